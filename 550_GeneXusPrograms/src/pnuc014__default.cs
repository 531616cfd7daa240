/*
 * Holds five write statements against four tables and binds each statement's positional parameters
 * from an object array. getCursors first builds the static statement table, then wraps each
 * definition in an UpdateCursor in the same order, so the cursor numbers used in setParameters
 * match the positions in that table. Statements 3 and 4 take a null flag before each optional
 * value and bind SQL NULL when the flag is set. getResults has nothing to read back because every
 * statement is an INSERT or an UPDATE.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
	public class pnuc014__default : DataStoreHelperBase, IDataStoreHelper
	{
		 public ICursor[] getCursors()
		 {
			 // This must run before the array below is built, because the array reads def, which
			 // starts out null.
			 cursorDefinitions();
			 return new Cursor[] {
			 new UpdateCursor(def[0])
			,new UpdateCursor(def[1])
			,new UpdateCursor(def[2])
			,new UpdateCursor(def[3])
			,new UpdateCursor(def[4])
			 };
		 }

		 /// <summary>
		 /// Static, so every instance shares one table; it is built on the first getCursors call.
		 /// </summary>
		 private static CursorDef[] def;
		 private void cursorDefinitions()
		 {
			 // Later calls skip building and reuse the table that already exists.
			 if (def == null)
			 {
				   Object[] prmP000G2;
				   // Each entry gives a placeholder name, its SqlDbType and two numeric sizing
				   // values, in the order the statement binds them.
				   prmP000G2 = new Object[] {
				   new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0} ,
				   new Object[] {"@UltTabela",SqlDbType.VarChar,10,0} ,
				   new Object[] {"@UltCodigo",SqlDbType.Decimal,18,0}
				   };
				   Object[] prmP000G3;
				   prmP000G3 = new Object[] {
				   new Object[] {"@UsrCodigo",SqlDbType.Decimal,10,0} ,
				   new Object[] {"@UsrEmail",SqlDbType.VarChar,80,0} ,
				   new Object[] {"@UsrSenha",SqlDbType.VarChar,250,0} ,
				   new Object[] {"@UsrNome",SqlDbType.VarChar,120,0} ,
				   new Object[] {"@UsrCorporativo",SqlDbType.Bit,4,0} ,
				   new Object[] {"@UsrAtivo",SqlDbType.Bit,4,0} ,
				   new Object[] {"@UsrWebSincronizar",SqlDbType.Bit,4,0} ,
				   new Object[] {"@UsrWebEliminar",SqlDbType.Bit,4,0} ,
				   new Object[] {"@UsrTipo",SqlDbType.VarChar,1,0}
				   };
				   Object[] prmP000G4;
				   prmP000G4 = new Object[] {
				   new Object[] {"@UnsTabela",SqlDbType.VarChar,10,0} ,
				   new Object[] {"@UnsCodigo",SqlDbType.Decimal,18,0}
				   };
				   Object[] prmP000G5;
				   prmP000G5 = new Object[] {
				   new Object[] {"@SisObjNome",SqlDbType.VarChar,100,0} ,
				   new Object[] {"@SisObjDescricao",SqlDbType.VarChar,200,0} ,
				   new Object[] {"@SisObjAdcDescricao",SqlDbType.VarChar,200,0} ,
				   new Object[] {"@SisObjGrupo",SqlDbType.SmallInt,2,0}
				   };
				   Object[] prmP000G6;
				   prmP000G6 = new Object[] {
				   new Object[] {"@SisObjDescricao",SqlDbType.VarChar,200,0} ,
				   new Object[] {"@SisObjAdcDescricao",SqlDbType.VarChar,200,0} ,
				   new Object[] {"@SisObjGrupo",SqlDbType.SmallInt,2,0} ,
				   new Object[] {"@AV10SisObjNome",SqlDbType.VarChar,100,0}
				   };
				 // Columns that have no parameter get literal zeros or empty strings in the SQL
				 // itself. The UPDATE is the only statement that also carries GX_MASKLOOPLOCK in
				 // its error mask.
				 def= new CursorDef[] {
			     new CursorDef("P000G2", "INSERT INTO [TNUC001]([EmpCodigo], [UltTabela], [UltCodigo], [UltMaxCodigo]) VALUES(@EmpCodigo, @UltTabela, @UltCodigo, convert(int, 0))", GxErrorMask.GX_NOMASK,prmP000G2)
			,new CursorDef("P000G3", "INSERT INTO [TNUC002]([UsrCodigo], [UsrEmail], [UsrSenha], [UsrNome], [UsrCorporativo], [UsrAtivo], [UsrWebSincronizar], [UsrWebEliminar], [UsrTipo], [UsrAutenticacao], [UsrWebCodigo], [UsrChaveParceiro], [UsrChaveWhiteLabel]) VALUES(@UsrCodigo, @UsrEmail, @UsrSenha, @UsrNome, @UsrCorporativo, @UsrAtivo, @UsrWebSincronizar, @UsrWebEliminar, @UsrTipo, convert(int, 0), convert(int, 0), '', '')", GxErrorMask.GX_NOMASK,prmP000G3)
			,new CursorDef("P000G4", "INSERT INTO [TNUC015]([UnsTabela], [UnsCodigo], [UnsMaxCodigo]) VALUES(@UnsTabela, @UnsCodigo, convert(int, 0))", GxErrorMask.GX_NOMASK,prmP000G4)
			,new CursorDef("P000G5", "INSERT INTO [TNUC003]([SisObjNome], [SisObjDescricao], [SisObjAdcDescricao], [SisObjGrupo]) VALUES(@SisObjNome, @SisObjDescricao, @SisObjAdcDescricao, @SisObjGrupo)", GxErrorMask.GX_NOMASK,prmP000G5)
			,new CursorDef("P000G6", "UPDATE [TNUC003] SET [SisObjDescricao]=@SisObjDescricao, [SisObjAdcDescricao]=@SisObjAdcDescricao, [SisObjGrupo]=@SisObjGrupo  WHERE [SisObjNome] = @AV10SisObjNome", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP000G6)
			 };
			 }
		 }

		 /// <summary>
		 /// Left empty because none of the five cursors returns rows.
		 /// </summary>
		 public void getResults( int cursor ,
		                         IFieldGetter rslt ,
		                         Object[] buf )
		 {
		 }

		 public void setParameters( int cursor ,
		                            IFieldSetter stmt ,
		                            Object[] parms )
		 {
			 // Each case number is an index into def; statement positions start at 1, while parms
			 // starts at 0.
			 switch ( cursor )
			 {
				case 0:
				{
					// Unboxing casts need the exact boxed type, so a boxed int passed where long
					// is expected throws InvalidCastException.
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					stmt.SetParameter(3, (long)parms[2]);
					break;
				}
				case 1:
				{
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					stmt.SetParameter(4, (string)parms[3]);
					stmt.SetParameter(5, (bool)parms[4]);
					stmt.SetParameter(6, (bool)parms[5]);
					stmt.SetParameter(7, (bool)parms[6]);
					stmt.SetParameter(8, (bool)parms[7]);
					stmt.SetParameter(9, (string)parms[8]);
					break;
				}
				case 2:
				{
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (long)parms[1]);
					break;
				}
				// Here parms has six slots. The flag in slot 2 controls the value in slot 3, and
				// the flag in slot 4 controls slot 5. For example, {name, desc, true, "", false,
				// (short)2} binds NULL for SisObjAdcDescricao and 2 for SisObjGrupo.
				case 3:
				{
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					if ( (bool)parms[2] )
					{
						stmt.setNull( 3 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(3, (string)parms[3]);
					}
					if ( (bool)parms[4] )
					{
						stmt.setNull( 4 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(4, (short)parms[5]);
					}
					break;
				}
				// This follows the same flag-then-value layout. The key for the WHERE clause comes
				// last, in slot 5, and fills placeholder 4.
				case 4:
				{
					stmt.SetParameter(1, (string)parms[0]);
					if ( (bool)parms[1] )
					{
						stmt.setNull( 2 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(2, (string)parms[2]);
					}
					if ( (bool)parms[3] )
					{
						stmt.setNull( 3 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(3, (short)parms[4]);
					}
					stmt.SetParameter(4, (string)parms[5]);
					break;
				}
			 }
		 }
	}
}
