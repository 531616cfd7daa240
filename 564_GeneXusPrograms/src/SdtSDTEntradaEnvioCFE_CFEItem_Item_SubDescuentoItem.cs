/*
 * Holds two string values under the XML name SDTEntradaEnvioCFE.CFEItem.Item.SubDescuentoItem and
 * exposes them as XML/SOAP elements, as a JSON object, and, through the RESTInterface wrapper, as
 * a DataContract. Setters store the value and then call SetDirty with the field name, and the
 * wrapper forwards every access to the wrapped instance, so both views share one set of values.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEntradaEnvioCFE.CFEItem.Item.SubDescuentoItem")]
   [XmlType(TypeName="SDTEntradaEnvioCFE.CFEItem.Item.SubDescuentoItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEntradaEnvioCFE_CFEItem_Item_SubDescuentoItem : GxUserType
   {
      /// <summary>
      /// Parameterless constructor for XmlSerializer and checkSdt; it sets both fields to "" but
      /// does not set context.
      /// </summary>
      public SdtSDTEntradaEnvioCFE_CFEItem_Item_SubDescuentoItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_SubDescuentoItem_Subdescdesctipo = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_SubDescuentoItem_Subdescdescval = "";
      }

      /// <summary>
      /// Keeps the context, then clears both fields through initialize.
      /// </summary>
      public SdtSDTEntradaEnvioCFE_CFEItem_Item_SubDescuentoItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Creates the static table lazily. No code here fills it, so every lookup returns null.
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
      /// Writes the two values in fixed order under the same names used for XML and the
      /// DataContract.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("SubDescDescTipo", gxTpr_Subdescdesctipo, false);
         AddObjectProperty("SubDescDescVal", gxTpr_Subdescdescval, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Stores the value exactly as passed, with no validation, then calls SetDirty.
      /// </summary>
      [SoapElement(ElementName="SubDescDescTipo" )]
      [XmlElement(ElementName="SubDescDescTipo"  )]
      public string gxTpr_Subdescdesctipo
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_SubDescuentoItem_Subdescdesctipo ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_SubDescuentoItem_Subdescdesctipo = value;
            SetDirty("Subdescdesctipo");
         }
      }

      /// <summary>
      /// Kept as text: "10" and "10.00" remain different strings.
      /// </summary>
      [SoapElement(ElementName="SubDescDescVal" )]
      [XmlElement(ElementName="SubDescDescVal"  )]
      public string gxTpr_Subdescdescval
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_SubDescuentoItem_Subdescdescval ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_SubDescuentoItem_Subdescdescval = value;
            SetDirty("Subdescdescval");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Assigns the fields directly, so this reset does not reach SetDirty.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_SubDescuentoItem_Subdescdesctipo = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_SubDescuentoItem_Subdescdescval = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_SubDescuentoItem_Subdescdesctipo ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_SubDescuentoItem_Subdescdescval ;
      #endregion
   }

   #region Rest interface
   [DataContract(Name="SDTEntradaEnvioCFE.CFEItem.Item.SubDescuentoItem" , Namespace="")]
   public class SdtSDTEntradaEnvioCFE_CFEItem_Item_SubDescuentoItem_RESTInterface : GxGenericCollectionItem<SdtSDTEntradaEnvioCFE_CFEItem_Item_SubDescuentoItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTEntradaEnvioCFE_CFEItem_Item_SubDescuentoItem_RESTInterface( ) : base()
      {
      }

      /// <summary>
      /// Hands psdt to the base; the sdt property reads it back through Sdt.
      /// </summary>
      public SdtSDTEntradaEnvioCFE_CFEItem_Item_SubDescuentoItem_RESTInterface( SdtSDTEntradaEnvioCFE_CFEItem_Item_SubDescuentoItem psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      /// <summary>
      /// Order 0 and 1 fix member order in DataContract output; the accessors delegate to the
      /// wrapped item, including its SetDirty call.
      /// </summary>
      [DataMember( Name="SubDescDescTipo", Order=0 )]
      public string gxTpr_Subdescdesctipo
      {
         get {
            return sdt.gxTpr_Subdescdesctipo ;
         }

         set {
            sdt.gxTpr_Subdescdesctipo = value;
         }
      }

      [DataMember( Name="SubDescDescVal", Order=1 )]
      public string gxTpr_Subdescdescval
      {
         get {
            return sdt.gxTpr_Subdescdescval ;
         }

         set {
            sdt.gxTpr_Subdescdescval = value;
         }
      }

      public SdtSDTEntradaEnvioCFE_CFEItem_Item_SubDescuentoItem sdt
      {
         get {
            return (SdtSDTEntradaEnvioCFE_CFEItem_Item_SubDescuentoItem)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// Constructors are skipped during DataContract deserialization, so an empty item is created
      /// here before the forwarding setters run.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTEntradaEnvioCFE_CFEItem_Item_SubDescuentoItem() ;
         }
      }
      #endregion
   }
   #endregion
}
