/*
 * Defines the two read-only cursors of the DASHBOARDS data store for certificate queries, and
 * copies their rows into caller-supplied buffers. The first cursor, P01NL2, has no fixed SQL: it
 * is built at run time by getDynamicStatement, which routes cursor 0 to conditional_P01NL2. That
 * method selects active certificates whose expiry date falls in a date window, optionally limited
 * to a list of RUCs. The second cursor, P01NL3, looks up the legal name for one RUC. getResults
 * writes the columns of the current row into buffer slots in the order the cursor SELECTs them.
 */
using System;
using System.Text;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Services;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class dashcalccertificados__dashboards : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Builds the shared definitions first, then wraps each one in a forward-only cursor; the
		/// array position is the cursor number used by getResults and getDynamicStatement.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[]{ new ForEachCursor(def[0]), new ForEachCursor(def[1]) };
		}

		/// <summary>
		/// Static, so it is built once and reused by every instance of this helper.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			// Only the first call fills the definitions; later calls reuse them unchanged.
			if ( def == null )
			{
				Object[] prmP01NL2;
				 prmP01NL2 = new Object[] {
				new ParDef("AV14hoje",GXType.Date,8,0) ,
				new ParDef("AV15limiteVencimento",GXType.Date,8,0)
				};
				Object[] prmP01NL3;
				 prmP01NL3 = new Object[] {
				new ParDef("AV16EmpRuc",GXType.Char,12,0)
				};
				// The first definition's text "scmdbuf" and its true dynamic flag mean the real
				// statement comes from getDynamicStatement, not from this string.
				def= new CursorDef[] {
					new CursorDef("P01NL2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01NL2, 100,GxCacheFrequency.OFF , true,false )
					,new CursorDef("P01NL3", "SELECT dempruc, demprazsocial FROM dtnuc007rut WHERE dempruc = ( :AV16EmpRuc) ORDER BY dempruc ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01NL3, 1,GxCacheFrequency.OFF,false,true )
				};
			}
		}

		/// <summary>
		/// Copies the current row into the one-element arrays in buf, column by column; the buffer
		/// order must match the SELECT column order of each cursor.
		/// </summary>
		public void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
		{
			switch ( cursor )
			{
				// Columns 1 and 4 are nullable varchars, so each value is paired with a null flag
				// in the next buffer slot.
				case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1) ;
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((DateTime[]) buf[2])[0] = rslt.getGXDateTime(2) ;
					((string[]) buf[3])[0] = rslt.getString(3, 12) ;
					((string[]) buf[4])[0] = rslt.getVarchar(4) ;
					((bool[]) buf[5])[0] = rslt.wasNull(4);
					((long[]) buf[6])[0] = rslt.getLong(5) ;
					return;
				case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 12) ;
					((string[]) buf[1])[0] = rslt.getVarchar(2) ;
					return;
			}
		}

		public override string getDataStoreName( )
		{
			return "DASHBOARDS";
		}

		public override Object[] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object[] dynConstraints )
		{
			switch ( cursor )
			{
				case 0 :
					// The seven constraint values are unpacked by position, so the caller must
					// pass them in exactly this order and with these types.
					return conditional_P01NL2(context, (string)dynConstraints[0], (GxSimpleCollection<string>)dynConstraints[1], (bool)dynConstraints[2], (string)dynConstraints[3], (DateTime)dynConstraints[4], (DateTime)dynConstraints[5], (DateTime)dynConstraints[6] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// Every call starts from the same base SELECT and ORDER BY, then adds WHERE conditions
		/// joined by AddWhere.
		/// </summary>
		protected Object[] conditional_P01NL2(IGxContext context, string A2564dempruc, GxSimpleCollection<string> AV9RUCCollection, bool AV8DashContexto_gxTpr_Istodosistema, string A2594dcerativoinativo, DateTime AV14hoje, DateTime A2571dcerfchvencimiento, DateTime AV15limiteVencimento)
		{
			   StringBuilder sWhereString = new StringBuilder();
			   string scmdbuf;
			   string scmdOrder=" ORDER BY dcerfchvencimiento, dempruc, dcersequencial";

			   scmdbuf = "SELECT dcerativoinativo, dcerfchvencimiento, dempruc, dcerid, dcersequencial FROM dtnuc007certificados";

               // The window includes AV14hoje and excludes AV15limiteVencimento. For example, with
               // a first date of 1 March and a second date of 31 March, a certificate expiring on
               // 31 March is left out.
               AddWhere(sWhereString, "(dcerfchvencimiento >= :AV14hoje)");
               AddWhere(sWhereString, "(dcerativoinativo = ( 'A'))");
               AddWhere(sWhereString, "(dcerfchvencimiento < :AV15limiteVencimento)");
               // When the whole-system flag is false, rows are limited to the RUCs in
               // AV9RUCCollection through an IN list built for PostgreSQL.
               if (!(AV8DashContexto_gxTpr_Istodosistema))
               {
                  AddWhere(sWhereString, "(" + new GxDbmsUtils(new GxPostgreSql()).ValueList(AV9RUCCollection, "dempruc IN (", ")") + ")");
               }
               scmdbuf = scmdbuf + sWhereString;
			scmdbuf = scmdbuf + scmdOrder;
			return new Object[] {scmdbuf,new short[2] } ;
		}
	}

}
