/*
 * Validates the digital-certificate section of a company registration request according to its
 * action code (CerAccion), and appends coded error items to the response's error list. Routine
 * S121 reads the request held in AV8SDTRegistroEmpresa, sets the flag AV50isErroCertificado and
 * may set AV116isCancelaProcesso; both are class fields that keep their values after the call.
 * Error texts come from pcfe025 by numeric code and are then filled in through StringUtil.Format
 * with a field name or with certificate data. Action 1 also looks up the alias through cursor 2,
 * decodes the Base64 certificate and has pnuc304 parse it. Action 2 checks through cursor 3 that
 * the alias exists.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System.Web.Services;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public partial class pnuc203 : GXProcedure
	{
		/// <summary>
		/// Runs the certificate checks for one request and returns nothing: the outcome is left in
		/// AV50isErroCertificado and in the error list of AV15SDTRegistroEmpresaRetorno. Each
		/// action branch tests its fields in an else-if chain, so at most one field error comes
		/// from that chain. In action 2 the alias lookup runs after the chain, so that action can
		/// add a second error.
		/// </summary>
		protected void S121( )
		{
			/* 'CHECKINFOCERTIFICADO' Routine */
			AV50isErroCertificado = false;
			// Action 0 with all four fields blank sets the flag to true but adds no error item, so
			// the flag can end true while this routine has added nothing to the list.
			if ( ( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Ceraccion == 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerapodo)) && String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cercontrasena)) && String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerdigital)) && String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerestado)) )
			{
				AV50isErroCertificado = true;
			}
			else
			{
				// Reaching this point with action 0 means at least one of the four fields was
				// filled, because the all-blank case was taken above.
				if ( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Ceraccion == 0 )
				{
					// Given the branch above, this test holds whenever it is reached. The request
					// supplied certificate data while giving action 0, so error 221 names
					// CerAccion.
					if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerapodo)) && String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cercontrasena)) && String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerdigital)) && String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerestado)) ) )
					{
						// Every error below is built the same way: a fresh item gets a numeric
						// code, pcfe025 returns the message text for that code, StringUtil.Format
						// places the offending field name into the text's first placeholder, and
						// the item is added to the response's error list.
						AV16SDTRegistroEmpresaRetorno_Erros = new SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem(context);
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode = 221;
						GXt_char1 = "";
						new GeneXus.Programs.pcfe025(context ).execute( AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode, 0, out  GXt_char1) ;
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = GXt_char1;
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = StringUtil.Format( AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc, "CerAccion", "", "", "", "", "", "", "", "");
						AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Erros.Add(AV16SDTRegistroEmpresaRetorno_Erros, 0);
						AV50isErroCertificado = true;
					}
				}
				else if ( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Ceraccion == 1 )
				{
					// Reset before the lookup so that a match from an earlier run of this instance
					// cannot carry over. Cursor 2 is run with the company's Emprut and the
					// requested alias as parameters.
					AV252isJaExisteApodo = false;
					/* Using cursor P00LK4 */
					pr_default.execute(2, new Object[] {AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut, AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerapodo});
					// Status 101 ends the scan. Any returned row sets the flag; the copied columns
					// are not used further in this routine.
					while ( (pr_default.getStatus(2) != 101) )
					{
						A174CerID = P00LK4_A174CerID[0];
						n174CerID = P00LK4_n174CerID[0];
						A156EmpRuc = P00LK4_A156EmpRuc[0];
						A173CerSequencial = P00LK4_A173CerSequencial[0];
						AV252isJaExisteApodo = true;
						pr_default.readNext(2);
					}
					pr_default.close(2);
					// The checks run in a fixed priority, and only the first one that fails is
					// reported: missing alias, alias already present (783), missing password,
					// missing certificate, missing state, then a state other than A or I (247).
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerapodo)) )
					{
						AV16SDTRegistroEmpresaRetorno_Erros = new SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem(context);
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode = 221;
						GXt_char1 = "";
						new GeneXus.Programs.pcfe025(context ).execute( AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode, 0, out  GXt_char1) ;
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = GXt_char1;
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = StringUtil.Format( AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc, "CerApodo", "", "", "", "", "", "", "", "");
						AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Erros.Add(AV16SDTRegistroEmpresaRetorno_Erros, 0);
						AV50isErroCertificado = true;
					}
					else if ( AV252isJaExisteApodo )
					{
						AV16SDTRegistroEmpresaRetorno_Erros = new SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem(context);
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode = 783;
						GXt_char1 = "";
						new GeneXus.Programs.pcfe025(context ).execute( AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode, 0, out  GXt_char1) ;
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = GXt_char1;
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = StringUtil.Format( AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc, "CerApodo", "", "", "", "", "", "", "", "");
						AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Erros.Add(AV16SDTRegistroEmpresaRetorno_Erros, 0);
						AV50isErroCertificado = true;
					}
					else if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cercontrasena)) )
					{
						AV16SDTRegistroEmpresaRetorno_Erros = new SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem(context);
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode = 221;
						GXt_char1 = "";
						new GeneXus.Programs.pcfe025(context ).execute( AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode, 0, out  GXt_char1) ;
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = GXt_char1;
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = StringUtil.Format( AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc, "CerContrasena", "", "", "", "", "", "", "", "");
						AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Erros.Add(AV16SDTRegistroEmpresaRetorno_Erros, 0);
						AV50isErroCertificado = true;
					}
					else if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerdigital)) )
					{
						AV16SDTRegistroEmpresaRetorno_Erros = new SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem(context);
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode = 221;
						GXt_char1 = "";
						new GeneXus.Programs.pcfe025(context ).execute( AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode, 0, out  GXt_char1) ;
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = GXt_char1;
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = StringUtil.Format( AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc, "CerDigital", "", "", "", "", "", "", "", "");
						AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Erros.Add(AV16SDTRegistroEmpresaRetorno_Erros, 0);
						AV50isErroCertificado = true;
					}
					else if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerestado)) )
					{
						AV16SDTRegistroEmpresaRetorno_Erros = new SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem(context);
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode = 221;
						GXt_char1 = "";
						new GeneXus.Programs.pcfe025(context ).execute( AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode, 0, out  GXt_char1) ;
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = GXt_char1;
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = StringUtil.Format( AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc, "CerEstado", "", "", "", "", "", "", "", "");
						AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Erros.Add(AV16SDTRegistroEmpresaRetorno_Erros, 0);
						AV50isErroCertificado = true;
					}
					else if ( ( StringUtil.StrCmp(AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerestado, "A") != 0 ) && ( StringUtil.StrCmp(AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerestado, "I") != 0 ) )
					{
						AV16SDTRegistroEmpresaRetorno_Erros = new SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem(context);
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode = 247;
						GXt_char1 = "";
						new GeneXus.Programs.pcfe025(context ).execute( AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode, 0, out  GXt_char1) ;
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = GXt_char1;
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = StringUtil.Format( AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc, "CerEstado", "", "", "", "", "", "", "", "");
						AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Erros.Add(AV16SDTRegistroEmpresaRetorno_Erros, 0);
						AV50isErroCertificado = true;
						AV116isCancelaProcesso = true;
					}
					// The certificate content is examined only when every field check above
					// passed.
					if ( ! AV50isErroCertificado )
					{
						try
						{
							// The decode acts as a format check. A string that is not valid Base64
							// throws and is reported as error 248, with no field name formatted
							// into the text.
							AV81Blob = context.FileFromBase64( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerdigital);
						}
						catch ( System.Exception )
						{
							AV50isErroCertificado = true;
							AV16SDTRegistroEmpresaRetorno_Erros = new SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem(context);
							AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode = 248;
							GXt_char1 = "";
							new GeneXus.Programs.pcfe025(context ).execute( AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode, 0, out  GXt_char1) ;
							AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = GXt_char1;
							AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Erros.Add(AV16SDTRegistroEmpresaRetorno_Erros, 0);
						}
						if ( ! AV50isErroCertificado )
						{
							// pnuc304 receives an empty first argument, the Base64 certificate and
							// the password, and returns the parsed data plus an error description.
							// Any non-blank description is treated as failure and is copied
							// verbatim in the else branch below.
							AV41Senha = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cercontrasena;
							AV211CerErrorDsc = "";
							new GeneXus.Programs.pnuc304(context ).execute(  "", AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerdigital, AV41Senha, out  AV210SDTDadosCertificado, out  AV211CerErrorDsc) ;
							if ( String.IsNullOrEmpty(StringUtil.RTrim( AV211CerErrorDsc)) )
							{
								// A certificate whose parsed data reports no private key is
								// rejected with 304, and the RUT comparison is skipped.
								if ( ! AV210SDTDadosCertificado.gxTpr_Infogerais.gxTpr_Hasprivatekey )
								{
									AV50isErroCertificado = true;
									AV16SDTRegistroEmpresaRetorno_Erros = new SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem(context);
									AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode = 304;
									GXt_char1 = "";
									new GeneXus.Programs.pcfe025(context ).execute( AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode, 0, out  GXt_char1) ;
									AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = GXt_char1;
									AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Erros.Add(AV16SDTRegistroEmpresaRetorno_Erros, 0);
								}
								else
								{
									// Takes 12 characters of the requester serial number starting
									// at position 4, then left-pads the result with zeros to 12
									// characters. For example, a shorter result such as 1234567
									// becomes 000001234567 before it is compared with Emprut.
									AV106AuxRUC = StringUtil.Substring( AV210SDTDadosCertificado.gxTpr_Inforequerente.gxTpr_Serialnumber, 4, 12);
									AV106AuxRUC = StringUtil.PadL( AV106AuxRUC, 12, "0");
									// These values, like AV70, AV71 and AV213 below, are written
									// to class fields, so they outlive this routine.
									AV68CerX509Certificate = AV210SDTDadosCertificado.gxTpr_Infogerais.gxTpr_X509certificate;
									AV69CerFchVencimiento = AV210SDTDadosCertificado.gxTpr_Infogerais.gxTpr_Expirationdateafter;
									// The issuer name falls back from common name to organization
									// to organizational unit. If all three are blank,
									// AV70CerIssuerName is not assigned here and keeps whatever it
									// already held.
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
									// A RUT mismatch is an error only when AV214isTemProducao ends
									// true. The flag first takes pnuc269's answer for Emprut; only
									// if that is false are the branches scanned.
									if ( StringUtil.StrCmp(AV106AuxRUC, AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut) != 0 )
									{
										AV214isTemProducao = false;
										new GeneXus.Programs.pnuc269(context ).execute(  AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut, out  AV214isTemProducao) ;
										if ( ! AV214isTemProducao )
										{
											// The scan is 1-based, runs up to Count and stops at
											// the first branch whose Licambiente equals 3. An
											// empty branch list leaves the flag false, so the
											// mismatch goes unreported.
											AV288GXV1 = 1;
											while ( AV288GXV1 <= AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Sucursales.Count )
											{
												AV27SDTRegistroEmpresa_Sucursales = ((SdtSDTRegistroEmpresa_Empresa_DatosSucursal)AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Sucursales.Item(AV288GXV1));
												if ( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licambiente == 3 )
												{
													AV214isTemProducao = true;
													if (true) break;
												}
												AV288GXV1 = (int)(AV288GXV1+1);
											}
										}
										if ( AV214isTemProducao )
										{
											AV50isErroCertificado = true;
											AV16SDTRegistroEmpresaRetorno_Erros = new SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem(context);
											AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode = 305;
											GXt_char1 = "";
											new GeneXus.Programs.pcfe025(context ).execute( AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode, 0, out  GXt_char1) ;
											AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = GXt_char1;
											// Error 305 is formatted with the requester's serial
											// number and common name from the certificate rather
											// than with a field name.
											AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = StringUtil.Format( AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc, AV210SDTDadosCertificado.gxTpr_Inforequerente.gxTpr_Serialnumber, AV210SDTDadosCertificado.gxTpr_Inforequerente.gxTpr_Commonname, "", "", "", "", "", "", "");
											AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Erros.Add(AV16SDTRegistroEmpresaRetorno_Erros, 0);
										}
									}
								}
							}
							else
							{
								// Code 0 is used because the text comes straight from pnuc304
								// rather than from pcfe025, so no lookup or formatting is done.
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
					// Action 2 validates only the alias and the state; the password and the
					// certificate content are not checked.
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerapodo)) )
					{
						AV16SDTRegistroEmpresaRetorno_Erros = new SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem(context);
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode = 221;
						GXt_char1 = "";
						new GeneXus.Programs.pcfe025(context ).execute( AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode, 0, out  GXt_char1) ;
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = GXt_char1;
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = StringUtil.Format( AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc, "CerApodo", "", "", "", "", "", "", "", "");
						AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Erros.Add(AV16SDTRegistroEmpresaRetorno_Erros, 0);
						AV50isErroCertificado = true;
					}
					else if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerestado)) )
					{
						AV16SDTRegistroEmpresaRetorno_Erros = new SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem(context);
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode = 221;
						GXt_char1 = "";
						new GeneXus.Programs.pcfe025(context ).execute( AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode, 0, out  GXt_char1) ;
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = GXt_char1;
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = StringUtil.Format( AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc, "CerEstado", "", "", "", "", "", "", "", "");
						AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Erros.Add(AV16SDTRegistroEmpresaRetorno_Erros, 0);
						AV50isErroCertificado = true;
					}
					else if ( ( StringUtil.StrCmp(AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerestado, "A") != 0 ) && ( StringUtil.StrCmp(AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerestado, "I") != 0 ) )
					{
						AV16SDTRegistroEmpresaRetorno_Erros = new SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem(context);
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode = 246;
						GXt_char1 = "";
						new GeneXus.Programs.pcfe025(context ).execute( AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode, 0, out  GXt_char1) ;
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = GXt_char1;
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = StringUtil.Format( AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc, "CerEstado", "", "", "", "", "", "", "", "");
						AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Erros.Add(AV16SDTRegistroEmpresaRetorno_Erros, 0);
						AV50isErroCertificado = true;
						AV116isCancelaProcesso = true;
					}
					// The lookup runs even if a field error was already added above, so one
					// request can receive both a field error and error 201.
					AV289GXLvl447 = 0;
					/* Using cursor P00LK5 */
					pr_default.execute(3, new Object[] {AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut, AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerapodo});
					// Only whether a row comes back matters: the counter goes from 0 to 1 on the
					// first row, and the column values are not used further.
					while ( (pr_default.getStatus(3) != 101) )
					{
						A174CerID = P00LK5_A174CerID[0];
						n174CerID = P00LK5_n174CerID[0];
						A156EmpRuc = P00LK5_A156EmpRuc[0];
						A173CerSequencial = P00LK5_A173CerSequencial[0];
						AV289GXLvl447 = 1;
						pr_default.readNext(3);
					}
					pr_default.close(3);
					// No row returned for the RUT and alias adds error 201 and sets the error
					// flag.
					if ( AV289GXLvl447 == 0 )
					{
						AV16SDTRegistroEmpresaRetorno_Erros = new SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem(context);
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode = 201;
						GXt_char1 = "";
						new GeneXus.Programs.pcfe025(context ).execute( AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode, 0, out  GXt_char1) ;
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = GXt_char1;
						AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Erros.Add(AV16SDTRegistroEmpresaRetorno_Erros, 0);
						AV50isErroCertificado = true;
					}
				}
				else
				{
					// Any action code other than 0, 1 or 2 is reported as 247 with CerAccion as
					// the field name. Unlike the state checks that use codes 246 and 247, this
					// branch does not set the cancel flag.
					AV50isErroCertificado = true;
					AV16SDTRegistroEmpresaRetorno_Erros = new SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem(context);
					AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode = 247;
					GXt_char1 = "";
					new GeneXus.Programs.pcfe025(context ).execute( AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode, 0, out  GXt_char1) ;
					AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = GXt_char1;
					AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = StringUtil.Format( AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc, "CerAccion", "", "", "", "", "", "", "", "");
					AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Erros.Add(AV16SDTRegistroEmpresaRetorno_Erros, 0);
				}
			}
		}
	}

}
