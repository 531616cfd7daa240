/*
 * Answers a paged query for a company's emitted CFE documents: it reads filters and a page number
 * from an SdtSDTDescargaEmitidos request and returns an SdtSDTDescargaEmitidosRetorno with a
 * header and a list of documents. ExecutePrivate runs the subroutines in a fixed order, and they
 * pass state to each other through the AV fields. First the filters are normalized, the
 * specific-number lists are built and the rules are checked. Only when no rule fails does it count
 * matches, fetch one page and attach a printed report and a repository XML to each item. Header
 * and per-item status messages are written last in every case, and pcfe158__default supplies the
 * one cursor that reads the company's report setting.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs
{
   public class pcfe158 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: it builds its own context and data stores and sets IsMain, so cleanup
      /// also closes the connections this instance opened.
      /// </summary>
      public pcfe158( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Runs inside a caller's context; IsMain is false, so cleanup leaves the shared connections
      /// open.
      /// </summary>
      public pcfe158( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Synchronous entry. initialize replaces the return object created here, and S131 replaces
      /// it again, so the out value is the object built during the run, read only after
      /// ExecutePrivate finishes.
      /// </summary>
      public void execute( long aP0_EmpCodigo ,
                           SdtSDTDescargaEmitidos aP1_SDTDescargaEmitidos ,
                           out SdtSDTDescargaEmitidosRetorno aP2_SDTDescargaEmitidosRetorno )
      {
         this.AV22EmpCodigo = aP0_EmpCodigo;
         this.AV8SDTDescargaEmitidos = aP1_SDTDescargaEmitidos;
         this.AV21SDTDescargaEmitidosRetorno = new SdtSDTDescargaEmitidosRetorno(context) ;
         initialize();
         ExecutePrivate();
         aP2_SDTDescargaEmitidosRetorno=this.AV21SDTDescargaEmitidosRetorno;
      }

      /// <summary>
      /// Function-style wrapper: the out value goes into the aP2 field, and the object held in
      /// AV21SDTDescargaEmitidosRetorno is returned.
      /// </summary>
      public SdtSDTDescargaEmitidosRetorno executeUdp( long aP0_EmpCodigo ,
                                                       SdtSDTDescargaEmitidos aP1_SDTDescargaEmitidos )
      {
         execute(aP0_EmpCodigo, aP1_SDTDescargaEmitidos, out aP2_SDTDescargaEmitidosRetorno);
         return AV21SDTDescargaEmitidosRetorno ;
      }

      /// <summary>
      /// Unlike execute, this entry does not call initialize itself; the out parameter receives
      /// whatever AV21SDTDescargaEmitidosRetorno holds when SubmitImpl returns.
      /// </summary>
      public void executeSubmit( long aP0_EmpCodigo ,
                                 SdtSDTDescargaEmitidos aP1_SDTDescargaEmitidos ,
                                 out SdtSDTDescargaEmitidosRetorno aP2_SDTDescargaEmitidosRetorno )
      {
         this.AV22EmpCodigo = aP0_EmpCodigo;
         this.AV8SDTDescargaEmitidos = aP1_SDTDescargaEmitidos;
         this.AV21SDTDescargaEmitidosRetorno = new SdtSDTDescargaEmitidosRetorno(context) ;
         SubmitImpl();
         aP2_SDTDescargaEmitidosRetorno=this.AV21SDTDescargaEmitidosRetorno;
      }

      /// <summary>
      /// S141 must run before S131 because the date rule in S131 checks the counts of the lists
      /// that S141 fills. The query steps run only when AV23ErrorCode is still 0 after S131, but
      /// S211 runs regardless, so a rejected request still gets a header with company, page, a zero
      /// total and the error.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         /* Execute user subroutine: 'VALIDA PARAMETROS' */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         /* Execute user subroutine: 'INICIALIZA VARIAVEIS' */
         S121 ();
         if (returnInSub) { cleanup(); return; }
         /* Execute user subroutine: 'MONTA LISTAS ESPECIFICOS' */
         S141 ();
         if (returnInSub) { cleanup(); return; }
         /* Execute user subroutine: 'VALIDA REGRAS' */
         S131 ();
         if (returnInSub) { cleanup(); return; }
         if ( 0 == AV23ErrorCode )
         {
            /* Execute user subroutine: 'BUSCA QUANTIDADE' */
            S151 ();
            if (returnInSub) { cleanup(); return; }
            /* Execute user subroutine: 'CONSULTA EMITIDOS' */
            S161 ();
            if (returnInSub) { cleanup(); return; }
            /* Execute user subroutine: 'RELATORIO IMPRESSO' */
            S171 ();
            if (returnInSub) { cleanup(); return; }
            /* Execute user subroutine: 'REPOSITORIO' */
            S201 ();
            if (returnInSub) { cleanup(); return; }
         }
         /* Execute user subroutine: 'SET HEADER' */
         S211 ();
         if (returnInSub) { cleanup(); return; }
         cleanup();
      }

      /// <summary>
      /// Copies every filter into fields, then normalizes them. A zero page becomes 1, and each
      /// coded filter is kept only when IndexOf on its domain's value list returns more than zero;
      /// otherwise it is reset to 0.
      /// </summary>
      protected void S111( )
      {
         /* 'VALIDA PARAMETROS' Routine */
         returnInSub = false;
         AV18Pagina = AV8SDTDescargaEmitidos.gxTpr_Encabezado.gxTpr_Pagina;
         AV13FechaHoraInclusionIni = AV8SDTDescargaEmitidos.gxTpr_Filtros.gxTpr_Fechahorainclusionini;
         AV14FechaHoraInclusionFin = AV8SDTDescargaEmitidos.gxTpr_Filtros.gxTpr_Fechahorainclusionfin;
         AV41CFETipo = AV8SDTDescargaEmitidos.gxTpr_Filtros.gxTpr_Tipocfe;
         AV9CFESerie = AV8SDTDescargaEmitidos.gxTpr_Filtros.gxTpr_Cfeserie;
         AV10CFEStatus = AV8SDTDescargaEmitidos.gxTpr_Filtros.gxTpr_Cfestatus;
         AV11CFEOrigem = AV8SDTDescargaEmitidos.gxTpr_Filtros.gxTpr_Cfeorigem;
         AV12TipoRetornoXML = AV8SDTDescargaEmitidos.gxTpr_Filtros.gxTpr_Tiporetornoxml;
         AV16CFERepImpresa = AV8SDTDescargaEmitidos.gxTpr_Filtros.gxTpr_Cferepimpresa;
         AV17CFEImpFormato = AV8SDTDescargaEmitidos.gxTpr_Filtros.gxTpr_Cfeimpformato;
         // Report mode 1 defers to the company's stored setting: "S" maps to 2 (base64 PDF), "N"
         // to 3 (link) and "B" to 5 (both). When the cursor finds a row whose value matches none
         // of these, the mode stays 1.
         if ( AV16CFERepImpresa == 1 )
         {
            /* Using cursor P01972 */
            pr_default.execute(0, new Object[] {AV22EmpCodigo});
            // Reads at most one row: the loop ends on status 101 or after its first pass.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1EmpCodigo = P01972_A1EmpCodigo[0] ;
               A864EmpBase64PDF = P01972_A864EmpBase64PDF[0] ;
               n864EmpBase64PDF = P01972_n864EmpBase64PDF[0] ;
               OV42EmpBase64PDF = AV42EmpBase64PDF;
               AV42EmpBase64PDF = A864EmpBase64PDF;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(0);
            if ( StringUtil.StrCmp(AV42EmpBase64PDF, "S") == 0 )
            {
               AV16CFERepImpresa = 2;
            }
            else if ( StringUtil.StrCmp(AV42EmpBase64PDF, "N") == 0 )
            {
               AV16CFERepImpresa = 3;
            }
            else if ( StringUtil.StrCmp(AV42EmpBase64PDF, "B") == 0 )
            {
               AV16CFERepImpresa = 5;
            }
         }
         if ( 0 == AV18Pagina )
         {
            AV18Pagina = 1;
         }
         if ( gxdomainstatuscfe.getValues().IndexOf(AV10CFEStatus)>0 )
         {
            AV10CFEStatus = AV8SDTDescargaEmitidos.gxTpr_Filtros.gxTpr_Cfestatus;
         }
         else
         {
            AV10CFEStatus = 0;
         }
         if ( gxdomainorigemcfe.getValues().IndexOf(AV11CFEOrigem)>0 )
         {
            AV11CFEOrigem = AV8SDTDescargaEmitidos.gxTpr_Filtros.gxTpr_Cfeorigem;
         }
         else
         {
            AV11CFEOrigem = 0;
         }
         // XML return type 1 selects repository type 2, any other accepted value selects 4, and a
         // value outside the domain gives 0. S201 passes the result to pstor013.
         if ( gxdomaintiporetornoxml.getValues().IndexOf(AV12TipoRetornoXML)>0 )
         {
            if ( AV12TipoRetornoXML == 1 )
            {
               AV38TipoRepositorio = 2;
            }
            else
            {
               AV38TipoRepositorio = 4;
            }
         }
         else
         {
            AV38TipoRepositorio = 0;
         }
         // The domain test uses the possibly remapped mode. If the request asked for mode 1, the
         // remapped value stays; any other accepted request value is copied back unchanged. For
         // example, request 1 with company setting "S" keeps 2, and request 3 keeps 3.
         if ( gxdomainrepimpopcoes.getValues().IndexOf(AV16CFERepImpresa)>0 )
         {
            if ( AV8SDTDescargaEmitidos.gxTpr_Filtros.gxTpr_Cferepimpresa != 1 )
            {
               AV16CFERepImpresa = AV8SDTDescargaEmitidos.gxTpr_Filtros.gxTpr_Cferepimpresa;
            }
         }
         else
         {
            AV16CFERepImpresa = 0;
         }
         if ( gxdomainformatoimpressao.getValues().IndexOf(AV17CFEImpFormato)>0 )
         {
            AV17CFEImpFormato = AV8SDTDescargaEmitidos.gxTpr_Filtros.gxTpr_Cfeimpformato;
         }
         else
         {
            AV17CFEImpFormato = 0;
         }
      }

      /// <summary>
      /// Fixed limits for S131 and S161: the range end must be at least 10 minutes before the
      /// current time, the range spans at most 31 days and at least 30 minutes, and a page holds 10
      /// records.
      /// </summary>
      protected void S121( )
      {
         /* 'INICIALIZA VARIAVEIS' Routine */
         returnInSub = false;
         AV26minutes = 10;
         AV27MaxDays = 31;
         AV28minMinutes = 30;
         AV45qtdRegPorPagina = 10;
      }

      /// <summary>
      /// The date checks run only when dates are required. They run in order and only the first
      /// failure is recorded. Its text comes from pcfe025 by code, and where the text has a
      /// placeholder it is filled with the limit.
      /// </summary>
      protected void S131( )
      {
         /* 'VALIDA REGRAS' Routine */
         returnInSub = false;
         AV23ErrorCode = 0;
         AV24ErrorDsc = "";
         AV20isDateObrigatorio = false;
         // && binds tighter than ||, so dates are required when the type is 0, the series is
         // blank, or both specific-number lists are empty. Giving a type, a series and at least
         // one number skips every date check.
         if ( ( AV41CFETipo == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV9CFESerie)) || ( AV30ListCFENumero.Count == 0 ) && ( AV31ListCFENumReferencia.Count == 0 ) )
         {
            AV20isDateObrigatorio = true;
         }
         // 881: either bound is still DateTime.MinValue, which is the default set in initialize.
         if ( AV20isDateObrigatorio && ( ( AV13FechaHoraInclusionIni == DateTime.MinValue ) || ( AV14FechaHoraInclusionFin == DateTime.MinValue ) ) )
         {
            AV23ErrorCode = 881;
            GXt_char1 = AV24ErrorDsc;
            new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
            AV24ErrorDsc = GXt_char1;
         }
         // 889: TDiff yields seconds, which are divided down to days; a 32-day span gives 32 > 31.
         // A reversed range gives a negative span, passes this check and is caught by 885.
         if ( ( AV23ErrorCode == 0 ) && AV20isDateObrigatorio && ( ( DateTimeUtil.TDiff( AV14FechaHoraInclusionFin, AV13FechaHoraInclusionIni) / (decimal)(60) / (decimal)(60) / (decimal)(24)) > Convert.ToDecimal( AV27MaxDays )) )
         {
            AV23ErrorCode = 889;
            GXt_char1 = AV24ErrorDsc;
            new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
            AV24ErrorDsc = GXt_char1;
            AV24ErrorDsc = StringUtil.Format( AV24ErrorDsc, StringUtil.Trim( StringUtil.Str( AV27MaxDays, 4, 0)), "", "", "", "", "", "", "", "");
         }
         if ( ( AV23ErrorCode == 0 ) && AV20isDateObrigatorio && ( AV13FechaHoraInclusionIni > AV14FechaHoraInclusionFin ) )
         {
            AV23ErrorCode = 885;
            GXt_char1 = AV24ErrorDsc;
            new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
            AV24ErrorDsc = GXt_char1;
         }
         // -10 minutes becomes -600 seconds in TAdd, so 882 rejects an end later than ten minutes
         // before the value pnuc140 returns.
         AV44minutesNegative = (short)(AV26minutes*-1);
         if ( ( AV23ErrorCode == 0 ) && AV20isDateObrigatorio && ( AV14FechaHoraInclusionFin > DateTimeUtil.TAdd( new pnuc140(context).executeUdp( ), 60*AV44minutesNegative) ) )
         {
            AV23ErrorCode = 882;
            GXt_char1 = AV24ErrorDsc;
            new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
            AV24ErrorDsc = GXt_char1;
            AV24ErrorDsc = StringUtil.Format( AV24ErrorDsc, StringUtil.Trim( StringUtil.Str( AV26minutes, 4, 0)), "", "", "", "", "", "", "", "");
         }
         // 884: the span in minutes must reach 30. For example, 08:00 to 08:20 is 1200 s, or 20
         // minutes, so it fails.
         if ( ( AV23ErrorCode == 0 ) && AV20isDateObrigatorio && ( ( DateTimeUtil.TDiff( AV14FechaHoraInclusionFin, AV13FechaHoraInclusionIni) / (decimal)(60)) < Convert.ToDecimal( AV28minMinutes )) )
         {
            AV23ErrorCode = 884;
            GXt_char1 = AV24ErrorDsc;
            new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
            AV24ErrorDsc = GXt_char1;
            AV24ErrorDsc = StringUtil.Format( AV24ErrorDsc, StringUtil.Trim( StringUtil.Str( AV28minMinutes, 4, 0)), "", "", "", "", "", "", "", "");
         }
         // The return object is rebuilt here, so anything placed on it earlier is dropped. S211
         // writes the header error again later.
         AV21SDTDescargaEmitidosRetorno = new SdtSDTDescargaEmitidosRetorno(context) ;
         if ( 0 != AV23ErrorCode )
         {
            AV21SDTDescargaEmitidosRetorno.gxTpr_Encabezado.gxTpr_Msgcod = AV23ErrorCode;
            AV21SDTDescargaEmitidosRetorno.gxTpr_Encabezado.gxTpr_Msgdsc = AV24ErrorDsc;
         }
      }

      /// <summary>
      /// Walks the 1-based specific-item collection. Each item's number and reference number are
      /// handled separately and zeros are skipped, so one item may add to both lists, one list or
      /// neither.
      /// </summary>
      protected void S141( )
      {
         /* 'MONTA LISTAS ESPECIFICOS' Routine */
         returnInSub = false;
         AV30ListCFENumero.Clear();
         AV31ListCFENumReferencia.Clear();
         AV53GXV1 = 1;
         while ( AV53GXV1 <= AV8SDTDescargaEmitidos.gxTpr_Filtros.gxTpr_Cfesespecificos.Count )
         {
            AV19item = (SdtSDTDescargaEmitidos_Filtros_CFEsEspecificosItem)AV8SDTDescargaEmitidos.gxTpr_Filtros.gxTpr_Cfesespecificos.Item(AV53GXV1);
            if ( 0 != AV19item.gxTpr_Cfenumero )
            {
               AV30ListCFENumero.Add(AV19item.gxTpr_Cfenumero, 0);
            }
            if ( 0 != AV19item.gxTpr_Cfenumreferencia )
            {
               AV31ListCFENumReferencia.Add(AV19item.gxTpr_Cfenumreferencia, 0);
            }
            AV53GXV1 = (int)(AV53GXV1+1);
         }
      }

      /// <summary>
      /// Gets the total match count from pcfe159 with the same filters as the page query but no
      /// page size or number. S161 and the header's total both depend on it.
      /// </summary>
      protected void S151( )
      {
         /* 'BUSCA QUANTIDADE' Routine */
         returnInSub = false;
         GXt_int2 = AV32QuantidadeCFES;
         new pcfe159(context ).execute(  AV22EmpCodigo,  AV13FechaHoraInclusionIni,  AV14FechaHoraInclusionFin,  AV41CFETipo,  AV9CFESerie,  AV10CFEStatus,  AV11CFEOrigem,  AV30ListCFENumero,  AV31ListCFENumReferencia, out  GXt_int2) ;
         AV32QuantidadeCFES = GXt_int2;
      }

      /// <summary>
      /// A zero count skips the fetch and yields code 149. Otherwise dp_descargaemitidos returns up
      /// to 10 records of the requested page.
      /// </summary>
      protected void S161( )
      {
         /* 'CONSULTA EMITIDOS' Routine */
         returnInSub = false;
         if ( AV32QuantidadeCFES > 0 )
         {
            GXt_objcol_SdtSDTDescargaEmitidosDP_CFE3 = AV46SDTDescargaEmitidosDP;
            new dp_descargaemitidos(context ).execute( AV22EmpCodigo, AV13FechaHoraInclusionIni, AV14FechaHoraInclusionFin, AV41CFETipo, AV9CFESerie, AV10CFEStatus, AV11CFEOrigem, AV30ListCFENumero, AV31ListCFENumReferencia, AV45qtdRegPorPagina, AV18Pagina, out  GXt_objcol_SdtSDTDescargaEmitidosDP_CFE3) ;
            AV46SDTDescargaEmitidosDP = GXt_objcol_SdtSDTDescargaEmitidosDP_CFE3;
            // Copies the fetched records into the return list's item type by serializing them to
            // JSON and reading them back.
            AV21SDTDescargaEmitidosRetorno.gxTpr_Listacfe.FromJSonString(AV46SDTDescargaEmitidosDP.ToJSonString(false), null);
            // An empty page with a nonzero total means the page is past the end. For example, 25
            // matches at 10 per page with page 4 gives code 890, and the message names the page.
            if ( AV46SDTDescargaEmitidosDP.Count <= 0 && AV32QuantidadeCFES > 0 )
            {
               AV23ErrorCode = 890;
               GXt_char1 = AV24ErrorDsc;
               new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
               AV24ErrorDsc = GXt_char1;
               AV24ErrorDsc = StringUtil.Format( AV24ErrorDsc, StringUtil.Trim( StringUtil.Str( AV18Pagina, 18, 0)), "", "", "", "", "", "", "", "");
            }
         }
         else
         {
            AV23ErrorCode = 149;
            GXt_char1 = AV24ErrorDsc;
            new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
            AV24ErrorDsc = GXt_char1;
         }
      }

      /// <summary>
      /// For each returned item, mode 5 stores a JSON SdtSDTBase64Link holding both the base64 PDF
      /// and the link, mode 2 stores only the base64 text and mode 3 only the link. Any other mode
      /// leaves Cferepimpresa as fetched. S181 and S191 read the current item through
      /// AV35itemRetorno, so it is set before they are called.
      /// </summary>
      protected void S171( )
      {
         /* 'RELATORIO IMPRESSO' Routine */
         returnInSub = false;
         AV54GXV2 = 1;
         while ( AV54GXV2 <= AV21SDTDescargaEmitidosRetorno.gxTpr_Listacfe.Count )
         {
            AV35itemRetorno = (SdtSDTDescargaEmitidosRetorno_CFE)AV21SDTDescargaEmitidosRetorno.gxTpr_Listacfe.Item(AV54GXV2);
            if ( AV16CFERepImpresa == 5 )
            {
               AV51SDTBase64Link = new SdtSDTBase64Link(context);
               /* Execute user subroutine: 'RELATORIO PDF' */
               S181 ();
               if (returnInSub) return;
               // If S181 failed for this item, AV49PDFBase64 is empty, because S181 clears it
               // before building the report.
               AV51SDTBase64Link.gxTpr_Pdfbase64 = AV49PDFBase64;
               /* Execute user subroutine: 'RELATORIO LINK' */
               S191 ();
               if (returnInSub) return;
               AV51SDTBase64Link.gxTpr_Pdflink = AV50PDFLink;
               AV35itemRetorno.gxTpr_Cferepimpresa = AV51SDTBase64Link.ToJSonString(false, true);
            }
            else
            {
               if ( AV16CFERepImpresa == 2 )
               {
                  /* Execute user subroutine: 'RELATORIO PDF' */
                  S181 ();
                  if (returnInSub) return;
                  AV35itemRetorno.gxTpr_Cferepimpresa = AV49PDFBase64;
               }
               else
               {
                  if ( AV16CFERepImpresa == 3 )
                  {
                     /* Execute user subroutine: 'RELATORIO LINK' */
                     S191 ();
                     if (returnInSub) return;
                     AV35itemRetorno.gxTpr_Cferepimpresa = AV50PDFLink;
                  }
               }
            }
            AV54GXV2 = (int)(AV54GXV2+1);
         }
      }

      /// <summary>
      /// Looks up each returned item in the repository through pstor013, using the repository type
      /// from S111. Cfexml is replaced with the base64 file content only when the file exists;
      /// otherwise the fetched value stays.
      /// </summary>
      protected void S201( )
      {
         /* 'REPOSITORIO' Routine */
         returnInSub = false;
         AV55GXV3 = 1;
         while ( AV55GXV3 <= AV21SDTDescargaEmitidosRetorno.gxTpr_Listacfe.Count )
         {
            AV35itemRetorno = (SdtSDTDescargaEmitidosRetorno_CFE)AV21SDTDescargaEmitidosRetorno.gxTpr_Listacfe.Item(AV55GXV3);
            GXt_char1 = "";
            new pstor013(context ).execute(  0,  AV22EmpCodigo,  AV35itemRetorno.gxTpr_Cfetipo,  AV35itemRetorno.gxTpr_Cfeserie,  AV35itemRetorno.gxTpr_Cfenumero,  AV38TipoRepositorio,  1, out  AV40isExisteArquivo, out  AV39RepArquivo, out  GXt_char1, out  AV37ReqArqBase64) ;
            if ( AV40isExisteArquivo )
            {
               AV35itemRetorno.gxTpr_Cfexml = AV37ReqArqBase64;
            }
            AV55GXV3 = (int)(AV55GXV3+1);
         }
      }

      /// <summary>
      /// pnuc036 writes through out parameters, so every item's message code and text are replaced
      /// by values derived from its status, including any error that S181 put there.
      /// </summary>
      protected void S211( )
      {
         /* 'SET HEADER' Routine */
         returnInSub = false;
         AV56GXV4 = 1;
         while ( AV56GXV4 <= AV21SDTDescargaEmitidosRetorno.gxTpr_Listacfe.Count )
         {
            AV35itemRetorno = (SdtSDTDescargaEmitidosRetorno_CFE)AV21SDTDescargaEmitidosRetorno.gxTpr_Listacfe.Item(AV56GXV4);
            GXt_int4 = AV35itemRetorno.gxTpr_Cfemsgcod;
            GXt_char1 = AV35itemRetorno.gxTpr_Cfemsgdsc;
            new pnuc036(context ).execute(  AV35itemRetorno.gxTpr_Cfestatus, out  GXt_int4, out  GXt_char1) ;
            AV35itemRetorno.gxTpr_Cfemsgcod = GXt_int4;
            AV35itemRetorno.gxTpr_Cfemsgdsc = GXt_char1;
            AV56GXV4 = (int)(AV56GXV4+1);
         }
         AV21SDTDescargaEmitidosRetorno.gxTpr_Encabezado.gxTpr_Empcodigo = AV22EmpCodigo;
         // The returned line count is the number of items on this page, while the total is the
         // full count from S151; on the last page of 23 matches these are 3 and 23.
         AV21SDTDescargaEmitidosRetorno.gxTpr_Encabezado.gxTpr_Nrolinretorno = AV21SDTDescargaEmitidosRetorno.gxTpr_Listacfe.Count;
         AV21SDTDescargaEmitidosRetorno.gxTpr_Encabezado.gxTpr_Nrolintolanvatono = AV32QuantidadeCFES;
         AV21SDTDescargaEmitidosRetorno.gxTpr_Encabezado.gxTpr_Pagina = AV18Pagina;
         // AV23ErrorCode may come from S131, from S161, or through pnuc080's out parameters from
         // the last item S181 handled.
         if ( 0 != AV23ErrorCode )
         {
            AV21SDTDescargaEmitidosRetorno.gxTpr_Encabezado.gxTpr_Msgcod = AV23ErrorCode;
            AV21SDTDescargaEmitidosRetorno.gxTpr_Encabezado.gxTpr_Msgdsc = AV24ErrorDsc;
         }
      }

      /// <summary>
      /// Builds the table key for the current item and asks pnuc080 for the report's directory and
      /// file name. AV17CFEImpFormato is passed by ref, so a format that pnuc080 sets carries over
      /// to S191 and to later items.
      /// </summary>
      protected void S181( )
      {
         /* 'RELATORIO PDF' Routine */
         returnInSub = false;
         AV33SDTChavesTabela = new SdtSDTChavesTabela(context);
         AV33SDTChavesTabela.gxTpr_Tabela = "cfe1";
         AV33SDTChavesTabela.gxTpr_Empcodigo = AV22EmpCodigo;
         AV33SDTChavesTabela.gxTpr_Tcfe001.gxTpr_Cfetipo = AV35itemRetorno.gxTpr_Cfetipo;
         AV33SDTChavesTabela.gxTpr_Tcfe001.gxTpr_Cfeserie = AV35itemRetorno.gxTpr_Cfeserie;
         AV33SDTChavesTabela.gxTpr_Tcfe001.gxTpr_Cfenumero = AV35itemRetorno.gxTpr_Cfenumero;
         AV36Filename = "";
         AV49PDFBase64 = "";
         new pnuc080(context ).execute(  AV33SDTChavesTabela, ref  AV17CFEImpFormato, out  AV34Diretorio, ref  AV36Filename, out  AV23ErrorCode, out  AV24ErrorDsc) ;
         if ( 0 == AV23ErrorCode )
         {
            // Directory and file name are joined by plain concatenation, and pnuc098 then fills
            // AV49PDFBase64 from that path.
            AV34Diretorio = AV34Diretorio + AV36Filename;
            AV35itemRetorno.gxTpr_Cferepimpresa = "";
            GXt_char1 = "";
            new pnuc098(context ).execute(  AV34Diretorio, ref  GXt_char1, ref  AV49PDFBase64) ;
         }
         else
         {
            AV35itemRetorno.gxTpr_Cfemsgcod = AV23ErrorCode;
            AV35itemRetorno.gxTpr_Cfemsgdsc = AV24ErrorDsc;
         }
      }

      /// <summary>
      /// Asks pcfe040 for the report link of the current item in table "cfe1" with the current
      /// print format. Each call overwrites AV50PDFLink.
      /// </summary>
      protected void S191( )
      {
         /* 'RELATORIO LINK' Routine */
         returnInSub = false;
         GXt_char1 = AV50PDFLink;
         new pcfe040(context ).execute(  "cfe1",  "",  AV22EmpCodigo,  "",  AV35itemRetorno.gxTpr_Cfetipo,  AV35itemRetorno.gxTpr_Cfeserie,  AV35itemRetorno.gxTpr_Cfenumero,  0,  AV17CFEImpFormato, out  GXt_char1) ;
         AV50PDFLink = GXt_char1;
      }

      /// <summary>
      /// Closes this procedure's cursors. Connections are closed only when the instance owns its
      /// context (IsMain), and then ExitApp ends the run.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Resets the working fields and binds the P01972 result arrays to the cursor, so
      /// pr_default.execute(0) fills element 0 of each.
      /// </summary>
      public override void initialize( )
      {
         AV21SDTDescargaEmitidosRetorno = new SdtSDTDescargaEmitidosRetorno(context);
         AV13FechaHoraInclusionIni = (DateTime)(DateTime.MinValue);
         AV14FechaHoraInclusionFin = (DateTime)(DateTime.MinValue);
         AV9CFESerie = "";
         AV17CFEImpFormato = 0;
         P01972_A1EmpCodigo = new long[1] ;
         P01972_A864EmpBase64PDF = new string[] {""} ;
         P01972_n864EmpBase64PDF = new bool[] {false} ;
         A864EmpBase64PDF = "";
         OV42EmpBase64PDF = "";
         // "N" is the company setting S111 falls back on when the cursor returns no row, which
         // leads to mode 3.
         AV42EmpBase64PDF = "N";
         AV24ErrorDsc = "";
         AV30ListCFENumero = new GxSimpleCollection<int>();
         AV31ListCFENumReferencia = new GxSimpleCollection<long>();
         AV19item = new SdtSDTDescargaEmitidos_Filtros_CFEsEspecificosItem(context);
         AV46SDTDescargaEmitidosDP = new GXBaseCollection<SdtSDTDescargaEmitidosDP_CFE>( context, "CFE", "");
         GXt_objcol_SdtSDTDescargaEmitidosDP_CFE3 = new GXBaseCollection<SdtSDTDescargaEmitidosDP_CFE>( context, "CFE", "");
         AV35itemRetorno = new SdtSDTDescargaEmitidosRetorno_CFE(context);
         AV51SDTBase64Link = new SdtSDTBase64Link(context);
         AV49PDFBase64 = "";
         AV50PDFLink = "";
         AV39RepArquivo = "";
         AV37ReqArqBase64 = "";
         AV33SDTChavesTabela = new SdtSDTChavesTabela(context);
         AV36Filename = "";
         AV34Diretorio = "";
         GXt_char1 = "";
         pr_default = new DataStoreProvider(context, new pcfe158__default(),
            new Object[][] {
                new Object[] {
               P01972_A1EmpCodigo, P01972_A864EmpBase64PDF, P01972_n864EmpBase64PDF
               }
            }
         );
      }

      /// <summary>
      /// Error code shared by S131, S161, S181 and S211; 0 means no error.
      /// </summary>
      private short AV23ErrorCode ;
      private short AV41CFETipo ;
      private short AV10CFEStatus ;
      private short AV11CFEOrigem ;
      private short AV12TipoRetornoXML ;
      /// <summary>
      /// Report mode: 1 asks for the company setting, 2 means base64 PDF, 3 link, and 5 both. Any
      /// other value makes S171 leave items unchanged.
      /// </summary>
      private short AV16CFERepImpresa ;
      private short AV17CFEImpFormato ;
      private short AV38TipoRepositorio ;
      private short AV26minutes ;
      private short AV27MaxDays ;
      private short AV28minMinutes ;
      private short AV44minutesNegative ;
      private short GXt_int4 ;
      private int AV53GXV1 ;
      private int AV54GXV2 ;
      private int AV55GXV3 ;
      private int AV56GXV4 ;
      private long AV22EmpCodigo ;
      private long AV18Pagina ;
      private long A1EmpCodigo ;
      private long AV45qtdRegPorPagina ;
      /// <summary>
      /// Total matching CFEs from pcfe159; 0 until S151 runs.
      /// </summary>
      private long AV32QuantidadeCFES ;
      private long GXt_int2 ;
      private string GXt_char1 ;
      private DateTime AV13FechaHoraInclusionIni ;
      private DateTime AV14FechaHoraInclusionFin ;
      private bool returnInSub ;
      private bool n864EmpBase64PDF ;
      private bool AV20isDateObrigatorio ;
      private bool AV40isExisteArquivo ;
      private string AV49PDFBase64 ;
      private string AV37ReqArqBase64 ;
      private string AV9CFESerie ;
      private string A864EmpBase64PDF ;
      private string OV42EmpBase64PDF ;
      private string AV42EmpBase64PDF ;
      private string AV24ErrorDsc ;
      private string AV50PDFLink ;
      private string AV36Filename ;
      private string AV34Diretorio ;
      private string AV39RepArquivo ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private SdtSDTDescargaEmitidos AV8SDTDescargaEmitidos ;
      private SdtSDTDescargaEmitidosRetorno AV21SDTDescargaEmitidosRetorno ;
      private IDataStoreProvider pr_default ;
      private long[] P01972_A1EmpCodigo ;
      private string[] P01972_A864EmpBase64PDF ;
      private bool[] P01972_n864EmpBase64PDF ;
      private GxSimpleCollection<int> AV30ListCFENumero ;
      private GxSimpleCollection<long> AV31ListCFENumReferencia ;
      private SdtSDTDescargaEmitidos_Filtros_CFEsEspecificosItem AV19item ;
      private GXBaseCollection<SdtSDTDescargaEmitidosDP_CFE> AV46SDTDescargaEmitidosDP ;
      private GXBaseCollection<SdtSDTDescargaEmitidosDP_CFE> GXt_objcol_SdtSDTDescargaEmitidosDP_CFE3 ;
      private SdtSDTDescargaEmitidosRetorno_CFE AV35itemRetorno ;
      private SdtSDTBase64Link AV51SDTBase64Link ;
      private SdtSDTChavesTabela AV33SDTChavesTabela ;
      private SdtSDTDescargaEmitidosRetorno aP2_SDTDescargaEmitidosRetorno ;
   }

   /// <summary>
   /// Data store helper for the single cursor P01972; getResults writes into the arrays that
   /// initialize registers.
   /// </summary>
   public class pcfe158__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static and built on first use, so all instances share one cursor definition.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01972;
            prmP01972 = new Object[] {
            new ParDef("@AV22EmpCodigo",GXType.Decimal,10,0)
            };
            // Reads one company's EmpBase64PDF setting from TNUC007 with the SQL Server NOLOCK
            // hint; TOP 1 limits the result to one row.
            def= new CursorDef[] {
                new CursorDef("P01972", "SELECT TOP 1 [EmpCodigo], [EmpBase64PDF] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV22EmpCodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01972,1, GxCacheFrequency.OFF ,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1 is the company code and column 2 the setting, and the setting's null
               // flag is stored separately in buf[2].
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
         }
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         // The base class binds the company code from the ParDef list.
         base.setParameters(cursor, stmt, parms);
      }

   }

}
