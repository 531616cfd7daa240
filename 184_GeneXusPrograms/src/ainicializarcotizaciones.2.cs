/*
 * Pulls daily exchange-rate quotes from a web service for each currency row read by the first
 * cursor. It writes them onto that currency row and into a per-date history table, then trims the
 * history rows of every currency read by another cursor down to the requested day count. Main,
 * execute and executeSubmit all set AV24Diaretroativos and call initialize before executePrivate,
 * which loops over currencies and calls PROCURAR for each. PROCURAR reloads the endpoint settings
 * through LOADCOMMITSDT, splits the day range into windows of at most AV27Limiteconsulta days and
 * sends each window through PROCESSAR to ACTUALIZARORINSERTAR. The subroutines share state through
 * instance fields, not parameters, so the order of assignments before each call matters.
 */
using System;
using System.Threading;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Programs.integracionbcu;
namespace GeneXus.Programs {
   public class ainicializarcotizaciones : GXProcedure
   {
      /// <summary>
      /// Command-line entry: arguments go through Configuration.Config.ParseArgs before
      /// executeCmdLine sees them. Any exception escaping the run is written to the event log and
      /// the console and becomes exit code 1.
      /// </summary>
      public static int Main( string [] args )
      {
         try
         {
            Configuration.Config.ParseArgs(ref args);
            return new ainicializarcotizaciones().executeCmdLine(args);
         }
         catch ( Exception ex)
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.79.0.0 -", ex);
            Console.WriteLine( ex.ToString() );
            return 1;
         }
      }

      /// <summary>
      /// Only the first argument is used, parsed as a decimal with '.' as separator, so "250" gives
      /// 250 days. With no arguments the day count is 0, which later yields a single window whose
      /// start and end dates are the same.
      /// </summary>
      public int executeCmdLine( string[] args )
      {
         decimal aP0_Diaretroativos;
         if ( 0 < args.Length )
         {
            aP0_Diaretroativos = NumberUtil.Val( args[0], ".");
         }
         else
         {
            aP0_Diaretroativos = ((decimal)(0));
         }

         execute(aP0_Diaretroativos);
         // The exit code comes from the GeneXus runtime, because execute returns nothing.
         return GX.GXRuntime.ExitCode ;
      }

      /// <summary>
      /// Standalone constructor: it builds its own context and data stores and sets IsMain, so
      /// cleanup will also close the database connections.
      /// </summary>
      public ainicializarcotizaciones( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Constructor for calls from another program: the caller's context is shared, and IsMain
      /// false keeps cleanup from closing its connections.
      /// </summary>
      public ainicializarcotizaciones( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous run. initialize must come before executePrivate because it creates the cursor
      /// buffers and the data store provider.
      /// </summary>
      public void execute( decimal aP0_Diaretroativos )
      {
         this.AV24Diaretroativos = aP0_Diaretroativos;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Asynchronous run. A fresh instance gets the day count and the caller's submit
      /// configuration and is initialized on the calling thread. It then runs executePrivate on a
      /// thread-pool thread through executePrivateCatch, with the current culture propagated.
      /// </summary>
      public void executeSubmit( decimal aP0_Diaretroativos )
      {
         ainicializarcotizaciones objainicializarcotizaciones;
         objainicializarcotizaciones = new ainicializarcotizaciones();
         objainicializarcotizaciones.AV24Diaretroativos = aP0_Diaretroativos;
         objainicializarcotizaciones.context.SetSubmitInitialConfig(context);
         objainicializarcotizaciones.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objainicializarcotizaciones);
      }

      /// <summary>
      /// Exceptions on the pool thread are logged and printed but not rethrown, so the caller of
      /// executeSubmit never sees a failure.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((ainicializarcotizaciones)stateInfo).executePrivate();
         }
         catch ( Exception ex)
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.79.0.0 -", ex);
            Console.WriteLine( ex.ToString() );
         }
      }

      void executePrivate( )
      {
         // Service code 27 selects the endpoint row used for the last-closing call below. PROCURAR
         // later switches the code to 26 for the quotation calls.
         AV8WsvCodigo = 27;
         // Largest number of days sent in one quotation request. Longer ranges are split into
         // windows of this size.
         AV27Limiteconsulta = 100;
         /* Execute user subroutine: 'LOADCOMMITSDT' */
         S121 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         // The last-closing result goes into AV10SDTBCUUltimoCierre and AV11ErrorDsc. AV11ErrorDsc
         // is replaced by the summary message once the currency loop ends.
         new interfacews(context ).gxep_consomewsbcuultimocierre( AV9SDTDadosWS, out  AV10SDTBCUUltimoCierre, out  AV11ErrorDsc) ;
         /* Using cursor P01HG2 */
         pr_default.execute(0);
         // Status 101 means the cursor has no more rows. Each pass copies the current row into the
         // A fields, then into the AV fields that PROCURAR and PROCESSAR read.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A2044MdaBCUGrupo = P01HG2_A2044MdaBCUGrupo[0];
            n2044MdaBCUGrupo = P01HG2_n2044MdaBCUGrupo[0];
            A2042MdaBCUCod = P01HG2_A2042MdaBCUCod[0];
            n2042MdaBCUCod = P01HG2_n2042MdaBCUCod[0];
            A2041MdaBCUBuscar = P01HG2_A2041MdaBCUBuscar[0];
            A816MdaCodigo = P01HG2_A816MdaCodigo[0];
            A2049MdaBCUFecha = P01HG2_A2049MdaBCUFecha[0];
            n2049MdaBCUFecha = P01HG2_n2049MdaBCUFecha[0];
            A815MdaSequencial = P01HG2_A815MdaSequencial[0];
            AV12MdaCodigo = A816MdaCodigo;
            AV13MdaBCUCod = A2042MdaBCUCod;
            AV14MdaBCUGrupo = A2044MdaBCUGrupo;
            AV15MdaBCUFecha = A2049MdaBCUFecha;
            /* Execute user subroutine: 'PROCURAR' */
            S111 ();
            // If a subroutine sets returnInSub, the cursor is closed and cleanup runs before the
            // commit step is reached.
            if ( returnInSub )
            {
               pr_default.close(0);
               cleanup();
               return;
            }
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // The reported range is the AV20DataI..AV21DataF pair left by the last currency
         // processed. After a multi-window currency, both dates have already been shifted one
         // window past the last request. With no currency rows, both stay DateTime.MinValue.
         AV11ErrorDsc = "¡Cotizaciones generadas del "+StringUtil.Trim( context.localUtil.Format( AV20DataI, "99/99/9999"))+" al "+StringUtil.Trim( context.localUtil.Format( AV21DataF, "99/99/9999"))+"!";
         context.StatusMessage( AV11ErrorDsc);
         // One commit covers every currency update and every history insert, update and delete
         // made during the run.
         context.CommitDataStores("inicializarcotizaciones",pr_default);
         cleanup();
      }

      /// <summary>
      /// PROCURAR: fetches and stores quotes for the current currency (AV12MdaCodigo,
      /// AV13MdaBCUCod, AV14MdaBCUGrupo) over the last AV24Diaretroativos days, then trims history.
      /// </summary>
      protected void S111( )
      {
         /* 'PROCURAR' Routine */
         returnInSub = false;
         AV19MoedaCollection.Clear();
         // The request collection holds exactly one BCU code, so each web-service call asks for
         // the current currency only.
         AV19MoedaCollection.Add(AV13MdaBCUCod, 0);
         // Switches to service code 26 and reloads AV9SDTDadosWS. The field keeps 26 for later
         // currencies too.
         AV8WsvCodigo = 26;
         /* Execute user subroutine: 'LOADCOMMITSDT' */
         S121 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         // Ranges longer than AV27Limiteconsulta days are split into consecutive windows.
         if ( AV24Diaretroativos > Convert.ToDecimal( AV27Limiteconsulta) )
         {
            // The window count is the ceiling of days divided by the limit. For 250 days,
            // Trunc(2.5) is 2 and the remainder 50 is positive, giving 3 windows. For 200 days the
            // remainder is 0 and the count stays 2.
            AV29Trunc = NumberUtil.Trunc( AV24Diaretroativos/ (decimal)(AV27Limiteconsulta), 0);
            // The remainder is cast to int, so a fractional count such as 200.5 leaves remainder 0
            // and adds no extra window.
            AV30Rest = (decimal)((int)(AV24Diaretroativos % (decimal)(AV27Limiteconsulta)));
            if ( AV30Rest > Convert.ToDecimal( 0) )
            {
               AV29Trunc = AV29Trunc+1;
            }
            GXt_dtime1 = DateTimeUtil.ResetTime( AV21DataF);
            // The date returned by pnuc140, with its time cleared, becomes the end of the range.
            new pnuc140(context ).execute( out  GXt_dtime1) ;
            AV21DataF = DateTimeUtil.ResetTime(GXt_dtime1);
            // Windows are laid out forward from the start. With 250 days and end date D they are
            // D-250..D-150, D-150..D-50 and D-50..D+50, and each window's end is the next one's
            // start.
            AV20DataI = DateTimeUtil.DAdd(AV21DataF,(-((int)(AV24Diaretroativos))));
            AV21DataF = DateTimeUtil.DAdd(AV20DataI,(int)(AV27Limiteconsulta));
            while ( AV29Trunc > Convert.ToDecimal( 0) )
            {
               /* Execute user subroutine: 'PROCESSAR' */
               S131 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
               // Both bounds move forward by the limit after each request, so every window stays
               // exactly AV27Limiteconsulta days wide.
               AV20DataI = DateTimeUtil.DAdd(AV20DataI,(int)(AV27Limiteconsulta));
               AV21DataF = DateTimeUtil.DAdd(AV21DataF,(int)(AV27Limiteconsulta));
               AV29Trunc = (decimal)(AV29Trunc-1);
            }
         }
         else
         {
            GXt_dtime1 = DateTimeUtil.ResetTime( AV21DataF);
            new pnuc140(context ).execute( out  GXt_dtime1) ;
            AV21DataF = DateTimeUtil.ResetTime(GXt_dtime1);
            // Single window from D minus the day count to D. With 0 days, both bounds are D.
            AV20DataI = DateTimeUtil.DAdd(AV21DataF,(-((int)(AV24Diaretroativos))));
            /* Execute user subroutine: 'PROCESSAR' */
            S131 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
         /* Execute user subroutine: 'ELIMINARACIMADELIMITE' */
         S141 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// ACTUALIZARORINSERTAR: for each quote returned by PROCESSAR, copies its values onto the
      /// currency row, then updates or inserts the history row for that quote's date.
      /// </summary>
      protected void S151( )
      {
         /* 'ACTUALIZARORINSERTAR' Routine */
         returnInSub = false;
         AV31GXV1 = 1;
         // The quote collection is walked with a 1-based index. An empty collection writes
         // nothing.
         while ( AV31GXV1 <= AV16SDTCotizacionDados.gxTpr_Datoscotizaciones.Count )
         {
            AV22CotizacionDados = ((SdtSDTCotizacionDados_dato)AV16SDTCotizacionDados.gxTpr_Datoscotizaciones.Item(AV31GXV1));
            /* Using cursor P01HG3 */
            pr_default.execute(1, new Object[] {AV12MdaCodigo});
            // Only the first currency row found for AV12MdaCodigo is updated, because the loop
            // breaks after one pass. Every quote in the collection rewrites that row, so the last
            // quote's values are the ones that remain.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A816MdaCodigo = P01HG3_A816MdaCodigo[0];
               A2049MdaBCUFecha = P01HG3_A2049MdaBCUFecha[0];
               n2049MdaBCUFecha = P01HG3_n2049MdaBCUFecha[0];
               A2045MdaBCUEmisor = P01HG3_A2045MdaBCUEmisor[0];
               n2045MdaBCUEmisor = P01HG3_n2045MdaBCUEmisor[0];
               A2047MdaBCUCotCompra = P01HG3_A2047MdaBCUCotCompra[0];
               n2047MdaBCUCotCompra = P01HG3_n2047MdaBCUCotCompra[0];
               A2046MdaBCUCotVenta = P01HG3_A2046MdaBCUCotVenta[0];
               n2046MdaBCUCotVenta = P01HG3_n2046MdaBCUCotVenta[0];
               A2048MdaBCUArbitraje = P01HG3_A2048MdaBCUArbitraje[0];
               n2048MdaBCUArbitraje = P01HG3_n2048MdaBCUArbitraje[0];
               A815MdaSequencial = P01HG3_A815MdaSequencial[0];
               A2049MdaBCUFecha = AV22CotizacionDados.gxTpr_Fecha;
               // Clearing the n flags marks these columns as non-null in the update that follows.
               n2049MdaBCUFecha = false;
               A2045MdaBCUEmisor = AV22CotizacionDados.gxTpr_Emisor;
               n2045MdaBCUEmisor = false;
               A2047MdaBCUCotCompra = AV22CotizacionDados.gxTpr_Tcc;
               n2047MdaBCUCotCompra = false;
               A2046MdaBCUCotVenta = AV22CotizacionDados.gxTpr_Tcv;
               n2046MdaBCUCotVenta = false;
               A2048MdaBCUArbitraje = AV22CotizacionDados.gxTpr_Arbact;
               n2048MdaBCUArbitraje = false;
               /* Using cursor P01HG4 */
               pr_default.execute(2, new Object[] {n2049MdaBCUFecha, A2049MdaBCUFecha, n2045MdaBCUEmisor, A2045MdaBCUEmisor, n2047MdaBCUCotCompra, A2047MdaBCUCotCompra, n2046MdaBCUCotVenta, A2046MdaBCUCotVenta, n2048MdaBCUArbitraje, A2048MdaBCUArbitraje, A815MdaSequencial});
               pr_default.close(2);
               // Flags TCFE003 as updated in the data store's smart cache after the write.
               dsDefault.SmartCacheProvider.SetUpdated("TCFE003") ;
               if (true) break;
            }
            pr_default.close(1);
            // AV33GXLvl70 records whether a history row exists for this currency and date. It
            // becomes 1 after an update; if it stays 0, control goes to the insert below.
            AV33GXLvl70 = 0;
            /* Using cursor P01HG6 */
            pr_default.execute(4, new Object[] {AV22CotizacionDados.gxTpr_Fecha, AV12MdaCodigo});
            while ( (pr_default.getStatus(4) != 101) )
            {
               A2261HistMdaCodigo = P01HG6_A2261HistMdaCodigo[0];
               A2256HistMdaBCUFecha = P01HG6_A2256HistMdaBCUFecha[0];
               A2257HistMdaBCUEmisor = P01HG6_A2257HistMdaBCUEmisor[0];
               A2258HistMdaBCUCotCompra = P01HG6_A2258HistMdaBCUCotCompra[0];
               A2259HistMdaBCUCotVenta = P01HG6_A2259HistMdaBCUCotVenta[0];
               A2260HistMdaBCUArbitraje = P01HG6_A2260HistMdaBCUArbitraje[0];
               A815MdaSequencial = P01HG6_A815MdaSequencial[0];
               AV33GXLvl70 = 1;
               A2257HistMdaBCUEmisor = AV22CotizacionDados.gxTpr_Emisor;
               A2258HistMdaBCUCotCompra = AV22CotizacionDados.gxTpr_Tcc;
               A2259HistMdaBCUCotVenta = AV22CotizacionDados.gxTpr_Tcv;
               A2260HistMdaBCUArbitraje = AV22CotizacionDados.gxTpr_Arbact;
               /* Using cursor P01HG7 */
               pr_default.execute(5, new Object[] {A2257HistMdaBCUEmisor, A2258HistMdaBCUCotCompra, A2259HistMdaBCUCotVenta, A2260HistMdaBCUArbitraje, A815MdaSequencial, A2256HistMdaBCUFecha});
               pr_default.close(5);
               dsDefault.SmartCacheProvider.SetUpdated("TCFE003Historico") ;
               // Only one history row per quote date is updated.
               if (true) break;
            }
            pr_default.close(4);
            // Insert path: A815MdaSequencial holds the value from the currency row read by the
            // cursor above, or the earlier value if that cursor found none.
            if ( AV33GXLvl70 == 0 )
            {
               A2256HistMdaBCUFecha = AV22CotizacionDados.gxTpr_Fecha;
               A2261HistMdaCodigo = AV12MdaCodigo;
               A2257HistMdaBCUEmisor = AV22CotizacionDados.gxTpr_Emisor;
               A2258HistMdaBCUCotCompra = AV22CotizacionDados.gxTpr_Tcc;
               A2259HistMdaBCUCotVenta = AV22CotizacionDados.gxTpr_Tcv;
               A2260HistMdaBCUArbitraje = AV22CotizacionDados.gxTpr_Arbact;
               /* Using cursor P01HG9 */
               pr_default.execute(7, new Object[] {A815MdaSequencial, A2256HistMdaBCUFecha, A2261HistMdaCodigo, A2257HistMdaBCUEmisor, A2258HistMdaBCUCotCompra, A2259HistMdaBCUCotVenta, A2260HistMdaBCUArbitraje});
               pr_default.close(7);
               dsDefault.SmartCacheProvider.SetUpdated("TCFE003Historico") ;
               // Status 1 from the insert slot sets Gx_err to 1 with the GXM_noupdate message;
               // otherwise the error state is cleared. Neither outcome stops the loop.
               if ( (pr_default.getStatus(7) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            AV31GXV1 = (int)(AV31GXV1+1);
         }
      }

      /// <summary>
      /// ELIMINARACIMADELIMITE: for each currency row of its cursor, deletes history rows one at a
      /// time until the count is no larger than AV24Diaretroativos.
      /// </summary>
      protected void S141( )
      {
         /* 'ELIMINARACIMADELIMITE' Routine */
         returnInSub = false;
         /* Using cursor P01HG10 */
         pr_default.execute(8);
         while ( (pr_default.getStatus(8) != 101) )
         {
            A815MdaSequencial = P01HG10_A815MdaSequencial[0];
            A2044MdaBCUGrupo = P01HG10_A2044MdaBCUGrupo[0];
            n2044MdaBCUGrupo = P01HG10_n2044MdaBCUGrupo[0];
            A2042MdaBCUCod = P01HG10_A2042MdaBCUCod[0];
            n2042MdaBCUCod = P01HG10_n2042MdaBCUCod[0];
            A2041MdaBCUBuscar = P01HG10_A2041MdaBCUBuscar[0];
            A816MdaCodigo = P01HG10_A816MdaCodigo[0];
            AV12MdaCodigo = A816MdaCodigo;
            // The count is read once from an aggregate cursor, then kept in step by decrementing
            // on each delete rather than recounting.
            AV23count = 0;
            /* Using cursor P01HG11 */
            pr_default.execute(9, new Object[] {A815MdaSequencial, AV12MdaCodigo});
            cV23count = P01HG11_AV23count[0];
            pr_default.close(9);
            AV23count = (short)(AV23count+cV23count);
            // Example: 35 history rows with 30 days gives five passes, each deleting the first row
            // the cursor returns and counting down to 30. With 0 days, every history row of the
            // currency is deleted.
            while ( Convert.ToDecimal( AV23count) > AV24Diaretroativos )
            {
               /* Using cursor P01HG12 */
               pr_default.execute(10, new Object[] {A815MdaSequencial, AV12MdaCodigo});
               while ( (pr_default.getStatus(10) != 101) )
               {
                  A2261HistMdaCodigo = P01HG12_A2261HistMdaCodigo[0];
                  A2256HistMdaBCUFecha = P01HG12_A2256HistMdaBCUFecha[0];
                  AV23count = (short)(AV23count-1);
                  /* Using cursor P01HG13 */
                  pr_default.execute(11, new Object[] {A815MdaSequencial, A2256HistMdaBCUFecha});
                  pr_default.close(11);
                  dsDefault.SmartCacheProvider.SetUpdated("TCFE003Historico") ;
                  // Only one row is deleted per pass. The outer while re-checks the count and
                  // reopens the cursor.
                  if (true) break;
               }
               pr_default.close(10);
            }
            pr_default.readNext(8);
         }
         pr_default.close(8);
      }

      /// <summary>
      /// LOADCOMMITSDT: rebuilds AV9SDTDadosWS from the endpoint row whose code is AV8WsvCodigo, so
      /// callers must set that code first.
      /// </summary>
      protected void S121( )
      {
         /* 'LOADCOMMITSDT' Routine */
         returnInSub = false;
         // A new object is created on each call. If no row matches, the settings keep their
         // defaults instead of the previous endpoint.
         AV9SDTDadosWS = new SdtSDTDadosWS(context);
         /* Using cursor P01HG14 */
         pr_default.execute(12, new Object[] {AV8WsvCodigo});
         while ( (pr_default.getStatus(12) != 101) )
         {
            A214WsvCodigo = P01HG14_A214WsvCodigo[0];
            A217WsvServidor = P01HG14_A217WsvServidor[0];
            A216WsvProtocolo = P01HG14_A216WsvProtocolo[0];
            A219WsvPorta = P01HG14_A219WsvPorta[0];
            n219WsvPorta = P01HG14_n219WsvPorta[0];
            A218WsvURLBase = P01HG14_A218WsvURLBase[0];
            AV9SDTDadosWS.gxTpr_Host = StringUtil.Trim( A217WsvServidor);
            AV9SDTDadosWS.gxTpr_Secure = A216WsvProtocolo;
            AV9SDTDadosWS.gxTpr_Port = A219WsvPorta;
            // The timeout is fixed at 60, whatever the row holds.
            AV9SDTDadosWS.gxTpr_Timeout = 60;
            AV9SDTDadosWS.gxTpr_Urlbase = StringUtil.Trim( A218WsvURLBase);
            // Only the first matching endpoint row is used.
            if (true) break;
         }
         pr_default.close(12);
      }

      /// <summary>
      /// PROCESSAR: requests quotes for the current currency over the window AV20DataI..AV21DataF,
      /// and stores them only when the service returns no error text.
      /// </summary>
      protected void S131( )
      {
         /* 'PROCESSAR' Routine */
         returnInSub = false;
         new interfacews(context ).gxep_consomewsbcucotizaciones( AV19MoedaCollection, AV20DataI, AV21DataF, AV14MdaBCUGrupo, AV9SDTDadosWS, out  AV16SDTCotizacionDados, out  AV11ErrorDsc) ;
         // A non-blank error is shown as a status message prefixed with currency, date and BCU
         // code, and that window is skipped. The remaining windows and currencies still run.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV11ErrorDsc))) )
         {
            AV17AuxErrorDsc = "Moneda: %1 Fecha: %2 Codigo BCU: %3";
            // The BCU code is formatted as a 4-wide integer and trimmed, so 5 becomes "5". The
            // date shown is AV18UltimoCierreDate in 99/99/99 form.
            AV17AuxErrorDsc = StringUtil.Format( AV17AuxErrorDsc, StringUtil.Trim( AV12MdaCodigo), context.localUtil.Format( AV18UltimoCierreDate, "99/99/99"), StringUtil.Trim( StringUtil.Str( (decimal)(AV13MdaBCUCod), 4, 0)), "", "", "", "", "", "");
            AV11ErrorDsc = AV17AuxErrorDsc + " [" + StringUtil.Trim( AV11ErrorDsc) + "]";
            context.StatusMessage( AV11ErrorDsc);
         }
         else
         {
            /* Execute user subroutine: 'ACTUALIZARORINSERTAR' */
            S151 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
      }

      /// <summary>
      /// Ends the run: closes cursors, closes connections only for a standalone instance, then
      /// exits.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Creates every field, plus the one-element receive buffers that the cursors fill on each
      /// read, and registers them with pr_default. The outer array index is the slot number passed
      /// to execute: 0 currency list, 1 currency by code, 4 history by date, 8 currency list for
      /// trimming, 9 history count, 10 history rows, 12 endpoint. The empty arrays belong to slots
      /// 2, 3, 5, 6, 7 and 11, which read no columns.
      /// </summary>
      public override void initialize( )
      {
         AV9SDTDadosWS = new SdtSDTDadosWS(context);
         AV10SDTBCUUltimoCierre = new SdtSDTBCUUltimoCierre(context);
         AV11ErrorDsc = "";
         scmdbuf = "";
         P01HG2_A2044MdaBCUGrupo = new short[1] ;
         P01HG2_n2044MdaBCUGrupo = new bool[] {false} ;
         P01HG2_A2042MdaBCUCod = new short[1] ;
         P01HG2_n2042MdaBCUCod = new bool[] {false} ;
         P01HG2_A2041MdaBCUBuscar = new string[] {""} ;
         P01HG2_A816MdaCodigo = new string[] {""} ;
         P01HG2_A2049MdaBCUFecha = new DateTime[] {DateTime.MinValue} ;
         P01HG2_n2049MdaBCUFecha = new bool[] {false} ;
         P01HG2_A815MdaSequencial = new long[1] ;
         A2041MdaBCUBuscar = "";
         A816MdaCodigo = "";
         A2049MdaBCUFecha = DateTime.MinValue;
         AV12MdaCodigo = "";
         AV15MdaBCUFecha = DateTime.MinValue;
         AV20DataI = DateTime.MinValue;
         AV21DataF = DateTime.MinValue;
         AV19MoedaCollection = new GxSimpleCollection<short>();
         GXt_dtime1 = DateTime.MinValue;
         AV16SDTCotizacionDados = new SdtSDTCotizacionDados(context);
         AV22CotizacionDados = new SdtSDTCotizacionDados_dato(context);
         P01HG3_A816MdaCodigo = new string[] {""} ;
         P01HG3_A2049MdaBCUFecha = new DateTime[] {DateTime.MinValue} ;
         P01HG3_n2049MdaBCUFecha = new bool[] {false} ;
         P01HG3_A2045MdaBCUEmisor = new string[] {""} ;
         P01HG3_n2045MdaBCUEmisor = new bool[] {false} ;
         P01HG3_A2047MdaBCUCotCompra = new decimal[1] ;
         P01HG3_n2047MdaBCUCotCompra = new bool[] {false} ;
         P01HG3_A2046MdaBCUCotVenta = new decimal[1] ;
         P01HG3_n2046MdaBCUCotVenta = new bool[] {false} ;
         P01HG3_A2048MdaBCUArbitraje = new decimal[1] ;
         P01HG3_n2048MdaBCUArbitraje = new bool[] {false} ;
         P01HG3_A815MdaSequencial = new long[1] ;
         A2045MdaBCUEmisor = "";
         P01HG6_A2261HistMdaCodigo = new string[] {""} ;
         P01HG6_A2256HistMdaBCUFecha = new DateTime[] {DateTime.MinValue} ;
         P01HG6_A2257HistMdaBCUEmisor = new string[] {""} ;
         P01HG6_A2258HistMdaBCUCotCompra = new decimal[1] ;
         P01HG6_A2259HistMdaBCUCotVenta = new decimal[1] ;
         P01HG6_A2260HistMdaBCUArbitraje = new decimal[1] ;
         P01HG6_A815MdaSequencial = new long[1] ;
         A2261HistMdaCodigo = "";
         A2256HistMdaBCUFecha = DateTime.MinValue;
         A2257HistMdaBCUEmisor = "";
         Gx_emsg = "";
         P01HG10_A815MdaSequencial = new long[1] ;
         P01HG10_A2044MdaBCUGrupo = new short[1] ;
         P01HG10_n2044MdaBCUGrupo = new bool[] {false} ;
         P01HG10_A2042MdaBCUCod = new short[1] ;
         P01HG10_n2042MdaBCUCod = new bool[] {false} ;
         P01HG10_A2041MdaBCUBuscar = new string[] {""} ;
         P01HG10_A816MdaCodigo = new string[] {""} ;
         P01HG11_AV23count = new short[1] ;
         P01HG12_A815MdaSequencial = new long[1] ;
         P01HG12_A2261HistMdaCodigo = new string[] {""} ;
         P01HG12_A2256HistMdaBCUFecha = new DateTime[] {DateTime.MinValue} ;
         P01HG14_A214WsvCodigo = new long[1] ;
         P01HG14_A217WsvServidor = new string[] {""} ;
         P01HG14_A216WsvProtocolo = new short[1] ;
         P01HG14_A219WsvPorta = new int[1] ;
         P01HG14_n219WsvPorta = new bool[] {false} ;
         P01HG14_A218WsvURLBase = new string[] {""} ;
         A217WsvServidor = "";
         A218WsvURLBase = "";
         AV17AuxErrorDsc = "";
         AV18UltimoCierreDate = DateTime.MinValue;
         // Each inner array is bound to the slot at its index. Reordering or removing one shifts
         // every later slot and breaks the execute calls that use those numbers.
         pr_default = new DataStoreProvider(context, new ainicializarcotizaciones__default(),
            new Object[][] {
                new Object[] {
               P01HG2_A2044MdaBCUGrupo, P01HG2_n2044MdaBCUGrupo, P01HG2_A2042MdaBCUCod, P01HG2_n2042MdaBCUCod, P01HG2_A2041MdaBCUBuscar, P01HG2_A816MdaCodigo, P01HG2_A2049MdaBCUFecha, P01HG2_n2049MdaBCUFecha, P01HG2_A815MdaSequencial
               }
               , new Object[] {
               P01HG3_A816MdaCodigo, P01HG3_A2049MdaBCUFecha, P01HG3_n2049MdaBCUFecha, P01HG3_A2045MdaBCUEmisor, P01HG3_n2045MdaBCUEmisor, P01HG3_A2047MdaBCUCotCompra, P01HG3_n2047MdaBCUCotCompra, P01HG3_A2046MdaBCUCotVenta, P01HG3_n2046MdaBCUCotVenta, P01HG3_A2048MdaBCUArbitraje,
               P01HG3_n2048MdaBCUArbitraje, P01HG3_A815MdaSequencial
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P01HG6_A2261HistMdaCodigo, P01HG6_A2256HistMdaBCUFecha, P01HG6_A2257HistMdaBCUEmisor, P01HG6_A2258HistMdaBCUCotCompra, P01HG6_A2259HistMdaBCUCotVenta, P01HG6_A2260HistMdaBCUArbitraje, P01HG6_A815MdaSequencial
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P01HG10_A815MdaSequencial, P01HG10_A2044MdaBCUGrupo, P01HG10_n2044MdaBCUGrupo, P01HG10_A2042MdaBCUCod, P01HG10_n2042MdaBCUCod, P01HG10_A2041MdaBCUBuscar, P01HG10_A816MdaCodigo
               }
               , new Object[] {
               P01HG11_AV23count
               }
               , new Object[] {
               P01HG12_A815MdaSequencial, P01HG12_A2261HistMdaCodigo, P01HG12_A2256HistMdaBCUFecha
               }
               , new Object[] {
               }
               , new Object[] {
               P01HG14_A214WsvCodigo, P01HG14_A217WsvServidor, P01HG14_A216WsvProtocolo, P01HG14_A219WsvPorta, P01HG14_n219WsvPorta, P01HG14_A218WsvURLBase
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Fields with an A prefix hold columns of the current cursor row. The n-prefixed booleans
      /// beside them are null flags, passed with those values to the write statements.
      /// </summary>
      private short A2044MdaBCUGrupo ;
      private short A2042MdaBCUCod ;
      private short AV13MdaBCUCod ;
      private short AV14MdaBCUGrupo ;
      private short AV33GXLvl70 ;
      /// <summary>
      /// Count of history rows for the current currency in ELIMINARACIMADELIMITE. cV23count is the
      /// value read from the count cursor.
      /// </summary>
      private short AV23count ;
      private short cV23count ;
      private short A216WsvProtocolo ;
      private short AV27Limiteconsulta ;
      /// <summary>
      /// 1-based position in the quote collection.
      /// </summary>
      private int AV31GXV1 ;
      private int GX_INS296 ;
      private int A219WsvPorta ;
      /// <summary>
      /// Endpoint code read by LOADCOMMITSDT: 27 for the last-closing call, 26 from PROCURAR
      /// onward.
      /// </summary>
      private long AV8WsvCodigo ;
      private long A815MdaSequencial ;
      private long A214WsvCodigo ;
      /// <summary>
      /// Day count from the caller. It sets both the length of the fetch range and the number of
      /// history rows kept per currency.
      /// </summary>
      private decimal AV24Diaretroativos ;
      /// <summary>
      /// Windows still to request. AV30Rest is the remainder used to round this count up.
      /// </summary>
      private decimal AV29Trunc ;
      private decimal AV30Rest ;
      private decimal A2047MdaBCUCotCompra ;
      private decimal A2046MdaBCUCotVenta ;
      private decimal A2048MdaBCUArbitraje ;
      private decimal A2258HistMdaBCUCotCompra ;
      private decimal A2259HistMdaBCUCotVenta ;
      private decimal A2260HistMdaBCUArbitraje ;
      private string scmdbuf ;
      private string Gx_emsg ;
      private DateTime GXt_dtime1 ;
      private DateTime A2049MdaBCUFecha ;
      private DateTime AV15MdaBCUFecha ;
      /// <summary>
      /// Start of the current request window. AV21DataF is its end.
      /// </summary>
      private DateTime AV20DataI ;
      private DateTime AV21DataF ;
      private DateTime A2256HistMdaBCUFecha ;
      private DateTime AV18UltimoCierreDate ;
      /// <summary>
      /// Every subroutine sets this false at its start. Callers test it after each call and return
      /// when it is true.
      /// </summary>
      private bool returnInSub ;
      private bool n2044MdaBCUGrupo ;
      private bool n2042MdaBCUCod ;
      private bool n2049MdaBCUFecha ;
      private bool n2045MdaBCUEmisor ;
      private bool n2047MdaBCUCotCompra ;
      private bool n2046MdaBCUCotVenta ;
      private bool n2048MdaBCUArbitraje ;
      private bool n219WsvPorta ;
      private string AV11ErrorDsc ;
      private string A2041MdaBCUBuscar ;
      private string A816MdaCodigo ;
      private string AV12MdaCodigo ;
      private string A2045MdaBCUEmisor ;
      private string A2261HistMdaCodigo ;
      private string A2257HistMdaBCUEmisor ;
      private string A217WsvServidor ;
      private string A218WsvURLBase ;
      private string AV17AuxErrorDsc ;
      /// <summary>
      /// Holds the single BCU code sent with each quotation request.
      /// </summary>
      private GxSimpleCollection<short> AV19MoedaCollection ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Runs every cursor by slot number. getStatus returns 101 when a cursor has no more rows.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element receive buffers: each cursor read overwrites element 0, which is then copied
      /// into the matching A field.
      /// </summary>
      private short[] P01HG2_A2044MdaBCUGrupo ;
      private bool[] P01HG2_n2044MdaBCUGrupo ;
      private short[] P01HG2_A2042MdaBCUCod ;
      private bool[] P01HG2_n2042MdaBCUCod ;
      private string[] P01HG2_A2041MdaBCUBuscar ;
      private string[] P01HG2_A816MdaCodigo ;
      private DateTime[] P01HG2_A2049MdaBCUFecha ;
      private bool[] P01HG2_n2049MdaBCUFecha ;
      private long[] P01HG2_A815MdaSequencial ;
      private string[] P01HG3_A816MdaCodigo ;
      private DateTime[] P01HG3_A2049MdaBCUFecha ;
      private bool[] P01HG3_n2049MdaBCUFecha ;
      private string[] P01HG3_A2045MdaBCUEmisor ;
      private bool[] P01HG3_n2045MdaBCUEmisor ;
      private decimal[] P01HG3_A2047MdaBCUCotCompra ;
      private bool[] P01HG3_n2047MdaBCUCotCompra ;
      private decimal[] P01HG3_A2046MdaBCUCotVenta ;
      private bool[] P01HG3_n2046MdaBCUCotVenta ;
      private decimal[] P01HG3_A2048MdaBCUArbitraje ;
      private bool[] P01HG3_n2048MdaBCUArbitraje ;
      private long[] P01HG3_A815MdaSequencial ;
      private string[] P01HG6_A2261HistMdaCodigo ;
      private DateTime[] P01HG6_A2256HistMdaBCUFecha ;
      private string[] P01HG6_A2257HistMdaBCUEmisor ;
      private decimal[] P01HG6_A2258HistMdaBCUCotCompra ;
      private decimal[] P01HG6_A2259HistMdaBCUCotVenta ;
      private decimal[] P01HG6_A2260HistMdaBCUArbitraje ;
      private long[] P01HG6_A815MdaSequencial ;
      private long[] P01HG10_A815MdaSequencial ;
      private short[] P01HG10_A2044MdaBCUGrupo ;
      private bool[] P01HG10_n2044MdaBCUGrupo ;
      private short[] P01HG10_A2042MdaBCUCod ;
      private bool[] P01HG10_n2042MdaBCUCod ;
      private string[] P01HG10_A2041MdaBCUBuscar ;
      private string[] P01HG10_A816MdaCodigo ;
      private short[] P01HG11_AV23count ;
      private long[] P01HG12_A815MdaSequencial ;
      private string[] P01HG12_A2261HistMdaCodigo ;
      private DateTime[] P01HG12_A2256HistMdaBCUFecha ;
      private long[] P01HG14_A214WsvCodigo ;
      private string[] P01HG14_A217WsvServidor ;
      private short[] P01HG14_A216WsvProtocolo ;
      private int[] P01HG14_A219WsvPorta ;
      private bool[] P01HG14_n219WsvPorta ;
      private string[] P01HG14_A218WsvURLBase ;
      /// <summary>
      /// Endpoint settings built by LOADCOMMITSDT and passed to every web-service call.
      /// </summary>
      private SdtSDTDadosWS AV9SDTDadosWS ;
      private SdtSDTBCUUltimoCierre AV10SDTBCUUltimoCierre ;
      /// <summary>
      /// Quotes returned by PROCESSAR. AV22CotizacionDados is the element currently being written.
      /// </summary>
      private SdtSDTCotizacionDados AV16SDTCotizacionDados ;
      private SdtSDTCotizacionDados_dato AV22CotizacionDados ;
   }

}
