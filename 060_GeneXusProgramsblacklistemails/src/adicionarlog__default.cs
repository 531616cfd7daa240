/*
				   File: BlackListEmails.blacklistemails.adicionarlog
			Description: AdicionarLog
		   Program type: Callable routine
			  Main DBMS: SQL Server
*/
using System;
using System.Data;
using GeneXus.Mail;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.IO;

namespace GeneXus.Programs.blacklistemails {
	/// <summary>
	/// Supplies a single update cursor, index 0, that inserts one row into BlackListBlackListLogs
	/// from five bound parameters.
	/// </summary>
	public class adicionarlog__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new UpdateCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so the definitions are built on the first getCursors call and then shared by
		/// every instance of this helper.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				Object[] prmP01CJ2;
				prmP01CJ2 = new Object[] {
				new Object[] {"@BlkEmail",SqlDbType.VarChar,100,0} ,
				new Object[] {"@BlkLogSeq",SqlDbType.Decimal,18,0} ,
				new Object[] {"@BlkLogTipo",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@BlkLogDesc",SqlDbType.VarChar,2097152,0} ,
				new Object[] {"@BlkFechaLog",SqlDbType.DateTime,8,5}
				} ;
				def= new CursorDef[] {
					new CursorDef("P01CJ2", "INSERT INTO [BlackListBlackListLogs]([BlkEmail], [BlkLogSeq], [BlkLogTipo], [BlkLogDesc], [BlkFechaLog]) VALUES(@BlkEmail, @BlkLogSeq, @BlkLogTipo, @BlkLogDesc, @BlkFechaLog)", GxErrorMask.GX_NOMASK,prmP01CJ2)
				};
			}
		}

		public void getResults( int cursor ,
                                          IFieldGetter rslt ,
                                          Object[] buf )
		{
		}

		/// <summary>
		/// For cursor 0, parms holds seven entries: 0 email, 1 sequence, 2 and 3 the null flag and
		/// value for the log type, 4 and 5 the null flag and value for the description, and 6 the
		/// date.
		/// </summary>
		public void setParameters( int cursor ,
                                          IFieldSetter stmt ,
                                          Object[] parms )
		{
				switch ( cursor )
				{
			case 0 :
				// Parameter positions follow the column order of the INSERT, so reordering either
				// side breaks the binding.
				stmt.SetParameter(1, (string)parms[0]);
				stmt.SetParameter(2, (long)parms[1]);
				// When the flag is true, the value at the next index is ignored and SQL NULL is
				// written instead.
				if ( (bool)parms[2] )
				{
					stmt.setNull( 3 , SqlDbType.SmallInt );
				}
				else
				{
					stmt.SetParameter(3, (short)parms[3]);
				}
				if ( (bool)parms[4] )
				{
					stmt.setNull( 4 , SqlDbType.VarChar );
				}
				else
				{
					stmt.SetParameter(4, (string)parms[5]);
				}
				stmt.SetParameterDatetime(5, (DateTime)parms[6]);
				break;
		}
	}

	}

}
