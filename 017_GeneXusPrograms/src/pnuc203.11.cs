/*
 * Sets up the working state of the pnuc203 procedure, a GXProcedure. The initialize method gives
 * each field declared below a starting value: strings become empty or take a preset letter,
 * collections and SDT objects become fresh instances bound to the context, and each P00LK fetch
 * buffer becomes a one-element array. It then passes the buffers, grouped into rows, to a
 * DataStoreProvider built over pnuc203__default and stored in pr_default. The provider holds the
 * array objects themselves, so a row read through it shows up in these same P00LK fields. Until
 * initialize runs, pr_default and every buffer field are still null.
 */
using System;
using System.Net.Mail;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public partial class pnuc203 : GeneXus.Procedure.GXProcedure
   	{
		/// <summary>
		/// Runs in three stages, and the order matters. First it fills the scalar fields and
		/// allocates the buffer arrays. Next it builds pr_default from those arrays. Last it clears
		/// the context error code. The provider is built only after every buffer exists because it
		/// receives references to the arrays. If one of these fields were later given a new array,
		/// the provider would keep writing into the old one and the field would stop seeing fetched
		/// data.
		/// </summary>
		public override void initialize( )
		{
			// Strings in this method start as "" rather than null, so code that concatenates,
			// compares or trims them works before any value has been assigned.
			AV261EmpPK = "";
			// SDT instances are built with the procedure's context, the same context later passed
			// to the DataStoreProvider, so they exist and are ready for property sets before the
			// procedure fills them.
			AV16SDTRegistroEmpresaRetorno_Erros = new SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem(context);
			AV24ErrorDsc = "";
			// scmdbuf is a command-text buffer. It starts empty and is given no other value in
			// this method.
			scmdbuf = "";
			// String buffers start with one "" element, so reading index 0 before any fetch yields
			// "" instead of null. Numeric buffers such as new long[1] hold 0 in that slot because
			// that is the C# default. Either way the first element can be read at once.
			P00LK2_A156EmpRuc = new string[] {""} ;
			// A156EmpRuc shares its column name with the EmpRuc buffers of the P00LK2, P00LK3,
			// P00LK4 and later cursors, but it is a separate scalar string field, not a view of
			// any buffer.
			A156EmpRuc = "";
			// The P00LK3 buffers are bound to the provider in the order EmpCodigo,
			// EmpChaveParceiro, EmpRuc, ProCodigo. That order is fixed by the row built further
			// down, not by the order of these assignments.
			P00LK3_A1EmpCodigo = new long[1] ;
			P00LK3_n1EmpCodigo = new bool[] {false} ;
			P00LK3_A508EmpChaveParceiro = new string[] {""} ;
			P00LK3_A156EmpRuc = new string[] {""} ;
			P00LK3_A169ProCodigo = new long[1] ;
			A508EmpChaveParceiro = "";
			// P00LK4 and P00LK5 bind the same four columns (CerID, its bool companion, EmpRuc,
			// CerSequencial) but each gets its own arrays. A fetch through one row therefore
			// leaves the values held by the other untouched.
			P00LK4_A174CerID = new string[] {""} ;
			P00LK4_n174CerID = new bool[] {false} ;
			P00LK4_A156EmpRuc = new string[] {""} ;
			P00LK4_A173CerSequencial = new long[1] ;
			A174CerID = "";
			AV81Blob = "";
			AV41Senha = "";
			AV211CerErrorDsc = "";
			// AV210SDTDadosCertificado and the Cer variables after it start out blank.
			// AV69CerFchVencimiento starts at DateTime.MinValue, the C# default for DateTime,
			// which keeps it distinct from any real date that is later assigned.
			AV210SDTDadosCertificado = new SdtSDTDadosCertificado(context);
			AV106AuxRUC = "";
			AV68CerX509Certificate = "";
			AV69CerFchVencimiento = DateTime.MinValue;
			AV70CerIssuerName = "";
			AV71CerSerialNumber = "";
			AV213CerRequerenteDoc = "";
			// Registration SDTs for the branch request, the branch reply, the reply error items
			// and the branch code item are each created once here. The procedure then works with
			// these same instances.
			AV27SDTRegistroEmpresa_Sucursales = new SdtSDTRegistroEmpresa_Empresa_DatosSucursal(context);
			P00LK5_A174CerID = new string[] {""} ;
			P00LK5_n174CerID = new bool[] {false} ;
			P00LK5_A156EmpRuc = new string[] {""} ;
			P00LK5_A173CerSequencial = new long[1] ;
			AV33SDTRegistroEmpresaRetorno_Sucursales = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal(context);
			AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
			AV268SDTRegistroEmpresa_Sucursales_Codigos_Item = new SdtSDTRegistroEmpresa_Empresa_DatosSucursal_CodigosSucursalItem(context);
			AV45SDTRegistroEmpresa_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
			// The short and DateTime collections start empty but not null, so Add, Count and
			// indexing can be called on them right away.
			AV37SucCodSucursalCollection = new GxSimpleCollection<short>();
			// AV270SucCodFechaVigencia, like the other DateTime fields, starts at
			// DateTime.MinValue.
			AV269SucCodFechaVigenciaCollection = new GxSimpleCollection<DateTime>();
			AV270SucCodFechaVigencia = DateTime.MinValue;
			// P00LK6 binds EmpCodigo, EmpSucCodDGI (a short), EmpRuc and EmpSucSequencial. The
			// bool array P00LK6_n1EmpCodigo is allocated here but is not among the arrays in the
			// provider row.
			P00LK6_A1EmpCodigo = new long[1] ;
			P00LK6_n1EmpCodigo = new bool[] {false} ;
			P00LK6_A1687EmpSucCodDGI = new short[1] ;
			P00LK6_A156EmpRuc = new string[] {""} ;
			P00LK6_A1691EmpSucSequencial = new long[1] ;
			// P00LK7 binds two columns, EmpCodigo and EmpRuc. P00LK8 binds three: EmpCodigo,
			// EmpChaveParceiro and ProCodigo.
			P00LK7_A1EmpCodigo = new long[1] ;
			P00LK7_n1EmpCodigo = new bool[] {false} ;
			P00LK7_A156EmpRuc = new string[] {""} ;
			P00LK8_A1EmpCodigo = new long[1] ;
			P00LK8_n1EmpCodigo = new bool[] {false} ;
			P00LK8_A508EmpChaveParceiro = new string[] {""} ;
			P00LK8_A169ProCodigo = new long[1] ;
			// P00LK9 adds EmpNomSucursal to the branch columns. A563EmpNomSucursal and
			// AV271EmpNomSucursal below are plain string fields that start empty.
			P00LK9_A1EmpCodigo = new long[1] ;
			P00LK9_n1EmpCodigo = new bool[] {false} ;
			P00LK9_A1687EmpSucCodDGI = new short[1] ;
			P00LK9_A156EmpRuc = new string[] {""} ;
			P00LK9_A563EmpNomSucursal = new string[] {""} ;
			P00LK9_A1691EmpSucSequencial = new long[1] ;
			A563EmpNomSucursal = "";
			AV271EmpNomSucursal = "";
			// Note the column order in the P00LK10 and P00LK12 rows: EmpSucCodDGI comes first,
			// then EmpCodigo, then EmpSucSequencial, unlike P00LK6 where EmpCodigo leads.
			P00LK10_A1687EmpSucCodDGI = new short[1] ;
			P00LK10_A1EmpCodigo = new long[1] ;
			P00LK10_n1EmpCodigo = new bool[] {false} ;
			P00LK10_A1691EmpSucSequencial = new long[1] ;
			// The P00LK11 vigency-date buffer starts with one DateTime.MinValue element, matching
			// the scalar A1688EmpSucFechaVigencia set just after. Its bool companion is bound in
			// the row as the second entry.
			P00LK11_A1688EmpSucFechaVigencia = new DateTime[] {DateTime.MinValue} ;
			P00LK11_n1688EmpSucFechaVigencia = new bool[] {false} ;
			P00LK11_A1687EmpSucCodDGI = new short[1] ;
			P00LK11_A1EmpCodigo = new long[1] ;
			P00LK11_n1EmpCodigo = new bool[] {false} ;
			P00LK11_A1691EmpSucSequencial = new long[1] ;
			A1688EmpSucFechaVigencia = DateTime.MinValue;
			P00LK12_A1687EmpSucCodDGI = new short[1] ;
			P00LK12_A1EmpCodigo = new long[1] ;
			P00LK12_n1EmpCodigo = new bool[] {false} ;
			P00LK12_A1691EmpSucSequencial = new long[1] ;
			// P00LK13 binds the date, its bool companion, EmpCodigo, EmpNomSucursal and
			// EmpSucSequencial. That makes five entries, the same count as P00LK11 but with a
			// different mix.
			P00LK13_A1688EmpSucFechaVigencia = new DateTime[] {DateTime.MinValue} ;
			P00LK13_n1688EmpSucFechaVigencia = new bool[] {false} ;
			P00LK13_A1EmpCodigo = new long[1] ;
			P00LK13_n1EmpCodigo = new bool[] {false} ;
			P00LK13_A563EmpNomSucursal = new string[] {""} ;
			P00LK13_A1691EmpSucSequencial = new long[1] ;
			// P00LK14 and P00LK15 repeat the column shapes of P00LK7 and P00LK8, but in separate
			// arrays.
			P00LK14_A1EmpCodigo = new long[1] ;
			P00LK14_n1EmpCodigo = new bool[] {false} ;
			P00LK14_A156EmpRuc = new string[] {""} ;
			P00LK15_A1EmpCodigo = new long[1] ;
			P00LK15_n1EmpCodigo = new bool[] {false} ;
			P00LK15_A508EmpChaveParceiro = new string[] {""} ;
			P00LK15_A169ProCodigo = new long[1] ;
			// AV62EmpSucStatus starts at 1, the same starting value given to
			// AV280AntigoStatusEmpresa at the end of this method.
			AV62EmpSucStatus = 1;
			// This users item is the request-side SDT. Its reply-side counterpart, AV133, is
			// created further down.
			AV55SDTRegistroEmpresa_Sucursales_Usuarios = new SdtSDTRegistroEmpresa_Empresa_DatosSucursal_UsuariosItem(context);
			// P00LK16 and P00LK22 both bind PerCodigo and EmpRuc, in that order, each in its own
			// pair of arrays.
			P00LK16_A8PerCodigo = new long[1] ;
			P00LK16_n8PerCodigo = new bool[] {false} ;
			P00LK16_A156EmpRuc = new string[] {""} ;
			// P00LK17 binds four columns: UsrChaveParceiro with its bool companion, UsrEmail,
			// UsrTipo and UsrCodigo. The matching scalars A1405, A486 and A1404 start empty.
			P00LK17_A1405UsrChaveParceiro = new string[] {""} ;
			P00LK17_n1405UsrChaveParceiro = new bool[] {false} ;
			P00LK17_A486UsrEmail = new string[] {""} ;
			P00LK17_A1404UsrTipo = new string[] {""} ;
			P00LK17_A491UsrCodigo = new long[1] ;
			A1405UsrChaveParceiro = "";
			A486UsrEmail = "";
			A1404UsrTipo = "";
			// P00LK18 and P00LK20 both bind UsrCodigo, EmpCodigo and UsrEmail. P00LK19 binds only
			// UsrEmail and UsrCodigo.
			P00LK18_A491UsrCodigo = new long[1] ;
			P00LK18_A1EmpCodigo = new long[1] ;
			P00LK18_n1EmpCodigo = new bool[] {false} ;
			P00LK18_A486UsrEmail = new string[] {""} ;
			P00LK19_A486UsrEmail = new string[] {""} ;
			P00LK19_A491UsrCodigo = new long[1] ;
			P00LK20_A491UsrCodigo = new long[1] ;
			P00LK20_A1EmpCodigo = new long[1] ;
			P00LK20_n1EmpCodigo = new bool[] {false} ;
			P00LK20_A486UsrEmail = new string[] {""} ;
			P00LK21_A1405UsrChaveParceiro = new string[] {""} ;
			P00LK21_n1405UsrChaveParceiro = new bool[] {false} ;
			P00LK21_A486UsrEmail = new string[] {""} ;
			P00LK21_A491UsrCodigo = new long[1] ;
			P00LK22_A8PerCodigo = new long[1] ;
			P00LK22_n8PerCodigo = new bool[] {false} ;
			P00LK22_A156EmpRuc = new string[] {""} ;
			// These AV flags start with preset letters instead of "": AV136EmpIntXMLAdenda is "I",
			// AV137 is "N", AV138 is "N" and AV142 is "S". The other flags in the group start
			// empty. The presets stay in place until the procedure overwrites them.
			AV136EmpIntXMLAdenda = "I";
			AV137EmpCFEDatosAvanzados = "N";
			AV138EmpBase64PDF = "N";
			AV139EmpHstRetLinks = "";
			AV140EmpFormaEnvio = "";
			AV141EmpBase64QRCode = "";
			AV142EmpValidarDadosV15 = "S";
			AV143EmpFrmRetXMLEE = "";
			// The A scalars for the same settings start empty, so right after initialize each one
			// differs from its preset AV counterpart. For example, A1407EmpIntXMLAdenda is ""
			// while AV136EmpIntXMLAdenda is "I".
			A964EmpFrmRetXMLEE = "";
			A1202EmpValidarDadosV15 = "";
			A865EmpBase64QRCode = "";
			A387EmpFormaEnvio = "";
			A1272EmpHstRetLinks = "";
			A864EmpBase64PDF = "";
			A1129EmpCFEDatosAvanzados = "";
			A1407EmpIntXMLAdenda = "";
			// P00LK24 has thirteen entries in its provider row. It lists EmpCodigo first, then
			// each setting column followed by its bool companion where one exists.
			// P00LK24_n1EmpCodigo is allocated here but is not in that row.
			P00LK24_A1EmpCodigo = new long[1] ;
			P00LK24_n1EmpCodigo = new bool[] {false} ;
			P00LK24_A1407EmpIntXMLAdenda = new string[] {""} ;
			P00LK24_A1129EmpCFEDatosAvanzados = new string[] {""} ;
			P00LK24_A864EmpBase64PDF = new string[] {""} ;
			P00LK24_n864EmpBase64PDF = new bool[] {false} ;
			P00LK24_A1272EmpHstRetLinks = new string[] {""} ;
			P00LK24_n1272EmpHstRetLinks = new bool[] {false} ;
			P00LK24_A387EmpFormaEnvio = new string[] {""} ;
			P00LK24_A865EmpBase64QRCode = new string[] {""} ;
			P00LK24_n865EmpBase64QRCode = new bool[] {false} ;
			P00LK24_A1202EmpValidarDadosV15 = new string[] {""} ;
			P00LK24_A964EmpFrmRetXMLEE = new string[] {""} ;
			P00LK24_n964EmpFrmRetXMLEE = new bool[] {false} ;
			// The OV copies of AV138, AV137, AV136 and AV142 start as "", while those AV fields
			// hold the presets set above. So each OV/AV pair is unequal right after initialize.
			OV138EmpBase64PDF = "";
			OV137EmpCFEDatosAvanzados = "";
			OV136EmpIntXMLAdenda = "";
			OV142EmpValidarDadosV15 = "";
			// Printing presets: "N" and "S" for most flags, "3" for AV152EmpImpNvoFormato and "P"
			// for AV230EmpImpFonte. AV147 to AV222 and AV203 start empty. None of these values is
			// read in this method.
			AV146EmpImpParceiro = "N";
			AV147EmpImpEmail = "";
			AV148EmpImpParSoftware = "";
			AV149EmpImpSitio = "";
			AV184EmpImpCotacao = "";
			AV222EmpImpMedPagamento = "";
			AV223EmpImpDestacarAdenda = "N";
			AV145EmpImpColCodigo = "N";
			AV151EmpImpIndFaturacao = "N";
			AV152EmpImpNvoFormato = "3";
			AV244EmpImpDesRecItens = "N";
			AV230EmpImpFonte = "P";
			AV183EmpImpMontoTotal = "S";
			AV231EmpImpDadosEmissor = "N";
			AV215EmpImpSubTotTopoHoja = "N";
			AV216EmpImpDescRecAcimaNetoHoja = "N";
			AV232EmpImpDescRecAcimaNetoA5 = "N";
			AV233EmpImpMontoTotalA5 = "S";
			AV234EmpImpSubTotTopoA5 = "N";
			AV275EmpImpDadosEmissorA5 = "S";
			AV235EmpImpAdendaAbajoTot = "N";
			AV203EmpImpPercIVARollo = "";
			AV218EmpImpDescRecAcimaNetoRollo110 = "N";
			AV217EmpImpSubTotTopoRollo110 = "S";
			// The A scalars for the printing settings all start empty, just as the company
			// settings above do.
			A1621EmpImpDescRecAcimaNetoRollo110 = "";
			A1620EmpImpSubTotTopoRollo110 = "";
			A1557EmpImpPercIVARollo = "";
			A1631EmpImpAdendaAbajoTot = "";
			A1694EmpImpDadosEmissorA5 = "";
			A1640EmpImpDescRecAcimaNetoA5 = "";
			A1639EmpImpSubTotTopoA5 = "";
			A1638EmpImpMontoTotalA5 = "";
			A1619EmpImpDescRecAcimaNetoHoja = "";
			A1618EmpImpSubTotTopoHoja = "";
			A1437EmpImpDadosEmissor = "";
			A1548EmpImpDesRecItens = "";
			A1450EmpImpMontoTotal = "";
			A1173EmpImpIndFaturacao = "";
			A1172EmpImpColCodigo = "";
			A1550EmpImpFonte = "";
			A1171EmpImpNvoFormato = "";
			A1626EmpImpDestacarAdenda = "";
			A1617EmpImpMedPagamento = "";
			A1449EmpImpCotacao = "";
			A1208EmpImpEmail = "";
			A1207EmpImpSitio = "";
			A1206EmpImpParSoftware = "";
			A1205EmpImpParceiro = "";
			// P00LK27 is the widest binding. Its provider row lists 40 arrays over four lines,
			// from EmpCodigo to the EmpImpTipo pair, and P00LK27_n1EmpCodigo is allocated but left
			// out. The entry order in that row, not the order of these lines, decides which column
			// fills which array.
			P00LK27_A1EmpCodigo = new long[1] ;
			P00LK27_n1EmpCodigo = new bool[] {false} ;
			P00LK27_A1205EmpImpParceiro = new string[] {""} ;
			P00LK27_A1208EmpImpEmail = new string[] {""} ;
			P00LK27_n1208EmpImpEmail = new bool[] {false} ;
			P00LK27_A1206EmpImpParSoftware = new string[] {""} ;
			P00LK27_n1206EmpImpParSoftware = new bool[] {false} ;
			P00LK27_A1207EmpImpSitio = new string[] {""} ;
			P00LK27_n1207EmpImpSitio = new bool[] {false} ;
			P00LK27_A1449EmpImpCotacao = new string[] {""} ;
			P00LK27_n1449EmpImpCotacao = new bool[] {false} ;
			P00LK27_A1617EmpImpMedPagamento = new string[] {""} ;
			P00LK27_n1617EmpImpMedPagamento = new bool[] {false} ;
			P00LK27_A1626EmpImpDestacarAdenda = new string[] {""} ;
			P00LK27_n1626EmpImpDestacarAdenda = new bool[] {false} ;
			P00LK27_A1171EmpImpNvoFormato = new string[] {""} ;
			P00LK27_A1550EmpImpFonte = new string[] {""} ;
			P00LK27_n1550EmpImpFonte = new bool[] {false} ;
			P00LK27_A1172EmpImpColCodigo = new string[] {""} ;
			P00LK27_A1173EmpImpIndFaturacao = new string[] {""} ;
			P00LK27_A1450EmpImpMontoTotal = new string[] {""} ;
			P00LK27_n1450EmpImpMontoTotal = new bool[] {false} ;
			P00LK27_A1548EmpImpDesRecItens = new string[] {""} ;
			P00LK27_A1437EmpImpDadosEmissor = new string[] {""} ;
			P00LK27_A1618EmpImpSubTotTopoHoja = new string[] {""} ;
			P00LK27_n1618EmpImpSubTotTopoHoja = new bool[] {false} ;
			P00LK27_A1619EmpImpDescRecAcimaNetoHoja = new string[] {""} ;
			P00LK27_n1619EmpImpDescRecAcimaNetoHoja = new bool[] {false} ;
			P00LK27_A1638EmpImpMontoTotalA5 = new string[] {""} ;
			P00LK27_A1639EmpImpSubTotTopoA5 = new string[] {""} ;
			P00LK27_A1640EmpImpDescRecAcimaNetoA5 = new string[] {""} ;
			P00LK27_A1694EmpImpDadosEmissorA5 = new string[] {""} ;
			P00LK27_A1631EmpImpAdendaAbajoTot = new string[] {""} ;
			P00LK27_A1557EmpImpPercIVARollo = new string[] {""} ;
			P00LK27_n1557EmpImpPercIVARollo = new bool[] {false} ;
			P00LK27_A1620EmpImpSubTotTopoRollo110 = new string[] {""} ;
			P00LK27_n1620EmpImpSubTotTopoRollo110 = new bool[] {false} ;
			P00LK27_A1621EmpImpDescRecAcimaNetoRollo110 = new string[] {""} ;
			P00LK27_n1621EmpImpDescRecAcimaNetoRollo110 = new bool[] {false} ;
			// EmpImpTipo is the only short column in the P00LK27 row, and it has no matching A
			// scalar among the fields set here.
			P00LK27_A840EmpImpTipo = new short[1] ;
			P00LK27_n840EmpImpTipo = new bool[] {false} ;
			// OV copies of eighteen printing flags start empty. Where the AV counterpart has a
			// preset, such as AV217EmpImpSubTotTopoRollo110 = "S", the pair differs right after
			// initialize.
			OV235EmpImpAdendaAbajoTot = "";
			OV145EmpImpColCodigo = "";
			OV231EmpImpDadosEmissor = "";
			OV275EmpImpDadosEmissorA5 = "";
			OV232EmpImpDescRecAcimaNetoA5 = "";
			OV216EmpImpDescRecAcimaNetoHoja = "";
			OV218EmpImpDescRecAcimaNetoRollo110 = "";
			OV244EmpImpDesRecItens = "";
			OV223EmpImpDestacarAdenda = "";
			OV230EmpImpFonte = "";
			OV151EmpImpIndFaturacao = "";
			OV183EmpImpMontoTotal = "";
			OV233EmpImpMontoTotalA5 = "";
			OV152EmpImpNvoFormato = "";
			OV146EmpImpParceiro = "";
			OV234EmpImpSubTotTopoA5 = "";
			OV215EmpImpSubTotTopoHoja = "";
			OV217EmpImpSubTotTopoRollo110 = "";
			// Company record scalars start empty, including A1507EmpIvaAlDia, which has no column
			// in any shown buffer row.
			A810EmpRazSocial = "";
			A869EmpEmailResponsavelRUT = "";
			A562EmpGirMonEmissor = "";
			A1175EmpSite = "";
			A1284EmpVldNumReferencia = "";
			A1500EmpContriExonerado = "";
			A1501EmpNormaExoneracion = "";
			A1507EmpIvaAlDia = "";
			// Gx_emsg starts empty. It is a separate field from context.Gx_err, which is reset at
			// the end of this method.
			Gx_emsg = "";
			// AV12ParDirArquivos, the Esq scalars and AV247EmpNomComercial start empty.
			AV12ParDirArquivos = "";
			A185EsqAtivoInativo = "";
			A450EsqDescricao = "";
			AV247EmpNomComercial = "";
			A190EsqArquivoSobre = "";
			A191EsqArquivoReporte = "";
			A192EsqArquivoCFE = "";
			A489EsqArquivoCAE = "";
			A558EsqArquivoAnulacao = "";
			A826EsqArquivoAceitacao = "";
			// P00LK32 binds 18 arrays: EmpRuc, EmpRazSocial, the EmpResAno pair, the
			// EmailResponsavelRUT pair, the CFERecConfirmacao pair, the GirMonEmissor pair, the
			// EmpResNumero pair, EmpSite, EmpVldNumReferencia and the two exoneration pairs.
			P00LK32_A156EmpRuc = new string[] {""} ;
			P00LK32_A810EmpRazSocial = new string[] {""} ;
			P00LK32_A277EmpResAno = new short[1] ;
			P00LK32_n277EmpResAno = new bool[] {false} ;
			P00LK32_A869EmpEmailResponsavelRUT = new string[] {""} ;
			P00LK32_n869EmpEmailResponsavelRUT = new bool[] {false} ;
			P00LK32_A1363EmpCFERecConfirmacao = new short[1] ;
			P00LK32_n1363EmpCFERecConfirmacao = new bool[] {false} ;
			P00LK32_A562EmpGirMonEmissor = new string[] {""} ;
			P00LK32_n562EmpGirMonEmissor = new bool[] {false} ;
			P00LK32_A276EmpResNumero = new long[1] ;
			P00LK32_n276EmpResNumero = new bool[] {false} ;
			P00LK32_A1175EmpSite = new string[] {""} ;
			P00LK32_A1284EmpVldNumReferencia = new string[] {""} ;
			P00LK32_A1500EmpContriExonerado = new string[] {""} ;
			P00LK32_n1500EmpContriExonerado = new bool[] {false} ;
			P00LK32_A1501EmpNormaExoneracion = new string[] {""} ;
			P00LK32_n1501EmpNormaExoneracion = new bool[] {false} ;
			// The scalars for the representative, the request and the certificate start empty.
			// A984CerFchVencimiento starts at DateTime.MinValue like the other dates.
			A1361RepEmiRuc = "";
			A1535ReqArqBase64 = "";
			A1318RepNomeCompleto = "";
			A181EmpSenhaCert = "";
			A180CerAtivoInativo = "";
			A182CerUsaSistemaFirma = "";
			A179CerX509Certificate = "";
			A984CerFchVencimiento = DateTime.MinValue;
			A1066CerIssuerName = "";
			A1067CerSerialNumber = "";
			A1602CerRequerenteDoc = "";
			// AV77CollectionNotCodigo starts as an empty short collection. AV74EmptyDate holds
			// DateTime.MinValue, the same value as every other date field at this point.
			AV77CollectionNotCodigo = new GxSimpleCollection<short>();
			AV74EmptyDate = DateTime.MinValue;
			// P00LK36 binds CerID and CerAtivoInativo, each with its bool companion, plus EmpRuc
			// and CerSequencial, for six entries.
			P00LK36_A174CerID = new string[] {""} ;
			P00LK36_n174CerID = new bool[] {false} ;
			P00LK36_A156EmpRuc = new string[] {""} ;
			P00LK36_A180CerAtivoInativo = new string[] {""} ;
			P00LK36_n180CerAtivoInativo = new bool[] {false} ;
			P00LK36_A173CerSequencial = new long[1] ;
			// The collection is built with the context and the item name
			// SDTTNUC007CodigosSucursalItem. A single item, AV273, is created right after it,
			// separate from the collection.
			AV272SDTTNUC007CodigosSucursal = new GXBaseCollection<SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem>( context, "SDTTNUC007CodigosSucursalItem", "");
			AV273SDTTNUC007CodigosSucursal_Item = new SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem(context);
			A564EmpCidade = "";
			A1269EmpSucEmlImpressao = "";
			A160EmpEmailResponsavel = "";
			A565EmpDepartamento = "";
			A566EmpDomFiscal = "";
			A1199EmpEmiInfAdicional = "";
			A2EmpNomComercial = "";
			A560EmpTelefone = "";
			A561EmpTelefone2 = "";
			AV249EmpChaveAcesso = "";
			A507EmpChaveAcesso = "";
			A1492EmpImpDtaVenCAE = "";
			AV274SDTRegistroEmpresaRetorno_Sucursales_CodigosSucursal = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_CodigosSucursalItem(context);
			// P00LK39 binds ParCodigo plus the ParWsvInvWeb pair. P00LK40 binds WsvCodigo plus the
			// WsvDireccion pair.
			P00LK39_A224ParCodigo = new long[1] ;
			P00LK39_A1008ParWsvInvWeb = new long[1] ;
			P00LK39_n1008ParWsvInvWeb = new bool[] {false} ;
			P00LK40_A214WsvCodigo = new long[1] ;
			P00LK40_A1000WsvDireccion = new string[] {""} ;
			P00LK40_n1000WsvDireccion = new bool[] {false} ;
			A1000WsvDireccion = "";
			AV219WsvDireccion = "";
			A1005EmpEndDorraviaWeb = "";
			AV107EmpChvCript = "";
			// AV267SDTDadosAntigos is built the same way as AV272: with the context and its own
			// item name. Its single item, AV266, is created after the P00LK42 buffers.
			AV267SDTDadosAntigos = new GXBaseCollection<SdtSDTDadosAntigos_SDTDadosAntigosItem>( context, "SDTDadosAntigosItem", "");
			// P00LK42 binds eight columns, in the order ProCodigo, EmpCodigo, EmpAmbiente,
			// EmpModComercial with its bool companion, EmpChaveParceiro, EmpSucStatus and
			// EmpStatusLicenca.
			P00LK42_A169ProCodigo = new long[1] ;
			P00LK42_A1EmpCodigo = new long[1] ;
			P00LK42_n1EmpCodigo = new bool[] {false} ;
			P00LK42_A451EmpAmbiente = new short[1] ;
			P00LK42_A1580EmpModComercial = new long[1] ;
			P00LK42_n1580EmpModComercial = new bool[] {false} ;
			P00LK42_A508EmpChaveParceiro = new string[] {""} ;
			P00LK42_A1285EmpSucStatus = new short[1] ;
			P00LK42_A1435EmpStatusLicenca = new string[] {""} ;
			A1435EmpStatusLicenca = "";
			AV266SDTDadosAntigosItem = new SdtSDTDadosAntigos_SDTDadosAntigosItem(context);
			// AV277dataUltimaConsultaLicenca starts at DateTime.MinValue. AV264ModeloComercial
			// starts empty.
			AV277dataUltimaConsultaLicenca = DateTime.MinValue;
			AV264ModeloComercial = "";
			// P00LK43 binds 17 arrays for the branch contact columns: ten on the first line of its
			// row and seven on the second. Five of them are bool companions.
			P00LK43_A1EmpCodigo = new long[1] ;
			P00LK43_n1EmpCodigo = new bool[] {false} ;
			P00LK43_A563EmpNomSucursal = new string[] {""} ;
			P00LK43_A564EmpCidade = new string[] {""} ;
			P00LK43_A1269EmpSucEmlImpressao = new string[] {""} ;
			P00LK43_n1269EmpSucEmlImpressao = new bool[] {false} ;
			P00LK43_A160EmpEmailResponsavel = new string[] {""} ;
			P00LK43_n160EmpEmailResponsavel = new bool[] {false} ;
			P00LK43_A565EmpDepartamento = new string[] {""} ;
			P00LK43_A566EmpDomFiscal = new string[] {""} ;
			P00LK43_A1199EmpEmiInfAdicional = new string[] {""} ;
			P00LK43_n1199EmpEmiInfAdicional = new bool[] {false} ;
			P00LK43_A2EmpNomComercial = new string[] {""} ;
			P00LK43_A560EmpTelefone = new string[] {""} ;
			P00LK43_n560EmpTelefone = new bool[] {false} ;
			P00LK43_A561EmpTelefone2 = new string[] {""} ;
			P00LK43_n561EmpTelefone2 = new bool[] {false} ;
			P00LK43_A507EmpChaveAcesso = new string[] {""} ;
			// P00LK46 and P00LK47 bind the same three columns in the same order as P00LK10, each
			// in its own arrays.
			P00LK46_A1687EmpSucCodDGI = new short[1] ;
			P00LK46_A1EmpCodigo = new long[1] ;
			P00LK46_n1EmpCodigo = new bool[] {false} ;
			P00LK46_A1691EmpSucSequencial = new long[1] ;
			P00LK47_A1687EmpSucCodDGI = new short[1] ;
			P00LK47_A1EmpCodigo = new long[1] ;
			P00LK47_n1EmpCodigo = new bool[] {false} ;
			P00LK47_A1691EmpSucSequencial = new long[1] ;
			P00LK48_A486UsrEmail = new string[] {""} ;
			P00LK48_A491UsrCodigo = new long[1] ;
			// AV164UsrAtivo starts true. The P00LK51_A18UsrAtivo buffer, by contrast, starts with
			// false, like every other bool array here.
			AV164UsrAtivo = true;
			A24UsrNome = "";
			A25UsrSenha = "";
			// AV276sal, A1711UsrSal, GXt_guid4 and the P00LK51 UsrSal buffer all start at
			// Guid.Empty, the default value of the Guid struct.
			AV276sal = Guid.Empty;
			A1711UsrSal = Guid.Empty;
			// The reply-side users item is created once here. The P00LK51 row then binds seven
			// arrays: UsrEmail, UsrNome, the UsrSal pair, UsrSenha, UsrAtivo and UsrCodigo.
			AV133SDTRegistroEmpresaRetorno_Sucursales_Usuarios = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_UsuariosItem(context);
			P00LK51_A486UsrEmail = new string[] {""} ;
			P00LK51_A24UsrNome = new string[] {""} ;
			P00LK51_A1711UsrSal = new Guid[] {Guid.Empty} ;
			P00LK51_n1711UsrSal = new bool[] {false} ;
			P00LK51_A25UsrSenha = new string[] {""} ;
			P00LK51_A18UsrAtivo = new bool[] {false} ;
			P00LK51_A491UsrCodigo = new long[1] ;
			// AV160Key starts empty.
			AV160Key = "";
			GXt_guid4 = Guid.Empty;
			// P00LK54 binds four arrays: EmpCodigo, UsrCodigo and PerCodigo with its bool
			// companion.
			P00LK54_A1EmpCodigo = new long[1] ;
			P00LK54_n1EmpCodigo = new bool[] {false} ;
			P00LK54_A491UsrCodigo = new long[1] ;
			P00LK54_A8PerCodigo = new long[1] ;
			P00LK54_n8PerCodigo = new bool[] {false} ;
			// P00LK58_AV154CountUsers is the only buffer whose name carries an AV part, and it is
			// the sole entry in its row. A fetch through that row writes its single short into
			// index 0.
			P00LK58_AV154CountUsers = new short[1] ;
			// P00LK59 and P00LK61 each bind UsrCodigo and EmpCodigo. P00LK63 binds UsrEmail and
			// UsrCodigo.
			P00LK59_A491UsrCodigo = new long[1] ;
			P00LK59_A1EmpCodigo = new long[1] ;
			P00LK59_n1EmpCodigo = new bool[] {false} ;
			P00LK61_A491UsrCodigo = new long[1] ;
			P00LK61_A1EmpCodigo = new long[1] ;
			P00LK61_n1EmpCodigo = new bool[] {false} ;
			P00LK63_A486UsrEmail = new string[] {""} ;
			P00LK63_A491UsrCodigo = new long[1] ;
			// Image objects are created with the context. AV39File is built from
			// context.GetPhysicalPath(), so it is tied to that path from the start rather than
			// left null.
			GxImage = new SdtGxImage(context);
			AV173BlobImg = "";
			AV39File = new GxFile(context.GetPhysicalPath());
			AV87FilePath = "";
			AV88Ext = "";
			AV89EmpLogoFile = "";
			AV90EmpRepImpLogoFile = "";
			AV91EmpWebLogoFile = "";
			AV206LogoGxImage = new SdtGxImage(context);
			AV207LogRepImpGxImage = new SdtGxImage(context);
			AV208LogWebGxImage = new SdtGxImage(context);
			// The Empty fields start as blank strings, and no line here assigns them anything
			// else.
			AV186EmptyConteudoArquivo = "";
			AV187EmptyRepNomeCompleto = "";
			AV190EmptyRepCFESerie = "";
			AV192EmptyEmpRuc = "";
			// GxImageResizeTypes is a context-bound instance created in the same way as the image
			// SDTs.
			GxImageResizeTypes = new SdtGxImageResizeTypes(context);
			AV209EmptyRepEmiRuc = "";
			AV259LicErrorDsc = "";
			// AV256 and AV257 are separate reply-side instances from AV33 and AV46, even though
			// they have the same SDT types.
			AV256ParmSDTRegistroEmpresaRetorno_Sucursales = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal(context);
			AV257SdtLicErros = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
			// P00LK66 and P00LK67 both begin with ProCodigo and EmpCodigo and end with
			// EmpSucStatus. P00LK66 carries EmpStatusLicenca in between, and P00LK67 carries
			// EmpAmbiente.
			P00LK66_A169ProCodigo = new long[1] ;
			P00LK66_A1EmpCodigo = new long[1] ;
			P00LK66_n1EmpCodigo = new bool[] {false} ;
			P00LK66_A1435EmpStatusLicenca = new string[] {""} ;
			P00LK66_A1285EmpSucStatus = new short[1] ;
			// GXt_char1 starts empty.
			GXt_char1 = "";
			P00LK67_A169ProCodigo = new long[1] ;
			P00LK67_A1EmpCodigo = new long[1] ;
			P00LK67_n1EmpCodigo = new bool[] {false} ;
			P00LK67_A451EmpAmbiente = new short[1] ;
			P00LK67_A1285EmpSucStatus = new short[1] ;
			AV280AntigoStatusEmpresa = 1;
			// Rows are positional, and the empty rows bind no arrays but still hold a place.
			// Counting from zero, the buffers of P00LKn sit at index n−2. For example, P00LK24 is
			// at index 22 after the empty index 21, and P00LK32 is at index 30 after the four
			// empty indexes 26 to 29. Removing an empty row would shift every later binding onto
			// the wrong statement of pnuc203__default.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pnuc203__default(),
				new Object[][] {
					new Object[] {
					P00LK2_A156EmpRuc
					}
					, new Object[] {
					P00LK3_A1EmpCodigo, P00LK3_A508EmpChaveParceiro, P00LK3_A156EmpRuc, P00LK3_A169ProCodigo
					}
					, new Object[] {
					P00LK4_A174CerID, P00LK4_n174CerID, P00LK4_A156EmpRuc, P00LK4_A173CerSequencial
					}
					, new Object[] {
					P00LK5_A174CerID, P00LK5_n174CerID, P00LK5_A156EmpRuc, P00LK5_A173CerSequencial
					}
					, new Object[] {
					P00LK6_A1EmpCodigo, P00LK6_A1687EmpSucCodDGI, P00LK6_A156EmpRuc, P00LK6_A1691EmpSucSequencial
					}
					, new Object[] {
					P00LK7_A1EmpCodigo, P00LK7_A156EmpRuc
					}
					, new Object[] {
					P00LK8_A1EmpCodigo, P00LK8_A508EmpChaveParceiro, P00LK8_A169ProCodigo
					}
					, new Object[] {
					P00LK9_A1EmpCodigo, P00LK9_A1687EmpSucCodDGI, P00LK9_A156EmpRuc, P00LK9_A563EmpNomSucursal, P00LK9_A1691EmpSucSequencial
					}
					, new Object[] {
					P00LK10_A1687EmpSucCodDGI, P00LK10_A1EmpCodigo, P00LK10_A1691EmpSucSequencial
					}
					, new Object[] {
					P00LK11_A1688EmpSucFechaVigencia, P00LK11_n1688EmpSucFechaVigencia, P00LK11_A1687EmpSucCodDGI, P00LK11_A1EmpCodigo, P00LK11_A1691EmpSucSequencial
					}
					, new Object[] {
					P00LK12_A1687EmpSucCodDGI, P00LK12_A1EmpCodigo, P00LK12_A1691EmpSucSequencial
					}
					, new Object[] {
					P00LK13_A1688EmpSucFechaVigencia, P00LK13_n1688EmpSucFechaVigencia, P00LK13_A1EmpCodigo, P00LK13_A563EmpNomSucursal, P00LK13_A1691EmpSucSequencial
					}
					, new Object[] {
					P00LK14_A1EmpCodigo, P00LK14_A156EmpRuc
					}
					, new Object[] {
					P00LK15_A1EmpCodigo, P00LK15_A508EmpChaveParceiro, P00LK15_A169ProCodigo
					}
					, new Object[] {
					P00LK16_A8PerCodigo, P00LK16_A156EmpRuc
					}
					, new Object[] {
					P00LK17_A1405UsrChaveParceiro, P00LK17_n1405UsrChaveParceiro, P00LK17_A486UsrEmail, P00LK17_A1404UsrTipo, P00LK17_A491UsrCodigo
					}
					, new Object[] {
					P00LK18_A491UsrCodigo, P00LK18_A1EmpCodigo, P00LK18_A486UsrEmail
					}
					, new Object[] {
					P00LK19_A486UsrEmail, P00LK19_A491UsrCodigo
					}
					, new Object[] {
					P00LK20_A491UsrCodigo, P00LK20_A1EmpCodigo, P00LK20_A486UsrEmail
					}
					, new Object[] {
					P00LK21_A1405UsrChaveParceiro, P00LK21_n1405UsrChaveParceiro, P00LK21_A486UsrEmail, P00LK21_A491UsrCodigo
					}
					, new Object[] {
					P00LK22_A8PerCodigo, P00LK22_A156EmpRuc
					}
					, new Object[] {
					}
					, new Object[] {
					P00LK24_A1EmpCodigo, P00LK24_A1407EmpIntXMLAdenda, P00LK24_A1129EmpCFEDatosAvanzados, P00LK24_A864EmpBase64PDF, P00LK24_n864EmpBase64PDF, P00LK24_A1272EmpHstRetLinks, P00LK24_n1272EmpHstRetLinks, P00LK24_A387EmpFormaEnvio, P00LK24_A865EmpBase64QRCode, P00LK24_n865EmpBase64QRCode,
					P00LK24_A1202EmpValidarDadosV15, P00LK24_A964EmpFrmRetXMLEE, P00LK24_n964EmpFrmRetXMLEE
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00LK27_A1EmpCodigo, P00LK27_A1205EmpImpParceiro, P00LK27_A1208EmpImpEmail, P00LK27_n1208EmpImpEmail, P00LK27_A1206EmpImpParSoftware, P00LK27_n1206EmpImpParSoftware, P00LK27_A1207EmpImpSitio, P00LK27_n1207EmpImpSitio, P00LK27_A1449EmpImpCotacao, P00LK27_n1449EmpImpCotacao,
					P00LK27_A1617EmpImpMedPagamento, P00LK27_n1617EmpImpMedPagamento, P00LK27_A1626EmpImpDestacarAdenda, P00LK27_n1626EmpImpDestacarAdenda, P00LK27_A1171EmpImpNvoFormato, P00LK27_A1550EmpImpFonte, P00LK27_n1550EmpImpFonte, P00LK27_A1172EmpImpColCodigo, P00LK27_A1173EmpImpIndFaturacao, P00LK27_A1450EmpImpMontoTotal,
					P00LK27_n1450EmpImpMontoTotal, P00LK27_A1548EmpImpDesRecItens, P00LK27_A1437EmpImpDadosEmissor, P00LK27_A1618EmpImpSubTotTopoHoja, P00LK27_n1618EmpImpSubTotTopoHoja, P00LK27_A1619EmpImpDescRecAcimaNetoHoja, P00LK27_n1619EmpImpDescRecAcimaNetoHoja, P00LK27_A1638EmpImpMontoTotalA5, P00LK27_A1639EmpImpSubTotTopoA5, P00LK27_A1640EmpImpDescRecAcimaNetoA5,
					P00LK27_A1694EmpImpDadosEmissorA5, P00LK27_A1631EmpImpAdendaAbajoTot, P00LK27_A1557EmpImpPercIVARollo, P00LK27_n1557EmpImpPercIVARollo, P00LK27_A1620EmpImpSubTotTopoRollo110, P00LK27_n1620EmpImpSubTotTopoRollo110, P00LK27_A1621EmpImpDescRecAcimaNetoRollo110, P00LK27_n1621EmpImpDescRecAcimaNetoRollo110, P00LK27_A840EmpImpTipo, P00LK27_n840EmpImpTipo
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00LK32_A156EmpRuc, P00LK32_A810EmpRazSocial, P00LK32_A277EmpResAno, P00LK32_n277EmpResAno, P00LK32_A869EmpEmailResponsavelRUT, P00LK32_n869EmpEmailResponsavelRUT, P00LK32_A1363EmpCFERecConfirmacao, P00LK32_n1363EmpCFERecConfirmacao, P00LK32_A562EmpGirMonEmissor, P00LK32_n562EmpGirMonEmissor,
					P00LK32_A276EmpResNumero, P00LK32_n276EmpResNumero, P00LK32_A1175EmpSite, P00LK32_A1284EmpVldNumReferencia, P00LK32_A1500EmpContriExonerado, P00LK32_n1500EmpContriExonerado, P00LK32_A1501EmpNormaExoneracion, P00LK32_n1501EmpNormaExoneracion
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00LK36_A174CerID, P00LK36_n174CerID, P00LK36_A156EmpRuc, P00LK36_A180CerAtivoInativo, P00LK36_n180CerAtivoInativo, P00LK36_A173CerSequencial
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00LK39_A224ParCodigo, P00LK39_A1008ParWsvInvWeb, P00LK39_n1008ParWsvInvWeb
					}
					, new Object[] {
					P00LK40_A214WsvCodigo, P00LK40_A1000WsvDireccion, P00LK40_n1000WsvDireccion
					}
					, new Object[] {
					}
					, new Object[] {
					P00LK42_A169ProCodigo, P00LK42_A1EmpCodigo, P00LK42_A451EmpAmbiente, P00LK42_A1580EmpModComercial, P00LK42_n1580EmpModComercial, P00LK42_A508EmpChaveParceiro, P00LK42_A1285EmpSucStatus, P00LK42_A1435EmpStatusLicenca
					}
					, new Object[] {
					P00LK43_A1EmpCodigo, P00LK43_A563EmpNomSucursal, P00LK43_A564EmpCidade, P00LK43_A1269EmpSucEmlImpressao, P00LK43_n1269EmpSucEmlImpressao, P00LK43_A160EmpEmailResponsavel, P00LK43_n160EmpEmailResponsavel, P00LK43_A565EmpDepartamento, P00LK43_A566EmpDomFiscal, P00LK43_A1199EmpEmiInfAdicional,
					P00LK43_n1199EmpEmiInfAdicional, P00LK43_A2EmpNomComercial, P00LK43_A560EmpTelefone, P00LK43_n560EmpTelefone, P00LK43_A561EmpTelefone2, P00LK43_n561EmpTelefone2, P00LK43_A507EmpChaveAcesso
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00LK46_A1687EmpSucCodDGI, P00LK46_A1EmpCodigo, P00LK46_A1691EmpSucSequencial
					}
					, new Object[] {
					P00LK47_A1687EmpSucCodDGI, P00LK47_A1EmpCodigo, P00LK47_A1691EmpSucSequencial
					}
					, new Object[] {
					P00LK48_A486UsrEmail, P00LK48_A491UsrCodigo
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00LK51_A486UsrEmail, P00LK51_A24UsrNome, P00LK51_A1711UsrSal, P00LK51_n1711UsrSal, P00LK51_A25UsrSenha, P00LK51_A18UsrAtivo, P00LK51_A491UsrCodigo
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00LK54_A1EmpCodigo, P00LK54_A491UsrCodigo, P00LK54_A8PerCodigo, P00LK54_n8PerCodigo
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00LK58_AV154CountUsers
					}
					, new Object[] {
					P00LK59_A491UsrCodigo, P00LK59_A1EmpCodigo
					}
					, new Object[] {
					}
					, new Object[] {
					P00LK61_A491UsrCodigo, P00LK61_A1EmpCodigo
					}
					, new Object[] {
					}
					, new Object[] {
					P00LK63_A486UsrEmail, P00LK63_A491UsrCodigo
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00LK66_A169ProCodigo, P00LK66_A1EmpCodigo, P00LK66_A1435EmpStatusLicenca, P00LK66_A1285EmpSucStatus
					}
					, new Object[] {
					P00LK67_A169ProCodigo, P00LK67_A1EmpCodigo, P00LK67_A451EmpAmbiente, P00LK67_A1285EmpSucStatus
					}
				}
			);
			// Clears the context error code as the last step, after the provider has been built.
			context.Gx_err = 0;
		}

	}

	public partial class pnuc203 : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Each field here is given its starting value by initialize. Fields whose names begin with
		/// P00LK are the one-element arrays that the provider row for that cursor fills.
		/// </summary>
		private string AV261EmpPK ;
		private SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem AV16SDTRegistroEmpresaRetorno_Erros ;
		private string AV24ErrorDsc ;
		private string scmdbuf ;
		/// <summary>
		/// pr_default is typed as IDataStoreProvider and is assigned the DataStoreProvider built at
		/// the end of initialize. Until then it is null.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Single-column buffer for P00LK2, bound as the only entry in row 0.
		/// </summary>
		private string[] P00LK2_A156EmpRuc ;
		private string A156EmpRuc ;
		private long[] P00LK3_A1EmpCodigo ;
		private bool[] P00LK3_n1EmpCodigo ;
		private string[] P00LK3_A508EmpChaveParceiro ;
		private string[] P00LK3_A156EmpRuc ;
		private long[] P00LK3_A169ProCodigo ;
		private string A508EmpChaveParceiro ;
		private string[] P00LK4_A174CerID ;
		private bool[] P00LK4_n174CerID ;
		private string[] P00LK4_A156EmpRuc ;
		private long[] P00LK4_A173CerSequencial ;
		private string A174CerID ;
		private string AV81Blob ;
		private string AV41Senha ;
		private string AV211CerErrorDsc ;
		private SdtSDTDadosCertificado AV210SDTDadosCertificado ;
		private string AV106AuxRUC ;
		private string AV68CerX509Certificate ;
		private DateTime AV69CerFchVencimiento ;
		private string AV70CerIssuerName ;
		private string AV71CerSerialNumber ;
		private string AV213CerRequerenteDoc ;
		private SdtSDTRegistroEmpresa_Empresa_DatosSucursal AV27SDTRegistroEmpresa_Sucursales ;
		private string[] P00LK5_A174CerID ;
		private bool[] P00LK5_n174CerID ;
		private string[] P00LK5_A156EmpRuc ;
		private long[] P00LK5_A173CerSequencial ;
		private SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal AV33SDTRegistroEmpresaRetorno_Sucursales ;
		private SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem AV46SDTRegistroEmpresaRetorno_Sucursal_Erro ;
		private SdtSDTRegistroEmpresa_Empresa_DatosSucursal_CodigosSucursalItem AV268SDTRegistroEmpresa_Sucursales_Codigos_Item ;
		private SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem AV45SDTRegistroEmpresa_Sucursal_Erro ;
		/// <summary>
		/// AV37SucCodSucursalCollection holds shorts, the same type as the EmpSucCodDGI buffers.
		/// AV269SucCodFechaVigenciaCollection holds DateTime values.
		/// </summary>
		private GxSimpleCollection<short> AV37SucCodSucursalCollection ;
		private GxSimpleCollection<DateTime> AV269SucCodFechaVigenciaCollection ;
		private DateTime AV270SucCodFechaVigencia ;
		private long[] P00LK6_A1EmpCodigo ;
		private bool[] P00LK6_n1EmpCodigo ;
		private short[] P00LK6_A1687EmpSucCodDGI ;
		private string[] P00LK6_A156EmpRuc ;
		private long[] P00LK6_A1691EmpSucSequencial ;
		private long[] P00LK7_A1EmpCodigo ;
		private bool[] P00LK7_n1EmpCodigo ;
		private string[] P00LK7_A156EmpRuc ;
		private long[] P00LK8_A1EmpCodigo ;
		private bool[] P00LK8_n1EmpCodigo ;
		private string[] P00LK8_A508EmpChaveParceiro ;
		private long[] P00LK8_A169ProCodigo ;
		private long[] P00LK9_A1EmpCodigo ;
		private bool[] P00LK9_n1EmpCodigo ;
		private short[] P00LK9_A1687EmpSucCodDGI ;
		private string[] P00LK9_A156EmpRuc ;
		private string[] P00LK9_A563EmpNomSucursal ;
		private long[] P00LK9_A1691EmpSucSequencial ;
		private string A563EmpNomSucursal ;
		private string AV271EmpNomSucursal ;
		private short[] P00LK10_A1687EmpSucCodDGI ;
		private long[] P00LK10_A1EmpCodigo ;
		private bool[] P00LK10_n1EmpCodigo ;
		private long[] P00LK10_A1691EmpSucSequencial ;
		private DateTime[] P00LK11_A1688EmpSucFechaVigencia ;
		private bool[] P00LK11_n1688EmpSucFechaVigencia ;
		private short[] P00LK11_A1687EmpSucCodDGI ;
		private long[] P00LK11_A1EmpCodigo ;
		private bool[] P00LK11_n1EmpCodigo ;
		private long[] P00LK11_A1691EmpSucSequencial ;
		private DateTime A1688EmpSucFechaVigencia ;
		private short[] P00LK12_A1687EmpSucCodDGI ;
		private long[] P00LK12_A1EmpCodigo ;
		private bool[] P00LK12_n1EmpCodigo ;
		private long[] P00LK12_A1691EmpSucSequencial ;
		private DateTime[] P00LK13_A1688EmpSucFechaVigencia ;
		private bool[] P00LK13_n1688EmpSucFechaVigencia ;
		private long[] P00LK13_A1EmpCodigo ;
		private bool[] P00LK13_n1EmpCodigo ;
		private string[] P00LK13_A563EmpNomSucursal ;
		private long[] P00LK13_A1691EmpSucSequencial ;
		private long[] P00LK14_A1EmpCodigo ;
		private bool[] P00LK14_n1EmpCodigo ;
		private string[] P00LK14_A156EmpRuc ;
		private long[] P00LK15_A1EmpCodigo ;
		private bool[] P00LK15_n1EmpCodigo ;
		private string[] P00LK15_A508EmpChaveParceiro ;
		private long[] P00LK15_A169ProCodigo ;
		/// <summary>
		/// A short that initialize sets to 1.
		/// </summary>
		private short AV62EmpSucStatus ;
		private SdtSDTRegistroEmpresa_Empresa_DatosSucursal_UsuariosItem AV55SDTRegistroEmpresa_Sucursales_Usuarios ;
		private long[] P00LK16_A8PerCodigo ;
		private bool[] P00LK16_n8PerCodigo ;
		private string[] P00LK16_A156EmpRuc ;
		private string[] P00LK17_A1405UsrChaveParceiro ;
		private bool[] P00LK17_n1405UsrChaveParceiro ;
		private string[] P00LK17_A486UsrEmail ;
		private string[] P00LK17_A1404UsrTipo ;
		private long[] P00LK17_A491UsrCodigo ;
		private string A1405UsrChaveParceiro ;
		private string A486UsrEmail ;
		private string A1404UsrTipo ;
		private long[] P00LK18_A491UsrCodigo ;
		private long[] P00LK18_A1EmpCodigo ;
		private bool[] P00LK18_n1EmpCodigo ;
		private string[] P00LK18_A486UsrEmail ;
		private string[] P00LK19_A486UsrEmail ;
		private long[] P00LK19_A491UsrCodigo ;
		private long[] P00LK20_A491UsrCodigo ;
		private long[] P00LK20_A1EmpCodigo ;
		private bool[] P00LK20_n1EmpCodigo ;
		private string[] P00LK20_A486UsrEmail ;
		private string[] P00LK21_A1405UsrChaveParceiro ;
		private bool[] P00LK21_n1405UsrChaveParceiro ;
		private string[] P00LK21_A486UsrEmail ;
		private long[] P00LK21_A491UsrCodigo ;
		private long[] P00LK22_A8PerCodigo ;
		private bool[] P00LK22_n8PerCodigo ;
		private string[] P00LK22_A156EmpRuc ;
		/// <summary>
		/// Each setting appears three ways: an AV string with a preset or empty value, an A string
		/// that starts empty, and a P00LK24 buffer. The same setting name links all three.
		/// </summary>
		private string AV136EmpIntXMLAdenda ;
		private string AV137EmpCFEDatosAvanzados ;
		private string AV138EmpBase64PDF ;
		private string AV139EmpHstRetLinks ;
		private string AV140EmpFormaEnvio ;
		private string AV141EmpBase64QRCode ;
		private string AV142EmpValidarDadosV15 ;
		private string AV143EmpFrmRetXMLEE ;
		private string A964EmpFrmRetXMLEE ;
		private string A1202EmpValidarDadosV15 ;
		private string A865EmpBase64QRCode ;
		private string A387EmpFormaEnvio ;
		private string A1272EmpHstRetLinks ;
		private string A864EmpBase64PDF ;
		private string A1129EmpCFEDatosAvanzados ;
		private string A1407EmpIntXMLAdenda ;
		private long[] P00LK24_A1EmpCodigo ;
		private bool[] P00LK24_n1EmpCodigo ;
		private string[] P00LK24_A1407EmpIntXMLAdenda ;
		private string[] P00LK24_A1129EmpCFEDatosAvanzados ;
		private string[] P00LK24_A864EmpBase64PDF ;
		private bool[] P00LK24_n864EmpBase64PDF ;
		private string[] P00LK24_A1272EmpHstRetLinks ;
		private bool[] P00LK24_n1272EmpHstRetLinks ;
		private string[] P00LK24_A387EmpFormaEnvio ;
		private string[] P00LK24_A865EmpBase64QRCode ;
		private bool[] P00LK24_n865EmpBase64QRCode ;
		private string[] P00LK24_A1202EmpValidarDadosV15 ;
		private string[] P00LK24_A964EmpFrmRetXMLEE ;
		private bool[] P00LK24_n964EmpFrmRetXMLEE ;
		/// <summary>
		/// OV strings start empty. Each shares its name with an AV field.
		/// </summary>
		private string OV138EmpBase64PDF ;
		private string OV137EmpCFEDatosAvanzados ;
		private string OV136EmpIntXMLAdenda ;
		private string OV142EmpValidarDadosV15 ;
		private string AV146EmpImpParceiro ;
		private string AV147EmpImpEmail ;
		private string AV148EmpImpParSoftware ;
		private string AV149EmpImpSitio ;
		private string AV184EmpImpCotacao ;
		private string AV222EmpImpMedPagamento ;
		private string AV223EmpImpDestacarAdenda ;
		private string AV145EmpImpColCodigo ;
		private string AV151EmpImpIndFaturacao ;
		private string AV152EmpImpNvoFormato ;
		private string AV244EmpImpDesRecItens ;
		private string AV230EmpImpFonte ;
		private string AV183EmpImpMontoTotal ;
		private string AV231EmpImpDadosEmissor ;
		private string AV215EmpImpSubTotTopoHoja ;
		private string AV216EmpImpDescRecAcimaNetoHoja ;
		private string AV232EmpImpDescRecAcimaNetoA5 ;
		private string AV233EmpImpMontoTotalA5 ;
		private string AV234EmpImpSubTotTopoA5 ;
		private string AV275EmpImpDadosEmissorA5 ;
		private string AV235EmpImpAdendaAbajoTot ;
		private string AV203EmpImpPercIVARollo ;
		private string AV218EmpImpDescRecAcimaNetoRollo110 ;
		private string AV217EmpImpSubTotTopoRollo110 ;
		private string A1621EmpImpDescRecAcimaNetoRollo110 ;
		private string A1620EmpImpSubTotTopoRollo110 ;
		private string A1557EmpImpPercIVARollo ;
		private string A1631EmpImpAdendaAbajoTot ;
		private string A1694EmpImpDadosEmissorA5 ;
		private string A1640EmpImpDescRecAcimaNetoA5 ;
		private string A1639EmpImpSubTotTopoA5 ;
		private string A1638EmpImpMontoTotalA5 ;
		private string A1619EmpImpDescRecAcimaNetoHoja ;
		private string A1618EmpImpSubTotTopoHoja ;
		private string A1437EmpImpDadosEmissor ;
		private string A1548EmpImpDesRecItens ;
		private string A1450EmpImpMontoTotal ;
		private string A1173EmpImpIndFaturacao ;
		private string A1172EmpImpColCodigo ;
		private string A1550EmpImpFonte ;
		private string A1171EmpImpNvoFormato ;
		private string A1626EmpImpDestacarAdenda ;
		private string A1617EmpImpMedPagamento ;
		private string A1449EmpImpCotacao ;
		private string A1208EmpImpEmail ;
		private string A1207EmpImpSitio ;
		private string A1206EmpImpParSoftware ;
		private string A1205EmpImpParceiro ;
		/// <summary>
		/// P00LK27 buffer fields, declared in the same order as their provider row entries, except
		/// n1EmpCodigo, which is declared but not bound.
		/// </summary>
		private long[] P00LK27_A1EmpCodigo ;
		private bool[] P00LK27_n1EmpCodigo ;
		private string[] P00LK27_A1205EmpImpParceiro ;
		private string[] P00LK27_A1208EmpImpEmail ;
		private bool[] P00LK27_n1208EmpImpEmail ;
		private string[] P00LK27_A1206EmpImpParSoftware ;
		private bool[] P00LK27_n1206EmpImpParSoftware ;
		private string[] P00LK27_A1207EmpImpSitio ;
		private bool[] P00LK27_n1207EmpImpSitio ;
		private string[] P00LK27_A1449EmpImpCotacao ;
		private bool[] P00LK27_n1449EmpImpCotacao ;
		private string[] P00LK27_A1617EmpImpMedPagamento ;
		private bool[] P00LK27_n1617EmpImpMedPagamento ;
		private string[] P00LK27_A1626EmpImpDestacarAdenda ;
		private bool[] P00LK27_n1626EmpImpDestacarAdenda ;
		private string[] P00LK27_A1171EmpImpNvoFormato ;
		private string[] P00LK27_A1550EmpImpFonte ;
		private bool[] P00LK27_n1550EmpImpFonte ;
		private string[] P00LK27_A1172EmpImpColCodigo ;
		private string[] P00LK27_A1173EmpImpIndFaturacao ;
		private string[] P00LK27_A1450EmpImpMontoTotal ;
		private bool[] P00LK27_n1450EmpImpMontoTotal ;
		private string[] P00LK27_A1548EmpImpDesRecItens ;
		private string[] P00LK27_A1437EmpImpDadosEmissor ;
		private string[] P00LK27_A1618EmpImpSubTotTopoHoja ;
		private bool[] P00LK27_n1618EmpImpSubTotTopoHoja ;
		private string[] P00LK27_A1619EmpImpDescRecAcimaNetoHoja ;
		private bool[] P00LK27_n1619EmpImpDescRecAcimaNetoHoja ;
		private string[] P00LK27_A1638EmpImpMontoTotalA5 ;
		private string[] P00LK27_A1639EmpImpSubTotTopoA5 ;
		private string[] P00LK27_A1640EmpImpDescRecAcimaNetoA5 ;
		private string[] P00LK27_A1694EmpImpDadosEmissorA5 ;
		private string[] P00LK27_A1631EmpImpAdendaAbajoTot ;
		private string[] P00LK27_A1557EmpImpPercIVARollo ;
		private bool[] P00LK27_n1557EmpImpPercIVARollo ;
		private string[] P00LK27_A1620EmpImpSubTotTopoRollo110 ;
		private bool[] P00LK27_n1620EmpImpSubTotTopoRollo110 ;
		private string[] P00LK27_A1621EmpImpDescRecAcimaNetoRollo110 ;
		private bool[] P00LK27_n1621EmpImpDescRecAcimaNetoRollo110 ;
		private short[] P00LK27_A840EmpImpTipo ;
		private bool[] P00LK27_n840EmpImpTipo ;
		private string OV235EmpImpAdendaAbajoTot ;
		private string OV145EmpImpColCodigo ;
		private string OV231EmpImpDadosEmissor ;
		private string OV275EmpImpDadosEmissorA5 ;
		private string OV232EmpImpDescRecAcimaNetoA5 ;
		private string OV216EmpImpDescRecAcimaNetoHoja ;
		private string OV218EmpImpDescRecAcimaNetoRollo110 ;
		private string OV244EmpImpDesRecItens ;
		private string OV223EmpImpDestacarAdenda ;
		private string OV230EmpImpFonte ;
		private string OV151EmpImpIndFaturacao ;
		private string OV183EmpImpMontoTotal ;
		private string OV233EmpImpMontoTotalA5 ;
		private string OV152EmpImpNvoFormato ;
		private string OV146EmpImpParceiro ;
		private string OV234EmpImpSubTotTopoA5 ;
		private string OV215EmpImpSubTotTopoHoja ;
		private string OV217EmpImpSubTotTopoRollo110 ;
		private string A810EmpRazSocial ;
		private string A869EmpEmailResponsavelRUT ;
		private string A562EmpGirMonEmissor ;
		private string A1175EmpSite ;
		private string A1284EmpVldNumReferencia ;
		private string A1500EmpContriExonerado ;
		private string A1501EmpNormaExoneracion ;
		private string A1507EmpIvaAlDia ;
		/// <summary>
		/// Gx_emsg is a string message field, separate from context.Gx_err.
		/// </summary>
		private string Gx_emsg ;
		private string AV12ParDirArquivos ;
		private string A185EsqAtivoInativo ;
		private string A450EsqDescricao ;
		private string AV247EmpNomComercial ;
		private string A190EsqArquivoSobre ;
		private string A191EsqArquivoReporte ;
		private string A192EsqArquivoCFE ;
		private string A489EsqArquivoCAE ;
		private string A558EsqArquivoAnulacao ;
		private string A826EsqArquivoAceitacao ;
		/// <summary>
		/// P00LK32 buffer fields. Every nullable column is followed by its bool array, in the same
		/// sequence as the provider row.
		/// </summary>
		private string[] P00LK32_A156EmpRuc ;
		private string[] P00LK32_A810EmpRazSocial ;
		private short[] P00LK32_A277EmpResAno ;
		private bool[] P00LK32_n277EmpResAno ;
		private string[] P00LK32_A869EmpEmailResponsavelRUT ;
		private bool[] P00LK32_n869EmpEmailResponsavelRUT ;
		private short[] P00LK32_A1363EmpCFERecConfirmacao ;
		private bool[] P00LK32_n1363EmpCFERecConfirmacao ;
		private string[] P00LK32_A562EmpGirMonEmissor ;
		private bool[] P00LK32_n562EmpGirMonEmissor ;
		private long[] P00LK32_A276EmpResNumero ;
		private bool[] P00LK32_n276EmpResNumero ;
		private string[] P00LK32_A1175EmpSite ;
		private string[] P00LK32_A1284EmpVldNumReferencia ;
		private string[] P00LK32_A1500EmpContriExonerado ;
		private bool[] P00LK32_n1500EmpContriExonerado ;
		private string[] P00LK32_A1501EmpNormaExoneracion ;
		private bool[] P00LK32_n1501EmpNormaExoneracion ;
		private string A1361RepEmiRuc ;
		private string A1535ReqArqBase64 ;
		private string A1318RepNomeCompleto ;
		private string A181EmpSenhaCert ;
		private string A180CerAtivoInativo ;
		private string A182CerUsaSistemaFirma ;
		private string A179CerX509Certificate ;
		private DateTime A984CerFchVencimiento ;
		private string A1066CerIssuerName ;
		private string A1067CerSerialNumber ;
		private string A1602CerRequerenteDoc ;
		/// <summary>
		/// AV77CollectionNotCodigo is a short collection, and it starts empty.
		/// </summary>
		private GxSimpleCollection<short> AV77CollectionNotCodigo ;
		private DateTime AV74EmptyDate ;
		private string[] P00LK36_A174CerID ;
		private bool[] P00LK36_n174CerID ;
		private string[] P00LK36_A156EmpRuc ;
		private string[] P00LK36_A180CerAtivoInativo ;
		private bool[] P00LK36_n180CerAtivoInativo ;
		private long[] P00LK36_A173CerSequencial ;
		/// <summary>
		/// AV272 is a typed collection of SDTTNUC007CodigosSucursal items, and AV273 is a
		/// standalone item of that type.
		/// </summary>
		private GXBaseCollection<SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem> AV272SDTTNUC007CodigosSucursal ;
		private SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem AV273SDTTNUC007CodigosSucursal_Item ;
		private string A564EmpCidade ;
		private string A1269EmpSucEmlImpressao ;
		private string A160EmpEmailResponsavel ;
		private string A565EmpDepartamento ;
		private string A566EmpDomFiscal ;
		private string A1199EmpEmiInfAdicional ;
		private string A2EmpNomComercial ;
		private string A560EmpTelefone ;
		private string A561EmpTelefone2 ;
		private string AV249EmpChaveAcesso ;
		private string A507EmpChaveAcesso ;
		private string A1492EmpImpDtaVenCAE ;
		private SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_CodigosSucursalItem AV274SDTRegistroEmpresaRetorno_Sucursales_CodigosSucursal ;
		private long[] P00LK39_A224ParCodigo ;
		private long[] P00LK39_A1008ParWsvInvWeb ;
		private bool[] P00LK39_n1008ParWsvInvWeb ;
		private long[] P00LK40_A214WsvCodigo ;
		private string[] P00LK40_A1000WsvDireccion ;
		private bool[] P00LK40_n1000WsvDireccion ;
		private string A1000WsvDireccion ;
		private string AV219WsvDireccion ;
		private string A1005EmpEndDorraviaWeb ;
		private string AV107EmpChvCript ;
		/// <summary>
		/// AV267 is a typed collection of SDTDadosAntigos items, and AV266 is a standalone item of
		/// that type.
		/// </summary>
		private GXBaseCollection<SdtSDTDadosAntigos_SDTDadosAntigosItem> AV267SDTDadosAntigos ;
		private long[] P00LK42_A169ProCodigo ;
		private long[] P00LK42_A1EmpCodigo ;
		private bool[] P00LK42_n1EmpCodigo ;
		private short[] P00LK42_A451EmpAmbiente ;
		private long[] P00LK42_A1580EmpModComercial ;
		private bool[] P00LK42_n1580EmpModComercial ;
		private string[] P00LK42_A508EmpChaveParceiro ;
		private short[] P00LK42_A1285EmpSucStatus ;
		private string[] P00LK42_A1435EmpStatusLicenca ;
		private string A1435EmpStatusLicenca ;
		private SdtSDTDadosAntigos_SDTDadosAntigosItem AV266SDTDadosAntigosItem ;
		/// <summary>
		/// A DateTime field that starts at DateTime.MinValue.
		/// </summary>
		private DateTime AV277dataUltimaConsultaLicenca ;
		private string AV264ModeloComercial ;
		private long[] P00LK43_A1EmpCodigo ;
		private bool[] P00LK43_n1EmpCodigo ;
		private string[] P00LK43_A563EmpNomSucursal ;
		private string[] P00LK43_A564EmpCidade ;
		private string[] P00LK43_A1269EmpSucEmlImpressao ;
		private bool[] P00LK43_n1269EmpSucEmlImpressao ;
		private string[] P00LK43_A160EmpEmailResponsavel ;
		private bool[] P00LK43_n160EmpEmailResponsavel ;
		private string[] P00LK43_A565EmpDepartamento ;
		private string[] P00LK43_A566EmpDomFiscal ;
		private string[] P00LK43_A1199EmpEmiInfAdicional ;
		private bool[] P00LK43_n1199EmpEmiInfAdicional ;
		private string[] P00LK43_A2EmpNomComercial ;
		private string[] P00LK43_A560EmpTelefone ;
		private bool[] P00LK43_n560EmpTelefone ;
		private string[] P00LK43_A561EmpTelefone2 ;
		private bool[] P00LK43_n561EmpTelefone2 ;
		private string[] P00LK43_A507EmpChaveAcesso ;
		private short[] P00LK46_A1687EmpSucCodDGI ;
		private long[] P00LK46_A1EmpCodigo ;
		private bool[] P00LK46_n1EmpCodigo ;
		private long[] P00LK46_A1691EmpSucSequencial ;
		private short[] P00LK47_A1687EmpSucCodDGI ;
		private long[] P00LK47_A1EmpCodigo ;
		private bool[] P00LK47_n1EmpCodigo ;
		private long[] P00LK47_A1691EmpSucSequencial ;
		private string[] P00LK48_A486UsrEmail ;
		private long[] P00LK48_A491UsrCodigo ;
		/// <summary>
		/// A bool field that initialize sets to true.
		/// </summary>
		private bool AV164UsrAtivo ;
		private string A24UsrNome ;
		private string A25UsrSenha ;
		/// <summary>
		/// Guid fields that start at Guid.Empty.
		/// </summary>
		private Guid AV276sal ;
		private Guid A1711UsrSal ;
		private SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_UsuariosItem AV133SDTRegistroEmpresaRetorno_Sucursales_Usuarios ;
		private string[] P00LK51_A486UsrEmail ;
		private string[] P00LK51_A24UsrNome ;
		private Guid[] P00LK51_A1711UsrSal ;
		private bool[] P00LK51_n1711UsrSal ;
		private string[] P00LK51_A25UsrSenha ;
		private bool[] P00LK51_A18UsrAtivo ;
		private long[] P00LK51_A491UsrCodigo ;
		private string AV160Key ;
		private Guid GXt_guid4 ;
		private long[] P00LK54_A1EmpCodigo ;
		private bool[] P00LK54_n1EmpCodigo ;
		private long[] P00LK54_A491UsrCodigo ;
		private long[] P00LK54_A8PerCodigo ;
		private bool[] P00LK54_n8PerCodigo ;
		/// <summary>
		/// One-element short buffer, the only entry of its provider row.
		/// </summary>
		private short[] P00LK58_AV154CountUsers ;
		private long[] P00LK59_A491UsrCodigo ;
		private long[] P00LK59_A1EmpCodigo ;
		private bool[] P00LK59_n1EmpCodigo ;
		private long[] P00LK61_A491UsrCodigo ;
		private long[] P00LK61_A1EmpCodigo ;
		private bool[] P00LK61_n1EmpCodigo ;
		private string[] P00LK63_A486UsrEmail ;
		private long[] P00LK63_A491UsrCodigo ;
		/// <summary>
		/// GxImage, the three logo images and AV39File are each created once in initialize with the
		/// context or its physical path.
		/// </summary>
		private SdtGxImage GxImage ;
		private string AV173BlobImg ;
		private GxFile AV39File ;
		private string AV87FilePath ;
		private string AV88Ext ;
		private string AV89EmpLogoFile ;
		private string AV90EmpRepImpLogoFile ;
		private string AV91EmpWebLogoFile ;
		private SdtGxImage AV206LogoGxImage ;
		private SdtGxImage AV207LogRepImpGxImage ;
		private SdtGxImage AV208LogWebGxImage ;
		/// <summary>
		/// Blank string fields set once in initialize.
		/// </summary>
		private string AV186EmptyConteudoArquivo ;
		private string AV187EmptyRepNomeCompleto ;
		private string AV190EmptyRepCFESerie ;
		private string AV192EmptyEmpRuc ;
		private SdtGxImageResizeTypes GxImageResizeTypes ;
		private string AV209EmptyRepEmiRuc ;
		private string AV259LicErrorDsc ;
		/// <summary>
		/// Second reply-branch SDT and error item, kept apart from AV33 and AV46.
		/// </summary>
		private SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal AV256ParmSDTRegistroEmpresaRetorno_Sucursales ;
		private SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem AV257SdtLicErros ;
		private long[] P00LK66_A169ProCodigo ;
		private long[] P00LK66_A1EmpCodigo ;
		private bool[] P00LK66_n1EmpCodigo ;
		private string[] P00LK66_A1435EmpStatusLicenca ;
		private short[] P00LK66_A1285EmpSucStatus ;
		private long[] P00LK67_A169ProCodigo ;
		private long[] P00LK67_A1EmpCodigo ;
		private bool[] P00LK67_n1EmpCodigo ;
		private short[] P00LK67_A451EmpAmbiente ;
		private short[] P00LK67_A1285EmpSucStatus ;
		/// <summary>
		/// GXt_char1 is a string that starts empty.
		/// </summary>
		private string GXt_char1 ;
		/// <summary>
		/// A short that initialize sets to 1, the same start value as AV62EmpSucStatus.
		/// </summary>
		private short AV280AntigoStatusEmpresa ;
	}

}
