/*
 * Defines the SQL for two statements on table TTSP001 and binds their parameters. One deletes the
 * row whose testSeq equals a given sequence value, and the other inserts a full row of twenty
 * columns. getCursors builds the definitions once into a static array and wraps both as update
 * cursors: index 0 for the delete and 1 for the insert. setParameters takes that index and an
 * object array whose layout the caller must follow. getResults is empty because neither statement
 * returns rows.
 */
using System;
using System.Data;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pnuc428__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			// Fills def before either entry is indexed below.
			cursorDefinitions( );
			return new Cursor[] {
			 new UpdateCursor(def[0])
			,new UpdateCursor(def[1])
			};
		}

		/// <summary>
		/// Shared by all instances; it is built on the first getCursors call and reused afterwards.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP010M2;
				 // Each entry gives the placeholder name, SqlDbType, size and scale, in the order
				 // the statement uses them.
				 prmP010M2 = new Object[] {
				 new Object[] {"@AV8SDTTe_1Sequencial",SqlDbType.Decimal,10,0}
				} ;
				 Object[] prmP010M3;
				 prmP010M3 = new Object[] {
				 new Object[] {"@testSeq",SqlDbType.Decimal,18,0} ,
				 new Object[] {"@testSmtpPop3",SqlDbType.SmallInt,4,0} ,
				 new Object[] {"@testStatus",SqlDbType.VarChar,1,0} ,
				 new Object[] {"@testEmpRuc",SqlDbType.Char,12,0} ,
				 new Object[] {"@testEmail",SqlDbType.VarChar,100,0} ,
				 new Object[] {"@testEmailHost",SqlDbType.VarChar,100,0} ,
				 new Object[] {"@testEmailUser",SqlDbType.VarChar,100,0} ,
				 new Object[] {"@testEmailSenha",SqlDbType.VarChar,250,0} ,
				 new Object[] {"@testEmailRemetente",SqlDbType.VarChar,100,0} ,
				 new Object[] {"@testEmailPort",SqlDbType.Int,5,0} ,
				 new Object[] {"@testEmailSSL",SqlDbType.VarChar,1,0} ,
				 new Object[] {"@testEmailTimeout",SqlDbType.Decimal,18,0} ,
				 new Object[] {"@testEmailArchivos",SqlDbType.SmallInt,1,0} ,
				 new Object[] {"@testEmlEntAutentica",SqlDbType.VarChar,1,0} ,
				 new Object[] {"@testEmlEntAuthMethod",SqlDbType.SmallInt,1,0} ,
				 new Object[] {"@testQtdMensagens",SqlDbType.SmallInt,4,0} ,
				 new Object[] {"@testErrorDsc",SqlDbType.VarChar,5000,0} ,
				 new Object[] {"@testIsErro",SqlDbType.Int,8,0} ,
				 new Object[] {"@testUsrCodigo",SqlDbType.Decimal,10,0} ,
				 new Object[] {"@testDateTime",SqlDbType.DateTime,8,5}
				} ;
				// The delete adds GX_MASKNOTFOUND to its error mask, so matching no row is masked;
				// the insert uses GX_NOMASK alone.
				def= new CursorDef[] {
					 new CursorDef("P010M2", "DELETE FROM [TTSP001]  WHERE [testSeq] = @AV8SDTTe_1Sequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND,prmP010M2)
					,new CursorDef("P010M3", "INSERT INTO [TTSP001]([testSeq], [testSmtpPop3], [testStatus], [testEmpRuc], [testEmail], [testEmailHost], [testEmailUser], [testEmailSenha], [testEmailRemetente], [testEmailPort], [testEmailSSL], [testEmailTimeout], [testEmailArchivos], [testEmlEntAutentica], [testEmlEntAuthMethod], [testQtdMensagens], [testErrorDsc], [testIsErro], [testUsrCodigo], [testDateTime]) VALUES(@testSeq, @testSmtpPop3, @testStatus, @testEmpRuc, @testEmail, @testEmailHost, @testEmailUser, @testEmailSenha, @testEmailRemetente, @testEmailPort, @testEmailSSL, @testEmailTimeout, @testEmailArchivos, @testEmlEntAutentica, @testEmlEntAuthMethod, @testQtdMensagens, @testErrorDsc, @testIsErro, @testUsrCodigo, @testDateTime)", GxErrorMask.GX_NOMASK,prmP010M3)
				};
			}
		}

		public void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
		{
	}

		public void setParameters( int cursor ,
                                  IFieldSetter stmt ,
                                  Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					// Delete: parms holds only the sequence value, unboxed as long.
					stmt.SetParameter(1, (long)parms[0]);
					return;
				case 1 :
					// testSeq takes parms[0] with no null check. Every other column k, from 2 to
					// 20, reads a null flag at parms[2k-3] and its value at parms[2k-2]. For
					// column 20, testDateTime, that is the flag at parms[37] and the value at
					// parms[38].
					stmt.SetParameter(1, (long)parms[0]);
					// When the flag is true, the value slot is not read and a NULL of the column's
					// SqlDbType is bound instead.
					if ( (bool)parms[1] )
					{
						stmt.setNull( 2 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(2, (short)parms[2]);
					}
					if ( (bool)parms[3] )
					{
						stmt.setNull( 3 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(3, (string)parms[4]);
					}
					if ( (bool)parms[5] )
					{
						stmt.setNull( 4 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameter(4, (string)parms[6]);
					}
					if ( (bool)parms[7] )
					{
						stmt.setNull( 5 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(5, (string)parms[8]);
					}
					if ( (bool)parms[9] )
					{
						stmt.setNull( 6 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(6, (string)parms[10]);
					}
					if ( (bool)parms[11] )
					{
						stmt.setNull( 7 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(7, (string)parms[12]);
					}
					if ( (bool)parms[13] )
					{
						stmt.setNull( 8 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(8, (string)parms[14]);
					}
					if ( (bool)parms[15] )
					{
						stmt.setNull( 9 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(9, (string)parms[16]);
					}
					if ( (bool)parms[17] )
					{
						stmt.setNull( 10 , SqlDbType.Int );
					}
					else
					{
						// Port is unboxed as int, so the boxed value must already be an int;
						// unboxing any other numeric type throws InvalidCastException.
						stmt.SetParameter(10, (int)parms[18]);
					}
					if ( (bool)parms[19] )
					{
						stmt.setNull( 11 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(11, (string)parms[20]);
					}
					if ( (bool)parms[21] )
					{
						stmt.setNull( 12 , SqlDbType.Decimal );
					}
					else
					{
						// Timeout is bound from a long, although it is declared as Decimal 18,0.
						stmt.SetParameter(12, (long)parms[22]);
					}
					if ( (bool)parms[23] )
					{
						stmt.setNull( 13 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(13, (short)parms[24]);
					}
					if ( (bool)parms[25] )
					{
						stmt.setNull( 14 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(14, (string)parms[26]);
					}
					if ( (bool)parms[27] )
					{
						stmt.setNull( 15 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(15, (short)parms[28]);
					}
					if ( (bool)parms[29] )
					{
						stmt.setNull( 16 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(16, (short)parms[30]);
					}
					if ( (bool)parms[31] )
					{
						stmt.setNull( 17 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(17, (string)parms[32]);
					}
					if ( (bool)parms[33] )
					{
						stmt.setNull( 18 , SqlDbType.Int );
					}
					else
					{
						stmt.SetParameter(18, (int)parms[34]);
					}
					if ( (bool)parms[35] )
					{
						stmt.setNull( 19 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(19, (long)parms[36]);
					}
					if ( (bool)parms[37] )
					{
						stmt.setNull( 20 , SqlDbType.DateTime );
					}
					else
					{
						// The date is bound through SetParameterDatetime, unlike the other
						// columns, which use SetParameter.
						stmt.SetParameterDatetime(20, (DateTime)parms[38]);
					}
					return;
			}
		}

	}

}
