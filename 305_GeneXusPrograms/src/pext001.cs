/*
 * Saves, replaces or deletes one provider declaration and its nested child rows, taking the data
 * from an SDTDeclaracionProvedores structure and the action from a mode string. Each entry point
 * copies the structure and mode into fields. ExecutePrivate then dispatches: "DLT" deletes the
 * header and all child tables, "INS" computes the next sequence, inserts the header and writes the
 * children, and any other mode updates the header counts, deletes the old child rows and writes
 * them again. The subroutines share state through instance fields: A-prefixed fields hold column
 * values for the next cursor call, and the AV counters number rows at each nesting level.
 * pext001__default holds the SQL and parameter layouts by cursor index, and ExecutePrivate ends
 * every path in cleanup, which commits.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Procedure class whose S-numbered subroutines share all working state through fields. One
   /// instance therefore serves one call at a time, and initialize must run before any cursor is
   /// used.
   /// </summary>
   public class pext001 : GXProcedure {
      /// <summary>
      /// Standalone constructor: builds its own context and marks itself as main, so cleanup closes
      /// the connections it opened.
      /// </summary>
      public pext001( )
      {
         context = new GxContext(  );
         // Loads the data store definitions into the fresh context before the named stores are
         // looked up below.
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Constructor for use inside another procedure: it shares the caller's context, and IsMain
      /// false makes cleanup leave the caller's connections open.
      /// </summary>
      public pext001( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Synchronous entry point. The structure goes in and comes back by reference, in INS mode
      /// with Seq set to the new sequence. aP2_Exception is empty on success and holds the
      /// exception message on failure.
      /// </summary>
      public void execute( ref SdtSDTDeclaracionProvedores aP0_SDTDeclaracionProvedores ,
                           string aP1_Modo ,
                           out string aP2_Exception )
      {
         this.AV8SDTDeclaracionProvedores = aP0_SDTDeclaracionProvedores;
         this.AV15Modo = aP1_Modo;
         // Cleared first so that a run that raises nothing hands back an empty string rather than
         // a value from an earlier call on this instance.
         this.AV14Exception = "" ;
         // Must come before ExecutePrivate: it creates pr_default and the fetch buffers that every
         // subroutine uses.
         initialize();
         ExecutePrivate();
         // Copies the working structure back to the caller; the INS branch has written the new
         // sequence into its Seq member by this point.
         aP0_SDTDeclaracionProvedores=this.AV8SDTDeclaracionProvedores;
         aP2_Exception=this.AV14Exception;
      }

      /// <summary>
      /// Variant that returns the exception text instead of using an out parameter. The out slot is
      /// filled into the aP2_Exception field, which only serves as the discard target here.
      /// </summary>
      public string executeUdp( ref SdtSDTDeclaracionProvedores aP0_SDTDeclaracionProvedores ,
                                string aP1_Modo )
      {
         // Runs the full synchronous path; the return value is the same text execute placed in
         // AV14Exception.
         execute(ref aP0_SDTDeclaracionProvedores, aP1_Modo, out aP2_Exception);
         return AV14Exception ;
      }

      /// <summary>
      /// Same inputs and outputs as execute, but the run is handed to SubmitImpl from the base
      /// class instead of calling initialize and ExecutePrivate here.
      /// </summary>
      public void executeSubmit( ref SdtSDTDeclaracionProvedores aP0_SDTDeclaracionProvedores ,
                                 string aP1_Modo ,
                                 out string aP2_Exception )
      {
         this.AV8SDTDeclaracionProvedores = aP0_SDTDeclaracionProvedores;
         this.AV15Modo = aP1_Modo;
         this.AV14Exception = "" ;
         // The values copied back below are whatever the fields hold once SubmitImpl returns.
         SubmitImpl();
         aP0_SDTDeclaracionProvedores=this.AV8SDTDeclaracionProvedores;
         aP2_Exception=this.AV14Exception;
      }

      /// <summary>
      /// Dispatches on the mode with an exact, case-sensitive comparison. "DLT" deletes, "INS"
      /// inserts, and every other value, including an empty string, takes the replace path. All
      /// database work runs inside the try block, so a failure at any depth lands in the single
      /// catch.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         try
         {
            // Delete mode removes the header row as well as all five child tables for the key in
            // the structure.
            if ( StringUtil.StrCmp(AV15Modo, "DLT") == 0 )
            {
               // Tells BORRAR to include the Declaracion header in the deletes; the replace path
               // sets this flag false to keep the header.
               AV31isDelete = true;
               /* Execute user subroutine: 'BORRAR' */
               S191 ();
               // returnInSub is the subroutines' early-exit signal; when it is set, the run
               // commits through cleanup and stops at once.
               if (returnInSub) { cleanup(); return; }
            }
            else if ( StringUtil.StrCmp(AV15Modo, "INS") == 0 )
            {
               /* Execute user subroutine: 'PREPARAR' */
               S111 ();
               // PREPARAR picks the next sequence into AV9DecSec and inserts the header, so it
               // must run before GRABAR, whose child rows all use that sequence as part of their
               // key.
               if (returnInSub) { cleanup(); return; }
               /* Execute user subroutine: 'GRABAR' */
               S201 ();
               if (returnInSub) { cleanup(); return; }
               // Returns the new sequence to the caller through the structure, because the caller
               // only supplied ruc, year and month for a new declaration.
               AV8SDTDeclaracionProvedores.gxTpr_Seq = AV9DecSec;
            }
            else
            {
               /* Using cursor P01DV2 */
               pr_default.execute(0, new Object[] {AV8SDTDeclaracionProvedores.gxTpr_Ruc, AV8SDTDeclaracionProvedores.gxTpr_Ano, AV8SDTDeclaracionProvedores.gxTpr_Mes, AV8SDTDeclaracionProvedores.gxTpr_Seq});
               // P01DV2 selects the header by its full key and locks the row. The break at the end
               // makes this a read of the first row at most. If no header matches, the update is
               // skipped, but the child rows below are still deleted and rewritten.
               while ( (pr_default.getStatus(0) != 101) )
               {
                  // Copies the fetched columns out of the one-element buffers that getResults
                  // filled for cursor 0.
                  A2116DecSec = P01DV2_A2116DecSec[0] ;
                  A2115DecMes = P01DV2_A2115DecMes[0] ;
                  A2114DecAno = P01DV2_A2114DecAno[0] ;
                  A2113DecRuc = P01DV2_A2113DecRuc[0] ;
                  A2117DecCantSoft = P01DV2_A2117DecCantSoft[0] ;
                  A2180DecCantRUC = P01DV2_A2180DecCantRUC[0] ;
                  n2180DecCantRUC = P01DV2_n2180DecCantRUC[0] ;
                  A2181DecZonaInformada = P01DV2_A2181DecZonaInformada[0] ;
                  // The stored counts depend on the zone. With 3 soluciones and 5 clientes: zone 1
                  // stores 3 and 0, zone 2 stores 0 and 5, and zone 3 stores 3 and 5. This matches
                  // which lists GRABAR writes for each zone.
                  A2117DecCantSoft = (short)(AV8SDTDeclaracionProvedores.gxTpr_Deczonainformada==2 ? 0 : AV8SDTDeclaracionProvedores.gxTpr_Soluciones.Count);
                  A2180DecCantRUC = (int)(AV8SDTDeclaracionProvedores.gxTpr_Deczonainformada==1 ? 0 : AV8SDTDeclaracionProvedores.gxTpr_Clientes.Count);
                  // A false null flag makes DecCantRUC go to the database as a value rather than
                  // NULL.
                  n2180DecCantRUC = false ;
                  A2181DecZonaInformada = AV8SDTDeclaracionProvedores.gxTpr_Deczonainformada;
                  /* Using cursor P01DV3 */
                  pr_default.execute(1, new Object[] {A2117DecCantSoft, n2180DecCantRUC, A2180DecCantRUC, A2181DecZonaInformada, A2113DecRuc, A2114DecAno, A2115DecMes, A2116DecSec});
                  // Cursor 1 runs the UPDATE with the recomputed counts and zone, keyed by the
                  // values just read from the locked row.
                  pr_default.close(1);
                  // Marks the Declaracion table as changed in the smart cache so later cached
                  // reads do not return the old counts.
                  pr_default.SmartCacheProvider.SetUpdated("Declaracion");
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               // Closes the select cursor once the first-row read is done, whether or not a row
               // was found.
               pr_default.close(0);
               // Keeps the header row: BORRAR will only clear the five child tables, so GRABAR can
               // rewrite them under the same key.
               AV31isDelete = false;
               /* Execute user subroutine: 'BORRAR' */
               S191 ();
               if (returnInSub) { cleanup(); return; }
               // The child rows keep the caller's existing sequence. GRABAR and its subroutines
               // read AV9DecSec, not the structure, so it must be set before GRABAR runs.
               AV9DecSec = AV8SDTDeclaracionProvedores.gxTpr_Seq;
               /* Execute user subroutine: 'GRABAR' */
               S201 ();
               // After the old children are gone, GRABAR inserts the structure's current lists
               // from number 1 again at each level.
               if (returnInSub) { cleanup(); return; }
            }
         }
         catch ( Exception e )
         {
            // Any exception ends the save early and its message becomes the output. Rows written
            // before the failure are rolled back here, so the commit in cleanup does not keep them.
            context.RollbackDataStores("pext001",pr_default);
            AV14Exception = "";
            // The caller sees only the message text; the exception type and stack are not kept.
            AV14Exception = e.Message;
         }
         // Reached on success and after a caught exception. After a rollback the commit in cleanup
         // has nothing pending from this run.
         cleanup();
      }

      /// <summary>
      /// PREPARAR: gets the next declaration sequence from S121, fills the header columns from the
      /// structure and inserts the Declaracion row through cursor 3.
      /// </summary>
      protected void S111( )
      {
         /* 'PREPARAR' Routine */
         returnInSub = false;
         /* Execute user subroutine: 'PRIMERA.DECLARACION.DEL.AÑO' */
         S121 ();
         if (returnInSub) return;
         A2113DecRuc = AV8SDTDeclaracionProvedores.gxTpr_Ruc;
         A2114DecAno = AV8SDTDeclaracionProvedores.gxTpr_Ano;
         A2115DecMes = AV8SDTDeclaracionProvedores.gxTpr_Mes;
         A2116DecSec = AV9DecSec;
         // Both counts are the full list sizes here: a structure with 2 soluciones and 4 clientes
         // stores 2 and 4.
         A2117DecCantSoft = (short)(AV8SDTDeclaracionProvedores.gxTpr_Soluciones.Count);
         A2180DecCantRUC = (int)(AV8SDTDeclaracionProvedores.gxTpr_Clientes.Count);
         n2180DecCantRUC = false ;
         A2181DecZonaInformada = AV8SDTDeclaracionProvedores.gxTpr_Deczonainformada;
         // New headers written by this procedure always carry "N" in DecPrimeiraDeclaracion.
         A2185DecPrimeiraDeclaracion = "N";
         /* Using cursor P01DV5 */
         pr_default.execute(3, new Object[] {A2113DecRuc, A2114DecAno, A2115DecMes, A2116DecSec, A2117DecCantSoft, n2180DecCantRUC, A2180DecCantRUC, A2181DecZonaInformada, A2185DecPrimeiraDeclaracion});
         // Cursor 3 runs the insert defined as P01DV5; its parameter order matches the object
         // array above.
         pr_default.close(3);
         pr_default.SmartCacheProvider.SetUpdated("Declaracion");
         // A status of 1 after the insert is treated as a row that could not be written. The error
         // code and GXM_noupdate message are set, then PREPARAR runs again, so S121 reads the
         // highest sequence afresh and the insert is retried with the new number.
         if ( (pr_default.getStatus(3) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
            /* Execute user subroutine: 'PREPARAR' */
            S111 ();
            if (returnInSub) return;
         }
         else
         {
            // A successful insert clears any error code and message left by a retried attempt.
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }

      /// <summary>
      /// Finds the next declaration sequence for the structure's ruc, year and month. P01DV6 orders
      /// DecSec descending, so the first row holds the highest value. Existing sequences 1, 2 and 3
      /// give 4, and no rows give 1.
      /// </summary>
      protected void S121( )
      {
         /* 'PRIMERA.DECLARACION.DEL.AÑO' Routine */
         returnInSub = false;
         // Reset to 0 so that when the cursor returns nothing, the increment below yields 1.
         AV9DecSec = 0;
         /* Using cursor P01DV6 */
         pr_default.execute(4, new Object[] {AV8SDTDeclaracionProvedores.gxTpr_Ruc, AV8SDTDeclaracionProvedores.gxTpr_Ano, AV8SDTDeclaracionProvedores.gxTpr_Mes});
         // Runs at most once because of the break: only the highest sequence is needed.
         while ( (pr_default.getStatus(4) != 101) )
         {
            A2115DecMes = P01DV6_A2115DecMes[0] ;
            A2114DecAno = P01DV6_A2114DecAno[0] ;
            A2113DecRuc = P01DV6_A2113DecRuc[0] ;
            A2116DecSec = P01DV6_A2116DecSec[0] ;
            AV9DecSec = A2116DecSec;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(4);
         // The next free sequence is one past the highest found.
         AV9DecSec = (short)(AV9DecSec+1);
      }

      /// <summary>
      /// Finds the next client sequence inside the current declaration, using AV9DecSec as part of
      /// the key, so AV9DecSec must already be set. Because GRABAR.CLIENTES inserts each client
      /// before the next call, successive clients get 1, 2, 3 in a freshly cleared declaration.
      /// </summary>
      protected void S131( )
      {
         /* 'PRIMERA.DECLARACION.DEL.CLIENTE' Routine */
         returnInSub = false;
         // Starts at 0 so an empty DeclaracionClientes for this declaration gives the first client
         // number 1.
         AV25DecCliSec = 0;
         /* Using cursor P01DV7 */
         pr_default.execute(5, new Object[] {AV8SDTDeclaracionProvedores.gxTpr_Ruc, AV8SDTDeclaracionProvedores.gxTpr_Ano, AV8SDTDeclaracionProvedores.gxTpr_Mes, AV9DecSec});
         // P01DV7 orders DecCliSec descending, so the single row read is the highest client number
         // so far.
         while ( (pr_default.getStatus(5) != 101) )
         {
            A2116DecSec = P01DV7_A2116DecSec[0] ;
            A2115DecMes = P01DV7_A2115DecMes[0] ;
            A2114DecAno = P01DV7_A2114DecAno[0] ;
            A2113DecRuc = P01DV7_A2113DecRuc[0] ;
            A2161DecCliSec = P01DV7_A2161DecCliSec[0] ;
            AV25DecCliSec = A2161DecCliSec;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(5);
         // One past the highest existing client number, kept in AV25DecCliSec for S161, S171 and
         // S181 to use as part of the child keys.
         AV25DecCliSec = (int)(AV25DecCliSec+1);
      }

      /// <summary>
      /// GRABAR.SOLUCIONES: inserts the DeclaracionSoluciones row for the item in
      /// AV10itemSoluciones, then inserts each of its procesos. GRABAR must set that item and reset
      /// AV11DecSoftSec before the first call.
      /// </summary>
      protected void S141( )
      {
         /* 'GRABAR.SOLUCIONES' Routine */
         returnInSub = false;
         // Incremented before use, so after GRABAR's reset to 0 the first solution gets 1, the
         // second 2, and so on.
         AV11DecSoftSec = (short)(AV11DecSoftSec+1);
         A2113DecRuc = AV8SDTDeclaracionProvedores.gxTpr_Ruc;
         A2114DecAno = AV8SDTDeclaracionProvedores.gxTpr_Ano;
         A2115DecMes = AV8SDTDeclaracionProvedores.gxTpr_Mes;
         A2116DecSec = AV9DecSec;
         A2119DecSoftSec = AV11DecSoftSec;
         A2120DecSoftTipoRegistro = AV10itemSoluciones.gxTpr_Tiporegistro;
         A2121DecSoftNombre = AV10itemSoluciones.gxTpr_Decsoftnombre;
         A2122DecSoftModulo = AV10itemSoluciones.gxTpr_Decsoftmodulo;
         // Null flags are cleared so the optional module and date columns are always sent as
         // values.
         n2122DecSoftModulo = false ;
         A2123DecSoftCodPro = AV10itemSoluciones.gxTpr_Decsoftcodpro;
         A2124DecSoftTipo = AV10itemSoluciones.gxTpr_Solucion;
         A2125DecSoftFechaDesde = AV10itemSoluciones.gxTpr_Decsoftfechadesde;
         n2125DecSoftFechaDesde = false ;
         A2126DecSoftFechaHasta = AV10itemSoluciones.gxTpr_Decsoftfechahasta;
         n2126DecSoftFechaHasta = false ;
         /* Using cursor P01DV8 */
         pr_default.execute(6, new Object[] {A2113DecRuc, A2114DecAno, A2115DecMes, A2116DecSec, A2119DecSoftSec, A2120DecSoftTipoRegistro, A2121DecSoftNombre, n2122DecSoftModulo, A2122DecSoftModulo, A2123DecSoftCodPro, A2124DecSoftTipo, n2125DecSoftFechaDesde, A2125DecSoftFechaDesde, n2126DecSoftFechaHasta, A2126DecSoftFechaHasta});
         // Cursor 6 runs the P01DV8 insert; the object array follows prmP01DV8, with each null
         // flag placed just before its value.
         pr_default.close(6);
         pr_default.SmartCacheProvider.SetUpdated("DeclaracionSoluciones");
         // A status of 1 only records the error code and message; the run is not stopped and the
         // procesos below are still written.
         if ( (pr_default.getStatus(6) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         // Procesos are numbered per solution: a first solution with 2 procesos gives (1,1) and
         // (1,2), and a second with 1 proceso gives (2,1).
         AV13DecSoftProcSec = 0;
         // The collection is indexed from 1, so the loop runs from 1 up to and including Count; an
         // empty list skips it.
         AV35GXV1 = 1;
         while ( AV35GXV1 <= AV10itemSoluciones.gxTpr_Procesos.Count )
         {
            // The current item is held in a field because S151 reads it from there instead of
            // taking a parameter.
            AV12itemProcesso = ((SdtSDTDeclaracionProvedores_SolucionesItem_ProcesosItem)AV10itemSoluciones.gxTpr_Procesos.Item(AV35GXV1));
            /* Execute user subroutine: 'GRABAR.PROCESOS.SOLUCION' */
            S151 ();
            if (returnInSub) return;
            AV35GXV1 = (int)(AV35GXV1+1);
         }
      }

      /// <summary>
      /// GRABAR.PROCESOS.SOLUCION: inserts one DeclaracionSolucionesProcesos row keyed by the
      /// declaration key, the current solution number from AV11DecSoftSec and the process number.
      /// It depends on S141 having set AV12itemProcesso and reset AV13DecSoftProcSec.
      /// </summary>
      protected void S151( )
      {
         /* 'GRABAR.PROCESOS.SOLUCION' Routine */
         returnInSub = false;
         // Incremented before use, giving 1 for the first proceso of each solution after S141's
         // reset.
         AV13DecSoftProcSec = (short)(AV13DecSoftProcSec+1);
         A2113DecRuc = AV8SDTDeclaracionProvedores.gxTpr_Ruc;
         A2114DecAno = AV8SDTDeclaracionProvedores.gxTpr_Ano;
         A2115DecMes = AV8SDTDeclaracionProvedores.gxTpr_Mes;
         A2116DecSec = AV9DecSec;
         A2119DecSoftSec = AV11DecSoftSec;
         A2127DecSoftProcSec = AV13DecSoftProcSec;
         A2128DecSoftProcTipoRegistro = AV12itemProcesso.gxTpr_Tiporegistro;
         A2129DecSoftProcTipo = AV12itemProcesso.gxTpr_Declaraciontipoprocesos;
         A2130DecSoftProcFechaDesde = AV12itemProcesso.gxTpr_Decsoftprocfechadesde;
         // Both date null flags are cleared, so the dates are always sent as values.
         n2130DecSoftProcFechaDesde = false ;
         A2131DecSoftProcFechaHasta = AV12itemProcesso.gxTpr_Decsoftprocfechahasta;
         n2131DecSoftProcFechaHasta = false ;
         /* Using cursor P01DV9 */
         pr_default.execute(7, new Object[] {A2113DecRuc, A2114DecAno, A2115DecMes, A2116DecSec, A2119DecSoftSec, A2127DecSoftProcSec, A2128DecSoftProcTipoRegistro, A2129DecSoftProcTipo, n2130DecSoftProcFechaDesde, A2130DecSoftProcFechaDesde, n2131DecSoftProcFechaHasta, A2131DecSoftProcFechaHasta});
         pr_default.close(7);
         pr_default.SmartCacheProvider.SetUpdated("DeclaracionSolucionesProcesos");
         // As in the other inserts, status 1 records GXM_noupdate but the loop in S141 continues.
         if ( (pr_default.getStatus(7) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }

      /// <summary>
      /// GRABAR.CLIENTES: numbers the client in AV18itemClientes from the database through S131,
      /// inserts its DeclaracionClientes row, then inserts each of the client's soluciones through
      /// S171.
      /// </summary>
      protected void S161( )
      {
         /* 'GRABAR.CLIENTES' Routine */
         returnInSub = false;
         /* Execute user subroutine: 'PRIMERA.DECLARACION.DEL.CLIENTE' */
         S131 ();
         // S131 must run first: it sets AV25DecCliSec, which this insert and every nested client
         // row use in their key.
         if (returnInSub) return;
         A2113DecRuc = AV8SDTDeclaracionProvedores.gxTpr_Ruc;
         A2114DecAno = AV8SDTDeclaracionProvedores.gxTpr_Ano;
         A2115DecMes = AV8SDTDeclaracionProvedores.gxTpr_Mes;
         A2116DecSec = AV9DecSec;
         // The client number comes from the database lookup, not from an in-memory counter like
         // the solution and proceso numbers.
         A2161DecCliSec = AV25DecCliSec;
         A2165DecCliTipoRegistro = AV18itemClientes.gxTpr_Decclitiporegistro;
         A2164DecCliTipo = AV18itemClientes.gxTpr_Decclitipo;
         A2162DecCliRUC = AV18itemClientes.gxTpr_Deccliruc;
         A2163DecClirRazSocial = AV18itemClientes.gxTpr_Decclirrazsocial;
         A2166DecCliFechaDesde = AV18itemClientes.gxTpr_Decclifechadesde;
         n2166DecCliFechaDesde = false ;
         A2167DecCliFechaHasta = AV18itemClientes.gxTpr_Decclifechahasta;
         n2167DecCliFechaHasta = false ;
         /* Using cursor P01DV10 */
         pr_default.execute(8, new Object[] {A2113DecRuc, A2114DecAno, A2115DecMes, A2116DecSec, A2161DecCliSec, A2162DecCliRUC, A2163DecClirRazSocial, A2164DecCliTipo, A2165DecCliTipoRegistro, n2166DecCliFechaDesde, A2166DecCliFechaDesde, n2167DecCliFechaHasta, A2167DecCliFechaHasta});
         pr_default.close(8);
         pr_default.SmartCacheProvider.SetUpdated("DeclaracionClientes");
         // Status 1 sets the error code and GXM_noupdate message, but the client's soluciones are
         // still processed.
         if ( (pr_default.getStatus(8) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         // 1-based loop over the client's soluciones; a client with none inserts only its own row.
         AV36GXV2 = 1;
         while ( AV36GXV2 <= AV18itemClientes.gxTpr_Soluciones.Count )
         {
            AV19itemSolucionesCliente = ((SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem)AV18itemClientes.gxTpr_Soluciones.Item(AV36GXV2));
            /* Execute user subroutine: 'GRABAR.CLIENTES.SOLUCIONES' */
            S171 ();
            if (returnInSub) return;
            AV36GXV2 = (int)(AV36GXV2+1);
         }
      }

      /// <summary>
      /// GRABAR.CLIENTES.SOLUCIONES: inserts one DeclaracionClientesSol row for
      /// AV19itemSolucionesCliente under the current client, then inserts each of its procesos.
      /// </summary>
      protected void S171( )
      {
         /* 'GRABAR.CLIENTES.SOLUCIONES' Routine */
         returnInSub = false;
         // AV20DecCliSolSec is reset only in GRABAR before the client loop, so the number keeps
         // counting across clients. Two soluciones on the first client get 1 and 2, and one on the
         // second client gets 3.
         AV20DecCliSolSec = (short)(AV20DecCliSolSec+1);
         A2113DecRuc = AV8SDTDeclaracionProvedores.gxTpr_Ruc;
         A2114DecAno = AV8SDTDeclaracionProvedores.gxTpr_Ano;
         A2115DecMes = AV8SDTDeclaracionProvedores.gxTpr_Mes;
         A2116DecSec = AV9DecSec;
         A2161DecCliSec = AV25DecCliSec;
         A2168DecCliSolSec = AV20DecCliSolSec;
         A2169DecCliSolTipoRegistro = AV19itemSolucionesCliente.gxTpr_Decclisoltiporegistro;
         A2171DecCliSolTipo = AV19itemSolucionesCliente.gxTpr_Decclisoltipo;
         A2170DecCliSolCodPro = AV19itemSolucionesCliente.gxTpr_Decclisolcodpro;
         A2172DecCliSolFechaDesde = AV19itemSolucionesCliente.gxTpr_Decclisolfechadesde;
         // Null flags are cleared, so both dates go to the database as values.
         n2172DecCliSolFechaDesde = false ;
         A2173DecCliSolFechaHasta = AV19itemSolucionesCliente.gxTpr_Decclisolfechahasta;
         n2173DecCliSolFechaHasta = false ;
         /* Using cursor P01DV11 */
         pr_default.execute(9, new Object[] {A2113DecRuc, A2114DecAno, A2115DecMes, A2116DecSec, A2161DecCliSec, A2168DecCliSolSec, A2169DecCliSolTipoRegistro, A2170DecCliSolCodPro, A2171DecCliSolTipo, n2172DecCliSolFechaDesde, A2172DecCliSolFechaDesde, n2173DecCliSolFechaHasta, A2173DecCliSolFechaHasta});
         pr_default.close(9);
         pr_default.SmartCacheProvider.SetUpdated("DeclaracionClientesSol");
         // Status 1 is recorded in Gx_err and Gx_emsg without stopping the loop over procesos.
         if ( (pr_default.getStatus(9) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         // Unlike the solution counter, the proceso counter restarts at 0 for every client
         // solution.
         AV22DecCliSolProcSec = 0;
         AV37GXV3 = 1;
         // 1-based loop over this solution's procesos; an empty list writes no proceso rows.
         while ( AV37GXV3 <= AV19itemSolucionesCliente.gxTpr_Processos.Count )
         {
            AV21itemProcessoCliente = ((SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem_ProcessosItem)AV19itemSolucionesCliente.gxTpr_Processos.Item(AV37GXV3));
            /* Execute user subroutine: 'GRABAR.CLIENTES.SOLUCIONES.PROCESOS' */
            S181 ();
            if (returnInSub) return;
            AV37GXV3 = (int)(AV37GXV3+1);
         }
      }

      /// <summary>
      /// GRABAR.CLIENTES.SOLUCIONES.PROCESOS: inserts one DeclaracionClientesSolProc row whose key
      /// combines the declaration key, the client number, the client solution number and the
      /// proceso number, all taken from the counters set by the enclosing loops.
      /// </summary>
      protected void S181( )
      {
         /* 'GRABAR.CLIENTES.SOLUCIONES.PROCESOS' Routine */
         returnInSub = false;
         // Incremented before use, so each client solution's procesos are numbered from 1 after
         // S171's reset.
         AV22DecCliSolProcSec = (short)(AV22DecCliSolProcSec+1);
         A2113DecRuc = AV8SDTDeclaracionProvedores.gxTpr_Ruc;
         A2114DecAno = AV8SDTDeclaracionProvedores.gxTpr_Ano;
         A2115DecMes = AV8SDTDeclaracionProvedores.gxTpr_Mes;
         A2116DecSec = AV9DecSec;
         A2161DecCliSec = AV25DecCliSec;
         A2168DecCliSolSec = AV20DecCliSolSec;
         A2174DecCliSolProcSec = AV22DecCliSolProcSec;
         A2175DecCliSolProcTipoRegistro = AV21itemProcessoCliente.gxTpr_Decclisolproctiporegistro;
         A2176DecCliSolProcTipo = AV21itemProcessoCliente.gxTpr_Decclisolproctipo;
         A2177DecCliSolProcFechaDesde = AV21itemProcessoCliente.gxTpr_Decclisolprocfechadesde;
         n2177DecCliSolProcFechaDesde = false ;
         A2178DecCliSolProcFechaHasta = AV21itemProcessoCliente.gxTpr_Decclisolprocfechahasta;
         n2178DecCliSolProcFechaHasta = false ;
         /* Using cursor P01DV12 */
         pr_default.execute(10, new Object[] {A2113DecRuc, A2114DecAno, A2115DecMes, A2116DecSec, A2161DecCliSec, A2168DecCliSolSec, A2174DecCliSolProcSec, A2175DecCliSolProcTipoRegistro, A2176DecCliSolProcTipo, n2177DecCliSolProcFechaDesde, A2177DecCliSolProcFechaDesde, n2178DecCliSolProcFechaHasta, A2178DecCliSolProcFechaHasta});
         pr_default.close(10);
         pr_default.SmartCacheProvider.SetUpdated("DeclaracionClientesSolProc");
         // Status 1 records the GXM_noupdate message; control still returns normally to S171's
         // loop.
         if ( (pr_default.getStatus(10) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }

      /// <summary>
      /// BORRAR deletes by the structure's ruc, year, month and Seq, not by AV9DecSec. The header
      /// is deleted only when AV31isDelete is true. The five child tables are always cleared, each
      /// followed by a cache invalidation for that table.
      /// </summary>
      protected void S191( )
      {
         /* 'BORRAR' Routine */
         returnInSub = false;
         /* Using cursor P01DV13 */
         if (AV31isDelete)
         {
            // Deletes the Declaracion header; this is reached only in DLT mode.
            pr_default.execute(11, new Object[] {AV8SDTDeclaracionProvedores.gxTpr_Ruc, AV8SDTDeclaracionProvedores.gxTpr_Ano, AV8SDTDeclaracionProvedores.gxTpr_Mes, AV8SDTDeclaracionProvedores.gxTpr_Seq});
            pr_default.close(11);
            pr_default.SmartCacheProvider.SetUpdated("Declaracion");
         }
         /* Using cursor P01DV14 */
         pr_default.execute(12, new Object[] {AV8SDTDeclaracionProvedores.gxTpr_Ruc, AV8SDTDeclaracionProvedores.gxTpr_Ano, AV8SDTDeclaracionProvedores.gxTpr_Mes, AV8SDTDeclaracionProvedores.gxTpr_Seq});
         // Clears the solution rows; the same four key values are passed to each of the delete
         // cursors below.
         pr_default.close(12);
         pr_default.SmartCacheProvider.SetUpdated("DeclaracionSoluciones");
         /* Using cursor P01DV15 */
         pr_default.execute(13, new Object[] {AV8SDTDeclaracionProvedores.gxTpr_Ruc, AV8SDTDeclaracionProvedores.gxTpr_Ano, AV8SDTDeclaracionProvedores.gxTpr_Mes, AV8SDTDeclaracionProvedores.gxTpr_Seq});
         // Clears the solution procesos for the declaration, whatever solution numbers they carry.
         pr_default.close(13);
         pr_default.SmartCacheProvider.SetUpdated("DeclaracionSolucionesProcesos");
         /* Using cursor P01DV16 */
         pr_default.execute(14, new Object[] {AV8SDTDeclaracionProvedores.gxTpr_Ruc, AV8SDTDeclaracionProvedores.gxTpr_Ano, AV8SDTDeclaracionProvedores.gxTpr_Mes, AV8SDTDeclaracionProvedores.gxTpr_Seq});
         // Clears all client rows of the declaration, so S131 will number new clients from 1
         // again.
         pr_default.close(14);
         pr_default.SmartCacheProvider.SetUpdated("DeclaracionClientes");
         /* Using cursor P01DV17 */
         pr_default.execute(15, new Object[] {AV8SDTDeclaracionProvedores.gxTpr_Ruc, AV8SDTDeclaracionProvedores.gxTpr_Ano, AV8SDTDeclaracionProvedores.gxTpr_Mes, AV8SDTDeclaracionProvedores.gxTpr_Seq});
         // Clears the client soluciones of the declaration.
         pr_default.close(15);
         pr_default.SmartCacheProvider.SetUpdated("DeclaracionClientesSol");
         /* Using cursor P01DV18 */
         pr_default.execute(16, new Object[] {AV8SDTDeclaracionProvedores.gxTpr_Ruc, AV8SDTDeclaracionProvedores.gxTpr_Ano, AV8SDTDeclaracionProvedores.gxTpr_Mes, AV8SDTDeclaracionProvedores.gxTpr_Seq});
         // Clears the client solution procesos, the deepest level of rows written by GRABAR.
         pr_default.close(16);
         pr_default.SmartCacheProvider.SetUpdated("DeclaracionClientesSolProc");
      }

      /// <summary>
      /// GRABAR writes the child lists chosen by the zone. Zone 1 writes only soluciones, zone 3
      /// writes soluciones and then clientes, and every other value, including 2 and 0, writes only
      /// clientes.
      /// </summary>
      protected void S201( )
      {
         /* 'GRABAR' Routine */
         returnInSub = false;
         // Zones 1 and 3 share the solution loop; zone 3 then also writes clientes inside this
         // branch.
         if ( ( AV8SDTDeclaracionProvedores.gxTpr_Deczonainformada == 1 ) || ( AV8SDTDeclaracionProvedores.gxTpr_Deczonainformada == 3 ) )
         {
            // Starts solution numbering at 0 so S141's pre-increment gives the first solution the
            // number 1.
            AV11DecSoftSec = 0;
            AV44GXV4 = 1;
            // 1-based loop over the top-level soluciones; an empty list writes nothing at this
            // level.
            while ( AV44GXV4 <= AV8SDTDeclaracionProvedores.gxTpr_Soluciones.Count )
            {
               AV10itemSoluciones = ((SdtSDTDeclaracionProvedores_SolucionesItem)AV8SDTDeclaracionProvedores.gxTpr_Soluciones.Item(AV44GXV4));
               /* Execute user subroutine: 'GRABAR.SOLUCIONES' */
               S141 ();
               if (returnInSub) return;
               AV44GXV4 = (int)(AV44GXV4+1);
            }
            // Only zone 3 adds the client lists after the soluciones.
            if ( AV8SDTDeclaracionProvedores.gxTpr_Deczonainformada == 3 )
            {
               // Reset once before all clients, which is why client solution numbers run on across
               // clients instead of restarting per client.
               AV20DecCliSolSec = 0;
               AV45GXV5 = 1;
               while ( AV45GXV5 <= AV8SDTDeclaracionProvedores.gxTpr_Clientes.Count )
               {
                  AV18itemClientes = ((SdtSDTDeclaracionProvedores_ClientesItem)AV8SDTDeclaracionProvedores.gxTpr_Clientes.Item(AV45GXV5));
                  /* Execute user subroutine: 'GRABAR.CLIENTES' */
                  S161 ();
                  if (returnInSub) return;
                  AV45GXV5 = (int)(AV45GXV5+1);
               }
            }
         }
         else
         {
            // Same reset as in the zone 3 branch, for the case where only clientes are written.
            AV20DecCliSolSec = 0;
            AV46GXV6 = 1;
            // 1-based loop over clientes; each call to S161 looks up its own client number from
            // the database.
            while ( AV46GXV6 <= AV8SDTDeclaracionProvedores.gxTpr_Clientes.Count )
            {
               AV18itemClientes = ((SdtSDTDeclaracionProvedores_ClientesItem)AV8SDTDeclaracionProvedores.gxTpr_Clientes.Item(AV46GXV6));
               /* Execute user subroutine: 'GRABAR.CLIENTES' */
               S161 ();
               if (returnInSub) return;
               AV46GXV6 = (int)(AV46GXV6+1);
            }
         }
      }

      /// <summary>
      /// Ends every path of ExecutePrivate. It commits pending work, closes the cursors, and closes
      /// connections only when this instance built its own context; a nested call leaves connection
      /// handling to its caller.
      /// </summary>
      public override void cleanup( )
      {
         // Runs on the success and failure paths alike; after the rollback in the catch it commits
         // nothing from this run.
         context.CommitDataStores("pext001",pr_default);
         CloseCursors();
         // Connections are closed only by a standalone run; a procedure called with a shared
         // context leaves them open for its caller.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Creates the working objects and the fetch buffers, then builds pr_default. The buffers are
      /// one-element arrays because getResults writes each fetched column into slot 0, and the
      /// procedure reads them from there after each fetch.
      /// </summary>
      public override void initialize( )
      {
         AV14Exception = "";
         P01DV2_A2116DecSec = new short[1] ;
         P01DV2_A2115DecMes = new short[1] ;
         P01DV2_A2114DecAno = new short[1] ;
         P01DV2_A2113DecRuc = new String[] {""} ;
         P01DV2_A2117DecCantSoft = new short[1] ;
         P01DV2_A2180DecCantRUC = new int[1] ;
         P01DV2_n2180DecCantRUC = new bool[] {false} ;
         P01DV2_A2181DecZonaInformada = new short[1] ;
         A2113DecRuc = "";
         Gx_emsg = "";
         A2185DecPrimeiraDeclaracion = "";
         P01DV6_A2115DecMes = new short[1] ;
         P01DV6_A2114DecAno = new short[1] ;
         P01DV6_A2113DecRuc = new String[] {""} ;
         P01DV6_A2116DecSec = new short[1] ;
         P01DV7_A2116DecSec = new short[1] ;
         P01DV7_A2115DecMes = new short[1] ;
         P01DV7_A2114DecAno = new short[1] ;
         P01DV7_A2113DecRuc = new String[] {""} ;
         P01DV7_A2161DecCliSec = new int[1] ;
         // Empty item instances are created up front; GRABAR and its loops replace them with the
         // list items being written.
         AV10itemSoluciones = new SdtSDTDeclaracionProvedores_SolucionesItem(context);
         A2121DecSoftNombre = "";
         A2122DecSoftModulo = "";
         A2125DecSoftFechaDesde = DateTime.MinValue;
         A2126DecSoftFechaHasta = DateTime.MinValue;
         AV12itemProcesso = new SdtSDTDeclaracionProvedores_SolucionesItem_ProcesosItem(context);
         A2130DecSoftProcFechaDesde = DateTime.MinValue;
         A2131DecSoftProcFechaHasta = DateTime.MinValue;
         AV18itemClientes = new SdtSDTDeclaracionProvedores_ClientesItem(context);
         A2162DecCliRUC = "";
         A2163DecClirRazSocial = "";
         A2166DecCliFechaDesde = DateTime.MinValue;
         A2167DecCliFechaHasta = DateTime.MinValue;
         AV19itemSolucionesCliente = new SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem(context);
         A2172DecCliSolFechaDesde = DateTime.MinValue;
         A2173DecCliSolFechaHasta = DateTime.MinValue;
         AV21itemProcessoCliente = new SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem_ProcessosItem(context);
         A2177DecCliSolProcFechaDesde = DateTime.MinValue;
         A2178DecCliSolProcFechaHasta = DateTime.MinValue;
         // The outer array is indexed by cursor number. Entries 0, 4 and 5 register the buffers
         // for the three SELECT cursors, in the same column order that getResults writes, and
         // every other entry is empty because those cursors return no rows.
         pr_default = new DataStoreProvider(context, new pext001__default(),
            new Object[][] {
                new Object[] {
               P01DV2_A2116DecSec, P01DV2_A2115DecMes, P01DV2_A2114DecAno, P01DV2_A2113DecRuc, P01DV2_A2117DecCantSoft, P01DV2_A2180DecCantRUC, P01DV2_n2180DecCantRUC, P01DV2_A2181DecZonaInformada
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P01DV6_A2115DecMes, P01DV6_A2114DecAno, P01DV6_A2113DecRuc, P01DV6_A2116DecSec
               }
               , new Object[] {
               P01DV7_A2116DecSec, P01DV7_A2115DecMes, P01DV7_A2114DecAno, P01DV7_A2113DecRuc, P01DV7_A2161DecCliSec
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
      }

      /// <summary>
      /// Declaration sequence shared by every child insert. It is set by S121 in INS mode and
      /// copied from the structure's Seq in replace mode.
      /// </summary>
      private short AV9DecSec ;
      private short A2116DecSec ;
      private short A2115DecMes ;
      private short A2114DecAno ;
      private short A2117DecCantSoft ;
      private short A2181DecZonaInformada ;
      /// <summary>
      /// Solution number within the declaration; it is reset by GRABAR and read by both the
      /// solution and solution proceso inserts.
      /// </summary>
      private short AV11DecSoftSec ;
      private short A2119DecSoftSec ;
      private short A2120DecSoftTipoRegistro ;
      private short A2124DecSoftTipo ;
      /// <summary>
      /// Proceso number within the current solution, reset per solution in S141.
      /// </summary>
      private short AV13DecSoftProcSec ;
      private short A2127DecSoftProcSec ;
      private short A2128DecSoftProcTipoRegistro ;
      private short A2129DecSoftProcTipo ;
      private short A2165DecCliTipoRegistro ;
      private short A2164DecCliTipo ;
      /// <summary>
      /// Client solution number; it is reset once per GRABAR run, so it keeps counting across
      /// clients.
      /// </summary>
      private short AV20DecCliSolSec ;
      private short A2168DecCliSolSec ;
      private short A2169DecCliSolTipoRegistro ;
      private short A2171DecCliSolTipo ;
      /// <summary>
      /// Proceso number within the current client solution, reset per solution in S171.
      /// </summary>
      private short AV22DecCliSolProcSec ;
      private short A2174DecCliSolProcSec ;
      private short A2175DecCliSolProcTipoRegistro ;
      private short A2176DecCliSolProcTipo ;
      private int A2180DecCantRUC ;
      private int GX_INS277 ;
      /// <summary>
      /// Client number from S131, one past the highest already stored for this declaration.
      /// </summary>
      private int AV25DecCliSec ;
      private int A2161DecCliSec ;
      private int GX_INS278 ;
      /// <summary>
      /// Loop index for the current solution's procesos; like AV36GXV2 and AV37GXV3, it counts from
      /// 1 up to the list's Count.
      /// </summary>
      private int AV35GXV1 ;
      private int GX_INS279 ;
      private int GX_INS285 ;
      private int AV36GXV2 ;
      private int GX_INS286 ;
      private int AV37GXV3 ;
      private int GX_INS288 ;
      /// <summary>
      /// Loop indexes for GRABAR's top-level loops: soluciones, clientes in zone 3, and clientes in
      /// the other zones.
      /// </summary>
      private int AV44GXV4 ;
      private int AV45GXV5 ;
      private int AV46GXV6 ;
      private decimal A2123DecSoftCodPro ;
      private decimal A2170DecCliSolCodPro ;
      private String A2113DecRuc ;
      private String Gx_emsg ;
      private String A2162DecCliRUC ;
      private DateTime A2125DecSoftFechaDesde ;
      private DateTime A2126DecSoftFechaHasta ;
      private DateTime A2130DecSoftProcFechaDesde ;
      private DateTime A2131DecSoftProcFechaHasta ;
      private DateTime A2166DecCliFechaDesde ;
      private DateTime A2167DecCliFechaHasta ;
      private DateTime A2172DecCliSolFechaDesde ;
      private DateTime A2173DecCliSolFechaHasta ;
      private DateTime A2177DecCliSolProcFechaDesde ;
      private DateTime A2178DecCliSolProcFechaHasta ;
      /// <summary>
      /// When true, BORRAR also deletes the Declaracion header; ExecutePrivate sets it before each
      /// BORRAR call.
      /// </summary>
      private bool AV31isDelete ;
      /// <summary>
      /// Early-exit signal checked after each subroutine call; each subroutine clears it on entry.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Null indicators passed just before their values in the cursor parameter arrays; false
      /// means the value is written instead of NULL.
      /// </summary>
      private bool n2180DecCantRUC ;
      private bool n2122DecSoftModulo ;
      private bool n2125DecSoftFechaDesde ;
      private bool n2126DecSoftFechaHasta ;
      private bool n2130DecSoftProcFechaDesde ;
      private bool n2131DecSoftProcFechaHasta ;
      private bool n2166DecCliFechaDesde ;
      private bool n2167DecCliFechaHasta ;
      private bool n2172DecCliSolFechaDesde ;
      private bool n2173DecCliSolFechaHasta ;
      private bool n2177DecCliSolProcFechaDesde ;
      private bool n2178DecCliSolProcFechaHasta ;
      private String AV15Modo ;
      private String AV14Exception ;
      private String A2185DecPrimeiraDeclaracion ;
      private String A2121DecSoftNombre ;
      private String A2122DecSoftModulo ;
      private String A2163DecClirRazSocial ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Working copy of the caller's structure; it is read by every subroutine and handed back by
      /// reference at the end.
      /// </summary>
      private SdtSDTDeclaracionProvedores AV8SDTDeclaracionProvedores ;
      private SdtSDTDeclaracionProvedores aP0_SDTDeclaracionProvedores ;
      /// <summary>
      /// Data store provider built in initialize; every execute, close and status call goes through
      /// it by cursor index.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Fetch buffers for cursor 0 (P01DV2), filled by getResults case 0 in SELECT column order.
      /// </summary>
      private short[] P01DV2_A2116DecSec ;
      private short[] P01DV2_A2115DecMes ;
      private short[] P01DV2_A2114DecAno ;
      private String[] P01DV2_A2113DecRuc ;
      private short[] P01DV2_A2117DecCantSoft ;
      private int[] P01DV2_A2180DecCantRUC ;
      private bool[] P01DV2_n2180DecCantRUC ;
      private short[] P01DV2_A2181DecZonaInformada ;
      /// <summary>
      /// Fetch buffers for cursor 4 (P01DV6), used to find the highest declaration sequence.
      /// </summary>
      private short[] P01DV6_A2115DecMes ;
      private short[] P01DV6_A2114DecAno ;
      private String[] P01DV6_A2113DecRuc ;
      private short[] P01DV6_A2116DecSec ;
      /// <summary>
      /// Fetch buffers for cursor 5 (P01DV7), used to find the highest client number.
      /// </summary>
      private short[] P01DV7_A2116DecSec ;
      private short[] P01DV7_A2115DecMes ;
      private short[] P01DV7_A2114DecAno ;
      private String[] P01DV7_A2113DecRuc ;
      private int[] P01DV7_A2161DecCliSec ;
      private SdtSDTDeclaracionProvedores_SolucionesItem AV10itemSoluciones ;
      private SdtSDTDeclaracionProvedores_SolucionesItem_ProcesosItem AV12itemProcesso ;
      private SdtSDTDeclaracionProvedores_ClientesItem AV18itemClientes ;
      private SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem AV19itemSolucionesCliente ;
      private SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem_ProcessosItem AV21itemProcessoCliente ;
      /// <summary>
      /// Receives the out value when executeUdp calls execute; executeUdp returns AV14Exception
      /// rather than reading this field.
      /// </summary>
      private String aP2_Exception ;
   }

   /// <summary>
   /// Cursor catalogue for pext001: SQL text, parameter layouts and result mapping, all addressed
   /// by the cursor index the procedure passes to pr_default.
   /// </summary>
   public class pext001__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Array positions are the cursor indexes used in pext001. Positions 0, 4 and 5 are
      /// row-returning selects; all others, including the inserts and deletes, are built as
      /// UpdateCursor.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new UpdateCursor(def[7])
         ,new UpdateCursor(def[8])
         ,new UpdateCursor(def[9])
         ,new UpdateCursor(def[10])
         ,new UpdateCursor(def[11])
         ,new UpdateCursor(def[12])
         ,new UpdateCursor(def[13])
         ,new UpdateCursor(def[14])
         ,new UpdateCursor(def[15])
         ,new UpdateCursor(def[16])
       };
    }

    /// <summary>
    /// Static, so all instances share it; cursorDefinitions rebuilds it on each getCursors call.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // Parameter definitions are positional: each list must match the order of the object array
       // the procedure passes for that cursor.
       Object[] prmP01DV2;
       prmP01DV2 = new Object[] {
       new ParDef("@AV8SDTDeclaracionProvedoresDec",GXType.Char,20,0) ,
       new ParDef("@AV8SDTDeclaracionProvedoresGxTpr_Ano",GXType.Int16,4,0) ,
       new ParDef("@AV8SDTDeclaracionProvedoresGxTpr_Mes",GXType.Int16,4,0) ,
       new ParDef("@AV8SDTDeclaracionProvedoresGxTpr_Seq",GXType.Int16,4,0)
       };
       Object[] prmP01DV3;
       // Eight entries for the eight values passed to cursor 1. The adjacent @DecCantRUC and
       // DecCantRUC entries line up with the null flag and the value, which the caller passes in
       // that order.
       prmP01DV3 = new Object[] {
       new ParDef("@DecCantSoft",GXType.Int16,4,0) ,
       new ParDef("@DecCantRUC",GXType.Int32,8,0) ,
       new ParDef("DecCantRUC",GXType.Int32,8,0) ,
       new ParDef("@DecZonaInformada",GXType.Int16,4,0) ,
       new ParDef("DecRuc",GXType.Char,20,0) ,
       new ParDef("DecAno",GXType.Int16,4,0) ,
       new ParDef("DecMes",GXType.Int16,4,0) ,
       new ParDef("DecSec",GXType.Int16,4,0)
       };
       // Shared by the two INSERT INTO Declaracion definitions at indexes 2 and 3. The DecCantRUC
       // pair again matches the null flag followed by its value.
       Object[] prmP01DV5;
       prmP01DV5 = new Object[] {
       new ParDef("@DecRuc",GXType.Char,20,0) ,
       new ParDef("@DecAno",GXType.Int16,4,0) ,
       new ParDef("@DecMes",GXType.Int16,4,0) ,
       new ParDef("@DecSec",GXType.Int16,4,0) ,
       new ParDef("@DecCantSoft",GXType.Int16,4,0) ,
       new ParDef("@DecCantRUC",GXType.Int32,8,0) ,
       new ParDef("DecCantRUC",GXType.Int32,8,0) ,
       new ParDef("@DecZonaInformada",GXType.Int16,4,0) ,
       new ParDef("@DecPrimeiraDeclaracion",GXType.VarChar,1,0)
       };
       // Three parameters only: the sequence lookup filters by ruc, year and month and takes the
       // highest DecSec.
       Object[] prmP01DV6;
       prmP01DV6 = new Object[] {
       new ParDef("@AV8SDTDeclaracionProvedoresDec",GXType.Char,20,0) ,
       new ParDef("@AV8SDTDeclaracionProvedoresGxTpr_Ano",GXType.Int16,4,0) ,
       new ParDef("@AV8SDTDeclaracionProvedoresGxTpr_Mes",GXType.Int16,4,0)
       };
       // Includes AV9DecSec, so the client number lookup is scoped to one declaration.
       Object[] prmP01DV7;
       prmP01DV7 = new Object[] {
       new ParDef("@AV8SDTDeclaracionProvedoresDec",GXType.Char,20,0) ,
       new ParDef("@AV8SDTDeclaracionProvedoresGxTpr_Ano",GXType.Int16,4,0) ,
       new ParDef("@AV8SDTDeclaracionProvedoresGxTpr_Mes",GXType.Int16,4,0) ,
       new ParDef("@AV9DecSec",GXType.Int16,4,0)
       };
       // Fifteen entries for fifteen values: each optional column (module and both dates) has a
       // second entry without the @ prefix for its null flag and value pair.
       Object[] prmP01DV8;
       prmP01DV8 = new Object[] {
       new ParDef("@DecRuc",GXType.Char,20,0) ,
       new ParDef("@DecAno",GXType.Int16,4,0) ,
       new ParDef("@DecMes",GXType.Int16,4,0) ,
       new ParDef("@DecSec",GXType.Int16,4,0) ,
       new ParDef("@DecSoftSec",GXType.Int16,4,0) ,
       new ParDef("@DecSoftTipoRegistro",GXType.Int16,4,0) ,
       new ParDef("@DecSoftNombre",GXType.Char,60,0) ,
       new ParDef("@DecSoftModulo",GXType.Char,100,0) ,
       new ParDef("DecSoftModulo",GXType.Char,100,0) ,
       new ParDef("@DecSoftCodPro",GXType.Decimal,8,0) ,
       new ParDef("@DecSoftTipo",GXType.Int16,4,0) ,
       new ParDef("@DecSoftFechaDesde",GXType.Date,8,0) ,
       new ParDef("DecSoftFechaDesde",GXType.Date,8,0) ,
       new ParDef("@DecSoftFechaHasta",GXType.Date,8,0) ,
       new ParDef("DecSoftFechaHasta",GXType.Date,8,0)
       };
       // The names say Pri where the INSERT columns say Proc; binding is by the names used in the
       // VALUES list of P01DV9.
       Object[] prmP01DV9;
       prmP01DV9 = new Object[] {
       new ParDef("@DecRuc",GXType.Char,20,0) ,
       new ParDef("@DecAno",GXType.Int16,4,0) ,
       new ParDef("@DecMes",GXType.Int16,4,0) ,
       new ParDef("@DecSec",GXType.Int16,4,0) ,
       new ParDef("@DecSoftSec",GXType.Int16,4,0) ,
       new ParDef("@DecSoftProcSec",GXType.Int16,4,0) ,
       new ParDef("@DecSoftPriTipoRegistro",GXType.Int16,4,0) ,
       new ParDef("@DecSoftProTipo",GXType.Int16,4,0) ,
       new ParDef("@DecSoftPriFechaDesde",GXType.Date,8,0) ,
       new ParDef("DecSoftPriFechaDesde",GXType.Date,8,0) ,
       new ParDef("@DecSoftPriFechaHasta",GXType.Date,8,0) ,
       new ParDef("DecSoftPriFechaHasta",GXType.Date,8,0)
       };
       // The razon social parameter is named @DecCliRazSocia, and the P01DV10 VALUES list uses
       // that same name.
       Object[] prmP01DV10;
       prmP01DV10 = new Object[] {
       new ParDef("@DecRuc",GXType.Char,20,0) ,
       new ParDef("@DecAno",GXType.Int16,4,0) ,
       new ParDef("@DecMes",GXType.Int16,4,0) ,
       new ParDef("@DecSec",GXType.Int16,4,0) ,
       new ParDef("@DecCliSec",GXType.Int32,8,0) ,
       new ParDef("@DecCliRUC",GXType.Char,20,0) ,
       new ParDef("@DecCliRazSocia",GXType.Char,60,0) ,
       new ParDef("@DecCliTipo",GXType.Int16,4,0) ,
       new ParDef("@DecCliTipoRegistro",GXType.Int16,4,0) ,
       new ParDef("@DecCliFechaDesde",GXType.Date,8,0) ,
       new ParDef("DecCliFechaDesde",GXType.Date,8,0) ,
       new ParDef("@DecCliFechaHasta",GXType.Date,8,0) ,
       new ParDef("DecCliFechaHasta",GXType.Date,8,0)
       };
       // The client solution insert reuses the @DecCliFechaDesde and @DecCliFechaHasta parameter
       // names for its own date columns.
       Object[] prmP01DV11;
       prmP01DV11 = new Object[] {
       new ParDef("@DecRuc",GXType.Char,20,0) ,
       new ParDef("@DecAno",GXType.Int16,4,0) ,
       new ParDef("@DecMes",GXType.Int16,4,0) ,
       new ParDef("@DecSec",GXType.Int16,4,0) ,
       new ParDef("@DecCliSec",GXType.Int32,8,0) ,
       new ParDef("@DecCliSolSec",GXType.Int32,8,0) ,
       new ParDef("@DecCliSolTipoRegistro",GXType.Int16,4,0) ,
       new ParDef("@DecCliSolCodPro",GXType.Decimal,8,0) ,
       new ParDef("@DecCliSolTipo",GXType.Int16,4,0) ,
       new ParDef("@DecCliFechaDesde",GXType.Date,8,0) ,
       new ParDef("DecCliFechaDesde",GXType.Date,8,0) ,
       new ParDef("@DecCliFechaHasta",GXType.Date,8,0) ,
       new ParDef("DecCliFechaHasta",GXType.Date,8,0)
       };
       Object[] prmP01DV12;
       prmP01DV12 = new Object[] {
       new ParDef("@DecRuc",GXType.Char,20,0) ,
       new ParDef("@DecAno",GXType.Int16,4,0) ,
       new ParDef("@DecMes",GXType.Int16,4,0) ,
       new ParDef("@DecSec",GXType.Int16,4,0) ,
       new ParDef("@DecCliSec",GXType.Int32,8,0) ,
       new ParDef("@DecCliSolSec",GXType.Int32,8,0) ,
       new ParDef("@DecCliSolProcSec",GXType.Int32,8,0) ,
       new ParDef("@DecCliSolProcTipoRegistro",GXType.Int16,4,0) ,
       new ParDef("@DecCliSolProcTipo",GXType.Int16,4,0) ,
       new ParDef("@DecCliSolProcFechaDesde",GXType.Date,8,0) ,
       new ParDef("DecCliSolProcFechaDesde",GXType.Date,8,0) ,
       new ParDef("@DecCliSolProcFechaHasta",GXType.Date,8,0) ,
       new ParDef("DecCliSolProcFechaHasta",GXType.Date,8,0)
       };
       // The six delete cursors all take the same four key values from the structure, in the same
       // order.
       Object[] prmP01DV13;
       prmP01DV13 = new Object[] {
       new ParDef("@AV8SDTDeclaracionProvedoresDec",GXType.Char,20,0) ,
       new ParDef("@AV8SDTDeclaracionProvedoresGxTpr_Ano",GXType.Int16,4,0) ,
       new ParDef("@AV8SDTDeclaracionProvedoresGxTpr_Mes",GXType.Int16,4,0) ,
       new ParDef("@AV8SDTDeclaracionProvedoresGxTpr_Seq",GXType.Int16,4,0)
       };
       Object[] prmP01DV14;
       prmP01DV14 = new Object[] {
       new ParDef("@AV8SDTDeclaracionProvedoresDec",GXType.Char,20,0) ,
       new ParDef("@AV8SDTDeclaracionProvedoresGxTpr_Ano",GXType.Int16,4,0) ,
       new ParDef("@AV8SDTDeclaracionProvedoresGxTpr_Mes",GXType.Int16,4,0) ,
       new ParDef("@AV8SDTDeclaracionProvedoresGxTpr_Seq",GXType.Int16,4,0)
       };
       Object[] prmP01DV15;
       prmP01DV15 = new Object[] {
       new ParDef("@AV8SDTDeclaracionProvedoresDec",GXType.Char,20,0) ,
       new ParDef("@AV8SDTDeclaracionProvedoresGxTpr_Ano",GXType.Int16,4,0) ,
       new ParDef("@AV8SDTDeclaracionProvedoresGxTpr_Mes",GXType.Int16,4,0) ,
       new ParDef("@AV8SDTDeclaracionProvedoresGxTpr_Seq",GXType.Int16,4,0)
       };
       Object[] prmP01DV16;
       prmP01DV16 = new Object[] {
       new ParDef("@AV8SDTDeclaracionProvedoresDec",GXType.Char,20,0) ,
       new ParDef("@AV8SDTDeclaracionProvedoresGxTpr_Ano",GXType.Int16,4,0) ,
       new ParDef("@AV8SDTDeclaracionProvedoresGxTpr_Mes",GXType.Int16,4,0) ,
       new ParDef("@AV8SDTDeclaracionProvedoresGxTpr_Seq",GXType.Int16,4,0)
       };
       Object[] prmP01DV17;
       prmP01DV17 = new Object[] {
       new ParDef("@AV8SDTDeclaracionProvedoresDec",GXType.Char,20,0) ,
       new ParDef("@AV8SDTDeclaracionProvedoresGxTpr_Ano",GXType.Int16,4,0) ,
       new ParDef("@AV8SDTDeclaracionProvedoresGxTpr_Mes",GXType.Int16,4,0) ,
       new ParDef("@AV8SDTDeclaracionProvedoresGxTpr_Seq",GXType.Int16,4,0)
       };
       Object[] prmP01DV18;
       prmP01DV18 = new Object[] {
       new ParDef("@AV8SDTDeclaracionProvedoresDec",GXType.Char,20,0) ,
       new ParDef("@AV8SDTDeclaracionProvedoresGxTpr_Ano",GXType.Int16,4,0) ,
       new ParDef("@AV8SDTDeclaracionProvedoresGxTpr_Mes",GXType.Int16,4,0) ,
       new ParDef("@AV8SDTDeclaracionProvedoresGxTpr_Seq",GXType.Int16,4,0)
       };
       // P01DV2 locks the header with FOR UPDATE NOWAIT, so the database refuses at once instead
       // of waiting if the row is already locked. P01DV6 and P01DV7 sort the sequence column
       // descending, so the first row fetched carries the highest number. Definitions are listed
       // in cursor-index order.
       def= new CursorDef[] {
           new CursorDef("P01DV2", "SELECT DecSec, DecMes, DecAno, DecRuc, DecCantSoft, DecCantRUC, DecZonaInformada FROM Declaracion WHERE DecRuc = @AV8SDTDeclaracionProvedoresDec and DecAno = @AV8SDTDeclaracionProvedoresGxTpr_Ano and DecMes = @AV8SDTDeclaracionProvedoresGxTpr_Mes and DecSec = @AV8SDTDeclaracionProvedoresGxTpr_Seq ORDER BY DecRuc, DecAno, DecMes, DecSec  FOR UPDATE OF Declaracion NOWAIT",true, GxErrorMask.GX_NOMASK, false, this,prmP01DV2,1, GxCacheFrequency.OFF ,false,false )
          ,new CursorDef("P01DV3", "UPDATE Declaracion SET DecCantSoft=@DecCantSoft, DecCantRUC=@DecCantRUC, DecZonaInformada=@DecZonaInformada  WHERE DecRuc = @DecRuc AND DecAno = @DecAno AND DecMes = @DecMes AND DecSec = @DecSec", GxErrorMask.GX_NOMASK, prmP01DV3)
          ,new CursorDef("P01DV4", "INSERT INTO Declaracion(DecRuc, DecAno, DecMes, DecSec, DecCantSoft, DecCantRUC, DecZonaInformada, DecPrimeiraDeclaracion) VALUES(@DecRuc, @DecAno, @DecMes, @DecSec, @DecCantSoft, @DecCantRUC, @DecZonaInformada, @DecPrimeiraDeclaracion)", GxErrorMask.GX_NOMASK,prmP01DV5)
          ,new CursorDef("P01DV5", "INSERT INTO Declaracion(DecRuc, DecAno, DecMes, DecSec, DecCantSoft, DecCantRUC, DecZonaInformada, DecPrimeiraDeclaracion) VALUES(@DecRuc, @DecAno, @DecMes, @DecSec, @DecCantSoft, @DecCantRUC, @DecZonaInformada, @DecPrimeiraDeclaracion)", GxErrorMask.GX_NOMASK,prmP01DV5)
          ,new CursorDef("P01DV6", "SELECT DecMes, DecAno, DecRuc, DecSec FROM Declaracion WHERE DecRuc = @AV8SDTDeclaracionProvedoresDec and DecAno = @AV8SDTDeclaracionProvedoresGxTpr_Ano and DecMes = @AV8SDTDeclaracionProvedoresGxTpr_Mes ORDER BY DecRuc, DecAno, DecMes, DecSec DESC ",true, GxErrorMask.GX_NOMASK, true, this,prmP01DV6,1, GxCacheFrequency.OFF ,true,true )
          ,new CursorDef("P01DV7", "SELECT DecSec, DecMes, DecAno, DecRuc, DecCliSec FROM DeclaracionClientes WHERE DecRuc = @AV8SDTDeclaracionProvedoresDec and DecAno = @AV8SDTDeclaracionProvedoresGxTpr_Ano and DecMes = @AV8SDTDeclaracionProvedoresGxTpr_Mes and DecSec = @AV9DecSec ORDER BY DecRuc, DecAno, DecMes, DecSec, DecCliSec DESC ",true, GxErrorMask.GX_NOMASK, true, this,prmP01DV7,1, GxCacheFrequency.OFF ,true,true )
          ,new CursorDef("P01DV8", "INSERT INTO DeclaracionSoluciones(DecRuc, DecAno, DecMes, DecSec, DecSoftSec, DecSoftTipoRegistro, DecSoftNombre, DecSoftModulo, DecSoftCodPro, DecSoftTipo, DecSoftFechaDesde, DecSoftFechaHasta) VALUES(@DecRuc, @DecAno, @DecMes, @DecSec, @DecSoftSec, @DecSoftTipoRegistro, @DecSoftNombre, @DecSoftModulo, @DecSoftCodPro, @DecSoftTipo, @DecSoftFechaDesde, @DecSoftFechaHasta)", GxErrorMask.GX_NOMASK,prmP01DV8)
          ,new CursorDef("P01DV9", "INSERT INTO DeclaracionSolucionesProcesos(DecRuc, DecAno, DecMes, DecSec, DecSoftSec, DecSoftProcSec, DecProcTipoRegistro, DecProcTipo, DecProcFechaDesde, DecProcFechaHasta) VALUES(@DecRuc, @DecAno, @DecMes, @DecSec, @DecSoftSec, @DecSoftProcSec, @DecSoftPriTipoRegistro, @DecSoftProTipo, @DecSoftPriFechaDesde, @DecSoftPriFechaHasta)", GxErrorMask.GX_NOMASK,prmP01DV9)
          ,new CursorDef("P01DV10", "INSERT INTO DeclaracionClientes(DecRuc, DecAno, DecMes, DecSec, DecCliSec, DecCliRUC, DecCliRazSocial, DecCliTipo, DecCliTipoRegistro, DecCliFechaDesde, DecCliFechaHasta) VALUES(@DecRuc, @DecAno, @DecMes, @DecSec, @DecCliSec, @DecCliRUC, @DecCliRazSocia, @DecCliTipo, @DecCliTipoRegistro, @DecCliFechaDesde, @DecCliFechaHasta)", GxErrorMask.GX_NOMASK,prmP01DV10)
          ,new CursorDef("P01DV11", "INSERT INTO DeclaracionClientesSol(DecRuc, DecAno, DecMes, DecSec, DecCliSec, DecCliSolSec, DecCliSolTipoRegistro, DecCliSolCodPro, DecCliSolTipo, DecCliFechaDesde, DecCliFechaHasta) VALUES(@DecRuc, @DecAno, @DecMes, @DecSec, @DecCliSec, @DecCliSolSec, @DecCliSolTipoRegistro, @DecCliSolCodPro, @DecCliSolTipo, @DecCliFechaDesde, @DecCliFechaHasta)", GxErrorMask.GX_NOMASK,prmP01DV11)
          ,new CursorDef("P01DV12", "INSERT INTO DeclaracionClientesSolProc(DecRuc, DecAno, DecMes, DecSec, DecCliSec, DecCliSolSec, DecCliSolProcSec, DecCliSolProcTipoRegistro, DecCliSolProcTipo, DecCliSolProcFechaDesde, DecCliSolProcFechaHasta) VALUES(@DecRuc, @DecAno, @DecMes, @DecSec, @DecCliSec, @DecCliSolSec, @DecCliSolProcSec, @DecCliSolProcTipoRegistro, @DecCliSolProcTipo, @DecCliSolProcFechaDesde, @DecCliSolProcFechaHasta)", GxErrorMask.GX_NOMASK,prmP01DV12)
          ,new CursorDef("P01DV13", "DELETE FROM Declaracion  WHERE DecRuc = @AV8SDTDeclaracionProvedoresDec AND DecAno = @AV8SDTDeclaracionProvedoresGxTpr_Ano AND DecMes = @AV8SDTDeclaracionProvedoresGxTpr_Mes AND DecSec = @AV8SDTDeclaracionProvedoresGxTpr_Seq", GxErrorMask.GX_NOMASK,prmP01DV13)
          ,new CursorDef("P01DV14", "DELETE FROM DeclaracionSoluciones  WHERE DecRuc = @AV8SDTDeclaracionProvedoresDec AND DecAno = @AV8SDTDeclaracionProvedoresGxTpr_Ano AND DecMes = @AV8SDTDeclaracionProvedoresGxTpr_Mes AND DecSec = @AV8SDTDeclaracionProvedoresGxTpr_Seq", GxErrorMask.GX_NOMASK,prmP01DV14)
          ,new CursorDef("P01DV15", "DELETE FROM DeclaracionSolucionesProcesos  WHERE DecRuc = @AV8SDTDeclaracionProvedoresDec AND DecAno = @AV8SDTDeclaracionProvedoresGxTpr_Ano AND DecMes = @AV8SDTDeclaracionProvedoresGxTpr_Mes AND DecSec = @AV8SDTDeclaracionProvedoresGxTpr_Seq", GxErrorMask.GX_NOMASK,prmP01DV15)
          ,new CursorDef("P01DV16", "DELETE FROM DeclaracionClientes  WHERE DecRuc = @AV8SDTDeclaracionProvedoresDec AND DecAno = @AV8SDTDeclaracionProvedoresGxTpr_Ano AND DecMes = @AV8SDTDeclaracionProvedoresGxTpr_Mes AND DecSec = @AV8SDTDeclaracionProvedoresGxTpr_Seq", GxErrorMask.GX_NOMASK,prmP01DV16)
          ,new CursorDef("P01DV17", "DELETE FROM DeclaracionClientesSol  WHERE DecRuc = @AV8SDTDeclaracionProvedoresDec AND DecAno = @AV8SDTDeclaracionProvedoresGxTpr_Ano AND DecMes = @AV8SDTDeclaracionProvedoresGxTpr_Mes AND DecSec = @AV8SDTDeclaracionProvedoresGxTpr_Seq", GxErrorMask.GX_NOMASK,prmP01DV17)
          ,new CursorDef("P01DV18", "DELETE FROM DeclaracionClientesSolProc  WHERE DecRuc = @AV8SDTDeclaracionProvedoresDec AND DecAno = @AV8SDTDeclaracionProvedoresGxTpr_Ano AND DecMes = @AV8SDTDeclaracionProvedoresGxTpr_Mes AND DecSec = @AV8SDTDeclaracionProvedoresGxTpr_Seq", GxErrorMask.GX_NOMASK,prmP01DV18)
       };
    }

    /// <summary>
    /// Copies one fetched row into the buffers registered for that cursor. Column ordinals start at
    /// 1 and follow the SELECT list, so reordering a SELECT requires the same change here and in
    /// initialize.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // P01DV2: seven columns, with an extra null check on DecCantRUC stored in buffer slot
             // 6 before DecZonaInformada in slot 7.
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1) ;
                ((short[]) buf[1])[0] = rslt.getShort(2) ;
                ((short[]) buf[2])[0] = rslt.getShort(3) ;
                ((String[]) buf[3])[0] = rslt.getString(4, 20) ;
                ((short[]) buf[4])[0] = rslt.getShort(5) ;
                ((int[]) buf[5])[0] = rslt.getInt(6) ;
                ((bool[]) buf[6])[0] = rslt.wasNull(6);
                ((short[]) buf[7])[0] = rslt.getShort(7) ;
                return;
             // P01DV6: month, year, ruc and sequence; the ruc is read as a 20-character string.
             case 4 :
                ((short[]) buf[0])[0] = rslt.getShort(1) ;
                ((short[]) buf[1])[0] = rslt.getShort(2) ;
                ((String[]) buf[2])[0] = rslt.getString(3, 20) ;
                ((short[]) buf[3])[0] = rslt.getShort(4) ;
                return;
             // P01DV7: the four declaration key columns followed by DecCliSec as an int.
             case 5 :
                ((short[]) buf[0])[0] = rslt.getShort(1) ;
                ((short[]) buf[1])[0] = rslt.getShort(2) ;
                ((short[]) buf[2])[0] = rslt.getShort(3) ;
                ((String[]) buf[3])[0] = rslt.getString(4, 20) ;
                ((int[]) buf[4])[0] = rslt.getInt(5) ;
                return;
       }
    }

 }

}
