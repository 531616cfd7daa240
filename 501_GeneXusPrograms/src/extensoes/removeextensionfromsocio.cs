/*
 * Deletes the one ExtensionesSocios row identified by an ExtSeq and an ExtSocSequencial, then
 * commits. ExecutePrivate opens cursor 0, a TOP 1 select that takes an update lock on the matching
 * row. For that row it runs cursor 1, a DELETE keyed by the values just read, marks the table as
 * updated in the smart cache and leaves the loop. cleanup commits the data stores before closing
 * cursors. When no row matches, nothing is deleted, but the commit still runs.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using System.Web;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
namespace GeneXus.Programs.extensoes
{
	public class removeextensionfromsocio : GXProcedure
	{
		public removeextensionfromsocio( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public removeextensionfromsocio( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// The argument order differs from the SQL: the first argument is ExtSocSequencial and the
		/// second is ExtSeq, while both cursors bind ExtSeq first.
		/// </summary>
		public void execute( long aP0_ExtSocSequencial ,
							 long aP1_ExtSeq )
		{
			this.AV9ExtSocSequencial = aP0_ExtSocSequencial;
			this.AV8ExtSeq = aP1_ExtSeq;
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( long aP0_ExtSocSequencial ,
								   long aP1_ExtSeq )
		{
			this.AV9ExtSocSequencial = aP0_ExtSocSequencial;
			this.AV8ExtSeq = aP1_ExtSeq;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			/* Using cursor P01B42 */
			pr_default.execute(0, new Object[] {AV8ExtSeq, AV9ExtSocSequencial});
			// Only a row found under the update lock is deleted. The DELETE uses the keys read
			// from that row, which equal the inputs because of the WHERE clause.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A2040ExtSocSequencial = P01B42_A2040ExtSocSequencial[0];
				A2026ExtSeq = P01B42_A2026ExtSeq[0];
				/* Using cursor P01B43 */
				pr_default.execute(1, new Object[] {A2026ExtSeq, A2040ExtSocSequencial});
				pr_default.close(1);
				// Tells the provider's SmartCacheProvider that ExtensionesSocios changed, so later
				// reads are not served from stale cached results.
				pr_default.SmartCacheProvider.SetUpdated("ExtensionesSocios");
				// Stops after the first row; TOP 1 on the full key pair allows no second row
				// anyway.
				if (true) break;
				/* Exiting loop, limited processing to 1 record. */
			}
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup( )
		{
			// The commit runs before CloseCursors and whatever IsMain is, so the delete becomes
			// permanent even when this procedure runs inside a caller's context.
			context.CommitDataStores( "extensoes.removeextensionfromsocio",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			P01B42_A2040ExtSocSequencial = new long[1] ;
			P01B42_A2026ExtSeq = new long[1] ;
			// The second, empty buffer set belongs to cursor 1, the DELETE, which returns no
			// columns.
			pr_default = new DataStoreProvider(context, new removeextensionfromsocio__default(),
				new Object[][] {
					new Object[] {
					P01B42_A2040ExtSocSequencial, P01B42_A2026ExtSeq
					}
					, new Object[] {
					}
				}
			);
		}

		private long AV9ExtSocSequencial ;
		private long AV8ExtSeq ;
		private long A2040ExtSocSequencial ;
		private long A2026ExtSeq ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P01B42_A2040ExtSocSequencial ;
		private long[] P01B42_A2026ExtSeq ;
	}

	public class removeextensionfromsocio__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
					new ForEachCursor(def[0])
					,new UpdateCursor(def[1])
			   };
		}

		/// <summary>
		/// Cursor 0 selects WITH (UPDLOCK) so the row stays locked until the commit in cleanup.
		/// Cursor 1 deletes by the same two keys, each bound as a 10-digit decimal.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			   def = new CursorDef[] {
					new CursorDef("P01B42", "SELECT TOP 1 [ExtSocSequencial], [ExtSeq] FROM [ExtensionesSocios] WITH (UPDLOCK) WHERE [ExtSeq] = @AV8ExtSeq and [ExtSocSequencial] = @AV9ExtSocSequencial ORDER BY [ExtSeq], [ExtSocSequencial] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV8ExtSeq",GXType.Decimal,10,0) ,new ParDef("@AV9ExtSocSequencial",GXType.Decimal,10,0) } , 1, GxCacheFrequency.OFF , true,true )
					,new CursorDef("P01B43", "DELETE FROM [ExtensionesSocios]  WHERE [ExtSeq] = @ExtSeq AND [ExtSocSequencial] = @ExtSocSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new ParDef[]{new ParDef("@ExtSeq",GXType.Decimal,10,0) ,new ParDef("@ExtSocSequencial",GXType.Decimal,10,0)})
			 };
		}

		private static CursorDef[] def;

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					return;
			}
		}

		void IDataStoreHelper.setParameters( int cursor ,
											 IFieldSetter stmt ,
											 Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}

	}

}
