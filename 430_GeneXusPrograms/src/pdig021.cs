/*
 * Updates the stored totals of one CFE record from an input structure and returns a result string.
 * The record is found by company code, type, series and number, which are read from the input's
 * Dados part. Its values are loaded into the A-prefixed fields, mostly overwritten from the input,
 * and written back through cursor 1. If no record matches, or an exception is raised, an error
 * text is built into the return string and logged through plog001. Callers reach executePrivate
 * through execute, executeUdp or executeSubmit, each after initialize, because initialize creates
 * the data store provider and the buffers the cursors use.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public class pdig021 : GXProcedure
	{
		private short AV10CFETipo;
		/// <summary>
		/// Set to 1 once a row is read; a value of 0 after the loop means no record matched the
		/// key.
		/// </summary>
		private short AV31GXLvl39;
		/// <summary>
		/// A-prefixed fields hold the columns of the current row; most are then replaced with input
		/// values before the update.
		/// </summary>
		private short A26CFEtipo;
		private short A67CFETotIVATaxBasica;
		private short A66CFETotIVATaxMinima;
		private int AV8CFENumero;
		private int A28CFENumero;
		private long AV11EmpCodigo;
		private long A1EmpCodigo;
		private decimal A69CFETotIVABasica;
		private decimal A68CFETotIVAMinima;
		private decimal A70CFETotIVAOutra;
		private decimal A60CFETotMntExportacao;
		private decimal A61CFETotMntImpPercebido;
		private decimal A64CFETotMntIVABasica;
		private decimal A63CFETotMntIVAMinima;
		private decimal A65CFETotMntIVAOutra;
		private decimal A62CFETotMntIVASuspenso;
		private decimal A73CFETotMntNaoFaturavel;
		private decimal A59CFETotMntNaoGravado;
		private decimal A74CFETotMntPagar;
		private decimal A71CFETotMntTotal;
		private decimal A72CFETotMntTotRetido;
		private decimal A1189CFETotMntCreditoFiscal;
		private decimal A1627CFETotMntGrid;
		private decimal A58CFETotTipCambio;
		private string AV30Pgmname;
		private string scmdbuf;
		private string GXt_char1;
		private bool AV24isFactura;
		private bool AV19isTicket;
		private bool AV25isRemito;
		private bool AV21isResguardo;
		private bool AV22isExportacion;
		private bool AV26isCuentaAjena;
		private bool AV27isBoleta;
		/// <summary>
		/// Tested after S111; when true, executePrivate cleans up and returns at once.
		/// </summary>
		private bool returnInSub;
		/// <summary>
		/// The n-prefixed flags go to cursor 1 just ahead of their column values.
		/// </summary>
		private bool n1189CFETotMntCreditoFiscal;
		private bool n1627CFETotMntGrid;
		private string AV14Retorno;
		private string AV9CFESerie;
		private string AV12ErrorDsc;
		private string A27CFESerie;
		private string A57CFETotTipMoeda;
		private string A445CFEAcimaUI;
		private IGxDataStore dsDefault;
		private IDataStoreProvider pr_default;
		/// <summary>
		/// One-element buffers, registered with the provider in initialize, into which cursor 0
		/// writes each fetched row.
		/// </summary>
		private short[] P007F2_A26CFEtipo;
		private string[] P007F2_A27CFESerie;
		private int[] P007F2_A28CFENumero;
		private long[] P007F2_A1EmpCodigo;
		private decimal[] P007F2_A69CFETotIVABasica;
		private decimal[] P007F2_A68CFETotIVAMinima;
		private decimal[] P007F2_A70CFETotIVAOutra;
		private short[] P007F2_A67CFETotIVATaxBasica;
		private short[] P007F2_A66CFETotIVATaxMinima;
		private decimal[] P007F2_A60CFETotMntExportacao;
		private decimal[] P007F2_A61CFETotMntImpPercebido;
		private decimal[] P007F2_A64CFETotMntIVABasica;
		private decimal[] P007F2_A63CFETotMntIVAMinima;
		private decimal[] P007F2_A65CFETotMntIVAOutra;
		private decimal[] P007F2_A62CFETotMntIVASuspenso;
		private decimal[] P007F2_A73CFETotMntNaoFaturavel;
		private decimal[] P007F2_A59CFETotMntNaoGravado;
		private decimal[] P007F2_A74CFETotMntPagar;
		private decimal[] P007F2_A71CFETotMntTotal;
		private decimal[] P007F2_A72CFETotMntTotRetido;
		private decimal[] P007F2_A1189CFETotMntCreditoFiscal;
		private bool[] P007F2_n1189CFETotMntCreditoFiscal;
		private decimal[] P007F2_A1627CFETotMntGrid;
		private bool[] P007F2_n1627CFETotMntGrid;
		private decimal[] P007F2_A58CFETotTipCambio;
		private string[] P007F2_A57CFETotTipMoeda;
		private string[] P007F2_A445CFEAcimaUI;
		/// <summary>
		/// Out target used by executeUdp, which returns AV14Retorno instead.
		/// </summary>
		private string aP1_Retorno;
		private SdtSDTDIG021Entrada AV17SDTDIG021Entrada;

		/// <summary>
		/// Standalone entry: builds its own context and loads the data stores; IsMain makes cleanup
		/// close the connections.
		/// </summary>
		public pdig021()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Runs inside a caller's context; IsMain is false, so cleanup leaves that context's
		/// connections open.
		/// </summary>
		public pdig021(IGxContext context)
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release()
		{
		}

		/// <summary>
		/// initialize must run before executePrivate; the result is copied to the out parameter
		/// only after the work finishes.
		/// </summary>
		public void execute(SdtSDTDIG021Entrada aP0_SDTDIG021Entrada, out string aP1_Retorno)
		{
			this.AV17SDTDIG021Entrada = aP0_SDTDIG021Entrada;
			this.AV14Retorno = "";
			initialize();
			executePrivate();
			aP1_Retorno = AV14Retorno;
		}

		/// <summary>
		/// Passes the instance's own aP1_Retorno field as the out parameter and returns the same
		/// text.
		/// </summary>
		public string executeUdp(SdtSDTDIG021Entrada aP0_SDTDIG021Entrada)
		{
			execute(aP0_SDTDIG021Entrada, out aP1_Retorno);
			return AV14Retorno;
		}

		/// <summary>
		/// Runs the procedure on a fresh instance on a thread-pool thread, with its context
		/// configured from the caller's context, so the call returns without waiting for the
		/// update.
		/// </summary>
		public void executeSubmit(SdtSDTDIG021Entrada aP0_SDTDIG021Entrada, out string aP1_Retorno)
		{
			pdig021 objpdig021;
			objpdig021 = new pdig021();
			objpdig021.AV17SDTDIG021Entrada = aP0_SDTDIG021Entrada;
			objpdig021.AV14Retorno = "";
			objpdig021.context.SetSubmitInitialConfig(context);
			objpdig021.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpdig021);
			aP1_Retorno = AV14Retorno;
		}

		/// <summary>
		/// Thread-pool callback: logs any exception to the event log and then rethrows it.
		/// </summary>
		private void executePrivateCatch(Object stateInfo)
		{
			try
			{
				((pdig021)stateInfo).executePrivate();
			}
			catch(Exception ex)
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", ex);
				throw ex;
			}
		}

		private void executePrivate()
		{
			// Called before the try block, so an exception it raises is not caught or logged by
			// the handler below.
			new pnuc041(context).execute( ) ;
			try
			{
				AV11EmpCodigo = AV17SDTDIG021Entrada.gxTpr_Dados.gxTpr_Empcodigo;
				AV10CFETipo = AV17SDTDIG021Entrada.gxTpr_Dados.gxTpr_Cfetipo;
				AV9CFESerie = AV17SDTDIG021Entrada.gxTpr_Dados.gxTpr_Cfeserie;
				AV8CFENumero = AV17SDTDIG021Entrada.gxTpr_Dados.gxTpr_Cfenumero;
				// Fills the seven type flags from the CFE type; only isResguardo is used later, to
				// choose how S111 computes the grid total.
				new pnuc010(context ).execute( AV17SDTDIG021Entrada.gxTpr_Dados.gxTpr_Cfetipo, out  AV24isFactura, out  AV19isTicket, out  AV25isRemito, out  AV21isResguardo, out  AV22isExportacion, out  AV26isCuentaAjena, out  AV27isBoleta) ;
				S111 ();
				if (returnInSub)
				{
					cleanup();
					if (true) return;
				}
			}
			catch (Exception ex)
			{
				// The exception message is turned into the return text by pnuc037 and also logged
				// with the program name.
				AV12ErrorDsc = ex.Message;
				GXt_char1 = AV14Retorno;
				new pnuc037(context).execute( AV12ErrorDsc, 3, "", out  GXt_char1) ;
				AV14Retorno = GXt_char1;
				new plog001(context ).execute( AV11EmpCodigo, "", AV10CFETipo, AV8CFENumero, AV9CFESerie, 0L, 0L, 12, 101, AV12ErrorDsc, AV30Pgmname, 1) ;
			}
			// Runs after both the normal path and a caught exception, so the data stores are
			// committed in either case.
			cleanup();
		}

		/// <summary>
		/// Reads the record matching the four key values, applies the input totals and writes them
		/// back.
		/// </summary>
		protected void S111( )
		{
			AV31GXLvl39 = 0;
			/* Using cursor P007F2 */
			pr_default.execute(0, new Object[] {AV11EmpCodigo, AV10CFETipo, AV9CFESerie, AV8CFENumero});
			// Loops while the cursor status is not 101, but the break below ends it after the
			// first row, so at most one record is updated.
			while ( (pr_default.getStatus(0) != 101) )
			{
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
				n1189CFETotMntCreditoFiscal = P007F2_n1189CFETotMntCreditoFiscal[0];
				A1627CFETotMntGrid = P007F2_A1627CFETotMntGrid[0];
				n1627CFETotMntGrid = P007F2_n1627CFETotMntGrid[0];
				A58CFETotTipCambio = P007F2_A58CFETotTipCambio[0];
				A57CFETotTipMoeda = P007F2_A57CFETotTipMoeda[0];
				A445CFEAcimaUI = P007F2_A445CFEAcimaUI[0];
				// Marks that a row was found before any value is overwritten.
				AV31GXLvl39 = 1;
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
				// Cleared so cursor 1 receives the input value for this column, not a null marker.
				n1189CFETotMntCreditoFiscal = false;
				// For a resguardo the grid total is retained plus fiscal credit, e.g. 100 + 20 =
				// 120; for any other type it is the amount to pay.
				if ( AV21isResguardo )
				{
					A1627CFETotMntGrid = AV17SDTDIG021Entrada.gxTpr_Dados.gxTpr_Cfetotmnttotretido + AV17SDTDIG021Entrada.gxTpr_Dados.gxTpr_Cfetotmntcreditofiscal;
					n1627CFETotMntGrid = false;
				}
				else
				{
					A1627CFETotMntGrid = AV17SDTDIG021Entrada.gxTpr_Dados.gxTpr_Cfetotmntpagar;
					n1627CFETotMntGrid = false;
				}
				A58CFETotTipCambio = AV17SDTDIG021Entrada.gxTpr_Dados.gxTpr_Cfetottipcambio;
				A57CFETotTipMoeda = AV17SDTDIG021Entrada.gxTpr_Dados.gxTpr_Cfetottipmoeda;
				// Keeps the stored value when the input is empty or only trailing blanks, e.g. "
				// " leaves the column as it was.
				if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV17SDTDIG021Entrada.gxTpr_Dados.gxTpr_Cfeacimaui)) )
				{
					A445CFEAcimaUI = AV17SDTDIG021Entrada.gxTpr_Dados.gxTpr_Cfeacimaui;
				}
				/* Using cursor P007F3 */
				pr_default.execute(1, new Object[] {A69CFETotIVABasica, A68CFETotIVAMinima, A70CFETotIVAOutra, A67CFETotIVATaxBasica, A66CFETotIVATaxMinima, A60CFETotMntExportacao, A61CFETotMntImpPercebido, A64CFETotMntIVABasica, A63CFETotMntIVAMinima, A65CFETotMntIVAOutra, A62CFETotMntIVASuspenso, A73CFETotMntNaoFaturavel, A59CFETotMntNaoGravado, A74CFETotMntPagar, A71CFETotMntTotal, A72CFETotMntTotRetido, n1189CFETotMntCreditoFiscal, A1189CFETotMntCreditoFiscal, n1627CFETotMntGrid, A1627CFETotMntGrid, A58CFETotTipCambio, A57CFETotTipMoeda, A445CFEAcimaUI, A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
				pr_default.close(1);
				// Tells the data store's smart cache that TCFE001 changed after the write.
				dsDefault.SmartCacheProvider.SetUpdated("TCFE001") ;
				break;
			}
			pr_default.close(0);
			// No matching record: code 901 is passed to pcfe025 to get an error text, which is
			// formatted into the return and logged.
			if ( AV31GXLvl39 == 0 )
			{
				new pcfe025(context).execute( 901L, 0L, out  AV12ErrorDsc) ;
				GXt_char1 = AV14Retorno;
				new pnuc037(context).execute( AV12ErrorDsc, 3, "", out  GXt_char1) ;
				AV14Retorno = GXt_char1;
				new plog001(context ).execute( AV11EmpCodigo, "", AV10CFETipo, AV8CFENumero, AV9CFESerie, 0L, 0L, 12, 901, AV12ErrorDsc, AV30Pgmname, 1) ;
			}
		}

		/// <summary>
		/// Commits under the name pdig021 before closing cursors; connections are closed only for a
		/// standalone instance.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "pdig021", pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets the strings and allocates the fetch buffers, then binds them to cursor 0; cursor
		/// 1 gets an empty buffer set, so it returns no row data.
		/// </summary>
		public override void initialize( )
		{
			AV9CFESerie = "";
			AV12ErrorDsc = "";
			AV30Pgmname = "";
			scmdbuf = "";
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
			// The order of buffers here must match the column order cursor 0 fetches, since values
			// are copied back by position.
			pr_default = new DataStoreProvider(context, new pdig021__default(),
				new Object[][]
				{
					new Object[] {
					P007F2_A26CFEtipo, P007F2_A27CFESerie, P007F2_A28CFENumero, P007F2_A1EmpCodigo, P007F2_A69CFETotIVABasica, P007F2_A68CFETotIVAMinima, P007F2_A70CFETotIVAOutra, P007F2_A67CFETotIVATaxBasica, P007F2_A66CFETotIVATaxMinima, P007F2_A60CFETotMntExportacao,
					P007F2_A61CFETotMntImpPercebido, P007F2_A64CFETotMntIVABasica, P007F2_A63CFETotMntIVAMinima, P007F2_A65CFETotMntIVAOutra, P007F2_A62CFETotMntIVASuspenso, P007F2_A73CFETotMntNaoFaturavel, P007F2_A59CFETotMntNaoGravado, P007F2_A74CFETotMntPagar, P007F2_A71CFETotMntTotal, P007F2_A72CFETotMntTotRetido,
					P007F2_A1189CFETotMntCreditoFiscal, P007F2_n1189CFETotMntCreditoFiscal, P007F2_A1627CFETotMntGrid, P007F2_n1627CFETotMntGrid, P007F2_A58CFETotTipCambio, P007F2_A57CFETotTipMoeda, P007F2_A445CFEAcimaUI
					}
					, new Object[] {
					}
				}
			);
			// The program name set here is what plog001 receives in both error paths.
			AV30Pgmname = "PDIG021";
			AV30Pgmname = "PDIG021";
			context.Gx_err = 0;
		}

	}
}
