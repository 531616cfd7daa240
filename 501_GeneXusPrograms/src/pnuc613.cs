/*
 * Returns the password-policy parameters for a user, together with a flag saying whether
 * functionality type 2 is on for that user. ExecutePrivate asks interfacebd.gxep_buscaestado for
 * the flag, and that flag is itself the returned isUsar. When it is false, the policy object is
 * returned untouched. When it is true, S111 fetches the type's JSON once and S121 fills the policy
 * object from it. The object comes from initialize, and on the execute path it replaces the one
 * created just before.
 */
using System;
using GeneXus.Application;
using GeneXus.Options;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
namespace GeneXus.Programs
{
	public class pnuc613 : GXProcedure
	{
		public pnuc613( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pnuc613( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( long aP0_UsrCodigo ,
                          out GeneXus.Programs.funcionalidades.SdtSDTParametrosPoliticaSenha aP1_SDTParametrosPoliticaSenha ,
                          out bool aP2_isUsar )
		{
			this.AV13UsrCodigo = aP0_UsrCodigo;
			// On the execute path this object is replaced by the one initialize creates.
			this.AV9SDTParametrosPoliticaSenha = new GeneXus.Programs.funcionalidades.SdtSDTParametrosPoliticaSenha(context) ;
			this.AV8isUsar = false ;
			initialize();
			ExecutePrivate();
			aP1_SDTParametrosPoliticaSenha=this.AV9SDTParametrosPoliticaSenha;
			aP2_isUsar=this.AV8isUsar;
		}

		/// <summary>
		/// Returns the enabled flag. The policy object comes back through the out parameter.
		/// </summary>
		public bool executeUdp( long aP0_UsrCodigo ,
                             out GeneXus.Programs.funcionalidades.SdtSDTParametrosPoliticaSenha aP1_SDTParametrosPoliticaSenha )
		{
			execute(aP0_UsrCodigo, out aP1_SDTParametrosPoliticaSenha, out aP2_isUsar);
			return AV8isUsar ;
		}

		public void executeSubmit( long aP0_UsrCodigo ,
                                out GeneXus.Programs.funcionalidades.SdtSDTParametrosPoliticaSenha aP1_SDTParametrosPoliticaSenha ,
                                out bool aP2_isUsar )
		{
			this.AV13UsrCodigo = aP0_UsrCodigo;
			this.AV9SDTParametrosPoliticaSenha = new GeneXus.Programs.funcionalidades.SdtSDTParametrosPoliticaSenha(context) ;
			this.AV8isUsar = false ;
			SubmitImpl();
			aP1_SDTParametrosPoliticaSenha=this.AV9SDTParametrosPoliticaSenha;
			aP2_isUsar=this.AV8isUsar;
		}

		protected override void ExecutePrivate( )
		{
			// Type 2 selects both the enabled state and the parameter set.
			AV10AuxFuncTipo = 2;
			AV11isJaBuscouParametros = false;
			// The RUC and company code are passed empty or zero. The lookup writes straight into
			// AV8isUsar, which is the result.
			new GeneXus.Programs.funcionalidades.interfacebd(context ).gxep_buscaestado(  AV10AuxFuncTipo,  AV17EmptyEmpRuc,  AV16EmptyEmpCodigo,  AV13UsrCodigo, out  AV8isUsar) ;
			if ( ! AV8isUsar )
			{
				// A disabled type returns false with a newly created, unfilled policy object.
				cleanup();
				return  ;
			}
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				return  ;
			}
			cleanup();
		}

		protected void S111( )
		{
			/* 'CARREGAPARAMETROS' Routine */
			returnInSub = false;
			// The guard makes the parameters load at most once per run.
			if ( ! AV11isJaBuscouParametros )
			{
				AV11isJaBuscouParametros = true;
				new GeneXus.Programs.funcionalidades.interfacebd(context ).gxep_buscaparametros(  AV10AuxFuncTipo, out  AV15AuxJSON) ;
				// Blank or whitespace-only JSON leaves the policy object as initialize created it.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15AuxJSON)) )
				{
					S121 ();
					if (returnInSub) return;
				}
			}
		}

		protected void S121( )
		{
			/* 'PROCESSAOBJETOS' Routine */
			returnInSub = false;
			try
			{
				// Parse errors are ignored, so isUsar can be true while the object holds no parsed
				// values.
				AV9SDTParametrosPoliticaSenha.FromJSonString(AV15AuxJSON, null);
			}
			catch ( Exception )
			{
			}
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		public override void initialize( )
		{
			// This is the object handed back to the caller on the execute path.
			AV9SDTParametrosPoliticaSenha = new GeneXus.Programs.funcionalidades.SdtSDTParametrosPoliticaSenha(context);
			AV17EmptyEmpRuc = "";
			AV15AuxJSON = "";
		}

		private short AV10AuxFuncTipo ;
		private long AV13UsrCodigo ;
		private long AV16EmptyEmpCodigo ;
		private bool AV8isUsar ;
		private bool AV11isJaBuscouParametros ;
		private bool returnInSub ;
		private string AV17EmptyEmpRuc ;
		private string AV15AuxJSON ;
		private GeneXus.Programs.funcionalidades.SdtSDTParametrosPoliticaSenha AV9SDTParametrosPoliticaSenha ;
		private GeneXus.Programs.funcionalidades.SdtSDTParametrosPoliticaSenha aP1_SDTParametrosPoliticaSenha ;
		private bool aP2_isUsar ;
	}

}
