/*
 * Derives a key for a company RUC by encrypting the RUC joined with a fixed suffix, using a key
 * obtained from pnuc005. It then either returns that value or checks a supplied key against it.
 * FuncaoWL picks the mode: 2 compares, and any other nonzero value writes the derived key back
 * through the ref parameter. Mode zero or a blank RUC returns without changing the key, and
 * validity stays false. executeUdp wraps execute and returns the validity flag.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs
{
	public class pnuc242 : GXProcedure
	{
		public pnuc242( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pnuc242( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( short aP0_FuncaoWL ,
                             string aP1_EmpRUC ,
                             ref string aP2_EmpVOCChave ,
                             out bool aP3_isChaveValida )
		{
			this.AV8FuncaoWL = aP0_FuncaoWL;
			this.AV9EmpRUC = aP1_EmpRUC;
			this.AV10EmpVOCChave = aP2_EmpVOCChave;
			// Reset first so that an early exit or a non-compare mode reports false.
			this.AV12isChaveValida = false ;
			initialize();
			executePrivate();
			aP2_EmpVOCChave=this.AV10EmpVOCChave;
			aP3_isChaveValida=this.AV12isChaveValida;
		}

		public bool executeUdp( short aP0_FuncaoWL ,
                                string aP1_EmpRUC ,
                                ref string aP2_EmpVOCChave )
		{
			// The out argument is the private field of the same name and is not read. The result
			// comes from AV12isChaveValida.
			execute(aP0_FuncaoWL, aP1_EmpRUC, ref aP2_EmpVOCChave, out aP3_isChaveValida);
			return AV12isChaveValida ;
		}

		public void executeSubmit( short aP0_FuncaoWL ,
                                   string aP1_EmpRUC ,
                                   ref string aP2_EmpVOCChave ,
                                   out bool aP3_isChaveValida )
		{
			pnuc242 objpnuc242;
			objpnuc242 = new pnuc242();
			objpnuc242.AV8FuncaoWL = aP0_FuncaoWL;
			objpnuc242.AV9EmpRUC = aP1_EmpRUC;
			objpnuc242.AV10EmpVOCChave = aP2_EmpVOCChave;
			objpnuc242.AV12isChaveValida = false ;
			objpnuc242.context.SetSubmitInitialConfig(context);
			objpnuc242.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback
					(executePrivateCatch)), objpnuc242);
			aP2_EmpVOCChave=this.AV10EmpVOCChave;
			aP3_isChaveValida=this.AV12isChaveValida;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc242)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog(("Upgrades for Versão 1.70.0.0" + " -"), e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// RTrim makes an all-space RUC count as blank. The early return skips the key
			// derivation entirely.
			if ( ( AV8FuncaoWL == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV9EmpRUC)) )
			{
				cleanup();
				return  ;
			}
			GXt_char1 = AV13Key;
			// pnuc005 supplies the encryption key through an out parameter, which is passed via
			// the GXt_char1 temporary.
			new pnuc005(context ).execute( out  GXt_char1) ;
			AV13Key = GXt_char1;
			AV14AuxEmpVOCChave = Encrypt64(AV9EmpRUC+"SALT_PLACEHOLDER", AV13Key);
			if ( AV8FuncaoWL == 2 )
			{
				AV12isChaveValida = false;
				// Validity requires an exact string match. For example, mode 2 with a supplied key
				// equal to the derived value gives true, and any difference gives false.
				if ( StringUtil.StrCmp(AV10EmpVOCChave, AV14AuxEmpVOCChave) == 0 )
				{
					AV12isChaveValida = true;
				}
			}
			else
			{
				// Any other nonzero mode, such as 1, replaces the caller's key with the derived
				// value.
				AV10EmpVOCChave = AV14AuxEmpVOCChave;
			}
			cleanup();
		}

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

		public override void initialize( )
		{
			// Working strings are cleared on every run, so no value carries over from a previous
			// call.
			AV13Key = "";
			GXt_char1 = "";
			AV14AuxEmpVOCChave = "";
			context.Gx_err = 0;
		}

		private short AV8FuncaoWL ;
		private string AV9EmpRUC ;
		private string AV13Key ;
		private string GXt_char1 ;
		private bool AV12isChaveValida ;
		private string AV10EmpVOCChave ;
		private string AV14AuxEmpVOCChave ;
		private string aP2_EmpVOCChave ;
		private bool aP3_isChaveValida ;
	}

}
