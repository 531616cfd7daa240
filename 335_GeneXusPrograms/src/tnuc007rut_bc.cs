/*
 * Holds the per-instance state of tnuc007rut_bc, which derives from GXHttpHandler, implements
 * IGxSilentTrn and declares only fields. The fields form families keyed by a numbered column name
 * such as 156EmpRuc: a Z- and an A-prefixed twin of one type, an n-prefixed bool companion for
 * some columns, an i-prefixed copy for a few, and BC-prefixed arrays that sit in groups sharing a
 * number. Every field is private to the class and held per instance. Whatever one call on an
 * object stores in a field is therefore exactly what the next call on that same object reads.
 */
using System;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Http;
using System.Web;
using GeneXus.Application;
namespace GeneXus.Programs
{
	public partial class tnuc007rut_bc : GXHttpHandler, IGxSilentTrn
	{
		/// <summary>
		/// Declared as short with no initializer, so each starts at 0 on a new instance and keeps
		/// whatever is later stored in it for the object's lifetime. Nothing here resets them
		/// between uses of the same instance.
		/// </summary>
		short IsConfirmed ;
		short IsModified ;
		short AnyError ;
		short nKeyPressed ;
		/// <summary>
		/// The suffixes 292, 250, 167 and 185 bind fields into four sets, each with one nIsMod_,
		/// RcdFound, nRcdExists_, Gxremove, nIsDirty_ and sMode field. Only the shared suffix ties
		/// a set together, so a new suffix needs all six, with the same types, to match the others.
		/// </summary>
		short nIsMod_292 ;
		short RcdFound292 ;
		short nIsMod_250 ;
		short RcdFound250 ;
		short nIsMod_167 ;
		short RcdFound167 ;
		short nIsMod_185 ;
		short RcdFound185 ;
		/// <summary>
		/// A single short with no initializer, so it reads 0 until something assigns it.
		/// </summary>
		short GX_JID ;
		/// <summary>
		/// From here on, columns appear as Z/A twins that share the rest of the name and the type,
		/// such as Z1558EmpResMes and A1558EmpResMes. Keep both twins on the same type when
		/// editing, so a value held by one always fits the other without a cast.
		/// </summary>
		short Z1558EmpResMes ;
		short A1558EmpResMes ;
		short Z277EmpResAno ;
		short A277EmpResAno ;
		short Z979EmpEmailArchivos ;
		short A979EmpEmailArchivos ;
		short Z980EmpEmlEntAuthMethod ;
		short A980EmpEmlEntAuthMethod ;
		short Z2089EmpEmlEntMailKitAuth ;
		short A2089EmpEmlEntMailKitAuth ;
		/// <summary>
		/// 1286EmpStatus has an i copy but no n companion. Unlike 1363EmpCFERecConfirmacao beside
		/// it, it has no separate flag to mark it empty; only its value can carry that state.
		/// </summary>
		short Z1286EmpStatus ;
		short A1286EmpStatus ;
		short Z1363EmpCFERecConfirmacao ;
		short A1363EmpCFERecConfirmacao ;
		short Z1863EmpResDia ;
		short A1863EmpResDia ;
		/// <summary>
		/// Like the flags above, this short starts at 0 and has no initializer.
		/// </summary>
		short Gx_BScreen ;
		/// <summary>
		/// Suffix 100 has only RcdFound100, nIsDirty_100 and sMode100. Unlike the four suffixes
		/// above, it has no nIsMod_, nRcdExists_ or Gxremove partner, so code written for those
		/// sets does not carry over to it unchanged.
		/// </summary>
		short RcdFound100 ;
		short nIsDirty_100 ;
		/// <summary>
		/// Per suffix, the nRcdExists_/Gxremove pairs run in the order 185, 167, 250, 292. In C#,
		/// field declaration order has no effect on behaviour, so regrouping these lines is
		/// harmless.
		/// </summary>
		short nRcdExists_185 ;
		short Gxremove185 ;
		short nRcdExists_167 ;
		short Gxremove167 ;
		short nRcdExists_250 ;
		short Gxremove250 ;
		short nRcdExists_292 ;
		short Gxremove292 ;
		/// <summary>
		/// Several short columns come in small clusters that also appear in narrow BC groups beside
		/// 156EmpRuc. 1364EmpTarTipo shares the BC001236, BC001210, BC00129 and BC001241 groups
		/// with 1365EmpTarStatus, 1559EmpTarDataInicio and 1565EmpTarQtdIntentos.
		/// </summary>
		short Z1364EmpTarTipo ;
		short A1364EmpTarTipo ;
		short nIsDirty_185 ;
		/// <summary>
		/// 1270EmpNotAcao and 1271EmpNotModo travel together in BC001242, BC00128, BC00127 and
		/// BC001247. BC001243 carries 1270EmpNotAcao without 1271EmpNotModo.
		/// </summary>
		short Z1271EmpNotModo ;
		short A1271EmpNotModo ;
		short Z1270EmpNotAcao ;
		short A1270EmpNotAcao ;
		short nIsDirty_167 ;
		/// <summary>
		/// 2000EmpInfTipo sits with 2001EmpInfEnviar and 2002EmpInfDatUltimo in BC001248, BC00126,
		/// BC00125 and BC001253. BC001249 holds only 156EmpRuc and 2000EmpInfTipo.
		/// </summary>
		short Z2000EmpInfTipo ;
		short A2000EmpInfTipo ;
		short nIsDirty_250 ;
		short nIsDirty_292 ;
		/// <summary>
		/// Only a subset of columns get an i-prefixed field. Each one has exactly the type of its A
		/// twin: these five shorts, two longs below, bools from 1949EmpEmlIsOAuth onward, and
		/// strings from 1507EmpIvaAlDia onward. Adding an i copy for another column means matching
		/// that column's A type.
		/// </summary>
		short i1863EmpResDia ;
		short i1286EmpStatus ;
		short i2089EmpEmlEntMailKitAuth ;
		short i980EmpEmlEntAuthMethod ;
		short i979EmpEmailArchivos ;
		/// <summary>
		/// An int rather than a short, starting at 0 like the other numeric fields.
		/// </summary>
		int trnEnded ;
		/// <summary>
		/// The two Port columns, 166 and 464, are int, and their BC arrays are int[] to match. A
		/// value such as 50000 fits here but would exceed the 32767 ceiling of the short fields
		/// around them.
		/// </summary>
		int Z166EmpEmailPort ;
		int A166EmpEmailPort ;
		int Z464EmpEmlEntPort ;
		int A464EmpEmlEntPort ;
		/// <summary>
		/// The long twins cover values up to about 9.2 quintillion. 276EmpResNumero, 1971, 1970,
		/// 1433, 1522, 240 and 1565 have n companions. 981EmpEmailTimeout, 255EmpEsqWsvCodigo and
		/// 2188SolSequencial have none, so their emptiness cannot be flagged separately.
		/// </summary>
		long Z276EmpResNumero ;
		long A276EmpResNumero ;
		long Z981EmpEmailTimeout ;
		long A981EmpEmailTimeout ;
		long Z1971EmpEmailAuthContaSeq ;
		long A1971EmpEmailAuthContaSeq ;
		long Z1970EmpEmlAuthContaSeq ;
		long A1970EmpEmlAuthContaSeq ;
		long Z1433EmpEmlQtdDownload ;
		long A1433EmpEmlQtdDownload ;
		long Z1522EmpVerDados ;
		long A1522EmpVerDados ;
		long Z240EmpEsqCodigo ;
		long A240EmpEsqCodigo ;
		long Z255EmpEsqWsvCodigo ;
		long A255EmpEsqWsvCodigo ;
		long Z1565EmpTarQtdIntentos ;
		long A1565EmpTarQtdIntentos ;
		long Z2188SolSequencial ;
		long A2188SolSequencial ;
		long i981EmpEmailTimeout ;
		long i1522EmpVerDados ;
		/// <summary>
		/// The only decimal column, which keeps base-ten fractions exact, so 1.1 stays 1.1 rather
		/// than drifting as a double would. BC001214, BC001235, BC001213 and BC001219 carry it;
		/// BC001212 and BC001211 do not.
		/// </summary>
		decimal Z456EmpEsqVerCFE ;
		decimal A456EmpEsqVerCFE ;
		/// <summary>
		/// Uninitialized string fields are null rather than empty. Code that reads them before
		/// assignment must cope with null, such as calling Length on one, which would throw.
		/// </summary>
		string scmdbuf ;
		string PreviousTooltip ;
		string PreviousCaption ;
		/// <summary>
		/// Gx_mode is a plain string with no default, so it is null until assigned.
		/// </summary>
		string Gx_mode ;
		/// <summary>
		/// 156EmpRuc is the column that most BC groups carry, usually first. BC001215 holds nothing
		/// else, while BC001213, BC001219, BC001220 to BC001224, BC00124 and BC001259 leave it out.
		/// </summary>
		string Z156EmpRuc ;
		string A156EmpRuc ;
		/// <summary>
		/// One sMode string per suffix: 100, 185, 167, 250 and 292, the same suffixes used by the
		/// RcdFound fields.
		/// </summary>
		string sMode100 ;
		string sMode185 ;
		string sMode167 ;
		string sMode250 ;
		string sMode292 ;
		/// <summary>
		/// Unassigned DateTime fields hold DateTime.MinValue, not null. 1064, 1559 and 2002 each
		/// have an n flag to mark emptiness. 2196EmpSolDtaInativacao has none here or in any BC
		/// group, so only its value can show that state.
		/// </summary>
		DateTime Z1064RutResFchHorCambiado ;
		DateTime A1064RutResFchHorCambiado ;
		DateTime Z1559EmpTarDataInicio ;
		DateTime A1559EmpTarDataInicio ;
		DateTime Z2002EmpInfDatUltimo ;
		DateTime A2002EmpInfDatUltimo ;
		DateTime Z2196EmpSolDtaInativacao ;
		DateTime A2196EmpSolDtaInativacao ;
		/// <summary>
		/// Most bool twins here have no n companion and can hold only true or false.
		/// 1908EmpRutMigradoInHouse is the exception: with n1908EmpRutMigradoInHouse it can also be
		/// flagged empty, giving it three distinguishable states.
		/// </summary>
		bool Z1942EmpEmailIsGoogle ;
		bool A1942EmpEmailIsGoogle ;
		bool Z1943EmpEmailIsOAuth ;
		bool A1943EmpEmailIsOAuth ;
		bool Z1948EmpEmlIsGoogle ;
		bool A1948EmpEmlIsGoogle ;
		bool Z1949EmpEmlIsOAuth ;
		bool A1949EmpEmlIsOAuth ;
		bool Z997RutWebSincronizar ;
		bool A997RutWebSincronizar ;
		bool Z1908EmpRutMigradoInHouse ;
		bool A1908EmpRutMigradoInHouse ;
		bool Z1930EmpEmisionDigitacion ;
		bool A1930EmpEmisionDigitacion ;
		bool Z1931EmpEmisionWS ;
		bool A1931EmpEmisionWS ;
		bool Z1932EmpEmisionConector ;
		bool A1932EmpEmisionConector ;
		bool Z1933EmpEmisionBD ;
		bool A1933EmpEmisionBD ;
		/// <summary>
		/// Each n-prefixed bool names one A column and has a matching bool[] in every BC group that
		/// carries that column. For example, n276EmpResNumero pairs with BC001214_n276EmpResNumero.
		/// Columns such as 810EmpRazSocial, 981EmpEmailTimeout and 1941EmpEmailEstado have no n
		/// field anywhere in the class.
		/// </summary>
		bool n1863EmpResDia ;
		bool n1507EmpIvaAlDia ;
		bool n1500EmpContriExonerado ;
		bool n2089EmpEmlEntMailKitAuth ;
		bool n979EmpEmailArchivos ;
		bool n1522EmpVerDados ;
		bool n276EmpResNumero ;
		bool n1558EmpResMes ;
		bool n1987EmpEmlTplPDFRecibo ;
		bool n1988EmpEmlTplXMLPDFRecibo ;
		bool n277EmpResAno ;
		bool n1989EmpEmlAssXMLPDFRecibo ;
		bool n1990EmpEmlAssPDFRecibo ;
		bool n1064RutResFchHorCambiado ;
		bool n1991EmpEmlTplXMLRecibo ;
		bool n1992EmpEmlAssXMLRecibo ;
		/// <summary>
		/// Both email blocks, the one named EmpEmail and the one named EmpEmlEnt, give their string
		/// and int columns n flags. Their Estado, IsGoogle and IsOAuth columns get none.
		/// </summary>
		bool n161EmpEmailUser ;
		bool n167EmpEmailRemetente ;
		bool n162EmpEmailSenha ;
		bool n163EmpEmailHost ;
		bool n164EmpEmailSSL ;
		bool n165EmpEmailAutentica ;
		bool n166EmpEmailPort ;
		bool n1971EmpEmailAuthContaSeq ;
		bool n869EmpEmailResponsavelRUT ;
		bool n459EmpEmlEntUser ;
		bool n460EmpEmlEntSenha ;
		bool n461EmpEmlEntHost ;
		bool n464EmpEmlEntPort ;
		bool n462EmpEmlEntSSL ;
		bool n463EmpEmlEntAutentica ;
		bool n974EmpEmlEntGravar ;
		bool n975EmpEmlEntDirGravar ;
		bool n1970EmpEmlAuthContaSeq ;
		bool n562EmpGirMonEmissor ;
		bool n1256EmpEmlAssCFEEntEmpresas ;
		bool n1257EmpEmlTplCFEEntEmpresas ;
		bool n1258EmpEmlAssCFERepImpresa ;
		bool n1259EmpEmlTplCFERepImpresa ;
		bool n1260EmpEmlAssCFEXMLPDF ;
		bool n1261EmpEmlTplCFEXMLPDF ;
		bool n1262EmpEmlAssAcsRecibo ;
		bool n1263EmpEmlTplAcsRecibo ;
		bool n1264EmpEmlAssAceptacion ;
		bool n1265EmpEmlTplAceptacion ;
		bool n1266EmpEmlAssAnulacion ;
		bool n1267EmpEmlTplAnulacion ;
		bool n1363EmpCFERecConfirmacao ;
		bool n1433EmpEmlQtdDownload ;
		bool n1501EmpNormaExoneracion ;
		bool n1518EmpVOCChave ;
		bool n1908EmpRutMigradoInHouse ;
		bool n2103EmpEmailNombreRemetente ;
		bool n240EmpEsqCodigo ;
		/// <summary>
		/// A bool with no initializer, so it reads false on a new instance.
		/// </summary>
		bool Gx_longc ;
		bool n1559EmpTarDataInicio ;
		bool n1565EmpTarQtdIntentos ;
		bool n2002EmpInfDatUltimo ;
		/// <summary>
		/// The i bool copies belong to columns with no n flag. Each is one of exactly two values,
		/// false until assigned.
		/// </summary>
		bool i997RutWebSincronizar ;
		bool i1949EmpEmlIsOAuth ;
		bool i1948EmpEmlIsGoogle ;
		bool i1943EmpEmailIsOAuth ;
		bool i1942EmpEmailIsGoogle ;
		/// <summary>
		/// Starts false, since bool fields default to false and nothing here sets it otherwise.
		/// </summary>
		bool mustCommit ;
		/// <summary>
		/// The string twins start null. Template-style (Tpl) and Ass-named columns both come with n
		/// flags, so an empty string and a flagged-empty column are two different states for them.
		/// </summary>
		string Z1987EmpEmlTplPDFRecibo ;
		string A1987EmpEmlTplPDFRecibo ;
		string Z1988EmpEmlTplXMLPDFRecibo ;
		string A1988EmpEmlTplXMLPDFRecibo ;
		string Z1991EmpEmlTplXMLRecibo ;
		string A1991EmpEmlTplXMLRecibo ;
		string Z1257EmpEmlTplCFEEntEmpresas ;
		string A1257EmpEmlTplCFEEntEmpresas ;
		string Z1259EmpEmlTplCFERepImpresa ;
		string A1259EmpEmlTplCFERepImpresa ;
		string Z1261EmpEmlTplCFEXMLPDF ;
		string A1261EmpEmlTplCFEXMLPDF ;
		string Z1263EmpEmlTplAcsRecibo ;
		string A1263EmpEmlTplAcsRecibo ;
		string Z1265EmpEmlTplAceptacion ;
		string A1265EmpEmlTplAceptacion ;
		string Z1267EmpEmlTplAnulacion ;
		string A1267EmpEmlTplAnulacion ;
		/// <summary>
		/// 810EmpRazSocial is the one string column in this run with no n flag. Its value alone
		/// carries any empty state.
		/// </summary>
		string Z810EmpRazSocial ;
		string A810EmpRazSocial ;
		string Z1989EmpEmlAssXMLPDFRecibo ;
		string A1989EmpEmlAssXMLPDFRecibo ;
		string Z1990EmpEmlAssPDFRecibo ;
		string A1990EmpEmlAssPDFRecibo ;
		string Z1992EmpEmlAssXMLRecibo ;
		string A1992EmpEmlAssXMLRecibo ;
		string Z161EmpEmailUser ;
		string A161EmpEmailUser ;
		string Z167EmpEmailRemetente ;
		string A167EmpEmailRemetente ;
		string Z162EmpEmailSenha ;
		string A162EmpEmailSenha ;
		string Z163EmpEmailHost ;
		string A163EmpEmailHost ;
		string Z164EmpEmailSSL ;
		string A164EmpEmailSSL ;
		string Z165EmpEmailAutentica ;
		string A165EmpEmailAutentica ;
		string Z1941EmpEmailEstado ;
		string A1941EmpEmailEstado ;
		string Z869EmpEmailResponsavelRUT ;
		string A869EmpEmailResponsavelRUT ;
		string Z459EmpEmlEntUser ;
		string A459EmpEmlEntUser ;
		string Z460EmpEmlEntSenha ;
		string A460EmpEmlEntSenha ;
		string Z461EmpEmlEntHost ;
		string A461EmpEmlEntHost ;
		string Z462EmpEmlEntSSL ;
		string A462EmpEmlEntSSL ;
		string Z463EmpEmlEntAutentica ;
		string A463EmpEmlEntAutentica ;
		string Z974EmpEmlEntGravar ;
		string A974EmpEmlEntGravar ;
		string Z975EmpEmlEntDirGravar ;
		string A975EmpEmlEntDirGravar ;
		string Z1947EmpEmlEstado ;
		string A1947EmpEmlEstado ;
		string Z562EmpGirMonEmissor ;
		string A562EmpGirMonEmissor ;
		string Z1175EmpSite ;
		string A1175EmpSite ;
		string Z1284EmpVldNumReferencia ;
		string A1284EmpVldNumReferencia ;
		string Z1256EmpEmlAssCFEEntEmpresas ;
		string A1256EmpEmlAssCFEEntEmpresas ;
		string Z1258EmpEmlAssCFERepImpresa ;
		string A1258EmpEmlAssCFERepImpresa ;
		string Z1260EmpEmlAssCFEXMLPDF ;
		string A1260EmpEmlAssCFEXMLPDF ;
		string Z1262EmpEmlAssAcsRecibo ;
		string A1262EmpEmlAssAcsRecibo ;
		string Z1264EmpEmlAssAceptacion ;
		string A1264EmpEmlAssAceptacion ;
		string Z1266EmpEmlAssAnulacion ;
		string A1266EmpEmlAssAnulacion ;
		/// <summary>
		/// 1500, 1501, 1507 and 1518 each have an n flag. 1500 and 1507 also have i copies at 299,
		/// so they carry all four prefixes: Z, A, n and i.
		/// </summary>
		string Z1500EmpContriExonerado ;
		string A1500EmpContriExonerado ;
		string Z1501EmpNormaExoneracion ;
		string A1501EmpNormaExoneracion ;
		string Z1507EmpIvaAlDia ;
		string A1507EmpIvaAlDia ;
		string Z1518EmpVOCChave ;
		string A1518EmpVOCChave ;
		string Z2103EmpEmailNombreRemetente ;
		string A2103EmpEmailNombreRemetente ;
		/// <summary>
		/// These twins belong to the narrow BC groups rather than the wide ones. 1365EmpTarStatus
		/// sits with 1364EmpTarTipo, 2001EmpInfEnviar with 2000EmpInfTipo, and 2195EmpSolStatus and
		/// 2189SolNomSoftware with 2188SolSequencial.
		/// </summary>
		string Z1365EmpTarStatus ;
		string A1365EmpTarStatus ;
		string Z2001EmpInfEnviar ;
		string A2001EmpInfEnviar ;
		string Z2195EmpSolStatus ;
		string A2195EmpSolStatus ;
		string Z2189SolNomSoftware ;
		string A2189SolNomSoftware ;
		/// <summary>
		/// The i string copies are null until assigned, like every other string field here.
		/// </summary>
		string i1507EmpIvaAlDia ;
		string i1500EmpContriExonerado ;
		string i1284EmpVldNumReferencia ;
		string i1947EmpEmlEstado ;
		string i1941EmpEmailEstado ;
		string i1365EmpTarStatus ;
		/// <summary>
		/// The only field of type SdtTNUC007RUT. As a reference it is null until assigned, and any
		/// member access before that throws NullReferenceException.
		/// </summary>
		SdtTNUC007RUT bcTNUC007RUT ;
		/// <summary>
		/// Two data-access references typed by the GeneXus data interfaces. Both stay null until
		/// assigned, so nothing here can reach a data store until they are set.
		/// </summary>
		IGxDataStore dsDefault ;
		IDataStoreProvider pr_default ;
		/// <summary>
		/// BC001214 is the widest group, running from 156EmpRuc to 255EmpEsqWsvCodigo. It lists the
		/// same columns as the scalar twins, each n array placed right after its A array. Element
		/// types match the twins, for example int[] for the ports and decimal[] for
		/// 456EmpEsqVerCFE.
		/// </summary>
		string[] BC001214_A156EmpRuc ;
		string[] BC001214_A810EmpRazSocial ;
		long[] BC001214_A276EmpResNumero ;
		bool[] BC001214_n276EmpResNumero ;
		short[] BC001214_A1558EmpResMes ;
		bool[] BC001214_n1558EmpResMes ;
		string[] BC001214_A1987EmpEmlTplPDFRecibo ;
		bool[] BC001214_n1987EmpEmlTplPDFRecibo ;
		string[] BC001214_A1988EmpEmlTplXMLPDFRecibo ;
		bool[] BC001214_n1988EmpEmlTplXMLPDFRecibo ;
		short[] BC001214_A277EmpResAno ;
		bool[] BC001214_n277EmpResAno ;
		string[] BC001214_A1989EmpEmlAssXMLPDFRecibo ;
		bool[] BC001214_n1989EmpEmlAssXMLPDFRecibo ;
		string[] BC001214_A1990EmpEmlAssPDFRecibo ;
		bool[] BC001214_n1990EmpEmlAssPDFRecibo ;
		DateTime[] BC001214_A1064RutResFchHorCambiado ;
		bool[] BC001214_n1064RutResFchHorCambiado ;
		string[] BC001214_A1991EmpEmlTplXMLRecibo ;
		bool[] BC001214_n1991EmpEmlTplXMLRecibo ;
		string[] BC001214_A1992EmpEmlAssXMLRecibo ;
		bool[] BC001214_n1992EmpEmlAssXMLRecibo ;
		string[] BC001214_A161EmpEmailUser ;
		bool[] BC001214_n161EmpEmailUser ;
		string[] BC001214_A167EmpEmailRemetente ;
		bool[] BC001214_n167EmpEmailRemetente ;
		string[] BC001214_A162EmpEmailSenha ;
		bool[] BC001214_n162EmpEmailSenha ;
		string[] BC001214_A163EmpEmailHost ;
		bool[] BC001214_n163EmpEmailHost ;
		string[] BC001214_A164EmpEmailSSL ;
		bool[] BC001214_n164EmpEmailSSL ;
		string[] BC001214_A165EmpEmailAutentica ;
		bool[] BC001214_n165EmpEmailAutentica ;
		int[] BC001214_A166EmpEmailPort ;
		bool[] BC001214_n166EmpEmailPort ;
		long[] BC001214_A981EmpEmailTimeout ;
		short[] BC001214_A979EmpEmailArchivos ;
		bool[] BC001214_n979EmpEmailArchivos ;
		string[] BC001214_A1941EmpEmailEstado ;
		bool[] BC001214_A1942EmpEmailIsGoogle ;
		bool[] BC001214_A1943EmpEmailIsOAuth ;
		long[] BC001214_A1971EmpEmailAuthContaSeq ;
		bool[] BC001214_n1971EmpEmailAuthContaSeq ;
		string[] BC001214_A869EmpEmailResponsavelRUT ;
		bool[] BC001214_n869EmpEmailResponsavelRUT ;
		string[] BC001214_A459EmpEmlEntUser ;
		bool[] BC001214_n459EmpEmlEntUser ;
		string[] BC001214_A460EmpEmlEntSenha ;
		bool[] BC001214_n460EmpEmlEntSenha ;
		string[] BC001214_A461EmpEmlEntHost ;
		bool[] BC001214_n461EmpEmlEntHost ;
		int[] BC001214_A464EmpEmlEntPort ;
		bool[] BC001214_n464EmpEmlEntPort ;
		string[] BC001214_A462EmpEmlEntSSL ;
		bool[] BC001214_n462EmpEmlEntSSL ;
		short[] BC001214_A980EmpEmlEntAuthMethod ;
		short[] BC001214_A2089EmpEmlEntMailKitAuth ;
		bool[] BC001214_n2089EmpEmlEntMailKitAuth ;
		string[] BC001214_A463EmpEmlEntAutentica ;
		bool[] BC001214_n463EmpEmlEntAutentica ;
		string[] BC001214_A974EmpEmlEntGravar ;
		bool[] BC001214_n974EmpEmlEntGravar ;
		string[] BC001214_A975EmpEmlEntDirGravar ;
		bool[] BC001214_n975EmpEmlEntDirGravar ;
		string[] BC001214_A1947EmpEmlEstado ;
		bool[] BC001214_A1948EmpEmlIsGoogle ;
		bool[] BC001214_A1949EmpEmlIsOAuth ;
		long[] BC001214_A1970EmpEmlAuthContaSeq ;
		bool[] BC001214_n1970EmpEmlAuthContaSeq ;
		string[] BC001214_A562EmpGirMonEmissor ;
		bool[] BC001214_n562EmpGirMonEmissor ;
		decimal[] BC001214_A456EmpEsqVerCFE ;
		bool[] BC001214_A997RutWebSincronizar ;
		string[] BC001214_A1175EmpSite ;
		string[] BC001214_A1284EmpVldNumReferencia ;
		string[] BC001214_A1256EmpEmlAssCFEEntEmpresas ;
		bool[] BC001214_n1256EmpEmlAssCFEEntEmpresas ;
		string[] BC001214_A1257EmpEmlTplCFEEntEmpresas ;
		bool[] BC001214_n1257EmpEmlTplCFEEntEmpresas ;
		string[] BC001214_A1258EmpEmlAssCFERepImpresa ;
		bool[] BC001214_n1258EmpEmlAssCFERepImpresa ;
		string[] BC001214_A1259EmpEmlTplCFERepImpresa ;
		bool[] BC001214_n1259EmpEmlTplCFERepImpresa ;
		string[] BC001214_A1260EmpEmlAssCFEXMLPDF ;
		bool[] BC001214_n1260EmpEmlAssCFEXMLPDF ;
		string[] BC001214_A1261EmpEmlTplCFEXMLPDF ;
		bool[] BC001214_n1261EmpEmlTplCFEXMLPDF ;
		string[] BC001214_A1262EmpEmlAssAcsRecibo ;
		bool[] BC001214_n1262EmpEmlAssAcsRecibo ;
		string[] BC001214_A1263EmpEmlTplAcsRecibo ;
		bool[] BC001214_n1263EmpEmlTplAcsRecibo ;
		string[] BC001214_A1264EmpEmlAssAceptacion ;
		bool[] BC001214_n1264EmpEmlAssAceptacion ;
		string[] BC001214_A1265EmpEmlTplAceptacion ;
		bool[] BC001214_n1265EmpEmlTplAceptacion ;
		string[] BC001214_A1266EmpEmlAssAnulacion ;
		bool[] BC001214_n1266EmpEmlAssAnulacion ;
		string[] BC001214_A1267EmpEmlTplAnulacion ;
		bool[] BC001214_n1267EmpEmlTplAnulacion ;
		short[] BC001214_A1286EmpStatus ;
		short[] BC001214_A1363EmpCFERecConfirmacao ;
		bool[] BC001214_n1363EmpCFERecConfirmacao ;
		long[] BC001214_A1433EmpEmlQtdDownload ;
		bool[] BC001214_n1433EmpEmlQtdDownload ;
		string[] BC001214_A1500EmpContriExonerado ;
		bool[] BC001214_n1500EmpContriExonerado ;
		string[] BC001214_A1501EmpNormaExoneracion ;
		bool[] BC001214_n1501EmpNormaExoneracion ;
		string[] BC001214_A1507EmpIvaAlDia ;
		bool[] BC001214_n1507EmpIvaAlDia ;
		string[] BC001214_A1518EmpVOCChave ;
		bool[] BC001214_n1518EmpVOCChave ;
		long[] BC001214_A1522EmpVerDados ;
		bool[] BC001214_n1522EmpVerDados ;
		short[] BC001214_A1863EmpResDia ;
		bool[] BC001214_n1863EmpResDia ;
		bool[] BC001214_A1908EmpRutMigradoInHouse ;
		bool[] BC001214_n1908EmpRutMigradoInHouse ;
		bool[] BC001214_A1930EmpEmisionDigitacion ;
		bool[] BC001214_A1931EmpEmisionWS ;
		bool[] BC001214_A1932EmpEmisionConector ;
		bool[] BC001214_A1933EmpEmisionBD ;
		string[] BC001214_A2103EmpEmailNombreRemetente ;
		bool[] BC001214_n2103EmpEmailNombreRemetente ;
		long[] BC001214_A240EmpEsqCodigo ;
		bool[] BC001214_n240EmpEsqCodigo ;
		long[] BC001214_A255EmpEsqWsvCodigo ;
		/// <summary>
		/// BC001213 holds exactly 456EmpEsqVerCFE and 255EmpEsqWsvCodigo. These are the two columns
		/// that BC001214 and BC001235 have and BC001212 and BC001211 lack; BC001219 repeats this
		/// same pair.
		/// </summary>
		decimal[] BC001213_A456EmpEsqVerCFE ;
		long[] BC001213_A255EmpEsqWsvCodigo ;
		/// <summary>
		/// A group of one array carrying only 156EmpRuc.
		/// </summary>
		string[] BC001215_A156EmpRuc ;
		/// <summary>
		/// BC001212 repeats BC001214's columns in the same order, minus 456EmpEsqVerCFE and
		/// 255EmpEsqWsvCodigo. Adding a column to one wide group without the others leaves their
		/// layouts out of step.
		/// </summary>
		string[] BC001212_A156EmpRuc ;
		string[] BC001212_A810EmpRazSocial ;
		long[] BC001212_A276EmpResNumero ;
		bool[] BC001212_n276EmpResNumero ;
		short[] BC001212_A1558EmpResMes ;
		bool[] BC001212_n1558EmpResMes ;
		string[] BC001212_A1987EmpEmlTplPDFRecibo ;
		bool[] BC001212_n1987EmpEmlTplPDFRecibo ;
		string[] BC001212_A1988EmpEmlTplXMLPDFRecibo ;
		bool[] BC001212_n1988EmpEmlTplXMLPDFRecibo ;
		short[] BC001212_A277EmpResAno ;
		bool[] BC001212_n277EmpResAno ;
		string[] BC001212_A1989EmpEmlAssXMLPDFRecibo ;
		bool[] BC001212_n1989EmpEmlAssXMLPDFRecibo ;
		string[] BC001212_A1990EmpEmlAssPDFRecibo ;
		bool[] BC001212_n1990EmpEmlAssPDFRecibo ;
		DateTime[] BC001212_A1064RutResFchHorCambiado ;
		bool[] BC001212_n1064RutResFchHorCambiado ;
		string[] BC001212_A1991EmpEmlTplXMLRecibo ;
		bool[] BC001212_n1991EmpEmlTplXMLRecibo ;
		string[] BC001212_A1992EmpEmlAssXMLRecibo ;
		bool[] BC001212_n1992EmpEmlAssXMLRecibo ;
		string[] BC001212_A161EmpEmailUser ;
		bool[] BC001212_n161EmpEmailUser ;
		string[] BC001212_A167EmpEmailRemetente ;
		bool[] BC001212_n167EmpEmailRemetente ;
		string[] BC001212_A162EmpEmailSenha ;
		bool[] BC001212_n162EmpEmailSenha ;
		string[] BC001212_A163EmpEmailHost ;
		bool[] BC001212_n163EmpEmailHost ;
		string[] BC001212_A164EmpEmailSSL ;
		bool[] BC001212_n164EmpEmailSSL ;
		string[] BC001212_A165EmpEmailAutentica ;
		bool[] BC001212_n165EmpEmailAutentica ;
		int[] BC001212_A166EmpEmailPort ;
		bool[] BC001212_n166EmpEmailPort ;
		long[] BC001212_A981EmpEmailTimeout ;
		short[] BC001212_A979EmpEmailArchivos ;
		bool[] BC001212_n979EmpEmailArchivos ;
		string[] BC001212_A1941EmpEmailEstado ;
		bool[] BC001212_A1942EmpEmailIsGoogle ;
		bool[] BC001212_A1943EmpEmailIsOAuth ;
		long[] BC001212_A1971EmpEmailAuthContaSeq ;
		bool[] BC001212_n1971EmpEmailAuthContaSeq ;
		string[] BC001212_A869EmpEmailResponsavelRUT ;
		bool[] BC001212_n869EmpEmailResponsavelRUT ;
		string[] BC001212_A459EmpEmlEntUser ;
		bool[] BC001212_n459EmpEmlEntUser ;
		string[] BC001212_A460EmpEmlEntSenha ;
		bool[] BC001212_n460EmpEmlEntSenha ;
		string[] BC001212_A461EmpEmlEntHost ;
		bool[] BC001212_n461EmpEmlEntHost ;
		int[] BC001212_A464EmpEmlEntPort ;
		bool[] BC001212_n464EmpEmlEntPort ;
		string[] BC001212_A462EmpEmlEntSSL ;
		bool[] BC001212_n462EmpEmlEntSSL ;
		short[] BC001212_A980EmpEmlEntAuthMethod ;
		short[] BC001212_A2089EmpEmlEntMailKitAuth ;
		bool[] BC001212_n2089EmpEmlEntMailKitAuth ;
		string[] BC001212_A463EmpEmlEntAutentica ;
		bool[] BC001212_n463EmpEmlEntAutentica ;
		string[] BC001212_A974EmpEmlEntGravar ;
		bool[] BC001212_n974EmpEmlEntGravar ;
		string[] BC001212_A975EmpEmlEntDirGravar ;
		bool[] BC001212_n975EmpEmlEntDirGravar ;
		string[] BC001212_A1947EmpEmlEstado ;
		bool[] BC001212_A1948EmpEmlIsGoogle ;
		bool[] BC001212_A1949EmpEmlIsOAuth ;
		long[] BC001212_A1970EmpEmlAuthContaSeq ;
		bool[] BC001212_n1970EmpEmlAuthContaSeq ;
		string[] BC001212_A562EmpGirMonEmissor ;
		bool[] BC001212_n562EmpGirMonEmissor ;
		bool[] BC001212_A997RutWebSincronizar ;
		string[] BC001212_A1175EmpSite ;
		string[] BC001212_A1284EmpVldNumReferencia ;
		string[] BC001212_A1256EmpEmlAssCFEEntEmpresas ;
		bool[] BC001212_n1256EmpEmlAssCFEEntEmpresas ;
		string[] BC001212_A1257EmpEmlTplCFEEntEmpresas ;
		bool[] BC001212_n1257EmpEmlTplCFEEntEmpresas ;
		string[] BC001212_A1258EmpEmlAssCFERepImpresa ;
		bool[] BC001212_n1258EmpEmlAssCFERepImpresa ;
		string[] BC001212_A1259EmpEmlTplCFERepImpresa ;
		bool[] BC001212_n1259EmpEmlTplCFERepImpresa ;
		string[] BC001212_A1260EmpEmlAssCFEXMLPDF ;
		bool[] BC001212_n1260EmpEmlAssCFEXMLPDF ;
		string[] BC001212_A1261EmpEmlTplCFEXMLPDF ;
		bool[] BC001212_n1261EmpEmlTplCFEXMLPDF ;
		string[] BC001212_A1262EmpEmlAssAcsRecibo ;
		bool[] BC001212_n1262EmpEmlAssAcsRecibo ;
		string[] BC001212_A1263EmpEmlTplAcsRecibo ;
		bool[] BC001212_n1263EmpEmlTplAcsRecibo ;
		string[] BC001212_A1264EmpEmlAssAceptacion ;
		bool[] BC001212_n1264EmpEmlAssAceptacion ;
		string[] BC001212_A1265EmpEmlTplAceptacion ;
		bool[] BC001212_n1265EmpEmlTplAceptacion ;
		string[] BC001212_A1266EmpEmlAssAnulacion ;
		bool[] BC001212_n1266EmpEmlAssAnulacion ;
		string[] BC001212_A1267EmpEmlTplAnulacion ;
		bool[] BC001212_n1267EmpEmlTplAnulacion ;
		short[] BC001212_A1286EmpStatus ;
		short[] BC001212_A1363EmpCFERecConfirmacao ;
		bool[] BC001212_n1363EmpCFERecConfirmacao ;
		long[] BC001212_A1433EmpEmlQtdDownload ;
		bool[] BC001212_n1433EmpEmlQtdDownload ;
		string[] BC001212_A1500EmpContriExonerado ;
		bool[] BC001212_n1500EmpContriExonerado ;
		string[] BC001212_A1501EmpNormaExoneracion ;
		bool[] BC001212_n1501EmpNormaExoneracion ;
		string[] BC001212_A1507EmpIvaAlDia ;
		bool[] BC001212_n1507EmpIvaAlDia ;
		string[] BC001212_A1518EmpVOCChave ;
		bool[] BC001212_n1518EmpVOCChave ;
		long[] BC001212_A1522EmpVerDados ;
		bool[] BC001212_n1522EmpVerDados ;
		short[] BC001212_A1863EmpResDia ;
		bool[] BC001212_n1863EmpResDia ;
		bool[] BC001212_A1908EmpRutMigradoInHouse ;
		bool[] BC001212_n1908EmpRutMigradoInHouse ;
		bool[] BC001212_A1930EmpEmisionDigitacion ;
		bool[] BC001212_A1931EmpEmisionWS ;
		bool[] BC001212_A1932EmpEmisionConector ;
		bool[] BC001212_A1933EmpEmisionBD ;
		string[] BC001212_A2103EmpEmailNombreRemetente ;
		bool[] BC001212_n2103EmpEmailNombreRemetente ;
		long[] BC001212_A240EmpEsqCodigo ;
		bool[] BC001212_n240EmpEsqCodigo ;
		/// <summary>
		/// BC001211 matches BC001212 column for column and type for type, so edits to one column
		/// list should be mirrored in the other.
		/// </summary>
		string[] BC001211_A156EmpRuc ;
		string[] BC001211_A810EmpRazSocial ;
		long[] BC001211_A276EmpResNumero ;
		bool[] BC001211_n276EmpResNumero ;
		short[] BC001211_A1558EmpResMes ;
		bool[] BC001211_n1558EmpResMes ;
		string[] BC001211_A1987EmpEmlTplPDFRecibo ;
		bool[] BC001211_n1987EmpEmlTplPDFRecibo ;
		string[] BC001211_A1988EmpEmlTplXMLPDFRecibo ;
		bool[] BC001211_n1988EmpEmlTplXMLPDFRecibo ;
		short[] BC001211_A277EmpResAno ;
		bool[] BC001211_n277EmpResAno ;
		string[] BC001211_A1989EmpEmlAssXMLPDFRecibo ;
		bool[] BC001211_n1989EmpEmlAssXMLPDFRecibo ;
		string[] BC001211_A1990EmpEmlAssPDFRecibo ;
		bool[] BC001211_n1990EmpEmlAssPDFRecibo ;
		DateTime[] BC001211_A1064RutResFchHorCambiado ;
		bool[] BC001211_n1064RutResFchHorCambiado ;
		string[] BC001211_A1991EmpEmlTplXMLRecibo ;
		bool[] BC001211_n1991EmpEmlTplXMLRecibo ;
		string[] BC001211_A1992EmpEmlAssXMLRecibo ;
		bool[] BC001211_n1992EmpEmlAssXMLRecibo ;
		string[] BC001211_A161EmpEmailUser ;
		bool[] BC001211_n161EmpEmailUser ;
		string[] BC001211_A167EmpEmailRemetente ;
		bool[] BC001211_n167EmpEmailRemetente ;
		string[] BC001211_A162EmpEmailSenha ;
		bool[] BC001211_n162EmpEmailSenha ;
		string[] BC001211_A163EmpEmailHost ;
		bool[] BC001211_n163EmpEmailHost ;
		string[] BC001211_A164EmpEmailSSL ;
		bool[] BC001211_n164EmpEmailSSL ;
		string[] BC001211_A165EmpEmailAutentica ;
		bool[] BC001211_n165EmpEmailAutentica ;
		int[] BC001211_A166EmpEmailPort ;
		bool[] BC001211_n166EmpEmailPort ;
		long[] BC001211_A981EmpEmailTimeout ;
		short[] BC001211_A979EmpEmailArchivos ;
		bool[] BC001211_n979EmpEmailArchivos ;
		string[] BC001211_A1941EmpEmailEstado ;
		bool[] BC001211_A1942EmpEmailIsGoogle ;
		bool[] BC001211_A1943EmpEmailIsOAuth ;
		long[] BC001211_A1971EmpEmailAuthContaSeq ;
		bool[] BC001211_n1971EmpEmailAuthContaSeq ;
		string[] BC001211_A869EmpEmailResponsavelRUT ;
		bool[] BC001211_n869EmpEmailResponsavelRUT ;
		string[] BC001211_A459EmpEmlEntUser ;
		bool[] BC001211_n459EmpEmlEntUser ;
		string[] BC001211_A460EmpEmlEntSenha ;
		bool[] BC001211_n460EmpEmlEntSenha ;
		string[] BC001211_A461EmpEmlEntHost ;
		bool[] BC001211_n461EmpEmlEntHost ;
		int[] BC001211_A464EmpEmlEntPort ;
		bool[] BC001211_n464EmpEmlEntPort ;
		string[] BC001211_A462EmpEmlEntSSL ;
		bool[] BC001211_n462EmpEmlEntSSL ;
		short[] BC001211_A980EmpEmlEntAuthMethod ;
		short[] BC001211_A2089EmpEmlEntMailKitAuth ;
		bool[] BC001211_n2089EmpEmlEntMailKitAuth ;
		string[] BC001211_A463EmpEmlEntAutentica ;
		bool[] BC001211_n463EmpEmlEntAutentica ;
		string[] BC001211_A974EmpEmlEntGravar ;
		bool[] BC001211_n974EmpEmlEntGravar ;
		string[] BC001211_A975EmpEmlEntDirGravar ;
		bool[] BC001211_n975EmpEmlEntDirGravar ;
		string[] BC001211_A1947EmpEmlEstado ;
		bool[] BC001211_A1948EmpEmlIsGoogle ;
		bool[] BC001211_A1949EmpEmlIsOAuth ;
		long[] BC001211_A1970EmpEmlAuthContaSeq ;
		bool[] BC001211_n1970EmpEmlAuthContaSeq ;
		string[] BC001211_A562EmpGirMonEmissor ;
		bool[] BC001211_n562EmpGirMonEmissor ;
		bool[] BC001211_A997RutWebSincronizar ;
		string[] BC001211_A1175EmpSite ;
		string[] BC001211_A1284EmpVldNumReferencia ;
		string[] BC001211_A1256EmpEmlAssCFEEntEmpresas ;
		bool[] BC001211_n1256EmpEmlAssCFEEntEmpresas ;
		string[] BC001211_A1257EmpEmlTplCFEEntEmpresas ;
		bool[] BC001211_n1257EmpEmlTplCFEEntEmpresas ;
		string[] BC001211_A1258EmpEmlAssCFERepImpresa ;
		bool[] BC001211_n1258EmpEmlAssCFERepImpresa ;
		string[] BC001211_A1259EmpEmlTplCFERepImpresa ;
		bool[] BC001211_n1259EmpEmlTplCFERepImpresa ;
		string[] BC001211_A1260EmpEmlAssCFEXMLPDF ;
		bool[] BC001211_n1260EmpEmlAssCFEXMLPDF ;
		string[] BC001211_A1261EmpEmlTplCFEXMLPDF ;
		bool[] BC001211_n1261EmpEmlTplCFEXMLPDF ;
		string[] BC001211_A1262EmpEmlAssAcsRecibo ;
		bool[] BC001211_n1262EmpEmlAssAcsRecibo ;
		string[] BC001211_A1263EmpEmlTplAcsRecibo ;
		bool[] BC001211_n1263EmpEmlTplAcsRecibo ;
		string[] BC001211_A1264EmpEmlAssAceptacion ;
		bool[] BC001211_n1264EmpEmlAssAceptacion ;
		string[] BC001211_A1265EmpEmlTplAceptacion ;
		bool[] BC001211_n1265EmpEmlTplAceptacion ;
		string[] BC001211_A1266EmpEmlAssAnulacion ;
		bool[] BC001211_n1266EmpEmlAssAnulacion ;
		string[] BC001211_A1267EmpEmlTplAnulacion ;
		bool[] BC001211_n1267EmpEmlTplAnulacion ;
		short[] BC001211_A1286EmpStatus ;
		short[] BC001211_A1363EmpCFERecConfirmacao ;
		bool[] BC001211_n1363EmpCFERecConfirmacao ;
		long[] BC001211_A1433EmpEmlQtdDownload ;
		bool[] BC001211_n1433EmpEmlQtdDownload ;
		string[] BC001211_A1500EmpContriExonerado ;
		bool[] BC001211_n1500EmpContriExonerado ;
		string[] BC001211_A1501EmpNormaExoneracion ;
		bool[] BC001211_n1501EmpNormaExoneracion ;
		string[] BC001211_A1507EmpIvaAlDia ;
		bool[] BC001211_n1507EmpIvaAlDia ;
		string[] BC001211_A1518EmpVOCChave ;
		bool[] BC001211_n1518EmpVOCChave ;
		long[] BC001211_A1522EmpVerDados ;
		bool[] BC001211_n1522EmpVerDados ;
		short[] BC001211_A1863EmpResDia ;
		bool[] BC001211_n1863EmpResDia ;
		bool[] BC001211_A1908EmpRutMigradoInHouse ;
		bool[] BC001211_n1908EmpRutMigradoInHouse ;
		bool[] BC001211_A1930EmpEmisionDigitacion ;
		bool[] BC001211_A1931EmpEmisionWS ;
		bool[] BC001211_A1932EmpEmisionConector ;
		bool[] BC001211_A1933EmpEmisionBD ;
		string[] BC001211_A2103EmpEmailNombreRemetente ;
		bool[] BC001211_n2103EmpEmailNombreRemetente ;
		long[] BC001211_A240EmpEsqCodigo ;
		bool[] BC001211_n240EmpEsqCodigo ;
		/// <summary>
		/// Same two columns and types as BC001213.
		/// </summary>
		decimal[] BC001219_A456EmpEsqVerCFE ;
		long[] BC001219_A255EmpEsqWsvCodigo ;
		/// <summary>
		/// The only Guid-typed array. 1461ReqGUID has no scalar Z or A field in this class.
		/// </summary>
		Guid[] BC001220_A1461ReqGUID ;
		/// <summary>
		/// BC001221 to BC001224 omit 156EmpRuc. Their columns, 1EmpCodigo, 846FilSequencial,
		/// 193RepCodigo, 194RepTipo and 202LogSequencial, exist here only as arrays, with no Z/A
		/// twins.
		/// </summary>
		long[] BC001221_A1EmpCodigo ;
		long[] BC001221_A846FilSequencial ;
		long[] BC001222_A193RepCodigo ;
		short[] BC001222_A194RepTipo ;
		long[] BC001223_A202LogSequencial ;
		long[] BC001224_A1EmpCodigo ;
		/// <summary>
		/// BC001225 to BC001234 each pair 156EmpRuc with one further column. BC001229 and BC001232
		/// add two, and BC001227 adds four: 282EntRutEmi, 284EntTipo, 285EntSerie and 286EntNumero.
		/// None of these further columns has a scalar field here.
		/// </summary>
		string[] BC001225_A156EmpRuc ;
		long[] BC001225_A1922ModCFECod ;
		string[] BC001226_A156EmpRuc ;
		long[] BC001226_A1482PrmCodigo ;
		string[] BC001227_A156EmpRuc ;
		string[] BC001227_A282EntRutEmi ;
		short[] BC001227_A284EntTipo ;
		string[] BC001227_A285EntSerie ;
		int[] BC001227_A286EntNumero ;
		string[] BC001228_A156EmpRuc ;
		long[] BC001228_A1121CadMndCodigo ;
		string[] BC001229_A156EmpRuc ;
		short[] BC001229_A1016WebXMLTipo ;
		long[] BC001229_A1017WebXMLCodigo ;
		string[] BC001230_A156EmpRuc ;
		long[] BC001230_A541CadIteCodigo ;
		string[] BC001231_A156EmpRuc ;
		long[] BC001231_A531CadRcpCodigo ;
		string[] BC001232_A156EmpRuc ;
		long[] BC001232_A257RecCodigo ;
		string[] BC001232_A258RecRUC ;
		string[] BC001233_A156EmpRuc ;
		long[] BC001233_A173CerSequencial ;
		string[] BC001234_A156EmpRuc ;
		long[] BC001234_A8PerCodigo ;
		/// <summary>
		/// BC001235 mirrors BC001214 column by column, including 456EmpEsqVerCFE and the closing
		/// 255EmpEsqWsvCodigo.
		/// </summary>
		string[] BC001235_A156EmpRuc ;
		string[] BC001235_A810EmpRazSocial ;
		long[] BC001235_A276EmpResNumero ;
		bool[] BC001235_n276EmpResNumero ;
		short[] BC001235_A1558EmpResMes ;
		bool[] BC001235_n1558EmpResMes ;
		string[] BC001235_A1987EmpEmlTplPDFRecibo ;
		bool[] BC001235_n1987EmpEmlTplPDFRecibo ;
		string[] BC001235_A1988EmpEmlTplXMLPDFRecibo ;
		bool[] BC001235_n1988EmpEmlTplXMLPDFRecibo ;
		short[] BC001235_A277EmpResAno ;
		bool[] BC001235_n277EmpResAno ;
		string[] BC001235_A1989EmpEmlAssXMLPDFRecibo ;
		bool[] BC001235_n1989EmpEmlAssXMLPDFRecibo ;
		string[] BC001235_A1990EmpEmlAssPDFRecibo ;
		bool[] BC001235_n1990EmpEmlAssPDFRecibo ;
		DateTime[] BC001235_A1064RutResFchHorCambiado ;
		bool[] BC001235_n1064RutResFchHorCambiado ;
		string[] BC001235_A1991EmpEmlTplXMLRecibo ;
		bool[] BC001235_n1991EmpEmlTplXMLRecibo ;
		string[] BC001235_A1992EmpEmlAssXMLRecibo ;
		bool[] BC001235_n1992EmpEmlAssXMLRecibo ;
		string[] BC001235_A161EmpEmailUser ;
		bool[] BC001235_n161EmpEmailUser ;
		string[] BC001235_A167EmpEmailRemetente ;
		bool[] BC001235_n167EmpEmailRemetente ;
		string[] BC001235_A162EmpEmailSenha ;
		bool[] BC001235_n162EmpEmailSenha ;
		string[] BC001235_A163EmpEmailHost ;
		bool[] BC001235_n163EmpEmailHost ;
		string[] BC001235_A164EmpEmailSSL ;
		bool[] BC001235_n164EmpEmailSSL ;
		string[] BC001235_A165EmpEmailAutentica ;
		bool[] BC001235_n165EmpEmailAutentica ;
		int[] BC001235_A166EmpEmailPort ;
		bool[] BC001235_n166EmpEmailPort ;
		long[] BC001235_A981EmpEmailTimeout ;
		short[] BC001235_A979EmpEmailArchivos ;
		bool[] BC001235_n979EmpEmailArchivos ;
		string[] BC001235_A1941EmpEmailEstado ;
		bool[] BC001235_A1942EmpEmailIsGoogle ;
		bool[] BC001235_A1943EmpEmailIsOAuth ;
		long[] BC001235_A1971EmpEmailAuthContaSeq ;
		bool[] BC001235_n1971EmpEmailAuthContaSeq ;
		string[] BC001235_A869EmpEmailResponsavelRUT ;
		bool[] BC001235_n869EmpEmailResponsavelRUT ;
		string[] BC001235_A459EmpEmlEntUser ;
		bool[] BC001235_n459EmpEmlEntUser ;
		string[] BC001235_A460EmpEmlEntSenha ;
		bool[] BC001235_n460EmpEmlEntSenha ;
		string[] BC001235_A461EmpEmlEntHost ;
		bool[] BC001235_n461EmpEmlEntHost ;
		int[] BC001235_A464EmpEmlEntPort ;
		bool[] BC001235_n464EmpEmlEntPort ;
		string[] BC001235_A462EmpEmlEntSSL ;
		bool[] BC001235_n462EmpEmlEntSSL ;
		short[] BC001235_A980EmpEmlEntAuthMethod ;
		short[] BC001235_A2089EmpEmlEntMailKitAuth ;
		bool[] BC001235_n2089EmpEmlEntMailKitAuth ;
		string[] BC001235_A463EmpEmlEntAutentica ;
		bool[] BC001235_n463EmpEmlEntAutentica ;
		string[] BC001235_A974EmpEmlEntGravar ;
		bool[] BC001235_n974EmpEmlEntGravar ;
		string[] BC001235_A975EmpEmlEntDirGravar ;
		bool[] BC001235_n975EmpEmlEntDirGravar ;
		string[] BC001235_A1947EmpEmlEstado ;
		bool[] BC001235_A1948EmpEmlIsGoogle ;
		bool[] BC001235_A1949EmpEmlIsOAuth ;
		long[] BC001235_A1970EmpEmlAuthContaSeq ;
		bool[] BC001235_n1970EmpEmlAuthContaSeq ;
		string[] BC001235_A562EmpGirMonEmissor ;
		bool[] BC001235_n562EmpGirMonEmissor ;
		decimal[] BC001235_A456EmpEsqVerCFE ;
		bool[] BC001235_A997RutWebSincronizar ;
		string[] BC001235_A1175EmpSite ;
		string[] BC001235_A1284EmpVldNumReferencia ;
		string[] BC001235_A1256EmpEmlAssCFEEntEmpresas ;
		bool[] BC001235_n1256EmpEmlAssCFEEntEmpresas ;
		string[] BC001235_A1257EmpEmlTplCFEEntEmpresas ;
		bool[] BC001235_n1257EmpEmlTplCFEEntEmpresas ;
		string[] BC001235_A1258EmpEmlAssCFERepImpresa ;
		bool[] BC001235_n1258EmpEmlAssCFERepImpresa ;
		string[] BC001235_A1259EmpEmlTplCFERepImpresa ;
		bool[] BC001235_n1259EmpEmlTplCFERepImpresa ;
		string[] BC001235_A1260EmpEmlAssCFEXMLPDF ;
		bool[] BC001235_n1260EmpEmlAssCFEXMLPDF ;
		string[] BC001235_A1261EmpEmlTplCFEXMLPDF ;
		bool[] BC001235_n1261EmpEmlTplCFEXMLPDF ;
		string[] BC001235_A1262EmpEmlAssAcsRecibo ;
		bool[] BC001235_n1262EmpEmlAssAcsRecibo ;
		string[] BC001235_A1263EmpEmlTplAcsRecibo ;
		bool[] BC001235_n1263EmpEmlTplAcsRecibo ;
		string[] BC001235_A1264EmpEmlAssAceptacion ;
		bool[] BC001235_n1264EmpEmlAssAceptacion ;
		string[] BC001235_A1265EmpEmlTplAceptacion ;
		bool[] BC001235_n1265EmpEmlTplAceptacion ;
		string[] BC001235_A1266EmpEmlAssAnulacion ;
		bool[] BC001235_n1266EmpEmlAssAnulacion ;
		string[] BC001235_A1267EmpEmlTplAnulacion ;
		bool[] BC001235_n1267EmpEmlTplAnulacion ;
		short[] BC001235_A1286EmpStatus ;
		short[] BC001235_A1363EmpCFERecConfirmacao ;
		bool[] BC001235_n1363EmpCFERecConfirmacao ;
		long[] BC001235_A1433EmpEmlQtdDownload ;
		bool[] BC001235_n1433EmpEmlQtdDownload ;
		string[] BC001235_A1500EmpContriExonerado ;
		bool[] BC001235_n1500EmpContriExonerado ;
		string[] BC001235_A1501EmpNormaExoneracion ;
		bool[] BC001235_n1501EmpNormaExoneracion ;
		string[] BC001235_A1507EmpIvaAlDia ;
		bool[] BC001235_n1507EmpIvaAlDia ;
		string[] BC001235_A1518EmpVOCChave ;
		bool[] BC001235_n1518EmpVOCChave ;
		long[] BC001235_A1522EmpVerDados ;
		bool[] BC001235_n1522EmpVerDados ;
		short[] BC001235_A1863EmpResDia ;
		bool[] BC001235_n1863EmpResDia ;
		bool[] BC001235_A1908EmpRutMigradoInHouse ;
		bool[] BC001235_n1908EmpRutMigradoInHouse ;
		bool[] BC001235_A1930EmpEmisionDigitacion ;
		bool[] BC001235_A1931EmpEmisionWS ;
		bool[] BC001235_A1932EmpEmisionConector ;
		bool[] BC001235_A1933EmpEmisionBD ;
		string[] BC001235_A2103EmpEmailNombreRemetente ;
		bool[] BC001235_n2103EmpEmailNombreRemetente ;
		long[] BC001235_A240EmpEsqCodigo ;
		bool[] BC001235_n240EmpEsqCodigo ;
		long[] BC001235_A255EmpEsqWsvCodigo ;
		/// <summary>
		/// BC001236, BC001210, BC00129 and BC001241 share five columns: 156EmpRuc, 1364, 1365, 1559
		/// and 1565, with n arrays only for 1559 and 1565.
		/// </summary>
		string[] BC001236_A156EmpRuc ;
		short[] BC001236_A1364EmpTarTipo ;
		string[] BC001236_A1365EmpTarStatus ;
		DateTime[] BC001236_A1559EmpTarDataInicio ;
		bool[] BC001236_n1559EmpTarDataInicio ;
		long[] BC001236_A1565EmpTarQtdIntentos ;
		bool[] BC001236_n1565EmpTarQtdIntentos ;
		/// <summary>
		/// BC001237 keeps just 156EmpRuc and 1364EmpTarTipo, the leading two columns of the group
		/// above.
		/// </summary>
		string[] BC001237_A156EmpRuc ;
		short[] BC001237_A1364EmpTarTipo ;
		string[] BC001210_A156EmpRuc ;
		short[] BC001210_A1364EmpTarTipo ;
		string[] BC001210_A1365EmpTarStatus ;
		DateTime[] BC001210_A1559EmpTarDataInicio ;
		bool[] BC001210_n1559EmpTarDataInicio ;
		long[] BC001210_A1565EmpTarQtdIntentos ;
		bool[] BC001210_n1565EmpTarQtdIntentos ;
		string[] BC00129_A156EmpRuc ;
		short[] BC00129_A1364EmpTarTipo ;
		string[] BC00129_A1365EmpTarStatus ;
		DateTime[] BC00129_A1559EmpTarDataInicio ;
		bool[] BC00129_n1559EmpTarDataInicio ;
		long[] BC00129_A1565EmpTarQtdIntentos ;
		bool[] BC00129_n1565EmpTarQtdIntentos ;
		string[] BC001241_A156EmpRuc ;
		short[] BC001241_A1364EmpTarTipo ;
		string[] BC001241_A1365EmpTarStatus ;
		DateTime[] BC001241_A1559EmpTarDataInicio ;
		bool[] BC001241_n1559EmpTarDataInicio ;
		long[] BC001241_A1565EmpTarQtdIntentos ;
		bool[] BC001241_n1565EmpTarQtdIntentos ;
		/// <summary>
		/// BC001242, BC00128, BC00127 and BC001247 each carry 156EmpRuc, 1270EmpNotAcao and
		/// 1271EmpNotModo, none of them with n arrays.
		/// </summary>
		string[] BC001242_A156EmpRuc ;
		short[] BC001242_A1270EmpNotAcao ;
		short[] BC001242_A1271EmpNotModo ;
		/// <summary>
		/// BC001243 drops 1271EmpNotModo and keeps only the first two columns.
		/// </summary>
		string[] BC001243_A156EmpRuc ;
		short[] BC001243_A1270EmpNotAcao ;
		string[] BC00128_A156EmpRuc ;
		short[] BC00128_A1270EmpNotAcao ;
		short[] BC00128_A1271EmpNotModo ;
		string[] BC00127_A156EmpRuc ;
		short[] BC00127_A1270EmpNotAcao ;
		short[] BC00127_A1271EmpNotModo ;
		string[] BC001247_A156EmpRuc ;
		short[] BC001247_A1270EmpNotAcao ;
		short[] BC001247_A1271EmpNotModo ;
		/// <summary>
		/// BC001248, BC00126, BC00125 and BC001253 share 156EmpRuc, 2000EmpInfTipo,
		/// 2001EmpInfEnviar and 2002EmpInfDatUltimo. Only the date has an n array.
		/// </summary>
		string[] BC001248_A156EmpRuc ;
		short[] BC001248_A2000EmpInfTipo ;
		string[] BC001248_A2001EmpInfEnviar ;
		DateTime[] BC001248_A2002EmpInfDatUltimo ;
		bool[] BC001248_n2002EmpInfDatUltimo ;
		string[] BC001249_A156EmpRuc ;
		short[] BC001249_A2000EmpInfTipo ;
		string[] BC00126_A156EmpRuc ;
		short[] BC00126_A2000EmpInfTipo ;
		string[] BC00126_A2001EmpInfEnviar ;
		DateTime[] BC00126_A2002EmpInfDatUltimo ;
		bool[] BC00126_n2002EmpInfDatUltimo ;
		string[] BC00125_A156EmpRuc ;
		short[] BC00125_A2000EmpInfTipo ;
		string[] BC00125_A2001EmpInfEnviar ;
		DateTime[] BC00125_A2002EmpInfDatUltimo ;
		bool[] BC00125_n2002EmpInfDatUltimo ;
		string[] BC001253_A156EmpRuc ;
		short[] BC001253_A2000EmpInfTipo ;
		string[] BC001253_A2001EmpInfEnviar ;
		DateTime[] BC001253_A2002EmpInfDatUltimo ;
		bool[] BC001253_n2002EmpInfDatUltimo ;
		/// <summary>
		/// BC001254 and BC001260 carry 156EmpRuc, 2189SolNomSoftware, 2195EmpSolStatus,
		/// 2196EmpSolDtaInativacao and 2188SolSequencial. BC00123 and BC00122 carry the same
		/// columns without 2189SolNomSoftware.
		/// </summary>
		string[] BC001254_A156EmpRuc ;
		string[] BC001254_A2189SolNomSoftware ;
		string[] BC001254_A2195EmpSolStatus ;
		DateTime[] BC001254_A2196EmpSolDtaInativacao ;
		long[] BC001254_A2188SolSequencial ;
		/// <summary>
		/// BC00124 and BC001259 each hold 2189SolNomSoftware alone, without 156EmpRuc.
		/// </summary>
		string[] BC00124_A2189SolNomSoftware ;
		/// <summary>
		/// BC001255 pairs 156EmpRuc with 2188SolSequencial only.
		/// </summary>
		string[] BC001255_A156EmpRuc ;
		long[] BC001255_A2188SolSequencial ;
		string[] BC00123_A156EmpRuc ;
		string[] BC00123_A2195EmpSolStatus ;
		DateTime[] BC00123_A2196EmpSolDtaInativacao ;
		long[] BC00123_A2188SolSequencial ;
		string[] BC00122_A156EmpRuc ;
		string[] BC00122_A2195EmpSolStatus ;
		DateTime[] BC00122_A2196EmpSolDtaInativacao ;
		long[] BC00122_A2188SolSequencial ;
		string[] BC001259_A2189SolNomSoftware ;
		string[] BC001260_A156EmpRuc ;
		string[] BC001260_A2189SolNomSoftware ;
		string[] BC001260_A2195EmpSolStatus ;
		DateTime[] BC001260_A2196EmpSolDtaInativacao ;
		long[] BC001260_A2188SolSequencial ;
		/// <summary>
		/// Two message-list references of type GeneXus.Application.msglist. Both are null until
		/// assigned.
		/// </summary>
		GeneXus.Application.msglist BackMsgLst ;
		GeneXus.Application.msglist LclMsgLst ;
	}

}
