/*
 * Supplies the SQL text and parameter layout for the seven cursors that pnuc146 runs through
 * pr_default. Three of them are row-locking selects (indexes 0, 2, 5) whose text is built at run
 * time, and four are keyed updates (1, 3, 4, 6). getDynamicStatement picks the builder for a
 * select, cursorDefinitions holds the texts and parameter types, and getResults copies each
 * fetched row into the buffers that pnuc146 registers in initialize. Cursor indexes, parameter
 * order and column order here must match the calls and buffers in pnuc146.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
namespace GeneXus.Programs
{
	[System.Security.SecurityCritical]
	public class pnuc146__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// The first condition gets the prefix " WHERE " and each later one " and ", so two
		/// conditions give " WHERE (a) and (b)".
		/// </summary>
		private static void AddCondition( System.Text.StringBuilder whereString ,
										  string condition )
		{
			whereString.Append(whereString.Length == 0 ? " WHERE " : " and ");
			whereString.Append(condition);
		}

		/// <summary>
		/// Select for the single-item case; UPDLOCK locks the invoices that are updated next. No
		/// condition is optional here, so the flag array returned with the text stays all zero.
		/// </summary>
		protected Object[] conditional_P00H92( IGxContext context )
		{
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			string scmdbuf;
			short[] GXv_int1 = new short[2];
			Object[] GXv_Object2 = new Object[2];
			scmdbuf = "SELECT [CFEStatus], [CFEDatEmiss], [EmpCodigo], [CFEEmpCodDGISucursal], [CFEtipo], [CFESerie], [CFENumero] FROM [TCFE001] WITH (UPDLOCK)";
			AddCondition(sWhereString, "([CFEStatus] = ( 2) or [CFEStatus] = ( 4) or [CFEStatus] = ( 3) or [CFEStatus] = ( 6))");
			AddCondition(sWhereString, "([EmpCodigo] = @AV8EmpCodigo)");
			AddCondition(sWhereString, "([CFEDatEmiss] >= @Empsucfechavigencia)");
			scmdbuf += sWhereString;
			// The result is a pair: the statement text and a flag array with one entry per
			// parameter.
			GXv_Object2[0] = scmdbuf;
			GXv_Object2[1] = GXv_int1;
			return GXv_Object2 ;
		}

		/// <summary>
		/// Reads summary rows joined to their report header; the upper emission date bound is added
		/// only when AV27secondData is not MinValue.
		/// </summary>
		protected Object[] conditional_P00H94( IGxContext context ,
											   DateTime AV27secondData )
		{
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			string scmdbuf;
			short[] GXv_int3 = new short[3];
			Object[] GXv_Object4 = new Object[2];
			scmdbuf = "SELECT T1.[ResTotDtaEmissao], T2.[RptStatus], T1.[RptRucEmi], T1.[ResTotCodDGISucur], T1.[RptDtaAssinatura], T1.[RptSeq], T1.[ResTipCFE], T1.[ResTotSeq] FROM ([TRPT001ResumoTotais] T1 WITH (UPDLOCK) INNER JOIN [TRPT001] T2 ON T2.[RptRucEmi] = T1.[RptRucEmi] AND T2.[RptDtaAssinatura] = T1.[RptDtaAssinatura] AND T2.[RptSeq] = T1.[RptSeq])";
			AddCondition(sWhereString, "(T1.[RptRucEmi] = @AV9EmpRuc)");
			AddCondition(sWhereString, "(T1.[ResTotDtaEmissao] >= @AV26firstData)");
			if ( ! (DateTime.MinValue==AV27secondData) )
			{
				AddCondition(sWhereString, "(T1.[ResTotDtaEmissao] <= @AV27secondData)");
			}
			else
			{
				// Without the upper bound, index 2 is set to 1; index 2 is the place of
				// @AV27secondData in prmP00H94.
				GXv_int3[2] = 1;
			}
			scmdbuf += sWhereString;
			// Rows arrive grouped by report (RUC, then signature date), so S111 handles one
			// report's rows together.
			scmdbuf += " ORDER BY T1.[RptRucEmi], T1.[RptDtaAssinatura]";
			GXv_Object4[0] = scmdbuf;
			GXv_Object4[1] = GXv_int3;
			return GXv_Object4 ;
		}

		protected Object[] conditional_P00H97( IGxContext context ,
											   DateTime AV27secondData )
		{
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			string scmdbuf;
			short[] GXv_int5 = new short[4];
			Object[] GXv_Object6 = new Object[2];
			scmdbuf = "SELECT [CFEStatus], [CFEDatEmiss], [EmpCodigo], [CFEEmpCodDGISucursal], [CFEtipo], [CFESerie], [CFENumero] FROM [TCFE001] WITH (UPDLOCK)";
			AddCondition(sWhereString, "([EmpCodigo] = @AV8EmpCodigo)");
			AddCondition(sWhereString, "([CFEStatus] = ( 2) or [CFEStatus] = ( 4) or [CFEStatus] = ( 3) or [CFEStatus] = ( 6))");
			AddCondition(sWhereString, "([CFEDatEmiss] >= @AV26firstData)");
			if ( ! (DateTime.MinValue==AV27secondData) )
			{
				AddCondition(sWhereString, "([CFEDatEmiss] <= @AV27secondData)");
			}
			else
			{
				// Same flag as in conditional_P00H94: index 2 is the place of @AV27secondData in
				// prmP00H97.
				GXv_int5[2] = 1;
			}
			AddCondition(sWhereString, "([CFEDatEmiss] > @AV26firstData1)");
			scmdbuf += sWhereString;
			scmdbuf += " ORDER BY [EmpCodigo], [CFEStatus], [CFEDatEmiss]";
			GXv_Object6[0] = scmdbuf;
			GXv_Object6[1] = GXv_int5;
			return GXv_Object6 ;
		}

		/// <summary>
		/// Only the three selects have built text. The dynConstraints index picks AV27secondData
		/// from the arrays that pnuc146 passes to dynParam: position 0 for cursor 2 and position 2
		/// for cursor 5. Every other cursor falls through to the base class.
		/// </summary>
		public override Object [] getDynamicStatement( int cursor ,
													   IGxContext context ,
													   Object [] dynConstraints )
		{
			switch ( cursor )
			{
				case 0 :
					return conditional_P00H92(context );
				case 2 :
					return conditional_P00H94(context, (DateTime)dynConstraints[0] );
				case 5 :
					return conditional_P00H97(context, (DateTime)dynConstraints[2] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// The array position is the cursor number used in pnuc146; selects are ForEachCursor and
		/// updates are UpdateCursor.
		/// </summary>
		public ICursor[] getCursors()
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
				,new ForEachCursor(def[2])
				,new UpdateCursor(def[3])
				,new UpdateCursor(def[4])
				,new ForEachCursor(def[5])
				,new UpdateCursor(def[6])
			};
		}

		/// <summary>
		/// Static and filled only while null, so the definitions are built on the first getCursors
		/// call and shared by all instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions()
		{
			if ( def == null )
			 {
				Object[] prmP00H92;
				prmP00H92 = new Object[] {
				new ParDef("@AV8EmpCodigo",GXType.Decimal,10,0) ,
				new ParDef("@Empsucfechavigencia",GXType.Date,8,0)
				};
				Object[] prmP00H93;
				prmP00H93 = new Object[] {
				new ParDef("@CFEEmpCodDGISucursal",GXType.Int16,4,0) ,
				new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
				new ParDef("@CFEtipo",GXType.Int16,4,0) ,
				new ParDef("@CFESerie",GXType.NChar,1,0) ,
				new ParDef("@CFENumero",GXType.Int32,9,0)
				};
				Object[] prmP00H94;
				prmP00H94 = new Object[] {
				new ParDef("@AV9EmpRuc",GXType.NChar,14,0) ,
				new ParDef("@AV26firstData",GXType.Date,8,0) ,
				new ParDef("@AV27secondData",GXType.Date,8,0)
				};
				Object[] prmP00H95;
				prmP00H95 = new Object[] {
				new ParDef("@RptStatus",GXType.Int16,4,0) ,
				new ParDef("@RptRucEmi",GXType.NChar,14,0) ,
				new ParDef("@RptDtaAssinatura",GXType.Date,8,0) ,
				new ParDef("@RptSeq",GXType.Int32,9,0)
				};
				Object[] prmP00H96;
				prmP00H96 = new Object[] {
				new ParDef("@ResTotCodDGISucur",GXType.Int16,4,0) ,
				new ParDef("@RptRucEmi",GXType.NChar,14,0) ,
				new ParDef("@RptDtaAssinatura",GXType.Date,8,0) ,
				new ParDef("@RptSeq",GXType.Int32,9,0) ,
				new ParDef("@ResTipCFE",GXType.Int16,4,0) ,
				new ParDef("@ResTotSeq",GXType.Int16,4,0)
				};
				Object[] prmP00H97;
				prmP00H97 = new Object[] {
				new ParDef("@AV8EmpCodigo",GXType.Decimal,10,0) ,
				new ParDef("@AV26firstData",GXType.Date,8,0) ,
				new ParDef("@AV27secondData",GXType.Date,8,0) ,
				new ParDef("@AV26firstData1",GXType.Date,8,0)
				};
				Object[] prmP00H98;
				prmP00H98 = new Object[] {
				new ParDef("@CFEEmpCodDGISucursal",GXType.Int16,4,0) ,
				new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
				new ParDef("@CFEtipo",GXType.Int16,4,0) ,
				new ParDef("@CFESerie",GXType.NChar,1,0) ,
				new ParDef("@CFENumero",GXType.Int32,9,0)
				};
				// The three selects list "scmdbuf" as their text, and getDynamicStatement supplies
				// it. The updates key TCFE001 by company, type, series and number, and summaries
				// by RUC, signature date, sequence, type and summary sequence.
				def = new CursorDef[] {
					new CursorDef("P00H92", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,false,this,prmP00H92,1, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00H93", "UPDATE [TCFE001] SET [CFEEmpCodDGISucursal]=@CFEEmpCodDGISucursal  WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK,prmP00H93)
					,new CursorDef("P00H94", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,false,this,prmP00H94,1, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00H95", "UPDATE [TRPT001] SET [RptStatus]=@RptStatus  WHERE [RptRucEmi] = @RptRucEmi AND [RptDtaAssinatura] = @RptDtaAssinatura AND [RptSeq] = @RptSeq", GxErrorMask.GX_NOMASK,prmP00H95)
					,new CursorDef("P00H96", "UPDATE [TRPT001ResumoTotais] SET [ResTotCodDGISucur]=@ResTotCodDGISucur  WHERE [RptRucEmi] = @RptRucEmi AND [RptDtaAssinatura] = @RptDtaAssinatura AND [RptSeq] = @RptSeq AND [ResTipCFE] = @ResTipCFE AND [ResTotSeq] = @ResTotSeq", GxErrorMask.GX_NOMASK,prmP00H96)
					,new CursorDef("P00H97", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,false,this,prmP00H97,1, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00H98", "UPDATE [TCFE001] SET [CFEEmpCodDGISucursal]=@CFEEmpCodDGISucursal  WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK,prmP00H98)
				};
			 }
		}

		/// <summary>
		/// Columns are 1-based and are written to element 0 of each buffer in SELECT order. String
		/// lengths 1 and 14 match the NChar sizes of CFESerie and RptRucEmi.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((short[]) buf[4])[0] = rslt.getShort(5);
					((string[]) buf[5])[0] = rslt.getString(6, 1);
					((int[]) buf[6])[0] = rslt.getInt(7);
					break;
				case 2 :
					((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((string[]) buf[2])[0] = rslt.getString(3, 14);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((DateTime[]) buf[4])[0] = rslt.getGXDate(5);
					((int[]) buf[5])[0] = rslt.getInt(6);
					((short[]) buf[6])[0] = rslt.getShort(7);
					((short[]) buf[7])[0] = rslt.getShort(8);
					break;
				case 5 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((short[]) buf[4])[0] = rslt.getShort(5);
					((string[]) buf[5])[0] = rslt.getString(6, 1);
					((int[]) buf[6])[0] = rslt.getInt(7);
					break;
			}
		}

		/// <summary>
		/// No cursor here reads blob columns, so the switch has no cases.
		/// </summary>
		public void getResultsBlob( int cursor ,
                                  IFieldGetter rslt ,
                                  Object[] buf )
		{
			switch ( cursor )
			{
			}
		}

		/// <summary>
		/// Each count equals the length of that cursor's ParDef list; for example, cursor 4 takes
		/// six: the new code plus the five key fields.
		/// </summary>
		public int getParameterCount( int cursor )
		{
			switch ( cursor )
			{
				case 0 :
					return 2 ;
				case 1 :
					return 5 ;
				case 2 :
					return 3 ;
				case 3 :
					return 4 ;
				case 4 :
					return 6 ;
				case 5 :
					return 4 ;
				case 6 :
					return 5 ;
			}
			return 0 ;
		}

		/// <summary>
		/// Selects yield one row per fetch into their buffers; updates yield none.
		/// </summary>
		public int getResultsCount( int cursor )
		{
			switch ( cursor )
			{
				case 0 :
					return 1 ;
				case 1 :
					return 0 ;
				case 2 :
					return 1 ;
				case 3 :
					return 0 ;
				case 4 :
					return 0 ;
				case 5 :
					return 1 ;
				case 6 :
					return 0 ;
			}
			return 0 ;
		}

		/// <summary>
		/// Flags date columns by 1-based position: CFEDatEmiss is 2 in cursors 0 and 5, and cursor
		/// 2 has ResTotDtaEmissao at 1 and RptDtaAssinatura at 5.
		/// </summary>
		public bool returnsDateTime( int cursor ,
                                     int position )
		{
			switch ( cursor )
			{
				case 0 :
					if ( position == 2 )
					{
						return true ;
					}
					break;
				case 2 :
					if ( position == 1 )
					{
						return true ;
					}
					if ( position == 5 )
					{
						return true ;
					}
					break;
				case 5 :
					if ( position == 2 )
					{
						return true ;
					}
					break;
			}
			return false ;
		}

		/// <summary>
		/// The three selects release their locks on read; every other cursor gets 0.
		/// </summary>
		public short getCursorDefaultMaxHoldabilityForRead( int cursor )
		{
			if ((cursor == 0 ))
			{
				return DefaultConstants.CURSOR_RELEASE_LOCKS;
			}
			if ((cursor == 2 ))
			{
				return DefaultConstants.CURSOR_RELEASE_LOCKS;
			}
			if ((cursor == 5 ))
			{
				return DefaultConstants.CURSOR_RELEASE_LOCKS;
			}
			return 0;
		}

		/// <summary>
		/// The three selects use no-hold on write; every other cursor gets 0.
		/// </summary>
		public short getCursorDefaultMaxHoldabilityForWrite( int cursor )
		{
			if ((cursor == 0 ))
			{
				return DefaultConstants.CURSOR_NO_HOLD;
			}
			if ((cursor == 2 ))
			{
				return DefaultConstants.CURSOR_NO_HOLD;
			}
			if ((cursor == 5 ))
			{
				return DefaultConstants.CURSOR_NO_HOLD;
			}
			return 0;
		}
	}

}
