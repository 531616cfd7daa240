/*
 * Holds one flat record of Emp-prefixed values plus a nested list of CodSucItem entries, and moves
 * it between object form, XML/SOAP and JSON. Each value lives in a protected backing field and is
 * reached through a gxTpr_ property whose setter stores the value and then passes the property
 * name to SetDirty. Both constructors start the 32 string fields as empty strings and leave the
 * numeric and boolean fields at 0 and false, but only the context-taking constructor stores a
 * context, and it does so through initialize. The list is created lazily on first read. ToJSON
 * emits the list only if it already exists, then writes every other field under its mixed-case
 * JSON name.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// XmlRoot and XmlType give the serialized element and type the fixed name SDTNUC007.
   /// XmlSerializerFormat makes WCF use XmlSerializer for this type, so these attributes and the
   /// per-property ElementName strings decide the wire shape. Renaming a C# member leaves the wire
   /// names as they are, but editing an ElementName string changes the contract every client sees.
   /// </summary>
   [XmlRoot(ElementName="SDTNUC007")]
   [XmlType(TypeName="SDTNUC007" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTNUC007 : GxUserType
   {
      /// <summary>
      /// XmlSerializer and other reflection-based creators need this public parameterless
      /// constructor. It assigns each string field an empty string directly instead of calling
      /// initialize, so the two lists must be kept in step. A string field added to only one of
      /// them would start as null on one path and empty on the other. The context is not assigned
      /// here.
      /// </summary>
      public SdtSDTNUC007( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTNUC007_Empbase64pdf = "";
         gxTv_SdtSDTNUC007_Empbase64qrcode = "";
         gxTv_SdtSDTNUC007_Empcfedatosavanzados = "";
         gxTv_SdtSDTNUC007_Empchaveacesso = "";
         gxTv_SdtSDTNUC007_Empcidade = "";
         gxTv_SdtSDTNUC007_Empdepartamento = "";
         gxTv_SdtSDTNUC007_Empdirpdf = "";
         gxTv_SdtSDTNUC007_Empdirxml = "";
         gxTv_SdtSDTNUC007_Empdomfiscal = "";
         gxTv_SdtSDTNUC007_Empemailresponsavel = "";
         gxTv_SdtSDTNUC007_Empemiinfadicional = "";
         gxTv_SdtSDTNUC007_Empenddorraviaweb = "";
         gxTv_SdtSDTNUC007_Empformaenvio = "";
         gxTv_SdtSDTNUC007_Empfrmretxmlee = "";
         gxTv_SdtSDTNUC007_Empgerdirpdf = "";
         gxTv_SdtSDTNUC007_Emphstinvweb = "";
         gxTv_SdtSDTNUC007_Empimpcolcodigo = "";
         gxTv_SdtSDTNUC007_Empimpdadosemissor = "";
         gxTv_SdtSDTNUC007_Empimpemail = "";
         gxTv_SdtSDTNUC007_Empimpindfaturacao = "";
         gxTv_SdtSDTNUC007_Empimpnvoformato = "";
         gxTv_SdtSDTNUC007_Empimpparceiro = "";
         gxTv_SdtSDTNUC007_Empimpparsoftware = "";
         gxTv_SdtSDTNUC007_Empimpsitio = "";
         gxTv_SdtSDTNUC007_Empnomcomercial = "";
         gxTv_SdtSDTNUC007_Empnomsucursal = "";
         gxTv_SdtSDTNUC007_Empruc = "";
         gxTv_SdtSDTNUC007_Empsucemlimpressao = "";
         gxTv_SdtSDTNUC007_Emptelefone = "";
         gxTv_SdtSDTNUC007_Emptelefone2 = "";
         gxTv_SdtSDTNUC007_Emptxtlimitecae = "";
         gxTv_SdtSDTNUC007_Empvalidardadosv15 = "";
      }

      /// <summary>
      /// Stores the context before calling initialize. The context is later handed to the lazily
      /// built CodigosSucursal collection, so it has to be set before the first read of
      /// gxTpr_Codigossucursal.
      /// </summary>
      public SdtSDTNUC007( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Looks a JSON name up in the static mapper table and creates the table on the first call.
      /// Nothing in this class adds entries, so as shown every lookup misses. The Hashtable indexer
      /// then returns null, which passes through the cast as a null string. Because mapper is
      /// static, every instance shares the same table.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         // The cast to string would throw InvalidCastException if a non-string value were ever
         // stored under a key, so anything placed in mapper must be a string.
         return (string)mapper[value] ;
      }

      /// <summary>
      /// Forwards to the overload with includeState set to true.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Writes the fields in alphabetical order of their JSON names, each with false as the third
      /// argument. These names are the mixed-case forms used by the XmlElement attributes, not the
      /// keys passed to SetDirty. A new property therefore needs its name kept consistent across
      /// these places by hand.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         // Tests the backing field rather than the property, because reading gxTpr_Codigossucursal
         // would create an empty collection as a side effect. An instance whose list was never
         // read or assigned produces no CodigosSucursal key at all. One whose list was read once
         // produces the key with an empty list.
         if ( gxTv_SdtSDTNUC007_Codigossucursal != null )
         {
            // Passes the field itself, so the JSON writer receives the same collection instance
            // the property exposes, not a copy made here.
            AddObjectProperty("CodigosSucursal", gxTv_SdtSDTNUC007_Codigossucursal, false);
         }
         // From here on every field is written unconditionally through its getter. Unset string
         // fields appear as empty strings, numbers as 0 and flags as false, with no omission of
         // defaults as for the collection above.
         AddObjectProperty("EmpBase64PDF", gxTpr_Empbase64pdf, false);
         AddObjectProperty("EmpBase64QRCode", gxTpr_Empbase64qrcode, false);
         AddObjectProperty("EmpCFEDatosAvanzados", gxTpr_Empcfedatosavanzados, false);
         AddObjectProperty("EmpChaveAcesso", gxTpr_Empchaveacesso, false);
         AddObjectProperty("EmpCidade", gxTpr_Empcidade, false);
         AddObjectProperty("EmpCodDGISucursal", gxTpr_Empcoddgisucursal, false);
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         AddObjectProperty("EmpDepartamento", gxTpr_Empdepartamento, false);
         AddObjectProperty("EmpDirPDF", gxTpr_Empdirpdf, false);
         AddObjectProperty("EmpDirXML", gxTpr_Empdirxml, false);
         AddObjectProperty("EmpDomFiscal", gxTpr_Empdomfiscal, false);
         AddObjectProperty("EmpEmailResponsavel", gxTpr_Empemailresponsavel, false);
         AddObjectProperty("EmpEmiInfAdicional", gxTpr_Empemiinfadicional, false);
         AddObjectProperty("EmpEndDorraviaWeb", gxTpr_Empenddorraviaweb, false);
         AddObjectProperty("EmpFormaEnvio", gxTpr_Empformaenvio, false);
         AddObjectProperty("EmpFrmRetXMLEE", gxTpr_Empfrmretxmlee, false);
         AddObjectProperty("EmpGerDirPDF", gxTpr_Empgerdirpdf, false);
         AddObjectProperty("EmpHstInvWeb", gxTpr_Emphstinvweb, false);
         AddObjectProperty("EmpImpColCodigo", gxTpr_Empimpcolcodigo, false);
         AddObjectProperty("EmpImpDadosEmissor", gxTpr_Empimpdadosemissor, false);
         AddObjectProperty("EmpImpEmail", gxTpr_Empimpemail, false);
         AddObjectProperty("EmpImpIndFaturacao", gxTpr_Empimpindfaturacao, false);
         AddObjectProperty("EmpImpNvoFormato", gxTpr_Empimpnvoformato, false);
         AddObjectProperty("EmpImpParceiro", gxTpr_Empimpparceiro, false);
         AddObjectProperty("EmpImpParSoftware", gxTpr_Empimpparsoftware, false);
         AddObjectProperty("EmpImpSitio", gxTpr_Empimpsitio, false);
         AddObjectProperty("EmpImpTipo", gxTpr_Empimptipo, false);
         // EmpLimiteCAE and EmpTxtLimiteCAE are written as two separate keys, one numeric and one
         // string, each read from its own field.
         AddObjectProperty("EmpLimiteCAE", gxTpr_Emplimitecae, false);
         AddObjectProperty("EmpLogo", gxTpr_Emplogo, false);
         AddObjectProperty("EmpLogoTipo", gxTpr_Emplogotipo, false);
         AddObjectProperty("EmpNomComercial", gxTpr_Empnomcomercial, false);
         AddObjectProperty("EmpNomSucursal", gxTpr_Empnomsucursal, false);
         AddObjectProperty("EmpRepImpLogo", gxTpr_Emprepimplogo, false);
         AddObjectProperty("EmpRepImpLogoTipo", gxTpr_Emprepimplogotipo, false);
         AddObjectProperty("EmpRuc", gxTpr_Empruc, false);
         AddObjectProperty("EmpSucEmlImpressao", gxTpr_Empsucemlimpressao, false);
         AddObjectProperty("EmpTelefone", gxTpr_Emptelefone, false);
         AddObjectProperty("EmpTelefone2", gxTpr_Emptelefone2, false);
         AddObjectProperty("EmpTxtLimiteCAE", gxTpr_Emptxtlimitecae, false);
         AddObjectProperty("EmpValidarDadosV15", gxTpr_Empvalidardadosv15, false);
         AddObjectProperty("EmpWebCodigo", gxTpr_Empwebcodigo, false);
         AddObjectProperty("EmpWebLogo", gxTpr_Empweblogo, false);
         AddObjectProperty("EmpWebLogoTipo", gxTpr_Empweblogotipo, false);
         AddObjectProperty("EmpWebRepCodLogo", gxTpr_Empwebrepcodlogo, false);
         AddObjectProperty("EmpWebRepCodRepImpLogo", gxTpr_Empwebrepcodrepimplogo, false);
         AddObjectProperty("EmpWebRepCodWebLogo", gxTpr_Empwebrepcodweblogo, false);
         // The boolean flags close the output, and a default false looks the same in the JSON as
         // an explicitly set false, since no presence check is made.
         AddObjectProperty("EmpWebSincronizar", gxTpr_Empwebsincronizar, false);
         AddObjectProperty("EmpWebSncBoleta", gxTpr_Empwebsncboleta, false);
         AddObjectProperty("EmpWebSncFactura", gxTpr_Empwebsncfactura, false);
         AddObjectProperty("EmpWebSncRemito", gxTpr_Empwebsncremito, false);
         AddObjectProperty("EmpWebSncResguardo", gxTpr_Empwebsncresguardo, false);
         AddObjectProperty("EmpWebSncTicket", gxTpr_Empwebsncticket, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// SoapElement and XmlArray both use CodigosSucursal as the wrapper name, and XmlArrayItem
      /// names each entry CodSucItem. With IsNullable false, null entries are left out of the XML
      /// rather than written as nil elements.
      /// </summary>
      [SoapElement(ElementName="CodigosSucursal" )]
      [XmlArray(ElementName="CodigosSucursal"  )]
      [XmlArrayItemAttribute(ElementName="CodSucItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTNUC007_CodSucItem> gxTpr_Codigossucursal
      {
         // The getter never returns null. On first read it builds an empty collection from the
         // stored context and the item type name SDTNUC007.CodSucItem, then keeps it in the field.
         // Later reads return that same instance, so changes made through it persist. Because
         // XmlSerializer reads through this getter, the serialized XML carries the CodigosSucursal
         // wrapper even when the list is empty.
         get {
            if ( gxTv_SdtSDTNUC007_Codigossucursal == null )
            {
               gxTv_SdtSDTNUC007_Codigossucursal = new GXBaseCollection<SdtSDTNUC007_CodSucItem>( context, "SDTNUC007.CodSucItem", "");
            }
            return gxTv_SdtSDTNUC007_Codigossucursal ;
         }
         // Assigning replaces the whole collection and reports Codigossucursal to SetDirty. Null
         // is accepted: the next read then builds a fresh empty collection, while ToJSON called
         // before that read omits the key.
         set {
            gxTv_SdtSDTNUC007_Codigossucursal = value;
            SetDirty("Codigossucursal");
         }
      }

      /// <summary>
      /// Pattern shared by every property below: the getter returns the backing field as it is. The
      /// setter stores the value with no trimming, length or null check, then passes the name to
      /// SetDirty in the form Emp followed by lower case. Setting null leaves the field null and
      /// undoes the empty-string default the constructors establish.
      /// </summary>
      [SoapElement(ElementName="EmpBase64PDF" )]
      [XmlElement(ElementName="EmpBase64PDF"  )]
      public string gxTpr_Empbase64pdf
      {
         get {
            return gxTv_SdtSDTNUC007_Empbase64pdf ;
         }
         // SetDirty is called even when the new value equals the old one, because no comparison is
         // made.
         set {
            gxTv_SdtSDTNUC007_Empbase64pdf = value;
            SetDirty("Empbase64pdf");
         }
      }

      [SoapElement(ElementName="EmpBase64QRCode" )]
      [XmlElement(ElementName="EmpBase64QRCode"  )]
      public string gxTpr_Empbase64qrcode
      {
         get {
            return gxTv_SdtSDTNUC007_Empbase64qrcode ;
         }
         set {
            gxTv_SdtSDTNUC007_Empbase64qrcode = value;
            SetDirty("Empbase64qrcode");
         }
      }

      [SoapElement(ElementName="EmpCFEDatosAvanzados" )]
      [XmlElement(ElementName="EmpCFEDatosAvanzados"  )]
      public string gxTpr_Empcfedatosavanzados
      {
         get {
            return gxTv_SdtSDTNUC007_Empcfedatosavanzados ;
         }
         set {
            gxTv_SdtSDTNUC007_Empcfedatosavanzados = value;
            SetDirty("Empcfedatosavanzados");
         }
      }

      [SoapElement(ElementName="EmpChaveAcesso" )]
      [XmlElement(ElementName="EmpChaveAcesso"  )]
      public string gxTpr_Empchaveacesso
      {
         get {
            return gxTv_SdtSDTNUC007_Empchaveacesso ;
         }
         set {
            gxTv_SdtSDTNUC007_Empchaveacesso = value;
            SetDirty("Empchaveacesso");
         }
      }

      [SoapElement(ElementName="EmpCidade" )]
      [XmlElement(ElementName="EmpCidade"  )]
      public string gxTpr_Empcidade
      {
         get {
            return gxTv_SdtSDTNUC007_Empcidade ;
         }
         set {
            gxTv_SdtSDTNUC007_Empcidade = value;
            SetDirty("Empcidade");
         }
      }

      /// <summary>
      /// EmpCodDGISucursal is a short, so values must fit between -32768 and 32767. Unlike the
      /// string fields it gets no explicit start value and is 0 under either constructor.
      /// </summary>
      [SoapElement(ElementName="EmpCodDGISucursal" )]
      [XmlElement(ElementName="EmpCodDGISucursal"  )]
      public short gxTpr_Empcoddgisucursal
      {
         get {
            return gxTv_SdtSDTNUC007_Empcoddgisucursal ;
         }
         set {
            gxTv_SdtSDTNUC007_Empcoddgisucursal = value;
            SetDirty("Empcoddgisucursal");
         }
      }

      /// <summary>
      /// EmpCodigo is a 64-bit long starting at 0, so a 0 cannot be told apart from a value that
      /// was never assigned.
      /// </summary>
      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTNUC007_Empcodigo ;
         }
         set {
            gxTv_SdtSDTNUC007_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      [SoapElement(ElementName="EmpDepartamento" )]
      [XmlElement(ElementName="EmpDepartamento"  )]
      public string gxTpr_Empdepartamento
      {
         get {
            return gxTv_SdtSDTNUC007_Empdepartamento ;
         }
         set {
            gxTv_SdtSDTNUC007_Empdepartamento = value;
            SetDirty("Empdepartamento");
         }
      }

      [SoapElement(ElementName="EmpDirPDF" )]
      [XmlElement(ElementName="EmpDirPDF"  )]
      public string gxTpr_Empdirpdf
      {
         get {
            return gxTv_SdtSDTNUC007_Empdirpdf ;
         }
         set {
            gxTv_SdtSDTNUC007_Empdirpdf = value;
            SetDirty("Empdirpdf");
         }
      }

      [SoapElement(ElementName="EmpDirXML" )]
      [XmlElement(ElementName="EmpDirXML"  )]
      public string gxTpr_Empdirxml
      {
         get {
            return gxTv_SdtSDTNUC007_Empdirxml ;
         }
         set {
            gxTv_SdtSDTNUC007_Empdirxml = value;
            SetDirty("Empdirxml");
         }
      }

      [SoapElement(ElementName="EmpDomFiscal" )]
      [XmlElement(ElementName="EmpDomFiscal"  )]
      public string gxTpr_Empdomfiscal
      {
         get {
            return gxTv_SdtSDTNUC007_Empdomfiscal ;
         }
         set {
            gxTv_SdtSDTNUC007_Empdomfiscal = value;
            SetDirty("Empdomfiscal");
         }
      }

      [SoapElement(ElementName="EmpEmailResponsavel" )]
      [XmlElement(ElementName="EmpEmailResponsavel"  )]
      public string gxTpr_Empemailresponsavel
      {
         get {
            return gxTv_SdtSDTNUC007_Empemailresponsavel ;
         }
         set {
            gxTv_SdtSDTNUC007_Empemailresponsavel = value;
            SetDirty("Empemailresponsavel");
         }
      }

      [SoapElement(ElementName="EmpEmiInfAdicional" )]
      [XmlElement(ElementName="EmpEmiInfAdicional"  )]
      public string gxTpr_Empemiinfadicional
      {
         get {
            return gxTv_SdtSDTNUC007_Empemiinfadicional ;
         }
         set {
            gxTv_SdtSDTNUC007_Empemiinfadicional = value;
            SetDirty("Empemiinfadicional");
         }
      }

      [SoapElement(ElementName="EmpEndDorraviaWeb" )]
      [XmlElement(ElementName="EmpEndDorraviaWeb"  )]
      public string gxTpr_Empenddorraviaweb
      {
         get {
            return gxTv_SdtSDTNUC007_Empenddorraviaweb ;
         }
         set {
            gxTv_SdtSDTNUC007_Empenddorraviaweb = value;
            SetDirty("Empenddorraviaweb");
         }
      }

      [SoapElement(ElementName="EmpFormaEnvio" )]
      [XmlElement(ElementName="EmpFormaEnvio"  )]
      public string gxTpr_Empformaenvio
      {
         get {
            return gxTv_SdtSDTNUC007_Empformaenvio ;
         }
         set {
            gxTv_SdtSDTNUC007_Empformaenvio = value;
            SetDirty("Empformaenvio");
         }
      }

      [SoapElement(ElementName="EmpFrmRetXMLEE" )]
      [XmlElement(ElementName="EmpFrmRetXMLEE"  )]
      public string gxTpr_Empfrmretxmlee
      {
         get {
            return gxTv_SdtSDTNUC007_Empfrmretxmlee ;
         }
         set {
            gxTv_SdtSDTNUC007_Empfrmretxmlee = value;
            SetDirty("Empfrmretxmlee");
         }
      }

      [SoapElement(ElementName="EmpGerDirPDF" )]
      [XmlElement(ElementName="EmpGerDirPDF"  )]
      public string gxTpr_Empgerdirpdf
      {
         get {
            return gxTv_SdtSDTNUC007_Empgerdirpdf ;
         }
         set {
            gxTv_SdtSDTNUC007_Empgerdirpdf = value;
            SetDirty("Empgerdirpdf");
         }
      }

      [SoapElement(ElementName="EmpHstInvWeb" )]
      [XmlElement(ElementName="EmpHstInvWeb"  )]
      public string gxTpr_Emphstinvweb
      {
         get {
            return gxTv_SdtSDTNUC007_Emphstinvweb ;
         }
         set {
            gxTv_SdtSDTNUC007_Emphstinvweb = value;
            SetDirty("Emphstinvweb");
         }
      }

      [SoapElement(ElementName="EmpImpColCodigo" )]
      [XmlElement(ElementName="EmpImpColCodigo"  )]
      public string gxTpr_Empimpcolcodigo
      {
         get {
            return gxTv_SdtSDTNUC007_Empimpcolcodigo ;
         }
         set {
            gxTv_SdtSDTNUC007_Empimpcolcodigo = value;
            SetDirty("Empimpcolcodigo");
         }
      }

      [SoapElement(ElementName="EmpImpDadosEmissor" )]
      [XmlElement(ElementName="EmpImpDadosEmissor"  )]
      public string gxTpr_Empimpdadosemissor
      {
         get {
            return gxTv_SdtSDTNUC007_Empimpdadosemissor ;
         }
         set {
            gxTv_SdtSDTNUC007_Empimpdadosemissor = value;
            SetDirty("Empimpdadosemissor");
         }
      }

      [SoapElement(ElementName="EmpImpEmail" )]
      [XmlElement(ElementName="EmpImpEmail"  )]
      public string gxTpr_Empimpemail
      {
         get {
            return gxTv_SdtSDTNUC007_Empimpemail ;
         }
         set {
            gxTv_SdtSDTNUC007_Empimpemail = value;
            SetDirty("Empimpemail");
         }
      }

      [SoapElement(ElementName="EmpImpIndFaturacao" )]
      [XmlElement(ElementName="EmpImpIndFaturacao"  )]
      public string gxTpr_Empimpindfaturacao
      {
         get {
            return gxTv_SdtSDTNUC007_Empimpindfaturacao ;
         }
         set {
            gxTv_SdtSDTNUC007_Empimpindfaturacao = value;
            SetDirty("Empimpindfaturacao");
         }
      }

      [SoapElement(ElementName="EmpImpNvoFormato" )]
      [XmlElement(ElementName="EmpImpNvoFormato"  )]
      public string gxTpr_Empimpnvoformato
      {
         get {
            return gxTv_SdtSDTNUC007_Empimpnvoformato ;
         }
         set {
            gxTv_SdtSDTNUC007_Empimpnvoformato = value;
            SetDirty("Empimpnvoformato");
         }
      }

      [SoapElement(ElementName="EmpImpParceiro" )]
      [XmlElement(ElementName="EmpImpParceiro"  )]
      public string gxTpr_Empimpparceiro
      {
         get {
            return gxTv_SdtSDTNUC007_Empimpparceiro ;
         }
         set {
            gxTv_SdtSDTNUC007_Empimpparceiro = value;
            SetDirty("Empimpparceiro");
         }
      }

      [SoapElement(ElementName="EmpImpParSoftware" )]
      [XmlElement(ElementName="EmpImpParSoftware"  )]
      public string gxTpr_Empimpparsoftware
      {
         get {
            return gxTv_SdtSDTNUC007_Empimpparsoftware ;
         }
         set {
            gxTv_SdtSDTNUC007_Empimpparsoftware = value;
            SetDirty("Empimpparsoftware");
         }
      }

      [SoapElement(ElementName="EmpImpSitio" )]
      [XmlElement(ElementName="EmpImpSitio"  )]
      public string gxTpr_Empimpsitio
      {
         get {
            return gxTv_SdtSDTNUC007_Empimpsitio ;
         }
         set {
            gxTv_SdtSDTNUC007_Empimpsitio = value;
            SetDirty("Empimpsitio");
         }
      }

      [SoapElement(ElementName="EmpImpTipo" )]
      [XmlElement(ElementName="EmpImpTipo"  )]
      public short gxTpr_Empimptipo
      {
         get {
            return gxTv_SdtSDTNUC007_Empimptipo ;
         }
         set {
            gxTv_SdtSDTNUC007_Empimptipo = value;
            SetDirty("Empimptipo");
         }
      }

      /// <summary>
      /// EmpLimiteCAE is the only int field, with range -2147483648 to 2147483647, and sits beside
      /// the string EmpTxtLimiteCAE. The two are stored independently and nothing here keeps them
      /// consistent.
      /// </summary>
      [SoapElement(ElementName="EmpLimiteCAE" )]
      [XmlElement(ElementName="EmpLimiteCAE"  )]
      public int gxTpr_Emplimitecae
      {
         get {
            return gxTv_SdtSDTNUC007_Emplimitecae ;
         }
         set {
            gxTv_SdtSDTNUC007_Emplimitecae = value;
            SetDirty("Emplimitecae");
         }
      }

      /// <summary>
      /// EmpLogo and the other long fields ending in Logo are held as plain numbers next to short
      /// fields ending in LogoTipo. This class pairs them only by name and keeps no link between
      /// their values.
      /// </summary>
      [SoapElement(ElementName="EmpLogo" )]
      [XmlElement(ElementName="EmpLogo"  )]
      public long gxTpr_Emplogo
      {
         get {
            return gxTv_SdtSDTNUC007_Emplogo ;
         }
         set {
            gxTv_SdtSDTNUC007_Emplogo = value;
            SetDirty("Emplogo");
         }
      }

      /// <summary>
      /// Short fields such as EmpLogoTipo hold codes in -32768 to 32767 and start at 0. What each
      /// code means is not decided in this class.
      /// </summary>
      [SoapElement(ElementName="EmpLogoTipo" )]
      [XmlElement(ElementName="EmpLogoTipo"  )]
      public short gxTpr_Emplogotipo
      {
         get {
            return gxTv_SdtSDTNUC007_Emplogotipo ;
         }
         set {
            gxTv_SdtSDTNUC007_Emplogotipo = value;
            SetDirty("Emplogotipo");
         }
      }

      [SoapElement(ElementName="EmpNomComercial" )]
      [XmlElement(ElementName="EmpNomComercial"  )]
      public string gxTpr_Empnomcomercial
      {
         get {
            return gxTv_SdtSDTNUC007_Empnomcomercial ;
         }
         set {
            gxTv_SdtSDTNUC007_Empnomcomercial = value;
            SetDirty("Empnomcomercial");
         }
      }

      [SoapElement(ElementName="EmpNomSucursal" )]
      [XmlElement(ElementName="EmpNomSucursal"  )]
      public string gxTpr_Empnomsucursal
      {
         get {
            return gxTv_SdtSDTNUC007_Empnomsucursal ;
         }
         set {
            gxTv_SdtSDTNUC007_Empnomsucursal = value;
            SetDirty("Empnomsucursal");
         }
      }

      [SoapElement(ElementName="EmpRepImpLogo" )]
      [XmlElement(ElementName="EmpRepImpLogo"  )]
      public long gxTpr_Emprepimplogo
      {
         get {
            return gxTv_SdtSDTNUC007_Emprepimplogo ;
         }
         set {
            gxTv_SdtSDTNUC007_Emprepimplogo = value;
            SetDirty("Emprepimplogo");
         }
      }

      [SoapElement(ElementName="EmpRepImpLogoTipo" )]
      [XmlElement(ElementName="EmpRepImpLogoTipo"  )]
      public short gxTpr_Emprepimplogotipo
      {
         get {
            return gxTv_SdtSDTNUC007_Emprepimplogotipo ;
         }
         set {
            gxTv_SdtSDTNUC007_Emprepimplogotipo = value;
            SetDirty("Emprepimplogotipo");
         }
      }

      [SoapElement(ElementName="EmpRuc" )]
      [XmlElement(ElementName="EmpRuc"  )]
      public string gxTpr_Empruc
      {
         get {
            return gxTv_SdtSDTNUC007_Empruc ;
         }
         set {
            gxTv_SdtSDTNUC007_Empruc = value;
            SetDirty("Empruc");
         }
      }

      [SoapElement(ElementName="EmpSucEmlImpressao" )]
      [XmlElement(ElementName="EmpSucEmlImpressao"  )]
      public string gxTpr_Empsucemlimpressao
      {
         get {
            return gxTv_SdtSDTNUC007_Empsucemlimpressao ;
         }
         set {
            gxTv_SdtSDTNUC007_Empsucemlimpressao = value;
            SetDirty("Empsucemlimpressao");
         }
      }

      [SoapElement(ElementName="EmpTelefone" )]
      [XmlElement(ElementName="EmpTelefone"  )]
      public string gxTpr_Emptelefone
      {
         get {
            return gxTv_SdtSDTNUC007_Emptelefone ;
         }
         set {
            gxTv_SdtSDTNUC007_Emptelefone = value;
            SetDirty("Emptelefone");
         }
      }

      [SoapElement(ElementName="EmpTelefone2" )]
      [XmlElement(ElementName="EmpTelefone2"  )]
      public string gxTpr_Emptelefone2
      {
         get {
            return gxTv_SdtSDTNUC007_Emptelefone2 ;
         }
         set {
            gxTv_SdtSDTNUC007_Emptelefone2 = value;
            SetDirty("Emptelefone2");
         }
      }

      [SoapElement(ElementName="EmpTxtLimiteCAE" )]
      [XmlElement(ElementName="EmpTxtLimiteCAE"  )]
      public string gxTpr_Emptxtlimitecae
      {
         get {
            return gxTv_SdtSDTNUC007_Emptxtlimitecae ;
         }
         set {
            gxTv_SdtSDTNUC007_Emptxtlimitecae = value;
            SetDirty("Emptxtlimitecae");
         }
      }

      [SoapElement(ElementName="EmpValidarDadosV15" )]
      [XmlElement(ElementName="EmpValidarDadosV15"  )]
      public string gxTpr_Empvalidardadosv15
      {
         get {
            return gxTv_SdtSDTNUC007_Empvalidardadosv15 ;
         }
         set {
            gxTv_SdtSDTNUC007_Empvalidardadosv15 = value;
            SetDirty("Empvalidardadosv15");
         }
      }

      /// <summary>
      /// EmpWebCodigo is a long kept apart from EmpCodigo, and setting one never updates the other.
      /// </summary>
      [SoapElement(ElementName="EmpWebCodigo" )]
      [XmlElement(ElementName="EmpWebCodigo"  )]
      public long gxTpr_Empwebcodigo
      {
         get {
            return gxTv_SdtSDTNUC007_Empwebcodigo ;
         }
         set {
            gxTv_SdtSDTNUC007_Empwebcodigo = value;
            SetDirty("Empwebcodigo");
         }
      }

      [SoapElement(ElementName="EmpWebLogo" )]
      [XmlElement(ElementName="EmpWebLogo"  )]
      public long gxTpr_Empweblogo
      {
         get {
            return gxTv_SdtSDTNUC007_Empweblogo ;
         }
         set {
            gxTv_SdtSDTNUC007_Empweblogo = value;
            SetDirty("Empweblogo");
         }
      }

      [SoapElement(ElementName="EmpWebLogoTipo" )]
      [XmlElement(ElementName="EmpWebLogoTipo"  )]
      public short gxTpr_Empweblogotipo
      {
         get {
            return gxTv_SdtSDTNUC007_Empweblogotipo ;
         }
         set {
            gxTv_SdtSDTNUC007_Empweblogotipo = value;
            SetDirty("Empweblogotipo");
         }
      }

      [SoapElement(ElementName="EmpWebRepCodLogo" )]
      [XmlElement(ElementName="EmpWebRepCodLogo"  )]
      public long gxTpr_Empwebrepcodlogo
      {
         get {
            return gxTv_SdtSDTNUC007_Empwebrepcodlogo ;
         }
         set {
            gxTv_SdtSDTNUC007_Empwebrepcodlogo = value;
            SetDirty("Empwebrepcodlogo");
         }
      }

      [SoapElement(ElementName="EmpWebRepCodRepImpLogo" )]
      [XmlElement(ElementName="EmpWebRepCodRepImpLogo"  )]
      public long gxTpr_Empwebrepcodrepimplogo
      {
         get {
            return gxTv_SdtSDTNUC007_Empwebrepcodrepimplogo ;
         }
         set {
            gxTv_SdtSDTNUC007_Empwebrepcodrepimplogo = value;
            SetDirty("Empwebrepcodrepimplogo");
         }
      }

      [SoapElement(ElementName="EmpWebRepCodWebLogo" )]
      [XmlElement(ElementName="EmpWebRepCodWebLogo"  )]
      public long gxTpr_Empwebrepcodweblogo
      {
         get {
            return gxTv_SdtSDTNUC007_Empwebrepcodweblogo ;
         }
         set {
            gxTv_SdtSDTNUC007_Empwebrepcodweblogo = value;
            SetDirty("Empwebrepcodweblogo");
         }
      }

      /// <summary>
      /// EmpWebSincronizar and the five EmpWebSnc flags after it are independent booleans that
      /// default to false. Setting the first does not change the others, and no rule here ties them
      /// together.
      /// </summary>
      [SoapElement(ElementName="EmpWebSincronizar" )]
      [XmlElement(ElementName="EmpWebSincronizar"  )]
      public bool gxTpr_Empwebsincronizar
      {
         get {
            return gxTv_SdtSDTNUC007_Empwebsincronizar ;
         }
         set {
            gxTv_SdtSDTNUC007_Empwebsincronizar = value;
            SetDirty("Empwebsincronizar");
         }
      }

      [SoapElement(ElementName="EmpWebSncBoleta" )]
      [XmlElement(ElementName="EmpWebSncBoleta"  )]
      public bool gxTpr_Empwebsncboleta
      {
         get {
            return gxTv_SdtSDTNUC007_Empwebsncboleta ;
         }
         set {
            gxTv_SdtSDTNUC007_Empwebsncboleta = value;
            SetDirty("Empwebsncboleta");
         }
      }

      [SoapElement(ElementName="EmpWebSncFactura" )]
      [XmlElement(ElementName="EmpWebSncFactura"  )]
      public bool gxTpr_Empwebsncfactura
      {
         get {
            return gxTv_SdtSDTNUC007_Empwebsncfactura ;
         }
         set {
            gxTv_SdtSDTNUC007_Empwebsncfactura = value;
            SetDirty("Empwebsncfactura");
         }
      }

      [SoapElement(ElementName="EmpWebSncRemito" )]
      [XmlElement(ElementName="EmpWebSncRemito"  )]
      public bool gxTpr_Empwebsncremito
      {
         get {
            return gxTv_SdtSDTNUC007_Empwebsncremito ;
         }
         set {
            gxTv_SdtSDTNUC007_Empwebsncremito = value;
            SetDirty("Empwebsncremito");
         }
      }

      [SoapElement(ElementName="EmpWebSncResguardo" )]
      [XmlElement(ElementName="EmpWebSncResguardo"  )]
      public bool gxTpr_Empwebsncresguardo
      {
         get {
            return gxTv_SdtSDTNUC007_Empwebsncresguardo ;
         }
         set {
            gxTv_SdtSDTNUC007_Empwebsncresguardo = value;
            SetDirty("Empwebsncresguardo");
         }
      }

      /// <summary>
      /// As with every setter, SetDirty receives the name with only the first letter upper-case,
      /// here Empwebsncticket, while the XML and JSON name is EmpWebSncTicket.
      /// </summary>
      [SoapElement(ElementName="EmpWebSncTicket" )]
      [XmlElement(ElementName="EmpWebSncTicket"  )]
      public bool gxTpr_Empwebsncticket
      {
         get {
            return gxTv_SdtSDTNUC007_Empwebsncticket ;
         }
         set {
            gxTv_SdtSDTNUC007_Empwebsncticket = value;
            SetDirty("Empwebsncticket");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the 32 string fields to empty strings and leaves the numeric and boolean
      /// fields, the collection and the context untouched. The context constructor calls it on a
      /// new object, where those untouched fields still hold their zero, false or null defaults.
      /// The result then matches the parameterless constructor apart from the stored context. On an
      /// instance already in use it clears the strings but keeps every number, flag and the list.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTNUC007_Empbase64pdf = "";
         gxTv_SdtSDTNUC007_Empbase64qrcode = "";
         gxTv_SdtSDTNUC007_Empcfedatosavanzados = "";
         gxTv_SdtSDTNUC007_Empchaveacesso = "";
         gxTv_SdtSDTNUC007_Empcidade = "";
         gxTv_SdtSDTNUC007_Empdepartamento = "";
         gxTv_SdtSDTNUC007_Empdirpdf = "";
         gxTv_SdtSDTNUC007_Empdirxml = "";
         gxTv_SdtSDTNUC007_Empdomfiscal = "";
         gxTv_SdtSDTNUC007_Empemailresponsavel = "";
         gxTv_SdtSDTNUC007_Empemiinfadicional = "";
         gxTv_SdtSDTNUC007_Empenddorraviaweb = "";
         gxTv_SdtSDTNUC007_Empformaenvio = "";
         gxTv_SdtSDTNUC007_Empfrmretxmlee = "";
         gxTv_SdtSDTNUC007_Empgerdirpdf = "";
         gxTv_SdtSDTNUC007_Emphstinvweb = "";
         gxTv_SdtSDTNUC007_Empimpcolcodigo = "";
         gxTv_SdtSDTNUC007_Empimpdadosemissor = "";
         gxTv_SdtSDTNUC007_Empimpemail = "";
         gxTv_SdtSDTNUC007_Empimpindfaturacao = "";
         gxTv_SdtSDTNUC007_Empimpnvoformato = "";
         gxTv_SdtSDTNUC007_Empimpparceiro = "";
         gxTv_SdtSDTNUC007_Empimpparsoftware = "";
         gxTv_SdtSDTNUC007_Empimpsitio = "";
         gxTv_SdtSDTNUC007_Empnomcomercial = "";
         gxTv_SdtSDTNUC007_Empnomsucursal = "";
         gxTv_SdtSDTNUC007_Empruc = "";
         gxTv_SdtSDTNUC007_Empsucemlimpressao = "";
         gxTv_SdtSDTNUC007_Emptelefone = "";
         gxTv_SdtSDTNUC007_Emptelefone2 = "";
         gxTv_SdtSDTNUC007_Emptxtlimitecae = "";
         gxTv_SdtSDTNUC007_Empvalidardadosv15 = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static and private, so one table is shared by all instances and used only by JsonMap. It
      /// is created on demand and never filled in this class.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Starts null and is created by the property getter on first read. ToJSON relies on this
      /// null state to leave the list out.
      /// </summary>
      protected GXBaseCollection<SdtSDTNUC007_CodSucItem> gxTv_SdtSDTNUC007_Codigossucursal=null ;
      /// <summary>
      /// Both constructor paths give the string fields empty strings, so a getter returns null only
      /// after a caller has set null.
      /// </summary>
      protected string gxTv_SdtSDTNUC007_Empbase64pdf ;
      protected string gxTv_SdtSDTNUC007_Empbase64qrcode ;
      protected string gxTv_SdtSDTNUC007_Empcfedatosavanzados ;
      protected string gxTv_SdtSDTNUC007_Empchaveacesso ;
      protected string gxTv_SdtSDTNUC007_Empcidade ;
      /// <summary>
      /// Numeric and boolean fields get no explicit start value and rely on the language defaults
      /// of 0 and false.
      /// </summary>
      protected short gxTv_SdtSDTNUC007_Empcoddgisucursal ;
      protected long gxTv_SdtSDTNUC007_Empcodigo ;
      protected string gxTv_SdtSDTNUC007_Empdepartamento ;
      protected string gxTv_SdtSDTNUC007_Empdirpdf ;
      protected string gxTv_SdtSDTNUC007_Empdirxml ;
      protected string gxTv_SdtSDTNUC007_Empdomfiscal ;
      protected string gxTv_SdtSDTNUC007_Empemailresponsavel ;
      protected string gxTv_SdtSDTNUC007_Empemiinfadicional ;
      protected string gxTv_SdtSDTNUC007_Empenddorraviaweb ;
      protected string gxTv_SdtSDTNUC007_Empformaenvio ;
      protected string gxTv_SdtSDTNUC007_Empfrmretxmlee ;
      protected string gxTv_SdtSDTNUC007_Empgerdirpdf ;
      protected string gxTv_SdtSDTNUC007_Emphstinvweb ;
      protected string gxTv_SdtSDTNUC007_Empimpcolcodigo ;
      protected string gxTv_SdtSDTNUC007_Empimpdadosemissor ;
      protected string gxTv_SdtSDTNUC007_Empimpemail ;
      protected string gxTv_SdtSDTNUC007_Empimpindfaturacao ;
      protected string gxTv_SdtSDTNUC007_Empimpnvoformato ;
      protected string gxTv_SdtSDTNUC007_Empimpparceiro ;
      protected string gxTv_SdtSDTNUC007_Empimpparsoftware ;
      protected string gxTv_SdtSDTNUC007_Empimpsitio ;
      protected short gxTv_SdtSDTNUC007_Empimptipo ;
      protected int gxTv_SdtSDTNUC007_Emplimitecae ;
      protected long gxTv_SdtSDTNUC007_Emplogo ;
      protected short gxTv_SdtSDTNUC007_Emplogotipo ;
      protected string gxTv_SdtSDTNUC007_Empnomcomercial ;
      protected string gxTv_SdtSDTNUC007_Empnomsucursal ;
      protected long gxTv_SdtSDTNUC007_Emprepimplogo ;
      protected short gxTv_SdtSDTNUC007_Emprepimplogotipo ;
      protected string gxTv_SdtSDTNUC007_Empruc ;
      protected string gxTv_SdtSDTNUC007_Empsucemlimpressao ;
      protected string gxTv_SdtSDTNUC007_Emptelefone ;
      protected string gxTv_SdtSDTNUC007_Emptelefone2 ;
      protected string gxTv_SdtSDTNUC007_Emptxtlimitecae ;
      protected string gxTv_SdtSDTNUC007_Empvalidardadosv15 ;
      protected long gxTv_SdtSDTNUC007_Empwebcodigo ;
      protected long gxTv_SdtSDTNUC007_Empweblogo ;
      protected short gxTv_SdtSDTNUC007_Empweblogotipo ;
      protected long gxTv_SdtSDTNUC007_Empwebrepcodlogo ;
      protected long gxTv_SdtSDTNUC007_Empwebrepcodrepimplogo ;
      protected long gxTv_SdtSDTNUC007_Empwebrepcodweblogo ;
      /// <summary>
      /// The flags are plain bools rather than nullable, so there is no third unset state to carry
      /// through XML or JSON.
      /// </summary>
      protected bool gxTv_SdtSDTNUC007_Empwebsincronizar ;
      protected bool gxTv_SdtSDTNUC007_Empwebsncboleta ;
      protected bool gxTv_SdtSDTNUC007_Empwebsncfactura ;
      protected bool gxTv_SdtSDTNUC007_Empwebsncremito ;
      protected bool gxTv_SdtSDTNUC007_Empwebsncresguardo ;
      protected bool gxTv_SdtSDTNUC007_Empwebsncticket ;
      #endregion
   }
}
