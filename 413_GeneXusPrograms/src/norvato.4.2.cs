/*
 * Code-behind routines for a paged page of received CFE documents. S112 runs once per page
 * lifetime to set default filters or restore saved ones through S182, which reads dates from the
 * web session (S192) and every other filter from the JSON that pnuc108 returns. S122 writes the
 * screen filters back into AV130SDTFiltrosCFERecibidos, and S132 reads that same object to count
 * matching records and fetch one page. S162 checks the filters and raises flags before loading,
 * and S172 turns a total into a page count. S152 keeps a per-company list of selected documents as
 * XML in the web session.
 */
namespace GeneXus.Programs
{
    using System;
    using GeneXus.Http;
    using GeneXus.Utils;

    public partial class norvato : GXDataArea , System.Web.SessionState.IRequiresSessionState
    {
      /// <summary>
      /// Only runs when AV19auxEntEstRespuesta is 3; any other value shows a message instead. A
      /// document is identified by five fields together: branch code, number, emitter RUC, series
      /// and type. A match with the same status removes that entry, a match with a different status
      /// takes the new status, and no match adds a new entry. Whichever branch runs, the whole list
      /// is stored again in the session.
      /// </summary>
      protected void S152( )
      {
         /* 'MANUTENCAO NA GRID' Routine */
         if ( AV19auxEntEstRespuesta == 3 )
         {
            AV81isEncontrou = false;
            AV150GXV3 = 1;
            // Linear search over the 1-based collection; the loop ends on the first match, so
            // later duplicates are never touched.
            while ( AV150GXV3 <= AV100SDTEnt001Selecionadas.Count )
            {
               AV39CFE = ((SdtSDTENT001Selecionadas_CFE)AV100SDTEnt001Selecionadas.Item(AV150GXV3));
               if ( (AV39CFE.gxTpr_Entcoddgisucursal == AV14auxENTCodDGISucursal) && (AV39CFE.gxTpr_Entnumero == AV23auxENTNumero) && ( StringUtil.StrCmp(AV39CFE.gxTpr_Entrucemi, AV24auxENTRucEmi) == 0 ) && ( StringUtil.StrCmp(AV39CFE.gxTpr_Entserie, AV25auxENTSerie) == 0 ) && (AV39CFE.gxTpr_Enttipo==AV27auxENTTipo) )
               {
                  if ( AV80isAlterar )
                  {
                     // Re-applying the status an entry already has removes the entry, which
                     // deselects it. Removal happens inside the loop, which is safe only because
                     // the loop breaks right after it.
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
                  // A match counts as found even when AV80isAlterar is false. In that case nothing
                  // changes, but no duplicate is added either.
                  AV81isEncontrou = true;
                  if (true) break;
               }
               AV150GXV3 = (int)(AV150GXV3+1);
            }
            // Every field a later step needs is copied from the aux* variables, and each
            // assignment is echoed to the Ajax response.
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
            // The session key is per company: StringUtil.Str pads the code to width 10 and Trim
            // strips the padding. So company 7 gives the key "SDTEnt001Selecionadas_7".
            AV103StrSDTCamposMarcados = AV100SDTEnt001Selecionadas.ToXml(false, true, "SDTENT001Selecionadas", "");
            AssignAttri("", false, "AV103StrSDTCamposMarcados", AV103StrSDTCamposMarcados);
            AV109WebSession.Set("SDTEnt001Selecionadas_"+StringUtil.Trim( StringUtil.Str( (decimal)(AV46EmpCodigo), 10, 0)), AV103StrSDTCamposMarcados);
         }
         else
         {
            // pcfe025 is asked for message 190. pnuc037 then formats that text with its mode
            // argument 2, and the result becomes the label caption.
            GXt_char2 = AV72ErrorDsc;
            new pcfe025(context ).execute(  190,  0, out  GXt_char2) ;
            AV72ErrorDsc = GXt_char2;
            GXt_char2 = "";
            new pnuc037(context ).execute(  AV72ErrorDsc,  2,  "", out  GXt_char2) ;
            lblTxtmsg_Caption = GXt_char2;
            AssignProp("", false, lblTxtmsg_Internalname, "Caption", lblTxtmsg_Caption, true);
         }
      }

      /// <summary>
      /// The four flags are cleared first so that none is left over from an earlier check. They are
      /// not exclusive: a missing date and an over-long period can both be set. AV104TipoDtaFiltro
      /// being 0 turns off the missing-date checks. Without a full key filter, the six-month limit
      /// always applies.
      /// </summary>
      protected void S162( )
      {
         /* 'CONSISTIR DADOS ANTES DE CARREGAR' Routine */
         AV86isPeriodoDtaInvalido = false;
         AssignAttri("", false, "AV86isPeriodoDtaInvalido", AV86isPeriodoDtaInvalido);
         AV127isFaltaData = false;
         AssignAttri("", false, "AV127isFaltaData", AV127isFaltaData);
         AV87isPeriodoExcede = false;
         AssignAttri("", false, "AV87isPeriodoExcede", AV87isPeriodoExcede);
         AV82isFiltroChavesCFE = false;
         AssignAttri("", false, "AV82isFiltroChavesCFE", AV82isFiltroChavesCFE);
         // DateTime.MinValue stands for an empty date. Exactly one date filled while a date-filter
         // type is chosen counts as a missing date.
         if ( ! (System.DateTime.MinValue==AV42DataInicial) && (System.DateTime.MinValue==AV41DataFinal) && ( AV104TipoDtaFiltro != 0 ) )
         {
            AV127isFaltaData = true;
            AssignAttri("", false, "AV127isFaltaData", AV127isFaltaData);
         }
         else
         {
            if ( ! (System.DateTime.MinValue==AV41DataFinal) && (System.DateTime.MinValue==AV42DataInicial) && ( AV104TipoDtaFiltro != 0 ) )
            {
               AV127isFaltaData = true;
               AssignAttri("", false, "AV127isFaltaData", AV127isFaltaData);
            }
            else
            {
               // Reached when both dates are filled, both are empty, or AV104TipoDtaFiltro is 0.
               // Two empty dates are equal, so they pass. With type 0, a start date and no end
               // date make the end MinValue, which is earlier than the start, so that period is
               // flagged as invalid.
               if ( AV41DataFinal < AV42DataInicial )
               {
                  AV86isPeriodoDtaInvalido = true;
                  AssignAttri("", false, "AV86isPeriodoDtaInvalido", AV86isPeriodoDtaInvalido);
               }
            }
         }
         // The key filter counts as complete only when number, series (ignoring trailing blanks)
         // and type are all given. A complete key lifts the six-month limit.
         if ( AV58EntNumero != 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV62Entserie)) && 0 != AV68EntTipo )
         {
            AV82isFiltroChavesCFE = true;
            AssignAttri("", false, "AV82isFiltroChavesCFE", AV82isFiltroChavesCFE);
         }
         else
         {
            // The limit is the same day six calendar months after the start date. An end date even
            // one day past that is flagged.
            AV9auxData6Meses = DateTimeUtil.AddMth( AV42DataInicial, 6);
            if ( AV41DataFinal > AV9auxData6Meses )
            {
               AV87isPeriodoExcede = true;
               AssignAttri("", false, "AV87isPeriodoExcede", AV87isPeriodoExcede);
            }
         }
      }

      /// <summary>
      /// The loaded range spans whole days: the start date at 00:00:00 and the end date at
      /// 23:59:59. Records stamped any time on the final day are therefore included. Other filter
      /// fields are used as they already stand in AV130SDTFiltrosCFERecibidos, so S122 needs to
      /// have run first for them to match the screen.
      /// </summary>
      protected void S132( )
      {
         /* 'CARREGAR DADOS NAS GRIDS' Routine */
         AV125AuxData = DateTime.MinValue;
         AV125AuxData = context.localUtil.YMDHMSToT( (short)(DateTimeUtil.Year( AV42DataInicial)), (short)(DateTimeUtil.Month( AV42DataInicial)), (short)(DateTimeUtil.Day( AV42DataInicial)), 0, 0, 0);
         AV130SDTFiltrosCFERecibidos.gxTpr_Filtros.gxTpr_Datainicial = AV125AuxData;
         AV125AuxData = DateTime.MinValue;
         AV125AuxData = context.localUtil.YMDHMSToT( (short)(DateTimeUtil.Year( AV41DataFinal)), (short)(DateTimeUtil.Month( AV41DataFinal)), (short)(DateTimeUtil.Day( AV41DataFinal)), 23, 59, 59);
         AV130SDTFiltrosCFERecibidos.gxTpr_Filtros.gxTpr_Datafinal = AV125AuxData;
         AV125AuxData = DateTime.MinValue;
         // A page number of 0 is treated as the first page when fetching. AV94PagAtual itself is
         // left unchanged.
         if ( AV94PagAtual == 0 )
         {
            AV131TempPagAtual = 1;
         }
         else
         {
            AV131TempPagAtual = AV94PagAtual;
         }
         GXt_objcol_SdtSDTCFERecebido_CFERecebido3 = AV124SDTCFERecebido_Count;
         // The total is the Count of the collection that dp_cferecebido_count returns for the
         // company RUC and filters. The collection is cleared right after its size is read.
         new dp_cferecebido_count(context ).execute(  AV108VariaveisGlobais.gxTpr_Rucempresa,  AV130SDTFiltrosCFERecibidos, out  GXt_objcol_SdtSDTCFERecebido_CFERecebido3) ;
         AV124SDTCFERecebido_Count = GXt_objcol_SdtSDTCFERecebido_CFERecebido3;
         AV134AuxTotalCFE = (long)(AV124SDTCFERecebido_Count.Count);
         AssignAttri("", false, "AV134AuxTotalCFE", StringUtil.LTrimStr( (decimal)(AV134AuxTotalCFE), 18, 0));
         // The total is also written as a signed hidden-field token over its formatted value. This
         // lets the value the client sends back be checked against what the server sent.
         GxWebStd.gx_hidden_field( context, "gxhash_vAUXTOTALCFE", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV134AuxTotalCFE), "ZZZ,ZZZ,ZZZ,ZZZ,ZZZ,ZZ9"), context));
         AV124SDTCFERecebido_Count.Clear();
         GXt_objcol_SdtSDTCFERecebido_CFERecebido3 = AV97SDTCFERecebido;
         // Fetches only the requested page, using AV89Mostrando2 rows per page and the ordering in
         // AV135CFERecebidoOrdenacao.
         new dp_cferecebido(context ).execute(  AV108VariaveisGlobais.gxTpr_Rucempresa,  AV130SDTFiltrosCFERecibidos,  AV89Mostrando2,  AV131TempPagAtual,  AV135CFERecebidoOrdenacao, out  GXt_objcol_SdtSDTCFERecebido_CFERecebido3) ;
         AV97SDTCFERecebido = GXt_objcol_SdtSDTCFERecebido_CFERecebido3;
      }

      /// <summary>
      /// Page count is the total divided by the page size, rounded up. For example, 120 records at
      /// 50 per page: Trunc gives 2, the remainder is 20, so there are 3 pages. 100 records give
      /// exactly 2 pages. A total of 0 sets the text total to "0" and the page count to 0 without
      /// dividing.
      /// </summary>
      protected void S172( )
      {
         if ( 0 == AV121TotalCFE )
         {
            AV106TotalRegistors = "0";
            AssignAttri("", false, "AV106TotalRegistors", AV106TotalRegistors);
            AV105TotalPaginas = 0;
            AssignAttri("", false, "AV105TotalPaginas", StringUtil.LTrimStr( (decimal)(AV105TotalPaginas), 18, 0));
         }
         else
         {
            AV122resto = 0;
            AV105TotalPaginas = 0;
            AssignAttri("", false, "AV105TotalPaginas", StringUtil.LTrimStr( (decimal)(AV105TotalPaginas), 18, 0));
            AV105TotalPaginas = (long)(NumberUtil.Trunc( (decimal)(AV121TotalCFE) / (decimal)(AV89Mostrando2), 0));
            AssignAttri("", false, "AV105TotalPaginas", StringUtil.LTrimStr( (decimal)(AV105TotalPaginas), 18, 0));
            // The remainder is stored in a short. This is enough because it is always smaller than
            // AV89Mostrando2, which is shown as at most four digits.
            AV122resto = (short)(AV121TotalCFE % AV89Mostrando2);
            if ( AV122resto > 0 )
            {
               AV105TotalPaginas = (long)(AV105TotalPaginas+1);
               AssignAttri("", false, "AV105TotalPaginas", StringUtil.LTrimStr( (decimal)(AV105TotalPaginas), 18, 0));
            }
         }
      }

      /// <summary>
      /// AV128isVeioDaMesmaTela makes this run once. Postbacks of the same page keep the user's
      /// filters instead of resetting them. pnuc108 fills AV136jsonFiltros through its ref
      /// parameter, starting from an empty string. An empty result selects the built-in defaults,
      /// and anything else is unpacked by S182.
      /// </summary>
      protected void S112( )
      {
         /* 'INICIAR=TRUE' Routine */
         if ( ! AV128isVeioDaMesmaTela )
         {
            AV128isVeioDaMesmaTela = true;
            AssignAttri("", false, "AV128isVeioDaMesmaTela", AV128isVeioDaMesmaTela);
            AV136jsonFiltros = "";
            AssignAttri("", false, "AV136jsonFiltros", AV136jsonFiltros);
            new pnuc108(context ).execute(  AV108VariaveisGlobais.gxTpr_Usuariologado,  AV108VariaveisGlobais.gxTpr_Codigoempresa,  6, ref  AV136jsonFiltros) ;
            AssignAttri("", false, "AV136jsonFiltros", AV136jsonFiltros);
            // The end date comes from pnuc140 with the time part dropped. The start date is 30
            // days earlier, so the default window covers 31 calendar days, both ends included.
            GXt_dtime4 = DateTimeUtil.ResetTime( AV41DataFinal ) ;
            new pnuc140(context ).execute( out  GXt_dtime4) ;
            AV41DataFinal = DateTimeUtil.ResetTime( GXt_dtime4 ) ;
            AssignAttri("", false, "AV41DataFinal", context.localUtil.Format(AV41DataFinal, "99/99/99"));
            AV42DataInicial = DateTimeUtil.DAdd( AV41DataFinal, -(30));
            AssignAttri("", false, "AV42DataInicial", context.localUtil.Format(AV42DataInicial, "99/99/99"));
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV136jsonFiltros)) )
            {
               // Defaults when nothing is saved: ordering 1, date-filter type 2, and 50 rows per
               // page.
               AV135CFERecebidoOrdenacao = 1;
               AssignAttri("", false, "AV135CFERecebidoOrdenacao", StringUtil.Str( (decimal)(AV135CFERecebidoOrdenacao), 1, 0));
               AV104TipoDtaFiltro = 2;
               AssignAttri("", false, "AV104TipoDtaFiltro", StringUtil.LTrimStr( (decimal)(AV104TipoDtaFiltro), 4, 0));
               AV89Mostrando2 = 50;
               AssignAttri("", false, "AV89Mostrando2", StringUtil.LTrimStr( (decimal)(AV89Mostrando2), 4, 0));
            }
            else
            {
               /* Execute user subroutine: 'ADD OS FILTROS NAS VARIAVEIS' */
               S182 ();
               // returnInSub carries an early return from a nested routine up to its caller. This
               // routine stops too when S182 asked to return.
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
            }
         }
      }

      /// <summary>
      /// Only the two dates are taken from the filters stored in the session.
      /// AV130SDTFiltrosCFERecibidos is then replaced with a new instance, so the other session
      /// fields are dropped before S182 loads the saved JSON into it. When the session holds
      /// nothing, the dates set by S112 stay.
      /// </summary>
      protected void S192( )
      {
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV109WebSession.Get("SDTFiltrosCFERecibidos"))) )
         {
            AV130SDTFiltrosCFERecibidos.FromJSonString(AV109WebSession.Get("SDTFiltrosCFERecibidos"), null);
            AV42DataInicial = DateTimeUtil.ResetTime( AV130SDTFiltrosCFERecibidos.gxTpr_Filtros.gxTpr_Datainicial ) ;
            AssignAttri("", false, "AV42DataInicial", context.localUtil.Format(AV42DataInicial, "99/99/99"));
            AV41DataFinal = DateTimeUtil.ResetTime( AV130SDTFiltrosCFERecibidos.gxTpr_Filtros.gxTpr_Datafinal ) ;
            AssignAttri("", false, "AV41DataFinal", context.localUtil.Format(AV41DataFinal, "99/99/99"));
            AV130SDTFiltrosCFERecibidos = new SdtSDTFiltrosCFERecibidos(context);
         }
      }

      /// <summary>
      /// S192 has to run first: it takes the dates from the session and then resets the filter
      /// object. The FromJSonString below is then the only source for every other filter.
      /// </summary>
      protected void S182( )
      {
         /* 'ADD OS FILTROS NAS VARIAVEIS' Routine */
         /* Execute user subroutine: 'LIMPAR DADOS DA SECAO' */
         S192 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         AV130SDTFiltrosCFERecibidos.FromJSonString(AV136jsonFiltros, null);
         AV60EntRucEmi = AV130SDTFiltrosCFERecibidos.gxTpr_Filtros.gxTpr_Entrucemi;
         AssignAttri("", false, "AV60EntRucEmi", AV60EntRucEmi);
         AV49ENTEmiNomComercial = AV130SDTFiltrosCFERecibidos.gxTpr_Filtros.gxTpr_Enteminomcomercial;
         AssignAttri("", false, "AV49ENTEmiNomComercial", AV49ENTEmiNomComercial);
         AV104TipoDtaFiltro = AV130SDTFiltrosCFERecibidos.gxTpr_Filtros.gxTpr_Tipodtafiltro;
         AssignAttri("", false, "AV104TipoDtaFiltro", StringUtil.LTrimStr( (decimal)(AV104TipoDtaFiltro), 4, 0));
         AV64ENTStatusAcuseDGI = AV130SDTFiltrosCFERecibidos.gxTpr_Filtros.gxTpr_Entstatusacusedgi;
         AssignAttri("", false, "AV64ENTStatusAcuseDGI", AV64ENTStatusAcuseDGI);
         AV51EntEstado = AV130SDTFiltrosCFERecibidos.gxTpr_Filtros.gxTpr_Entestado;
         AssignAttri("", false, "AV51EntEstado", StringUtil.LTrimStr( (decimal)(AV51EntEstado), 2, 0));
         AV66ENTStatusRespuesta = AV130SDTFiltrosCFERecibidos.gxTpr_Filtros.gxTpr_Entstatusrespuesta;
         AssignAttri("", false, "AV66ENTStatusRespuesta", StringUtil.LTrimStr( (decimal)(AV66ENTStatusRespuesta), 2, 0));
         AV57EntNSUIni = AV130SDTFiltrosCFERecibidos.gxTpr_Filtros.gxTpr_Entnsuini;
         AssignAttri("", false, "AV57EntNSUIni", StringUtil.LTrimStr( (decimal)(AV57EntNSUIni), 10, 0));
         AV55EntNSUFim = AV130SDTFiltrosCFERecibidos.gxTpr_Filtros.gxTpr_Entnsufim;
         AssignAttri("", false, "AV55EntNSUFim", StringUtil.LTrimStr( (decimal)(AV55EntNSUFim), 10, 0));
         AV68EntTipo = AV130SDTFiltrosCFERecibidos.gxTpr_Filtros.gxTpr_Enttipo;
         AssignAttri("", false, "AV68EntTipo", StringUtil.LTrimStr( (decimal)(AV68EntTipo), 3, 0));
         AV62Entserie = AV130SDTFiltrosCFERecibidos.gxTpr_Filtros.gxTpr_Entserie;
         AssignAttri("", false, "AV62Entserie", AV62Entserie);
         AV58EntNumero = AV130SDTFiltrosCFERecibidos.gxTpr_Filtros.gxTpr_Entnumero;
         AssignAttri("", false, "AV58EntNumero", StringUtil.LTrimStr( (decimal)(AV58EntNumero), 7, 0));
         AV135CFERecebidoOrdenacao = AV130SDTFiltrosCFERecibidos.gxTpr_Filtros.gxTpr_Cferecebidoordenacao;
         AssignAttri("", false, "AV135CFERecebidoOrdenacao", StringUtil.Str( (decimal)(AV135CFERecebidoOrdenacao), 1, 0));
         AV132auxEntCobranzaPropia = AV130SDTFiltrosCFERecibidos.gxTpr_Filtros.gxTpr_Entcobranzapropia;
         AssignAttri("", false, "AV132auxEntCobranzaPropia", StringUtil.LTrimStr( (decimal)(AV132auxEntCobranzaPropia), 4, 0));
         AV133AuxEntPagoCuentaTerceros = AV130SDTFiltrosCFERecibidos.gxTpr_Filtros.gxTpr_Entpagocuentaterceros;
         AssignAttri("", false, "AV133AuxEntPagoCuentaTerceros", StringUtil.LTrimStr( (decimal)(AV133AuxEntPagoCuentaTerceros), 4, 0));
         // The page size comes from the saved filters as well. A saved value of 0 falls back to
         // the default of 50 rows per page.
         AV89Mostrando2 = AV130SDTFiltrosCFERecibidos.gxTpr_Outros.gxTpr_Registrosporpaginagrids;
         if ( AV89Mostrando2 == 0 )
         {
            AV89Mostrando2 = 50;
         }
         AssignAttri("", false, "AV89Mostrando2", StringUtil.LTrimStr( (decimal)(AV89Mostrando2), 4, 0));
      }

      /// <summary>
      /// The session copy is written with the real day bounds, which is where S192 later reads the
      /// dates. The dates are then blanked, and the JSON passed to pnuc108 carries every filter
      /// except the dates. So S112 always rebuilds the dates from pnuc140 or the session, never
      /// from the saved preferences.
      /// </summary>
      protected void S122( )
      {
         /* 'OBTER OS FILTROS INFORMADOS' Routine */
         AV130SDTFiltrosCFERecibidos.gxTpr_Filtros.gxTpr_Entrucemi = AV60EntRucEmi;
         AV130SDTFiltrosCFERecibidos.gxTpr_Filtros.gxTpr_Enteminomcomercial = AV49ENTEmiNomComercial;
         AV130SDTFiltrosCFERecibidos.gxTpr_Filtros.gxTpr_Tipodtafiltro = AV104TipoDtaFiltro;
         // An empty screen date is stored as AV126EmptyDateTime rather than turned into a day
         // bound.
         if ( DateTime.MinValue == AV42DataInicial )
         {
            AV130SDTFiltrosCFERecibidos.gxTpr_Filtros.gxTpr_Datainicial = AV126EmptyDateTime;
         }
         else
         {
            AV125AuxData = context.localUtil.YMDHMSToT( (short)(DateTimeUtil.Year( AV42DataInicial)), (short)(DateTimeUtil.Month( AV42DataInicial)), (short)(DateTimeUtil.Day( AV42DataInicial)), 0, 0, 0);
            AV130SDTFiltrosCFERecibidos.gxTpr_Filtros.gxTpr_Datainicial = AV125AuxData;
            AV125AuxData = DateTime.MinValue;
         }
         if ( DateTime.MinValue == AV41DataFinal )
         {
            AV130SDTFiltrosCFERecibidos.gxTpr_Filtros.gxTpr_Datafinal = AV126EmptyDateTime;
         }
         else
         {
            AV125AuxData = context.localUtil.YMDHMSToT( (short)(DateTimeUtil.Year( AV41DataFinal)), (short)(DateTimeUtil.Month( AV41DataFinal)), (short)(DateTimeUtil.Day( AV41DataFinal)), 23, 59, 59);
            AV130SDTFiltrosCFERecibidos.gxTpr_Filtros.gxTpr_Datafinal = AV125AuxData;
            AV125AuxData = DateTime.MinValue;
         }
         AV130SDTFiltrosCFERecibidos.gxTpr_Filtros.gxTpr_Entstatusacusedgi = AV64ENTStatusAcuseDGI;
         AV130SDTFiltrosCFERecibidos.gxTpr_Filtros.gxTpr_Entestado = AV51EntEstado;
         AV130SDTFiltrosCFERecibidos.gxTpr_Filtros.gxTpr_Entstatusrespuesta = AV66ENTStatusRespuesta;
         AV130SDTFiltrosCFERecibidos.gxTpr_Filtros.gxTpr_Entnsuini = AV57EntNSUIni;
         AV130SDTFiltrosCFERecibidos.gxTpr_Filtros.gxTpr_Entnsufim = AV55EntNSUFim;
         AV130SDTFiltrosCFERecibidos.gxTpr_Filtros.gxTpr_Enttipo = AV68EntTipo;
         AV130SDTFiltrosCFERecibidos.gxTpr_Filtros.gxTpr_Entserie = AV62Entserie;
         AV130SDTFiltrosCFERecibidos.gxTpr_Filtros.gxTpr_Entnumero = AV58EntNumero;
         AV130SDTFiltrosCFERecibidos.gxTpr_Filtros.gxTpr_Cferecebidoordenacao = AV135CFERecebidoOrdenacao;
         AV130SDTFiltrosCFERecibidos.gxTpr_Outros.gxTpr_Registrosporpaginagrids = AV89Mostrando2;
         AV130SDTFiltrosCFERecibidos.gxTpr_Filtros.gxTpr_Entcobranzapropia = AV132auxEntCobranzaPropia;
         AV130SDTFiltrosCFERecibidos.gxTpr_Filtros.gxTpr_Entpagocuentaterceros = AV133AuxEntPagoCuentaTerceros;
         AV109WebSession.Set("SDTFiltrosCFERecibidos", AV130SDTFiltrosCFERecibidos.ToJSonString(false, true));
         // Blanking the dates here also leaves the shared object without dates. Any later use of
         // AV130SDTFiltrosCFERecibidos needs S122 or S132 to set them again.
         AV130SDTFiltrosCFERecibidos.gxTpr_Filtros.gxTpr_Datainicial = AV126EmptyDateTime;
         AV130SDTFiltrosCFERecibidos.gxTpr_Filtros.gxTpr_Datafinal = AV126EmptyDateTime;
         GXt_char2 = AV130SDTFiltrosCFERecibidos.ToJSonString(false, true);
         // The value that comes back through the ref argument in GXt_char2 is not used afterwards.
         new pnuc108(context ).execute(  AV108VariaveisGlobais.gxTpr_Usuariologado,  AV108VariaveisGlobais.gxTpr_Codigoempresa,  6, ref  GXt_char2) ;
      }

    }

}
