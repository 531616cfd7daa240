/*
 * Checks a branch's licensing request against the company tax id and, if every check passes,
 * builds a licensing wizard structure and passes it to pnuc352 for processing. execute copies the
 * inputs into fields, calls initialize to set up the cursor buffers and provider, then runs
 * ExecutePrivate. ExecutePrivate first looks for any Empresa row whose tax id shares the first 10
 * characters with the given one. It then runs the subroutines S111, S121, S131 (only when
 * Licambiente is 3), S141 and S151 in that order, each only while no earlier one has raised the
 * error flag. The subroutines share state through fields: S131 computes task start dates that S151
 * reads, and S141 decides the clearing flags that S151 forwards. Outputs are copied back from the
 * fields after cleanup.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Holds every working value, cursor buffer and result in instance fields, and the subroutines
	/// read and write them directly instead of passing arguments.
	/// </summary>
	public class pnuc344 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: creates its own context and loads the data stores. IsMain is set true
		/// so that cleanup also closes the context's connections.
		/// </summary>
		public pnuc344( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Entry used when called from another program: it reuses the caller's context, and IsMain
		/// false keeps cleanup from closing that context's connections.
		/// </summary>
		public pnuc344( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

/// <summary>
/// Resets every output to its default before running. A call whose Licaccion is not 1 therefore
/// returns false flags, ErrorCode 0, an empty description and an empty return structure. The branch
/// structure is passed by ref because S131 can rewrite its licensing fields, for example setting
/// Licmodelocomercial to "LIC" or blanking the resolution number.
/// </summary>
public void execute( string aP0_EmpRuc ,
                        ref SdtSDTRegistroEmpresa_Empresa_DatosSucursal aP1_SDTRegistroEmpresa_Sucursales ,
                        out bool aP2_isCadLicDefault ,
                        out bool aP3_isErroLicenciamento ,
                        out bool aP4_isLimpaBase ,
                        out short aP5_ErrorCode ,
                        out string aP6_ErrorDsc ,
                        out SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal aP7_SDTRegistroEmpresaRetorno_Sucursales )
		{
			this.AV8EmpRuc = aP0_EmpRuc;
			this.AV10SDTRegistroEmpresa_Sucursales = aP1_SDTRegistroEmpresa_Sucursales;
			this.AV12isCadLicDefault = false ;
			this.AV11isErroLicenciamento = false ;
			this.AV26isLimpaBase = false ;
			this.AV37ErrorCode = 0 ;
			this.AV38ErrorDsc = "" ;
			this.AV15SDTRegistroEmpresaRetorno_Sucursales = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal(context) ;
			// initialize must come before ExecutePrivate. It allocates the cursor buffers and
			// pr_default, which the first cursor call uses.
			initialize();
			ExecutePrivate();
			aP1_SDTRegistroEmpresa_Sucursales=this.AV10SDTRegistroEmpresa_Sucursales;
			aP2_isCadLicDefault=this.AV12isCadLicDefault;
			aP3_isErroLicenciamento=this.AV11isErroLicenciamento;
			aP4_isLimpaBase=this.AV26isLimpaBase;
			aP5_ErrorCode=this.AV37ErrorCode;
			aP6_ErrorDsc=this.AV38ErrorDsc;
			aP7_SDTRegistroEmpresaRetorno_Sucursales=this.AV15SDTRegistroEmpresaRetorno_Sucursales;
		}

		/// <summary>
		/// Runs execute and returns the return structure as its value. The eighth result is written
		/// into the private field of the same name, so callers get it only through the return
		/// value.
		/// </summary>
		public SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal executeUdp( string aP0_EmpRuc ,
                                                                              ref SdtSDTRegistroEmpresa_Empresa_DatosSucursal aP1_SDTRegistroEmpresa_Sucursales ,
                                                                              out bool aP2_isCadLicDefault ,
                                                                              out bool aP3_isErroLicenciamento ,
                                                                              out bool aP4_isLimpaBase ,
                                                                              out short aP5_ErrorCode ,
                                                                              out string aP6_ErrorDsc )
		{
			execute(aP0_EmpRuc, ref aP1_SDTRegistroEmpresa_Sucursales, out aP2_isCadLicDefault, out aP3_isErroLicenciamento, out aP4_isLimpaBase, out aP5_ErrorCode, out aP6_ErrorDsc, out aP7_SDTRegistroEmpresaRetorno_Sucursales);
			return AV15SDTRegistroEmpresaRetorno_Sucursales ;
		}

		/// <summary>
		/// Sets up the inputs exactly as execute does but hands the run to SubmitImpl from the base
		/// class. The outputs are copied from the fields as they stand when SubmitImpl returns.
		/// </summary>
		public void executeSubmit( string aP0_EmpRuc ,
                                  ref SdtSDTRegistroEmpresa_Empresa_DatosSucursal aP1_SDTRegistroEmpresa_Sucursales ,
                                  out bool aP2_isCadLicDefault ,
                                  out bool aP3_isErroLicenciamento ,
                                  out bool aP4_isLimpaBase ,
                                  out short aP5_ErrorCode ,
                                  out string aP6_ErrorDsc ,
                                  out SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal aP7_SDTRegistroEmpresaRetorno_Sucursales )
		{
			this.AV8EmpRuc = aP0_EmpRuc;
			this.AV10SDTRegistroEmpresa_Sucursales = aP1_SDTRegistroEmpresa_Sucursales;
			this.AV12isCadLicDefault = false ;
			this.AV11isErroLicenciamento = false ;
			this.AV26isLimpaBase = false ;
			this.AV37ErrorCode = 0 ;
			this.AV38ErrorDsc = "" ;
			this.AV15SDTRegistroEmpresaRetorno_Sucursales = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal(context) ;
			SubmitImpl();
			aP1_SDTRegistroEmpresa_Sucursales=this.AV10SDTRegistroEmpresa_Sucursales;
			aP2_isCadLicDefault=this.AV12isCadLicDefault;
			aP3_isErroLicenciamento=this.AV11isErroLicenciamento;
			aP4_isLimpaBase=this.AV26isLimpaBase;
			aP5_ErrorCode=this.AV37ErrorCode;
			aP6_ErrorDsc=this.AV38ErrorDsc;
			aP7_SDTRegistroEmpresaRetorno_Sucursales=this.AV15SDTRegistroEmpresaRetorno_Sucursales;
		}

		/// <summary>
		/// Local flags are reset on every run because the same fields also serve calls made through
		/// executeSubmit.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			AV12isCadLicDefault = false ;
			AV13isNaoSolLicenca = false ;
			AV11isErroLicenciamento = false ;
			AV26isLimpaBase = false ;
			AV32isNovoAmbiente = false ;
			AV15SDTRegistroEmpresaRetorno_Sucursales = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal(context) ;
			AV18isRucEmProducao = false ;
			/* Using cursor P00VY2 */
			pr_default.execute(0, new Object[] {AV8EmpRuc});
			// The loop stops at status 101, which it treats as no row. Combined with the break,
			// the body runs at most once.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1EmpCodigo = P00VY2_A1EmpCodigo[0] ;
				A451EmpAmbiente = P00VY2_A451EmpAmbiente[0] ;
				A169ProCodigo = P00VY2_A169ProCodigo[0] ;
				A156EmpRuc = P00VY2_A156EmpRuc[0] ;
				A156EmpRuc = P00VY2_A156EmpRuc[0] ;
				AV18isRucEmProducao = true ;
				break;
			}
			pr_default.close(0);
			// Only Licaccion 1 runs the checks and processing. Any other value goes straight to
			// cleanup with the default outputs.
			if ( AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licaccion == 1 )
			{
				/* Execute user subroutine: 'VALIDAR.INFORMES.EMPRESA' */
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				// Once any subroutine sets AV11isErroLicenciamento, none of the later ones run.
				// Each error branch also fires only while the flag is still false, so Erros holds
				// at most one item per call.
				if ( ! AV11isErroLicenciamento )
				{
					/* Execute user subroutine: 'VALIDAR.LICENCIAMIENTO.RUC' */
					S121 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
				}
				if ( ! AV11isErroLicenciamento )
				{
					// S131 validates the production start date and computes the dates S151 uses.
					// It runs only for Licambiente 3.
					if ( AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licambiente == 3 )
					{
						/* Execute user subroutine: 'VALIDAR.LICENCIAMIENTO.PRODUCAO' */
						S131 ();
						if ( returnInSub )
						{
							cleanup();
							return;
						}
					}
				}
				if ( ! AV11isErroLicenciamento )
				{
					/* Execute user subroutine: 'VALIDAR.LIMPEZA.BASE' */
					S141 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
				}
				// S151 is the one step that passes the request on to pnuc352. Its ErrorCode and
				// ErrorDsc become the procedure's outputs.
				if ( ! AV11isErroLicenciamento )
				{
					/* Execute user subroutine: 'PROCESSAR.LICENCIAMENTO' */
					S151 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
				}
			}
			// Called on every path, including after an error. The outputs stay readable because
			// they live in fields that execute copies afterwards.
			cleanup();
		}

		/// <summary>
		/// Checks the required fields in a fixed order: Licambiente (0 counts as missing),
		/// Licclavepartner, Liccorreosolicitante and Licnomsolicitante. Only the first missing
		/// field is reported, as error 221 with that field's name. After that come the branch
		/// status, membership of Licambiente in its domain, and the email check, each reached only
		/// while no error is set.
		/// </summary>
		protected void S111( )
		{
			/* 'VALIDAR.INFORMES.EMPRESA' Routine */
			returnInSub = false ;
			if ( 0 == AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licambiente )
			{
				AV14SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
				AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 221;
				GXt_char1 = "";
				// pcfe025 turns the error code into a text. The second argument is passed as 0.
				new GeneXus.Programs.pcfe025(context ).execute(  AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0, out  GXt_char1) ;
				AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char1;
				// Fills the text's first parameter with the field name. The remaining eight
				// arguments are empty.
				AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, "LicAmbiente", "", "", "", "", "", "", "", "");
				AV15SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV14SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
				AV11isErroLicenciamento = true ;
			}
			else if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licclavepartner)) )
			{
				AV14SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
				AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 221;
				GXt_char1 = "";
				new GeneXus.Programs.pcfe025(context ).execute(  AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0, out  GXt_char1) ;
				AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char1;
				AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, "LicClavePartner", "", "", "", "", "", "", "", "");
				AV15SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV14SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
				AV11isErroLicenciamento = true ;
			}
			else if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Liccorreosolicitante)) )
			{
				AV14SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
				AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 221;
				GXt_char1 = "";
				new GeneXus.Programs.pcfe025(context ).execute(  AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0, out  GXt_char1) ;
				AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char1;
				AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, "LicCorreoSolicitante", "", "", "", "", "", "", "", "");
				AV15SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV14SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
				AV11isErroLicenciamento = true ;
			}
			else if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licnomsolicitante)) )
			{
				AV14SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
				AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 221;
				GXt_char1 = "";
				new GeneXus.Programs.pcfe025(context ).execute(  AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0, out  GXt_char1) ;
				AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char1;
				AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, "LicNomSolicitante", "", "", "", "", "", "", "", "");
				AV15SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV14SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
				AV11isErroLicenciamento = true ;
			}
			if ( ! AV11isErroLicenciamento )
			{
				// GXt_int2 is seeded with the current status (1 from initialize) before pnuc644
				// writes the status for Empcodigo. Only status 3 is rejected, with error 893, and
				// the domain description of that status becomes the text parameter.
				GXt_int2 = AV54EmpSucStatus;
				new GeneXus.Programs.pnuc644(context ).execute(  AV10SDTRegistroEmpresa_Sucursales.gxTpr_Empcodigo, out  GXt_int2) ;
				AV54EmpSucStatus = GXt_int2;
				if ( AV54EmpSucStatus == 3 )
				{
					AV14SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
					AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 893;
					GXt_char1 = "";
					new GeneXus.Programs.pcfe025(context ).execute(  AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0, out  GXt_char1) ;
					AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char1;
					AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, gxdomainstatusempresa.getDescription(context,AV54EmpSucStatus), "", "", "", "", "", "", "", "");
					AV15SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV14SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
					AV11isErroLicenciamento = true ;
				}
			}
			if ( ! AV11isErroLicenciamento )
			{
				AV46isLicAmbienteValido = false ;
				// Scans the values of gxdomainambientelicenca with a 1-based index and stops at
				// the first match. For example, if the domain held 1, 2 and 3 and Licambiente were
				// 4, the loop would end with the flag false and error 795 would be added.
				AV56GXV1 = gxdomainambientelicenca.getValues();
				AV57GXV2 = 1;
				while ( AV57GXV2 <= AV56GXV1.Count )
				{
					AV44AmbienteLicenca = AV56GXV1.GetNumeric(AV57GXV2);
					if ( AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licambiente == AV44AmbienteLicenca )
					{
						AV46isLicAmbienteValido = true ;
						if (true) break;
					}
					AV57GXV2 = (int)(AV57GXV2+1);
				}
				if ( ! AV46isLicAmbienteValido )
				{
					AV14SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
					AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 795;
					GXt_char1 = "";
					new GeneXus.Programs.pcfe025(context ).execute(  AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0, out  GXt_char1) ;
					AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char1;
					AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, "LicAmbiente", "", "", "", "", "", "", "", "");
					AV15SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV14SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
					AV11isErroLicenciamento = true ;
				}
			}
			if ( ! AV11isErroLicenciamento )
			{
				// Error 784 is added when pnuc114 returns false for the requester's email.
				GXt_boolean3 = AV17isErroLicCorreo;
				new GeneXus.Programs.pnuc114(context ).execute(  AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Liccorreosolicitante, out  GXt_boolean3) ;
				AV17isErroLicCorreo = GXt_boolean3;
				if ( ! AV17isErroLicCorreo )
				{
					AV14SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
					AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 784;
					GXt_char1 = "";
					new GeneXus.Programs.pcfe025(context ).execute(  AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0, out  GXt_char1) ;
					AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char1;
					AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, "LicCorreoSolicitante", "", "", "", "", "", "", "", "");
					AV15SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV14SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
					AV11isErroLicenciamento = true ;
				}
			}
		}

		/// <summary>
		/// When Licambiente is anything other than 3, the request is rejected with error 785 if a
		/// company with the same 10-character tax id prefix already exists. Licambiente 3 always
		/// passes this check.
		/// </summary>
		protected void S121( )
		{
			/* 'VALIDAR.LICENCIAMIENTO.RUC' Routine */
			returnInSub = false ;
			if ( AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licambiente != 3 )
			{
				if ( AV18isRucEmProducao )
				{
					AV14SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
					AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 785;
					GXt_char1 = "";
					new GeneXus.Programs.pcfe025(context ).execute(  AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0, out  GXt_char1) ;
					AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char1;
					AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, "LicAmbiente", "", "", "", "", "", "", "", "");
					AV15SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV14SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
					AV11isErroLicenciamento = true ;
				}
			}
		}

		/// <summary>
		/// If pnuc308 returns true, Licmodelocomercial is required (error 221). Otherwise it is
		/// forced to "LIC" on the input structure, and that value flows back to the caller through
		/// the ref parameter. The remainder either clears the start fields for a known tax id or
		/// validates the start date and derives the task dates.
		/// </summary>
		protected void S131( )
		{
			/* 'VALIDAR.LICENCIAMIENTO.PRODUCAO' Routine */
			returnInSub = false ;
			if ( new GeneXus.Programs.pnuc308(context).executeUdp( ) )
			{
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licmodelocomercial)) )
				{
					AV14SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
					AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 221;
					GXt_char1 = "";
					new GeneXus.Programs.pcfe025(context ).execute(  AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0, out  GXt_char1) ;
					AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char1;
					AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, "LicModeloComercial", "", "", "", "", "", "", "", "");
					AV15SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV14SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
					AV11isErroLicenciamento = true ;
				}
			}
			else
			{
				AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licmodelocomercial = "LIC";
			}
			// For a tax id already on file, the year, resolution number and first-report date are
			// blanked on the input. Because the year becomes 0, S151 later skips the task items,
			// and AV49/AV50 keep the MinValue set by initialize.
			if ( AV18isRucEmProducao )
			{
				AV24empty_date = DateTime.MinValue;
				AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licanocomienzoproduccion = 0;
				AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licnroresolucionautorizadora = "";
				AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licfechaprimeroreportediario = (DateTime)(AV24empty_date);
			}
			else
			{
				// A missing day defaults to 1, so month 11, year 2012 and day 0 give 2012-11-01.
				if ( 0 == AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licdiacomienzoproduccion )
				{
					AV52ResDia = 1;
				}
				else
				{
					AV52ResDia = AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licdiacomienzoproduccion;
				}
				AV21ResMes = AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licmescomienzoproduccion;
				AV22ResAno = AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licanocomienzoproduccion;
				// Month is checked before year, and only the first missing one is reported as
				// error 221.
				if ( 0 == AV21ResMes )
				{
					AV14SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
					AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 221;
					GXt_char1 = "";
					new GeneXus.Programs.pcfe025(context ).execute(  AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0, out  GXt_char1) ;
					AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char1;
					AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, "LicMesComienzoProduccion", "", "", "", "", "", "", "", "");
					AV15SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV14SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
					AV11isErroLicenciamento = true ;
				}
				else if ( 0 == AV22ResAno )
				{
					AV14SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
					AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 221;
					GXt_char1 = "";
					new GeneXus.Programs.pcfe025(context ).execute(  AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0, out  GXt_char1) ;
					AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char1;
					AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, "LicAnoComienzoProduccion", "", "", "", "", "", "", "", "");
					AV15SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV14SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
					AV11isErroLicenciamento = true ;
				}
				if ( ! AV11isErroLicenciamento )
				{
					// Unlike the ambiente loop, this scan does not stop at a match, but the
					// resulting flag is the same. A month outside gxdomainmonth gives error 787.
					AV20isMesValido = false ;
					AV58GXV3 = gxdomainmonth.getValues();
					AV59GXV4 = 1;
					while ( AV59GXV4 <= AV58GXV3.Count )
					{
						AV19MesNum = AV58GXV3.GetNumeric(AV59GXV4);
						if ( AV21ResMes == AV19MesNum )
						{
							AV20isMesValido = true ;
						}
						AV59GXV4 = (int)(AV59GXV4+1);
					}
					if ( AV20isMesValido )
					{
						// Rejects any year below 2011, or year 2011 with a month below 10, as
						// error 786. For example, 2011/9 fails and 2011/10 passes.
						if ( (AV22ResAno<2011) || ( AV22ResAno == 2011 ) && ( AV21ResMes < 10 ) )
						{
							AV14SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
							AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 786;
							GXt_char1 = "";
							new GeneXus.Programs.pcfe025(context ).execute(  AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0, out  GXt_char1) ;
							AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char1;
							AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, "LicMesComienzoProduccion", "LicAnoComienzoProduccion", "", "", "", "", "", "", "");
							AV15SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV14SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
							AV11isErroLicenciamento = true ;
						}
					}
					else
					{
						AV14SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
						AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 787;
						GXt_char1 = "";
						new GeneXus.Programs.pcfe025(context ).execute(  AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0, out  GXt_char1) ;
						AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char1;
						AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, "LicMesComienzoProduccion", "", "", "", "", "", "", "", "");
						AV15SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV14SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
						AV11isErroLicenciamento = true ;
					}
				}
				if ( ! AV11isErroLicenciamento )
				{
					// pnuc338 decides from the year and month whether a resolution number is
					// needed. If one is needed and it is blank, error 788 is added. If none is
					// needed, the number is blanked on the input.
					GXt_boolean3 = AV23isPrecisaResolucao;
					new GeneXus.Programs.pnuc338(context ).execute(  AV22ResAno,  AV21ResMes, out  GXt_boolean3) ;
					AV23isPrecisaResolucao = GXt_boolean3;
					if ( AV23isPrecisaResolucao )
					{
						if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licnroresolucionautorizadora)) )
						{
							AV14SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
							AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 788;
							GXt_char1 = "";
							new GeneXus.Programs.pcfe025(context ).execute(  AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0, out  GXt_char1) ;
							AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char1;
							AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, "LicNroResolucionAutorizadora", "", "", "", "", "", "", "", "");
							AV15SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV14SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
							AV11isErroLicenciamento = true ;
						}
					}
					else
					{
						AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licnroresolucionautorizadora = "";
					}
				}
				if ( ! AV11isErroLicenciamento )
				{
					// The current date comes from pnuc140, and its time part is removed on both
					// sides so the comparison below is date against date.
					GXt_dtime4 = DateTimeUtil.ResetTime( AV25DataAtual ) ;
					new GeneXus.Programs.pnuc140(context ).execute( out  GXt_dtime4) ;
					AV25DataAtual = DateTimeUtil.ResetTime(GXt_dtime4);
					// A start date of today or later sets the daily-report start to the day after
					// it and the inbox start to the start date itself. For example, a start of
					// 2030-05-10 with today 2030-05-01 gives 2030-05-11 and 2030-05-10. An earlier
					// start date makes Licfechaprimeroreportediario required instead.
					if ( context.localUtil.YMDToD( (int)(AV22ResAno), (int)(AV21ResMes), (int)(AV52ResDia)) >= AV25DataAtual )
					{
						AV49DataInicioReporteDiario = context.localUtil.YMDToD( (int)(AV22ResAno), (int)(AV21ResMes), (int)(AV52ResDia));
						AV49DataInicioReporteDiario = DateTimeUtil.DAdd( AV49DataInicioReporteDiario, (1));
						AV50DataInicioLecturaInbox = context.localUtil.YMDToD( (int)(AV22ResAno), (int)(AV21ResMes), (int)(AV52ResDia));
					}
					else
					{
						if ( AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licfechaprimeroreportediario == DateTime.MinValue )
						{
							AV14SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
							AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 221;
							GXt_char1 = "";
							new GeneXus.Programs.pcfe025(context ).execute(  AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0, out  GXt_char1) ;
							AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char1;
							AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, "LicFechaPrimeroReporteDiario", "", "", "", "", "", "", "", "");
							AV15SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV14SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
							AV11isErroLicenciamento = true ;
						}
						else
						{
							// For a start date in the past, the daily-report start is the supplied
							// first-report date plus one day.
							AV49DataInicioReporteDiario = AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licfechaprimeroreportediario;
							AV49DataInicioReporteDiario = DateTimeUtil.DAdd( AV49DataInicioReporteDiario, (1));
						}
						// The inbox start becomes today's date. This line also runs when error 221
						// was just added, but S151 will not run in that case.
						AV50DataInicioLecturaInbox = context.localUtil.YMDToD( DateTimeUtil.Year( AV25DataAtual), DateTimeUtil.Month( AV25DataAtual), DateTimeUtil.Day( AV25DataAtual));
					}
				}
			}
		}

		/// <summary>
		/// Decides AV26isLimpaBase and AV43isLimparOpcaoUsuario, which S151 passes to pnuc352. A
		/// tax id already on file never sets clearing. Otherwise the rules below apply in order and
		/// stop at the first one that sets clearing.
		/// </summary>
		protected void S141( )
		{
			/* 'VALIDAR.LIMPEZA.BASE' Routine */
			returnInSub = false ;
			AV43isLimparOpcaoUsuario = false ;
			if ( AV18isRucEmProducao )
			{
				AV26isLimpaBase = false ;
			}
			else
			{
				// Starts true and turns false as soon as any row with the same prefix gets a
				// nonzero status from plic019. If no rows are found, it stays true and clearing is
				// set.
				AV31isOnlyNaoLicenciada = true ;
				/* Using cursor P00VY3 */
				pr_default.execute(1, new Object[] {AV8EmpRuc});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A169ProCodigo = P00VY3_A169ProCodigo[0] ;
					A156EmpRuc = P00VY3_A156EmpRuc[0] ;
					A1EmpCodigo = P00VY3_A1EmpCodigo[0] ;
					A1435EmpStatusLicenca = P00VY3_A1435EmpStatusLicenca[0] ;
					A156EmpRuc = P00VY3_A156EmpRuc[0] ;
					// plic019 is called once per row with the company code and its license status.
					// Only AV27StatusSolLicenca is used from its outputs here.
					new GeneXus.Programs.plic019(context ).execute(  A1EmpCodigo,  A1435EmpStatusLicenca, out  AV27StatusSolLicenca, out  AV28isLicencaValida, out  AV51dataUltimaConsultaLicenca) ;
					if ( AV27StatusSolLicenca != 0 )
					{
						AV31isOnlyNaoLicenciada = false ;
					}
					pr_default.readNext(1);
				}
				pr_default.close(1);
				if ( AV31isOnlyNaoLicenciada )
				{
					AV26isLimpaBase = true ;
				}
				if ( ! AV26isLimpaBase )
				{
					// Licambiente 3 always sets clearing. Licambiente 1 sets it when some row with
					// the prefix has EmpAmbiente 2 (P00VY4). Any other value sets it when such a
					// row has EmpAmbiente 3 (P00VY5). Each cursor only tests whether a row exists.
					if ( AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licambiente == 3 )
					{
						AV26isLimpaBase = true ;
						AV32isNovoAmbiente = true ;
					}
					else
					{
						if ( AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licambiente == 1 )
						{
							/* Using cursor P00VY4 */
							pr_default.execute(2, new Object[] {AV8EmpRuc});
							while ( (pr_default.getStatus(2) != 101) )
							{
								A1EmpCodigo = P00VY4_A1EmpCodigo[0] ;
								A1435EmpStatusLicenca = P00VY4_A1435EmpStatusLicenca[0] ;
								A451EmpAmbiente = P00VY4_A451EmpAmbiente[0] ;
								A156EmpRuc = P00VY4_A156EmpRuc[0] ;
								A169ProCodigo = P00VY4_A169ProCodigo[0] ;
								A156EmpRuc = P00VY4_A156EmpRuc[0] ;
								AV32isNovoAmbiente = true ;
								AV26isLimpaBase = true ;
								break;
							}
							pr_default.close(2);
						}
						else
						{
							/* Using cursor P00VY5 */
							pr_default.execute(3, new Object[] {AV8EmpRuc});
							while ( (pr_default.getStatus(3) != 101) )
							{
								A1EmpCodigo = P00VY5_A1EmpCodigo[0] ;
								A1435EmpStatusLicenca = P00VY5_A1435EmpStatusLicenca[0] ;
								A451EmpAmbiente = P00VY5_A451EmpAmbiente[0] ;
								A156EmpRuc = P00VY5_A156EmpRuc[0] ;
								A169ProCodigo = P00VY5_A169ProCodigo[0] ;
								A156EmpRuc = P00VY5_A156EmpRuc[0] ;
								AV32isNovoAmbiente = true ;
								AV26isLimpaBase = true ;
								break;
							}
							pr_default.close(3);
						}
					}
				}
				if ( ! AV26isLimpaBase )
				{
					// As a last rule, the value "S" in Liclimpiardatos sets clearing and marks it
					// as the user's choice. The comparison is exact, so "s" does not match.
					if ( StringUtil.StrCmp(AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Liclimpiardatos, "S") == 0 )
					{
						AV26isLimpaBase = true ;
						AV43isLimparOpcaoUsuario = true ;
					}
				}
			}
		}

		/// <summary>
		/// Builds a wizard structure with one branch item and the request data, then calls pnuc352
		/// with it and the clearing flags. pnuc352 writes straight into the ErrorCode and ErrorDsc
		/// outputs.
		/// </summary>
		protected void S151( )
		{
			/* 'PROCESSAR.LICENCIAMENTO' Routine */
			returnInSub = false ;
			AV34SDTWizardLicenciamiento = new SdtSDTWizardLicenciamiento(context);
			AV34SDTWizardLicenciamiento.gxTpr_Empruc = AV8EmpRuc;
			// AV35SDTWiz_Sucursal is created in initialize and is filled and added exactly once
			// per run.
			AV35SDTWiz_Sucursal.gxTpr_Empcodigo = AV10SDTRegistroEmpresa_Sucursales.gxTpr_Empcodigo;
			// A non-blank Sucnomcomercial is used as the branch name. Otherwise the name is read
			// from EmpNomComercial through P00VY6, and if no row exists it stays unset.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10SDTRegistroEmpresa_Sucursales.gxTpr_Sucnomcomercial)) )
			{
				/* Using cursor P00VY6 */
				pr_default.execute(4, new Object[] {AV10SDTRegistroEmpresa_Sucursales.gxTpr_Empcodigo});
				while ( (pr_default.getStatus(4) != 101) )
				{
					A1EmpCodigo = P00VY6_A1EmpCodigo[0] ;
					A2EmpNomComercial = P00VY6_A2EmpNomComercial[0] ;
					AV35SDTWiz_Sucursal.gxTpr_Empnomsucursal = A2EmpNomComercial;
					break;
				}
				pr_default.close(4);
			}
			else
			{
				AV35SDTWiz_Sucursal.gxTpr_Empnomsucursal = AV10SDTRegistroEmpresa_Sucursales.gxTpr_Sucnomcomercial;
			}
			AV35SDTWiz_Sucursal.gxTpr_Empcoddgisucursal = AV10SDTRegistroEmpresa_Sucursales.gxTpr_Succodsucursal;
			AV35SDTWiz_Sucursal.gxTpr_Modelocomercial = AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licmodelocomercial;
			AV35SDTWiz_Sucursal.gxTpr_Empchaveparceiro = AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licclavepartner;
			AV40EmpAmbiente = 0;
			AV41EmpChvCript = "";
			/* Using cursor P00VY7 */
			pr_default.execute(5, new Object[] {AV10SDTRegistroEmpresa_Sucursales.gxTpr_Empcodigo});
			while ( (pr_default.getStatus(5) != 101) )
			{
				A169ProCodigo = P00VY7_A169ProCodigo[0] ;
				A1EmpCodigo = P00VY7_A1EmpCodigo[0] ;
				A170EmpChvCript = P00VY7_A170EmpChvCript[0] ;
				AV41EmpChvCript = A170EmpChvCript;
				break;
			}
			pr_default.close(5);
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV41EmpChvCript)) )
			{
				AV41EmpChvCript = Crypto.GetEncryptionKey( );
				AV42NullAmbienteWS = 0;
				new GeneXus.Programs.plic009(context ).execute(  AV10SDTRegistroEmpresa_Sucursales.gxTpr_Empcodigo,  AV41EmpChvCript,  AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licclavepartner, ref  AV42NullAmbienteWS) ;
			}
			AV35SDTWiz_Sucursal.gxTpr_Empchvcript = AV41EmpChvCript;
			AV34SDTWizardLicenciamiento.gxTpr_Sucursales.Add(AV35SDTWiz_Sucursal, 0);
			// The requested Licambiente becomes the wizard's target environment.
			AV34SDTWizardLicenciamiento.gxTpr_Nuevoambiente = AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licambiente;
			AV34SDTWizardLicenciamiento.gxTpr_Datossolicitacion.gxTpr_Chaveparceiro = AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licclavepartner;
			AV34SDTWizardLicenciamiento.gxTpr_Datossolicitacion.gxTpr_Nomesolicitante = AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licnomsolicitante;
			AV34SDTWizardLicenciamiento.gxTpr_Datossolicitacion.gxTpr_Emailsolicitante = AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Liccorreosolicitante;
			AV34SDTWizardLicenciamiento.gxTpr_Datossolicitacion.gxTpr_Especificacionlicencia = AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licesplicencia;
			// The resolution number text is parsed with "." as the decimal separator. The long
			// cast drops any fraction, so "123.7" becomes 123.
			AV39LicNroResolucionAutorizadora = (long)(Math.Round(NumberUtil.Val( AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licnroresolucionautorizadora, "."), 18, MidpointRounding.ToEven));
			AV34SDTWizardLicenciamiento.gxTpr_Datossolicitacion.gxTpr_Resolucionautorizadora.gxTpr_Nro = AV39LicNroResolucionAutorizadora;
			// A missing day defaults to 1, matching the day S131 used for its date checks.
			if ( ! ( AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licdiacomienzoproduccion == 0 ) )
			{
				AV34SDTWizardLicenciamiento.gxTpr_Datossolicitacion.gxTpr_Resolucionautorizadora.gxTpr_Dia = AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licdiacomienzoproduccion;
			}
			else
			{
				AV34SDTWizardLicenciamiento.gxTpr_Datossolicitacion.gxTpr_Resolucionautorizadora.gxTpr_Dia = 1;
			}
			AV34SDTWizardLicenciamiento.gxTpr_Datossolicitacion.gxTpr_Resolucionautorizadora.gxTpr_Mes = AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licmescomienzoproduccion;
			AV34SDTWizardLicenciamiento.gxTpr_Datossolicitacion.gxTpr_Resolucionautorizadora.gxTpr_Ano = AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licanocomienzoproduccion;
			// Since the day is never 0 at this point, the two task items depend only on month and
			// year being set. Their dates come from S131, and when S131 did not run they hold the
			// DateTime.MinValue set by initialize.
			if ( ( AV34SDTWizardLicenciamiento.gxTpr_Datossolicitacion.gxTpr_Resolucionautorizadora.gxTpr_Mes != 0 ) && ( AV34SDTWizardLicenciamiento.gxTpr_Datossolicitacion.gxTpr_Resolucionautorizadora.gxTpr_Ano != 0 ) && ( AV34SDTWizardLicenciamiento.gxTpr_Datossolicitacion.gxTpr_Resolucionautorizadora.gxTpr_Dia != 0 ) )
			{
				AV36SDTTarefa_Item = new SdtSDTWizardLicenciamiento_DatosSolicitacion_InicializarDataExecucaoTarefaItem(context);
				AV36SDTTarefa_Item.gxTpr_Tipotarefa = 6;
				AV36SDTTarefa_Item.gxTpr_Datainicio = (DateTime)(AV49DataInicioReporteDiario);
				AV34SDTWizardLicenciamiento.gxTpr_Datossolicitacion.gxTpr_Inicializardataexecucaotarefa.Add(AV36SDTTarefa_Item, 0);
				// A fresh item is created before the second Add, so the type 6 and type 7 entries
				// are separate objects.
				AV36SDTTarefa_Item = new SdtSDTWizardLicenciamiento_DatosSolicitacion_InicializarDataExecucaoTarefaItem(context);
				AV36SDTTarefa_Item.gxTpr_Tipotarefa = 7;
				AV36SDTTarefa_Item.gxTpr_Datainicio = (DateTime)(AV50DataInicioLecturaInbox);
				AV34SDTWizardLicenciamiento.gxTpr_Datossolicitacion.gxTpr_Inicializardataexecucaotarefa.Add(AV36SDTTarefa_Item, 0);
			}
			new GeneXus.Programs.pnuc352(context ).execute(  AV10SDTRegistroEmpresa_Sucursales.gxTpr_Empcodigo,  AV34SDTWizardLicenciamiento,  AV26isLimpaBase,  AV43isLimparOpcaoUsuario, out  AV37ErrorCode, out  AV38ErrorDsc) ;
			// Only ErrorCode 100 counts as success. Any other code sets the error flag, while
			// ErrorCode and ErrorDsc are still returned as given.
			if ( ! ( AV37ErrorCode == 100 ) )
			{
				AV11isErroLicenciamento = true ;
			}
		}

		/// <summary>
		/// Closes this procedure's cursors. Connections are closed only when IsMain is set, meaning
		/// this instance created its own context.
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
		/// Runs on every execute, so each call starts with MinValue dates, status 1 and fresh
		/// structures. It allocates the one-element arrays that each cursor fills with the current
		/// row.
		/// </summary>
		public override void initialize( )
		{
			AV38ErrorDsc = "";
			AV15SDTRegistroEmpresaRetorno_Sucursales = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal(context);
			P00VY2_A1EmpCodigo = new long[1] ;
			P00VY2_A451EmpAmbiente = new short[1] ;
			P00VY2_A169ProCodigo = new long[1] ;
			P00VY2_A156EmpRuc = new string[] {""} ;
			A156EmpRuc = "";
			AV14SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
			AV54EmpSucStatus = 1;
			AV56GXV1 = new GxSimpleCollection<short>();
			AV24empty_date = DateTime.MinValue;
			AV58GXV3 = new GxSimpleCollection<short>();
			AV25DataAtual = DateTime.MinValue;
			GXt_dtime4 = (DateTime)(DateTime.MinValue);
			AV49DataInicioReporteDiario = DateTime.MinValue;
			AV50DataInicioLecturaInbox = DateTime.MinValue;
			GXt_char1 = "";
			P00VY3_A169ProCodigo = new long[1] ;
			P00VY3_A156EmpRuc = new string[] {""} ;
			P00VY3_A1EmpCodigo = new long[1] ;
			P00VY3_A1435EmpStatusLicenca = new string[] {""} ;
			A1435EmpStatusLicenca = "";
			AV51dataUltimaConsultaLicenca = (DateTime)(DateTime.MinValue);
			P00VY4_A1EmpCodigo = new long[1] ;
			P00VY4_A1435EmpStatusLicenca = new string[] {""} ;
			P00VY4_A451EmpAmbiente = new short[1] ;
			P00VY4_A156EmpRuc = new string[] {""} ;
			P00VY4_A169ProCodigo = new long[1] ;
			P00VY5_A1EmpCodigo = new long[1] ;
			P00VY5_A1435EmpStatusLicenca = new string[] {""} ;
			P00VY5_A451EmpAmbiente = new short[1] ;
			P00VY5_A156EmpRuc = new string[] {""} ;
			P00VY5_A169ProCodigo = new long[1] ;
			AV34SDTWizardLicenciamiento = new SdtSDTWizardLicenciamiento(context);
			AV35SDTWiz_Sucursal = new SdtSDTWizardLicenciamiento_SucursalesItem(context);
			P00VY6_A1EmpCodigo = new long[1] ;
			P00VY6_A2EmpNomComercial = new string[] {""} ;
			A2EmpNomComercial = "";
			AV41EmpChvCript = "";
			P00VY7_A169ProCodigo = new long[1] ;
			P00VY7_A1EmpCodigo = new long[1] ;
			P00VY7_A170EmpChvCript = new string[] {""} ;
			A170EmpChvCript = "";
			AV36SDTTarefa_Item = new SdtSDTWizardLicenciamiento_DatosSolicitacion_InicializarDataExecucaoTarefaItem(context);
			// The position of each buffer group must match the index given to pr_default.execute:
			// 0 for P00VY2 through 5 for P00VY7. Inside a group, the array order must match the
			// buf indices that getResults writes.
			pr_default = new DataStoreProvider(context, new pnuc344__default(),
				new Object[][] {
					new Object[] {
					P00VY2_A1EmpCodigo, P00VY2_A451EmpAmbiente, P00VY2_A169ProCodigo, P00VY2_A156EmpRuc
					}
					, new Object[] {
					P00VY3_A169ProCodigo, P00VY3_A156EmpRuc, P00VY3_A1EmpCodigo, P00VY3_A1435EmpStatusLicenca
					}
					, new Object[] {
					P00VY4_A1EmpCodigo, P00VY4_A1435EmpStatusLicenca, P00VY4_A451EmpAmbiente, P00VY4_A156EmpRuc, P00VY4_A169ProCodigo
					}
					, new Object[] {
					P00VY5_A1EmpCodigo, P00VY5_A1435EmpStatusLicenca, P00VY5_A451EmpAmbiente, P00VY5_A156EmpRuc, P00VY5_A169ProCodigo
					}
					, new Object[] {
					P00VY6_A1EmpCodigo, P00VY6_A2EmpNomComercial
					}
					, new Object[] {
					P00VY7_A169ProCodigo, P00VY7_A1EmpCodigo, P00VY7_A170EmpChvCript
					}
				}
			);
		}

		private short AV37ErrorCode ;
		private short A451EmpAmbiente ;
		private short AV54EmpSucStatus ;
		private short GXt_int2 ;
		private short AV44AmbienteLicenca ;
		private short AV52ResDia ;
		private short AV21ResMes ;
		private short AV22ResAno ;
		private short AV19MesNum ;
		private short AV27StatusSolLicenca ;
		private short AV40EmpAmbiente ;
		private short AV42NullAmbienteWS ;
		private int AV57GXV2 ;
		private int AV59GXV4 ;
		private long A1EmpCodigo ;
		private long A169ProCodigo ;
		private long AV39LicNroResolucionAutorizadora ;
		private string AV8EmpRuc ;
		private string A156EmpRuc ;
		private string GXt_char1 ;
		private string AV41EmpChvCript ;
		private string A170EmpChvCript ;
		private DateTime GXt_dtime4 ;
		private DateTime AV51dataUltimaConsultaLicenca ;
		private DateTime AV24empty_date ;
		private DateTime AV25DataAtual ;
		/// <summary>
		/// Written in S131 and read in S151 when it builds the type 6 task item.
		/// </summary>
		private DateTime AV49DataInicioReporteDiario ;
		/// <summary>
		/// Written in S131 and read in S151 when it builds the type 7 task item.
		/// </summary>
		private DateTime AV50DataInicioLecturaInbox ;
		private bool AV12isCadLicDefault ;
		/// <summary>
		/// Error flag shared by all subroutines. Every later check and step tests it first.
		/// </summary>
		private bool AV11isErroLicenciamento ;
		private bool AV26isLimpaBase ;
		private bool AV13isNaoSolLicenca ;
		private bool AV32isNovoAmbiente ;
		/// <summary>
		/// Set only by P00VY2 in ExecutePrivate, and read by S121, S131 and S141.
		/// </summary>
		private bool AV18isRucEmProducao ;
		private bool returnInSub ;
		private bool AV46isLicAmbienteValido ;
		private bool AV17isErroLicCorreo ;
		private bool AV20isMesValido ;
		private bool AV23isPrecisaResolucao ;
		private bool GXt_boolean3 ;
		private bool AV43isLimparOpcaoUsuario ;
		private bool AV31isOnlyNaoLicenciada ;
		private bool AV28isLicencaValida ;
		private string AV38ErrorDsc ;
		private string A1435EmpStatusLicenca ;
		private string A2EmpNomComercial ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private SdtSDTRegistroEmpresa_Empresa_DatosSucursal AV10SDTRegistroEmpresa_Sucursales ;
		private SdtSDTRegistroEmpresa_Empresa_DatosSucursal aP1_SDTRegistroEmpresa_Sucursales ;
		private SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal AV15SDTRegistroEmpresaRetorno_Sucursales ;
		/// <summary>
		/// Runs the cursors defined in pnuc344__default. Created in initialize and released through
		/// CloseCursors in cleanup.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private long[] P00VY2_A1EmpCodigo ;
		private short[] P00VY2_A451EmpAmbiente ;
		private long[] P00VY2_A169ProCodigo ;
		private string[] P00VY2_A156EmpRuc ;
		private SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem AV14SDTRegistroEmpresaRetorno_Sucursal_Erro ;
		private GxSimpleCollection<short> AV56GXV1 ;
		private GxSimpleCollection<short> AV58GXV3 ;
		private long[] P00VY3_A169ProCodigo ;
		private string[] P00VY3_A156EmpRuc ;
		private long[] P00VY3_A1EmpCodigo ;
		private string[] P00VY3_A1435EmpStatusLicenca ;
		private long[] P00VY4_A1EmpCodigo ;
		private string[] P00VY4_A1435EmpStatusLicenca ;
		private short[] P00VY4_A451EmpAmbiente ;
		private string[] P00VY4_A156EmpRuc ;
		private long[] P00VY4_A169ProCodigo ;
		private long[] P00VY5_A1EmpCodigo ;
		private string[] P00VY5_A1435EmpStatusLicenca ;
		private short[] P00VY5_A451EmpAmbiente ;
		private string[] P00VY5_A156EmpRuc ;
		private long[] P00VY5_A169ProCodigo ;
		private SdtSDTWizardLicenciamiento AV34SDTWizardLicenciamiento ;
		private SdtSDTWizardLicenciamiento_SucursalesItem AV35SDTWiz_Sucursal ;
		private long[] P00VY6_A1EmpCodigo ;
		private string[] P00VY6_A2EmpNomComercial ;
		private long[] P00VY7_A169ProCodigo ;
		private long[] P00VY7_A1EmpCodigo ;
		private string[] P00VY7_A170EmpChvCript ;
		private SdtSDTWizardLicenciamiento_DatosSolicitacion_InicializarDataExecucaoTarefaItem AV36SDTTarefa_Item ;
		private bool aP2_isCadLicDefault ;
		private bool aP3_isErroLicenciamento ;
		private bool aP4_isLimpaBase ;
		private short aP5_ErrorCode ;
		private string aP6_ErrorDsc ;
		/// <summary>
		/// Receives the eighth output when executeUdp calls execute. The caller sees that value
		/// only as executeUdp's return value.
		/// </summary>
		private SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal aP7_SDTRegistroEmpresaRetorno_Sucursales ;
	}
}
