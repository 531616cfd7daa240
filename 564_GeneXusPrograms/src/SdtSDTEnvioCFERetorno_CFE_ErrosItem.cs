/*
 * Holds one CFEErrCod number and one CFEErrDesc text, and exposes them as JSON through ToJSON, as
 * XML or SOAP through the attributed gxTpr_ properties, and as a DataContract through the
 * RESTInterface wrapper. Setters store the value and then report the member name to SetDirty. The
 * wrapper keeps no fields of its own, and each of its properties forwards to the wrapped instance.
 * That instance is created by the deserialization hook when none is present.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEnvioCFERetorno.CFE.ErrosItem")]
   [XmlType(TypeName="SDTEnvioCFERetorno.CFE.ErrosItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEnvioCFERetorno_CFE_ErrosItem : GxUserType
   {
      /// <summary>
      /// Only the description is set here. The short code keeps its default of 0, so a new item
      /// reads as code 0 with an empty description.
      /// </summary>
      public SdtSDTEnvioCFERetorno_CFE_ErrosItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEnvioCFERetorno_CFE_ErrosItem_Cfeerrdesc = "";
      }

      /// <summary>
      /// initialize also resets only the description, so the code stays 0 after this constructor as
      /// well.
      /// </summary>
      public SdtSDTEnvioCFERetorno_CFE_ErrosItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The shared mapper is created lazily on first use. A missing key yields null from the
      /// Hashtable indexer.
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
      /// On every call the code is written as a number and the description as a string. A code of 0
      /// is still written, not left out.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CFEErrCod", gxTpr_Cfeerrcod, false);
         AddObjectProperty("CFEErrDesc", gxTpr_Cfeerrdesc, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// The code is held as a short, so it must lie between -32768 and 32767. Larger codes cannot
      /// be stored in this member.
      /// </summary>
      [SoapElement(ElementName="CFEErrCod" )]
      [XmlElement(ElementName="CFEErrCod"  )]
      public short gxTpr_Cfeerrcod
      {
         get {
            return gxTv_SdtSDTEnvioCFERetorno_CFE_ErrosItem_Cfeerrcod ;
         }
         set {
            gxTv_SdtSDTEnvioCFERetorno_CFE_ErrosItem_Cfeerrcod = value;
            SetDirty("Cfeerrcod");
         }
      }

      [SoapElement(ElementName="CFEErrDesc" )]
      [XmlElement(ElementName="CFEErrDesc"  )]
      public string gxTpr_Cfeerrdesc
      {
         get {
            return gxTv_SdtSDTEnvioCFERetorno_CFE_ErrosItem_Cfeerrdesc ;
         }
         set {
            gxTv_SdtSDTEnvioCFERetorno_CFE_ErrosItem_Cfeerrdesc = value;
            SetDirty("Cfeerrdesc");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTEnvioCFERetorno_CFE_ErrosItem_Cfeerrdesc = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected short gxTv_SdtSDTEnvioCFERetorno_CFE_ErrosItem_Cfeerrcod ;
      protected string gxTv_SdtSDTEnvioCFERetorno_CFE_ErrosItem_Cfeerrdesc ;
      #endregion
   }

   #region Rest interface
   /// <summary>
   /// The Order values put CFEErrCod before CFEErrDesc in REST payloads. The DataContract name
   /// matches the XmlType name used above.
   /// </summary>
   [DataContract(Name="SDTEnvioCFERetorno.CFE.ErrosItem" , Namespace="")]
   public class SdtSDTEnvioCFERetorno_CFE_ErrosItem_RESTInterface : GxGenericCollectionItem<SdtSDTEnvioCFERetorno_CFE_ErrosItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTEnvioCFERetorno_CFE_ErrosItem_RESTInterface( ) : base()
      {
      }

      public SdtSDTEnvioCFERetorno_CFE_ErrosItem_RESTInterface( SdtSDTEnvioCFERetorno_CFE_ErrosItem psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      [DataMember( Name="CFEErrCod", Order=0 )]
      public short gxTpr_Cfeerrcod
      {
         get {
            return sdt.gxTpr_Cfeerrcod ;
         }

         set {
            sdt.gxTpr_Cfeerrcod = value;
         }
      }

      [DataMember( Name="CFEErrDesc", Order=1 )]
      public string gxTpr_Cfeerrdesc
      {
         get {
            return sdt.gxTpr_Cfeerrdesc ;
         }

         set {
            sdt.gxTpr_Cfeerrdesc = value;
         }
      }

      /// <summary>
      /// Casts the base Sdt to this item type. The cast throws if Sdt holds some other object.
      /// </summary>
      public SdtSDTEnvioCFERetorno_CFE_ErrosItem sdt
      {
         get {
            return (SdtSDTEnvioCFERetorno_CFE_ErrosItem)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// DataContract deserialization skips constructors, so without this hook the first forwarded
      /// setter would reach a null sdt.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTEnvioCFERetorno_CFE_ErrosItem() ;
         }
      }
      #endregion
   }
   #endregion
}
