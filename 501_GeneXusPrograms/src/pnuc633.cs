/*
 * Computes a UsrEmailLimiteLogin value for a user and calls pnuc638, both gated on the state
 * lookup for code 7. When that state is inactive, the email is reported as confirmed and the limit
 * stays DateTime.MinValue. Otherwise the code-7 parameters are read as JSON into an
 * SdtSDTParametrosValidaUsuario, and the date-time returned by pnuc140 is moved forward by
 * Limitediasliberacaousuario days. pnuc638 then receives the user code, email and name. The
 * computed limit only goes back to the caller; pnuc638 is not given it.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Programs.funcionalidades;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs
{

	///<summary>
	/// pnuc633
	///</summary>
	public class pnuc633 : GeneXus.Procedure.GXProcedure
	{
		public pnuc633( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pnuc633( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( long aP0_UsrCodigo ,
		                     string aP1_UsrEmail ,
		                     string aP2_UsrNome ,
		                     out bool aP3_UsrEmailConfirmado ,
		                     out DateTime aP4_UsrEmailLimiteLogin ,
		                     out string aP5_ErrorDsc ,
		                     out string aP6_Exception )
		{
			this.AV13UsrCodigo = aP0_UsrCodigo;
			this.AV12UsrEmail = aP1_UsrEmail;
			this.AV10UsrNome = aP2_UsrNome;
			this.AV9UsrEmailConfirmado = false;
			// MinValue is what the caller gets back when the state check stops early.
			this.AV16UsrEmailLimiteLogin = DateTime.MinValue;
			this.AV17ErrorDsc = "";
			this.AV11Exception = "";
			initialize();
			ExecutePrivate();
			aP3_UsrEmailConfirmado = this.AV9UsrEmailConfirmado;
			aP4_UsrEmailLimiteLogin = this.AV16UsrEmailLimiteLogin;
			aP5_ErrorDsc = this.AV17ErrorDsc;
			aP6_Exception = this.AV11Exception;
		}

		/// <summary>
		/// Wraps execute, returning the exception text instead of an out parameter.
		/// </summary>
		public string executeUdp( long aP0_UsrCodigo ,
		                          string aP1_UsrEmail ,
		                          string aP2_UsrNome ,
		                          out bool aP3_UsrEmailConfirmado ,
		                          out DateTime aP4_UsrEmailLimiteLogin ,
		                          out string aP5_ErrorDsc )
		{
			execute(aP0_UsrCodigo, aP1_UsrEmail, aP2_UsrNome, out aP3_UsrEmailConfirmado, out aP4_UsrEmailLimiteLogin, out aP5_ErrorDsc, out aP6_Exception);
			return AV11Exception;
		}

		public void executeSubmit( long aP0_UsrCodigo ,
		                           string aP1_UsrEmail ,
		                           string aP2_UsrNome ,
		                           out bool aP3_UsrEmailConfirmado ,
		                           out DateTime aP4_UsrEmailLimiteLogin ,
		                           out string aP5_ErrorDsc ,
		                           out string aP6_Exception )
		{
			this.AV13UsrCodigo = aP0_UsrCodigo;
			this.AV12UsrEmail = aP1_UsrEmail;
			this.AV10UsrNome = aP2_UsrNome;
			this.AV9UsrEmailConfirmado = false;
			this.AV16UsrEmailLimiteLogin = DateTime.MinValue;
			this.AV17ErrorDsc = "";
			this.AV11Exception = "";
			SubmitImpl();
			aP3_UsrEmailConfirmado = this.AV9UsrEmailConfirmado;
			aP4_UsrEmailLimiteLogin = this.AV16UsrEmailLimiteLogin;
			aP5_ErrorDsc = this.AV17ErrorDsc;
			aP6_Exception = this.AV11Exception;
		}

		protected override void ExecutePrivate( )
		{
			new interfacebd(context ).gxep_buscaestado(  7,  "",  0L,  AV13UsrCodigo, out  AV8isFuncAtiva) ;
			// Inactive: report confirmed and stop, releasing the context first.
			if ( ! AV8isFuncAtiva )
			{
				AV9UsrEmailConfirmado = true;
				cleanup();
				return;
			}
			new interfacebd(context ).gxep_buscaparametros(  7, out  AV14JSON) ;
			// The parameter JSON fills this object; its Limitediasliberacaousuario field gives the
			// day count used below.
			AV15SDTParametrosValidaUsuario.FromJSonString(AV14JSON, null);
			// pnuc140 writes into a temporary, which is then copied into the field.
			GXt_dtime1 = AV16UsrEmailLimiteLogin;
			new pnuc140(context ).execute( out  GXt_dtime1) ;
			AV16UsrEmailLimiteLogin = GXt_dtime1;
			// TAdd adds seconds, so days are scaled by 86400; for 3 days that is 259200 seconds,
			// moving the date three days on.
			AV16UsrEmailLimiteLogin = DateTimeUtil.TAdd( AV16UsrEmailLimiteLogin, 86400*(AV15SDTParametrosValidaUsuario.gxTpr_Limitediasliberacaousuario));
			// pnuc638 fills the error description and exception text; nothing here catches
			// exceptions.
			new pnuc638(context ).execute(  AV13UsrCodigo,  AV12UsrEmail,  AV10UsrNome, out  AV17ErrorDsc, out  AV11Exception) ;
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV16UsrEmailLimiteLogin = DateTime.MinValue;
			AV17ErrorDsc = "";
			AV11Exception = "";
			AV14JSON = "";
			// A fresh parameter object on each run, so values from an earlier run are not carried
			// over.
			AV15SDTParametrosValidaUsuario = new SdtSDTParametrosValidaUsuario(context);
			GXt_dtime1 = DateTime.MinValue;
		}

		private long AV13UsrCodigo ;
		private DateTime AV16UsrEmailLimiteLogin ;
		private DateTime GXt_dtime1 ;
		private bool AV9UsrEmailConfirmado ;
		private bool AV8isFuncAtiva ;
		private string AV14JSON ;
		private string AV12UsrEmail ;
		private string AV10UsrNome ;
		private string AV17ErrorDsc ;
		private string AV11Exception ;
		private SdtSDTParametrosValidaUsuario AV15SDTParametrosValidaUsuario ;
		private bool aP3_UsrEmailConfirmado ;
		private DateTime aP4_UsrEmailLimiteLogin ;
		private string aP5_ErrorDsc ;
		private string aP6_Exception ;
	}

}
