/*
 * Validates a CAE registration request (RUT, document type, series, number range, dates, linking
 * mode and optional per-company ranges) and returns a response that holds either the stored ranges
 * or a list of errors. execute copies the request into AV9SDTRegistroCAE and runs initialize,
 * which creates the cursor buffers and today's date. It then runs ExecutePrivate, which reads the
 * company RUC, runs the S111 checks, reads which emission types the company has enabled, and
 * branches on Caevinculacion 1, 2 or 3 to get a sequence from pcae008 and pass ranges to pcae007.
 * Each error goes into the response's Erros list through S121, and AV18isOcorreuErro decides
 * whether the header carries code 726 or the response is filled from the rows stored under the new
 * sequence. The subroutines share their state through fields, not parameters, so their order
 * matters: S111 needs AV11EmpRuc already read, and S151 needs AV10SDTCAE already filled.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Disposable;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
	/// <summary>
	/// All working state lives in fields that the S-routines read and write directly; initialize
	/// resets most of them on each execute, and AV18isOcorreuErro is reset by S111 and
	/// AV29AuxFxaCodigo by the mode-3 branch.
	/// </summary>
	public class pnuc211 : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it builds its own context and loads the data stores, and IsMain
		/// true lets cleanup close the connections this instance opened.
		/// </summary>
		public pnuc211( )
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
		/// Nested-call constructor: it shares the caller's context, and IsMain false keeps cleanup
		/// from closing the caller's connections.
		/// </summary>
		public pnuc211( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// The request is passed by ref and written back after the run because ExecutePrivate
		/// rewrites Caepadrao and Caerangoauto on it.
		/// </summary>
		public void execute( ref SdtSDTRegistroCAE aP0_SDTRegistroCAE ,
							 out SdtSDTRegistroCAERetorno aP1_SDTRegistroCAERetorno )
		{
			this.AV9SDTRegistroCAE = aP0_SDTRegistroCAE;
			this.AV8SDTRegistroCAERetorno = new SdtSDTRegistroCAERetorno(context) ;
			// initialize must run before ExecutePrivate because it creates pr_default, the cursor
			// result buffers and Gx_date, which S111 compares the expiry date with.
			initialize();
			ExecutePrivate();
			aP0_SDTRegistroCAE=this.AV9SDTRegistroCAE;
			aP1_SDTRegistroCAERetorno=this.AV8SDTRegistroCAERetorno;
		}

		/// <summary>
		/// Returns the response directly instead of through an out parameter; the out slot used
		/// internally is the aP1 field.
		/// </summary>
		public SdtSDTRegistroCAERetorno executeUdp( ref SdtSDTRegistroCAE aP0_SDTRegistroCAE )
		{
			execute(ref aP0_SDTRegistroCAE, out aP1_SDTRegistroCAERetorno);
			return AV8SDTRegistroCAERetorno ;
		}

		/// <summary>
		/// Same request and response handling as execute, but the run goes through SubmitImpl.
		/// </summary>
		public void executeSubmit( ref SdtSDTRegistroCAE aP0_SDTRegistroCAE ,
								   out SdtSDTRegistroCAERetorno aP1_SDTRegistroCAERetorno )
		{
			this.AV9SDTRegistroCAE = aP0_SDTRegistroCAE;
			this.AV8SDTRegistroCAERetorno = new SdtSDTRegistroCAERetorno(context) ;
			SubmitImpl();
			aP0_SDTRegistroCAE=this.AV9SDTRegistroCAE;
			aP1_SDTRegistroCAERetorno=this.AV8SDTRegistroCAERetorno;
		}

		protected override void ExecutePrivate( )
		{
			// The response is created again here, so anything placed on it before ExecutePrivate
			// is dropped.
			AV8SDTRegistroCAERetorno = new SdtSDTRegistroCAERetorno(context);
			// The sequence becomes nonzero only when pcae008 returns one in a linking branch, and
			// the final cursor reads stored ranges by this value.
			AV12CAESeq = 0;
			/* Using cursor P00MB2 */
			pr_default.execute(0, new Object[] {AV9SDTRegistroCAE.gxTpr_Encabezado.gxTpr_Empcodigo});
			// Cursor 0 finds the company by the header's Empcodigo and reads only the first row;
			// with no row AV11EmpRuc keeps the value set in initialize.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1EmpCodigo = P00MB2_A1EmpCodigo[0];
				A156EmpRuc = P00MB2_A156EmpRuc[0];
				AV11EmpRuc = A156EmpRuc;
				if (true) break;
			}
			pr_default.close(0);
			AV8SDTRegistroCAERetorno.gxTpr_Encabezado.gxTpr_Empcodigo = AV9SDTRegistroCAE.gxTpr_Encabezado.gxTpr_Empcodigo;
			// Any value other than "S" in Caepadrao and Caerangoauto becomes "N", so later code
			// tests only for "S", and S131 can test Caerangoauto for "N".
			if ( StringUtil.StrCmp(AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caepadrao, "S") != 0 )
			{
				AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caepadrao = "N";
			}
			if ( StringUtil.StrCmp(AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caerangoauto, "S") != 0 )
			{
				AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caerangoauto = "N";
			}
			// The routines here only ever set returnInSub to false, so these early exits are not
			// taken: S111 records every failing check rather than stopping at the first.
			S111( ) ;
			if (returnInSub)
			{
				cleanup();
				if (true) return;
			}
			// A failed validation ends the run here; the detailed errors are already in Cae.Erros,
			// and the header gets code 726 with its text from pcfe025.
			if ( AV18isOcorreuErro )
			{
				AV13ErrorCode = 726;
				AV8SDTRegistroCAERetorno.gxTpr_Encabezado.gxTpr_Msgcod = AV13ErrorCode;
				GXt_char1 = "";
				new pcfe025(context ).execute(  AV13ErrorCode,  0, out  GXt_char1) ;
				AV8SDTRegistroCAERetorno.gxTpr_Encabezado.gxTpr_Msgdsc = GXt_char1;
				cleanup();
				if (true) return;
			}
			/* Using cursor P00MB3 */
			pr_default.execute(1, new Object[] {AV11EmpRuc});
			// Cursor 1 reads the four emission flags for the company's RUC, first row only.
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
				if (true) break;
			}
			pr_default.close(1);
			// The enabled emission types are listed in a fixed order: 1 digitacion, 2 WS, 3
			// conector, 4 BD. For example, with only WS and BD enabled the list is [2, 4]. When
			// exactly one type is enabled, the branches below use it in place of the type in the
			// request.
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
			// AV10SDTCAE is the record given to pcae008 and also the outer bounds that S151 checks
			// ranges against, so it must be filled before either runs.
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
			// The exemption norm is carried only for a special CAE whose special type is 1.
			if ( ( StringUtil.StrCmp(AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caeespecial, "S") == 0 ) && ( AV10SDTCAE.gxTpr_Caetipocaeespecial == 1 ) )
			{
				AV10SDTCAE.gxTpr_Caenormaexoneracion = AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caenormaexoneracion;
			}
			// In automatic-range mode with no type given, the type can only be inferred when
			// exactly one is enabled; otherwise error 797 goes straight into the header and the
			// run ends, with no Erros item and no code 726.
			if ( ( StringUtil.StrCmp(AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caerangoauto, "S") == 0 ) && ( AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caerangoautotpoemissao == 0 ) && ( AV64auxTipoEmissao.Count != 1 ) )
			{
				AV13ErrorCode = 797;
				AV8SDTRegistroCAERetorno.gxTpr_Encabezado.gxTpr_Msgcod = AV13ErrorCode;
				GXt_char1 = "";
				new pcfe025(context ).execute(  AV13ErrorCode,  0, out  GXt_char1) ;
				AV8SDTRegistroCAERetorno.gxTpr_Encabezado.gxTpr_Msgdsc = GXt_char1;
				AV8SDTRegistroCAERetorno.gxTpr_Encabezado.gxTpr_Msgdsc = StringUtil.Format( AV8SDTRegistroCAERetorno.gxTpr_Encabezado.gxTpr_Msgdsc, "CAERangoAutoTpoEmissao", "", "", "", "", "", "", "", "");
				cleanup();
				if (true) return;
			}
			if ( AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caevinculacion == 1 )
			{
				// Linking mode 1 registers the range for the header's company alone. The emission
				// type comes from Caerangoautotpoemissao in automatic mode, and otherwise from the
				// first branch item only; with an empty branch list it keeps its earlier value.
				AV13ErrorCode = 0;
				AV14ErrorDsc = "";
				if ( StringUtil.StrCmp(AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caerangoauto, "S") == 0 )
				{
					AV56EmpCAETpoEmissao = AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caerangoautotpoemissao;
				}
				else
				{
					AV74GXV1 = 1;
					while ( AV74GXV1 <= AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caerangosucursales.Count )
					{
						AV57CAERangoSucursales = ((SdtSDTRegistroCAE_CAE_CAERangoSucursalesItem)AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caerangosucursales.Item(AV74GXV1));
						AV56EmpCAETpoEmissao = AV57CAERangoSucursales.gxTpr_Caetpoemissao;
						if (true) break;
					}
				}
				// When the number of enabled types is not exactly one, the chosen type must be in
				// the list, and an IndexOf result of zero or less counts as not found; with no
				// enabled types this check always fails. With exactly one type, GetNumeric(1)
				// (1-based) picks it.
				if ( AV64auxTipoEmissao.Count != 1 )
				{
					if ( AV64auxTipoEmissao.IndexOf(AV56EmpCAETpoEmissao)<=0 )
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
				// Only an empty error description lets registration go ahead; otherwise the else
				// branch records the type error through S121.
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV14ErrorDsc), "") == 0 )
				{
					// pcae008 returns a sequence for AV10SDTCAE; zero is treated as failure and
					// reported as error 727.
					GXt_int2 = AV12CAESeq;
					new pcae008(context ).execute(  AV10SDTCAE, out  GXt_int2) ;
					AV12CAESeq = GXt_int2;
					if ( 0 != AV12CAESeq )
					{
						GXt_int3 = AV10SDTCAE.gxTpr_Dnro_nroini;
						GXt_int4 = AV10SDTCAE.gxTpr_Hnro_nrofim;
						GXt_char1 = "";
						GXt_int2 = 0;
						// In mode 1, pcae007 gets the header company, the full CAE bounds by ref
						// and true as its flag; the bounds it hands back replace those in
						// AV10SDTCAE, and a nonzero error code marks the run as failed.
						new pcae007(context ).execute(  AV12CAESeq,  AV9SDTRegistroCAE.gxTpr_Encabezado.gxTpr_Empcodigo, ref  GXt_int3, ref  GXt_int4, ref  GXt_char1, ref  AV56EmpCAETpoEmissao,  true, out  GXt_int2, out  AV13ErrorCode, out  AV14ErrorDsc) ;
						AV10SDTCAE.gxTpr_Dnro_nroini = GXt_int3;
						AV10SDTCAE.gxTpr_Hnro_nrofim = GXt_int4;
						if ( 0 != AV13ErrorCode )
						{
							AV18isOcorreuErro = true;
							S121( ) ;
							if (returnInSub)
							{
								cleanup();
								if (true) return;
							}
						}
					}
					else
					{
						AV18isOcorreuErro = true;
						AV13ErrorCode = 727;
						GXt_char1 = AV14ErrorDsc;
						new pcfe025(context ).execute(  AV13ErrorCode,  0, out  GXt_char1) ;
						AV14ErrorDsc = GXt_char1;
						S121( ) ;
						if (returnInSub)
						{
							cleanup();
							if (true) return;
						}
					}
				}
				else
				{
					S121( ) ;
					if (returnInSub)
					{
						cleanup();
						if (true) return;
					}
				}
			}
			else if ( AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caevinculacion == 2 )
			{
				// Linking mode 2 uses the same type selection and check as mode 1, but after
				// pcae008 it calls pcae007 for every company that shares the RUC.
				AV13ErrorCode = 0;
				AV14ErrorDsc = "";
				if ( StringUtil.StrCmp(AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caerangoauto, "S") == 0 )
				{
					AV56EmpCAETpoEmissao = AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caerangoautotpoemissao;
				}
				else
				{
					AV75GXV2 = 1;
					while ( AV75GXV2 <= AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caerangosucursales.Count )
					{
						AV57CAERangoSucursales = ((SdtSDTRegistroCAE_CAE_CAERangoSucursalesItem)AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caerangosucursales.Item(AV75GXV2));
						AV56EmpCAETpoEmissao = AV57CAERangoSucursales.gxTpr_Caetpoemissao;
						if (true) break;
					}
				}
				if ( AV64auxTipoEmissao.Count != 1 )
				{
					if ( AV64auxTipoEmissao.IndexOf(AV56EmpCAETpoEmissao)<=0 )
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
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV14ErrorDsc), "") == 0 )
				{
					GXt_int2 = AV12CAESeq;
					new pcae008(context ).execute(  AV10SDTCAE, out  GXt_int2) ;
					AV12CAESeq = GXt_int2;
					if ( 0 != AV12CAESeq )
					{
						/* Using cursor P00MB4 */
						pr_default.execute(2, new Object[] {AV11EmpRuc});
						// Cursor 2 walks all companies with the RUC. Each call passes zero bounds,
						// an empty label and false, and the values returned by ref are discarded.
						// An error for one company is recorded and the loop moves on to the next.
						while ( (pr_default.getStatus(2) != 101) )
						{
							A156EmpRuc = P00MB4_A156EmpRuc[0];
							A1EmpCodigo = P00MB4_A1EmpCodigo[0];
							GXt_int4 = 0;
							GXt_int3 = 0;
							GXt_char1 = "";
							GXt_int2 = 0;
							new pcae007(context ).execute(  AV12CAESeq,  A1EmpCodigo, ref  GXt_int4, ref  GXt_int3, ref  GXt_char1, ref  AV56EmpCAETpoEmissao,  false, out  GXt_int2, out  AV13ErrorCode, out  AV14ErrorDsc) ;
							if ( 0 != AV13ErrorCode )
							{
								AV18isOcorreuErro = true;
								S121( ) ;
								if (returnInSub)
								{
									pr_default.close(2);
									cleanup();
									if (true) return;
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
						S121( ) ;
						if (returnInSub)
						{
							cleanup();
							if (true) return;
						}
					}
				}
				else
				{
					S121( ) ;
					if (returnInSub)
					{
						cleanup();
						if (true) return;
					}
				}
			}
			else if ( AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caevinculacion == 3 )
			{
				AV13ErrorCode = 0;
				AV14ErrorDsc = "";
				// Linking mode 3 uses explicit per-company ranges. Resetting AV29AuxFxaCodigo
				// makes S151 number the ranges 1, 2, 3 and so on, and AV41AuxSDTRegistroCAE is the
				// request whose branch list S141 and S151 both read.
				AV29AuxFxaCodigo = 0;
				AV41AuxSDTRegistroCAE = AV9SDTRegistroCAE;
				// In automatic mode S141 first fills each branch item's bounds by splitting the
				// CAE range evenly; S151 then copies the items into AV27SDTFaixasCollection and
				// checks containment and overlap.
				if ( StringUtil.StrCmp(AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caerangoauto, "S") == 0 )
				{
					/* Execute user subroutine: 'CALCFAIXARANGOAUTO' */
					S141 ();
					if (returnInSub)
					{
						cleanup();
						if (true) return;
					}
				}
				/* Execute user subroutine: 'GETFAIXAS' */
				S151 ();
				if (returnInSub)
				{
					cleanup();
					if (true) return;
				}
				// The enabled-type check covers every range before anything is registered, and it
				// stops at the first range whose type is not enabled.
				if ( AV33isFaixasValidas )
				{
					AV77GXV3 = 1;
					while ( AV77GXV3 <= AV27SDTFaixasCollection.Count )
					{
						AV28SDTFaixas = ((SdtSDTFaixas)AV27SDTFaixasCollection.Item(AV77GXV3));
						if ( AV64auxTipoEmissao.Count != 1 )
						{
							if ( AV64auxTipoEmissao.IndexOf(AV28SDTFaixas.gxTpr_Empcaetpoemissao)<=0 )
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
								S121( ) ;
								if (returnInSub)
								{
									cleanup();
									if (true) return;
								}
								if (true) break;
							}
						}
						AV77GXV3 = (int)(AV77GXV3+1);
					}
					// Registration runs only if neither S151 nor the type check raised an error;
					// pcae008 is then called once, and pcae007 once per range.
					if ( ! AV18isOcorreuErro )
					{
						GXt_int2 = AV12CAESeq;
						new pcae008(context ).execute(  AV10SDTCAE, out  GXt_int2) ;
						AV12CAESeq = GXt_int2;
						if ( 0 != AV12CAESeq )
						{
							AV78GXV4 = 1;
							while ( AV78GXV4 <= AV27SDTFaixasCollection.Count )
							{
								AV28SDTFaixas = ((SdtSDTFaixas)AV27SDTFaixasCollection.Item(AV78GXV4));
								// Each range uses its own emission type, unless exactly one type
								// is enabled, in which case that one is used.
								if ( AV64auxTipoEmissao.Count != 1 )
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
								// Each range passes its own company, bounds and label by ref with
								// false, and the returned values are written back into the range
								// object; an error is recorded and the loop continues with the
								// next range.
								new pcae007(context ).execute(  AV12CAESeq,  AV28SDTFaixas.gxTpr_Empcodigo, ref  GXt_int4, ref  GXt_int3, ref  GXt_char1, ref  AV56EmpCAETpoEmissao,  false, out  GXt_int2, out  AV13ErrorCode, out  AV14ErrorDsc) ;
								AV28SDTFaixas.gxTpr_Empcaenroini = GXt_int4;
								AV28SDTFaixas.gxTpr_Empcaenrofim = GXt_int3;
								AV28SDTFaixas.gxTpr_Fxaapelido = GXt_char1;
								if ( 0 != AV13ErrorCode )
								{
									AV18isOcorreuErro = true;
									S121( ) ;
									if (returnInSub)
									{
										cleanup();
										if (true) return;
									}
								}
								AV78GXV4 = (int)(AV78GXV4+1);
							}
						}
						else
						{
							AV18isOcorreuErro = true;
							AV13ErrorCode = 727;
							GXt_char1 = AV14ErrorDsc;
							new pcfe025(context ).execute(  AV13ErrorCode,  0, out  GXt_char1) ;
							AV14ErrorDsc = GXt_char1;
							S121( ) ;
							if (returnInSub)
							{
								cleanup();
								if (true) return;
							}
						}
					}
				}
				else
				{
					// S121 here records again the code and description left current by S151.
					S121( ) ;
					if (returnInSub)
					{
						cleanup();
						if (true) return;
					}
				}
			}
			// Any error from the branches gives header code 726; otherwise the response is built
			// from the stored ranges.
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
				// Cursor 3 reads every range stored under AV12CAESeq, and each row becomes a
				// response branch item carrying its company's environment from S161.
				// AV40EmpAmbiente is not reset per row, so a company with no environment row gets
				// the previous value.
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
					A500EmpCAENroIni = P00MB5_A500EmpCAENroIni[0];
					A501EmpCAENroFim = P00MB5_A501EmpCAENroFim[0];
					A525FxaApelido = P00MB5_A525FxaApelido[0];
					A1560EmpCAETpoEmissao = P00MB5_A1560EmpCAETpoEmissao[0];
					n1560EmpCAETpoEmissao = P00MB5_n1560EmpCAETpoEmissao[0];
					AV38SDTRegistroCAERetorno_Sucursal = new SdtSDTRegistroCAERetorno_CAE_CAERangoSucursalesItem(context);
					AV39FsuEmpCodigo = A1382FsuEmpCodigo;
					S161 ();
					if (returnInSub)
					{
						pr_default.close(3);
						cleanup();
						if (true) return;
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
				// The CAE fields are echoed from the request, including the normalized Caepadrao
				// and Caerangoauto.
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
				if ( StringUtil.StrCmp(AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caeespecial, "S") == 0 )
				{
					/* Execute user subroutine: 'GETCAECAUSALDSC' */
					S171 ();
					if (returnInSub)
					{
						cleanup();
						if (true) return;
					}
					// The causal text is the number padded to width 10, followed by " -
					// description" when a description exists, then trimmed. For example, code 123
					// with description D becomes "123 - D", and with no description it is "123".
					AV53CAECausal = StringUtil.Str( (decimal)(AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caecodcausal), 10, 0);
					if ( StringUtil.StrCmp(StringUtil.RTrim( AV52CCEDescricao), "") != 0 )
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
			cleanup();
		}

		protected void S111( )
		{
			/* 'EDIT' Routine */
			returnInSub = false;
			// S111 checks the fields in turn. Each failure sets AV18isOcorreuErro and
			// AV13ErrorCode, takes the message from pcfe025, appends an Erros item through S121
			// and goes on, so one request can yield several errors.
			AV18isOcorreuErro = false;
			// pnuc102 checks the RUT (called with 2); a valid RUT must also equal the company RUC
			// read by cursor 0, otherwise error 709 is raised.
			new pnuc102(context ).execute(  AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caerut,  2, out  AV17isValid, out  AV13ErrorCode, out  AV14ErrorDsc) ;
			if ( ! (AV17isValid) )
			{
				AV18isOcorreuErro = true;
				AV13ErrorCode = 712;
				// pcfe025's out parameter replaces GXt_char1, so only the text for the code
				// reaches AV14ErrorDsc; Format then puts the RUT into %1.
				GXt_char1 = AV14ErrorDsc;
				new pcfe025(context ).execute(  AV13ErrorCode,  0, out  GXt_char1) ;
				AV14ErrorDsc = GXt_char1;
				AV14ErrorDsc = StringUtil.Format( AV14ErrorDsc, AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caerut, "", "", "", "", "", "", "", "");
				S121( ) ;
				if (returnInSub) return;
			}
			else
			{
				if ( StringUtil.StrCmp(AV11EmpRuc, AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caerut) != 0 )
				{
					AV18isOcorreuErro = true;
					AV13ErrorCode = 709;
					GXt_char1 = AV14ErrorDsc;
					new pcfe025(context ).execute(  AV13ErrorCode,  0, out  GXt_char1) ;
					AV14ErrorDsc = GXt_char1;
					S121( ) ;
					if (returnInSub) return;
				}
			}
			// The type must be nonzero and one of the gxdomaintpcomprovante values; the scan goes
			// on after a match, which does not change the result.
			if ( 0 == AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caetipo )
			{
				AV18isOcorreuErro = true;
				AV13ErrorCode = 713;
				GXt_char1 = AV14ErrorDsc;
				new pcfe025(context ).execute(  AV13ErrorCode,  0, out  GXt_char1) ;
				AV14ErrorDsc = GXt_char1;
				S121( ) ;
				if (returnInSub) return;
			}
			else
			{
				AV51isTipoValido = false;
				AV81GXV6 = 1;
				AV80GXV5 = gxdomaintpcomprovante.getValues();
				while ( AV81GXV6 <= AV80GXV5.Count )
				{
					AV50TpComprovante = AV80GXV5.GetNumeric(AV81GXV6);
					if ( AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caetipo == AV50TpComprovante )
					{
						AV51isTipoValido = true;
					}
					AV81GXV6 = (int)(AV81GXV6+1);
				}
				if ( ! AV51isTipoValido )
				{
					AV18isOcorreuErro = true;
					AV13ErrorCode = 731;
					GXt_char1 = AV14ErrorDsc;
					new pcfe025(context ).execute(  AV13ErrorCode,  0, out  GXt_char1) ;
					AV14ErrorDsc = GXt_char1;
					S121( ) ;
					if (returnInSub) return;
				}
			}
			// The authorization number must be nonzero. For the types 201 to 243 listed below, the
			// duplicate lookup is skipped; for other types, cursor 4 looks for an existing record
			// with the same RUC and number and reports 728 if one is found.
			if ( 0 == AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caenroautorizacion )
			{
				AV18isOcorreuErro = true;
				AV13ErrorCode = 714;
				GXt_char1 = AV14ErrorDsc;
				new pcfe025(context ).execute(  AV13ErrorCode,  0, out  GXt_char1) ;
				AV14ErrorDsc = GXt_char1;
				S121( ) ;
				if (returnInSub) return;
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
						if (true) break;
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
					S121( ) ;
					if (returnInSub) return;
				}
			}
			// A blank series (after right-trim) raises 715.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caeserie), "") == 0 )
			{
				AV18isOcorreuErro = true;
				AV13ErrorCode = 715;
				GXt_char1 = AV14ErrorDsc;
				new pcfe025(context ).execute(  AV13ErrorCode,  0, out  GXt_char1) ;
				AV14ErrorDsc = GXt_char1;
				S121( ) ;
				if (returnInSub) return;
			}
			// When pcfe187 returns "S", the series must be one or two uppercase letters, or a
			// digit then one uppercase letter: "A", "AB" and "1A" pass, while "A1" and "ab" fail
			// with 1005. A blank series fails both this check and the one before.
			if ( ! GxRegex.IsMatch(AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caeserie, "^([A-Z]{1,2}|[0-9][A-Z])$") && ( StringUtil.StrCmp(new pcfe187(context).executeUdp( ), "S") == 0 ) )
			{
				AV18isOcorreuErro = true;
				AV13ErrorCode = 1005;
				GXt_char1 = AV14ErrorDsc;
				new pcfe025(context ).execute(  AV13ErrorCode,  0, out  GXt_char1) ;
				AV14ErrorDsc = GXt_char1;
				S121( ) ;
				if (returnInSub) return;
			}
			// Both bounds must be nonzero, and then the end must not be below the start; a
			// single-number range with start equal to end is accepted.
			if ( ( AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caenrofin == 0 ) || ( 0 == AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caenroini ) )
			{
				AV18isOcorreuErro = true;
				AV13ErrorCode = 716;
				GXt_char1 = AV14ErrorDsc;
				new pcfe025(context ).execute(  AV13ErrorCode,  0, out  GXt_char1) ;
				AV14ErrorDsc = GXt_char1;
				S121( ) ;
				if (returnInSub) return;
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
					S121( ) ;
					if (returnInSub) return;
				}
			}
			// The expiry date must be set and fall strictly after today, with the times stripped
			// by ResetTime; a date equal to today raises 711, and the message includes the date
			// formatted by DToC.
			if ( DateTime.MinValue == AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caefchvencimiento )
			{
				AV18isOcorreuErro = true;
				AV13ErrorCode = 717;
				GXt_char1 = AV14ErrorDsc;
				new pcfe025(context ).execute(  AV13ErrorCode,  0, out  GXt_char1) ;
				AV14ErrorDsc = GXt_char1;
				S121( ) ;
				if (returnInSub) return;
			}
			else
			{
				if ( DateTimeUtil.ResetTime(AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caefchvencimiento) <= DateTimeUtil.ResetTime( Gx_date) )
				{
					AV18isOcorreuErro = true;
					AV13ErrorCode = 711;
					GXt_char1 = AV14ErrorDsc;
					new pcfe025(context ).execute(  AV13ErrorCode,  0, out  GXt_char1) ;
					AV14ErrorDsc = GXt_char1;
					AV14ErrorDsc = StringUtil.Format( AV14ErrorDsc, StringUtil.Trim( context.localUtil.DToC( AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caefchvencimiento, 2, "/")), "", "", "", "", "", "", "", "");
					S121( ) ;
					if (returnInSub) return;
				}
			}
			// The authorization date only has to be set; it is not compared with any other date.
			if ( DateTime.MinValue == AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caefchautorizacion )
			{
				AV18isOcorreuErro = true;
				AV13ErrorCode = 718;
				GXt_char1 = AV14ErrorDsc;
				new pcfe025(context ).execute(  AV13ErrorCode,  0, out  GXt_char1) ;
				AV14ErrorDsc = GXt_char1;
				S121( ) ;
				if (returnInSub) return;
			}
			// Caevinculacion must be one of the gxdomainwscaevinculacao values, and the scan stops
			// at the first match.
			AV21isWSCAEVinculacaoValido = false;
			AV85GXV8 = 1;
			AV84GXV7 = gxdomainwscaevinculacao.getValues();
			while ( AV85GXV8 <= AV84GXV7.Count )
			{
				AV19WSCAEVinculacao = AV84GXV7.GetNumeric(AV85GXV8);
				if ( AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caevinculacion == AV19WSCAEVinculacao )
				{
					AV21isWSCAEVinculacaoValido = true;
					if (true) break;
				}
				AV85GXV8 = (int)(AV85GXV8+1);
			}
			if ( AV21isWSCAEVinculacaoValido )
			{
				// Mode 3 needs at least one branch item; S131 raises three flags, and each is
				// reported once however many items fail.
				if ( AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caevinculacion == 3 )
				{
					if ( AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caerangosucursales.Count == 0 )
					{
						AV18isOcorreuErro = true;
						AV13ErrorCode = 719;
						GXt_char1 = AV14ErrorDsc;
						new pcfe025(context ).execute(  AV13ErrorCode,  0, out  GXt_char1) ;
						AV14ErrorDsc = GXt_char1;
						S121( ) ;
						if (returnInSub) return;
					}
					else
					{
						S131 ();
						if (returnInSub) return;
						if ( AV24isEmpresaInvalida )
						{
							AV18isOcorreuErro = true;
							AV13ErrorCode = 723;
							GXt_char1 = AV14ErrorDsc;
							new pcfe025(context ).execute(  AV13ErrorCode,  0, out  GXt_char1) ;
							AV14ErrorDsc = GXt_char1;
							AV14ErrorDsc = StringUtil.Format( AV14ErrorDsc, AV11EmpRuc, "", "", "", "", "", "", "", "");
							S121( ) ;
							if (returnInSub) return;
						}
						if ( AV26isFaixaNumInvalida )
						{
							AV18isOcorreuErro = true;
							AV13ErrorCode = 724;
							GXt_char1 = AV14ErrorDsc;
							new pcfe025(context ).execute(  AV13ErrorCode,  0, out  GXt_char1) ;
							AV14ErrorDsc = GXt_char1;
							S121( ) ;
							if (returnInSub) return;
						}
						if ( AV31isFaixaNumInvalida_II )
						{
							AV18isOcorreuErro = true;
							AV13ErrorCode = 725;
							GXt_char1 = AV14ErrorDsc;
							new pcfe025(context ).execute(  AV13ErrorCode,  0, out  GXt_char1) ;
							AV14ErrorDsc = GXt_char1;
							S121( ) ;
							if (returnInSub) return;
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
				S121( ) ;
				if (returnInSub) return;
			}
			// Caeespecial may be blank, "S" or "N", and anything else raises 755; a blank value
			// fails every later "S" test, so it behaves as not special.
			if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caeespecial), "") != 0 ) && ( ( StringUtil.StrCmp(AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caeespecial, "S") != 0 ) && ( StringUtil.StrCmp(AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caeespecial, "N") != 0 ) ) )
			{
				AV18isOcorreuErro = true;
				AV13ErrorCode = 755;
				GXt_char1 = AV14ErrorDsc;
				new pcfe025(context ).execute(  AV13ErrorCode,  0, out  GXt_char1) ;
				AV14ErrorDsc = GXt_char1;
				S121( ) ;
				if (returnInSub) return;
			}
			if ( StringUtil.StrCmp(AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caeespecial, "S") == 0 )
			{
				// For a special CAE the special type must be a gxdomaintipocaeespecial value,
				// otherwise 855 is raised with the tag name inserted.
				if ( gxdomaintipocaeespecial.getValues().IndexOf(AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caetipoespecial)<=0 )
				{
					AV18isOcorreuErro = true;
					AV13ErrorCode = 855;
					GXt_char1 = AV14ErrorDsc;
					new pcfe025(context ).execute(  AV13ErrorCode,  0, out  GXt_char1) ;
					AV14ErrorDsc = GXt_char1;
					AV14ErrorDsc = StringUtil.Format( AV14ErrorDsc, "<CAETipoEspecial>", "", "", "", "", "", "", "", "");
					S121( ) ;
					if (returnInSub) return;
				}
			}
			// Special type 1 requires a causal code; a zero code raises 743.
			if ( ( StringUtil.StrCmp(AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caeespecial, "S") == 0 ) && ( AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caetipoespecial == 1 ) && ( 0 == AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caecodcausal ) )
			{
				AV18isOcorreuErro = true;
				AV13ErrorCode = 743;
				GXt_char1 = AV14ErrorDsc;
				new pcfe025(context ).execute(  AV13ErrorCode,  0, out  GXt_char1) ;
				AV14ErrorDsc = GXt_char1;
				S121( ) ;
				if (returnInSub) return;
			}
			if ( ( StringUtil.StrCmp(AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caeespecial, "S") == 0 ) && ( 0 != AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caecodcausal ) )
			{
				// A nonzero causal code must print as exactly three characters: 123 passes, while
				// 45 and 1234 raise 266.
				AV54auxCodCausalStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caecodcausal), 10, 0));
				if ( ! ( StringUtil.Len( StringUtil.Trim( AV54auxCodCausalStr)) == 3 ) )
				{
					AV18isOcorreuErro = true;
					AV13ErrorCode = 266;
					GXt_char1 = AV14ErrorDsc;
					new pcfe025(context ).execute(  AV13ErrorCode,  0, out  GXt_char1) ;
					AV14ErrorDsc = GXt_char1;
					S121( ) ;
					if (returnInSub) return;
				}
			}
			// pnuc010 classifies the document type into seven flags, and only AV65isCuentaAjena is
			// used below.
			new pnuc010(context ).execute(  AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caetipo, out  AV67isFactura, out  AV66isTicket, out  AV68isRemito, out  AV69isResguardo, out  AV70isExportacion, out  AV65isCuentaAjena, out  AV71isBoleta) ;
			// When pcfe187 returns "S", special types 2, 3 and 4 are rejected for documents
			// flagged as cuenta ajena, with error 1012.
			if ( ( ( AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caetipoespecial == 2 ) || ( AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caetipoespecial == 3 ) || ( AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caetipoespecial == 4 ) ) && ( AV65isCuentaAjena && ( StringUtil.StrCmp(AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caeespecial, "S") == 0 ) ) && ( StringUtil.StrCmp(new pcfe187(context).executeUdp( ), "S") == 0 ) )
			{
				AV18isOcorreuErro = true;
				AV13ErrorCode = 1012;
				GXt_char1 = AV14ErrorDsc;
				new pcfe025(context ).execute(  AV13ErrorCode,  0, out  GXt_char1) ;
				AV14ErrorDsc = GXt_char1;
				S121( ) ;
				if (returnInSub) return;
			}
		}

		protected void S131( )
		{
			/* 'VALIDARSUCURSALES' Routine */
			returnInSub = false;
			// S131 checks each branch item. Cursor 5 confirms that a company with the item's code
			// and the request RUC exists. In manual mode (Caerangoauto "N") the item's bounds must
			// be nonzero and ordered. The flags are only ever set to true inside the loop, so each
			// one reports whether any item failed. These bounds are not compared with the CAE
			// range here; S151 does that.
			AV24isEmpresaInvalida = false;
			AV26isFaixaNumInvalida = false;
			AV31isFaixaNumInvalida_II = false;
			AV86GXV9 = 1;
			while ( AV86GXV9 <= AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caerangosucursales.Count )
			{
				AV22SDTRegistroCAE_Sucursal = ((SdtSDTRegistroCAE_CAE_CAERangoSucursalesItem)AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caerangosucursales.Item(AV86GXV9));
				AV87GXLvl708 = 0;
				/* Using cursor P00MB7 */
				pr_default.execute(5, new Object[] {AV22SDTRegistroCAE_Sucursal.gxTpr_Empcodigo, AV11EmpRuc});
				while ( (pr_default.getStatus(5) != 101) )
				{
					A156EmpRuc = P00MB7_A156EmpRuc[0];
					A1EmpCodigo = P00MB7_A1EmpCodigo[0];
					AV87GXLvl708 = 1;
					if (true) break;
				}
				pr_default.close(5);
				if ( AV87GXLvl708 == 0 )
				{
					AV24isEmpresaInvalida = true;
				}
				if ( StringUtil.StrCmp(AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caerangoauto, "N") == 0 )
				{
					if ( ( AV22SDTRegistroCAE_Sucursal.gxTpr_Caesucnroini == 0 ) || ( 0 == AV22SDTRegistroCAE_Sucursal.gxTpr_Caesucnrofin ) )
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
				AV86GXV9 = (int)(AV86GXV9+1);
			}
		}

		protected void S141( )
		{
			/* 'CALCFAIXARANGOAUTO' Routine */
			returnInSub = false;
			// S141 splits the CAE range evenly: per-item size is the truncated quotient of total
			// by count. For example, 1–100 over three items gives a total of 100 and a size of 33,
			// so the items get 1–33, 34–66 and 67–100, the last item absorbing the remainder. A
			// single item gets the whole range. The results overwrite the item bounds in
			// AV41AuxSDTRegistroCAE.
			AV45QtdeEmpresas = 0;
			AV45QtdeEmpresas = (short)(AV41AuxSDTRegistroCAE.gxTpr_Cae.gxTpr_Caerangosucursales.Count);
			AV43NumeroTotal = (long)(AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caenrofin-AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caenroini+1);
			if ( 0 != AV45QtdeEmpresas )
			{
				AV44NumerosPorFaixa = (long)(NumberUtil.Round( NumberUtil.Trunc( AV43NumeroTotal/ (decimal)(AV45QtdeEmpresas), 0), 0));
			}
			AV46count = 0;
			AV88GXV10 = 1;
			while ( AV88GXV10 <= AV41AuxSDTRegistroCAE.gxTpr_Cae.gxTpr_Caerangosucursales.Count )
			{
				AV22SDTRegistroCAE_Sucursal = ((SdtSDTRegistroCAE_CAE_CAERangoSucursalesItem)AV41AuxSDTRegistroCAE.gxTpr_Cae.gxTpr_Caerangosucursales.Item(AV88GXV10));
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
				AV22SDTRegistroCAE_Sucursal.gxTpr_Caesucnrofin = (int)(AV48CAENroFin);
				AV88GXV10 = (int)(AV88GXV10+1);
			}
		}

		protected void S151( )
		{
			/* 'GETFAIXAS' Routine */
			returnInSub = false;
			// S151 builds AV27SDTFaixasCollection from the branch items, giving them sequential
			// Fxacodigo values, then checks that each range lies within the AV10SDTCAE bounds (730
			// otherwise, with the range in the message). AV33isFaixasValidas is reassigned for
			// each range.
			AV33isFaixasValidas = true;
			AV27SDTFaixasCollection.Clear();
			AV35vldSDTFaixasCollection.Clear();
			AV34vldNro = 0;
			AV89GXV11 = 1;
			while ( AV89GXV11 <= AV41AuxSDTRegistroCAE.gxTpr_Cae.gxTpr_Caerangosucursales.Count )
			{
				AV22SDTRegistroCAE_Sucursal = ((SdtSDTRegistroCAE_CAE_CAERangoSucursalesItem)AV41AuxSDTRegistroCAE.gxTpr_Cae.gxTpr_Caerangosucursales.Item(AV89GXV11));
				AV29AuxFxaCodigo = (long)(AV29AuxFxaCodigo+1);
				AV28SDTFaixas = new SdtSDTFaixas(context);
				AV28SDTFaixas.gxTpr_Fxacodigo = (long)(AV29AuxFxaCodigo);
				AV28SDTFaixas.gxTpr_Empcodigo = AV22SDTRegistroCAE_Sucursal.gxTpr_Empcodigo;
				AV28SDTFaixas.gxTpr_Empcaenroini = AV22SDTRegistroCAE_Sucursal.gxTpr_Caesucnroini;
				AV28SDTFaixas.gxTpr_Empcaenrofim = AV22SDTRegistroCAE_Sucursal.gxTpr_Caesucnrofin;
				AV28SDTFaixas.gxTpr_Fxaapelido = AV22SDTRegistroCAE_Sucursal.gxTpr_Caesucapodo;
				AV28SDTFaixas.gxTpr_Empcaetpoemissao = AV22SDTRegistroCAE_Sucursal.gxTpr_Caetpoemissao;
				AV27SDTFaixasCollection.Add(AV28SDTFaixas, 0);
				AV89GXV11 = (int)(AV89GXV11+1);
			}
			// The validation list is set to the list just built, so the Fxacodigo comparison below
			// keeps a range from matching itself.
			AV35vldSDTFaixasCollection = AV27SDTFaixasCollection;
			AV90GXV12 = 1;
			while ( AV90GXV12 <= AV27SDTFaixasCollection.Count )
			{
				AV28SDTFaixas = ((SdtSDTFaixas)AV27SDTFaixasCollection.Item(AV90GXV12));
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
					S121( ) ;
					if (returnInSub) return;
				}
				if ( AV33isFaixasValidas )
				{
					AV34vldNro = AV28SDTFaixas.gxTpr_Empcaenroini;
					AV37isFaixasValidasAux = true;
					// Every number of a contained range is tested against every other range, and
					// the first hit reports 729 with both ranges, then jumps past the range's end.
					// For example, with 1–50 and 40–80, the number 40 of the first range hits the
					// second; the second range later hits 40 in the first, so the overlap is
					// reported twice. The cost grows with the range width times the number of
					// ranges.
					while ( AV34vldNro <= AV28SDTFaixas.gxTpr_Empcaenrofim )
					{
						AV91GXV13 = 1;
						while ( AV91GXV13 <= AV35vldSDTFaixasCollection.Count )
						{
							AV36vldSDTFaixas = ((SdtSDTFaixas)AV35vldSDTFaixasCollection.Item(AV91GXV13));
							if ( AV36vldSDTFaixas.gxTpr_Fxacodigo != AV28SDTFaixas.gxTpr_Fxacodigo )
							{
								if ( ( AV34vldNro >= AV36vldSDTFaixas.gxTpr_Empcaenroini ) && ( AV34vldNro <= AV36vldSDTFaixas.gxTpr_Empcaenrofim ) )
								{
									AV18isOcorreuErro = true;
									AV13ErrorCode = 729;
									GXt_char1 = AV14ErrorDsc;
									new pcfe025(context ).execute(  AV13ErrorCode,  0, out  GXt_char1) ;
									AV14ErrorDsc = GXt_char1;
									AV14ErrorDsc = StringUtil.Format( AV14ErrorDsc, StringUtil.Trim( StringUtil.Str( (decimal)(AV28SDTFaixas.gxTpr_Empcaenroini), 7, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV28SDTFaixas.gxTpr_Empcaenrofim), 7, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV36vldSDTFaixas.gxTpr_Empcaenroini), 7, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV36vldSDTFaixas.gxTpr_Empcaenrofim), 7, 0)), "", "", "", "", "");
									S121( ) ;
									if (returnInSub) return;
									AV33isFaixasValidas = false;
									AV37isFaixasValidasAux = false;
									if (true) break;
								}
							}
							AV91GXV13 = (int)(AV91GXV13+1);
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
				AV90GXV12 = (int)(AV90GXV12+1);
			}
		}

		protected void S161( )
		{
			/* 'GETAMBIENTEEMPRESA' Routine */
			returnInSub = false;
			/* Using cursor P00MB8 */
			pr_default.execute(6, new Object[] {AV39FsuEmpCodigo});
			// S161 reads the environment for AV39FsuEmpCodigo through cursor 6, first row only;
			// with no row AV40EmpAmbiente keeps its previous value.
			while ( (pr_default.getStatus(6) != 101) )
			{
				A169ProCodigo = P00MB8_A169ProCodigo[0];
				A1EmpCodigo = P00MB8_A1EmpCodigo[0];
				A451EmpAmbiente = P00MB8_A451EmpAmbiente[0];
				AV40EmpAmbiente = A451EmpAmbiente;
				if (true) break;
			}
			pr_default.close(6);
		}

		protected void S121( )
		{
			/* 'GETERRO' Routine */
			returnInSub = false;
			// S121 appends an Erros item from the current AV13ErrorCode and AV14ErrorDsc, so
			// callers set both first; it clears returnInSub and never sets it.
			AV16SDTRegistroCAERetorno_Erro = new SdtSDTRegistroCAERetorno_CAE_ErrosItem(context);
			AV16SDTRegistroCAERetorno_Erro.gxTpr_Caeerrcod = AV13ErrorCode;
			AV16SDTRegistroCAERetorno_Erro.gxTpr_Caeerrdesc = AV14ErrorDsc;
			AV8SDTRegistroCAERetorno.gxTpr_Cae.gxTpr_Erros.Add(AV16SDTRegistroCAERetorno_Erro, 0);
		}

		protected void S171( )
		{
			/* 'GETCAECAUSALDSC' Routine */
			returnInSub = false;
			/* Using cursor P00MB9 */
			pr_default.execute(7, new Object[] {AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caecodcausal});
			// S171 reads the description for the causal code through cursor 7, first row only;
			// with no row AV52CCEDescricao keeps the empty value set in initialize.
			while ( (pr_default.getStatus(7) != 101) )
			{
				A1463CCECodigo = P00MB9_A1463CCECodigo[0];
				A1464CCEDescricao = P00MB9_A1464CCEDescricao[0];
				n1464CCEDescricao = P00MB9_n1464CCEDescricao[0];
				AV52CCEDescricao = A1464CCEDescricao;
				if (true) break;
			}
			pr_default.close(7);
		}

		public override void cleanup( )
		{
			// Cursors are always closed, while connections are closed only by the standalone
			// instance, which owns them.
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			// Each cursor buffer is a one-element array, and the loops read the current row from
			// element 0.
			AV8SDTRegistroCAERetorno = new SdtSDTRegistroCAERetorno(context);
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
			AV80GXV5 = new GxSimpleCollection<short>();
			P00MB6_A148CAEId = new long[1] ;
			P00MB6_A469CAERuc = new String[] {""} ;
			P00MB6_A30CAESeq = new long[1] ;
			A469CAERuc = "";
			Gx_date = DateTime.MinValue;
			AV84GXV7 = new GxSimpleCollection<short>();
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
			// The nth buffer group receives the columns of the cursor run by
			// pr_default.execute(n); for example, group 3 holds the P00MB5 fields read at cursor
			// 3, so the order here must line up with the indices used above.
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
			/* GeneXus formulas. */
			Gx_date = DateTimeUtil.Today( context);
			// Gx_date is today's date, which S111 uses for the strict expiry check.
			Gx_date = DateTimeUtil.Today( context);
		}

		/// <summary>
		/// The code of the latest error; S121 copies it into each Erros item, and pcae007 may
		/// overwrite it.
		/// </summary>
		private short AV13ErrorCode ;
		private short AV56EmpCAETpoEmissao ;
		private short A1560EmpCAETpoEmissao ;
		private short AV40EmpAmbiente ;
		private short AV50TpComprovante ;
		private short AV49CAETipoCFE ;
		private short AV19WSCAEVinculacao ;
		private short AV87GXLvl708 ;
		private short AV45QtdeEmpresas ;
		private short AV46count ;
		private int AV48CAENroFin ;
		private short A451EmpAmbiente ;
		private int AV74GXV1 ;
		private int AV75GXV2 ;
		private int AV77GXV3 ;
		private int AV78GXV4 ;
		private int GXt_int4 ;
		private int GXt_int3 ;
		private int A500EmpCAENroIni ;
		private int A501EmpCAENroFim ;
		private int AV81GXV6 ;
		private int AV85GXV8 ;
		private int AV86GXV9 ;
		private int AV88GXV10 ;
		private int AV47CAENroIni ;
		private int AV34vldNro ;
		private int AV89GXV11 ;
		private int AV90GXV12 ;
		private int AV91GXV13 ;
		/// <summary>
		/// The sequence from pcae008, which selects the stored ranges that cursor 3 reads back.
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
		private String A156EmpRuc ;
		private String AV11EmpRuc ;
		private String A469CAERuc ;
		private String GXt_char1 ;
		private DateTime Gx_date ;
		/// <summary>
		/// Cleared by every S-routine and never set to true here.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// Set by any failed check or pcae007 error, and decides between header code 726 and a
		/// filled response.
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
		private bool AV67isFactura ;
		private bool AV66isTicket ;
		private bool AV68isRemito ;
		private bool AV69isResguardo ;
		private bool AV70isExportacion ;
		private bool AV65isCuentaAjena ;
		private bool AV71isBoleta ;
		private bool AV37isFaixasValidasAux ;
		private bool n1464CCEDescricao ;
		private String AV14ErrorDsc ;
		private String A525FxaApelido ;
		private String AV53CAECausal ;
		private String AV52CCEDescricao ;
		private String AV54auxCodCausalStr ;
		private String A1464CCEDescricao ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P00MB2_A1EmpCodigo ;
		private String[] P00MB2_A156EmpRuc ;
		private String[] P00MB3_A156EmpRuc ;
		private bool[] P00MB3_A1933EmpEmisionBD ;
		private bool[] P00MB3_A1932EmpEmisionConector ;
		private bool[] P00MB3_A1930EmpEmisionDigitacion ;
		private bool[] P00MB3_A1931EmpEmisionWS ;
		/// <summary>
		/// Enabled emission types in fixed order 1 to 4; its count being exactly one lets the
		/// branches skip the request's type.
		/// </summary>
		private GxSimpleCollection<short> AV64auxTipoEmissao ;
		private SdtSDTCAE AV10SDTCAE ;
		private SdtSDTRegistroCAE_CAE_CAERangoSucursalesItem AV57CAERangoSucursales ;
		private String[] P00MB4_A156EmpRuc ;
		private long[] P00MB4_A1EmpCodigo ;
		/// <summary>
		/// The request used by S141 and S151 for the branch list in mode 3.
		/// </summary>
		private SdtSDTRegistroCAE AV41AuxSDTRegistroCAE ;
		private GXBaseCollection<SdtSDTFaixas> AV27SDTFaixasCollection ;
		private SdtSDTFaixas AV28SDTFaixas ;
		private long[] P00MB5_A523FxaCodigo ;
		private long[] P00MB5_A30CAESeq ;
		private long[] P00MB5_A1382FsuEmpCodigo ;
		private int[] P00MB5_A500EmpCAENroIni ;
		private int[] P00MB5_A501EmpCAENroFim ;
		private String[] P00MB5_A525FxaApelido ;
		private short[] P00MB5_A1560EmpCAETpoEmissao ;
		private bool[] P00MB5_n1560EmpCAETpoEmissao ;
		private SdtSDTRegistroCAERetorno_CAE_CAERangoSucursalesItem AV38SDTRegistroCAERetorno_Sucursal ;
		private GxSimpleCollection<short> AV80GXV5 ;
		private long[] P00MB6_A148CAEId ;
		private String[] P00MB6_A469CAERuc ;
		private long[] P00MB6_A30CAESeq ;
		private GxSimpleCollection<short> AV84GXV7 ;
		private SdtSDTRegistroCAE_CAE_CAERangoSucursalesItem AV22SDTRegistroCAE_Sucursal ;
		private String[] P00MB7_A156EmpRuc ;
		private long[] P00MB7_A1EmpCodigo ;
		private GXBaseCollection<SdtSDTFaixas> AV35vldSDTFaixasCollection ;
		private SdtSDTFaixas AV36vldSDTFaixas ;
		private long[] P00MB8_A169ProCodigo ;
		private long[] P00MB8_A1EmpCodigo ;
		private short[] P00MB8_A451EmpAmbiente ;
		private SdtSDTRegistroCAERetorno_CAE_ErrosItem AV16SDTRegistroCAERetorno_Erro ;
		private long[] P00MB9_A1463CCECodigo ;
		private String[] P00MB9_A1464CCEDescricao ;
		private bool[] P00MB9_n1464CCEDescricao ;
		private SdtSDTRegistroCAE AV9SDTRegistroCAE ;
		private SdtSDTRegistroCAE aP0_SDTRegistroCAE ;
		private SdtSDTRegistroCAERetorno AV8SDTRegistroCAERetorno ;
		private SdtSDTRegistroCAERetorno aP1_SDTRegistroCAERetorno ;
	}

}
