/*
 * Sets up the report filter screen when it starts. It checks the user's permissions for this
 * program and loads the session's global values: company, logged user, branch status and RUC. It
 * validates the branch status, fills the labels and stores a breadcrumb in the web session. The
 * saved export configuration for this user and company is restored from JSON; if there is none, a
 * default is built covering the previous month and a fixed status list. AV34SDTCamposExportar is
 * the shared object that every later step reads from or writes into, and each value taken from it
 * is pushed to the client with AssignAttri or ajax_rsp_assign_sdt_attri. The method then splits
 * the field catalog into chosen and available columns and finally runs S112.
 */
using GeneXus;
using System;
using System.Web;
using System.Web.UI;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Http.Client;
namespace GeneXus.Programs {
   public partial class renvivel026 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Start event of the screen. The steps run in a fixed order: globals before the branch
      /// check, saved configuration before the filter copies, and the catalog split before S112,
      /// because each later step reads values set by an earlier one.
      /// </summary>
      protected void E385N2( )
      {
         // Cleared first so that the check after S112 reflects only what that subroutine does in
         // this run.
         returnInSub = false;
         // pnuc002 returns four permission values for the program name in AV169Pgmname; only the
         // consult value is tested here, and the include, alter and delete values are not read in
         // this method.
         new pnuc002(context ).execute(  AV169Pgmname, out  AV13ObjUsrConsultar, out  AV14ObjUsrIncluir, out  AV15ObjUsrAlterar, out  AV16ObjUsrExcluir) ;
         // A zero for the consult permission sends the user to pelnora004.aspx, passing the value 1
         // and this program's name.
         if ( 0 == AV13ObjUsrConsultar )
         {
            // The redirect target is built from a payload holding the page name, the URL-encoded
            // value 1 and the trimmed program name. A checksum of that payload is appended, and
            // the result is encrypted with the site key before it becomes the query string.
            GXKey = GeneXus.Encryption.Crypto.GetSiteKey( );
            GXEncryptionTmp = "pelnora004.aspx" + UrlEncode(StringUtil.LTrimStr(1,1,0)) + "," + UrlEncode(StringUtil.RTrim(AV169Pgmname));
            CallWebObject(formatLink("pelnora004.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) );
            // No return follows the redirect, so the rest of the start event still runs after this
            // flag is set.
            context.wjLocDisableFrm = 1;
         }
         // pnuc004 fills AV18VariaveisGlobais by reference, with 2 as its first argument; company
         // code, logged user, branch status and RUC are all read from it in this method.
         new pnuc004(context ).execute(  2, ref  AV18VariaveisGlobais) ;
         AV12EmpCodigo = AV18VariaveisGlobais.gxTpr_Codigoempresa;
         // Each value goes to the client as an attribute. A signed token of the same value,
         // formatted with the ten-position mask ZZZZZZZZZ9, is written next to it as a hidden
         // field.
         AssignAttri("", false, "AV12EmpCodigo", StringUtil.LTrimStr( (decimal)(AV12EmpCodigo), 10, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vEMPCODIGO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV12EmpCodigo), "ZZZZZZZZZ9"), context));
         AV50UsrCodigo = AV18VariaveisGlobais.gxTpr_Usuariologado;
         AssignAttri("", false, "AV50UsrCodigo", StringUtil.LTrimStr( (decimal)(AV50UsrCodigo), 10, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vUSRCODIGO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV50UsrCodigo), "ZZZZZZZZZ9"), context));
         // The branch status from the globals is the starting value that pnuc152 receives by
         // reference and may replace.
         AV51EmpSucStatus = AV18VariaveisGlobais.gxTpr_Empsucstatus;
         // Any nonzero error code counts as failure, and the description returned with it becomes
         // the on-screen message.
         new pnuc152(context ).execute(  AV12EmpCodigo, ref  AV51EmpSucStatus, 2, out  AV43ErrorCode, out  AV44ErrorDsc) ;
         if ( AV43ErrorCode != 0 )
         {
            GXt_char1 = "";
            // pnuc037 turns the error description into the message text, with 3 as its mode
            // argument. The Enter button is then hidden, so the screen cannot be submitted while
            // the error stands.
            new pnuc037(context ).execute(  AV44ErrorDsc,  3,  "", out  GXt_char1) ;
            lblTxtmensagem_Caption = GXt_char1;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
            bttBtnenter_Visible = 0;
            AssignProp("", false, bttBtnenter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnenter_Visible), 5, 0), true);
         }
         else
         {
            // On success the message caption is set to empty, so no earlier text stays on screen.
            lblTxtmensagem_Caption = "";
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         }
         // The title comes from the program description held in AV170Pgmdesc, the same value used
         // below as the breadcrumb's current-screen name.
         lblTxttitle_Caption = AV170Pgmdesc;
         AssignProp("", false, lblTxttitle_Internalname, "Caption", lblTxttitle_Caption, true);
         lblTxthtml_Caption = "";
         AssignProp("", false, lblTxthtml_Internalname, "Caption", lblTxthtml_Caption, true);
         // Both bulk-action labels, delete-all and export-all, start with empty captions and
         // hidden.
         lblTxtexcluirtodos_Caption = "";
         AssignProp("", false, lblTxtexcluirtodos_Internalname, "Caption", lblTxtexcluirtodos_Caption, true);
         lblTxtexcluirtodos_Visible = 0;
         AssignProp("", false, lblTxtexcluirtodos_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtexcluirtodos_Visible), 5, 0), true);
         lblTxtexportartodos_Caption = "";
         AssignProp("", false, lblTxtexportartodos_Internalname, "Caption", lblTxtexportartodos_Caption, true);
         lblTxtexportartodos_Visible = 0;
         AssignProp("", false, lblTxtexportartodos_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtexportartodos_Visible), 5, 0), true);
         // The breadcrumb gets a fixed previous-screen name, a link to pelnora044.aspx and the
         // current screen name. Each field change resends the whole object to the client. Only
         // after all three are set is it serialized to XML and stored in the web session under the
         // key Bread.
         AV9SDTBRead.gxTpr_Nometelaanterior1 = "Reportes";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV9SDTBRead", AV9SDTBRead);
         AV9SDTBRead.gxTpr_Linktelaanterior1 = formatLink("pelnora044.aspx") ;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV9SDTBRead", AV9SDTBRead);
         AV9SDTBRead.gxTpr_Nometelaatual = AV170Pgmdesc;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV9SDTBRead", AV9SDTBRead);
         AV10WebSession.Set("Bread", AV9SDTBRead.ToXml(false, true, "", ""));
         // Adds the script file filTipCFE.js to the form's script sources.
         Form.Jscriptsrc.Add(".\\Resources\\js\\filTipCFE.js");
         GXt_char1 = AV49auxLongvarchar;
         // pnuc108 returns the saved configuration for this user and company, with 2 as its mode
         // argument. It returns through GXt_char1 by reference, which is preloaded with the
         // current AV49auxLongvarchar before the call.
         new pnuc108(context ).execute(  AV50UsrCodigo,  AV12EmpCodigo,  2, ref  GXt_char1) ;
         AV49auxLongvarchar = GXt_char1;
         // The value is right-trimmed before the emptiness test, so a string of only spaces is
         // treated like no saved configuration and the defaults below are used.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV49auxLongvarchar)) )
         {
            // The saved JSON is loaded into the shared export object. Only the date mode and the
            // two dates are read back here; the filters, status list and columns are read further
            // down from the same object.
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
            // With no saved configuration, the status list gets the codes 1, 2, 3, 4, 5, 6 and 9,
            // so the status loop below sets all seven status variables.
            AV34SDTCamposExportar.gxTpr_Cfestatus.Add(1, 0);
            AV34SDTCamposExportar.gxTpr_Cfestatus.Add(2, 0);
            AV34SDTCamposExportar.gxTpr_Cfestatus.Add(3, 0);
            AV34SDTCamposExportar.gxTpr_Cfestatus.Add(4, 0);
            AV34SDTCamposExportar.gxTpr_Cfestatus.Add(5, 0);
            AV34SDTCamposExportar.gxTpr_Cfestatus.Add(6, 0);
            AV34SDTCamposExportar.gxTpr_Cfestatus.Add(9, 0);
            // The default range is the whole previous month. In January of year Y, the month wraps
            // to December of Y-1, giving December 1 to December 31 of Y-1. In March of Y, it gives
            // February 1 to February 28 or 29 of Y, because DateEndOfMonth finds the last day.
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
            AV5DataInicial = context.localUtil.YMDToD( AV48Year, AV47Month, 1);
            AssignAttri("", false, "AV5DataInicial", context.localUtil.Format(AV5DataInicial, "99/99/9999"));
            AV6DataFinal = DateTimeUtil.DateEndOfMonth( AV5DataInicial);
            AssignAttri("", false, "AV6DataFinal", context.localUtil.Format(AV6DataFinal, "99/99/9999"));
            // The default date mode is 2. A saved configuration keeps whatever mode it stored.
            AV59FilDatEmiAss = 2;
            AssignAttri("", false, "AV59FilDatEmiAss", StringUtil.Str( (decimal)(AV59FilDatEmiAss), 1, 0));
         }
         // Both dates are written back into the export object on either path, and the company code
         // and RUC are always taken from the current session's globals rather than from the saved
         // JSON.
         AV34SDTCamposExportar.gxTpr_Fechaini = AV5DataInicial;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34SDTCamposExportar", AV34SDTCamposExportar);
         AV34SDTCamposExportar.gxTpr_Fechafin = AV6DataFinal;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34SDTCamposExportar", AV34SDTCamposExportar);
         AV34SDTCamposExportar.gxTpr_Empcodigo = AV12EmpCodigo;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34SDTCamposExportar", AV34SDTCamposExportar);
         AV34SDTCamposExportar.gxTpr_Empruc = AV18VariaveisGlobais.gxTpr_Rucempresa;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34SDTCamposExportar", AV34SDTCamposExportar);
         /* OBTENER FILTROS TIPO CFE */
         /* OBTENER FILTRO TIPO COMPROBATE */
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
         /* FIN OBTENER FILTROS TIPO CFE */
         /* OBTENER FILTROS AVANZADOS */
         AV148isFiltroAvancado = AV34SDTCamposExportar.gxTpr_Isfiltroavancado;
         AssignAttri("", false, "AV148isFiltroAvancado", AV148isFiltroAvancado);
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
         // Each advanced filter value is copied one to one from Filtrosavancados into its screen
         // variable. The list has no loop, so a new filter needs its own pair of lines here.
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
         /* FIN OBTENER FILTROS AVANZADOS */
         /* FILTROS STATUS CFE */
         AV172GXV1 = 1;
         while ( AV172GXV1 <= AV34SDTCamposExportar.gxTpr_Cfestatus.Count )
         {
            AV40auxNumeric = AV34SDTCamposExportar.gxTpr_Cfestatus.GetNumeric(AV172GXV1);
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
            AV172GXV1 = (int)(AV172GXV1+1);
         }
         // pnuc106 returns the full catalog of exportable fields through the temporary, which then
         // becomes AV37SDTCampoCollection.
         GXt_objcol_SdtSDTCampo2 = AV37SDTCampoCollection;
         new pnuc106(context ).execute( out  GXt_objcol_SdtSDTCampo2) ;
         AV37SDTCampoCollection = GXt_objcol_SdtSDTCampo2;
         // With no saved columns, each catalog field is sorted by exact name. The seven listed
         // fields become the chosen columns in catalog order, and every other field becomes
         // available. Names are compared with StrCmp, so any difference in spelling or case sends
         // a field to the available list.
         if ( AV34SDTCamposExportar.gxTpr_Camposexportar.Count == 0 )
         {
            AV173GXV2 = 1;
            while ( AV173GXV2 <= AV37SDTCampoCollection.Count )
            {
               AV39SDTCampo = ((SdtSDTCampo)AV37SDTCampoCollection.Item(AV173GXV2));
               if ( ( StringUtil.StrCmp(AV39SDTCampo.gxTpr_Nome, "CFEtipo") == 0 ) || ( StringUtil.StrCmp(AV39SDTCampo.gxTpr_Nome, "CFESerie") == 0 ) || ( StringUtil.StrCmp(AV39SDTCampo.gxTpr_Nome, "CFENumero") == 0 ) || ( StringUtil.StrCmp(AV39SDTCampo.gxTpr_Nome, "CFEDatEmiss") == 0 ) || ( StringUtil.StrCmp(AV39SDTCampo.gxTpr_Nome, "CFEStatus") == 0 ) || ( StringUtil.StrCmp(AV39SDTCampo.gxTpr_Nome, "CFERcpRazSocial") == 0 ) || ( StringUtil.StrCmp(AV39SDTCampo.gxTpr_Nome, "CFETotMntPagar") == 0 ) )
               {
                  AV34SDTCamposExportar.gxTpr_Camposexportar.Add((SdtSDTCampo)(AV39SDTCampo), 0);
               }
               else
               {
                  AV34SDTCamposExportar.gxTpr_Camposdisponiveis.Add((SdtSDTCampo)(AV39SDTCampo), 0);
               }
               AV173GXV2 = (int)(AV173GXV2+1);
            }
         }
         else
         {
            // With saved columns, the available list starts as the catalog. Each chosen column
            // then takes its description from the matching catalog entry and is removed from the
            // available list, so no field appears in both lists.
            AV34SDTCamposExportar.gxTpr_Camposdisponiveis = AV37SDTCampoCollection;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34SDTCamposExportar", AV34SDTCamposExportar);
            AV174GXV3 = 1;
            while ( AV174GXV3 <= AV34SDTCamposExportar.gxTpr_Camposexportar.Count )
            {
               AV52SDTCampoExp = ((SdtSDTCampo)AV34SDTCamposExportar.gxTpr_Camposexportar.Item(AV174GXV3));
               AV175GXV4 = 1;
               while ( AV175GXV4 <= AV34SDTCamposExportar.gxTpr_Camposdisponiveis.Count )
               {
                  AV39SDTCampo = ((SdtSDTCampo)AV34SDTCamposExportar.gxTpr_Camposdisponiveis.Item(AV175GXV4));
                  // Matching is by name only. A saved column whose name is not in the catalog
                  // keeps its stored description and removes nothing from the available list.
                  if ( StringUtil.StrCmp(AV52SDTCampoExp.gxTpr_Nome, AV39SDTCampo.gxTpr_Nome) == 0 )
                  {
                     AV52SDTCampoExp.gxTpr_Descricao = AV39SDTCampo.gxTpr_Descricao;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTCampoExp", AV52SDTCampoExp);
                     // The matched entry is removed by looking up its index. The inner loop stops
                     // right after, so the shift of later items caused by the removal is never
                     // walked over.
                     AV34SDTCamposExportar.gxTpr_Camposdisponiveis.RemoveItem(AV34SDTCamposExportar.gxTpr_Camposdisponiveis.IndexOf(AV39SDTCampo));
                     if (true) break;
                  }
                  AV175GXV4 = (int)(AV175GXV4+1);
               }
               AV174GXV3 = (int)(AV174GXV3+1);
            }
         }
         // This value is set to 2 on every start, whatever the saved configuration holds.
         AV70FilEmpOrRuc = 2;
         AssignAttri("", false, "AV70FilEmpOrRuc", StringUtil.LTrimStr( (decimal)(AV70FilEmpOrRuc), 4, 0));
         // S112 runs last, after all screen variables and both column lists are in place. Since
         // nothing follows it, the returnInSub check ends the method either way.
         S112 ();
         if (returnInSub) return;
      }
   }
}
