/*
 * Pairs a header and a list of items in a GeneXus user type that can be written as XML, SOAP or
 * JSON, and adds a DataContract wrapper for REST. The header and the collection are each created
 * on first read with this object's context, and ToJSON writes each one only once it exists. The
 * wrapper class holds the user type through the base Sdt reference. On every read it builds new
 * wrapper objects around that instance's parts.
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
   /// The request of the validation service (wse_validacion): a header and the receipts, in the layout of
   /// SDTEntradaEnvioCFE (its service description lists the same levels), so its levels are that type's and
   /// pnuc050 hands its XML on as a sending.
   /// </summary>
   [XmlRoot(ElementName="SDTValidacionCFE")]
   [XmlType(TypeName="SDTValidacionCFE" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTValidacionCFE : GxUserType
   {
      public SdtSDTValidacionCFE( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTValidacionCFE( IGxContext context )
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
         // Tests the fields instead of the getters, so that producing output does not create an
         // empty header or list. If only gxTpr_Cfe has been read, only the CFE key appears.
         if ( gxTv_SdtSDTValidacionCFE_Encabezado != null )
         {
            AddObjectProperty("Encabezado", gxTv_SdtSDTValidacionCFE_Encabezado, false);
         }
         if ( gxTv_SdtSDTValidacionCFE_Cfe != null )
         {
            AddObjectProperty("CFE", gxTv_SdtSDTValidacionCFE_Cfe, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Encabezado" )]
      [XmlElement(ElementName="Encabezado"  )]
      public SdtSDTEntradaEnvioCFE_Encabezado gxTpr_Encabezado
      {
         get {
            if ( gxTv_SdtSDTValidacionCFE_Encabezado == null )
            {
               gxTv_SdtSDTValidacionCFE_Encabezado = new SdtSDTEntradaEnvioCFE_Encabezado(context);
            }
            return gxTv_SdtSDTValidacionCFE_Encabezado ;
         }
         set {
            gxTv_SdtSDTValidacionCFE_Encabezado = value;
            SetDirty("Encabezado");
         }
      }

      /// <summary>
      /// In XML the list is a CFE element holding one CFEItem element per entry. IsNullable=false
      /// means null entries are left out instead of being written as nil elements.
      /// </summary>
      [SoapElement(ElementName="CFE" )]
      [XmlArray(ElementName="CFE"  )]
      [XmlArrayItemAttribute(ElementName="CFEItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTEntradaEnvioCFE_CFEItem> gxTpr_Cfe
      {
         get {
            if ( gxTv_SdtSDTValidacionCFE_Cfe == null )
            {
               // The item type name given here is the SDTEntradaEnvioCFE one, which matches the
               // item class in the field's generic argument.
               gxTv_SdtSDTValidacionCFE_Cfe = new GXBaseCollection<SdtSDTEntradaEnvioCFE_CFEItem>( context, "SDTEntradaEnvioCFE.CFEItem", "");
            }
            return gxTv_SdtSDTValidacionCFE_Cfe ;
         }
         set {
            gxTv_SdtSDTValidacionCFE_Cfe = value;
            SetDirty("Cfe");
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
      protected SdtSDTEntradaEnvioCFE_Encabezado gxTv_SdtSDTValidacionCFE_Encabezado=null ;
      protected GXBaseCollection<SdtSDTEntradaEnvioCFE_CFEItem> gxTv_SdtSDTValidacionCFE_Cfe=null ;
      #endregion
   }

   #region Rest interface
   [DataContract(Name="SDTValidacionCFE" , Namespace="")]
   public class SdtSDTValidacionCFE_RESTInterface : GxGenericCollectionItem<SdtSDTValidacionCFE>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTValidacionCFE_RESTInterface( ) : base()
      {
      }

      public SdtSDTValidacionCFE_RESTInterface( SdtSDTValidacionCFE psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      /// <summary>
      /// Order=0 and Order=1 put Encabezado before CFE in the data contract. This getter never
      /// returns null, because sdt.gxTpr_Encabezado creates the header when it is missing, so
      /// EmitDefaultValue=false does not drop it.
      /// </summary>
      [DataMember( Name="Encabezado", Order=0, EmitDefaultValue=false)]
      public SdtSDTEntradaEnvioCFE_Encabezado_RESTInterface gxTpr_Encabezado
      {
         get {
            return new SdtSDTEntradaEnvioCFE_Encabezado_RESTInterface(sdt.gxTpr_Encabezado) ;
         }

         // Unwraps the incoming wrapper's sdt and assigns it through the user type's setter, which
         // marks Encabezado dirty.
         set {
            sdt.gxTpr_Encabezado = value.sdt;
         }
      }

      [DataMember( Name="CFE", Order=1, EmitDefaultValue=false)]
      public GxGenericCollection<SdtSDTEntradaEnvioCFE_CFEItem_RESTInterface> gxTpr_Cfe
      {
         get {
            return new GxGenericCollection<SdtSDTEntradaEnvioCFE_CFEItem_RESTInterface>(sdt.gxTpr_Cfe) ;
         }

         // Does not assign a collection. Instead it hands the wrapped object's list, which its
         // getter creates on demand, to value.LoadCollection.
         set {
            value.LoadCollection(sdt.gxTpr_Cfe);
         }
      }

      public SdtSDTValidacionCFE sdt
      {
         get {
            return (SdtSDTValidacionCFE)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// DataContractSerializer does not run constructors, so the base reference is still null when
      /// deserialization starts. This hook creates an empty SdtSDTValidacionCFE so the property
      /// setters have an instance to write into. That instance comes from the parameterless
      /// constructor, so no context is assigned to it here.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTValidacionCFE() ;
         }
      }
      #endregion
   }
   #endregion
}
