/*
 * Holds one error entry made of a short numeric code and a description string, serializable to
 * XML, SOAP and JSON. A REST wrapper forwards both members to an inner instance for data-contract
 * serialization. Setters store the value and then pass the field name to SetDirty. The wrapper
 * makes sure an inner instance exists before deserialization writes into it.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTConsultaCFERetorno.CFE.ErrosItem")]
   [XmlType(TypeName="SDTConsultaCFERetorno.CFE.ErrosItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTConsultaCFERetorno_CFE_ErrosItem : GxUserType
   {
      /// <summary>
      /// Only the description is set. The short code keeps its default of 0, so a new item
      /// serializes as code 0 with an empty description.
      /// </summary>
      public SdtSDTConsultaCFERetorno_CFE_ErrosItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTConsultaCFERetorno_CFE_ErrosItem_Cfeerrdesc = "";
      }

      public SdtSDTConsultaCFERetorno_CFE_ErrosItem( IGxContext context )
      {
         this.context = context;
         // initialize likewise clears only the description and leaves the code at 0.
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// mapper is never filled in this class, so the lookup yields null for every key. The static
      /// table is built on the first call.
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
      /// Emits CFEErrCod as the raw short and CFEErrDesc as the string. includeState has no effect
      /// on the output.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CFEErrCod", gxTpr_Cfeerrcod, false);
         AddObjectProperty("CFEErrDesc", gxTpr_Cfeerrdesc, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CFEErrCod" )]
      [XmlElement(ElementName="CFEErrCod"  )]
      public short gxTpr_Cfeerrcod
      {
         get {
            return gxTv_SdtSDTConsultaCFERetorno_CFE_ErrosItem_Cfeerrcod ;
         }
         set {
            gxTv_SdtSDTConsultaCFERetorno_CFE_ErrosItem_Cfeerrcod = value;
            SetDirty("Cfeerrcod");
         }
      }

      [SoapElement(ElementName="CFEErrDesc" )]
      [XmlElement(ElementName="CFEErrDesc"  )]
      public string gxTpr_Cfeerrdesc
      {
         get {
            return gxTv_SdtSDTConsultaCFERetorno_CFE_ErrosItem_Cfeerrdesc ;
         }
         set {
            gxTv_SdtSDTConsultaCFERetorno_CFE_ErrosItem_Cfeerrdesc = value;
            SetDirty("Cfeerrdesc");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTConsultaCFERetorno_CFE_ErrosItem_Cfeerrdesc = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected short gxTv_SdtSDTConsultaCFERetorno_CFE_ErrosItem_Cfeerrcod ;
      protected string gxTv_SdtSDTConsultaCFERetorno_CFE_ErrosItem_Cfeerrdesc ;
      #endregion
   }

   #region Rest interface
   [DataContract(Name="SDTConsultaCFERetorno.CFE.ErrosItem" , Namespace="")]
   public class SdtSDTConsultaCFERetorno_CFE_ErrosItem_RESTInterface : GxGenericCollectionItem<SdtSDTConsultaCFERetorno_CFE_ErrosItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTConsultaCFERetorno_CFE_ErrosItem_RESTInterface( ) : base()
      {
      }

      public SdtSDTConsultaCFERetorno_CFE_ErrosItem_RESTInterface( SdtSDTConsultaCFERetorno_CFE_ErrosItem psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      /// <summary>
      /// Order fixes the member sequence in the data contract: code first, then description.
      /// </summary>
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
      /// Casts the base Sdt member to this item type. Both property pairs above read through it, so
      /// they fail if it is null.
      /// </summary>
      public SdtSDTConsultaCFERetorno_CFE_ErrosItem sdt
      {
         get {
            return (SdtSDTConsultaCFERetorno_CFE_ErrosItem)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// Data-contract deserialization skips constructors, so this hook creates the inner item
      /// before any member setter runs.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTConsultaCFERetorno_CFE_ErrosItem() ;
         }
      }
      #endregion
   }
   #endregion
}
