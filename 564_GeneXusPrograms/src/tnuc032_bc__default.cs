/*
 * Declares the SQL behind reads and writes of TNUC032 rows, addressed by the pair EmpRuc and
 * PrmCodigo, plus lookups of EmpRuc in TNUC007RUT. It copies fetched columns into buffers the
 * caller supplies. getCursors builds the shared statement table on first use and wraps each entry,
 * so an entry's array position is its cursor number in getResults. Cursors 5 to 7 are the INSERT,
 * UPDATE and DELETE and never yield rows. The two TNUC007RUT lookups, cursors 2 and 9, return only
 * the EmpRuc they were given, which shows whether that row exists.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	/// <summary>
	/// Cursor helper of the business component tnuc032_bc (218_GeneXusPrograms/src/tnuc032_bc.cs): the
	/// table TNUC032 of a company's default receivers (document type and number, name, country), keyed by
	/// the company's EmpRuc (a row of TNUC007RUT) and PrmCodigo.
	/// </summary>
	public class tnuc032_bc__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Shared by all instances once filled; its order is the cursor numbering used by
		/// getCursors and getResults.
		/// </summary>
		private static CursorDef[] def;
		public virtual ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Cursors 2 and 9 read TNUC007RUT, not TNUC032, which is why getResults gives them
			// their own one-column case.
			return new Cursor[]{ 
				new ForEachCursor(def[0]), new ForEachCursor(def[1]), new ForEachCursor(def[2]), new ForEachCursor(def[3]), new ForEachCursor(def[4])
				,new UpdateCursor(def[5]), new UpdateCursor(def[6]), new UpdateCursor(def[7]), new ForEachCursor(def[8]), new ForEachCursor(def[9])
			};
		}
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmBC001V2;
				 prmBC001V2 = new Object[] {
				new ParDef("@EmpRuc",GXType.NVarChar,100,0) ,
				new ParDef("@PrmCodigo",GXType.Int64,10,0)
				} ;
				Object[] prmBC001V3;
				 prmBC001V3 = new Object[] {
				new ParDef("@EmpRuc",GXType.NVarChar,100,0) ,
				new ParDef("@PrmCodigo",GXType.Int64,10,0)
				} ;
				Object[] prmBC001V4;
				 prmBC001V4 = new Object[] {
				new ParDef("@EmpRuc",GXType.NVarChar,100,0)
				} ;
				// Used by cursor 2, which filters TNUC007RUT on EmpRuc alone rather than on the
				// full TNUC032 key.
				Object[] prmBC001V5;
				 prmBC001V5 = new Object[] {
				new ParDef("@EmpRuc",GXType.NVarChar,100,0) ,
				new ParDef("@PrmCodigo",GXType.Int64,10,0)
				} ;
				Object[] prmBC001V6;
				 prmBC001V6 = new Object[] {
				new ParDef("@EmpRuc",GXType.NVarChar,100,0) ,
				new ParDef("@PrmCodigo",GXType.Int64,10,0)
				} ;
				// Follows the INSERT column list, so PrmCodigo comes first and EmpRuc last. The
				// six descriptive values are nullable; the two key parts are not.
				Object[] prmBC001V7;
				 prmBC001V7 = new Object[] {
				new ParDef("@PrmCodigo",GXType.Int64,10,0) ,
				new ParDef("@PrmTipDocumento",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@PrmTipDocDsc",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@PrmNroDocumento",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@PrmRznSocial",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@PrmCodPais",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@PrmMigradoInHouse",GXType.Boolean,4,0){Nullable=true} ,
				new ParDef("@EmpRuc",GXType.NVarChar,100,0)
				} ;
				// Puts the two key parts last, EmpRuc before PrmCodigo, in the order their
				// placeholders follow the SET list in the UPDATE text.
				Object[] prmBC001V8;
				 prmBC001V8 = new Object[] {
				new ParDef("@PrmTipDocumento",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@PrmTipDocDsc",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@PrmNroDocumento",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@PrmRznSocial",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@PrmCodPais",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@PrmMigradoInHouse",GXType.Boolean,4,0){Nullable=true} ,
				new ParDef("@EmpRuc",GXType.NVarChar,100,0) ,
				new ParDef("@PrmCodigo",GXType.Int64,10,0)
				} ;
				Object[] prmBC001V9;
				 prmBC001V9 = new Object[] {
				new ParDef("@EmpRuc",GXType.NVarChar,100,0) ,
				new ParDef("@PrmCodigo",GXType.Int64,10,0)
				} ;
				Object[] prmBC001V10;
				 prmBC001V10 = new Object[] {
				new ParDef("@EmpRuc",GXType.NVarChar,100,0) ,
				new ParDef("@PrmCodigo",GXType.Int64,10,0)
				} ;
				Object[] prmBC001V11;
				 prmBC001V11 = new Object[] {
				new ParDef("@EmpRuc",GXType.NVarChar,100,0)
				} ;
				// Cursor 0 reads WITH (UPDLOCK), holding an update lock until the transaction ends
				// so a following write acts on the row it just read; the other reads use NOLOCK.
				// Cursor 4 returns only the two key columns, as a presence test for the pair.
				def= new CursorDef[] {
					new CursorDef("BC001V2", "SELECT [PrmCodigo], [PrmTipDocumento], [PrmTipDocDsc], [PrmNroDocumento], [PrmRznSocial], [PrmCodPais], [PrmMigradoInHouse], [EmpRuc] FROM [TNUC032] WITH (UPDLOCK) WHERE [EmpRuc] = @EmpRuc AND [PrmCodigo] = @PrmCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001V2,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC001V3", "SELECT [PrmCodigo], [PrmTipDocumento], [PrmTipDocDsc], [PrmNroDocumento], [PrmRznSocial], [PrmCodPais], [PrmMigradoInHouse], [EmpRuc] FROM [TNUC032] WITH (NOLOCK) WHERE [EmpRuc] = @EmpRuc AND [PrmCodigo] = @PrmCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001V3,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC001V4", "SELECT [EmpRuc] FROM [TNUC007RUT] WITH (NOLOCK) WHERE [EmpRuc] = @EmpRuc ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001V4,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC001V5", "SELECT TM1.[PrmCodigo], TM1.[PrmTipDocumento], TM1.[PrmTipDocDsc], TM1.[PrmNroDocumento], TM1.[PrmRznSocial], TM1.[PrmCodPais], TM1.[PrmMigradoInHouse], TM1.[EmpRuc] FROM [TNUC032] TM1 WITH (NOLOCK) WHERE TM1.[EmpRuc] = @EmpRuc and TM1.[PrmCodigo] = @PrmCodigo ORDER BY TM1.[EmpRuc], TM1.[PrmCodigo]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmBC001V5,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC001V6", "SELECT [EmpRuc], [PrmCodigo] FROM [TNUC032] WITH (NOLOCK) WHERE [EmpRuc] = @EmpRuc AND [PrmCodigo] = @PrmCodigo  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmBC001V6,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC001V7", "INSERT INTO [TNUC032]([PrmCodigo], [PrmTipDocumento], [PrmTipDocDsc], [PrmNroDocumento], [PrmRznSocial], [PrmCodPais], [PrmMigradoInHouse], [EmpRuc]) VALUES(@PrmCodigo, @PrmTipDocumento, @PrmTipDocDsc, @PrmNroDocumento, @PrmRznSocial, @PrmCodPais, @PrmMigradoInHouse, @EmpRuc)", GxErrorMask.GX_NOMASK,prmBC001V7)
					,new CursorDef("BC001V8", "UPDATE [TNUC032] SET [PrmTipDocumento]=@PrmTipDocumento, [PrmTipDocDsc]=@PrmTipDocDsc, [PrmNroDocumento]=@PrmNroDocumento, [PrmRznSocial]=@PrmRznSocial, [PrmCodPais]=@PrmCodPais, [PrmMigradoInHouse]=@PrmMigradoInHouse  WHERE [EmpRuc] = @EmpRuc AND [PrmCodigo] = @PrmCodigo", GxErrorMask.GX_NOMASK,prmBC001V8)
					,new CursorDef("BC001V9", "DELETE FROM [TNUC032]  WHERE [EmpRuc] = @EmpRuc AND [PrmCodigo] = @PrmCodigo", GxErrorMask.GX_NOMASK,prmBC001V9)
					,new CursorDef("BC001V10", "SELECT TM1.[PrmCodigo], TM1.[PrmTipDocumento], TM1.[PrmTipDocDsc], TM1.[PrmNroDocumento], TM1.[PrmRznSocial], TM1.[PrmCodPais], TM1.[PrmMigradoInHouse], TM1.[EmpRuc] FROM [TNUC032] TM1 WITH (NOLOCK) WHERE TM1.[EmpRuc] = @EmpRuc and TM1.[PrmCodigo] = @PrmCodigo ORDER BY TM1.[EmpRuc], TM1.[PrmCodigo]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmBC001V10,100,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC001V11", "SELECT [EmpRuc] FROM [TNUC007RUT] WITH (NOLOCK) WHERE [EmpRuc] = @EmpRuc ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001V11,1,GxCacheFrequency.OFF,true,true )
				};
			}
		}
		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,  IFieldSetter stmt ,  object[] buf )
		{
			// Goes to the setParameters this class inherits from DataStoreHelperBase; no overload
			// is declared here.
			setParameters( cursor, stmt, buf );
		}
		public virtual void getResults( int cursor ,  IFieldGetter rslt ,  Object[] buf )
		{
			// Cases follow def positions. The write cursors 5 to 7, and any other number, fall out
			// of the switch with buf unchanged.
			switch ( cursor )
			{
				case 0 :
				case 1 :
				case 3 :
				// Full-row reads fill fourteen slots. PrmCodigo goes to buf[0], each of the six
				// nullable columns gets a value slot plus a null flag, and EmpRuc, never flagged,
				// goes to buf[13]. For example, column 7, PrmMigradoInHouse, lands in buf[11] with
				// its flag in buf[12].
				case 8 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getVarchar(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((string[]) buf[5])[0] = rslt.getVarchar(4);
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					((string[]) buf[7])[0] = rslt.getVarchar(5);
					((bool[]) buf[8])[0] = rslt.wasNull(5);
					((string[]) buf[9])[0] = rslt.getVarchar(6);
					((bool[]) buf[10])[0] = rslt.wasNull(6);
					((bool[]) buf[11])[0] = rslt.getBool(7);
					((bool[]) buf[12])[0] = rslt.wasNull(7);
					((string[]) buf[13])[0] = rslt.getVarchar(8);
					return;
				case 2 :
				// Both TNUC007RUT lookups select only EmpRuc, so one text slot is filled.
				case 9 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					return;
				// Key-only probe of TNUC032: the text part goes to buf[0] and the numeric part to
				// buf[1], following the column order of its SELECT.
				case 4 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					return;
			}
		}

	}

}
