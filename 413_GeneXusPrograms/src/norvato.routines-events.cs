using System;

using GeneXus.Data.NTier;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web.Security;

using System.Xml.Serialization;
using GeneXus.Http;
using System.Web.UI.WebControls;
using GeneXus.Data;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
using System.Web;
using System.Web.SessionState;
namespace GeneXus.Programs {
   public partial class norvato : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Search handler. Validation runs first, then the checks below report one error at a time in
      /// priority order. Data is reloaded only when every check passes.
      /// </summary>
      protected void E21ES2( )
      {
         /* 'Procurar' Routine */
         returnInSub = false;
         /* Execute user subroutine: 'CONSISTIRFILTROS' */
         S162 ();
         if (returnInSub) return;
         AV83isFiltroErrado = false;
         /* This data will be stored only within the transaction! */
         AssignAttri("", false, "AV83isFiltroErrado", AV83isFiltroErrado);
         // The combo's style is reset on every search, so an error style set by an earlier failed
         // search is cleared. Only the missing-date-type branch sets it again.
         cmbavTipodtafiltro_Class = "Teste";
         /* Object Property */
         AssignProp("", false, cmbavTipodtafiltro_Internalname, "Class", cmbavTipodtafiltro_Class, true);
         if ( AV127isFaltaData )
         {
            GXt_char2 = "";
            new pnuc037(context ).execute(  "Es obligatorio informar Fecha Final cuando Fecha Inicial fue informada, o vice-versa.", 3, "", out  GXt_char2) ;
            lblTxtmsg_Caption = GXt_char2;
            /* Object Property */
            AssignProp("", false, lblTxtmsg_Internalname, "Caption", lblTxtmsg_Caption, true);
            AV83isFiltroErrado = true;
            /* This data will be stored only within the transaction! */
            AssignAttri("", false, "AV83isFiltroErrado", AV83isFiltroErrado);
         }
         else if ( AV86isPeriodoDtaInvalido )
         {
            GXt_char2 = "";
            new pnuc037(context ).execute(  "Fecha Inicial no puede ser mayor que Fecha Final.", 3, "", out GXt_char2) ;
            lblTxtmsg_Caption = GXt_char2;
            /* Object Property */
            AssignProp("", false, lblTxtmsg_Internalname, "Caption", lblTxtmsg_Caption, true);
            AV83isFiltroErrado = true;
            /* This data will be stored only within the transaction! */
            AssignAttri("", false, "AV83isFiltroErrado", AV83isFiltroErrado);
         }
         else if ( AV87isPeriodoExcede )
         {
            GXt_char2 = "";
            new pnuc037(context ).execute(  "El periodo de fecha informado no puede superar los 6 meses.", 3, "", out GXt_char2) ;
            lblTxtmsg_Caption = GXt_char2;
            /* Object Property */
            AssignProp("", false, lblTxtmsg_Internalname, "Caption", lblTxtmsg_Caption, true);
            AV83isFiltroErrado = true;
            /* This data will be stored only within the transaction! */
            AssignAttri("", false, "AV83isFiltroErrado", AV83isFiltroErrado);
         }
         else if ( ( DateTime.MinValue == AV42DataInicial || DateTime.MinValue == AV41DataFinal ) && ! AV82isFiltroChavesCFE )
         {
            // Both dates blank is accepted only with a full série, número and tipo key.
            AV83isFiltroErrado = true;
            /* This data will be stored only within the transaction! */
            AssignAttri("", false, "AV83isFiltroErrado", AV83isFiltroErrado);
            GXt_char2 = "";
            new pnuc037(context ).execute(  "Es necesario informar al menos un filtro de fecha que no supere 6 meses.", 3, "", out GXt_char2) ;
            lblTxtmsg_Caption = GXt_char2;
            /* Object Property */
            AssignProp("", false, lblTxtmsg_Internalname, "Caption", lblTxtmsg_Caption, true);
         }
         else if ( AV141isTipoDataEmpty && ! AV82isFiltroChavesCFE )
         {
            AV83isFiltroErrado = true;
            /* This data will be stored only within the transaction! */
            AssignAttri("", false, "AV83isFiltroErrado", AV83isFiltroErrado);
            GXt_char2 = "";
            new pnuc037(context ).execute(  "És obligatorio informar el tipo de fecha.", 3, "", out GXt_char2) ;
            lblTxtmsg_Caption = GXt_char2;
            /* Object Property */
            AssignProp("", false, lblTxtmsg_Internalname, "Caption", lblTxtmsg_Caption, true);
            GX_FocusControl = cmbavTipodtafiltro_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            context.DoAjaxSetFocus(GX_FocusControl);
            cmbavTipodtafiltro_Class = "ErrorTeste";
            /* Object Property */
            AssignProp("", false, cmbavTipodtafiltro_Internalname, "Class", cmbavTipodtafiltro_Class, true);
         }
         else
         {
            // Marks the filters as changed only on a valid search, just before the data is
            // reloaded.
            AV144isFiltroAlterado = true;
            /* This data will be stored only within the transaction! */
            AssignAttri("", false, "AV144isFiltroAlterado", AV144isFiltroAlterado);
            /* Execute user subroutine: 'FILTRARDADOS' */
            S122 ();
            if (returnInSub) return;
            context.DoAjaxRefresh();
         }
         // Both collections are sent back to the client on every outcome, including failed
         // validation, so the grid keeps its current contents.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV130SDTFiltrosCFERecibidos", AV130SDTFiltrosCFERecibidos);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV97SDTCFERecebido", AV97SDTCFERecebido);
         ((GeneXus.WebControls.GXWebListControl)cmbavPagatual).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV94PagAtual), 18, 0));
         /* Object Property */
         AssignProp("", false, cmbavPagatual_Internalname, "Values", ((GeneXus.WebControls.GXWebControl)cmbavPagatual).ToJavascriptSource(), true);
      }

      /// <summary>
      /// Keeps the user's acceptance choices across pages. Each document is matched on the five key
      /// fields compared below. Choices are recorded only when AV19auxEntEstRespuesta is 3; any
      /// other value shows a message instead.
      /// </summary>
      protected void S152( )
      {
         /* 'GUARDARSELECIONADOS' Routine */
         returnInSub = false;
         if ( AV19auxEntEstRespuesta == 3 )
         {
            AV81isEncontrou = false;
            for ( AV154GXV3 = 1 ; AV154GXV3 <= AV100SDTEnt001Selecionadas.Count ; AV154GXV3 = (int)(AV154GXV3+1) )
            {
               AV39CFE = ((SdtSDTENT001Selecionadas_CFE)AV100SDTEnt001Selecionadas.Item(AV154GXV3));
               if ( ( AV39CFE.gxTpr_Entcoddgisucursal == AV14auxENTCodDGISucursal ) && ( AV39CFE.gxTpr_Entnumero == AV23auxENTNumero ) && ( StringUtil.StrCmp(AV39CFE.gxTpr_Entrucemi, AV24auxENTRucEmi) == 0 ) && ( StringUtil.StrCmp(AV39CFE.gxTpr_Entserie, AV25auxENTSerie) == 0 ) && ( AV39CFE.gxTpr_Enttipo == AV27auxENTTipo ) )
               {
                  // When isAlterar is false a match is only recorded, so an existing entry keeps
                  // its status and no duplicate is added.
                  if ( AV80isAlterar )
                  {
                     // Choosing the same status twice toggles the document off: the stored entry
                     // is removed instead of updated.
                     if ( StringUtil.StrCmp(AV39CFE.gxTpr_Statusaceptacionusuario, AV102StatusAceptacionUsuario) == 0 )
                     {
                        AV100SDTEnt001Selecionadas.RemoveItem(AV100SDTEnt001Selecionadas.IndexOf(AV39CFE));
                     }
                     else
                     {
                        AV39CFE.gxTpr_Statusaceptacionusuario = AV102StatusAceptacionUsuario;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV39CFE", AV39CFE);
                     }
                  }
                  AV81isEncontrou = true;
                  // Stop at the first match. The item may have just been removed from the
                  // collection being walked, and the five key fields are treated as unique, so no
                  // second match is looked for.
                  if (true) break;
               }
            }
            // A document not yet in the list is added with its identifying data and the chosen
            // status.
            if ( ! AV81isEncontrou )
            {
               AV39CFE = new SdtSDTENT001Selecionadas_CFE(context);
               AV39CFE.gxTpr_Empruc = AV5auxEmpRuc;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV39CFE", AV39CFE);
               AV39CFE.gxTpr_Entrucemi = AV24auxENTRucEmi;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV39CFE", AV39CFE);
               AV39CFE.gxTpr_Entcoddgisucursal = AV14auxENTCodDGISucursal;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV39CFE", AV39CFE);
               AV39CFE.gxTpr_Entidemisor = AV21auxENTIDEmisor;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV39CFE", AV39CFE);
               AV39CFE.gxTpr_Entidrespuesta = AV22auxENTIDRespuesta;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV39CFE", AV39CFE);
               AV39CFE.gxTpr_Enttipo = AV27auxENTTipo;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV39CFE", AV39CFE);
               AV39CFE.gxTpr_Entserie = AV25auxENTSerie;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV39CFE", AV39CFE);
               AV39CFE.gxTpr_Entnumero = AV23auxENTNumero;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV39CFE", AV39CFE);
               AV39CFE.gxTpr_Entemiemail = AV15auxENTEmiEmail;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV39CFE", AV39CFE);
               AV39CFE.gxTpr_Entemirazsocial = AV16auxENTEmiRazSocial;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV39CFE", AV39CFE);
               AV39CFE.gxTpr_Statusaceptacionusuario = AV102StatusAceptacionUsuario;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV39CFE", AV39CFE);
               AV100SDTEnt001Selecionadas.Add(AV39CFE, 0);
            }
            AV103StrSDTCamposMarcados = AV100SDTEnt001Selecionadas.ToXml(false, true, "SDTENT001Selecionadas", "");
            /* This data will be stored only within the transaction! */
            AssignAttri("", false, "AV103StrSDTCamposMarcados", AV103StrSDTCamposMarcados);
            // The session key ends with the company code, so choices made for one company are kept
            // apart from another's in the same session.
            AV109WebSession.Set("SDTEnt001Selecionadas_"+StringUtil.Trim( StringUtil.Str( (decimal)(AV46EmpCodigo), 10, 0)), AV103StrSDTCamposMarcados);
         }
         else
         {
            GXt_char2 = AV72ErrorDsc;
            new pcfe025(context ).execute(  (short)(190),  0, out GXt_char2) ;
            AV72ErrorDsc = GXt_char2;
            GXt_char2 = "";
            new pnuc037(context ).execute(  AV72ErrorDsc, 2, "", out GXt_char2) ;
            lblTxtmsg_Caption = GXt_char2;
            /* Object Property */
            AssignProp("", false, lblTxtmsg_Internalname, "Caption", lblTxtmsg_Caption, true);
         }
      }

      /// <summary>
      /// Every flag is reset first so a result from an earlier search cannot survive into this one.
      /// The caller reads the flags in a fixed order and reports only the first one set.
      /// </summary>
      protected void S162( )
      {
         /* 'CONSISTIRFILTROS' Routine */
         returnInSub = false;
         AV86isPeriodoDtaInvalido = false;
         /* This data will be stored only within the transaction! */
         AssignAttri("", false, "AV86isPeriodoDtaInvalido", AV86isPeriodoDtaInvalido);
         AV127isFaltaData = false;
         /* This data will be stored only within the transaction! */
         AssignAttri("", false, "AV127isFaltaData", AV127isFaltaData);
         AV87isPeriodoExcede = false;
         /* This data will be stored only within the transaction! */
         AssignAttri("", false, "AV87isPeriodoExcede", AV87isPeriodoExcede);
         AV82isFiltroChavesCFE = false;
         /* This data will be stored only within the transaction! */
         AssignAttri("", false, "AV82isFiltroChavesCFE", AV82isFiltroChavesCFE);
         // A half-filled range counts as missing a date only when a date type is chosen. Without
         // one, it falls through to the range check below.
         if ( ! ( DateTime.MinValue == AV42DataInicial ) && DateTime.MinValue == AV41DataFinal && AV104TipoDtaFiltro != 0 )
         {
            AV127isFaltaData = true;
            /* This data will be stored only within the transaction! */
            AssignAttri("", false, "AV127isFaltaData", AV127isFaltaData);
         }
         else if ( ! ( DateTime.MinValue == AV41DataFinal ) && DateTime.MinValue == AV42DataInicial && AV104TipoDtaFiltro != 0 )
         {
            AV127isFaltaData = true;
            /* This data will be stored only within the transaction! */
            AssignAttri("", false, "AV127isFaltaData", AV127isFaltaData);
         }
         else if ( DateTimeUtil.ResetTime(AV41DataFinal) < DateTimeUtil.ResetTime( AV42DataInicial ) )
         {
            AV86isPeriodoDtaInvalido = true;
            /* This data will be stored only within the transaction! */
            AssignAttri("", false, "AV86isPeriodoDtaInvalido", AV86isPeriodoDtaInvalido);
         }
         // Série, número and tipo together identify one document, so the six-month window is
         // skipped only when all three are given. Any one of them alone still needs the date
         // range.
         if ( ( AV58EntNumero != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV62Entserie)) && 0 != AV68EntTipo )
         {
            AV82isFiltroChavesCFE = true;
            /* This data will be stored only within the transaction! */
            AssignAttri("", false, "AV82isFiltroChavesCFE", AV82isFiltroChavesCFE);
         }
         else
         {
            // The six-month limit counts calendar months from the start date: a search from the
            // 15th may end on the 15th six months later, but one day more sets isPeriodoExcede.
            // When the start is blank, the limit runs from MinValue, so any real end date exceeds
            // it.
            AV9auxData6Meses = DateTimeUtil.AddMth( AV42DataInicial, 6);
            if ( DateTimeUtil.ResetTime(AV41DataFinal) > DateTimeUtil.ResetTime( AV9auxData6Meses ) )
            {
               AV87isPeriodoExcede = true;
               /* This data will be stored only within the transaction! */
               AssignAttri("", false, "AV87isPeriodoExcede", AV87isPeriodoExcede);
            }
         }
         AV141isTipoDataEmpty = false;
         /* This data will be stored only within the transaction! */
         AssignAttri("", false, "AV141isTipoDataEmpty", AV141isTipoDataEmpty);
         // The date type is reported as missing only when no date was missing, so the missing-date
         // message takes priority.
         if ( ! AV127isFaltaData && 0 == AV104TipoDtaFiltro )
         {
            AV141isTipoDataEmpty = true;
            /* This data will be stored only within the transaction! */
            AssignAttri("", false, "AV141isTipoDataEmpty", AV141isTipoDataEmpty);
         }
      }

      /// <summary>
      /// Builds the date bounds for the query, counts the matching documents and loads the current
      /// page.
      /// </summary>
      protected void S132( )
      {
         /* 'RETORNARDADOS' Routine */
         returnInSub = false;
         AV125AuxData = DateTime.MinValue;
         AV125AuxData = context.localUtil.YMDHMSToT( (short)(DateTimeUtil.Year( AV42DataInicial)), (short)(DateTimeUtil.Month( AV42DataInicial)), (short)(DateTimeUtil.Day( AV42DataInicial)), 0, 0, 0);
         AV130SDTFiltrosCFERecibidos.gxTpr_Filtros.gxTpr_Datainicial = AV125AuxData;
         AV125AuxData = DateTime.MinValue;
         // The end bound is set to 23:59:59 and the start to midnight, so documents from any time
         // on the final day are included.
         AV125AuxData = context.localUtil.YMDHMSToT( (short)(DateTimeUtil.Year( AV41DataFinal)), (short)(DateTimeUtil.Month( AV41DataFinal)), (short)(DateTimeUtil.Day( AV41DataFinal)), 23, 59, 59);
         AV130SDTFiltrosCFERecibidos.gxTpr_Filtros.gxTpr_Datafinal = AV125AuxData;
         AV125AuxData = DateTime.MinValue;
         // Page 0 means no page has been chosen yet, so the first page is fetched.
         if ( AV94PagAtual == 0 )
         {
            AV131TempPagAtual = 1;
         }
         else
         {
            AV131TempPagAtual = AV94PagAtual;
         }
         // This call is made only for its row count. The collection is cleared right after, so
         // only AV134AuxTotalCFE carries the result.
         GXt_objcol_SdtSDTCFERecebido_CFERecebido3 = AV124SDTCFERecebido_Count;
         new dp_cferecebido_count(context ).execute(  AV108VariaveisGlobais.gxTpr_Rucempresa,  AV130SDTFiltrosCFERecibidos, out  GXt_objcol_SdtSDTCFERecebido_CFERecebido3) ;
         AV124SDTCFERecebido_Count = GXt_objcol_SdtSDTCFERecebido_CFERecebido3;
         AV134AuxTotalCFE = AV124SDTCFERecebido_Count.Count;
         AssignAttri("", false, "AV134AuxTotalCFE", StringUtil.LTrimStr( (decimal)(AV134AuxTotalCFE), 18, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vAUXTOTALCFE", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV134AuxTotalCFE), "ZZZ,ZZZ,ZZZ,ZZZ,ZZZ,ZZ9"), context));
         AV124SDTCFERecebido_Count.Clear();
         GXt_objcol_SdtSDTCFERecebido_CFERecebido3 = AV97SDTCFERecebido;
         // Fetches just the requested page, sized by AV89Mostrando2, in the chosen ordering, with
         // the same filter object used for the count.
         new dp_cferecebido(context ).execute(  AV108VariaveisGlobais.gxTpr_Rucempresa,  AV130SDTFiltrosCFERecibidos,  AV89Mostrando2,  AV131TempPagAtual,  AV135CFERecebidoOrdenacao, out  GXt_objcol_SdtSDTCFERecebido_CFERecebido3) ;
         AV97SDTCFERecebido = GXt_objcol_SdtSDTCFERecebido_CFERecebido3;
      }

      /// <summary>
      /// Recomputes the page count from AV121TotalCFE and the page size.
      /// </summary>
      protected void S172( )
      {
         /* 'ATUALIZATOTALPAGINAS' Routine */
         returnInSub = false;
         // With no records the page count is forced to zero and the division is not reached.
         if ( 0 == AV121TotalCFE )
         {
            AV106TotalRegistors = "0";
            /* This data will be stored only within the transaction! */
            AssignAttri("", false, "AV106TotalRegistors", AV106TotalRegistors);
            AV105TotalPaginas = 0;
            /* This data will be stored only within the transaction! */
            AssignAttri("", false, "AV105TotalPaginas", StringUtil.LTrimStr( (decimal)(AV105TotalPaginas), 18, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV105TotalPaginas), "ZZZ,ZZZ,ZZZ,ZZZ,ZZZ,ZZ9"), context));
         }
         else
         {
            AV122resto = 0;
            AV105TotalPaginas = 0;
            /* This data will be stored only within the transaction! */
            AssignAttri("", false, "AV105TotalPaginas", StringUtil.LTrimStr( (decimal)(AV105TotalPaginas), 18, 0));
            // The signed hash field is rewritten after every change to TotalPaginas, so the token
            // sent last always matches the final value.
            GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV105TotalPaginas), "ZZZ,ZZZ,ZZZ,ZZZ,ZZZ,ZZ9"), context));
            // Total pages is the whole quotient plus one page for any remainder. For example, 120
            // records at 50 per page gives 2, remainder 20, so 3 pages. 100 records gives 2 with
            // no remainder.
            AV105TotalPaginas = (long)(Math.Round(NumberUtil.Trunc( AV121TotalCFE/ (decimal)(AV89Mostrando2), 0), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV105TotalPaginas", StringUtil.LTrimStr( (decimal)(AV105TotalPaginas), 18, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV105TotalPaginas), "ZZZ,ZZZ,ZZZ,ZZZ,ZZZ,ZZ9"), context));
            AV122resto = (short)(AV121TotalCFE%AV89Mostrando2);
            if ( AV122resto > 0 )
            {
               AV105TotalPaginas = (long)(AV105TotalPaginas+1);
               AssignAttri("", false, "AV105TotalPaginas", StringUtil.LTrimStr( (decimal)(AV105TotalPaginas), 18, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV105TotalPaginas), "ZZZ,ZZZ,ZZZ,ZZZ,ZZZ,ZZ9"), context));
            }
         }
      }

      /// <summary>
      /// Sets the starting filters when the page is first opened.
      /// </summary>
      protected void S112( )
      {
         /* 'CARREGARDADOSINICIAIS' Routine */
         returnInSub = false;
         // Defaults and saved filters are loaded only on the first pass. The flag set next stops
         // later postbacks from overwriting what the user typed.
         if ( ! AV128isVeioDaMesmaTela )
         {
            AV128isVeioDaMesmaTela = true;
            /* This data will be stored only within the transaction! */
            AssignAttri("", false, "AV128isVeioDaMesmaTela", AV128isVeioDaMesmaTela);
            GXt_dtime4 = DateTimeUtil.ResetTime( AV41DataFinal);
            new pnuc140(context ).execute( out  GXt_dtime4) ;
            AV41DataFinal = DateTimeUtil.ResetTime(GXt_dtime4);
            /* This data will be stored only within the transaction! */
            AssignAttri("", false, "AV41DataFinal", context.localUtil.Format(AV41DataFinal, "99/99/99"));
            // The default window is the 30 days before the end date from pnuc140. For example, an
            // end on day 31 of a 31-day month gives a start on day 1.
            AV42DataInicial = DateTimeUtil.DAdd( AV41DataFinal, -(30));
            /* This data will be stored only within the transaction! */
            AssignAttri("", false, "AV42DataInicial", context.localUtil.Format(AV42DataInicial, "99/99/99"));
            AV146isFiltroDaSessao = false;
            /* This data will be stored only within the transaction! */
            AssignAttri("", false, "AV146isFiltroDaSessao", AV146isFiltroDaSessao);
            AV136jsonFiltros = "";
            /* This data will be stored only within the transaction! */
            AssignAttri("", false, "AV136jsonFiltros", AV136jsonFiltros);
            // Filters kept in the session win. Only when none are there are the saved ones fetched
            // with pnuc108, and only when both are empty are the built-in defaults used.
            new pnuc743(context ).execute(  "GET",  "SDTFiltrosCFERecibidos", ref  AV136jsonFiltros, out  AV145isFiltroPendente) ;
            AssignAttri("", false, "AV136jsonFiltros", AV136jsonFiltros);
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV136jsonFiltros)) )
            {
               new pnuc108(context ).execute(  AV108VariaveisGlobais.gxTpr_Usuariologado,  AV108VariaveisGlobais.gxTpr_Codigoempresa,  6, ref  AV136jsonFiltros) ;
               AssignAttri("", false, "AV136jsonFiltros", AV136jsonFiltros);
            }
            else
            {
               AV146isFiltroDaSessao = true;
               /* This data will be stored only within the transaction! */
               AssignAttri("", false, "AV146isFiltroDaSessao", AV146isFiltroDaSessao);
            }
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV136jsonFiltros)) )
            {
               // Built-in defaults: ordering 1, date type 2 and 50 rows per page.
               AV135CFERecebidoOrdenacao = 1;
               /* This data will be stored only within the transaction! */
               AssignAttri("", false, "AV135CFERecebidoOrdenacao", StringUtil.Str( (decimal)(AV135CFERecebidoOrdenacao), 1, 0));
               AV104TipoDtaFiltro = 2;
               /* This data will be stored only within the transaction! */
               AssignAttri("", false, "AV104TipoDtaFiltro", StringUtil.LTrimStr( (decimal)(AV104TipoDtaFiltro), 4, 0));
               AV89Mostrando2 = 50;
               /* This data will be stored only within the transaction! */
               AssignAttri("", false, "AV89Mostrando2", StringUtil.LTrimStr( (decimal)(AV89Mostrando2), 4, 0));
            }
            else
            {
               /* Execute user subroutine: 'SELECIONARFILTROS' */
               S182 ();
               if (returnInSub) return;
            }
         }
      }

      /// <summary>
      /// Copies the saved filter JSON into the screen variables one field at a time.
      /// </summary>
      protected void S182( )
      {
         /* 'SELECIONARFILTROS' Routine */
         returnInSub = false;
         AV130SDTFiltrosCFERecibidos.FromJSonString(AV136jsonFiltros, null);
         AV60EntRucEmi = AV130SDTFiltrosCFERecibidos.gxTpr_Filtros.gxTpr_Entrucemi;
         /* This data will be stored only within the transaction! */
         AssignAttri("", false, "AV60EntRucEmi", AV60EntRucEmi);
         AV49ENTEmiNomComercial = AV130SDTFiltrosCFERecibidos.gxTpr_Filtros.gxTpr_Enteminomcomercial;
         /* This data will be stored only within the transaction! */
         AssignAttri("", false, "AV49ENTEmiNomComercial", AV49ENTEmiNomComercial);
         AV104TipoDtaFiltro = AV130SDTFiltrosCFERecibidos.gxTpr_Filtros.gxTpr_Tipodtafiltro;
         /* This data will be stored only within the transaction! */
         AssignAttri("", false, "AV104TipoDtaFiltro", StringUtil.LTrimStr( (decimal)(AV104TipoDtaFiltro), 4, 0));
         AV64ENTStatusAcuseDGI = AV130SDTFiltrosCFERecibidos.gxTpr_Filtros.gxTpr_Entstatusacusedgi;
         /* This data will be stored only within the transaction! */
         AssignAttri("", false, "AV64ENTStatusAcuseDGI", AV64ENTStatusAcuseDGI);
         AV51EntEstado = AV130SDTFiltrosCFERecibidos.gxTpr_Filtros.gxTpr_Entestado;
         /* This data will be stored only within the transaction! */
         AssignAttri("", false, "AV51EntEstado", StringUtil.LTrimStr( (decimal)(AV51EntEstado), 2, 0));
         AV66ENTStatusRespuesta = AV130SDTFiltrosCFERecibidos.gxTpr_Filtros.gxTpr_Entstatusrespuesta;
         /* This data will be stored only within the transaction! */
         AssignAttri("", false, "AV66ENTStatusRespuesta", StringUtil.LTrimStr( (decimal)(AV66ENTStatusRespuesta), 2, 0));
         AV57EntNSUIni = AV130SDTFiltrosCFERecibidos.gxTpr_Filtros.gxTpr_Entnsuini;
         /* This data will be stored only within the transaction! */
         AssignAttri("", false, "AV57EntNSUIni", StringUtil.LTrimStr( (decimal)(AV57EntNSUIni), 10, 0));
         AV55EntNSUFim = AV130SDTFiltrosCFERecibidos.gxTpr_Filtros.gxTpr_Entnsufim;
         /* This data will be stored only within the transaction! */
         AssignAttri("", false, "AV55EntNSUFim", StringUtil.LTrimStr( (decimal)(AV55EntNSUFim), 10, 0));
         AV68EntTipo = AV130SDTFiltrosCFERecibidos.gxTpr_Filtros.gxTpr_Enttipo;
         /* This data will be stored only within the transaction! */
         AssignAttri("", false, "AV68EntTipo", StringUtil.LTrimStr( (decimal)(AV68EntTipo), 3, 0));
         AV62Entserie = AV130SDTFiltrosCFERecibidos.gxTpr_Filtros.gxTpr_Entserie;
         /* This data will be stored only within the transaction! */
         AssignAttri("", false, "AV62Entserie", AV62Entserie);
         AV58EntNumero = AV130SDTFiltrosCFERecibidos.gxTpr_Filtros.gxTpr_Entnumero;
         /* This data will be stored only within the transaction! */
         AssignAttri("", false, "AV58EntNumero", StringUtil.LTrimStr( (decimal)(AV58EntNumero), 7, 0));
         AV135CFERecebidoOrdenacao = AV130SDTFiltrosCFERecibidos.gxTpr_Filtros.gxTpr_Cferecebidoordenacao;
         /* This data will be stored only within the transaction! */
         AssignAttri("", false, "AV135CFERecebidoOrdenacao", StringUtil.Str( (decimal)(AV135CFERecebidoOrdenacao), 1, 0));
         AV132auxEntCobranzaPropia = AV130SDTFiltrosCFERecibidos.gxTpr_Filtros.gxTpr_Entcobranzapropia;
         /* This data will be stored only within the transaction! */
         AssignAttri("", false, "AV132auxEntCobranzaPropia", StringUtil.LTrimStr( (decimal)(AV132auxEntCobranzaPropia), 4, 0));
         AV133AuxEntPagoCuentaTerceros = AV130SDTFiltrosCFERecibidos.gxTpr_Filtros.gxTpr_Entpagocuentaterceros;
         /* This data will be stored only within the transaction! */
         AssignAttri("", false, "AV133AuxEntPagoCuentaTerceros", StringUtil.LTrimStr( (decimal)(AV133AuxEntPagoCuentaTerceros), 4, 0));
         AV142EntOrigem = AV130SDTFiltrosCFERecibidos.gxTpr_Filtros.gxTpr_Entorigem;
         /* This data will be stored only within the transaction! */
         AssignAttri("", false, "AV142EntOrigem", StringUtil.Str( (decimal)(AV142EntOrigem), 1, 0));
         // Page size is read from the Outros group, not Filtros, so it is restored even though it
         // is not a search filter. A saved value of 0 falls back to the default of 50 rows per page.
         AV89Mostrando2 = AV130SDTFiltrosCFERecibidos.gxTpr_Outros.gxTpr_Registrosporpaginagrids;
         if ( AV89Mostrando2 == 0 )
         {
            AV89Mostrando2 = 50;
         }
         /* This data will be stored only within the transaction! */
         AssignAttri("", false, "AV89Mostrando2", StringUtil.LTrimStr( (decimal)(AV89Mostrando2), 4, 0));
         // Dates come from the saved filters only when they were found in the session. Filters
         // loaded through pnuc108 keep the 30-day window set by the caller.
         if ( AV146isFiltroDaSessao )
         {
            AV42DataInicial = DateTimeUtil.ResetTime( AV130SDTFiltrosCFERecibidos.gxTpr_Filtros.gxTpr_Datainicial);
            /* This data will be stored only within the transaction! */
            AssignAttri("", false, "AV42DataInicial", context.localUtil.Format(AV42DataInicial, "99/99/99"));
            AV41DataFinal = DateTimeUtil.ResetTime( AV130SDTFiltrosCFERecibidos.gxTpr_Filtros.gxTpr_Datafinal);
            /* This data will be stored only within the transaction! */
            AssignAttri("", false, "AV41DataFinal", context.localUtil.Format(AV41DataFinal, "99/99/99"));
         }
      }
   }

}
