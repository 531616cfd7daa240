/*
 * Holds a list of SdtSDTEnvioCFEEstruturado_CFEItem entries and one Encabezado, plus a second
 * class that exposes the same data to DataContract serialization. The user type holds the fields,
 * creates them on demand in its getters, and reports through its ShouldSerialize methods whether
 * each member has content. The REST class wraps one user-type instance and reads members through
 * those checks, returning null for empty ones, which EmitDefaultValue=false then leaves out of the
 * output. Its setters write straight into the wrapped instance.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEnvioCFEEstruturado")]
   [XmlType(TypeName="SDTEnvioCFEEstruturado" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEnvioCFEEstruturado : GxUserType
   {
      public SdtSDTEnvioCFEEstruturado( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTEnvioCFEEstruturado( IGxContext context )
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

      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtSDTEnvioCFEEstruturado_Cfe != null )
         {
            AddObjectProperty("CFE", gxTv_SdtSDTEnvioCFEEstruturado_Cfe, false);
         }
         if ( gxTv_SdtSDTEnvioCFEEstruturado_Encabezado != null )
         {
            AddObjectProperty("Encabezado", gxTv_SdtSDTEnvioCFEEstruturado_Encabezado, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CFE" )]
      [XmlArray(ElementName="CFE"  )]
      [XmlArrayItemAttribute(ElementName="CFEItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTEnvioCFEEstruturado_CFEItem> gxTpr_Cfe
      {
         get {
            if ( gxTv_SdtSDTEnvioCFEEstruturado_Cfe == null )
            {
               gxTv_SdtSDTEnvioCFEEstruturado_Cfe = new GXBaseCollection<SdtSDTEnvioCFEEstruturado_CFEItem>( context, "SDTEnvioCFEEstruturado.CFEItem", "");
            }
            return gxTv_SdtSDTEnvioCFEEstruturado_Cfe ;
         }
         set {
            gxTv_SdtSDTEnvioCFEEstruturado_Cfe = value;
            SetDirty("Cfe");
         }
      }

      /// <summary>
      /// A list counts as worth sending only when it exists and holds at least one entry. A list
      /// created by the getter and left empty returns false here, while ToJSON, which tests only
      /// for null, still passes it on.
      /// </summary>
      public bool ShouldSerializegxTpr_Cfe_GxSimpleCollection_Json( )
      {
         return ( gxTv_SdtSDTEnvioCFEEstruturado_Cfe != null && gxTv_SdtSDTEnvioCFEEstruturado_Cfe.Count>0 ) ;
      }

      [SoapElement(ElementName="Encabezado" )]
      [XmlElement(ElementName="Encabezado"  )]
      public SdtSDTEnvioCFEEstruturado_Encabezado gxTpr_Encabezado
      {
         get {
            if ( gxTv_SdtSDTEnvioCFEEstruturado_Encabezado == null )
            {
               gxTv_SdtSDTEnvioCFEEstruturado_Encabezado = new SdtSDTEnvioCFEEstruturado_Encabezado(context);
            }
            return gxTv_SdtSDTEnvioCFEEstruturado_Encabezado ;
         }
         set {
            gxTv_SdtSDTEnvioCFEEstruturado_Encabezado = value;
            SetDirty("Encabezado");
         }
      }

      /// <summary>
      /// A single object only needs to exist: reading gxTpr_Encabezado once makes this true, even
      /// if nothing was set on it.
      /// </summary>
      public bool ShouldSerializegxTpr_Encabezado_Json( )
      {
         return (gxTv_SdtSDTEnvioCFEEstruturado_Encabezado != null) ;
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
      protected GXBaseCollection<SdtSDTEnvioCFEEstruturado_CFEItem> gxTv_SdtSDTEnvioCFEEstruturado_Cfe=null ;
      protected SdtSDTEnvioCFEEstruturado_Encabezado gxTv_SdtSDTEnvioCFEEstruturado_Encabezado=null ;
      #endregion
   }

   #region Rest interface
   [DataContract(Name="SDTEnvioCFEEstruturado" , Namespace="")]
   public class SdtSDTEnvioCFEEstruturado_RESTInterface : GxGenericCollectionItem<SdtSDTEnvioCFEEstruturado>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTEnvioCFEEstruturado_RESTInterface( ) : base()
      {
      }

      public SdtSDTEnvioCFEEstruturado_RESTInterface( SdtSDTEnvioCFEEstruturado psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      /// <summary>
      /// Order puts CFE before Encabezado in the output. With EmitDefaultValue=false, a null from
      /// this getter drops the member entirely.
      /// </summary>
      [DataMember( Name="CFE", Order=0, EmitDefaultValue=false)]
      public GxGenericCollection<SdtSDTEnvioCFEEstruturado_CFEItem_RESTInterface> gxTpr_Cfe
      {
         get {
            if ( sdt.ShouldSerializegxTpr_Cfe_GxSimpleCollection_Json() )
            {
               return  new GxGenericCollection<SdtSDTEnvioCFEEstruturado_CFEItem_RESTInterface>(sdt.gxTpr_Cfe);
            }
            else
            {
               return null ;
            }
         }

         set {
            // The incoming wrapper list loads its entries into the wrapped object's list, which
            // the getter creates first if it does not exist yet.
            value.LoadCollection(sdt.gxTpr_Cfe);
         }
      }

      [DataMember( Name="Encabezado", Order=1, EmitDefaultValue=false)]
      public SdtSDTEnvioCFEEstruturado_Encabezado_RESTInterface gxTpr_Encabezado
      {
         get {
            // Returns a new wrapper on every read, or null when no Encabezado has ever been
            // created.
            if (sdt.ShouldSerializegxTpr_Encabezado_Json()) return new SdtSDTEnvioCFEEstruturado_Encabezado_RESTInterface(sdt.gxTpr_Encabezado) ; else return null ;
         }

         set {
            // Stores the object held by the incoming wrapper directly as the Encabezado; the
            // wrapper itself is not kept.
            sdt.gxTpr_Encabezado = value.sdt;
         }
      }

      /// <summary>
      /// Typed view of the base class's Sdt slot; every member above reads and writes through it.
      /// </summary>
      public SdtSDTEnvioCFEEstruturado sdt
      {
         get {
            return (SdtSDTEnvioCFEEstruturado)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// DataContractSerializer creates this object without running a constructor, so the wrapped
      /// object would be missing when the member setters run. This hook runs before any member is
      /// set and supplies an empty one.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTEnvioCFEEstruturado() ;
         }
      }
      #endregion
   }
   #endregion
}
