/*
 * Prepares every field of the pnuc203 procedure before a run. Strings start as empty, dates as
 * DateTime.MinValue and GUIDs as Guid.Empty, while the structured SDT values are created new
 * against the procedure's context. Some option variables get fixed letter or number defaults
 * instead. One-element arrays are allocated as fetch buffers for each database cursor and passed,
 * as one table, to a DataStoreProvider over pnuc203__default that is stored in pr_default. The
 * provider is built last because the table captures the array references as they are at that
 * moment, so every buffer must already exist.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Properties;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public partial class pnuc203 : GXProcedure
	{
		/// <summary>
		/// Overrides the GXProcedure initialize hook and only assigns fields; it opens no cursor
		/// and reads no data. Calling it again replaces every buffer array, SDT instance and
		/// pr_default with new objects. Any reference taken earlier to an old array or SDT then
		/// stops seeing later fetches or edits.
		/// </summary>
		public override void initialize( )
		{
			// Each SDT field gets a fresh non-null instance built with the current context. Code
			// that sets or reads its members can therefore do so without first checking for null
			// or creating the object.
			AV15SDTRegistroEmpresaRetorno = new SdtSDTRegistroEmpresaRetorno(context);
			// String variables start as "" rather than null, so concatenation works on a first use
			// and so does a comparison against "" or a call such as Trim.
			AV261EmpPK = "";
			AV16SDTRegistroEmpresaRetorno_Erros = new SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem(context);
			AV24ErrorDsc = "";
			AV312SDTBlkEmailValidacao = new SdtSDTBlkEmailValidacao(context);
			// Fetch buffers are one-element arrays because an array is a reference. The data store
			// writes a fetched column into element 0 of the same array this field holds, so the
			// value is read back through the field. This one is the only buffer bound at position
			// 0 of the table passed to pr_default, so that cursor delivers a single column.
			P00LK2_A156EmpRuc = new string[] {""};
			// The A-prefixed scalar is separate storage from the P00LK2_ buffer of the same
			// column. A fetch fills only the buffer, and nothing in this method copies between the
			// two.
			A156EmpRuc = "";
			P00LK3_A1882MigRuc = new string[] {""};
			// A numeric buffer allocated with new long[1] starts with element 0 equal to 0. It
			// behaves the same as the string buffers, only with a zero default.
			P00LK3_A1879MigSec = new long[1];
			A1882MigRuc = "";
			AV284auxVarchar = "";
			P00LK4_A1EmpCodigo = new long[1];
			// Each n-prefixed bool array pairs with the A-prefixed buffer of the same number and
			// cursor, and by GeneXus convention it flags a null column value. It starts false,
			// meaning not null, until a fetch sets it.
			P00LK4_n1EmpCodigo = new bool[] {false};
			P00LK4_A508EmpChaveParceiro = new string[] {""};
			P00LK4_A156EmpRuc = new string[] {""};
			P00LK4_A169ProCodigo = new long[1];
			A508EmpChaveParceiro = "";
			AV288EmpRazonSocial = "";
			P00LK5_A174CerID = new string[] {""};
			P00LK5_n174CerID = new bool[] {false};
			P00LK5_A156EmpRuc = new string[] {""};
			P00LK5_A173CerSequencial = new long[1];
			A174CerID = "";
			AV81Blob = "";
			AV41Senha = "";
			AV211CerErrorDsc = "";
			AV210SDTDadosCertificado = new SdtSDTDadosCertificado(context);
			AV106AuxRUC = "";
			AV68CerX509Certificate = "";
			// Dates use DateTime.MinValue as their empty value, and the (DateTime) cast leaves
			// that value unchanged. Any test for an unset certificate expiry must compare against
			// DateTime.MinValue, not null, because DateTime is a value type.
			AV69CerFchVencimiento = (DateTime)(DateTime.MinValue);
			AV70CerIssuerName = "";
			AV71CerSerialNumber = "";
			AV213CerRequerenteDoc = "";
			AV27SDTRegistroEmpresa_Sucursales = new SdtSDTRegistroEmpresa_Empresa_DatosSucursal(context);
			P00LK6_A174CerID = new string[] {""};
			P00LK6_n174CerID = new bool[] {false};
			P00LK6_A156EmpRuc = new string[] {""};
			P00LK6_A173CerSequencial = new long[1];
			P00LK7_A1409WLbCodigo = new long[1];
			P00LK7_A1411WLbStatus = new string[] {""};
			P00LK7_A2199WLbVincularEmpresas = new string[] {""};
			P00LK7_A1410WLbChaveParceiro = new string[] {""};
			A1411WLbStatus = "";
			A2199WLbVincularEmpresas = "";
			A1410WLbChaveParceiro = "";
			Gx_emsg = "";
			AV319SDTRegistroEmpresa_Solucion = new SdtSDTRegistroEmpresa_Empresa_Solucion(context);
			AV321SolNomSoftware = "";
			P00LK9_A1574SocSequencial = new long[1];
			P00LK9_A2188SolSequencial = new long[1];
			P00LK9_A1575SocClaveSocio = new string[] {""};
			// The element type of each buffer (decimal here, long for the sequence columns, string
			// for text) is the type the data store writes into. Changing a buffer's type means
			// changing the matching column in the cursor definitions to the same type.
			P00LK9_A2190SolCodProduto = new decimal[1];
			P00LK9_A2189SolNomSoftware = new string[] {""};
			A1575SocClaveSocio = "";
			A2189SolNomSoftware = "";
			A2195EmpSolStatus = "";
			P00LK11_A2188SolSequencial = new long[1];
			P00LK11_A2190SolCodProduto = new decimal[1];
			P00LK11_A156EmpRuc = new string[] {""};
			P00LK11_A2195EmpSolStatus = new string[] {""};
			// DateTime buffers are seeded with DateTime.MinValue, so an unfetched or null date
			// reads the same as the scalar date fields below.
			P00LK11_A2196EmpSolDtaInativacao = new DateTime[] {DateTime.MinValue};
			A2196EmpSolDtaInativacao = (DateTime)(DateTime.MinValue);
			GXt_dtime3 = (DateTime)(DateTime.MinValue);
			AV320SDTRegistroEmpresaRetorno_Soluciones = new SdtSDTRegistroEmpresaRetorno_Empresa_Solucion(context);
			AV33SDTRegistroEmpresaRetorno_Sucursales = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal(context);
			AV286SucNomComercial = "";
			AV287EmpSucApodo = "";
			AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
			AV268SDTRegistroEmpresa_Sucursales_Codigos_Item = new SdtSDTRegistroEmpresa_Empresa_DatosSucursal_CodigosSucursalItem(context);
			AV45SDTRegistroEmpresa_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
			AV336DataHoje = DateTime.MinValue;
			// Collections start empty but non-null, so adding items or counting them works without
			// any setup step.
			AV37SucCodSucursalCollection = new GxSimpleCollection<short>();
			AV269SucCodFechaVigenciaCollection = new GxSimpleCollection<DateTime>();
			AV270SucCodFechaVigencia = DateTime.MinValue;
			P00LK13_A1687EmpSucCodDGI = new short[1];
			P00LK13_A156EmpRuc = new string[] {""};
			P00LK13_A1EmpCodigo = new long[1];
			P00LK13_n1EmpCodigo = new bool[] {false};
			P00LK13_A1691EmpSucSequencial = new long[1];
			P00LK14_A1EmpCodigo = new long[1];
			P00LK14_n1EmpCodigo = new bool[] {false};
			P00LK14_A156EmpRuc = new string[] {""};
			P00LK15_A1EmpCodigo = new long[1];
			P00LK15_n1EmpCodigo = new bool[] {false};
			P00LK15_A508EmpChaveParceiro = new string[] {""};
			P00LK15_A169ProCodigo = new long[1];
			P00LK16_A1EmpCodigo = new long[1];
			P00LK16_n1EmpCodigo = new bool[] {false};
			P00LK16_A1687EmpSucCodDGI = new short[1];
			P00LK16_A156EmpRuc = new string[] {""};
			P00LK16_A563EmpNomSucursal = new string[] {""};
			P00LK16_A1691EmpSucSequencial = new long[1];
			A563EmpNomSucursal = "";
			AV271EmpNomSucursal = "";
			P00LK17_A1687EmpSucCodDGI = new short[1];
			P00LK17_A1EmpCodigo = new long[1];
			P00LK17_n1EmpCodigo = new bool[] {false};
			P00LK17_A1691EmpSucSequencial = new long[1];
			P00LK18_A1688EmpSucFechaVigencia = new DateTime[] {DateTime.MinValue};
			P00LK18_n1688EmpSucFechaVigencia = new bool[] {false};
			P00LK18_A1687EmpSucCodDGI = new short[1];
			P00LK18_A1EmpCodigo = new long[1];
			P00LK18_n1EmpCodigo = new bool[] {false};
			P00LK18_A1691EmpSucSequencial = new long[1];
			A1688EmpSucFechaVigencia = DateTime.MinValue;
			AV339AuxCodigosSucursal = new SdtSDTRegistroEmpresa_Empresa_DatosSucursal(context);
			P00LK19_A1688EmpSucFechaVigencia = new DateTime[] {DateTime.MinValue};
			P00LK19_n1688EmpSucFechaVigencia = new bool[] {false};
			P00LK19_A1EmpCodigo = new long[1];
			P00LK19_n1EmpCodigo = new bool[] {false};
			P00LK19_A1687EmpSucCodDGI = new short[1];
			P00LK19_A1691EmpSucSequencial = new long[1];
			AV338AuxCodigosSucursalItem = new SdtSDTRegistroEmpresa_Empresa_DatosSucursal_CodigosSucursalItem(context);
			P00LK20_A1687EmpSucCodDGI = new short[1];
			P00LK20_A1EmpCodigo = new long[1];
			P00LK20_n1EmpCodigo = new bool[] {false};
			P00LK20_A1691EmpSucSequencial = new long[1];
			P00LK21_A1688EmpSucFechaVigencia = new DateTime[] {DateTime.MinValue};
			P00LK21_n1688EmpSucFechaVigencia = new bool[] {false};
			P00LK21_A1EmpCodigo = new long[1];
			P00LK21_n1EmpCodigo = new bool[] {false};
			P00LK21_A1687EmpSucCodDGI = new short[1];
			P00LK21_A1691EmpSucSequencial = new long[1];
			P00LK22_A1688EmpSucFechaVigencia = new DateTime[] {DateTime.MinValue};
			P00LK22_n1688EmpSucFechaVigencia = new bool[] {false};
			P00LK22_A1EmpCodigo = new long[1];
			P00LK22_n1EmpCodigo = new bool[] {false};
			P00LK22_A563EmpNomSucursal = new string[] {""};
			P00LK22_A1691EmpSucSequencial = new long[1];
			P00LK23_A1EmpCodigo = new long[1];
			P00LK23_n1EmpCodigo = new bool[] {false};
			P00LK23_A156EmpRuc = new string[] {""};
			P00LK23_A1902EmpMigradaNube = new bool[] {false};
			P00LK23_n1902EmpMigradaNube = new bool[] {false};
			P00LK23_A1285EmpSucStatus = new short[1];
			// AV298auxEmpSucStatus starts at 1 rather than the numeric default of 0, and so do
			// AV62EmpSucStatus and AV280AntigoStatusEmpresa further down. Code that tests these
			// before assigning them sees 1.
			AV298auxEmpSucStatus = 1;
			P00LK24_A1EmpCodigo = new long[1];
			P00LK24_n1EmpCodigo = new bool[] {false};
			P00LK24_A508EmpChaveParceiro = new string[] {""};
			P00LK24_A169ProCodigo = new long[1];
			AV62EmpSucStatus = 1;
			AV55SDTRegistroEmpresa_Sucursales_Usuarios = new SdtSDTRegistroEmpresa_Empresa_DatosSucursal_UsuariosItem(context);
			P00LK25_A8PerCodigo = new long[1];
			P00LK25_n8PerCodigo = new bool[] {false};
			P00LK25_A156EmpRuc = new string[] {""};
			P00LK26_A1405UsrChaveParceiro = new string[] {""};
			P00LK26_n1405UsrChaveParceiro = new bool[] {false};
			P00LK26_A486UsrEmail = new string[] {""};
			P00LK26_A1404UsrTipo = new string[] {""};
			P00LK26_A491UsrCodigo = new long[1];
			A1405UsrChaveParceiro = "";
			A486UsrEmail = "";
			A1404UsrTipo = "";
			P00LK27_A491UsrCodigo = new long[1];
			P00LK27_A1EmpCodigo = new long[1];
			P00LK27_n1EmpCodigo = new bool[] {false};
			P00LK27_A486UsrEmail = new string[] {""};
			// GUID variables start as Guid.Empty, so a check against Guid.Empty can tell whether a
			// value was ever assigned.
			AV309UsrSal = (Guid)(Guid.Empty);
			AV311GUID = Guid.Empty;
			P00LK28_A486UsrEmail = new string[] {""};
			P00LK28_A491UsrCodigo = new long[1];
			P00LK29_A491UsrCodigo = new long[1];
			P00LK29_A1EmpCodigo = new long[1];
			P00LK29_n1EmpCodigo = new bool[] {false};
			P00LK29_A486UsrEmail = new string[] {""};
			P00LK30_A1405UsrChaveParceiro = new string[] {""};
			P00LK30_n1405UsrChaveParceiro = new bool[] {false};
			P00LK30_A486UsrEmail = new string[] {""};
			P00LK30_A491UsrCodigo = new long[1];
			P00LK31_A8PerCodigo = new long[1];
			P00LK31_n8PerCodigo = new bool[] {false};
			P00LK31_A156EmpRuc = new string[] {""};
			// These AV values are the option defaults kept unless something overwrites them: "I"
			// for AV136, "N" for AV137 and AV138, and "S" for AV142. By contrast, the A-prefixed
			// columns of the same names assigned just below start as "".
			AV136EmpIntXMLAdenda = "I";
			AV137EmpCFEDatosAvanzados = "N";
			AV138EmpBase64PDF = "N";
			AV139EmpHstRetLinks = "";
			AV140EmpFormaEnvio = "";
			AV141EmpBase64QRCode = "";
			AV142EmpValidarDadosV15 = "S";
			AV143EmpFrmRetXMLEE = "";
			AV296WsvDireccionDorraVia = "";
			A964EmpFrmRetXMLEE = "";
			A1202EmpValidarDadosV15 = "";
			A865EmpBase64QRCode = "";
			A387EmpFormaEnvio = "";
			A1272EmpHstRetLinks = "";
			A864EmpBase64PDF = "";
			A1129EmpCFEDatosAvanzados = "";
			A1407EmpIntXMLAdenda = "";
			P00LK33_A1EmpCodigo = new long[1];
			P00LK33_n1EmpCodigo = new bool[] {false};
			P00LK33_A1407EmpIntXMLAdenda = new string[] {""};
			P00LK33_A1129EmpCFEDatosAvanzados = new string[] {""};
			P00LK33_A864EmpBase64PDF = new string[] {""};
			P00LK33_n864EmpBase64PDF = new bool[] {false};
			P00LK33_A1272EmpHstRetLinks = new string[] {""};
			P00LK33_n1272EmpHstRetLinks = new bool[] {false};
			P00LK33_A387EmpFormaEnvio = new string[] {""};
			P00LK33_A865EmpBase64QRCode = new string[] {""};
			P00LK33_n865EmpBase64QRCode = new bool[] {false};
			P00LK33_A1202EmpValidarDadosV15 = new string[] {""};
			P00LK33_A964EmpFrmRetXMLEE = new string[] {""};
			P00LK33_n964EmpFrmRetXMLEE = new bool[] {false};
			// The OV-prefixed copies start as "", while their AV counterparts above start
			// non-empty. For example, OV138EmpBase64PDF is "" and AV138EmpBase64PDF is "N", so the
			// two pairs compare unequal right after initialize.
			OV138EmpBase64PDF = "";
			OV137EmpCFEDatosAvanzados = "";
			OV136EmpIntXMLAdenda = "";
			OV142EmpValidarDadosV15 = "";
			// Printing option defaults follow. Most are "N" and some are "S", while
			// AV152EmpImpNvoFormato is "3" and AV230EmpImpFonte is "P". AV203EmpImpPercIVARollo is
			// the one variable in this group that starts empty.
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
			AV322EmpImpPercIVAA4 = "N";
			AV232EmpImpDescRecAcimaNetoA5 = "N";
			AV233EmpImpMontoTotalA5 = "S";
			AV234EmpImpSubTotTopoA5 = "N";
			AV275EmpImpDadosEmissorA5 = "S";
			AV235EmpImpAdendaAbajoTot = "N";
			AV203EmpImpPercIVARollo = "";
			AV218EmpImpDescRecAcimaNetoRollo110 = "N";
			AV217EmpImpSubTotTopoRollo110 = "S";
			// The A-prefixed printing columns start empty, independent of the AV defaults above.
			// Values moved between these two sets are not copied here.
			A1621EmpImpDescRecAcimaNetoRollo110 = "";
			A1620EmpImpSubTotTopoRollo110 = "";
			A1557EmpImpPercIVARollo = "";
			A1631EmpImpAdendaAbajoTot = "";
			A1694EmpImpDadosEmissorA5 = "";
			A1640EmpImpDescRecAcimaNetoA5 = "";
			A1639EmpImpSubTotTopoA5 = "";
			A1638EmpImpMontoTotalA5 = "";
			A2225EmpImpPercIVAA4 = "";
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
			P00LK36_A1EmpCodigo = new long[1];
			P00LK36_n1EmpCodigo = new bool[] {false};
			P00LK36_A1205EmpImpParceiro = new string[] {""};
			P00LK36_A1208EmpImpEmail = new string[] {""};
			P00LK36_n1208EmpImpEmail = new bool[] {false};
			P00LK36_A1206EmpImpParSoftware = new string[] {""};
			P00LK36_n1206EmpImpParSoftware = new bool[] {false};
			P00LK36_A1207EmpImpSitio = new string[] {""};
			P00LK36_n1207EmpImpSitio = new bool[] {false};
			P00LK36_A1449EmpImpCotacao = new string[] {""};
			P00LK36_n1449EmpImpCotacao = new bool[] {false};
			P00LK36_A1617EmpImpMedPagamento = new string[] {""};
			P00LK36_n1617EmpImpMedPagamento = new bool[] {false};
			P00LK36_A1626EmpImpDestacarAdenda = new string[] {""};
			P00LK36_n1626EmpImpDestacarAdenda = new bool[] {false};
			P00LK36_A1171EmpImpNvoFormato = new string[] {""};
			P00LK36_A1550EmpImpFonte = new string[] {""};
			P00LK36_n1550EmpImpFonte = new bool[] {false};
			P00LK36_A1172EmpImpColCodigo = new string[] {""};
			P00LK36_A1173EmpImpIndFaturacao = new string[] {""};
			P00LK36_A1450EmpImpMontoTotal = new string[] {""};
			P00LK36_n1450EmpImpMontoTotal = new bool[] {false};
			P00LK36_A1548EmpImpDesRecItens = new string[] {""};
			P00LK36_A1437EmpImpDadosEmissor = new string[] {""};
			P00LK36_A1618EmpImpSubTotTopoHoja = new string[] {""};
			P00LK36_n1618EmpImpSubTotTopoHoja = new bool[] {false};
			P00LK36_A1619EmpImpDescRecAcimaNetoHoja = new string[] {""};
			P00LK36_n1619EmpImpDescRecAcimaNetoHoja = new bool[] {false};
			P00LK36_A2225EmpImpPercIVAA4 = new string[] {""};
			P00LK36_n2225EmpImpPercIVAA4 = new bool[] {false};
			P00LK36_A1638EmpImpMontoTotalA5 = new string[] {""};
			P00LK36_A1639EmpImpSubTotTopoA5 = new string[] {""};
			P00LK36_A1640EmpImpDescRecAcimaNetoA5 = new string[] {""};
			P00LK36_A1694EmpImpDadosEmissorA5 = new string[] {""};
			P00LK36_A1631EmpImpAdendaAbajoTot = new string[] {""};
			P00LK36_A1557EmpImpPercIVARollo = new string[] {""};
			P00LK36_n1557EmpImpPercIVARollo = new bool[] {false};
			P00LK36_A1620EmpImpSubTotTopoRollo110 = new string[] {""};
			P00LK36_n1620EmpImpSubTotTopoRollo110 = new bool[] {false};
			P00LK36_A1621EmpImpDescRecAcimaNetoRollo110 = new string[] {""};
			P00LK36_n1621EmpImpDescRecAcimaNetoRollo110 = new bool[] {false};
			// The P00LK36 buffers are bound in the table in exactly the order they appear in its
			// row. The data store fills them by that position, so inserting, removing or
			// reordering an entry in the row changes which column lands in which field.
			P00LK36_A840EmpImpTipo = new short[1];
			P00LK36_n840EmpImpTipo = new bool[] {false};
			// The OV-prefixed printing copies all start as "", so each differs from its AV default
			// ("N", "S", "3" or "P") until it is assigned.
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
			OV322EmpImpPercIVAA4 = "";
			A810EmpRazSocial = "";
			A869EmpEmailResponsavelRUT = "";
			A562EmpGirMonEmissor = "";
			A1175EmpSite = "";
			A1284EmpVldNumReferencia = "";
			A1500EmpContriExonerado = "";
			A1501EmpNormaExoneracion = "";
			A1507EmpIvaAlDia = "";
			A161EmpEmailUser = "";
			A162EmpEmailSenha = "";
			A163EmpEmailHost = "";
			A167EmpEmailRemetente = "";
			A2103EmpEmailNombreRemetente = "";
			A164EmpEmailSSL = "";
			A1941EmpEmailEstado = "";
			A459EmpEmlEntUser = "";
			A460EmpEmlEntSenha = "";
			A461EmpEmlEntHost = "";
			A462EmpEmlEntSSL = "";
			A974EmpEmlEntGravar = "";
			A975EmpEmlEntDirGravar = "";
			A1947EmpEmlEstado = "";
			A2327EmpEmailAutenticaServer = "";
			A2361EmpInterEnvEmail = "";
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
			// The cursor at position 39 of the table has the widest buffer set in this method. The
			// string, short, int and long buffers there each pair with an n-prefixed null flag,
			// apart from a few such as EmpEmailTimeout, EmpSite and EmpVldNumReferencia.
			P00LK41_A156EmpRuc = new string[] {""};
			P00LK41_A810EmpRazSocial = new string[] {""};
			P00LK41_A277EmpResAno = new short[1];
			P00LK41_n277EmpResAno = new bool[] {false};
			P00LK41_A869EmpEmailResponsavelRUT = new string[] {""};
			P00LK41_n869EmpEmailResponsavelRUT = new bool[] {false};
			P00LK41_A1363EmpCFERecConfirmacao = new short[1];
			P00LK41_n1363EmpCFERecConfirmacao = new bool[] {false};
			P00LK41_A562EmpGirMonEmissor = new string[] {""};
			P00LK41_n562EmpGirMonEmissor = new bool[] {false};
			P00LK41_A276EmpResNumero = new long[1];
			P00LK41_n276EmpResNumero = new bool[] {false};
			P00LK41_A1558EmpResMes = new short[1];
			P00LK41_n1558EmpResMes = new bool[] {false};
			P00LK41_A1863EmpResDia = new short[1];
			P00LK41_n1863EmpResDia = new bool[] {false};
			P00LK41_A1175EmpSite = new string[] {""};
			P00LK41_A1284EmpVldNumReferencia = new string[] {""};
			P00LK41_A1507EmpIvaAlDia = new string[] {""};
			P00LK41_n1507EmpIvaAlDia = new bool[] {false};
			P00LK41_A1500EmpContriExonerado = new string[] {""};
			P00LK41_n1500EmpContriExonerado = new bool[] {false};
			P00LK41_A1501EmpNormaExoneracion = new string[] {""};
			P00LK41_n1501EmpNormaExoneracion = new bool[] {false};
			P00LK41_A161EmpEmailUser = new string[] {""};
			P00LK41_n161EmpEmailUser = new bool[] {false};
			P00LK41_A162EmpEmailSenha = new string[] {""};
			P00LK41_n162EmpEmailSenha = new bool[] {false};
			P00LK41_A163EmpEmailHost = new string[] {""};
			P00LK41_n163EmpEmailHost = new bool[] {false};
			P00LK41_A166EmpEmailPort = new int[1];
			P00LK41_n166EmpEmailPort = new bool[] {false};
			P00LK41_A981EmpEmailTimeout = new long[1];
			P00LK41_A167EmpEmailRemetente = new string[] {""};
			P00LK41_n167EmpEmailRemetente = new bool[] {false};
			P00LK41_A2103EmpEmailNombreRemetente = new string[] {""};
			P00LK41_n2103EmpEmailNombreRemetente = new bool[] {false};
			P00LK41_A979EmpEmailArchivos = new short[1];
			P00LK41_n979EmpEmailArchivos = new bool[] {false};
			P00LK41_A164EmpEmailSSL = new string[] {""};
			P00LK41_n164EmpEmailSSL = new bool[] {false};
			P00LK41_A459EmpEmlEntUser = new string[] {""};
			P00LK41_n459EmpEmlEntUser = new bool[] {false};
			P00LK41_A460EmpEmlEntSenha = new string[] {""};
			P00LK41_n460EmpEmlEntSenha = new bool[] {false};
			P00LK41_A461EmpEmlEntHost = new string[] {""};
			P00LK41_n461EmpEmlEntHost = new bool[] {false};
			P00LK41_A464EmpEmlEntPort = new int[1];
			P00LK41_n464EmpEmlEntPort = new bool[] {false};
			P00LK41_A462EmpEmlEntSSL = new string[] {""};
			P00LK41_n462EmpEmlEntSSL = new bool[] {false};
			P00LK41_A974EmpEmlEntGravar = new string[] {""};
			P00LK41_n974EmpEmlEntGravar = new bool[] {false};
			P00LK41_A975EmpEmlEntDirGravar = new string[] {""};
			P00LK41_n975EmpEmlEntDirGravar = new bool[] {false};
			P00LK41_A1433EmpEmlQtdDownload = new long[1];
			P00LK41_n1433EmpEmlQtdDownload = new bool[] {false};
			// The four emission booleans have no null flag, so a fetch leaves only true or false
			// in them. The same four columns are also buffered for P00LK43, in reverse order.
			P00LK41_A1930EmpEmisionDigitacion = new bool[] {false};
			P00LK41_A1931EmpEmisionWS = new bool[] {false};
			P00LK41_A1932EmpEmisionConector = new bool[] {false};
			P00LK41_A1933EmpEmisionBD = new bool[] {false};
			P00LK43_A156EmpRuc = new string[] {""};
			P00LK43_A1933EmpEmisionBD = new bool[] {false};
			P00LK43_A1932EmpEmisionConector = new bool[] {false};
			P00LK43_A1931EmpEmisionWS = new bool[] {false};
			P00LK43_A1930EmpEmisionDigitacion = new bool[] {false};
			A1361RepEmiRuc = "";
			A1535ReqArqBase64 = "";
			A1318RepNomeCompleto = "";
			A181EmpSenhaCert = "";
			A180CerAtivoInativo = "";
			A182CerUsaSistemaFirma = "";
			A179CerX509Certificate = "";
			A984CerFchVencimiento = (DateTime)(DateTime.MinValue);
			A1066CerIssuerName = "";
			A1067CerSerialNumber = "";
			A1602CerRequerenteDoc = "";
			// AV74EmptyDate holds DateTime.MinValue, the value the rest of this file uses as the
			// empty date.
			AV77CollectionNotCodigo = new GxSimpleCollection<short>();
			AV74EmptyDate = DateTime.MinValue;
			P00LK46_A174CerID = new string[] {""};
			P00LK46_n174CerID = new bool[] {false};
			P00LK46_A156EmpRuc = new string[] {""};
			P00LK46_A180CerAtivoInativo = new string[] {""};
			P00LK46_n180CerAtivoInativo = new bool[] {false};
			P00LK46_A173CerSequencial = new long[1];
			A564EmpCidade = "";
			A1269EmpSucEmlImpressao = "";
			A160EmpEmailResponsavel = "";
			A565EmpDepartamento = "";
			A566EmpDomFiscal = "";
			A1199EmpEmiInfAdicional = "";
			A2EmpNomComercial = "";
			A560EmpTelefone = "";
			A561EmpTelefone2 = "";
			A2132EmpCasaPrincipal = "";
			AV249EmpChaveAcesso = "";
			A507EmpChaveAcesso = "";
			A1492EmpImpDtaVenCAE = "";
			A2187EmpImpValorPesoVuelto = "";
			A2286EmpImpCFEInfAdicional = "";
			A2287EmpImpEmiInfAdicional = "";
			A2288EmpImpRcpInfAdiRecep = "";
			A2290EmpImpCFEIteDescricao = "";
			A2289EmpImpIteRetPercInfoAdicional = "";
			A2629EmpPermiteEliminarDoc = "";
			AV274SDTRegistroEmpresaRetorno_Sucursales_CodigosSucursal = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_CodigosSucursalItem(context);
			// GXBaseCollection is created with the context and the item type name, so the
			// collection knows which SDT item type it holds. The separate _Item variable below is
			// a reusable element, not a member of the collection.
			AV272SDTTNUC007CodigosSucursal = new GXBaseCollection<SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem>( context, "SDTTNUC007CodigosSucursalItem", "");
			AV273SDTTNUC007CodigosSucursal_Item = new SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem(context);
			AV107EmpChvCript = "";
			AV267SDTDadosAntigos = new GXBaseCollection<SdtSDTDadosAntigos_SDTDadosAntigosItem>( context, "SDTDadosAntigosItem", "");
			P00LK49_A169ProCodigo = new long[1];
			P00LK49_A1EmpCodigo = new long[1];
			P00LK49_n1EmpCodigo = new bool[] {false};
			P00LK49_A451EmpAmbiente = new short[1];
			P00LK49_A1580EmpModComercial = new long[1];
			P00LK49_n1580EmpModComercial = new bool[] {false};
			P00LK49_A508EmpChaveParceiro = new string[] {""};
			P00LK49_A1285EmpSucStatus = new short[1];
			P00LK49_A1435EmpStatusLicenca = new string[] {""};
			A1435EmpStatusLicenca = "";
			AV266SDTDadosAntigosItem = new SdtSDTDadosAntigos_SDTDadosAntigosItem(context);
			AV277dataUltimaConsultaLicenca = DateTime.MinValue;
			AV264ModeloComercial = "";
			P00LK50_A1EmpCodigo = new long[1];
			P00LK50_n1EmpCodigo = new bool[] {false};
			P00LK50_A563EmpNomSucursal = new string[] {""};
			P00LK50_A564EmpCidade = new string[] {""};
			P00LK50_A1269EmpSucEmlImpressao = new string[] {""};
			P00LK50_n1269EmpSucEmlImpressao = new bool[] {false};
			P00LK50_A160EmpEmailResponsavel = new string[] {""};
			P00LK50_n160EmpEmailResponsavel = new bool[] {false};
			P00LK50_A565EmpDepartamento = new string[] {""};
			P00LK50_A566EmpDomFiscal = new string[] {""};
			P00LK50_A1199EmpEmiInfAdicional = new string[] {""};
			P00LK50_n1199EmpEmiInfAdicional = new bool[] {false};
			P00LK50_A2EmpNomComercial = new string[] {""};
			P00LK50_A560EmpTelefone = new string[] {""};
			P00LK50_n560EmpTelefone = new bool[] {false};
			P00LK50_A561EmpTelefone2 = new string[] {""};
			P00LK50_n561EmpTelefone2 = new bool[] {false};
			P00LK50_A507EmpChaveAcesso = new string[] {""};
			P00LK53_A1687EmpSucCodDGI = new short[1];
			P00LK53_A1EmpCodigo = new long[1];
			P00LK53_n1EmpCodigo = new bool[] {false};
			P00LK53_A1691EmpSucSequencial = new long[1];
			P00LK54_A1687EmpSucCodDGI = new short[1];
			P00LK54_A1EmpCodigo = new long[1];
			P00LK54_n1EmpCodigo = new bool[] {false};
			P00LK54_A1691EmpSucSequencial = new long[1];
			P00LK55_A486UsrEmail = new string[] {""};
			P00LK55_A491UsrCodigo = new long[1];
			// AV164UsrAtivo starts true, AV324ParSsoGoogle starts "N" and
			// AV325ParSsoGoogleUsuarios starts 1. These stay in effect unless a later assignment
			// replaces them.
			AV164UsrAtivo = true;
			AV324ParSsoGoogle = "N";
			AV325ParSsoGoogleUsuarios = 1;
			AV314Exception = "";
			A24UsrNome = "";
			A25UsrSenha = "";
			AV276sal = (Guid)(Guid.Empty);
			A1711UsrSal = (Guid)(Guid.Empty);
			AV310UsrEmail = "";
			AV133SDTRegistroEmpresaRetorno_Sucursales_Usuarios = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_UsuariosItem(context);
			P00LK58_A486UsrEmail = new string[] {""};
			P00LK58_A1404UsrTipo = new string[] {""};
			P00LK58_A25UsrSenha = new string[] {""};
			P00LK58_A2319UsrTpoLogin = new short[1];
			P00LK58_n2319UsrTpoLogin = new bool[] {false};
			P00LK58_A2096UsrEmailConfirmado = new bool[] {false};
			P00LK58_n2096UsrEmailConfirmado = new bool[] {false};
			P00LK58_A24UsrNome = new string[] {""};
			P00LK58_A1711UsrSal = new Guid[] {Guid.Empty};
			P00LK58_n1711UsrSal = new bool[] {false};
			P00LK58_A18UsrAtivo = new bool[] {false};
			P00LK58_A491UsrCodigo = new long[1];
			P00LK58_n25UsrSenha = new bool[] {false};
			AV160Key = "";
			P00LK63_A1EmpCodigo = new long[1];
			P00LK63_n1EmpCodigo = new bool[] {false};
			P00LK63_A491UsrCodigo = new long[1];
			P00LK63_A8PerCodigo = new long[1];
			P00LK63_n8PerCodigo = new bool[] {false};
			// This buffer is named after an AV variable, not a column, and it is the only buffer
			// bound at position 65 (P00LK67). That cursor delivers one short value into element 0
			// of this array, not into the AV154CountUsers field itself.
			P00LK67_AV154CountUsers = new short[1];
			P00LK68_A491UsrCodigo = new long[1];
			P00LK68_A1EmpCodigo = new long[1];
			P00LK68_n1EmpCodigo = new bool[] {false};
			P00LK70_A491UsrCodigo = new long[1];
			P00LK70_A1EmpCodigo = new long[1];
			P00LK70_n1EmpCodigo = new bool[] {false};
			P00LK72_A486UsrEmail = new string[] {""};
			P00LK72_A491UsrCodigo = new long[1];
			GxImage = new SdtGxImage(context);
			AV173BlobImg = "";
			// GxFile is given the application's physical path as read through context at
			// initialize time. Later path changes on the context are not reflected in this object.
			AV39File = new GxFile( context.GetPhysicalPath());
			AV87FilePath = "";
			AV88Ext = "";
			AV89EmpLogoFile = "";
			AV90EmpRepImpLogoFile = "";
			AV91EmpWebLogoFile = "";
			// Three SdtGxImage instances are kept apart from GxImage so that each logo variant has
			// its own image object.
			AV206LogoGxImage = new SdtGxImage(context);
			AV207LogRepImpGxImage = new SdtGxImage(context);
			AV208LogWebGxImage = new SdtGxImage(context);
			AV186EmptyConteudoArquivo = "";
			AV187EmptyRepNomeCompleto = "";
			AV190EmptyRepCFESerie = "";
			AV192EmptyEmpRuc = "";
			GxImageResizeTypes = new SdtGxImageResizeTypes(context);
			AV209EmptyRepEmiRuc = "";
			AV259LicErrorDsc = "";
			AV256ParmSDTRegistroEmpresaRetorno_Sucursales = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal(context);
			AV257SdtLicErros = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
			P00LK77_A169ProCodigo = new long[1];
			P00LK77_A1EmpCodigo = new long[1];
			P00LK77_n1EmpCodigo = new bool[] {false};
			P00LK77_A1435EmpStatusLicenca = new string[] {""};
			P00LK77_A1285EmpSucStatus = new short[1];
			P00LK78_A169ProCodigo = new long[1];
			P00LK78_A1EmpCodigo = new long[1];
			P00LK78_n1EmpCodigo = new bool[] {false};
			P00LK78_A451EmpAmbiente = new short[1];
			P00LK78_A1285EmpSucStatus = new short[1];
			// AV280AntigoStatusEmpresa also starts at 1, like the other status variables above.
			AV280AntigoStatusEmpresa = 1;
			P00LK79_A1EmpCodigo = new long[1];
			P00LK79_n1EmpCodigo = new bool[] {false};
			P00LK79_A1005EmpEndDorraviaWeb = new string[] {""};
			P00LK79_n1005EmpEndDorraviaWeb = new bool[] {false};
			P00LK79_A1272EmpHstRetLinks = new string[] {""};
			P00LK79_n1272EmpHstRetLinks = new bool[] {false};
			A1005EmpEndDorraviaWeb = "";
			AV289WsvDireccionWeb = "";
			P00LK82_A156EmpRuc = new string[] {""};
			P00LK82_A810EmpRazSocial = new string[] {""};
			AV316AuxEmpRazSocial = "";
			P00LK83_A2321ParSsoGoogle = new string[] {""};
			P00LK83_n2321ParSsoGoogle = new bool[] {false};
			P00LK83_A2322ParSsoGoogleUsuarios = new short[1];
			P00LK83_n2322ParSsoGoogleUsuarios = new bool[] {false};
			P00LK83_A2323ParSsoGoogleDominios = new string[] {""};
			P00LK83_n2323ParSsoGoogleDominios = new bool[] {false};
			P00LK83_A2324ParSsoGoogleDominiosBloqueados = new string[] {""};
			P00LK83_n2324ParSsoGoogleDominiosBloqueados = new bool[] {false};
			P00LK83_A224ParCodigo = new long[1];
			// OV324ParSsoGoogle starts as "" while AV324ParSsoGoogle starts as "N", so the two
			// differ until one is assigned.
			A2321ParSsoGoogle = "";
			A2323ParSsoGoogleDominios = "";
			A2324ParSsoGoogleDominiosBloqueados = "";
			OV324ParSsoGoogle = "";
			AV327ParSsoGoogleDominios = "";
			AV332ParSsoGoogleDominiosBloqueados = "";
			// The two string collections start empty but non-null, so entries can be added to them
			// and they can be enumerated with no setup.
			AV328DominioEmail = new GxSimpleCollection<string>();
			AV329AuxParSsoGoogleDominios = new GxSimpleCollection<string>();
			AV331ParSsoGoogleDominio = "";
			GXt_char2 = "";
			// The Object[][] table is matched to cursors by position, and each buffer's number is
			// its position plus two. Position 0 holds the P00LK2 buffers, position 7 P00LK9 and
			// position 34 P00LK36. An empty inner array binds no output buffers, for example at
			// positions 6 and 30. The table must keep one row per position, because removing or
			// reordering a row shifts every later cursor onto the wrong buffers. It is built after
			// all assignments because the literal captures each field's current array reference,
			// and a buffer allocated afterwards would not be bound.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pnuc203__default(),
				new Object[][]
				{
					new Object[] {P00LK2_A156EmpRuc},
					new Object[] {P00LK3_A1882MigRuc,P00LK3_A1879MigSec},
					new Object[] {P00LK4_A1EmpCodigo,P00LK4_A508EmpChaveParceiro,P00LK4_A156EmpRuc,P00LK4_A169ProCodigo},
					new Object[] {P00LK5_A174CerID,P00LK5_n174CerID,P00LK5_A156EmpRuc,P00LK5_A173CerSequencial},
					new Object[] {P00LK6_A174CerID,P00LK6_n174CerID,P00LK6_A156EmpRuc,P00LK6_A173CerSequencial},
					new Object[] {P00LK7_A1409WLbCodigo,P00LK7_A1411WLbStatus,P00LK7_A2199WLbVincularEmpresas,P00LK7_A1410WLbChaveParceiro},
					new Object[] {},
					new Object[] {P00LK9_A1574SocSequencial,P00LK9_A2188SolSequencial,P00LK9_A1575SocClaveSocio,P00LK9_A2190SolCodProduto,P00LK9_A2189SolNomSoftware},
					new Object[] {},
					new Object[] {P00LK11_A2188SolSequencial,P00LK11_A2190SolCodProduto,P00LK11_A156EmpRuc,P00LK11_A2195EmpSolStatus,P00LK11_A2196EmpSolDtaInativacao},
					new Object[] {},
					new Object[] {P00LK13_A1687EmpSucCodDGI,P00LK13_A156EmpRuc,P00LK13_A1EmpCodigo,P00LK13_A1691EmpSucSequencial},
					new Object[] {P00LK14_A1EmpCodigo,P00LK14_A156EmpRuc},
					new Object[] {P00LK15_A1EmpCodigo,P00LK15_A508EmpChaveParceiro,P00LK15_A169ProCodigo},
					new Object[] {P00LK16_A1EmpCodigo,P00LK16_A1687EmpSucCodDGI,P00LK16_A156EmpRuc,P00LK16_A563EmpNomSucursal,P00LK16_A1691EmpSucSequencial},
					new Object[] {P00LK17_A1687EmpSucCodDGI,P00LK17_A1EmpCodigo,P00LK17_A1691EmpSucSequencial},
					new Object[] {P00LK18_A1688EmpSucFechaVigencia,P00LK18_n1688EmpSucFechaVigencia,P00LK18_A1687EmpSucCodDGI,P00LK18_A1EmpCodigo,P00LK18_A1691EmpSucSequencial},
					new Object[] {P00LK19_A1688EmpSucFechaVigencia,P00LK19_n1688EmpSucFechaVigencia,P00LK19_A1EmpCodigo,P00LK19_A1687EmpSucCodDGI,P00LK19_A1691EmpSucSequencial},
					new Object[] {P00LK20_A1687EmpSucCodDGI,P00LK20_A1EmpCodigo,P00LK20_A1691EmpSucSequencial},
					new Object[] {P00LK21_A1688EmpSucFechaVigencia,P00LK21_n1688EmpSucFechaVigencia,P00LK21_A1EmpCodigo,P00LK21_A1687EmpSucCodDGI,P00LK21_A1691EmpSucSequencial},
					new Object[] {P00LK22_A1688EmpSucFechaVigencia,P00LK22_n1688EmpSucFechaVigencia,P00LK22_A1EmpCodigo,P00LK22_A563EmpNomSucursal,P00LK22_A1691EmpSucSequencial},
					new Object[] {P00LK23_A1EmpCodigo,P00LK23_A156EmpRuc,P00LK23_A1902EmpMigradaNube,P00LK23_n1902EmpMigradaNube,P00LK23_A1285EmpSucStatus},
					new Object[] {P00LK24_A1EmpCodigo,P00LK24_A508EmpChaveParceiro,P00LK24_A169ProCodigo},
					new Object[] {P00LK25_A8PerCodigo,P00LK25_A156EmpRuc},
					new Object[] {P00LK26_A1405UsrChaveParceiro,P00LK26_n1405UsrChaveParceiro,P00LK26_A486UsrEmail,P00LK26_A1404UsrTipo,P00LK26_A491UsrCodigo},
					new Object[] {P00LK27_A491UsrCodigo,P00LK27_A1EmpCodigo,P00LK27_A486UsrEmail},
					new Object[] {P00LK28_A486UsrEmail,P00LK28_A491UsrCodigo},
					new Object[] {P00LK29_A491UsrCodigo,P00LK29_A1EmpCodigo,P00LK29_A486UsrEmail},
					new Object[] {P00LK30_A1405UsrChaveParceiro,P00LK30_n1405UsrChaveParceiro,P00LK30_A486UsrEmail,P00LK30_A491UsrCodigo},
					new Object[] {P00LK31_A8PerCodigo,P00LK31_A156EmpRuc},
					new Object[] {},
					new Object[] {P00LK33_A1EmpCodigo,P00LK33_A1407EmpIntXMLAdenda,P00LK33_A1129EmpCFEDatosAvanzados,P00LK33_A864EmpBase64PDF,P00LK33_n864EmpBase64PDF,P00LK33_A1272EmpHstRetLinks,P00LK33_n1272EmpHstRetLinks,P00LK33_A387EmpFormaEnvio,P00LK33_A865EmpBase64QRCode,P00LK33_n865EmpBase64QRCode,P00LK33_A1202EmpValidarDadosV15,P00LK33_A964EmpFrmRetXMLEE,P00LK33_n964EmpFrmRetXMLEE},
					new Object[] {},
					new Object[] {},
					new Object[] {P00LK36_A1EmpCodigo,P00LK36_A1205EmpImpParceiro,P00LK36_A1208EmpImpEmail,P00LK36_n1208EmpImpEmail,P00LK36_A1206EmpImpParSoftware,P00LK36_n1206EmpImpParSoftware,P00LK36_A1207EmpImpSitio,P00LK36_n1207EmpImpSitio,P00LK36_A1449EmpImpCotacao,P00LK36_n1449EmpImpCotacao,P00LK36_A1617EmpImpMedPagamento,P00LK36_n1617EmpImpMedPagamento,P00LK36_A1626EmpImpDestacarAdenda,P00LK36_n1626EmpImpDestacarAdenda,P00LK36_A1171EmpImpNvoFormato,P00LK36_A1550EmpImpFonte,P00LK36_n1550EmpImpFonte,P00LK36_A1172EmpImpColCodigo,P00LK36_A1173EmpImpIndFaturacao,P00LK36_A1450EmpImpMontoTotal,P00LK36_n1450EmpImpMontoTotal,P00LK36_A1548EmpImpDesRecItens,P00LK36_A1437EmpImpDadosEmissor,P00LK36_A1618EmpImpSubTotTopoHoja,P00LK36_n1618EmpImpSubTotTopoHoja,P00LK36_A1619EmpImpDescRecAcimaNetoHoja,P00LK36_n1619EmpImpDescRecAcimaNetoHoja,P00LK36_A2225EmpImpPercIVAA4,P00LK36_n2225EmpImpPercIVAA4,P00LK36_A1638EmpImpMontoTotalA5,P00LK36_A1639EmpImpSubTotTopoA5,P00LK36_A1640EmpImpDescRecAcimaNetoA5,P00LK36_A1694EmpImpDadosEmissorA5,P00LK36_A1631EmpImpAdendaAbajoTot,P00LK36_A1557EmpImpPercIVARollo,P00LK36_n1557EmpImpPercIVARollo,P00LK36_A1620EmpImpSubTotTopoRollo110,P00LK36_n1620EmpImpSubTotTopoRollo110,P00LK36_A1621EmpImpDescRecAcimaNetoRollo110,P00LK36_n1621EmpImpDescRecAcimaNetoRollo110,P00LK36_A840EmpImpTipo,P00LK36_n840EmpImpTipo},
					new Object[] {},
					new Object[] {},
					new Object[] {},
					new Object[] {},
					new Object[] {P00LK41_A156EmpRuc,P00LK41_A810EmpRazSocial,P00LK41_A277EmpResAno,P00LK41_n277EmpResAno,P00LK41_A869EmpEmailResponsavelRUT,P00LK41_n869EmpEmailResponsavelRUT,P00LK41_A1363EmpCFERecConfirmacao,P00LK41_n1363EmpCFERecConfirmacao,P00LK41_A562EmpGirMonEmissor,P00LK41_n562EmpGirMonEmissor,P00LK41_A276EmpResNumero,P00LK41_n276EmpResNumero,P00LK41_A1558EmpResMes,P00LK41_n1558EmpResMes,P00LK41_A1863EmpResDia,P00LK41_n1863EmpResDia,P00LK41_A1175EmpSite,P00LK41_A1284EmpVldNumReferencia,P00LK41_A1507EmpIvaAlDia,P00LK41_n1507EmpIvaAlDia,P00LK41_A1500EmpContriExonerado,P00LK41_n1500EmpContriExonerado,P00LK41_A1501EmpNormaExoneracion,P00LK41_n1501EmpNormaExoneracion,P00LK41_A161EmpEmailUser,P00LK41_n161EmpEmailUser,P00LK41_A162EmpEmailSenha,P00LK41_n162EmpEmailSenha,P00LK41_A163EmpEmailHost,P00LK41_n163EmpEmailHost,P00LK41_A166EmpEmailPort,P00LK41_n166EmpEmailPort,P00LK41_A981EmpEmailTimeout,P00LK41_A167EmpEmailRemetente,P00LK41_n167EmpEmailRemetente,P00LK41_A2103EmpEmailNombreRemetente,P00LK41_n2103EmpEmailNombreRemetente,P00LK41_A979EmpEmailArchivos,P00LK41_n979EmpEmailArchivos,P00LK41_A164EmpEmailSSL,P00LK41_n164EmpEmailSSL,P00LK41_A459EmpEmlEntUser,P00LK41_n459EmpEmlEntUser,P00LK41_A460EmpEmlEntSenha,P00LK41_n460EmpEmlEntSenha,P00LK41_A461EmpEmlEntHost,P00LK41_n461EmpEmlEntHost,P00LK41_A464EmpEmlEntPort,P00LK41_n464EmpEmlEntPort,P00LK41_A462EmpEmlEntSSL,P00LK41_n462EmpEmlEntSSL,P00LK41_A974EmpEmlEntGravar,P00LK41_n974EmpEmlEntGravar,P00LK41_A975EmpEmlEntDirGravar,P00LK41_n975EmpEmlEntDirGravar,P00LK41_A1433EmpEmlQtdDownload,P00LK41_n1433EmpEmlQtdDownload,P00LK41_A1930EmpEmisionDigitacion,P00LK41_A1931EmpEmisionWS,P00LK41_A1932EmpEmisionConector,P00LK41_A1933EmpEmisionBD},
					new Object[] {},
					new Object[] {P00LK43_A156EmpRuc,P00LK43_A1933EmpEmisionBD,P00LK43_A1932EmpEmisionConector,P00LK43_A1931EmpEmisionWS,P00LK43_A1930EmpEmisionDigitacion},
					new Object[] {},
					new Object[] {},
					new Object[] {P00LK46_A174CerID,P00LK46_n174CerID,P00LK46_A156EmpRuc,P00LK46_A180CerAtivoInativo,P00LK46_n180CerAtivoInativo,P00LK46_A173CerSequencial},
					new Object[] {},
					new Object[] {},
					new Object[] {P00LK49_A169ProCodigo,P00LK49_A1EmpCodigo,P00LK49_A451EmpAmbiente,P00LK49_A1580EmpModComercial,P00LK49_n1580EmpModComercial,P00LK49_A508EmpChaveParceiro,P00LK49_A1285EmpSucStatus,P00LK49_A1435EmpStatusLicenca},
					new Object[] {P00LK50_A1EmpCodigo,P00LK50_A563EmpNomSucursal,P00LK50_A564EmpCidade,P00LK50_A1269EmpSucEmlImpressao,P00LK50_n1269EmpSucEmlImpressao,P00LK50_A160EmpEmailResponsavel,P00LK50_n160EmpEmailResponsavel,P00LK50_A565EmpDepartamento,P00LK50_A566EmpDomFiscal,P00LK50_A1199EmpEmiInfAdicional,P00LK50_n1199EmpEmiInfAdicional,P00LK50_A2EmpNomComercial,P00LK50_A560EmpTelefone,P00LK50_n560EmpTelefone,P00LK50_A561EmpTelefone2,P00LK50_n561EmpTelefone2,P00LK50_A507EmpChaveAcesso},
					new Object[] {},
					new Object[] {},
					new Object[] {P00LK53_A1687EmpSucCodDGI,P00LK53_A1EmpCodigo,P00LK53_A1691EmpSucSequencial},
					new Object[] {P00LK54_A1687EmpSucCodDGI,P00LK54_A1EmpCodigo,P00LK54_A1691EmpSucSequencial},
					new Object[] {P00LK55_A486UsrEmail,P00LK55_A491UsrCodigo},
					new Object[] {},
					new Object[] {},
					new Object[] {P00LK58_A486UsrEmail,P00LK58_A1404UsrTipo,P00LK58_A25UsrSenha,P00LK58_A2319UsrTpoLogin,P00LK58_n2319UsrTpoLogin,P00LK58_A2096UsrEmailConfirmado,P00LK58_n2096UsrEmailConfirmado,P00LK58_A24UsrNome,P00LK58_A1711UsrSal,P00LK58_n1711UsrSal,P00LK58_A18UsrAtivo,P00LK58_A491UsrCodigo},
					new Object[] {},
					new Object[] {},
					new Object[] {},
					new Object[] {},
					new Object[] {P00LK63_A1EmpCodigo,P00LK63_A491UsrCodigo,P00LK63_A8PerCodigo,P00LK63_n8PerCodigo},
					new Object[] {},
					new Object[] {},
					new Object[] {},
					new Object[] {P00LK67_AV154CountUsers},
					new Object[] {P00LK68_A491UsrCodigo,P00LK68_A1EmpCodigo},
					new Object[] {},
					new Object[] {P00LK70_A491UsrCodigo,P00LK70_A1EmpCodigo},
					new Object[] {},
					new Object[] {P00LK72_A486UsrEmail,P00LK72_A491UsrCodigo},
					new Object[] {},
					new Object[] {},
					new Object[] {},
					new Object[] {},
					new Object[] {P00LK77_A169ProCodigo,P00LK77_A1EmpCodigo,P00LK77_A1435EmpStatusLicenca,P00LK77_A1285EmpSucStatus},
					new Object[] {P00LK78_A169ProCodigo,P00LK78_A1EmpCodigo,P00LK78_A451EmpAmbiente,P00LK78_A1285EmpSucStatus},
					new Object[] {P00LK79_A1EmpCodigo,P00LK79_A1005EmpEndDorraviaWeb,P00LK79_n1005EmpEndDorraviaWeb,P00LK79_A1272EmpHstRetLinks,P00LK79_n1272EmpHstRetLinks},
					new Object[] {},
					new Object[] {},
					new Object[] {P00LK82_A156EmpRuc,P00LK82_A810EmpRazSocial},
					new Object[] {P00LK83_A2321ParSsoGoogle,P00LK83_n2321ParSsoGoogle,P00LK83_A2322ParSsoGoogleUsuarios,P00LK83_n2322ParSsoGoogleUsuarios,P00LK83_A2323ParSsoGoogleDominios,P00LK83_n2323ParSsoGoogleDominios,P00LK83_A2324ParSsoGoogleDominiosBloqueados,P00LK83_n2324ParSsoGoogleDominiosBloqueados,P00LK83_A224ParCodigo}
				}
			);
		}
	}

}
