/*
 * Fetches quotation data (emitter, Tcc, Tcv, Arbact) from the integracionbcu web-service interface
 * and stores it both on currency rows and in a per-date history table. ExecutePrivate loads
 * endpoint settings for service code 27 through S121 and asks for the last closing date. For each
 * currency row read by cursor 0, it builds the sixteen dates from that closing date back fifteen
 * days, and runs S111 for each date that has no history row. S111 reloads the settings for code
 * 26, requests one currency for one date, saves the result with S141 and then trims history with
 * S151. Errors travel through AV10ErrorDsc to S131 for logging, and cleanup commits through
 * pr_default at the end.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Programs;
using GeneXus.Programs.integracionbcu;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs 
{
	/// <summary>
	/// Runs as a GXProcedure. execute calls initialize before ExecutePrivate, and every return from
	/// ExecutePrivate passes through cleanup first. The subroutines share their state only through
	/// instance fields.
	/// </summary>
	public class pnuc607 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: it creates its own context and data stores and sets IsMain, so cleanup
		/// will also close the connections.
		/// </summary>
		public pnuc607( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default"); 
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested entry: it reuses the caller's context, and IsMain false keeps cleanup from
		/// closing the caller's connections.
		/// </summary>
		public pnuc607( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default"); 
		}

		/// <summary>
		/// initialize must run first, because it allocates the fetch buffers and builds pr_default,
		/// which every cursor call below uses.
		/// </summary>
		public void execute( )
		{
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( )
		{
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			// Code 27 selects the configuration row used for the last-close call. S111 later
			// switches the code to 26 for the quotes call.
			AV21WsvCodigo = 27;
			/* Execute user subroutine: 'OBTEMBLOCODADOSWS' */
			S121 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			// On return, a non-blank AV10ErrorDsc signals failure. AV8SDTBCUUltimoCierre is read
			// only when the error text is blank.
			new GeneXus.Programs.integracionbcu.interfacews(context ).gxep_consomewsbcuultimocierre( AV22SDTDadosWS, out  AV8SDTBCUUltimoCierre, out  AV10ErrorDsc) ;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10ErrorDsc))  )
			{
				/* Execute user subroutine: 'TRATARERRO' */
				S131 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			else
			{
				AV11UltimoCierreDate = AV8SDTBCUUltimoCierre.gxTpr_Fecha;
				// DateTime.MinValue is the empty date. The else branch reports it as an error
				// instead of building dates from it.
				if ( AV11UltimoCierreDate != DateTime.MinValue )
				{
					/* Using cursor P01BJ2 */
					pr_default.execute(0);
					// Status 101 means the cursor has no more rows. readNext at the end of the
					// body advances to the next currency row.
					while ( (pr_default.getStatus(0) != 101) )
					{
						// The current row is copied into the A* fields, and then into the AV*
						// working fields that S111 and its error message read.
						A815MdaSequencial = P01BJ2_A815MdaSequencial[0];
						A2044MdaBCUGrupo = P01BJ2_A2044MdaBCUGrupo[0];
						n2044MdaBCUGrupo = P01BJ2_n2044MdaBCUGrupo[0];
						A2042MdaBCUCod = P01BJ2_A2042MdaBCUCod[0];
						n2042MdaBCUCod = P01BJ2_n2042MdaBCUCod[0];
						A2041MdaBCUBuscar = P01BJ2_A2041MdaBCUBuscar[0];
						A816MdaCodigo = P01BJ2_A816MdaCodigo[0];
						A2049MdaBCUFecha = P01BJ2_A2049MdaBCUFecha[0];
						n2049MdaBCUFecha = P01BJ2_n2049MdaBCUFecha[0];
						AV20MdaCodigo = A816MdaCodigo;
						AV15MdaBCUCod = A2042MdaBCUCod;
						AV17MdaBCUGrupo = A2044MdaBCUGrupo;
						AV16MdaBCUFecha = A2049MdaBCUFecha;
						// Builds sixteen dates, from the closing date minus 15 days through the
						// closing date itself, oldest first. Example: a closing date of the 20th
						// gives the 5th, 6th and so on up to the 20th.
						AV28i = 15;
						AV30sdtMoedas = new GXBaseCollection<SdtsdtMoedas_sdtMoedasItem>( context, "sdtMoedasItem", "");
						while ( ( AV28i >= 0 ) )
						{
							AV27auxDate = AV8SDTBCUUltimoCierre.gxTpr_Fecha;
							AV27auxDate = DateTimeUtil.DAdd( AV27auxDate, -AV28i);
							AV31sdtMoedasItem = new SdtsdtMoedas_sdtMoedasItem(context);
							AV31sdtMoedasItem.gxTpr_Mdacodigo = AV20MdaCodigo;
							AV31sdtMoedasItem.gxTpr_Mdabcufecha = AV27auxDate;
							AV30sdtMoedas.Add(AV31sdtMoedasItem, 0);
							AV28i = (short)(AV28i-1);
						}
						// Collection indexes are 1-based, so the loop runs from 1 to Count
						// inclusive.
						AV34GXV1 = 1;
						while ( AV34GXV1 <= AV30sdtMoedas.Count )
						{
							AV32item = ((SdtsdtMoedas_sdtMoedasItem)AV30sdtMoedas.Item(AV34GXV1));
							// Stays 0 unless cursor 1 returns a row, which means a history row
							// already exists for this sequence, date and currency code.
							AV35GXLvl38 = 0;
							// S151 overwrites A815MdaSequencial, so it is reloaded from the current
							// row of cursor 0 before each check.
							A815MdaSequencial = P01BJ2_A815MdaSequencial[0];
							/* Using cursor P01BJ3 */
							pr_default.execute(1, new Object[] {A815MdaSequencial, AV32item.gxTpr_Mdabcufecha, AV32item.gxTpr_Mdacodigo});
							while ( (pr_default.getStatus(1) != 101) )
							{
								A2256HistMdaBCUFecha = P01BJ3_A2256HistMdaBCUFecha[0];
								A2261HistMdaCodigo = P01BJ3_A2261HistMdaCodigo[0];
								AV35GXLvl38 = 1;
								AV29isExiste = true;
								// Only existence matters here, so the first row ends the scan.
								if (true) break;
							}
							pr_default.close(1);
							// Only dates without history are requested, so running the procedure
							// again skips dates already stored.
							if ( AV35GXLvl38 == 0 )
							{
								// Both fields are reset from the item each time because S151
								// leaves AV20MdaCodigo at the last currency it scanned.
								// AV11UltimoCierreDate is reused as the single date that S111
								// requests.
								AV20MdaCodigo = AV32item.gxTpr_Mdacodigo;
								AV11UltimoCierreDate = AV32item.gxTpr_Mdabcufecha;
								/* Execute user subroutine: 'OBTERCOTIZACOES' */
								S111 ();
								if ( returnInSub )
								{
									// Cursor 0 is still open mid-scan at this point, so it is
									// closed explicitly before cleanup.
									pr_default.close(0);
									cleanup();
									if (true) return;
								}
							}
							AV34GXV1 = (int)(AV34GXV1+1);
						}
						pr_default.readNext(0);
					}
					pr_default.close(0);
				}
				else
				{
					// A blank closing date is logged as an error, and no currency row is
					// processed.
					AV10ErrorDsc = "Fecha de ultimo cierre retornado por el BCU está en blanco.";
					/* Execute user subroutine: 'TRATARERRO' */
					S131 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
				}
			}
			// Commits whatever S141 and S151 wrote, including work done before any logged error.
			cleanup();
		}

		/// <summary>
		/// Fetches and stores the quote for one currency and one date. It reads AV15MdaBCUCod,
		/// AV17MdaBCUGrupo, AV20MdaCodigo and AV11UltimoCierreDate as the caller left them. The
		/// same date is passed as both ends of the range, so a single day is requested. S151 runs
		/// after both the error branch and the save branch.
		/// </summary>
		protected void S111( )
		{
			/* 'OBTERCOTIZACOES' Routine */
			returnInSub = false;
			// Cleared first so the request carries exactly one BCU code, with no codes left over
			// from earlier currencies.
			AV18MoedaCollection.Clear();
			AV18MoedaCollection.Add(AV15MdaBCUCod, 0);
			// Code 26 selects the configuration row for the quotes service. S121 must run again
			// because AV22SDTDadosWS still holds the code-27 settings.
			AV21WsvCodigo = 26;
			/* Execute user subroutine: 'OBTEMBLOCODADOSWS' */
			S121 ();
			if (returnInSub) return;
			new GeneXus.Programs.integracionbcu.interfacews(context ).gxep_consomewsbcucotizaciones( AV18MoedaCollection, AV11UltimoCierreDate, AV11UltimoCierreDate, AV17MdaBCUGrupo, AV22SDTDadosWS, out  AV19SDTCotizacionDados, out  AV10ErrorDsc) ;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10ErrorDsc))  )
			{
				// The placeholders take the trimmed currency code (%1), the date in 99/99/99
				// format (%2) and the BCU code as a number of up to 4 digits (%3). The service's
				// own error text is then appended in brackets.
				AV23AuxErrorDsc = "Moneda: %1 Fecha: %2 Codigo BCU: %3";
				AV23AuxErrorDsc = StringUtil.Format( AV23AuxErrorDsc, StringUtil.Trim( AV20MdaCodigo), context.localUtil.Format( AV11UltimoCierreDate, "99/99/99"), StringUtil.Trim( StringUtil.Str( (decimal)(AV15MdaBCUCod), 4, 0)), "", "", "", "", "", "");
				AV10ErrorDsc = AV23AuxErrorDsc + " [" + StringUtil.Trim( AV10ErrorDsc) + "]";
				/* Execute user subroutine: 'TRATARERRO' */
				S131 ();
				if (returnInSub) return;
			}
			else
			{
				/* Execute user subroutine: 'GRAVADADOSDASMOEDAS' */
				S141 ();
				if (returnInSub) return;
			}
			/* Execute user subroutine: 'EXCLUIREGISTROSANTIGOS' */
			S151 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Writes each returned quote twice. It goes onto the currency row (cursor 2 reads, cursor
		/// 3 updates) and into the history table keyed by sequence and date (cursor 5 reads, cursor
		/// 6 updates, cursor 8 inserts). An empty Datoscotizaciones collection writes nothing.
		/// </summary>
		protected void S141( )
		{
			/* 'GRAVADADOSDASMOEDAS' Routine */
			returnInSub = false;
			AV36GXV2 = 1;
			while ( AV36GXV2 <= AV19SDTCotizacionDados.gxTpr_Datoscotizaciones.Count )
			{
				AV25CotizacionDados = ((SdtSDTCotizacionDados_dato)AV19SDTCotizacionDados.gxTpr_Datoscotizaciones.Item(AV36GXV2));
				/* Using cursor P01BJ4 */
				pr_default.execute(2, new Object[] {AV20MdaCodigo});
				// Only the first currency row with code AV20MdaCodigo is updated; the break below
				// stops after that row.
				while ( (pr_default.getStatus(2) != 101) )
				{
					A816MdaCodigo = P01BJ4_A816MdaCodigo[0];
					A2049MdaBCUFecha = P01BJ4_A2049MdaBCUFecha[0];
					n2049MdaBCUFecha = P01BJ4_n2049MdaBCUFecha[0];
					A2045MdaBCUEmisor = P01BJ4_A2045MdaBCUEmisor[0];
					n2045MdaBCUEmisor = P01BJ4_n2045MdaBCUEmisor[0];
					A2047MdaBCUCotCompra = P01BJ4_A2047MdaBCUCotCompra[0];
					n2047MdaBCUCotCompra = P01BJ4_n2047MdaBCUCotCompra[0];
					A2046MdaBCUCotVenta = P01BJ4_A2046MdaBCUCotVenta[0];
					n2046MdaBCUCotVenta = P01BJ4_n2046MdaBCUCotVenta[0];
					A2048MdaBCUArbitraje = P01BJ4_A2048MdaBCUArbitraje[0];
					n2048MdaBCUArbitraje = P01BJ4_n2048MdaBCUArbitraje[0];
					A815MdaSequencial = P01BJ4_A815MdaSequencial[0];
					// Each value is paired with an n* flag, and setting the flag to false stores
					// the column as non-null.
					A2049MdaBCUFecha = AV25CotizacionDados.gxTpr_Fecha;
					n2049MdaBCUFecha = false;
					A2045MdaBCUEmisor = AV25CotizacionDados.gxTpr_Emisor;
					n2045MdaBCUEmisor = false;
					A2047MdaBCUCotCompra = AV25CotizacionDados.gxTpr_Tcc;
					n2047MdaBCUCotCompra = false;
					A2046MdaBCUCotVenta = AV25CotizacionDados.gxTpr_Tcv;
					n2046MdaBCUCotVenta = false;
					A2048MdaBCUArbitraje = AV25CotizacionDados.gxTpr_Arbact;
					n2048MdaBCUArbitraje = false;
					/* Using cursor P01BJ5 */
					pr_default.execute(3, new Object[] {n2049MdaBCUFecha, A2049MdaBCUFecha, n2045MdaBCUEmisor, A2045MdaBCUEmisor, n2047MdaBCUCotCompra, A2047MdaBCUCotCompra, n2046MdaBCUCotVenta, A2046MdaBCUCotVenta, n2048MdaBCUArbitraje, A2048MdaBCUArbitraje, A815MdaSequencial});
					pr_default.close(3);
					// Marks the table as changed so the smart cache does not serve its old rows.
					pr_default.SmartCacheProvider.SetUpdated("TCFE003") ;
					if (true) break;
				}
				pr_default.close(2);
				AV38GXLvl106 = 0;
				/* Using cursor P01BJ7 */
				pr_default.execute(5, new Object[] {AV25CotizacionDados.gxTpr_Fecha, AV20MdaCodigo});
				// The history lookup is keyed on the date inside the returned quote, not on
				// AV11UltimoCierreDate.
				while ( (pr_default.getStatus(5) != 101) )
				{
					A2261HistMdaCodigo = P01BJ7_A2261HistMdaCodigo[0];
					A2256HistMdaBCUFecha = P01BJ7_A2256HistMdaBCUFecha[0];
					A2257HistMdaBCUEmisor = P01BJ7_A2257HistMdaBCUEmisor[0];
					A2258HistMdaBCUCotCompra = P01BJ7_A2258HistMdaBCUCotCompra[0];
					A2259HistMdaBCUCotVenta = P01BJ7_A2259HistMdaBCUCotVenta[0];
					A2260HistMdaBCUArbitraje = P01BJ7_A2260HistMdaBCUArbitraje[0];
					A815MdaSequencial = P01BJ7_A815MdaSequencial[0];
					AV38GXLvl106 = 1;
					A2257HistMdaBCUEmisor = AV25CotizacionDados.gxTpr_Emisor;
					A2258HistMdaBCUCotCompra = AV25CotizacionDados.gxTpr_Tcc;
					A2259HistMdaBCUCotVenta = AV25CotizacionDados.gxTpr_Tcv;
					A2260HistMdaBCUArbitraje = AV25CotizacionDados.gxTpr_Arbact;
					/* Using cursor P01BJ8 */
					pr_default.execute(6, new Object[] {A2257HistMdaBCUEmisor, A2258HistMdaBCUCotCompra, A2259HistMdaBCUCotVenta, A2260HistMdaBCUArbitraje, A815MdaSequencial, A2256HistMdaBCUFecha});
					pr_default.close(6);
					pr_default.SmartCacheProvider.SetUpdated("TCFE003Historico") ;
					if (true) break;
				}
				pr_default.close(5);
				// No history row was found, so one is inserted. A815MdaSequencial here comes from
				// cursor 2, or keeps its earlier value when that cursor returned no row.
				if ( AV38GXLvl106 == 0 )
				{
					A2256HistMdaBCUFecha = AV25CotizacionDados.gxTpr_Fecha;
					A2261HistMdaCodigo = AV20MdaCodigo;
					A2257HistMdaBCUEmisor = AV25CotizacionDados.gxTpr_Emisor;
					A2258HistMdaBCUCotCompra = AV25CotizacionDados.gxTpr_Tcc;
					A2259HistMdaBCUCotVenta = AV25CotizacionDados.gxTpr_Tcv;
					A2260HistMdaBCUArbitraje = AV25CotizacionDados.gxTpr_Arbact;
					/* Using cursor P01BJ10 */
					pr_default.execute(8, new Object[] {A815MdaSequencial, A2256HistMdaBCUFecha, A2261HistMdaCodigo, A2257HistMdaBCUEmisor, A2258HistMdaBCUCotCompra, A2259HistMdaBCUCotVenta, A2260HistMdaBCUArbitraje});
					pr_default.close(8);
					pr_default.SmartCacheProvider.SetUpdated("TCFE003Historico") ;
					// Status 1 after the insert is turned into Gx_err 1 with the GXM_noupdate
					// message, rather than an exception.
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
				}
				AV36GXV2 = (int)(AV36GXV2+1);
			}
		}

		/// <summary>
		/// Caps history at 1095 rows per currency. For each currency row from cursor 9, it counts
		/// the history rows with cursor 10. It then repeatedly deletes the first row that cursor 11
		/// returns until the count is no longer above 1095. Example: 1098 rows gives three passes,
		/// each deleting one row. This routine overwrites A815MdaSequencial and AV20MdaCodigo.
		/// </summary>
		protected void S151( )
		{
			/* 'EXCLUIREGISTROSANTIGOS' Routine */
			returnInSub = false;
			/* Using cursor P01BJ11 */
			pr_default.execute(9);
			while ( (pr_default.getStatus(9) != 101) )
			{
				A815MdaSequencial = P01BJ11_A815MdaSequencial[0];
				A2044MdaBCUGrupo = P01BJ11_A2044MdaBCUGrupo[0];
				n2044MdaBCUGrupo = P01BJ11_n2044MdaBCUGrupo[0];
				A2042MdaBCUCod = P01BJ11_A2042MdaBCUCod[0];
				n2042MdaBCUCod = P01BJ11_n2042MdaBCUCod[0];
				A2041MdaBCUBuscar = P01BJ11_A2041MdaBCUBuscar[0];
				A816MdaCodigo = P01BJ11_A816MdaCodigo[0];
				AV20MdaCodigo = A816MdaCodigo;
				// Adding the fetched count to zero leaves AV24count holding only this currency's
				// total.
				AV24count = 0;
				/* Using cursor P01BJ12 */
				pr_default.execute(10, new Object[] {A815MdaSequencial, AV20MdaCodigo});
				cV24count = P01BJ12_AV24count[0];
				pr_default.close(10);
				AV24count = (short)(AV24count+cV24count);
				while ( AV24count > 1095 )
				{
					/* Using cursor P01BJ13 */
					pr_default.execute(11, new Object[] {A815MdaSequencial, AV20MdaCodigo});
					while ( (pr_default.getStatus(11) != 101) )
					{
						A2261HistMdaCodigo = P01BJ13_A2261HistMdaCodigo[0];
						A2256HistMdaBCUFecha = P01BJ13_A2256HistMdaBCUFecha[0];
						// The count is decremented locally instead of re-queried, so each pass of
						// the outer loop removes exactly one row.
						AV24count = (short)(AV24count-1);
						/* Using cursor P01BJ14 */
						pr_default.execute(12, new Object[] {A815MdaSequencial, A2256HistMdaBCUFecha});
						pr_default.close(12);
						pr_default.SmartCacheProvider.SetUpdated("TCFE003Historico") ;
						if (true) break;
					}
					pr_default.close(11);
				}
				pr_default.readNext(9);
			}
			pr_default.close(9);
		}

		/// <summary>
		/// Replaces AV22SDTDadosWS with a new object and fills it from the first configuration row
		/// whose code equals AV21WsvCodigo. Host and URL base are trimmed, while protocol, port and
		/// timeout are copied as read. When no row matches, the new object stays unfilled and is
		/// passed to the service as it is.
		/// </summary>
		protected void S121( )
		{
			/* 'OBTEMBLOCODADOSWS' Routine */
			returnInSub = false;
			AV22SDTDadosWS = new GeneXus.Programs.integracionbcu.SdtSDTDadosWS(context);
			/* Using cursor P01BJ15 */
			pr_default.execute(13, new Object[] {AV21WsvCodigo});
			while ( (pr_default.getStatus(13) != 101) )
			{
				A214WsvCodigo = P01BJ15_A214WsvCodigo[0];
				A217WsvServidor = P01BJ15_A217WsvServidor[0];
				A216WsvProtocolo = P01BJ15_A216WsvProtocolo[0];
				A219WsvPorta = P01BJ15_A219WsvPorta[0];
				n219WsvPorta = P01BJ15_n219WsvPorta[0];
				A2595WsvTimeOut = P01BJ15_A2595WsvTimeOut[0];
				n2595WsvTimeOut = P01BJ15_n2595WsvTimeOut[0];
				A218WsvURLBase = P01BJ15_A218WsvURLBase[0];
				AV22SDTDadosWS.gxTpr_Host = StringUtil.Trim( A217WsvServidor);
				AV22SDTDadosWS.gxTpr_Secure = A216WsvProtocolo;
				AV22SDTDadosWS.gxTpr_Port = A219WsvPorta;
				AV22SDTDadosWS.gxTpr_Timeout = A2595WsvTimeOut;
				AV22SDTDadosWS.gxTpr_Urlbase = StringUtil.Trim( A218WsvURLBase);
				if (true) break;
			}
			pr_default.close(13);
		}

		/// <summary>
		/// Logs AV10ErrorDsc through plog001 under the program name PNUC607. An error code of 0
		/// becomes 999, and AV9ErrorCode keeps that value for later calls.
		/// </summary>
		protected void S131( )
		{
			/* 'TRATARERRO' Routine */
			returnInSub = false;
			if ( AV9ErrorCode == 0 )
			{
				AV9ErrorCode = 999;
			}
			new GeneXus.Programs.plog001(context ).execute(  0, "", AV12CFETipo, AV13CFENumero, AV14CFESerie, 0, 0, 50, AV9ErrorCode, AV10ErrorDsc, AV43Pgmname, 1) ;
		}

		/// <summary>
		/// The commit comes before CloseCursors. Connections are closed only in a standalone run,
		/// and ExitApp ends the procedure.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("pnuc607",pr_default);
			CloseCursors();
			if (IsMain) context.CloseConnections();
			ExitApp();
		}

		/// <summary>
		/// Allocates the one-element buffers that each cursor fills on every fetch, then creates
		/// pr_default with the statement set from pnuc607__default.
		/// </summary>
		public override void initialize( )
		{
			AV22SDTDadosWS = new GeneXus.Programs.integracionbcu.SdtSDTDadosWS(context);
			AV8SDTBCUUltimoCierre = new GeneXus.Programs.integracionbcu.SdtSDTBCUUltimoCierre(context);
			AV10ErrorDsc = "";
			AV11UltimoCierreDate = DateTime.MinValue;
			P01BJ2_A815MdaSequencial = new long[1] ;
			P01BJ2_A2044MdaBCUGrupo = new short[1] ;
			P01BJ2_n2044MdaBCUGrupo = new bool[] {false} ;
			P01BJ2_A2042MdaBCUCod = new short[1] ;
			P01BJ2_n2042MdaBCUCod = new bool[] {false} ;
			P01BJ2_A2041MdaBCUBuscar = new string[] {""} ;
			P01BJ2_A816MdaCodigo = new string[] {""} ;
			P01BJ2_A2049MdaBCUFecha = new DateTime[] {DateTime.MinValue} ;
			P01BJ2_n2049MdaBCUFecha = new bool[] {false} ;
			A2041MdaBCUBuscar = "";
			A816MdaCodigo = "";
			A2049MdaBCUFecha = DateTime.MinValue;
			AV20MdaCodigo = "";
			AV16MdaBCUFecha = DateTime.MinValue;
			AV30sdtMoedas = new GXBaseCollection<SdtsdtMoedas_sdtMoedasItem>( context, "sdtMoedasItem", "");
			AV27auxDate = DateTime.MinValue;
			AV31sdtMoedasItem = new SdtsdtMoedas_sdtMoedasItem(context);
			AV32item = new SdtsdtMoedas_sdtMoedasItem(context);
			P01BJ3_A815MdaSequencial = new long[1] ;
			P01BJ3_A2256HistMdaBCUFecha = new DateTime[] {DateTime.MinValue} ;
			P01BJ3_A2261HistMdaCodigo = new string[] {""} ;
			A2256HistMdaBCUFecha = DateTime.MinValue;
			A2261HistMdaCodigo = "";
			AV18MoedaCollection = new GxSimpleCollection<short>();
			AV19SDTCotizacionDados = new GeneXus.Programs.integracionbcu.SdtSDTCotizacionDados(context);
			AV23AuxErrorDsc = "";
			AV25CotizacionDados = new GeneXus.Programs.integracionbcu.SdtSDTCotizacionDados_dato(context);
			P01BJ4_A816MdaCodigo = new string[] {""} ;
			P01BJ4_A2049MdaBCUFecha = new DateTime[] {DateTime.MinValue} ;
			P01BJ4_n2049MdaBCUFecha = new bool[] {false} ;
			P01BJ4_A2045MdaBCUEmisor = new string[] {""} ;
			P01BJ4_n2045MdaBCUEmisor = new bool[] {false} ;
			P01BJ4_A2047MdaBCUCotCompra = new decimal[1] ;
			P01BJ4_n2047MdaBCUCotCompra = new bool[] {false} ;
			P01BJ4_A2046MdaBCUCotVenta = new decimal[1] ;
			P01BJ4_n2046MdaBCUCotVenta = new bool[] {false} ;
			P01BJ4_A2048MdaBCUArbitraje = new decimal[1] ;
			P01BJ4_n2048MdaBCUArbitraje = new bool[] {false} ;
			P01BJ4_A815MdaSequencial = new long[1] ;
			A2045MdaBCUEmisor = "";
			P01BJ7_A2261HistMdaCodigo = new string[] {""} ;
			P01BJ7_A2256HistMdaBCUFecha = new DateTime[] {DateTime.MinValue} ;
			P01BJ7_A2257HistMdaBCUEmisor = new string[] {""} ;
			P01BJ7_A2258HistMdaBCUCotCompra = new decimal[1] ;
			P01BJ7_A2259HistMdaBCUCotVenta = new decimal[1] ;
			P01BJ7_A2260HistMdaBCUArbitraje = new decimal[1] ;
			P01BJ7_A815MdaSequencial = new long[1] ;
			A2257HistMdaBCUEmisor = "";
			Gx_emsg = "";
			P01BJ11_A815MdaSequencial = new long[1] ;
			P01BJ11_A2044MdaBCUGrupo = new short[1] ;
			P01BJ11_n2044MdaBCUGrupo = new bool[] {false} ;
			P01BJ11_A2042MdaBCUCod = new short[1] ;
			P01BJ11_n2042MdaBCUCod = new bool[] {false} ;
			P01BJ11_A2041MdaBCUBuscar = new string[] {""} ;
			P01BJ11_A816MdaCodigo = new string[] {""} ;
			P01BJ12_AV24count = new short[1] ;
			P01BJ13_A815MdaSequencial = new long[1] ;
			P01BJ13_A2261HistMdaCodigo = new string[] {""} ;
			P01BJ13_A2256HistMdaBCUFecha = new DateTime[] {DateTime.MinValue} ;
			P01BJ15_A214WsvCodigo = new long[1] ;
			P01BJ15_A217WsvServidor = new string[] {""} ;
			P01BJ15_A216WsvProtocolo = new short[1] ;
			P01BJ15_A219WsvPorta = new int[1] ;
			P01BJ15_n219WsvPorta = new bool[] {false} ;
			P01BJ15_A2595WsvTimeOut = new long[1] ;
			P01BJ15_n2595WsvTimeOut = new bool[] {false} ;
			P01BJ15_A218WsvURLBase = new string[] {""} ;
			A217WsvServidor = "";
			A218WsvURLBase = "";
			AV14CFESerie = "";
			AV43Pgmname = "";
			// Each inner array's position is the cursor index passed to execute. For example,
			// index 0 feeds the P01BJ2_* buffers and index 13 feeds the P01BJ15_* buffers. Empty
			// arrays belong to statements that return no columns, such as the updates, inserts and
			// deletes.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pnuc607__default(),
				new Object[][] {
					new Object[] {
					P01BJ2_A815MdaSequencial, P01BJ2_A2044MdaBCUGrupo, P01BJ2_n2044MdaBCUGrupo, P01BJ2_A2042MdaBCUCod, P01BJ2_n2042MdaBCUCod, P01BJ2_A2041MdaBCUBuscar, P01BJ2_A816MdaCodigo, P01BJ2_A2049MdaBCUFecha, P01BJ2_n2049MdaBCUFecha
					}
					, new Object[] {
					P01BJ3_A815MdaSequencial, P01BJ3_A2256HistMdaBCUFecha, P01BJ3_A2261HistMdaCodigo
					}
					, new Object[] {
					P01BJ4_A816MdaCodigo, P01BJ4_A2049MdaBCUFecha, P01BJ4_n2049MdaBCUFecha, P01BJ4_A2045MdaBCUEmisor, P01BJ4_n2045MdaBCUEmisor, P01BJ4_A2047MdaBCUCotCompra, P01BJ4_n2047MdaBCUCotCompra, P01BJ4_A2046MdaBCUCotVenta, P01BJ4_n2046MdaBCUCotVenta, P01BJ4_A2048MdaBCUArbitraje,
					P01BJ4_n2048MdaBCUArbitraje, P01BJ4_A815MdaSequencial
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P01BJ7_A2261HistMdaCodigo, P01BJ7_A2256HistMdaBCUFecha, P01BJ7_A2257HistMdaBCUEmisor, P01BJ7_A2258HistMdaBCUCotCompra, P01BJ7_A2259HistMdaBCUCotVenta, P01BJ7_A2260HistMdaBCUArbitraje, P01BJ7_A815MdaSequencial
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P01BJ11_A815MdaSequencial, P01BJ11_A2044MdaBCUGrupo, P01BJ11_n2044MdaBCUGrupo, P01BJ11_A2042MdaBCUCod, P01BJ11_n2042MdaBCUCod, P01BJ11_A2041MdaBCUBuscar, P01BJ11_A816MdaCodigo
					}
					, new Object[] {
					P01BJ12_AV24count
					}
					, new Object[] {
					P01BJ13_A815MdaSequencial, P01BJ13_A2261HistMdaCodigo, P01BJ13_A2256HistMdaBCUFecha
					}
					, new Object[] {
					}
					, new Object[] {
					P01BJ15_A214WsvCodigo, P01BJ15_A217WsvServidor, P01BJ15_A216WsvProtocolo, P01BJ15_A219WsvPorta, P01BJ15_n219WsvPorta, P01BJ15_A2595WsvTimeOut, P01BJ15_n2595WsvTimeOut, P01BJ15_A218WsvURLBase
					}
				}
			);
			/* GeneXus formulas. */
			AV43Pgmname = "PNUC607";
		}

		private short A2044MdaBCUGrupo ;
		private short A2042MdaBCUCod ;
		private short AV15MdaBCUCod ;
		private short AV17MdaBCUGrupo ;
		/// <summary>
		/// Day offset subtracted from the closing date, counting down from 15 to 0.
		/// </summary>
		private short AV28i ;
		/// <summary>
		/// Set to 1 when cursor 1 finds a history row; 0 means the date still needs to be fetched.
		/// </summary>
		private short AV35GXLvl38 ;
		/// <summary>
		/// Set to 1 when cursor 5 finds a history row to update; 0 leads to an insert.
		/// </summary>
		private short AV38GXLvl106 ;
		/// <summary>
		/// History row count for the current currency in S151. cV24count holds the raw value read
		/// from cursor 10.
		/// </summary>
		private short AV24count ;
		private short cV24count ;
		private short A216WsvProtocolo ;
		private short AV9ErrorCode ;
		private short AV12CFETipo ;
		private int AV34GXV1 ;
		private int AV36GXV2 ;
		private int GX_INS296 ;
		private int A219WsvPorta ;
		private int AV13CFENumero ;
		/// <summary>
		/// Configuration row key used by S121: 27 for the last-close call and 26 for the quotes
		/// call.
		/// </summary>
		private long AV21WsvCodigo ;
		/// <summary>
		/// Currency row sequence that several cursors take as a key. Several routines overwrite it,
		/// so it is reloaded before use.
		/// </summary>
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
		private string AV43Pgmname ;
		/// <summary>
		/// Closing date returned by the service, later reused as the single date that S111
		/// requests.
		/// </summary>
		private DateTime AV11UltimoCierreDate ;
		private DateTime A2049MdaBCUFecha ;
		private DateTime AV16MdaBCUFecha ;
		private DateTime AV27auxDate ;
		private DateTime A2256HistMdaBCUFecha ;
		/// <summary>
		/// Set to false at the start of every subroutine. ExecutePrivate and S111 check it after
		/// each subroutine call to decide whether to stop.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// Null indicators paired with the A* fields of the same number: true means the column is
		/// null.
		/// </summary>
		private bool n2044MdaBCUGrupo ;
		private bool n2042MdaBCUCod ;
		private bool n2049MdaBCUFecha ;
		private bool AV29isExiste ;
		private bool n2045MdaBCUEmisor ;
		private bool n2047MdaBCUCotCompra ;
		private bool n2046MdaBCUCotVenta ;
		private bool n2048MdaBCUArbitraje ;
		private bool n219WsvPorta ;
		private bool n2595WsvTimeOut ;
		/// <summary>
		/// Error text, where blank means success. It is set by the service calls or directly, and
		/// logged by S131.
		/// </summary>
		private string AV10ErrorDsc ;
		private string A2041MdaBCUBuscar ;
		private string A816MdaCodigo ;
		/// <summary>
		/// Currency code used in the quote request, in the error message and as a key in S141's
		/// lookups.
		/// </summary>
		private string AV20MdaCodigo ;
		private string A2261HistMdaCodigo ;
		private string AV23AuxErrorDsc ;
		private string A2045MdaBCUEmisor ;
		private string A2257HistMdaBCUEmisor ;
		private string A217WsvServidor ;
		private string A218WsvURLBase ;
		private string AV14CFESerie ;
		private GeneXus.Data.IGxDataStore dsDashboards ;
		private GeneXus.Data.IGxDataStore dsLogs ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		/// <summary>
		/// Endpoint settings built by S121 and passed to both service calls.
		/// </summary>
		private GeneXus.Programs.integracionbcu.SdtSDTDadosWS AV22SDTDadosWS ;
		private GeneXus.Programs.integracionbcu.SdtSDTBCUUltimoCierre AV8SDTBCUUltimoCierre ;
		/// <summary>
		/// Runs every cursor by index. It is created in initialize and is committed and closed in
		/// cleanup.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Fetch buffers: each cursor writes its current row into element 0 of its arrays.
		/// </summary>
		private long[] P01BJ2_A815MdaSequencial ;
		private short[] P01BJ2_A2044MdaBCUGrupo ;
		private bool[] P01BJ2_n2044MdaBCUGrupo ;
		private short[] P01BJ2_A2042MdaBCUCod ;
		private bool[] P01BJ2_n2042MdaBCUCod ;
		private string[] P01BJ2_A2041MdaBCUBuscar ;
		private string[] P01BJ2_A816MdaCodigo ;
		private DateTime[] P01BJ2_A2049MdaBCUFecha ;
		private bool[] P01BJ2_n2049MdaBCUFecha ;
		private GXBaseCollection<SdtsdtMoedas_sdtMoedasItem> AV30sdtMoedas ;
		private SdtsdtMoedas_sdtMoedasItem AV31sdtMoedasItem ;
		private SdtsdtMoedas_sdtMoedasItem AV32item ;
		private long[] P01BJ3_A815MdaSequencial ;
		private DateTime[] P01BJ3_A2256HistMdaBCUFecha ;
		private string[] P01BJ3_A2261HistMdaCodigo ;
		private GxSimpleCollection<short> AV18MoedaCollection ;
		private GeneXus.Programs.integracionbcu.SdtSDTCotizacionDados AV19SDTCotizacionDados ;
		private GeneXus.Programs.integracionbcu.SdtSDTCotizacionDados_dato AV25CotizacionDados ;
		private string[] P01BJ4_A816MdaCodigo ;
		private DateTime[] P01BJ4_A2049MdaBCUFecha ;
		private bool[] P01BJ4_n2049MdaBCUFecha ;
		private string[] P01BJ4_A2045MdaBCUEmisor ;
		private bool[] P01BJ4_n2045MdaBCUEmisor ;
		private decimal[] P01BJ4_A2047MdaBCUCotCompra ;
		private bool[] P01BJ4_n2047MdaBCUCotCompra ;
		private decimal[] P01BJ4_A2046MdaBCUCotVenta ;
		private bool[] P01BJ4_n2046MdaBCUCotVenta ;
		private decimal[] P01BJ4_A2048MdaBCUArbitraje ;
		private bool[] P01BJ4_n2048MdaBCUArbitraje ;
		private long[] P01BJ4_A815MdaSequencial ;
		private string[] P01BJ7_A2261HistMdaCodigo ;
		private DateTime[] P01BJ7_A2256HistMdaBCUFecha ;
		private string[] P01BJ7_A2257HistMdaBCUEmisor ;
		private decimal[] P01BJ7_A2258HistMdaBCUCotCompra ;
		private decimal[] P01BJ7_A2259HistMdaBCUCotVenta ;
		private decimal[] P01BJ7_A2260HistMdaBCUArbitraje ;
		private long[] P01BJ7_A815MdaSequencial ;
		private long[] P01BJ11_A815MdaSequencial ;
		private short[] P01BJ11_A2044MdaBCUGrupo ;
		private bool[] P01BJ11_n2044MdaBCUGrupo ;
		private short[] P01BJ11_A2042MdaBCUCod ;
		private bool[] P01BJ11_n2042MdaBCUCod ;
		private string[] P01BJ11_A2041MdaBCUBuscar ;
		private string[] P01BJ11_A816MdaCodigo ;
		private short[] P01BJ12_AV24count ;
		private long[] P01BJ13_A815MdaSequencial ;
		private string[] P01BJ13_A2261HistMdaCodigo ;
		private DateTime[] P01BJ13_A2256HistMdaBCUFecha ;
		private long[] P01BJ15_A214WsvCodigo ;
		private string[] P01BJ15_A217WsvServidor ;
		private short[] P01BJ15_A216WsvProtocolo ;
		private int[] P01BJ15_A219WsvPorta ;
		private bool[] P01BJ15_n219WsvPorta ;
		private long[] P01BJ15_A2595WsvTimeOut ;
		private bool[] P01BJ15_n2595WsvTimeOut ;
		private string[] P01BJ15_A218WsvURLBase ;
	}

}
