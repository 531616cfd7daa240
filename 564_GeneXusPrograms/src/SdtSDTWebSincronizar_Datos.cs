/*
 * Holds the data section of a sync request. It is made of six typed collections, one nested
 * parameters object and one bool flag. Every reference-typed member starts as null and is created
 * lazily, using the stored context, the first time its getter is read. ToJSON looks at the fields
 * directly, so members that were never read or assigned are left out of the JSON output.
 * Collections serialize to XML as a wrapper element that holds one child element per item, and
 * each setter calls SetDirty with its field name.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTWebSincronizar.Datos")]
   [XmlType(TypeName="SDTWebSincronizar.Datos" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTWebSincronizar_Datos : GxUserType
   {
      /// <summary>
      /// The serialization constructor leaves context unassigned, so collections that a getter
      /// creates later receive whatever context holds at that time.
      /// </summary>
      public SdtSDTWebSincronizar_Datos( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTWebSincronizar_Datos( IGxContext context )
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
      /// includeState is not read. The output has the Isvolverrecibidos flag plus each member whose
      /// field is not null; for example, if only Usuario was ever read, the JSON holds
      /// "Isvolverrecibidos" and "Usuario", and the other six keys are absent.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         // The field is checked instead of the property because reading gxTpr_Cfe would create an
         // empty collection, which would then be emitted.
         if ( gxTv_SdtSDTWebSincronizar_Datos_Cfe != null )
         {
            AddObjectProperty("CFE", gxTv_SdtSDTWebSincronizar_Datos_Cfe, false);
         }
         if ( gxTv_SdtSDTWebSincronizar_Datos_Empresa != null )
         {
            AddObjectProperty("Empresa", gxTv_SdtSDTWebSincronizar_Datos_Empresa, false);
         }
         // The bool has no null state, so it is always written; its default is false.
         AddObjectProperty("Isvolverrecibidos", gxTpr_Isvolverrecibidos, false);
         if ( gxTv_SdtSDTWebSincronizar_Datos_Parametros != null )
         {
            AddObjectProperty("Parametros", gxTv_SdtSDTWebSincronizar_Datos_Parametros, false);
         }
         if ( gxTv_SdtSDTWebSincronizar_Datos_Repositorio != null )
         {
            AddObjectProperty("Repositorio", gxTv_SdtSDTWebSincronizar_Datos_Repositorio, false);
         }
         if ( gxTv_SdtSDTWebSincronizar_Datos_Rut != null )
         {
            AddObjectProperty("RUT", gxTv_SdtSDTWebSincronizar_Datos_Rut, false);
         }
         if ( gxTv_SdtSDTWebSincronizar_Datos_Usuario != null )
         {
            AddObjectProperty("Usuario", gxTv_SdtSDTWebSincronizar_Datos_Usuario, false);
         }
         if ( gxTv_SdtSDTWebSincronizar_Datos_Whitelabel != null )
         {
            AddObjectProperty("WhiteLabel", gxTv_SdtSDTWebSincronizar_Datos_Whitelabel, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// XmlArray plus XmlArrayItemAttribute makes two items serialize as
      /// &lt;CFE&gt;&lt;SDTWEB001&gt;…&lt;/SDTWEB001&gt;&lt;SDTWEB001&gt;…&lt;/SDTWEB001&gt;&lt;/CFE&gt;;
      /// IsNullable=false means a null item is left out rather than written with xsi:nil.
      /// </summary>
      [SoapElement(ElementName="CFE" )]
      [XmlArray(ElementName="CFE"  )]
      [XmlArrayItemAttribute(ElementName="SDTWEB001" , IsNullable=false )]
      public GXBaseCollection<SdtSDTWEB001> gxTpr_Cfe
      {
         // Reading the property never returns null: the first read creates an empty collection
         // tagged "SDTWEB001" and stores it, so later reads return that same instance.
         get {
            if ( gxTv_SdtSDTWebSincronizar_Datos_Cfe == null )
            {
               gxTv_SdtSDTWebSincronizar_Datos_Cfe = new GXBaseCollection<SdtSDTWEB001>( context, "SDTWEB001", "");
            }
            return gxTv_SdtSDTWebSincronizar_Datos_Cfe ;
         }
         // Assigning null is accepted; the next get then builds a new empty collection, while
         // ToJSON skips the member until that happens.
         set {
            gxTv_SdtSDTWebSincronizar_Datos_Cfe = value;
            SetDirty("Cfe");
         }
      }

      [SoapElement(ElementName="Empresa" )]
      [XmlArray(ElementName="Empresa"  )]
      [XmlArrayItemAttribute(ElementName="SDTNUC007" , IsNullable=false )]
      public GXBaseCollection<SdtSDTNUC007> gxTpr_Empresa
      {
         get {
            if ( gxTv_SdtSDTWebSincronizar_Datos_Empresa == null )
            {
               gxTv_SdtSDTWebSincronizar_Datos_Empresa = new GXBaseCollection<SdtSDTNUC007>( context, "SDTNUC007", "");
            }
            return gxTv_SdtSDTWebSincronizar_Datos_Empresa ;
         }
         set {
            gxTv_SdtSDTWebSincronizar_Datos_Empresa = value;
            SetDirty("Empresa");
         }
      }

      [SoapElement(ElementName="Isvolverrecibidos" )]
      [XmlElement(ElementName="Isvolverrecibidos"  )]
      public bool gxTpr_Isvolverrecibidos
      {
         get {
            return gxTv_SdtSDTWebSincronizar_Datos_Isvolverrecibidos ;
         }
         set {
            gxTv_SdtSDTWebSincronizar_Datos_Isvolverrecibidos = value;
            SetDirty("Isvolverrecibidos");
         }
      }

      /// <summary>
      /// Parametros is a single nested element rather than an array, so it has no item attribute.
      /// </summary>
      [SoapElement(ElementName="Parametros" )]
      [XmlElement(ElementName="Parametros"  )]
      public SdtSDTWebSincronizar_Datos_Parametros gxTpr_Parametros
      {
         // The lazy instance is created through the context constructor, so its initialize runs.
         get {
            if ( gxTv_SdtSDTWebSincronizar_Datos_Parametros == null )
            {
               gxTv_SdtSDTWebSincronizar_Datos_Parametros = new SdtSDTWebSincronizar_Datos_Parametros(context);
            }
            return gxTv_SdtSDTWebSincronizar_Datos_Parametros ;
         }
         set {
            gxTv_SdtSDTWebSincronizar_Datos_Parametros = value;
            SetDirty("Parametros");
         }
      }

      [SoapElement(ElementName="Repositorio" )]
      [XmlArray(ElementName="Repositorio"  )]
      [XmlArrayItemAttribute(ElementName="SDTNUC009" , IsNullable=false )]
      public GXBaseCollection<SdtSDTNUC009> gxTpr_Repositorio
      {
         get {
            if ( gxTv_SdtSDTWebSincronizar_Datos_Repositorio == null )
            {
               gxTv_SdtSDTWebSincronizar_Datos_Repositorio = new GXBaseCollection<SdtSDTNUC009>( context, "SDTNUC009", "");
            }
            return gxTv_SdtSDTWebSincronizar_Datos_Repositorio ;
         }
         set {
            gxTv_SdtSDTWebSincronizar_Datos_Repositorio = value;
            SetDirty("Repositorio");
         }
      }

      [SoapElement(ElementName="RUT" )]
      [XmlArray(ElementName="RUT"  )]
      [XmlArrayItemAttribute(ElementName="SDTNUC007RUT" , IsNullable=false )]
      public GXBaseCollection<SdtSDTNUC007RUT> gxTpr_Rut
      {
         get {
            if ( gxTv_SdtSDTWebSincronizar_Datos_Rut == null )
            {
               gxTv_SdtSDTWebSincronizar_Datos_Rut = new GXBaseCollection<SdtSDTNUC007RUT>( context, "SDTNUC007RUT", "");
            }
            return gxTv_SdtSDTWebSincronizar_Datos_Rut ;
         }
         set {
            gxTv_SdtSDTWebSincronizar_Datos_Rut = value;
            SetDirty("Rut");
         }
      }

      [SoapElement(ElementName="Usuario" )]
      [XmlArray(ElementName="Usuario"  )]
      [XmlArrayItemAttribute(ElementName="SDTNUC002" , IsNullable=false )]
      public GXBaseCollection<SdtSDTNUC002> gxTpr_Usuario
      {
         get {
            if ( gxTv_SdtSDTWebSincronizar_Datos_Usuario == null )
            {
               gxTv_SdtSDTWebSincronizar_Datos_Usuario = new GXBaseCollection<SdtSDTNUC002>( context, "SDTNUC002", "");
            }
            return gxTv_SdtSDTWebSincronizar_Datos_Usuario ;
         }
         set {
            gxTv_SdtSDTWebSincronizar_Datos_Usuario = value;
            SetDirty("Usuario");
         }
      }

      [SoapElement(ElementName="WhiteLabel" )]
      [XmlArray(ElementName="WhiteLabel"  )]
      [XmlArrayItemAttribute(ElementName="SDTNUC030" , IsNullable=false )]
      public GXBaseCollection<SdtSDTNUC030> gxTpr_Whitelabel
      {
         get {
            if ( gxTv_SdtSDTWebSincronizar_Datos_Whitelabel == null )
            {
               gxTv_SdtSDTWebSincronizar_Datos_Whitelabel = new GXBaseCollection<SdtSDTNUC030>( context, "SDTNUC030", "");
            }
            return gxTv_SdtSDTWebSincronizar_Datos_Whitelabel ;
         }
         set {
            gxTv_SdtSDTWebSincronizar_Datos_Whitelabel = value;
            SetDirty("Whitelabel");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// There is nothing to reset: every reference field starts as null and is filled on demand,
      /// and the bool defaults to false.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      /// <summary>
      /// These fields are explicitly null so that ToJSON can tell a member that was never touched
      /// from an empty one that was created.
      /// </summary>
      protected GXBaseCollection<SdtSDTWEB001> gxTv_SdtSDTWebSincronizar_Datos_Cfe=null ;
      protected GXBaseCollection<SdtSDTNUC007> gxTv_SdtSDTWebSincronizar_Datos_Empresa=null ;
      protected bool gxTv_SdtSDTWebSincronizar_Datos_Isvolverrecibidos ;
      protected SdtSDTWebSincronizar_Datos_Parametros gxTv_SdtSDTWebSincronizar_Datos_Parametros=null ;
      protected GXBaseCollection<SdtSDTNUC009> gxTv_SdtSDTWebSincronizar_Datos_Repositorio=null ;
      protected GXBaseCollection<SdtSDTNUC007RUT> gxTv_SdtSDTWebSincronizar_Datos_Rut=null ;
      protected GXBaseCollection<SdtSDTNUC002> gxTv_SdtSDTWebSincronizar_Datos_Usuario=null ;
      protected GXBaseCollection<SdtSDTNUC030> gxTv_SdtSDTWebSincronizar_Datos_Whitelabel=null ;
      #endregion
   }
}
