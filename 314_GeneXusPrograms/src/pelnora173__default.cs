/*
 * Defines the four SQL Server queries used by pelnora173 and moves data between them and the
 * page's buffers. getCursors builds the definitions the first time it is called and keeps them in
 * a static array. Position 0 to 3 in that array is the cursor number used by execute,
 * setParameters and getResults, so that position must stay aligned with the buffer groups passed
 * to DataStoreProvider. setParameters binds the query arguments in placeholder order, and
 * getResults copies each fetched row into element 0 of the matching buffers.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using System.Data;
using System.Data.Common;

namespace GeneXus.Programs
{
	/// <summary>
	/// Cursor definitions for pelnora173. They cover the partner list, one partner key, and the two
	/// branch checks on tax ID (RUT) and CodDGI.
	/// </summary>
	public  class pelnora173__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// The order of this array fixes the cursor numbers. For example, cursor 2 is H00HJ4, and
		/// its rows fill the third buffer group on the page.
		/// </summary>
		public ICursor[] getCursors()
		{
			cursorDefinitions();
			return new Cursor[] {
					new ForEachCursor(def[0])
					,new ForEachCursor(def[1])
					,new ForEachCursor(def[2])
					,new ForEachCursor(def[3])
				};
		}

		/// <summary>
		/// The definitions are static, so one set is shared by every instance and is built only
		/// when def is still null.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmH00HJ2;
				 // H00HJ2 has no WHERE clause, so it takes no parameters. For that reason
				 // setParameters has no case 0.
				 prmH00HJ2 = new Object[] {
				};
				 Object[] prmH00HJ3;
				 // The partner sequence is declared as Decimal(10,0), while setParameters binds it
				 // from a long.
				 prmH00HJ3 = new Object[] {
				new Object[] {"@AV29FilSocSequencial",SqlDbType.Decimal,10,0}
				};
				 Object[] prmH00HJ4;
				 // H00HJ4 and H00HJ5 each take the tax ID as Char(12) first and CodDGI as SmallInt
				 // second, in the order the placeholders appear in their SQL.
				 prmH00HJ4 = new Object[] {
				new Object[] {"@AV63LicEmpInhRUT",SqlDbType.Char,12,0} ,
				new Object[] {"@AV58LicEmpInhCodDGI",SqlDbType.SmallInt,4,0}
				};
				 Object[] prmH00HJ5;
				 prmH00HJ5 = new Object[] {
				new Object[] {"@AV63LicEmpInhRUT",SqlDbType.Char,12,0} ,
				new Object[] {"@AV58LicEmpInhCodDGI",SqlDbType.SmallInt,4,0}
				};
				// H00HJ2 lists every partner sorted by name. H00HJ3 reads one partner's key by
				// sequence. H00HJ4 finds another branch of the same RUT already marked 'S' as main
				// house: for RUT R and CodDGI 2, a row with CodDGI 1 and 'S' is a match. H00HJ5
				// tests whether that exact RUT and CodDGI pair already exists. All four queries
				// read WITH (NOLOCK).
				def= new CursorDef[] {
					new CursorDef("H00HJ2", "SELECT [SocSequencial], [SocRazaoSocial] FROM [TNUC035] WITH (NOLOCK) ORDER BY [SocRazaoSocial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00HJ2,0, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("H00HJ3", "SELECT TOP 1 [SocSequencial], [SocClaveSocio] FROM [TNUC035] WITH (NOLOCK) WHERE [SocSequencial] = @AV29FilSocSequencial ORDER BY [SocSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00HJ3,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("H00HJ4", "SELECT TOP 1 [LicEmpInhCasaPrincipal], [LicEmpInhCodDGI], [LicEmpInhRUT] FROM [TINH003] WITH (NOLOCK) WHERE ([LicEmpInhRUT] = @AV63LicEmpInhRUT) AND ([LicEmpInhCodDGI] <> @AV58LicEmpInhCodDGI) AND ([LicEmpInhCasaPrincipal] = 'S') ORDER BY [LicEmpInhRUT] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00HJ4,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("H00HJ5", "SELECT TOP 1 [LicEmpInhCodDGI], [LicEmpInhRUT] FROM [TINH003] WITH (NOLOCK) WHERE [LicEmpInhRUT] = @AV63LicEmpInhRUT and [LicEmpInhCodDGI] = @AV58LicEmpInhCodDGI ORDER BY [LicEmpInhRUT], [LicEmpInhCodDGI] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00HJ5,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			// Column numbers are 1-based. The RUT is read with getString at a fixed width of 12,
			// while the other text columns are read with getVarchar.
			switch ( cursor )
			{
				case 0 :
                        ((long[]) buf[0])[0] = rslt.getLong(1);
                        ((string[]) buf[1])[0] = rslt.getVarchar(2);
                        return;
				case 1 :
                        ((long[]) buf[0])[0] = rslt.getLong(1);
                        ((string[]) buf[1])[0] = rslt.getVarchar(2);
                        return;
				// The buffer order here (main house, CodDGI, RUT) follows the SELECT column order
				// of H00HJ4 and the third buffer group.
				case 2 :
                        ((string[]) buf[0])[0] = rslt.getVarchar(1);
                        ((short[]) buf[1])[0] = rslt.getShort(2);
                        ((string[]) buf[2])[0] = rslt.getString(3, 12);
                        return;
				case 3 :
                        ((short[]) buf[0])[0] = rslt.getShort(1);
                        ((string[]) buf[1])[0] = rslt.getString(2, 12);
                        return;
			}
		}

		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
			switch ( cursor )
			{
				case 1 :
					// parms[0] is unboxed as long, so the caller must pass a boxed long, or the
					// cast throws InvalidCastException.
					stmt.SetParameter(1, (long)parms[0]);
					return;
				case 2 :
					// The tax ID goes to placeholder 1 and CodDGI to placeholder 2, matching
					// @AV63LicEmpInhRUT and @AV58LicEmpInhCodDGI in the SQL.
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					return;
				case 3 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					return;
			}
		}
	}

}
