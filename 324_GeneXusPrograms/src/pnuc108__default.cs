/*
 * Holds the SQL text, parameter layout and column mapping for six cursors on the
 * TNUC002Preferencias table, keyed by user code, company code and preference number. Cursor 0
 * reads a row without locking. Cursor 1 reads it with UPDLOCK, and cursors 2 and 4 update its
 * content. Cursors 3 and 5 insert a new row. The caller refers to each cursor by its index, which
 * must match the order of def, the switch cases in getResults and setParameters, and the parameter
 * arrays.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus;
using System;
using System.Data;

namespace GeneXus.Programs
{
	public class pnuc108__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// The cursor array order must follow def exactly, because index N here runs def[N] and
		/// uses case N below.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0]),
				new ForEachCursor(def[1]),
				new UpdateCursor(def[2]),
				new UpdateCursor(def[3]),
				new UpdateCursor(def[4]),
				new UpdateCursor(def[5])
			};
		}

		/// <summary>
		/// Static and built once, so every instance shares the same definitions after the first
		/// getCursors call.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00E82;
				 prmP00E82 = new Object[] {
				 new Object[] {"@AV12UsrCodigo",SqlDbType.Decimal,10,0} ,
				 new Object[] {"@AV11EmpCodigo",SqlDbType.Decimal,10,0} ,
				 new Object[] {"@AV8PrfUsrPreferencia",SqlDbType.SmallInt,2,0}
				 };
				 Object[] prmP00E83;
				 prmP00E83 = new Object[] {
				 new Object[] {"@AV12UsrCodigo",SqlDbType.Decimal,10,0} ,
				 new Object[] {"@AV11EmpCodigo",SqlDbType.Decimal,10,0} ,
				 new Object[] {"@AV8PrfUsrPreferencia",SqlDbType.SmallInt,2,0}
				 };
				 Object[] prmP00E84;
				 prmP00E84 = new Object[] {
				 new Object[] {"@PrfUsrConteudo",SqlDbType.VarChar,2097152,0} ,
				 new Object[] {"@UsrCodigo",SqlDbType.Decimal,10,0} ,
				 new Object[] {"@PrfUsrEmpCodigo",SqlDbType.Decimal,10,0} ,
				 new Object[] {"@PrfUsrPreferencia",SqlDbType.SmallInt,2,0}
				 };
				 Object[] prmP00E85;
				 prmP00E85 = new Object[] {
				 new Object[] {"@UsrCodigo",SqlDbType.Decimal,10,0} ,
				 new Object[] {"@PrfUsrEmpCodigo",SqlDbType.Decimal,10,0} ,
				 new Object[] {"@PrfUsrPreferencia",SqlDbType.SmallInt,2,0} ,
				 new Object[] {"@PrfUsrConteudo",SqlDbType.VarChar,2097152,0}
				 };
				 Object[] prmP00E86;
				 prmP00E86 = new Object[] {
				 new Object[] {"@PrfUsrConteudo",SqlDbType.VarChar,2097152,0} ,
				 new Object[] {"@AV12UsrCodigo",SqlDbType.Decimal,10,0} ,
				 new Object[] {"@AV11EmpCodigo",SqlDbType.Decimal,10,0} ,
				 new Object[] {"@AV8PrfUsrPreferencia",SqlDbType.SmallInt,2,0}
				 };
				 Object[] prmP00E87;
				 prmP00E87 = new Object[] {
				 new Object[] {"@UsrCodigo",SqlDbType.Decimal,10,0} ,
				 new Object[] {"@PrfUsrEmpCodigo",SqlDbType.Decimal,10,0} ,
				 new Object[] {"@PrfUsrPreferencia",SqlDbType.SmallInt,2,0} ,
				 new Object[] {"@PrfUsrConteudo",SqlDbType.VarChar,2097152,0}
				 };
				 def= new CursorDef[] {
					 new CursorDef("P00E82", "SELECT [PrfUsrEmpCodigo], [PrfUsrPreferencia], [UsrCodigo], [PrfUsrConteudo] FROM [TNUC002Preferencias] WITH (NOLOCK) WHERE [UsrCodigo] = @AV12UsrCodigo and [PrfUsrEmpCodigo] = @AV11EmpCodigo and [PrfUsrPreferencia] = @AV8PrfUsrPreferencia ORDER BY [UsrCodigo], [PrfUsrEmpCodigo], [PrfUsrPreferencia] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00E82,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00E83", "SELECT [PrfUsrEmpCodigo], [PrfUsrPreferencia], [UsrCodigo], [PrfUsrConteudo] FROM [TNUC002Preferencias] WITH (UPDLOCK) WHERE [UsrCodigo] = @AV12UsrCodigo and [PrfUsrEmpCodigo] = @AV11EmpCodigo and [PrfUsrPreferencia] = @AV8PrfUsrPreferencia ORDER BY [UsrCodigo], [PrfUsrEmpCodigo], [PrfUsrPreferencia] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00E83,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00E84", "UPDATE [TNUC002Preferencias] SET [PrfUsrConteudo]=@PrfUsrConteudo  WHERE [UsrCodigo] = @UsrCodigo AND [PrfUsrEmpCodigo] = @PrfUsrEmpCodigo AND [PrfUsrPreferencia] = @PrfUsrPreferencia", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00E84)
					,new CursorDef("P00E85", "INSERT INTO [TNUC002Preferencias]([UsrCodigo], [PrfUsrEmpCodigo], [PrfUsrPreferencia], [PrfUsrConteudo]) VALUES(@UsrCodigo, @PrfUsrEmpCodigo, @PrfUsrPreferencia, @PrfUsrConteudo)", GxErrorMask.GX_NOMASK,prmP00E85)
					,new CursorDef("P00E86", "UPDATE [TNUC002Preferencias] SET [PrfUsrConteudo]=@PrfUsrConteudo  WHERE [UsrCodigo] = @AV12UsrCodigo and [PrfUsrEmpCodigo] = @AV11EmpCodigo and [PrfUsrPreferencia] = @AV8PrfUsrPreferencia", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00E86)
					,new CursorDef("P00E87", "INSERT INTO [TNUC002Preferencias]([UsrCodigo], [PrfUsrEmpCodigo], [PrfUsrPreferencia], [PrfUsrConteudo]) VALUES(@UsrCodigo, @PrfUsrEmpCodigo, @PrfUsrPreferencia, @PrfUsrConteudo)", GxErrorMask.GX_NOMASK,prmP00E87)
				 };
			}
		}

		/// <summary>
		/// Both select cursors return the company code, the preference, the user code and the
		/// content in that order. buf[4] records whether the content column was SQL NULL, so a null
		/// can be told apart from an empty string.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((long[]) buf[2])[0] = rslt.getLong(3);
						((string[]) buf[3])[0] = rslt.getLongVarchar(4);
						((bool[]) buf[4])[0] = rslt.wasNull(4);
						return;
					case 1 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((long[]) buf[2])[0] = rslt.getLong(3);
						((string[]) buf[3])[0] = rslt.getLongVarchar(4);
						((bool[]) buf[4])[0] = rslt.wasNull(4);
						return;
			}
		}

		/// <summary>
		/// Values are bound by position, so the parms order must follow the order in which the SQL
		/// text uses its parameters.
		/// </summary>
		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						stmt.SetParameter(1, (long)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						stmt.SetParameter(3, (short)parms[2]);
						return;
					case 1 :
						stmt.SetParameter(1, (long)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						stmt.SetParameter(3, (short)parms[2]);
						return;
					case 2 :
						// For the updates, parms[0] is the content's null flag and parms[1] its
						// text, followed by the three keys. When the flag is set, NULL is written.
						if ( (bool)parms[0] )
						{
							stmt.setNull( 1 , SqlDbType.VarChar );
						}
						else
						{
							stmt.SetParameter(1, (string)parms[1]);
						}
						stmt.SetParameter(2, (long)parms[2]);
						stmt.SetParameter(3, (long)parms[3]);
						stmt.SetParameter(4, (short)parms[4]);
						return;
					case 3 :
						// For the inserts, the three keys come first, then the null flag at
						// parms[3] and the content at parms[4].
						stmt.SetParameter(1, (long)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						stmt.SetParameter(3, (short)parms[2]);
						if ( (bool)parms[3] )
						{
							stmt.setNull( 4 , SqlDbType.VarChar );
						}
						else
						{
							stmt.SetParameter(4, (string)parms[4]);
						}
						return;
					case 4 :
						// Same layout as case 2. Only the parameter names in the SQL differ.
						if ( (bool)parms[0] )
						{
							stmt.setNull( 1 , SqlDbType.VarChar );
						}
						else
						{
							stmt.SetParameter(1, (string)parms[1]);
						}
						stmt.SetParameter(2, (long)parms[2]);
						stmt.SetParameter(3, (long)parms[3]);
						stmt.SetParameter(4, (short)parms[4]);
						return;
					case 5 :
						// Same layout as case 3, with identical SQL text.
						stmt.SetParameter(1, (long)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						stmt.SetParameter(3, (short)parms[2]);
						if ( (bool)parms[3] )
						{
							stmt.setNull( 4 , SqlDbType.VarChar );
						}
						else
						{
							stmt.SetParameter(4, (string)parms[4]);
						}
						return;
			}
		}

	}

}
