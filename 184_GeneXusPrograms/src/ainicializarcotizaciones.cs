/*
 * Refreshes stored exchange quotations for each currency row from cursor P01HG2 through the
 * integracionbcu web service calls, then trims each currency's history table. ExecutePrivate loads
 * web service settings for code 27 and calls gxep_consomewsbcuultimocierre. It then loops over the
 * currencies. For each one, S111 reloads settings for code 26, splits the requested day span into
 * windows of at most AV25limiteConsulta days and calls S131 per window. S131 fetches quotations
 * and passes them to S151, which updates the currency row and upserts one history row per date.
 * S141 then deletes history rows beyond the day span. All subroutines share state through instance
 * fields, and initialize must run before ExecutePrivate because it builds the cursor buffers and
 * pr_default.
 */
using System;
using System.Data.Common;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.DataAccess;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public class ainicializarcotizaciones : GXProcedure
	{
		public static int Main( string[] args)
		{
			return new GeneXus.Programs.ainicializarcotizaciones().MainImpl(args);
		}

		public int executeCmdLine(string[] args)
		{
			return ExecuteCmdLine(args);
		}

		/// <summary>
		/// The first argument is parsed with "." as the decimal separator and cast to short, so
		/// "30" yields 30 days. Without arguments the span is 0, which in S111 gives a one-day
		/// window and in S141 lets no history rows remain.
		/// </summary>
		override protected int ExecuteCmdLine(string[] args)
		{
			short aP0_diaRetroativos;
			if (0 < args.Length)
			{
				aP0_diaRetroativos = (short)(GeneXus.Utils.NumberUtil.Val( args[0], "."));
			}
			else
				aP0_diaRetroativos= 0;
			execute(aP0_diaRetroativos);
			return GX.GXRuntime.ExitCode;
		}

		/// <summary>
		/// Standalone entry: builds its own context and data stores and sets IsMain, so cleanup
		/// also closes the connections this instance opened.
		/// </summary>
		public ainicializarcotizaciones( )
		{
			context = new GeneXus.Application.GxContext( );
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Embedded call: reuses the caller's context, and IsMain is false so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public ainicializarcotizaciones( GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Synchronous path: initialize must run before ExecutePrivate because it creates the
		/// buffers and the pr_default provider that every cursor call uses.
		/// </summary>
		public void execute( short aP0_diaRetroativos )
		{
			this.AV24diaRetroativos = aP0_diaRetroativos;
			initialize();
			ExecutePrivate();
		}

		/// <summary>
		/// Stores the parameter and hands off to SubmitImpl. initialize is not called here, unlike
		/// in execute.
		/// </summary>
		public void executeSubmit( short aP0_diaRetroativos )
		{
			this.AV24diaRetroativos = aP0_diaRetroativos;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			// Code 27 selects the web service settings that S121 loads for the
			// gxep_consomewsbcuultimocierre call. S111 later switches to 26 for each currency.
			AV8WsvCodigo = 27;
			// Maximum number of days per quotation request. S111 splits larger spans into windows
			// of this size.
			AV25limiteConsulta = 100;
			S121 ();
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			new GeneXus.Programs.integracionbcu.interfacews(context ).gxep_consomewsbcuultimocierre( AV9SDTDadosWS, out  AV10SDTBCUUltimoCierre, out  AV11ErrorDsc) ;
			/* Using cursor P01HG2 */
			pr_default.execute(0);
			// Cursor status 101 marks the end of the rows. Each fetched row is copied into the A
			// fields and then into the AV fields that S111 and its subroutines read.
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
				// Any subroutine that leaves returnInSub set aborts the whole run. The cursor is
				// closed before cleanup so it is not left open.
				S111 ();
				if ( returnInSub )
				{
					pr_default.close(0);
					this.cleanup();
					if (true) return;
				}
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// The reported range is whatever AV20DataI and AV21DataF hold after the last
			// currency's S111. In the multi-window branch, both were advanced once more after the
			// final request.
			AV11ErrorDsc = "¡Cotizaciones generadas del " + StringUtil.Trim( context.localUtil.Format( AV20DataI, "99/99/9999")) + " al " + StringUtil.Trim( context.localUtil.Format( AV21DataF, "99/99/9999")) + "!";
			context.StatusMessage( AV11ErrorDsc);
			// Commits all updates, inserts and deletes made by S151 and S141 in one call at the
			// end of the run. Every earlier exit goes through cleanup without this commit.
			context.CommitDataStores("inicializarcotizaciones", pr_default);
			this.cleanup();
		}

		/// <summary>
		/// Processes one currency. The collection is rebuilt so it holds only this currency's BCU
		/// code. S121 reloads settings for service 26, replacing those loaded for 27. Quotations
		/// are requested over one or more date windows, and S141 then trims history.
		/// </summary>
		protected void S111( )
		{
			returnInSub = false;
			AV19MoedaCollection.Clear();
			AV19MoedaCollection.Add(AV13MdaBCUCod, 0);
			AV8WsvCodigo = 26;
			S121 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			if ( AV24diaRetroativos > AV25limiteConsulta )
			{
				// Windows are counted as a ceiling: the truncated quotient plus one if there is a
				// remainder. For example, 250 days gives trunc 2 and rest 50, so 3 windows. The
				// rounding has no effect on an already truncated value.
				AV26trunc = (short)(Math.Round(NumberUtil.Trunc( (decimal)(AV24diaRetroativos/ (decimal)(AV25limiteConsulta)), 0), MidpointRounding.ToEven));
				AV27rest = (short)(AV24diaRetroativos%AV25limiteConsulta);
				if ( AV27rest > 0 )
				{
					AV26trunc = (short)(AV26trunc+1);
				}
				GXt_dtime1 = DateTimeUtil.ResetTime(AV21DataF);
				// The value assigned to GXt_dtime1 just before is overwritten, because pnuc140
				// returns the end date through an out parameter. Only its date part is kept.
				new GeneXus.Programs.pnuc140(context ).execute( out  GXt_dtime1);
				AV21DataF = DateTimeUtil.ResetTime(GXt_dtime1);
				// The first window starts AV24diaRetroativos days before the end date and spans
				// AV25limiteConsulta days. For 250 days and end date D, the windows are
				// D-250..D-150, D-150..D-50 and D-50..D+50. Adjacent windows share their boundary
				// date.
				AV20DataI = DateTimeUtil.DAdd(AV21DataF,(-AV24diaRetroativos));
				AV21DataF = DateTimeUtil.DAdd(AV20DataI,(int)(AV25limiteConsulta));
				while ( AV26trunc > 0 )
				{
					// An error inside S131 only posts a status message and does not set
					// returnInSub, so the loop continues with the next window.
					S131 ();
					if ( returnInSub )
					{
						returnInSub = true;
						if (true) return;
					}
					AV20DataI = DateTimeUtil.DAdd(AV20DataI,(int)(AV25limiteConsulta));
					AV21DataF = DateTimeUtil.DAdd(AV21DataF,(int)(AV25limiteConsulta));
					AV26trunc = (short)(AV26trunc-1);
				}
			}
			else
			{
				// Short spans use a single request from AV24diaRetroativos days before the pnuc140
				// date up to that date. With 0 days, both ends are the same date.
				GXt_dtime1 = DateTimeUtil.ResetTime(AV21DataF);
				new GeneXus.Programs.pnuc140(context ).execute( out  GXt_dtime1);
				AV21DataF = DateTimeUtil.ResetTime(GXt_dtime1);
				AV20DataI = DateTimeUtil.DAdd(AV21DataF,(-AV24diaRetroativos));
				S131 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
			}
			// History is trimmed after every window of this currency has been requested, whether
			// or not S131 reported an error.
			S141 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
		}

		/// <summary>
		/// Requests quotations for the current collection, window and group using the settings
		/// loaded by S121. The result replaces AV16SDTCotizacionDados and is stored only when no
		/// error text comes back.
		/// </summary>
		protected void S131( )
		{
			returnInSub = false;
			new GeneXus.Programs.integracionbcu.interfacews(context ).gxep_consomewsbcucotizaciones( AV19MoedaCollection, AV20DataI, AV21DataF, AV14MdaBCUGrupo, AV9SDTDadosWS, out  AV16SDTCotizacionDados, out  AV11ErrorDsc) ;
			// A non-blank error aborts only this window: a status message is shown and S151 is
			// skipped. The date in the message comes from AV18UltimoCierreDate and the BCU code is
			// formatted as a 4-digit number.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11ErrorDsc)) )
			{
				AV17AuxErrorDsc = "Moneda: %1 Fecha: %2 Codigo BCU: %3";
				AV17AuxErrorDsc = StringUtil.Format( AV17AuxErrorDsc, StringUtil.Trim( AV12MdaCodigo), context.localUtil.Format( AV18UltimoCierreDate, "99/99/99"), StringUtil.Trim( StringUtil.Str( (decimal)(AV13MdaBCUCod), 4, 0)), "", "", "", "", "", "");
				AV11ErrorDsc = AV17AuxErrorDsc + " [" + StringUtil.Trim( AV11ErrorDsc) + "]";
				context.StatusMessage( AV11ErrorDsc);
				if (true) return;
			}
			S151 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
		}

		/// <summary>
		/// Walks the returned quotations with a 1-based index. For each item, it overwrites the
		/// currency row and then updates or inserts the history row for that item's date and
		/// currency code.
		/// </summary>
		protected void S151( )
		{
			returnInSub = false;
			AV29GXV1 = 1;
			while ( AV29GXV1 <= AV16SDTCotizacionDados.gxTpr_Datoscotizaciones.Count )
			{
				AV22CotizacionDados = ((GeneXus.Programs.integracionbcu.SdtSDTCotizacionDados_dato)AV16SDTCotizacionDados.gxTpr_Datoscotizaciones.Item(AV29GXV1));
				/* Using cursor P01HG3 */
				pr_default.execute(1, new Object[] {AV12MdaCodigo});
				// Only the first row matching AV12MdaCodigo is updated, because of the break. Each
				// item overwrites it again, so after the loop the row holds the last item's
				// values.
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
					// The null flags are cleared so the update statement stores the web service
					// values as non-null, replacing what the row held before.
					A2049MdaBCUFecha = AV22CotizacionDados.gxTpr_Fecha;
					n2049MdaBCUFecha = false;
					A2045MdaBCUEmisor = AV22CotizacionDados.gxTpr_Emisor;
					n2045MdaBCUEmisor = false;
					A2047MdaBCUCotCompra = AV22CotizacionDados.gxTpr_Tcc;
					n2047MdaBCUCotCompra = false;
					A2046MdaBCUCotVenta = AV22CotizacionDados.gxTpr_Tcv;
					n2046MdaBCUCotVenta = false;
					A2048MdaBCUArbitraje = AV22CotizacionDados.gxTpr_Arbact;
					n2048MdaBCUArbitraje = false;
					pr_default.execute(2, new Object[] {n2049MdaBCUFecha, A2049MdaBCUFecha, n2045MdaBCUEmisor, A2045MdaBCUEmisor, n2047MdaBCUCotCompra, A2047MdaBCUCotCompra, n2046MdaBCUCotVenta, A2046MdaBCUCotVenta, n2048MdaBCUArbitraje, A2048MdaBCUArbitraje, A815MdaSequencial});
					pr_default.close(2);
					pr_default.SmartCacheProvider.SetUpdated("TCFE003") ;
					break;
				}
				pr_default.close(1);
				// Flags whether cursor 4 found a history row for this date. If it stays 0, a new
				// history row is inserted below.
				AV31GXLvl83 = 0;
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
					AV31GXLvl83 = 1;
					A2257HistMdaBCUEmisor = AV22CotizacionDados.gxTpr_Emisor;
					A2258HistMdaBCUCotCompra = AV22CotizacionDados.gxTpr_Tcc;
					A2259HistMdaBCUCotVenta = AV22CotizacionDados.gxTpr_Tcv;
					A2260HistMdaBCUArbitraje = AV22CotizacionDados.gxTpr_Arbact;
					// The update is keyed by sequence and date. It changes only issuer, buy, sell
					// and arbitrage, and leaves date and code as they were.
					pr_default.execute(5, new Object[] {A2257HistMdaBCUEmisor, A2258HistMdaBCUCotCompra, A2259HistMdaBCUCotVenta, A2260HistMdaBCUArbitraje, A815MdaSequencial, A2256HistMdaBCUFecha});
					pr_default.close(5);
					pr_default.SmartCacheProvider.SetUpdated("TCFE003Historico") ;
					break;
				}
				pr_default.close(4);
				if ( AV31GXLvl83 == 0 )
				{
					A2256HistMdaBCUFecha = AV22CotizacionDados.gxTpr_Fecha;
					A2261HistMdaCodigo = AV12MdaCodigo;
					A2257HistMdaBCUEmisor = AV22CotizacionDados.gxTpr_Emisor;
					A2258HistMdaBCUCotCompra = AV22CotizacionDados.gxTpr_Tcc;
					A2259HistMdaBCUCotVenta = AV22CotizacionDados.gxTpr_Tcv;
					A2260HistMdaBCUArbitraje = AV22CotizacionDados.gxTpr_Arbact;
					// The insert uses the A815MdaSequencial left by the last fetch. That is cursor
					// 1's row if it returned one, otherwise the outer currency row.
					pr_default.execute(7, new Object[] {A815MdaSequencial, A2256HistMdaBCUFecha, A2261HistMdaCodigo, A2257HistMdaBCUEmisor, A2258HistMdaBCUCotCompra, A2259HistMdaBCUCotVenta, A2260HistMdaBCUArbitraje});
					pr_default.close(7);
					pr_default.SmartCacheProvider.SetUpdated("TCFE003Historico") ;
					// Status 1 after the insert is turned into Gx_err 1 with the GXM_noupdate
					// message. In either case the loop goes on with the next item.
					if ( (pr_default.getStatus(7) == 1) )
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
				AV29GXV1 = (int)(AV29GXV1+1);
			}
		}

		/// <summary>
		/// Caps each currency's history at AV24diaRetroativos rows. It counts the rows per sequence
		/// and code, then deletes one row at a time, each taken as the first row cursor 10 returns.
		/// For example, 105 rows with a 100-day span means 5 deletions.
		/// </summary>
		protected void S141( )
		{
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
				AV23count = 0;
				/* Using cursor P01HG11 */
				pr_default.execute(9, new Object[] {A815MdaSequencial, AV12MdaCodigo});
				// Cursor 9 returns a single aggregate row. Its count is added to AV23count after
				// it was reset to 0 for this currency.
				cV23count = P01HG11_AV23count[0];
				pr_default.close(9);
				AV23count = (short)(AV23count+cV23count);
				while ( AV23count > AV24diaRetroativos )
				{
					/* Using cursor P01HG12 */
					pr_default.execute(10, new Object[] {A815MdaSequencial, AV12MdaCodigo});
					while ( (pr_default.getStatus(10) != 101) )
					{
						A2261HistMdaCodigo = P01HG12_A2261HistMdaCodigo[0];
						A2256HistMdaBCUFecha = P01HG12_A2256HistMdaBCUFecha[0];
						// The count is decremented once per deleted row. The while loop re-opens
						// cursor 10 for each deletion instead of scanning it.
						AV23count = (short)(AV23count-1);
						pr_default.execute(11, new Object[] {A815MdaSequencial, A2256HistMdaBCUFecha});
						pr_default.close(11);
						pr_default.SmartCacheProvider.SetUpdated("TCFE003Historico") ;
						break;
					}
					pr_default.close(10);
				}
				pr_default.readNext(8);
			}
			pr_default.close(8);
		}

		/// <summary>
		/// Builds a fresh settings object, then fills it from the first row matching AV8WsvCodigo.
		/// If no row matches, the callers get the empty object. The null flags read for port and
		/// timeout are not applied to the copied values.
		/// </summary>
		protected void S121( )
		{
			returnInSub = false;
			AV9SDTDadosWS = new GeneXus.Programs.integracionbcu.SdtSDTDadosWS(context);
			/* Using cursor P01HG14 */
			pr_default.execute(12, new Object[] {AV8WsvCodigo});
			while ( (pr_default.getStatus(12) != 101) )
			{
				A214WsvCodigo = P01HG14_A214WsvCodigo[0];
				A217WsvServidor = P01HG14_A217WsvServidor[0];
				A216WsvProtocolo = P01HG14_A216WsvProtocolo[0];
				A219WsvPorta = P01HG14_A219WsvPorta[0];
				n219WsvPorta = P01HG14_n219WsvPorta[0];
				A2595WsvTimeOut = P01HG14_A2595WsvTimeOut[0];
				n2595WsvTimeOut = P01HG14_n2595WsvTimeOut[0];
				A218WsvURLBase = P01HG14_A218WsvURLBase[0];
				AV9SDTDadosWS.gxTpr_Host = StringUtil.Trim( A217WsvServidor);
				AV9SDTDadosWS.gxTpr_Secure = A216WsvProtocolo;
				AV9SDTDadosWS.gxTpr_Port = A219WsvPorta;
				AV9SDTDadosWS.gxTpr_Timeout = A2595WsvTimeOut;
				AV9SDTDadosWS.gxTpr_Urlbase = StringUtil.Trim( A218WsvURLBase);
				break;
			}
			pr_default.close(12);
		}

		/// <summary>
		/// Closes cursors first, and closes connections only when this instance created its own
		/// context.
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
		/// Allocates one-element arrays that the data store provider fills on every fetch. The A
		/// and AV fields are copied from element 0 after each read.
		/// </summary>
		public override void initialize( )
		{
			AV9SDTDadosWS = new GeneXus.Programs.integracionbcu.SdtSDTDadosWS(context);
			AV10SDTBCUUltimoCierre = new GeneXus.Programs.integracionbcu.SdtSDTBCUUltimoCierre(context);
			AV11ErrorDsc = "";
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
			A2049MdaBCUFecha = (DateTime)(DateTime.MinValue);
			AV12MdaCodigo = "";
			AV15MdaBCUFecha = (DateTime)(DateTime.MinValue);
			AV20DataI = (DateTime)(DateTime.MinValue);
			AV21DataF = (DateTime)(DateTime.MinValue);
			AV19MoedaCollection = new GxSimpleCollection<short>();
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			AV16SDTCotizacionDados = new GeneXus.Programs.integracionbcu.SdtSDTCotizacionDados(context);
			AV17AuxErrorDsc = "";
			AV18UltimoCierreDate = (DateTime)(DateTime.MinValue);
			AV22CotizacionDados = new GeneXus.Programs.integracionbcu.SdtSDTCotizacionDados_dato(context);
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
			A2256HistMdaBCUFecha = (DateTime)(DateTime.MinValue);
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
			P01HG14_A2595WsvTimeOut = new long[1] ;
			P01HG14_n2595WsvTimeOut = new bool[] {false} ;
			P01HG14_A218WsvURLBase = new string[] {""} ;
			A217WsvServidor = "";
			A218WsvURLBase = "";
			pr_dashboards = new GeneXus.Data.NTier.DataStoreProvider(context, new ainicializarcotizaciones__dashboards(),
				new Object[][] {
				}
			);
			pr_logs = new GeneXus.Data.NTier.DataStoreProvider(context, new ainicializarcotizaciones__logs(),
				new Object[][] {
				}
			);
			// The position of each inner array matches the cursor number passed to execute: 0
			// P01HG2, 1 P01HG3, 4 P01HG6, 8 P01HG10, 9 P01HG11, 10 P01HG12 and 12 P01HG14. The
			// empty entries 2, 3, 5, 6, 7 and 11 belong to the statements that return no columns.
			// Adding or reordering a cursor requires keeping these positions aligned.
			pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new ainicializarcotizaciones__default(),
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
					P01HG14_A214WsvCodigo, P01HG14_A217WsvServidor, P01HG14_A216WsvProtocolo, P01HG14_A219WsvPorta, P01HG14_n219WsvPorta, P01HG14_A2595WsvTimeOut, P01HG14_n2595WsvTimeOut, P01HG14_A218WsvURLBase
					}
				}
			);
		}

		/// <summary>
		/// The day span used both to size the quotation request and as the maximum number of
		/// history rows kept per currency.
		/// </summary>
		private short AV24diaRetroativos ;
		private short AV25limiteConsulta ;
		private short A2044MdaBCUGrupo ;
		private short A2042MdaBCUCod ;
		private short AV13MdaBCUCod ;
		private short AV14MdaBCUGrupo ;
		private short AV26trunc ;
		private short AV27rest ;
		private short AV31GXLvl83 ;
		private short AV23count ;
		private short cV23count ;
		private short A216WsvProtocolo ;
		private int AV29GXV1 ;
		private int GX_INS296 ;
		private int A219WsvPorta ;
		/// <summary>
		/// Key of the web service settings row that S121 reads: 27 or 26 depending on the caller.
		/// </summary>
		private long AV8WsvCodigo ;
		private long A815MdaSequencial ;
		private long A214WsvCodigo ;
		private long A2595WsvTimeOut ;
		private decimal A2047MdaBCUCotCompra ;
		private decimal A2046MdaBCUCotVenta ;
		private decimal A2048MdaBCUArbitraje ;
		private decimal A2258HistMdaBCUCotCompra ;
		private decimal A2259HistMdaBCUCotVenta ;
		private decimal A2260HistMdaBCUArbitraje ;
		private string Gx_emsg ;
		private DateTime GXt_dtime1 ;
		private DateTime A2049MdaBCUFecha ;
		private DateTime AV15MdaBCUFecha ;
		/// <summary>
		/// Current window start and end. S111 advances them in steps of AV25limiteConsulta, and
		/// ExecutePrivate reports their final values.
		/// </summary>
		private DateTime AV20DataI ;
		private DateTime AV21DataF ;
		private DateTime AV18UltimoCierreDate ;
		private DateTime A2256HistMdaBCUFecha ;
		/// <summary>
		/// Cleared at the start of each subroutine. Every caller checks it right after the call and
		/// returns early when it is set.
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
		private bool n2595WsvTimeOut ;
		private string AV11ErrorDsc ;
		private string A2041MdaBCUBuscar ;
		private string A816MdaCodigo ;
		private string AV12MdaCodigo ;
		private string AV17AuxErrorDsc ;
		private string A2045MdaBCUEmisor ;
		private string A2261HistMdaCodigo ;
		private string A2257HistMdaBCUEmisor ;
		private string A217WsvServidor ;
		private string A218WsvURLBase ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private GeneXus.Programs.integracionbcu.SdtSDTDadosWS AV9SDTDadosWS ;
		private GeneXus.Programs.integracionbcu.SdtSDTBCUUltimoCierre AV10SDTBCUUltimoCierre ;
		private IDataStoreProvider pr_default ;
		private short[] P01HG2_A2044MdaBCUGrupo ;
		private bool[] P01HG2_n2044MdaBCUGrupo ;
		private short[] P01HG2_A2042MdaBCUCod ;
		private bool[] P01HG2_n2042MdaBCUCod ;
		private string[] P01HG2_A2041MdaBCUBuscar ;
		private string[] P01HG2_A816MdaCodigo ;
		private DateTime[] P01HG2_A2049MdaBCUFecha ;
		private bool[] P01HG2_n2049MdaBCUFecha ;
		private long[] P01HG2_A815MdaSequencial ;
		/// <summary>
		/// Holds only the BCU code of the currency being processed. S111 clears it and refills it
		/// before each use.
		/// </summary>
		private GxSimpleCollection<short> AV19MoedaCollection ;
		private GeneXus.Programs.integracionbcu.SdtSDTCotizacionDados AV16SDTCotizacionDados ;
		private GeneXus.Programs.integracionbcu.SdtSDTCotizacionDados_dato AV22CotizacionDados ;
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
		private long[] P01HG14_A2595WsvTimeOut ;
		private bool[] P01HG14_n2595WsvTimeOut ;
		private string[] P01HG14_A218WsvURLBase ;
		private IDataStoreProvider pr_dashboards;
		private IDataStoreProvider pr_logs;
	}

}
