/*
 * Holds fifty-four flat values (forty-seven strings, five shorts and two longs) with no nested
 * objects, serializable to XML, SOAP and JSON under the element names in its attributes. Every
 * value is a protected field behind a gxTpr_ property. Each getter returns the field, and each
 * setter stores the value and then calls SetDirty with the name capitalised only on its first
 * letter. Construction either blanks the strings for XmlSerializer, or stores a context and calls
 * initialize(), which blanks the same strings. ToJSON emits all fifty-four values through the same
 * properties.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTRepImpresa.Empresa")]
   [XmlType(TypeName="SDTRepImpresa.Empresa" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTRepImpresa_Empresa : GxUserType
   {
      /// <summary>
      /// XmlSerializer needs this public parameterless constructor and then fills properties from
      /// the elements it finds. Strings missing from the XML therefore stay empty rather than null,
      /// and missing numbers stay 0. context is not set here.
      /// </summary>
      public SdtSDTRepImpresa_Empresa( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTRepImpresa_Empresa_Empenddorraviaweb = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpadendaabajotot = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpcfeinfadicional = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpcfeitedescricao = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpcolcodigo = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpcolcodigoa5 = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpcotacao = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpdadosemissor = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpdadosemissora5 = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpdescrecacimanetoa5 = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpdescrecacimanetohoja = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpdescrecacimanetorollo110 = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpdesrecitens = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpdestacaradenda = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpdtavencae = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpemail = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpemiinfadicional = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpfonte = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpformatodecimales = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpindfaturacao = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpindfaturacaonofacturable = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpiteretpercinfoadicional = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpmedpagamento = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpmontototal = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpmontototala5 = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpnvoformato = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpparceiro = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpparsoftware = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimppercivaa4 = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimppercivarollo = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimppreunitservico = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpqtdpreservico = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpquaindfaturacao = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimprcpenddstentrega = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimprcpinfadirecep = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimprollocodigo = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpsinaldescrec = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpsitio = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpsubtottopoa5 = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpsubtottopohoja = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpsubtottoporollo110 = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpvalcfereferencia = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpvalorpesovuelto = "";
         gxTv_SdtSDTRepImpresa_Empresa_Emprepimplogobase64 = "";
         gxTv_SdtSDTRepImpresa_Empresa_Emprepimplogofilename = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empruc = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empsite = "";
      }

      /// <summary>
      /// After this runs, the object holds the same field values as one built by the parameterless
      /// constructor, plus the stored context.
      /// </summary>
      public SdtSDTRepImpresa_Empresa( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Always returns null for any string key, because mapper is private and only ever receives a
      /// new, empty Hashtable. Only the first call allocates that table.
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
      /// Walks all fifty-four properties in case-insensitive alphabetical key order and passes each
      /// to AddObjectProperty with false as the third argument. Nothing is skipped, so empty
      /// strings and zeros appear in the JSON too.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("EmpCodDGISucursal", gxTpr_Empcoddgisucursal, false);
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         AddObjectProperty("EmpEndDorraviaWeb", gxTpr_Empenddorraviaweb, false);
         AddObjectProperty("EmpImpAdendaAbajoTot", gxTpr_Empimpadendaabajotot, false);
         AddObjectProperty("EmpImpCFEInfAdicional", gxTpr_Empimpcfeinfadicional, false);
         AddObjectProperty("EmpImpCFEIteDescricao", gxTpr_Empimpcfeitedescricao, false);
         AddObjectProperty("EmpImpColCodigo", gxTpr_Empimpcolcodigo, false);
         AddObjectProperty("EmpImpColCodigoA5", gxTpr_Empimpcolcodigoa5, false);
         AddObjectProperty("EmpImpCotacao", gxTpr_Empimpcotacao, false);
         AddObjectProperty("EmpImpDadosEmissor", gxTpr_Empimpdadosemissor, false);
         AddObjectProperty("EmpImpDadosEmissorA5", gxTpr_Empimpdadosemissora5, false);
         AddObjectProperty("EmpImpDescRecAcimaNetoA5", gxTpr_Empimpdescrecacimanetoa5, false);
         AddObjectProperty("EmpImpDescRecAcimaNetoHoja", gxTpr_Empimpdescrecacimanetohoja, false);
         AddObjectProperty("EmpImpDescRecAcimaNetoRollo110", gxTpr_Empimpdescrecacimanetorollo110, false);
         AddObjectProperty("EmpImpDesRecItens", gxTpr_Empimpdesrecitens, false);
         AddObjectProperty("EmpImpDestacarAdenda", gxTpr_Empimpdestacaradenda, false);
         AddObjectProperty("EmpImpDtaVenCAE", gxTpr_Empimpdtavencae, false);
         AddObjectProperty("EmpImpEmail", gxTpr_Empimpemail, false);
         AddObjectProperty("EmpImpEmiInfAdicional", gxTpr_Empimpemiinfadicional, false);
         AddObjectProperty("EmpImpFonte", gxTpr_Empimpfonte, false);
         AddObjectProperty("EmpImpFormatoDecimales", gxTpr_Empimpformatodecimales, false);
         AddObjectProperty("EmpImpIndFaturacao", gxTpr_Empimpindfaturacao, false);
         AddObjectProperty("EmpImpIndFaturacaoNoFacturable", gxTpr_Empimpindfaturacaonofacturable, false);
         AddObjectProperty("EmpImpIteRetPercInfoAdicional", gxTpr_Empimpiteretpercinfoadicional, false);
         AddObjectProperty("EmpImpMedPagamento", gxTpr_Empimpmedpagamento, false);
         AddObjectProperty("EmpImpMontoTotal", gxTpr_Empimpmontototal, false);
         AddObjectProperty("EmpImpMontoTotalA5", gxTpr_Empimpmontototala5, false);
         AddObjectProperty("EmpImpNvoFormato", gxTpr_Empimpnvoformato, false);
         AddObjectProperty("EmpImpParceiro", gxTpr_Empimpparceiro, false);
         AddObjectProperty("EmpImpParSoftware", gxTpr_Empimpparsoftware, false);
         AddObjectProperty("EmpImpPercIVAA4", gxTpr_Empimppercivaa4, false);
         AddObjectProperty("EmpImpPercIVARollo", gxTpr_Empimppercivarollo, false);
         AddObjectProperty("EmpImpPreUnitServico", gxTpr_Empimppreunitservico, false);
         AddObjectProperty("EmpImpQtdPreServico", gxTpr_Empimpqtdpreservico, false);
         AddObjectProperty("EmpImpQuaIndFaturacao", gxTpr_Empimpquaindfaturacao, false);
         AddObjectProperty("EmpImpRcpEndDstEntrega", gxTpr_Empimprcpenddstentrega, false);
         AddObjectProperty("EmpImpRcpInfAdiRecep", gxTpr_Empimprcpinfadirecep, false);
         AddObjectProperty("EmpImpRolloCodigo", gxTpr_Empimprollocodigo, false);
         AddObjectProperty("EmpImpSinalDescRec", gxTpr_Empimpsinaldescrec, false);
         AddObjectProperty("EmpImpSitio", gxTpr_Empimpsitio, false);
         AddObjectProperty("EmpImpSubTotTopoA5", gxTpr_Empimpsubtottopoa5, false);
         AddObjectProperty("EmpImpSubTotTopoHoja", gxTpr_Empimpsubtottopohoja, false);
         AddObjectProperty("EmpImpSubTotTopoRollo110", gxTpr_Empimpsubtottoporollo110, false);
         AddObjectProperty("EmpImpValCFEReferencia", gxTpr_Empimpvalcfereferencia, false);
         AddObjectProperty("EmpImpValorPesoVuelto", gxTpr_Empimpvalorpesovuelto, false);
         AddObjectProperty("EmpRepImpLogoBase64", gxTpr_Emprepimplogobase64, false);
         // This key is spelled Emprepimplogofilename, lower case after its first letter, unlike
         // its neighbour EmpRepImpLogoBase64. Consumers matching keys exactly must use this
         // spelling.
         AddObjectProperty("Emprepimplogofilename", gxTpr_Emprepimplogofilename, false);
         // EmpResAno, EmpResDia, EmpResMes and EmpResNumero are separate numeric fields, each
         // written on its own. Nothing here combines them.
         AddObjectProperty("EmpResAno", gxTpr_Empresano, false);
         AddObjectProperty("EmpResDia", gxTpr_Empresdia, false);
         AddObjectProperty("EmpResMes", gxTpr_Empresmes, false);
         AddObjectProperty("EmpResNumero", gxTpr_Empresnumero, false);
         AddObjectProperty("EmpRuc", gxTpr_Empruc, false);
         AddObjectProperty("EmpSite", gxTpr_Empsite, false);
         AddObjectProperty("EsqAmbiente", gxTpr_Esqambiente, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// EmpCodDGISucursal is a short, so only -32768 to 32767 fit. A caller holding an int must
      /// cast it, and the default unchecked cast wraps out-of-range numbers: for example, 40000
      /// becomes 40000 - 65536 = -25536.
      /// </summary>
      [SoapElement(ElementName="EmpCodDGISucursal" )]
      [XmlElement(ElementName="EmpCodDGISucursal"  )]
      public short gxTpr_Empcoddgisucursal
      {
         get {
            return gxTv_SdtSDTRepImpresa_Empresa_Empcoddgisucursal ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Empresa_Empcoddgisucursal = value;
            SetDirty("Empcoddgisucursal");
         }
      }

      /// <summary>
      /// EmpCodigo is a long, so values up to 9,223,372,036,854,775,807 fit. Because nothing
      /// initialises it, it reads 0 until set, which cannot be told apart from an explicit 0.
      /// </summary>
      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTRepImpresa_Empresa_Empcodigo ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Empresa_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      /// <summary>
      /// String setters keep whatever they receive, null included. For XML, a null means
      /// XmlSerializer writes no EmpEndDorraviaWeb element at all, while the empty default yields
      /// an empty element.
      /// </summary>
      [SoapElement(ElementName="EmpEndDorraviaWeb" )]
      [XmlElement(ElementName="EmpEndDorraviaWeb"  )]
      public string gxTpr_Empenddorraviaweb
      {
         get {
            return gxTv_SdtSDTRepImpresa_Empresa_Empenddorraviaweb ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Empresa_Empenddorraviaweb = value;
            SetDirty("Empenddorraviaweb");
         }
      }

      [SoapElement(ElementName="EmpImpAdendaAbajoTot" )]
      [XmlElement(ElementName="EmpImpAdendaAbajoTot"  )]
      public string gxTpr_Empimpadendaabajotot
      {
         get {
            return gxTv_SdtSDTRepImpresa_Empresa_Empimpadendaabajotot ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Empresa_Empimpadendaabajotot = value;
            SetDirty("Empimpadendaabajotot");
         }
      }

      /// <summary>
      /// The element name is EmpImpCFEInfAdicional, but the SetDirty name is Empimpcfeinfadicional.
      /// The inner capitals are folded the same way for every property in this class.
      /// </summary>
      [SoapElement(ElementName="EmpImpCFEInfAdicional" )]
      [XmlElement(ElementName="EmpImpCFEInfAdicional"  )]
      public string gxTpr_Empimpcfeinfadicional
      {
         get {
            return gxTv_SdtSDTRepImpresa_Empresa_Empimpcfeinfadicional ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Empresa_Empimpcfeinfadicional = value;
            SetDirty("Empimpcfeinfadicional");
         }
      }

      [SoapElement(ElementName="EmpImpCFEIteDescricao" )]
      [XmlElement(ElementName="EmpImpCFEIteDescricao"  )]
      public string gxTpr_Empimpcfeitedescricao
      {
         get {
            return gxTv_SdtSDTRepImpresa_Empresa_Empimpcfeitedescricao ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Empresa_Empimpcfeitedescricao = value;
            SetDirty("Empimpcfeitedescricao");
         }
      }

      [SoapElement(ElementName="EmpImpColCodigo" )]
      [XmlElement(ElementName="EmpImpColCodigo"  )]
      public string gxTpr_Empimpcolcodigo
      {
         get {
            return gxTv_SdtSDTRepImpresa_Empresa_Empimpcolcodigo ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Empresa_Empimpcolcodigo = value;
            SetDirty("Empimpcolcodigo");
         }
      }

      /// <summary>
      /// EmpImpColCodigo and EmpImpColCodigoA5 are backed by separate fields, so assigning one
      /// never updates the other. The same holds for the other A5, Hoja and Rollo110 variants
      /// below.
      /// </summary>
      [SoapElement(ElementName="EmpImpColCodigoA5" )]
      [XmlElement(ElementName="EmpImpColCodigoA5"  )]
      public string gxTpr_Empimpcolcodigoa5
      {
         get {
            return gxTv_SdtSDTRepImpresa_Empresa_Empimpcolcodigoa5 ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Empresa_Empimpcolcodigoa5 = value;
            SetDirty("Empimpcolcodigoa5");
         }
      }

      [SoapElement(ElementName="EmpImpCotacao" )]
      [XmlElement(ElementName="EmpImpCotacao"  )]
      public string gxTpr_Empimpcotacao
      {
         get {
            return gxTv_SdtSDTRepImpresa_Empresa_Empimpcotacao ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Empresa_Empimpcotacao = value;
            SetDirty("Empimpcotacao");
         }
      }

      /// <summary>
      /// The getter only returns the field, so reading has no side effect. This class has no lazily
      /// built members.
      /// </summary>
      [SoapElement(ElementName="EmpImpDadosEmissor" )]
      [XmlElement(ElementName="EmpImpDadosEmissor"  )]
      public string gxTpr_Empimpdadosemissor
      {
         get {
            return gxTv_SdtSDTRepImpresa_Empresa_Empimpdadosemissor ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Empresa_Empimpdadosemissor = value;
            SetDirty("Empimpdadosemissor");
         }
      }

      [SoapElement(ElementName="EmpImpDadosEmissorA5" )]
      [XmlElement(ElementName="EmpImpDadosEmissorA5"  )]
      public string gxTpr_Empimpdadosemissora5
      {
         get {
            return gxTv_SdtSDTRepImpresa_Empresa_Empimpdadosemissora5 ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Empresa_Empimpdadosemissora5 = value;
            SetDirty("Empimpdadosemissora5");
         }
      }

      /// <summary>
      /// The three EmpImpDescRecAcimaNeto values differ only by suffix. Each suffix appears in the
      /// element name, the JSON key and the SetDirty name, and these three spellings change
      /// together only if edited together.
      /// </summary>
      [SoapElement(ElementName="EmpImpDescRecAcimaNetoA5" )]
      [XmlElement(ElementName="EmpImpDescRecAcimaNetoA5"  )]
      public string gxTpr_Empimpdescrecacimanetoa5
      {
         get {
            return gxTv_SdtSDTRepImpresa_Empresa_Empimpdescrecacimanetoa5 ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Empresa_Empimpdescrecacimanetoa5 = value;
            SetDirty("Empimpdescrecacimanetoa5");
         }
      }

      [SoapElement(ElementName="EmpImpDescRecAcimaNetoHoja" )]
      [XmlElement(ElementName="EmpImpDescRecAcimaNetoHoja"  )]
      public string gxTpr_Empimpdescrecacimanetohoja
      {
         get {
            return gxTv_SdtSDTRepImpresa_Empresa_Empimpdescrecacimanetohoja ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Empresa_Empimpdescrecacimanetohoja = value;
            SetDirty("Empimpdescrecacimanetohoja");
         }
      }

      [SoapElement(ElementName="EmpImpDescRecAcimaNetoRollo110" )]
      [XmlElement(ElementName="EmpImpDescRecAcimaNetoRollo110"  )]
      public string gxTpr_Empimpdescrecacimanetorollo110
      {
         get {
            return gxTv_SdtSDTRepImpresa_Empresa_Empimpdescrecacimanetorollo110 ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Empresa_Empimpdescrecacimanetorollo110 = value;
            SetDirty("Empimpdescrecacimanetorollo110");
         }
      }

      [SoapElement(ElementName="EmpImpDesRecItens" )]
      [XmlElement(ElementName="EmpImpDesRecItens"  )]
      public string gxTpr_Empimpdesrecitens
      {
         get {
            return gxTv_SdtSDTRepImpresa_Empresa_Empimpdesrecitens ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Empresa_Empimpdesrecitens = value;
            SetDirty("Empimpdesrecitens");
         }
      }

      [SoapElement(ElementName="EmpImpDestacarAdenda" )]
      [XmlElement(ElementName="EmpImpDestacarAdenda"  )]
      public string gxTpr_Empimpdestacaradenda
      {
         get {
            return gxTv_SdtSDTRepImpresa_Empresa_Empimpdestacaradenda ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Empresa_Empimpdestacaradenda = value;
            SetDirty("Empimpdestacaradenda");
         }
      }

      /// <summary>
      /// EmpImpDtaVenCAE is a plain string, stored and returned verbatim. Unlike
      /// Ultimasincronizacao in the item type, it has no date conversion.
      /// </summary>
      [SoapElement(ElementName="EmpImpDtaVenCAE" )]
      [XmlElement(ElementName="EmpImpDtaVenCAE"  )]
      public string gxTpr_Empimpdtavencae
      {
         get {
            return gxTv_SdtSDTRepImpresa_Empresa_Empimpdtavencae ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Empresa_Empimpdtavencae = value;
            SetDirty("Empimpdtavencae");
         }
      }

      [SoapElement(ElementName="EmpImpEmail" )]
      [XmlElement(ElementName="EmpImpEmail"  )]
      public string gxTpr_Empimpemail
      {
         get {
            return gxTv_SdtSDTRepImpresa_Empresa_Empimpemail ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Empresa_Empimpemail = value;
            SetDirty("Empimpemail");
         }
      }

      [SoapElement(ElementName="EmpImpEmiInfAdicional" )]
      [XmlElement(ElementName="EmpImpEmiInfAdicional"  )]
      public string gxTpr_Empimpemiinfadicional
      {
         get {
            return gxTv_SdtSDTRepImpresa_Empresa_Empimpemiinfadicional ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Empresa_Empimpemiinfadicional = value;
            SetDirty("Empimpemiinfadicional");
         }
      }

      [SoapElement(ElementName="EmpImpFonte" )]
      [XmlElement(ElementName="EmpImpFonte"  )]
      public string gxTpr_Empimpfonte
      {
         get {
            return gxTv_SdtSDTRepImpresa_Empresa_Empimpfonte ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Empresa_Empimpfonte = value;
            SetDirty("Empimpfonte");
         }
      }

      /// <summary>
      /// EmpImpFormatoDecimales is also only text. This class does not interpret it and accepts any
      /// string.
      /// </summary>
      [SoapElement(ElementName="EmpImpFormatoDecimales" )]
      [XmlElement(ElementName="EmpImpFormatoDecimales"  )]
      public string gxTpr_Empimpformatodecimales
      {
         get {
            return gxTv_SdtSDTRepImpresa_Empresa_Empimpformatodecimales ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Empresa_Empimpformatodecimales = value;
            SetDirty("Empimpformatodecimales");
         }
      }

      [SoapElement(ElementName="EmpImpIndFaturacao" )]
      [XmlElement(ElementName="EmpImpIndFaturacao"  )]
      public string gxTpr_Empimpindfaturacao
      {
         get {
            return gxTv_SdtSDTRepImpresa_Empresa_Empimpindfaturacao ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Empresa_Empimpindfaturacao = value;
            SetDirty("Empimpindfaturacao");
         }
      }

      /// <summary>
      /// EmpImpIndFaturacaoNoFacturable has its own field, separate from EmpImpIndFaturacao, even
      /// though its element name begins the same way. XML matching uses the full element name.
      /// </summary>
      [SoapElement(ElementName="EmpImpIndFaturacaoNoFacturable" )]
      [XmlElement(ElementName="EmpImpIndFaturacaoNoFacturable"  )]
      public string gxTpr_Empimpindfaturacaonofacturable
      {
         get {
            return gxTv_SdtSDTRepImpresa_Empresa_Empimpindfaturacaonofacturable ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Empresa_Empimpindfaturacaonofacturable = value;
            SetDirty("Empimpindfaturacaonofacturable");
         }
      }

      [SoapElement(ElementName="EmpImpIteRetPercInfoAdicional" )]
      [XmlElement(ElementName="EmpImpIteRetPercInfoAdicional"  )]
      public string gxTpr_Empimpiteretpercinfoadicional
      {
         get {
            return gxTv_SdtSDTRepImpresa_Empresa_Empimpiteretpercinfoadicional ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Empresa_Empimpiteretpercinfoadicional = value;
            SetDirty("Empimpiteretpercinfoadicional");
         }
      }

      [SoapElement(ElementName="EmpImpMedPagamento" )]
      [XmlElement(ElementName="EmpImpMedPagamento"  )]
      public string gxTpr_Empimpmedpagamento
      {
         get {
            return gxTv_SdtSDTRepImpresa_Empresa_Empimpmedpagamento ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Empresa_Empimpmedpagamento = value;
            SetDirty("Empimpmedpagamento");
         }
      }

      [SoapElement(ElementName="EmpImpMontoTotal" )]
      [XmlElement(ElementName="EmpImpMontoTotal"  )]
      public string gxTpr_Empimpmontototal
      {
         get {
            return gxTv_SdtSDTRepImpresa_Empresa_Empimpmontototal ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Empresa_Empimpmontototal = value;
            SetDirty("Empimpmontototal");
         }
      }

      [SoapElement(ElementName="EmpImpMontoTotalA5" )]
      [XmlElement(ElementName="EmpImpMontoTotalA5"  )]
      public string gxTpr_Empimpmontototala5
      {
         get {
            return gxTv_SdtSDTRepImpresa_Empresa_Empimpmontototala5 ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Empresa_Empimpmontototala5 = value;
            SetDirty("Empimpmontototala5");
         }
      }

      /// <summary>
      /// The field is assigned before SetDirty is called, so when that call runs the field already
      /// holds the new value.
      /// </summary>
      [SoapElement(ElementName="EmpImpNvoFormato" )]
      [XmlElement(ElementName="EmpImpNvoFormato"  )]
      public string gxTpr_Empimpnvoformato
      {
         get {
            return gxTv_SdtSDTRepImpresa_Empresa_Empimpnvoformato ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Empresa_Empimpnvoformato = value;
            SetDirty("Empimpnvoformato");
         }
      }

      [SoapElement(ElementName="EmpImpParceiro" )]
      [XmlElement(ElementName="EmpImpParceiro"  )]
      public string gxTpr_Empimpparceiro
      {
         get {
            return gxTv_SdtSDTRepImpresa_Empresa_Empimpparceiro ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Empresa_Empimpparceiro = value;
            SetDirty("Empimpparceiro");
         }
      }

      [SoapElement(ElementName="EmpImpParSoftware" )]
      [XmlElement(ElementName="EmpImpParSoftware"  )]
      public string gxTpr_Empimpparsoftware
      {
         get {
            return gxTv_SdtSDTRepImpresa_Empresa_Empimpparsoftware ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Empresa_Empimpparsoftware = value;
            SetDirty("Empimpparsoftware");
         }
      }

      /// <summary>
      /// EmpImpPercIVAA4 and EmpImpPercIVARollo are stored as strings, so the caller's text is kept
      /// exactly, with no numeric check.
      /// </summary>
      [SoapElement(ElementName="EmpImpPercIVAA4" )]
      [XmlElement(ElementName="EmpImpPercIVAA4"  )]
      public string gxTpr_Empimppercivaa4
      {
         get {
            return gxTv_SdtSDTRepImpresa_Empresa_Empimppercivaa4 ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Empresa_Empimppercivaa4 = value;
            SetDirty("Empimppercivaa4");
         }
      }

      [SoapElement(ElementName="EmpImpPercIVARollo" )]
      [XmlElement(ElementName="EmpImpPercIVARollo"  )]
      public string gxTpr_Empimppercivarollo
      {
         get {
            return gxTv_SdtSDTRepImpresa_Empresa_Empimppercivarollo ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Empresa_Empimppercivarollo = value;
            SetDirty("Empimppercivarollo");
         }
      }

      [SoapElement(ElementName="EmpImpPreUnitServico" )]
      [XmlElement(ElementName="EmpImpPreUnitServico"  )]
      public string gxTpr_Empimppreunitservico
      {
         get {
            return gxTv_SdtSDTRepImpresa_Empresa_Empimppreunitservico ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Empresa_Empimppreunitservico = value;
            SetDirty("Empimppreunitservico");
         }
      }

      [SoapElement(ElementName="EmpImpQtdPreServico" )]
      [XmlElement(ElementName="EmpImpQtdPreServico"  )]
      public string gxTpr_Empimpqtdpreservico
      {
         get {
            return gxTv_SdtSDTRepImpresa_Empresa_Empimpqtdpreservico ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Empresa_Empimpqtdpreservico = value;
            SetDirty("Empimpqtdpreservico");
         }
      }

      [SoapElement(ElementName="EmpImpQuaIndFaturacao" )]
      [XmlElement(ElementName="EmpImpQuaIndFaturacao"  )]
      public string gxTpr_Empimpquaindfaturacao
      {
         get {
            return gxTv_SdtSDTRepImpresa_Empresa_Empimpquaindfaturacao ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Empresa_Empimpquaindfaturacao = value;
            SetDirty("Empimpquaindfaturacao");
         }
      }

      [SoapElement(ElementName="EmpImpRcpEndDstEntrega" )]
      [XmlElement(ElementName="EmpImpRcpEndDstEntrega"  )]
      public string gxTpr_Empimprcpenddstentrega
      {
         get {
            return gxTv_SdtSDTRepImpresa_Empresa_Empimprcpenddstentrega ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Empresa_Empimprcpenddstentrega = value;
            SetDirty("Empimprcpenddstentrega");
         }
      }

      [SoapElement(ElementName="EmpImpRcpInfAdiRecep" )]
      [XmlElement(ElementName="EmpImpRcpInfAdiRecep"  )]
      public string gxTpr_Empimprcpinfadirecep
      {
         get {
            return gxTv_SdtSDTRepImpresa_Empresa_Empimprcpinfadirecep ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Empresa_Empimprcpinfadirecep = value;
            SetDirty("Empimprcpinfadirecep");
         }
      }

      [SoapElement(ElementName="EmpImpRolloCodigo" )]
      [XmlElement(ElementName="EmpImpRolloCodigo"  )]
      public string gxTpr_Empimprollocodigo
      {
         get {
            return gxTv_SdtSDTRepImpresa_Empresa_Empimprollocodigo ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Empresa_Empimprollocodigo = value;
            SetDirty("Empimprollocodigo");
         }
      }

      [SoapElement(ElementName="EmpImpSinalDescRec" )]
      [XmlElement(ElementName="EmpImpSinalDescRec"  )]
      public string gxTpr_Empimpsinaldescrec
      {
         get {
            return gxTv_SdtSDTRepImpresa_Empresa_Empimpsinaldescrec ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Empresa_Empimpsinaldescrec = value;
            SetDirty("Empimpsinaldescrec");
         }
      }

      /// <summary>
      /// EmpImpSitio and EmpSite are different fields with different element names, and they share
      /// no value.
      /// </summary>
      [SoapElement(ElementName="EmpImpSitio" )]
      [XmlElement(ElementName="EmpImpSitio"  )]
      public string gxTpr_Empimpsitio
      {
         get {
            return gxTv_SdtSDTRepImpresa_Empresa_Empimpsitio ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Empresa_Empimpsitio = value;
            SetDirty("Empimpsitio");
         }
      }

      [SoapElement(ElementName="EmpImpSubTotTopoA5" )]
      [XmlElement(ElementName="EmpImpSubTotTopoA5"  )]
      public string gxTpr_Empimpsubtottopoa5
      {
         get {
            return gxTv_SdtSDTRepImpresa_Empresa_Empimpsubtottopoa5 ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Empresa_Empimpsubtottopoa5 = value;
            SetDirty("Empimpsubtottopoa5");
         }
      }

      [SoapElement(ElementName="EmpImpSubTotTopoHoja" )]
      [XmlElement(ElementName="EmpImpSubTotTopoHoja"  )]
      public string gxTpr_Empimpsubtottopohoja
      {
         get {
            return gxTv_SdtSDTRepImpresa_Empresa_Empimpsubtottopohoja ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Empresa_Empimpsubtottopohoja = value;
            SetDirty("Empimpsubtottopohoja");
         }
      }

      [SoapElement(ElementName="EmpImpSubTotTopoRollo110" )]
      [XmlElement(ElementName="EmpImpSubTotTopoRollo110"  )]
      public string gxTpr_Empimpsubtottoporollo110
      {
         get {
            return gxTv_SdtSDTRepImpresa_Empresa_Empimpsubtottoporollo110 ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Empresa_Empimpsubtottoporollo110 = value;
            SetDirty("Empimpsubtottoporollo110");
         }
      }

      [SoapElement(ElementName="EmpImpValCFEReferencia" )]
      [XmlElement(ElementName="EmpImpValCFEReferencia"  )]
      public string gxTpr_Empimpvalcfereferencia
      {
         get {
            return gxTv_SdtSDTRepImpresa_Empresa_Empimpvalcfereferencia ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Empresa_Empimpvalcfereferencia = value;
            SetDirty("Empimpvalcfereferencia");
         }
      }

      [SoapElement(ElementName="EmpImpValorPesoVuelto" )]
      [XmlElement(ElementName="EmpImpValorPesoVuelto"  )]
      public string gxTpr_Empimpvalorpesovuelto
      {
         get {
            return gxTv_SdtSDTRepImpresa_Empresa_Empimpvalorpesovuelto ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Empresa_Empimpvalorpesovuelto = value;
            SetDirty("Empimpvalorpesovuelto");
         }
      }

      /// <summary>
      /// EmpRepImpLogoBase64 is an ordinary string held as given. It is neither decoded nor
      /// length-checked here, and ToJSON always includes it.
      /// </summary>
      [SoapElement(ElementName="EmpRepImpLogoBase64" )]
      [XmlElement(ElementName="EmpRepImpLogoBase64"  )]
      public string gxTpr_Emprepimplogobase64
      {
         get {
            return gxTv_SdtSDTRepImpresa_Empresa_Emprepimplogobase64 ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Empresa_Emprepimplogobase64 = value;
            SetDirty("Emprepimplogobase64");
         }
      }

      [SoapElement(ElementName="Emprepimplogofilename" )]
      [XmlElement(ElementName="Emprepimplogofilename"  )]
      public string gxTpr_Emprepimplogofilename
      {
         get {
            return gxTv_SdtSDTRepImpresa_Empresa_Emprepimplogofilename ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Empresa_Emprepimplogofilename = value;
            SetDirty("Emprepimplogofilename");
         }
      }

      /// <summary>
      /// These shorts accept any value in the short range; for instance, -5 or 500 is stored
      /// unchanged.
      /// </summary>
      [SoapElement(ElementName="EmpResAno" )]
      [XmlElement(ElementName="EmpResAno"  )]
      public short gxTpr_Empresano
      {
         get {
            return gxTv_SdtSDTRepImpresa_Empresa_Empresano ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Empresa_Empresano = value;
            SetDirty("Empresano");
         }
      }

      [SoapElement(ElementName="EmpResDia" )]
      [XmlElement(ElementName="EmpResDia"  )]
      public short gxTpr_Empresdia
      {
         get {
            return gxTv_SdtSDTRepImpresa_Empresa_Empresdia ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Empresa_Empresdia = value;
            SetDirty("Empresdia");
         }
      }

      [SoapElement(ElementName="EmpResMes" )]
      [XmlElement(ElementName="EmpResMes"  )]
      public short gxTpr_Empresmes
      {
         get {
            return gxTv_SdtSDTRepImpresa_Empresa_Empresmes ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Empresa_Empresmes = value;
            SetDirty("Empresmes");
         }
      }

      /// <summary>
      /// EmpResNumero is a long like EmpCodigo. The two are independent fields that both start at
      /// 0.
      /// </summary>
      [SoapElement(ElementName="EmpResNumero" )]
      [XmlElement(ElementName="EmpResNumero"  )]
      public long gxTpr_Empresnumero
      {
         get {
            return gxTv_SdtSDTRepImpresa_Empresa_Empresnumero ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Empresa_Empresnumero = value;
            SetDirty("Empresnumero");
         }
      }

      /// <summary>
      /// EmpRuc is a string with no format or length check. Leading zeros, as in "0123", are
      /// preserved, which a numeric field would drop.
      /// </summary>
      [SoapElement(ElementName="EmpRuc" )]
      [XmlElement(ElementName="EmpRuc"  )]
      public string gxTpr_Empruc
      {
         get {
            return gxTv_SdtSDTRepImpresa_Empresa_Empruc ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Empresa_Empruc = value;
            SetDirty("Empruc");
         }
      }

      [SoapElement(ElementName="EmpSite" )]
      [XmlElement(ElementName="EmpSite"  )]
      public string gxTpr_Empsite
      {
         get {
            return gxTv_SdtSDTRepImpresa_Empresa_Empsite ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Empresa_Empsite = value;
            SetDirty("Empsite");
         }
      }

      [SoapElement(ElementName="EsqAmbiente" )]
      [XmlElement(ElementName="EsqAmbiente"  )]
      public short gxTpr_Esqambiente
      {
         get {
            return gxTv_SdtSDTRepImpresa_Empresa_Esqambiente ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Empresa_Esqambiente = value;
            SetDirty("Esqambiente");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Blanks exactly the forty-seven string fields listed in the parameterless constructor, in
      /// the same order. The seven numeric fields keep their values, so this is not a full reset of
      /// a used instance.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTRepImpresa_Empresa_Empenddorraviaweb = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpadendaabajotot = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpcfeinfadicional = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpcfeitedescricao = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpcolcodigo = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpcolcodigoa5 = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpcotacao = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpdadosemissor = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpdadosemissora5 = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpdescrecacimanetoa5 = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpdescrecacimanetohoja = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpdescrecacimanetorollo110 = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpdesrecitens = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpdestacaradenda = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpdtavencae = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpemail = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpemiinfadicional = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpfonte = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpformatodecimales = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpindfaturacao = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpindfaturacaonofacturable = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpiteretpercinfoadicional = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpmedpagamento = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpmontototal = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpmontototala5 = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpnvoformato = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpparceiro = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpparsoftware = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimppercivaa4 = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimppercivarollo = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimppreunitservico = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpqtdpreservico = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpquaindfaturacao = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimprcpenddstentrega = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimprcpinfadirecep = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimprollocodigo = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpsinaldescrec = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpsitio = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpsubtottopoa5 = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpsubtottopohoja = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpsubtottoporollo110 = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpvalcfereferencia = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpvalorpesovuelto = "";
         gxTv_SdtSDTRepImpresa_Empresa_Emprepimplogobase64 = "";
         gxTv_SdtSDTRepImpresa_Empresa_Emprepimplogofilename = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empruc = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empsite = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Private and static, so one table serves all SdtSDTRepImpresa_Empresa objects. JsonMap
      /// creates it lazily, and nothing ever fills it.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// The numeric fields have no initialiser and rely on the language default of 0.
      /// </summary>
      protected short gxTv_SdtSDTRepImpresa_Empresa_Empcoddgisucursal ;
      protected long gxTv_SdtSDTRepImpresa_Empresa_Empcodigo ;
      /// <summary>
      /// String fields start as null at allocation, but both constructors overwrite them with empty
      /// strings before the object is returned.
      /// </summary>
      protected string gxTv_SdtSDTRepImpresa_Empresa_Empenddorraviaweb ;
      protected string gxTv_SdtSDTRepImpresa_Empresa_Empimpadendaabajotot ;
      protected string gxTv_SdtSDTRepImpresa_Empresa_Empimpcfeinfadicional ;
      protected string gxTv_SdtSDTRepImpresa_Empresa_Empimpcfeitedescricao ;
      protected string gxTv_SdtSDTRepImpresa_Empresa_Empimpcolcodigo ;
      protected string gxTv_SdtSDTRepImpresa_Empresa_Empimpcolcodigoa5 ;
      protected string gxTv_SdtSDTRepImpresa_Empresa_Empimpcotacao ;
      protected string gxTv_SdtSDTRepImpresa_Empresa_Empimpdadosemissor ;
      protected string gxTv_SdtSDTRepImpresa_Empresa_Empimpdadosemissora5 ;
      protected string gxTv_SdtSDTRepImpresa_Empresa_Empimpdescrecacimanetoa5 ;
      protected string gxTv_SdtSDTRepImpresa_Empresa_Empimpdescrecacimanetohoja ;
      protected string gxTv_SdtSDTRepImpresa_Empresa_Empimpdescrecacimanetorollo110 ;
      protected string gxTv_SdtSDTRepImpresa_Empresa_Empimpdesrecitens ;
      protected string gxTv_SdtSDTRepImpresa_Empresa_Empimpdestacaradenda ;
      protected string gxTv_SdtSDTRepImpresa_Empresa_Empimpdtavencae ;
      protected string gxTv_SdtSDTRepImpresa_Empresa_Empimpemail ;
      protected string gxTv_SdtSDTRepImpresa_Empresa_Empimpemiinfadicional ;
      protected string gxTv_SdtSDTRepImpresa_Empresa_Empimpfonte ;
      protected string gxTv_SdtSDTRepImpresa_Empresa_Empimpformatodecimales ;
      protected string gxTv_SdtSDTRepImpresa_Empresa_Empimpindfaturacao ;
      protected string gxTv_SdtSDTRepImpresa_Empresa_Empimpindfaturacaonofacturable ;
      protected string gxTv_SdtSDTRepImpresa_Empresa_Empimpiteretpercinfoadicional ;
      protected string gxTv_SdtSDTRepImpresa_Empresa_Empimpmedpagamento ;
      protected string gxTv_SdtSDTRepImpresa_Empresa_Empimpmontototal ;
      protected string gxTv_SdtSDTRepImpresa_Empresa_Empimpmontototala5 ;
      protected string gxTv_SdtSDTRepImpresa_Empresa_Empimpnvoformato ;
      protected string gxTv_SdtSDTRepImpresa_Empresa_Empimpparceiro ;
      protected string gxTv_SdtSDTRepImpresa_Empresa_Empimpparsoftware ;
      protected string gxTv_SdtSDTRepImpresa_Empresa_Empimppercivaa4 ;
      protected string gxTv_SdtSDTRepImpresa_Empresa_Empimppercivarollo ;
      protected string gxTv_SdtSDTRepImpresa_Empresa_Empimppreunitservico ;
      protected string gxTv_SdtSDTRepImpresa_Empresa_Empimpqtdpreservico ;
      protected string gxTv_SdtSDTRepImpresa_Empresa_Empimpquaindfaturacao ;
      protected string gxTv_SdtSDTRepImpresa_Empresa_Empimprcpenddstentrega ;
      protected string gxTv_SdtSDTRepImpresa_Empresa_Empimprcpinfadirecep ;
      protected string gxTv_SdtSDTRepImpresa_Empresa_Empimprollocodigo ;
      protected string gxTv_SdtSDTRepImpresa_Empresa_Empimpsinaldescrec ;
      protected string gxTv_SdtSDTRepImpresa_Empresa_Empimpsitio ;
      protected string gxTv_SdtSDTRepImpresa_Empresa_Empimpsubtottopoa5 ;
      protected string gxTv_SdtSDTRepImpresa_Empresa_Empimpsubtottopohoja ;
      protected string gxTv_SdtSDTRepImpresa_Empresa_Empimpsubtottoporollo110 ;
      protected string gxTv_SdtSDTRepImpresa_Empresa_Empimpvalcfereferencia ;
      protected string gxTv_SdtSDTRepImpresa_Empresa_Empimpvalorpesovuelto ;
      protected string gxTv_SdtSDTRepImpresa_Empresa_Emprepimplogobase64 ;
      protected string gxTv_SdtSDTRepImpresa_Empresa_Emprepimplogofilename ;
      protected short gxTv_SdtSDTRepImpresa_Empresa_Empresano ;
      protected short gxTv_SdtSDTRepImpresa_Empresa_Empresdia ;
      protected short gxTv_SdtSDTRepImpresa_Empresa_Empresmes ;
      protected long gxTv_SdtSDTRepImpresa_Empresa_Empresnumero ;
      protected string gxTv_SdtSDTRepImpresa_Empresa_Empruc ;
      protected string gxTv_SdtSDTRepImpresa_Empresa_Empsite ;
      protected short gxTv_SdtSDTRepImpresa_Empresa_Esqambiente ;
      #endregion
   }
}
