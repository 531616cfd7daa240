/*
 * Holds the SQL Server statements that read single rows under update locks and rewrite their
 * version counters and change timestamps across six tables, and copies query results into the
 * caller's buffers. getCursors first makes sure the shared static definition table exists, then
 * wraps each definition as a ForEachCursor for a SELECT or an UpdateCursor for an UPDATE, so a
 * cursor's array index equals its definition index. Most SELECTs are followed in the list by two
 * UPDATEs with identical SQL on the same table and key. getResults fills typed one-element buffers
 * by that same index, and parameter binding is passed on to the base class.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
	/// <summary>
	/// Implements IDataStoreHelper, through which cursors are obtained by index, rows are read back
	/// and parameters are bound.
	/// </summary>
	public class pnuc245__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper {
		/// <summary>
		/// Shared by all instances and null until the first cursorDefinitions call; after that
		/// every instance reuses the same 30 entries. Entry n holds statement P00OJ(n+2), e.g.
		/// def[0] is P00OJ2 and def[25] is P00OJ27.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// Calls cursorDefinitions before touching def, since indexing the still-null static array
		/// on a first call would throw. Each call returns a new array of cursor objects, though
		/// they all wrap the same shared definitions.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// The size 30 must match the length of def and the indices getResults switches on;
			// adding a statement means extending def, this array and, for a SELECT, the switch
			// together.
			Cursor[] cursors = new Cursor[30];
			cursors[0] = new ForEachCursor(def[0]);
			cursors[1] = new UpdateCursor(def[1]);
			cursors[2] = new UpdateCursor(def[2]);
			// Index 3 is a multi-row read taken WITH (NOLOCK) and index 4 a locked single-row
			// read, so two ForEachCursors sit next to each other here.
			cursors[3] = new ForEachCursor(def[3]);
			cursors[4] = new ForEachCursor(def[4]);
			cursors[5] = new UpdateCursor(def[5]);
			cursors[6] = new UpdateCursor(def[6]);
			cursors[7] = new ForEachCursor(def[7]);
			cursors[8] = new UpdateCursor(def[8]);
			cursors[9] = new UpdateCursor(def[9]);
			cursors[10] = new ForEachCursor(def[10]);
			cursors[11] = new UpdateCursor(def[11]);
			cursors[12] = new UpdateCursor(def[12]);
			cursors[13] = new ForEachCursor(def[13]);
			cursors[14] = new UpdateCursor(def[14]);
			cursors[15] = new UpdateCursor(def[15]);
			cursors[16] = new ForEachCursor(def[16]);
			cursors[17] = new UpdateCursor(def[17]);
			cursors[18] = new UpdateCursor(def[18]);
			cursors[19] = new ForEachCursor(def[19]);
			cursors[20] = new UpdateCursor(def[20]);
			cursors[21] = new UpdateCursor(def[21]);
			cursors[22] = new ForEachCursor(def[22]);
			cursors[23] = new UpdateCursor(def[23]);
			cursors[24] = new UpdateCursor(def[24]);
			// Index 25 is followed by a single UPDATE at 26, unlike the other locked reads, before
			// the GALRORIO read at 27.
			cursors[25] = new ForEachCursor(def[25]);
			cursors[26] = new UpdateCursor(def[26]);
			cursors[27] = new ForEachCursor(def[27]);
			cursors[28] = new UpdateCursor(def[28]);
			cursors[29] = new UpdateCursor(def[29]);
			return cursors;
		}

		/// <summary>
		/// Builds the parameter lists and SQL text for all 30 statements; the position of each
		/// CursorDef in def is the cursor index used by getCursors and getResults.
		/// </summary>
		private void cursorDefinitions( )
		{
			// The definitions are built only when the static field is still null and are then
			// kept, so later calls return without doing anything.
			if ( def == null )
			{
				// Each prmP00OJk array describes the parameters of statement P00OJk, in the order
				// they appear in its SQL, giving name, GX type and size.
				Object[] prmP00OJ2;
				prmP00OJ2 = new Object[] {
				new ParDef("@AV10Codigo",GXType.Decimal,10,0)
				};
				Object[] prmP00OJ3;
				// Version and change-time parameters carry Nullable=true so the UPDATE can write
				// NULL into those columns; the key parameter CAESeq does not.
				prmP00OJ3 = new Object[] {
				new ParDef("@CAEVerDados",GXType.Decimal,18,0){Nullable=true} ,
				new ParDef("@CAEFchHorCambiado",GXType.DateTime,8,5){Nullable=true} ,
				new ParDef("@CAESeq",GXType.Decimal,10,0)
				};
				Object[] prmP00OJ4;
				prmP00OJ4 = new Object[] {
				new ParDef("@CAEVerDados",GXType.Decimal,18,0){Nullable=true} ,
				new ParDef("@CAEFchHorCambiado",GXType.DateTime,8,5){Nullable=true} ,
				new ParDef("@CAESeq",GXType.Decimal,10,0)
				};
				Object[] prmP00OJ5;
				// Read statements use parameter names such as AV8EmpRUC and AV10Codigo, while
				// UPDATE parameters are named after the columns they set or match.
				prmP00OJ5 = new Object[] {
				new ParDef("@AV8EmpRUC",GXType.NVarChar,12,0)
				};
				Object[] prmP00OJ6;
				prmP00OJ6 = new Object[] {
				new ParDef("@AV8EmpRUC",GXType.NVarChar,12,0) ,
				new ParDef("@AV10Codigo",GXType.Decimal,10,0)
				};
				Object[] prmP00OJ7;
				prmP00OJ7 = new Object[] {
				new ParDef("@CerVerDados",GXType.Decimal,18,0){Nullable=true} ,
				new ParDef("@CerFchHorCambiado",GXType.DateTime,8,5){Nullable=true} ,
				new ParDef("@EmpRuc",GXType.NVarChar,12,0) ,
				new ParDef("@CerSequencial",GXType.Decimal,10,0)
				};
				Object[] prmP00OJ8;
				prmP00OJ8 = new Object[] {
				new ParDef("@CerVerDados",GXType.Decimal,18,0){Nullable=true} ,
				new ParDef("@CerFchHorCambiado",GXType.DateTime,8,5){Nullable=true} ,
				new ParDef("@EmpRuc",GXType.NVarChar,12,0) ,
				new ParDef("@CerSequencial",GXType.Decimal,10,0)
				};
				Object[] prmP00OJ9;
				prmP00OJ9 = new Object[] {
				new ParDef("@AV8EmpRUC",GXType.NVarChar,12,0)
				};
				Object[] prmP00OJ10;
				// TNUC007RUT keeps its version in EmpVerDados and its change time in
				// RutResFchHorCambiado; the same parameter layout recurs for P00OJ25 and P00OJ26.
				prmP00OJ10 = new Object[] {
				new ParDef("@EmpVerDados",GXType.Decimal,18,0){Nullable=true} ,
				new ParDef("@RutResFchHorCambiado",GXType.DateTime,8,5){Nullable=true} ,
				new ParDef("@EmpRuc",GXType.NVarChar,12,0)
				};
				Object[] prmP00OJ11;
				prmP00OJ11 = new Object[] {
				new ParDef("@EmpVerDados",GXType.Decimal,18,0){Nullable=true} ,
				new ParDef("@RutResFchHorCambiado",GXType.DateTime,8,5){Nullable=true} ,
				new ParDef("@EmpRuc",GXType.NVarChar,12,0)
				};
				Object[] prmP00OJ12;
				prmP00OJ12 = new Object[] {
				new ParDef("@AV10Codigo",GXType.Decimal,10,0)
				};
				Object[] prmP00OJ13;
				prmP00OJ13 = new Object[] {
				new ParDef("@ParVerDados",GXType.Decimal,18,0){Nullable=true} ,
				new ParDef("@ParFchHorCambiado",GXType.DateTime,8,5){Nullable=true} ,
				new ParDef("@ParCodigo",GXType.Decimal,10,0)
				};
				Object[] prmP00OJ14;
				prmP00OJ14 = new Object[] {
				new ParDef("@ParVerDados",GXType.Decimal,18,0){Nullable=true} ,
				new ParDef("@ParFchHorCambiado",GXType.DateTime,8,5){Nullable=true} ,
				new ParDef("@ParCodigo",GXType.Decimal,10,0)
				};
				Object[] prmP00OJ15;
				prmP00OJ15 = new Object[] {
				new ParDef("@AV10Codigo",GXType.Decimal,10,0)
				};
				Object[] prmP00OJ16;
				// Unlike the other timestamp parameters, PdeFchHorCambiado is not marked Nullable,
				// and getResults case 13 likewise reads no null flag for that column.
				prmP00OJ16 = new Object[] {
				new ParDef("@PdeVerDados",GXType.Decimal,18,0){Nullable=true} ,
				new ParDef("@PdeFchHorCambiado",GXType.DateTime,8,8) ,
				new ParDef("@PdeCodigo",GXType.Decimal,10,0)
				};
				Object[] prmP00OJ17;
				prmP00OJ17 = new Object[] {
				new ParDef("@PdeVerDados",GXType.Decimal,18,0){Nullable=true} ,
				new ParDef("@PdeFchHorCambiado",GXType.DateTime,8,8) ,
				new ParDef("@PdeCodigo",GXType.Decimal,10,0)
				};
				Object[] prmP00OJ18;
				prmP00OJ18 = new Object[] {
				new ParDef("@AV10Codigo",GXType.Decimal,10,0)
				};
				Object[] prmP00OJ19;
				prmP00OJ19 = new Object[] {
				new ParDef("@EmpSucVerDados",GXType.Decimal,18,0){Nullable=true} ,
				new ParDef("@EmpFchHorCambiado",GXType.DateTime,8,5){Nullable=true} ,
				new ParDef("@EmpCodigo",GXType.Decimal,10,0)
				};
				Object[] prmP00OJ20;
				prmP00OJ20 = new Object[] {
				new ParDef("@EmpSucVerDados",GXType.Decimal,18,0){Nullable=true} ,
				new ParDef("@EmpFchHorCambiado",GXType.DateTime,8,5){Nullable=true} ,
				new ParDef("@EmpCodigo",GXType.Decimal,10,0)
				};
				Object[] prmP00OJ21;
				prmP00OJ21 = new Object[] {
				new ParDef("@AV10Codigo",GXType.Decimal,10,0)
				};
				// EmpDtaHraLimpeza and EmpSucVerDadLimpeza appear only in this UPDATE pair and in
				// the SELECT at index 19, so these UPDATEs write four values per EmpCodigo instead
				// of two.
				Object[] prmP00OJ22;
				prmP00OJ22 = new Object[] {
				new ParDef("@EmpSucVerDados",GXType.Decimal,18,0){Nullable=true} ,
				new ParDef("@EmpFchHorCambiado",GXType.DateTime,8,5){Nullable=true} ,
				new ParDef("@EmpDtaHraLimpeza",GXType.DateTime,8,5){Nullable=true} ,
				new ParDef("@EmpSucVerDadLimpeza",GXType.Decimal,18,0){Nullable=true} ,
				new ParDef("@EmpCodigo",GXType.Decimal,10,0)
				};
				Object[] prmP00OJ23;
				prmP00OJ23 = new Object[] {
				new ParDef("@EmpSucVerDados",GXType.Decimal,18,0){Nullable=true} ,
				new ParDef("@EmpFchHorCambiado",GXType.DateTime,8,5){Nullable=true} ,
				new ParDef("@EmpDtaHraLimpeza",GXType.DateTime,8,5){Nullable=true} ,
				new ParDef("@EmpSucVerDadLimpeza",GXType.Decimal,18,0){Nullable=true} ,
				new ParDef("@EmpCodigo",GXType.Decimal,10,0)
				};
				Object[] prmP00OJ24;
				prmP00OJ24 = new Object[] {
				new ParDef("@AV8EmpRUC",GXType.NVarChar,12,0)
				};
				Object[] prmP00OJ25;
				prmP00OJ25 = new Object[] {
				new ParDef("@EmpVerDados",GXType.Decimal,18,0){Nullable=true} ,
				new ParDef("@RutResFchHorCambiado",GXType.DateTime,8,5){Nullable=true} ,
				new ParDef("@EmpRuc",GXType.NVarChar,12,0)
				};
				Object[] prmP00OJ26;
				prmP00OJ26 = new Object[] {
				new ParDef("@EmpVerDados",GXType.Decimal,18,0){Nullable=true} ,
				new ParDef("@RutResFchHorCambiado",GXType.DateTime,8,5){Nullable=true} ,
				new ParDef("@EmpRuc",GXType.NVarChar,12,0)
				};
				Object[] prmP00OJ27;
				prmP00OJ27 = new Object[] {
				new ParDef("@AV8EmpRUC",GXType.NVarChar,12,0)
				};
				Object[] prmP00OJ28;
				prmP00OJ28 = new Object[] {
				new ParDef("@EmpSucVerDados",GXType.Decimal,18,0){Nullable=true} ,
				new ParDef("@EmpFchHorCambiado",GXType.DateTime,8,5){Nullable=true} ,
				new ParDef("@EmpCodigo",GXType.Decimal,10,0)
				};
				Object[] prmP00OJ29;
				prmP00OJ29 = new Object[] {
				new ParDef("@AV10Codigo",GXType.Decimal,10,0)
				};
				Object[] prmP00OJ30;
				// ParVersaoSincInHouse is not marked Nullable here, and getResults case 27 reads
				// that column without a null flag.
				prmP00OJ30 = new Object[] {
				new ParDef("@ParVersaoSincInHouse",GXType.Decimal,18,0) ,
				new ParDef("@ParCodigo",GXType.Decimal,10,0)
				};
				Object[] prmP00OJ31;
				prmP00OJ31 = new Object[] {
				new ParDef("@ParVersaoSincInHouse",GXType.Decimal,18,0) ,
				new ParDef("@ParCodigo",GXType.Decimal,10,0)
				};
				// WITH (UPDLOCK) takes an update lock on each row read, which SQL Server holds
				// until the transaction ends, so other writers cannot change the row between the
				// read and a later UPDATE; TOP 1 with ORDER BY on the key limits those reads to
				// one row. The certificate query at index 3 uses NOLOCK and has no TOP 1, so it
				// can return every certificate row for one EmpRuc, and P00OJ27 at index 25 also
				// lacks TOP 1 and can return several TNUC007 rows sharing an EmpRuc.
				def = new CursorDef[] {
					new CursorDef("P00OJ2", "SELECT TOP 1 [CAESeq], [CAEVerDados], [CAEFchHorCambiado] FROM [TCAE001] WITH (UPDLOCK) WHERE [CAESeq] = @AV10Codigo ORDER BY [CAESeq] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00OJ2,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00OJ3", "UPDATE [TCAE001] SET [CAEVerDados]=@CAEVerDados, [CAEFchHorCambiado]=@CAEFchHorCambiado  WHERE [CAESeq] = @CAESeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00OJ3)
					,new CursorDef("P00OJ4", "UPDATE [TCAE001] SET [CAEVerDados]=@CAEVerDados, [CAEFchHorCambiado]=@CAEFchHorCambiado  WHERE [CAESeq] = @CAESeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00OJ4)
					,new CursorDef("P00OJ5", "SELECT [EmpRuc], [CerVerDados], [CerSequencial] FROM [TNUC007Certificados] WITH (NOLOCK) WHERE [EmpRuc] = @AV8EmpRUC ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00OJ5,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00OJ6", "SELECT TOP 1 [CerSequencial], [EmpRuc], [CerVerDados], [CerFchHorCambiado] FROM [TNUC007Certificados] WITH (UPDLOCK) WHERE [EmpRuc] = @AV8EmpRUC and [CerSequencial] = @AV10Codigo ORDER BY [EmpRuc], [CerSequencial] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00OJ6,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00OJ7", "UPDATE [TNUC007Certificados] SET [CerVerDados]=@CerVerDados, [CerFchHorCambiado]=@CerFchHorCambiado  WHERE [EmpRuc] = @EmpRuc AND [CerSequencial] = @CerSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00OJ7)
					,new CursorDef("P00OJ8", "UPDATE [TNUC007Certificados] SET [CerVerDados]=@CerVerDados, [CerFchHorCambiado]=@CerFchHorCambiado  WHERE [EmpRuc] = @EmpRuc AND [CerSequencial] = @CerSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00OJ8)
					,new CursorDef("P00OJ9", "SELECT TOP 1 [EmpRuc], [EmpVerDados], [RutResFchHorCambiado] FROM [TNUC007RUT] WITH (UPDLOCK) WHERE [EmpRuc] = @AV8EmpRUC ORDER BY [EmpRuc] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00OJ9,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00OJ10", "UPDATE [TNUC007RUT] SET [EmpVerDados]=@EmpVerDados, [RutResFchHorCambiado]=@RutResFchHorCambiado  WHERE [EmpRuc] = @EmpRuc", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00OJ10)
					,new CursorDef("P00OJ11", "UPDATE [TNUC007RUT] SET [EmpVerDados]=@EmpVerDados, [RutResFchHorCambiado]=@RutResFchHorCambiado  WHERE [EmpRuc] = @EmpRuc", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00OJ11)
					,new CursorDef("P00OJ12", "SELECT TOP 1 [ParCodigo], [ParVerDados], [ParFchHorCambiado] FROM [GALRORIO] WITH (UPDLOCK) WHERE [ParCodigo] = @AV10Codigo ORDER BY [ParCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00OJ12,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00OJ13", "UPDATE [GALRORIO] SET [ParVerDados]=@ParVerDados, [ParFchHorCambiado]=@ParFchHorCambiado  WHERE [ParCodigo] = @ParCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00OJ13)
					,new CursorDef("P00OJ14", "UPDATE [GALRORIO] SET [ParVerDados]=@ParVerDados, [ParFchHorCambiado]=@ParFchHorCambiado  WHERE [ParCodigo] = @ParCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00OJ14)
					,new CursorDef("P00OJ15", "SELECT TOP 1 [PdeCodigo], [PdeVerDados], [PdeFchHorCambiado] FROM [TNUC026] WITH (UPDLOCK) WHERE [PdeCodigo] = @AV10Codigo ORDER BY [PdeCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00OJ15,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00OJ16", "UPDATE [TNUC026] SET [PdeVerDados]=@PdeVerDados, [PdeFchHorCambiado]=@PdeFchHorCambiado  WHERE [PdeCodigo] = @PdeCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00OJ16)
					,new CursorDef("P00OJ17", "UPDATE [TNUC026] SET [PdeVerDados]=@PdeVerDados, [PdeFchHorCambiado]=@PdeFchHorCambiado  WHERE [PdeCodigo] = @PdeCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00OJ17)
					,new CursorDef("P00OJ18", "SELECT TOP 1 [EmpCodigo], [EmpSucVerDados], [EmpFchHorCambiado] FROM [TNUC007] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV10Codigo ORDER BY [EmpCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00OJ18,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00OJ19", "UPDATE [TNUC007] SET [EmpSucVerDados]=@EmpSucVerDados, [EmpFchHorCambiado]=@EmpFchHorCambiado  WHERE [EmpCodigo] = @EmpCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00OJ19)
					,new CursorDef("P00OJ20", "UPDATE [TNUC007] SET [EmpSucVerDados]=@EmpSucVerDados, [EmpFchHorCambiado]=@EmpFchHorCambiado  WHERE [EmpCodigo] = @EmpCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00OJ20)
					,new CursorDef("P00OJ21", "SELECT TOP 1 [EmpCodigo], [EmpSucVerDados], [EmpFchHorCambiado], [EmpDtaHraLimpeza], [EmpSucVerDadLimpeza] FROM [TNUC007] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV10Codigo ORDER BY [EmpCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00OJ21,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00OJ22", "UPDATE [TNUC007] SET [EmpSucVerDados]=@EmpSucVerDados, [EmpFchHorCambiado]=@EmpFchHorCambiado, [EmpDtaHraLimpeza]=@EmpDtaHraLimpeza, [EmpSucVerDadLimpeza]=@EmpSucVerDadLimpeza  WHERE [EmpCodigo] = @EmpCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00OJ22)
					,new CursorDef("P00OJ23", "UPDATE [TNUC007] SET [EmpSucVerDados]=@EmpSucVerDados, [EmpFchHorCambiado]=@EmpFchHorCambiado, [EmpDtaHraLimpeza]=@EmpDtaHraLimpeza, [EmpSucVerDadLimpeza]=@EmpSucVerDadLimpeza  WHERE [EmpCodigo] = @EmpCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00OJ23)
					,new CursorDef("P00OJ24", "SELECT TOP 1 [EmpRuc], [EmpVerDados], [RutResFchHorCambiado] FROM [TNUC007RUT] WITH (UPDLOCK) WHERE [EmpRuc] = @AV8EmpRUC ORDER BY [EmpRuc] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00OJ24,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00OJ25", "UPDATE [TNUC007RUT] SET [EmpVerDados]=@EmpVerDados, [RutResFchHorCambiado]=@RutResFchHorCambiado  WHERE [EmpRuc] = @EmpRuc", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00OJ25)
					,new CursorDef("P00OJ26", "UPDATE [TNUC007RUT] SET [EmpVerDados]=@EmpVerDados, [RutResFchHorCambiado]=@RutResFchHorCambiado  WHERE [EmpRuc] = @EmpRuc", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00OJ26)
					,new CursorDef("P00OJ27", "SELECT [EmpRuc], [EmpSucVerDados], [EmpFchHorCambiado], [EmpCodigo] FROM [TNUC007] WITH (UPDLOCK) WHERE [EmpRuc] = @AV8EmpRUC ORDER BY [EmpRuc] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00OJ27,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00OJ28", "UPDATE [TNUC007] SET [EmpSucVerDados]=@EmpSucVerDados, [EmpFchHorCambiado]=@EmpFchHorCambiado  WHERE [EmpCodigo] = @EmpCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00OJ28)
					,new CursorDef("P00OJ29", "SELECT TOP 1 [ParCodigo], [ParVersaoSincInHouse] FROM [GALRORIO] WITH (UPDLOCK) WHERE [ParCodigo] = @AV10Codigo ORDER BY [ParCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00OJ29,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00OJ30", "UPDATE [GALRORIO] SET [ParVersaoSincInHouse]=@ParVersaoSincInHouse  WHERE [ParCodigo] = @ParCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00OJ30)
					,new CursorDef("P00OJ31", "UPDATE [GALRORIO] SET [ParVersaoSincInHouse]=@ParVersaoSincInHouse  WHERE [ParCodigo] = @ParCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00OJ31)
				};
			}
		}

		/// <summary>
		/// Copies the current row of a SELECT cursor into buf, where each buf[i] must be a
		/// one-element array of exactly the type cast here or an InvalidCastException results.
		/// Column positions are 1-based, and a nullable column's value slot is followed by a bool
		/// slot set from wasNull on that same column.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			// Cases exist only for the SELECT indices; an UPDATE index, or any index outside 0 to
			// 29, matches no case and leaves buf untouched.
			switch ( cursor )
			{
				// Index 0, TCAE001 by CAESeq: buf[0] gets the key, buf[1] and buf[2] CAEVerDados
				// and its null flag, buf[3] and buf[4] CAEFchHorCambiado and its null flag.
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((DateTime[]) buf[3])[0] = rslt.getGXDateTime(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					return;
				// EmpRuc comes back as a string read with length 12, matching the NVarChar(12)
				// parameter; CerSequencial in buf[3] is read with no null flag after it.
				case 3 :
					((string[]) buf[0])[0] = rslt.getString(1, 12);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((long[]) buf[3])[0] = rslt.getLong(3);
					return;
				// Index 4 returns its key columns in the opposite order from index 3,
				// CerSequencial first and then EmpRuc, so buf[0] is a long here but a string
				// there.
				case 4 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getString(2, 12);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((DateTime[]) buf[4])[0] = rslt.getGXDateTime(4);
					((bool[]) buf[5])[0] = rslt.wasNull(4);
					return;
				case 7 :
					((string[]) buf[0])[0] = rslt.getString(1, 12);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((DateTime[]) buf[3])[0] = rslt.getGXDateTime(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					return;
				case 10 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((DateTime[]) buf[3])[0] = rslt.getGXDateTime(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					return;
				// Only buf[0] to buf[3] are filled: PdeFchHorCambiado is read without a wasNull
				// check, so no buf[4] flag is set for this cursor.
				case 13 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((DateTime[]) buf[3])[0] = rslt.getGXDateTime(3);
					return;
				case 16 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((DateTime[]) buf[3])[0] = rslt.getGXDateTime(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					return;
				// Index 19 reads five columns into nine slots, with every non-key column followed
				// by its null flag; for example EmpSucVerDadLimpeza, column 5, lands in buf[7] and
				// its flag in buf[8].
				case 19 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((DateTime[]) buf[3])[0] = rslt.getGXDateTime(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((DateTime[]) buf[5])[0] = rslt.getGXDateTime(4);
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					((long[]) buf[7])[0] = rslt.getLong(5);
					((bool[]) buf[8])[0] = rslt.wasNull(5);
					return;
				case 22 :
					((string[]) buf[0])[0] = rslt.getString(1, 12);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((DateTime[]) buf[3])[0] = rslt.getGXDateTime(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					return;
				// Index 25 can return several rows; each fetch overwrites the same slots, and
				// EmpCodigo in buf[5] is the key that the UPDATE at index 26 filters on.
				case 25 :
					((string[]) buf[0])[0] = rslt.getString(1, 12);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((DateTime[]) buf[3])[0] = rslt.getGXDateTime(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((long[]) buf[5])[0] = rslt.getLong(4);
					return;
				// ParCodigo and ParVersaoSincInHouse are read as plain longs into two slots, with
				// no null flags.
				case 27 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					return;
			}
		}

		/// <summary>
		/// Explicit interface implementation, reached only through an IDataStoreHelper reference;
		/// it adds no binding logic of its own for any cursor.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
                                                   IFieldSetter stmt ,
                                                   Object[] parms )
		{
			 // Passes the cursor index, statement and value array through unchanged to the base
			 // class.
			 base.setParameters(cursor, stmt, parms);
		}
	}
}
