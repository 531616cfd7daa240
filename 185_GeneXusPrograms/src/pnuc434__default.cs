/*
 * Defines the SQL used against table TNUC035QtdLic. The statements are a locking lookup of one row
 * by SocSequencial, SocLicTipoDorraVia, SocLicAno and SolLicMes, two updates of the inactivation
 * and total counts by SocLicSequencial, and an insert of a full row. getCursors exposes them in
 * the order of def, so positions 0 to 3 are the cursor numbers that getResults and setParameters
 * receive. getResults copies the lookup's columns into typed buffers.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.XML;
using System;
using System.Data.SqlClient;
namespace GeneXus.Programs {
	public class pnuc434__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			// Must run first, because the cursors below index into def, which stays null until it
			// is built.
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			,new UpdateCursor(def[2])
			,new UpdateCursor(def[3])
			};
		}

		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			// The definitions are static and built only on the first call, so every instance
			// shares one array.
			if ( def == null )
			{
				 Object[] prmP010U2;
				 // Each parameter array pairs with the CursorDef that names it below; the lookup's
				 // four values fill its four WHERE conditions.
				 prmP010U2 = new Object[] {
				new ParDef("@AV9SocSequencial",GXType.Int64,10,0) ,
				new ParDef("@AV10SocLicTipoDorraVia",GXType.NChar,1,0) ,
				new ParDef("@AV11SocLicAno",GXType.NChar,4,0) ,
				new ParDef("@AV12SolLicMes",GXType.NChar,2,0)
				};
				 Object[] prmP010U3;
				 // Both count columns may be written as NULL, while the row sequence in the WHERE
				 // clause is not marked nullable.
				 prmP010U3 = new Object[] {
				new ParDef("@SocLicCantInactivacion",GXType.Int64,18,0){Nullable=true} ,
				new ParDef("@SocLicCantTotal",GXType.Int64,18,0){Nullable=true} ,
				new ParDef("@SocLicSequencial",GXType.Int64,18,0)
				};
				 Object[] prmP010U4;
				 prmP010U4 = new Object[] {
				new ParDef("@SocLicCantInactivacion",GXType.Int64,18,0){Nullable=true} ,
				new ParDef("@SocLicCantTotal",GXType.Int64,18,0){Nullable=true} ,
				new ParDef("@SocLicSequencial",GXType.Int64,18,0)
				};
				 Object[] prmP010U5;
				 // Covers all eight columns of the row, with only the three counts allowed to be
				 // NULL.
				 prmP010U5 = new Object[] {
				new ParDef("@SocLicSequencial",GXType.Int64,18,0) ,
				new ParDef("@SocSequencial",GXType.Int64,10,0) ,
				new ParDef("@SocLicTipoDorraVia",GXType.NChar,1,0) ,
				new ParDef("@SocLicAno",GXType.NChar,4,0) ,
				new ParDef("@SolLicMes",GXType.NChar,2,0) ,
				new ParDef("@SocLicCantActivacion",GXType.Int64,18,0){Nullable=true} ,
				new ParDef("@SocLicCantInactivacion",GXType.Int64,18,0){Nullable=true} ,
				new ParDef("@SocLicCantTotal",GXType.Int64,18,0){Nullable=true}
				};
				// TOP 1 with UPDLOCK reads at most one row and keeps other transactions from
				// taking an update or exclusive lock on it until this transaction ends. This
				// protects a following update of that row by SocLicSequencial.
				def= new CursorDef[] {
				new CursorDef("P010U2", "SELECT TOP 1 [SolLicMes], [SocLicAno], [SocLicTipoDorraVia], [SocSequencial], [SocLicSequencial], [SocLicCantInactivacion], [SocLicCantActivacion], [SocLicCantTotal] FROM [TNUC035QtdLic] WITH (UPDLOCK) WHERE [SocSequencial] = @AV9SocSequencial and [SocLicTipoDorraVia] = @AV10SocLicTipoDorraVia and [SocLicAno] = @AV11SocLicAno and [SolLicMes] = @AV12SolLicMes ORDER BY [SocSequencial], [SocLicTipoDorraVia], [SocLicAno], [SolLicMes] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP010U2,1, GxCacheFrequency.OFF ,true,true )
				,new CursorDef("P010U3", "UPDATE [TNUC035QtdLic] SET [SocLicCantInactivacion]=@SocLicCantInactivacion, [SocLicCantTotal]=@SocLicCantTotal  WHERE [SocLicSequencial] = @SocLicSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP010U3)
				,new CursorDef("P010U4", "UPDATE [TNUC035QtdLic] SET [SocLicCantInactivacion]=@SocLicCantInactivacion, [SocLicCantTotal]=@SocLicCantTotal  WHERE [SocLicSequencial] = @SocLicSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP010U4)
				,new CursorDef("P010U5", "INSERT INTO [TNUC035QtdLic]([SocLicSequencial], [SocSequencial], [SocLicTipoDorraVia], [SocLicAno], [SolLicMes], [SocLicCantActivacion], [SocLicCantInactivacion], [SocLicCantTotal]) VALUES(@SocLicSequencial, @SocSequencial, @SocLicTipoDorraVia, @SocLicAno, @SolLicMes, @SocLicCantActivacion, @SocLicCantInactivacion, @SocLicCantTotal)", GxErrorMask.GX_NOMASK,prmP010U5)
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
					// Columns arrive in SELECT order: buffers 0 to 4 take SolLicMes, SocLicAno,
					// SocLicTipoDorraVia, SocSequencial and SocLicSequencial. Each nullable count
					// is followed by its null flag; for example, buf[5] holds
					// SocLicCantInactivacion and buf[6] is true when it was NULL.
					case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((long[]) buf[3])[0] = rslt.getLong(4);
					((long[]) buf[4])[0] = rslt.getLong(5);
					((long[]) buf[5])[0] = rslt.getLong(6);
					((bool[]) buf[6])[0] = rslt.wasNull(6);
					((long[]) buf[7])[0] = rslt.getLong(7);
					((bool[]) buf[8])[0] = rslt.wasNull(7);
					((long[]) buf[9])[0] = rslt.getLong(8);
					((bool[]) buf[10])[0] = rslt.wasNull(8);
					break;
			}
		}

		/// <summary>
		/// Passes the cursor number, statement and values unchanged to the base helper.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,  IFieldSetter stmt ,  Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}
	}

}
