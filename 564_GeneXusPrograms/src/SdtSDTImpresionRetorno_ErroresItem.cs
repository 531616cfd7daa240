/*
 * Models one entry of a print reply's error list: a 16-bit error code "Imperrcod" and its text
 * "Imperrdsc", serialized to XML, SOAP and JSON. A DataContract wrapper forwards both members to
 * the wrapped item for REST. The text starts as "" on both construction paths.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTImpresionRetorno.ErroresItem")]
   [XmlType(TypeName="SDTImpresionRetorno.ErroresItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTImpresionRetorno_ErroresItem : GxUserType
   {
      /// <summary>
      /// Used by the XML serializer and by the REST wrapper's deserializing hook; initialize is not
      /// called here, so the text is set directly.
      /// </summary>
      public SdtSDTImpresionRetorno_ErroresItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTImpresionRetorno_ErroresItem_Imperrdsc = "";
      }

      public SdtSDTImpresionRetorno_ErroresItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// mapper is never filled, so this returns null for every key.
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

      public override void ToJSON( bool includeState)
      {
         // Both members are always written, so an item with nothing set goes out as code 0 with an
         // empty text.
         AddObjectProperty("Imperrcod", gxTpr_Imperrcod, false);
         AddObjectProperty("Imperrdsc", gxTpr_Imperrdsc, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Imperrcod" )]
      [XmlElement(ElementName="Imperrcod"  )]
      public short gxTpr_Imperrcod
      {
         get {
            return gxTv_SdtSDTImpresionRetorno_ErroresItem_Imperrcod ;
         }
         set {
            gxTv_SdtSDTImpresionRetorno_ErroresItem_Imperrcod = value;
            SetDirty("Imperrcod");
         }
      }

      [SoapElement(ElementName="Imperrdsc" )]
      [XmlElement(ElementName="Imperrdsc"  )]
      public string gxTpr_Imperrdsc
      {
         get {
            return gxTv_SdtSDTImpresionRetorno_ErroresItem_Imperrdsc ;
         }
         set {
            gxTv_SdtSDTImpresionRetorno_ErroresItem_Imperrdsc = value;
            SetDirty("Imperrdsc");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTImpresionRetorno_ErroresItem_Imperrdsc = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected short gxTv_SdtSDTImpresionRetorno_ErroresItem_Imperrcod ;
      protected string gxTv_SdtSDTImpresionRetorno_ErroresItem_Imperrdsc ;
      #endregion
   }

   #region Rest interface
   [DataContract(Name="SDTImpresionRetorno.ErroresItem" , Namespace="")]
   public class SdtSDTImpresionRetorno_ErroresItem_RESTInterface : GxGenericCollectionItem<SdtSDTImpresionRetorno_ErroresItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTImpresionRetorno_ErroresItem_RESTInterface( ) : base()
      {
      }

      public SdtSDTImpresionRetorno_ErroresItem_RESTInterface( SdtSDTImpresionRetorno_ErroresItem psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      /// <summary>
      /// Without EmitDefaultValue=false, both members always appear in REST output, the code first
      /// (Order 0) and then the text.
      /// </summary>
      [DataMember( Name="Imperrcod", Order=0 )]
      public short gxTpr_Imperrcod
      {
         get {
            return sdt.gxTpr_Imperrcod ;
         }

         set {
            sdt.gxTpr_Imperrcod = value;
         }
      }

      [DataMember( Name="Imperrdsc", Order=1 )]
      public string gxTpr_Imperrdsc
      {
         get {
            return sdt.gxTpr_Imperrdsc ;
         }

         set {
            sdt.gxTpr_Imperrdsc = value;
         }
      }

      public SdtSDTImpresionRetorno_ErroresItem sdt
      {
         get {
            return (SdtSDTImpresionRetorno_ErroresItem)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// DataContractSerializer creates the wrapper without running a constructor, so an empty item
      /// is made here to give the setters above a target.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTImpresionRetorno_ErroresItem() ;
         }
      }
      #endregion
   }
   #endregion
}
