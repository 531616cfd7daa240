/*
 * Loads the grid for a required year, month and TipoDorraVia, and sends one row for each item that
 * a pnuc procedure returns for that filter. If any of the three values is zero, it shows an error
 * caption and loads no rows. Otherwise it copies the screen filters into
 * AV59SDT_Filtro_PELNORA152. It then picks a summarized layout (AV24FilDatEmiAss equal to 1) or a
 * detailed one, and TipoDorraVia 1, 2 or 3 selects the procedure and the visible columns. Each
 * item fills the shared Grid variables, runs S112, S122 or S132 according to its totals, state and
 * sync date, and is emitted by sendrow_672 and sendsecurityrow_672. Any subroutine can set
 * returnInSub to abort the whole load.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Programs;
using GeneXus.Programs.funcionalidades;
using System.Web.SessionState;

namespace GeneXus.Programs
{
	public partial class pelnora152 : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Works only through instance fields: it reads the filter variables, writes the Grid
		/// variables and column visibility flags, and sends rows one at a time. Nothing is
		/// returned, so callers see the result only through the emitted rows and the ajax
		/// assignments made at the end.
		/// </summary>
		private void E14FX2( )
		{
			// Cleared first, because every subroutine call below is followed by a returnInSub
			// check. A true value left over from an earlier event would otherwise stop the load
			// after the first row.
			returnInSub = false;
			// Zero counts as "not informed" for each of the three values. The check runs before
			// any procedure is called, so no query is made with a partial filter; this path still
			// reaches the ajax assignments at the end of the method.
			if ( AV5ano == 0 || AV38mes == 0 || 0 == AV55TipoDorraVia )
			{
				GXt_char6 = "";
				// pnuc037 receives the message text, the number 3 and an empty string, and returns
				// the text to display through GXt_char6. GXt_char6 is cleared first, so nothing
				// stale is left in it if nothing is written back.
				new pnuc037(context ).execute( "Es obligatorio informar el Año, Mes y el Tipo del DorraVia.", 3, "", out  GXt_char6) ;
				lblTxbmensagemerro_Caption = GXt_char6;
				// Pushes the new caption to the client; assigning the field alone does not change
				// the page during an ajax event.
				AssignProp("", false, lblTxbmensagemerro_Internalname, "Caption", lblTxbmensagemerro_Caption, true);
			}
			else
			{
				// The modcomercial column is hidden in both the summarized and the detailed
				// layouts.
				edtavGridmodcomercial_Visible = 0;
				// A value of exactly 1 selects the summarized per-partner grid. Any other value,
				// including 0, falls to the detailed per-RUT grid in the else branch.
				if ( AV24FilDatEmiAss == 1 )
				{
					// Each filter field assignment is followed by ajax_rsp_assign_sdt_attri, so
					// the client copy of the filter matches the values sent to the procedures
					// below.
					AV59SDT_Filtro_PELNORA152.gxTpr_Ano = AV5ano;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV59SDT_Filtro_PELNORA152", AV59SDT_Filtro_PELNORA152);
					AV59SDT_Filtro_PELNORA152.gxTpr_Mes = AV38mes;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV59SDT_Filtro_PELNORA152", AV59SDT_Filtro_PELNORA152);
					AV59SDT_Filtro_PELNORA152.gxTpr_Filempmodcomercial = AV25FilEmpModComercial;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV59SDT_Filtro_PELNORA152", AV59SDT_Filtro_PELNORA152);
					AV59SDT_Filtro_PELNORA152.gxTpr_Iscontabilizarreporte = AV33isContabilizarReporte;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV59SDT_Filtro_PELNORA152", AV59SDT_Filtro_PELNORA152);
					AV59SDT_Filtro_PELNORA152.gxTpr_Socclavesocio = AV49SocClaveSocio;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV59SDT_Filtro_PELNORA152", AV59SDT_Filtro_PELNORA152);
					// The three TipoDorraVia checks are separate ifs, not else-ifs. Only one of
					// them can match, and a value outside 1 to 3 matches none, so no rows are
					// sent.
					if ( AV55TipoDorraVia == 2 )
					{
						edtavEstado_Visible = 0;
						edtavGridestadoruc_Visible = 0;
						edtavGridrut_Visible = 0;
						edtavGridnomsucursal_Visible = 0;
						edtavGridrazaosocial_Visible = 0;
						edtavGridultimasincronizacion_Visible = 0;
						edtavGriddatosintegros_Visible = 0;
						edtavGridtipodorravia_Visible = 0;
						// AV110newProcess chooses between two procedures. Both take the same
						// filter and fill the same output collection, so the loop below does not
						// depend on the choice.
						if ( AV110newProcess )
						{
							new pnuc694(context ).execute( AV59SDT_Filtro_PELNORA152, out  AV60SDT_Filtro_PELNORA152_Retorno) ;
						}
						else
						{
							new pnuc444(context ).execute( AV59SDT_Filtro_PELNORA152, out  AV60SDT_Filtro_PELNORA152_Retorno) ;
						}
						// Collection indexes start at 1 and run up to Count inclusive. An empty
						// result sends no rows and leaves the grid empty.
						AV121GXV2 = 1;
						while ( AV121GXV2 <= AV60SDT_Filtro_PELNORA152_Retorno.Count )
						{
							AV61SDT_Filtro_PELNORA152_Retorno_Itens = ((SdtSDT_Filtro_PELNORA152_Retorno_SDT_Filtro_PELNORA152_RetornoItem)AV60SDT_Filtro_PELNORA152_Retorno.Item(AV121GXV2));
							AV32GridSocioSequencial = AV61SDT_Filtro_PELNORA152_Retorno_Itens.gxTpr_Socsequencial;
							AV31GridSocio = AV61SDT_Filtro_PELNORA152_Retorno_Itens.gxTpr_Socrazaosocial;
							AV74GridChaveSocio = AV61SDT_Filtro_PELNORA152_Retorno_Itens.gxTpr_Chaveparceiro;
							// In the picture ZZZ,ZZZ,ZZZ,ZZ9, each Z suppresses a leading zero and
							// the final 9 always prints a digit. A count of 0 shows as 0 and
							// 1234567 shows with thousands separators.
							AV27GridQntdEmitidos = context.localUtil.Format( (decimal)(AV61SDT_Filtro_PELNORA152_Retorno_Itens.gxTpr_Qntdemitidos), "ZZZ,ZZZ,ZZZ,ZZ9");
							AV28GridQntdRecebidos = context.localUtil.Format( (decimal)(AV61SDT_Filtro_PELNORA152_Retorno_Itens.gxTpr_Qntdrecebidos), "ZZZ,ZZZ,ZZZ,ZZ9");
							// Only "S" fills the reports column. Any other value hides the column,
							// but the total computed below still adds Qntdreportes in every case.
							if ( StringUtil.StrCmp(AV33isContabilizarReporte, "S") == 0 )
							{
								AV29GridQntdReportesDiarios = context.localUtil.Format( (decimal)(AV61SDT_Filtro_PELNORA152_Retorno_Itens.gxTpr_Qntdreportes), "ZZZ,ZZZ,ZZZ,ZZ9");
							}
							else
							{
								edtavGridqntdreportesdiarios_Visible = 0;
							}
							// The total is the sum of emitted, received and report counts. For
							// example, 10 emitted, 5 received and 2 reports give 17.
							AV9auxGridQntdTotal = AV61SDT_Filtro_PELNORA152_Retorno_Itens.gxTpr_Qntdemitidos + AV61SDT_Filtro_PELNORA152_Retorno_Itens.gxTpr_Qntdrecebidos + AV61SDT_Filtro_PELNORA152_Retorno_Itens.gxTpr_Qntdreportes;
							AV30GridQntdTotal = context.localUtil.Format( (decimal)(AV9auxGridQntdTotal), "ZZZ,ZZZ,ZZZ,ZZ9");
							// The formatted total is read back as a number. A positive total runs
							// S112, and a zero total runs S122.
							if ( NumberUtil.Val( AV30GridQntdTotal, ".") > Convert.ToDecimal(0) )
							{
								S112 ();
								// Returning here skips the remaining items and the final ajax
								// assignments, so a subroutine that sets returnInSub leaves only
								// the rows already sent.
								if (returnInSub) return;
							}
							else
							{
								S122 ();
								if (returnInSub) return;
							}
							// wbStart is left alone when it is -1; otherwise it is set to 67
							// before each row goes out.
							if ( ( wbStart != -1 ) )
							{
								wbStart = 67;
							}
							// The row takes whatever the Grid variables hold at this moment, so
							// every column value and subroutine effect for the item must come
							// before this call.
							sendrow_672( ) ;
							sendsecurityrow_672( ) ;
							AV121GXV2 = (long)(AV121GXV2+1);
						}
					}
					// The InHouse summary shows the Estado column, which the Nube summary hides.
					if ( AV55TipoDorraVia == 1 )
					{
						edtavEstado_Visible = 1;
						edtavGridestadoruc_Visible = 0;
						edtavGridrut_Visible = 0;
						edtavGridnomsucursal_Visible = 0;
						edtavGridrazaosocial_Visible = 0;
						edtavGridultimasincronizacion_Visible = 0;
						edtavGriddatosintegros_Visible = 0;
						edtavGridtipodorravia_Visible = 0;
						if ( AV110newProcess )
						{
							// As in the Nube branch, AV110newProcess picks between two procedures
							// that fill the same InHouse result collection.
							new pnuc695(context ).execute( AV59SDT_Filtro_PELNORA152, out  AV66SDT_Filtro_PELNORA152_InHouse_Retorno) ;
						}
						else
						{
							new pnuc445(context ).execute( AV59SDT_Filtro_PELNORA152, out  AV66SDT_Filtro_PELNORA152_InHouse_Retorno) ;
						}
						AV122GXV3 = 1;
						while ( AV122GXV3 <= AV66SDT_Filtro_PELNORA152_InHouse_Retorno.Count )
						{
							AV67SDT_Filtro_PELNORA152_InHouse_Retorno_Itens = ((SdtSDT_Filtro_PELNORA152_InHouse_Retorno_SDT_Filtro_PELNORA152_InHouse_RetornoItem)AV66SDT_Filtro_PELNORA152_InHouse_Retorno.Item(AV122GXV3));
							// Reset for each item, so a rejection on the previous item does not
							// skip the data integrity check on this one.
							AV84isRej = false;
							AV32GridSocioSequencial = AV67SDT_Filtro_PELNORA152_InHouse_Retorno_Itens.gxTpr_Socsequencial;
							AV31GridSocio = AV67SDT_Filtro_PELNORA152_InHouse_Retorno_Itens.gxTpr_Socrazaosocial;
							AV74GridChaveSocio = AV67SDT_Filtro_PELNORA152_InHouse_Retorno_Itens.gxTpr_Chaveparceiro;
							AV27GridQntdEmitidos = context.localUtil.Format( (decimal)(AV67SDT_Filtro_PELNORA152_InHouse_Retorno_Itens.gxTpr_Qntdemitidos), "ZZZ,ZZZ,ZZZ,ZZ9");
							AV28GridQntdRecebidos = context.localUtil.Format( (decimal)(AV67SDT_Filtro_PELNORA152_InHouse_Retorno_Itens.gxTpr_Qntdrecebidos), "ZZZ,ZZZ,ZZZ,ZZ9");
							// The total is computed before the reports flag is tested and is
							// formatted after it, at AV30GridQntdTotal.
							AV9auxGridQntdTotal = AV67SDT_Filtro_PELNORA152_InHouse_Retorno_Itens.gxTpr_Qntdemitidos + AV67SDT_Filtro_PELNORA152_InHouse_Retorno_Itens.gxTpr_Qntdrecebidos + AV67SDT_Filtro_PELNORA152_InHouse_Retorno_Itens.gxTpr_Qntdreportes;
							if ( StringUtil.StrCmp(AV33isContabilizarReporte, "S") == 0 )
							{
								AV29GridQntdReportesDiarios = context.localUtil.Format( (decimal)(AV67SDT_Filtro_PELNORA152_InHouse_Retorno_Itens.gxTpr_Qntdreportes), "ZZZ,ZZZ,ZZZ,ZZ9");
							}
							else
							{
								edtavGridqntdreportesdiarios_Visible = 0;
							}
							AV30GridQntdTotal = context.localUtil.Format( (decimal)(AV9auxGridQntdTotal), "ZZZ,ZZZ,ZZZ,ZZ9");
							// A requested month after the current one, in a year no earlier than
							// the current year, is treated as not yet synchronized. For example,
							// with current month 5, a request for month 7 of the same year gives
							// "No Sincronizadas" and runs S122, whatever state the item reports.
							if ( ( AV5ano >= AV80anoAtual ) && ( AV38mes > AV82mesAtual ) )
							{
								AV58Estado = "No Sincronizadas";
								S122 ();
								if (returnInSub) return;
							}
							else
							{
								// State 3 marks the item as rejected and runs S132. The status
								// text is then built from the AV63HTMLStatus template, the
								// rejection message, a label and the statusRejeitado class. A
								// state of 3 matches none of the following state tests, so this
								// text stays.
								if ( AV67SDT_Filtro_PELNORA152_InHouse_Retorno_Itens.gxTpr_Estado == 3 )
								{
									AV84isRej = true;
									S132 ();
									if (returnInSub) return;
									AV58Estado = StringUtil.Format( AV63HTMLStatus, "Hay una o más instalaciones InHouse que no sincronizaron en el periodo de fecha informado", "No Sincronizadas", "statusRejeitado", "", "", "", "", "", "");
								}
								// State 1 or 0 with a positive total is "Sincronizadas" and runs
								// S112. For example, state 0 with a total of 4 takes this branch.
								if ( ( AV67SDT_Filtro_PELNORA152_InHouse_Retorno_Itens.gxTpr_Estado == 1 ) && ( NumberUtil.Val( AV30GridQntdTotal, ".") > Convert.ToDecimal(0) ) || ( NumberUtil.Val( AV30GridQntdTotal, ".") > Convert.ToDecimal(0) ) && ( AV67SDT_Filtro_PELNORA152_InHouse_Retorno_Itens.gxTpr_Estado == 0 ) )
								{
									AV58Estado = "Sincronizadas";
									S112 ();
									if (returnInSub) return;
								}
								else
								{
									// Reached only when the total is not positive or the state is
									// neither 0 nor 1. Here state 1 with a zero total, or state 0,
									// is "Sincronizadas" but runs S122. The second state-0 test
									// repeats the first.
									if ( ( AV67SDT_Filtro_PELNORA152_InHouse_Retorno_Itens.gxTpr_Estado == 1 ) && ( NumberUtil.Val( AV30GridQntdTotal, ".") <= Convert.ToDecimal(0) ) || ( AV67SDT_Filtro_PELNORA152_InHouse_Retorno_Itens.gxTpr_Estado == 0 ) || ( AV67SDT_Filtro_PELNORA152_InHouse_Retorno_Itens.gxTpr_Estado == 0 ) )
									{
										AV58Estado = "Sincronizadas";
										S122 ();
										if (returnInSub) return;
									}
									else
									{
										// State 2 in the current year and month counts as a sync
										// in progress and runs S112, even when the total is zero.
										// For an earlier period, the same state is treated as
										// rejected and runs S132.
										if ( AV67SDT_Filtro_PELNORA152_InHouse_Retorno_Itens.gxTpr_Estado == 2 )
										{
											if ( ( AV5ano == AV80anoAtual ) && ( AV38mes == AV82mesAtual ) )
											{
												AV58Estado = "En Sincronizacion";
												S112 ();
												if (returnInSub) return;
											}
											else
											{
												AV84isRej = true;
												S132 ();
												if (returnInSub) return;
												AV58Estado = "En Sincronizacion";
											}
										}
									}
								}
							}
							// The integrity check runs only for items not already rejected. For
							// example, state 1, a total of 10 and Datosintegros "N" run S112 and
							// then S132, and the status becomes "Datos no están integros".
							if ( ! AV84isRej )
							{
								if ( StringUtil.StrCmp(AV67SDT_Filtro_PELNORA152_InHouse_Retorno_Itens.gxTpr_Datosintegros, "N") == 0 )
								{
									S132 ();
									if (returnInSub) return;
									AV58Estado = "Datos no están integros";
								}
							}
							if ( ( wbStart != -1 ) )
							{
								wbStart = 67;
							}
							sendrow_672( ) ;
							sendsecurityrow_672( ) ;
							AV122GXV3 = (long)(AV122GXV3+1);
						}
					}
					// For TipoDorraVia 3, pnuc689 is called without the AV110newProcess choice,
					// and the tipodorravia column is shown because the result mixes both kinds.
					if ( AV55TipoDorraVia == 3 )
					{
						new pnuc689(context ).execute( AV59SDT_Filtro_PELNORA152, out  AV105SDT_Franquicias) ;
						edtavEstado_Visible = 1;
						edtavGridestadoruc_Visible = 0;
						edtavGridrut_Visible = 0;
						edtavGridnomsucursal_Visible = 0;
						edtavGridrazaosocial_Visible = 0;
						edtavGridultimasincronizacion_Visible = 0;
						edtavGriddatosintegros_Visible = 0;
						edtavGridtipodorravia_Visible = 1;
						AV123GXV4 = 1;
						while ( AV123GXV4 <= AV105SDT_Franquicias.Count )
						{
							AV106SDT_Franquicias_Item = ((SdtSDT_Franquicias_SDT_FranquiciasItem)AV105SDT_Franquicias.Item(AV123GXV4));
							AV32GridSocioSequencial = AV106SDT_Franquicias_Item.gxTpr_Socsequencial;
							AV31GridSocio = AV106SDT_Franquicias_Item.gxTpr_Socrazaosocial;
							AV74GridChaveSocio = AV106SDT_Franquicias_Item.gxTpr_Chaveparceiro;
							// These columns use a picture without thousands separators, while the
							// total below still uses the separated picture.
							AV27GridQntdEmitidos = context.localUtil.Format( (decimal)(AV106SDT_Franquicias_Item.gxTpr_Qntdemitidos), "ZZZZZZZZZZZ9");
							AV28GridQntdRecebidos = context.localUtil.Format( (decimal)(AV106SDT_Franquicias_Item.gxTpr_Qntdrecebidos), "ZZZZZZZZZZZ9");
							if ( StringUtil.StrCmp(AV33isContabilizarReporte, "S") == 0 )
							{
								AV29GridQntdReportesDiarios = context.localUtil.Format( (decimal)(AV106SDT_Franquicias_Item.gxTpr_Qntdreportes), "ZZZZZZZZZZZ9");
							}
							else
							{
								edtavGridqntdreportesdiarios_Visible = 0;
							}
							AV9auxGridQntdTotal = AV106SDT_Franquicias_Item.gxTpr_Qntdemitidos + AV106SDT_Franquicias_Item.gxTpr_Qntdrecebidos + AV106SDT_Franquicias_Item.gxTpr_Qntdreportes;
							AV30GridQntdTotal = context.localUtil.Format( (decimal)(AV9auxGridQntdTotal), "ZZZ,ZZZ,ZZZ,ZZ9");
							// Items of type 2 only compare their total with zero. All other types
							// go through the same state and sync rules as the InHouse summary,
							// reading In_estado and In_datosintegros.
							if ( AV106SDT_Franquicias_Item.gxTpr_Tipodorravia == 2 )
							{
								if ( NumberUtil.Val( AV30GridQntdTotal, ".") > Convert.ToDecimal(0) )
								{
									S112 ();
									if (returnInSub) return;
								}
								else
								{
									S122 ();
									if (returnInSub) return;
								}
							}
							else
							{
								// Reset only on the non-type-2 path, because only that path reads
								// it, at the integrity check below.
								AV84isRej = false;
								if ( ( AV5ano >= AV80anoAtual ) && ( AV38mes > AV82mesAtual ) )
								{
									AV58Estado = "No Sincronizadas";
									S122 ();
									if (returnInSub) return;
								}
								else
								{
									if ( AV106SDT_Franquicias_Item.gxTpr_In_estado == 3 )
									{
										AV84isRej = true;
										S132 ();
										if (returnInSub) return;
										AV58Estado = StringUtil.Format( AV63HTMLStatus, "Hay una o más instalaciones InHouse que no sincronizaron en el periodo de fecha informado", "No Sincronizadas", "statusRejeitado", "", "", "", "", "", "");
									}
									if ( ( AV106SDT_Franquicias_Item.gxTpr_In_estado == 1 ) && ( NumberUtil.Val( AV30GridQntdTotal, ".") > Convert.ToDecimal(0) ) || ( NumberUtil.Val( AV30GridQntdTotal, ".") > Convert.ToDecimal(0) ) && ( AV106SDT_Franquicias_Item.gxTpr_In_estado == 0 ) )
									{
										AV58Estado = "Sincronizadas";
										S112 ();
										if (returnInSub) return;
									}
									else
									{
										if ( ( AV106SDT_Franquicias_Item.gxTpr_In_estado == 1 ) && ( NumberUtil.Val( AV30GridQntdTotal, ".") <= Convert.ToDecimal(0) ) || ( AV106SDT_Franquicias_Item.gxTpr_In_estado == 0 ) || ( AV106SDT_Franquicias_Item.gxTpr_In_estado == 0 ) )
										{
											AV58Estado = "Sincronizadas";
											S122 ();
											if (returnInSub) return;
										}
										else
										{
											if ( AV106SDT_Franquicias_Item.gxTpr_In_estado == 2 )
											{
												if ( ( AV5ano == AV80anoAtual ) && ( AV38mes == AV82mesAtual ) )
												{
													AV58Estado = "En Sincronizacion";
													S112 ();
													if (returnInSub) return;
												}
												else
												{
													AV84isRej = true;
													S132 ();
													if (returnInSub) return;
													AV58Estado = "En Sincronizacion";
												}
											}
										}
									}
								}
								if ( ! AV84isRej )
								{
									if ( StringUtil.StrCmp(AV106SDT_Franquicias_Item.gxTpr_In_datosintegros, "N") == 0 )
									{
										S132 ();
										if (returnInSub) return;
										AV58Estado = "Datos no están integros";
									}
								}
							}
							// The label is "InHouse" only for type 1; every other value, including
							// 2, shows as "Nube".
							AV109gridTipoDorravia = ((AV106SDT_Franquicias_Item.gxTpr_Tipodorravia==1) ? "InHouse" : "Nube");
							if ( ( wbStart != -1 ) )
							{
								wbStart = 67;
							}
							sendrow_672( ) ;
							sendsecurityrow_672( ) ;
							AV123GXV4 = (long)(AV123GXV4+1);
						}
					}
				}
				else
				{
					// The detailed layout sends the same five filter values as the summarized one;
					// only the procedures and columns differ.
					AV59SDT_Filtro_PELNORA152.gxTpr_Ano = AV5ano;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV59SDT_Filtro_PELNORA152", AV59SDT_Filtro_PELNORA152);
					AV59SDT_Filtro_PELNORA152.gxTpr_Mes = AV38mes;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV59SDT_Filtro_PELNORA152", AV59SDT_Filtro_PELNORA152);
					AV59SDT_Filtro_PELNORA152.gxTpr_Filempmodcomercial = AV25FilEmpModComercial;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV59SDT_Filtro_PELNORA152", AV59SDT_Filtro_PELNORA152);
					AV59SDT_Filtro_PELNORA152.gxTpr_Iscontabilizarreporte = AV33isContabilizarReporte;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV59SDT_Filtro_PELNORA152", AV59SDT_Filtro_PELNORA152);
					AV59SDT_Filtro_PELNORA152.gxTpr_Socclavesocio = AV49SocClaveSocio;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV59SDT_Filtro_PELNORA152", AV59SDT_Filtro_PELNORA152);
					// Nube detail shows the RUT, branch, company name and RUC state columns, but
					// not the last sync or integrity columns.
					if ( AV55TipoDorraVia == 2 )
					{
						edtavEstado_Visible = 0;
						edtavGridestadoruc_Visible = 1;
						edtavGridnomsucursal_Visible = 1;
						edtavGridrut_Visible = 1;
						edtavGridrazaosocial_Visible = 1;
						edtavGridultimasincronizacion_Visible = 0;
						edtavGriddatosintegros_Visible = 0;
						edtavGridtipodorravia_Visible = 0;
						if ( AV110newProcess )
						{
							new pnuc697(context ).execute( AV59SDT_Filtro_PELNORA152, out  AV78SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno) ;
						}
						else
						{
							new pnuc446(context ).execute( AV59SDT_Filtro_PELNORA152, out  AV78SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno) ;
						}
						AV124GXV5 = 1;
						while ( AV124GXV5 <= AV78SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno.Count )
						{
							AV79SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_Item = ((SdtSDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem)AV78SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno.Item(AV124GXV5));
							AV71GridRUT = AV79SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_Item.gxTpr_Rut;
							AV81auxEstadoRUC = AV79SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_Item.gxTpr_Estado;
							// The numeric state is turned into the description defined for the
							// status domain before it is shown.
							AV69GridEstadoRUC = gxdomainstatusempresa.getDescription(context,AV81auxEstadoRUC);
							AV70GridRazaoSocial = AV79SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_Item.gxTpr_Rutrazaosocial;
							AV103GridNomSucursal = AV79SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_Item.gxTpr_Rutnomsucursal;
							AV31GridSocio = AV79SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_Item.gxTpr_Socrazaosocial;
							AV27GridQntdEmitidos = context.localUtil.Format( (decimal)(AV79SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_Item.gxTpr_Qntdemitidos), "ZZZ,ZZZ,ZZZ,ZZ9");
							AV28GridQntdRecebidos = context.localUtil.Format( (decimal)(AV79SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_Item.gxTpr_Qntdrecebidos), "ZZZ,ZZZ,ZZZ,ZZ9");
							if ( StringUtil.StrCmp(AV33isContabilizarReporte, "S") == 0 )
							{
								AV29GridQntdReportesDiarios = context.localUtil.Format( (decimal)(AV79SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_Item.gxTpr_Qntdreportes), "ZZZ,ZZZ,ZZZ,ZZ9");
							}
							else
							{
								edtavGridqntdreportesdiarios_Visible = 0;
							}
							// The sum is cast to long before it is stored as the total.
							AV9auxGridQntdTotal = (long)(AV79SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_Item.gxTpr_Qntdemitidos+AV79SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_Item.gxTpr_Qntdrecebidos+AV79SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_Item.gxTpr_Qntdreportes);
							AV30GridQntdTotal = context.localUtil.Format( (decimal)(AV9auxGridQntdTotal), "ZZZ,ZZZ,ZZZ,ZZ9");
							if ( NumberUtil.Val( AV30GridQntdTotal, ".") > Convert.ToDecimal(0) )
							{
								S112 ();
								if (returnInSub) return;
							}
							else
							{
								S122 ();
								if (returnInSub) return;
							}
							if ( ( wbStart != -1 ) )
							{
								wbStart = 67;
							}
							sendrow_672( ) ;
							sendsecurityrow_672( ) ;
							AV124GXV5 = (long)(AV124GXV5+1);
						}
					}
					// InHouse detail shows every detail column, including last sync and data
					// integrity, and hides Estado and the type column.
					if ( AV55TipoDorraVia == 1 )
					{
						edtavEstado_Visible = 0;
						edtavGridestadoruc_Visible = 1;
						edtavGridnomsucursal_Visible = 1;
						edtavGridrut_Visible = 1;
						edtavGridrazaosocial_Visible = 1;
						edtavGridultimasincronizacion_Visible = 1;
						edtavGriddatosintegros_Visible = 1;
						edtavGridtipodorravia_Visible = 0;
						if ( AV110newProcess )
						{
							new pnuc698(context ).execute( AV59SDT_Filtro_PELNORA152, out  AV76SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno) ;
						}
						else
						{
							new pnuc447(context ).execute( AV59SDT_Filtro_PELNORA152, out  AV76SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno) ;
						}
						AV125GXV6 = 1;
						while ( AV125GXV6 <= AV76SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno.Count )
						{
							AV77SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_Item = ((SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem)AV76SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno.Item(AV125GXV6));
							// The total is computed before the other columns, because both the
							// display and the period test below depend on it.
							AV9auxGridQntdTotal = (long)(AV77SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_Item.gxTpr_Qntdemitidos+AV77SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_Item.gxTpr_Qntdrecibidos+AV77SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_Item.gxTpr_Qntdreportes);
							AV30GridQntdTotal = context.localUtil.Format( (decimal)(AV9auxGridQntdTotal), "ZZZ,ZZZ,ZZZ,ZZ9");
							if ( StringUtil.StrCmp(AV33isContabilizarReporte, "S") == 0 )
							{
								AV29GridQntdReportesDiarios = context.localUtil.Format( (decimal)(AV77SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_Item.gxTpr_Qntdreportes), "ZZZ,ZZZ,ZZZ,ZZ9");
							}
							else
							{
								edtavGridqntdreportesdiarios_Visible = 0;
							}
							// The last-sync cell fills the AV63HTMLStatus template with "ID: "
							// plus the installation id and the sync timestamp from TToC, using "/"
							// for dates and ":" for times.
							AV75GridUltimaSincronizacion = StringUtil.Format( AV63HTMLStatus, "ID: "+AV77SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_Item.gxTpr_Idinhouse.ToString(), context.localUtil.TToC( AV77SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_Item.gxTpr_Ultimasincronizacion, 8, 5, 0, 3, "/", ":", " "), "", "", "", "", "", "", "");
							AV71GridRUT = AV77SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_Item.gxTpr_Rut;
							AV81auxEstadoRUC = AV77SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_Item.gxTpr_Estado;
							AV69GridEstadoRUC = gxdomainstatusempresa.getDescription(context,AV81auxEstadoRUC);
							AV70GridRazaoSocial = AV77SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_Item.gxTpr_Razaosocialrut;
							AV103GridNomSucursal = AV77SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_Item.gxTpr_Nomsucursalrut;
							AV31GridSocio = AV77SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_Item.gxTpr_Razaosocialsocio;
							AV27GridQntdEmitidos = context.localUtil.Format( (decimal)(AV77SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_Item.gxTpr_Qntdemitidos), "ZZZ,ZZZ,ZZZ,ZZ9");
							AV28GridQntdRecebidos = context.localUtil.Format( (decimal)(AV77SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_Item.gxTpr_Qntdrecibidos), "ZZZ,ZZZ,ZZZ,ZZ9");
							AV30GridQntdTotal = context.localUtil.Format( (decimal)(AV9auxGridQntdTotal), "ZZZ,ZZZ,ZZZ,ZZ9");
							// Every row first gets the plain yes/no description of Datosintegros
							// in the AV64HTMLStatus2 template. It is replaced below only when the
							// row is in period, has a positive total and the data is not integral.
							AV83GridDatosIntegros = StringUtil.Format( AV64HTMLStatus2, gxdomainsimnao.getDescription(context,AV77SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_Item.gxTpr_Datosintegros), "", "", "", "", "", "", "", "");
							// A row is in period when the requested year and month, taken together,
							// are no later than those of the last sync. For example, requesting
							// month 3 with the last sync in month 5 of the same year passes, and so
							// does month 12 with a sync in month 2 of a later year; a last sync in
							// month 2 of the same year fails and the row goes to S132.
							if ( ( AV5ano < DateTimeUtil.Year( AV77SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_Item.gxTpr_Ultimasincronizacion) ) || ( AV5ano == DateTimeUtil.Year( AV77SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_Item.gxTpr_Ultimasincronizacion) ) && ( AV38mes <= DateTimeUtil.Month( AV77SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_Item.gxTpr_Ultimasincronizacion) ) )
							{
								// An in-period row with a positive total runs S112. If
								// Datosintegros is "N", it then also runs S132 and the integrity
								// cell switches to the AV63HTMLStatus template with the warning
								// text.
								if ( NumberUtil.Val( AV30GridQntdTotal, ".") > Convert.ToDecimal(0) )
								{
									S112 ();
									if (returnInSub) return;
									if ( StringUtil.StrCmp(AV77SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_Item.gxTpr_Datosintegros, "N") == 0 )
									{
										AV83GridDatosIntegros = StringUtil.Format( AV63HTMLStatus, "Datos no están integros", gxdomainsimnao.getDescription(context,AV77SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_Item.gxTpr_Datosintegros), "", "", "", "", "", "", "");
										S132 ();
										if (returnInSub) return;
									}
								}
								else
								{
									// An in-period row with a zero total runs S122, whatever its
									// integrity flag.
									S122 ();
									if (returnInSub) return;
								}
							}
							else
							{
								// A row whose last sync is before the requested period runs S132
								// only, without looking at its totals or integrity.
								S132 ();
								if (returnInSub) return;
							}
							if ( ( wbStart != -1 ) )
							{
								wbStart = 67;
							}
							sendrow_672( ) ;
							sendsecurityrow_672( ) ;
							AV125GXV6 = (long)(AV125GXV6+1);
						}
					}
					// The detailed franchise layout shows all detail columns plus the type column,
					// and always calls pnuc690, whatever AV110newProcess holds.
					if ( AV55TipoDorraVia == 3 )
					{
						edtavEstado_Visible = 0;
						edtavGridestadoruc_Visible = 1;
						edtavGridnomsucursal_Visible = 1;
						edtavGridrut_Visible = 1;
						edtavGridrazaosocial_Visible = 1;
						edtavGridultimasincronizacion_Visible = 1;
						edtavGriddatosintegros_Visible = 1;
						edtavGridtipodorravia_Visible = 1;
						new pnuc690(context ).execute( AV59SDT_Filtro_PELNORA152, out  AV107SDT_Franquicias_Detalhada) ;
						AV126GXV7 = 1;
						while ( AV126GXV7 <= AV107SDT_Franquicias_Detalhada.Count )
						{
							AV108SDT_Franquicias_DetalhadaItem = ((SdtSDT_Franquicias_Detalhada_SDT_Franquicias_DetalhadaItem)AV107SDT_Franquicias_Detalhada.Item(AV126GXV7));
							// Type 1 items follow the InHouse detail rules, with sync date,
							// integrity and period test. All other types follow the Nube detail
							// rules, with only the total tested.
							if ( AV108SDT_Franquicias_DetalhadaItem.gxTpr_Tipodorravia == 1 )
							{
								AV9auxGridQntdTotal = (long)(AV108SDT_Franquicias_DetalhadaItem.gxTpr_Qntdemitidos+AV108SDT_Franquicias_DetalhadaItem.gxTpr_Qntdrecebidos+AV108SDT_Franquicias_DetalhadaItem.gxTpr_Qntdreportes);
								AV30GridQntdTotal = context.localUtil.Format( (decimal)(AV9auxGridQntdTotal), "ZZZ,ZZZ,ZZZ,ZZ9");
								if ( StringUtil.StrCmp(AV33isContabilizarReporte, "S") == 0 )
								{
									AV29GridQntdReportesDiarios = context.localUtil.Format( (decimal)(AV108SDT_Franquicias_DetalhadaItem.gxTpr_Qntdreportes), "ZZZZZZZZZZZ9");
								}
								else
								{
									edtavGridqntdreportesdiarios_Visible = 0;
								}
								// Same last-sync cell format as the InHouse detail loop: ID plus
								// the TToC-formatted timestamp in the AV63HTMLStatus template.
								AV75GridUltimaSincronizacion = StringUtil.Format( AV63HTMLStatus, "ID: "+AV108SDT_Franquicias_DetalhadaItem.gxTpr_Idinhouse.ToString(), context.localUtil.TToC( AV108SDT_Franquicias_DetalhadaItem.gxTpr_Ultimasincronizacion, 8, 5, 0, 3, "/", ":", " "), "", "", "", "", "", "", "");
								AV71GridRUT = AV108SDT_Franquicias_DetalhadaItem.gxTpr_Rut;
								AV81auxEstadoRUC = AV108SDT_Franquicias_DetalhadaItem.gxTpr_Estado;
								AV69GridEstadoRUC = gxdomainstatusempresa.getDescription(context,AV81auxEstadoRUC);
								AV70GridRazaoSocial = AV108SDT_Franquicias_DetalhadaItem.gxTpr_Rutrazaosocial;
								AV103GridNomSucursal = AV108SDT_Franquicias_DetalhadaItem.gxTpr_Rutnomsucursal;
								AV31GridSocio = AV108SDT_Franquicias_DetalhadaItem.gxTpr_Socrazaosocial;
								AV27GridQntdEmitidos = context.localUtil.Format( (decimal)(AV108SDT_Franquicias_DetalhadaItem.gxTpr_Qntdemitidos), "ZZZZZZZZZZZ9");
								AV28GridQntdRecebidos = context.localUtil.Format( (decimal)(AV108SDT_Franquicias_DetalhadaItem.gxTpr_Qntdrecebidos), "ZZZZZZZZZZZ9");
								AV30GridQntdTotal = context.localUtil.Format( (decimal)(AV9auxGridQntdTotal), "ZZZ,ZZZ,ZZZ,ZZ9");
								AV83GridDatosIntegros = StringUtil.Format( AV64HTMLStatus2, gxdomainsimnao.getDescription(context,AV108SDT_Franquicias_DetalhadaItem.gxTpr_Datosintegros), "", "", "", "", "", "", "", "");
								// The same period test as in the InHouse detail loop: the
								// requested year and month must be no later than those of the last
								// sync.
								if ( ( AV5ano < DateTimeUtil.Year( AV108SDT_Franquicias_DetalhadaItem.gxTpr_Ultimasincronizacion) ) || ( AV5ano == DateTimeUtil.Year( AV108SDT_Franquicias_DetalhadaItem.gxTpr_Ultimasincronizacion) ) && ( AV38mes <= DateTimeUtil.Month( AV108SDT_Franquicias_DetalhadaItem.gxTpr_Ultimasincronizacion) ) )
								{
									if ( NumberUtil.Val( AV30GridQntdTotal, ".") > Convert.ToDecimal(0) )
									{
										S112 ();
										if (returnInSub) return;
										if ( StringUtil.StrCmp(AV108SDT_Franquicias_DetalhadaItem.gxTpr_Datosintegros, "N") == 0 )
										{
											AV83GridDatosIntegros = StringUtil.Format( AV63HTMLStatus, "Datos no están integros", gxdomainsimnao.getDescription(context,AV108SDT_Franquicias_DetalhadaItem.gxTpr_Datosintegros), "", "", "", "", "", "", "");
											S132 ();
											if (returnInSub) return;
										}
									}
									else
									{
										S122 ();
										if (returnInSub) return;
									}
								}
								else
								{
									// Out-of-period type 1 items run S132 only.
									S132 ();
									if (returnInSub) return;
								}
							}
							else
							{
								// The sync and integrity values are cleared on this path.
								AV75GridUltimaSincronizacion = "";
								AV83GridDatosIntegros = "";
								AV71GridRUT = AV108SDT_Franquicias_DetalhadaItem.gxTpr_Rut;
								AV81auxEstadoRUC = AV108SDT_Franquicias_DetalhadaItem.gxTpr_Estado;
								AV69GridEstadoRUC = gxdomainstatusempresa.getDescription(context,AV81auxEstadoRUC);
								AV70GridRazaoSocial = AV108SDT_Franquicias_DetalhadaItem.gxTpr_Rutrazaosocial;
								AV103GridNomSucursal = AV108SDT_Franquicias_DetalhadaItem.gxTpr_Rutnomsucursal;
								AV31GridSocio = AV108SDT_Franquicias_DetalhadaItem.gxTpr_Socrazaosocial;
								AV27GridQntdEmitidos = context.localUtil.Format( (decimal)(AV108SDT_Franquicias_DetalhadaItem.gxTpr_Qntdemitidos), "ZZZZZZZZZZZ9");
								AV28GridQntdRecebidos = context.localUtil.Format( (decimal)(AV108SDT_Franquicias_DetalhadaItem.gxTpr_Qntdrecebidos), "ZZZZZZZZZZZ9");
								if ( StringUtil.StrCmp(AV33isContabilizarReporte, "S") == 0 )
								{
									AV29GridQntdReportesDiarios = context.localUtil.Format( (decimal)(AV108SDT_Franquicias_DetalhadaItem.gxTpr_Qntdreportes), "ZZZZZZZZZZZ9");
								}
								else
								{
									edtavGridqntdreportesdiarios_Visible = 0;
								}
								// This sum is stored without the explicit long cast used in the
								// type 1 path.
								AV9auxGridQntdTotal = AV108SDT_Franquicias_DetalhadaItem.gxTpr_Qntdemitidos + AV108SDT_Franquicias_DetalhadaItem.gxTpr_Qntdrecebidos + AV108SDT_Franquicias_DetalhadaItem.gxTpr_Qntdreportes;
								AV30GridQntdTotal = context.localUtil.Format( (decimal)(AV9auxGridQntdTotal), "ZZZ,ZZZ,ZZZ,ZZ9");
								// Non-InHouse items run S112 for a positive total and S122
								// otherwise, as in the Nube detail loop.
								if ( NumberUtil.Val( AV30GridQntdTotal, ".") > Convert.ToDecimal(0) )
								{
									S112 ();
									if (returnInSub) return;
								}
								else
								{
									S122 ();
									if (returnInSub) return;
								}
							}
							// The type label is set after the branch, so both paths show it before
							// the row is sent.
							AV109gridTipoDorravia = ((AV108SDT_Franquicias_DetalhadaItem.gxTpr_Tipodorravia==1) ? "InHouse" : "Nube");
							if ( ( wbStart != -1 ) )
							{
								wbStart = 67;
							}
							sendrow_672( ) ;
							sendsecurityrow_672( ) ;
							AV126GXV7 = (long)(AV126GXV7+1);
						}
					}
				}
			}
			// Every result collection and the filter are pushed to the client after any branch,
			// including the validation failure path. This is skipped only when a subroutine sets
			// returnInSub.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV60SDT_Filtro_PELNORA152_Retorno", AV60SDT_Filtro_PELNORA152_Retorno);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV66SDT_Filtro_PELNORA152_InHouse_Retorno", AV66SDT_Filtro_PELNORA152_InHouse_Retorno);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV67SDT_Filtro_PELNORA152_InHouse_Retorno_Itens", AV67SDT_Filtro_PELNORA152_InHouse_Retorno_Itens);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV105SDT_Franquicias", AV105SDT_Franquicias);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV78SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno", AV78SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV76SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno", AV76SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV107SDT_Franquicias_Detalhada", AV107SDT_Franquicias_Detalhada);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV59SDT_Filtro_PELNORA152", AV59SDT_Filtro_PELNORA152);
		}

	}

}
