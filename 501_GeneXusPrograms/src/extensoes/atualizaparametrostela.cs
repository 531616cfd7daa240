/*
 * Stores a screen-parameters text in the ExtParametrosTela column of ExtensionesSocios, for the
 * rows whose ExtSeq and ExtSocSequencial match the two numbers given. execute copies the inputs
 * and calls initialize, which builds the provider over the single update cursor in
 * atualizaparametrostela__default. ExecutePrivate then runs the update, marks the table's cache as
 * stale and commits through cleanup. Nothing is returned: when no row matches, the update changes
 * nothing and the call ends quietly.
 */
using System;
using GeneXus.Application;
using GeneXus.Options;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs.extensoes
{
	public class atualizaparametrostela : GXProcedure
	{
		public atualizaparametrostela( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = this.context.GetDataStore("Dashboards");
			dsLogs = this.context.GetDataStore("Logs");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public atualizaparametrostela( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// The parameters arrive as key, partner sequence, then text, but the cursor binds the text
		/// first.
		/// </summary>
		public void execute( long aP0_ExtSeq ,
                          long aP1_SocSequencial ,
                          string aP2_ExtParametrosTela )
		{
			this.AV9ExtSeq = aP0_ExtSeq;
			this.AV11SocSequencial = aP1_SocSequencial;
			this.AV10ExtParametrosTela = aP2_ExtParametrosTela;
			initialize();
			ExecutePrivate();
		}

		/// <summary>
		/// Does not call initialize itself, unlike execute.
		/// </summary>
		public void executeSubmit( long aP0_ExtSeq ,
                                long aP1_SocSequencial ,
                                string aP2_ExtParametrosTela )
		{
			this.AV9ExtSeq = aP0_ExtSeq;
			this.AV11SocSequencial = aP1_SocSequencial;
			this.AV10ExtParametrosTela = aP2_ExtParametrosTela;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			// With the null flag false, the text is bound as a value rather than NULL.
			n2104ExtParametrosTela = false;
			/* Using cursor P01DF2 */
			pr_default.execute(0, new Object[] {n2104ExtParametrosTela, AV10ExtParametrosTela, AV9ExtSeq, AV11SocSequencial});
			pr_default.close(0);
			// Cached ExtensionesSocios queries are marked stale before the commit in cleanup.
			pr_default.SmartCacheProvider.SetUpdated("ExtensionesSocios") ;
			cleanup();
		}

		public override void cleanup( )
		{
			// The commit makes the update permanent. IsMain then decides whether connections
			// close.
			context.CommitDataStores( "extensoes.atualizaparametrostela",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		public override void initialize( )
		{
			A2104ExtParametrosTela = "";
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.extensoes.atualizaparametrostela__default(),
				new Object[][] {
				new Object[] {
				}
			}
			);
		}

		private long AV9ExtSeq ;
		private long AV11SocSequencial ;
		private bool n2104ExtParametrosTela ;
		private string AV10ExtParametrosTela ;
		private string A2104ExtParametrosTela ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

	public class atualizaparametrostela__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new UpdateCursor(def[0])
         };
		}

		/// <summary>
		/// Static, so the definition is built once and shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 Object[] prmP01DF2;
				 prmP01DF2 = new Object[] {
				 new ParDef("@ExtParametrosTela",GXType.VarChar,2097152,0){Nullable=true} ,
				 new ParDef("@AV9ExtSeq",GXType.Int64,10,0) ,
				 new ParDef("@AV11SocSequencial",GXType.Int64,10,0)
				 };
				 def= new CursorDef[] {
					 new CursorDef("P01DF2", "UPDATE [ExtensionesSocios] SET [ExtParametrosTela]=@ExtParametrosTela  WHERE [ExtSeq] = @AV9ExtSeq and [ExtSocSequencial] = @AV11SocSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01DF2)
			 };
			 }
		}

		/// <summary>
		/// Left empty because an update returns no rows.
		/// </summary>
		public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
		{
		}

	}

}
