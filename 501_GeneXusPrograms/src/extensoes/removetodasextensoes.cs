/*
 * Deletes ExtensionesActivaciones rows for one ExtEntChave. It removes all of them when
 * isRemoveAll is true, or otherwise only those whose ExtSeq is in the given collection.
 * ExecutePrivate stops early when there is nothing to remove. Otherwise it reads the key's rows
 * under an update lock with cursor 0, checks each ExtSeq in C#, and deletes matches one at a time
 * with cursor 1. cleanup commits all the deletions together, and it also runs on the early-exit
 * path.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs.extensoes
{
	public class removetodasextensoes : GeneXus.Procedure.GXProcedure
	{
		int AV11ExtSeqCollection_Count ;
		long A2026ExtSeq ;
		/// <summary>
		/// When true, the ExtSeq collection is ignored and every row for the key is deleted.
		/// </summary>
		bool AV12isRemoveAll ;
		String AV14ExtEntChave ;
		String A2050ExtEntChave ;
		private GeneXus.Data.IGxDataStore dsDashboards ;
		private GeneXus.Data.IGxDataStore dsLogs ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		/// <summary>
		/// ExtSeq values to delete. Membership is tested with Contains, so duplicates do not cause
		/// a second delete of the same row.
		/// </summary>
		private GeneXus.Utils.GxSimpleCollection<long> AV11ExtSeqCollection ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		private string[] P01DH2_A2050ExtEntChave ;
		private long[] P01DH2_A2026ExtSeq ;

		public removetodasextensoes( )
		{
			context = new GeneXus.Application.GxContext( );
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("Blank", false);
		}

		public removetodasextensoes( GeneXus.Application.IGxContext context )
		{
			this.context = context ;
			IsMain = false ;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// The collection must be non-null, because ExecutePrivate reads its Count before anything
		/// else.
		/// </summary>
		public void execute( GeneXus.Utils.GxSimpleCollection<long> aP0_ExtSeqCollection ,
							 String aP1_ExtEntChave ,
							 bool aP2_isRemoveAll )
		{
			this.AV11ExtSeqCollection = aP0_ExtSeqCollection;
			this.AV14ExtEntChave = aP1_ExtEntChave;
			this.AV12isRemoveAll = aP2_isRemoveAll;
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( GeneXus.Utils.GxSimpleCollection<long> aP0_ExtSeqCollection ,
								   String aP1_ExtEntChave ,
								   bool aP2_isRemoveAll )
		{
			this.AV11ExtSeqCollection = aP0_ExtSeqCollection;
			this.AV14ExtEntChave = aP1_ExtEntChave;
			this.AV12isRemoveAll = aP2_isRemoveAll;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			// Example: an empty collection with isRemoveAll false deletes nothing and goes
			// straight to cleanup.
			if ( ( AV11ExtSeqCollection.Count <= 0 ) && ( AV12isRemoveAll == false ) )
			{
				cleanup();
				return  ;
			}
			// Gives the provider the runtime values for cursor 0's dynamic parameters; this call
			// comes before execute(0).
			pr_default.dynParam(0, new Object[]{ new Object[]{
			                                     A2026ExtSeq ,
			                                     AV11ExtSeqCollection ,
			                                     AV11ExtSeqCollection.Count ,
			                                     AV12isRemoveAll ,
			                                     A2050ExtEntChave ,
			                                     AV14ExtEntChave } ,
			                                     new int[]{
			                                     4, 3, 10
			                                     }
			});
			/* Using cursor P01DH2 */
			pr_default.execute(0, new Object[] {AV11ExtSeqCollection.Count, AV12isRemoveAll, AV14ExtEntChave});
			// Loops until status 101. Every row for the key is visited, and readNext advances the
			// cursor whether or not the row was deleted.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A2050ExtEntChave = P01DH2_A2050ExtEntChave[0] ;
				A2026ExtSeq = P01DH2_A2026ExtSeq[0] ;
				// Example: with collection {3,7} and rows with ExtSeq 3, 5 and 7, rows 3 and 7 are
				// deleted. With isRemoveAll true, all three are deleted.
				if ( AV12isRemoveAll || AV11ExtSeqCollection.Contains(A2026ExtSeq) )
				{
				/* Using cursor P01DH3 */
				pr_default.execute(1, new Object[] {A2026ExtSeq, A2050ExtEntChave});
				// Each delete cursor is closed right after it runs. SetUpdated marks the table as
				// changed in the smart cache.
				pr_default.close(1);
				pr_default.SmartCacheProvider.SetUpdated("ExtensionesActivaciones");
				}
				pr_default.readNext(0);
			}
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup( )
		{
			// The deletions become permanent here, tagged with this procedure's name.
			context.CommitDataStores( "extensoes.removetodasextensoes", pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			// Buffers for cursor 0's two columns. The delete cursor has an empty buffer group
			// because it returns nothing.
			A2050ExtEntChave = "";
			P01DH2_A2050ExtEntChave = new string[] {""} ;
			P01DH2_A2026ExtSeq = new long[1] ;
			pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new removetodasextensoes__default(),
				new Object[][] {
					new Object[] {
					P01DH2_A2050ExtEntChave, P01DH2_A2026ExtSeq
					}
					, new Object[] {
					}
				}
			);
		}
	}

	/// <summary>
	/// Holds the select and the delete for ExtensionesActivaciones.
	/// </summary>
	public class removetodasextensoes__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static CursorDef[] def ;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // The select's WHERE clause filters only by ExtEntChave. The Count and
				 // isRemoveAll parameters appear only in its OPTION clause, so the ExtSeq choice
				 // is made by the loop. UPDLOCK keeps the rows locked until the commit. The delete
				 // matches on both ExtSeq and ExtEntChave.
				 def = new CursorDef[] {
					new CursorDef("P01DH2", "SELECT [ExtEntChave], [ExtSeq] FROM [ExtensionesActivaciones] WITH (FASTFIRSTROW, UPDLOCK) WHERE [ExtEntChave] = @AV14ExtEntChave ORDER BY [ExtEntChave], [ExtSeq]  OPTION(OPTIMIZE FOR (@AV11ExtSeqCollection_Count = 0 OR @AV12isRemoveAll = 1))",true, GxErrorMask.GX_NOMASK,false,this,new Object[] {new ParDef("AV11ExtSeqCollection_Count",GXType.Int32,10,0) ,new ParDef("AV12isRemoveAll",GXType.Boolean,4,0) ,new ParDef("@AV14ExtEntChave",GXType.NChar,100,0)} , new int[]{0,0,0} ,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P01DH3", "DELETE FROM [ExtensionesActivaciones]  WHERE [ExtSeq] = @ExtSeq AND [ExtEntChave] = @ExtEntChave", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@ExtSeq",GXType.Int64,10,0) ,new ParDef("@ExtEntChave",GXType.NChar,100,0)} )
				 };
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// ExtEntChave is read as a fixed 100-character string, matching the NChar(100)
				// parameter it is deleted by.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 100);
					((long[]) buf[1])[0] = rslt.getLong(2);
					break;
			}
		}

	}

}
