/*
 * Part of a partial class that loads, checks and writes the rows of an entity keyed by A156EmpRuc,
 * working through numbered pr_default cursors whose status codes decide each branch: 101 is
 * treated as no row, 103 as locked. It finishes the scan of the level-100 company row, holds the
 * full insert, update and delete logic for the TNUC007RUTTareasAgendadas level keyed by
 * (A156EmpRuc, A1364EmpTarTipo), and starts the same logic for the level keyed by (A156EmpRuc,
 * A1270EmpNotAcao). The Z fields hold a snapshot of the last read values, and the concurrency
 * check compares that snapshot with the stored row. Each write step runs only while AnyError is
 * still 0. Gx_mode is switched to "DSP" around loads and then restored.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Model;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Messaging;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Security;
using GeneXus.Sign;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.WebServices.WSBuilders;
using GeneXus.XML;
using System;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
namespace GeneXus.Programs {
	public partial class tnuc007rut_bc : GXHttpHandler, IGxSilentTrn
	{
		protected void ScanKeyLoad12100( )
		{
			sMode100 = Gx_mode;
			Gx_mode = "DSP";
			// When cursor 33 has no more rows, RcdFound100 and every attribute keep the values
			// they already had.
			if ( ( pr_default.getStatus(33) != 101 ) )
			{
				RcdFound100 = 1;
				// Each A attribute takes the current row's column, and its n flag takes that
				// column's null state; fields without an n flag are copied alone.
				A156EmpRuc = BC001235_A156EmpRuc[0];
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
				A240EmpEsqCodigo = BC001235_A240EmpEsqCodigo[0];
				n240EmpEsqCodigo = BC001235_n240EmpEsqCodigo[0];
				A255EmpEsqWsvCodigo = BC001235_A255EmpEsqWsvCodigo[0];
			}
			Gx_mode = sMode100;
		}

		protected void ScanKeyEnd12100( )
		{
			// Ends the level-100 scan by closing cursor 33; a scan that has been started must end
			// here, or the cursor stays open.
			pr_default.close(33);
		}

		protected void AfterConfirm12100( )
		{
		}

		protected void BeforeInsert12100( )
		{
		}

		protected void BeforeUpdate12100( )
		{
		}

		protected void BeforeDelete12100( )
		{
		}

		protected void BeforeComplete12100( )
		{
		}

		protected void BeforeValidate12100( )
		{
		}

		protected void DisableAttributes12100( )
		{
		}

		/// <summary>
		/// Fills the Z snapshot that CheckOptimisticConcurrency12185 compares with the stored row:
		/// JID 51 or 0 copies only the non-key fields, and -51, passed by Load12185 after a row is
		/// read, also copies both key fields.
		/// </summary>
		protected void ZM12185( short GX_JID )
		{
			if ( ( GX_JID == 51 ) || ( GX_JID == 0 ) )
			{
				Z1365EmpTarStatus = A1365EmpTarStatus;
				Z1559EmpTarDataInicio = A1559EmpTarDataInicio;
				Z1565EmpTarQtdIntentos = A1565EmpTarQtdIntentos;
			}
			if ( ( GX_JID == -51 ) )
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

		protected void standaloneModal12185( )
		{
			if ( ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A1365EmpTarStatus)) ) && ( Gx_BScreen == 0 ) )
			{
				A1365EmpTarStatus = "A";
			}
		}

		/// <summary>
		/// Reads the non-key columns for the current composite key through cursor 34. On a miss,
		/// RcdFound185 and the attributes are left as they were.
		/// </summary>
		protected void Load12185( )
		{
			/* Using cursor BC001236 */
			pr_default.execute(34, new Object[] {A156EmpRuc, A1364EmpTarTipo});
			if ( ( pr_default.getStatus(34) != 101 ) )
			{
				RcdFound185 = 1;
				A1365EmpTarStatus = BC001236_A1365EmpTarStatus[0];
				A1559EmpTarDataInicio = BC001236_A1559EmpTarDataInicio[0];
				n1559EmpTarDataInicio = BC001236_n1559EmpTarDataInicio[0];
				A1565EmpTarQtdIntentos = BC001236_A1565EmpTarQtdIntentos[0];
				n1565EmpTarQtdIntentos = BC001236_n1565EmpTarQtdIntentos[0];
				// Passing -51 snapshots the freshly read values, keys included, into Z so that a
				// later update can detect changes made by others.
				ZM12185(-51) ;
			}
			pr_default.close(34);
			// Runs whether or not a row was found; its body is empty.
			OnLoadActions12185( ) ;
		}

		protected void OnLoadActions12185( )
		{
		}

		protected void CheckExtendedTable12185( )
		{
			nIsDirty_185 = 0;
			Gx_BScreen = 1;
			standaloneModal12185( ) ;
			Gx_BScreen = 0;
			// && binds tighter than ||, so valid types are 1 to 3 and 5 to 32; for example, 4
			// fails and 32 passes.
			if ( ! ( ( A1364EmpTarTipo >= 1 ) && ( A1364EmpTarTipo <= 3 ) || ( A1364EmpTarTipo >= 5 ) && ( A1364EmpTarTipo <= 31 ) || ( A1364EmpTarTipo == 32 ) ) )
			{
				// Each failed check sets AnyError but later checks still run, so one call can
				// report several out-of-range messages.
				GX_msglist.addItem("Campo Tarea Agendada  fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			// Status must be exactly "A" or "I"; StrCmp compares the whole string.
			if ( ! ( ( StringUtil.StrCmp(A1365EmpTarStatus, "A") == 0 ) || ( StringUtil.StrCmp(A1365EmpTarStatus, "I") == 0 ) ) )
			{
				GX_msglist.addItem("Campo Estado de la tarea fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			// An empty date, DateTime.MinValue, is accepted; any other value must be on or after
			// the lower bound that YMDToD builds.
			if ( ! ( (DateTime.MinValue==A1559EmpTarDataInicio) || ( A1559EmpTarDataInicio >= context.localUtil.YMDToD( 1753, 1, 1) ) ) )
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
		/// Tests only whether the key exists, through cursor 35, and sets RcdFound185 either way;
		/// no attribute is loaded.
		/// </summary>
		protected void GetKey12185( )
		{
			/* Using cursor BC001237 */
			pr_default.execute(35, new Object[] {A156EmpRuc, A1364EmpTarTipo});
			if ( ( pr_default.getStatus(35) != 101 ) )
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
		/// Fetches the row for the current key through cursor 8; a miss clears the non-key fields
		/// instead.
		/// </summary>
		protected void getByPrimaryKey12185( )
		{
			/* Using cursor BC001210 */
			pr_default.execute(8, new Object[] {A156EmpRuc, A1364EmpTarTipo});
			if ( ( pr_default.getStatus(8) != 101 ) )
			{
				ZM12185( 51) ;
				RcdFound185 = 1;
				InitializeNonKey12185( ) ;
				A1364EmpTarTipo = BC001210_A1364EmpTarTipo[0];
				A1365EmpTarStatus = BC001210_A1365EmpTarStatus[0];
				A1559EmpTarDataInicio = BC001210_A1559EmpTarDataInicio[0];
				n1559EmpTarDataInicio = BC001210_n1559EmpTarDataInicio[0];
				A1565EmpTarQtdIntentos = BC001210_A1565EmpTarQtdIntentos[0];
				n1565EmpTarQtdIntentos = BC001210_n1565EmpTarQtdIntentos[0];
				Z156EmpRuc = A156EmpRuc;
				Z1364EmpTarTipo = A1364EmpTarTipo;
				sMode185 = Gx_mode;
				Gx_mode = "DSP";
				// Runs under "DSP", so IsIns() is false and the insert default for the status is
				// not applied to a fetched row.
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
			// Attributes are disabled only outside display and delete modes; that method's body is
			// empty.
			if ( ! ( IsDsp() || IsDlt() ) )
			{
				DisableAttributes12185( ) ;
			}
			pr_default.close(8);
		}

		/// <summary>
		/// Skipped on insert, because a new row has nothing stored to compare against.
		/// </summary>
		protected void CheckOptimisticConcurrency12185( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor BC00129 */
				pr_default.execute(7, new Object[] {A156EmpRuc, A1364EmpTarTipo});
				// Status 103 on cursor 7 is reported as a locked record; cursor 7 stays open here
				// and EndLevel12185 closes it.
				if ( (pr_default.getStatus(7) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"TNUC007RUTTareasAgendadas"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					// A vanished row (101) or any difference between the Z snapshot and the stored
					// status, start date or attempt count counts as a concurrent change. For
					// example, if Z1565EmpTarQtdIntentos is 2 and the stored value is 3,
					// RecordWasChanged is raised.
					if ( (pr_default.getStatus(7) == 101) || ( StringUtil.StrCmp(Z1365EmpTarStatus, BC00129_A1365EmpTarStatus[0]) != 0 ) || ( Z1559EmpTarDataInicio != BC00129_A1559EmpTarDataInicio[0] ) || ( Z1565EmpTarQtdIntentos != BC00129_A1565EmpTarQtdIntentos[0] ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"TNUC007RUTTareasAgendadas"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
				}
			}
		}

		/// <summary>
		/// Steps run in a fixed order, and each one runs only if none before it set AnyError:
		/// validate, range checks, snapshot, concurrency, confirm, before-insert, then the INSERT
		/// through cursor 36.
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
				// ZM12185(0) copies the current values into Z; on insert the concurrency call that
				// follows does nothing.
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
							pr_default.execute(36, new Object[] {A156EmpRuc, A1364EmpTarTipo, A1365EmpTarStatus, n1559EmpTarDataInicio, A1559EmpTarDataInicio, n1565EmpTarQtdIntentos, A1565EmpTarQtdIntentos});
							pr_default.close(36);
							// Marks the table as updated in the smart cache right after the write,
							// whatever status the insert returned.
							dsDefault.SmartCacheProvider.SetUpdated("TNUC007RUTTareasAgendadas");
							// The status is read after close; a status of 1 is reported as a
							// duplicate primary key.
							if ( (pr_default.getStatus(36) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
						}
						else
						{
							// Reached only when BeforeInsert12185 leaves an error, which its empty
							// body never does as shown.
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					// When the concurrency check fails, the row is read again so the attributes
					// show what is stored.
					Load12185( ) ;
				}
				EndLevel12185( ) ;
			}
			CloseExtendedTableCursors12185( ) ;
		}

		/// <summary>
		/// Follows the same guarded order as insert, but without the ZM12185(0) snapshot, so the
		/// comparison uses the Z values from the last load.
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
							pr_default.execute(37, new Object[] {A1365EmpTarStatus, n1559EmpTarDataInicio, A1559EmpTarDataInicio, n1565EmpTarQtdIntentos, A1565EmpTarQtdIntentos, A156EmpRuc, A1364EmpTarTipo});
							pr_default.close(37);
							dsDefault.SmartCacheProvider.SetUpdated("TNUC007RUTTareasAgendadas");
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
									// After a successful update, the row is fetched again so that
									// A and Z match the stored values for a later update.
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
		/// Forces delete mode and skips CheckExtendedTable12185, so no range checks run; a row is
		/// deleted only if the concurrency check passes.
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
						pr_default.execute(38, new Object[] {A156EmpRuc, A1364EmpTarTipo});
						pr_default.close(38);
						dsDefault.SmartCacheProvider.SetUpdated("TNUC007RUTTareasAgendadas");
						if ( AnyError != 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			sMode185 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel12185( ) ;
			Gx_mode = sMode185;
		}

		protected void OnDeleteControls12185( )
		{
			// Runs the same defaulting as validation; in delete mode IsIns() is false, so it
			// changes nothing.
			standaloneModal12185( ) ;
		}

		protected void EndLevel12185( )
		{
			// Cursor 7 is opened only by the concurrency check, which insert skips, so it is
			// closed only in the other modes.
			if ( ! IsIns( ) )
			{
				pr_default.close(7);
			}
			if ( AnyError != 0 )
			{
				// After any error, the pending location and the user-return flag in the context
				// are reset.
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 39 on the company key alone, so it walks every task row of that company.
		/// The first row is loaded here, and the cursor stays open until ScanKeyEnd12185 closes it.
		/// </summary>
		public void ScanKeyStart12185( )
		{
			/* Using cursor BC001241 */
			pr_default.execute(39, new Object[] {A156EmpRuc});
			RcdFound185 = 0;
			if ( ( pr_default.getStatus(39) != 101 ) )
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
		/// Advances cursor 39 and clears RcdFound185 so the flag is 1 only if the new position
		/// holds a row; the order is readNext, then ScanKeyLoad12185.
		/// </summary>
		protected void ScanKeyNext12185( )
		{
			pr_default.readNext(39);
			RcdFound185 = 0;
			ScanKeyLoad12185( ) ;
		}

		/// <summary>
		/// Copies the current row of cursor 39 under display mode and then restores the caller's
		/// mode, following the pattern of ScanKeyLoad12100.
		/// </summary>
		protected void ScanKeyLoad12185( )
		{
			sMode185 = Gx_mode;
			Gx_mode = "DSP";
			if ( ( pr_default.getStatus(39) != 101 ) )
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

		protected void ScanKeyEnd12185( )
		{
			// Closes the cursor opened by ScanKeyStart12185; each started scan should end here.
			pr_default.close(39);
		}

		protected void AfterConfirm12185( )
		{
		}

		protected void BeforeInsert12185( )
		{
		}

		protected void BeforeUpdate12185( )
		{
		}

		protected void BeforeDelete12185( )
		{
		}

		protected void BeforeComplete12185( )
		{
		}

		protected void BeforeValidate12185( )
		{
		}

		protected void DisableAttributes12185( )
		{
		}

		protected void send_integrity_lvl_hashes12185( )
		{
		}

		/// <summary>
		/// Same snapshot scheme as ZM12185 for the notification level, with JID 52: 52 or 0 copies
		/// only A1271EmpNotModo, and -52 also copies the keys.
		/// </summary>
		protected void ZM12167( short GX_JID )
		{
			if ( ( GX_JID == 52 ) || ( GX_JID == 0 ) )
			{
				Z1271EmpNotModo = A1271EmpNotModo;
			}
			if ( ( GX_JID == -52 ) )
			{
				Z156EmpRuc = A156EmpRuc;
				Z1270EmpNotAcao = A1270EmpNotAcao;
				Z1271EmpNotModo = A1271EmpNotModo;
			}
		}

		protected void standaloneNotModal12167( )
		{
		}

		protected void standaloneModal12167( )
		{
		}

		/// <summary>
		/// Reads the notification mode for (A156EmpRuc, A1270EmpNotAcao) through cursor 40; on a
		/// miss, RcdFound167 is left unchanged.
		/// </summary>
		protected void Load12167( )
		{
			/* Using cursor BC001242 */
			pr_default.execute(40, new Object[] {A156EmpRuc, A1270EmpNotAcao});
			if ( ( pr_default.getStatus(40) != 101 ) )
			{
				RcdFound167 = 1;
				A1271EmpNotModo = BC001242_A1271EmpNotModo[0];
				ZM12167(-52) ;
			}
			pr_default.close(40);
			OnLoadActions12167( ) ;
		}

		protected void OnLoadActions12167( )
		{
		}

		protected void CheckExtendedTable12167( )
		{
			nIsDirty_167 = 0;
			Gx_BScreen = 1;
			// standaloneModal12167 has an empty body, so the Gx_BScreen toggle around it has no
			// effect at this level.
			standaloneModal12167( ) ;
			Gx_BScreen = 0;
			// Valid categories are 2 to 10; for example, 1 or 11 raises the out-of-range message.
			if ( ! ( ( A1270EmpNotAcao >= 2 ) && ( A1270EmpNotAcao <= 9 ) || ( A1270EmpNotAcao == 10 ) ) )
			{
				GX_msglist.addItem("Campo Categoría de la notificación fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			// Valid modes are 1 to 4; 0 or 5 is rejected.
			if ( ! ( ( A1271EmpNotModo >= 1 ) && ( A1271EmpNotModo <= 3 ) || ( A1271EmpNotModo == 4 ) ) )
			{
				GX_msglist.addItem("Campo Modo de notificación fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
		}

		protected void CloseExtendedTableCursors12167( )
		{
		}

		protected void enableDisable12167( )
		{
		}

		/// <summary>
		/// Checks only that the notification key exists, through cursor 41, and sets RcdFound167 to
		/// 1 or 0; no attribute is loaded.
		/// </summary>
		protected void GetKey12167( )
		{
			/* Using cursor BC001243 */
			pr_default.execute(41, new Object[] {A156EmpRuc, A1270EmpNotAcao});
			if ( ( pr_default.getStatus(41) != 101 ) )
			{
				RcdFound167 = 1;
			}
			else
			{
				RcdFound167 = 0;
			}
			pr_default.close(41);
		}
	}
}
