/*
 * Defines eight SQL statements and their row mappings for a data-store helper, numbered 0 to 7.
 * The statements lock and update a lot row in TCFE002 and a document row in TCFE001, set a lot's
 * LotSituacao to 5, delete matching TCFE002CFEs rows, look up a company by EmpRuc, and find the
 * first product with a partner key. getCursors fills the static def array on first use and wraps
 * each definition in an update or for-each cursor. getDynamicStatement builds the SQL for cursor 7
 * when it runs. getResults copies the current row into caller buffers, chosen by cursor index.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.Utils;
using System;
using System.Collections;
using System.Collections.Generic;
/*
				   File: Web.Services.pcfe035
		  Description: Atualizar CFEs Limpando Lock
		  Generated on: October 2, 2020 15:15:57.53
		Program type: Callable routine
		  Main DBMS: SQL Server 2012
*/
namespace GeneXus.Programs
{
	/// <summary>
	/// Each cursor index is shared by getCursors, getDynamicStatement and getResults, so the three
	/// must stay in step.
	/// </summary>
	public class pcfe035__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so it is built once and then shared by every instance; it is null until
		/// cursorDefinitions runs.
		/// </summary>
		private static CursorDef[] def;

		/// <summary>
		/// Builds the SELECT for cursor 7 from the company codes in AV103EmpCodigoCollection; the
		/// other two values passed in are not read.
		/// </summary>
		protected object[] conditional_P002H9( IGxContext context ,
											long A1EmpCodigo ,
											GxSimpleCollection<long> AV103EmpCodigoCollection ,
											string A508EmpChaveParceiro )
		{
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			string sSelectString;
			object[] GXv_Object1 = new object[2];
			// With TOP 1 and the ORDER BY added below, at most one row comes back: the match with
			// the lowest EmpCodigo, then the lowest ProCodigo.
			sSelectString = "SELECT TOP 1 [EmpChaveParceiro], [EmpCodigo], [ProCodigo] FROM [TNUC007Produtos] WITH (NOLOCK)";
			// The codes are written into the SQL text as an IN list, so a collection holding 3 and
			// 8 keeps only rows whose EmpCodigo is 3 or 8.
			AddWhere(sWhereString, "(" + new GxDbmsUtils( new GxSqlServer(  )).ValueList((IList)AV103EmpCodigoCollection, "[EmpCodigo] IN (", ")") + ")");
			// Rows are skipped when the partner key is either an empty string or NULL, since an
			// equality test alone would not exclude NULL.
			AddWhere(sWhereString, "(Not ([EmpChaveParceiro] = '') and Not [EmpChaveParceiro] IS NULL)");
			sSelectString += sWhereString;
			sSelectString += " ORDER BY [EmpCodigo], [ProCodigo]";
			// Slot 0 holds the SQL text and slot 1 stays null; the cursor 7 definition has no
			// parameters because the codes are already in the text.
			GXv_Object1[0] = sSelectString;
			return GXv_Object1;
		}

		/// <summary>
		/// Only cursor 7 gets its SQL here; the statements for every other index are fixed in def.
		/// </summary>
		public override object[] getDynamicStatement( int cursor ,
													  IGxContext context ,
													  Object[] dynConstraints )
		{
			switch ( cursor )
			{
					case 7 :
					return conditional_P002H9(context, (long)dynConstraints[0] , (GxSimpleCollection<long>)dynConstraints[1] , (string)dynConstraints[2] );
			}
			// Any index other than 7 falls through to the base class.
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// Calls cursorDefinitions first, because def is still null before that call.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// The array position is the cursor index, so the update and for-each kinds must follow
			// the order of def; the SELECTs sit at 1, 3, 6 and 7.
			return new Cursor[] {
				new UpdateCursor(def[0])
				,new ForEachCursor(def[1])
				,new UpdateCursor(def[2])
				,new ForEachCursor(def[3])
				,new UpdateCursor(def[4])
				,new UpdateCursor(def[5])
				,new ForEachCursor(def[6])
				,new ForEachCursor(def[7])
			};
		}

		/// <summary>
		/// The null check means each parameter list and statement is created only once.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP002H2;
				 prmP002H2 = new Object[] {
				new ParDef("@AV11EmpCodigo",GXType.Int64,10,0) ,
				new ParDef("@AV12LotCodigo",GXType.Int64,10,0)
				};
				Object[] prmP002H3;
				 prmP002H3 = new Object[] {
				new ParDef("@AV11EmpCodigo",GXType.Int64,10,0) ,
				new ParDef("@AV21CFETipo",GXType.NChar,3,0) ,
				new ParDef("@AV23CFESerie",GXType.NVarChar,2,0) ,
				new ParDef("@AV22CFENumero",GXType.Int32,7,0)
				};
				// Parameters for the UPDATE of TCFE001 are listed in SET order, then by key order;
				// only the date and annulment type allow NULL, the same two columns that cursor 1
				// reads with null flags.
				Object[] prmP002H4;
				 prmP002H4 = new Object[] {
				new ParDef("@CFEStatusAcuse",GXType.NChar,2,0) ,
				new ParDef("@CFEStatus",GXType.NChar,2,0) ,
				new ParDef("@CFEProcessamento",GXType.NChar,1,0) ,
				new ParDef("@CFEWebSincronizar",GXType.Boolean,4,0) ,
				new ParDef("@CFEFchHorCambiado",GXType.DateTime,8,5){Nullable=true} ,
				new ParDef("@CFETpoAnulacao",GXType.NVarChar,1,0){Nullable=true} ,
				new ParDef("@EmpCodigo",GXType.Int64,10,0) ,
				new ParDef("@CFEtipo",GXType.NChar,3,0) ,
				new ParDef("@CFESerie",GXType.NVarChar,2,0) ,
				new ParDef("@CFENumero",GXType.Int32,7,0)
				};
				Object[] prmP002H5;
				 prmP002H5 = new Object[] {
				new ParDef("@AV11EmpCodigo",GXType.Int64,10,0) ,
				new ParDef("@AV12LotCodigo",GXType.Int64,10,0)
				};
				Object[] prmP002H6;
				 prmP002H6 = new Object[] {
				new ParDef("@LotToken",GXType.NVarChar,500000,0) ,
				new ParDef("@LotIDReceptor",GXType.Int64,10,0) ,
				new ParDef("@LotIDRespuesta",GXType.Int64,10,0) ,
				new ParDef("@LotSituacao",GXType.NChar,2,0) ,
				new ParDef("@EmpCodigo",GXType.Int64,10,0) ,
				new ParDef("@LotCodigo",GXType.Int64,10,0)
				};
				Object[] prmP002H7;
				 prmP002H7 = new Object[] {
				new ParDef("@AV11EmpCodigo",GXType.Int64,10,0) ,
				new ParDef("@AV21CFETipo",GXType.NChar,3,0) ,
				new ParDef("@AV23CFESerie",GXType.NVarChar,2,0) ,
				new ParDef("@AV22CFENumero",GXType.Int32,7,0)
				};
				Object[] prmP002H8;
				 prmP002H8 = new Object[] {
				new ParDef("@AV77CFEEmpRuc",GXType.Char,12,0)
				};
				// Empty, because conditional_P002H9 writes its values straight into the SQL.
				Object[] prmP002H9;
				 prmP002H9 = new Object[] {
				};
				// The SELECTs at 1 and 3 take UPDLOCK so that the read row stays locked until the
				// UPDATEs at 2 and 4; the lookups at 6 and 7 read WITH (NOLOCK).
				def= new CursorDef[] {
					new CursorDef("P002H2", "UPDATE [TCFE002] SET [LotSituacao]=5  WHERE [EmpCodigo] = @AV11EmpCodigo and [LotCodigo] = @AV12LotCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP002H2)
					,new CursorDef("P002H3", "SELECT [CFENumero], [CFESerie], [CFEtipo], [EmpCodigo], [CFEStatusAcuse], [CFEStatus], [CFEProcessamento], [CFEEmpRuc], [CFEWebSincronizar], [CFEFchHorCambiado], [CFERcpNroDocumento], [CFEDatHorAssinatura], [CFEEmpCodDGISucursal], [CFETpoAnulacao] FROM [TCFE001] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV11EmpCodigo and [CFEtipo] = @AV21CFETipo and [CFESerie] = @AV23CFESerie and [CFENumero] = @AV22CFENumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002H3,1, GxCacheFrequency.OFF,true,true )
					,new CursorDef("P002H4", "UPDATE [TCFE001] SET [CFEStatusAcuse]=@CFEStatusAcuse, [CFEStatus]=@CFEStatus, [CFEProcessamento]=@CFEProcessamento, [CFEWebSincronizar]=@CFEWebSincronizar, [CFEFchHorCambiado]=@CFEFchHorCambiado, [CFETpoAnulacao]=@CFETpoAnulacao  WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP002H4)
					,new CursorDef("P002H5", "SELECT [LotCodigo], [EmpCodigo], [LotToken], [LotIDReceptor], [LotIDRespuesta], [LotSituacao] FROM [TCFE002] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV11EmpCodigo and [LotCodigo] = @AV12LotCodigo ORDER BY [EmpCodigo], [LotCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002H5,1, GxCacheFrequency.OFF,true,true )
					,new CursorDef("P002H6", "UPDATE [TCFE002] SET [LotToken]=@LotToken, [LotIDReceptor]=@LotIDReceptor, [LotIDRespuesta]=@LotIDRespuesta, [LotSituacao]=@LotSituacao  WHERE [EmpCodigo] = @EmpCodigo AND [LotCodigo] = @LotCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP002H6)
					,new CursorDef("P002H7", "DELETE FROM [TCFE002CFEs]  WHERE [EmpCodigo] = @AV11EmpCodigo and [LotCFETipo] = @AV21CFETipo and [LotCFESerie] = @AV23CFESerie and [LotCFENumero] = @AV22CFENumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP002H7)
					,new CursorDef("P002H8", "SELECT [EmpRuc], [EmpCodigo] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpRuc] = @AV77CFEEmpRuc ORDER BY [EmpRuc] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002H8,100, GxCacheFrequency.OFF,false,false )
					,new CursorDef("P002H9", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002H9,1, GxCacheFrequency.OFF,false,true )
				};
			}
		}

		/// <summary>
		/// Each buffer slot is a one-element array that this method overwrites; the update cursors
		/// 0, 2, 4 and 5 return no rows, so they have no case.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Fourteen columns fill eighteen slots: each nullable column (10, 11, 12, 14)
					// takes a value slot followed by a wasNull flag slot, so slot numbers drift
					// ahead of column numbers, for example column 11 goes to slot 11 and its flag
					// to slot 12.
					case 1 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((string[]) buf[1])[0] = rslt.getVarchar(2);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((long[]) buf[3])[0] = rslt.getLong(4);
						((short[]) buf[4])[0] = rslt.getShort(5);
						((short[]) buf[5])[0] = rslt.getShort(6);
						((short[]) buf[6])[0] = rslt.getShort(7);
						((string[]) buf[7])[0] = rslt.getString(8, 12);
						((bool[]) buf[8])[0] = rslt.getBool(9);
						((DateTime[]) buf[9])[0] = rslt.getGXDateTime(10);
						((bool[]) buf[10])[0] = rslt.wasNull(10);
						((string[]) buf[11])[0] = rslt.getVarchar(11);
						((bool[]) buf[12])[0] = rslt.wasNull(11);
						((DateTime[]) buf[13])[0] = rslt.getGXDateTime(12);
						((bool[]) buf[14])[0] = rslt.wasNull(12);
						((short[]) buf[15])[0] = rslt.getShort(13);
						((string[]) buf[16])[0] = rslt.getVarchar(14);
						((bool[]) buf[17])[0] = rslt.wasNull(14);
						break;
					// The lot row from cursor 3; LotToken is read as long text to match its
					// 500000-character parameter.
					case 3 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((string[]) buf[2])[0] = rslt.getLongVarchar(3);
						((long[]) buf[3])[0] = rslt.getLong(4);
						((long[]) buf[4])[0] = rslt.getLong(5);
						((short[]) buf[5])[0] = rslt.getShort(6);
						break;
					// EmpRuc is read as a fixed 12-character string, the same length as the
					// @AV77CFEEmpRuc parameter.
					case 6 :
						((string[]) buf[0])[0] = rslt.getString(1, 12);
						((long[]) buf[1])[0] = rslt.getLong(2);
						break;
					// Columns arrive in the order of the dynamic SELECT: partner key, company
					// code, product code.
					case 7 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((long[]) buf[2])[0] = rslt.getLong(3);
						break;
			}
		}

	}

}
