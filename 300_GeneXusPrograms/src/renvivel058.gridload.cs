/*
 * Normalizes the page's filter variables and redraws its two paged grids, numbered 262 and 267,
 * and checks per-row hashes posted back from those grids. Refresh sends integrity hashes, then
 * rebuilds grid 262 through RFAB2 and grid 267 through RFAB3, and adds footer hashes only in full
 * Ajax mode. Each rebuild clears old rows on Ajax calls, sets the container's display properties
 * and page size, and moves the first record for a last-page view. It then runs
 * fix_multi_value_controls with gxdyncontrolsrefreshing raised, and renders rows unless a redirect
 * or user return is pending. The two CheckSecurityRow methods share GXKey, forbiddenHiddens and
 * hsh, and answer a hash mismatch with an HTTP 403.
 */
using System;
using GeneXus.Utils;
using GeneXus.Encryption;

namespace GeneXus.Programs {

public partial class renvivel058 : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
{
   /// <summary>
   /// Forces each bound filter variable back into a form its control can hold, then republishes it
   /// to the client with AssignAttri. RFAB2 and RFAB3 both call it, so one Refresh runs it twice;
   /// the second pass starts from values the first already normalized.
   /// </summary>
   protected void fix_multi_value_controls( )
   {
      // With an empty combo, AV63FilDatEmiAss is neither changed nor republished.
      if ( cmbavFildatemiass.ItemCount > 0 )
      {
         // The short is formatted as a one-character string, passed through the combo's
         // getValidValue, parsed back with "." as decimal separator, rounded half-to-even and cast
         // to short. For example, 2 becomes "2", goes through getValidValue and parses back to 2
         // if the combo gives the same text back.
         AV63FilDatEmiAss = (short)(Math.Round(NumberUtil.Val( cmbavFildatemiass.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV63FilDatEmiAss), 1, 0))), "."), 18, MidpointRounding.ToEven));
         // The value is sent as the same one-character string used for the lookup, so client and
         // server see the same text.
         AssignAttri("", false, "AV63FilDatEmiAss", StringUtil.Str( (decimal)(AV63FilDatEmiAss), 1, 0));
      }
      // Each flag is turned into its string form and read back as a boolean, then republished, so
      // the client receives every checkbox value on each pass. This pattern repeats for all the
      // comprobante-type flags that follow.
      AV79FILTRO_TPCOMPROVANTE_ETICKET_TELA = StringUtil.StrToBool( StringUtil.BoolToStr( AV79FILTRO_TPCOMPROVANTE_ETICKET_TELA));
      AssignAttri("", false, "AV79FILTRO_TPCOMPROVANTE_ETICKET_TELA", AV79FILTRO_TPCOMPROVANTE_ETICKET_TELA);
      AV80FILTRO_TPCOMPROVANTE_EFACTURA_TELA = StringUtil.StrToBool( StringUtil.BoolToStr( AV80FILTRO_TPCOMPROVANTE_EFACTURA_TELA));
      AssignAttri("", false, "AV80FILTRO_TPCOMPROVANTE_EFACTURA_TELA", AV80FILTRO_TPCOMPROVANTE_EFACTURA_TELA);
      AV81FILTRO_TPCOMPROVANTE_EREMITO_TELA = StringUtil.StrToBool( StringUtil.BoolToStr( AV81FILTRO_TPCOMPROVANTE_EREMITO_TELA));
      AssignAttri("", false, "AV81FILTRO_TPCOMPROVANTE_EREMITO_TELA", AV81FILTRO_TPCOMPROVANTE_EREMITO_TELA);
      AV82FILTRO_TPCOMPROVANTE_ERESGUARDO_TELA = StringUtil.StrToBool( StringUtil.BoolToStr( AV82FILTRO_TPCOMPROVANTE_ERESGUARDO_TELA));
      AssignAttri("", false, "AV82FILTRO_TPCOMPROVANTE_ERESGUARDO_TELA", AV82FILTRO_TPCOMPROVANTE_ERESGUARDO_TELA);
      AV83FILTRO_TPCOMPROVANTE_EBOLETA_TELA = StringUtil.StrToBool( StringUtil.BoolToStr( AV83FILTRO_TPCOMPROVANTE_EBOLETA_TELA));
      AssignAttri("", false, "AV83FILTRO_TPCOMPROVANTE_EBOLETA_TELA", AV83FILTRO_TPCOMPROVANTE_EBOLETA_TELA);
      AV84FILTRO_TPCOMPROVANTE_NORMAL_TELA = StringUtil.StrToBool( StringUtil.BoolToStr( AV84FILTRO_TPCOMPROVANTE_NORMAL_TELA));
      AssignAttri("", false, "AV84FILTRO_TPCOMPROVANTE_NORMAL_TELA", AV84FILTRO_TPCOMPROVANTE_NORMAL_TELA);
      AV85FILTRO_TPCOMPROVANTE_CONTINGENCIA_TELA = StringUtil.StrToBool( StringUtil.BoolToStr( AV85FILTRO_TPCOMPROVANTE_CONTINGENCIA_TELA));
      AssignAttri("", false, "AV85FILTRO_TPCOMPROVANTE_CONTINGENCIA_TELA", AV85FILTRO_TPCOMPROVANTE_CONTINGENCIA_TELA);
      AV86FILTRO_TPCOMPROVANTE_EXPORTACION_TELA = StringUtil.StrToBool( StringUtil.BoolToStr( AV86FILTRO_TPCOMPROVANTE_EXPORTACION_TELA));
      AssignAttri("", false, "AV86FILTRO_TPCOMPROVANTE_EXPORTACION_TELA", AV86FILTRO_TPCOMPROVANTE_EXPORTACION_TELA);
      AV87FILTRO_TPCOMPROVANTE_CUENTAAJENA_TELA = StringUtil.StrToBool( StringUtil.BoolToStr( AV87FILTRO_TPCOMPROVANTE_CUENTAAJENA_TELA));
      AssignAttri("", false, "AV87FILTRO_TPCOMPROVANTE_CUENTAAJENA_TELA", AV87FILTRO_TPCOMPROVANTE_CUENTAAJENA_TELA);
      AV88FILTRO_TPCOMPROVANTE_NORMAL_NC_TELA = StringUtil.StrToBool( StringUtil.BoolToStr( AV88FILTRO_TPCOMPROVANTE_NORMAL_NC_TELA));
      AssignAttri("", false, "AV88FILTRO_TPCOMPROVANTE_NORMAL_NC_TELA", AV88FILTRO_TPCOMPROVANTE_NORMAL_NC_TELA);
      AV89FILTRO_TPCOMPROVANTE_CONTINGENCIA_NC_TELA = StringUtil.StrToBool( StringUtil.BoolToStr( AV89FILTRO_TPCOMPROVANTE_CONTINGENCIA_NC_TELA));
      AssignAttri("", false, "AV89FILTRO_TPCOMPROVANTE_CONTINGENCIA_NC_TELA", AV89FILTRO_TPCOMPROVANTE_CONTINGENCIA_NC_TELA);
      AV90FILTRO_TPCOMPROVANTE_EXPORTACION_NC_TELA = StringUtil.StrToBool( StringUtil.BoolToStr( AV90FILTRO_TPCOMPROVANTE_EXPORTACION_NC_TELA));
      AssignAttri("", false, "AV90FILTRO_TPCOMPROVANTE_EXPORTACION_NC_TELA", AV90FILTRO_TPCOMPROVANTE_EXPORTACION_NC_TELA);
      AV91FILTRO_TPCOMPROVANTE_CUENTAAJENA_NC_TELA = StringUtil.StrToBool( StringUtil.BoolToStr( AV91FILTRO_TPCOMPROVANTE_CUENTAAJENA_NC_TELA));
      AssignAttri("", false, "AV91FILTRO_TPCOMPROVANTE_CUENTAAJENA_NC_TELA", AV91FILTRO_TPCOMPROVANTE_CUENTAAJENA_NC_TELA);
      AV92FILTRO_TPCOMPROVANTE_NORMAL_ND_TELA = StringUtil.StrToBool( StringUtil.BoolToStr( AV92FILTRO_TPCOMPROVANTE_NORMAL_ND_TELA));
      AssignAttri("", false, "AV92FILTRO_TPCOMPROVANTE_NORMAL_ND_TELA", AV92FILTRO_TPCOMPROVANTE_NORMAL_ND_TELA);
      AV93FILTRO_TPCOMPROVANTE_CONTINGENCIA_ND_TELA = StringUtil.StrToBool( StringUtil.BoolToStr( AV93FILTRO_TPCOMPROVANTE_CONTINGENCIA_ND_TELA));
      AssignAttri("", false, "AV93FILTRO_TPCOMPROVANTE_CONTINGENCIA_ND_TELA", AV93FILTRO_TPCOMPROVANTE_CONTINGENCIA_ND_TELA);
      AV94FILTRO_TPCOMPROVANTE_EXPORTACION_ND_TELA = StringUtil.StrToBool( StringUtil.BoolToStr( AV94FILTRO_TPCOMPROVANTE_EXPORTACION_ND_TELA));
      AssignAttri("", false, "AV94FILTRO_TPCOMPROVANTE_EXPORTACION_ND_TELA", AV94FILTRO_TPCOMPROVANTE_EXPORTACION_ND_TELA);
      AV95FILTRO_TPCOMPROVANTE_CUENTAAJENA_ND_TELA = StringUtil.StrToBool( StringUtil.BoolToStr( AV95FILTRO_TPCOMPROVANTE_CUENTAAJENA_ND_TELA));
      AssignAttri("", false, "AV95FILTRO_TPCOMPROVANTE_CUENTAAJENA_ND_TELA", AV95FILTRO_TPCOMPROVANTE_CUENTAAJENA_ND_TELA);
      // The cfe_ flags follow the same round-trip and republish pattern as the filter flags above.
      AV96cfe_101 = StringUtil.StrToBool( StringUtil.BoolToStr( AV96cfe_101));
      AssignAttri("", false, "AV96cfe_101", AV96cfe_101);
      AV97cfe_142 = StringUtil.StrToBool( StringUtil.BoolToStr( AV97cfe_142));
      AssignAttri("", false, "AV97cfe_142", AV97cfe_142);
      AV98cfe_222 = StringUtil.StrToBool( StringUtil.BoolToStr( AV98cfe_222));
      AssignAttri("", false, "AV98cfe_222", AV98cfe_222);
      AV99cfe_102 = StringUtil.StrToBool( StringUtil.BoolToStr( AV99cfe_102));
      AssignAttri("", false, "AV99cfe_102", AV99cfe_102);
      AV100cfe_143 = StringUtil.StrToBool( StringUtil.BoolToStr( AV100cfe_143));
      AssignAttri("", false, "AV100cfe_143", AV100cfe_143);
      AV101cfe_223 = StringUtil.StrToBool( StringUtil.BoolToStr( AV101cfe_223));
      AssignAttri("", false, "AV101cfe_223", AV101cfe_223);
      AV102cfe_103 = StringUtil.StrToBool( StringUtil.BoolToStr( AV102cfe_103));
      AssignAttri("", false, "AV102cfe_103", AV102cfe_103);
      AV103cfe_151 = StringUtil.StrToBool( StringUtil.BoolToStr( AV103cfe_151));
      AssignAttri("", false, "AV103cfe_151", AV103cfe_151);
      AV104cfe_224 = StringUtil.StrToBool( StringUtil.BoolToStr( AV104cfe_224));
      AssignAttri("", false, "AV104cfe_224", AV104cfe_224);
      AV105cfe_111 = StringUtil.StrToBool( StringUtil.BoolToStr( AV105cfe_111));
      AssignAttri("", false, "AV105cfe_111", AV105cfe_111);
      AV106cfe_152 = StringUtil.StrToBool( StringUtil.BoolToStr( AV106cfe_152));
      AssignAttri("", false, "AV106cfe_152", AV106cfe_152);
      AV107cfe_231 = StringUtil.StrToBool( StringUtil.BoolToStr( AV107cfe_231));
      AssignAttri("", false, "AV107cfe_231", AV107cfe_231);
      AV108cfe_112 = StringUtil.StrToBool( StringUtil.BoolToStr( AV108cfe_112));
      AssignAttri("", false, "AV108cfe_112", AV108cfe_112);
      AV109cfe_153 = StringUtil.StrToBool( StringUtil.BoolToStr( AV109cfe_153));
      AssignAttri("", false, "AV109cfe_153", AV109cfe_153);
      AV110cfe_232 = StringUtil.StrToBool( StringUtil.BoolToStr( AV110cfe_232));
      AssignAttri("", false, "AV110cfe_232", AV110cfe_232);
      AV111cfe_113 = StringUtil.StrToBool( StringUtil.BoolToStr( AV111cfe_113));
      AssignAttri("", false, "AV111cfe_113", AV111cfe_113);
      AV112cfe_181 = StringUtil.StrToBool( StringUtil.BoolToStr( AV112cfe_181));
      AssignAttri("", false, "AV112cfe_181", AV112cfe_181);
      AV113cfe_233 = StringUtil.StrToBool( StringUtil.BoolToStr( AV113cfe_233));
      AssignAttri("", false, "AV113cfe_233", AV113cfe_233);
      AV114cfe_121 = StringUtil.StrToBool( StringUtil.BoolToStr( AV114cfe_121));
      AssignAttri("", false, "AV114cfe_121", AV114cfe_121);
      AV115cfe_182 = StringUtil.StrToBool( StringUtil.BoolToStr( AV115cfe_182));
      AssignAttri("", false, "AV115cfe_182", AV115cfe_182);
      AV116cfe_241 = StringUtil.StrToBool( StringUtil.BoolToStr( AV116cfe_241));
      AssignAttri("", false, "AV116cfe_241", AV116cfe_241);
      AV117cfe_122 = StringUtil.StrToBool( StringUtil.BoolToStr( AV117cfe_122));
      AssignAttri("", false, "AV117cfe_122", AV117cfe_122);
      AV118cfe_201 = StringUtil.StrToBool( StringUtil.BoolToStr( AV118cfe_201));
      AssignAttri("", false, "AV118cfe_201", AV118cfe_201);
      AV119cfe_242 = StringUtil.StrToBool( StringUtil.BoolToStr( AV119cfe_242));
      AssignAttri("", false, "AV119cfe_242", AV119cfe_242);
      AV120cfe_123 = StringUtil.StrToBool( StringUtil.BoolToStr( AV120cfe_123));
      AssignAttri("", false, "AV120cfe_123", AV120cfe_123);
      AV121cfe_202 = StringUtil.StrToBool( StringUtil.BoolToStr( AV121cfe_202));
      AssignAttri("", false, "AV121cfe_202", AV121cfe_202);
      AV122cfe_243 = StringUtil.StrToBool( StringUtil.BoolToStr( AV122cfe_243));
      AssignAttri("", false, "AV122cfe_243", AV122cfe_243);
      AV123cfe_124 = StringUtil.StrToBool( StringUtil.BoolToStr( AV123cfe_124));
      AssignAttri("", false, "AV123cfe_124", AV123cfe_124);
      AV124cfe_203 = StringUtil.StrToBool( StringUtil.BoolToStr( AV124cfe_203));
      AssignAttri("", false, "AV124cfe_203", AV124cfe_203);
      AV125cfe_251 = StringUtil.StrToBool( StringUtil.BoolToStr( AV125cfe_251));
      AssignAttri("", false, "AV125cfe_251", AV125cfe_251);
      AV126cfe_131 = StringUtil.StrToBool( StringUtil.BoolToStr( AV126cfe_131));
      AssignAttri("", false, "AV126cfe_131", AV126cfe_131);
      AV127cfe_211 = StringUtil.StrToBool( StringUtil.BoolToStr( AV127cfe_211));
      AssignAttri("", false, "AV127cfe_211", AV127cfe_211);
      AV128cfe_252 = StringUtil.StrToBool( StringUtil.BoolToStr( AV128cfe_252));
      AssignAttri("", false, "AV128cfe_252", AV128cfe_252);
      AV129cfe_132 = StringUtil.StrToBool( StringUtil.BoolToStr( AV129cfe_132));
      AssignAttri("", false, "AV129cfe_132", AV129cfe_132);
      AV130cfe_212 = StringUtil.StrToBool( StringUtil.BoolToStr( AV130cfe_212));
      AssignAttri("", false, "AV130cfe_212", AV130cfe_212);
      AV131cfe_253 = StringUtil.StrToBool( StringUtil.BoolToStr( AV131cfe_253));
      AssignAttri("", false, "AV131cfe_253", AV131cfe_253);
      AV132cfe_133 = StringUtil.StrToBool( StringUtil.BoolToStr( AV132cfe_133));
      AssignAttri("", false, "AV132cfe_133", AV132cfe_133);
      AV133cfe_213 = StringUtil.StrToBool( StringUtil.BoolToStr( AV133cfe_213));
      AssignAttri("", false, "AV133cfe_213", AV133cfe_213);
      AV134cfe_281 = StringUtil.StrToBool( StringUtil.BoolToStr( AV134cfe_281));
      AssignAttri("", false, "AV134cfe_281", AV134cfe_281);
      AV135cfe_141 = StringUtil.StrToBool( StringUtil.BoolToStr( AV135cfe_141));
      AssignAttri("", false, "AV135cfe_141", AV135cfe_141);
      AV136cfe_221 = StringUtil.StrToBool( StringUtil.BoolToStr( AV136cfe_221));
      AssignAttri("", false, "AV136cfe_221", AV136cfe_221);
      AV137cfe_282 = StringUtil.StrToBool( StringUtil.BoolToStr( AV137cfe_282));
      AssignAttri("", false, "AV137cfe_282", AV137cfe_282);
      // Keeps "AS" only when StrCmp reports an exact match and clears anything else to an empty
      // string. For example, "X" becomes "".
      AV45StatusAcuseDGI_1 = (string)((StringUtil.StrCmp(AV45StatusAcuseDGI_1, "AS")==0) ? "AS" : "");
      AssignAttri("", false, "AV45StatusAcuseDGI_1", AV45StatusAcuseDGI_1);
      // Same rule with "BS": the variable ends up either "BS" or empty.
      AV46StatusAcuseDGI_2 = (string)((StringUtil.StrCmp(AV46StatusAcuseDGI_2, "BS")==0) ? "BS" : "");
      AssignAttri("", false, "AV46StatusAcuseDGI_2", AV46StatusAcuseDGI_2);
      // Formats the value as a number of up to two digits, left-trimmed, and keeps 1 only when
      // that text is "1". The test is written with != but gives the same result as the next two
      // lines: 5 gives "5", which is not "1", so it becomes 0.
      AV47StatusRespuesta_1 = (short)(((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV47StatusRespuesta_1), 2, 0, ".", "")), "1")!=0) ? 0 : 1));
      AssignAttri("", false, "AV47StatusRespuesta_1", StringUtil.LTrimStr( (decimal)(AV47StatusRespuesta_1), 2, 0));
      // Keeps 2 only when the formatted text is "2"; otherwise it becomes 0. For example, 3 gives
      // "3" and becomes 0.
      AV48StatusRespuesta_2 = (short)((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV48StatusRespuesta_2), 2, 0, ".", "")), "2")==0) ? 2 : 0);
      AssignAttri("", false, "AV48StatusRespuesta_2", StringUtil.LTrimStr( (decimal)(AV48StatusRespuesta_2), 2, 0));
      // Same rule for 3: the variable ends up either 3 or 0.
      AV49StatusRespuesta_3 = (short)((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV49StatusRespuesta_3), 2, 0, ".", "")), "3")==0) ? 3 : 0);
      AssignAttri("", false, "AV49StatusRespuesta_3", StringUtil.LTrimStr( (decimal)(AV49StatusRespuesta_3), 2, 0));
   }

   /// <summary>
   /// Refreshes the whole page: integrity hashes first, then grid 262, then grid 267. Each grid
   /// rebuild normalizes the filters before it renders its rows.
   /// </summary>
   public void Refresh( )
   {
      send_integrity_hashes( ) ;
      RFAB2( ) ;
      RFAB3( ) ;
      // Footer hashes are sent only in full Ajax mode; other modes skip this step.
      if ( isFullAjaxMode( ) )
      {
         send_integrity_footer_hashes( ) ;
      }
   }

   /// <summary>
   /// Sets Gx_date to today from the request context, along with the program description and name.
   /// It hides the advanced filter field and disables the six editors used in the two grids'
   /// columns.
   /// </summary>
   protected void initialize_formulas( )
   {
      /* GeneXus formulas */
      Gx_date = DateTimeUtil.Today( context) ;
      AV143Pgmdesc = "Informe de Comprobantes Recibidos";
      AV142Pgmname = "RENVIVEL058";
      edtavSfilavanzado_Visible = 0;
      // Only the visibility change is pushed to the client here. The Enabled flags below are only
      // stored in fields, where later rendering can read them.
      AssignProp("", false, edtavSfilavanzado_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSfilavanzado_Visible), 5, 0), true);
      edtavCampodisponivel_Enabled = 0;
      edtavCampodisponivelnome_Enabled = 0;
      edtavBtndisponivelhtml_Enabled = 0;
      edtavBtnexportadohtml_Enabled = 0;
      edtavCampoexportadonome_Enabled = 0;
      edtavCampoexportado_Enabled = 0;
   }

   /// <summary>
   /// Rebuilds grid 262. It sets the container's properties, resolves the first record when the
   /// last page is shown, normalizes filters and then renders rows through E38AB2 and WBAB0.
   /// </summary>
   protected void RFAB2( )
   {
      // On an Ajax call the existing rows are cleared first, so the refreshed rows replace them
      // instead of being appended.
      if ( isAjaxCallMode( ) )
      {
         GrddisponivelContainer.ClearRows();
      }
      // wbStart is set to this grid's number before E37AB2 runs; RFAB3 sets it to 267 for the
      // other grid.
      wbStart = 262;
      E37AB2 ();
      // Row numbering starts at 1, and the padded string form is four digits wide: 1 becomes
      // "0001".
      nGXsfl_262_idx = 1;
      sGXsfl_262_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_262_idx), 4, 0), 4, "0");
      SubsflControlProps_2622( ) ;
      bGXsfl_262_Refreshing = true;
      GrddisponivelContainer.AddObjectProperty("GridName", "Grddisponivel");
      GrddisponivelContainer.AddObjectProperty("CmpContext", "");
      GrddisponivelContainer.AddObjectProperty("InMasterPage", "false");
      GrddisponivelContainer.AddObjectProperty("Class", "a tab_master");
      GrddisponivelContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
      GrddisponivelContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
      GrddisponivelContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddisponivel_Backcolorstyle), 1, 0, ".", "")));
      GrddisponivelContainer.AddObjectProperty("Sortable", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddisponivel_Sortable), 1, 0, ".", "")));
      GrddisponivelContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddisponivel_Width), 9, 0, ".", "")));
      // Page size comes from subGrddisponivel_fnc_Recordsperpage, and the last-page offset below
      // uses the same value.
      GrddisponivelContainer.PageSize = subGrddisponivel_fnc_Recordsperpage( );
      if ( subGrddisponivel_Islastpage != 0 )
      {
         // On the last page the first record shown is the record count minus the page size. For
         // example, 45 records at 10 per page gives 35.
         GRDDISPONIVEL_nFirstRecordOnPage = (long)(subGrddisponivel_fnc_Recordcount( )-subGrddisponivel_fnc_Recordsperpage( ));
         // The offset is written both as a hidden form field and as a container property, so it is
         // posted back with the form and also reaches the client-side grid.
         GxWebStd.gx_hidden_field( context, "GRDDISPONIVEL_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDDISPONIVEL_nFirstRecordOnPage), 15, 0, ".", "")));
         GrddisponivelContainer.AddObjectProperty("GRDDISPONIVEL_nFirstRecordOnPage", GRDDISPONIVEL_nFirstRecordOnPage);
      }
      // gxdyncontrolsrefreshing is true only while fix_multi_value_controls runs and is lowered
      // again right after.
      gxdyncontrolsrefreshing = true;
      fix_multi_value_controls( ) ;
      gxdyncontrolsrefreshing = false;
      // Rows are rendered only when no redirect is pending and context.nUserReturn is not 1;
      // otherwise E38AB2 and WBAB0 are skipped.
      if ( ( ! context.WillRedirect() ) && ( context.nUserReturn != 1 ) )
      {
         SubsflControlProps_2622( ) ;
         E38AB2 ();
         // wbEnd is set to the grid number just before WBAB0, matching the wbStart set earlier.
         wbEnd = 262;
         WBAB0( ) ;
      }
      // The refreshing flag is set to true whether or not the rows were rendered.
      bGXsfl_262_Refreshing = true;
   }

   /// <summary>
   /// Has an empty body, so calling it does nothing.
   /// </summary>
   protected void send_integrity_lvl_hashesAB2( )
   {
   }

   /// <summary>
   /// Recomputes the expected hash for one row of grid 262 and compares it with the posted hidden
   /// field "hsh_262_" plus the row index, using the site key. On a mismatch it logs the values,
   /// sets GxWebError to 1 and writes a 403 status with a short HTML body. It does not throw or
   /// return a result, so callers must look at GxWebError afterwards.
   /// </summary>
   protected void CheckSecurityRowAB262( string sGXChecksfl_idx )
   {
      GXKey = Crypto.GetSiteKey( );
      forbiddenHiddens = new GXProperties();
      // The salt combines the grid number, the row index and the program name, so a hash computed
      // for one row or one grid does not match another.
      forbiddenHiddens.Add("hshsalt", "hsh_262_" + sGXChecksfl_idx+"RENVIVEL058");
      // Only CampoDisponivelNome goes into the hash, and it is right-trimmed after formatting, so
      // trailing spaces do not change the result.
      forbiddenHiddens.Add("CampoDisponivelNome", StringUtil.RTrim( context.localUtil.Format( AV11CampoDisponivelNome, "")));
      hsh = cgiGet( "hsh_262_"+sGXChecksfl_idx);
      if ( ! ( GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) ) )
      {
         // The log entry includes the checked properties as JSON, which shows which value failed
         // to match.
         GXUtil.WriteLogError("renvivel058:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
         GxWebError = 1 ;
         // Both the status code and the status description are set to 403 before the HTML body is
         // written.
         context.HttpContext.Response.StatusDescription = 403.ToString();
         context.HttpContext.Response.StatusCode = 403;
         context.WriteHtmlText( "<title>403 Forbidden</title>") ;
         context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
         context.WriteHtmlText( "<p /><hr />") ;
         GXUtil.WriteLog("send_http_error_code " + 403.ToString());
      }
   }

   /// <summary>
   /// Rebuilds grid 267 by the same steps as RFAB2, but uses its own container, index and paging
   /// functions, and renders through E40AB3 instead of E38AB2.
   /// </summary>
   protected void RFAB3( )
   {
      if ( isAjaxCallMode( ) )
      {
         // Clears old rows only on Ajax calls, as RFAB2 does for the other grid.
         GrdexportadoContainer.ClearRows();
      }
      wbStart = 267;
      // E37AB2 is also called here, so one Refresh runs it once per grid.
      E37AB2 ();
      nGXsfl_267_idx = 1;
      // The same four-digit padding applies: row 1 of this grid becomes "0001".
      sGXsfl_267_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_267_idx), 4, 0), 4, "0");
      SubsflControlProps_2673( ) ;
      bGXsfl_267_Refreshing = true;
      GrdexportadoContainer.AddObjectProperty("GridName", "Grdexportado");
      GrdexportadoContainer.AddObjectProperty("CmpContext", "");
      GrdexportadoContainer.AddObjectProperty("InMasterPage", "false");
      GrdexportadoContainer.AddObjectProperty("Class", "a tab_master");
      GrdexportadoContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
      GrdexportadoContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
      GrdexportadoContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdexportado_Backcolorstyle), 1, 0, ".", "")));
      GrdexportadoContainer.AddObjectProperty("Sortable", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdexportado_Sortable), 1, 0, ".", "")));
      GrdexportadoContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdexportado_Width), 9, 0, ".", "")));
      GrdexportadoContainer.PageSize = subGrdexportado_fnc_Recordsperpage( );
      if ( subGrdexportado_Islastpage != 0 )
      {
         // On the last page the first record is the record count minus the page size. For example,
         // 23 records at 10 per page gives 13.
         GRDEXPORTADO_nFirstRecordOnPage = (long)(subGrdexportado_fnc_Recordcount( )-subGrdexportado_fnc_Recordsperpage( ));
         GxWebStd.gx_hidden_field( context, "GRDEXPORTADO_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDEXPORTADO_nFirstRecordOnPage), 15, 0, ".", "")));
         GrdexportadoContainer.AddObjectProperty("GRDEXPORTADO_nFirstRecordOnPage", GRDEXPORTADO_nFirstRecordOnPage);
      }
      gxdyncontrolsrefreshing = true;
      // This second call re-normalizes the filter variables that RFAB2 already normalized earlier
      // in the same Refresh.
      fix_multi_value_controls( ) ;
      gxdyncontrolsrefreshing = false;
      // The same redirect and user-return guard as in RFAB2 decides whether grid 267's rows are
      // rendered.
      if ( ( ! context.WillRedirect() ) && ( context.nUserReturn != 1 ) )
      {
         SubsflControlProps_2673( ) ;
         E40AB3 ();
         wbEnd = 267;
         WBAB0( ) ;
      }
      // Set to true whether or not rendering happened, matching RFAB2.
      bGXsfl_267_Refreshing = true;
   }

   /// <summary>
   /// Has an empty body, so calling it does nothing.
   /// </summary>
   protected void send_integrity_lvl_hashesAB3( )
   {
   }

   /// <summary>
   /// Does the same per-row hash check as CheckSecurityRowAB262, but for grid 267. It reads the
   /// posted field "hsh_267_" plus the row index and hashes CampoExportadoNome, and its failure
   /// handling is the same.
   /// </summary>
   protected void CheckSecurityRowAB267( string sGXChecksfl_idx )
   {
      GXKey = Crypto.GetSiteKey( );
      forbiddenHiddens = new GXProperties();
      // The salt uses 267, so a hash posted for grid 262 cannot pass this check even for the same
      // row index.
      forbiddenHiddens.Add("hshsalt", "hsh_267_" + sGXChecksfl_idx+"RENVIVEL058");
      forbiddenHiddens.Add("CampoExportadoNome", StringUtil.RTrim( context.localUtil.Format( AV13CampoExportadoNome, "")));
      hsh = cgiGet( "hsh_267_"+sGXChecksfl_idx);
      if ( ! ( GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) ) )
      {
         GXUtil.WriteLogError("renvivel058:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
         GxWebError = 1 ;
         context.HttpContext.Response.StatusDescription = 403.ToString();
         context.HttpContext.Response.StatusCode = 403;
         context.WriteHtmlText( "<title>403 Forbidden</title>") ;
         context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
         context.WriteHtmlText( "<p /><hr />") ;
         GXUtil.WriteLog("send_http_error_code " + 403.ToString());
      }
   }

   /// <summary>
   /// Returns -1 whatever the grid's state, so callers get no real page count from it.
   /// </summary>
   protected int subGrddisponivel_fnc_Pagecount( )
   {
      return -1 ;
   }
}

}
