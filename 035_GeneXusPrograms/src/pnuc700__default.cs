/*
 * Defines and reads two SQL Server cursors. The first lists a company's product history rows up to
 * a cutoff date-time, newest first; the second fetches at most one commercial-mode row for a given
 * sequence number. getCursors builds the shared definitions on first use and wraps each in a
 * for-each cursor. getResults then copies each fetched row into the caller's one-element typed
 * arrays, chosen by cursor index.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs
{
	public class pnuc700__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Static, so it is shared by every instance; its indexes 0 and 1 must stay aligned with
		/// the cases in getResults.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			GeneXus.Data.NTier.ADO.Cursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[2];
			cursors[0] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[0]);
			cursors[1] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[1]);
			return cursors;
		}

		private void cursorDefinitions( )
		{
			// Built only while null, so later calls reuse the same definitions.
			if ( def == null )
			{
				 Object[] prmP01GR2;
				 prmP01GR2 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@AV10EmpCodigo", GeneXus.Data.GXType.Decimal, 10, 0) ,
				new GeneXus.Data.ADO.ParDef("@AV11ultDiaMes", GeneXus.Data.GXType.DateTime, 8, 5)
				};
				 Object[] prmP01GR3;
				 prmP01GR3 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@AV8EmpHistModComercial", GeneXus.Data.GXType.Decimal, 10, 0)
				};
				// Each parameter array lists its values in the same order as the @ names in its
				// SQL.
				def= new GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("P01GR2", "SELECT [EmpHistDataHora], [EmpCodigo], [EmpHistModComercial], [ProCodigo], [EmpHistSeq] FROM [TNUC007ProdutosHistorico] WITH (NOLOCK) WHERE [EmpCodigo] = @AV10EmpCodigo and [EmpHistDataHora] <= @AV11ultDiaMes ORDER BY [EmpCodigo], [EmpHistDataHora] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01GR2, 100,GxCacheFrequency.OFF,false,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("P01GR3", "SELECT TOP 1 [ModComSequencial], [ModComSigla] FROM [TNUC036] WITH (NOLOCK) WHERE [ModComSequencial] = @AV8EmpHistModComercial ORDER BY [ModComSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01GR3, 1,GxCacheFrequency.OFF,false,true )
					};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
					// Result columns are numbered from 1 but buffer slots from 0, so column 1
					// (EmpHistDataHora) lands in buf[0].
					case 0 :
						((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((long[]) buf[2])[0] = rslt.getLong(3);
						((long[]) buf[3])[0] = rslt.getLong(4);
						((long[]) buf[4])[0] = rslt.getLong(5);
						return;
					case 1 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((string[]) buf[1])[0] = rslt.getString(2, 3);
						return;
			}
		}

	}

}
