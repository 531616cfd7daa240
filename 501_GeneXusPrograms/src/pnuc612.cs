/*
 * Returns a day limit for a user, or 0 when functionality type 3 is off for that user.
 * ExecutePrivate first asks interfacebd.gxep_buscaestado whether the type applies, and stops at
 * once if it does not. Otherwise S111 calls S121, which fetches the type's JSON parameters at most
 * once. S131 parses that JSON into an SdtSDTParametrosHistorialContrasena, and its Limitedias
 * value becomes the result. The returnInSub flag is how the routines signal an early stop back up
 * the chain.
 */
using System;
using GeneXus.Application;
using GeneXus.Options;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
namespace GeneXus.Programs
{
	public class pnuc612 : GXProcedure
	{
		public pnuc612( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pnuc612( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( long aP0_UsrCodigo ,
                          out short aP1_LimiteDias )
		{
			this.AV8UsrCodigo = aP0_UsrCodigo;
			this.AV9LimiteDias = 0 ;
			initialize();
			ExecutePrivate();
			aP1_LimiteDias=this.AV9LimiteDias;
		}

		/// <summary>
		/// Returns the limit directly. The out target is a private field.
		/// </summary>
		public short executeUdp( long aP0_UsrCodigo )
		{
			execute(aP0_UsrCodigo, out aP1_LimiteDias);
			return AV9LimiteDias ;
		}

		public void executeSubmit( long aP0_UsrCodigo ,
                                out short aP1_LimiteDias )
		{
			this.AV8UsrCodigo = aP0_UsrCodigo;
			this.AV9LimiteDias = 0 ;
			SubmitImpl();
			aP1_LimiteDias=this.AV9LimiteDias;
		}

		protected override void ExecutePrivate( )
		{
			// The same type code, 3, selects both the enabled state and the parameter set.
			AV10AuxFuncTipo = 3;
			AV11isJaBuscouParametros = false;
			// Only the user code identifies the lookup here. The RUC is passed as "" and the
			// company code as its default of zero.
			new GeneXus.Programs.funcionalidades.interfacebd(context ).gxep_buscaestado(  AV10AuxFuncTipo,  AV18EmptyAuxRuC,  AV19EmptyEmpCodigo,  AV8UsrCodigo, out  AV15isUsar) ;
			if ( ! AV15isUsar )
			{
				// Setting 0 explicitly means a disabled type always yields a zero limit.
				AV9LimiteDias = 0;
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
			returnInSub = false;
			S121 ();
			if (returnInSub) return;
		}

		protected void S121( )
		{
			/* 'CARREGAPARAMETROS' Routine */
			returnInSub = false;
			// The guard makes the parameters load at most once per run, since ExecutePrivate
			// resets it to false.
			if ( ! AV11isJaBuscouParametros )
			{
				AV11isJaBuscouParametros = true;
				new GeneXus.Programs.funcionalidades.interfacebd(context ).gxep_buscaparametros(  AV10AuxFuncTipo, out  AV16AuxJSON) ;
				// Blank or whitespace-only JSON skips parsing, so the limit stays 0.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16AuxJSON)) )
				{
					S131 ();
					if (returnInSub) return;
					// This line runs even when S131 swallowed a parse error.
					AV9LimiteDias = AV17SDTParametrosHistorialContrasena.gxTpr_Limitedias;
				}
			}
		}

		protected void S131( )
		{
			/* 'PROCESSAOBJETOS' Routine */
			returnInSub = false;
			try
			{
				// Parse errors are ignored, so malformed JSON does not stop the procedure.
				AV17SDTParametrosHistorialContrasena.FromJSonString(AV16AuxJSON, null);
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
			AV18EmptyAuxRuC = "";
			AV16AuxJSON = "";
			// A fresh parameters object is created on each initialize, so values never carry over
			// between runs.
			AV17SDTParametrosHistorialContrasena = new GeneXus.Programs.funcionalidades.SdtSDTParametrosHistorialContrasena(context);
		}

		private short AV9LimiteDias ;
		private short AV10AuxFuncTipo ;
		private long AV8UsrCodigo ;
		private long AV19EmptyEmpCodigo ;
		private bool AV11isJaBuscouParametros ;
		private bool AV15isUsar ;
		private bool returnInSub ;
		private string AV18EmptyAuxRuC ;
		private string AV16AuxJSON ;
		private GeneXus.Programs.funcionalidades.SdtSDTParametrosHistorialContrasena AV17SDTParametrosHistorialContrasena ;
		private short aP1_LimiteDias ;
	}

}
