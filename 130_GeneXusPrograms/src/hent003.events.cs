/*
 * Sets up the display of a loaded record in this web component. It shows or hides groups of
 * labels, fields and containers, copies record values into screen variables with defaults, and
 * builds display captions. E11612 does all of this, driven mostly by document-type flags that
 * pnuc010 derives from A284EntTipo. It calls S112 to look up the export sale class. S112 appends a
 * detail to the class text and sets a help caption from the first matching cursor row. Every
 * visibility change is sent to the client with AssignProp as "1" or "0", and every variable change
 * with AssignAttri. The returnInSub field is shared: S112 clears it, and E11612 checks it
 * afterwards to decide whether to stop early.
 */
using System;
using GeneXus.Utils;
using GeneXus.Http;
namespace GeneXus.Programs
{
	public partial class hent003 : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// Steps run in a fixed order. First the type flags set paired show/hide sections. Then
      /// several hide-only rules follow. Later checks on A1633EntPagoCuentaTerceros and
      /// A1629EntCobranzaPropia can hide the same third-party-payment and own-collection sections
      /// again. So a section stays visible only if no rule along the way hides it.
      /// </summary>
      protected void E11612 (  )
      {
         returnInSub = false ;
         // GXt_boolean1 receives one of pnuc010's output flags, and this method does not read it
         // afterwards.
         GXt_boolean1 = false ;
         // AV26isNotaCredito and AV27isNotaDebito are not outputs of this call, so the
         // own-collection rule below uses whatever values those fields already hold.
         new pnuc010(context ).execute(  A284EntTipo, out  AV12isFactura, out  AV14isTicket, out  AV15isRemito, out  AV16isResguardo, out  AV17isExportacion, out  GXt_boolean1, out  AV28isBoleta) ;
         // Export documents show three groups: sale class, sale mode and transport route. Each
         // group's label, control and container switch together, and the else branch hides all
         // nine.
         if ( AV17isExportacion )
         {
            lblTxtexpclaventa_Visible = 1;
            // LTrimStr with length 5 and no decimals turns 1 into "1", which is the text
            // AssignProp sends for the Visible property.
            AssignProp(sPrefix, false, lblTxtexpclaventa_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtexpclaventa_Visible), 5, 0), true);
            edtavEntexpclaventadsc_Visible = 1;
            AssignProp(sPrefix, false, edtavEntexpclaventadsc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEntexpclaventadsc_Visible), 5, 0), true);
            divDivexpclaventa_Visible = 1;
            AssignProp(sPrefix, false, divDivexpclaventa_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divDivexpclaventa_Visible), 5, 0), true);
            lblTxtexpmodventa_Visible = 1;
            AssignProp(sPrefix, false, lblTxtexpmodventa_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtexpmodventa_Visible), 5, 0), true);
            cmbEntExpModVenta.Visible = 1;
            AssignProp(sPrefix, false, cmbEntExpModVenta_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbEntExpModVenta.Visible), 5, 0), true);
            divDivexpmodventa_Visible = 1;
            AssignProp(sPrefix, false, divDivexpmodventa_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divDivexpmodventa_Visible), 5, 0), true);
            lblTxtexpviatransporte_Visible = 1;
            AssignProp(sPrefix, false, lblTxtexpviatransporte_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtexpviatransporte_Visible), 5, 0), true);
            cmbEntExpViaTransporte.Visible = 1;
            AssignProp(sPrefix, false, cmbEntExpViaTransporte_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbEntExpViaTransporte.Visible), 5, 0), true);
            divDivexpviatransporte_Visible = 1;
            AssignProp(sPrefix, false, divDivexpviatransporte_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divDivexpviatransporte_Visible), 5, 0), true);
         }
         else
         {
            lblTxtexpclaventa_Visible = 0;
            AssignProp(sPrefix, false, lblTxtexpclaventa_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtexpclaventa_Visible), 5, 0), true);
            edtavEntexpclaventadsc_Visible = 0;
            AssignProp(sPrefix, false, edtavEntexpclaventadsc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEntexpclaventadsc_Visible), 5, 0), true);
            divDivexpclaventa_Visible = 0;
            AssignProp(sPrefix, false, divDivexpclaventa_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divDivexpclaventa_Visible), 5, 0), true);
            lblTxtexpmodventa_Visible = 0;
            AssignProp(sPrefix, false, lblTxtexpmodventa_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtexpmodventa_Visible), 5, 0), true);
            cmbEntExpModVenta.Visible = 0;
            AssignProp(sPrefix, false, cmbEntExpModVenta_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbEntExpModVenta.Visible), 5, 0), true);
            divDivexpmodventa_Visible = 0;
            AssignProp(sPrefix, false, divDivexpmodventa_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divDivexpmodventa_Visible), 5, 0), true);
            lblTxtexpviatransporte_Visible = 0;
            AssignProp(sPrefix, false, lblTxtexpviatransporte_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtexpviatransporte_Visible), 5, 0), true);
            cmbEntExpViaTransporte.Visible = 0;
            AssignProp(sPrefix, false, cmbEntExpViaTransporte_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbEntExpViaTransporte.Visible), 5, 0), true);
            divDivexpviatransporte_Visible = 0;
            AssignProp(sPrefix, false, divDivexpviatransporte_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divDivexpviatransporte_Visible), 5, 0), true);
         }
         // The transfer-type label, combo and container appear only for a remito, and the else
         // branch hides them.
         if ( AV15isRemito )
         {
            lblTxtenttiptraslado_Visible = 1;
            AssignProp(sPrefix, false, lblTxtenttiptraslado_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtenttiptraslado_Visible), 5, 0), true);
            cmbEntTipTraslado.Visible = 1;
            AssignProp(sPrefix, false, cmbEntTipTraslado_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbEntTipTraslado.Visible), 5, 0), true);
            divDivtiptranslado_Visible = 1;
            AssignProp(sPrefix, false, divDivtiptranslado_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divDivtiptranslado_Visible), 5, 0), true);
         }
         else
         {
            lblTxtenttiptraslado_Visible = 0;
            AssignProp(sPrefix, false, lblTxtenttiptraslado_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtenttiptraslado_Visible), 5, 0), true);
            cmbEntTipTraslado.Visible = 0;
            AssignProp(sPrefix, false, cmbEntTipTraslado_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbEntTipTraslado.Visible), 5, 0), true);
            divDivtiptranslado_Visible = 0;
            AssignProp(sPrefix, false, divDivtiptranslado_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divDivtiptranslado_Visible), 5, 0), true);
         }
         // Own collection is hidden when the document is neither ticket nor invoice, or is a
         // credit or debit note, or is an export. For example, a plain invoice that is not an
         // export and has both note flags false gives false, so nothing changes. A ticket with the
         // credit note flag set gives true and hides it.
         if ( ( ! AV14isTicket && ! AV12isFactura ) || ! ( ! AV26isNotaCredito && ! AV27isNotaDebito ) || AV17isExportacion )
         {
            lblTxtcobranzapropia_Visible = 0;
            AssignProp(sPrefix, false, lblTxtcobranzapropia_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtcobranzapropia_Visible), 5, 0), true);
            divDivcobranzapropia_Visible = 0;
            AssignProp(sPrefix, false, divDivcobranzapropia_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divDivcobranzapropia_Visible), 5, 0), true);
         }
         // Third-party payment is hidden for a remito, resguardo or boleta. This block only hides
         // and never sets the section visible.
         if ( AV15isRemito || AV16isResguardo || AV28isBoleta )
         {
            lblTxtpagocuentater_Visible = 0;
            AssignProp(sPrefix, false, lblTxtpagocuentater_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtpagocuentater_Visible), 5, 0), true);
            divDivpagoporcuentaterceros_Visible = 0;
            AssignProp(sPrefix, false, divDivpagoporcuentaterceros_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divDivpagoporcuentaterceros_Visible), 5, 0), true);
         }
         // The purchase indicator label, combo and container are hidden for everything except a
         // boleta.
         if ( ! AV28isBoleta )
         {
            lblTbindcomprame_Visible = 0;
            AssignProp(sPrefix, false, lblTbindcomprame_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbindcomprame_Visible), 5, 0), true);
            cmbEntIndCompraME.Visible = 0;
            AssignProp(sPrefix, false, cmbEntIndCompraME_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbEntIndCompraME.Visible), 5, 0), true);
            divDivcomprame_Visible = 0;
            AssignProp(sPrefix, false, divDivcomprame_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divDivcomprame_Visible), 5, 0), true);
         }
         // The value-date container, label and field are hidden unless the document is a
         // resguardo.
         if ( ! AV16isResguardo )
         {
            divDivvalorfecha_Visible = 0;
            AssignProp(sPrefix, false, divDivvalorfecha_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divDivvalorfecha_Visible), 5, 0), true);
            lblTbfechavalor_Visible = 0;
            AssignProp(sPrefix, false, lblTbfechavalor_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbfechavalor_Visible), 5, 0), true);
            edtEntFechaValor_Visible = 0;
            AssignProp(sPrefix, false, edtEntFechaValor_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtEntFechaValor_Visible), 5, 0), true);
         }
         // Codes 0, 1 and 3 show their domain description. Any other code shows as plain digits;
         // for example, 2 goes through Str(2,1,0) and Trim to give "2".
         if ( A292EntMntBruto == 1 || A292EntMntBruto == 0 || A292EntMntBruto == 3 )
         {
            AV11MntBruto = gxdomainindmontosbrutos.getDescription(context, A292EntMntBruto);
            AssignAttri(sPrefix, false, "AV11MntBruto", AV11MntBruto);
         }
         else
         {
            AV11MntBruto = StringUtil.Trim( StringUtil.Str( (decimal)(A292EntMntBruto), 1, 0));
            AssignAttri(sPrefix, false, "AV11MntBruto", AV11MntBruto);
         }
         // The help caption is cleared first, so a record with no sale class shows no help text.
         // S112 fills it again only when its cursor returns a row.
         lblTxtajudaexpclaventa_Caption = "";
         AssignProp(sPrefix, false, lblTxtajudaexpclaventa_Internalname, "Caption", lblTxtajudaexpclaventa_Caption, true);
         // RTrim makes a sale class of only spaces count as empty. A non-blank code becomes the
         // start of the description, and a signed token of that value is written to a hidden
         // field. S112 writes the same field again after changing the value, so the token matches
         // the final text.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A959EntExpClaVenta)) )
         {
            AV18EntExpClaVentaDsc = A959EntExpClaVenta;
            AssignAttri(sPrefix, false, "AV18EntExpClaVentaDsc", AV18EntExpClaVentaDsc);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vENTEXPCLAVENTADSC", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV18EntExpClaVentaDsc, "")), context));
            S112 ();
            // If the subroutine signals a return, the event stops and skips every step below. S112
            // as shown sets the flag to false, so the event carries on.
            if ( returnInSub )
            {
               returnInSub = true;
               return;
            }
         }
         // A blank or whitespace-only IVA value is shown as "S"; otherwise the stored value is
         // copied.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( A1509EntIvaAlDia)) || String.IsNullOrEmpty(StringUtil.RTrim( A1509EntIvaAlDia)) )
         {
            AV20EntIvaAlDia = "S";
            AssignAttri(sPrefix, false, "AV20EntIvaAlDia", AV20EntIvaAlDia);
         }
         else
         {
            AV20EntIvaAlDia = A1509EntIvaAlDia;
            AssignAttri(sPrefix, false, "AV20EntIvaAlDia", AV20EntIvaAlDia);
         }
         // A zero value sends "0" and hides the third-party-payment container and label, even
         // where the type rules above left them alone. A nonzero value is copied and sent as one
         // digit.
         if ( A1633EntPagoCuentaTerceros == 0 || 0 == A1633EntPagoCuentaTerceros )
         {
            AV24EntPagoCuentaTerceros = 0;
            AssignAttri(sPrefix, false, "AV24EntPagoCuentaTerceros", StringUtil.Str( (decimal)(AV24EntPagoCuentaTerceros), 1, 0));
            divDivpagoporcuentaterceros_Visible = 0;
            AssignProp(sPrefix, false, divDivpagoporcuentaterceros_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divDivpagoporcuentaterceros_Visible), 5, 0), true);
            lblTxtpagocuentater_Visible = 0;
            AssignProp(sPrefix, false, lblTxtpagocuentater_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtpagocuentater_Visible), 5, 0), true);
         }
         else
         {
            AV24EntPagoCuentaTerceros = A1633EntPagoCuentaTerceros;
            AssignAttri(sPrefix, false, "AV24EntPagoCuentaTerceros", StringUtil.Str( (decimal)(AV24EntPagoCuentaTerceros), 1, 0));
         }
         // Both branches get a text from pnuc105 for A284EntTipo with argument 33. The value put
         // into GXt_char2 beforehand is overwritten, since the parameter is out. When own
         // collection is zero, its container and label are hidden and the text is used as is. When
         // it is nonzero, the text is wrapped in bold with a suffix; for example, "X" becomes
         // "<b>X (Recibo Elect.)</b>".
         if ( A1629EntCobranzaPropia == 0 || 0 == A1629EntCobranzaPropia )
         {
            AV25EntCobranzaPropia = 0;
            AssignAttri(sPrefix, false, "AV25EntCobranzaPropia", StringUtil.Str( (decimal)(AV25EntCobranzaPropia), 1, 0));
            divDivcobranzapropia_Visible = 0;
            AssignProp(sPrefix, false, divDivcobranzapropia_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divDivcobranzapropia_Visible), 5, 0), true);
            lblTxtcobranzapropia_Visible = 0;
            AssignProp(sPrefix, false, lblTxtcobranzapropia_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtcobranzapropia_Visible), 5, 0), true);
            GXt_char2 = AV34telaEntTipo;
            new pnuc105(context ).execute(  A284EntTipo,  33, out  GXt_char2) ;
            AV34telaEntTipo = GXt_char2;
            AssignAttri(sPrefix, false, "AV34telaEntTipo", AV34telaEntTipo);
         }
         else
         {
            AV25EntCobranzaPropia = A1629EntCobranzaPropia;
            AssignAttri(sPrefix, false, "AV25EntCobranzaPropia", StringUtil.Str( (decimal)(AV25EntCobranzaPropia), 1, 0));
            GXt_char2 = AV34telaEntTipo;
            new pnuc105(context ).execute(  A284EntTipo,  33, out  GXt_char2) ;
            AV34telaEntTipo = "<b>" + GXt_char2 + " (Recibo Elect.)</b>";
            AssignAttri(sPrefix, false, "AV34telaEntTipo", AV34telaEntTipo);
         }
         // A blank or whitespace-only professional secrecy value hides its container and label.
         // Otherwise pcfe145 converts the stored value into the text held in
         // AV29EntSecretoProfesional.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( A1636EntSecretoProfesional)) || String.IsNullOrEmpty(StringUtil.RTrim( A1636EntSecretoProfesional)) )
         {
            divDivsecretoprof_Visible = 0;
            AssignProp(sPrefix, false, divDivsecretoprof_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divDivsecretoprof_Visible), 5, 0), true);
            lblTxtsecretoprof_Visible = 0;
            AssignProp(sPrefix, false, lblTxtsecretoprof_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtsecretoprof_Visible), 5, 0), true);
         }
         else
         {
            GXt_char2 = AV29EntSecretoProfesional;
            new pcfe145(context ).execute(  A1636EntSecretoProfesional, out  GXt_char2) ;
            AV29EntSecretoProfesional = GXt_char2;
            AssignAttri(sPrefix, false, "AV29EntSecretoProfesional", AV29EntSecretoProfesional);
         }
         // pnuc242 receives 2 and A156EmpRuc and may update A1518EmpVOCChave through ref. That is
         // why the attribute is pushed to the client right after. The returned flag switches the
         // status and query-count containers and labels together.
         new pnuc242(context ).execute(  2,  A156EmpRuc, ref  A1518EmpVOCChave, out  AV21isModVOCAtivo) ;
         AssignAttri(sPrefix, false, "A1518EmpVOCChave", A1518EmpVOCChave);
         if ( AV21isModVOCAtivo )
         {
            divDivestadocfe_Visible = 1;
            AssignProp(sPrefix, false, divDivestadocfe_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divDivestadocfe_Visible), 5, 0), true);
            lblTxbestadocfe_Visible = 1;
            AssignProp(sPrefix, false, lblTxbestadocfe_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbestadocfe_Visible), 5, 0), true);
            divDivnroconsultas_Visible = 1;
            AssignProp(sPrefix, false, divDivnroconsultas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divDivnroconsultas_Visible), 5, 0), true);
            lblTbnumconsultas_Visible = 1;
            AssignProp(sPrefix, false, lblTbnumconsultas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbnumconsultas_Visible), 5, 0), true);
         }
         else
         {
            divDivestadocfe_Visible = 0;
            AssignProp(sPrefix, false, divDivestadocfe_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divDivestadocfe_Visible), 5, 0), true);
            lblTxbestadocfe_Visible = 0;
            AssignProp(sPrefix, false, lblTxbestadocfe_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbestadocfe_Visible), 5, 0), true);
            divDivnroconsultas_Visible = 0;
            AssignProp(sPrefix, false, divDivnroconsultas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divDivnroconsultas_Visible), 5, 0), true);
            lblTbnumconsultas_Visible = 0;
            AssignProp(sPrefix, false, lblTbnumconsultas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbnumconsultas_Visible), 5, 0), true);
         }
         // A blank reference number gives the cell the "displayNone" class. A non-blank one leaves
         // the class as it was.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( A2016EntNumReferencia)) || String.IsNullOrEmpty(StringUtil.RTrim( A2016EntNumReferencia)) )
         {
            cellCellnumreferencia_Class = "displayNone";
            AssignProp(sPrefix, false, cellCellnumreferencia_Internalname, "Class", cellCellnumreferencia_Class, true);
         }
      }

      /// <summary>
      /// Looks up the export sale class through cursor 3, passing the current description as the
      /// parameter. At the call from E11612 that parameter is the bare class code. Status 101 means
      /// no row; in that case the description, token and help caption stay unchanged.
      /// </summary>
      protected void S112( )
      {
         returnInSub = false ;
         /* Using cursor H00615 */
         pr_default.execute(3, new Object[] {AV18EntExpClaVentaDsc});
         while ( (pr_default.getStatus(3) != 101) )
         {
            // All four columns are copied from the cursor buffers, and the detail, description and
            // gloss are the ones used below.
            A1131IctClaVenta = H00615_A1131IctClaVenta[0];
            A1133IctClaDetalle = H00615_A1133IctClaDetalle[0];
            n1133IctClaDetalle = H00615_n1133IctClaDetalle[0];
            A1134IctClaGlosa = H00615_A1134IctClaGlosa[0];
            n1134IctClaGlosa = H00615_n1134IctClaGlosa[0];
            A1132IctClaDescripcion = H00615_A1132IctClaDescripcion[0];
            n1132IctClaDescripcion = H00615_n1132IctClaDescripcion[0];
            // The detail is appended with a separator; for example, code "ABC" and detail "D" give
            // "ABC - D".
            AV18EntExpClaVentaDsc = AV18EntExpClaVentaDsc + " - " + A1133IctClaDetalle;
            AssignAttri(sPrefix, false, "AV18EntExpClaVentaDsc", AV18EntExpClaVentaDsc);
            // The signed token is rewritten for the extended value so it matches what AssignAttri
            // just sent.
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vENTEXPCLAVENTADSC", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV18EntExpClaVentaDsc, "")), context));
            // The help caption is raw HTML. It combines the class description and gloss in a
            // positioned span, followed by an icon image.
            lblTxtajudaexpclaventa_Caption = "<div style=\"margin-top:-5px;\"><span style=\"left:-30px;width:200px !important;\" >" + A1132IctClaDescripcion + " - " + A1134IctClaGlosa + "</span><img src=\"Resources/aviso_duvida.png\" style=\"margin-top: 1px;\" /></div>";
            AssignProp(sPrefix, false, lblTxtajudaexpclaventa_Internalname, "Caption", lblTxtajudaexpclaventa_Caption, true);
            // The loop exits after its first pass, so at most one row is used even if several
            // match.
            if (true) break;
         }
         // The cursor is closed on both paths, whether a row was found or the loop never ran.
         pr_default.close(3);
      }
	}
}
