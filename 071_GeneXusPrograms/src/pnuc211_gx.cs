/*
 * Validates a request to register a CAE number range and, when every check passes, registers it
 * and builds a response that lists the ranges linked to each company. execute and executeSubmit
 * call initialize, which allocates the cursor buffers and pr_default, and then executePrivate.
 * executePrivate looks up the company, runs the S111 checks, reads which emission types the
 * company has enabled, and branches on Caevinculacion (1, 2 or 3) to call pcae008 and pcae007.
 * S121 adds each problem to the response's Erros list, and AV18isOcorreuErro decides whether the
 * header finally carries code 726 or the registered ranges read back by sequence. All subroutines
 * share state through instance fields, and pnuc211__default supplies the eight SQL cursors,
 * numbered 0 to 7.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pnuc211 : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: builds its own context and data stores and sets IsMain, so
		/// cleanup closes the connections when the procedure ends.
		/// </summary>
		public pnuc211( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Constructor used when called from another procedure: it reuses the caller's context, and
		/// IsMain stays false so cleanup leaves the caller's connections open.
		/// </summary>
		public pnuc211( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point. initialize must run before executePrivate because it creates
		/// pr_default and the cursor buffers. executePrivate replaces AV8SDTRegistroCAERetorno with
		/// a new object, so the out parameter receives that replacement and not the instance
		/// created on the line below.
		/// </summary>
		public void execute( SdtSDTRegistroCAE aP0_SDTRegistroCAE ,
                           out SdtSDTRegistroCAERetorno aP1_SDTRegistroCAERetorno )
		{
			this.AV9SDTRegistroCAE = aP0_SDTRegistroCAE;
			this.AV8SDTRegistroCAERetorno = new SdtSDTRegistroCAERetorno(context) ;
			initialize();
			executePrivate();
			aP1_SDTRegistroCAERetorno=this.AV8SDTRegistroCAERetorno;
		}

		/// <summary>
		/// Same work as execute, but returns the response directly; the out value is parked in the
		/// aP1_SDTRegistroCAERetorno field.
		/// </summary>
		public SdtSDTRegistroCAERetorno executeUdp( SdtSDTRegistroCAE aP0_SDTRegistroCAE )
		{
			execute(aP0_SDTRegistroCAE, out aP1_SDTRegistroCAERetorno);
			return AV8SDTRegistroCAERetorno ;
		}

		/// <summary>
		/// Asynchronous entry point. It prepares a separate instance with its own context, copies
		/// the submit configuration into it, and queues executePrivate for that instance on the
		/// thread pool. It returns without waiting for the queued work to finish.
		/// </summary>
		public void executeSubmit( SdtSDTRegistroCAE aP0_SDTRegistroCAE ,
                                 out SdtSDTRegistroCAERetorno aP1_SDTRegistroCAERetorno )
		{
			pnuc211 objpnuc211;
			objpnuc211 = new pnuc211();
			objpnuc211.AV9SDTRegistroCAE = aP0_SDTRegistroCAE;
			objpnuc211.AV8SDTRegistroCAERetorno = new SdtSDTRegistroCAERetorno(context) ;
			objpnuc211.context.SetSubmitInitialConfig(context);
			objpnuc211.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpnuc211);
			aP1_SDTRegistroCAERetorno=this.AV8SDTRegistroCAERetorno;
		}

		/// <summary>
		/// Thread-pool callback. stateInfo is the instance queued by executeSubmit. Any exception
		/// is written to the event log under a fixed label and then rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc211)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão "+"1.70.0.0"+" -", e);
				throw e;
			}
		}

		/// <summary>
		/// Main flow: company lookup, flag normalisation, validation, emission-type list, the
		/// branch for the chosen link mode, and finally the response. Each early return goes
		/// through cleanup so that connections are handled the same way as on the normal path.
		/// </summary>
		void executePrivate( )
		{
			AV8SDTRegistroCAERetorno = new SdtSDTRegistroCAERetorno(context);
			// The sequence stays 0 unless a later pcae008 call returns one. The final readback on
			// cursor 3 uses this value.
			AV12CAESeq = 0;
			/* Using cursor P00MB2 */
			pr_default.execute(0, new Object[] {AV9SDTRegistroCAE.gxTpr_Encabezado.gxTpr_Empcodigo});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1EmpCodigo = P00MB2_A1EmpCodigo[0];
				A156EmpRuc = P00MB2_A156EmpRuc[0];
				AV11EmpRuc = A156EmpRuc;
				break;
			}
			pr_default.close(0);
			// The company code is copied into the response header before validation, so error
			// responses carry it too.
			AV8SDTRegistroCAERetorno.gxTpr_Encabezado.gxTpr_Empcodigo = AV9SDTRegistroCAE.gxTpr_Encabezado.gxTpr_Empcodigo;
			// Any value other than "S", including an empty one, is rewritten to "N" in the request
			// object. S131 tests Caerangoauto for "N" explicitly, so without this step an empty
			// flag would skip the branch range checks.
			if ( StringUtil.StrCmp(AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caepadrao, "S") != 0 )
			{
				AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caepadrao = "N";
			}
			if ( StringUtil.StrCmp(AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caerangoauto, "S") != 0 )
			{
				AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caerangoauto = "N";
			}
			// Runs every field check. S111 does not stop at the first failure, so the Erros list
			// can hold several entries after this call.
			S111 ();
			if ( returnInSub )
			{
				this.cleanup();
				return;
			}
			// If validation failed, the header receives code 726 and the text that pcfe025 returns
			// for it. The procedure then ends before pcae008 or pcae007 is ever called.
			if ( AV18isOcorreuErro )
			{
				AV13ErrorCode = 726;
				AV8SDTRegistroCAERetorno.gxTpr_Encabezado.gxTpr_Msgcod = AV13ErrorCode;
				GXt_char1 = "";
				new pcfe025(context ).execute(  AV13ErrorCode,  0, out  GXt_char1) ;
				AV8SDTRegistroCAERetorno.gxTpr_Encabezado.gxTpr_Msgdsc = GXt_char1;
				this.cleanup();
				return;
			}
			/* Using cursor P00MB3 */
			pr_default.execute(1, new Object[] {AV11EmpRuc});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A156EmpRuc = P00MB3_A156EmpRuc[0];
				A1933EmpEmisionBD = P00MB3_A1933EmpEmisionBD[0];
				A1932EmpEmisionConector = P00MB3_A1932EmpEmisionConector[0];
				A1930EmpEmisionDigitacion = P00MB3_A1930EmpEmisionDigitacion[0];
				A1931EmpEmisionWS = P00MB3_A1931EmpEmisionWS[0];
				AV58EmpEmisionBD = A1933EmpEmisionBD;
				AV59EmpEmisionConector = A1932EmpEmisionConector;
				AV60EmpEmisionDigitacion = A1930EmpEmisionDigitacion;
				AV61EmpEmisionWS = A1931EmpEmisionWS;
				break;
			}
			pr_default.close(1);
			// Builds the list of enabled emission types in a fixed order: digitacion gives 1, WS
			// gives 2, conector gives 3 and BD gives 4. For example, a company with only WS and BD
			// enabled yields {2, 4}. Positions are 1-based, which is why GetNumeric(1) reads the
			// first entry and IndexOf > 0 means the value was found.
			AV64auxTipoEmissao.Clear();
			if ( AV60EmpEmisionDigitacion )
			{
				AV64auxTipoEmissao.Add(1, 0);
			}
			if ( AV61EmpEmisionWS )
			{
				AV64auxTipoEmissao.Add(2, 0);
			}
			if ( AV59EmpEmisionConector )
			{
				AV64auxTipoEmissao.Add(3, 0);
			}
			if ( AV58EmpEmisionBD )
			{
				AV64auxTipoEmissao.Add(4, 0);
			}
			// Copies the request fields into AV10SDTCAE, the object that pcae008 receives. S151
			// also reads its Dnro_nroini and Hnro_nrofim values as the outer limits for the branch
			// ranges.
			AV10SDTCAE.gxTpr_Ruce = AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caerut;
			AV10SDTCAE.gxTpr_Tcfe_tipocfe = AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caetipo;
			AV10SDTCAE.gxTpr_Serie_serie = AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caeserie;
			AV10SDTCAE.gxTpr_Dnro_nroini = AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caenroini;
			AV10SDTCAE.gxTpr_Hnro_nrofim = AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caenrofin;
			AV10SDTCAE.gxTpr_Na_caeid = AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caenroautorizacion;
			AV10SDTCAE.gxTpr_Fa_dtaautorizacao = AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caefchautorizacion;
			AV10SDTCAE.gxTpr_Fvd_dtavencimento = AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caefchvencimiento;
			AV10SDTCAE.gxTpr_Caepadrao = AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caepadrao;
			AV10SDTCAE.gxTpr_Caeespecial = AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caeespecial;
			AV10SDTCAE.gxTpr_Caetipocaeespecial = AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caetipoespecial;
			AV10SDTCAE.gxTpr_Causalcaeesp = AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caecodcausal;
			// The exoneration norm is copied only when the CAE is special and its special type is
			// 1.
			if ( ( StringUtil.StrCmp(AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caeespecial, "S") == 0 ) && ( AV10SDTCAE.gxTpr_Caetipocaeespecial == 1 ) )
			{
				AV10SDTCAE.gxTpr_Caenormaexoneracion = AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caenormaexoneracion;
			}
			// An automatic range with emission type 0 is accepted only when exactly one type is
			// enabled; the later branches then use that single type. With an enabled list of {2,
			// 4}, or an empty list, the count is not 1, so error 797 is returned with the tag name
			// placed into the message, and nothing is registered.
			if ( ( StringUtil.StrCmp(AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caerangoauto, "S") == 0 ) && ( AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caerangoautotpoemissao == 0 ) && ( AV64auxTipoEmissao.Count != 1 ) )
			{
				AV13ErrorCode = 797;
				AV8SDTRegistroCAERetorno.gxTpr_Encabezado.gxTpr_Msgcod = AV13ErrorCode;
				GXt_char1 = "";
				new pcfe025(context ).execute(  AV13ErrorCode,  0, out  GXt_char1) ;
				AV8SDTRegistroCAERetorno.gxTpr_Encabezado.gxTpr_Msgdsc = GXt_char1;
				AV8SDTRegistroCAERetorno.gxTpr_Encabezado.gxTpr_Msgdsc = StringUtil.Format( AV8SDTRegistroCAERetorno.gxTpr_Encabezado.gxTpr_Msgdsc, "CAERangoAutoTpoEmissao", "", "", "", "", "", "", "", "");
				this.cleanup();
				return;
			}
			// Link mode 1: one registration for the header company. The emission type comes from
			// the automatic-range field, or otherwise from the first branch item only, because the
			// loop breaks after one pass. An empty branch list leaves AV56EmpCAETpoEmissao at its
			// current value, which is 0 after initialize.
			if ( AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caevinculacion == 1 )
			{
				AV13ErrorCode = 0;
				AV14ErrorDsc = "";
				if ( StringUtil.StrCmp(AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caerangoauto, "S") == 0 )
				{
					AV56EmpCAETpoEmissao = AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caerangoautotpoemissao;
				}
				else
				{
					AV69GXV1 = 1;
					while ( AV69GXV1 <= AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caerangosucursales.Count )
					{
						AV57CAERangoSucursales = ((SdtSDTRegistroCAE_CAE_CAERangoSucursalesItem)AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caerangosucursales.Item(AV69GXV1));
						AV56EmpCAETpoEmissao = AV57CAERangoSucursales.gxTpr_Caetpoemissao;
						break;
					}
				}
				// When the number of enabled types is not 1, the chosen type must appear in the
				// list; otherwise the Spanish message gets the relevant tag name at %1. When
				// exactly one type is enabled, the type from the request is ignored and replaced
				// by that single type.
				if ( ! ( AV64auxTipoEmissao.Count == 1 ) )
				{
					if ( ! ( AV64auxTipoEmissao.IndexOf(AV56EmpCAETpoEmissao) > 0 ) )
					{
						AV14ErrorDsc = "¡El tipo de integración informado en la tag %1 no está habilitado para esa empresa!";
						if ( StringUtil.StrCmp(AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caerangoauto, "S") == 0 )
						{
							AV14ErrorDsc = StringUtil.Format( AV14ErrorDsc, "CAERangoAutoTpoEmissao", "", "", "", "", "", "", "", "");
						}
						else
						{
							AV14ErrorDsc = StringUtil.Format( AV14ErrorDsc, "CAETpoEmissao", "", "", "", "", "", "", "", "");
						}
						AV18isOcorreuErro = true;
					}
				}
				else
				{
					AV56EmpCAETpoEmissao = AV64auxTipoEmissao.GetNumeric(1);
				}
				// An empty or blank AV14ErrorDsc is the only signal that the emission-type check
				// passed.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV14ErrorDsc)) )
				{
					// pcae008 receives the copied CAE data and returns a sequence number. A result
					// of 0 is treated as a failure and leads to error 727 in the else branch.
					GXt_int2 = AV12CAESeq;
					new pcae008(context ).execute(  AV10SDTCAE, out  GXt_int2) ;
					AV12CAESeq = GXt_int2;
					if ( ! (0==AV12CAESeq) )
					{
						// pcae007 receives the start and end numbers by ref, and its values are
						// written back into AV10SDTCAE. This is the only call in the procedure
						// that passes true, and it links the range to the header company. A
						// non-zero AV13ErrorCode from the call is recorded and sets the flag that
						// later produces header code 726.
						GXt_int3 = AV10SDTCAE.gxTpr_Dnro_nroini;
						GXt_int4 = AV10SDTCAE.gxTpr_Hnro_nrofim;
						GXt_char1 = "";
						GXt_int2 = 0;
						new pcae007(context ).execute(  AV12CAESeq,  AV9SDTRegistroCAE.gxTpr_Encabezado.gxTpr_Empcodigo, ref  GXt_int3, ref  GXt_int4, ref  GXt_char1, ref  AV56EmpCAETpoEmissao,  true, out  GXt_int2, out  AV13ErrorCode, out  AV14ErrorDsc) ;
						AV10SDTCAE.gxTpr_Dnro_nroini = GXt_int3;
						AV10SDTCAE.gxTpr_Hnro_nrofim = GXt_int4;
						if ( ! (0==AV13ErrorCode) )
						{
							AV18isOcorreuErro = true;
							S121 ();
							if ( returnInSub )
							{
								this.cleanup();
								return;
							}
						}
					}
					else
					{
						// GXt_char1 is seeded with the current text, but pcfe025 overwrites it
						// through its out parameter with the text for 727.
						AV18isOcorreuErro = true;
						AV13ErrorCode = 727;
						GXt_char1 = AV14ErrorDsc;
						new pcfe025(context ).execute(  AV13ErrorCode,  0, out  GXt_char1) ;
						AV14ErrorDsc = GXt_char1;
						S121 ();
						if ( returnInSub )
						{
							this.cleanup();
							return;
						}
					}
				}
				else
				{
					// Records the emission-type error text that was built above.
					S121 ();
					if ( returnInSub )
					{
						this.cleanup();
						return;
					}
				}
			}
			else if ( AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caevinculacion == 2 )
			{
				// Link mode 2 selects and checks the emission type exactly as mode 1 does. After
				// pcae008 succeeds, it calls pcae007 once for every company that shares the header
				// RUC, each time with zeroed start and end numbers and false in place of the true
				// used in mode 1.
				AV13ErrorCode = 0;
				AV14ErrorDsc = "";
				if ( StringUtil.StrCmp(AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caerangoauto, "S") == 0 )
				{
					AV56EmpCAETpoEmissao = AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caerangoautotpoemissao;
				}
				else
				{
					AV70GXV2 = 1;
					while ( AV70GXV2 <= AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caerangosucursales.Count )
					{
						AV57CAERangoSucursales = ((SdtSDTRegistroCAE_CAE_CAERangoSucursalesItem)AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caerangosucursales.Item(AV70GXV2));
						AV56EmpCAETpoEmissao = AV57CAERangoSucursales.gxTpr_Caetpoemissao;
						break;
					}
				}
				if ( ! ( AV64auxTipoEmissao.Count == 1 ) )
				{
					if ( ! ( AV64auxTipoEmissao.IndexOf(AV56EmpCAETpoEmissao) > 0 ) )
					{
						AV14ErrorDsc = "¡El tipo de integración informado en la tag %1 no está habilitado para esa empresa!";
						if ( StringUtil.StrCmp(AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caerangoauto, "S") == 0 )
						{
							AV14ErrorDsc = StringUtil.Format( AV14ErrorDsc, "CAERangoAutoTpoEmissao", "", "", "", "", "", "", "", "");
						}
						else
						{
							AV14ErrorDsc = StringUtil.Format( AV14ErrorDsc, "CAETpoEmissao", "", "", "", "", "", "", "", "");
						}
						AV18isOcorreuErro = true;
					}
				}
				else
				{
					AV56EmpCAETpoEmissao = AV64auxTipoEmissao.GetNumeric(1);
				}
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV14ErrorDsc)) )
				{
					GXt_int2 = AV12CAESeq;
					new pcae008(context ).execute(  AV10SDTCAE, out  GXt_int2) ;
					AV12CAESeq = GXt_int2;
					if ( ! (0==AV12CAESeq) )
					{
						/* Using cursor P00MB4 */
						pr_default.execute(2, new Object[] {AV11EmpRuc});
						while ( (pr_default.getStatus(2) != 101) )
						{
							A156EmpRuc = P00MB4_A156EmpRuc[0];
							A1EmpCodigo = P00MB4_A1EmpCodigo[0];
							// The by-ref temporaries are reset on each pass because pcae007 may
							// write into them, and their results are not used in this mode.
							GXt_int4 = 0;
							GXt_int3 = 0;
							GXt_char1 = "";
							GXt_int2 = 0;
							new pcae007(context ).execute(  AV12CAESeq,  A1EmpCodigo, ref  GXt_int4, ref  GXt_int3, ref  GXt_char1, ref  AV56EmpCAETpoEmissao,  false, out  GXt_int2, out  AV13ErrorCode, out  AV14ErrorDsc) ;
							// A failure for one company is recorded, but the loop goes on to the
							// next company. Each failing company therefore adds its own entry to
							// Erros.
							if ( ! (0==AV13ErrorCode) )
							{
								AV18isOcorreuErro = true;
								S121 ();
								if ( returnInSub )
								{
									pr_default.close(2);
									this.cleanup();
									return;
								}
							}
							pr_default.readNext(2);
						}
						pr_default.close(2);
					}
					else
					{
						AV18isOcorreuErro = true;
						AV13ErrorCode = 727;
						GXt_char1 = AV14ErrorDsc;
						new pcfe025(context ).execute(  AV13ErrorCode,  0, out  GXt_char1) ;
						AV14ErrorDsc = GXt_char1;
						S121 ();
						if ( returnInSub )
						{
							this.cleanup();
							return;
						}
					}
				}
				else
				{
					S121 ();
					if ( returnInSub )
					{
						this.cleanup();
						return;
					}
				}
			}
			else if ( AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caevinculacion == 3 )
			{
				// Link mode 3: one range per branch company. AV29AuxFxaCodigo is reset here
				// because S151 numbers the ranges starting from it. Branch items are read through
				// AV41AuxSDTRegistroCAE.
				AV13ErrorCode = 0;
				AV14ErrorDsc = "";
				AV29AuxFxaCodigo = 0;
				AV41AuxSDTRegistroCAE = AV9SDTRegistroCAE;
				if ( StringUtil.StrCmp(AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caerangoauto, "S") == 0 )
				{
					// For automatic ranges, S141 first splits the request's whole range across the
					// branches and writes each share into the branch items.
					S141 ();
					if ( returnInSub )
					{
						this.cleanup();
						return;
					}
				}
				// S151 builds AV27SDTFaixasCollection and checks that every range lies within the
				// CAE range and that no two ranges overlap.
				S151 ();
				if ( returnInSub )
				{
					this.cleanup();
					return;
				}
				// First pass over the ranges: each range's emission type must be enabled, unless
				// exactly one type is enabled. The first mismatch is recorded and the loop stops.
				if ( AV33isFaixasValidas )
				{
					AV72GXV3 = 1;
					while ( AV72GXV3 <= AV27SDTFaixasCollection.Count )
					{
						AV28SDTFaixas = ((SdtSDTFaixas)AV27SDTFaixasCollection.Item(AV72GXV3));
						if ( ! ( AV64auxTipoEmissao.Count == 1 ) )
						{
							if ( ! ( AV64auxTipoEmissao.IndexOf(AV28SDTFaixas.gxTpr_Empcaetpoemissao) > 0 ) )
							{
								AV14ErrorDsc = "¡El tipo de integración informado en la tag %1 no está habilitado para esa empresa!";
								if ( StringUtil.StrCmp(AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caerangoauto, "S") == 0 )
								{
									AV14ErrorDsc = StringUtil.Format( AV14ErrorDsc, "CAERangoAutoTpoEmissao", "", "", "", "", "", "", "", "");
								}
								else
								{
									AV14ErrorDsc = StringUtil.Format( AV14ErrorDsc, "CAETpoEmissao", "", "", "", "", "", "", "", "");
								}
								AV18isOcorreuErro = true;
								S121 ();
								if ( returnInSub )
								{
									this.cleanup();
									return;
								}
								break;
							}
						}
						AV72GXV3 = (int)(AV72GXV3+1);
					}
					// AV18isOcorreuErro is tested here in addition to AV33isFaixasValidas. S151
					// can set the error flag while AV33isFaixasValidas holds only the result for
					// the last range it checked.
					if ( ! AV18isOcorreuErro )
					{
						GXt_int2 = AV12CAESeq;
						new pcae008(context ).execute(  AV10SDTCAE, out  GXt_int2) ;
						AV12CAESeq = GXt_int2;
						// Second pass: pcae007 registers each range under its own company code.
						// The start, end and nickname go in by ref and are written back into the
						// range object. The emission type is the range's own, or the single
						// enabled type when there is only one.
						if ( ! (0==AV12CAESeq) )
						{
							AV73GXV4 = 1;
							while ( AV73GXV4 <= AV27SDTFaixasCollection.Count )
							{
								AV28SDTFaixas = ((SdtSDTFaixas)AV27SDTFaixasCollection.Item(AV73GXV4));
								if ( ! ( AV64auxTipoEmissao.Count == 1 ) )
								{
									AV56EmpCAETpoEmissao = AV28SDTFaixas.gxTpr_Empcaetpoemissao;
								}
								else
								{
									AV56EmpCAETpoEmissao = AV64auxTipoEmissao.GetNumeric(1);
								}
								GXt_int4 = AV28SDTFaixas.gxTpr_Empcaenroini;
								GXt_int3 = AV28SDTFaixas.gxTpr_Empcaenrofim;
								GXt_char1 = AV28SDTFaixas.gxTpr_Fxaapelido;
								GXt_int2 = 0;
								new pcae007(context ).execute(  AV12CAESeq,  AV28SDTFaixas.gxTpr_Empcodigo, ref  GXt_int4, ref  GXt_int3, ref  GXt_char1, ref  AV56EmpCAETpoEmissao,  false, out  GXt_int2, out  AV13ErrorCode, out  AV14ErrorDsc) ;
								AV28SDTFaixas.gxTpr_Empcaenroini = GXt_int4;
								AV28SDTFaixas.gxTpr_Empcaenrofim = GXt_int3;
								AV28SDTFaixas.gxTpr_Fxaapelido = GXt_char1;
								if ( ! (0==AV13ErrorCode) )
								{
									AV18isOcorreuErro = true;
									S121 ();
									if ( returnInSub )
									{
										this.cleanup();
										return;
									}
								}
								AV73GXV4 = (int)(AV73GXV4+1);
							}
						}
						else
						{
							AV18isOcorreuErro = true;
							AV13ErrorCode = 727;
							GXt_char1 = AV14ErrorDsc;
							new pcfe025(context ).execute(  AV13ErrorCode,  0, out  GXt_char1) ;
							AV14ErrorDsc = GXt_char1;
							S121 ();
							if ( returnInSub )
							{
								this.cleanup();
								return;
							}
						}
					}
				}
				else
				{
					S121 ();
					if ( returnInSub )
					{
						this.cleanup();
						return;
					}
				}
			}
			// Final outcome. Any recorded error gives header code 726. Otherwise cursor 3 reads
			// back every branch range stored under AV12CAESeq. Its LEFT JOIN with COALESCE gives
			// emission type 0 for ranges that have no automatic-range row.
			if ( AV18isOcorreuErro )
			{
				AV13ErrorCode = 726;
				AV8SDTRegistroCAERetorno.gxTpr_Encabezado.gxTpr_Msgcod = AV13ErrorCode;
				GXt_char1 = "";
				new pcfe025(context ).execute(  AV13ErrorCode,  0, out  GXt_char1) ;
				AV8SDTRegistroCAERetorno.gxTpr_Encabezado.gxTpr_Msgdsc = GXt_char1;
			}
			else
			{
				/* Using cursor P00MB5 */
				pr_default.execute(3, new Object[] {AV12CAESeq});
				while ( (pr_default.getStatus(3) != 101) )
				{
					A523FxaCodigo = P00MB5_A523FxaCodigo[0];
					A30CAESeq = P00MB5_A30CAESeq[0];
					A1382FsuEmpCodigo = P00MB5_A1382FsuEmpCodigo[0];
					A500EmpCAENroIni = P00MB5_A500EmpCAENroIni[0];
					A501EmpCAENroFim = P00MB5_A501EmpCAENroFim[0];
					A525FxaApelido = P00MB5_A525FxaApelido[0];
					A1560EmpCAETpoEmissao = P00MB5_A1560EmpCAETpoEmissao[0];
					n1560EmpCAETpoEmissao = P00MB5_n1560EmpCAETpoEmissao[0];
					AV38SDTRegistroCAERetorno_Sucursal = new SdtSDTRegistroCAERetorno_CAE_CAERangoSucursalesItem(context);
					AV39FsuEmpCodigo = A1382FsuEmpCodigo;
					// S161 fills AV40EmpAmbiente for this branch company. If its cursor finds no
					// row, the value from the previous branch, or 0 from the field's default, is
					// reused.
					S161 ();
					if ( returnInSub )
					{
						pr_default.close(3);
						this.cleanup();
						return;
					}
					AV38SDTRegistroCAERetorno_Sucursal.gxTpr_Empcodigo = A1382FsuEmpCodigo;
					AV38SDTRegistroCAERetorno_Sucursal.gxTpr_Caesucnroini = A500EmpCAENroIni;
					AV38SDTRegistroCAERetorno_Sucursal.gxTpr_Caesucnrofin = A501EmpCAENroFim;
					AV38SDTRegistroCAERetorno_Sucursal.gxTpr_Caesucapodo = A525FxaApelido;
					AV38SDTRegistroCAERetorno_Sucursal.gxTpr_Sucambiente = AV40EmpAmbiente;
					AV38SDTRegistroCAERetorno_Sucursal.gxTpr_Caetpoemissao = A1560EmpCAETpoEmissao;
					AV8SDTRegistroCAERetorno.gxTpr_Cae.gxTpr_Caerangosucursales.Add(AV38SDTRegistroCAERetorno_Sucursal, 0);
					pr_default.readNext(3);
				}
				pr_default.close(3);
				// On success, the request's CAE fields are echoed back in the response, after the
				// flag normalisation applied earlier.
				AV8SDTRegistroCAERetorno.gxTpr_Cae.gxTpr_Caerut = AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caerut;
				AV8SDTRegistroCAERetorno.gxTpr_Cae.gxTpr_Caetipo = AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caetipo;
				AV8SDTRegistroCAERetorno.gxTpr_Cae.gxTpr_Caeserie = AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caeserie;
				AV8SDTRegistroCAERetorno.gxTpr_Cae.gxTpr_Caenroini = AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caenroini;
				AV8SDTRegistroCAERetorno.gxTpr_Cae.gxTpr_Caenrofin = AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caenrofin;
				AV8SDTRegistroCAERetorno.gxTpr_Cae.gxTpr_Caefchautorizacion = AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caefchautorizacion;
				AV8SDTRegistroCAERetorno.gxTpr_Cae.gxTpr_Caenroautorizacion = AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caenroautorizacion;
				AV8SDTRegistroCAERetorno.gxTpr_Cae.gxTpr_Caefchvencimiento = AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caefchvencimiento;
				AV8SDTRegistroCAERetorno.gxTpr_Cae.gxTpr_Caevinculacion = AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caevinculacion;
				AV8SDTRegistroCAERetorno.gxTpr_Cae.gxTpr_Caepadrao = AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caepadrao;
				AV8SDTRegistroCAERetorno.gxTpr_Cae.gxTpr_Caerangoauto = AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caerangoauto;
				AV8SDTRegistroCAERetorno.gxTpr_Cae.gxTpr_Caeespecial = AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caeespecial;
				AV8SDTRegistroCAERetorno.gxTpr_Cae.gxTpr_Caetipoespecial = AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caetipoespecial;
				// For special CAEs, S171 looks up the cause description. The cause text is the
				// code alone, or "code - description" when a description is found. Str pads the
				// code to width 10, so the final Trim removes the leading spaces: a cause of 101
				// with description D gives "101 - D".
				if ( StringUtil.StrCmp(AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caeespecial, "S") == 0 )
				{
					S171 ();
					if ( returnInSub )
					{
						this.cleanup();
						return;
					}
					AV53CAECausal = StringUtil.Str( (decimal)(AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caecodcausal), 10, 0);
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV52CCEDescricao)) )
					{
						AV53CAECausal = AV53CAECausal + " - " + AV52CCEDescricao;
					}
					AV8SDTRegistroCAERetorno.gxTpr_Cae.gxTpr_Caecausal = StringUtil.Trim( AV53CAECausal);
					if ( AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caetipoespecial == 1 )
					{
						AV8SDTRegistroCAERetorno.gxTpr_Cae.gxTpr_Caenormaexoneracion = AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caenormaexoneracion;
					}
				}
			}
			this.cleanup();
		}

		/// <summary>
		/// Validation subroutine. Every failing check sets AV18isOcorreuErro, puts the text that
		/// pcfe025 returns for its code into AV14ErrorDsc, and adds an entry through S121. Checks
		/// continue after a failure, so the caller receives all problems at once. The flag is reset
		/// at the start so that only this run's failures count.
		/// </summary>
		protected void S111( )
		{
			AV18isOcorreuErro = false;
			// pnuc102 judges the RUC and reports validity. The company-match check below runs only
			// when the RUC is valid.
			new pnuc102(context ).execute(  AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caerut,  2, out  AV17isValid, out  AV13ErrorCode, out  AV14ErrorDsc) ;
			if ( ! AV17isValid )
			{
				AV18isOcorreuErro = true;
				AV13ErrorCode = 712;
				GXt_char1 = AV14ErrorDsc;
				new pcfe025(context ).execute(  AV13ErrorCode,  0, out  GXt_char1) ;
				AV14ErrorDsc = GXt_char1;
				// The message placeholders are filled with the RUC from the request.
				AV14ErrorDsc = StringUtil.Format( AV14ErrorDsc, AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caerut, "", "", "", "", "", "", "", "");
				S121 ();
				if ( returnInSub ) return;
			}
			else
			{
				// The RUC in the request must equal the RUC that cursor 0 found for the header
				// company.
				if ( StringUtil.StrCmp(AV11EmpRuc, AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caerut) != 0 )
				{
					AV18isOcorreuErro = true;
					AV13ErrorCode = 709;
					GXt_char1 = AV14ErrorDsc;
					new pcfe025(context ).execute(  AV13ErrorCode,  0, out  GXt_char1) ;
					AV14ErrorDsc = GXt_char1;
					S121 ();
					if ( returnInSub ) return;
				}
			}
			// A type of 0 counts as missing (713). Any other type must equal one of the domain
			// values; the loop scans all of them without breaking early.
			if ( (0==AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caetipo) )
			{
				AV18isOcorreuErro = true;
				AV13ErrorCode = 713;
				GXt_char1 = AV14ErrorDsc;
				new pcfe025(context ).execute(  AV13ErrorCode,  0, out  GXt_char1) ;
				AV14ErrorDsc = GXt_char1;
				S121 ();
				if ( returnInSub ) return;
			}
			else
			{
				AV51isTipoValido = false;
				AV76GXV6 = 1;
				AV75GXV5 = gxdomaintpcomprovante.getValues();
				while ( AV76GXV6 <= AV75GXV5.Count )
				{
					AV50TpComprovante = AV75GXV5.GetNumeric(AV76GXV6);
					if ( AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caetipo == AV50TpComprovante )
					{
						AV51isTipoValido = true;
					}
					AV76GXV6 = (int)(AV76GXV6+1);
				}
				if ( ! AV51isTipoValido )
				{
					AV18isOcorreuErro = true;
					AV13ErrorCode = 731;
					GXt_char1 = AV14ErrorDsc;
					new pcfe025(context ).execute(  AV13ErrorCode,  0, out  GXt_char1) ;
					AV14ErrorDsc = GXt_char1;
					S121 ();
					if ( returnInSub ) return;
				}
			}
			// An authorization number of 0 counts as missing (714). For the document types listed
			// below, the duplicate check is skipped and 728 can never be raised. For any other
			// type, cursor 4 looks for an existing CAE row with the same RUC and authorization
			// number.
			if ( (0==AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caenroautorizacion) )
			{
				AV18isOcorreuErro = true;
				AV13ErrorCode = 714;
				GXt_char1 = AV14ErrorDsc;
				new pcfe025(context ).execute(  AV13ErrorCode,  0, out  GXt_char1) ;
				AV14ErrorDsc = GXt_char1;
				S121 ();
				if ( returnInSub ) return;
			}
			else
			{
				AV49CAETipoCFE = AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caetipo;
				if ( ( AV49CAETipoCFE == 201 ) || ( AV49CAETipoCFE == 202 ) || ( AV49CAETipoCFE == 203 ) || ( AV49CAETipoCFE == 211 ) || ( AV49CAETipoCFE == 212 ) || ( AV49CAETipoCFE == 213 ) || ( AV49CAETipoCFE == 281 ) || ( AV49CAETipoCFE == 282 ) || ( AV49CAETipoCFE == 221 ) || ( AV49CAETipoCFE == 222 ) || ( AV49CAETipoCFE == 223 ) || ( AV49CAETipoCFE == 224 ) || ( AV49CAETipoCFE == 231 ) || ( AV49CAETipoCFE == 232 ) || ( AV49CAETipoCFE == 233 ) || ( AV49CAETipoCFE == 241 ) || ( AV49CAETipoCFE == 242 ) || ( AV49CAETipoCFE == 243 ) )
				{
					AV15isIdUtilizado = false;
				}
				else
				{
					AV15isIdUtilizado = false;
					/* Using cursor P00MB6 */
					pr_default.execute(4, new Object[] {AV11EmpRuc, AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caenroautorizacion});
					while ( (pr_default.getStatus(4) != 101) )
					{
						A148CAEId = P00MB6_A148CAEId[0];
						A469CAERuc = P00MB6_A469CAERuc[0];
						A30CAESeq = P00MB6_A30CAESeq[0];
						AV15isIdUtilizado = true;
						break;
					}
					pr_default.close(4);
				}
				if ( AV15isIdUtilizado )
				{
					AV18isOcorreuErro = true;
					AV13ErrorCode = 728;
					GXt_char1 = AV14ErrorDsc;
					new pcfe025(context ).execute(  AV13ErrorCode,  0, out  GXt_char1) ;
					AV14ErrorDsc = GXt_char1;
					S121 ();
					if ( returnInSub ) return;
				}
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caeserie)) )
			{
				AV18isOcorreuErro = true;
				AV13ErrorCode = 715;
				GXt_char1 = AV14ErrorDsc;
				new pcfe025(context ).execute(  AV13ErrorCode,  0, out  GXt_char1) ;
				AV14ErrorDsc = GXt_char1;
				S121 ();
				if ( returnInSub ) return;
			}
			// Both range ends must be non-zero (716), and the end must not be below the start
			// (710). Equal ends are accepted, giving a range of one number.
			if ( ( AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caenrofin == 0 ) || (0==AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caenroini) )
			{
				AV18isOcorreuErro = true;
				AV13ErrorCode = 716;
				GXt_char1 = AV14ErrorDsc;
				new pcfe025(context ).execute(  AV13ErrorCode,  0, out  GXt_char1) ;
				AV14ErrorDsc = GXt_char1;
				S121 ();
				if ( returnInSub ) return;
			}
			else
			{
				if ( AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caenrofin < AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caenroini )
				{
					AV18isOcorreuErro = true;
					AV13ErrorCode = 710;
					GXt_char1 = AV14ErrorDsc;
					new pcfe025(context ).execute(  AV13ErrorCode,  0, out  GXt_char1) ;
					AV14ErrorDsc = GXt_char1;
					S121 ();
					if ( returnInSub ) return;
				}
			}
			// An unset expiry date gives 717. An expiry on or before today (Gx_date, set in
			// initialize) gives 711, with the date placed into the message using "/" separators.
			if ( (DateTime.MinValue==AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caefchvencimiento) )
			{
				AV18isOcorreuErro = true;
				AV13ErrorCode = 717;
				GXt_char1 = AV14ErrorDsc;
				new pcfe025(context ).execute(  AV13ErrorCode,  0, out  GXt_char1) ;
				AV14ErrorDsc = GXt_char1;
				S121 ();
				if ( returnInSub ) return;
			}
			else
			{
				if ( AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caefchvencimiento <= Gx_date )
				{
					AV18isOcorreuErro = true;
					AV13ErrorCode = 711;
					GXt_char1 = AV14ErrorDsc;
					new pcfe025(context ).execute(  AV13ErrorCode,  0, out  GXt_char1) ;
					AV14ErrorDsc = GXt_char1;
					AV14ErrorDsc = StringUtil.Format( AV14ErrorDsc, StringUtil.Trim( context.localUtil.DToC( AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caefchvencimiento, 2, "/")), "", "", "", "", "", "", "", "");
					S121 ();
					if ( returnInSub ) return;
				}
			}
			// The authorization date only has to be set; its value is not compared with anything.
			if ( (DateTime.MinValue==AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caefchautorizacion) )
			{
				AV18isOcorreuErro = true;
				AV13ErrorCode = 718;
				GXt_char1 = AV14ErrorDsc;
				new pcfe025(context ).execute(  AV13ErrorCode,  0, out  GXt_char1) ;
				AV14ErrorDsc = GXt_char1;
				S121 ();
				if ( returnInSub ) return;
			}
			// The link mode must equal one of the domain values; the scan stops at the first
			// match.
			AV21isWSCAEVinculacaoValido = false;
			AV80GXV8 = 1;
			AV79GXV7 = gxdomainwscaevinculacao.getValues();
			while ( AV80GXV8 <= AV79GXV7.Count )
			{
				AV19WSCAEVinculacao = AV79GXV7.GetNumeric(AV80GXV8);
				if ( AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caevinculacion == AV19WSCAEVinculacao )
				{
					AV21isWSCAEVinculacaoValido = true;
					break;
				}
				AV80GXV8 = (int)(AV80GXV8+1);
			}
			if ( AV21isWSCAEVinculacaoValido )
			{
				// Mode 3 needs at least one branch (719). S131 then checks every branch and raises
				// three sticky flags. Each flag produces at most one error, however many branches
				// fail.
				if ( AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caevinculacion == 3 )
				{
					if ( AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caerangosucursales.Count == 0 )
					{
						AV18isOcorreuErro = true;
						AV13ErrorCode = 719;
						GXt_char1 = AV14ErrorDsc;
						new pcfe025(context ).execute(  AV13ErrorCode,  0, out  GXt_char1) ;
						AV14ErrorDsc = GXt_char1;
						S121 ();
						if ( returnInSub ) return;
					}
					else
					{
						S131 ();
						if ( returnInSub ) return;
						if ( AV24isEmpresaInvalida )
						{
							AV18isOcorreuErro = true;
							AV13ErrorCode = 723;
							GXt_char1 = AV14ErrorDsc;
							new pcfe025(context ).execute(  AV13ErrorCode,  0, out  GXt_char1) ;
							AV14ErrorDsc = GXt_char1;
							AV14ErrorDsc = StringUtil.Format( AV14ErrorDsc, AV11EmpRuc, "", "", "", "", "", "", "", "");
							S121 ();
							if ( returnInSub ) return;
						}
						if ( AV26isFaixaNumInvalida )
						{
							AV18isOcorreuErro = true;
							AV13ErrorCode = 724;
							GXt_char1 = AV14ErrorDsc;
							new pcfe025(context ).execute(  AV13ErrorCode,  0, out  GXt_char1) ;
							AV14ErrorDsc = GXt_char1;
							S121 ();
							if ( returnInSub ) return;
						}
						if ( AV31isFaixaNumInvalida_II )
						{
							AV18isOcorreuErro = true;
							AV13ErrorCode = 725;
							GXt_char1 = AV14ErrorDsc;
							new pcfe025(context ).execute(  AV13ErrorCode,  0, out  GXt_char1) ;
							AV14ErrorDsc = GXt_char1;
							S121 ();
							if ( returnInSub ) return;
						}
					}
				}
			}
			else
			{
				AV18isOcorreuErro = true;
				AV13ErrorCode = 720;
				GXt_char1 = AV14ErrorDsc;
				new pcfe025(context ).execute(  AV13ErrorCode,  0, out  GXt_char1) ;
				AV14ErrorDsc = GXt_char1;
				S121 ();
				if ( returnInSub ) return;
			}
			// An empty Caeespecial is accepted. Any other value must be exactly "S" or "N" (755).
			// This field is not normalised in executePrivate.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caeespecial)) && ( ( StringUtil.StrCmp(AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caeespecial, "S") != 0 ) && ( StringUtil.StrCmp(AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caeespecial, "N") != 0 ) ) )
			{
				AV18isOcorreuErro = true;
				AV13ErrorCode = 755;
				GXt_char1 = AV14ErrorDsc;
				new pcfe025(context ).execute(  AV13ErrorCode,  0, out  GXt_char1) ;
				AV14ErrorDsc = GXt_char1;
				S121 ();
				if ( returnInSub ) return;
			}
			// For a special CAE, the special type must appear in the domain values (IndexOf > 0),
			// or error 855 names the tag.
			if ( StringUtil.StrCmp(AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caeespecial, "S") == 0 )
			{
				if ( ! ( gxdomaintipocaeespecial.getValues().IndexOf(AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caetipoespecial) > 0 ) )
				{
					AV18isOcorreuErro = true;
					AV13ErrorCode = 855;
					GXt_char1 = AV14ErrorDsc;
					new pcfe025(context ).execute(  AV13ErrorCode,  0, out  GXt_char1) ;
					AV14ErrorDsc = GXt_char1;
					AV14ErrorDsc = StringUtil.Format( AV14ErrorDsc, "<CAETipoEspecial>", "", "", "", "", "", "", "", "");
					S121 ();
					if ( returnInSub ) return;
				}
			}
			// Special type 1 requires a cause code (743).
			if ( ( StringUtil.StrCmp(AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caeespecial, "S") == 0 ) && ( AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caetipoespecial == 1 ) && (0==AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caecodcausal) )
			{
				AV18isOcorreuErro = true;
				AV13ErrorCode = 743;
				GXt_char1 = AV14ErrorDsc;
				new pcfe025(context ).execute(  AV13ErrorCode,  0, out  GXt_char1) ;
				AV14ErrorDsc = GXt_char1;
				S121 ();
				if ( returnInSub ) return;
			}
			// A non-zero cause code must print as exactly three characters: 45 becomes "45",
			// length 2, and fails with 266, while 123 passes.
			if ( ( StringUtil.StrCmp(AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caeespecial, "S") == 0 ) && ! (0==AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caecodcausal) )
			{
				AV54auxCodCausalStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caecodcausal), 10, 0));
				if ( ! ( StringUtil.Len( StringUtil.Trim( AV54auxCodCausalStr)) == 3 ) )
				{
					AV18isOcorreuErro = true;
					AV13ErrorCode = 266;
					GXt_char1 = AV14ErrorDsc;
					new pcfe025(context ).execute(  AV13ErrorCode,  0, out  GXt_char1) ;
					AV14ErrorDsc = GXt_char1;
					S121 ();
					if ( returnInSub ) return;
				}
			}
		}

		/// <summary>
		/// Checks each branch item. Cursor 5 must find the branch company code under the header
		/// RUC, or AV24isEmpresaInvalida is set. For manual ranges only ("N"), both ends must be
		/// non-zero and the start must not exceed the end. Automatic ranges are skipped here
		/// because S141 computes them later.
		/// </summary>
		protected void S131( )
		{
			AV24isEmpresaInvalida = false;
			AV26isFaixaNumInvalida = false;
			AV31isFaixaNumInvalida_II = false;
			AV81GXV9 = 1;
			while ( AV81GXV9 <= AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caerangosucursales.Count )
			{
				AV22SDTRegistroCAE_Sucursal = ((SdtSDTRegistroCAE_CAE_CAERangoSucursalesItem)AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caerangosucursales.Item(AV81GXV9));
				AV82GXLvl686 = 0;
				/* Using cursor P00MB7 */
				pr_default.execute(5, new Object[] {AV22SDTRegistroCAE_Sucursal.gxTpr_Empcodigo, AV11EmpRuc});
				while ( (pr_default.getStatus(5) != 101) )
				{
					A156EmpRuc = P00MB7_A156EmpRuc[0];
					A1EmpCodigo = P00MB7_A1EmpCodigo[0];
					AV82GXLvl686 = 1;
					break;
				}
				pr_default.close(5);
				if ( AV82GXLvl686 == 0 )
				{
					AV24isEmpresaInvalida = true;
				}
				if ( StringUtil.StrCmp(AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caerangoauto, "N") == 0 )
				{
					if ( ( AV22SDTRegistroCAE_Sucursal.gxTpr_Caesucnroini == 0 ) || (0==AV22SDTRegistroCAE_Sucursal.gxTpr_Caesucnrofin) )
					{
						AV26isFaixaNumInvalida = true;
					}
					else
					{
						if ( AV22SDTRegistroCAE_Sucursal.gxTpr_Caesucnroini > AV22SDTRegistroCAE_Sucursal.gxTpr_Caesucnrofin )
						{
							AV31isFaixaNumInvalida_II = true;
						}
					}
				}
				AV81GXV9 = (int)(AV81GXV9+1);
			}
		}

		/// <summary>
		/// Splits the request range evenly across the branches, and the last branch absorbs the
		/// remainder. With numbers 1 to 10 and 3 branches: the total is 10 and the share is
		/// trunc(10/3) = 3, giving 1–3, 4–6 and 7–10. With a single branch, the share equals the
		/// total, so that branch gets the whole range.
		/// </summary>
		protected void S141( )
		{
			AV45QtdeEmpresas = 0;
			AV45QtdeEmpresas = (short)(AV41AuxSDTRegistroCAE.gxTpr_Cae.gxTpr_Caerangosucursales.Count);
			AV43NumeroTotal = (long)(AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caenrofin-AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caenroini+1);
			if ( ! (0==AV45QtdeEmpresas) )
			{
				// With zero branches the division is skipped, and the loop below also does
				// nothing. With more branches than numbers the share is 0: the first branch ends
				// one below its start, and S151 then reports that range as outside the CAE range.
				AV44NumerosPorFaixa = (long)(NumberUtil.Trunc( (decimal)(AV43NumeroTotal)/ (decimal)(AV45QtdeEmpresas), 0));
			}
			AV46count = 0;
			AV83GXV10 = 1;
			while ( AV83GXV10 <= AV41AuxSDTRegistroCAE.gxTpr_Cae.gxTpr_Caerangosucursales.Count )
			{
				AV22SDTRegistroCAE_Sucursal = ((SdtSDTRegistroCAE_CAE_CAERangoSucursalesItem)AV41AuxSDTRegistroCAE.gxTpr_Cae.gxTpr_Caerangosucursales.Item(AV83GXV10));
				AV46count = (short)(AV46count+1);
				if ( AV46count == 1 )
				{
					AV47CAENroIni = AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caenroini;
					AV48CAENroFin = (int)(AV47CAENroIni+AV44NumerosPorFaixa-1);
				}
				else
				{
					if ( AV46count == AV45QtdeEmpresas )
					{
						AV47CAENroIni = (int)(AV48CAENroFin+1);
						AV48CAENroFin = (int)(AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caenrofin);
					}
					else
					{
						AV47CAENroIni = (int)(AV48CAENroFin+1);
						AV48CAENroFin = (int)(AV47CAENroIni+AV44NumerosPorFaixa-1);
					}
				}
				AV22SDTRegistroCAE_Sucursal.gxTpr_Caesucnroini = AV47CAENroIni;
				AV22SDTRegistroCAE_Sucursal.gxTpr_Caesucnrofin = AV48CAENroFin;
				AV83GXV10 = (int)(AV83GXV10+1);
			}
		}

		/// <summary>
		/// Copies the branch items into SDTFaixas objects numbered 1..n and then validates them.
		/// AV35vldSDTFaixasCollection is made the same collection as AV27SDTFaixasCollection, so
		/// each range is compared with the others, and FxaCodigo is used to skip the range itself.
		/// Every range must lie entirely within Dnro_nroini..Hnro_nrofim of AV10SDTCAE (730).
		/// </summary>
		protected void S151( )
		{
			AV33isFaixasValidas = true;
			AV27SDTFaixasCollection.Clear();
			AV35vldSDTFaixasCollection.Clear();
			AV34vldNro = 0;
			AV84GXV11 = 1;
			while ( AV84GXV11 <= AV41AuxSDTRegistroCAE.gxTpr_Cae.gxTpr_Caerangosucursales.Count )
			{
				AV22SDTRegistroCAE_Sucursal = ((SdtSDTRegistroCAE_CAE_CAERangoSucursalesItem)AV41AuxSDTRegistroCAE.gxTpr_Cae.gxTpr_Caerangosucursales.Item(AV84GXV11));
				AV29AuxFxaCodigo = (long)(AV29AuxFxaCodigo+1);
				AV28SDTFaixas = new SdtSDTFaixas(context);
				AV28SDTFaixas.gxTpr_Fxacodigo = AV29AuxFxaCodigo;
				AV28SDTFaixas.gxTpr_Empcodigo = AV22SDTRegistroCAE_Sucursal.gxTpr_Empcodigo;
				AV28SDTFaixas.gxTpr_Empcaenroini = AV22SDTRegistroCAE_Sucursal.gxTpr_Caesucnroini;
				AV28SDTFaixas.gxTpr_Empcaenrofim = AV22SDTRegistroCAE_Sucursal.gxTpr_Caesucnrofin;
				AV28SDTFaixas.gxTpr_Fxaapelido = AV22SDTRegistroCAE_Sucursal.gxTpr_Caesucapodo;
				AV28SDTFaixas.gxTpr_Empcaetpoemissao = AV22SDTRegistroCAE_Sucursal.gxTpr_Caetpoemissao;
				AV27SDTFaixasCollection.Add(AV28SDTFaixas, 0);
				AV84GXV11 = (int)(AV84GXV11+1);
			}
			AV35vldSDTFaixasCollection = AV27SDTFaixasCollection;
			AV85GXV12 = 1;
			while ( AV85GXV12 <= AV27SDTFaixasCollection.Count )
			{
				AV28SDTFaixas = ((SdtSDTFaixas)AV27SDTFaixasCollection.Item(AV85GXV12));
				if ( ( AV28SDTFaixas.gxTpr_Empcaenroini >= AV10SDTCAE.gxTpr_Dnro_nroini ) && ( AV28SDTFaixas.gxTpr_Empcaenroini <= AV10SDTCAE.gxTpr_Hnro_nrofim ) && ( AV28SDTFaixas.gxTpr_Empcaenrofim >= AV10SDTCAE.gxTpr_Dnro_nroini ) && ( AV28SDTFaixas.gxTpr_Empcaenrofim <= AV10SDTCAE.gxTpr_Hnro_nrofim ) )
				{
					AV33isFaixasValidas = true;
				}
				else
				{
					AV33isFaixasValidas = false;
					AV18isOcorreuErro = true;
					AV13ErrorCode = 730;
					GXt_char1 = AV14ErrorDsc;
					new pcfe025(context ).execute(  AV13ErrorCode,  0, out  GXt_char1) ;
					AV14ErrorDsc = GXt_char1;
					AV14ErrorDsc = StringUtil.Format( AV14ErrorDsc, StringUtil.Trim( StringUtil.Str( (decimal)(AV28SDTFaixas.gxTpr_Empcaenroini), 7, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV28SDTFaixas.gxTpr_Empcaenrofim), 7, 0)), "", "", "", "", "", "", "");
					S121 ();
					if ( returnInSub ) return;
				}
				// The overlap test walks each number of the range against every other range, so
				// its cost grows with the range length times the number of ranges. On the first
				// overlap it records 729 with both ranges and jumps past the end of the current
				// range. With A = 1–5 and B = 4–8, A's number 4 hits B and B's number 4 hits A, so
				// the pair produces two entries.
				if ( AV33isFaixasValidas )
				{
					AV34vldNro = AV28SDTFaixas.gxTpr_Empcaenroini;
					AV37isFaixasValidasAux = true;
					while ( AV34vldNro <= AV28SDTFaixas.gxTpr_Empcaenrofim )
					{
						AV86GXV13 = 1;
						while ( AV86GXV13 <= AV35vldSDTFaixasCollection.Count )
						{
							AV36vldSDTFaixas = ((SdtSDTFaixas)AV35vldSDTFaixasCollection.Item(AV86GXV13));
							if ( ! ( AV36vldSDTFaixas.gxTpr_Fxacodigo == AV28SDTFaixas.gxTpr_Fxacodigo ) )
							{
								if ( ( AV34vldNro >= AV36vldSDTFaixas.gxTpr_Empcaenroini ) && ( AV34vldNro <= AV36vldSDTFaixas.gxTpr_Empcaenrofim ) )
								{
									AV18isOcorreuErro = true;
									AV13ErrorCode = 729;
									GXt_char1 = AV14ErrorDsc;
									new pcfe025(context ).execute(  AV13ErrorCode,  0, out  GXt_char1) ;
									AV14ErrorDsc = GXt_char1;
									AV14ErrorDsc = StringUtil.Format( AV14ErrorDsc, StringUtil.Trim( StringUtil.Str( (decimal)(AV28SDTFaixas.gxTpr_Empcaenroini), 7, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV28SDTFaixas.gxTpr_Empcaenrofim), 7, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV36vldSDTFaixas.gxTpr_Empcaenroini), 7, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV36vldSDTFaixas.gxTpr_Empcaenrofim), 7, 0)), "", "", "", "", "");
									S121 ();
									if ( returnInSub ) return;
									AV33isFaixasValidas = false;
									AV37isFaixasValidasAux = false;
									break;
								}
							}
							AV86GXV13 = (int)(AV86GXV13+1);
						}
						if ( AV37isFaixasValidasAux )
						{
							AV34vldNro = (int)(AV34vldNro+1);
						}
						else
						{
							AV34vldNro = (int)(AV28SDTFaixas.gxTpr_Empcaenrofim+1);
						}
					}
				}
				AV85GXV12 = (int)(AV85GXV12+1);
			}
		}

		/// <summary>
		/// Reads the environment value of the first row found for the branch company.
		/// AV40EmpAmbiente is left unchanged when no row matches.
		/// </summary>
		protected void S161( )
		{
			/* Using cursor P00MB8 */
			pr_default.execute(6, new Object[] {AV39FsuEmpCodigo});
			while ( (pr_default.getStatus(6) != 101) )
			{
				A169ProCodigo = P00MB8_A169ProCodigo[0];
				A1EmpCodigo = P00MB8_A1EmpCodigo[0];
				A451EmpAmbiente = P00MB8_A451EmpAmbiente[0];
				AV40EmpAmbiente = A451EmpAmbiente;
				break;
			}
			pr_default.close(6);
		}

		/// <summary>
		/// Adds the current AV13ErrorCode and AV14ErrorDsc to the response's error list. A new item
		/// is created on each call, so earlier entries keep their values.
		/// </summary>
		protected void S121( )
		{
			AV16SDTRegistroCAERetorno_Erro = new SdtSDTRegistroCAERetorno_CAE_ErrosItem(context);
			AV16SDTRegistroCAERetorno_Erro.gxTpr_Caeerrcod = AV13ErrorCode;
			AV16SDTRegistroCAERetorno_Erro.gxTpr_Caeerrdesc = AV14ErrorDsc;
			AV8SDTRegistroCAERetorno.gxTpr_Cae.gxTpr_Erros.Add(AV16SDTRegistroCAERetorno_Erro, 0);
		}

		/// <summary>
		/// Looks up the description of the request's cause code. AV52CCEDescricao stays empty when
		/// no row matches, and executePrivate then shows only the code.
		/// </summary>
		protected void S171( )
		{
			/* Using cursor P00MB9 */
			pr_default.execute(7, new Object[] {AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caecodcausal});
			while ( (pr_default.getStatus(7) != 101) )
			{
				A1463CCECodigo = P00MB9_A1463CCECodigo[0];
				A1464CCEDescricao = P00MB9_A1464CCEDescricao[0];
				n1464CCEDescricao = P00MB9_n1464CCEDescricao[0];
				AV52CCEDescricao = A1464CCEDescricao;
				break;
			}
			pr_default.close(7);
		}

		/// <summary>
		/// Runs at every exit of executePrivate. Connections are closed only by an instance built
		/// with the standalone constructor.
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
		/// Resets fields and allocates the one-element arrays that act as cursor output buffers.
		/// Each buffer must sit at the same position in the pr_default table as the column that
		/// pnuc211__default.getResults writes into it. Gx_date is set to today here for the expiry
		/// check in S111.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P00MB2_A1EmpCodigo = new long[1] ;
			P00MB2_A156EmpRuc = new String[] {""} ;
			A156EmpRuc = "";
			AV11EmpRuc = "";
			P00MB3_A156EmpRuc = new String[] {""} ;
			P00MB3_A1933EmpEmisionBD = new bool[] {false} ;
			P00MB3_A1932EmpEmisionConector = new bool[] {false} ;
			P00MB3_A1930EmpEmisionDigitacion = new bool[] {false} ;
			P00MB3_A1931EmpEmisionWS = new bool[] {false} ;
			AV64auxTipoEmissao = new GxSimpleCollection<short>();
			AV10SDTCAE = new SdtSDTCAE(context);
			AV14ErrorDsc = "";
			AV56EmpCAETpoEmissao = 0;
			AV57CAERangoSucursales = new SdtSDTRegistroCAE_CAE_CAERangoSucursalesItem(context);
			P00MB4_A156EmpRuc = new String[] {""} ;
			P00MB4_A1EmpCodigo = new long[1] ;
			AV41AuxSDTRegistroCAE = new SdtSDTRegistroCAE(context);
			AV27SDTFaixasCollection = new GXBaseCollection<SdtSDTFaixas>( context, "SDTFaixas", "");
			AV28SDTFaixas = new SdtSDTFaixas(context);
			P00MB5_A523FxaCodigo = new long[1] ;
			P00MB5_A30CAESeq = new long[1] ;
			P00MB5_A1382FsuEmpCodigo = new long[1] ;
			P00MB5_A500EmpCAENroIni = new int[1] ;
			P00MB5_A501EmpCAENroFim = new int[1] ;
			P00MB5_A525FxaApelido = new String[] {""} ;
			P00MB5_A1560EmpCAETpoEmissao = new short[1] ;
			P00MB5_n1560EmpCAETpoEmissao = new bool[] {false} ;
			A525FxaApelido = "";
			AV38SDTRegistroCAERetorno_Sucursal = new SdtSDTRegistroCAERetorno_CAE_CAERangoSucursalesItem(context);
			AV53CAECausal = "";
			AV52CCEDescricao = "";
			AV75GXV5 = new GxSimpleCollection<short>();
			P00MB6_A148CAEId = new long[1] ;
			P00MB6_A469CAERuc = new String[] {""} ;
			P00MB6_A30CAESeq = new long[1] ;
			A469CAERuc = "";
			Gx_date = DateTime.MinValue;
			AV79GXV7 = new GxSimpleCollection<short>();
			AV54auxCodCausalStr = "";
			AV22SDTRegistroCAE_Sucursal = new SdtSDTRegistroCAE_CAE_CAERangoSucursalesItem(context);
			P00MB7_A156EmpRuc = new String[] {""} ;
			P00MB7_A1EmpCodigo = new long[1] ;
			AV35vldSDTFaixasCollection = new GXBaseCollection<SdtSDTFaixas>( context, "SDTFaixas", "");
			AV36vldSDTFaixas = new SdtSDTFaixas(context);
			GXt_char1 = "";
			P00MB8_A169ProCodigo = new long[1] ;
			P00MB8_A1EmpCodigo = new long[1] ;
			P00MB8_A451EmpAmbiente = new short[1] ;
			AV16SDTRegistroCAERetorno_Erro = new SdtSDTRegistroCAERetorno_CAE_ErrosItem(context);
			P00MB9_A1463CCECodigo = new long[1] ;
			P00MB9_A1464CCEDescricao = new String[] {""} ;
			P00MB9_n1464CCEDescricao = new bool[] {false} ;
			A1464CCEDescricao = "";
			// The outer array index is the cursor number used in pr_default.execute; the inner
			// order is the order of the buffers in getResults.
			pr_default = new DataStoreProvider(context, new pnuc211__default(),
				new Object[][] {
					new Object[] {
					P00MB2_A1EmpCodigo, P00MB2_A156EmpRuc
					}
					, new Object[] {
					P00MB3_A156EmpRuc, P00MB3_A1933EmpEmisionBD, P00MB3_A1932EmpEmisionConector, P00MB3_A1930EmpEmisionDigitacion, P00MB3_A1931EmpEmisionWS
					}
					, new Object[] {
					P00MB4_A156EmpRuc, P00MB4_A1EmpCodigo
					}
					, new Object[] {
					P00MB5_A523FxaCodigo, P00MB5_A30CAESeq, P00MB5_A1382FsuEmpCodigo, P00MB5_A500EmpCAENroIni, P00MB5_A501EmpCAENroFim, P00MB5_A525FxaApelido, P00MB5_A1560EmpCAETpoEmissao, P00MB5_n1560EmpCAETpoEmissao
					}
					, new Object[] {
					P00MB6_A148CAEId, P00MB6_A469CAERuc, P00MB6_A30CAESeq
					}
					, new Object[] {
					P00MB7_A156EmpRuc, P00MB7_A1EmpCodigo
					}
					, new Object[] {
					P00MB8_A169ProCodigo, P00MB8_A1EmpCodigo, P00MB8_A451EmpAmbiente
					}
					, new Object[] {
					P00MB9_A1463CCECodigo, P00MB9_A1464CCEDescricao, P00MB9_n1464CCEDescricao
					}
				}
			);
			Gx_date = DateTimeUtil.Today( context);
			Gx_date = DateTimeUtil.Today( context);
			context.Gx_err = 0;
		}

		private short AV13ErrorCode ;
		private short AV56EmpCAETpoEmissao ;
		private short A1560EmpCAETpoEmissao ;
		private short AV40EmpAmbiente ;
		private short AV50TpComprovante ;
		private short AV49CAETipoCFE ;
		private short AV19WSCAEVinculacao ;
		private short AV82GXLvl686 ;
		private short AV45QtdeEmpresas ;
		private short AV46count ;
		private int AV48CAENroFin ;
		private short A451EmpAmbiente ;
		private int AV69GXV1 ;
		private int AV70GXV2 ;
		private int AV72GXV3 ;
		private int AV73GXV4 ;
		private int GXt_int4 ;
		private int GXt_int3 ;
		private int A500EmpCAENroIni ;
		private int A501EmpCAENroFim ;
		private int AV76GXV6 ;
		private int AV80GXV8 ;
		private int AV81GXV9 ;
		private int AV83GXV10 ;
		private int AV47CAENroIni ;
		private int AV34vldNro ;
		private int AV84GXV11 ;
		private int AV85GXV12 ;
		private int AV86GXV13 ;
		/// <summary>
		/// Sequence number returned by pcae008, passed to pcae007 and used as the key for the final
		/// readback on cursor 3.
		/// </summary>
		private long AV12CAESeq ;
		private long A1EmpCodigo ;
		private long AV29AuxFxaCodigo ;
		private long GXt_int2 ;
		private long A523FxaCodigo ;
		private long A30CAESeq ;
		private long A1382FsuEmpCodigo ;
		private long AV39FsuEmpCodigo ;
		private long A148CAEId ;
		private long AV43NumeroTotal ;
		private long AV44NumerosPorFaixa ;
		private long A169ProCodigo ;
		private long A1463CCECodigo ;
		private string scmdbuf ;
		private string A156EmpRuc ;
		private string AV11EmpRuc ;
		private string A469CAERuc ;
		private string GXt_char1 ;
		private DateTime Gx_date ;
		private bool returnInSub ;
		/// <summary>
		/// Overall error flag, reset by S111 and set by every failure path. It decides between
		/// header code 726 and the success response.
		/// </summary>
		private bool AV18isOcorreuErro ;
		private bool A1933EmpEmisionBD ;
		private bool A1932EmpEmisionConector ;
		private bool A1930EmpEmisionDigitacion ;
		private bool A1931EmpEmisionWS ;
		private bool AV58EmpEmisionBD ;
		private bool AV59EmpEmisionConector ;
		private bool AV60EmpEmisionDigitacion ;
		private bool AV61EmpEmisionWS ;
		private bool AV33isFaixasValidas ;
		private bool n1560EmpCAETpoEmissao ;
		private bool AV17isValid ;
		private bool AV51isTipoValido ;
		private bool AV15isIdUtilizado ;
		private bool AV21isWSCAEVinculacaoValido ;
		private bool AV24isEmpresaInvalida ;
		private bool AV26isFaixaNumInvalida ;
		private bool AV31isFaixaNumInvalida_II ;
		private bool AV37isFaixasValidasAux ;
		private bool n1464CCEDescricao ;
		/// <summary>
		/// Text of the current error. In the mode 1 and mode 2 branches, an empty value also means
		/// the emission-type check passed.
		/// </summary>
		private string AV14ErrorDsc ;
		private string A525FxaApelido ;
		private string AV53CAECausal ;
		private string AV52CCEDescricao ;
		private string AV54auxCodCausalStr ;
		private string A1464CCEDescricao ;
		/// <summary>
		/// Emission types enabled for the company, in the order 1, 2, 3, 4, as built from the
		/// cursor 1 flags.
		/// </summary>
		private GxSimpleCollection<short> AV64auxTipoEmissao ;
		private GxSimpleCollection<short> AV75GXV5 ;
		private GxSimpleCollection<short> AV79GXV7 ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P00MB2_A1EmpCodigo ;
		private string[] P00MB2_A156EmpRuc ;
		private string[] P00MB3_A156EmpRuc ;
		private bool[] P00MB3_A1933EmpEmisionBD ;
		private bool[] P00MB3_A1932EmpEmisionConector ;
		private bool[] P00MB3_A1930EmpEmisionDigitacion ;
		private bool[] P00MB3_A1931EmpEmisionWS ;
		private string[] P00MB4_A156EmpRuc ;
		private long[] P00MB4_A1EmpCodigo ;
		private long[] P00MB5_A523FxaCodigo ;
		private long[] P00MB5_A30CAESeq ;
		private long[] P00MB5_A1382FsuEmpCodigo ;
		private int[] P00MB5_A500EmpCAENroIni ;
		private int[] P00MB5_A501EmpCAENroFim ;
		private string[] P00MB5_A525FxaApelido ;
		private short[] P00MB5_A1560EmpCAETpoEmissao ;
		private bool[] P00MB5_n1560EmpCAETpoEmissao ;
		private long[] P00MB6_A148CAEId ;
		private string[] P00MB6_A469CAERuc ;
		private long[] P00MB6_A30CAESeq ;
		private string[] P00MB7_A156EmpRuc ;
		private long[] P00MB7_A1EmpCodigo ;
		private long[] P00MB8_A169ProCodigo ;
		private long[] P00MB8_A1EmpCodigo ;
		private short[] P00MB8_A451EmpAmbiente ;
		private long[] P00MB9_A1463CCECodigo ;
		private string[] P00MB9_A1464CCEDescricao ;
		private bool[] P00MB9_n1464CCEDescricao ;
		private SdtSDTRegistroCAERetorno aP1_SDTRegistroCAERetorno ;
		private GXBaseCollection<SdtSDTFaixas> AV27SDTFaixasCollection ;
		private GXBaseCollection<SdtSDTFaixas> AV35vldSDTFaixasCollection ;
		private SdtSDTCAE AV10SDTCAE ;
		private SdtSDTFaixas AV28SDTFaixas ;
		private SdtSDTFaixas AV36vldSDTFaixas ;
		private SdtSDTRegistroCAE AV9SDTRegistroCAE ;
		private SdtSDTRegistroCAE AV41AuxSDTRegistroCAE ;
		private SdtSDTRegistroCAE_CAE_CAERangoSucursalesItem AV57CAERangoSucursales ;
		private SdtSDTRegistroCAE_CAE_CAERangoSucursalesItem AV22SDTRegistroCAE_Sucursal ;
		private SdtSDTRegistroCAERetorno AV8SDTRegistroCAERetorno ;
		private SdtSDTRegistroCAERetorno_CAE_CAERangoSucursalesItem AV38SDTRegistroCAERetorno_Sucursal ;
		private SdtSDTRegistroCAERetorno_CAE_ErrosItem AV16SDTRegistroCAERetorno_Erro ;
	}

	/// <summary>
	/// Defines the eight SQL cursors that pnuc211 uses and copies each row's columns into the
	/// buffers registered in initialize.
	/// </summary>
	public class pnuc211__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Returns one ForEachCursor per definition, in the same index order that pnuc211 passes to
		/// execute, getStatus, readNext and close.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new ForEachCursor(def[2])
				,new ForEachCursor(def[3])
				,new ForEachCursor(def[4])
				,new ForEachCursor(def[5])
				,new ForEachCursor(def[6])
				,new ForEachCursor(def[7])
			};
		}

		/// <summary>
		/// The static array is built once, on first use, and shared by every instance. Each "?" in
		/// the SQL is filled, in order, from the Object[] passed to pr_default.execute.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
					 new CursorDef("P00MB2", "SELECT EMPCODIGO, EMPRUC FROM EMPRESA WHERE EMPCODIGO = ? ORDER BY EMPCODIGO ,EMPRUC LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,1,0,false )
					,new CursorDef("P00MB3", "SELECT EMPRUC, EMPEMISIONBD, EMPEMISIONCONECTOR, EMPEMISIONDIGITACION, EMPEMISIONWS FROM EMPRESA WHERE EMPRUC = ? ORDER BY EMPCODIGO LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,1,0,false )
					,new CursorDef("P00MB4", "SELECT EMPRUC, EMPCODIGO FROM EMPRESA WHERE EMPRUC = ? ORDER BY EMPCODIGO ,EMPRUC",true, GxErrorMask.GX_NOMASK, false, this,100,0,true )
					,new CursorDef("P00MB5", "SELECT T1.FXACODIGO, T1.CAESEQ, T1.FSUEMPCODIGO AS FSUEMPCODIGO, T1.EMPCAENROINI, T1.EMPCAENROFIM, T3.FXAAPELIDO, COALESCE( T2.CAERANGOAUTOTPOEMISSAO, 0) AS EMPCAETPOEMISSAO FROM ((CAERANGOSUCURSAL T1 LEFT JOIN CAERANGOAUTO T2 ON T2.FXACODIGO = T1.FXACODIGO AND T2.CAESEQ = T1.CAESEQ) INNER JOIN FAIXASUCURSAL T3 ON T3.FXACODIGO = T1.FXACODIGO AND T3.FSUEMPCODIGO = T1.FSUEMPCODIGO) WHERE T1.CAESEQ = ? ORDER BY T1.CAESEQ ->F<-<-F-< SOP000000005  ",true, GxErrorMask.GX_NOMASK, false, this,100,0,true )
					,new CursorDef("P00MB6", "SELECT CAEID, CAERUC, CAESEQ FROM CAE WHERE CAERUC = ? and CAEID = ? ORDER BY CAERUC LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,1,0,false )
					,new CursorDef("P00MB7", "SELECT EMPRUC, EMPCODIGO FROM EMPRESA WHERE EMPCODIGO = ? and EMPRUC = ? ORDER BY EMPCODIGO ,EMPRUC LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,1,0,false )
					,new CursorDef("P00MB8", "SELECT T1.PROCODIGO, T2.EMPCODIGO AS EMPCODIGO, T2.EMPAMBIENTE FROM (FUNCIONALIDADEISA T1 INNER JOIN FUNCIONALIDADE T2 ON T2.FSUEMPCODIGO = T1.FSUEMPCODIGO) WHERE T1.FSUEMPCODIGO = ? ORDER BY T1.FSUEMPCODIGO LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,1,0,false )
					,new CursorDef("P00MB9", "SELECT T1.CCECODIGO, T2.CCEDESCRICAO FROM (CAECAUSAESPECIALEMPRESA T1 INNER JOIN CAECAUSAESPECIAL T2 ON T2.CCECODIGO = T1.CCECODIGO) WHERE T1.CCECODIGO = ? ORDER BY T1.CCECODIGO LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,1,0,false )
				 };
			}
		}

		/// <summary>
		/// Copies one fetched row into slot 0 of each buffer. Columns are numbered from 1, and the
		/// case number equals the cursor index. For cursors 3 and 7, the last buffer takes
		/// rslt.wasNull() right after the column before it is read.
		/// </summary>
		public void getResults( int cursor ,
															 IFieldGetter rslt ,
															 Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((string[]) buf[1])[0] = rslt.getVarchar(2);
						return;
					case 1 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						((bool[]) buf[1])[0] = rslt.getBool(2);
						((bool[]) buf[2])[0] = rslt.getBool(3);
						((bool[]) buf[3])[0] = rslt.getBool(4);
						((bool[]) buf[4])[0] = rslt.getBool(5);
						return;
					case 2 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						return;
					case 3 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((long[]) buf[2])[0] = rslt.getLong(3);
						((int[]) buf[3])[0] = rslt.getInt(4);
						((int[]) buf[4])[0] = rslt.getInt(5);
						((string[]) buf[5])[0] = rslt.getVarchar(6);
						((short[]) buf[6])[0] = rslt.getShort(7);
						((bool[]) buf[7])[0] = rslt.wasNull();
						return;
					case 4 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((string[]) buf[1])[0] = rslt.getVarchar(2);
						((long[]) buf[2])[0] = rslt.getLong(3);
						return;
					case 5 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						return;
					case 6 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((short[]) buf[2])[0] = rslt.getShort(3);
						return;
					case 7 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((string[]) buf[1])[0] = rslt.getVarchar(2);
						((bool[]) buf[2])[0] = rslt.wasNull();
						return;
			}
		}

	}

}
