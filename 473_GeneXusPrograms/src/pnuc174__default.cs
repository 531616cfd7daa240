/*
 * Supplies the SQL text and value binding for a procedure's nine database cursors over TNUC001,
 * TNUC003 and TNUC021. getCursors first fills the shared definition table. Each cursor's index in
 * that table is the same number that getDynamicStatement, getResults and setParameters switch on.
 * Cursors 2 and 4 get their text at run time from a collection of task-type codes. Cursors 3, 6
 * and 8 are updates, and the rest read rows, with every TNUC021 read locking its rows FOR UPDATE.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Windows;
namespace GeneXus.Programs {
	public class pnuc174__default : DataStoreHelperBase, IDataStoreHelper
	{
		protected Object[] conditional_P00K24( IGxContext context ,
		                                       GxSimpleCollection AV114TipoTarefaFilaCollection )
		{
			Object[] GXv_Object1 = new Object[2] ;
			short[] GXv_int2 = new short[1] ;
			GXv_Object1[0] = "SELECT FilTipoTarefa, FilStatus, EmpCodigo, FilSequencial FROM TNUC021 WHERE (" + TipoTarefaWhere( AV114TipoTarefaFilaCollection) + ") AND (EmpCodigo = @AV8EmpCodigo) AND (FilStatus = 'I') ORDER BY EmpCodigo DESC, FilSequencial  FOR UPDATE OF TNUC021";
			GXv_Object1[1] = GXv_int2 ;
			return GXv_Object1 ;
		}

		/// <summary>
		/// Same filter as cursor 2, but it returns the ten columns that getResults case 4 reads,
		/// ordered only by FilSequencial.
		/// </summary>
		protected Object[] conditional_P00K26( IGxContext context ,
		                                       GxSimpleCollection AV114TipoTarefaFilaCollection )
		{
			Object[] GXv_Object1 = new Object[2] ;
			short[] GXv_int2 = new short[1] ;
			GXv_Object1[0] = "SELECT FilTipoTarefa, FilStatus, EmpCodigo, FilSequencial, FilFchHorCreacion, FilTxtEmail, FilUsrCodigo, FilTipoExportacao, FilArquivoExportacao, FilEmailEnvio FROM TNUC021 WHERE (" + TipoTarefaWhere( AV114TipoTarefaFilaCollection) + ") AND (EmpCodigo = @AV8EmpCodigo) AND (FilStatus = 'I') ORDER BY FilSequencial  FOR UPDATE OF TNUC021";
			GXv_Object1[1] = GXv_int2 ;
			return GXv_Object1 ;
		}

		/// <summary>
		/// Builds the FilTipoTarefa condition from the collection's 1-based items, each converted
		/// to Int64, so the list holds integer text only; an item Convert.ToInt64 cannot convert
		/// throws. With items 3 and 7 the result is "FilTipoTarefa IN (3, 7)".
		/// </summary>
		private static string TipoTarefaWhere( GxSimpleCollection AV114TipoTarefaFilaCollection )
		{
			string sInList = "" ;
			for ( int i = 1 ; i <= AV114TipoTarefaFilaCollection.Count ; i++ )
			{
				// The separator goes before every item after the first, so the list never ends
				// with a comma.
				if ( i > 1 )
				{
					sInList = sInList + ", ";
				}
				sInList = sInList + Convert.ToInt64( AV114TipoTarefaFilaCollection.Item(i)).ToString();
			}
			// An empty collection yields "1 = 0", which matches no row, instead of an empty IN
			// list that would not be valid SQL.
			if ( string.IsNullOrEmpty( sInList) )
			{
				return "1 = 0";
			}
			return "FilTipoTarefa IN (" + sInList + ")";
		}

		/// <summary>
		/// Only cursors 2 and 4 are built here. dynConstraints[1] must hold the task-type
		/// collection, and any other cursor number goes to the base class.
		/// </summary>
		public override Object[] getDynamicStatement( int cursor ,
		                                              IGxContext context ,
		                                              Object[] dynConstraints )
		{
			switch ( cursor )
			{
					case 2 :
					return conditional_P00K24(context, (GxSimpleCollection)dynConstraints[1] );
					case 4 :
					return conditional_P00K26(context, (GxSimpleCollection)dynConstraints[1] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// Element order must match def and the case numbers below: updates sit at 3, 6 and 8, and
		/// every other index is a for-each cursor.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
			,new UpdateCursor(def[3])
			,new ForEachCursor(def[4])
			,new ForEachCursor(def[5])
			,new UpdateCursor(def[6])
			,new ForEachCursor(def[7])
			,new UpdateCursor(def[8])
			};
		}

		/// <summary>
		/// Static, so every instance shares it; it is built once, on the first getCursors call.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Only the first caller builds the table, so that instance is the one passed to each
			// CursorDef.
			if ( def == null )
			 {
				// Entries 2 and 4 hold the placeholder text "scmdbuf"; their real SQL comes from
				// getDynamicStatement. Entries 5 and 7 read one TNUC021 row by company and
				// sequence, and entries 6 and 8 write that row's error text, execution time and
				// status.
				def= new CursorDef[] {
					new CursorDef("P00K22", "SELECT EmpCodigo, EmpRuc, EmpCodDGISucursal, EmpSucStatus, EmpNomComercial FROM TNUC001 WHERE EmpCodigo = @AV8EmpCodigo ORDER BY EmpCodigo ",false, GxErrorMask.GX_NOMASK, false, this,0,false )
					,new CursorDef("P00K23", "SELECT ProCodigo, EmpCodigo, EmpAmbiente FROM TNUC003 WHERE EmpCodigo = @AV8EmpCodigo ORDER BY EmpCodigo ",false, GxErrorMask.GX_NOMASK, false, this,0,false )
					,new CursorDef("P00K24", "scmdbuf",true, GxErrorMask.GX_NOMASK, false, this,0,false )
					,new CursorDef("P00K25", "UPDATE TNUC021 SET FilStatus=@FilStatus  WHERE EmpCodigo = @EmpCodigo and FilSequencial = @FilSequencial",false, GxErrorMask.GX_NOMASK, false, this,0,false )
					,new CursorDef("P00K26", "scmdbuf",true, GxErrorMask.GX_NOMASK, false, this,0,false )
					,new CursorDef("P00K27", "SELECT FilSequencial, EmpCodigo, FilErrDesc, FilFchHorEjecucion, FilTipoTarefa, FilStatus FROM TNUC021 WHERE (EmpCodigo = @AV8EmpCodigo) AND (FilSequencial = @Filsequencial) ORDER BY EmpCodigo DESC, FilSequencial  FOR UPDATE OF TNUC021",true, GxErrorMask.GX_NOMASK, false, this,0,false )
					,new CursorDef("P00K28", "UPDATE TNUC021 SET FilErrDesc=@FilErrDesc, FilFchHorEjecucion=@FilFchHorEjecucion, FilStatus=@FilStatus  WHERE EmpCodigo = @EmpCodigo and FilSequencial = @Filsequencial",false, GxErrorMask.GX_NOMASK, false, this,0,false )
					,new CursorDef("P00K29", "SELECT FilSequencial, EmpCodigo, FilErrDesc, FilFchHorEjecucion, FilTipoTarefa, FilStatus FROM TNUC021 WHERE (EmpCodigo = @AV8EmpCodigo) AND (FilSequencial = @Filsequencial) ORDER BY EmpCodigo DESC, FilSequencial  FOR UPDATE OF TNUC021",true, GxErrorMask.GX_NOMASK, false, this,0,false )
					,new CursorDef("P00K210", "UPDATE TNUC021 SET FilErrDesc=@FilErrDesc, FilFchHorEjecucion=@FilFchHorEjecucion, FilStatus=@FilStatus  WHERE EmpCodigo = @EmpCodigo and FilSequencial = @Filsequencial",false, GxErrorMask.GX_NOMASK, false, this,0,false )
				 };
			 }
		}

		/// <summary>
		/// Copies the current row into the one-element arrays in buf, in the column order of each
		/// cursor's SELECT. Update cursors 3, 6 and 8 have no case because they return no rows.
		/// </summary>
		public void getResults( int cursor ,
													IFieldGetter rslt ,
													Object[] buf )
		{
			switch ( cursor )
			{
					// Cursor 0: the company code, then four strings read with the lengths 15, 20,
					// 2 and 120.
					case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getString(2, 15);
					((string[]) buf[2])[0] = rslt.getString(3, 20);
					((string[]) buf[3])[0] = rslt.getString(4, 2);
					((string[]) buf[4])[0] = rslt.getString(5, 120);
					return;
					// Cursor 1: the Guid ProCodigo, then EmpCodigo and EmpAmbiente as shorts.
					case 1 :
					((Guid[]) buf[0])[0] = rslt.getGuid(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					return;
					// Cursor 2 fills only the four columns its SELECT lists.
					case 2 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getString(2, 2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((long[]) buf[3])[0] = rslt.getLong(4);
					return;
					// Cursor 4: from column 5 on, each value is followed by its wasNull flag in
					// the next buf slot. So buf needs 16 entries, and each wasNull call must come
					// straight after its get.
					case 4 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getString(2, 2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((long[]) buf[3])[0] = rslt.getLong(4);
					((DateTime[]) buf[4])[0] = rslt.getGXDateTime(5);
					((bool[]) buf[5])[0] = rslt.wasNull();
					((string[]) buf[6])[0] = rslt.getString(6, 254);
					((bool[]) buf[7])[0] = rslt.wasNull();
					((Guid[]) buf[8])[0] = rslt.getGuid(7);
					((bool[]) buf[9])[0] = rslt.wasNull();
					((short[]) buf[10])[0] = rslt.getShort(8);
					((bool[]) buf[11])[0] = rslt.wasNull();
					((string[]) buf[12])[0] = rslt.getVarchar(9);
					((bool[]) buf[13])[0] = rslt.wasNull();
					((string[]) buf[14])[0] = rslt.getString(10, 254);
					((bool[]) buf[15])[0] = rslt.wasNull();
					return;
					// Cursors 5 and 7 share this layout; FilErrDesc and FilFchHorEjecucion each
					// carry a null flag.
					case 5 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((bool[]) buf[3])[0] = rslt.wasNull();
					((DateTime[]) buf[4])[0] = rslt.getGXDateTime(4);
					((bool[]) buf[5])[0] = rslt.wasNull();
					((short[]) buf[6])[0] = rslt.getShort(5);
					((string[]) buf[7])[0] = rslt.getString(6, 2);
					return;
					case 7 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((bool[]) buf[3])[0] = rslt.wasNull();
					((DateTime[]) buf[4])[0] = rslt.getGXDateTime(4);
					((bool[]) buf[5])[0] = rslt.wasNull();
					((short[]) buf[6])[0] = rslt.getShort(5);
					((string[]) buf[7])[0] = rslt.getString(6, 2);
					return;
			}
		}

		/// <summary>
		/// Binds parms to the @ placeholders by position, in the order they appear in each cursor's
		/// SQL.
		/// </summary>
		public void setParameters( int cursor ,
													IFieldSetter rslt ,
													Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
					rslt.setShort(1, (short)parms[0]);
					return;
					case 1 :
					rslt.setShort(1, (short)parms[0]);
					return;
					// The dynamic cursors bind only the company code, since their task types are
					// already in the text.
					case 2 :
					rslt.setShort(1, (short)parms[0]);
					return;
					// Cursor 3: FilStatus as a 2-character string, then EmpCodigo and
					// FilSequencial for the WHERE.
					case 3 :
					rslt.setString(1, (string)parms[0], 2);
					rslt.setShort(2, (short)parms[1]);
					rslt.setLong(3, (long)parms[2]);
					return;
					case 4 :
					rslt.setShort(1, (short)parms[0]);
					return;
					case 5 :
					rslt.setShort(1, (short)parms[0]);
					rslt.setLong(2, (long)parms[1]);
					return;
					// parms holds a null flag and a value for each of the two nullable columns,
					// then status, company and sequence. For { true, x, false, t, s, 1, 42L },
					// FilErrDesc is set NULL, FilFchHorEjecucion is set to t, and the row updated
					// is company 1, sequence 42.
					case 6 :
					if ( (bool)parms[0] )
					{
						rslt.setNull( 1 , SqlDbType.VarChar );
					}
					else
					{
						// FilErrDesc is sent as a varchar of at most 250 characters.
						rslt.setVarchar(1, (string)parms[1], 250);
					}
					if ( (bool)parms[2] )
					{
						rslt.setNull( 2 , SqlDbType.DateTime );
					}
					else
					{
						rslt.setDateTime(2, (DateTime)parms[3], false, true);
					}
					rslt.setString(3, (string)parms[4], 2);
					rslt.setShort(4, (short)parms[5]);
					rslt.setLong(5, (long)parms[6]);
					return;
					case 7 :
					rslt.setShort(1, (short)parms[0]);
					rslt.setLong(2, (long)parms[1]);
					return;
					// Same binding as cursor 6, whose update statement is identical.
					case 8 :
					if ( (bool)parms[0] )
					{
						rslt.setNull( 1 , SqlDbType.VarChar );
					}
					else
					{
						rslt.setVarchar(1, (string)parms[1], 250);
					}
					if ( (bool)parms[2] )
					{
						rslt.setNull( 2 , SqlDbType.DateTime );
					}
					else
					{
						rslt.setDateTime(2, (DateTime)parms[3], false, true);
					}
					rslt.setString(3, (string)parms[4], 2);
					rslt.setShort(4, (short)parms[5]);
					rslt.setLong(5, (long)parms[6]);
					return;
			}
		}

	}
}
