/*
 * Turns a company identifier and a plain pin into the PinCifrado output value. ExecutePrivate
 * first asks pdel010 for a path and an error code. Only when that code is 0 does it hand the path
 * and pin to an SdtMigrateDorraVia object, and only a returned "OK" lets the result be read from
 * that object's gxTpr_Pincifrado. Either failure runs S111, which logs the error through plog002
 * and leaves the output empty. execute resets state through initialize before running, and
 * executeUdp wraps execute so the same value comes back as its return result.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs
{
	public class pdel009 : GXProcedure
	{
		public pdel009( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pdel009( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_EmpRuc ,
							 string aP1_pin ,
							 out string aP2_PinCifrado )
		{
			this.AV16EmpRuc = aP0_EmpRuc;
			this.AV9pin = aP1_pin;
			this.AV10PinCifrado = "" ;
			initialize();
			ExecutePrivate();
			aP2_PinCifrado=this.AV10PinCifrado;
		}

		public string executeUdp( string aP0_EmpRuc ,
								  string aP1_pin )
		{
			// aP2_PinCifrado is a field that exists only to satisfy execute's out parameter; the
			// result is read back from AV10PinCifrado.
			execute(aP0_EmpRuc, aP1_pin, out aP2_PinCifrado);
			return AV10PinCifrado ;
		}

		public void executeSubmit( string aP0_EmpRuc ,
								   string aP1_pin ,
								   out string aP2_PinCifrado )
		{
			this.AV16EmpRuc = aP0_EmpRuc;
			this.AV9pin = aP1_pin;
			this.AV10PinCifrado = "" ;
			SubmitImpl();
			aP2_PinCifrado=this.AV10PinCifrado;
		}

		protected override void ExecutePrivate( )
		{
			AV10PinCifrado = "" ;
			// The path returned here is the only input besides the pin that the generation step
			// receives; a nonzero AV15ErrorCode skips generation entirely.
			new pdel010(context ).execute( out  AV11path, out  AV15ErrorCode, out  AV12ErroDsc) ;
			if ( ! (0==AV15ErrorCode) )
			{
				/* Execute user subroutine: 'FALHA NA GERACAO DO PIN DELOITTE' */
				S111 ();
				if (returnInSub)
				{
					cleanup();
					return;
				}
			}
			else
			{
				// The returned string doubles as status and message: "OK" means success, and any
				// other text stays in AV12ErroDsc as the description that S111 logs.
				AV12ErroDsc = AV14MigrateDorraVia.gerarpindeloitte(AV11path, AV9pin) ;
				if ( StringUtil.StrCmp(AV12ErroDsc, "OK") == 0 )
				{
					AV10PinCifrado = AV14MigrateDorraVia.gxTpr_Pincifrado ;
				}
				else
				{
					/* Execute user subroutine: 'FALHA NA GERACAO DO PIN DELOITTE' */
					S111 ();
					if (returnInSub)
					{
						cleanup();
						return;
					}
				}
			}
			cleanup();
		}

		protected void S111( )
		{
			/* 'FALHA NA GERACAO DO PIN DELOITTE' Routine */
			returnInSub = false;
			// AV17Pgmname holds "PDEL009" from initialize, so the log entry names this procedure;
			// the literals 3 and 1 are passed through unchanged.
			new plog002(context ).execute(  AV16EmpRuc,  3,  AV15ErrorCode,  AV12ErroDsc,  AV17Pgmname,  1) ;
			AV15ErrorCode = 0;
			AV12ErroDsc = "";
		}

		public override void cleanup( )
		{
			CloseCursors();
			// Only an instance built with the parameterless constructor owns its context and
			// closes its connections; one given a caller's context leaves them open for that
			// caller.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV10PinCifrado = "" ;
			AV11path = "" ;
			AV12ErroDsc = "" ;
			// A fresh generator object per run keeps a value from an earlier run out of
			// gxTpr_Pincifrado.
			AV14MigrateDorraVia = new SdtMigrateDorraVia(context);
			AV17Pgmname = "" ;
			/* GeneXus formulas. */
			AV17Pgmname = "PDEL009";
		}

		private short AV15ErrorCode ;
		private string AV16EmpRuc ;
		private string AV17Pgmname ;
		private bool returnInSub ;
		private string AV9pin ;
		private string AV10PinCifrado ;
		private string AV11path ;
		private string AV12ErroDsc ;
		private SdtMigrateDorraVia AV14MigrateDorraVia ;
		private string aP2_PinCifrado ;
	}

}
