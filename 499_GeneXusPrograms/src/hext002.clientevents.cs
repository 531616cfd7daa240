/*
 * Handles saving, loading and deleting one client of a declaration that lives in the web session
 * as JSON under "SDTDecProv". Each handler reloads the declaration from the session, changes its
 * Clientes collection, writes it back, and then sends the changed variables and combo values to
 * the browser through the Ajax response. Clients are matched by comparing their Decclisec to
 * AV43codSolucion. AV107ClienteModo links the handlers: E17HG2 sets it to "UPD" and stores the
 * chosen client under "SDTDecProvClienteSoluciones", so a later E16HG2 updates that client instead
 * of inserting a new one.
 */
using System;
using System.Web.UI;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Images;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.GXServices;
using GeneXus.Storage;
using System.Web;

namespace GeneXus.Programs
{
	public partial class hext002 : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Saves the client form into the declaration: it inserts a new client unless the mode is
		/// "UPD", in which case it overwrites the client whose sequence equals AV43codSolucion.
		/// </summary>
		protected void E16HG2( )
		{
			/* 'Guardar (cliente)' Routine */
			returnInSub = false;
			// Reloads the declaration from the session first, because the session copy holds the
			// state between requests and changes made only to the in-memory object would be lost.
			AV32SDTDeclaracionProvedores.FromJSonString(AV29WebSession.Get("SDTDecProv"), null);
			/* Execute user subroutine: 'VALIDACION' */
			S232 ();
			// A subroutine can set returnInSub to end the whole event right here, before anything
			// is changed or written back.
			if (returnInSub) return;
			if ( ! (AV31isError) )
			{
				// Any mode other than exactly "UPD", including an empty one, takes the insert
				// path.
				if ( StringUtil.StrCmp(AV107ClienteModo, "UPD") != 0 )
				{
					// A new item is created so the inserted client shares no fields with a client
					// loaded earlier.
					AV93SDTDeclaracionProvedoresClientes = new SdtSDTDeclaracionProvedores_ClientesItem(context);
					/* Execute user subroutine: 'CALCULAIDCLIENTE' */
					S242 ();
					if (returnInSub) return;
					// AV104DecCliSec is read just after CALCULAIDCLIENTE and becomes the new
					// client's sequence, which later load, update and delete actions compare with
					// AV43codSolucion.
					AV93SDTDeclaracionProvedoresClientes.gxTpr_Decclisec = AV104DecCliSec;
					// The item is sent to the browser again after each field assignment, so the
					// client side always holds the latest state of the item.
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV93SDTDeclaracionProvedoresClientes", AV93SDTDeclaracionProvedoresClientes);
					AV93SDTDeclaracionProvedoresClientes.gxTpr_Decclitiporegistro = AV75DecCliTipoRegistro;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV93SDTDeclaracionProvedoresClientes", AV93SDTDeclaracionProvedoresClientes);
					AV93SDTDeclaracionProvedoresClientes.gxTpr_Deccliruc = AV76DecCliRUC;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV93SDTDeclaracionProvedoresClientes", AV93SDTDeclaracionProvedoresClientes);
					AV93SDTDeclaracionProvedoresClientes.gxTpr_Decclifechadesde = AV79DecCliFechaDesde;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV93SDTDeclaracionProvedoresClientes", AV93SDTDeclaracionProvedoresClientes);
					AV93SDTDeclaracionProvedoresClientes.gxTpr_Decclifechahasta = AV80DecCliFechaHasta;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV93SDTDeclaracionProvedoresClientes", AV93SDTDeclaracionProvedoresClientes);
					AV93SDTDeclaracionProvedoresClientes.gxTpr_Decclitipo = AV77DecCliTipo;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV93SDTDeclaracionProvedoresClientes", AV93SDTDeclaracionProvedoresClientes);
					AV93SDTDeclaracionProvedoresClientes.gxTpr_Decclirrazsocial = AV78DecClirRazSocial;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV93SDTDeclaracionProvedoresClientes", AV93SDTDeclaracionProvedoresClientes);
					// Solutions are copied only when the session holds a non-blank string;
					// otherwise the new client keeps the Soluciones it was created with.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV29WebSession.Get("SDTDecProvClienteSoluciones"))) )
					{
						AV96auxSDTDeclaracionProvedoresClientes.FromJSonString(AV29WebSession.Get("SDTDecProvClienteSoluciones"), null);
						// The copy is a clone, so the saved client does not share its collection
						// with the buffer item, which is replaced a few lines later.
						AV93SDTDeclaracionProvedoresClientes.gxTpr_Soluciones = (GeneXus.Utils.GXBaseCollection<SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem>)AV96auxSDTDeclaracionProvedoresClientes.gxTpr_Soluciones.Clone();
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV93SDTDeclaracionProvedoresClientes", AV93SDTDeclaracionProvedoresClientes);
					}
					AV32SDTDeclaracionProvedores.gxTpr_Clientes.Add(AV93SDTDeclaracionProvedoresClientes, 0);
					// The declaration is written back only after the add; without this Set the
					// next handler, which reloads from the session, would not see the new client.
					AV29WebSession.Set("SDTDecProv", AV32SDTDeclaracionProvedores.ToJSonString(false, true));
					AV96auxSDTDeclaracionProvedoresClientes = new SdtSDTDeclaracionProvedores_ClientesItem(context);
					// Clearing the per-client keys means the next insert does not inherit this
					// client's solutions.
					AV29WebSession.Remove("SDTDecProvClienteSoluciones");
					AV29WebSession.Remove("SDTProcessosClientes");
				}
				else
				{
					// This is a one-based linear search, so Count is inclusive: with 3 clients the
					// loop checks items 1, 2 and 3.
					AV153GXV11 = 1;
					while ( AV153GXV11 <= AV32SDTDeclaracionProvedores.gxTpr_Clientes.Count )
					{
						// The cast gives back the item stored in the collection, so the field
						// assignments below change the declaration that is serialized afterwards.
						AV93SDTDeclaracionProvedoresClientes = ((SdtSDTDeclaracionProvedores_ClientesItem)AV32SDTDeclaracionProvedores.gxTpr_Clientes.Item(AV153GXV11));
						if ( AV93SDTDeclaracionProvedoresClientes.gxTpr_Decclisec == AV43codSolucion )
						{
							AV93SDTDeclaracionProvedoresClientes.gxTpr_Decclitiporegistro = AV75DecCliTipoRegistro;
							context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV93SDTDeclaracionProvedoresClientes", AV93SDTDeclaracionProvedoresClientes);
							AV93SDTDeclaracionProvedoresClientes.gxTpr_Deccliruc = AV76DecCliRUC;
							context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV93SDTDeclaracionProvedoresClientes", AV93SDTDeclaracionProvedoresClientes);
							AV93SDTDeclaracionProvedoresClientes.gxTpr_Decclifechadesde = AV79DecCliFechaDesde;
							context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV93SDTDeclaracionProvedoresClientes", AV93SDTDeclaracionProvedoresClientes);
							AV93SDTDeclaracionProvedoresClientes.gxTpr_Decclifechahasta = AV80DecCliFechaHasta;
							context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV93SDTDeclaracionProvedoresClientes", AV93SDTDeclaracionProvedoresClientes);
							AV93SDTDeclaracionProvedoresClientes.gxTpr_Decclitipo = AV77DecCliTipo;
							context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV93SDTDeclaracionProvedoresClientes", AV93SDTDeclaracionProvedoresClientes);
							AV93SDTDeclaracionProvedoresClientes.gxTpr_Decclirrazsocial = AV78DecClirRazSocial;
							context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV93SDTDeclaracionProvedoresClientes", AV93SDTDeclaracionProvedoresClientes);
							// Unlike the insert path, this reads the solutions key with no blank
							// check and replaces the client's solutions with the buffer's
							// solutions.
							AV96auxSDTDeclaracionProvedoresClientes.FromJSonString(AV29WebSession.Get("SDTDecProvClienteSoluciones"), null);
							AV93SDTDeclaracionProvedoresClientes.gxTpr_Soluciones = (GeneXus.Utils.GXBaseCollection<SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem>)AV96auxSDTDeclaracionProvedoresClientes.gxTpr_Soluciones.Clone();
							context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV93SDTDeclaracionProvedoresClientes", AV93SDTDeclaracionProvedoresClientes);
							AV29WebSession.Set("SDTDecProv", AV32SDTDeclaracionProvedores.ToJSonString(false, true));
							AV96auxSDTDeclaracionProvedoresClientes = new SdtSDTDeclaracionProvedores_ClientesItem(context);
							AV29WebSession.Remove("SDTDecProvClienteSoluciones");
							AV29WebSession.Remove("SDTProcessosClientes");
							// The search stops at the first match, so only one client with that
							// sequence is updated. If no client matches, the session is not
							// rewritten, but the form is still reset below.
							if (true) break;
						}
						AV153GXV11 = (int)(AV153GXV11+1);
					}
				}
				/* Execute user subroutine: 'RESETVALUES' */
				S252 ();
				if (returnInSub) return;
				// After either path the mode goes back to "INS", so the next save inserts unless a
				// client is loaded again.
				AV107ClienteModo = "INS";
				AssignAttri("", false, "AV107ClienteModo", AV107ClienteModo);
				/* Execute user subroutine: 'REFRESH' */
				S262 ();
				if (returnInSub) return;
			}
			// These pushes run even when validation failed, so the browser keeps showing the
			// current values and error state.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32SDTDeclaracionProvedores", AV32SDTDeclaracionProvedores);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV96auxSDTDeclaracionProvedoresClientes", AV96auxSDTDeclaracionProvedoresClientes);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV93SDTDeclaracionProvedoresClientes", AV93SDTDeclaracionProvedoresClientes);
			cmbavClientemodo.CurrentValue = StringUtil.RTrim( AV107ClienteModo);
			AssignProp("", false, cmbavClientemodo_Internalname, "Values", cmbavClientemodo.ToJavascriptSource(), true);
			// Str with width 1 and no decimals turns 2 into "2"; the solution combos below use
			// width 4, which turns 12 into "  12", and Trim makes that "12" to match the combo
			// keys.
			cmbavDecclitiporegistro.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV75DecCliTipoRegistro), 1, 0));
			AssignProp("", false, cmbavDecclitiporegistro_Internalname, "Values", cmbavDecclitiporegistro.ToJavascriptSource(), true);
			cmbavDecclitipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV77DecCliTipo), 1, 0));
			AssignProp("", false, cmbavDecclitipo_Internalname, "Values", cmbavDecclitipo.ToJavascriptSource(), true);
			cmbavDecclisoltiporegistro.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV81DecCliSolTipoRegistro), 4, 0));
			AssignProp("", false, cmbavDecclisoltiporegistro_Internalname, "Values", cmbavDecclisoltiporegistro.ToJavascriptSource(), true);
			cmbavDecclisoltipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV82DecCliSolTipo), 4, 0));
			AssignProp("", false, cmbavDecclisoltipo_Internalname, "Values", cmbavDecclisoltipo.ToJavascriptSource(), true);
		}

		/// <summary>
		/// Loads the client whose sequence equals AV43codSolucion into the form fields and puts the
		/// form into update mode.
		/// </summary>
		protected void E17HG2( )
		{
			/* 'Carregar (cliente)' Routine */
			returnInSub = false;
			// The mode is set to "UPD" before the search. If no client matches, the mode stays
			// "UPD" and a later save changes nothing.
			AV107ClienteModo = "UPD";
			AssignAttri("", false, "AV107ClienteModo", AV107ClienteModo);
			/* Execute user subroutine: 'REFRESH' */
			S262 ();
			if (returnInSub) return;
			// The declaration is reloaded after REFRESH, so the search runs on the latest copy
			// stored in the session.
			AV32SDTDeclaracionProvedores.FromJSonString(AV29WebSession.Get("SDTDecProv"), null);
			AV154GXV12 = 1;
			while ( AV154GXV12 <= AV32SDTDeclaracionProvedores.gxTpr_Clientes.Count )
			{
				AV93SDTDeclaracionProvedoresClientes = ((SdtSDTDeclaracionProvedores_ClientesItem)AV32SDTDeclaracionProvedores.gxTpr_Clientes.Item(AV154GXV12));
				if ( AV93SDTDeclaracionProvedoresClientes.gxTpr_Decclisec == AV43codSolucion )
				{
					AV75DecCliTipoRegistro = AV93SDTDeclaracionProvedoresClientes.gxTpr_Decclitiporegistro;
					AssignAttri("", false, "AV75DecCliTipoRegistro", StringUtil.Str( (decimal)(AV75DecCliTipoRegistro), 1, 0));
					AV77DecCliTipo = AV93SDTDeclaracionProvedoresClientes.gxTpr_Decclitipo;
					AssignAttri("", false, "AV77DecCliTipo", StringUtil.Str( (decimal)(AV77DecCliTipo), 1, 0));
					AV79DecCliFechaDesde = AV93SDTDeclaracionProvedoresClientes.gxTpr_Decclifechadesde;
					// Dates are sent to the browser formatted with the mask "99/99/9999".
					AssignAttri("", false, "AV79DecCliFechaDesde", context.localUtil.Format(AV79DecCliFechaDesde, "99/99/9999"));
					AV80DecCliFechaHasta = AV93SDTDeclaracionProvedoresClientes.gxTpr_Decclifechahasta;
					AssignAttri("", false, "AV80DecCliFechaHasta", context.localUtil.Format(AV80DecCliFechaHasta, "99/99/9999"));
					AV78DecClirRazSocial = AV93SDTDeclaracionProvedoresClientes.gxTpr_Decclirrazsocial;
					AssignAttri("", false, "AV78DecClirRazSocial", AV78DecClirRazSocial);
					AV76DecCliRUC = AV93SDTDeclaracionProvedoresClientes.gxTpr_Deccliruc;
					AssignAttri("", false, "AV76DecCliRUC", AV76DecCliRUC);
					// The whole client item is stored, not just its solutions; E16HG2 reads its
					// Soluciones back from this key when it saves in update mode.
					AV29WebSession.Set("SDTDecProvClienteSoluciones", AV93SDTDeclaracionProvedoresClientes.ToJSonString(false, true));
					// Only the first client with a matching sequence is loaded.
					if (true) break;
				}
				AV154GXV12 = (int)(AV154GXV12+1);
			}
			// Asks for a full Ajax refresh, so the loaded values are shown together with the rest
			// of the page.
			context.DoAjaxRefresh();
			cmbavClientemodo.CurrentValue = StringUtil.RTrim( AV107ClienteModo);
			AssignProp("", false, cmbavClientemodo_Internalname, "Values", cmbavClientemodo.ToJavascriptSource(), true);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32SDTDeclaracionProvedores", AV32SDTDeclaracionProvedores);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV93SDTDeclaracionProvedoresClientes", AV93SDTDeclaracionProvedoresClientes);
			cmbavDecclitiporegistro.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV75DecCliTipoRegistro), 1, 0));
			AssignProp("", false, cmbavDecclitiporegistro_Internalname, "Values", cmbavDecclitiporegistro.ToJavascriptSource(), true);
			cmbavDecclitipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV77DecCliTipo), 1, 0));
			AssignProp("", false, cmbavDecclitipo_Internalname, "Values", cmbavDecclitipo.ToJavascriptSource(), true);
			cmbavMonth.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV14Month), 2, 0));
			AssignProp("", false, cmbavMonth_Internalname, "Values", cmbavMonth.ToJavascriptSource(), true);
			cmbavDeczonainformada.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV74DecZonaInformada), 1, 0));
			AssignProp("", false, cmbavDeczonainformada_Internalname, "Values", cmbavDeczonainformada.ToJavascriptSource(), true);
			cmbavDecprimeiradeclaracion.CurrentValue = StringUtil.RTrim( AV131DecPrimeiraDeclaracion);
			AssignProp("", false, cmbavDecprimeiradeclaracion_Internalname, "Values", cmbavDecprimeiradeclaracion.ToJavascriptSource(), true);
			cmbavModo.CurrentValue = StringUtil.RTrim( AV37Modo);
			AssignProp("", false, cmbavModo_Internalname, "Values", cmbavModo.ToJavascriptSource(), true);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV94SDTDeclaracionProvedoresClientesSoluciones", AV94SDTDeclaracionProvedoresClientesSoluciones);
			cmbavDecclisoltipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV82DecCliSolTipo), 4, 0));
			AssignProp("", false, cmbavDecclisoltipo_Internalname, "Values", cmbavDecclisoltipo.ToJavascriptSource(), true);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV33SDTDeclaracionProvedores_Soluciones_Item", AV33SDTDeclaracionProvedores_Soluciones_Item);
		}

		/// <summary>
		/// Deletes the client whose sequence equals AV43codSolucion from the declaration stored in
		/// the session.
		/// </summary>
		protected void E18HG2( )
		{
			/* 'Eliminar (cliente)' Routine */
			returnInSub = false;
			AV32SDTDeclaracionProvedores.FromJSonString(AV29WebSession.Get("SDTDecProv"), null);
			AV155GXV13 = 1;
			while ( AV155GXV13 <= AV32SDTDeclaracionProvedores.gxTpr_Clientes.Count )
			{
				AV93SDTDeclaracionProvedoresClientes = ((SdtSDTDeclaracionProvedores_ClientesItem)AV32SDTDeclaracionProvedores.gxTpr_Clientes.Item(AV155GXV13));
				if ( AV93SDTDeclaracionProvedoresClientes.gxTpr_Decclisec == AV43codSolucion )
				{
					// The item is removed by its position found through IndexOf. The loop breaks
					// right away, because removing an item shifts the later ones and the counter
					// would skip an item.
					AV32SDTDeclaracionProvedores.gxTpr_Clientes.RemoveItem(AV32SDTDeclaracionProvedores.gxTpr_Clientes.IndexOf(AV93SDTDeclaracionProvedoresClientes));
					if (true) break;
				}
				AV155GXV13 = (int)(AV155GXV13+1);
			}
			// The declaration is written back whether or not a client was removed, so when nothing
			// matched the session just gets the same content again.
			AV29WebSession.Set("SDTDecProv", AV32SDTDeclaracionProvedores.ToJSonString(false, true));
			// The refresh redraws the page from the list that has just been saved.
			context.DoAjaxRefresh();
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32SDTDeclaracionProvedores", AV32SDTDeclaracionProvedores);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV93SDTDeclaracionProvedoresClientes", AV93SDTDeclaracionProvedoresClientes);
			cmbavMonth.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV14Month), 2, 0));
			AssignProp("", false, cmbavMonth_Internalname, "Values", cmbavMonth.ToJavascriptSource(), true);
			cmbavDeczonainformada.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV74DecZonaInformada), 1, 0));
			AssignProp("", false, cmbavDeczonainformada_Internalname, "Values", cmbavDeczonainformada.ToJavascriptSource(), true);
			cmbavDecprimeiradeclaracion.CurrentValue = StringUtil.RTrim( AV131DecPrimeiraDeclaracion);
			AssignProp("", false, cmbavDecprimeiradeclaracion_Internalname, "Values", cmbavDecprimeiradeclaracion.ToJavascriptSource(), true);
			cmbavModo.CurrentValue = StringUtil.RTrim( AV37Modo);
			AssignProp("", false, cmbavModo_Internalname, "Values", cmbavModo.ToJavascriptSource(), true);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV94SDTDeclaracionProvedoresClientesSoluciones", AV94SDTDeclaracionProvedoresClientesSoluciones);
			cmbavDecclisoltipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV82DecCliSolTipo), 4, 0));
			AssignProp("", false, cmbavDecclisoltipo_Internalname, "Values", cmbavDecclisoltipo.ToJavascriptSource(), true);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV33SDTDeclaracionProvedores_Soluciones_Item", AV33SDTDeclaracionProvedores_Soluciones_Item);
		}

	}

}
