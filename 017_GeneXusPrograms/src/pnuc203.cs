/*
 * Registers or updates a company from an incoming registration message and returns a response
 * message carrying the company's name and RUT, a header message code with its description, and any
 * validation errors. Each entry point stores the request and the key in fields and then runs
 * executePrivate. executePrivate first runs the validation routine S111, which reads the company
 * table through cursors and appends errors to the response. The update and control-record routines
 * run only when validation raised no cancel flag. The header ends with code 100 when nothing
 * cancelled the process and 691 otherwise.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public partial class pnuc203 : GXProcedure {
		/// <summary>
		/// Standalone constructor: builds its own context, loads the data stores and marks the
		/// instance as the main program.
		/// </summary>
		public pnuc203( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested constructor: reuses the caller's context, so data-store access goes through that
		/// context instead of a fresh one.
		/// </summary>
		public pnuc203( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point; the response handed back is the one executePrivate builds,
		/// because executePrivate replaces the instance created here.
		/// </summary>
		public void execute( SdtSDTRegistroEmpresa aP0_SDTRegistroEmpresa ,
							 string aP1_PK ,
							 out SdtSDTRegistroEmpresaRetorno aP2_SDTRegistroEmpresaRetorno )
		{
			this.AV8SDTRegistroEmpresa = aP0_SDTRegistroEmpresa;
			this.AV44PK = aP1_PK;
			this.AV15SDTRegistroEmpresaRetorno = new SdtSDTRegistroEmpresaRetorno(context) ;
			initialize();
			executePrivate();
			aP2_SDTRegistroEmpresaRetorno=this.AV15SDTRegistroEmpresaRetorno;
		}

		/// <summary>
		/// Same flow as execute, but the response is also returned as the method's value.
		/// </summary>
		public SdtSDTRegistroEmpresaRetorno executeUdp( SdtSDTRegistroEmpresa aP0_SDTRegistroEmpresa ,
															string aP1_PK )
		{
			this.AV8SDTRegistroEmpresa = aP0_SDTRegistroEmpresa;
			this.AV44PK = aP1_PK;
			this.AV15SDTRegistroEmpresaRetorno = new SdtSDTRegistroEmpresaRetorno(context) ;
			initialize();
			executePrivate();
			aP2_SDTRegistroEmpresaRetorno=this.AV15SDTRegistroEmpresaRetorno;
			return AV15SDTRegistroEmpresaRetorno ;
		}

		/// <summary>
		/// Runs the work on a separate pnuc203 instance that carries a copy of this instance's
		/// inputs and takes its submit configuration from the current context, then hands that
		/// instance to Submit with executePrivateCatch as the callback.
		/// </summary>
		public void executeSubmit( SdtSDTRegistroEmpresa aP0_SDTRegistroEmpresa ,
									 string aP1_PK ,
									 out SdtSDTRegistroEmpresaRetorno aP2_SDTRegistroEmpresaRetorno )
		{
			pnuc203 objpnuc203;
			objpnuc203 = new pnuc203();
			objpnuc203.AV8SDTRegistroEmpresa = aP0_SDTRegistroEmpresa;
			objpnuc203.AV44PK = aP1_PK;
			objpnuc203.AV15SDTRegistroEmpresaRetorno = new SdtSDTRegistroEmpresaRetorno(context) ;
			objpnuc203.context.SetSubmitInitialConfig(context);
			objpnuc203.initialize();
			Submit( executePrivateCatch,objpnuc203);
			aP2_SDTRegistroEmpresaRetorno=this.AV15SDTRegistroEmpresaRetorno;
		}

		/// <summary>
		/// Submit callback: an exception from the submitted instance is written to the event log
		/// and then rethrown, so it is not swallowed.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc203)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.42.0.0 -",e);
				throw;
			}
		}

		/// <summary>
		/// Main flow: copy the company name and RUT into the response, validate, and then either
		/// update or report code 691.
		/// </summary>
		void executePrivate( )
		{
			AV15SDTRegistroEmpresaRetorno = new SdtSDTRegistroEmpresaRetorno(context);
			AV261EmpPK = AV8SDTRegistroEmpresa.gxTpr_Encabezado.gxTpr_Emppk;
			AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprazonsocial = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprazonsocial;
			AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut;
			// The flag starts false on every run; no line shown here reads it.
			AV253isLimpaBase = false;
			/* Execute user subroutine: 'VALIDAR.REGISTRO.EMPRESA' */
			S111 ();
			// A subroutine sets returnInSub to end the procedure early; cleanup still runs before
			// the return.
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			// S111 sets the cancel flag whenever it records an error, so an invalid request skips
			// the update routines and goes straight to code 691.
			if ( ! AV116isCancelaProcesso )
			{
				/* Execute user subroutine: 'ATUALIZAR.EMPRESA' */
				S121 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				/* Execute user subroutine: 'ADICIONAR.CONTROLE.REGISTRO.EMPRESA' */
				S131 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				// The flag is checked again because S121 or S131 can also cancel the process after
				// validation passed.
				if ( ! AV116isCancelaProcesso )
				{
					AV15SDTRegistroEmpresaRetorno.gxTpr_Encabezado.gxTpr_Msgcod = 100;
					GXt_char1 = "";
					// pcfe025 receives the numeric code and returns the matching description text,
					// which becomes the header message.
					new pcfe025(context ).execute(  AV15SDTRegistroEmpresaRetorno.gxTpr_Encabezado.gxTpr_Msgcod,  0, out GXt_char1) ;
					AV15SDTRegistroEmpresaRetorno.gxTpr_Encabezado.gxTpr_Msgdsc = GXt_char1;
				}
				else
				{
					AV15SDTRegistroEmpresaRetorno.gxTpr_Encabezado.gxTpr_Msgcod = 691;
					GXt_char1 = "";
					new pcfe025(context ).execute(  AV15SDTRegistroEmpresaRetorno.gxTpr_Encabezado.gxTpr_Msgcod,  0, out GXt_char1) ;
					AV15SDTRegistroEmpresaRetorno.gxTpr_Encabezado.gxTpr_Msgdsc = GXt_char1;
					cleanup();
					if (true) return;
				}
			}
			else
			{
				AV15SDTRegistroEmpresaRetorno.gxTpr_Encabezado.gxTpr_Msgcod = 691;
				GXt_char1 = "";
				new pcfe025(context ).execute(  AV15SDTRegistroEmpresaRetorno.gxTpr_Encabezado.gxTpr_Msgcod,  0, out GXt_char1) ;
				AV15SDTRegistroEmpresaRetorno.gxTpr_Encabezado.gxTpr_Msgdsc = GXt_char1;
				cleanup();
				if (true) return;
			}
			cleanup();
		}

		/// <summary>
		/// Validation routine: it checks the request in order and stops at the first failed check,
		/// recording one error item with its code and description in the response's error list and
		/// setting both error flags.
		/// </summary>
		protected void S111( )
		{
			/* 'VALIDAR.REGISTRO.EMPRESA' Routine */
			AV52isErroDadosEmpresa = false;
			// An EmpAccion of 0 fails at once with code 221, and none of the later checks below
			// run.
			if ( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empaccion == 0 )
			{
				AV16SDTRegistroEmpresaRetorno_Erros = new SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem(context);
				AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode = 221;
				GXt_char1 = "";
				new pcfe025(context ).execute(  AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode,  0, out GXt_char1) ;
				AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = GXt_char1;
				// Puts the field name "EmpAccion" into the message text returned by pcfe025.
				AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = StringUtil.Format( AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc, "EmpAccion", "", "", "", "", "", "", "", "");
				AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Erros.Add(AV16SDTRegistroEmpresaRetorno_Erros, 0);
				AV52isErroDadosEmpresa = true;
				AV116isCancelaProcesso = true;
			}
			else
			{
				// A RUT that is empty or only spaces gives code 206; RTrim makes a blank value
				// count as empty.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut)) )
				{
					AV52isErroDadosEmpresa = true;
					AV116isCancelaProcesso = true;
					AV16SDTRegistroEmpresaRetorno_Erros = new SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem(context);
					AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode = 206;
					GXt_char1 = "";
					new pcfe025(context ).execute(  AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode,  0, out GXt_char1) ;
					AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = GXt_char1;
					AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Erros.Add(AV16SDTRegistroEmpresaRetorno_Erros, 0);
				}
				if ( ! AV52isErroDadosEmpresa )
				{
					// pnuc102 validates the RUT in mode 2 and supplies its own error code and
					// text, which are copied into the error item unchanged.
					new pnuc102(context ).execute(  AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut,  2, out  AV22isValid, out  AV23ErrorCode, out  AV24ErrorDsc) ;
					if ( ! AV22isValid )
					{
						AV52isErroDadosEmpresa = true;
						AV116isCancelaProcesso = true;
						AV16SDTRegistroEmpresaRetorno_Erros = new SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem(context);
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode = AV23ErrorCode;
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = AV24ErrorDsc;
						AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Erros.Add(AV16SDTRegistroEmpresaRetorno_Erros, 0);
					}
				}
				if ( ! AV52isErroDadosEmpresa )
				{
					// The cursor reads by RUT only; the level counter stays 0 when no row comes
					// back, which is how "company exists" is decided.
					AV285GXLvl93 = 0;
					/* Using cursor P00LK2 */
					pr_default.execute(0, new Object[] {AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut});
					// A status of 101 ends the loop; the loop breaks after the first row, since
					// existence is all that matters.
					while ( (pr_default.getStatus(0) != 101) )
					{
						A156EmpRuc = P00LK2_A156EmpRuc[0];
						AV285GXLvl93 = 1;
						AV126isEmpresaExiste = true;
						/* Exit For each command. Update data (if necessary), close cursors & exit. */
						if (true) break;
					}
					pr_default.close(0);
					if ( AV285GXLvl93 == 0 )
					{
						// Set explicitly because the field can still hold a value from earlier
						// code.
						AV126isEmpresaExiste = false;
					}
					// Action 1 requires a RUT that is not yet in the table: an existing RUT gives
					// code 693.
					if ( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empaccion == 1 )
					{
						if ( AV126isEmpresaExiste )
						{
							AV52isErroDadosEmpresa = true;
							AV116isCancelaProcesso = true;
							AV16SDTRegistroEmpresaRetorno_Erros = new SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem(context);
							AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode = 693;
							GXt_char1 = "";
							new pcfe025(context ).execute(  AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode,  0, out GXt_char1) ;
							AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = GXt_char1;
							AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Erros.Add(AV16SDTRegistroEmpresaRetorno_Erros, 0);
						}
					}
					else if ( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empaccion == 2 )
					{
						if ( ! AV126isEmpresaExiste )
						{
							AV52isErroDadosEmpresa = true;
							AV116isCancelaProcesso = true;
							AV16SDTRegistroEmpresaRetorno_Erros = new SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem(context);
							AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode = 236;
							GXt_char1 = "";
							new pcfe025(context ).execute(  AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode,  0, out GXt_char1) ;
							AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = GXt_char1;
							AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Erros.Add(AV16SDTRegistroEmpresaRetorno_Erros, 0);
						}
						else
						{
							AV286GXLvl132 = 0;
							/* Using cursor P00LK3 */
							pr_default.execute(1, new Object[] {AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut, AV44PK});
							while ( (pr_default.getStatus(1) != 101) )
							{
								A1EmpCodigo = P00LK3_A1EmpCodigo[0];
								n1EmpCodigo = P00LK3_n1EmpCodigo[0];
								A508EmpChaveParceiro = P00LK3_A508EmpChaveParceiro[0];
								A156EmpRuc = P00LK3_A156EmpRuc[0];
								A169ProCodigo = P00LK3_A169ProCodigo[0];
								A156EmpRuc = P00LK3_A156EmpRuc[0];
								AV286GXLvl132 = 1;
								pr_default.readNext(1);
							}
							pr_default.close(1);
							if ( AV286GXLvl132 == 0 )
							{
								AV52isErroDadosEmpresa = true;
								AV116isCancelaProcesso = true;
								AV16SDTRegistroEmpresaRetorno_Erros = new SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem(context);
								AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode = 237;
								GXt_char1 = "";
								new pcfe025(context ).execute(  AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode,  0, out GXt_char1) ;
								AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = GXt_char1;
								AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Erros.Add(AV16SDTRegistroEmpresaRetorno_Erros, 0);
							}
						}
					}
					else
					{
						AV52isErroDadosEmpresa = true;
						AV116isCancelaProcesso = true;
						AV16SDTRegistroEmpresaRetorno_Erros = new SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem(context);
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode = 247;
						GXt_char1 = "";
						new pcfe025(context ).execute(  AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode,  0, out GXt_char1) ;
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = GXt_char1;
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = StringUtil.Format( AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc, "EmpAccion", "", "", "", "", "", "", "", "");
						AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Erros.Add(AV16SDTRegistroEmpresaRetorno_Erros, 0);
					}
				}
			}
			// The company-name check runs only when every earlier check passed.
			if ( ! AV52isErroDadosEmpresa )
			{
				// A blank company name is rejected only for action 1 (code 692); action 2 accepts
				// a blank name.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprazonsocial)) && ( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empaccion == 1 ) )
				{
					AV52isErroDadosEmpresa = true;
					AV116isCancelaProcesso = true;
					AV16SDTRegistroEmpresaRetorno_Erros = new SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem(context);
					AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode = 692;
					GXt_char1 = "";
					new pcfe025(context ).execute(  AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode,  0, out GXt_char1) ;
					AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = GXt_char1;
					AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Erros.Add(AV16SDTRegistroEmpresaRetorno_Erros, 0);
				}
			}
		}
	}
}
