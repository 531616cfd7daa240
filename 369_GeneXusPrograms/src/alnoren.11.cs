/*
 * Loads one page of CFE records and their count into the component's variables, and reads back the
 * rows posted from grid 85. S112 picks one of two filter modes. A complete type, series and number
 * range is allowed up to 1000 numbers. Otherwise a date period is used, and pnuc107's result for
 * it may not exceed 7. Each mode calls dp_cfe_manutencao_count and then dp_cfe_manutencao with the
 * same arguments. S132 parses each posted grid row and sets AV49isTemCFESelecionado when any row
 * is checked. Both methods share the AV fields and push changed values to the Ajax response under
 * sPrefix.
 */
using GeneXus;
using System;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Services;
namespace GeneXus.Programs {
   public partial class alnoren : GXWebComponent , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Any filter problem is shown by putting pnuc037's output in the lblTxtmensagem2 caption,
      /// and no query runs. Only a valid filter set reaches the two data provider calls. In that
      /// case AV81Count_SDT_CFE_Manutencao gets the count result and AV27SDT_CFE_Manutencao gets
      /// the page of records.
      /// </summary>
      protected void S112( )
      {
         /* 'GET TOTAL DE REGISTROS' Routine */
         if ( ( 0 == AV36PagAtual ) || ( AV36PagAtual == 0 ) )
         {
            // A page of 0 is treated as the first page, so the data providers always receive a
            // page of at least 1. The new value is sent to the client at once.
            AV36PagAtual = 1;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV36PagAtual", StringUtil.LTrim( StringUtil.Str( (decimal)(AV36PagAtual), 18, 0)));
         }
         // The number mode needs all four values set: a non-zero type, a series that is not blank
         // after right-trimming, and non-zero start and end numbers. If any is missing, control
         // falls through to the date checks below.
         if ( ( ( AV8FilCFETipo != 0 ) ) && ( StringUtil.Len( StringUtil.RTrim( AV9FilCFESerie)) != 0 ) && ( AV10FilCFENumeroInicial != 0 ) && ( 0 != AV11FilCFENumeroFinal ) )
         {
            // The span counts both ends. For example, start 100 and end 1099 give 1000 and are
            // accepted, while end 1100 gives 1001 and is rejected.
            AV17FaixaNumeros = (long)(AV11FilCFENumeroFinal-AV10FilCFENumeroInicial+1);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV17FaixaNumeros", StringUtil.LTrim( StringUtil.Str( (decimal)(AV17FaixaNumeros), 18, 0)));
            // The limit is strict: a span of exactly 1000 still runs the queries.
            if ( AV17FaixaNumeros > 1000 )
            {
               // pnuc037 receives the message text, 3 and an empty string, and its output string
               // becomes the label caption. The empty initial value only prepares the out
               // argument.
               GXt_char4 = "" ;
               new pnuc037(context ).execute(  "La busca supera el rango máximo de CFE permitido. Informe un rango de CFE no mayor que 1.000.",  3,  "", out  GXt_char4) ;
               lblTxtmensagem2_Caption = GXt_char4 ;
               context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption);
            }
            else
            {
               // Number mode clears both date flags and sets both dates to DateTime.MinValue. The
               // calls below then get no date filter values, whatever dates the user typed
               // earlier. The cleared values are also echoed to the client.
               AV29isDataFirma = false;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV29isDataFirma", AV29isDataFirma);
               AV30isDataEmissao = false;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV30isDataEmissao", AV30isDataEmissao);
               AV14FilDateInicial = DateTime.MinValue;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV14FilDateInicial", context.localUtil.Format(AV14FilDateInicial, "99/99/9999"));
               AV15FilDateFinal = DateTime.MinValue;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV15FilDateFinal", context.localUtil.Format(AV15FilDateFinal, "99/99/9999"));
               // The count collection is routed through the temporaries so it can be passed as the
               // out argument.
               GXt_objcol_SdtSDTCountCFE_SDTCountCFEItem6 = AV81Count_SDT_CFE_Manutencao;
               GXt_objcol_SdtSDT_CFE_Manutencao_CFE8 = GXt_objcol_SdtSDTCountCFE_SDTCountCFEItem6;
               // Arguments are the company code from AV6VariaveisGlobais, then series, type,
               // number range, status, dates, the two date flags, AV34Mostrando2 and the current
               // page narrowed to short. The same list is passed to dp_cfe_manutencao, so count
               // and page data share one filter.
               new dp_cfe_manutencao_count(context ).execute(  AV6VariaveisGlobais.gxTpr_Codigoempresa,  AV9FilCFESerie,  AV8FilCFETipo,  AV10FilCFENumeroInicial,  AV11FilCFENumeroFinal,  AV13FilCFEStatus,  AV14FilDateInicial,  AV15FilDateFinal,  AV30isDataEmissao,  AV29isDataFirma,  AV34Mostrando2,  (short)(AV36PagAtual), out  GXt_objcol_SdtSDT_CFE_Manutencao_CFE8) ;
               GXt_objcol_SdtSDTCountCFE_SDTCountCFEItem6 = GXt_objcol_SdtSDT_CFE_Manutencao_CFE8;
               // After the call, every argument variable is sent back to the Ajax response, so the
               // client copies match the server values.
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV6VariaveisGlobais", AV6VariaveisGlobais);
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV9FilCFESerie", AV9FilCFESerie);
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV8FilCFETipo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV8FilCFETipo), 3, 0)));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV10FilCFENumeroInicial", StringUtil.LTrim( StringUtil.Str( (decimal)(AV10FilCFENumeroInicial), 7, 0)));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV11FilCFENumeroFinal", StringUtil.LTrim( StringUtil.Str( (decimal)(AV11FilCFENumeroFinal), 7, 0)));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV13FilCFEStatus", StringUtil.LTrim( StringUtil.Str( (decimal)(AV13FilCFEStatus), 2, 0)));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV14FilDateInicial", context.localUtil.Format(AV14FilDateInicial, "99/99/9999"));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV15FilDateFinal", context.localUtil.Format(AV15FilDateFinal, "99/99/9999"));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV30isDataEmissao", AV30isDataEmissao);
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV29isDataFirma", AV29isDataFirma);
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV34Mostrando2", StringUtil.LTrim( StringUtil.Str( (decimal)(AV34Mostrando2), 3, 0)));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV36PagAtual", StringUtil.LTrim( StringUtil.Str( (decimal)(AV36PagAtual), 18, 0)));
               // The count result is stored only after the echo block. Until this line,
               // AV81Count_SDT_CFE_Manutencao still holds its earlier value.
               AV81Count_SDT_CFE_Manutencao = GXt_objcol_SdtSDTCountCFE_SDTCountCFEItem6;
               GXt_objcol_SdtSDT_CFE_Manutencao_CFE8 = AV27SDT_CFE_Manutencao;
               // Page query with the same arguments as the count call above. Its result lands in
               // AV27SDT_CFE_Manutencao on the last line of this branch.
               new dp_cfe_manutencao(context ).execute(  AV6VariaveisGlobais.gxTpr_Codigoempresa,  AV9FilCFESerie,  AV8FilCFETipo,  AV10FilCFENumeroInicial,  AV11FilCFENumeroFinal,  AV13FilCFEStatus,  AV14FilDateInicial,  AV15FilDateFinal,  AV30isDataEmissao,  AV29isDataFirma,  AV34Mostrando2,  (short)(AV36PagAtual), out  GXt_objcol_SdtSDT_CFE_Manutencao_CFE8) ;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV6VariaveisGlobais", AV6VariaveisGlobais);
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV9FilCFESerie", AV9FilCFESerie);
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV8FilCFETipo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV8FilCFETipo), 3, 0)));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV10FilCFENumeroInicial", StringUtil.LTrim( StringUtil.Str( (decimal)(AV10FilCFENumeroInicial), 7, 0)));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV11FilCFENumeroFinal", StringUtil.LTrim( StringUtil.Str( (decimal)(AV11FilCFENumeroFinal), 7, 0)));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV13FilCFEStatus", StringUtil.LTrim( StringUtil.Str( (decimal)(AV13FilCFEStatus), 2, 0)));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV14FilDateInicial", context.localUtil.Format(AV14FilDateInicial, "99/99/9999"));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV15FilDateFinal", context.localUtil.Format(AV15FilDateFinal, "99/99/9999"));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV30isDataEmissao", AV30isDataEmissao);
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV29isDataFirma", AV29isDataFirma);
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV34Mostrando2", StringUtil.LTrim( StringUtil.Str( (decimal)(AV34Mostrando2), 3, 0)));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV36PagAtual", StringUtil.LTrim( StringUtil.Str( (decimal)(AV36PagAtual), 18, 0)));
               AV27SDT_CFE_Manutencao = GXt_objcol_SdtSDT_CFE_Manutencao_CFE8;
            }
         }
         else if ( (DateTime.MinValue==AV14FilDateInicial) || (DateTime.MinValue==AV15FilDateFinal) )
         {
            GXt_char4 = "" ;
            new pnuc037(context ).execute(  "Los campos de fecha de inicio y fin deben ser llenados",  3,  "", out  GXt_char4) ;
            lblTxtmensagem2_Caption = GXt_char4 ;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption);
         }
         else
         {
            // pnuc107 receives the final date first and the initial date second, both with their
            // time part reset. Its integer output is narrowed to short in AV45dias.
            GXt_int7 = AV45dias ;
            GXt_dtime5 = DateTimeUtil.ResetTime( AV15FilDateFinal ) ;
            GXt_dtime9 = DateTimeUtil.ResetTime( AV14FilDateInicial ) ;
            new pnuc107(context ).execute(  GXt_dtime5,  GXt_dtime9, out  GXt_int7) ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV15FilDateFinal", context.localUtil.Format(AV15FilDateFinal, "99/99/9999"));
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV14FilDateInicial", context.localUtil.Format(AV14FilDateInicial, "99/99/9999"));
            AV45dias = (short)(GXt_int7);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV45dias", StringUtil.LTrim( StringUtil.Str( (decimal)(AV45dias), 4, 0)));
            // A result of 7 is still accepted. Anything above 7 shows the message and skips both
            // queries.
            if ( AV45dias > 7 )
            {
               GXt_char4 = "" ;
               new pnuc037(context ).execute(  "El período de fechas no puede ser superior a 7.",  3,  "", out  GXt_char4) ;
               lblTxtmensagem2_Caption = GXt_char4 ;
               context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption);
            }
            else
            {
               // A AV12FilDatEmiAss value of 1 sets only the emission date flag. Any other value
               // sets only the signature date flag, so exactly one of the two flags is true in
               // date mode.
               if ( AV12FilDatEmiAss == 1 )
               {
                  AV29isDataFirma = false;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV29isDataFirma", AV29isDataFirma);
                  AV30isDataEmissao = true;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV30isDataEmissao", AV30isDataEmissao);
               }
               else
               {
                  AV29isDataFirma = true;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV29isDataFirma", AV29isDataFirma);
                  AV30isDataEmissao = false;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV30isDataEmissao", AV30isDataEmissao);
               }
               // Date mode runs the same count-then-page sequence as number mode. The number
               // filters are passed as they stand, together with the real dates and the chosen
               // flag.
               GXt_objcol_SdtSDT_CFE_Manutencao_CFE8 = AV81Count_SDT_CFE_Manutencao;
               new dp_cfe_manutencao_count(context ).execute(  AV6VariaveisGlobais.gxTpr_Codigoempresa,  AV9FilCFESerie,  AV8FilCFETipo,  AV10FilCFENumeroInicial,  AV11FilCFENumeroFinal,  AV13FilCFEStatus,  AV14FilDateInicial,  AV15FilDateFinal,  AV30isDataEmissao,  AV29isDataFirma,  AV34Mostrando2,  (short)(AV36PagAtual), out  GXt_objcol_SdtSDT_CFE_Manutencao_CFE8) ;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV6VariaveisGlobais", AV6VariaveisGlobais);
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV9FilCFESerie", AV9FilCFESerie);
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV8FilCFETipo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV8FilCFETipo), 3, 0)));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV10FilCFENumeroInicial", StringUtil.LTrim( StringUtil.Str( (decimal)(AV10FilCFENumeroInicial), 7, 0)));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV11FilCFENumeroFinal", StringUtil.LTrim( StringUtil.Str( (decimal)(AV11FilCFENumeroFinal), 7, 0)));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV13FilCFEStatus", StringUtil.LTrim( StringUtil.Str( (decimal)(AV13FilCFEStatus), 2, 0)));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV14FilDateInicial", context.localUtil.Format(AV14FilDateInicial, "99/99/9999"));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV15FilDateFinal", context.localUtil.Format(AV15FilDateFinal, "99/99/9999"));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV30isDataEmissao", AV30isDataEmissao);
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV29isDataFirma", AV29isDataFirma);
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV34Mostrando2", StringUtil.LTrim( StringUtil.Str( (decimal)(AV34Mostrando2), 3, 0)));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV36PagAtual", StringUtil.LTrim( StringUtil.Str( (decimal)(AV36PagAtual), 18, 0)));
               // The count result is stored before the page query reuses the same temporary.
               AV81Count_SDT_CFE_Manutencao = GXt_objcol_SdtSDT_CFE_Manutencao_CFE8;
               GXt_objcol_SdtSDT_CFE_Manutencao_CFE8 = AV27SDT_CFE_Manutencao;
               new dp_cfe_manutencao(context ).execute(  AV6VariaveisGlobais.gxTpr_Codigoempresa,  AV9FilCFESerie,  AV8FilCFETipo,  AV10FilCFENumeroInicial,  AV11FilCFENumeroFinal,  AV13FilCFEStatus,  AV14FilDateInicial,  AV15FilDateFinal,  AV30isDataEmissao,  AV29isDataFirma,  AV34Mostrando2,  (short)(AV36PagAtual), out  GXt_objcol_SdtSDT_CFE_Manutencao_CFE8) ;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV6VariaveisGlobais", AV6VariaveisGlobais);
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV9FilCFESerie", AV9FilCFESerie);
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV8FilCFETipo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV8FilCFETipo), 3, 0)));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV10FilCFENumeroInicial", StringUtil.LTrim( StringUtil.Str( (decimal)(AV10FilCFENumeroInicial), 7, 0)));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV11FilCFENumeroFinal", StringUtil.LTrim( StringUtil.Str( (decimal)(AV11FilCFENumeroFinal), 7, 0)));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV13FilCFEStatus", StringUtil.LTrim( StringUtil.Str( (decimal)(AV13FilCFEStatus), 2, 0)));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV14FilDateInicial", context.localUtil.Format(AV14FilDateInicial, "99/99/9999"));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV15FilDateFinal", context.localUtil.Format(AV15FilDateFinal, "99/99/9999"));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV30isDataEmissao", AV30isDataEmissao);
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV29isDataFirma", AV29isDataFirma);
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV34Mostrando2", StringUtil.LTrim( StringUtil.Str( (decimal)(AV34Mostrando2), 3, 0)));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV36PagAtual", StringUtil.LTrim( StringUtil.Str( (decimal)(AV36PagAtual), 18, 0)));
               // Page result for date mode.
               AV27SDT_CFE_Manutencao = GXt_objcol_SdtSDT_CFE_Manutencao_CFE8;
            }
         }
      }

      /// <summary>
      /// Reads every posted row of grid 85 and converts its cells into the AV grid variables. The
      /// row count comes from the hidden nRC_GXsfl_85 field. Rows that fail parsing add a message,
      /// move the focus and set wbErr, but the loop still goes on. The flag is cleared first so it
      /// reflects only the rows of this post.
      /// </summary>
      protected void S132( )
      {
         AV49isTemCFESelecionado = false;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV49isTemCFESelecionado", AV49isTemCFESelecionado);
         // The posted row count drives the loop. If it is 0 or missing, the loop body never runs.
         nRC_GXsfl_85 = (short)(context.localUtil.CToN( cgiGet( sPrefix+"nRC_GXsfl_85"), ",", "."));
         nGXsfl_85_fel_idx = 0;
         while ( nGXsfl_85_fel_idx < nRC_GXsfl_85 )
         {
            // The index normally advances by one. On the last page, once the next index would pass
            // the records per page, it wraps to 1. For example, with 10 records per page, index 10
            // moves to 1 instead of 11.
            nGXsfl_85_fel_idx = (short)(((subGrdcfe_Islastpage==1)&&(nGXsfl_85_fel_idx+1>subGrdcfe_Recordsperpage( )) ? 1 : nGXsfl_85_fel_idx+1));
            // The row suffix is zero-padded to four digits, so index 7 becomes "0007". It is set
            // before SubsflControlProps_fel_852 runs, ahead of this row's cgiGet reads.
            sGXsfl_85_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_85_fel_idx), 4, 0), 4, "0");
            SubsflControlProps_fel_852( ) ;
            /* Read variables values. */
            AV19isCFESelecionado = StringUtil.StrToBool( cgiGet( chkavIscfeselecionado_Internalname));
            AV20GridCFETipo = cgiGet( edtavGridcfetipo_Internalname);
            AV21GridCFESerie = StringUtil.Upper( cgiGet( edtavGridcfeserie_Internalname));
            // The number cell must parse to 0 through 9999999. Outside that range, the code
            // records GXM_badnum against vGRIDCFENUMERO and stores 0.
            if ( ( context.localUtil.CToN( cgiGet( edtavGridcfenumero_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGridcfenumero_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRIDCFENUMERO");
               GX_FocusControl = edtavGridcfenumero_Internalname ;
               wbErr = true ;
               AV22gridCFENumero = 0 ;
            }
            else
            {
               AV22gridCFENumero = (int)(context.localUtil.CToN( cgiGet( edtavGridcfenumero_Internalname), ",", "."));
            }
            // VCDate returning 0 marks the emission date text as invalid. The variable then
            // becomes DateTime.MinValue and a GXM_faildate message is added.
            if ( context.localUtil.VCDate( cgiGet( edtavGridcfedatemiss_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Grid CFEDat Emiss"}), 1, "vGRIDCFEDATEMISS");
               GX_FocusControl = edtavGridcfedatemiss_Internalname ;
               wbErr = true ;
               AV23GridCFEDatEmiss = DateTime.MinValue ;
            }
            else
            {
               AV23GridCFEDatEmiss = context.localUtil.CToD( cgiGet( edtavGridcfedatemiss_Internalname), 2);
            }
            // The signature date gets the same check as the emission date, with its own message
            // and focus target.
            if ( context.localUtil.VCDate( cgiGet( edtavGridcfedatassinatura_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Grid CFEDat Assinatura"}), 1, "vGRIDCFEDATASSINATURA");
               GX_FocusControl = edtavGridcfedatassinatura_Internalname ;
               wbErr = true ;
               AV24GridCFEDatAssinatura = DateTime.MinValue ;
            }
            else
            {
               AV24GridCFEDatAssinatura = context.localUtil.CToD( cgiGet( edtavGridcfedatassinatura_Internalname), 2);
            }
            AV33GridCFERcpRazSocial = cgiGet( edtavGridcfercprazsocial_Internalname);
            AV18CFETotMntPagarGrid = cgiGet( edtavCfetotmntpagargrid_Internalname);
            AV26GridCFEStatus = cgiGet( edtavGridcfestatus_Internalname);
            // The combo controls are given their name and posted value. The numeric value is then
            // parsed separately into AV58CFETipo, and the same happens for status into
            // AV59CFEStatus.
            cmbavCfetipo.Name = cmbavCfetipo_Internalname ;
            cmbavCfetipo.CurrentValue = cgiGet( cmbavCfetipo_Internalname);
            AV58CFETipo = (short)(NumberUtil.Val( cgiGet( cmbavCfetipo_Internalname), "."));
            cmbavCfestatus.Name = cmbavCfestatus_Internalname ;
            cmbavCfestatus.CurrentValue = cgiGet( cmbavCfestatus_Internalname);
            AV59CFEStatus = (short)(NumberUtil.Val( cgiGet( cmbavCfestatus_Internalname), "."));
            // One checked row is enough to set the flag, and later rows never clear it.
            if ( AV19isCFESelecionado )
            {
               AV49isTemCFESelecionado = true;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV49isTemCFESelecionado", AV49isTemCFESelecionado);
            }
         }
         // An index still at 0 means no row was processed. In that case the regular grid index is
         // set to the first row and its control properties are prepared.
         if ( nGXsfl_85_fel_idx == 0 )
         {
            nGXsfl_85_idx = 1 ;
            sGXsfl_85_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_85_idx), 4, 0), 4, "0");
            SubsflControlProps_852( ) ;
         }
         // The loop index is left at 1 once the method finishes.
         nGXsfl_85_fel_idx = 1 ;
      }

   }

}
