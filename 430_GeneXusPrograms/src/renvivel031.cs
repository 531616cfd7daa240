/*
 * Overwrites the stored totals of one CFE row in table TCFE001 with the totals carried in an
 * SdtSDTDIG021Entrada, and reports failures through a return string. execute stores the input,
 * runs initialize to allocate the row buffers and the data store provider, then calls
 * ExecutePrivate, which reads the key and type flags and calls S111. S111 opens cursor 0, a locked
 * SELECT on the four-part key, copies the input totals over the fetched row, runs update cursor 1
 * against the same key and stops after that first row. If no row is found or an exception is
 * caught, an error text is built into the return value and a log entry is written, and each path
 * ends in cleanup, which commits and closes the cursors. pdig021__default holds the SQL for both
 * cursors and maps the result columns into the shared buffers.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Db;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using System;
using System.Web;
using System.Web.UI;
namespace GeneXus.Programs
{
   /// <summary>
   /// Keeps the input, the key fields, a copy of the fetched row in A-prefixed fields and the
   /// single-row fetch buffers as instance state, so the methods depend on initialize having run
   /// before ExecutePrivate.
   /// </summary>
   public class pdig021 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and sets IsMain, which makes cleanup close the
      /// connections this instance opened.
      /// </summary>
      public pdig021( )
      {
         context = new GxContext( ) ;
         // The data stores must be loaded before GetDataStore can look them up by name.
         DataStoreUtil.LoadDataStores( context);
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested entry: reuses the caller's context, so IsMain stays false and cleanup leaves the
      /// connections open for the caller.
      /// </summary>
      public pdig021( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Synchronous entry point: the result is the empty string when the row was updated, and the
      /// text produced by pnuc037 when the row was missing or an exception was caught.
      /// </summary>
      public void execute( SdtSDTDIG021Entrada aP0_SDTDIG021Entrada ,
                           out string aP1_Retorno )
      {
         this.AV17SDTDIG021Entrada = aP0_SDTDIG021Entrada;
         // Reset before initialize, so a reused instance never returns the text of an earlier
         // call.
         this.AV14Retorno = "" ;
         // initialize must come before ExecutePrivate because it allocates the fetch buffers and
         // creates pr_default, which S111 uses.
         initialize();
         ExecutePrivate();
         aP1_Retorno=this.AV14Retorno;
      }

      /// <summary>
      /// Returns the same value as execute's out parameter; the out target is the aP1_Retorno
      /// field, so the text is also kept on the instance.
      /// </summary>
      public string executeUdp( SdtSDTDIG021Entrada aP0_SDTDIG021Entrada )
      {
         execute(aP0_SDTDIG021Entrada, out aP1_Retorno);
         return AV14Retorno ;
      }

      /// <summary>
      /// Runs through SubmitImpl instead of calling initialize and ExecutePrivate directly;
      /// aP1_Retorno receives AV14Retorno as it stands when SubmitImpl returns.
      /// </summary>
      public void executeSubmit( SdtSDTDIG021Entrada aP0_SDTDIG021Entrada ,
                                 out string aP1_Retorno )
      {
         this.AV17SDTDIG021Entrada = aP0_SDTDIG021Entrada;
         this.AV14Retorno = "" ;
         SubmitImpl();
         aP1_Retorno=this.AV14Retorno;
      }

      /// <summary>
      /// pnuc041 runs before the try, so an exception thrown there is neither turned into a return
      /// text nor logged here.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         pnuc041 worker = new pnuc041(context) ;
         worker.execute() ;
         try
         {
            // These four values are the key of the target row: company code, CFE type, series and
            // number. They form the WHERE clause of both cursors and are also written into the log
            // entries.
            AV11EmpCodigo = AV17SDTDIG021Entrada.gxTpr_Dados.gxTpr_Empcodigo;
            AV10CFETipo = AV17SDTDIG021Entrada.gxTpr_Dados.gxTpr_Cfetipo;
            AV9CFESerie = AV17SDTDIG021Entrada.gxTpr_Dados.gxTpr_Cfeserie;
            AV8CFENumero = AV17SDTDIG021Entrada.gxTpr_Dados.gxTpr_Cfenumero;
            // pnuc010 fills seven type flags from the CFE type; S111 reads AV21isResguardo to
            // choose how CFETotMntGrid is computed.
            new pnuc010(context ).execute(  AV17SDTDIG021Entrada.gxTpr_Dados.gxTpr_Cfetipo, out  AV24isFactura, out  AV19isTicket, out  AV25isRemito, out  AV21isResguardo, out  AV22isExportacion, out  AV26isCuentaAjena, out  AV27isBoleta) ;
            S111 ();
            // returnInSub lets S111 request an early stop; when it is set, cleanup runs here and
            // the trailing cleanup is skipped, so cleanup runs once on each path.
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         catch ( Exception e )
         {
            // Any exception from reading the input, the flag lookup or the cursors lands here. The
            // message is formatted into AV14Retorno and logged with the literal values 12 and 101
            // together with the program name.
            AV12ErrorDsc = e.Message;
            GXt_char1 = AV14Retorno;
            new pnuc037(context ).execute(  AV12ErrorDsc,  3,  "", out  GXt_char1) ;
            AV14Retorno = GXt_char1;
            new plog001(context ).execute(  AV11EmpCodigo,  "",  AV10CFETipo,  AV8CFENumero,  AV9CFESerie,  0,  0,  12,  101,  AV12ErrorDsc,  AV28Pgmname,  1) ;
         }
         // Reached after normal completion and after a caught exception, so CommitDataStores is
         // called in both cases.
         cleanup();
      }

      /// <summary>
      /// Update subroutine: fetches the row with cursor 0, overwrites every total field with the
      /// input value and writes the row back with cursor 1. AV29GXLvl39 records whether any row was
      /// fetched.
      /// </summary>
      protected void S111( )
      {
         returnInSub = false;
         // Stays 0 only if the loop body never runs, which sends control into the not-found branch
         // after the loop.
         AV29GXLvl39 = 0;
         /* Using cursor P007F2 */
         pr_default.execute(0, new Object[] {AV11EmpCodigo, AV10CFETipo, AV9CFESerie, AV8CFENumero});
         // A status of 101 from getStatus ends the loop; the break at the end of the body means
         // only the first fetched row is updated.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Copies the fetched row out of the one-element buffers filled by getResults; the key
            // fields are kept so that the UPDATE targets this exact row.
            A26CFEtipo = P007F2_A26CFEtipo[0];
            A27CFESerie = P007F2_A27CFESerie[0];
            A28CFENumero = P007F2_A28CFENumero[0];
            A1EmpCodigo = P007F2_A1EmpCodigo[0];
            A69CFETotIVABasica = P007F2_A69CFETotIVABasica[0];
            A68CFETotIVAMinima = P007F2_A68CFETotIVAMinima[0];
            A70CFETotIVAOutra = P007F2_A70CFETotIVAOutra[0];
            A67CFETotIVATaxBasica = P007F2_A67CFETotIVATaxBasica[0];
            A66CFETotIVATaxMinima = P007F2_A66CFETotIVATaxMinima[0];
            A60CFETotMntExportacao = P007F2_A60CFETotMntExportacao[0];
            A61CFETotMntImpPercebido = P007F2_A61CFETotMntImpPercebido[0];
            A64CFETotMntIVABasica = P007F2_A64CFETotMntIVABasica[0];
            A63CFETotMntIVAMinima = P007F2_A63CFETotMntIVAMinima[0];
            A65CFETotMntIVAOutra = P007F2_A65CFETotMntIVAOutra[0];
            A62CFETotMntIVASuspenso = P007F2_A62CFETotMntIVASuspenso[0];
            A73CFETotMntNaoFaturavel = P007F2_A73CFETotMntNaoFaturavel[0];
            A59CFETotMntNaoGravado = P007F2_A59CFETotMntNaoGravado[0];
            A74CFETotMntPagar = P007F2_A74CFETotMntPagar[0];
            A71CFETotMntTotal = P007F2_A71CFETotMntTotal[0];
            A72CFETotMntTotRetido = P007F2_A72CFETotMntTotRetido[0];
            A1189CFETotMntCreditoFiscal = P007F2_A1189CFETotMntCreditoFiscal[0];
            // The n-prefixed flags mirror the null state of the two nullable columns as they were
            // read.
            n1189CFETotMntCreditoFiscal = P007F2_n1189CFETotMntCreditoFiscal[0];
            A1627CFETotMntGrid = P007F2_A1627CFETotMntGrid[0];
            n1627CFETotMntGrid = P007F2_n1627CFETotMntGrid[0];
            A58CFETotTipCambio = P007F2_A58CFETotTipCambio[0];
            A57CFETotTipMoeda = P007F2_A57CFETotTipMoeda[0];
            A445CFEAcimaUI = P007F2_A445CFEAcimaUI[0];
            AV29GXLvl39 = 1;
            // From here on every total column is replaced by its input value, so the fetched
            // totals are discarded; the only exception is CFEAcimaUI, which keeps its stored value
            // when the input is blank.
            A69CFETotIVABasica = AV17SDTDIG021Entrada.gxTpr_Dados.gxTpr_Cfetotivabasica;
            A68CFETotIVAMinima = AV17SDTDIG021Entrada.gxTpr_Dados.gxTpr_Cfetotivaminima;
            A70CFETotIVAOutra = AV17SDTDIG021Entrada.gxTpr_Dados.gxTpr_Cfetotivaoutra;
            A67CFETotIVATaxBasica = AV17SDTDIG021Entrada.gxTpr_Dados.gxTpr_Cfetotivataxbasica;
            A66CFETotIVATaxMinima = AV17SDTDIG021Entrada.gxTpr_Dados.gxTpr_Cfetotivataxminima;
            A60CFETotMntExportacao = AV17SDTDIG021Entrada.gxTpr_Dados.gxTpr_Cfetotmntexportacao;
            A61CFETotMntImpPercebido = AV17SDTDIG021Entrada.gxTpr_Dados.gxTpr_Cfetotmntimppercebido;
            A64CFETotMntIVABasica = AV17SDTDIG021Entrada.gxTpr_Dados.gxTpr_Cfetotmntivabasica;
            A63CFETotMntIVAMinima = AV17SDTDIG021Entrada.gxTpr_Dados.gxTpr_Cfetotmntivaminima;
            A65CFETotMntIVAOutra = AV17SDTDIG021Entrada.gxTpr_Dados.gxTpr_Cfetotmntivaoutra;
            A62CFETotMntIVASuspenso = AV17SDTDIG021Entrada.gxTpr_Dados.gxTpr_Cfetotmntivasuspenso;
            A73CFETotMntNaoFaturavel = AV17SDTDIG021Entrada.gxTpr_Dados.gxTpr_Cfetotmntnaofaturavel;
            A59CFETotMntNaoGravado = AV17SDTDIG021Entrada.gxTpr_Dados.gxTpr_Cfetotmntnaogravado;
            A74CFETotMntPagar = AV17SDTDIG021Entrada.gxTpr_Dados.gxTpr_Cfetotmntpagar;
            A71CFETotMntTotal = AV17SDTDIG021Entrada.gxTpr_Dados.gxTpr_Cfetotmnttotal;
            A72CFETotMntTotRetido = AV17SDTDIG021Entrada.gxTpr_Dados.gxTpr_Cfetotmnttotretido;
            A1189CFETotMntCreditoFiscal = AV17SDTDIG021Entrada.gxTpr_Dados.gxTpr_Cfetotmntcreditofiscal;
            // Clearing the null flag makes the UPDATE write the value instead of NULL.
            n1189CFETotMntCreditoFiscal = false;
            // For a resguardo, the grid amount is the retained total plus the fiscal credit, so
            // 100.00 retained and 20.00 credit gives 120.00; for any other type it is the amount
            // to pay.
            if ( AV21isResguardo )
            {
               A1627CFETotMntGrid = (decimal)(AV17SDTDIG021Entrada.gxTpr_Dados.gxTpr_Cfetotmnttotretido+AV17SDTDIG021Entrada.gxTpr_Dados.gxTpr_Cfetotmntcreditofiscal);
               n1627CFETotMntGrid = false;
            }
            else
            {
               A1627CFETotMntGrid = AV17SDTDIG021Entrada.gxTpr_Dados.gxTpr_Cfetotmntpagar;
               n1627CFETotMntGrid = false;
            }
            A58CFETotTipCambio = AV17SDTDIG021Entrada.gxTpr_Dados.gxTpr_Cfetottipcambio;
            A57CFETotTipMoeda = AV17SDTDIG021Entrada.gxTpr_Dados.gxTpr_Cfetottipmoeda;
            // RTrim makes an input of only spaces count as empty, so "  " keeps the stored
            // CFEAcimaUI while "S" replaces it.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17SDTDIG021Entrada.gxTpr_Dados.gxTpr_Cfeacimaui)) )
            {
               A445CFEAcimaUI = AV17SDTDIG021Entrada.gxTpr_Dados.gxTpr_Cfeacimaui;
            }
            /* Using cursor P007F3 */
            pr_default.execute(1, new Object[] {A69CFETotIVABasica, A68CFETotIVAMinima, A70CFETotIVAOutra, A67CFETotIVATaxBasica, A66CFETotIVATaxMinima, A60CFETotMntExportacao, A61CFETotMntImpPercebido, A64CFETotMntIVABasica, A63CFETotMntIVAMinima, A65CFETotMntIVAOutra, A62CFETotMntIVASuspenso, A73CFETotMntNaoFaturavel, A59CFETotMntNaoGravado, A74CFETotMntPagar, A71CFETotMntTotal, A72CFETotMntTotRetido, n1189CFETotMntCreditoFiscal, A1189CFETotMntCreditoFiscal, n1627CFETotMntGrid, A1627CFETotMntGrid, A58CFETotTipCambio, A57CFETotTipMoeda, A445CFEAcimaUI, A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
            // The update cursor is closed right after it runs, while cursor 0 stays open until the
            // loop has ended.
            pr_default.close(1);
            // Marks TCFE001 as updated in the smart cache provider after the write.
            pr_default.SmartCacheProvider.SetUpdated("TCFE001");
            break;
         }
         pr_default.close(0);
         // Not-found path: pcfe025 supplies the description for code 901, which is formatted into
         // AV14Retorno and logged with the requested key. No row is written.
         if ( AV29GXLvl39 == 0 )
         {
            new pcfe025(context ).execute(  901,  0, out  AV12ErrorDsc) ;
            GXt_char1 = AV14Retorno;
            new pnuc037(context ).execute(  AV12ErrorDsc,  3,  "", out  GXt_char1) ;
            AV14Retorno = GXt_char1;
            new plog001(context ).execute(  AV11EmpCodigo,  "",  AV10CFETipo,  AV8CFENumero,  AV9CFESerie,  0,  0,  12,  901,  AV12ErrorDsc,  AV28Pgmname,  1) ;
         }
      }

      /// <summary>
      /// CommitDataStores runs before the cursors are closed, and the connections are closed only
      /// when this instance created its own context.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "pdig021", pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Allocates the one-element fetch buffers first and then creates pr_default around them; the
      /// buffers must exist first because the provider receives these array references.
      /// </summary>
      public override void initialize( )
      {
         AV14Retorno = "";
         AV9CFESerie = "";
         AV12ErrorDsc = "";
         AV28Pgmname = "";
         // Each buffer holds one column of the current row. getResults writes element 0, and S111
         // reads it back into the A-prefixed fields.
         P007F2_A26CFEtipo = new short[1] ;
         P007F2_A27CFESerie = new string[] {""} ;
         P007F2_A28CFENumero = new int[1] ;
         P007F2_A1EmpCodigo = new long[1] ;
         P007F2_A69CFETotIVABasica = new decimal[1] ;
         P007F2_A68CFETotIVAMinima = new decimal[1] ;
         P007F2_A70CFETotIVAOutra = new decimal[1] ;
         P007F2_A67CFETotIVATaxBasica = new short[1] ;
         P007F2_A66CFETotIVATaxMinima = new short[1] ;
         P007F2_A60CFETotMntExportacao = new decimal[1] ;
         P007F2_A61CFETotMntImpPercebido = new decimal[1] ;
         P007F2_A64CFETotMntIVABasica = new decimal[1] ;
         P007F2_A63CFETotMntIVAMinima = new decimal[1] ;
         P007F2_A65CFETotMntIVAOutra = new decimal[1] ;
         P007F2_A62CFETotMntIVASuspenso = new decimal[1] ;
         P007F2_A73CFETotMntNaoFaturavel = new decimal[1] ;
         P007F2_A59CFETotMntNaoGravado = new decimal[1] ;
         P007F2_A74CFETotMntPagar = new decimal[1] ;
         P007F2_A71CFETotMntTotal = new decimal[1] ;
         P007F2_A72CFETotMntTotRetido = new decimal[1] ;
         P007F2_A1189CFETotMntCreditoFiscal = new decimal[1] ;
         P007F2_n1189CFETotMntCreditoFiscal = new bool[] {false} ;
         P007F2_A1627CFETotMntGrid = new decimal[1] ;
         P007F2_n1627CFETotMntGrid = new bool[] {false} ;
         P007F2_A58CFETotTipCambio = new decimal[1] ;
         P007F2_A57CFETotTipMoeda = new string[] {""} ;
         P007F2_A445CFEAcimaUI = new string[] {""} ;
         A27CFESerie = "";
         A57CFETotTipMoeda = "";
         A445CFEAcimaUI = "";
         GXt_char1 = "";
         // The first inner array is cursor 0's buffer list, and its positions must match the buf
         // indexes used in getResults. The second array is empty because the update cursor returns
         // no columns.
         pr_default = new DataStoreProvider(context, new pdig021__default(),
            new Object[][] {
                new Object[] {
               P007F2_A26CFEtipo, P007F2_A27CFESerie, P007F2_A28CFENumero, P007F2_A1EmpCodigo, P007F2_A69CFETotIVABasica, P007F2_A68CFETotIVAMinima, P007F2_A70CFETotIVAOutra, P007F2_A67CFETotIVATaxBasica, P007F2_A66CFETotIVATaxMinima, P007F2_A60CFETotMntExportacao,
               P007F2_A61CFETotMntImpPercebido, P007F2_A64CFETotMntIVABasica, P007F2_A63CFETotMntIVAMinima, P007F2_A65CFETotMntIVAOutra, P007F2_A62CFETotMntIVASuspenso, P007F2_A73CFETotMntNaoFaturavel, P007F2_A59CFETotMntNaoGravado, P007F2_A74CFETotMntPagar, P007F2_A71CFETotMntTotal, P007F2_A72CFETotMntTotRetido,
               P007F2_A1189CFETotMntCreditoFiscal, P007F2_n1189CFETotMntCreditoFiscal, P007F2_A1627CFETotMntGrid, P007F2_n1627CFETotMntGrid, P007F2_A58CFETotTipCambio, P007F2_A57CFETotTipMoeda, P007F2_A445CFEAcimaUI
               }
               , new Object[] {
               }
            }
         );
         // Program name passed to plog001 as the source of its log entries.
         AV28Pgmname = "PDIG021";
         /* GeneXus formulas. */
         AV28Pgmname = "PDIG021";
      }

      private short AV10CFETipo ;
      /// <summary>
      /// Set to 1 once a row has been fetched; a value of 0 after S111's loop means the key matched
      /// nothing.
      /// </summary>
      private short AV29GXLvl39 ;
      private short A26CFEtipo ;
      private short A67CFETotIVATaxBasica ;
      private short A66CFETotIVATaxMinima ;
      private int AV8CFENumero ;
      private int A28CFENumero ;
      private long AV11EmpCodigo ;
      private long A1EmpCodigo ;
      private decimal A69CFETotIVABasica ;
      private decimal A68CFETotIVAMinima ;
      private decimal A70CFETotIVAOutra ;
      private decimal A60CFETotMntExportacao ;
      private decimal A61CFETotMntImpPercebido ;
      private decimal A64CFETotMntIVABasica ;
      private decimal A63CFETotMntIVAMinima ;
      private decimal A65CFETotMntIVAOutra ;
      private decimal A62CFETotMntIVASuspenso ;
      private decimal A73CFETotMntNaoFaturavel ;
      private decimal A59CFETotMntNaoGravado ;
      private decimal A74CFETotMntPagar ;
      private decimal A71CFETotMntTotal ;
      private decimal A72CFETotMntTotRetido ;
      private decimal A1189CFETotMntCreditoFiscal ;
      private decimal A1627CFETotMntGrid ;
      private decimal A58CFETotTipCambio ;
      private string AV28Pgmname ;
      private string GXt_char1 ;
      private bool AV24isFactura ;
      private bool AV19isTicket ;
      private bool AV25isRemito ;
      private bool AV21isResguardo ;
      private bool AV22isExportacion ;
      private bool AV26isCuentaAjena ;
      private bool AV27isBoleta ;
      /// <summary>
      /// Early-exit flag for S111, which resets it to false on entry.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// True means the column was NULL when read; S111 sets both flags to false before the update.
      /// </summary>
      private bool n1189CFETotMntCreditoFiscal ;
      private bool n1627CFETotMntGrid ;
      private string AV14Retorno ;
      private string AV9CFESerie ;
      private string AV12ErrorDsc ;
      private string A27CFESerie ;
      private string A57CFETotTipMoeda ;
      private string A445CFEAcimaUI ;
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private SdtSDTDIG021Entrada AV17SDTDIG021Entrada ;
      /// <summary>
      /// Runs cursors by index, where 0 is the locked SELECT and 1 is the UPDATE, in the order that
      /// getCursors returns them.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Fetch buffers of one element each, shared with pr_default and written by getResults.
      /// </summary>
      private short[] P007F2_A26CFEtipo ;
      private string[] P007F2_A27CFESerie ;
      private int[] P007F2_A28CFENumero ;
      private long[] P007F2_A1EmpCodigo ;
      private decimal[] P007F2_A69CFETotIVABasica ;
      private decimal[] P007F2_A68CFETotIVAMinima ;
      private decimal[] P007F2_A70CFETotIVAOutra ;
      private short[] P007F2_A67CFETotIVATaxBasica ;
      private short[] P007F2_A66CFETotIVATaxMinima ;
      private decimal[] P007F2_A60CFETotMntExportacao ;
      private decimal[] P007F2_A61CFETotMntImpPercebido ;
      private decimal[] P007F2_A64CFETotMntIVABasica ;
      private decimal[] P007F2_A63CFETotMntIVAMinima ;
      private decimal[] P007F2_A65CFETotMntIVAOutra ;
      private decimal[] P007F2_A62CFETotMntIVASuspenso ;
      private decimal[] P007F2_A73CFETotMntNaoFaturavel ;
      private decimal[] P007F2_A59CFETotMntNaoGravado ;
      private decimal[] P007F2_A74CFETotMntPagar ;
      private decimal[] P007F2_A71CFETotMntTotal ;
      private decimal[] P007F2_A72CFETotMntTotRetido ;
      private decimal[] P007F2_A1189CFETotMntCreditoFiscal ;
      private bool[] P007F2_n1189CFETotMntCreditoFiscal ;
      private decimal[] P007F2_A1627CFETotMntGrid ;
      private bool[] P007F2_n1627CFETotMntGrid ;
      private decimal[] P007F2_A58CFETotTipCambio ;
      private string[] P007F2_A57CFETotTipMoeda ;
      private string[] P007F2_A445CFEAcimaUI ;
      /// <summary>
      /// Target of executeUdp's call to execute; after that call it holds the same text as
      /// AV14Retorno.
      /// </summary>
      private string aP1_Retorno ;
   }

   /// <summary>
   /// Supplies the cursor definitions and the result mapping for pdig021's pr_default; the order of
   /// its cursors is the index that pr_default.execute uses.
   /// </summary>
   public class pdig021__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Index 0 iterates the rows of P007F2, and index 1 runs P007F3 once per call.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
     }

     /// <summary>
     /// Static, so the definitions are shared by every instance of this helper.
     /// </summary>
     private static CursorDef[] def;

     /// <summary>
     /// Builds the definitions only when def is still null; later calls find def already set and
     /// return at once.
     /// </summary>
     private void cursorDefinitions( )
     {
        if ( def == null )
        {
        Object[] prmP007F2;
        // The parameter order must match the object array in S111's execute(0, ...): company,
        // type, series, number. EmpCodigo is declared as a decimal of precision 10 even though the
        // field is a long.
        prmP007F2 = new Object[] {
        new ParDef("@AV11EmpCodigo",GXType.Decimal,10,0) ,
        new ParDef("@AV10CFETipo",GXType.Int16,3,0) ,
        new ParDef("@AV9CFESerie",GXType.NVarChar,2,0) ,
        new ParDef("@AV8CFENumero",GXType.Int32,7,0)
        };
        Object[] prmP007F3;
        // One entry for each placeholder in P007F3. The two Nullable entries take a null flag and
        // value pair, and the last four entries are the key in WHERE order.
        prmP007F3 = new Object[] {
        new ParDef("@CFETotIVABasica",GXType.Decimal,18,2) ,
        new ParDef("@CFETotIVAMinima",GXType.Decimal,18,2) ,
        new ParDef("@CFETotIVAOutra",GXType.Decimal,18,2) ,
        new ParDef("@CFETotIVATaxBasica",GXType.Int16,2,0) ,
        new ParDef("@CFETotIVATaxMinima",GXType.Int16,2,0) ,
        new ParDef("@CFETotMntExportacao",GXType.Decimal,18,2) ,
        new ParDef("@CFETotMntImpPercebido",GXType.Decimal,18,2) ,
        new ParDef("@CFETotMntIVABasica",GXType.Decimal,18,2) ,
        new ParDef("@CFETotMntIVAMinima",GXType.Decimal,18,2) ,
        new ParDef("@CFETotMntIVAOutra",GXType.Decimal,18,2) ,
        new ParDef("@CFETotMntIVASuspenso",GXType.Decimal,18,2) ,
        new ParDef("@CFETotMntNaoFaturavel",GXType.Decimal,18,2) ,
        new ParDef("@CFETotMntNaoGravado",GXType.Decimal,18,2) ,
        new ParDef("@CFETotMntPagar",GXType.Decimal,18,2) ,
        new ParDef("@CFETotMntTotal",GXType.Decimal,18,2) ,
        new ParDef("@CFETotMntTotRetido",GXType.Decimal,18,2) ,
        new ParDef("@CFETotMntCreditoFiscal",GXType.Decimal,18,2){Nullable=true} ,
        new ParDef("@CFETotMntGrid",GXType.Decimal,18,2){Nullable=true} ,
        new ParDef("@CFETotTipCambio",GXType.Decimal,8,3) ,
        new ParDef("@CFETotTipMoeda",GXType.NVarChar,3,0) ,
        new ParDef("@CFEAcimaUI",GXType.NVarChar,1,0) ,
        new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
        new ParDef("@CFEtipo",GXType.Int16,3,0) ,
        new ParDef("@CFESerie",GXType.NVarChar,2,0) ,
        new ParDef("@CFENumero",GXType.Int32,7,0)
        };
        // P007F2 reads the row WITH (UPDLOCK), which holds an update lock on it for the rest of
        // the transaction, up to the commit that cleanup requests. GxCacheFrequency.OFF turns off
        // caching for this read.
        def= new CursorDef[] {
            new CursorDef("P007F2", "SELECT [CFEtipo], [CFESerie], [CFENumero], [EmpCodigo], [CFETotIVABasica], [CFETotIVAMinima], [CFETotIVAOutra], [CFETotIVATaxBasica], [CFETotIVATaxMinima], [CFETotMntExportacao], [CFETotMntImpPercebido], [CFETotMntIVABasica], [CFETotMntIVAMinima], [CFETotMntIVAOutra], [CFETotMntIVASuspenso], [CFETotMntNaoFaturavel], [CFETotMntNaoGravado], [CFETotMntPagar], [CFETotMntTotal], [CFETotMntTotRetido], [CFETotMntCreditoFiscal], [CFETotMntGrid], [CFETotTipCambio], [CFETotTipMoeda], [CFEAcimaUI] FROM [TCFE001] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV11EmpCodigo and [CFEtipo] = @AV10CFETipo and [CFESerie] = @AV9CFESerie and [CFENumero] = @AV8CFENumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007F2,1, GxCacheFrequency.OFF ,true,true )
            ,new CursorDef("P007F3", "UPDATE [TCFE001] SET [CFETotIVABasica]=@CFETotIVABasica, [CFETotIVAMinima]=@CFETotIVAMinima, [CFETotIVAOutra]=@CFETotIVAOutra, [CFETotIVATaxBasica]=@CFETotIVATaxBasica, [CFETotIVATaxMinima]=@CFETotIVATaxMinima, [CFETotMntExportacao]=@CFETotMntExportacao, [CFETotMntImpPercebido]=@CFETotMntImpPercebido, [CFETotMntIVABasica]=@CFETotMntIVABasica, [CFETotMntIVAMinima]=@CFETotMntIVAMinima, [CFETotMntIVAOutra]=@CFETotMntIVAOutra, [CFETotMntIVASuspenso]=@CFETotMntIVASuspenso, [CFETotMntNaoFaturavel]=@CFETotMntNaoFaturavel, [CFETotMntNaoGravado]=@CFETotMntNaoGravado, [CFETotMntPagar]=@CFETotMntPagar, [CFETotMntTotal]=@CFETotMntTotal, [CFETotMntTotRetido]=@CFETotMntTotRetido, [CFETotMntCreditoFiscal]=@CFETotMntCreditoFiscal, [CFETotMntGrid]=@CFETotMntGrid, [CFETotTipCambio]=@CFETotTipCambio, [CFETotTipMoeda]=@CFETotTipMoeda, [CFEAcimaUI]=@CFEAcimaUI  WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP007F3)
         };
         }
      }

      /// <summary>
      /// Copies the current row of cursor 0 into the buffers. Column numbers are 1-based and buffer
      /// indexes are 0-based, and from column 21 on the two drift apart because buffers 21 and 23
      /// hold the null flags of columns 21 and 22.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Only cursor 0 returns data, so the update cursor needs no case.
         switch ( cursor )
         {
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((decimal[]) buf[4])[0] = rslt.getDecimal(5);
                  ((decimal[]) buf[5])[0] = rslt.getDecimal(6);
                  ((decimal[]) buf[6])[0] = rslt.getDecimal(7);
                  ((short[]) buf[7])[0] = rslt.getShort(8);
                  ((short[]) buf[8])[0] = rslt.getShort(9);
                  ((decimal[]) buf[9])[0] = rslt.getDecimal(10);
                  ((decimal[]) buf[10])[0] = rslt.getDecimal(11);
                  ((decimal[]) buf[11])[0] = rslt.getDecimal(12);
                  ((decimal[]) buf[12])[0] = rslt.getDecimal(13);
                  ((decimal[]) buf[13])[0] = rslt.getDecimal(14);
                  ((decimal[]) buf[14])[0] = rslt.getDecimal(15);
                  ((decimal[]) buf[15])[0] = rslt.getDecimal(16);
                  ((decimal[]) buf[16])[0] = rslt.getDecimal(17);
                  ((decimal[]) buf[17])[0] = rslt.getDecimal(18);
                  ((decimal[]) buf[18])[0] = rslt.getDecimal(19);
                  ((decimal[]) buf[19])[0] = rslt.getDecimal(20);
                  ((decimal[]) buf[20])[0] = rslt.getDecimal(21);
                  ((bool[]) buf[21])[0] = rslt.wasNull(21);
                  ((decimal[]) buf[22])[0] = rslt.getDecimal(22);
                  ((bool[]) buf[23])[0] = rslt.wasNull(22);
                  ((decimal[]) buf[24])[0] = rslt.getDecimal(23);
                  ((string[]) buf[25])[0] = rslt.getVarchar(24);
                  ((string[]) buf[26])[0] = rslt.getVarchar(25);
                  break;
         }
      }
   }

}
