/*
 * Prepares a report screen in a web panel by running its 'AFTERTRN' routine, which first checks
 * access through pnuc002 and loads session globals through pnuc004. It then sets the message,
 * title and breadcrumb, and restores export settings saved for the user and company or builds
 * defaults for the previous calendar month. Next it splits the field catalogue from pnuc149 into
 * fields to export and fields still available. Last, it copies every stored filter flag into its
 * own screen variable before handing off to S112, and each value it sets is pushed to the client
 * with AssignAttri, AssignProp or ajax_rsp_assign_sdt_attri.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.Security;
using System.Runtime;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Storage;
using GeneXus.Http;

namespace GeneXus.Programs {
   public partial class renvivel058 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Order matters inside this routine: the company and user codes read from
      /// AV40VariaveisGlobais are needed by pnuc152 and pnuc108, and the settings object must be
      /// fully built before the filter variables are copied out of it.
      /// </summary>
      protected void E36AB2( )
      {
         /* 'AFTERTRN' Routine */
         returnInSub = false;
         // pnuc002 gets the program name and returns four values; only the first,
         // AV24ObjUsrConsultar, is tested here.
         new pnuc002(context ).execute(  AV142Pgmname, out  AV24ObjUsrConsultar, out  AV26ObjUsrIncluir, out  AV23ObjUsrAlterar, out  AV25ObjUsrExcluir) ;
         // A zero value redirects the browser, but execution does not stop here: the rest of the
         // routine still runs and still assigns every screen variable.
         if ( AV24ObjUsrConsultar == 0 )
         {
            GXKey = Crypto.GetSiteKey( );
            // The plain query is the page name followed by the URL-encoded arguments joined by a
            // comma; LTrimStr(1,1,0) yields "1", so the arguments are "1" and the trimmed program
            // name.
            GXEncryptionTmp = "pelnora004.aspx"+UrlEncode(StringUtil.LTrimStr(1,1,0)) + "," + UrlEncode(StringUtil.RTrim(AV142Pgmname));
            // A checksum of the plain query is appended, and the whole string is encrypted with
            // the site key before going after the "?".
            CallWebObject(formatLink("pelnora004.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
            context.wjLocDisableFrm = 1;
         }
         // pnuc004 fills AV40VariaveisGlobais by reference, and the company code, logged user,
         // branch status and tax id used below all come from it.
         new pnuc004(context ).execute(  2, ref  AV40VariaveisGlobais) ;
         AV18EmpCodigo = AV40VariaveisGlobais.gxTpr_Codigoempresa;
         // LTrimStr(value, 10, 0) gives up to 10 digits with no decimals and no leading spaces, so
         // a code of 42 is sent to the client as "42".
         AssignAttri("", false, "AV18EmpCodigo", StringUtil.LTrimStr( (decimal)(AV18EmpCodigo), 10, 0));
         AV39UsrCodigo = AV40VariaveisGlobais.gxTpr_Usuariologado;
         AssignAttri("", false, "AV39UsrCodigo", StringUtil.LTrimStr( (decimal)(AV39UsrCodigo), 10, 0));
         // The user code is formatted with the picture ZZZZZZZZZ9 and a signed token of that text
         // is stored in the hidden field gxhash_vUSRCODIGO, so the value travels with a signature
         // built from it.
         GxWebStd.gx_hidden_field( context, "gxhash_vUSRCODIGO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV39UsrCodigo), "ZZZZZZZZZ9"), context));
         AV60EmpSucStatus = AV40VariaveisGlobais.gxTpr_Empsucstatus;
         // pnuc152 gets the company code and may change AV60EmpSucStatus through ref; a non-zero
         // AV19ErrorCode marks a failure, with its text in AV20ErrorDsc.
         new pnuc152(context ).execute(  AV18EmpCodigo, ref  AV60EmpSucStatus,  2, out  AV19ErrorCode, out  AV20ErrorDsc) ;
         if ( AV19ErrorCode != 0 )
         {
            GXt_char1 = "";
            // GXt_char1 is cleared first because it is an out target; pnuc037 turns the error
            // description into the caption shown in the message label.
            new pnuc037(context ).execute(  AV20ErrorDsc,  3, "", out  GXt_char1) ;
            lblTxtmensagem_Caption = GXt_char1;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
            // Hiding the enter button is the only thing that keeps the user from going on after an
            // error; the rest of the routine still loads the screen.
            bttBtnenter_Visible = 0;
            AssignProp("", false, bttBtnenter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnenter_Visible), 5, 0), true);
         }
         else
         {
            // With no error the message caption is cleared, so a message left over from an earlier
            // round trip is not shown.
            lblTxtmensagem_Caption = "";
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         }
         lblTxttitle_Caption = AV143Pgmdesc;
         AssignProp("", false, lblTxttitle_Internalname, "Caption", lblTxttitle_Caption, true);
         // The HTML label and both bulk-action labels are cleared on every run, and the two action
         // labels are hidden, whether or not an error occurred.
         lblTxthtml_Caption = "";
         AssignProp("", false, lblTxthtml_Internalname, "Caption", lblTxthtml_Caption, true);
         lblTxtexcluirtodos_Caption = "";
         AssignProp("", false, lblTxtexcluirtodos_Internalname, "Caption", lblTxtexcluirtodos_Caption, true);
         lblTxtexcluirtodos_Visible = 0;
         AssignProp("", false, lblTxtexcluirtodos_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtexcluirtodos_Visible), 5, 0), true);
         lblTxtexportartodos_Caption = "";
         AssignProp("", false, lblTxtexportartodos_Internalname, "Caption", lblTxtexportartodos_Caption, true);
         lblTxtexportartodos_Visible = 0;
         AssignProp("", false, lblTxtexportartodos_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtexportartodos_Visible), 5, 0), true);
         // The breadcrumb has a fixed previous screen name and link, and the current screen takes
         // the program description; after each property change the client copy of the object is
         // refreshed.
         AV27SDTBRead.gxTpr_Nometelaanterior1 = "Reportes";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV27SDTBRead", AV27SDTBRead);
         AV27SDTBRead.gxTpr_Linktelaanterior1 = formatLink("pelnora044.aspx") ;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV27SDTBRead", AV27SDTBRead);
         AV27SDTBRead.gxTpr_Nometelaatual = AV143Pgmdesc;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV27SDTBRead", AV27SDTBRead);
         // The breadcrumb is serialized to XML and kept in the web session under the key "Bread",
         // so it outlives this request.
         AV41WebSession.Set("Bread", AV27SDTBRead.ToXml(false, true, "", ""));
         // The value goes through the GXt_char1 temporary because pnuc108 takes it by ref; it gets
         // the user code, company code and 3, and hands back saved settings text.
         GXt_char1 = AV5auxLongvarchar;
         new pnuc108(context ).execute(  AV39UsrCodigo,  AV18EmpCodigo,  3, ref  GXt_char1) ;
         AV5auxLongvarchar = GXt_char1;
         // RTrim makes text of only spaces count as empty, so such text falls to the defaults
         // branch rather than the JSON parser.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV5auxLongvarchar)) )
         {
            // Saved settings are parsed as JSON into AV30SDTCamposExportar, and their date filter
            // type and date range are copied to the screen.
            AV30SDTCamposExportar.FromJSonString(AV5auxLongvarchar, null);
            AV63FilDatEmiAss = AV30SDTCamposExportar.gxTpr_Fildatemiass;
            AssignAttri("", false, "AV63FilDatEmiAss", StringUtil.Str( (decimal)(AV63FilDatEmiAss), 1, 0));
            AV16DataInicial = AV30SDTCamposExportar.gxTpr_Fechaini;
            AssignAttri("", false, "AV16DataInicial", context.localUtil.Format(AV16DataInicial, "99/99/9999"));
            AV15DataFinal = AV30SDTCamposExportar.gxTpr_Fechafin;
            AssignAttri("", false, "AV15DataFinal", context.localUtil.Format(AV15DataFinal, "99/99/9999"));
         }
         else
         {
            // With no saved settings, both "AS" and "BS" and the codes 1, 2 and 3 are added, so
            // the loops below set all five status variables.
            AV30SDTCamposExportar.gxTpr_Entestsobre.Add("AS", 0);
            AV30SDTCamposExportar.gxTpr_Entestsobre.Add("BS", 0);
            AV30SDTCamposExportar.gxTpr_Entestrespuesta.Add(1, 0);
            AV30SDTCamposExportar.gxTpr_Entestrespuesta.Add(2, 0);
            AV30SDTCamposExportar.gxTpr_Entestrespuesta.Add(3, 0);
            // The default range is the whole previous calendar month; January has to roll back to
            // December of the previous year, or the month would become 0.
            if ( DateTimeUtil.Month( Gx_date) == 1 )
            {
               AV22Month = 12;
               AV43Year = (short)(DateTimeUtil.Year( Gx_date)-1);
            }
            else
            {
               // For any other month, the month simply drops by one and the year stays the same.
               AV22Month = (short)(DateTimeUtil.Month( Gx_date)-1);
               AV43Year = (short)(DateTimeUtil.Year( Gx_date));
            }
            // The start is the first day of that month, and DateEndOfMonth gives its last day, so
            // a February range ends on the 28th or 29th as the year requires.
            AV16DataInicial = context.localUtil.YMDToD( AV43Year, AV22Month, 1);
            AssignAttri("", false, "AV16DataInicial", context.localUtil.Format(AV16DataInicial, "99/99/9999"));
            AV15DataFinal = DateTimeUtil.DateEndOfMonth( AV16DataInicial);
            AssignAttri("", false, "AV15DataFinal", context.localUtil.Format(AV15DataFinal, "99/99/9999"));
            // The date filter type defaults to 1; Str(value, 1, 0) sends it as a single digit.
            AV63FilDatEmiAss = 1;
            AssignAttri("", false, "AV63FilDatEmiAss", StringUtil.Str( (decimal)(AV63FilDatEmiAss), 1, 0));
         }
         // The screen dates are written back into the settings in both branches, and the company
         // code and tax id always come from the session globals, replacing any values read from
         // JSON.
         AV30SDTCamposExportar.gxTpr_Fechaini = AV16DataInicial;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV30SDTCamposExportar", AV30SDTCamposExportar);
         AV30SDTCamposExportar.gxTpr_Fechafin = AV15DataFinal;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV30SDTCamposExportar", AV30SDTCamposExportar);
         AV30SDTCamposExportar.gxTpr_Empcodigo = AV18EmpCodigo;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV30SDTCamposExportar", AV30SDTCamposExportar);
         AV30SDTCamposExportar.gxTpr_Empruc = AV40VariaveisGlobais.gxTpr_Rucempresa;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV30SDTCamposExportar", AV30SDTCamposExportar);
         // Collections are 1-based, so the counter runs from 1 to Count inclusive.
         AV145GXV1 = 1;
         while ( AV145GXV1 <= AV30SDTCamposExportar.gxTpr_Entestsobre.Count )
         {
            // Each entry sets the matching status variable and any other text is ignored; a status
            // missing from the collection is not cleared here and keeps whatever value it already
            // had.
            AV59AuxVarchar = (string)(AV30SDTCamposExportar.gxTpr_Entestsobre.Item(AV145GXV1));
            if ( StringUtil.StrCmp(AV59AuxVarchar, "AS") == 0 )
            {
               AV45StatusAcuseDGI_1 = "AS";
               AssignAttri("", false, "AV45StatusAcuseDGI_1", AV45StatusAcuseDGI_1);
            }
            else if ( StringUtil.StrCmp(AV59AuxVarchar, "BS") == 0 )
            {
               AV46StatusAcuseDGI_2 = "BS";
               AssignAttri("", false, "AV46StatusAcuseDGI_2", AV46StatusAcuseDGI_2);
            }
            AV145GXV1 = (int)(AV145GXV1+1);
         }
         AV146GXV2 = 1;
         while ( AV146GXV2 <= AV30SDTCamposExportar.gxTpr_Entestrespuesta.Count )
         {
            // GetNumeric reads the entry as a number; only 1, 2 and 3 are recognized, and each
            // sets its own variable to that same value.
            AV6AuxNumeric = AV30SDTCamposExportar.gxTpr_Entestrespuesta.GetNumeric(AV146GXV2);
            if ( AV6AuxNumeric == 1 )
            {
               AV47StatusRespuesta_1 = 1;
               AssignAttri("", false, "AV47StatusRespuesta_1", StringUtil.LTrimStr( (decimal)(AV47StatusRespuesta_1), 2, 0));
            }
            else if ( AV6AuxNumeric == 2 )
            {
               AV48StatusRespuesta_2 = 2;
               AssignAttri("", false, "AV48StatusRespuesta_2", StringUtil.LTrimStr( (decimal)(AV48StatusRespuesta_2), 2, 0));
            }
            else if ( AV6AuxNumeric == 3 )
            {
               AV49StatusRespuesta_3 = 3;
               AssignAttri("", false, "AV49StatusRespuesta_3", StringUtil.LTrimStr( (decimal)(AV49StatusRespuesta_3), 2, 0));
            }
            AV146GXV2 = (int)(AV146GXV2+1);
         }
         GXt_objcol_SdtSDTCampo2 = AV29SDTCampoCollection;
         // pnuc149 returns the full field catalogue through an out parameter; the temporary
         // carries it into AV29SDTCampoCollection.
         new pnuc149(context ).execute( out  GXt_objcol_SdtSDTCampo2) ;
         AV29SDTCampoCollection = GXt_objcol_SdtSDTCampo2;
         // An empty export list means nothing was selected, which is always the case on the
         // defaults path; the catalogue is then split by name in catalogue order.
         if ( AV30SDTCamposExportar.gxTpr_Camposexportar.Count == 0 )
         {
            AV147GXV3 = 1;
            while ( AV147GXV3 <= AV29SDTCampoCollection.Count )
            {
               AV28SDTCampo = (SdtSDTCampo)((SdtSDTCampo)AV29SDTCampoCollection.Item(AV147GXV3));
               // Only these nine field names start out selected for export, and every other
               // catalogue field is put in the available list.
               if ( StringUtil.StrCmp(AV28SDTCampo.gxTpr_Nome, "EntRutEmi") == 0 || StringUtil.StrCmp(AV28SDTCampo.gxTpr_Nome, "EntCodDGISucursal") == 0 || StringUtil.StrCmp(AV28SDTCampo.gxTpr_Nome, "EntTipo") == 0 || StringUtil.StrCmp(AV28SDTCampo.gxTpr_Nome, "EntSerie") == 0 || StringUtil.StrCmp(AV28SDTCampo.gxTpr_Nome, "EntNumero") == 0 || StringUtil.StrCmp(AV28SDTCampo.gxTpr_Nome, "EntFchEmis") == 0 || StringUtil.StrCmp(AV28SDTCampo.gxTpr_Nome, "EntEstado") == 0 || StringUtil.StrCmp(AV28SDTCampo.gxTpr_Nome, "EntRcpRazSocial") == 0 || StringUtil.StrCmp(AV28SDTCampo.gxTpr_Nome, "EntTotMntPagar") == 0 )
               {
                  AV30SDTCamposExportar.gxTpr_Camposexportar.Add(AV28SDTCampo, 0);
               }
               else
               {
                  AV30SDTCamposExportar.gxTpr_Camposdisponiveis.Add(AV28SDTCampo, 0);
               }
               AV147GXV3 = (int)(AV147GXV3+1);
            }
         }
         else
         {
            // With a saved selection, the available list starts as the whole catalogue and is then
            // reduced by the fields already selected.
            AV30SDTCamposExportar.gxTpr_Camposdisponiveis = AV29SDTCampoCollection;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV30SDTCamposExportar", AV30SDTCamposExportar);
            AV148GXV4 = 1;
            while ( AV148GXV4 <= AV30SDTCamposExportar.gxTpr_Camposexportar.Count )
            {
               // For each selected field the available list is scanned from the start; on a name
               // match the catalogue description is copied onto the selected field and that entry
               // is removed from the available list.
               AV62SDTCampoExp = (SdtSDTCampo)((SdtSDTCampo)AV30SDTCamposExportar.gxTpr_Camposexportar.Item(AV148GXV4));
               AV149GXV5 = 1;
               while ( AV149GXV5 <= AV30SDTCamposExportar.gxTpr_Camposdisponiveis.Count )
               {
                  AV28SDTCampo = (SdtSDTCampo)((SdtSDTCampo)AV30SDTCamposExportar.gxTpr_Camposdisponiveis.Item(AV149GXV5));
                  if ( StringUtil.StrCmp(AV62SDTCampoExp.gxTpr_Nome, AV28SDTCampo.gxTpr_Nome) == 0 )
                  {
                     AV62SDTCampoExp.gxTpr_Descricao = AV28SDTCampo.gxTpr_Descricao;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV62SDTCampoExp", AV62SDTCampoExp);
                     // IndexOf finds the entry's current position, which can differ from the loop
                     // counter once earlier removals have shifted the list.
                     AV30SDTCamposExportar.gxTpr_Camposdisponiveis.RemoveItem(AV30SDTCamposExportar.gxTpr_Camposdisponiveis.IndexOf(AV28SDTCampo));
                     // Leaving the inner loop right after the removal keeps the counter from
                     // moving on through a list that has just shifted; a selected field with no
                     // match keeps its stored description.
                     if (true) break;
                  }
                  AV149GXV5 = (int)(AV149GXV5+1);
               }
               AV148GXV4 = (int)(AV148GXV4+1);
            }
         }
         // Each document type filter held in Fillcfetipo is copied to its own screen variable;
         // these are independent single assignments, so their order does not matter.
         AV79FILTRO_TPCOMPROVANTE_ETICKET_TELA = AV30SDTCamposExportar.gxTpr_Fillcfetipo.gxTpr_Filtro_tpcomprovante_eticket_tela;
         AssignAttri("", false, "AV79FILTRO_TPCOMPROVANTE_ETICKET_TELA", AV79FILTRO_TPCOMPROVANTE_ETICKET_TELA);
         AV80FILTRO_TPCOMPROVANTE_EFACTURA_TELA = AV30SDTCamposExportar.gxTpr_Fillcfetipo.gxTpr_Filtro_tpcomprovante_efactura_tela;
         AssignAttri("", false, "AV80FILTRO_TPCOMPROVANTE_EFACTURA_TELA", AV80FILTRO_TPCOMPROVANTE_EFACTURA_TELA);
         AV81FILTRO_TPCOMPROVANTE_EREMITO_TELA = AV30SDTCamposExportar.gxTpr_Fillcfetipo.gxTpr_Filtro_tpcomprovante_eremito_tela;
         AssignAttri("", false, "AV81FILTRO_TPCOMPROVANTE_EREMITO_TELA", AV81FILTRO_TPCOMPROVANTE_EREMITO_TELA);
         AV82FILTRO_TPCOMPROVANTE_ERESGUARDO_TELA = AV30SDTCamposExportar.gxTpr_Fillcfetipo.gxTpr_Filtro_tpcomprovante_eresguardo_tela;
         AssignAttri("", false, "AV82FILTRO_TPCOMPROVANTE_ERESGUARDO_TELA", AV82FILTRO_TPCOMPROVANTE_ERESGUARDO_TELA);
         AV83FILTRO_TPCOMPROVANTE_EBOLETA_TELA = AV30SDTCamposExportar.gxTpr_Fillcfetipo.gxTpr_Filtro_tpcomprovante_eboleta_tela;
         AssignAttri("", false, "AV83FILTRO_TPCOMPROVANTE_EBOLETA_TELA", AV83FILTRO_TPCOMPROVANTE_EBOLETA_TELA);
         AV84FILTRO_TPCOMPROVANTE_NORMAL_TELA = AV30SDTCamposExportar.gxTpr_Fillcfetipo.gxTpr_Filtro_tpcomprovante_normal_tela;
         AssignAttri("", false, "AV84FILTRO_TPCOMPROVANTE_NORMAL_TELA", AV84FILTRO_TPCOMPROVANTE_NORMAL_TELA);
         AV88FILTRO_TPCOMPROVANTE_NORMAL_NC_TELA = AV30SDTCamposExportar.gxTpr_Fillcfetipo.gxTpr_Filtro_tpcomprovante_normal_nc_tela;
         AssignAttri("", false, "AV88FILTRO_TPCOMPROVANTE_NORMAL_NC_TELA", AV88FILTRO_TPCOMPROVANTE_NORMAL_NC_TELA);
         AV92FILTRO_TPCOMPROVANTE_NORMAL_ND_TELA = AV30SDTCamposExportar.gxTpr_Fillcfetipo.gxTpr_Filtro_tpcomprovante_normal_nd_tela;
         AssignAttri("", false, "AV92FILTRO_TPCOMPROVANTE_NORMAL_ND_TELA", AV92FILTRO_TPCOMPROVANTE_NORMAL_ND_TELA);
         AV85FILTRO_TPCOMPROVANTE_CONTINGENCIA_TELA = AV30SDTCamposExportar.gxTpr_Fillcfetipo.gxTpr_Filtro_tpcomprovante_contingencia_tela;
         AssignAttri("", false, "AV85FILTRO_TPCOMPROVANTE_CONTINGENCIA_TELA", AV85FILTRO_TPCOMPROVANTE_CONTINGENCIA_TELA);
         AV89FILTRO_TPCOMPROVANTE_CONTINGENCIA_NC_TELA = AV30SDTCamposExportar.gxTpr_Fillcfetipo.gxTpr_Filtro_tpcomprovante_contingencia_nc_tela;
         AssignAttri("", false, "AV89FILTRO_TPCOMPROVANTE_CONTINGENCIA_NC_TELA", AV89FILTRO_TPCOMPROVANTE_CONTINGENCIA_NC_TELA);
         AV93FILTRO_TPCOMPROVANTE_CONTINGENCIA_ND_TELA = AV30SDTCamposExportar.gxTpr_Fillcfetipo.gxTpr_Filtro_tpcomprovante_contingencia_nd_tela;
         AssignAttri("", false, "AV93FILTRO_TPCOMPROVANTE_CONTINGENCIA_ND_TELA", AV93FILTRO_TPCOMPROVANTE_CONTINGENCIA_ND_TELA);
         AV86FILTRO_TPCOMPROVANTE_EXPORTACION_TELA = AV30SDTCamposExportar.gxTpr_Fillcfetipo.gxTpr_Filtro_tpcomprovante_exportacion_tela;
         AssignAttri("", false, "AV86FILTRO_TPCOMPROVANTE_EXPORTACION_TELA", AV86FILTRO_TPCOMPROVANTE_EXPORTACION_TELA);
         AV90FILTRO_TPCOMPROVANTE_EXPORTACION_NC_TELA = AV30SDTCamposExportar.gxTpr_Fillcfetipo.gxTpr_Filtro_tpcomprovante_exportacion_nc_tela;
         AssignAttri("", false, "AV90FILTRO_TPCOMPROVANTE_EXPORTACION_NC_TELA", AV90FILTRO_TPCOMPROVANTE_EXPORTACION_NC_TELA);
         AV94FILTRO_TPCOMPROVANTE_EXPORTACION_ND_TELA = AV30SDTCamposExportar.gxTpr_Fillcfetipo.gxTpr_Filtro_tpcomprovante_exportacion_nd_tela;
         AssignAttri("", false, "AV94FILTRO_TPCOMPROVANTE_EXPORTACION_ND_TELA", AV94FILTRO_TPCOMPROVANTE_EXPORTACION_ND_TELA);
         AV87FILTRO_TPCOMPROVANTE_CUENTAAJENA_TELA = AV30SDTCamposExportar.gxTpr_Fillcfetipo.gxTpr_Filtro_tpcomprovante_cuentaajena_tela;
         AssignAttri("", false, "AV87FILTRO_TPCOMPROVANTE_CUENTAAJENA_TELA", AV87FILTRO_TPCOMPROVANTE_CUENTAAJENA_TELA);
         AV91FILTRO_TPCOMPROVANTE_CUENTAAJENA_NC_TELA = AV30SDTCamposExportar.gxTpr_Fillcfetipo.gxTpr_Filtro_tpcomprovante_cuentaajena_nc_tela;
         AssignAttri("", false, "AV91FILTRO_TPCOMPROVANTE_CUENTAAJENA_NC_TELA", AV91FILTRO_TPCOMPROVANTE_CUENTAAJENA_NC_TELA);
         AV95FILTRO_TPCOMPROVANTE_CUENTAAJENA_ND_TELA = AV30SDTCamposExportar.gxTpr_Fillcfetipo.gxTpr_Filtro_tpcomprovante_cuentaajena_nd_tela;
         AssignAttri("", false, "AV95FILTRO_TPCOMPROVANTE_CUENTAAJENA_ND_TELA", AV95FILTRO_TPCOMPROVANTE_CUENTAAJENA_ND_TELA);
         // The advanced filter flag is also mirrored as text: "A" when set and "B" when not.
         AV66isFiltroAvancado = AV30SDTCamposExportar.gxTpr_Isfiltroavancado;
         AssignAttri("", false, "AV66isFiltroAvancado", AV66isFiltroAvancado);
         if ( AV66isFiltroAvancado )
         {
            AV139sFilAvanzado = "A";
            AssignAttri("", false, "AV139sFilAvanzado", AV139sFilAvanzado);
         }
         else
         {
            AV139sFilAvanzado = "B";
            AssignAttri("", false, "AV139sFilAvanzado", AV139sFilAvanzado);
         }
         // The numbered cfe_ filters are copied from Filtrosavancados; the AV prefixes do not
         // follow the suffix order, so match each pair by suffix when adding or removing one.
         AV96cfe_101 = AV30SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_101;
         AssignAttri("", false, "AV96cfe_101", AV96cfe_101);
         AV99cfe_102 = AV30SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_102;
         AssignAttri("", false, "AV99cfe_102", AV99cfe_102);
         AV102cfe_103 = AV30SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_103;
         AssignAttri("", false, "AV102cfe_103", AV102cfe_103);
         AV105cfe_111 = AV30SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_111;
         AssignAttri("", false, "AV105cfe_111", AV105cfe_111);
         AV108cfe_112 = AV30SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_112;
         AssignAttri("", false, "AV108cfe_112", AV108cfe_112);
         AV111cfe_113 = AV30SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_113;
         AssignAttri("", false, "AV111cfe_113", AV111cfe_113);
         AV114cfe_121 = AV30SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_121;
         AssignAttri("", false, "AV114cfe_121", AV114cfe_121);
         AV117cfe_122 = AV30SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_122;
         AssignAttri("", false, "AV117cfe_122", AV117cfe_122);
         AV120cfe_123 = AV30SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_123;
         AssignAttri("", false, "AV120cfe_123", AV120cfe_123);
         AV123cfe_124 = AV30SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_124;
         AssignAttri("", false, "AV123cfe_124", AV123cfe_124);
         AV126cfe_131 = AV30SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_131;
         AssignAttri("", false, "AV126cfe_131", AV126cfe_131);
         AV129cfe_132 = AV30SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_132;
         AssignAttri("", false, "AV129cfe_132", AV129cfe_132);
         AV132cfe_133 = AV30SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_133;
         AssignAttri("", false, "AV132cfe_133", AV132cfe_133);
         AV135cfe_141 = AV30SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_141;
         AssignAttri("", false, "AV135cfe_141", AV135cfe_141);
         AV97cfe_142 = AV30SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_142;
         AssignAttri("", false, "AV97cfe_142", AV97cfe_142);
         AV100cfe_143 = AV30SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_143;
         AssignAttri("", false, "AV100cfe_143", AV100cfe_143);
         AV103cfe_151 = AV30SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_151;
         AssignAttri("", false, "AV103cfe_151", AV103cfe_151);
         AV106cfe_152 = AV30SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_152;
         AssignAttri("", false, "AV106cfe_152", AV106cfe_152);
         AV109cfe_153 = AV30SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_153;
         AssignAttri("", false, "AV109cfe_153", AV109cfe_153);
         AV112cfe_181 = AV30SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_181;
         AssignAttri("", false, "AV112cfe_181", AV112cfe_181);
         AV115cfe_182 = AV30SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_182;
         AssignAttri("", false, "AV115cfe_182", AV115cfe_182);
         AV118cfe_201 = AV30SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_201;
         AssignAttri("", false, "AV118cfe_201", AV118cfe_201);
         AV121cfe_202 = AV30SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_202;
         AssignAttri("", false, "AV121cfe_202", AV121cfe_202);
         AV124cfe_203 = AV30SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_203;
         AssignAttri("", false, "AV124cfe_203", AV124cfe_203);
         AV127cfe_211 = AV30SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_211;
         AssignAttri("", false, "AV127cfe_211", AV127cfe_211);
         AV130cfe_212 = AV30SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_212;
         AssignAttri("", false, "AV130cfe_212", AV130cfe_212);
         AV133cfe_213 = AV30SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_213;
         AssignAttri("", false, "AV133cfe_213", AV133cfe_213);
         AV136cfe_221 = AV30SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_221;
         AssignAttri("", false, "AV136cfe_221", AV136cfe_221);
         AV98cfe_222 = AV30SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_222;
         AssignAttri("", false, "AV98cfe_222", AV98cfe_222);
         AV101cfe_223 = AV30SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_223;
         AssignAttri("", false, "AV101cfe_223", AV101cfe_223);
         AV104cfe_224 = AV30SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_224;
         AssignAttri("", false, "AV104cfe_224", AV104cfe_224);
         AV107cfe_231 = AV30SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_231;
         AssignAttri("", false, "AV107cfe_231", AV107cfe_231);
         AV110cfe_232 = AV30SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_232;
         AssignAttri("", false, "AV110cfe_232", AV110cfe_232);
         AV113cfe_233 = AV30SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_233;
         AssignAttri("", false, "AV113cfe_233", AV113cfe_233);
         AV116cfe_241 = AV30SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_241;
         AssignAttri("", false, "AV116cfe_241", AV116cfe_241);
         AV119cfe_242 = AV30SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_242;
         AssignAttri("", false, "AV119cfe_242", AV119cfe_242);
         AV122cfe_243 = AV30SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_243;
         AssignAttri("", false, "AV122cfe_243", AV122cfe_243);
         AV125cfe_251 = AV30SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_251;
         AssignAttri("", false, "AV125cfe_251", AV125cfe_251);
         AV128cfe_252 = AV30SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_252;
         AssignAttri("", false, "AV128cfe_252", AV128cfe_252);
         AV131cfe_253 = AV30SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_253;
         AssignAttri("", false, "AV131cfe_253", AV131cfe_253);
         AV134cfe_281 = AV30SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_281;
         AssignAttri("", false, "AV134cfe_281", AV134cfe_281);
         AV137cfe_282 = AV30SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_282;
         AssignAttri("", false, "AV137cfe_282", AV137cfe_282);
         // S112 runs only after every screen variable is set; if it sets returnInSub the routine
         // returns at once, which here only ends the method.
         S112 ();
         if (returnInSub) return;
      }
   }
}
