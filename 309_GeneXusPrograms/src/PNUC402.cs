/*
 * Records one filter row in table TNUC039 for a year, month, RUC, DGI branch code, origin, type
 * and action, adding the partner key and commercial-model abbreviation of a matching TNUC004
 * company. It first reads the log switch. For origins other than "E" it uses the first production
 * row for the RUC and prefers the main-house row; for "E" it scans the RUC's rows for one whose
 * computed branch matches. LASTCOD then inserts under a new sequence number. Routines share
 * results through instance fields, and pnuc402__default defines the six indexed cursors.
 */
using System;
using System.Runtime.Remoting;
using System.Web;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Migration;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Storage;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Runs as a GeneXus procedure: callers set the seven filter values through execute or
   /// executeSubmit, and every exit from ExecutePrivate, including early returns after a
   /// subroutine, ends in cleanup.
   /// </summary>
   public class pnuc402 : GXProcedure {
      /// <summary>
      /// Standalone entry: builds its own context and loads the data stores, and marks itself main
      /// so cleanup also closes the connections.
      /// </summary>
      public pnuc402( )
      {
         context = (IGxContext)( new GxContext( )) ;
         DataStoreUtil.LoadDataStores( context) ;
         dsLogs = this.context.GetDataStore("Logs");
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Used when another program calls in: it shares the caller's context, and because IsMain is
      /// false cleanup leaves the connections open for the caller.
      /// </summary>
      public pnuc402( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Copies the parameters into the AV fields the subroutines read; initialize has to run
      /// before ExecutePrivate because it allocates the cursor buffers and creates pr_default.
      /// </summary>
      public void execute( short aP0_FilTCoAno ,
                           short aP1_FilTCoMes ,
                           string aP2_FilTCoRUC ,
                           short aP3_FilTCoCodDGISucursal ,
                           string aP4_FilTCoOrigem ,
                           short aP5_FilTCoTipo ,
                           short aP6_FilTCoAcao )
      {
         this.AV9FilTCoAno = aP0_FilTCoAno;
         this.AV10FilTCoMes = aP1_FilTCoMes;
         this.AV13FilTCoRUC = aP2_FilTCoRUC;
         this.AV14FilTCoCodDGISucursal = aP3_FilTCoCodDGISucursal;
         this.AV11FilTCoOrigem = aP4_FilTCoOrigem;
         this.AV12FilTCoTipo = aP5_FilTCoTipo;
         this.AV15FilTCoAcao = aP6_FilTCoAcao;
         initialize();
         ExecutePrivate();
      }

      /// <summary>
      /// Stores the same seven fields as execute but hands over to the base class's SubmitImpl
      /// instead of calling initialize and ExecutePrivate itself.
      /// </summary>
      public void executeSubmit( short aP0_FilTCoAno ,
                                 short aP1_FilTCoMes ,
                                 string aP2_FilTCoRUC ,
                                 short aP3_FilTCoCodDGISucursal ,
                                 string aP4_FilTCoOrigem ,
                                 short aP5_FilTCoTipo ,
                                 short aP6_FilTCoAcao )
      {
         this.AV9FilTCoAno = aP0_FilTCoAno;
         this.AV10FilTCoMes = aP1_FilTCoMes;
         this.AV13FilTCoRUC = aP2_FilTCoRUC;
         this.AV14FilTCoCodDGISucursal = aP3_FilTCoCodDGISucursal;
         this.AV11FilTCoOrigem = aP4_FilTCoOrigem;
         this.AV12FilTCoTipo = aP5_FilTCoTipo;
         this.AV15FilTCoAcao = aP6_FilTCoAcao;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         /* GeneXus formulas. */
         /* Execute user subroutine: 'S161' */
         S161 ();
         // CHECKLOG must run first, because AV31ParLOgHabilitado, which decides whether every
         // later ENVIACAENVIALOG call writes anything, is only set there. Each subroutine clears
         // returnInSub on entry, so true here means it asked the whole procedure to stop.
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         // Any origin other than "E", an empty one included, takes the RUC-only lookup; "E" goes
         // to EMITIDOS, which also matches the DGI branch code.
         if ( StringUtil.StrCmp(AV11FilTCoOrigem, "E") != 0 )
         {
            // AV34GXLvl5 stays 0 unless the main-house query yields a row, and a 0 afterwards
            // triggers the fallback query.
            AV34GXLvl5 = 0;
            /* Using cursor P00Z62 */
            pr_default.execute(0, new Object[] {AV13FilTCoRUC});
            // The loop ends on status 101, which the code treats as no more rows; because of the
            // unconditional break at the bottom only the first row in the cursor's ORDER BY order
            // is ever used.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1EmpCodigo = P00Z62_A1EmpCodigo[0];
               A2132EmpCasaPrincipal = P00Z62_A2132EmpCasaPrincipal[0];
               A451EmpAmbiente = P00Z62_A451EmpAmbiente[0];
               A156EmpRuc = P00Z62_A156EmpRuc[0];
               A508EmpChaveParceiro = P00Z62_A508EmpChaveParceiro[0];
               A1580EmpModComercial = P00Z62_A1580EmpModComercial[0];
               n1580EmpModComercial = P00Z62_n1580EmpModComercial[0];
               A169ProCodigo = P00Z62_A169ProCodigo[0];
               A2132EmpCasaPrincipal = P00Z62_A2132EmpCasaPrincipal[0];
               A156EmpRuc = P00Z62_A156EmpRuc[0];
               OV18EmpModComercial = AV18EmpModComercial;
               AV34GXLvl5 = 1;
               // This row's partner key and commercial-model code become the values LASTCOD
               // inserts; GETMODCOMERCIAL turns the code in AV18EmpModComercial into the
               // abbreviation held in AV17FilTCoModComercial.
               AV16FilTCoChaveParceiro = A508EmpChaveParceiro;
               AV18EmpModComercial = A1580EmpModComercial;
               /* Execute user subroutine: 'GETMODCOMERCIAL' */
               S155 ();
               if ( returnInSub )
               {
                  pr_default.close(0);
                  cleanup();
                  return;
               }
               // Error code 0 with a description that echoes the query conditions and the chosen
               // values, so the log shows which lookup matched. The company code sent with it is
               // whatever AV21EmpCodigo holds, and only EMITIDOS assigns that field.
               AV32ErroCode = 0;
               AV33ErrorDesc = " ;RUC- " + AV13FilTCoRUC + " ;&FilTCoOrigem <> OrigemComprovante.Emitidos - \twhere EmpRuc = &FilTCoRUC  where EmpAmbiente = AmbienteLicenca.Producao  where EmpCasaPrincipal = SimNao.Sim; EmpChaveParceiro - " + A508EmpChaveParceiro + " ; EmpModComercial - " + StringUtil.Str( (decimal)(A1580EmpModComercial), 10, 0);
               /* Execute user subroutine: 'ENVIACAENVIALOG' */
               S121 ();
               if ( returnInSub )
               {
                  pr_default.close(0);
                  cleanup();
                  return;
               }
               if (true) break;
            }
            pr_default.close(0);
            // Fallback when no main-house row exists: the same lookup without the EmpCasaPrincipal
            // condition, again taking only the first row.
            if ( AV34GXLvl5 == 0 )
            {
               /* Using cursor P00Z63 */
               pr_default.execute(1, new Object[] {AV13FilTCoRUC});
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A1EmpCodigo = P00Z63_A1EmpCodigo[0];
                  A451EmpAmbiente = P00Z63_A451EmpAmbiente[0];
                  A156EmpRuc = P00Z63_A156EmpRuc[0];
                  A508EmpChaveParceiro = P00Z63_A508EmpChaveParceiro[0];
                  A1580EmpModComercial = P00Z63_A1580EmpModComercial[0];
                  n1580EmpModComercial = P00Z63_n1580EmpModComercial[0];
                  A169ProCodigo = P00Z63_A169ProCodigo[0];
                  A156EmpRuc = P00Z63_A156EmpRuc[0];
                  OV18EmpModComercial = AV18EmpModComercial;
                  AV16FilTCoChaveParceiro = A508EmpChaveParceiro;
                  AV18EmpModComercial = A1580EmpModComercial;
                  /* Execute user subroutine: 'GETMODCOMERCIAL' */
                  S155 ();
                  if ( returnInSub )
                  {
                     pr_default.close(1);
                     cleanup();
                     return;
                  }
                  // The description differs from the first query's only by leaving out the
                  // main-house condition.
                  AV32ErroCode = 0;
                  AV33ErrorDesc = " ;RUC- " + AV13FilTCoRUC + " ;&FilTCoOrigem <> OrigemComprovante.Emitidos - \twhere EmpRuc = &FilTCoRUC  where EmpAmbiente = AmbienteLicenca.Producao ; EmpChaveParceiro - " + A508EmpChaveParceiro + " ; EmpModComercial - " + StringUtil.Str( (decimal)(A1580EmpModComercial), 10, 0);
                  /* Execute user subroutine: 'ENVIACAENVIALOG' */
                  S121 ();
                  if ( returnInSub )
                  {
                     pr_default.close(1);
                     cleanup();
                     return;
                  }
                  if (true) break;
               }
               pr_default.close(1);
            }
         }
         else
         {
            /* Execute user subroutine: 'EMITIDOS' */
            S131 ();
            // When no row's computed branch matches, EMITIDOS leaves AV16 and AV17 untouched, so
            // LASTCOD inserts the empty strings initialize put there.
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         /* Execute user subroutine: 'LASTCOD' */
         S111 ();
         // LASTCOD runs on both paths whether or not a company row was found, so a row is inserted
         // even when no partner key or abbreviation was resolved.
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         // Normal end; cleanup commits the insert.
         cleanup();
      }

      /// <summary>
      /// Draws the next TNUC039 sequence from pnuc019, copies every input plus the resolved partner
      /// key and abbreviation into the A-fields bound to the insert cursor, and writes the row.
      /// </summary>
      protected void S111( )
      {
         /* 'LASTCOD' Routine */
         returnInSub = false;
         // GXt_int1 carries the value through the out parameter, so pnuc019 must assign it;
         // whatever AV8FilTCoSequencial held before is replaced.
         GXt_int1 = AV8FilTCoSequencial;
         new pnuc019(context ).execute(  "TNUC039", out  GXt_int1) ;
         AV8FilTCoSequencial = GXt_int1;
         A1697FilTCoSequencial = AV8FilTCoSequencial;
         A1698FilTCoAno = AV9FilTCoAno;
         A1699FilTCoMes = AV10FilTCoMes;
         A1700FilTCoRUC = AV13FilTCoRUC;
         A1701FilTCoCodDGISucursal = AV14FilTCoCodDGISucursal;
         A1702FilTCoOrigem = AV11FilTCoOrigem;
         A1703FilTCoTipo = AV12FilTCoTipo;
         A1704FilTCoAcao = AV15FilTCoAcao;
         A2216FilTCoChaveParceiro = AV16FilTCoChaveParceiro;
         // The null flags are cleared so the nullable partner-key and abbreviation columns are
         // given these strings, even empty ones, rather than being marked null.
         n2216FilTCoChaveParceiro = false;
         A2217FilTcoModComercial = AV17FilTCoModComercial;
         n2217FilTcoModComercial = false;
         /* Using cursor P00Z64 */
         pr_default.execute(2, new Object[] {A1697FilTCoSequencial, A1698FilTCoAno, A1699FilTCoMes, A1700FilTCoRUC, A1701FilTCoCodDGISucursal, A1702FilTCoOrigem, A1703FilTCoTipo, A1704FilTCoAcao, n2216FilTCoChaveParceiro, A2216FilTCoChaveParceiro, n2217FilTcoModComercial, A2217FilTcoModComercial});
         pr_default.close(2);
         // Flags TNUC039 as updated for the provider's smart cache so cached reads of that table
         // are not reused.
         pr_default.SmartCacheProvider.SetUpdated("TNUC039");
         // Status 1 is treated as a failed insert with the GXM_noupdate message; LASTCOD then
         // calls itself to draw another sequence value and insert again. When the nested call
         // returns, this level also goes on to its own log call, so each attempt level writes a
         // "Novo Registro" entry.
         if ( (pr_default.getStatus(2) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            /* Execute user subroutine: 'LASTCOD' */
            S111 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
         else
         {
            // Clearing Gx_err and Gx_emsg after a successful insert keeps an error from an earlier
            // attempt from remaining set.
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         AV32ErroCode = 0;
         AV33ErrorDesc = " ;RUC- " + AV13FilTCoRUC + " Novo Registro ";
         /* Execute user subroutine: 'ENVIACAENVIALOG' */
         S121 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Scans every TNUC004 row for the RUC, whatever its environment or main-house flag, and
      /// works out the DGI branch each company has today; the first row whose branch equals
      /// AV14FilTCoCodDGISucursal supplies the partner key and commercial model.
      /// </summary>
      protected void S131( )
      {
         /* 'EMITIDOS' Routine */
         returnInSub = false;
         /* Using cursor P00Z65 */
         pr_default.execute(3, new Object[] {AV13FilTCoRUC});
         // Unlike the other select loops, this one advances with readNext, so rows are examined
         // until a match breaks out or status 101 ends the scan.
         while ( (pr_default.getStatus(3) != 101) )
         {
            A156EmpRuc = P00Z65_A156EmpRuc[0];
            A1EmpCodigo = P00Z65_A1EmpCodigo[0];
            A508EmpChaveParceiro = P00Z65_A508EmpChaveParceiro[0];
            A1580EmpModComercial = P00Z65_A1580EmpModComercial[0];
            n1580EmpModComercial = P00Z65_n1580EmpModComercial[0];
            A169ProCodigo = P00Z65_A169ProCodigo[0];
            A156EmpRuc = P00Z65_A156EmpRuc[0];
            OV18EmpModComercial = AV18EmpModComercial;
            // CALCULOEMP reads the company code from AV21EmpCodigo, so it must be set before the
            // call; it stays set afterwards and is the company code later passed to the log.
            AV21EmpCodigo = A1EmpCodigo;
            /* Execute user subroutine: 'CALCULOEMP' */
            S145 ();
            if ( returnInSub )
            {
               pr_default.close(3);
               returnInSub = true;
               if (true) return;
            }
            // Example: asked for branch 3, a row whose computed branch is 1 is skipped and the
            // next row is read, while one computing 3 is taken and the scan stops.
            if ( AV20auxFilTCoCodDGISucursal == AV14FilTCoCodDGISucursal )
            {
               AV16FilTCoChaveParceiro = A508EmpChaveParceiro;
               AV18EmpModComercial = A1580EmpModComercial;
               /* Execute user subroutine: 'GETMODCOMERCIAL' */
               S155 ();
               if ( returnInSub )
               {
                  pr_default.close(3);
                  returnInSub = true;
                  if (true) return;
               }
               if (true) break;
            }
            pr_default.readNext(3);
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Looks up the TNUC050 row whose sequence equals AV18EmpModComercial and copies its
      /// abbreviation into AV17FilTCoModComercial for the insert.
      /// </summary>
      protected void S155( )
      {
         /* 'GETMODCOMERCIAL' Routine */
         returnInSub = false;
         /* Using cursor P00Z66 */
         pr_default.execute(4, new Object[] {AV18EmpModComercial});
         while ( (pr_default.getStatus(4) != 101) )
         {
            A1568ModComSequencial = P00Z66_A1568ModComSequencial[0];
            A1571ModComSigla = P00Z66_A1571ModComSigla[0];
            AV19ModComSigla = A1571ModComSigla;
            if (true) break;
         }
         pr_default.close(4);
         // AV19ModComSigla is not cleared first, so when no TNUC050 row matches, AV17 receives
         // whatever AV19 already held, empty on a fresh run.
         AV17FilTCoModComercial = AV19ModComSigla;
      }

      /// <summary>
      /// Gets today's date from pnuc140 and asks pnuc389 which DGI branch code company
      /// AV21EmpCodigo has on that date, leaving the answer in AV20auxFilTCoCodDGISucursal.
      /// </summary>
      protected void S145( )
      {
         /* 'CALCULOEMP' Routine */
         returnInSub = false;
         // The value seeded into GXt_dtime2 is replaced by the out parameter; ResetTime on the
         // result keeps only the date part.
         GXt_dtime2 = (DateTime)(DateTimeUtil.ResetTime( AV22HojeDate ));
         new pnuc140(context ).execute( out  GXt_dtime2) ;
         AV22HojeDate = DateTimeUtil.ResetTime(GXt_dtime2);
         GXt_int3 = AV20auxFilTCoCodDGISucursal;
         new pnuc389(context ).execute(  AV21EmpCodigo,  AV22HojeDate, out  GXt_int3) ;
         AV20auxFilTCoCodDGISucursal = GXt_int3;
      }

      /// <summary>
      /// Reads the first TNUC002 row by ParCodigo and keeps its ParLogHabilitado value; if the
      /// table is empty the field keeps its previous value, zero on a new instance, and logging
      /// stays off.
      /// </summary>
      protected void S161( )
      {
         /* 'CHECKLOG' Routine */
         returnInSub = false;
         /* Using cursor P00Z67 */
         pr_default.execute(5);
         while ( (pr_default.getStatus(5) != 101) )
         {
            A2268ParLogHabilitado = P00Z67_A2268ParLogHabilitado[0];
            n2268ParLogHabilitado = P00Z67_n2268ParLogHabilitado[0];
            A224ParCodigo = P00Z67_A224ParCodigo[0];
            AV31ParLOgHabilitado = A2268ParLogHabilitado;
            if (true) break;
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Writes one entry through plog001 only when the log switch equals 1, with fixed origin and
      /// CAE code values, the current AV32ErroCode and AV33ErrorDesc, and the program name; callers
      /// must fill the code and description first.
      /// </summary>
      protected void S121( )
      {
         /* 'ENVIACAENVIALOG' Routine */
         returnInSub = false;
         if ( AV31ParLOgHabilitado == 1 )
         {
            AV23TipoLog = 1;
            AV24LogOrigem = 29;
            AV29LogCAECodigo = 999999;
            new plog001(context ).execute(  AV21EmpCodigo,  "",  0,  0,  "",  0,  AV29LogCAECodigo,  AV24LogOrigem,  (short)(AV32ErroCode),  AV33ErrorDesc,  AV39Pgmname,  AV23TipoLog) ;
         }
         // TipoLog returns to 0 whether or not an entry was written.
         AV23TipoLog = 0;
      }

      /// <summary>
      /// Commits pending changes under this program's name, closes the cursors, closes connections
      /// only when running standalone, and exits; every return path in ExecutePrivate comes through
      /// here.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("pnuc402",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      /// <summary>
      /// Allocates the one-element arrays the cursors fill for each fetched row and registers them
      /// with pr_default. Array order inside each inner Object[] must match the buf indexes
      /// getResults writes, and the outer order must match the cursor numbers passed to execute.
      /// </summary>
      public override void initialize( )
      {
         P00Z62_A1EmpCodigo = new long[1] ;
         P00Z62_A2132EmpCasaPrincipal = new string[] {""} ;
         P00Z62_A451EmpAmbiente = new short[1] ;
         P00Z62_A156EmpRuc = new string[] {""} ;
         P00Z62_A508EmpChaveParceiro = new string[] {""} ;
         P00Z62_A1580EmpModComercial = new long[1] ;
         P00Z62_n1580EmpModComercial = new bool[] {false} ;
         P00Z62_A169ProCodigo = new long[1] ;
         A2132EmpCasaPrincipal = "";
         A156EmpRuc = "";
         A508EmpChaveParceiro = "";
         AV18EmpModComercial = 0;
         AV16FilTCoChaveParceiro = "";
         AV33ErrorDesc = "";
         P00Z63_A1EmpCodigo = new long[1] ;
         P00Z63_A451EmpAmbiente = new short[1] ;
         P00Z63_A156EmpRuc = new string[] {""} ;
         P00Z63_A508EmpChaveParceiro = new string[] {""} ;
         P00Z63_A1580EmpModComercial = new long[1] ;
         P00Z63_n1580EmpModComercial = new bool[] {false} ;
         P00Z63_A169ProCodigo = new long[1] ;
         A1700FilTCoRUC = "";
         A1702FilTCoOrigem = "";
         A2216FilTCoChaveParceiro = "";
         A2217FilTcoModComercial = "";
         AV17FilTCoModComercial = "";
         Gx_emsg = "";
         P00Z65_A156EmpRuc = new string[] {""} ;
         P00Z65_A1EmpCodigo = new long[1] ;
         P00Z65_A508EmpChaveParceiro = new string[] {""} ;
         P00Z65_A1580EmpModComercial = new long[1] ;
         P00Z65_n1580EmpModComercial = new bool[] {false} ;
         P00Z65_A169ProCodigo = new long[1] ;
         P00Z66_A1568ModComSequencial = new long[1] ;
         P00Z66_A1571ModComSigla = new string[] {""} ;
         A1571ModComSigla = "";
         AV19ModComSigla = "";
         AV22HojeDate = (DateTime)(DateTime.MinValue);
         GXt_dtime2 = (DateTime)(DateTime.MinValue);
         P00Z67_A2268ParLogHabilitado = new short[1] ;
         P00Z67_n2268ParLogHabilitado = new bool[] {false} ;
         P00Z67_A224ParCodigo = new long[1] ;
         AV39Pgmname = "";
         // The third entry is empty because cursor 2 is the insert and returns no columns.
         pr_default = new DataStoreProvider(context, new pnuc402__default(),
            new Object[][] {
                new Object[] {
               P00Z62_A1EmpCodigo, P00Z62_A2132EmpCasaPrincipal, P00Z62_A451EmpAmbiente, P00Z62_A156EmpRuc, P00Z62_A508EmpChaveParceiro, P00Z62_A1580EmpModComercial, P00Z62_n1580EmpModComercial, P00Z62_A169ProCodigo
               }
               , new Object[] {
               P00Z63_A1EmpCodigo, P00Z63_A451EmpAmbiente, P00Z63_A156EmpRuc, P00Z63_A508EmpChaveParceiro, P00Z63_A1580EmpModComercial, P00Z63_n1580EmpModComercial, P00Z63_A169ProCodigo
               }
               , new Object[] {
               }
               , new Object[] {
               P00Z65_A156EmpRuc, P00Z65_A1EmpCodigo, P00Z65_A508EmpChaveParceiro, P00Z65_A1580EmpModComercial, P00Z65_n1580EmpModComercial, P00Z65_A169ProCodigo
               }
               , new Object[] {
               P00Z66_A1568ModComSequencial, P00Z66_A1571ModComSigla
               }
               , new Object[] {
               P00Z67_A2268ParLogHabilitado, P00Z67_n2268ParLogHabilitado, P00Z67_A224ParCodigo
               }
            }
         );
         // This name is what S121 passes to plog001 as the source of each log entry.
         AV39Pgmname = "PNUC402";
         /* GeneXus formulas. */
         AV39Pgmname = "PNUC402";
      }

      private short AV9FilTCoAno ;
      private short AV10FilTCoMes ;
      private short AV14FilTCoCodDGISucursal ;
      private short AV12FilTCoTipo ;
      private short AV15FilTCoAcao ;
      /// <summary>
      /// Found flag for the main-house query: 1 once a row was read, otherwise 0.
      /// </summary>
      private short AV34GXLvl5 ;
      private short A451EmpAmbiente ;
      private short A1698FilTCoAno ;
      private short A1699FilTCoMes ;
      private short A1701FilTCoCodDGISucursal ;
      private short A1703FilTCoTipo ;
      private short A1704FilTCoAcao ;
      /// <summary>
      /// Branch code CALCULOEMP computes for the current company, compared with the requested
      /// AV14FilTCoCodDGISucursal.
      /// </summary>
      private short AV20auxFilTCoCodDGISucursal ;
      private short GXt_int3 ;
      private short A2268ParLogHabilitado ;
      /// <summary>
      /// Log switch read from TNUC002; only the value 1 enables logging.
      /// </summary>
      private short AV31ParLOgHabilitado ;
      private short AV23TipoLog ;
      private short AV24LogOrigem ;
      private short AV30LogTipo ;
      private int GX_INS216 ;
      private long A1EmpCodigo ;
      private long A1580EmpModComercial ;
      private long A169ProCodigo ;
      private long OV18EmpModComercial ;
      private long AV18EmpModComercial ;
      private long AV32ErroCode ;
      private long AV8FilTCoSequencial ;
      private long GXt_int1 ;
      private long A1697FilTCoSequencial ;
      private long AV21EmpCodigo ;
      private long A1568ModComSequencial ;
      private long A224ParCodigo ;
      private long AV29LogCAECodigo ;
      private string AV13FilTCoRUC ;
      private string A156EmpRuc ;
      private string A1700FilTCoRUC ;
      private string A2217FilTcoModComercial ;
      private string AV17FilTCoModComercial ;
      private string Gx_emsg ;
      private string A1571ModComSigla ;
      private string AV19ModComSigla ;
      private string AV39Pgmname ;
      private DateTime GXt_dtime2 ;
      private DateTime AV22HojeDate ;
      /// <summary>
      /// Set by a subroutine to ask its caller to stop; every call site checks it right after the
      /// call.
      /// </summary>
      private bool returnInSub ;
      private bool n1580EmpModComercial ;
      private bool n2216FilTCoChaveParceiro ;
      private bool n2217FilTcoModComercial ;
      private bool n2268ParLogHabilitado ;
      private string AV11FilTCoOrigem ;
      private string A2132EmpCasaPrincipal ;
      private string A508EmpChaveParceiro ;
      private string AV16FilTCoChaveParceiro ;
      private string AV33ErrorDesc ;
      private string A1702FilTCoOrigem ;
      private string A2216FilTCoChaveParceiro ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Runs the pnuc402__default cursors by index 0 to 5.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Single-row buffers that getResults fills on each fetch; the part after the cursor prefix
      /// names the column each one receives.
      /// </summary>
      private long[] P00Z62_A1EmpCodigo ;
      private string[] P00Z62_A2132EmpCasaPrincipal ;
      private short[] P00Z62_A451EmpAmbiente ;
      private string[] P00Z62_A156EmpRuc ;
      private string[] P00Z62_A508EmpChaveParceiro ;
      private long[] P00Z62_A1580EmpModComercial ;
      private bool[] P00Z62_n1580EmpModComercial ;
      private long[] P00Z62_A169ProCodigo ;
      private long[] P00Z63_A1EmpCodigo ;
      private short[] P00Z63_A451EmpAmbiente ;
      private string[] P00Z63_A156EmpRuc ;
      private string[] P00Z63_A508EmpChaveParceiro ;
      private long[] P00Z63_A1580EmpModComercial ;
      private bool[] P00Z63_n1580EmpModComercial ;
      private long[] P00Z63_A169ProCodigo ;
      private string[] P00Z65_A156EmpRuc ;
      private long[] P00Z65_A1EmpCodigo ;
      private string[] P00Z65_A508EmpChaveParceiro ;
      private long[] P00Z65_A1580EmpModComercial ;
      private bool[] P00Z65_n1580EmpModComercial ;
      private long[] P00Z65_A169ProCodigo ;
      private long[] P00Z66_A1568ModComSequencial ;
      private string[] P00Z66_A1571ModComSigla ;
      private short[] P00Z67_A2268ParLogHabilitado ;
      private bool[] P00Z67_n2268ParLogHabilitado ;
      private long[] P00Z67_A224ParCodigo ;
   }

   /// <summary>
   /// Supplies the SQL text, parameter types and column mapping for the cursors pr_default runs.
   /// </summary>
   public class pnuc402__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// This order fixes the numbers used with pr_default: 0 and 1 are the company lookups, 2 the
      /// TNUC039 insert, 3 the EMITIDOS scan, 4 the commercial-model lookup and 5 the log-switch
      /// read.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
       };
    }

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // def is static, so it is built once on first use and then shared by every instance.
       if ( def == null )
       {
          Object[] prmP00Z62;
          // RUC parameters are 14-character NChar, the same width getResults uses when reading
          // EmpRuc.
          prmP00Z62 = new Object[] {
          new ParDef("@AV13FilTCoRUC",GXType.NChar,14,0)
          };
          Object[] prmP00Z63;
          prmP00Z63 = new Object[] {
          new ParDef("@AV13FilTCoRUC",GXType.NChar,14,0)
          };
          // Ten insert parameters, with partner key and abbreviation nullable; LASTCOD passes them
          // in this order, each nullable value preceded by its null flag.
          Object[] prmP00Z64;
          prmP00Z64 = new Object[] {
          new ParDef("@FilTCoSequencial",GXType.Int64,10,0) ,
          new ParDef("@FilTCoAno",GXType.Int16,4,0) ,
          new ParDef("@FilTCoMes",GXType.Int16,4,0) ,
          new ParDef("@FilTCoRUC",GXType.NChar,14,0) ,
          new ParDef("@FilTCoCodDGISucursal",GXType.Int16,4,0) ,
          new ParDef("@FilTCoOrigem",GXType.NChar,1,0) ,
          new ParDef("@FilTCoTipo",GXType.Int16,4,0) ,
          new ParDef("@FilTCoAcao",GXType.Int16,4,0) ,
          new ParDef("@FilTCoChaveParceiro",GXType.NChar,36,0){Nullable=true} ,
          new ParDef("@FilTCoModComercial",GXType.NVarChar,80,0){Nullable=true}
          };
          Object[] prmP00Z65;
          prmP00Z65 = new Object[] {
          new ParDef("@AV13FilTCoRUC",GXType.NChar,14,0)
          };
          Object[] prmP00Z66;
          prmP00Z66 = new Object[] {
          new ParDef("@AV18EmpModComercial",GXType.Int64,10,0)
          };
          Object[] prmP00Z67;
          prmP00Z67 = new Object[] {
          };
          // All selects read WITH (NOLOCK), so they do not wait on locks held by other
          // transactions and may see rows not yet committed.
          def= new CursorDef[] {
              new CursorDef("P00Z62", "SELECT T1.[EmpCodigo], T1.[EmpCasaPrincipal], T1.[EmpAmbiente], T1.[EmpRuc], T1.[EmpChaveParceiro], T1.[EmpModComercial], T1.[ProCodigo] FROM [TNUC004] T1 WITH (NOLOCK) WHERE (T1.[EmpAmbiente] = 1) AND (T1.[EmpCasaPrincipal] = 1) AND (T1.[EmpRuc] = @AV13FilTCoRUC) ORDER BY T1.[EmpRuc] DESC, T1.[EmpAmbiente] DESC, T1.[EmpCasaPrincipal] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this, prmP00Z62,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00Z63", "SELECT T1.[EmpCodigo], T1.[EmpAmbiente], T1.[EmpRuc], T1.[EmpChaveParceiro], T1.[EmpModComercial], T1.[ProCodigo] FROM [TNUC004] T1 WITH (NOLOCK) WHERE (T1.[EmpAmbiente] = 1) AND (T1.[EmpRuc] = @AV13FilTCoRUC) ORDER BY T1.[EmpRuc] DESC, T1.[EmpAmbiente] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this, prmP00Z63,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00Z64", "INSERT INTO [TNUC039]([FilTCoSequencial], [FilTCoAno], [FilTCoMes], [FilTCoRUC], [FilTCoCodDGISucursal], [FilTCoOrigem], [FilTCoTipo], [FilTCoAcao], [FilTCoChaveParceiro], [FilTcoModComercial]) VALUES(@FilTCoSequencial, @FilTCoAno, @FilTCoMes, @FilTCoRUC, @FilTCoCodDGISucursal, @FilTCoOrigem, @FilTCoTipo, @FilTCoAcao, @FilTCoChaveParceiro, @FilTCoModComercial)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00Z64)
             ,new CursorDef("P00Z65", "SELECT T1.[EmpRuc], T1.[EmpCodigo], T1.[EmpChaveParceiro], T1.[EmpModComercial], T1.[ProCodigo] FROM [TNUC004] T1 WITH (NOLOCK) WHERE T1.[EmpRuc] = @AV13FilTCoRUC ORDER BY T1.[EmpRuc] DESC ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this, prmP00Z65,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00Z66", "SELECT [ModComSequencial], [ModComSigla] FROM [TNUC050] WITH (NOLOCK) WHERE [ModComSequencial] = @AV18EmpModComercial ORDER BY [ModComSequencial] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this, prmP00Z66,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00Z67", "SELECT [ParLogHabilitado], [ParCodigo] FROM [TNUC002] WITH (NOLOCK) ORDER BY [ParCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this, prmP00Z67,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    /// <summary>
    /// Copies the current row's columns, by 1-based position, into slot 0 of the buffers registered
    /// in initialize; cursor 2 has no case because the insert returns nothing.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // In each company cursor, the wasNull call right after the EmpModComercial read fills
             // the n-flag buffer that initialize paired with it.
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 14);
                ((string[]) buf[4])[0] = rslt.getString(5, 36);
                ((long[]) buf[5])[0] = rslt.getLong(6);
                ((bool[]) buf[6])[0] = rslt.wasNull(6);
                ((long[]) buf[7])[0] = rslt.getLong(7);
                return;
             case 1 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 14);
                ((string[]) buf[3])[0] = rslt.getString(4, 36);
                ((long[]) buf[4])[0] = rslt.getLong(5);
                ((bool[]) buf[5])[0] = rslt.wasNull(5);
                ((long[]) buf[6])[0] = rslt.getLong(6);
                return;
             // Cursor 3 selects EmpRuc first, so its buffer order differs from cursors 0 and 1.
             case 3 :
                ((string[]) buf[0])[0] = rslt.getString(1, 14);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 36);
                ((long[]) buf[3])[0] = rslt.getLong(4);
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                ((long[]) buf[5])[0] = rslt.getLong(5);
                return;
             case 4 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                return;
             // ParLogHabilitado's null state goes to its n-flag, which S161 copies but never
             // tests.
             case 5 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((long[]) buf[2])[0] = rslt.getLong(2);
                return;
       }
    }

 }

}
