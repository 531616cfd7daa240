/*
 * Combines a Datos part and an Encabezado part into one request object for XML, SOAP and JSON.
 * Each part is created lazily by its getter using this object's context, so reading a property
 * never returns null. ToJSON writes only the parts that already exist. Reading a property before
 * ToJSON therefore adds that part to the output. Assigning a part calls SetDirty, but lazy
 * creation through the getter does not.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTImpresionPDE")]
   [XmlType(TypeName="SDTImpresionPDE" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTImpresionPDE : GxUserType
   {
      /// <summary>
      /// Parameterless form, needed by XmlSerializer. Both parts stay null until a getter or setter
      /// touches them.
      /// </summary>
      public SdtSDTImpresionPDE( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTImpresionPDE( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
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
      /// The null checks skip parts that were never read or assigned. For example, a new object
      /// whose gxTpr_Encabezado was read once emits only Encabezado.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtSDTImpresionPDE_Datos != null )
         {
            AddObjectProperty("Datos", gxTv_SdtSDTImpresionPDE_Datos, false);
         }
         if ( gxTv_SdtSDTImpresionPDE_Encabezado != null )
         {
            AddObjectProperty("Encabezado", gxTv_SdtSDTImpresionPDE_Encabezado, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Datos" )]
      [XmlElement(ElementName="Datos"  )]
      public SdtSDTImpresionPDE_Datos gxTpr_Datos
      {
         // Creating the part here does not call SetDirty, so simply reading the property is not
         // recorded as a change.
         get {
            if ( gxTv_SdtSDTImpresionPDE_Datos == null )
            {
               gxTv_SdtSDTImpresionPDE_Datos = new SdtSDTImpresionPDE_Datos(context);
            }
            return gxTv_SdtSDTImpresionPDE_Datos ;
         }
         set {
            gxTv_SdtSDTImpresionPDE_Datos = value;
            SetDirty("Datos");
         }
      }

      [SoapElement(ElementName="Encabezado" )]
      [XmlElement(ElementName="Encabezado"  )]
      public SdtSDTImpresionPDE_Encabezado gxTpr_Encabezado
      {
         get {
            if ( gxTv_SdtSDTImpresionPDE_Encabezado == null )
            {
               gxTv_SdtSDTImpresionPDE_Encabezado = new SdtSDTImpresionPDE_Encabezado(context);
            }
            return gxTv_SdtSDTImpresionPDE_Encabezado ;
         }
         set {
            gxTv_SdtSDTImpresionPDE_Encabezado = value;
            SetDirty("Encabezado");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      /// <summary>
      /// Both parts start as null, and the getters rely on that to decide when to create them.
      /// </summary>
      protected SdtSDTImpresionPDE_Datos gxTv_SdtSDTImpresionPDE_Datos=null ;
      protected SdtSDTImpresionPDE_Encabezado gxTv_SdtSDTImpresionPDE_Encabezado=null ;
      #endregion
   }
}
