/*
 * Resets parts of a web form, looks up reference data for it and builds a totals structure. S172
 * and S182 return two groups of input fields (Cfercp and Cfeprm) to an enabled state with one
 * uniform style. S142 looks up a country code for the address country, and S112 fills the sale
 * clause combo and a JSON-style text from a cursor. S312 copies a parsed output structure into a
 * totals request and passes it to pnuc077. Each UI change sets the backing field and then calls
 * AssignProp with the control's internal name, so the client sees the new value. The routines take
 * no parameters and read class fields such as AV102SDTDig017Saida and AV243CFERcpEndPais, which
 * the caller must fill first.
 */
using System;
using System.Web;
using System.Web.SessionState;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public partial class renvivel031 : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Returns every Cfercp field and the archive combo to an editable state: it enables them,
		/// gives them the input style, clears their wrapper classes and resets the related labels.
		/// The other routines here do not depend on it.
		/// </summary>
		protected void S172( )
		 {
			// Clears returnInSub on entry; nothing later in this routine sets it again.
			returnInSub = false;
			// Enabled is pushed to the client as text; LTrimStr(1, 5, 0) formats 1 to width 5 with
			// no decimals and trims the left padding, so the client receives "1". Combo controls
			// keep Enabled on the control object, text fields keep it in a separate int field, and
			// both paths are used below.
			edtavCfercpcidade_Enabled = 1;
			AssignProp("", false, edtavCfercpcidade_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfercpcidade_Enabled), 5, 0), true);
			cmbavCfercpcodpais.Enabled = 1;
			AssignProp("", false, cmbavCfercpcodpais_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfercpcodpais.Enabled), 5, 0), true);
			edtavCfercpcodpostal_Enabled = 1;
			AssignProp("", false, edtavCfercpcodpostal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfercpcodpostal_Enabled), 5, 0), true);
			edtavCfercpdepartamento_Enabled = 1;
			AssignProp("", false, edtavCfercpdepartamento_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfercpdepartamento_Enabled), 5, 0), true);
			edtavCfercpendereco_Enabled = 1;
			AssignProp("", false, edtavCfercpendereco_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfercpendereco_Enabled), 5, 0), true);
			edtavCfercpnrodocumento_Enabled = 1;
			AssignProp("", false, edtavCfercpnrodocumento_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfercpnrodocumento_Enabled), 5, 0), true);
			edtavCfercprazsocial_Enabled = 1;
			AssignProp("", false, edtavCfercprazsocial_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfercprazsocial_Enabled), 5, 0), true);
			cmbavCfercptipdoc.Enabled = 1;
			AssignProp("", false, cmbavCfercptipdoc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfercptipdoc.Enabled), 5, 0), true);
			edtavCfercptipdocdsc_Enabled = 1;
			AssignProp("", false, edtavCfercptipdocdsc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfercptipdocdsc_Enabled), 5, 0), true);
			edtavCfercpendpais_Enabled = 1;
			AssignProp("", false, edtavCfercpendpais_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfercpendpais_Enabled), 5, 0), true);
			edtavCfercpemail_Enabled = 1;
			AssignProp("", false, edtavCfercpemail_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfercpemail_Enabled), 5, 0), true);
			edtavCfercpenddstentrega_Enabled = 1;
			AssignProp("", false, edtavCfercpenddstentrega_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfercpenddstentrega_Enabled), 5, 0), true);
			edtavCfercpinfoadicional_Enabled = 1;
			AssignProp("", false, edtavCfercpinfoadicional_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfercpinfoadicional_Enabled), 5, 0), true);
			cmbavCfeemlarchivos.Enabled = 1;
			AssignProp("", false, cmbavCfeemlarchivos_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfeemlarchivos.Enabled), 5, 0), true);
			// Every input in this group gets the same class string, so any earlier per-field style
			// is overwritten, not merged.
			edtavCfercpcidade_Class = "Teste td95";
			AssignProp("", false, edtavCfercpcidade_Internalname, "Class", edtavCfercpcidade_Class, true);
			cmbavCfercpcodpais_Class = "Teste td95";
			AssignProp("", false, cmbavCfercpcodpais_Internalname, "Class", cmbavCfercpcodpais_Class, true);
			edtavCfercpcodpostal_Class = "Teste td95";
			AssignProp("", false, edtavCfercpcodpostal_Internalname, "Class", edtavCfercpcodpostal_Class, true);
			edtavCfercpdepartamento_Class = "Teste td95";
			AssignProp("", false, edtavCfercpdepartamento_Internalname, "Class", edtavCfercpdepartamento_Class, true);
			edtavCfercpendereco_Class = "Teste td95";
			AssignProp("", false, edtavCfercpendereco_Internalname, "Class", edtavCfercpendereco_Class, true);
			edtavCfercpnrodocumento_Class = "Teste td95";
			AssignProp("", false, edtavCfercpnrodocumento_Internalname, "Class", edtavCfercpnrodocumento_Class, true);
			edtavCfercprazsocial_Class = "Teste td95";
			AssignProp("", false, edtavCfercprazsocial_Internalname, "Class", edtavCfercprazsocial_Class, true);
			cmbavCfercptipdoc_Class = "Teste td95";
			AssignProp("", false, cmbavCfercptipdoc_Internalname, "Class", cmbavCfercptipdoc_Class, true);
			edtavCfercptipdocdsc_Class = "Teste td95";
			AssignProp("", false, edtavCfercptipdocdsc_Internalname, "Class", edtavCfercptipdocdsc_Class, true);
			edtavCfercpendpais_Class = "Teste td95";
			AssignProp("", false, edtavCfercpendpais_Internalname, "Class", edtavCfercpendpais_Class, true);
			edtavCfercpemail_Class = "Teste td95";
			AssignProp("", false, edtavCfercpemail_Internalname, "Class", edtavCfercpemail_Class, true);
			edtavCfercpenddstentrega_Class = "Teste td95";
			AssignProp("", false, edtavCfercpenddstentrega_Internalname, "Class", edtavCfercpenddstentrega_Class, true);
			edtavCfercpinfoadicional_Class = "Teste td95";
			AssignProp("", false, edtavCfercpinfoadicional_Internalname, "Class", edtavCfercpinfoadicional_Class, true);
			cmbavCfeemlarchivos_Class = "Teste td95";
			AssignProp("", false, cmbavCfeemlarchivos_Internalname, "Class", cmbavCfeemlarchivos_Class, true);
			// Empty wrapper classes remove any class earlier set on the surrounding divs.
			divDivcfercpcidade_Class = "";
			AssignProp("", false, divDivcfercpcidade_Internalname, "Class", divDivcfercpcidade_Class, true);
			divDivcfercpcodpais_Class = "";
			AssignProp("", false, divDivcfercpcodpais_Internalname, "Class", divDivcfercpcodpais_Class, true);
			divDivcfercpcodpostal_Class = "";
			AssignProp("", false, divDivcfercpcodpostal_Internalname, "Class", divDivcfercpcodpostal_Class, true);
			divDivcfercpdepartamento_Class = "";
			AssignProp("", false, divDivcfercpdepartamento_Internalname, "Class", divDivcfercpdepartamento_Class, true);
			divDivcfercpendereco_Class = "";
			AssignProp("", false, divDivcfercpendereco_Internalname, "Class", divDivcfercpendereco_Class, true);
			divDivcfercpnrodocumento_Class = "";
			AssignProp("", false, divDivcfercpnrodocumento_Internalname, "Class", divDivcfercpnrodocumento_Class, true);
			// The company name wrapper is the one div in this group that gets "posRelative"
			// instead of an empty class. Keep it in step with the matching line in S182.
			divDivcfercprazsocial_Class = "posRelative";
			AssignProp("", false, divDivcfercprazsocial_Internalname, "Class", divDivcfercprazsocial_Class, true);
			divDivcfercptipdoc_Class = "";
			AssignProp("", false, divDivcfercptipdoc_Internalname, "Class", divDivcfercptipdoc_Class, true);
			divDivcfercptipdocdsc_Class = "";
			AssignProp("", false, divDivcfercptipdocdsc_Internalname, "Class", divDivcfercptipdocdsc_Class, true);
			divDivcfercpendpais_Class = "";
			AssignProp("", false, divDivcfercpendpais_Internalname, "Class", divDivcfercpendpais_Class, true);
			divDivcfercpemail_Class = "";
			AssignProp("", false, divDivcfercpemail_Internalname, "Class", divDivcfercpemail_Class, true);
			divDivcfercpenddstentrega_Class = "";
			AssignProp("", false, divDivcfercpenddstentrega_Internalname, "Class", divDivcfercpenddstentrega_Class, true);
			divDivcfercpinfoadicional_Class = "";
			AssignProp("", false, divDivcfercpinfoadicional_Internalname, "Class", divDivcfercpinfoadicional_Class, true);
			divDivcfeemlarchivos_Class = "";
			AssignProp("", false, divDivcfeemlarchivos_Internalname, "Class", divDivcfeemlarchivos_Class, true);
			// The save label shows whatever AV109BtnGravarHTML holds when this runs, so that field
			// must be set before this routine is called.
			lblTxthtmlgravarreceb_Caption = AV109BtnGravarHTML;
			AssignProp("", false, lblTxthtmlgravarreceb_Internalname, "Caption", lblTxthtmlgravarreceb_Caption, true);
			// Empties the edit label for this group; S182 does the same for its own edit label.
			lblTxthtmllapisreceb_Caption = "";
			AssignProp("", false, lblTxthtmllapisreceb_Internalname, "Caption", lblTxthtmllapisreceb_Caption, true);
			// Shows the archive help label; of the two reset routines, only this one touches it.
			lblTxtajudaemlarchivos_Visible = 1;
			AssignProp("", false, lblTxtajudaemlarchivos_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtajudaemlarchivos_Visible), 5, 0), true);
			// Clears the top message. S182 clears it too, so calling either routine removes the
			// message.
			lblTxbmensagemtopo_Caption = "";
			AssignProp("", false, lblTxbmensagemtopo_Internalname, "Caption", lblTxbmensagemtopo_Caption, true);
		}

		/// <summary>
		/// Does the same reset as S172 for the five Cfeprm fields and their labels, with the same
		/// style strings, so both groups look alike afterwards.
		/// </summary>
		protected void S182( )
		 {
			// Resets the flag the same way as S172.
			returnInSub = false;
			// Sets each Enabled flag to 1 and sends it as the text "1" through AssignProp.
			cmbavCfeprmtipdoc.Enabled = 1;
			AssignProp("", false, cmbavCfeprmtipdoc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfeprmtipdoc.Enabled), 5, 0), true);
			edtavCfeprmtipdocdsc_Enabled = 1;
			AssignProp("", false, edtavCfeprmtipdocdsc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeprmtipdocdsc_Enabled), 5, 0), true);
			edtavCfeprmnumdoc_Enabled = 1;
			AssignProp("", false, edtavCfeprmnumdoc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeprmnumdoc_Enabled), 5, 0), true);
			edtavCfeprmrznsoc_Enabled = 1;
			AssignProp("", false, edtavCfeprmrznsoc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeprmrznsoc_Enabled), 5, 0), true);
			cmbavCfeprmcodpais.Enabled = 1;
			AssignProp("", false, cmbavCfeprmcodpais_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfeprmcodpais.Enabled), 5, 0), true);
			// Gives every field in this group the same input class that S172 uses.
			cmbavCfeprmtipdoc_Class = "Teste td95";
			AssignProp("", false, cmbavCfeprmtipdoc_Internalname, "Class", cmbavCfeprmtipdoc_Class, true);
			edtavCfeprmtipdocdsc_Class = "Teste td95";
			AssignProp("", false, edtavCfeprmtipdocdsc_Internalname, "Class", edtavCfeprmtipdocdsc_Class, true);
			edtavCfeprmnumdoc_Class = "Teste td95";
			AssignProp("", false, edtavCfeprmnumdoc_Internalname, "Class", edtavCfeprmnumdoc_Class, true);
			edtavCfeprmrznsoc_Class = "Teste td95";
			AssignProp("", false, edtavCfeprmrznsoc_Internalname, "Class", edtavCfeprmrznsoc_Class, true);
			cmbavCfeprmcodpais_Class = "Teste td95";
			AssignProp("", false, cmbavCfeprmcodpais_Internalname, "Class", cmbavCfeprmcodpais_Class, true);
			// Empties the wrapper div classes so that earlier per-field highlighting is removed.
			divDivcfeprmtipdoc_Class = "";
			AssignProp("", false, divDivcfeprmtipdoc_Internalname, "Class", divDivcfeprmtipdoc_Class, true);
			divDivcfeprmtipdocdsc_Class = "";
			AssignProp("", false, divDivcfeprmtipdocdsc_Internalname, "Class", divDivcfeprmtipdocdsc_Class, true);
			divDivcfeprmnumdoc_Class = "";
			AssignProp("", false, divDivcfeprmnumdoc_Internalname, "Class", divDivcfeprmnumdoc_Class, true);
			// Matches the company name wrapper in S172, which also gets "posRelative" while its
			// siblings are emptied.
			divDivcfeprmrznsoc_Class = "posRelative";
			AssignProp("", false, divDivcfeprmrznsoc_Internalname, "Class", divDivcfeprmrznsoc_Class, true);
			divDivcfeprmcodpais_Class = "";
			AssignProp("", false, divDivcfeprmcodpais_Internalname, "Class", divDivcfeprmcodpais_Class, true);
			// Reuses the same save caption field that S172 uses, so both groups show the same save
			// label text.
			lblTxthtmlgravarprop_Caption = AV109BtnGravarHTML;
			AssignProp("", false, lblTxthtmlgravarprop_Internalname, "Caption", lblTxthtmlgravarprop_Caption, true);
			lblTxthtmllapisprop_Caption = "";
			AssignProp("", false, lblTxthtmllapisprop_Internalname, "Caption", lblTxthtmllapisprop_Caption, true);
			// Clears the shared top message, as S172 does.
			lblTxbmensagemtopo_Caption = "";
			AssignProp("", false, lblTxbmensagemtopo_Internalname, "Caption", lblTxbmensagemtopo_Caption, true);
		}

		/// <summary>
		/// Shows or hides the auxiliary country code field, based on whether the address country
		/// value finds rows through cursor H006L6.
		/// </summary>
		protected void S142( )
		 {
			// Clears the flag on entry, as the other routines here do.
			returnInSub = false;
			// RTrim comes first, so a value that is only spaces counts as empty and goes to the
			// hiding branch without a database call.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV243CFERcpEndPais)) )
			{
				// Row-found marker: it stays 0 unless the loop below reads at least one row.
				AV416GXLvl4714 = 0;
				/* Using cursor H006L6 */
				pr_default.execute(4, new Object[] {AV243CFERcpEndPais});
				// Reads rows until the cursor status reaches 101. Each pass copies the current row
				// from the one-element buffers at index 0.
				while ( (pr_default.getStatus(4) != 101) )
				{
					A875PaisDescricao = H006L6_A875PaisDescricao[0];
					A874PaisCodigo = H006L6_A874PaisCodigo[0];
					AV416GXLvl4714 = 1;
					// Builds the suffix from the code, e.g. code "UY" gives " - UY". If several
					// rows match, each pass overwrites it, so the last row read wins.
					AV291PaisCodigoAux = " - " + A874PaisCodigo;
					AssignAttri("", false, "AV291PaisCodigoAux", AV291PaisCodigoAux);
					// Advances the cursor. Without this call the status would not change and the
					// loop would not end.
					pr_default.readNext(4);
				}
				// Closes cursor 4 before the visibility decision, so it is released on both
				// outcomes.
				pr_default.close(4);
				// When no row matched, the field is hidden. When a row matched, Visible is not
				// touched here and keeps whatever value it had before.
				if ( AV416GXLvl4714 == 0 )
				{
					edtavPaiscodigoaux_Visible = 0;
					AssignProp("", false, edtavPaiscodigoaux_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavPaiscodigoaux_Visible), 5, 0), true);
				}
			}
			else
			{
				// An empty country value also hides the field. The previous AV291PaisCodigoAux
				// value is kept and not cleared.
				edtavPaiscodigoaux_Visible = 0;
				AssignProp("", false, edtavPaiscodigoaux_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavPaiscodigoaux_Visible), 5, 0), true);
			}
		}

		/// <summary>
		/// Reloads the sale clause combo and builds AV293ObjetoJsIncoterms, a JSON array text with
		/// one object per row of cursor H006L7, in the same order as the combo items.
		/// </summary>
		protected void S112( )
		 {
			returnInSub = false;
			// Empties the help caption for the sale clause before the list is rebuilt.
			lblTxtajudaexpclaventa_Caption = "";
			AssignProp("", false, lblTxtajudaexpclaventa_Internalname, "Caption", lblTxtajudaexpclaventa_Caption, true);
			// Removes all existing items first, so calling the routine again does not add
			// duplicates.
			cmbavCfeexpclaventa.removeAllItems();
			// Adds a blank first option, so the combo can show no choice even when the cursor
			// returns rows.
			cmbavCfeexpclaventa.addItem("", "", 0);
			// Starts the array text. If no rows are read, the final value is "[]".
			AV293ObjetoJsIncoterms = "[";
			// The isFirst flag makes sure a comma is written only between objects, never before
			// the first one.
			AV214isFirst = true;
			/* Using cursor H006L7 */
			pr_default.execute(5);
			while ( (pr_default.getStatus(5) != 101) )
			{
				// Copies the current row's fields from the index 0 buffers. The n-prefixed values
				// are read along with the fields they accompany.
				A1133IctClaDetalle = H006L7_A1133IctClaDetalle[0];
				n1133IctClaDetalle = H006L7_n1133IctClaDetalle[0];
				A1131IctClaVenta = H006L7_A1131IctClaVenta[0];
				A1132IctClaDescripcion = H006L7_A1132IctClaDescripcion[0];
				n1132IctClaDescripcion = H006L7_n1132IctClaDescripcion[0];
				A1134IctClaGlosa = H006L7_A1134IctClaGlosa[0];
				n1134IctClaGlosa = H006L7_n1134IctClaGlosa[0];
				A1135IctClaUsos = H006L7_A1135IctClaUsos[0];
				// Item value is the clause code and its text is code plus detail, e.g. "FOB - "
				// followed by the detail text.
				cmbavCfeexpclaventa.addItem(A1131IctClaVenta, A1131IctClaVenta+" - "+A1133IctClaDetalle, 0);
				// The first row only turns the flag off. Every later row writes a comma, giving
				// {..},{..} with no trailing comma.
				if ( AV214isFirst )
				{
					AV214isFirst = false;
				}
				else
				{
					AV293ObjetoJsIncoterms += ",";
				}
				AV293ObjetoJsIncoterms += "{";
				// Each value has its double quotes replaced by backslash-quote and is then
				// trimmed. A detail of 2" pipe becomes 2\" pipe inside the string.
				AV293ObjetoJsIncoterms = AV293ObjetoJsIncoterms+"\"incoterm\": \""+StringUtil.Trim( StringUtil.StringReplace( A1131IctClaVenta, "\"", "\\\"")) + "\",";
				AV293ObjetoJsIncoterms = AV293ObjetoJsIncoterms+"\"descripcion\": \""+StringUtil.Trim( StringUtil.StringReplace( A1132IctClaDescripcion, "\"", "\\\"")) + "\",";
				AV293ObjetoJsIncoterms = AV293ObjetoJsIncoterms+"\"detalle\": \""+StringUtil.Trim( StringUtil.StringReplace( A1133IctClaDetalle, "\"", "\\\"")) + "\",";
				// The last property has no trailing comma, so each object is closed directly by
				// the brace added next.
				AV293ObjetoJsIncoterms = AV293ObjetoJsIncoterms+"\"glosa\": \""+StringUtil.Trim( StringUtil.StringReplace( A1134IctClaGlosa, "\"", "\\\"")) + "\"";
				AV293ObjetoJsIncoterms += "}";
				// Moves to the next row. Cursor 5 then closes before the array is terminated.
				pr_default.readNext(5);
			}
			pr_default.close(5);
			// Closes the array; e.g. two rows give [{"incoterm": ...},{"incoterm": ...}].
			AV293ObjetoJsIncoterms += "]";
		}

		/// <summary>
		/// Copies header values, items with their nested percentage entries, and the DescAdi lines
		/// from AV102SDTDig017Saida into a new totals request. It then runs pnuc077, which writes
		/// its result into AV225SDTCFETotais.
		/// </summary>
		protected void S312( )
		 {
			// Clears the flag on entry, like the other routines here.
			returnInSub = false;
			// A new object is created on every call, so items from an earlier run are not carried
			// over.
			AV221SDTCFEItensValores = new SdtSDTCFEItensValoresTotais(context);
			// After each property copy, ajax_rsp_assign_sdt_attri sends the updated object to the
			// AJAX response under its variable name.
			AV221SDTCFEItensValores.gxTpr_Cfetipo = AV19CFEtipo;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV221SDTCFEItensValores", AV221SDTCFEItensValores);
			AV221SDTCFEItensValores.gxTpr_Cfemntbruto = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfemntbruto;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV221SDTCFEItensValores", AV221SDTCFEItensValores);
			AV221SDTCFEItensValores.gxTpr_Cfeanulacao = AV294CFEAnulacao;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV221SDTCFEItensValores", AV221SDTCFEItensValores);
			AV221SDTCFEItensValores.gxTpr_Cfeorigem = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeorigem;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV221SDTCFEItensValores", AV221SDTCFEItensValores);
			// The two rate totals go into the nested Valida.Totais part; no AJAX assignment
			// follows these two lines.
			AV221SDTCFEItensValores.gxTpr_Valida.gxTpr_Totais.gxTpr_Cfetotivataxminima = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetotivataxminima;
			AV221SDTCFEItensValores.gxTpr_Valida.gxTpr_Totais.gxTpr_Cfetotivataxbasica = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfetotivataxbasica;
			// Collection indices start at 1, so the loop runs from 1 to Count inclusive. An empty
			// item list skips the loop and leaves Itens empty.
			AV418GXV21 = 1;
			while ( AV418GXV21 <= AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Itens.Count )
			{
				// Casts the entry to the item type; an entry of a different type would throw an
				// InvalidCastException.
				AV200SDTDIG017Saida_Item = ((SdtSDTDIG017Saida_Campos_ItensItem)AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Itens.Item(AV418GXV21));
				// Each pass creates a new item object, so every Add below stores a separate entry
				// rather than reusing one instance.
				AV222SDTCFEItensValores_Itens = new SdtSDTCFEItensValoresTotais_ItensItem(context);
				// Copies the item fields one by one, in the same order as the source item, from
				// sequence through the final tax indicator.
				AV222SDTCFEItensValores_Itens.gxTpr_Cfeiteseq = AV200SDTDIG017Saida_Item.gxTpr_Cfeiteseq;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV222SDTCFEItensValores_Itens", AV222SDTCFEItensValores_Itens);
				AV222SDTCFEItensValores_Itens.gxTpr_Cfeiteindfaturacao = AV200SDTDIG017Saida_Item.gxTpr_Cfeiteindfaturacao;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV222SDTCFEItensValores_Itens", AV222SDTCFEItensValores_Itens);
				AV222SDTCFEItensValores_Itens.gxTpr_Cfeiteageresponsavel = AV200SDTDIG017Saida_Item.gxTpr_Cfeiteageresponsavel;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV222SDTCFEItensValores_Itens", AV222SDTCFEItensValores_Itens);
				AV222SDTCFEItensValores_Itens.gxTpr_Cfeitenome = AV200SDTDIG017Saida_Item.gxTpr_Cfeitenome;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV222SDTCFEItensValores_Itens", AV222SDTCFEItensValores_Itens);
				AV222SDTCFEItensValores_Itens.gxTpr_Cfeitequantidade = AV200SDTDIG017Saida_Item.gxTpr_Cfeitequantidade;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV222SDTCFEItensValores_Itens", AV222SDTCFEItensValores_Itens);
				AV222SDTCFEItensValores_Itens.gxTpr_Cfeiteunimedida = AV200SDTDIG017Saida_Item.gxTpr_Cfeiteunimedida;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV222SDTCFEItensValores_Itens", AV222SDTCFEItensValores_Itens);
				AV222SDTCFEItensValores_Itens.gxTpr_Cfeitevalunitario = AV200SDTDIG017Saida_Item.gxTpr_Cfeitevalunitario;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV222SDTCFEItensValores_Itens", AV222SDTCFEItensValores_Itens);
				AV222SDTCFEItensValores_Itens.gxTpr_Cfeitepercdesconto = AV200SDTDIG017Saida_Item.gxTpr_Cfeitepercdesconto;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV222SDTCFEItensValores_Itens", AV222SDTCFEItensValores_Itens);
				AV222SDTCFEItensValores_Itens.gxTpr_Cfeitevaldesconto = AV200SDTDIG017Saida_Item.gxTpr_Cfeitevaldesconto;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV222SDTCFEItensValores_Itens", AV222SDTCFEItensValores_Itens);
				AV222SDTCFEItensValores_Itens.gxTpr_Cfeitepercadicional = AV200SDTDIG017Saida_Item.gxTpr_Cfeitepercadicional;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV222SDTCFEItensValores_Itens", AV222SDTCFEItensValores_Itens);
				AV222SDTCFEItensValores_Itens.gxTpr_Cfeitevaladicional = AV200SDTDIG017Saida_Item.gxTpr_Cfeitevaladicional;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV222SDTCFEItensValores_Itens", AV222SDTCFEItensValores_Itens);
				AV222SDTCFEItensValores_Itens.gxTpr_Cfeiteouttaxa = AV200SDTDIG017Saida_Item.gxTpr_Cfeiteouttaxa;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV222SDTCFEItensValores_Itens", AV222SDTCFEItensValores_Itens);
				AV222SDTCFEItensValores_Itens.gxTpr_Cfeiteoutvalor = AV200SDTDIG017Saida_Item.gxTpr_Cfeiteoutvalor;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV222SDTCFEItensValores_Itens", AV222SDTCFEItensValores_Itens);
				AV222SDTCFEItensValores_Itens.gxTpr_Cfeitevalitem = AV200SDTDIG017Saida_Item.gxTpr_Cfeitevalitem;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV222SDTCFEItensValores_Itens", AV222SDTCFEItensValores_Itens);
				AV222SDTCFEItensValores_Itens.gxTpr_Cfeiteimesi = AV200SDTDIG017Saida_Item.gxTpr_Cfeiteimesi;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV222SDTCFEItensValores_Itens", AV222SDTCFEItensValores_Itens);
				// Inner loop over the item's percentage list. It also starts at 1, and an empty
				// list adds nothing.
				AV419GXV22 = 1;
				while ( AV419GXV22 <= AV200SDTDIG017Saida_Item.gxTpr_Retperc.Count )
				{
					AV297SDTDig017Saida_Item_RetPerc = ((SdtSDTDIG017Saida_Campos_ItensItem_RetPercItem)AV200SDTDIG017Saida_Item.gxTpr_Retperc.Item(AV419GXV22));
					// A new percentage entry is created for each source entry. Only its sequence,
					// code and retained value are copied.
					AV298SDTCFEItensValores_Itens_RetPerc = new SdtSDTCFEItensValoresTotais_ItensItem_ItensRetPercItem(context);
					AV298SDTCFEItensValores_Itens_RetPerc.gxTpr_Cfeiteretpercseq = AV297SDTDig017Saida_Item_RetPerc.gxTpr_Cfeiteretpercseq;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV298SDTCFEItensValores_Itens_RetPerc", AV298SDTCFEItensValores_Itens_RetPerc);
					AV298SDTCFEItensValores_Itens_RetPerc.gxTpr_Cfeiteretperccodigo = AV297SDTDig017Saida_Item_RetPerc.gxTpr_Cfeiteretperccodigo;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV298SDTCFEItensValores_Itens_RetPerc", AV298SDTCFEItensValores_Itens_RetPerc);
					AV298SDTCFEItensValores_Itens_RetPerc.gxTpr_Cfeiteretpercvalretencao = AV297SDTDig017Saida_Item_RetPerc.gxTpr_Cfeiteretpercvalretencao;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV298SDTCFEItensValores_Itens_RetPerc", AV298SDTCFEItensValores_Itens_RetPerc);
					// Adds the percentage entry to the current item before the item itself is
					// added to the request.
					AV222SDTCFEItensValores_Itens.gxTpr_Itensretperc.Add(AV298SDTCFEItensValores_Itens_RetPerc, 0);
					AV419GXV22 = (int)(AV419GXV22+1);
				}
				// Items are added in source order, e.g. source items 1, 2, 3 keep that order in
				// Itens.
				AV221SDTCFEItensValores.gxTpr_Itens.Add(AV222SDTCFEItensValores_Itens, 0);
				AV418GXV21 = (int)(AV418GXV21+1);
			}
			// Third loop: it copies each discount or surcharge line with its movement type, amount
			// and billing indicator.
			AV420GXV23 = 1;
			while ( AV420GXV23 <= AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Descadi.Count )
			{
				AV145SDTDig017Saida_DescAdi = ((SdtSDTDIG017Saida_Campos_DescAdiItem)AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Descadi.Item(AV420GXV23));
				AV223SDTCFEItensValores_DescAdi = new SdtSDTCFEItensValoresTotais_DescAdiItem(context);
				AV223SDTCFEItensValores_DescAdi.gxTpr_Cfedescaditipmovimento = AV145SDTDig017Saida_DescAdi.gxTpr_Cfedescaditipmovimento;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV223SDTCFEItensValores_DescAdi", AV223SDTCFEItensValores_DescAdi);
				AV223SDTCFEItensValores_DescAdi.gxTpr_Cfedescadivalor = AV145SDTDig017Saida_DescAdi.gxTpr_Cfedescadivalor;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV223SDTCFEItensValores_DescAdi", AV223SDTCFEItensValores_DescAdi);
				AV223SDTCFEItensValores_DescAdi.gxTpr_Cfedescadiindfaturacao = AV145SDTDig017Saida_DescAdi.gxTpr_Cfedescadiindfaturacao;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV223SDTCFEItensValores_DescAdi", AV223SDTCFEItensValores_DescAdi);
				// Adds each new DescAdi entry to the request. An empty source list leaves Descadi
				// empty.
				AV221SDTCFEItensValores.gxTpr_Descadi.Add(AV223SDTCFEItensValores_DescAdi, 0);
				AV420GXV23 = (int)(AV420GXV23+1);
			}
			// The request is complete only here, after all three loops. pnuc077 receives the whole
			// structure and returns its result through the out parameter AV225SDTCFETotais.
			new pnuc077(context ).execute(  AV221SDTCFEItensValores, out  AV225SDTCFETotais) ;
		}

	}
}
