/*
 * Sets the CAEPadrao column of the TCAE001 row with a given CAESeq. pcae002 stores the sequence
 * and new value, builds its provider over pcae002__default and runs that helper's single update
 * cursor. It then flags TCAE001 as updated in the smart cache, commits and releases through
 * cleanup.
 */
using GeneXus.Cryptography;
using GeneXus.Configuration;
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{

	public class pcae002 : GXProcedure
	{
		/// <summary>
		/// Standalone form: it owns its context and loads the Logs and Default stores, and IsMain
		/// lets cleanup close the connections.
		/// </summary>
		public pcae002( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsLogs = this.context.GetDataStore("Logs");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pcae002( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( long aP0_CAESeq ,
							 string aP1_CAEPadrao )
		{
			this.AV10CAESeq = aP0_CAESeq;
			this.AV8CAEPadrao = aP1_CAEPadrao;
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( long aP0_CAESeq ,
								   string aP1_CAEPadrao )
		{
			this.AV10CAESeq = aP0_CAESeq;
			this.AV8CAEPadrao = aP1_CAEPadrao;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			/* Using cursors: */
			pr_default.execute(0, new Object[] {AV8CAEPadrao, AV10CAESeq});
			// The update above passes its arguments value first and key second, matching the
			// ParDef order in pcae002__default.
			pr_default.close(0);
			pr_default.SmartCacheProvider.SetUpdated("TCAE001") ;
			cleanup();
		}

		public override void cleanup( )
		{
			// Commits the pending update under this program's name before cursors and connections
			// are released.
			context.CommitDataStores("pcae002",pr_default);
			this.CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			A154CAEPadrao = "";
			// Cursor 0 is an update, so its buffer entry is empty and nothing is read back.
			pr_default = new DataStoreProvider(context, new pcae002__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
		}

		private long AV10CAESeq ;
		private string AV8CAEPadrao ;
		private string A154CAEPadrao ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private IGxDataStore dsLogs ;
	}

	public class pcae002__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new UpdateCursor(def[0])
			 };
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP009S2;
				// CAEPadrao is bound as a one-character NChar and CAESeq as a ten-digit integer
				// Decimal. A CAESeq with no matching row updates nothing.
				prmP009S2 = new Object[] {
				new ParDef("@CAEPadrao",GXType.NChar,1,0) ,
				new ParDef("@AV10CAESeq",GXType.Decimal,10,0)
				};
				def = new CursorDef[] {
					new CursorDef("P009S2", "UPDATE [TCAE001] SET [CAEPadrao]=@CAEPadrao  WHERE [CAESeq] = @AV10CAESeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP009S2)
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}
	}
}
