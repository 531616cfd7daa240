/*
 * Runs the search for a web panel that reports, for a required year, month and DorraVia type, how
 * many documents were emitted, received and reported, with one grid row per partner or per RUT.
 * E14FX2 first rejects missing filters by setting the caption of an error label. Otherwise it
 * copies the filters into AV59SDT_Filtro_PELNORA152, pushing that object to the AJAX response
 * after every field. AV24FilDatEmiAss picks the summary or the detailed layout, and
 * AV55TipoDorraVia picks type 1, 2 or 3; each combination has its own visible columns and its own
 * pnuc procedure, and for types 1 and 2 AV110newProcess chooses between two procedures that share
 * one signature. Each returned item is copied into class fields shared by all rows, given a status
 * through S112, S122 or S132, and then emitted with sendrow_672 and sendsecurityrow_672.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.MessageBroker.MQTT;
using System;
using System.Web.UI;
using System.Linq;
using System.Xml.Serialization;
using System.Web.SessionState;
namespace GeneXus.Programs
{
    public partial class pelnora152 : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
    {
        /// <summary>
        /// Every filter and grid variable used here is a field of the partial class, not a local.
        /// Each row's values are written into the same fields just before the row is sent, and any
        /// field a branch does not assign still holds what the previous row left there. A new
        /// branch must therefore set or clear every cell it shows.
        /// </summary>
        private void E14FX2( )
        {
            // All three filters are required, and 0 counts as unset for each one. If any of them
            // is 0, the handler only sets the error caption and sends no rows at all.
            if ( (0==AV5ano) || (0==AV38mes) || (0==AV55TipoDorraVia) )
            {
                // Cleared before the call because pnuc037 hands its text back through this out
                // variable.
                GXt_char6 = "";
                // The message goes in together with the arguments 3 and an empty string, and
                // whatever text pnuc037 returns becomes the caption of the error label.
                new pnuc037(context ).execute(  "Es obligatorio informar el Año, Mes y el Tipo del DorraVia.",  3,  "", out  GXt_char6) ;
                lblTxbmensagemerro_Caption = GXt_char6;
                // AssignProp pushes the new caption to the client-side label; setting the field
                // alone would not update the page.
                AssignProp("", false, lblTxbmensagemerro_Internalname, "Caption", lblTxbmensagemerro_Caption, true);
            }
            else
            {
                // Value 1 selects the summary layout, where each item carries partner data
                // (sequence, name, key). Any other value, including 0, falls through to the
                // detailed layout, where each item carries RUT data.
                if ( AV24FilDatEmiAss == 1 )
                {
                    // The filter object is the input to every pnuc procedure below and also a form
                    // variable. That is why each field change is echoed to the AJAX response
                    // straight after it is made.
                    AV59SDT_Filtro_PELNORA152.gxTpr_Ano = AV5ano;
                    context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV59SDT_Filtro_PELNORA152", AV59SDT_Filtro_PELNORA152);
                    AV59SDT_Filtro_PELNORA152.gxTpr_Mes = AV38mes;
                    context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV59SDT_Filtro_PELNORA152", AV59SDT_Filtro_PELNORA152);
                    AV59SDT_Filtro_PELNORA152.gxTpr_Filempmodcomercial = AV25FilEmpModComercial;
                    context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV59SDT_Filtro_PELNORA152", AV59SDT_Filtro_PELNORA152);
                    AV59SDT_Filtro_PELNORA152.gxTpr_Iscontabilizarreporte = AV33isContabilizarReporte;
                    context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV59SDT_Filtro_PELNORA152", AV59SDT_Filtro_PELNORA152);
                    // This is the last of the five filter fields; the procedures below receive the
                    // object only after all five are set.
                    AV59SDT_Filtro_PELNORA152.gxTpr_Socclavesocio = AV49SocClaveSocio;
                    context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV59SDT_Filtro_PELNORA152", AV59SDT_Filtro_PELNORA152);
                    // Type 2 summary keeps only the partner and count columns. The status, RUT,
                    // branch, company name, last sync, data integrity and type columns are all
                    // hidden.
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
                        // AV110newProcess switches between pnuc694 and pnuc444. Both fill
                        // AV60SDT_Filtro_PELNORA152_Retorno, so the loop below is the same for
                        // either procedure.
                        if ( AV110newProcess )
                        {
                            new pnuc694(context ).execute(  AV59SDT_Filtro_PELNORA152, out  AV60SDT_Filtro_PELNORA152_Retorno) ;
                        }
                        else
                        {
                            new pnuc444(context ).execute(  AV59SDT_Filtro_PELNORA152, out  AV60SDT_Filtro_PELNORA152_Retorno) ;
                        }
                        // GeneXus collections are 1-based, so the index starts at 1 and runs up to
                        // Count inclusive. An empty result sends no rows and leaves the grid
                        // empty.
                        AV121GXV2 = 1;
                        while ( AV121GXV2 <= AV60SDT_Filtro_PELNORA152_Retorno.Count )
                        {
                            AV61SDT_Filtro_PELNORA152_Retorno_Itens = ((SdtSDT_Filtro_PELNORA152_Retorno_SDT_Filtro_PELNORA152_RetornoItem)AV60SDT_Filtro_PELNORA152_Retorno.Item(AV121GXV2));
                            // The partner's sequence, company name and key fill the first grid
                            // cells of this row.
                            AV32GridSocioSequencial = AV61SDT_Filtro_PELNORA152_Retorno_Itens.gxTpr_Socsequencial;
                            AV31GridSocio = AV61SDT_Filtro_PELNORA152_Retorno_Itens.gxTpr_Socrazaosocial;
                            AV74GridChaveSocio = AV61SDT_Filtro_PELNORA152_Retorno_Itens.gxTpr_Chaveparceiro;
                            // Counts are shown as text with the picture ZZZ,ZZZ,ZZZ,ZZ9, which
                            // drops leading zeros and groups thousands. The final 9 forces a
                            // digit, so a count of 0 still shows as 0.
                            AV27GridQntdEmitidos = context.localUtil.Format( (decimal)(AV61SDT_Filtro_PELNORA152_Retorno_Itens.gxTpr_Qntdemitidos), "ZZZ,ZZZ,ZZZ,ZZ9");
                            AV28GridQntdRecebidos = context.localUtil.Format( (decimal)(AV61SDT_Filtro_PELNORA152_Retorno_Itens.gxTpr_Qntdrecebidos), "ZZZ,ZZZ,ZZZ,ZZ9");
                            // Reports are shown only when AV33isContabilizarReporte is exactly
                            // "S". For any other value the reports column is hidden rather than
                            // filled, and this method never sets it visible again.
                            if ( StringUtil.StrCmp(AV33isContabilizarReporte, "S") == 0 )
                            {
                                AV29GridQntdReportesDiarios = context.localUtil.Format( (decimal)(AV61SDT_Filtro_PELNORA152_Retorno_Itens.gxTpr_Qntdreportes), "ZZZ,ZZZ,ZZZ,ZZ9");
                            }
                            else
                            {
                                edtavGridqntdreportesdiarios_Visible = 0;
                            }
                            // The total is emitted plus received plus reports, cast to int, and
                            // the reports count is added even when its column is hidden. For
                            // example, 1200 + 300 + 25 gives 1525 whether or not "S" was chosen.
                            AV9auxGridQntdTotal = (int)(AV61SDT_Filtro_PELNORA152_Retorno_Itens.gxTpr_Qntdemitidos+AV61SDT_Filtro_PELNORA152_Retorno_Itens.gxTpr_Qntdrecebidos+AV61SDT_Filtro_PELNORA152_Retorno_Itens.gxTpr_Qntdreportes);
                            AV30GridQntdTotal = context.localUtil.Format( (decimal)(AV9auxGridQntdTotal), "ZZZ,ZZZ,ZZZ,ZZ9");
                            // The formatted total is parsed back with NumberUtil.Val and compared
                            // with zero. Rows with any activity go through S112, and rows with
                            // none go through S122.
                            if ( NumberUtil.Val( AV30GridQntdTotal, ".") > Convert.ToDecimal( 0 ) )
                            {
                                S112 ();
                                // returnInSub lets a subroutine end the whole event. Checking it
                                // after every call stops the loop before this row is sent.
                                if (returnInSub) return;
                            }
                            else
                            {
                                S122 ();
                                if (returnInSub) return;
                            }
                            // wbStart is set to 67 before each row, unless it holds -1; in that
                            // case it is left as it is.
                            if ( ! (wbStart==-1) )
                            {
                                wbStart = 67;
                            }
                            // The row is built from the current values of the shared grid fields,
                            // so every cell this row needs must be assigned before these two
                            // calls, which always run as a pair.
                            sendrow_672( ) ;
                            sendsecurityrow_672( ) ;
                            AV121GXV2 = (int)(AV121GXV2+1);
                        }
                    }
                    // Type 1 summary works like type 2 but shows the status column (AV58Estado),
                    // and each row also gets a synchronisation state.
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
                        // AV110newProcess switches between pnuc695 and pnuc445, and both fill the
                        // InHouse summary collection.
                        if ( AV110newProcess )
                        {
                            new pnuc695(context ).execute(  AV59SDT_Filtro_PELNORA152, out  AV66SDT_Filtro_PELNORA152_InHouse_Retorno) ;
                        }
                        else
                        {
                            new pnuc445(context ).execute(  AV59SDT_Filtro_PELNORA152, out  AV66SDT_Filtro_PELNORA152_InHouse_Retorno) ;
                        }
                        // Same 1-based walk as above. An empty collection sends no rows.
                        AV122GXV3 = 1;
                        while ( AV122GXV3 <= AV66SDT_Filtro_PELNORA152_InHouse_Retorno.Count )
                        {
                            AV67SDT_Filtro_PELNORA152_InHouse_Retorno_Itens = ((SdtSDT_Filtro_PELNORA152_InHouse_Retorno_SDT_Filtro_PELNORA152_InHouse_RetornoItem)AV66SDT_Filtro_PELNORA152_InHouse_Retorno.Item(AV122GXV3));
                            // isRej is reset for each item. Once a branch below sets it, the
                            // data-integrity check at the end of the row is skipped, so that check
                            // cannot overwrite the rejected status.
                            AV84isRej = false;
                            AV32GridSocioSequencial = AV67SDT_Filtro_PELNORA152_InHouse_Retorno_Itens.gxTpr_Socsequencial;
                            AV31GridSocio = AV67SDT_Filtro_PELNORA152_InHouse_Retorno_Itens.gxTpr_Socrazaosocial;
                            AV74GridChaveSocio = AV67SDT_Filtro_PELNORA152_InHouse_Retorno_Itens.gxTpr_Chaveparceiro;
                            AV27GridQntdEmitidos = context.localUtil.Format( (decimal)(AV67SDT_Filtro_PELNORA152_InHouse_Retorno_Itens.gxTpr_Qntdemitidos), "ZZZ,ZZZ,ZZZ,ZZ9");
                            AV28GridQntdRecebidos = context.localUtil.Format( (decimal)(AV67SDT_Filtro_PELNORA152_InHouse_Retorno_Itens.gxTpr_Qntdrecebidos), "ZZZ,ZZZ,ZZZ,ZZ9");
                            // Here the total is computed before the reports text, but from the
                            // same three counts, so it still includes reports when their column is
                            // hidden.
                            AV9auxGridQntdTotal = (int)(AV67SDT_Filtro_PELNORA152_InHouse_Retorno_Itens.gxTpr_Qntdemitidos+AV67SDT_Filtro_PELNORA152_InHouse_Retorno_Itens.gxTpr_Qntdrecebidos+AV67SDT_Filtro_PELNORA152_InHouse_Retorno_Itens.gxTpr_Qntdreportes);
                            if ( StringUtil.StrCmp(AV33isContabilizarReporte, "S") == 0 )
                            {
                                AV29GridQntdReportesDiarios = context.localUtil.Format( (decimal)(AV67SDT_Filtro_PELNORA152_InHouse_Retorno_Itens.gxTpr_Qntdreportes), "ZZZ,ZZZ,ZZZ,ZZ9");
                            }
                            else
                            {
                                edtavGridqntdreportesdiarios_Visible = 0;
                            }
                            AV30GridQntdTotal = context.localUtil.Format( (decimal)(AV9auxGridQntdTotal), "ZZZ,ZZZ,ZZZ,ZZ9");
                            // A period after AV80anoAtual/AV82mesAtual is labelled No
                            // Sincronizadas without looking at the item's state. With the same
                            // year and AV82mesAtual at 5, a filter month of 7 takes this branch,
                            // while month 5 goes on to the state checks.
                            if ( ( AV5ano >= AV80anoAtual ) && ( AV38mes > AV82mesAtual ) )
                            {
                                AV58Estado = "No Sincronizadas";
                                S122 ();
                                if (returnInSub) return;
                            }
                            else
                            {
                                // State 3 marks the row as rejected: S132 runs, then the status
                                // becomes AV63HTMLStatus filled with a tooltip text, the label No
                                // Sincronizadas and the class statusRejeitado. None of the later
                                // state tests match 3, so this text stays for the row.
                                if ( AV67SDT_Filtro_PELNORA152_InHouse_Retorno_Itens.gxTpr_Estado == 3 )
                                {
                                    AV84isRej = true;
                                    S132 ();
                                    if (returnInSub) return;
                                    AV58Estado = StringUtil.Format( AV63HTMLStatus, "Hay una o más instalaciones InHouse que no sincronizaron en el periodo de fecha informado", "No Sincronizadas", "statusRejeitado", "", "", "", "", "", "");
                                }
                                // State 1 or state 0 with a total above zero counts as
                                // Sincronizadas with activity and goes through S112.
                                if ( ( AV67SDT_Filtro_PELNORA152_InHouse_Retorno_Itens.gxTpr_Estado == 1 ) && ( NumberUtil.Val( AV30GridQntdTotal, ".") > Convert.ToDecimal( 0 ) ) || ( NumberUtil.Val( AV30GridQntdTotal, ".") > Convert.ToDecimal( 0 ) ) && ( AV67SDT_Filtro_PELNORA152_InHouse_Retorno_Itens.gxTpr_Estado == 0 ) )
                                {
                                    AV58Estado = "Sincronizadas";
                                    S112 ();
                                    if (returnInSub) return;
                                }
                                else
                                {
                                    // Reached when the total is zero or the state is neither 0 nor
                                    // 1. A state 0 can only arrive here with a zero total, because
                                    // a positive one was taken above, so both inactive states 0
                                    // and 1 become Sincronizadas through S122.
                                    if ( ( AV67SDT_Filtro_PELNORA152_InHouse_Retorno_Itens.gxTpr_Estado == 1 ) && ( NumberUtil.Val( AV30GridQntdTotal, ".") <= Convert.ToDecimal( 0 ) ) || ( AV67SDT_Filtro_PELNORA152_InHouse_Retorno_Itens.gxTpr_Estado == 0 ) || ( AV67SDT_Filtro_PELNORA152_InHouse_Retorno_Itens.gxTpr_Estado == 0 ) )
                                    {
                                        AV58Estado = "Sincronizadas";
                                        S122 ();
                                        if (returnInSub) return;
                                    }
                                    else
                                    {
                                        // State 2 means in progress. For the period equal to
                                        // AV80anoAtual/AV82mesAtual the row counts as active
                                        // through S112; for any other period it is marked rejected
                                        // through S132 but keeps the label En Sincronizacion.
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
                            // Only rows not already rejected are checked for data integrity. An
                            // "N" replaces whatever label was set above with Datos no están
                            // integros and also runs S132, after any S112 or S122 call already
                            // made for the row.
                            if ( ! AV84isRej )
                            {
                                if ( StringUtil.StrCmp(AV67SDT_Filtro_PELNORA152_InHouse_Retorno_Itens.gxTpr_Datosintegros, "N") == 0 )
                                {
                                    S132 ();
                                    if (returnInSub) return;
                                    AV58Estado = "Datos no están integros";
                                }
                            }
                            if ( ! (wbStart==-1) )
                            {
                                wbStart = 67;
                            }
                            sendrow_672( ) ;
                            sendsecurityrow_672( ) ;
                            AV122GXV3 = (int)(AV122GXV3+1);
                        }
                    }
                    // Type 3 summary mixes both kinds. pnuc689 returns one collection with a type
                    // per item, the type column is shown, and unlike types 1 and 2 there is no
                    // AV110newProcess choice of procedure.
                    if ( AV55TipoDorraVia == 3 )
                    {
                        new pnuc689(context ).execute(  AV59SDT_Filtro_PELNORA152, out  AV105SDT_Franquicias) ;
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
                            // This branch formats the counts with ZZZZZZZZZZZ9, with no thousands
                            // separators, while the total below still uses the grouped picture.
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
                            AV9auxGridQntdTotal = (int)(AV106SDT_Franquicias_Item.gxTpr_Qntdemitidos+AV106SDT_Franquicias_Item.gxTpr_Qntdrecebidos+AV106SDT_Franquicias_Item.gxTpr_Qntdreportes);
                            AV30GridQntdTotal = context.localUtil.Format( (decimal)(AV9auxGridQntdTotal), "ZZZ,ZZZ,ZZZ,ZZ9");
                            // Items of type 2 get only the activity test used in the type 2
                            // summary. AV58Estado is not assigned for them here.
                            if ( AV106SDT_Franquicias_Item.gxTpr_Tipodorravia == 2 )
                            {
                                if ( NumberUtil.Val( AV30GridQntdTotal, ".") > Convert.ToDecimal( 0 ) )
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
                                // Every other item follows the type 1 summary rules, reading
                                // In_estado and In_datosintegros where that branch reads Estado
                                // and Datosintegros.
                                AV84isRej = false;
                                if ( ( AV5ano >= AV80anoAtual ) && ( AV38mes > AV82mesAtual ) )
                                {
                                    AV58Estado = "No Sincronizadas";
                                    S122 ();
                                    if (returnInSub) return;
                                }
                                else
                                {
                                    // As in the type 1 summary, state 3 is never matched by the
                                    // later tests, so the rejected text and the skipped integrity
                                    // check both hold for the row.
                                    if ( AV106SDT_Franquicias_Item.gxTpr_In_estado == 3 )
                                    {
                                        AV84isRej = true;
                                        S132 ();
                                        if (returnInSub) return;
                                        AV58Estado = StringUtil.Format( AV63HTMLStatus, "Hay una o más instalaciones InHouse que no sincronizaron en el periodo de fecha informado", "No Sincronizadas", "statusRejeitado", "", "", "", "", "", "");
                                    }
                                    if ( ( AV106SDT_Franquicias_Item.gxTpr_In_estado == 1 ) && ( NumberUtil.Val( AV30GridQntdTotal, ".") > Convert.ToDecimal( 0 ) ) || ( NumberUtil.Val( AV30GridQntdTotal, ".") > Convert.ToDecimal( 0 ) ) && ( AV106SDT_Franquicias_Item.gxTpr_In_estado == 0 ) )
                                    {
                                        AV58Estado = "Sincronizadas";
                                        S112 ();
                                        if (returnInSub) return;
                                    }
                                    else
                                    {
                                        if ( ( AV106SDT_Franquicias_Item.gxTpr_In_estado == 1 ) && ( NumberUtil.Val( AV30GridQntdTotal, ".") <= Convert.ToDecimal( 0 ) ) || ( AV106SDT_Franquicias_Item.gxTpr_In_estado == 0 ) || ( AV106SDT_Franquicias_Item.gxTpr_In_estado == 0 ) )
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
                            // Type label: 1 shows InHouse, and any other value, 2 included, shows
                            // Nube.
                            AV109gridTipoDorravia = ((AV106SDT_Franquicias_Item.gxTpr_Tipodorravia==1) ? "InHouse" : "Nube");
                            if ( ! (wbStart==-1) )
                            {
                                wbStart = 67;
                            }
                            sendrow_672( ) ;
                            sendsecurityrow_672( ) ;
                            AV123GXV4 = (int)(AV123GXV4+1);
                        }
                    }
                }
                else
                {
                    // The detailed layout fills the filter object exactly as the summary layout
                    // does, echoing each field to the AJAX response.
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
                    // Type 2 detailed gives one row per RUT, showing its state, company name and
                    // branch. The status, last sync, data integrity and type columns are hidden.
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
                        // AV110newProcess switches between pnuc697 and pnuc446, and both fill the
                        // cloud detailed collection.
                        if ( AV110newProcess )
                        {
                            new pnuc697(context ).execute(  AV59SDT_Filtro_PELNORA152, out  AV78SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno) ;
                        }
                        else
                        {
                            new pnuc446(context ).execute(  AV59SDT_Filtro_PELNORA152, out  AV78SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno) ;
                        }
                        AV124GXV5 = 1;
                        while ( AV124GXV5 <= AV78SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno.Count )
                        {
                            AV79SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_Item = ((SdtSDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem)AV78SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno.Item(AV124GXV5));
                            AV71GridRUT = AV79SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_Item.gxTpr_Rut;
                            // The item's state code is cast to short and turned into display text
                            // by gxdomainstatusempresa.getDescription. The raw code stays in
                            // AV81auxEstadoRUC.
                            AV81auxEstadoRUC = AV79SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_Item.gxTpr_Estado;
                            AV69GridEstadoRUC = gxdomainstatusempresa.getDescription(context,(short)AV81auxEstadoRUC);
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
                            // The same three-count total and the same zero test decide between
                            // S112 and S122; no state or sync date is checked for cloud rows.
                            AV9auxGridQntdTotal = (int)(AV79SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_Item.gxTpr_Qntdemitidos+AV79SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_Item.gxTpr_Qntdrecebidos+AV79SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_Item.gxTpr_Qntdreportes);
                            AV30GridQntdTotal = context.localUtil.Format( (decimal)(AV9auxGridQntdTotal), "ZZZ,ZZZ,ZZZ,ZZ9");
                            if ( NumberUtil.Val( AV30GridQntdTotal, ".") > Convert.ToDecimal( 0 ) )
                            {
                                S112 ();
                                if (returnInSub) return;
                            }
                            else
                            {
                                S122 ();
                                if (returnInSub) return;
                            }
                            if ( ! (wbStart==-1) )
                            {
                                wbStart = 67;
                            }
                            sendrow_672( ) ;
                            sendsecurityrow_672( ) ;
                            AV124GXV5 = (int)(AV124GXV5+1);
                        }
                    }
                    // Type 1 detailed shows the RUT columns plus the last sync and data integrity
                    // columns, but not the status or type columns.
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
                        // AV110newProcess switches between pnuc698 and pnuc447, and both fill the
                        // InHouse detailed collection.
                        if ( AV110newProcess )
                        {
                            new pnuc698(context ).execute(  AV59SDT_Filtro_PELNORA152, out  AV76SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno) ;
                        }
                        else
                        {
                            new pnuc447(context ).execute(  AV59SDT_Filtro_PELNORA152, out  AV76SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno) ;
                        }
                        AV125GXV6 = 1;
                        while ( AV125GXV6 <= AV76SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno.Count )
                        {
                            AV77SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_Item = ((SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem)AV76SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno.Item(AV125GXV6));
                            // This collection names the received count Qntdrecibidos; the total is
                            // still emitted plus received plus reports, cast to int.
                            AV9auxGridQntdTotal = (int)(AV77SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_Item.gxTpr_Qntdemitidos+AV77SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_Item.gxTpr_Qntdrecibidos+AV77SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_Item.gxTpr_Qntdreportes);
                            AV30GridQntdTotal = context.localUtil.Format( (decimal)(AV9auxGridQntdTotal), "ZZZ,ZZZ,ZZZ,ZZ9");
                            if ( StringUtil.StrCmp(AV33isContabilizarReporte, "S") == 0 )
                            {
                                AV29GridQntdReportesDiarios = context.localUtil.Format( (decimal)(AV77SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_Item.gxTpr_Qntdreportes), "ZZZ,ZZZ,ZZZ,ZZ9");
                            }
                            else
                            {
                                edtavGridqntdreportesdiarios_Visible = 0;
                            }
                            // The last sync cell is AV63HTMLStatus filled with "ID: " plus the
                            // InHouse id, and the sync time converted to text by TToC with "/",
                            // ":" and " " as separators.
                            AV75GridUltimaSincronizacion = StringUtil.Format( AV63HTMLStatus, "ID: " + AV77SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_Item.gxTpr_Idinhouse.ToString(), context.localUtil.TToC( AV77SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_Item.gxTpr_Ultimasincronizacion, 8, 5, 0, 3, "/", ":", " "), "", "", "", "", "", "", "");
                            AV71GridRUT = AV77SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_Item.gxTpr_Rut;
                            AV81auxEstadoRUC = AV77SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_Item.gxTpr_Estado;
                            AV69GridEstadoRUC = gxdomainstatusempresa.getDescription(context,(short)AV81auxEstadoRUC);
                            AV70GridRazaoSocial = AV77SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_Item.gxTpr_Razaosocialrut;
                            AV103GridNomSucursal = AV77SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_Item.gxTpr_Nomsucursalrut;
                            AV31GridSocio = AV77SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_Item.gxTpr_Razaosocialsocio;
                            AV27GridQntdEmitidos = context.localUtil.Format( (decimal)(AV77SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_Item.gxTpr_Qntdemitidos), "ZZZ,ZZZ,ZZZ,ZZ9");
                            AV28GridQntdRecebidos = context.localUtil.Format( (decimal)(AV77SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_Item.gxTpr_Qntdrecibidos), "ZZZ,ZZZ,ZZZ,ZZ9");
                            AV30GridQntdTotal = context.localUtil.Format( (decimal)(AV9auxGridQntdTotal), "ZZZ,ZZZ,ZZZ,ZZ9");
                            // The integrity cell defaults to AV64HTMLStatus2 holding the
                            // description that gxdomainsimnao gives for the Datosintegros value.
                            // It is replaced below only for an active row whose value is "N".
                            AV83GridDatosIntegros = StringUtil.Format( AV64HTMLStatus2, gxdomainsimnao.getDescription(context,AV77SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_Item.gxTpr_Datosintegros), "", "", "", "", "", "", "", "");
                            // The selected year and month are compared together against the last
                            // sync. For example, a filter of 2023/12 with a last sync in 2024/03
                            // passes, because the sync falls in a later year.
                            if ( ( AV5ano < DateTimeUtil.Year( AV77SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_Item.gxTpr_Ultimasincronizacion )) || ( AV5ano == DateTimeUtil.Year( AV77SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_Item.gxTpr_Ultimasincronizacion )) && ( AV38mes <= DateTimeUtil.Month( AV77SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_Item.gxTpr_Ultimasincronizacion )) )
                            {
                                // If the last sync falls within or after the selected period and
                                // the row has activity, S112 runs. When Datosintegros is "N", the
                                // integrity cell then switches to the AV63HTMLStatus format with a
                                // tooltip, and S132 runs as well, after S112.
                                if ( NumberUtil.Val( AV30GridQntdTotal, ".") > Convert.ToDecimal( 0 ) )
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
                                    // The period is covered by the last sync but the total is
                                    // zero, so the row goes through S122.
                                    S122 ();
                                    if (returnInSub) return;
                                }
                            }
                            else
                            {
                                // The last sync is before the selected period, so the row goes
                                // through S132 whatever its totals are.
                                S132 ();
                                if (returnInSub) return;
                            }
                            if ( ! (wbStart==-1) )
                            {
                                wbStart = 67;
                            }
                            sendrow_672( ) ;
                            sendsecurityrow_672( ) ;
                            AV125GXV6 = (int)(AV125GXV6+1);
                        }
                    }
                    // Type 3 detailed shows every column and splits the items by type: type 1
                    // follows the InHouse detailed rules, and any other type follows the cloud
                    // detailed rules.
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
                        // pnuc690 is the only procedure here; there is no AV110newProcess switch
                        // for type 3.
                        new pnuc690(context ).execute(  AV59SDT_Filtro_PELNORA152, out  AV107SDT_Franquicias_Detalhada) ;
                        AV126GXV7 = 1;
                        while ( AV126GXV7 <= AV107SDT_Franquicias_Detalhada.Count )
                        {
                            AV108SDT_Franquicias_DetalhadaItem = ((SdtSDT_Franquicias_Detalhada_SDT_Franquicias_DetalhadaItem)AV107SDT_Franquicias_Detalhada.Item(AV126GXV7));
                            if ( AV108SDT_Franquicias_DetalhadaItem.gxTpr_Tipodorravia == 1 )
                            {
                                AV9auxGridQntdTotal = (int)(AV108SDT_Franquicias_DetalhadaItem.gxTpr_Qntdemitidos+AV108SDT_Franquicias_DetalhadaItem.gxTpr_Qntdrecebidos+AV108SDT_Franquicias_DetalhadaItem.gxTpr_Qntdreportes);
                                AV30GridQntdTotal = context.localUtil.Format( (decimal)(AV9auxGridQntdTotal), "ZZZ,ZZZ,ZZZ,ZZ9");
                                if ( StringUtil.StrCmp(AV33isContabilizarReporte, "S") == 0 )
                                {
                                    // The reports count in this branch uses the ungrouped picture
                                    // ZZZZZZZZZZZ9, while the total keeps the grouped one.
                                    AV29GridQntdReportesDiarios = context.localUtil.Format( (decimal)(AV108SDT_Franquicias_DetalhadaItem.gxTpr_Qntdreportes), "ZZZZZZZZZZZ9");
                                }
                                else
                                {
                                    edtavGridqntdreportesdiarios_Visible = 0;
                                }
                                AV75GridUltimaSincronizacion = StringUtil.Format( AV63HTMLStatus, "ID: " + AV108SDT_Franquicias_DetalhadaItem.gxTpr_Idinhouse.ToString(), context.localUtil.TToC( AV108SDT_Franquicias_DetalhadaItem.gxTpr_Ultimasincronizacion, 8, 5, 0, 3, "/", ":", " "), "", "", "", "", "", "", "");
                                AV71GridRUT = AV108SDT_Franquicias_DetalhadaItem.gxTpr_Rut;
                                AV81auxEstadoRUC = AV108SDT_Franquicias_DetalhadaItem.gxTpr_Estado;
                                AV69GridEstadoRUC = gxdomainstatusempresa.getDescription(context,(short)AV81auxEstadoRUC);
                                AV70GridRazaoSocial = AV108SDT_Franquicias_DetalhadaItem.gxTpr_Rutrazaosocial;
                                AV103GridNomSucursal = AV108SDT_Franquicias_DetalhadaItem.gxTpr_Rutnomsucursal;
                                AV31GridSocio = AV108SDT_Franquicias_DetalhadaItem.gxTpr_Socrazaosocial;
                                AV27GridQntdEmitidos = context.localUtil.Format( (decimal)(AV108SDT_Franquicias_DetalhadaItem.gxTpr_Qntdemitidos), "ZZZZZZZZZZZ9");
                                AV28GridQntdRecebidos = context.localUtil.Format( (decimal)(AV108SDT_Franquicias_DetalhadaItem.gxTpr_Qntdrecebidos), "ZZZZZZZZZZZ9");
                                AV30GridQntdTotal = context.localUtil.Format( (decimal)(AV9auxGridQntdTotal), "ZZZ,ZZZ,ZZZ,ZZ9");
                                AV83GridDatosIntegros = StringUtil.Format( AV64HTMLStatus2, gxdomainsimnao.getDescription(context,AV108SDT_Franquicias_DetalhadaItem.gxTpr_Datosintegros), "", "", "", "", "", "", "", "");
                                // Same period test as the InHouse detailed branch: the filter year
                                // is before the last sync year, or it is the same year and the
                                // month is not after the sync month.
                                if ( ( AV5ano < DateTimeUtil.Year( AV108SDT_Franquicias_DetalhadaItem.gxTpr_Ultimasincronizacion )) || ( AV5ano == DateTimeUtil.Year( AV108SDT_Franquicias_DetalhadaItem.gxTpr_Ultimasincronizacion )) && ( AV38mes <= DateTimeUtil.Month( AV108SDT_Franquicias_DetalhadaItem.gxTpr_Ultimasincronizacion )) )
                                {
                                    if ( NumberUtil.Val( AV30GridQntdTotal, ".") > Convert.ToDecimal( 0 ) )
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
                                    S132 ();
                                    if (returnInSub) return;
                                }
                            }
                            else
                            {
                                // These two cells are cleared because the grid fields are shared
                                // by all rows. Without this, a cloud item would show the last sync
                                // and data integrity of the previous InHouse item.
                                AV75GridUltimaSincronizacion = "";
                                AV83GridDatosIntegros = "";
                                AV71GridRUT = AV108SDT_Franquicias_DetalhadaItem.gxTpr_Rut;
                                AV81auxEstadoRUC = AV108SDT_Franquicias_DetalhadaItem.gxTpr_Estado;
                                AV69GridEstadoRUC = gxdomainstatusempresa.getDescription(context,(short)AV81auxEstadoRUC);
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
                                // For cloud items the total is computed after the counts are
                                // formatted, and only the zero test chooses between S112 and S122.
                                AV9auxGridQntdTotal = (int)(AV108SDT_Franquicias_DetalhadaItem.gxTpr_Qntdemitidos+AV108SDT_Franquicias_DetalhadaItem.gxTpr_Qntdrecebidos+AV108SDT_Franquicias_DetalhadaItem.gxTpr_Qntdreportes);
                                AV30GridQntdTotal = context.localUtil.Format( (decimal)(AV9auxGridQntdTotal), "ZZZ,ZZZ,ZZZ,ZZ9");
                                if ( NumberUtil.Val( AV30GridQntdTotal, ".") > Convert.ToDecimal( 0 ) )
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
                            // Type label is set after either branch, so every row in this layout
                            // shows InHouse or Nube.
                            AV109gridTipoDorravia = ((AV108SDT_Franquicias_DetalhadaItem.gxTpr_Tipodorravia==1) ? "InHouse" : "Nube");
                            if ( ! (wbStart==-1) )
                            {
                                wbStart = 67;
                            }
                            // Both branches end here, and the row is sent with whatever the shared
                            // fields now hold.
                            sendrow_672( ) ;
                            sendsecurityrow_672( ) ;
                            AV126GXV7 = (int)(AV126GXV7+1);
                        }
                    }
                }
            }
        }

    }
}
