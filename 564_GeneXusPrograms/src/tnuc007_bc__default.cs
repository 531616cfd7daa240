/*
 * Holds the 66 SQL statements the data layer runs against one company row of TNUC007 and its
 * nested child tables, and copies fetched rows into caller buffers. getCursors lazily builds the
 * static def table and wraps each statement in a cursor whose position is the cursor number used
 * by setParameters and getResults. The statements fall into groups. There are locked and unlocked
 * single-row reads per level, foreign-key checks, and the company row's own writes. There are TOP
 * 1 probes of tables that hold the company code. Each child level also has an ordered read, a key
 * check, insert, update, delete and a read of all rows of its parent. Any reordering has to be
 * made in def, getCursors and getResults together.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	/// <summary>
	/// Cursor helper of the business component tnuc007_bc (350_GeneXusPrograms/src/tnuc007_bc*.cs): the companies table
	/// TNUC007 keyed by EmpCodigo, its levels CodigosSucursal (TNUC007CodigosSucursal), MeiosPagamento
	/// (TNUC007MeiosPagamento) and Produtos (TNUC007Produtos, with its level Historico, TNUC007ProdutosHistorico), the
	/// foreign keys that it checks (TNUC007RUT, TNUC009, TNUC020) and the tables whose rows keep a company from being deleted.
	/// </summary>
	public class tnuc007_bc__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Static, so all instances share one table; entry i is cursor number i for every call that
		/// passes a cursor index.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// Wraps select statements in ForEachCursor and writes in UpdateCursor. The UpdateCursor
		/// positions are 17–19 for TNUC007, 44–46 for CodigosSucursal, 50–52 for MeiosPagamento,
		/// 56–58 for Produtos and 62–64 for Historico, each group being insert, update and delete
		/// in that order.
		/// </summary>
		public virtual ICursor[] getCursors( )
		{
			// Builds def on the first call; without it the indexing below would hit a null array.
			cursorDefinitions();
			// The array has 66 entries, indexes 0 to 65, one per CursorDef; if def held fewer
			// entries, the last indexes would throw IndexOutOfRangeException.
			return new Cursor[]{ 
				new ForEachCursor(def[0]), new ForEachCursor(def[1]), new ForEachCursor(def[2]), new ForEachCursor(def[3]), new ForEachCursor(def[4])
				,new ForEachCursor(def[5]), new ForEachCursor(def[6]), new ForEachCursor(def[7]), new ForEachCursor(def[8]), new ForEachCursor(def[9])
				,new ForEachCursor(def[10]), new ForEachCursor(def[11]), new ForEachCursor(def[12]), new ForEachCursor(def[13]), new ForEachCursor(def[14])
				,new ForEachCursor(def[15]), new ForEachCursor(def[16]), new UpdateCursor(def[17]), new UpdateCursor(def[18]), new UpdateCursor(def[19])
				,new ForEachCursor(def[20]), new ForEachCursor(def[21]), new ForEachCursor(def[22]), new ForEachCursor(def[23]), new ForEachCursor(def[24])
				,new ForEachCursor(def[25]), new ForEachCursor(def[26]), new ForEachCursor(def[27]), new ForEachCursor(def[28]), new ForEachCursor(def[29])
				,new ForEachCursor(def[30]), new ForEachCursor(def[31]), new ForEachCursor(def[32]), new ForEachCursor(def[33]), new ForEachCursor(def[34])
				,new ForEachCursor(def[35]), new ForEachCursor(def[36]), new ForEachCursor(def[37]), new ForEachCursor(def[38]), new ForEachCursor(def[39])
				,new ForEachCursor(def[40]), new ForEachCursor(def[41]), new ForEachCursor(def[42]), new ForEachCursor(def[43]), new UpdateCursor(def[44])
				,new UpdateCursor(def[45]), new UpdateCursor(def[46]), new ForEachCursor(def[47]), new ForEachCursor(def[48]), new ForEachCursor(def[49])
				,new UpdateCursor(def[50]), new UpdateCursor(def[51]), new UpdateCursor(def[52]), new ForEachCursor(def[53]), new ForEachCursor(def[54])
				,new ForEachCursor(def[55]), new UpdateCursor(def[56]), new UpdateCursor(def[57]), new UpdateCursor(def[58]), new ForEachCursor(def[59])
				,new ForEachCursor(def[60]), new ForEachCursor(def[61]), new UpdateCursor(def[62]), new UpdateCursor(def[63]), new UpdateCursor(def[64])
				,new ForEachCursor(def[65])
			};
		}
		private void cursorDefinitions( )
		{
			// Because the field is static, this check makes the definitions get built once and
			// then reused by every later call and every instance.
			if ( def == null )
			{
				// Each prm array lists ParDef entries in the order the placeholders appear in its
				// statement, giving name, type, length and decimals. EmpCodigo carries
				// Nullable=true in every list that holds it. This list and the next bind the
				// three-part Historico key for the locked read (cursor 0) and the unlocked read
				// (cursor 1).
				Object[] prmBC00072;
				prmBC00072 = new Object[] {
				new ParDef("@EmpCodigo",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@ProCodigo",GXType.Int64,10,0) ,
				new ParDef("@EmpHistSeq",GXType.Int64,10,0)
				} ;
				Object[] prmBC00073;
				prmBC00073 = new Object[] {
				new ParDef("@EmpCodigo",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@ProCodigo",GXType.Int64,10,0) ,
				new ParDef("@EmpHistSeq",GXType.Int64,10,0)
				} ;
				// Produtos key pair for the locked read at cursor 2; the next list serves the
				// unlocked read at cursor 3.
				Object[] prmBC00074;
				prmBC00074 = new Object[] {
				new ParDef("@EmpCodigo",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@ProCodigo",GXType.Int64,10,0)
				} ;
				Object[] prmBC00075;
				prmBC00075 = new Object[] {
				new ParDef("@EmpCodigo",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@ProCodigo",GXType.Int64,10,0)
				} ;
				// MeiosPagamento key pair for the locked read at cursor 4; the next list serves
				// the unlocked read at cursor 5.
				Object[] prmBC00076;
				prmBC00076 = new Object[] {
				new ParDef("@EmpCodigo",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@EmpMeiPagCodigo",GXType.Int64,10,0)
				} ;
				Object[] prmBC00077;
				prmBC00077 = new Object[] {
				new ParDef("@EmpCodigo",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@EmpMeiPagCodigo",GXType.Int64,10,0)
				} ;
				// CodigosSucursal key pair for the locked read at cursor 6; the next list serves
				// the unlocked read at cursor 7.
				Object[] prmBC00078;
				prmBC00078 = new Object[] {
				new ParDef("@EmpCodigo",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@EmpSucSequencial",GXType.Int64,10,0)
				} ;
				Object[] prmBC00079;
				prmBC00079 = new Object[] {
				new ParDef("@EmpCodigo",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@EmpSucSequencial",GXType.Int64,10,0)
				} ;
				// Company key alone for the locked full-row read at cursor 8; the next list serves
				// the unlocked read at cursor 9.
				Object[] prmBC000710;
				prmBC000710 = new Object[] {
				new ParDef("@EmpCodigo",GXType.Int64,10,0){Nullable=true}
				} ;
				Object[] prmBC000711;
				prmBC000711 = new Object[] {
				new ParDef("@EmpCodigo",GXType.Int64,10,0){Nullable=true}
				} ;
				// EmpRuc is a fixed-length NChar(12), the same width that getResults passes to
				// getString when cursor 10 reads it back.
				Object[] prmBC000712;
				prmBC000712 = new Object[] {
				new ParDef("@EmpRuc",GXType.NChar,12,0)
				} ;
				// Three identical (RepCodigo, RepTipo) lists, one for each TNUC009 lookup at
				// cursors 11, 12 and 13; both values are marked Nullable.
				Object[] prmBC000713;
				prmBC000713 = new Object[] {
				new ParDef("@RepCodigo",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@RepTipo",GXType.Int16,4,0){Nullable=true}
				} ;
				Object[] prmBC000714;
				prmBC000714 = new Object[] {
				new ParDef("@RepCodigo",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@RepTipo",GXType.Int16,4,0){Nullable=true}
				} ;
				Object[] prmBC000715;
				prmBC000715 = new Object[] {
				new ParDef("@RepCodigo",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@RepTipo",GXType.Int16,4,0){Nullable=true}
				} ;
				// TNUC020 lookup key for cursor 14, text of up to 50 characters, marked Nullable.
				Object[] prmBC000716;
				prmBC000716 = new Object[] {
				new ParDef("@ImpApelido",GXType.NVarChar,50,0){Nullable=true}
				} ;
				// Company key for the ordered full-row read at cursor 15; the next list serves the
				// key-only check at cursor 16.
				Object[] prmBC000717;
				prmBC000717 = new Object[] {
				new ParDef("@EmpCodigo",GXType.Int64,10,0){Nullable=true}
				} ;
				Object[] prmBC000718;
				prmBC000718 = new Object[] {
				new ParDef("@EmpCodigo",GXType.Int64,10,0){Nullable=true}
				} ;
				// Insert list for TNUC007 with 91 entries. EmpCodigo comes first, then the other
				// columns in the INSERT column order, which is also the select order, so select
				// column n and insert parameter n name the same column. Entries without
				// Nullable=true include EmpNomComercial, EmpFormaEnvio, EmpChaveAcesso, the
				// EmpWebSnc flags, EmpSucStatus and EmpRuc.
				Object[] prmBC000719;
				prmBC000719 = new Object[] {
				new ParDef("@EmpCodigo",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@EmpNomComercial",GXType.NVarChar,30,0) ,
				new ParDef("@EmpTelefone",GXType.NVarChar,20,0){Nullable=true} ,
				new ParDef("@EmpTelefone2",GXType.NVarChar,20,0){Nullable=true} ,
				new ParDef("@EmpCodDGISucursal",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@EmpNomSucursal",GXType.NVarChar,34,0) ,
				new ParDef("@EmpCidade",GXType.NVarChar,30,0) ,
				new ParDef("@EmpDepartamento",GXType.NVarChar,30,0) ,
				new ParDef("@EmpDomFiscal",GXType.NVarChar,70,0) ,
				new ParDef("@EmpLimiteCAE",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("@EmpTxtLimiteCAE",GXType.NVarChar,5000,0){Nullable=true} ,
				new ParDef("@EmpEmailResponsavel",GXType.NVarChar,300,0){Nullable=true} ,
				new ParDef("@EmpWebRepCodLogo",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@EmpWebRepCodRepImpLogo",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@EmpWebRepCodWebLogo",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@EmpFormaEnvio",GXType.NVarChar,1,0) ,
				new ParDef("@EmpFormaEnvioOld",GXType.NVarChar,1,0){Nullable=true} ,
				new ParDef("@EmpChaveAcesso",GXType.NVarChar,128,0) ,
				new ParDef("@EmpImpTipo",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@EmpDirPDF",GXType.NVarChar,500,0){Nullable=true} ,
				new ParDef("@EmpGerDirPDF",GXType.NVarChar,1,0){Nullable=true} ,
				new ParDef("@EmpBase64PDF",GXType.NVarChar,1,0){Nullable=true} ,
				new ParDef("@EmpBase64QRCode",GXType.NVarChar,1,0){Nullable=true} ,
				new ParDef("@EmpFrmRetXMLEE",GXType.NVarChar,1,0){Nullable=true} ,
				new ParDef("@EmpDirXML",GXType.NVarChar,500,0){Nullable=true} ,
				new ParDef("@EmpEndDorraviaWeb",GXType.NVarChar,120,0){Nullable=true} ,
				new ParDef("@EmpHstInvWeb",GXType.NVarChar,50,0){Nullable=true} ,
				new ParDef("@EmpWebSincronizar",GXType.Boolean,4,0) ,
				new ParDef("@EmpWebCodigo",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@EmpWebSncTicket",GXType.Boolean,4,0) ,
				new ParDef("@EmpWebSncFactura",GXType.Boolean,4,0) ,
				new ParDef("@EmpWebSncRemito",GXType.Boolean,4,0) ,
				new ParDef("@EmpWebSncResguardo",GXType.Boolean,4,0) ,
				new ParDef("@EmpWebSncBoleta",GXType.Boolean,4,0) ,
				new ParDef("@EmpFchHorCambiado",GXType.DateTime,8,5){Nullable=true} ,
				new ParDef("@EmpDtaHraLimpeza",GXType.DateTime,8,5){Nullable=true} ,
				new ParDef("@EmpCFEDatosAvanzados",GXType.NVarChar,1,0) ,
				new ParDef("@EmpEmiInfAdicional",GXType.NVarChar,150,0){Nullable=true} ,
				new ParDef("@EmpValidarDadosV15",GXType.NVarChar,1,0) ,
				new ParDef("@EmpImpNvoFormato",GXType.NVarChar,1,0) ,
				new ParDef("@EmpImpColCodigo",GXType.NVarChar,1,0) ,
				new ParDef("@EmpImpIndFaturacao",GXType.NVarChar,1,0) ,
				new ParDef("@EmpImpParceiro",GXType.NVarChar,1,0) ,
				new ParDef("@EmpImpParSoftware",GXType.NVarChar,150,0){Nullable=true} ,
				new ParDef("@EmpImpSitio",GXType.NVarChar,150,0){Nullable=true} ,
				new ParDef("@EmpImpEmail",GXType.NVarChar,150,0){Nullable=true} ,
				new ParDef("@EmpUltCodBarCasa",GXType.NVarChar,1,0){Nullable=true} ,
				new ParDef("@EmpUltCodBarCodEmpresa",GXType.NVarChar,3,0){Nullable=true} ,
				new ParDef("@EmpUltCodBarCuenta",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("@EmpUltCodBarMora",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@EmpSucEmlImpressao",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@EmpHstRetLinks",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@EmpSucStatus",GXType.Int16,4,0) ,
				new ParDef("@EmpIntXMLAdenda",GXType.NVarChar,1,0) ,
				new ParDef("@EmpImpDadosEmissor",GXType.NVarChar,1,0) ,
				new ParDef("@EmpImpDadosEmissorA5",GXType.NVarChar,1,0) ,
				new ParDef("@EmpImpCotacao",GXType.NVarChar,1,0){Nullable=true} ,
				new ParDef("@EmpImpMontoTotal",GXType.NVarChar,1,0){Nullable=true} ,
				new ParDef("@EmpImpDtaVenCAE",GXType.NVarChar,1,0){Nullable=true} ,
				new ParDef("@EmpSucVerDados",GXType.Int64,18,0){Nullable=true} ,
				new ParDef("@EmpSucVerDadLimpeza",GXType.Int64,18,0){Nullable=true} ,
				new ParDef("@EmpImpDesRecItens",GXType.NVarChar,1,0) ,
				new ParDef("@EmpImpFonte",GXType.NVarChar,1,0){Nullable=true} ,
				new ParDef("@EmpImpPercIVARollo",GXType.NVarChar,1,0){Nullable=true} ,
				new ParDef("@EmpImpMedPagamento",GXType.NVarChar,1,0){Nullable=true} ,
				new ParDef("@EmpImpSubTotTopoHoja",GXType.NVarChar,1,0){Nullable=true} ,
				new ParDef("@EmpImpDescRecAcimaNetoHoja",GXType.NVarChar,1,0){Nullable=true} ,
				new ParDef("@EmpImpSubTotTopoRollo110",GXType.NVarChar,1,0){Nullable=true} ,
				new ParDef("@EmpImpDescRecAcimaNetoRollo110",GXType.NVarChar,1,0){Nullable=true} ,
				new ParDef("@EmpImpDestacarAdenda",GXType.NVarChar,1,0){Nullable=true} ,
				new ParDef("@EmpImpAdendaAbajoTot",GXType.NVarChar,1,0) ,
				new ParDef("@EmpImpMontoTotalA5",GXType.NVarChar,1,0) ,
				new ParDef("@EmpImpSubTotTopoA5",GXType.NVarChar,1,0) ,
				new ParDef("@EmpImpDescRecAcimaNetoA5",GXType.NVarChar,1,0) ,
				new ParDef("@EmpCerFchVencimiento",GXType.DateTime,8,5){Nullable=true} ,
				new ParDef("@EmpPersonalizacionAdenda",GXType.NVarChar,2097152,0){Nullable=true} ,
				new ParDef("@EmpPersonalizacionIDCompra",GXType.NVarChar,25,0){Nullable=true} ,
				new ParDef("@EmpPersoTpoOperacion",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@EmpPersoMntBruto",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@EmpMigradaNube",GXType.Boolean,4,0){Nullable=true} ,
				new ParDef("@EmpPersonalizacionMoneda",GXType.NVarChar,3,0){Nullable=true} ,
				new ParDef("@EmpCasaPrincipal",GXType.NVarChar,1,0) ,
				new ParDef("@EmpImpValorPesoVuelto",GXType.NVarChar,1,0) ,
				new ParDef("@EmpRuc",GXType.NChar,12,0) ,
				new ParDef("@EmpLogo",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@EmpLogoTipo",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@EmpWebLogo",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@EmpWebLogoTipo",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@EmpRepImpLogo",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@EmpRepImpLogoTipo",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@EmpImpPadrao",GXType.NVarChar,50,0){Nullable=true}
				} ;
				// Update list: the 90 data columns in SET-clause order, with EmpCodigo moved to
				// the end because it appears only in the WHERE clause. This statement never
				// changes the key. It does rewrite every other column, so the caller has to supply
				// the full row, not just the changed fields.
				Object[] prmBC000720;
				prmBC000720 = new Object[] {
				new ParDef("@EmpNomComercial",GXType.NVarChar,30,0) ,
				new ParDef("@EmpTelefone",GXType.NVarChar,20,0){Nullable=true} ,
				new ParDef("@EmpTelefone2",GXType.NVarChar,20,0){Nullable=true} ,
				new ParDef("@EmpCodDGISucursal",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@EmpNomSucursal",GXType.NVarChar,34,0) ,
				new ParDef("@EmpCidade",GXType.NVarChar,30,0) ,
				new ParDef("@EmpDepartamento",GXType.NVarChar,30,0) ,
				new ParDef("@EmpDomFiscal",GXType.NVarChar,70,0) ,
				new ParDef("@EmpLimiteCAE",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("@EmpTxtLimiteCAE",GXType.NVarChar,5000,0){Nullable=true} ,
				new ParDef("@EmpEmailResponsavel",GXType.NVarChar,300,0){Nullable=true} ,
				new ParDef("@EmpWebRepCodLogo",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@EmpWebRepCodRepImpLogo",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@EmpWebRepCodWebLogo",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@EmpFormaEnvio",GXType.NVarChar,1,0) ,
				new ParDef("@EmpFormaEnvioOld",GXType.NVarChar,1,0){Nullable=true} ,
				new ParDef("@EmpChaveAcesso",GXType.NVarChar,128,0) ,
				new ParDef("@EmpImpTipo",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@EmpDirPDF",GXType.NVarChar,500,0){Nullable=true} ,
				new ParDef("@EmpGerDirPDF",GXType.NVarChar,1,0){Nullable=true} ,
				new ParDef("@EmpBase64PDF",GXType.NVarChar,1,0){Nullable=true} ,
				new ParDef("@EmpBase64QRCode",GXType.NVarChar,1,0){Nullable=true} ,
				new ParDef("@EmpFrmRetXMLEE",GXType.NVarChar,1,0){Nullable=true} ,
				new ParDef("@EmpDirXML",GXType.NVarChar,500,0){Nullable=true} ,
				new ParDef("@EmpEndDorraviaWeb",GXType.NVarChar,120,0){Nullable=true} ,
				new ParDef("@EmpHstInvWeb",GXType.NVarChar,50,0){Nullable=true} ,
				new ParDef("@EmpWebSincronizar",GXType.Boolean,4,0) ,
				new ParDef("@EmpWebCodigo",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@EmpWebSncTicket",GXType.Boolean,4,0) ,
				new ParDef("@EmpWebSncFactura",GXType.Boolean,4,0) ,
				new ParDef("@EmpWebSncRemito",GXType.Boolean,4,0) ,
				new ParDef("@EmpWebSncResguardo",GXType.Boolean,4,0) ,
				new ParDef("@EmpWebSncBoleta",GXType.Boolean,4,0) ,
				new ParDef("@EmpFchHorCambiado",GXType.DateTime,8,5){Nullable=true} ,
				new ParDef("@EmpDtaHraLimpeza",GXType.DateTime,8,5){Nullable=true} ,
				new ParDef("@EmpCFEDatosAvanzados",GXType.NVarChar,1,0) ,
				new ParDef("@EmpEmiInfAdicional",GXType.NVarChar,150,0){Nullable=true} ,
				new ParDef("@EmpValidarDadosV15",GXType.NVarChar,1,0) ,
				new ParDef("@EmpImpNvoFormato",GXType.NVarChar,1,0) ,
				new ParDef("@EmpImpColCodigo",GXType.NVarChar,1,0) ,
				new ParDef("@EmpImpIndFaturacao",GXType.NVarChar,1,0) ,
				new ParDef("@EmpImpParceiro",GXType.NVarChar,1,0) ,
				new ParDef("@EmpImpParSoftware",GXType.NVarChar,150,0){Nullable=true} ,
				new ParDef("@EmpImpSitio",GXType.NVarChar,150,0){Nullable=true} ,
				new ParDef("@EmpImpEmail",GXType.NVarChar,150,0){Nullable=true} ,
				new ParDef("@EmpUltCodBarCasa",GXType.NVarChar,1,0){Nullable=true} ,
				new ParDef("@EmpUltCodBarCodEmpresa",GXType.NVarChar,3,0){Nullable=true} ,
				new ParDef("@EmpUltCodBarCuenta",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("@EmpUltCodBarMora",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@EmpSucEmlImpressao",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@EmpHstRetLinks",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@EmpSucStatus",GXType.Int16,4,0) ,
				new ParDef("@EmpIntXMLAdenda",GXType.NVarChar,1,0) ,
				new ParDef("@EmpImpDadosEmissor",GXType.NVarChar,1,0) ,
				new ParDef("@EmpImpDadosEmissorA5",GXType.NVarChar,1,0) ,
				new ParDef("@EmpImpCotacao",GXType.NVarChar,1,0){Nullable=true} ,
				new ParDef("@EmpImpMontoTotal",GXType.NVarChar,1,0){Nullable=true} ,
				new ParDef("@EmpImpDtaVenCAE",GXType.NVarChar,1,0){Nullable=true} ,
				new ParDef("@EmpSucVerDados",GXType.Int64,18,0){Nullable=true} ,
				new ParDef("@EmpSucVerDadLimpeza",GXType.Int64,18,0){Nullable=true} ,
				new ParDef("@EmpImpDesRecItens",GXType.NVarChar,1,0) ,
				new ParDef("@EmpImpFonte",GXType.NVarChar,1,0){Nullable=true} ,
				new ParDef("@EmpImpPercIVARollo",GXType.NVarChar,1,0){Nullable=true} ,
				new ParDef("@EmpImpMedPagamento",GXType.NVarChar,1,0){Nullable=true} ,
				new ParDef("@EmpImpSubTotTopoHoja",GXType.NVarChar,1,0){Nullable=true} ,
				new ParDef("@EmpImpDescRecAcimaNetoHoja",GXType.NVarChar,1,0){Nullable=true} ,
				new ParDef("@EmpImpSubTotTopoRollo110",GXType.NVarChar,1,0){Nullable=true} ,
				new ParDef("@EmpImpDescRecAcimaNetoRollo110",GXType.NVarChar,1,0){Nullable=true} ,
				new ParDef("@EmpImpDestacarAdenda",GXType.NVarChar,1,0){Nullable=true} ,
				new ParDef("@EmpImpAdendaAbajoTot",GXType.NVarChar,1,0) ,
				new ParDef("@EmpImpMontoTotalA5",GXType.NVarChar,1,0) ,
				new ParDef("@EmpImpSubTotTopoA5",GXType.NVarChar,1,0) ,
				new ParDef("@EmpImpDescRecAcimaNetoA5",GXType.NVarChar,1,0) ,
				new ParDef("@EmpCerFchVencimiento",GXType.DateTime,8,5){Nullable=true} ,
				new ParDef("@EmpPersonalizacionAdenda",GXType.NVarChar,2097152,0){Nullable=true} ,
				new ParDef("@EmpPersonalizacionIDCompra",GXType.NVarChar,25,0){Nullable=true} ,
				new ParDef("@EmpPersoTpoOperacion",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@EmpPersoMntBruto",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@EmpMigradaNube",GXType.Boolean,4,0){Nullable=true} ,
				new ParDef("@EmpPersonalizacionMoneda",GXType.NVarChar,3,0){Nullable=true} ,
				new ParDef("@EmpCasaPrincipal",GXType.NVarChar,1,0) ,
				new ParDef("@EmpImpValorPesoVuelto",GXType.NVarChar,1,0) ,
				new ParDef("@EmpRuc",GXType.NChar,12,0) ,
				new ParDef("@EmpLogo",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@EmpLogoTipo",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@EmpWebLogo",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@EmpWebLogoTipo",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@EmpRepImpLogo",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@EmpRepImpLogoTipo",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@EmpImpPadrao",GXType.NVarChar,50,0){Nullable=true} ,
				new ParDef("@EmpCodigo",GXType.Int64,10,0){Nullable=true}
				} ;
				// Company key for the DELETE at cursor 19, which removes only the TNUC007 row
				// itself.
				Object[] prmBC000721;
				prmBC000721 = new Object[] {
				new ParDef("@EmpCodigo",GXType.Int64,10,0){Nullable=true}
				} ;
				// The dependent tables name their company column differently, so the same company
				// code is bound as WLbEmpCodigo for the TNUC030Empresas probe at cursor 20.
				Object[] prmBC000722;
				prmBC000722 = new Object[] {
				new ParDef("@WLbEmpCodigo",GXType.Int64,10,0){Nullable=true}
				} ;
				// Same company code bound as FsuEmpCodigo for the TCAE001RangosSucursales probe at
				// cursor 21.
				Object[] prmBC000723;
				prmBC000723 = new Object[] {
				new ParDef("@FsuEmpCodigo",GXType.Int64,10,0){Nullable=true}
				} ;
				// This list and the ones after it up to prmBC000743 each carry only EmpCodigo.
				// They feed the TOP 1 probes at cursors 22 to 40 and the ordered full-row read at
				// cursor 41; this one is for TCFE006 at cursor 22.
				Object[] prmBC000724;
				prmBC000724 = new Object[] {
				new ParDef("@EmpCodigo",GXType.Int64,10,0){Nullable=true}
				} ;
				// Bound for cursor 23, the TOP 1 probe of TCAE001Empresas.
				Object[] prmBC000725;
				prmBC000725 = new Object[] {
				new ParDef("@EmpCodigo",GXType.Int64,10,0){Nullable=true}
				} ;
				// Bound for cursor 24, the TOP 1 probe of TNUC010.
				Object[] prmBC000726;
				prmBC000726 = new Object[] {
				new ParDef("@EmpCodigo",GXType.Int64,10,0){Nullable=true}
				} ;
				// Bound for cursor 25, which probes TNUC009 by company code rather than by its own
				// (RepCodigo, RepTipo) key.
				Object[] prmBC000727;
				prmBC000727 = new Object[] {
				new ParDef("@EmpCodigo",GXType.Int64,10,0){Nullable=true}
				} ;
				// Bound for cursor 26, the TOP 1 probe of TNUC021.
				Object[] prmBC000728;
				prmBC000728 = new Object[] {
				new ParDef("@EmpCodigo",GXType.Int64,10,0){Nullable=true}
				} ;
				// Bound for cursor 27, the TOP 1 probe of TNUC031.
				Object[] prmBC000729;
				prmBC000729 = new Object[] {
				new ParDef("@EmpCodigo",GXType.Int64,10,0){Nullable=true}
				} ;
				// Bound for cursor 28, the TOP 1 probe of TCFE004.
				Object[] prmBC000730;
				prmBC000730 = new Object[] {
				new ParDef("@EmpCodigo",GXType.Int64,10,0){Nullable=true}
				} ;
				// This list and the next six serve the TCFE001 child-table probes at cursors 29 to
				// 36, with cursor 30 (TNUC026Empresas) in between.
				Object[] prmBC000731;
				prmBC000731 = new Object[] {
				new ParDef("@EmpCodigo",GXType.Int64,10,0){Nullable=true}
				} ;
				Object[] prmBC000732;
				prmBC000732 = new Object[] {
				new ParDef("@EmpCodigo",GXType.Int64,10,0){Nullable=true}
				} ;
				Object[] prmBC000733;
				prmBC000733 = new Object[] {
				new ParDef("@EmpCodigo",GXType.Int64,10,0){Nullable=true}
				} ;
				Object[] prmBC000734;
				prmBC000734 = new Object[] {
				new ParDef("@EmpCodigo",GXType.Int64,10,0){Nullable=true}
				} ;
				Object[] prmBC000735;
				prmBC000735 = new Object[] {
				new ParDef("@EmpCodigo",GXType.Int64,10,0){Nullable=true}
				} ;
				Object[] prmBC000736;
				prmBC000736 = new Object[] {
				new ParDef("@EmpCodigo",GXType.Int64,10,0){Nullable=true}
				} ;
				Object[] prmBC000737;
				prmBC000737 = new Object[] {
				new ParDef("@EmpCodigo",GXType.Int64,10,0){Nullable=true}
				} ;
				// Bound for cursor 37, the TOP 1 probe of TNUC002Empresas.
				Object[] prmBC000738;
				prmBC000738 = new Object[] {
				new ParDef("@EmpCodigo",GXType.Int64,10,0){Nullable=true}
				} ;
				// Bound for cursor 38, which probes the company's own Produtos level in
				// TNUC007Produtos.
				Object[] prmBC000739;
				prmBC000739 = new Object[] {
				new ParDef("@EmpCodigo",GXType.Int64,10,0){Nullable=true}
				} ;
				// Bound for cursor 39, the TOP 1 probe of TCFE002.
				Object[] prmBC000740;
				prmBC000740 = new Object[] {
				new ParDef("@EmpCodigo",GXType.Int64,10,0){Nullable=true}
				} ;
				// Bound for cursor 40, the TOP 1 probe of TNUC001.
				Object[] prmBC000741;
				prmBC000741 = new Object[] {
				new ParDef("@EmpCodigo",GXType.Int64,10,0){Nullable=true}
				} ;
				// Bound for cursor 41, the ordered full-row read of TNUC007 with fetch figure 100.
				Object[] prmBC000742;
				prmBC000742 = new Object[] {
				new ParDef("@EmpCodigo",GXType.Int64,10,0){Nullable=true}
				} ;
				Object[] prmBC000743;
				prmBC000743 = new Object[] {
				new ParDef("@EmpCodigo",GXType.Int64,10,0){Nullable=true}
				} ;
				// CodigosSucursal key pair for the ordered single-row read at cursor 42; the next
				// list serves the key-only check at cursor 43.
				Object[] prmBC000744;
				prmBC000744 = new Object[] {
				new ParDef("@EmpCodigo",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@EmpSucSequencial",GXType.Int64,10,0)
				} ;
				Object[] prmBC000745;
				prmBC000745 = new Object[] {
				new ParDef("@EmpCodigo",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@EmpSucSequencial",GXType.Int64,10,0)
				} ;
				// CodigosSucursal insert: key pair first, then EmpSucCodDGI and the Nullable
				// EmpSucFechaVigencia, matching the VALUES order.
				Object[] prmBC000746;
				prmBC000746 = new Object[] {
				new ParDef("@EmpCodigo",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@EmpSucSequencial",GXType.Int64,10,0) ,
				new ParDef("@EmpSucCodDGI",GXType.Int16,4,0) ,
				new ParDef("@EmpSucFechaVigencia",GXType.DateTime,8,5){Nullable=true}
				} ;
				// CodigosSucursal update: the two data columns first, then the key pair, following
				// the SET-then-WHERE order of its statement.
				Object[] prmBC000747;
				prmBC000747 = new Object[] {
				new ParDef("@EmpSucCodDGI",GXType.Int16,4,0) ,
				new ParDef("@EmpSucFechaVigencia",GXType.DateTime,8,5){Nullable=true} ,
				new ParDef("@EmpCodigo",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@EmpSucSequencial",GXType.Int64,10,0)
				} ;
				// CodigosSucursal delete by full key, cursor 46.
				Object[] prmBC000748;
				prmBC000748 = new Object[] {
				new ParDef("@EmpCodigo",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@EmpSucSequencial",GXType.Int64,10,0)
				} ;
				// Company key alone, so cursor 47 returns every CodigosSucursal row of that
				// company in EmpSucSequencial order.
				Object[] prmBC000749;
				prmBC000749 = new Object[] {
				new ParDef("@EmpCodigo",GXType.Int64,10,0){Nullable=true}
				} ;
				// MeiosPagamento key pair for the ordered single-row read at cursor 48; the next
				// list serves the key check at cursor 49.
				Object[] prmBC000750;
				prmBC000750 = new Object[] {
				new ParDef("@EmpCodigo",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@EmpMeiPagCodigo",GXType.Int64,10,0)
				} ;
				Object[] prmBC000751;
				prmBC000751 = new Object[] {
				new ParDef("@EmpCodigo",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@EmpMeiPagCodigo",GXType.Int64,10,0)
				} ;
				// MeiosPagamento insert: key pair and EmpMeiPagDescricao, which is not marked
				// Nullable.
				Object[] prmBC000752;
				prmBC000752 = new Object[] {
				new ParDef("@EmpCodigo",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@EmpMeiPagCodigo",GXType.Int64,10,0) ,
				new ParDef("@EmpMeiPagDescricao",GXType.NVarChar,100,0)
				} ;
				// MeiosPagamento update: the description first, then the key pair for the WHERE
				// clause.
				Object[] prmBC000753;
				prmBC000753 = new Object[] {
				new ParDef("@EmpMeiPagDescricao",GXType.NVarChar,100,0) ,
				new ParDef("@EmpCodigo",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@EmpMeiPagCodigo",GXType.Int64,10,0)
				} ;
				// MeiosPagamento delete by full key, cursor 52.
				Object[] prmBC000754;
				prmBC000754 = new Object[] {
				new ParDef("@EmpCodigo",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@EmpMeiPagCodigo",GXType.Int64,10,0)
				} ;
				// Company key alone, so cursor 53 returns every payment-method row of that company
				// in EmpMeiPagCodigo order.
				Object[] prmBC000755;
				prmBC000755 = new Object[] {
				new ParDef("@EmpCodigo",GXType.Int64,10,0){Nullable=true}
				} ;
				// Produtos key pair for the ordered single-row read at cursor 54; the next list
				// serves the key check at cursor 55.
				Object[] prmBC000756;
				prmBC000756 = new Object[] {
				new ParDef("@EmpCodigo",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@ProCodigo",GXType.Int64,10,0)
				} ;
				Object[] prmBC000757;
				prmBC000757 = new Object[] {
				new ParDef("@EmpCodigo",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@ProCodigo",GXType.Int64,10,0)
				} ;
				// Produtos insert: the key pair, then the 13 data columns in INSERT order, 15
				// entries in all; EmpChvCript is a fixed NChar(32).
				Object[] prmBC000758;
				prmBC000758 = new Object[] {
				new ParDef("@EmpCodigo",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@ProCodigo",GXType.Int64,10,0) ,
				new ParDef("@EmpLicMigradaInHouse",GXType.Boolean,4,0) ,
				new ParDef("@EmpModComercial",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@EmpWLAtivo",GXType.NVarChar,1,0){Nullable=true} ,
				new ParDef("@EmpChvCript",GXType.NChar,32,0) ,
				new ParDef("@EmpChvLicenca",GXType.NVarChar,30,0){Nullable=true} ,
				new ParDef("@EmpDadRelevantes",GXType.NVarChar,200,0) ,
				new ParDef("@EmpLic",GXType.NVarChar,100,0) ,
				new ParDef("@EmpAmbiente",GXType.Int16,4,0) ,
				new ParDef("@EmpChaveParceiro",GXType.NVarChar,40,0) ,
				new ParDef("@EmpStatusLicenca",GXType.NVarChar,200,0) ,
				new ParDef("@EmpDatSolLicenca",GXType.DateTime,8,5){Nullable=true} ,
				new ParDef("@EmpDatAtivacaoLic",GXType.DateTime,8,5){Nullable=true} ,
				new ParDef("@EmpDatInativacaoLic",GXType.DateTime,8,5){Nullable=true}
				} ;
				// Produtos update: the 13 data columns in SET order, then EmpCodigo and ProCodigo
				// for the WHERE clause.
				Object[] prmBC000759;
				prmBC000759 = new Object[] {
				new ParDef("@EmpLicMigradaInHouse",GXType.Boolean,4,0) ,
				new ParDef("@EmpModComercial",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@EmpWLAtivo",GXType.NVarChar,1,0){Nullable=true} ,
				new ParDef("@EmpChvCript",GXType.NChar,32,0) ,
				new ParDef("@EmpChvLicenca",GXType.NVarChar,30,0){Nullable=true} ,
				new ParDef("@EmpDadRelevantes",GXType.NVarChar,200,0) ,
				new ParDef("@EmpLic",GXType.NVarChar,100,0) ,
				new ParDef("@EmpAmbiente",GXType.Int16,4,0) ,
				new ParDef("@EmpChaveParceiro",GXType.NVarChar,40,0) ,
				new ParDef("@EmpStatusLicenca",GXType.NVarChar,200,0) ,
				new ParDef("@EmpDatSolLicenca",GXType.DateTime,8,5){Nullable=true} ,
				new ParDef("@EmpDatAtivacaoLic",GXType.DateTime,8,5){Nullable=true} ,
				new ParDef("@EmpDatInativacaoLic",GXType.DateTime,8,5){Nullable=true} ,
				new ParDef("@EmpCodigo",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@ProCodigo",GXType.Int64,10,0)
				} ;
				// Produtos delete by full key, cursor 58; it touches only TNUC007Produtos, not its
				// Historico rows.
				Object[] prmBC000760;
				prmBC000760 = new Object[] {
				new ParDef("@EmpCodigo",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@ProCodigo",GXType.Int64,10,0)
				} ;
				// Company key alone, so cursor 59 returns every product row of that company in
				// ProCodigo order.
				Object[] prmBC000761;
				prmBC000761 = new Object[] {
				new ParDef("@EmpCodigo",GXType.Int64,10,0){Nullable=true}
				} ;
				// Historico three-part key for the ordered single-row read at cursor 60; the next
				// list serves the key check at cursor 61.
				Object[] prmBC000762;
				prmBC000762 = new Object[] {
				new ParDef("@EmpCodigo",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@ProCodigo",GXType.Int64,10,0) ,
				new ParDef("@EmpHistSeq",GXType.Int64,10,0)
				} ;
				Object[] prmBC000763;
				prmBC000763 = new Object[] {
				new ParDef("@EmpCodigo",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@ProCodigo",GXType.Int64,10,0) ,
				new ParDef("@EmpHistSeq",GXType.Int64,10,0)
				} ;
				// Historico insert: the key triple, then eight data columns, 11 entries in all;
				// among the data columns only EmpHistUsrCodigo is marked Nullable.
				Object[] prmBC000764;
				prmBC000764 = new Object[] {
				new ParDef("@EmpCodigo",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@ProCodigo",GXType.Int64,10,0) ,
				new ParDef("@EmpHistSeq",GXType.Int64,10,0) ,
				new ParDef("@EmpHistSucStatus",GXType.Int16,4,0) ,
				new ParDef("@EmpHistUsrCodigo",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@EmpHistAcao",GXType.Int16,4,0) ,
				new ParDef("@EmpHistDataHora",GXType.DateTime,8,5) ,
				new ParDef("@EmpHistChaveParceiro",GXType.NVarChar,40,0) ,
				new ParDef("@EmpHistModComercial",GXType.Int64,10,0) ,
				new ParDef("@EmpHistAmbiente",GXType.Int16,4,0) ,
				new ParDef("@EmpHistStatusLicenca",GXType.Int16,4,0)
				} ;
				// Historico update: the eight data columns first, then the key triple, following
				// SET-then-WHERE order.
				Object[] prmBC000765;
				prmBC000765 = new Object[] {
				new ParDef("@EmpHistSucStatus",GXType.Int16,4,0) ,
				new ParDef("@EmpHistUsrCodigo",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@EmpHistAcao",GXType.Int16,4,0) ,
				new ParDef("@EmpHistDataHora",GXType.DateTime,8,5) ,
				new ParDef("@EmpHistChaveParceiro",GXType.NVarChar,40,0) ,
				new ParDef("@EmpHistModComercial",GXType.Int64,10,0) ,
				new ParDef("@EmpHistAmbiente",GXType.Int16,4,0) ,
				new ParDef("@EmpHistStatusLicenca",GXType.Int16,4,0) ,
				new ParDef("@EmpCodigo",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@ProCodigo",GXType.Int64,10,0) ,
				new ParDef("@EmpHistSeq",GXType.Int64,10,0)
				} ;
				// Historico delete by full key, cursor 64.
				Object[] prmBC000766;
				prmBC000766 = new Object[] {
				new ParDef("@EmpCodigo",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@ProCodigo",GXType.Int64,10,0) ,
				new ParDef("@EmpHistSeq",GXType.Int64,10,0)
				} ;
				// Only EmpCodigo and ProCodigo, so EmpHistSeq is left open and cursor 65 returns
				// all history rows of one product ordered by it.
				Object[] prmBC000767;
				prmBC000767 = new Object[] {
				new ParDef("@EmpCodigo",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@ProCodigo",GXType.Int64,10,0)
				} ;
				// Indexes 0 to 7 are locked and unlocked pairs for Historico, Produtos,
				// MeiosPagamento and CodigosSucursal; within each pair the even index uses UPDLOCK
				// and the odd one NOLOCK. Indexes 8 and 9 form the same pair for TNUC007. UPDLOCK
				// holds an update lock until the transaction ends, so another writer cannot change
				// the row between this read and a later write. NOLOCK takes no shared locks and
				// can return uncommitted data. The ordered reads of all rows of a parent (41, 47,
				// 53, 59, 65) pass 100 where the others pass 1.
				def= new CursorDef[] {
					new CursorDef("BC00072", "SELECT [EmpCodigo], [ProCodigo], [EmpHistSeq], [EmpHistSucStatus], [EmpHistUsrCodigo], [EmpHistAcao], [EmpHistDataHora], [EmpHistChaveParceiro], [EmpHistModComercial], [EmpHistAmbiente], [EmpHistStatusLicenca] FROM [TNUC007ProdutosHistorico] WITH (UPDLOCK) WHERE [EmpCodigo] = @EmpCodigo AND [ProCodigo] = @ProCodigo AND [EmpHistSeq] = @EmpHistSeq ",true, GxErrorMask.GX_NOMASK, false, this,prmBC00072,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC00073", "SELECT [EmpCodigo], [ProCodigo], [EmpHistSeq], [EmpHistSucStatus], [EmpHistUsrCodigo], [EmpHistAcao], [EmpHistDataHora], [EmpHistChaveParceiro], [EmpHistModComercial], [EmpHistAmbiente], [EmpHistStatusLicenca] FROM [TNUC007ProdutosHistorico] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo AND [ProCodigo] = @ProCodigo AND [EmpHistSeq] = @EmpHistSeq ",true, GxErrorMask.GX_NOMASK, false, this,prmBC00073,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC00074", "SELECT [EmpCodigo], [ProCodigo], [EmpLicMigradaInHouse], [EmpModComercial], [EmpWLAtivo], [EmpChvCript], [EmpChvLicenca], [EmpDadRelevantes], [EmpLic], [EmpAmbiente], [EmpChaveParceiro], [EmpStatusLicenca], [EmpDatSolLicenca], [EmpDatAtivacaoLic], [EmpDatInativacaoLic] FROM [TNUC007Produtos] WITH (UPDLOCK) WHERE [EmpCodigo] = @EmpCodigo AND [ProCodigo] = @ProCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC00074,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC00075", "SELECT [EmpCodigo], [ProCodigo], [EmpLicMigradaInHouse], [EmpModComercial], [EmpWLAtivo], [EmpChvCript], [EmpChvLicenca], [EmpDadRelevantes], [EmpLic], [EmpAmbiente], [EmpChaveParceiro], [EmpStatusLicenca], [EmpDatSolLicenca], [EmpDatAtivacaoLic], [EmpDatInativacaoLic] FROM [TNUC007Produtos] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo AND [ProCodigo] = @ProCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC00075,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC00076", "SELECT [EmpCodigo], [EmpMeiPagCodigo], [EmpMeiPagDescricao] FROM [TNUC007MeiosPagamento] WITH (UPDLOCK) WHERE [EmpCodigo] = @EmpCodigo AND [EmpMeiPagCodigo] = @EmpMeiPagCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC00076,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC00077", "SELECT [EmpCodigo], [EmpMeiPagCodigo], [EmpMeiPagDescricao] FROM [TNUC007MeiosPagamento] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo AND [EmpMeiPagCodigo] = @EmpMeiPagCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC00077,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC00078", "SELECT [EmpCodigo], [EmpSucSequencial], [EmpSucCodDGI], [EmpSucFechaVigencia] FROM [TNUC007CodigosSucursal] WITH (UPDLOCK) WHERE [EmpCodigo] = @EmpCodigo AND [EmpSucSequencial] = @EmpSucSequencial ",true, GxErrorMask.GX_NOMASK, false, this,prmBC00078,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC00079", "SELECT [EmpCodigo], [EmpSucSequencial], [EmpSucCodDGI], [EmpSucFechaVigencia] FROM [TNUC007CodigosSucursal] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo AND [EmpSucSequencial] = @EmpSucSequencial ",true, GxErrorMask.GX_NOMASK, false, this,prmBC00079,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000710", "SELECT [EmpCodigo], [EmpNomComercial], [EmpTelefone], [EmpTelefone2], [EmpCodDGISucursal], [EmpNomSucursal], [EmpCidade], [EmpDepartamento], [EmpDomFiscal], [EmpLimiteCAE], [EmpTxtLimiteCAE], [EmpEmailResponsavel], [EmpWebRepCodLogo], [EmpWebRepCodRepImpLogo], [EmpWebRepCodWebLogo], [EmpFormaEnvio], [EmpFormaEnvioOld], [EmpChaveAcesso], [EmpImpTipo], [EmpDirPDF], [EmpGerDirPDF], [EmpBase64PDF], [EmpBase64QRCode], [EmpFrmRetXMLEE], [EmpDirXML], [EmpEndDorraviaWeb], [EmpHstInvWeb], [EmpWebSincronizar], [EmpWebCodigo], [EmpWebSncTicket], [EmpWebSncFactura], [EmpWebSncRemito], [EmpWebSncResguardo], [EmpWebSncBoleta], [EmpFchHorCambiado], [EmpDtaHraLimpeza], [EmpCFEDatosAvanzados], [EmpEmiInfAdicional], [EmpValidarDadosV15], [EmpImpNvoFormato], [EmpImpColCodigo], [EmpImpIndFaturacao], [EmpImpParceiro], [EmpImpParSoftware], [EmpImpSitio], [EmpImpEmail], [EmpUltCodBarCasa], [EmpUltCodBarCodEmpresa], [EmpUltCodBarCuenta], [EmpUltCodBarMora], [EmpSucEmlImpressao], [EmpHstRetLinks], [EmpSucStatus], [EmpIntXMLAdenda], [EmpImpDadosEmissor], [EmpImpDadosEmissorA5], [EmpImpCotacao], [EmpImpMontoTotal], [EmpImpDtaVenCAE], [EmpSucVerDados], [EmpSucVerDadLimpeza], [EmpImpDesRecItens], [EmpImpFonte], [EmpImpPercIVARollo], [EmpImpMedPagamento], [EmpImpSubTotTopoHoja], [EmpImpDescRecAcimaNetoHoja], [EmpImpSubTotTopoRollo110], [EmpImpDescRecAcimaNetoRollo110], [EmpImpDestacarAdenda], [EmpImpAdendaAbajoTot], [EmpImpMontoTotalA5], [EmpImpSubTotTopoA5], [EmpImpDescRecAcimaNetoA5], [EmpCerFchVencimiento], [EmpPersonalizacionAdenda], [EmpPersonalizacionIDCompra], [EmpPersoTpoOperacion], [EmpPersoMntBruto], [EmpMigradaNube], [EmpPersonalizacionMoneda], [EmpCasaPrincipal], [EmpImpValorPesoVuelto], [EmpRuc], [EmpLogo], [EmpLogoTipo], [EmpWebLogo], [EmpWebLogoTipo], [EmpRepImpLogo], [EmpRepImpLogoTipo], [EmpImpPadrao] FROM [TNUC007] WITH (UPDLOCK) WHERE [EmpCodigo] = @EmpCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000710,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC000711", "SELECT [EmpCodigo], [EmpNomComercial], [EmpTelefone], [EmpTelefone2], [EmpCodDGISucursal], [EmpNomSucursal], [EmpCidade], [EmpDepartamento], [EmpDomFiscal], [EmpLimiteCAE], [EmpTxtLimiteCAE], [EmpEmailResponsavel], [EmpWebRepCodLogo], [EmpWebRepCodRepImpLogo], [EmpWebRepCodWebLogo], [EmpFormaEnvio], [EmpFormaEnvioOld], [EmpChaveAcesso], [EmpImpTipo], [EmpDirPDF], [EmpGerDirPDF], [EmpBase64PDF], [EmpBase64QRCode], [EmpFrmRetXMLEE], [EmpDirXML], [EmpEndDorraviaWeb], [EmpHstInvWeb], [EmpWebSincronizar], [EmpWebCodigo], [EmpWebSncTicket], [EmpWebSncFactura], [EmpWebSncRemito], [EmpWebSncResguardo], [EmpWebSncBoleta], [EmpFchHorCambiado], [EmpDtaHraLimpeza], [EmpCFEDatosAvanzados], [EmpEmiInfAdicional], [EmpValidarDadosV15], [EmpImpNvoFormato], [EmpImpColCodigo], [EmpImpIndFaturacao], [EmpImpParceiro], [EmpImpParSoftware], [EmpImpSitio], [EmpImpEmail], [EmpUltCodBarCasa], [EmpUltCodBarCodEmpresa], [EmpUltCodBarCuenta], [EmpUltCodBarMora], [EmpSucEmlImpressao], [EmpHstRetLinks], [EmpSucStatus], [EmpIntXMLAdenda], [EmpImpDadosEmissor], [EmpImpDadosEmissorA5], [EmpImpCotacao], [EmpImpMontoTotal], [EmpImpDtaVenCAE], [EmpSucVerDados], [EmpSucVerDadLimpeza], [EmpImpDesRecItens], [EmpImpFonte], [EmpImpPercIVARollo], [EmpImpMedPagamento], [EmpImpSubTotTopoHoja], [EmpImpDescRecAcimaNetoHoja], [EmpImpSubTotTopoRollo110], [EmpImpDescRecAcimaNetoRollo110], [EmpImpDestacarAdenda], [EmpImpAdendaAbajoTot], [EmpImpMontoTotalA5], [EmpImpSubTotTopoA5], [EmpImpDescRecAcimaNetoA5], [EmpCerFchVencimiento], [EmpPersonalizacionAdenda], [EmpPersonalizacionIDCompra], [EmpPersoTpoOperacion], [EmpPersoMntBruto], [EmpMigradaNube], [EmpPersonalizacionMoneda], [EmpCasaPrincipal], [EmpImpValorPesoVuelto], [EmpRuc], [EmpLogo], [EmpLogoTipo], [EmpWebLogo], [EmpWebLogoTipo], [EmpRepImpLogo], [EmpRepImpLogoTipo], [EmpImpPadrao] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000711,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000712", "SELECT [EmpRuc] FROM [TNUC007RUT] WITH (NOLOCK) WHERE [EmpRuc] = @EmpRuc ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000712,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000713", "SELECT [RepCodigo] FROM [TNUC009] WITH (NOLOCK) WHERE [RepCodigo] = @RepCodigo AND [RepTipo] = @RepTipo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000713,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000714", "SELECT [RepCodigo] FROM [TNUC009] WITH (NOLOCK) WHERE [RepCodigo] = @RepCodigo AND [RepTipo] = @RepTipo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000714,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000715", "SELECT [RepCodigo] FROM [TNUC009] WITH (NOLOCK) WHERE [RepCodigo] = @RepCodigo AND [RepTipo] = @RepTipo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000715,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000716", "SELECT [ImpApelido] FROM [TNUC020] WITH (NOLOCK) WHERE [ImpApelido] = @ImpApelido ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000716,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000717", "SELECT TM1.[EmpCodigo], TM1.[EmpNomComercial], TM1.[EmpTelefone], TM1.[EmpTelefone2], TM1.[EmpCodDGISucursal], TM1.[EmpNomSucursal], TM1.[EmpCidade], TM1.[EmpDepartamento], TM1.[EmpDomFiscal], TM1.[EmpLimiteCAE], TM1.[EmpTxtLimiteCAE], TM1.[EmpEmailResponsavel], TM1.[EmpWebRepCodLogo], TM1.[EmpWebRepCodRepImpLogo], TM1.[EmpWebRepCodWebLogo], TM1.[EmpFormaEnvio], TM1.[EmpFormaEnvioOld], TM1.[EmpChaveAcesso], TM1.[EmpImpTipo], TM1.[EmpDirPDF], TM1.[EmpGerDirPDF], TM1.[EmpBase64PDF], TM1.[EmpBase64QRCode], TM1.[EmpFrmRetXMLEE], TM1.[EmpDirXML], TM1.[EmpEndDorraviaWeb], TM1.[EmpHstInvWeb], TM1.[EmpWebSincronizar], TM1.[EmpWebCodigo], TM1.[EmpWebSncTicket], TM1.[EmpWebSncFactura], TM1.[EmpWebSncRemito], TM1.[EmpWebSncResguardo], TM1.[EmpWebSncBoleta], TM1.[EmpFchHorCambiado], TM1.[EmpDtaHraLimpeza], TM1.[EmpCFEDatosAvanzados], TM1.[EmpEmiInfAdicional], TM1.[EmpValidarDadosV15], TM1.[EmpImpNvoFormato], TM1.[EmpImpColCodigo], TM1.[EmpImpIndFaturacao], TM1.[EmpImpParceiro], TM1.[EmpImpParSoftware], TM1.[EmpImpSitio], TM1.[EmpImpEmail], TM1.[EmpUltCodBarCasa], TM1.[EmpUltCodBarCodEmpresa], TM1.[EmpUltCodBarCuenta], TM1.[EmpUltCodBarMora], TM1.[EmpSucEmlImpressao], TM1.[EmpHstRetLinks], TM1.[EmpSucStatus], TM1.[EmpIntXMLAdenda], TM1.[EmpImpDadosEmissor], TM1.[EmpImpDadosEmissorA5], TM1.[EmpImpCotacao], TM1.[EmpImpMontoTotal], TM1.[EmpImpDtaVenCAE], TM1.[EmpSucVerDados], TM1.[EmpSucVerDadLimpeza], TM1.[EmpImpDesRecItens], TM1.[EmpImpFonte], TM1.[EmpImpPercIVARollo], TM1.[EmpImpMedPagamento], TM1.[EmpImpSubTotTopoHoja], TM1.[EmpImpDescRecAcimaNetoHoja], TM1.[EmpImpSubTotTopoRollo110], TM1.[EmpImpDescRecAcimaNetoRollo110], TM1.[EmpImpDestacarAdenda], TM1.[EmpImpAdendaAbajoTot], TM1.[EmpImpMontoTotalA5], TM1.[EmpImpSubTotTopoA5], TM1.[EmpImpDescRecAcimaNetoA5], TM1.[EmpCerFchVencimiento], TM1.[EmpPersonalizacionAdenda], TM1.[EmpPersonalizacionIDCompra], TM1.[EmpPersoTpoOperacion], TM1.[EmpPersoMntBruto], TM1.[EmpMigradaNube], TM1.[EmpPersonalizacionMoneda], TM1.[EmpCasaPrincipal], TM1.[EmpImpValorPesoVuelto], TM1.[EmpRuc], TM1.[EmpLogo], TM1.[EmpLogoTipo], TM1.[EmpWebLogo], TM1.[EmpWebLogoTipo], TM1.[EmpRepImpLogo], TM1.[EmpRepImpLogoTipo], TM1.[EmpImpPadrao] FROM [TNUC007] TM1 WITH (NOLOCK) WHERE TM1.[EmpCodigo] = @EmpCodigo ORDER BY TM1.[EmpCodigo] ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000717,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000718", "SELECT [EmpCodigo] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000718,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000719", "INSERT INTO [TNUC007]([EmpCodigo], [EmpNomComercial], [EmpTelefone], [EmpTelefone2], [EmpCodDGISucursal], [EmpNomSucursal], [EmpCidade], [EmpDepartamento], [EmpDomFiscal], [EmpLimiteCAE], [EmpTxtLimiteCAE], [EmpEmailResponsavel], [EmpWebRepCodLogo], [EmpWebRepCodRepImpLogo], [EmpWebRepCodWebLogo], [EmpFormaEnvio], [EmpFormaEnvioOld], [EmpChaveAcesso], [EmpImpTipo], [EmpDirPDF], [EmpGerDirPDF], [EmpBase64PDF], [EmpBase64QRCode], [EmpFrmRetXMLEE], [EmpDirXML], [EmpEndDorraviaWeb], [EmpHstInvWeb], [EmpWebSincronizar], [EmpWebCodigo], [EmpWebSncTicket], [EmpWebSncFactura], [EmpWebSncRemito], [EmpWebSncResguardo], [EmpWebSncBoleta], [EmpFchHorCambiado], [EmpDtaHraLimpeza], [EmpCFEDatosAvanzados], [EmpEmiInfAdicional], [EmpValidarDadosV15], [EmpImpNvoFormato], [EmpImpColCodigo], [EmpImpIndFaturacao], [EmpImpParceiro], [EmpImpParSoftware], [EmpImpSitio], [EmpImpEmail], [EmpUltCodBarCasa], [EmpUltCodBarCodEmpresa], [EmpUltCodBarCuenta], [EmpUltCodBarMora], [EmpSucEmlImpressao], [EmpHstRetLinks], [EmpSucStatus], [EmpIntXMLAdenda], [EmpImpDadosEmissor], [EmpImpDadosEmissorA5], [EmpImpCotacao], [EmpImpMontoTotal], [EmpImpDtaVenCAE], [EmpSucVerDados], [EmpSucVerDadLimpeza], [EmpImpDesRecItens], [EmpImpFonte], [EmpImpPercIVARollo], [EmpImpMedPagamento], [EmpImpSubTotTopoHoja], [EmpImpDescRecAcimaNetoHoja], [EmpImpSubTotTopoRollo110], [EmpImpDescRecAcimaNetoRollo110], [EmpImpDestacarAdenda], [EmpImpAdendaAbajoTot], [EmpImpMontoTotalA5], [EmpImpSubTotTopoA5], [EmpImpDescRecAcimaNetoA5], [EmpCerFchVencimiento], [EmpPersonalizacionAdenda], [EmpPersonalizacionIDCompra], [EmpPersoTpoOperacion], [EmpPersoMntBruto], [EmpMigradaNube], [EmpPersonalizacionMoneda], [EmpCasaPrincipal], [EmpImpValorPesoVuelto], [EmpRuc], [EmpLogo], [EmpLogoTipo], [EmpWebLogo], [EmpWebLogoTipo], [EmpRepImpLogo], [EmpRepImpLogoTipo], [EmpImpPadrao]) VALUES(@EmpCodigo, @EmpNomComercial, @EmpTelefone, @EmpTelefone2, @EmpCodDGISucursal, @EmpNomSucursal, @EmpCidade, @EmpDepartamento, @EmpDomFiscal, @EmpLimiteCAE, @EmpTxtLimiteCAE, @EmpEmailResponsavel, @EmpWebRepCodLogo, @EmpWebRepCodRepImpLogo, @EmpWebRepCodWebLogo, @EmpFormaEnvio, @EmpFormaEnvioOld, @EmpChaveAcesso, @EmpImpTipo, @EmpDirPDF, @EmpGerDirPDF, @EmpBase64PDF, @EmpBase64QRCode, @EmpFrmRetXMLEE, @EmpDirXML, @EmpEndDorraviaWeb, @EmpHstInvWeb, @EmpWebSincronizar, @EmpWebCodigo, @EmpWebSncTicket, @EmpWebSncFactura, @EmpWebSncRemito, @EmpWebSncResguardo, @EmpWebSncBoleta, @EmpFchHorCambiado, @EmpDtaHraLimpeza, @EmpCFEDatosAvanzados, @EmpEmiInfAdicional, @EmpValidarDadosV15, @EmpImpNvoFormato, @EmpImpColCodigo, @EmpImpIndFaturacao, @EmpImpParceiro, @EmpImpParSoftware, @EmpImpSitio, @EmpImpEmail, @EmpUltCodBarCasa, @EmpUltCodBarCodEmpresa, @EmpUltCodBarCuenta, @EmpUltCodBarMora, @EmpSucEmlImpressao, @EmpHstRetLinks, @EmpSucStatus, @EmpIntXMLAdenda, @EmpImpDadosEmissor, @EmpImpDadosEmissorA5, @EmpImpCotacao, @EmpImpMontoTotal, @EmpImpDtaVenCAE, @EmpSucVerDados, @EmpSucVerDadLimpeza, @EmpImpDesRecItens, @EmpImpFonte, @EmpImpPercIVARollo, @EmpImpMedPagamento, @EmpImpSubTotTopoHoja, @EmpImpDescRecAcimaNetoHoja, @EmpImpSubTotTopoRollo110, @EmpImpDescRecAcimaNetoRollo110, @EmpImpDestacarAdenda, @EmpImpAdendaAbajoTot, @EmpImpMontoTotalA5, @EmpImpSubTotTopoA5, @EmpImpDescRecAcimaNetoA5, @EmpCerFchVencimiento, @EmpPersonalizacionAdenda, @EmpPersonalizacionIDCompra, @EmpPersoTpoOperacion, @EmpPersoMntBruto, @EmpMigradaNube, @EmpPersonalizacionMoneda, @EmpCasaPrincipal, @EmpImpValorPesoVuelto, @EmpRuc, @EmpLogo, @EmpLogoTipo, @EmpWebLogo, @EmpWebLogoTipo, @EmpRepImpLogo, @EmpRepImpLogoTipo, @EmpImpPadrao)", GxErrorMask.GX_NOMASK,prmBC000719)
					,new CursorDef("BC000720", "UPDATE [TNUC007] SET [EmpNomComercial]=@EmpNomComercial, [EmpTelefone]=@EmpTelefone, [EmpTelefone2]=@EmpTelefone2, [EmpCodDGISucursal]=@EmpCodDGISucursal, [EmpNomSucursal]=@EmpNomSucursal, [EmpCidade]=@EmpCidade, [EmpDepartamento]=@EmpDepartamento, [EmpDomFiscal]=@EmpDomFiscal, [EmpLimiteCAE]=@EmpLimiteCAE, [EmpTxtLimiteCAE]=@EmpTxtLimiteCAE, [EmpEmailResponsavel]=@EmpEmailResponsavel, [EmpWebRepCodLogo]=@EmpWebRepCodLogo, [EmpWebRepCodRepImpLogo]=@EmpWebRepCodRepImpLogo, [EmpWebRepCodWebLogo]=@EmpWebRepCodWebLogo, [EmpFormaEnvio]=@EmpFormaEnvio, [EmpFormaEnvioOld]=@EmpFormaEnvioOld, [EmpChaveAcesso]=@EmpChaveAcesso, [EmpImpTipo]=@EmpImpTipo, [EmpDirPDF]=@EmpDirPDF, [EmpGerDirPDF]=@EmpGerDirPDF, [EmpBase64PDF]=@EmpBase64PDF, [EmpBase64QRCode]=@EmpBase64QRCode, [EmpFrmRetXMLEE]=@EmpFrmRetXMLEE, [EmpDirXML]=@EmpDirXML, [EmpEndDorraviaWeb]=@EmpEndDorraviaWeb, [EmpHstInvWeb]=@EmpHstInvWeb, [EmpWebSincronizar]=@EmpWebSincronizar, [EmpWebCodigo]=@EmpWebCodigo, [EmpWebSncTicket]=@EmpWebSncTicket, [EmpWebSncFactura]=@EmpWebSncFactura, [EmpWebSncRemito]=@EmpWebSncRemito, [EmpWebSncResguardo]=@EmpWebSncResguardo, [EmpWebSncBoleta]=@EmpWebSncBoleta, [EmpFchHorCambiado]=@EmpFchHorCambiado, [EmpDtaHraLimpeza]=@EmpDtaHraLimpeza, [EmpCFEDatosAvanzados]=@EmpCFEDatosAvanzados, [EmpEmiInfAdicional]=@EmpEmiInfAdicional, [EmpValidarDadosV15]=@EmpValidarDadosV15, [EmpImpNvoFormato]=@EmpImpNvoFormato, [EmpImpColCodigo]=@EmpImpColCodigo, [EmpImpIndFaturacao]=@EmpImpIndFaturacao, [EmpImpParceiro]=@EmpImpParceiro, [EmpImpParSoftware]=@EmpImpParSoftware, [EmpImpSitio]=@EmpImpSitio, [EmpImpEmail]=@EmpImpEmail, [EmpUltCodBarCasa]=@EmpUltCodBarCasa, [EmpUltCodBarCodEmpresa]=@EmpUltCodBarCodEmpresa, [EmpUltCodBarCuenta]=@EmpUltCodBarCuenta, [EmpUltCodBarMora]=@EmpUltCodBarMora, [EmpSucEmlImpressao]=@EmpSucEmlImpressao, [EmpHstRetLinks]=@EmpHstRetLinks, [EmpSucStatus]=@EmpSucStatus, [EmpIntXMLAdenda]=@EmpIntXMLAdenda, [EmpImpDadosEmissor]=@EmpImpDadosEmissor, [EmpImpDadosEmissorA5]=@EmpImpDadosEmissorA5, [EmpImpCotacao]=@EmpImpCotacao, [EmpImpMontoTotal]=@EmpImpMontoTotal, [EmpImpDtaVenCAE]=@EmpImpDtaVenCAE, [EmpSucVerDados]=@EmpSucVerDados, [EmpSucVerDadLimpeza]=@EmpSucVerDadLimpeza, [EmpImpDesRecItens]=@EmpImpDesRecItens, [EmpImpFonte]=@EmpImpFonte, [EmpImpPercIVARollo]=@EmpImpPercIVARollo, [EmpImpMedPagamento]=@EmpImpMedPagamento, [EmpImpSubTotTopoHoja]=@EmpImpSubTotTopoHoja, [EmpImpDescRecAcimaNetoHoja]=@EmpImpDescRecAcimaNetoHoja, [EmpImpSubTotTopoRollo110]=@EmpImpSubTotTopoRollo110, [EmpImpDescRecAcimaNetoRollo110]=@EmpImpDescRecAcimaNetoRollo110, [EmpImpDestacarAdenda]=@EmpImpDestacarAdenda, [EmpImpAdendaAbajoTot]=@EmpImpAdendaAbajoTot, [EmpImpMontoTotalA5]=@EmpImpMontoTotalA5, [EmpImpSubTotTopoA5]=@EmpImpSubTotTopoA5, [EmpImpDescRecAcimaNetoA5]=@EmpImpDescRecAcimaNetoA5, [EmpCerFchVencimiento]=@EmpCerFchVencimiento, [EmpPersonalizacionAdenda]=@EmpPersonalizacionAdenda, [EmpPersonalizacionIDCompra]=@EmpPersonalizacionIDCompra, [EmpPersoTpoOperacion]=@EmpPersoTpoOperacion, [EmpPersoMntBruto]=@EmpPersoMntBruto, [EmpMigradaNube]=@EmpMigradaNube, [EmpPersonalizacionMoneda]=@EmpPersonalizacionMoneda, [EmpCasaPrincipal]=@EmpCasaPrincipal, [EmpImpValorPesoVuelto]=@EmpImpValorPesoVuelto, [EmpRuc]=@EmpRuc, [EmpLogo]=@EmpLogo, [EmpLogoTipo]=@EmpLogoTipo, [EmpWebLogo]=@EmpWebLogo, [EmpWebLogoTipo]=@EmpWebLogoTipo, [EmpRepImpLogo]=@EmpRepImpLogo, [EmpRepImpLogoTipo]=@EmpRepImpLogoTipo, [EmpImpPadrao]=@EmpImpPadrao  WHERE [EmpCodigo] = @EmpCodigo", GxErrorMask.GX_NOMASK,prmBC000720)
					,new CursorDef("BC000721", "DELETE FROM [TNUC007]  WHERE [EmpCodigo] = @EmpCodigo", GxErrorMask.GX_NOMASK,prmBC000721)
					,new CursorDef("BC000722", "SELECT TOP 1 [WLbCodigo], [WLbEmpCodigo] FROM [TNUC030Empresas] WITH (NOLOCK) WHERE [WLbEmpCodigo] = @WLbEmpCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000722,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000723", "SELECT TOP 1 [CAESeq], [FxaCodigo], [FsuEmpCodigo] FROM [TCAE001RangosSucursales] WITH (NOLOCK) WHERE [FsuEmpCodigo] = @FsuEmpCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000723,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000724", "SELECT TOP 1 [CFESequencial] FROM [TCFE006] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000724,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000725", "SELECT TOP 1 [CAESeq], [FxaCodigo] FROM [TCAE001Empresas] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000725,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000726", "SELECT TOP 1 [LogSequencial] FROM [TNUC010] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000726,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000727", "SELECT TOP 1 [RepCodigo], [RepTipo] FROM [TNUC009] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000727,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000728", "SELECT TOP 1 [EmpCodigo], [FilSequencial] FROM [TNUC021] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000728,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000729", "SELECT TOP 1 [EmpCodigo], [CExTpoProcesso] FROM [TNUC031] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000729,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000730", "SELECT TOP 1 [EmpCodigo], [CFEVldCodigo] FROM [TCFE004] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000730,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000731", "SELECT TOP 1 [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFERetSecuencial] FROM [TCFE001RetornosDGI] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000731,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000732", "SELECT TOP 1 [PdeCodigo], [EmpCodigo] FROM [TNUC026Empresas] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000732,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000733", "SELECT TOP 1 [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFERefSeq] FROM [TCFE001Refer] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000733,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000734", "SELECT TOP 1 [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEMeioPagSeq] FROM [TCFE001MeioPag] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000734,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000735", "SELECT TOP 1 [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEDescAdiSeq] FROM [TCFE001DescAdi] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000735,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000736", "SELECT TOP 1 [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFESubTotSeq] FROM [TCFE001SubTot] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000736,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000737", "SELECT TOP 1 [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq] FROM [TCFE001Itens] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000737,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000738", "SELECT TOP 1 [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [RetPercSeq] FROM [TCFE001RetPerc] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000738,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000739", "SELECT TOP 1 [UsrCodigo], [EmpCodigo] FROM [TNUC002Empresas] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000739,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000740", "SELECT TOP 1 [EmpCodigo], [ProCodigo] FROM [TNUC007Produtos] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000740,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000741", "SELECT TOP 1 [EmpCodigo], [LotCodigo] FROM [TCFE002] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000741,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000742", "SELECT TOP 1 [EmpCodigo], [UltTabela] FROM [TNUC001] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000742,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000743", "SELECT TM1.[EmpCodigo], TM1.[EmpNomComercial], TM1.[EmpTelefone], TM1.[EmpTelefone2], TM1.[EmpCodDGISucursal], TM1.[EmpNomSucursal], TM1.[EmpCidade], TM1.[EmpDepartamento], TM1.[EmpDomFiscal], TM1.[EmpLimiteCAE], TM1.[EmpTxtLimiteCAE], TM1.[EmpEmailResponsavel], TM1.[EmpWebRepCodLogo], TM1.[EmpWebRepCodRepImpLogo], TM1.[EmpWebRepCodWebLogo], TM1.[EmpFormaEnvio], TM1.[EmpFormaEnvioOld], TM1.[EmpChaveAcesso], TM1.[EmpImpTipo], TM1.[EmpDirPDF], TM1.[EmpGerDirPDF], TM1.[EmpBase64PDF], TM1.[EmpBase64QRCode], TM1.[EmpFrmRetXMLEE], TM1.[EmpDirXML], TM1.[EmpEndDorraviaWeb], TM1.[EmpHstInvWeb], TM1.[EmpWebSincronizar], TM1.[EmpWebCodigo], TM1.[EmpWebSncTicket], TM1.[EmpWebSncFactura], TM1.[EmpWebSncRemito], TM1.[EmpWebSncResguardo], TM1.[EmpWebSncBoleta], TM1.[EmpFchHorCambiado], TM1.[EmpDtaHraLimpeza], TM1.[EmpCFEDatosAvanzados], TM1.[EmpEmiInfAdicional], TM1.[EmpValidarDadosV15], TM1.[EmpImpNvoFormato], TM1.[EmpImpColCodigo], TM1.[EmpImpIndFaturacao], TM1.[EmpImpParceiro], TM1.[EmpImpParSoftware], TM1.[EmpImpSitio], TM1.[EmpImpEmail], TM1.[EmpUltCodBarCasa], TM1.[EmpUltCodBarCodEmpresa], TM1.[EmpUltCodBarCuenta], TM1.[EmpUltCodBarMora], TM1.[EmpSucEmlImpressao], TM1.[EmpHstRetLinks], TM1.[EmpSucStatus], TM1.[EmpIntXMLAdenda], TM1.[EmpImpDadosEmissor], TM1.[EmpImpDadosEmissorA5], TM1.[EmpImpCotacao], TM1.[EmpImpMontoTotal], TM1.[EmpImpDtaVenCAE], TM1.[EmpSucVerDados], TM1.[EmpSucVerDadLimpeza], TM1.[EmpImpDesRecItens], TM1.[EmpImpFonte], TM1.[EmpImpPercIVARollo], TM1.[EmpImpMedPagamento], TM1.[EmpImpSubTotTopoHoja], TM1.[EmpImpDescRecAcimaNetoHoja], TM1.[EmpImpSubTotTopoRollo110], TM1.[EmpImpDescRecAcimaNetoRollo110], TM1.[EmpImpDestacarAdenda], TM1.[EmpImpAdendaAbajoTot], TM1.[EmpImpMontoTotalA5], TM1.[EmpImpSubTotTopoA5], TM1.[EmpImpDescRecAcimaNetoA5], TM1.[EmpCerFchVencimiento], TM1.[EmpPersonalizacionAdenda], TM1.[EmpPersonalizacionIDCompra], TM1.[EmpPersoTpoOperacion], TM1.[EmpPersoMntBruto], TM1.[EmpMigradaNube], TM1.[EmpPersonalizacionMoneda], TM1.[EmpCasaPrincipal], TM1.[EmpImpValorPesoVuelto], TM1.[EmpRuc], TM1.[EmpLogo], TM1.[EmpLogoTipo], TM1.[EmpWebLogo], TM1.[EmpWebLogoTipo], TM1.[EmpRepImpLogo], TM1.[EmpRepImpLogoTipo], TM1.[EmpImpPadrao] FROM [TNUC007] TM1 WITH (NOLOCK) WHERE TM1.[EmpCodigo] = @EmpCodigo ORDER BY TM1.[EmpCodigo] ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000743,100,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC000744", "SELECT TM1.[EmpCodigo], TM1.[EmpSucSequencial], TM1.[EmpSucCodDGI], TM1.[EmpSucFechaVigencia] FROM [TNUC007CodigosSucursal] TM1 WITH (NOLOCK) WHERE TM1.[EmpCodigo] = @EmpCodigo AND TM1.[EmpSucSequencial] = @EmpSucSequencial ORDER BY TM1.[EmpCodigo], TM1.[EmpSucSequencial] ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000744,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000745", "SELECT [EmpCodigo], [EmpSucSequencial] FROM [TNUC007CodigosSucursal] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo AND [EmpSucSequencial] = @EmpSucSequencial ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000745,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000746", "INSERT INTO [TNUC007CodigosSucursal]([EmpCodigo], [EmpSucSequencial], [EmpSucCodDGI], [EmpSucFechaVigencia]) VALUES(@EmpCodigo, @EmpSucSequencial, @EmpSucCodDGI, @EmpSucFechaVigencia)", GxErrorMask.GX_NOMASK,prmBC000746)
					,new CursorDef("BC000747", "UPDATE [TNUC007CodigosSucursal] SET [EmpSucCodDGI]=@EmpSucCodDGI, [EmpSucFechaVigencia]=@EmpSucFechaVigencia  WHERE [EmpCodigo] = @EmpCodigo AND [EmpSucSequencial] = @EmpSucSequencial", GxErrorMask.GX_NOMASK,prmBC000747)
					,new CursorDef("BC000748", "DELETE FROM [TNUC007CodigosSucursal]  WHERE [EmpCodigo] = @EmpCodigo AND [EmpSucSequencial] = @EmpSucSequencial", GxErrorMask.GX_NOMASK,prmBC000748)
					,new CursorDef("BC000749", "SELECT TM1.[EmpCodigo], TM1.[EmpSucSequencial], TM1.[EmpSucCodDGI], TM1.[EmpSucFechaVigencia] FROM [TNUC007CodigosSucursal] TM1 WITH (NOLOCK) WHERE TM1.[EmpCodigo] = @EmpCodigo ORDER BY TM1.[EmpCodigo], TM1.[EmpSucSequencial] ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000749,100,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC000750", "SELECT TM1.[EmpCodigo], TM1.[EmpMeiPagCodigo], TM1.[EmpMeiPagDescricao] FROM [TNUC007MeiosPagamento] TM1 WITH (NOLOCK) WHERE TM1.[EmpCodigo] = @EmpCodigo AND TM1.[EmpMeiPagCodigo] = @EmpMeiPagCodigo ORDER BY TM1.[EmpCodigo], TM1.[EmpMeiPagCodigo] ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000750,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000751", "SELECT [EmpCodigo], [EmpMeiPagCodigo] FROM [TNUC007MeiosPagamento] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo AND [EmpMeiPagCodigo] = @EmpMeiPagCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000751,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000752", "INSERT INTO [TNUC007MeiosPagamento]([EmpCodigo], [EmpMeiPagCodigo], [EmpMeiPagDescricao]) VALUES(@EmpCodigo, @EmpMeiPagCodigo, @EmpMeiPagDescricao)", GxErrorMask.GX_NOMASK,prmBC000752)
					,new CursorDef("BC000753", "UPDATE [TNUC007MeiosPagamento] SET [EmpMeiPagDescricao]=@EmpMeiPagDescricao  WHERE [EmpCodigo] = @EmpCodigo AND [EmpMeiPagCodigo] = @EmpMeiPagCodigo", GxErrorMask.GX_NOMASK,prmBC000753)
					,new CursorDef("BC000754", "DELETE FROM [TNUC007MeiosPagamento]  WHERE [EmpCodigo] = @EmpCodigo AND [EmpMeiPagCodigo] = @EmpMeiPagCodigo", GxErrorMask.GX_NOMASK,prmBC000754)
					,new CursorDef("BC000755", "SELECT TM1.[EmpCodigo], TM1.[EmpMeiPagCodigo], TM1.[EmpMeiPagDescricao] FROM [TNUC007MeiosPagamento] TM1 WITH (NOLOCK) WHERE TM1.[EmpCodigo] = @EmpCodigo ORDER BY TM1.[EmpCodigo], TM1.[EmpMeiPagCodigo] ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000755,100,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC000756", "SELECT TM1.[EmpCodigo], TM1.[ProCodigo], TM1.[EmpLicMigradaInHouse], TM1.[EmpModComercial], TM1.[EmpWLAtivo], TM1.[EmpChvCript], TM1.[EmpChvLicenca], TM1.[EmpDadRelevantes], TM1.[EmpLic], TM1.[EmpAmbiente], TM1.[EmpChaveParceiro], TM1.[EmpStatusLicenca], TM1.[EmpDatSolLicenca], TM1.[EmpDatAtivacaoLic], TM1.[EmpDatInativacaoLic] FROM [TNUC007Produtos] TM1 WITH (NOLOCK) WHERE TM1.[EmpCodigo] = @EmpCodigo AND TM1.[ProCodigo] = @ProCodigo ORDER BY TM1.[EmpCodigo], TM1.[ProCodigo] ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000756,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000757", "SELECT [EmpCodigo], [ProCodigo] FROM [TNUC007Produtos] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo AND [ProCodigo] = @ProCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000757,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000758", "INSERT INTO [TNUC007Produtos]([EmpCodigo], [ProCodigo], [EmpLicMigradaInHouse], [EmpModComercial], [EmpWLAtivo], [EmpChvCript], [EmpChvLicenca], [EmpDadRelevantes], [EmpLic], [EmpAmbiente], [EmpChaveParceiro], [EmpStatusLicenca], [EmpDatSolLicenca], [EmpDatAtivacaoLic], [EmpDatInativacaoLic]) VALUES(@EmpCodigo, @ProCodigo, @EmpLicMigradaInHouse, @EmpModComercial, @EmpWLAtivo, @EmpChvCript, @EmpChvLicenca, @EmpDadRelevantes, @EmpLic, @EmpAmbiente, @EmpChaveParceiro, @EmpStatusLicenca, @EmpDatSolLicenca, @EmpDatAtivacaoLic, @EmpDatInativacaoLic)", GxErrorMask.GX_NOMASK,prmBC000758)
					,new CursorDef("BC000759", "UPDATE [TNUC007Produtos] SET [EmpLicMigradaInHouse]=@EmpLicMigradaInHouse, [EmpModComercial]=@EmpModComercial, [EmpWLAtivo]=@EmpWLAtivo, [EmpChvCript]=@EmpChvCript, [EmpChvLicenca]=@EmpChvLicenca, [EmpDadRelevantes]=@EmpDadRelevantes, [EmpLic]=@EmpLic, [EmpAmbiente]=@EmpAmbiente, [EmpChaveParceiro]=@EmpChaveParceiro, [EmpStatusLicenca]=@EmpStatusLicenca, [EmpDatSolLicenca]=@EmpDatSolLicenca, [EmpDatAtivacaoLic]=@EmpDatAtivacaoLic, [EmpDatInativacaoLic]=@EmpDatInativacaoLic  WHERE [EmpCodigo] = @EmpCodigo AND [ProCodigo] = @ProCodigo", GxErrorMask.GX_NOMASK,prmBC000759)
					,new CursorDef("BC000760", "DELETE FROM [TNUC007Produtos]  WHERE [EmpCodigo] = @EmpCodigo AND [ProCodigo] = @ProCodigo", GxErrorMask.GX_NOMASK,prmBC000760)
					,new CursorDef("BC000761", "SELECT TM1.[EmpCodigo], TM1.[ProCodigo], TM1.[EmpLicMigradaInHouse], TM1.[EmpModComercial], TM1.[EmpWLAtivo], TM1.[EmpChvCript], TM1.[EmpChvLicenca], TM1.[EmpDadRelevantes], TM1.[EmpLic], TM1.[EmpAmbiente], TM1.[EmpChaveParceiro], TM1.[EmpStatusLicenca], TM1.[EmpDatSolLicenca], TM1.[EmpDatAtivacaoLic], TM1.[EmpDatInativacaoLic] FROM [TNUC007Produtos] TM1 WITH (NOLOCK) WHERE TM1.[EmpCodigo] = @EmpCodigo ORDER BY TM1.[EmpCodigo], TM1.[ProCodigo] ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000761,100,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC000762", "SELECT TM1.[EmpCodigo], TM1.[ProCodigo], TM1.[EmpHistSeq], TM1.[EmpHistSucStatus], TM1.[EmpHistUsrCodigo], TM1.[EmpHistAcao], TM1.[EmpHistDataHora], TM1.[EmpHistChaveParceiro], TM1.[EmpHistModComercial], TM1.[EmpHistAmbiente], TM1.[EmpHistStatusLicenca] FROM [TNUC007ProdutosHistorico] TM1 WITH (NOLOCK) WHERE TM1.[EmpCodigo] = @EmpCodigo AND TM1.[ProCodigo] = @ProCodigo AND TM1.[EmpHistSeq] = @EmpHistSeq ORDER BY TM1.[EmpCodigo], TM1.[ProCodigo], TM1.[EmpHistSeq] ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000762,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000763", "SELECT [EmpCodigo], [ProCodigo], [EmpHistSeq] FROM [TNUC007ProdutosHistorico] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo AND [ProCodigo] = @ProCodigo AND [EmpHistSeq] = @EmpHistSeq ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000763,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000764", "INSERT INTO [TNUC007ProdutosHistorico]([EmpCodigo], [ProCodigo], [EmpHistSeq], [EmpHistSucStatus], [EmpHistUsrCodigo], [EmpHistAcao], [EmpHistDataHora], [EmpHistChaveParceiro], [EmpHistModComercial], [EmpHistAmbiente], [EmpHistStatusLicenca]) VALUES(@EmpCodigo, @ProCodigo, @EmpHistSeq, @EmpHistSucStatus, @EmpHistUsrCodigo, @EmpHistAcao, @EmpHistDataHora, @EmpHistChaveParceiro, @EmpHistModComercial, @EmpHistAmbiente, @EmpHistStatusLicenca)", GxErrorMask.GX_NOMASK,prmBC000764)
					,new CursorDef("BC000765", "UPDATE [TNUC007ProdutosHistorico] SET [EmpHistSucStatus]=@EmpHistSucStatus, [EmpHistUsrCodigo]=@EmpHistUsrCodigo, [EmpHistAcao]=@EmpHistAcao, [EmpHistDataHora]=@EmpHistDataHora, [EmpHistChaveParceiro]=@EmpHistChaveParceiro, [EmpHistModComercial]=@EmpHistModComercial, [EmpHistAmbiente]=@EmpHistAmbiente, [EmpHistStatusLicenca]=@EmpHistStatusLicenca  WHERE [EmpCodigo] = @EmpCodigo AND [ProCodigo] = @ProCodigo AND [EmpHistSeq] = @EmpHistSeq", GxErrorMask.GX_NOMASK,prmBC000765)
					,new CursorDef("BC000766", "DELETE FROM [TNUC007ProdutosHistorico]  WHERE [EmpCodigo] = @EmpCodigo AND [ProCodigo] = @ProCodigo AND [EmpHistSeq] = @EmpHistSeq", GxErrorMask.GX_NOMASK,prmBC000766)
					,new CursorDef("BC000767", "SELECT TM1.[EmpCodigo], TM1.[ProCodigo], TM1.[EmpHistSeq], TM1.[EmpHistSucStatus], TM1.[EmpHistUsrCodigo], TM1.[EmpHistAcao], TM1.[EmpHistDataHora], TM1.[EmpHistChaveParceiro], TM1.[EmpHistModComercial], TM1.[EmpHistAmbiente], TM1.[EmpHistStatusLicenca] FROM [TNUC007ProdutosHistorico] TM1 WITH (NOLOCK) WHERE TM1.[EmpCodigo] = @EmpCodigo AND TM1.[ProCodigo] = @ProCodigo ORDER BY TM1.[EmpCodigo], TM1.[ProCodigo], TM1.[EmpHistSeq] ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000767,100,GxCacheFrequency.OFF,true,false )
				};
			}
		}

		/// <summary>
		/// Copies the current row of a select cursor into slot 0 of the typed arrays in buf,
		/// position by position. A nullable column gets an extra bool slot right after its value,
		/// filled by wasNull for that column, so buffer positions run ahead of column numbers.
		/// Update cursors have no case, and any other unlisted number falls through the switch and
		/// leaves buf untouched.
		/// </summary>
		public virtual void getResults( int cursor ,  IFieldGetter rslt ,  Object[] buf )
		{
			// Case labels group cursors that select identical column lists so they share one
			// mapping; the groups are not in index order.
			switch ( cursor )
			{
				// Historico shape shared by the locked read (0), unlocked read (1), ordered single
				// read (60) and read of all rows of a product (65). Its 11 columns fill 12 slots;
				// the extra slot, buf[5], is the null flag of EmpHistUsrCodigo, so column 6,
				// EmpHistAcao, lands in buf[6].
				case 0 :
				case 1 :
				case 60 :
				case 65 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((long[]) buf[4])[0] = rslt.getLong(5);
					((bool[]) buf[5])[0] = rslt.wasNull(5);
					((short[]) buf[6])[0] = rslt.getShort(6);
					((DateTime[]) buf[7])[0] = rslt.getGXDateTime(7);
					((string[]) buf[8])[0] = rslt.getVarchar(8);
					((long[]) buf[9])[0] = rslt.getLong(9);
					((short[]) buf[10])[0] = rslt.getShort(10);
					((short[]) buf[11])[0] = rslt.getShort(11);
					return;
				// Produtos shape for cursors 2, 3, 54 and 59: 15 columns into 21 slots, six of
				// them null flags. EmpChvCript is read as a 32-character fixed string to match its
				// NChar(32) definition. The three dates at columns 13 to 15 each carry a flag, the
				// last one ending at buf[20].
				case 2 :
				case 3 :
				case 54 :
				case 59 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((bool[]) buf[2])[0] = rslt.getBool(3);
					((long[]) buf[3])[0] = rslt.getLong(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((string[]) buf[5])[0] = rslt.getVarchar(5);
					((bool[]) buf[6])[0] = rslt.wasNull(5);
					((string[]) buf[7])[0] = rslt.getString(6, 32);
					((string[]) buf[8])[0] = rslt.getVarchar(7);
					((bool[]) buf[9])[0] = rslt.wasNull(7);
					((string[]) buf[10])[0] = rslt.getVarchar(8);
					((string[]) buf[11])[0] = rslt.getVarchar(9);
					((short[]) buf[12])[0] = rslt.getShort(10);
					((string[]) buf[13])[0] = rslt.getVarchar(11);
					((string[]) buf[14])[0] = rslt.getVarchar(12);
					((DateTime[]) buf[15])[0] = rslt.getGXDateTime(13);
					((bool[]) buf[16])[0] = rslt.wasNull(13);
					((DateTime[]) buf[17])[0] = rslt.getGXDateTime(14);
					((bool[]) buf[18])[0] = rslt.wasNull(14);
					((DateTime[]) buf[19])[0] = rslt.getGXDateTime(15);
					((bool[]) buf[20])[0] = rslt.wasNull(15);
					return;
				// MeiosPagamento shape for cursors 4, 5, 48 and 53: key pair and description with
				// no null flags, so each column n lands in buf[n-1].
				case 4 :
				case 5 :
				case 48 :
				case 53 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					return;
				// CodigosSucursal shape for cursors 6, 7, 42 and 47; EmpSucFechaVigencia is the
				// only nullable column, so its flag takes buf[4].
				case 6 :
				case 7 :
				case 42 :
				case 47 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					return;
				// Full company row shared by the locked read (8), unlocked read (9), ordered
				// single read (15) and ordered read at 41: 91 columns into 150 slots. Each
				// nullable column adds a flag, so positions drift. Column 3, EmpTelefone, lands in
				// buf[2] with its flag in buf[3], and column 84, EmpRuc, lands in buf[135]. The
				// caller's buffer must follow this exact layout, and adding or removing a selected
				// column means renumbering every later slot.
				case 8 :
				case 9 :
				case 15 :
				case 41 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((string[]) buf[4])[0] = rslt.getVarchar(4);
					((bool[]) buf[5])[0] = rslt.wasNull(4);
					((short[]) buf[6])[0] = rslt.getShort(5);
					((bool[]) buf[7])[0] = rslt.wasNull(5);
					((string[]) buf[8])[0] = rslt.getVarchar(6);
					((string[]) buf[9])[0] = rslt.getVarchar(7);
					((string[]) buf[10])[0] = rslt.getVarchar(8);
					((string[]) buf[11])[0] = rslt.getVarchar(9);
					((int[]) buf[12])[0] = rslt.getInt(10);
					((bool[]) buf[13])[0] = rslt.wasNull(10);
					((string[]) buf[14])[0] = rslt.getVarchar(11);
					((bool[]) buf[15])[0] = rslt.wasNull(11);
					((string[]) buf[16])[0] = rslt.getVarchar(12);
					((bool[]) buf[17])[0] = rslt.wasNull(12);
					((long[]) buf[18])[0] = rslt.getLong(13);
					((bool[]) buf[19])[0] = rslt.wasNull(13);
					((long[]) buf[20])[0] = rslt.getLong(14);
					((bool[]) buf[21])[0] = rslt.wasNull(14);
					((long[]) buf[22])[0] = rslt.getLong(15);
					((bool[]) buf[23])[0] = rslt.wasNull(15);
					((string[]) buf[24])[0] = rslt.getVarchar(16);
					((string[]) buf[25])[0] = rslt.getVarchar(17);
					((bool[]) buf[26])[0] = rslt.wasNull(17);
					((string[]) buf[27])[0] = rslt.getVarchar(18);
					((short[]) buf[28])[0] = rslt.getShort(19);
					((bool[]) buf[29])[0] = rslt.wasNull(19);
					((string[]) buf[30])[0] = rslt.getVarchar(20);
					((bool[]) buf[31])[0] = rslt.wasNull(20);
					((string[]) buf[32])[0] = rslt.getVarchar(21);
					((bool[]) buf[33])[0] = rslt.wasNull(21);
					((string[]) buf[34])[0] = rslt.getVarchar(22);
					((bool[]) buf[35])[0] = rslt.wasNull(22);
					((string[]) buf[36])[0] = rslt.getVarchar(23);
					((bool[]) buf[37])[0] = rslt.wasNull(23);
					((string[]) buf[38])[0] = rslt.getVarchar(24);
					((bool[]) buf[39])[0] = rslt.wasNull(24);
					((string[]) buf[40])[0] = rslt.getVarchar(25);
					((bool[]) buf[41])[0] = rslt.wasNull(25);
					((string[]) buf[42])[0] = rslt.getVarchar(26);
					((bool[]) buf[43])[0] = rslt.wasNull(26);
					((string[]) buf[44])[0] = rslt.getVarchar(27);
					((bool[]) buf[45])[0] = rslt.wasNull(27);
					((bool[]) buf[46])[0] = rslt.getBool(28);
					((long[]) buf[47])[0] = rslt.getLong(29);
					((bool[]) buf[48])[0] = rslt.wasNull(29);
					((bool[]) buf[49])[0] = rslt.getBool(30);
					((bool[]) buf[50])[0] = rslt.getBool(31);
					((bool[]) buf[51])[0] = rslt.getBool(32);
					((bool[]) buf[52])[0] = rslt.getBool(33);
					((bool[]) buf[53])[0] = rslt.getBool(34);
					((DateTime[]) buf[54])[0] = rslt.getGXDateTime(35);
					((bool[]) buf[55])[0] = rslt.wasNull(35);
					((DateTime[]) buf[56])[0] = rslt.getGXDateTime(36);
					((bool[]) buf[57])[0] = rslt.wasNull(36);
					((string[]) buf[58])[0] = rslt.getVarchar(37);
					((string[]) buf[59])[0] = rslt.getVarchar(38);
					((bool[]) buf[60])[0] = rslt.wasNull(38);
					((string[]) buf[61])[0] = rslt.getVarchar(39);
					((string[]) buf[62])[0] = rslt.getVarchar(40);
					((string[]) buf[63])[0] = rslt.getVarchar(41);
					((string[]) buf[64])[0] = rslt.getVarchar(42);
					((string[]) buf[65])[0] = rslt.getVarchar(43);
					((string[]) buf[66])[0] = rslt.getVarchar(44);
					((bool[]) buf[67])[0] = rslt.wasNull(44);
					((string[]) buf[68])[0] = rslt.getVarchar(45);
					((bool[]) buf[69])[0] = rslt.wasNull(45);
					((string[]) buf[70])[0] = rslt.getVarchar(46);
					((bool[]) buf[71])[0] = rslt.wasNull(46);
					((string[]) buf[72])[0] = rslt.getVarchar(47);
					((bool[]) buf[73])[0] = rslt.wasNull(47);
					((string[]) buf[74])[0] = rslt.getVarchar(48);
					((bool[]) buf[75])[0] = rslt.wasNull(48);
					((int[]) buf[76])[0] = rslt.getInt(49);
					((bool[]) buf[77])[0] = rslt.wasNull(49);
					((short[]) buf[78])[0] = rslt.getShort(50);
					((bool[]) buf[79])[0] = rslt.wasNull(50);
					((string[]) buf[80])[0] = rslt.getVarchar(51);
					((bool[]) buf[81])[0] = rslt.wasNull(51);
					((string[]) buf[82])[0] = rslt.getVarchar(52);
					((bool[]) buf[83])[0] = rslt.wasNull(52);
					((short[]) buf[84])[0] = rslt.getShort(53);
					((string[]) buf[85])[0] = rslt.getVarchar(54);
					((string[]) buf[86])[0] = rslt.getVarchar(55);
					((string[]) buf[87])[0] = rslt.getVarchar(56);
					((string[]) buf[88])[0] = rslt.getVarchar(57);
					((bool[]) buf[89])[0] = rslt.wasNull(57);
					((string[]) buf[90])[0] = rslt.getVarchar(58);
					((bool[]) buf[91])[0] = rslt.wasNull(58);
					((string[]) buf[92])[0] = rslt.getVarchar(59);
					((bool[]) buf[93])[0] = rslt.wasNull(59);
					((long[]) buf[94])[0] = rslt.getLong(60);
					((bool[]) buf[95])[0] = rslt.wasNull(60);
					((long[]) buf[96])[0] = rslt.getLong(61);
					((bool[]) buf[97])[0] = rslt.wasNull(61);
					((string[]) buf[98])[0] = rslt.getVarchar(62);
					((string[]) buf[99])[0] = rslt.getVarchar(63);
					((bool[]) buf[100])[0] = rslt.wasNull(63);
					((string[]) buf[101])[0] = rslt.getVarchar(64);
					((bool[]) buf[102])[0] = rslt.wasNull(64);
					((string[]) buf[103])[0] = rslt.getVarchar(65);
					((bool[]) buf[104])[0] = rslt.wasNull(65);
					((string[]) buf[105])[0] = rslt.getVarchar(66);
					((bool[]) buf[106])[0] = rslt.wasNull(66);
					((string[]) buf[107])[0] = rslt.getVarchar(67);
					((bool[]) buf[108])[0] = rslt.wasNull(67);
					((string[]) buf[109])[0] = rslt.getVarchar(68);
					((bool[]) buf[110])[0] = rslt.wasNull(68);
					((string[]) buf[111])[0] = rslt.getVarchar(69);
					((bool[]) buf[112])[0] = rslt.wasNull(69);
					((string[]) buf[113])[0] = rslt.getVarchar(70);
					((bool[]) buf[114])[0] = rslt.wasNull(70);
					((string[]) buf[115])[0] = rslt.getVarchar(71);
					((string[]) buf[116])[0] = rslt.getVarchar(72);
					((string[]) buf[117])[0] = rslt.getVarchar(73);
					((string[]) buf[118])[0] = rslt.getVarchar(74);
					((DateTime[]) buf[119])[0] = rslt.getGXDateTime(75);
					((bool[]) buf[120])[0] = rslt.wasNull(75);
					((string[]) buf[121])[0] = rslt.getVarchar(76);
					((bool[]) buf[122])[0] = rslt.wasNull(76);
					((string[]) buf[123])[0] = rslt.getVarchar(77);
					((bool[]) buf[124])[0] = rslt.wasNull(77);
					((short[]) buf[125])[0] = rslt.getShort(78);
					((bool[]) buf[126])[0] = rslt.wasNull(78);
					((short[]) buf[127])[0] = rslt.getShort(79);
					((bool[]) buf[128])[0] = rslt.wasNull(79);
					((bool[]) buf[129])[0] = rslt.getBool(80);
					((bool[]) buf[130])[0] = rslt.wasNull(80);
					((string[]) buf[131])[0] = rslt.getVarchar(81);
					((bool[]) buf[132])[0] = rslt.wasNull(81);
					((string[]) buf[133])[0] = rslt.getVarchar(82);
					((string[]) buf[134])[0] = rslt.getVarchar(83);
					((string[]) buf[135])[0] = rslt.getString(84, 12);
					((long[]) buf[136])[0] = rslt.getLong(85);
					((bool[]) buf[137])[0] = rslt.wasNull(85);
					((short[]) buf[138])[0] = rslt.getShort(86);
					((bool[]) buf[139])[0] = rslt.wasNull(86);
					((long[]) buf[140])[0] = rslt.getLong(87);
					((bool[]) buf[141])[0] = rslt.wasNull(87);
					((short[]) buf[142])[0] = rslt.getShort(88);
					((bool[]) buf[143])[0] = rslt.wasNull(88);
					((long[]) buf[144])[0] = rslt.getLong(89);
					((bool[]) buf[145])[0] = rslt.wasNull(89);
					((short[]) buf[146])[0] = rslt.getShort(90);
					((bool[]) buf[147])[0] = rslt.wasNull(90);
					((string[]) buf[148])[0] = rslt.getVarchar(91);
					((bool[]) buf[149])[0] = rslt.wasNull(91);
					return;
				// Cursor 10 returns EmpRuc from TNUC007RUT as a 12-character fixed string, the
				// width of the NChar(12) parameter.
				case 10 :
					((string[]) buf[0])[0] = rslt.getString(1, 12);
					return;
				// One bigint per row. Cursors 11 to 13 return RepCodigo from TNUC009 and 16
				// returns the company key. Cursor 22 returns CFESequencial from TCFE006 and 24
				// returns LogSequencial from TNUC010. The value read is a key of the matched row,
				// so what these cursors yield is whether such a row exists.
				case 11 :
				case 12 :
				case 13 :
				case 16 :
				case 22 :
				case 24 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					return;
				// Cursor 14 returns ImpApelido from TNUC020 as variable-length text.
				case 14 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					return;
				// Two bigints per row. Cursors 20, 23, 26, 28, 30, 37, 38 and 39 are TOP 1 probes
				// of tables holding the company code. Cursors 43, 49 and 55 are the key-only
				// checks on CodigosSucursal, MeiosPagamento and Produtos.
				case 20 :
				case 23 :
				case 26 :
				case 28 :
				case 30 :
				case 37 :
				case 38 :
				case 39 :
				case 43 :
				case 49 :
				case 55 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					return;
				// Three bigints: the TCAE001RangosSucursales probe at 21 and the Historico key
				// check at 61, both returning key columns only.
				case 21 :
				case 61 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					return;
				// A bigint then a smallint: cursor 25 probes TNUC009 by company and returns
				// RepCodigo and RepTipo, and cursor 27 returns EmpCodigo and CExTpoProcesso from
				// TNUC031.
				case 25 :
				case 27 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					return;
				// TCFE001RetornosDGI probe: EmpCodigo, CFEtipo as smallint, CFESerie as text,
				// CFENumero as int, and a bigint CFERetSecuencial in buf[4].
				case 29 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((int[]) buf[3])[0] = rslt.getInt(4);
					((long[]) buf[4])[0] = rslt.getLong(5);
					return;
				// The TCFE001 child probes for Refer, MeioPag, DescAdi, SubTot, Itens and RetPerc
				// (31 to 36) share the first four columns of cursor 29. Unlike cursor 29, their
				// fifth column is read as a smallint.
				case 31 :
				case 32 :
				case 33 :
				case 34 :
				case 35 :
				case 36 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((int[]) buf[3])[0] = rslt.getInt(4);
					((short[]) buf[4])[0] = rslt.getShort(5);
					return;
				// Cursor 40 probes TNUC001 and returns EmpCodigo with the text column UltTabela.
				case 40 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					return;
			}
		}

	}

}
