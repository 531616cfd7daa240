/*
 * Validates two parts of a request held in AV8SDTRegistroEmpresa and records each problem as an
 * error item in AV15SDTRegistroEmpresaRetorno. S131 checks the email-download settings, clears an
 * unused directory and clamps the download quantity. S141 checks the certificate action and its
 * fields, queries stored certificates by company RUC and nickname, and for action 1 opens the
 * certificate to check its private key and owner. The two methods share the class fields: the
 * request (which S131 may change), the error list and the scratch error item. S141 leaves
 * AV50isErroCertificado and AV116isCancelaProcesso set for its caller to read.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Drawing.Text;
using System.Runtime.CompilerServices;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
namespace GeneXus.Programs {
	public partial class pnuc203 : GXProcedure {
		/// <summary>
		/// Checks the email-download block, adding error 985 when storage is requested without a
		/// directory and error 986 when the download quantity is out of range, then clamped. Errors
		/// do not stop later checks, so one call can add several items.
		/// </summary>
		protected void S131( )
		{
			returnInSub = false;
			// Only the exact value "S" turns storage on; any other value, including empty, takes
			// the else branch and clears the directory.
			if ( StringUtil.StrCmp(AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosdescargaemail.gxTpr_Empemlentgravar, "S") == 0 )
			{
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosdescargaemail.gxTpr_Empemlentdirgravar)) )
				{
					// Each error follows one pattern: build a new item, set its code, have pcfe025
					// look up the description for that code, and append the item to the return's
					// error collection.
					AV16SDTRegistroEmpresaRetorno_Erros = new SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem(context);
					AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode = 985;
					GXt_char2 = "";
					new pcfe025(context ).execute(  AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode, 0L, out  GXt_char2) ;
					AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = GXt_char2;
					AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Erros.Add(AV16SDTRegistroEmpresaRetorno_Erros, 0);
				}
			}
			else
			{
				// Clearing the directory keeps a leftover path from being carried forward when
				// storage is off.
				AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosdescargaemail.gxTpr_Empemlentdirgravar = "";
			}
			// Only negative quantities land here, for example -5 becomes 1. Zero is excluded by
			// the second test and passes unchanged.
			if ( ( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosdescargaemail.gxTpr_Empemlqtddownload < 1 ) && ( 0 != AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosdescargaemail.gxTpr_Empemlqtddownload ) )
			{
				AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosdescargaemail.gxTpr_Empemlqtddownload = 1;
				AV16SDTRegistroEmpresaRetorno_Erros = new SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem(context);
				AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode = 986;
				GXt_char2 = "";
				new pcfe025(context ).execute(  AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode, 0L, out  GXt_char2) ;
				AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = GXt_char2;
				AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Erros.Add(AV16SDTRegistroEmpresaRetorno_Erros, 0);
			}
			// Values above 100 are capped; for example 250 becomes 100 and reports the same code
			// 986 as the negative case.
			if ( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosdescargaemail.gxTpr_Empemlqtddownload > 100 )
			{
				AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosdescargaemail.gxTpr_Empemlqtddownload = 100;
				AV16SDTRegistroEmpresaRetorno_Erros = new SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem(context);
				AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode = 986;
				GXt_char2 = "";
				new pcfe025(context ).execute(  AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode, 0L, out  GXt_char2) ;
				AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = GXt_char2;
				AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Erros.Add(AV16SDTRegistroEmpresaRetorno_Erros, 0);
			}
		}

		/// <summary>
		/// Validates the certificate block according to CerAccion: 0 means no certificate change, 1
		/// adds a new certificate and 2 changes an existing one, judged by the checks each branch
		/// makes. The result is returned only through AV50isErroCertificado, the error list and
		/// AV116isCancelaProcesso.
		/// </summary>
		protected void S141( )
		{
			returnInSub = false;
			// The flag is reset on every call so a previous run cannot leave it set.
			AV50isErroCertificado = false;
			// Action 0 with all four fields blank sets the error flag without adding any message.
			// The flag then only tells the caller there is no certificate to process.
			if ( ( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Ceraccion == 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerapodo)) && String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cercontrasena)) && String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerdigital)) && String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerestado)) )
			{
				AV50isErroCertificado = true;
			}
			else
			{
				if ( 0 == AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Ceraccion )
				{
					// Under action 0, any filled field is rejected with error 221, and the
					// description names CerAccion as the offending field.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerapodo)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cercontrasena)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerdigital)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerestado)) )
					{
						AV16SDTRegistroEmpresaRetorno_Erros = new SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem(context);
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode = 221;
						GXt_char2 = "";
						new pcfe025(context ).execute(  AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode, 0L, out  GXt_char2) ;
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = GXt_char2;
						// Format fills the looked-up description's placeholder with the field
						// name; the remaining arguments are empty strings.
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = StringUtil.Format( AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc, "CerAccion", "", "", "", "", "", "", "", "");
						AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Erros.Add(AV16SDTRegistroEmpresaRetorno_Erros, 0);
						AV50isErroCertificado = true;
					}
				}
				else if ( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Ceraccion == 1 )
				{
					/* Using cursor P00LK5 */
					pr_default.execute(3, new Object[] {AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut, AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerapodo});
					// The cursor just executed looks for certificates of this company RUC with the
					// same nickname. The loop sets the flag once any row is read, so one match is
					// enough to block the add.
					AV252isJaExisteApodo = false;
					// Rows are read until the cursor status is 101, the end of rows. The copied
					// columns are not used afterwards in this method.
					while ( (pr_default.getStatus(3) != 101) )
					{
						A174CerID = P00LK5_A174CerID[0];
						n174CerID = P00LK5_n174CerID[0];
						A156EmpRuc = P00LK5_A156EmpRuc[0];
						A173CerSequencial = P00LK5_A173CerSequencial[0];
						AV252isJaExisteApodo = true;
						pr_default.readNext(3);
					}
					// The lookup runs even when the nickname is blank, but the blank-nickname
					// check comes first in the chain below, so blank is reported as 221 rather
					// than as a duplicate.
					pr_default.close(3);
					// The following checks are an else-if chain, so at most one of these field
					// errors is reported per call, in this order: nickname, duplicate, password,
					// certificate content, status, status value.
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerapodo)) )
					{
						AV16SDTRegistroEmpresaRetorno_Erros = new SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem(context);
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode = 221;
						GXt_char2 = "";
						new pcfe025(context ).execute(  AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode, 0L, out  GXt_char2) ;
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = GXt_char2;
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = StringUtil.Format( AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc, "CerApodo", "", "", "", "", "", "", "", "");
						AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Erros.Add(AV16SDTRegistroEmpresaRetorno_Erros, 0);
						AV50isErroCertificado = true;
					}
					else if ( AV252isJaExisteApodo )
					{
						// Error 783 rejects a nickname that already exists for this company.
						AV16SDTRegistroEmpresaRetorno_Erros = new SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem(context);
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode = 783;
						GXt_char2 = "";
						new pcfe025(context ).execute(  AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode, 0L, out  GXt_char2) ;
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = GXt_char2;
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = StringUtil.Format( AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc, "CerApodo", "", "", "", "", "", "", "", "");
						AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Erros.Add(AV16SDTRegistroEmpresaRetorno_Erros, 0);
						AV50isErroCertificado = true;
					}
					else if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cercontrasena)) )
					{
						AV16SDTRegistroEmpresaRetorno_Erros = new SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem(context);
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode = 221;
						GXt_char2 = "";
						new pcfe025(context ).execute(  AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode, 0L, out  GXt_char2) ;
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = GXt_char2;
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = StringUtil.Format( AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc, "CerContrasena", "", "", "", "", "", "", "", "");
						AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Erros.Add(AV16SDTRegistroEmpresaRetorno_Erros, 0);
						AV50isErroCertificado = true;
					}
					else if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerdigital)) )
					{
						AV16SDTRegistroEmpresaRetorno_Erros = new SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem(context);
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode = 221;
						GXt_char2 = "";
						new pcfe025(context ).execute(  AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode, 0L, out  GXt_char2) ;
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = GXt_char2;
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = StringUtil.Format( AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc, "CerDigital", "", "", "", "", "", "", "", "");
						AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Erros.Add(AV16SDTRegistroEmpresaRetorno_Erros, 0);
						AV50isErroCertificado = true;
					}
					else if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerestado)) )
					{
						AV16SDTRegistroEmpresaRetorno_Erros = new SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem(context);
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode = 221;
						GXt_char2 = "";
						new pcfe025(context ).execute(  AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode, 0L, out  GXt_char2) ;
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = GXt_char2;
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = StringUtil.Format( AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc, "CerEstado", "", "", "", "", "", "", "", "");
						AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Erros.Add(AV16SDTRegistroEmpresaRetorno_Erros, 0);
						AV50isErroCertificado = true;
					}
					else if ( ( StringUtil.StrCmp(AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerestado, "A") != 0 ) && ( StringUtil.StrCmp(AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerestado, "I") != 0 ) )
					{
						// The status must be exactly "A" or "I". Any other value is error 247, and
						// it is the only check in this branch that also sets the cancel flag.
						AV16SDTRegistroEmpresaRetorno_Erros = new SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem(context);
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode = 247;
						GXt_char2 = "";
						new pcfe025(context ).execute(  AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode, 0L, out  GXt_char2) ;
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = GXt_char2;
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = StringUtil.Format( AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc, "CerEstado", "", "", "", "", "", "", "", "");
						AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Erros.Add(AV16SDTRegistroEmpresaRetorno_Erros, 0);
						AV50isErroCertificado = true;
						AV116isCancelaProcesso = true;
					}
					// The certificate is opened only when every field check passed.
					if ( ! AV50isErroCertificado )
					{
						try
						{
							// Decoding the Base64 content to a file is inside try so that
							// malformed content becomes error 248 instead of an exception leaving
							// the method.
							AV81Blob = context.FileFromBase64( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerdigital);
						}
						catch ( Exception  )
						{
							AV50isErroCertificado = true;
							AV16SDTRegistroEmpresaRetorno_Erros = new SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem(context);
							AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode = 248;
							GXt_char2 = "";
							new pcfe025(context ).execute(  AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode, 0L, out  GXt_char2) ;
							AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = GXt_char2;
							AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Erros.Add(AV16SDTRegistroEmpresaRetorno_Erros, 0);
						}
						// Rechecked because a failed decode in the catch has just set the flag.
						if ( ! AV50isErroCertificado )
						{
							AV41Senha = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cercontrasena;
							AV211CerErrorDsc = "";
							// pnuc304 receives the Base64 content and password and returns the
							// parsed certificate data plus an error text. An empty text is taken
							// to mean the data is usable.
							new pnuc304(context ).execute(  "", AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerdigital, AV41Senha, out  AV210SDTDadosCertificado, out  AV211CerErrorDsc) ;
							if ( String.IsNullOrEmpty(StringUtil.RTrim( AV211CerErrorDsc)) )
							{
								// A certificate without a private key is rejected with error 304,
								// and none of its details are kept.
								if ( ! AV210SDTDadosCertificado.gxTpr_Infogerais.gxTpr_Hasprivatekey )
								{
									AV50isErroCertificado = true;
									AV16SDTRegistroEmpresaRetorno_Erros = new SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem(context);
									AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode = 304;
									GXt_char2 = "";
									new pcfe025(context ).execute(  AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode, 0L, out  GXt_char2) ;
									AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = GXt_char2;
									AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Erros.Add(AV16SDTRegistroEmpresaRetorno_Erros, 0);
								}
								else
								{
									// The company RUC is taken from the subject's serial number,
									// 12 characters starting at position 4, then left-padded with
									// zeros to 12. For example, a 10-character result "1234567890"
									// becomes "001234567890".
									AV106AuxRUC = StringUtil.Substring( AV210SDTDadosCertificado.gxTpr_Inforequerente.gxTpr_Serialnumber, 4, 12);
									AV106AuxRUC = StringUtil.PadL( AV106AuxRUC, 12, "0");
									AV68CerX509Certificate = AV210SDTDadosCertificado.gxTpr_Infogerais.gxTpr_X509certificate;
									AV69CerFchVencimiento = AV210SDTDadosCertificado.gxTpr_Infogerais.gxTpr_Expirationdateafter;
									// The issuer name falls back from common name to organization
									// to organization unit. If all three are blank,
									// AV70CerIssuerName is not assigned here and keeps whatever it
									// held before.
									if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV210SDTDadosCertificado.gxTpr_Infoemissor.gxTpr_Commonname)) )
									{
										AV70CerIssuerName = AV210SDTDadosCertificado.gxTpr_Infoemissor.gxTpr_Commonname;
									}
									else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV210SDTDadosCertificado.gxTpr_Infoemissor.gxTpr_Organization)) )
									{
										AV70CerIssuerName = AV210SDTDadosCertificado.gxTpr_Infoemissor.gxTpr_Organization;
									}
									else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV210SDTDadosCertificado.gxTpr_Infoemissor.gxTpr_Organizationunit)) )
									{
										AV70CerIssuerName = AV210SDTDadosCertificado.gxTpr_Infoemissor.gxTpr_Organizationunit;
									}
									AV71CerSerialNumber = AV210SDTDadosCertificado.gxTpr_Infogerais.gxTpr_Serialnumberhex;
									AV213CerRequerenteDoc = AV210SDTDadosCertificado.gxTpr_Inforequerente.gxTpr_Serialnumber;
									// A RUC mismatch is not an error by itself; it is rejected
									// only when the company is found to have production use.
									if ( StringUtil.StrCmp(AV106AuxRUC, AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut) != 0 )
									{
										AV214isTemProducao = false;
										// pnuc269 reports production use for the RUC. When it
										// reports none, the request's own branches are checked as
										// well.
										new pnuc269(context ).execute( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut, out  AV214isTemProducao) ;
										if ( ! AV214isTemProducao )
										{
											// The branch collection is walked with a 1-based
											// index. The first branch whose licensing environment
											// is 3 counts as production and ends the loop.
											AV349GXV1 = 1;
											while ( AV349GXV1 <= AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Sucursales.Count )
											{
												AV27SDTRegistroEmpresa_Sucursales = ((SdtSDTRegistroEmpresa_Empresa_DatosSucursal)AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Sucursales.Item(AV349GXV1));
												if ( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licambiente == 3 )
												{
													AV214isTemProducao = true;
													if (true) break;
												}
												AV349GXV1 = (int)(AV349GXV1+1);
											}
										}
										// Error 305 puts the certificate subject's serial number
										// and common name into the message, so the user sees whose
										// certificate was sent.
										if ( AV214isTemProducao )
										{
											AV50isErroCertificado = true;
											AV16SDTRegistroEmpresaRetorno_Erros = new SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem(context);
											AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode = 305;
											GXt_char2 = "";
											new pcfe025(context ).execute(  AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode, 0L, out  GXt_char2) ;
											AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = GXt_char2;
											AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = StringUtil.Format( AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc, AV210SDTDadosCertificado.gxTpr_Inforequerente.gxTpr_Serialnumber, AV210SDTDadosCertificado.gxTpr_Inforequerente.gxTpr_Commonname, "", "", "", "", "", "", "");
											AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Erros.Add(AV16SDTRegistroEmpresaRetorno_Erros, 0);
										}
									}
								}
							}
							else
							{
								// An error text from pnuc304 is passed through as it is, with code
								// 0, because no pcfe025 lookup is made for it.
								AV50isErroCertificado = true;
								AV16SDTRegistroEmpresaRetorno_Erros = new SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem(context);
								AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode = 0;
								AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = AV211CerErrorDsc;
								AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Erros.Add(AV16SDTRegistroEmpresaRetorno_Erros, 0);
							}
						}
					}
				}
				else if ( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Ceraccion == 2 )
				{
					// Action 2 does not require the password or the certificate content. Only the
					// nickname and status are checked, again as an else-if chain.
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerapodo)) )
					{
						AV16SDTRegistroEmpresaRetorno_Erros = new SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem(context);
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode = 221;
						GXt_char2 = "";
						new pcfe025(context ).execute(  AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode, 0L, out  GXt_char2) ;
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = GXt_char2;
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = StringUtil.Format( AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc, "CerApodo", "", "", "", "", "", "", "", "");
						AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Erros.Add(AV16SDTRegistroEmpresaRetorno_Erros, 0);
						AV50isErroCertificado = true;
					}
					else if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerestado)) )
					{
						AV16SDTRegistroEmpresaRetorno_Erros = new SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem(context);
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode = 221;
						GXt_char2 = "";
						new pcfe025(context ).execute(  AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode, 0L, out  GXt_char2) ;
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = GXt_char2;
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = StringUtil.Format( AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc, "CerEstado", "", "", "", "", "", "", "", "");
						AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Erros.Add(AV16SDTRegistroEmpresaRetorno_Erros, 0);
						AV50isErroCertificado = true;
					}
					else if ( ( StringUtil.StrCmp(AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerestado, "A") != 0 ) && ( StringUtil.StrCmp(AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerestado, "I") != 0 ) )
					{
						// An invalid status under action 2 uses code 246, not the 247 used for
						// action 1, and also sets the cancel flag.
						AV16SDTRegistroEmpresaRetorno_Erros = new SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem(context);
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode = 246;
						GXt_char2 = "";
						new pcfe025(context ).execute(  AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode, 0L, out  GXt_char2) ;
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = GXt_char2;
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = StringUtil.Format( AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc, "CerEstado", "", "", "", "", "", "", "", "");
						AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Erros.Add(AV16SDTRegistroEmpresaRetorno_Erros, 0);
						AV50isErroCertificado = true;
						AV116isCancelaProcesso = true;
					}
					/* Using cursor P00LK6 */
					pr_default.execute(4, new Object[] {AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut, AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerapodo});
					// This existence lookup runs whatever the checks above found. A blank or
					// unknown nickname can therefore add error 201 on top of an earlier error.
					AV350GXLvl623 = 0;
					while ( (pr_default.getStatus(4) != 101) )
					{
						A174CerID = P00LK6_A174CerID[0];
						n174CerID = P00LK6_n174CerID[0];
						A156EmpRuc = P00LK6_A156EmpRuc[0];
						A173CerSequencial = P00LK6_A173CerSequencial[0];
						AV350GXLvl623 = 1;
						pr_default.readNext(4);
					}
					pr_default.close(4);
					// AV350GXLvl623 stays 0 only when no certificate with this nickname exists for
					// the company; error 201 here also sets AV50isErroCertificado.
					if ( AV350GXLvl623 == 0 )
					{
						AV16SDTRegistroEmpresaRetorno_Erros = new SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem(context);
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode = 201;
						GXt_char2 = "";
						new pcfe025(context ).execute(  AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode, 0L, out  GXt_char2) ;
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = GXt_char2;
						AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Erros.Add(AV16SDTRegistroEmpresaRetorno_Erros, 0);
						AV50isErroCertificado = true;
					}
				}
				else
				{
					// Any action other than 0, 1 or 2 is error 247, with CerAccion named in the
					// message. The cancel flag is not set here.
					AV50isErroCertificado = true;
					AV16SDTRegistroEmpresaRetorno_Erros = new SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem(context);
					AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode = 247;
					GXt_char2 = "";
					new pcfe025(context ).execute(  AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode, 0L, out  GXt_char2) ;
					AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = GXt_char2;
					AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = StringUtil.Format( AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc, "CerAccion", "", "", "", "", "", "", "", "");
					AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Erros.Add(AV16SDTRegistroEmpresaRetorno_Erros, 0);
				}
			}
		}
	}

}
