/*
 * Runs a pass over the rows returned by cursor 0 for the month before the current date and
 * rewrites each row's TCoModComercial with the ModComSigla that matches its company, but only when
 * pnuc547 yields 2 and pnuc140 yields a date on day 1. ExecutePrivate first loads all
 * ModComSequencial/ModComSigla pairs into AV25SDTModComerciais (S151). For each row it then
 * resolves the company's partner key and model sequence (S121, falling back to S131), looks that
 * sequence up in the collection (S141), and updates the row through S111 when the partner keys
 * agree and the codes differ. The subroutines hand results to each other through shared AV fields,
 * not parameters, so they must run in that order. initialize must run before ExecutePrivate, and
 * cleanup commits, closes cursors and ends the run on every exit path, including after a failure
 * has been logged with code 101.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.Types;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Configuration;
using System;
namespace GeneXus.Programs
{
   public class pnuc701 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads the data stores itself, and sets IsMain
      /// so that cleanup also closes the connections this run opened.
      /// </summary>
      public pnuc701( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDashboards = (IGxDataStore)context.GetDataStore("Dashboards");
         dsLogs = (IGxDataStore)context.GetDataStore("Logs");
         dsDefault = (IGxDataStore)context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested entry: reuses the caller's context, and IsMain is false so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public pnuc701( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = (IGxDataStore)context.GetDataStore("Dashboards");
         dsLogs = (IGxDataStore)context.GetDataStore("Logs");
         dsDefault = (IGxDataStore)context.GetDataStore("Default");
      }

      /// <summary>
      /// initialize has to come first because it allocates the cursor fetch buffers and pr_default
      /// that ExecutePrivate reads.
      /// </summary>
      public void execute( )
      {
         initialize();
         ExecutePrivate();
      }

      /// <summary>
      /// Hands execution to the base class's SubmitImpl instead of running the body inline here.
      /// </summary>
      public void executeSubmit( )
      {
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         try
         {
            // GXt_int1 is a scratch out-parameter shared with the pnuc389 call in S121; its value
            // is copied back into AV8TipoDorraVia right after the call.
            GXt_int1 = AV8TipoDorraVia;
            new pnuc547(context ).execute( out  GXt_int1) ;
            AV8TipoDorraVia = GXt_int1;
            // First gate: any value other than 2 ends the run without touching data, after cleanup
            // has committed and closed.
            if ( ! ( AV8TipoDorraVia == 2 ) )
            {
               cleanup();
               if (true) return;
            }
            GXt_dtime2 = AV9DataHoje;
            new pnuc140(context ).execute( out  GXt_dtime2) ;
            AV9DataHoje = GXt_dtime2;
            // Second gate: the pass only proceeds when AV9DataHoje falls on day 1. AV9DataHoje is
            // also passed to pnuc389 later, so it must be set before S121 runs.
            if ( ! ( DateTimeUtil.Day( AV9DataHoje) == 1 ) )
            {
               cleanup();
               if (true) return;
            }
            /* Execute user subroutine: 'DADOSMODCOMERCIAIS' */
            S151 ();
            // Each subroutine clears returnInSub on entry, so this check reflects only the call
            // just made.
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            // The target period is one month before AV9DataHoje. A day-1 date in March yields
            // February of the same year, and one in January yields December of the previous year,
            // so AV11Year can differ from the current year.
            AV12MesAnterior = DateTimeUtil.AddMth( AV9DataHoje, -1);
            AV11Year = (short)(DateTimeUtil.Year( AV12MesAnterior));
            AV13mes = (short)(DateTimeUtil.Month( AV12MesAnterior));
            AV10Month = AV13mes;
            /* Using cursor P01GP2 */
            pr_default.execute(0, new Object[] {AV11Year, AV10Month});
            // Iterates every row that cursor 0 returns for AV11Year and AV10Month, and stops once
            // the cursor reports status 101.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1392TCoMes = P01GP2_A1392TCoMes[0];
               n1392TCoMes = P01GP2_n1392TCoMes[0];
               A1391TCoAno = P01GP2_A1391TCoAno[0];
               n1391TCoAno = P01GP2_n1391TCoAno[0];
               A1390TCoSequencial = P01GP2_A1390TCoSequencial[0];
               A1393TCoRUC = P01GP2_A1393TCoRUC[0];
               n1393TCoRUC = P01GP2_n1393TCoRUC[0];
               A1394TCoCodDGISucursal = P01GP2_A1394TCoCodDGISucursal[0];
               n1394TCoCodDGISucursal = P01GP2_n1394TCoCodDGISucursal[0];
               A2220TCoChaveParceiro = P01GP2_A2220TCoChaveParceiro[0];
               n2220TCoChaveParceiro = P01GP2_n2220TCoChaveParceiro[0];
               A2221TCoModComercial = P01GP2_A2221TCoModComercial[0];
               n2221TCoModComercial = P01GP2_n2221TCoModComercial[0];
               // Copies the row into AV fields because S121, S141 and S111 read the row's values
               // only through these shared fields.
               AV14TCoSequencial = A1390TCoSequencial;
               AV15TCoRUC = A1393TCoRUC;
               AV16TCoCodDGISucursal = A1394TCoCodDGISucursal;
               AV17TCoChaveParceiro = A2220TCoChaveParceiro;
               AV18TCoModComercial = A2221TCoModComercial;
               /* Execute user subroutine: 'BUSCADADOSEMP' */
               S121 ();
               if ( returnInSub )
               {
                  pr_default.close(0);
                  cleanup();
                  if (true) return;
               }
               // The row is touched only when its partner key equals the company's key. When S121
               // and S131 find no company, AV21EmpChaveParceiro stays empty, so in that case only
               // rows whose partner key is also empty pass this test.
               if ( StringUtil.StrCmp(AV17TCoChaveParceiro, AV21EmpChaveParceiro) == 0 )
               {
                  /* Execute user subroutine: 'BUSCAMODCOMERCIAL' */
                  S141 ();
                  if ( returnInSub )
                  {
                     pr_default.close(0);
                     cleanup();
                     if (true) return;
                  }
                  // An update is issued only when the stored code differs from the resolved sigla.
                  // If S141 found no matching sequence, AV23ModComSigla is empty, and any row
                  // holding a non-empty code is then rewritten with the empty string.
                  if ( StringUtil.StrCmp(AV18TCoModComercial, AV23ModComSigla) != 0 )
                  {
                     /* Execute user subroutine: 'ALTERAMODCOMERCIAL' */
                     S111 ();
                     if ( returnInSub )
                     {
                        pr_default.close(0);
                        cleanup();
                        if (true) return;
                     }
                  }
               }
               // Advances cursor 0 after the subroutines have finished, because S111 opens its own
               // cursors 1 and 2 while this cursor is still positioned.
               pr_default.readNext(0);
            }
            pr_default.close(0);
            // A success entry is logged with code 0 once every row has been visited.
            AV29ErrorCode = 0;
            AV28ErrorDsc = "Carga de Modelos Comerciales realizada con éxito";
            new plog004(context ).execute(  4,  9,  AV29ErrorCode,  AV28ErrorDsc,  AV31Pgmname,  3) ;
         }
         catch ( Exception e )
         {
            // For GxADODataException the detail text also carries the exception type name and
            // stack trace. Any other exception contributes only its ToString text.
            if ( e is GxADODataException )
            {
               AV27auxErrorDsc = e.GetType().ToString() + " - " + e.ToString() + " - " + e.StackTrace;
            }
            else
            {
               AV27auxErrorDsc = e.ToString();
            }
            // pcfe025 turns code 101 into the base text through its out parameter, and the
            // exception detail is then appended after " - ".
            AV29ErrorCode = 101;
            GXt_char3 = AV28ErrorDsc;
            new pcfe025(context ).execute(  AV29ErrorCode,  0,  out GXt_char3) ;
            AV28ErrorDsc = GXt_char3;
            AV28ErrorDsc = AV28ErrorDsc + " - " + AV27auxErrorDsc;
            // Logging the failure is wrapped separately, so an exception thrown by plog004 is
            // swallowed and cleanup below still runs.
            try
            {
               new plog004(context ).execute(  4,  9,  AV29ErrorCode,  AV28ErrorDsc,  AV31Pgmname,  1) ;
            }
            catch ( Exception )
            {
            }
         }
         // Reached after normal completion and after a handled exception alike, so the data stores
         // are committed in both cases.
         cleanup();
      }

      /// <summary>
      /// Writes AV23ModComSigla into TCoModComercial for the row keyed by AV14TCoSequencial. Cursor
      /// 1 locates the row and cursor 2 performs the write, and only the first row found is updated
      /// because of the break.
      /// </summary>
      protected void S111( )
      {
         /* 'ALTERAMODCOMERCIAL' Routine */
         returnInSub = false;
         AV24ModeloComercial = AV23ModComSigla;
         /* Using cursor P01GP3 */
         pr_default.execute(1, new Object[] {AV14TCoSequencial});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A1390TCoSequencial = P01GP3_A1390TCoSequencial[0];
            A2221TCoModComercial = P01GP3_A2221TCoModComercial[0];
            n2221TCoModComercial = P01GP3_n2221TCoModComercial[0];
            // Clears the null indicator before the update, so the column is written as a value
            // even when the new code is empty.
            A2221TCoModComercial = AV24ModeloComercial;
            n2221TCoModComercial = false;
            /* Using cursor P01GP4 */
            pr_default.execute(2, new Object[] {n2221TCoModComercial, A2221TCoModComercial, A1390TCoSequencial});
            // The update cursor is closed immediately, and the smart cache for "TNUC029" is marked
            // updated so later cached reads do not return the old code.
            pr_default.close(2);
            pr_default.SmartCacheProvider.SetUpdated("TNUC029");
            /* End For */
            break;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Resolves the partner key (AV21EmpChaveParceiro) and model sequence (AV22EmpModComercial)
      /// for the current row's RUC and branch code. Both values are reset first, so they stay empty
      /// and 0 when no company is found; S131 relies on this reset.
      /// </summary>
      protected void S121( )
      {
         /* 'BUSCADADOSEMP' Routine */
         returnInSub = false;
         AV21EmpChaveParceiro = "";
         AV22EmpModComercial = 0;
         // A branch code of 0 skips the per-company branch match and goes straight to the RUC-only
         // lookup in S131.
         if ( 0 == AV16TCoCodDGISucursal )
         {
            /* Execute user subroutine: 'BUSCAPORCASAPRINCIPAL' */
            S131 ();
            if ( returnInSub )
            {
               return;
            }
         }
         else
         {
            AV19EmpCodigo = 0;
            /* Using cursor P01GP6 */
            pr_default.execute(4, new Object[] {AV15TCoRUC});
            // Scans the companies returned for the row's RUC. For each one, pnuc389 computes a
            // branch code from the company code and AV9DataHoje, and the first company whose code
            // equals the row's AV16TCoCodDGISucursal is kept.
            while ( (pr_default.getStatus(4) != 101) )
            {
               A156EmpRuc = P01GP6_A156EmpRuc[0];
               A1EmpCodigo = P01GP6_A1EmpCodigo[0];
               GXt_int1 = AV20EmpCodDGISucursal;
               new pnuc389(context ).execute( A1EmpCodigo, AV9DataHoje, out  GXt_int1) ;
               AV20EmpCodDGISucursal = GXt_int1;
               if ( AV16TCoCodDGISucursal == AV20EmpCodDGISucursal )
               {
                  AV19EmpCodigo = A1EmpCodigo;
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
                  if (true) break;
               }
               pr_default.readNext(4);
            }
            pr_default.close(4);
            // A matched company code reads its partner key and model sequence from the first row
            // of cursor 5. With no match, the lookup falls back to S131 and its RUC-only search.
            if ( 0 != AV19EmpCodigo )
            {
               /* Using cursor P01GP7 */
               pr_default.execute(5, new Object[] {AV19EmpCodigo});
               while ( (pr_default.getStatus(5) != 101) )
               {
                  A1EmpCodigo = P01GP7_A1EmpCodigo[0];
                  A508EmpChaveParceiro = P01GP7_A508EmpChaveParceiro[0];
                  A1580EmpModComercial = P01GP7_A1580EmpModComercial[0];
                  n1580EmpModComercial = P01GP7_n1580EmpModComercial[0];
                  A169ProCodigo = P01GP7_A169ProCodigo[0];
                  OV22EmpModComercial = AV22EmpModComercial;
                  AV21EmpChaveParceiro = A508EmpChaveParceiro;
                  AV22EmpModComercial = A1580EmpModComercial;
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
                  if (true) break;
               }
               pr_default.close(5);
            }
            else
            {
               /* Execute user subroutine: 'BUSCAPORCASAPRINCIPAL' */
               S131 ();
               if ( returnInSub )
               {
                  return;
               }
            }
         }
      }

      /// <summary>
      /// Two-stage lookup by RUC. Cursor 6 is tried first, and cursor 7 runs only when cursor 6
      /// returned no row. In each case the first row supplies the partner key and model sequence.
      /// </summary>
      protected void S131( )
      {
         /* 'BUSCAPORCASAPRINCIPAL' Routine */
         returnInSub = false;
         // AV35GXLvl133 records whether cursor 6 produced a row; it is set to 1 inside the loop
         // and decides whether cursor 7 is tried.
         AV35GXLvl133 = 0;
         /* Using cursor P01GP8 */
         pr_default.execute(6, new Object[] {AV15TCoRUC});
         while ( (pr_default.getStatus(6) != 101) )
         {
            A1EmpCodigo = P01GP8_A1EmpCodigo[0];
            A2132EmpCasaPrincipal = P01GP8_A2132EmpCasaPrincipal[0];
            A156EmpRuc = P01GP8_A156EmpRuc[0];
            A508EmpChaveParceiro = P01GP8_A508EmpChaveParceiro[0];
            A1580EmpModComercial = P01GP8_A1580EmpModComercial[0];
            n1580EmpModComercial = P01GP8_n1580EmpModComercial[0];
            A169ProCodigo = P01GP8_A169ProCodigo[0];
            A2132EmpCasaPrincipal = P01GP8_A2132EmpCasaPrincipal[0];
            A156EmpRuc = P01GP8_A156EmpRuc[0];
            OV22EmpModComercial = AV22EmpModComercial;
            AV35GXLvl133 = 1;
            AV21EmpChaveParceiro = A508EmpChaveParceiro;
            AV22EmpModComercial = A1580EmpModComercial;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(6);
         if ( AV35GXLvl133 == 0 )
         {
            /* Using cursor P01GP9 */
            pr_default.execute(7, new Object[] {AV15TCoRUC});
            while ( (pr_default.getStatus(7) != 101) )
            {
               A1EmpCodigo = P01GP9_A1EmpCodigo[0];
               A451EmpAmbiente = P01GP9_A451EmpAmbiente[0];
               A156EmpRuc = P01GP9_A156EmpRuc[0];
               A508EmpChaveParceiro = P01GP9_A508EmpChaveParceiro[0];
               A1580EmpModComercial = P01GP9_A1580EmpModComercial[0];
               n1580EmpModComercial = P01GP9_n1580EmpModComercial[0];
               A169ProCodigo = P01GP9_A169ProCodigo[0];
               A156EmpRuc = P01GP9_A156EmpRuc[0];
               OV22EmpModComercial = AV22EmpModComercial;
               AV21EmpChaveParceiro = A508EmpChaveParceiro;
               AV22EmpModComercial = A1580EmpModComercial;
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            pr_default.close(7);
         }
      }

      /// <summary>
      /// Maps AV22EmpModComercial to a sigla by a linear scan of the collection built in S151,
      /// stopping at the first item with an equal ModComSequencial. The result is empty when
      /// nothing matches, for example when S121 left the sequence at 0 and no item has sequence 0.
      /// </summary>
      protected void S141( )
      {
         /* 'BUSCAMODCOMERCIAL' Routine */
         returnInSub = false;
         AV23ModComSigla = "";
         AV37GXV1 = 1;
         // The collection is indexed from 1 here, so the loop runs while AV37GXV1 <= Count, and an
         // empty collection skips the loop.
         while ( AV37GXV1 <= AV25SDTModComerciais.Count )
         {
            AV26IteModCom = ((SdtSDTModComerciais_SDTModComerciaisItem)AV25SDTModComerciais.Item(AV37GXV1));
            if ( AV26IteModCom.gxTpr_Modcomsequencial == AV22EmpModComercial )
            {
               AV23ModComSigla = AV26IteModCom.gxTpr_Modcomsigla;
               if (true) break;
            }
            AV37GXV1 = (int)(AV37GXV1+1);
         }
      }

      /// <summary>
      /// Rebuilds AV25SDTModComerciais from every row of cursor 8 before the main loop starts, so
      /// every S141 lookup during the pass works against this single in-memory snapshot.
      /// </summary>
      protected void S151( )
      {
         /* 'DADOSMODCOMERCIAIS' Routine */
         returnInSub = false;
         AV25SDTModComerciais = new GXBaseCollection<SdtSDTModComerciais_SDTModComerciaisItem>( context, "SDTModComerciaisItem", "");
         /* Using cursor P01GP10 */
         pr_default.execute(8);
         while ( (pr_default.getStatus(8) != 101) )
         {
            A1568ModComSequencial = P01GP10_A1568ModComSequencial[0];
            A1571ModComSigla = P01GP10_A1571ModComSigla[0];
            AV26IteModCom = new SdtSDTModComerciais_SDTModComerciaisItem(context);
            AV26IteModCom.gxTpr_Modcomsequencial = A1568ModComSequencial;
            AV26IteModCom.gxTpr_Modcomsigla = A1571ModComSigla;
            AV25SDTModComerciais.Add(AV26IteModCom, 0);
            pr_default.readNext(8);
         }
         pr_default.close(8);
      }

      /// <summary>
      /// Commits the data stores under "pnuc701" before closing the cursors. Connections are closed
      /// only for a standalone run, and ExitApp then ends the procedure.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("pnuc701",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Resets the working fields and creates the one-element arrays that act as fetch buffers for
      /// the cursors.
      /// </summary>
      public override void initialize( )
      {
         AV9DataHoje = (DateTime)(DateTime.MinValue);
         GXt_dtime2 = (DateTime)(DateTime.MinValue);
         AV12MesAnterior = (DateTime)(DateTime.MinValue);
         P01GP2_A1392TCoMes = new short[1] ;
         P01GP2_n1392TCoMes = new bool[] {false} ;
         P01GP2_A1391TCoAno = new short[1] ;
         P01GP2_n1391TCoAno = new bool[] {false} ;
         P01GP2_A1390TCoSequencial = new long[1] ;
         P01GP2_A1393TCoRUC = new string[] {""} ;
         P01GP2_n1393TCoRUC = new bool[] {false} ;
         P01GP2_A1394TCoCodDGISucursal = new short[1] ;
         P01GP2_n1394TCoCodDGISucursal = new bool[] {false} ;
         P01GP2_A2220TCoChaveParceiro = new string[] {""} ;
         P01GP2_n2220TCoChaveParceiro = new bool[] {false} ;
         P01GP2_A2221TCoModComercial = new string[] {""} ;
         P01GP2_n2221TCoModComercial = new bool[] {false} ;
         A1393TCoRUC = "";
         A2220TCoChaveParceiro = "";
         A2221TCoModComercial = "";
         AV15TCoRUC = "";
         AV17TCoChaveParceiro = "";
         AV18TCoModComercial = "";
         AV21EmpChaveParceiro = "";
         AV23ModComSigla = "";
         AV28ErrorDsc = "";
         AV31Pgmname = "";
         AV27auxErrorDsc = "";
         GXt_char3 = "";
         AV24ModeloComercial = "";
         P01GP3_A1390TCoSequencial = new long[1] ;
         P01GP3_A2221TCoModComercial = new string[] {""} ;
         P01GP3_n2221TCoModComercial = new bool[] {false} ;
         AV22EmpModComercial = 0;
         P01GP6_A156EmpRuc = new string[] {""} ;
         P01GP6_A1EmpCodigo = new long[1] ;
         A156EmpRuc = "";
         P01GP7_A1EmpCodigo = new long[1] ;
         P01GP7_A508EmpChaveParceiro = new string[] {""} ;
         P01GP7_A1580EmpModComercial = new long[1] ;
         P01GP7_n1580EmpModComercial = new bool[] {false} ;
         P01GP7_A169ProCodigo = new long[1] ;
         A508EmpChaveParceiro = "";
         P01GP8_A1EmpCodigo = new long[1] ;
         P01GP8_A2132EmpCasaPrincipal = new string[] {""} ;
         P01GP8_A156EmpRuc = new string[] {""} ;
         P01GP8_A508EmpChaveParceiro = new string[] {""} ;
         P01GP8_A1580EmpModComercial = new long[1] ;
         P01GP8_n1580EmpModComercial = new bool[] {false} ;
         P01GP8_A169ProCodigo = new long[1] ;
         A2132EmpCasaPrincipal = "";
         P01GP9_A1EmpCodigo = new long[1] ;
         P01GP9_A451EmpAmbiente = new short[1] ;
         P01GP9_A156EmpRuc = new string[] {""} ;
         P01GP9_A508EmpChaveParceiro = new string[] {""} ;
         P01GP9_A1580EmpModComercial = new long[1] ;
         P01GP9_n1580EmpModComercial = new bool[] {false} ;
         P01GP9_A169ProCodigo = new long[1] ;
         AV25SDTModComerciais = new GXBaseCollection<SdtSDTModComerciais_SDTModComerciaisItem>( context, "SDTModComerciaisItem", "");
         AV26IteModCom = new SdtSDTModComerciais_SDTModComerciaisItem(context);
         P01GP10_A1568ModComSequencial = new long[1] ;
         P01GP10_A1571ModComSigla = new string[] {""} ;
         A1571ModComSigla = "";
         // Each inner array binds the buffers for one cursor index, from 0 to 8. The order of the
         // arrays, and of the buffers inside each one, must match the index passed to
         // pr_default.execute and the columns that pnuc701__default returns. Index 2, used for the
         // update in S111, takes no buffers.
         pr_default = new DataStoreProvider(context, new pnuc701__default(),
            new Object[][] {
                new Object[] {
               P01GP2_A1392TCoMes, P01GP2_n1392TCoMes, P01GP2_A1391TCoAno, P01GP2_n1391TCoAno, P01GP2_A1390TCoSequencial, P01GP2_A1393TCoRUC, P01GP2_n1393TCoRUC, P01GP2_A1394TCoCodDGISucursal, P01GP2_n1394TCoCodDGISucursal, P01GP2_A2220TCoChaveParceiro,
               P01GP2_n2220TCoChaveParceiro, P01GP2_A2221TCoModComercial, P01GP2_n2221TCoModComercial
               }
               , new Object[] {
               P01GP3_A1390TCoSequencial, P01GP3_A2221TCoModComercial, P01GP3_n2221TCoModComercial
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P01GP6_A156EmpRuc, P01GP6_A1EmpCodigo
               }
               , new Object[] {
               P01GP7_A1EmpCodigo, P01GP7_A508EmpChaveParceiro, P01GP7_A1580EmpModComercial, P01GP7_n1580EmpModComercial, P01GP7_A169ProCodigo
               }
               , new Object[] {
               P01GP8_A1EmpCodigo, P01GP8_A2132EmpCasaPrincipal, P01GP8_A156EmpRuc, P01GP8_A508EmpChaveParceiro, P01GP8_A1580EmpModComercial, P01GP8_n1580EmpModComercial, P01GP8_A169ProCodigo
               }
               , new Object[] {
               P01GP9_A1EmpCodigo, P01GP9_A451EmpAmbiente, P01GP9_A156EmpRuc, P01GP9_A508EmpChaveParceiro, P01GP9_A1580EmpModComercial, P01GP9_n1580EmpModComercial, P01GP9_A169ProCodigo
               }
               , new Object[] {
               P01GP10_A1568ModComSequencial, P01GP10_A1571ModComSigla
               }
            }
         );
         // AV31Pgmname is the program name passed to plog004 on both the success and the failure
         // path.
         AV31Pgmname = "PNUC701";
         /* GeneXus formulas. */
         AV31Pgmname = "PNUC701";
      }

      private short AV8TipoDorraVia ;
      private short AV11Year ;
      private short AV13mes ;
      private short AV10Month ;
      private short A1392TCoMes ;
      private short A1391TCoAno ;
      private short A1394TCoCodDGISucursal ;
      private short AV16TCoCodDGISucursal ;
      private short AV29ErrorCode ;
      private short AV20EmpCodDGISucursal ;
      /// <summary>
      /// Scratch slot shared by the out calls to pnuc547 and pnuc389.
      /// </summary>
      private short GXt_int1 ;
      /// <summary>
      /// Set to 1 by S131 when cursor 6 returns a row; this decides whether cursor 7 is queried.
      /// </summary>
      private short AV35GXLvl133 ;
      private short A451EmpAmbiente ;
      private int AV37GXV1 ;
      private long A1390TCoSequencial ;
      private long AV14TCoSequencial ;
      /// <summary>
      /// Output of S121/S131 and input to S141: the company's model sequence, 0 when no company is
      /// found.
      /// </summary>
      private long AV22EmpModComercial ;
      private long AV19EmpCodigo ;
      private long A1EmpCodigo ;
      private long A1580EmpModComercial ;
      private long A169ProCodigo ;
      private long OV22EmpModComercial ;
      private long A1568ModComSequencial ;
      private string A1393TCoRUC ;
      private string A2221TCoModComercial ;
      private string AV15TCoRUC ;
      private string AV18TCoModComercial ;
      private string AV23ModComSigla ;
      private string AV31Pgmname ;
      private string GXt_char3 ;
      private string AV24ModeloComercial ;
      private string A156EmpRuc ;
      private string A1571ModComSigla ;
      private DateTime AV9DataHoje ;
      private DateTime GXt_dtime2 ;
      private DateTime AV12MesAnterior ;
      /// <summary>
      /// Set to false at the start of each subroutine and tested by the caller after every
      /// subroutine call.
      /// </summary>
      private bool returnInSub ;
      private bool n1392TCoMes ;
      private bool n1391TCoAno ;
      private bool n1393TCoRUC ;
      private bool n1394TCoCodDGISucursal ;
      private bool n2220TCoChaveParceiro ;
      /// <summary>
      /// Null indicator paired with A2221TCoModComercial, passed to cursor 2 together with the
      /// value.
      /// </summary>
      private bool n2221TCoModComercial ;
      private bool n1580EmpModComercial ;
      private string A2220TCoChaveParceiro ;
      private string AV17TCoChaveParceiro ;
      /// <summary>
      /// Output of S121/S131, compared in the main loop with the row's partner key; empty when no
      /// company is found.
      /// </summary>
      private string AV21EmpChaveParceiro ;
      private string AV28ErrorDsc ;
      private string AV27auxErrorDsc ;
      private string A508EmpChaveParceiro ;
      private string A2132EmpCasaPrincipal ;
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Runs the numbered cursors 0 to 8 against the Default store and fills the buffers bound to
      /// each index in initialize.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private short[] P01GP2_A1392TCoMes ;
      private bool[] P01GP2_n1392TCoMes ;
      private short[] P01GP2_A1391TCoAno ;
      private bool[] P01GP2_n1391TCoAno ;
      private long[] P01GP2_A1390TCoSequencial ;
      private string[] P01GP2_A1393TCoRUC ;
      private bool[] P01GP2_n1393TCoRUC ;
      private short[] P01GP2_A1394TCoCodDGISucursal ;
      private bool[] P01GP2_n1394TCoCodDGISucursal ;
      private string[] P01GP2_A2220TCoChaveParceiro ;
      private bool[] P01GP2_n2220TCoChaveParceiro ;
      private string[] P01GP2_A2221TCoModComercial ;
      private bool[] P01GP2_n2221TCoModComercial ;
      private long[] P01GP3_A1390TCoSequencial ;
      private string[] P01GP3_A2221TCoModComercial ;
      private bool[] P01GP3_n2221TCoModComercial ;
      private string[] P01GP6_A156EmpRuc ;
      private long[] P01GP6_A1EmpCodigo ;
      private long[] P01GP7_A1EmpCodigo ;
      private string[] P01GP7_A508EmpChaveParceiro ;
      private long[] P01GP7_A1580EmpModComercial ;
      private bool[] P01GP7_n1580EmpModComercial ;
      private long[] P01GP7_A169ProCodigo ;
      private long[] P01GP8_A1EmpCodigo ;
      private string[] P01GP8_A2132EmpCasaPrincipal ;
      private string[] P01GP8_A156EmpRuc ;
      private string[] P01GP8_A508EmpChaveParceiro ;
      private long[] P01GP8_A1580EmpModComercial ;
      private bool[] P01GP8_n1580EmpModComercial ;
      private long[] P01GP8_A169ProCodigo ;
      private long[] P01GP9_A1EmpCodigo ;
      private short[] P01GP9_A451EmpAmbiente ;
      private string[] P01GP9_A156EmpRuc ;
      private string[] P01GP9_A508EmpChaveParceiro ;
      private long[] P01GP9_A1580EmpModComercial ;
      private bool[] P01GP9_n1580EmpModComercial ;
      private long[] P01GP9_A169ProCodigo ;
      /// <summary>
      /// Filled by S151 and only read by S141, so its contents stay fixed for the whole pass.
      /// </summary>
      private GXBaseCollection<SdtSDTModComerciais_SDTModComerciaisItem> AV25SDTModComerciais ;
      private SdtSDTModComerciais_SDTModComerciaisItem AV26IteModCom ;
      private long[] P01GP10_A1568ModComSequencial ;
      private string[] P01GP10_A1571ModComSigla ;
   }

}
