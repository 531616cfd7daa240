/*
 * Defines the two SQL statements that pnuc074 runs against TNUC007 and copies fetched columns into
 * pnuc074's buffers. pnuc074__default is handed to the DataStoreProvider in pnuc074.initialize.
 * getCursors builds the cursor list on first use, with index 0 as the locking SELECT and index 1
 * as the UPDATE. getResults unpacks the fetched row of cursor 0 into the buffer array registered
 * for it. The parameter lists, the SELECT column order and the getResults indices must stay
 * aligned with the argument and buffer arrays in pnuc074.
 */
namespace GeneXus.Programs {
	using System;
	using GeneXus.Cache;
	using GeneXus.Data;
	using GeneXus.Data.ADO;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	using GeneXus.Application;
	using GeneXus.Utils;

	public class pnuc074__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// The position in this array is the cursor number. pr_default.execute(0, ...) runs the
		/// ForEachCursor over def[0], and execute(1, ...) runs the UpdateCursor over def[1].
		/// </summary>
		public ICursor[] getCursors()
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
			};
		}

		/// <summary>
		/// Static, so the definitions are built once and shared by every instance of the helper;
		/// the null check below builds them only on the first call.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions()
		{
			if ( def == null )
			{
				Object[] prmP00902;
				// The SELECT's only parameter, the company code, declared as a Decimal of 10
				// digits with no scale to carry the long AV10EmpCodigo.
				prmP00902 = new Object[] {
				new ParDef("@AV10EmpCodigo",GXType.Decimal,10,0)
				};
				Object[] prmP00903;
				// UPDATE parameters in SET-clause order, followed by the EmpCodigo key. Each entry
				// with Nullable=true takes two slots in the argument array pnuc074 passes, a null
				// flag then the value; the others take one slot. The declared sizes are 1 for most
				// columns, 2 for EmpImpMontoTotal, 40 for EmpImpRolloCodigo and 100 for both
				// DadosEmissor columns.
				prmP00903 = new Object[] {
				new ParDef("@EmpImpTipo",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@EmpImpNvoFormato",GXType.NChar,1,0) ,
				new ParDef("@EmpImpColCodigo",GXType.NChar,1,0) ,
				new ParDef("@EmpImpIndFaturacao",GXType.NChar,1,0) ,
				new ParDef("@EmpImpQuaIndFaturacao",GXType.NChar,1,0){Nullable=true} ,
				new ParDef("@EmpImpColCodigoA5",GXType.NChar,1,0){Nullable=true} ,
				new ParDef("@EmpImpParceiro",GXType.NChar,1,0) ,
				new ParDef("@EmpImpParSoftware",GXType.NChar,1,0){Nullable=true} ,
				new ParDef("@EmpImpSitio",GXType.NChar,1,0){Nullable=true} ,
				new ParDef("@EmpImpEmail",GXType.NChar,1,0){Nullable=true} ,
				new ParDef("@EmpImpDadosEmissor",GXType.NChar,100,0) ,
				new ParDef("@EmpImpCotacao",GXType.NChar,1,0){Nullable=true} ,
				new ParDef("@EmpImpMontoTotal",GXType.NChar,2,0){Nullable=true} ,
				new ParDef("@EmpImpDesRecItens",GXType.NChar,1,0) ,
				new ParDef("@EmpImpFonte",GXType.NChar,1,0){Nullable=true} ,
				new ParDef("@EmpImpPercIVARollo",GXType.NChar,1,0){Nullable=true} ,
				new ParDef("@EmpImpMedPagamento",GXType.NChar,1,0){Nullable=true} ,
				new ParDef("@EmpImpDescRecAcimaNetoHoja",GXType.NChar,1,0){Nullable=true} ,
				new ParDef("@EmpImpDescRecAcimaNetoRollo110",GXType.NChar,1,0){Nullable=true} ,
				new ParDef("@EmpImpSubTotTopoHoja",GXType.NChar,1,0){Nullable=true} ,
				new ParDef("@EmpImpSubTotTopoRollo110",GXType.NChar,1,0){Nullable=true} ,
				new ParDef("@EmpImpDestacarAdenda",GXType.NChar,1,0){Nullable=true} ,
				new ParDef("@EmpImpAdendaAbajoTot",GXType.NChar,1,0) ,
				new ParDef("@EmpImpValorPesoVuelto",GXType.NChar,1,0) ,
				new ParDef("@EmpImpMontoTotalA5",GXType.NChar,1,0) ,
				new ParDef("@EmpImpSubTotTopoA5",GXType.NChar,1,0) ,
				new ParDef("@EmpImpDescRecAcimaNetoA5",GXType.NChar,1,0) ,
				new ParDef("@EmpImpDadosEmissorA5",GXType.NChar,100,0) ,
				new ParDef("@EmpImpPercIVAA4",GXType.NChar,1,0){Nullable=true} ,
				new ParDef("@EmpImpQtdPreServico",GXType.NChar,1,0){Nullable=true} ,
				new ParDef("@EmpImpPreUnitServico",GXType.NChar,1,0){Nullable=true} ,
				new ParDef("@EmpImpIndFaturacaoNoFacturable",GXType.NChar,1,0){Nullable=true} ,
				new ParDef("@EmpImpRcpEndDstEntrega",GXType.NChar,1,0){Nullable=true} ,
				new ParDef("@EmpImpCFEInfAdicional",GXType.NChar,1,0){Nullable=true} ,
				new ParDef("@EmpImpEmiInfAdicional",GXType.NChar,1,0){Nullable=true} ,
				new ParDef("@EmpImpRcpInfAdiRecep",GXType.NChar,1,0){Nullable=true} ,
				new ParDef("@EmpImpIteRetPercInfoAdicional",GXType.NChar,1,0){Nullable=true} ,
				new ParDef("@EmpImpCFEIteDescricao",GXType.NChar,1,0){Nullable=true} ,
				new ParDef("@EmpImpRolloCodigo",GXType.NChar,40,0){Nullable=true} ,
				new ParDef("@EmpImpSinalDescRec",GXType.NChar,1,0){Nullable=true} ,
				new ParDef("@EmpImpFormatoDecimales",GXType.NChar,1,0){Nullable=true} ,
				new ParDef("@EmpImpValCFEReferencia",GXType.NChar,1,0){Nullable=true} ,
				new ParDef("@EmpCodigo",GXType.Decimal,10,0)
				};
				// P00902 reads the row for the given EmpCodigo WITH (UPDLOCK). On SQL Server, no
				// other transaction can take an update lock on that row until this one ends, so
				// another writer cannot slip in between the read and the following UPDATE.
				// OPTIMIZE FOR UNKNOWN stops the plan from being tailored to one sniffed code
				// value, and GxCacheFrequency.OFF keeps this read out of the cache. P00903 writes
				// each listed column back by EmpCodigo.
				def = new CursorDef[] {
					 new CursorDef("P00902", "SELECT [EmpCodigo], [EmpImpTipo], [EmpImpNvoFormato], [EmpImpColCodigo], [EmpImpIndFaturacao], [EmpImpQuaIndFaturacao], [EmpImpColCodigoA5], [EmpImpParceiro], [EmpImpParSoftware], [EmpImpSitio], [EmpImpEmail], [EmpImpDadosEmissor], [EmpImpCotacao], [EmpImpMontoTotal], [EmpImpDesRecItens], [EmpImpFonte], [EmpImpPercIVARollo], [EmpImpMedPagamento], [EmpImpDescRecAcimaNetoHoja], [EmpImpDescRecAcimaNetoRollo110], [EmpImpSubTotTopoHoja], [EmpImpSubTotTopoRollo110], [EmpImpDestacarAdenda], [EmpImpAdendaAbajoTot], [EmpImpValorPesoVuelto], [EmpImpMontoTotalA5], [EmpImpSubTotTopoA5], [EmpImpDescRecAcimaNetoA5], [EmpImpDadosEmissorA5], [EmpImpPercIVAA4], [EmpImpQtdPreServico], [EmpImpPreUnitServico], [EmpImpIndFaturacaoNoFacturable], [EmpImpRcpEndDstEntrega], [EmpImpCFEInfAdicional], [EmpImpEmiInfAdicional], [EmpImpRcpInfAdiRecep], [EmpImpIteRetPercInfoAdicional], [EmpImpCFEIteDescricao], [EmpImpRolloCodigo], [EmpImpSinalDescRec], [EmpImpFormatoDecimales], [EmpImpValCFEReferencia] FROM [TNUC007] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV10EmpCodigo ORDER BY [EmpCodigo]  OPTION (OPTIMIZE FOR (@AV10EmpCodigo UNKNOWN) )",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00902,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00903", "UPDATE [TNUC007] SET [EmpImpTipo]=@EmpImpTipo, [EmpImpNvoFormato]=@EmpImpNvoFormato, [EmpImpColCodigo]=@EmpImpColCodigo, [EmpImpIndFaturacao]=@EmpImpIndFaturacao, [EmpImpQuaIndFaturacao]=@EmpImpQuaIndFaturacao, [EmpImpColCodigoA5]=@EmpImpColCodigoA5, [EmpImpParceiro]=@EmpImpParceiro, [EmpImpParSoftware]=@EmpImpParSoftware, [EmpImpSitio]=@EmpImpSitio, [EmpImpEmail]=@EmpImpEmail, [EmpImpDadosEmissor]=@EmpImpDadosEmissor, [EmpImpCotacao]=@EmpImpCotacao, [EmpImpMontoTotal]=@EmpImpMontoTotal, [EmpImpDesRecItens]=@EmpImpDesRecItens, [EmpImpFonte]=@EmpImpFonte, [EmpImpPercIVARollo]=@EmpImpPercIVARollo, [EmpImpMedPagamento]=@EmpImpMedPagamento, [EmpImpDescRecAcimaNetoHoja]=@EmpImpDescRecAcimaNetoHoja, [EmpImpDescRecAcimaNetoRollo110]=@EmpImpDescRecAcimaNetoRollo110, [EmpImpSubTotTopoHoja]=@EmpImpSubTotTopoHoja, [EmpImpSubTotTopoRollo110]=@EmpImpSubTotTopoRollo110, [EmpImpDestacarAdenda]=@EmpImpDestacarAdenda, [EmpImpAdendaAbajoTot]=@EmpImpAdendaAbajoTot, [EmpImpValorPesoVuelto]=@EmpImpValorPesoVuelto, [EmpImpMontoTotalA5]=@EmpImpMontoTotalA5, [EmpImpSubTotTopoA5]=@EmpImpSubTotTopoA5, [EmpImpDescRecAcimaNetoA5]=@EmpImpDescRecAcimaNetoA5, [EmpImpDadosEmissorA5]=@EmpImpDadosEmissorA5, [EmpImpPercIVAA4]=@EmpImpPercIVAA4, [EmpImpQtdPreServico]=@EmpImpQtdPreServico, [EmpImpPreUnitServico]=@EmpImpPreUnitServico, [EmpImpIndFaturacaoNoFacturable]=@EmpImpIndFaturacaoNoFacturable, [EmpImpRcpEndDstEntrega]=@EmpImpRcpEndDstEntrega, [EmpImpCFEInfAdicional]=@EmpImpCFEInfAdicional, [EmpImpEmiInfAdicional]=@EmpImpEmiInfAdicional, [EmpImpRcpInfAdiRecep]=@EmpImpRcpInfAdiRecep, [EmpImpIteRetPercInfoAdicional]=@EmpImpIteRetPercInfoAdicional, [EmpImpCFEIteDescricao]=@EmpImpCFEIteDescricao, [EmpImpRolloCodigo]=@EmpImpRolloCodigo, [EmpImpSinalDescRec]=@EmpImpSinalDescRec, [EmpImpFormatoDecimales]=@EmpImpFormatoDecimales, [EmpImpValCFEReferencia]=@EmpImpValCFEReferencia  WHERE [EmpCodigo] = @EmpCodigo", GxErrorMask.GX_NOMASK,prmP00903)
				};
			}
		}

		/// <summary>
		/// Fills the buffers for a fetched row. Only cursor 0 returns rows, so only case 0 exists.
		/// Result columns are 1-based while buf indices are 0-based, and buf indices run ahead
		/// because each nullable column uses two buffers.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
					// Worked mapping: column 2 (EmpImpTipo) fills buf[1] with getShort and buf[2]
					// with wasNull(2). Column 14 (EmpImpMontoTotal) is read with length 2 into
					// buf[20], with its flag in buf[21]. Column 40 (EmpImpRolloCodigo) is read
					// with length 40 into buf[65]. Columns 3 to 5 have no flag, so they keep equal
					// column and buf numbers until the first nullable one after them.
					case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getString(3, 1);
					((string[]) buf[4])[0] = rslt.getString(4, 1);
					((string[]) buf[5])[0] = rslt.getString(5, 1);
					((string[]) buf[6])[0] = rslt.getString(6, 1);
					((bool[]) buf[7])[0] = rslt.wasNull(6);
					((string[]) buf[8])[0] = rslt.getString(7, 1);
					((bool[]) buf[9])[0] = rslt.wasNull(7);
					((string[]) buf[10])[0] = rslt.getString(8, 1);
					((string[]) buf[11])[0] = rslt.getString(9, 1);
					((bool[]) buf[12])[0] = rslt.wasNull(9);
					((string[]) buf[13])[0] = rslt.getString(10, 1);
					((bool[]) buf[14])[0] = rslt.wasNull(10);
					((string[]) buf[15])[0] = rslt.getString(11, 1);
					((bool[]) buf[16])[0] = rslt.wasNull(11);
					((string[]) buf[17])[0] = rslt.getString(12, 100);
					((string[]) buf[18])[0] = rslt.getString(13, 1);
					((bool[]) buf[19])[0] = rslt.wasNull(13);
					((string[]) buf[20])[0] = rslt.getString(14, 2);
					((bool[]) buf[21])[0] = rslt.wasNull(14);
					((string[]) buf[22])[0] = rslt.getString(15, 1);
					((string[]) buf[23])[0] = rslt.getString(16, 1);
					((bool[]) buf[24])[0] = rslt.wasNull(16);
					((string[]) buf[25])[0] = rslt.getString(17, 1);
					((bool[]) buf[26])[0] = rslt.wasNull(17);
					((string[]) buf[27])[0] = rslt.getString(18, 1);
					((bool[]) buf[28])[0] = rslt.wasNull(18);
					((string[]) buf[29])[0] = rslt.getString(19, 1);
					((bool[]) buf[30])[0] = rslt.wasNull(19);
					((string[]) buf[31])[0] = rslt.getString(20, 1);
					((bool[]) buf[32])[0] = rslt.wasNull(20);
					((string[]) buf[33])[0] = rslt.getString(21, 1);
					((bool[]) buf[34])[0] = rslt.wasNull(21);
					((string[]) buf[35])[0] = rslt.getString(22, 1);
					((bool[]) buf[36])[0] = rslt.wasNull(22);
					((string[]) buf[37])[0] = rslt.getString(23, 1);
					((bool[]) buf[38])[0] = rslt.wasNull(23);
					((string[]) buf[39])[0] = rslt.getString(24, 1);
					((string[]) buf[40])[0] = rslt.getString(25, 1);
					((string[]) buf[41])[0] = rslt.getString(26, 1);
					((string[]) buf[42])[0] = rslt.getString(27, 1);
					((string[]) buf[43])[0] = rslt.getString(28, 1);
					((string[]) buf[44])[0] = rslt.getString(29, 100);
					((string[]) buf[45])[0] = rslt.getString(30, 1);
					((bool[]) buf[46])[0] = rslt.wasNull(30);
					((string[]) buf[47])[0] = rslt.getString(31, 1);
					((bool[]) buf[48])[0] = rslt.wasNull(31);
					((string[]) buf[49])[0] = rslt.getString(32, 1);
					((bool[]) buf[50])[0] = rslt.wasNull(32);
					((string[]) buf[51])[0] = rslt.getString(33, 1);
					((bool[]) buf[52])[0] = rslt.wasNull(33);
					((string[]) buf[53])[0] = rslt.getString(34, 1);
					((bool[]) buf[54])[0] = rslt.wasNull(34);
					((string[]) buf[55])[0] = rslt.getString(35, 1);
					((bool[]) buf[56])[0] = rslt.wasNull(35);
					((string[]) buf[57])[0] = rslt.getString(36, 1);
					((bool[]) buf[58])[0] = rslt.wasNull(36);
					((string[]) buf[59])[0] = rslt.getString(37, 1);
					((bool[]) buf[60])[0] = rslt.wasNull(37);
					((string[]) buf[61])[0] = rslt.getString(38, 1);
					((bool[]) buf[62])[0] = rslt.wasNull(38);
					((string[]) buf[63])[0] = rslt.getString(39, 1);
					((bool[]) buf[64])[0] = rslt.wasNull(39);
					((string[]) buf[65])[0] = rslt.getString(40, 40);
					((bool[]) buf[66])[0] = rslt.wasNull(40);
					((string[]) buf[67])[0] = rslt.getString(41, 1);
					((bool[]) buf[68])[0] = rslt.wasNull(41);
					((string[]) buf[69])[0] = rslt.getString(42, 1);
					((bool[]) buf[70])[0] = rslt.wasNull(42);
					((string[]) buf[71])[0] = rslt.getString(43, 1);
					((bool[]) buf[72])[0] = rslt.wasNull(43);
					// Any other cursor number skips the switch body and leaves buf untouched.
					return;
			}
		}

	}

}
