/*
 * Combines a header of type SdtSDTEnvioCFERetorno_Encabezado with a ListaCFE collection of
 * SdtSDTEnvioCFERetorno_CFE entries in a serializable GeneXus user type, and adds a DataContract
 * wrapper for REST clients. Both parts are created lazily by their getters using this object's
 * context, and each setter records the change with SetDirty. The wrapper keeps the user type in
 * the base Sdt reference. On each read it wraps that instance's header and list in new REST
 * objects.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The answer of the validation service (wse_validacion): a header and the receipts' results, in the layout
   /// of SDTEnvioCFERetorno, whose XML pnuc050 hands on as this type.
   /// </summary>
   [XmlRoot(ElementName="SDTValidacionCFERetorno")]
   [XmlType(TypeName="SDTValidacionCFERetorno" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTValidacionCFERetorno : GxUserType
   {
      public SdtSDTValidacionCFERetorno( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTValidacionCFERetorno( IGxContext context )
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
      /// Reads the fields directly so that serializing does not create empty parts. A response
      /// built with only the header set writes Encabezado and no ListaCFE key.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtSDTValidacionCFERetorno_Encabezado != null )
         {
            AddObjectProperty("Encabezado", gxTv_SdtSDTValidacionCFERetorno_Encabezado, false);
         }
         if ( gxTv_SdtSDTValidacionCFERetorno_Listacfe != null )
         {
            AddObjectProperty("ListaCFE", gxTv_SdtSDTValidacionCFERetorno_Listacfe, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Encabezado" )]
      [XmlElement(ElementName="Encabezado"  )]
      public SdtSDTEnvioCFERetorno_Encabezado gxTpr_Encabezado
      {
         get {
            if ( gxTv_SdtSDTValidacionCFERetorno_Encabezado == null )
            {
               gxTv_SdtSDTValidacionCFERetorno_Encabezado = new SdtSDTEnvioCFERetorno_Encabezado(context);
            }
            return gxTv_SdtSDTValidacionCFERetorno_Encabezado ;
         }
         set {
            gxTv_SdtSDTValidacionCFERetorno_Encabezado = value;
            SetDirty("Encabezado");
         }
      }

      /// <summary>
      /// The XML shape is a ListaCFE element with one CFE child per entry. Null items are skipped
      /// rather than written as nil, because IsNullable is false.
      /// </summary>
      [SoapElement(ElementName="ListaCFE" )]
      [XmlArray(ElementName="ListaCFE"  )]
      [XmlArrayItemAttribute(ElementName="CFE" , IsNullable=false )]
      public GXBaseCollection<SdtSDTEnvioCFERetorno_CFE> gxTpr_Listacfe
      {
         get {
            if ( gxTv_SdtSDTValidacionCFERetorno_Listacfe == null )
            {
               // The collection is tagged with the SDTEnvioCFERetorno.CFE type name, which matches
               // the item class named in the field's generic argument.
               gxTv_SdtSDTValidacionCFERetorno_Listacfe = new GXBaseCollection<SdtSDTEnvioCFERetorno_CFE>( context, "SDTEnvioCFERetorno.CFE", "");
            }
            return gxTv_SdtSDTValidacionCFERetorno_Listacfe ;
         }
         set {
            gxTv_SdtSDTValidacionCFERetorno_Listacfe = value;
            SetDirty("Listacfe");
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
      protected SdtSDTEnvioCFERetorno_Encabezado gxTv_SdtSDTValidacionCFERetorno_Encabezado=null ;
      protected GXBaseCollection<SdtSDTEnvioCFERetorno_CFE> gxTv_SdtSDTValidacionCFERetorno_Listacfe=null ;
      #endregion
   }

   #region Rest interface
   [DataContract(Name="SDTValidacionCFERetorno" , Namespace="")]
   public class SdtSDTValidacionCFERetorno_RESTInterface : GxGenericCollectionItem<SdtSDTValidacionCFERetorno>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTValidacionCFERetorno_RESTInterface( ) : base()
      {
      }

      public SdtSDTValidacionCFERetorno_RESTInterface( SdtSDTValidacionCFERetorno psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      /// <summary>
      /// Order 0 and 1 place Encabezado ahead of ListaCFE. The getter wraps a header that the user
      /// type creates when missing, so it never returns null and EmitDefaultValue=false never omits
      /// it.
      /// </summary>
      [DataMember( Name="Encabezado", Order=0, EmitDefaultValue=false)]
      public SdtSDTEnvioCFERetorno_Encabezado_RESTInterface gxTpr_Encabezado
      {
         get {
            return new SdtSDTEnvioCFERetorno_Encabezado_RESTInterface(sdt.gxTpr_Encabezado) ;
         }

         // Unwraps value.sdt and assigns it through the user type's setter, so the header is
         // marked dirty.
         set {
            sdt.gxTpr_Encabezado = value.sdt;
         }
      }

      [DataMember( Name="ListaCFE", Order=1, EmitDefaultValue=false)]
      public GxGenericCollection<SdtSDTEnvioCFERetorno_CFE_RESTInterface> gxTpr_Listacfe
      {
         get {
            return new GxGenericCollection<SdtSDTEnvioCFERetorno_CFE_RESTInterface>(sdt.gxTpr_Listacfe) ;
         }

         // Fills the wrapped object from the incoming wrapper by calling LoadCollection with the
         // list that sdt.gxTpr_Listacfe returns; that getter creates the list if it is still null.
         set {
            value.LoadCollection(sdt.gxTpr_Listacfe);
         }
      }

      /// <summary>
      /// A typed view of the base Sdt reference. The cast assumes that whatever was stored there is
      /// a SdtSDTValidacionCFERetorno.
      /// </summary>
      public SdtSDTValidacionCFERetorno sdt
      {
         get {
            return (SdtSDTValidacionCFERetorno)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// Runs before DataContractSerializer assigns any member. Because that serializer skips
      /// constructors, the wrapped object would otherwise be null when the Encabezado or ListaCFE
      /// setter runs. The created instance comes from the parameterless constructor, so no context
      /// is set on it here.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTValidacionCFERetorno() ;
         }
      }
      #endregion
   }
   #endregion
}
