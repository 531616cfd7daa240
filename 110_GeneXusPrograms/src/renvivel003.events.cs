/*
 * Fills a read-only detail view of one electronic fiscal document when the component starts,
 * taking every value from the AV23SDTCFE001 structure. E11222 copies each field into its own
 * screen variable and pushes it to the page with AssignAttri. It then shows or hides labels,
 * combos and divs through AssignProp, based on the document's origin, on the type flags returned
 * by pnuc010, and on whether optional values are zero or empty. Three cursors run in turn: lot
 * data (skipped when the global Isdorraviaweb flag is set), the export sale-class text, and the
 * send-attempt count. AV23SDTCFE001 is read but never set here, so it must already hold the
 * document before this routine runs.
 */
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using GeneXus.XML;
using GeneXus.Http;
using GeneXus.Utils;
using System.Web.Services;
using System.Web;
using GeneXus.Data;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public partial class renvivel003 : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Start routine of the component. It runs top to bottom with no early return. Every screen
      /// variable it changes is sent to the page right after assignment, so later steps can
      /// overwrite a value already sent, such as the origin text or the exonerated flag.
      /// </summary>
      protected void E11222( )
      {
         /* Start Routine */
         new pnuc004(context ).execute(2,  ref  AV5VariaveisGlobais) ;
         // The document type counts as recognized only when IndexOf on the domain's value list
         // returns a position above zero. Otherwise the type label reads "Tipo no reconocido" and
         // pnuc105 is never called.
         if ( gxdomaintpcomprovante.getValues().IndexOf(AV23SDTCFE001.gxTpr_Cfetipo)>0 )
         {
            if ( AV23SDTCFE001.gxTpr_Cfecobranzapropia == 1 )
            {
               // GXt_char1 is a scratch variable that receives pnuc105's out result, which is then
               // copied into AV72StrCFEtipo.
               GXt_char1 = AV72StrCFEtipo;
               new pnuc105(context ).execute( AV23SDTCFE001.gxTpr_Cfetipo, 33,  out GXt_char1) ;
               // A document with Cfecobranzapropia equal to 1 gets the type text wrapped in bold
               // with a receipt suffix. If pnuc105 returns "T", the label becomes "<b>T (Recibo
               // Elect.)</b>".
               AV72StrCFEtipo = "<b>" + GXt_char1 + " (Recibo Elect.)</b>";
               AssignAttri(sPrefix, false, "AV72StrCFEtipo", AV72StrCFEtipo);
            }
            else
            {
               GXt_char1 = AV72StrCFEtipo;
               new pnuc105(context ).execute( AV23SDTCFE001.gxTpr_Cfetipo, 33,  out GXt_char1) ;
               AV72StrCFEtipo = GXt_char1;
               AssignAttri(sPrefix, false, "AV72StrCFEtipo", AV72StrCFEtipo);
            }
         }
         else
         {
            AV72StrCFEtipo = "Tipo no reconocido";
            AssignAttri(sPrefix, false, "AV72StrCFEtipo", AV72StrCFEtipo);
         }
         AV24CFEtipo = AV23SDTCFE001.gxTpr_Cfetipo;
         // LTrimStr(value, length, decimals) formats numbers for the page. Here the type is sent
         // as up to 3 integer digits with leading blanks trimmed.
         AssignAttri(sPrefix, false, "AV24CFEtipo", StringUtil.LTrimStr( (decimal)(AV24CFEtipo), 3, 0));
         AV25CFESerie = AV23SDTCFE001.gxTpr_Cfeserie;
         AssignAttri(sPrefix, false, "AV25CFESerie", AV25CFESerie);
         AV37CFENumero = AV23SDTCFE001.gxTpr_Cfenumero;
         AssignAttri(sPrefix, false, "AV37CFENumero", StringUtil.LTrimStr( (decimal)(AV37CFENumero), 7, 0));
         AV21CAEId = AV23SDTCFE001.gxTpr_Caeid;
         AssignAttri(sPrefix, false, "AV21CAEId", StringUtil.LTrimStr( (decimal)(AV21CAEId), 11, 0));
         AV28CFEPerDesde = AV23SDTCFE001.gxTpr_Cfeperdesde;
         AssignAttri(sPrefix, false, "AV28CFEPerDesde", context.localUtil.Format(AV28CFEPerDesde, "99/99/9999"));
         AV29CFEPerHasta = AV23SDTCFE001.gxTpr_Cfeperhasta;
         AssignAttri(sPrefix, false, "AV29CFEPerHasta", context.localUtil.Format(AV29CFEPerHasta, "99/99/9999"));
         AV30CFEDatHorAssinatura = AV23SDTCFE001.gxTpr_Cfedathorassinatura;
         // The signature timestamp is formatted as date and time, with "/" separating the date and
         // ":" separating the time parts.
         AssignAttri(sPrefix, false, "AV30CFEDatHorAssinatura", context.localUtil.TToC( AV30CFEDatHorAssinatura, 8, 8, 0, 3, "/", ":", " "));
         AV70CFEDatAssinatura = AV23SDTCFE001.gxTpr_Cfedatassinatura;
         AssignAttri(sPrefix, false, "AV70CFEDatAssinatura", context.localUtil.Format(AV70CFEDatAssinatura, "99/99/9999"));
         AV26CFEDatEmiss = AV23SDTCFE001.gxTpr_Cfedatemiss;
         AssignAttri(sPrefix, false, "AV26CFEDatEmiss", context.localUtil.Format(AV26CFEDatEmiss, "99/99/9999"));
         AV41CFEDtaVencimento = AV23SDTCFE001.gxTpr_Cfedtavencimento;
         AssignAttri(sPrefix, false, "AV41CFEDtaVencimento", context.localUtil.Format(AV41CFEDtaVencimento, "99/99/9999"));
         AV31CFEMntBruto = AV23SDTCFE001.gxTpr_Cfemntbruto;
         AssignAttri(sPrefix, false, "AV31CFEMntBruto", StringUtil.Str( AV31CFEMntBruto, 1, 0));
         AV32CFEFmaPagamento = AV23SDTCFE001.gxTpr_Cfefmapagamento;
         AssignAttri(sPrefix, false, "AV32CFEFmaPagamento", StringUtil.Str( (decimal)(AV32CFEFmaPagamento), 1, 0));
         // The origin code is not sent to the page. It only drives the user-name visibility test
         // and the origin description below.
         AV52CFEOrigem = AV23SDTCFE001.gxTpr_Cfeorigem;
         AV54CFEEnvIntentos = AV23SDTCFE001.gxTpr_Cfeenvintentos;
         AssignAttri(sPrefix, false, "AV54CFEEnvIntentos", StringUtil.LTrimStr( (decimal)(AV54CFEEnvIntentos), 10, 0));
         AV73CFEIndCompraME = AV23SDTCFE001.gxTpr_Cfeindcomprame;
         AssignAttri(sPrefix, false, "AV73CFEIndCompraME", StringUtil.Str( (decimal)(AV73CFEIndCompraME), 1, 0));
         AV75CFEFechaValor = AV23SDTCFE001.gxTpr_Cfefechavalor;
         AssignAttri(sPrefix, false, "AV75CFEFechaValor", context.localUtil.Format(AV75CFEFechaValor, "99/99/9999"));
         AV60CFETpoNumeracion = AV23SDTCFE001.gxTpr_Cfetponumeracion;
         AssignAttri(sPrefix, false, "AV60CFETpoNumeracion", StringUtil.Str( (decimal)(AV60CFETpoNumeracion), 1, 0));
         AV61CFEImpresora = AV23SDTCFE001.gxTpr_Cfeimpresora;
         AssignAttri(sPrefix, false, "AV61CFEImpresora", AV61CFEImpresora);
         AV62CFEImp = AV23SDTCFE001.gxTpr_Cfeimp;
         AssignAttri(sPrefix, false, "AV62CFEImp", AV62CFEImp);
         AV63CFEImpCantidad = AV23SDTCFE001.gxTpr_Cfeimpcantidad;
         AssignAttri(sPrefix, false, "AV63CFEImpCantidad", StringUtil.LTrimStr( (decimal)(AV63CFEImpCantidad), 4, 0));
         // Only origin 3 shows the user name. Any other origin hides the name edit, its label and
         // the surrounding div.
         if ( AV52CFEOrigem == 3 )
         {
            AV64CFEUsrNome = AV23SDTCFE001.gxTpr_Cfeusrnome;
            AssignAttri(sPrefix, false, "AV64CFEUsrNome", AV64CFEUsrNome);
         }
         else
         {
            edtavCfeusrnome_Visible = 0;
            AssignProp(sPrefix, false, edtavCfeusrnome_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCfeusrnome_Visible), 5, 0), true);
            lblTxtusr_Visible = 0;
            AssignProp(sPrefix, false, lblTxtusr_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtusr_Visible), 5, 0), true);
            divDivusr_Visible = 0;
            AssignProp(sPrefix, false, divDivusr_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divDivusr_Visible), 5, 0), true);
         }
         // With origin 0, AV53CFEOrigemStr is not assigned here and keeps whatever it held before;
         // the PDE and XML-origin suffixes are appended to that value.
         if ( 0 != AV52CFEOrigem )
         {
            AV53CFEOrigemStr = gxdomainorigemcfe.getDescription(context,AV52CFEOrigem);
            AssignAttri(sPrefix, false, "AV53CFEOrigemStr", AV53CFEOrigemStr);
         }
         // A non-zero PDE code is appended in brackets when an origin text exists, or alone when
         // it does not. For example, origin "A" with code 15 gives "A (PDE15)", and an empty
         // origin gives "PDE15".
         if ( 0L != AV23SDTCFE001.gxTpr_Cfepdecodigo )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV53CFEOrigemStr)) )
            {
               AV53CFEOrigemStr = AV53CFEOrigemStr + " (PDE" + StringUtil.Trim( StringUtil.Str( (decimal)(AV23SDTCFE001.gxTpr_Cfepdecodigo), 10, 0)) + ")";
               AssignAttri(sPrefix, false, "AV53CFEOrigemStr", AV53CFEOrigemStr);
            }
            else
            {
               AV53CFEOrigemStr = AV53CFEOrigemStr + "PDE" + StringUtil.Trim( StringUtil.Str( (decimal)(AV23SDTCFE001.gxTpr_Cfepdecodigo), 10, 0));
               AssignAttri(sPrefix, false, "AV53CFEOrigemStr", AV53CFEOrigemStr);
            }
         }
         // A non-zero XML origin appends its domain description after any PDE part, for example "A
         // (PDE15) (Origen B)".
         if ( 0 != AV23SDTCFE001.gxTpr_Cfexmlorigem )
         {
            AV53CFEOrigemStr = AV53CFEOrigemStr + " (Origen " + gxdomainorigemxmlcfe.getDescription(context,AV23SDTCFE001.gxTpr_Cfexmlorigem) + ")";
            AssignAttri(sPrefix, false, "AV53CFEOrigemStr", AV53CFEOrigemStr);
         }
         AV38CFEIdCompra = AV23SDTCFE001.gxTpr_Cfeidcompra;
         AssignAttri(sPrefix, false, "AV38CFEIdCompra", AV38CFEIdCompra);
         // The caption of lblTextblock15 is replaced by the trimmed purchase alias only when that
         // alias is not blank; otherwise the caption keeps its existing text.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23SDTCFE001.gxTpr_Cfeidcompraapodo)) )
         {
            lblTextblock15_Caption = StringUtil.Trim( AV23SDTCFE001.gxTpr_Cfeidcompraapodo);
            AssignProp(sPrefix, false, lblTextblock15_Internalname, "Caption", lblTextblock15_Caption, true);
         }
         // The security code shown is the first six characters of the hash, counting from position
         // 1. A hash "abcdefgh" shows "abcdef".
         AV20CFECodigoSeguridad = StringUtil.Substring( AV23SDTCFE001.gxTpr_Cfehash, 1, 6);
         AssignAttri(sPrefix, false, "AV20CFECodigoSeguridad", AV20CFECodigoSeguridad);
         AV47CFENumReferencia = AV23SDTCFE001.gxTpr_Cfenumreferencia;
         AssignAttri(sPrefix, false, "AV47CFENumReferencia", StringUtil.LTrimStr( (decimal)(AV47CFENumReferencia), 18, 0));
         // A reference number of zero hides its label and div, although the zero value was already
         // sent to the page on the line above.
         if ( 0L == AV47CFENumReferencia )
         {
            lblTxtcfenumreferencia_Visible = 0;
            AssignProp(sPrefix, false, lblTxtcfenumreferencia_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtcfenumreferencia_Visible), 5, 0), true);
            divDivnumreferencia2_Visible = 0;
            AssignProp(sPrefix, false, divDivnumreferencia2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divDivnumreferencia2_Visible), 5, 0), true);
         }
         AV34CFEExpClaVenta = AV23SDTCFE001.gxTpr_Cfeexpclaventa;
         AssignAttri(sPrefix, false, "AV34CFEExpClaVenta", AV34CFEExpClaVenta);
         AV35CFEExpModVenta = AV23SDTCFE001.gxTpr_Cfeexpmodventa;
         AssignAttri(sPrefix, false, "AV35CFEExpModVenta", StringUtil.LTrimStr( (decimal)(AV35CFEExpModVenta), 2, 0));
         AV36CFEExpViaTransporte = AV23SDTCFE001.gxTpr_Cfeexpviatransporte;
         AssignAttri(sPrefix, false, "AV36CFEExpViaTransporte", StringUtil.Str( (decimal)(AV36CFEExpViaTransporte), 1, 0));
         AV42CFETpoOperacion = AV23SDTCFE001.gxTpr_Cfetpooperacion;
         AssignAttri(sPrefix, false, "AV42CFETpoOperacion", StringUtil.LTrimStr( (decimal)(AV42CFETpoOperacion), 2, 0));
         AV33CFETipTranslado = AV23SDTCFE001.gxTpr_Cfetiptranslado;
         AssignAttri(sPrefix, false, "AV33CFETipTranslado", StringUtil.LTrimStr( (decimal)(AV33CFETipTranslado), 2, 0));
         AV44CFEAnulacao = AV23SDTCFE001.gxTpr_Cfeanulacao;
         AssignAttri(sPrefix, false, "AV44CFEAnulacao", AV44CFEAnulacao);
         AV46CFEInfAdicional = AV23SDTCFE001.gxTpr_Cfeinfadicional;
         AssignAttri(sPrefix, false, "AV46CFEInfAdicional", AV46CFEInfAdicional);
         AV55CFEIvaAlDia = AV23SDTCFE001.gxTpr_Cfeivaaldia;
         AssignAttri(sPrefix, false, "AV55CFEIvaAlDia", AV55CFEIvaAlDia);
         AV56CFEEmpContriExonerado = AV23SDTCFE001.gxTpr_Cfeempcontriexonerado;
         AssignAttri(sPrefix, false, "AV56CFEEmpContriExonerado", AV56CFEEmpContriExonerado);
         AV57CFEEmpNormaExoneracion = AV23SDTCFE001.gxTpr_Cfeempnormaexoneracion;
         AssignAttri(sPrefix, false, "AV57CFEEmpNormaExoneracion", AV57CFEEmpNormaExoneracion);
         GXt_char1 = AV58CFESecretoProfesional;
         // pcfe145 turns the professional-secrecy value into the text shown; GXt_char1 is reused
         // as its out buffer.
         new pcfe145(context ).execute( AV23SDTCFE001.gxTpr_Cfesecretoprofesional, out  GXt_char1) ;
         AV58CFESecretoProfesional = GXt_char1;
         AssignAttri(sPrefix, false, "AV58CFESecretoProfesional", AV58CFESecretoProfesional);
         // When the own-collection value is 0, its label, combo and div are hidden and
         // AV66CFECobranzaPropia is left unchanged. Otherwise the value is copied and shown.
         if ( 0 == AV23SDTCFE001.gxTpr_Cfecobranzapropia )
         {
            lblTxtcobranzapropia_Visible = 0;
            AssignProp(sPrefix, false, lblTxtcobranzapropia_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtcobranzapropia_Visible), 5, 0), true);
            cmbavCfecobranzapropia.Visible = 0;
            AssignProp(sPrefix, false, cmbavCfecobranzapropia_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavCfecobranzapropia.Visible), 5, 0), true);
            divDivtt1_Visible = 0;
            AssignProp(sPrefix, false, divDivtt1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divDivtt1_Visible), 5, 0), true);
         }
         else
         {
            AV66CFECobranzaPropia = AV23SDTCFE001.gxTpr_Cfecobranzapropia;
            AssignAttri(sPrefix, false, "AV66CFECobranzaPropia", StringUtil.Str( AV66CFECobranzaPropia, 1, 0));
         }
         // The third-party payment field follows the same rule: zero hides the label, combo and
         // div, and any other value is copied and shown.
         if ( 0 == AV23SDTCFE001.gxTpr_Cfepagocuentaterceros )
         {
            lblTxtpgocuentas_Visible = 0;
            AssignProp(sPrefix, false, lblTxtpgocuentas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtpgocuentas_Visible), 5, 0), true);
            cmbavCfepagocuentaterceros.Visible = 0;
            AssignProp(sPrefix, false, cmbavCfepagocuentaterceros_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavCfepagocuentaterceros.Visible), 5, 0), true);
            divDivtt2_Visible = 0;
            AssignProp(sPrefix, false, divDivtt2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divDivtt2_Visible), 5, 0), true);
         }
         else
         {
            AV68CFEPagoCuentaTerceros = AV23SDTCFE001.gxTpr_Cfepagocuentaterceros;
            AssignAttri(sPrefix, false, "AV68CFEPagoCuentaTerceros", StringUtil.Str( AV68CFEPagoCuentaTerceros, 1, 0));
         }
         // A blank exonerated-contributor flag is replaced with "N" after the raw value was
         // already sent, so the page ends up showing "N".
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV56CFEEmpContriExonerado)) )
         {
            AV56CFEEmpContriExonerado = "N";
            AssignAttri(sPrefix, false, "AV56CFEEmpContriExonerado", AV56CFEEmpContriExonerado);
         }
         // pnuc308's boolean result decides whether the in-house migration field appears at all.
         // When it does, the SDT's boolean is shown as "S" or "N".
         if ( new pnuc308(context).executeUdp() )
         {
            if ( AV23SDTCFE001.gxTpr_Cfemigradoinhouse )
            {
               AV71CFEMigradoInHouseSiNo = "S";
               AssignAttri(sPrefix, false, "AV71CFEMigradoInHouseSiNo", AV71CFEMigradoInHouseSiNo);
            }
            else
            {
               AV71CFEMigradoInHouseSiNo = "N";
               AssignAttri(sPrefix, false, "AV71CFEMigradoInHouseSiNo", AV71CFEMigradoInHouseSiNo);
            }
         }
         else
         {
            lblTxbmigradoinhouse_Visible = 0;
            AssignProp(sPrefix, false, lblTxbmigradoinhouse_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbmigradoinhouse_Visible), 5, 0), true);
            cmbavCfemigradoinhousesino.Visible = 0;
            AssignProp(sPrefix, false, cmbavCfemigradoinhousesino_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavCfemigradoinhousesino.Visible), 5, 0), true);
         }
         // GXt_boolean2, GXt_boolean3 and GXt_boolean4 only receive pnuc010 outputs that this
         // routine never reads. The remito, resguardo, export and boleta flags are kept and drive
         // the visibility rules below.
         GXt_boolean2 = false;
         GXt_boolean3 = false;
         GXt_boolean4 = false;
         new pnuc010(context ).execute( AV24CFEtipo, out  GXt_boolean2, out  GXt_boolean3, out  AV19isRemito, out  AV45isResguardo, out  AV18isExportacion, out  GXt_boolean4, out  AV74isBoleta) ;
         // Any type that is not a boleta hides the foreign-currency purchase indicator, its label
         // and its div.
         if ( ! AV74isBoleta )
         {
            lblTbindcomprame_Visible = 0;
            AssignProp(sPrefix, false, lblTbindcomprame_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbindcomprame_Visible), 5, 0), true);
            cmbavCfeindcomprame.Visible = 0;
            AssignProp(sPrefix, false, cmbavCfeindcomprame_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavCfeindcomprame.Visible), 5, 0), true);
            divDivcomprame_Visible = 0;
            AssignProp(sPrefix, false, divDivcomprame_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divDivcomprame_Visible), 5, 0), true);
         }
         // The export row is shown by clearing its class and hidden with "a displayNone". This
         // value is only stored in the field here and not sent through AssignProp.
         if ( AV18isExportacion )
         {
            rowRowexportacion_Class = "";
         }
         else
         {
            rowRowexportacion_Class = "a displayNone";
         }
         // For a remito, the transfer-type label and combo are made visible and its div gets the
         // "ReadonlyDetalhes" class. For other types they are hidden and the div gets
         // "displayNone".
         if ( AV19isRemito )
         {
            lblTxtcfetiptranslado_Visible = 1;
            AssignProp(sPrefix, false, lblTxtcfetiptranslado_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtcfetiptranslado_Visible), 5, 0), true);
            cmbavCfetiptranslado.Visible = 1;
            AssignProp(sPrefix, false, cmbavCfetiptranslado_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavCfetiptranslado.Visible), 5, 0), true);
            divDivtiptranslado_Class = "ReadonlyDetalhes";
            AssignProp(sPrefix, false, divDivtiptranslado_Internalname, "Class", divDivtiptranslado_Class, true);
         }
         else
         {
            lblTxtcfetiptranslado_Visible = 0;
            AssignProp(sPrefix, false, lblTxtcfetiptranslado_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtcfetiptranslado_Visible), 5, 0), true);
            cmbavCfetiptranslado.Visible = 0;
            AssignProp(sPrefix, false, cmbavCfetiptranslado_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavCfetiptranslado.Visible), 5, 0), true);
            divDivtiptranslado_Class = "displayNone";
            AssignProp(sPrefix, false, divDivtiptranslado_Internalname, "Class", divDivtiptranslado_Class, true);
         }
         AV39CFEIDEmissor = AV23SDTCFE001.gxTpr_Cfeidemissor;
         AssignAttri(sPrefix, false, "AV39CFEIDEmissor", StringUtil.LTrimStr( (decimal)(AV39CFEIDEmissor), 10, 0));
         // The lot fields are reset before the lookup, so a document with no lot row shows empty
         // values. The zero in AV48LotCodigo also marks that no row has been taken yet.
         AV17LotDtaHoraConsulta = DateTime.MinValue;
         AssignAttri(sPrefix, false, "AV17LotDtaHoraConsulta", context.localUtil.TToC( AV17LotDtaHoraConsulta, 8, 8, 0, 3, "/", ":", " "));
         AV48LotCodigo = 0L;
         AssignAttri(sPrefix, false, "AV48LotCodigo", StringUtil.LTrimStr( (decimal)(AV48LotCodigo), 10, 0));
         AV49LotIDReceptor = 0L;
         AssignAttri(sPrefix, false, "AV49LotIDReceptor", StringUtil.LTrimStr( (decimal)(AV49LotIDReceptor), 10, 0));
         AV51LotSituacao = 0;
         AssignAttri(sPrefix, false, "AV51LotSituacao", StringUtil.LTrimStr( (decimal)(AV51LotSituacao), 2, 0));
         AV50LotToken = "";
         AssignAttri(sPrefix, false, "AV50LotToken", AV50LotToken);
         // The lot lookup runs only when the global Isdorraviaweb flag, filled by pnuc004 at the
         // start, is false. When the flag is true, the lot title and data divs are hidden instead.
         if ( ! AV5VariaveisGlobais.gxTpr_Isdorraviaweb )
         {
            /* Using cursor H00222 */
            pr_default.execute(0, new Object[] {AV23SDTCFE001.gxTpr_Empcodigo, AV37CFENumero, AV25CFESerie, AV24CFEtipo});
            // Status 101 from pr_default marks the end of the cursor's rows, so the loop stops
            // when no row is left.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A143LotCFETipo = H00222_A143LotCFETipo[0];
               A142LotCFESerie = H00222_A142LotCFESerie[0];
               A141LotCFENumero = H00222_A141LotCFENumero[0];
               A1EmpCodigo = H00222_A1EmpCodigo[0];
               A138LotDtaHoraConsulta = H00222_A138LotDtaHoraConsulta[0];
               A135LotIDReceptor = H00222_A135LotIDReceptor[0];
               A136LotSituacao = H00222_A136LotSituacao[0];
               A137LotToken = H00222_A137LotToken[0];
               A133LotCodigo = H00222_A133LotCodigo[0];
               A138LotDtaHoraConsulta = H00222_A138LotDtaHoraConsulta[0];
               A135LotIDReceptor = H00222_A135LotIDReceptor[0];
               A136LotSituacao = H00222_A136LotSituacao[0];
               A137LotToken = H00222_A137LotToken[0];
               // The first row (while AV48LotCodigo is still 0) fills the lot fields. A second row
               // only changes the caption to say the first envelope is shown, then leaves the
               // loop. For rows with codes 500 and 480, the page shows lot 500 with the changed
               // caption; a single row leaves the caption as it was.
               if ( 0L == AV48LotCodigo )
               {
                  AV17LotDtaHoraConsulta = A138LotDtaHoraConsulta;
                  AssignAttri(sPrefix, false, "AV17LotDtaHoraConsulta", context.localUtil.TToC( AV17LotDtaHoraConsulta, 8, 8, 0, 3, "/", ":", " "));
                  AV48LotCodigo = A133LotCodigo;
                  AssignAttri(sPrefix, false, "AV48LotCodigo", StringUtil.LTrimStr( (decimal)(AV48LotCodigo), 10, 0));
                  AV49LotIDReceptor = A135LotIDReceptor;
                  AssignAttri(sPrefix, false, "AV49LotIDReceptor", StringUtil.LTrimStr( (decimal)(AV49LotIDReceptor), 10, 0));
                  AV51LotSituacao = A136LotSituacao;
                  AssignAttri(sPrefix, false, "AV51LotSituacao", StringUtil.LTrimStr( (decimal)(AV51LotSituacao), 2, 0));
                  AV50LotToken = A137LotToken;
                  AssignAttri(sPrefix, false, "AV50LotToken", AV50LotToken);
               }
               else
               {
                  lblTxtdadoslote_Caption = "Datos del primero sobre";
                  AssignProp(sPrefix, false, lblTxtdadoslote_Internalname, "Caption", lblTxtdadoslote_Caption, true);
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
                  if (true) break;
               }
               pr_default.readNext(0);
            }
            // The cursor is closed on both paths, after the break as well as at end of data, so
            // cursor 0 is released before the other cursors run.
            pr_default.close(0);
         }
         else
         {
            divDivtitulolote_Class = "displayNone";
            AssignProp(sPrefix, false, divDivtitulolote_Internalname, "Class", divDivtitulolote_Class, true);
            divDivdadoslote_Class = "displayNone";
            AssignProp(sPrefix, false, divDivdadoslote_Internalname, "Class", divDivdadoslote_Class, true);
         }
         // The help caption is cleared first, so an empty class code or a class with no matching
         // row shows no help text.
         lblTxtajudaexpclaventa_Caption = "";
         AssignProp(sPrefix, false, lblTxtajudaexpclaventa_Internalname, "Caption", lblTxtajudaexpclaventa_Caption, true);
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV34CFEExpClaVenta)) )
         {
            // The description starts as the bare class code. Only the first matching row is used:
            // it appends " - " and the detail, so "ABC" becomes "ABC - detail text".
            AV43CFEExpClaVentaDsc = AV34CFEExpClaVenta;
            AssignAttri(sPrefix, false, "AV43CFEExpClaVentaDsc", AV43CFEExpClaVentaDsc);
            /* Using cursor H00223 */
            pr_default.execute(1, new Object[] {AV34CFEExpClaVenta});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A1131IctClaVenta = H00223_A1131IctClaVenta[0];
               A1133IctClaDetalle = H00223_A1133IctClaDetalle[0];
               n1133IctClaDetalle = H00223_n1133IctClaDetalle[0];
               A1134IctClaGlosa = H00223_A1134IctClaGlosa[0];
               n1134IctClaGlosa = H00223_n1134IctClaGlosa[0];
               A1132IctClaDescripcion = H00223_A1132IctClaDescripcion[0];
               n1132IctClaDescripcion = H00223_n1132IctClaDescripcion[0];
               AV43CFEExpClaVentaDsc = AV43CFEExpClaVentaDsc + " - " + A1133IctClaDetalle;
               AssignAttri(sPrefix, false, "AV43CFEExpClaVentaDsc", AV43CFEExpClaVentaDsc);
               // The help caption is raw HTML that combines the row's description and gloss beside
               // a help icon. The null flags read just above are not checked, so the fields are
               // inserted as they come from the row.
               lblTxtajudaexpclaventa_Caption = "<div style=\"margin-top:-5px;\"><span style=\"left:-30px;width:200px !important;\" >" + A1132IctClaDescripcion + " - " + A1134IctClaGlosa + "</span><img src=\"Resources/aviso_duvida.png\" style=\"margin-top: 1px;\" /></div>";
               AssignProp(sPrefix, false, lblTxtajudaexpclaventa_Internalname, "Caption", lblTxtajudaexpclaventa_Caption, true);
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            // Cursor 1 is closed after the single-row break, or straight away when no row matched.
            pr_default.close(1);
         }
         // Exactly one of the two combos is hidden: the operation type for remitos and resguardos,
         // and the annulment combo for every other type.
         if ( AV19isRemito || AV45isResguardo )
         {
            cmbavCfetpooperacion.Visible = 0;
            AssignProp(sPrefix, false, cmbavCfetpooperacion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavCfetpooperacion.Visible), 5, 0), true);
         }
         else
         {
            cmbavCfeanulacao.Visible = 0;
            AssignProp(sPrefix, false, cmbavCfeanulacao_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavCfeanulacao.Visible), 5, 0), true);
         }
         // The value-date label, div and edit stay visible only for a resguardo.
         if ( ! AV45isResguardo )
         {
            lblTbfechavalor_Visible = 0;
            AssignProp(sPrefix, false, lblTbfechavalor_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbfechavalor_Visible), 5, 0), true);
            divDivfechavalor_Visible = 0;
            AssignProp(sPrefix, false, divDivfechavalor_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divDivfechavalor_Visible), 5, 0), true);
            edtavCfefechavalor_Visible = 0;
            AssignProp(sPrefix, false, edtavCfefechavalor_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCfefechavalor_Visible), 5, 0), true);
         }
         /* Using cursor H00224 */
         pr_default.execute(2, new Object[] {AV23SDTCFE001.gxTpr_Empcodigo, AV23SDTCFE001.gxTpr_Cfetipo, AV23SDTCFE001.gxTpr_Cfeserie, AV23SDTCFE001.gxTpr_Cfenumero});
         // Only the first matching row is read. Its send-attempt count goes to AV65FilEnvIntentos.
         // With no row, that variable is not assigned here and keeps its previous value.
         while ( (pr_default.getStatus(2) != 101) )
         {
            A28CFENumero = H00224_A28CFENumero[0];
            n28CFENumero = H00224_n28CFENumero[0];
            A27CFESerie = H00224_A27CFESerie[0];
            n27CFESerie = H00224_n27CFESerie[0];
            A26CFEtipo = H00224_A26CFEtipo[0];
            n26CFEtipo = H00224_n26CFEtipo[0];
            A847FilTipoTarefa = H00224_A847FilTipoTarefa[0];
            A1EmpCodigo = H00224_A1EmpCodigo[0];
            A1567FilEnvIntentos = H00224_A1567FilEnvIntentos[0];
            n1567FilEnvIntentos = H00224_n1567FilEnvIntentos[0];
            AV65FilEnvIntentos = A1567FilEnvIntentos;
            AssignAttri(sPrefix, false, "AV65FilEnvIntentos", StringUtil.LTrimStr( (decimal)(AV65FilEnvIntentos), 10, 0));
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         // Cursor 2 is closed after the break or at end of data, which ends the routine.
         pr_default.close(2);
      }

   }
}
