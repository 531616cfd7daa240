/*
 * Returns the temporary storage folder and creates it if needed. The base path comes from pnuc028,
 * which already ends in a separator when it is not empty. Only the value 1 selects the private
 * folder. Every other value, 0 included, selects the public folder.
 */
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
	public class pnuc027 : GXProcedure
	{
		public pnuc027( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");

		}

		public pnuc027( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( short aP0_TempStorage ,
                           out string aP1_Diretorio )
		{
			this.AV25TempStorage = aP0_TempStorage;
			this.AV23Diretorio = "" ;
			initialize();
			ExecutePrivate();
			aP1_Diretorio=this.AV23Diretorio;
		}

		public string executeUdp( short aP0_TempStorage )
		{
			execute(aP0_TempStorage, out aP1_Diretorio);
			return AV23Diretorio ;
		}

		public void executeSubmit( short aP0_TempStorage ,
                                 out string aP1_Diretorio )
		{
			this.AV25TempStorage = aP0_TempStorage;
			this.AV23Diretorio = "" ;
			SubmitImpl();
			aP1_Diretorio=this.AV23Diretorio;
		}

		protected override void ExecutePrivate( )
		{
			/* GeneXus formulas */
			GXt_char1 = AV23Diretorio;
			// Uses the shared context, so pnuc028 does not close this procedure's connections.
			new pnuc028(context ).execute( out  GXt_char1) ;
			AV23Diretorio = GXt_char1;
			// For example, if pnuc028 returns "C:\app\", a value of 1 gives
			// "C:\app\PrivateTempStorage\". If the base is empty, only the bare folder name is
			// left.
			if ( AV25TempStorage == 1 )
			{
				AV23Diretorio += "PrivateTempStorage\\";
			}
			else
			{
				AV23Diretorio += "PublicTempStorage\\";
			}
			// The folder is created only when it is missing, so repeated calls keep the existing
			// folder and its contents.
			AV24Directory.Source = AV23Diretorio;
			if ( ! AV24Directory.Exists() )
			{
				AV24Directory.Create();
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
			AV23Diretorio = "";
			GXt_char1 = "";
			// The directory object is built with the physical path, so ExecutePrivate can set
			// Source on it.
			AV24Directory = new GxDirectory(context.GetPhysicalPath());
		}

		private short AV25TempStorage ;
		private string GXt_char1 ;
		private string AV23Diretorio ;
		private GxDirectory AV24Directory ;
		private string aP1_Diretorio ;
	}

}
