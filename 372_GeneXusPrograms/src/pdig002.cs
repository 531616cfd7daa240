/*
 * Returns one page of CFE rows for a company, taken either from emitted documents ("E") or from
 * received ones, with each row flagged when its type, series and number appear in a selection
 * collection; it also returns a total count and a message code and text. ExecutePrivate first
 * fills that selection collection, either from database references of the document named in the
 * input or from the items flagged as selected in a previously returned list, and then runs the
 * emitted or the received routine. Each routine counts every matching row. At most 1000 gives a
 * ten-row page; above that, a fully given type, series and number fetches just the first match.
 * The routines share state through instance fields (current row columns, the selection collection,
 * the returnInSub flag), so they rely on the call order ExecutePrivate uses. initialize must bind
 * the cursor buffers before any cursor runs.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Procedure;
namespace GeneXus.Programs {
	/// <summary>
	/// Procedure object holding every input, output and fetched column as instance fields, so one
	/// instance serves a single call; the cursors write into the one-element P005Z* arrays and the
	/// code copies element [0] into the matching A* field after each fetch.
	/// </summary>
	public class pdig002 : GXProcedure
	{
		/// <summary>
		/// Stand-alone entry: creates its own context, loads the data stores and sets IsMain, which
		/// makes cleanup close the context's connections when the run ends.
		/// </summary>
		public pdig002( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			this.dsDashboards = context.GetDataStore("Dashboards");
			this.dsLogs = context.GetDataStore("Logs");
			this.dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank" , false);
		}
		/// <summary>
		/// Nested entry: reuses the caller's context and leaves IsMain false, so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public pdig002(IGxContext context)
		{
			this.context = context;
			IsMain = false;
			this.dsDashboards = context.GetDataStore("Dashboards");
			this.dsLogs = context.GetDataStore("Logs");
			this.dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Synchronous call. The output object and count are reset before initialize and
		/// ExecutePrivate run, and the out parameters are assigned only after ExecutePrivate
		/// returns, so they carry whatever the run left in the fields, including the message code
		/// on failure.
		/// </summary>
		public void execute( SdtSDTDIG002Entrada aP0_SDTDig002Entrada ,
                           short aP1_pPagAtual ,
                           out SdtSDTDIG002Saida aP2_SDTdig002sAIDA ,
                           out long aP3_count )
		{
			this.AV16SDTDig002Entrada = aP0_SDTDig002Entrada;
			this.AV47pPagAtual = aP1_pPagAtual;
			this.AV10SDTdig002sAIDA = new SdtSDTDIG002Saida(context) ;
			this.AV46count = 0 ;
			// initialize allocates the cursor buffers and the DataStoreProvider; calling
			// ExecutePrivate without it would leave pr_default unset.
			initialize();
			ExecutePrivate();
			aP2_SDTdig002sAIDA=this.AV10SDTdig002sAIDA;
			aP3_count=this.AV46count;
		}

		/// <summary>
		/// Same as execute, but returns the count as the method result; the count's out slot is the
		/// aP3_count field, so the caller gets only the return value.
		/// </summary>
		public long executeUdp( SdtSDTDIG002Entrada aP0_SDTDig002Entrada ,
                                short aP1_pPagAtual ,
                                out SdtSDTDIG002Saida aP2_SDTdig002sAIDA )
		{
			// The count written to aP3_count is the same AV46count value that is then returned.
			execute(aP0_SDTDig002Entrada, aP1_pPagAtual, out aP2_SDTdig002sAIDA, out aP3_count);
			return AV46count ;
		}

		/// <summary>
		/// Same inputs and outputs as execute, but the work goes through SubmitImpl instead of
		/// calling initialize and ExecutePrivate here; the out values are copied from the fields
		/// right after SubmitImpl returns.
		/// </summary>
		public void executeSubmit( SdtSDTDIG002Entrada aP0_SDTDig002Entrada ,
                                   short aP1_pPagAtual ,
                                   out SdtSDTDIG002Saida aP2_SDTdig002sAIDA ,
                                   out long aP3_count )
		{
			this.AV16SDTDig002Entrada = aP0_SDTDig002Entrada;
			this.AV47pPagAtual = aP1_pPagAtual;
			this.AV10SDTdig002sAIDA = new SdtSDTDIG002Saida(context) ;
			this.AV46count = 0 ;
			SubmitImpl();
			aP2_SDTdig002sAIDA=this.AV10SDTdig002sAIDA;
			aP3_count=this.AV46count;
		}

		/// <summary>
		/// Main flow: normalise the page number, then, with a non-zero company code, build the
		/// selection collection and run the emitted or received routine; any exception becomes
		/// message 610 and a log entry. A zero company code yields message 110 without touching the
		/// database. cleanup runs at the end on every path.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			// Count limits: a search whose total count exceeds this value is not paged and needs
			// an exact type, series and number instead.
			AV41MaxEmitidos = 1000;
			AV42MaxRecebidos = 1000;
			// Page 0 is treated as page 1, so the paging bounds computed later never start below
			// row 1.
			if ( 0 == AV47pPagAtual )
			{
				AV45PagAtual = 1;
			}
			else
			{
				AV45PagAtual = AV47pPagAtual;
			}
			// Runs before the company check and on every call, with only the context as input.
			new pnuc041(context ).execute( ) ;
			// A zero company code in the input skips all searching and goes to the message-110
			// branch.
			if ( 0 != AV16SDTDig002Entrada.gxTpr_Empcodigo )
			{
				try
				{
					// The company code is copied once here; every later cursor and output item
					// uses this copy rather than the input object.
					AV14EmpCodigo = AV16SDTDig002Entrada.gxTpr_Empcodigo;
					// Cleared so a previous run on the same instance cannot leave stale selections
					// that would mark rows in this page.
					AV26SDTDig001SaidaCollection.Clear();
					AV31SDTDIG006Entrada = AV16SDTDig002Entrada.gxTpr_Dados.gxTpr_Sdtdig006entrada;
					// The nested SDTDig001 output carries a company code only when the caller sent
					// back an earlier result; zero means the selection must be rebuilt from the
					// database references of the document given by Digcfetipo, Digcfeserie and
					// Digcfenumero.
					if ( 0 == AV31SDTDIG006Entrada.gxTpr_Dados.gxTpr_Sdtdig001saida.gxTpr_Empcodigo )
					{
						// Origin "E" reads references of an emitted document; any other origin
						// value, including blank, takes the received-document path.
						if ( StringUtil.StrCmp(AV16SDTDig002Entrada.gxTpr_Dados.gxTpr_Orgiemcomprovante, "E") == 0 )
						{
							/* Using cursor P005Z2 */
							pr_default.execute(0, new Object[] {AV14EmpCodigo, AV16SDTDig002Entrada.gxTpr_Dados.gxTpr_Digcfetipo, AV16SDTDig002Entrada.gxTpr_Dados.gxTpr_Digcfeserie, AV16SDTDig002Entrada.gxTpr_Dados.gxTpr_Digcfenumero});
							// Status 101 marks the end of the cursor's rows; each pass reads the
							// current row from the buffers and then advances with readNext.
							while ( (pr_default.getStatus(0) != 101) )
							{
								A28CFENumero = P005Z2_A28CFENumero[0];
								A27CFESerie = P005Z2_A27CFESerie[0];
								A26CFEtipo = P005Z2_A26CFEtipo[0];
								A1EmpCodigo = P005Z2_A1EmpCodigo[0];
								A126CFERefNro = P005Z2_A126CFERefNro[0];
								A125CFERefSerie = P005Z2_A125CFERefSerie[0];
								A124CFERefTipDoc = P005Z2_A124CFERefTipDoc[0];
								A122CFERefSeq = P005Z2_A122CFERefSeq[0];
								// A new object per row is required because Add stores the object
								// in the collection; reusing one instance would make every entry
								// show the last row.
								AV15SDTDig001Saida = new SdtSDTDig001Saida(context);
								AV15SDTDig001Saida.gxTpr_Empcodigo = A1EmpCodigo;
								AV15SDTDig001Saida.gxTpr_Cfenumero = A126CFERefNro;
								AV15SDTDig001Saida.gxTpr_Cfeserie = A125CFERefSerie;
								AV15SDTDig001Saida.gxTpr_Cfetipo = A124CFERefTipDoc;
								// The selection item takes the referenced document's number,
								// series and type (the CFERef columns), not the emitting
								// document's own keys, because S111 later compares them against
								// the listed rows.
								AV26SDTDig001SaidaCollection.Add(AV15SDTDig001Saida, 0);
								pr_default.readNext(0);
							}
							// Cursor 0 must be closed before the next cursor on pr_default runs.
							pr_default.close(0);
						}
						else
						{
							/* Using cursor P005Z3 */
							pr_default.execute(1, new Object[] {AV14EmpCodigo});
							// Only the first row is used: the break leaves the loop after copying
							// the RUC, so a company with several rows takes whichever the cursor
							// returns first.
							while ( (pr_default.getStatus(1) != 101) )
							{
								A1EmpCodigo = P005Z3_A1EmpCodigo[0];
								A156EmpRuc = P005Z3_A156EmpRuc[0];
								// The RUC found here, not the company code, is the key for the
								// received-document reference cursor that follows.
								AV38EmpRuc = A156EmpRuc;
								if (true) break;
							}
							// Cursor 1 is closed even when it returned no row, in which case
							// AV38EmpRuc keeps the value it already had.
							pr_default.close(1);
							/* Using cursor P005Z4 */
							pr_default.execute(2, new Object[] {AV38EmpRuc, AV16SDTDig002Entrada.gxTpr_Dados.gxTpr_Digcfetipo, AV16SDTDig002Entrada.gxTpr_Dados.gxTpr_Digcfeserie, AV16SDTDig002Entrada.gxTpr_Dados.gxTpr_Digcfenumero});
							// Walks every reference of the received document matching the RUC and
							// the input's Digcfetipo, Digcfeserie and Digcfenumero.
							while ( (pr_default.getStatus(2) != 101) )
							{
								A286EntNumero = P005Z4_A286EntNumero[0];
								A285EntSerie = P005Z4_A285EntSerie[0];
								A284EntTipo = P005Z4_A284EntTipo[0];
								A156EmpRuc = P005Z4_A156EmpRuc[0];
								A474EntRefCFENumero = P005Z4_A474EntRefCFENumero[0];
								A473EntRefCFESerie = P005Z4_A473EntRefCFESerie[0];
								A472EntRefCFETipo = P005Z4_A472EntRefCFETipo[0];
								A282EntRutEmi = P005Z4_A282EntRutEmi[0];
								A470EntRefSecuencial = P005Z4_A470EntRefSecuencial[0];
								AV15SDTDig001Saida = new SdtSDTDig001Saida(context);
								// Received rows carry no company code column here, so the input's
								// company code is stored instead.
								AV15SDTDig001Saida.gxTpr_Empcodigo = AV14EmpCodigo;
								AV15SDTDig001Saida.gxTpr_Cfenumero = A474EntRefCFENumero;
								AV15SDTDig001Saida.gxTpr_Cfeserie = A473EntRefCFESerie;
								AV15SDTDig001Saida.gxTpr_Cfetipo = A472EntRefCFETipo;
								// As in the emitted branch, the stored keys are the referenced
								// document's number, series and type (the EntRef columns).
								AV26SDTDig001SaidaCollection.Add(AV15SDTDig001Saida, 0);
								pr_default.readNext(2);
							}
							// Closing cursor 2 frees it before the emitted or received routine
							// opens its own cursors.
							pr_default.close(2);
						}
					}
					else
					{
						// The caller returned an earlier result, so the selection comes from its
						// items flagged Selecionado; the collection is 1-based, hence the loop
						// runs from 1 to Count inclusive.
						AV59GXV1 = 1;
						while ( AV59GXV1 <= AV31SDTDIG006Entrada.gxTpr_Dados.gxTpr_Sdtdig002saida.gxTpr_Cfes.Count )
						{
							// Example: with three items where only item 2 is flagged, one
							// selection entry is added, built from item 2's company, number,
							// series and type.
							AV33SDTDIG002Saida_CFEItem = ((SdtSDTDIG002Saida_CFEsItem)AV31SDTDIG006Entrada.gxTpr_Dados.gxTpr_Sdtdig002saida.gxTpr_Cfes.Item(AV59GXV1));
							// Unflagged items are skipped, so an earlier list with nothing flagged
							// gives an empty selection and no row in the new page is marked.
							if ( AV33SDTDIG002Saida_CFEItem.gxTpr_Selecionado )
							{
								AV15SDTDig001Saida = new SdtSDTDig001Saida(context);
								AV15SDTDig001Saida.gxTpr_Empcodigo = AV33SDTDIG002Saida_CFEItem.gxTpr_Empcodigo;
								AV15SDTDig001Saida.gxTpr_Cfenumero = AV33SDTDIG002Saida_CFEItem.gxTpr_Cfenumero;
								AV15SDTDig001Saida.gxTpr_Cfeserie = AV33SDTDIG002Saida_CFEItem.gxTpr_Cfeserie;
								AV15SDTDig001Saida.gxTpr_Cfetipo = AV33SDTDIG002Saida_CFEItem.gxTpr_Cfetipo;
								AV26SDTDig001SaidaCollection.Add(AV15SDTDig001Saida, 0);
							}
							// The counter advances on every pass, flagged or not, so the loop ends
							// after Count iterations.
							AV59GXV1 = (int)(AV59GXV1+1);
						}
					}
					// The same origin test as above picks the listing routine, so the selection
					// source and the listing always use the same origin.
					if ( StringUtil.StrCmp(AV16SDTDig002Entrada.gxTpr_Dados.gxTpr_Orgiemcomprovante, "E") == 0 )
					{
						/* Execute user subroutine: 'CFESEMITIDOS' */
						S121 ();
						// returnInSub set by a routine ends the run early; cleanup is called here
						// because the return skips the cleanup at the end of the method.
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
					}
					else
					{
						/* Execute user subroutine: 'CFESRECIBIDOS' */
						S151 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
					}
				}
				catch ( Exception e )
				{
					// Only the exception message is kept; it is appended to the catalogue text
					// below so the caller sees both.
					AV12ErrorDsc = e.Message;
					// Code 610 replaces any code a routine may already have set; items appended to
					// Cfes before the exception stay in the output.
					AV10SDTdig002sAIDA.gxTpr_Msgcod = 610;
					GXt_char1 = "";
					// pcfe025 turns the message code into its text through the out parameter;
					// GXt_char1 is reset first so no earlier text can leak into it.
					new pcfe025(context ).execute(  AV10SDTdig002sAIDA.gxTpr_Msgcod,  0, out  GXt_char1) ;
					AV10SDTdig002sAIDA.gxTpr_Msgdsc = GXt_char1;
					// Example: catalogue text "X" and exception message "Y" give the description
					// "X [Y]".
					AV10SDTdig002sAIDA.gxTpr_Msgdsc = AV10SDTdig002sAIDA.gxTpr_Msgdsc + " [" + AV12ErrorDsc + "]";
					// Logs the failure with the company code, the program name set in initialize
					// and the full description, so the error shows both in the output and in the
					// log.
					new GeneXus.Programs.plog004(context ).execute(  AV14EmpCodigo,  (byte)(12),  AV10SDTdig002sAIDA.gxTpr_Msgcod,  AV10SDTdig002sAIDA.gxTpr_Msgdsc,  AV60Pgmname,  (byte)(1)) ;
				}
			}
			else
			{
				// Code 110 is returned for a zero company code; Cfes stays empty and the count
				// stays 0 from execute.
				AV10SDTdig002sAIDA.gxTpr_Msgcod = 110;
				GXt_char1 = "";
				// The description comes from the same catalogue lookup used for code 610, without
				// any extra text.
				new pcfe025(context ).execute(  AV10SDTdig002sAIDA.gxTpr_Msgcod,  0, out  GXt_char1) ;
				AV10SDTdig002sAIDA.gxTpr_Msgdsc = GXt_char1;
			}
			// Reached on normal completion and after the catch block; only the early returns above
			// call cleanup themselves.
			cleanup();
		}

		/// <summary>
		/// Sets AV27isSelecionado to whether the item currently held in AV23SDTdig002sAIDA_CFE
		/// matches any entry of the selection collection; the caller must fill that item before
		/// calling.
		/// </summary>
		protected void S111( )
		{
			/* 'VALIDASELECIONADODT' Routine */
			returnInSub = false;
			// Reset on every call so a match from the previous row cannot carry over.
			AV27isSelecionado = false;
			AV61GXV2 = 1;
			// Linear scan, 1-based; an empty collection leaves the flag false.
			while ( AV61GXV2 <= AV26SDTDig001SaidaCollection.Count )
			{
				AV15SDTDig001Saida = ((SdtSDTDig001Saida)AV26SDTDig001SaidaCollection.Item(AV61GXV2));
				// A match needs equal number, series (compared as strings) and type; the company
				// code is not compared. Example: item (101, "A", 111) matches a selection entry
				// (101, "A", 111) even if their company codes differ.
				if ( ( AV23SDTdig002sAIDA_CFE.gxTpr_Cfenumero == AV15SDTDig001Saida.gxTpr_Cfenumero ) && ( StringUtil.StrCmp(AV23SDTdig002sAIDA_CFE.gxTpr_Cfeserie, AV15SDTDig001Saida.gxTpr_Cfeserie) == 0 ) && ( AV23SDTdig002sAIDA_CFE.gxTpr_Cfetipo == AV15SDTDig001Saida.gxTpr_Cfetipo ) )
				{
					AV27isSelecionado = true;
					// Stops at the first match, so duplicate selection entries have no further
					// effect.
					if (true) break;
				}
				AV61GXV2 = (int)(AV61GXV2+1);
			}
		}

		/// <summary>
		/// Lists emitted documents: counts first, then either a ten-row page or, above the limit, a
		/// single exact match; each fetched row becomes one output item via S145.
		/// </summary>
		protected void S121( )
		{
			/* 'CFESEMITIDOS' Routine */
			returnInSub = false;
			/* Execute user subroutine: 'COUNTALLRECORDSCFESEMITIDOS' */
			S131 ();
			// S131 leaves the total in AV46count, which both the limit test below and the caller's
			// count use.
			if (returnInSub) return;
			// The limit is inclusive: a count of 1000 is still paged, 1001 is not.
			if ( AV46count <= AV41MaxEmitidos )
			{
				AV62GXLvl161 = 0;
				// Page bounds are 1-based and inclusive, ten rows per page. Example: page 3 gives
				// From 21 and To 30; page 1 gives 1 and 10.
				GXPagingFrom5 = (int)(10*(AV45PagAtual-1)+1);
				GXPagingTo5 = (int)(10*(AV45PagAtual-1)+10);
				// dynParam receives the filter values with the column fields and a code array,
				// before the cursor runs; the same values are then passed to execute on this
				// cursor.
				pr_default.dynParam(3, new Object[]{ new Object[]{
				                                     AV16SDTDig002Entrada.gxTpr_Dados.gxTpr_Cfetipo ,
				                                     AV16SDTDig002Entrada.gxTpr_Dados.gxTpr_Inicfedatemiss ,
				                                     AV16SDTDig002Entrada.gxTpr_Dados.gxTpr_Fimcfedatemiss ,
				                                     AV16SDTDig002Entrada.gxTpr_Dados.gxTpr_Cfercprazsocial ,
				                                     AV16SDTDig002Entrada.gxTpr_Dados.gxTpr_Cfeserie ,
				                                     AV16SDTDig002Entrada.gxTpr_Dados.gxTpr_Cfenumero ,
				                                     AV16SDTDig002Entrada.gxTpr_Dados.gxTpr_Cfestatus ,
				                                     A26CFEtipo ,
				                                     A32CFEDatEmiss ,
				                                     A51CFERcpRazSocial ,
				                                     A27CFESerie ,
				                                     A28CFENumero ,
				                                     A29CFEStatus ,
				                                     AV14EmpCodigo ,
				                                     A1EmpCodigo } ,
				                                     new int[]{
				                                     2, 8, 8, 3, 2, 2, 8, 3, 2, 4, 4
				                                     }
				});
				// The name filter is sent with trailing spaces trimmed and "%" appended, so "ACME
				// " becomes "ACME%".
				AV16SDTDig002Entrada_gxTpr_Dados_gxTpr_Cfercprazsocial = StringUtil.Concat( StringUtil.RTrim( AV16SDTDig002Entrada.gxTpr_Dados.gxTpr_Cfercprazsocial), "%", "");
				/* Using cursor P005Z5 */
				pr_default.execute(3, new Object[] {AV14EmpCodigo, AV16SDTDig002Entrada.gxTpr_Dados.gxTpr_Cfetipo, AV16SDTDig002Entrada.gxTpr_Dados.gxTpr_Inicfedatemiss, AV16SDTDig002Entrada.gxTpr_Dados.gxTpr_Fimcfedatemiss, AV16SDTDig002Entrada_gxTpr_Dados_gxTpr_Cfercprazsocial, AV16SDTDig002Entrada.gxTpr_Dados.gxTpr_Cfeserie, AV16SDTDig002Entrada.gxTpr_Dados.gxTpr_Cfenumero, AV16SDTDig002Entrada.gxTpr_Dados.gxTpr_Cfestatus, GXPagingFrom5, GXPagingTo5, GXPagingFrom5, GXPagingTo5});
				// One output item is appended per row until status 101 ends the cursor.
				while ( (pr_default.getStatus(3) != 101) )
				{
					A29CFEStatus = P005Z5_A29CFEStatus[0];
					A28CFENumero = P005Z5_A28CFENumero[0];
					A27CFESerie = P005Z5_A27CFESerie[0];
					A51CFERcpRazSocial = P005Z5_A51CFERcpRazSocial[0];
					A32CFEDatEmiss = P005Z5_A32CFEDatEmiss[0];
					A26CFEtipo = P005Z5_A26CFEtipo[0];
					A1EmpCodigo = P005Z5_A1EmpCodigo[0];
					A74CFETotMntPagar = P005Z5_A74CFETotMntPagar[0];
					A57CFETotTipMoeda = P005Z5_A57CFETotTipMoeda[0];
					A58CFETotTipCambio = P005Z5_A58CFETotTipCambio[0];
					A986CFENSU = P005Z5_A986CFENSU[0];
					n986CFENSU = P005Z5_n986CFENSU[0];
					// Marks that at least one row came back; the no-data message below is set only
					// when this stays 0.
					AV62GXLvl161 = 1;
					// Amount, currency and exchange rate pass through AV fields because S145 reads
					// them from there when building the item.
					AV48CFETotMntPagar = A74CFETotMntPagar;
					AV50CFETotTipMoeda = A57CFETotTipMoeda;
					AV51CFETotTipCambio = A58CFETotTipCambio;
					/* Execute user subroutine: 'SDTCFEEMITIDOS' */
					S145 ();
					// If S145 asks for an early return, the cursor is closed first and the flag is
					// kept set so ExecutePrivate also stops.
					if ( returnInSub )
					{
						pr_default.close(3);
						returnInSub = true;
						if (true) return;
					}
					// Advances to the next row; the loop stays within the From..To page passed to
					// the cursor.
					pr_default.readNext(3);
				}
				pr_default.close(3);
				// An empty page, including a page number past the last row, gives code 901 with a
				// no-documents message while Cfes stays empty.
				if ( AV62GXLvl161 == 0 )
				{
					AV10SDTdig002sAIDA.gxTpr_Msgcod = 901;
					AV10SDTdig002sAIDA.gxTpr_Msgdsc = "No se encuentran comprobantes del tipo indicado para referenciar. Recomendamos revisar el tipo de CFE a referenciar y el período indicado al momento de la búsqueda.";
				}
			}
			else
			{
				// Over the limit, the search is rejected with code 999 unless type, series and
				// number are all given; a series of only spaces counts as missing.
				if ( ( AV16SDTDig002Entrada.gxTpr_Dados.gxTpr_Cfetipo == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV16SDTDig002Entrada.gxTpr_Dados.gxTpr_Cfeserie)) || ( 0 == AV16SDTDig002Entrada.gxTpr_Dados.gxTpr_Cfenumero ) )
				{
					AV10SDTdig002sAIDA.gxTpr_Msgcod = 999;
					AV10SDTdig002sAIDA.gxTpr_Msgdsc = "La cantidad de CFEs superó el límite. Utilice los campos Tipo, Serie y Numero para buscar un CFE específico.";
				}
				else
				{
					// With an exact key the same filters run without paging bounds.
					AV63GXLvl193 = 0;
					pr_default.dynParam(4, new Object[]{ new Object[]{
					                                     AV16SDTDig002Entrada.gxTpr_Dados.gxTpr_Cfetipo ,
					                                     AV16SDTDig002Entrada.gxTpr_Dados.gxTpr_Inicfedatemiss ,
					                                     AV16SDTDig002Entrada.gxTpr_Dados.gxTpr_Fimcfedatemiss ,
					                                     AV16SDTDig002Entrada.gxTpr_Dados.gxTpr_Cfercprazsocial ,
					                                     AV16SDTDig002Entrada.gxTpr_Dados.gxTpr_Cfeserie ,
					                                     AV16SDTDig002Entrada.gxTpr_Dados.gxTpr_Cfenumero ,
					                                     AV16SDTDig002Entrada.gxTpr_Dados.gxTpr_Cfestatus ,
					                                     A26CFEtipo ,
					                                     A32CFEDatEmiss ,
					                                     A51CFERcpRazSocial ,
					                                     A27CFESerie ,
					                                     A28CFENumero ,
					                                     A29CFEStatus ,
					                                     AV14EmpCodigo ,
					                                     A1EmpCodigo } ,
					                                     new int[]{
					                                     2, 8, 8, 3, 2, 2, 8, 3, 2, 4, 4
					                                     }
					});
					AV16SDTDig002Entrada_gxTpr_Dados_gxTpr_Cfercprazsocial = StringUtil.Concat( StringUtil.RTrim( AV16SDTDig002Entrada.gxTpr_Dados.gxTpr_Cfercprazsocial), "%", "");
					/* Using cursor P005Z6 */
					pr_default.execute(4, new Object[] {AV14EmpCodigo, AV16SDTDig002Entrada.gxTpr_Dados.gxTpr_Cfetipo, AV16SDTDig002Entrada.gxTpr_Dados.gxTpr_Inicfedatemiss, AV16SDTDig002Entrada.gxTpr_Dados.gxTpr_Fimcfedatemiss, AV16SDTDig002Entrada_gxTpr_Dados_gxTpr_Cfercprazsocial, AV16SDTDig002Entrada.gxTpr_Dados.gxTpr_Cfeserie, AV16SDTDig002Entrada.gxTpr_Dados.gxTpr_Cfenumero, AV16SDTDig002Entrada.gxTpr_Dados.gxTpr_Cfestatus});
					// At most one row is processed: the break after S145 leaves the loop, so over
					// the limit the output holds one item or none.
					while ( (pr_default.getStatus(4) != 101) )
					{
						A29CFEStatus = P005Z6_A29CFEStatus[0];
						A28CFENumero = P005Z6_A28CFENumero[0];
						A27CFESerie = P005Z6_A27CFESerie[0];
						A51CFERcpRazSocial = P005Z6_A51CFERcpRazSocial[0];
						A32CFEDatEmiss = P005Z6_A32CFEDatEmiss[0];
						A26CFEtipo = P005Z6_A26CFEtipo[0];
						A1EmpCodigo = P005Z6_A1EmpCodigo[0];
						A74CFETotMntPagar = P005Z6_A74CFETotMntPagar[0];
						A57CFETotTipMoeda = P005Z6_A57CFETotTipMoeda[0];
						A58CFETotTipCambio = P005Z6_A58CFETotTipCambio[0];
						A986CFENSU = P005Z6_A986CFENSU[0];
						n986CFENSU = P005Z6_n986CFENSU[0];
						AV63GXLvl193 = 1;
						AV48CFETotMntPagar = A74CFETotMntPagar;
						AV50CFETotTipMoeda = A57CFETotTipMoeda;
						AV51CFETotTipCambio = A58CFETotTipCambio;
						/* Execute user subroutine: 'SDTCFEEMITIDOS' */
						S145 ();
						if ( returnInSub )
						{
							pr_default.close(4);
							returnInSub = true;
							if (true) return;
						}
						// Without this break every matching row would be appended, which the limit
						// is meant to prevent.
						if (true) break;
					}
					pr_default.close(4);
					// No row for the given key gives code 901, as in the paged branch.
					if ( AV63GXLvl193 == 0 )
					{
						AV10SDTdig002sAIDA.gxTpr_Msgcod = 901;
						AV10SDTdig002sAIDA.gxTpr_Msgdsc = "No se encuentran comprobantes del tipo indicado para referenciar. Recomendamos revisar el tipo de CFE a referenciar y el período indicado al momento de la búsqueda.";
					}
				}
			}
		}

		/// <summary>
		/// Lists received documents the same way S121 lists emitted ones, but keyed by the
		/// company's RUC and the status filter copied from the input, with items built by S178.
		/// </summary>
		protected void S151( )
		{
			/* 'CFESRECIBIDOS' Routine */
			returnInSub = false;
			// The input status is copied because the count and both listing cursors use this field
			// as their status filter.
			AV39EntEstRespuesta = AV16SDTDig002Entrada.gxTpr_Dados.gxTpr_Cfestatus;
			/* Using cursor P005Z7 */
			pr_default.execute(5, new Object[] {AV14EmpCodigo});
			// Looks up the RUC again from the company code; only the first row is used, and S161
			// needs it before counting.
			while ( (pr_default.getStatus(5) != 101) )
			{
				A1EmpCodigo = P005Z7_A1EmpCodigo[0];
				A156EmpRuc = P005Z7_A156EmpRuc[0];
				AV38EmpRuc = A156EmpRuc;
				if (true) break;
			}
			pr_default.close(5);
			/* Execute user subroutine: 'COUNTALLRECORDSCFERECIBIDOS' */
			S161 ();
			// S161 must run after the RUC lookup because its cursor is keyed by AV38EmpRuc.
			if (returnInSub) return;
			// Inclusive limit of 1000 as for emitted documents; the limit is kept in its own
			// field.
			if ( AV46count <= AV42MaxRecebidos )
			{
				AV65GXLvl234 = 0;
				// Same page arithmetic as S121: page 2 asks for rows 11 through 20.
				GXPagingFrom8 = (int)(10*(AV45PagAtual-1)+1);
				GXPagingTo8 = (int)(10*(AV45PagAtual-1)+10);
				// The received filters include the status field AV39EntEstRespuesta and are keyed
				// by RUC instead of company code.
				pr_default.dynParam(6, new Object[]{ new Object[]{
				                                     AV16SDTDig002Entrada.gxTpr_Dados.gxTpr_Cfetipo ,
				                                     AV16SDTDig002Entrada.gxTpr_Dados.gxTpr_Inicfedatemiss ,
				                                     AV16SDTDig002Entrada.gxTpr_Dados.gxTpr_Fimcfedatemiss ,
				                                     AV16SDTDig002Entrada.gxTpr_Dados.gxTpr_Cfercprazsocial ,
				                                     AV16SDTDig002Entrada.gxTpr_Dados.gxTpr_Cfeserie ,
				                                     AV16SDTDig002Entrada.gxTpr_Dados.gxTpr_Cfenumero ,
				                                     AV39EntEstRespuesta ,
				                                     A284EntTipo ,
				                                     A289EntFchEmis ,
				                                     A309EntRcpRazSocial ,
				                                     A285EntSerie ,
				                                     A286EntNumero ,
				                                     A932EntEstRespuesta ,
				                                     A1088EntEstado ,
				                                     AV38EmpRuc ,
				                                     A156EmpRuc } ,
				                                     new int[]{
				                                     2, 8, 8, 3, 2, 2, 8, 3, 2, 10, 2, 10
				                                     }
				});
				// Same trailing-space trim and "%" suffix as the emitted name filter.
				AV16SDTDig002Entrada_gxTpr_Dados_gxTpr_Cfercprazsocial = StringUtil.Concat( StringUtil.RTrim( AV16SDTDig002Entrada.gxTpr_Dados.gxTpr_Cfercprazsocial), "%", "");
				/* Using cursor P005Z8 */
				pr_default.execute(6, new Object[] {AV38EmpRuc, AV16SDTDig002Entrada.gxTpr_Dados.gxTpr_Cfetipo, AV16SDTDig002Entrada.gxTpr_Dados.gxTpr_Inicfedatemiss, AV16SDTDig002Entrada.gxTpr_Dados.gxTpr_Fimcfedatemiss, AV16SDTDig002Entrada_gxTpr_Dados_gxTpr_Cfercprazsocial, AV16SDTDig002Entrada.gxTpr_Dados.gxTpr_Cfeserie, AV16SDTDig002Entrada.gxTpr_Dados.gxTpr_Cfenumero, AV39EntEstRespuesta, GXPagingFrom8, GXPagingTo8, GXPagingFrom8, GXPagingTo8});
				// One output item per received row until status 101.
				while ( (pr_default.getStatus(6) != 101) )
				{
					A156EmpRuc = P005Z8_A156EmpRuc[0];
					A932EntEstRespuesta = P005Z8_A932EntEstRespuesta[0];
					n932EntEstRespuesta = P005Z8_n932EntEstRespuesta[0];
					A1088EntEstado = P005Z8_A1088EntEstado[0];
					n1088EntEstado = P005Z8_n1088EntEstado[0];
					A286EntNumero = P005Z8_A286EntNumero[0];
					A285EntSerie = P005Z8_A285EntSerie[0];
					A309EntRcpRazSocial = P005Z8_A309EntRcpRazSocial[0];
					A289EntFchEmis = P005Z8_A289EntFchEmis[0];
					A284EntTipo = P005Z8_A284EntTipo[0];
					A331EntTotMntPagar = P005Z8_A331EntTotMntPagar[0];
					A315EntTotTipMoneda = P005Z8_A315EntTotTipMoneda[0];
					A337EntTotTipCambio = P005Z8_A337EntTotTipCambio[0];
					A931EntNSU = P005Z8_A931EntNSU[0];
					n931EntNSU = P005Z8_n931EntNSU[0];
					A282EntRutEmi = P005Z8_A282EntRutEmi[0];
					// Records that the page was not empty; otherwise code 901 is returned below.
					AV65GXLvl234 = 1;
					AV49EntTotMntPagar = A331EntTotMntPagar;
					AV52EntTotTipMoneda = A315EntTotTipMoneda;
					AV53EntTotTipCambio = A337EntTotTipCambio;
					/* Execute user subroutine: 'SDTCFERECIBIDOS' */
					S178 ();
					if ( returnInSub )
					{
						pr_default.close(6);
						returnInSub = true;
						if (true) return;
					}
					pr_default.readNext(6);
				}
				pr_default.close(6);
				// An empty page, or a page past the end, returns 901 with Cfes empty.
				if ( AV65GXLvl234 == 0 )
				{
					AV10SDTdig002sAIDA.gxTpr_Msgcod = 901;
					AV10SDTdig002sAIDA.gxTpr_Msgdsc = "No se encuentran comprobantes del tipo indicado para referenciar. Recomendamos revisar el tipo de CFE a referenciar y el período indicado al momento de la búsqueda.";
				}
			}
			else
			{
				// The same exact-key requirement as for emitted documents; without all three
				// values the over-limit search returns 999.
				if ( ( AV16SDTDig002Entrada.gxTpr_Dados.gxTpr_Cfetipo == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV16SDTDig002Entrada.gxTpr_Dados.gxTpr_Cfeserie)) || ( 0 == AV16SDTDig002Entrada.gxTpr_Dados.gxTpr_Cfenumero ) )
				{
					AV10SDTdig002sAIDA.gxTpr_Msgcod = 999;
					AV10SDTdig002sAIDA.gxTpr_Msgdsc = "La cantidad de CFEs superó el límite. Utilice los campos Tipo, Serie y Numero para buscar un CFE específico.";
				}
				else
				{
					AV66GXLvl263 = 0;
					pr_default.dynParam(7, new Object[]{ new Object[]{
					                                     AV16SDTDig002Entrada.gxTpr_Dados.gxTpr_Cfetipo ,
					                                     AV16SDTDig002Entrada.gxTpr_Dados.gxTpr_Inicfedatemiss ,
					                                     AV16SDTDig002Entrada.gxTpr_Dados.gxTpr_Fimcfedatemiss ,
					                                     AV16SDTDig002Entrada.gxTpr_Dados.gxTpr_Cfercprazsocial ,
					                                     AV16SDTDig002Entrada.gxTpr_Dados.gxTpr_Cfeserie ,
					                                     AV16SDTDig002Entrada.gxTpr_Dados.gxTpr_Cfenumero ,
					                                     AV39EntEstRespuesta ,
					                                     A284EntTipo ,
					                                     A289EntFchEmis ,
					                                     A309EntRcpRazSocial ,
					                                     A285EntSerie ,
					                                     A286EntNumero ,
					                                     A932EntEstRespuesta ,
					                                     A1088EntEstado ,
					                                     AV38EmpRuc ,
					                                     A156EmpRuc } ,
					                                     new int[]{
					                                     2, 8, 8, 3, 2, 2, 8, 3, 2, 10, 2, 10
					                                     }
					});
					AV16SDTDig002Entrada_gxTpr_Dados_gxTpr_Cfercprazsocial = StringUtil.Concat( StringUtil.RTrim( AV16SDTDig002Entrada.gxTpr_Dados.gxTpr_Cfercprazsocial), "%", "");
					/* Using cursor P005Z9 */
					pr_default.execute(7, new Object[] {AV38EmpRuc, AV16SDTDig002Entrada.gxTpr_Dados.gxTpr_Cfetipo, AV16SDTDig002Entrada.gxTpr_Dados.gxTpr_Inicfedatemiss, AV16SDTDig002Entrada.gxTpr_Dados.gxTpr_Fimcfedatemiss, AV16SDTDig002Entrada_gxTpr_Dados_gxTpr_Cfercprazsocial, AV16SDTDig002Entrada.gxTpr_Dados.gxTpr_Cfeserie, AV16SDTDig002Entrada.gxTpr_Dados.gxTpr_Cfenumero, AV39EntEstRespuesta});
					while ( (pr_default.getStatus(7) != 101) )
					{
						A156EmpRuc = P005Z9_A156EmpRuc[0];
						A932EntEstRespuesta = P005Z9_A932EntEstRespuesta[0];
						n932EntEstRespuesta = P005Z9_n932EntEstRespuesta[0];
						A1088EntEstado = P005Z9_A1088EntEstado[0];
						n1088EntEstado = P005Z9_n1088EntEstado[0];
						A286EntNumero = P005Z9_A286EntNumero[0];
						A285EntSerie = P005Z9_A285EntSerie[0];
						A309EntRcpRazSocial = P005Z9_A309EntRcpRazSocial[0];
						A289EntFchEmis = P005Z9_A289EntFchEmis[0];
						A284EntTipo = P005Z9_A284EntTipo[0];
						A331EntTotMntPagar = P005Z9_A331EntTotMntPagar[0];
						A315EntTotTipMoneda = P005Z9_A315EntTotTipMoneda[0];
						A337EntTotTipCambio = P005Z9_A337EntTotTipCambio[0];
						A931EntNSU = P005Z9_A931EntNSU[0];
						n931EntNSU = P005Z9_n931EntNSU[0];
						A282EntRutEmi = P005Z9_A282EntRutEmi[0];
						AV66GXLvl263 = 1;
						AV49EntTotMntPagar = A331EntTotMntPagar;
						AV52EntTotTipMoneda = A315EntTotTipMoneda;
						AV53EntTotTipCambio = A337EntTotTipCambio;
						/* Execute user subroutine: 'SDTCFERECIBIDOS' */
						S178 ();
						if ( returnInSub )
						{
							pr_default.close(7);
							returnInSub = true;
							if (true) return;
						}
						// Only the first matching received row is added, as in the emitted
						// exact-key case.
						if (true) break;
					}
					pr_default.close(7);
					if ( AV66GXLvl263 == 0 )
					{
						AV10SDTdig002sAIDA.gxTpr_Msgcod = 901;
						AV10SDTdig002sAIDA.gxTpr_Msgdsc = "No se encuentran comprobantes del tipo indicado para referenciar. Recomendamos revisar el tipo de CFE a referenciar y el período indicado al momento de la búsqueda.";
					}
				}
			}
		}

		/// <summary>
		/// Writes into AV46count the number of emitted rows matching the same filters as the
		/// listing cursors, without paging.
		/// </summary>
		protected void S131( )
		{
			/* 'COUNTALLRECORDSCFESEMITIDOS' Routine */
			returnInSub = false;
			// Reset first, so the result is the cursor's value alone and not added to an earlier
			// count.
			AV46count = 0;
			pr_default.dynParam(8, new Object[]{ new Object[]{
			                                     AV16SDTDig002Entrada.gxTpr_Dados.gxTpr_Cfetipo ,
			                                     AV16SDTDig002Entrada.gxTpr_Dados.gxTpr_Inicfedatemiss ,
			                                     AV16SDTDig002Entrada.gxTpr_Dados.gxTpr_Fimcfedatemiss ,
			                                     AV16SDTDig002Entrada.gxTpr_Dados.gxTpr_Cfercprazsocial ,
			                                     AV16SDTDig002Entrada.gxTpr_Dados.gxTpr_Cfeserie ,
			                                     AV16SDTDig002Entrada.gxTpr_Dados.gxTpr_Cfenumero ,
			                                     AV16SDTDig002Entrada.gxTpr_Dados.gxTpr_Cfestatus ,
			                                     A26CFEtipo ,
			                                     A32CFEDatEmiss ,
			                                     A51CFERcpRazSocial ,
			                                     A27CFESerie ,
			                                     A28CFENumero ,
			                                     A29CFEStatus ,
			                                     AV14EmpCodigo } ,
			                                     new int[]{
			                                     2, 8, 8, 3, 2, 2, 8, 3, 2, 4
			                                     }
			});
			AV16SDTDig002Entrada_gxTpr_Dados_gxTpr_Cfercprazsocial = StringUtil.Concat( StringUtil.RTrim( AV16SDTDig002Entrada.gxTpr_Dados.gxTpr_Cfercprazsocial), "%", "");
			/* Using cursor P005Z10 */
			pr_default.execute(8, new Object[] {AV14EmpCodigo, AV16SDTDig002Entrada.gxTpr_Dados.gxTpr_Cfetipo, AV16SDTDig002Entrada.gxTpr_Dados.gxTpr_Inicfedatemiss, AV16SDTDig002Entrada.gxTpr_Dados.gxTpr_Fimcfedatemiss, AV16SDTDig002Entrada_gxTpr_Dados_gxTpr_Cfercprazsocial, AV16SDTDig002Entrada.gxTpr_Dados.gxTpr_Cfeserie, AV16SDTDig002Entrada.gxTpr_Dados.gxTpr_Cfenumero, AV16SDTDig002Entrada.gxTpr_Dados.gxTpr_Cfestatus});
			// The count cursor returns one value, read straight from its buffer after execute with
			// no loop or status check.
			cV46count = P005Z10_AV46count[0];
			pr_default.close(8);
			// Since AV46count was set to 0 just above, this leaves it equal to the fetched count.
			AV46count = (long)(AV46count+cV46count);
		}

		/// <summary>
		/// Counts received rows for the company's RUC and the input filters; AV38EmpRuc and
		/// AV39EntEstRespuesta must already be set by S151.
		/// </summary>
		protected void S161( )
		{
			/* 'COUNTALLRECORDSCFERECIBIDOS' Routine */
			returnInSub = false;
			// Reset before counting, as in S131.
			AV46count = 0;
			pr_default.dynParam(9, new Object[]{ new Object[]{
			                                     AV16SDTDig002Entrada.gxTpr_Dados.gxTpr_Cfetipo ,
			                                     AV16SDTDig002Entrada.gxTpr_Dados.gxTpr_Inicfedatemiss ,
			                                     AV16SDTDig002Entrada.gxTpr_Dados.gxTpr_Fimcfedatemiss ,
			                                     AV16SDTDig002Entrada.gxTpr_Dados.gxTpr_Cfercprazsocial ,
			                                     AV16SDTDig002Entrada.gxTpr_Dados.gxTpr_Cfeserie ,
			                                     AV16SDTDig002Entrada.gxTpr_Dados.gxTpr_Cfenumero ,
			                                     AV39EntEstRespuesta ,
			                                     A284EntTipo ,
			                                     A289EntFchEmis ,
			                                     A309EntRcpRazSocial ,
			                                     A285EntSerie ,
			                                     A286EntNumero ,
			                                     A932EntEstRespuesta ,
			                                     AV38EmpRuc } ,
			                                     new int[]{
			                                     2, 8, 8, 3, 2, 2, 8, 3, 2, 10
			                                     }
			});
			AV16SDTDig002Entrada_gxTpr_Dados_gxTpr_Cfercprazsocial = StringUtil.Concat( StringUtil.RTrim( AV16SDTDig002Entrada.gxTpr_Dados.gxTpr_Cfercprazsocial), "%", "");
			/* Using cursor P005Z11 */
			pr_default.execute(9, new Object[] {AV38EmpRuc, AV16SDTDig002Entrada.gxTpr_Dados.gxTpr_Cfetipo, AV16SDTDig002Entrada.gxTpr_Dados.gxTpr_Inicfedatemiss, AV16SDTDig002Entrada.gxTpr_Dados.gxTpr_Fimcfedatemiss, AV16SDTDig002Entrada_gxTpr_Dados_gxTpr_Cfercprazsocial, AV16SDTDig002Entrada.gxTpr_Dados.gxTpr_Cfeserie, AV16SDTDig002Entrada.gxTpr_Dados.gxTpr_Cfenumero, AV39EntEstRespuesta});
			// Single value read from the count cursor's buffer.
			cV46count = P005Z11_AV46count[0];
			pr_default.close(9);
			AV46count = (long)(AV46count+cV46count);
		}

		/// <summary>
		/// Builds one output item from the current emitted row held in the A* fields and the AV
		/// amount fields, flags it through S111 and appends it to the output list.
		/// </summary>
		protected void S145( )
		{
			/* 'SDTCFEEMITIDOS' Routine */
			returnInSub = false;
			// A fresh object per row, since Add stores this object in the output collection and
			// S111 reads this same field.
			AV23SDTdig002sAIDA_CFE = new SdtSDTDIG002Saida_CFEsItem(context);
			AV23SDTdig002sAIDA_CFE.gxTpr_Empcodigo = AV14EmpCodigo;
			AV23SDTdig002sAIDA_CFE.gxTpr_Cfedatemiss = A32CFEDatEmiss;
			AV23SDTdig002sAIDA_CFE.gxTpr_Cfenumero = A28CFENumero;
			AV23SDTdig002sAIDA_CFE.gxTpr_Cfercprazsocial = A51CFERcpRazSocial;
			AV23SDTdig002sAIDA_CFE.gxTpr_Cfeserie = A27CFESerie;
			AV23SDTdig002sAIDA_CFE.gxTpr_Cfestatus = A29CFEStatus;
			AV23SDTdig002sAIDA_CFE.gxTpr_Cfetpoanulacao = A1443CFETpoAnulacao;
			AV23SDTdig002sAIDA_CFE.gxTpr_Cfetipo = A26CFEtipo;
			AV23SDTdig002sAIDA_CFE.gxTpr_Cfetotmntpagar = AV48CFETotMntPagar;
			AV23SDTdig002sAIDA_CFE.gxTpr_Origemcomprovante = "E";
			AV23SDTdig002sAIDA_CFE.gxTpr_Tpomoneda = AV50CFETotTipMoeda;
			AV23SDTdig002sAIDA_CFE.gxTpr_Tpocambio = AV51CFETotTipCambio;
			/* Execute user subroutine: 'VALIDASELECIONADODT' */
			S111 ();
			if (returnInSub) return;
			// Set only after S111 has compared the filled-in number, series and type, so the
			// fields above must be assigned first.
			AV23SDTdig002sAIDA_CFE.gxTpr_Selecionado = AV27isSelecionado;
			AV23SDTdig002sAIDA_CFE.gxTpr_Motivo = "";
			// Items are appended in cursor order, so the output follows the order the cursor
			// returns rows in.
			AV10SDTdig002sAIDA.gxTpr_Cfes.Add(AV23SDTdig002sAIDA_CFE, 0);
		}

		/// <summary>
		/// Received counterpart of S145: same steps, but the origin is "R" and it also copies the
		/// response status.
		/// </summary>
		protected void S178( )
		{
			/* 'SDTCFERECIBIDOS' Routine */
			returnInSub = false;
			AV23SDTdig002sAIDA_CFE = new SdtSDTDIG002Saida_CFEsItem(context);
			AV23SDTdig002sAIDA_CFE.gxTpr_Empcodigo = AV14EmpCodigo;
			AV23SDTdig002sAIDA_CFE.gxTpr_Cfedatemiss = A289EntFchEmis;
			AV23SDTdig002sAIDA_CFE.gxTpr_Cfenumero = A286EntNumero;
			AV23SDTdig002sAIDA_CFE.gxTpr_Cfercprazsocial = A296EntEmiRazSocial;
			AV23SDTdig002sAIDA_CFE.gxTpr_Cfeserie = A285EntSerie;
			// The item's status comes from the received row's EntEstado column, not from the
			// response status copied below.
			AV23SDTdig002sAIDA_CFE.gxTpr_Cfestatus = A1088EntEstado;
			AV23SDTdig002sAIDA_CFE.gxTpr_Cfetipo = A284EntTipo;
			AV23SDTdig002sAIDA_CFE.gxTpr_Cfetotmntpagar = AV49EntTotMntPagar;
			// The origin marks the item as received, letting later calls tell which path produced
			// it.
			AV23SDTdig002sAIDA_CFE.gxTpr_Origemcomprovante = "R";
			AV23SDTdig002sAIDA_CFE.gxTpr_Entestrespuesta = A932EntEstRespuesta;
			AV23SDTdig002sAIDA_CFE.gxTpr_Tpomoneda = AV52EntTotTipMoneda;
			AV23SDTdig002sAIDA_CFE.gxTpr_Tpocambio = AV53EntTotTipCambio;
			/* Execute user subroutine: 'VALIDASELECIONADODT' */
			S111 ();
			if (returnInSub) return;
			AV23SDTdig002sAIDA_CFE.gxTpr_Selecionado = AV27isSelecionado;
			AV23SDTdig002sAIDA_CFE.gxTpr_Motivo = "";
			// Appended after the selection flag is set, as in S145.
			AV10SDTdig002sAIDA.gxTpr_Cfes.Add(AV23SDTdig002sAIDA_CFE, 0);
		}

		/// <summary>
		/// Closes every cursor, closes connections only when this object created its own context,
		/// then exits; the calling sites in ExecutePrivate return right after it.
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
		/// Resets every working field and allocates the one-element cursor buffers; the provider
		/// below binds them, so this must run before any cursor is used.
		/// </summary>
		public override void initialize( )
		{
			AV10SDTdig002sAIDA = new SdtSDTDIG002Saida(context);
			// The selection collection starts empty; ExecutePrivate clears it again before filling
			// it.
			AV26SDTDig001SaidaCollection = new GXBaseCollection<SdtSDTDig001Saida>( context, "SDTDig001Saida", "");
			AV31SDTDIG006Entrada = new SdtSDTDIG006Entrada(context);
			// Each cursor column gets a one-element array; every fetch overwrites element [0],
			// which is why rows are copied out before readNext.
			P005Z2_A28CFENumero = new int[1] ;
			P005Z2_A27CFESerie = new String[] {""} ;
			P005Z2_A26CFEtipo = new short[1] ;
			P005Z2_A1EmpCodigo = new long[1] ;
			P005Z2_A126CFERefNro = new int[1] ;
			P005Z2_A125CFERefSerie = new String[] {""} ;
			P005Z2_A124CFERefTipDoc = new short[1] ;
			P005Z2_A122CFERefSeq = new short[1] ;
			A27CFESerie = "";
			A125CFERefSerie = "";
			AV15SDTDig001Saida = new SdtSDTDig001Saida(context);
			P005Z3_A1EmpCodigo = new long[1] ;
			P005Z3_A156EmpRuc = new String[] {""} ;
			A156EmpRuc = "";
			AV38EmpRuc = "";
			P005Z4_A286EntNumero = new int[1] ;
			P005Z4_A285EntSerie = new String[] {""} ;
			P005Z4_A284EntTipo = new short[1] ;
			P005Z4_A156EmpRuc = new String[] {""} ;
			P005Z4_A474EntRefCFENumero = new int[1] ;
			P005Z4_A473EntRefCFESerie = new String[] {""} ;
			P005Z4_A472EntRefCFETipo = new short[1] ;
			P005Z4_A282EntRutEmi = new String[] {""} ;
			P005Z4_A470EntRefSecuencial = new short[1] ;
			A285EntSerie = "";
			A473EntRefCFESerie = "";
			A282EntRutEmi = "";
			AV33SDTDIG002Saida_CFEItem = new SdtSDTDIG002Saida_CFEsItem(context);
			AV12ErrorDsc = "";
			AV60Pgmname = "";
			GXt_char1 = "";
			AV23SDTdig002sAIDA_CFE = new SdtSDTDIG002Saida_CFEsItem(context);
			A32CFEDatEmiss = DateTime.MinValue;
			A51CFERcpRazSocial = "";
			P005Z5_A29CFEStatus = new short[1] ;
			P005Z5_A28CFENumero = new int[1] ;
			P005Z5_A27CFESerie = new String[] {""} ;
			P005Z5_A51CFERcpRazSocial = new String[] {""} ;
			P005Z5_A32CFEDatEmiss = new DateTime[] {DateTime.MinValue} ;
			P005Z5_A26CFEtipo = new short[1] ;
			P005Z5_A1EmpCodigo = new long[1] ;
			P005Z5_A74CFETotMntPagar = new decimal[1] ;
			P005Z5_A57CFETotTipMoeda = new String[] {""} ;
			P005Z5_A58CFETotTipCambio = new decimal[1] ;
			P005Z5_A986CFENSU = new long[1] ;
			P005Z5_n986CFENSU = new bool[] {false} ;
			A57CFETotTipMoeda = "";
			AV50CFETotTipMoeda = "";
			P005Z6_A29CFEStatus = new short[1] ;
			P005Z6_A28CFENumero = new int[1] ;
			P005Z6_A27CFESerie = new String[] {""} ;
			P005Z6_A51CFERcpRazSocial = new String[] {""} ;
			P005Z6_A32CFEDatEmiss = new DateTime[] {DateTime.MinValue} ;
			P005Z6_A26CFEtipo = new short[1] ;
			P005Z6_A1EmpCodigo = new long[1] ;
			P005Z6_A74CFETotMntPagar = new decimal[1] ;
			P005Z6_A57CFETotTipMoeda = new String[] {""} ;
			P005Z6_A58CFETotTipCambio = new decimal[1] ;
			P005Z6_A986CFENSU = new long[1] ;
			P005Z6_n986CFENSU = new bool[] {false} ;
			P005Z7_A1EmpCodigo = new long[1] ;
			P005Z7_A156EmpRuc = new String[] {""} ;
			A289EntFchEmis = DateTime.MinValue;
			A309EntRcpRazSocial = "";
			P005Z8_A156EmpRuc = new String[] {""} ;
			P005Z8_A932EntEstRespuesta = new short[1] ;
			P005Z8_n932EntEstRespuesta = new bool[] {false} ;
			P005Z8_A1088EntEstado = new short[1] ;
			P005Z8_n1088EntEstado = new bool[] {false} ;
			P005Z8_A286EntNumero = new int[1] ;
			P005Z8_A285EntSerie = new String[] {""} ;
			P005Z8_A309EntRcpRazSocial = new String[] {""} ;
			P005Z8_A289EntFchEmis = new DateTime[] {DateTime.MinValue} ;
			P005Z8_A284EntTipo = new short[1] ;
			P005Z8_A331EntTotMntPagar = new decimal[1] ;
			P005Z8_A315EntTotTipMoneda = new String[] {""} ;
			P005Z8_A337EntTotTipCambio = new decimal[1] ;
			P005Z8_A931EntNSU = new long[1] ;
			P005Z8_n931EntNSU = new bool[] {false} ;
			P005Z8_A282EntRutEmi = new String[] {""} ;
			A315EntTotTipMoneda = "";
			AV52EntTotTipMoneda = "";
			P005Z9_A156EmpRuc = new String[] {""} ;
			P005Z9_A932EntEstRespuesta = new short[1] ;
			P005Z9_n932EntEstRespuesta = new bool[] {false} ;
			P005Z9_A1088EntEstado = new short[1] ;
			P005Z9_n1088EntEstado = new bool[] {false} ;
			P005Z9_A286EntNumero = new int[1] ;
			P005Z9_A285EntSerie = new String[] {""} ;
			P005Z9_A309EntRcpRazSocial = new String[] {""} ;
			P005Z9_A289EntFchEmis = new DateTime[] {DateTime.MinValue} ;
			P005Z9_A284EntTipo = new short[1] ;
			P005Z9_A331EntTotMntPagar = new decimal[1] ;
			P005Z9_A315EntTotTipMoneda = new String[] {""} ;
			P005Z9_A337EntTotTipCambio = new decimal[1] ;
			P005Z9_A931EntNSU = new long[1] ;
			P005Z9_n931EntNSU = new bool[] {false} ;
			P005Z9_A282EntRutEmi = new String[] {""} ;
			P005Z10_AV46count = new long[1] ;
			P005Z11_AV46count = new long[1] ;
			A1443CFETpoAnulacao = "";
			A296EntEmiRazSocial = "";
			// The outer array's position is the cursor number used in execute, readNext and close:
			// 0 to 2 for the references, 3 and 4 for emitted listing, 5 for the RUC, 6 and 7 for
			// received listing, 8 and 9 for the counts.
			pr_default = new DataStoreProvider(context, new pdig002__default(),
				new Object[][] {
					new Object[] {
					P005Z2_A28CFENumero, P005Z2_A27CFESerie, P005Z2_A26CFEtipo, P005Z2_A1EmpCodigo, P005Z2_A126CFERefNro, P005Z2_A125CFERefSerie, P005Z2_A124CFERefTipDoc, P005Z2_A122CFERefSeq
					}
					, new Object[] {
					P005Z3_A1EmpCodigo, P005Z3_A156EmpRuc
					}
					, new Object[] {
					P005Z4_A286EntNumero, P005Z4_A285EntSerie, P005Z4_A284EntTipo, P005Z4_A156EmpRuc, P005Z4_A474EntRefCFENumero, P005Z4_A473EntRefCFESerie, P005Z4_A472EntRefCFETipo, P005Z4_A282EntRutEmi, P005Z4_A470EntRefSecuencial
					}
					, new Object[] {
					P005Z5_A29CFEStatus, P005Z5_A28CFENumero, P005Z5_A27CFESerie, P005Z5_A51CFERcpRazSocial, P005Z5_A32CFEDatEmiss, P005Z5_A26CFEtipo, P005Z5_A1EmpCodigo, P005Z5_A74CFETotMntPagar, P005Z5_A57CFETotTipMoeda, P005Z5_A58CFETotTipCambio,
					P005Z5_A986CFENSU, P005Z5_n986CFENSU
					}
					, new Object[] {
					P005Z6_A29CFEStatus, P005Z6_A28CFENumero, P005Z6_A27CFESerie, P005Z6_A51CFERcpRazSocial, P005Z6_A32CFEDatEmiss, P005Z6_A26CFEtipo, P005Z6_A1EmpCodigo, P005Z6_A74CFETotMntPagar, P005Z6_A57CFETotTipMoeda, P005Z6_A58CFETotTipCambio,
					P005Z6_A986CFENSU, P005Z6_n986CFENSU
					}
					, new Object[] {
					P005Z7_A1EmpCodigo, P005Z7_A156EmpRuc
					}
					, new Object[] {
					P005Z8_A156EmpRuc, P005Z8_A932EntEstRespuesta, P005Z8_n932EntEstRespuesta, P005Z8_A1088EntEstado, P005Z8_n1088EntEstado, P005Z8_A286EntNumero, P005Z8_A285EntSerie, P005Z8_A309EntRcpRazSocial, P005Z8_A289EntFchEmis, P005Z8_A284EntTipo,
					P005Z8_A331EntTotMntPagar, P005Z8_A315EntTotTipMoneda, P005Z8_A337EntTotTipCambio, P005Z8_A931EntNSU, P005Z8_n931EntNSU, P005Z8_A282EntRutEmi
					}
					, new Object[] {
					P005Z9_A156EmpRuc, P005Z9_A932EntEstRespuesta, P005Z9_n932EntEstRespuesta, P005Z9_A1088EntEstado, P005Z9_n1088EntEstado, P005Z9_A286EntNumero, P005Z9_A285EntSerie, P005Z9_A309EntRcpRazSocial, P005Z9_A289EntFchEmis, P005Z9_A284EntTipo,
					P005Z9_A331EntTotMntPagar, P005Z9_A315EntTotTipMoneda, P005Z9_A337EntTotTipCambio, P005Z9_A931EntNSU, P005Z9_n931EntNSU, P005Z9_A282EntRutEmi
					}
					, new Object[] {
					P005Z10_AV46count
					}
					, new Object[] {
					P005Z11_AV46count
					}
				}
			);
			// The program name set here is passed to plog004 when an exception is logged.
			AV60Pgmname = "PDIG002";
			/* GeneXus formulas. */
			AV60Pgmname = "PDIG002";
		}

		/// <summary>
		/// Page number as received; 0 is replaced by 1 in AV45PagAtual.
		/// </summary>
		private short AV47pPagAtual ;
		/// <summary>
		/// Row-count limits for paging, both set to 1000 in ExecutePrivate.
		/// </summary>
		private short AV41MaxEmitidos ;
		private short AV42MaxRecebidos ;
		/// <summary>
		/// Effective 1-based page number used for the paging bounds.
		/// </summary>
		private short AV45PagAtual ;
		private short A26CFEtipo ;
		private short A124CFERefTipDoc ;
		private short A122CFERefSeq ;
		private short A284EntTipo ;
		private short A472EntRefCFETipo ;
		private short A470EntRefSecuencial ;
		/// <summary>
		/// Per-listing found flags: 0 until a row is fetched, then 1; tested for the no-data
		/// message 901.
		/// </summary>
		private short AV62GXLvl161 ;
		private short AV16SDTDig002Entrada_gxTpr_Dados_gxTpr_Cfetipo ;
		private short AV16SDTDig002Entrada_gxTpr_Dados_gxTpr_Cfestatus ;
		private short A29CFEStatus ;
		private short AV63GXLvl193 ;
		private short AV39EntEstRespuesta ;
		private short AV65GXLvl234 ;
		private short A932EntEstRespuesta ;
		private short A1088EntEstado ;
		private short AV66GXLvl263 ;
		private int A28CFENumero ;
		private int A126CFERefNro ;
		private int A286EntNumero ;
		private int A474EntRefCFENumero ;
		private int AV59GXV1 ;
		private int AV61GXV2 ;
		/// <summary>
		/// Inclusive row bounds of the requested page, computed as 10*(page-1)+1 and
		/// 10*(page-1)+10.
		/// </summary>
		private int GXPagingFrom5 ;
		private int GXPagingTo5 ;
		private int AV16SDTDig002Entrada_gxTpr_Dados_gxTpr_Cfenumero ;
		private int GXPagingFrom8 ;
		private int GXPagingTo8 ;
		/// <summary>
		/// Total matching rows set by S131 or S161; returned to the caller and compared with the
		/// limits.
		/// </summary>
		private long AV46count ;
		private long AV14EmpCodigo ;
		private long A1EmpCodigo ;
		private long A986CFENSU ;
		private long A931EntNSU ;
		/// <summary>
		/// Value read from a count cursor before it is added to AV46count.
		/// </summary>
		private long cV46count ;
		private decimal A74CFETotMntPagar ;
		private decimal A58CFETotTipCambio ;
		private decimal AV48CFETotMntPagar ;
		private decimal AV51CFETotTipCambio ;
		private decimal A331EntTotMntPagar ;
		private decimal A337EntTotTipCambio ;
		private decimal AV49EntTotMntPagar ;
		private decimal AV53EntTotTipCambio ;
		private String A156EmpRuc ;
		private String AV38EmpRuc ;
		private String A282EntRutEmi ;
		private String AV60Pgmname ;
		private String GXt_char1 ;
		private DateTime AV16SDTDig002Entrada_gxTpr_Dados_gxTpr_Inicfedatemiss ;
		private DateTime AV16SDTDig002Entrada_gxTpr_Dados_gxTpr_Fimcfedatemiss ;
		private DateTime A32CFEDatEmiss ;
		private DateTime A289EntFchEmis ;
		/// <summary>
		/// Early-exit flag: each routine clears it on entry and callers return when it is set.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// Result of S111 for the current item.
		/// </summary>
		private bool AV27isSelecionado ;
		private bool n986CFENSU ;
		private bool n932EntEstRespuesta ;
		private bool n1088EntEstado ;
		private bool n931EntNSU ;
		private String A27CFESerie ;
		private String A125CFERefSerie ;
		private String A285EntSerie ;
		private String A473EntRefCFESerie ;
		private String AV12ErrorDsc ;
		private String AV16SDTDig002Entrada_gxTpr_Dados_gxTpr_Cfercprazsocial ;
		private String AV16SDTDig002Entrada_gxTpr_Dados_gxTpr_Cfeserie ;
		private String A51CFERcpRazSocial ;
		private String A57CFETotTipMoeda ;
		private String AV50CFETotTipMoeda ;
		private String A309EntRcpRazSocial ;
		private String A315EntTotTipMoneda ;
		private String AV52EntTotTipMoneda ;
		private String A1443CFETpoAnulacao ;
		private String A296EntEmiRazSocial ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private SdtSDTDIG002Entrada AV16SDTDig002Entrada ;
		private SdtSDTDIG002Saida AV10SDTdig002sAIDA ;
		/// <summary>
		/// Selection keys (company, number, series, type) used by S111 to flag output rows; filled
		/// once per call in ExecutePrivate.
		/// </summary>
		private GXBaseCollection<SdtSDTDig001Saida> AV26SDTDig001SaidaCollection ;
		/// <summary>
		/// Nested input read from the main input; its company code decides where the selection
		/// comes from.
		/// </summary>
		private SdtSDTDIG006Entrada AV31SDTDIG006Entrada ;
		/// <summary>
		/// Provider running all ten cursors of this procedure, identified by the numbers used in
		/// execute.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Cursor 0 buffers: the emitted document's keys and its reference number, series, type and
		/// sequence.
		/// </summary>
		private int[] P005Z2_A28CFENumero ;
		private String[] P005Z2_A27CFESerie ;
		private short[] P005Z2_A26CFEtipo ;
		private long[] P005Z2_A1EmpCodigo ;
		private int[] P005Z2_A126CFERefNro ;
		private String[] P005Z2_A125CFERefSerie ;
		private short[] P005Z2_A124CFERefTipDoc ;
		private short[] P005Z2_A122CFERefSeq ;
		private SdtSDTDig001Saida AV15SDTDig001Saida ;
		private long[] P005Z3_A1EmpCodigo ;
		private String[] P005Z3_A156EmpRuc ;
		private int[] P005Z4_A286EntNumero ;
		private String[] P005Z4_A285EntSerie ;
		private short[] P005Z4_A284EntTipo ;
		private String[] P005Z4_A156EmpRuc ;
		private int[] P005Z4_A474EntRefCFENumero ;
		private String[] P005Z4_A473EntRefCFESerie ;
		private short[] P005Z4_A472EntRefCFETipo ;
		private String[] P005Z4_A282EntRutEmi ;
		private short[] P005Z4_A470EntRefSecuencial ;
		private SdtSDTDIG002Saida_CFEsItem AV33SDTDIG002Saida_CFEItem ;
		private SdtSDTDIG002Saida_CFEsItem AV23SDTdig002sAIDA_CFE ;
		private short[] P005Z5_A29CFEStatus ;
		private int[] P005Z5_A28CFENumero ;
		private String[] P005Z5_A27CFESerie ;
		private String[] P005Z5_A51CFERcpRazSocial ;
		private DateTime[] P005Z5_A32CFEDatEmiss ;
		private short[] P005Z5_A26CFEtipo ;
		private long[] P005Z5_A1EmpCodigo ;
		private decimal[] P005Z5_A74CFETotMntPagar ;
		private String[] P005Z5_A57CFETotTipMoeda ;
		private decimal[] P005Z5_A58CFETotTipCambio ;
		private long[] P005Z5_A986CFENSU ;
		private bool[] P005Z5_n986CFENSU ;
		private short[] P005Z6_A29CFEStatus ;
		private int[] P005Z6_A28CFENumero ;
		private String[] P005Z6_A27CFESerie ;
		private String[] P005Z6_A51CFERcpRazSocial ;
		private DateTime[] P005Z6_A32CFEDatEmiss ;
		private short[] P005Z6_A26CFEtipo ;
		private long[] P005Z6_A1EmpCodigo ;
		private decimal[] P005Z6_A74CFETotMntPagar ;
		private String[] P005Z6_A57CFETotTipMoeda ;
		private decimal[] P005Z6_A58CFETotTipCambio ;
		private long[] P005Z6_A986CFENSU ;
		private bool[] P005Z6_n986CFENSU ;
		private long[] P005Z7_A1EmpCodigo ;
		private String[] P005Z7_A156EmpRuc ;
		private String[] P005Z8_A156EmpRuc ;
		private short[] P005Z8_A932EntEstRespuesta ;
		private bool[] P005Z8_n932EntEstRespuesta ;
		private short[] P005Z8_A1088EntEstado ;
		private bool[] P005Z8_n1088EntEstado ;
		private int[] P005Z8_A286EntNumero ;
		private String[] P005Z8_A285EntSerie ;
		private String[] P005Z8_A309EntRcpRazSocial ;
		private DateTime[] P005Z8_A289EntFchEmis ;
		private short[] P005Z8_A284EntTipo ;
		private decimal[] P005Z8_A331EntTotMntPagar ;
		private String[] P005Z8_A315EntTotTipMoneda ;
		private decimal[] P005Z8_A337EntTotTipCambio ;
		private long[] P005Z8_A931EntNSU ;
		private bool[] P005Z8_n931EntNSU ;
		private String[] P005Z8_A282EntRutEmi ;
		private String[] P005Z9_A156EmpRuc ;
		private short[] P005Z9_A932EntEstRespuesta ;
		private bool[] P005Z9_n932EntEstRespuesta ;
		private short[] P005Z9_A1088EntEstado ;
		private bool[] P005Z9_n1088EntEstado ;
		private int[] P005Z9_A286EntNumero ;
		private String[] P005Z9_A285EntSerie ;
		private String[] P005Z9_A309EntRcpRazSocial ;
		private DateTime[] P005Z9_A289EntFchEmis ;
		private short[] P005Z9_A284EntTipo ;
		private decimal[] P005Z9_A331EntTotMntPagar ;
		private String[] P005Z9_A315EntTotTipMoneda ;
		private decimal[] P005Z9_A337EntTotTipCambio ;
		private long[] P005Z9_A931EntNSU ;
		private bool[] P005Z9_n931EntNSU ;
		private String[] P005Z9_A282EntRutEmi ;
		private long[] P005Z10_AV46count ;
		private long[] P005Z11_AV46count ;
		/// <summary>
		/// Fields matching the out parameter names; executeUdp passes aP3_count as its out target.
		/// </summary>
		private SdtSDTDIG002Saida aP2_SDTdig002sAIDA ;
		private long aP3_count ;
	}

}
