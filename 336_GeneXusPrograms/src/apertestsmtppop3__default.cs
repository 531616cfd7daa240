/*
 * Defines the SQL statements on TTSP001 that the procedure runs through pr_default by index, and
 * copies fetched columns into the procedure's buffers. getCursors wraps the shared statement
 * definitions that cursorDefinitions builds once. getResults maps each select's columns to buffer
 * slots by cursor index. The parameter arrays fix the name, type and size of every bound value.
 */
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	/// <summary>
	/// Cursors for TTSP001. Indexes 0 to 3 serve the queue loop and 4 to 6 the fallback.
	/// Callers use these indexes directly, so the order is fixed.
	/// </summary>
	public class apertestsmtppop3__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// ForEachCursor entries are selects read back through getResults. UpdateCursor entries are
		/// the delete and insert statements, which return no rows.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new UpdateCursor(def[2])
				,new UpdateCursor(def[3])
				,new ForEachCursor(def[4])
				,new ForEachCursor(def[5])
				,new UpdateCursor(def[6])
			};
		}

		/// <summary>
		/// Same name the procedure passes to GetDataStore for its default store.
		/// </summary>
		public string getDataStoreName( )
		{
			return "Default";
		}

		/// <summary>
		/// Static, so the definitions are built on the first getCursors call and shared by every
		/// instance afterwards.
		/// </summary>
		private static CursorDef[] def;
		private  void cursorDefinitions( )
		{
			// The parameter arrays are filled before def is built, because each CursorDef receives
			// its array when created.
			if ( def == null )
			{
				prmP010K2Init();
				prmP010K3Init();
				prmP010K4Init();
				prmP010K5Init();
				prmP010K6Init();
				prmP010K7Init();
				prmP010K8Init();
				 // The pending queries select status 'E', so result rows with status "S" are never
				 // picked up. Ordering on a constant status means the lowest testSeq comes first.
				 // UPDLOCK holds the row until commit, so another worker running the same query
				 // waits instead of taking the same row.
				 def = new CursorDef[] {
					 new CursorDef("P010K2", "SELECT TOP 1 [testStatus], [testDateTime], [testSeq], [testSmtpPop3], [testEmpRuc], [testUsrCodigo], [testEmail], [testEmailHost], [testEmailUser], [testEmailSenha], [testEmailRemetente], [testEmailNombreRemetente], [testEmailPort], [testEmailSSL], [testEmailTimeout], [testEmailArchivos], [testAuthCntSeq], [testIsOAuth], [testHostApp], [testEmlEntAuthMethod], [testEmlEntMailKitAuth], [testQtdMensagens], [testErrorDsc], [testIsErro] FROM [TTSP001] WITH (UPDLOCK) WHERE ([testStatus] = 'E') ORDER BY [testStatus], [testSeq] ",true, GxErrorMask.GX_NOMASK, false, this,prmP010K2,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P010K3", "SELECT TOP 1 [testSeq] FROM [TTSP001] WITH (UPDLOCK) WHERE [testSeq] = @AV20SDTTestSmtpPop3__Sequencial ORDER BY [testSeq] ",true, GxErrorMask.GX_NOMASK, false, this,prmP010K3,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P010K4", "DELETE FROM [TTSP001] WHERE [testSeq] = @testSeq", GxErrorMask.GX_NOMASK,prmP010K4)
					,new CursorDef("P010K5", "INSERT INTO [TTSP001]([testSeq], [testSmtpPop3], [testStatus], [testEmpRuc], [testEmail], [testEmailHost], [testEmailUser], [testEmailSenha], [testEmailRemetente], [testEmailPort], [testEmailSSL], [testEmailTimeout], [testEmailArchivos], [testEmlEntAuthMethod], [testQtdMensagens], [testErrorDsc], [testIsErro], [testUsrCodigo], [testDateTime], [testIsOAuth], [testAuthCntSeq], [testEmlEntMailKitAuth], [testEmailNombreRemetente]) VALUES(@testSeq, @testSmtpPop3, @testStatus, @testEmpRuc, @testEmail, @testEmailHost, @testEmailUser, @testEmailSenha, @testEmailRemetente, @testEmailPort, @testEmailSSL, @testEmailTimeout, @testEmailArchivos, @testEmlEntAuthMethod, @testQtdMensagens, @testErrorDsc, @testIsErro, @testUsrCodigo, @testDateTime, @testIsOAuth, @testAuthCntSeq, @testEmlEntMailKitAuth, @testEmailNombreRemetente)", GxErrorMask.GX_NOMASK,prmP010K5)
					,new CursorDef("P010K6", "SELECT TOP 1 [testStatus], [testDateTime], [testSeq], [testSmtpPop3], [testEmpRuc], [testUsrCodigo], [testEmail], [testEmailHost], [testEmailUser], [testEmailSenha], [testEmailRemetente], [testEmailNombreRemetente], [testEmailPort], [testEmailSSL], [testEmailTimeout], [testEmailArchivos], [testAuthCntSeq], [testIsOAuth], [testHostApp], [testEmlEntAuthMethod], [testEmlEntMailKitAuth], [testQtdMensagens], [testErrorDsc], [testIsErro] FROM [TTSP001] WITH (UPDLOCK) WHERE ([testStatus] = 'E') ORDER BY [testStatus], [testSeq] ",true, GxErrorMask.GX_NOMASK, false, this,prmP010K6,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P010K7", "SELECT TOP 1 [testSeq] FROM [TTSP001] WITH (UPDLOCK) WHERE [testSeq] = @AV20SDTTestSmtpPop3__Sequencial ORDER BY [testSeq] ",true, GxErrorMask.GX_NOMASK, false, this,prmP010K7,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P010K8", "DELETE FROM [TTSP001] WHERE [testSeq] = @testSeq", GxErrorMask.GX_NOMASK,prmP010K8)
				};
			}
		}

		/// <summary>
		/// Bound parameter lists, one per statement. The two pending selects take none, and their
		/// arrays stay empty.
		/// </summary>
		private static Object[] prmP010K2;
		private static Object[] prmP010K3;
		private static Object[] prmP010K4;
		private static Object[] prmP010K5;
		private static Object[] prmP010K6;
		private static Object[] prmP010K7;
		private static Object[] prmP010K8;
		 private static void prmP010K2Init()
		 {
			  prmP010K2 = new Object[] {
			  };
		 }

		 /// <summary>
		 /// The single parameter receives the SDT's Sequencial value, which the procedure passes
		 /// when it executes cursor 1.
		 /// </summary>
		 private static void prmP010K3Init()
		 {
			  prmP010K3 = new Object[] {
			  new ParDef("@AV20SDTTestSmtpPop3__Sequencial",GXType.Int64,10,0)
			  };
		 }

		 /// <summary>
		 /// The delete matches exactly one testSeq value, taken from the row the preceding select
		 /// returned.
		 /// </summary>
		 private static void prmP010K4Init()
		 {
			  prmP010K4 = new Object[] {
			  new ParDef("@testSeq",GXType.Int64,10,0)
			  };
		 }

		 /// <summary>
		 /// Insert parameters, in the same order as the column list of P010K5. Only testSeq lacks
		 /// Nullable, so it is always bound as a value. The procedure's argument array must follow
		 /// this order.
		 /// </summary>
		 private static void prmP010K5Init()
		 {
			  prmP010K5 = new Object[] {
			  new ParDef("@testSeq",GXType.Int64,10,0) ,
			  new ParDef("@testSmtpPop3",GXType.Int16,4,0){Nullable=true} ,
			  new ParDef("@testStatus",GXType.Char,1,0){Nullable=true} ,
			  new ParDef("@testEmpRuc",GXType.Char,20,0){Nullable=true} ,
			  new ParDef("@testEmail",GXType.VarChar,100,0){Nullable=true} ,
			  new ParDef("@testEmailHost",GXType.VarChar,100,0){Nullable=true} ,
			  new ParDef("@testEmailUser",GXType.VarChar,200,0){Nullable=true} ,
			  new ParDef("@testEmailSenha",GXType.VarChar,100,0){Nullable=true} ,
			  new ParDef("@testEmailRemetente",GXType.VarChar,100,0){Nullable=true} ,
			  new ParDef("@testEmailPort",GXType.Int32,9,0){Nullable=true} ,
			  new ParDef("@testEmailSSL",GXType.VarChar,1,0){Nullable=true} ,
			  new ParDef("@testEmailTimeout",GXType.Int64,10,0){Nullable=true} ,
			  new ParDef("@testEmailArchivos",GXType.Int16,4,0){Nullable=true} ,
			  new ParDef("@testEmlEntAuthMethod",GXType.Int16,4,0){Nullable=true} ,
			  new ParDef("@testQtdMensagens",GXType.Int16,4,0){Nullable=true} ,
			  new ParDef("@testErrorDsc",GXType.VarChar,2000,0){Nullable=true} ,
			  new ParDef("@testIsErro",GXType.Int32,9,0){Nullable=true} ,
			  new ParDef("@testUsrCodigo",GXType.Int64,10,0){Nullable=true} ,
			  new ParDef("@testDateTime",GXType.DateTime,8,5){Nullable=true} ,
			  new ParDef("@testIsOAuth",GXType.Boolean,4,0){Nullable=true} ,
			  new ParDef("@testAuthCntSeq",GXType.Int64,10,0){Nullable=true} ,
			  new ParDef("@testEmlEntMailKitAuth",GXType.Int16,4,0){Nullable=true} ,
			  new ParDef("@testEmailNombreRemetente",GXType.VarChar,100,0){Nullable=true}
			  };
		 }

		 private static void prmP010K6Init()
		 {
			  prmP010K6 = new Object[] {
			  };
		 }

		 /// <summary>
		 /// Fallback counterpart of the cursor 1 parameter, filled with the same SDT sequence by
		 /// S151.
		 /// </summary>
		 private static void prmP010K7Init()
		 {
			  prmP010K7 = new Object[] {
			  new ParDef("@AV20SDTTestSmtpPop3__Sequencial",GXType.Int64,10,0)
			  };
		 }

		 /// <summary>
		 /// Fallback counterpart of the delete parameter, bound to the testSeq read by cursor 5.
		 /// </summary>
		 private static void prmP010K8Init()
		 {
			  prmP010K8 = new Object[] {
			  new ParDef("@testSeq",GXType.Int64,10,0)
			  };
		 }

		 /// <summary>
		 /// Called with the cursor index after each fetch. It fills slot [0] of each buffer array
		 /// in the order the procedure registered them. Indexes without a case are statements that
		 /// return no rows.
		 /// </summary>
		 public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		 {
			 switch ( cursor )
			 {
				// Buffer slots follow the SELECT list, except that testStatus and testDateTime
				// each also take a null flag. From column 3 on, the slot is the column number plus
				// one: testSeq, column 3, goes to buf[4], and testIsErro, column 24, goes to
				// buf[25].
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((DateTime[]) buf[2])[0] = rslt.getGXDateTime(2);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((long[]) buf[4])[0] = rslt.getLong(3);
					((short[]) buf[5])[0] = rslt.getShort(4);
					((string[]) buf[6])[0] = rslt.getString(5, 12);
					((long[]) buf[7])[0] = rslt.getLong(6);
					((string[]) buf[8])[0] = rslt.getVarchar(7);
					((string[]) buf[9])[0] = rslt.getVarchar(8);
					((string[]) buf[10])[0] = rslt.getVarchar(9);
					((string[]) buf[11])[0] = rslt.getVarchar(10);
					((string[]) buf[12])[0] = rslt.getVarchar(11);
					((string[]) buf[13])[0] = rslt.getVarchar(12);
					((int[]) buf[14])[0] = rslt.getInt(13);
					((string[]) buf[15])[0] = rslt.getString(14, 1);
					((long[]) buf[16])[0] = rslt.getLong(15);
					((short[]) buf[17])[0] = rslt.getShort(16);
					((long[]) buf[18])[0] = rslt.getLong(17);
					((bool[]) buf[19])[0] = rslt.getBool(18);
					((string[]) buf[20])[0] = rslt.getVarchar(19);
					((short[]) buf[21])[0] = rslt.getShort(20);
					((short[]) buf[22])[0] = rslt.getShort(21);
					((short[]) buf[23])[0] = rslt.getShort(22);
					((string[]) buf[24])[0] = rslt.getVarchar(23);
					((int[]) buf[25])[0] = rslt.getInt(24);
					return;
				// Only testSeq is selected, and it goes into buf[0].
				case 1 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					return;
				// Same layout as case 0, since P010K6 selects the same columns as P010K2.
				case 4 :
					((string[]) buf[0])[0] = rslt.getString(1, 1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((DateTime[]) buf[2])[0] = rslt.getGXDateTime(2);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((long[]) buf[4])[0] = rslt.getLong(3);
					((short[]) buf[5])[0] = rslt.getShort(4);
					((string[]) buf[6])[0] = rslt.getString(5, 12);
					((long[]) buf[7])[0] = rslt.getLong(6);
					((string[]) buf[8])[0] = rslt.getVarchar(7);
					((string[]) buf[9])[0] = rslt.getVarchar(8);
					((string[]) buf[10])[0] = rslt.getVarchar(9);
					((string[]) buf[11])[0] = rslt.getVarchar(10);
					((string[]) buf[12])[0] = rslt.getVarchar(11);
					((string[]) buf[13])[0] = rslt.getVarchar(12);
					((int[]) buf[14])[0] = rslt.getInt(13);
					((string[]) buf[15])[0] = rslt.getString(14, 1);
					((long[]) buf[16])[0] = rslt.getLong(15);
					((short[]) buf[17])[0] = rslt.getShort(16);
					((long[]) buf[18])[0] = rslt.getLong(17);
					((bool[]) buf[19])[0] = rslt.getBool(18);
					((string[]) buf[20])[0] = rslt.getVarchar(19);
					((short[]) buf[21])[0] = rslt.getShort(20);
					((short[]) buf[22])[0] = rslt.getShort(21);
					((short[]) buf[23])[0] = rslt.getShort(22);
					((string[]) buf[24])[0] = rslt.getVarchar(23);
					((int[]) buf[25])[0] = rslt.getInt(24);
					return;
				// Same as case 1, for P010K7.
				case 5 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					return;
			 }
		}

	}

}
