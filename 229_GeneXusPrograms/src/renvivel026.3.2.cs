/*
 * Sets up the report screen when it starts: it checks the user's consult permission and loads
 * company and user context. It validates the company status, fills the title, labels and
 * breadcrumb, and restores the user's saved export filters or falls back to defaults. The single
 * routine E385N2 runs these steps in order, and each screen variable it changes is pushed to the
 * client with AssignAttri, AssignProp or ajax_rsp_assign_sdt_attri so the Ajax response carries
 * the new value. The saved JSON settings in AV34SDTCamposExportar are the shared state: every
 * filter field, status checkbox and export-column list on the page comes from it. The routine ends
 * by calling the SCANEARAVISTA subroutine and leaving early if that subroutine sets returnInSub.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Sockets;
using System.Xml.Serialization;

namespace GeneXus.Programs
{
   public partial class renvivel026 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Start routine: it runs the steps in a fixed order because later steps read values set by
      /// earlier ones. The company code and user code from pnuc004 feed pnuc152 and pnuc108, and
      /// the saved settings must be loaded before the filter variables and the field lists are
      /// built from them. pnuc002 receives the program name and returns four permission flags, and
      /// this routine checks only the consult flag.
      /// </summary>
      protected void E385N2( )
      {
         /* Start Routine */
         new pnuc002(context ).execute(  AV168Pgmname, out  AV13ObjUsrConsultar, out  AV14ObjUsrIncluir, out  AV15ObjUsrAlterar, out  AV16ObjUsrExcluir) ;
         // A user without consult permission is sent to pelnora004 with the program name as a
         // parameter. The query string is encrypted with the site key and includes a checksum.
         if ( AV13ObjUsrConsultar == 0 )
         {
            // The site key fetched here is the key used by Encrypt64 on the next lines.
            GXKey = Crypto.GetSiteKey( );
            // Builds the plain query text: the target page name, then the URL-encoded value 1, a
            // comma and the URL-encoded trimmed program name.
            GXEncryptionTmp = "pelnora004.aspx"+UrlEncode(StringUtil.RTrim(""+((1).ToString()))) + "," + UrlEncode(StringUtil.RTrim(AV168Pgmname));
            // A 6-character checksum of the plain text is appended before the whole string is
            // encrypted with the site key, and the result becomes the query string of the
            // redirect.
            CallWebObject(formatLink("pelnora004.aspx") + "?" + Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
            // Sets wjLocDisableFrm to 1 after the redirect call. The statements below this block
            // still run in the same request.
            context.wjLocDisableFrm = 1;
         }
         // Fills AV18VariaveisGlobais, passed by ref with the argument 2. The company code, the
         // logged-in user and the company status used below are all read from this structure.
         new pnuc004(context ).execute(  2, ref  AV18VariaveisGlobais) ;
         AV12EmpCodigo = AV18VariaveisGlobais.gxTpr_Codigoempresa;
         AssignAttri("", false, "AV12EmpCodigo", StringUtil.LTrimStr( (decimal)(AV12EmpCodigo), 10, 0));
         // The user code and the company code are the two keys that pnuc108 later uses to look up
         // the saved export settings.
         AV50UsrCodigo = AV18VariaveisGlobais.gxTpr_Usuariologado;
         AssignAttri("", false, "AV50UsrCodigo", StringUtil.LTrimStr( (decimal)(AV50UsrCodigo), 10, 0));
         AV51EmpSucStatus = AV18VariaveisGlobais.gxTpr_Empsucstatus;
         // Checks the company status for the company code. The status is passed by ref, so pnuc152
         // may change it, and any nonzero AV43ErrorCode counts as a failure.
         new pnuc152(context ).execute(  AV12EmpCodigo, ref  AV51EmpSucStatus,  2, out  AV43ErrorCode, out  AV44ErrorDsc) ;
         if ( AV43ErrorCode != 0 )
         {
            // GXt_char1 is a shared temporary: it receives the formatted message here and is
            // reused for the saved JSON further down.
            GXt_char1 = "";
            // Turns the error description into the text shown in the message label, using the
            // arguments 3 and an empty string.
            new pnuc037(context ).execute(  AV44ErrorDsc,  3,  "", out  GXt_char1) ;
            lblTxtmensagem_Caption = GXt_char1;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
            // Hiding the enter button on an error stops the user from submitting the form while
            // the company check has failed.
            bttBtnenter_Visible = 0;
            AssignProp("", false, bttBtnenter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnenter_Visible), 5, 0), true);
         }
         else
         {
            // With no error the message label is cleared, so no text from an earlier response
            // stays on screen.
            lblTxtmensagem_Caption = "";
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         }
         // The page title comes from the program description, the same value used as the current
         // screen name in the breadcrumb.
         lblTxttitle_Caption = AV169Pgmdesc;
         AssignProp("", false, lblTxttitle_Internalname, "Caption", lblTxttitle_Caption, true);
         lblTxthtml_Caption = "";
         AssignProp("", false, lblTxthtml_Internalname, "Caption", lblTxthtml_Caption, true);
         // The delete-all and export-all labels start empty and hidden; this routine never makes
         // them visible.
         lblTxtexcluirtodos_Caption = "";
         AssignProp("", false, lblTxtexcluirtodos_Internalname, "Caption", lblTxtexcluirtodos_Caption, true);
         lblTxtexcluirtodos_Visible = 0;
         AssignProp("", false, lblTxtexcluirtodos_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtexcluirtodos_Visible), 5, 0), true);
         lblTxtexportartodos_Caption = "";
         AssignProp("", false, lblTxtexportartodos_Internalname, "Caption", lblTxtexportartodos_Caption, true);
         lblTxtexportartodos_Visible = 0;
         AssignProp("", false, lblTxtexportartodos_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtexportartodos_Visible), 5, 0), true);
         // Fills the breadcrumb structure with the previous screen's name and link and the current
         // screen's name. Each change is sent to the client right away.
         AV9SDTBRead.gxTpr_Nometelaanterior1 = "Reportes";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV9SDTBRead", AV9SDTBRead);
         AV9SDTBRead.gxTpr_Linktelaanterior1 = formatLink("pelnora044.aspx") ;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV9SDTBRead", AV9SDTBRead);
         AV9SDTBRead.gxTpr_Nometelaatual = AV169Pgmdesc;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV9SDTBRead", AV9SDTBRead);
         // Stores the breadcrumb in the web session under "Bread" as XML with the root name
         // SDTBread.
         AV10WebSession.Set("Bread", AV9SDTBRead.ToXml(false, true, "SDTBread", ""));
         ((System.Collections.Specialized.StringCollection)(Form.Jscriptsrc)).Add(".\\Resources\\js\\filTipCFE.js");
         // GXt_char1 is loaded with the current AV49auxLongvarchar because pnuc108 takes it by
         // ref. After the call it holds the saved settings JSON for this user and company, using
         // the argument 2.
         GXt_char1 = AV49auxLongvarchar;
         new pnuc108(context ).execute(  AV50UsrCodigo,  AV12EmpCodigo,  2, ref  GXt_char1) ;
         AV49auxLongvarchar = GXt_char1;
         // A string that is empty after right-trimming means nothing was saved, so the else branch
         // fills in the defaults.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV49auxLongvarchar)) )
         {
            // Restores the saved settings from JSON, then copies the date-mode flag and the start
            // and end dates to the screen, formatted as 99/99/9999.
            AV34SDTCamposExportar.FromJSonString(AV49auxLongvarchar, null);
            AV59FilDatEmiAss = AV34SDTCamposExportar.gxTpr_Fildatemiass;
            AssignAttri("", false, "AV59FilDatEmiAss", StringUtil.Str( (decimal)(AV59FilDatEmiAss), 1, 0));
            AV5DataInicial = AV34SDTCamposExportar.gxTpr_Fechaini;
            AssignAttri("", false, "AV5DataInicial", context.localUtil.Format(AV5DataInicial, "99/99/9999"));
            AV6DataFinal = AV34SDTCamposExportar.gxTpr_Fechafin;
            AssignAttri("", false, "AV6DataFinal", context.localUtil.Format(AV6DataFinal, "99/99/9999"));
         }
         else
         {
            // Default status list with the codes 1 to 6 and 9. These are exactly the codes the
            // status loop below recognizes, so on the default path all seven status checkboxes end
            // up set.
            AV34SDTCamposExportar.gxTpr_Cfestatus.Add(1, 0);
            AV34SDTCamposExportar.gxTpr_Cfestatus.Add(2, 0);
            AV34SDTCamposExportar.gxTpr_Cfestatus.Add(3, 0);
            AV34SDTCamposExportar.gxTpr_Cfestatus.Add(4, 0);
            AV34SDTCamposExportar.gxTpr_Cfestatus.Add(5, 0);
            AV34SDTCamposExportar.gxTpr_Cfestatus.Add(6, 0);
            AV34SDTCamposExportar.gxTpr_Cfestatus.Add(9, 0);
            // The default period is the whole previous month. In January the month wraps to 12 and
            // the year drops by one, so January of year Y gives December of year Y-1. Any other
            // month just goes back one in the same year, so month 7 gives month 6.
            if ( DateTimeUtil.Month( Gx_date) == 1 )
            {
               AV47Month = 12;
               AV48Year = (short)(DateTimeUtil.Year( Gx_date)-1);
            }
            else
            {
               AV47Month = (short)(DateTimeUtil.Month( Gx_date)-1);
               AV48Year = (short)(DateTimeUtil.Year( Gx_date));
            }
            // The start date is day 1 of that month, and the end date is the last day of the same
            // month from DateEndOfMonth.
            AV5DataInicial = context.localUtil.YMDToD( AV48Year, AV47Month, 1);
            AssignAttri("", false, "AV5DataInicial", context.localUtil.Format(AV5DataInicial, "99/99/9999"));
            AV6DataFinal = DateTimeUtil.DateEndOfMonth( AV5DataInicial);
            AssignAttri("", false, "AV6DataFinal", context.localUtil.Format(AV6DataFinal, "99/99/9999"));
            // Sets the default date-mode flag to 2, shown on screen as one digit.
            AV59FilDatEmiAss = 2;
            AssignAttri("", false, "AV59FilDatEmiAss", StringUtil.Str( (decimal)(AV59FilDatEmiAss), 1, 0));
         }
         // Writes the dates, company code and company RUC back into the settings object. Both
         // branches then leave it matching what the screen shows, and the company fields always
         // reflect the current session even when the JSON came from storage.
         AV34SDTCamposExportar.gxTpr_Fechaini = AV5DataInicial;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34SDTCamposExportar", AV34SDTCamposExportar);
         AV34SDTCamposExportar.gxTpr_Fechafin = AV6DataFinal;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34SDTCamposExportar", AV34SDTCamposExportar);
         AV34SDTCamposExportar.gxTpr_Empcodigo = AV12EmpCodigo;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34SDTCamposExportar", AV34SDTCamposExportar);
         AV34SDTCamposExportar.gxTpr_Empruc = AV18VariaveisGlobais.gxTpr_Rucempresa;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34SDTCamposExportar", AV34SDTCamposExportar);
         // Copies each per-type screen filter string from the Fillcfetipo part of the settings
         // into its own screen variable, one assignment per filter.
         AV85FILTRO_TPCOMPROVANTE_ETICKET_TELA = AV34SDTCamposExportar.gxTpr_Fillcfetipo.gxTpr_Filtro_tpcomprovante_eticket_tela;
         AssignAttri("", false, "AV85FILTRO_TPCOMPROVANTE_ETICKET_TELA", AV85FILTRO_TPCOMPROVANTE_ETICKET_TELA);
         AV91FILTRO_TPCOMPROVANTE_EFACTURA_TELA = AV34SDTCamposExportar.gxTpr_Fillcfetipo.gxTpr_Filtro_tpcomprovante_efactura_tela;
         AssignAttri("", false, "AV91FILTRO_TPCOMPROVANTE_EFACTURA_TELA", AV91FILTRO_TPCOMPROVANTE_EFACTURA_TELA);
         AV83FILTRO_TPCOMPROVANTE_EREMITO_TELA = AV34SDTCamposExportar.gxTpr_Fillcfetipo.gxTpr_Filtro_tpcomprovante_eremito_tela;
         AssignAttri("", false, "AV83FILTRO_TPCOMPROVANTE_EREMITO_TELA", AV83FILTRO_TPCOMPROVANTE_EREMITO_TELA);
         AV84FILTRO_TPCOMPROVANTE_ERESGUARDO_TELA = AV34SDTCamposExportar.gxTpr_Fillcfetipo.gxTpr_Filtro_tpcomprovante_eresguardo_tela;
         AssignAttri("", false, "AV84FILTRO_TPCOMPROVANTE_ERESGUARDO_TELA", AV84FILTRO_TPCOMPROVANTE_ERESGUARDO_TELA);
         AV82FILTRO_TPCOMPROVANTE_EBOLETA_TELA = AV34SDTCamposExportar.gxTpr_Fillcfetipo.gxTpr_Filtro_tpcomprovante_eboleta_tela;
         AssignAttri("", false, "AV82FILTRO_TPCOMPROVANTE_EBOLETA_TELA", AV82FILTRO_TPCOMPROVANTE_EBOLETA_TELA);
         AV87FILTRO_TPCOMPROVANTE_NORMAL_TELA = AV34SDTCamposExportar.gxTpr_Fillcfetipo.gxTpr_Filtro_tpcomprovante_normal_tela;
         AssignAttri("", false, "AV87FILTRO_TPCOMPROVANTE_NORMAL_TELA", AV87FILTRO_TPCOMPROVANTE_NORMAL_TELA);
         AV98FILTRO_TPCOMPROVANTE_NORMAL_NC_TELA = AV34SDTCamposExportar.gxTpr_Fillcfetipo.gxTpr_Filtro_tpcomprovante_normal_nc_tela;
         AssignAttri("", false, "AV98FILTRO_TPCOMPROVANTE_NORMAL_NC_TELA", AV98FILTRO_TPCOMPROVANTE_NORMAL_NC_TELA);
         AV99FILTRO_TPCOMPROVANTE_NORMAL_ND_TELA = AV34SDTCamposExportar.gxTpr_Fillcfetipo.gxTpr_Filtro_tpcomprovante_normal_nd_tela;
         AssignAttri("", false, "AV99FILTRO_TPCOMPROVANTE_NORMAL_ND_TELA", AV99FILTRO_TPCOMPROVANTE_NORMAL_ND_TELA);
         AV80FILTRO_TPCOMPROVANTE_CONTINGENCIA_TELA = AV34SDTCamposExportar.gxTpr_Fillcfetipo.gxTpr_Filtro_tpcomprovante_contingencia_tela;
         AssignAttri("", false, "AV80FILTRO_TPCOMPROVANTE_CONTINGENCIA_TELA", AV80FILTRO_TPCOMPROVANTE_CONTINGENCIA_TELA);
         AV92FILTRO_TPCOMPROVANTE_CONTINGENCIA_NC_TELA = AV34SDTCamposExportar.gxTpr_Fillcfetipo.gxTpr_Filtro_tpcomprovante_contingencia_nc_tela;
         AssignAttri("", false, "AV92FILTRO_TPCOMPROVANTE_CONTINGENCIA_NC_TELA", AV92FILTRO_TPCOMPROVANTE_CONTINGENCIA_NC_TELA);
         AV93FILTRO_TPCOMPROVANTE_CONTINGENCIA_ND_TELA = AV34SDTCamposExportar.gxTpr_Fillcfetipo.gxTpr_Filtro_tpcomprovante_contingencia_nd_tela;
         AssignAttri("", false, "AV93FILTRO_TPCOMPROVANTE_CONTINGENCIA_ND_TELA", AV93FILTRO_TPCOMPROVANTE_CONTINGENCIA_ND_TELA);
         AV86FILTRO_TPCOMPROVANTE_EXPORTACION_TELA = AV34SDTCamposExportar.gxTpr_Fillcfetipo.gxTpr_Filtro_tpcomprovante_exportacion_tela;
         AssignAttri("", false, "AV86FILTRO_TPCOMPROVANTE_EXPORTACION_TELA", AV86FILTRO_TPCOMPROVANTE_EXPORTACION_TELA);
         AV96FILTRO_TPCOMPROVANTE_EXPORTACION_NC_TELA = AV34SDTCamposExportar.gxTpr_Fillcfetipo.gxTpr_Filtro_tpcomprovante_exportacion_nc_tela;
         AssignAttri("", false, "AV96FILTRO_TPCOMPROVANTE_EXPORTACION_NC_TELA", AV96FILTRO_TPCOMPROVANTE_EXPORTACION_NC_TELA);
         AV97FILTRO_TPCOMPROVANTE_EXPORTACION_ND_TELA = AV34SDTCamposExportar.gxTpr_Fillcfetipo.gxTpr_Filtro_tpcomprovante_exportacion_nd_tela;
         AssignAttri("", false, "AV97FILTRO_TPCOMPROVANTE_EXPORTACION_ND_TELA", AV97FILTRO_TPCOMPROVANTE_EXPORTACION_ND_TELA);
         AV81FILTRO_TPCOMPROVANTE_CUENTAAJENA_TELA = AV34SDTCamposExportar.gxTpr_Fillcfetipo.gxTpr_Filtro_tpcomprovante_cuentaajena_tela;
         AssignAttri("", false, "AV81FILTRO_TPCOMPROVANTE_CUENTAAJENA_TELA", AV81FILTRO_TPCOMPROVANTE_CUENTAAJENA_TELA);
         AV94FILTRO_TPCOMPROVANTE_CUENTAAJENA_NC_TELA = AV34SDTCamposExportar.gxTpr_Fillcfetipo.gxTpr_Filtro_tpcomprovante_cuentaajena_nc_tela;
         AssignAttri("", false, "AV94FILTRO_TPCOMPROVANTE_CUENTAAJENA_NC_TELA", AV94FILTRO_TPCOMPROVANTE_CUENTAAJENA_NC_TELA);
         AV95FILTRO_TPCOMPROVANTE_CUENTAAJENA_ND_TELA = AV34SDTCamposExportar.gxTpr_Fillcfetipo.gxTpr_Filtro_tpcomprovante_cuentaajena_nd_tela;
         AssignAttri("", false, "AV95FILTRO_TPCOMPROVANTE_CUENTAAJENA_ND_TELA", AV95FILTRO_TPCOMPROVANTE_CUENTAAJENA_ND_TELA);
         AV148isFiltroAvancado = AV34SDTCamposExportar.gxTpr_Isfiltroavancado;
         AssignAttri("", false, "AV148isFiltroAvancado", AV148isFiltroAvancado);
         // The advanced-filter flag is also exposed as a one-letter string: "A" when it is true
         // and "B" when it is false.
         if ( AV148isFiltroAvancado )
         {
            AV151sFilAvanzado = "A";
            AssignAttri("", false, "AV151sFilAvanzado", AV151sFilAvanzado);
         }
         else
         {
            AV151sFilAvanzado = "B";
            AssignAttri("", false, "AV151sFilAvanzado", AV151sFilAvanzado);
         }
         // Copies each advanced-filter value from Filtrosavancados into the screen variable with
         // the same numeric suffix, one to one.
         AV106cfe_101 = AV34SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_101;
         AssignAttri("", false, "AV106cfe_101", AV106cfe_101);
         AV107cfe_102 = AV34SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_102;
         AssignAttri("", false, "AV107cfe_102", AV107cfe_102);
         AV108cfe_103 = AV34SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_103;
         AssignAttri("", false, "AV108cfe_103", AV108cfe_103);
         AV109cfe_111 = AV34SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_111;
         AssignAttri("", false, "AV109cfe_111", AV109cfe_111);
         AV110cfe_112 = AV34SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_112;
         AssignAttri("", false, "AV110cfe_112", AV110cfe_112);
         AV111cfe_113 = AV34SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_113;
         AssignAttri("", false, "AV111cfe_113", AV111cfe_113);
         AV112cfe_121 = AV34SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_121;
         AssignAttri("", false, "AV112cfe_121", AV112cfe_121);
         AV113cfe_122 = AV34SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_122;
         AssignAttri("", false, "AV113cfe_122", AV113cfe_122);
         AV114cfe_123 = AV34SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_123;
         AssignAttri("", false, "AV114cfe_123", AV114cfe_123);
         AV115cfe_124 = AV34SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_124;
         AssignAttri("", false, "AV115cfe_124", AV115cfe_124);
         AV116cfe_131 = AV34SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_131;
         AssignAttri("", false, "AV116cfe_131", AV116cfe_131);
         AV117cfe_132 = AV34SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_132;
         AssignAttri("", false, "AV117cfe_132", AV117cfe_132);
         AV118cfe_133 = AV34SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_133;
         AssignAttri("", false, "AV118cfe_133", AV118cfe_133);
         AV119cfe_141 = AV34SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_141;
         AssignAttri("", false, "AV119cfe_141", AV119cfe_141);
         AV120cfe_142 = AV34SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_142;
         AssignAttri("", false, "AV120cfe_142", AV120cfe_142);
         AV121cfe_143 = AV34SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_143;
         AssignAttri("", false, "AV121cfe_143", AV121cfe_143);
         AV122cfe_151 = AV34SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_151;
         AssignAttri("", false, "AV122cfe_151", AV122cfe_151);
         AV123cfe_152 = AV34SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_152;
         AssignAttri("", false, "AV123cfe_152", AV123cfe_152);
         AV124cfe_153 = AV34SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_153;
         AssignAttri("", false, "AV124cfe_153", AV124cfe_153);
         AV125cfe_181 = AV34SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_181;
         AssignAttri("", false, "AV125cfe_181", AV125cfe_181);
         AV126cfe_182 = AV34SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_182;
         AssignAttri("", false, "AV126cfe_182", AV126cfe_182);
         AV127cfe_201 = AV34SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_201;
         AssignAttri("", false, "AV127cfe_201", AV127cfe_201);
         AV128cfe_202 = AV34SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_202;
         AssignAttri("", false, "AV128cfe_202", AV128cfe_202);
         AV129cfe_203 = AV34SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_203;
         AssignAttri("", false, "AV129cfe_203", AV129cfe_203);
         AV130cfe_211 = AV34SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_211;
         AssignAttri("", false, "AV130cfe_211", AV130cfe_211);
         AV131cfe_212 = AV34SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_212;
         AssignAttri("", false, "AV131cfe_212", AV131cfe_212);
         AV132cfe_213 = AV34SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_213;
         AssignAttri("", false, "AV132cfe_213", AV132cfe_213);
         AV133cfe_221 = AV34SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_221;
         AssignAttri("", false, "AV133cfe_221", AV133cfe_221);
         AV134cfe_222 = AV34SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_222;
         AssignAttri("", false, "AV134cfe_222", AV134cfe_222);
         AV135cfe_223 = AV34SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_223;
         AssignAttri("", false, "AV135cfe_223", AV135cfe_223);
         AV136cfe_224 = AV34SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_224;
         AssignAttri("", false, "AV136cfe_224", AV136cfe_224);
         AV137cfe_231 = AV34SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_231;
         AssignAttri("", false, "AV137cfe_231", AV137cfe_231);
         AV138cfe_232 = AV34SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_232;
         AssignAttri("", false, "AV138cfe_232", AV138cfe_232);
         AV139cfe_233 = AV34SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_233;
         AssignAttri("", false, "AV139cfe_233", AV139cfe_233);
         AV140cfe_241 = AV34SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_241;
         AssignAttri("", false, "AV140cfe_241", AV140cfe_241);
         AV141cfe_242 = AV34SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_242;
         AssignAttri("", false, "AV141cfe_242", AV141cfe_242);
         AV142cfe_243 = AV34SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_243;
         AssignAttri("", false, "AV142cfe_243", AV142cfe_243);
         AV143cfe_251 = AV34SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_251;
         AssignAttri("", false, "AV143cfe_251", AV143cfe_251);
         AV144cfe_252 = AV34SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_252;
         AssignAttri("", false, "AV144cfe_252", AV144cfe_252);
         AV145cfe_253 = AV34SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_253;
         AssignAttri("", false, "AV145cfe_253", AV145cfe_253);
         AV146cfe_281 = AV34SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_281;
         AssignAttri("", false, "AV146cfe_281", AV146cfe_281);
         AV147cfe_282 = AV34SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_282;
         AssignAttri("", false, "AV147cfe_282", AV147cfe_282);
         // The collection is 1-based, so the index runs from 1 to Count inclusive.
         AV171GXV1 = 1;
         while ( AV171GXV1 <= AV34SDTCamposExportar.gxTpr_Cfestatus.Count )
         {
            // Each status code in the list sets the checkbox variable with the same number to that
            // code; for example, a code of 4 sets AV23StatusCFE4 to 4. Codes other than 1 to 6 and
            // 9 match no branch and are skipped. A checkbox whose code is absent is not changed
            // here.
            AV40auxNumeric = AV34SDTCamposExportar.gxTpr_Cfestatus.GetNumeric(AV171GXV1);
            if ( AV40auxNumeric == 1 )
            {
               AV20StatusCFE1 = 1;
               AssignAttri("", false, "AV20StatusCFE1", StringUtil.Str( (decimal)(AV20StatusCFE1), 1, 0));
            }
            else if ( AV40auxNumeric == 2 )
            {
               AV21StatusCFE2 = 2;
               AssignAttri("", false, "AV21StatusCFE2", StringUtil.Str( (decimal)(AV21StatusCFE2), 1, 0));
            }
            else if ( AV40auxNumeric == 3 )
            {
               AV22StatusCFE3 = 3;
               AssignAttri("", false, "AV22StatusCFE3", StringUtil.Str( (decimal)(AV22StatusCFE3), 1, 0));
            }
            else if ( AV40auxNumeric == 4 )
            {
               AV23StatusCFE4 = 4;
               AssignAttri("", false, "AV23StatusCFE4", StringUtil.Str( (decimal)(AV23StatusCFE4), 1, 0));
            }
            else if ( AV40auxNumeric == 5 )
            {
               AV24StatusCFE5 = 5;
               AssignAttri("", false, "AV24StatusCFE5", StringUtil.Str( (decimal)(AV24StatusCFE5), 1, 0));
            }
            else if ( AV40auxNumeric == 6 )
            {
               AV25StatusCFE6 = 6;
               AssignAttri("", false, "AV25StatusCFE6", StringUtil.Str( (decimal)(AV25StatusCFE6), 1, 0));
            }
            else if ( AV40auxNumeric == 9 )
            {
               AV26StatusCFE9 = 9;
               AssignAttri("", false, "AV26StatusCFE9", StringUtil.Str( (decimal)(AV26StatusCFE9), 1, 0));
            }
            AV171GXV1 = (int)(AV171GXV1+1);
         }
         // GXt_objcol_SdtSDTCampo2 is a temporary for the out parameter. pnuc106 returns the full
         // catalog of exportable fields, which is stored in AV37SDTCampoCollection.
         GXt_objcol_SdtSDTCampo2 = AV37SDTCampoCollection;
         new pnuc106(context ).execute( out  GXt_objcol_SdtSDTCampo2) ;
         AV37SDTCampoCollection = GXt_objcol_SdtSDTCampo2;
         // With no saved export columns, the catalog is split in one pass. The seven fields named
         // below go to the export list and every other field goes to the available list, both in
         // catalog order. Names are compared exactly with StrCmp.
         if ( AV34SDTCamposExportar.gxTpr_Camposexportar.Count == 0 )
         {
            AV172GXV2 = 1;
            while ( AV172GXV2 <= AV37SDTCampoCollection.Count )
            {
               AV39SDTCampo = ((SdtSDTCampo)AV37SDTCampoCollection.Item(AV172GXV2));
               if ( StringUtil.StrCmp(AV39SDTCampo.gxTpr_Nome, "CFEtipo") == 0 || StringUtil.StrCmp(AV39SDTCampo.gxTpr_Nome, "CFESerie") == 0 || StringUtil.StrCmp(AV39SDTCampo.gxTpr_Nome, "CFENumero") == 0 || StringUtil.StrCmp(AV39SDTCampo.gxTpr_Nome, "CFEDatEmiss") == 0 || StringUtil.StrCmp(AV39SDTCampo.gxTpr_Nome, "CFEStatus") == 0 || StringUtil.StrCmp(AV39SDTCampo.gxTpr_Nome, "CFERcpRazSocial") == 0 || StringUtil.StrCmp(AV39SDTCampo.gxTpr_Nome, "CFETotMntPagar") == 0 )
               {
                  AV34SDTCamposExportar.gxTpr_Camposexportar.Add(AV39SDTCampo, 0);
               }
               else
               {
                  AV34SDTCamposExportar.gxTpr_Camposdisponiveis.Add(AV39SDTCampo, 0);
               }
               AV172GXV2 = (int)(AV172GXV2+1);
            }
         }
         else
         {
            // With saved export columns, the available list starts as the whole catalog, and each
            // exported field is then matched by name and removed from it.
            AV34SDTCamposExportar.gxTpr_Camposdisponiveis = AV37SDTCampoCollection;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34SDTCamposExportar", AV34SDTCamposExportar);
            AV173GXV3 = 1;
            while ( AV173GXV3 <= AV34SDTCamposExportar.gxTpr_Camposexportar.Count )
            {
               // For each saved export field, this scans the available list for the same Nome. On
               // a match it copies the catalog description onto the export entry, removes that
               // entry from the available list and stops scanning. An export field with no catalog
               // match keeps its saved description.
               AV52SDTCampoExp = ((SdtSDTCampo)AV34SDTCamposExportar.gxTpr_Camposexportar.Item(AV173GXV3));
               AV174GXV4 = 1;
               while ( AV174GXV4 <= AV34SDTCamposExportar.gxTpr_Camposdisponiveis.Count )
               {
                  AV39SDTCampo = ((SdtSDTCampo)AV34SDTCamposExportar.gxTpr_Camposdisponiveis.Item(AV174GXV4));
                  if ( StringUtil.StrCmp(AV52SDTCampoExp.gxTpr_Nome, AV39SDTCampo.gxTpr_Nome) == 0 )
                  {
                     AV52SDTCampoExp.gxTpr_Descricao = AV39SDTCampo.gxTpr_Descricao;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTCampoExp", AV52SDTCampoExp);
                     // The inner loop ends right after RemoveItem, so the index shift from the
                     // removal never affects the current scan. Each scan starts again at 1 on the
                     // shortened list.
                     AV34SDTCamposExportar.gxTpr_Camposdisponiveis.RemoveItem(AV34SDTCamposExportar.gxTpr_Camposdisponiveis.IndexOf(AV39SDTCampo));
                     if (true) break;
                  }
                  AV174GXV4 = (int)(AV174GXV4+1);
               }
               AV173GXV3 = (int)(AV173GXV3+1);
            }
         }
         // Always sets AV70FilEmpOrRuc to 2 on start, whatever was saved.
         AV70FilEmpOrRuc = 2;
         AssignAttri("", false, "AV70FilEmpOrRuc", StringUtil.LTrimStr( (decimal)(AV70FilEmpOrRuc), 4, 0));
         /* Execute user subroutine: 'SCANEARAVISTA' */
         S112 ();
         // The subroutine signals an early exit through returnInSub, and the start routine returns
         // at once when it is set.
         if (returnInSub) return;
      }
   }
}
