/*
 * Handles the start of the page cycle for the hent003 web component. before_start_formulas makes a
 * fixed set of fields read-only, reporting each change to the client, and reads A1518EmpVOCChave
 * for the current A156EmpRuc through cursor 2. STRUP610 always runs before_start_formulas first
 * and marks the start as done. On a POST to a component that was not just created, it copies every
 * posted screen value into its A or AV field, converting numbers, dates and times, and sends each
 * value back. It then rebuilds a hash over protected values and answers 403 Forbidden if the
 * posted hash does not match. Otherwise it calls dynload_actions.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.Security;
using System.Xml.Serialization;
using GeneXus.Configuration;
using GeneXus.Encryption;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GxClasses.Web;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class hent003 : GXWebComponent,System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs before any screen value is read, so every field listed here is already disabled and
      /// A1518EmpVOCChave is already loaded when STRUP610 starts parsing input.
      /// </summary>
      protected void before_start_formulas( )
      {
         // Each field is handled in two steps: set Enabled to 0 on the server, then pass the same
         // value through AssignProp under the control's internal name and sPrefix.
         // LTrimStr((decimal)0, 5, 0) turns the 0 into the text "0". If a pair is broken up, the
         // server and the client can end up disagreeing on whether the field is editable.
         cmbEntExpModVenta.Enabled = 0;
         AssignProp(sPrefix, false, cmbEntExpModVenta_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbEntExpModVenta.Enabled), 5, 0), true);
         cmbEntExpViaTransporte.Enabled = 0;
         AssignProp(sPrefix, false, cmbEntExpViaTransporte_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbEntExpViaTransporte.Enabled), 5, 0), true);
         edtavTelaenttipo_Enabled = 0;
         AssignProp(sPrefix, false, edtavTelaenttipo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTelaenttipo_Enabled), 5, 0), true);
         edtavMntbruto_Enabled = 0;
         AssignProp(sPrefix, false, edtavMntbruto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMntbruto_Enabled), 5, 0), true);
         cmbavEntivaaldia.Enabled = 0;
         AssignProp(sPrefix, false, cmbavEntivaaldia_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavEntivaaldia.Enabled), 5, 0), true);
         cmbavEntpagocuentaterceros.Enabled = 0;
         AssignProp(sPrefix, false, cmbavEntpagocuentaterceros_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavEntpagocuentaterceros.Enabled), 5, 0), true);
         cmbavEntcobranzapropia.Enabled = 0;
         AssignProp(sPrefix, false, cmbavEntcobranzapropia_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavEntcobranzapropia.Enabled), 5, 0), true);
         cmbavEntsecretoprofesional.Enabled = 0;
         AssignProp(sPrefix, false, cmbavEntsecretoprofesional_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavEntsecretoprofesional.Enabled), 5, 0), true);
         edtavEntexpclaventadsc_Enabled = 0;
         AssignProp(sPrefix, false, edtavEntexpclaventadsc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEntexpclaventadsc_Enabled), 5, 0), true);
         /* Using cursor H00614 */
         pr_default.execute(2, new Object[] {A156EmpRuc});
         // Takes the value and its null flag from the first slot of the cursor's result buffers.
         A1518EmpVOCChave = H00614_A1518EmpVOCChave[0] ;
         n1518EmpVOCChave = H00614_n1518EmpVOCChave[0] ;
         // Closes the cursor at once, so it is not held open for the rest of the request.
         pr_default.close(2);
         // The document, period, date, payment, state, export and email fields disabled from here
         // on are all shown but never edited in this component.
         edtEntSerie_Enabled = 0;
         AssignProp(sPrefix, false, edtEntSerie_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEntSerie_Enabled), 5, 0), true);
         edtEntNumero_Enabled = 0;
         AssignProp(sPrefix, false, edtEntNumero_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEntNumero_Enabled), 5, 0), true);
         edtEntCAEId_Enabled = 0;
         AssignProp(sPrefix, false, edtEntCAEId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEntCAEId_Enabled), 5, 0), true);
         edtEntPerDesde_Enabled = 0;
         AssignProp(sPrefix, false, edtEntPerDesde_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEntPerDesde_Enabled), 5, 0), true);
         edtEntPerHasta_Enabled = 0;
         AssignProp(sPrefix, false, edtEntPerHasta_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEntPerHasta_Enabled), 5, 0), true);
         edtEntFchHorFirma_Enabled = 0;
         AssignProp(sPrefix, false, edtEntFchHorFirma_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEntFchHorFirma_Enabled), 5, 0), true);
         edtEntFchEmis_Enabled = 0;
         AssignProp(sPrefix, false, edtEntFchEmis_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEntFchEmis_Enabled), 5, 0), true);
         edtEntFchVencimiento_Enabled = 0;
         AssignProp(sPrefix, false, edtEntFchVencimiento_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEntFchVencimiento_Enabled), 5, 0), true);
         cmbEntFmaPago.Enabled = 0;
         AssignProp(sPrefix, false, cmbEntFmaPago_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbEntFmaPago.Enabled), 5, 0), true);
         edtEntIdCompra_Enabled = 0;
         AssignProp(sPrefix, false, edtEntIdCompra_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEntIdCompra_Enabled), 5, 0), true);
         edtEntIdEmisor_Enabled = 0;
         AssignProp(sPrefix, false, edtEntIdEmisor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEntIdEmisor_Enabled), 5, 0), true);
         edtEntIdRespuesta_Enabled = 0;
         AssignProp(sPrefix, false, edtEntIdRespuesta_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEntIdRespuesta_Enabled), 5, 0), true);
         edtEntCodigoSeguridad_Enabled = 0;
         AssignProp(sPrefix, false, edtEntCodigoSeguridad_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEntCodigoSeguridad_Enabled), 5, 0), true);
         edtEntNSU_Enabled = 0;
         AssignProp(sPrefix, false, edtEntNSU_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEntNSU_Enabled), 5, 0), true);
         cmbEntTipTraslado.Enabled = 0;
         AssignProp(sPrefix, false, cmbEntTipTraslado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbEntTipTraslado.Enabled), 5, 0), true);
         edtEntDtaHraImportacao_Enabled = 0;
         AssignProp(sPrefix, false, edtEntDtaHraImportacao_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEntDtaHraImportacao_Enabled), 5, 0), true);
         cmbEntEstado.Enabled = 0;
         AssignProp(sPrefix, false, cmbEntEstado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbEntEstado.Enabled), 5, 0), true);
         edtEntNroDGIConsultas_Enabled = 0;
         AssignProp(sPrefix, false, edtEntNroDGIConsultas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEntNroDGIConsultas_Enabled), 5, 0), true);
         cmbEntExpModVenta.Enabled = 0;
         AssignProp(sPrefix, false, cmbEntExpModVenta_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbEntExpModVenta.Enabled), 5, 0), true);
         cmbEntExpViaTransporte.Enabled = 0;
         AssignProp(sPrefix, false, cmbEntExpViaTransporte_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbEntExpViaTransporte.Enabled), 5, 0), true);
         edtEntFechaValor_Enabled = 0;
         AssignProp(sPrefix, false, edtEntFechaValor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEntFechaValor_Enabled), 5, 0), true);
         cmbEntIndCompraME.Enabled = 0;
         AssignProp(sPrefix, false, cmbEntIndCompraME_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbEntIndCompraME.Enabled), 5, 0), true);
         edtEntNumReferencia_Enabled = 0;
         AssignProp(sPrefix, false, edtEntNumReferencia_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEntNumReferencia_Enabled), 5, 0), true);
         cmbEntOrigem.Enabled = 0;
         AssignProp(sPrefix, false, cmbEntOrigem_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbEntOrigem.Enabled), 5, 0), true);
         edtEntEmailRemNombre_Enabled = 0;
         AssignProp(sPrefix, false, edtEntEmailRemNombre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEntEmailRemNombre_Enabled), 5, 0), true);
         edtEntEmailRemCorreo_Enabled = 0;
         AssignProp(sPrefix, false, edtEntEmailRemCorreo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEntEmailRemCorreo_Enabled), 5, 0), true);
         edtEntEmailRemIP_Enabled = 0;
         AssignProp(sPrefix, false, edtEntEmailRemIP_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEntEmailRemIP_Enabled), 5, 0), true);
         edtEntEmailDestCorreo_Enabled = 0;
         AssignProp(sPrefix, false, edtEntEmailDestCorreo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEntEmailDestCorreo_Enabled), 5, 0), true);
         edtEntEmailTitulo_Enabled = 0;
         AssignProp(sPrefix, false, edtEntEmailTitulo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEntEmailTitulo_Enabled), 5, 0), true);
         edtEntEmailFchHorRecep_Enabled = 0;
         AssignProp(sPrefix, false, edtEntEmailFchHorRecep_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEntEmailFchHorRecep_Enabled), 5, 0), true);
         // Runs after every Enabled flag above has been set.
         fix_multi_value_controls( ) ;
      }

      /// <summary>
      /// Entry step of the request cycle. It must call before_start_formulas before reading input,
      /// and it decides between parsing a posted form and running dynload_actions.
      /// </summary>
      protected void STRUP610( )
      {
         // Disables the fields and loads A1518EmpVOCChave before any posted value is touched.
         before_start_formulas( ) ;
         // Sets the start flag in both the shared context and this component's own nDoneStart.
         context.wbGlbDoneStart = 1;
         nDoneStart = 1;
         // Keeps the posted _EventName in sXEvt. It is read without sPrefix, unlike the
         // component's own fields.
         sXEvt = cgiGet( "_EventName");
         // StrCmp returns 0 only for an exact "POST". A GET request, or a component created during
         // this request, makes wbErr true and sends control to dynload_actions instead of parsing
         // the form.
         wbErr = GetJustCreated( ) || StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0;
         if ( ! wbErr )
         {
            /* Read Variables from screen */
            wcpOA156EmpRuc = cgiGet( sPrefix+"wcpOA156EmpRuc");
            wcpOA282EntRutEmi = cgiGet( sPrefix+"wcpOA282EntRutEmi");
            // Numeric text goes through CToN, then Math.Round to 18 decimal places, then the cast.
            // Rounding to 18 places leaves the fraction in place, so the cast truncates it: a
            // posted 2.7 becomes 2.
            wcpOA284EntTipo = (short)(Math.Round(context.localUtil.CToN( cgiGet( sPrefix+"wcpOA284EntTipo"), ",", "."), 18, MidpointRounding.ToEven));
            wcpOA285EntSerie = cgiGet( sPrefix+"wcpOA285EntSerie");
            wcpOA286EntNumero = (int)(Math.Round(context.localUtil.CToN( cgiGet( sPrefix+"wcpOA286EntNumero"), ",", "."), 18, MidpointRounding.ToEven));
            AV34telaEntTipo = cgiGet( edtavTelaenttipo_Internalname);
            // Each parsed value is passed back through AssignAttri under its field name, so the
            // client holds the same value the server now uses.
            AssignAttri(sPrefix, false, "AV34telaEntTipo", AV34telaEntTipo);
            // The echo pads nothing: LTrimStr(A332EntCAEId, 11, 0) formats to 11 digits, no
            // decimals, then strips the leading spaces.
            A332EntCAEId = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtEntCAEId_Internalname), ",", "."), 18, MidpointRounding.ToEven));
            AssignAttri(sPrefix, false, "A332EntCAEId", StringUtil.LTrimStr( (decimal)(A332EntCAEId), 11, 0));
            // Dates are parsed with CToD using format code 2 and echoed with the "99/99/9999"
            // picture. Date-time fields use CToT and TToC instead.
            A290EntPerDesde = context.localUtil.CToD( cgiGet( edtEntPerDesde_Internalname), 2);
            AssignAttri(sPrefix, false, "A290EntPerDesde", context.localUtil.Format(A290EntPerDesde, "99/99/9999"));
            A291EntPerHasta = context.localUtil.CToD( cgiGet( edtEntPerHasta_Internalname), 2);
            AssignAttri(sPrefix, false, "A291EntPerHasta", context.localUtil.Format(A291EntPerHasta, "99/99/9999"));
            A288EntFchHorFirma = context.localUtil.CToT( cgiGet( edtEntFchHorFirma_Internalname));
            AssignAttri(sPrefix, false, "A288EntFchHorFirma", context.localUtil.TToC( A288EntFchHorFirma, 8, 8, 0, 3, "/", ":", " "));
            A289EntFchEmis = context.localUtil.CToD( cgiGet( edtEntFchEmis_Internalname), 2);
            AssignAttri(sPrefix, false, "A289EntFchEmis", context.localUtil.Format(A289EntFchEmis, "99/99/9999"));
            A294EntFchVencimiento = context.localUtil.CToD( cgiGet( edtEntFchVencimiento_Internalname), 2);
            AssignAttri(sPrefix, false, "A294EntFchVencimiento", context.localUtil.Format(A294EntFchVencimiento, "99/99/9999"));
            AV11MntBruto = cgiGet( edtavMntbruto_Internalname);
            AssignAttri(sPrefix, false, "AV11MntBruto", AV11MntBruto);
            // Each combo box is handled in three steps: store the raw posted text as CurrentValue,
            // parse the same text with NumberUtil.Val using "." as the decimal point, then echo
            // it. For A488EntFmaPago, Str(…, 1, 0) gives one digit.
            cmbEntFmaPago.CurrentValue = cgiGet( cmbEntFmaPago_Internalname);
            A488EntFmaPago = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbEntFmaPago_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri(sPrefix, false, "A488EntFmaPago", StringUtil.Str( (decimal)(A488EntFmaPago), 1, 0));
            A920EntIdCompra = cgiGet( edtEntIdCompra_Internalname);
            // Clearing an n flag marks the field as non-null after it is read from the screen.
            // This happens even when the posted text was empty.
            n920EntIdCompra = false;
            AssignAttri(sPrefix, false, "A920EntIdCompra", A920EntIdCompra);
            A836EntIdEmisor = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtEntIdEmisor_Internalname), ",", "."), 18, MidpointRounding.ToEven));
            n836EntIdEmisor = false;
            AssignAttri(sPrefix, false, "A836EntIdEmisor", StringUtil.LTrimStr( (decimal)(A836EntIdEmisor), 10, 0));
            A835EntIdRespuesta = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtEntIdRespuesta_Internalname), ",", "."), 18, MidpointRounding.ToEven));
            n835EntIdRespuesta = false;
            AssignAttri(sPrefix, false, "A835EntIdRespuesta", StringUtil.LTrimStr( (decimal)(A835EntIdRespuesta), 10, 0));
            A983EntCodigoSeguridad = cgiGet( edtEntCodigoSeguridad_Internalname);
            n983EntCodigoSeguridad = false;
            AssignAttri(sPrefix, false, "A983EntCodigoSeguridad", A983EntCodigoSeguridad);
            A931EntNSU = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtEntNSU_Internalname), ",", "."), 18, MidpointRounding.ToEven));
            n931EntNSU = false;
            AssignAttri(sPrefix, false, "A931EntNSU", StringUtil.LTrimStr( (decimal)(A931EntNSU), 10, 0));
            cmbEntTipTraslado.CurrentValue = cgiGet( cmbEntTipTraslado_Internalname);
            A295EntTipTraslado = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbEntTipTraslado_Internalname), "."), 18, MidpointRounding.ToEven));
            // A295EntTipTraslado is echoed with a width of 2, where the one-digit combos above use
            // 1.
            AssignAttri(sPrefix, false, "A295EntTipTraslado", StringUtil.LTrimStr( (decimal)(A295EntTipTraslado), 2, 0));
            A1355EntDtaHraImportacao = context.localUtil.CToT( cgiGet( edtEntDtaHraImportacao_Internalname));
            n1355EntDtaHraImportacao = false;
            // Both A1355EntDtaHraImportacao and A2058EntEmailFchHorRecep are echoed with TToC(…,
            // 8, 5, …). A288EntFchHorFirma uses (…, 8, 8, …).
            AssignAttri(sPrefix, false, "A1355EntDtaHraImportacao", context.localUtil.TToC( A1355EntDtaHraImportacao, 8, 5, 0, 3, "/", ":", " "));
            cmbavEntivaaldia.CurrentValue = cgiGet( cmbavEntivaaldia_Internalname);
            // AV20EntIvaAlDia keeps the combo's text as a string. The numeric combos are parsed to
            // short.
            AV20EntIvaAlDia = cgiGet( cmbavEntivaaldia_Internalname);
            AssignAttri(sPrefix, false, "AV20EntIvaAlDia", AV20EntIvaAlDia);
            cmbEntEstado.CurrentValue = cgiGet( cmbEntEstado_Internalname);
            A1088EntEstado = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbEntEstado_Internalname), "."), 18, MidpointRounding.ToEven));
            n1088EntEstado = false;
            AssignAttri(sPrefix, false, "A1088EntEstado", StringUtil.LTrimStr( (decimal)(A1088EntEstado), 2, 0));
            A1519EntNroDGIConsultas = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtEntNroDGIConsultas_Internalname), ",", "."), 18, MidpointRounding.ToEven));
            n1519EntNroDGIConsultas = false;
            AssignAttri(sPrefix, false, "A1519EntNroDGIConsultas", StringUtil.LTrimStr( (decimal)(A1519EntNroDGIConsultas), 2, 0));
            cmbavEntpagocuentaterceros.CurrentValue = cgiGet( cmbavEntpagocuentaterceros_Internalname);
            // AV24EntPagoCuentaTerceros and AV25EntCobranzaPropia are screen variables, not
            // attributes, so they have no n flag to clear.
            AV24EntPagoCuentaTerceros = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavEntpagocuentaterceros_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri(sPrefix, false, "AV24EntPagoCuentaTerceros", StringUtil.Str( (decimal)(AV24EntPagoCuentaTerceros), 1, 0));
            cmbavEntcobranzapropia.CurrentValue = cgiGet( cmbavEntcobranzapropia_Internalname);
            AV25EntCobranzaPropia = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavEntcobranzapropia_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri(sPrefix, false, "AV25EntCobranzaPropia", StringUtil.Str( (decimal)(AV25EntCobranzaPropia), 1, 0));
            cmbavEntsecretoprofesional.CurrentValue = cgiGet( cmbavEntsecretoprofesional_Internalname);
            // AV29EntSecretoProfesional is stored as text, like AV20EntIvaAlDia.
            AV29EntSecretoProfesional = cgiGet( cmbavEntsecretoprofesional_Internalname);
            AssignAttri(sPrefix, false, "AV29EntSecretoProfesional", AV29EntSecretoProfesional);
            AV18EntExpClaVentaDsc = cgiGet( edtavEntexpclaventadsc_Internalname);
            AssignAttri(sPrefix, false, "AV18EntExpClaVentaDsc", AV18EntExpClaVentaDsc);
            // Writes a prefixed gxhash hidden field holding a signed token of
            // AV18EntExpClaVentaDsc. The token is built from the right-trimmed formatted value.
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vENTEXPCLAVENTADSC", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV18EntExpClaVentaDsc, "")), context));
            cmbEntExpModVenta.CurrentValue = cgiGet( cmbEntExpModVenta_Internalname);
            A960EntExpModVenta = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbEntExpModVenta_Internalname), "."), 18, MidpointRounding.ToEven));
            n960EntExpModVenta = false;
            AssignAttri(sPrefix, false, "A960EntExpModVenta", StringUtil.LTrimStr( (decimal)(A960EntExpModVenta), 2, 0));
            cmbEntExpViaTransporte.CurrentValue = cgiGet( cmbEntExpViaTransporte_Internalname);
            A961EntExpViaTransporte = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbEntExpViaTransporte_Internalname), "."), 18, MidpointRounding.ToEven));
            n961EntExpViaTransporte = false;
            AssignAttri(sPrefix, false, "A961EntExpViaTransporte", StringUtil.Str( (decimal)(A961EntExpViaTransporte), 1, 0));
            A2009EntFechaValor = context.localUtil.CToD( cgiGet( edtEntFechaValor_Internalname), 2);
            n2009EntFechaValor = false;
            AssignAttri(sPrefix, false, "A2009EntFechaValor", context.localUtil.Format(A2009EntFechaValor, "99/99/9999"));
            cmbEntIndCompraME.CurrentValue = cgiGet( cmbEntIndCompraME_Internalname);
            A2005EntIndCompraME = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbEntIndCompraME_Internalname), "."), 18, MidpointRounding.ToEven));
            n2005EntIndCompraME = false;
            AssignAttri(sPrefix, false, "A2005EntIndCompraME", StringUtil.Str( (decimal)(A2005EntIndCompraME), 1, 0));
            // A2016EntNumReferencia is read here and again below. Only the second read feeds the
            // integrity hash.
            A2016EntNumReferencia = cgiGet( edtEntNumReferencia_Internalname);
            n2016EntNumReferencia = false;
            AssignAttri(sPrefix, false, "A2016EntNumReferencia", A2016EntNumReferencia);
            cmbEntOrigem.CurrentValue = cgiGet( cmbEntOrigem_Internalname);
            A1136EntOrigem = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbEntOrigem_Internalname), "."), 18, MidpointRounding.ToEven));
            n1136EntOrigem = false;
            AssignAttri(sPrefix, false, "A1136EntOrigem", StringUtil.Str( (decimal)(A1136EntOrigem), 1, 0));
            A2054EntEmailRemNombre = cgiGet( edtEntEmailRemNombre_Internalname);
            n2054EntEmailRemNombre = false;
            AssignAttri(sPrefix, false, "A2054EntEmailRemNombre", A2054EntEmailRemNombre);
            A2053EntEmailRemCorreo = cgiGet( edtEntEmailRemCorreo_Internalname);
            n2053EntEmailRemCorreo = false;
            AssignAttri(sPrefix, false, "A2053EntEmailRemCorreo", A2053EntEmailRemCorreo);
            A2055EntEmailRemIP = cgiGet( edtEntEmailRemIP_Internalname);
            n2055EntEmailRemIP = false;
            AssignAttri(sPrefix, false, "A2055EntEmailRemIP", A2055EntEmailRemIP);
            A2056EntEmailDestCorreo = cgiGet( edtEntEmailDestCorreo_Internalname);
            n2056EntEmailDestCorreo = false;
            AssignAttri(sPrefix, false, "A2056EntEmailDestCorreo", A2056EntEmailDestCorreo);
            A2057EntEmailTitulo = cgiGet( edtEntEmailTitulo_Internalname);
            n2057EntEmailTitulo = false;
            AssignAttri(sPrefix, false, "A2057EntEmailTitulo", A2057EntEmailTitulo);
            A2058EntEmailFchHorRecep = context.localUtil.CToT( cgiGet( edtEntEmailFchHorRecep_Internalname));
            n2058EntEmailFchHorRecep = false;
            AssignAttri(sPrefix, false, "A2058EntEmailFchHorRecep", context.localUtil.TToC( A2058EntEmailFchHorRecep, 8, 5, 0, 3, "/", ":", " "));
            /* Read hidden variables. */
            GXKey = Crypto.GetSiteKey( );
            // forbiddenHiddens collects the values that the posted hsh is checked against. The
            // salt uses sPrefix plus "hshHENT003", so each prefixed instance has its own salt.
            forbiddenHiddens = new GXProperties();
            forbiddenHiddens.Add("hshsalt", sPrefix+"hshHENT003");
            // AV18EntExpClaVentaDsc is read and signed again, and its trimmed formatted text is
            // added to the checked set.
            AV18EntExpClaVentaDsc = cgiGet( edtavEntexpclaventadsc_Internalname);
            AssignAttri(sPrefix, false, "AV18EntExpClaVentaDsc", AV18EntExpClaVentaDsc);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vENTEXPCLAVENTADSC", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV18EntExpClaVentaDsc, "")), context));
            // Values go in right-trimmed after formatting, so trailing spaces in the posted text
            // do not change what is checked.
            forbiddenHiddens.Add("EntExpClaVentaDsc", StringUtil.RTrim( context.localUtil.Format( AV18EntExpClaVentaDsc, "")));
            // A2016EntNumReferencia is the second value in the checked set. Adding a value here,
            // dropping one, or changing its format makes the rebuilt set differ from the one hsh
            // was computed over, so the check below fails.
            A2016EntNumReferencia = cgiGet( edtEntNumReferencia_Internalname);
            n2016EntNumReferencia = false;
            AssignAttri(sPrefix, false, "A2016EntNumReferencia", A2016EntNumReferencia);
            forbiddenHiddens.Add("EntNumReferencia", StringUtil.RTrim( context.localUtil.Format( A2016EntNumReferencia, "")));
            // hsh is read under sPrefix, the same way as the other fields of this instance.
            hsh = cgiGet( sPrefix+"hsh");
            // CheckEncryptedHash compares the string form of the collected names and values
            // against the posted hsh using GXKey. If any collected value differs from the one that
            // was hashed, the check fails and the 403 branch runs.
            if ( ! ( GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) ) )
            {
               // Logs the collected values in JSON form together with the 403 reason.
               GXUtil.WriteLogError("hent003:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
               // Setting GxWebError to 1 marks the request as failed. The status code and status
               // description are then both set to 403.
               GxWebError = 1;
               context.HttpContext.Response.StatusDescription = 403.ToString() ;
               context.HttpContext.Response.StatusCode = 403;
               // Writes a minimal HTML error body. The values parsed above stay assigned in the
               // component's fields.
               context.WriteHtmlText( "<title>403 Forbidden</title>") ;
               context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
               context.WriteHtmlText( "<p /><hr />") ;
               GXUtil.WriteLog( "send_http_error_code " + 403.ToString()) ;
            }
         }
         else
         {
            // Reached when wbErr is true, meaning a non-POST request or a component just created.
            // dynload_actions runs and no posted values are parsed or hash-checked.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Has an empty body, so calling it has no effect.
      /// </summary>
      protected void nextLoad( )
      {
      }
   }
}
