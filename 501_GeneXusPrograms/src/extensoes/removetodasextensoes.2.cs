/*
 * Deletes ExtensionesActivaciones rows for one ExtEntChave: either all of them, or only those
 * whose ExtSeq is in a given list. ExecutePrivate passes the filter values to dynParam, and
 * conditional_P01DH2 builds the SELECT for cursor 0 from them. Each row read under an update lock
 * is then removed through cursor 1, a DELETE keyed by that row's ExtSeq and ExtEntChave, and the
 * table is flagged as changed in the smart cache. cleanup only closes cursors and, for a
 * standalone instance, connections.
 */
using System;
using System.Text;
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
	public class removetodasextensoes : GXProcedure
	{
		/// <summary>
		/// No data stores are fetched here; the provider created in initialize is the only database
		/// access.
		/// </summary>
		public removetodasextensoes( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
		}

		public removetodasextensoes( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The ExtSeq collection must not be null, because ExecutePrivate reads its Count. Pass an
		/// empty collection to select every row for the key.
		/// </summary>
		public void execute( string aP0_ExtEntChave ,
							 GxSimpleCollection<long> aP1_ExtSeqCollection ,
							 bool aP2_isRemoveAll )
		{
			this.AV14ExtEntChave = aP0_ExtEntChave;
			this.AV11ExtSeqCollection = aP1_ExtSeqCollection;
			this.AV12isRemoveAll = aP2_isRemoveAll;
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( string aP0_ExtEntChave ,
								   GxSimpleCollection<long> aP1_ExtSeqCollection ,
								   bool aP2_isRemoveAll )
		{
			this.AV14ExtEntChave = aP0_ExtEntChave;
			this.AV11ExtSeqCollection = aP1_ExtSeqCollection;
			this.AV12isRemoveAll = aP2_isRemoveAll;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			// Only AV14ExtEntChave is bound as a parameter. The ExtSeq list is written into the
			// SQL text as an IN list.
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
			// Each matching row is deleted on its own. After each delete, readNext moves on to the
			// next row, and the smart-cache flag is set once per row.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A2050ExtEntChave = P01DH2_A2050ExtEntChave[0];
				A2026ExtSeq = P01DH2_A2026ExtSeq[0];
				/* Using cursor P01DH3 */
				pr_default.execute(1, new Object[] {A2026ExtSeq, A2050ExtEntChave});
				pr_default.close(1);
				pr_default.SmartCacheProvider.SetUpdated("ExtensionesActivaciones");
				pr_default.readNext(0);
			}
			pr_default.close(0);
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
			A2050ExtEntChave = "";
			P01DH2_A2050ExtEntChave = new string[] {""} ;
			P01DH2_A2026ExtSeq = new long[1] ;
			pr_default = new DataStoreProvider(context, new removetodasextensoes__default(),
				new Object[][] {
					new Object[] {
					P01DH2_A2050ExtEntChave, P01DH2_A2026ExtSeq
					}
				}
			);
		}

		private string AV14ExtEntChave ;
		private bool AV12isRemoveAll ;
		private long A2026ExtSeq ;
		private string A2050ExtEntChave ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private GxSimpleCollection<long> AV11ExtSeqCollection ;
		private IDataStoreProvider pr_default ;
		private string[] P01DH2_A2050ExtEntChave ;
		private long[] P01DH2_A2026ExtSeq ;
		private GxSimpleCollection<long> aP1_ExtSeqCollection ;
	}

	public class removetodasextensoes__default : DataStoreHelperBase, IDataStoreHelper
	{
		public override Object[] getDynamicStatement(int cursor, IGxContext context, Object[] dynConstraints )
		{
			Object[] constraintsChecked ;
			switch ( cursor )
			{
				case 0 :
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
		/// Example: key K, collection {3, 5} and isRemoveAll false give the key condition plus an
		/// [ExtSeq] IN list of 3 and 5. The same key with isRemoveAll true, or with an empty
		/// collection, leaves out the IN condition, so every row for K is selected and deleted.
		/// </summary>
		protected Object[] conditional_P01DH2(IGxContext context, long A2026ExtSeq, GxSimpleCollection<long> AV11ExtSeqCollection, int AV11ExtSeqCollection_Count, bool AV12isRemoveAll, string A2050ExtEntChave, string AV14ExtEntChave )
		{
			StringBuilder sWhereString = new StringBuilder();
			String sDynamicSql;
			String sSelectString;
			short[] GXv_int2;
			GXv_int2 = new short [1] ;
			Object[] GXv_Object3;
			GXv_Object3 = new Object [2] ;
			// UPDLOCK keeps the selected rows locked, so cursor 1 can delete them in the same
			// pass.
			sSelectString = "SELECT [ExtEntChave], [ExtSeq] FROM [ExtensionesActivaciones] WITH (UPDLOCK)";
			AddWhere(sWhereString, "([ExtEntChave] = @AV14ExtEntChave)");
			if ( ( AV11ExtSeqCollection_Count > 0 ) && ! AV12isRemoveAll )
			{
				// GxDbmsUtils for SQL Server turns the collection's values into the text of the IN
				// list.
				AddWhere(sWhereString, "(" + new GxDbmsUtils(new GxSqlServer()).ValueList(AV11ExtSeqCollection, "[ExtSeq] IN (", ")") + ")");
			}
			sDynamicSql = sSelectString + sWhereString;
			sDynamicSql = sDynamicSql + " ORDER BY [ExtSeq], [ExtEntChave]"
			;
			GXv_Object3[0] = sDynamicSql;
			GXv_Object3[1] = GXv_int2;
			return GXv_Object3 ;
		}

		private void cursorDefinitions( )
		{
			// The key is bound as NVarChar(200) in both cursors, and ExtSeq in the DELETE as a
			// 10-digit decimal.
			if ( def == null )
			   def = new CursorDef[] {
					new CursorDef("P01DH2", "scmdbuf" , true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV14ExtEntChave",GXType.NVarChar,200,0) } , 100, GxCacheFrequency.OFF , true,false )
					,new CursorDef("P01DH3", "DELETE FROM [ExtensionesActivaciones]  WHERE [ExtSeq] = @ExtSeq AND [ExtEntChave] = @ExtEntChave", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new ParDef[]{new ParDef("@ExtSeq",GXType.Decimal,10,0) ,new ParDef("@ExtEntChave",GXType.NVarChar,200,0)})
			 };
		}

		private static CursorDef[] def;

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// ExtEntChave is read with getVarchar and ExtSeq as a long, in the buffer order
				// registered in initialize.
				case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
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
