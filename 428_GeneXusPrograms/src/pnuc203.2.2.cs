/*
 * Validates a company registration request and builds the reply for it. execute, executeUdp or
 * executeSubmit store the request and PK, and executePrivate copies the company name and RUT into
 * a fresh reply, reads the isNuvem flag from pnuc308 and runs S111 before the other routines. S111
 * checks the action code, RUT, responsible e-mail, existing company or migration records, the
 * emission type flags and the company name, adding coded errors to the reply and setting
 * AV116isCancelaProcesso. That shared flag decides whether S121, S151, S141 and S131 run, and
 * whether the header ends with code 100 or 691. Each message text comes from pcfe025 for its code,
 * and cleanup runs on each exit path.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.OData;
using GeneXus.Data.PDF;
using GeneXus.Data.SAP;
using GeneXus.Data.SAPExt;
using GeneXus.Data.SD;
using GeneXus.Data.Styles;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Documents;
using GeneXus.Graphics;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Encryption2;
using GeneXus.Search;
using GeneXus.Store;
using GeneXus.Utils;
using GeneXus.Printer;
using System;
using System.Drawing.Printing;
using System.Net.Security;
using System.Security;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Web.Security;

namespace GeneXus.Programs {
	public partial class pnuc203 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context, loads the data stores and marks itself as the
		/// main program instead of reusing a caller's context.
		/// </summary>
		public pnuc203( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested entry: reuses the caller's context, so its work goes through the caller's Default
		/// data store, and IsMain stays false.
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
		/// Synchronous call: stores the request and PK in fields and calls initialize before
		/// executePrivate, the same order every entry point keeps. Because executePrivate replaces
		/// AV15SDTRegistroEmpresaRetorno, the out value is the object built there, not the one
		/// created here.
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
		/// Function-style wrapper over execute that returns the reply held in
		/// AV15SDTRegistroEmpresaRetorno after the run.
		/// </summary>
		public SdtSDTRegistroEmpresaRetorno executeUdp( SdtSDTRegistroEmpresa aP0_SDTRegistroEmpresa ,
														string aP1_PK )
		{
			execute(aP0_SDTRegistroEmpresa, aP1_PK, out aP2_SDTRegistroEmpresaRetorno);
			return AV15SDTRegistroEmpresaRetorno ;
		}

		/// <summary>
		/// Background variant: a separate instance gets its own context, seeded from this one by
		/// SetSubmitInitialConfig, is initialized, and is queued on the thread pool with the
		/// caller's culture. The out parameter is set right after queuing, without waiting for the
		/// queued run.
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
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc203);
			aP2_SDTRegistroEmpresaRetorno=this.AV15SDTRegistroEmpresaRetorno;
		}

		/// <summary>
		/// Thread pool callback: runs the queued instance and, on failure, writes the exception to
		/// the event log before rethrowing it with its stack trace kept.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc203)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Starts from a new reply, so nothing from an earlier run of this instance carries
			// over; the name and RUT are echoed back before any validation runs.
			AV15SDTRegistroEmpresaRetorno = new SdtSDTRegistroEmpresaRetorno(context) ;
			AV261EmpPK = AV8SDTRegistroEmpresa.gxTpr_Encabezado.gxTpr_Emppk;
			AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprazonsocial = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprazonsocial;
			AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut;
			AV253isLimpaBase = false;
			// GXt_boolean1 carries the out value of pnuc308 into AV300isNuvem, which S111 uses to
			// decide on the migration lookup and to force Emicbd to N.
			GXt_boolean1 = AV300isNuvem;
			new pnuc308(context ).execute( out  GXt_boolean1) ;
			AV300isNuvem = GXt_boolean1;
			// After each routine, returnInSub is checked; if it is set, cleanup runs and the
			// method stops before the next routine.
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			// S111 sets AV116isCancelaProcesso when company data fails, so in that case none of
			// the later routines run and the reply ends with code 691.
			if ( ! AV116isCancelaProcesso )
			{
				S121 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				S151 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				S141 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				S131 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				// The flag is tested again after the four routines, so a cancellation set after
				// S111 also turns the result into 691.
				if ( ! AV116isCancelaProcesso )
				{
					// Code 100 is the success result; its description is the pcfe025 text for the
					// code, called with 0 as the second argument like every message lookup here.
					AV15SDTRegistroEmpresaRetorno.gxTpr_Encabezado.gxTpr_Msgcod = 100;
					GXt_char2 = "";
					new pcfe025(context).execute(  AV15SDTRegistroEmpresaRetorno.gxTpr_Encabezado.gxTpr_Msgcod, 0, out  GXt_char2) ;
					AV15SDTRegistroEmpresaRetorno.gxTpr_Encabezado.gxTpr_Msgdsc = GXt_char2;
				}
				else
				{
					// Same 691 result as the early-cancel branch, but reached after S121, S151,
					// S141 and S131 have run.
					AV15SDTRegistroEmpresaRetorno.gxTpr_Encabezado.gxTpr_Msgcod = 691;
					GXt_char2 = "";
					new pcfe025(context).execute(  AV15SDTRegistroEmpresaRetorno.gxTpr_Encabezado.gxTpr_Msgcod, 0, out  GXt_char2) ;
					AV15SDTRegistroEmpresaRetorno.gxTpr_Encabezado.gxTpr_Msgdsc = GXt_char2;
					cleanup();
					return;
				}
			}
			else
			{
				// Cancelled in S111: the reply keeps the errors S111 added and gets code 691 in
				// the header.
				AV15SDTRegistroEmpresaRetorno.gxTpr_Encabezado.gxTpr_Msgcod = 691;
				GXt_char2 = "";
				new pcfe025(context).execute(  AV15SDTRegistroEmpresaRetorno.gxTpr_Encabezado.gxTpr_Msgcod, 0, out  GXt_char2) ;
				AV15SDTRegistroEmpresaRetorno.gxTpr_Encabezado.gxTpr_Msgdsc = GXt_char2;
				cleanup();
				return;
			}
			cleanup();
		}

		/// <summary>
		/// Validates the company block. AV52isErroDadosEmpresa gates each later check, so once one
		/// fails the rest are skipped. The TipoEmision check in the create branch is the exception:
		/// it is not gated and can add a second error after 693 or 455. Every failure also sets
		/// AV116isCancelaProcesso for executePrivate.
		/// </summary>
		protected void S111( )
		{
			/* 'EMPRESA' Routine */
			AV52isErroDadosEmpresa = false;
			// EmpAccion 0 is rejected at once with code 221, with EmpAccion passed as the format
			// argument; none of the other checks run in that case.
			if ( 0 == AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empaccion )
			{
				AV16SDTRegistroEmpresaRetorno_Erros = new SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem(context);
				AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode = 221;
				GXt_char2 = "";
				new pcfe025(context).execute(  AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode, 0, out  GXt_char2) ;
				AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = GXt_char2;
				AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = StringUtil.Format( AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc, "EmpAccion", "", "", "", "", "", "", "", "");
				AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Erros.Add(AV16SDTRegistroEmpresaRetorno_Erros, 0);
				AV52isErroDadosEmpresa = true;
				AV116isCancelaProcesso = true;
			}
			else
			{
				// RTrim makes a RUT made only of spaces count as empty, which gives code 206.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut)) )
				{
					AV52isErroDadosEmpresa = true;
					AV116isCancelaProcesso = true;
					AV16SDTRegistroEmpresaRetorno_Erros = new SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem(context);
					AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode = 206;
					GXt_char2 = "";
					new pcfe025(context).execute(  AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode, 0, out  GXt_char2) ;
					AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = GXt_char2;
					AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Erros.Add(AV16SDTRegistroEmpresaRetorno_Erros, 0);
				}
				if ( ! AV52isErroDadosEmpresa )
				{
					// pnuc102 checks the RUT with mode 2 and supplies both the error code and its
					// text, so this error is copied as returned rather than looked up in pcfe025.
					new pnuc102(context ).execute(  AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut, 2, out  AV22isValid, out  AV23ErrorCode, out  AV24ErrorDsc) ;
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
					// pblk002 builds a validation object from the responsible e-mail, and pblk001
					// updates it by reference; any non-blank Errordsc becomes error 620 with that
					// text.
					new pblk002(context ).execute(  AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empcorreorespempresa, out  AV312SDTBlkEmailValidacao) ;
					new pblk001(context ).execute( ref  AV312SDTBlkEmailValidacao) ;
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV312SDTBlkEmailValidacao.gxTpr_Errordsc)) )
					{
						AV52isErroDadosEmpresa = true;
						AV116isCancelaProcesso = true;
						AV16SDTRegistroEmpresaRetorno_Erros = new SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem(context);
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode = 620;
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = AV312SDTBlkEmailValidacao.gxTpr_Errordsc;
						AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Erros.Add(AV16SDTRegistroEmpresaRetorno_Erros, 0);
					}
				}
				if ( ! AV52isErroDadosEmpresa )
				{
					// AV324GXLvl114 records whether P00LK2 returned a row for the RUT. The break
					// stops after the first row, since only existence matters, and
					// AV126isEmpresaExiste follows that flag.
					AV324GXLvl114 = 0;
					/* Using cursor P00LK2 */
					pr_default.execute(0, new Object[] {AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut});
					while ( (pr_default.getStatus(0) != 101) )
					{
						A156EmpRuc = P00LK2_A156EmpRuc[0];
						AV324GXLvl114 = 1;
						AV126isEmpresaExiste = true;
						break;
					}
					pr_default.close(0);
					if ( AV324GXLvl114 == 0 )
					{
						AV126isEmpresaExiste = false;
					}
					AV299isExisteMigracao = false;
					// The migration lookup P00LK3 runs only for a RUT with no company row and only
					// when AV300isNuvem is true; otherwise AV299isExisteMigracao stays false.
					if ( ! AV126isEmpresaExiste && AV300isNuvem )
					{
						/* Using cursor P00LK3 */
						pr_default.execute(1, new Object[] {AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut});
						while ( (pr_default.getStatus(1) != 101) )
						{
							A1882MigRuc = P00LK3_A1882MigRuc[0];
							A1879MigSec = P00LK3_A1879MigSec[0];
							AV299isExisteMigracao = true;
							break;
						}
						pr_default.close(1);
					}
					// EmpAccion 1 (create): the RUT must not already belong to a company (693). If
					// it is free, it must also have no migration record (455, with the RUT filled
					// into the text).
					if ( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empaccion == 1 )
					{
						if ( AV126isEmpresaExiste )
						{
							AV52isErroDadosEmpresa = true;
							AV116isCancelaProcesso = true;
							AV16SDTRegistroEmpresaRetorno_Erros = new SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem(context);
							AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode = 693;
							GXt_char2 = "";
							new pcfe025(context).execute(  AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode, 0, out  GXt_char2) ;
							AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = GXt_char2;
							AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Erros.Add(AV16SDTRegistroEmpresaRetorno_Erros, 0);
						}
						else
						{
							if ( AV299isExisteMigracao )
							{
								AV52isErroDadosEmpresa = true;
								AV116isCancelaProcesso = true;
								AV16SDTRegistroEmpresaRetorno_Erros = new SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem(context);
								AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode = 455;
								GXt_char2 = "";
								new pcfe025(context).execute(  AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode, 0, out  GXt_char2) ;
								AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = GXt_char2;
								AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = StringUtil.Format( AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc, AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut, "", "", "", "", "", "", "", "");
								AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Erros.Add(AV16SDTRegistroEmpresaRetorno_Erros, 0);
							}
						}
						// Forcing Emicbd to N changes the caller's request object. It happens
						// before the flag test below, so with AV300isNuvem true only the other
						// three flags can keep the request valid.
						if ( AV300isNuvem )
						{
							AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Tipoemision.gxTpr_Emicbd = "N";
						}
						// Each of the four TipoEmision flags counts as off when it is N or blank,
						// and all four off gives error 799. For example, Emiwebservice N,
						// Emidigitacion blank, Emiconector N and Emicbd N fails, while any other
						// Emidigitacion value, such as S, passes.
						if ( ( ( StringUtil.StrCmp(AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Tipoemision.gxTpr_Emiwebservice, "N") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Tipoemision.gxTpr_Emiwebservice)) ) && ( ( StringUtil.StrCmp(AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Tipoemision.gxTpr_Emidigitacion, "N") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Tipoemision.gxTpr_Emidigitacion)) ) && ( ( StringUtil.StrCmp(AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Tipoemision.gxTpr_Emiconector, "N") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Tipoemision.gxTpr_Emiconector)) ) && ( ( StringUtil.StrCmp(AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Tipoemision.gxTpr_Emicbd, "N") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Tipoemision.gxTpr_Emicbd)) ) )
						{
							AV16SDTRegistroEmpresaRetorno_Erros = new SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem(context);
							AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode = 799;
							// AV284auxVarchar holds the text so it can be formatted with
							// <TipoEmision> and trimmed before it is stored.
							GXt_char2 = AV284auxVarchar;
							new pcfe025(context).execute(  AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode, 0, out  GXt_char2) ;
							AV284auxVarchar = GXt_char2;
							AV284auxVarchar = StringUtil.Format( AV284auxVarchar, "<TipoEmision>", "", "", "", "", "", "", "", "");
							AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = StringUtil.Trim( AV284auxVarchar);
							AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Erros.Add(AV16SDTRegistroEmpresaRetorno_Erros, 0);
							AV52isErroDadosEmpresa = true;
							AV116isCancelaProcesso = true;
						}
					}
					else
					{
						// EmpAccion 2 (update): the company must exist (236), and P00LK4 must find
						// a row for the RUT together with AV44PK (237). Any other action value,
						// say 3, gives 247.
						if ( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empaccion == 2 )
						{
							if ( ! AV126isEmpresaExiste )
							{
								AV52isErroDadosEmpresa = true;
								AV116isCancelaProcesso = true;
								AV16SDTRegistroEmpresaRetorno_Erros = new SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem(context);
								AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode = 236;
								GXt_char2 = "";
								new pcfe025(context).execute(  AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode, 0, out  GXt_char2) ;
								AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = GXt_char2;
								AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Erros.Add(AV16SDTRegistroEmpresaRetorno_Erros, 0);
							}
							else
							{
								// Unlike P00LK2, this loop reads every row with readNext; only the
								// row flag AV326GXLvl193 decides the outcome below.
								AV326GXLvl193 = 0;
								/* Using cursor P00LK4 */
								pr_default.execute(2, new Object[] {AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut, AV44PK});
								while ( (pr_default.getStatus(2) != 101) )
								{
									A1EmpCodigo = P00LK4_A1EmpCodigo[0];
									n1EmpCodigo = P00LK4_n1EmpCodigo[0];
									A508EmpChaveParceiro = P00LK4_A508EmpChaveParceiro[0];
									A156EmpRuc = P00LK4_A156EmpRuc[0];
									A169ProCodigo = P00LK4_A169ProCodigo[0];
									A156EmpRuc = P00LK4_A156EmpRuc[0];
									AV326GXLvl193 = 1;
									pr_default.readNext(2);
								}
								pr_default.close(2);
								if ( AV326GXLvl193 == 0 )
								{
									AV52isErroDadosEmpresa = true;
									AV116isCancelaProcesso = true;
									AV16SDTRegistroEmpresaRetorno_Erros = new SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem(context);
									AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode = 237;
									GXt_char2 = "";
									new pcfe025(context).execute(  AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode, 0, out  GXt_char2) ;
									AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = GXt_char2;
									AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Erros.Add(AV16SDTRegistroEmpresaRetorno_Erros, 0);
								}
							}
							// As in the create branch, Emicbd is forced to N on the request when
							// AV300isNuvem is true, but no TipoEmision check follows for updates.
							if ( AV300isNuvem )
							{
								AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Tipoemision.gxTpr_Emicbd = "N";
							}
						}
						else
						{
							AV52isErroDadosEmpresa = true;
							AV116isCancelaProcesso = true;
							AV16SDTRegistroEmpresaRetorno_Erros = new SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem(context);
							AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode = 247;
							GXt_char2 = "";
							new pcfe025(context).execute(  AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode, 0, out  GXt_char2) ;
							AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = GXt_char2;
							AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = StringUtil.Format( AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc, "EmpAccion", "", "", "", "", "", "", "", "");
							AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Erros.Add(AV16SDTRegistroEmpresaRetorno_Erros, 0);
						}
					}
				}
				if ( ! AV52isErroDadosEmpresa )
				{
					// A blank company name is rejected only when creating (code 692); an update
					// may leave it empty.
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprazonsocial)) && ( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empaccion == 1 ) )
					{
						AV52isErroDadosEmpresa = true;
						AV116isCancelaProcesso = true;
						AV16SDTRegistroEmpresaRetorno_Erros = new SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem(context);
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode = 692;
						GXt_char2 = "";
						new pcfe025(context).execute(  AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode, 0, out  GXt_char2) ;
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = GXt_char2;
						AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Erros.Add(AV16SDTRegistroEmpresaRetorno_Erros, 0);
					}
				}
				if ( ! AV52isErroDadosEmpresa )
				{
					// long.TryParse with default styles accepts surrounding spaces and a sign.
					// Names such as 12345 or -7 are therefore rejected with 353, while 12345 SA,
					// or a digit string beyond the long range, passes.
					AV288EmpRazonSocial = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprazonsocial;
					long parsedRazonSocial = 0;
					AV283isNumeric = long.TryParse(AV288EmpRazonSocial, out parsedRazonSocial );
					if ( AV283isNumeric )
					{
						GXt_char2 = AV284auxVarchar;
						new pcfe025(context).execute(  353, 0, out  GXt_char2) ;
						AV284auxVarchar = GXt_char2;
						AV284auxVarchar = StringUtil.Format( AV284auxVarchar, "Razón social", "", "", "", "", "", "", "", "");
						AV52isErroDadosEmpresa = true;
						AV116isCancelaProcesso = true;
						AV16SDTRegistroEmpresaRetorno_Erros = new SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem(context);
						GXt_char2 = AV284auxVarchar;
						new pcfe025(context).execute(  353, 0, out  GXt_char2) ;
						AV284auxVarchar = GXt_char2;
						AV284auxVarchar = StringUtil.Format( AV284auxVarchar, "Razón social", "", "", "", "", "", "", "", "");
						// The stored text is the pcfe025 text for 353 with Razón social as the
						// format argument, held in AV284auxVarchar.
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode = 353;
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = AV284auxVarchar;
						AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Erros.Add(AV16SDTRegistroEmpresaRetorno_Erros, 0);
					}
				}
			}
		}
	}

}
