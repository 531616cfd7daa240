/*
 * Reads one stored document by its four-part key (company, type, series, number) through two SQL
 * Server cursors. One cursor reads the document's header row, joined to a second table for one
 * extra company column. The other reads the document's item lines. The first call to getCursors
 * builds the cursor definitions into a static array that later calls reuse. Cursor numbers 0 and 1
 * follow the order of that array, and getResults uses the same numbers to copy each fetched row
 * into the caller's typed buffer slots. setParameters passes parameter binding straight to the
 * base class.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public class pcfe179__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// cursorDefinitions must run first because def may still be null. The order of the
		/// ForEachCursor objects here gives the cursor numbers that getResults switches on.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			};
		}

		/// <summary>
		/// Static, so every instance shares it. It is built once, and each CursorDef keeps a
		/// reference to the instance that built it.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Only the first call fills def. Later calls skip straight back to getCursors.
			if ( def == null )
			{
				Object[] cmdBufferWrk;
				String cmdLookupStatementWrk;
				Object[] cmdLookupBufferWrk;
				// Parameter list handed to cursor 0 through cmdBufferWrk0. The names must match
				// the @ placeholders in the header query's WHERE clause, and the types and sizes
				// set how each value is bound (decimal 10, short 3, varchar 2, int 7).
				cmdBufferWrk=new Object[]{
				new ParDef("@AV8EmpCodigo",GXType.Decimal,10,0) ,
				new ParDef("@AV9CFETipo",GXType.Int16,3,0) ,
				new ParDef("@AV10CFESerie",GXType.VarChar,2,0) ,
				new ParDef("@AV11CFENumero",GXType.Int32,7,0)
				} ;
				// Header query: the four equality filters pin the document key, and the join to
				// TNUC007 adds EmpRuc as column 5. WITH (NOLOCK) reads without taking shared
				// locks, so it can return rows another transaction has not yet committed. The
				// column order here is the order getResults reads for cursor 0.
				cmdLookupStatementWrk = " SELECT T1.[CFENumero], T1.[CFESerie], T1.[CFEtipo], T1.[EmpCodigo], T2.[EmpRuc], T1.[CFECerSequencial], T1.[CFEImpresora], T1.[CFEImp], T1.[CFEImpCantidad], T1.[CFEPerDesde], T1.[CFEPerHasta], T1.[CFEMntBruto], T1.[CFEFmaPagamento], T1.[CFEDtaVencimento], T1.[CFETipTranslado], T1.[CFEAdenda], T1.[CFEAdendaImagen], T1.[CFEEfectivo], T1.[CFEPesoTotal], T1.[CFECambio], T1.[CFEAcimaUI], T1.[CFEImpFormato], T1.[CFEIdCompra], T1.[CFEIdCompraApodo], T1.[CFEExpClaVenta], T1.[CFEExpModVenta], T1.[CFEExpViaTransporte], T1.[CFETpoOperacion], T1.[CFEOmitirsePrecio], T1.[CFEInfAdicional], T1.[CFESecretoProfesional], T1.[CFEIvaAlDia], T1.[CFEPagoCuentaTerceros], T1.[CFECobranzaPropia], T1.[CAESeq], T1.[CFEEmiRazSocial], T1.[CFEEmiNomComercial], T1.[CFEEmiGiroEmis], T1.[CFEEmiTelefone], T1.[CFEEmiTelefone2], T1.[CFEEmiEmail], T1.[CFEEmiNomSucursal], T1.[CFEEmiDomFiscal], T1.[CFEEmiCidade], T1.[CFEEmiDepartamento], T1.[CFEEmiInfAdicional], T1.[CFERcpRazSocial], T1.[CFERcpTipDoc], T1.[CFERcpTipDocDsc], T1.[CFERcpNroDocumento], T1.[CFERcpEndereco], T1.[CFERcpEmail], T1.[CFERcpDepartamento], T1.[CFERcpCodPostal], T1.[CFERcpCodPais], T1.[CFERcpCidade], T1.[CFERcpInfoAdicional], T1.[CFERcpEndPais], T1.[CFERcpEndDstEntrega], T1.[CFEEmlArchivos], T1.[CFETotTipMoeda], T1.[CFETotTipCambio], T1.[CFETotMntNaoFaturavel], T1.[CFETotMntPagar], T1.[CFETotIVATaxBasica], T1.[CFETotIVABasica], T1.[CFETotMntIVABasica], T1.[CFETotIVATaxMinima], T1.[CFETotIVAMinima], T1.[CFETotMntIVAMinima], T1.[CFETotMntIVAOutra], T1.[CFETotIVAOutra], T1.[CFETotMntNaoGravado], T1.[CFETotMntCreditoFiscal], T1.[CFETotMntImpPercebido], T1.[CFETotMntExportacao], T1.[CFETotMntTotal], T1.[CFETotMntTotRetido], T1.[CFEDatEmiss] FROM ([TCFE001] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo])  WHERE T1.[EmpCodigo] = @AV8EmpCodigo and T1.[CFEtipo] = @AV9CFETipo and T1.[CFESerie] = @AV10CFESerie and T1.[CFENumero] = @AV11CFENumero ORDER BY T1.[EmpCodigo], T1.[CFEtipo], T1.[CFESerie], T1.[CFENumero]";
				// Parameter list for cursor 1 (item lines). It has the same four names and types
				// as the header list, because the item query filters on the same key.
				cmdLookupBufferWrk=new Object[]{
				new ParDef("@AV8EmpCodigo",GXType.Decimal,10,0) ,
				new ParDef("@AV9CFETipo",GXType.Int16,3,0) ,
				new ParDef("@AV10CFESerie",GXType.VarChar,2,0) ,
				new ParDef("@AV11CFENumero",GXType.Int32,7,0)
				} ;
				// cmdBufferWrk1 (this lookup list) goes to cursor 1, and cmdBufferWrk0 (the first
				// list) goes to cursor 0.
				Object[] cmdBufferWrk1 = cmdLookupBufferWrk;
				Object[] cmdBufferWrk0 = cmdBufferWrk;
				// The position in this array is the cursor number. Reordering the entries would
				// send rows to the wrong case in getResults.
				def= new CursorDef[] {
					new CursorDef("P01JD2", cmdLookupStatementWrk , false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,cmdBufferWrk0,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P01JD3", "SELECT [CFENumero], [CFESerie], [CFEtipo], [EmpCodigo], [CFEIteIndFaturacao], [CFEIteAgeResponsavel], [CFEIteNome], [CFEIteDescricao], [CFEIteQuantidade], [CFEIteQtdDecimais], [CFEIteUniMedida], [CFEIteValUnitario], [CFEIteValItem], [CFEItePercDesconto], [CFEIteValDesconto], [CFEIteNCM], [CFEIteSeq] FROM [TCFE001Itens] WITH (NOLOCK) WHERE [EmpCodigo] = @AV8EmpCodigo and [CFEtipo] = @AV9CFETipo and [CFESerie] = @AV10CFESerie and [CFENumero] = @AV11CFENumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,cmdBufferWrk1,100, GxCacheFrequency.OFF ,false,false )
				 };
			}
		}

		/// <summary>
		/// Copies the current row of the given cursor into buf, where each slot is a one-element
		/// array of the exact type cast here. A slot of another type throws InvalidCastException.
		/// Column numbers start at 1, and buf indexes start at 0.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			// A cursor number other than 0 or 1 matches no case and leaves buf untouched.
			switch ( cursor )
			{
					// For each nullable column, a wasNull flag goes into the slot right after its
					// value, so buf indexes run ahead of column numbers. For example, column 6
					// goes to buf[5] with its flag in buf[6], then column 7 goes to buf[7] with
					// its flag in buf[8]. Inserting a column shifts every later slot.
					case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((long[]) buf[3])[0] = rslt.getLong(4);
					((string[]) buf[4])[0] = rslt.getString(5, 12);
					((long[]) buf[5])[0] = rslt.getLong(6);
					((bool[]) buf[6])[0] = rslt.wasNull(6);
					((string[]) buf[7])[0] = rslt.getVarchar(7);
					((bool[]) buf[8])[0] = rslt.wasNull(7);
					((string[]) buf[9])[0] = rslt.getVarchar(8);
					((bool[]) buf[10])[0] = rslt.wasNull(8);
					((short[]) buf[11])[0] = rslt.getShort(9);
					((bool[]) buf[12])[0] = rslt.wasNull(9);
					((DateTime[]) buf[13])[0] = rslt.getGXDate(10);
					((DateTime[]) buf[14])[0] = rslt.getGXDate(11);
					((short[]) buf[15])[0] = rslt.getShort(12);
					((short[]) buf[16])[0] = rslt.getShort(13);
					((DateTime[]) buf[17])[0] = rslt.getGXDate(14);
					((short[]) buf[18])[0] = rslt.getShort(15);
					((string[]) buf[19])[0] = rslt.getLongVarchar(16);
					((string[]) buf[20])[0] = rslt.getLongVarchar(17);
					((bool[]) buf[21])[0] = rslt.wasNull(17);
					((decimal[]) buf[22])[0] = rslt.getDecimal(18);
					((decimal[]) buf[23])[0] = rslt.getDecimal(19);
					((decimal[]) buf[24])[0] = rslt.getDecimal(20);
					((string[]) buf[25])[0] = rslt.getVarchar(21);
					((short[]) buf[26])[0] = rslt.getShort(22);
					((bool[]) buf[27])[0] = rslt.wasNull(22);
					((string[]) buf[28])[0] = rslt.getVarchar(23);
					((bool[]) buf[29])[0] = rslt.wasNull(23);
					((string[]) buf[30])[0] = rslt.getVarchar(24);
					((bool[]) buf[31])[0] = rslt.wasNull(24);
					((string[]) buf[32])[0] = rslt.getVarchar(25);
					((bool[]) buf[33])[0] = rslt.wasNull(25);
					((short[]) buf[34])[0] = rslt.getShort(26);
					((bool[]) buf[35])[0] = rslt.wasNull(26);
					((short[]) buf[36])[0] = rslt.getShort(27);
					((bool[]) buf[37])[0] = rslt.wasNull(27);
					((short[]) buf[38])[0] = rslt.getShort(28);
					((string[]) buf[39])[0] = rslt.getVarchar(29);
					((bool[]) buf[40])[0] = rslt.wasNull(29);
					((string[]) buf[41])[0] = rslt.getVarchar(30);
					((bool[]) buf[42])[0] = rslt.wasNull(30);
					((string[]) buf[43])[0] = rslt.getVarchar(31);
					((bool[]) buf[44])[0] = rslt.wasNull(31);
					((string[]) buf[45])[0] = rslt.getVarchar(32);
					((bool[]) buf[46])[0] = rslt.wasNull(32);
					((short[]) buf[47])[0] = rslt.getShort(33);
					((bool[]) buf[48])[0] = rslt.wasNull(33);
					((short[]) buf[49])[0] = rslt.getShort(34);
					((bool[]) buf[50])[0] = rslt.wasNull(34);
					((long[]) buf[51])[0] = rslt.getLong(35);
					((string[]) buf[52])[0] = rslt.getVarchar(36);
					((string[]) buf[53])[0] = rslt.getVarchar(37);
					((string[]) buf[54])[0] = rslt.getVarchar(38);
					((string[]) buf[55])[0] = rslt.getVarchar(39);
					((string[]) buf[56])[0] = rslt.getVarchar(40);
					((string[]) buf[57])[0] = rslt.getVarchar(41);
					((string[]) buf[58])[0] = rslt.getVarchar(42);
					((string[]) buf[59])[0] = rslt.getVarchar(43);
					((string[]) buf[60])[0] = rslt.getVarchar(44);
					((string[]) buf[61])[0] = rslt.getVarchar(45);
					((string[]) buf[62])[0] = rslt.getVarchar(46);
					((bool[]) buf[63])[0] = rslt.wasNull(46);
					((string[]) buf[64])[0] = rslt.getVarchar(47);
					((short[]) buf[65])[0] = rslt.getShort(48);
					((bool[]) buf[66])[0] = rslt.wasNull(48);
					((string[]) buf[67])[0] = rslt.getVarchar(49);
					((bool[]) buf[68])[0] = rslt.wasNull(49);
					((string[]) buf[69])[0] = rslt.getVarchar(50);
					((bool[]) buf[70])[0] = rslt.wasNull(50);
					((string[]) buf[71])[0] = rslt.getVarchar(51);
					((string[]) buf[72])[0] = rslt.getVarchar(52);
					((string[]) buf[73])[0] = rslt.getVarchar(53);
					((int[]) buf[74])[0] = rslt.getInt(54);
					((string[]) buf[75])[0] = rslt.getString(55, 2);
					((bool[]) buf[76])[0] = rslt.wasNull(55);
					((string[]) buf[77])[0] = rslt.getVarchar(56);
					((string[]) buf[78])[0] = rslt.getVarchar(57);
					((bool[]) buf[79])[0] = rslt.wasNull(57);
					((string[]) buf[80])[0] = rslt.getVarchar(58);
					((bool[]) buf[81])[0] = rslt.wasNull(58);
					((string[]) buf[82])[0] = rslt.getVarchar(59);
					((bool[]) buf[83])[0] = rslt.wasNull(59);
					((short[]) buf[84])[0] = rslt.getShort(60);
					((bool[]) buf[85])[0] = rslt.wasNull(60);
					((string[]) buf[86])[0] = rslt.getVarchar(61);
					((decimal[]) buf[87])[0] = rslt.getDecimal(62);
					((decimal[]) buf[88])[0] = rslt.getDecimal(63);
					((decimal[]) buf[89])[0] = rslt.getDecimal(64);
					((short[]) buf[90])[0] = rslt.getShort(65);
					((decimal[]) buf[91])[0] = rslt.getDecimal(66);
					((decimal[]) buf[92])[0] = rslt.getDecimal(67);
					((short[]) buf[93])[0] = rslt.getShort(68);
					((decimal[]) buf[94])[0] = rslt.getDecimal(69);
					((decimal[]) buf[95])[0] = rslt.getDecimal(70);
					((decimal[]) buf[96])[0] = rslt.getDecimal(71);
					((decimal[]) buf[97])[0] = rslt.getDecimal(72);
					((decimal[]) buf[98])[0] = rslt.getDecimal(73);
					((decimal[]) buf[99])[0] = rslt.getDecimal(74);
					((bool[]) buf[100])[0] = rslt.wasNull(74);
					((decimal[]) buf[101])[0] = rslt.getDecimal(75);
					((decimal[]) buf[102])[0] = rslt.getDecimal(76);
					((decimal[]) buf[103])[0] = rslt.getDecimal(77);
					((decimal[]) buf[104])[0] = rslt.getDecimal(78);
					((DateTime[]) buf[105])[0] = rslt.getGXDate(79);
					// The last column, 79, lands in buf[105], so the caller's buffer for cursor 0
					// needs 106 slots.
					return;
					// Item rows use the same layout. Column 12 goes to buf[11] with its null flag
					// in buf[12], column 13 goes to buf[13], and the flag for column 16 pushes
					// column 17 to buf[18], giving 19 slots.
					case 1 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((long[]) buf[3])[0] = rslt.getLong(4);
					((short[]) buf[4])[0] = rslt.getShort(5);
					((string[]) buf[5])[0] = rslt.getVarchar(6);
					((string[]) buf[6])[0] = rslt.getVarchar(7);
					((string[]) buf[7])[0] = rslt.getVarchar(8);
					((decimal[]) buf[8])[0] = rslt.getDecimal(9);
					((short[]) buf[9])[0] = rslt.getShort(10);
					((string[]) buf[10])[0] = rslt.getVarchar(11);
					((decimal[]) buf[11])[0] = rslt.getDecimal(12);
					((bool[]) buf[12])[0] = rslt.wasNull(12);
					((decimal[]) buf[13])[0] = rslt.getDecimal(13);
					((decimal[]) buf[14])[0] = rslt.getDecimal(14);
					((decimal[]) buf[15])[0] = rslt.getDecimal(15);
					((string[]) buf[16])[0] = rslt.getVarchar(16);
					((bool[]) buf[17])[0] = rslt.wasNull(16);
					((short[]) buf[18])[0] = rslt.getShort(17);
					return;
			}
		}

		/// <summary>
		/// Adds no per-cursor handling. Binding is left entirely to the base class.
		/// </summary>
		void IDataStoreHelper.setParameters(
                                int currentCursor ,
                                IFieldSetter stmt ,
                                Object[] parms )
		{
			base.setParameters(currentCursor, stmt, parms);
			return;
		}

	}

}
