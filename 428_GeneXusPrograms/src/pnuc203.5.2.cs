/*
 * Runs S151, which checks the Sucursales of a company registration request and records every
 * failure as a coded error in the return structure. The request's Empaccion picks the entry path:
 * 1 requires at least one sucursal, and 2 runs S161 and S171 once when every sucursal is blank.
 * Each sucursal is then checked by its own Sucaccion. Path 1 takes new codes, path 2 works on an
 * existing Empcodigo, and paths 4 to 6 change status. The checks use database cursors for
 * existence and duplicate tests, pcfe025 for message texts and pblk002/pblk001 for email checks. A
 * passing sucursal runs S161, S171 when no certificate error is set, and S181 for paths 1 and 2.
 * Class fields such as AV53isErroSucursais, AV116isCancelaProcesso, AV117ErroSucursais and the
 * single return entry AV33 carry state between steps, and any subroutine that sets returnInSub
 * ends S151 at once.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http.Server;
using GeneXus.Programs;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Procedure;
using GeneXus.Data.NTier.ADO;
using GeneXus.Search;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
	public partial class pnuc203 : GXProcedure
	{
		// S151
		protected void S151() {
			// The flag first records whether the company-level check failed; later it is reset for
			// each sucursal, so after the loop it reflects only the last sucursal examined.
			AV53isErroSucursais = false;
			// One return entry is created for the whole call. Every loop iteration writes its
			// codigo, apodo and nombre comercial into this same object and adds its errors to the
			// same Erros list, so the entry ends with the last sucursal's names and all the
			// accumulated errors.
			AV33SDTRegistroEmpresaRetorno_Sucursales = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal(context);
			// Empaccion 1 requires a non-empty sucursal list, and Empaccion 2 checks for an
			// all-blank list; any other Empaccion skips both and goes straight to the per-sucursal
			// loop.
			if ( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empaccion == 1 )
			{
				if (!( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Sucursales.Count > 0 ))
				{
					// An empty list under Empaccion 1 cancels the process and sets the error flag.
					// That skips the whole per-sucursal loop, and the final check then appends the
					// still-empty return entry.
					AV116isCancelaProcesso = true;
					AV53isErroSucursais = true;
					// Company-level errors go into the Erros list of AV15's Empresa, not into the
					// sucursal return entry.
					AV16SDTRegistroEmpresaRetorno_Erros = new SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem(context);
					AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode = 230;
					GXt_char2 = "";
					// pcfe025 turns the numeric code into the message text returned in GXt_char2;
					// every coded error below follows the same pattern.
					new pcfe025(context ).execute( AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode, 0L, out  GXt_char2) ;
					AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = GXt_char2;
					AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Erros.Add(AV16SDTRegistroEmpresaRetorno_Erros, 0);
				}
			}
			else if ( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empaccion == 2 )
			{
				// Counts sucursales in which every listed field is zero or blank after RTrim.
				AV172CountSuc = 0;
				AV334GXV3 = 1;
				while ( AV334GXV3 <= AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Sucursales.Count )
				{
					// The collections are read from index 1 up to Count, so the loop counters
					// start at 1 and use <=.
					AV27SDTRegistroEmpresa_Sucursales = ((SdtSDTRegistroEmpresa_Empresa_DatosSucursal)AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Sucursales.Item(AV334GXV3));
					// Whitespace-only text counts as blank because each value is right-trimmed
					// before it is compared with the empty string. Empcodigo, Codigossucursal and
					// Licenciamento are not part of this test, so a sucursal that has only codes
					// filled still counts as blank.
					if ( ( 0 == AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucaccion ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucapodo), "") == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Succiudad), "") == 0 ) && ( 0 == AV27SDTRegistroEmpresa_Sucursales.gxTpr_Succodsucursal ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Succorreorepimpresa), "") == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Succorreorespsucursal), "") == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucdepartamento), "") == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucdomfiscal), "") == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucinfadicional), "") == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Suclogo), "") == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucnomcomercial), "") == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Suctelefono), "") == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Suctelefono2), "") == 0 ) )
					{
						AV172CountSuc = (short)(AV172CountSuc+1);
					}
					AV334GXV3 = (int)(AV334GXV3+1);
				}
				// True when all sucursales are blank, and also when the list is empty (0 == 0).
				// For example, three blank entries give AV172CountSuc 3, which matches Count 3.
				// Only then are S161 and S171 run here, because a blank sucursal has Sucaccion 0
				// and is rejected in the loop below.
				if ( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Sucursales.Count == AV172CountSuc )
				{
					S161( ) ;
					// A subroutine that sets returnInSub ends S151 immediately, skipping the
					// remaining sucursales, the post-loop checks and the final append of the
					// return entry.
					if (returnInSub) return;
					// S171 runs only when AV50isErroCertificado is false after S161; every later
					// S161 call is gated the same way.
					if ( ! AV50isErroCertificado )
					{
						S171( ) ;
						if (returnInSub) return;
					}
				}
			}
			// The per-sucursal loop runs unless the Empaccion 1 empty-list check failed. Under
			// Empaccion 2 the flag is still false here, so the loop also runs over all-blank
			// lists.
			if ( ! AV53isErroSucursais )
			{
				// AV48auxContador counts the sucursales entered in this loop and is compared with
				// AV117ErroSucursais after the loop.
				AV48auxContador = 0;
				AV335GXV4 = 1;
				while ( AV335GXV4 <= AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Sucursales.Count )
				{
					// The working fields for this sucursal are refreshed at the top of each pass;
					// later checks read them and the shared return entry.
					AV27SDTRegistroEmpresa_Sucursales = ((SdtSDTRegistroEmpresa_Empresa_DatosSucursal)AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Sucursales.Item(AV335GXV4));
					AV286SucNomComercial = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucnomcomercial;
					AV287EmpSucApodo = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucapodo;
					// The flag is reset for each sucursal, so one sucursal's failure does not
					// block the checks of the next one.
					AV53isErroSucursais = false;
					long gxLong0 = 0;
					// long.TryParse with its default style accepts surrounding whitespace and an
					// optional sign. So "123" or " -45 " count as numeric, while "12A" or an empty
					// string do not. gxLong0 only receives the parsed value and is not used.
					AV283isNumeric = long.TryParse(AV286SucNomComercial, out gxLong0);
					AV285isNumeric2 = long.TryParse(AV287EmpSucApodo, out gxLong0);
					// A purely numeric nombre comercial or apodo is rejected with 353. When both
					// are numeric, only the nombre comercial is reported, because the apodo case
					// sits in the else branch.
					if ( ( AV283isNumeric ) || ( AV285isNumeric2 ) )
					{
						GXt_char2 = AV284auxVarchar;
						new pcfe025(context ).execute( 353L, 0L, out  GXt_char2) ;
						AV284auxVarchar = GXt_char2;
						if ( AV283isNumeric )
						{
							// Puts the field label into the message's placeholder, so the one code
							// 353 text names the field that failed.
							AV284auxVarchar = StringUtil.Format( AV284auxVarchar, "Nome comercial", "", "", "", "", "", "", "", "");
							AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
							AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 353;
							AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = AV284auxVarchar;
							AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
							AV53isErroSucursais = true;
							// AV117ErroSucursais goes up only for 353, the SucAccion 221 error and
							// 843, 844 and 845 in path 1. Other sucursal errors do not add to it,
							// which matters for the cancel test after the loop.
							AV117ErroSucursais = (long)(AV117ErroSucursais+1);
						}
						else
						{
							AV284auxVarchar = StringUtil.Format( AV284auxVarchar, "Apodo de la sucursal", "", "", "", "", "", "", "", "");
							AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
							AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 353;
							AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = AV284auxVarchar;
							AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
							AV53isErroSucursais = true;
							AV117ErroSucursais = (long)(AV117ErroSucursais+1);
						}
					}
					// These identity fields are overwritten on the shared return entry for each
					// sucursal. The codigo comes from AV100EmpCodigo, not from the sucursal's own
					// gxTpr_Empcodigo.
					AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Empcodigo = AV100EmpCodigo;
					AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Sucapodo = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucapodo;
					AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Sucnomcomercial = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucnomcomercial;
					// Counted before the action checks, so every sucursal visited adds one,
					// whether it fails or not.
					AV48auxContador = (short)(AV48auxContador+1);
					// Sucaccion selects the path. 0 is rejected with 221 naming SucAccion. 1 takes
					// codes that must not be registered yet. 2 needs an existing Empcodigo. 4, 5
					// and 6 change status. Any other value gets 247.
					if ( 0 == AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucaccion )
					{
						AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
						AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 221;
						GXt_char2 = "";
						new pcfe025(context ).execute( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod, 0L, out  GXt_char2) ;
						AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char2;
						AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, "SucAccion", "", "", "", "", "", "", "", "");
						AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
						AV53isErroSucursais = true;
						AV117ErroSucursais = (long)(AV117ErroSucursais+1);
					}
					else if ( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucaccion == 1 )
					{
						// Path 1 requires at least one Codigossucursal item, otherwise 843.
						if (!( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Count > 0 ))
						{
							AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
							AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 843;
							GXt_char2 = "";
							new pcfe025(context ).execute( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod, 0L, out  GXt_char2) ;
							AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char2;
							AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
							AV53isErroSucursais = true;
							AV117ErroSucursais = (long)(AV117ErroSucursais+1);
						}
						else
						{
							AV336GXV5 = 1;
							while ( AV336GXV5 <= AV27SDTRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Count )
							{
								// Each item needs a nonzero Succodsucursal (844). Only when that
								// is present is its Succodfechavigencia tested (845), so an item
								// missing both gets only 844.
								AV268SDTRegistroEmpresa_Sucursales_Codigos_Item = ((SdtSDTRegistroEmpresa_Empresa_DatosSucursal_CodigosSucursalItem)AV27SDTRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Item(AV336GXV5));
								if ( 0 == AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodsucursal )
								{
									AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
									AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 844;
									GXt_char2 = "";
									new pcfe025(context ).execute( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod, 0L, out  GXt_char2) ;
									AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char2;
									AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
									AV53isErroSucursais = true;
									AV117ErroSucursais = (long)(AV117ErroSucursais+1);
								}
								else
								{
									// DateTime.MinValue is treated as "no date given".
									if ( DateTime.MinValue == AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodfechavigencia )
									{
										AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
										AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 845;
										GXt_char2 = "";
										new pcfe025(context ).execute( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod, 0L, out  GXt_char2) ;
										AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char2;
										AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
										AV53isErroSucursais = true;
										AV117ErroSucursais = (long)(AV117ErroSucursais+1);
									}
								}
								AV336GXV5 = (int)(AV336GXV5+1);
							}
						}
						// Mandatory text fields are checked in this fixed order, and only the
						// first blank one is reported with 221. For example, a blank apodo and a
						// blank ciudad give a single error naming SucApodo. This chain runs even
						// when earlier checks failed, so one sucursal can carry both a 353 and a
						// 221.
						if ( StringUtil.StrCmp(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucnomcomercial), "") == 0 )
						{
							AV53isErroSucursais = true;
							AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
							AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 221;
							GXt_char2 = "";
							new pcfe025(context ).execute( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod, 0L, out  GXt_char2) ;
							AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char2;
							AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, "SucNomComercial", "", "", "", "", "", "", "", "");
							AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
						}
						else if ( StringUtil.StrCmp(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucapodo), "") == 0 )
						{
							AV53isErroSucursais = true;
							AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
							AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 221;
							GXt_char2 = "";
							new pcfe025(context ).execute( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod, 0L, out  GXt_char2) ;
							AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char2;
							AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, "SucApodo", "", "", "", "", "", "", "", "");
							AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
						}
						else if ( StringUtil.StrCmp(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucdomfiscal), "") == 0 )
						{
							AV53isErroSucursais = true;
							AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
							AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 221;
							GXt_char2 = "";
							new pcfe025(context ).execute( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod, 0L, out  GXt_char2) ;
							AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char2;
							AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, "SucDomFiscal", "", "", "", "", "", "", "", "");
							AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
						}
						else if ( StringUtil.StrCmp(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucdepartamento), "") == 0 )
						{
							AV53isErroSucursais = true;
							AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
							AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 221;
							GXt_char2 = "";
							new pcfe025(context ).execute( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod, 0L, out  GXt_char2) ;
							AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char2;
							AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, "SucDepartamento", "", "", "", "", "", "", "", "");
							AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
						}
						else if ( StringUtil.StrCmp(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Succiudad), "") == 0 )
						{
							AV53isErroSucursais = true;
							AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
							AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 221;
							GXt_char2 = "";
							new pcfe025(context ).execute( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod, 0L, out  GXt_char2) ;
							AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char2;
							AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, "SucCiudad", "", "", "", "", "", "", "", "");
							AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
						}
						// The apostrophe test (695) runs only when everything above passed.
						// StringSearch returns the 1-based position of the quote, or 0 when there
						// is none.
						if ( ! AV53isErroSucursais )
						{
							if ( StringUtil.StringSearch( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucnomcomercial , "'" , 1) != 0 )
							{
								AV53isErroSucursais = true;
								AV45SDTRegistroEmpresa_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
								AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrcod = 695;
								GXt_char2 = "";
								new pcfe025(context ).execute( AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrcod, 0L, out  GXt_char2) ;
								AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char2;
								AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV45SDTRegistroEmpresa_Sucursal_Erro, 0);
							}
						}
						// Duplicate detection needs two or more items. AV48auxContador is borrowed
						// as a position counter inside these loops, so its sucursal count is saved
						// in auxContadorSucursais and restored afterwards; otherwise the post-loop
						// comparison with AV117ErroSucursais would use the wrong count.
						if ( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Count > 1 )
						{
							short auxContadorSucursais = AV48auxContador;
							AV48auxContador = 0;
							AV37SucCodSucursalCollection = new GxSimpleCollection<short>();
							AV37SucCodSucursalCollection.Clear();
							AV337GXV6 = 1;
							// Builds a list of the codes seen so far. The first item is added
							// directly; each later item is searched for and either flagged 846 or
							// added. A repeated code is never added again, so every extra copy is
							// reported: codes 5, 7, 5, 5 give two 846 errors. These checks run
							// even when earlier checks failed, and each hit also sets the cancel
							// flag.
							while ( AV337GXV6 <= AV27SDTRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Count )
							{
								AV268SDTRegistroEmpresa_Sucursales_Codigos_Item = ((SdtSDTRegistroEmpresa_Empresa_DatosSucursal_CodigosSucursalItem)AV27SDTRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Item(AV337GXV6));
								AV48auxContador = (short)(AV48auxContador+1);
								if ( AV48auxContador == 1 )
								{
									AV37SucCodSucursalCollection.Add(AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodsucursal, 0);
								}
								else
								{
									AV49isIgual = false;
									AV338GXV7 = 1;
									while ( AV338GXV7 <= AV37SucCodSucursalCollection.Count )
									{
										// GetNumeric reads the stored code at a 1-based position.
										AV38SucCodSucursal = AV37SucCodSucursalCollection.GetNumeric(AV338GXV7);
										if ( AV38SucCodSucursal == AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodsucursal )
										{
											AV49isIgual = true;
											if (true) break;
										}
										AV338GXV7 = (int)(AV338GXV7+1);
									}
									if ( AV49isIgual )
									{
										AV53isErroSucursais = true;
										AV116isCancelaProcesso = true;
										AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
										AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 846;
										GXt_char2 = "";
										new pcfe025(context ).execute( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod, 0L, out  GXt_char2) ;
										AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char2;
										AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
									}
									else
									{
										AV37SucCodSucursalCollection.Add(AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodsucursal, 0);
									}
								}
								AV337GXV6 = (int)(AV337GXV6+1);
							}
							AV48auxContador = 0;
							AV269SucCodFechaVigenciaCollection = new GxSimpleCollection<DateTime>();
							AV269SucCodFechaVigenciaCollection.Clear();
							AV339GXV8 = 1;
							// Same scan for vigencia dates, reporting 847 for every repeated date.
							// Two items with different codes but the same date are flagged too.
							while ( AV339GXV8 <= AV27SDTRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Count )
							{
								AV268SDTRegistroEmpresa_Sucursales_Codigos_Item = ((SdtSDTRegistroEmpresa_Empresa_DatosSucursal_CodigosSucursalItem)AV27SDTRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Item(AV339GXV8));
								AV48auxContador = (short)(AV48auxContador+1);
								if ( AV48auxContador == 1 )
								{
									AV269SucCodFechaVigenciaCollection.Add(AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodfechavigencia, 0);
								}
								else
								{
									AV49isIgual = false;
									AV340GXV9 = 1;
									while ( AV340GXV9 <= AV269SucCodFechaVigenciaCollection.Count )
									{
										// Dates are compared with ==, so they must match exactly,
										// including any time part they carry.
										AV270SucCodFechaVigencia = AV269SucCodFechaVigenciaCollection.GetDatetime(AV340GXV9);
										if ( AV270SucCodFechaVigencia == AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodfechavigencia )
										{
											AV49isIgual = true;
											if (true) break;
										}
										AV340GXV9 = (int)(AV340GXV9+1);
									}
									if ( AV49isIgual )
									{
										AV53isErroSucursais = true;
										AV116isCancelaProcesso = true;
										AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
										AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 847;
										GXt_char2 = "";
										new pcfe025(context ).execute( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod, 0L, out  GXt_char2) ;
										AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char2;
										AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
									}
									else
									{
										AV269SucCodFechaVigenciaCollection.Add(AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodfechavigencia, 0);
									}
								}
								AV339GXV8 = (int)(AV339GXV8+1);
							}
							AV48auxContador = auxContadorSucursais;
						}
						// Runs only when everything so far passed. Each code is looked up under
						// the request's Emprut, and a row found means the code is already
						// registered. Error 848 then names the stored DGI code (up to 4 digits)
						// and Empcodigo (up to 10 digits).
						if ( ! AV53isErroSucursais )
						{
							AV341GXV10 = 1;
							while ( AV341GXV10 <= AV27SDTRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Count )
							{
								AV268SDTRegistroEmpresa_Sucursales_Codigos_Item = ((SdtSDTRegistroEmpresa_Empresa_DatosSucursal_CodigosSucursalItem)AV27SDTRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Item(AV341GXV10));
								/* Using cursor P00LK13 */
								pr_default.execute(11, new Object[] {AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut, AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodsucursal});
								// Status 101 marks the end of the cursor's rows. Because of the
								// break, the body runs at most once, so the cursor serves as an
								// existence test.
								while ( (pr_default.getStatus(11) != 101) )
								{
									A1687EmpSucCodDGI = P00LK13_A1687EmpSucCodDGI[0];
									A156EmpRuc = P00LK13_A156EmpRuc[0];
									A1EmpCodigo = P00LK13_A1EmpCodigo[0];
									n1EmpCodigo = P00LK13_n1EmpCodigo[0];
									A1691EmpSucSequencial = P00LK13_A1691EmpSucSequencial[0];
									A156EmpRuc = P00LK13_A156EmpRuc[0];
									AV53isErroSucursais = true;
									AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
									AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 848;
									GXt_char2 = "";
									new pcfe025(context ).execute( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod, 0L, out  GXt_char2) ;
									AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char2;
									AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, StringUtil.LTrimStr( (decimal)(A1687EmpSucCodDGI), 4, 0), StringUtil.LTrimStr( (decimal)(A1EmpCodigo), 10, 0), "", "", "", "", "", "", "");
									AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
									if (true) break;
								}
								// The cursor is closed before the next item, so the same cursor
								// index can run again with the next code.
								pr_default.close(11);
								// Stops at the first code that is already registered, so at most
								// one 848 is reported per sucursal.
								if ( AV53isErroSucursais )
								{
									if (true) break;
								}
								AV341GXV10 = (int)(AV341GXV10+1);
							}
						}
						// Each non-blank email goes to pblk002, whose output structure is then
						// passed by ref to pblk001. A non-blank Errordsc afterwards is reported as
						// 620, using that text as the description.
						if ( ! AV53isErroSucursais )
						{
							if ( StringUtil.StrCmp(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Succorreorepimpresa), "") != 0 )
							{
								new pblk002(context ).execute( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Succorreorepimpresa, out  AV312SDTBlkEmailValidacao) ;
								new pblk001(context ).execute( ref  AV312SDTBlkEmailValidacao) ;
								if ( StringUtil.StrCmp(StringUtil.RTrim( AV312SDTBlkEmailValidacao.gxTpr_Errordsc), "") != 0 )
								{
									AV53isErroSucursais = true;
									AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
									AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 620;
									AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = AV312SDTBlkEmailValidacao.gxTpr_Errordsc;
									AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
								}
							}
						}
						// The second email is checked only if the first one produced no error.
						if ( ! AV53isErroSucursais )
						{
							if ( StringUtil.StrCmp(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Succorreorespsucursal), "") != 0 )
							{
								new pblk002(context ).execute( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Succorreorespsucursal, out  AV312SDTBlkEmailValidacao) ;
								new pblk001(context ).execute( ref  AV312SDTBlkEmailValidacao) ;
								if ( StringUtil.StrCmp(StringUtil.RTrim( AV312SDTBlkEmailValidacao.gxTpr_Errordsc), "") != 0 )
								{
									AV53isErroSucursais = true;
									AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
									AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 620;
									AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = AV312SDTBlkEmailValidacao.gxTpr_Errordsc;
									AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
								}
							}
						}
						if ( ! AV53isErroSucursais )
						{
							// A sucursal that passed every path 1 check runs S161, then S171 when
							// no certificate error is set, then S181.
							S161( ) ;
							if (returnInSub) return;
							if ( ! AV50isErroCertificado )
							{
								S171( ) ;
								if (returnInSub) return;
							}
							S181( ) ;
							if (returnInSub) return;
						}
					}
					else if ( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucaccion == 2 )
					{
						// Path 2 needs the sucursal's own Empcodigo, or it gets 165. It then needs
						// a row with that code and the request's Emprut (219), and then at least
						// one row for that code with AV44PK (220). Each lookup runs only if the
						// previous one passed.
						if ( 0 == AV27SDTRegistroEmpresa_Sucursales.gxTpr_Empcodigo )
						{
							AV53isErroSucursais = true;
							AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
							AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 165;
							GXt_char2 = "";
							new pcfe025(context ).execute( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod, 0L, out  GXt_char2) ;
							AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char2;
							AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
						}
						else
						{
							// The level flag stays 0 only when the cursor returns no row, which is
							// what triggers 219.
							AV343GXLvl1092 = 0;
							/* Using cursor P00LK14 */
							pr_default.execute(12, new Object[] {AV27SDTRegistroEmpresa_Sucursales.gxTpr_Empcodigo, AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut});
							while ( (pr_default.getStatus(12) != 101) )
							{
								A1EmpCodigo = P00LK14_A1EmpCodigo[0];
								n1EmpCodigo = P00LK14_n1EmpCodigo[0];
								A156EmpRuc = P00LK14_A156EmpRuc[0];
								AV343GXLvl1092 = 1;
								if (true) break;
							}
							pr_default.close(12);
							if ( AV343GXLvl1092 == 0 )
							{
								AV53isErroSucursais = true;
								AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
								AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 219;
								GXt_char2 = "";
								new pcfe025(context ).execute( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod, 0L, out  GXt_char2) ;
								AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char2;
								// The 219 text is filled with the Empcodigo (up to 10 digits) and
								// the request's Emprut.
								AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, StringUtil.LTrimStr( (decimal)(AV27SDTRegistroEmpresa_Sucursales.gxTpr_Empcodigo), 10, 0), AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut, "", "", "", "", "", "", "");
								AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
							}
							if ( ! AV53isErroSucursais )
							{
								AV344GXLvl1112 = 0;
								/* Using cursor P00LK15 */
								pr_default.execute(13, new Object[] {AV27SDTRegistroEmpresa_Sucursales.gxTpr_Empcodigo, AV44PK});
								// Unlike the previous lookup, this loop reads every row with
								// readNext; only the fact that a row exists is used.
								while ( (pr_default.getStatus(13) != 101) )
								{
									A1EmpCodigo = P00LK15_A1EmpCodigo[0];
									n1EmpCodigo = P00LK15_n1EmpCodigo[0];
									A508EmpChaveParceiro = P00LK15_A508EmpChaveParceiro[0];
									A169ProCodigo = P00LK15_A169ProCodigo[0];
									AV344GXLvl1112 = 1;
									pr_default.readNext(13);
								}
								pr_default.close(13);
								if ( AV344GXLvl1112 == 0 )
								{
									AV53isErroSucursais = true;
									AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
									AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 220;
									GXt_char2 = "";
									new pcfe025(context ).execute( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod, 0L, out  GXt_char2) ;
									AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char2;
									AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, StringUtil.LTrimStr( (decimal)(AV27SDTRegistroEmpresa_Sucursales.gxTpr_Empcodigo), 10, 0), AV44PK, "", "", "", "", "", "", "");
									AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
								}
							}
							if ( ! AV53isErroSucursais )
							{
								// With no Codigossucursal items, path 2 goes straight to the email
								// checks. Otherwise each item's Succodaccion picks its check: 0
								// gives 849, 1 adds a code, 2 and 3 need the code to exist, and
								// any other value gives 854.
								if ( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Count > 0 )
								{
									AV345GXV11 = 1;
									while ( AV345GXV11 <= AV27SDTRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Count )
									{
										AV268SDTRegistroEmpresa_Sucursales_Codigos_Item = ((SdtSDTRegistroEmpresa_Empresa_DatosSucursal_CodigosSucursalItem)AV27SDTRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Item(AV345GXV11));
										if ( 0 == AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodaccion )
										{
											AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
											AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 849;
											GXt_char2 = "";
											new pcfe025(context ).execute( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod, 0L, out  GXt_char2) ;
											AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char2;
											AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, "SucCodAccion", "", "", "", "", "", "", "", "");
											AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
											AV53isErroSucursais = true;
										}
										else if ( AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodaccion == 1 )
										{
											// 844 and 845 are tested separately here, so one item
											// can receive both, unlike in path 1.
											if ( 0 == AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodsucursal )
											{
												AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
												AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 844;
												GXt_char2 = "";
												new pcfe025(context ).execute( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod, 0L, out  GXt_char2) ;
												AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char2;
												AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
												AV53isErroSucursais = true;
											}
											if ( DateTime.MinValue == AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodfechavigencia )
											{
												AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
												AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 845;
												GXt_char2 = "";
												new pcfe025(context ).execute( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod, 0L, out  GXt_char2) ;
												AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char2;
												AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
												AV53isErroSucursais = true;
											}
											// Looks up the code under the request's Emprut. A hit
											// means the code is taken: error 850 names the code
											// and the stored EmpNomSucursal, and the cancel flag
											// is set.
											AV49isIgual = false;
											/* Using cursor P00LK16 */
											pr_default.execute(14, new Object[] {AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut, AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodsucursal});
											while ( (pr_default.getStatus(14) != 101) )
											{
												A1EmpCodigo = P00LK16_A1EmpCodigo[0];
												n1EmpCodigo = P00LK16_n1EmpCodigo[0];
												A1687EmpSucCodDGI = P00LK16_A1687EmpSucCodDGI[0];
												A156EmpRuc = P00LK16_A156EmpRuc[0];
												A563EmpNomSucursal = P00LK16_A563EmpNomSucursal[0];
												A1691EmpSucSequencial = P00LK16_A1691EmpSucSequencial[0];
												A156EmpRuc = P00LK16_A156EmpRuc[0];
												A563EmpNomSucursal = P00LK16_A563EmpNomSucursal[0];
												// The stored sucursal name is kept so the 850
												// message can name the sucursal that already holds
												// the code.
												AV271EmpNomSucursal = A563EmpNomSucursal;
												AV49isIgual = true;
												if (true) break;
											}
											pr_default.close(14);
											if ( AV49isIgual )
											{
												AV53isErroSucursais = true;
												AV116isCancelaProcesso = true;
												AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
												AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 850;
												GXt_char2 = "";
												new pcfe025(context ).execute( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod, 0L, out  GXt_char2) ;
												AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char2;
												AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, StringUtil.Trim( StringUtil.Str( (decimal)(AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodsucursal), 4, 0)), StringUtil.Trim( AV271EmpNomSucursal), "", "", "", "", "", "", "");
												AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
												// This break leaves the Codigossucursal loop, so
												// items after the first taken code are not checked
												// in this pass.
												if (true) break;
											}
										}
										else if ( AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodaccion == 2 )
										{
											// Action 2 needs the code to exist for this Empcodigo,
											// or it gets 852.
											AV347GXLvl1199 = 0;
											/* Using cursor P00LK17 */
											pr_default.execute(15, new Object[] {AV27SDTRegistroEmpresa_Sucursales.gxTpr_Empcodigo, AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodsucursal});
											while ( (pr_default.getStatus(15) != 101) )
											{
												A1687EmpSucCodDGI = P00LK17_A1687EmpSucCodDGI[0];
												A1EmpCodigo = P00LK17_A1EmpCodigo[0];
												n1EmpCodigo = P00LK17_n1EmpCodigo[0];
												A1691EmpSucSequencial = P00LK17_A1691EmpSucSequencial[0];
												AV347GXLvl1199 = 1;
												pr_default.readNext(15);
											}
											pr_default.close(15);
											if ( AV347GXLvl1199 == 0 )
											{
												AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
												AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 852;
												GXt_char2 = "";
												new pcfe025(context ).execute( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod, 0L, out  GXt_char2) ;
												AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char2;
												AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, StringUtil.Trim( StringUtil.Str( (decimal)(AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodsucursal), 4, 0)), "", "", "", "", "", "", "", "");
												AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
												AV53isErroSucursais = true;
											}
											/* Using cursor P00LK18 */
											pr_default.execute(16, new Object[] {AV27SDTRegistroEmpresa_Sucursales.gxTpr_Empcodigo, AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodsucursal, AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodfechavigencia});
											while ( (pr_default.getStatus(16) != 101) )
											{
												A1688EmpSucFechaVigencia = P00LK18_A1688EmpSucFechaVigencia[0];
												n1688EmpSucFechaVigencia = P00LK18_n1688EmpSucFechaVigencia[0];
												A1687EmpSucCodDGI = P00LK18_A1687EmpSucCodDGI[0];
												A1EmpCodigo = P00LK18_A1EmpCodigo[0];
												n1EmpCodigo = P00LK18_n1EmpCodigo[0];
												A1691EmpSucSequencial = P00LK18_A1691EmpSucSequencial[0];
												AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
												AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 851;
												GXt_char2 = "";
												new pcfe025(context ).execute( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod, 0L, out  GXt_char2) ;
												AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char2;
												// The vigencia date is turned into text with "/"
												// separators for the message.
												AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, StringUtil.Trim( context.localUtil.DToC( AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodfechavigencia, 2, "/")), "", "", "", "", "", "", "", "");
												AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
												AV53isErroSucursais = true;
												pr_default.readNext(16);
											}
											pr_default.close(16);
										}
										else if ( AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodaccion == 3 )
										{
											// Action 3 only needs the code to exist for this
											// Empcodigo; no row gives 853.
											AV349GXLvl1230 = 0;
											/* Using cursor P00LK19 */
											pr_default.execute(17, new Object[] {AV27SDTRegistroEmpresa_Sucursales.gxTpr_Empcodigo, AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodsucursal});
											while ( (pr_default.getStatus(17) != 101) )
											{
												A1687EmpSucCodDGI = P00LK19_A1687EmpSucCodDGI[0];
												A1EmpCodigo = P00LK19_A1EmpCodigo[0];
												n1EmpCodigo = P00LK19_n1EmpCodigo[0];
												A1691EmpSucSequencial = P00LK19_A1691EmpSucSequencial[0];
												AV349GXLvl1230 = 1;
												pr_default.readNext(17);
											}
											pr_default.close(17);
											if ( AV349GXLvl1230 == 0 )
											{
												AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
												AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 853;
												GXt_char2 = "";
												new pcfe025(context ).execute( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod, 0L, out  GXt_char2) ;
												AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char2;
												AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, StringUtil.Trim( StringUtil.Str( (decimal)(AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodsucursal), 4, 0)), "", "", "", "", "", "", "", "");
												AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
												AV53isErroSucursais = true;
											}
										}
										else
										{
											AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
											AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 854;
											GXt_char2 = "";
											new pcfe025(context ).execute( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod, 0L, out  GXt_char2) ;
											AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char2;
											AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, "SucCodAccion", "", "", "", "", "", "", "", "");
											AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
											AV53isErroSucursais = true;
										}
										AV345GXV11 = (int)(AV345GXV11+1);
									}
									// A second pass runs even when the first pass found errors.
									AV350GXV12 = 1;
									while ( AV350GXV12 <= AV27SDTRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Count )
									{
										AV268SDTRegistroEmpresa_Sucursales_Codigos_Item = ((SdtSDTRegistroEmpresa_Empresa_DatosSucursal_CodigosSucursalItem)AV27SDTRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Item(AV350GXV12));
										// Items with action 3 are skipped. For the others, any
										// stored row of this Empcodigo with the same vigencia date
										// gives 851, sets the cancel flag and ends the pass at the
										// first match.
										if ( ! ( AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodaccion == 3 ) )
										{
											AV49isIgual = false;
											/* Using cursor P00LK20 */
											pr_default.execute(18, new Object[] {AV27SDTRegistroEmpresa_Sucursales.gxTpr_Empcodigo, AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodfechavigencia});
											while ( (pr_default.getStatus(18) != 101) )
											{
												A1688EmpSucFechaVigencia = P00LK20_A1688EmpSucFechaVigencia[0];
												n1688EmpSucFechaVigencia = P00LK20_n1688EmpSucFechaVigencia[0];
												A1EmpCodigo = P00LK20_A1EmpCodigo[0];
												n1EmpCodigo = P00LK20_n1EmpCodigo[0];
												A563EmpNomSucursal = P00LK20_A563EmpNomSucursal[0];
												A1691EmpSucSequencial = P00LK20_A1691EmpSucSequencial[0];
												A563EmpNomSucursal = P00LK20_A563EmpNomSucursal[0];
												AV271EmpNomSucursal = A563EmpNomSucursal;
												AV49isIgual = true;
												if (true) break;
											}
											pr_default.close(18);
											if ( AV49isIgual )
											{
												AV53isErroSucursais = true;
												AV116isCancelaProcesso = true;
												AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
												AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 851;
												GXt_char2 = "";
												new pcfe025(context ).execute( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod, 0L, out  GXt_char2) ;
												AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char2;
												AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, StringUtil.Trim( context.localUtil.DToC( AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodfechavigencia, 2, "/")), "", "", "", "", "", "", "", "");
												AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
												if (true) break;
											}
										}
										AV350GXV12 = (int)(AV350GXV12+1);
									}
								}
							}
							// Same email checks as in path 1, and again only while no error is
							// set.
							if ( ! AV53isErroSucursais )
							{
								if ( StringUtil.StrCmp(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Succorreorepimpresa), "") != 0 )
								{
									new pblk002(context ).execute( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Succorreorepimpresa, out  AV312SDTBlkEmailValidacao) ;
									new pblk001(context ).execute( ref  AV312SDTBlkEmailValidacao) ;
									if ( StringUtil.StrCmp(StringUtil.RTrim( AV312SDTBlkEmailValidacao.gxTpr_Errordsc), "") != 0 )
									{
										AV53isErroSucursais = true;
										AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
										AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 620;
										AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = AV312SDTBlkEmailValidacao.gxTpr_Errordsc;
										AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
									}
								}
							}
							if ( ! AV53isErroSucursais )
							{
								if ( StringUtil.StrCmp(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Succorreorespsucursal), "") != 0 )
								{
									new pblk002(context ).execute( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Succorreorespsucursal, out  AV312SDTBlkEmailValidacao) ;
									new pblk001(context ).execute( ref  AV312SDTBlkEmailValidacao) ;
									if ( StringUtil.StrCmp(StringUtil.RTrim( AV312SDTBlkEmailValidacao.gxTpr_Errordsc), "") != 0 )
									{
										AV53isErroSucursais = true;
										AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
										AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 620;
										AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = AV312SDTBlkEmailValidacao.gxTpr_Errordsc;
										AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
									}
								}
							}
							if ( ! AV53isErroSucursais )
							{
								// Same completion as path 1: S161, then S171 unless a certificate
								// error is set, then S181.
								S161( ) ;
								if (returnInSub) return;
								if ( ! AV50isErroCertificado )
								{
									S171( ) ;
									if (returnInSub) return;
								}
								S181( ) ;
								if (returnInSub) return;
							}
						}
					}
					else if ( ( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucaccion == 5 ) || ( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucaccion == 6 ) || ( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucaccion == 4 ) )
					{
						// Paths 4, 5 and 6 repeat the Empcodigo, Emprut and AV44PK checks of path
						// 2. The Emprut lookup also captures the stored migration flag and status.
						if ( 0 == AV27SDTRegistroEmpresa_Sucursales.gxTpr_Empcodigo )
						{
							AV53isErroSucursais = true;
							AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
							AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 165;
							GXt_char2 = "";
							new pcfe025(context ).execute( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod, 0L, out  GXt_char2) ;
							AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char2;
							AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
						}
						else
						{
							AV352GXLvl1365 = 0;
							/* Using cursor P00LK21 */
							pr_default.execute(19, new Object[] {AV27SDTRegistroEmpresa_Sucursales.gxTpr_Empcodigo, AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut});
							while ( (pr_default.getStatus(19) != 101) )
							{
								A1EmpCodigo = P00LK21_A1EmpCodigo[0];
								n1EmpCodigo = P00LK21_n1EmpCodigo[0];
								A156EmpRuc = P00LK21_A156EmpRuc[0];
								A1902EmpMigradaNube = P00LK21_A1902EmpMigradaNube[0];
								n1902EmpMigradaNube = P00LK21_n1902EmpMigradaNube[0];
								A1285EmpSucStatus = P00LK21_A1285EmpSucStatus[0];
								// OV298auxEmpSucStatus keeps the status value from before this
								// read.
								OV298auxEmpSucStatus = AV298auxEmpSucStatus;
								AV352GXLvl1365 = 1;
								// A null EmpMigradaNube counts as not migrated: the flag is true
								// only when the value is true and its null indicator is off.
								if ( ( A1902EmpMigradaNube ) && ( ! P00LK21_n1902EmpMigradaNube[0] ) )
								{
									AV297EmpMigradaNube = true;
								}
								else
								{
									AV297EmpMigradaNube = false;
								}
								// The stored status is kept for the action 4 decision below.
								AV298auxEmpSucStatus = A1285EmpSucStatus;
								if (true) break;
							}
							pr_default.close(19);
							if ( AV352GXLvl1365 == 0 )
							{
								AV53isErroSucursais = true;
								AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
								AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 219;
								GXt_char2 = "";
								new pcfe025(context ).execute( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod, 0L, out  GXt_char2) ;
								AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char2;
								AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, StringUtil.LTrimStr( (decimal)(AV27SDTRegistroEmpresa_Sucursales.gxTpr_Empcodigo), 10, 0), AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut, "", "", "", "", "", "", "");
								AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
							}
							if ( ! AV53isErroSucursais )
							{
								AV353GXLvl1392 = 0;
								/* Using cursor P00LK22 */
								pr_default.execute(20, new Object[] {AV27SDTRegistroEmpresa_Sucursales.gxTpr_Empcodigo, AV44PK});
								while ( (pr_default.getStatus(20) != 101) )
								{
									A1EmpCodigo = P00LK22_A1EmpCodigo[0];
									n1EmpCodigo = P00LK22_n1EmpCodigo[0];
									A508EmpChaveParceiro = P00LK22_A508EmpChaveParceiro[0];
									A169ProCodigo = P00LK22_A169ProCodigo[0];
									AV353GXLvl1392 = 1;
									pr_default.readNext(20);
								}
								pr_default.close(20);
								if ( AV353GXLvl1392 == 0 )
								{
									AV53isErroSucursais = true;
									AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
									AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 220;
									GXt_char2 = "";
									new pcfe025(context ).execute( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod, 0L, out  GXt_char2) ;
									AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char2;
									AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, StringUtil.LTrimStr( (decimal)(AV27SDTRegistroEmpresa_Sucursales.gxTpr_Empcodigo), 10, 0), AV44PK, "", "", "", "", "", "", "");
									AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
								}
							}
							if ( ! AV53isErroSucursais )
							{
								// Maps the action to a new status: 4 gives 1, 5 gives 2 and 6
								// gives 3. Action 4 is refused when the stored status is 3, the
								// row is migrated and AV300isNuvem is false. That refusal only
								// sets the flag; the 454 error is added in the else branch below.
								if ( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucaccion == 4 )
								{
									if ( ( AV298auxEmpSucStatus == 3 ) && ( AV297EmpMigradaNube ) && ( ! AV300isNuvem ) )
									{
										AV53isErroSucursais = true;
									}
									else
									{
										AV62EmpSucStatus = 1;
									}
								}
								else if ( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucaccion == 5 )
								{
									AV62EmpSucStatus = 2;
								}
								else if ( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucaccion == 6 )
								{
									AV62EmpSucStatus = 3;
								}
								if ( ! AV53isErroSucursais )
								{
									// S191 runs before pnuc151. pnuc151 receives the Empcodigo,
									// the new status, the Licenciamento fields Licnomsolicitante,
									// Liccorreosolicitante and Licesplicencia, and
									// AV279isCalculaSolLic, and reports its result in
									// AV281isSucessoSolicitacao.
									S191( ) ;
									if (returnInSub) return;
									new pnuc151(context ).execute(  AV27SDTRegistroEmpresa_Sucursales.gxTpr_Empcodigo,  AV62EmpSucStatus,  AV27SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licnomsolicitante,  AV27SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Liccorreosolicitante,  AV27SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licesplicencia,  AV279isCalculaSolLic, out  AV281isSucessoSolicitacao) ;
									// On success only S161 and, without a certificate error, S171
									// run; S181 is not called on this path.
									if ( AV281isSucessoSolicitacao )
									{
										S161( ) ;
										if (returnInSub) return;
										if ( ! AV50isErroCertificado )
										{
											S171( ) ;
											if (returnInSub) return;
										}
									}
									else
									{
										// A failed pnuc151 call gives 934, filled with the
										// Empcodigo and AV44PK.
										AV53isErroSucursais = true;
										AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
										AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 934;
										GXt_char2 = "";
										new pcfe025(context ).execute( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod, 0L, out  GXt_char2) ;
										AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char2;
										AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, StringUtil.LTrimStr( (decimal)(AV27SDTRegistroEmpresa_Sucursales.gxTpr_Empcodigo), 10, 0), AV44PK, "", "", "", "", "", "", "");
										AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
									}
								}
								else
								{
									// Reached only through the action 4 refusal above, since that
									// is the only step between the two flag checks that can set
									// the flag.
									AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
									AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 454;
									GXt_char2 = "";
									new pcfe025(context ).execute( 454L, 0L, out  GXt_char2) ;
									AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char2;
									AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
								}
							}
						}
					}
					else
					{
						// Sucaccion 3, negative values and values above 6 end here with 247 naming
						// SucAccion.
						AV53isErroSucursais = true;
						AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
						AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 247;
						GXt_char2 = "";
						new pcfe025(context ).execute( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod, 0L, out  GXt_char2) ;
						AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char2;
						AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, "SucAccion", "", "", "", "", "", "", "", "");
						AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
					}
					AV335GXV4 = (int)(AV335GXV4+1);
				}
				// For Empaccion 1, the process is cancelled when the counted errors reach the
				// number of sucursales visited. For example, two sucursales that both have a
				// numeric name give AV48auxContador 2 and AV117ErroSucursais 2, and 2 <= 2
				// cancels. AV117ErroSucursais is not reset in this method, so it starts from
				// whatever value it held before.
				if ( ( AV48auxContador <= AV117ErroSucursais ) && ( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empaccion == 1 ) )
				{
					AV116isCancelaProcesso = true;
					AV16SDTRegistroEmpresaRetorno_Erros = new SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem(context);
					AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode = 230;
					GXt_char2 = "";
					new pcfe025(context ).execute( AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode, 0L, out  GXt_char2) ;
					AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = GXt_char2;
					AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Erros.Add(AV16SDTRegistroEmpresaRetorno_Erros, 0);
					// On cancellation the shared return entry is attached to the response along
					// with company error 230.
					AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Sucursales.Add(AV33SDTRegistroEmpresaRetorno_Sucursales, 0);
				}
				// When AV253isLimpaBase is set, pnuc358 is started with executeSubmit, passing the
				// Emprut of the return structure and AV263NovoAmbienteLicenca; no result comes
				// back to this method.
				if ( AV253isLimpaBase )
				{
					new pnuc358(context ).executeSubmit(  AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut,  AV263NovoAmbienteLicenca) ;
				}
			}
			// Appends the shared return entry when the last flag value is true, or when it holds
			// errors of an earlier branch and no passing branch has appended it (S181 does).
			if ( ( AV53isErroSucursais ) || ( ( AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Count > 0 ) && ( AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Sucursales.IndexOf(AV33SDTRegistroEmpresaRetorno_Sucursales) == 0 ) ) )
			{
				AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Sucursales.Add(AV33SDTRegistroEmpresaRetorno_Sucursales, 0);
			}
		}

	}
}
