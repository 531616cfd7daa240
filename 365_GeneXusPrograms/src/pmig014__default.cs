/*
 * Supplies the SQL Server statements and parameter binding with which a caller creates a report
 * header row in TRPT001, reads it back under an update lock, rewrites its status columns, and
 * inserts summary, totals, used and annulled child rows for it. getCursors wraps each statement
 * definition in a cursor, and that cursor's array index is the number getResults and setParameters
 * switch on. Every statement is keyed by the same three values (RptRucEmi, RptDtaAssinatura,
 * RptSeq), which tie the child rows to their header. Only cursor 1 returns rows; the others
 * execute with bound parameters and produce none.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	/// <summary>
	/// Numbering must stay aligned across all three methods: cursor n uses def[n], its parameter
	/// block in setParameters case n, and, if it reads rows, its result block in getResults case n.
	/// </summary>
	public class pmig014__default : DataStoreHelperBase, IDataStoreHelper {
		/// <summary>
		/// Builds a new cursor array on each call but reuses the static definitions. Position 1 is
		/// the only ForEachCursor because def[1] is the only SELECT; the other positions wrap
		/// INSERT or UPDATE text. Adding or reordering a definition therefore means changing this
		/// array and both switch statements together.
		/// </summary>
		public ICursor[] getCursors( )
		{
			// Must run before the array is filled, because def stays null until the first call.
			cursorDefinitions();
			Cursor[] cursors = new Cursor[8];
			// Cursor 0 binds only the three key columns; the SQL text fills the other header
			// columns with literals, so a new row starts with zero status, code and retry values,
			// a false migrated flag and one fixed datetime literal in both datetime columns.
			cursors[0] = new UpdateCursor(def[0])
			;
			cursors[1] = new ForEachCursor(def[1])
			;
			// Cursors 2 and 3 have identical UPDATE text and identical binding, so either one
			// rewrites the five non-key columns of the header.
			cursors[2] = new UpdateCursor(def[2])
			;
			cursors[3] = new UpdateCursor(def[3])
			;
			// Cursors 4 to 7 insert child rows that start with the header key followed by
			// ResTipCFE; cursors 5 to 7 then add their own sequence column.
			cursors[4] = new UpdateCursor(def[4])
			;
			cursors[5] = new UpdateCursor(def[5])
			;
			cursors[6] = new UpdateCursor(def[6])
			;
			cursors[7] = new UpdateCursor(def[7])
			;
			return cursors;
		}

		/// <summary>
		/// Shared by all instances. Each parameter descriptor names a placeholder and its
		/// SqlDbType, listed in the order the placeholders appear in the SQL, which is also the
		/// position order setParameters binds by.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// The null check makes construction happen once; later calls and other instances reuse
			// the same array.
			if ( def == null )
			{
				 // The SELECT holds an UPDLOCK on the row it reads, so inside a transaction no
				 // other session can take the same lock before this session writes the row back
				 // through cursor 2 or 3. TOP 1 limits the result to one row. The UPDATE
				 // statements match on all three key columns, so when no row has that key they
				 // change nothing.
				 def = new CursorDef[] {
					 new CursorDef("P01322", "INSERT INTO [TRPT001]([RptRucEmi], [RptDtaAssinatura], [RptSeq], [RptTmstAssReporte], [RptStatus], [RptRepCodigo], [RptIntentosRechazo], [RptDtaGenerImpor], [RptMigradoInHouse]) VALUES(@RptRucEmi, @RptDtaAssinatura, @RptSeq, convert( DATETIME, '17530101', 112 ), convert(int, 0), convert(int, 0), convert(int, 0), convert( DATETIME, '17530101', 112 ), convert(bit, 0))", GxErrorMask.GX_NOMASK,new Object[] {new Object[]{"@RptRucEmi",SqlDbType.Char,12,0} ,new Object[]{"@RptDtaAssinatura",SqlDbType.DateTime,8,0} ,new Object[]{"@RptSeq",SqlDbType.Int,5,0} })
					,new CursorDef("P01323", "SELECT TOP 1 [RptRucEmi], [RptDtaAssinatura], [RptSeq], [RptDtaGenerImpor], [RptIntentosRechazo], [RptStatus], [RptTmstAssReporte], [RptMigradoInHouse] FROM [TRPT001] WITH (UPDLOCK) WHERE [RptRucEmi] = @AV14SDTM_2Empruc and [RptDtaAssinatura] = @AV15Dato_1Rptdtaassinatura and [RptSeq] = @AV15DatosReporte__Rptseq ORDER BY [RptRucEmi], [RptDtaAssinatura], [RptSeq] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new Object[]{"@AV14SDTM_2Empruc",SqlDbType.Char,12,0} ,new Object[]{"@AV15Dato_1Rptdtaassinatura",SqlDbType.DateTime,8,0} ,new Object[]{"@AV15DatosReporte__Rptseq",SqlDbType.Int,5,0} }
					,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P01324", "UPDATE [TRPT001] SET [RptDtaGenerImpor]=@RptDtaGenerImpor, [RptIntentosRechazo]=@RptIntentosRechazo, [RptStatus]=@RptStatus, [RptTmstAssReporte]=@RptTmstAssReporte, [RptMigradoInHouse]=@RptMigradoInHouse  WHERE [RptRucEmi] = @RptRucEmi AND [RptDtaAssinatura] = @RptDtaAssinatura AND [RptSeq] = @RptSeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new Object[]{"@RptDtaGenerImpor",SqlDbType.DateTime,8,5} ,new Object[]{"@RptIntentosRechazo",SqlDbType.Decimal,10,0} ,new Object[]{"@RptStatus",SqlDbType.SmallInt,1,0} ,new Object[]{"@RptTmstAssReporte",SqlDbType.DateTime,8,5} ,new Object[]{"@RptMigradoInHouse",SqlDbType.Bit,4,0} ,new Object[]{"@RptRucEmi",SqlDbType.Char,12,0} ,new Object[]{"@RptDtaAssinatura",SqlDbType.DateTime,8,0} ,new Object[]{"@RptSeq",SqlDbType.Int,5,0} })
					,new CursorDef("P01325", "UPDATE [TRPT001] SET [RptDtaGenerImpor]=@RptDtaGenerImpor, [RptIntentosRechazo]=@RptIntentosRechazo, [RptStatus]=@RptStatus, [RptTmstAssReporte]=@RptTmstAssReporte, [RptMigradoInHouse]=@RptMigradoInHouse  WHERE [RptRucEmi] = @RptRucEmi AND [RptDtaAssinatura] = @RptDtaAssinatura AND [RptSeq] = @RptSeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new Object[]{"@RptDtaGenerImpor",SqlDbType.DateTime,8,5} ,new Object[]{"@RptIntentosRechazo",SqlDbType.Decimal,10,0} ,new Object[]{"@RptStatus",SqlDbType.SmallInt,1,0} ,new Object[]{"@RptTmstAssReporte",SqlDbType.DateTime,8,5} ,new Object[]{"@RptMigradoInHouse",SqlDbType.Bit,4,0} ,new Object[]{"@RptRucEmi",SqlDbType.Char,12,0} ,new Object[]{"@RptDtaAssinatura",SqlDbType.DateTime,8,0} ,new Object[]{"@RptSeq",SqlDbType.Int,5,0} })
					,new CursorDef("P01326", "INSERT INTO [TRPT001Resumo]([RptRucEmi], [RptDtaAssinatura], [RptSeq], [ResTipCFE], [ResCantDocsUtil], [ResCantDocsMay_topeUI], [ResCantDocsAnulados], [ResCantDocsEmi], [ResXmlOrden]) VALUES(@RptRucEmi, @RptDtaAssinatura, @RptSeq, @ResTipCFE, @ResCantDocsUtil, @ResCantDocsMay_topeUI, @ResCantDocsAnulados, @ResCantDocsEmi, @ResXmlOrden)", GxErrorMask.GX_NOMASK,new Object[] {new Object[]{"@RptRucEmi",SqlDbType.Char,12,0} ,new Object[]{"@RptDtaAssinatura",SqlDbType.DateTime,8,0} ,new Object[]{"@RptSeq",SqlDbType.Int,5,0} ,new Object[]{"@ResTipCFE",SqlDbType.SmallInt,3,0} ,new Object[]{"@ResCantDocsUtil",SqlDbType.Decimal,10,0} ,new Object[]{"@ResCantDocsMay_topeUI",SqlDbType.Decimal,10,0} ,new Object[]{"@ResCantDocsAnulados",SqlDbType.Decimal,10,0} ,new Object[]{"@ResCantDocsEmi",SqlDbType.Decimal,10,0} ,new Object[]{"@ResXmlOrden",SqlDbType.SmallInt,4,0} })
					,new CursorDef("P01327", "INSERT INTO [TRPT001ResumoTotais]([RptRucEmi], [RptDtaAssinatura], [RptSeq], [ResTipCFE], [ResTotSeq], [ResTotDtaEmissao], [ResTotCodDGISucur], [ResTotMntNoGrv], [ResTotMntExpyAsim], [ResTotMntImpPerc], [ResTotMntIVAenSusp], [ResTotMntIVATasaMin], [ResTotMntIVATasaBas], [ResTotMntIVAOtra], [ResMntIVATasaMin], [ResMntIVATasaBas], [ResMntIVAOtra], [ResIVATasaMin], [ResIVATasaBas], [ResTotMntTotal], [ResTotMntRetenido], [ResTotMntCreditoFiscal], [ResPagosCtaTerceros]) VALUES(@RptRucEmi, @RptDtaAssinatura, @RptSeq, @ResTipCFE, @ResTotSeq, @ResTotDtaEmissao, @ResTotCodDGISucur, @ResTotMntNoGrv, @ResTotMntExpyAsim, @ResTotMntImpPerc, @ResTotMntIVAenSusp, @ResTotMntIVATasaMin, @ResTotMntIVATasaBas, @ResTotMntIVAOtra, @ResMntIVATasaMin, @ResMntIVATasaBas, @ResMntIVAOtra, @ResIVATasaMin, @ResIVATasaBas, @ResTotMntTotal, @ResTotMntRetenido, @ResTotMntCreditoFiscal, @ResPagosCtaTerceros)", GxErrorMask.GX_NOMASK,new Object[] {new Object[]{"@RptRucEmi",SqlDbType.Char,12,0} ,new Object[]{"@RptDtaAssinatura",SqlDbType.DateTime,8,0} ,new Object[]{"@RptSeq",SqlDbType.Int,5,0} ,new Object[]{"@ResTipCFE",SqlDbType.SmallInt,3,0} ,new Object[]{"@ResTotSeq",SqlDbType.SmallInt,3,0} ,new Object[]{"@ResTotDtaEmissao",SqlDbType.DateTime,8,0} ,new Object[]{"@ResTotCodDGISucur",SqlDbType.SmallInt,4,0} ,new Object[]{"@ResTotMntNoGrv",SqlDbType.Decimal,18,2} ,new Object[]{"@ResTotMntExpyAsim",SqlDbType.Decimal,18,2} ,new Object[]{"@ResTotMntImpPerc",SqlDbType.Decimal,18,2} ,new Object[]{"@ResTotMntIVAenSusp",SqlDbType.Decimal,18,2} ,new Object[]{"@ResTotMntIVATasaMin",SqlDbType.Decimal,18,2} ,new Object[]{"@ResTotMntIVATasaBas",SqlDbType.Decimal,18,2} ,new Object[]{"@ResTotMntIVAOtra",SqlDbType.Decimal,18,2} ,new Object[]{"@ResMntIVATasaMin",SqlDbType.Decimal,18,2} ,new Object[]{"@ResMntIVATasaBas",SqlDbType.Decimal,18,2} ,new Object[]{"@ResMntIVAOtra",SqlDbType.Decimal,18,2} ,new Object[]{"@ResIVATasaMin",SqlDbType.SmallInt,2,0} ,new Object[]{"@ResIVATasaBas",SqlDbType.SmallInt,2,0} ,new Object[]{"@ResTotMntTotal",SqlDbType.Decimal,18,2} ,new Object[]{"@ResTotMntRetenido",SqlDbType.Decimal,18,2} ,new Object[]{"@ResTotMntCreditoFiscal",SqlDbType.Decimal,18,2} ,new Object[]{"@ResPagosCtaTerceros",SqlDbType.SmallInt,1,0} })
					,new CursorDef("P01328", "INSERT INTO [TRPT001ResumoUtilizados]([RptRucEmi], [RptDtaAssinatura], [RptSeq], [ResTipCFE], [ResUtiSeq], [ResUtiSerie], [ResUtiNroDe], [ResUtiNroAte]) VALUES(@RptRucEmi, @RptDtaAssinatura, @RptSeq, @ResTipCFE, @ResUtiSeq, @ResUtiSerie, @ResUtiNroDe, @ResUtiNroAte)", GxErrorMask.GX_NOMASK,new Object[] {new Object[]{"@RptRucEmi",SqlDbType.Char,12,0} ,new Object[]{"@RptDtaAssinatura",SqlDbType.DateTime,8,0} ,new Object[]{"@RptSeq",SqlDbType.Int,5,0} ,new Object[]{"@ResTipCFE",SqlDbType.SmallInt,3,0} ,new Object[]{"@ResUtiSeq",SqlDbType.SmallInt,3,0} ,new Object[]{"@ResUtiSerie",SqlDbType.VarChar,2,0} ,new Object[]{"@ResUtiNroDe",SqlDbType.Int,7,0} ,new Object[]{"@ResUtiNroAte",SqlDbType.Int,7,0} })
					,new CursorDef("P01329", "INSERT INTO [TRPT001ResumoAnulados]([RptRucEmi], [RptDtaAssinatura], [RptSeq], [ResTipCFE], [ResAnuSeq], [ResAnuSerie], [ResAnuNroDe], [ResAnuNroAte]) VALUES(@RptRucEmi, @RptDtaAssinatura, @RptSeq, @ResTipCFE, @ResAnuSeq, @ResAnuSerie, @ResAnuNroDe, @ResAnuNroAte)", GxErrorMask.GX_NOMASK,new Object[] {new Object[]{"@RptRucEmi",SqlDbType.Char,12,0} ,new Object[]{"@RptDtaAssinatura",SqlDbType.DateTime,8,0} ,new Object[]{"@RptSeq",SqlDbType.Int,5,0} ,new Object[]{"@ResTipCFE",SqlDbType.SmallInt,3,0} ,new Object[]{"@ResAnuSeq",SqlDbType.SmallInt,3,0} ,new Object[]{"@ResAnuSerie",SqlDbType.VarChar,2,0} ,new Object[]{"@ResAnuNroDe",SqlDbType.Int,7,0} ,new Object[]{"@ResAnuNroAte",SqlDbType.Int,7,0} })
				};
			 }
		}

		/// <summary>
		/// Copies the current row of cursor 1 into one-element arrays supplied by the caller; any
		/// other cursor number leaves buf untouched. Each nullable column (4, 5 and 8) is followed
		/// by a flag slot, so the value comes before its flag: RptDtaGenerImpor goes to buf[3] and
		/// its null flag to buf[4].
		/// </summary>
		public void getResults( int cursor ,
                                       IFieldGetter rslt ,
                                       Object[] buf )
		{
			switch ( cursor )
			{
				// Column 2 is read as a date and columns 4 and 7 as date-times. RptIntentosRechazo
				// is read as a long into buf[5], the same type cursors 2 and 3 bind to its Decimal
				// parameter. RptStatus is read as a short into buf[7].
				case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 12);
					((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((long[]) buf[5])[0] = rslt.getLong(5);
					((bool[]) buf[6])[0] = rslt.wasNull(5);
					((short[]) buf[7])[0] = rslt.getShort(6);
					((DateTime[]) buf[8])[0] = rslt.getGXDateTime(7);
					((bool[]) buf[9])[0] = rslt.getBool(8);
					((bool[]) buf[10])[0] = rslt.wasNull(8);
					break;
			}
		}

		/// <summary>
		/// Binds parms by 1-based position, in the placeholder order of the cursor's SQL. The
		/// caller must supply exactly the runtime types cast here, because each element is unboxed
		/// directly: an int boxed where a long is expected throws InvalidCastException.
		/// </summary>
		public void setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
		{
			switch ( cursor )
			{
				// Cursors 0 and 1 both take just the three key values, in the order ruc, date,
				// seq.
				case 0 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (DateTime)parms[1]);
					stmt.SetParameter(3, (int)parms[2]);
					break;
				case 1 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (DateTime)parms[1]);
					stmt.SetParameter(3, (int)parms[2]);
					break;
				case 2 :
					// For nullable columns the flag comes before the value in parms, the reverse
					// of the getResults layout. When parms[0] is true, NULL is sent for
					// RptDtaGenerImpor and parms[1] is ignored.
					if ( (bool)parms[0] )
					{
						stmt.setNull( 1 , SqlDbType.DateTime );
					}
					else
					{
						stmt.SetParameterDatetime(1, (DateTime)parms[1]);
					}
					if ( (bool)parms[2] )
					{
						stmt.setNull( 2 , SqlDbType.Decimal );
					}
					else
					{
						// RptIntentosRechazo is sent from a long into a Decimal parameter.
						stmt.SetParameter(2, (long)parms[3]);
					}
					// RptStatus and RptTmstAssReporte have no flag and are always sent as values.
					stmt.SetParameter(3, (short)parms[4]);
					stmt.SetParameterDatetime(4, (DateTime)parms[5]);
					if ( (bool)parms[6] )
					{
						stmt.setNull( 5 , SqlDbType.Bit );
					}
					else
					{
						stmt.SetParameter(5, (bool)parms[7]);
					}
					// The key values come last, in parms[8] to parms[10], because the WHERE
					// placeholders follow the SET placeholders in the SQL.
					stmt.SetParameter(6, (string)parms[8]);
					stmt.SetParameter(7, (DateTime)parms[9]);
					stmt.SetParameter(8, (int)parms[10]);
					break;
				// Same layout as case 2, because the two statements are identical.
				case 3 :
					if ( (bool)parms[0] )
					{
						stmt.setNull( 1 , SqlDbType.DateTime );
					}
					else
					{
						stmt.SetParameterDatetime(1, (DateTime)parms[1]);
					}
					if ( (bool)parms[2] )
					{
						stmt.setNull( 2 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(2, (long)parms[3]);
					}
					stmt.SetParameter(3, (short)parms[4]);
					stmt.SetParameterDatetime(4, (DateTime)parms[5]);
					if ( (bool)parms[6] )
					{
						stmt.setNull( 5 , SqlDbType.Bit );
					}
					else
					{
						stmt.SetParameter(5, (bool)parms[7]);
					}
					stmt.SetParameter(6, (string)parms[8]);
					stmt.SetParameter(7, (DateTime)parms[9]);
					stmt.SetParameter(8, (int)parms[10]);
					break;
				// The four counts are bound from long into Decimal parameters. Only ResXmlOrden
				// can be NULL; parms[8] is its flag and parms[9] its value.
				case 4 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (DateTime)parms[1]);
					stmt.SetParameter(3, (int)parms[2]);
					stmt.SetParameter(4, (short)parms[3]);
					stmt.SetParameter(5, (long)parms[4]);
					stmt.SetParameter(6, (long)parms[5]);
					stmt.SetParameter(7, (long)parms[6]);
					stmt.SetParameter(8, (long)parms[7]);
					if ( (bool)parms[8] )
					{
						stmt.setNull( 9 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(9, (short)parms[9]);
					}
					break;
				// Binds twenty-three values in column order. parms[5] is a DateTime, the SmallInt
				// columns in parms[3], [4], [6], [17], [18] and [22] must be boxed shorts, and
				// every other position after the key must be a decimal.
				case 5 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (DateTime)parms[1]);
					stmt.SetParameter(3, (int)parms[2]);
					stmt.SetParameter(4, (short)parms[3]);
					stmt.SetParameter(5, (short)parms[4]);
					stmt.SetParameter(6, (DateTime)parms[5]);
					stmt.SetParameter(7, (short)parms[6]);
					stmt.SetParameter(8, (decimal)parms[7]);
					stmt.SetParameter(9, (decimal)parms[8]);
					stmt.SetParameter(10, (decimal)parms[9]);
					stmt.SetParameter(11, (decimal)parms[10]);
					stmt.SetParameter(12, (decimal)parms[11]);
					stmt.SetParameter(13, (decimal)parms[12]);
					stmt.SetParameter(14, (decimal)parms[13]);
					stmt.SetParameter(15, (decimal)parms[14]);
					stmt.SetParameter(16, (decimal)parms[15]);
					stmt.SetParameter(17, (decimal)parms[16]);
					stmt.SetParameter(18, (short)parms[17]);
					stmt.SetParameter(19, (short)parms[18]);
					stmt.SetParameter(20, (decimal)parms[19]);
					stmt.SetParameter(21, (decimal)parms[20]);
					stmt.SetParameter(22, (decimal)parms[21]);
					stmt.SetParameter(23, (short)parms[22]);
					break;
				// Binds the key, ResTipCFE, a short sequence, the serie string (VarChar of length
				// 2) and then the two Nro columns as ints.
				case 6 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (DateTime)parms[1]);
					stmt.SetParameter(3, (int)parms[2]);
					stmt.SetParameter(4, (short)parms[3]);
					stmt.SetParameter(5, (short)parms[4]);
					stmt.SetParameter(6, (string)parms[5]);
					stmt.SetParameter(7, (int)parms[6]);
					stmt.SetParameter(8, (int)parms[7]);
					break;
				// Same binding as case 6; only the target table and column names differ.
				case 7 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (DateTime)parms[1]);
					stmt.SetParameter(3, (int)parms[2]);
					stmt.SetParameter(4, (short)parms[3]);
					stmt.SetParameter(5, (short)parms[4]);
					stmt.SetParameter(6, (string)parms[5]);
					stmt.SetParameter(7, (int)parms[6]);
					stmt.SetParameter(8, (int)parms[7]);
					break;
			}
		}

	}

}
