using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEnvioCFERetorno.CFE")]
   [XmlType(TypeName="SDTEnvioCFERetorno.CFE" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEnvioCFERetorno_CFE : GxUserType
   {
      public SdtSDTEnvioCFERetorno_CFE( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEnvioCFERetorno_CFE_Cfemsgdsc = "";
         gxTv_SdtSDTEnvioCFERetorno_CFE_Cfeserie = "";
      }

      public SdtSDTEnvioCFERetorno_CFE( IGxContext context )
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
         AddObjectProperty("CFEMsgCod", gxTpr_Cfemsgcod, false);
         AddObjectProperty("CFEMsgDsc", gxTpr_Cfemsgdsc, false);
         AddObjectProperty("CFENro", gxTpr_Cfenro, false);
         AddObjectProperty("CFENumReferencia", gxTpr_Cfenumreferencia, false);
         AddObjectProperty("CFESerie", gxTpr_Cfeserie, false);
         AddObjectProperty("CFEStatus", gxTpr_Cfestatus, false);
         AddObjectProperty("CFETipo", gxTpr_Cfetipo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CFEMsgCod" )]
      [XmlElement(ElementName="CFEMsgCod"  )]
      public short gxTpr_Cfemsgcod
      {
         get {
            return gxTv_SdtSDTEnvioCFERetorno_CFE_Cfemsgcod ;
         }
         set {
            gxTv_SdtSDTEnvioCFERetorno_CFE_Cfemsgcod = value;
            SetDirty("Cfemsgcod");
         }
      }

      [SoapElement(ElementName="CFEMsgDsc" )]
      [XmlElement(ElementName="CFEMsgDsc"  )]
      public string gxTpr_Cfemsgdsc
      {
         get {
            return gxTv_SdtSDTEnvioCFERetorno_CFE_Cfemsgdsc ;
         }
         set {
            gxTv_SdtSDTEnvioCFERetorno_CFE_Cfemsgdsc = value;
            SetDirty("Cfemsgdsc");
         }
      }

      [SoapElement(ElementName="CFENro" )]
      [XmlElement(ElementName="CFENro"  )]
      public int gxTpr_Cfenro
      {
         get {
            return gxTv_SdtSDTEnvioCFERetorno_CFE_Cfenro ;
         }
         set {
            gxTv_SdtSDTEnvioCFERetorno_CFE_Cfenro = value;
            SetDirty("Cfenro");
         }
      }

      [SoapElement(ElementName="CFENumReferencia" )]
      [XmlElement(ElementName="CFENumReferencia"  )]
      public long gxTpr_Cfenumreferencia
      {
         get {
            return gxTv_SdtSDTEnvioCFERetorno_CFE_Cfenumreferencia ;
         }
         set {
            gxTv_SdtSDTEnvioCFERetorno_CFE_Cfenumreferencia = value;
            SetDirty("Cfenumreferencia");
         }
      }

      [SoapElement(ElementName="CFESerie" )]
      [XmlElement(ElementName="CFESerie"  )]
      public string gxTpr_Cfeserie
      {
         get {
            return gxTv_SdtSDTEnvioCFERetorno_CFE_Cfeserie ;
         }
         set {
            gxTv_SdtSDTEnvioCFERetorno_CFE_Cfeserie = value;
            SetDirty("Cfeserie");
         }
      }

      [SoapElement(ElementName="CFEStatus" )]
      [XmlElement(ElementName="CFEStatus"  )]
      public short gxTpr_Cfestatus
      {
         get {
            return gxTv_SdtSDTEnvioCFERetorno_CFE_Cfestatus ;
         }
         set {
            gxTv_SdtSDTEnvioCFERetorno_CFE_Cfestatus = value;
            SetDirty("Cfestatus");
         }
      }

      [SoapElement(ElementName="CFETipo" )]
      [XmlElement(ElementName="CFETipo"  )]
      public short gxTpr_Cfetipo
      {
         get {
            return gxTv_SdtSDTEnvioCFERetorno_CFE_Cfetipo ;
         }
         set {
            gxTv_SdtSDTEnvioCFERetorno_CFE_Cfetipo = value;
            SetDirty("Cfetipo");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTEnvioCFERetorno_CFE_Cfemsgdsc = "";
         gxTv_SdtSDTEnvioCFERetorno_CFE_Cfeserie = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected short gxTv_SdtSDTEnvioCFERetorno_CFE_Cfemsgcod ;
      protected string gxTv_SdtSDTEnvioCFERetorno_CFE_Cfemsgdsc ;
      protected int gxTv_SdtSDTEnvioCFERetorno_CFE_Cfenro ;
      protected long gxTv_SdtSDTEnvioCFERetorno_CFE_Cfenumreferencia ;
      protected string gxTv_SdtSDTEnvioCFERetorno_CFE_Cfeserie ;
      protected short gxTv_SdtSDTEnvioCFERetorno_CFE_Cfestatus ;
      protected short gxTv_SdtSDTEnvioCFERetorno_CFE_Cfetipo ;
      #endregion
   }

   #region Rest interface
   [DataContract(Name="SDTEnvioCFERetorno.CFE" , Namespace="")]
   public class SdtSDTEnvioCFERetorno_CFE_RESTInterface : GxGenericCollectionItem<SdtSDTEnvioCFERetorno_CFE>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTEnvioCFERetorno_CFE_RESTInterface( ) : base()
      {
      }

      public SdtSDTEnvioCFERetorno_CFE_RESTInterface( SdtSDTEnvioCFERetorno_CFE psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      [DataMember( Name="CFEMsgCod", Order=0 )]
      public short gxTpr_Cfemsgcod
      {
         get {
            return sdt.gxTpr_Cfemsgcod ;
         }

         set {
            sdt.gxTpr_Cfemsgcod = value;
         }
      }

      [DataMember( Name="CFEMsgDsc", Order=1 )]
      public string gxTpr_Cfemsgdsc
      {
         get {
            return sdt.gxTpr_Cfemsgdsc ;
         }

         set {
            sdt.gxTpr_Cfemsgdsc = value;
         }
      }

      [DataMember( Name="CFENro", Order=2 )]
      public int gxTpr_Cfenro
      {
         get {
            return sdt.gxTpr_Cfenro ;
         }

         set {
            sdt.gxTpr_Cfenro = value;
         }
      }

      [DataMember( Name="CFENumReferencia", Order=3 )]
      public long gxTpr_Cfenumreferencia
      {
         get {
            return sdt.gxTpr_Cfenumreferencia ;
         }

         set {
            sdt.gxTpr_Cfenumreferencia = value;
         }
      }

      [DataMember( Name="CFESerie", Order=4 )]
      public string gxTpr_Cfeserie
      {
         get {
            return sdt.gxTpr_Cfeserie ;
         }

         set {
            sdt.gxTpr_Cfeserie = value;
         }
      }

      [DataMember( Name="CFEStatus", Order=5 )]
      public short gxTpr_Cfestatus
      {
         get {
            return sdt.gxTpr_Cfestatus ;
         }

         set {
            sdt.gxTpr_Cfestatus = value;
         }
      }

      [DataMember( Name="CFETipo", Order=6 )]
      public short gxTpr_Cfetipo
      {
         get {
            return sdt.gxTpr_Cfetipo ;
         }

         set {
            sdt.gxTpr_Cfetipo = value;
         }
      }

      public SdtSDTEnvioCFERetorno_CFE sdt
      {
         get {
            return (SdtSDTEnvioCFERetorno_CFE)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTEnvioCFERetorno_CFE() ;
         }
      }
      #endregion
   }
   #endregion
}
