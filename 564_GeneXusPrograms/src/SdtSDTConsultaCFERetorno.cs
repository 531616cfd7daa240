/*
 * Defines a result object with an Encabezado header and a ListaCFE list of
 * SdtSDTConsultaCFERetorno_CFE items, plus a DataContract wrapper for REST use. Both members are
 * built lazily by their getters. Each has a ShouldSerialize method that the wrapper checks, so
 * absent members come back as null and EmitDefaultValue=false leaves them out. The header counts
 * as present once it exists, and the list only when it holds at least one item.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTConsultaCFERetorno")]
   [XmlType(TypeName="SDTConsultaCFERetorno" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTConsultaCFERetorno : GxUserType
   {
      public SdtSDTConsultaCFERetorno( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTConsultaCFERetorno( IGxContext context )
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
         // Reads the fields directly so the lazy getters do not create empty members. A list that
         // exists but is empty is still written here, unlike in the REST wrapper.
         if ( gxTv_SdtSDTConsultaCFERetorno_Encabezado != null )
         {
            AddObjectProperty("Encabezado", gxTv_SdtSDTConsultaCFERetorno_Encabezado, false);
         }
         if ( gxTv_SdtSDTConsultaCFERetorno_Listacfe != null )
         {
            AddObjectProperty("ListaCFE", gxTv_SdtSDTConsultaCFERetorno_Listacfe, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Encabezado" )]
      [XmlElement(ElementName="Encabezado"  )]
      public SdtSDTConsultaCFERetorno_Encabezado gxTpr_Encabezado
      {
         get {
            if ( gxTv_SdtSDTConsultaCFERetorno_Encabezado == null )
            {
               gxTv_SdtSDTConsultaCFERetorno_Encabezado = new SdtSDTConsultaCFERetorno_Encabezado(context);
            }
            return gxTv_SdtSDTConsultaCFERetorno_Encabezado ;
         }
         set {
            gxTv_SdtSDTConsultaCFERetorno_Encabezado = value;
            SetDirty("Encabezado");
         }
      }

      public bool ShouldSerializegxTpr_Encabezado_Json( )
      {
         return (gxTv_SdtSDTConsultaCFERetorno_Encabezado != null) ;
      }

      /// <summary>
      /// In XML the list becomes a ListaCFE element with one CFE element per item.
      /// </summary>
      [SoapElement(ElementName="ListaCFE" )]
      [XmlArray(ElementName="ListaCFE"  )]
      [XmlArrayItemAttribute(ElementName="CFE" , IsNullable=false )]
      public GXBaseCollection<SdtSDTConsultaCFERetorno_CFE> gxTpr_Listacfe
      {
         get {
            if ( gxTv_SdtSDTConsultaCFERetorno_Listacfe == null )
            {
               // The type name passed here matches the XmlType name declared on
               // SdtSDTConsultaCFERetorno_CFE.
               gxTv_SdtSDTConsultaCFERetorno_Listacfe = new GXBaseCollection<SdtSDTConsultaCFERetorno_CFE>( context, "SDTConsultaCFERetorno.CFE", "");
            }
            return gxTv_SdtSDTConsultaCFERetorno_Listacfe ;
         }
         set {
            gxTv_SdtSDTConsultaCFERetorno_Listacfe = value;
            SetDirty("Listacfe");
         }
      }

      /// <summary>
      /// Null and empty lists both count as absent.
      /// </summary>
      public bool ShouldSerializegxTpr_Listacfe_GxSimpleCollection_Json( )
      {
         return ( gxTv_SdtSDTConsultaCFERetorno_Listacfe != null && gxTv_SdtSDTConsultaCFERetorno_Listacfe.Count>0 ) ;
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
      protected SdtSDTConsultaCFERetorno_Encabezado gxTv_SdtSDTConsultaCFERetorno_Encabezado=null ;
      protected GXBaseCollection<SdtSDTConsultaCFERetorno_CFE> gxTv_SdtSDTConsultaCFERetorno_Listacfe=null ;
      #endregion
   }

   #region Rest interface
   [DataContract(Name="SDTConsultaCFERetorno" , Namespace="")]
   public class SdtSDTConsultaCFERetorno_RESTInterface : GxGenericCollectionItem<SdtSDTConsultaCFERetorno>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTConsultaCFERetorno_RESTInterface( ) : base()
      {
      }

      public SdtSDTConsultaCFERetorno_RESTInterface( SdtSDTConsultaCFERetorno psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      [DataMember( Name="Encabezado", Order=0, EmitDefaultValue=false)]
      public SdtSDTConsultaCFERetorno_Encabezado_RESTInterface gxTpr_Encabezado
      {
         get {
            // Builds a new wrapper around the same header on every read, or returns null so the
            // member is omitted.
            if (sdt.ShouldSerializegxTpr_Encabezado_Json()) return new SdtSDTConsultaCFERetorno_Encabezado_RESTInterface(sdt.gxTpr_Encabezado) ; else return null ;
         }

         set {
            // Expects a non-null wrapper and stores the object it wraps.
            sdt.gxTpr_Encabezado = value.sdt;
         }
      }

      [DataMember( Name="ListaCFE", Order=1, EmitDefaultValue=false)]
      public GxGenericCollection<SdtSDTConsultaCFERetorno_CFE_RESTInterface> gxTpr_Listacfe
      {
         get {
            if ( sdt.ShouldSerializegxTpr_Listacfe_GxSimpleCollection_Json() )
            {
               return  new GxGenericCollection<SdtSDTConsultaCFERetorno_CFE_RESTInterface>(sdt.gxTpr_Listacfe);
            }
            else
            {
               return null ;
            }
         }

         set {
            // Reading sdt.gxTpr_Listacfe creates the target list if needed, and the incoming
            // collection is then loaded into it.
            value.LoadCollection(sdt.gxTpr_Listacfe);
         }
      }

      /// <summary>
      /// Typed view of the object held in the base Sdt property.
      /// </summary>
      public SdtSDTConsultaCFERetorno sdt
      {
         get {
            return (SdtSDTConsultaCFERetorno)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// DataContract deserialization does not run constructors, so sdt would be null when the
      /// setters above run. This method creates a fresh result object first. That object comes from
      /// the parameterless constructor, so it has no context.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTConsultaCFERetorno() ;
         }
      }
      #endregion
   }
   #endregion
}
