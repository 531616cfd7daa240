/*
 * Sets up the working state of the pnuc203 procedure before it runs. Strings, dates, GUIDs, flags,
 * collections and structured objects all get starting values. Each numbered P00LK statement gets
 * one-element arrays, one array per column it exchanges. Those arrays are then grouped per
 * statement and passed to a DataStoreProvider built over pnuc203__default. The provider receives
 * the array objects themselves, not copies, so every buffer allocation has to come before that
 * constructor call. The method then leaves the context error code at zero.
 */
using System;




using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus;
using GeneXus.Utils;
using GeneXus.Xml;
using GeneXus.XhtmlRenderer;
using GeneXus.XhtmlRenderer.Xml;
using GeneXus.Application;
using Path = System.IO.Path;
using GeneXus.Procedure;
using GxClasses.Web;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class pnuc203 : GXProcedure
   {
      /// <summary>
      /// Takes no arguments and reads nothing from outside except context. Calling it a second time
      /// would put fresh arrays in every P00LK field and build a new pr_default around those new
      /// arrays. The old provider, if still referenced anywhere, would keep pointing at the old
      /// arrays.
      /// </summary>
      public override void initialize( )
      {
         // AV261EmpPK and the other plain string fields start as "" instead of null. Comparisons
         // or concatenations made before a real value is assigned therefore work on an empty
         // string rather than failing on null.
         AV261EmpPK = "";
         // Structured SDT objects such as this error item are each built with context. Each field
         // gets its own instance, so later changes to one field do not affect another.
         AV16SDTRegistroEmpresaRetorno_Erros = new SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem(context);
         AV24ErrorDsc = "";
         // AV312SDTBlkEmailValidacao gets its own fresh instance here, like the other SDT fields.
         // It is not shared with any other field.
         AV312SDTBlkEmailValidacao = new SdtSDTBlkEmailValidacao(context);
         // scmdbuf starts empty along with the other scratch strings.
         scmdbuf = "";
         // P00LK2_A156EmpRuc is the only buffer of the first statement group. It is a one-element
         // string array whose slot 0 is "" from the start, so reading slot 0 before any fetch
         // returns "" rather than null.
         P00LK2_A156EmpRuc = new string[] {""} ;
         A156EmpRuc = "";
         P00LK3_A1882MigRuc = new string[] {""} ;
         // Numeric buffers are written as new long[1], and the language sets that single slot to
         // 0. String buffers are spelled out as {""} because a bare new string[1] would leave slot
         // 0 null.
         P00LK3_A1879MigSec = new long[1] ;
         A1882MigRuc = "";
         AV284auxVarchar = "";
         // Each statement gets its own buffers even when the column name repeats. For example,
         // P00LK4_A1EmpCodigo, P00LK13_A1EmpCodigo and P00LK14_A1EmpCodigo are separate arrays, so
         // a value placed in one statement's buffer is not visible through another's.
         P00LK4_A1EmpCodigo = new long[1] ;
         // Arrays with an n prefix sit beside value arrays with the same column number, here
         // n1EmpCodigo beside A1EmpCodigo. They start false. They are plain bool arrays of length
         // one, set up per statement like the value buffers.
         P00LK4_n1EmpCodigo = new bool[] {false} ;
         P00LK4_A508EmpChaveParceiro = new string[] {""} ;
         P00LK4_A156EmpRuc = new string[] {""} ;
         P00LK4_A169ProCodigo = new long[1] ;
         A508EmpChaveParceiro = "";
         AV288EmpRazonSocial = "";
         P00LK5_A174CerID = new string[] {""} ;
         P00LK5_n174CerID = new bool[] {false} ;
         P00LK5_A156EmpRuc = new string[] {""} ;
         P00LK5_A173CerSequencial = new long[1] ;
         A174CerID = "";
         // AV81Blob and AV41Senha start as empty strings, the same as the other text fields
         // cleared in this block.
         AV81Blob = "";
         AV41Senha = "";
         AV211CerErrorDsc = "";
         AV210SDTDadosCertificado = new SdtSDTDadosCertificado(context);
         AV106AuxRUC = "";
         AV68CerX509Certificate = "";
         // AV69CerFchVencimiento uses DateTime.MinValue as its blank value. AV74EmptyDate is set
         // to the same value further down, so right after initialize a test such as
         // AV69CerFchVencimiento == AV74EmptyDate is true.
         AV69CerFchVencimiento = DateTime.MinValue;
         AV70CerIssuerName = "";
         AV71CerSerialNumber = "";
         AV213CerRequerenteDoc = "";
         // AV27SDTRegistroEmpresa_Sucursales is a single SDT item built with context. It is
         // separate from the return-side item AV33SDTRegistroEmpresaRetorno_Sucursales created
         // later.
         AV27SDTRegistroEmpresa_Sucursales = new SdtSDTRegistroEmpresa_Empresa_DatosSucursal(context);
         P00LK6_A174CerID = new string[] {""} ;
         P00LK6_n174CerID = new bool[] {false} ;
         P00LK6_A156EmpRuc = new string[] {""} ;
         P00LK6_A173CerSequencial = new long[1] ;
         // The P00LK7 buffers cover four columns: one long and three strings. The same four arrays
         // appear in that order in the sixth group handed to the provider.
         P00LK7_A1409WLbCodigo = new long[1] ;
         P00LK7_A1411WLbStatus = new string[] {""} ;
         P00LK7_A2199WLbVincularEmpresas = new string[] {""} ;
         P00LK7_A1410WLbChaveParceiro = new string[] {""} ;
         A1411WLbStatus = "";
         A2199WLbVincularEmpresas = "";
         A1410WLbChaveParceiro = "";
         Gx_emsg = "";
         AV319SDTRegistroEmpresa_Solucion = new SdtSDTRegistroEmpresa_Empresa_Solucion(context);
         AV321SolNomSoftware = "";
         // P00LK9 mixes types: two long arrays, two string arrays and a decimal[1] whose slot
         // starts at 0m. Each array type matches the kind of value its column name suggests, and
         // the group for P00LK9 lists all five arrays.
         P00LK9_A1574SocSequencial = new long[1] ;
         P00LK9_A2188SolSequencial = new long[1] ;
         P00LK9_A1575SocClaveSocio = new string[] {""} ;
         P00LK9_A2190SolCodProduto = new decimal[1] ;
         P00LK9_A2189SolNomSoftware = new string[] {""} ;
         A1575SocClaveSocio = "";
         A2189SolNomSoftware = "";
         A2195EmpSolStatus = "";
         P00LK11_A2188SolSequencial = new long[1] ;
         P00LK11_A2190SolCodProduto = new decimal[1] ;
         P00LK11_A156EmpRuc = new string[] {""} ;
         P00LK11_A2195EmpSolStatus = new string[] {""} ;
         // Date buffers are written as {DateTime.MinValue}. This is the same value a new
         // DateTime[1] would hold, so this buffer starts equal to A2196EmpSolDtaInativacao, which
         // is set to MinValue on the next line.
         P00LK11_A2196EmpSolDtaInativacao = new DateTime[] {DateTime.MinValue} ;
         A2196EmpSolDtaInativacao = DateTime.MinValue;
         // GXt_dtime3 is a scratch date that starts at DateTime.MinValue. The explicit (DateTime)
         // cast does not change the value.
         GXt_dtime3 = (DateTime)(DateTime.MinValue);
         AV320SDTRegistroEmpresaRetorno_Soluciones = new SdtSDTRegistroEmpresaRetorno_Empresa_Solucion(context);
         AV33SDTRegistroEmpresaRetorno_Sucursales = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal(context);
         AV286SucNomComercial = "";
         AV287EmpSucApodo = "";
         AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
         AV268SDTRegistroEmpresa_Sucursales_Codigos_Item = new SdtSDTRegistroEmpresa_Empresa_DatosSucursal_CodigosSucursalItem(context);
         AV45SDTRegistroEmpresa_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
         // Both simple collections start as new, separate instances. AV37SucCodSucursalCollection
         // holds short values and AV269SucCodFechaVigenciaCollection holds DateTime values, so the
         // two have to be filled item for item if positions are meant to match.
         AV37SucCodSucursalCollection = new GxSimpleCollection<short>();
         AV269SucCodFechaVigenciaCollection = new GxSimpleCollection<DateTime>();
         AV270SucCodFechaVigencia = DateTime.MinValue;
         // P00LK13 through P00LK20 all carry buffers named EmpSucCodDGI, EmpCodigo or
         // EmpSucSequencial. Each statement still gets separate arrays of the same types, so the
         // groups never share an array object.
         P00LK13_A1687EmpSucCodDGI = new short[1] ;
         P00LK13_A156EmpRuc = new string[] {""} ;
         P00LK13_A1EmpCodigo = new long[1] ;
         P00LK13_n1EmpCodigo = new bool[] {false} ;
         P00LK13_A1691EmpSucSequencial = new long[1] ;
         P00LK14_A1EmpCodigo = new long[1] ;
         P00LK14_n1EmpCodigo = new bool[] {false} ;
         P00LK14_A156EmpRuc = new string[] {""} ;
         P00LK15_A1EmpCodigo = new long[1] ;
         P00LK15_n1EmpCodigo = new bool[] {false} ;
         P00LK15_A508EmpChaveParceiro = new string[] {""} ;
         P00LK15_A169ProCodigo = new long[1] ;
         P00LK16_A1EmpCodigo = new long[1] ;
         P00LK16_n1EmpCodigo = new bool[] {false} ;
         P00LK16_A1687EmpSucCodDGI = new short[1] ;
         P00LK16_A156EmpRuc = new string[] {""} ;
         P00LK16_A563EmpNomSucursal = new string[] {""} ;
         P00LK16_A1691EmpSucSequencial = new long[1] ;
         A563EmpNomSucursal = "";
         AV271EmpNomSucursal = "";
         P00LK17_A1687EmpSucCodDGI = new short[1] ;
         P00LK17_A1EmpCodigo = new long[1] ;
         P00LK17_n1EmpCodigo = new bool[] {false} ;
         P00LK17_A1691EmpSucSequencial = new long[1] ;
         P00LK18_A1688EmpSucFechaVigencia = new DateTime[] {DateTime.MinValue} ;
         P00LK18_n1688EmpSucFechaVigencia = new bool[] {false} ;
         P00LK18_A1687EmpSucCodDGI = new short[1] ;
         P00LK18_A1EmpCodigo = new long[1] ;
         P00LK18_n1EmpCodigo = new bool[] {false} ;
         P00LK18_A1691EmpSucSequencial = new long[1] ;
         A1688EmpSucFechaVigencia = DateTime.MinValue;
         P00LK19_A1687EmpSucCodDGI = new short[1] ;
         P00LK19_A1EmpCodigo = new long[1] ;
         P00LK19_n1EmpCodigo = new bool[] {false} ;
         P00LK19_A1691EmpSucSequencial = new long[1] ;
         P00LK20_A1688EmpSucFechaVigencia = new DateTime[] {DateTime.MinValue} ;
         P00LK20_n1688EmpSucFechaVigencia = new bool[] {false} ;
         P00LK20_A1EmpCodigo = new long[1] ;
         P00LK20_n1EmpCodigo = new bool[] {false} ;
         P00LK20_A563EmpNomSucursal = new string[] {""} ;
         P00LK20_A1691EmpSucSequencial = new long[1] ;
         P00LK21_A1EmpCodigo = new long[1] ;
         P00LK21_n1EmpCodigo = new bool[] {false} ;
         P00LK21_A156EmpRuc = new string[] {""} ;
         // P00LK21 has a bool value buffer, A1902EmpMigradaNube, paired with an n1902 flag array.
         // Both start false, so after initialize the value slot and its companion flag read the
         // same until something writes to them.
         P00LK21_A1902EmpMigradaNube = new bool[] {false} ;
         P00LK21_n1902EmpMigradaNube = new bool[] {false} ;
         P00LK21_A1285EmpSucStatus = new short[1] ;
         // AV298auxEmpSucStatus starts at 1, not the numeric default 0, so a check made before it
         // is assigned sees 1. AV62EmpSucStatus and AV280AntigoStatusEmpresa further down are
         // given the same starting value of 1.
         AV298auxEmpSucStatus = 1;
         P00LK22_A1EmpCodigo = new long[1] ;
         P00LK22_n1EmpCodigo = new bool[] {false} ;
         P00LK22_A508EmpChaveParceiro = new string[] {""} ;
         P00LK22_A169ProCodigo = new long[1] ;
         AV62EmpSucStatus = 1;
         // AV55SDTRegistroEmpresa_Sucursales_Usuarios is the request-side user item. The matching
         // return-side item AV133SDTRegistroEmpresaRetorno_Sucursales_Usuarios is built separately
         // further down.
         AV55SDTRegistroEmpresa_Sucursales_Usuarios = new SdtSDTRegistroEmpresa_Empresa_DatosSucursal_UsuariosItem(context);
         P00LK23_A8PerCodigo = new long[1] ;
         P00LK23_n8PerCodigo = new bool[] {false} ;
         P00LK23_A156EmpRuc = new string[] {""} ;
         P00LK24_A1405UsrChaveParceiro = new string[] {""} ;
         P00LK24_n1405UsrChaveParceiro = new bool[] {false} ;
         P00LK24_A486UsrEmail = new string[] {""} ;
         P00LK24_A1404UsrTipo = new string[] {""} ;
         P00LK24_A491UsrCodigo = new long[1] ;
         A1405UsrChaveParceiro = "";
         A486UsrEmail = "";
         A1404UsrTipo = "";
         P00LK25_A491UsrCodigo = new long[1] ;
         P00LK25_A1EmpCodigo = new long[1] ;
         P00LK25_n1EmpCodigo = new bool[] {false} ;
         P00LK25_A486UsrEmail = new string[] {""} ;
         // The GUID fields start at Guid.Empty, which is all zeros. The (Guid) cast is redundant
         // because Guid.Empty already has that type. AV276sal, A1711UsrSal and GXt_guid6 below
         // follow the same pattern.
         AV309UsrSal = (Guid)(System.Guid.Empty);
         AV311GUID = (Guid)(System.Guid.Empty);
         P00LK26_A486UsrEmail = new string[] {""} ;
         P00LK26_A491UsrCodigo = new long[1] ;
         P00LK27_A491UsrCodigo = new long[1] ;
         P00LK27_A1EmpCodigo = new long[1] ;
         P00LK27_n1EmpCodigo = new bool[] {false} ;
         P00LK27_A486UsrEmail = new string[] {""} ;
         P00LK28_A1405UsrChaveParceiro = new string[] {""} ;
         P00LK28_n1405UsrChaveParceiro = new bool[] {false} ;
         P00LK28_A486UsrEmail = new string[] {""} ;
         P00LK28_A491UsrCodigo = new long[1] ;
         P00LK29_A8PerCodigo = new long[1] ;
         P00LK29_n8PerCodigo = new bool[] {false} ;
         P00LK29_A156EmpRuc = new string[] {""} ;
         // AV136, AV137, AV138 and AV142 get one-letter codes ("I", "N", "N", "S"), while AV139,
         // AV140, AV141 and AV143 start empty. Any code path that never overwrites these fields
         // will therefore pass the letters on unchanged.
         AV136EmpIntXMLAdenda = "I";
         AV137EmpCFEDatosAvanzados = "N";
         AV138EmpBase64PDF = "N";
         AV139EmpHstRetLinks = "";
         AV140EmpFormaEnvio = "";
         AV141EmpBase64QRCode = "";
         AV142EmpValidarDadosV15 = "S";
         AV143EmpFrmRetXMLEE = "";
         AV296WsvDireccionDorraVia = "";
         // The A-prefixed fields with the same column names, such as A964EmpFrmRetXMLEE, all start
         // empty. They are kept apart from the AV-prefixed settings above, so a default letter in
         // an AV field is never copied into an A field by this method.
         A964EmpFrmRetXMLEE = "";
         A1202EmpValidarDadosV15 = "";
         A865EmpBase64QRCode = "";
         A387EmpFormaEnvio = "";
         A1272EmpHstRetLinks = "";
         A864EmpBase64PDF = "";
         A1129EmpCFEDatosAvanzados = "";
         A1407EmpIntXMLAdenda = "";
         // P00LK31 buffers are laid out for thirteen arrays in its provider group: A1EmpCodigo,
         // then the eight setting columns with their n flags in between. The group lists A864
         // before n864, and the same value-then-flag order holds for 1272, 865 and 964.
         P00LK31_A1EmpCodigo = new long[1] ;
         P00LK31_n1EmpCodigo = new bool[] {false} ;
         P00LK31_A1407EmpIntXMLAdenda = new string[] {""} ;
         P00LK31_A1129EmpCFEDatosAvanzados = new string[] {""} ;
         P00LK31_A864EmpBase64PDF = new string[] {""} ;
         P00LK31_n864EmpBase64PDF = new bool[] {false} ;
         P00LK31_A1272EmpHstRetLinks = new string[] {""} ;
         P00LK31_n1272EmpHstRetLinks = new bool[] {false} ;
         P00LK31_A387EmpFormaEnvio = new string[] {""} ;
         P00LK31_A865EmpBase64QRCode = new string[] {""} ;
         P00LK31_n865EmpBase64QRCode = new bool[] {false} ;
         P00LK31_A1202EmpValidarDadosV15 = new string[] {""} ;
         P00LK31_A964EmpFrmRetXMLEE = new string[] {""} ;
         P00LK31_n964EmpFrmRetXMLEE = new bool[] {false} ;
         // The OV fields start as "" even though their AV namesakes start with letters. For
         // example, OV137EmpCFEDatosAvanzados is "" while AV137EmpCFEDatosAvanzados is "N", so
         // comparing the pair right after initialize finds them different.
         OV138EmpBase64PDF = "";
         OV137EmpCFEDatosAvanzados = "";
         OV136EmpIntXMLAdenda = "";
         OV142EmpValidarDadosV15 = "";
         // The AV printing settings get fixed starting codes. Most are "N" or "S",
         // AV152EmpImpNvoFormato gets the digit "3", and AV230EmpImpFonte gets "P". AV147, AV148,
         // AV149, AV184, AV222 and AV203 start empty. These values stay in place unless something
         // assigns over them.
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
         // All A-prefixed printing columns in this run start empty, unlike the AV fields just
         // above. For example, A1620EmpImpSubTotTopoRollo110 is "" while
         // AV217EmpImpSubTotTopoRollo110 is "S".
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
         // P00LK34 has the largest buffer set. Its provider group lists forty arrays in four rows
         // of ten, ending with the A840EmpImpTipo short value and its n840 flag. Several columns
         // have no n companion, such as A1171EmpImpNvoFormato and A1172EmpImpColCodigo.
         P00LK34_A1EmpCodigo = new long[1] ;
         P00LK34_n1EmpCodigo = new bool[] {false} ;
         P00LK34_A1205EmpImpParceiro = new string[] {""} ;
         P00LK34_A1208EmpImpEmail = new string[] {""} ;
         P00LK34_n1208EmpImpEmail = new bool[] {false} ;
         P00LK34_A1206EmpImpParSoftware = new string[] {""} ;
         P00LK34_n1206EmpImpParSoftware = new bool[] {false} ;
         P00LK34_A1207EmpImpSitio = new string[] {""} ;
         P00LK34_n1207EmpImpSitio = new bool[] {false} ;
         P00LK34_A1449EmpImpCotacao = new string[] {""} ;
         P00LK34_n1449EmpImpCotacao = new bool[] {false} ;
         P00LK34_A1617EmpImpMedPagamento = new string[] {""} ;
         P00LK34_n1617EmpImpMedPagamento = new bool[] {false} ;
         P00LK34_A1626EmpImpDestacarAdenda = new string[] {""} ;
         P00LK34_n1626EmpImpDestacarAdenda = new bool[] {false} ;
         P00LK34_A1171EmpImpNvoFormato = new string[] {""} ;
         P00LK34_A1550EmpImpFonte = new string[] {""} ;
         P00LK34_n1550EmpImpFonte = new bool[] {false} ;
         P00LK34_A1172EmpImpColCodigo = new string[] {""} ;
         P00LK34_A1173EmpImpIndFaturacao = new string[] {""} ;
         P00LK34_A1450EmpImpMontoTotal = new string[] {""} ;
         P00LK34_n1450EmpImpMontoTotal = new bool[] {false} ;
         P00LK34_A1548EmpImpDesRecItens = new string[] {""} ;
         P00LK34_A1437EmpImpDadosEmissor = new string[] {""} ;
         P00LK34_A1618EmpImpSubTotTopoHoja = new string[] {""} ;
         P00LK34_n1618EmpImpSubTotTopoHoja = new bool[] {false} ;
         P00LK34_A1619EmpImpDescRecAcimaNetoHoja = new string[] {""} ;
         P00LK34_n1619EmpImpDescRecAcimaNetoHoja = new bool[] {false} ;
         P00LK34_A1638EmpImpMontoTotalA5 = new string[] {""} ;
         P00LK34_A1639EmpImpSubTotTopoA5 = new string[] {""} ;
         P00LK34_A1640EmpImpDescRecAcimaNetoA5 = new string[] {""} ;
         P00LK34_A1694EmpImpDadosEmissorA5 = new string[] {""} ;
         P00LK34_A1631EmpImpAdendaAbajoTot = new string[] {""} ;
         P00LK34_A1557EmpImpPercIVARollo = new string[] {""} ;
         P00LK34_n1557EmpImpPercIVARollo = new bool[] {false} ;
         P00LK34_A1620EmpImpSubTotTopoRollo110 = new string[] {""} ;
         P00LK34_n1620EmpImpSubTotTopoRollo110 = new bool[] {false} ;
         P00LK34_A1621EmpImpDescRecAcimaNetoRollo110 = new string[] {""} ;
         P00LK34_n1621EmpImpDescRecAcimaNetoRollo110 = new bool[] {false} ;
         P00LK34_A840EmpImpTipo = new short[1] ;
         P00LK34_n840EmpImpTipo = new bool[] {false} ;
         // Eighteen OV printing fields start as "", each sharing its number with an AV field set
         // above. For example, OV152EmpImpNvoFormato is "" against AV152EmpImpNvoFormato's "3",
         // and OV146EmpImpParceiro is "" against AV146EmpImpParceiro's "N".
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
         // These company and layout columns, such as A810EmpRazSocial and the Esq file-name
         // fields, only get empty starting values here. None of them has a buffer array in this
         // method.
         A810EmpRazSocial = "";
         A869EmpEmailResponsavelRUT = "";
         A562EmpGirMonEmissor = "";
         A1175EmpSite = "";
         A1284EmpVldNumReferencia = "";
         A1500EmpContriExonerado = "";
         A1501EmpNormaExoneracion = "";
         A1507EmpIvaAlDia = "";
         A1941EmpEmailEstado = "";
         A1947EmpEmlEstado = "";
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
         // P00LK39's group holds twenty-six arrays. Short, long and string columns come first,
         // several followed by n flags, and the group ends with four bool emission columns in the
         // order Digitacion, WS, Conector, BD.
         P00LK39_A156EmpRuc = new string[] {""} ;
         P00LK39_A810EmpRazSocial = new string[] {""} ;
         P00LK39_A277EmpResAno = new short[1] ;
         P00LK39_n277EmpResAno = new bool[] {false} ;
         P00LK39_A869EmpEmailResponsavelRUT = new string[] {""} ;
         P00LK39_n869EmpEmailResponsavelRUT = new bool[] {false} ;
         P00LK39_A1363EmpCFERecConfirmacao = new short[1] ;
         P00LK39_n1363EmpCFERecConfirmacao = new bool[] {false} ;
         P00LK39_A562EmpGirMonEmissor = new string[] {""} ;
         P00LK39_n562EmpGirMonEmissor = new bool[] {false} ;
         P00LK39_A276EmpResNumero = new long[1] ;
         P00LK39_n276EmpResNumero = new bool[] {false} ;
         P00LK39_A1558EmpResMes = new short[1] ;
         P00LK39_n1558EmpResMes = new bool[] {false} ;
         P00LK39_A1863EmpResDia = new short[1] ;
         P00LK39_n1863EmpResDia = new bool[] {false} ;
         P00LK39_A1175EmpSite = new string[] {""} ;
         P00LK39_A1284EmpVldNumReferencia = new string[] {""} ;
         P00LK39_A1500EmpContriExonerado = new string[] {""} ;
         P00LK39_n1500EmpContriExonerado = new bool[] {false} ;
         P00LK39_A1501EmpNormaExoneracion = new string[] {""} ;
         P00LK39_n1501EmpNormaExoneracion = new bool[] {false} ;
         P00LK39_A1930EmpEmisionDigitacion = new bool[] {false} ;
         P00LK39_A1931EmpEmisionWS = new bool[] {false} ;
         P00LK39_A1932EmpEmisionConector = new bool[] {false} ;
         P00LK39_A1933EmpEmisionBD = new bool[] {false} ;
         // P00LK41 lists the same four emission columns in the reverse order (BD, Conector, WS,
         // Digitacion). Each group's sequence has to be read on its own rather than assumed from
         // P00LK39.
         P00LK41_A156EmpRuc = new string[] {""} ;
         P00LK41_A1933EmpEmisionBD = new bool[] {false} ;
         P00LK41_A1932EmpEmisionConector = new bool[] {false} ;
         P00LK41_A1931EmpEmisionWS = new bool[] {false} ;
         P00LK41_A1930EmpEmisionDigitacion = new bool[] {false} ;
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
         // DateTime.MinValue, the same blank value used for the other date fields in this method.
         AV77CollectionNotCodigo = new GxSimpleCollection<short>();
         AV74EmptyDate = DateTime.MinValue;
         // P00LK44 repeats the certificate columns of P00LK5 and P00LK6 and adds CerAtivoInativo
         // with its flag. It still gets its own arrays rather than reusing the earlier ones.
         P00LK44_A174CerID = new string[] {""} ;
         P00LK44_n174CerID = new bool[] {false} ;
         P00LK44_A156EmpRuc = new string[] {""} ;
         P00LK44_A180CerAtivoInativo = new string[] {""} ;
         P00LK44_n180CerAtivoInativo = new bool[] {false} ;
         P00LK44_A173CerSequencial = new long[1] ;
         // GXBaseCollection instances are built with context and an item type name string, so
         // AV272SDTTNUC007CodigosSucursal and AV267SDTDadosAntigos each start as their own
         // collection. The single items AV273 and AV266 are separate objects, not entries already
         // in those collections.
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
         A2132EmpCasaPrincipal = "";
         AV249EmpChaveAcesso = "";
         A507EmpChaveAcesso = "";
         A1492EmpImpDtaVenCAE = "";
         A2187EmpImpValorPesoVuelto = "";
         AV274SDTRegistroEmpresaRetorno_Sucursales_CodigosSucursal = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_CodigosSucursalItem(context);
         AV107EmpChvCript = "";
         AV267SDTDadosAntigos = new GXBaseCollection<SdtSDTDadosAntigos_SDTDadosAntigosItem>( context, "SDTDadosAntigosItem", "");
         // P00LK47 combines key columns (ProCodigo, EmpCodigo) with status and licensing columns.
         // The long A1580EmpModComercial is the only one here with an n flag listed in the group.
         P00LK47_A169ProCodigo = new long[1] ;
         P00LK47_A1EmpCodigo = new long[1] ;
         P00LK47_n1EmpCodigo = new bool[] {false} ;
         P00LK47_A451EmpAmbiente = new short[1] ;
         P00LK47_A1580EmpModComercial = new long[1] ;
         P00LK47_n1580EmpModComercial = new bool[] {false} ;
         P00LK47_A508EmpChaveParceiro = new string[] {""} ;
         P00LK47_A1285EmpSucStatus = new short[1] ;
         P00LK47_A1435EmpStatusLicenca = new string[] {""} ;
         A1435EmpStatusLicenca = "";
         AV266SDTDadosAntigosItem = new SdtSDTDadosAntigos_SDTDadosAntigosItem(context);
         AV277dataUltimaConsultaLicenca = DateTime.MinValue;
         AV264ModeloComercial = "";
         P00LK48_A1EmpCodigo = new long[1] ;
         P00LK48_n1EmpCodigo = new bool[] {false} ;
         P00LK48_A563EmpNomSucursal = new string[] {""} ;
         P00LK48_A564EmpCidade = new string[] {""} ;
         P00LK48_A1269EmpSucEmlImpressao = new string[] {""} ;
         P00LK48_n1269EmpSucEmlImpressao = new bool[] {false} ;
         P00LK48_A160EmpEmailResponsavel = new string[] {""} ;
         P00LK48_n160EmpEmailResponsavel = new bool[] {false} ;
         P00LK48_A565EmpDepartamento = new string[] {""} ;
         P00LK48_A566EmpDomFiscal = new string[] {""} ;
         P00LK48_A1199EmpEmiInfAdicional = new string[] {""} ;
         P00LK48_n1199EmpEmiInfAdicional = new bool[] {false} ;
         P00LK48_A2EmpNomComercial = new string[] {""} ;
         P00LK48_A560EmpTelefone = new string[] {""} ;
         P00LK48_n560EmpTelefone = new bool[] {false} ;
         P00LK48_A561EmpTelefone2 = new string[] {""} ;
         P00LK48_n561EmpTelefone2 = new bool[] {false} ;
         P00LK48_A507EmpChaveAcesso = new string[] {""} ;
         P00LK51_A1687EmpSucCodDGI = new short[1] ;
         P00LK51_A1EmpCodigo = new long[1] ;
         P00LK51_n1EmpCodigo = new bool[] {false} ;
         P00LK51_A1691EmpSucSequencial = new long[1] ;
         P00LK52_A1687EmpSucCodDGI = new short[1] ;
         P00LK52_A1EmpCodigo = new long[1] ;
         P00LK52_n1EmpCodigo = new bool[] {false} ;
         P00LK52_A1691EmpSucSequencial = new long[1] ;
         P00LK53_A486UsrEmail = new string[] {""} ;
         P00LK53_A491UsrCodigo = new long[1] ;
         // AV164UsrAtivo starts true. A path that never assigns it will pass true along, unlike
         // the bool buffers, which all start false.
         AV164UsrAtivo = true;
         AV314Exception = "";
         A24UsrNome = "";
         A25UsrSenha = "";
         AV276sal = (Guid)(System.Guid.Empty);
         A1711UsrSal = (Guid)(System.Guid.Empty);
         AV310UsrEmail = "";
         AV133SDTRegistroEmpresaRetorno_Sucursales_Usuarios = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_UsuariosItem(context);
         P00LK56_A486UsrEmail = new string[] {""} ;
         P00LK56_A24UsrNome = new string[] {""} ;
         P00LK56_A1711UsrSal = new Guid[] {System.Guid.Empty} ;
         P00LK56_n1711UsrSal = new bool[] {false} ;
         P00LK56_A25UsrSenha = new string[] {""} ;
         P00LK56_A18UsrAtivo = new bool[] {false} ;
         P00LK56_A491UsrCodigo = new long[1] ;
         AV160Key = "";
         GXt_guid6 = (Guid)(System.Guid.Empty);
         P00LK59_A1EmpCodigo = new long[1] ;
         P00LK59_n1EmpCodigo = new bool[] {false} ;
         P00LK59_A491UsrCodigo = new long[1] ;
         P00LK59_A8PerCodigo = new long[1] ;
         P00LK59_n8PerCodigo = new bool[] {false} ;
         // P00LK63_AV154CountUsers is the only buffer whose name uses an AV prefix instead of A or
         // n. Its provider group holds just that one short array.
         P00LK63_AV154CountUsers = new short[1] ;
         P00LK64_A491UsrCodigo = new long[1] ;
         P00LK64_A1EmpCodigo = new long[1] ;
         P00LK64_n1EmpCodigo = new bool[] {false} ;
         P00LK66_A491UsrCodigo = new long[1] ;
         P00LK66_A1EmpCodigo = new long[1] ;
         P00LK66_n1EmpCodigo = new bool[] {false} ;
         P00LK68_A486UsrEmail = new string[] {""} ;
         P00LK68_A491UsrCodigo = new long[1] ;
         // GxImage and the three logo images below are separate SdtGxImage instances, each built
         // with context, so changing one leaves the others untouched.
         GxImage = new SdtGxImage(context);
         AV173BlobImg = "";
         // AV39File is created once here with the application's physical path from context.
         // AV87FilePath, AV88Ext and the three logo file-name fields start empty beside it.
         AV39File = new GxFile(context.GetPhysicalPath());
         AV87FilePath = "";
         AV88Ext = "";
         AV89EmpLogoFile = "";
         AV90EmpRepImpLogoFile = "";
         AV91EmpWebLogoFile = "";
         AV206LogoGxImage = new SdtGxImage(context);
         AV207LogRepImpGxImage = new SdtGxImage(context);
         AV208LogWebGxImage = new SdtGxImage(context);
         // The Empty-prefixed string fields all start as "". They keep that value unless assigned,
         // so each matches any other field that is still at its "" starting value.
         AV186EmptyConteudoArquivo = "";
         AV187EmptyRepNomeCompleto = "";
         AV190EmptyRepCFESerie = "";
         AV192EmptyEmpRuc = "";
         // GxImageResizeTypes is a single SdtGxImageResizeTypes object created with context,
         // alongside the image objects above.
         GxImageResizeTypes = new SdtGxImageResizeTypes(context);
         AV209EmptyRepEmiRuc = "";
         AV259LicErrorDsc = "";
         AV256ParmSDTRegistroEmpresaRetorno_Sucursales = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal(context);
         AV257SdtLicErros = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
         P00LK73_A169ProCodigo = new long[1] ;
         P00LK73_A1EmpCodigo = new long[1] ;
         P00LK73_n1EmpCodigo = new bool[] {false} ;
         P00LK73_A1435EmpStatusLicenca = new string[] {""} ;
         P00LK73_A1285EmpSucStatus = new short[1] ;
         // GXt_char2, like GXt_dtime3 and GXt_guid6, is a scratch field that starts at the blank
         // value of its type.
         GXt_char2 = "";
         P00LK74_A169ProCodigo = new long[1] ;
         P00LK74_A1EmpCodigo = new long[1] ;
         P00LK74_n1EmpCodigo = new bool[] {false} ;
         P00LK74_A451EmpAmbiente = new short[1] ;
         P00LK74_A1285EmpSucStatus = new short[1] ;
         // AV280AntigoStatusEmpresa starts at 1, the same as AV298auxEmpSucStatus and
         // AV62EmpSucStatus, so the three status fields agree before anything assigns them.
         AV280AntigoStatusEmpresa = 1;
         P00LK75_A1EmpCodigo = new long[1] ;
         P00LK75_n1EmpCodigo = new bool[] {false} ;
         P00LK75_A1005EmpEndDorraviaWeb = new string[] {""} ;
         P00LK75_n1005EmpEndDorraviaWeb = new bool[] {false} ;
         P00LK75_A1272EmpHstRetLinks = new string[] {""} ;
         P00LK75_n1272EmpHstRetLinks = new bool[] {false} ;
         A1005EmpEndDorraviaWeb = "";
         AV289WsvDireccionWeb = "";
         P00LK78_A156EmpRuc = new string[] {""} ;
         P00LK78_A810EmpRazSocial = new string[] {""} ;
         AV316AuxEmpRazSocial = "";
         // The outer array has one inner group per statement, in numeric order, so P00LKn sits at
         // index n - 2. For example, P00LK2 is at index 0, P00LK31 at index 29 and P00LK78 at
         // index 76. Numbers with no buffers, such as 8, 30 or 76, keep their slot as an empty
         // group. The groups reference the arrays allocated above, so those allocations have to
         // stay before this call, and a later reassignment of a P00LK field would not reach
         // pr_default.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pnuc203__default(),
            new Object[][] {
                new Object[] {
               P00LK2_A156EmpRuc
               }
               , new Object[] {
               P00LK3_A1882MigRuc, P00LK3_A1879MigSec
               }
               , new Object[] {
               P00LK4_A1EmpCodigo, P00LK4_A508EmpChaveParceiro, P00LK4_A156EmpRuc, P00LK4_A169ProCodigo
               }
               , new Object[] {
               P00LK5_A174CerID, P00LK5_n174CerID, P00LK5_A156EmpRuc, P00LK5_A173CerSequencial
               }
               , new Object[] {
               P00LK6_A174CerID, P00LK6_n174CerID, P00LK6_A156EmpRuc, P00LK6_A173CerSequencial
               }
               , new Object[] {
               P00LK7_A1409WLbCodigo, P00LK7_A1411WLbStatus, P00LK7_A2199WLbVincularEmpresas, P00LK7_A1410WLbChaveParceiro
               }
               , new Object[] {
               }
               , new Object[] {
               P00LK9_A1574SocSequencial, P00LK9_A2188SolSequencial, P00LK9_A1575SocClaveSocio, P00LK9_A2190SolCodProduto, P00LK9_A2189SolNomSoftware
               }
               , new Object[] {
               }
               , new Object[] {
               P00LK11_A2188SolSequencial, P00LK11_A2190SolCodProduto, P00LK11_A156EmpRuc, P00LK11_A2195EmpSolStatus, P00LK11_A2196EmpSolDtaInativacao
               }
               , new Object[] {
               }
               , new Object[] {
               P00LK13_A1687EmpSucCodDGI, P00LK13_A156EmpRuc, P00LK13_A1EmpCodigo, P00LK13_A1691EmpSucSequencial
               }
               , new Object[] {
               P00LK14_A1EmpCodigo, P00LK14_A156EmpRuc
               }
               , new Object[] {
               P00LK15_A1EmpCodigo, P00LK15_A508EmpChaveParceiro, P00LK15_A169ProCodigo
               }
               , new Object[] {
               P00LK16_A1EmpCodigo, P00LK16_A1687EmpSucCodDGI, P00LK16_A156EmpRuc, P00LK16_A563EmpNomSucursal, P00LK16_A1691EmpSucSequencial
               }
               , new Object[] {
               P00LK17_A1687EmpSucCodDGI, P00LK17_A1EmpCodigo, P00LK17_A1691EmpSucSequencial
               }
               , new Object[] {
               P00LK18_A1688EmpSucFechaVigencia, P00LK18_n1688EmpSucFechaVigencia, P00LK18_A1687EmpSucCodDGI, P00LK18_A1EmpCodigo, P00LK18_A1691EmpSucSequencial
               }
               , new Object[] {
               P00LK19_A1687EmpSucCodDGI, P00LK19_A1EmpCodigo, P00LK19_A1691EmpSucSequencial
               }
               , new Object[] {
               P00LK20_A1688EmpSucFechaVigencia, P00LK20_n1688EmpSucFechaVigencia, P00LK20_A1EmpCodigo, P00LK20_A563EmpNomSucursal, P00LK20_A1691EmpSucSequencial
               }
               , new Object[] {
               P00LK21_A1EmpCodigo, P00LK21_A156EmpRuc, P00LK21_A1902EmpMigradaNube, P00LK21_n1902EmpMigradaNube, P00LK21_A1285EmpSucStatus
               }
               , new Object[] {
               P00LK22_A1EmpCodigo, P00LK22_A508EmpChaveParceiro, P00LK22_A169ProCodigo
               }
               , new Object[] {
               P00LK23_A8PerCodigo, P00LK23_A156EmpRuc
               }
               , new Object[] {
               P00LK24_A1405UsrChaveParceiro, P00LK24_n1405UsrChaveParceiro, P00LK24_A486UsrEmail, P00LK24_A1404UsrTipo, P00LK24_A491UsrCodigo
               }
               , new Object[] {
               P00LK25_A491UsrCodigo, P00LK25_A1EmpCodigo, P00LK25_A486UsrEmail
               }
               , new Object[] {
               P00LK26_A486UsrEmail, P00LK26_A491UsrCodigo
               }
               , new Object[] {
               P00LK27_A491UsrCodigo, P00LK27_A1EmpCodigo, P00LK27_A486UsrEmail
               }
               , new Object[] {
               P00LK28_A1405UsrChaveParceiro, P00LK28_n1405UsrChaveParceiro, P00LK28_A486UsrEmail, P00LK28_A491UsrCodigo
               }
               , new Object[] {
               P00LK29_A8PerCodigo, P00LK29_A156EmpRuc
               }
               , new Object[] {
               }
               , new Object[] {
               P00LK31_A1EmpCodigo, P00LK31_A1407EmpIntXMLAdenda, P00LK31_A1129EmpCFEDatosAvanzados, P00LK31_A864EmpBase64PDF, P00LK31_n864EmpBase64PDF, P00LK31_A1272EmpHstRetLinks, P00LK31_n1272EmpHstRetLinks, P00LK31_A387EmpFormaEnvio, P00LK31_A865EmpBase64QRCode, P00LK31_n865EmpBase64QRCode,
               P00LK31_A1202EmpValidarDadosV15, P00LK31_A964EmpFrmRetXMLEE, P00LK31_n964EmpFrmRetXMLEE
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00LK34_A1EmpCodigo, P00LK34_A1205EmpImpParceiro, P00LK34_A1208EmpImpEmail, P00LK34_n1208EmpImpEmail, P00LK34_A1206EmpImpParSoftware, P00LK34_n1206EmpImpParSoftware, P00LK34_A1207EmpImpSitio, P00LK34_n1207EmpImpSitio, P00LK34_A1449EmpImpCotacao, P00LK34_n1449EmpImpCotacao,
               P00LK34_A1617EmpImpMedPagamento, P00LK34_n1617EmpImpMedPagamento, P00LK34_A1626EmpImpDestacarAdenda, P00LK34_n1626EmpImpDestacarAdenda, P00LK34_A1171EmpImpNvoFormato, P00LK34_A1550EmpImpFonte, P00LK34_n1550EmpImpFonte, P00LK34_A1172EmpImpColCodigo, P00LK34_A1173EmpImpIndFaturacao, P00LK34_A1450EmpImpMontoTotal,
               P00LK34_n1450EmpImpMontoTotal, P00LK34_A1548EmpImpDesRecItens, P00LK34_A1437EmpImpDadosEmissor, P00LK34_A1618EmpImpSubTotTopoHoja, P00LK34_n1618EmpImpSubTotTopoHoja, P00LK34_A1619EmpImpDescRecAcimaNetoHoja, P00LK34_n1619EmpImpDescRecAcimaNetoHoja, P00LK34_A1638EmpImpMontoTotalA5, P00LK34_A1639EmpImpSubTotTopoA5, P00LK34_A1640EmpImpDescRecAcimaNetoA5,
               P00LK34_A1694EmpImpDadosEmissorA5, P00LK34_A1631EmpImpAdendaAbajoTot, P00LK34_A1557EmpImpPercIVARollo, P00LK34_n1557EmpImpPercIVARollo, P00LK34_A1620EmpImpSubTotTopoRollo110, P00LK34_n1620EmpImpSubTotTopoRollo110, P00LK34_A1621EmpImpDescRecAcimaNetoRollo110, P00LK34_n1621EmpImpDescRecAcimaNetoRollo110, P00LK34_A840EmpImpTipo, P00LK34_n840EmpImpTipo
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
               P00LK39_A156EmpRuc, P00LK39_A810EmpRazSocial, P00LK39_A277EmpResAno, P00LK39_n277EmpResAno, P00LK39_A869EmpEmailResponsavelRUT, P00LK39_n869EmpEmailResponsavelRUT, P00LK39_A1363EmpCFERecConfirmacao, P00LK39_n1363EmpCFERecConfirmacao, P00LK39_A562EmpGirMonEmissor, P00LK39_n562EmpGirMonEmissor,
               P00LK39_A276EmpResNumero, P00LK39_n276EmpResNumero, P00LK39_A1558EmpResMes, P00LK39_n1558EmpResMes, P00LK39_A1863EmpResDia, P00LK39_n1863EmpResDia, P00LK39_A1175EmpSite, P00LK39_A1284EmpVldNumReferencia, P00LK39_A1500EmpContriExonerado, P00LK39_n1500EmpContriExonerado,
               P00LK39_A1501EmpNormaExoneracion, P00LK39_n1501EmpNormaExoneracion, P00LK39_A1930EmpEmisionDigitacion, P00LK39_A1931EmpEmisionWS, P00LK39_A1932EmpEmisionConector, P00LK39_A1933EmpEmisionBD
               }
               , new Object[] {
               }
               , new Object[] {
               P00LK41_A156EmpRuc, P00LK41_A1933EmpEmisionBD, P00LK41_A1932EmpEmisionConector, P00LK41_A1931EmpEmisionWS, P00LK41_A1930EmpEmisionDigitacion
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00LK44_A174CerID, P00LK44_n174CerID, P00LK44_A156EmpRuc, P00LK44_A180CerAtivoInativo, P00LK44_n180CerAtivoInativo, P00LK44_A173CerSequencial
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00LK47_A169ProCodigo, P00LK47_A1EmpCodigo, P00LK47_A451EmpAmbiente, P00LK47_A1580EmpModComercial, P00LK47_n1580EmpModComercial, P00LK47_A508EmpChaveParceiro, P00LK47_A1285EmpSucStatus, P00LK47_A1435EmpStatusLicenca
               }
               , new Object[] {
               P00LK48_A1EmpCodigo, P00LK48_A563EmpNomSucursal, P00LK48_A564EmpCidade, P00LK48_A1269EmpSucEmlImpressao, P00LK48_n1269EmpSucEmlImpressao, P00LK48_A160EmpEmailResponsavel, P00LK48_n160EmpEmailResponsavel, P00LK48_A565EmpDepartamento, P00LK48_A566EmpDomFiscal, P00LK48_A1199EmpEmiInfAdicional,
               P00LK48_n1199EmpEmiInfAdicional, P00LK48_A2EmpNomComercial, P00LK48_A560EmpTelefone, P00LK48_n560EmpTelefone, P00LK48_A561EmpTelefone2, P00LK48_n561EmpTelefone2, P00LK48_A507EmpChaveAcesso
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00LK51_A1687EmpSucCodDGI, P00LK51_A1EmpCodigo, P00LK51_A1691EmpSucSequencial
               }
               , new Object[] {
               P00LK52_A1687EmpSucCodDGI, P00LK52_A1EmpCodigo, P00LK52_A1691EmpSucSequencial
               }
               , new Object[] {
               P00LK53_A486UsrEmail, P00LK53_A491UsrCodigo
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00LK56_A486UsrEmail, P00LK56_A24UsrNome, P00LK56_A1711UsrSal, P00LK56_n1711UsrSal, P00LK56_A25UsrSenha, P00LK56_A18UsrAtivo, P00LK56_A491UsrCodigo
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00LK59_A1EmpCodigo, P00LK59_A491UsrCodigo, P00LK59_A8PerCodigo, P00LK59_n8PerCodigo
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00LK63_AV154CountUsers
               }
               , new Object[] {
               P00LK64_A491UsrCodigo, P00LK64_A1EmpCodigo
               }
               , new Object[] {
               }
               , new Object[] {
               P00LK66_A491UsrCodigo, P00LK66_A1EmpCodigo
               }
               , new Object[] {
               }
               , new Object[] {
               P00LK68_A486UsrEmail, P00LK68_A491UsrCodigo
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
               P00LK73_A169ProCodigo, P00LK73_A1EmpCodigo, P00LK73_A1435EmpStatusLicenca, P00LK73_A1285EmpSucStatus
               }
               , new Object[] {
               P00LK74_A169ProCodigo, P00LK74_A1EmpCodigo, P00LK74_A451EmpAmbiente, P00LK74_A1285EmpSucStatus
               }
               , new Object[] {
               P00LK75_A1EmpCodigo, P00LK75_A1005EmpEndDorraviaWeb, P00LK75_n1005EmpEndDorraviaWeb, P00LK75_A1272EmpHstRetLinks, P00LK75_n1272EmpHstRetLinks
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00LK78_A156EmpRuc, P00LK78_A810EmpRazSocial
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

   }

}
