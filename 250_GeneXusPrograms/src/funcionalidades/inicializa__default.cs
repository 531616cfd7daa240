/*
 * Defines the one database statement its procedure uses: an insert of a single row into the
 * Funcionalidades table, filling seven columns. getCursors builds the statement definitions on
 * first use and wraps them in an update cursor. setParameters then binds a caller's value array to
 * that cursor's seven placeholders in order.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using System.Data;

namespace GeneXus.Programs.funcionalidades {
	public class inicializa__default : DataStoreHelperBase, IDataStoreHelper {
		/// <summary>
		/// Static, so every instance shares it. cursorDefinitions fills it on the first call and
		/// later calls reuse it.
		/// </summary>
		private static CursorDef[] def;
		public ICursor[] getCursors()
		{
			BeforeGetCursor();
			cursorDefinitions();
			Cursor[] cursors = new Cursor[1];
			cursors[0] = new UpdateCursor(def[0]);
			return cursors;
		}

		private void cursorDefinitions()
		{
			if ( def == null )
			{
				Object[] prmP019Z2;
				 prmP019Z2 = new Object[] {
				new Object[] {"@FuncTipo",SqlDbType.SmallInt,3,0} ,
				new Object[] {"@FuncNombre",SqlDbType.VarChar,60,0} ,
				new Object[] {"@FuncDesc",SqlDbType.VarChar,300,0} ,
				new Object[] {"@FuncEstado",SqlDbType.VarChar,1,0} ,
				new Object[] {"@FuncEntidade",SqlDbType.SmallInt,2,0} ,
				new Object[] {"@FuncActivoTodos",SqlDbType.VarChar,1,0} ,
				new Object[] {"@FuncParametros",SqlDbType.VarChar,2097152,0}
				};
				def= new CursorDef[] {
					new CursorDef("P019Z2", "INSERT INTO [Funcionalidades]([FuncTipo], [FuncNombre], [FuncDesc], [FuncEstado], [FuncEntidade], [FuncActivoTodos], [FuncParametros]) VALUES(@FuncTipo, @FuncNombre, @FuncDesc, @FuncEstado, @FuncEntidade, @FuncActivoTodos, @FuncParametros)", GxErrorMask.GX_NOMASK,prmP019Z2)
				};
			}
		}

		/// <summary>
		/// Left empty because an insert returns no rows to read.
		/// </summary>
		public void getResults( int cursor ,IFieldGetter rslt,Object[] buf)
		{
		}

		public void setParameters( int cursor ,IFieldSetter stmt ,Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(1, (short)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					stmt.SetParameter(4, (string)parms[3]);
					stmt.SetParameter(5, (short)parms[4]);
					stmt.SetParameter(6, (string)parms[5]);
					// The seventh column takes a null flag at parms[6] and its text at parms[7],
					// so the array for cursor 0 has eight entries. When the flag is true the text
					// is never read and the column is set to null.
					if ( (bool)parms[6] )
					{
						stmt.setNull( 7 , SqlDbType.VarChar);
					}
					else
					{
						stmt.SetParameter(7, (string)parms[7]);
					}
					return;
			}
		}
	}
}
