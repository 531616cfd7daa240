/*
 * Holds one branch entry of a synchronization response: mostly text settings, plus a few short and
 * long codes, one flag and a nested collection of CodSucDGI items. Each property stores into its
 * own field and records a fixed name through SetDirty. The XML and SOAP formatters read the
 * properties by element name, while ToJSON writes them under its own keys. The nested collection
 * is created lazily by its getter, but ToJSON reads the raw field, so whether the collection
 * appears in JSON depends on whether anything has read or assigned it first. Strings start empty
 * through either constructor, and numbers and the flag start at 0 and false.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTSincronizacionPDERetorno.SucursalItem")]
   [XmlType(TypeName="SDTSincronizacionPDERetorno.SucursalItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTSincronizacionPDERetorno_SucursalItem : GxUserType
   {
      /// <summary>
      /// Parameterless constructor for the XmlSerializer. It sets all twenty-eight string fields to
      /// empty text and leaves the collection field null, so the collection only exists after its
      /// getter or setter runs.
      /// </summary>
      public SdtSDTSincronizacionPDERetorno_SucursalItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empbase64pdf = "";
         gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empbase64qrcode = "";
         gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empcfedatosavanzados = "";
         gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empchaveacesso = "";
         gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empchaveparceiro = "";
         gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empenddorraviaweb = "";
         gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Emphstretlinks = "";
         gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empimpcolcodigo = "";
         gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empimpcotacao = "";
         gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empimpdadosemissor = "";
         gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empimpdtavencae = "";
         gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empimpemail = "";
         gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empimpindfaturacao = "";
         gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empimpindfaturacaonofacturable = "";
         gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empimpmontototal = "";
         gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empimpnvoformato = "";
         gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empimpparceiro = "";
         gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empimpparsoftware = "";
         gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empimppreunitservico = "";
         gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empimpqtdpreservico = "";
         gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empimpquaindfaturacao = "";
         gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empimprcpenddstentrega = "";
         gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empimpsitio = "";
         gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empnomsucursal = "";
         gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Emprepimplogo = "";
         gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empruc = "";
         gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empsucemlimpressao = "";
         gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empvalidardadosv15 = "";
      }

      /// <summary>
      /// Stores the context and then calls initialize. The stored context is what the collection
      /// getter passes to the GXBaseCollection it creates, so it must be assigned before that
      /// getter is first read.
      /// </summary>
      public SdtSDTSincronizacionPDERetorno_SucursalItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Uses the same lookup as the other types: the table is created on the first call and no
      /// entries are added here, so every name maps to null.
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
         // Reads the field rather than gxTpr_Codigossucursaldgi, so the lazy getter is not
         // triggered here. A fresh item that was never touched emits no Codigossucursaldgi key. An
         // item whose getter was read even once emits the collection, possibly empty.
         if ( gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Codigossucursaldgi != null )
         {
            // The JSON key Codigossucursaldgi differs in case from the XML array name
            // CodigosSucursalDGI.
            AddObjectProperty("Codigossucursaldgi", gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Codigossucursaldgi, false);
         }
         // The remaining properties are always written in a fixed order, including empty strings
         // and zeros. Their keys match the XML element names, except Isemplimparbase against
         // isEmpLimparBase at the end.
         AddObjectProperty("EmpBase64PDF", gxTpr_Empbase64pdf, false);
         AddObjectProperty("EmpBase64QRCode", gxTpr_Empbase64qrcode, false);
         AddObjectProperty("EmpCFEDatosAvanzados", gxTpr_Empcfedatosavanzados, false);
         AddObjectProperty("EmpChaveAcesso", gxTpr_Empchaveacesso, false);
         AddObjectProperty("EmpChaveParceiro", gxTpr_Empchaveparceiro, false);
         AddObjectProperty("EmpCodDGISucursal", gxTpr_Empcoddgisucursal, false);
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         AddObjectProperty("EmpEndDorraviaWeb", gxTpr_Empenddorraviaweb, false);
         AddObjectProperty("EmpHstRetLinks", gxTpr_Emphstretlinks, false);
         AddObjectProperty("EmpImpColCodigo", gxTpr_Empimpcolcodigo, false);
         AddObjectProperty("EmpImpCotacao", gxTpr_Empimpcotacao, false);
         AddObjectProperty("EmpImpDadosEmissor", gxTpr_Empimpdadosemissor, false);
         AddObjectProperty("EmpImpDtaVenCAE", gxTpr_Empimpdtavencae, false);
         AddObjectProperty("EmpImpEmail", gxTpr_Empimpemail, false);
         AddObjectProperty("EmpImpIndFaturacao", gxTpr_Empimpindfaturacao, false);
         AddObjectProperty("EmpImpIndFaturacaoNoFacturable", gxTpr_Empimpindfaturacaonofacturable, false);
         AddObjectProperty("EmpImpMontoTotal", gxTpr_Empimpmontototal, false);
         AddObjectProperty("EmpImpNvoFormato", gxTpr_Empimpnvoformato, false);
         AddObjectProperty("EmpImpParceiro", gxTpr_Empimpparceiro, false);
         AddObjectProperty("EmpImpParSoftware", gxTpr_Empimpparsoftware, false);
         AddObjectProperty("EmpImpPreUnitServico", gxTpr_Empimppreunitservico, false);
         AddObjectProperty("EmpImpQtdPreServico", gxTpr_Empimpqtdpreservico, false);
         AddObjectProperty("EmpImpQuaIndFaturacao", gxTpr_Empimpquaindfaturacao, false);
         AddObjectProperty("EmpImpRcpEndDstEntrega", gxTpr_Empimprcpenddstentrega, false);
         AddObjectProperty("EmpImpSitio", gxTpr_Empimpsitio, false);
         AddObjectProperty("EmpImpTipo", gxTpr_Empimptipo, false);
         AddObjectProperty("EmpNomSucursal", gxTpr_Empnomsucursal, false);
         AddObjectProperty("EmpRepImpLogo", gxTpr_Emprepimplogo, false);
         AddObjectProperty("EmpRuc", gxTpr_Empruc, false);
         AddObjectProperty("EmpSucEmlImpressao", gxTpr_Empsucemlimpressao, false);
         AddObjectProperty("EmpSucStatus", gxTpr_Empsucstatus, false);
         AddObjectProperty("EmpSucVerDados", gxTpr_Empsucverdados, false);
         AddObjectProperty("EmpValidarDadosV15", gxTpr_Empvalidardadosv15, false);
         AddObjectProperty("Isemplimparbase", gxTpr_Isemplimparbase, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// XmlArray wraps the items in a CodigosSucursalDGI element, and XmlArrayItem names each item
      /// CodSucDGI. With IsNullable=false, a null entry is not written as a nil element.
      /// </summary>
      [SoapElement(ElementName="CodigosSucursalDGI" )]
      [XmlArray(ElementName="CodigosSucursalDGI"  )]
      [XmlArrayItemAttribute(ElementName="CodSucDGI" , IsNullable=false )]
      public GXBaseCollection<SdtSDTSincronizacionPDERetorno_SucursalItem_CodSucDGI> gxTpr_Codigossucursaldgi
      {
         get {
            // Creates an empty collection on the first read, with the item type name
            // SDTSincronizacionPDERetorno.SucursalItem.CodSucDGI, so callers can add items without
            // a null check. The creation does not call SetDirty. Because the field stays non-null
            // from then on, it changes what ToJSON writes.
            if ( gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Codigossucursaldgi == null )
            {
               gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Codigossucursaldgi = new GXBaseCollection<SdtSDTSincronizacionPDERetorno_SucursalItem_CodSucDGI>( context, "SDTSincronizacionPDERetorno.SucursalItem.CodSucDGI", "");
            }
            // Returns the same instance on every read until a setter replaces it, so items added
            // through one read are seen by the next.
            return gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Codigossucursaldgi ;
         }
         set {
            // Assigning null is allowed: the next get builds a new empty collection, and ToJSON
            // omits the key while the field is null. The assigned collection is kept by reference,
            // so later changes the caller makes to it show in this item.
            gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Codigossucursaldgi = value;
            // Marks Codigossucursaldgi dirty only on assignment. Adding items to the collection
            // returned by the getter does not pass through this setter, so it records nothing
            // here.
            SetDirty("Codigossucursaldgi");
         }
      }

      /// <summary>
      /// This is a plain string property. Nothing here checks or converts its content, so any text
      /// can be stored and it is serialized as text.
      /// </summary>
      [SoapElement(ElementName="EmpBase64PDF" )]
      [XmlElement(ElementName="EmpBase64PDF"  )]
      public string gxTpr_Empbase64pdf
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empbase64pdf ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empbase64pdf = value;
            // SetDirty receives the property spelling Empbase64pdf, not the element name
            // EmpBase64PDF. Every setter here follows this pattern, so a new property needs its
            // own fixed string.
            SetDirty("Empbase64pdf");
         }
      }

      [SoapElement(ElementName="EmpBase64QRCode" )]
      [XmlElement(ElementName="EmpBase64QRCode"  )]
      public string gxTpr_Empbase64qrcode
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empbase64qrcode ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empbase64qrcode = value;
            SetDirty("Empbase64qrcode");
         }
      }

      [SoapElement(ElementName="EmpCFEDatosAvanzados" )]
      [XmlElement(ElementName="EmpCFEDatosAvanzados"  )]
      public string gxTpr_Empcfedatosavanzados
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empcfedatosavanzados ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empcfedatosavanzados = value;
            SetDirty("Empcfedatosavanzados");
         }
      }

      /// <summary>
      /// EmpChaveAcesso and EmpChaveParceiro are stored and written like any other string. Nothing
      /// in this class masks or omits them in XML or JSON output.
      /// </summary>
      [SoapElement(ElementName="EmpChaveAcesso" )]
      [XmlElement(ElementName="EmpChaveAcesso"  )]
      public string gxTpr_Empchaveacesso
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empchaveacesso ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empchaveacesso = value;
            SetDirty("Empchaveacesso");
         }
      }

      [SoapElement(ElementName="EmpChaveParceiro" )]
      [XmlElement(ElementName="EmpChaveParceiro"  )]
      public string gxTpr_Empchaveparceiro
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empchaveparceiro ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empchaveparceiro = value;
            SetDirty("Empchaveparceiro");
         }
      }

      /// <summary>
      /// EmpCodDGISucursal is a short, unlike the text settings around it. Like EmpImpTipo and
      /// EmpSucStatus, it starts at 0 and must fit in -32768 to 32767.
      /// </summary>
      [SoapElement(ElementName="EmpCodDGISucursal" )]
      [XmlElement(ElementName="EmpCodDGISucursal"  )]
      public short gxTpr_Empcoddgisucursal
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empcoddgisucursal ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empcoddgisucursal = value;
            SetDirty("Empcoddgisucursal");
         }
      }

      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empcodigo ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      [SoapElement(ElementName="EmpEndDorraviaWeb" )]
      [XmlElement(ElementName="EmpEndDorraviaWeb"  )]
      public string gxTpr_Empenddorraviaweb
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empenddorraviaweb ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empenddorraviaweb = value;
            SetDirty("Empenddorraviaweb");
         }
      }

      [SoapElement(ElementName="EmpHstRetLinks" )]
      [XmlElement(ElementName="EmpHstRetLinks"  )]
      public string gxTpr_Emphstretlinks
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Emphstretlinks ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Emphstretlinks = value;
            SetDirty("Emphstretlinks");
         }
      }

      [SoapElement(ElementName="EmpImpColCodigo" )]
      [XmlElement(ElementName="EmpImpColCodigo"  )]
      public string gxTpr_Empimpcolcodigo
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empimpcolcodigo ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empimpcolcodigo = value;
            SetDirty("Empimpcolcodigo");
         }
      }

      [SoapElement(ElementName="EmpImpCotacao" )]
      [XmlElement(ElementName="EmpImpCotacao"  )]
      public string gxTpr_Empimpcotacao
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empimpcotacao ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empimpcotacao = value;
            SetDirty("Empimpcotacao");
         }
      }

      [SoapElement(ElementName="EmpImpDadosEmissor" )]
      [XmlElement(ElementName="EmpImpDadosEmissor"  )]
      public string gxTpr_Empimpdadosemissor
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empimpdadosemissor ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empimpdadosemissor = value;
            SetDirty("Empimpdadosemissor");
         }
      }

      [SoapElement(ElementName="EmpImpDtaVenCAE" )]
      [XmlElement(ElementName="EmpImpDtaVenCAE"  )]
      public string gxTpr_Empimpdtavencae
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empimpdtavencae ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empimpdtavencae = value;
            SetDirty("Empimpdtavencae");
         }
      }

      [SoapElement(ElementName="EmpImpEmail" )]
      [XmlElement(ElementName="EmpImpEmail"  )]
      public string gxTpr_Empimpemail
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empimpemail ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empimpemail = value;
            SetDirty("Empimpemail");
         }
      }

      [SoapElement(ElementName="EmpImpIndFaturacao" )]
      [XmlElement(ElementName="EmpImpIndFaturacao"  )]
      public string gxTpr_Empimpindfaturacao
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empimpindfaturacao ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empimpindfaturacao = value;
            SetDirty("Empimpindfaturacao");
         }
      }

      [SoapElement(ElementName="EmpImpIndFaturacaoNoFacturable" )]
      [XmlElement(ElementName="EmpImpIndFaturacaoNoFacturable"  )]
      public string gxTpr_Empimpindfaturacaonofacturable
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empimpindfaturacaonofacturable ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empimpindfaturacaonofacturable = value;
            SetDirty("Empimpindfaturacaonofacturable");
         }
      }

      [SoapElement(ElementName="EmpImpMontoTotal" )]
      [XmlElement(ElementName="EmpImpMontoTotal"  )]
      public string gxTpr_Empimpmontototal
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empimpmontototal ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empimpmontototal = value;
            SetDirty("Empimpmontototal");
         }
      }

      [SoapElement(ElementName="EmpImpNvoFormato" )]
      [XmlElement(ElementName="EmpImpNvoFormato"  )]
      public string gxTpr_Empimpnvoformato
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empimpnvoformato ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empimpnvoformato = value;
            SetDirty("Empimpnvoformato");
         }
      }

      [SoapElement(ElementName="EmpImpParceiro" )]
      [XmlElement(ElementName="EmpImpParceiro"  )]
      public string gxTpr_Empimpparceiro
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empimpparceiro ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empimpparceiro = value;
            SetDirty("Empimpparceiro");
         }
      }

      [SoapElement(ElementName="EmpImpParSoftware" )]
      [XmlElement(ElementName="EmpImpParSoftware"  )]
      public string gxTpr_Empimpparsoftware
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empimpparsoftware ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empimpparsoftware = value;
            SetDirty("Empimpparsoftware");
         }
      }

      [SoapElement(ElementName="EmpImpPreUnitServico" )]
      [XmlElement(ElementName="EmpImpPreUnitServico"  )]
      public string gxTpr_Empimppreunitservico
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empimppreunitservico ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empimppreunitservico = value;
            SetDirty("Empimppreunitservico");
         }
      }

      [SoapElement(ElementName="EmpImpQtdPreServico" )]
      [XmlElement(ElementName="EmpImpQtdPreServico"  )]
      public string gxTpr_Empimpqtdpreservico
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empimpqtdpreservico ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empimpqtdpreservico = value;
            SetDirty("Empimpqtdpreservico");
         }
      }

      [SoapElement(ElementName="EmpImpQuaIndFaturacao" )]
      [XmlElement(ElementName="EmpImpQuaIndFaturacao"  )]
      public string gxTpr_Empimpquaindfaturacao
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empimpquaindfaturacao ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empimpquaindfaturacao = value;
            SetDirty("Empimpquaindfaturacao");
         }
      }

      [SoapElement(ElementName="EmpImpRcpEndDstEntrega" )]
      [XmlElement(ElementName="EmpImpRcpEndDstEntrega"  )]
      public string gxTpr_Empimprcpenddstentrega
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empimprcpenddstentrega ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empimprcpenddstentrega = value;
            SetDirty("Empimprcpenddstentrega");
         }
      }

      [SoapElement(ElementName="EmpImpSitio" )]
      [XmlElement(ElementName="EmpImpSitio"  )]
      public string gxTpr_Empimpsitio
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empimpsitio ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empimpsitio = value;
            SetDirty("Empimpsitio");
         }
      }

      [SoapElement(ElementName="EmpImpTipo" )]
      [XmlElement(ElementName="EmpImpTipo"  )]
      public short gxTpr_Empimptipo
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empimptipo ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empimptipo = value;
            SetDirty("Empimptipo");
         }
      }

      [SoapElement(ElementName="EmpNomSucursal" )]
      [XmlElement(ElementName="EmpNomSucursal"  )]
      public string gxTpr_Empnomsucursal
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empnomsucursal ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empnomsucursal = value;
            SetDirty("Empnomsucursal");
         }
      }

      [SoapElement(ElementName="EmpRepImpLogo" )]
      [XmlElement(ElementName="EmpRepImpLogo"  )]
      public string gxTpr_Emprepimplogo
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Emprepimplogo ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Emprepimplogo = value;
            SetDirty("Emprepimplogo");
         }
      }

      [SoapElement(ElementName="EmpRuc" )]
      [XmlElement(ElementName="EmpRuc"  )]
      public string gxTpr_Empruc
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empruc ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empruc = value;
            SetDirty("Empruc");
         }
      }

      [SoapElement(ElementName="EmpSucEmlImpressao" )]
      [XmlElement(ElementName="EmpSucEmlImpressao"  )]
      public string gxTpr_Empsucemlimpressao
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empsucemlimpressao ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empsucemlimpressao = value;
            SetDirty("Empsucemlimpressao");
         }
      }

      /// <summary>
      /// EmpSucStatus is a short that starts at 0. The setter checks no value, so any short is
      /// accepted.
      /// </summary>
      [SoapElement(ElementName="EmpSucStatus" )]
      [XmlElement(ElementName="EmpSucStatus"  )]
      public short gxTpr_Empsucstatus
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empsucstatus ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empsucstatus = value;
            SetDirty("Empsucstatus");
         }
      }

      /// <summary>
      /// EmpSucVerDados is a long. Together with EmpCodigo it is one of the two 64-bit members
      /// here, so values past the int range are kept.
      /// </summary>
      [SoapElement(ElementName="EmpSucVerDados" )]
      [XmlElement(ElementName="EmpSucVerDados"  )]
      public long gxTpr_Empsucverdados
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empsucverdados ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empsucverdados = value;
            SetDirty("Empsucverdados");
         }
      }

      [SoapElement(ElementName="EmpValidarDadosV15" )]
      [XmlElement(ElementName="EmpValidarDadosV15"  )]
      public string gxTpr_Empvalidardadosv15
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empvalidardadosv15 ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empvalidardadosv15 = value;
            SetDirty("Empvalidardadosv15");
         }
      }

      /// <summary>
      /// This is the only flag of the item. It starts false on both construction paths because
      /// neither constructor sets it.
      /// </summary>
      [SoapElement(ElementName="isEmpLimparBase" )]
      [XmlElement(ElementName="isEmpLimparBase"  )]
      public bool gxTpr_Isemplimparbase
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Isemplimparbase ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Isemplimparbase = value;
            SetDirty("Isemplimparbase");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the twenty-eight strings. The collection, the short and long codes and the
      /// flag are left as they are, so on an item that was already used this is not a full reset.
      /// Any new string field needs a line here and in the parameterless constructor, or one path
      /// leaves it null.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empbase64pdf = "";
         gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empbase64qrcode = "";
         gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empcfedatosavanzados = "";
         gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empchaveacesso = "";
         gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empchaveparceiro = "";
         gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empenddorraviaweb = "";
         gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Emphstretlinks = "";
         gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empimpcolcodigo = "";
         gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empimpcotacao = "";
         gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empimpdadosemissor = "";
         gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empimpdtavencae = "";
         gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empimpemail = "";
         gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empimpindfaturacao = "";
         gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empimpindfaturacaonofacturable = "";
         gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empimpmontototal = "";
         gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empimpnvoformato = "";
         gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empimpparceiro = "";
         gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empimpparsoftware = "";
         gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empimppreunitservico = "";
         gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empimpqtdpreservico = "";
         gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empimpquaindfaturacao = "";
         gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empimprcpenddstentrega = "";
         gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empimpsitio = "";
         gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empnomsucursal = "";
         gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Emprepimplogo = "";
         gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empruc = "";
         gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empsucemlimpressao = "";
         gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empvalidardadosv15 = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// The table is static and private, so one table serves all items and is only touched through
      /// JsonMap.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Starts null explicitly. The getter and ToJSON both treat null as not yet created, which is
      /// how JSON tells an untouched collection from an empty one.
      /// </summary>
      protected GXBaseCollection<SdtSDTSincronizacionPDERetorno_SucursalItem_CodSucDGI> gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Codigossucursaldgi=null ;
      /// <summary>
      /// String fields have no initializer; they become empty text only because both constructors
      /// assign them.
      /// </summary>
      protected string gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empbase64pdf ;
      protected string gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empbase64qrcode ;
      protected string gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empcfedatosavanzados ;
      protected string gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empchaveacesso ;
      protected string gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empchaveparceiro ;
      /// <summary>
      /// Short and long fields have no initializer and neither constructor sets them, so they start
      /// at 0.
      /// </summary>
      protected short gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empcoddgisucursal ;
      protected long gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empcodigo ;
      protected string gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empenddorraviaweb ;
      protected string gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Emphstretlinks ;
      protected string gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empimpcolcodigo ;
      protected string gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empimpcotacao ;
      protected string gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empimpdadosemissor ;
      protected string gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empimpdtavencae ;
      protected string gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empimpemail ;
      protected string gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empimpindfaturacao ;
      protected string gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empimpindfaturacaonofacturable ;
      protected string gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empimpmontototal ;
      protected string gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empimpnvoformato ;
      protected string gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empimpparceiro ;
      protected string gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empimpparsoftware ;
      protected string gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empimppreunitservico ;
      protected string gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empimpqtdpreservico ;
      protected string gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empimpquaindfaturacao ;
      protected string gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empimprcpenddstentrega ;
      protected string gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empimpsitio ;
      protected short gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empimptipo ;
      protected string gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empnomsucursal ;
      protected string gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Emprepimplogo ;
      protected string gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empruc ;
      protected string gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empsucemlimpressao ;
      protected short gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empsucstatus ;
      protected long gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empsucverdados ;
      protected string gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Empvalidardadosv15 ;
      protected bool gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_Isemplimparbase ;
      #endregion
   }
}
