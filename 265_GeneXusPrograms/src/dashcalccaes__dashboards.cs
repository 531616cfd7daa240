/*
 * Defines every query run against the DASHBOARDS store for this dashboard and copies each fetched
 * row into the caller's buffers. cursorDefinitions fills a static table of eight cursor
 * definitions, and getCursors wraps them in ForEachCursor objects in the same order.
 * getDynamicStatement and getResults both switch on that index: cursor 0 is P01NK2 and cursor 7 is
 * P01NK9. Cursors 0 and 1 get their SQL assembled per call from filter values, while the other six
 * carry fixed SQL. A caller must register its buffers in exactly the order getResults writes them,
 * or the casts there fail.
 */
namespace GeneXus.Programs {
	using System;
	using GeneXus;
	using GeneXus.Data;

	public class dashcalccaes__dashboards : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Static, so it is filled once and then shared by every instance of this helper.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;

		/// <summary>
		/// Builds the SQL for cursor 0, which returns rows of dtcae001 whose due date lies between
		/// AV14hoje and AV15umMes. The result is a two-element array: the finished SQL text, then
		/// the short array. The row and date arguments other than the two bounds do not enter the
		/// text. Example: with Istodosistema false and a collection of two RUCs, the statement gets
		/// both date conditions plus an IN list of those two values.
		/// </summary>
		protected object[] conditional_P01NK2(GeneXus.Application.IGxContext context, string A2555dcaeruc ,
		       GeneXus.Utils.GxSimpleCollection<string> AV9RUCCollection ,
		       bool AV8DashContexto_gxTpr_Istodosistema ,
		       DateTime AV14hoje ,
		       DateTime A2557dcaedtavencimento ,
		       DateTime AV15umMes )
		{
			 System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			 string sSelectString;
			 short[] GXv_int2 = new short[2];
			 Object[] GXv_Object3 = new Object[2];
			 sSelectString = "SELECT dcaedtavencimento, dcaeruc, dcaetipocfe, dcaeqtdnrodisponiveis, dcaeespecial, dcaetipocaeespecial, dcaeseq FROM dtcae001";

			// Both bounds are inclusive and are bound by name, in the order declared in prmP01NK2.
			AddWhere(sWhereString, "(dcaedtavencimento >= :AV14hoje)");
			AddWhere(sWhereString, "(dcaedtavencimento <= :AV15umMes)");
			// The RUC filter applies only when the context is not system-wide. The values are
			// written into the SQL as a literal list rather than bound, so prmP01NK2 needs no
			// entry for them.
			if ( ! AV8DashContexto_gxTpr_Istodosistema )
			{
				AddWhere(sWhereString, "(" + new GeneXus.Data.GxDbmsUtils( new GeneXus.Data.GxPostgreSql()).ValueList((System.Collections.IList)AV9RUCCollection, "dcaeruc IN (", ")") + ")");
			}
			sSelectString = sSelectString + sWhereString;
			// Orders by due date so the earliest expiry comes first, with dcaeseq breaking ties
			// between equal dates.
			sSelectString = sSelectString + " ORDER BY dcaedtavencimento, dcaeseq";
			GXv_Object3[0] = sSelectString;
			GXv_Object3[1] = GXv_int2;
			return GXv_Object3 ;
		}

		/// <summary>
		/// Builds the SQL for cursor 1: rows not yet due whose available count is at or below
		/// AV23LimiteMaximo, with the same optional RUC list as cursor 0. It returns the same
		/// two-element shape as conditional_P01NK2.
		/// </summary>
		protected object[] conditional_P01NK3(GeneXus.Application.IGxContext context, string A2555dcaeruc ,
		       GeneXus.Utils.GxSimpleCollection<string> AV9RUCCollection ,
		       bool AV8DashContexto_gxTpr_Istodosistema ,
		       DateTime A2557dcaedtavencimento ,
		       DateTime AV14hoje ,
		       int A2619dcaeqtdnrodisponiveis ,
		       int AV23LimiteMaximo )
		{
			 System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			 string sSelectString;
			 short[] GXv_int5 = new short[2];
			 Object[] GXv_Object6 = new Object[2];
			 sSelectString = "SELECT dcaeqtdnrodisponiveis, dcaedtavencimento, dcaeruc, dcaetipocfe, dcaedtaenvmaillimite, dcaeespecial, dcaetipocaeespecial, dcaeseq FROM dtcae001";

			AddWhere(sWhereString, "(dcaedtavencimento >= :AV14hoje)");
			// Inclusive bound: with AV23LimiteMaximo at 50, a row with exactly 50 available is
			// returned.
			AddWhere(sWhereString, "(dcaeqtdnrodisponiveis <= :AV23LimiteMaximo)");
			if ( ! AV8DashContexto_gxTpr_Istodosistema )
			{
				AddWhere(sWhereString, "(" + new GeneXus.Data.GxDbmsUtils( new GeneXus.Data.GxPostgreSql()).ValueList((System.Collections.IList)AV9RUCCollection, "dcaeruc IN (", ")") + ")");
			}
			sSelectString = sSelectString + sWhereString;
			// Ascending available count puts the rows closest to running out first.
			sSelectString = sSelectString + " ORDER BY dcaeqtdnrodisponiveis, dcaeseq";
			GXv_Object6[0] = sSelectString;
			GXv_Object6[1] = GXv_int5;
			return GXv_Object6 ;
		}

		/// <summary>
		/// Unpacks dynConstraints by position. The element order differs between the two cursors,
		/// so a caller that passes a wrong type at any index gets an InvalidCastException from the
		/// casts below.
		/// </summary>
		public override Object[] getDynamicStatement(int cursor, GeneXus.Application.IGxContext context, Object[] dynConstraints)
		{
			switch ( cursor )
			{
					case 0 :
						// For cursor 0, index 3 is today, index 4 the row's due date and index 5
						// the one-month bound. Cursor 1 instead takes the due date at 3 and today
						// at 4.
						return conditional_P01NK2(context, (string)dynConstraints[0] , (GeneXus.Utils.GxSimpleCollection<string>)dynConstraints[1] , (bool)dynConstraints[2] , (DateTime)dynConstraints[3] , (DateTime)dynConstraints[4] , (DateTime)dynConstraints[5] );
					case 1 :
						return conditional_P01NK3(context, (string)dynConstraints[0] , (GeneXus.Utils.GxSimpleCollection<string>)dynConstraints[1] , (bool)dynConstraints[2] , (DateTime)dynConstraints[3] , (DateTime)dynConstraints[4] , (int)dynConstraints[5] , (int)dynConstraints[6] );
			}
			// Cursors 2 to 7 have fixed SQL and are handed to the base class unchanged.
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		public GeneXus.Data.NTier.ICursor[] getCursors()
		{
			// Must run before def is indexed below; on a first call def is still null.
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[] {
				new GeneXus.Data.NTier.ADO.ForEachCursor(def[0]), new GeneXus.Data.NTier.ADO.ForEachCursor(def[1]), new GeneXus.Data.NTier.ADO.ForEachCursor(def[2]), new GeneXus.Data.NTier.ADO.ForEachCursor(def[3]), new GeneXus.Data.NTier.ADO.ForEachCursor(def[4]), new GeneXus.Data.NTier.ADO.ForEachCursor(def[5]), new GeneXus.Data.NTier.ADO.ForEachCursor(def[6]), new GeneXus.Data.NTier.ADO.ForEachCursor(def[7])
			};
		}

		private void cursorDefinitions( )
		{
			// The null check makes this a one-time build, so the parameter and SQL definitions
			// below are fixed for the life of the process.
			if ( def == null )
			{
				 // Each parameter list matches its SQL placeholders by name and order; a column
				 // added to a WHERE clause needs a matching ParDef here.
				 Object[] prmP01NK4 = new Object[] {
				new GeneXus.Data.ADO.ParDef("AV18CAESeq",GXType.Int64,10,0) ,
				new GeneXus.Data.ADO.ParDef("AV14hoje",GXType.Date,8,0) ,
				new GeneXus.Data.ADO.ParDef("AV16CAERuc",GXType.Char,12,0) ,
				new GeneXus.Data.ADO.ParDef("AV17CAETipoCfe",GXType.Int16,3,0) ,
				new GeneXus.Data.ADO.ParDef("AV31CAEEspecial",GXType.VarChar,1,0) ,
				new GeneXus.Data.ADO.ParDef("AV33Caetipoespecial",GXType.Int16,1,0)
				};
				 Object[] prmP01NK5 = new Object[] {
				new GeneXus.Data.ADO.ParDef("AV16CAERuc",GXType.Char,12,0)
				};
				 Object[] prmP01NK6 = new Object[] {
				new GeneXus.Data.ADO.ParDef("AV16CAERuc",GXType.Char,12,0)
				};
				 Object[] prmP01NK7 = new Object[] {
				new GeneXus.Data.ADO.ParDef("AV16CAERuc",GXType.Char,12,0) ,
				new GeneXus.Data.ADO.ParDef("AV17CAETipoCfe",GXType.Int16,3,0)
				};
				 Object[] prmP01NK8 = new Object[] {
				new GeneXus.Data.ADO.ParDef("AV23LimiteMaximo",GXType.Int32,7,0)
				};
				 Object[] prmP01NK9 = new Object[] {
				new GeneXus.Data.ADO.ParDef("AV23LimiteMaximo",GXType.Int32,7,0)
				};
				 // Only the two date bounds are parameters for cursor 0; the RUC list is inlined
				 // by conditional_P01NK2.
				 Object[] prmP01NK2 = new Object[] {
				new GeneXus.Data.ADO.ParDef("AV14hoje",GXType.Date,8,0) ,
				new GeneXus.Data.ADO.ParDef("AV15umMes",GXType.Date,8,0)
				};
				 Object[] prmP01NK3 = new Object[] {
				new GeneXus.Data.ADO.ParDef("AV14hoje",GXType.Date,8,0) ,
				new GeneXus.Data.ADO.ParDef("AV23LimiteMaximo",GXType.Int32,7,0)
				};
				// The position in this array is the cursor number used by every other method, so
				// reordering these entries changes which SQL and which getResults branch each
				// number reaches.
				def = new GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("P01NK2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01NK2, 100,GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("P01NK3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01NK3, 100,GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("P01NK4", "SELECT dcaedtavencimento, dcaeseq, dcaetipocaeespecial, dcaeespecial, dcaetipocfe, dcaeruc FROM dtcae001 WHERE (dcaeseq > :AV18CAESeq) AND (dcaedtavencimento >= :AV14hoje) AND (dcaeruc = ( :AV16CAERuc)) AND (dcaetipocfe = :AV17CAETipoCfe) AND (dcaeespecial = ( :AV31CAEEspecial)) AND (dcaetipocaeespecial = :AV33Caetipoespecial) ORDER BY dcaeseq ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01NK4, 1,GxCacheFrequency.OFF ,false,true )
					,new GeneXus.Data.NTier.ADO.CursorDef("P01NK5", "SELECT dempruc, demprazsocial FROM dtnuc007rut WHERE dempruc = ( :AV16CAERuc) ORDER BY dempruc ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01NK5, 1,GxCacheFrequency.OFF ,false,true )
					,new GeneXus.Data.NTier.ADO.CursorDef("P01NK6", "SELECT demplimitecae, dempcasaprincipal, dempruc, dempcodigo FROM dtnuc007 WHERE (dempruc = ( :AV16CAERuc)) AND (demplimitecae >= 0) AND (dempcasaprincipal = ( 'S')) ORDER BY dempruc ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01NK6, 1,GxCacheFrequency.OFF ,false,true )
					,new GeneXus.Data.NTier.ADO.CursorDef("P01NK7", "SELECT demplimcaevalor, demplimcaetipocfe, dempruc FROM dtnuc007rutlimitescae WHERE (dempruc = ( :AV16CAERuc) and demplimcaetipocfe = :AV17CAETipoCfe) AND (demplimcaevalor >= 0) ORDER BY dempruc, demplimcaetipocfe ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01NK7, 1,GxCacheFrequency.OFF ,false,true )
					,new GeneXus.Data.NTier.ADO.CursorDef("P01NK8", "SELECT demplimcaevalor, dempruc, demplimcaetipocfe FROM dtnuc007rutlimitescae WHERE demplimcaevalor > :AV23LimiteMaximo ORDER BY demplimcaevalor DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01NK8, 1,GxCacheFrequency.OFF ,false,true )
					,new GeneXus.Data.NTier.ADO.CursorDef("P01NK9", "SELECT dempcasaprincipal, demplimitecae, dempcodigo FROM dtnuc007 WHERE (dempcasaprincipal = ( 'S')) AND (demplimitecae > :AV23LimiteMaximo) ORDER BY demplimitecae DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01NK9, 1,GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		/// <summary>
		/// Copies the current row of the given cursor into element 0 of each typed buffer. A
		/// nullable column is followed by a bool buffer filled by wasNull on the same column
		/// ordinal, which must be called after that column's read. RUC columns are read as
		/// 12-character strings, matching the Char 12 parameters.
		/// </summary>
		public void getResults( int cursor ,
		                        GeneXus.Data.NTier.IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
						// Cursor 0 (P01NK2): seven columns into ten buffers. Columns 4, 5 and 6
						// each take an extra null flag, which is why dcaeseq lands in buf[9].
						case 0 :
							((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
							((string[]) buf[1])[0] = rslt.getString(2, 12);
							((short[]) buf[2])[0] = rslt.getShort(3);
							((int[]) buf[3])[0] = rslt.getInt(4);
							((bool[]) buf[4])[0] = rslt.wasNull(4);
							((string[]) buf[5])[0] = rslt.getVarchar(5);
							((bool[]) buf[6])[0] = rslt.wasNull(5);
							((short[]) buf[7])[0] = rslt.getShort(6);
							((bool[]) buf[8])[0] = rslt.wasNull(6);
							((long[]) buf[9])[0] = rslt.getLong(7);
							return;
						// Cursor 1 (P01NK3): eight columns into twelve buffers. Nullable columns
						// 1, 5, 6 and 7 each add a flag buffer.
						case 1 :
							((int[]) buf[0])[0] = rslt.getInt(1);
							((bool[]) buf[1])[0] = rslt.wasNull(1);
							((DateTime[]) buf[2])[0] = rslt.getGXDate(2);
							((string[]) buf[3])[0] = rslt.getString(3, 12);
							((short[]) buf[4])[0] = rslt.getShort(4);
							((DateTime[]) buf[5])[0] = rslt.getGXDate(5);
							((bool[]) buf[6])[0] = rslt.wasNull(5);
							((string[]) buf[7])[0] = rslt.getVarchar(6);
							((bool[]) buf[8])[0] = rslt.wasNull(6);
							((short[]) buf[9])[0] = rslt.getShort(7);
							((bool[]) buf[10])[0] = rslt.wasNull(7);
							((long[]) buf[11])[0] = rslt.getLong(8);
							return;
						// Cursor 2 (P01NK4): columns 3 and 4 carry null flags; the RUC, column 6,
						// ends in buf[7].
						case 2 :
							((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
							((long[]) buf[1])[0] = rslt.getLong(2);
							((short[]) buf[2])[0] = rslt.getShort(3);
							((bool[]) buf[3])[0] = rslt.wasNull(3);
							((string[]) buf[4])[0] = rslt.getVarchar(4);
							((bool[]) buf[5])[0] = rslt.wasNull(4);
							((short[]) buf[6])[0] = rslt.getShort(5);
							((string[]) buf[7])[0] = rslt.getString(6, 12);
							return;
						// Cursor 3 (P01NK5): RUC and one varchar column, with no null flags.
						case 3 :
							((string[]) buf[0])[0] = rslt.getString(1, 12);
							((string[]) buf[1])[0] = rslt.getVarchar(2);
							return;
						// Cursor 4 (P01NK6): null flags follow columns 1 and 2 only.
						case 4 :
							((int[]) buf[0])[0] = rslt.getInt(1);
							((bool[]) buf[1])[0] = rslt.wasNull(1);
							((string[]) buf[2])[0] = rslt.getVarchar(2);
							((bool[]) buf[3])[0] = rslt.wasNull(2);
							((string[]) buf[4])[0] = rslt.getString(3, 12);
							((long[]) buf[5])[0] = rslt.getLong(4);
							return;
						// Cursor 5 (P01NK7) and cursor 6 (P01NK8) read the same three columns in
						// different SQL orders, so their buffer layouts differ.
						case 5 :
							((int[]) buf[0])[0] = rslt.getInt(1);
							((bool[]) buf[1])[0] = rslt.wasNull(1);
							((short[]) buf[2])[0] = rslt.getShort(2);
							((string[]) buf[3])[0] = rslt.getString(3, 12);
							return;
						case 6 :
							((int[]) buf[0])[0] = rslt.getInt(1);
							((bool[]) buf[1])[0] = rslt.wasNull(1);
							((string[]) buf[2])[0] = rslt.getString(2, 12);
							((short[]) buf[3])[0] = rslt.getShort(3);
							return;
						// Cursor 7 (P01NK9): columns 1 and 2 carry null flags, and the last column
						// is read as a long into buf[4].
						case 7 :
							((string[]) buf[0])[0] = rslt.getVarchar(1);
							((bool[]) buf[1])[0] = rslt.wasNull(1);
							((int[]) buf[2])[0] = rslt.getInt(2);
							((bool[]) buf[3])[0] = rslt.wasNull(2);
							((long[]) buf[4])[0] = rslt.getLong(3);
							return;
			}
		}

		/// <summary>
		/// Store name the framework uses to pick the connection for these cursors.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "DASHBOARDS";
		}

	}

}
