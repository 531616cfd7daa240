/*
 * Defines the SQL Server statements behind pnuc245 and maps their result rows into caller buffers.
 * Most groups read one row's version and change timestamp under a lock, then write new values to
 * it. getCursors hands the statements out by index, so the order of the def array is the contract
 * with the calling procedure. getResults copies the columns of the select cursors into typed
 * single-element arrays and pairs each nullable column with a null flag. setParameters leaves
 * parameter binding to the base helper, and the statement table is static, built once and shared
 * by every instance.
 */
using System ;

using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Resources ;

namespace GeneXus.Programs {
	/// <summary>
	/// This is the cursor catalogue for pnuc245. Each entry either reads and locks, or writes, the
	/// version number and change timestamp of one row in TCAE001, TNUC007Certificados, TNUC007RUT,
	/// GALRORIO, TNUC026 or TNUC007. The last group works on the in-house sync version in GALRORIO
	/// instead.
	/// </summary>
	public  class pnuc245__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Shared across all instances and null until the first getCursors call fills it. Its
		/// positions must line up with the Cursor array in getCursors and the case labels in
		/// getResults.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		
		/// <summary>
		/// Returns 30 cursors, where position n wraps def[n], whose statement is named P00OJ(n+2);
		/// for example, index 13 is P00OJ15, the TNUC026 select. Selects become ForEachCursor and
		/// writes become UpdateCursor, so reordering either array without the other makes a caller
		/// run the wrong SQL.
		/// </summary>
		public ICursor[] getCursors( )
		{
			// Must run first so that def is populated before it is indexed below.
			cursorDefinitions();
			// Group layout: 0-2 TCAE001; 3 a plain listing of TNUC007Certificados with no writes
			// of its own; 4-6 one certificate row; 7-9 TNUC007RUT; 10-12 GALRORIO; 13-15 TNUC026;
			// 16-18 and 19-21 TNUC007 by EmpCodigo, the second also carrying EmpDtaHraLimpeza and
			// EmpSucVerDadLimpeza; 22-24 TNUC007RUT again; 25-26 TNUC007 rows by EmpRuc; 27-29
			// ParVersaoSincInHouse.
			return new Cursor[]{
				 new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
				,new UpdateCursor(def[2])
				,new ForEachCursor(def[3])
				,new ForEachCursor(def[4])
				,new UpdateCursor(def[5])
				,new UpdateCursor(def[6])
				,new ForEachCursor(def[7])
				,new UpdateCursor(def[8])
				,new UpdateCursor(def[9])
				,new ForEachCursor(def[10])
				,new UpdateCursor(def[11])
				,new UpdateCursor(def[12])
				,new ForEachCursor(def[13])
				,new UpdateCursor(def[14])
				,new UpdateCursor(def[15])
				,new ForEachCursor(def[16])
				,new UpdateCursor(def[17])
				,new UpdateCursor(def[18])
				,new ForEachCursor(def[19])
				,new UpdateCursor(def[20])
				,new UpdateCursor(def[21])
				,new ForEachCursor(def[22])
				,new UpdateCursor(def[23])
				,new UpdateCursor(def[24])
				,new ForEachCursor(def[25])
				,new UpdateCursor(def[26])
				,new ForEachCursor(def[27])
				,new UpdateCursor(def[28])
				,new UpdateCursor(def[29])
			};
		}
		
		/// <summary>
		/// Builds the statement table lazily. Each SELECT that precedes a write uses WITH
		/// (UPDLOCK), which in SQL Server holds an update lock on the row until the transaction
		/// ends, so two sessions cannot both read the same version before either of them writes.
		/// </summary>
		private void cursorDefinitions( )
		{
			// Skips the build once def is set; the whole array is constructed before it is
			// assigned to def.
			if ( def == null )
			{
				 // Write statements list their SET values first and their WHERE keys last, and the
				 // caller's buffer must follow that order. Versions are Int64 with precision 18,
				 // numeric keys are Int64 with precision 10, and EmpRuc is a 12-character NChar.
				 // Most locking reads are followed by two UPDATE entries with identical SQL, so
				 // the caller chooses between them only by index. P00OJ5 reads with NOLOCK and
				 // without TOP 1, so it can return every certificate of an EmpRuc, including
				 // uncommitted ones. P00OJ27 locks every TNUC007 row sharing an EmpRuc.
				 def = new CursorDef[] {
					 new CursorDef("P00OJ2", "SELECT TOP 1 [CAESeq], [CAEVerDados], [CAEFchHorCambiado] FROM [TCAE001] WITH (UPDLOCK) WHERE [CAESeq] = @AV10Codigo ORDER BY [CAESeq] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false,this, new Object[]{new ParDef("@AV10Codigo",GXType.Int64,10,0)} ,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00OJ3", "UPDATE [TCAE001] SET [CAEVerDados]=@CAEVerDados, [CAEFchHorCambiado]=@CAEFchHorCambiado  WHERE [CAESeq] = @CAESeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[]{new ParDef("@CAEVerDados",GXType.Int64,18,0){Nullable=true} ,new ParDef("@CAEFchHorCambiado",GXType.DateTime,8,5){Nullable=true} ,new ParDef("@CAESeq",GXType.Int64,10,0)})
					,new CursorDef("P00OJ4", "UPDATE [TCAE001] SET [CAEVerDados]=@CAEVerDados, [CAEFchHorCambiado]=@CAEFchHorCambiado  WHERE [CAESeq] = @CAESeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[]{new ParDef("@CAEVerDados",GXType.Int64,18,0){Nullable=true} ,new ParDef("@CAEFchHorCambiado",GXType.DateTime,8,5){Nullable=true} ,new ParDef("@CAESeq",GXType.Int64,10,0)})
					,new CursorDef("P00OJ5", "SELECT [EmpRuc], [CerVerDados], [CerSequencial] FROM [TNUC007Certificados] WITH (NOLOCK) WHERE [EmpRuc] = @AV8EmpRUC ORDER BY [EmpRuc] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[]{ new ParDef("@AV8EmpRUC",GXType.NChar,12,0)} ,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00OJ6", "SELECT TOP 1 [CerSequencial], [EmpRuc], [CerVerDados], [CerFchHorCambiado] FROM [TNUC007Certificados] WITH (UPDLOCK) WHERE [EmpRuc] = @AV8EmpRUC and [CerSequencial] = @AV10Codigo ORDER BY [EmpRuc], [CerSequencial] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false,this, new Object[]{new ParDef("@AV8EmpRUC",GXType.NChar,12,0)  ,new ParDef("@AV10Codigo",GXType.Int64,10,0)} ,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00OJ7", "UPDATE [TNUC007Certificados] SET [CerVerDados]=@CerVerDados, [CerFchHorCambiado]=@CerFchHorCambiado  WHERE [EmpRuc] = @EmpRuc AND [CerSequencial] = @CerSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[]{new ParDef("@CerVerDados",GXType.Int64,18,0){Nullable=true} ,new ParDef("@CerFchHorCambiado",GXType.DateTime,8,5){Nullable=true} ,new ParDef("@EmpRuc",GXType.NChar,12,0) ,new ParDef("@CerSequencial",GXType.Int64,10,0)})
					,new CursorDef("P00OJ8", "UPDATE [TNUC007Certificados] SET [CerVerDados]=@CerVerDados, [CerFchHorCambiado]=@CerFchHorCambiado  WHERE [EmpRuc] = @EmpRuc AND [CerSequencial] = @CerSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[]{new ParDef("@CerVerDados",GXType.Int64,18,0){Nullable=true} ,new ParDef("@CerFchHorCambiado",GXType.DateTime,8,5){Nullable=true} ,new ParDef("@EmpRuc",GXType.NChar,12,0) ,new ParDef("@CerSequencial",GXType.Int64,10,0)})
					,new CursorDef("P00OJ9", "SELECT TOP 1 [EmpRuc], [EmpVerDados], [RutResFchHorCambiado] FROM [TNUC007RUT] WITH (UPDLOCK) WHERE [EmpRuc] = @AV8EmpRUC ORDER BY [EmpRuc] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false,this, new Object[]{new ParDef("@AV8EmpRUC",GXType.NChar,12,0)} ,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00OJ10", "UPDATE [TNUC007RUT] SET [EmpVerDados]=@EmpVerDados, [RutResFchHorCambiado]=@RutResFchHorCambiado  WHERE [EmpRuc] = @EmpRuc", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[]{new ParDef("@EmpVerDados",GXType.Int64,18,0){Nullable=true} ,new ParDef("@RutResFchHorCambiado",GXType.DateTime,8,5){Nullable=true} ,new ParDef("@EmpRuc",GXType.NChar,12,0)})
					,new CursorDef("P00OJ11", "UPDATE [TNUC007RUT] SET [EmpVerDados]=@EmpVerDados, [RutResFchHorCambiado]=@RutResFchHorCambiado  WHERE [EmpRuc] = @EmpRuc", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[]{new ParDef("@EmpVerDados",GXType.Int64,18,0){Nullable=true} ,new ParDef("@RutResFchHorCambiado",GXType.DateTime,8,5){Nullable=true} ,new ParDef("@EmpRuc",GXType.NChar,12,0)})
					,new CursorDef("P00OJ12", "SELECT TOP 1 [ParCodigo], [ParVerDados], [ParFchHorCambiado] FROM [GALRORIO] WITH (UPDLOCK) WHERE [ParCodigo] = @AV10Codigo ORDER BY [ParCodigo] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false,this, new Object[]{new ParDef("@AV10Codigo",GXType.Int64,10,0)} ,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00OJ13", "UPDATE [GALRORIO] SET [ParVerDados]=@ParVerDados, [ParFchHorCambiado]=@ParFchHorCambiado  WHERE [ParCodigo] = @ParCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[]{new ParDef("@ParVerDados",GXType.Int64,18,0){Nullable=true} ,new ParDef("@ParFchHorCambiado",GXType.DateTime,8,5){Nullable=true} ,new ParDef("@ParCodigo",GXType.Int64,10,0)})
					,new CursorDef("P00OJ14", "UPDATE [GALRORIO] SET [ParVerDados]=@ParVerDados, [ParFchHorCambiado]=@ParFchHorCambiado  WHERE [ParCodigo] = @ParCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[]{new ParDef("@ParVerDados",GXType.Int64,18,0){Nullable=true} ,new ParDef("@ParFchHorCambiado",GXType.DateTime,8,5){Nullable=true} ,new ParDef("@ParCodigo",GXType.Int64,10,0)})
					,new CursorDef("P00OJ15", "SELECT TOP 1 [PdeCodigo], [PdeVerDados], [PdeFchHorCambiado] FROM [TNUC026] WITH (UPDLOCK) WHERE [PdeCodigo] = @AV10Codigo ORDER BY [PdeCodigo] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false,this, new Object[]{new ParDef("@AV10Codigo",GXType.Int64,10,0)} ,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00OJ16", "UPDATE [TNUC026] SET [PdeVerDados]=@PdeVerDados, [PdeFchHorCambiado]=@PdeFchHorCambiado  WHERE [PdeCodigo] = @PdeCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[]{new ParDef("@PdeVerDados",GXType.Int64,18,0){Nullable=true} ,new ParDef("@PdeFchHorCambiado",GXType.DateTime,8,8) ,new ParDef("@PdeCodigo",GXType.Int64,10,0)})
					,new CursorDef("P00OJ17", "UPDATE [TNUC026] SET [PdeVerDados]=@PdeVerDados, [PdeFchHorCambiado]=@PdeFchHorCambiado  WHERE [PdeCodigo] = @PdeCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[]{new ParDef("@PdeVerDados",GXType.Int64,18,0){Nullable=true} ,new ParDef("@PdeFchHorCambiado",GXType.DateTime,8,8) ,new ParDef("@PdeCodigo",GXType.Int64,10,0)})
					,new CursorDef("P00OJ18", "SELECT TOP 1 [EmpCodigo], [EmpSucVerDados], [EmpFchHorCambiado] FROM [TNUC007] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV10Codigo ORDER BY [EmpCodigo] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false,this, new Object[]{new ParDef("@AV10Codigo",GXType.Int64,10,0)} ,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00OJ19", "UPDATE [TNUC007] SET [EmpSucVerDados]=@EmpSucVerDados, [EmpFchHorCambiado]=@EmpFchHorCambiado  WHERE [EmpCodigo] = @EmpCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[]{new ParDef("@EmpSucVerDados",GXType.Int64,18,0){Nullable=true} ,new ParDef("@EmpFchHorCambiado",GXType.DateTime,8,5){Nullable=true} ,new ParDef("@EmpCodigo",GXType.Int64,10,0)})
					,new CursorDef("P00OJ20", "UPDATE [TNUC007] SET [EmpSucVerDados]=@EmpSucVerDados, [EmpFchHorCambiado]=@EmpFchHorCambiado  WHERE [EmpCodigo] = @EmpCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[]{new ParDef("@EmpSucVerDados",GXType.Int64,18,0){Nullable=true} ,new ParDef("@EmpFchHorCambiado",GXType.DateTime,8,5){Nullable=true} ,new ParDef("@EmpCodigo",GXType.Int64,10,0)})
					,new CursorDef("P00OJ21", "SELECT TOP 1 [EmpCodigo], [EmpSucVerDados], [EmpFchHorCambiado], [EmpDtaHraLimpeza], [EmpSucVerDadLimpeza] FROM [TNUC007] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV10Codigo ORDER BY [EmpCodigo] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false,this, new Object[]{new ParDef("@AV10Codigo",GXType.Int64,10,0)} ,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00OJ22", "UPDATE [TNUC007] SET [EmpSucVerDados]=@EmpSucVerDados, [EmpFchHorCambiado]=@EmpFchHorCambiado, [EmpDtaHraLimpeza]=@EmpDtaHraLimpeza, [EmpSucVerDadLimpeza]=@EmpSucVerDadLimpeza  WHERE [EmpCodigo] = @EmpCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[]{new ParDef("@EmpSucVerDados",GXType.Int64,18,0){Nullable=true} ,new ParDef("@EmpFchHorCambiado",GXType.DateTime,8,5){Nullable=true} ,new ParDef("@EmpDtaHraLimpeza",GXType.DateTime,8,5){Nullable=true} ,new ParDef("@EmpSucVerDadLimpeza",GXType.Int64,18,0){Nullable=true} ,new ParDef("@EmpCodigo",GXType.Int64,10,0)})
					,new CursorDef("P00OJ23", "UPDATE [TNUC007] SET [EmpSucVerDados]=@EmpSucVerDados, [EmpFchHorCambiado]=@EmpFchHorCambiado, [EmpDtaHraLimpeza]=@EmpDtaHraLimpeza, [EmpSucVerDadLimpeza]=@EmpSucVerDadLimpeza  WHERE [EmpCodigo] = @EmpCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[]{new ParDef("@EmpSucVerDados",GXType.Int64,18,0){Nullable=true} ,new ParDef("@EmpFchHorCambiado",GXType.DateTime,8,5){Nullable=true} ,new ParDef("@EmpDtaHraLimpeza",GXType.DateTime,8,5){Nullable=true} ,new ParDef("@EmpSucVerDadLimpeza",GXType.Int64,18,0){Nullable=true} ,new ParDef("@EmpCodigo",GXType.Int64,10,0)})
					,new CursorDef("P00OJ24", "SELECT TOP 1 [EmpRuc], [EmpVerDados], [RutResFchHorCambiado] FROM [TNUC007RUT] WITH (UPDLOCK) WHERE [EmpRuc] = @AV8EmpRUC ORDER BY [EmpRuc] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false,this, new Object[]{new ParDef("@AV8EmpRUC",GXType.NChar,12,0)} ,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00OJ25", "UPDATE [TNUC007RUT] SET [EmpVerDados]=@EmpVerDados, [RutResFchHorCambiado]=@RutResFchHorCambiado  WHERE [EmpRuc] = @EmpRuc", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[]{new ParDef("@EmpVerDados",GXType.Int64,18,0){Nullable=true} ,new ParDef("@RutResFchHorCambiado",GXType.DateTime,8,5){Nullable=true} ,new ParDef("@EmpRuc",GXType.NChar,12,0)})
					,new CursorDef("P00OJ26", "UPDATE [TNUC007RUT] SET [EmpVerDados]=@EmpVerDados, [RutResFchHorCambiado]=@RutResFchHorCambiado  WHERE [EmpRuc] = @EmpRuc", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[]{new ParDef("@EmpVerDados",GXType.Int64,18,0){Nullable=true} ,new ParDef("@RutResFchHorCambiado",GXType.DateTime,8,5){Nullable=true} ,new ParDef("@EmpRuc",GXType.NChar,12,0)})
					,new CursorDef("P00OJ27", "SELECT [EmpRuc], [EmpSucVerDados], [EmpFchHorCambiado], [EmpCodigo] FROM [TNUC007] WITH (UPDLOCK) WHERE [EmpRuc] = @AV8EmpRUC ORDER BY [EmpRuc] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false,this, new Object[]{new ParDef("@AV8EmpRUC",GXType.NChar,12,0)} ,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00OJ28", "UPDATE [TNUC007] SET [EmpSucVerDados]=@EmpSucVerDados, [EmpFchHorCambiado]=@EmpFchHorCambiado  WHERE [EmpCodigo] = @EmpCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[]{new ParDef("@EmpSucVerDados",GXType.Int64,18,0){Nullable=true} ,new ParDef("@EmpFchHorCambiado",GXType.DateTime,8,5){Nullable=true} ,new ParDef("@EmpCodigo",GXType.Int64,10,0)})
					,new CursorDef("P00OJ29", "SELECT TOP 1 [ParCodigo], [ParVersaoSincInHouse] FROM [GALRORIO] WITH (UPDLOCK) WHERE [ParCodigo] = @AV10Codigo ORDER BY [ParCodigo] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false,this, new Object[]{new ParDef("@AV10Codigo",GXType.Int64,10,0)} ,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00OJ30", "UPDATE [GALRORIO] SET [ParVersaoSincInHouse]=@ParVersaoSincInHouse  WHERE [ParCodigo] = @ParCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[]{new ParDef("@ParVersaoSincInHouse",GXType.Int64,18,0) ,new ParDef("@ParCodigo",GXType.Int64,10,0)})
					,new CursorDef("P00OJ31", "UPDATE [GALRORIO] SET [ParVersaoSincInHouse]=@ParVersaoSincInHouse  WHERE [ParCodigo] = @ParCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[]{new ParDef("@ParVersaoSincInHouse",GXType.Int64,18,0) ,new ParDef("@ParCodigo",GXType.Int64,10,0)})
				};
			 }
		}
		
		/// <summary>
		/// Copies the current row of the given select cursor into buf, where each element is a
		/// one-element typed array allocated by the caller and slots follow the SELECT column
		/// order. A nullable column takes two slots, its value and then its wasNull flag, so once a
		/// flag has been inserted, column k no longer maps to buf[k-1]. Update cursors have no case
		/// here, and an index without a case leaves buf unchanged.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
						// TCAE001 row from P00OJ2. CAESeq goes to buf[0], CAEVerDados and its flag
						// to buf[1..2], and CAEFchHorCambiado to buf[3], because the flag for
						// column 2 takes buf[2]; its own flag goes to buf[4].
						case 0 :
							((long[]) buf[0])[0] = rslt.getLong(1);
							((long[]) buf[1])[0] = rslt.getLong(2) ;
							((bool[]) buf[2])[0] = rslt.wasNull(2);
							((DateTime[]) buf[3])[0] = rslt.getGXDateTime(3) ;
							((bool[]) buf[4])[0] = rslt.wasNull(3);
							return;
						// One row of the NOLOCK certificate listing. CerVerDados carries a flag in
						// buf[2], but CerSequencial goes to buf[3] with none. EmpRuc is read at
						// its declared width of 12.
						case 3 :
							((string[]) buf[0])[0] = rslt.getString(1, 12);
							((long[]) buf[1])[0] = rslt.getLong(2) ;
							((bool[]) buf[2])[0] = rslt.wasNull(2);
							((long[]) buf[3])[0] = rslt.getLong(3) ;
							return;
						// Single locked certificate row: the two key columns come first, then the
						// version and the timestamp, each with a flag, for six slots in all.
						case 4 :
							((long[]) buf[0])[0] = rslt.getLong(1);
							((string[]) buf[1])[0] = rslt.getString(2, 12);
							((long[]) buf[2])[0] = rslt.getLong(3) ;
							((bool[]) buf[3])[0] = rslt.wasNull(3);
							((DateTime[]) buf[4])[0] = rslt.getGXDateTime(4) ;
							((bool[]) buf[5])[0] = rslt.wasNull(4);
							return;
						// TNUC007RUT row keyed by EmpRuc, read at the same 12-character width used
						// for the @AV8EmpRUC parameter.
						case 7 :
							((string[]) buf[0])[0] = rslt.getString(1, 12);
							((long[]) buf[1])[0] = rslt.getLong(2) ;
							((bool[]) buf[2])[0] = rslt.wasNull(2);
							((DateTime[]) buf[3])[0] = rslt.getGXDateTime(3) ;
							((bool[]) buf[4])[0] = rslt.wasNull(3);
							return;
						// GALRORIO row from P00OJ12, with the same slot layout as case 0 and
						// ParCodigo as the key.
						case 10 :
							((long[]) buf[0])[0] = rslt.getLong(1);
							((long[]) buf[1])[0] = rslt.getLong(2) ;
							((bool[]) buf[2])[0] = rslt.wasNull(2);
							((DateTime[]) buf[3])[0] = rslt.getGXDateTime(3) ;
							((bool[]) buf[4])[0] = rslt.wasNull(3);
							return;
						// TNUC026 row: PdeFchHorCambiado goes to buf[3] without a null flag, so
						// this case fills four slots where its neighbours fill five. This matches
						// its write statements, where that timestamp parameter is not marked
						// Nullable and is declared 8,8 rather than 8,5.
						case 13 :
							((long[]) buf[0])[0] = rslt.getLong(1);
							((long[]) buf[1])[0] = rslt.getLong(2) ;
							((bool[]) buf[2])[0] = rslt.wasNull(2);
							((DateTime[]) buf[3])[0] = rslt.getGXDateTime(3) ;
							return;
						// TNUC007 row by EmpCodigo, laid out like case 0.
						case 16 :
							((long[]) buf[0])[0] = rslt.getLong(1);
							((long[]) buf[1])[0] = rslt.getLong(2) ;
							((bool[]) buf[2])[0] = rslt.wasNull(2);
							((DateTime[]) buf[3])[0] = rslt.getGXDateTime(3) ;
							((bool[]) buf[4])[0] = rslt.wasNull(3);
							return;
						// TNUC007 row with EmpDtaHraLimpeza and EmpSucVerDadLimpeza added, filling
						// nine slots because each of the four non-key columns brings a flag; for
						// example, column 5 lands in buf[7] and its flag in buf[8].
						case 19 :
							((long[]) buf[0])[0] = rslt.getLong(1);
							((long[]) buf[1])[0] = rslt.getLong(2) ;
							((bool[]) buf[2])[0] = rslt.wasNull(2);
							((DateTime[]) buf[3])[0] = rslt.getGXDateTime(3) ;
							((bool[]) buf[4])[0] = rslt.wasNull(3);
							((DateTime[]) buf[5])[0] = rslt.getGXDateTime(4) ;
							((bool[]) buf[6])[0] = rslt.wasNull(4);
							((long[]) buf[7])[0] = rslt.getLong(5) ;
							((bool[]) buf[8])[0] = rslt.wasNull(5);
							return;
						// TNUC007RUT read through P00OJ24, with the same layout as case 7.
						case 22 :
							((string[]) buf[0])[0] = rslt.getString(1, 12);
							((long[]) buf[1])[0] = rslt.getLong(2) ;
							((bool[]) buf[2])[0] = rslt.wasNull(2);
							((DateTime[]) buf[3])[0] = rslt.getGXDateTime(3) ;
							((bool[]) buf[4])[0] = rslt.wasNull(3);
							return;
						// One of possibly several TNUC007 rows sharing an EmpRuc. EmpCodigo comes
						// last, in buf[5] with no flag, and it is the key that the single update
						// at index 26 uses in its WHERE clause.
						case 25 :
							((string[]) buf[0])[0] = rslt.getString(1, 12);
							((long[]) buf[1])[0] = rslt.getLong(2) ;
							((bool[]) buf[2])[0] = rslt.wasNull(2);
							((DateTime[]) buf[3])[0] = rslt.getGXDateTime(3) ;
							((bool[]) buf[4])[0] = rslt.wasNull(3);
							((long[]) buf[5])[0] = rslt.getLong(4) ;
							return;
						// GALRORIO in-house sync version. Neither column has a null flag, which
						// matches the write statements, where ParVersaoSincInHouse is not declared
						// Nullable.
						case 27 :
							((long[]) buf[0])[0] = rslt.getLong(1);
							((long[]) buf[1])[0] = rslt.getLong(2) ;
							return;
			}
		}
		/// <summary>
		/// Builds nothing itself; getCursors creates the cursors on demand.
		/// </summary>
		public pnuc245__default(){}
		/// <summary>
		/// Explicit interface implementation, so it is reachable only through an IDataStoreHelper
		/// reference.
		/// </summary>
		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                              IFieldSetter stmt ,
                              Object[] buf )
		{
			// Binding is passed unchanged to the base helper, so buf must already hold values in
			// the parameter order declared for that cursor in def.
			base.setParameters( cursor, stmt, buf);
		}

	}
}
