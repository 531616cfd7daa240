/*
 * Validates the digital-certificate part of an incoming company registration and, in a second
 * routine, writes a link for the company to a record selected by AV44PK. S121 branches on
 * CerAccion. Each failed check appends an error item to AV15SDTRegistroEmpresaRetorno, with its
 * text fetched by code from pcfe025 and formatted with the offending field name. It also sets
 * AV50isErroCertificado, and for a bad status it sets AV116isCancelaProcesso. For action 1, a
 * certificate that passes the field checks is decoded from Base64 and inspected through pnuc304.
 * S131 runs only when Empaccion is 1 and reports failure through context.Gx_err and Gx_emsg.
 */
using System;
using GeneXus.Mail;
using GeneXus.Storage;
using System.Xml.Serialization;
using System.Security;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public partial class pnuc203 : GXProcedure
	{
		/// <summary>
		/// Each call starts with the certificate flag reset, so its value reflects only this call.
		/// CerAccion 0 means nothing should be supplied, 1 runs the full checks plus certificate
		/// inspection, 2 checks the alias, status and whether the alias is registered, and any
		/// other value is rejected.
		/// </summary>
		protected void S121( )
		{
			AV50isErroCertificado = false ;
			// Action 0 with all four fields blank sets the flag but appends no error item.
			if ( ( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Ceraccion == 0 ) && string.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerapodo)) && string.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cercontrasena)) && string.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerdigital)) && string.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerestado)) )
			{
				AV50isErroCertificado = true;
			}
			else
			{
				// Action 0 with any field filled in is contradictory input and is rejected with
				// code 221 naming CerAccion.
				if ( 0 == AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Ceraccion )
				{
					if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerapodo)) || ! string.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cercontrasena)) || ! string.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerdigital)) || ! string.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerestado)) )
					{
						AV16SDTRegistroEmpresaRetorno_Erros = new SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem(context);
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode = 221;
						GXt_char2 = "";
						new pcfe025(context).execute(  AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode,  0, out  GXt_char2) ;
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = GXt_char2;
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = StringUtil.Format( AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc, "CerAccion", "", "", "", "", "", "", "", "");
						AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Erros.Add(AV16SDTRegistroEmpresaRetorno_Erros, 0);
						AV50isErroCertificado = true;
					}
				}
				else if ( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Ceraccion == 1 )
				{
					// Cursor 3 is keyed by the company's EmpRut and the requested alias, and any
					// returned row marks the alias as already used by that company.
					AV252isJaExisteApodo = false;
					/* Using cursor P00LK5 */
					pr_default.execute(3, new Object[] {AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut, AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerapodo});
					while ( (pr_default.getStatus(3) != 101) )
					{
						A174CerID = P00LK5_A174CerID[0];
						n174CerID = P00LK5_n174CerID[0];
						A156EmpRuc = P00LK5_A156EmpRuc[0];
						A173CerSequencial = P00LK5_A173CerSequencial[0];
						AV252isJaExisteApodo = true;
						pr_default.readNext(3);
					}
					pr_default.close(3);
					// These are else-if checks, so only the first failure is reported, in this
					// order: blank alias, duplicate alias, blank password, blank certificate
					// content, blank status, invalid status. For example, a blank alias and a
					// blank password give only one 221 error, naming CerApodo.
					if ( string.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerapodo)) )
					{
						AV16SDTRegistroEmpresaRetorno_Erros = new SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem(context);
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode = 221;
						GXt_char2 = "";
						new pcfe025(context).execute(  AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode,  0, out  GXt_char2) ;
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = GXt_char2;
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = StringUtil.Format( AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc, "CerApodo", "", "", "", "", "", "", "", "");
						AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Erros.Add(AV16SDTRegistroEmpresaRetorno_Erros, 0);
						AV50isErroCertificado = true;
					}
					else if ( AV252isJaExisteApodo )
					{
						AV16SDTRegistroEmpresaRetorno_Erros = new SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem(context);
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode = 783;
						GXt_char2 = "";
						new pcfe025(context).execute(  AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode,  0, out  GXt_char2) ;
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = GXt_char2;
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = StringUtil.Format( AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc, "CerApodo", "", "", "", "", "", "", "", "");
						AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Erros.Add(AV16SDTRegistroEmpresaRetorno_Erros, 0);
						AV50isErroCertificado = true;
					}
					else if ( string.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cercontrasena)) )
					{
						AV16SDTRegistroEmpresaRetorno_Erros = new SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem(context);
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode = 221;
						GXt_char2 = "";
						new pcfe025(context).execute(  AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode,  0, out  GXt_char2) ;
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = GXt_char2;
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = StringUtil.Format( AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc, "CerContrasena", "", "", "", "", "", "", "", "");
						AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Erros.Add(AV16SDTRegistroEmpresaRetorno_Erros, 0);
						AV50isErroCertificado = true;
					}
					else if ( string.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerdigital)) )
					{
						AV16SDTRegistroEmpresaRetorno_Erros = new SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem(context);
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode = 221;
						GXt_char2 = "";
						new pcfe025(context).execute(  AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode,  0, out  GXt_char2) ;
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = GXt_char2;
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = StringUtil.Format( AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc, "CerDigital", "", "", "", "", "", "", "", "");
						AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Erros.Add(AV16SDTRegistroEmpresaRetorno_Erros, 0);
						AV50isErroCertificado = true;
					}
					else if ( string.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerestado)) )
					{
						AV16SDTRegistroEmpresaRetorno_Erros = new SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem(context);
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode = 221;
						GXt_char2 = "";
						new pcfe025(context).execute(  AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode,  0, out  GXt_char2) ;
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = GXt_char2;
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = StringUtil.Format( AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc, "CerEstado", "", "", "", "", "", "", "", "");
						AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Erros.Add(AV16SDTRegistroEmpresaRetorno_Erros, 0);
						AV50isErroCertificado = true;
					}
					else if ( ( StringUtil.StrCmp(AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerestado, "A") != 0 ) && ( StringUtil.StrCmp(AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerestado, "I") != 0 ) )
					{
						AV16SDTRegistroEmpresaRetorno_Erros = new SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem(context);
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode = 247;
						GXt_char2 = "";
						new pcfe025(context).execute(  AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode,  0, out  GXt_char2) ;
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = GXt_char2;
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = StringUtil.Format( AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc, "CerEstado", "", "", "", "", "", "", "", "");
						AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Erros.Add(AV16SDTRegistroEmpresaRetorno_Erros, 0);
						AV50isErroCertificado = true;
						AV116isCancelaProcesso = true;
					}
					// Decoding and inspection run only when every field check above passed, so
					// pnuc304 never receives blank or rejected input.
					if ( ! AV50isErroCertificado )
					{
						try
						{
							// If the Base64 text cannot be decoded, the exception is caught and
							// turned into error 248 rather than propagating.
							AV81Blob = context.FileFromBase64( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerdigital);
						}
						catch ( Exception  )
						{
							AV50isErroCertificado = true;
							AV16SDTRegistroEmpresaRetorno_Erros = new SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem(context);
							AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode = 248;
							GXt_char2 = "";
							new pcfe025(context).execute(  AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode,  0, out  GXt_char2) ;
							AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = GXt_char2;
							AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Erros.Add(AV16SDTRegistroEmpresaRetorno_Erros, 0);
						}
						if ( ! AV50isErroCertificado )
						{
							// pnuc304 gets an empty first argument, the Base64 certificate text
							// and the password, and returns the parsed data plus an error
							// description. A non-blank description means inspection failed.
							AV41Senha = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cercontrasena;
							AV211CerErrorDsc = "";
							new pnuc304(context ).execute(  "",  AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerdigital,  AV41Senha, out  AV210SDTDadosCertificado, out  AV211CerErrorDsc) ;
							if ( string.IsNullOrEmpty(StringUtil.RTrim( AV211CerErrorDsc)) )
							{
								// A certificate without a private key is rejected with 304, and
								// none of the certificate details below are copied.
								if ( ! AV210SDTDadosCertificado.gxTpr_Infogerais.gxTpr_Hasprivatekey )
								{
									AV50isErroCertificado = true;
									AV16SDTRegistroEmpresaRetorno_Erros = new SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem(context);
									AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode = 304;
									GXt_char2 = "";
									new pcfe025(context).execute(  AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode,  0, out  GXt_char2) ;
									AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = GXt_char2;
									AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Erros.Add(AV16SDTRegistroEmpresaRetorno_Erros, 0);
								}
								else
								{
									// The company document is derived from the requester serial
									// number by taking 12 characters starting at position 4, then
									// left-padding the result with zeros to 12 characters. For
									// example, a 9-character extract "123456789" becomes
									// "000123456789". The result is then compared with EmpRut.
									AV106AuxRUC = StringUtil.Substring( AV210SDTDadosCertificado.gxTpr_Inforequerente.gxTpr_Serialnumber, 4, 12);
									AV106AuxRUC = StringUtil.PadL( AV106AuxRUC, 12, "0");
									AV68CerX509Certificate = AV210SDTDadosCertificado.gxTpr_Infogerais.gxTpr_X509certificate;
									AV69CerFchVencimiento = AV210SDTDadosCertificado.gxTpr_Infogerais.gxTpr_Expirationdateafter;
									// The issuer name falls back from common name, to
									// organization, to organizational unit. If all three are
									// blank, AV70CerIssuerName keeps whatever value it already
									// held.
									if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV210SDTDadosCertificado.gxTpr_Infoemissor.gxTpr_Commonname)) )
									{
										AV70CerIssuerName = AV210SDTDadosCertificado.gxTpr_Infoemissor.gxTpr_Commonname;
									}
									else if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV210SDTDadosCertificado.gxTpr_Infoemissor.gxTpr_Organization)) )
									{
										AV70CerIssuerName = AV210SDTDadosCertificado.gxTpr_Infoemissor.gxTpr_Organization;
									}
									else if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV210SDTDadosCertificado.gxTpr_Infoemissor.gxTpr_Organizationunit)) )
									{
										AV70CerIssuerName = AV210SDTDadosCertificado.gxTpr_Infoemissor.gxTpr_Organizationunit;
									}
									AV71CerSerialNumber = AV210SDTDadosCertificado.gxTpr_Infogerais.gxTpr_Serialnumberhex;
									AV213CerRequerenteDoc = AV210SDTDadosCertificado.gxTpr_Inforequerente.gxTpr_Serialnumber;
									// A certificate whose derived document differs from EmpRut is
									// rejected only when the company has production. That is
									// decided first by pnuc269 and otherwise by any branch whose
									// Licambiente is 3. With no production, the mismatch is
									// accepted silently.
									if ( StringUtil.StrCmp(AV106AuxRUC, AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut) != 0 )
									{
										AV214isTemProducao = false;
										new pnuc269(context ).execute(  AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut, out  AV214isTemProducao) ;
										if ( ! AV214isTemProducao )
										{
											// The branch collection is indexed from 1, and the
											// loop stops at the first branch with Licambiente 3.
											AV328GXV1 = 1;
											while ( AV328GXV1 <= AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Sucursales.Count )
											{
												AV27SDTRegistroEmpresa_Sucursales = ((SdtSDTRegistroEmpresa_Empresa_DatosSucursal)AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Sucursales.Item(AV328GXV1));
												if ( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licambiente == 3 )
												{
													AV214isTemProducao = true;
													if (true) break;
												}
												AV328GXV1 = (int)(AV328GXV1+1);
											}
										}
										if ( AV214isTemProducao )
										{
											AV50isErroCertificado = true;
											AV16SDTRegistroEmpresaRetorno_Erros = new SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem(context);
											AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode = 305;
											GXt_char2 = "";
											new pcfe025(context).execute(  AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode,  0, out  GXt_char2) ;
											AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = GXt_char2;
											// The message for 305 is filled with the requester's
											// serial number and common name from the certificate,
											// not with a field name.
											AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = StringUtil.Format( AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc, AV210SDTDadosCertificado.gxTpr_Inforequerente.gxTpr_Serialnumber, AV210SDTDadosCertificado.gxTpr_Inforequerente.gxTpr_Commonname, "", "", "", "", "", "", "");
											AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Erros.Add(AV16SDTRegistroEmpresaRetorno_Erros, 0);
										}
									}
								}
							}
							else
							{
								// Inspection failures are reported with code 0, and pnuc304's
								// description is used verbatim instead of a pcfe025 lookup.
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
					// Action 2 checks only the alias and the status. The password and certificate
					// content are not required here.
					if ( string.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerapodo)) )
					{
						AV16SDTRegistroEmpresaRetorno_Erros = new SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem(context);
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode = 221;
						GXt_char2 = "";
						new pcfe025(context).execute(  AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode,  0, out  GXt_char2) ;
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = GXt_char2;
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = StringUtil.Format( AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc, "CerApodo", "", "", "", "", "", "", "", "");
						AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Erros.Add(AV16SDTRegistroEmpresaRetorno_Erros, 0);
						AV50isErroCertificado = true;
					}
					else if ( string.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerestado)) )
					{
						AV16SDTRegistroEmpresaRetorno_Erros = new SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem(context);
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode = 221;
						GXt_char2 = "";
						new pcfe025(context).execute(  AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode,  0, out  GXt_char2) ;
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = GXt_char2;
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = StringUtil.Format( AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc, "CerEstado", "", "", "", "", "", "", "", "");
						AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Erros.Add(AV16SDTRegistroEmpresaRetorno_Erros, 0);
						AV50isErroCertificado = true;
					}
					else if ( ( StringUtil.StrCmp(AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerestado, "A") != 0 ) && ( StringUtil.StrCmp(AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerestado, "I") != 0 ) )
					{
						// Action 2 uses code 246 for an invalid status, while action 1 uses 247.
						// Both set the cancel-process flag.
						AV16SDTRegistroEmpresaRetorno_Erros = new SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem(context);
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode = 246;
						GXt_char2 = "";
						new pcfe025(context).execute(  AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode,  0, out  GXt_char2) ;
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = GXt_char2;
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = StringUtil.Format( AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc, "CerEstado", "", "", "", "", "", "", "", "");
						AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Erros.Add(AV16SDTRegistroEmpresaRetorno_Erros, 0);
						AV50isErroCertificado = true;
						AV116isCancelaProcesso = true;
					}
					// The lookup runs even after a field error above, so one call can record both
					// a status error and 201. AV329GXLvl558 turns to 1 on the first row cursor 4
					// returns for this EmpRut and alias.
					AV329GXLvl558 = 0;
					/* Using cursor P00LK6 */
					pr_default.execute(4, new Object[] {AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut, AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerapodo});
					while ( (pr_default.getStatus(4) != 101) )
					{
						A174CerID = P00LK6_A174CerID[0];
						n174CerID = P00LK6_n174CerID[0];
						A156EmpRuc = P00LK6_A156EmpRuc[0];
						A173CerSequencial = P00LK6_A173CerSequencial[0];
						AV329GXLvl558 = 1;
						pr_default.readNext(4);
					}
					pr_default.close(4);
					// Error 201 for an unknown alias also sets isErroCertificado.
					if ( AV329GXLvl558 == 0 )
					{
						AV16SDTRegistroEmpresaRetorno_Erros = new SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem(context);
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode = 201;
						GXt_char2 = "";
						new pcfe025(context).execute(  AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode,  0, out  GXt_char2) ;
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = GXt_char2;
						AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Erros.Add(AV16SDTRegistroEmpresaRetorno_Erros, 0);
						AV50isErroCertificado = true;
					}
				}
				else
				{
					// Any CerAccion other than 0, 1 or 2 gets code 247 naming CerAccion. That is
					// the same code action 1 uses for an invalid status, so the formatted field
					// name is what tells the two apart.
					AV50isErroCertificado = true;
					AV16SDTRegistroEmpresaRetorno_Erros = new SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem(context);
					AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode = 247;
					GXt_char2 = "";
					new pcfe025(context).execute(  AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode,  0, out  GXt_char2) ;
					AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = GXt_char2;
					AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = StringUtil.Format( AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc, "CerAccion", "", "", "", "", "", "", "", "");
					AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Erros.Add(AV16SDTRegistroEmpresaRetorno_Erros, 0);
				}
			}
		}

		/// <summary>
		/// Runs only for Empaccion 1 and works on at most one row. Cursor 5 selects by AV44PK, and
		/// cursor 6 then writes the link between that row's WLbCodigo and AV100EmpCodigo.
		/// AV100EmpCodigo must therefore already be set before this is called.
		/// </summary>
		protected void S131( )
		{
			if ( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empaccion == 1 )
			{
				/* Using cursor P00LK7 */
				pr_default.execute(5, new Object[] {AV44PK});
				while ( (pr_default.getStatus(5) != 101) )
				{
					A1409WLbCodigo = P00LK7_A1409WLbCodigo[0];
					A1411WLbStatus = P00LK7_A1411WLbStatus[0];
					A2199WLbVincularEmpresas = P00LK7_A2199WLbVincularEmpresas[0];
					A1410WLbChaveParceiro = P00LK7_A1410WLbChaveParceiro[0];
					// A1409WLbCodigo is saved in W1409WLbCodigo and restored after the write, so
					// the cursor-6 step leaves the loop's current key as it found it.
					W1409WLbCodigo = A1409WLbCodigo;
					A1590WLbEmpCodigo = AV100EmpCodigo;
					/* Using cursor P00LK8 */
					pr_default.execute(6, new Object[] {A1409WLbCodigo, A1590WLbEmpCodigo});
					pr_default.close(6);
					// Marks TNUC030Empresas as changed in the smart cache after the write through
					// cursor 6.
					dsDefault.SmartCacheProvider.SetUpdated("TNUC030Empresas") ;
					// A status of 1 from cursor 6 is turned into Gx_err 1 with the GXM_noupdate
					// message. Any other status clears Gx_err and Gx_emsg, so an earlier error
					// value does not survive a successful write.
					if ( pr_default.getStatus(6) == 1 )
					{
						context.Gx_err = 1;
						Gx_emsg = (String)((context.GetMessage( "GXM_noupdate", "")));
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
					A1409WLbCodigo = W1409WLbCodigo;
					// The unconditional break limits processing to the first row cursor 5 returns,
					// and cursor 5 is closed afterwards.
					if (true) break;
				}
				pr_default.close(5);
			}
		}
	}
}
