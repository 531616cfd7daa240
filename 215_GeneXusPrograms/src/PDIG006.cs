/*
 * Rewrites the stored data of one receipt, identified by company, type, series and number, using
 * an input that carries that key and a list of candidate receipts with selection flags. execute
 * stores the input in fields, calls initialize to build the cursors, and runs ExecutePrivate.
 * ExecutePrivate counts the selected candidates and rejects bad combinations through S111, which
 * fills the returned message and logs it. Unless the input asks only for validation, S131 replaces
 * the receipt's reference rows with one row per selected candidate. For option 2, S141 then copies
 * the single selected receipt's child rows and header columns into the receipt being edited. The
 * routines share state through instance fields: A-prefixed fields are row buffers bound to
 * pr_default cursors by index, AV-prefixed fields carry the request and staged values, and
 * returnInSub tells a caller that a routine ended the run.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
/*
				   File: PDIG006
			Description: Editar dados de TCFE001
			   Program type: Callable routine
				  Main DBMS: mssql
*/
namespace GeneXus.Programs {
	/// <summary>
	/// Callable procedure whose working state lives in instance fields, so one instance handles one
	/// call at a time. execute calls initialize, which resets those fields and builds pr_default,
	/// before ExecutePrivate runs. Every routine (S111 through S2313) reads and writes the same
	/// fields instead of taking parameters, so the order in which they run decides which values
	/// each one sees.
	/// </summary>
	public class pdig006 : GXProcedure
	{
		/// <summary>
		/// Standalone constructor. It creates its own context and loads the data stores into it,
		/// and it sets IsMain to true so that cleanup also closes the connections once the run
		/// ends.
		/// </summary>
		public pdig006( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank"  , false);
		}

		/// <summary>
		/// Constructor for use from another program. It reuses the caller's context and sets IsMain
		/// to false, so cleanup commits and closes cursors but leaves the shared connections open
		/// for the caller.
		/// </summary>
		public pdig006( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Main entry point. aP1_Retorno comes back as an empty string when no error path ran.
		/// Otherwise it holds the text that pnuc037 built from the error description, either in
		/// S111 or in the catch block of ExecutePrivate.
		/// </summary>
		public void execute( SdtSDTDIG006Entrada aP0_SDTDIG006Entrada ,
							 out string aP1_Retorno )
		{
			this.AV8SDTDIG006Entrada = aP0_SDTDIG006Entrada;
			// The result is cleared before the run, so a reused instance never returns the message
			// of an earlier call. initialize clears it again.
			this.AV9Retorno = "" ;
			// initialize has to run before ExecutePrivate, because it creates pr_default and the
			// row buffers that every database step in the routines depends on.
			initialize();
			ExecutePrivate();
			aP1_Retorno=this.AV9Retorno;
		}

		/// <summary>
		/// Function-style wrapper around execute. The out argument is written to the aP1_Retorno
		/// field, and the value returned is the same AV9Retorno that the out argument received.
		/// </summary>
		public string executeUdp( SdtSDTDIG006Entrada aP0_SDTDIG006Entrada )
		{
			execute(aP0_SDTDIG006Entrada, out aP1_Retorno);
			return AV9Retorno ;
		}

		/// <summary>
		/// Takes the same inputs as execute but runs through SubmitImpl instead of calling
		/// initialize and ExecutePrivate directly. The output is read from AV9Retorno as soon as
		/// SubmitImpl returns.
		/// </summary>
		public void executeSubmit( SdtSDTDIG006Entrada aP0_SDTDIG006Entrada ,
								   out string aP1_Retorno )
		{
			this.AV8SDTDIG006Entrada = aP0_SDTDIG006Entrada;
			this.AV9Retorno = "" ;
			SubmitImpl();
			aP1_Retorno=this.AV9Retorno;
		}

		/// <summary>
		/// Validates the request and then dispatches the work. Checks run in this order: more than
		/// 40 selected gives 700, none selected gives 701, a key part empty or zero gives 703, and
		/// option 2 with more than one selected gives 702. Example: option 2 with exactly one
		/// candidate selected runs S131 and then S141. Option 1 with three candidates selected runs
		/// only S131. Any option with Isapenasvalidar set writes nothing and returns an empty
		/// result.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			// pnuc041 runs before the try block. An exception raised inside it is therefore not
			// turned into error 101 here; it propagates to the caller without reaching cleanup.
			new pnuc041(context ).execute( ) ;
			try
			{
				// The key of the receipt being edited comes from the Sdtdig001saida part of the
				// input. The candidate list comes from the Sdtdig002saida part. Every later step
				// combines these two sources.
				AV11EmpCodigo = AV8SDTDIG006Entrada.gxTpr_Dados.gxTpr_Sdtdig001saida.gxTpr_Empcodigo;
				AV15CFENumero = AV8SDTDIG006Entrada.gxTpr_Dados.gxTpr_Sdtdig001saida.gxTpr_Cfenumero;
				AV16CFETipo = AV8SDTDIG006Entrada.gxTpr_Dados.gxTpr_Sdtdig001saida.gxTpr_Cfetipo;
				AV17CFESerie = AV8SDTDIG006Entrada.gxTpr_Dados.gxTpr_Sdtdig001saida.gxTpr_Cfeserie;
				// Reads the emission date of the first candidate. Item is indexed from 1, which
				// the loops below also follow by counting from 1 up to Count.
				AV201CFEDatEmiss = ((SdtSDTDIG002Saida_CFEsItem)AV8SDTDIG006Entrada.gxTpr_Dados.gxTpr_Sdtdig002saida.gxTpr_Cfes.Item(1)).gxTpr_Cfedatemiss;
				AV20CFECount = 0;
				AV202GXV1 = 1;
				// Counts the selected candidates with a 1-based index. Example: three candidates
				// flagged true, false, true leave AV20CFECount at 2, and an empty list leaves it
				// at 0.
				while ( AV202GXV1 <= AV8SDTDIG006Entrada.gxTpr_Dados.gxTpr_Sdtdig002saida.gxTpr_Cfes.Count )
				{
					AV14CFEItem = ((SdtSDTDIG002Saida_CFEsItem)AV8SDTDIG006Entrada.gxTpr_Dados.gxTpr_Sdtdig002saida.gxTpr_Cfes.Item(AV202GXV1));
					if ( AV14CFEItem.gxTpr_Selecionado )
					{
						AV20CFECount = (short)(AV20CFECount+1);
					}
					AV202GXV1 = (int)(AV202GXV1+1);
				}
				// The upper limit is checked first. With 41 or more selected, the run stops with
				// 700, even when the key in the input is also incomplete.
				if ( AV20CFECount > 40 )
				{
					AV96ErrorCode = 700;
					S111 ();
					// S111 ends by setting returnInSub to true, so after a reported validation
					// error this branch always runs cleanup and leaves.
					if ( returnInSub )
					{
						cleanup();
						return;
					}
				}
				else
				{
					// A request with no selected candidate is refused with 701. Nothing is deleted
					// or written in that case.
					if ( AV20CFECount == 0 )
					{
						AV96ErrorCode = 701;
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							return;
						}
					}
					else
					{
						// Checks each part of the key separately. A zero company, number or type
						// is enough to fail. So is a series that is empty after right-trimming,
						// for example a series of three spaces. Any of these gives 703 before
						// anything is written.
						if ( (0==AV11EmpCodigo) || (0==AV15CFENumero) || (0==AV16CFETipo) || String.IsNullOrEmpty(StringUtil.RTrim( AV17CFESerie)) )
						{
							AV96ErrorCode = 703;
							S111 ();
							if ( returnInSub )
							{
								cleanup();
								return;
							}
						}
						else
						{
							// Option 2 is the only path that runs S141 and copies a whole receipt,
							// so it needs exactly one selected candidate. Every other option value
							// only rebuilds the references.
							if ( AV8SDTDIG006Entrada.gxTpr_Dados.gxTpr_Opcao == 2 )
							{
								if ( AV20CFECount == 1 )
								{
									// When Isapenasvalidar is set, the checks above still run and
									// can still return an error. On success, though, nothing is
									// written and the result stays empty.
									if ( ! AV8SDTDIG006Entrada.gxTpr_Dados.gxTpr_Isapenasvalidar )
									{
										// References are rebuilt before the import, so the old
										// reference rows are already gone when S141 starts
										// copying. S131 returns with returnInSub false, because
										// the only routine it calls is S121, so S141 runs next.
										S131 ();
										if ( returnInSub )
										{
											cleanup();
											return;
										}
										// After S141, returnInSub is true only when S141 finished
										// through error 704, which means the receipt being edited
										// was not found.
										S141 ();
										if ( returnInSub )
										{
											cleanup();
											return;
										}
									}
								}
								else
								{
									// Option 2 with two or more selected candidates is refused
									// with 702, because S141 copies from exactly one source
									// receipt.
									AV96ErrorCode = 702;
									S111 ();
									if ( returnInSub )
									{
										cleanup();
										return;
									}
								}
							}
							else
							{
								// For any option other than 2, any count from 1 to 40 passes. Only
								// the reference rows are replaced, and S141 is not called.
								if ( ! AV8SDTDIG006Entrada.gxTpr_Dados.gxTpr_Isapenasvalidar )
								{
									S131 ();
									if ( returnInSub )
									{
										cleanup();
										return;
									}
								}
							}
						}
					}
				}
			}
			catch ( Exception e )
			{
				// Any exception raised by the steps in the try block ends here. The code becomes
				// 101 and the exception text becomes the description.
				AV96ErrorCode = 101;
				AV12ErrorDsc = e.Message;
				GXt_char1 = AV9Retorno;
				// Unlike S111, the message comes from the exception text rather than from pcfe025,
				// and no client IP is appended to it.
				new pnuc037(context ).execute(  AV12ErrorDsc, 3, "", out  GXt_char1) ;
				AV9Retorno = GXt_char1;
				// Logs the failure through both plog001 and pcfe005 using the receipt key. Key
				// fields that had not yet been read from the input when the exception occurred are
				// still at their initial values.
				new plog001(context ).execute(  AV11EmpCodigo,  "",  AV16CFETipo,  AV15CFENumero,  AV17CFESerie,  0,  0,  12,  AV96ErrorCode,  AV12ErrorDsc,  AV203Pgmname,  1) ;
				new pcfe005(context ).execute(  AV11EmpCodigo,  AV16CFETipo,  AV17CFESerie,  AV15CFENumero,  "",  "",  "",  AV203Pgmname,  12,  1,  AV96ErrorCode,  AV12ErrorDsc,  1) ;
			}
			// Both the normal path and the caught-exception path reach this point. The commit
			// inside cleanup therefore also keeps any rows written before the exception was
			// raised.
			cleanup();
		}

		/// <summary>
		/// Error handler. It turns AV96ErrorCode into a description through pcfe025, builds the
		/// caller's message from that description with pnuc037, then logs the description together
		/// with the client address through plog004. It ends by setting returnInSub to true, which
		/// ExecutePrivate and S141 read as the signal to stop.
		/// </summary>
		protected void S111( )
		{
			/* 'HANDLEERROR' Routine */
			returnInSub = false;
			new pcfe025(context ).execute(  AV96ErrorCode,  0, out  AV12ErrorDsc) ;
			// GXt_char1 carries the current AV9Retorno into the out parameter of pnuc037 and
			// brings the new text back.
			GXt_char1 = AV9Retorno;
			new pnuc037(context ).execute(  AV12ErrorDsc, 3, "", out  GXt_char1) ;
			AV9Retorno = GXt_char1;
			// The IP is appended only after AV9Retorno has been built. It therefore reaches the
			// log entry but not the message returned to the caller.
			AV12ErrorDsc = AV12ErrorDsc + " IP: " + AV13HTTPRequest.RemoteAddress;
			new plog004(context ).execute(  AV11EmpCodigo,  12,  AV96ErrorCode,  AV12ErrorDsc,  AV203Pgmname,  1) ;
			returnInSub = true;
		}

		/// <summary>
		/// Writes AV12ErrorDsc to the log through plog004 with code 0. It clears returnInSub and
		/// never sets it, so a check of returnInSub right after a call to S121 does not return.
		/// Progress messages and insert conflicts therefore never stop the run.
		/// </summary>
		protected void S121( )
		{
			/* 'DEBUGINFO' Routine */
			returnInSub = false;
			new plog004(context ).execute(  AV11EmpCodigo,  12,  0,  AV12ErrorDsc,  AV203Pgmname,  3) ;
		}

		/// <summary>
		/// Replaces the reference rows of the receipt being edited. It first removes them by the
		/// receipt's key, then inserts one row for each selected candidate, numbering them from 1.
		/// Each inserted reference is also logged with code 705.
		/// </summary>
		protected void S131( )
		{
			/* 'ZERARREFERENCIAS' Routine */
			returnInSub = false;
			/* Optimized DELETE. */
			/* Using cursor P00642 */
			pr_default.execute(0, new Object[] {AV11EmpCodigo, AV16CFETipo, AV17CFESerie, AV15CFENumero});
			pr_default.close(0);
			// Marks TCFE001Refer as changed for the smart cache, so later cached reads of that
			// table are refreshed.
			pr_default.SmartCacheProvider.SetUpdated("TCFE001Refer");
			/* End optimized DELETE. */
			AV18CFERefSeq = 1;
			AV205GXV2 = 1;
			while ( AV205GXV2 <= AV8SDTDIG006Entrada.gxTpr_Dados.gxTpr_Sdtdig002saida.gxTpr_Cfes.Count )
			{
				AV14CFEItem = ((SdtSDTDIG002Saida_CFEsItem)AV8SDTDIG006Entrada.gxTpr_Dados.gxTpr_Sdtdig002saida.gxTpr_Cfes.Item(AV205GXV2));
				if ( AV14CFEItem.gxTpr_Selecionado )
				{
					// Code 705 is logged once per selected candidate. The description names the
					// receipt being edited, but pcfe005 records it under the candidate's own key.
					// The log entry for each referenced receipt therefore points to the receipt
					// that now refers to it.
					AV96ErrorCode = 705;
					GXt_char1 = AV12ErrorDsc;
					new pcfe025(context ).execute(  AV96ErrorCode,  0, out  GXt_char1) ;
					AV12ErrorDsc = GXt_char1;
					// Fills the description template with the type's domain description, the
					// trimmed series and the trimmed number. Example: number 1234 becomes "
					// 1234" through Str with width 7 and then "1234" after Trim. The remaining
					// arguments are passed as empty strings.
					AV12ErrorDsc = StringUtil.Format( AV12ErrorDsc, gxdomaintpcomprovante.getDescription(context,AV16CFETipo), StringUtil.Trim( AV17CFESerie), StringUtil.Trim( StringUtil.Str( (decimal)(AV15CFENumero), 7, 0)), "", "", "", "", "", "");
					new pcfe005(context ).execute(  AV11EmpCodigo,  AV14CFEItem.gxTpr_Cfetipo,  AV14CFEItem.gxTpr_Cfeserie,  AV14CFEItem.gxTpr_Cfenumero,  "",  "",  "",  AV203Pgmname,  12,  1,  AV96ErrorCode,  AV12ErrorDsc,  3) ;
					// The key columns take the edited receipt's values, so each reference row
					// belongs to the receipt being edited. The candidate's number, series, type
					// and emission date go into the Ref columns.
					A1EmpCodigo = AV11EmpCodigo;
					A26CFEtipo = AV16CFETipo;
					A27CFESerie = AV17CFESerie;
					A28CFENumero = AV15CFENumero;
					A122CFERefSeq = AV18CFERefSeq;
					A126CFERefNro = AV14CFEItem.gxTpr_Cfenumero;
					A125CFERefSerie = AV14CFEItem.gxTpr_Cfeserie;
					A124CFERefTipDoc = (short)(AV14CFEItem.gxTpr_Cfetipo);
					A128CFERefData = AV14CFEItem.gxTpr_Cfedatemiss;
					// Every reference is written with global indicator 0 and an empty reason.
					// Nothing from the input sets these two columns.
					A123CFERefIndGlobal = 0;
					A127CFERefMotivo = "";
					/* Using cursor P00643 */
					pr_default.execute(1, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A122CFERefSeq, A123CFERefIndGlobal, A124CFERefTipDoc, A125CFERefSerie, A126CFERefNro, A127CFERefMotivo, A128CFERefData});
					pr_default.close(1);
					pr_default.SmartCacheProvider.SetUpdated("TCFE001Refer");
					// Status 1 after the insert is handled as a key conflict. The error flag and
					// the message are set, and the conflict is logged through S121. Since S121
					// does not set returnInSub, the loop goes on to the next candidate.
					if ( (pr_default.getStatus(1) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
						AV12ErrorDsc = "Conflicto con registro existente en la tabla de CFE referenciados [TCFE001Refer].";
						S121 ();
						if (returnInSub) return;
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
					// The sequence advances after every selected candidate, including one whose
					// insert conflicted. A failed insert therefore leaves a gap instead of having
					// its number reused.
					AV18CFERefSeq = (short)(AV18CFERefSeq+1);
				}
				AV205GXV2 = (int)(AV205GXV2+1);
			}
		}

		/// <summary>
		/// Copies one source receipt into the receipt being edited. It reads the source header and
		/// uses it to drive the copying of withholdings, items with their codes and sub-rows,
		/// subtotals, discounts or surcharges, and payment means. It then overwrites the edited
		/// receipt's header columns with the staged source values. Child rows are inserted, not
		/// merged, so an existing row with the same key shows up as a logged conflict.
		/// </summary>
		protected void S141( )
		{
			/* 'IMPORTARDADOS' Routine */
			returnInSub = false;
			// Logs the start of the import through S121. That call never sets returnInSub, so the
			// check after it never returns.
			AV12ErrorDsc = "Iniciando la importación del CFE.";
			S121 ();
			if (returnInSub) return;
			// Takes the key of the first selected candidate as the import source. ExecutePrivate
			// calls this routine only when exactly one candidate is selected, so the first
			// selected one is also the only one.
			AV206GXV3 = 1;
			while ( AV206GXV3 <= AV8SDTDIG006Entrada.gxTpr_Dados.gxTpr_Sdtdig002saida.gxTpr_Cfes.Count )
			{
				AV14CFEItem = ((SdtSDTDIG002Saida_CFEsItem)AV8SDTDIG006Entrada.gxTpr_Dados.gxTpr_Sdtdig002saida.gxTpr_Cfes.Item(AV206GXV3));
				if ( AV14CFEItem.gxTpr_Selecionado )
				{
					AV100Importar_CFENumero = AV14CFEItem.gxTpr_Cfenumero;
					AV98Importar_CFETipo = AV14CFEItem.gxTpr_Cfetipo;
					AV99Importar_CFESerie = AV14CFEItem.gxTpr_Cfeserie;
					if (true) break;
				}
				AV206GXV3 = (int)(AV206GXV3+1);
			}
			/* Using cursor P00644 */
			pr_default.execute(2, new Object[] {AV11EmpCodigo, AV98Importar_CFETipo, AV99Importar_CFESerie, AV100Importar_CFENumero});
			// If no header row is found, the whole block is skipped and the routine returns
			// below, leaving the current receipt untouched.
			while ( (pr_default.getStatus(2) != 101) )
			{
				// Cursor 2 reads the source header using the edited receipt's company,
				// AV11EmpCodigo, together with the type, series and number from the candidate. The
				// source must therefore belong to the same company. Each buffer holds the current
				// row's value at index 0.
				A28CFENumero = P00644_A28CFENumero[0];
				A27CFESerie = P00644_A27CFESerie[0];
				A26CFEtipo = P00644_A26CFEtipo[0];
				A1EmpCodigo = P00644_A1EmpCodigo[0];
				A2EmpNomComercial = P00644_A2EmpNomComercial[0];
				A33CFEPerDesde = P00644_A33CFEPerDesde[0];
				A34CFEPerHasta = P00644_A34CFEPerHasta[0];
				A35CFEMntBruto = P00644_A35CFEMntBruto[0];
				A36CFEFmaPagamento = P00644_A36CFEFmaPagamento[0];
				A37CFEDtaVencimento = P00644_A37CFEDtaVencimento[0];
				A38CFETipTranslado = P00644_A38CFETipTranslado[0];
				A386CFEAdenda = P00644_A386CFEAdenda[0];
				A437CFECambio = P00644_A437CFECambio[0];
				A435CFEEfectivo = P00644_A435CFEEfectivo[0];
				A436CFEPesoTotal = P00644_A436CFEPesoTotal[0];
				A445CFEAcimaUI = P00644_A445CFEAcimaUI[0];
				A499CFENumReferencia = P00644_A499CFENumReferencia[0];
				A919CFEIdCompra = P00644_A919CFEIdCompra[0];
				// The n-prefixed flags travel next to their values and report whether that column
				// of the source row was null.
				n919CFEIdCompra = P00644_n919CFEIdCompra[0];
				A953CFEExpClaVenta = P00644_A953CFEExpClaVenta[0];
				n953CFEExpClaVenta = P00644_n953CFEExpClaVenta[0];
				A954CFEExpModVenta = P00644_A954CFEExpModVenta[0];
				n954CFEExpModVenta = P00644_n954CFEExpModVenta[0];
				A955CFEExpViaTransporte = P00644_A955CFEExpViaTransporte[0];
				n955CFEExpViaTransporte = P00644_n955CFEExpViaTransporte[0];
				A1082CFETpoOperacion = P00644_A1082CFETpoOperacion[0];
				A39CFEEmiRazSocial = P00644_A39CFEEmiRazSocial[0];
				A40CFEEmiNomComercial = P00644_A40CFEEmiNomComercial[0];
				A41CFEEmiGiroEmis = P00644_A41CFEEmiGiroEmis[0];
				A42CFEEmiTelefone = P00644_A42CFEEmiTelefone[0];
				A243CFEEmiTelefone2 = P00644_A243CFEEmiTelefone2[0];
				A43CFEEmiEmail = P00644_A43CFEEmiEmail[0];
				A44CFEEmiNomSucursal = P00644_A44CFEEmiNomSucursal[0];
				A45CFEEmiDomFiscal = P00644_A45CFEEmiDomFiscal[0];
				A46CFEEmiCidade = P00644_A46CFEEmiCidade[0];
				A47CFEEmiDepartamento = P00644_A47CFEEmiDepartamento[0];
				A48CFERcpTipDoc = P00644_A48CFERcpTipDoc[0];
				n48CFERcpTipDoc = P00644_n48CFERcpTipDoc[0];
				A990CFERcpTipDocDsc = P00644_A990CFERcpTipDocDsc[0];
				n990CFERcpTipDocDsc = P00644_n990CFERcpTipDocDsc[0];
				A49CFERcpCodPais = P00644_A49CFERcpCodPais[0];
				n49CFERcpCodPais = P00644_n49CFERcpCodPais[0];
				A50CFERcpNroDocumento = P00644_A50CFERcpNroDocumento[0];
				n50CFERcpNroDocumento = P00644_n50CFERcpNroDocumento[0];
				A51CFERcpRazSocial = P00644_A51CFERcpRazSocial[0];
				A52CFERcpEndereco = P00644_A52CFERcpEndereco[0];
				A53CFERcpCidade = P00644_A53CFERcpCidade[0];
				A54CFERcpDepartamento = P00644_A54CFERcpDepartamento[0];
				A55CFERcpCodPostal = P00644_A55CFERcpCodPostal[0];
				A56CFERcpEmail = P00644_A56CFERcpEmail[0];
				A568CFERcpCodDorraVia = P00644_A568CFERcpCodDorraVia[0];
				A976CFEEmlArchivos = P00644_A976CFEEmlArchivos[0];
				n976CFEEmlArchivos = P00644_n976CFEEmlArchivos[0];
				A1493CFEMrcTerceiros = P00644_A1493CFEMrcTerceiros[0];
				n1493CFEMrcTerceiros = P00644_n1493CFEMrcTerceiros[0];
				A1494CFEPrmCodDorraVia = P00644_A1494CFEPrmCodDorraVia[0];
				n1494CFEPrmCodDorraVia = P00644_n1494CFEPrmCodDorraVia[0];
				A1495CFEPrmTipDoc = P00644_A1495CFEPrmTipDoc[0];
				n1495CFEPrmTipDoc = P00644_n1495CFEPrmTipDoc[0];
				A1496CFEPrmTipDocDsc = P00644_A1496CFEPrmTipDocDsc[0];
				n1496CFEPrmTipDocDsc = P00644_n1496CFEPrmTipDocDsc[0];
				A1497CFEPrmNumDoc = P00644_A1497CFEPrmNumDoc[0];
				n1497CFEPrmNumDoc = P00644_n1497CFEPrmNumDoc[0];
				A1498CFEPrmRznSoc = P00644_A1498CFEPrmRznSoc[0];
				n1498CFEPrmRznSoc = P00644_n1498CFEPrmRznSoc[0];
				A1499CFEPrmCodPais = P00644_A1499CFEPrmCodPais[0];
				n1499CFEPrmCodPais = P00644_n1499CFEPrmCodPais[0];
				A57CFETotTipMoeda = P00644_A57CFETotTipMoeda[0];
				A58CFETotTipCambio = P00644_A58CFETotTipCambio[0];
				A59CFETotMntNaoGravado = P00644_A59CFETotMntNaoGravado[0];
				A60CFETotMntExportacao = P00644_A60CFETotMntExportacao[0];
				A61CFETotMntImpPercebido = P00644_A61CFETotMntImpPercebido[0];
				A62CFETotMntIVASuspenso = P00644_A62CFETotMntIVASuspenso[0];
				A63CFETotMntIVAMinima = P00644_A63CFETotMntIVAMinima[0];
				A64CFETotMntIVABasica = P00644_A64CFETotMntIVABasica[0];
				A65CFETotMntIVAOutra = P00644_A65CFETotMntIVAOutra[0];
				A66CFETotIVATaxMinima = P00644_A66CFETotIVATaxMinima[0];
				A67CFETotIVATaxBasica = P00644_A67CFETotIVATaxBasica[0];
				A68CFETotIVAMinima = P00644_A68CFETotIVAMinima[0];
				A69CFETotIVABasica = P00644_A69CFETotIVABasica[0];
				A70CFETotIVAOutra = P00644_A70CFETotIVAOutra[0];
				A71CFETotMntTotal = P00644_A71CFETotMntTotal[0];
				A72CFETotMntTotRetido = P00644_A72CFETotMntTotRetido[0];
				A73CFETotMntNaoFaturavel = P00644_A73CFETotMntNaoFaturavel[0];
				A74CFETotMntPagar = P00644_A74CFETotMntPagar[0];
				A446CFEEmpRuc = P00644_A446CFEEmpRuc[0];
				A447CFEEmpCodDGISucursal = P00644_A447CFEEmpCodDGISucursal[0];
				A452CFEIDEmissor = P00644_A452CFEIDEmissor[0];
				A2EmpNomComercial = P00644_A2EmpNomComercial[0];
				// Keeps the previous values of the two variables that initialize sets to 1. Both
				// are overwritten later in this block with the source header's values.
				OV188CFEEmlArchivos = AV188CFEEmlArchivos;
				OV191CFETpoOperacion = AV191CFETpoOperacion;
				// Builds a progress message from the source header. Example: number 57, type 5,
				// series A and company 12 produce "CFE N° [57], tipo [5], série [A] da empresa [12
				// - name]". Str pads the numbers to widths 7, 3 and 10, and Trim removes that
				// padding again.
				AV12ErrorDsc = "Buscando datos del CFE N° [" + StringUtil.Trim( StringUtil.Str( (decimal)(A28CFENumero), 7, 0)) + "], tipo [" + StringUtil.Trim( StringUtil.Str( (decimal)(A26CFEtipo), 3, 0)) + "], série [" + StringUtil.Trim( A27CFESerie) + "] da empresa [" + StringUtil.Trim( StringUtil.Str( (decimal)(A1EmpCodigo), 10, 0)) + " - " + A2EmpNomComercial + "].";
				S121 ();
				if ( returnInSub )
				{
					pr_default.close(2);
					return;
				}
				/* Using cursor P00645 */
				pr_default.execute(3, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
				// Cursor 3 was opened with the A key fields just loaded from the source header, so
				// it walks the source's withholding and perception rows. Each row is staged in AV
				// fields and written under the edited receipt by S155.
				while ( (pr_default.getStatus(3) != 101) )
				{
					A75RetPercSeq = P00645_A75RetPercSeq[0];
					A76RetPercCodigo = P00645_A76RetPercCodigo[0];
					A77RetPercVal = P00645_A77RetPercVal[0];
					AV101RetPercSeq = A75RetPercSeq;
					AV112RetPercCodigo = A76RetPercCodigo;
					AV114RetPercVal = A77RetPercVal;
					// S155 resets the A key fields to the current receipt, so the cursors below
					// read the source receipt by the AV11/AV98-AV100 key.
					S155 ();
					if ( returnInSub )
					{
						pr_default.close(3);
						return;
					}
					// The parameter array of cursor 3 was built when the cursor was opened.
					// Reassigning the A key fields inside S155 therefore does not change which
					// rows readNext returns.
					pr_default.readNext(3);
				}
				pr_default.close(3);
				/* Using cursor P00646 */
				pr_default.execute(4, new Object[] {AV11EmpCodigo, AV98Importar_CFETipo, AV99Importar_CFESerie, AV100Importar_CFENumero});
				// Cursor 4 lists the source's items. It is keyed by AV11EmpCodigo and the import
				// key rather than by the A fields, because those may by now hold the edited
				// receipt's key.
				while ( (pr_default.getStatus(4) != 101) )
				{
					A78CFEIteSeq = P00646_A78CFEIteSeq[0];
					A79CFEIteIndFaturacao = P00646_A79CFEIteIndFaturacao[0];
					A80CFEIteAgeResponsavel = P00646_A80CFEIteAgeResponsavel[0];
					A81CFEIteNome = P00646_A81CFEIteNome[0];
					A82CFEIteDescricao = P00646_A82CFEIteDescricao[0];
					A83CFEIteQuantidade = P00646_A83CFEIteQuantidade[0];
					A84CFEIteUniMedida = P00646_A84CFEIteUniMedida[0];
					A85CFEIteValUnitario = P00646_A85CFEIteValUnitario[0];
					n85CFEIteValUnitario = P00646_n85CFEIteValUnitario[0];
					A86CFEItePercDesconto = P00646_A86CFEItePercDesconto[0];
					A87CFEIteValDesconto = P00646_A87CFEIteValDesconto[0];
					A88CFEItePercAdicional = P00646_A88CFEItePercAdicional[0];
					A89CFEIteValAdicional = P00646_A89CFEIteValAdicional[0];
					A90CFEIteValItem = P00646_A90CFEIteValItem[0];
					A876CFEIteIMESI = P00646_A876CFEIteIMESI[0];
					n876CFEIteIMESI = P00646_n876CFEIteIMESI[0];
					// Item values are staged in AV fields because S166 reloads every A field from
					// them, along with the edited receipt's key, before inserting.
					AV102CFEIteSeq = A78CFEIteSeq;
					AV115CFEIteIndFaturacao = A79CFEIteIndFaturacao;
					AV116CFEIteAgeResponsavel = A80CFEIteAgeResponsavel;
					AV117CFEIteNome = A81CFEIteNome;
					AV118CFEIteDescricao = A82CFEIteDescricao;
					AV119CFEIteQuantidade = A83CFEIteQuantidade;
					AV120CFEIteUniMedida = A84CFEIteUniMedida;
					AV121CFEIteValUnitario = A85CFEIteValUnitario;
					AV122CFEItePercDesconto = A86CFEItePercDesconto;
					AV123CFEIteValDesconto = A87CFEIteValDesconto;
					AV124CFEItePercAdicional = A88CFEItePercAdicional;
					AV125CFEIteValAdicional = A89CFEIteValAdicional;
					AV126CFEIteValItem = A90CFEIteValItem;
					AV182CFEIteIMESI = A876CFEIteIMESI;
					// S166 and the other write routines call only S121 when an insert conflicts,
					// and S121 leaves returnInSub false. A conflict on one row is logged and the
					// copy continues with the next row.
					S166 ();
					if ( returnInSub )
					{
						pr_default.close(4);
						return;
					}
					/* Using cursor P00647 */
					pr_default.execute(5, new Object[] {AV11EmpCodigo, AV98Importar_CFETipo, AV99Importar_CFESerie, AV100Importar_CFENumero, A78CFEIteSeq});
					// Cursor 5 lists the codes of the current source item. A78CFEIteSeq was set by
					// S166 from AV102CFEIteSeq, which holds the source item's own sequence, so
					// this filter selects that item's codes. Copied items also keep their original
					// sequence numbers.
					while ( (pr_default.getStatus(5) != 101) )
					{
						A91CFEIteCodSeq = P00647_A91CFEIteCodSeq[0];
						A92CFEIteCodTpoCodigo = P00647_A92CFEIteCodTpoCodigo[0];
						A93CFEIteCodCodigo = P00647_A93CFEIteCodCodigo[0];
						AV110CFEIteCodSeq = A91CFEIteCodSeq;
						AV129CFEIteCodTpoCodigo = A92CFEIteCodTpoCodigo;
						AV130CFEIteCodCodigo = A93CFEIteCodCodigo;
						// S177 writes the code under the edited receipt, using the same item
						// sequence the source item had.
						S177 ();
						if ( returnInSub )
						{
							pr_default.close(5);
							return;
						}
						pr_default.readNext(5);
					}
					pr_default.close(5);
					/* Using cursor P00648 */
					pr_default.execute(6, new Object[] {AV11EmpCodigo, AV98Importar_CFETipo, AV99Importar_CFESerie, AV100Importar_CFENumero, A78CFEIteSeq});
					// Cursor 6 lists the sub-discounts of the current source item. S188 inserts
					// each one under the same item sequence in the edited receipt.
					while ( (pr_default.getStatus(6) != 101) )
					{
						A94CFEIteSubDescSeq = P00648_A94CFEIteSubDescSeq[0];
						A95CFEIteSubDescTipo = P00648_A95CFEIteSubDescTipo[0];
						A96CFEIteSubDescValor = P00648_A96CFEIteSubDescValor[0];
						AV109CFEIteSubDescSeq = A94CFEIteSubDescSeq;
						AV131CFEIteSubDescTipo = A95CFEIteSubDescTipo;
						AV132CFEIteSubDescValor = A96CFEIteSubDescValor;
						S188 ();
						if ( returnInSub )
						{
							pr_default.close(6);
							return;
						}
						pr_default.readNext(6);
					}
					pr_default.close(6);
					/* Using cursor P00649 */
					pr_default.execute(7, new Object[] {AV11EmpCodigo, AV98Importar_CFETipo, AV99Importar_CFESerie, AV100Importar_CFENumero, A78CFEIteSeq});
					// Cursor 7 lists the sub-surcharges of the current source item. S199 inserts
					// each one under the same item sequence in the edited receipt.
					while ( (pr_default.getStatus(7) != 101) )
					{
						A97CFEIteSubAdiSeq = P00649_A97CFEIteSubAdiSeq[0];
						A98CFEIteSubAdiTipo = P00649_A98CFEIteSubAdiTipo[0];
						A99CFEIteSubAdiValor = P00649_A99CFEIteSubAdiValor[0];
						AV108CFEIteSubAdiSeq = A97CFEIteSubAdiSeq;
						AV135CFEIteSubAdiTipo = A98CFEIteSubAdiTipo;
						AV136CFEIteSubAdiValor = A99CFEIteSubAdiValor;
						S199 ();
						if ( returnInSub )
						{
							pr_default.close(7);
							return;
						}
						pr_default.readNext(7);
					}
					pr_default.close(7);
					/* Using cursor P006410 */
					pr_default.execute(8, new Object[] {AV11EmpCodigo, AV98Importar_CFETipo, AV99Importar_CFESerie, AV100Importar_CFENumero, A78CFEIteSeq});
					// Cursor 8 lists the item-level withholdings of the current source item,
					// including their nullable code text and description. S2010 inserts each one.
					while ( (pr_default.getStatus(8) != 101) )
					{
						A100CFEIteRetPercSeq = P006410_A100CFEIteRetPercSeq[0];
						A966CFEIteRetPerc = P006410_A966CFEIteRetPerc[0];
						n966CFEIteRetPerc = P006410_n966CFEIteRetPerc[0];
						A101CFEIteRetPercCodigo = P006410_A101CFEIteRetPercCodigo[0];
						A936CFEIteRetPercDescricao = P006410_A936CFEIteRetPercDescricao[0];
						n936CFEIteRetPercDescricao = P006410_n936CFEIteRetPercDescricao[0];
						A102CFEIteRetPercTaxa = P006410_A102CFEIteRetPercTaxa[0];
						A103CFEIteRetPercValSujRetencao = P006410_A103CFEIteRetPercValSujRetencao[0];
						A104CFEIteRetPercValRetencao = P006410_A104CFEIteRetPercValRetencao[0];
						AV107CFEIteRetPercSeq = A100CFEIteRetPercSeq;
						AV189CFEIteRetPerc = A966CFEIteRetPerc;
						AV141CFEIteRetPercCodigo = A101CFEIteRetPercCodigo;
						AV183CFEIteRetPercDescricao = A936CFEIteRetPercDescricao;
						AV142CFEIteRetPercTaxa = A102CFEIteRetPercTaxa;
						AV143CFEIteRetPercValSujRetencao = A103CFEIteRetPercValSujRetencao;
						AV144CFEIteRetPercValRetencao = A104CFEIteRetPercValRetencao;
						S2010 ();
						if ( returnInSub )
						{
							pr_default.close(8);
							return;
						}
						pr_default.readNext(8);
					}
					pr_default.close(8);
					// All four child cursors for an item are closed before cursor 4 moves on. They
					// are then reopened for the next item, using that item's sequence.
					pr_default.readNext(4);
				}
				pr_default.close(4);
				/* Using cursor P006411 */
				pr_default.execute(9, new Object[] {AV11EmpCodigo, AV98Importar_CFETipo, AV99Importar_CFESerie, AV100Importar_CFENumero});
				// Cursor 9 lists the source's subtotals by the import key. S2111 inserts each one,
				// keeping its sequence, number, description, order and value.
				while ( (pr_default.getStatus(9) != 101) )
				{
					A105CFESubTotSeq = P006411_A105CFESubTotSeq[0];
					A106CFESubTotNumero = P006411_A106CFESubTotNumero[0];
					A107CFESubTotDescricao = P006411_A107CFESubTotDescricao[0];
					A108CFESubTotOrdem = P006411_A108CFESubTotOrdem[0];
					A109CFESubTotValor = P006411_A109CFESubTotValor[0];
					AV106CFESubTotSeq = A105CFESubTotSeq;
					AV176CFESubTotNumero = A106CFESubTotNumero;
					AV175CFESubTotDescricao = A107CFESubTotDescricao;
					AV177CFESubTotOrdem = A108CFESubTotOrdem;
					AV178CFESubTotValor = A109CFESubTotValor;
					S2111 ();
					if ( returnInSub )
					{
						pr_default.close(9);
						return;
					}
					pr_default.readNext(9);
				}
				pr_default.close(9);
				/* Using cursor P006412 */
				pr_default.execute(10, new Object[] {AV11EmpCodigo, AV98Importar_CFETipo, AV99Importar_CFESerie, AV100Importar_CFENumero});
				// Cursor 10 lists the source's receipt-level discounts and surcharges by the
				// import key. S2212 inserts each one with all seven columns unchanged.
				while ( (pr_default.getStatus(10) != 101) )
				{
					A110CFEDescAdiSeq = P006412_A110CFEDescAdiSeq[0];
					A111CFEDescAdiTipMovimento = P006412_A111CFEDescAdiTipMovimento[0];
					A112CFEDescAdiTipo = P006412_A112CFEDescAdiTipo[0];
					A113CFEDescAdiCodigo = P006412_A113CFEDescAdiCodigo[0];
					A114CFEDescAdiDescricao = P006412_A114CFEDescAdiDescricao[0];
					A115CFEDescAdiValor = P006412_A115CFEDescAdiValor[0];
					A116CFEDescAdiIndFaturacao = P006412_A116CFEDescAdiIndFaturacao[0];
					AV104CFEDescAdiSeq = A110CFEDescAdiSeq;
					AV166CFEDescAdiTipMovimento = A111CFEDescAdiTipMovimento;
					AV167CFEDescAdiTipo = A112CFEDescAdiTipo;
					AV165CFEDescAdiCodigo = A113CFEDescAdiCodigo;
					AV168CFEDescAdiDescricao = A114CFEDescAdiDescricao;
					AV169CFEDescAdiValor = A115CFEDescAdiValor;
					AV170CFEDescAdiIndFaturacao = A116CFEDescAdiIndFaturacao;
					S2212 ();
					if ( returnInSub )
					{
						pr_default.close(10);
						return;
					}
					pr_default.readNext(10);
				}
				pr_default.close(10);
				/* Using cursor P006413 */
				pr_default.execute(11, new Object[] {AV11EmpCodigo, AV98Importar_CFETipo, AV99Importar_CFESerie, AV100Importar_CFENumero});
				// Cursor 11 lists the source's payment means by the import key. S2313 inserts each
				// one with its code, description, order and value.
				while ( (pr_default.getStatus(11) != 101) )
				{
					A117CFEMeioPagSeq = P006413_A117CFEMeioPagSeq[0];
					A118CFEMeioPagCodigo = P006413_A118CFEMeioPagCodigo[0];
					A119CFEMeioPagDescricao = P006413_A119CFEMeioPagDescricao[0];
					A120CFEMeioPagOrdem = P006413_A120CFEMeioPagOrdem[0];
					A121CFEMeioPagValor = P006413_A121CFEMeioPagValor[0];
					AV105CFEMeioPagSeq = A117CFEMeioPagSeq;
					AV156CFEMeioPagCodigo = A118CFEMeioPagCodigo;
					AV157CFEMeioPagDescricao = A119CFEMeioPagDescricao;
					AV155CFEMeioPagOrdem = A120CFEMeioPagOrdem;
					AV158CFEMeioPagValor = A121CFEMeioPagValor;
					S2313 ();
					if ( returnInSub )
					{
						pr_default.close(11);
						return;
					}
					pr_default.readNext(11);
				}
				pr_default.close(11);
				// The source header values are staged only after all child rows have been copied.
				// This is needed because the next block reloads the A fields from the edited
				// receipt's own row before it overwrites them.
				AV51CFEPerDesde = A33CFEPerDesde;
				AV52CFEPerHasta = A34CFEPerHasta;
				AV26CFEMntBruto = A35CFEMntBruto;
				AV53CFEFmaPagamento = A36CFEFmaPagamento;
				AV54CFEDtaVencimento = A37CFEDtaVencimento;
				AV55CFETipTranslado = A38CFETipTranslado;
				AV23CFEAdenda = A386CFEAdenda;
				AV30CFECambio = A437CFECambio;
				AV31CFEEfectivo = A435CFEEfectivo;
				AV32CFEPesoTotal = A436CFEPesoTotal;
				AV33CFEAcimaUI = A445CFEAcimaUI;
				AV34CFENumReferencia = A499CFENumReferencia;
				AV184CFEIdCompra = A919CFEIdCompra;
				AV185CFEExpClaVenta = A953CFEExpClaVenta;
				AV186CFEExpModVenta = A954CFEExpModVenta;
				AV187CFEExpViaTransporte = A955CFEExpViaTransporte;
				AV191CFETpoOperacion = A1082CFETpoOperacion;
				AV56CFEEmiRazSocial = A39CFEEmiRazSocial;
				AV57CFEEmiNomComercial = A40CFEEmiNomComercial;
				AV58CFEEmiGiroEmis = A41CFEEmiGiroEmis;
				AV59CFEEmiTelefone = A42CFEEmiTelefone;
				AV60CFEEmiTelefone2 = A243CFEEmiTelefone2;
				AV61CFEEmiEmail = A43CFEEmiEmail;
				AV62CFEEmiNomSucursal = A44CFEEmiNomSucursal;
				AV95CFEEmiDomFiscal = A45CFEEmiDomFiscal;
				AV94CFEEmiCidade = A46CFEEmiCidade;
				AV93CFEEmiDepartamento = A47CFEEmiDepartamento;
				// Several columns are narrowed to short or int when staged, and are written back
				// to the header through the same A fields.
				AV92CFERcpTipDoc = (short)(A48CFERcpTipDoc);
				AV190CFERcpTipDocDsc = A990CFERcpTipDocDsc;
				AV91CFERcpCodPais = A49CFERcpCodPais;
				AV90CFERcpNroDocumento = A50CFERcpNroDocumento;
				AV89CFERcpRazSocial = A51CFERcpRazSocial;
				AV88CFERcpEndereco = A52CFERcpEndereco;
				AV87CFERcpCidade = A53CFERcpCidade;
				AV63CFERcpDepartamento = A54CFERcpDepartamento;
				AV86CFERcpCodPostal = (int)(A55CFERcpCodPostal);
				AV85CFERcpEmail = A56CFERcpEmail;
				AV181CFERcpCodDorraVia = A568CFERcpCodDorraVia;
				AV188CFEEmlArchivos = (short)(A976CFEEmlArchivos);
				AV192CFEMrcTerceiros = A1493CFEMrcTerceiros;
				AV194CFEPrmCodDorraVia = A1494CFEPrmCodDorraVia;
				AV195CFEPrmTipDoc = A1495CFEPrmTipDoc;
				AV196CFEPrmTipDocDsc = A1496CFEPrmTipDocDsc;
				AV193CFEPrmNumDoc = A1497CFEPrmNumDoc;
				AV197CFEPrmRznSoc = A1498CFEPrmRznSoc;
				AV198CFEPrmCodPais = A1499CFEPrmCodPais;
				AV84CFETotTipMoeda = A57CFETotTipMoeda;
				AV83CFETotTipCambio = A58CFETotTipCambio;
				AV82CFETotMntNaoGravado = A59CFETotMntNaoGravado;
				AV64CFETotMntExportacao = A60CFETotMntExportacao;
				AV81CFETotMntImpPercebido = A61CFETotMntImpPercebido;
				AV80CFETotMntIVASuspenso = A62CFETotMntIVASuspenso;
				AV79CFETotMntIVAMinima = A63CFETotMntIVAMinima;
				AV67CFETotMntIVABasica = A64CFETotMntIVABasica;
				AV78CFETotMntIVAOutra = A65CFETotMntIVAOutra;
				AV77CFETotIVATaxMinima = (short)(A66CFETotIVATaxMinima);
				AV76CFETotIVATaxBasica = (short)(A67CFETotIVATaxBasica);
				AV65CFETotIVAMinima = A68CFETotIVAMinima;
				AV68CFETotIVABasica = A69CFETotIVABasica;
				AV75CFETotIVAOutra = A70CFETotIVAOutra;
				AV74CFETotMntTotal = A71CFETotMntTotal;
				AV73CFETotMntTotRetido = A72CFETotMntTotRetido;
				AV72CFETotMntNaoFaturavel = A73CFETotMntNaoFaturavel;
				AV70CFETotMntPagar = A74CFETotMntPagar;
				AV69CFEEmpRuc = A446CFEEmpRuc;
				AV71CFEEmpCodDGISucursal = (short)(A447CFEEmpCodDGISucursal);
				AV66CFEIDEmissor = A452CFEIDEmissor;
				// Only the first header row is used. Breaking out here leaves cursor 2 positioned
				// on that row, so the status test after the loop still sees a row.
				if (true) break;
			}
			// Status 101 means cursor 2 found no header for the source key. Any other status means
			// the copy block above ran.
			bool importarEncontrado = (pr_default.getStatus(2) != 101);
			pr_default.close(2);
			// Without a source header, S141 changes nothing and sets no error code, so the caller
			// gets an empty message. The references already rebuilt by S131 stay in place.
			if ( ! importarEncontrado )
			{
				return;
			}
			// Code 706 mirrors 705 in reverse. Here the description names the source receipt,
			// while pcfe005 records the entry under the key of the receipt being edited.
			AV96ErrorCode = 706;
			GXt_char1 = AV12ErrorDsc;
			new pcfe025(context ).execute(  AV96ErrorCode,  0, out  GXt_char1) ;
			AV12ErrorDsc = GXt_char1;
			AV12ErrorDsc = StringUtil.Format( AV12ErrorDsc, gxdomaintpcomprovante.getDescription(context,AV98Importar_CFETipo), StringUtil.Trim( AV99Importar_CFESerie), StringUtil.Trim( StringUtil.Str( (decimal)(AV100Importar_CFENumero), 7, 0)), "", "", "", "", "", "");
			new pcfe005(context ).execute(  AV11EmpCodigo,  AV16CFETipo,  AV17CFESerie,  AV15CFENumero,  "",  "",  "",  AV203Pgmname,  12,  1,  AV96ErrorCode,  AV12ErrorDsc,  3) ;
			// Records whether cursor 12 found the receipt being edited. It stays 0 when no row
			// matches that key.
			AV217GXLvl417 = 0;
			/* Using cursor P006414 */
			pr_default.execute(12, new Object[] {AV11EmpCodigo, AV16CFETipo, AV17CFESerie, AV15CFENumero});
			// Cursor 12 reads the edited receipt's header by its own key. All columns are loaded
			// so the update can send the full column set back, key included.
			while ( (pr_default.getStatus(12) != 101) )
			{
				A27CFESerie = P006414_A27CFESerie[0];
				A26CFEtipo = P006414_A26CFEtipo[0];
				A28CFENumero = P006414_A28CFENumero[0];
				A1EmpCodigo = P006414_A1EmpCodigo[0];
				A2EmpNomComercial = P006414_A2EmpNomComercial[0];
				A33CFEPerDesde = P006414_A33CFEPerDesde[0];
				A34CFEPerHasta = P006414_A34CFEPerHasta[0];
				A35CFEMntBruto = P006414_A35CFEMntBruto[0];
				A36CFEFmaPagamento = P006414_A36CFEFmaPagamento[0];
				A37CFEDtaVencimento = P006414_A37CFEDtaVencimento[0];
				A38CFETipTranslado = P006414_A38CFETipTranslado[0];
				A386CFEAdenda = P006414_A386CFEAdenda[0];
				A437CFECambio = P006414_A437CFECambio[0];
				A435CFEEfectivo = P006414_A435CFEEfectivo[0];
				A436CFEPesoTotal = P006414_A436CFEPesoTotal[0];
				A445CFEAcimaUI = P006414_A445CFEAcimaUI[0];
				A499CFENumReferencia = P006414_A499CFENumReferencia[0];
				A919CFEIdCompra = P006414_A919CFEIdCompra[0];
				n919CFEIdCompra = P006414_n919CFEIdCompra[0];
				A953CFEExpClaVenta = P006414_A953CFEExpClaVenta[0];
				n953CFEExpClaVenta = P006414_n953CFEExpClaVenta[0];
				A954CFEExpModVenta = P006414_A954CFEExpModVenta[0];
				n954CFEExpModVenta = P006414_n954CFEExpModVenta[0];
				A955CFEExpViaTransporte = P006414_A955CFEExpViaTransporte[0];
				n955CFEExpViaTransporte = P006414_n955CFEExpViaTransporte[0];
				A1082CFETpoOperacion = P006414_A1082CFETpoOperacion[0];
				A39CFEEmiRazSocial = P006414_A39CFEEmiRazSocial[0];
				A40CFEEmiNomComercial = P006414_A40CFEEmiNomComercial[0];
				A41CFEEmiGiroEmis = P006414_A41CFEEmiGiroEmis[0];
				A42CFEEmiTelefone = P006414_A42CFEEmiTelefone[0];
				A243CFEEmiTelefone2 = P006414_A243CFEEmiTelefone2[0];
				A43CFEEmiEmail = P006414_A43CFEEmiEmail[0];
				A44CFEEmiNomSucursal = P006414_A44CFEEmiNomSucursal[0];
				A45CFEEmiDomFiscal = P006414_A45CFEEmiDomFiscal[0];
				A46CFEEmiCidade = P006414_A46CFEEmiCidade[0];
				A47CFEEmiDepartamento = P006414_A47CFEEmiDepartamento[0];
				A48CFERcpTipDoc = P006414_A48CFERcpTipDoc[0];
				n48CFERcpTipDoc = P006414_n48CFERcpTipDoc[0];
				A990CFERcpTipDocDsc = P006414_A990CFERcpTipDocDsc[0];
				n990CFERcpTipDocDsc = P006414_n990CFERcpTipDocDsc[0];
				A49CFERcpCodPais = P006414_A49CFERcpCodPais[0];
				n49CFERcpCodPais = P006414_n49CFERcpCodPais[0];
				A50CFERcpNroDocumento = P006414_A50CFERcpNroDocumento[0];
				n50CFERcpNroDocumento = P006414_n50CFERcpNroDocumento[0];
				A51CFERcpRazSocial = P006414_A51CFERcpRazSocial[0];
				A52CFERcpEndereco = P006414_A52CFERcpEndereco[0];
				A53CFERcpCidade = P006414_A53CFERcpCidade[0];
				A54CFERcpDepartamento = P006414_A54CFERcpDepartamento[0];
				A55CFERcpCodPostal = P006414_A55CFERcpCodPostal[0];
				A56CFERcpEmail = P006414_A56CFERcpEmail[0];
				A568CFERcpCodDorraVia = P006414_A568CFERcpCodDorraVia[0];
				A976CFEEmlArchivos = P006414_A976CFEEmlArchivos[0];
				n976CFEEmlArchivos = P006414_n976CFEEmlArchivos[0];
				A1493CFEMrcTerceiros = P006414_A1493CFEMrcTerceiros[0];
				n1493CFEMrcTerceiros = P006414_n1493CFEMrcTerceiros[0];
				A1494CFEPrmCodDorraVia = P006414_A1494CFEPrmCodDorraVia[0];
				n1494CFEPrmCodDorraVia = P006414_n1494CFEPrmCodDorraVia[0];
				A1495CFEPrmTipDoc = P006414_A1495CFEPrmTipDoc[0];
				n1495CFEPrmTipDoc = P006414_n1495CFEPrmTipDoc[0];
				A1496CFEPrmTipDocDsc = P006414_A1496CFEPrmTipDocDsc[0];
				n1496CFEPrmTipDocDsc = P006414_n1496CFEPrmTipDocDsc[0];
				A1497CFEPrmNumDoc = P006414_A1497CFEPrmNumDoc[0];
				n1497CFEPrmNumDoc = P006414_n1497CFEPrmNumDoc[0];
				A1498CFEPrmRznSoc = P006414_A1498CFEPrmRznSoc[0];
				n1498CFEPrmRznSoc = P006414_n1498CFEPrmRznSoc[0];
				A1499CFEPrmCodPais = P006414_A1499CFEPrmCodPais[0];
				n1499CFEPrmCodPais = P006414_n1499CFEPrmCodPais[0];
				A57CFETotTipMoeda = P006414_A57CFETotTipMoeda[0];
				A58CFETotTipCambio = P006414_A58CFETotTipCambio[0];
				A59CFETotMntNaoGravado = P006414_A59CFETotMntNaoGravado[0];
				A60CFETotMntExportacao = P006414_A60CFETotMntExportacao[0];
				A61CFETotMntImpPercebido = P006414_A61CFETotMntImpPercebido[0];
				A62CFETotMntIVASuspenso = P006414_A62CFETotMntIVASuspenso[0];
				A63CFETotMntIVAMinima = P006414_A63CFETotMntIVAMinima[0];
				A64CFETotMntIVABasica = P006414_A64CFETotMntIVABasica[0];
				A65CFETotMntIVAOutra = P006414_A65CFETotMntIVAOutra[0];
				A66CFETotIVATaxMinima = P006414_A66CFETotIVATaxMinima[0];
				A67CFETotIVATaxBasica = P006414_A67CFETotIVATaxBasica[0];
				A68CFETotIVAMinima = P006414_A68CFETotIVAMinima[0];
				A69CFETotIVABasica = P006414_A69CFETotIVABasica[0];
				A70CFETotIVAOutra = P006414_A70CFETotIVAOutra[0];
				A71CFETotMntTotal = P006414_A71CFETotMntTotal[0];
				A72CFETotMntTotRetido = P006414_A72CFETotMntTotRetido[0];
				A73CFETotMntNaoFaturavel = P006414_A73CFETotMntNaoFaturavel[0];
				A74CFETotMntPagar = P006414_A74CFETotMntPagar[0];
				A446CFEEmpRuc = P006414_A446CFEEmpRuc[0];
				A447CFEEmpCodDGISucursal = P006414_A447CFEEmpCodDGISucursal[0];
				A452CFEIDEmissor = P006414_A452CFEIDEmissor[0];
				A2EmpNomComercial = P006414_A2EmpNomComercial[0];
				AV217GXLvl417 = 1;
				// Logs the update message. It names the edited receipt, whose key and company name
				// were just read from cursor 12.
				AV12ErrorDsc = "Actualizando datos del CFE N° [" + StringUtil.Trim( StringUtil.Str( (decimal)(A28CFENumero), 7, 0)) + "], tipo [" + StringUtil.Trim( StringUtil.Str( (decimal)(A26CFEtipo), 3, 0)) + "], série [" + StringUtil.Trim( A27CFESerie) + "] da empresa [" + StringUtil.Trim( StringUtil.Str( (decimal)(A1EmpCodigo), 10, 0)) + " - " + A2EmpNomComercial + "].";
				S121 ();
				if ( returnInSub )
				{
					pr_default.close(12);
					return;
				}
				// Each non-key column is replaced by the source value staged earlier. The key
				// columns A1, A26, A27 and A28 keep the values read from cursor 12, and the update
				// uses them to select the row.
				A33CFEPerDesde = AV51CFEPerDesde;
				A34CFEPerHasta = AV52CFEPerHasta;
				A35CFEMntBruto = AV26CFEMntBruto;
				A36CFEFmaPagamento = AV53CFEFmaPagamento;
				A37CFEDtaVencimento = AV54CFEDtaVencimento;
				A38CFETipTranslado = AV55CFETipTranslado;
				A386CFEAdenda = AV23CFEAdenda;
				A437CFECambio = AV30CFECambio;
				A435CFEEfectivo = AV31CFEEfectivo;
				A436CFEPesoTotal = AV32CFEPesoTotal;
				A445CFEAcimaUI = AV33CFEAcimaUI;
				A499CFENumReferencia = AV34CFENumReferencia;
				A919CFEIdCompra = AV184CFEIdCompra;
				// Clearing each null flag makes the update store the copied value as non-null,
				// whatever the null state of the edited row was before.
				n919CFEIdCompra = false;
				A953CFEExpClaVenta = AV185CFEExpClaVenta;
				n953CFEExpClaVenta = false;
				A954CFEExpModVenta = AV186CFEExpModVenta;
				n954CFEExpModVenta = false;
				A955CFEExpViaTransporte = AV187CFEExpViaTransporte;
				n955CFEExpViaTransporte = false;
				A1082CFETpoOperacion = AV191CFETpoOperacion;
				A39CFEEmiRazSocial = AV56CFEEmiRazSocial;
				A40CFEEmiNomComercial = AV57CFEEmiNomComercial;
				A41CFEEmiGiroEmis = AV58CFEEmiGiroEmis;
				A42CFEEmiTelefone = AV59CFEEmiTelefone;
				A243CFEEmiTelefone2 = AV60CFEEmiTelefone2;
				A43CFEEmiEmail = AV61CFEEmiEmail;
				A44CFEEmiNomSucursal = AV62CFEEmiNomSucursal;
				A45CFEEmiDomFiscal = AV95CFEEmiDomFiscal;
				A46CFEEmiCidade = AV94CFEEmiCidade;
				A47CFEEmiDepartamento = AV93CFEEmiDepartamento;
				A48CFERcpTipDoc = AV92CFERcpTipDoc;
				n48CFERcpTipDoc = false;
				A990CFERcpTipDocDsc = AV190CFERcpTipDocDsc;
				n990CFERcpTipDocDsc = false;
				A49CFERcpCodPais = AV91CFERcpCodPais;
				n49CFERcpCodPais = false;
				A50CFERcpNroDocumento = AV90CFERcpNroDocumento;
				n50CFERcpNroDocumento = false;
				A51CFERcpRazSocial = AV89CFERcpRazSocial;
				A52CFERcpEndereco = AV88CFERcpEndereco;
				A53CFERcpCidade = AV87CFERcpCidade;
				A54CFERcpDepartamento = AV63CFERcpDepartamento;
				A55CFERcpCodPostal = AV86CFERcpCodPostal;
				A56CFERcpEmail = AV85CFERcpEmail;
				// An imported CodDorraVia of 0 keeps the current receipt's existing value instead
				// of overwriting it.
				if ( ! (0==AV181CFERcpCodDorraVia) )
				{
					A568CFERcpCodDorraVia = AV181CFERcpCodDorraVia;
				}
				A976CFEEmlArchivos = AV188CFEEmlArchivos;
				n976CFEEmlArchivos = false;
				A1493CFEMrcTerceiros = AV192CFEMrcTerceiros;
				n1493CFEMrcTerceiros = false;
				A1494CFEPrmCodDorraVia = AV194CFEPrmCodDorraVia;
				n1494CFEPrmCodDorraVia = false;
				A1495CFEPrmTipDoc = AV195CFEPrmTipDoc;
				n1495CFEPrmTipDoc = false;
				A1496CFEPrmTipDocDsc = AV196CFEPrmTipDocDsc;
				n1496CFEPrmTipDocDsc = false;
				A1497CFEPrmNumDoc = AV193CFEPrmNumDoc;
				n1497CFEPrmNumDoc = false;
				A1498CFEPrmRznSoc = AV197CFEPrmRznSoc;
				n1498CFEPrmRznSoc = false;
				A1499CFEPrmCodPais = AV198CFEPrmCodPais;
				n1499CFEPrmCodPais = false;
				A57CFETotTipMoeda = AV84CFETotTipMoeda;
				A58CFETotTipCambio = AV83CFETotTipCambio;
				A59CFETotMntNaoGravado = AV82CFETotMntNaoGravado;
				A60CFETotMntExportacao = AV64CFETotMntExportacao;
				A61CFETotMntImpPercebido = AV81CFETotMntImpPercebido;
				A62CFETotMntIVASuspenso = AV80CFETotMntIVASuspenso;
				A63CFETotMntIVAMinima = AV79CFETotMntIVAMinima;
				A64CFETotMntIVABasica = AV67CFETotMntIVABasica;
				A65CFETotMntIVAOutra = AV78CFETotMntIVAOutra;
				A66CFETotIVATaxMinima = AV77CFETotIVATaxMinima;
				A67CFETotIVATaxBasica = AV76CFETotIVATaxBasica;
				A68CFETotIVAMinima = AV65CFETotIVAMinima;
				A69CFETotIVABasica = AV68CFETotIVABasica;
				A70CFETotIVAOutra = AV75CFETotIVAOutra;
				A71CFETotMntTotal = AV74CFETotMntTotal;
				A72CFETotMntTotRetido = AV73CFETotMntTotRetido;
				A73CFETotMntNaoFaturavel = AV72CFETotMntNaoFaturavel;
				A74CFETotMntPagar = AV70CFETotMntPagar;
				A446CFEEmpRuc = AV69CFEEmpRuc;
				A447CFEEmpCodDGISucursal = AV71CFEEmpCodDGISucursal;
				A452CFEIDEmissor = AV66CFEIDEmissor;
				/* Using cursor P006415 */
				pr_default.execute(13, new Object[] {A33CFEPerDesde, A34CFEPerHasta, A35CFEMntBruto, A36CFEFmaPagamento, A37CFEDtaVencimento, A38CFETipTranslado, A386CFEAdenda, A437CFECambio, A435CFEEfectivo, A436CFEPesoTotal, A445CFEAcimaUI, A499CFENumReferencia, n919CFEIdCompra, A919CFEIdCompra, n953CFEExpClaVenta, A953CFEExpClaVenta, n954CFEExpModVenta, A954CFEExpModVenta, n955CFEExpViaTransporte, A955CFEExpViaTransporte, A1082CFETpoOperacion, A39CFEEmiRazSocial, A40CFEEmiNomComercial, A41CFEEmiGiroEmis, A42CFEEmiTelefone, A243CFEEmiTelefone2, A43CFEEmiEmail, A44CFEEmiNomSucursal, A45CFEEmiDomFiscal, A46CFEEmiCidade, A47CFEEmiDepartamento, n48CFERcpTipDoc, A48CFERcpTipDoc, n990CFERcpTipDocDsc, A990CFERcpTipDocDsc, n49CFERcpCodPais, A49CFERcpCodPais, n50CFERcpNroDocumento, A50CFERcpNroDocumento, A51CFERcpRazSocial, A52CFERcpEndereco, A53CFERcpCidade, A54CFERcpDepartamento, A55CFERcpCodPostal, A56CFERcpEmail, A568CFERcpCodDorraVia, n976CFEEmlArchivos, A976CFEEmlArchivos, n1493CFEMrcTerceiros, A1493CFEMrcTerceiros, n1494CFEPrmCodDorraVia, A1494CFEPrmCodDorraVia, n1495CFEPrmTipDoc, A1495CFEPrmTipDoc, n1496CFEPrmTipDocDsc, A1496CFEPrmTipDocDsc, n1497CFEPrmNumDoc, A1497CFEPrmNumDoc, n1498CFEPrmRznSoc, A1498CFEPrmRznSoc, n1499CFEPrmCodPais, A1499CFEPrmCodPais, A57CFETotTipMoeda, A58CFETotTipCambio, A59CFETotMntNaoGravado, A60CFETotMntExportacao, A61CFETotMntImpPercebido, A62CFETotMntIVASuspenso, A63CFETotMntIVAMinima, A64CFETotMntIVABasica, A65CFETotMntIVAOutra, A66CFETotIVATaxMinima, A67CFETotIVATaxBasica, A68CFETotIVAMinima, A69CFETotIVABasica, A70CFETotIVAOutra, A71CFETotMntTotal, A72CFETotMntTotRetido, A73CFETotMntNaoFaturavel, A74CFETotMntPagar, A446CFEEmpRuc, A447CFEEmpCodDGISucursal, A452CFEIDEmissor, A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
				// Cursor 13 receives every header column followed by the four key columns last.
				// Closing it right after execute completes the update, and TCFE001 is then marked
				// as changed for the smart cache.
				pr_default.close(13);
				pr_default.SmartCacheProvider.SetUpdated("TCFE001");
				// At most one header row is updated, because the loop ends after its first pass.
				if (true) break;
			}
			pr_default.close(12);
			// When the edited receipt is not found, 704 is reported through S111. The child rows
			// have already been inserted under its key by that point. S111 sets returnInSub, so
			// ExecutePrivate runs cleanup and returns.
			if ( AV217GXLvl417 == 0 )
			{
				AV96ErrorCode = 704;
				S111 ();
				if (returnInSub) return;
			}
		}

		/// <summary>
		/// Inserts one withholding or perception row from the staged AV values. The row goes under
		/// the key of the receipt being edited, not the source key.
		/// </summary>
		protected void S155( )
		{
			/* 'GRAVARRETENCOESPERCEPCOES' Routine */
			returnInSub = false;
			// The key fields are reset to the edited receipt's values. The sequence, code and
			// value keep the source's, so the source row numbering is reproduced.
			A1EmpCodigo = AV11EmpCodigo;
			A28CFENumero = AV15CFENumero;
			A26CFEtipo = AV16CFETipo;
			A27CFESerie = AV17CFESerie;
			A75RetPercSeq = AV101RetPercSeq;
			A76RetPercCodigo = AV112RetPercCodigo;
			A77RetPercVal = AV114RetPercVal;
			/* Using cursor P006416 */
			pr_default.execute(14, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A75RetPercSeq, A76RetPercCodigo, A77RetPercVal});
			pr_default.close(14);
			pr_default.SmartCacheProvider.SetUpdated("TCFE001RetPerc");
			// A status of 1 from the insert is reported as a conflict in TCFE001RetPerc. It is
			// only logged through S121, and the next source row is still processed.
			if ( (pr_default.getStatus(14) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				AV12ErrorDsc = "Conflicto con registro existente en la tabla de CFE retenciones [TCFE001RetPerc].";
				S121 ();
				if (returnInSub) return;
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
		}

		/// <summary>
		/// Inserts one item from the staged AV values under the edited receipt's key, keeping the
		/// source item's sequence. The unit value and IMESI are written as non-null.
		/// </summary>
		protected void S166( )
		{
			/* 'GRAVARITENS' Routine */
			returnInSub = false;
			A1EmpCodigo = AV11EmpCodigo;
			A28CFENumero = AV15CFENumero;
			A26CFEtipo = AV16CFETipo;
			A27CFESerie = AV17CFESerie;
			A78CFEIteSeq = AV102CFEIteSeq;
			A79CFEIteIndFaturacao = AV115CFEIteIndFaturacao;
			A80CFEIteAgeResponsavel = AV116CFEIteAgeResponsavel;
			A81CFEIteNome = AV117CFEIteNome;
			A82CFEIteDescricao = AV118CFEIteDescricao;
			A83CFEIteQuantidade = AV119CFEIteQuantidade;
			A84CFEIteUniMedida = AV120CFEIteUniMedida;
			A85CFEIteValUnitario = AV121CFEIteValUnitario;
			n85CFEIteValUnitario = false;
			A86CFEItePercDesconto = AV122CFEItePercDesconto;
			A87CFEIteValDesconto = AV123CFEIteValDesconto;
			A88CFEItePercAdicional = AV124CFEItePercAdicional;
			A89CFEIteValAdicional = AV125CFEIteValAdicional;
			A90CFEIteValItem = AV126CFEIteValItem;
			A876CFEIteIMESI = AV182CFEIteIMESI;
			n876CFEIteIMESI = false;
			// The item's emission date comes from pnuc140 instead of the source item. Every copied
			// item therefore gets the date that pnuc140 returns at the moment of copying.
			new pnuc140(context ).execute( out  A1928CFEIteDatEmiss) ;
			/* Using cursor P006417 */
			pr_default.execute(15, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A78CFEIteSeq, A79CFEIteIndFaturacao, A80CFEIteAgeResponsavel, A81CFEIteNome, A82CFEIteDescricao, A83CFEIteQuantidade, A84CFEIteUniMedida, n85CFEIteValUnitario, A85CFEIteValUnitario, A86CFEItePercDesconto, A87CFEIteValDesconto, A88CFEItePercAdicional, A89CFEIteValAdicional, A90CFEIteValItem, n876CFEIteIMESI, A876CFEIteIMESI, A1928CFEIteDatEmiss});
			pr_default.close(15);
			pr_default.SmartCacheProvider.SetUpdated("TCFE001Itens");
			// A status of 1 means an item with the same sequence already exists under the edited
			// receipt. It is logged, and the copy carries on with that item's child rows.
			if ( (pr_default.getStatus(15) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				AV12ErrorDsc = "Conflicto con registro ya existente en la tabla de CFE ítems  [TCFE001Itens]";
				S121 ();
				if (returnInSub) return;
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
		}

		/// <summary>
		/// Inserts one item code. The key combines the edited receipt, the item sequence from
		/// AV102CFEIteSeq and the code sequence from the source.
		/// </summary>
		protected void S177( )
		{
			/* 'GRAVARCODIGOS' Routine */
			returnInSub = false;
			A1EmpCodigo = AV11EmpCodigo;
			A28CFENumero = AV15CFENumero;
			A26CFEtipo = AV16CFETipo;
			A27CFESerie = AV17CFESerie;
			A78CFEIteSeq = AV102CFEIteSeq;
			A91CFEIteCodSeq = AV110CFEIteCodSeq;
			A92CFEIteCodTpoCodigo = AV129CFEIteCodTpoCodigo;
			A93CFEIteCodCodigo = AV130CFEIteCodCodigo;
			/* Using cursor P006418 */
			pr_default.execute(16, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A78CFEIteSeq, A91CFEIteCodSeq, A92CFEIteCodTpoCodigo, A93CFEIteCodCodigo});
			pr_default.close(16);
			pr_default.SmartCacheProvider.SetUpdated("TCFE001ItensCodi");
			// A conflict on the code table is logged with the message text naming TCFE001Codi,
			// while the smart cache entry marked changed is TCFE001ItensCodi.
			if ( (pr_default.getStatus(16) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				AV12ErrorDsc = "Conflicto con registro ya existente en la tabla [TCFE001Codi].";
				S121 ();
				if (returnInSub) return;
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
		}

		/// <summary>
		/// Inserts one item sub-discount. The key is the edited receipt plus the item sequence and
		/// sub-discount sequence taken from the source, and the type and value are copied as they
		/// are.
		/// </summary>
		protected void S188( )
		{
			/* 'GRAVARSUBDESCONTOS' Routine */
			returnInSub = false;
			A1EmpCodigo = AV11EmpCodigo;
			A28CFENumero = AV15CFENumero;
			A26CFEtipo = AV16CFETipo;
			A27CFESerie = AV17CFESerie;
			A78CFEIteSeq = AV102CFEIteSeq;
			A94CFEIteSubDescSeq = AV109CFEIteSubDescSeq;
			A95CFEIteSubDescTipo = AV131CFEIteSubDescTipo;
			A96CFEIteSubDescValor = AV132CFEIteSubDescValor;
			/* Using cursor P006419 */
			pr_default.execute(17, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A78CFEIteSeq, A94CFEIteSubDescSeq, A95CFEIteSubDescTipo, A96CFEIteSubDescValor});
			pr_default.close(17);
			pr_default.SmartCacheProvider.SetUpdated("TCFE001ItensSubDesc");
			if ( (pr_default.getStatus(17) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				AV12ErrorDsc = "Conflicto con registro ya existente en la tabla de [TCFE001SubDesc].";
				S121 ();
				if (returnInSub) return;
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
		}

		/// <summary>
		/// Inserts one item sub-surcharge, with the same key layout as S188 but against the
		/// sub-surcharge table and its own sequence.
		/// </summary>
		protected void S199( )
		{
			/* 'GRAVARSUBACRESCIMOS' Routine */
			returnInSub = false;
			A1EmpCodigo = AV11EmpCodigo;
			A28CFENumero = AV15CFENumero;
			A26CFEtipo = AV16CFETipo;
			A27CFESerie = AV17CFESerie;
			A78CFEIteSeq = AV102CFEIteSeq;
			A97CFEIteSubAdiSeq = AV108CFEIteSubAdiSeq;
			A98CFEIteSubAdiTipo = AV135CFEIteSubAdiTipo;
			A99CFEIteSubAdiValor = AV136CFEIteSubAdiValor;
			/* Using cursor P006420 */
			pr_default.execute(18, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A78CFEIteSeq, A97CFEIteSubAdiSeq, A98CFEIteSubAdiTipo, A99CFEIteSubAdiValor});
			pr_default.close(18);
			pr_default.SmartCacheProvider.SetUpdated("TCFE001ItensSubAdic");
			if ( (pr_default.getStatus(18) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				AV12ErrorDsc = "Conflicto con registro ya existente en la tabla de  [TCFE001SubAdic]";
				S121 ();
				if (returnInSub) return;
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
		}

		/// <summary>
		/// Inserts one item-level withholding. The nullable percentage text and description are
		/// written as non-null, and the rate, subject amount and withheld amount are copied
		/// unchanged.
		/// </summary>
		protected void S2010( )
		{
			/* 'GRAVARISENTOS' Routine */
			returnInSub = false;
			A1EmpCodigo = AV11EmpCodigo;
			A28CFENumero = AV15CFENumero;
			A26CFEtipo = AV16CFETipo;
			A27CFESerie = AV17CFESerie;
			A78CFEIteSeq = AV102CFEIteSeq;
			A100CFEIteRetPercSeq = AV107CFEIteRetPercSeq;
			A966CFEIteRetPerc = AV189CFEIteRetPerc;
			n966CFEIteRetPerc = false;
			A101CFEIteRetPercCodigo = AV141CFEIteRetPercCodigo;
			A936CFEIteRetPercDescricao = AV183CFEIteRetPercDescricao;
			n936CFEIteRetPercDescricao = false;
			A102CFEIteRetPercTaxa = AV142CFEIteRetPercTaxa;
			A103CFEIteRetPercValSujRetencao = AV143CFEIteRetPercValSujRetencao;
			A104CFEIteRetPercValRetencao = AV144CFEIteRetPercValRetencao;
			/* Using cursor P006421 */
			pr_default.execute(19, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A78CFEIteSeq, A100CFEIteRetPercSeq, A101CFEIteRetPercCodigo, n936CFEIteRetPercDescricao, A936CFEIteRetPercDescricao, A102CFEIteRetPercTaxa, A103CFEIteRetPercValSujRetencao, A104CFEIteRetPercValRetencao, n966CFEIteRetPerc, A966CFEIteRetPerc});
			pr_default.close(19);
			pr_default.SmartCacheProvider.SetUpdated("TCFE001ItensItensRetPerc");
			if ( (pr_default.getStatus(19) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				AV12ErrorDsc = "Conflicto con registro ya existente en la tabla de  [TCFE001ItensRetPerc].";
				S121 ();
				if (returnInSub) return;
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
		}

		/// <summary>
		/// Inserts one subtotal under the edited receipt. It keeps the source's sequence, number,
		/// description, order and value, so the subtotal ordering is preserved.
		/// </summary>
		protected void S2111( )
		{
			/* 'GRAVARSUBTOTAIS' Routine */
			returnInSub = false;
			A1EmpCodigo = AV11EmpCodigo;
			A28CFENumero = AV15CFENumero;
			A26CFEtipo = AV16CFETipo;
			A27CFESerie = AV17CFESerie;
			A105CFESubTotSeq = AV106CFESubTotSeq;
			A106CFESubTotNumero = AV176CFESubTotNumero;
			A107CFESubTotDescricao = AV175CFESubTotDescricao;
			A108CFESubTotOrdem = AV177CFESubTotOrdem;
			A109CFESubTotValor = AV178CFESubTotValor;
			/* Using cursor P006422 */
			pr_default.execute(20, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A105CFESubTotSeq, A106CFESubTotNumero, A107CFESubTotDescricao, A108CFESubTotOrdem, A109CFESubTotValor});
			pr_default.close(20);
			pr_default.SmartCacheProvider.SetUpdated("TCFE001SubTot");
			if ( (pr_default.getStatus(20) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				AV12ErrorDsc = "Conflicto con registro ya existente en la tabla de  [TCFE001SubTot]";
				S121 ();
				if (returnInSub) return;
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
		}

		/// <summary>
		/// Inserts one receipt-level discount or surcharge under the edited receipt. The movement
		/// type, kind, code, description, value and billing indicator are copied unchanged.
		/// </summary>
		protected void S2212( )
		{
			/* 'GRAVARDESCONTOSRECARGOS' Routine */
			returnInSub = false;
			A1EmpCodigo = AV11EmpCodigo;
			A28CFENumero = AV15CFENumero;
			A26CFEtipo = AV16CFETipo;
			A27CFESerie = AV17CFESerie;
			A110CFEDescAdiSeq = AV104CFEDescAdiSeq;
			A111CFEDescAdiTipMovimento = AV166CFEDescAdiTipMovimento;
			A112CFEDescAdiTipo = AV167CFEDescAdiTipo;
			A113CFEDescAdiCodigo = AV165CFEDescAdiCodigo;
			A114CFEDescAdiDescricao = AV168CFEDescAdiDescricao;
			A115CFEDescAdiValor = AV169CFEDescAdiValor;
			A116CFEDescAdiIndFaturacao = AV170CFEDescAdiIndFaturacao;
			/* Using cursor P006423 */
			pr_default.execute(21, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A110CFEDescAdiSeq, A111CFEDescAdiTipMovimento, A112CFEDescAdiTipo, A113CFEDescAdiCodigo, A114CFEDescAdiDescricao, A115CFEDescAdiValor, A116CFEDescAdiIndFaturacao});
			pr_default.close(21);
			pr_default.SmartCacheProvider.SetUpdated("TCFE001DescAdi");
			if ( (pr_default.getStatus(21) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				AV12ErrorDsc = "Conflicto con registro ya existente en la tabla de [TCFE001DescAdi].";
				S121 ();
				if (returnInSub) return;
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
		}

		/// <summary>
		/// Inserts one payment means under the edited receipt. It keeps the source's sequence and
		/// order, so the payment listing comes out the same as in the source.
		/// </summary>
		protected void S2313( )
		{
			/* 'GRAVARMEIOSPAGAMENTO' Routine */
			returnInSub = false;
			A1EmpCodigo = AV11EmpCodigo;
			A28CFENumero = AV15CFENumero;
			A26CFEtipo = AV16CFETipo;
			A27CFESerie = AV17CFESerie;
			A117CFEMeioPagSeq = AV105CFEMeioPagSeq;
			A118CFEMeioPagCodigo = AV156CFEMeioPagCodigo;
			A119CFEMeioPagDescricao = AV157CFEMeioPagDescricao;
			A120CFEMeioPagOrdem = AV155CFEMeioPagOrdem;
			A121CFEMeioPagValor = AV158CFEMeioPagValor;
			/* Using cursor P006424 */
			pr_default.execute(22, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A117CFEMeioPagSeq, A118CFEMeioPagCodigo, A119CFEMeioPagDescricao, A120CFEMeioPagOrdem, A121CFEMeioPagValor});
			pr_default.close(22);
			pr_default.SmartCacheProvider.SetUpdated("TCFE001MeioPag");
			if ( (pr_default.getStatus(22) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				AV12ErrorDsc = "Conflicto con registro ya existente en la tabla de [TCFE001MeioPag].";
				S121 ();
				if (returnInSub) return;
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
		}

		/// <summary>
		/// Commits pr_default under the program name and then closes the cursors. The connections
		/// are closed only when this instance built its own context (IsMain), and ExitApp runs
		/// last.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "pdig006",pr_default);
			CloseCursors();
			if (IsMain) context.CloseConnections();
			ExitApp();
		}

		/// <summary>
		/// Resets every field to its empty value and creates the request object, the current-item
		/// holder and pr_default. The single-element arrays are the row buffers that each reading
		/// cursor fills, and the loops read them at index 0.
		/// </summary>
		public override void initialize( )
		{
			AV9Retorno = "";
			AV17CFESerie = "";
			AV201CFEDatEmiss = DateTime.MinValue;
			AV14CFEItem = new SdtSDTDIG002Saida_CFEsItem(context);
			AV12ErrorDsc = "";
			AV203Pgmname = "";
			AV13HTTPRequest = new GxHttpRequest( context);
			A27CFESerie = "";
			A125CFERefSerie = "";
			A128CFERefData = DateTime.MinValue;
			A127CFERefMotivo = "";
			Gx_emsg = "";
			AV99Importar_CFESerie = "";
			P00644_A28CFENumero = new int[1] ;
			P00644_A27CFESerie = new string[] {""} ;
			P00644_A26CFEtipo = new short[1] ;
			P00644_A1EmpCodigo = new long[1] ;
			P00644_A2EmpNomComercial = new string[] {""} ;
			P00644_A33CFEPerDesde = new DateTime[] {DateTime.MinValue} ;
			P00644_A34CFEPerHasta = new DateTime[] {DateTime.MinValue} ;
			P00644_A35CFEMntBruto = new short[1] ;
			P00644_A36CFEFmaPagamento = new short[1] ;
			P00644_A37CFEDtaVencimento = new DateTime[] {DateTime.MinValue} ;
			P00644_A38CFETipTranslado = new short[1] ;
			P00644_A386CFEAdenda = new string[] {""} ;
			P00644_A437CFECambio = new decimal[1] ;
			P00644_A435CFEEfectivo = new decimal[1] ;
			P00644_A436CFEPesoTotal = new decimal[1] ;
			P00644_A445CFEAcimaUI = new string[] {""} ;
			P00644_A499CFENumReferencia = new long[1] ;
			P00644_A919CFEIdCompra = new string[] {""} ;
			P00644_n919CFEIdCompra = new bool[] {false} ;
			P00644_A953CFEExpClaVenta = new string[] {""} ;
			P00644_n953CFEExpClaVenta = new bool[] {false} ;
			P00644_A954CFEExpModVenta = new short[1] ;
			P00644_n954CFEExpModVenta = new bool[] {false} ;
			P00644_A955CFEExpViaTransporte = new short[1] ;
			P00644_n955CFEExpViaTransporte = new bool[] {false} ;
			P00644_A1082CFETpoOperacion = new short[1] ;
			P00644_A39CFEEmiRazSocial = new string[] {""} ;
			P00644_A40CFEEmiNomComercial = new string[] {""} ;
			P00644_A41CFEEmiGiroEmis = new string[] {""} ;
			P00644_A42CFEEmiTelefone = new string[] {""} ;
			P00644_A243CFEEmiTelefone2 = new string[] {""} ;
			P00644_A43CFEEmiEmail = new string[] {""} ;
			P00644_A44CFEEmiNomSucursal = new string[] {""} ;
			P00644_A45CFEEmiDomFiscal = new string[] {""} ;
			P00644_A46CFEEmiCidade = new string[] {""} ;
			P00644_A47CFEEmiDepartamento = new string[] {""} ;
			P00644_A48CFERcpTipDoc = new short[1] ;
			P00644_n48CFERcpTipDoc = new bool[] {false} ;
			P00644_A990CFERcpTipDocDsc = new string[] {""} ;
			P00644_n990CFERcpTipDocDsc = new bool[] {false} ;
			P00644_A49CFERcpCodPais = new string[] {""} ;
			P00644_n49CFERcpCodPais = new bool[] {false} ;
			P00644_A50CFERcpNroDocumento = new string[] {""} ;
			P00644_n50CFERcpNroDocumento = new bool[] {false} ;
			P00644_A51CFERcpRazSocial = new string[] {""} ;
			P00644_A52CFERcpEndereco = new string[] {""} ;
			P00644_A53CFERcpCidade = new string[] {""} ;
			P00644_A54CFERcpDepartamento = new string[] {""} ;
			P00644_A55CFERcpCodPostal = new int[1] ;
			P00644_A56CFERcpEmail = new string[] {""} ;
			P00644_A568CFERcpCodDorraVia = new long[1] ;
			P00644_A976CFEEmlArchivos = new short[1] ;
			P00644_n976CFEEmlArchivos = new bool[] {false} ;
			P00644_A1493CFEMrcTerceiros = new bool[] {false} ;
			P00644_n1493CFEMrcTerceiros = new bool[] {false} ;
			P00644_A1494CFEPrmCodDorraVia = new long[1] ;
			P00644_n1494CFEPrmCodDorraVia = new bool[] {false} ;
			P00644_A1495CFEPrmTipDoc = new short[1] ;
			P00644_n1495CFEPrmTipDoc = new bool[] {false} ;
			P00644_A1496CFEPrmTipDocDsc = new string[] {""} ;
			P00644_n1496CFEPrmTipDocDsc = new bool[] {false} ;
			P00644_A1497CFEPrmNumDoc = new string[] {""} ;
			P00644_n1497CFEPrmNumDoc = new bool[] {false} ;
			P00644_A1498CFEPrmRznSoc = new string[] {""} ;
			P00644_n1498CFEPrmRznSoc = new bool[] {false} ;
			P00644_A1499CFEPrmCodPais = new string[] {""} ;
			P00644_n1499CFEPrmCodPais = new bool[] {false} ;
			P00644_A57CFETotTipMoeda = new string[] {""} ;
			P00644_A58CFETotTipCambio = new decimal[1] ;
			P00644_A59CFETotMntNaoGravado = new decimal[1] ;
			P00644_A60CFETotMntExportacao = new decimal[1] ;
			P00644_A61CFETotMntImpPercebido = new decimal[1] ;
			P00644_A62CFETotMntIVASuspenso = new decimal[1] ;
			P00644_A63CFETotMntIVAMinima = new decimal[1] ;
			P00644_A64CFETotMntIVABasica = new decimal[1] ;
			P00644_A65CFETotMntIVAOutra = new decimal[1] ;
			P00644_A66CFETotIVATaxMinima = new short[1] ;
			P00644_A67CFETotIVATaxBasica = new short[1] ;
			P00644_A68CFETotIVAMinima = new decimal[1] ;
			P00644_A69CFETotIVABasica = new decimal[1] ;
			P00644_A70CFETotIVAOutra = new decimal[1] ;
			P00644_A71CFETotMntTotal = new decimal[1] ;
			P00644_A72CFETotMntTotRetido = new decimal[1] ;
			P00644_A73CFETotMntNaoFaturavel = new decimal[1] ;
			P00644_A74CFETotMntPagar = new decimal[1] ;
			P00644_A446CFEEmpRuc = new string[] {""} ;
			P00644_A447CFEEmpCodDGISucursal = new short[1] ;
			P00644_A452CFEIDEmissor = new long[1] ;
			A2EmpNomComercial = "";
			A33CFEPerDesde = DateTime.MinValue;
			A34CFEPerHasta = DateTime.MinValue;
			A37CFEDtaVencimento = DateTime.MinValue;
			A386CFEAdenda = "";
			A445CFEAcimaUI = "";
			A919CFEIdCompra = "";
			A953CFEExpClaVenta = "";
			A39CFEEmiRazSocial = "";
			A40CFEEmiNomComercial = "";
			A41CFEEmiGiroEmis = "";
			A42CFEEmiTelefone = "";
			A243CFEEmiTelefone2 = "";
			A43CFEEmiEmail = "";
			A44CFEEmiNomSucursal = "";
			A45CFEEmiDomFiscal = "";
			A46CFEEmiCidade = "";
			A47CFEEmiDepartamento = "";
			A990CFERcpTipDocDsc = "";
			A49CFERcpCodPais = "";
			A50CFERcpNroDocumento = "";
			A51CFERcpRazSocial = "";
			A52CFERcpEndereco = "";
			A53CFERcpCidade = "";
			A54CFERcpDepartamento = "";
			A56CFERcpEmail = "";
			A1496CFEPrmTipDocDsc = "";
			A1497CFEPrmNumDoc = "";
			A1498CFEPrmRznSoc = "";
			A1499CFEPrmCodPais = "";
			A57CFETotTipMoeda = "";
			A446CFEEmpRuc = "";
			// Both of these start at 1 rather than 0. S141 replaces them from the source header
			// before they are written.
			AV188CFEEmlArchivos = 1;
			AV191CFETpoOperacion = 1;
			P00645_A1EmpCodigo = new long[1] ;
			P00645_A26CFEtipo = new short[1] ;
			P00645_A27CFESerie = new string[] {""} ;
			P00645_A28CFENumero = new int[1] ;
			P00645_A75RetPercSeq = new short[1] ;
			P00645_A76RetPercCodigo = new string[] {""} ;
			P00645_A77RetPercVal = new decimal[1] ;
			A76RetPercCodigo = "";
			AV112RetPercCodigo = "";
			P00646_A1EmpCodigo = new long[1] ;
			P00646_A26CFEtipo = new short[1] ;
			P00646_A27CFESerie = new string[] {""} ;
			P00646_A28CFENumero = new int[1] ;
			P00646_A78CFEIteSeq = new short[1] ;
			P00646_A79CFEIteIndFaturacao = new short[1] ;
			P00646_A80CFEIteAgeResponsavel = new string[] {""} ;
			P00646_A81CFEIteNome = new string[] {""} ;
			P00646_A82CFEIteDescricao = new string[] {""} ;
			P00646_A83CFEIteQuantidade = new decimal[1] ;
			P00646_A84CFEIteUniMedida = new string[] {""} ;
			P00646_A85CFEIteValUnitario = new decimal[1] ;
			P00646_n85CFEIteValUnitario = new bool[] {false} ;
			P00646_A86CFEItePercDesconto = new decimal[1] ;
			P00646_A87CFEIteValDesconto = new decimal[1] ;
			P00646_A88CFEItePercAdicional = new decimal[1] ;
			P00646_A89CFEIteValAdicional = new decimal[1] ;
			P00646_A90CFEIteValItem = new decimal[1] ;
			P00646_A876CFEIteIMESI = new decimal[1] ;
			P00646_n876CFEIteIMESI = new bool[] {false} ;
			A80CFEIteAgeResponsavel = "";
			A81CFEIteNome = "";
			A82CFEIteDescricao = "";
			A84CFEIteUniMedida = "";
			// The item responsible-agent text starts as "0" rather than an empty string. It is
			// replaced by the source item's value before each insert.
			AV116CFEIteAgeResponsavel = "0";
			AV117CFEIteNome = "";
			AV118CFEIteDescricao = "";
			AV120CFEIteUniMedida = "";
			P00647_A1EmpCodigo = new long[1] ;
			P00647_A26CFEtipo = new short[1] ;
			P00647_A27CFESerie = new string[] {""} ;
			P00647_A28CFENumero = new int[1] ;
			P00647_A78CFEIteSeq = new short[1] ;
			P00647_A91CFEIteCodSeq = new short[1] ;
			P00647_A92CFEIteCodTpoCodigo = new string[] {""} ;
			P00647_A93CFEIteCodCodigo = new string[] {""} ;
			A92CFEIteCodTpoCodigo = "";
			A93CFEIteCodCodigo = "";
			AV129CFEIteCodTpoCodigo = "";
			AV130CFEIteCodCodigo = "";
			P00648_A1EmpCodigo = new long[1] ;
			P00648_A26CFEtipo = new short[1] ;
			P00648_A27CFESerie = new string[] {""} ;
			P00648_A28CFENumero = new int[1] ;
			P00648_A78CFEIteSeq = new short[1] ;
			P00648_A94CFEIteSubDescSeq = new short[1] ;
			P00648_A95CFEIteSubDescTipo = new short[1] ;
			P00648_A96CFEIteSubDescValor = new decimal[1] ;
			P00649_A1EmpCodigo = new long[1] ;
			P00649_A26CFEtipo = new short[1] ;
			P00649_A27CFESerie = new string[] {""} ;
			P00649_A28CFENumero = new int[1] ;
			P00649_A78CFEIteSeq = new short[1] ;
			P00649_A97CFEIteSubAdiSeq = new short[1] ;
			P00649_A98CFEIteSubAdiTipo = new short[1] ;
			P00649_A99CFEIteSubAdiValor = new decimal[1] ;
			P006410_A1EmpCodigo = new long[1] ;
			P006410_A26CFEtipo = new short[1] ;
			P006410_A27CFESerie = new string[] {""} ;
			P006410_A28CFENumero = new int[1] ;
			P006410_A78CFEIteSeq = new short[1] ;
			P006410_A100CFEIteRetPercSeq = new short[1] ;
			P006410_A966CFEIteRetPerc = new string[] {""} ;
			P006410_n966CFEIteRetPerc = new bool[] {false} ;
			P006410_A101CFEIteRetPercCodigo = new string[] {""} ;
			P006410_A936CFEIteRetPercDescricao = new string[] {""} ;
			P006410_n936CFEIteRetPercDescricao = new bool[] {false} ;
			P006410_A102CFEIteRetPercTaxa = new decimal[1] ;
			P006410_A103CFEIteRetPercValSujRetencao = new decimal[1] ;
			P006410_A104CFEIteRetPercValRetencao = new decimal[1] ;
			A966CFEIteRetPerc = "";
			A101CFEIteRetPercCodigo = "";
			A936CFEIteRetPercDescricao = "";
			AV189CFEIteRetPerc = "";
			AV141CFEIteRetPercCodigo = "";
			AV183CFEIteRetPercDescricao = "";
			P006411_A1EmpCodigo = new long[1] ;
			P006411_A26CFEtipo = new short[1] ;
			P006411_A27CFESerie = new string[] {""} ;
			P006411_A28CFENumero = new int[1] ;
			P006411_A105CFESubTotSeq = new short[1] ;
			P006411_A106CFESubTotNumero = new short[1] ;
			P006411_A107CFESubTotDescricao = new string[] {""} ;
			P006411_A108CFESubTotOrdem = new short[1] ;
			P006411_A109CFESubTotValor = new decimal[1] ;
			A107CFESubTotDescricao = "";
			AV175CFESubTotDescricao = "";
			P006412_A1EmpCodigo = new long[1] ;
			P006412_A26CFEtipo = new short[1] ;
			P006412_A27CFESerie = new string[] {""} ;
			P006412_A28CFENumero = new int[1] ;
			P006412_A110CFEDescAdiSeq = new short[1] ;
			P006412_A111CFEDescAdiTipMovimento = new string[] {""} ;
			P006412_A112CFEDescAdiTipo = new short[1] ;
			P006412_A113CFEDescAdiCodigo = new short[1] ;
			P006412_A114CFEDescAdiDescricao = new string[] {""} ;
			P006412_A115CFEDescAdiValor = new decimal[1] ;
			P006412_A116CFEDescAdiIndFaturacao = new short[1] ;
			A111CFEDescAdiTipMovimento = "";
			A114CFEDescAdiDescricao = "";
			AV166CFEDescAdiTipMovimento = "";
			AV168CFEDescAdiDescricao = "";
			P006413_A1EmpCodigo = new long[1] ;
			P006413_A26CFEtipo = new short[1] ;
			P006413_A27CFESerie = new string[] {""} ;
			P006413_A28CFENumero = new int[1] ;
			P006413_A117CFEMeioPagSeq = new short[1] ;
			P006413_A118CFEMeioPagCodigo = new short[1] ;
			P006413_A119CFEMeioPagDescricao = new string[] {""} ;
			P006413_A120CFEMeioPagOrdem = new short[1] ;
			P006413_A121CFEMeioPagValor = new decimal[1] ;
			A119CFEMeioPagDescricao = "";
			AV157CFEMeioPagDescricao = "";
			AV51CFEPerDesde = DateTime.MinValue;
			AV52CFEPerHasta = DateTime.MinValue;
			AV54CFEDtaVencimento = DateTime.MinValue;
			AV23CFEAdenda = "";
			AV33CFEAcimaUI = "";
			AV184CFEIdCompra = "";
			AV185CFEExpClaVenta = "";
			AV56CFEEmiRazSocial = "";
			AV57CFEEmiNomComercial = "";
			AV58CFEEmiGiroEmis = "";
			AV59CFEEmiTelefone = "";
			AV60CFEEmiTelefone2 = "";
			AV61CFEEmiEmail = "";
			AV62CFEEmiNomSucursal = "";
			AV95CFEEmiDomFiscal = "";
			AV94CFEEmiCidade = "";
			AV93CFEEmiDepartamento = "";
			AV190CFERcpTipDocDsc = "";
			AV91CFERcpCodPais = "";
			AV90CFERcpNroDocumento = "";
			AV89CFERcpRazSocial = "";
			AV88CFERcpEndereco = "";
			AV87CFERcpCidade = "";
			AV63CFERcpDepartamento = "";
			AV85CFERcpEmail = "";
			AV196CFEPrmTipDocDsc = "";
			AV193CFEPrmNumDoc = "";
			AV197CFEPrmRznSoc = "";
			AV198CFEPrmCodPais = "";
			AV84CFETotTipMoeda = "";
			AV69CFEEmpRuc = "";
			GXt_char1 = "";
			P006414_A27CFESerie = new string[] {""} ;
			P006414_A26CFEtipo = new short[1] ;
			P006414_A28CFENumero = new int[1] ;
			P006414_A1EmpCodigo = new long[1] ;
			P006414_A2EmpNomComercial = new string[] {""} ;
			P006414_A33CFEPerDesde = new DateTime[] {DateTime.MinValue} ;
			P006414_A34CFEPerHasta = new DateTime[] {DateTime.MinValue} ;
			P006414_A35CFEMntBruto = new short[1] ;
			P006414_A36CFEFmaPagamento = new short[1] ;
			P006414_A37CFEDtaVencimento = new DateTime[] {DateTime.MinValue} ;
			P006414_A38CFETipTranslado = new short[1] ;
			P006414_A386CFEAdenda = new string[] {""} ;
			P006414_A437CFECambio = new decimal[1] ;
			P006414_A435CFEEfectivo = new decimal[1] ;
			P006414_A436CFEPesoTotal = new decimal[1] ;
			P006414_A445CFEAcimaUI = new string[] {""} ;
			P006414_A499CFENumReferencia = new long[1] ;
			P006414_A919CFEIdCompra = new string[] {""} ;
			P006414_n919CFEIdCompra = new bool[] {false} ;
			P006414_A953CFEExpClaVenta = new string[] {""} ;
			P006414_n953CFEExpClaVenta = new bool[] {false} ;
			P006414_A954CFEExpModVenta = new short[1] ;
			P006414_n954CFEExpModVenta = new bool[] {false} ;
			P006414_A955CFEExpViaTransporte = new short[1] ;
			P006414_n955CFEExpViaTransporte = new bool[] {false} ;
			P006414_A1082CFETpoOperacion = new short[1] ;
			P006414_A39CFEEmiRazSocial = new string[] {""} ;
			P006414_A40CFEEmiNomComercial = new string[] {""} ;
			P006414_A41CFEEmiGiroEmis = new string[] {""} ;
			P006414_A42CFEEmiTelefone = new string[] {""} ;
			P006414_A243CFEEmiTelefone2 = new string[] {""} ;
			P006414_A43CFEEmiEmail = new string[] {""} ;
			P006414_A44CFEEmiNomSucursal = new string[] {""} ;
			P006414_A45CFEEmiDomFiscal = new string[] {""} ;
			P006414_A46CFEEmiCidade = new string[] {""} ;
			P006414_A47CFEEmiDepartamento = new string[] {""} ;
			P006414_A48CFERcpTipDoc = new short[1] ;
			P006414_n48CFERcpTipDoc = new bool[] {false} ;
			P006414_A990CFERcpTipDocDsc = new string[] {""} ;
			P006414_n990CFERcpTipDocDsc = new bool[] {false} ;
			P006414_A49CFERcpCodPais = new string[] {""} ;
			P006414_n49CFERcpCodPais = new bool[] {false} ;
			P006414_A50CFERcpNroDocumento = new string[] {""} ;
			P006414_n50CFERcpNroDocumento = new bool[] {false} ;
			P006414_A51CFERcpRazSocial = new string[] {""} ;
			P006414_A52CFERcpEndereco = new string[] {""} ;
			P006414_A53CFERcpCidade = new string[] {""} ;
			P006414_A54CFERcpDepartamento = new string[] {""} ;
			P006414_A55CFERcpCodPostal = new int[1] ;
			P006414_A56CFERcpEmail = new string[] {""} ;
			P006414_A568CFERcpCodDorraVia = new long[1] ;
			P006414_A976CFEEmlArchivos = new short[1] ;
			P006414_n976CFEEmlArchivos = new bool[] {false} ;
			P006414_A1493CFEMrcTerceiros = new bool[] {false} ;
			P006414_n1493CFEMrcTerceiros = new bool[] {false} ;
			P006414_A1494CFEPrmCodDorraVia = new long[1] ;
			P006414_n1494CFEPrmCodDorraVia = new bool[] {false} ;
			P006414_A1495CFEPrmTipDoc = new short[1] ;
			P006414_n1495CFEPrmTipDoc = new bool[] {false} ;
			P006414_A1496CFEPrmTipDocDsc = new string[] {""} ;
			P006414_n1496CFEPrmTipDocDsc = new bool[] {false} ;
			P006414_A1497CFEPrmNumDoc = new string[] {""} ;
			P006414_n1497CFEPrmNumDoc = new bool[] {false} ;
			P006414_A1498CFEPrmRznSoc = new string[] {""} ;
			P006414_n1498CFEPrmRznSoc = new bool[] {false} ;
			P006414_A1499CFEPrmCodPais = new string[] {""} ;
			P006414_n1499CFEPrmCodPais = new bool[] {false} ;
			P006414_A57CFETotTipMoeda = new string[] {""} ;
			P006414_A58CFETotTipCambio = new decimal[1] ;
			P006414_A59CFETotMntNaoGravado = new decimal[1] ;
			P006414_A60CFETotMntExportacao = new decimal[1] ;
			P006414_A61CFETotMntImpPercebido = new decimal[1] ;
			P006414_A62CFETotMntIVASuspenso = new decimal[1] ;
			P006414_A63CFETotMntIVAMinima = new decimal[1] ;
			P006414_A64CFETotMntIVABasica = new decimal[1] ;
			P006414_A65CFETotMntIVAOutra = new decimal[1] ;
			P006414_A66CFETotIVATaxMinima = new short[1] ;
			P006414_A67CFETotIVATaxBasica = new short[1] ;
			P006414_A68CFETotIVAMinima = new decimal[1] ;
			P006414_A69CFETotIVABasica = new decimal[1] ;
			P006414_A70CFETotIVAOutra = new decimal[1] ;
			P006414_A71CFETotMntTotal = new decimal[1] ;
			P006414_A72CFETotMntTotRetido = new decimal[1] ;
			P006414_A73CFETotMntNaoFaturavel = new decimal[1] ;
			P006414_A74CFETotMntPagar = new decimal[1] ;
			P006414_A446CFEEmpRuc = new string[] {""} ;
			P006414_A447CFEEmpCodDGISucursal = new short[1] ;
			P006414_A452CFEIDEmissor = new long[1] ;
			A1928CFEIteDatEmiss = DateTime.MinValue;
			GXt_dtime2 = DateTime.MinValue;
			// Entry i of this table holds the output buffers for cursor i. Indexes 2 through 12
			// are the reading cursors. Indexes 0, 1 and 13 through 22 only delete, insert or
			// update, so their entries are empty. Reordering entries would break the indexes used
			// in the routines.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pdig006__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00644_A28CFENumero, P00644_A27CFESerie, P00644_A26CFEtipo, P00644_A1EmpCodigo, P00644_A2EmpNomComercial, P00644_A33CFEPerDesde, P00644_A34CFEPerHasta, P00644_A35CFEMntBruto, P00644_A36CFEFmaPagamento, P00644_A37CFEDtaVencimento,
					P00644_A38CFETipTranslado, P00644_A386CFEAdenda, P00644_A437CFECambio, P00644_A435CFEEfectivo, P00644_A436CFEPesoTotal, P00644_A445CFEAcimaUI, P00644_A499CFENumReferencia, P00644_A919CFEIdCompra, P00644_n919CFEIdCompra, P00644_A953CFEExpClaVenta,
					P00644_n953CFEExpClaVenta, P00644_A954CFEExpModVenta, P00644_n954CFEExpModVenta, P00644_A955CFEExpViaTransporte, P00644_n955CFEExpViaTransporte, P00644_A1082CFETpoOperacion, P00644_A39CFEEmiRazSocial, P00644_A40CFEEmiNomComercial, P00644_A41CFEEmiGiroEmis, P00644_A42CFEEmiTelefone,
					P00644_A243CFEEmiTelefone2, P00644_A43CFEEmiEmail, P00644_A44CFEEmiNomSucursal, P00644_A45CFEEmiDomFiscal, P00644_A46CFEEmiCidade, P00644_A47CFEEmiDepartamento, P00644_A48CFERcpTipDoc, P00644_n48CFERcpTipDoc, P00644_A990CFERcpTipDocDsc, P00644_n990CFERcpTipDocDsc,
					P00644_A49CFERcpCodPais, P00644_n49CFERcpCodPais, P00644_A50CFERcpNroDocumento, P00644_n50CFERcpNroDocumento, P00644_A51CFERcpRazSocial, P00644_A52CFERcpEndereco, P00644_A53CFERcpCidade, P00644_A54CFERcpDepartamento, P00644_A55CFERcpCodPostal, P00644_A56CFERcpEmail,
					P00644_A568CFERcpCodDorraVia, P00644_A976CFEEmlArchivos, P00644_n976CFEEmlArchivos, P00644_A1493CFEMrcTerceiros, P00644_n1493CFEMrcTerceiros, P00644_A1494CFEPrmCodDorraVia, P00644_n1494CFEPrmCodDorraVia, P00644_A1495CFEPrmTipDoc, P00644_n1495CFEPrmTipDoc, P00644_A1496CFEPrmTipDocDsc,
					P00644_n1496CFEPrmTipDocDsc, P00644_A1497CFEPrmNumDoc, P00644_n1497CFEPrmNumDoc, P00644_A1498CFEPrmRznSoc, P00644_n1498CFEPrmRznSoc, P00644_A1499CFEPrmCodPais, P00644_n1499CFEPrmCodPais, P00644_A57CFETotTipMoeda, P00644_A58CFETotTipCambio, P00644_A59CFETotMntNaoGravado,
					P00644_A60CFETotMntExportacao, P00644_A61CFETotMntImpPercebido, P00644_A62CFETotMntIVASuspenso, P00644_A63CFETotMntIVAMinima, P00644_A64CFETotMntIVABasica, P00644_A65CFETotMntIVAOutra, P00644_A66CFETotIVATaxMinima, P00644_A67CFETotIVATaxBasica, P00644_A68CFETotIVAMinima, P00644_A69CFETotIVABasica,
					P00644_A70CFETotIVAOutra, P00644_A71CFETotMntTotal, P00644_A72CFETotMntTotRetido, P00644_A73CFETotMntNaoFaturavel, P00644_A74CFETotMntPagar, P00644_A446CFEEmpRuc, P00644_A447CFEEmpCodDGISucursal, P00644_A452CFEIDEmissor
					}
					, new Object[] {
					P00645_A1EmpCodigo, P00645_A26CFEtipo, P00645_A27CFESerie, P00645_A28CFENumero, P00645_A75RetPercSeq, P00645_A76RetPercCodigo, P00645_A77RetPercVal
					}
					, new Object[] {
					P00646_A1EmpCodigo, P00646_A26CFEtipo, P00646_A27CFESerie, P00646_A28CFENumero, P00646_A78CFEIteSeq, P00646_A79CFEIteIndFaturacao, P00646_A80CFEIteAgeResponsavel, P00646_A81CFEIteNome, P00646_A82CFEIteDescricao, P00646_A83CFEIteQuantidade,
					P00646_A84CFEIteUniMedida, P00646_A85CFEIteValUnitario, P00646_n85CFEIteValUnitario, P00646_A86CFEItePercDesconto, P00646_A87CFEIteValDesconto, P00646_A88CFEItePercAdicional, P00646_A89CFEIteValAdicional, P00646_A90CFEIteValItem, P00646_A876CFEIteIMESI, P00646_n876CFEIteIMESI
					}
					, new Object[] {
					P00647_A1EmpCodigo, P00647_A26CFEtipo, P00647_A27CFESerie, P00647_A28CFENumero, P00647_A78CFEIteSeq, P00647_A91CFEIteCodSeq, P00647_A92CFEIteCodTpoCodigo, P00647_A93CFEIteCodCodigo
					}
					, new Object[] {
					P00648_A1EmpCodigo, P00648_A26CFEtipo, P00648_A27CFESerie, P00648_A28CFENumero, P00648_A78CFEIteSeq, P00648_A94CFEIteSubDescSeq, P00648_A95CFEIteSubDescTipo, P00648_A96CFEIteSubDescValor
					}
					, new Object[] {
					P00649_A1EmpCodigo, P00649_A26CFEtipo, P00649_A27CFESerie, P00649_A28CFENumero, P00649_A78CFEIteSeq, P00649_A97CFEIteSubAdiSeq, P00649_A98CFEIteSubAdiTipo, P00649_A99CFEIteSubAdiValor
					}
					, new Object[] {
					P006410_A1EmpCodigo, P006410_A26CFEtipo, P006410_A27CFESerie, P006410_A28CFENumero, P006410_A78CFEIteSeq, P006410_A100CFEIteRetPercSeq, P006410_A966CFEIteRetPerc, P006410_n966CFEIteRetPerc, P006410_A101CFEIteRetPercCodigo, P006410_A936CFEIteRetPercDescricao,
					P006410_n936CFEIteRetPercDescricao, P006410_A102CFEIteRetPercTaxa, P006410_A103CFEIteRetPercValSujRetencao, P006410_A104CFEIteRetPercValRetencao
					}
					, new Object[] {
					P006411_A1EmpCodigo, P006411_A26CFEtipo, P006411_A27CFESerie, P006411_A28CFENumero, P006411_A105CFESubTotSeq, P006411_A106CFESubTotNumero, P006411_A107CFESubTotDescricao, P006411_A108CFESubTotOrdem, P006411_A109CFESubTotValor
					}
					, new Object[] {
					P006412_A1EmpCodigo, P006412_A26CFEtipo, P006412_A27CFESerie, P006412_A28CFENumero, P006412_A110CFEDescAdiSeq, P006412_A111CFEDescAdiTipMovimento, P006412_A112CFEDescAdiTipo, P006412_A113CFEDescAdiCodigo, P006412_A114CFEDescAdiDescricao, P006412_A115CFEDescAdiValor,
					P006412_A116CFEDescAdiIndFaturacao
					}
					, new Object[] {
					P006413_A1EmpCodigo, P006413_A26CFEtipo, P006413_A27CFESerie, P006413_A28CFENumero, P006413_A117CFEMeioPagSeq, P006413_A118CFEMeioPagCodigo, P006413_A119CFEMeioPagDescricao, P006413_A120CFEMeioPagOrdem, P006413_A121CFEMeioPagValor
					}
					, new Object[] {
					P006414_A27CFESerie, P006414_A26CFEtipo, P006414_A28CFENumero, P006414_A1EmpCodigo, P006414_A2EmpNomComercial, P006414_A33CFEPerDesde, P006414_A34CFEPerHasta, P006414_A35CFEMntBruto, P006414_A36CFEFmaPagamento, P006414_A37CFEDtaVencimento,
					P006414_A38CFETipTranslado, P006414_A386CFEAdenda, P006414_A437CFECambio, P006414_A435CFEEfectivo, P006414_A436CFEPesoTotal, P006414_A445CFEAcimaUI, P006414_A499CFENumReferencia, P006414_A919CFEIdCompra, P006414_n919CFEIdCompra, P006414_A953CFEExpClaVenta,
					P006414_n953CFEExpClaVenta, P006414_A954CFEExpModVenta, P006414_n954CFEExpModVenta, P006414_A955CFEExpViaTransporte, P006414_n955CFEExpViaTransporte, P006414_A1082CFETpoOperacion, P006414_A39CFEEmiRazSocial, P006414_A40CFEEmiNomComercial, P006414_A41CFEEmiGiroEmis, P006414_A42CFEEmiTelefone,
					P006414_A243CFEEmiTelefone2, P006414_A43CFEEmiEmail, P006414_A44CFEEmiNomSucursal, P006414_A45CFEEmiDomFiscal, P006414_A46CFEEmiCidade, P006414_A47CFEEmiDepartamento, P006414_A48CFERcpTipDoc, P006414_n48CFERcpTipDoc, P006414_A990CFERcpTipDocDsc, P006414_n990CFERcpTipDocDsc,
					P006414_A49CFERcpCodPais, P006414_n49CFERcpCodPais, P006414_A50CFERcpNroDocumento, P006414_n50CFERcpNroDocumento, P006414_A51CFERcpRazSocial, P006414_A52CFERcpEndereco, P006414_A53CFERcpCidade, P006414_A54CFERcpDepartamento, P006414_A55CFERcpCodPostal, P006414_A56CFERcpEmail,
					P006414_A568CFERcpCodDorraVia, P006414_A976CFEEmlArchivos, P006414_n976CFEEmlArchivos, P006414_A1493CFEMrcTerceiros, P006414_n1493CFEMrcTerceiros, P006414_A1494CFEPrmCodDorraVia, P006414_n1494CFEPrmCodDorraVia, P006414_A1495CFEPrmTipDoc, P006414_n1495CFEPrmTipDoc, P006414_A1496CFEPrmTipDocDsc,
					P006414_n1496CFEPrmTipDocDsc, P006414_A1497CFEPrmNumDoc, P006414_n1497CFEPrmNumDoc, P006414_A1498CFEPrmRznSoc, P006414_n1498CFEPrmRznSoc, P006414_A1499CFEPrmCodPais, P006414_n1499CFEPrmCodPais, P006414_A57CFETotTipMoeda, P006414_A58CFETotTipCambio, P006414_A59CFETotMntNaoGravado,
					P006414_A60CFETotMntExportacao, P006414_A61CFETotMntImpPercebido, P006414_A62CFETotMntIVASuspenso, P006414_A63CFETotMntIVAMinima, P006414_A64CFETotMntIVABasica, P006414_A65CFETotMntIVAOutra, P006414_A66CFETotIVATaxMinima, P006414_A67CFETotIVATaxBasica, P006414_A68CFETotIVAMinima, P006414_A69CFETotIVABasica,
					P006414_A70CFETotIVAOutra, P006414_A71CFETotMntTotal, P006414_A72CFETotMntTotRetido, P006414_A73CFETotMntNaoFaturavel, P006414_A74CFETotMntPagar, P006414_A446CFEEmpRuc, P006414_A447CFEEmpCodDGISucursal, P006414_A452CFEIDEmissor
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
			// The program name is passed to every log call, so log entries can be traced back to
			// this procedure.
			AV203Pgmname = "PDIG006";
			/* GeneXus formulas. */
			AV203Pgmname = "PDIG006";
		}

		private short AV16CFETipo ;
		/// <summary>
		/// Number of selected candidates. ExecutePrivate compares it against 0, 1 and 40 to choose
		/// the error code or the routines to run.
		/// </summary>
		private short AV20CFECount ;
		/// <summary>
		/// Current error or log code. It is set before S111 or before the log calls in S131, S141
		/// and the catch block, and pcfe025 maps it to its description.
		/// </summary>
		private short AV96ErrorCode ;
		/// <summary>
		/// Next reference sequence in S131. It restarts at 1 each time S131 runs and increases once
		/// per selected candidate.
		/// </summary>
		private short AV18CFERefSeq ;
		private short A26CFEtipo ;
		private short A122CFERefSeq ;
		private short A124CFERefTipDoc ;
		private short A123CFERefIndGlobal ;
		/// <summary>
		/// Together with AV99 and AV100, the key of the selected source receipt in S141. Cursors 4
		/// through 11 filter by it, with AV11EmpCodigo as the company.
		/// </summary>
		private short AV98Importar_CFETipo ;
		private short A35CFEMntBruto ;
		private short A36CFEFmaPagamento ;
		private short A38CFETipTranslado ;
		private short A954CFEExpModVenta ;
		private short A955CFEExpViaTransporte ;
		private short A1082CFETpoOperacion ;
		private short A48CFERcpTipDoc ;
		private short A976CFEEmlArchivos ;
		private short A1495CFEPrmTipDoc ;
		private short A66CFETotIVATaxMinima ;
		private short A67CFETotIVATaxBasica ;
		private short A447CFEEmpCodDGISucursal ;
		private short OV188CFEEmlArchivos ;
		private short AV188CFEEmlArchivos ;
		private short OV191CFETpoOperacion ;
		private short AV191CFETpoOperacion ;
		private short A75RetPercSeq ;
		private short AV101RetPercSeq ;
		private short A78CFEIteSeq ;
		private short A79CFEIteIndFaturacao ;
		private short AV102CFEIteSeq ;
		private short AV115CFEIteIndFaturacao ;
		private short A91CFEIteCodSeq ;
		private short AV110CFEIteCodSeq ;
		private short A94CFEIteSubDescSeq ;
		private short A95CFEIteSubDescTipo ;
		private short AV109CFEIteSubDescSeq ;
		private short AV131CFEIteSubDescTipo ;
		private short A97CFEIteSubAdiSeq ;
		private short A98CFEIteSubAdiTipo ;
		private short AV108CFEIteSubAdiSeq ;
		private short AV135CFEIteSubAdiTipo ;
		private short A100CFEIteRetPercSeq ;
		private short AV107CFEIteRetPercSeq ;
		private short A105CFESubTotSeq ;
		private short A106CFESubTotNumero ;
		private short A108CFESubTotOrdem ;
		private short AV106CFESubTotSeq ;
		private short AV176CFESubTotNumero ;
		private short AV177CFESubTotOrdem ;
		private short A110CFEDescAdiSeq ;
		private short A112CFEDescAdiTipo ;
		private short A113CFEDescAdiCodigo ;
		private short A116CFEDescAdiIndFaturacao ;
		private short AV104CFEDescAdiSeq ;
		private short AV167CFEDescAdiTipo ;
		private short AV165CFEDescAdiCodigo ;
		private short AV170CFEDescAdiIndFaturacao ;
		private short A117CFEMeioPagSeq ;
		private short A118CFEMeioPagCodigo ;
		private short A120CFEMeioPagOrdem ;
		private short AV105CFEMeioPagSeq ;
		private short AV156CFEMeioPagCodigo ;
		private short AV155CFEMeioPagOrdem ;
		private short AV26CFEMntBruto ;
		private short AV53CFEFmaPagamento ;
		private short AV55CFETipTranslado ;
		private short AV186CFEExpModVenta ;
		private short AV187CFEExpViaTransporte ;
		private short AV92CFERcpTipDoc ;
		private short AV195CFEPrmTipDoc ;
		private short AV77CFETotIVATaxMinima ;
		private short AV76CFETotIVATaxBasica ;
		private short AV71CFEEmpCodDGISucursal ;
		/// <summary>
		/// Set to 1 when cursor 12 finds the edited receipt's header. If it is still 0 after the
		/// loop, S141 reports 704.
		/// </summary>
		private short AV217GXLvl417 ;
		private int AV15CFENumero ;
		private int AV202GXV1 ;
		private int AV205GXV2 ;
		private int GX_INS152 ;
		private int A28CFENumero ;
		private int A126CFERefNro ;
		private int AV206GXV3 ;
		private int AV100Importar_CFENumero ;
		private int A55CFERcpCodPostal ;
		private int AV86CFERcpCodPostal ;
		private int GX_INS143 ;
		private int GX_INS144 ;
		private int GX_INS145 ;
		private int GX_INS146 ;
		private int GX_INS147 ;
		private int GX_INS148 ;
		private int GX_INS149 ;
		private int GX_INS150 ;
		private int GX_INS151 ;
		private long AV11EmpCodigo ;
		private long A1EmpCodigo ;
		private long A499CFENumReferencia ;
		private long A568CFERcpCodDorraVia ;
		private long A1494CFEPrmCodDorraVia ;
		private long A452CFEIDEmissor ;
		private long AV34CFENumReferencia ;
		private long AV181CFERcpCodDorraVia ;
		private long AV194CFEPrmCodDorraVia ;
		private long AV66CFEIDEmissor ;
		private decimal A437CFECambio ;
		private decimal A435CFEEfectivo ;
		private decimal A436CFEPesoTotal ;
		private decimal A58CFETotTipCambio ;
		private decimal A59CFETotMntNaoGravado ;
		private decimal A60CFETotMntExportacao ;
		private decimal A61CFETotMntImpPercebido ;
		private decimal A62CFETotMntIVASuspenso ;
		private decimal A63CFETotMntIVAMinima ;
		private decimal A64CFETotMntIVABasica ;
		private decimal A65CFETotMntIVAOutra ;
		private decimal A68CFETotIVAMinima ;
		private decimal A69CFETotIVABasica ;
		private decimal A70CFETotIVAOutra ;
		private decimal A71CFETotMntTotal ;
		private decimal A72CFETotMntTotRetido ;
		private decimal A73CFETotMntNaoFaturavel ;
		private decimal A74CFETotMntPagar ;
		private decimal A77RetPercVal ;
		private decimal AV114RetPercVal ;
		private decimal A83CFEIteQuantidade ;
		private decimal A85CFEIteValUnitario ;
		private decimal A86CFEItePercDesconto ;
		private decimal A87CFEIteValDesconto ;
		private decimal A88CFEItePercAdicional ;
		private decimal A89CFEIteValAdicional ;
		private decimal A90CFEIteValItem ;
		private decimal A876CFEIteIMESI ;
		private decimal AV119CFEIteQuantidade ;
		private decimal AV121CFEIteValUnitario ;
		private decimal AV122CFEItePercDesconto ;
		private decimal AV123CFEIteValDesconto ;
		private decimal AV124CFEItePercAdicional ;
		private decimal AV125CFEIteValAdicional ;
		private decimal AV126CFEIteValItem ;
		private decimal AV182CFEIteIMESI ;
		private decimal A96CFEIteSubDescValor ;
		private decimal AV132CFEIteSubDescValor ;
		private decimal A99CFEIteSubAdiValor ;
		private decimal AV136CFEIteSubAdiValor ;
		private decimal A102CFEIteRetPercTaxa ;
		private decimal A103CFEIteRetPercValSujRetencao ;
		private decimal A104CFEIteRetPercValRetencao ;
		private decimal AV142CFEIteRetPercTaxa ;
		private decimal AV143CFEIteRetPercValSujRetencao ;
		private decimal AV144CFEIteRetPercValRetencao ;
		private decimal A109CFESubTotValor ;
		private decimal AV178CFESubTotValor ;
		private decimal A115CFEDescAdiValor ;
		private decimal AV169CFEDescAdiValor ;
		private decimal A121CFEMeioPagValor ;
		private decimal AV158CFEMeioPagValor ;
		private decimal AV30CFECambio ;
		private decimal AV31CFEEfectivo ;
		private decimal AV32CFEPesoTotal ;
		private decimal AV83CFETotTipCambio ;
		private decimal AV82CFETotMntNaoGravado ;
		private decimal AV64CFETotMntExportacao ;
		private decimal AV81CFETotMntImpPercebido ;
		private decimal AV80CFETotMntIVASuspenso ;
		private decimal AV79CFETotMntIVAMinima ;
		private decimal AV67CFETotMntIVABasica ;
		private decimal AV78CFETotMntIVAOutra ;
		private decimal AV65CFETotIVAMinima ;
		private decimal AV68CFETotIVABasica ;
		private decimal AV75CFETotIVAOutra ;
		private decimal AV74CFETotMntTotal ;
		private decimal AV73CFETotMntTotRetido ;
		private decimal AV72CFETotMntNaoFaturavel ;
		private decimal AV70CFETotMntPagar ;
		private string AV203Pgmname ;
		private string Gx_emsg ;
		private string A49CFERcpCodPais ;
		private string A1499CFEPrmCodPais ;
		private string A446CFEEmpRuc ;
		private string AV91CFERcpCodPais ;
		private string AV198CFEPrmCodPais ;
		private string AV69CFEEmpRuc ;
		private string GXt_char1 ;
		private DateTime A1928CFEIteDatEmiss ;
		private DateTime GXt_dtime2 ;
		private DateTime AV201CFEDatEmiss ;
		private DateTime A128CFERefData ;
		private DateTime A33CFEPerDesde ;
		private DateTime A34CFEPerHasta ;
		private DateTime A37CFEDtaVencimento ;
		private DateTime AV51CFEPerDesde ;
		private DateTime AV52CFEPerHasta ;
		private DateTime AV54CFEDtaVencimento ;
		/// <summary>
		/// Set by S111 so callers stop and clean up, and cleared at the start of every routine.
		/// S121 clears it without setting it.
		/// </summary>
		private bool returnInSub ;
		private bool n919CFEIdCompra ;
		private bool n953CFEExpClaVenta ;
		private bool n954CFEExpModVenta ;
		private bool n955CFEExpViaTransporte ;
		private bool n48CFERcpTipDoc ;
		private bool n990CFERcpTipDocDsc ;
		private bool n49CFERcpCodPais ;
		private bool n50CFERcpNroDocumento ;
		private bool n976CFEEmlArchivos ;
		private bool A1493CFEMrcTerceiros ;
		private bool n1493CFEMrcTerceiros ;
		private bool n1494CFEPrmCodDorraVia ;
		private bool n1495CFEPrmTipDoc ;
		private bool n1496CFEPrmTipDocDsc ;
		private bool n1497CFEPrmNumDoc ;
		private bool n1498CFEPrmRznSoc ;
		private bool n1499CFEPrmCodPais ;
		private bool n85CFEIteValUnitario ;
		private bool n876CFEIteIMESI ;
		private bool n966CFEIteRetPerc ;
		private bool n936CFEIteRetPercDescricao ;
		private bool AV192CFEMrcTerceiros ;
		/// <summary>
		/// Message returned to the caller. It stays empty unless S111 or the catch block builds it
		/// through pnuc037.
		/// </summary>
		private string AV9Retorno ;
		private string A386CFEAdenda ;
		private string AV23CFEAdenda ;
		private string AV17CFESerie ;
		/// <summary>
		/// Shared message buffer. Each routine overwrites it before logging, so its content
		/// reflects only the most recent step.
		/// </summary>
		private string AV12ErrorDsc ;
		private string A27CFESerie ;
		private string A125CFERefSerie ;
		private string A127CFERefMotivo ;
		private string AV99Importar_CFESerie ;
		private string A2EmpNomComercial ;
		private string A445CFEAcimaUI ;
		private string A919CFEIdCompra ;
		private string A953CFEExpClaVenta ;
		private string A39CFEEmiRazSocial ;
		private string A40CFEEmiNomComercial ;
		private string A41CFEEmiGiroEmis ;
		private string A42CFEEmiTelefone ;
		private string A243CFEEmiTelefone2 ;
		private string A43CFEEmiEmail ;
		private string A44CFEEmiNomSucursal ;
		private string A45CFEEmiDomFiscal ;
		private string A46CFEEmiCidade ;
		private string A47CFEEmiDepartamento ;
		private string A990CFERcpTipDocDsc ;
		private string A50CFERcpNroDocumento ;
		private string A51CFERcpRazSocial ;
		private string A52CFERcpEndereco ;
		private string A53CFERcpCidade ;
		private string A54CFERcpDepartamento ;
		private string A56CFERcpEmail ;
		private string A1496CFEPrmTipDocDsc ;
		private string A1497CFEPrmNumDoc ;
		private string A1498CFEPrmRznSoc ;
		private string A57CFETotTipMoeda ;
		private string A76RetPercCodigo ;
		private string AV112RetPercCodigo ;
		private string A80CFEIteAgeResponsavel ;
		private string A81CFEIteNome ;
		private string A82CFEIteDescricao ;
		private string A84CFEIteUniMedida ;
		private string AV116CFEIteAgeResponsavel ;
		private string AV117CFEIteNome ;
		private string AV118CFEIteDescricao ;
		private string AV120CFEIteUniMedida ;
		private string A92CFEIteCodTpoCodigo ;
		private string A93CFEIteCodCodigo ;
		private string AV129CFEIteCodTpoCodigo ;
		private string AV130CFEIteCodCodigo ;
		private string A966CFEIteRetPerc ;
		private string A101CFEIteRetPercCodigo ;
		private string A936CFEIteRetPercDescricao ;
		private string AV189CFEIteRetPerc ;
		private string AV141CFEIteRetPercCodigo ;
		private string AV183CFEIteRetPercDescricao ;
		private string A107CFESubTotDescricao ;
		private string AV175CFESubTotDescricao ;
		private string A111CFEDescAdiTipMovimento ;
		private string A114CFEDescAdiDescricao ;
		private string AV166CFEDescAdiTipMovimento ;
		private string AV168CFEDescAdiDescricao ;
		private string A119CFEMeioPagDescricao ;
		private string AV157CFEMeioPagDescricao ;
		private string AV33CFEAcimaUI ;
		private string AV184CFEIdCompra ;
		private string AV185CFEExpClaVenta ;
		private string AV56CFEEmiRazSocial ;
		private string AV57CFEEmiNomComercial ;
		private string AV58CFEEmiGiroEmis ;
		private string AV59CFEEmiTelefone ;
		private string AV60CFEEmiTelefone2 ;
		private string AV61CFEEmiEmail ;
		private string AV62CFEEmiNomSucursal ;
		private string AV95CFEEmiDomFiscal ;
		private string AV94CFEEmiCidade ;
		private string AV93CFEEmiDepartamento ;
		private string AV190CFERcpTipDocDsc ;
		private string AV90CFERcpNroDocumento ;
		private string AV89CFERcpRazSocial ;
		private string AV88CFERcpEndereco ;
		private string AV87CFERcpCidade ;
		private string AV63CFERcpDepartamento ;
		private string AV85CFERcpEmail ;
		private string AV196CFEPrmTipDocDsc ;
		private string AV193CFEPrmNumDoc ;
		private string AV197CFEPrmRznSoc ;
		private string AV84CFETotTipMoeda ;
		/// <summary>
		/// Request of the current HTTP call, created in initialize. S111 appends its RemoteAddress
		/// to the logged error description.
		/// </summary>
		private GxHttpRequest AV13HTTPRequest ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Input of the call. It holds the key of the receipt to edit, the option, the
		/// validation-only flag and the candidate list.
		/// </summary>
		private SdtSDTDIG006Entrada AV8SDTDIG006Entrada ;
		/// <summary>
		/// Holds the candidate being examined in the loops of ExecutePrivate, S131 and S141.
		/// initialize gives it an empty instance before any loop runs.
		/// </summary>
		private SdtSDTDIG002Saida_CFEsItem AV14CFEItem ;
		/// <summary>
		/// Cursor provider shared by all routines. Each operation is addressed by its index in the
		/// table built in initialize.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Row buffers of cursor 2, the source header. Each array has one element, which the
		/// provider overwrites for each row read.
		/// </summary>
		private int[] P00644_A28CFENumero ;
		private string[] P00644_A27CFESerie ;
		private short[] P00644_A26CFEtipo ;
		private long[] P00644_A1EmpCodigo ;
		private string[] P00644_A2EmpNomComercial ;
		private DateTime[] P00644_A33CFEPerDesde ;
		private DateTime[] P00644_A34CFEPerHasta ;
		private short[] P00644_A35CFEMntBruto ;
		private short[] P00644_A36CFEFmaPagamento ;
		private DateTime[] P00644_A37CFEDtaVencimento ;
		private short[] P00644_A38CFETipTranslado ;
		private string[] P00644_A386CFEAdenda ;
		private decimal[] P00644_A437CFECambio ;
		private decimal[] P00644_A435CFEEfectivo ;
		private decimal[] P00644_A436CFEPesoTotal ;
		private string[] P00644_A445CFEAcimaUI ;
		private long[] P00644_A499CFENumReferencia ;
		private string[] P00644_A919CFEIdCompra ;
		private bool[] P00644_n919CFEIdCompra ;
		private string[] P00644_A953CFEExpClaVenta ;
		private bool[] P00644_n953CFEExpClaVenta ;
		private short[] P00644_A954CFEExpModVenta ;
		private bool[] P00644_n954CFEExpModVenta ;
		private short[] P00644_A955CFEExpViaTransporte ;
		private bool[] P00644_n955CFEExpViaTransporte ;
		private short[] P00644_A1082CFETpoOperacion ;
		private string[] P00644_A39CFEEmiRazSocial ;
		private string[] P00644_A40CFEEmiNomComercial ;
		private string[] P00644_A41CFEEmiGiroEmis ;
		private string[] P00644_A42CFEEmiTelefone ;
		private string[] P00644_A243CFEEmiTelefone2 ;
		private string[] P00644_A43CFEEmiEmail ;
		private string[] P00644_A44CFEEmiNomSucursal ;
		private string[] P00644_A45CFEEmiDomFiscal ;
		private string[] P00644_A46CFEEmiCidade ;
		private string[] P00644_A47CFEEmiDepartamento ;
		private short[] P00644_A48CFERcpTipDoc ;
		private bool[] P00644_n48CFERcpTipDoc ;
		private string[] P00644_A990CFERcpTipDocDsc ;
		private bool[] P00644_n990CFERcpTipDocDsc ;
		private string[] P00644_A49CFERcpCodPais ;
		private bool[] P00644_n49CFERcpCodPais ;
		private string[] P00644_A50CFERcpNroDocumento ;
		private bool[] P00644_n50CFERcpNroDocumento ;
		private string[] P00644_A51CFERcpRazSocial ;
		private string[] P00644_A52CFERcpEndereco ;
		private string[] P00644_A53CFERcpCidade ;
		private string[] P00644_A54CFERcpDepartamento ;
		private int[] P00644_A55CFERcpCodPostal ;
		private string[] P00644_A56CFERcpEmail ;
		private long[] P00644_A568CFERcpCodDorraVia ;
		private short[] P00644_A976CFEEmlArchivos ;
		private bool[] P00644_n976CFEEmlArchivos ;
		private bool[] P00644_A1493CFEMrcTerceiros ;
		private bool[] P00644_n1493CFEMrcTerceiros ;
		private long[] P00644_A1494CFEPrmCodDorraVia ;
		private bool[] P00644_n1494CFEPrmCodDorraVia ;
		private short[] P00644_A1495CFEPrmTipDoc ;
		private bool[] P00644_n1495CFEPrmTipDoc ;
		private string[] P00644_A1496CFEPrmTipDocDsc ;
		private bool[] P00644_n1496CFEPrmTipDocDsc ;
		private string[] P00644_A1497CFEPrmNumDoc ;
		private bool[] P00644_n1497CFEPrmNumDoc ;
		private string[] P00644_A1498CFEPrmRznSoc ;
		private bool[] P00644_n1498CFEPrmRznSoc ;
		private string[] P00644_A1499CFEPrmCodPais ;
		private bool[] P00644_n1499CFEPrmCodPais ;
		private string[] P00644_A57CFETotTipMoeda ;
		private decimal[] P00644_A58CFETotTipCambio ;
		private decimal[] P00644_A59CFETotMntNaoGravado ;
		private decimal[] P00644_A60CFETotMntExportacao ;
		private decimal[] P00644_A61CFETotMntImpPercebido ;
		private decimal[] P00644_A62CFETotMntIVASuspenso ;
		private decimal[] P00644_A63CFETotMntIVAMinima ;
		private decimal[] P00644_A64CFETotMntIVABasica ;
		private decimal[] P00644_A65CFETotMntIVAOutra ;
		private short[] P00644_A66CFETotIVATaxMinima ;
		private short[] P00644_A67CFETotIVATaxBasica ;
		private decimal[] P00644_A68CFETotIVAMinima ;
		private decimal[] P00644_A69CFETotIVABasica ;
		private decimal[] P00644_A70CFETotIVAOutra ;
		private decimal[] P00644_A71CFETotMntTotal ;
		private decimal[] P00644_A72CFETotMntTotRetido ;
		private decimal[] P00644_A73CFETotMntNaoFaturavel ;
		private decimal[] P00644_A74CFETotMntPagar ;
		private string[] P00644_A446CFEEmpRuc ;
		private short[] P00644_A447CFEEmpCodDGISucursal ;
		private long[] P00644_A452CFEIDEmissor ;
		private long[] P00645_A1EmpCodigo ;
		private short[] P00645_A26CFEtipo ;
		private string[] P00645_A27CFESerie ;
		private int[] P00645_A28CFENumero ;
		private short[] P00645_A75RetPercSeq ;
		private string[] P00645_A76RetPercCodigo ;
		private decimal[] P00645_A77RetPercVal ;
		private long[] P00646_A1EmpCodigo ;
		private short[] P00646_A26CFEtipo ;
		private string[] P00646_A27CFESerie ;
		private int[] P00646_A28CFENumero ;
		private short[] P00646_A78CFEIteSeq ;
		private short[] P00646_A79CFEIteIndFaturacao ;
		private string[] P00646_A80CFEIteAgeResponsavel ;
		private string[] P00646_A81CFEIteNome ;
		private string[] P00646_A82CFEIteDescricao ;
		private decimal[] P00646_A83CFEIteQuantidade ;
		private string[] P00646_A84CFEIteUniMedida ;
		private decimal[] P00646_A85CFEIteValUnitario ;
		private bool[] P00646_n85CFEIteValUnitario ;
		private decimal[] P00646_A86CFEItePercDesconto ;
		private decimal[] P00646_A87CFEIteValDesconto ;
		private decimal[] P00646_A88CFEItePercAdicional ;
		private decimal[] P00646_A89CFEIteValAdicional ;
		private decimal[] P00646_A90CFEIteValItem ;
		private decimal[] P00646_A876CFEIteIMESI ;
		private bool[] P00646_n876CFEIteIMESI ;
		private long[] P00647_A1EmpCodigo ;
		private short[] P00647_A26CFEtipo ;
		private string[] P00647_A27CFESerie ;
		private int[] P00647_A28CFENumero ;
		private short[] P00647_A78CFEIteSeq ;
		private short[] P00647_A91CFEIteCodSeq ;
		private string[] P00647_A92CFEIteCodTpoCodigo ;
		private string[] P00647_A93CFEIteCodCodigo ;
		private long[] P00648_A1EmpCodigo ;
		private short[] P00648_A26CFEtipo ;
		private string[] P00648_A27CFESerie ;
		private int[] P00648_A28CFENumero ;
		private short[] P00648_A78CFEIteSeq ;
		private short[] P00648_A94CFEIteSubDescSeq ;
		private short[] P00648_A95CFEIteSubDescTipo ;
		private decimal[] P00648_A96CFEIteSubDescValor ;
		private long[] P00649_A1EmpCodigo ;
		private short[] P00649_A26CFEtipo ;
		private string[] P00649_A27CFESerie ;
		private int[] P00649_A28CFENumero ;
		private short[] P00649_A78CFEIteSeq ;
		private short[] P00649_A97CFEIteSubAdiSeq ;
		private short[] P00649_A98CFEIteSubAdiTipo ;
		private decimal[] P00649_A99CFEIteSubAdiValor ;
		private long[] P006410_A1EmpCodigo ;
		private short[] P006410_A26CFEtipo ;
		private string[] P006410_A27CFESerie ;
		private int[] P006410_A28CFENumero ;
		private short[] P006410_A78CFEIteSeq ;
		private short[] P006410_A100CFEIteRetPercSeq ;
		private string[] P006410_A966CFEIteRetPerc ;
		private bool[] P006410_n966CFEIteRetPerc ;
		private string[] P006410_A101CFEIteRetPercCodigo ;
		private string[] P006410_A936CFEIteRetPercDescricao ;
		private bool[] P006410_n936CFEIteRetPercDescricao ;
		private decimal[] P006410_A102CFEIteRetPercTaxa ;
		private decimal[] P006410_A103CFEIteRetPercValSujRetencao ;
		private decimal[] P006410_A104CFEIteRetPercValRetencao ;
		private long[] P006411_A1EmpCodigo ;
		private short[] P006411_A26CFEtipo ;
		private string[] P006411_A27CFESerie ;
		private int[] P006411_A28CFENumero ;
		private short[] P006411_A105CFESubTotSeq ;
		private short[] P006411_A106CFESubTotNumero ;
		private string[] P006411_A107CFESubTotDescricao ;
		private short[] P006411_A108CFESubTotOrdem ;
		private decimal[] P006411_A109CFESubTotValor ;
		private long[] P006412_A1EmpCodigo ;
		private short[] P006412_A26CFEtipo ;
		private string[] P006412_A27CFESerie ;
		private int[] P006412_A28CFENumero ;
		private short[] P006412_A110CFEDescAdiSeq ;
		private string[] P006412_A111CFEDescAdiTipMovimento ;
		private short[] P006412_A112CFEDescAdiTipo ;
		private short[] P006412_A113CFEDescAdiCodigo ;
		private string[] P006412_A114CFEDescAdiDescricao ;
		private decimal[] P006412_A115CFEDescAdiValor ;
		private short[] P006412_A116CFEDescAdiIndFaturacao ;
		private long[] P006413_A1EmpCodigo ;
		private short[] P006413_A26CFEtipo ;
		private string[] P006413_A27CFESerie ;
		private int[] P006413_A28CFENumero ;
		private short[] P006413_A117CFEMeioPagSeq ;
		private short[] P006413_A118CFEMeioPagCodigo ;
		private string[] P006413_A119CFEMeioPagDescricao ;
		private short[] P006413_A120CFEMeioPagOrdem ;
		private decimal[] P006413_A121CFEMeioPagValor ;
		/// <summary>
		/// Row buffers of cursor 12, the header of the receipt being edited. Their layout matches
		/// the cursor 2 buffers, except that series and type come first.
		/// </summary>
		private string[] P006414_A27CFESerie ;
		private short[] P006414_A26CFEtipo ;
		private int[] P006414_A28CFENumero ;
		private long[] P006414_A1EmpCodigo ;
		private string[] P006414_A2EmpNomComercial ;
		private DateTime[] P006414_A33CFEPerDesde ;
		private DateTime[] P006414_A34CFEPerHasta ;
		private short[] P006414_A35CFEMntBruto ;
		private short[] P006414_A36CFEFmaPagamento ;
		private DateTime[] P006414_A37CFEDtaVencimento ;
		private short[] P006414_A38CFETipTranslado ;
		private string[] P006414_A386CFEAdenda ;
		private decimal[] P006414_A437CFECambio ;
		private decimal[] P006414_A435CFEEfectivo ;
		private decimal[] P006414_A436CFEPesoTotal ;
		private string[] P006414_A445CFEAcimaUI ;
		private long[] P006414_A499CFENumReferencia ;
		private string[] P006414_A919CFEIdCompra ;
		private bool[] P006414_n919CFEIdCompra ;
		private string[] P006414_A953CFEExpClaVenta ;
		private bool[] P006414_n953CFEExpClaVenta ;
		private short[] P006414_A954CFEExpModVenta ;
		private bool[] P006414_n954CFEExpModVenta ;
		private short[] P006414_A955CFEExpViaTransporte ;
		private bool[] P006414_n955CFEExpViaTransporte ;
		private short[] P006414_A1082CFETpoOperacion ;
		private string[] P006414_A39CFEEmiRazSocial ;
		private string[] P006414_A40CFEEmiNomComercial ;
		private string[] P006414_A41CFEEmiGiroEmis ;
		private string[] P006414_A42CFEEmiTelefone ;
		private string[] P006414_A243CFEEmiTelefone2 ;
		private string[] P006414_A43CFEEmiEmail ;
		private string[] P006414_A44CFEEmiNomSucursal ;
		private string[] P006414_A45CFEEmiDomFiscal ;
		private string[] P006414_A46CFEEmiCidade ;
		private string[] P006414_A47CFEEmiDepartamento ;
		private short[] P006414_A48CFERcpTipDoc ;
		private bool[] P006414_n48CFERcpTipDoc ;
		private string[] P006414_A990CFERcpTipDocDsc ;
		private bool[] P006414_n990CFERcpTipDocDsc ;
		private string[] P006414_A49CFERcpCodPais ;
		private bool[] P006414_n49CFERcpCodPais ;
		private string[] P006414_A50CFERcpNroDocumento ;
		private bool[] P006414_n50CFERcpNroDocumento ;
		private string[] P006414_A51CFERcpRazSocial ;
		private string[] P006414_A52CFERcpEndereco ;
		private string[] P006414_A53CFERcpCidade ;
		private string[] P006414_A54CFERcpDepartamento ;
		private int[] P006414_A55CFERcpCodPostal ;
		private string[] P006414_A56CFERcpEmail ;
		private long[] P006414_A568CFERcpCodDorraVia ;
		private short[] P006414_A976CFEEmlArchivos ;
		private bool[] P006414_n976CFEEmlArchivos ;
		private bool[] P006414_A1493CFEMrcTerceiros ;
		private bool[] P006414_n1493CFEMrcTerceiros ;
		private long[] P006414_A1494CFEPrmCodDorraVia ;
		private bool[] P006414_n1494CFEPrmCodDorraVia ;
		private short[] P006414_A1495CFEPrmTipDoc ;
		private bool[] P006414_n1495CFEPrmTipDoc ;
		private string[] P006414_A1496CFEPrmTipDocDsc ;
		private bool[] P006414_n1496CFEPrmTipDocDsc ;
		private string[] P006414_A1497CFEPrmNumDoc ;
		private bool[] P006414_n1497CFEPrmNumDoc ;
		private string[] P006414_A1498CFEPrmRznSoc ;
		private bool[] P006414_n1498CFEPrmRznSoc ;
		private string[] P006414_A1499CFEPrmCodPais ;
		private bool[] P006414_n1499CFEPrmCodPais ;
		private string[] P006414_A57CFETotTipMoeda ;
		private decimal[] P006414_A58CFETotTipCambio ;
		private decimal[] P006414_A59CFETotMntNaoGravado ;
		private decimal[] P006414_A60CFETotMntExportacao ;
		private decimal[] P006414_A61CFETotMntImpPercebido ;
		private decimal[] P006414_A62CFETotMntIVASuspenso ;
		private decimal[] P006414_A63CFETotMntIVAMinima ;
		private decimal[] P006414_A64CFETotMntIVABasica ;
		private decimal[] P006414_A65CFETotMntIVAOutra ;
		private short[] P006414_A66CFETotIVATaxMinima ;
		private short[] P006414_A67CFETotIVATaxBasica ;
		private decimal[] P006414_A68CFETotIVAMinima ;
		private decimal[] P006414_A69CFETotIVABasica ;
		private decimal[] P006414_A70CFETotIVAOutra ;
		private decimal[] P006414_A71CFETotMntTotal ;
		private decimal[] P006414_A72CFETotMntTotRetido ;
		private decimal[] P006414_A73CFETotMntNaoFaturavel ;
		private decimal[] P006414_A74CFETotMntPagar ;
		private string[] P006414_A446CFEEmpRuc ;
		private short[] P006414_A447CFEEmpCodDGISucursal ;
		private long[] P006414_A452CFEIDEmissor ;
		/// <summary>
		/// Receives the out argument when executeUdp calls execute. The value executeUdp returns is
		/// AV9Retorno.
		/// </summary>
		private string aP1_Retorno ;
	}

}
