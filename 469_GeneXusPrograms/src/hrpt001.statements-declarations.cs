/*
 * Holds the teardown, field setup and data access for a paged report list, as the page description
 * set in initialize states. The list is filtered by RptRucEmi, an optional signature-date range
 * and an optional status. initialize resets the page state and binds one set of single-element
 * buffers to each of three cursors in hrpt001__default. Cursor 0 (H003K5) returns one page of rows
 * and cursor 1 (H003K9) counts the rows that match the same filters; both build their SQL at run
 * time through getDynamicStatement. Cursor 2 (H003K10) reads a single TNUC009 record by code, and
 * getResults copies each fetched row into that cursor's buffers.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using System;
using System.Text;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public partial class hrpt001 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Closes the cursors first, then closes the context's connections only when IsMain is
		/// true; otherwise the connections stay open.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		/// <summary>
		/// The dates start at DateTime.MinValue, and the status filter passed to the cursors is 0
		/// unless set elsewhere. conditional_H003K5 and conditional_H003K9 treat those values as
		/// "no filter", so a fresh page lists every report for the RUC.
		/// </summary>
		public override void initialize( )
		{
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXKey = "";
			forbiddenHiddens = new GXProperties();
			AV52isVeioDaMesmaTela = false;
			AV27DatInicio = DateTime.MinValue;
			AV28DatFim = DateTime.MinValue;
			AV29RptRucEmi = "";
			AV56Pgmname = "";
			A195RepArquivo = "";
			GX_FocusControl = "";
			Form = new GXWebForm();
			sPrefix = "";
			lblTxtmensagem_Jsonclick = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			bttBtnvoltar_Jsonclick = "";
			lblTxbtopo_Jsonclick = "";
			GrddadosContainer = new GXWebGrid( context);
			sStyleString = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			AV42Editar = "";
			AV6Excluir = "";
			A388RptRucEmi = "";
			AV40gridRptStatus = "";
			A389RptDtaAssinatura = DateTime.MinValue;
			AV21Envio = "";
			AV43Download = "";
			AV57Pgmdesc = "";
			// Each single-element array is an output buffer: getResults overwrites element [0] for
			// every fetched row. The matching n-prefixed bool arrays record whether that column
			// was NULL.
			H003K5_A439RptRepCodigo = new long[1] ;
			H003K5_n439RptRepCodigo = new bool[] {false} ;
			H003K5_A393RptStatus = new short[1] ;
			H003K5_A390RptSeq = new int[1] ;
			H003K5_A389RptDtaAssinatura = new DateTime[] {DateTime.MinValue} ;
			H003K5_A388RptRucEmi = new string[] {""} ;
			H003K5_A391RptQtdComprovantes = new long[1] ;
			H003K5_n391RptQtdComprovantes = new bool[] {false} ;
			hsh = "";
			H003K9_AGRDDADOS_nRecordCount = new long[1] ;
			AV36TotalRegistors = "";
			GXEncryptionTmp = "";
			AV18VariaveisGlobais = new SdtVariaveisGlobais(context);
			AV47EmpSucStatus = 1;
			AV34SDTBRead = new SdtSDTBread(context);
			AV19WebSession = context.GetSession();
			AV51MsgErrorDsc = "";
			AV39auxBtnHTML = "";
			H003K10_A193RepCodigo = new long[1] ;
			H003K10_A196RepNome = new string[] {""} ;
			H003K10_n196RepNome = new bool[] {false} ;
			H003K10_A341RepExtArquivo = new string[] {""} ;
			H003K10_n341RepExtArquivo = new bool[] {false} ;
			H003K10_A194RepTipo = new short[1] ;
			H003K10_A195RepArquivo = new string[] {""} ;
			H003K10_n195RepArquivo = new bool[] {false} ;
			A196RepNome = "";
			A195RepArquivo_Filename = "";
			A341RepExtArquivo = "";
			A195RepArquivo_Filetype = "";
			AV48LinkDownload = "";
			GXt_char2 = "";
			AV35Window = new GXWindow();
			AV53SDTFiltrosReportesDiarios = new SdtSDTFiltrosReportesDiarios(context);
			lblTxttitulo_Jsonclick = "";
			lblTextblock2_Jsonclick = "";
			lblTextblock666_Jsonclick = "";
			bttBtn_primeiro_Jsonclick = "";
			bttBtn_anterior_Jsonclick = "";
			bttBtn_proximo_Jsonclick = "";
			bttBtn_ultimo_Jsonclick = "";
			lblTextblock3_Jsonclick = "";
			lblEnviartodos_Jsonclick = "";
			bttBtnpesquisar_Jsonclick = "";
			bttBtnnovo_Jsonclick = "";
			lblTextblock8_Jsonclick = "";
			lblTextblock7_Jsonclick = "";
			lblTextblock9_Jsonclick = "";
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			GrddadosRow = new GXWebRow();
			subGrddados_Linesclass = "";
			ROClassString = "";
			GrddadosColumn = new GXWebColumn();
			// The three buffer groups must stay in the order the cursors are returned by
			// getCursors (H003K5, H003K9, H003K10). The position of each array inside its group
			// must match the buf index used in getResults, so reordering either side misroutes
			// column values.
			this.pr_default = new DataStoreProvider(context, new hrpt001__default(),
				new Object[][] {
					new Object[] {
					H003K5_A439RptRepCodigo, H003K5_n439RptRepCodigo, H003K5_A393RptStatus, H003K5_A390RptSeq, H003K5_A389RptDtaAssinatura, H003K5_A388RptRucEmi, H003K5_A391RptQtdComprovantes, H003K5_n391RptQtdComprovantes
					}
					, new Object[] {
					H003K9_AGRDDADOS_nRecordCount
					}
					, new Object[] {
					H003K10_A193RepCodigo, H003K10_A196RepNome, H003K10_n196RepNome, H003K10_A341RepExtArquivo, H003K10_n341RepExtArquivo, H003K10_A194RepTipo, H003K10_A195RepArquivo, H003K10_n195RepArquivo
					}
				}
			);
			AV57Pgmdesc = "Lista de reportes diarios";
			AV56Pgmname = "HRPT001";
			/* GeneXus formulas. */
			AV57Pgmdesc = "Lista de reportes diarios";
			AV56Pgmname = "HRPT001";
			// The checkbox is hidden and disabled, and the grid's computed columns (edit, delete,
			// status, send, download, totals) are set to read-only.
			chkavIsveiodamesmatela.Visible = 0;
			chkavIsveiodamesmatela.Enabled = 0;
			edtavEditar_Enabled = 0;
			edtavExcluir_Enabled = 0;
			edtavGridrptstatus_Enabled = 0;
			edtavEnvio_Enabled = 0;
			edtavDownload_Enabled = 0;
			edtavTotalregistors_Enabled = 0;
			edtavTotalpaginas_Enabled = 0;
		}
	}

	/// <summary>
	/// Supplies the SQL, parameter definitions and row readers for this page's three cursors.
	/// </summary>
	public class hrpt001__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			// def is filled once and then reused, so every call returns new cursor objects over
			// the same static definitions.
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0]),
				new ForEachCursor(def[1]),
				new ForEachCursor(def[2])
			};
		}

		/// <summary>
		/// Returns {SQL text, skip flags}. Each GXv_int2 slot lines up with a position in
		/// prmH003K5, and a slot set to 1 marks a parameter whose filter was left out, so it is not
		/// bound. Slot 0 (RUC) and slots 4–7 (paging) are never set here, so those parameters are
		/// always bound.
		/// </summary>
		protected Object[] conditional_H003K5(IGxContext context, DateTime AV27DatInicio ,
															 DateTime AV28DatFim ,
															 short AV30RptStatus ,
															 DateTime A389RptDtaAssinatura ,
															 short A393RptStatus ,
															 string AV29RptRucEmi ,
															 string A388RptRucEmi )
		{
			StringBuilder scmdbuf;
			string sFromString;
			string sOrderString;
			StringBuilder sWhereString = new StringBuilder();
			short[] GXv_int2 = new short[8];
			Object[] GXv_Object1 = new Object[2];
			String SelectString;
			// RptQtdComprovantes sums, per report, the sizes of its used number ranges, each
			// computed as (ResUtiNroAte + 1) - ResUtiNroDe. For example, ranges 101–150 and
			// 200–209 give 50 + 10 = 60. The COALESCE calls make reports with no summary or used
			// rows show 0 instead of NULL.
			SelectString = " T1.[RptRepCodigo], T1.[RptStatus], T1.[RptSeq], T1.[RptDtaAssinatura], T1.[RptRucEmi], COALESCE( T2.[RptQtdComprovantes], 0) AS RptQtdComprovantes";
			sFromString = " FROM ([TRPT001] T1 WITH (NOLOCK) LEFT JOIN (SELECT SUM(COALESCE( T4.[ResContUtilizados], 0)) AS RptQtdComprovantes, T3.[RptRucEmi], T3.[RptDtaAssinatura], T3.[RptSeq] FROM ([TRPT001Resumo] T3 WITH (NOLOCK) LEFT JOIN (SELECT COALESCE( T6.[GXC1], 0) AS ResContUtilizados, T5.[RptRucEmi], T5.[RptDtaAssinatura], T5.[RptSeq], T5.[ResTipCFE] FROM ([TRPT001Resumo] T5 WITH (NOLOCK) LEFT JOIN (SELECT SUM(( [ResUtiNroAte] + 1) - [ResUtiNroDe]) AS GXC1, [RptRucEmi], [RptDtaAssinatura], [RptSeq], [ResTipCFE] FROM [TRPT001ResumoUtilizados] WITH (NOLOCK) GROUP BY [RptRucEmi], [RptDtaAssinatura], [RptSeq], [ResTipCFE] ) T6 ON T6.[RptRucEmi] = T5.[RptRucEmi] AND T6.[RptDtaAssinatura] = T5.[RptDtaAssinatura] AND T6.[RptSeq] = T5.[RptSeq] AND T6.[ResTipCFE] = T5.[ResTipCFE]) ) T4 ON T4.[RptRucEmi] = T3.[RptRucEmi] AND T4.[RptDtaAssinatura] = T3.[RptDtaAssinatura] AND T4.[RptSeq] = T3.[RptSeq] AND T4.[ResTipCFE] = T3.[ResTipCFE]) GROUP BY T3.[RptRucEmi], T3.[RptDtaAssinatura], T3.[RptSeq] ) T2 ON T2.[RptRucEmi] = T1.[RptRucEmi] AND T2.[RptDtaAssinatura] = T1.[RptDtaAssinatura] AND T2.[RptSeq] = T1.[RptSeq])";
			sOrderString = "";
			// The RUC condition is added unconditionally, so the list is always scoped to one
			// RptRucEmi.
			AddWhere(sWhereString, "(T1.[RptRucEmi] = @AV29RptRucEmi)");
			// A start date of DateTime.MinValue leaves the lower bound open; then slot 1 is
			// flagged and @AV27DatInicio is not bound.
			if ( ! (DateTime.MinValue==AV27DatInicio) )
			{
				AddWhere(sWhereString, "(T1.[RptDtaAssinatura] >= @AV27DatInicio)");
			}
			else
			{
				GXv_int2[1] = 1;
			}
			if ( ! (DateTime.MinValue==AV28DatFim) )
			{
				AddWhere(sWhereString, "(T1.[RptDtaAssinatura] <= @AV28DatFim)");
			}
			else
			{
				GXv_int2[2] = 1;
			}
			// Status 0 means any status, so no condition is added and slot 3 is flagged.
			if ( ! (0==AV30RptStatus) )
			{
				AddWhere(sWhereString, "(T1.[RptStatus] = @AV30RptStatus)");
			}
			else
			{
				GXv_int2[3] = 1;
			}
			// Orders by newest signature date and then highest RptSeq within each RUC; the
			// ROW_NUMBER below numbers rows in this order, so it fixes which rows land on each
			// page.
			sOrderString += " ORDER BY T1.[RptRucEmi], T1.[RptDtaAssinatura] DESC, T1.[RptSeq] DESC";
			// The inner query numbers the filtered rows, and the outer query keeps rows
			// GXPagingFrom2 through GXPagingTo2. For example, From 11 and To 20 give rows 11–20.
			// If To is smaller than From (for example To 0), the upper bound becomes the largest
			// bigint and every row from From onward is returned.
			scmdbuf = new StringBuilder("SELECT * FROM (SELECT "+SelectString+", ROW_NUMBER() OVER (");
			scmdbuf.Append(sOrderString);
			scmdbuf.Append(" ) AS GX_ROW_NUMBER");
			scmdbuf.Append(sFromString);
			scmdbuf.Append(sWhereString);
			scmdbuf.Append(") AS GX_CTE WHERE GX_ROW_NUMBER >= @GXPagingFrom2 AND GX_ROW_NUMBER <= (CASE WHEN (@GXPagingTo2 < @GXPagingFrom2) THEN CAST(0x7FFFFFFFFFFFFFFF AS bigint) ELSE @GXPagingTo2 END)");
			GXv_Object1[0] = scmdbuf.ToString();
			GXv_Object1[1] = GXv_int2;
			return GXv_Object1 ;
		}

		/// <summary>
		/// Builds a row count with the same FROM and filters as conditional_H003K5 but no ordering
		/// or paging, so its four skip slots match prmH003K9. The joined summary is grouped on the
		/// join keys, so the left join adds no rows. Any filter change in one method must be
		/// repeated in the other, or the count and the pages disagree.
		/// </summary>
		protected Object[] conditional_H003K9(IGxContext context, DateTime AV27DatInicio ,
															 DateTime AV28DatFim ,
															 short AV30RptStatus ,
															 DateTime A389RptDtaAssinatura ,
															 short A393RptStatus ,
															 string AV29RptRucEmi ,
															 string A388RptRucEmi )
		{
			StringBuilder scmdbuf;
			string sFromString;
			StringBuilder sWhereString = new StringBuilder();
			short[] GXv_int2 = new short[4];
			Object[] GXv_Object3 = new Object[2];
			sFromString = " FROM ([TRPT001] T1 WITH (NOLOCK) LEFT JOIN (SELECT SUM(COALESCE( T4.[ResContUtilizados], 0)) AS RptQtdComprovantes, T3.[RptRucEmi], T3.[RptDtaAssinatura], T3.[RptSeq] FROM ([TRPT001Resumo] T3 WITH (NOLOCK) LEFT JOIN (SELECT COALESCE( T6.[GXC1], 0) AS ResContUtilizados, T5.[RptRucEmi], T5.[RptDtaAssinatura], T5.[RptSeq], T5.[ResTipCFE] FROM ([TRPT001Resumo] T5 WITH (NOLOCK) LEFT JOIN (SELECT SUM(( [ResUtiNroAte] + 1) - [ResUtiNroDe]) AS GXC1, [RptRucEmi], [RptDtaAssinatura], [RptSeq], [ResTipCFE] FROM [TRPT001ResumoUtilizados] WITH (NOLOCK) GROUP BY [RptRucEmi], [RptDtaAssinatura], [RptSeq], [ResTipCFE] ) T6 ON T6.[RptRucEmi] = T5.[RptRucEmi] AND T6.[RptDtaAssinatura] = T5.[RptDtaAssinatura] AND T6.[RptSeq] = T5.[RptSeq] AND T6.[ResTipCFE] = T5.[ResTipCFE]) ) T4 ON T4.[RptRucEmi] = T3.[RptRucEmi] AND T4.[RptDtaAssinatura] = T3.[RptDtaAssinatura] AND T4.[RptSeq] = T3.[RptSeq] AND T4.[ResTipCFE] = T3.[ResTipCFE]) GROUP BY T3.[RptRucEmi], T3.[RptDtaAssinatura], T3.[RptSeq] ) T2 ON T2.[RptRucEmi] = T1.[RptRucEmi] AND T2.[RptDtaAssinatura] = T1.[RptDtaAssinatura] AND T2.[RptSeq] = T1.[RptSeq])";
			AddWhere(sWhereString, "(T1.[RptRucEmi] = @AV29RptRucEmi)");
			if ( ! (DateTime.MinValue==AV27DatInicio) )
			{
				AddWhere(sWhereString, "(T1.[RptDtaAssinatura] >= @AV27DatInicio)");
			}
			else
			{
				GXv_int2[1] = 1;
			}
			if ( ! (DateTime.MinValue==AV28DatFim) )
			{
				AddWhere(sWhereString, "(T1.[RptDtaAssinatura] <= @AV28DatFim)");
			}
			else
			{
				GXv_int2[2] = 1;
			}
			if ( ! (0==AV30RptStatus) )
			{
				AddWhere(sWhereString, "(T1.[RptStatus] = @AV30RptStatus)");
			}
			else
			{
				GXv_int2[3] = 1;
			}
			scmdbuf = new StringBuilder("SELECT COUNT(*)");
			scmdbuf.Append(sFromString);
			scmdbuf.Append(sWhereString);
			GXv_Object3[0] = scmdbuf.ToString();
			GXv_Object3[1] = GXv_int2;
			return GXv_Object3 ;
		}

		/// <summary>
		/// dynConstraints arrive as DatInicio, DatFim, RptStatus, A389, A393, AV29RptRucEmi, A388.
		/// Only cursors 0 and 1 are built here; cursor 2 uses its fixed SQL text via the base
		/// class.
		/// </summary>
		public override Object[] getDynamicStatement(int cursor, IGxContext context, Object[] dynConstraints )
		{
			switch ( cursor )
			{
					case 0 :
						return conditional_H003K5(context, (DateTime)dynConstraints[0] , (DateTime)dynConstraints[1] , (short)dynConstraints[2] , (DateTime)dynConstraints[3] , (short)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] );
					case 1 :
						return conditional_H003K9(context, (DateTime)dynConstraints[0] , (DateTime)dynConstraints[1] , (short)dynConstraints[2] , (DateTime)dynConstraints[3] , (short)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// Column indexes are 1-based and follow each SELECT list. Each wasNull call checks the
		/// column read just before it, so a reordered SELECT must be mirrored here.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((short[]) buf[2])[0] = rslt.getShort(2);
						((int[]) buf[3])[0] = rslt.getInt(3);
						((DateTime[]) buf[4])[0] = rslt.getGXDate(4);
						((string[]) buf[5])[0] = rslt.getString(5, 12);
						((long[]) buf[6])[0] = rslt.getLong(6);
						((bool[]) buf[7])[0] = rslt.wasNull(6);
						// RptRucEmi is read with a length of 12, the same width as the NChar(12)
						// @AV29RptRucEmi parameter.
						return;
					case 1 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						return;
					// getBLOBFile for column 5 is given the values of columns 3 and 2
					// (RepExtArquivo and RepNome), and its string result is stored in the
					// RepArquivo buffer.
					case 2 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((string[]) buf[1])[0] = rslt.getVarchar(2);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						((string[]) buf[3])[0] = rslt.getVarchar(3);
						((bool[]) buf[4])[0] = rslt.wasNull(3);
						((short[]) buf[5])[0] = rslt.getShort(4);
						((string[]) buf[6])[0] = rslt.getBLOBFile(5, rslt.getVarchar(3), rslt.getVarchar(2));
						((bool[]) buf[7])[0] = rslt.wasNull(5);
						return;
			}
		}

		/// <summary>
		/// Static, so it is shared by every instance and built only once per process.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmH003K5;
				 // Lists one entry per placeholder in the order the placeholders appear in the
				 // SQL. @GXPagingFrom2 and @GXPagingTo2 each appear twice because the paging
				 // clause uses each of them twice.
				 prmH003K5 = new Object[] {
				new ParDef("@AV29RptRucEmi",GXType.NChar,12,0) ,
				new ParDef("@AV27DatInicio",GXType.Date,8,0) ,
				new ParDef("@AV28DatFim",GXType.Date,8,0) ,
				new ParDef("@AV30RptStatus",GXType.Int16,1,0) ,
				new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
				new ParDef("@GXPagingTo2",GXType.Int32,9,0) ,
				new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
				new ParDef("@GXPagingTo2",GXType.Int32,9,0)
				};
				Object[] prmH003K9;
				 prmH003K9 = new Object[] {
				new ParDef("@AV29RptRucEmi",GXType.NChar,12,0) ,
				new ParDef("@AV27DatInicio",GXType.Date,8,0) ,
				new ParDef("@AV28DatFim",GXType.Date,8,0) ,
				new ParDef("@AV30RptStatus",GXType.Int16,1,0)
				};
				// @RptRepCodigo is nullable, because the RptRepCodigo read by cursor 0 can be
				// NULL, which its n-flag records.
				Object[] prmH003K10;
				 prmH003K10 = new Object[] {
				new ParDef("@RptRepCodigo",GXType.Decimal,10,0){Nullable=true}
				};
				 // The two "scmdbuf" entries have no fixed SQL; their text comes from
				 // getDynamicStatement. H003K10 uses TOP 1 on the key, so it returns at most one
				 // TNUC009 row.
				 def = new CursorDef[] {
					  new CursorDef("H003K5", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH003K5, 11,GxCacheFrequency.OFF ,true,false )
					, new CursorDef("H003K9", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH003K9, 1,GxCacheFrequency.OFF ,true,false )
					, new CursorDef("H003K10", "SELECT TOP 1 [RepCodigo], [RepNome], [RepExtArquivo], [RepTipo], [RepArquivo] FROM [TNUC009] WITH (NOLOCK) WHERE [RepCodigo] = @RptRepCodigo ORDER BY [RepCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH003K10, 1,GxCacheFrequency.OFF ,false,true )
				 };
			}
		}
	}

}
