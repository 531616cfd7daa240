/*
 * Holds two string values under the XML name SDTEntradaEnvioCFE.CFEItem.Item.SubRecargoItem and
 * exposes them as XML/SOAP elements, as JSON through ToJSON, and as a DataContract via the
 * RESTInterface wrapper. Each setter stores its value and then passes the field name to SetDirty,
 * while the wrapper only forwards to the wrapped instance, so XML, JSON and REST all read the same
 * two fields.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEntradaEnvioCFE.CFEItem.Item.SubRecargoItem")]
   [XmlType(TypeName="SDTEntradaEnvioCFE.CFEItem.Item.SubRecargoItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEntradaEnvioCFE_CFEItem_Item_SubRecargoItem : GxUserType
   {
      /// <summary>
      /// Needed by XmlSerializer and by checkSdt; leaves both fields as "" and context unset.
      /// </summary>
      public SdtSDTEntradaEnvioCFE_CFEItem_Item_SubRecargoItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_SubRecargoItem_Subrecarecargotipo = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_SubRecargoItem_Subrecarecargoval = "";
      }

      /// <summary>
      /// Saves the context and resets the fields via initialize, giving the same starting values as
      /// the other constructor.
      /// </summary>
      public SdtSDTEntradaEnvioCFE_CFEItem_Item_SubRecargoItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// First call creates the shared table; because nothing adds to it, any key maps to null.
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
      /// Emits both values in a fixed order; keys must stay in step with the XmlElement and
      /// DataMember names.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("SubRecaRecargoTipo", gxTpr_Subrecarecargotipo, false);
         AddObjectProperty("SubRecaRecargoVal", gxTpr_Subrecarecargoval, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// No conversion or checks: the value, even null, is stored and then SetDirty is called.
      /// </summary>
      [SoapElement(ElementName="SubRecaRecargoTipo" )]
      [XmlElement(ElementName="SubRecaRecargoTipo"  )]
      public string gxTpr_Subrecarecargotipo
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_SubRecargoItem_Subrecarecargotipo ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_SubRecargoItem_Subrecarecargotipo = value;
            SetDirty("Subrecarecargotipo");
         }
      }

      /// <summary>
      /// Text only, so a value such as "5.5" is neither parsed nor rounded.
      /// </summary>
      [SoapElement(ElementName="SubRecaRecargoVal" )]
      [XmlElement(ElementName="SubRecaRecargoVal"  )]
      public string gxTpr_Subrecarecargoval
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_SubRecargoItem_Subrecarecargoval ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_SubRecargoItem_Subrecarecargoval = value;
            SetDirty("Subrecarecargoval");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets by writing the fields directly, bypassing the setters and their SetDirty calls.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_SubRecargoItem_Subrecarecargotipo = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_SubRecargoItem_Subrecarecargoval = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_SubRecargoItem_Subrecarecargotipo ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_SubRecargoItem_Subrecarecargoval ;
      #endregion
   }

   #region Rest interface
   [DataContract(Name="SDTEntradaEnvioCFE.CFEItem.Item.SubRecargoItem" , Namespace="")]
   public class SdtSDTEntradaEnvioCFE_CFEItem_Item_SubRecargoItem_RESTInterface : GxGenericCollectionItem<SdtSDTEntradaEnvioCFE_CFEItem_Item_SubRecargoItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTEntradaEnvioCFE_CFEItem_Item_SubRecargoItem_RESTInterface( ) : base()
      {
      }

      /// <summary>
      /// Gives psdt to the base class, which the sdt property reads back as Sdt.
      /// </summary>
      public SdtSDTEntradaEnvioCFE_CFEItem_Item_SubRecargoItem_RESTInterface( SdtSDTEntradaEnvioCFE_CFEItem_Item_SubRecargoItem psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      /// <summary>
      /// DataMember Order keeps this member first and the next second; both delegate to the wrapped
      /// item's setters.
      /// </summary>
      [DataMember( Name="SubRecaRecargoTipo", Order=0 )]
      public string gxTpr_Subrecarecargotipo
      {
         get {
            return sdt.gxTpr_Subrecarecargotipo ;
         }

         set {
            sdt.gxTpr_Subrecarecargotipo = value;
         }
      }

      [DataMember( Name="SubRecaRecargoVal", Order=1 )]
      public string gxTpr_Subrecarecargoval
      {
         get {
            return sdt.gxTpr_Subrecarecargoval ;
         }

         set {
            sdt.gxTpr_Subrecarecargoval = value;
         }
      }

      public SdtSDTEntradaEnvioCFE_CFEItem_Item_SubRecargoItem sdt
      {
         get {
            return (SdtSDTEntradaEnvioCFE_CFEItem_Item_SubRecargoItem)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// Runs before members are read; constructors do not run under DataContract deserialization,
      /// so without this sdt would be null when the first member is assigned.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTEntradaEnvioCFE_CFEItem_Item_SubRecargoItem() ;
         }
      }
      #endregion
   }
   #endregion
}
