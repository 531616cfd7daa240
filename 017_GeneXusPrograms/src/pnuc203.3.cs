/*
 * Validates each entry of the request's Sucursales collection and collects error items for the
 * response. The request is read from AV8SDTRegistroEmpresa. Errors go either on the company level
 * of AV15SDTRegistroEmpresaRetorno or into the Erros list of
 * AV33SDTRegistroEmpresaRetorno_Sucursales, a single object created once and shared by every
 * entry. Control depends first on the company-level Empaccion and then, per entry, on Sucaccion.
 * Entries that pass validation go on to S141, S151 (only while AV50isErroCertificado is false)
 * and, for some actions, S161, S171 or pnuc151. The flags AV53isErroSucursais and
 * AV116isCancelaProcesso and the counter AV117ErroSucursais carry the outcome to the caller.
 * Whenever a called sub sets returnInSub, the whole method stops at once.
 */
using System;
using System.Security.Cryptography;
using System.Web;
using GeneXus.Encryption;
using System.Security.Cryptography.X509Certificates;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

#pragma warning disable 1591

namespace GeneXus.Programs
{
	public partial class pnuc203 : GXProcedure
	{
		protected void S131( )
		{
				// The flag starts false so that, unless the company-level pre-check below sets it,
				// the per-entry loop further down always runs.
				AV53isErroSucursais = false;
				// Only one response object is created for the whole run. Every loop pass
				// overwrites its Empcodigo, Sucapodo and Sucnomcomercial and appends to the same
				// Erros list, so after the loop it holds the last entry's fields and every entry's
				// errors together.
				AV33SDTRegistroEmpresaRetorno_Sucursales = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal(context);
				// With Empaccion 1 the request must carry at least one entry. An empty collection
				// puts company error 230 on the response, sets the cancel flag and sets
				// AV53isErroSucursais, which skips the per-entry loop entirely.
				if ( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empaccion == 1 )
				{
					if ( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Sucursales.Count <= 0 )
					{
						AV116isCancelaProcesso = true;
						AV53isErroSucursais = true;
						AV16SDTRegistroEmpresaRetorno_Erros = (SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem)(new SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem(context));
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode = 230;
						GXt_char1 = "";
						// pcfe025 receives the numeric error code and a zero long, and hands back
						// through GXt_char1 the text stored as the error description. The same
						// pattern repeats for every error item in this method.
						new pcfe025(context ).execute(  AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode,  0L, out  GXt_char1) ;
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = GXt_char1;
						// A company-level error goes on AV15's own Erros collection, not on the
						// shared Sucursales response object.
						AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Erros.Add(AV16SDTRegistroEmpresaRetorno_Erros, 0);
					}
				}
				else if ( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empaccion == 2 )
				{
					// With Empaccion 2 this pass counts how many entries are completely blank,
					// meaning Sucaccion and Succodsucursal are zero and every text field listed
					// below is empty after right-trimming.
					AV172CountSuc = 0;
					AV290GXV2 = 1;
					while ( AV290GXV2 <= AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Sucursales.Count )
					{
						AV27SDTRegistroEmpresa_Sucursales = ((SdtSDTRegistroEmpresa_Empresa_DatosSucursal)AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Sucursales.Item(AV290GXV2));
						// The blank test checks thirteen fields. One non-blank field, even a
						// telephone number, is enough to leave the entry out of the count.
						if ( ( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucaccion == 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucapodo)) && String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Succiudad)) && ( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Succodsucursal == 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Succorreorepimpresa)) && String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Succorreorespsucursal)) && String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucdepartamento)) && String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucdomfiscal)) && String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucinfadicional)) && String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Suclogo)) && String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucnomcomercial)) && String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Suctelefono)) && String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Suctelefono2)) )
						{
							AV172CountSuc = (short)(AV172CountSuc+1);
						}
						AV290GXV2 = (int)(AV290GXV2+1);
					}
					// When every entry is blank, S141 and then S151 run before the per-entry loop.
					// An empty collection also qualifies, because Count 0 equals a counter of 0. A
					// request with two entries, both blank, gives 2 == 2 and takes this path.
					if ( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Sucursales.Count == AV172CountSuc )
					{
						S141( ) ;
						// returnInSub set by the called sub ends S131 immediately. Later entries
						// and the final summary checks below are then skipped.
						if (returnInSub) return;
						// S151 runs only when no certificate error flag is set. The flag is read
						// right after S141, so S141 can control whether S151 runs.
						if ( ! AV50isErroCertificado )
						{
							S151( ) ;
							if (returnInSub) return;
						}
					}
				}
				// The per-entry loop runs in every case except the Empaccion 1 request with no
				// entries rejected above. For Empaccion 2 it still runs after the blank-entry
				// path, and those blank entries then fall into the Sucaccion 0 branch.
				if ( ! AV53isErroSucursais )
				{
					// AV48auxContador counts how many entries this loop has visited. The summary
					// check after the loop compares it with AV117ErroSucursais.
					AV48auxContador = 0;
					AV291GXV3 = 1;
					while ( AV291GXV3 <= AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Sucursales.Count )
					{
						AV27SDTRegistroEmpresa_Sucursales = ((SdtSDTRegistroEmpresa_Empresa_DatosSucursal)AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Sucursales.Item(AV291GXV3));
						// The company code copied here is AV100EmpCodigo, set outside this method.
						// It is not the entry's own Empcodigo.
						AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Empcodigo = AV100EmpCodigo;
						AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Sucapodo = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucapodo;
						AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Sucnomcomercial = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucnomcomercial;
						// Resetting per entry means an error on one entry does not block
						// validation of the next. AV117ErroSucursais, by contrast, keeps counting
						// across entries.
						AV53isErroSucursais = false;
						AV48auxContador = (short)(AV48auxContador+1);
						// Sucaccion 0 is rejected with error 221, with the field name SucAccion
						// passed as the first format argument. This is one of the branches that
						// adds to AV117ErroSucursais.
						if ( 0 == AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucaccion )
						{
							AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = (SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem)(new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context));
							AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 221;
							GXt_char1 = "";
							new pcfe025(context ).execute(  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0L, out  GXt_char1) ;
							AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char1;
							AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, "SucAccion", "", "", "", "", "", "", "", "");
							AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
							AV53isErroSucursais = true;
							AV117ErroSucursais = (int)(AV117ErroSucursais+1);
						}
						else if ( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucaccion == 1 )
						{
							// For Sucaccion 1 the Codigossucursal list must not be empty. Error
							// 843 is recorded and counted in AV117ErroSucursais.
							if ( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Count <= 0 )
							{
								AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = (SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem)(new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context));
								AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 843;
								GXt_char1 = "";
								new pcfe025(context ).execute(  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0L, out  GXt_char1) ;
								AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char1;
								AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
								AV53isErroSucursais = true;
								AV117ErroSucursais = (int)(AV117ErroSucursais+1);
							}
							else
							{
								// Every code item is checked. A zero Succodsucursal gives 844.
								// Only when the code is nonzero is the date checked, and an unset
								// date equal to DateTime.MinValue gives 845. Both errors add to
								// AV117ErroSucursais.
								AV292GXV4 = 1;
								while ( AV292GXV4 <= AV27SDTRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Count )
								{
									AV268SDTRegistroEmpresa_Sucursales_Codigos_Item = ((SdtSDTRegistroEmpresa_Empresa_DatosSucursal_CodigosSucursalItem)AV27SDTRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Item(AV292GXV4));
									if ( 0 == AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodsucursal )
									{
										AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = (SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem)(new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context));
										AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 844;
										GXt_char1 = "";
										new pcfe025(context ).execute(  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0L, out  GXt_char1) ;
										AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char1;
										AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
										AV53isErroSucursais = true;
										AV117ErroSucursais = (int)(AV117ErroSucursais+1);
									}
									else
									{
										if ( DateTime.MinValue == AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodfechavigencia )
										{
											AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = (SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem)(new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context));
											AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 845;
											GXt_char1 = "";
											new pcfe025(context ).execute(  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0L, out  GXt_char1) ;
											AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char1;
											AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
											AV53isErroSucursais = true;
											AV117ErroSucursais = (int)(AV117ErroSucursais+1);
										}
									}
									AV292GXV4 = (int)(AV292GXV4+1);
								}
							}
							// The required text fields are tested in this order: Sucnomcomercial,
							// Sucapodo, Sucdomfiscal, Sucdepartamento, Succiudad. Because of the
							// else-if chain only the first empty one is reported. For example, an
							// entry missing both Sucapodo and Succiudad gets a single 221 naming
							// SucApodo. These 221 errors set the flag but do not add to
							// AV117ErroSucursais.
							if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucnomcomercial)) )
							{
								AV53isErroSucursais = true;
								AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = (SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem)(new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context));
								AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 221;
								GXt_char1 = "";
								new pcfe025(context ).execute(  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0L, out  GXt_char1) ;
								AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char1;
								AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, "SucNomComercial", "", "", "", "", "", "", "", "");
								AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
							}
							else if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucapodo)) )
							{
								AV53isErroSucursais = true;
								AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = (SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem)(new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context));
								AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 221;
								GXt_char1 = "";
								new pcfe025(context ).execute(  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0L, out  GXt_char1) ;
								AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char1;
								AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, "SucApodo", "", "", "", "", "", "", "", "");
								AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
							}
							else if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucdomfiscal)) )
							{
								AV53isErroSucursais = true;
								AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = (SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem)(new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context));
								AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 221;
								GXt_char1 = "";
								new pcfe025(context ).execute(  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0L, out  GXt_char1) ;
								AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char1;
								AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, "SucDomFiscal", "", "", "", "", "", "", "", "");
								AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
							}
							else if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucdepartamento)) )
							{
								AV53isErroSucursais = true;
								AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = (SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem)(new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context));
								AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 221;
								GXt_char1 = "";
								new pcfe025(context ).execute(  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0L, out  GXt_char1) ;
								AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char1;
								AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, "SucDepartamento", "", "", "", "", "", "", "", "");
								AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
							}
							else if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Succiudad)) )
							{
								AV53isErroSucursais = true;
								AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = (SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem)(new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context));
								AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 221;
								GXt_char1 = "";
								new pcfe025(context ).execute(  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0L, out  GXt_char1) ;
								AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char1;
								AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, "SucCiudad", "", "", "", "", "", "", "", "");
								AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
							}
							// The apostrophe check runs only when no earlier error is set for this
							// entry. StringSearch returns a nonzero position when a single quote
							// occurs anywhere in Sucnomcomercial, which gives error 695.
							if ( ! AV53isErroSucursais )
							{
								if ( StringUtil.StringSearch( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucnomcomercial, "'", 1) != 0 )
								{
									AV53isErroSucursais = true;
									// This error item is held in AV45 rather than AV46, but it is
									// appended to the same shared Erros list.
									AV45SDTRegistroEmpresa_Sucursal_Erro = (SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem)(new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context));
									AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrcod = 695;
									GXt_char1 = "";
									new pcfe025(context ).execute(  AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrcod,  0L, out  GXt_char1) ;
									AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char1;
									AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV45SDTRegistroEmpresa_Sucursal_Erro, 0);
								}
							}
							// The duplicate checks need at least two code items. They run whether
							// or not earlier checks on this entry have failed.
							if ( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Count > 1 )
							{
								// Both duplicate loops reuse AV48auxContador as a position
								// counter. The running entry count is saved here and restored
								// after both loops; otherwise the summary check after the main
								// loop would compare against a wrong count.
								short auxContadorSucursais = AV48auxContador;
								AV48auxContador = 0;
								AV37SucCodSucursalCollection = new GxSimpleCollection<short>();
								AV37SucCodSucursalCollection.Clear();
								AV293GXV5 = 1;
								while ( AV293GXV5 <= AV27SDTRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Count )
								{
									AV268SDTRegistroEmpresa_Sucursales_Codigos_Item = ((SdtSDTRegistroEmpresa_Empresa_DatosSucursal_CodigosSucursalItem)AV27SDTRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Item(AV293GXV5));
									AV48auxContador = (short)(AV48auxContador+1);
									// The first item only seeds the collection. Each later item is
									// compared linearly against the codes kept so far.
									if ( AV48auxContador == 1 )
									{
										AV37SucCodSucursalCollection.Add(AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodsucursal, 0);
									}
									else
									{
										AV49isIgual = false;
										AV294GXV6 = 1;
										while ( AV294GXV6 <= AV37SucCodSucursalCollection.Count )
										{
											AV38SucCodSucursal = AV37SucCodSucursalCollection.GetNumeric(AV294GXV6);
											// For example, codes 5, 7, 5: 5 and 7 are stored, and
											// the third item matches 5. That sets the cancel flag
											// and records error 846. A duplicate is never added to
											// the collection, and the loop goes on, so every
											// repeat gets its own error.
											if ( ( AV38SucCodSucursal == AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodsucursal ) )
											{
												AV49isIgual = true;
												if (true) break;
											}
											AV294GXV6 = (int)(AV294GXV6+1);
										}
										if ( AV49isIgual )
										{
											AV53isErroSucursais = true;
											AV116isCancelaProcesso = true;
											AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = (SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem)(new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context));
											AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 846;
											GXt_char1 = "";
											new pcfe025(context ).execute(  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0L, out  GXt_char1) ;
											AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char1;
											AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
										}
										else
										{
											AV37SucCodSucursalCollection.Add(AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodsucursal, 0);
										}
									}
									AV293GXV5 = (int)(AV293GXV5+1);
								}
								AV48auxContador = 0;
								// The same seed-and-compare scheme is repeated on
								// Succodfechavigencia. Two code items with an equal date give
								// error 847 and set the cancel flag.
								AV269SucCodFechaVigenciaCollection = new GxSimpleCollection<DateTime>();
								AV269SucCodFechaVigenciaCollection.Clear();
								AV295GXV7 = 1;
								while ( AV295GXV7 <= AV27SDTRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Count )
								{
									AV268SDTRegistroEmpresa_Sucursales_Codigos_Item = ((SdtSDTRegistroEmpresa_Empresa_DatosSucursal_CodigosSucursalItem)AV27SDTRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Item(AV295GXV7));
									AV48auxContador = (short)(AV48auxContador+1);
									if ( AV48auxContador == 1 )
									{
										AV269SucCodFechaVigenciaCollection.Add(AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodfechavigencia, 0);
									}
									else
									{
										AV49isIgual = false;
										AV296GXV8 = 1;
										while ( AV296GXV8 <= AV269SucCodFechaVigenciaCollection.Count )
										{
											AV270SucCodFechaVigencia = AV269SucCodFechaVigenciaCollection.GetDatetime(AV296GXV8);
											if ( ( AV270SucCodFechaVigencia == AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodfechavigencia ) )
											{
												AV49isIgual = true;
												if (true) break;
											}
											AV296GXV8 = (int)(AV296GXV8+1);
										}
										if ( AV49isIgual )
										{
											AV53isErroSucursais = true;
											AV116isCancelaProcesso = true;
											AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = (SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem)(new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context));
											AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 847;
											GXt_char1 = "";
											new pcfe025(context ).execute(  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0L, out  GXt_char1) ;
											AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char1;
											AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
										}
										else
										{
											AV269SucCodFechaVigenciaCollection.Add(AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodfechavigencia, 0);
										}
									}
									AV295GXV7 = (int)(AV295GXV7+1);
								}
								// This restores the entry count saved before the duplicate loops.
								AV48auxContador = auxContadorSucursais;
							}
							// Only an entry still without errors is checked against stored data,
							// one code item at a time.
							if ( ! AV53isErroSucursais )
							{
								AV297GXV9 = 1;
								while ( AV297GXV9 <= AV27SDTRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Count )
								{
									AV268SDTRegistroEmpresa_Sucursales_Codigos_Item = ((SdtSDTRegistroEmpresa_Empresa_DatosSucursal_CodigosSucursalItem)AV27SDTRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Item(AV297GXV9));
									/* Using cursor P00LK6 */
									pr_default.execute(4, new Object[] {AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut, AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodsucursal});
									// The loop reads until getStatus returns 101. It breaks after
									// the first row, so at most one 848 is recorded per code item.
									while ( (pr_default.getStatus(4) != 101) )
									{
										A1EmpCodigo = P00LK6_A1EmpCodigo[0];
										n1EmpCodigo = P00LK6_n1EmpCodigo[0];
										A1687EmpSucCodDGI = P00LK6_A1687EmpSucCodDGI[0];
										A156EmpRuc = P00LK6_A156EmpRuc[0];
										A1691EmpSucSequencial = P00LK6_A1691EmpSucSequencial[0];
										A156EmpRuc = P00LK6_A156EmpRuc[0];
										AV53isErroSucursais = true;
										AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = (SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem)(new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context));
										AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 848;
										GXt_char1 = "";
										new pcfe025(context ).execute(  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0L, out  GXt_char1) ;
										AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char1;
										// The message arguments are the stored EmpSucCodDGI,
										// formatted to 4 digits, and the entry's Empcodigo,
										// formatted to 10 digits, both left-trimmed.
										AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, StringUtil.LTrim( StringUtil.Str( (decimal)(A1687EmpSucCodDGI), 4, 0)), StringUtil.LTrim( StringUtil.Str( (decimal)(AV27SDTRegistroEmpresa_Sucursales.gxTpr_Empcodigo), 10, 0)), "", "", "", "", "", "", "");
										AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
										/* Exit For each command. Update data (if necessary), close cursors & exit. */
										if (true) break;
									}
									// The cursor is closed on both paths, whether a row was found
									// or not, before its slot is used again for the next item.
									pr_default.close(4);
									// After the first code found in stored data, the remaining
									// code items are not queried.
									if ( AV53isErroSucursais )
									{
										if (true) break;
									}
									AV297GXV9 = (int)(AV297GXV9+1);
								}
							}
							if ( ! AV53isErroSucursais )
							{
								// An entry that passed every check runs S141, then S151 unless a
								// certificate error is flagged, then S161. Any of the three can
								// end S131 through returnInSub.
								S141( ) ;
								if (returnInSub) return;
								if ( ! AV50isErroCertificado )
								{
									S151( ) ;
									if (returnInSub) return;
								}
								S161( ) ;
								if (returnInSub) return;
							}
						}
						else if ( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucaccion == 2 )
						{
							// Sucaccion 2 requires the entry's own Empcodigo. A zero value gives
							// error 165, and the database checks below are skipped.
							if ( 0L == AV27SDTRegistroEmpresa_Sucursales.gxTpr_Empcodigo )
							{
								AV53isErroSucursais = true;
								AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = (SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem)(new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context));
								AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 165;
								GXt_char1 = "";
								new pcfe025(context ).execute(  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0L, out  GXt_char1) ;
								AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char1;
								AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
							}
							else
							{
								// This level flag stays 0 unless cursor 5, queried with Empcodigo
								// and Emprut, returns at least one row. Only the first row is read
								// before the break.
								AV299GXLvl827 = 0;
								/* Using cursor P00LK7 */
								pr_default.execute(5, new Object[] {AV27SDTRegistroEmpresa_Sucursales.gxTpr_Empcodigo, AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut});
								while ( (pr_default.getStatus(5) != 101) )
								{
									A1EmpCodigo = P00LK7_A1EmpCodigo[0];
									n1EmpCodigo = P00LK7_n1EmpCodigo[0];
									A156EmpRuc = P00LK7_A156EmpRuc[0];
									AV299GXLvl827 = 1;
									/* Exit For each command. Update data (if necessary), close cursors & exit. */
									if (true) break;
								}
								pr_default.close(5);
								// If no row matched, error 219 is recorded, with the entry's
								// Empcodigo and the request's Emprut as the message arguments.
								if ( AV299GXLvl827 == 0 )
								{
									AV53isErroSucursais = true;
									AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = (SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem)(new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context));
									AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 219;
									GXt_char1 = "";
									new pcfe025(context ).execute(  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0L, out  GXt_char1) ;
									AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char1;
									AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, StringUtil.LTrim( StringUtil.Str( (decimal)(AV27SDTRegistroEmpresa_Sucursales.gxTpr_Empcodigo), 10, 0)), AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut, "", "", "", "", "", "", "");
									AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
								}
								if ( ! AV53isErroSucursais )
								{
									// Cursor 6 is queried with Empcodigo and AV44PK, and every row
									// is read with readNext. Only whether any row came back
									// matters; if none did, error 220 is recorded with Empcodigo
									// and AV44PK.
									AV300GXLvl847 = 0;
									/* Using cursor P00LK8 */
									pr_default.execute(6, new Object[] {AV27SDTRegistroEmpresa_Sucursales.gxTpr_Empcodigo, AV44PK});
									while ( (pr_default.getStatus(6) != 101) )
									{
										A1EmpCodigo = P00LK8_A1EmpCodigo[0];
										n1EmpCodigo = P00LK8_n1EmpCodigo[0];
										A508EmpChaveParceiro = P00LK8_A508EmpChaveParceiro[0];
										A169ProCodigo = P00LK8_A169ProCodigo[0];
										AV300GXLvl847 = 1;
										pr_default.readNext(6);
									}
									pr_default.close(6);
									if ( AV300GXLvl847 == 0 )
									{
										AV53isErroSucursais = true;
										AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = (SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem)(new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context));
										AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 220;
										GXt_char1 = "";
										new pcfe025(context ).execute(  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0L, out  GXt_char1) ;
										AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char1;
										AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, StringUtil.LTrim( StringUtil.Str( (decimal)(AV27SDTRegistroEmpresa_Sucursales.gxTpr_Empcodigo), 10, 0)), AV44PK, "", "", "", "", "", "", "");
										AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
									}
								}
								if ( ! AV53isErroSucursais )
								{
									// Each code item is checked according to Succodaccion. This
									// loop is not gated on the flag, so every item is examined,
									// except that a stored-data conflict under action 1 breaks out
									// early.
									if ( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Count > 0 )
									{
										AV301GXV10 = 1;
										while ( AV301GXV10 <= AV27SDTRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Count )
										{
											AV268SDTRegistroEmpresa_Sucursales_Codigos_Item = ((SdtSDTRegistroEmpresa_Empresa_DatosSucursal_CodigosSucursalItem)AV27SDTRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Item(AV301GXV10));
											// A Succodaccion of 0 gives error 849, with
											// SucCodAccion as the field name.
											if ( 0 == AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodaccion )
											{
												AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = (SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem)(new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context));
												AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 849;
												GXt_char1 = "";
												new pcfe025(context ).execute(  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0L, out  GXt_char1) ;
												AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char1;
												AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, "SucCodAccion", "", "", "", "", "", "", "", "");
												AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
												AV53isErroSucursais = true;
											}
											else
											{
												if ( AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodaccion == 1 )
												{
													// Under action 1 the zero-code (844) and
													// missing-date (845) checks are independent, so one
													// item can receive both errors.
													if ( 0 == AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodsucursal )
													{
														AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = (SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem)(new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context));
														AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 844;
														GXt_char1 = "";
														new pcfe025(context ).execute(  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0L, out  GXt_char1) ;
														AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char1;
														AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
														AV53isErroSucursais = true;
													}
													if ( DateTime.MinValue == AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodfechavigencia )
													{
														AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = (SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem)(new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context));
														AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 845;
														GXt_char1 = "";
														new pcfe025(context ).execute(  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0L, out  GXt_char1) ;
														AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char1;
														AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
														AV53isErroSucursais = true;
													}
													AV49isIgual = false;
													/* Using cursor P00LK9 */
													pr_default.execute(7, new Object[] {AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut, AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodsucursal});
													while ( (pr_default.getStatus(7) != 101) )
													{
														A1EmpCodigo = P00LK9_A1EmpCodigo[0];
														n1EmpCodigo = P00LK9_n1EmpCodigo[0];
														A1687EmpSucCodDGI = P00LK9_A1687EmpSucCodDGI[0];
														A156EmpRuc = P00LK9_A156EmpRuc[0];
														A563EmpNomSucursal = P00LK9_A563EmpNomSucursal[0];
														A1691EmpSucSequencial = P00LK9_A1691EmpSucSequencial[0];
														A156EmpRuc = P00LK9_A156EmpRuc[0];
														A563EmpNomSucursal = P00LK9_A563EmpNomSucursal[0];
														AV271EmpNomSucursal = A563EmpNomSucursal;
														AV49isIgual = true;
														/* Exit For each command. Update data (if necessary), close cursors & exit. */
														if (true) break;
													}
													pr_default.close(7);
													// A match gives error 850, carrying the 4-digit code
													// and the stored name, and sets the cancel flag. The
													// break leaves the code-item loop, so the remaining
													// items are not checked.
													if ( AV49isIgual )
													{
														AV53isErroSucursais = true;
														AV116isCancelaProcesso = true;
														AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = (SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem)(new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context));
														AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 850;
														GXt_char1 = "";
														new pcfe025(context ).execute(  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0L, out  GXt_char1) ;
														AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char1;
														AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, StringUtil.Trim( StringUtil.Str( (decimal)(AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodsucursal), 4, 0)), StringUtil.Trim( AV271EmpNomSucursal), "", "", "", "", "", "", "");
														AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
														if (true) break;
													}
												}
												else if ( AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodaccion == 2 )
												{
													// Under action 2 the code must already exist for
													// this Empcodigo. If cursor 8 returns no row, error
													// 852 is recorded with the code.
													AV303GXLvl934 = 0;
													/* Using cursor P00LK10 */
													pr_default.execute(8, new Object[] {AV27SDTRegistroEmpresa_Sucursales.gxTpr_Empcodigo, AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodsucursal});
													while ( (pr_default.getStatus(8) != 101) )
													{
														A1687EmpSucCodDGI = P00LK10_A1687EmpSucCodDGI[0];
														A1EmpCodigo = P00LK10_A1EmpCodigo[0];
														n1EmpCodigo = P00LK10_n1EmpCodigo[0];
														A1691EmpSucSequencial = P00LK10_A1691EmpSucSequencial[0];
														AV303GXLvl934 = 1;
														pr_default.readNext(8);
													}
													pr_default.close(8);
													if ( AV303GXLvl934 == 0 )
													{
														AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = (SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem)(new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context));
														AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 852;
														GXt_char1 = "";
														new pcfe025(context ).execute(  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0L, out  GXt_char1) ;
														AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char1;
														AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, StringUtil.Trim( StringUtil.Str( (decimal)(AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodsucursal), 4, 0)), "", "", "", "", "", "", "", "");
														AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
														AV53isErroSucursais = true;
													}
													/* Using cursor P00LK11 */
													pr_default.execute(9, new Object[] {AV27SDTRegistroEmpresa_Sucursales.gxTpr_Empcodigo, AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodsucursal, AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodfechavigencia});
													while ( (pr_default.getStatus(9) != 101) )
													{
														A1688EmpSucFechaVigencia = P00LK11_A1688EmpSucFechaVigencia[0];
														n1688EmpSucFechaVigencia = P00LK11_n1688EmpSucFechaVigencia[0];
														A1687EmpSucCodDGI = P00LK11_A1687EmpSucCodDGI[0];
														A1EmpCodigo = P00LK11_A1EmpCodigo[0];
														n1EmpCodigo = P00LK11_n1EmpCodigo[0];
														A1691EmpSucSequencial = P00LK11_A1691EmpSucSequencial[0];
														AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = (SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem)(new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context));
														AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 851;
														GXt_char1 = "";
														new pcfe025(context ).execute(  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0L, out  GXt_char1) ;
														AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char1;
														AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, StringUtil.Trim( context.localUtil.DToC( AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodfechavigencia, 2, "/")), "", "", "", "", "", "", "", "");
														AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
														AV53isErroSucursais = true;
														pr_default.readNext(9);
													}
													pr_default.close(9);
												}
												else if ( AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodaccion == 3 )
												{
													// Under action 3 the code must also exist. If cursor
													// 12 returns no row, error 853 is recorded.
													AV305GXLvl965 = 0;
													/* Using cursor P00LK12 */
													pr_default.execute(10, new Object[] {AV27SDTRegistroEmpresa_Sucursales.gxTpr_Empcodigo, AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodsucursal});
													while ( (pr_default.getStatus(10) != 101) )
													{
														A1687EmpSucCodDGI = P00LK12_A1687EmpSucCodDGI[0];
														A1EmpCodigo = P00LK12_A1EmpCodigo[0];
														n1EmpCodigo = P00LK12_n1EmpCodigo[0];
														A1691EmpSucSequencial = P00LK12_A1691EmpSucSequencial[0];
														AV305GXLvl965 = 1;
														pr_default.readNext(10);
													}
													pr_default.close(10);
													if ( AV305GXLvl965 == 0 )
													{
														AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = (SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem)(new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context));
														AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 853;
														GXt_char1 = "";
														new pcfe025(context ).execute(  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0L, out  GXt_char1) ;
														AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char1;
														AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, StringUtil.Trim( StringUtil.Str( (decimal)(AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodsucursal), 4, 0)), "", "", "", "", "", "", "", "");
														AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
														AV53isErroSucursais = true;
													}
												}
												else
												{
													// Any Succodaccion other than 0 through 3 gives
													// error 854, with SucCodAccion as the field name.
													AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = (SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem)(new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context));
													AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 854;
													GXt_char1 = "";
													new pcfe025(context ).execute(  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0L, out  GXt_char1) ;
													AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char1;
													AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, "SucCodAccion", "", "", "", "", "", "", "", "");
													AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
													AV53isErroSucursais = true;
												}
											}
											AV301GXV10 = (int)(AV301GXV10+1);
										}
										// A second pass checks the date of every item whose action
										// is not 3 against cursor 13, queried with Empcodigo and
										// the date. A match gives error 851 with that date, sets
										// the cancel flag and stops the pass at the first hit.
										AV306GXV11 = 1;
										while ( AV306GXV11 <= AV27SDTRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Count )
										{
											AV268SDTRegistroEmpresa_Sucursales_Codigos_Item = ((SdtSDTRegistroEmpresa_Empresa_DatosSucursal_CodigosSucursalItem)AV27SDTRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Item(AV306GXV11));
											// Items with action 3 are skipped in this pass, so
											// their dates are never compared with stored data.
											if ( ! (AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodaccion == 3) )
											{
												AV49isIgual = false;
												/* Using cursor P00LK13 */
												pr_default.execute(11, new Object[] {AV27SDTRegistroEmpresa_Sucursales.gxTpr_Empcodigo, AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodfechavigencia});
												while ( (pr_default.getStatus(11) != 101) )
												{
													A1688EmpSucFechaVigencia = P00LK13_A1688EmpSucFechaVigencia[0];
													n1688EmpSucFechaVigencia = P00LK13_n1688EmpSucFechaVigencia[0];
													A1EmpCodigo = P00LK13_A1EmpCodigo[0];
													n1EmpCodigo = P00LK13_n1EmpCodigo[0];
													A563EmpNomSucursal = P00LK13_A563EmpNomSucursal[0];
													A1691EmpSucSequencial = P00LK13_A1691EmpSucSequencial[0];
													A563EmpNomSucursal = P00LK13_A563EmpNomSucursal[0];
													AV271EmpNomSucursal = A563EmpNomSucursal;
													AV49isIgual = true;
													/* Exit For each command. Update data (if necessary), close cursors & exit. */
													if (true) break;
												}
												pr_default.close(11);
												if ( AV49isIgual )
												{
													AV53isErroSucursais = true;
													AV116isCancelaProcesso = true;
													AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = (SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem)(new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context));
													AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 851;
													GXt_char1 = "";
													new pcfe025(context ).execute(  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0L, out  GXt_char1) ;
													AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char1;
													AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, StringUtil.Trim( context.localUtil.DToC( AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodfechavigencia, 2, "/")), "", "", "", "", "", "", "", "");
													AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
													if (true) break;
												}
											}
											AV306GXV11 = (int)(AV306GXV11+1);
										}
									}
								}
								// As with Sucaccion 1, a clean entry runs S141, S151 unless a
								// certificate error is flagged, and S161.
								if ( ! AV53isErroSucursais )
								{
									S141( ) ;
									if (returnInSub) return;
									if ( ! AV50isErroCertificado )
									{
										S151( ) ;
										if (returnInSub) return;
									}
									S161( ) ;
									if (returnInSub) return;
								}
							}
						}
						else if ( ( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucaccion == 5 ) || ( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucaccion == 6 ) || ( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucaccion == 4 ) )
						{
							// Sucaccion 4, 5 and 6 share the same Empcodigo, Emprut and AV44PK
							// checks as action 2, giving errors 165, 219 and 220.
							if ( 0L == AV27SDTRegistroEmpresa_Sucursales.gxTpr_Empcodigo )
							{
								AV53isErroSucursais = true;
								AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = (SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem)(new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context));
								AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 165;
								GXt_char1 = "";
								new pcfe025(context ).execute(  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0L, out  GXt_char1) ;
								AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char1;
								AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
							}
							else
							{
								AV308GXLvl1063 = 0;
								/* Using cursor P00LK14 */
								pr_default.execute(12, new Object[] {AV27SDTRegistroEmpresa_Sucursales.gxTpr_Empcodigo, AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut});
								while ( (pr_default.getStatus(12) != 101) )
								{
									A1EmpCodigo = P00LK14_A1EmpCodigo[0];
									n1EmpCodigo = P00LK14_n1EmpCodigo[0];
									A156EmpRuc = P00LK14_A156EmpRuc[0];
									AV308GXLvl1063 = 1;
									/* Exit For each command. Update data (if necessary), close cursors & exit. */
									if (true) break;
								}
								pr_default.close(12);
								if ( AV308GXLvl1063 == 0 )
								{
									AV53isErroSucursais = true;
									AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = (SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem)(new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context));
									AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 219;
									GXt_char1 = "";
									new pcfe025(context ).execute(  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0L, out  GXt_char1) ;
									AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char1;
									AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, StringUtil.LTrim( StringUtil.Str( (decimal)(AV27SDTRegistroEmpresa_Sucursales.gxTpr_Empcodigo), 10, 0)), AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut, "", "", "", "", "", "", "");
									AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
								}
								if ( ! AV53isErroSucursais )
								{
									AV309GXLvl1083 = 0;
									/* Using cursor P00LK15 */
									pr_default.execute(13, new Object[] {AV27SDTRegistroEmpresa_Sucursales.gxTpr_Empcodigo, AV44PK});
									while ( (pr_default.getStatus(13) != 101) )
									{
										A1EmpCodigo = P00LK15_A1EmpCodigo[0];
										n1EmpCodigo = P00LK15_n1EmpCodigo[0];
										A508EmpChaveParceiro = P00LK15_A508EmpChaveParceiro[0];
										A169ProCodigo = P00LK15_A169ProCodigo[0];
										AV309GXLvl1083 = 1;
										pr_default.readNext(13);
									}
									pr_default.close(13);
									if ( AV309GXLvl1083 == 0 )
									{
										AV53isErroSucursais = true;
										AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = (SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem)(new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context));
										AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 220;
										GXt_char1 = "";
										new pcfe025(context ).execute(  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0L, out  GXt_char1) ;
										AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char1;
										AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, StringUtil.LTrim( StringUtil.Str( (decimal)(AV27SDTRegistroEmpresa_Sucursales.gxTpr_Empcodigo), 10, 0)), AV44PK, "", "", "", "", "", "", "");
										AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
									}
								}
								if ( ! AV53isErroSucursais )
								{
									// The action is mapped to the status passed to pnuc151: 4
									// gives 1, 5 gives 2 and 6 gives 3. These three cases are the
									// only ones that reach this block, so AV62EmpSucStatus is
									// always set here.
									if ( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucaccion == 4 )
									{
										AV62EmpSucStatus = 1;
									}
									else if ( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucaccion == 5 )
									{
										AV62EmpSucStatus = 2;
									}
									else if ( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucaccion == 6 )
									{
										AV62EmpSucStatus = 3;
									}
									// S171 runs before pnuc151, and it can end S131 through
									// returnInSub before pnuc151 is ever called.
									S171( ) ;
									if (returnInSub) return;
									// pnuc151 receives the entry's Empcodigo, the mapped status,
									// the requester name, email and licence fields from
									// Licenciamento, and AV279isCalculaSolLic. It reports through
									// AV281isSucessoSolicitacao.
									new pnuc151(context ).execute(  AV27SDTRegistroEmpresa_Sucursales.gxTpr_Empcodigo,  AV62EmpSucStatus,  AV27SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licnomsolicitante,  AV27SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Liccorreosolicitante,  AV27SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licesplicencia,  AV279isCalculaSolLic, out  AV281isSucessoSolicitacao) ;
									// On success this path runs S141 and, unless a certificate
									// error is flagged, S151. S161 is not called on this path.
									if ( AV281isSucessoSolicitacao )
									{
										S141( ) ;
										if (returnInSub) return;
										if ( ! AV50isErroCertificado )
										{
											S151( ) ;
											if (returnInSub) return;
										}
									}
									else
									{
										// A false result from pnuc151 gives error 934, carrying
										// Empcodigo and AV44PK.
										AV53isErroSucursais = true;
										AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = (SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem)(new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context));
										AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 934;
										GXt_char1 = "";
										new pcfe025(context ).execute(  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0L, out  GXt_char1) ;
										AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char1;
										AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, StringUtil.LTrim( StringUtil.Str( (decimal)(AV27SDTRegistroEmpresa_Sucursales.gxTpr_Empcodigo), 10, 0)), AV44PK, "", "", "", "", "", "", "");
										AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
									}
								}
							}
						}
						else
						{
							// Any other Sucaccion value gives error 247, with SucAccion as the
							// field name.
							AV53isErroSucursais = true;
							AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = (SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem)(new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context));
							AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 247;
							GXt_char1 = "";
							new pcfe025(context ).execute(  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0L, out  GXt_char1) ;
							AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char1;
							AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, "SucAccion", "", "", "", "", "", "", "", "");
							AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
						}
						AV291GXV3 = (int)(AV291GXV3+1);
					}
					// With Empaccion 1, the request is cancelled when the entries visited are no
					// more than the errors counted in AV117ErroSucursais. For example, 2 entries
					// and 2 counted errors gives 2 <= 2, so company error 230 is added. Only
					// branches that increment AV117ErroSucursais count toward this.
					if ( ( AV48auxContador <= AV117ErroSucursais ) && ( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empaccion == 1 ) )
					{
						AV116isCancelaProcesso = true;
						AV16SDTRegistroEmpresaRetorno_Erros = (SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem)(new SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem(context));
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode = 230;
						GXt_char1 = "";
						new pcfe025(context ).execute(  AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode,  0L, out  GXt_char1) ;
						AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = GXt_char1;
						AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Erros.Add(AV16SDTRegistroEmpresaRetorno_Erros, 0);
						// Only on this path is the shared Sucursales response object, with every
						// entry's collected errors, attached to the response's Sucursales
						// collection.
						AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Sucursales.Add(AV33SDTRegistroEmpresaRetorno_Sucursales, 0);
					}
					// When AV253isLimpaBase is set, pnuc358 is started through executeSubmit with
					// the response's Emprut and AV263NovoAmbienteLicenca. This runs after all
					// entries are processed, and only if the per-entry loop ran.
					if ( AV253isLimpaBase )
					{
						new pnuc358(context ).executeSubmit(  AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut,  AV263NovoAmbienteLicenca) ;
					}
				}
		}

	}

}
