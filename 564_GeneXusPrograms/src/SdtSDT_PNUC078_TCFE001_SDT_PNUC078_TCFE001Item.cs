using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDT_PNUC078_TCFE001Item")]
   [XmlType(TypeName="SDT_PNUC078_TCFE001Item" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item : GxUserType
   {
      public SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item_Cfeadenda = "";
         gxTv_SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item_Cfeempruc = "";
         gxTv_SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item_Cfehash = "";
         gxTv_SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item_Cfercpemail = "";
         gxTv_SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item_Cfercpnrodocumento = "";
         gxTv_SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item_Cfercprazsocial = "";
         gxTv_SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item_Cfeserie = "";
      }

      public SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item( IGxContext context )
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
         AddObjectProperty("CFEAdenda", gxTpr_Cfeadenda, false);
         AddObjectProperty("CFECobranzaPropia", gxTpr_Cfecobranzapropia, false);
         AddObjectProperty("CFEDatAssinatura", DateTimeUtil.TToC2( gxTpr_Cfedatassinatura), false);
         AddObjectProperty("CFEDatEmiss", DateTimeUtil.TToC2( gxTpr_Cfedatemiss), false);
         AddObjectProperty("CFEEmlArchivos", gxTpr_Cfeemlarchivos, false);
         AddObjectProperty("CFEEmpCodDGISucursal", gxTpr_Cfeempcoddgisucursal, false);
         AddObjectProperty("CFEEmpRuc", gxTpr_Cfeempruc, false);
         AddObjectProperty("CFEHASH", gxTpr_Cfehash, false);
         AddObjectProperty("CFEIDEmissor", gxTpr_Cfeidemissor, false);
         AddObjectProperty("CFEImpFormato", gxTpr_Cfeimpformato, false);
         AddObjectProperty("CFENumero", gxTpr_Cfenumero, false);
         AddObjectProperty("CFENumReferencia", gxTpr_Cfenumreferencia, false);
         AddObjectProperty("CFERcpEmail", gxTpr_Cfercpemail, false);
         AddObjectProperty("CFERcpNroDocumento", gxTpr_Cfercpnrodocumento, false);
         AddObjectProperty("CFERcpRazSocial", gxTpr_Cfercprazsocial, false);
         AddObjectProperty("CFERcpTipDoc", gxTpr_Cfercptipdoc, false);
         AddObjectProperty("CFESerie", gxTpr_Cfeserie, false);
         AddObjectProperty("CFETipo", gxTpr_Cfetipo, false);
         AddObjectProperty("CFETotMntPagar", gxTpr_Cfetotmntpagar, false);
         AddObjectProperty("CFETotMntTotal", gxTpr_Cfetotmnttotal, false);
         AddObjectProperty("CFETotMntTotRetido", gxTpr_Cfetotmnttotretido, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CFEAdenda" )]
      [XmlElement(ElementName="CFEAdenda"  )]
      public string gxTpr_Cfeadenda
      {
         get {
            return gxTv_SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item_Cfeadenda ;
         }
         set {
            gxTv_SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item_Cfeadenda = value;
            SetDirty("Cfeadenda");
         }
      }

      [SoapElement(ElementName="CFECobranzaPropia" )]
      [XmlElement(ElementName="CFECobranzaPropia"  )]
      public short gxTpr_Cfecobranzapropia
      {
         get {
            return gxTv_SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item_Cfecobranzapropia ;
         }
         set {
            gxTv_SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item_Cfecobranzapropia = value;
            SetDirty("Cfecobranzapropia");
         }
      }

      [SoapElement(ElementName="CFEDatAssinatura" )]
      [XmlElement(ElementName="CFEDatAssinatura" , IsNullable=true )]
      public string gxTpr_Cfedatassinatura_Nullable
      {
         get {
            if ( gxTv_SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item_Cfedatassinatura == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item_Cfedatassinatura).value ;
         }
         set {
            gxTv_SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item_Cfedatassinatura = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Cfedatassinatura
      {
         get {
            return gxTv_SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item_Cfedatassinatura ;
         }
         set {
            gxTv_SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item_Cfedatassinatura = value;
            SetDirty("Cfedatassinatura");
         }
      }

      [SoapElement(ElementName="CFEDatEmiss" )]
      [XmlElement(ElementName="CFEDatEmiss" , IsNullable=true )]
      public string gxTpr_Cfedatemiss_Nullable
      {
         get {
            if ( gxTv_SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item_Cfedatemiss == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item_Cfedatemiss).value ;
         }
         set {
            gxTv_SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item_Cfedatemiss = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Cfedatemiss
      {
         get {
            return gxTv_SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item_Cfedatemiss ;
         }
         set {
            gxTv_SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item_Cfedatemiss = value;
            SetDirty("Cfedatemiss");
         }
      }

      [SoapElement(ElementName="CFEEmlArchivos" )]
      [XmlElement(ElementName="CFEEmlArchivos"  )]
      public short gxTpr_Cfeemlarchivos
      {
         get {
            return gxTv_SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item_Cfeemlarchivos ;
         }
         set {
            gxTv_SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item_Cfeemlarchivos = value;
            SetDirty("Cfeemlarchivos");
         }
      }

      [SoapElement(ElementName="CFEEmpCodDGISucursal" )]
      [XmlElement(ElementName="CFEEmpCodDGISucursal"  )]
      public short gxTpr_Cfeempcoddgisucursal
      {
         get {
            return gxTv_SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item_Cfeempcoddgisucursal ;
         }
         set {
            gxTv_SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item_Cfeempcoddgisucursal = value;
            SetDirty("Cfeempcoddgisucursal");
         }
      }

      [SoapElement(ElementName="CFEEmpRuc" )]
      [XmlElement(ElementName="CFEEmpRuc"  )]
      public string gxTpr_Cfeempruc
      {
         get {
            return gxTv_SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item_Cfeempruc ;
         }
         set {
            gxTv_SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item_Cfeempruc = value;
            SetDirty("Cfeempruc");
         }
      }

      [SoapElement(ElementName="CFEHASH" )]
      [XmlElement(ElementName="CFEHASH"  )]
      public string gxTpr_Cfehash
      {
         get {
            return gxTv_SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item_Cfehash ;
         }
         set {
            gxTv_SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item_Cfehash = value;
            SetDirty("Cfehash");
         }
      }

      [SoapElement(ElementName="CFEIDEmissor" )]
      [XmlElement(ElementName="CFEIDEmissor"  )]
      public long gxTpr_Cfeidemissor
      {
         get {
            return gxTv_SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item_Cfeidemissor ;
         }
         set {
            gxTv_SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item_Cfeidemissor = value;
            SetDirty("Cfeidemissor");
         }
      }

      [SoapElement(ElementName="CFEImpFormato" )]
      [XmlElement(ElementName="CFEImpFormato"  )]
      public short gxTpr_Cfeimpformato
      {
         get {
            return gxTv_SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item_Cfeimpformato ;
         }
         set {
            gxTv_SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item_Cfeimpformato = value;
            SetDirty("Cfeimpformato");
         }
      }

      [SoapElement(ElementName="CFENumero" )]
      [XmlElement(ElementName="CFENumero"  )]
      public int gxTpr_Cfenumero
      {
         get {
            return gxTv_SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item_Cfenumero ;
         }
         set {
            gxTv_SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item_Cfenumero = value;
            SetDirty("Cfenumero");
         }
      }

      [SoapElement(ElementName="CFENumReferencia" )]
      [XmlElement(ElementName="CFENumReferencia"  )]
      public long gxTpr_Cfenumreferencia
      {
         get {
            return gxTv_SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item_Cfenumreferencia ;
         }
         set {
            gxTv_SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item_Cfenumreferencia = value;
            SetDirty("Cfenumreferencia");
         }
      }

      [SoapElement(ElementName="CFERcpEmail" )]
      [XmlElement(ElementName="CFERcpEmail"  )]
      public string gxTpr_Cfercpemail
      {
         get {
            return gxTv_SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item_Cfercpemail ;
         }
         set {
            gxTv_SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item_Cfercpemail = value;
            SetDirty("Cfercpemail");
         }
      }

      [SoapElement(ElementName="CFERcpNroDocumento" )]
      [XmlElement(ElementName="CFERcpNroDocumento"  )]
      public string gxTpr_Cfercpnrodocumento
      {
         get {
            return gxTv_SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item_Cfercpnrodocumento ;
         }
         set {
            gxTv_SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item_Cfercpnrodocumento = value;
            SetDirty("Cfercpnrodocumento");
         }
      }

      [SoapElement(ElementName="CFERcpRazSocial" )]
      [XmlElement(ElementName="CFERcpRazSocial"  )]
      public string gxTpr_Cfercprazsocial
      {
         get {
            return gxTv_SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item_Cfercprazsocial ;
         }
         set {
            gxTv_SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item_Cfercprazsocial = value;
            SetDirty("Cfercprazsocial");
         }
      }

      [SoapElement(ElementName="CFERcpTipDoc" )]
      [XmlElement(ElementName="CFERcpTipDoc"  )]
      public short gxTpr_Cfercptipdoc
      {
         get {
            return gxTv_SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item_Cfercptipdoc ;
         }
         set {
            gxTv_SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item_Cfercptipdoc = value;
            SetDirty("Cfercptipdoc");
         }
      }

      [SoapElement(ElementName="CFESerie" )]
      [XmlElement(ElementName="CFESerie"  )]
      public string gxTpr_Cfeserie
      {
         get {
            return gxTv_SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item_Cfeserie ;
         }
         set {
            gxTv_SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item_Cfeserie = value;
            SetDirty("Cfeserie");
         }
      }

      [SoapElement(ElementName="CFETipo" )]
      [XmlElement(ElementName="CFETipo"  )]
      public short gxTpr_Cfetipo
      {
         get {
            return gxTv_SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item_Cfetipo ;
         }
         set {
            gxTv_SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item_Cfetipo = value;
            SetDirty("Cfetipo");
         }
      }

      [SoapElement(ElementName="CFETotMntPagar" )]
      [XmlElement(ElementName="CFETotMntPagar"  )]
      public decimal gxTpr_Cfetotmntpagar
      {
         get {
            return gxTv_SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item_Cfetotmntpagar ;
         }
         set {
            gxTv_SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item_Cfetotmntpagar = value;
            SetDirty("Cfetotmntpagar");
         }
      }

      [SoapElement(ElementName="CFETotMntTotal" )]
      [XmlElement(ElementName="CFETotMntTotal"  )]
      public decimal gxTpr_Cfetotmnttotal
      {
         get {
            return gxTv_SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item_Cfetotmnttotal ;
         }
         set {
            gxTv_SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item_Cfetotmnttotal = value;
            SetDirty("Cfetotmnttotal");
         }
      }

      [SoapElement(ElementName="CFETotMntTotRetido" )]
      [XmlElement(ElementName="CFETotMntTotRetido"  )]
      public decimal gxTpr_Cfetotmnttotretido
      {
         get {
            return gxTv_SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item_Cfetotmnttotretido ;
         }
         set {
            gxTv_SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item_Cfetotmnttotretido = value;
            SetDirty("Cfetotmnttotretido");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item_Cfeadenda = "";
         gxTv_SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item_Cfedatassinatura = DateTime.MinValue;
         gxTv_SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item_Cfedatemiss = DateTime.MinValue;
         gxTv_SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item_Cfeempruc = "";
         gxTv_SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item_Cfehash = "";
         gxTv_SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item_Cfercpemail = "";
         gxTv_SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item_Cfercpnrodocumento = "";
         gxTv_SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item_Cfercprazsocial = "";
         gxTv_SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item_Cfeserie = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item_Cfeadenda ;
      protected short gxTv_SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item_Cfecobranzapropia ;
      protected DateTime gxTv_SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item_Cfedatassinatura ;
      protected DateTime gxTv_SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item_Cfedatemiss ;
      protected short gxTv_SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item_Cfeemlarchivos ;
      protected short gxTv_SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item_Cfeempcoddgisucursal ;
      protected string gxTv_SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item_Cfeempruc ;
      protected string gxTv_SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item_Cfehash ;
      protected long gxTv_SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item_Cfeidemissor ;
      protected short gxTv_SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item_Cfeimpformato ;
      protected int gxTv_SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item_Cfenumero ;
      protected long gxTv_SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item_Cfenumreferencia ;
      protected string gxTv_SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item_Cfercpemail ;
      protected string gxTv_SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item_Cfercpnrodocumento ;
      protected string gxTv_SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item_Cfercprazsocial ;
      protected short gxTv_SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item_Cfercptipdoc ;
      protected string gxTv_SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item_Cfeserie ;
      protected short gxTv_SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item_Cfetipo ;
      protected decimal gxTv_SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item_Cfetotmntpagar ;
      protected decimal gxTv_SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item_Cfetotmnttotal ;
      protected decimal gxTv_SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item_Cfetotmnttotretido ;
      #endregion
   }
}
