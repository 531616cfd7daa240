/*
 * Handles three browser events of a page that edits the list of solutions attached to a client
 * declaration. The list is kept as JSON in the web session under "SDTDecProvClienteSoluciones".
 * E19HG2 saves the form: when AV106ClienteSolucionModo is not "UPD" it appends a new solution,
 * otherwise it overwrites the solution whose sequence equals AV43codSolucion. E20HG2 loads that
 * solution and its process rows back into the form and switches the mode to "UPD", and E21HG2
 * removes it. Each handler re-reads the session JSON, changes it, writes it back and then pushes
 * variables and combo values to the browser through the AJAX response. The S-subroutines share the
 * returnInSub flag, and a handler returns as soon as it finds the flag set after a call.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Http.Client;
using System.Runtime.CompilerServices;

namespace GeneXus.Programs
{
	public partial class hext002 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Save handler. It starts from the session copy of the client's solution list and runs S272,
      /// then does the save only when AV31isError is false. After a successful save the mode goes
      /// back to "INS", so the next save appends a new entry unless E20HG2 runs first.
      /// </summary>
      protected void E19HG2( )
      {
         // The flag is cleared on entry, so only a subroutine called during this run can cause an
         // early return.
         returnInSub = false;
         // When the session key is missing or holds only blanks, AV96 is not rebuilt and keeps the
         // value it already holds in this page object.
         if ( ! (string.IsNullOrEmpty(StringUtil.RTrim( AV29WebSession.Get("SDTDecProvClienteSoluciones"))) ) )
         {
            AV96auxSDTDeclaracionProvedoresClientes = new SdtSDTDeclaracionProvedores_ClientesItem(context);
            AV96auxSDTDeclaracionProvedoresClientes.FromJSonString(AV29WebSession.Get("SDTDecProvClienteSoluciones"), null);
         }
         S272 ();
         if ( returnInSub )
         {
            return;
         }
         // AV31isError is tested only after S272 has returned. When it is true, the list is left
         // unchanged and the method goes straight to the browser updates at the end.
         if ( ! AV31isError )
         {
            // Any mode value other than "UPD", for example "INS" or blank, takes the insert path.
            if ( StringUtil.StrCmp(AV106ClienteSolucionModo, "UPD") != 0 )
            {
               // A new item is created for each insert, so the object appended to the list is
               // never one already in it.
               AV94SDTDeclaracionProvedoresClientesSoluciones = new SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem(context);
               AV94SDTDeclaracionProvedoresClientesSoluciones.gxTpr_Decclisoltiporegistro = AV81DecCliSolTipoRegistro;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV94SDTDeclaracionProvedoresClientesSoluciones", AV94SDTDeclaracionProvedoresClientesSoluciones);
               AV94SDTDeclaracionProvedoresClientesSoluciones.gxTpr_Decclisoltipo = AV82DecCliSolTipo;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV94SDTDeclaracionProvedoresClientesSoluciones", AV94SDTDeclaracionProvedoresClientesSoluciones);
               // AV95DecCliSolSec is copied into the item only after S282 returns. Moving that
               // assignment above the call would use whatever value the variable held before S282
               // ran.
               S282 ();
               if ( returnInSub )
               {
                  return;
               }
               AV94SDTDeclaracionProvedoresClientesSoluciones.gxTpr_Decclisolsec = AV95DecCliSolSec;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV94SDTDeclaracionProvedoresClientesSoluciones", AV94SDTDeclaracionProvedoresClientesSoluciones);
               AV94SDTDeclaracionProvedoresClientesSoluciones.gxTpr_Decclisolcodpro = AV83DecCliSolCodPro;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV94SDTDeclaracionProvedoresClientesSoluciones", AV94SDTDeclaracionProvedoresClientesSoluciones);
               AV94SDTDeclaracionProvedoresClientesSoluciones.gxTpr_Decclisolfechadesde = AV84DecCliSolFechaDesde;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV94SDTDeclaracionProvedoresClientesSoluciones", AV94SDTDeclaracionProvedoresClientesSoluciones);
               AV94SDTDeclaracionProvedoresClientesSoluciones.gxTpr_Decclisolfechahasta = AV85DecCliSolFechaHasta;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV94SDTDeclaracionProvedoresClientesSoluciones", AV94SDTDeclaracionProvedoresClientesSoluciones);
               // S292 runs at the same point in both branches: after the item's scalar fields are
               // filled and before the list is written back to the session.
               S292 ();
               if ( returnInSub )
               {
                  return;
               }
               AV96auxSDTDeclaracionProvedoresClientes.gxTpr_Soluciones.Add(AV94SDTDeclaracionProvedoresClientesSoluciones, 0);
               // The list is written back to the session right after the add, so handlers that
               // later re-read the session see the new entry.
               AV29WebSession.Set("SDTDecProvClienteSoluciones", AV96auxSDTDeclaracionProvedoresClientes.ToJSonString(false, true));
            }
            else
            {
               // Linear search with a 1-based index that runs from 1 to Count. With three entries
               // it visits 1, 2 and 3, stopping at the first entry whose Decclisolsec equals
               // AV43codSolucion.
               AV156GXV14 = 1;
               while ( AV156GXV14 <= AV96auxSDTDeclaracionProvedoresClientes.gxTpr_Soluciones.Count )
               {
                  AV94SDTDeclaracionProvedoresClientesSoluciones = ((SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem)AV96auxSDTDeclaracionProvedoresClientes.gxTpr_Soluciones.Item(AV156GXV14));
                  // Decclisolsec is the match key and is not reassigned below, so the updated
                  // entry keeps its sequence.
                  if ( AV94SDTDeclaracionProvedoresClientesSoluciones.gxTpr_Decclisolsec == AV43codSolucion )
                  {
                     AV94SDTDeclaracionProvedoresClientesSoluciones.gxTpr_Decclisoltiporegistro = AV81DecCliSolTipoRegistro;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV94SDTDeclaracionProvedoresClientesSoluciones", AV94SDTDeclaracionProvedoresClientesSoluciones);
                     AV94SDTDeclaracionProvedoresClientesSoluciones.gxTpr_Decclisoltipo = AV82DecCliSolTipo;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV94SDTDeclaracionProvedoresClientesSoluciones", AV94SDTDeclaracionProvedoresClientesSoluciones);
                     AV94SDTDeclaracionProvedoresClientesSoluciones.gxTpr_Decclisolcodpro = AV83DecCliSolCodPro;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV94SDTDeclaracionProvedoresClientesSoluciones", AV94SDTDeclaracionProvedoresClientesSoluciones);
                     AV94SDTDeclaracionProvedoresClientesSoluciones.gxTpr_Decclisolfechadesde = AV84DecCliSolFechaDesde;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV94SDTDeclaracionProvedoresClientesSoluciones", AV94SDTDeclaracionProvedoresClientesSoluciones);
                     AV94SDTDeclaracionProvedoresClientesSoluciones.gxTpr_Decclisolfechahasta = AV85DecCliSolFechaHasta;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV94SDTDeclaracionProvedoresClientesSoluciones", AV94SDTDeclaracionProvedoresClientesSoluciones);
                     // The entry's existing process rows are discarded before S292 runs.
                     AV94SDTDeclaracionProvedoresClientesSoluciones.gxTpr_Processos.Clear();
                     S292 ();
                     if ( returnInSub )
                     {
                        return;
                     }
                     // Only the first match is updated. Any later entry with the same sequence is
                     // left as it was.
                     break;
                  }
                  AV156GXV14 = (int)(AV156GXV14+1);
               }
               // The session is rewritten even when no entry matched, and in that case its content
               // is unchanged.
               AV29WebSession.Set("SDTDecProvClienteSoluciones", AV96auxSDTDeclaracionProvedoresClientes.ToJSonString(false, true));
            }
            S302 ();
            if ( returnInSub )
            {
               return;
            }
            // This reset runs only after S302 has returned without setting returnInSub.
            AV106ClienteSolucionModo = "INS";
            AssignAttri("", false, "AV106ClienteSolucionModo", AV106ClienteSolucionModo);
            S312 ();
            if ( returnInSub )
            {
               return;
            }
            context.DoAjaxRefresh();
         }
         // These lines run on every path that reaches the end, including the one where AV31isError
         // is true. The browser therefore always gets the current list, the current item and each
         // combo's value.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV96auxSDTDeclaracionProvedoresClientes", AV96auxSDTDeclaracionProvedoresClientes);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV94SDTDeclaracionProvedoresClientesSoluciones", AV94SDTDeclaracionProvedoresClientesSoluciones);
         cmbavClientesolucionmodo.CurrentValue = StringUtil.RTrim( AV106ClienteSolucionModo);
         AssignProp("", false, cmbavClientesolucionmodo_Internalname, "Values", cmbavClientesolucionmodo.ToJavascriptSource(), true);
         // Combo values are sent as text. The number is formatted with width 4 and no decimals and
         // then trimmed, so a type of 12 becomes "12".
         cmbavDecclisoltiporegistro.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV81DecCliSolTipoRegistro), 4, 0));
         AssignProp("", false, cmbavDecclisoltiporegistro_Internalname, "Values", cmbavDecclisoltiporegistro.ToJavascriptSource(), true);
         cmbavDecclisoltipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV82DecCliSolTipo), 4, 0));
         AssignProp("", false, cmbavDecclisoltipo_Internalname, "Values", cmbavDecclisoltipo.ToJavascriptSource(), true);
         cmbavMonth.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV14Month), 2, 0));
         AssignProp("", false, cmbavMonth_Internalname, "Values", cmbavMonth.ToJavascriptSource(), true);
         cmbavDeczonainformada.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV74DecZonaInformada), 1, 0));
         AssignProp("", false, cmbavDeczonainformada_Internalname, "Values", cmbavDeczonainformada.ToJavascriptSource(), true);
         cmbavDecprimeiradeclaracion.CurrentValue = StringUtil.RTrim( AV131DecPrimeiraDeclaracion);
         AssignProp("", false, cmbavDecprimeiradeclaracion_Internalname, "Values", cmbavDecprimeiradeclaracion.ToJavascriptSource(), true);
         cmbavModo.CurrentValue = StringUtil.RTrim( AV37Modo);
         AssignProp("", false, cmbavModo_Internalname, "Values", cmbavModo.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32SDTDeclaracionProvedores", AV32SDTDeclaracionProvedores);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV93SDTDeclaracionProvedoresClientes", AV93SDTDeclaracionProvedoresClientes);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV33SDTDeclaracionProvedores_Soluciones_Item", AV33SDTDeclaracionProvedores_Soluciones_Item);
      }

      /// <summary>
      /// Edit handler. It switches the mode to "UPD", runs S312, and then copies the solution whose
      /// sequence equals AV43codSolucion from the session into the form fields. It parses into AV93
      /// and leaves AV96 alone; E19HG2 reloads AV96 from the session itself when the key is not
      /// blank.
      /// </summary>
      protected void E20HG2( )
      {
         returnInSub = false;
         // The mode is set before S312 is called, so S312 already sees "UPD". If S312 sets
         // returnInSub, the mode stays "UPD" but no fields are loaded.
         AV106ClienteSolucionModo = "UPD";
         AssignAttri("", false, "AV106ClienteSolucionModo", AV106ClienteSolucionModo);
         S312 ();
         if ( returnInSub )
         {
            return;
         }
         AV93SDTDeclaracionProvedoresClientes.FromJSonString(AV29WebSession.Get("SDTDecProvClienteSoluciones"), null);
         AV157GXV15 = 1;
         // Same 1-based search as in the save handler. The break further down ends it at the first
         // matching sequence.
         while ( AV157GXV15 <= AV93SDTDeclaracionProvedoresClientes.gxTpr_Soluciones.Count )
         {
            AV99auxSDTDeclaracionProvedoresClientesSoluciones = ((SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem)AV93SDTDeclaracionProvedoresClientes.gxTpr_Soluciones.Item(AV157GXV15));
            if ( AV99auxSDTDeclaracionProvedoresClientesSoluciones.gxTpr_Decclisolsec == AV43codSolucion )
            {
               // Each form variable is echoed to the browser right after it is set, with numbers
               // as left-trimmed text.
               AV81DecCliSolTipoRegistro = AV99auxSDTDeclaracionProvedoresClientesSoluciones.gxTpr_Decclisoltiporegistro;
               AssignAttri("", false, "AV81DecCliSolTipoRegistro", StringUtil.LTrimStr( (decimal)(AV81DecCliSolTipoRegistro), 4, 0));
               AV82DecCliSolTipo = AV99auxSDTDeclaracionProvedoresClientesSoluciones.gxTpr_Decclisoltipo;
               AssignAttri("", false, "AV82DecCliSolTipo", StringUtil.LTrimStr( (decimal)(AV82DecCliSolTipo), 4, 0));
               AV83DecCliSolCodPro = AV99auxSDTDeclaracionProvedoresClientesSoluciones.gxTpr_Decclisolcodpro;
               AssignAttri("", false, "AV83DecCliSolCodPro", StringUtil.LTrimStr( AV83DecCliSolCodPro, 20, 0));
               AV84DecCliSolFechaDesde = AV99auxSDTDeclaracionProvedoresClientesSoluciones.gxTpr_Decclisolfechadesde;
               // Dates are sent in the 99/99/9999 picture, which is two digits, two digits and
               // four digits separated by slashes.
               AssignAttri("", false, "AV84DecCliSolFechaDesde", context.localUtil.Format(AV84DecCliSolFechaDesde, "99/99/9999"));
               AV85DecCliSolFechaHasta = AV99auxSDTDeclaracionProvedoresClientesSoluciones.gxTpr_Decclisolfechahasta;
               AssignAttri("", false, "AV85DecCliSolFechaHasta", context.localUtil.Format(AV85DecCliSolFechaHasta, "99/99/9999"));
               // The session's process list is cleared and rebuilt only when a solution matches.
               // Without a match, the earlier "SDTProcessosClientes" value stays in the session.
               AV29WebSession.Remove("SDTProcessosClientes");
               // Each nested process row is copied field by field into a new standalone item, so
               // the stored list holds separate objects. With two process rows on the solution,
               // the saved JSON holds two items in the same order.
               AV108SDTDeclaracionProvedoresProcessosClientes = new GXBaseCollection<SdtSDTDeclaracionProvedoresProcessosClientes_item>( context, "item", "");
               AV158GXV16 = 1;
               while ( AV158GXV16 <= AV99auxSDTDeclaracionProvedoresClientesSoluciones.gxTpr_Processos.Count )
               {
                  AV109auxSDTDeclaracionProvedoresClientesSolucionesProcessos = ((SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem_ProcessosItem)AV99auxSDTDeclaracionProvedoresClientesSoluciones.gxTpr_Processos.Item(AV158GXV16));
                  AV110SDTDeclaracionProvedoresProcessosClientes_item = new SdtSDTDeclaracionProvedoresProcessosClientes_item(context);
                  AV110SDTDeclaracionProvedoresProcessosClientes_item.gxTpr_Decclisolproctiporegistro = AV109auxSDTDeclaracionProvedoresClientesSolucionesProcessos.gxTpr_Decclisolproctiporegistro;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV110SDTDeclaracionProvedoresProcessosClientes_item", AV110SDTDeclaracionProvedoresProcessosClientes_item);
                  AV110SDTDeclaracionProvedoresProcessosClientes_item.gxTpr_Decclisolprocsec = AV109auxSDTDeclaracionProvedoresClientesSolucionesProcessos.gxTpr_Decclisolprocsec;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV110SDTDeclaracionProvedoresProcessosClientes_item", AV110SDTDeclaracionProvedoresProcessosClientes_item);
                  AV110SDTDeclaracionProvedoresProcessosClientes_item.gxTpr_Decclisolproctipo = AV109auxSDTDeclaracionProvedoresClientesSolucionesProcessos.gxTpr_Decclisolproctipo;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV110SDTDeclaracionProvedoresProcessosClientes_item", AV110SDTDeclaracionProvedoresProcessosClientes_item);
                  AV110SDTDeclaracionProvedoresProcessosClientes_item.gxTpr_Decclisolprocfechadesde = AV109auxSDTDeclaracionProvedoresClientesSolucionesProcessos.gxTpr_Decclisolprocfechadesde;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV110SDTDeclaracionProvedoresProcessosClientes_item", AV110SDTDeclaracionProvedoresProcessosClientes_item);
                  AV110SDTDeclaracionProvedoresProcessosClientes_item.gxTpr_Decclisolprocfechahasta = AV109auxSDTDeclaracionProvedoresClientesSolucionesProcessos.gxTpr_Decclisolprocfechahasta;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV110SDTDeclaracionProvedoresProcessosClientes_item", AV110SDTDeclaracionProvedoresProcessosClientes_item);
                  AV108SDTDeclaracionProvedoresProcessosClientes.Add(AV110SDTDeclaracionProvedoresProcessosClientes_item, 0);
                  AV158GXV16 = (int)(AV158GXV16+1);
               }
               // The list is stored before the break, so it contains exactly the matched
               // solution's process rows.
               AV29WebSession.Set("SDTProcessosClientes", AV108SDTDeclaracionProvedoresProcessosClientes.ToJSonString(false));
               break;
            }
            AV157GXV15 = (int)(AV157GXV15+1);
         }
         // The refresh and the browser updates below run whether or not a solution matched.
         context.DoAjaxRefresh();
         cmbavClientesolucionmodo.CurrentValue = StringUtil.RTrim( AV106ClienteSolucionModo);
         AssignProp("", false, cmbavClientesolucionmodo_Internalname, "Values", cmbavClientesolucionmodo.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV93SDTDeclaracionProvedoresClientes", AV93SDTDeclaracionProvedoresClientes);
         cmbavDecclisoltiporegistro.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV81DecCliSolTipoRegistro), 4, 0));
         AssignProp("", false, cmbavDecclisoltiporegistro_Internalname, "Values", cmbavDecclisoltiporegistro.ToJavascriptSource(), true);
         cmbavDecclisoltipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV82DecCliSolTipo), 4, 0));
         AssignProp("", false, cmbavDecclisoltipo_Internalname, "Values", cmbavDecclisoltipo.ToJavascriptSource(), true);
         cmbavMonth.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV14Month), 2, 0));
         AssignProp("", false, cmbavMonth_Internalname, "Values", cmbavMonth.ToJavascriptSource(), true);
         cmbavDeczonainformada.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV74DecZonaInformada), 1, 0));
         AssignProp("", false, cmbavDeczonainformada_Internalname, "Values", cmbavDeczonainformada.ToJavascriptSource(), true);
         cmbavDecprimeiradeclaracion.CurrentValue = StringUtil.RTrim( AV131DecPrimeiraDeclaracion);
         AssignProp("", false, cmbavDecprimeiradeclaracion_Internalname, "Values", cmbavDecprimeiradeclaracion.ToJavascriptSource(), true);
         cmbavModo.CurrentValue = StringUtil.RTrim( AV37Modo);
         AssignProp("", false, cmbavModo_Internalname, "Values", cmbavModo.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32SDTDeclaracionProvedores", AV32SDTDeclaracionProvedores);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV94SDTDeclaracionProvedoresClientesSoluciones", AV94SDTDeclaracionProvedoresClientesSoluciones);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV33SDTDeclaracionProvedores_Soluciones_Item", AV33SDTDeclaracionProvedores_Soluciones_Item);
      }

      /// <summary>
      /// Delete handler. It reloads the list from the session, removes the first solution whose
      /// sequence equals AV43codSolucion and writes the list back. When nothing matches, the same
      /// content is written back unchanged.
      /// </summary>
      protected void E21HG2( )
      {
         returnInSub = false;
         // The session string is parsed without the blank check that E19HG2 applies before
         // parsing.
         AV96auxSDTDeclaracionProvedoresClientes.FromJSonString(AV29WebSession.Get("SDTDecProvClienteSoluciones"), null);
         AV159GXV17 = 1;
         while ( AV159GXV17 <= AV96auxSDTDeclaracionProvedoresClientes.gxTpr_Soluciones.Count )
         {
            AV94SDTDeclaracionProvedoresClientesSoluciones = ((SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem)AV96auxSDTDeclaracionProvedoresClientes.gxTpr_Soluciones.Item(AV159GXV17));
            if ( AV94SDTDeclaracionProvedoresClientesSoluciones.gxTpr_Decclisolsec == AV43codSolucion )
            {
               // The entry is removed at the position that IndexOf finds for it. The break right
               // after is needed because otherwise the loop index would keep advancing over a list
               // that has just become shorter.
               AV96auxSDTDeclaracionProvedoresClientes.gxTpr_Soluciones.RemoveItem(AV96auxSDTDeclaracionProvedoresClientes.gxTpr_Soluciones.IndexOf(AV94SDTDeclaracionProvedoresClientesSoluciones));
               break;
            }
            AV159GXV17 = (int)(AV159GXV17+1);
         }
         // The session is always rewritten, so later handlers re-reading it see the removal.
         AV29WebSession.Set("SDTDecProvClienteSoluciones", AV96auxSDTDeclaracionProvedoresClientes.ToJSonString(false, true));
         context.DoAjaxRefresh();
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV96auxSDTDeclaracionProvedoresClientes", AV96auxSDTDeclaracionProvedoresClientes);
         // AV94 still refers to the last item the loop examined. After a successful removal, that
         // is the removed entry.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV94SDTDeclaracionProvedoresClientesSoluciones", AV94SDTDeclaracionProvedoresClientesSoluciones);
         cmbavMonth.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV14Month), 2, 0));
         AssignProp("", false, cmbavMonth_Internalname, "Values", cmbavMonth.ToJavascriptSource(), true);
         cmbavDeczonainformada.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV74DecZonaInformada), 1, 0));
         AssignProp("", false, cmbavDeczonainformada_Internalname, "Values", cmbavDeczonainformada.ToJavascriptSource(), true);
         cmbavDecprimeiradeclaracion.CurrentValue = StringUtil.RTrim( AV131DecPrimeiraDeclaracion);
         AssignProp("", false, cmbavDecprimeiradeclaracion_Internalname, "Values", cmbavDecprimeiradeclaracion.ToJavascriptSource(), true);
         cmbavModo.CurrentValue = StringUtil.RTrim( AV37Modo);
         AssignProp("", false, cmbavModo_Internalname, "Values", cmbavModo.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32SDTDeclaracionProvedores", AV32SDTDeclaracionProvedores);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV93SDTDeclaracionProvedoresClientes", AV93SDTDeclaracionProvedoresClientes);
         cmbavDecclisoltipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV82DecCliSolTipo), 4, 0));
         AssignProp("", false, cmbavDecclisoltipo_Internalname, "Values", cmbavDecclisoltipo.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV33SDTDeclaracionProvedores_Soluciones_Item", AV33SDTDeclaracionProvedores_Soluciones_Item);
      }
   }

}
