/*
 * Reads, checks and inserts one TNUC007RUT row keyed by A156EmpRuc, moving each column between
 * cursor result buffers (BC001212_* for the read, BC001211_* for the recheck) and the class's A*
 * working fields. Each nullable column carries an n* flag, and the Z* fields are the values the
 * concurrency check compares against. getEqualNoModal picks INS or UPD mode from RcdFound100 and
 * then calls getByPrimaryKey, which fills the A* fields from cursor 10 or clears them when no row
 * comes back. Insert12100 runs validation, a concurrency recheck on cursor 9, the before-insert
 * hooks and the cursor 14 insert in sequence, and each later stage is gated on AnyError still
 * being 0. Gx_mode, RcdFound100 and AnyError are shared state that these methods both read and
 * set, so callers must inspect AnyError after each call.
 */
namespace GeneXus.Programs {
	public partial class tnuc007rut_bc : GeneXus.Http.GXHttpHandler, GeneXus.Utils.IGxSilentTrn {
		protected void getByPrimaryKey ()
		{
			// Only the key is bound here; the read values land in the BC001212_ buffers, and only
			// slot 0 of each buffer is used below.
			object[] parms = new object[1];
			parms[0] = A156EmpRuc;
			pr_default.execute(10, parms);
			// Status 101 is what this code treats as no row found; any other status takes the
			// found branch and copies the row.
			if (!(pr_default.getStatus(10) == 101)) {
				// ZM12100 is called with 49 before the copy, and RcdFound100 = 1 tells later code
				// that a row exists.
				ZM12100(49);
				RcdFound100 = 1;
				// Each column is copied from buffer slot 0 into its A field. A nullable column
				// also copies its n flag, so the two must stay together, as A276EmpResNumero and
				// n276EmpResNumero do. Columns with no n flag, such as A981EmpEmailTimeout or
				// A1941EmpEmailEstado, are copied alone.
				A156EmpRuc = BC001212_A156EmpRuc [0];
				A810EmpRazSocial = BC001212_A810EmpRazSocial [0];
				A276EmpResNumero = BC001212_A276EmpResNumero [0];
				n276EmpResNumero = BC001212_n276EmpResNumero [0];
				A1558EmpResMes = BC001212_A1558EmpResMes [0];
				n1558EmpResMes = BC001212_n1558EmpResMes [0];
				A1987EmpEmlTplPDFRecibo = BC001212_A1987EmpEmlTplPDFRecibo [0];
				n1987EmpEmlTplPDFRecibo = BC001212_n1987EmpEmlTplPDFRecibo [0];
				A1988EmpEmlTplXMLPDFRecibo = BC001212_A1988EmpEmlTplXMLPDFRecibo [0];
				n1988EmpEmlTplXMLPDFRecibo = BC001212_n1988EmpEmlTplXMLPDFRecibo [0];
				A277EmpResAno = BC001212_A277EmpResAno [0];
				n277EmpResAno = BC001212_n277EmpResAno [0];
				A1989EmpEmlAssXMLPDFRecibo = BC001212_A1989EmpEmlAssXMLPDFRecibo [0];
				n1989EmpEmlAssXMLPDFRecibo = BC001212_n1989EmpEmlAssXMLPDFRecibo [0];
				A1990EmpEmlAssPDFRecibo = BC001212_A1990EmpEmlAssPDFRecibo [0];
				n1990EmpEmlAssPDFRecibo = BC001212_n1990EmpEmlAssPDFRecibo [0];
				A1064RutResFchHorCambiado = BC001212_A1064RutResFchHorCambiado [0];
				n1064RutResFchHorCambiado = BC001212_n1064RutResFchHorCambiado [0];
				A1991EmpEmlTplXMLRecibo = BC001212_A1991EmpEmlTplXMLRecibo [0];
				n1991EmpEmlTplXMLRecibo = BC001212_n1991EmpEmlTplXMLRecibo [0];
				A1992EmpEmlAssXMLRecibo = BC001212_A1992EmpEmlAssXMLRecibo [0];
				n1992EmpEmlAssXMLRecibo = BC001212_n1992EmpEmlAssXMLRecibo [0];
				A161EmpEmailUser = BC001212_A161EmpEmailUser [0];
				n161EmpEmailUser = BC001212_n161EmpEmailUser [0];
				A167EmpEmailRemetente = BC001212_A167EmpEmailRemetente [0];
				n167EmpEmailRemetente = BC001212_n167EmpEmailRemetente [0];
				A162EmpEmailSenha = BC001212_A162EmpEmailSenha [0];
				n162EmpEmailSenha = BC001212_n162EmpEmailSenha [0];
				A163EmpEmailHost = BC001212_A163EmpEmailHost [0];
				n163EmpEmailHost = BC001212_n163EmpEmailHost [0];
				A164EmpEmailSSL = BC001212_A164EmpEmailSSL [0];
				n164EmpEmailSSL = BC001212_n164EmpEmailSSL [0];
				A165EmpEmailAutentica = BC001212_A165EmpEmailAutentica [0];
				n165EmpEmailAutentica = BC001212_n165EmpEmailAutentica [0];
				A166EmpEmailPort = BC001212_A166EmpEmailPort [0];
				n166EmpEmailPort = BC001212_n166EmpEmailPort [0];
				A981EmpEmailTimeout = BC001212_A981EmpEmailTimeout [0];
				A979EmpEmailArchivos = BC001212_A979EmpEmailArchivos [0];
				n979EmpEmailArchivos = BC001212_n979EmpEmailArchivos [0];
				A1941EmpEmailEstado = BC001212_A1941EmpEmailEstado [0];
				A1942EmpEmailIsGoogle = BC001212_A1942EmpEmailIsGoogle [0];
				A1943EmpEmailIsOAuth = BC001212_A1943EmpEmailIsOAuth [0];
				A1971EmpEmailAuthContaSeq = BC001212_A1971EmpEmailAuthContaSeq [0];
				n1971EmpEmailAuthContaSeq = BC001212_n1971EmpEmailAuthContaSeq [0];
				A869EmpEmailResponsavelRUT = BC001212_A869EmpEmailResponsavelRUT [0];
				n869EmpEmailResponsavelRUT = BC001212_n869EmpEmailResponsavelRUT [0];
				A459EmpEmlEntUser = BC001212_A459EmpEmlEntUser [0];
				n459EmpEmlEntUser = BC001212_n459EmpEmlEntUser [0];
				A460EmpEmlEntSenha = BC001212_A460EmpEmlEntSenha [0];
				n460EmpEmlEntSenha = BC001212_n460EmpEmlEntSenha [0];
				A461EmpEmlEntHost = BC001212_A461EmpEmlEntHost [0];
				n461EmpEmlEntHost = BC001212_n461EmpEmlEntHost [0];
				A464EmpEmlEntPort = BC001212_A464EmpEmlEntPort [0];
				n464EmpEmlEntPort = BC001212_n464EmpEmlEntPort [0];
				A462EmpEmlEntSSL = BC001212_A462EmpEmlEntSSL [0];
				n462EmpEmlEntSSL = BC001212_n462EmpEmlEntSSL [0];
				A980EmpEmlEntAuthMethod = BC001212_A980EmpEmlEntAuthMethod [0];
				A2089EmpEmlEntMailKitAuth = BC001212_A2089EmpEmlEntMailKitAuth [0];
				n2089EmpEmlEntMailKitAuth = BC001212_n2089EmpEmlEntMailKitAuth [0];
				A463EmpEmlEntAutentica = BC001212_A463EmpEmlEntAutentica [0];
				n463EmpEmlEntAutentica = BC001212_n463EmpEmlEntAutentica [0];
				A974EmpEmlEntGravar = BC001212_A974EmpEmlEntGravar [0];
				n974EmpEmlEntGravar = BC001212_n974EmpEmlEntGravar [0];
				A975EmpEmlEntDirGravar = BC001212_A975EmpEmlEntDirGravar [0];
				n975EmpEmlEntDirGravar = BC001212_n975EmpEmlEntDirGravar [0];
				A1947EmpEmlEstado = BC001212_A1947EmpEmlEstado [0];
				A1948EmpEmlIsGoogle = BC001212_A1948EmpEmlIsGoogle [0];
				A1949EmpEmlIsOAuth = BC001212_A1949EmpEmlIsOAuth [0];
				A1970EmpEmlAuthContaSeq = BC001212_A1970EmpEmlAuthContaSeq [0];
				n1970EmpEmlAuthContaSeq = BC001212_n1970EmpEmlAuthContaSeq [0];
				A562EmpGirMonEmissor = BC001212_A562EmpGirMonEmissor [0];
				n562EmpGirMonEmissor = BC001212_n562EmpGirMonEmissor [0];
				A997RutWebSincronizar = BC001212_A997RutWebSincronizar [0];
				A1175EmpSite = BC001212_A1175EmpSite [0];
				A1284EmpVldNumReferencia = BC001212_A1284EmpVldNumReferencia [0];
				A1256EmpEmlAssCFEEntEmpresas = BC001212_A1256EmpEmlAssCFEEntEmpresas [0];
				n1256EmpEmlAssCFEEntEmpresas = BC001212_n1256EmpEmlAssCFEEntEmpresas [0];
				A1257EmpEmlTplCFEEntEmpresas = BC001212_A1257EmpEmlTplCFEEntEmpresas [0];
				n1257EmpEmlTplCFEEntEmpresas = BC001212_n1257EmpEmlTplCFEEntEmpresas [0];
				A1258EmpEmlAssCFERepImpresa = BC001212_A1258EmpEmlAssCFERepImpresa [0];
				n1258EmpEmlAssCFERepImpresa = BC001212_n1258EmpEmlAssCFERepImpresa [0];
				A1259EmpEmlTplCFERepImpresa = BC001212_A1259EmpEmlTplCFERepImpresa [0];
				n1259EmpEmlTplCFERepImpresa = BC001212_n1259EmpEmlTplCFERepImpresa [0];
				A1260EmpEmlAssCFEXMLPDF = BC001212_A1260EmpEmlAssCFEXMLPDF [0];
				n1260EmpEmlAssCFEXMLPDF = BC001212_n1260EmpEmlAssCFEXMLPDF [0];
				A1261EmpEmlTplCFEXMLPDF = BC001212_A1261EmpEmlTplCFEXMLPDF [0];
				n1261EmpEmlTplCFEXMLPDF = BC001212_n1261EmpEmlTplCFEXMLPDF [0];
				A1262EmpEmlAssAcsRecibo = BC001212_A1262EmpEmlAssAcsRecibo [0];
				n1262EmpEmlAssAcsRecibo = BC001212_n1262EmpEmlAssAcsRecibo [0];
				A1263EmpEmlTplAcsRecibo = BC001212_A1263EmpEmlTplAcsRecibo [0];
				n1263EmpEmlTplAcsRecibo = BC001212_n1263EmpEmlTplAcsRecibo [0];
				A1264EmpEmlAssAceptacion = BC001212_A1264EmpEmlAssAceptacion [0];
				n1264EmpEmlAssAceptacion = BC001212_n1264EmpEmlAssAceptacion [0];
				A1265EmpEmlTplAceptacion = BC001212_A1265EmpEmlTplAceptacion [0];
				n1265EmpEmlTplAceptacion = BC001212_n1265EmpEmlTplAceptacion [0];
				A1266EmpEmlAssAnulacion = BC001212_A1266EmpEmlAssAnulacion [0];
				n1266EmpEmlAssAnulacion = BC001212_n1266EmpEmlAssAnulacion [0];
				A1267EmpEmlTplAnulacion = BC001212_A1267EmpEmlTplAnulacion [0];
				n1267EmpEmlTplAnulacion = BC001212_n1267EmpEmlTplAnulacion [0];
				A1286EmpStatus = BC001212_A1286EmpStatus [0];
				A1363EmpCFERecConfirmacao = BC001212_A1363EmpCFERecConfirmacao [0];
				n1363EmpCFERecConfirmacao = BC001212_n1363EmpCFERecConfirmacao [0];
				A1433EmpEmlQtdDownload = BC001212_A1433EmpEmlQtdDownload [0];
				n1433EmpEmlQtdDownload = BC001212_n1433EmpEmlQtdDownload [0];
				A1500EmpContriExonerado = BC001212_A1500EmpContriExonerado [0];
				n1500EmpContriExonerado = BC001212_n1500EmpContriExonerado [0];
				A1501EmpNormaExoneracion = BC001212_A1501EmpNormaExoneracion [0];
				n1501EmpNormaExoneracion = BC001212_n1501EmpNormaExoneracion [0];
				A1507EmpIvaAlDia = BC001212_A1507EmpIvaAlDia [0];
				n1507EmpIvaAlDia = BC001212_n1507EmpIvaAlDia [0];
				A1518EmpVOCChave = BC001212_A1518EmpVOCChave [0];
				n1518EmpVOCChave = BC001212_n1518EmpVOCChave [0];
				A1522EmpVerDados = BC001212_A1522EmpVerDados [0];
				n1522EmpVerDados = BC001212_n1522EmpVerDados [0];
				A1863EmpResDia = BC001212_A1863EmpResDia [0];
				n1863EmpResDia = BC001212_n1863EmpResDia [0];
				A1908EmpRutMigradoInHouse = BC001212_A1908EmpRutMigradoInHouse [0];
				n1908EmpRutMigradoInHouse = BC001212_n1908EmpRutMigradoInHouse [0];
				A1930EmpEmisionDigitacion = BC001212_A1930EmpEmisionDigitacion [0];
				A1931EmpEmisionWS = BC001212_A1931EmpEmisionWS [0];
				A1932EmpEmisionConector = BC001212_A1932EmpEmisionConector [0];
				A1933EmpEmisionBD = BC001212_A1933EmpEmisionBD [0];
				A2103EmpEmailNombreRemetente = BC001212_A2103EmpEmailNombreRemetente [0];
				n2103EmpEmailNombreRemetente = BC001212_n2103EmpEmailNombreRemetente [0];
				A240EmpEsqCodigo = BC001212_A240EmpEsqCodigo [0];
				n240EmpEsqCodigo = BC001212_n240EmpEsqCodigo [0];
				// Records the key just read in Z156EmpRuc as its original value.
				Z156EmpRuc = A156EmpRuc;
				// The caller's mode is saved and switched to DSP for standaloneModal and
				// Load12100, then restored. Callers therefore still see the INS or UPD mode chosen
				// in getEqualNoModal after the read.
				sMode100 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( );
				Load12100( ) ;
				 // If Load12100 reported an error, the row is treated as not found: RcdFound100
				 // drops to 0 and the non-key fields are reset, while AnyError stays at 1.
				 if ( AnyError == 1 )
				{
				RcdFound100 = 0;
				InitializeNonKey12100( ) ;
				}
				Gx_mode = sMode100;
			}
			else
			{
				// No row: the non-key fields are cleared so that no values from an earlier read
				// remain. standaloneModal still runs in DSP mode, but Load12100 is not called on
				// this path.
				RcdFound100 = 0;
				InitializeNonKey12100( ) ;
				sMode100 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( );
				Gx_mode = sMode100;
			}
			// Cursor 10 is closed on both paths so that the next call can execute it again.
			pr_default.close(10);
		}

		protected void getEqualNoModal( )
		{
			// RcdFound100 is tested as it stands after GetKey12100: 0 selects INS mode and any
			// other value selects UPD.
			GetKey12100( ) ;
			if ( RcdFound100 == 0 )
			{
				Gx_mode = "INS";
			}
			else
			{
				Gx_mode = "UPD";
			}
			// getByPrimaryKey then loads or clears the fields and may set RcdFound100 again, but
			// it restores the mode chosen here.
			getByPrimaryKey( ) ;
		}

		protected void insert_Check( )
		{
			// CONFIRM_120 runs first, and IsConfirmed is then reset to 0 regardless of what
			// CONFIRM_120 left in it.
			CONFIRM_120( ) ;
			IsConfirmed = 0;
		}

		protected void update_Check( )
		{
			// The update check runs exactly the same steps as the insert check.
			insert_Check();
		}

		protected void delete_Check( )
		{
			// The delete check also runs exactly the same steps as the insert check.
			insert_Check();
		}
		protected void CheckOptimisticConcurrency12100( )
		{
			// The whole recheck is skipped when IsIns() returns true; only non-insert modes reread
			// the stored row.
			if ( ! IsIns( ) )
			{
				object[] parms = new object[1];
				parms[0] = A156EmpRuc;
				// Cursor 9 rereads the stored row by key into the BC001211_ buffers for
				// comparison.
				pr_default.execute(9, parms);
				// Status 103 is reported with the RecordIsLocked message and ends the check
				// without comparing any fields.
				if (pr_default.getStatus(9) == 103)
				{
					base.GX_msglist.addItem(base.context.GetMessage("GXM_lock", new object[] {"TNUC007RUT"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else 
				{
					// Gx_longc accumulates the comparisons. Each following if begins with Gx_longc
					// ||, so once one group finds a difference the flag stays true through the
					// rest. A status of 101, where the stored row is no longer found, also counts
					// as a change.
					Gx_longc = false;
					// Strings are compared with StrCmp and other types with !=, and a difference
					// in any listed column between its Z value and the stored value marks the row
					// as changed. Only the listed columns take part: template columns such as
					// A1987EmpEmlTplPDFRecibo or A1257EmpEmlTplCFEEntEmpresas are loaded but not
					// compared, and the n flags are never compared.
					if (pr_default.getStatus(9) == 101 || GeneXus.Utils.StringUtil.StrCmp(Z810EmpRazSocial, BC001211_A810EmpRazSocial [0]) != 0 || Z276EmpResNumero != BC001211_A276EmpResNumero [0] || Z1558EmpResMes != BC001211_A1558EmpResMes [0] || Z277EmpResAno != BC001211_A277EmpResAno [0] || GeneXus.Utils.StringUtil.StrCmp(Z1989EmpEmlAssXMLPDFRecibo, BC001211_A1989EmpEmlAssXMLPDFRecibo [0]) != 0) 
					{
						Gx_longc = true;
					}
					if (Gx_longc || GeneXus.Utils.StringUtil.StrCmp(Z1990EmpEmlAssPDFRecibo, BC001211_A1990EmpEmlAssPDFRecibo [0]) != 0 || Z1064RutResFchHorCambiado != BC001211_A1064RutResFchHorCambiado [0] || GeneXus.Utils.StringUtil.StrCmp(Z1992EmpEmlAssXMLRecibo, BC001211_A1992EmpEmlAssXMLRecibo [0]) != 0 || GeneXus.Utils.StringUtil.StrCmp(Z161EmpEmailUser, BC001211_A161EmpEmailUser [0]) != 0 || GeneXus.Utils.StringUtil.StrCmp(Z167EmpEmailRemetente, BC001211_A167EmpEmailRemetente [0]) != 0) 
					{
						Gx_longc = true;
					}
					if (Gx_longc || GeneXus.Utils.StringUtil.StrCmp(Z162EmpEmailSenha, BC001211_A162EmpEmailSenha [0]) != 0 || GeneXus.Utils.StringUtil.StrCmp(Z163EmpEmailHost, BC001211_A163EmpEmailHost [0]) != 0 || GeneXus.Utils.StringUtil.StrCmp(Z164EmpEmailSSL, BC001211_A164EmpEmailSSL [0]) != 0 || GeneXus.Utils.StringUtil.StrCmp(Z165EmpEmailAutentica, BC001211_A165EmpEmailAutentica [0]) != 0 || Z166EmpEmailPort != BC001211_A166EmpEmailPort [0]) 
					{
						Gx_longc = true;
					}
					if (Gx_longc || Z981EmpEmailTimeout != BC001211_A981EmpEmailTimeout [0] || Z979EmpEmailArchivos != BC001211_A979EmpEmailArchivos [0] || GeneXus.Utils.StringUtil.StrCmp(Z1941EmpEmailEstado, BC001211_A1941EmpEmailEstado [0]) != 0 || Z1942EmpEmailIsGoogle != BC001211_A1942EmpEmailIsGoogle [0] || Z1943EmpEmailIsOAuth != BC001211_A1943EmpEmailIsOAuth [0]) 
					{
						Gx_longc = true;
					}
					if (Gx_longc || Z1971EmpEmailAuthContaSeq != BC001211_A1971EmpEmailAuthContaSeq [0] || GeneXus.Utils.StringUtil.StrCmp(Z869EmpEmailResponsavelRUT, BC001211_A869EmpEmailResponsavelRUT [0]) != 0 || GeneXus.Utils.StringUtil.StrCmp(Z459EmpEmlEntUser, BC001211_A459EmpEmlEntUser [0]) != 0 || GeneXus.Utils.StringUtil.StrCmp(Z460EmpEmlEntSenha, BC001211_A460EmpEmlEntSenha [0]) != 0 || GeneXus.Utils.StringUtil.StrCmp(Z461EmpEmlEntHost, BC001211_A461EmpEmlEntHost [0]) != 0) 
					{
						Gx_longc = true;
					}
					if (Gx_longc || Z464EmpEmlEntPort != BC001211_A464EmpEmlEntPort [0] || GeneXus.Utils.StringUtil.StrCmp(Z462EmpEmlEntSSL, BC001211_A462EmpEmlEntSSL [0]) != 0 || Z980EmpEmlEntAuthMethod != BC001211_A980EmpEmlEntAuthMethod [0] || Z2089EmpEmlEntMailKitAuth != BC001211_A2089EmpEmlEntMailKitAuth [0] || GeneXus.Utils.StringUtil.StrCmp(Z463EmpEmlEntAutentica, BC001211_A463EmpEmlEntAutentica [0]) != 0) 
					{
						Gx_longc = true;
					}
					if (Gx_longc || GeneXus.Utils.StringUtil.StrCmp(Z974EmpEmlEntGravar, BC001211_A974EmpEmlEntGravar [0]) != 0 || GeneXus.Utils.StringUtil.StrCmp(Z975EmpEmlEntDirGravar, BC001211_A975EmpEmlEntDirGravar [0]) != 0 || GeneXus.Utils.StringUtil.StrCmp(Z1947EmpEmlEstado, BC001211_A1947EmpEmlEstado [0]) != 0 || Z1948EmpEmlIsGoogle != BC001211_A1948EmpEmlIsGoogle [0] || Z1949EmpEmlIsOAuth != BC001211_A1949EmpEmlIsOAuth [0]) 
					{
						Gx_longc = true;
					}
					if (Gx_longc || Z1970EmpEmlAuthContaSeq != BC001211_A1970EmpEmlAuthContaSeq [0] || GeneXus.Utils.StringUtil.StrCmp(Z562EmpGirMonEmissor, BC001211_A562EmpGirMonEmissor [0]) != 0 || Z997RutWebSincronizar != BC001211_A997RutWebSincronizar [0] || GeneXus.Utils.StringUtil.StrCmp(Z1175EmpSite, BC001211_A1175EmpSite [0]) != 0 || GeneXus.Utils.StringUtil.StrCmp(Z1284EmpVldNumReferencia, BC001211_A1284EmpVldNumReferencia [0]) != 0) 
					{
						Gx_longc = true;
					}
					if (Gx_longc || GeneXus.Utils.StringUtil.StrCmp(Z1256EmpEmlAssCFEEntEmpresas, BC001211_A1256EmpEmlAssCFEEntEmpresas [0]) != 0 || GeneXus.Utils.StringUtil.StrCmp(Z1258EmpEmlAssCFERepImpresa, BC001211_A1258EmpEmlAssCFERepImpresa [0]) != 0 || GeneXus.Utils.StringUtil.StrCmp(Z1260EmpEmlAssCFEXMLPDF, BC001211_A1260EmpEmlAssCFEXMLPDF [0]) != 0 || GeneXus.Utils.StringUtil.StrCmp(Z1262EmpEmlAssAcsRecibo, BC001211_A1262EmpEmlAssAcsRecibo [0]) != 0 || GeneXus.Utils.StringUtil.StrCmp(Z1264EmpEmlAssAceptacion, BC001211_A1264EmpEmlAssAceptacion [0]) != 0) 
					{
						Gx_longc = true;
					}
					if (Gx_longc || GeneXus.Utils.StringUtil.StrCmp(Z1266EmpEmlAssAnulacion, BC001211_A1266EmpEmlAssAnulacion [0]) != 0 || Z1286EmpStatus != BC001211_A1286EmpStatus [0] || Z1363EmpCFERecConfirmacao != BC001211_A1363EmpCFERecConfirmacao [0] || Z1433EmpEmlQtdDownload != BC001211_A1433EmpEmlQtdDownload [0] || GeneXus.Utils.StringUtil.StrCmp(Z1500EmpContriExonerado, BC001211_A1500EmpContriExonerado [0]) != 0) 
					{
						Gx_longc = true;
					}
					if (Gx_longc || GeneXus.Utils.StringUtil.StrCmp(Z1501EmpNormaExoneracion, BC001211_A1501EmpNormaExoneracion [0]) != 0 || GeneXus.Utils.StringUtil.StrCmp(Z1507EmpIvaAlDia, BC001211_A1507EmpIvaAlDia [0]) != 0 || GeneXus.Utils.StringUtil.StrCmp(Z1518EmpVOCChave, BC001211_A1518EmpVOCChave [0]) != 0 || Z1522EmpVerDados != BC001211_A1522EmpVerDados [0] || Z1863EmpResDia != BC001211_A1863EmpResDia [0]) 
					{
						Gx_longc = true;
					}
					if (Gx_longc || Z1908EmpRutMigradoInHouse != BC001211_A1908EmpRutMigradoInHouse [0] || Z1930EmpEmisionDigitacion != BC001211_A1930EmpEmisionDigitacion [0] || Z1931EmpEmisionWS != BC001211_A1931EmpEmisionWS [0] || Z1932EmpEmisionConector != BC001211_A1932EmpEmisionConector [0] || Z1933EmpEmisionBD != BC001211_A1933EmpEmisionBD [0]) 
					{
						Gx_longc = true;
					}
					// This last group both tests the final two columns and acts on the accumulated
					// flag. It adds the RecordWasChanged message and sets AnyError = 1.
					if(Gx_longc || GeneXus.Utils.StringUtil.StrCmp(Z2103EmpEmailNombreRemetente, BC001211_A2103EmpEmailNombreRemetente [0]) != 0 || Z240EmpEsqCodigo != BC001211_A240EmpEsqCodigo [0])
					{
						base.GX_msglist.addItem(base.context.GetMessage("GXM_waschg", new object[] {"TNUC007RUT"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
				}
			}
		}

		protected void Insert12100( )
		{
			// Each stage runs only while AnyError is still 0, so the first failure stops every
			// later stage. BeforeValidate12100 and CheckExtendedTable12100 come first.
			BeforeValidate12100( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable12100( ) ;
			}
			if ( AnyError == 0 )
			{
				// ZM12100 is called with 0 before the concurrency recheck, which does nothing
				// itself while IsIns() returns true.
				ZM12100( 0) ;
				CheckOptimisticConcurrency12100( ) ;
				if ( AnyError == 0 )
				{
					// AfterConfirm12100 and BeforeInsert12100 run in that order, and either can
					// stop the insert by setting AnyError.
					AfterConfirm12100( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert12100( ) ;
						if ( AnyError == 0 )
						{
							// The 126 slots are bound in the order cursor 14 expects: the key,
							// then A810EmpRazSocial, then for each nullable column its n flag
							// followed by its value. For example, slots 2 and 3 hold
							// n276EmpResNumero and A276EmpResNumero. Non-null columns take one
							// slot each, such as A981EmpEmailTimeout at slot 36. Adding or moving
							// a column shifts every later index.
							object[] parms = new object[126];
							parms[0] = A156EmpRuc;
							parms[1] = A810EmpRazSocial;
							parms[2] = n276EmpResNumero;
							parms[3] = A276EmpResNumero;
							parms[4] = n1558EmpResMes;
							parms[5] = A1558EmpResMes;
							parms[6] = n1987EmpEmlTplPDFRecibo;
							parms[7] = A1987EmpEmlTplPDFRecibo;
							parms[8] = n1988EmpEmlTplXMLPDFRecibo;
							parms[9] = A1988EmpEmlTplXMLPDFRecibo;
							parms[10] = n277EmpResAno;
							parms[11] = A277EmpResAno;
							parms[12] = n1989EmpEmlAssXMLPDFRecibo;
							parms[13] = A1989EmpEmlAssXMLPDFRecibo;
							parms[14] = n1990EmpEmlAssPDFRecibo;
							parms[15] = A1990EmpEmlAssPDFRecibo;
							parms[16] = n1064RutResFchHorCambiado;
							parms[17] = A1064RutResFchHorCambiado;
							parms[18] = n1991EmpEmlTplXMLRecibo;
							parms[19] = A1991EmpEmlTplXMLRecibo;
							parms[20] = n1992EmpEmlAssXMLRecibo;
							parms[21] = A1992EmpEmlAssXMLRecibo;
							parms[22] = n161EmpEmailUser;
							parms[23] = A161EmpEmailUser;
							parms[24] = n167EmpEmailRemetente;
							parms[25] = A167EmpEmailRemetente;
							parms[26] = n162EmpEmailSenha;
							parms[27] = A162EmpEmailSenha;
							parms[28] = n163EmpEmailHost;
							parms[29] = A163EmpEmailHost;
							parms[30] = n164EmpEmailSSL;
							parms[31] = A164EmpEmailSSL;
							parms[32] = n165EmpEmailAutentica;
							parms[33] = A165EmpEmailAutentica;
							parms[34] = n166EmpEmailPort;
							parms[35] = A166EmpEmailPort;
							parms[36] = A981EmpEmailTimeout;
							parms[37] = n979EmpEmailArchivos;
							parms[38] = A979EmpEmailArchivos;
							parms[39] = A1941EmpEmailEstado;
							parms[40] = A1942EmpEmailIsGoogle;
							parms[41] = A1943EmpEmailIsOAuth;
							parms[42] = n1971EmpEmailAuthContaSeq;
							parms[43] = A1971EmpEmailAuthContaSeq;
							parms[44] = n869EmpEmailResponsavelRUT;
							parms[45] = A869EmpEmailResponsavelRUT;
							parms[46] = n459EmpEmlEntUser;
							parms[47] = A459EmpEmlEntUser;
							parms[48] = n460EmpEmlEntSenha;
							parms[49] = A460EmpEmlEntSenha;
							parms[50] = n461EmpEmlEntHost;
							parms[51] = A461EmpEmlEntHost;
							parms[52] = n464EmpEmlEntPort;
							parms[53] = A464EmpEmlEntPort;
							parms[54] = n462EmpEmlEntSSL;
							parms[55] = A462EmpEmlEntSSL;
							parms[56] = A980EmpEmlEntAuthMethod;
							parms[57] = n2089EmpEmlEntMailKitAuth;
							parms[58] = A2089EmpEmlEntMailKitAuth;
							parms[59] = n463EmpEmlEntAutentica;
							parms[60] = A463EmpEmlEntAutentica;
							parms[61] = n974EmpEmlEntGravar;
							parms[62] = A974EmpEmlEntGravar;
							parms[63] = n975EmpEmlEntDirGravar;
							parms[64] = A975EmpEmlEntDirGravar;
							parms[65] = A1947EmpEmlEstado;
							parms[66] = A1948EmpEmlIsGoogle;
							parms[67] = A1949EmpEmlIsOAuth;
							parms[68] = n1970EmpEmlAuthContaSeq;
							parms[69] = A1970EmpEmlAuthContaSeq;
							parms[70] = n562EmpGirMonEmissor;
							parms[71] = A562EmpGirMonEmissor;
							parms[72] = A997RutWebSincronizar;
							parms[73] = A1175EmpSite;
							parms[74] = A1284EmpVldNumReferencia;
							parms[75] = n1256EmpEmlAssCFEEntEmpresas;
							parms[76] = A1256EmpEmlAssCFEEntEmpresas;
							parms[77] = n1257EmpEmlTplCFEEntEmpresas;
							parms[78] = A1257EmpEmlTplCFEEntEmpresas;
							parms[79] = n1258EmpEmlAssCFERepImpresa;
							parms[80] = A1258EmpEmlAssCFERepImpresa;
							parms[81] = n1259EmpEmlTplCFERepImpresa;
							parms[82] = A1259EmpEmlTplCFERepImpresa;
							parms[83] = n1260EmpEmlAssCFEXMLPDF;
							parms[84] = A1260EmpEmlAssCFEXMLPDF;
							parms[85] = n1261EmpEmlTplCFEXMLPDF;
							parms[86] = A1261EmpEmlTplCFEXMLPDF;
							parms[87] = n1262EmpEmlAssAcsRecibo;
							parms[88] = A1262EmpEmlAssAcsRecibo;
							parms[89] = n1263EmpEmlTplAcsRecibo;
							parms[90] = A1263EmpEmlTplAcsRecibo;
							parms[91] = n1264EmpEmlAssAceptacion;
							parms[92] = A1264EmpEmlAssAceptacion;
							parms[93] = n1265EmpEmlTplAceptacion;
							parms[94] = A1265EmpEmlTplAceptacion;
							parms[95] = n1266EmpEmlAssAnulacion;
							parms[96] = A1266EmpEmlAssAnulacion;
							parms[97] = n1267EmpEmlTplAnulacion;
							parms[98] = A1267EmpEmlTplAnulacion;
							parms[99] = A1286EmpStatus;
							parms[100] = n1363EmpCFERecConfirmacao;
							parms[101] = A1363EmpCFERecConfirmacao;
							parms[102] = n1433EmpEmlQtdDownload;
							parms[103] = A1433EmpEmlQtdDownload;
							parms[104] = n1500EmpContriExonerado;
							parms[105] = A1500EmpContriExonerado;
							parms[106] = n1501EmpNormaExoneracion;
							parms[107] = A1501EmpNormaExoneracion;
							parms[108] = n1507EmpIvaAlDia;
							parms[109] = A1507EmpIvaAlDia;
							parms[110] = n1518EmpVOCChave;
							parms[111] = A1518EmpVOCChave;
							parms[112] = n1522EmpVerDados;
							parms[113] = A1522EmpVerDados;
							parms[114] = n1863EmpResDia;
							parms[115] = A1863EmpResDia;
							parms[116] = n1908EmpRutMigradoInHouse;
							parms[117] = A1908EmpRutMigradoInHouse;
							parms[118] = A1930EmpEmisionDigitacion;
							parms[119] = A1931EmpEmisionWS;
							parms[120] = A1932EmpEmisionConector;
							parms[121] = A1933EmpEmisionBD;
							parms[122] = n2103EmpEmailNombreRemetente;
							parms[123] = A2103EmpEmailNombreRemetente;
							parms[124] = n240EmpEsqCodigo;
							parms[125] = A240EmpEsqCodigo;
							// The cursor is closed right after it executes, and its status is read
							// only afterwards, below.
							pr_default.execute(14, parms);
							pr_default.close(14);
							// TNUC007RUT is flagged as updated in the smart cache before the
							// status is checked, so the flag is set even when the insert is
							// rejected.
							dsDefault.SmartCacheProvider.SetUpdated("TNUC007RUT") ;
							// Status 1 is reported with the DuplicatePrimaryKey message, so a
							// second insert with the same A156EmpRuc ends here with AnyError = 1.
							if ( pr_default.getStatus(14) == 1 )
							{
								base.GX_msglist.addItem(base.context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								// ProcessLevel12100 runs only after an accepted insert. The
								// success message is added only if it also leaves AnyError at 0,
								// and it is passed type 0 rather than the 1 used for the error
								// messages.
								if ( AnyError == 0 )
								{
									ProcessLevel12100( ) ;
									if ( AnyError == 0 )
									{
										base.GX_msglist.addItem(base.context.GetMessage( "GXM_sucadded", ""), "SuccessfullyAdded", 0, "", true);
									}
								}
							}
						}
						else
						{
							// Reached when BeforeInsert12100 set AnyError; a generic
							// unexpected-error message is added and AnyError is set to 1 again.
							base.GX_msglist.addItem(base.context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					// When the concurrency recheck fails, Load12100 runs in place of the confirm
					// and insert stages.
					Load12100( ) ;
				}
				// EndLevel12100 runs whenever validation passed, whether or not the row was
				// inserted.
				EndLevel12100( ) ;
			}
			// CloseExtendedTableCursors12100 runs on every path, including when
			// BeforeValidate12100 or CheckExtendedTable12100 failed.
			CloseExtendedTableCursors12100( ) ;
		}
	}
}
