/*
 * Builds a SdtSDTRepImpresa record from the input SdtSDTCFE001, the source string and the file
 * name, fills its Empresa part from database rows, and hands it to pnuc129, whose result code and
 * message become this procedure's outputs. Callers use execute or executeUdp to run it
 * synchronously, or executeSubmit to queue a separate instance on the thread pool. executePrivate
 * takes one of two query paths, depending on whether the source string is "ent1". Each path sets
 * AV23EmpRepImpLogo before calling S111, which reads that field to put the logo as base64 text on
 * the shared record. initialize must run before executePrivate because it creates the cursor
 * buffers and the data store provider that every query uses.
 */
using System;
using System.Threading;
using com.genexus;
using GeneXus.Application;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Windows;
namespace GeneXus.Programs {
	/// <summary>
	/// Runs as a GXWinProcedure. The per-run inputs, the record being built and the cursor buffers
	/// are all instance fields, so an instance carries the state of one run.
	/// </summary>
	public class pnuc119 : GXWinProcedure
	{
		/// <summary>
		/// Calls the base with the remote handle and model context, but then gives this instance
		/// its own new GxContext with data stores loaded and IsMain set. Because IsMain is true,
		/// cleanup later closes that context's connections.
		/// </summary>
		public pnuc119( int remoteHandle ,
                        ModelContext context ) : base( remoteHandle ,context)
		{
			IsMain = true ;
			this.context = new GxContext( ) ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( this.context) ;
			this.context.SetDefaultTheme("Blank");
			dsDefault = this.context.GetDataStore( "Default");
		}

		/// <summary>
		/// Like the remote-handle constructor, this one owns a fresh context, loads the data stores
		/// into it and takes the "Default" store before marking itself main.
		/// </summary>
		public pnuc119( )
		{
			context = new GxContext( ) ;
               GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context) ;
			dsDefault = context.GetDataStore( "Default");
			IsMain = true ;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Shares the caller's context instead of creating one. IsMain is false, so cleanup leaves
		/// the caller's connections open.
		/// </summary>
		public pnuc119( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore( "Default");
		}

		/// <summary>
		/// Same as the context-only constructor, and also passes the remote handle and model
		/// context to the base class.
		/// </summary>
		public pnuc119( IGxContext context ,
                        int remoteHandle ,
                        ModelContext modelContext ) : base( remoteHandle ,modelContext)
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore( "Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point. It stores the inputs, zeroes the two outputs, builds the
		/// buffers with initialize and runs executePrivate. It then copies the code and message
		/// that pnuc129 wrote into the fields.
		/// </summary>
		public void execute( SdtSDTCFE001 aP0_SDTCFE001 ,
                             String aP1_TabelnorteRia ,
                             String aP2_Filename ,
                             out long aP3_ResultadoCodigo ,
                             out String aP4_ResultadoMsg )
		{
			this.AV8SDTCFE001 = aP0_SDTCFE001;
			this.AV20TabelnorteRia = aP1_TabelnorteRia;
			this.AV10Filename = aP2_Filename;
			// The outputs are reset before the run, so a path that returns early reports code 0
			// and an empty message.
			this.AV11ResultadoCodigo = 0 ;
			this.AV12ResultadoMsg = "" ;
			// initialize has to come first, because executePrivate's first database call uses the
			// pr_default provider that initialize creates.
			initialize();
			executePrivate();
			aP3_ResultadoCodigo=this.AV11ResultadoCodigo;
			aP4_ResultadoMsg=this.AV12ResultadoMsg;
		}

		/// <summary>
		/// Same flow as execute, except that the message is returned as the method's value instead
		/// of through an out parameter. The code still comes back through aP3_ResultadoCodigo.
		/// </summary>
		public String executeUdp( SdtSDTCFE001 aP0_SDTCFE001 ,
                                  String aP1_TabelnorteRia ,
                                  String aP2_Filename ,
                                  out long aP3_ResultadoCodigo )
		{
			this.AV8SDTCFE001 = aP0_SDTCFE001;
			this.AV20TabelnorteRia = aP1_TabelnorteRia;
			this.AV10Filename = aP2_Filename;
			this.AV11ResultadoCodigo = 0 ;
			this.AV12ResultadoMsg = "" ;
			initialize();
			executePrivate();
			aP3_ResultadoCodigo=this.AV11ResultadoCodigo;
			aP4_ResultadoMsg=this.AV12ResultadoMsg;
			return AV12ResultadoMsg ;
		}

		/// <summary>
		/// Runs the work in the background on a new, parameterless instance that owns its own
		/// context. That instance copies the caller's submit settings from this context before
		/// initialize runs.
		/// </summary>
		public void executeSubmit( SdtSDTCFE001 aP0_SDTCFE001 ,
                                   String aP1_TabelnorteRia ,
                                   String aP2_Filename ,
                                   out long aP3_ResultadoCodigo ,
                                   out String aP4_ResultadoMsg )
		{
			pnuc119 executePrivateObject;
			executePrivateObject = new pnuc119();
			executePrivateObject.AV8SDTCFE001 = aP0_SDTCFE001;
			executePrivateObject.AV20TabelnorteRia = aP1_TabelnorteRia;
			executePrivateObject.AV10Filename = aP2_Filename;
			executePrivateObject.AV11ResultadoCodigo = 0 ;
			executePrivateObject.AV12ResultadoMsg = "" ;
			executePrivateObject.context.SetSubmitInitialConfig(context);
			executePrivateObject.initialize();
			// PropagateCulture wraps the callback so that the worker thread runs
			// executePrivateCatch with the calling culture. The queued object is passed as the
			// state argument.
			ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)),(Object)executePrivateObject);
			// These values are read from this instance's fields, not from the queued instance. The
			// queued instance's results therefore never reach the out parameters.
			aP3_ResultadoCodigo=this.AV11ResultadoCodigo;
			aP4_ResultadoMsg=this.AV12ResultadoMsg;
		}

		/// <summary>
		/// Thread-pool callback. It casts the state object back to pnuc119 and runs its
		/// executePrivate. Any exception is written to the event log with GXUtil.SaveToEventLog and
		/// then thrown again.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pnuc119)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.25.0.0 -", e);
				throw e;
			}
		}

		/// <summary>
		/// Copies the identifying values out of the input SDT, creates the output record and fills
		/// its Empresa part through one of two branches. It ends by calling pnuc129 and cleanup.
		/// </summary>
		void executePrivate( )
		{
			AV26EmpCodigo = AV8SDTCFE001.gxTpr_Empcodigo;
			AV27EmpRuc = AV8SDTCFE001.gxTpr_Cfeempruc;
			AV30EmpCodDGISucursal = AV8SDTCFE001.gxTpr_Cfeempcoddgisucursal;
			// A new record is created here, even though initialize already made one. Values from
			// any earlier run on this instance are therefore not carried over.
			AV21SDTRepImpresa = new SdtSDTRepImpresa(context);
			AV21SDTRepImpresa.gxTpr_Tabela = AV20TabelnorteRia;
			AV21SDTRepImpresa.gxTpr_Filename = AV10Filename;
			AV21SDTRepImpresa.gxTpr_Sdtcfe001 = AV8SDTCFE001;
			// Tempdiretorio is checked on the record that was just created. pnuc027, called with
			// 2, supplies it only when the trimmed value is empty.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV21SDTRepImpresa.gxTpr_Tempdiretorio)) )
			{
				GXt_char1 = "";
				new pnuc027(context, remoteHandle, jContext ).execute(  2, out  GXt_char1) ;
				AV21SDTRepImpresa.gxTpr_Tempdiretorio = GXt_char1;
			}
			// The code, RUC and branch values copied from the input SDT are set on the Empresa
			// part before any query runs. The branches below only add to them.
			AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empcodigo = AV26EmpCodigo;
			AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empruc = AV27EmpRuc;
			AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empcoddgisucursal = AV30EmpCodDGISucursal;
			// The "ent1" source reads one row keyed by RUC and branch code through cursor 0. It
			// then reads one row keyed by the company code in the global variables through cursor
			// 1. Every other source reads one row keyed by the SDT's code through cursor 2.
			if ( StringUtil.StrCmp(AV20TabelnorteRia, "ent1") == 0 )
			{
				/* Using cursor P00EV2 */
				pr_default.execute(0, new Object[] {AV27EmpRuc, AV30EmpCodDGISucursal});
				// A loop stops once the cursor status reads 101. Because each loop breaks after
				// its first pass, at most one row is ever used. When the first check reads 101,
				// nothing from that query is applied.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A240EmpEsqCodigo = P00EV2_A240EmpEsqCodigo[0];
					n240EmpEsqCodigo = P00EV2_n240EmpEsqCodigo[0];
					A157EmpCodDGISucursal = P00EV2_A157EmpCodDGISucursal[0];
					A156EmpRuc = P00EV2_A156EmpRuc[0];
					A497EsqAmbiente = P00EV2_A497EsqAmbiente[0];
					n497EsqAmbiente = P00EV2_n497EsqAmbiente[0];
					A1050EmpRepImpLogo = P00EV2_A1050EmpRepImpLogo[0];
					n1050EmpRepImpLogo = P00EV2_n1050EmpRepImpLogo[0];
					A276EmpResNumero = P00EV2_A276EmpResNumero[0];
					n276EmpResNumero = P00EV2_n276EmpResNumero[0];
					A277EmpResAno = P00EV2_A277EmpResAno[0];
					n277EmpResAno = P00EV2_n277EmpResAno[0];
					A1005EmpEndDorraviaWeb = P00EV2_A1005EmpEndDorraviaWeb[0];
					n1005EmpEndDorraviaWeb = P00EV2_n1005EmpEndDorraviaWeb[0];
					A1175EmpSite = P00EV2_A1175EmpSite[0];
					A1EmpCodigo = P00EV2_A1EmpCodigo[0];
					// Reassigning fields that were already set from the same buffer leaves their
					// values unchanged.
					A240EmpEsqCodigo = P00EV2_A240EmpEsqCodigo[0];
					n240EmpEsqCodigo = P00EV2_n240EmpEsqCodigo[0];
					A276EmpResNumero = P00EV2_A276EmpResNumero[0];
					n276EmpResNumero = P00EV2_n276EmpResNumero[0];
					A277EmpResAno = P00EV2_A277EmpResAno[0];
					n277EmpResAno = P00EV2_n277EmpResAno[0];
					A1175EmpSite = P00EV2_A1175EmpSite[0];
					A497EsqAmbiente = P00EV2_A497EsqAmbiente[0];
					n497EsqAmbiente = P00EV2_n497EsqAmbiente[0];
					// When a row is found, Esqambiente is set without condition, and the row's
					// general logo reference is what S111 will look up.
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Esqambiente = A497EsqAmbiente;
					AV23EmpRepImpLogo = A1050EmpRepImpLogo;
					// S111 writes the logo into the record. When returnInSub is set afterwards,
					// the cursor is closed and cleanup ends the run before pnuc129 is called, so
					// the outputs stay at 0 and empty.
					S111();
					if ( returnInSub )
					{
						pr_default.close(0);
						cleanup();
						return;
					}
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empresnumero = A276EmpResNumero;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empresano = A277EmpResAno;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empenddorraviaweb = A1005EmpEndDorraviaWeb;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empsite = A1175EmpSite;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(0);
				// pnuc004, called with 2, fills AV31VariaveisGlobais. Its Codigoempresa is the key
				// for the next query, so this call must come first.
				new pnuc004(context, remoteHandle, jContext ).execute(  2, ref  AV31VariaveisGlobais) ;
				// Tracks whether cursor 1 yields a row: 0 means none has been seen yet, and 1
				// means one has been read.
				AV35GXLvl59 = 0;
				/* Using cursor P00EV3 */
				pr_default.execute(1, new Object[] {AV31VariaveisGlobais.gxTpr_Codigoempresa});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A156EmpRuc = P00EV3_A156EmpRuc[0];
					A240EmpEsqCodigo = P00EV3_A240EmpEsqCodigo[0];
					n240EmpEsqCodigo = P00EV3_n240EmpEsqCodigo[0];
					A1EmpCodigo = P00EV3_A1EmpCodigo[0];
					A497EsqAmbiente = P00EV3_A497EsqAmbiente[0];
					n497EsqAmbiente = P00EV3_n497EsqAmbiente[0];
					A1171EmpImpNvoFormato = P00EV3_A1171EmpImpNvoFormato[0];
					A1172EmpImpColCodigo = P00EV3_A1172EmpImpColCodigo[0];
					A1173EmpImpIndFaturacao = P00EV3_A1173EmpImpIndFaturacao[0];
					A1437EmpImpDadosEmissor = P00EV3_A1437EmpImpDadosEmissor[0];
					A1450EmpImpMontoTotal = P00EV3_A1450EmpImpMontoTotal[0];
					n1450EmpImpMontoTotal = P00EV3_n1450EmpImpMontoTotal[0];
					A1548EmpImpDesRecItens = P00EV3_A1548EmpImpDesRecItens[0];
					A1550EmpImpFonte = P00EV3_A1550EmpImpFonte[0];
					n1550EmpImpFonte = P00EV3_n1550EmpImpFonte[0];
					A1557EmpImpPercIVARollo = P00EV3_A1557EmpImpPercIVARollo[0];
					n1557EmpImpPercIVARollo = P00EV3_n1557EmpImpPercIVARollo[0];
					A240EmpEsqCodigo = P00EV3_A240EmpEsqCodigo[0];
					n240EmpEsqCodigo = P00EV3_n240EmpEsqCodigo[0];
					A497EsqAmbiente = P00EV3_A497EsqAmbiente[0];
					n497EsqAmbiente = P00EV3_n497EsqAmbiente[0];
					AV35GXLvl59 = 1;
					// The second row's Esqambiente is used only while the value is still 0. A
					// nonzero value from cursor 0 wins. For example, if cursor 0 gave 2 and cursor
					// 1 gives 1, the result stays 2.
					if ( 0 == AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Esqambiente )
					{
						AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Esqambiente = A497EsqAmbiente;
					}
					// These print settings come only from cursor 1 on the "ent1" path. If cursor 1
					// finds no row, they are not set.
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpnvoformato = A1171EmpImpNvoFormato;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpcolcodigo = A1172EmpImpColCodigo;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpindfaturacao = A1173EmpImpIndFaturacao;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdadosemissor = A1437EmpImpDadosEmissor;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpmontototal = A1450EmpImpMontoTotal;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdesrecitens = A1548EmpImpDesRecItens;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpfonte = A1550EmpImpFonte;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimppercivarollo = A1557EmpImpPercIVARollo;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(1);
				// The fallback applies only when cursor 1 found no row and Esqambiente is still 0.
				// For example, if neither query found a row, the value becomes 3. If cursor 0
				// found 2, it stays 2.
				if ( AV35GXLvl59 == 0 )
				{
					if ( 0 == AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Esqambiente )
					{
						AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Esqambiente = 3;
					}
				}
			}
			else
			{
				// GXt_char1 carries pnuc029's out value back into AV25DiretorioLogotipos, which
				// then has "Logotipos\" appended. A result ending in a backslash thus becomes that
				// text plus Logotipos\.
				GXt_char1 = AV25DiretorioLogotipos;
				new pnuc029(context, remoteHandle, jContext ).execute( out  GXt_char1) ;
				AV25DiretorioLogotipos = GXt_char1;
				AV25DiretorioLogotipos += "Logotipos\\";
				/* Using cursor P00EV4 */
				pr_default.execute(2, new Object[] {AV26EmpCodigo});
				while ( (pr_default.getStatus(2) != 101) )
				{
					A156EmpRuc = P00EV4_A156EmpRuc[0];
					A240EmpEsqCodigo = P00EV4_A240EmpEsqCodigo[0];
					n240EmpEsqCodigo = P00EV4_n240EmpEsqCodigo[0];
					A1EmpCodigo = P00EV4_A1EmpCodigo[0];
					A497EsqAmbiente = P00EV4_A497EsqAmbiente[0];
					n497EsqAmbiente = P00EV4_n497EsqAmbiente[0];
					A1053EmpWebRepCodRepImpLogo = P00EV4_A1053EmpWebRepCodRepImpLogo[0];
					n1053EmpWebRepCodRepImpLogo = P00EV4_n1053EmpWebRepCodRepImpLogo[0];
					A1050EmpRepImpLogo = P00EV4_A1050EmpRepImpLogo[0];
					n1050EmpRepImpLogo = P00EV4_n1050EmpRepImpLogo[0];
					A276EmpResNumero = P00EV4_A276EmpResNumero[0];
					n276EmpResNumero = P00EV4_n276EmpResNumero[0];
					A277EmpResAno = P00EV4_A277EmpResAno[0];
					n277EmpResAno = P00EV4_n277EmpResAno[0];
					A1005EmpEndDorraviaWeb = P00EV4_A1005EmpEndDorraviaWeb[0];
					n1005EmpEndDorraviaWeb = P00EV4_n1005EmpEndDorraviaWeb[0];
					A1171EmpImpNvoFormato = P00EV4_A1171EmpImpNvoFormato[0];
					A1175EmpSite = P00EV4_A1175EmpSite[0];
					A1172EmpImpColCodigo = P00EV4_A1172EmpImpColCodigo[0];
					A1173EmpImpIndFaturacao = P00EV4_A1173EmpImpIndFaturacao[0];
					A1205EmpImpParceiro = P00EV4_A1205EmpImpParceiro[0];
					A1206EmpImpParSoftware = P00EV4_A1206EmpImpParSoftware[0];
					n1206EmpImpParSoftware = P00EV4_n1206EmpImpParSoftware[0];
					A1207EmpImpSitio = P00EV4_A1207EmpImpSitio[0];
					n1207EmpImpSitio = P00EV4_n1207EmpImpSitio[0];
					A1208EmpImpEmail = P00EV4_A1208EmpImpEmail[0];
					n1208EmpImpEmail = P00EV4_n1208EmpImpEmail[0];
					A1437EmpImpDadosEmissor = P00EV4_A1437EmpImpDadosEmissor[0];
					A1449EmpImpCotacao = P00EV4_A1449EmpImpCotacao[0];
					n1449EmpImpCotacao = P00EV4_n1449EmpImpCotacao[0];
					A1450EmpImpMontoTotal = P00EV4_A1450EmpImpMontoTotal[0];
					n1450EmpImpMontoTotal = P00EV4_n1450EmpImpMontoTotal[0];
					A1548EmpImpDesRecItens = P00EV4_A1548EmpImpDesRecItens[0];
					A1550EmpImpFonte = P00EV4_A1550EmpImpFonte[0];
					n1550EmpImpFonte = P00EV4_n1550EmpImpFonte[0];
					A1557EmpImpPercIVARollo = P00EV4_A1557EmpImpPercIVARollo[0];
					n1557EmpImpPercIVARollo = P00EV4_n1557EmpImpPercIVARollo[0];
					A240EmpEsqCodigo = P00EV4_A240EmpEsqCodigo[0];
					n240EmpEsqCodigo = P00EV4_n240EmpEsqCodigo[0];
					A276EmpResNumero = P00EV4_A276EmpResNumero[0];
					n276EmpResNumero = P00EV4_n276EmpResNumero[0];
					A277EmpResAno = P00EV4_A277EmpResAno[0];
					n277EmpResAno = P00EV4_n277EmpResAno[0];
					A1175EmpSite = P00EV4_A1175EmpSite[0];
					A497EsqAmbiente = P00EV4_A497EsqAmbiente[0];
					n497EsqAmbiente = P00EV4_n497EsqAmbiente[0];
					// On this path Esqambiente is always overwritten by the row's value when a row
					// exists. There is no fallback to 3 here.
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Esqambiente = A497EsqAmbiente;
					// The web logo reference replaces the general one only for the "web1" source,
					// when its column is not null and is nonzero; every other case keeps the general
					// logo reference.
					if ( ( StringUtil.StrCmp(AV20TabelnorteRia, "web1") == 0 ) && ( ! P00EV4_n1053EmpWebRepCodRepImpLogo[0] ) && ( A1053EmpWebRepCodRepImpLogo != 0 ) )
					{
						// For example, with source "web1" and a non-null web reference of 7, 7 is
						// used. With "web1" and a reference of 0 or null, the general reference
						// A1050EmpRepImpLogo is used instead.
						AV23EmpRepImpLogo = A1053EmpWebRepCodRepImpLogo;
					}
					else
					{
						AV23EmpRepImpLogo = A1050EmpRepImpLogo;
					}
					// Same early exit as on the "ent1" path. When returnInSub is set, cursor 2 is
					// closed and cleanup runs without calling pnuc129.
					S111();
					if ( returnInSub )
					{
						pr_default.close(2);
						cleanup();
						return;
					}
					// After S111, the remaining columns of the row are copied field by field onto
					// the Empresa part. If no row was found, none of these are set.
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empresnumero = A276EmpResNumero;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empresano = A277EmpResAno;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empenddorraviaweb = A1005EmpEndDorraviaWeb;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpnvoformato = A1171EmpImpNvoFormato;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empsite = A1175EmpSite;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpcolcodigo = A1172EmpImpColCodigo;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpindfaturacao = A1173EmpImpIndFaturacao;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpparceiro = A1205EmpImpParceiro;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpparsoftware = A1206EmpImpParSoftware;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpsitio = A1207EmpImpSitio;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpemail = A1208EmpImpEmail;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdadosemissor = A1437EmpImpDadosEmissor;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpcotacao = A1449EmpImpCotacao;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpmontototal = A1450EmpImpMontoTotal;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdesrecitens = A1548EmpImpDesRecItens;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpfonte = A1550EmpImpFonte;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimppercivarollo = A1557EmpImpPercIVARollo;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(2);
			}
			// pnuc129 takes the finished record by ref and sets AV11ResultadoCodigo and
			// AV12ResultadoMsg. execute and executeUdp pass those values to their callers.
			new pnuc129(context, remoteHandle, jContext ).execute( ref  AV21SDTRepImpresa, out  AV11ResultadoCodigo, out  AV12ResultadoMsg) ;
			// cleanup runs even on the normal path, so a main instance closes its connections once
			// the report call returns.
			cleanup();
		}

		/// <summary>
		/// Looks up the record keyed by AV23EmpRepImpLogo through cursor 3 and sets
		/// Emprepimplogobase64 from at most one row. When no row is found, the base64 value is left
		/// as it was.
		/// </summary>
		protected void S111( )
		{
			/* Using cursor P00EV5 */
			pr_default.execute(3, new Object[] {AV23EmpRepImpLogo});
			while ( (pr_default.getStatus(3) != 101) )
			{
				A194RepTipo = P00EV5_A194RepTipo[0];
				A193RepCodigo = P00EV5_A193RepCodigo[0];
				A196RepNome = P00EV5_A196RepNome[0];
				n196RepNome = P00EV5_n196RepNome[0];
				A341RepExtArquivo = P00EV5_A341RepExtArquivo[0];
				n341RepExtArquivo = P00EV5_n341RepExtArquivo[0];
				A1536ReqArqTipo = P00EV5_A1536ReqArqTipo[0];
				n1536ReqArqTipo = P00EV5_n1536ReqArqTipo[0];
				A1535ReqArqBase64 = P00EV5_A1535ReqArqBase64[0];
				n1535ReqArqBase64 = P00EV5_n1535ReqArqBase64[0];
				A195RepArquivo = P00EV5_A195RepArquivo[0];
				n195RepArquivo = P00EV5_n195RepArquivo[0];
				// A type of 1 means the stored base64 column is copied directly. Any other type,
				// including 0, takes the file route below.
				if ( A1536ReqArqTipo == 1 )
				{
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Emprepimplogobase64 = A1535ReqArqBase64;
				}
				else
				{
					// The file route points AV24File at the stored file column and clears the
					// base64 value. It then passes the absolute path to pnuc098, with GXt_char2
					// preloaded to that empty value. Whatever pnuc098 leaves in GXt_char2 becomes
					// the logo text.
					AV24File.Source = A195RepArquivo;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Emprepimplogobase64 = "";
					GXt_char1 = "" ;
					GXt_char2 = AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Emprepimplogobase64;
					new pnuc098(context, remoteHandle, jContext ).execute(  AV24File.GetAbsoluteName(), ref  GXt_char1, ref  GXt_char2) ;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Emprepimplogobase64 = GXt_char2;
				}
				// Breaks after the first row, in the same way as the loops in executePrivate.
				if (true) break;
			}
			pr_default.close(3);
		}

		/// <summary>
		/// Returns the GxReportUtils.OUTPUT_RVIEWER_DLL constant as the output type.
		/// </summary>
		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL ;
		}

		/// <summary>
		/// Closes the database connections only when this instance owns its context (IsMain). It
		/// then calls exitApplication, on both the normal path and the early-return paths.
		/// </summary>
		public override void cleanup( )
		{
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
		/// Allocates every per-run variable and every one-element cursor buffer, then builds
		/// pr_default from them. Cursor reads in executePrivate and S111 fail if this has not run.
		/// </summary>
		public override void initialize( )
		{
			AV27EmpRuc = "";
			AV21SDTRepImpresa = new SdtSDTRepImpresa(context);
			scmdbuf = "";
			// Each value buffer is paired with a bool buffer where one exists. The loops copy both
			// into the matching A… and n… fields, and the n… value records whether the column was
			// null.
			P00EV2_A240EmpEsqCodigo = new long[1] ;
			P00EV2_n240EmpEsqCodigo = new bool[] {false} ;
			P00EV2_A157EmpCodDGISucursal = new short[1] ;
			P00EV2_A156EmpRuc = new String[] {""} ;
			P00EV2_A497EsqAmbiente = new short[1] ;
			P00EV2_n497EsqAmbiente = new bool[] {false} ;
			P00EV2_A1050EmpRepImpLogo = new long[1] ;
			P00EV2_n1050EmpRepImpLogo = new bool[] {false} ;
			P00EV2_A276EmpResNumero = new long[1] ;
			P00EV2_n276EmpResNumero = new bool[] {false} ;
			P00EV2_A277EmpResAno = new short[1] ;
			P00EV2_n277EmpResAno = new bool[] {false} ;
			P00EV2_A1005EmpEndDorraviaWeb = new String[] {""} ;
			P00EV2_n1005EmpEndDorraviaWeb = new bool[] {false} ;
			P00EV2_A1175EmpSite = new String[] {""} ;
			P00EV2_A1EmpCodigo = new long[1] ;
			A156EmpRuc = "";
			A1005EmpEndDorraviaWeb = "";
			A1175EmpSite = "";
			AV31VariaveisGlobais = new SdtVariaveisGlobais(context);
			P00EV3_A156EmpRuc = new String[] {""} ;
			P00EV3_A240EmpEsqCodigo = new long[1] ;
			P00EV3_n240EmpEsqCodigo = new bool[] {false} ;
			P00EV3_A1EmpCodigo = new long[1] ;
			P00EV3_A497EsqAmbiente = new short[1] ;
			P00EV3_n497EsqAmbiente = new bool[] {false} ;
			P00EV3_A1171EmpImpNvoFormato = new String[] {""} ;
			P00EV3_A1172EmpImpColCodigo = new String[] {""} ;
			P00EV3_A1173EmpImpIndFaturacao = new String[] {""} ;
			P00EV3_A1437EmpImpDadosEmissor = new String[] {""} ;
			P00EV3_A1450EmpImpMontoTotal = new String[] {""} ;
			P00EV3_n1450EmpImpMontoTotal = new bool[] {false} ;
			P00EV3_A1548EmpImpDesRecItens = new String[] {""} ;
			P00EV3_A1550EmpImpFonte = new String[] {""} ;
			P00EV3_n1550EmpImpFonte = new bool[] {false} ;
			P00EV3_A1557EmpImpPercIVARollo = new String[] {""} ;
			P00EV3_n1557EmpImpPercIVARollo = new bool[] {false} ;
			A1171EmpImpNvoFormato = "";
			A1172EmpImpColCodigo = "";
			A1173EmpImpIndFaturacao = "";
			A1437EmpImpDadosEmissor = "";
			A1450EmpImpMontoTotal = "";
			A1548EmpImpDesRecItens = "";
			A1550EmpImpFonte = "";
			A1557EmpImpPercIVARollo = "";
			AV25DiretorioLogotipos = "";
			P00EV4_A156EmpRuc = new String[] {""} ;
			P00EV4_A240EmpEsqCodigo = new long[1] ;
			P00EV4_n240EmpEsqCodigo = new bool[] {false} ;
			P00EV4_A1EmpCodigo = new long[1] ;
			P00EV4_A497EsqAmbiente = new short[1] ;
			P00EV4_n497EsqAmbiente = new bool[] {false} ;
			P00EV4_A1053EmpWebRepCodRepImpLogo = new long[1] ;
			P00EV4_n1053EmpWebRepCodRepImpLogo = new bool[] {false} ;
			P00EV4_A1050EmpRepImpLogo = new long[1] ;
			P00EV4_n1050EmpRepImpLogo = new bool[] {false} ;
			P00EV4_A276EmpResNumero = new long[1] ;
			P00EV4_n276EmpResNumero = new bool[] {false} ;
			P00EV4_A277EmpResAno = new short[1] ;
			P00EV4_n277EmpResAno = new bool[] {false} ;
			P00EV4_A1005EmpEndDorraviaWeb = new String[] {""} ;
			P00EV4_n1005EmpEndDorraviaWeb = new bool[] {false} ;
			P00EV4_A1171EmpImpNvoFormato = new String[] {""} ;
			P00EV4_A1175EmpSite = new String[] {""} ;
			P00EV4_A1172EmpImpColCodigo = new String[] {""} ;
			P00EV4_A1173EmpImpIndFaturacao = new String[] {""} ;
			P00EV4_A1205EmpImpParceiro = new String[] {""} ;
			P00EV4_A1206EmpImpParSoftware = new String[] {""} ;
			P00EV4_n1206EmpImpParSoftware = new bool[] {false} ;
			P00EV4_A1207EmpImpSitio = new String[] {""} ;
			P00EV4_n1207EmpImpSitio = new bool[] {false} ;
			P00EV4_A1208EmpImpEmail = new String[] {""} ;
			P00EV4_n1208EmpImpEmail = new bool[] {false} ;
			P00EV4_A1437EmpImpDadosEmissor = new String[] {""} ;
			P00EV4_A1449EmpImpCotacao = new String[] {""} ;
			P00EV4_n1449EmpImpCotacao = new bool[] {false} ;
			P00EV4_A1450EmpImpMontoTotal = new String[] {""} ;
			P00EV4_n1450EmpImpMontoTotal = new bool[] {false} ;
			P00EV4_A1548EmpImpDesRecItens = new String[] {""} ;
			P00EV4_A1550EmpImpFonte = new String[] {""} ;
			P00EV4_n1550EmpImpFonte = new bool[] {false} ;
			P00EV4_A1557EmpImpPercIVARollo = new String[] {""} ;
			P00EV4_n1557EmpImpPercIVARollo = new bool[] {false} ;
			A1205EmpImpParceiro = "";
			A1206EmpImpParSoftware = "";
			A1207EmpImpSitio = "";
			A1208EmpImpEmail = "";
			A1449EmpImpCotacao = "";
			P00EV5_A194RepTipo = new short[1] ;
			P00EV5_A193RepCodigo = new long[1] ;
			P00EV5_A196RepNome = new String[] {""} ;
			P00EV5_n196RepNome = new bool[] {false} ;
			P00EV5_A341RepExtArquivo = new String[] {""} ;
			P00EV5_n341RepExtArquivo = new bool[] {false} ;
			P00EV5_A1536ReqArqTipo = new short[1] ;
			P00EV5_n1536ReqArqTipo = new bool[] {false} ;
			P00EV5_A1535ReqArqBase64 = new String[] {""} ;
			P00EV5_n1535ReqArqBase64 = new bool[] {false} ;
			P00EV5_A195RepArquivo = new String[] {""} ;
			P00EV5_n195RepArquivo = new bool[] {false} ;
			A196RepNome = "";
			A341RepExtArquivo = "";
			A1535ReqArqBase64 = "";
			A195RepArquivo = "";
			// AV24File starts with an empty source. S111 sets the real source before calling
			// GetAbsoluteName.
			AV24File = new GxFile("");
			GXt_char1 = "";
			GXt_char2 = "";
			// The inner arrays are grouped by cursor index in the order 0 to 3, matching the
			// indexes passed to pr_default.execute. The buffers must keep the order shown, because
			// the loops read element [0] of these same arrays after each fetch.
			pr_default = new DataStoreProvider(context, new pnuc119__default(),
				new Object[][] {
					new Object[] {
					P00EV2_A240EmpEsqCodigo, P00EV2_n240EmpEsqCodigo, P00EV2_A157EmpCodDGISucursal, P00EV2_A156EmpRuc, P00EV2_A497EsqAmbiente, P00EV2_n497EsqAmbiente, P00EV2_A1050EmpRepImpLogo, P00EV2_n1050EmpRepImpLogo, P00EV2_A276EmpResNumero, P00EV2_n276EmpResNumero,
					P00EV2_A277EmpResAno, P00EV2_n277EmpResAno, P00EV2_A1005EmpEndDorraviaWeb, P00EV2_n1005EmpEndDorraviaWeb, P00EV2_A1175EmpSite, P00EV2_A1EmpCodigo
					}
					, new Object[] {
					P00EV3_A156EmpRuc, P00EV3_A240EmpEsqCodigo, P00EV3_n240EmpEsqCodigo, P00EV3_A1EmpCodigo, P00EV3_A497EsqAmbiente, P00EV3_n497EsqAmbiente, P00EV3_A1171EmpImpNvoFormato, P00EV3_A1172EmpImpColCodigo, P00EV3_A1173EmpImpIndFaturacao, P00EV3_A1437EmpImpDadosEmissor,
					P00EV3_A1450EmpImpMontoTotal, P00EV3_n1450EmpImpMontoTotal, P00EV3_A1548EmpImpDesRecItens, P00EV3_A1550EmpImpFonte, P00EV3_n1550EmpImpFonte, P00EV3_A1557EmpImpPercIVARollo, P00EV3_n1557EmpImpPercIVARollo
					}
					, new Object[] {
					P00EV4_A156EmpRuc, P00EV4_A240EmpEsqCodigo, P00EV4_n240EmpEsqCodigo, P00EV4_A1EmpCodigo, P00EV4_A497EsqAmbiente, P00EV4_n497EsqAmbiente, P00EV4_A1053EmpWebRepCodRepImpLogo, P00EV4_n1053EmpWebRepCodRepImpLogo, P00EV4_A1050EmpRepImpLogo, P00EV4_n1050EmpRepImpLogo,
					P00EV4_A276EmpResNumero, P00EV4_n276EmpResNumero, P00EV4_A277EmpResAno, P00EV4_n277EmpResAno, P00EV4_A1005EmpEndDorraviaWeb, P00EV4_n1005EmpEndDorraviaWeb, P00EV4_A1171EmpImpNvoFormato, P00EV4_A1175EmpSite, P00EV4_A1172EmpImpColCodigo, P00EV4_A1173EmpImpIndFaturacao,
					P00EV4_A1205EmpImpParceiro, P00EV4_A1206EmpImpParSoftware, P00EV4_n1206EmpImpParSoftware, P00EV4_A1207EmpImpSitio, P00EV4_n1207EmpImpSitio, P00EV4_A1208EmpImpEmail, P00EV4_n1208EmpImpEmail, P00EV4_A1437EmpImpDadosEmissor, P00EV4_A1449EmpImpCotacao, P00EV4_n1449EmpImpCotacao,
					P00EV4_A1450EmpImpMontoTotal, P00EV4_n1450EmpImpMontoTotal, P00EV4_A1548EmpImpDesRecItens, P00EV4_A1550EmpImpFonte, P00EV4_n1550EmpImpFonte, P00EV4_A1557EmpImpPercIVARollo, P00EV4_n1557EmpImpPercIVARollo
					}
					, new Object[] {
					P00EV5_A194RepTipo, P00EV5_A193RepCodigo, P00EV5_A196RepNome, P00EV5_n196RepNome, P00EV5_A341RepExtArquivo, P00EV5_n341RepExtArquivo, P00EV5_A1536ReqArqTipo, P00EV5_n1536ReqArqTipo, P00EV5_A1535ReqArqBase64, P00EV5_n1535ReqArqBase64,
					P00EV5_A195RepArquivo, P00EV5_n195RepArquivo
					}
				}
			);
			// Resets the context error code before any query runs.
			context.Gx_err = 0;
		}

		private short AV30EmpCodDGISucursal ;
		private short A157EmpCodDGISucursal ;
		private short A497EsqAmbiente ;
		private short A277EmpResAno ;
		/// <summary>
		/// 0/1 flag set during the cursor 1 loop and read right after it to decide the Esqambiente
		/// fallback.
		/// </summary>
		private short AV35GXLvl59 ;
		private short A194RepTipo ;
		private short A1536ReqArqTipo ;
		private long AV26EmpCodigo ;
		private long A240EmpEsqCodigo ;
		private long A1050EmpRepImpLogo ;
		private long A276EmpResNumero ;
		private long A1EmpCodigo ;
		/// <summary>
		/// Key that S111 uses for cursor 3. It must be set before every call to S111.
		/// </summary>
		private long AV23EmpRepImpLogo ;
		private long A1053EmpWebRepCodRepImpLogo ;
		private long AV11ResultadoCodigo ;
		private long A193RepCodigo ;
		private String AV27EmpRuc ;
		private String scmdbuf ;
		private String A156EmpRuc ;
		/// <summary>
		/// Temporary carriers for out and ref arguments. GXt_char1 is shared by the pnuc027,
		/// pnuc029 and pnuc098 calls, and GXt_char2 holds the base64 value passed to pnuc098.
		/// </summary>
		private String GXt_char1 ;
		private String GXt_char2 ;
		private bool n240EmpEsqCodigo ;
		private bool n497EsqAmbiente ;
		private bool n1050EmpRepImpLogo ;
		private bool n276EmpResNumero ;
		private bool n277EmpResAno ;
		private bool n1005EmpEndDorraviaWeb ;
		/// <summary>
		/// Tested after each S111 call. When it is true, executePrivate closes the open cursor,
		/// cleans up and returns without calling pnuc129.
		/// </summary>
		private bool returnInSub ;
		private bool n1450EmpImpMontoTotal ;
		private bool n1550EmpImpFonte ;
		private bool n1557EmpImpPercIVARollo ;
		private bool n1053EmpWebRepCodRepImpLogo ;
		private bool n1206EmpImpParSoftware ;
		private bool n1207EmpImpSitio ;
		private bool n1208EmpImpEmail ;
		private bool n1449EmpImpCotacao ;
		private bool n196RepNome ;
		private bool n341RepExtArquivo ;
		private bool n1536ReqArqTipo ;
		private bool n1535ReqArqBase64 ;
		private bool n195RepArquivo ;
		private String A1535ReqArqBase64 ;
		private String AV20TabelnorteRia ;
		private String AV10Filename ;
		private String AV12ResultadoMsg ;
		private String A1005EmpEndDorraviaWeb ;
		private String A1175EmpSite ;
		private String A1171EmpImpNvoFormato ;
		private String A1172EmpImpColCodigo ;
		private String A1173EmpImpIndFaturacao ;
		private String A1437EmpImpDadosEmissor ;
		private String A1450EmpImpMontoTotal ;
		private String A1548EmpImpDesRecItens ;
		private String A1550EmpImpFonte ;
		private String A1557EmpImpPercIVARollo ;
		private String AV25DiretorioLogotipos ;
		private String A1205EmpImpParceiro ;
		private String A1206EmpImpParSoftware ;
		private String A1207EmpImpSitio ;
		private String A1208EmpImpEmail ;
		private String A1449EmpImpCotacao ;
		private String A196RepNome ;
		private String A341RepExtArquivo ;
		private String A195RepArquivo ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		/// <summary>
		/// Data store provider created in initialize. It runs cursors 0 to 3 and reports the status
		/// that the loops test against 101.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element fetch buffers for each cursor, read at index [0] inside the loops.
		/// </summary>
		private long[] P00EV2_A240EmpEsqCodigo ;
		private bool[] P00EV2_n240EmpEsqCodigo ;
		private short[] P00EV2_A157EmpCodDGISucursal ;
		private String[] P00EV2_A156EmpRuc ;
		private short[] P00EV2_A497EsqAmbiente ;
		private bool[] P00EV2_n497EsqAmbiente ;
		private long[] P00EV2_A1050EmpRepImpLogo ;
		private bool[] P00EV2_n1050EmpRepImpLogo ;
		private long[] P00EV2_A276EmpResNumero ;
		private bool[] P00EV2_n276EmpResNumero ;
		private short[] P00EV2_A277EmpResAno ;
		private bool[] P00EV2_n277EmpResAno ;
		private String[] P00EV2_A1005EmpEndDorraviaWeb ;
		private bool[] P00EV2_n1005EmpEndDorraviaWeb ;
		private String[] P00EV2_A1175EmpSite ;
		private long[] P00EV2_A1EmpCodigo ;
		private String[] P00EV3_A156EmpRuc ;
		private long[] P00EV3_A240EmpEsqCodigo ;
		private bool[] P00EV3_n240EmpEsqCodigo ;
		private long[] P00EV3_A1EmpCodigo ;
		private short[] P00EV3_A497EsqAmbiente ;
		private bool[] P00EV3_n497EsqAmbiente ;
		private String[] P00EV3_A1171EmpImpNvoFormato ;
		private String[] P00EV3_A1172EmpImpColCodigo ;
		private String[] P00EV3_A1173EmpImpIndFaturacao ;
		private String[] P00EV3_A1437EmpImpDadosEmissor ;
		private String[] P00EV3_A1450EmpImpMontoTotal ;
		private bool[] P00EV3_n1450EmpImpMontoTotal ;
		private String[] P00EV3_A1548EmpImpDesRecItens ;
		private String[] P00EV3_A1550EmpImpFonte ;
		private bool[] P00EV3_n1550EmpImpFonte ;
		private String[] P00EV3_A1557EmpImpPercIVARollo ;
		private bool[] P00EV3_n1557EmpImpPercIVARollo ;
		private String[] P00EV4_A156EmpRuc ;
		private long[] P00EV4_A240EmpEsqCodigo ;
		private bool[] P00EV4_n240EmpEsqCodigo ;
		private long[] P00EV4_A1EmpCodigo ;
		private short[] P00EV4_A497EsqAmbiente ;
		private bool[] P00EV4_n497EsqAmbiente ;
		private long[] P00EV4_A1053EmpWebRepCodRepImpLogo ;
		private bool[] P00EV4_n1053EmpWebRepCodRepImpLogo ;
		private long[] P00EV4_A1050EmpRepImpLogo ;
		private bool[] P00EV4_n1050EmpRepImpLogo ;
		private long[] P00EV4_A276EmpResNumero ;
		private bool[] P00EV4_n276EmpResNumero ;
		private short[] P00EV4_A277EmpResAno ;
		private bool[] P00EV4_n277EmpResAno ;
		private String[] P00EV4_A1005EmpEndDorraviaWeb ;
		private bool[] P00EV4_n1005EmpEndDorraviaWeb ;
		private String[] P00EV4_A1171EmpImpNvoFormato ;
		private String[] P00EV4_A1175EmpSite ;
		private String[] P00EV4_A1172EmpImpColCodigo ;
		private String[] P00EV4_A1173EmpImpIndFaturacao ;
		private String[] P00EV4_A1205EmpImpParceiro ;
		private String[] P00EV4_A1206EmpImpParSoftware ;
		private bool[] P00EV4_n1206EmpImpParSoftware ;
		private String[] P00EV4_A1207EmpImpSitio ;
		private bool[] P00EV4_n1207EmpImpSitio ;
		private String[] P00EV4_A1208EmpImpEmail ;
		private bool[] P00EV4_n1208EmpImpEmail ;
		private String[] P00EV4_A1437EmpImpDadosEmissor ;
		private String[] P00EV4_A1449EmpImpCotacao ;
		private bool[] P00EV4_n1449EmpImpCotacao ;
		private String[] P00EV4_A1450EmpImpMontoTotal ;
		private bool[] P00EV4_n1450EmpImpMontoTotal ;
		private String[] P00EV4_A1548EmpImpDesRecItens ;
		private String[] P00EV4_A1550EmpImpFonte ;
		private bool[] P00EV4_n1550EmpImpFonte ;
		private String[] P00EV4_A1557EmpImpPercIVARollo ;
		private bool[] P00EV4_n1557EmpImpPercIVARollo ;
		private short[] P00EV5_A194RepTipo ;
		private long[] P00EV5_A193RepCodigo ;
		private String[] P00EV5_A196RepNome ;
		private bool[] P00EV5_n196RepNome ;
		private String[] P00EV5_A341RepExtArquivo ;
		private bool[] P00EV5_n341RepExtArquivo ;
		private short[] P00EV5_A1536ReqArqTipo ;
		private bool[] P00EV5_n1536ReqArqTipo ;
		private String[] P00EV5_A1535ReqArqBase64 ;
		private bool[] P00EV5_n1535ReqArqBase64 ;
		private String[] P00EV5_A195RepArquivo ;
		private bool[] P00EV5_n195RepArquivo ;
		/// <summary>
		/// Fields that hold the out values in the executeUdp code path.
		/// </summary>
		private long aP3_ResultadoCodigo ;
		private String aP4_ResultadoMsg ;
		private GxFile AV24File ;
		private SdtSDTCFE001 AV8SDTCFE001 ;
		/// <summary>
		/// The record being built. It is recreated at the start of executePrivate and passed by ref
		/// to pnuc129.
		/// </summary>
		private SdtSDTRepImpresa AV21SDTRepImpresa ;
		private SdtVariaveisGlobais AV31VariaveisGlobais ;
	}

}
