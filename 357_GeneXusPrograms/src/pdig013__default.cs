/*
 * Builds and serves the SQL cursors for a procedure that rewrites one document's payment data.
 * Cursor 0 reads one TCFE001 row joined with its company row in TNUC007, both under update locks.
 * Cursor 1 deletes that document's TCFE001MeioPag rows and cursor 2 inserts new ones. Cursor 3
 * updates the company's EmpUltCodBar columns and cursor 4 updates the document's payment and
 * bar-code columns. getCursors wraps the shared static definitions, which cursorDefinitions fills
 * on first use, and getResults copies a cursor 0 row into the caller's buffers; cursor indices
 * must match across getCursors, getResults and def.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public class pdig013__default : DataStoreHelperBase, IDataStoreHelper {
		/// <summary>
		/// Static, so every instance shares one set of definitions; it stays null until the first
		/// getCursors call runs cursorDefinitions.
		/// </summary>
		private static CursorDef[] def ;
		public ICursor[] getCursors( ) {
			cursorDefinitions();
			// The five slots follow the order of def: slot 0 is the only ForEachCursor and returns
			// rows, while the others run statements without a result set.
			Cursor[] cursors = new Cursor[5] ;
			cursors[0] = new ForEachCursor(def[0]) ;
			cursors[1] = new UpdateCursor(def[1]) ;
			((UpdateCursor)cursors[1]).SkipLock = true ;
			cursors[2] = new UpdateCursor(def[2]) ;
			cursors[3] = new UpdateCursor(def[3]) ;
			cursors[4] = new UpdateCursor(def[4]) ;
			return cursors ;
		}
		private void cursorDefinitions( )
		{
			// Builds the definitions once; later calls find def non-null and leave it unchanged.
			if (def == null)
			{
				Object[] prmP006Z2;
				// Parameters for the read in cursor 0 are company code, document type, series and
				// number, in the order the WHERE clause uses them. Each ParDef gives the
				// placeholder name, the type, the length and the decimals.
				prmP006Z2 = new object[] {
				new ParDef("@AV18EmpCodigo",GXType.Decimal,10,0) ,
				new ParDef("@AV8SDTDI_3Dados_3Sdtdig001sai",GXType.Int16,3,0) ,
				new ParDef("@AV8SDTDI_2Dados_2Sdtdig001sai",GXType.Char,2,0) ,
				new ParDef("@AV8SDTDI_1Dados_1Sdtdig001sai",GXType.Int32,7,0)
				} ;
				Object[] prmP006Z3;
				prmP006Z3 = new object[] {
				new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
				new ParDef("@CFEtipo",GXType.Int16,3,0) ,
				new ParDef("@CFESerie",GXType.Char,2,0) ,
				new ParDef("@CFENumero",GXType.Int32,7,0)
				} ;
				Object[] prmP006Z4;
				prmP006Z4 = new object[] {
				new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
				new ParDef("@CFEtipo",GXType.Int16,3,0) ,
				new ParDef("@CFESerie",GXType.Char,2,0) ,
				new ParDef("@CFENumero",GXType.Int32,7,0) ,
				new ParDef("@CFEMeioPagSeq",GXType.Int16,3,0) ,
				new ParDef("@CFEMeioPagCodigo",GXType.Int16,3,0) ,
				new ParDef("@CFEMeioPagDescricao",GXType.Char,100,0) ,
				new ParDef("@CFEMeioPagOrdem",GXType.Int16,2,0) ,
				new ParDef("@CFEMeioPagValor",GXType.Decimal,18,2)
				} ;
				// The four EmpUltCodBar values are nullable so they can be written as NULL; the
				// company code key is not nullable.
				Object[] prmP006Z5;
				prmP006Z5 = new object[] {
				new ParDef("@EmpUltCodBarCasa",GXType.Char,1,0){Nullable=true} ,
				new ParDef("@EmpUltCodBarCodEmpresa",GXType.Char,3,0){Nullable=true} ,
				new ParDef("@EmpUltCodBarCuenta",GXType.Int32,7,0){Nullable=true} ,
				new ParDef("@EmpUltCodBarMora",GXType.Int16,1,0){Nullable=true} ,
				new ParDef("@EmpCodigo",GXType.Decimal,10,0)
				} ;
				Object[] prmP006Z6;
				// Parameters follow the statement text, with the sixteen SET values first and then
				// the four key columns of the WHERE clause. Of the SET values, only payment form
				// and due date are not nullable.
				prmP006Z6 = new object[] {
				new ParDef("@CFEFmaPagamento",GXType.Int16,1,0) ,
				new ParDef("@CFEDtaVencimento",GXType.Date,8,0) ,
				new ParDef("@CFECodBarCasa",GXType.Char,1,0){Nullable=true} ,
				new ParDef("@CFECodBarCodEmpresa",GXType.Char,3,0){Nullable=true} ,
				new ParDef("@CFECodBarNroCliente",GXType.Int32,7,0){Nullable=true} ,
				new ParDef("@CFECodBarFchVencimiento",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@CFECodBarMoneda",GXType.Int16,1,0){Nullable=true} ,
				new ParDef("@CFECodBarImpTotal",GXType.Decimal,13,2){Nullable=true} ,
				new ParDef("@CFECodBarTipDocumento",GXType.Int16,1,0){Nullable=true} ,
				new ParDef("@CFECodBarNroDocumento",GXType.Int32,7,0){Nullable=true} ,
				new ParDef("@CFECodBarImpMinimo",GXType.Decimal,13,2){Nullable=true} ,
				new ParDef("@CFECodBarCuenta",GXType.Int32,7,0){Nullable=true} ,
				new ParDef("@CFECodBarMora",GXType.Int16,1,0){Nullable=true} ,
				new ParDef("@CFECodBarCuota",GXType.Int16,2,0){Nullable=true} ,
				new ParDef("@CFECodBarPagoEletronico",GXType.Char,1,0){Nullable=true} ,
				new ParDef("@CFECodBarImpImponible",GXType.Decimal,13,2){Nullable=true} ,
				new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
				new ParDef("@CFEtipo",GXType.Int16,3,0) ,
				new ParDef("@CFESerie",GXType.Char,2,0) ,
				new ParDef("@CFENumero",GXType.Int32,7,0)
				} ;
				// The select reads both tables WITH (UPDLOCK), so the joined rows stay locked for
				// the later updates in the same transaction. The column order of its SELECT list
				// is the order getResults reads, so changing one means changing the other.
				def= new CursorDef[] {
					new CursorDef("P006Z2", "SELECT T1.[CFENumero], T1.[CFESerie], T1.[CFEtipo], T1.[EmpCodigo], T1.[CFEFmaPagamento], T1.[CFEDtaVencimento], T1.[CFECodBarCasa], T1.[CFECodBarCodEmpresa], T1.[CFECodBarNroCliente], T1.[CFECodBarFchVencimiento], T1.[CFECodBarMoneda], T1.[CFECodBarImpTotal], T1.[CFECodBarTipDocumento], T1.[CFECodBarNroDocumento], T2.[EmpUltCodBarCasa], T2.[EmpUltCodBarCodEmpresa], T1.[CFECodBarImpMinimo], T1.[CFECodBarCuenta], T1.[CFECodBarMora], T1.[CFECodBarCuota], T1.[CFECodBarPagoEletronico], T1.[CFECodBarImpImponible], T2.[EmpUltCodBarCuenta], T2.[EmpUltCodBarMora] FROM ([TCFE001] T1 WITH (UPDLOCK) INNER JOIN [TNUC007] T2 WITH (UPDLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) WHERE T1.[EmpCodigo] = @AV18EmpCodigo and T1.[CFEtipo] = @AV8SDTDI_3Dados_3Sdtdig001sai and T1.[CFESerie] = @AV8SDTDI_2Dados_2Sdtdig001sai and T1.[CFENumero] = @AV8SDTDI_1Dados_1Sdtdig001sai ORDER BY T1.[EmpCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006Z2,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("P006Z3", "DELETE FROM [TCFE001MeioPag]  WHERE [EmpCodigo] = @EmpCodigo and [CFEtipo] = @CFEtipo and [CFESerie] = @CFESerie and [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP006Z3)
					,new CursorDef("P006Z4", "INSERT INTO [TCFE001MeioPag]([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEMeioPagSeq], [CFEMeioPagCodigo], [CFEMeioPagDescricao], [CFEMeioPagOrdem], [CFEMeioPagValor]) VALUES(@EmpCodigo, @CFEtipo, @CFESerie, @CFENumero, @CFEMeioPagSeq, @CFEMeioPagCodigo, @CFEMeioPagDescricao, @CFEMeioPagOrdem, @CFEMeioPagValor)", GxErrorMask.GX_NOMASK,prmP006Z4)
					,new CursorDef("P006Z5", "UPDATE [TNUC007] SET [EmpUltCodBarCasa]=@EmpUltCodBarCasa, [EmpUltCodBarCodEmpresa]=@EmpUltCodBarCodEmpresa, [EmpUltCodBarCuenta]=@EmpUltCodBarCuenta, [EmpUltCodBarMora]=@EmpUltCodBarMora  WHERE [EmpCodigo] = @EmpCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP006Z5)
					,new CursorDef("P006Z6", "UPDATE [TCFE001] SET [CFEFmaPagamento]=@CFEFmaPagamento, [CFEDtaVencimento]=@CFEDtaVencimento, [CFECodBarCasa]=@CFECodBarCasa, [CFECodBarCodEmpresa]=@CFECodBarCodEmpresa, [CFECodBarNroCliente]=@CFECodBarNroCliente, [CFECodBarFchVencimiento]=@CFECodBarFchVencimiento, [CFECodBarMoneda]=@CFECodBarMoneda, [CFECodBarImpTotal]=@CFECodBarImpTotal, [CFECodBarTipDocumento]=@CFECodBarTipDocumento, [CFECodBarNroDocumento]=@CFECodBarNroDocumento, [CFECodBarImpMinimo]=@CFECodBarImpMinimo, [CFECodBarCuenta]=@CFECodBarCuenta, [CFECodBarMora]=@CFECodBarMora, [CFECodBarCuota]=@CFECodBarCuota, [CFECodBarPagoEletronico]=@CFECodBarPagoEletronico, [CFECodBarImpImponible]=@CFECodBarImpImponible  WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP006Z6)
				};
			}
		}
		/// <summary>
		/// Copies the current row of a read cursor into buf, where each entry is a one-element
		/// array that the caller owns and reads back. Only cursor 0 has a case, so any other index
		/// leaves buf untouched.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// Columns 1 to 6 go straight into buf[0] to buf[5]. From column 7 on, each value
				// is followed by its wasNull flag, so column c fills buf[2c-8] and its flag fills
				// buf[2c-7]. For example, column 7 (CFECodBarCasa) fills buf[6] and buf[7], and
				// column 24 (EmpUltCodBarMora) fills buf[40] and buf[41]. Column 4, EmpCodigo, is
				// read with getLong although its parameter is declared Decimal(10,0).
				case 0 :
				((int[]) buf[0])[0] = rslt.getInt(1);
				((string[]) buf[1])[0] = rslt.getVarchar(2);
				((short[]) buf[2])[0] = rslt.getShort(3);
				((long[]) buf[3])[0] = rslt.getLong(4);
				((short[]) buf[4])[0] = rslt.getShort(5);
				((DateTime[]) buf[5])[0] = rslt.getGXDate(6);
				((string[]) buf[6])[0] = rslt.getVarchar(7);
				((bool[]) buf[7])[0] = rslt.wasNull(7);
				((string[]) buf[8])[0] = rslt.getVarchar(8);
				((bool[]) buf[9])[0] = rslt.wasNull(8);
				((int[]) buf[10])[0] = rslt.getInt(9);
				((bool[]) buf[11])[0] = rslt.wasNull(9);
				((DateTime[]) buf[12])[0] = rslt.getGXDate(10);
				((bool[]) buf[13])[0] = rslt.wasNull(10);
				((short[]) buf[14])[0] = rslt.getShort(11);
				((bool[]) buf[15])[0] = rslt.wasNull(11);
				((decimal[]) buf[16])[0] = rslt.getDecimal(12);
				((bool[]) buf[17])[0] = rslt.wasNull(12);
				((short[]) buf[18])[0] = rslt.getShort(13);
				((bool[]) buf[19])[0] = rslt.wasNull(13);
				((int[]) buf[20])[0] = rslt.getInt(14);
				((bool[]) buf[21])[0] = rslt.wasNull(14);
				((string[]) buf[22])[0] = rslt.getVarchar(15);
				((bool[]) buf[23])[0] = rslt.wasNull(15);
				((string[]) buf[24])[0] = rslt.getVarchar(16);
				((bool[]) buf[25])[0] = rslt.wasNull(16);
				((decimal[]) buf[26])[0] = rslt.getDecimal(17);
				((bool[]) buf[27])[0] = rslt.wasNull(17);
				((int[]) buf[28])[0] = rslt.getInt(18);
				((bool[]) buf[29])[0] = rslt.wasNull(18);
				((short[]) buf[30])[0] = rslt.getShort(19);
				((bool[]) buf[31])[0] = rslt.wasNull(19);
				((short[]) buf[32])[0] = rslt.getShort(20);
				((bool[]) buf[33])[0] = rslt.wasNull(20);
				((string[]) buf[34])[0] = rslt.getVarchar(21);
				((bool[]) buf[35])[0] = rslt.wasNull(21);
				((decimal[]) buf[36])[0] = rslt.getDecimal(22);
				((bool[]) buf[37])[0] = rslt.wasNull(22);
				((int[]) buf[38])[0] = rslt.getInt(23);
				((bool[]) buf[39])[0] = rslt.wasNull(23);
				((short[]) buf[40])[0] = rslt.getShort(24);
				((bool[]) buf[41])[0] = rslt.wasNull(24);
				return;
			}
		}
		/// <summary>
		/// Explicit interface implementation that forwards the cursor, statement and parameter
		/// values unchanged to setParameters.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
                                             IFieldSetter stmt ,
                                             Object[] parms )
		{
			setParameters(cursor, stmt , parms);
		}
	}
}
