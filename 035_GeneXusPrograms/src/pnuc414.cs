/*
 * Collects installation, company and branch data together with monthly voucher totals from the
 * database, and sends it to a web service as one compressed, encrypted SOAP request per company.
 * From each reply it stores the extension hashes that are not already on record. ExecutePrivate
 * reads the parameter rows and builds the installation header once. It then walks the company
 * rows; for each one it fills monthly totals through S121, branch items through S131, and
 * extension items, and then serializes, compresses, encrypts and posts the message. S111 cuts the
 * reply down before it is parsed. The subroutines share running totals with ExecutePrivate through
 * instance fields, and the first failed company ends the run.
 */
using System; 
using GeneXus.Application; 
using GeneXus.Cryptography; 
using GeneXus.Data; 
using GeneXus.Data.NTier; 
using GeneXus.Http.Client; 
using GeneXus.Http.Server; 
using GeneXus.Http; 
using GeneXus.Procedure; 
using GeneXus.Resources; 
using GeneXus.Security; 
using GeneXus.Services; 
using GeneXus.Utils; 
using GeneXus.XML; 
using GeneXus.WebControls; 
using GeneXus.WebServices;
using System.Threading;
namespace GeneXus.Programs {
	/// <summary>
	/// Every cursor buffer, loop counter and partly built message is an instance field, so
	/// ExecutePrivate and the S subroutines pass data through shared state rather than parameters.
	/// One instance is meant for one synchronization pass, because initialize allocates the buffers
	/// and cursors that pass uses.
	/// </summary>
	public class pnuc414 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: creates its own context and loads the data stores itself. IsMain set
		/// to true lets cleanup close the connections this instance opened.
		/// </summary>
		public pnuc414( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");

			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested entry: reuses the caller's context and data stores. IsMain false keeps cleanup
		/// from closing connections the caller still owns.
		/// </summary>
		public pnuc414( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Resets the three outputs, allocates the buffers and cursors through initialize, runs the
		/// whole pass, then copies the fields out. The success flag and sync time reflect the last
		/// company processed. The count includes every company the loop entered, the failing one
		/// included.
		/// </summary>
		public void execute( out bool aP0_isSucesso ,
							 out DateTime aP1_SincDateTime ,
							 out long aP2_qntdEmpresas )
		{
			// The outputs start as false, DateTime.MinValue and 0. A run with no company rows, or
			// one that stops early, returns these defaults for anything it did not reach.
			this.AV31isSucesso = false ;
			this.AV86SincDateTime = (DateTime)(DateTime.MinValue) ;
			this.AV77qntdEmpresas = 0 ;
			initialize();
			ExecutePrivate();
			aP0_isSucesso=this.AV31isSucesso;
			aP1_SincDateTime=this.AV86SincDateTime;
			aP2_qntdEmpresas=this.AV77qntdEmpresas;
		}

		/// <summary>
		/// Runs the same pass as execute but returns the company count instead of writing it to a
		/// third out parameter.
		/// </summary>
		public long executeUdp( out bool aP0_isSucesso ,
								out DateTime aP1_SincDateTime )
		{
			execute(out aP0_isSucesso, out aP1_SincDateTime, out aP2_qntdEmpresas);
			return AV77qntdEmpresas ;
		}

		/// <summary>
		/// Goes through SubmitImpl instead of calling initialize and ExecutePrivate directly. The
		/// outputs are copied from the fields as soon as SubmitImpl returns.
		/// </summary>
		public void executeSubmit( out bool aP0_isSucesso ,
								   out DateTime aP1_SincDateTime ,
								   out long aP2_qntdEmpresas )
		{
			this.AV31isSucesso = false ;
			this.AV86SincDateTime = (DateTime)(DateTime.MinValue) ;
			this.AV77qntdEmpresas = 0 ;
			SubmitImpl();
			aP0_isSucesso=this.AV31isSucesso;
			aP1_SincDateTime=this.AV86SincDateTime;
			aP2_qntdEmpresas=this.AV77qntdEmpresas;
		}

		/// <summary>
		/// Reads the sync and web-service parameters, builds the installation header once, then
		/// walks the company rows and sends one request per company. The company loop ends early on
		/// the first transport failure, exception or rejected reply, so the remaining companies are
		/// not sent.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			/* Using cursor P00ZV2 */
			pr_default.execute(0);
			// Cursor 0 reads the parameter row, and status 101 marks that no more rows remain.
			// Only the first row is used. With no row, AV65dataUltimaSin stays DateTime.MinValue
			// and AV35ParWsvNubeEnvio stays 0, and that 0 becomes the web-service key for cursor
			// 1.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1765ParSincNubeFchHoraUlt = P00ZV2_A1765ParSincNubeFchHoraUlt[0] ;
				n1765ParSincNubeFchHoraUlt = P00ZV2_n1765ParSincNubeFchHoraUlt[0] ;
				A1713ParWsvNubeEnvia = P00ZV2_A1713ParWsvNubeEnvia[0] ;
				n1713ParWsvNubeEnvia = P00ZV2_n1713ParWsvNubeEnvia[0] ;
				A224ParCodigo = P00ZV2_A224ParCodigo[0] ;
				// The start month for every monthly total comes from the stored last-sync date.
				// When that column is null or MinValue, the value returned by pnuc140 is used
				// instead, and the month range starts at that date.
				if ( (DateTime.MinValue==A1765ParSincNubeFchHoraUlt) || (P00ZV2_n1765ParSincNubeFchHoraUlt[0]) )
				{
					GXt_dtime1 = AV65dataUltimaSin;
					new pnuc140(context ).execute( out  GXt_dtime1) ;
					AV65dataUltimaSin = GXt_dtime1;
				}
				else
				{
					AV65dataUltimaSin = A1765ParSincNubeFchHoraUlt;
				}
				AV35ParWsvNubeEnvio = A1713ParWsvNubeEnvia;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			/* Using cursor P00ZV3 */
			pr_default.execute(1, new Object[] {AV35ParWsvNubeEnvio});
			// Cursor 1 reads the web-service row for the key taken from the parameter row. Its
			// first row sets the shared HttpClient's host, secure flag and port, and a timeout of
			// 60. The trimmed URL base is kept as the POST target. With no row, the client keeps
			// its defaults and the URL base stays empty.
			while ( (pr_default.getStatus(1) != 101) )
			{
				A214WsvCodigo = P00ZV3_A214WsvCodigo[0] ;
				A217WsvServidor = P00ZV3_A217WsvServidor[0] ;
				A216WsvProtocolo = P00ZV3_A216WsvProtocolo[0] ;
				A219WsvPorta = P00ZV3_A219WsvPorta[0] ;
				n219WsvPorta = P00ZV3_n219WsvPorta[0] ;
				A218WsvURLBase = P00ZV3_A218WsvURLBase[0] ;
				AV26HttpClient.Host = StringUtil.Trim( A217WsvServidor);
				AV26HttpClient.Secure = (int)(A216WsvProtocolo);
				AV26HttpClient.Port = A219WsvPorta;
				AV26HttpClient.Timeout = 60;
				AV53WsvURLBase = StringUtil.Trim( A218WsvURLBase);
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(1);
			// Report statuses 2, 6 and 7 form the list that cursor 4 binds as a dynamic filter
			// value, together with the company RUC, when it reads a report date for each company.
			AV60RptStatusBusca.Add(2, 0);
			AV60RptStatusBusca.Add(6, 0);
			AV60RptStatusBusca.Add(7, 0);
			/* Using cursor P00ZV4 */
			pr_default.execute(2);
			// Cursor 2 reads the installation parameters into a fresh message object. With no row,
			// the message object allocated in initialize is kept and its installation fields stay
			// at their defaults.
			while ( (pr_default.getStatus(2) != 101) )
			{
				A1774ParIdentificadorDorraVia = P00ZV4_A1774ParIdentificadorDorraVia[0] ;
				n1774ParIdentificadorDorraVia = P00ZV4_n1774ParIdentificadorDorraVia[0] ;
				A1610ParFchHorActualizacionVersion = P00ZV4_A1610ParFchHorActualizacionVersion[0] ;
				n1610ParFchHorActualizacionVersion = P00ZV4_n1610ParFchHorActualizacionVersion[0] ;
				A1324ParVerDatabase = P00ZV4_A1324ParVerDatabase[0] ;
				n1324ParVerDatabase = P00ZV4_n1324ParVerDatabase[0] ;
				A1710ParDtaHraTarPerComEmitidos = P00ZV4_A1710ParDtaHraTarPerComEmitidos[0] ;
				n1710ParDtaHraTarPerComEmitidos = P00ZV4_n1710ParDtaHraTarPerComEmitidos[0] ;
				A224ParCodigo = P00ZV4_A224ParCodigo[0] ;
				AV42SDTSincronizaciorenviDex = new SdtSDTSincronizaciorenviDex(context);
				AV42SDTSincronizaciorenviDex.gxTpr_Datosinstalacion.gxTpr_Insid = A1774ParIdentificadorDorraVia;
				AV42SDTSincronizaciorenviDex.gxTpr_Datosinstalacion.gxTpr_Insfchhoractualizacionversion = A1610ParFchHorActualizacionVersion;
				AV42SDTSincronizaciorenviDex.gxTpr_Datosinstalacion.gxTpr_Insverdatabase = A1324ParVerDatabase;
				AV42SDTSincronizaciorenviDex.gxTpr_Datosinstalacion.gxTpr_Insfchhortarpercomemitidos = A1710ParDtaHraTarPerComEmitidos;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(2);
			// The installation's last-sync field takes the value pnuc140 returns, and pnuc343
			// supplies the database version text. The build-number and exception outputs of
			// pnuc343 are not placed in the message.
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			new pnuc140(context ).execute( out  GXt_dtime1) ;
			AV42SDTSincronizaciorenviDex.gxTpr_Datosinstalacion.gxTpr_Insfchhorultimasincronizacion = GXt_dtime1;
			new pnuc343(context ).execute( out  AV51VersaoDB, out  AV16BuildNumber, out  AV24Excepcion) ;
			AV42SDTSincronizaciorenviDex.gxTpr_Datosinstalacion.gxTpr_Insversionsqlserver = AV51VersaoDB;
			/* Execute user subroutine: S141 */
			S141 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			// S141 has just set AV74NomeWindows, which is empty when the operating-system name
			// lookup threw an exception.
			AV42SDTSincronizaciorenviDex.gxTpr_Datosinstalacion.gxTpr_Inswinsistemaoperativo = AV74NomeWindows;
			AV49Servidor = System.Environment.MachineName;
			AV42SDTSincronizaciorenviDex.gxTpr_Datosinstalacion.gxTpr_Inswinnombreservidor = AV49Servidor;
			// pnuc429 and pnuc404 supply the internal and external address texts. The error text
			// from pnuc404 lands in AV23ErrorDsc, which the error paths further down overwrite
			// before they log it.
			new pnuc429(context ).execute( out  AV75IPs) ;
			AV42SDTSincronizaciorenviDex.gxTpr_Datosinstalacion.gxTpr_Inswinipinterno = AV75IPs;
			new pnuc404(context ).execute( out  AV27IPExterno, out  AV23ErrorDsc) ;
			AV42SDTSincronizaciorenviDex.gxTpr_Datosinstalacion.gxTpr_Inswinipexterno = AV27IPExterno;
			/* Using cursor P00ZV5 */
			pr_default.execute(3);
			// Cursor 3 walks the companies. Each pass builds one company item, adds it to the
			// message, sends the message and clears the company list again. As a result, every
			// request carries the installation header plus exactly one company. readNext(3) at the
			// end of the loop advances to the next company, and any break leaves the remaining
			// companies unsent.
			while ( (pr_default.getStatus(3) != 101) )
			{
				A156EmpRuc = P00ZV5_A156EmpRuc[0] ;
				A1286EmpStatus = P00ZV5_A1286EmpStatus[0] ;
				A810EmpRazSocial = P00ZV5_A810EmpRazSocial[0] ;
				A869EmpEmailResponsavelRUT = P00ZV5_A869EmpEmailResponsavelRUT[0] ;
				n869EmpEmailResponsavelRUT = P00ZV5_n869EmpEmailResponsavelRUT[0] ;
				A1175EmpSite = P00ZV5_A1175EmpSite[0] ;
				// The partner key is reset for each company, so the extension lookup below uses
				// only a key found among this company's own branches.
				AV82InsSucClaveSocio = "";
				// Counts every company entered, before anything is sent. For example, if the third
				// company's request fails, the loop stops and the output count is 3.
				AV77qntdEmpresas = (long)(AV77qntdEmpresas+1);
				AV43SDTSincronizaciorenviDex_datosEmpresa = new SdtSDTSincronizaciorenviDex_DatEmpItem(context);
				AV43SDTSincronizaciorenviDex_datosEmpresa.gxTpr_Insempruc = A156EmpRuc;
				GXt_dtime1 = (DateTime)(DateTime.MinValue);
				new pnuc140(context ).execute( out  GXt_dtime1) ;
				AV43SDTSincronizaciorenviDex_datosEmpresa.gxTpr_Insempfchhorultimasincronizacion = GXt_dtime1;
				AV43SDTSincronizaciorenviDex_datosEmpresa.gxTpr_Insempstatus = A1286EmpStatus;
				AV43SDTSincronizaciorenviDex_datosEmpresa.gxTpr_Insemprazsocial = A810EmpRazSocial;
				AV43SDTSincronizaciorenviDex_datosEmpresa.gxTpr_Insempemailresponsablerut = A869EmpEmailResponsavelRUT;
				AV43SDTSincronizaciorenviDex_datosEmpresa.gxTpr_Insempsitioweb = A1175EmpSite;
				// Binds the status list and the company RUC as dynamic filter values for cursor 4
				// before it is opened with the same RUC.
				pr_default.dynParam(4, new Object[]{ new Object[]{
													 A393RptStatus ,
													 AV60RptStatusBusca ,
													 A388RptRucEmi ,
													 A156EmpRuc } ,
													 new int[]{
													 2
													 }
				});
				/* Using cursor P00ZV6 */
				pr_default.execute(4, new Object[] {A156EmpRuc});
				// Only the first report row is taken, and the time part of its signature date is
				// dropped. With no row, the company's daily-report date keeps the default of the
				// newly created item.
				while ( (pr_default.getStatus(4) != 101) )
				{
					A393RptStatus = P00ZV6_A393RptStatus[0] ;
					A388RptRucEmi = P00ZV6_A388RptRucEmi[0] ;
					A389RptDtaAssinatura = P00ZV6_A389RptDtaAssinatura[0] ;
					A390RptSeq = P00ZV6_A390RptSeq[0] ;
					GXt_dtime1 = DateTimeUtil.ResetTime(A389RptDtaAssinatura);
					AV43SDTSincronizaciorenviDex_datosEmpresa.gxTpr_Insempfechaultimoreportediario = GXt_dtime1;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(4);
				// The value from pnuc140 is taken as the end of the month range, and
				// AV65dataUltimaSin as its start.
				GXt_dtime1 = AV19dataHoraAtual;
				new pnuc140(context ).execute( out  GXt_dtime1) ;
				AV19dataHoraAtual = GXt_dtime1;
				AV32mes = (short)(DateTimeUtil.Month( AV19dataHoraAtual));
				AV10ano = (short)(DateTimeUtil.Year( AV19dataHoraAtual));
				AV68mesSincUlt = (short)(DateTimeUtil.Month( AV65dataUltimaSin));
				AV61anoSincUlt = (short)(DateTimeUtil.Year( AV65dataUltimaSin));
				// Counts the months between start and end as differences of year*12+month. For
				// example, a start in March 2023 and an end in January 2024 give 2024*12+1 −
				// (2023*12+3) = 10, so the month loops run 11 times, March 2023 through January
				// 2024. A start later than the end gives a negative count and no months.
				AV64dataDiferenca = (short)(AV10ano*12+AV32mes-(AV61anoSincUlt*12+AV68mesSincUlt));
				// The loop consumes these auxiliary copies, so they are reloaded from
				// AV64dataDiferenca and AV65dataUltimaSin before every month loop: here, and again
				// for each branch.
				AV62auxdataUltimaSin = AV65dataUltimaSin;
				AV73auxDataDiferenca = AV64dataDiferenca;
				// Each month gets two S121 passes: "R" for received vouchers, then "P" for daily
				// reports. An item is added when either total is nonzero. When both totals are
				// zero, the month adds nothing.
				while ( AV73auxDataDiferenca >= 0 )
				{
					AV69OrigemComprovanteDesejado = "R";
					/* Execute user subroutine: S121 */
					S121 ();
					if ( returnInSub )
					{
						pr_default.close(3);
						cleanup();
						if (true) return;
					}
					// A nonzero received total starts a month item. AV67isDatosFacturacion records
					// that the "P" pass must complete the item and add it.
					if ( Convert.ToDecimal(0) != AV70quantidade )
					{
						AV44SDTSincronizaciorenviDex_DatosEmpresa_DatosFacturacion = new SdtSDTSincronizaciorenviDex_DatEmpItem_DatFacItem(context);
						AV44SDTSincronizaciorenviDex_DatosEmpresa_DatosFacturacion.gxTpr_Ano = (short)(DateTimeUtil.Year( AV62auxdataUltimaSin));
						// Turns the month into text and back again, which yields the same number;
						// for example, March gives 3.
						AV13auxmes = (short)(NumberUtil.Val( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV62auxdataUltimaSin)), 10, 0), "."));
						AV44SDTSincronizaciorenviDex_DatosEmpresa_DatosFacturacion.gxTpr_Mes = AV13auxmes;
						AV44SDTSincronizaciorenviDex_DatosEmpresa_DatosFacturacion.gxTpr_Datosrecebidosintegros = AV71TCoDadosIntegros;
						// Rounding to 18 places leaves the decimal almost unchanged. The cast to
						// long then drops any fraction toward zero; for example, 7.6 becomes 7.
						AV44SDTSincronizaciorenviDex_DatosEmpresa_DatosFacturacion.gxTpr_Cantidadcferecebidos = (long)(Math.Round(AV70quantidade, 18, MidpointRounding.ToEven));
						AV67isDatosFacturacion = true;
					}
					// S121 adds to AV70quantidade rather than setting it, so the total must be
					// zero before the "P" pass. Otherwise the received count would be added into
					// the daily-report count.
					AV70quantidade = 0;
					AV69OrigemComprovanteDesejado = "P";
					/* Execute user subroutine: S121 */
					S121 ();
					if ( returnInSub )
					{
						pr_default.close(3);
						cleanup();
						if (true) return;
					}
					// Once an item has been started, the daily-report count is stored even when it
					// is zero. For example, an R total of 7 and a P total of 0 give an item with 7
					// received and 0 daily reports. AV71TCoDadosIntegros is not reset between
					// passes, so when no "P" row matches it still holds the flag from the "R"
					// pass.
					if ( AV67isDatosFacturacion )
					{
						AV44SDTSincronizaciorenviDex_DatosEmpresa_DatosFacturacion.gxTpr_Cantidadrepdiarios = (long)(Math.Round(AV70quantidade, 18, MidpointRounding.ToEven));
						AV44SDTSincronizaciorenviDex_DatosEmpresa_DatosFacturacion.gxTpr_Datosrepdiariointegros = AV71TCoDadosIntegros;
						AV43SDTSincronizaciorenviDex_datosEmpresa.gxTpr_Datosfacturacion.Add(AV44SDTSincronizaciorenviDex_DatosEmpresa_DatosFacturacion, 0);
						AV67isDatosFacturacion = false;
					}
					else
					{
						// When the month has no received item, a nonzero daily-report total alone
						// creates an item that carries only that count, the year and the month.
						if ( Convert.ToDecimal(0) != AV70quantidade )
						{
							AV44SDTSincronizaciorenviDex_DatosEmpresa_DatosFacturacion = new SdtSDTSincronizaciorenviDex_DatEmpItem_DatFacItem(context);
							AV44SDTSincronizaciorenviDex_DatosEmpresa_DatosFacturacion.gxTpr_Ano = (short)(DateTimeUtil.Year( AV62auxdataUltimaSin));
							AV13auxmes = (short)(NumberUtil.Val( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV62auxdataUltimaSin)), 10, 0), "."));
							AV44SDTSincronizaciorenviDex_DatosEmpresa_DatosFacturacion.gxTpr_Mes = AV13auxmes;
							AV44SDTSincronizaciorenviDex_DatosEmpresa_DatosFacturacion.gxTpr_Cantidadrepdiarios = (long)(Math.Round(AV70quantidade, 18, MidpointRounding.ToEven));
							AV44SDTSincronizaciorenviDex_DatosEmpresa_DatosFacturacion.gxTpr_Datosrepdiariointegros = AV71TCoDadosIntegros;
							AV43SDTSincronizaciorenviDex_datosEmpresa.gxTpr_Datosfacturacion.Add(AV44SDTSincronizaciorenviDex_DatosEmpresa_DatosFacturacion, 0);
							AV67isDatosFacturacion = false;
						}
					}
					AV70quantidade = 0;
					// Steps one calendar month forward. The counter and the date advance together
					// until the counter drops below zero.
					AV73auxDataDiferenca = (short)(AV73auxDataDiferenca-1);
					AV62auxdataUltimaSin = DateTimeUtil.AddMth( AV62auxdataUltimaSin, 1);
				}
				/* Using cursor P00ZV7 */
				pr_default.execute(5, new Object[] {AV43SDTSincronizaciorenviDex_datosEmpresa.gxTpr_Insempruc});
				while ( (pr_default.getStatus(5) != 101) )
				{
					A156EmpRuc = P00ZV7_A156EmpRuc[0] ;
					A1EmpCodigo = P00ZV7_A1EmpCodigo[0] ;
					A1285EmpSucStatus = P00ZV7_A1285EmpSucStatus[0] ;
					A2EmpNomComercial = P00ZV7_A2EmpNomComercial[0] ;
					A563EmpNomSucursal = P00ZV7_A563EmpNomSucursal[0] ;
					A564EmpCidade = P00ZV7_A564EmpCidade[0] ;
					A565EmpDepartamento = P00ZV7_A565EmpDepartamento[0] ;
					A160EmpEmailResponsavel = P00ZV7_A160EmpEmailResponsavel[0] ;
					n160EmpEmailResponsavel = P00ZV7_n160EmpEmailResponsavel[0] ;
					AV11auxEmpCodigo = A1EmpCodigo;
					AV45SDTSincronizaciorenviDex_DatosEmpresa_DatosSucursal = new SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem(context);
					AV45SDTSincronizaciorenviDex_DatosEmpresa_DatosSucursal.gxTpr_Inssucempcodigo = AV11auxEmpCodigo;
					AV45SDTSincronizaciorenviDex_DatosEmpresa_DatosSucursal.gxTpr_Inssucstatus = A1285EmpSucStatus;
					// pnuc389 takes the branch code and a fresh pnuc140 value. The number it
					// returns is stored as the branch's current DGI code.
					GXt_int2 = 0;
					GXt_dtime1 = (DateTime)(DateTime.MinValue);
					new pnuc140(context ).execute( out  GXt_dtime1) ;
					new pnuc389(context ).execute(  A1EmpCodigo,  GXt_dtime1, out  GXt_int2) ;
					AV45SDTSincronizaciorenviDex_DatosEmpresa_DatosSucursal.gxTpr_Inssuccoddgiactual = GXt_int2;
					AV45SDTSincronizaciorenviDex_DatosEmpresa_DatosSucursal.gxTpr_Inssucnomcomercial = A2EmpNomComercial;
					AV45SDTSincronizaciorenviDex_DatosEmpresa_DatosSucursal.gxTpr_Inssucnomsucursal = A563EmpNomSucursal;
					AV45SDTSincronizaciorenviDex_DatosEmpresa_DatosSucursal.gxTpr_Inssucciudad = A564EmpCidade;
					AV45SDTSincronizaciorenviDex_DatosEmpresa_DatosSucursal.gxTpr_Inssucdepartamento = A565EmpDepartamento;
					AV45SDTSincronizaciorenviDex_DatosEmpresa_DatosSucursal.gxTpr_Inssucemailresponsable = A160EmpEmailResponsavel;
					/* Using cursor P00ZV8 */
					pr_default.execute(6, new Object[] {AV11auxEmpCodigo});
					while ( (pr_default.getStatus(6) != 101) )
					{
						A1EmpCodigo = P00ZV8_A1EmpCodigo[0] ;
						A508EmpChaveParceiro = P00ZV8_A508EmpChaveParceiro[0] ;
						A1580EmpModComercial = P00ZV8_A1580EmpModComercial[0] ;
						n1580EmpModComercial = P00ZV8_n1580EmpModComercial[0] ;
						A451EmpAmbiente = P00ZV8_A451EmpAmbiente[0] ;
						A1435EmpStatusLicenca = P00ZV8_A1435EmpStatusLicenca[0] ;
						A169ProCodigo = P00ZV8_A169ProCodigo[0] ;
						AV45SDTSincronizaciorenviDex_DatosEmpresa_DatosSucursal.gxTpr_Inssucclavesocio = A508EmpChaveParceiro;
						AV12auxEmpModComercial = A1580EmpModComercial;
						/* Using cursor P00ZV9 */
						pr_default.execute(7, new Object[] {AV12auxEmpModComercial});
						while ( (pr_default.getStatus(7) != 101) )
						{
							A1568ModComSequencial = P00ZV9_A1568ModComSequencial[0] ;
							A1571ModComSigla = P00ZV9_A1571ModComSigla[0] ;
							AV45SDTSincronizaciorenviDex_DatosEmpresa_DatosSucursal.gxTpr_Inssucmodcomsigla = A1571ModComSigla;
							/* Exiting from a For First loop. */
							if (true) break;
						}
						pr_default.close(7);
						AV45SDTSincronizaciorenviDex_DatosEmpresa_DatosSucursal.gxTpr_Inssucambiente = A451EmpAmbiente;
						new plic019(context ).execute(  A1EmpCodigo,  A1435EmpStatusLicenca, out  AV21EmpStatusLicencaDescpt, out  AV29isLicencaValida, out  AV80dataUltimaConsultaLicenca) ;
						AV45SDTSincronizaciorenviDex_DatosEmpresa_DatosSucursal.gxTpr_Inssucstatussollicencia = AV21EmpStatusLicencaDescpt;
						/* Exiting from a For First loop. */
						if (true) break;
					}
					pr_default.close(6);
					// Both flags start false for each branch. Cursor 8 reads the branch's rows:
					// "EI" sets both flags, "E" sets only emission, "I" sets only printing, and
					// any other code sets neither. The loop stops as soon as both flags are true;
					// otherwise it runs to the last row.
					AV78isTemPDEEmissao = false;
					AV79isTemPDEImpressao = false;
					/* Using cursor P00ZV10 */
					pr_default.execute(8, new Object[] {AV11auxEmpCodigo});
					while ( (pr_default.getStatus(8) != 101) )
					{
						A1069PdeCodigo = P00ZV10_A1069PdeCodigo[0] ;
						A1079PdeFchHorEliminado = P00ZV10_A1079PdeFchHorEliminado[0] ;
						n1079PdeFchHorEliminado = P00ZV10_n1079PdeFchHorEliminado[0] ;
						A1EmpCodigo = P00ZV10_A1EmpCodigo[0] ;
						A1273PdeFuncion = P00ZV10_A1273PdeFuncion[0] ;
						A1273PdeFuncion = P00ZV10_A1273PdeFuncion[0] ;
						if ( StringUtil.StrCmp(A1273PdeFuncion, "EI") == 0 )
						{
							AV78isTemPDEEmissao = true;
							AV79isTemPDEImpressao = true;
						}
						else if ( StringUtil.StrCmp(A1273PdeFuncion, "E") == 0 )
						{
							AV78isTemPDEEmissao = true;
						}
						else if ( StringUtil.StrCmp(A1273PdeFuncion, "I") == 0 )
						{
							AV79isTemPDEImpressao = true;
						}
						if ( AV78isTemPDEEmissao && AV79isTemPDEImpressao )
						{
							if (true) break;
						}
						pr_default.readNext(8);
					}
					pr_default.close(8);
					AV45SDTSincronizaciorenviDex_DatosEmpresa_DatosSucursal.gxTpr_Inssuctienepdeemision = AV78isTemPDEEmissao;
					AV45SDTSincronizaciorenviDex_DatosEmpresa_DatosSucursal.gxTpr_Inssuctienepdeimpresion = AV79isTemPDEImpressao;
					// Uses the same month range as the company loop, but counts emitted vouchers
					// ("E") across the branch's DGI codes through S131. A month with a zero total
					// adds nothing to the branch.
					AV73auxDataDiferenca = AV64dataDiferenca;
					AV62auxdataUltimaSin = AV65dataUltimaSin;
					while ( AV73auxDataDiferenca >= 0 )
					{
						AV69OrigemComprovanteDesejado = "E";
						/* Execute user subroutine: S131 */
						S131 ();
						if ( returnInSub )
						{
							pr_default.close(5);
							cleanup();
							if (true) return;
						}
						if ( Convert.ToDecimal(0) != AV70quantidade )
						{
							AV46SDTSincronizaciorenviDex_DatosEmpresa_DatosSucursal_DatosFacturacion = new SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem_DatFacSucItem(context);
							AV46SDTSincronizaciorenviDex_DatosEmpresa_DatosSucursal_DatosFacturacion.gxTpr_Ano = (short)(DateTimeUtil.Year( AV62auxdataUltimaSin));
							AV13auxmes = (short)(NumberUtil.Val( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV62auxdataUltimaSin)), 10, 0), "."));
							AV46SDTSincronizaciorenviDex_DatosEmpresa_DatosSucursal_DatosFacturacion.gxTpr_Mes = AV13auxmes;
							AV46SDTSincronizaciorenviDex_DatosEmpresa_DatosSucursal_DatosFacturacion.gxTpr_Cantidadcfeemitidos = (long)(Math.Round(AV70quantidade, 18, MidpointRounding.ToEven));
							AV46SDTSincronizaciorenviDex_DatosEmpresa_DatosSucursal_DatosFacturacion.gxTpr_Datosemitidosintegros = AV71TCoDadosIntegros;
							AV45SDTSincronizaciorenviDex_DatosEmpresa_DatosSucursal.gxTpr_Datosfacturacionsuc.Add(AV46SDTSincronizaciorenviDex_DatosEmpresa_DatosSucursal_DatosFacturacion, 0);
						}
						// Zeroed before the next month for the same reason as in the company loop:
						// S131 accumulates into this total.
						AV70quantidade = 0;
						AV73auxDataDiferenca = (short)(AV73auxDataDiferenca-1);
						AV62auxdataUltimaSin = DateTimeUtil.AddMth( AV62auxdataUltimaSin, 1);
					}
					// The first branch with a non-blank partner key supplies the company's key.
					// RTrim makes a key made only of spaces count as blank. With no such branch,
					// the key stays empty for the extension lookup.
					AV43SDTSincronizaciorenviDex_datosEmpresa.gxTpr_Datossucursal.Add(AV45SDTSincronizaciorenviDex_DatosEmpresa_DatosSucursal, 0);
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV82InsSucClaveSocio)) )
					{
						AV82InsSucClaveSocio = AV45SDTSincronizaciorenviDex_DatosEmpresa_DatosSucursal.gxTpr_Inssucclavesocio;
					}
					pr_default.readNext(5);
				}
				pr_default.close(5);
				// Extensions are rebuilt from the domain's value list. For each value, the first
				// row matching that value, the partner key and the company RUC adds one item
				// marked in-house; a value with no matching row adds nothing. The index AV104GXV2
				// is 1-based and runs from 1 to Count.
				AV43SDTSincronizaciorenviDex_datosEmpresa.gxTpr_Insempextensoes.Clear();
				AV104GXV2 = 1;
				AV103GXV1 = extensoes.gxdomainextensoes.getValues();
				while ( AV104GXV2 <= AV103GXV1.Count )
				{
					AV81extensoes = AV103GXV1.GetNumeric(AV104GXV2);
					/* Using cursor P00ZV11 */
					pr_default.execute(9, new Object[] {AV81extensoes, AV82InsSucClaveSocio, AV43SDTSincronizaciorenviDex_datosEmpresa.gxTpr_Insempruc});
					while ( (pr_default.getStatus(9) != 101) )
					{
						A2333ExtInEmpRuc = P00ZV11_A2333ExtInEmpRuc[0] ;
						A2332ExtInSocio = P00ZV11_A2332ExtInSocio[0] ;
						A2331ExtInTipo = P00ZV11_A2331ExtInTipo[0] ;
						A2336ExtInEmpAtiva = P00ZV11_A2336ExtInEmpAtiva[0] ;
						AV84SDTSincronizaciorenviDex_DatosEmpresa_InsEmpExtensoes_item = new SdtSDTSincronizaciorenviDex_DatEmpItem_InsEmpExtensoesItem(context);
						AV84SDTSincronizaciorenviDex_DatosEmpresa_InsEmpExtensoes_item.gxTpr_Extintipo = A2331ExtInTipo;
						AV84SDTSincronizaciorenviDex_DatosEmpresa_InsEmpExtensoes_item.gxTpr_Extinempativa = A2336ExtInEmpAtiva;
						AV84SDTSincronizaciorenviDex_DatosEmpresa_InsEmpExtensoes_item.gxTpr_Extinsocio = A2332ExtInSocio;
						AV84SDTSincronizaciorenviDex_DatosEmpresa_InsEmpExtensoes_item.gxTpr_Extentinhouse = true;
						AV43SDTSincronizaciorenviDex_datosEmpresa.gxTpr_Insempextensoes.Add(AV84SDTSincronizaciorenviDex_DatosEmpresa_InsEmpExtensoes_item, 0);
						/* Exiting from a For First loop. */
						if (true) break;
					}
					pr_default.close(9);
					AV104GXV2 = (int)(AV104GXV2+1);
				}
				// Builds the payload in stages: the message is serialized to XML, passed through
				// pnuc399 with its fixed flags, compressed with GxZipUnzip, and encrypted to
				// base64 with the key text that pnuc005 returns. Each stage consumes the string
				// output of the stage before it.
				AV42SDTSincronizaciorenviDex.gxTpr_Datosempresa.Add(AV43SDTSincronizaciorenviDex_datosEmpresa, 0);
				GXt_char3 = AV58XMLSdtSincronizaciorenviDex;
				new pnuc399(context ).execute(  AV42SDTSincronizaciorenviDex.ToXml(false, true, "", ""), true, false, false, true, true, true, "", out  GXt_char3) ;
				AV58XMLSdtSincronizaciorenviDex = GXt_char3;
				AV54XMLCompactado = GxZipUnzip.compactargzipdorravia( AV58XMLSdtSincronizaciorenviDex);
				GXt_char3 = AV55XMLCompactadoCriptografado;
				new pnuc005(context ).execute( out  GXt_char3) ;
				AV55XMLCompactadoCriptografado = AV9MigrateGxCrypt.gxencryptstringtobase64string( AV54XMLCompactado, GXt_char3);
				// Clearing the company list right after encryption keeps the next company's
				// request from repeating this company. The installation header is kept and sent
				// again.
				AV42SDTSincronizaciorenviDex.gxTpr_Datosempresa.Clear();
				try
				{
					// pnuc067 receives the client by reference, so it can adjust or replace the
					// client before the headers and body are set.
					new pnuc067(context ).execute( ref  AV26HttpClient) ;
					// The encrypted base64 text is placed directly inside the Xmlentrada element.
					// Base64 contains no '<', '>' or '&', so the envelope needs no escaping.
					AV56XmlEnvio = "<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:kb=\"KB_DorraViaUY\">";
					AV56XmlEnvio += "<soapenv:Header/><soapenv:Body><kb:WS_SincronizaciorenviDex.Execute><kb:Xmlentrada>";
					AV56XmlEnvio += AV55XMLCompactadoCriptografado;
					AV56XmlEnvio += "</kb:Xmlentrada></kb:WS_SincronizaciorenviDex.Execute></soapenv:Body></soapenv:Envelope>";
					AV26HttpClient.AddHeader("content-type", "text/xml");
					AV26HttpClient.AddHeader("SOAPAction", "KB_DorraViaUYaction/AWS_SINCRONIZACIORENVIDEX.Execute");
					// The writer streams the envelope text into the client's request body and is
					// closed before the POST is executed.
					AV59XmlWriter.OpenRequest(AV26HttpClient);
					AV59XmlWriter.WriteRawText(AV56XmlEnvio);
					AV59XmlWriter.Close();
					// ServicePointManager.SecurityProtocol is process-wide. This line therefore
					// allows TLS 1.0, 1.1 and 1.2 for every later connection in the process, not
					// only for this client.
					System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;
					AV26HttpClient.Execute("POST", AV53WsvURLBase);
					AV57XmlRetorno = AV26HttpClient.ToString();
					// The success path requires both an HTTP error code of 0 and no SOAP error on
					// the context. Anything else is logged with code 801 and stops the company
					// loop.
					if ( AV26HttpClient.ErrCode == 0 && context.GetSoapErr() == 0 )
					{
						/* Execute user subroutine: S111 */
						S111 ();
						if ( returnInSub )
						{
							pr_default.close(3);
							cleanup();
							if (true) return;
						}
						// After S111 the response holds only the SincronizaciorenviDexRetorno
						// fragment, which is what FromXml parses here. The sync time returned to
						// the caller is the one from the last company that got a reply.
						AV47SDTSincronizaciorenviDexRetorno.FromXml(AV57XmlRetorno, null, "", "");
						AV86SincDateTime = AV47SDTSincronizaciorenviDexRetorno.gxTpr_Datos.gxTpr_Sincdatetime;
						AV106GXV3 = 1;
						// Each partner item in the reply carries an extension hash, a type and a
						// partner key. Cursor 10 checks whether that combination is already
						// stored, and AV107GXLvl332 becomes 1 when a row comes back. Only when no
						// row is found does cursor 11 insert the combination, so a combination
						// already present is skipped.
						while ( AV106GXV3 <= AV47SDTSincronizaciorenviDexRetorno.gxTpr_Datos.gxTpr_Socio.Count )
						{
							AV85Socio = ((SdtSDTSincronizaciorenviDexRetorno_Datos_SocioItem)AV47SDTSincronizaciorenviDexRetorno.gxTpr_Datos.gxTpr_Socio.Item(AV106GXV3));
							AV107GXLvl332 = 0;
							n2335ExtInHash = false;
							/* Using cursor P00ZV12 */
							pr_default.execute(10, new Object[] {n2335ExtInHash, AV85Socio.gxTpr_Extensoes.gxTpr_Extinhash, AV85Socio.gxTpr_Extensoes.gxTpr_Extintipo, AV85Socio.gxTpr_Extensoes.gxTpr_Chaveparceiro});
							if ( (pr_default.getStatus(10) != 101) )
							{
								AV107GXLvl332 = 1;
							}
							pr_default.close(10);
							pr_default.SmartCacheProvider.SetUpdated("TNUC051") ;
							if ( AV107GXLvl332 == 0 )
							{
								A2331ExtInTipo = AV85Socio.gxTpr_Extensoes.gxTpr_Extintipo;
								A2332ExtInSocio = AV85Socio.gxTpr_Extensoes.gxTpr_Chaveparceiro;
								A2335ExtInHash = AV85Socio.gxTpr_Extensoes.gxTpr_Extinhash;
								n2335ExtInHash = false;
								/* Using cursor P00ZV13 */
								pr_default.execute(11, new Object[] {A2331ExtInTipo, A2332ExtInSocio, n2335ExtInHash, A2335ExtInHash});
								pr_default.close(11);
								pr_default.SmartCacheProvider.SetUpdated("TNUC051") ;
								// An insert status of 1 is treated as a failed write: Gx_err
								// becomes 1 with the GXM_noupdate message. Any other status clears
								// both. Either way, the loop moves on to the next partner item.
								if ( (pr_default.getStatus(11) == 1) )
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
							AV106GXV3 = (int)(AV106GXV3+1);
						}
						// Only a header code of 100 counts as success. Any other code is logged
						// with the reply's own description, and the company loop ends with
						// isSucesso false.
						if ( AV47SDTSincronizaciorenviDexRetorno.gxTpr_Encabezado.gxTpr_Errorcode != 100 )
						{
							AV31isSucesso = false;
							new plog001(context ).execute(  0,  "",  0,  0,  "",  0,  0,  13,  AV47SDTSincronizaciorenviDexRetorno.gxTpr_Encabezado.gxTpr_Errorcode,  AV47SDTSincronizaciorenviDexRetorno.gxTpr_Encabezado.gxTpr_Errordsc,  AV108Pgmname,  1) ;
							if (true) break;
						}
						// Set true after each accepted company, so the output reflects the last
						// company handled and a later failure turns it back to false.
						AV31isSucesso = true;
					}
					else
					{
						// On a transport or SOAP failure, pcfe025 turns code 801 into text. That
						// text is joined with the client's and the context's error texts using " -
						// " and logged through plog001 under the program name.
						AV22ErrorCode = 801;
						GXt_char3 = AV23ErrorDsc;
						new pcfe025(context ).execute(  AV22ErrorCode,  0, out  GXt_char3) ;
						AV23ErrorDsc = GXt_char3 + " - " + AV26HttpClient.ErrDescription + " - " + context.GetSoapErrMsg();
						new plog001(context ).execute(  0,  "",  0,  0,  "",  0,  0,  13,  AV22ErrorCode,  AV23ErrorDsc,  AV108Pgmname,  1) ;
						AV31isSucesso = false;
						if (true) break;
					}
				}
				catch ( Exception e )
				{
					// Any exception in the send block is logged as code 101 with the exception
					// message and ends the company loop. After the loop, the company cursor is
					// closed once.
					AV8auxErrorDsc = e.Message;
					AV22ErrorCode = 101;
					GXt_char3 = AV23ErrorDsc;
					new pcfe025(context ).execute(  AV22ErrorCode,  0, out  GXt_char3) ;
					AV23ErrorDsc = GXt_char3 + " - " + AV8auxErrorDsc;
					new plog001(context ).execute(  0,  "",  0,  0,  "",  0,  0,  13,  AV22ErrorCode,  AV23ErrorDsc,  AV108Pgmname,  1) ;
					AV31isSucesso = false;
					if (true) break;
				}
				pr_default.readNext(3);
			}
			// Reached after the last company or after any break. It closes the company cursor, and
			// cleanup then commits the data stores.
			pr_default.close(3);
			cleanup();
		}

		/// <summary>
		/// Rewrites AV57XmlRetorno in place. On return, it holds either the cut-down fragment or,
		/// when the computed length is not positive, the whole unescaped reply.
		/// </summary>
		protected void S111( )
		{
			/* 'PRE_SOAP_REQUEST' Routine */
			returnInSub = false;
			// The response carries the payload as escaped text inside the SOAP envelope. These
			// entities are unescaped first so that the tag search below can find the literal
			// element markers. "&amp;" is replaced last so that a sequence such as "&amp;lt;"
			// becomes "&lt;" and is not turned into "<".
			AV57XmlRetorno = StringUtil.StringReplace( AV57XmlRetorno, "&lt;", "<");
			AV57XmlRetorno = StringUtil.StringReplace( AV57XmlRetorno, "&gt;", ">");
			AV57XmlRetorno = StringUtil.StringReplace( AV57XmlRetorno, "&amp;", "&");
			// The end-tag search starts from the start-tag position, and the tag's length is added
			// so the slice ends on the closing '>'. For example, with the start tag at 40, the end
			// tag at 200 and a tag length of 31, PosFim is 231, the length is 191, and the slice
			// covers positions 40 through 230.
			AV37PosIni = (short)(StringUtil.StringSearch( AV57XmlRetorno, "<SincronizaciorenviDexRetorno>", 1));
			AV36PosFim = (short)(StringUtil.StringSearch( AV57XmlRetorno, "</SincronizaciorenviDexRetorno>", AV37PosIni)+StringUtil.Len( "</SincronizaciorenviDexRetorno>"));
			AV50Tamanho = (short)(AV36PosFim-AV37PosIni);
			if ( AV50Tamanho > 0 )
			{
				AV57XmlRetorno = StringUtil.Substring( AV57XmlRetorno, AV37PosIni, AV50Tamanho);
			}
		}

		/// <summary>
		/// Sums the quantities for the company RUC and the month of AV62auxdataUltimaSin, counting
		/// only rows whose origin decrypts to the letter in AV69OrigemComprovanteDesejado. Origin
		/// and quantity are both stored encrypted, and each is decrypted with the row's own salt
		/// through pnuc397. For example, decrypted rows R/5, P/3 and R/2 with "R" wanted add 7 to
		/// the total.
		/// </summary>
		protected void S121( )
		{
			/* 'CALC_QUANTIDADE' Routine */
			returnInSub = false;
			/* Using cursor P00ZV14 */
			pr_default.execute(12, new Object[] {AV43SDTSincronizaciorenviDex_datosEmpresa.gxTpr_Insempruc, AV62auxdataUltimaSin});
			while ( (pr_default.getStatus(12) != 101) )
			{
				A1393TCoRUC = P00ZV14_A1393TCoRUC[0] ;
				n1393TCoRUC = P00ZV14_n1393TCoRUC[0] ;
				A1392TCoMes = P00ZV14_A1392TCoMes[0] ;
				n1392TCoMes = P00ZV14_n1392TCoMes[0] ;
				A1391TCoAno = P00ZV14_A1391TCoAno[0] ;
				n1391TCoAno = P00ZV14_n1391TCoAno[0] ;
				A1695TCoSal = P00ZV14_A1695TCoSal[0] ;
				n1695TCoSal = P00ZV14_n1695TCoSal[0] ;
				A1395TCoOrigem = P00ZV14_A1395TCoOrigem[0] ;
				n1395TCoOrigem = P00ZV14_n1395TCoOrigem[0] ;
				A1397TCoCantidad = P00ZV14_A1397TCoCantidad[0] ;
				n1397TCoCantidad = P00ZV14_n1397TCoCantidad[0] ;
				A1696TCoDadosIntegros = P00ZV14_A1696TCoDadosIntegros[0] ;
				A1390TCoSequencial = P00ZV14_A1390TCoSequencial[0] ;
				OV71TCoDadosIntegros = AV71TCoDadosIntegros;
				AV41Salt = A1695TCoSal;
				GXt_boolean4 = (bool)(Convert.ToBoolean(AV18DadosIntegrosOrigem));
				new pnuc397(context).gxep_sdecrypt( AV41Salt,  A1395TCoOrigem, out  AV20DecryptedValue, out  GXt_boolean4) ;
				AV18DadosIntegrosOrigem = (short)(Convert.ToInt16(GXt_boolean4));
				AV34OrigemComprovante = AV20DecryptedValue;
				// The quantity is decrypted only for rows with a matching origin.
				// AV71TCoDadosIntegros takes the integrity flag of the last matching row, and the
				// caller copies it into the month item.
				if ( StringUtil.StrCmp(AV34OrigemComprovante, AV69OrigemComprovanteDesejado) == 0 )
				{
					GXt_boolean4 = (bool)(Convert.ToBoolean(AV17DadosIntegrosCant));
					new pnuc397(context).gxep_sdecrypt( AV41Salt,  A1397TCoCantidad, out  AV20DecryptedValue, out  GXt_boolean4) ;
					AV17DadosIntegrosCant = (short)(Convert.ToInt16(GXt_boolean4));
					// Val parses the decrypted text with "." as the decimal separator and adds it
					// to the running total. S121 never resets that total itself.
					AV70quantidade = (decimal)(AV70quantidade+NumberUtil.Val( AV20DecryptedValue, "."));
					AV71TCoDadosIntegros = A1696TCoDadosIntegros;
				}
				pr_default.readNext(12);
			}
			pr_default.close(12);
		}

		/// <summary>
		/// Sums emitted-voucher quantities for one branch in the same way as S121. It first
		/// collects the branch's DGI codes, then reads voucher rows for the company RUC and for the
		/// year and month of AV62auxdataUltimaSin, filtered with those codes.
		/// </summary>
		protected void S131( )
		{
			/* 'CALC_QUANTIDADE_SUCURSAL' Routine */
			returnInSub = false;
			/* Using cursor P00ZV15 */
			pr_default.execute(13, new Object[] {AV11auxEmpCodigo});
			while ( (pr_default.getStatus(13) != 101) )
			{
				A1EmpCodigo = P00ZV15_A1EmpCodigo[0] ;
				A1687EmpSucCodDGI = P00ZV15_A1687EmpSucCodDGI[0] ;
				A1691EmpSucSequencial = P00ZV15_A1691EmpSucSequencial[0] ;
				// The codes accumulate in AV66insSucEmpCodigo. The list is cleared at the end, so
				// the next month or branch starts from an empty list.
				AV66insSucEmpCodigo.Add(A1687EmpSucCodDGI, 0);
				pr_default.readNext(13);
			}
			pr_default.close(13);
			// dynParam binds the code list, the year and month of the date, and the RUC as dynamic
			// filter values before cursor 14 opens. The month date is passed twice as a cursor
			// parameter.
			pr_default.dynParam(14, new Object[]{ new Object[]{
												 A1394TCoCodDGISucursal ,
												 AV66insSucEmpCodigo ,
												 A1391TCoAno ,
												 AV62auxdataUltimaSin ,
												 A1392TCoMes ,
												 AV43SDTSincronizaciorenviDex_datosEmpresa.gxTpr_Insempruc ,
												 A1393TCoRUC } ,
												 new int[]{
												 2, 10, 2, 10, 8, 2, 10, 10
												 }
			});
			/* Using cursor P00ZV16 */
			pr_default.execute(14, new Object[] {AV43SDTSincronizaciorenviDex_datosEmpresa.gxTpr_Insempruc, AV62auxdataUltimaSin, AV62auxdataUltimaSin});
			while ( (pr_default.getStatus(14) != 101) )
			{
				A1394TCoCodDGISucursal = P00ZV16_A1394TCoCodDGISucursal[0] ;
				n1394TCoCodDGISucursal = P00ZV16_n1394TCoCodDGISucursal[0] ;
				A1393TCoRUC = P00ZV16_A1393TCoRUC[0] ;
				n1393TCoRUC = P00ZV16_n1393TCoRUC[0] ;
				A1392TCoMes = P00ZV16_A1392TCoMes[0] ;
				n1392TCoMes = P00ZV16_n1392TCoMes[0] ;
				A1391TCoAno = P00ZV16_A1391TCoAno[0] ;
				n1391TCoAno = P00ZV16_n1391TCoAno[0] ;
				A1695TCoSal = P00ZV16_A1695TCoSal[0] ;
				n1695TCoSal = P00ZV16_n1695TCoSal[0] ;
				A1395TCoOrigem = P00ZV16_A1395TCoOrigem[0] ;
				n1395TCoOrigem = P00ZV16_n1395TCoOrigem[0] ;
				A1397TCoCantidad = P00ZV16_A1397TCoCantidad[0] ;
				n1397TCoCantidad = P00ZV16_n1397TCoCantidad[0] ;
				A1696TCoDadosIntegros = P00ZV16_A1696TCoDadosIntegros[0] ;
				A1390TCoSequencial = P00ZV16_A1390TCoSequencial[0] ;
				OV71TCoDadosIntegros = AV71TCoDadosIntegros;
				AV41Salt = A1695TCoSal;
				GXt_boolean4 = (bool)(Convert.ToBoolean(AV18DadosIntegrosOrigem));
				new pnuc397(context).gxep_sdecrypt( AV41Salt,  A1395TCoOrigem, out  AV20DecryptedValue, out  GXt_boolean4) ;
				AV18DadosIntegrosOrigem = (short)(Convert.ToInt16(GXt_boolean4));
				AV34OrigemComprovante = AV20DecryptedValue;
				if ( StringUtil.StrCmp(AV34OrigemComprovante, AV69OrigemComprovanteDesejado) == 0 )
				{
					GXt_boolean4 = (bool)(Convert.ToBoolean(AV17DadosIntegrosCant));
					new pnuc397(context).gxep_sdecrypt( AV41Salt,  A1397TCoCantidad, out  AV20DecryptedValue, out  GXt_boolean4) ;
					AV17DadosIntegrosCant = (short)(Convert.ToInt16(GXt_boolean4));
					AV70quantidade = (decimal)(AV70quantidade+NumberUtil.Val( AV20DecryptedValue, "."));
					AV71TCoDadosIntegros = A1696TCoDadosIntegros;
				}
				pr_default.readNext(14);
			}
			pr_default.close(14);
			AV66insSucEmpCodigo.Clear();
		}

		/// <summary>
		/// Reads the operating system's full name through the Microsoft.VisualBasic ComputerInfo
		/// class. Any exception yields an empty name, so a failed lookup does not stop the run.
		/// </summary>
		protected void S141( )
		{
			/* 'OBTER_NOME_WINDOWS' Routine */
			returnInSub = false;
			try
			{
				AV74NomeWindows = new Microsoft.VisualBasic.Devices.ComputerInfo().OSFullName;
			}
			catch ( Exception )
			{
				AV74NomeWindows = "";
			}
		}

		/// <summary>
		/// Commits pending work on the data stores under the name pnuc414, then closes the cursors.
		/// Connections are closed only for the standalone instance, and ExitApp runs last.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "pnuc414",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Allocates a one-element array for every cursor column, holding values plus their null
		/// flags, and hands the arrays to DataStoreProvider in cursor order, so cursor n fills the
		/// n-th group. Each reading loop copies element 0 after every fetch. Cursors 10 and 11, the
		/// hash check and the insert, have no output columns.
		/// </summary>
		public override void initialize( )
		{
			AV86SincDateTime = (DateTime)(DateTime.MinValue);
			P00ZV2_A1765ParSincNubeFchHoraUlt = new DateTime[] {DateTime.MinValue} ;
			P00ZV2_n1765ParSincNubeFchHoraUlt = new bool[] {false} ;
			P00ZV2_A1713ParWsvNubeEnvia = new long[1] ;
			P00ZV2_n1713ParWsvNubeEnvia = new bool[] {false} ;
			P00ZV2_A224ParCodigo = new long[1] ;
			A1765ParSincNubeFchHoraUlt = (DateTime)(DateTime.MinValue);
			AV65dataUltimaSin = (DateTime)(DateTime.MinValue);
			P00ZV3_A214WsvCodigo = new long[1] ;
			P00ZV3_A217WsvServidor = new string[] {""} ;
			P00ZV3_A216WsvProtocolo = new short[1] ;
			P00ZV3_A219WsvPorta = new int[1] ;
			P00ZV3_n219WsvPorta = new bool[] {false} ;
			P00ZV3_A218WsvURLBase = new string[] {""} ;
			A217WsvServidor = "";
			A218WsvURLBase = "";
			AV26HttpClient = new GxHttpClient( context);
			AV53WsvURLBase = "";
			AV60RptStatusBusca = new GxSimpleCollection<short>();
			P00ZV4_A1774ParIdentificadorDorraVia = new Guid[] {Guid.Empty} ;
			P00ZV4_n1774ParIdentificadorDorraVia = new bool[] {false} ;
			P00ZV4_A1610ParFchHorActualizacionVersion = new DateTime[] {DateTime.MinValue} ;
			P00ZV4_n1610ParFchHorActualizacionVersion = new bool[] {false} ;
			P00ZV4_A1324ParVerDatabase = new decimal[1] ;
			P00ZV4_n1324ParVerDatabase = new bool[] {false} ;
			P00ZV4_A1710ParDtaHraTarPerComEmitidos = new DateTime[] {DateTime.MinValue} ;
			P00ZV4_n1710ParDtaHraTarPerComEmitidos = new bool[] {false} ;
			P00ZV4_A224ParCodigo = new long[1] ;
			A1774ParIdentificadorDorraVia = (Guid)(Guid.Empty);
			A1610ParFchHorActualizacionVersion = (DateTime)(DateTime.MinValue);
			A1710ParDtaHraTarPerComEmitidos = (DateTime)(DateTime.MinValue);
			AV42SDTSincronizaciorenviDex = new SdtSDTSincronizaciorenviDex(context);
			AV51VersaoDB = "";
			AV16BuildNumber = "";
			AV24Excepcion = "";
			AV74NomeWindows = "";
			AV49Servidor = "";
			AV75IPs = "";
			AV27IPExterno = "";
			AV23ErrorDsc = "";
			P00ZV5_A156EmpRuc = new string[] {""} ;
			P00ZV5_A1286EmpStatus = new short[1] ;
			P00ZV5_A810EmpRazSocial = new string[] {""} ;
			P00ZV5_A869EmpEmailResponsavelRUT = new string[] {""} ;
			P00ZV5_n869EmpEmailResponsavelRUT = new bool[] {false} ;
			P00ZV5_A1175EmpSite = new string[] {""} ;
			A156EmpRuc = "";
			A810EmpRazSocial = "";
			A869EmpEmailResponsavelRUT = "";
			A1175EmpSite = "";
			AV82InsSucClaveSocio = "";
			AV43SDTSincronizaciorenviDex_datosEmpresa = new SdtSDTSincronizaciorenviDex_DatEmpItem(context);
			A388RptRucEmi = "";
			P00ZV6_A393RptStatus = new short[1] ;
			P00ZV6_A388RptRucEmi = new string[] {""} ;
			P00ZV6_A389RptDtaAssinatura = new DateTime[] {DateTime.MinValue} ;
			P00ZV6_A390RptSeq = new int[1] ;
			A389RptDtaAssinatura = (DateTime)(DateTime.MinValue);
			AV19dataHoraAtual = (DateTime)(DateTime.MinValue);
			AV62auxdataUltimaSin = (DateTime)(DateTime.MinValue);
			AV69OrigemComprovanteDesejado = "";
			AV44SDTSincronizaciorenviDex_DatosEmpresa_DatosFacturacion = new SdtSDTSincronizaciorenviDex_DatEmpItem_DatFacItem(context);
			// Starts true, so the integrity flag sent for a month is true until a matching row
			// sets it.
			AV71TCoDadosIntegros = true;
			P00ZV7_A156EmpRuc = new string[] {""} ;
			P00ZV7_A1EmpCodigo = new long[1] ;
			P00ZV7_A1285EmpSucStatus = new short[1] ;
			P00ZV7_A2EmpNomComercial = new string[] {""} ;
			P00ZV7_A563EmpNomSucursal = new string[] {""} ;
			P00ZV7_A564EmpCidade = new string[] {""} ;
			P00ZV7_A565EmpDepartamento = new string[] {""} ;
			P00ZV7_A160EmpEmailResponsavel = new string[] {""} ;
			P00ZV7_n160EmpEmailResponsavel = new bool[] {false} ;
			A2EmpNomComercial = "";
			A563EmpNomSucursal = "";
			A564EmpCidade = "";
			A565EmpDepartamento = "";
			A160EmpEmailResponsavel = "";
			AV45SDTSincronizaciorenviDex_DatosEmpresa_DatosSucursal = new SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem(context);
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			P00ZV8_A1EmpCodigo = new long[1] ;
			P00ZV8_A508EmpChaveParceiro = new string[] {""} ;
			P00ZV8_A1580EmpModComercial = new long[1] ;
			P00ZV8_n1580EmpModComercial = new bool[] {false} ;
			P00ZV8_A451EmpAmbiente = new short[1] ;
			P00ZV8_A1435EmpStatusLicenca = new string[] {""} ;
			P00ZV8_A169ProCodigo = new long[1] ;
			A508EmpChaveParceiro = "";
			A1435EmpStatusLicenca = "";
			AV12auxEmpModComercial = 0;
			P00ZV9_A1568ModComSequencial = new long[1] ;
			P00ZV9_A1571ModComSigla = new string[] {""} ;
			A1571ModComSigla = "";
			AV80dataUltimaConsultaLicenca = (DateTime)(DateTime.MinValue);
			P00ZV10_A1069PdeCodigo = new long[1] ;
			P00ZV10_A1079PdeFchHorEliminado = new DateTime[] {DateTime.MinValue} ;
			P00ZV10_n1079PdeFchHorEliminado = new bool[] {false} ;
			P00ZV10_A1EmpCodigo = new long[1] ;
			P00ZV10_A1273PdeFuncion = new string[] {""} ;
			A1079PdeFchHorEliminado = (DateTime)(DateTime.MinValue);
			A1273PdeFuncion = "";
			AV46SDTSincronizaciorenviDex_DatosEmpresa_DatosSucursal_DatosFacturacion = new SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem_DatFacSucItem(context);
			AV103GXV1 = new GxSimpleCollection<short>();
			P00ZV11_A2333ExtInEmpRuc = new string[] {""} ;
			P00ZV11_A2332ExtInSocio = new string[] {""} ;
			P00ZV11_A2331ExtInTipo = new short[1] ;
			P00ZV11_A2336ExtInEmpAtiva = new bool[] {false} ;
			A2333ExtInEmpRuc = "";
			A2332ExtInSocio = "";
			AV84SDTSincronizaciorenviDex_DatosEmpresa_InsEmpExtensoes_item = new SdtSDTSincronizaciorenviDex_DatEmpItem_InsEmpExtensoesItem(context);
			AV58XMLSdtSincronizaciorenviDex = "";
			AV54XMLCompactado = "";
			GxZipUnzip = new SdtGxZipUnzip(context);
			AV55XMLCompactadoCriptografado = "";
			AV9MigrateGxCrypt = new SdtMigrateGxCrypt(context);
			AV56XmlEnvio = "";
			AV59XmlWriter = new GXXMLWriter(context.GetPhysicalPath());
			AV57XmlRetorno = "";
			AV47SDTSincronizaciorenviDexRetorno = new SdtSDTSincronizaciorenviDexRetorno(context);
			AV85Socio = new SdtSDTSincronizaciorenviDexRetorno_Datos_SocioItem(context);
			A2335ExtInHash = "";
			Gx_emsg = "";
			AV108Pgmname = "";
			AV8auxErrorDsc = "";
			GXt_char3 = "";
			P00ZV14_A1393TCoRUC = new string[] {""} ;
			P00ZV14_n1393TCoRUC = new bool[] {false} ;
			P00ZV14_A1392TCoMes = new short[1] ;
			P00ZV14_n1392TCoMes = new bool[] {false} ;
			P00ZV14_A1391TCoAno = new short[1] ;
			P00ZV14_n1391TCoAno = new bool[] {false} ;
			P00ZV14_A1695TCoSal = new string[] {""} ;
			P00ZV14_n1695TCoSal = new bool[] {false} ;
			P00ZV14_A1395TCoOrigem = new string[] {""} ;
			P00ZV14_n1395TCoOrigem = new bool[] {false} ;
			P00ZV14_A1397TCoCantidad = new string[] {""} ;
			P00ZV14_n1397TCoCantidad = new bool[] {false} ;
			P00ZV14_A1696TCoDadosIntegros = new bool[] {false} ;
			P00ZV14_A1390TCoSequencial = new long[1] ;
			A1393TCoRUC = "";
			A1695TCoSal = "";
			A1395TCoOrigem = "";
			A1397TCoCantidad = "";
			AV41Salt = "";
			AV20DecryptedValue = "";
			AV34OrigemComprovante = "";
			P00ZV15_A1EmpCodigo = new long[1] ;
			P00ZV15_A1687EmpSucCodDGI = new short[1] ;
			P00ZV15_A1691EmpSucSequencial = new long[1] ;
			AV66insSucEmpCodigo = new GxSimpleCollection<long>();
			P00ZV16_A1394TCoCodDGISucursal = new short[1] ;
			P00ZV16_n1394TCoCodDGISucursal = new bool[] {false} ;
			P00ZV16_A1393TCoRUC = new string[] {""} ;
			P00ZV16_n1393TCoRUC = new bool[] {false} ;
			P00ZV16_A1392TCoMes = new short[1] ;
			P00ZV16_n1392TCoMes = new bool[] {false} ;
			P00ZV16_A1391TCoAno = new short[1] ;
			P00ZV16_n1391TCoAno = new bool[] {false} ;
			P00ZV16_A1695TCoSal = new string[] {""} ;
			P00ZV16_n1695TCoSal = new bool[] {false} ;
			P00ZV16_A1395TCoOrigem = new string[] {""} ;
			P00ZV16_n1395TCoOrigem = new bool[] {false} ;
			P00ZV16_A1397TCoCantidad = new string[] {""} ;
			P00ZV16_n1397TCoCantidad = new bool[] {false} ;
			P00ZV16_A1696TCoDadosIntegros = new bool[] {false} ;
			P00ZV16_A1390TCoSequencial = new long[1] ;
			pr_default = new DataStoreProvider(context, new pnuc414__default(),
				new Object[][] {
					new Object[] {
					P00ZV2_A1765ParSincNubeFchHoraUlt, P00ZV2_n1765ParSincNubeFchHoraUlt, P00ZV2_A1713ParWsvNubeEnvia, P00ZV2_n1713ParWsvNubeEnvia, P00ZV2_A224ParCodigo
					}
					, new Object[] {
					P00ZV3_A214WsvCodigo, P00ZV3_A217WsvServidor, P00ZV3_A216WsvProtocolo, P00ZV3_A219WsvPorta, P00ZV3_n219WsvPorta, P00ZV3_A218WsvURLBase
					}
					, new Object[] {
					P00ZV4_A1774ParIdentificadorDorraVia, P00ZV4_n1774ParIdentificadorDorraVia, P00ZV4_A1610ParFchHorActualizacionVersion, P00ZV4_n1610ParFchHorActualizacionVersion, P00ZV4_A1324ParVerDatabase, P00ZV4_n1324ParVerDatabase, P00ZV4_A1710ParDtaHraTarPerComEmitidos, P00ZV4_n1710ParDtaHraTarPerComEmitidos, P00ZV4_A224ParCodigo
					}
					, new Object[] {
					P00ZV5_A156EmpRuc, P00ZV5_A1286EmpStatus, P00ZV5_A810EmpRazSocial, P00ZV5_A869EmpEmailResponsavelRUT, P00ZV5_n869EmpEmailResponsavelRUT, P00ZV5_A1175EmpSite
					}
					, new Object[] {
					P00ZV6_A393RptStatus, P00ZV6_A388RptRucEmi, P00ZV6_A389RptDtaAssinatura, P00ZV6_A390RptSeq
					}
					, new Object[] {
					P00ZV7_A156EmpRuc, P00ZV7_A1EmpCodigo, P00ZV7_A1285EmpSucStatus, P00ZV7_A2EmpNomComercial, P00ZV7_A563EmpNomSucursal, P00ZV7_A564EmpCidade, P00ZV7_A565EmpDepartamento, P00ZV7_A160EmpEmailResponsavel, P00ZV7_n160EmpEmailResponsavel
					}
					, new Object[] {
					P00ZV8_A1EmpCodigo, P00ZV8_A508EmpChaveParceiro, P00ZV8_A1580EmpModComercial, P00ZV8_n1580EmpModComercial, P00ZV8_A451EmpAmbiente, P00ZV8_A1435EmpStatusLicenca, P00ZV8_A169ProCodigo
					}
					, new Object[] {
					P00ZV9_A1568ModComSequencial, P00ZV9_A1571ModComSigla
					}
					, new Object[] {
					P00ZV10_A1069PdeCodigo, P00ZV10_A1079PdeFchHorEliminado, P00ZV10_n1079PdeFchHorEliminado, P00ZV10_A1EmpCodigo, P00ZV10_A1273PdeFuncion
					}
					, new Object[] {
					P00ZV11_A2333ExtInEmpRuc, P00ZV11_A2332ExtInSocio, P00ZV11_A2331ExtInTipo, P00ZV11_A2336ExtInEmpAtiva
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00ZV14_A1393TCoRUC, P00ZV14_n1393TCoRUC, P00ZV14_A1392TCoMes, P00ZV14_n1392TCoMes, P00ZV14_A1391TCoAno, P00ZV14_n1391TCoAno, P00ZV14_A1695TCoSal, P00ZV14_n1695TCoSal, P00ZV14_A1395TCoOrigem, P00ZV14_n1395TCoOrigem, P00ZV14_A1397TCoCantidad, P00ZV14_n1397TCoCantidad, P00ZV14_A1696TCoDadosIntegros, P00ZV14_A1390TCoSequencial
					}
					, new Object[] {
					P00ZV15_A1EmpCodigo, P00ZV15_A1687EmpSucCodDGI, P00ZV15_A1691EmpSucSequencial
					}
					, new Object[] {
					P00ZV16_A1394TCoCodDGISucursal, P00ZV16_n1394TCoCodDGISucursal, P00ZV16_A1393TCoRUC, P00ZV16_n1393TCoRUC, P00ZV16_A1392TCoMes, P00ZV16_n1392TCoMes, P00ZV16_A1391TCoAno, P00ZV16_n1391TCoAno, P00ZV16_A1695TCoSal, P00ZV16_n1695TCoSal, P00ZV16_A1395TCoOrigem, P00ZV16_n1395TCoOrigem, P00ZV16_A1397TCoCantidad, P00ZV16_n1397TCoCantidad, P00ZV16_A1696TCoDadosIntegros, P00ZV16_A1390TCoSequencial
					}
				}
			);
			// The program name is the source passed to every plog001 call in ExecutePrivate.
			AV108Pgmname = "PNUC414";
			/* GeneXus formulas. */
			AV108Pgmname = "PNUC414";
		}

		private short A216WsvProtocolo ;
		private short A1286EmpStatus ;
		private short A393RptStatus ;
		private short AV32mes ;
		private short AV10ano ;
		private short AV68mesSincUlt ;
		private short AV61anoSincUlt ;
		/// <summary>
		/// A signed month count. A negative value means the month loops do not run at all.
		/// </summary>
		private short AV64dataDiferenca ;
		private short AV73auxDataDiferenca ;
		private short AV13auxmes ;
		private short A1285EmpSucStatus ;
		private short GXt_int2 ;
		private short A451EmpAmbiente ;
		private short AV21EmpStatusLicencaDescpt ;
		private short AV81extensoes ;
		private short A2331ExtInTipo ;
		private short AV107GXLvl332 ;
		private short AV22ErrorCode ;
		private short AV37PosIni ;
		private short AV36PosFim ;
		private short AV50Tamanho ;
		private short A1392TCoMes ;
		private short A1391TCoAno ;
		private short AV18DadosIntegrosOrigem ;
		private short AV17DadosIntegrosCant ;
		private short A1687EmpSucCodDGI ;
		private short A1394TCoCodDGISucursal ;
		private int A219WsvPorta ;
		private int A390RptSeq ;
		private int AV104GXV2 ;
		private int AV106GXV3 ;
		private int GX_INS301 ;
		/// <summary>
		/// Incremented once per company row as it is entered, and returned as the third output.
		/// </summary>
		private long AV77qntdEmpresas ;
		private long A1713ParWsvNubeEnvia ;
		private long A224ParCodigo ;
		private long AV35ParWsvNubeEnvio ;
		private long A214WsvCodigo ;
		private long A1EmpCodigo ;
		private long AV11auxEmpCodigo ;
		private long A1580EmpModComercial ;
		private long A169ProCodigo ;
		private long AV12auxEmpModComercial ;
		private long A1568ModComSequencial ;
		private long A1069PdeCodigo ;
		private long A1390TCoSequencial ;
		private long A1691EmpSucSequencial ;
		private decimal A1324ParVerDatabase ;
		/// <summary>
		/// The running total shared with S121 and S131. The caller zeroes it before every
		/// subroutine call and after each month.
		/// </summary>
		private decimal AV70quantidade ;
		private string A156EmpRuc ;
		private string A388RptRucEmi ;
		private string A1571ModComSigla ;
		private string A2333ExtInEmpRuc ;
		private string Gx_emsg ;
		private string AV108Pgmname ;
		private string GXt_char3 ;
		private string A1393TCoRUC ;
		private string AV43SDTSincronizaciorenviDex_datosEmpresa_gxTpr_Insempruc ;
		private DateTime AV86SincDateTime ;
		private DateTime A1765ParSincNubeFchHoraUlt ;
		private DateTime AV65dataUltimaSin ;
		private DateTime A1610ParFchHorActualizacionVersion ;
		private DateTime A1710ParDtaHraTarPerComEmitidos ;
		private DateTime AV19dataHoraAtual ;
		private DateTime AV62auxdataUltimaSin ;
		private DateTime GXt_dtime1 ;
		private DateTime AV80dataUltimaConsultaLicenca ;
		private DateTime A1079PdeFchHorEliminado ;
		private DateTime A389RptDtaAssinatura ;
		private bool AV31isSucesso ;
		private bool n1765ParSincNubeFchHoraUlt ;
		private bool n1713ParWsvNubeEnvia ;
		private bool n219WsvPorta ;
		private bool n1774ParIdentificadorDorraVia ;
		private bool n1610ParFchHorActualizacionVersion ;
		private bool n1324ParVerDatabase ;
		private bool n1710ParDtaHraTarPerComEmitidos ;
		/// <summary>
		/// Each subroutine resets this flag, and ExecutePrivate checks it after every call to
		/// decide whether to close the cursors and return.
		/// </summary>
		private bool returnInSub ;
		private bool n869EmpEmailResponsavelRUT ;
		private bool AV71TCoDadosIntegros ;
		private bool AV67isDatosFacturacion ;
		private bool n160EmpEmailResponsavel ;
		private bool n1580EmpModComercial ;
		private bool AV29isLicencaValida ;
		private bool AV78isTemPDEEmissao ;
		private bool AV79isTemPDEImpressao ;
		private bool n1079PdeFchHorEliminado ;
		private bool A2336ExtInEmpAtiva ;
		private bool n2335ExtInHash ;
		private bool n1393TCoRUC ;
		private bool n1392TCoMes ;
		private bool n1391TCoAno ;
		private bool n1695TCoSal ;
		private bool n1395TCoOrigem ;
		private bool n1397TCoCantidad ;
		private bool A1696TCoDadosIntegros ;
		private bool OV71TCoDadosIntegros ;
		private bool n1394TCoCodDGISucursal ;
		private bool GXt_boolean4 ;
		private string AV58XMLSdtSincronizaciorenviDex ;
		private string AV54XMLCompactado ;
		private string AV55XMLCompactadoCriptografado ;
		private string AV56XmlEnvio ;
		private string AV57XmlRetorno ;
		private string A217WsvServidor ;
		private string A218WsvURLBase ;
		private string AV53WsvURLBase ;
		private string AV51VersaoDB ;
		private string AV16BuildNumber ;
		private string AV24Excepcion ;
		private string AV74NomeWindows ;
		private string AV49Servidor ;
		private string AV75IPs ;
		private string AV27IPExterno ;
		private string AV23ErrorDsc ;
		private string A810EmpRazSocial ;
		private string A869EmpEmailResponsavelRUT ;
		private string A1175EmpSite ;
		/// <summary>
		/// The first non-blank partner key among the current company's branches, used to filter the
		/// extension rows.
		/// </summary>
		private string AV82InsSucClaveSocio ;
		private string AV69OrigemComprovanteDesejado ;
		private string A2EmpNomComercial ;
		private string A563EmpNomSucursal ;
		private string A564EmpCidade ;
		private string A565EmpDepartamento ;
		private string A160EmpEmailResponsavel ;
		private string A508EmpChaveParceiro ;
		private string A1435EmpStatusLicenca ;
		private string A1273PdeFuncion ;
		private string A2332ExtInSocio ;
		private string A2335ExtInHash ;
		private string AV8auxErrorDsc ;
		private string A1695TCoSal ;
		private string A1395TCoOrigem ;
		private string A1397TCoCantidad ;
		private string AV41Salt ;
		private string AV20DecryptedValue ;
		private string AV34OrigemComprovante ;
		private Guid A1774ParIdentificadorDorraVia ;
		private GXXMLWriter AV59XmlWriter ;
		private GxHttpClient AV26HttpClient ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// These one-element buffers receive each fetched row. Their n-prefixed partners hold the
		/// null flag for the same column.
		/// </summary>
		private DateTime[] P00ZV2_A1765ParSincNubeFchHoraUlt ;
		private bool[] P00ZV2_n1765ParSincNubeFchHoraUlt ;
		private long[] P00ZV2_A1713ParWsvNubeEnvia ;
		private bool[] P00ZV2_n1713ParWsvNubeEnvia ;
		private long[] P00ZV2_A224ParCodigo ;
		private long[] P00ZV3_A214WsvCodigo ;
		private string[] P00ZV3_A217WsvServidor ;
		private short[] P00ZV3_A216WsvProtocolo ;
		private int[] P00ZV3_A219WsvPorta ;
		private bool[] P00ZV3_n219WsvPorta ;
		private string[] P00ZV3_A218WsvURLBase ;
		/// <summary>
		/// The fixed report statuses 2, 6 and 7, used as a filter list for cursor 4.
		/// </summary>
		private GxSimpleCollection<short> AV60RptStatusBusca ;
		private Guid[] P00ZV4_A1774ParIdentificadorDorraVia ;
		private bool[] P00ZV4_n1774ParIdentificadorDorraVia ;
		private DateTime[] P00ZV4_A1610ParFchHorActualizacionVersion ;
		private bool[] P00ZV4_n1610ParFchHorActualizacionVersion ;
		private decimal[] P00ZV4_A1324ParVerDatabase ;
		private bool[] P00ZV4_n1324ParVerDatabase ;
		private DateTime[] P00ZV4_A1710ParDtaHraTarPerComEmitidos ;
		private bool[] P00ZV4_n1710ParDtaHraTarPerComEmitidos ;
		private long[] P00ZV4_A224ParCodigo ;
		private SdtSDTSincronizaciorenviDex AV42SDTSincronizaciorenviDex ;
		private string[] P00ZV5_A156EmpRuc ;
		private short[] P00ZV5_A1286EmpStatus ;
		private string[] P00ZV5_A810EmpRazSocial ;
		private string[] P00ZV5_A869EmpEmailResponsavelRUT ;
		private bool[] P00ZV5_n869EmpEmailResponsavelRUT ;
		private string[] P00ZV5_A1175EmpSite ;
		private SdtSDTSincronizaciorenviDex_DatEmpItem AV43SDTSincronizaciorenviDex_datosEmpresa ;
		private short[] P00ZV6_A393RptStatus ;
		private string[] P00ZV6_A388RptRucEmi ;
		private DateTime[] P00ZV6_A389RptDtaAssinatura ;
		private int[] P00ZV6_A390RptSeq ;
		private SdtSDTSincronizaciorenviDex_DatEmpItem_DatFacItem AV44SDTSincronizaciorenviDex_DatosEmpresa_DatosFacturacion ;
		private string[] P00ZV7_A156EmpRuc ;
		private long[] P00ZV7_A1EmpCodigo ;
		private short[] P00ZV7_A1285EmpSucStatus ;
		private string[] P00ZV7_A2EmpNomComercial ;
		private string[] P00ZV7_A563EmpNomSucursal ;
		private string[] P00ZV7_A564EmpCidade ;
		private string[] P00ZV7_A565EmpDepartamento ;
		private string[] P00ZV7_A160EmpEmailResponsavel ;
		private bool[] P00ZV7_n160EmpEmailResponsavel ;
		private SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem AV45SDTSincronizaciorenviDex_DatosEmpresa_DatosSucursal ;
		private long[] P00ZV8_A1EmpCodigo ;
		private string[] P00ZV8_A508EmpChaveParceiro ;
		private long[] P00ZV8_A1580EmpModComercial ;
		private bool[] P00ZV8_n1580EmpModComercial ;
		private short[] P00ZV8_A451EmpAmbiente ;
		private string[] P00ZV8_A1435EmpStatusLicenca ;
		private long[] P00ZV8_A169ProCodigo ;
		private long[] P00ZV9_A1568ModComSequencial ;
		private string[] P00ZV9_A1571ModComSigla ;
		private long[] P00ZV10_A1069PdeCodigo ;
		private DateTime[] P00ZV10_A1079PdeFchHorEliminado ;
		private bool[] P00ZV10_n1079PdeFchHorEliminado ;
		private long[] P00ZV10_A1EmpCodigo ;
		private string[] P00ZV10_A1273PdeFuncion ;
		private SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem_DatFacSucItem AV46SDTSincronizaciorenviDex_DatosEmpresa_DatosSucursal_DatosFacturacion ;
		private GxSimpleCollection<short> AV103GXV1 ;
		private string[] P00ZV11_A2333ExtInEmpRuc ;
		private string[] P00ZV11_A2332ExtInSocio ;
		private short[] P00ZV11_A2331ExtInTipo ;
		private bool[] P00ZV11_A2336ExtInEmpAtiva ;
		private SdtSDTSincronizaciorenviDex_DatEmpItem_InsEmpExtensoesItem AV84SDTSincronizaciorenviDex_DatosEmpresa_InsEmpExtensoes_item ;
		private SdtGxZipUnzip GxZipUnzip ;
		private SdtMigrateGxCrypt AV9MigrateGxCrypt ;
		private SdtSDTSincronizaciorenviDexRetorno AV47SDTSincronizaciorenviDexRetorno ;
		private SdtSDTSincronizaciorenviDexRetorno_Datos_SocioItem AV85Socio ;
		private string[] P00ZV14_A1393TCoRUC ;
		private bool[] P00ZV14_n1393TCoRUC ;
		private short[] P00ZV14_A1392TCoMes ;
		private bool[] P00ZV14_n1392TCoMes ;
		private short[] P00ZV14_A1391TCoAno ;
		private bool[] P00ZV14_n1391TCoAno ;
		private string[] P00ZV14_A1695TCoSal ;
		private bool[] P00ZV14_n1695TCoSal ;
		private string[] P00ZV14_A1395TCoOrigem ;
		private bool[] P00ZV14_n1395TCoOrigem ;
		private string[] P00ZV14_A1397TCoCantidad ;
		private bool[] P00ZV14_n1397TCoCantidad ;
		private bool[] P00ZV14_A1696TCoDadosIntegros ;
		private long[] P00ZV14_A1390TCoSequencial ;
		private long[] P00ZV15_A1EmpCodigo ;
		private short[] P00ZV15_A1687EmpSucCodDGI ;
		private long[] P00ZV15_A1691EmpSucSequencial ;
		/// <summary>
		/// The DGI codes of the current branch. S131 fills this list and clears it again on every
		/// call.
		/// </summary>
		private GxSimpleCollection<long> AV66insSucEmpCodigo ;
		private short[] P00ZV16_A1394TCoCodDGISucursal ;
		private bool[] P00ZV16_n1394TCoCodDGISucursal ;
		private string[] P00ZV16_A1393TCoRUC ;
		private bool[] P00ZV16_n1393TCoRUC ;
		private short[] P00ZV16_A1392TCoMes ;
		private bool[] P00ZV16_n1392TCoMes ;
		private short[] P00ZV16_A1391TCoAno ;
		private bool[] P00ZV16_n1391TCoAno ;
		private string[] P00ZV16_A1695TCoSal ;
		private bool[] P00ZV16_n1695TCoSal ;
		private string[] P00ZV16_A1395TCoOrigem ;
		private bool[] P00ZV16_n1395TCoOrigem ;
		private string[] P00ZV16_A1397TCoCantidad ;
		private bool[] P00ZV16_n1397TCoCantidad ;
		private bool[] P00ZV16_A1696TCoDadosIntegros ;
		private long[] P00ZV16_A1390TCoSequencial ;
		private bool aP0_isSucesso ;
		private DateTime aP1_SincDateTime ;
		private long aP2_qntdEmpresas ;
	}

}
