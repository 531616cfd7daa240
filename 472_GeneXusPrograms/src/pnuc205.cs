/*
 * Reads a daily-report XML string for one RUC. It checks the header against the caller's RUC, the
 * current day and reports already stored, and fills an SdtSDTTRPT001 with summary items, totals,
 * used ranges and voided ranges. The execute entry points seed the inputs, call initialize to
 * build the XML reader and data-store provider, and then run executePrivate. executePrivate walks
 * the document node by node through S121, which refreshes the shared tag name, node type and error
 * fields that every loop tests. S131 parses one totals item and S141 looks up stored reports,
 * while S111 writes reader errors, exceptions and a closing code-409 entry to the log.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Windows;
using GeneXus.XML;
using com.genexus;
using System;
using System.Threading;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.ADO;

namespace GeneXus.Programs {
   /// <summary>
   /// All parse state lives in instance fields shared by executePrivate and the S-routines, so one
   /// instance holds the progress of a single parse at a time.
   /// </summary>
   public class pnuc205 : GXWinProcedure
   {
      /// <summary>
      /// Main-mode constructor: it builds its own GxContext and loads its data stores, and IsMain =
      /// true makes cleanup close that context's connections.
      /// </summary>
      public pnuc205( int hnd ,ModelContext mContext ) : base(hnd, mContext)
      {
         IsMain = true;
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         context.SetDefaultTheme("Blank");
         dsDefault = this.context.GetDataStore("Default");
      }

      /// <summary>
      /// Same setup as the handle-based main constructor, without a base handle or model context.
      /// </summary>
      public pnuc205( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Reuses the caller's context with IsMain = false, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public pnuc205( IGxContext context ) : base(-1, null)
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Same as the context-only constructor, but also passes the handle and model context to the
      /// base class.
      /// </summary>
      public pnuc205( IGxContext context ,
                           int hnd ,
                           ModelContext mContext ) : base(hnd, mContext)
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Stores the inputs, runs initialize before executePrivate because the XML reader and cursor
      /// provider are created there, then copies the results to the out parameters. executePrivate
      /// replaces AV10SDTTRPT001 at its start, so the object passed out is the one it filled.
      /// </summary>
      public void execute( string aP0_EmpRuc ,
                           string aP1_XmlEntrada ,
                           out SdtSDTTRPT001 aP2_SDTTRPT001 ,
                           out short aP3_ErrCodFalhaImport ,
                           out string aP4_ErrFalhaImport )
      {
         this.AV36EmpRuc = aP0_EmpRuc;
         this.AV11XmlEntrada = aP1_XmlEntrada;
         this.AV10SDTTRPT001 = new SdtSDTTRPT001(context) ;
         this.AV47ErrCodFalhaImport = 0 ;
         this.AV37ErrFalhaImport = "" ;
         initialize();
         executePrivate();
         aP2_SDTTRPT001=this.AV10SDTTRPT001;
         aP3_ErrCodFalhaImport=this.AV47ErrCodFalhaImport;
         aP4_ErrFalhaImport=this.AV37ErrFalhaImport;
      }

      /// <summary>
      /// Same run as execute, but the error text comes back as the return value; the out slot for
      /// it goes into the aP4_ErrFalhaImport field.
      /// </summary>
      public string executeUdp( string aP0_EmpRuc ,
                                string aP1_XmlEntrada ,
                                out SdtSDTTRPT001 aP2_SDTTRPT001 ,
                                out short aP3_ErrCodFalhaImport )
      {
         execute(aP0_EmpRuc, aP1_XmlEntrada, out aP2_SDTTRPT001, out aP3_ErrCodFalhaImport, out aP4_ErrFalhaImport);
         return AV37ErrFalhaImport ;
      }

      /// <summary>
      /// Builds a second instance whose context takes this context's submit configuration,
      /// initializes it, and queues its executePrivate on a thread-pool thread. The method returns
      /// without waiting for that work, and its out values are read from this instance's fields.
      /// </summary>
      public void executeSubmit( string aP0_EmpRuc ,
                                 string aP1_XmlEntrada ,
                                 out SdtSDTTRPT001 aP2_SDTTRPT001 ,
                                 out short aP3_ErrCodFalhaImport ,
                                 out string aP4_ErrFalhaImport )
      {
         pnuc205 objpnuc205;
         objpnuc205 = new pnuc205();
         objpnuc205.AV36EmpRuc = aP0_EmpRuc;
         objpnuc205.AV11XmlEntrada = aP1_XmlEntrada;
         objpnuc205.AV10SDTTRPT001 = new SdtSDTTRPT001(context) ;
         objpnuc205.AV47ErrCodFalhaImport = 0 ;
         objpnuc205.AV37ErrFalhaImport = "" ;
         objpnuc205.context.SetSubmitInitialConfig(context);
         objpnuc205.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc205);
         aP2_SDTTRPT001=this.AV10SDTTRPT001;
         aP3_ErrCodFalhaImport=this.AV47ErrCodFalhaImport;
         aP4_ErrFalhaImport=this.AV37ErrFalhaImport;
      }

      /// <summary>
      /// Wrapper for the thread-pool run: any exception is written to the event log and then
      /// rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc205)stateInfo).executePrivate();
         }
         catch ( Exception ex )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.25.0.0 -", ex);
            throw;
         }
      }

      void executePrivate( )
      {
         try
         {
            // The entity fields are only passed to plog001 in S111; nothing in this class changes
            // them from these defaults.
            AV33EntTipo = 0;
            AV34EntSerie = "";
            AV35EntNumero = 0;
            AV47ErrCodFalhaImport = 0;
            AV37ErrFalhaImport = "";
            AV10SDTTRPT001 = new SdtSDTTRPT001(context);
            // The current date comes from pnuc140 with its time part reset. FechaResumen checks
            // compare against this midnight value.
            GXt_dtime1 = DateTimeUtil.ResetTime( AV38DataNow ) ;
            new pnuc140(context, remoteHandle, jContext ).execute( out  GXt_dtime1) ;
            AV38DataNow = DateTimeUtil.ResetTime( GXt_dtime1);
            // Dropping the ns1 prefix and its namespace declaration lets every LocalName test
            // below use bare element names. Other prefixes are left as they are.
            AV9Xml = StringUtil.Trim( AV11XmlEntrada);
            AV9Xml = StringUtil.StringReplace( AV9Xml, "ns1:", "");
            AV9Xml = StringUtil.StringReplace( AV9Xml, " xmlns:ns1=\"http://cfe.dgi.gub.uy\"", "");
            AV12XMLReader.OpenFromString(AV9Xml);
            // With AV31ControleL at 0, the first loop pass reads one more node before any tag
            // test. The node read just below is therefore never matched, and the counter stops
            // this from happening again.
            AV31ControleL = 0;
            /* Execute user subroutine: 'ReadXML' */
            S121 ();
            if ( returnInSub ) { cleanup(); return; }
            // Ends on a reader error or end of input; each header validation failure leaves the
            // loop through break instead.
            while ( ( AV14ErrorCode == 0 ) && ! AV12XMLReader.EOF )
            {
               if ( 0 == AV31ControleL )
               {
                  S121 ();
                  if ( returnInSub ) { cleanup(); return; }
                  AV31ControleL = (short)(AV31ControleL+1);
               }
               // Node type 2 is what every loop here treats as the closing tag of an element, so
               // closing tags are never matched as data.
               if ( AV17TagNodeType != 2 )
               {
                  if ( StringUtil.StrCmp(AV16TagNome, "RUCEmisor") == 0 )
                  {
                     AV10SDTTRPT001.gxTpr_Rptrucemi = StringUtil.Trim( AV12XMLReader.Value);
                     // The trimmed XML value must equal AV36EmpRuc exactly, and AV36EmpRuc is
                     // compared untrimmed. On a mismatch, code 411 is passed to pcfe025 and its
                     // output string becomes the returned message.
                     if ( StringUtil.StrCmp(AV36EmpRuc, AV10SDTTRPT001.gxTpr_Rptrucemi) != 0 )
                     {
                        AV47ErrCodFalhaImport = 411;
                        GXt_char2 = AV37ErrFalhaImport;
                        new pcfe025(context, remoteHandle, jContext ).execute(  AV47ErrCodFalhaImport,  0, out  GXt_char2) ;
                        AV37ErrFalhaImport = GXt_char2;
                        break;
                     }
                  }
                  else if ( StringUtil.StrCmp(AV16TagNome, "FechaResumen") == 0 )
                  {
                     GXt_dtime1 = DateTime.MinValue;
                     GXt_dtime3 = GXt_dtime1;
                     // pcfe028 converts the element text with mode 1; its result is stored as the
                     // report's signature date and kept in AV39DataResumo.
                     new pcfe028(context, remoteHandle, jContext ).execute(  AV12XMLReader.Value,  1, out  GXt_dtime3) ;
                     GXt_dtime1 = GXt_dtime3;
                     AV10SDTTRPT001.gxTpr_Rptdtaassinatura = GXt_dtime1;
                     AV39DataResumo = AV10SDTTRPT001.gxTpr_Rptdtaassinatura;
                     // Only a summary dated before the current day passes: the same day gives 412
                     // and a later day gives 413, and both stop parsing.
                     if ( AV39DataResumo == AV38DataNow )
                     {
                        AV47ErrCodFalhaImport = 412;
                        GXt_char2 = AV37ErrFalhaImport;
                        new pcfe025(context, remoteHandle, jContext ).execute(  AV47ErrCodFalhaImport,  0, out  GXt_char2) ;
                        AV37ErrFalhaImport = GXt_char2;
                        break;
                     }
                     if ( AV39DataResumo > AV38DataNow )
                     {
                        AV47ErrCodFalhaImport = 413;
                        GXt_char2 = AV37ErrFalhaImport;
                        new pcfe025(context, remoteHandle, jContext ).execute(  AV47ErrCodFalhaImport,  0, out  GXt_char2) ;
                        AV37ErrFalhaImport = GXt_char2;
                        break;
                     }
                  }
                  else if ( StringUtil.StrCmp(AV16TagNome, "SecEnvio") == 0 )
                  {
                     // Val reads "." as the decimal point, and the int cast drops any fraction, so
                     // "12.7" becomes 12.
                     AV10SDTTRPT001.gxTpr_Rptseq = (int)(NumberUtil.Val( AV12XMLReader.Value, "."));
                     AV41RptSeq = AV10SDTTRPT001.gxTpr_Rptseq;
                     // The duplicate check uses whatever RUC and date were parsed so far.
                     // RUCEmisor and FechaResumen must therefore come before SecEnvio in the XML,
                     // or the lookup runs with empty or minimum values.
                     AV42RptDtaAssinatura = AV10SDTTRPT001.gxTpr_Rptdtaassinatura;
                     AV43RptRucEmi = AV10SDTTRPT001.gxTpr_Rptrucemi;
                     /* Execute user subroutine: 'CHECKREPORTE' */
                     S141 ();
                     if ( returnInSub ) { cleanup(); return; }
                     // A stored report with the same RUC, date and sequence stops parsing with
                     // code 414.
                     if ( AV44isExite )
                     {
                        AV47ErrCodFalhaImport = 414;
                        GXt_char2 = AV37ErrFalhaImport;
                        new pcfe025(context, remoteHandle, jContext ).execute(  AV47ErrCodFalhaImport,  0, out  GXt_char2) ;
                        AV37ErrFalhaImport = GXt_char2;
                        break;
                     }
                  }
                  else if ( StringUtil.StrCmp(AV16TagNome, "TmstFirmaEnv") == 0 )
                  {
                     GXt_dtime3 = DateTime.MinValue;
                     // The signature timestamp is parsed with mode 2, unlike the date-only fields,
                     // which use mode 1.
                     new pcfe028(context, remoteHandle, jContext ).execute(  AV12XMLReader.Value,  2, out  GXt_dtime3) ;
                     AV10SDTTRPT001.gxTpr_Rpttmstassreporte = GXt_dtime3;
                  }
                  // Every non-closing node, header tags included, is also compared against the
                  // domain's report-type descriptions. A match starts one summary item.
                  AV30isSaiLoop = false;
                  // The domain values are read with 1-based positions, from 1 up to Count
                  // inclusive.
                  AV51GXV2 = 1;
                  AV50GXV1 = gxdomainordemxmlreporte.getValues();
                  while ( AV51GXV2 <= AV50GXV1.Count )
                  {
                     AV19TipoReporte = (short)(AV50GXV1.GetNumeric(AV51GXV2));
                     // The element name must equal a domain description exactly. The numeric
                     // domain value then becomes the item's Resxmlorden.
                     if ( StringUtil.StrCmp(AV16TagNome, gxdomainordemxmlreporte.getDescription(context,AV19TipoReporte)) == 0 )
                     {
                        // The sequence counters restart for each summary item. For example, three
                        // RDU_Item nodes get sequences 1, 2 and 3, and the next summary item
                        // starts again at 1.
                        AV24ResUtiSeq = 0;
                        AV26ResAnuSeq = 0;
                        AV28ResTotSeq = 0;
                        AV21SDTTRPT001_Resumo = new SdtSDTTRPT001_ResumoItem(context);
                        AV21SDTTRPT001_Resumo.gxTpr_Resxmlorden = AV19TipoReporte;
                        // Consumes nodes until the closing tag of the same report-type element, or
                        // until the input ends.
                        while ( ( StringUtil.StrCmp(AV16TagNome, gxdomainordemxmlreporte.getDescription(context,AV19TipoReporte)) != 0 || AV17TagNodeType != 2 ) && ! AV12XMLReader.EOF )
                        {
                           if ( AV17TagNodeType != 2 )
                           {
                              if ( StringUtil.StrCmp(AV16TagNome, "TipoComp") == 0 )
                              {
                                 AV21SDTTRPT001_Resumo.gxTpr_Restipcfe = (short)(NumberUtil.Val( AV12XMLReader.Value, "."));
                              }
                              else if ( StringUtil.StrCmp(AV16TagNome, "RsmnData") == 0 )
                              {
                                 // Steps past the RsmnData start tag; the inner loop then runs
                                 // until RsmnData closes.
                                 S121 ();
                                 if ( returnInSub ) { cleanup(); return; }
                                 while ( ( StringUtil.StrCmp(AV16TagNome, "RsmnData") != 0 || AV17TagNodeType != 2 ) && ! AV12XMLReader.EOF )
                                 {
                                    if ( AV17TagNodeType != 2 )
                                    {
                                       if ( StringUtil.StrCmp(AV16TagNome, "Mnts_FyT_Item") == 0 )
                                       {
                                          // The five amount item kinds all go through S131.
                                          // AV22TipoItem tells it which closing tag ends the item.
                                          AV22TipoItem = "Mnts_FyT_Item";
                                          /* Execute user subroutine: 'TYPES' */
                                          S131 ();
                                          if ( returnInSub ) { cleanup(); return; }
                                       }
                                       else if ( StringUtil.StrCmp(AV16TagNome, "Mnts_FExp_Item") == 0 )
                                       {
                                          AV22TipoItem = "Mnts_FExp_Item";
                                          S131 ();
                                          if ( returnInSub ) { cleanup(); return; }
                                       }
                                       else if ( StringUtil.StrCmp(AV16TagNome, "Mnts_Rem_Exp_Item") == 0 )
                                       {
                                          AV22TipoItem = "Mnts_Rem_Exp_Item";
                                          S131 ();
                                          if ( returnInSub ) { cleanup(); return; }
                                       }
                                       else if ( StringUtil.StrCmp(AV16TagNome, "Mnts_Rem_Item") == 0 )
                                       {
                                          AV22TipoItem = "Mnts_Rem_Item";
                                          S131 ();
                                          if ( returnInSub ) { cleanup(); return; }
                                       }
                                       else if ( StringUtil.StrCmp(AV16TagNome, "Mnts_Res_Item") == 0 )
                                       {
                                          AV22TipoItem = "Mnts_Res_Item";
                                          S131 ();
                                          if ( returnInSub ) { cleanup(); return; }
                                       }
                                       else if ( StringUtil.StrCmp(AV16TagNome, "CantDocsUtil") == 0 )
                                       {
                                          AV21SDTTRPT001_Resumo.gxTpr_Rescantdocsutil = (long)(NumberUtil.Val( AV12XMLReader.Value, "."));
                                       }
                                       else if ( StringUtil.StrCmp(AV16TagNome, "CantDocsMay_topeUI") == 0 )
                                       {
                                          AV21SDTTRPT001_Resumo.gxTpr_Rescantdocsmay_topeui = (long)(NumberUtil.Val( AV12XMLReader.Value, "."));
                                       }
                                       else if ( StringUtil.StrCmp(AV16TagNome, "CantDocsAnulados") == 0 )
                                       {
                                          AV21SDTTRPT001_Resumo.gxTpr_Rescantdocsanulados = (long)(NumberUtil.Val( AV12XMLReader.Value, "."));
                                       }
                                       else if ( StringUtil.StrCmp(AV16TagNome, "CantDocsEmi") == 0 )
                                       {
                                          AV21SDTTRPT001_Resumo.gxTpr_Rescantdocsemi = (long)(NumberUtil.Val( AV12XMLReader.Value, "."));
                                       }
                                       else if ( StringUtil.StrCmp(AV16TagNome, "CantCFCEmi") == 0 )
                                       {
                                          AV21SDTTRPT001_Resumo.gxTpr_Rescantdocsemi = (long)(NumberUtil.Val( AV12XMLReader.Value, "."));
                                       }
                                       else if ( StringUtil.StrCmp(AV16TagNome, "RDU_Item") == 0 )
                                       {
                                          // Each used-range item gets the next sequence number
                                          // before its child nodes are read.
                                          AV24ResUtiSeq = (short)(AV24ResUtiSeq+1);
                                          AV23SDTTRPT001_Resumo_Utilizados = new SdtSDTTRPT001_ResumoItem_UtilizadosItem(context);
                                          AV23SDTTRPT001_Resumo_Utilizados.gxTpr_Resutiseq = AV24ResUtiSeq;
                                          S121 ();
                                          if ( returnInSub ) { cleanup(); return; }
                                          while ( ( StringUtil.StrCmp(AV16TagNome, "RDU_Item") != 0 || AV17TagNodeType != 2 ) && ! AV12XMLReader.EOF )
                                          {
                                             if ( AV17TagNodeType != 2 )
                                             {
                                                if ( StringUtil.StrCmp(AV16TagNome, "Serie") == 0 )
                                                {
                                                   AV23SDTTRPT001_Resumo_Utilizados.gxTpr_Resutiserie = AV12XMLReader.Value;
                                                }
                                                else if ( StringUtil.StrCmp(AV16TagNome, "NroDesde") == 0 )
                                                {
                                                   AV23SDTTRPT001_Resumo_Utilizados.gxTpr_Resutinrode = (int)(NumberUtil.Val( AV12XMLReader.Value, "."));
                                                }
                                                else if ( StringUtil.StrCmp(AV16TagNome, "NroHasta") == 0 )
                                                {
                                                   AV23SDTTRPT001_Resumo_Utilizados.gxTpr_Resutinroate = (int)(NumberUtil.Val( AV12XMLReader.Value, "."));
                                                }
                                             }
                                             S121 ();
                                             if ( returnInSub ) { cleanup(); return; }
                                          }
                                          // A used range is kept only when its Serie is not blank,
                                          // while its sequence number is still used up.
                                          if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23SDTTRPT001_Resumo_Utilizados.gxTpr_Resutiserie)) )
                                          {
                                             AV21SDTTRPT001_Resumo.gxTpr_Utilizados.Add(AV23SDTTRPT001_Resumo_Utilizados, 0);
                                          }
                                       }
                                       else if ( StringUtil.StrCmp(AV16TagNome, "RDA_Item") == 0 )
                                       {
                                          AV26ResAnuSeq = (short)(AV26ResAnuSeq+1);
                                          AV25SDTTRPT001_Resumo_Anulados = new SdtSDTTRPT001_ResumoItem_AnuladosItem(context);
                                          AV25SDTTRPT001_Resumo_Anulados.gxTpr_Resanuseq = AV26ResAnuSeq;
                                          S121 ();
                                          if ( returnInSub ) { cleanup(); return; }
                                          while ( ( StringUtil.StrCmp(AV16TagNome, "RDA_Item") != 0 || AV17TagNodeType != 2 ) && ! AV12XMLReader.EOF )
                                          {
                                             if ( AV17TagNodeType != 2 )
                                             {
                                                if ( StringUtil.StrCmp(AV16TagNome, "Serie") == 0 )
                                                {
                                                   AV25SDTTRPT001_Resumo_Anulados.gxTpr_Resanuserie = AV12XMLReader.Value;
                                                }
                                                else if ( StringUtil.StrCmp(AV16TagNome, "NroDesde") == 0 )
                                                {
                                                   AV25SDTTRPT001_Resumo_Anulados.gxTpr_Resanunrode = (int)(NumberUtil.Val( AV12XMLReader.Value, "."));
                                                }
                                                else if ( StringUtil.StrCmp(AV16TagNome, "NroHasta") == 0 )
                                                {
                                                   AV25SDTTRPT001_Resumo_Anulados.gxTpr_Resanunroate = (int)(NumberUtil.Val( AV12XMLReader.Value, "."));
                                                }
                                             }
                                             S121 ();
                                             if ( returnInSub ) { cleanup(); return; }
                                          }
                                          // Voided ranges are added with no content check, so an
                                          // RDA_Item without children still adds an entry.
                                          AV21SDTTRPT001_Resumo.gxTpr_Anulados.Add(AV25SDTTRPT001_Resumo_Anulados, 0);
                                       }
                                    }
                                    // Advances past the node just handled, so the RsmnData loop
                                    // sees the next tag.
                                    S121 ();
                                    if ( returnInSub ) { cleanup(); return; }
                                 }
                              }
                           }
                           S121 ();
                           if ( returnInSub ) { cleanup(); return; }
                        }
                        // Marks that a report-type element was consumed, so the domain loop adds
                        // the item and stops trying further types for this node.
                        AV30isSaiLoop = true;
                     }
                     if ( AV30isSaiLoop )
                     {
                        AV10SDTTRPT001.gxTpr_Resumo.Add(AV21SDTTRPT001_Resumo, 0);
                        break;
                     }
                     AV51GXV2 = (int)(AV51GXV2+1);
                  }
               }
               // Advances the main loop; after a summary item, this moves past its closing tag.
               S121 ();
               if ( returnInSub ) { cleanup(); return; }
            }
            // A reader error is wrapped in a readable message and logged with type 1. S111 then
            // resets the error fields.
            if ( 0 != AV14ErrorCode )
            {
               AV15ErrorDsc = "Falla en la lectura del XML del Reporte Diario [" + AV15ErrorDsc + "]";
               AV32TipoLog = 1;
               /* Execute user subroutine: 'REGISTOSLOG' */
               S111 ();
               if ( returnInSub ) { cleanup(); return; }
            }
            // Every run that gets this far closes the reader and logs code 409 with type 3,
            // whether the loop ended normally or on a validation break. The message is obtained
            // from pcfe025.
            AV12XMLReader.Close();
            AV14ErrorCode = 409;
            GXt_char2 = AV15ErrorDsc;
            new pcfe025(context, remoteHandle, jContext ).execute(  AV14ErrorCode,  0, out  GXt_char2) ;
            AV15ErrorDsc = GXt_char2;
            AV32TipoLog = 3;
            S111 ();
            if ( returnInSub ) { cleanup(); return; }
         }
         catch ( Exception ex )
         {
            // Any exception during parsing is logged with code 405, log type 1 and the exception
            // message. The output error fields keep whatever validation had set.
            AV15ErrorDsc = ex.Message;
            AV14ErrorCode = 405;
            AV15ErrorDsc = "Falla al leer archivo del Reporte Diario: " + AV15ErrorDsc;
            AV32TipoLog = 1;
            S111 ();
            if ( returnInSub ) { cleanup(); return; }
         }
         cleanup();
      }

      /// <summary>
      /// Writes one log entry through plog001 with the RUC, the entity fields, the fixed value 32,
      /// the current error code and text, the program name and the log type.
      /// </summary>
      protected void S111( )
      {
         /* 'REGISTOSLOG' Routine */
         new plog001(context, remoteHandle, jContext ).execute(  0,  AV36EmpRuc,  AV33EntTipo,  AV35EntNumero,  AV34EntSerie,  0,  0,  32,  AV14ErrorCode,  AV15ErrorDsc,  AV52Pgmname,  AV32TipoLog) ;
         // Clearing the error fields keeps one logged error from being carried into the next log
         // call.
         AV14ErrorCode = 0;
         AV15ErrorDsc = "";
      }

      /// <summary>
      /// The single point that advances the reader. Every loop condition and tag test depends on
      /// the error, node type and local name it copies into fields.
      /// </summary>
      protected void S121( )
      {
         /* 'ReadXML' Routine */
         AV12XMLReader.Read();
         AV15ErrorDsc = "";
         AV14ErrorCode = AV12XMLReader.ErrCode;
         AV15ErrorDsc = AV12XMLReader.ErrDescription;
         AV17TagNodeType = AV12XMLReader.NodeType;
         AV16TagNome = AV12XMLReader.LocalName;
      }

      /// <summary>
      /// Parses one amount item whose closing tag name is in AV22TipoItem and adds it to the
      /// current summary item's totals.
      /// </summary>
      protected void S131( )
      {
         /* 'TYPES' Routine */
         AV28ResTotSeq = (short)(AV28ResTotSeq+1);
         AV27SDTTRPT001_Resumo_Total = new SdtSDTTRPT001_ResumoItem_TotaisItem(context);
         AV27SDTTRPT001_Resumo_Total.gxTpr_Restotseq = AV28ResTotSeq;
         S121( ) ;
         if (returnInSub) return;
         // Stops at the closing tag named by AV22TipoItem. A nested element with another name does
         // not end the item.
         while ( ( StringUtil.StrCmp(AV16TagNome, AV22TipoItem) != 0 || AV17TagNodeType != 2 ) && ! AV12XMLReader.EOF )
         {
            if ( AV17TagNodeType != 2 )
            {
               if ( StringUtil.StrCmp(AV16TagNome, "Fecha") == 0 )
               {
                  GXt_dtime3 = DateTime.MinValue;
                  new pcfe028(context, remoteHandle, jContext ).execute(  AV12XMLReader.Value,  1, out  GXt_dtime3) ;
                  AV27SDTTRPT001_Resumo_Total.gxTpr_Restotdtaemissao = GXt_dtime3;
               }
               else if ( StringUtil.StrCmp(AV16TagNome, "CodSuc") == 0 )
               {
                  AV27SDTTRPT001_Resumo_Total.gxTpr_Restotcoddgisucur = (short)(NumberUtil.Val( AV12XMLReader.Value, "."));
               }
               else if ( StringUtil.StrCmp(AV16TagNome, "TotMntNoGrv") == 0 )
               {
                  // The amounts keep their decimals. Only the IVA rate fields and CodSuc are cast
                  // to short, which drops any fraction.
                  AV27SDTTRPT001_Resumo_Total.gxTpr_Restotmntnogrv = NumberUtil.Val( AV12XMLReader.Value, ".");
               }
               else if ( StringUtil.StrCmp(AV16TagNome, "TotMntExpyAsim") == 0 )
               {
                  AV27SDTTRPT001_Resumo_Total.gxTpr_Restotmntexpyasim = NumberUtil.Val( AV12XMLReader.Value, ".");
               }
               else if ( StringUtil.StrCmp(AV16TagNome, "TotMntImpPerc") == 0 )
               {
                  AV27SDTTRPT001_Resumo_Total.gxTpr_Restotmntimpperc = NumberUtil.Val( AV12XMLReader.Value, ".");
               }
               else if ( StringUtil.StrCmp(AV16TagNome, "TotMntIVATasaMin") == 0 )
               {
                  AV27SDTTRPT001_Resumo_Total.gxTpr_Restotmntivatasamin = NumberUtil.Val( AV12XMLReader.Value, ".");
               }
               else if ( StringUtil.StrCmp(AV16TagNome, "TotMntIVATasaBas") == 0 )
               {
                  AV27SDTTRPT001_Resumo_Total.gxTpr_Restotmntivatasabas = NumberUtil.Val( AV12XMLReader.Value, ".");
               }
               else if ( StringUtil.StrCmp(AV16TagNome, "TotMntIVAOtra") == 0 )
               {
                  AV27SDTTRPT001_Resumo_Total.gxTpr_Restotmntivaotra = NumberUtil.Val( AV12XMLReader.Value, ".");
               }
               else if ( StringUtil.StrCmp(AV16TagNome, "MntIVATasaMin") == 0 )
               {
                  AV27SDTTRPT001_Resumo_Total.gxTpr_Resmntivatasamin = NumberUtil.Val( AV12XMLReader.Value, ".");
               }
               else if ( StringUtil.StrCmp(AV16TagNome, "MntIVATasaBas") == 0 )
               {
                  AV27SDTTRPT001_Resumo_Total.gxTpr_Resmntivatasabas = NumberUtil.Val( AV12XMLReader.Value, ".");
               }
               else if ( StringUtil.StrCmp(AV16TagNome, "MntIVAOtra") == 0 )
               {
                  AV27SDTTRPT001_Resumo_Total.gxTpr_Resmntivaotra = NumberUtil.Val( AV12XMLReader.Value, ".");
               }
               else if ( StringUtil.StrCmp(AV16TagNome, "IVATasaMin") == 0 )
               {
                  AV27SDTTRPT001_Resumo_Total.gxTpr_Resivatasamin = (short)(NumberUtil.Val( AV12XMLReader.Value, "."));
               }
               else if ( StringUtil.StrCmp(AV16TagNome, "IVATasaBas") == 0 )
               {
                  AV27SDTTRPT001_Resumo_Total.gxTpr_Resivatasabas = (short)(NumberUtil.Val( AV12XMLReader.Value, "."));
               }
               else if ( StringUtil.StrCmp(AV16TagNome, "TotMntTotal") == 0 )
               {
                  AV27SDTTRPT001_Resumo_Total.gxTpr_Restotmnttotal = NumberUtil.Val( AV12XMLReader.Value, ".");
               }
               else if ( StringUtil.StrCmp(AV16TagNome, "TotMntCredFisc") == 0 )
               {
                  AV27SDTTRPT001_Resumo_Total.gxTpr_Restotmntcreditofiscal = NumberUtil.Val( AV12XMLReader.Value, ".");
               }
               else if ( StringUtil.StrCmp(AV16TagNome, "TotMntRetenido") == 0 )
               {
                  AV27SDTTRPT001_Resumo_Total.gxTpr_Restotmntretenido = NumberUtil.Val( AV12XMLReader.Value, ".");
               }
               else if ( StringUtil.StrCmp(AV16TagNome, "TotMntIVAenSusp") == 0 )
               {
                  AV27SDTTRPT001_Resumo_Total.gxTpr_Restotmntivaensusp = NumberUtil.Val( AV12XMLReader.Value, ".");
               }
            }
            S121( ) ;
            if (returnInSub) return;
         }
         // An item whose CodSuc is missing, "0" or parses to 0 is dropped, even though it has used
         // up a sequence number.
         if ( 0 != AV27SDTTRPT001_Resumo_Total.gxTpr_Restotcoddgisucur )
         {
            AV21SDTTRPT001_Resumo.gxTpr_Totais.Add(AV27SDTTRPT001_Resumo_Total, 0);
         }
      }

      /// <summary>
      /// Sets AV44isExite when cursor P00LT2 returns at least one row for the RUC, signature date
      /// and sequence parsed so far.
      /// </summary>
      protected void S141( )
      {
         /* 'CHECKREPORTE' Routine */
         AV44isExite = false;
         /* Using cursor P00LT2 */
         pr_default.execute(0, new Object[] {AV43RptRucEmi, AV42RptDtaAssinatura, AV41RptSeq});
         // A status of 101 ends the loop at once when there are no rows, so AV44isExite stays
         // false. On the first row found it becomes true and the loop breaks.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A390RptSeq = P00LT2_A390RptSeq[0];
            A389RptDtaAssinatura = P00LT2_A389RptDtaAssinatura[0];
            A388RptRucEmi = P00LT2_A388RptRucEmi[0];
            AV44isExite = true;
            break;
         }
         // The cursor is closed on both outcomes so that the next SecEnvio can run it again.
         pr_default.close(0);
      }

      public override int getOutputType( )
      {
         return (int)(GxReportUtils.OUTPUT_RVIEWER_DLL) ;
      }

      /// <summary>
      /// Connections are closed only by an instance built in main mode; exitApplication runs in
      /// every case.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Must run before executePrivate, which uses the reader and cursor provider created here.
      /// </summary>
      public override void initialize( )
      {
         AV34EntSerie = "";
         AV38DataNow = (DateTime)(DateTime.MinValue);
         AV9Xml = "";
         // The reader is created from the context's physical path; executePrivate later loads it
         // with the XML string.
         AV12XMLReader = new GXXMLReader(context.GetPhysicalPath());
         AV16TagNome = "";
         GXt_dtime1 = (DateTime)(DateTime.MinValue);
         AV39DataResumo = (DateTime)(DateTime.MinValue);
         AV42RptDtaAssinatura = (DateTime)(DateTime.MinValue);
         AV43RptRucEmi = "";
         AV50GXV1 = new GxSimpleCollection();
         AV21SDTTRPT001_Resumo = new SdtSDTTRPT001_ResumoItem(context);
         AV22TipoItem = "";
         AV23SDTTRPT001_Resumo_Utilizados = new SdtSDTTRPT001_ResumoItem_UtilizadosItem(context);
         AV25SDTTRPT001_Resumo_Anulados = new SdtSDTTRPT001_ResumoItem_AnuladosItem(context);
         AV15ErrorDsc = "";
         GXt_char2 = "";
         AV52Pgmname = "";
         AV27SDTTRPT001_Resumo_Total = new SdtSDTTRPT001_ResumoItem_TotaisItem(context);
         GXt_dtime3 = (DateTime)(DateTime.MinValue);
         scmdbuf = "";
         // One-element buffers that pr_default fills with the columns of each row of cursor
         // P00LT2.
         P00LT2_A390RptSeq = new int[1] ;
         P00LT2_A389RptDtaAssinatura = new DateTime[] {DateTime.MinValue} ;
         P00LT2_A388RptRucEmi = new string[] {""} ;
         A389RptDtaAssinatura = (DateTime)(DateTime.MinValue);
         A388RptRucEmi = "";
         // Cursor index 0, used by S141, is the first and only buffer set given to the provider,
         // which takes its definitions from pnuc205__default.
         pr_default = new DataStoreProvider(context, new pnuc205__default(),
            new Object[][] {
                new Object[] {
               P00LT2_A390RptSeq, P00LT2_A389RptDtaAssinatura, P00LT2_A388RptRucEmi
               }
            }
         );
         /* GeneXus formulas. */
         AV52Pgmname = "PNUC205";
         /* GeneXus formulas. */
         AV52Pgmname = "PNUC205";
         context.Gx_err = 0;
      }

      private short AV33EntTipo ;
      private short AV47ErrCodFalhaImport ;
      /// <summary>
      /// Stays at 0 until the first pass of the main loop, then 1.
      /// </summary>
      private short AV31ControleL ;
      private short AV14ErrorCode ;
      /// <summary>
      /// Node type from the last S121 read; 2 is handled as a closing tag.
      /// </summary>
      private short AV17TagNodeType ;
      private short AV19TipoReporte ;
      private short AV24ResUtiSeq ;
      private short AV26ResAnuSeq ;
      private short AV28ResTotSeq ;
      private short AV32TipoLog ;
      private int AV35EntNumero ;
      private int AV41RptSeq ;
      private int A390RptSeq ;
      private int AV51GXV2 ;
      private string AV36EmpRuc ;
      private string AV43RptRucEmi ;
      private string GXt_char2 ;
      private string AV52Pgmname ;
      private string scmdbuf ;
      private string A388RptRucEmi ;
      private DateTime GXt_dtime1 ;
      private DateTime GXt_dtime3 ;
      /// <summary>
      /// Current day with time reset, taken from pnuc140.
      /// </summary>
      private DateTime AV38DataNow ;
      private DateTime AV39DataResumo ;
      private DateTime AV42RptDtaAssinatura ;
      private DateTime A389RptDtaAssinatura ;
      private bool returnInSub ;
      /// <summary>
      /// Result of S141: true when a matching report is already stored.
      /// </summary>
      private bool AV44isExite ;
      /// <summary>
      /// Set when a report-type element was consumed during the current domain loop.
      /// </summary>
      private bool AV30isSaiLoop ;
      private string AV11XmlEntrada ;
      private string AV9Xml ;
      private string AV37ErrFalhaImport ;
      private string AV34EntSerie ;
      private string AV16TagNome ;
      /// <summary>
      /// Name of the closing tag that ends the amount item S131 is parsing.
      /// </summary>
      private string AV22TipoItem ;
      private string AV15ErrorDsc ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Row buffers bound to cursor P00LT2 through pr_default.
      /// </summary>
      private int[] P00LT2_A390RptSeq ;
      private DateTime[] P00LT2_A389RptDtaAssinatura ;
      private string[] P00LT2_A388RptRucEmi ;
      private SdtSDTTRPT001 aP2_SDTTRPT001 ;
      private short aP3_ErrCodFalhaImport ;
      private string aP4_ErrFalhaImport ;
      private GXXMLReader AV12XMLReader ;
      [ObjectCollection(ItemType=typeof( double ))]
      private IGxCollection AV50GXV1 ;
      private SdtSDTTRPT001 AV10SDTTRPT001 ;
      /// <summary>
      /// Summary item being built; it is replaced each time a report-type element starts.
      /// </summary>
      private SdtSDTTRPT001_ResumoItem AV21SDTTRPT001_Resumo ;
      private SdtSDTTRPT001_ResumoItem_TotaisItem AV27SDTTRPT001_Resumo_Total ;
      private SdtSDTTRPT001_ResumoItem_UtilizadosItem AV23SDTTRPT001_Resumo_Utilizados ;
      private SdtSDTTRPT001_ResumoItem_AnuladosItem AV25SDTTRPT001_Resumo_Anulados ;
   }

}
