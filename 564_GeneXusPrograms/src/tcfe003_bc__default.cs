/*
 * Maps the currency table TCFE003 and its per-date history table TCFE003Historico to numbered SQL
 * Server cursors for the GeneXus data layer. getCursors first makes sure the static definitions
 * exist, then wraps each definition in a read cursor or a write cursor whose array position is its
 * cursor number. Reads come as locked and unlocked pairs for the same key, plus existence checks
 * and full loads. Writes insert, update or delete one row by key. getResults copies a fetched row
 * into the caller's buffer in SELECT column order, picking the layout by cursor number, so the def
 * order, the getCursors order and the case labels must stay aligned.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	/// <summary>
	/// Cursor helper of the business component tcfe003_bc (208_GeneXusPrograms/src/tcfe003_bc.cs): the
	/// currencies table TCFE003, keyed by MdaSequencial, with the exchange rates fetched from the central
	/// bank (MdaBCU*), and its level Historico, the rates of each date (TCFE003Historico, keyed by
	/// MdaSequencial and HistMdaBCUFecha).
	/// </summary>
	public class tcfe003_bc__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Shared by every instance of the helper. It stays null until the first getCursors call
		/// builds it and is never rebuilt, so the SQL text and parameter lists are fixed for the
		/// life of the process.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// Each call returns new cursor objects, but all of them wrap the shared definitions, and
		/// index n here is cursor n everywhere else. Positions 6 to 8 and 12 to 14 are UpdateCursor
		/// because their definitions are INSERT, UPDATE or DELETE statements that return no rows.
		/// </summary>
		public virtual ICursor[] getCursors( )
		{
			// Must run before def is indexed below, because on the first call def is still null
			// and indexing it would throw.
			cursorDefinitions();
			return new Cursor[]{ 
				new ForEachCursor(def[0]), new ForEachCursor(def[1]), new ForEachCursor(def[2]), new ForEachCursor(def[3]), new ForEachCursor(def[4])
				,new ForEachCursor(def[5]), new UpdateCursor(def[6]), new UpdateCursor(def[7]), new UpdateCursor(def[8]), new ForEachCursor(def[9])
				,new ForEachCursor(def[10]), new ForEachCursor(def[11]), new UpdateCursor(def[12]), new UpdateCursor(def[13]), new UpdateCursor(def[14])
				,new ForEachCursor(def[15])
			};
		}
		/// <summary>
		/// Builds the parameter lists and statements once. Each ParDef gives the placeholder name,
		/// its GXType and a length and scale. For the rate columns, Decimal 17,6 holds 17 digits
		/// with 6 after the point, e.g. 12345678901.123456.
		/// </summary>
		private void cursorDefinitions( )
		{
			// Repeated calls skip all the work. def is assigned only once the whole array is
			// built, in the single statement at the end.
			if ( def == null )
			{
				Object[] prmBC000Y2;
				 // The composite key of a history row is currency plus date; Y3, Y12, Y13 and Y16
				 // take the same pair.
				 prmBC000Y2 = new Object[] {
				new ParDef("@MdaSequencial",GXType.Int64,10,0) ,
				new ParDef("@HistMdaBCUFecha",GXType.DateTime,8,5)
				} ;
				Object[] prmBC000Y3;
				 prmBC000Y3 = new Object[] {
				new ParDef("@MdaSequencial",GXType.Int64,10,0) ,
				new ParDef("@HistMdaBCUFecha",GXType.DateTime,8,5)
				} ;
				Object[] prmBC000Y4;
				 prmBC000Y4 = new Object[] {
				new ParDef("@MdaSequencial",GXType.Int64,10,0)
				} ;
				Object[] prmBC000Y5;
				 prmBC000Y5 = new Object[] {
				new ParDef("@MdaSequencial",GXType.Int64,10,0)
				} ;
				Object[] prmBC000Y6;
				 prmBC000Y6 = new Object[] {
				new ParDef("@MdaSequencial",GXType.Int64,10,0)
				} ;
				Object[] prmBC000Y7;
				 prmBC000Y7 = new Object[] {
				new ParDef("@MdaSequencial",GXType.Int64,10,0)
				} ;
				Object[] prmBC000Y8;
				 // Insert order puts the key first, then the twelve columns of the INSERT list.
				 // Only the BCU columns from MdaBCUCod on are Nullable, so they may be written as
				 // NULL while code, description, MdaNroUtilizada and MdaBCUBuscar may not.
				 prmBC000Y8 = new Object[] {
				new ParDef("@MdaSequencial",GXType.Int64,10,0) ,
				new ParDef("@MdaCodigo",GXType.NVarChar,100,0) ,
				new ParDef("@MdaDescricao",GXType.NVarChar,100,0) ,
				new ParDef("@MdaNroUtilizada",GXType.Int64,10,0) ,
				new ParDef("@MdaBCUBuscar",GXType.NVarChar,100,0) ,
				new ParDef("@MdaBCUCod",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@MdaBCUDesc",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@MdaBCUGrupo",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@MdaBCUEmisor",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@MdaBCUCotVenta",GXType.Decimal,17,6){Nullable=true} ,
				new ParDef("@MdaBCUCotCompra",GXType.Decimal,17,6){Nullable=true} ,
				new ParDef("@MdaBCUArbitraje",GXType.Decimal,17,6){Nullable=true} ,
				new ParDef("@MdaBCUFecha",GXType.DateTime,8,5){Nullable=true}
				} ;
				Object[] prmBC000Y9;
				 // Same columns as the insert, but with the key moved last, because the UPDATE
				 // statement names its SET columns before WHERE [MdaSequencial]. The list follows
				 // the placeholder order of the statement text.
				 prmBC000Y9 = new Object[] {
				new ParDef("@MdaCodigo",GXType.NVarChar,100,0) ,
				new ParDef("@MdaDescricao",GXType.NVarChar,100,0) ,
				new ParDef("@MdaNroUtilizada",GXType.Int64,10,0) ,
				new ParDef("@MdaBCUBuscar",GXType.NVarChar,100,0) ,
				new ParDef("@MdaBCUCod",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@MdaBCUDesc",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@MdaBCUGrupo",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@MdaBCUEmisor",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@MdaBCUCotVenta",GXType.Decimal,17,6){Nullable=true} ,
				new ParDef("@MdaBCUCotCompra",GXType.Decimal,17,6){Nullable=true} ,
				new ParDef("@MdaBCUArbitraje",GXType.Decimal,17,6){Nullable=true} ,
				new ParDef("@MdaBCUFecha",GXType.DateTime,8,5){Nullable=true} ,
				new ParDef("@MdaSequencial",GXType.Int64,10,0)
				} ;
				// Y10 deletes only the TCFE003 row for this key, since its statement does not
				// touch TCFE003Historico. History rows are removed one at a time by Y16, using
				// both key columns.
				Object[] prmBC000Y10;
				 prmBC000Y10 = new Object[] {
				new ParDef("@MdaSequencial",GXType.Int64,10,0)
				} ;
				Object[] prmBC000Y11;
				 prmBC000Y11 = new Object[] {
				new ParDef("@MdaSequencial",GXType.Int64,10,0)
				} ;
				Object[] prmBC000Y12;
				 prmBC000Y12 = new Object[] {
				new ParDef("@MdaSequencial",GXType.Int64,10,0) ,
				new ParDef("@HistMdaBCUFecha",GXType.DateTime,8,5)
				} ;
				Object[] prmBC000Y13;
				 prmBC000Y13 = new Object[] {
				new ParDef("@MdaSequencial",GXType.Int64,10,0) ,
				new ParDef("@HistMdaBCUFecha",GXType.DateTime,8,5)
				} ;
				Object[] prmBC000Y14;
				 // In the history insert the key pair comes first, then the other columns. Unlike
				 // the currency row none of these is Nullable, so every history row carries a
				 // code, an issuer and all three rates.
				 prmBC000Y14 = new Object[] {
				new ParDef("@MdaSequencial",GXType.Int64,10,0) ,
				new ParDef("@HistMdaBCUFecha",GXType.DateTime,8,5) ,
				new ParDef("@HistMdaCodigo",GXType.NVarChar,100,0) ,
				new ParDef("@HistMdaBCUEmisor",GXType.NVarChar,100,0) ,
				new ParDef("@HistMdaBCUCotCompra",GXType.Decimal,17,6) ,
				new ParDef("@HistMdaBCUCotVenta",GXType.Decimal,17,6) ,
				new ParDef("@HistMdaBCUArbitraje",GXType.Decimal,17,6)
				} ;
				Object[] prmBC000Y15;
				 // The key pair comes last, matching the WHERE clause after the SET list. Only the
				 // five non-key columns can change, so a rate can be moved to another date only by
				 // deleting one row and inserting another.
				 prmBC000Y15 = new Object[] {
				new ParDef("@HistMdaCodigo",GXType.NVarChar,100,0) ,
				new ParDef("@HistMdaBCUEmisor",GXType.NVarChar,100,0) ,
				new ParDef("@HistMdaBCUCotCompra",GXType.Decimal,17,6) ,
				new ParDef("@HistMdaBCUCotVenta",GXType.Decimal,17,6) ,
				new ParDef("@HistMdaBCUArbitraje",GXType.Decimal,17,6) ,
				new ParDef("@MdaSequencial",GXType.Int64,10,0) ,
				new ParDef("@HistMdaBCUFecha",GXType.DateTime,8,5)
				} ;
				Object[] prmBC000Y16;
				 prmBC000Y16 = new Object[] {
				new ParDef("@MdaSequencial",GXType.Int64,10,0) ,
				new ParDef("@HistMdaBCUFecha",GXType.DateTime,8,5)
				} ;
				Object[] prmBC000Y17;
				 // Takes only the currency key, because Y17 loads every history row of one
				 // currency, ordered by date.
				 prmBC000Y17 = new Object[] {
				new ParDef("@MdaSequencial",GXType.Int64,10,0)
				} ;
				// The definition order sets the cursor numbers, from Y2 as cursor 0 to Y17 as
				// cursor 15. UPDLOCK reads (Y2, Y4) keep an update lock on the row until the
				// transaction ends, so the row cannot change between the read and a later update
				// or delete. NOLOCK reads take no shared locks and can see uncommitted data. Y6
				// and Y11 run the same query and differ only in the numeric argument (1 vs 100)
				// and the last flag. Y7 and Y13 fetch only the key, and FAST 1 asks the optimizer
				// to return the first row quickly.
				def= new CursorDef[] {
					new CursorDef("BC000Y2", "SELECT [MdaSequencial], [HistMdaBCUFecha], [HistMdaCodigo], [HistMdaBCUEmisor], [HistMdaBCUCotCompra], [HistMdaBCUCotVenta], [HistMdaBCUArbitraje] FROM [TCFE003Historico] WITH (UPDLOCK) WHERE [MdaSequencial] = @MdaSequencial AND [HistMdaBCUFecha] = @HistMdaBCUFecha ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000Y2,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC000Y3", "SELECT [MdaSequencial], [HistMdaBCUFecha], [HistMdaCodigo], [HistMdaBCUEmisor], [HistMdaBCUCotCompra], [HistMdaBCUCotVenta], [HistMdaBCUArbitraje] FROM [TCFE003Historico] WITH (NOLOCK) WHERE [MdaSequencial] = @MdaSequencial AND [HistMdaBCUFecha] = @HistMdaBCUFecha ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000Y3,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000Y4", "SELECT [MdaSequencial], [MdaCodigo], [MdaDescricao], [MdaNroUtilizada], [MdaBCUBuscar], [MdaBCUCod], [MdaBCUDesc], [MdaBCUGrupo], [MdaBCUEmisor], [MdaBCUCotVenta], [MdaBCUCotCompra], [MdaBCUArbitraje], [MdaBCUFecha] FROM [TCFE003] WITH (UPDLOCK) WHERE [MdaSequencial] = @MdaSequencial ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000Y4,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC000Y5", "SELECT [MdaSequencial], [MdaCodigo], [MdaDescricao], [MdaNroUtilizada], [MdaBCUBuscar], [MdaBCUCod], [MdaBCUDesc], [MdaBCUGrupo], [MdaBCUEmisor], [MdaBCUCotVenta], [MdaBCUCotCompra], [MdaBCUArbitraje], [MdaBCUFecha] FROM [TCFE003] WITH (NOLOCK) WHERE [MdaSequencial] = @MdaSequencial ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000Y5,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000Y6", "SELECT TM1.[MdaSequencial], TM1.[MdaCodigo], TM1.[MdaDescricao], TM1.[MdaNroUtilizada], TM1.[MdaBCUBuscar], TM1.[MdaBCUCod], TM1.[MdaBCUDesc], TM1.[MdaBCUGrupo], TM1.[MdaBCUEmisor], TM1.[MdaBCUCotVenta], TM1.[MdaBCUCotCompra], TM1.[MdaBCUArbitraje], TM1.[MdaBCUFecha] FROM [TCFE003] TM1 WITH (NOLOCK) WHERE TM1.[MdaSequencial] = @MdaSequencial ORDER BY TM1.[MdaSequencial]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmBC000Y6,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000Y7", "SELECT [MdaSequencial] FROM [TCFE003] WITH (NOLOCK) WHERE [MdaSequencial] = @MdaSequencial  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmBC000Y7,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000Y8", "INSERT INTO [TCFE003]([MdaSequencial], [MdaCodigo], [MdaDescricao], [MdaNroUtilizada], [MdaBCUBuscar], [MdaBCUCod], [MdaBCUDesc], [MdaBCUGrupo], [MdaBCUEmisor], [MdaBCUCotVenta], [MdaBCUCotCompra], [MdaBCUArbitraje], [MdaBCUFecha]) VALUES(@MdaSequencial, @MdaCodigo, @MdaDescricao, @MdaNroUtilizada, @MdaBCUBuscar, @MdaBCUCod, @MdaBCUDesc, @MdaBCUGrupo, @MdaBCUEmisor, @MdaBCUCotVenta, @MdaBCUCotCompra, @MdaBCUArbitraje, @MdaBCUFecha)", GxErrorMask.GX_NOMASK,prmBC000Y8)
					,new CursorDef("BC000Y9", "UPDATE [TCFE003] SET [MdaCodigo]=@MdaCodigo, [MdaDescricao]=@MdaDescricao, [MdaNroUtilizada]=@MdaNroUtilizada, [MdaBCUBuscar]=@MdaBCUBuscar, [MdaBCUCod]=@MdaBCUCod, [MdaBCUDesc]=@MdaBCUDesc, [MdaBCUGrupo]=@MdaBCUGrupo, [MdaBCUEmisor]=@MdaBCUEmisor, [MdaBCUCotVenta]=@MdaBCUCotVenta, [MdaBCUCotCompra]=@MdaBCUCotCompra, [MdaBCUArbitraje]=@MdaBCUArbitraje, [MdaBCUFecha]=@MdaBCUFecha  WHERE [MdaSequencial] = @MdaSequencial", GxErrorMask.GX_NOMASK,prmBC000Y9)
					,new CursorDef("BC000Y10", "DELETE FROM [TCFE003]  WHERE [MdaSequencial] = @MdaSequencial", GxErrorMask.GX_NOMASK,prmBC000Y10)
					,new CursorDef("BC000Y11", "SELECT TM1.[MdaSequencial], TM1.[MdaCodigo], TM1.[MdaDescricao], TM1.[MdaNroUtilizada], TM1.[MdaBCUBuscar], TM1.[MdaBCUCod], TM1.[MdaBCUDesc], TM1.[MdaBCUGrupo], TM1.[MdaBCUEmisor], TM1.[MdaBCUCotVenta], TM1.[MdaBCUCotCompra], TM1.[MdaBCUArbitraje], TM1.[MdaBCUFecha] FROM [TCFE003] TM1 WITH (NOLOCK) WHERE TM1.[MdaSequencial] = @MdaSequencial ORDER BY TM1.[MdaSequencial]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmBC000Y11,100,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC000Y12", "SELECT [MdaSequencial], [HistMdaBCUFecha], [HistMdaCodigo], [HistMdaBCUEmisor], [HistMdaBCUCotCompra], [HistMdaBCUCotVenta], [HistMdaBCUArbitraje] FROM [TCFE003Historico] WITH (NOLOCK) WHERE [MdaSequencial] = @MdaSequencial and [HistMdaBCUFecha] = @HistMdaBCUFecha ORDER BY [MdaSequencial], [HistMdaBCUFecha] ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000Y12,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000Y13", "SELECT [MdaSequencial], [HistMdaBCUFecha] FROM [TCFE003Historico] WITH (NOLOCK) WHERE [MdaSequencial] = @MdaSequencial AND [HistMdaBCUFecha] = @HistMdaBCUFecha  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmBC000Y13,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000Y14", "INSERT INTO [TCFE003Historico]([MdaSequencial], [HistMdaBCUFecha], [HistMdaCodigo], [HistMdaBCUEmisor], [HistMdaBCUCotCompra], [HistMdaBCUCotVenta], [HistMdaBCUArbitraje]) VALUES(@MdaSequencial, @HistMdaBCUFecha, @HistMdaCodigo, @HistMdaBCUEmisor, @HistMdaBCUCotCompra, @HistMdaBCUCotVenta, @HistMdaBCUArbitraje)", GxErrorMask.GX_NOMASK,prmBC000Y14)
					,new CursorDef("BC000Y15", "UPDATE [TCFE003Historico] SET [HistMdaCodigo]=@HistMdaCodigo, [HistMdaBCUEmisor]=@HistMdaBCUEmisor, [HistMdaBCUCotCompra]=@HistMdaBCUCotCompra, [HistMdaBCUCotVenta]=@HistMdaBCUCotVenta, [HistMdaBCUArbitraje]=@HistMdaBCUArbitraje  WHERE [MdaSequencial] = @MdaSequencial AND [HistMdaBCUFecha] = @HistMdaBCUFecha", GxErrorMask.GX_NOMASK,prmBC000Y15)
					,new CursorDef("BC000Y16", "DELETE FROM [TCFE003Historico]  WHERE [MdaSequencial] = @MdaSequencial AND [HistMdaBCUFecha] = @HistMdaBCUFecha", GxErrorMask.GX_NOMASK,prmBC000Y16)
					,new CursorDef("BC000Y17", "SELECT [MdaSequencial], [HistMdaBCUFecha], [HistMdaCodigo], [HistMdaBCUEmisor], [HistMdaBCUCotCompra], [HistMdaBCUCotVenta], [HistMdaBCUArbitraje] FROM [TCFE003Historico] WITH (NOLOCK) WHERE [MdaSequencial] = @MdaSequencial ORDER BY [MdaSequencial], [HistMdaBCUFecha] ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000Y17,100,GxCacheFrequency.OFF,true,false )
				};
			}
		}
		/// <summary>
		/// Explicit interface member that passes its arguments straight to the class's
		/// setParameters. Callers through IDataStoreHelper therefore bind values exactly as callers
		/// through the class do.
		/// </summary>
		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,  IFieldSetter stmt ,  object[] buf )
		{
			setParameters( cursor, stmt, buf );
		}
		/// <summary>
		/// Copies the current row of the given cursor into buf. Each buf slot is a one-element
		/// typed array owned by the caller, and a cast that does not match the slot's type throws
		/// InvalidCastException. Cursor numbers with no case, such as the write cursors, leave buf
		/// untouched.
		/// </summary>
		public virtual void getResults( int cursor ,  IFieldGetter rslt ,  Object[] buf )
		{
			switch ( cursor )
			{
				// History rows from Y2, Y3, Y12 and Y17 share this layout because they select the
				// same seven columns. No column is nullable, so no wasNull flags follow. CotCompra
				// comes before CotVenta here.
				case 0 :
				case 1 :
				case 10 :
				case 15 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((decimal[]) buf[4])[0] = rslt.getDecimal(5);
					((decimal[]) buf[5])[0] = rslt.getDecimal(6);
					((decimal[]) buf[6])[0] = rslt.getDecimal(7);
					return;
				// Currency rows from Y4, Y5, Y6 and Y11. Columns 6 to 13 are nullable, so each
				// value is followed by its wasNull flag, which shifts buf: column 6 (MdaBCUCod)
				// goes to buf[5] with its flag in buf[6], and column 13 (MdaBCUFecha) goes to
				// buf[19] with its flag in buf[20]. Unlike the history layout, CotVenta precedes
				// CotCompra.
				case 2 :
				case 3 :
				case 4 :
				case 9 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((long[]) buf[3])[0] = rslt.getLong(4);
					((string[]) buf[4])[0] = rslt.getVarchar(5);
					((short[]) buf[5])[0] = rslt.getShort(6);
					((bool[]) buf[6])[0] = rslt.wasNull(6);
					((string[]) buf[7])[0] = rslt.getVarchar(7);
					((bool[]) buf[8])[0] = rslt.wasNull(7);
					((short[]) buf[9])[0] = rslt.getShort(8);
					((bool[]) buf[10])[0] = rslt.wasNull(8);
					((string[]) buf[11])[0] = rslt.getVarchar(9);
					((bool[]) buf[12])[0] = rslt.wasNull(9);
					((decimal[]) buf[13])[0] = rslt.getDecimal(10);
					((bool[]) buf[14])[0] = rslt.wasNull(10);
					((decimal[]) buf[15])[0] = rslt.getDecimal(11);
					((bool[]) buf[16])[0] = rslt.wasNull(11);
					((decimal[]) buf[17])[0] = rslt.getDecimal(12);
					((bool[]) buf[18])[0] = rslt.wasNull(12);
					((DateTime[]) buf[19])[0] = rslt.getGXDateTime(13);
					((bool[]) buf[20])[0] = rslt.wasNull(13);
					return;
				// The Y7 existence check returns only the key, into buf[0].
				case 5 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					return;
				// The Y13 existence check of a history row returns only the key pair.
				case 11 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
					return;
			}
		}

	}

}
