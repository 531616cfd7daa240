/*
 * Event handlers that add, edit and remove solution items in a list kept as JSON in the web
 * session under the key "SDTDecProv". E13HG2 either appends a new item or rewrites the item whose
 * Decsoftsec equals AV43codSolucion, depending on AV52SolucionModo. E14HG2 switches the mode to
 * "UPD", copies that item's fields into the form variables and rebuilds the separate
 * "SDTProcessos" session collection from its process items. E15HG2 removes the matching item. Each
 * handler first rereads the list from the session and writes it back after changing it, so the
 * session copy is the state shared between requests; at the end each handler pushes combo values
 * and structured variables back to the client through ajax assignments.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Graphics;
using GeneXus.Htmlcontrols;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Db;
using GeneXus.Resources;
namespace GeneXus.Programs {
   public partial class hext002 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Adds a new solution item or rewrites an existing one, choosing the path from
      /// AV52SolucionModo, and saves the result back into the "SDTDecProv" session entry.
      /// </summary>
      protected void E13HG2( )
      {
         // The flag is reset first so a value left over from an earlier call cannot stop this
         // handler; any called subroutine that sets it makes the handler return at the next check.
         returnInSub = false;
         S192( ) ;
         if (returnInSub) return;
         // When AV31isError is set after S192, no session data is touched, but the combo and ajax
         // refresh at the end of the method still runs.
         if ( ! AV31isError )
         {
            // Any mode other than exactly "UPD", including an empty one, takes the insert path.
            if ( StringUtil.StrCmp(AV52SolucionModo, "UPD") != 0 )
            {
               // The list is reloaded from the session so the new item is added to the last saved
               // list, not to a copy left in memory from another request.
               AV32SDTDeclaracionProvedores.FromJSonString(AV29WebSession.Get("SDTDecProv"), null);
               AV33SDTDeclaracionProvedores_Soluciones_Item = new SdtSDTDeclaracionProvedores_SolucionesItem(context);
               // Each new item gets a freshly generated Guid as Seq; note that lookups elsewhere
               // in this file match on Decsoftsec, not on Seq.
               AV33SDTDeclaracionProvedores_Soluciones_Item.gxTpr_Seq = (Guid)(System.Guid.NewGuid( ));
               // Each property change is followed by an ajax assignment so the client receives the
               // item's current state; the same pair of steps repeats for every field.
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV33SDTDeclaracionProvedores_Soluciones_Item", AV33SDTDeclaracionProvedores_Soluciones_Item);
               AV33SDTDeclaracionProvedores_Soluciones_Item.gxTpr_Tiporegistro = AV20TipoRegistro;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV33SDTDeclaracionProvedores_Soluciones_Item", AV33SDTDeclaracionProvedores_Soluciones_Item);
               AV33SDTDeclaracionProvedores_Soluciones_Item.gxTpr_Decsoftnombre = AV15NombreSW;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV33SDTDeclaracionProvedores_Soluciones_Item", AV33SDTDeclaracionProvedores_Soluciones_Item);
               AV33SDTDeclaracionProvedores_Soluciones_Item.gxTpr_Decsoftcodpro = (long)(AV6CodigoProduto);
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV33SDTDeclaracionProvedores_Soluciones_Item", AV33SDTDeclaracionProvedores_Soluciones_Item);
               AV33SDTDeclaracionProvedores_Soluciones_Item.gxTpr_Decsoftmodulo = AV13Modulo;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV33SDTDeclaracionProvedores_Soluciones_Item", AV33SDTDeclaracionProvedores_Soluciones_Item);
               AV33SDTDeclaracionProvedores_Soluciones_Item.gxTpr_Solucion = AV19SolucionSoftware;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV33SDTDeclaracionProvedores_Soluciones_Item", AV33SDTDeclaracionProvedores_Soluciones_Item);
               // Only one date is copied, depending on the type: 1 copies FechaDesde, 2 copies
               // FechaHasta, and any other value copies neither, leaving both dates at the new
               // item's defaults.
               if ( AV20TipoRegistro == 1 )
               {
                  AV33SDTDeclaracionProvedores_Soluciones_Item.gxTpr_Decsoftfechadesde = AV10FechaDesde;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV33SDTDeclaracionProvedores_Soluciones_Item", AV33SDTDeclaracionProvedores_Soluciones_Item);
               }
               else if ( AV20TipoRegistro == 2 )
               {
                  AV33SDTDeclaracionProvedores_Soluciones_Item.gxTpr_Decsoftfechahasta = AV11FechaHasta;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV33SDTDeclaracionProvedores_Soluciones_Item", AV33SDTDeclaracionProvedores_Soluciones_Item);
               }
               // S202 runs before the item is added; if it sets returnInSub the handler returns
               // here, so the item is never added and the session stays unchanged.
               S202 ();
               if (returnInSub) return;
               AV32SDTDeclaracionProvedores.gxTpr_Soluciones.Add(AV33SDTDeclaracionProvedores_Soluciones_Item, 0);
               // Without this write the added item would be lost, because every handler rereads
               // the list from the session at its start.
               AV29WebSession.Set("SDTDecProv", AV32SDTDeclaracionProvedores.ToJSonString(false, true));
            }
            else
            {
               // Update path: the list is reloaded and the first item whose Decsoftsec equals
               // AV43codSolucion is overwritten with the form values.
               AV32SDTDeclaracionProvedores.FromJSonString(AV29WebSession.Get("SDTDecProv"), null);
               // The loop index starts at 1 and runs up to and including Count, so Item is read
               // with 1-based positions.
               AV148GXV6 = 1;
               while ( AV148GXV6 <= AV32SDTDeclaracionProvedores.gxTpr_Soluciones.Count )
               {
                  AV33SDTDeclaracionProvedores_Soluciones_Item = (SdtSDTDeclaracionProvedores_SolucionesItem)((SdtSDTDeclaracionProvedores_SolucionesItem)AV32SDTDeclaracionProvedores.gxTpr_Soluciones.Item(AV148GXV6));
                  // Only the first matching item is changed, because the loop breaks right after
                  // handling it; if nothing matches, the list is saved back unchanged.
                  if ( AV33SDTDeclaracionProvedores_Soluciones_Item.gxTpr_Decsoftsec == AV43codSolucion )
                  {
                     AV33SDTDeclaracionProvedores_Soluciones_Item.gxTpr_Tiporegistro = AV20TipoRegistro;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV33SDTDeclaracionProvedores_Soluciones_Item", AV33SDTDeclaracionProvedores_Soluciones_Item);
                     AV33SDTDeclaracionProvedores_Soluciones_Item.gxTpr_Decsoftnombre = AV15NombreSW;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV33SDTDeclaracionProvedores_Soluciones_Item", AV33SDTDeclaracionProvedores_Soluciones_Item);
                     AV33SDTDeclaracionProvedores_Soluciones_Item.gxTpr_Decsoftcodpro = (long)(AV6CodigoProduto);
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV33SDTDeclaracionProvedores_Soluciones_Item", AV33SDTDeclaracionProvedores_Soluciones_Item);
                     AV33SDTDeclaracionProvedores_Soluciones_Item.gxTpr_Decsoftmodulo = AV13Modulo;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV33SDTDeclaracionProvedores_Soluciones_Item", AV33SDTDeclaracionProvedores_Soluciones_Item);
                     AV33SDTDeclaracionProvedores_Soluciones_Item.gxTpr_Solucion = AV19SolucionSoftware;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV33SDTDeclaracionProvedores_Soluciones_Item", AV33SDTDeclaracionProvedores_Soluciones_Item);
                     // As in the insert path, the type picks which single date is copied; the
                     // other date keeps whatever value the stored item already had.
                     if ( AV20TipoRegistro == 1 )
                     {
                        AV33SDTDeclaracionProvedores_Soluciones_Item.gxTpr_Decsoftfechadesde = AV10FechaDesde;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV33SDTDeclaracionProvedores_Soluciones_Item", AV33SDTDeclaracionProvedores_Soluciones_Item);
                     }
                     else if ( AV20TipoRegistro == 2 )
                     {
                        AV33SDTDeclaracionProvedores_Soluciones_Item.gxTpr_Decsoftfechahasta = AV11FechaHasta;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV33SDTDeclaracionProvedores_Soluciones_Item", AV33SDTDeclaracionProvedores_Soluciones_Item);
                     }
                     // The item's process list is emptied before S202 runs, so the processes it
                     // holds afterwards are only those added from this point on, not leftovers
                     // from the stored version.
                     AV33SDTDeclaracionProvedores_Soluciones_Item.gxTpr_Procesos.Clear();
                     // If S202 sets returnInSub, the handler returns before the session write, so
                     // the changed item exists only in memory and is lost on the next request.
                     S202 ();
                     if (returnInSub) return;
                     /* Exit For each command. */
                     if (true) break;
                  }
                  AV148GXV6 = (int)(AV148GXV6+1);
               }
               // The list is written back even when no item matched, which leaves the stored data
               // as it was.
               AV29WebSession.Set("SDTDecProv", AV32SDTDeclaracionProvedores.ToJSonString(false, true));
               // The mode goes back to "INS" after an update, so the next submit adds a new item
               // unless E14HG2 switches it to "UPD" again.
               AV52SolucionModo = "INS";
               AssignAttri("", false, "AV52SolucionModo", AV52SolucionModo);
               S212 ();
               if (returnInSub) return;
            }
            // S222 and the ajax refresh run after both the insert and the update path, but are
            // skipped when a subroutine set returnInSub.
            S222 ();
            if (returnInSub) return;
            context.DoAjaxRefresh();
         }
         // This block runs whether or not AV31isError was set. Numeric values are formatted with
         // Str and then trimmed to match the combo entries; for example, AV20TipoRegistro = 2
         // becomes Str(2, 4, 0) = "   2" and then "2" after Trim.
         cmbavSolucionmodo.CurrentValue = StringUtil.RTrim( AV52SolucionModo);
         AssignProp("", false, cmbavSolucionmodo_Internalname, "Values", cmbavSolucionmodo.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32SDTDeclaracionProvedores", AV32SDTDeclaracionProvedores);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV33SDTDeclaracionProvedores_Soluciones_Item", AV33SDTDeclaracionProvedores_Soluciones_Item);
         cmbavTiporegistro.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV20TipoRegistro), 4, 0));
         AssignProp("", false, cmbavTiporegistro_Internalname, "Values", cmbavTiporegistro.ToJavascriptSource(), true);
         cmbavSolucionsoftware.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV19SolucionSoftware), 4, 0));
         AssignProp("", false, cmbavSolucionsoftware_Internalname, "Values", cmbavSolucionsoftware.ToJavascriptSource(), true);
         cmbavMonth.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV14Month), 2, 0));
         AssignProp("", false, cmbavMonth_Internalname, "Values", cmbavMonth.ToJavascriptSource(), true);
         cmbavDeczonainformada.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV74DecZonaInformada), 1, 0));
         AssignProp("", false, cmbavDeczonainformada_Internalname, "Values", cmbavDeczonainformada.ToJavascriptSource(), true);
         cmbavDecprimeiradeclaracion.CurrentValue = StringUtil.RTrim( AV131DecPrimeiraDeclaracion);
         AssignProp("", false, cmbavDecprimeiradeclaracion_Internalname, "Values", cmbavDecprimeiradeclaracion.ToJavascriptSource(), true);
         cmbavModo.CurrentValue = StringUtil.RTrim( AV37Modo);
         AssignProp("", false, cmbavModo_Internalname, "Values", cmbavModo.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV93SDTDeclaracionProvedoresClientes", AV93SDTDeclaracionProvedoresClientes);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV94SDTDeclaracionProvedoresClientesSoluciones", AV94SDTDeclaracionProvedoresClientesSoluciones);
         cmbavDecclisoltipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV82DecCliSolTipo), 4, 0));
         AssignProp("", false, cmbavDecclisoltipo_Internalname, "Values", cmbavDecclisoltipo.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Puts the form into edit mode for the item whose Decsoftsec equals AV43codSolucion: it
      /// loads that item's fields into the form variables and copies its processes into the
      /// "SDTProcessos" session collection.
      /// </summary>
      protected void E14HG2( )
      {
         returnInSub = false;
         // The mode is set to "UPD" before S212 runs; E13HG2 reads this value to take the update
         // path on the next submit.
         AV52SolucionModo = "UPD";
         AssignAttri("", false, "AV52SolucionModo", AV52SolucionModo);
         S212 ();
         if (returnInSub) return;
         // This first pass finds the matching item and copies its fields into the form variables;
         // if no item matches, the form variables keep their previous values.
         AV32SDTDeclaracionProvedores.FromJSonString(AV29WebSession.Get("SDTDecProv"), null);
         AV149GXV7 = 1;
         while ( AV149GXV7 <= AV32SDTDeclaracionProvedores.gxTpr_Soluciones.Count )
         {
            AV36itemSoluciones = (SdtSDTDeclaracionProvedores_SolucionesItem)((SdtSDTDeclaracionProvedores_SolucionesItem)AV32SDTDeclaracionProvedores.gxTpr_Soluciones.Item(AV149GXV7));
            // Both dates are copied regardless of TipoRegistro, whereas E13HG2 writes back only
            // the one date that the type selects.
            if ( AV36itemSoluciones.gxTpr_Decsoftsec == AV43codSolucion )
            {
               AV20TipoRegistro = AV36itemSoluciones.gxTpr_Tiporegistro;
               AssignAttri("", false, "AV20TipoRegistro", StringUtil.LTrimStr( (decimal)(AV20TipoRegistro), 4, 0));
               AV15NombreSW = AV36itemSoluciones.gxTpr_Decsoftnombre;
               AssignAttri("", false, "AV15NombreSW", AV15NombreSW);
               AV6CodigoProduto = AV36itemSoluciones.gxTpr_Decsoftcodpro;
               AssignAttri("", false, "AV6CodigoProduto", StringUtil.LTrimStr( AV6CodigoProduto, 20, 0));
               AV19SolucionSoftware = AV36itemSoluciones.gxTpr_Solucion;
               AssignAttri("", false, "AV19SolucionSoftware", StringUtil.LTrimStr( (decimal)(AV19SolucionSoftware), 4, 0));
               AV13Modulo = AV36itemSoluciones.gxTpr_Decsoftmodulo;
               AssignAttri("", false, "AV13Modulo", AV13Modulo);
               AV10FechaDesde = AV36itemSoluciones.gxTpr_Decsoftfechadesde;
               // Dates are sent to the client formatted with the "99/99/9999" picture.
               AssignAttri("", false, "AV10FechaDesde", context.localUtil.Format(AV10FechaDesde, "99/99/9999"));
               AV11FechaHasta = AV36itemSoluciones.gxTpr_Decsoftfechahasta;
               AssignAttri("", false, "AV11FechaHasta", context.localUtil.Format(AV11FechaHasta, "99/99/9999"));
               /* Exit For each command. */
               if (true) break;
            }
            AV149GXV7 = (int)(AV149GXV7+1);
         }
         // The old process collection is removed from the session and replaced by an empty one, so
         // processes of an item edited earlier do not carry over.
         AV29WebSession.Remove("SDTProcessos");
         AV30SDTDeclaracionProvedoresProcessos = new GXBaseCollection<SdtSDTDeclaracionProvedoresProcessos_item>( context, "item", "");
         // The list is read from the session a second time; nothing between the two reads changes
         // the stored JSON, so both loops search the same data.
         AV32SDTDeclaracionProvedores.FromJSonString(AV29WebSession.Get("SDTDecProv"), null);
         AV150GXV8 = 1;
         while ( AV150GXV8 <= AV32SDTDeclaracionProvedores.gxTpr_Soluciones.Count )
         {
            AV36itemSoluciones = (SdtSDTDeclaracionProvedores_SolucionesItem)((SdtSDTDeclaracionProvedores_SolucionesItem)AV32SDTDeclaracionProvedores.gxTpr_Soluciones.Item(AV150GXV8));
            // Second search for the same item, this time to copy its process entries one by one
            // into the flat process collection.
            if ( AV43codSolucion == AV36itemSoluciones.gxTpr_Decsoftsec )
            {
               AV151GXV9 = 1;
               while ( AV151GXV9 <= AV36itemSoluciones.gxTpr_Procesos.Count )
               {
                  AV44itemProcesos = ((SdtSDTDeclaracionProvedores_SolucionesItem_ProcesosItem)AV36itemSoluciones.gxTpr_Procesos.Item(AV151GXV9));
                  // Each process is copied field by field into a new element, so editing the
                  // process collection later does not change the solution item held in
                  // AV32SDTDeclaracionProvedores.
                  AV45SDTDeclaracionProvedoresProcessos_item = new SdtSDTDeclaracionProvedoresProcessos_item(context);
                  AV45SDTDeclaracionProvedoresProcessos_item.gxTpr_Tiporegistro = AV44itemProcesos.gxTpr_Tiporegistro;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV45SDTDeclaracionProvedoresProcessos_item", AV45SDTDeclaracionProvedoresProcessos_item);
                  AV45SDTDeclaracionProvedoresProcessos_item.gxTpr_Decsoftprocsec = AV44itemProcesos.gxTpr_Decsoftprocsec;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV45SDTDeclaracionProvedoresProcessos_item", AV45SDTDeclaracionProvedoresProcessos_item);
                  AV45SDTDeclaracionProvedoresProcessos_item.gxTpr_Declaraciontipoprocesos = AV44itemProcesos.gxTpr_Declaraciontipoprocesos;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV45SDTDeclaracionProvedoresProcessos_item", AV45SDTDeclaracionProvedoresProcessos_item);
                  AV45SDTDeclaracionProvedoresProcessos_item.gxTpr_Decsoftprocfechadesde = AV44itemProcesos.gxTpr_Decsoftprocfechadesde;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV45SDTDeclaracionProvedoresProcessos_item", AV45SDTDeclaracionProvedoresProcessos_item);
                  AV45SDTDeclaracionProvedoresProcessos_item.gxTpr_Decsoftprocfechahasta = AV44itemProcesos.gxTpr_Decsoftprocfechahasta;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV45SDTDeclaracionProvedoresProcessos_item", AV45SDTDeclaracionProvedoresProcessos_item);
                  AV30SDTDeclaracionProvedoresProcessos.Add(AV45SDTDeclaracionProvedoresProcessos_item, 0);
                  // The session entry is rewritten after every process is added, so after the loop
                  // it holds all of them; if the item has no processes, the "SDTProcessos" key
                  // stays removed and is not set again.
                  AV29WebSession.Set("SDTProcessos", AV30SDTDeclaracionProvedoresProcessos.ToJSonString(false));
                  AV151GXV9 = (int)(AV151GXV9+1);
               }
               /* Exit For each command. */
               if (true) break;
            }
            AV150GXV8 = (int)(AV150GXV8+1);
         }
         // The refresh and the combo assignments below always run, because nothing in this handler
         // returns after S212.
         context.DoAjaxRefresh();
         cmbavSolucionmodo.CurrentValue = StringUtil.RTrim( AV52SolucionModo);
         AssignProp("", false, cmbavSolucionmodo_Internalname, "Values", cmbavSolucionmodo.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32SDTDeclaracionProvedores", AV32SDTDeclaracionProvedores);
         cmbavTiporegistro.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV20TipoRegistro), 4, 0));
         AssignProp("", false, cmbavTiporegistro_Internalname, "Values", cmbavTiporegistro.ToJavascriptSource(), true);
         cmbavSolucionsoftware.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV19SolucionSoftware), 4, 0));
         AssignProp("", false, cmbavSolucionsoftware_Internalname, "Values", cmbavSolucionsoftware.ToJavascriptSource(), true);
         cmbavMonth.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV14Month), 2, 0));
         AssignProp("", false, cmbavMonth_Internalname, "Values", cmbavMonth.ToJavascriptSource(), true);
         cmbavDeczonainformada.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV74DecZonaInformada), 1, 0));
         AssignProp("", false, cmbavDeczonainformada_Internalname, "Values", cmbavDeczonainformada.ToJavascriptSource(), true);
         cmbavDecprimeiradeclaracion.CurrentValue = StringUtil.RTrim( AV131DecPrimeiraDeclaracion);
         AssignProp("", false, cmbavDecprimeiradeclaracion_Internalname, "Values", cmbavDecprimeiradeclaracion.ToJavascriptSource(), true);
         cmbavModo.CurrentValue = StringUtil.RTrim( AV37Modo);
         AssignProp("", false, cmbavModo_Internalname, "Values", cmbavModo.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV93SDTDeclaracionProvedoresClientes", AV93SDTDeclaracionProvedoresClientes);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV94SDTDeclaracionProvedoresClientesSoluciones", AV94SDTDeclaracionProvedoresClientesSoluciones);
         cmbavDecclisoltipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV82DecCliSolTipo), 4, 0));
         AssignProp("", false, cmbavDecclisoltipo_Internalname, "Values", cmbavDecclisoltipo.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV33SDTDeclaracionProvedores_Soluciones_Item", AV33SDTDeclaracionProvedores_Soluciones_Item);
      }

      /// <summary>
      /// Removes the first solution item whose Decsoftsec equals AV43codSolucion from the session
      /// list and saves the list back.
      /// </summary>
      protected void E15HG2( )
      {
         returnInSub = false;
         AV32SDTDeclaracionProvedores.FromJSonString(AV29WebSession.Get("SDTDecProv"), null);
         AV152GXV10 = 1;
         while ( AV152GXV10 <= AV32SDTDeclaracionProvedores.gxTpr_Soluciones.Count )
         {
            AV36itemSoluciones = (SdtSDTDeclaracionProvedores_SolucionesItem)((SdtSDTDeclaracionProvedores_SolucionesItem)AV32SDTDeclaracionProvedores.gxTpr_Soluciones.Item(AV152GXV10));
            if ( AV36itemSoluciones.gxTpr_Decsoftsec == AV43codSolucion )
            {
               // The item is removed through its position from IndexOf, and the loop breaks right
               // away; going on after the removal would shift the later items down and skip the
               // one that follows.
               AV32SDTDeclaracionProvedores.gxTpr_Soluciones.RemoveItem(AV32SDTDeclaracionProvedores.gxTpr_Soluciones.IndexOf(AV36itemSoluciones));
               /* Exit For each command. */
               if (true) break;
            }
            AV152GXV10 = (int)(AV152GXV10+1);
         }
         // The list is saved even when no item matched, in which case the stored data stays the
         // same.
         AV29WebSession.Set("SDTDecProv", AV32SDTDeclaracionProvedores.ToJSonString(false, true));
         context.DoAjaxRefresh();
         // Unlike the other two handlers, this one does not send the SolucionModo, TipoRegistro
         // and SolucionSoftware combos back to the client, so those controls keep the values they
         // already show.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32SDTDeclaracionProvedores", AV32SDTDeclaracionProvedores);
         cmbavMonth.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV14Month), 2, 0));
         AssignProp("", false, cmbavMonth_Internalname, "Values", cmbavMonth.ToJavascriptSource(), true);
         cmbavDeczonainformada.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV74DecZonaInformada), 1, 0));
         AssignProp("", false, cmbavDeczonainformada_Internalname, "Values", cmbavDeczonainformada.ToJavascriptSource(), true);
         cmbavDecprimeiradeclaracion.CurrentValue = StringUtil.RTrim( AV131DecPrimeiraDeclaracion);
         AssignProp("", false, cmbavDecprimeiradeclaracion_Internalname, "Values", cmbavDecprimeiradeclaracion.ToJavascriptSource(), true);
         cmbavModo.CurrentValue = StringUtil.RTrim( AV37Modo);
         AssignProp("", false, cmbavModo_Internalname, "Values", cmbavModo.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV93SDTDeclaracionProvedoresClientes", AV93SDTDeclaracionProvedoresClientes);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV94SDTDeclaracionProvedoresClientesSoluciones", AV94SDTDeclaracionProvedoresClientesSoluciones);
         cmbavDecclisoltipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV82DecCliSolTipo), 4, 0));
         AssignProp("", false, cmbavDecclisoltipo_Internalname, "Values", cmbavDecclisoltipo.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV33SDTDeclaracionProvedores_Soluciones_Item", AV33SDTDeclaracionProvedores_Soluciones_Item);
      }
   }

}
