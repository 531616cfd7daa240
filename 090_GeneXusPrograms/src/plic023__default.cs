/*
 * Defines the 24 SQL Server statements that read and update licence-status columns in
 * TNUC007Produtos and timestamp columns in GALRORIO, and that read one row each from TNUC035 and
 * TNUC011. getCursors builds the statement table on first use and wraps each entry as a
 * ForEachCursor for queries or an UpdateCursor for UPDATEs, and the array position serves as the
 * cursor number. The caller passes that same number to setParameters, which binds its parms array
 * to the @ placeholders before execution. It also passes it to getResults, which copies each
 * fetched row's columns into the caller's buf arrays. The definitions live in a static array, so
 * every instance shares them once they are built.
 */
namespace GeneXus.Programs {
   using System;
   using System.Data;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   /// <summary>
   /// Cursor numbers are array positions, so getCursors, setParameters and getResults must agree on
   /// them. Inserting a definition anywhere but the end shifts every later number in all three.
   /// </summary>
   public class plic023__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
   {
	   /// <summary>
	   /// Shared by all instances. It is null until cursorDefinitions first runs and is never reset
	   /// here.
	   /// </summary>
	   static CursorDef[] def;
		/// <summary>
		/// Returns a new cursor array on each call, built over the same shared definitions. Each
		/// entry's kind must match its SQL: queries that return rows get ForEachCursor, and the
		/// UPDATE statements get UpdateCursor.
		/// </summary>
		public ICursor[] getCursors( )
		{
			// Must run first, because the lines below index def directly and would throw on a null
			// array before the first build.
			this.cursorDefinitions();
			ICursor[] r = new ICursor[24];
			// Index n holds definition P010F(n+2). For example, r[3] wraps P010F5, the UPDATE of
			// ParFchHorUltimaConsultaLicenci.
			r[0] = new ForEachCursor(def[0]);
			r[1] = new ForEachCursor(def[1]);
			r[2] = new ForEachCursor(def[2]);
			// def[2] reads the same column WITH (UPDLOCK) that def[3] and def[4] write, and the
			// later read/update pairs follow the same shape.
			r[3] = new UpdateCursor(def[3]);
			r[4] = new UpdateCursor(def[4]);
			r[5] = new ForEachCursor(def[5]);
			r[6] = new UpdateCursor(def[6]);
			r[7] = new UpdateCursor(def[7]);
			r[8] = new ForEachCursor(def[8]);
			r[9] = new UpdateCursor(def[9]);
			r[10] = new UpdateCursor(def[10]);
			r[11] = new ForEachCursor(def[11]);
			r[12] = new UpdateCursor(def[12]);
			r[13] = new UpdateCursor(def[13]);
			r[14] = new ForEachCursor(def[14]);
			r[15] = new UpdateCursor(def[15]);
			// P010F18 has no TOP 1, so this cursor can yield several product rows for one company.
			r[16] = new ForEachCursor(def[16]);
			r[17] = new UpdateCursor(def[17]);
			r[18] = new ForEachCursor(def[18]);
			r[19] = new ForEachCursor(def[19]);
			r[20] = new UpdateCursor(def[20]);
			r[21] = new ForEachCursor(def[21]);
			r[22] = new UpdateCursor(def[22]);
			// P010F25 reads a single TNUC011 row chosen by a value fixed in its SQL.
			r[23] = new ForEachCursor(def[23]);
			return r;
		}

		/// <summary>
		/// Builds the parameter descriptors and the statement list only while def is still null, so
		/// later calls do nothing. Each descriptor holds the placeholder name, its SqlDbType and
		/// two size figures. The name must match the @ placeholder in the SQL, and the descriptor
		/// order must match the positions setParameters binds.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// One company code, which setParameters case 0 binds from parms[0] as a long.
				Object[] prmP010F2;
				 prmP010F2 = new Object[] {
				new Object[]{"@AV18EmpCodigo",SqlDbType.Decimal,10,0}
				} ;
				// Empty arrays mark statements with no placeholders (P010F3, F4, F7, F13, F16,
				// F25). setParameters has no case for their cursor numbers, so nothing is bound
				// for them.
				Object[] prmP010F3;
				 prmP010F3 = new Object[] {
				} ;
				Object[] prmP010F4;
				 prmP010F4 = new Object[] {
				} ;
				// Descriptor for the UPDATE at cursor 3. Its DateTime slot may be sent as SQL
				// NULL, depending on the flag in parms[0] inside setParameters.
				Object[] prmP010F5;
				 prmP010F5 = new Object[] {
				new Object[]{"@ParFchHorUltimaConsultaLicenci",SqlDbType.DateTime,8,5} ,
				new Object[]{"@ParCodigo",SqlDbType.Decimal,10,0}
				} ;
				// Same SQL as P010F5 but with its own cursor number 4, so either one can be edited
				// without affecting the other.
				Object[] prmP010F6;
				 prmP010F6 = new Object[] {
				new Object[]{"@ParFchHorUltimaConsultaLicenci",SqlDbType.DateTime,8,5} ,
				new Object[]{"@ParCodigo",SqlDbType.Decimal,10,0}
				} ;
				Object[] prmP010F7;
				 prmP010F7 = new Object[] {
				} ;
				Object[] prmP010F8;
				 prmP010F8 = new Object[] {
				new Object[]{"@ParFchHorErroConsultaLicencia",SqlDbType.DateTime,8,5} ,
				new Object[]{"@ParCodigo",SqlDbType.Decimal,10,0}
				} ;
				Object[] prmP010F9;
				 prmP010F9 = new Object[] {
				new Object[]{"@ParFchHorErroConsultaLicencia",SqlDbType.DateTime,8,5} ,
				new Object[]{"@ParCodigo",SqlDbType.Decimal,10,0}
				} ;
				Object[] prmP010F10;
				 prmP010F10 = new Object[] {
				new Object[]{"@AV18EmpCodigo",SqlDbType.Decimal,10,0}
				} ;
				// The status text is declared as VarChar 200 and both codes as Decimal 10,0,
				// although setParameters binds the codes from long values.
				Object[] prmP010F11;
				 prmP010F11 = new Object[] {
				new Object[]{"@EmpStatusLicenca",SqlDbType.VarChar,200,0} ,
				new Object[]{"@EmpCodigo",SqlDbType.Decimal,10,0} ,
				new Object[]{"@ProCodigo",SqlDbType.Decimal,10,0}
				} ;
				Object[] prmP010F12;
				 prmP010F12 = new Object[] {
				new Object[]{"@EmpStatusLicenca",SqlDbType.VarChar,200,0} ,
				new Object[]{"@EmpCodigo",SqlDbType.Decimal,10,0} ,
				new Object[]{"@ProCodigo",SqlDbType.Decimal,10,0}
				} ;
				Object[] prmP010F13;
				 prmP010F13 = new Object[] {
				} ;
				Object[] prmP010F14;
				 prmP010F14 = new Object[] {
				new Object[]{"@ParFchHorErroConsultaLicencia",SqlDbType.DateTime,8,5} ,
				new Object[]{"@ParCodigo",SqlDbType.Decimal,10,0}
				} ;
				Object[] prmP010F15;
				 prmP010F15 = new Object[] {
				new Object[]{"@ParFchHorErroConsultaLicencia",SqlDbType.DateTime,8,5} ,
				new Object[]{"@ParCodigo",SqlDbType.Decimal,10,0}
				} ;
				Object[] prmP010F16;
				 prmP010F16 = new Object[] {
				} ;
				Object[] prmP010F17;
				 prmP010F17 = new Object[] {
				new Object[]{"@ParFchHorErroConsultaLicencia",SqlDbType.DateTime,8,5} ,
				new Object[]{"@ParCodigo",SqlDbType.Decimal,10,0}
				} ;
				// Used by the query without TOP 1 at cursor 16, which returns every product row of
				// the company rather than only the first.
				Object[] prmP010F18;
				 prmP010F18 = new Object[] {
				new Object[]{"@AV18EmpCodigo",SqlDbType.Decimal,10,0}
				} ;
				Object[] prmP010F19;
				 prmP010F19 = new Object[] {
				new Object[]{"@EmpStatusLicenca",SqlDbType.VarChar,200,0} ,
				new Object[]{"@EmpCodigo",SqlDbType.Decimal,10,0} ,
				new Object[]{"@ProCodigo",SqlDbType.Decimal,10,0}
				} ;
				// P010F20 strips leading and trailing spaces from the bound key before comparing
				// it with SocClaveSocio. It orders by SocSequencial, so TOP 1 takes the lowest
				// sequence number among the matches.
				Object[] prmP010F20;
				 prmP010F20 = new Object[] {
				new Object[]{"@AV9auxEmpChaveParceiro",SqlDbType.VarChar,40,0}
				} ;
				Object[] prmP010F21;
				 prmP010F21 = new Object[] {
				new Object[]{"@AV18EmpCodigo",SqlDbType.Decimal,10,0}
				} ;
				Object[] prmP010F22;
				 prmP010F22 = new Object[] {
				new Object[]{"@EmpStatusLicenca",SqlDbType.VarChar,200,0} ,
				new Object[]{"@EmpCodigo",SqlDbType.Decimal,10,0} ,
				new Object[]{"@ProCodigo",SqlDbType.Decimal,10,0}
				} ;
				Object[] prmP010F23;
				 prmP010F23 = new Object[] {
				new Object[]{"@AV18EmpCodigo",SqlDbType.Decimal,10,0}
				} ;
				Object[] prmP010F24;
				 prmP010F24 = new Object[] {
				new Object[]{"@EmpStatusLicenca",SqlDbType.VarChar,200,0} ,
				new Object[]{"@EmpCodigo",SqlDbType.Decimal,10,0} ,
				new Object[]{"@ProCodigo",SqlDbType.Decimal,10,0}
				} ;
				// P010F25 takes no parameters because its filter value 21 is written into the SQL
				// text, so changing it means editing the statement itself.
				Object[] prmP010F25;
				 prmP010F25 = new Object[] {
				} ;
				 // Position in this array is the cursor number. The boolean after the SQL is true
				 // for the WITH (UPDLOCK) reads and false for the NOLOCK reads. The last argument
				 // is false only for the four queries without TOP 1: P010F16, P010F18, P010F21 and
				 // P010F23.
				 def= new CursorDef[] {
				  new CursorDef("P010F2", "SELECT TOP 1 [EmpCodigo], [EmpStatusLicenca], [EmpChaveParceiro], [EmpAmbiente], [ProCodigo] FROM [TNUC007Produtos] WITH (NOLOCK) WHERE [EmpCodigo] = @AV18EmpCodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP010F2,1, GxCacheFrequency.OFF ,true,true )
				 ,new CursorDef("P010F3", "SELECT TOP 1 [ParIntervaloConsultaLicencia], [ParFchHorUltimaConsultaLicenci], [ParFchHorErroConsultaLicencia], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP010F3,1, GxCacheFrequency.OFF ,false,true )
				 ,new CursorDef("P010F4", "SELECT TOP 1 [ParFchHorUltimaConsultaLicenci], [ParCodigo] FROM [GALRORIO] WITH (UPDLOCK) ORDER BY [ParCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP010F4,1, GxCacheFrequency.OFF ,true,true )
				 ,new CursorDef("P010F5", "UPDATE [GALRORIO] SET [ParFchHorUltimaConsultaLicenci]=@ParFchHorUltimaConsultaLicenci  WHERE [ParCodigo] = @ParCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP010F5)
				 ,new CursorDef("P010F6", "UPDATE [GALRORIO] SET [ParFchHorUltimaConsultaLicenci]=@ParFchHorUltimaConsultaLicenci  WHERE [ParCodigo] = @ParCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP010F6)
				 ,new CursorDef("P010F7", "SELECT TOP 1 [ParFchHorErroConsultaLicencia], [ParCodigo] FROM [GALRORIO] WITH (UPDLOCK) ORDER BY [ParCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP010F7,1, GxCacheFrequency.OFF ,true,true )
				 ,new CursorDef("P010F8", "UPDATE [GALRORIO] SET [ParFchHorErroConsultaLicencia]=@ParFchHorErroConsultaLicencia  WHERE [ParCodigo] = @ParCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP010F8)
				 ,new CursorDef("P010F9", "UPDATE [GALRORIO] SET [ParFchHorErroConsultaLicencia]=@ParFchHorErroConsultaLicencia  WHERE [ParCodigo] = @ParCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP010F9)
				 ,new CursorDef("P010F10", "SELECT TOP 1 [EmpCodigo], [EmpStatusLicenca], [ProCodigo] FROM [TNUC007Produtos] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV18EmpCodigo ORDER BY [EmpCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP010F10,1, GxCacheFrequency.OFF ,true,true )
				 ,new CursorDef("P010F11", "UPDATE [TNUC007Produtos] SET [EmpStatusLicenca]=@EmpStatusLicenca  WHERE [EmpCodigo] = @EmpCodigo AND [ProCodigo] = @ProCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP010F11)
				 ,new CursorDef("P010F12", "UPDATE [TNUC007Produtos] SET [EmpStatusLicenca]=@EmpStatusLicenca  WHERE [EmpCodigo] = @EmpCodigo AND [ProCodigo] = @ProCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP010F12)
				 ,new CursorDef("P010F13", "SELECT TOP 1 [ParFchHorErroConsultaLicencia], [ParCodigo] FROM [GALRORIO] WITH (UPDLOCK) ORDER BY [ParCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP010F13,1, GxCacheFrequency.OFF ,true,true )
				 ,new CursorDef("P010F14", "UPDATE [GALRORIO] SET [ParFchHorErroConsultaLicencia]=@ParFchHorErroConsultaLicencia  WHERE [ParCodigo] = @ParCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP010F14)
				 ,new CursorDef("P010F15", "UPDATE [GALRORIO] SET [ParFchHorErroConsultaLicencia]=@ParFchHorErroConsultaLicencia  WHERE [ParCodigo] = @ParCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP010F15)
				 ,new CursorDef("P010F16", "SELECT [ParFchHorErroConsultaLicencia], [ParCodigo] FROM [GALRORIO] WITH (UPDLOCK) ORDER BY [ParCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP010F16,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("P010F17", "UPDATE [GALRORIO] SET [ParFchHorErroConsultaLicencia]=@ParFchHorErroConsultaLicencia  WHERE [ParCodigo] = @ParCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP010F17)
				 ,new CursorDef("P010F18", "SELECT [EmpCodigo], [EmpStatusLicenca], [ProCodigo] FROM [TNUC007Produtos] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV18EmpCodigo ORDER BY [EmpCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP010F18,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("P010F19", "UPDATE [TNUC007Produtos] SET [EmpStatusLicenca]=@EmpStatusLicenca  WHERE [EmpCodigo] = @EmpCodigo AND [ProCodigo] = @ProCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP010F19)
				 ,new CursorDef("P010F20", "SELECT TOP 1 [SocClaveSocio], [SocAtivo], [SocSequencial] FROM [TNUC035] WITH (NOLOCK) WHERE [SocClaveSocio] = RTRIM(LTRIM(@AV9auxEmpChaveParceiro)) ORDER BY [SocSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP010F20,1, GxCacheFrequency.OFF ,true,true )
				 ,new CursorDef("P010F21", "SELECT [EmpCodigo], [EmpStatusLicenca], [ProCodigo] FROM [TNUC007Produtos] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV18EmpCodigo ORDER BY [EmpCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP010F21,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("P010F22", "UPDATE [TNUC007Produtos] SET [EmpStatusLicenca]=@EmpStatusLicenca  WHERE [EmpCodigo] = @EmpCodigo AND [ProCodigo] = @ProCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP010F22)
				 ,new CursorDef("P010F23", "SELECT [EmpCodigo], [EmpStatusLicenca], [ProCodigo] FROM [TNUC007Produtos] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV18EmpCodigo ORDER BY [EmpCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP010F23,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("P010F24", "UPDATE [TNUC007Produtos] SET [EmpStatusLicenca]=@EmpStatusLicenca  WHERE [EmpCodigo] = @EmpCodigo AND [ProCodigo] = @ProCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP010F24)
				 ,new CursorDef("P010F25", "SELECT TOP 1 [WsvCodigo], [WsvPorta], [WsvServidor] FROM [TNUC011] WITH (NOLOCK) WHERE [WsvCodigo] = 21 ORDER BY [WsvCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP010F25,1, GxCacheFrequency.OFF ,true,true )
				};
			}
		}

		/// <summary>
		/// Called for each fetched row with its cursor number. Each buf element is a one-element
		/// array of the type shown, and the caller must supply buf in that case's order and types
		/// or the casts throw InvalidCastException. Column ordinals start at 1 and follow the
		/// SELECT list.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
					// P010F2 returns company code, status, partner key, EmpAmbiente read as a
					// short, and product code. None of these columns gets a wasNull flag.
					case 0 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((string[]) buf[1])[0] = rslt.getVarchar(2);
						((string[]) buf[2])[0] = rslt.getVarchar(3);
						((short[]) buf[3])[0] = rslt.getShort(4);
						((long[]) buf[4])[0] = rslt.getLong(5);
						return;
					// Every nullable column takes two slots: the value, then the wasNull flag read
					// right after it for the same column. Here GALRORIO returns the interval, the
					// last-check time and its flag, the error time and its flag, and the key.
					case 1 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						((DateTime[]) buf[3])[0] = rslt.getGXDateTime(3);
						((bool[]) buf[4])[0] = rslt.wasNull(3);
						((long[]) buf[5])[0] = rslt.getLong(4);
						return;
					// Cursor 2 (P010F4) returns the last-check time, its null flag and the key.
					// Cases 5 and 11 have the same shape for the error time.
					case 2 :
						((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((long[]) buf[2])[0] = rslt.getLong(2);
						return;
					// UPDATE cursors return no rows, so their cases read nothing. Cases 3, 4, 6,
					// 7, 9, 10, 12, 13, 15, 17, 20 and 22 all return at once.
					case 3 :
						return;
					case 4 :
						return;
					case 5 :
						((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((long[]) buf[2])[0] = rslt.getLong(2);
						return;
					case 6 :
						return;
					case 7 :
						return;
					// The status reads at cursors 8, 16, 19 and 21 all return company code, status
					// and product code. Together these supply both keys that the status UPDATEs
					// filter on.
					case 8 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((string[]) buf[1])[0] = rslt.getVarchar(2);
						((long[]) buf[2])[0] = rslt.getLong(3);
						return;
					case 9 :
						return;
					case 10 :
						return;
					case 11 :
						((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((long[]) buf[2])[0] = rslt.getLong(2);
						return;
					case 12 :
						return;
					case 13 :
						return;
					// Cursor 14 has no TOP 1, so it yields every GALRORIO row. Callers loop over it
					// and update each row with cursor 15.
					case 14 :
						((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((long[]) buf[2])[0] = rslt.getLong(2);
						return;
					case 15 :
						return;
					case 16 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((string[]) buf[1])[0] = rslt.getVarchar(2);
						((long[]) buf[2])[0] = rslt.getLong(3);
						return;
					case 17 :
						return;
					// P010F20 returns the partner key and SocAtivo as strings, then SocSequencial
					// as a long.
					case 18 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						((string[]) buf[1])[0] = rslt.getVarchar(2);
						((long[]) buf[2])[0] = rslt.getLong(3);
						return;
					case 19 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((string[]) buf[1])[0] = rslt.getVarchar(2);
						((long[]) buf[2])[0] = rslt.getLong(3);
						return;
					case 20 :
						return;
					case 21 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((string[]) buf[1])[0] = rslt.getVarchar(2);
						((long[]) buf[2])[0] = rslt.getLong(3);
						return;
					case 22 :
						return;
					// In P010F25 the port is the only column with a null flag, so buf holds four
					// slots for three columns: code, port, the port's null flag, and server.
					case 23 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						((string[]) buf[3])[0] = rslt.getVarchar(3);
						return;
			}
		}

		/// <summary>
		/// Called before a cursor runs. The parms indexes are per cursor and start at 0, while
		/// placeholder positions start at 1. Cursor numbers absent from the switch (1, 2, 5, 11,
		/// 14, 23) bind nothing, which matches their empty descriptor arrays.
		/// </summary>
		public void setParameters( int cursor ,
                              IFieldSetter stmt ,
                              Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						stmt.SetParameter(1, (long)parms[0]);
						return;
					// Nullable DateTime update: parms[0] is a null flag, parms[1] the value and
					// parms[2] the key. For example, parms = {true, d, 1} sends NULL for the time
					// with ParCodigo 1 and ignores d, while {false, d, 1} sends d. Cases 4, 6, 7,
					// 12, 13 and 15 bind the same way.
					case 3 :
						if ( (bool)parms[0] )
						{
							stmt.setNull( 1 , SqlDbType.DateTime );
						}
						else
						{
							stmt.SetParameterDatetime(1, (DateTime)parms[1]);
						}
						// The key is bound after either branch, so the WHERE clause gets a value
						// whether or not the time is NULL.
						stmt.SetParameter(2, (long)parms[2]);
						return;
					case 4 :
						if ( (bool)parms[0] )
						{
							stmt.setNull( 1 , SqlDbType.DateTime );
						}
						else
						{
							stmt.SetParameterDatetime(1, (DateTime)parms[1]);
						}
						stmt.SetParameter(2, (long)parms[2]);
						return;
					case 6 :
						if ( (bool)parms[0] )
						{
							stmt.setNull( 1 , SqlDbType.DateTime );
						}
						else
						{
							stmt.SetParameterDatetime(1, (DateTime)parms[1]);
						}
						stmt.SetParameter(2, (long)parms[2]);
						return;
					case 7 :
						if ( (bool)parms[0] )
						{
							stmt.setNull( 1 , SqlDbType.DateTime );
						}
						else
						{
							stmt.SetParameterDatetime(1, (DateTime)parms[1]);
						}
						stmt.SetParameter(2, (long)parms[2]);
						return;
					case 8 :
						stmt.SetParameter(1, (long)parms[0]);
						return;
					// Status UPDATE: parms[0] is the new status text, parms[1] the company code
					// and parms[2] the product code, in the same order as the SET and WHERE
					// placeholders. Cases 10, 17, 20 and 22 bind the same way.
					case 9 :
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						stmt.SetParameter(3, (long)parms[2]);
						return;
					case 10 :
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						stmt.SetParameter(3, (long)parms[2]);
						return;
					case 12 :
						if ( (bool)parms[0] )
						{
							stmt.setNull( 1 , SqlDbType.DateTime );
						}
						else
						{
							stmt.SetParameterDatetime(1, (DateTime)parms[1]);
						}
						stmt.SetParameter(2, (long)parms[2]);
						return;
					case 13 :
						if ( (bool)parms[0] )
						{
							stmt.setNull( 1 , SqlDbType.DateTime );
						}
						else
						{
							stmt.SetParameterDatetime(1, (DateTime)parms[1]);
						}
						stmt.SetParameter(2, (long)parms[2]);
						return;
					case 15 :
						if ( (bool)parms[0] )
						{
							stmt.setNull( 1 , SqlDbType.DateTime );
						}
						else
						{
							stmt.SetParameterDatetime(1, (DateTime)parms[1]);
						}
						stmt.SetParameter(2, (long)parms[2]);
						return;
					case 16 :
						stmt.SetParameter(1, (long)parms[0]);
						return;
					case 17 :
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						stmt.SetParameter(3, (long)parms[2]);
						return;
					// Binds the partner key as a string. Any trimming happens in the SQL of
					// P010F20, not here.
					case 18 :
						stmt.SetParameter(1, (string)parms[0]);
						return;
					// Cursors 19 and 21 bind the company code for their multi-row status reads, as
					// cases 0, 8 and 16 do for theirs.
					case 19 :
						stmt.SetParameter(1, (long)parms[0]);
						return;
					case 20 :
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						stmt.SetParameter(3, (long)parms[2]);
						return;
					case 21 :
						stmt.SetParameter(1, (long)parms[0]);
						return;
					case 22 :
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						stmt.SetParameter(3, (long)parms[2]);
						return;
			}
		}

	}

}
