/*
 * Builds monthly count records for one year and month, based on the branch rows that cursor 0
 * returns whose active period overlaps the range from AV16PrimeiroDia to AV15UltimoDia.
 * ExecutePrivate copies each row into AV fields and, when the row's ChaveSocio is not blank, calls
 * S111, which applies the date-overlap test and then runs the S121 chain. S131 resolves the
 * partner key to a sequence number. S141 makes sure a summary row exists for that sequence, year
 * and month. S151 checks whether a detail row with the same RUT and DGI code already exists; only
 * when it does not does S161 insert the detail, and S171 adds one to the counters of a summary row
 * that was already there. The subroutines pass data to each other only through instance fields and
 * the returnInSub flag, and cleanup commits the data stores once the scan ends.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pnuc672 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates its own context and loads the data stores, and sets IsMain so
      /// that cleanup also closes the connections this instance opened.
      /// </summary>
      public pnuc672( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested entry: reuses the caller's context and its data stores; IsMain is false, so cleanup
      /// commits but leaves the caller's connections open.
      /// </summary>
      public pnuc672( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Synchronous run: stores the period bounds and the year and month keys, then allocates the
      /// cursor buffers in initialize before scanning; the order matters because ExecutePrivate
      /// reads through pr_default, which initialize creates.
      /// </summary>
      public void execute( DateTime aP0_PrimeiroDia ,
                           DateTime aP1_UltimoDia ,
                           short aP2_LicAno ,
                           short aP3_LicMes )
      {
         this.AV16PrimeiroDia = aP0_PrimeiroDia;
         this.AV15UltimoDia = aP1_UltimoDia;
         this.AV20LicAno = aP2_LicAno;
         this.AV21LicMes = aP3_LicMes;
         initialize();
         ExecutePrivate();
      }

      /// <summary>
      /// Stores the same four parameters but hands control to SubmitImpl instead of calling
      /// initialize and ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( DateTime aP0_PrimeiroDia ,
                                 DateTime aP1_UltimoDia ,
                                 short aP2_LicAno ,
                                 short aP3_LicMes )
      {
         this.AV16PrimeiroDia = aP0_PrimeiroDia;
         this.AV15UltimoDia = aP1_UltimoDia;
         this.AV20LicAno = aP2_LicAno;
         this.AV21LicMes = aP3_LicMes;
         SubmitImpl();
      }

      /// <summary>
      /// Loops over cursor 0 until its status is 101, which is how the end of rows is signalled
      /// here; each readNext overwrites the one-element P01EV2 buffers with the next row.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         /* Using cursor P01EV2 */
         pr_default.execute(0);
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Copies the buffer values into the A fields and then into the AV fields, because the
            // subroutines read only the AV copies, and the buffers are overwritten by the next
            // readNext.
            A2139LicEmpInhEmpCodigo = P01EV2_A2139LicEmpInhEmpCodigo[0];
            A2141LicEmpInhChaveSocio = P01EV2_A2141LicEmpInhChaveSocio[0];
            A2142LicEmpInhFechaActivacion = P01EV2_A2142LicEmpInhFechaActivacion[0];
            A2143LicEmpInhFechaInactivacion = P01EV2_A2143LicEmpInhFechaInactivacion[0];
            n2143LicEmpInhFechaInactivacion = P01EV2_n2143LicEmpInhFechaInactivacion[0];
            A2137LicEmpInhRUT = P01EV2_A2137LicEmpInhRUT[0];
            A2138LicEmpInhCodDGI = P01EV2_A2138LicEmpInhCodDGI[0];
            A2140LicEmpInhNombreSucursal = P01EV2_A2140LicEmpInhNombreSucursal[0];
            A2145LicEmpInhCasaPrincipal = P01EV2_A2145LicEmpInhCasaPrincipal[0];
            AV27LicEmpInhEmpCodigo = A2139LicEmpInhEmpCodigo;
            AV26LicEmpInhChaveSocio = A2141LicEmpInhChaveSocio;
            AV25LicEmpInhFechaActivacion = A2142LicEmpInhFechaActivacion;
            AV24LicEmpInhFechaInactivacion = A2143LicEmpInhFechaInactivacion;
            AV29LicEmpInhRUT = A2137LicEmpInhRUT;
            AV30LicEmpInhCodDGI = A2138LicEmpInhCodDGI;
            AV31LicEmpInhNombreSucursal = A2140LicEmpInhNombreSucursal;
            AV32LicEmpInhCasaPrincipal = A2145LicEmpInhCasaPrincipal;
            // Rows with an empty or all-blank partner key are skipped, since S131 could not
            // resolve them to a sequence number.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV26LicEmpInhChaveSocio)) )
            {
               S111 ();
               // If the chain asks to stop, cursor 0 is closed and cleanup commits before the
               // early return, the same as the normal end of the loop.
               if (returnInSub) {
                  pr_default.close(0);
                  cleanup();
                  if (true) return;
               }
            }
            pr_default.readNext(0);
         }
         pr_default.close(0);
         cleanup();
      }

      protected void S111( )
      {
         /* 'ADICIONA' Routine */
         returnInSub = false;
         // Overlap test against the period. The row must have a non-empty activation date no later
         // than the last day, and either no inactivation date (MinValue) or one on or after the
         // first day. Example for a period of 1 to 31 March: activation 15 February with an empty
         // inactivation passes, while activation 15 February with inactivation 28 February fails
         // because 28 February is before 1 March.
         if ( (AV25LicEmpInhFechaActivacion<=AV15UltimoDia) && ! (DateTime.MinValue==AV25LicEmpInhFechaActivacion) && ((AV24LicEmpInhFechaInactivacion>=AV16PrimeiroDia)||(DateTime.MinValue==AV24LicEmpInhFechaInactivacion)) )
         {
            S121 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Runs the steps in a fixed order, because each one reads fields that the one before it set:
      /// S131 sets AV19SocSequencial, S141 sets AV28isExisteTNUC035LicInHouse, and S151 sets
      /// AV33isExisteLicInhDetallado.
      /// </summary>
      protected void S121( )
      {
         /* 'ADICIONAS' Routine */
         returnInSub = false;
         S131 ();
         if (returnInSub) return;
         // A sequence of 0 means S131 found no match, so nothing is written for this row.
         if ( AV19SocSequencial != 0 )
         {
            S141 ();
            if (returnInSub) return;
            S151 ();
            if (returnInSub) return;
            // An existing detail row for the same RUT and DGI code means this branch was already
            // counted for the month, so a second run does not count it twice.
            if ( ! AV33isExisteLicInhDetallado )
            {
               S161 ();
               if (returnInSub) return;
               // The increment runs only when S141 found a summary row that already existed; when
               // S141 has just inserted it, that insert already counted this branch as 1, and
               // adding one here would count it twice.
               if ( AV28isExisteTNUC035LicInHouse )
               {
                  S171 ();
                  if (returnInSub) return;
               }
            }
         }
      }

      /// <summary>
      /// Looks up the partner key with cursor 1 and keeps only the first row's sequence because of
      /// the break; AV19SocSequencial is reset to 0 first, so a key with no match leaves 0 behind
      /// and not the value from the previous row.
      /// </summary>
      protected void S131( )
      {
         /* 'CONSITE' Routine */
         returnInSub = false;
         AV19SocSequencial = 0;
         /* Using cursor P01EV3 */
         pr_default.execute(1, new Object[] {AV26LicEmpInhChaveSocio});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A1575SocClaveSocio = P01EV3_A1575SocClaveSocio[0];
            A1574SocSequencial = P01EV3_A1574SocSequencial[0];
            AV19SocSequencial = A1574SocSequencial;
            break;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Checks whether a summary row exists for this sequence, year and month with cursor 2, and
      /// if none exists inserts one with cursor 3.
      /// </summary>
      protected void S141( )
      {
         /* 'CONSITEPLH' Routine */
         returnInSub = false;
         AV28isExisteTNUC035LicInHouse = false;
         /* Using cursor P01EV4 */
         pr_default.execute(2, new Object[] {AV19SocSequencial, AV20LicAno, AV21LicMes});
         while ( (pr_default.getStatus(2) != 101) )
         {
            A2147LicInhMes = P01EV4_A2147LicInhMes[0];
            A2146LicInhAno = P01EV4_A2146LicInhAno[0];
            A1574SocSequencial = P01EV4_A1574SocSequencial[0];
            AV28isExisteTNUC035LicInHouse = true;
            break;
         }
         pr_default.close(2);
         // The new summary starts at a total of 1, split by the branch type. Example:
         // CasaPrincipal "S" gives total 1, CasPri 1 and Suc 0; any other value gives total 1,
         // CasPri 0 and Suc 1. Setting the n flags to false stores both counters as real values,
         // not nulls.
         if ( ! AV28isExisteTNUC035LicInHouse )
         {
            A1574SocSequencial = AV19SocSequencial;
            A2146LicInhAno = AV20LicAno;
            A2147LicInhMes = AV21LicMes;
            A2148LicInhCantidad = 1;
            if ( StringUtil.StrCmp(AV32LicEmpInhCasaPrincipal, "S") == 0 )
            {
               A2159LicInhCasPriCantidad = 1;
               n2159LicInhCasPriCantidad = false;
               A2160LicInhSucCantidad = 0;
               n2160LicInhSucCantidad = false;
            }
            else
            {
               A2159LicInhCasPriCantidad = 0;
               n2159LicInhCasPriCantidad = false;
               A2160LicInhSucCantidad = 1;
               n2160LicInhSucCantidad = false;
            }
            /* Using cursor P01EV5 */
            pr_default.execute(3, new Object[] {A1574SocSequencial, A2146LicInhAno, A2147LicInhMes, A2148LicInhCantidad, n2159LicInhCasPriCantidad, A2159LicInhCasPriCantidad, n2160LicInhSucCantidad, A2160LicInhSucCantidad});
            pr_default.close(3);
            // Marks the table as updated for the provider's smart cache after the insert.
            pr_default.SmartCacheProvider.SetUpdated("TNUC035LicInHouse") ;
            // Status 1 from the insert cursor is reported through Gx_err = 1 and the GXM_noupdate
            // message; otherwise the error state is cleared. The status is read after close(3).
            if ( (pr_default.getStatus(3) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = context.GetMessage( "GXM_noupdate", "");
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
      }

      /// <summary>
      /// Looks for a detail row keyed by sequence, year, month, RUT and DGI code; only its
      /// existence matters, and the flag is reset first so a result from an earlier row does not
      /// carry over.
      /// </summary>
      protected void S151( )
      {
         /* 'CONSITEPLHDTALLADO' Routine */
         returnInSub = false;
         AV33isExisteLicInhDetallado = false;
         /* Using cursor P01EV6 */
         pr_default.execute(4, new Object[] {AV19SocSequencial, AV20LicAno, AV21LicMes, AV29LicEmpInhRUT, AV30LicEmpInhCodDGI});
         while ( (pr_default.getStatus(4) != 101) )
         {
            A2149LicInhDetRUT = P01EV6_A2149LicInhDetRUT[0];
            A2150LicInhDetCodDGI = P01EV6_A2150LicInhDetCodDGI[0];
            A2147LicInhMes = P01EV6_A2147LicInhMes[0];
            A2146LicInhAno = P01EV6_A2146LicInhAno[0];
            A1574SocSequencial = P01EV6_A1574SocSequencial[0];
            AV33isExisteLicInhDetallado = true;
            break;
         }
         pr_default.close(4);
      }

      /// <summary>
      /// Inserts the detail row by loading every A field that cursor 5 takes from the current row's
      /// AV copies and the run's year and month, then executing the insert.
      /// </summary>
      protected void S161( )
      {
         /* 'ADICIONAPLHDTALLADO' Routine */
         returnInSub = false;
         A1574SocSequencial = AV19SocSequencial;
         A2146LicInhAno = AV20LicAno;
         A2147LicInhMes = AV21LicMes;
         A2151LicInhDetEmpCodigo = AV27LicEmpInhEmpCodigo;
         A2154LicInhDetFechaActivacion = AV25LicEmpInhFechaActivacion;
         A2150LicInhDetCodDGI = AV30LicEmpInhCodDGI;
         A2153LicInhDetCasaPrincipal = AV32LicEmpInhCasaPrincipal;
         A2152LicInhDetNombreSucursal = AV31LicEmpInhNombreSucursal;
         A2149LicInhDetRUT = AV29LicEmpInhRUT;
         /* Using cursor P01EV7 */
         pr_default.execute(5, new Object[] {A1574SocSequencial, A2146LicInhAno, A2147LicInhMes, A2149LicInhDetRUT, A2150LicInhDetCodDGI, A2151LicInhDetEmpCodigo, A2152LicInhDetNombreSucursal, A2153LicInhDetCasaPrincipal, A2154LicInhDetFechaActivacion});
         pr_default.close(5);
         // Marks the detail table as updated for the smart cache, and sets Gx_err and Gx_emsg the
         // same way the summary insert does.
         pr_default.SmartCacheProvider.SetUpdated("TNUC035LicInHouseDetallado") ;
         if ( (pr_default.getStatus(5) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }

      /// <summary>
      /// Reads the first summary row for this sequence, year and month with cursor 6 and rewrites
      /// it through cursor 7 with the counters increased by one; the break limits the change to
      /// that single row.
      /// </summary>
      protected void S171( )
      {
         /* 'ALTERA' Routine */
         returnInSub = false;
         /* Using cursor P01EV8 */
         pr_default.execute(6, new Object[] {AV19SocSequencial, AV20LicAno, AV21LicMes});
         while ( (pr_default.getStatus(6) != 101) )
         {
            A2147LicInhMes = P01EV8_A2147LicInhMes[0];
            A2146LicInhAno = P01EV8_A2146LicInhAno[0];
            A1574SocSequencial = P01EV8_A1574SocSequencial[0];
            A2159LicInhCasPriCantidad = P01EV8_A2159LicInhCasPriCantidad[0];
            n2159LicInhCasPriCantidad = P01EV8_n2159LicInhCasPriCantidad[0];
            A2160LicInhSucCantidad = P01EV8_A2160LicInhSucCantidad[0];
            n2160LicInhSucCantidad = P01EV8_n2160LicInhSucCantidad[0];
            A2148LicInhCantidad = P01EV8_A2148LicInhCantidad[0];
            // Adds one to the total and to the counter that matches the branch type. Example: a
            // row with total 3, CasPri 1 and Suc 2 and a branch whose CasaPrincipal is not "S"
            // becomes total 4, CasPri 1 and Suc 3. AV35LicInhSucCantidad keeps the Suc value from
            // before the increment.
            if ( StringUtil.StrCmp(AV32LicEmpInhCasaPrincipal, "S") == 0 )
            {
               A2159LicInhCasPriCantidad = (long)(A2159LicInhCasPriCantidad+1);
               n2159LicInhCasPriCantidad = false;
            }
            else
            {
               AV35LicInhSucCantidad = A2160LicInhSucCantidad;
               A2160LicInhSucCantidad = (long)(A2160LicInhSucCantidad+1);
               n2160LicInhSucCantidad = false;
            }
            A2148LicInhCantidad = (long)(A2148LicInhCantidad+1);
            /* Using cursor P01EV9 */
            pr_default.execute(7, new Object[] {n2159LicInhCasPriCantidad, A2159LicInhCasPriCantidad, n2160LicInhSucCantidad, A2160LicInhSucCantidad, A2148LicInhCantidad, A1574SocSequencial, A2146LicInhAno, A2147LicInhMes});
            pr_default.close(7);
            pr_default.SmartCacheProvider.SetUpdated("TNUC035LicInHouse") ;
            break;
         }
         pr_default.close(6);
      }

      /// <summary>
      /// Commits every change made during the run in one call, then closes the cursors; connections
      /// are closed only for a standalone run, and ExitApp is called in both cases.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("pnuc672", pr_default);
         CloseCursors();
         if (IsMain)
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Allocates the one-element arrays that the data store provider fills on each read, and sets
      /// string and date fields to empty and MinValue.
      /// </summary>
      public override void initialize( )
      {
         P01EV2_A2139LicEmpInhEmpCodigo = new long[1] ;
         P01EV2_A2141LicEmpInhChaveSocio = new string[] {""} ;
         P01EV2_A2142LicEmpInhFechaActivacion = new DateTime[] {DateTime.MinValue} ;
         P01EV2_A2143LicEmpInhFechaInactivacion = new DateTime[] {DateTime.MinValue} ;
         P01EV2_n2143LicEmpInhFechaInactivacion = new bool[] {false} ;
         P01EV2_A2137LicEmpInhRUT = new string[] {""} ;
         P01EV2_A2138LicEmpInhCodDGI = new short[1] ;
         P01EV2_A2140LicEmpInhNombreSucursal = new string[] {""} ;
         P01EV2_A2145LicEmpInhCasaPrincipal = new string[] {""} ;
         A2141LicEmpInhChaveSocio = "";
         A2142LicEmpInhFechaActivacion = DateTime.MinValue;
         A2143LicEmpInhFechaInactivacion = DateTime.MinValue;
         A2137LicEmpInhRUT = "";
         A2140LicEmpInhNombreSucursal = "";
         A2145LicEmpInhCasaPrincipal = "";
         AV26LicEmpInhChaveSocio = "";
         AV25LicEmpInhFechaActivacion = DateTime.MinValue;
         AV24LicEmpInhFechaInactivacion = DateTime.MinValue;
         AV29LicEmpInhRUT = "";
         AV31LicEmpInhNombreSucursal = "";
         AV32LicEmpInhCasaPrincipal = "";
         P01EV3_A1575SocClaveSocio = new string[] {""} ;
         P01EV3_A1574SocSequencial = new long[1] ;
         A1575SocClaveSocio = "";
         P01EV4_A2147LicInhMes = new short[1] ;
         P01EV4_A2146LicInhAno = new short[1] ;
         P01EV4_A1574SocSequencial = new long[1] ;
         Gx_emsg = "";
         P01EV6_A2149LicInhDetRUT = new string[] {""} ;
         P01EV6_A2150LicInhDetCodDGI = new short[1] ;
         P01EV6_A2147LicInhMes = new short[1] ;
         P01EV6_A2146LicInhAno = new short[1] ;
         P01EV6_A1574SocSequencial = new long[1] ;
         A2149LicInhDetRUT = "";
         A2154LicInhDetFechaActivacion = DateTime.MinValue;
         A2153LicInhDetCasaPrincipal = "";
         A2152LicInhDetNombreSucursal = "";
         P01EV8_A2147LicInhMes = new short[1] ;
         P01EV8_A2146LicInhAno = new short[1] ;
         P01EV8_A1574SocSequencial = new long[1] ;
         P01EV8_A2159LicInhCasPriCantidad = new long[1] ;
         P01EV8_n2159LicInhCasPriCantidad = new bool[] {false} ;
         P01EV8_A2160LicInhSucCantidad = new long[1] ;
         P01EV8_n2160LicInhSucCantidad = new bool[] {false} ;
         P01EV8_A2148LicInhCantidad = new long[1] ;
         // Each inner array matches a cursor index, from 0 to 8, and lists that cursor's output
         // buffers in column order. Indexes 3, 5 and 7 are the inserts and the update, which
         // return no columns, so their arrays are empty.
         pr_default = new DataStoreProvider(context, new pnuc672__default(),
            new Object[][] {
                new Object[] {
               P01EV2_A2139LicEmpInhEmpCodigo, P01EV2_A2141LicEmpInhChaveSocio, P01EV2_A2142LicEmpInhFechaActivacion, P01EV2_A2143LicEmpInhFechaInactivacion, P01EV2_n2143LicEmpInhFechaInactivacion, P01EV2_A2137LicEmpInhRUT, P01EV2_A2138LicEmpInhCodDGI, P01EV2_A2140LicEmpInhNombreSucursal, P01EV2_A2145LicEmpInhCasaPrincipal
               }
               , new Object[] {
               P01EV3_A1575SocClaveSocio, P01EV3_A1574SocSequencial
               }
               , new Object[] {
               P01EV4_A2147LicInhMes, P01EV4_A2146LicInhAno, P01EV4_A1574SocSequencial
               }
               , new Object[] {
               }
               , new Object[] {
               P01EV6_A2149LicInhDetRUT, P01EV6_A2150LicInhDetCodDGI, P01EV6_A2147LicInhMes, P01EV6_A2146LicInhAno, P01EV6_A1574SocSequencial
               }
               , new Object[] {
               }
               , new Object[] {
               P01EV8_A2147LicInhMes, P01EV8_A2146LicInhAno, P01EV8_A1574SocSequencial, P01EV8_A2159LicInhCasPriCantidad, P01EV8_n2159LicInhCasPriCantidad, P01EV8_A2160LicInhSucCantidad, P01EV8_n2160LicInhSucCantidad, P01EV8_A2148LicInhCantidad
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
      }

      /// <summary>
      /// The year and month of the run; they form part of the key of every summary and detail row
      /// that is read or written.
      /// </summary>
      private short AV20LicAno ;
      private short AV21LicMes ;
      private short A2138LicEmpInhCodDGI ;
      private short AV30LicEmpInhCodDGI ;
      private short A2147LicInhMes ;
      private short A2146LicInhAno ;
      private short A2150LicInhDetCodDGI ;
      private int GX_INS282 ;
      private int GX_INS283 ;
      private long A2139LicEmpInhEmpCodigo ;
      private long AV27LicEmpInhEmpCodigo ;
      /// <summary>
      /// The sequence number from S131 for the current row; 0 means no match and stops the chain in
      /// S121.
      /// </summary>
      private long AV19SocSequencial ;
      private long A1574SocSequencial ;
      private long A2148LicInhCantidad ;
      private long A2159LicInhCasPriCantidad ;
      private long A2160LicInhSucCantidad ;
      private long A2151LicInhDetEmpCodigo ;
      private long AV35LicInhSucCantidad ;
      private string A2137LicEmpInhRUT ;
      private string AV29LicEmpInhRUT ;
      private string Gx_emsg ;
      private string A2149LicInhDetRUT ;
      /// <summary>
      /// Bounds of the period used in the S111 overlap test; both are inclusive.
      /// </summary>
      private DateTime AV16PrimeiroDia ;
      private DateTime AV15UltimoDia ;
      private DateTime A2142LicEmpInhFechaActivacion ;
      private DateTime A2143LicEmpInhFechaInactivacion ;
      private DateTime AV25LicEmpInhFechaActivacion ;
      private DateTime AV24LicEmpInhFechaInactivacion ;
      private DateTime A2154LicInhDetFechaActivacion ;
      private bool n2143LicEmpInhFechaInactivacion ;
      /// <summary>
      /// Reset to false on entry by each subroutine and checked by its caller after every call to
      /// decide whether to stop the chain.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Set by S151; when true, S121 skips both the detail insert and the counter increment.
      /// </summary>
      private bool AV33isExisteLicInhDetallado ;
      /// <summary>
      /// Set by S141 to whether the summary row existed before this branch was handled; a row that
      /// S141 inserts leaves it false.
      /// </summary>
      private bool AV28isExisteTNUC035LicInHouse ;
      private bool n2159LicInhCasPriCantidad ;
      private bool n2160LicInhSucCantidad ;
      private string A2141LicEmpInhChaveSocio ;
      private string A2140LicEmpInhNombreSucursal ;
      private string A2145LicEmpInhCasaPrincipal ;
      private string AV26LicEmpInhChaveSocio ;
      private string AV31LicEmpInhNombreSucursal ;
      private string AV32LicEmpInhCasaPrincipal ;
      private string A1575SocClaveSocio ;
      private string A2153LicInhDetCasaPrincipal ;
      private string A2152LicInhDetNombreSucursal ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P01EV2_A2139LicEmpInhEmpCodigo ;
      private string[] P01EV2_A2141LicEmpInhChaveSocio ;
      private DateTime[] P01EV2_A2142LicEmpInhFechaActivacion ;
      private DateTime[] P01EV2_A2143LicEmpInhFechaInactivacion ;
      private bool[] P01EV2_n2143LicEmpInhFechaInactivacion ;
      private string[] P01EV2_A2137LicEmpInhRUT ;
      private short[] P01EV2_A2138LicEmpInhCodDGI ;
      private string[] P01EV2_A2140LicEmpInhNombreSucursal ;
      private string[] P01EV2_A2145LicEmpInhCasaPrincipal ;
      private string[] P01EV3_A1575SocClaveSocio ;
      private long[] P01EV3_A1574SocSequencial ;
      private short[] P01EV4_A2147LicInhMes ;
      private short[] P01EV4_A2146LicInhAno ;
      private long[] P01EV4_A1574SocSequencial ;
      private string[] P01EV6_A2149LicInhDetRUT ;
      private short[] P01EV6_A2150LicInhDetCodDGI ;
      private short[] P01EV6_A2147LicInhMes ;
      private short[] P01EV6_A2146LicInhAno ;
      private long[] P01EV6_A1574SocSequencial ;
      private short[] P01EV8_A2147LicInhMes ;
      private short[] P01EV8_A2146LicInhAno ;
      private long[] P01EV8_A1574SocSequencial ;
      private long[] P01EV8_A2159LicInhCasPriCantidad ;
      private bool[] P01EV8_n2159LicInhCasPriCantidad ;
      private long[] P01EV8_A2160LicInhSucCantidad ;
      private bool[] P01EV8_n2160LicInhSucCantidad ;
      private long[] P01EV8_A2148LicInhCantidad ;
   }

}
