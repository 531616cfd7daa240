/*
 * Supplies the SQL cursors for one procedure's data access. It counts rows and looks up a TENT001
 * row by company, issuer RUC, type, series and number, and looks up a TNUC009 row by RepCodigo. It
 * also updates two single columns on that same TENT001 key. getCursors builds the shared static
 * definitions once and wraps each one by slot. The runtime then calls getResults with that slot
 * number to copy a fetched row into the caller's buffers, so def must be filled before any slot is
 * read.
 */
using GeneXus;
using System;
using GeneXus.Procedure;
using GeneXus.Expressions;
using GeneXus.Application;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Metadata;
using System.Web;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public class pact001__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Shared by all instances and built lazily on first use; the null check is not locked, so
		/// two threads may both build the same definitions.
		/// </summary>
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			// This must run before indexing def; on the first call def is still null and every
			// def[i] below would throw.
			cursorDefinitions();
			// Slot positions are the cursor numbers callers pass to execute, so the order here
			// must match the definition order below.
			Cursor[] cursors = new Cursor[6];
			cursors[0] = new ForEachCursor(def[0]);
			cursors[1] = new ForEachCursor(def[1]);
			cursors[2] = new ForEachCursor(def[2]);
			// Slots 3 and 5 hold UPDATE statements that return no rows, so they use UpdateCursor,
			// while the SELECT slots use ForEachCursor.
			cursors[3] = new UpdateCursor(def[3]);
			cursors[4] = new ForEachCursor(def[4]);
			cursors[5] = new UpdateCursor(def[5]);
			return cursors ;
		}

		private void cursorDefinitions( )
		{
			// The definitions are built once and reused by every later instance, since def is
			// static.
			if ( def == null )
			{
				// P005F2 counts by company, issuer and EntIdEmisor only. P005F3 and P005F6 fetch
				// the same row by the full five-part key; P005F3 also reads EntDtaHraArqEE and
				// RepCodigo. P005F5 and P005F7 write EntDtaHraArqEE and EntAckCFERepCodigo back on
				// that key. The key parameters share names across cursors, so a caller can bind
				// the same values to each of them. WITH (NOLOCK) lets these reads see rows that
				// are not yet committed.
				def = new CursorDef[] {
					new CursorDef("P005F2", "SELECT COUNT(*) FROM [TENT001] WITH (NOLOCK) WHERE ([EmpRuc] = @AV49EmpRuc and [EntRutEmi] = @AV56SDTE_1Entrucemi) AND ([EntIdEmisor] = @AV56SDTE_2Entidemisor) ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV49EmpRuc",GXType.NChar,12,0) ,new ParDef("@AV56SDTE_1Entrucemi",GXType.NChar,12,0) ,new ParDef("@AV56SDTE_2Entidemisor",GXType.Decimal,10,0)},1, GxCacheFrequency.OFF ,true,false )
					, new CursorDef("P005F3", "SELECT TOP 1 [EntNumero], [EntSerie], [EntTipo], [EntRutEmi], [EmpRuc], [EntFchHorFirma], [EntFchEmis], [EntDtaHraArqEE], [RepCodigo] FROM [TENT001] WITH (NOLOCK) WHERE [EmpRuc] = @AV49EmpRuc and [EntRutEmi] = @AV56SDTE_1Entrucemi and [EntTipo] = @AV57SDTE_5Enttipo and [EntSerie] = @AV57SDTE_4Entserie and [EntNumero] = @AV57SDTE_3Entnumero ORDER BY [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV49EmpRuc",GXType.NChar,12,0) ,new ParDef("@AV56SDTE_1Entrucemi",GXType.NChar,12,0) ,new ParDef("@AV57SDTE_5Enttipo",GXType.Int16,3,0) ,new ParDef("@AV57SDTE_4Entserie",GXType.NVarChar,2,0) ,new ParDef("@AV57SDTE_3Entnumero",GXType.Int32,7,0)},1, GxCacheFrequency.OFF ,true,true )
					, new CursorDef("P005F4", "SELECT TOP 1 [RepCodigo], [RepNomeCompleto], [RepTipo] FROM [TNUC009] WITH (NOLOCK) WHERE [RepCodigo] = @AV81auxRepCodigo ORDER BY [RepCodigo] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV81auxRepCodigo",GXType.Decimal,10,0)},1, GxCacheFrequency.OFF ,false,true )
					, new CursorDef("P005F5", "UPDATE [TENT001] SET [EntDtaHraArqEE]=@EntDtaHraArqEE  WHERE [EmpRuc] = @AV49EmpRuc and [EntRutEmi] = @AV56SDTE_1Entrucemi and [EntTipo] = @AV57SDTE_5Enttipo and [EntSerie] = @AV57SDTE_4Entserie and [EntNumero] = @AV57SDTE_3Entnumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("@EntDtaHraArqEE",GXType.DateTime,8,5){Nullable=true} ,new ParDef("@AV49EmpRuc",GXType.NChar,12,0) ,new ParDef("@AV56SDTE_1Entrucemi",GXType.NChar,12,0) ,new ParDef("@AV57SDTE_5Enttipo",GXType.Int16,3,0) ,new ParDef("@AV57SDTE_4Entserie",GXType.NVarChar,2,0) ,new ParDef("@AV57SDTE_3Entnumero",GXType.Int32,7,0)})
					, new CursorDef("P005F6", "SELECT TOP 1 [EntNumero], [EntSerie], [EntTipo], [EntRutEmi], [EmpRuc], [EntFchHorFirma], [EntFchEmis] FROM [TENT001] WITH (NOLOCK) WHERE [EmpRuc] = @AV49EmpRuc and [EntRutEmi] = @AV56SDTE_1Entrucemi and [EntTipo] = @AV57SDTE_5Enttipo and [EntSerie] = @AV57SDTE_4Entserie and [EntNumero] = @AV57SDTE_3Entnumero ORDER BY [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV49EmpRuc",GXType.NChar,12,0) ,new ParDef("@AV56SDTE_1Entrucemi",GXType.NChar,12,0) ,new ParDef("@AV57SDTE_5Enttipo",GXType.Int16,3,0) ,new ParDef("@AV57SDTE_4Entserie",GXType.NVarChar,2,0) ,new ParDef("@AV57SDTE_3Entnumero",GXType.Int32,7,0)},1, GxCacheFrequency.OFF ,true,true )
					, new CursorDef("P005F7", "UPDATE [TENT001] SET [EntAckCFERepCodigo]=@EntAckCFERepCodigo  WHERE [EmpRuc] = @AV49EmpRuc and [EntRutEmi] = @AV56SDTE_1Entrucemi and [EntTipo] = @AV57SDTE_5Enttipo and [EntSerie] = @AV57SDTE_4Entserie and [EntNumero] = @AV57SDTE_3Entnumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("@EntAckCFERepCodigo",GXType.Decimal,10,0){Nullable=true} ,new ParDef("@AV49EmpRuc",GXType.NChar,12,0) ,new ParDef("@AV56SDTE_1Entrucemi",GXType.NChar,12,0) ,new ParDef("@AV57SDTE_5Enttipo",GXType.Int16,3,0) ,new ParDef("@AV57SDTE_4Entserie",GXType.NVarChar,2,0) ,new ParDef("@AV57SDTE_3Entnumero",GXType.Int32,7,0)})
				};
			}
		}

		/// <summary>
		/// Each buf entry is a one-element array owned by the caller. Values are written into index
		/// 0 rather than replacing the array, so the caller reads them through its own reference.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			// cursor is the slot index from getCursors. Any number without a case, including the
			// update slots, leaves buf untouched.
			switch ( cursor )
			{
				// Each case fills buf in the order of the SELECT columns; moving a column means
				// changing both places.
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					return;
				// Nullable columns take two buffer slots, a value and a wasNull flag read right
				// after it, so buffer indices drift from column numbers. For example, column 8
				// goes to buf[7] with its flag in buf[8], and column 9 goes to buf[9] with its
				// flag in buf[10]. RepCodigo is defined as Decimal(10) but read as a long.
				case 1 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((string[]) buf[3])[0] = rslt.getString(4, 12);
					((string[]) buf[4])[0] = rslt.getString(5, 12);
					((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6);
					((DateTime[]) buf[6])[0] = rslt.getGXDate(7);
					((DateTime[]) buf[7])[0] = rslt.getGXDateTime(8);
					((bool[]) buf[8])[0] = rslt.wasNull(8);
					((long[]) buf[9])[0] = rslt.getLong(9);
					((bool[]) buf[10])[0] = rslt.wasNull(9);
					return;
				// Cursors 3 and 5 are updates and return no rows, so they have no case here.
				case 2 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((short[]) buf[3])[0] = rslt.getShort(3);
					return;
				// This reads the same first seven columns as case 1 without the nullable tail, so
				// each value lands in buf[column − 1].
				case 4 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((string[]) buf[3])[0] = rslt.getString(4, 12);
					((string[]) buf[4])[0] = rslt.getString(5, 12);
					((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6);
					((DateTime[]) buf[6])[0] = rslt.getGXDate(7);
					return;
			}
		}
	}

}
