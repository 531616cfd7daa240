/*
 * Runs the page's start event and then, for a POST request, reads each posted form field into the
 * page's AV variables, checking dates and numeric ranges and echoing each value back through
 * AssignAttri. Other requests call dynload_actions instead. STRUP5N0 wraps E385N2 with
 * wbGlbDoneStart set to 0 and then 1, so the start event runs before any posted value is read, and
 * posted values replace whatever it set for the same variables. Failed checks share wbErr,
 * GX_FocusControl and GX_msglist: a bad field adds a message, sets wbErr, resets its variable and
 * may move focus. GXStart runs the same start event on its own.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Http.Server;
using GeneXus.Encryption;
namespace GeneXus.Programs {
   public partial class renvivel026 : GeneXus.Http.GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// The start phase runs in a fixed order: formulas, then E385N2, then form reading. Because
      /// of that order, a value posted by the browser wins over any value E385N2 gave the same
      /// variable. This method only ever sets wbErr to true and never clears it, so one failed
      /// field leaves it true for the rest of this method.
      /// </summary>
      protected void STRUP5N0( )
      {
         // Runs ahead of E385N2 and of all form reading. Moving it after the event would change
         // what the event sees of any values it sets.
         before_start_formulas( ) ;
         // wbGlbDoneStart is 0 while E385N2 runs and 1 afterwards, so code reached from inside the
         // event can tell that the start phase is still under way.
         this.context.wbGlbDoneStart = 0;
         E385N2 ();
         this.context.wbGlbDoneStart = 1;
         // Only a POST carries the form fields. StrCmp returns 0 on a match, which selects the
         // reading branch; any other request method takes the else branch.
         if ( StringUtil.StrCmp(this.context.GetRequestMethod( ), "POST") == 0 )
         {
            // The two nRC_GXsfl counters are read first, from posted values. CToN parses the text
            // with the two separators given, and the int cast drops any fraction, so a posted "12"
            // gives 12. These counts get no range check.
            nRC_GXsfl_265 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_265"), ",", "."));
            nRC_GXsfl_270 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_270"), ",", "."));
            /* Read variables values. */
            cmbavFildatemiass.Name = cmbavFildatemiass_Internalname;
            cmbavFildatemiass.CurrentValue = cgiGet( cmbavFildatemiass_Internalname);
            // The combo value is parsed with '.' as the decimal point and cast to short, with no
            // range check. The echo uses StringUtil.Str with length 1 and no decimals, so 3 is
            // sent back as "3".
            AV59FilDatEmiAss = (short)(NumberUtil.Val( cgiGet( cmbavFildatemiass_Internalname), "."));
            AssignAttri("", false, "AV59FilDatEmiAss", StringUtil.Str( (decimal)(AV59FilDatEmiAss), 1, 0));
            // VCDate returns 0 when the posted text is not a valid date in the format chosen by
            // argument 2. On that path the GXM_faildate message names the field, focus moves to
            // the input, wbErr is set, and DateTime.MinValue is stored, so later code sees that
            // value rather than the bad text.
            if ( context.localUtil.VCDate( cgiGet( edtavDatainicial_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Data Inicial"}), 1, "vDATAINICIAL");
               GX_FocusControl = edtavDatainicial_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV5DataInicial = DateTime.MinValue;
               AssignAttri("", false, "AV5DataInicial", context.localUtil.Format(AV5DataInicial, "99/99/9999"));
            }
            else
            {
               // Reached only after VCDate accepted the text, so CToD converts it with the same
               // format argument. The result is echoed in the 99/99/9999 picture.
               AV5DataInicial = context.localUtil.CToD( cgiGet( edtavDatainicial_Internalname), 2);
               AssignAttri("", false, "AV5DataInicial", context.localUtil.Format(AV5DataInicial, "99/99/9999"));
            }
            // Same check as for the initial date, applied on its own. Both dates can fail in one
            // request and each adds its own message, but GX_FocusControl ends on the last field in
            // this method's order that failed.
            if ( context.localUtil.VCDate( cgiGet( edtavDatafinal_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Data Final"}), 1, "vDATAFINAL");
               GX_FocusControl = edtavDatafinal_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV6DataFinal = DateTime.MinValue;
               AssignAttri("", false, "AV6DataFinal", context.localUtil.Format(AV6DataFinal, "99/99/9999"));
            }
            else
            {
               AV6DataFinal = context.localUtil.CToD( cgiGet( edtavDatafinal_Internalname), 2);
               AssignAttri("", false, "AV6DataFinal", context.localUtil.Format(AV6DataFinal, "99/99/9999"));
            }
            // Each comprovante-type checkbox is converted with StrToBool and echoed at once as a
            // boolean. These lines only convert and echo; they add no messages and never set
            // wbErr.
            AV85FILTRO_TPCOMPROVANTE_ETICKET_TELA = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_eticket_tela_Internalname));
            AssignAttri("", false, "AV85FILTRO_TPCOMPROVANTE_ETICKET_TELA", AV85FILTRO_TPCOMPROVANTE_ETICKET_TELA);
            AV91FILTRO_TPCOMPROVANTE_EFACTURA_TELA = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_efactura_tela_Internalname));
            AssignAttri("", false, "AV91FILTRO_TPCOMPROVANTE_EFACTURA_TELA", AV91FILTRO_TPCOMPROVANTE_EFACTURA_TELA);
            AV83FILTRO_TPCOMPROVANTE_EREMITO_TELA = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_eremito_tela_Internalname));
            AssignAttri("", false, "AV83FILTRO_TPCOMPROVANTE_EREMITO_TELA", AV83FILTRO_TPCOMPROVANTE_EREMITO_TELA);
            AV84FILTRO_TPCOMPROVANTE_ERESGUARDO_TELA = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_eresguardo_tela_Internalname));
            AssignAttri("", false, "AV84FILTRO_TPCOMPROVANTE_ERESGUARDO_TELA", AV84FILTRO_TPCOMPROVANTE_ERESGUARDO_TELA);
            AV82FILTRO_TPCOMPROVANTE_EBOLETA_TELA = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_eboleta_tela_Internalname));
            AssignAttri("", false, "AV82FILTRO_TPCOMPROVANTE_EBOLETA_TELA", AV82FILTRO_TPCOMPROVANTE_EBOLETA_TELA);
            AV87FILTRO_TPCOMPROVANTE_NORMAL_TELA = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_normal_tela_Internalname));
            AssignAttri("", false, "AV87FILTRO_TPCOMPROVANTE_NORMAL_TELA", AV87FILTRO_TPCOMPROVANTE_NORMAL_TELA);
            AV80FILTRO_TPCOMPROVANTE_CONTINGENCIA_TELA = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_contingencia_tela_Internalname));
            AssignAttri("", false, "AV80FILTRO_TPCOMPROVANTE_CONTINGENCIA_TELA", AV80FILTRO_TPCOMPROVANTE_CONTINGENCIA_TELA);
            AV86FILTRO_TPCOMPROVANTE_EXPORTACION_TELA = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_exportacion_tela_Internalname));
            AssignAttri("", false, "AV86FILTRO_TPCOMPROVANTE_EXPORTACION_TELA", AV86FILTRO_TPCOMPROVANTE_EXPORTACION_TELA);
            AV81FILTRO_TPCOMPROVANTE_CUENTAAJENA_TELA = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_cuentaajena_tela_Internalname));
            AssignAttri("", false, "AV81FILTRO_TPCOMPROVANTE_CUENTAAJENA_TELA", AV81FILTRO_TPCOMPROVANTE_CUENTAAJENA_TELA);
            AV98FILTRO_TPCOMPROVANTE_NORMAL_NC_TELA = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_normal_nc_tela_Internalname));
            AssignAttri("", false, "AV98FILTRO_TPCOMPROVANTE_NORMAL_NC_TELA", AV98FILTRO_TPCOMPROVANTE_NORMAL_NC_TELA);
            AV92FILTRO_TPCOMPROVANTE_CONTINGENCIA_NC_TELA = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_contingencia_nc_tela_Internalname));
            AssignAttri("", false, "AV92FILTRO_TPCOMPROVANTE_CONTINGENCIA_NC_TELA", AV92FILTRO_TPCOMPROVANTE_CONTINGENCIA_NC_TELA);
            AV96FILTRO_TPCOMPROVANTE_EXPORTACION_NC_TELA = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_exportacion_nc_tela_Internalname));
            AssignAttri("", false, "AV96FILTRO_TPCOMPROVANTE_EXPORTACION_NC_TELA", AV96FILTRO_TPCOMPROVANTE_EXPORTACION_NC_TELA);
            AV94FILTRO_TPCOMPROVANTE_CUENTAAJENA_NC_TELA = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_cuentaajena_nc_tela_Internalname));
            AssignAttri("", false, "AV94FILTRO_TPCOMPROVANTE_CUENTAAJENA_NC_TELA", AV94FILTRO_TPCOMPROVANTE_CUENTAAJENA_NC_TELA);
            AV99FILTRO_TPCOMPROVANTE_NORMAL_ND_TELA = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_normal_nd_tela_Internalname));
            AssignAttri("", false, "AV99FILTRO_TPCOMPROVANTE_NORMAL_ND_TELA", AV99FILTRO_TPCOMPROVANTE_NORMAL_ND_TELA);
            AV93FILTRO_TPCOMPROVANTE_CONTINGENCIA_ND_TELA = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_contingencia_nd_tela_Internalname));
            AssignAttri("", false, "AV93FILTRO_TPCOMPROVANTE_CONTINGENCIA_ND_TELA", AV93FILTRO_TPCOMPROVANTE_CONTINGENCIA_ND_TELA);
            AV97FILTRO_TPCOMPROVANTE_EXPORTACION_ND_TELA = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_exportacion_nd_tela_Internalname));
            AssignAttri("", false, "AV97FILTRO_TPCOMPROVANTE_EXPORTACION_ND_TELA", AV97FILTRO_TPCOMPROVANTE_EXPORTACION_ND_TELA);
            AV95FILTRO_TPCOMPROVANTE_CUENTAAJENA_ND_TELA = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_cuentaajena_nd_tela_Internalname));
            AssignAttri("", false, "AV95FILTRO_TPCOMPROVANTE_CUENTAAJENA_ND_TELA", AV95FILTRO_TPCOMPROVANTE_CUENTAAJENA_ND_TELA);
            // The cfe_ flags are read in an interleaved order (101, 142, 222, 102, ...) rather
            // than by number. Each read stands alone, so the order changes only the sequence of
            // AssignAttri calls, not the stored values.
            AV106cfe_101 = StringUtil.StrToBool( cgiGet( chkavCfe_101_Internalname));
            AssignAttri("", false, "AV106cfe_101", AV106cfe_101);
            AV120cfe_142 = StringUtil.StrToBool( cgiGet( chkavCfe_142_Internalname));
            AssignAttri("", false, "AV120cfe_142", AV120cfe_142);
            AV134cfe_222 = StringUtil.StrToBool( cgiGet( chkavCfe_222_Internalname));
            AssignAttri("", false, "AV134cfe_222", AV134cfe_222);
            AV107cfe_102 = StringUtil.StrToBool( cgiGet( chkavCfe_102_Internalname));
            AssignAttri("", false, "AV107cfe_102", AV107cfe_102);
            AV121cfe_143 = StringUtil.StrToBool( cgiGet( chkavCfe_143_Internalname));
            AssignAttri("", false, "AV121cfe_143", AV121cfe_143);
            AV135cfe_223 = StringUtil.StrToBool( cgiGet( chkavCfe_223_Internalname));
            AssignAttri("", false, "AV135cfe_223", AV135cfe_223);
            AV108cfe_103 = StringUtil.StrToBool( cgiGet( chkavCfe_103_Internalname));
            AssignAttri("", false, "AV108cfe_103", AV108cfe_103);
            AV122cfe_151 = StringUtil.StrToBool( cgiGet( chkavCfe_151_Internalname));
            AssignAttri("", false, "AV122cfe_151", AV122cfe_151);
            AV136cfe_224 = StringUtil.StrToBool( cgiGet( chkavCfe_224_Internalname));
            AssignAttri("", false, "AV136cfe_224", AV136cfe_224);
            AV109cfe_111 = StringUtil.StrToBool( cgiGet( chkavCfe_111_Internalname));
            AssignAttri("", false, "AV109cfe_111", AV109cfe_111);
            AV123cfe_152 = StringUtil.StrToBool( cgiGet( chkavCfe_152_Internalname));
            AssignAttri("", false, "AV123cfe_152", AV123cfe_152);
            AV137cfe_231 = StringUtil.StrToBool( cgiGet( chkavCfe_231_Internalname));
            AssignAttri("", false, "AV137cfe_231", AV137cfe_231);
            AV110cfe_112 = StringUtil.StrToBool( cgiGet( chkavCfe_112_Internalname));
            AssignAttri("", false, "AV110cfe_112", AV110cfe_112);
            AV124cfe_153 = StringUtil.StrToBool( cgiGet( chkavCfe_153_Internalname));
            AssignAttri("", false, "AV124cfe_153", AV124cfe_153);
            AV138cfe_232 = StringUtil.StrToBool( cgiGet( chkavCfe_232_Internalname));
            AssignAttri("", false, "AV138cfe_232", AV138cfe_232);
            AV111cfe_113 = StringUtil.StrToBool( cgiGet( chkavCfe_113_Internalname));
            AssignAttri("", false, "AV111cfe_113", AV111cfe_113);
            AV125cfe_181 = StringUtil.StrToBool( cgiGet( chkavCfe_181_Internalname));
            AssignAttri("", false, "AV125cfe_181", AV125cfe_181);
            AV139cfe_233 = StringUtil.StrToBool( cgiGet( chkavCfe_233_Internalname));
            AssignAttri("", false, "AV139cfe_233", AV139cfe_233);
            AV112cfe_121 = StringUtil.StrToBool( cgiGet( chkavCfe_121_Internalname));
            AssignAttri("", false, "AV112cfe_121", AV112cfe_121);
            AV126cfe_182 = StringUtil.StrToBool( cgiGet( chkavCfe_182_Internalname));
            AssignAttri("", false, "AV126cfe_182", AV126cfe_182);
            AV140cfe_241 = StringUtil.StrToBool( cgiGet( chkavCfe_241_Internalname));
            AssignAttri("", false, "AV140cfe_241", AV140cfe_241);
            AV113cfe_122 = StringUtil.StrToBool( cgiGet( chkavCfe_122_Internalname));
            AssignAttri("", false, "AV113cfe_122", AV113cfe_122);
            AV127cfe_201 = StringUtil.StrToBool( cgiGet( chkavCfe_201_Internalname));
            AssignAttri("", false, "AV127cfe_201", AV127cfe_201);
            AV141cfe_242 = StringUtil.StrToBool( cgiGet( chkavCfe_242_Internalname));
            AssignAttri("", false, "AV141cfe_242", AV141cfe_242);
            AV114cfe_123 = StringUtil.StrToBool( cgiGet( chkavCfe_123_Internalname));
            AssignAttri("", false, "AV114cfe_123", AV114cfe_123);
            AV128cfe_202 = StringUtil.StrToBool( cgiGet( chkavCfe_202_Internalname));
            AssignAttri("", false, "AV128cfe_202", AV128cfe_202);
            AV142cfe_243 = StringUtil.StrToBool( cgiGet( chkavCfe_243_Internalname));
            AssignAttri("", false, "AV142cfe_243", AV142cfe_243);
            AV115cfe_124 = StringUtil.StrToBool( cgiGet( chkavCfe_124_Internalname));
            AssignAttri("", false, "AV115cfe_124", AV115cfe_124);
            AV129cfe_203 = StringUtil.StrToBool( cgiGet( chkavCfe_203_Internalname));
            AssignAttri("", false, "AV129cfe_203", AV129cfe_203);
            AV143cfe_251 = StringUtil.StrToBool( cgiGet( chkavCfe_251_Internalname));
            AssignAttri("", false, "AV143cfe_251", AV143cfe_251);
            AV116cfe_131 = StringUtil.StrToBool( cgiGet( chkavCfe_131_Internalname));
            AssignAttri("", false, "AV116cfe_131", AV116cfe_131);
            AV130cfe_211 = StringUtil.StrToBool( cgiGet( chkavCfe_211_Internalname));
            AssignAttri("", false, "AV130cfe_211", AV130cfe_211);
            AV144cfe_252 = StringUtil.StrToBool( cgiGet( chkavCfe_252_Internalname));
            AssignAttri("", false, "AV144cfe_252", AV144cfe_252);
            AV117cfe_132 = StringUtil.StrToBool( cgiGet( chkavCfe_132_Internalname));
            AssignAttri("", false, "AV117cfe_132", AV117cfe_132);
            AV131cfe_212 = StringUtil.StrToBool( cgiGet( chkavCfe_212_Internalname));
            AssignAttri("", false, "AV131cfe_212", AV131cfe_212);
            AV145cfe_253 = StringUtil.StrToBool( cgiGet( chkavCfe_253_Internalname));
            AssignAttri("", false, "AV145cfe_253", AV145cfe_253);
            AV118cfe_133 = StringUtil.StrToBool( cgiGet( chkavCfe_133_Internalname));
            AssignAttri("", false, "AV118cfe_133", AV118cfe_133);
            AV132cfe_213 = StringUtil.StrToBool( cgiGet( chkavCfe_213_Internalname));
            AssignAttri("", false, "AV132cfe_213", AV132cfe_213);
            AV146cfe_281 = StringUtil.StrToBool( cgiGet( chkavCfe_281_Internalname));
            AssignAttri("", false, "AV146cfe_281", AV146cfe_281);
            AV119cfe_141 = StringUtil.StrToBool( cgiGet( chkavCfe_141_Internalname));
            AssignAttri("", false, "AV119cfe_141", AV119cfe_141);
            AV133cfe_221 = StringUtil.StrToBool( cgiGet( chkavCfe_221_Internalname));
            AssignAttri("", false, "AV133cfe_221", AV133cfe_221);
            AV147cfe_282 = StringUtil.StrToBool( cgiGet( chkavCfe_282_Internalname));
            AssignAttri("", false, "AV147cfe_282", AV147cfe_282);
            // Each status checkbox maps to its own digit: posted text equal to "1" gives 1, and
            // any other text gives 0. The same expression is built once for the 0 to 9 range test
            // and again in the else branch. The error branch resets the status to 0 and sets
            // wbErr, like the date checks.
            if ( ( (int)((StringUtil.StrCmp(cgiGet( chkavStatuscfe1_Internalname), "1")==0) ? 1 : 0) < 0 ) || ( (int)((StringUtil.StrCmp(cgiGet( chkavStatuscfe1_Internalname), "1")==0) ? 1 : 0) > 9 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSTATUSCFE1");
               GX_FocusControl = chkavStatuscfe1_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV20StatusCFE1 = 0;
               AssignAttri("", false, "AV20StatusCFE1", StringUtil.Str( (decimal)(AV20StatusCFE1), 1, 0));
            }
            else
            {
               // The stored value is either 1 or 0, and it is echoed with length 1, so an
               // unchecked box sends back "0".
               AV20StatusCFE1 = (short)((StringUtil.StrCmp(cgiGet( chkavStatuscfe1_Internalname), "1")==0) ? 1 : 0);
               AssignAttri("", false, "AV20StatusCFE1", StringUtil.Str( (decimal)(AV20StatusCFE1), 1, 0));
            }
            // Same mapping with the digit 2: a posted "2" stores 2, and any other text stores 0.
            // The variable therefore holds either its status code or 0.
            if ( ( (int)((StringUtil.StrCmp(cgiGet( chkavStatuscfe2_Internalname), "2")==0) ? 2 : 0) < 0 ) || ( (int)((StringUtil.StrCmp(cgiGet( chkavStatuscfe2_Internalname), "2")==0) ? 2 : 0) > 9 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSTATUSCFE2");
               GX_FocusControl = chkavStatuscfe2_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV21StatusCFE2 = 0;
               AssignAttri("", false, "AV21StatusCFE2", StringUtil.Str( (decimal)(AV21StatusCFE2), 1, 0));
            }
            else
            {
               AV21StatusCFE2 = (short)((StringUtil.StrCmp(cgiGet( chkavStatuscfe2_Internalname), "2")==0) ? 2 : 0);
               AssignAttri("", false, "AV21StatusCFE2", StringUtil.Str( (decimal)(AV21StatusCFE2), 1, 0));
            }
            if ( ( (int)((StringUtil.StrCmp(cgiGet( chkavStatuscfe3_Internalname), "3")==0) ? 3 : 0) < 0 ) || ( (int)((StringUtil.StrCmp(cgiGet( chkavStatuscfe3_Internalname), "3")==0) ? 3 : 0) > 9 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSTATUSCFE3");
               GX_FocusControl = chkavStatuscfe3_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV22StatusCFE3 = 0;
               AssignAttri("", false, "AV22StatusCFE3", StringUtil.Str( (decimal)(AV22StatusCFE3), 1, 0));
            }
            else
            {
               AV22StatusCFE3 = (short)((StringUtil.StrCmp(cgiGet( chkavStatuscfe3_Internalname), "3")==0) ? 3 : 0);
               AssignAttri("", false, "AV22StatusCFE3", StringUtil.Str( (decimal)(AV22StatusCFE3), 1, 0));
            }
            if ( ( (int)((StringUtil.StrCmp(cgiGet( chkavStatuscfe4_Internalname), "4")==0) ? 4 : 0) < 0 ) || ( (int)((StringUtil.StrCmp(cgiGet( chkavStatuscfe4_Internalname), "4")==0) ? 4 : 0) > 9 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSTATUSCFE4");
               GX_FocusControl = chkavStatuscfe4_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV23StatusCFE4 = 0;
               AssignAttri("", false, "AV23StatusCFE4", StringUtil.Str( (decimal)(AV23StatusCFE4), 1, 0));
            }
            else
            {
               AV23StatusCFE4 = (short)((StringUtil.StrCmp(cgiGet( chkavStatuscfe4_Internalname), "4")==0) ? 4 : 0);
               AssignAttri("", false, "AV23StatusCFE4", StringUtil.Str( (decimal)(AV23StatusCFE4), 1, 0));
            }
            // Status 9 is read before 6 and 5, which changes only the sequence of echoed values. A
            // posted "9" stores 9, and that value stays within the range because the upper test is
            // greater than 9.
            if ( ( (int)((StringUtil.StrCmp(cgiGet( chkavStatuscfe9_Internalname), "9")==0) ? 9 : 0) < 0 ) || ( (int)((StringUtil.StrCmp(cgiGet( chkavStatuscfe9_Internalname), "9")==0) ? 9 : 0) > 9 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSTATUSCFE9");
               GX_FocusControl = chkavStatuscfe9_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV26StatusCFE9 = 0;
               AssignAttri("", false, "AV26StatusCFE9", StringUtil.Str( (decimal)(AV26StatusCFE9), 1, 0));
            }
            else
            {
               AV26StatusCFE9 = (short)((StringUtil.StrCmp(cgiGet( chkavStatuscfe9_Internalname), "9")==0) ? 9 : 0);
               AssignAttri("", false, "AV26StatusCFE9", StringUtil.Str( (decimal)(AV26StatusCFE9), 1, 0));
            }
            if ( ( (int)((StringUtil.StrCmp(cgiGet( chkavStatuscfe6_Internalname), "6")==0) ? 6 : 0) < 0 ) || ( (int)((StringUtil.StrCmp(cgiGet( chkavStatuscfe6_Internalname), "6")==0) ? 6 : 0) > 9 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSTATUSCFE6");
               GX_FocusControl = chkavStatuscfe6_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV25StatusCFE6 = 0;
               AssignAttri("", false, "AV25StatusCFE6", StringUtil.Str( (decimal)(AV25StatusCFE6), 1, 0));
            }
            else
            {
               // Reached for status 6 in the same way as the others. Each status variable is
               // filled independently, so several can be non-zero at once, for example 1, 2 and 9
               // together.
               AV25StatusCFE6 = (short)((StringUtil.StrCmp(cgiGet( chkavStatuscfe6_Internalname), "6")==0) ? 6 : 0);
               AssignAttri("", false, "AV25StatusCFE6", StringUtil.Str( (decimal)(AV25StatusCFE6), 1, 0));
            }
            if ( ( (int)((StringUtil.StrCmp(cgiGet( chkavStatuscfe5_Internalname), "5")==0) ? 5 : 0) < 0 ) || ( (int)((StringUtil.StrCmp(cgiGet( chkavStatuscfe5_Internalname), "5")==0) ? 5 : 0) > 9 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSTATUSCFE5");
               GX_FocusControl = chkavStatuscfe5_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV24StatusCFE5 = 0;
               AssignAttri("", false, "AV24StatusCFE5", StringUtil.Str( (decimal)(AV24StatusCFE5), 1, 0));
            }
            else
            {
               AV24StatusCFE5 = (short)((StringUtil.StrCmp(cgiGet( chkavStatuscfe5_Internalname), "5")==0) ? 5 : 0);
               AssignAttri("", false, "AV24StatusCFE5", StringUtil.Str( (decimal)(AV24StatusCFE5), 1, 0));
            }
            // The radio value is parsed with CToN and must lie between 0 and 9999 inclusive. For
            // example, "10000" fails, adds GXM_badnum, sets wbErr and stores 0, while "25" stores
            // 25. Unlike the date and status checks, this failure leaves GX_FocusControl
            // unchanged.
            if ( ( context.localUtil.CToN( cgiGet( radavFilemporruc_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( radavFilemporruc_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILEMPORRUC");
               wbErr = true;
               AV70FilEmpOrRuc = 0;
               AssignAttri("", false, "AV70FilEmpOrRuc", StringUtil.LTrimStr( (decimal)(AV70FilEmpOrRuc), 4, 0));
            }
            else
            {
               // The text is parsed a second time here and cast to short. The range test above
               // keeps the number within short's range, and the cast drops any fractional part.
               // LTrimStr echoes it with width 4 and no leading spaces.
               AV70FilEmpOrRuc = (short)(context.localUtil.CToN( cgiGet( radavFilemporruc_Internalname), ",", "."));
               AssignAttri("", false, "AV70FilEmpOrRuc", StringUtil.LTrimStr( (decimal)(AV70FilEmpOrRuc), 4, 0));
            }
            // The advanced-filter flag and its text are taken as posted. sFilAvanzado is stored as
            // raw text, with no parsing or length check in this method.
            AV148isFiltroAvancado = StringUtil.StrToBool( cgiGet( chkavIsfiltroavancado_Internalname));
            AssignAttri("", false, "AV148isFiltroAvancado", AV148isFiltroAvancado);
            AV151sFilAvanzado = cgiGet( edtavSfilavanzado_Internalname);
            AssignAttri("", false, "AV151sFilAvanzado", AV151sFilAvanzado);
            // GXKey gets the site key only on the POST path, after all fields are read. The else
            // branch leaves it as it was.
            GXKey = Crypto.GetSiteKey( );
         }
         else
         {
            // A request other than POST reads no form fields. dynload_actions runs instead, and
            // the AV variables keep the values left by E385N2 and the earlier steps.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs only the start event. It skips before_start_formulas, the wbGlbDoneStart flag and all
      /// the form reading that STRUP5N0 adds around the same call.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: E385N2 */
         E385N2 ();
         // returnInSub is checked after the event returns; when it is set, the method returns at
         // once.
         if (returnInSub) return;
      }
   }
}
