/*
 * Builds or checks a key for a company identifier. The key is the identifier plus a fixed suffix,
 * passed to Encrypt64 with a key that pnuc005 returns. With function code 2, the computed value is
 * compared with the caller's key, and the match is reported through the flag. Any other nonzero
 * code writes the computed value back through the ref parameter. A zero code or a blank identifier
 * skips all of this, which leaves the key unchanged and the flag false.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using System;
using System.Web.UI.WebControls;
using System.Web.UI;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public class pnuc242 : GXProcedure
	{
		public pnuc242( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pnuc242( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( short aP0_FuncaoWL ,
							 string aP1_EmpRUC ,
							 ref string aP2_EmpVOCChave ,
							 out bool aP3_isChaveValida )
		{
			this.AV8FuncaoWL = aP0_FuncaoWL;
			this.AV9EmpRUC = aP1_EmpRUC;
			this.AV10EmpVOCChave = aP2_EmpVOCChave;
			// The flag starts false, so the early return in ExecutePrivate reports the key as
			// invalid.
			this.AV12isChaveValida = false ;
			initialize();
			ExecutePrivate();
			aP2_EmpVOCChave=this.AV10EmpVOCChave;
			aP3_isChaveValida=this.AV12isChaveValida;
		}

		public bool executeUdp( short aP0_FuncaoWL ,
								string aP1_EmpRUC ,
								ref string aP2_EmpVOCChave )
		{
			// The out target is the class field, and the return value is read from
			// AV12isChaveValida, which execute has just copied out.
			execute(aP0_FuncaoWL, aP1_EmpRUC, ref aP2_EmpVOCChave, out aP3_isChaveValida);
			return AV12isChaveValida ;
		}

		public void executeSubmit( short aP0_FuncaoWL ,
								   string aP1_EmpRUC ,
								   ref string aP2_EmpVOCChave ,
								   out bool aP3_isChaveValida )
		{
			this.AV8FuncaoWL = aP0_FuncaoWL;
			this.AV9EmpRUC = aP1_EmpRUC;
			this.AV10EmpVOCChave = aP2_EmpVOCChave;
			this.AV12isChaveValida = false ;
			SubmitImpl();
			aP2_EmpVOCChave=this.AV10EmpVOCChave;
			aP3_isChaveValida=this.AV12isChaveValida;
		}

		protected override void ExecutePrivate( )
		{
			// RTrim makes an identifier of spaces only count as empty, so "   " ends the run just
			// as a code of 0 does.
			if ( ( AV8FuncaoWL == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV9EmpRUC)) )
			{
				cleanup();
				return  ;
			}
			GXt_char1 = AV13Key;
			new pnuc005(context ).execute( out  GXt_char1) ;
			AV13Key = GXt_char1;
			// Appending the suffix before encryption makes the result depend on both the
			// identifier and the key from pnuc005.
			AV14AuxEmpVOCChave = Encrypt64( AV9EmpRUC+"DorraViaUY-VOC", AV13Key);
			if ( AV8FuncaoWL == 2 )
			{
				AV12isChaveValida = false;
				// The flag becomes true only when StrCmp returns 0. Any other result leaves it
				// false.
				if ( StringUtil.StrCmp(AV10EmpVOCChave, AV14AuxEmpVOCChave) == 0 )
				{
					AV12isChaveValida = true;
				}
			}
			else
			{
				// Codes other than 0 and 2 replace the caller's key, and execute returns the new
				// value through the ref parameter.
				AV10EmpVOCChave = AV14AuxEmpVOCChave;
			}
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
			// Clearing these fields keeps values from an earlier run of this instance out of the
			// next one.
			AV13Key = "";
			GXt_char1 = "";
			AV14AuxEmpVOCChave = "";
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
