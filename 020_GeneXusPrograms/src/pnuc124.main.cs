/*
 * Builds the reply to an incoming SdtSDTSincronizacionPDE request and decides how far the caller
 * must synchronize. executePrivate reads the first parameter row and picks which hash to return by
 * comparing the caller's version string with a fixed limit. When the stored ParVerDados is newer
 * than the caller's, it passes several parameter values and a certificate one at a time to S178
 * through the shared Aux fields. It then loads the caller's Pde row into the return header and
 * derives AV52TipoSincronizacao, which decides whether S111, S181 or neither runs after S221 and
 * S231. Whenever a sub-step sets returnInSub, the procedure closes its open cursor, calls cleanup
 * and stops, returning the header as filled so far.
 */
using System ;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
	public partial class pnuc124 : GXProcedure
   {
		/// <summary>
		/// Standalone entry: creates its own context, loads the data stores and marks the run as
		/// main before any cursor can use dsDefault.
		/// </summary>
		public pnuc124( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested entry: shares the caller's context and data store, so database work runs against
		/// the caller's connection.
		/// </summary>
		public pnuc124( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}
		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry. The output values are copied from the fields only after
		/// executePrivate finishes. executePrivate re-creates AV8SDTSincronizacionPDERetorno and
		/// resets AV38isSincronizar, so the values set here are only a starting state.
		/// </summary>
		public void execute( SdtSDTSincronizacionPDE aP0_SDTSincronizacionPDE ,
                           out SdtSDTSincronizacionPDERetorno aP1_SDTSincronizacionPDERetorno ,
                           out bool aP2_isSincronizar )
		{
			this.AV69SDTSincronizacionPDE = aP0_SDTSincronizacionPDE;
			this.AV8SDTSincronizacionPDERetorno = new SdtSDTSincronizacionPDERetorno(context) ;
			this.AV38isSincronizar = false ;
			initialize();
			executePrivate();
			aP1_SDTSincronizacionPDERetorno=this.AV8SDTSincronizacionPDERetorno;
			aP2_isSincronizar=this.AV38isSincronizar;
		}

		/// <summary>
		/// Same run as execute, but returns the isSincronizar flag as the function result. The flag
		/// is also written into the aP2_isSincronizar field.
		/// </summary>
		public bool executeUdp( SdtSDTSincronizacionPDE aP0_SDTSincronizacionPDE ,
                              out SdtSDTSincronizacionPDERetorno aP1_SDTSincronizacionPDERetorno )
		{
			execute(aP0_SDTSincronizacionPDE, out aP1_SDTSincronizacionPDERetorno, out aP2_isSincronizar);
			return AV38isSincronizar ;
		}

		/// <summary>
		/// Runs the procedure on a thread-pool worker, using a fresh instance whose context copies
		/// this one's submit configuration. The out values are read from this instance's own
		/// fields, not from the queued object, so they do not carry the background run's results.
		/// </summary>
		public void executeSubmit( SdtSDTSincronizacionPDE aP0_SDTSincronizacionPDE ,
                                 out SdtSDTSincronizacionPDERetorno aP1_SDTSincronizacionPDERetorno ,
                                 out bool aP2_isSincronizar )
		{
			pnuc124 objpnuc124;
			objpnuc124 = new pnuc124();
			objpnuc124.AV69SDTSincronizacionPDE = aP0_SDTSincronizacionPDE;
			objpnuc124.AV8SDTSincronizacionPDERetorno = new SdtSDTSincronizacionPDERetorno(context) ;
			objpnuc124.AV38isSincronizar = false ;
			objpnuc124.context.SetSubmitInitialConfig(context);
			objpnuc124.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpnuc124);
			aP1_SDTSincronizacionPDERetorno=this.AV8SDTSincronizacionPDERetorno;
			aP2_isSincronizar=this.AV38isSincronizar;
		}

		/// <summary>
		/// Worker callback for executeSubmit. It logs any exception to the event log with a fixed
		/// label and then rethrows it.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pnuc124)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.68.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// The return object and flags are reset here, so each run starts from an empty header
			// whatever the entry point supplied.
			AV8SDTSincronizacionPDERetorno = new SdtSDTSincronizacionPDERetorno(context) ;
			AV38isSincronizar = false ;
			AV106isNaoAtualizaPDE = false ;
			AV9PdeCodigo = AV69SDTSincronizacionPDE.gxTpr_Encabezado.gxTpr_Pdecodigo;
			AV32PdeFchHorComunicacion = AV69SDTSincronizacionPDE.gxTpr_Datos.gxTpr_Fchhorsincronizacion;
			AV66isReorganizar = AV69SDTSincronizacionPDE.gxTpr_Encabezado.gxTpr_Isreorganizar;
			AV78EntradaParVerDados = AV69SDTSincronizacionPDE.gxTpr_Datos.gxTpr_Parverdados;
			AV73EntradaPdeVerDados = AV69SDTSincronizacionPDE.gxTpr_Datos.gxTpr_Pdeverdados;
			// AV125DataHoje becomes the value returned by pnuc140 with its time part cut to
			// midnight. It is the parameter for the two CotUI cursors below.
			GXt_dtime1 = DateTimeUtil.ResetTime( AV125DataHoje ) ;
			new pnuc140(context ).execute( out  GXt_dtime1) ;
			AV125DataHoje = DateTimeUtil.ResetTime( GXt_dtime1);
			/* Using cursor P00FB2 */
			pr_default.execute(0);
			// Status 101 ends the loop, but the unconditional break at the bottom means at most
			// one parameter row is ever read. If there is no row, the AV parameter copies keep
			// their previous values.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1086ParFchHorCambiado = P00FB2_A1086ParFchHorCambiado[0];
				n1086ParFchHorCambiado = P00FB2_n1086ParFchHorCambiado[0];
				A1526ParVerDados = P00FB2_A1526ParVerDados[0];
				n1526ParVerDados = P00FB2_n1526ParVerDados[0];
				A1081ParUICotizacion = P00FB2_A1081ParUICotizacion[0];
				n1081ParUICotizacion = P00FB2_n1081ParUICotizacion[0];
				A1084ParVerConector = P00FB2_A1084ParVerConector[0];
				n1084ParVerConector = P00FB2_n1084ParVerConector[0];
				A1842ParVerHASHNovo = P00FB2_A1842ParVerHASHNovo[0];
				n1842ParVerHASHNovo = P00FB2_n1842ParVerHASHNovo[0];
				A1085ParVerHASH = P00FB2_A1085ParVerHASH[0];
				n1085ParVerHASH = P00FB2_n1085ParVerHASH[0];
				A1843ParVerHASHNovoSimplificado = P00FB2_A1843ParVerHASHNovoSimplificado[0];
				n1843ParVerHASHNovoSimplificado = P00FB2_n1843ParVerHASHNovoSimplificado[0];
				A1637ParAlgoritmoFirma = P00FB2_A1637ParAlgoritmoFirma[0];
				A2003ParFormatoV21 = P00FB2_A2003ParFormatoV21[0];
				A1656ParValToleranciaMontos = P00FB2_A1656ParValToleranciaMontos[0];
				A1765ParSincNubeFchHoraUlt = P00FB2_A1765ParSincNubeFchHoraUlt[0];
				n1765ParSincNubeFchHoraUlt = P00FB2_n1765ParSincNubeFchHoraUlt[0];
				A552ParFusoHorario = P00FB2_A552ParFusoHorario[0];
				n552ParFusoHorario = P00FB2_n552ParFusoHorario[0];
				A2186ParFormatoV221 = P00FB2_A2186ParFormatoV221[0];
				A224ParCodigo = P00FB2_A224ParCodigo[0];
				AV42ParFchHorCambiado = A1086ParFchHorCambiado;
				AV68ParVerDados = A1526ParVerDados;
				AV101ParUICotizacion = A1081ParUICotizacion;
				AV40ParVerConector = A1084ParVerConector;
				AV126VersaoLimite = "1.6.10.0";
				AV127VersionActual = AV69SDTSincronizacionPDE.gxTpr_Datos.gxTpr_Version;
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV127VersionActual)) )
				{
					AV41ParVerHASH = A1842ParVerHASHNovo;
				}
				else
				{
					if ( Version.Parse( AV126VersaoLimite).CompareTo( Version.Parse( AV127VersionActual)) > 0 )
					{
						AV41ParVerHASH = A1085ParVerHASH;
					}
					else
					{
						AV41ParVerHASH = A1842ParVerHASHNovo;
					}
				}
				AV128ParVerHASHNovoSimplificado = A1843ParVerHASHNovoSimplificado;
				// These dynamic parameters are sent only when the stored data version is greater
				// than the version the caller reports. A caller already at or above it skips the
				// whole block.
				if ( AV68ParVerDados > AV78EntradaParVerDados )
				{
					// Each S178 call is preceded by setting all four Aux fields (type 5, empty
					// key, field name, text value), because S178 reads them from shared state. The
					// returnInSub check after each call closes cursor 0 before leaving, since the
					// loop is still open.
					AV108AuxTipoParametroDinamico = 5;
					AV111AuxParDinamicoChave = "";
					AV112AuxParDinamicoCampo = "ParAlgoritmoFirma";
					AV113AuxParDinamicoValor = StringUtil.Trim( StringUtil.Str( (decimal)(A1637ParAlgoritmoFirma), 1, 0));
					S178( ) ;
					if ( returnInSub )
					{
						pr_default.close(0);
						cleanup();
						if (true) return;
					}
					AV108AuxTipoParametroDinamico = 5;
					AV111AuxParDinamicoChave = "";
					AV112AuxParDinamicoCampo = "ParFormatoV21";
					AV113AuxParDinamicoValor = StringUtil.Trim( A2003ParFormatoV21);
					S178( ) ;
					if ( returnInSub )
					{
						pr_default.close(0);
						cleanup();
						if (true) return;
					}
					AV108AuxTipoParametroDinamico = 5;
					AV111AuxParDinamicoChave = "";
					AV112AuxParDinamicoCampo = "ParValToleranciaMontos";
					// Str with width 4 and 2 decimals renders, for example, 0.5 as "0.50" before
					// trimming.
					AV113AuxParDinamicoValor = StringUtil.Trim( StringUtil.Str( A1656ParValToleranciaMontos, 4, 2));
					S178( ) ;
					if ( returnInSub )
					{
						pr_default.close(0);
						cleanup();
						if (true) return;
					}
					AV108AuxTipoParametroDinamico = 5;
					AV111AuxParDinamicoChave = "";
					AV112AuxParDinamicoCampo = "ParSincNubeFchHoraUlt";
					// The timestamp is turned into text by localUtil.TToC with "/" as the date
					// separator and ":" as the time separator.
					AV113AuxParDinamicoValor = StringUtil.Trim( context.localUtil.TToC( A1765ParSincNubeFchHoraUlt, 10, 5, 0, 3, "/", ":", " "));
					S178( ) ;
					if ( returnInSub )
					{
						pr_default.close(0);
						cleanup();
						if (true) return;
					}
					AV108AuxTipoParametroDinamico = 5;
					AV111AuxParDinamicoChave = "";
					AV112AuxParDinamicoCampo = "ParFusoHorario";
					AV113AuxParDinamicoValor = StringUtil.Trim( A552ParFusoHorario);
					S178( ) ;
					if ( returnInSub )
					{
						pr_default.close(0);
						cleanup();
						if (true) return;
					}
					AV108AuxTipoParametroDinamico = 5;
					AV111AuxParDinamicoChave = "";
					AV112AuxParDinamicoCampo = "ParFormatoV221";
					AV113AuxParDinamicoValor = StringUtil.Trim( A2186ParFormatoV221);
					S178( ) ;
					if ( returnInSub )
					{
						pr_default.close(0);
						cleanup();
						if (true) return;
					}
				}
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			/* Using cursor P00FB3 */
			pr_default.execute(1, new Object[] {AV125DataHoje});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A1868CotUIAno = P00FB3_A1868CotUIAno[0];
				A1869CotUIValor = P00FB3_A1869CotUIValor[0];
				AV108AuxTipoParametroDinamico = 5;
				AV111AuxParDinamicoChave = "";
				AV112AuxParDinamicoCampo = "CotUIValorAtual";
				AV113AuxParDinamicoValor = StringUtil.Trim( StringUtil.Str( (decimal)(A1868CotUIAno), 4, 0)) + "/" + StringUtil.Trim( StringUtil.Str( A1869CotUIValor, 8, 4));
				S178( ) ;
				if ( returnInSub )
				{
					pr_default.close(1);
					cleanup();
					if (true) return;
				}
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(1);
			/* Using cursor P00FB4 */
			pr_default.execute(2, new Object[] {AV125DataHoje});
			while ( (pr_default.getStatus(2) != 101) )
			{
				A1868CotUIAno = P00FB4_A1868CotUIAno[0];
				A1869CotUIValor = P00FB4_A1869CotUIValor[0];
				AV108AuxTipoParametroDinamico = 5;
				AV111AuxParDinamicoChave = "";
				AV112AuxParDinamicoCampo = "CotUIValorPosterior";
				AV113AuxParDinamicoValor = StringUtil.Trim( StringUtil.Str( (decimal)(A1868CotUIAno), 4, 0)) + "/" + StringUtil.Trim( StringUtil.Str( A1869CotUIValor, 8, 4));
				S178( ) ;
				if ( returnInSub )
				{
					pr_default.close(2);
					cleanup();
					if (true) return;
				}
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(2);
			// The certificate is sent under the same data-version condition as the parameter
			// block, and only from the first row the cursor returns.
			if ( AV68ParVerDados > AV78EntradaParVerDados )
			{
				/* Using cursor P00FB5 */
				pr_default.execute(3);
				while ( (pr_default.getStatus(3) != 101) )
				{
					A1681CerDGITipo = P00FB5_A1681CerDGITipo[0];
					A1686CerDGIX509Certificate = P00FB5_A1686CerDGIX509Certificate[0];
					A1680CerDGISeq = P00FB5_A1680CerDGISeq[0];
					AV123CerDGIX509Certificate = A1686CerDGIX509Certificate;
					AV108AuxTipoParametroDinamico = 5;
					AV111AuxParDinamicoChave = "";
					AV112AuxParDinamicoCampo = "CertificadoDGI";
					AV113AuxParDinamicoValor = AV123CerDGIX509Certificate;
					S178( ) ;
					if ( returnInSub )
					{
						pr_default.close(3);
						cleanup();
						if (true) return;
					}
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(3);
			}
			/* Using cursor P00FB6 */
			pr_default.execute(4);
			// Only the first row's WsvDireccion is kept. It later fills Urldorravia after
			// trimming, and stays at its previous value if no row exists.
			while ( (pr_default.getStatus(4) != 101) )
			{
				A214WsvCodigo = P00FB6_A214WsvCodigo[0];
				A1000WsvDireccion = P00FB6_A1000WsvDireccion[0];
				n1000WsvDireccion = P00FB6_n1000WsvDireccion[0];
				AV45WsvDireccion = A1000WsvDireccion;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(4);
			// AV139GXLvl156 records whether the caller's Pde row was found. It stays 0 when the
			// cursor returns nothing, which triggers error 908 below.
			AV139GXLvl156 = 0;
			/* Using cursor P00FB7 */
			pr_default.execute(5, new Object[] {AV9PdeCodigo});
			while ( (pr_default.getStatus(5) != 101) )
			{
				A1069PdeCodigo = P00FB7_A1069PdeCodigo[0];
				A1078PdeEstado = P00FB7_A1078PdeEstado[0];
				A1273PdeFuncion = P00FB7_A1273PdeFuncion[0];
				A1070PdeApodo = P00FB7_A1070PdeApodo[0];
				A1075PdeMaxSincronizacion = P00FB7_A1075PdeMaxSincronizacion[0];
				A1525PdeVerDados = P00FB7_A1525PdeVerDados[0];
				n1525PdeVerDados = P00FB7_n1525PdeVerDados[0];
				A1645PdeSOInstalado = P00FB7_A1645PdeSOInstalado[0];
				n1645PdeSOInstalado = P00FB7_n1645PdeSOInstalado[0];
				A1646PdeNETInstalado = P00FB7_A1646PdeNETInstalado[0];
				n1646PdeNETInstalado = P00FB7_n1646PdeNETInstalado[0];
				A1073PdeFchHorCambiado = P00FB7_A1073PdeFchHorCambiado[0];
				OV104PdeEstado = AV104PdeEstado;
				AV139GXLvl156 = 1;
				AV104PdeEstado = A1078PdeEstado;
				// The header is filled from the Pde row together with the parameter values
				// captured earlier, with the error code cleared to 0.
				AV8SDTSincronizacionPDERetorno.gxTpr_Encabezado.gxTpr_Pdecodigo = AV9PdeCodigo;
				AV8SDTSincronizacionPDERetorno.gxTpr_Encabezado.gxTpr_Errorcode = 0;
				AV8SDTSincronizacionPDERetorno.gxTpr_Encabezado.gxTpr_Errordsc = "";
				AV8SDTSincronizacionPDERetorno.gxTpr_Encabezado.gxTpr_Funcao = A1273PdeFuncion;
				AV8SDTSincronizacionPDERetorno.gxTpr_Encabezado.gxTpr_Apodo = A1070PdeApodo;
				// Unlike AV125DataHoje, the synchronization timestamp keeps the full value from
				// pnuc140, time included.
				GXt_dtime1 = DateTime.MinValue;
				new pnuc140(context ).execute( out  GXt_dtime1) ;
				AV8SDTSincronizacionPDERetorno.gxTpr_Encabezado.gxTpr_Fchhorsincronizacion = GXt_dtime1;
				AV8SDTSincronizacionPDERetorno.gxTpr_Encabezado.gxTpr_Maxsincronizacion = A1075PdeMaxSincronizacion;
				AV8SDTSincronizacionPDERetorno.gxTpr_Encabezado.gxTpr_Status = AV104PdeEstado;
				AV8SDTSincronizacionPDERetorno.gxTpr_Encabezado.gxTpr_Version = AV40ParVerConector;
				AV8SDTSincronizacionPDERetorno.gxTpr_Encabezado.gxTpr_Hash = AV41ParVerHASH;
				AV8SDTSincronizacionPDERetorno.gxTpr_Encabezado.gxTpr_Hashsimplificado = AV128ParVerHASHNovoSimplificado;
				AV8SDTSincronizacionPDERetorno.gxTpr_Encabezado.gxTpr_Pdeverdados = A1525PdeVerDados;
				AV8SDTSincronizacionPDERetorno.gxTpr_Encabezado.gxTpr_Parverdados = AV68ParVerDados;
				AV8SDTSincronizacionPDERetorno.gxTpr_Encabezado.gxTpr_Paruicotizacion = AV101ParUICotizacion;
				AV8SDTSincronizacionPDERetorno.gxTpr_Encabezado.gxTpr_Pdesoinstalado = A1645PdeSOInstalado;
				AV8SDTSincronizacionPDERetorno.gxTpr_Encabezado.gxTpr_Pdenetinstalado = A1646PdeNETInstalado;
				AV8SDTSincronizacionPDERetorno.gxTpr_Encabezado.gxTpr_Urldorravia = StringUtil.Trim( AV45WsvDireccion);
				AV50PdeFchHorCambiado = A1073PdeFchHorCambiado;
				AV79PDEVerDados = A1525PdeVerDados;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(5);
			/* Using cursor P00FB9 */
			pr_default.execute(6, new Object[] {AV9PdeCodigo});
			// A single-row read: with no row the value falls back to 0. That value is later cast
			// to short as the active count.
			if ( (pr_default.getStatus(6) != 101) )
			{
				A40000GXC1 = P00FB9_A40000GXC1[0];
				n40000GXC1 = P00FB9_n40000GXC1[0];
			}
			else
			{
				A40000GXC1 = 0;
				n40000GXC1 = false;
			}
			pr_default.close(6);
			// Unknown Pde code: the header gets error 908 with its description from pcfe025, and
			// Version is blanked. The run then ends before any synchronization type is chosen.
			if ( AV139GXLvl156 == 0 )
			{
				AV10ErrorCode = 908;
				GXt_char2 = AV11ErrorDsc;
				new pcfe025(context ).execute(  AV10ErrorCode,  0L, out  GXt_char2) ;
				AV11ErrorDsc = GXt_char2;
				AV8SDTSincronizacionPDERetorno.gxTpr_Encabezado.gxTpr_Errorcode = AV10ErrorCode;
				AV8SDTSincronizacionPDERetorno.gxTpr_Encabezado.gxTpr_Errordsc = AV11ErrorDsc;
				AV8SDTSincronizacionPDERetorno.gxTpr_Encabezado.gxTpr_Version = "";
				cleanup();
				if (true) return;
			}
			AV51SucursaisAtivas = 0;
			AV51SucursaisAtivas = (short)(A40000GXC1);
			// Type selection: no active entries gives type 1. Otherwise, if either stored data
			// version is newer than the caller's or a reorganize was requested, the type is 2; if
			// not, it is 3.
			if ( AV51SucursaisAtivas == 0 )
			{
				AV52TipoSincronizacao = 1;
			}
			else
			{
				if ( ( AV79PDEVerDados > AV73EntradaPdeVerDados ) || ( AV68ParVerDados > AV78EntradaParVerDados ) || AV66isReorganizar )
				{
					AV52TipoSincronizacao = 2;
				}
				else
				{
					AV52TipoSincronizacao = 3;
				}
			}
			// S221 and S231 run for every synchronization type, and before the zero-version check
			// below.
			S221 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			S231 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			// A caller reporting PdeVerDados 0 without requesting a reorganize stops here. Only
			// Errordsc is set, formatted with the caller's version string as the first argument;
			// Errorcode keeps the 0 set from the Pde row.
			if ( ( 0 == AV73EntradaPdeVerDados ) && ! AV66isReorganizar )
			{
				AV10ErrorCode = 758;
				GXt_char2 = AV11ErrorDsc;
				new pcfe025(context ).execute(  AV10ErrorCode,  0L, out  GXt_char2) ;
				AV11ErrorDsc = GXt_char2;
				AV11ErrorDsc = StringUtil.Format( AV11ErrorDsc, AV69SDTSincronizacionPDE.gxTpr_Datos.gxTpr_Version, "", "", "", "", "", "", "", "");
				AV8SDTSincronizacionPDERetorno.gxTpr_Encabezado.gxTpr_Errordsc = AV11ErrorDsc;
				cleanup();
				if (true) return;
			}
			// Type 2 runs S111 and type 3 runs S181. Type 1 runs neither and goes straight to
			// cleanup.
			if ( AV52TipoSincronizacao == 2 )
			{
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			else
			{
				if ( AV52TipoSincronizacao == 3 )
				{
					S181 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
				}
			}
			cleanup();
		}

	}

}
