/*
 * Gates a call to pnuc639 on a per-user state lookup. ExecutePrivate asks
 * interfacebd.gxep_buscaestado for the state of code 7 for this user. If that state is not active,
 * the email is reported as confirmed and nothing else runs. Otherwise pnuc639 gets the user code,
 * email and name and fills in the error description and exception text, while UsrEmailConfirmado
 * stays false.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Programs.funcionalidades;

namespace GeneXus.Programs
{
	///<summary>
	/// pnuc632
	///</summary>
	public class pnuc632 : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Creates its own context; IsMain true makes cleanup close the connections.
		/// </summary>
		public pnuc632( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Shares the caller's context and leaves its connections open.
		/// </summary>
		public pnuc632( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( long aP0_UsrCodigo ,
		                     string aP1_UsrEmail ,
		                     string aP2_UsrNome ,
		                     out bool aP3_UsrEmailConfirmado ,
		                     out string aP4_ErrorDsc ,
		                     out string aP5_Exception )
		{
			this.AV13UsrCodigo = aP0_UsrCodigo;
			this.AV12UsrEmail = aP1_UsrEmail;
			this.AV10UsrNome = aP2_UsrNome;
			// Default result for the path where pnuc639 runs.
			this.AV9UsrEmailConfirmado = false;
			this.AV14ErrorDsc = "";
			this.AV11Exception = "";
			initialize();
			ExecutePrivate();
			aP3_UsrEmailConfirmado = this.AV9UsrEmailConfirmado;
			aP4_ErrorDsc = this.AV14ErrorDsc;
			aP5_Exception = this.AV11Exception;
		}

		/// <summary>
		/// Wraps execute, returning the exception text instead of an out parameter.
		/// </summary>
		public string executeUdp( long aP0_UsrCodigo ,
		                          string aP1_UsrEmail ,
		                          string aP2_UsrNome ,
		                          out bool aP3_UsrEmailConfirmado ,
		                          out string aP4_ErrorDsc )
		{
			execute(aP0_UsrCodigo, aP1_UsrEmail, aP2_UsrNome, out aP3_UsrEmailConfirmado, out aP4_ErrorDsc, out aP5_Exception);
			return AV11Exception;
		}

		public void executeSubmit( long aP0_UsrCodigo ,
		                           string aP1_UsrEmail ,
		                           string aP2_UsrNome ,
		                           out bool aP3_UsrEmailConfirmado ,
		                           out string aP4_ErrorDsc ,
		                           out string aP5_Exception )
		{
			this.AV13UsrCodigo = aP0_UsrCodigo;
			this.AV12UsrEmail = aP1_UsrEmail;
			this.AV10UsrNome = aP2_UsrNome;
			this.AV9UsrEmailConfirmado = false;
			this.AV14ErrorDsc = "";
			this.AV11Exception = "";
			SubmitImpl();
			aP3_UsrEmailConfirmado = this.AV9UsrEmailConfirmado;
			aP4_ErrorDsc = this.AV14ErrorDsc;
			aP5_Exception = this.AV11Exception;
		}

		protected override void ExecutePrivate( )
		{
			new interfacebd(context ).gxep_buscaestado(  7,  "",  0L,  AV13UsrCodigo, out  AV8isFuncAtiva) ;
			// Inactive for this user: report confirmed and stop; cleanup runs before the early
			// return so the context is still released.
			if ( ! AV8isFuncAtiva )
			{
				AV9UsrEmailConfirmado = true;
				cleanup();
				return;
			}
			// Outputs from pnuc639 go straight to the out parameters; nothing here catches
			// exceptions.
			new pnuc639(context ).execute(  AV13UsrCodigo,  AV12UsrEmail,  AV10UsrNome, out  AV14ErrorDsc, out  AV11Exception) ;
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
			AV14ErrorDsc = "";
			AV11Exception = "";
		}

		private long AV13UsrCodigo ;
		private bool AV9UsrEmailConfirmado ;
		private bool AV8isFuncAtiva ;
		private string AV12UsrEmail ;
		private string AV10UsrNome ;
		private string AV14ErrorDsc ;
		private string AV11Exception ;
		private bool aP3_UsrEmailConfirmado ;
		private string aP4_ErrorDsc ;
		private string aP5_Exception ;
	}

}
