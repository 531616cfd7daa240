/*
 * Builds one company entry of a synchronization response for the company whose key is in
 * AV19EmpRuc, using stored version counters to decide whether company data, certificate data or
 * both must be sent. S128 drives the flow: a newer company row or a type 2 sync fills the company
 * fields and calls S2013 to attach certificate data; otherwise newer certificate rows call S2214
 * to refill the company fields before the certificate is attached. All three routines write into
 * the shared AV102 item, the AV10/AV11 error fields and the returnInSub flag, which every caller
 * checks after each subroutine call so it can close its open cursor and leave. A missing company
 * row gives error 905, and a missing certificate row or empty certificate file gives error 201.
 * The item joins the response only when something was refreshed.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Web.Notifications;

namespace GeneXus.Programs
{
	public partial class pnuc124 : GXProcedure
	{
		/// <summary>
		/// Fills AV102 for the company in AV19EmpRuc and appends it to AV8's Empresa collection
		/// when company or certificate data is newer than what the caller reported. AV19EmpRuc,
		/// AV52TipoSincronizacao and the incoming version counters AV77 and AV75 must be set before
		/// the call.
		/// </summary>
		protected void S128()
		{
			/* 'PARAMETROS CONSULTA WEBSERVICE' Routine */
			returnInSub = false;
			// A fresh item per call, so fields from a previous company never leak in, and the key
			// is set even when the company row is missing.
			AV102SDTSincronizacionPDERetorno_Empresa = new SdtSDTSincronizacionPDERetorno_EmpresaItem(context);
			AV102SDTSincronizacionPDERetorno_Empresa.gxTpr_Empruc = AV19EmpRuc;
			// Both flags start false here; AV43 becomes true only when no certificate row exists
			// at all, and AV88 decides at the end whether the item is appended.
			AV43IgnorarErroCertificado = false;
			AV88isAtualizouEmpOuCert = false;
			// Found-row marker: it stays 0 when the cursor returns no company, which selects the
			// 905 branch below.
			AV150GXLvl956 = 0;
			/* Using cursor P00FB15 */
			pr_default.execute(12, new Object[] {AV19EmpRuc});
			// The loop ends on status 101, the cursor's end-of-data status, but the unconditional
			// break at its end means only the first company row is ever used.
			while ((pr_default.getStatus(12) != 101))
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
				AV150GXLvl956 = 1;
				// Refresh when the stored version is ahead of the caller's, for example stored 7
				// against incoming 5, or always when the sync type is 2; equal or older versions
				// with another type send nothing from this branch.
				if ( ( A1522EmpVerDados > AV77EntradaEmpVerDados ) || ( AV52TipoSincronizacao == 2 ) )
				{
					AV33RutResFchHorCambiado = A1064RutResFchHorCambiado;
					// Clears any earlier error before S2013 runs, so a 201 set by S2013 for a
					// missing certificate is the one that survives.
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
					/* Execute user subroutine: 'ATUALIZAR CERTIFICADO' */
					S2013 ();
					// Each subroutine clears returnInSub on entry, so a true value here means it
					// asked to abort; the open cursor is closed first and the flag stays set so
					// our own caller also stops.
					if (returnInSub)
					{
						pr_default.close(12);
						returnInSub = true;
						if (true) return;
					}
					// Set after S2013, so the certificate block below is skipped: a company
					// refresh always carries certificate data, whatever the certificate's own
					// version.
					AV88isAtualizouEmpOuCert = true;
					/* Execute user subroutine: 'TRATAR SYNC TABELA SINCRONOZACAO' */
					S2113 ();
					if (returnInSub)
					{
						pr_default.close(12);
						returnInSub = true;
						if (true) return;
					}
					AV38isSincronizar = true;
					// Prepares the key, field and value that S178 reads to store the company's
					// month value as a dynamic parameter.
					AV108AuxTipoParametroDinamico = 1;
					AV111AuxParDinamicoChave = StringUtil.Trim( A156EmpRuc);
					AV112AuxParDinamicoCampo = "EmpResMes";
					// Str with width 2 and no decimals, then trimmed, turns a month of 3 into "3"
					// and 12 into "12".
					AV113AuxParDinamicoValor = StringUtil.Trim( StringUtil.Str( (decimal)(A1558EmpResMes), 2, 0));
					/* Execute user subroutine: 'ATUALIZAR PARAMETRO DINAMICO' */
					S178 ();
					if (returnInSub)
					{
						pr_default.close(12);
						returnInSub = true;
						if (true) return;
					}
				}
				break;
			}
			pr_default.close(12);
			// No company row: the error text for code 905 comes from pcfe025 and is written onto
			// the item, which is still appended later if certificate data is found.
			if ( AV150GXLvl956 == 0 )
			{
				AV10ErrorCode = 905;
				GXt_char2 = AV11ErrorDsc;
				new GeneXus.Programs.pcfe025(context ).execute(  AV10ErrorCode,  0L, out  GXt_char2) ;
				AV11ErrorDsc = GXt_char2;
				AV102SDTSincronizacionPDERetorno_Empresa.gxTpr_Errorcode = AV10ErrorCode;
				AV102SDTSincronizacionPDERetorno_Empresa.gxTpr_Errordsc = AV11ErrorDsc;
			}
			// Runs only when the company branch sent nothing, checking whether any certificate
			// alone is newer than the caller's copy.
			if ( ! AV88isAtualizouEmpOuCert )
			{
				AV151GXLvl1009 = 0;
				/* Using cursor P00FB16 */
				pr_default.execute(13, new Object[] {AV19EmpRuc});
				// Unlike the company cursor, this loop reads every row, so each qualifying
				// certificate overwrites the same item fields and the last qualifying row read is
				// what the response carries.
				while ((pr_default.getStatus(13) != 101))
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
					AV151GXLvl1009 = 1;
					// Same rule as for the company: a stored certificate version ahead of AV75, or
					// a type 2 sync.
					if ( ( A1524CerVerDados > AV75EntradaCerVerDados ) || ( AV52TipoSincronizacao == 2 ) )
					{
						/* Execute user subroutine: 'ATUALIZAR EMPRESA' */
						S2214 ();
						if (returnInSub)
						{
							pr_default.close(13);
							returnInSub = true;
							if (true) return;
						}
						AV86isAtualizouCertificado = true;
						AV88isAtualizouEmpOuCert = true;
						// Reset before copying so a null expiry from the row cannot leave a value
						// from an earlier iteration.
						AV67CerFchVencimiento = DateTime.MinValue;
						AV15RepCodigo = A244CerRepCodigo;
						AV53AuxCerFchHorCambiado = A1061CerFchHorCambiado;
						AV54EmpSenhaCert = A181EmpSenhaCert;
						AV55CerSequencial = A173CerSequencial;
						AV67CerFchVencimiento = A984CerFchVencimiento;
						AV89CerVerDados = A1524CerVerDados;
						/* Execute user subroutine: 'CONSULTAR CERTIFICADO' */
						S148 ();
						if (returnInSub)
						{
							pr_default.close(13);
							returnInSub = true;
							if (true) return;
						}
						// Takes the certificate file from AV16RepBase64, read after S148; if it is
						// blank the certificate is reported as error 201 instead of being sent.
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16RepBase64)) )
						{
							AV34CerFchHorCambiado = AV53AuxCerFchHorCambiado;
							AV36CerArquivoBase64 = AV16RepBase64;
							GXt_char2 = AV37CerContrasena;
							new GeneXus.Programs.pnuc005(context ).execute( out  GXt_char2) ;
							// The stored password is decrypted with the key returned by pnuc005,
							// then it and the file are both re-encoded through AV35MigrateGxCrypt
							// before they are put on the item.
							AV37CerContrasena = Decrypt64( AV54EmpSenhaCert, GXt_char2);
							AV36CerArquivoBase64 = AV35MigrateGxCrypt.gxencryptstringtobase64string(AV36CerArquivoBase64, "");
							AV37CerContrasena = AV35MigrateGxCrypt.gxencryptstringtobase64string(AV37CerContrasena, "");
							AV102SDTSincronizacionPDERetorno_Empresa.gxTpr_Cerarquivo = AV36CerArquivoBase64;
							AV102SDTSincronizacionPDERetorno_Empresa.gxTpr_Cercontrasena = AV37CerContrasena;
							AV102SDTSincronizacionPDERetorno_Empresa.gxTpr_Cersequencial = AV55CerSequencial;
							// Both branches format the expiry with pcfe010 option 2; the first
							// passes DateTime.MinValue when the row carries no expiry.
							if ( DateTime.MinValue == AV67CerFchVencimiento )
							{
								AV67CerFchVencimiento = DateTime.MinValue;
								new GeneXus.Programs.pcfe010(context ).execute(  AV67CerFchVencimiento,  2, out  AV103DataVarchar) ;
								AV102SDTSincronizacionPDERetorno_Empresa.gxTpr_Cerfchvencimiento = AV103DataVarchar;
							}
							else
							{
								new GeneXus.Programs.pcfe010(context ).execute(  AV67CerFchVencimiento,  2, out  AV103DataVarchar) ;
								AV102SDTSincronizacionPDERetorno_Empresa.gxTpr_Cerfchvencimiento = AV103DataVarchar;
							}
							AV102SDTSincronizacionPDERetorno_Empresa.gxTpr_Cerverdados = AV89CerVerDados;
						}
						else
						{
							// Even without a file, the expiry field is filled with the formatted
							// empty date so the item never lacks it.
							AV67CerFchVencimiento = DateTime.MinValue;
							new GeneXus.Programs.pcfe010(context ).execute(  AV67CerFchVencimiento,  2, out  AV103DataVarchar) ;
							AV102SDTSincronizacionPDERetorno_Empresa.gxTpr_Cerfchvencimiento = AV103DataVarchar;
							AV10ErrorCode = 201;
							GXt_char2 = AV11ErrorDsc;
							new GeneXus.Programs.pcfe025(context ).execute(  AV10ErrorCode,  0L, out  GXt_char2) ;
							AV11ErrorDsc = GXt_char2;
							AV102SDTSincronizacionPDERetorno_Empresa.gxTpr_Errorcode = AV10ErrorCode;
							AV102SDTSincronizacionPDERetorno_Empresa.gxTpr_Errordsc = AV11ErrorDsc;
						}
						AV38isSincronizar = true;
					}
					// Advances to the next certificate; a returnInSub exit above has already
					// closed this cursor.
					pr_default.readNext(13);
				}
				pr_default.close(13);
				// No certificate rows at all: error 201, and AV43 marks the error as one that can
				// be ignored, unlike the 201 for an empty file.
				if ( AV151GXLvl1009 == 0 )
				{
					AV67CerFchVencimiento = DateTime.MinValue;
					new GeneXus.Programs.pcfe010(context ).execute(  AV67CerFchVencimiento,  2, out  AV103DataVarchar) ;
					AV102SDTSincronizacionPDERetorno_Empresa.gxTpr_Cerfchvencimiento = AV103DataVarchar;
					AV10ErrorCode = 201;
					GXt_char2 = AV11ErrorDsc;
					new GeneXus.Programs.pcfe025(context ).execute(  AV10ErrorCode,  0L, out  GXt_char2) ;
					AV11ErrorDsc = GXt_char2;
					AV102SDTSincronizacionPDERetorno_Empresa.gxTpr_Errorcode = AV10ErrorCode;
					AV102SDTSincronizacionPDERetorno_Empresa.gxTpr_Errordsc = AV11ErrorDsc;
					AV43IgnorarErroCertificado = true;
				}
			}
			// The item is appended only when the company or the certificate branch ran; a bare 905
			// or 201 with nothing refreshed is not returned.
			if ( AV88isAtualizouEmpOuCert )
			{
				AV8SDTSincronizacionPDERetorno.gxTpr_Empresa.Add(AV102SDTSincronizacionPDERetorno_Empresa, 0);
				AV38isSincronizar = true;
			}
		}

		/// <summary>
		/// Attaches certificate data to AV102 for AV19EmpRuc; S128 calls it after filling the
		/// company fields. It reads every certificate row with the same per-row steps as S128's
		/// certificate loop, and the last row read wins.
		/// </summary>
		protected void S2013( )
		{
			/* 'ATUALIZAR CERTIFICADO' Routine */
			returnInSub = false;
			// Stays 0 when the certificate cursor yields no rows, selecting the 201 branch at the
			// end.
			AV152GXLvl1112 = 0;
			/* Using cursor P00FB17 */
			pr_default.execute(14, new Object[] {AV19EmpRuc});
			while ((pr_default.getStatus(14) != 101))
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
				AV152GXLvl1112 = 1;
				// Reset before copying, so a null expiry in this row is not mixed with the
				// previous row's date.
				AV67CerFchVencimiento = DateTime.MinValue;
				AV15RepCodigo = A244CerRepCodigo;
				AV53AuxCerFchHorCambiado = A1061CerFchHorCambiado;
				AV54EmpSenhaCert = A181EmpSenhaCert;
				AV55CerSequencial = A173CerSequencial;
				AV67CerFchVencimiento = A984CerFchVencimiento;
				AV89CerVerDados = A1524CerVerDados;
				/* Execute user subroutine: 'CONSULTAR CERTIFICADO' */
				S148 ();
				if (returnInSub)
				{
					pr_default.close(14);
					returnInSub = true;
					if (true) return;
				}
				// A blank AV16RepBase64 after S148 means no file could be attached, giving error
				// 201 for this row.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16RepBase64)) )
				{
					AV34CerFchHorCambiado = AV53AuxCerFchHorCambiado;
					AV36CerArquivoBase64 = AV16RepBase64;
					GXt_char2 = AV37CerContrasena;
					new GeneXus.Programs.pnuc005(context ).execute( out  GXt_char2) ;
					AV37CerContrasena = Decrypt64( AV54EmpSenhaCert, GXt_char2);
					AV36CerArquivoBase64 = AV35MigrateGxCrypt.gxencryptstringtobase64string(AV36CerArquivoBase64, "");
					AV37CerContrasena = AV35MigrateGxCrypt.gxencryptstringtobase64string(AV37CerContrasena, "");
					AV102SDTSincronizacionPDERetorno_Empresa.gxTpr_Cerarquivo = AV36CerArquivoBase64;
					AV102SDTSincronizacionPDERetorno_Empresa.gxTpr_Cercontrasena = AV37CerContrasena;
					AV102SDTSincronizacionPDERetorno_Empresa.gxTpr_Cersequencial = AV55CerSequencial;
					if ( DateTime.MinValue == AV67CerFchVencimiento )
					{
						AV67CerFchVencimiento = DateTime.MinValue;
						new GeneXus.Programs.pcfe010(context ).execute(  AV67CerFchVencimiento,  2, out  AV103DataVarchar) ;
						AV102SDTSincronizacionPDERetorno_Empresa.gxTpr_Cerfchvencimiento = AV103DataVarchar;
					}
					else
					{
						new GeneXus.Programs.pcfe010(context ).execute(  AV67CerFchVencimiento,  2, out  AV103DataVarchar) ;
						AV102SDTSincronizacionPDERetorno_Empresa.gxTpr_Cerfchvencimiento = AV103DataVarchar;
					}
					AV102SDTSincronizacionPDERetorno_Empresa.gxTpr_Cerverdados = AV89CerVerDados;
				}
				else
				{
					AV67CerFchVencimiento = DateTime.MinValue;
					new GeneXus.Programs.pcfe010(context ).execute(  AV67CerFchVencimiento,  2, out  AV103DataVarchar) ;
					AV102SDTSincronizacionPDERetorno_Empresa.gxTpr_Cerfchvencimiento = AV103DataVarchar;
					AV10ErrorCode = 201;
					GXt_char2 = AV11ErrorDsc;
					new GeneXus.Programs.pcfe025(context ).execute(  AV10ErrorCode,  0L, out  GXt_char2) ;
					AV11ErrorDsc = GXt_char2;
					AV102SDTSincronizacionPDERetorno_Empresa.gxTpr_Errorcode = AV10ErrorCode;
					AV102SDTSincronizacionPDERetorno_Empresa.gxTpr_Errordsc = AV11ErrorDsc;
				}
				// Moves on to the next certificate row; a returnInSub exit above has already
				// closed this cursor.
				pr_default.readNext(14);
			}
			pr_default.close(14);
			// No certificate rows: error 201 with the ignore flag set, as in S128's certificate
			// branch.
			if ( AV152GXLvl1112 == 0 )
			{
				AV67CerFchVencimiento = DateTime.MinValue;
				new GeneXus.Programs.pcfe010(context ).execute(  AV67CerFchVencimiento,  2, out  AV103DataVarchar) ;
				AV102SDTSincronizacionPDERetorno_Empresa.gxTpr_Cerfchvencimiento = AV103DataVarchar;
				AV10ErrorCode = 201;
				GXt_char2 = AV11ErrorDsc;
				new GeneXus.Programs.pcfe025(context ).execute(  AV10ErrorCode,  0L, out  GXt_char2) ;
				AV11ErrorDsc = GXt_char2;
				AV102SDTSincronizacionPDERetorno_Empresa.gxTpr_Errorcode = AV10ErrorCode;
				AV102SDTSincronizacionPDERetorno_Empresa.gxTpr_Errordsc = AV11ErrorDsc;
				AV43IgnorarErroCertificado = true;
			}
		}

		/// <summary>
		/// Refills the company fields of AV102 from the company row for AV19EmpRuc; S128's
		/// certificate branch calls it so that a certificate-only refresh still carries current
		/// company data. Only the first row is used, and error 905 is set when none exists.
		/// </summary>
		protected void S2214( )
		{
			/* 'ATUALIZAR EMPRESA' Routine */
			returnInSub = false;
			AV153GXLvl1199 = 0;
			/* Using cursor P00FB18 */
			pr_default.execute(15, new Object[] {AV19EmpRuc});
			while ((pr_default.getStatus(15) != 101))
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
				AV153GXLvl1199 = 1;
				AV33RutResFchHorCambiado = A1064RutResFchHorCambiado;
				// Clears the error before S2113 runs; any 201 set later by the certificate steps
				// in S128 comes after this.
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
				/* Execute user subroutine: 'TRATAR SYNC TABELA SINCRONOZACAO' */
				S2113 ();
				if (returnInSub)
				{
					pr_default.close(15);
					returnInSub = true;
					if (true) return;
				}
				// Like the company cursor in S128, the break keeps only the first matching row.
				break;
			}
			pr_default.close(15);
			// No company row: code 905 and its text from pcfe025 go on the item, although S128
			// still sends the certificate data it attaches afterwards.
			if ( AV153GXLvl1199 == 0 )
			{
				AV10ErrorCode = 905;
				GXt_char2 = AV11ErrorDsc;
				new GeneXus.Programs.pcfe025(context ).execute(  AV10ErrorCode,  0L, out  GXt_char2) ;
				AV11ErrorDsc = GXt_char2;
				AV102SDTSincronizacionPDERetorno_Empresa.gxTpr_Errorcode = AV10ErrorCode;
				AV102SDTSincronizacionPDERetorno_Empresa.gxTpr_Errordsc = AV11ErrorDsc;
			}
		}

	}

}
