/*
 * Two routines of the pnuc203 procedure apply the company registration request held in
 * AV8SDTRegistroEmpresa to the database. S141 either inserts a new company row (and, when that
 * insert succeeds, creates a numbered schema row and links it to the company) or updates the
 * stored company row by overlaying only the request values that are non-blank or non-zero. S151
 * likewise inserts a certificate with its TNUC009 row, or changes the state of existing
 * certificate rows for that company. Both take new keys from pnuc019, report each insert's outcome
 * through context.Gx_err and Gx_emsg, mark each written table in the smart cache, and call pnuc245
 * with the company RUT.
 */
using GeneXus.Data;
using System;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public partial class pnuc203 : GeneXus.Procedure.GXProcedure {
		/// <summary>
		/// Company action 1 creates the company and action 2 edits it. pnuc245 is called with code
		/// 3 on every path, including action values other than 1 and 2, which change no rows.
		/// </summary>
		protected void S141()
		{
			/* 'DADOSEMPRESA' Routine */
			if ( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empaccion == 1 )
			{
				// Insert values come straight from the request. Setting an n-prefixed flag to
				// false marks that column as not null in the cursor parameters.
				A156EmpRuc = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut;
				A810EmpRazSocial = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprazonsocial;
				A277EmpResAno = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empanoresautorizadora;
				n277EmpResAno = false;
				A869EmpEmailResponsavelRUT = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empcorreorespempresa;
				n869EmpEmailResponsavelRUT = false;
				A1363EmpCFERecConfirmacao = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empdiasconfrecibido;
				n1363EmpCFERecConfirmacao = false;
				A562EmpGirMonEmissor = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empgiro;
				n562EmpGirMonEmissor = false;
				A276EmpResNumero = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empnumresautorizadora;
				n276EmpResNumero = false;
				A1175EmpSite = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empsitio;
				// This value and, below, auth method 2, timeout 60, the sync flag and status 1 are
				// fixed for every new company and are not taken from the request.
				A979EmpEmailArchivos = 2;
				n979EmpEmailArchivos = false;
				// A blank or all-space reference number is stored as "N".
				if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empnumideexclusivo))) )
				{
					A1284EmpVldNumReferencia = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empnumideexclusivo;
				}
				else
				{
					A1284EmpVldNumReferencia = "N";
				}
				// Only "S" or "N" is stored as sent. A blank value or any other value, e.g. "X",
				// falls back to "N", so on insert this column is never null.
				if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empcontriexonerado))) )
				{
					if ( ( StringUtil.StrCmp(AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empcontriexonerado, "S") == 0 ) || ( StringUtil.StrCmp(AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empcontriexonerado, "N") == 0 ) )
					{
						A1500EmpContriExonerado = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empcontriexonerado;
						n1500EmpContriExonerado = false;
					}
					else
					{
						A1500EmpContriExonerado = "N";
						n1500EmpContriExonerado = false;
					}
				}
				else
				{
					A1500EmpContriExonerado = "N";
					n1500EmpContriExonerado = false;
				}
				// There is no else branch, so a blank norm leaves A1501EmpNormaExoneracion and
				// n1501EmpNormaExoneracion with whatever values they already held.
				if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empnormaexoneracion))) )
				{
					A1501EmpNormaExoneracion = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empnormaexoneracion;
					n1501EmpNormaExoneracion = false;
				}
				A1507EmpIvaAlDia = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empivaaldia;
				n1507EmpIvaAlDia = false;
				A980EmpEmlEntAuthMethod = 2;
				A981EmpEmailTimeout = 60;
				A997RutWebSincronizar = true;
				A1286EmpStatus = 1;
				// Cursor 27 inserts the company row, and each nullable column is passed as a
				// null-flag and value pair.
				pr_default.execute(27, new Object[] {A156EmpRuc, n276EmpResNumero, A276EmpResNumero, n277EmpResAno, A277EmpResAno, n869EmpEmailResponsavelRUT, A869EmpEmailResponsavelRUT, n562EmpGirMonEmissor, A562EmpGirMonEmissor, n979EmpEmailArchivos, A979EmpEmailArchivos, A980EmpEmlEntAuthMethod, A981EmpEmailTimeout, A997RutWebSincronizar, A810EmpRazSocial, A1175EmpSite, A1284EmpVldNumReferencia, A1286EmpStatus, n1363EmpCFERecConfirmacao, A1363EmpCFERecConfirmacao, n1500EmpContriExonerado, A1500EmpContriExonerado, n1501EmpNormaExoneracion, A1501EmpNormaExoneracion, n1507EmpIvaAlDia, A1507EmpIvaAlDia});
				pr_default.close(27);
				// Marks the company table as changed so that cached queries on it are read again.
				dsDefault.SmartCacheProvider.SetUpdated("TNUC007RUT");
				// Status 1 from the insert is reported through Gx_err and Gx_emsg; the schema steps
				// below are then skipped.
				if ( (pr_default.getStatus(27) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				// Taken here because pnuc085 sets context.Gx_err again for its own inserts.
				bool isEmpresaInserida = ( context.Gx_err == 0 );
				// pnuc085 runs with the RUT whether or not the company insert succeeded. pnuc029
				// then returns a value into AV12ParDirArquivos through the GXt_char1 temporary.
				new pnuc085(context ).execute(  AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut) ;
				GXt_char1 = AV12ParDirArquivos;
				new pnuc029(context ).execute( out  GXt_char1) ;
				AV12ParDirArquivos = GXt_char1;
				// A failed company insert (a RUT already stored) skips the schema steps.
				if ( isEmpresaInserida )
				{
				// pnuc019 is given the table name TNUC008 and returns a schema code. That code
				// becomes the new row's key and is also the value later written into the company
				// row.
				GXt_int2 = AV75EsqCodigo;
				new pnuc019(context ).execute( "TNUC008", out  GXt_int2) ;
				AV75EsqCodigo = GXt_int2;
				A184EsqCodigo = AV75EsqCodigo;
				A185EsqAtivoInativo = "A";
				// AV247EmpNomComercial is used as it stands on entry; this routine never assigns
				// it.
				A450EsqDescricao = "Esquema " + AV247EmpNomComercial;
				A186EsqVerSobre = 1;
				A187EsqVerCFE = 1;
				A188EsqVerConsulta = 1;
				A189EsqVerReporte = 1;
				A559EsqVerAnulacao = 1;
				A497EsqAmbiente = 1;
				A250EsqWsvCodigo = 6;
				A466WsvAssGestao = 3;
				n466WsvAssGestao = false;
				A465WsvAssAdmin = 4;
				n465WsvAssAdmin = false;
				A467WsvAssFirma = 5;
				n467WsvAssFirma = false;
				A1177EsqDgiCnsWsvCodigo = 7;
				n1177EsqDgiCnsWsvCodigo = false;
				// All version fields are 1 and the XSD names are fixed strings, so every schema
				// created here starts from the same settings.
				A190EsqArquivoSobre = "EnvioCFE.xsd";
				A191EsqArquivoReporte = "ReporteDiarioCFE.xsd";
				A192EsqArquivoCFE = "CFEDGI.xsd";
				A489EsqArquivoCAE = "CAE.xsd";
				A558EsqArquivoAnulacao = "CFEs_Anulados_x_RechazoDGI.xsd";
				A826EsqArquivoAceitacao = "ACKCFE_Partes.xsd";
				pr_default.execute(28, new Object[] {A184EsqCodigo, A185EsqAtivoInativo, A186EsqVerSobre, A187EsqVerCFE, A188EsqVerConsulta, A189EsqVerReporte, A190EsqArquivoSobre, A191EsqArquivoReporte, A192EsqArquivoCFE, A250EsqWsvCodigo, A450EsqDescricao, n465WsvAssAdmin, A465WsvAssAdmin, n466WsvAssGestao, A466WsvAssGestao, n467WsvAssFirma, A467WsvAssFirma, A489EsqArquivoCAE, A497EsqAmbiente, A558EsqArquivoAnulacao, A559EsqVerAnulacao, A826EsqArquivoAceitacao, n1177EsqDgiCnsWsvCodigo, A1177EsqDgiCnsWsvCodigo});
				pr_default.close(28);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC008");
				// This overwrites the Gx_err set after the company insert, which was 0 on this
				// path.
				if ( (pr_default.getStatus(28) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				// pnuc018 receives the new schema code before cursor 29 stores that code in the
				// company row found by the request RUT, with n240EmpEsqCodigo passed as the
				// column's null flag.
				new pnuc018(context ).execute(  AV75EsqCodigo) ;
				pr_default.execute(29, new Object[] {n240EmpEsqCodigo, AV75EsqCodigo, AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut});
				pr_default.close(29);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC007RUT");
				}
				// Reached whether or not the company insert succeeded.
				new pnuc245(context ).execute(  3,  AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut,  0) ;
			}
			else
			{
				if ( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empaccion == 2 )
				{
					/* Using cursor P00LK32 */
					pr_default.execute(30, new Object[] {AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut});
					// Status 101 means the cursor has no row. When no company is stored for the
					// RUT, the body is skipped and nothing is updated.
					while ( (pr_default.getStatus(30) != 101) )
					{
						// Stored values are loaded first so that every request field left blank or
						// zero keeps its current column value.
						A156EmpRuc = P00LK32_A156EmpRuc[0];
						A810EmpRazSocial = P00LK32_A810EmpRazSocial[0];
						A277EmpResAno = P00LK32_A277EmpResAno[0];
						n277EmpResAno = P00LK32_n277EmpResAno[0];
						A869EmpEmailResponsavelRUT = P00LK32_A869EmpEmailResponsavelRUT[0];
						n869EmpEmailResponsavelRUT = P00LK32_n869EmpEmailResponsavelRUT[0];
						A1363EmpCFERecConfirmacao = P00LK32_A1363EmpCFERecConfirmacao[0];
						n1363EmpCFERecConfirmacao = P00LK32_n1363EmpCFERecConfirmacao[0];
						A562EmpGirMonEmissor = P00LK32_A562EmpGirMonEmissor[0];
						n562EmpGirMonEmissor = P00LK32_n562EmpGirMonEmissor[0];
						A276EmpResNumero = P00LK32_A276EmpResNumero[0];
						n276EmpResNumero = P00LK32_n276EmpResNumero[0];
						A1175EmpSite = P00LK32_A1175EmpSite[0];
						A1284EmpVldNumReferencia = P00LK32_A1284EmpVldNumReferencia[0];
						A1500EmpContriExonerado = P00LK32_A1500EmpContriExonerado[0];
						n1500EmpContriExonerado = P00LK32_n1500EmpContriExonerado[0];
						A1501EmpNormaExoneracion = P00LK32_A1501EmpNormaExoneracion[0];
						n1501EmpNormaExoneracion = P00LK32_n1501EmpNormaExoneracion[0];
						if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprazonsocial))) )
						{
							A810EmpRazSocial = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprazonsocial;
						}
						// Numeric fields treat zero as not sent, so this path can never set the
						// year, confirmation days or resolution number to 0.
						if ( ! (0==AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empanoresautorizadora) )
						{
							A277EmpResAno = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empanoresautorizadora;
							n277EmpResAno = false;
						}
						if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empcorreorespempresa))) )
						{
							A869EmpEmailResponsavelRUT = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empcorreorespempresa;
							n869EmpEmailResponsavelRUT = false;
						}
						if ( ! (0==AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empdiasconfrecibido) )
						{
							A1363EmpCFERecConfirmacao = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empdiasconfrecibido;
							n1363EmpCFERecConfirmacao = false;
						}
						if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empgiro))) )
						{
							A562EmpGirMonEmissor = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empgiro;
							n562EmpGirMonEmissor = false;
						}
						if ( ! (0==AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empnumresautorizadora) )
						{
							A276EmpResNumero = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empnumresautorizadora;
							n276EmpResNumero = false;
						}
						if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empsitio))) )
						{
							A1175EmpSite = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empsitio;
						}
						if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empnumideexclusivo))) )
						{
							A1284EmpVldNumReferencia = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empnumideexclusivo;
						}
						// Here a value other than "S" or "N" is ignored and the stored value is
						// kept, whereas the insert path stores "N".
						if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empcontriexonerado))) )
						{
							if ( ( StringUtil.StrCmp(AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empcontriexonerado, "S") == 0 ) || ( StringUtil.StrCmp(AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empcontriexonerado, "N") == 0 ) )
							{
								A1500EmpContriExonerado = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empcontriexonerado;
								n1500EmpContriExonerado = false;
							}
						}
						if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empnormaexoneracion))) )
						{
							A1501EmpNormaExoneracion = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empnormaexoneracion;
							n1501EmpNormaExoneracion = false;
						}
						// Cursor 31 rewrites the row keyed by the RUC read from cursor 30,
						// including the values that were not changed.
						pr_default.execute(31, new Object[] {A810EmpRazSocial, n277EmpResAno, A277EmpResAno, n869EmpEmailResponsavelRUT, A869EmpEmailResponsavelRUT, n1363EmpCFERecConfirmacao, A1363EmpCFERecConfirmacao, n562EmpGirMonEmissor, A562EmpGirMonEmissor, n276EmpResNumero, A276EmpResNumero, A1175EmpSite, A1284EmpVldNumReferencia, n1500EmpContriExonerado, A1500EmpContriExonerado, n1501EmpNormaExoneracion, A1501EmpNormaExoneracion, A156EmpRuc});
						pr_default.close(31);
						dsDefault.SmartCacheProvider.SetUpdated("TNUC007RUT");
						// The break means only the first row returned is updated, and readNext is
						// never called.
						break;
					}
					pr_default.close(30);
				}
				new pnuc245(context ).execute(  3,  AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut,  0) ;
			}
		}

		/// <summary>
		/// Certificate action 1 registers a new certificate, and action 2 sets the state of
		/// existing rows that have the given alias. For any action, the request's alias and state
		/// plus AV69CerFchVencimiento are copied into the return SDT.
		/// </summary>
		protected void S151()
		{
			/* 'CERTIFICADO' Routine */
			if ( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Ceraccion == 1 )
			{
				// The first insert, into TNUC009 with type 5, stores the request's Cerdigital
				// content with file type 1 under a new code from pnuc019. CerRepCodigo later
				// receives that same code, which ties the certificate row to it.
				A1361RepEmiRuc = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut;
				n1361RepEmiRuc = false;
				A1535ReqArqBase64 = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerdigital;
				n1535ReqArqBase64 = false;
				A1536ReqArqTipo = 1;
				n1536ReqArqTipo = false;
				GXt_int2 = AV248RepCodigo;
				new pnuc019(context ).execute( "TNUC009", out  GXt_int2) ;
				AV248RepCodigo = GXt_int2;
				A193RepCodigo = AV248RepCodigo;
				A194RepTipo = 5;
				A1318RepNomeCompleto = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerapodo;
				n1318RepNomeCompleto = false;
				pr_default.execute(32, new Object[] {A193RepCodigo, A194RepTipo, n1318RepNomeCompleto, A1318RepNomeCompleto, n1361RepEmiRuc, A1361RepEmiRuc, n1535ReqArqBase64, A1535ReqArqBase64, n1536ReqArqTipo, A1536ReqArqTipo});
				pr_default.close(32);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC009");
				// Gx_err set here is overwritten by the certificate insert status below.
				if ( (pr_default.getStatus(32) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				// pdel003 runs only when the new certificate's state is "A", and it runs before
				// the new row is written, so that row is not yet present when pdel003 runs.
				if ( StringUtil.StrCmp(AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerestado, "A") == 0 )
				{
					new pdel003(context ).execute(  AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut,  0,  "INA") ;
				}
				A156EmpRuc = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut;
				// GXt_char1 is loaded from A181EmpSenhaCert, but as an out argument it is replaced
				// by pnuc005's result. Encrypt64 uses that result as its key, so only the
				// encrypted password reaches the row.
				GXt_char1 = A181EmpSenhaCert;
				new pnuc005(context ).execute( out  GXt_char1) ;
				A181EmpSenhaCert = (string)(Encrypt64(AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cercontrasena, GXt_char1));
				n181EmpSenhaCert = false;
				A174CerID = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerapodo;
				n174CerID = false;
				A180CerAtivoInativo = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerestado;
				n180CerAtivoInativo = false;
				// Same pattern as above: pnuc019 with the certificate table name yields the new
				// sequence, which is kept in AV153CerSequencial for pnuc245.
				GXt_int2 = AV153CerSequencial;
				new pnuc019(context ).execute( "TNUC007Certificados", out  GXt_int2) ;
				AV153CerSequencial = GXt_int2;
				A173CerSequencial = AV153CerSequencial;
				A245CerRepTipo = 5;
				n245CerRepTipo = false;
				A244CerRepCodigo = AV248RepCodigo;
				n244CerRepCodigo = false;
				A175CerType = 1;
				n175CerType = false;
				A182CerUsaSistemaFirma = "N";
				// The X.509 content, expiry, issuer, serial and requester document come from AV68,
				// AV69, AV70, AV71 and AV213, which this routine reads without assigning.
				A179CerX509Certificate = AV68CerX509Certificate;
				n179CerX509Certificate = false;
				A984CerFchVencimiento = AV69CerFchVencimiento;
				n984CerFchVencimiento = false;
				A1066CerIssuerName = AV70CerIssuerName;
				n1066CerIssuerName = false;
				A1067CerSerialNumber = AV71CerSerialNumber;
				n1067CerSerialNumber = false;
				A1602CerRequerenteDoc = AV213CerRequerenteDoc;
				n1602CerRequerenteDoc = false;
				A985CerDiaNotLimite = 30;
				n985CerDiaNotLimite = false;
				// Cursor 33 inserts the certificate row keyed by company RUC and sequence, with
				// CerRepTipo 5 and CerRepCodigo matching the row inserted above.
				pr_default.execute(33, new Object[] {A156EmpRuc, A173CerSequencial, n174CerID, A174CerID, n175CerType, A175CerType, n244CerRepCodigo, A244CerRepCodigo, n245CerRepTipo, A245CerRepTipo, n179CerX509Certificate, A179CerX509Certificate, n180CerAtivoInativo, A180CerAtivoInativo, n181EmpSenhaCert, A181EmpSenhaCert, A182CerUsaSistemaFirma, n984CerFchVencimiento, A984CerFchVencimiento, n985CerDiaNotLimite, A985CerDiaNotLimite, n1066CerIssuerName, A1066CerIssuerName, n1067CerSerialNumber, A1067CerSerialNumber, n1602CerRequerenteDoc, A1602CerRequerenteDoc});
				pr_default.close(33);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC007Certificados");
				// After this block, Gx_err reflects only the certificate insert.
				if ( (pr_default.getStatus(33) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				// Clearing first keeps codes from an earlier call from carrying over. pcfe120 then
				// receives exactly 41, 42 and 43, with CFE type 0, an empty string and
				// DateTime.MinValue as the date.
				AV77CollectionNotCodigo.Clear() ;
				AV77CollectionNotCodigo.Add(41, 0);
				AV77CollectionNotCodigo.Add(42, 0);
				AV77CollectionNotCodigo.Add(43, 0);
				AV74EmptyDate = DateTime.MinValue;
				AV78BrancoCFETipo = 0;
				new pcfe120(context ).execute(  AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut,  0,  AV78BrancoCFETipo,  "",  0,  4,  0,  AV77CollectionNotCodigo,  AV74EmptyDate) ;
				// Code 5 with the new sequence is passed to pnuc245, while the company routine
				// uses 3 with 0.
				new pnuc245(context ).execute(  5,  AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut,  AV153CerSequencial) ;
				// pnuc342 is called only for an active new certificate, after the row exists.
				if ( StringUtil.StrCmp(AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerestado, "A") == 0 )
				{
					new pnuc342(context ).execute(  AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut,  0) ;
				}
			}
			else if ( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Ceraccion == 2 )
			{
				// As in action 1, pdel003 is called before any row changes, and only when the
				// requested state is "A".
				if ( StringUtil.StrCmp(AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerestado, "A") == 0 )
				{
					new pdel003(context ).execute(  AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut,  0,  "INA") ;
				}
				/* Using cursor P00LK36 */
				pr_default.execute(34, new Object[] {AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut, AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerapodo});
				// Unlike the company update, every row matching the RUT and alias is updated, with
				// readNext advancing the cursor. AV153CerSequencial ends as the sequence of the
				// last row updated, or keeps its earlier value when none match.
				while ( (pr_default.getStatus(34) != 101) )
				{
					A174CerID = P00LK36_A174CerID[0];
					n174CerID = P00LK36_n174CerID[0];
					A156EmpRuc = P00LK36_A156EmpRuc[0];
					A180CerAtivoInativo = P00LK36_A180CerAtivoInativo[0];
					n180CerAtivoInativo = P00LK36_n180CerAtivoInativo[0];
					A173CerSequencial = P00LK36_A173CerSequencial[0];
					A180CerAtivoInativo = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerestado;
					n180CerAtivoInativo = false;
					AV153CerSequencial = A173CerSequencial;
					// Cursor 35 writes only the state column, keyed by RUC and sequence.
					pr_default.execute(35, new Object[] {n180CerAtivoInativo, A180CerAtivoInativo, A156EmpRuc, A173CerSequencial});
					pr_default.close(35);
					dsDefault.SmartCacheProvider.SetUpdated("TNUC007Certificados");
					pr_default.readNext(34);
				}
				pr_default.close(34);
				// pnuc245 runs even when no row matched, using whatever AV153CerSequencial holds.
				new pnuc245(context ).execute(  5,  AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut,  AV153CerSequencial) ;
				if ( StringUtil.StrCmp(AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerestado, "A") == 0 )
				{
					new pnuc342(context ).execute(  AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut,  0) ;
				}
			}
			// Runs for every action value, including ones other than 1 and 2, so the return SDT
			// echoes the request even when no row changed.
			AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerapodo = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerapodo;
			AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerestado = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerestado;
			AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerfchvencimiento = AV69CerFchVencimiento;
		}
	}
}
