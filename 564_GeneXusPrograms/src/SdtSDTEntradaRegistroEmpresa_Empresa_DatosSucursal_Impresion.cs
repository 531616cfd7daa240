/*
 * Groups four nested setting objects, Confgeneral, Confhoja, Confimpresion and Confrollo, with one
 * ImpAccion string, for exchange as XML, SOAP or JSON. The nested objects start as null and are
 * created only when their getter is first read, and each one then receives this object's context.
 * For the nested parts, ToJSON reads the backing fields rather than the getters, so writing JSON
 * never creates an empty child, and a child that was never touched is left out. Setters store the
 * given object or string and then pass the member's name to SetDirty.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEntradaRegistroEmpresa.Empresa.DatosSucursal.Impresion")]
   [XmlType(TypeName="SDTEntradaRegistroEmpresa.Empresa.DatosSucursal.Impresion" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion : GxUserType
   {
      /// <summary>
      /// Parameterless constructor for XmlSerializer; it sets only ImpAccion and leaves the four
      /// nested fields null until a getter or the serializer fills them.
      /// </summary>
      public SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Impaccion = "";
      }

      /// <summary>
      /// Context is stored before initialize, so any child a getter makes later is built with it.
      /// </summary>
      public SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Creates the shared static table on first use; a name missing from it returns null, as
      /// Hashtable does for absent keys.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Each nested part is checked on its field, not its property, because calling the getter
      /// here would create an empty child and emit it. For example, after only Confhoja has been
      /// read or set, the output holds Confhoja and ImpAccion and no other nested key.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confgeneral != null )
         {
            AddObjectProperty("Confgeneral", gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confgeneral, false);
         }
         if ( gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confhoja != null )
         {
            AddObjectProperty("Confhoja", gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confhoja, false);
         }
         if ( gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confimpresion != null )
         {
            AddObjectProperty("Confimpresion", gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confimpresion, false);
         }
         if ( gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confrollo != null )
         {
            AddObjectProperty("Confrollo", gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confrollo, false);
         }
         // ImpAccion is added with no null check, last of the five.
         AddObjectProperty("ImpAccion", gxTpr_Impaccion, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Confgeneral" )]
      [XmlElement(ElementName="Confgeneral"  )]
      public SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confgeneral gxTpr_Confgeneral
      {
         get {
            // The first read creates the child with this object's context and keeps it, so later
            // reads return the same instance, and changes made through it stay in this object.
            if ( gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confgeneral == null )
            {
               gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confgeneral = new SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confgeneral(context);
            }
            return gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confgeneral ;
         }
         // Accepts null; the next read then builds a fresh child, and until then ToJSON skips the
         // member.
         set {
            gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confgeneral = value;
            SetDirty("Confgeneral");
         }
      }

      [SoapElement(ElementName="Confhoja" )]
      [XmlElement(ElementName="Confhoja"  )]
      public SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confhoja gxTpr_Confhoja
      {
         get {
            if ( gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confhoja == null )
            {
               gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confhoja = new SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confhoja(context);
            }
            return gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confhoja ;
         }
         set {
            gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confhoja = value;
            SetDirty("Confhoja");
         }
      }

      [SoapElement(ElementName="Confimpresion" )]
      [XmlElement(ElementName="Confimpresion"  )]
      public SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confimpresion gxTpr_Confimpresion
      {
         get {
            if ( gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confimpresion == null )
            {
               gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confimpresion = new SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confimpresion(context);
            }
            return gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confimpresion ;
         }
         set {
            gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confimpresion = value;
            SetDirty("Confimpresion");
         }
      }

      [SoapElement(ElementName="Confrollo" )]
      [XmlElement(ElementName="Confrollo"  )]
      public SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confrollo gxTpr_Confrollo
      {
         get {
            if ( gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confrollo == null )
            {
               gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confrollo = new SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confrollo(context);
            }
            return gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confrollo ;
         }
         set {
            gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confrollo = value;
            SetDirty("Confrollo");
         }
      }

      /// <summary>
      /// Plain string member, started as empty by both constructors.
      /// </summary>
      [SoapElement(ElementName="ImpAccion" )]
      [XmlElement(ElementName="ImpAccion"  )]
      public string gxTpr_Impaccion
      {
         get {
            return gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Impaccion ;
         }
         set {
            gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Impaccion = value;
            SetDirty("Impaccion");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only ImpAccion and leaves the nested fields alone, so calling it on an object in
      /// use keeps any children already created.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Impaccion = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// One table shared by all instances, made on the first JsonMap call.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Null until the matching getter or setter assigns it; ToJSON and the getter both test this
      /// field for null.
      /// </summary>
      protected SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confgeneral gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confgeneral=null ;
      protected SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confhoja gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confhoja=null ;
      protected SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confimpresion gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confimpresion=null ;
      protected SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confrollo gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confrollo=null ;
      protected string gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Impaccion ;
      #endregion
   }
}
