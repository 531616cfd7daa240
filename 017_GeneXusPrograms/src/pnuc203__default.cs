/*
 * Builds, on first use, the table of SQL Server statements this DataStoreHelperBase serves: 66
 * named cursors that read, insert, update and delete rows in TNUC007 and its RUT, Certificados,
 * CodigosSucursal and Produtos tables, in TNUC002 and TNUC002Empresas, and in TNUC005, TNUC008,
 * TNUC009, TNUC011 and GALRORIO. Each cursor pairs one SQL text with an array of parameter
 * descriptors, and its position in def fixes its index. Plain reads use NOLOCK, while the UPDLOCK
 * reads select the rows and columns that the UPDATE and DELETE statements on the same keys act on.
 * INSERTs bind some columns and fill the rest with literal empty strings, zeros or one fixed
 * DATETIME.
 */
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.Adapters;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using System;
using System.Data;
namespace GeneXus.Programs {
	public partial class pnuc203__default : DataStoreHelperBase , IDataStoreHelper
	{
		/// <summary>
		/// Holds one CursorDef per statement, from P00LK2 at index 0 to P00LK67 at index 65.
		/// Inserting or removing an entry shifts the index of every later statement. The field
		/// stays null until cursorDefinitions runs.
		/// </summary>
		private CursorDef[] def;

		/// <summary>
		/// Fills def on the first call and does nothing on later ones. Each prmP00LKn local is
		/// built before the array so that every CursorDef can take its descriptor array. Each
		/// descriptor lists a name, a SqlDbType, a length or precision, and a scale.
		/// </summary>
		private void cursorDefinitions( )
		{
			// The null test limits the build to once per instance: once def is assigned, later
			// calls keep the existing CursorDef objects and build no new descriptors.
			if ( def == null )
			{
				// P00LK2 tests whether a TNUC007RUT row exists for one EmpRuc value.
				// @AV8SDTRe_1Empresa_1Datosempre is a Char of length 12 here and in every other
				// array that uses it, the same shape EmpRuc has wherever it is bound.
				Object[] prmP00LK2;
				 // In this method each descriptor list follows the order in which its placeholders
				 // appear in the statement text. When a placeholder is added to a statement, its
				 // descriptor belongs in the matching position.
				 prmP00LK2 = new Object[] {
				new object[] { "@AV8SDTRe_1Empresa_1Datosempre",SqlDbType.Char,12,0}
				} ;
				// P00LK3 joins TNUC007Produtos to TNUC007 on EmpCodigo and keeps product rows
				// whose parent EmpRuc and whose EmpChaveParceiro both match, ordered by EmpCodigo
				// and then ProCodigo. The filter is on EmpRuc rather than EmpCodigo, so nothing in
				// the statement limits the result to a single EmpCodigo.
				Object[] prmP00LK3;
				 // @AV44PK is a VarChar(32) here and in P00LK8, P00LK15, P00LK17 and P00LK21. It
				 // is compared with EmpChaveParceiro in the TNUC007Produtos reads but with
				 // UsrChaveParceiro in the TNUC002 reads.
				 prmP00LK3 = new Object[] {
				new object[] { "@AV8SDTRe_1Empresa_1Datosempre",SqlDbType.Char,12,0} ,
				new object[] { "@AV44PK",SqlDbType.VarChar,32,0}
				} ;
				// P00LK4 looks up TNUC007Certificados rows by EmpRuc and CerID without locking. It
				// returns CerSequencial, which together with EmpRuc is the pair that P00LK37
				// locates rows by.
				Object[] prmP00LK4;
				 // @AV8SDTRe_2Empresa_2Certificad is a VarChar(500), the same shape as @CerID in
				 // P00LK35, so any CerID that P00LK35 can store can be searched for here.
				 prmP00LK4 = new Object[] {
				new object[] { "@AV8SDTRe_1Empresa_1Datosempre",SqlDbType.Char,12,0} ,
				new object[] { "@AV8SDTRe_2Empresa_2Certificad",SqlDbType.VarChar,500,0}
				} ;
				// P00LK5 has the same statement, parameters and options as P00LK4, so indexes 2
				// and 3 return identical rows for identical inputs.
				Object[] prmP00LK5;
				 prmP00LK5 = new Object[] {
				new object[] { "@AV8SDTRe_1Empresa_1Datosempre",SqlDbType.Char,12,0} ,
				new object[] { "@AV8SDTRe_2Empresa_2Certificad",SqlDbType.VarChar,500,0}
				} ;
				// P00LK6 returns at most one TNUC007CodigosSucursal row with a matching
				// EmpSucCodDGI, limited to rows whose parent TNUC007 has the given EmpRuc. TOP 1
				// with ORDER BY EmpCodigo, EmpSucSequencial picks the lowest EmpCodigo and, within
				// it, the lowest sequence. For example, matches at (EmpCodigo 7, sequence 2) and
				// (EmpCodigo 5, sequence 9) yield the second.
				Object[] prmP00LK6;
				 // @AV268SDT_3Succodsucursal is a SmallInt in every array that uses it (P00LK6, 9,
				 // 10, 11, 12, 46 and 47), so it holds values from -32768 to 32767.
				 prmP00LK6 = new Object[] {
				new object[] { "@AV8SDTRe_1Empresa_1Datosempre",SqlDbType.Char,12,0} ,
				new object[] { "@AV268SDT_3Succodsucursal",SqlDbType.SmallInt,4,0}
				} ;
				// P00LK7 checks that the TNUC007 row with a given EmpCodigo also carries the given
				// EmpRuc. An empty result does not say whether the code is unknown or belongs to a
				// row with another EmpRuc.
				Object[] prmP00LK7;
				 // @AV27SDTR_4Empcodigo is a Decimal with precision 10 and scale 0, the shape of
				 // every EmpCodigo-style key in this method, so it carries whole numbers of up to
				 // ten digits.
				 prmP00LK7 = new Object[] {
				new object[] { "@AV27SDTR_4Empcodigo",SqlDbType.Decimal,10,0} ,
				new object[] { "@AV8SDTRe_1Empresa_1Datosempre",SqlDbType.Char,12,0}
				} ;
				// P00LK8 lists the TNUC007Produtos rows of one EmpCodigo whose EmpChaveParceiro
				// matches. Unlike P00LK3, it needs no join because the code is given directly.
				Object[] prmP00LK8;
				 prmP00LK8 = new Object[] {
				new object[] { "@AV27SDTR_4Empcodigo",SqlDbType.Decimal,10,0} ,
				new object[] { "@AV44PK",SqlDbType.VarChar,32,0}
				} ;
				// P00LK9 differs from P00LK6 only in also returning the parent's EmpNomSucursal
				// and in the first of the two trailing CursorDef flags. The same TOP 1 choice of
				// lowest EmpCodigo and then lowest EmpSucSequencial applies.
				Object[] prmP00LK9;
				 prmP00LK9 = new Object[] {
				new object[] { "@AV8SDTRe_1Empresa_1Datosempre",SqlDbType.Char,12,0} ,
				new object[] { "@AV268SDT_3Succodsucursal",SqlDbType.SmallInt,4,0}
				} ;
				// P00LK10 finds TNUC007CodigosSucursal rows for one EmpCodigo and EmpSucCodDGI,
				// ordered only by EmpCodigo. Because the filter fixes EmpCodigo, that ordering
				// leaves the order of several matches to the server.
				Object[] prmP00LK10;
				 prmP00LK10 = new Object[] {
				new object[] { "@AV27SDTR_4Empcodigo",SqlDbType.Decimal,10,0} ,
				new object[] { "@AV268SDT_3Succodsucursal",SqlDbType.SmallInt,4,0}
				} ;
				// P00LK11 adds to P00LK10's filter an exact match on EmpSucFechaVigencia. A
				// parameter that carries a time of day matches only rows stored with that same
				// time.
				Object[] prmP00LK11;
				 prmP00LK11 = new Object[] {
				new object[] { "@AV27SDTR_4Empcodigo",SqlDbType.Decimal,10,0} ,
				new object[] { "@AV268SDT_3Succodsucursal",SqlDbType.SmallInt,4,0} ,
				new object[] { "@AV268SDT_5Succodfechavigencia",SqlDbType.DateTime,8,0}
				} ;
				// P00LK12 repeats P00LK10's statement, parameters and options.
				Object[] prmP00LK12;
				 prmP00LK12 = new Object[] {
				new object[] { "@AV27SDTR_4Empcodigo",SqlDbType.Decimal,10,0} ,
				new object[] { "@AV268SDT_3Succodsucursal",SqlDbType.SmallInt,4,0}
				} ;
				// P00LK13 picks one TNUC007CodigosSucursal row for an EmpCodigo by
				// EmpSucFechaVigencia alone, with no EmpSucCodDGI test, and returns the parent's
				// EmpNomSucursal through the join. Among several matches, TOP 1 under an ORDER BY
				// on the already fixed EmpCodigo leaves the choice to the server.
				Object[] prmP00LK13;
				 prmP00LK13 = new Object[] {
				new object[] { "@AV27SDTR_4Empcodigo",SqlDbType.Decimal,10,0} ,
				new object[] { "@AV268SDT_5Succodfechavigencia",SqlDbType.DateTime,8,0}
				} ;
				// P00LK14 is the same EmpCodigo-and-EmpRuc check as P00LK7, with the same options.
				Object[] prmP00LK14;
				 prmP00LK14 = new Object[] {
				new object[] { "@AV27SDTR_4Empcodigo",SqlDbType.Decimal,10,0} ,
				new object[] { "@AV8SDTRe_1Empresa_1Datosempre",SqlDbType.Char,12,0}
				} ;
				// P00LK15 is identical to P00LK8 and returns the TNUC007Produtos rows of one
				// EmpCodigo that have a matching EmpChaveParceiro.
				Object[] prmP00LK15;
				 prmP00LK15 = new Object[] {
				new object[] { "@AV27SDTR_4Empcodigo",SqlDbType.Decimal,10,0} ,
				new object[] { "@AV44PK",SqlDbType.VarChar,32,0}
				} ;
				// P00LK16 checks TNUC005 for a row with the given EmpRuc and PerCodigo.
				// @AV55SDTR_6Usrperfil is a Decimal(10,0) and is compared with PerCodigo.
				Object[] prmP00LK16;
				 prmP00LK16 = new Object[] {
				new object[] { "@AV8SDTRe_1Empresa_1Datosempre",SqlDbType.Char,12,0} ,
				new object[] { "@AV55SDTR_6Usrperfil",SqlDbType.Decimal,10,0}
				} ;
				// P00LK17 finds a TNUC002 row by both UsrEmail and UsrChaveParceiro and returns
				// its UsrTipo and UsrCodigo. An e-mail stored under a different UsrChaveParceiro
				// does not match, so an empty result does not show that the e-mail is absent;
				// P00LK19 tests the e-mail alone.
				Object[] prmP00LK17;
				 prmP00LK17 = new Object[] {
				new object[] { "@AV55SDTR_7Usrcorreoacceso",SqlDbType.VarChar,100,0} ,
				new object[] { "@AV44PK",SqlDbType.VarChar,32,0}
				} ;
				// P00LK18 joins TNUC002Empresas to TNUC002 and returns the link rows whose
				// EmpCodigo matches and whose user has the given UsrEmail. In effect it tells
				// whether that e-mail is already linked to that EmpCodigo.
				Object[] prmP00LK18;
				 prmP00LK18 = new Object[] {
				new object[] { "@AV33SDTR_8Empcodigo",SqlDbType.Decimal,10,0} ,
				new object[] { "@AV55SDTR_7Usrcorreoacceso",SqlDbType.VarChar,100,0}
				} ;
				// P00LK19 looks a user up in TNUC002 by UsrEmail alone and returns its UsrCodigo.
				// P00LK48 runs the same statement with the same options.
				Object[] prmP00LK19;
				 prmP00LK19 = new Object[] {
				new object[] { "@AV55SDTR_7Usrcorreoacceso",SqlDbType.VarChar,100,0}
				} ;
				// P00LK20 has P00LK18's SQL and parameters and differs only in the first of the
				// two trailing CursorDef flags.
				Object[] prmP00LK20;
				 prmP00LK20 = new Object[] {
				new object[] { "@AV33SDTR_8Empcodigo",SqlDbType.Decimal,10,0} ,
				new object[] { "@AV55SDTR_7Usrcorreoacceso",SqlDbType.VarChar,100,0}
				} ;
				// P00LK21 uses P00LK17's filter but returns UsrChaveParceiro, UsrEmail and
				// UsrCodigo, so UsrCodigo is the third column here and the fourth in P00LK17.
				Object[] prmP00LK21;
				 prmP00LK21 = new Object[] {
				new object[] { "@AV55SDTR_7Usrcorreoacceso",SqlDbType.VarChar,100,0} ,
				new object[] { "@AV44PK",SqlDbType.VarChar,32,0}
				} ;
				// P00LK22 repeats P00LK16's statement and options.
				Object[] prmP00LK22;
				 prmP00LK22 = new Object[] {
				new object[] { "@AV8SDTRe_1Empresa_1Datosempre",SqlDbType.Char,12,0} ,
				new object[] { "@AV55SDTR_6Usrperfil",SqlDbType.Decimal,10,0}
				} ;
				// P00LK23 overwrites eight TNUC007 columns of the row whose EmpCodigo equals
				// @AV100EmpCodigo without reading it first. P00LK25 writes the same eight columns
				// keyed by @EmpCodigo. An unknown code makes the UPDATE affect zero rows.
				Object[] prmP00LK23;
				 // Seven of the eight values are one-character VarChar flags, and only
				 // EmpHstRetLinks allows up to 100 characters.
				 prmP00LK23 = new Object[] {
				new object[] { "@EmpFrmRetXMLEE",SqlDbType.VarChar,1,0} ,
				new object[] { "@EmpValidarDadosV15",SqlDbType.VarChar,1,0} ,
				new object[] { "@EmpBase64QRCode",SqlDbType.VarChar,1,0} ,
				new object[] { "@EmpFormaEnvio",SqlDbType.VarChar,1,0} ,
				new object[] { "@EmpHstRetLinks",SqlDbType.VarChar,100,0} ,
				new object[] { "@EmpBase64PDF",SqlDbType.VarChar,1,0} ,
				new object[] { "@EmpCFEDatosAvanzados",SqlDbType.VarChar,1,0} ,
				new object[] { "@EmpIntXMLAdenda",SqlDbType.VarChar,1,0} ,
				new object[] { "@AV100EmpCodigo",SqlDbType.Decimal,10,0}
				} ;
				// P00LK24 reads under UPDLOCK EmpCodigo plus the eight columns that P00LK25
				// writes. Like every UPDLOCK read in this method, its CursorDef passes true as the
				// third argument, where every NOLOCK read passes false.
				Object[] prmP00LK24;
				 prmP00LK24 = new Object[] {
				new object[] { "@AV100EmpCodigo",SqlDbType.Decimal,10,0}
				} ;
				// P00LK25 lists its SET columns in the reverse of P00LK23's order, which is also
				// the order P00LK24 returns them after EmpCodigo. The key comes last as
				// @EmpCodigo.
				Object[] prmP00LK25;
				 prmP00LK25 = new Object[] {
				new object[] { "@EmpIntXMLAdenda",SqlDbType.VarChar,1,0} ,
				new object[] { "@EmpCFEDatosAvanzados",SqlDbType.VarChar,1,0} ,
				new object[] { "@EmpBase64PDF",SqlDbType.VarChar,1,0} ,
				new object[] { "@EmpHstRetLinks",SqlDbType.VarChar,100,0} ,
				new object[] { "@EmpFormaEnvio",SqlDbType.VarChar,1,0} ,
				new object[] { "@EmpBase64QRCode",SqlDbType.VarChar,1,0} ,
				new object[] { "@EmpValidarDadosV15",SqlDbType.VarChar,1,0} ,
				new object[] { "@EmpFrmRetXMLEE",SqlDbType.VarChar,1,0} ,
				new object[] { "@EmpCodigo",SqlDbType.Decimal,10,0}
				} ;
				// P00LK26 overwrites 25 EmpImp columns of one TNUC007 row found by
				// @AV100EmpCodigo, so it binds 26 parameters with the key last. EmpImpTipo is a
				// SmallInt, and the other 24 are VarChar, mostly of length 1. EmpImpEmail,
				// EmpImpSitio and EmpImpParSoftware allow 150 characters.
				Object[] prmP00LK26;
				 // P00LK38 inserts EmpImpTipo, EmpImpMedPagamento, EmpImpCotacao, EmpImpEmail,
				 // EmpImpSitio and EmpImpParSoftware as literal 0 or ''. This UPDATE and P00LK28
				 // are the statements here that give those columns other values.
				 prmP00LK26 = new Object[] {
				new object[] { "@EmpImpTipo",SqlDbType.SmallInt,1,0} ,
				new object[] { "@EmpImpDescRecAcimaNetoRollo110",SqlDbType.VarChar,1,0} ,
				new object[] { "@EmpImpSubTotTopoRollo110",SqlDbType.VarChar,1,0} ,
				new object[] { "@EmpImpPercIVARollo",SqlDbType.VarChar,1,0} ,
				new object[] { "@EmpImpAdendaAbajoTot",SqlDbType.VarChar,1,0} ,
				new object[] { "@EmpImpDadosEmissorA5",SqlDbType.VarChar,1,0} ,
				new object[] { "@EmpImpDescRecAcimaNetoA5",SqlDbType.VarChar,1,0} ,
				new object[] { "@EmpImpSubTotTopoA5",SqlDbType.VarChar,1,0} ,
				new object[] { "@EmpImpMontoTotalA5",SqlDbType.VarChar,1,0} ,
				new object[] { "@EmpImpDescRecAcimaNetoHoja",SqlDbType.VarChar,1,0} ,
				new object[] { "@EmpImpSubTotTopoHoja",SqlDbType.VarChar,1,0} ,
				new object[] { "@EmpImpDadosEmissor",SqlDbType.VarChar,1,0} ,
				new object[] { "@EmpImpDesRecItens",SqlDbType.VarChar,1,0} ,
				new object[] { "@EmpImpMontoTotal",SqlDbType.VarChar,1,0} ,
				new object[] { "@EmpImpIndFaturacao",SqlDbType.VarChar,1,0} ,
				new object[] { "@EmpImpColCodigo",SqlDbType.VarChar,1,0} ,
				new object[] { "@EmpImpFonte",SqlDbType.VarChar,1,0} ,
				new object[] { "@EmpImpNvoFormato",SqlDbType.VarChar,1,0} ,
				new object[] { "@EmpImpDestacarAdenda",SqlDbType.VarChar,1,0} ,
				new object[] { "@EmpImpMedPagamento",SqlDbType.VarChar,1,0} ,
				new object[] { "@EmpImpCotacao",SqlDbType.VarChar,1,0} ,
				new object[] { "@EmpImpEmail",SqlDbType.VarChar,150,0} ,
				new object[] { "@EmpImpSitio",SqlDbType.VarChar,150,0} ,
				new object[] { "@EmpImpParSoftware",SqlDbType.VarChar,150,0} ,
				new object[] { "@EmpImpParceiro",SqlDbType.VarChar,1,0} ,
				new object[] { "@AV100EmpCodigo",SqlDbType.Decimal,10,0}
				} ;
				// P00LK27 reads under UPDLOCK EmpCodigo followed by the 25 columns that P00LK28
				// writes, in the same order as P00LK28's SET list.
				Object[] prmP00LK27;
				 prmP00LK27 = new Object[] {
				new object[] { "@AV100EmpCodigo",SqlDbType.Decimal,10,0}
				} ;
				// P00LK28 writes the same 25 columns as P00LK26 but in a different order and keyed
				// by @EmpCodigo. Its descriptor list mirrors that order, with EmpImpTipo just
				// before the key.
				Object[] prmP00LK28;
				 prmP00LK28 = new Object[] {
				new object[] { "@EmpImpParceiro",SqlDbType.VarChar,1,0} ,
				new object[] { "@EmpImpEmail",SqlDbType.VarChar,150,0} ,
				new object[] { "@EmpImpParSoftware",SqlDbType.VarChar,150,0} ,
				new object[] { "@EmpImpSitio",SqlDbType.VarChar,150,0} ,
				new object[] { "@EmpImpCotacao",SqlDbType.VarChar,1,0} ,
				new object[] { "@EmpImpMedPagamento",SqlDbType.VarChar,1,0} ,
				new object[] { "@EmpImpDestacarAdenda",SqlDbType.VarChar,1,0} ,
				new object[] { "@EmpImpNvoFormato",SqlDbType.VarChar,1,0} ,
				new object[] { "@EmpImpFonte",SqlDbType.VarChar,1,0} ,
				new object[] { "@EmpImpColCodigo",SqlDbType.VarChar,1,0} ,
				new object[] { "@EmpImpIndFaturacao",SqlDbType.VarChar,1,0} ,
				new object[] { "@EmpImpMontoTotal",SqlDbType.VarChar,1,0} ,
				new object[] { "@EmpImpDesRecItens",SqlDbType.VarChar,1,0} ,
				new object[] { "@EmpImpDadosEmissor",SqlDbType.VarChar,1,0} ,
				new object[] { "@EmpImpSubTotTopoHoja",SqlDbType.VarChar,1,0} ,
				new object[] { "@EmpImpDescRecAcimaNetoHoja",SqlDbType.VarChar,1,0} ,
				new object[] { "@EmpImpMontoTotalA5",SqlDbType.VarChar,1,0} ,
				new object[] { "@EmpImpSubTotTopoA5",SqlDbType.VarChar,1,0} ,
				new object[] { "@EmpImpDescRecAcimaNetoA5",SqlDbType.VarChar,1,0} ,
				new object[] { "@EmpImpDadosEmissorA5",SqlDbType.VarChar,1,0} ,
				new object[] { "@EmpImpAdendaAbajoTot",SqlDbType.VarChar,1,0} ,
				new object[] { "@EmpImpPercIVARollo",SqlDbType.VarChar,1,0} ,
				new object[] { "@EmpImpSubTotTopoRollo110",SqlDbType.VarChar,1,0} ,
				new object[] { "@EmpImpDescRecAcimaNetoRollo110",SqlDbType.VarChar,1,0} ,
				new object[] { "@EmpImpTipo",SqlDbType.SmallInt,1,0} ,
				new object[] { "@EmpCodigo",SqlDbType.Decimal,10,0}
				} ;
				// P00LK29 inserts a TNUC007RUT row from 17 parameters and fills its other 33
				// columns with literals: '' for text, convert(int, 0) for numbers and the fixed
				// DATETIME for RutResFchHorCambiado. EmpEsqCodigo is one of the zero-filled
				// columns, and P00LK31 is the statement here that writes it.
				Object[] prmP00LK29;
				 // EmpEmailTimeout is a Decimal of precision 18, RutWebSincronizar is a Bit, and
				 // EmpEmailArchivos, EmpEmlEntAuthMethod and EmpStatus are SmallInt values of
				 // declared length 1.
				 prmP00LK29 = new Object[] {
				new object[] { "@EmpRuc",SqlDbType.Char,12,0} ,
				new object[] { "@EmpResNumero",SqlDbType.Decimal,10,0} ,
				new object[] { "@EmpResAno",SqlDbType.SmallInt,4,0} ,
				new object[] { "@EmpEmailResponsavelRUT",SqlDbType.VarChar,300,0} ,
				new object[] { "@EmpGirMonEmissor",SqlDbType.VarChar,60,2} ,
				new object[] { "@EmpEmailArchivos",SqlDbType.SmallInt,1,0} ,
				new object[] { "@EmpEmlEntAuthMethod",SqlDbType.SmallInt,1,0} ,
				new object[] { "@EmpEmailTimeout",SqlDbType.Decimal,18,0} ,
				new object[] { "@RutWebSincronizar",SqlDbType.Bit,4,0} ,
				new object[] { "@EmpRazSocial",SqlDbType.VarChar,150,0} ,
				new object[] { "@EmpSite",SqlDbType.VarChar,300,0} ,
				new object[] { "@EmpVldNumReferencia",SqlDbType.VarChar,1,0} ,
				new object[] { "@EmpStatus",SqlDbType.SmallInt,1,0} ,
				new object[] { "@EmpCFERecConfirmacao",SqlDbType.SmallInt,3,0} ,
				new object[] { "@EmpContriExonerado",SqlDbType.VarChar,1,0} ,
				new object[] { "@EmpNormaExoneracion",SqlDbType.VarChar,40,0} ,
				new object[] { "@EmpIvaAlDia",SqlDbType.VarChar,1,0}
				} ;
				// P00LK30 inserts one TNUC008 row with 20 bound values. EsqDgiCnRWsvCodigo is the
				// only column that is not taken from a parameter, and it is set to 0.
				Object[] prmP00LK30;
				 // The version descriptors carry their own precision and scale. EsqVerSobre and
				 // EsqVerConsulta are Decimal(5,2), EsqVerCFE and EsqVerAnulacao are Decimal(3,1),
				 // and EsqVerReporte is Decimal(5,1). For example, 1.25 fits EsqVerSobre, while
				 // EsqVerCFE keeps one decimal place and at most 99.9.
				 prmP00LK30 = new Object[] {
				new object[] { "@EsqCodigo",SqlDbType.Decimal,10,0} ,
				new object[] { "@EsqAtivoInativo",SqlDbType.VarChar,1,0} ,
				new object[] { "@EsqVerSobre",SqlDbType.Decimal,5,2} ,
				new object[] { "@EsqVerCFE",SqlDbType.Decimal,3,1} ,
				new object[] { "@EsqVerConsulta",SqlDbType.Decimal,5,2} ,
				new object[] { "@EsqVerReporte",SqlDbType.Decimal,5,1} ,
				new object[] { "@EsqArquivoSobre",SqlDbType.VarChar,500,0} ,
				new object[] { "@EsqArquivoReporte",SqlDbType.VarChar,500,0} ,
				new object[] { "@EsqArquivoCFE",SqlDbType.VarChar,500,0} ,
				new object[] { "@EsqWsvCodigo",SqlDbType.Decimal,10,0} ,
				new object[] { "@EsqDescricao",SqlDbType.VarChar,100,0} ,
				new object[] { "@WsvAssAdmin",SqlDbType.Decimal,10,0} ,
				new object[] { "@WsvAssGestao",SqlDbType.Decimal,10,0} ,
				new object[] { "@WsvAssFirma",SqlDbType.Decimal,10,0} ,
				new object[] { "@EsqArquivoCAE",SqlDbType.VarChar,500,0} ,
				new object[] { "@EsqAmbiente",SqlDbType.SmallInt,1,0} ,
				new object[] { "@EsqArquivoAnulacao",SqlDbType.VarChar,500,0} ,
				new object[] { "@EsqVerAnulacao",SqlDbType.Decimal,3,1} ,
				new object[] { "@EsqArquivoAceitacao",SqlDbType.VarChar,500,0} ,
				new object[] { "@EsqDgiCnsWsvCodigo",SqlDbType.Decimal,10,0}
				} ;
				// P00LK31 sets EmpEsqCodigo on the TNUC007RUT row with the given EmpRuc.
				// @EmpEsqCodigo has the Decimal(10,0) shape of @EsqCodigo in P00LK30, so a code
				// inserted there fits here unchanged.
				Object[] prmP00LK31;
				 prmP00LK31 = new Object[] {
				new object[] { "@EmpEsqCodigo",SqlDbType.Decimal,10,0} ,
				new object[] { "@AV8SDTRe_1Empresa_1Datosempre",SqlDbType.Char,12,0}
				} ;
				// P00LK32 locks and reads the TNUC007RUT row for one EmpRuc. It returns EmpRuc
				// followed by the ten columns that P00LK33 writes, in the same order as P00LK33's
				// SET list.
				Object[] prmP00LK32;
				 prmP00LK32 = new Object[] {
				new object[] { "@AV8SDTRe_1Empresa_1Datosempre",SqlDbType.Char,12,0}
				} ;
				// P00LK33 overwrites ten TNUC007RUT columns keyed by @EmpRuc. It leaves the
				// EmpEmail and EmpEml columns, EmpEsqCodigo, and the bound EmpStatus, EmpIvaAlDia
				// and RutWebSincronizar values as they are.
				Object[] prmP00LK33;
				 prmP00LK33 = new Object[] {
				new object[] { "@EmpRazSocial",SqlDbType.VarChar,150,0} ,
				new object[] { "@EmpResAno",SqlDbType.SmallInt,4,0} ,
				new object[] { "@EmpEmailResponsavelRUT",SqlDbType.VarChar,300,0} ,
				new object[] { "@EmpCFERecConfirmacao",SqlDbType.SmallInt,3,0} ,
				new object[] { "@EmpGirMonEmissor",SqlDbType.VarChar,60,2} ,
				new object[] { "@EmpResNumero",SqlDbType.Decimal,10,0} ,
				new object[] { "@EmpSite",SqlDbType.VarChar,300,0} ,
				new object[] { "@EmpVldNumReferencia",SqlDbType.VarChar,1,0} ,
				new object[] { "@EmpContriExonerado",SqlDbType.VarChar,1,0} ,
				new object[] { "@EmpNormaExoneracion",SqlDbType.VarChar,40,0} ,
				new object[] { "@EmpRuc",SqlDbType.Char,12,0}
				} ;
				// P00LK34 inserts one TNUC009 row whose content comes as VarChar text in
				// @ReqArqBase64, declared with a far larger length than any other descriptor here.
				// RepArquivo is set to an empty varbinary, and the other twelve unbound columns
				// get '', 0 or the fixed DATETIME.
				Object[] prmP00LK34;
				 prmP00LK34 = new Object[] {
				new object[] { "@RepCodigo",SqlDbType.Decimal,10,0} ,
				new object[] { "@RepTipo",SqlDbType.SmallInt,2,0} ,
				new object[] { "@RepNomeCompleto",SqlDbType.VarChar,120,0} ,
				new object[] { "@RepEmiRuc",SqlDbType.Char,12,0} ,
				new object[] { "@ReqArqBase64",SqlDbType.VarChar,99563648,0} ,
				new object[] { "@ReqArqTipo",SqlDbType.SmallInt,2,0}
				} ;
				// P00LK35 inserts one TNUC007Certificados row carrying EmpRuc and CerSequencial,
				// the pair that P00LK37 locates rows by. CerPath, CerHost, CerPort,
				// CerFchHorCambiado and CerVerDados get literal '', 0 or the fixed DATETIME.
				// CerX509Certificate allows 5000 characters and CerIssuerName 2000.
				Object[] prmP00LK35;
				 prmP00LK35 = new Object[] {
				new object[] { "@EmpRuc",SqlDbType.Char,12,0} ,
				new object[] { "@CerSequencial",SqlDbType.Decimal,10,0} ,
				new object[] { "@CerID",SqlDbType.VarChar,500,0} ,
				new object[] { "@CerType",SqlDbType.SmallInt,2,0} ,
				new object[] { "@CerRepCodigo",SqlDbType.Decimal,10,0} ,
				new object[] { "@CerRepTipo",SqlDbType.SmallInt,2,0} ,
				new object[] { "@CerX509Certificate",SqlDbType.VarChar,5000,0} ,
				new object[] { "@CerAtivoInativo",SqlDbType.VarChar,1,0} ,
				new object[] { "@EmpSenhaCert",SqlDbType.VarChar,100,0} ,
				new object[] { "@CerUsaSistemaFirma",SqlDbType.VarChar,1,0} ,
				new object[] { "@CerFchVencimiento",SqlDbType.DateTime,10,5} ,
				new object[] { "@CerDiaNotLimite",SqlDbType.SmallInt,3,0} ,
				new object[] { "@CerIssuerName",SqlDbType.VarChar,2000,0} ,
				new object[] { "@CerSerialNumber",SqlDbType.VarChar,200,0} ,
				new object[] { "@CerRequerenteDoc",SqlDbType.VarChar,30,0}
				} ;
				// P00LK36 reads the same TNUC007Certificados rows as P00LK4, but under UPDLOCK and
				// with CerAtivoInativo, the one column that P00LK37 changes. It is defined with 1
				// after its parameter array, where P00LK4 has 100.
				Object[] prmP00LK36;
				 prmP00LK36 = new Object[] {
				new object[] { "@AV8SDTRe_1Empresa_1Datosempre",SqlDbType.Char,12,0} ,
				new object[] { "@AV8SDTRe_2Empresa_2Certificad",SqlDbType.VarChar,500,0}
				} ;
				// P00LK37 sets CerAtivoInativo for one certificate row located by EmpRuc and
				// CerSequencial. The new flag comes first in both the statement and the descriptor
				// list.
				Object[] prmP00LK37;
				 prmP00LK37 = new Object[] {
				new object[] { "@CerAtivoInativo",SqlDbType.VarChar,1,0} ,
				new object[] { "@EmpRuc",SqlDbType.Char,12,0} ,
				new object[] { "@CerSequencial",SqlDbType.Decimal,10,0}
				} ;
				// P00LK38 creates a TNUC007 row from 45 bound values and gives the other 42
				// columns literal '', 0 or the fixed DATETIME. Among those literals are
				// EmpEndDorraviaWeb, which P00LK41 writes, the three logo columns and their Tipo
				// and WebRepCod columns, which P00LK65 writes, and EmpBase64QRCode,
				// EmpFrmRetXMLEE, EmpFormaEnvio and EmpHstRetLinks, which P00LK23 and P00LK25
				// write.
				Object[] prmP00LK38;
				 // EmpWebSincronizar and the five EmpWebSnc values are Bit descriptors, and every
				 // EmpImp flag bound here is a one-character VarChar. EmpLimiteCAE is the only
				 // SqlDbType.Int in the method.
				 prmP00LK38 = new Object[] {
				new object[] { "@EmpCodigo",SqlDbType.Decimal,10,0} ,
				new object[] { "@EmpNomComercial",SqlDbType.VarChar,30,0} ,
				new object[] { "@EmpRuc",SqlDbType.Char,12,0} ,
				new object[] { "@EmpLimiteCAE",SqlDbType.Int,7,0} ,
				new object[] { "@EmpEmailResponsavel",SqlDbType.VarChar,300,0} ,
				new object[] { "@EmpChaveAcesso",SqlDbType.VarChar,128,0} ,
				new object[] { "@EmpTelefone",SqlDbType.VarChar,20,0} ,
				new object[] { "@EmpTelefone2",SqlDbType.VarChar,20,0} ,
				new object[] { "@EmpNomSucursal",SqlDbType.VarChar,34,0} ,
				new object[] { "@EmpCidade",SqlDbType.VarChar,30,0} ,
				new object[] { "@EmpDepartamento",SqlDbType.VarChar,30,0} ,
				new object[] { "@EmpDomFiscal",SqlDbType.VarChar,70,0} ,
				new object[] { "@EmpBase64PDF",SqlDbType.VarChar,1,0} ,
				new object[] { "@EmpWebSincronizar",SqlDbType.Bit,4,0} ,
				new object[] { "@EmpWebSncTicket",SqlDbType.Bit,4,0} ,
				new object[] { "@EmpWebSncFactura",SqlDbType.Bit,4,0} ,
				new object[] { "@EmpWebSncRemito",SqlDbType.Bit,4,0} ,
				new object[] { "@EmpWebSncResguardo",SqlDbType.Bit,4,0} ,
				new object[] { "@EmpCFEDatosAvanzados",SqlDbType.VarChar,1,0} ,
				new object[] { "@EmpEmiInfAdicional",SqlDbType.VarChar,150,0} ,
				new object[] { "@EmpValidarDadosV15",SqlDbType.VarChar,1,0} ,
				new object[] { "@EmpImpNvoFormato",SqlDbType.VarChar,1,0} ,
				new object[] { "@EmpImpColCodigo",SqlDbType.VarChar,1,0} ,
				new object[] { "@EmpImpIndFaturacao",SqlDbType.VarChar,1,0} ,
				new object[] { "@EmpImpParceiro",SqlDbType.VarChar,1,0} ,
				new object[] { "@EmpSucEmlImpressao",SqlDbType.VarChar,100,0} ,
				new object[] { "@EmpSucStatus",SqlDbType.SmallInt,1,0} ,
				new object[] { "@EmpIntXMLAdenda",SqlDbType.VarChar,1,0} ,
				new object[] { "@EmpImpDadosEmissor",SqlDbType.VarChar,1,0} ,
				new object[] { "@EmpImpMontoTotal",SqlDbType.VarChar,1,0} ,
				new object[] { "@EmpWebSncBoleta",SqlDbType.Bit,4,0} ,
				new object[] { "@EmpImpDtaVenCAE",SqlDbType.VarChar,1,0} ,
				new object[] { "@EmpImpFonte",SqlDbType.VarChar,1,0} ,
				new object[] { "@EmpImpDesRecItens",SqlDbType.VarChar,1,0} ,
				new object[] { "@EmpImpPercIVARollo",SqlDbType.VarChar,1,0} ,
				new object[] { "@EmpImpSubTotTopoHoja",SqlDbType.VarChar,1,0} ,
				new object[] { "@EmpImpDescRecAcimaNetoHoja",SqlDbType.VarChar,1,0} ,
				new object[] { "@EmpImpSubTotTopoRollo110",SqlDbType.VarChar,1,0} ,
				new object[] { "@EmpImpDescRecAcimaNetoRollo110",SqlDbType.VarChar,1,0} ,
				new object[] { "@EmpImpDestacarAdenda",SqlDbType.VarChar,1,0} ,
				new object[] { "@EmpImpAdendaAbajoTot",SqlDbType.VarChar,1,0} ,
				new object[] { "@EmpImpMontoTotalA5",SqlDbType.VarChar,1,0} ,
				new object[] { "@EmpImpSubTotTopoA5",SqlDbType.VarChar,1,0} ,
				new object[] { "@EmpImpDescRecAcimaNetoA5",SqlDbType.VarChar,1,0} ,
				new object[] { "@EmpImpDadosEmissorA5",SqlDbType.VarChar,1,0}
				} ;
				// Takes no parameters, because P00LK39 always reads the GALRORIO row whose
				// ParCodigo is the literal 1.
				Object[] prmP00LK39;
				 prmP00LK39 = new Object[] {
				} ;
				// P00LK40 reads WsvDireccion from the TNUC011 row whose WsvCodigo equals
				// @AV221WsvCodigo, without locking. An unknown code yields no row.
				Object[] prmP00LK40;
				 prmP00LK40 = new Object[] {
				new object[] { "@AV221WsvCodigo",SqlDbType.Decimal,10,0}
				} ;
				// Writes only EmpEndDorraviaWeb, keyed by @AV100EmpCodigo.
				Object[] prmP00LK41;
				 // P00LK38 inserts EmpEndDorraviaWeb as ''. This UPDATE is the statement here that
				 // gives it another value, of up to 120 characters.
				 prmP00LK41 = new Object[] {
				new object[] { "@EmpEndDorraviaWeb",SqlDbType.VarChar,120,0} ,
				new object[] { "@AV100EmpCodigo",SqlDbType.Decimal,10,0}
				} ;
				// P00LK42 joins TNUC007Produtos to TNUC007 for one EmpCodigo and the literal
				// ProCodigo 24. It returns EmpAmbiente, EmpModComercial, EmpChaveParceiro,
				// EmpStatusLicenca and the parent's EmpSucStatus. P00LK66 and P00LK67 use the same
				// literal with shorter column lists.
				Object[] prmP00LK42;
				 prmP00LK42 = new Object[] {
				new object[] { "@AV27SDTR_4Empcodigo",SqlDbType.Decimal,10,0}
				} ;
				// P00LK43 locks one TNUC007 row by @AV100EmpCodigo. It returns the ten columns
				// that P00LK44 and P00LK45 write, in the order of their SET lists, plus
				// EmpChaveAcesso, which neither UPDATE changes.
				Object[] prmP00LK43;
				 prmP00LK43 = new Object[] {
				new object[] { "@AV100EmpCodigo",SqlDbType.Decimal,10,0}
				} ;
				// P00LK44 assigns all ten listed TNUC007 columns for the row found by @EmpCodigo.
				// An empty string in any parameter replaces the stored value instead of keeping
				// it.
				Object[] prmP00LK44;
				 prmP00LK44 = new Object[] {
				new object[] { "@EmpNomSucursal",SqlDbType.VarChar,34,0} ,
				new object[] { "@EmpCidade",SqlDbType.VarChar,30,0} ,
				new object[] { "@EmpSucEmlImpressao",SqlDbType.VarChar,100,0} ,
				new object[] { "@EmpEmailResponsavel",SqlDbType.VarChar,300,0} ,
				new object[] { "@EmpDepartamento",SqlDbType.VarChar,30,0} ,
				new object[] { "@EmpDomFiscal",SqlDbType.VarChar,70,0} ,
				new object[] { "@EmpEmiInfAdicional",SqlDbType.VarChar,150,0} ,
				new object[] { "@EmpNomComercial",SqlDbType.VarChar,30,0} ,
				new object[] { "@EmpTelefone",SqlDbType.VarChar,20,0} ,
				new object[] { "@EmpTelefone2",SqlDbType.VarChar,20,0} ,
				new object[] { "@EmpCodigo",SqlDbType.Decimal,10,0}
				} ;
				// P00LK45 has the same statement, descriptors and error mask as P00LK44.
				Object[] prmP00LK45;
				 prmP00LK45 = new Object[] {
				new object[] { "@EmpNomSucursal",SqlDbType.VarChar,34,0} ,
				new object[] { "@EmpCidade",SqlDbType.VarChar,30,0} ,
				new object[] { "@EmpSucEmlImpressao",SqlDbType.VarChar,100,0} ,
				new object[] { "@EmpEmailResponsavel",SqlDbType.VarChar,300,0} ,
				new object[] { "@EmpDepartamento",SqlDbType.VarChar,30,0} ,
				new object[] { "@EmpDomFiscal",SqlDbType.VarChar,70,0} ,
				new object[] { "@EmpEmiInfAdicional",SqlDbType.VarChar,150,0} ,
				new object[] { "@EmpNomComercial",SqlDbType.VarChar,30,0} ,
				new object[] { "@EmpTelefone",SqlDbType.VarChar,20,0} ,
				new object[] { "@EmpTelefone2",SqlDbType.VarChar,20,0} ,
				new object[] { "@EmpCodigo",SqlDbType.Decimal,10,0}
				} ;
				// P00LK46 returns at most one TNUC007CodigosSucursal row for @AV100EmpCodigo and
				// an EmpSucCodDGI. The ORDER BY is only on the already filtered EmpCodigo, so TOP
				// 1 does not determine which of several matches comes back.
				Object[] prmP00LK46;
				 prmP00LK46 = new Object[] {
				new object[] { "@AV100EmpCodigo",SqlDbType.Decimal,10,0} ,
				new object[] { "@AV268SDT_3Succodsucursal",SqlDbType.SmallInt,4,0}
				} ;
				// P00LK47 repeats P00LK46's statement, parameters and options.
				Object[] prmP00LK47;
				 prmP00LK47 = new Object[] {
				new object[] { "@AV100EmpCodigo",SqlDbType.Decimal,10,0} ,
				new object[] { "@AV268SDT_3Succodsucursal",SqlDbType.SmallInt,4,0}
				} ;
				// P00LK48 repeats P00LK19's UsrEmail lookup and returns UsrEmail and UsrCodigo for
				// a matching TNUC002 row.
				Object[] prmP00LK48;
				 prmP00LK48 = new Object[] {
				new object[] { "@AV55SDTR_7Usrcorreoacceso",SqlDbType.VarChar,100,0}
				} ;
				// P00LK49 inserts one TNUC002 row with 11 bound values. It sets UsrAutenticacao
				// and UsrWebCodigo to 0 and UsrChaveWhiteLabel to ''. UsrCodigo comes from a
				// parameter, and the statement does not compute it.
				Object[] prmP00LK49;
				 // UsrCorporativo, UsrAtivo, UsrWebSincronizar and UsrWebEliminar are Bit values,
				 // UsrTipo is one character, and UsrSal is a UniqueIdentifier.
				 prmP00LK49 = new Object[] {
				new object[] { "@UsrCodigo",SqlDbType.Decimal,10,0} ,
				new object[] { "@UsrEmail",SqlDbType.VarChar,80,0} ,
				new object[] { "@UsrSenha",SqlDbType.VarChar,250,0} ,
				new object[] { "@UsrNome",SqlDbType.VarChar,120,0} ,
				new object[] { "@UsrCorporativo",SqlDbType.Bit,4,0} ,
				new object[] { "@UsrAtivo",SqlDbType.Bit,4,0} ,
				new object[] { "@UsrWebSincronizar",SqlDbType.Bit,4,0} ,
				new object[] { "@UsrWebEliminar",SqlDbType.Bit,4,0} ,
				new object[] { "@UsrTipo",SqlDbType.VarChar,1,0} ,
				new object[] { "@UsrChaveParceiro",SqlDbType.VarChar,40,0} ,
				new object[] { "@UsrSal",SqlDbType.UniqueIdentifier,4,0}
				} ;
				// P00LK50 adds one TNUC002Empresas row that links a UsrCodigo and an EmpCodigo
				// with a PerCodigo. P00LK57 is the same INSERT.
				Object[] prmP00LK50;
				 prmP00LK50 = new Object[] {
				new object[] { "@UsrCodigo",SqlDbType.Decimal,10,0} ,
				new object[] { "@EmpCodigo",SqlDbType.Decimal,10,0} ,
				new object[] { "@PerCodigo",SqlDbType.Decimal,10,0}
				} ;
				// P00LK51 locks and reads, by UsrEmail, the five columns that P00LK52 writes, in
				// the same order, plus UsrCodigo. Unlike P00LK19, it orders by UsrCodigo, so if
				// several rows share an e-mail, the lowest UsrCodigo comes first.
				Object[] prmP00LK51;
				 prmP00LK51 = new Object[] {
				new object[] { "@AV55SDTR_7Usrcorreoacceso",SqlDbType.VarChar,100,0}
				} ;
				// P00LK52 and P00LK53 rewrite e-mail, name, password and active flag for one
				// UsrCodigo. P00LK52 also writes the salt that the password was hashed with.
				Object[] prmP00LK52;
				 // @UsrSal is bound as a UniqueIdentifier, the same shape P00LK49 inserts it with.
				 prmP00LK52 = new Object[] {
				new object[] { "@UsrEmail",SqlDbType.VarChar,80,0} ,
				new object[] { "@UsrNome",SqlDbType.VarChar,120,0} ,
				new object[] { "@UsrSal",SqlDbType.UniqueIdentifier,4,0} ,
				new object[] { "@UsrSenha",SqlDbType.VarChar,250,0} ,
				new object[] { "@UsrAtivo",SqlDbType.Bit,4,0} ,
				new object[] { "@UsrCodigo",SqlDbType.Decimal,10,0}
				} ;
				Object[] prmP00LK53;
				 // Because UsrSal is not in this list, P00LK53 keeps the stored UsrSal while it
				 // replaces UsrSenha.
				 prmP00LK53 = new Object[] {
				new object[] { "@UsrEmail",SqlDbType.VarChar,80,0} ,
				new object[] { "@UsrNome",SqlDbType.VarChar,120,0} ,
				new object[] { "@UsrSenha",SqlDbType.VarChar,250,0} ,
				new object[] { "@UsrAtivo",SqlDbType.Bit,4,0} ,
				new object[] { "@UsrCodigo",SqlDbType.Decimal,10,0}
				} ;
				// P00LK54 locks the TNUC002Empresas row for one UsrCodigo and EmpCodigo and
				// returns its PerCodigo, the column that P00LK55 and P00LK56 change.
				Object[] prmP00LK54;
				 prmP00LK54 = new Object[] {
				new object[] { "@AV134UsrCodigo",SqlDbType.Decimal,10,0} ,
				new object[] { "@AV100EmpCodigo",SqlDbType.Decimal,10,0}
				} ;
				// P00LK55 changes PerCodigo of the link row located by UsrCodigo and EmpCodigo.
				// Its descriptors follow the SET-then-WHERE order, so @PerCodigo comes first here,
				// while P00LK50 lists @UsrCodigo first.
				Object[] prmP00LK55;
				 prmP00LK55 = new Object[] {
				new object[] { "@PerCodigo",SqlDbType.Decimal,10,0} ,
				new object[] { "@UsrCodigo",SqlDbType.Decimal,10,0} ,
				new object[] { "@EmpCodigo",SqlDbType.Decimal,10,0}
				} ;
				// P00LK56 is the same UPDATE as P00LK55.
				Object[] prmP00LK56;
				 prmP00LK56 = new Object[] {
				new object[] { "@PerCodigo",SqlDbType.Decimal,10,0} ,
				new object[] { "@UsrCodigo",SqlDbType.Decimal,10,0} ,
				new object[] { "@EmpCodigo",SqlDbType.Decimal,10,0}
				} ;
				// P00LK57 is the same INSERT as P00LK50. The statement itself does not test for an
				// existing row with the same UsrCodigo and EmpCodigo.
				Object[] prmP00LK57;
				 prmP00LK57 = new Object[] {
				new object[] { "@UsrCodigo",SqlDbType.Decimal,10,0} ,
				new object[] { "@EmpCodigo",SqlDbType.Decimal,10,0} ,
				new object[] { "@PerCodigo",SqlDbType.Decimal,10,0}
				} ;
				// P00LK58 counts the TNUC002Empresas rows of one UsrCodigo without locking. The
				// single value is 0 when the code has no link rows; for example, a user linked to
				// EmpCodigo 3 and 8 yields 2.
				Object[] prmP00LK58;
				 prmP00LK58 = new Object[] {
				new object[] { "@AV134UsrCodigo",SqlDbType.Decimal,10,0}
				} ;
				// P00LK59 locks the TNUC002Empresas row for one UsrCodigo and EmpCodigo and
				// returns just those two columns, the same pair that the DELETE in P00LK60
				// removes.
				Object[] prmP00LK59;
				 prmP00LK59 = new Object[] {
				new object[] { "@AV134UsrCodigo",SqlDbType.Decimal,10,0} ,
				new object[] { "@AV100EmpCodigo",SqlDbType.Decimal,10,0}
				} ;
				// P00LK60 deletes only rows matching both UsrCodigo and EmpCodigo, so the same
				// user's links to other EmpCodigo values remain.
				Object[] prmP00LK60;
				 prmP00LK60 = new Object[] {
				new object[] { "@UsrCodigo",SqlDbType.Decimal,10,0} ,
				new object[] { "@EmpCodigo",SqlDbType.Decimal,10,0}
				} ;
				// P00LK61 repeats P00LK59's statement, parameters and options.
				Object[] prmP00LK61;
				 prmP00LK61 = new Object[] {
				new object[] { "@AV134UsrCodigo",SqlDbType.Decimal,10,0} ,
				new object[] { "@AV100EmpCodigo",SqlDbType.Decimal,10,0}
				} ;
				// P00LK62 deletes by the same UsrCodigo and EmpCodigo pair as P00LK60, with the
				// same statement.
				Object[] prmP00LK62;
				 prmP00LK62 = new Object[] {
				new object[] { "@UsrCodigo",SqlDbType.Decimal,10,0} ,
				new object[] { "@EmpCodigo",SqlDbType.Decimal,10,0}
				} ;
				// P00LK63 locks a TNUC002 row only when both UsrCodigo and UsrEmail match, so a
				// code whose stored e-mail differs returns nothing.
				Object[] prmP00LK63;
				 prmP00LK63 = new Object[] {
				new object[] { "@AV134UsrCodigo",SqlDbType.Decimal,10,0} ,
				new object[] { "@AV55SDTR_7Usrcorreoacceso",SqlDbType.VarChar,100,0}
				} ;
				// P00LK64 deletes the TNUC002 row by UsrCodigo alone. It does not touch
				// TNUC002Empresas, whose rows are removed here only by P00LK60 or P00LK62.
				Object[] prmP00LK64;
				 prmP00LK64 = new Object[] {
				new object[] { "@UsrCodigo",SqlDbType.Decimal,10,0}
				} ;
				// P00LK65 sets EmpWebSincronizar to bit 1, clears the three EmpWebRepCod columns
				// to NULL, writes fixed constants into EmpWebLogoTipo, EmpRepImpLogoTipo and
				// EmpLogoTipo, and takes the three logo values from Decimal(10,0) parameters, all
				// for one @AV100EmpCodigo. P00LK38 inserts those nine columns as 0 and binds
				// EmpWebSincronizar.
				Object[] prmP00LK65;
				 prmP00LK65 = new Object[] {
				new object[] { "@EmpWebLogo",SqlDbType.Decimal,10,0} ,
				new object[] { "@EmpRepImpLogo",SqlDbType.Decimal,10,0} ,
				new object[] { "@EmpLogo",SqlDbType.Decimal,10,0} ,
				new object[] { "@AV100EmpCodigo",SqlDbType.Decimal,10,0}
				} ;
				// P00LK66 reads EmpStatusLicenca and the parent's EmpSucStatus for one
				// @AV100EmpCodigo and the literal ProCodigo 24, without locking.
				Object[] prmP00LK66;
				 prmP00LK66 = new Object[] {
				new object[] { "@AV100EmpCodigo",SqlDbType.Decimal,10,0}
				} ;
				// P00LK67 returns at most one row for @AV27SDTR_4Empcodigo and ProCodigo 24, with
				// EmpAmbiente and EmpSucStatus. It differs from P00LK42 in its TOP 1, its shorter
				// column list and the first of its trailing flags.
				Object[] prmP00LK67;
				 prmP00LK67 = new Object[] {
				new object[] { "@AV27SDTR_4Empcodigo",SqlDbType.Decimal,10,0}
				} ;
				// SELECT entries use the long constructor, and INSERT, UPDATE and DELETE entries
				// use the short one, with name, text, error mask and descriptors. INSERTs pass
				// GX_NOMASK alone, and every other entry adds GX_MASKLOOPLOCK. Every SELECT passes
				// GxCacheFrequency.OFF. The integer after the descriptor array is 100 for P00LK3,
				// 4, 5, 8, 10, 11, 12, 15, 18 and 20, and 1 for every other SELECT.
				def= new CursorDef[] {
					new CursorDef("P00LK2", "SELECT [EmpRuc] FROM [TNUC007RUT] WITH (NOLOCK) WHERE [EmpRuc] = @AV8SDTRe_1Empresa_1Datosempre ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00LK2,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00LK3", "SELECT T1.[EmpCodigo], T1.[EmpChaveParceiro], T2.[EmpRuc], T1.[ProCodigo] FROM ([TNUC007Produtos] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) WHERE (T2.[EmpRuc] = @AV8SDTRe_1Empresa_1Datosempre) AND (T1.[EmpChaveParceiro] = @AV44PK) ORDER BY T1.[EmpCodigo], T1.[ProCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00LK3,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00LK4", "SELECT [CerID], [EmpRuc], [CerSequencial] FROM [TNUC007Certificados] WITH (NOLOCK) WHERE ([EmpRuc] = @AV8SDTRe_1Empresa_1Datosempre) AND ([CerID] = @AV8SDTRe_2Empresa_2Certificad) ORDER BY [EmpRuc], [CerSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00LK4,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00LK5", "SELECT [CerID], [EmpRuc], [CerSequencial] FROM [TNUC007Certificados] WITH (NOLOCK) WHERE ([EmpRuc] = @AV8SDTRe_1Empresa_1Datosempre) AND ([CerID] = @AV8SDTRe_2Empresa_2Certificad) ORDER BY [EmpRuc], [CerSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00LK5,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00LK6", "SELECT TOP 1 T1.[EmpCodigo], T1.[EmpSucCodDGI], T2.[EmpRuc], T1.[EmpSucSequencial] FROM ([TNUC007CodigosSucursal] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) WHERE (T2.[EmpRuc] = @AV8SDTRe_1Empresa_1Datosempre) AND (T1.[EmpSucCodDGI] = @AV268SDT_3Succodsucursal) ORDER BY T1.[EmpCodigo], T1.[EmpSucSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00LK6,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00LK7", "SELECT [EmpCodigo], [EmpRuc] FROM [TNUC007] WITH (NOLOCK) WHERE ([EmpCodigo] = @AV27SDTR_4Empcodigo) AND ([EmpRuc] = @AV8SDTRe_1Empresa_1Datosempre) ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00LK7,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00LK8", "SELECT [EmpCodigo], [EmpChaveParceiro], [ProCodigo] FROM [TNUC007Produtos] WITH (NOLOCK) WHERE ([EmpCodigo] = @AV27SDTR_4Empcodigo) AND ([EmpChaveParceiro] = @AV44PK) ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00LK8,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00LK9", "SELECT TOP 1 T1.[EmpCodigo], T1.[EmpSucCodDGI], T2.[EmpRuc], T2.[EmpNomSucursal], T1.[EmpSucSequencial] FROM ([TNUC007CodigosSucursal] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) WHERE (T2.[EmpRuc] = @AV8SDTRe_1Empresa_1Datosempre) AND (T1.[EmpSucCodDGI] = @AV268SDT_3Succodsucursal) ORDER BY T1.[EmpCodigo], T1.[EmpSucSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00LK9,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00LK10", "SELECT [EmpSucCodDGI], [EmpCodigo], [EmpSucSequencial] FROM [TNUC007CodigosSucursal] WITH (NOLOCK) WHERE ([EmpCodigo] = @AV27SDTR_4Empcodigo) AND ([EmpSucCodDGI] = @AV268SDT_3Succodsucursal) ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00LK10,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00LK11", "SELECT [EmpSucFechaVigencia], [EmpSucCodDGI], [EmpCodigo], [EmpSucSequencial] FROM [TNUC007CodigosSucursal] WITH (NOLOCK) WHERE ([EmpCodigo] = @AV27SDTR_4Empcodigo) AND ([EmpSucCodDGI] = @AV268SDT_3Succodsucursal) AND ([EmpSucFechaVigencia] = @AV268SDT_5Succodfechavigencia) ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00LK11,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00LK12", "SELECT [EmpSucCodDGI], [EmpCodigo], [EmpSucSequencial] FROM [TNUC007CodigosSucursal] WITH (NOLOCK) WHERE ([EmpCodigo] = @AV27SDTR_4Empcodigo) AND ([EmpSucCodDGI] = @AV268SDT_3Succodsucursal) ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00LK12,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00LK13", "SELECT TOP 1 T1.[EmpSucFechaVigencia], T1.[EmpCodigo], T2.[EmpNomSucursal], T1.[EmpSucSequencial] FROM ([TNUC007CodigosSucursal] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) WHERE (T1.[EmpCodigo] = @AV27SDTR_4Empcodigo) AND (T1.[EmpSucFechaVigencia] = @AV268SDT_5Succodfechavigencia) ORDER BY T1.[EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00LK13,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00LK14", "SELECT [EmpCodigo], [EmpRuc] FROM [TNUC007] WITH (NOLOCK) WHERE ([EmpCodigo] = @AV27SDTR_4Empcodigo) AND ([EmpRuc] = @AV8SDTRe_1Empresa_1Datosempre) ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00LK14,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00LK15", "SELECT [EmpCodigo], [EmpChaveParceiro], [ProCodigo] FROM [TNUC007Produtos] WITH (NOLOCK) WHERE ([EmpCodigo] = @AV27SDTR_4Empcodigo) AND ([EmpChaveParceiro] = @AV44PK) ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00LK15,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00LK16", "SELECT [PerCodigo], [EmpRuc] FROM [TNUC005] WITH (NOLOCK) WHERE [EmpRuc] = @AV8SDTRe_1Empresa_1Datosempre and [PerCodigo] = @AV55SDTR_6Usrperfil ORDER BY [EmpRuc], [PerCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00LK16,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00LK17", "SELECT [UsrChaveParceiro], [UsrEmail], [UsrTipo], [UsrCodigo] FROM [TNUC002] WITH (NOLOCK) WHERE ([UsrEmail] = @AV55SDTR_7Usrcorreoacceso) AND ([UsrChaveParceiro] = @AV44PK) ORDER BY [UsrEmail] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00LK17,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00LK18", "SELECT T1.[UsrCodigo], T1.[EmpCodigo], T2.[UsrEmail] FROM ([TNUC002Empresas] T1 WITH (NOLOCK) INNER JOIN [TNUC002] T2 WITH (NOLOCK) ON T2.[UsrCodigo] = T1.[UsrCodigo]) WHERE (T1.[EmpCodigo] = @AV33SDTR_8Empcodigo) AND (T2.[UsrEmail] = @AV55SDTR_7Usrcorreoacceso) ORDER BY T1.[EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00LK18,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00LK19", "SELECT [UsrEmail], [UsrCodigo] FROM [TNUC002] WITH (NOLOCK) WHERE [UsrEmail] = @AV55SDTR_7Usrcorreoacceso ORDER BY [UsrEmail] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00LK19,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00LK20", "SELECT T1.[UsrCodigo], T1.[EmpCodigo], T2.[UsrEmail] FROM ([TNUC002Empresas] T1 WITH (NOLOCK) INNER JOIN [TNUC002] T2 WITH (NOLOCK) ON T2.[UsrCodigo] = T1.[UsrCodigo]) WHERE (T1.[EmpCodigo] = @AV33SDTR_8Empcodigo) AND (T2.[UsrEmail] = @AV55SDTR_7Usrcorreoacceso) ORDER BY T1.[EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00LK20,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00LK21", "SELECT [UsrChaveParceiro], [UsrEmail], [UsrCodigo] FROM [TNUC002] WITH (NOLOCK) WHERE ([UsrEmail] = @AV55SDTR_7Usrcorreoacceso) AND ([UsrChaveParceiro] = @AV44PK) ORDER BY [UsrEmail] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00LK21,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00LK22", "SELECT [PerCodigo], [EmpRuc] FROM [TNUC005] WITH (NOLOCK) WHERE [EmpRuc] = @AV8SDTRe_1Empresa_1Datosempre and [PerCodigo] = @AV55SDTR_6Usrperfil ORDER BY [EmpRuc], [PerCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00LK22,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00LK23", "UPDATE [TNUC007] SET [EmpFrmRetXMLEE]=@EmpFrmRetXMLEE, [EmpValidarDadosV15]=@EmpValidarDadosV15, [EmpBase64QRCode]=@EmpBase64QRCode, [EmpFormaEnvio]=@EmpFormaEnvio, [EmpHstRetLinks]=@EmpHstRetLinks, [EmpBase64PDF]=@EmpBase64PDF, [EmpCFEDatosAvanzados]=@EmpCFEDatosAvanzados, [EmpIntXMLAdenda]=@EmpIntXMLAdenda  WHERE [EmpCodigo] = @AV100EmpCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00LK23)
					,new CursorDef("P00LK24", "SELECT [EmpCodigo], [EmpIntXMLAdenda], [EmpCFEDatosAvanzados], [EmpBase64PDF], [EmpHstRetLinks], [EmpFormaEnvio], [EmpBase64QRCode], [EmpValidarDadosV15], [EmpFrmRetXMLEE] FROM [TNUC007] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV100EmpCodigo ORDER BY [EmpCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00LK24,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00LK25", "UPDATE [TNUC007] SET [EmpIntXMLAdenda]=@EmpIntXMLAdenda, [EmpCFEDatosAvanzados]=@EmpCFEDatosAvanzados, [EmpBase64PDF]=@EmpBase64PDF, [EmpHstRetLinks]=@EmpHstRetLinks, [EmpFormaEnvio]=@EmpFormaEnvio, [EmpBase64QRCode]=@EmpBase64QRCode, [EmpValidarDadosV15]=@EmpValidarDadosV15, [EmpFrmRetXMLEE]=@EmpFrmRetXMLEE  WHERE [EmpCodigo] = @EmpCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00LK25)
					,new CursorDef("P00LK26", "UPDATE [TNUC007] SET [EmpImpTipo]=@EmpImpTipo, [EmpImpDescRecAcimaNetoRollo110]=@EmpImpDescRecAcimaNetoRollo110, [EmpImpSubTotTopoRollo110]=@EmpImpSubTotTopoRollo110, [EmpImpPercIVARollo]=@EmpImpPercIVARollo, [EmpImpAdendaAbajoTot]=@EmpImpAdendaAbajoTot, [EmpImpDadosEmissorA5]=@EmpImpDadosEmissorA5, [EmpImpDescRecAcimaNetoA5]=@EmpImpDescRecAcimaNetoA5, [EmpImpSubTotTopoA5]=@EmpImpSubTotTopoA5, [EmpImpMontoTotalA5]=@EmpImpMontoTotalA5, [EmpImpDescRecAcimaNetoHoja]=@EmpImpDescRecAcimaNetoHoja, [EmpImpSubTotTopoHoja]=@EmpImpSubTotTopoHoja, [EmpImpDadosEmissor]=@EmpImpDadosEmissor, [EmpImpDesRecItens]=@EmpImpDesRecItens, [EmpImpMontoTotal]=@EmpImpMontoTotal, [EmpImpIndFaturacao]=@EmpImpIndFaturacao, [EmpImpColCodigo]=@EmpImpColCodigo, [EmpImpFonte]=@EmpImpFonte, [EmpImpNvoFormato]=@EmpImpNvoFormato, [EmpImpDestacarAdenda]=@EmpImpDestacarAdenda, [EmpImpMedPagamento]=@EmpImpMedPagamento, [EmpImpCotacao]=@EmpImpCotacao, [EmpImpEmail]=@EmpImpEmail, [EmpImpSitio]=@EmpImpSitio, [EmpImpParSoftware]=@EmpImpParSoftware, [EmpImpParceiro]=@EmpImpParceiro  WHERE [EmpCodigo] = @AV100EmpCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00LK26)
					,new CursorDef("P00LK27", "SELECT [EmpCodigo], [EmpImpParceiro], [EmpImpEmail], [EmpImpParSoftware], [EmpImpSitio], [EmpImpCotacao], [EmpImpMedPagamento], [EmpImpDestacarAdenda], [EmpImpNvoFormato], [EmpImpFonte], [EmpImpColCodigo], [EmpImpIndFaturacao], [EmpImpMontoTotal], [EmpImpDesRecItens], [EmpImpDadosEmissor], [EmpImpSubTotTopoHoja], [EmpImpDescRecAcimaNetoHoja], [EmpImpMontoTotalA5], [EmpImpSubTotTopoA5], [EmpImpDescRecAcimaNetoA5], [EmpImpDadosEmissorA5], [EmpImpAdendaAbajoTot], [EmpImpPercIVARollo], [EmpImpSubTotTopoRollo110], [EmpImpDescRecAcimaNetoRollo110], [EmpImpTipo] FROM [TNUC007] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV100EmpCodigo ORDER BY [EmpCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00LK27,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00LK28", "UPDATE [TNUC007] SET [EmpImpParceiro]=@EmpImpParceiro, [EmpImpEmail]=@EmpImpEmail, [EmpImpParSoftware]=@EmpImpParSoftware, [EmpImpSitio]=@EmpImpSitio, [EmpImpCotacao]=@EmpImpCotacao, [EmpImpMedPagamento]=@EmpImpMedPagamento, [EmpImpDestacarAdenda]=@EmpImpDestacarAdenda, [EmpImpNvoFormato]=@EmpImpNvoFormato, [EmpImpFonte]=@EmpImpFonte, [EmpImpColCodigo]=@EmpImpColCodigo, [EmpImpIndFaturacao]=@EmpImpIndFaturacao, [EmpImpMontoTotal]=@EmpImpMontoTotal, [EmpImpDesRecItens]=@EmpImpDesRecItens, [EmpImpDadosEmissor]=@EmpImpDadosEmissor, [EmpImpSubTotTopoHoja]=@EmpImpSubTotTopoHoja, [EmpImpDescRecAcimaNetoHoja]=@EmpImpDescRecAcimaNetoHoja, [EmpImpMontoTotalA5]=@EmpImpMontoTotalA5, [EmpImpSubTotTopoA5]=@EmpImpSubTotTopoA5, [EmpImpDescRecAcimaNetoA5]=@EmpImpDescRecAcimaNetoA5, [EmpImpDadosEmissorA5]=@EmpImpDadosEmissorA5, [EmpImpAdendaAbajoTot]=@EmpImpAdendaAbajoTot, [EmpImpPercIVARollo]=@EmpImpPercIVARollo, [EmpImpSubTotTopoRollo110]=@EmpImpSubTotTopoRollo110, [EmpImpDescRecAcimaNetoRollo110]=@EmpImpDescRecAcimaNetoRollo110, [EmpImpTipo]=@EmpImpTipo  WHERE [EmpCodigo] = @EmpCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00LK28)
					,new CursorDef("P00LK29", "INSERT INTO [TNUC007RUT]([EmpRuc], [EmpResNumero], [EmpResAno], [EmpEmailResponsavelRUT], [EmpGirMonEmissor], [EmpEmailArchivos], [EmpEmlEntAuthMethod], [EmpEmailTimeout], [RutWebSincronizar], [EmpRazSocial], [EmpSite], [EmpVldNumReferencia], [EmpStatus], [EmpCFERecConfirmacao], [EmpContriExonerado], [EmpNormaExoneracion], [EmpIvaAlDia], [EmpEmailUser], [EmpEmailSenha], [EmpEmailHost], [EmpEmailSSL], [EmpEmailAutentica], [EmpEmailPort], [EmpEmlEntUser], [EmpEmlEntSenha], [EmpEmlEntHost], [EmpEmlEntSSL], [EmpEmlEntAutentica], [EmpEmlEntPort], [EmpEmailRemetente], [EmpEsqCodigo], [EmpEmlEntGravar], [EmpEmlEntDirGravar], [RutResFchHorCambiado], [EmpEmlAssCFEEntEmpresas], [EmpEmlTplCFEEntEmpresas], [EmpEmlAssCFERepImpresa], [EmpEmlTplCFERepImpresa], [EmpEmlAssCFEXMLPDF], [EmpEmlTplCFEXMLPDF], [EmpEmlAssAcsRecibo], [EmpEmlTplAcsRecibo], [EmpEmlAssAceptacion], [EmpEmlTplAceptacion], [EmpEmlAssAnulacion], [EmpEmlTplAnulacion], [EmpEmlQtdDownload], [EmpVOCChave], [EmpVerDados], [EmpResMes]) VALUES(@EmpRuc, @EmpResNumero, @EmpResAno, @EmpEmailResponsavelRUT, @EmpGirMonEmissor, @EmpEmailArchivos, @EmpEmlEntAuthMethod, @EmpEmailTimeout, @RutWebSincronizar, @EmpRazSocial, @EmpSite, @EmpVldNumReferencia, @EmpStatus, @EmpCFERecConfirmacao, @EmpContriExonerado, @EmpNormaExoneracion, @EmpIvaAlDia, '', '', '', '', '', convert(int, 0), '', '', '', '', '', convert(int, 0), '', convert(int, 0), '', '', convert( DATETIME, '17530101', 112 ), '', '', '', '', '', '', '', '', '', '', '', '', convert(int, 0), '', convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00LK29)
					,new CursorDef("P00LK30", "INSERT INTO [TNUC008]([EsqCodigo], [EsqAtivoInativo], [EsqVerSobre], [EsqVerCFE], [EsqVerConsulta], [EsqVerReporte], [EsqArquivoSobre], [EsqArquivoReporte], [EsqArquivoCFE], [EsqWsvCodigo], [EsqDescricao], [WsvAssAdmin], [WsvAssGestao], [WsvAssFirma], [EsqArquivoCAE], [EsqAmbiente], [EsqArquivoAnulacao], [EsqVerAnulacao], [EsqArquivoAceitacao], [EsqDgiCnsWsvCodigo], [EsqDgiCnRWsvCodigo]) VALUES(@EsqCodigo, @EsqAtivoInativo, @EsqVerSobre, @EsqVerCFE, @EsqVerConsulta, @EsqVerReporte, @EsqArquivoSobre, @EsqArquivoReporte, @EsqArquivoCFE, @EsqWsvCodigo, @EsqDescricao, @WsvAssAdmin, @WsvAssGestao, @WsvAssFirma, @EsqArquivoCAE, @EsqAmbiente, @EsqArquivoAnulacao, @EsqVerAnulacao, @EsqArquivoAceitacao, @EsqDgiCnsWsvCodigo, convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00LK30)
					,new CursorDef("P00LK31", "UPDATE [TNUC007RUT] SET [EmpEsqCodigo]=@EmpEsqCodigo  WHERE [EmpRuc] = @AV8SDTRe_1Empresa_1Datosempre", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00LK31)
					,new CursorDef("P00LK32", "SELECT [EmpRuc], [EmpRazSocial], [EmpResAno], [EmpEmailResponsavelRUT], [EmpCFERecConfirmacao], [EmpGirMonEmissor], [EmpResNumero], [EmpSite], [EmpVldNumReferencia], [EmpContriExonerado], [EmpNormaExoneracion] FROM [TNUC007RUT] WITH (UPDLOCK) WHERE [EmpRuc] = @AV8SDTRe_1Empresa_1Datosempre ORDER BY [EmpRuc] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00LK32,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00LK33", "UPDATE [TNUC007RUT] SET [EmpRazSocial]=@EmpRazSocial, [EmpResAno]=@EmpResAno, [EmpEmailResponsavelRUT]=@EmpEmailResponsavelRUT, [EmpCFERecConfirmacao]=@EmpCFERecConfirmacao, [EmpGirMonEmissor]=@EmpGirMonEmissor, [EmpResNumero]=@EmpResNumero, [EmpSite]=@EmpSite, [EmpVldNumReferencia]=@EmpVldNumReferencia, [EmpContriExonerado]=@EmpContriExonerado, [EmpNormaExoneracion]=@EmpNormaExoneracion  WHERE [EmpRuc] = @EmpRuc", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00LK33)
					,new CursorDef("P00LK34", "INSERT INTO [TNUC009]([RepCodigo], [RepTipo], [RepNomeCompleto], [RepEmiRuc], [ReqArqBase64], [ReqArqTipo], [RepArquivo], [RepNome], [RepExtArquivo], [RepCAESeq], [RepCFENumIni], [RepCFENumFim], [RepCFESerie], [RepTipCFE], [EmpCodigo], [RepEmpRuc], [RepWebCodigo], [RepFchHora], [RepIdLote]) VALUES(@RepCodigo, @RepTipo, @RepNomeCompleto, @RepEmiRuc, @ReqArqBase64, @ReqArqTipo, CONVERT(varbinary(1), ''), '', '', convert(int, 0), convert(int, 0), convert(int, 0), '', convert(int, 0), convert(int, 0), '', convert(int, 0), convert( DATETIME, '17530101', 112 ), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00LK34)
					,new CursorDef("P00LK35", "INSERT INTO [TNUC007Certificados]([EmpRuc], [CerSequencial], [CerID], [CerType], [CerRepCodigo], [CerRepTipo], [CerX509Certificate], [CerAtivoInativo], [EmpSenhaCert], [CerUsaSistemaFirma], [CerFchVencimiento], [CerDiaNotLimite], [CerIssuerName], [CerSerialNumber], [CerRequerenteDoc], [CerPath], [CerHost], [CerPort], [CerFchHorCambiado], [CerVerDados]) VALUES(@EmpRuc, @CerSequencial, @CerID, @CerType, @CerRepCodigo, @CerRepTipo, @CerX509Certificate, @CerAtivoInativo, @EmpSenhaCert, @CerUsaSistemaFirma, @CerFchVencimiento, @CerDiaNotLimite, @CerIssuerName, @CerSerialNumber, @CerRequerenteDoc, '', '', convert(int, 0), convert( DATETIME, '17530101', 112 ), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00LK35)
					,new CursorDef("P00LK36", "SELECT [CerID], [EmpRuc], [CerAtivoInativo], [CerSequencial] FROM [TNUC007Certificados] WITH (UPDLOCK) WHERE ([EmpRuc] = @AV8SDTRe_1Empresa_1Datosempre) AND ([CerID] = @AV8SDTRe_2Empresa_2Certificad) ORDER BY [EmpRuc], [CerSequencial] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00LK36,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00LK37", "UPDATE [TNUC007Certificados] SET [CerAtivoInativo]=@CerAtivoInativo  WHERE [EmpRuc] = @EmpRuc AND [CerSequencial] = @CerSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00LK37)
					,new CursorDef("P00LK38", " INSERT INTO [TNUC007]([EmpCodigo], [EmpNomComercial], [EmpRuc], [EmpLimiteCAE], [EmpEmailResponsavel], [EmpChaveAcesso], [EmpTelefone], [EmpTelefone2], [EmpNomSucursal], [EmpCidade], [EmpDepartamento], [EmpDomFiscal], [EmpBase64PDF], [EmpWebSincronizar], [EmpWebSncTicket], [EmpWebSncFactura], [EmpWebSncRemito], [EmpWebSncResguardo], [EmpCFEDatosAvanzados], [EmpEmiInfAdicional], [EmpValidarDadosV15], [EmpImpNvoFormato], [EmpImpColCodigo], [EmpImpIndFaturacao], [EmpImpParceiro], [EmpSucEmlImpressao], [EmpSucStatus], [EmpIntXMLAdenda], [EmpImpDadosEmissor], [EmpImpMontoTotal], [EmpWebSncBoleta], [EmpImpDtaVenCAE], [EmpImpFonte], [EmpImpDesRecItens], [EmpImpPercIVARollo], [EmpImpSubTotTopoHoja], [EmpImpDescRecAcimaNetoHoja], [EmpImpSubTotTopoRollo110], [EmpImpDescRecAcimaNetoRollo110], [EmpImpDestacarAdenda], [EmpImpAdendaAbajoTot], [EmpImpMontoTotalA5], [EmpImpSubTotTopoA5], [EmpImpDescRecAcimaNetoA5], [EmpImpDadosEmissorA5], [EmpCodDGISucursal], [EmpTxtLimiteCAE], [EmpLogo], [EmpLogoTipo], [EmpImpPadrao], [EmpImpTipo], [EmpDirPDF], [EmpGerDirPDF], [EmpBase64QRCode], [EmpFrmRetXMLEE], [EmpDirXML], [EmpEndDorraviaWeb], [EmpWebCodigo], [EmpWebLogo], [EmpWebLogoTipo], [EmpHstInvWeb], [EmpRepImpLogo], [EmpRepImpLogoTipo], [EmpWebRepCodLogo], [EmpWebRepCodRepImpLogo], [EmpWebRepCodWebLogo], [EmpFchHorCambiado], [EmpDtaHraLimpeza], [EmpImpParSoftware], [EmpImpSitio], [EmpImpEmail], [EmpUltCodBarCasa], [EmpUltCodBarCodEmpresa], [EmpUltCodBarCuenta], [EmpUltCodBarMora], [EmpFormaEnvio], [EmpHstRetLinks], [EmpImpCotacao], [EmpSucVerDados], [EmpSucVerDadLimpeza], [EmpFormaEnvioOld], [EmpImpMedPagamento], [EmpCerFchVencimiento], [EmpPersonalizacionAdenda], [EmpPersonalizacionIDCompra], [EmpPersoTpoOperacion], [EmpPersoMntBruto]) VALUES(@EmpCodigo, @EmpNomComercial, @EmpRuc, @EmpLimiteCAE,  @EmpEmailResponsavel, @EmpChaveAcesso, @EmpTelefone, @EmpTelefone2, @EmpNomSucursal, @EmpCidade, @EmpDepartamento, @EmpDomFiscal, @EmpBase64PDF, @EmpWebSincronizar, @EmpWebSncTicket, @EmpWebSncFactura, @EmpWebSncRemito, @EmpWebSncResguardo, @EmpCFEDatosAvanzados, @EmpEmiInfAdicional, @EmpValidarDadosV15, @EmpImpNvoFormato, @EmpImpColCodigo, @EmpImpIndFaturacao, @EmpImpParceiro, @EmpSucEmlImpressao, @EmpSucStatus, @EmpIntXMLAdenda, @EmpImpDadosEmissor, @EmpImpMontoTotal, @EmpWebSncBoleta, @EmpImpDtaVenCAE, @EmpImpFonte, @EmpImpDesRecItens, @EmpImpPercIVARollo, @EmpImpSubTotTopoHoja, @EmpImpDescRecAcimaNetoHoja, @EmpImpSubTotTopoRollo110, @EmpImpDescRecAcimaNetoRollo110, @EmpImpDestacarAdenda, @EmpImpAdendaAbajoTot, @EmpImpMontoTotalA5, @EmpImpSubTotTopoA5, @EmpImpDescRecAcimaNetoA5, @EmpImpDadosEmissorA5, convert(int, 0), '', convert(int, 0), convert(int, 0), '', convert(int, 0), '', '', '', '', '', '', convert(int, 0), convert(int, 0), convert(int, 0), '', convert(int, 0), convert(int, 0), convert(int, 0), convert(int, 0), convert(int, 0), convert( DATETIME, '17530101', 112 ), convert( DATETIME, '17530101', 112 ), '', '', '', '', '', convert(int, 0), convert(int, 0), '', '', '', convert(int, 0), convert(int, 0), '', '', convert( DATETIME, '17530101', 112 ), '', '', convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00LK38)
					,new CursorDef("P00LK39", "SELECT [ParCodigo], [ParWsvInvWeb] FROM [GALRORIO] WITH (NOLOCK) WHERE [ParCodigo] = 1 ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00LK39,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00LK40", "SELECT [WsvCodigo], [WsvDireccion] FROM [TNUC011] WITH (NOLOCK) WHERE [WsvCodigo] = @AV221WsvCodigo ORDER BY [WsvCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00LK40,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00LK41", "UPDATE [TNUC007] SET [EmpEndDorraviaWeb]=@EmpEndDorraviaWeb  WHERE [EmpCodigo] = @AV100EmpCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00LK41)
					,new CursorDef("P00LK42", "SELECT T1.[ProCodigo], T1.[EmpCodigo], T1.[EmpAmbiente], T1.[EmpModComercial], T1.[EmpChaveParceiro], T2.[EmpSucStatus], T1.[EmpStatusLicenca] FROM ([TNUC007Produtos] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) WHERE T1.[EmpCodigo] = @AV27SDTR_4Empcodigo and T1.[ProCodigo] = 24 ORDER BY T1.[EmpCodigo], T1.[ProCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00LK42,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00LK43", "SELECT [EmpCodigo], [EmpNomSucursal], [EmpCidade], [EmpSucEmlImpressao], [EmpEmailResponsavel], [EmpDepartamento], [EmpDomFiscal], [EmpEmiInfAdicional], [EmpNomComercial], [EmpTelefone], [EmpTelefone2], [EmpChaveAcesso] FROM [TNUC007] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV100EmpCodigo ORDER BY [EmpCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00LK43,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00LK44", "UPDATE [TNUC007] SET [EmpNomSucursal]=@EmpNomSucursal, [EmpCidade]=@EmpCidade, [EmpSucEmlImpressao]=@EmpSucEmlImpressao, [EmpEmailResponsavel]=@EmpEmailResponsavel, [EmpDepartamento]=@EmpDepartamento, [EmpDomFiscal]=@EmpDomFiscal, [EmpEmiInfAdicional]=@EmpEmiInfAdicional, [EmpNomComercial]=@EmpNomComercial, [EmpTelefone]=@EmpTelefone, [EmpTelefone2]=@EmpTelefone2  WHERE [EmpCodigo] = @EmpCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00LK44)
					,new CursorDef("P00LK45", "UPDATE [TNUC007] SET [EmpNomSucursal]=@EmpNomSucursal, [EmpCidade]=@EmpCidade, [EmpSucEmlImpressao]=@EmpSucEmlImpressao, [EmpEmailResponsavel]=@EmpEmailResponsavel, [EmpDepartamento]=@EmpDepartamento, [EmpDomFiscal]=@EmpDomFiscal, [EmpEmiInfAdicional]=@EmpEmiInfAdicional, [EmpNomComercial]=@EmpNomComercial, [EmpTelefone]=@EmpTelefone, [EmpTelefone2]=@EmpTelefone2  WHERE [EmpCodigo] = @EmpCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00LK45)
					,new CursorDef("P00LK46", "SELECT TOP 1 [EmpSucCodDGI], [EmpCodigo], [EmpSucSequencial] FROM [TNUC007CodigosSucursal] WITH (NOLOCK) WHERE ([EmpCodigo] = @AV100EmpCodigo) AND ([EmpSucCodDGI] = @AV268SDT_3Succodsucursal) ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00LK46,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00LK47", "SELECT TOP 1 [EmpSucCodDGI], [EmpCodigo], [EmpSucSequencial] FROM [TNUC007CodigosSucursal] WITH (NOLOCK) WHERE ([EmpCodigo] = @AV100EmpCodigo) AND ([EmpSucCodDGI] = @AV268SDT_3Succodsucursal) ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00LK47,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00LK48", "SELECT [UsrEmail], [UsrCodigo] FROM [TNUC002] WITH (NOLOCK) WHERE [UsrEmail] = @AV55SDTR_7Usrcorreoacceso ORDER BY [UsrEmail] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00LK48,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00LK49", "INSERT INTO [TNUC002]([UsrCodigo], [UsrEmail], [UsrSenha], [UsrNome], [UsrCorporativo], [UsrAtivo], [UsrWebSincronizar], [UsrWebEliminar], [UsrTipo], [UsrChaveParceiro], [UsrSal], [UsrAutenticacao], [UsrWebCodigo], [UsrChaveWhiteLabel]) VALUES(@UsrCodigo, @UsrEmail, @UsrSenha, @UsrNome, @UsrCorporativo, @UsrAtivo, @UsrWebSincronizar, @UsrWebEliminar, @UsrTipo, @UsrChaveParceiro, @UsrSal, convert(int, 0), convert(int, 0), '')", GxErrorMask.GX_NOMASK,prmP00LK49)
					,new CursorDef("P00LK50", "INSERT INTO [TNUC002Empresas]([UsrCodigo], [EmpCodigo], [PerCodigo]) VALUES(@UsrCodigo, @EmpCodigo, @PerCodigo)", GxErrorMask.GX_NOMASK,prmP00LK50)
					,new CursorDef("P00LK51", "SELECT [UsrEmail], [UsrNome], [UsrSal], [UsrSenha], [UsrAtivo], [UsrCodigo] FROM [TNUC002] WITH (UPDLOCK) WHERE [UsrEmail] = @AV55SDTR_7Usrcorreoacceso ORDER BY [UsrCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00LK51,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00LK52", "UPDATE [TNUC002] SET [UsrEmail]=@UsrEmail, [UsrNome]=@UsrNome, [UsrSal]=@UsrSal, [UsrSenha]=@UsrSenha, [UsrAtivo]=@UsrAtivo  WHERE [UsrCodigo] = @UsrCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00LK52)
					,new CursorDef("P00LK53", "UPDATE [TNUC002] SET [UsrEmail]=@UsrEmail, [UsrNome]=@UsrNome, [UsrSenha]=@UsrSenha, [UsrAtivo]=@UsrAtivo  WHERE [UsrCodigo] = @UsrCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00LK53)
					,new CursorDef("P00LK54", "SELECT TOP 1 [EmpCodigo], [UsrCodigo], [PerCodigo] FROM [TNUC002Empresas] WITH (UPDLOCK) WHERE [UsrCodigo] = @AV134UsrCodigo and [EmpCodigo] = @AV100EmpCodigo ORDER BY [UsrCodigo], [EmpCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00LK54,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00LK55", "UPDATE [TNUC002Empresas] SET [PerCodigo]=@PerCodigo  WHERE [UsrCodigo] = @UsrCodigo AND [EmpCodigo] = @EmpCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00LK55)
					,new CursorDef("P00LK56", "UPDATE [TNUC002Empresas] SET [PerCodigo]=@PerCodigo  WHERE [UsrCodigo] = @UsrCodigo AND [EmpCodigo] = @EmpCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00LK56)
					,new CursorDef("P00LK57", "INSERT INTO [TNUC002Empresas]([UsrCodigo], [EmpCodigo], [PerCodigo]) VALUES(@UsrCodigo, @EmpCodigo, @PerCodigo)", GxErrorMask.GX_NOMASK,prmP00LK57)
					,new CursorDef("P00LK58", "SELECT COUNT(*) FROM [TNUC002Empresas] WITH (NOLOCK) WHERE [UsrCodigo] = @AV134UsrCodigo ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00LK58,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00LK59", "SELECT TOP 1 [UsrCodigo], [EmpCodigo] FROM [TNUC002Empresas] WITH (UPDLOCK) WHERE [UsrCodigo] = @AV134UsrCodigo and [EmpCodigo] = @AV100EmpCodigo ORDER BY [UsrCodigo], [EmpCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00LK59,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00LK60", "DELETE FROM [TNUC002Empresas]  WHERE [UsrCodigo] = @UsrCodigo AND [EmpCodigo] = @EmpCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00LK60)
					,new CursorDef("P00LK61", "SELECT TOP 1 [UsrCodigo], [EmpCodigo] FROM [TNUC002Empresas] WITH (UPDLOCK) WHERE [UsrCodigo] = @AV134UsrCodigo and [EmpCodigo] = @AV100EmpCodigo ORDER BY [UsrCodigo], [EmpCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00LK61,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00LK62", "DELETE FROM [TNUC002Empresas]  WHERE [UsrCodigo] = @UsrCodigo AND [EmpCodigo] = @EmpCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00LK62)
					,new CursorDef("P00LK63", "SELECT TOP 1 [UsrEmail], [UsrCodigo] FROM [TNUC002] WITH (UPDLOCK) WHERE ([UsrCodigo] = @AV134UsrCodigo) AND ([UsrEmail] = @AV55SDTR_7Usrcorreoacceso) ORDER BY [UsrCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00LK63,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00LK64", "DELETE FROM [TNUC002]  WHERE [UsrCodigo] = @UsrCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00LK64)
					,new CursorDef("P00LK65", "UPDATE [TNUC007] SET [EmpWebSincronizar]=CONVERT(BIT, 1), [EmpWebRepCodWebLogo]=NULL, [EmpWebLogoTipo]=14, [EmpWebLogo]=@EmpWebLogo, [EmpWebRepCodRepImpLogo]=NULL, [EmpRepImpLogoTipo]=15, [EmpRepImpLogo]=@EmpRepImpLogo, [EmpWebRepCodLogo]=NULL, [EmpLogoTipo]=6, [EmpLogo]=@EmpLogo  WHERE [EmpCodigo] = @AV100EmpCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00LK65)
					,new CursorDef("P00LK66", "SELECT T1.[ProCodigo], T1.[EmpCodigo], T1.[EmpStatusLicenca], T2.[EmpSucStatus] FROM ([TNUC007Produtos] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) WHERE T1.[EmpCodigo] = @AV100EmpCodigo and T1.[ProCodigo] = 24 ORDER BY T1.[EmpCodigo], T1.[ProCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00LK66,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00LK67", "SELECT TOP 1 T1.[ProCodigo], T1.[EmpCodigo], T1.[EmpAmbiente], T2.[EmpSucStatus] FROM ([TNUC007Produtos] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) WHERE T1.[EmpCodigo] = @AV27SDTR_4Empcodigo and T1.[ProCodigo] = 24 ORDER BY T1.[EmpCodigo], T1.[ProCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00LK67,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

	}

}
