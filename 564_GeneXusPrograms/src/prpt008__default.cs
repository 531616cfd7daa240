/*
 * Declares the sixteen statements used to delete a daily report, and maps the rows of its four
 * selects into the caller's buffers. The report key (issuer RUC, signature date, sequence) is a
 * single SQL fragment with a matching parameter list. Statements that work on one summary add a
 * CFE-type parameter. The selects take UPDLOCK, so the rows they read stay locked against other
 * writers until the transaction ends. The deletes are listed child tables first: totals, used and
 * voided ranges before TRPT001Resumo, and returns and the stored file before TRPT001.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
	/// <summary>
	/// Cursor helper of prpt008 (316_GeneXusPrograms/src/prpt008.cs), the daily report's deletion: its
	/// sixteen statements over the report (TRPT001), its summaries by document type (TRPT001Resumo and
	/// their totals, used and voided ranges), its returns (TRPT001Retornos) and its stored file (TNUC009,
	/// TNUC009Arquivos), with the columns the procedure reads in its buffers' order.
	/// </summary>
	public class prpt008__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new UpdateCursor(def[2])
				,new UpdateCursor(def[3])
				,new UpdateCursor(def[4])
				,new UpdateCursor(def[5])
				,new UpdateCursor(def[6])
				,new ForEachCursor(def[7])
				,new UpdateCursor(def[8])
				,new UpdateCursor(def[9])
				,new ForEachCursor(def[10])
				,new UpdateCursor(def[11])
				,new UpdateCursor(def[12])
				,new UpdateCursor(def[13])
				,new UpdateCursor(def[14])
				,new UpdateCursor(def[15])
			};
		}

		/// <summary>
		/// A new array is built on every call, so each cursor gets its own parameter list. Its
		/// names and order match the @ placeholders of the key fragment.
		/// </summary>
		private static Object[] Report( )
		{
			return new Object[] {
				new ParDef("@RptRucEmi",GXType.NChar,12,0) ,
				new ParDef("@RptDtaAssinatura",GXType.Date,8,0) ,
				new ParDef("@RptSeq",GXType.Int32,5,0)
			};
		}

		private static Object[] Summary( )
		{
			return new Object[] {
				new ParDef("@RptRucEmi",GXType.NChar,12,0) ,
				new ParDef("@RptDtaAssinatura",GXType.Date,8,0) ,
				new ParDef("@RptSeq",GXType.Int32,5,0) ,
				new ParDef("@ResTipCFE",GXType.Int16,4,0)
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// As a const, the fragment is joined into each statement once, when def is built.
				// Every statement that uses it must bind @RptRucEmi, @RptDtaAssinatura and
				// @RptSeq.
				const string key = "[RptRucEmi] = @RptRucEmi AND [RptDtaAssinatura] = @RptDtaAssinatura AND [RptSeq] = @RptSeq";
				Object[] prmP00D49;
				// Nullable allows a null RptRepCodigo to be bound. Compared with =, a null matches
				// no TNUC009 row, so that select then returns nothing.
				prmP00D49 = new Object[] {
				new ParDef("@RptRepCodigo",GXType.Decimal,10,0){Nullable=true}
				};
				Object[] prmP00D410;
				prmP00D410 = new Object[] {
				new ParDef("@RepCodigo",GXType.Decimal,10,0) ,
				new ParDef("@RepTipo",GXType.Int16,4,0)
				};
				Object[] prmP00D417;
				prmP00D417 = new Object[] {
				new ParDef("@RepCodigo",GXType.Decimal,10,0)
				};
				// Index order is fixed: getCursors wraps def[i] as cursor i, selects as
				// ForEachCursor and deletes as UpdateCursor, and getResults switches on the same
				// indices. Inserting a statement shifts every later index.
				def = new CursorDef[] {
					new CursorDef("P00D42", "SELECT TOP 1 [RptRepCodigo], [RptSeq], [RptDtaAssinatura], [RptRucEmi] FROM [TRPT001] WITH (UPDLOCK) WHERE "+key+" ORDER BY [RptRucEmi], [RptDtaAssinatura], [RptSeq] ",true, GxErrorMask.GX_NOMASK, false, this,Report(),1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00D43", "SELECT [RptRucEmi], [RptDtaAssinatura], [RptSeq], [ResTipCFE], [ResCantDocsUtil] FROM [TRPT001Resumo] WITH (UPDLOCK) WHERE "+key+" ORDER BY [RptRucEmi], [RptDtaAssinatura], [RptSeq], [ResTipCFE] ",true, GxErrorMask.GX_NOMASK, false, this,Report(),100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00D44", "DELETE FROM [TRPT001ResumoTotais] WHERE "+key+" AND [ResTipCFE] = @ResTipCFE", GxErrorMask.GX_NOMASK,Summary())
					,new CursorDef("P00D45", "DELETE FROM [TRPT001ResumoUtilizados] WHERE "+key+" AND [ResTipCFE] = @ResTipCFE", GxErrorMask.GX_NOMASK,Summary())
					,new CursorDef("P00D46", "DELETE FROM [TRPT001ResumoAnulados] WHERE "+key+" AND [ResTipCFE] = @ResTipCFE", GxErrorMask.GX_NOMASK,Summary())
					,new CursorDef("P00D47", "DELETE FROM [TRPT001Resumo] WHERE "+key+" AND [ResTipCFE] = @ResTipCFE", GxErrorMask.GX_NOMASK,Summary())
					,new CursorDef("P00D48", "DELETE FROM [TRPT001Retornos] WHERE "+key, GxErrorMask.GX_NOMASK,Report())
					,new CursorDef("P00D49", "SELECT [RepCodigo], [RepBucketName], [RepFilenameStorage], [RepPathNameStorage], [RepTipo] FROM [TNUC009] WITH (UPDLOCK) WHERE [RepCodigo] = @RptRepCodigo ORDER BY [RepCodigo] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00D49,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00D410", "DELETE FROM [TNUC009] WHERE [RepCodigo] = @RepCodigo AND [RepTipo] = @RepTipo", GxErrorMask.GX_NOMASK,prmP00D410)
					,new CursorDef("P00D411", "DELETE FROM [TRPT001] WHERE "+key, GxErrorMask.GX_NOMASK,Report())
					,new CursorDef("P00D412", "SELECT TOP 1 [ResTipCFE], [RptSeq], [RptDtaAssinatura], [RptRucEmi] FROM [TRPT001Resumo] WITH (UPDLOCK) WHERE "+key+" AND [ResTipCFE] = @ResTipCFE ORDER BY [RptRucEmi], [RptDtaAssinatura], [RptSeq], [ResTipCFE] ",true, GxErrorMask.GX_NOMASK, false, this,Summary(),1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00D413", "DELETE FROM [TRPT001ResumoTotais] WHERE "+key+" AND [ResTipCFE] = @ResTipCFE", GxErrorMask.GX_NOMASK,Summary())
					,new CursorDef("P00D414", "DELETE FROM [TRPT001ResumoUtilizados] WHERE "+key+" AND [ResTipCFE] = @ResTipCFE", GxErrorMask.GX_NOMASK,Summary())
					,new CursorDef("P00D415", "DELETE FROM [TRPT001ResumoAnulados] WHERE "+key+" AND [ResTipCFE] = @ResTipCFE", GxErrorMask.GX_NOMASK,Summary())
					,new CursorDef("P00D416", "DELETE FROM [TRPT001Resumo] WHERE "+key+" AND [ResTipCFE] = @ResTipCFE", GxErrorMask.GX_NOMASK,Summary())
					,new CursorDef("P00D417", "DELETE FROM [TNUC009Arquivos] WHERE [RepCodigo] = @RepCodigo", GxErrorMask.GX_NOMASK,prmP00D417)
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				// Slot 1 flags a null RptRepCodigo, and RptRucEmi is read as 12 fixed characters.
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((int[]) buf[2])[0] = rslt.getInt(2);
					((DateTime[]) buf[3])[0] = rslt.getGXDate(3);
					((string[]) buf[4])[0] = rslt.getString(4, 12);
					return;
				case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 12);
					((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((long[]) buf[4])[0] = rslt.getLong(5);
					return;
				// Three nullable storage columns each get a flag slot, so five columns fill eight
				// slots. RepTipo in slot 7 is the value the TNUC009 delete binds as @RepTipo.
				case 7 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getVarchar(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((string[]) buf[5])[0] = rslt.getVarchar(4);
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					((short[]) buf[7])[0] = rslt.getShort(5);
					return;
				// Cursor 10 reads back one summary's key. The deletes (cursors 2 to 6, 8, 9 and 11
				// to 15) return no rows, so they have no case here.
				case 10 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
					((string[]) buf[3])[0] = rslt.getString(4, 12);
					return;
			}
		}

	}

}
