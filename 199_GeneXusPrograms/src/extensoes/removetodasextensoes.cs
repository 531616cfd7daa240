/*
 * Deletes activation rows from the ExtensionesActivaciones table for one entity key, either the
 * rows whose ExtSeq is in a given collection or every row for that key when the remove-all flag is
 * set. A caller runs it with execute in its own thread, or with executeSubmit on the thread pool.
 * initialize builds a DataStoreProvider over the helper class. The helper supplies a SELECT
 * cursor, whose WHERE clause is assembled at run time from the same arguments, and a DELETE
 * cursor. executePrivate walks the locked SELECT results and deletes each row by its full key, and
 * cleanup then commits the changes.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Web.Services;
using GeneXus;
using GeneXus.Programs;
using System.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using System.Xml.Serialization;
using GeneXus.Data;
using System.Data.SqlTypes;
using GeneXus.Images;
using GeneXus.Resources;
using System.Data.SqlClient;
namespace GeneXus.Programs.extensoes
{
	public class removetodasextensoes : GXProcedure
	{
		/// <summary>
		/// Standalone entry: creates and owns its context, so IsMain is true and cleanup closes the
		/// connections.
		/// </summary>
		public removetodasextensoes( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Called from another program: it shares the caller's context, and IsMain is false so
		/// cleanup leaves the caller's connections open.
		/// </summary>
		public removetodasextensoes( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Stores the arguments, builds the cursors in initialize, then deletes in the calling
		/// thread; the collection must be non-null because executePrivate reads its Count.
		/// </summary>
		public void execute( GxSimpleCollection<long> aP0_ExtSeqCollection ,
		                     string aP1_ExtEntChave ,
		                     bool aP2_isRemoveAll )
		{
			this.AV11ExtSeqCollection = aP0_ExtSeqCollection;
			this.AV14ExtEntChave = aP1_ExtEntChave;
			this.AV12isRemoveAll = aP2_isRemoveAll;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs on a fresh instance with its own context, copying the caller's submit settings, and
		/// queues the work on the thread pool; this method returns before any row is deleted.
		/// </summary>
		public void executeSubmit( GxSimpleCollection<long> aP0_ExtSeqCollection ,
		                           string aP1_ExtEntChave ,
		                           bool aP2_isRemoveAll )
		{
			removetodasextensoes objremovetodasextensoes;
			objremovetodasextensoes = new removetodasextensoes();
			objremovetodasextensoes.AV11ExtSeqCollection = aP0_ExtSeqCollection;
			objremovetodasextensoes.AV14ExtEntChave = aP1_ExtEntChave;
			objremovetodasextensoes.AV12isRemoveAll = aP2_isRemoveAll;
			objremovetodasextensoes.context.SetSubmitInitialConfig(context);
			objremovetodasextensoes.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objremovetodasextensoes);
		}

		/// <summary>
		/// Thread-pool entry point: any failure is logged to the event log and then rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((removetodasextensoes)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			// An empty collection without remove-all selects nothing to delete, so it only runs
			// cleanup, which commits nothing new.
			if ( ( AV11ExtSeqCollection.Count <= 0 ) && ! AV12isRemoveAll )
			{
				cleanup();
				return  ;
			}
			/* Optimized DELETE. */
			pr_default.dynParam(0, new Object[]{ new Object[]{
			                                     A2026ExtSeq ,
			                                     AV11ExtSeqCollection ,
			                                     AV11ExtSeqCollection.Count ,
			                                     AV12isRemoveAll ,
			                                     A2050ExtEntChave ,
			                                     AV14ExtEntChave } ,
			                                     new int[]{
			                                     4, 3, 10, 7, 7
			                                     }
			});
			/* Using cursor P01DH2 */
			pr_default.execute(0, new Object[] {AV14ExtEntChave});
			// Status 101 is the end-of-data value this loop tests; each pass handles one row
			// fetched by the UPDLOCK select.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Copies the fetched key into the fields that cursor 1 binds as the DELETE
				// parameters, so the row is removed by its full key (ExtSeq, ExtEntChave).
				A2050ExtEntChave = P01DH2_A2050ExtEntChave[0];
				A2026ExtSeq = P01DH2_A2026ExtSeq[0];
				/* Using cursor P01DH3 */
				pr_default.execute(1, new Object[] {A2026ExtSeq, A2050ExtEntChave});
				pr_default.close(1);
				// Marks the table as changed in the smart cache after every delete, so cached
				// reads of ExtensionesActivaciones are not reused.
				dsDefault.SmartCacheProvider.SetUpdated("ExtensionesActivaciones") ;
				pr_default.readNext(0);
			}
			pr_default.close(0);
			/* End optimized DELETE. */
			cleanup();
		}

		public override void cleanup( )
		{
			// Commits the deletes made through pr_default; until this point the UPDLOCK taken by
			// the select keeps the rows held.
			context.CommitDataStores( "extensoes.removetodasextensoes",pr_default);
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
			scmdbuf = "" ;
			A2050ExtEntChave = "" ;
			P01DH2_A2050ExtEntChave = new string[] {""} ;
			P01DH2_A2026ExtSeq = new long[1] ;
			// Cursor 0's result arrays are registered here in the order getResults fills them: key
			// first, then sequence. Cursor 1 is a DELETE and has no result buffers.
			pr_default = new DataStoreProvider(context, new removetodasextensoes__default(),
				new Object[][] {
					new Object[] {
					P01DH2_A2050ExtEntChave, P01DH2_A2026ExtSeq
					}
					, new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private int AV11ExtSeqCollection_Count ;
		private long A2026ExtSeq ;
		private string scmdbuf ;
		private bool AV12isRemoveAll ;
		private string AV14ExtEntChave ;
		private string A2050ExtEntChave ;
		private GxSimpleCollection<long> AV11ExtSeqCollection ;
		private IDataStoreProvider pr_default ;
		private string[] P01DH2_A2050ExtEntChave ;
		private long[] P01DH2_A2026ExtSeq ;
		private IGxDataStore dsDefault ;
	}

	public class removetodasextensoes__default : DataStoreHelperBase, IDataStoreHelper
	{
		protected Object[] conditional_P01DH2(IGxContext context, long A2026ExtSeq, GxSimpleCollection<long> AV11ExtSeqCollection, int AV11ExtSeqCollection_Count, bool AV12isRemoveAll, string A2050ExtEntChave, string AV14ExtEntChave)
		{
			String scmdbuf;
			String sWhereString = "";
			short[] GXv_int2 = new short[1];
			Object[] GXv_Object3 = new Object[2];
			// UPDLOCK holds update locks on the selected rows until the transaction ends, so they
			// cannot change between the read and the delete.
			scmdbuf = "SELECT [ExtEntChave], [ExtSeq] FROM [ExtensionesActivaciones] WITH (UPDLOCK)";
			scmdbuf = scmdbuf + " WHERE ([ExtEntChave] = @AV14ExtEntChave)";
			// Example: key "A", collection {3, 7}, remove-all false gives an IN filter over 3 and
			// 7. With remove-all true, or an empty collection, the filter is skipped and every row
			// for "A" is selected.
			if ( ( AV11ExtSeqCollection_Count > 0 ) && ! AV12isRemoveAll )
			{
				sWhereString = sWhereString + " and (" + new GxDbmsUtils(new GxSqlServer()).ValueList(AV11ExtSeqCollection, "[ExtSeq] IN (", ")") + ")";
			}
			scmdbuf = scmdbuf + sWhereString;
			scmdbuf = scmdbuf + " ORDER BY [ExtSeq], [ExtEntChave]";
			GXv_Object3[0] = scmdbuf;
			// Returns the SQL text together with a one-entry flag array that stays zero;
			// setParameters reads that zero as the signal to bind the key parameter.
			GXv_Object3[1] = GXv_int2;
			return GXv_Object3 ;
		}

		public override Object[] getDynamicStatement( int cursor ,
		                                              IGxContext context ,
		                                              Object[] dynConstraints )
		{
			switch ( cursor )
			{
					case 0 :
						// The casts follow the order of the constraint array that executePrivate
						// passes to dynParam: ExtSeq, collection, count, remove-all flag, key
						// column, key argument.
						return conditional_P01DH2(context, (long)dynConstraints[0] , (GxSimpleCollection<long>)dynConstraints[1] , (int)dynConstraints[2] , (bool)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			};
		}

		/// <summary>
		/// Shared by all instances and built lazily on first use; the cursor order here fixes the
		/// indexes 0 and 1 used by pr_default.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// P01DH2 carries the placeholder "scmdbuf" and is marked dynamic, so its text
				// comes from getDynamicStatement. P01DH3 deletes exactly one row by ExtSeq, bound
				// as Decimal(10,0), and ExtEntChave.
				def= new CursorDef[] {
				 new CursorDef("P01DH2", "scmdbuf", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new Object[] {"@AV14ExtEntChave",SqlDbType.VarChar,200,0} }, 100, GxCacheFrequency.OFF, true, false )
				,new CursorDef("P01DH3", "DELETE FROM [ExtensionesActivaciones]  WHERE [ExtSeq] = @ExtSeq AND [ExtEntChave] = @ExtEntChave", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new Object[] {"@ExtSeq",SqlDbType.Decimal,10,0} ,new Object[] {"@ExtEntChave",SqlDbType.VarChar,200,0} } )
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					return;
			}
		}

		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					// Binds the entity key only when the flag in parms[0] is zero;
					// conditional_P01DH2 always leaves that flag at zero.
					if ( (short)parms[0] == 0 )
					{
						stmt.SetParameter(1, (string)parms[1]);
					}
					return;
				// The DELETE parameters are the sequence and key taken from the current select
				// row, in that order.
				case 1 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					return;
			}
		}

	}

}
