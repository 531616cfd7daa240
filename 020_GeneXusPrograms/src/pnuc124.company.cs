/*
 * Builds the company entry of a synchronization reply for the company identified by AV19EmpRuc.
 * S128 reads the company row and acts only if that row's data version is newer than the version
 * the caller sent, or if AV52TipoSincronizacao is 2. In that case it copies the company fields,
 * adds certificate data through S1913, and then runs S2013 and S178. If the company entry is not
 * filled that way, S128 checks the certificate rows against their own version and uses S2114 to
 * reload the company fields. All routines write into the one shared item
 * AV102SDTSincronizacionPDERetorno_Empresa, which is appended to the reply only when company or
 * certificate data was filled in.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public partial class pnuc124 : GXProcedure
	{
		/// <summary>
		/// Reports a missing company row as error 905 and a missing or empty certificate as error
		/// 201, with the message text taken from pcfe025. Every sub-routine call is followed by a
		/// returnInSub check that closes the open cursor and leaves, so an early exit travels up
		/// through each caller.
		/// </summary>
		protected void S128( )
		{
			/* 'SELECIONA_EMPRESA' Routine */
			// Sincroniza Empresa
			AV102SDTSincronizacionPDERetorno_Empresa = new SdtSDTSincronizacionPDERetorno_EmpresaItem(context) ;
			// A fresh item is created on every call, so fields from an earlier company never leak
			// into this one; the identifier is set even when nothing else is filled.
			AV102SDTSincronizacionPDERetorno_Empresa.gxTpr_Empruc = AV19EmpRuc;
			// These flags are reset here because later steps and the caller read them to decide
			// whether the item is appended and whether a certificate error may be ignored.
			AV43IgnorarErroCertificado = false;
			AV88isAtualizouEmpOuCert = false;
			// Stays 0 unless the cursor yields a row, which lets the check after the loop detect a
			// company that does not exist.
			AV151GXLvl768 = 0;
			/* Using cursor P00FB15 */
			pr_default.execute(12, new Object[] {AV19EmpRuc});
			// The loop runs while the cursor status is not 101, the value these loops treat as no
			// more rows.
			while ( (pr_default.getStatus(12) != 101) )
			{
				A156EmpRuc = P00FB15_A156EmpRuc[0];
				A1522EmpVerDados = P00FB15_A1522EmpVerDados[0];
				n1522EmpVerDados = P00FB15_n1522EmpVerDados[0];
				A1064RutResFchHorCambiado = P00FB15_A1064RutResFchHorCambiado[0];
				n1064RutResFchHorCambiado = P00FB15_n1064RutResFchHorCambiado[0];
				A810EmpRazSocial = P00FB15_A810EmpRazSocial[0];
				A1286EmpStatus = P00FB15_A1286EmpStatus[0];
				A276EmpResNumero = P00FB15_A276EmpResNumero[0];
				n276EmpResNumero = P00FB15_n276EmpResNumero[0];
				A277EmpResAno = P00FB15_A277EmpResAno[0];
				n277EmpResAno = P00FB15_n277EmpResAno[0];
				A1175EmpSite = P00FB15_A1175EmpSite[0];
				A1500EmpContriExonerado = P00FB15_A1500EmpContriExonerado[0];
				n1500EmpContriExonerado = P00FB15_n1500EmpContriExonerado[0];
				A1501EmpNormaExoneracion = P00FB15_A1501EmpNormaExoneracion[0];
				n1501EmpNormaExoneracion = P00FB15_n1501EmpNormaExoneracion[0];
				A1507EmpIvaAlDia = P00FB15_A1507EmpIvaAlDia[0];
				n1507EmpIvaAlDia = P00FB15_n1507EmpIvaAlDia[0];
				A1558EmpResMes = P00FB15_A1558EmpResMes[0];
				n1558EmpResMes = P00FB15_n1558EmpResMes[0];
				AV151GXLvl768 = 1;
				// Example: if the stored version is 7 and the caller sent 5, the company is sent;
				// if the caller sent 7 it is skipped unless AV52TipoSincronizacao is 2.
				if ( ( A1522EmpVerDados > AV77EntradaEmpVerDados ) || ( AV52TipoSincronizacao == 2 ) )
				{
					AV33RutResFchHorCambiado = A1064RutResFchHorCambiado;
					AV102SDTSincronizacionPDERetorno_Empresa.gxTpr_Errorcode = 0;
					AV102SDTSincronizacionPDERetorno_Empresa.gxTpr_Errordsc = "";
					AV102SDTSincronizacionPDERetorno_Empresa.gxTpr_Emprazsocial = A810EmpRazSocial;
					AV102SDTSincronizacionPDERetorno_Empresa.gxTpr_Empstatus = A1286EmpStatus;
					AV102SDTSincronizacionPDERetorno_Empresa.gxTpr_Empresnumero = A276EmpResNumero;
					AV102SDTSincronizacionPDERetorno_Empresa.gxTpr_Empresano = A277EmpResAno;
					AV102SDTSincronizacionPDERetorno_Empresa.gxTpr_Empsite = A1175EmpSite;
					AV102SDTSincronizacionPDERetorno_Empresa.gxTpr_Empcontriexonerado = A1500EmpContriExonerado;
					AV102SDTSincronizacionPDERetorno_Empresa.gxTpr_Empnormaexoneracion = A1501EmpNormaExoneracion;
					AV102SDTSincronizacionPDERetorno_Empresa.gxTpr_Empivaaldia = A1507EmpIvaAlDia;
					AV102SDTSincronizacionPDERetorno_Empresa.gxTpr_Empverdados = A1522EmpVerDados;
					// S1913 fills the certificate fields of the same item before the company is
					// marked as updated, so a company entry always carries its certificate data or
					// error 201.
					S1913 ();
					if ( returnInSub )
					{
						pr_default.close(12);
						returnInSub = true;
						return;
					}
					// Setting this flag before S2013 also makes S128 skip the stand-alone
					// certificate block below, because S1913 has already handled certificates.
					AV88isAtualizouEmpOuCert = true;
					S2013 ();
					if ( returnInSub )
					{
						pr_default.close(12);
						returnInSub = true;
						return;
					}
					AV38isSincronizar = true;
					// These four values are the inputs that S178 reads: parameter type 1, the
					// trimmed company identifier as key, the field name, and the month as a
					// two-digit string without decimals, so month 3 becomes "3".
					AV108AuxTipoParametroDinamico = 1;
					AV111AuxParDinamicoChave = StringUtil.Trim( A156EmpRuc);
					AV112AuxParDinamicoCampo = "EmpResMes";
					AV113AuxParDinamicoValor = StringUtil.Trim( StringUtil.Str( (decimal)(A1558EmpResMes), 2, 0));
					S178 ();
					if ( returnInSub )
					{
						pr_default.close(12);
						returnInSub = true;
						return;
					}
				}
				// Only the first matching company row is used; the loop exits even when the
				// version test fails.
				break;
			}
			pr_default.close(12);
			// No row was read, so the item keeps only its identifier plus error 905;
			// isAtualizouEmpOuCert stays false, and the certificate block below still runs.
			if ( AV151GXLvl768 == 0 )
			{
				AV10ErrorCode = 905;
				GXt_char2 = AV11ErrorDsc;
				// pcfe025 turns the numeric code into the description stored next to it in the
				// item.
				new pcfe025(context ).execute(  AV10ErrorCode,  0,  out GXt_char2) ;
				AV11ErrorDsc = GXt_char2;
				AV102SDTSincronizacionPDERetorno_Empresa.gxTpr_Errorcode = AV10ErrorCode;
				AV102SDTSincronizacionPDERetorno_Empresa.gxTpr_Errordsc = AV11ErrorDsc;
			}

			/* Sincroniza Certificado */
			if ( ! AV88isAtualizouEmpOuCert )
			{
				// Same no-row detector as above, but for certificate rows of this company.
				AV152GXLvl821 = 0;
				/* Using cursor P00FB16 */
				pr_default.execute(13, new Object[] {AV19EmpRuc});
				// Unlike the company loop, this one advances with readNext, so every certificate
				// row is examined and a later matching row overwrites the fields set by an earlier
				// one.
				while ( (pr_default.getStatus(13) != 101) )
				{
					A175CerType = P00FB16_A175CerType[0];
					n175CerType = P00FB16_n175CerType[0];
					A180CerAtivoInativo = P00FB16_A180CerAtivoInativo[0];
					n180CerAtivoInativo = P00FB16_n180CerAtivoInativo[0];
					A156EmpRuc = P00FB16_A156EmpRuc[0];
					A1524CerVerDados = P00FB16_A1524CerVerDados[0];
					n1524CerVerDados = P00FB16_n1524CerVerDados[0];
					A244CerRepCodigo = P00FB16_A244CerRepCodigo[0];
					n244CerRepCodigo = P00FB16_n244CerRepCodigo[0];
					A1061CerFchHorCambiado = P00FB16_A1061CerFchHorCambiado[0];
					n1061CerFchHorCambiado = P00FB16_n1061CerFchHorCambiado[0];
					A181EmpSenhaCert = P00FB16_A181EmpSenhaCert[0];
					n181EmpSenhaCert = P00FB16_n181EmpSenhaCert[0];
					A173CerSequencial = P00FB16_A173CerSequencial[0];
					A984CerFchVencimiento = P00FB16_A984CerFchVencimiento[0];
					n984CerFchVencimiento = P00FB16_n984CerFchVencimiento[0];
					AV152GXLvl821 = 1;
					// Each certificate row is judged on its own version against
					// AV75EntradaCerVerDados, independently of the company version.
					if ( ( A1524CerVerDados > AV75EntradaCerVerDados ) || ( AV52TipoSincronizacao == 2 ) )
					{
						// S2114 reloads and copies the company fields without a version test, so a
						// newer certificate also resends the company data.
						S2114 ();
						if ( returnInSub )
						{
							pr_default.close(13);
							returnInSub = true;
							return;
						}
						// The expiry date is cleared first so that the value from a previous row
						// cannot survive if this row's date is not assigned.
						AV86isAtualizouCertificado = true;
						AV88isAtualizouEmpOuCert = true;
						AV67CerFchVencimiento = DateTime.MinValue;
						AV15RepCodigo = A244CerRepCodigo;
						AV53AuxCerFchHorCambiado = A1061CerFchHorCambiado;
						AV54EmpSenhaCert = A181EmpSenhaCert;
						AV55CerSequencial = A173CerSequencial;
						AV67CerFchVencimiento = A984CerFchVencimiento;
						AV89CerVerDados = A1524CerVerDados;
						// The check that follows reads AV16RepBase64 after S148 has run, and
						// treats a blank value as a missing certificate file.
						S148 ();
						if ( returnInSub )
						{
							pr_default.close(13);
							returnInSub = true;
							return;
						}
						// RTrim first, so a value made only of trailing spaces counts as empty and
						// leads to error 201.
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16RepBase64)) )
						{
							AV34CerFchHorCambiado = AV53AuxCerFchHorCambiado;
							AV36CerArquivoBase64 = AV16RepBase64;
							GXt_char2 = AV37CerContrasena;
							new pnuc005(context ).execute(  out  GXt_char2) ;
							// The stored password is decrypted with the key returned by pnuc005,
							// and then both the file and the password are re-encoded with
							// gxencryptstringtobase64string before they are put into the reply.
							AV37CerContrasena = Decrypt64( AV54EmpSenhaCert, GXt_char2);
							AV36CerArquivoBase64 = AV35MigrateGxCrypt.gxencryptstringtobase64string( AV36CerArquivoBase64, "");
							AV37CerContrasena = AV35MigrateGxCrypt.gxencryptstringtobase64string( AV37CerContrasena, "");
							AV102SDTSincronizacionPDERetorno_Empresa.gxTpr_Cerarquivo = AV36CerArquivoBase64;
							AV102SDTSincronizacionPDERetorno_Empresa.gxTpr_Cercontrasena = AV37CerContrasena;
							AV102SDTSincronizacionPDERetorno_Empresa.gxTpr_Cersequencial = AV55CerSequencial;
							// A missing expiry date is sent as the formatted minimum date rather
							// than left out; pcfe010 with format 2 produces the text in both
							// branches.
							if ( DateTime.MinValue == AV67CerFchVencimiento )
							{
								AV67CerFchVencimiento = DateTimeUtil.ResetTime(System.DateTime.MinValue);
								new pcfe010(context ).execute(  AV67CerFchVencimiento,  2, out AV103DataVarchar) ;
								AV102SDTSincronizacionPDERetorno_Empresa.gxTpr_Cerfchvencimiento = AV103DataVarchar;
							}
							else
							{
								new pcfe010(context ).execute(  AV67CerFchVencimiento,  2, out AV103DataVarchar) ;
								AV102SDTSincronizacionPDERetorno_Empresa.gxTpr_Cerfchvencimiento = AV103DataVarchar;
							}
							AV102SDTSincronizacionPDERetorno_Empresa.gxTpr_Cerverdados = AV89CerVerDados;
						}
						else
						{
							// With no file content, the expiry field is still filled with the
							// formatted minimum date and error 201 is recorded, but the company
							// entry is still marked as updated and appended.
							AV67CerFchVencimiento = DateTimeUtil.ResetTime(System.DateTime.MinValue);
							new pcfe010(context ).execute(  AV67CerFchVencimiento,  2, out AV103DataVarchar) ;
							AV102SDTSincronizacionPDERetorno_Empresa.gxTpr_Cerfchvencimiento = AV103DataVarchar;
							AV10ErrorCode = 201;
							GXt_char2 = AV11ErrorDsc;
							new pcfe025(context ).execute(  AV10ErrorCode,  0, out GXt_char2) ;
							AV11ErrorDsc = GXt_char2;
							AV102SDTSincronizacionPDERetorno_Empresa.gxTpr_Errorcode = AV10ErrorCode;
							AV102SDTSincronizacionPDERetorno_Empresa.gxTpr_Errordsc = AV11ErrorDsc;
						}
						// Set whenever a certificate row passed the version test, even if it ended
						// in error 201.
						AV38isSincronizar = true;
					}
					// Advances to the next certificate row; without it the loop would not end.
					pr_default.readNext(13);
				}
				pr_default.close(13);
				// The company has no certificate rows at all.
				if ( AV152GXLvl821 == 0 )
				{
					AV67CerFchVencimiento = DateTimeUtil.ResetTime(System.DateTime.MinValue);
					new pcfe010(context ).execute(  AV67CerFchVencimiento,  2, out AV103DataVarchar) ;
					AV102SDTSincronizacionPDERetorno_Empresa.gxTpr_Cerfchvencimiento = AV103DataVarchar;
					AV10ErrorCode = 201;
					GXt_char2 = AV11ErrorDsc;
					new pcfe025(context ).execute(  AV10ErrorCode,  0, out GXt_char2) ;
					AV11ErrorDsc = GXt_char2;
					AV102SDTSincronizacionPDERetorno_Empresa.gxTpr_Errorcode = AV10ErrorCode;
					AV102SDTSincronizacionPDERetorno_Empresa.gxTpr_Errordsc = AV11ErrorDsc;
					// Marks that the certificate error came from having no certificate rows, so
					// that the item's error 201 can be told apart from a certificate with empty
					// content.
					AV43IgnorarErroCertificado = true;
				}
			}
			// The item is added at position 0 of the reply's Empresa collection only if company or
			// certificate data was filled in; otherwise the 905 or 201 error is not returned to
			// the caller.
			if ( AV88isAtualizouEmpOuCert )
			{
				AV8SDTSincronizacionPDERetorno.gxTpr_Empresa.Add(AV102SDTSincronizacionPDERetorno_Empresa, 0);
				AV38isSincronizar = true;
			}
		}

		/// <summary>
		/// Unlike the certificate block in S128, this routine applies no version test: every
		/// certificate row of the company is copied into the shared item, and the last row read
		/// wins. It does not set AV86isAtualizouCertificado. If there are no rows, it records error
		/// 201 and sets AV43IgnorarErroCertificado.
		/// </summary>
		protected void S1913( )
		{
			/* 'SINCRONIZA_CERTIFICADO_EMPRESA' Routine */
			AV153GXLvl924 = 0;
			/* Using cursor P00FB17 */
			pr_default.execute(14, new Object[] {AV19EmpRuc});
			while ( (pr_default.getStatus(14) != 101) )
			{
				A175CerType = P00FB17_A175CerType[0];
				n175CerType = P00FB17_n175CerType[0];
				A180CerAtivoInativo = P00FB17_A180CerAtivoInativo[0];
				n180CerAtivoInativo = P00FB17_n180CerAtivoInativo[0];
				A156EmpRuc = P00FB17_A156EmpRuc[0];
				A244CerRepCodigo = P00FB17_A244CerRepCodigo[0];
				n244CerRepCodigo = P00FB17_n244CerRepCodigo[0];
				A1061CerFchHorCambiado = P00FB17_A1061CerFchHorCambiado[0];
				n1061CerFchHorCambiado = P00FB17_n1061CerFchHorCambiado[0];
				A181EmpSenhaCert = P00FB17_A181EmpSenhaCert[0];
				n181EmpSenhaCert = P00FB17_n181EmpSenhaCert[0];
				A173CerSequencial = P00FB17_A173CerSequencial[0];
				A984CerFchVencimiento = P00FB17_A984CerFchVencimiento[0];
				n984CerFchVencimiento = P00FB17_n984CerFchVencimiento[0];
				A1524CerVerDados = P00FB17_A1524CerVerDados[0];
				n1524CerVerDados = P00FB17_n1524CerVerDados[0];
				AV153GXLvl924 = 1;
				// Cleared before each row so that a previous row's expiry date cannot carry over.
				AV67CerFchVencimiento = DateTime.MinValue;
				AV15RepCodigo = A244CerRepCodigo;
				AV53AuxCerFchHorCambiado = A1061CerFchHorCambiado;
				AV54EmpSenhaCert = A181EmpSenhaCert;
				AV55CerSequencial = A173CerSequencial;
				AV67CerFchVencimiento = A984CerFchVencimiento;
				AV89CerVerDados = A1524CerVerDados;
				S148 ();
				if ( returnInSub )
				{
					pr_default.close(14);
					returnInSub = true;
					return;
				}
				// Same encoding path as in S128: password decrypted with the pnuc005 key, then
				// file and password re-encoded for transport.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16RepBase64)) )
				{
					AV34CerFchHorCambiado = AV53AuxCerFchHorCambiado;
					AV36CerArquivoBase64 = AV16RepBase64;
					GXt_char2 = AV37CerContrasena;
					new pnuc005(context ).execute(  out  GXt_char2) ;
					AV37CerContrasena = Decrypt64( AV54EmpSenhaCert, GXt_char2);
					AV36CerArquivoBase64 = AV35MigrateGxCrypt.gxencryptstringtobase64string( AV36CerArquivoBase64, "");
					AV37CerContrasena = AV35MigrateGxCrypt.gxencryptstringtobase64string( AV37CerContrasena, "");
					AV102SDTSincronizacionPDERetorno_Empresa.gxTpr_Cerarquivo = AV36CerArquivoBase64;
					AV102SDTSincronizacionPDERetorno_Empresa.gxTpr_Cercontrasena = AV37CerContrasena;
					AV102SDTSincronizacionPDERetorno_Empresa.gxTpr_Cersequencial = AV55CerSequencial;
					if ( DateTime.MinValue == AV67CerFchVencimiento )
					{
						AV67CerFchVencimiento = DateTimeUtil.ResetTime(System.DateTime.MinValue);
						new pcfe010(context ).execute(  AV67CerFchVencimiento,  2, out AV103DataVarchar) ;
						AV102SDTSincronizacionPDERetorno_Empresa.gxTpr_Cerfchvencimiento = AV103DataVarchar;
					}
					else
					{
						new pcfe010(context ).execute(  AV67CerFchVencimiento,  2, out AV103DataVarchar) ;
						AV102SDTSincronizacionPDERetorno_Empresa.gxTpr_Cerfchvencimiento = AV103DataVarchar;
					}
					AV102SDTSincronizacionPDERetorno_Empresa.gxTpr_Cerverdados = AV89CerVerDados;
				}
				else
				{
					AV67CerFchVencimiento = DateTimeUtil.ResetTime(System.DateTime.MinValue);
					new pcfe010(context ).execute(  AV67CerFchVencimiento,  2, out AV103DataVarchar) ;
					AV102SDTSincronizacionPDERetorno_Empresa.gxTpr_Cerfchvencimiento = AV103DataVarchar;
					AV10ErrorCode = 201;
					GXt_char2 = AV11ErrorDsc;
					new pcfe025(context ).execute(  AV10ErrorCode,  0, out GXt_char2) ;
					AV11ErrorDsc = GXt_char2;
					AV102SDTSincronizacionPDERetorno_Empresa.gxTpr_Errorcode = AV10ErrorCode;
					AV102SDTSincronizacionPDERetorno_Empresa.gxTpr_Errordsc = AV11ErrorDsc;
				}
				// Moves to the next certificate row, and that row's values will overwrite the ones
				// just written.
				pr_default.readNext(14);
			}
			pr_default.close(14);
			// No certificate rows exist, so the item gets the minimum-date expiry text and error
			// 201.
			if ( AV153GXLvl924 == 0 )
			{
				AV67CerFchVencimiento = DateTimeUtil.ResetTime(System.DateTime.MinValue);
				new pcfe010(context ).execute(  AV67CerFchVencimiento,  2, out AV103DataVarchar) ;
				AV102SDTSincronizacionPDERetorno_Empresa.gxTpr_Cerfchvencimiento = AV103DataVarchar;
				AV10ErrorCode = 201;
				GXt_char2 = AV11ErrorDsc;
				new pcfe025(context ).execute(  AV10ErrorCode,  0, out GXt_char2) ;
				AV11ErrorDsc = GXt_char2;
				AV102SDTSincronizacionPDERetorno_Empresa.gxTpr_Errorcode = AV10ErrorCode;
				AV102SDTSincronizacionPDERetorno_Empresa.gxTpr_Errordsc = AV11ErrorDsc;
				AV43IgnorarErroCertificado = true;
			}
		}

		/// <summary>
		/// Copies the first company row into the shared item without comparing versions and then
		/// runs S2013. It also clears any earlier error code and message on the item, so a later
		/// certificate error is the only one that remains. A missing company row is reported as
		/// error 905.
		/// </summary>
		protected void S2114( )
		{
			/* 'SINCRONIZA_VERSAODADOS_EMPRESA' Routine */
			AV154GXLvl1011 = 0;
			/* Using cursor P00FB18 */
			pr_default.execute(15, new Object[] {AV19EmpRuc});
			// Only the first row is used, because of the break at the end of the loop body.
			while ( (pr_default.getStatus(15) != 101) )
			{
				A156EmpRuc = P00FB18_A156EmpRuc[0];
				A1064RutResFchHorCambiado = P00FB18_A1064RutResFchHorCambiado[0];
				n1064RutResFchHorCambiado = P00FB18_n1064RutResFchHorCambiado[0];
				A810EmpRazSocial = P00FB18_A810EmpRazSocial[0];
				A1286EmpStatus = P00FB18_A1286EmpStatus[0];
				A276EmpResNumero = P00FB18_A276EmpResNumero[0];
				n276EmpResNumero = P00FB18_n276EmpResNumero[0];
				A277EmpResAno = P00FB18_A277EmpResAno[0];
				n277EmpResAno = P00FB18_n277EmpResAno[0];
				A1175EmpSite = P00FB18_A1175EmpSite[0];
				A1500EmpContriExonerado = P00FB18_A1500EmpContriExonerado[0];
				n1500EmpContriExonerado = P00FB18_n1500EmpContriExonerado[0];
				A1501EmpNormaExoneracion = P00FB18_A1501EmpNormaExoneracion[0];
				n1501EmpNormaExoneracion = P00FB18_n1501EmpNormaExoneracion[0];
				A1507EmpIvaAlDia = P00FB18_A1507EmpIvaAlDia[0];
				n1507EmpIvaAlDia = P00FB18_n1507EmpIvaAlDia[0];
				A1522EmpVerDados = P00FB18_A1522EmpVerDados[0];
				n1522EmpVerDados = P00FB18_n1522EmpVerDados[0];
				AV154GXLvl1011 = 1;
				AV33RutResFchHorCambiado = A1064RutResFchHorCambiado;
				AV102SDTSincronizacionPDERetorno_Empresa.gxTpr_Errorcode = 0;
				AV102SDTSincronizacionPDERetorno_Empresa.gxTpr_Errordsc = "";
				AV102SDTSincronizacionPDERetorno_Empresa.gxTpr_Emprazsocial = A810EmpRazSocial;
				AV102SDTSincronizacionPDERetorno_Empresa.gxTpr_Empstatus = A1286EmpStatus;
				AV102SDTSincronizacionPDERetorno_Empresa.gxTpr_Empresnumero = A276EmpResNumero;
				AV102SDTSincronizacionPDERetorno_Empresa.gxTpr_Empresano = A277EmpResAno;
				AV102SDTSincronizacionPDERetorno_Empresa.gxTpr_Empsite = A1175EmpSite;
				AV102SDTSincronizacionPDERetorno_Empresa.gxTpr_Empcontriexonerado = A1500EmpContriExonerado;
				AV102SDTSincronizacionPDERetorno_Empresa.gxTpr_Empnormaexoneracion = A1501EmpNormaExoneracion;
				AV102SDTSincronizacionPDERetorno_Empresa.gxTpr_Empivaaldia = A1507EmpIvaAlDia;
				AV102SDTSincronizacionPDERetorno_Empresa.gxTpr_Empverdados = A1522EmpVerDados;
				// Runs S2013 after the company fields are set, in the same order as in S128, but
				// S178 and S1913 are not called here.
				S2013 ();
				if ( returnInSub )
				{
					pr_default.close(15);
					returnInSub = true;
					return;
				}
				// Leaves after the first row whatever S2013 did, unless returnInSub already caused
				// an early return.
				break;
			}
			pr_default.close(15);
			// No company row was found; error 905 overwrites the cleared error fields, and the
			// caller goes on to add the certificate data anyway.
			if ( AV154GXLvl1011 == 0 )
			{
				AV10ErrorCode = 905;
				GXt_char2 = AV11ErrorDsc;
				new pcfe025(context ).execute(  AV10ErrorCode,  0, out GXt_char2) ;
				AV11ErrorDsc = GXt_char2;
				AV102SDTSincronizacionPDERetorno_Empresa.gxTpr_Errorcode = AV10ErrorCode;
				AV102SDTSincronizacionPDERetorno_Empresa.gxTpr_Errordsc = AV11ErrorDsc;
			}
		}
	}

}
