/*
 * Defines three SQL Server statements against the Extensiones table and binds their parameters and
 * results. The first is a locking read of one row's ExtSeq and ExtParametros; the other two are
 * identical updates of ExtParametros keyed by ExtSeq. Cursor indexes 0, 1 and 2 must line up
 * across def, getCursors, getResults and setParameters, so a change to one must be mirrored in the
 * others.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Db;
using GeneXus.Metadata;
namespace GeneXus.Programs.extensoes
{
	public class reorg_1_62_0_0__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Built once by cursorDefinitions on first use and then shared by all instances.
		/// </summary>
		static GeneXus.Data.NTier.ADO.CursorDef[] def;
		/// <summary>
		/// Creates new cursor objects on each call over the shared definitions. Index 0 is a read
		/// cursor; 1 and 2 are update cursors.
		/// </summary>
		public GeneXus.Data.NTier.ICursor[] getCursors()
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[] {
				new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
				,new GeneXus.Data.NTier.ADO.UpdateCursor(def[1])
				,new GeneXus.Data.NTier.ADO.UpdateCursor(def[2])
			};
		}

		private void cursorDefinitions()
		{
			if (def == null)
			{
				Object[] prmP01F32;
				 prmP01F32 = new Object[] {
				new object[] {"@AV12ExtSeq",SqlDbType.Decimal,10,0}
				} ;
				Object[] prmP01F33;
				 prmP01F33 = new Object[] {
				new object[] {"@ExtParametros",SqlDbType.VarChar,2097152,0} ,
				new object[] {"@ExtSeq",SqlDbType.Decimal,10,0}
				} ;
				Object[] prmP01F34;
				 prmP01F34 = new Object[] {
				new object[] {"@ExtParametros",SqlDbType.VarChar,2097152,0} ,
				new object[] {"@ExtSeq",SqlDbType.Decimal,10,0}
				} ;
				// TOP 1 together with the equality on ExtSeq returns at most one row. UPDLOCK
				// places an update lock on that row so it can be updated in the same transaction
				// without another session changing it first.
				def = new GeneXus.Data.NTier.ADO.CursorDef[] {
					 new GeneXus.Data.NTier.ADO.CursorDef("P01F32", "SELECT TOP 1 [ExtSeq], [ExtParametros] FROM [Extensiones] WITH (UPDLOCK) WHERE [ExtSeq] = @AV12ExtSeq ORDER BY [ExtSeq] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP01F32, 1, GxCacheFrequency.OFF ,true,true )
					,new GeneXus.Data.NTier.ADO.CursorDef("P01F33", "UPDATE [Extensiones] SET [ExtParametros]=@ExtParametros  WHERE [ExtSeq] = @ExtSeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01F33)
					,new GeneXus.Data.NTier.ADO.CursorDef("P01F34", "UPDATE [Extensiones] SET [ExtParametros]=@ExtParametros  WHERE [ExtSeq] = @ExtSeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01F34)
				};
			}
		}

		public  void getResults( int cursor ,
                                 GeneXus.Data.NTier.IFieldGetter rslt ,
                                 Object[] buf )
		{
			switch ( cursor )
			{
				// buf[2] records whether ExtParametros was NULL, so a database null can be told
				// apart from a returned string.
				case 0 :
				((long[]) buf[0])[0] = rslt.getLong(1);
				((string[]) buf[1])[0] = rslt.getLongVarchar(2);
				((bool[]) buf[2])[0] = rslt.wasNull(2);
				break;
			}
		}

		public  void setParameters( int cursor ,
                                    GeneXus.Data.NTier.IFieldSetter stmt ,
                                    Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
				stmt.SetParameter(1, (long)parms[0]);
				break;
				// parms[0] is the null flag. When it is true the column is set to NULL and
				// parms[1] is not read. parms[2] is the ExtSeq key in both branches.
				case 1 :
				if ( (bool)parms[0] )
				{
					stmt.setNull( 1 , SqlDbType.VarChar );
				}
				else
				{
					stmt.SetParameter(1, (string)parms[1]);
				}
				stmt.SetParameter(2, (long)parms[2]);
				break;
				// Binds parameters exactly like cursor 1, matching its identical statement.
				case 2 :
				if ( (bool)parms[0] )
				{
					stmt.setNull( 1 , SqlDbType.VarChar );
				}
				else
				{
					stmt.SetParameter(1, (string)parms[1]);
				}
				stmt.SetParameter(2, (long)parms[2]);
				break;
			}
		}

	}

}
