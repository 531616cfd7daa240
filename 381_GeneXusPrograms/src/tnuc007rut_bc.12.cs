/*
 * Reads, validates and writes rows of TNUC007RUTTareasAgendadas, keyed by EmpRuc and EmpTarTipo,
 * and reads rows of a second level keyed by EmpRuc and EmpNotAcao, all inside one partial
 * business-component class. Each numbered cursor on pr_default is executed with the key values and
 * their null flags. A found row fills the A-prefixed current fields and the n-prefixed null flags.
 * ZM methods copy those values into Z-prefixed snapshot fields, which
 * CheckOptimisticConcurrency12185 later compares against a fresh read of the stored row. Insert,
 * Update and Delete run a chain of hooks and checks, each gated on AnyError, so the first failure
 * skips every later write step. Scans open a cursor in ScanKeyStart, advance it in ScanKeyNext and
 * release it in ScanKeyEnd, and Gx_mode is set to "DSP" while a row is copied, then restored.
 */
using System;
using System.Net.Mail;
using System.Net.Mime;
using GeneXus.Application;
using System.Web;
using System.Web.UI;
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GxClasses.Helpers;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public partial class tnuc007rut_bc : GXHttpHandler, IGxSilentTrn
	{
		/// <summary>
		/// Copies the current row of cursor 33 into the A fields and their n null flags. Status 101
		/// means the cursor has no row, and that test is used the same way for every cursor below.
		/// When there is no row, RcdFound100 is left as it was, not set to 0.
		/// </summary>
		protected void ScanKeyLoad12100( )
		{
			sMode100 = Gx_mode;
			Gx_mode = "DSP";
			if ( ( pr_default.getStatus( 33) != 101 ) )
			{
				RcdFound100 = 1;
				A156EmpRuc = BC001235_A156EmpRuc[0];
				n156EmpRuc = BC001235_n156EmpRuc[0];
				A810EmpRazSocial = BC001235_A810EmpRazSocial[0];
				A276EmpResNumero = BC001235_A276EmpResNumero[0];
				n276EmpResNumero = BC001235_n276EmpResNumero[0];
				A1558EmpResMes = BC001235_A1558EmpResMes[0];
				n1558EmpResMes = BC001235_n1558EmpResMes[0];
				A1987EmpEmlTplPDFRecibo = BC001235_A1987EmpEmlTplPDFRecibo[0];
				n1987EmpEmlTplPDFRecibo = BC001235_n1987EmpEmlTplPDFRecibo[0];
				A1988EmpEmlTplXMLPDFRecibo = BC001235_A1988EmpEmlTplXMLPDFRecibo[0];
				n1988EmpEmlTplXMLPDFRecibo = BC001235_n1988EmpEmlTplXMLPDFRecibo[0];
				A277EmpResAno = BC001235_A277EmpResAno[0];
				n277EmpResAno = BC001235_n277EmpResAno[0];
				A1989EmpEmlAssXMLPDFRecibo = BC001235_A1989EmpEmlAssXMLPDFRecibo[0];
				n1989EmpEmlAssXMLPDFRecibo = BC001235_n1989EmpEmlAssXMLPDFRecibo[0];
				A1990EmpEmlAssPDFRecibo = BC001235_A1990EmpEmlAssPDFRecibo[0];
				n1990EmpEmlAssPDFRecibo = BC001235_n1990EmpEmlAssPDFRecibo[0];
				A1064RutResFchHorCambiado = BC001235_A1064RutResFchHorCambiado[0];
				n1064RutResFchHorCambiado = BC001235_n1064RutResFchHorCambiado[0];
				A1991EmpEmlTplXMLRecibo = BC001235_A1991EmpEmlTplXMLRecibo[0];
				n1991EmpEmlTplXMLRecibo = BC001235_n1991EmpEmlTplXMLRecibo[0];
				A1992EmpEmlAssXMLRecibo = BC001235_A1992EmpEmlAssXMLRecibo[0];
				n1992EmpEmlAssXMLRecibo = BC001235_n1992EmpEmlAssXMLRecibo[0];
				A161EmpEmailUser = BC001235_A161EmpEmailUser[0];
				n161EmpEmailUser = BC001235_n161EmpEmailUser[0];
				A167EmpEmailRemetente = BC001235_A167EmpEmailRemetente[0];
				n167EmpEmailRemetente = BC001235_n167EmpEmailRemetente[0];
				A162EmpEmailSenha = BC001235_A162EmpEmailSenha[0];
				n162EmpEmailSenha = BC001235_n162EmpEmailSenha[0];
				A163EmpEmailHost = BC001235_A163EmpEmailHost[0];
				n163EmpEmailHost = BC001235_n163EmpEmailHost[0];
				A164EmpEmailSSL = BC001235_A164EmpEmailSSL[0];
				n164EmpEmailSSL = BC001235_n164EmpEmailSSL[0];
				A165EmpEmailAutentica = BC001235_A165EmpEmailAutentica[0];
				n165EmpEmailAutentica = BC001235_n165EmpEmailAutentica[0];
				A2327EmpEmailAutenticaServer = BC001235_A2327EmpEmailAutenticaServer[0];
				n2327EmpEmailAutenticaServer = BC001235_n2327EmpEmailAutenticaServer[0];
				A166EmpEmailPort = BC001235_A166EmpEmailPort[0];
				n166EmpEmailPort = BC001235_n166EmpEmailPort[0];
				A981EmpEmailTimeout = BC001235_A981EmpEmailTimeout[0];
				A979EmpEmailArchivos = BC001235_A979EmpEmailArchivos[0];
				n979EmpEmailArchivos = BC001235_n979EmpEmailArchivos[0];
				A1941EmpEmailEstado = BC001235_A1941EmpEmailEstado[0];
				A1942EmpEmailIsGoogle = BC001235_A1942EmpEmailIsGoogle[0];
				A1943EmpEmailIsOAuth = BC001235_A1943EmpEmailIsOAuth[0];
				A1971EmpEmailAuthContaSeq = BC001235_A1971EmpEmailAuthContaSeq[0];
				n1971EmpEmailAuthContaSeq = BC001235_n1971EmpEmailAuthContaSeq[0];
				A869EmpEmailResponsavelRUT = BC001235_A869EmpEmailResponsavelRUT[0];
				n869EmpEmailResponsavelRUT = BC001235_n869EmpEmailResponsavelRUT[0];
				A459EmpEmlEntUser = BC001235_A459EmpEmlEntUser[0];
				n459EmpEmlEntUser = BC001235_n459EmpEmlEntUser[0];
				A460EmpEmlEntSenha = BC001235_A460EmpEmlEntSenha[0];
				n460EmpEmlEntSenha = BC001235_n460EmpEmlEntSenha[0];
				A461EmpEmlEntHost = BC001235_A461EmpEmlEntHost[0];
				n461EmpEmlEntHost = BC001235_n461EmpEmlEntHost[0];
				A464EmpEmlEntPort = BC001235_A464EmpEmlEntPort[0];
				n464EmpEmlEntPort = BC001235_n464EmpEmlEntPort[0];
				A462EmpEmlEntSSL = BC001235_A462EmpEmlEntSSL[0];
				n462EmpEmlEntSSL = BC001235_n462EmpEmlEntSSL[0];
				A980EmpEmlEntAuthMethod = BC001235_A980EmpEmlEntAuthMethod[0];
				A2089EmpEmlEntMailKitAuth = BC001235_A2089EmpEmlEntMailKitAuth[0];
				n2089EmpEmlEntMailKitAuth = BC001235_n2089EmpEmlEntMailKitAuth[0];
				A463EmpEmlEntAutentica = BC001235_A463EmpEmlEntAutentica[0];
				n463EmpEmlEntAutentica = BC001235_n463EmpEmlEntAutentica[0];
				A974EmpEmlEntGravar = BC001235_A974EmpEmlEntGravar[0];
				n974EmpEmlEntGravar = BC001235_n974EmpEmlEntGravar[0];
				A975EmpEmlEntDirGravar = BC001235_A975EmpEmlEntDirGravar[0];
				n975EmpEmlEntDirGravar = BC001235_n975EmpEmlEntDirGravar[0];
				A1947EmpEmlEstado = BC001235_A1947EmpEmlEstado[0];
				A1948EmpEmlIsGoogle = BC001235_A1948EmpEmlIsGoogle[0];
				A1949EmpEmlIsOAuth = BC001235_A1949EmpEmlIsOAuth[0];
				A1970EmpEmlAuthContaSeq = BC001235_A1970EmpEmlAuthContaSeq[0];
				n1970EmpEmlAuthContaSeq = BC001235_n1970EmpEmlAuthContaSeq[0];
				A562EmpGirMonEmissor = BC001235_A562EmpGirMonEmissor[0];
				n562EmpGirMonEmissor = BC001235_n562EmpGirMonEmissor[0];
				A456EmpEsqVerCFE = BC001235_A456EmpEsqVerCFE[0];
				A997RutWebSincronizar = BC001235_A997RutWebSincronizar[0];
				A1175EmpSite = BC001235_A1175EmpSite[0];
				A1284EmpVldNumReferencia = BC001235_A1284EmpVldNumReferencia[0];
				A1256EmpEmlAssCFEEntEmpresas = BC001235_A1256EmpEmlAssCFEEntEmpresas[0];
				n1256EmpEmlAssCFEEntEmpresas = BC001235_n1256EmpEmlAssCFEEntEmpresas[0];
				A1257EmpEmlTplCFEEntEmpresas = BC001235_A1257EmpEmlTplCFEEntEmpresas[0];
				n1257EmpEmlTplCFEEntEmpresas = BC001235_n1257EmpEmlTplCFEEntEmpresas[0];
				A1258EmpEmlAssCFERepImpresa = BC001235_A1258EmpEmlAssCFERepImpresa[0];
				n1258EmpEmlAssCFERepImpresa = BC001235_n1258EmpEmlAssCFERepImpresa[0];
				A1259EmpEmlTplCFERepImpresa = BC001235_A1259EmpEmlTplCFERepImpresa[0];
				n1259EmpEmlTplCFERepImpresa = BC001235_n1259EmpEmlTplCFERepImpresa[0];
				A1260EmpEmlAssCFEXMLPDF = BC001235_A1260EmpEmlAssCFEXMLPDF[0];
				n1260EmpEmlAssCFEXMLPDF = BC001235_n1260EmpEmlAssCFEXMLPDF[0];
				A1261EmpEmlTplCFEXMLPDF = BC001235_A1261EmpEmlTplCFEXMLPDF[0];
				n1261EmpEmlTplCFEXMLPDF = BC001235_n1261EmpEmlTplCFEXMLPDF[0];
				A1262EmpEmlAssAcsRecibo = BC001235_A1262EmpEmlAssAcsRecibo[0];
				n1262EmpEmlAssAcsRecibo = BC001235_n1262EmpEmlAssAcsRecibo[0];
				A1263EmpEmlTplAcsRecibo = BC001235_A1263EmpEmlTplAcsRecibo[0];
				n1263EmpEmlTplAcsRecibo = BC001235_n1263EmpEmlTplAcsRecibo[0];
				A1264EmpEmlAssAceptacion = BC001235_A1264EmpEmlAssAceptacion[0];
				n1264EmpEmlAssAceptacion = BC001235_n1264EmpEmlAssAceptacion[0];
				A1265EmpEmlTplAceptacion = BC001235_A1265EmpEmlTplAceptacion[0];
				n1265EmpEmlTplAceptacion = BC001235_n1265EmpEmlTplAceptacion[0];
				A1266EmpEmlAssAnulacion = BC001235_A1266EmpEmlAssAnulacion[0];
				n1266EmpEmlAssAnulacion = BC001235_n1266EmpEmlAssAnulacion[0];
				A1267EmpEmlTplAnulacion = BC001235_A1267EmpEmlTplAnulacion[0];
				n1267EmpEmlTplAnulacion = BC001235_n1267EmpEmlTplAnulacion[0];
				A1286EmpStatus = BC001235_A1286EmpStatus[0];
				A1363EmpCFERecConfirmacao = BC001235_A1363EmpCFERecConfirmacao[0];
				n1363EmpCFERecConfirmacao = BC001235_n1363EmpCFERecConfirmacao[0];
				A1433EmpEmlQtdDownload = BC001235_A1433EmpEmlQtdDownload[0];
				n1433EmpEmlQtdDownload = BC001235_n1433EmpEmlQtdDownload[0];
				A1500EmpContriExonerado = BC001235_A1500EmpContriExonerado[0];
				n1500EmpContriExonerado = BC001235_n1500EmpContriExonerado[0];
				A1501EmpNormaExoneracion = BC001235_A1501EmpNormaExoneracion[0];
				n1501EmpNormaExoneracion = BC001235_n1501EmpNormaExoneracion[0];
				A1507EmpIvaAlDia = BC001235_A1507EmpIvaAlDia[0];
				n1507EmpIvaAlDia = BC001235_n1507EmpIvaAlDia[0];
				A1518EmpVOCChave = BC001235_A1518EmpVOCChave[0];
				n1518EmpVOCChave = BC001235_n1518EmpVOCChave[0];
				A1522EmpVerDados = BC001235_A1522EmpVerDados[0];
				n1522EmpVerDados = BC001235_n1522EmpVerDados[0];
				A1863EmpResDia = BC001235_A1863EmpResDia[0];
				n1863EmpResDia = BC001235_n1863EmpResDia[0];
				A1908EmpRutMigradoInHouse = BC001235_A1908EmpRutMigradoInHouse[0];
				n1908EmpRutMigradoInHouse = BC001235_n1908EmpRutMigradoInHouse[0];
				A1930EmpEmisionDigitacion = BC001235_A1930EmpEmisionDigitacion[0];
				A1931EmpEmisionWS = BC001235_A1931EmpEmisionWS[0];
				A1932EmpEmisionConector = BC001235_A1932EmpEmisionConector[0];
				A1933EmpEmisionBD = BC001235_A1933EmpEmisionBD[0];
				A2103EmpEmailNombreRemetente = BC001235_A2103EmpEmailNombreRemetente[0];
				n2103EmpEmailNombreRemetente = BC001235_n2103EmpEmailNombreRemetente[0];
				A2294EmpNotificaOtroCAE = BC001235_A2294EmpNotificaOtroCAE[0];
				n2294EmpNotificaOtroCAE = BC001235_n2294EmpNotificaOtroCAE[0];
				A2298EmpDorraviaMailNomeEmitente = BC001235_A2298EmpDorraviaMailNomeEmitente[0];
				n2298EmpDorraviaMailNomeEmitente = BC001235_n2298EmpDorraviaMailNomeEmitente[0];
				A2361EmpInterEnvEmail = BC001235_A2361EmpInterEnvEmail[0];
				n2361EmpInterEnvEmail = BC001235_n2361EmpInterEnvEmail[0];
				A240EmpEsqCodigo = BC001235_A240EmpEsqCodigo[0];
				n240EmpEsqCodigo = BC001235_n240EmpEsqCodigo[0];
				A255EmpEsqWsvCodigo = BC001235_A255EmpEsqWsvCodigo[0];
			}
			Gx_mode = sMode100;
		}

		/// <summary>
		/// Releases cursor 33 once a scan is over; until this runs the cursor stays open on
		/// pr_default.
		/// </summary>
		protected void ScanKeyEnd12100( )
		{
			pr_default.close(33);
		}

		/// <summary>
		/// The rule hooks for this level have empty bodies, so the calls made to them change
		/// nothing.
		/// </summary>
		protected void AfterConfirm12100( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert12100( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate12100( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete12100( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete12100( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate12100( )
		{
			/* Before Validate Rules */
		}

		protected void DisableAttributes12100( )
		{
		}

		/// <summary>
		/// Fills the Z snapshot used for concurrency checks. GX_JID 56, or 0 as used before an
		/// insert, copies only the non-key fields. -56, used right after a row is read, also copies
		/// the two key fields EmpRuc and EmpTarTipo.
		/// </summary>
		protected void ZM12185( short GX_JID )
		{
			if ( ( GX_JID == 56 ) || ( GX_JID == 0 ) )
			{
				Z1365EmpTarStatus = A1365EmpTarStatus;
				Z1559EmpTarDataInicio = A1559EmpTarDataInicio;
				Z1565EmpTarQtdIntentos = A1565EmpTarQtdIntentos;
			}
			if ( GX_JID == -56 )
			{
				Z156EmpRuc = A156EmpRuc;
				Z1364EmpTarTipo = A1364EmpTarTipo;
				Z1365EmpTarStatus = A1365EmpTarStatus;
				Z1559EmpTarDataInicio = A1559EmpTarDataInicio;
				Z1565EmpTarQtdIntentos = A1565EmpTarQtdIntentos;
			}
		}

		protected void standaloneNotModal12185( )
		{
		}

		/// <summary>
		/// Defaults EmpTarStatus to "A" for an insert when it is blank after right-trimming. This
		/// applies only when Gx_BScreen is 0, so the call from CheckExtendedTable12185, which
		/// raises Gx_BScreen to 1, never applies the default.
		/// </summary>
		protected void standaloneModal12185( )
		{
			if ( IsIns( )  && (String.IsNullOrEmpty(StringUtil.RTrim( A1365EmpTarStatus))) && ( Gx_BScreen == 0 ) )
			{
				A1365EmpTarStatus = "A";
			}
			// This "INS" branch has no statements, so it has no effect.
			if ( (StringUtil.StrCmp(Gx_mode, "INS")==0) && ( Gx_BScreen == 0 ) )
			{
			}
		}

		/// <summary>
		/// Reads the task row by its full key (EmpRuc with null flag, EmpTarTipo) through cursor
		/// 34. On a hit it loads the non-key fields and takes a full Z snapshot with -56. The
		/// cursor is closed before OnLoadActions12185 runs, and OnLoadActions12185 is empty.
		/// </summary>
		protected void Load12185( )
		{
			/* Using cursor BC001236 */
			pr_default.execute(34, new Object[] {n156EmpRuc, A156EmpRuc, A1364EmpTarTipo});
			if ( (pr_default.getStatus(34) != 101) )
			{
				RcdFound185 = 1;
				A1365EmpTarStatus = BC001236_A1365EmpTarStatus[0];
				A1559EmpTarDataInicio = BC001236_A1559EmpTarDataInicio[0];
				n1559EmpTarDataInicio = BC001236_n1559EmpTarDataInicio[0];
				A1565EmpTarQtdIntentos = BC001236_A1565EmpTarQtdIntentos[0];
				n1565EmpTarQtdIntentos = BC001236_n1565EmpTarQtdIntentos[0];
				ZM12185(-56) ;
			}
			pr_default.close(34);
			OnLoadActions12185( ) ;
		}

		protected void OnLoadActions12185( )
		{
		}

		/// <summary>
		/// Runs three independent range checks. A failure adds an "OutOfRange" message and sets
		/// AnyError, but the remaining checks still run, so one call can queue up to three
		/// messages.
		/// </summary>
		protected void CheckExtendedTable12185( )
		{
			// Gx_BScreen is 1 only for this call, which keeps the status default out of
			// validation; it is set back to 0 right after.
			Gx_BScreen = 1;
			standaloneModal12185( ) ;
			Gx_BScreen = 0;
			// EmpTarTipo must be one of 1 to 36 other than 4. For example, 3 and 36 pass, while 4,
			// 0 and 37 fail.
			if ( ! ( ( A1364EmpTarTipo == 1 ) || ( A1364EmpTarTipo == 2 ) || ( A1364EmpTarTipo == 3 ) || ( A1364EmpTarTipo == 5 ) || ( A1364EmpTarTipo == 6 ) || ( A1364EmpTarTipo == 7 ) || ( A1364EmpTarTipo == 8 ) || ( A1364EmpTarTipo == 9 ) || ( A1364EmpTarTipo == 10 ) || ( A1364EmpTarTipo == 11 ) || ( A1364EmpTarTipo == 12 ) || ( A1364EmpTarTipo == 13 ) || ( A1364EmpTarTipo == 14 ) || ( A1364EmpTarTipo == 15 ) || ( A1364EmpTarTipo == 16 ) || ( A1364EmpTarTipo == 17 ) || ( A1364EmpTarTipo == 18 ) || ( A1364EmpTarTipo == 19 ) || ( A1364EmpTarTipo == 20 ) || ( A1364EmpTarTipo == 21 ) || ( A1364EmpTarTipo == 22 ) || ( A1364EmpTarTipo == 23 ) || ( A1364EmpTarTipo == 24 ) || ( A1364EmpTarTipo == 25 ) || ( A1364EmpTarTipo == 26 ) || ( A1364EmpTarTipo == 27 ) || ( A1364EmpTarTipo == 28 ) || ( A1364EmpTarTipo == 29 ) || ( A1364EmpTarTipo == 30 ) || ( A1364EmpTarTipo == 31 ) || ( A1364EmpTarTipo == 32 ) || ( A1364EmpTarTipo == 33 ) || ( A1364EmpTarTipo == 34 ) || ( A1364EmpTarTipo == 35 ) || ( A1364EmpTarTipo == 36 ) ) )
			{
				GX_msglist.addItem("Campo Tarea Agendada  fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			// The comparison is exact, so only "A" or "I" passes; "a" or "X" fails.
			if ( ! ( ( StringUtil.StrCmp(A1365EmpTarStatus, "A") == 0 ) || ( StringUtil.StrCmp(A1365EmpTarStatus, "I") == 0 ) ) )
			{
				GX_msglist.addItem("Campo Estado de la tarea fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			// An unset date (DateTime.MinValue) passes. Otherwise only the date part is compared
			// and must be on or after 1753-01-01; 1752-12-31 fails.
			if ( ! ( ( DateTime.MinValue == A1559EmpTarDataInicio ) || ( DateTimeUtil.ResetTime ( A1559EmpTarDataInicio ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
			{
				GX_msglist.addItem("Campo Data de inicio da execução da tarefa para essa empresa fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
		}

		protected void CloseExtendedTableCursors12185( )
		{
		}

		protected void enableDisable12185( )
		{
		}

		/// <summary>
		/// Checks only whether a row with this key exists, setting RcdFound185 to 1 or 0 without
		/// copying any field.
		/// </summary>
		protected void GetKey12185( )
		{
			/* Using cursor BC001237 */
			pr_default.execute(35, new Object[] {n156EmpRuc, A156EmpRuc, A1364EmpTarTipo});
			if ( (pr_default.getStatus(35) != 101) )
			{
				RcdFound185 = 1;
			}
			else
			{
				RcdFound185 = 0;
			}
			pr_default.close(35);
		}

		/// <summary>
		/// Loads the row by primary key through cursor 8. On a hit, ZM12185(56) runs before the
		/// fields are replaced, and Load12185 then calls ZM12185(-56), so the final Z snapshot
		/// matches the stored row. On a miss, the non-key fields are reset and the modal rules run
		/// in "DSP" mode.
		/// </summary>
		protected void getByPrimaryKey12185( )
		{
			/* Using cursor BC001210 */
			pr_default.execute(8, new Object[] {n156EmpRuc, A156EmpRuc, A1364EmpTarTipo});
			if ( (pr_default.getStatus(8) != 101) )
			{
				ZM12185( 56) ;
				RcdFound185 = 1;
				InitializeNonKey12185( ) ;
				A1364EmpTarTipo = BC001210_A1364EmpTarTipo[0];
				A1365EmpTarStatus = BC001210_A1365EmpTarStatus[0];
				A1559EmpTarDataInicio = BC001210_A1559EmpTarDataInicio[0];
				n1559EmpTarDataInicio = BC001210_n1559EmpTarDataInicio[0];
				A1565EmpTarQtdIntentos = BC001210_A1565EmpTarQtdIntentos[0];
				n1565EmpTarQtdIntentos = BC001210_n1565EmpTarQtdIntentos[0];
				// The key snapshot is set here so that later key comparisons use the values just
				// read.
				Z156EmpRuc = A156EmpRuc;
				Z1364EmpTarTipo = A1364EmpTarTipo;
				sMode185 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal12185( ) ;
				Load12185( ) ;
				Gx_mode = sMode185;
			}
			else
			{
				RcdFound185 = 0;
				InitializeNonKey12185( ) ;
				sMode185 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal12185( ) ;
				Gx_mode = sMode185;
			}
			// In display or delete mode the attributes are disabled after loading;
			// DisableAttributes12185 is empty.
			if ( IsDsp() || IsDlt() )
			{
				DisableAttributes12185( ) ;
			}
			pr_default.close(8);
		}

		/// <summary>
		/// Skipped for inserts. Cursor 7 re-reads the stored row: status 103 reports
		/// "RecordIsLocked". A missing row (101), or any difference from the Z snapshot in status,
		/// start date or attempt count, reports "RecordWasChanged".
		/// </summary>
		protected void CheckOptimisticConcurrency12185( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor BC00129 */
				pr_default.execute(7, new Object[] {n156EmpRuc, A156EmpRuc, A1364EmpTarTipo});
				if ( (pr_default.getStatus(7) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"TNUC007RUTTareasAgendadas"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else if ( (pr_default.getStatus(7) == 101) || ( StringUtil.StrCmp(Z1365EmpTarStatus, BC00129_A1365EmpTarStatus[0]) != 0 ) || ( DateTimeUtil.ResetTime ( Z1559EmpTarDataInicio ) != DateTimeUtil.ResetTime ( BC00129_A1559EmpTarDataInicio[0] ) ) || ( Z1565EmpTarQtdIntentos != BC00129_A1565EmpTarQtdIntentos[0] ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"TNUC007RUTTareasAgendadas"}), "RecordWasChanged", 1, "");
					AnyError = 1;
				}
			}
		}

		/// <summary>
		/// Steps run in this order: validate, range checks, snapshot with ZM12185(0), concurrency
		/// check, hooks, insert through cursor 36. Each step runs only while AnyError is 0. If the
		/// concurrency check fails, the row is reloaded with Load12185 instead of being written.
		/// </summary>
		protected void Insert12185( )
		{
			BeforeValidate12185( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable12185( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM12185( 0) ;
				CheckOptimisticConcurrency12185( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm12185( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert12185( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC001238 */
							pr_default.execute(36, new Object[] {n156EmpRuc, A156EmpRuc, A1364EmpTarTipo, A1365EmpTarStatus, n1559EmpTarDataInicio, A1559EmpTarDataInicio, n1565EmpTarQtdIntentos, A1565EmpTarQtdIntentos});
							pr_default.close(36);
							// Marks the table as updated in the smart cache after the write cursor
							// is closed, so cached reads of TNUC007RUTTareasAgendadas are
							// refreshed.
							pr_default.SmartCacheProvider.SetUpdated("TNUC007RUTTareasAgendadas");
							// Status 1 from the insert cursor is reported as
							// "DuplicatePrimaryKey"; this is how a second row with the same EmpRuc
							// and EmpTarTipo shows up.
							if ( (pr_default.getStatus(36) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
								}
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					Load12185( ) ;
				}
				EndLevel12185( ) ;
			}
			CloseExtendedTableCursors12185( ) ;
		}

		/// <summary>
		/// No ZM12185(0) runs here, so the concurrency check compares against the Z snapshot from
		/// the last load. The row therefore has to be loaded through getByPrimaryKey12185 or
		/// Load12185 before an update can pass.
		/// </summary>
		protected void Update12185( )
		{
			BeforeValidate12185( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable12185( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency12185( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm12185( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate12185( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC001239 */
							pr_default.execute(37, new Object[] {A1365EmpTarStatus, n1559EmpTarDataInicio, A1559EmpTarDataInicio, n1565EmpTarQtdIntentos, A1565EmpTarQtdIntentos, n156EmpRuc, A156EmpRuc, A1364EmpTarTipo});
							// The key values come last in this parameter array because cursor 37
							// takes the new field values first and the key values of the row to
							// change after them.
							pr_default.close(37);
							pr_default.SmartCacheProvider.SetUpdated("TNUC007RUTTareasAgendadas");
							// Status 103 from the update means the row is locked by another
							// transaction; AnyError then stops the reload below.
							if ( (pr_default.getStatus(37) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"TNUC007RUTTareasAgendadas"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate12185( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									// After a successful update the row is read back, which
									// refreshes both the A fields and the Z snapshot for the next
									// change.
									getByPrimaryKey12185( ) ;
								}
							}
							else
							{
								GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
				EndLevel12185( ) ;
			}
			CloseExtendedTableCursors12185( ) ;
		}

		protected void DeferredUpdate12185( )
		{
		}

		/// <summary>
		/// Forces delete mode first, so every hook and check below sees "DLT". No range checks run
		/// on delete; only the concurrency check and the modal rules in OnDeleteControls12185 do.
		/// </summary>
		protected void Delete12185( )
		{
			Gx_mode = "DLT";
			BeforeValidate12185( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency12185( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls12185( ) ;
				AfterConfirm12185( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete12185( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor BC001240 */
						pr_default.execute(38, new Object[] {n156EmpRuc, A156EmpRuc, A1364EmpTarTipo});
						pr_default.close(38);
						pr_default.SmartCacheProvider.SetUpdated("TNUC007RUTTareasAgendadas");
						if ( AnyError == 0 )
						{
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			// Gx_mode already holds "DLT" from the start of this method, so saving and restoring
			// it here leaves the mode as "DLT".
			sMode185 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel12185( ) ;
			Gx_mode = sMode185;
		}

		protected void OnDeleteControls12185( )
		{
			standaloneModal12185( ) ;
		}

		/// <summary>
		/// Closes concurrency cursor 7 whenever the mode is not insert, which matches the modes in
		/// which CheckOptimisticConcurrency12185 opens it. On any error, context.wjLoc is cleared
		/// to an empty string and context.nUserReturn is reset to 0.
		/// </summary>
		protected void EndLevel12185( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.close(7);
			}
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = (short)(0);
			}
		}

		/// <summary>
		/// Opens cursor 39 filtered by EmpRuc alone, so it walks every task row for that value. The
		/// cursor stays open for ScanKeyNext12185 and must be closed with ScanKeyEnd12185.
		/// </summary>
		public void ScanKeyStart12185( )
		{
			/* Using cursor BC001241 */
			pr_default.execute(39, new Object[] {n156EmpRuc, A156EmpRuc});
			// RcdFound185 is cleared first so that an empty result leaves it at 0.
			RcdFound185 = 0;
			if ( (pr_default.getStatus(39) != 101) )
			{
				RcdFound185 = 1;
				A1364EmpTarTipo = BC001241_A1364EmpTarTipo[0];
				A1365EmpTarStatus = BC001241_A1365EmpTarStatus[0];
				A1559EmpTarDataInicio = BC001241_A1559EmpTarDataInicio[0];
				n1559EmpTarDataInicio = BC001241_n1559EmpTarDataInicio[0];
				A1565EmpTarQtdIntentos = BC001241_A1565EmpTarQtdIntentos[0];
				n1565EmpTarQtdIntentos = BC001241_n1565EmpTarQtdIntentos[0];
			}
		}

		/// <summary>
		/// Advances cursor 39 and clears RcdFound185 before ScanKeyLoad12185 sets it again. At the
		/// end of the rows, the flag stays 0 and the A fields keep the last row's values.
		/// </summary>
		protected void ScanKeyNext12185( )
		{
			pr_default.readNext(39);
			RcdFound185 = 0;
			ScanKeyLoad12185( ) ;
		}

		/// <summary>
		/// Same copy as in ScanKeyStart12185, run under "DSP" mode, with the caller's mode restored
		/// afterward.
		/// </summary>
		protected void ScanKeyLoad12185( )
		{
			sMode185 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(39) != 101) )
			{
				RcdFound185 = 1;
				A1364EmpTarTipo = BC001241_A1364EmpTarTipo[0];
				A1365EmpTarStatus = BC001241_A1365EmpTarStatus[0];
				A1559EmpTarDataInicio = BC001241_A1559EmpTarDataInicio[0];
				n1559EmpTarDataInicio = BC001241_n1559EmpTarDataInicio[0];
				A1565EmpTarQtdIntentos = BC001241_A1565EmpTarQtdIntentos[0];
				n1565EmpTarQtdIntentos = BC001241_n1565EmpTarQtdIntentos[0];
			}
			Gx_mode = sMode185;
		}

		/// <summary>
		/// Must run after a scan of cursor 39, or the cursor stays open on pr_default.
		/// </summary>
		protected void ScanKeyEnd12185( )
		{
			pr_default.close(39);
		}

		protected void AfterConfirm12185( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert12185( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate12185( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete12185( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete12185( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate12185( )
		{
			/* Before Validate Rules */
		}

		protected void DisableAttributes12185( )
		{
		}

		protected void send_integrity_lvl_hashes12185( )
		{
		}

		/// <summary>
		/// Snapshot rule for the EmpNotAcao level, following the same pattern as ZM12185. 57 or 0
		/// copies EmpNotModo and EmpNotSuporteLink, and -57 also copies the key fields EmpRuc and
		/// EmpNotAcao.
		/// </summary>
		protected void ZM12167( short GX_JID )
		{
			if ( ( GX_JID == 57 ) || ( GX_JID == 0 ) )
			{
				Z1271EmpNotModo = A1271EmpNotModo;
				Z2301EmpNotSuporteLink = A2301EmpNotSuporteLink;
			}
			if ( GX_JID == -57 )
			{
				Z156EmpRuc = A156EmpRuc;
				Z1270EmpNotAcao = A1270EmpNotAcao;
				Z1271EmpNotModo = A1271EmpNotModo;
				Z2301EmpNotSuporteLink = A2301EmpNotSuporteLink;
			}
		}

		protected void standaloneNotModal12167( )
		{
		}

		protected void standaloneModal12167( )
		{
		}

		/// <summary>
		/// Reads one row of this level by EmpRuc (with null flag) and EmpNotAcao through cursor 40.
		/// On a hit it copies the two non-key fields and takes a full snapshot with -57, then
		/// closes the cursor before OnLoadActions12167.
		/// </summary>
		protected void Load12167( )
		{
			/* Using cursor BC001242 */
			pr_default.execute(40, new Object[] {n156EmpRuc, A156EmpRuc, A1270EmpNotAcao});
			// RcdFound167 is only set on a hit; this method never clears it, so it keeps its
			// earlier value when no row is found.
			if ( (pr_default.getStatus(40) != 101) )
			{
				RcdFound167 = 1;
				A1271EmpNotModo = BC001242_A1271EmpNotModo[0];
				A2301EmpNotSuporteLink = BC001242_A2301EmpNotSuporteLink[0];
				n2301EmpNotSuporteLink = BC001242_n2301EmpNotSuporteLink[0];
				ZM12167(-57) ;
			}
			pr_default.close(40);
			OnLoadActions12167( ) ;
		}

		protected void OnLoadActions12167( )
		{
		}
	}

}
