/*
 * Handles the start stage of a GeneXus web panel that needs ASP.NET session access (it implements
 * IRequiresSessionState). It first runs the Start user event, and it makes the Year field and
 * Month combo read-only when the mode is "UPD". On a POST it reads every form field back from the
 * request into its AV variable, parses and range- or date-checks the value, and echoes it to the
 * client with AssignAttri. An invalid entry queues a message, moves focus, sets wbErr and resets
 * the variable, and reading then goes on with the next field. Requests that are not POSTs go to
 * dynload_actions instead, and GXStart is a lighter entry that runs only the Start event.
 */
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Encryption;
namespace GeneXus.Programs {
   public partial class hext002 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs the start sequence in a fixed order: formulas, the Start event, mode-based locking of
      /// Year and Month, and then either parsing of the posted form or dynload_actions. The mode
      /// checks run before the posted mode is read further down.
      /// </summary>
      protected void STRUPHG0( )
      {
         before_start_formulas( ) ;
         // wbGlbDoneStart is 0 for the whole Start event and becomes 1 only after it returns, so
         // code that checks the flag can tell whether Start has finished.
         context.wbGlbDoneStart = 0;
         /* Execute user event: Start */
         E28HG2 ();
         context.wbGlbDoneStart = 1;
         // Only the exact mode "UPD" locks Year and Month. Any other value, including an empty
         // string, leaves both controls enabled with their current class.
         if ( ( StringUtil.StrCmp(AV37Modo, "UPD") == 0 ) )
         {
            edtavYear_Enabled = 0;
            // Each property change is sent to the client through AssignProp. Enabled is sent as
            // text, formatted with LTrimStr at width 5 and no decimals, so 0 is sent as "0".
            AssignProp("", false, edtavYear_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavYear_Enabled), 5, 0), true);
         }
         if ( ( StringUtil.StrCmp(AV37Modo, "UPD") == 0 ) )
         {
            // ReadonlyDetalhes replaces the field's class, so the locked field gets a different
            // style as well as being disabled.
            edtavYear_Class = "ReadonlyDetalhes";
            AssignProp("", false, edtavYear_Internalname, "Class", edtavYear_Class, true);
         }
         if ( ( StringUtil.StrCmp(AV37Modo, "UPD") == 0 ) )
         {
            cmbavMonth.Enabled = 0;
            AssignProp("", false, cmbavMonth_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavMonth.Enabled), 5, 0), true);
         }
         if ( ( StringUtil.StrCmp(AV37Modo, "UPD") == 0 ) )
         {
            cmbavMonth_Class = "ReadonlyDetalhes";
            AssignProp("", false, cmbavMonth_Internalname, "Class", cmbavMonth_Class, true);
         }
         /* Read saved values. */
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // These six counters come back as posted values named after their variables. Each is
            // parsed with CToN, rounded to 18 decimals, which keeps the fraction, and then cast.
            // The cast truncates toward zero, so "12.7" becomes 12.
            nRC_GXsfl_345 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_345"), ",", "."), 18, MidpointRounding.ToEven));
            nRC_GXsfl_571 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_571"), ",", "."), 18, MidpointRounding.ToEven));
            nRC_GXsfl_611 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_611"), ",", "."), 18, MidpointRounding.ToEven));
            subGrid1_Recordcount = (int)(Math.Round(context.localUtil.CToN( cgiGet( "subGrid1_Recordcount"), ",", "."), 18, MidpointRounding.ToEven));
            subGrid2_Recordcount = (int)(Math.Round(context.localUtil.CToN( cgiGet( "subGrid2_Recordcount"), ",", "."), 18, MidpointRounding.ToEven));
            subGrid3_Recordcount = (int)(Math.Round(context.localUtil.CToN( cgiGet( "subGrid3_Recordcount"), ",", "."), 18, MidpointRounding.ToEven));
            // Free-text fields such as RUC and RazaoSocial are copied exactly as posted, with no
            // length or format check, and echoed back with AssignAttri.
            AV17RUC = cgiGet( edtavRuc_Internalname);
            AssignAttri("", false, "AV17RUC", AV17RUC);
            AV16RazaoSocial = cgiGet( edtavRazaosocial_Internalname);
            AssignAttri("", false, "AV16RazaoSocial", AV16RazaoSocial);
            // Setting Name and CurrentValue first makes the combo object reflect the posted
            // selection before its numeric value is taken.
            cmbavMonth.Name = cmbavMonth_Internalname;
            cmbavMonth.CurrentValue = cgiGet( cmbavMonth_Internalname);
            // Combo values are parsed with NumberUtil.Val using "." as the decimal point, whereas
            // text boxes go through CToN. A posted "3" gives AV14Month = 3, echoed with LTrimStr
            // at width 2.
            AV14Month = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavMonth_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV14Month", StringUtil.LTrimStr( (decimal)(AV14Month), 2, 0));
            // Year must parse to a number from 0 through 9999. For example, "2024" reaches the
            // else branch and is stored as 2024, while "12345" or "-1" fails here.
            if ( context.localUtil.CToN( cgiGet( edtavYear_Internalname), ",", ".") < Convert.ToDecimal( 0 )  || context.localUtil.CToN( cgiGet( edtavYear_Internalname), ",", ".") > Convert.ToDecimal( 9999 ) )
            {
               // A failure does not stop the reading: the GXM_badnum message is queued against
               // "vYEAR", focus moves to this field and wbErr is set. Each later failure
               // overwrites GX_FocusControl, so focus ends on the last invalid field in reading
               // order.
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vYEAR");
               GX_FocusControl = edtavYear_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               // A rejected number is reset to 0, so the stored value alone cannot tell a bad
               // entry from a posted zero. Only wbErr and the queued message show the difference.
               AV22Year = 0;
               AssignAttri("", false, "AV22Year", StringUtil.LTrimStr( (decimal)(AV22Year), 4, 0));
            }
            else
            {
               /* Use new Databind conversion from numeric to decimal or integer when available */
               AV22Year = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtavYear_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV22Year", StringUtil.LTrimStr( (decimal)(AV22Year), 4, 0));
            }
            // telaSeq allows up to 9999999999, which is above the int maximum of 2147483647. This
            // is why it is held and cast as a long.
            if ( context.localUtil.CToN( cgiGet( edtavTelaseq_Internalname), ",", ".") < Convert.ToDecimal( 0 )  || context.localUtil.CToN( cgiGet( edtavTelaseq_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTELASEQ");
               GX_FocusControl = edtavTelaseq_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV73telaSeq = 0;
               AssignAttri("", false, "AV73telaSeq", StringUtil.LTrimStr( (decimal)(AV73telaSeq), 10, 0));
            }
            else
            {
               /* Use new Databind conversion from numeric to decimal or integer when available */
               AV73telaSeq = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavTelaseq_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV73telaSeq", StringUtil.LTrimStr( (decimal)(AV73telaSeq), 10, 0));
            }
            cmbavDeczonainformada.Name = cmbavDeczonainformada_Internalname;
            cmbavDeczonainformada.CurrentValue = cgiGet( cmbavDeczonainformada_Internalname);
            AV74DecZonaInformada = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavDeczonainformada_Internalname), "."), 18, MidpointRounding.ToEven));
            // This combo is echoed with StringUtil.Str at width 1, as are DecCliTipoRegistro and
            // DecCliTipo. The other short combos use LTrimStr at width 4.
            AssignAttri("", false, "AV74DecZonaInformada", StringUtil.Str( (decimal)(AV74DecZonaInformada), 1, 0));
            cmbavDecprimeiradeclaracion.Name = cmbavDecprimeiradeclaracion_Internalname;
            cmbavDecprimeiradeclaracion.CurrentValue = cgiGet( cmbavDecprimeiradeclaracion_Internalname);
            // DecPrimeiraDeclaracion keeps the raw posted string with no numeric conversion,
            // unlike the combos around it.
            AV131DecPrimeiraDeclaracion = cgiGet( cmbavDecprimeiradeclaracion_Internalname);
            AssignAttri("", false, "AV131DecPrimeiraDeclaracion", AV131DecPrimeiraDeclaracion);
            cmbavTiporegistro.Name = cmbavTiporegistro_Internalname;
            cmbavTiporegistro.CurrentValue = cgiGet( cmbavTiporegistro_Internalname);
            AV20TipoRegistro = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavTiporegistro_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV20TipoRegistro", StringUtil.LTrimStr( (decimal)(AV20TipoRegistro), 4, 0));
            AV15NombreSW = cgiGet( edtavNombresw_Internalname);
            AssignAttri("", false, "AV15NombreSW", AV15NombreSW);
            // The product code bound allows 15 integer digits and 5 decimals. Values outside 0
            // through 999999999999999.99999 take the same error path as Year.
            if ( context.localUtil.CToN( cgiGet( edtavCodigoproduto_Internalname), ",", ".") < Convert.ToDecimal( 0 )  || context.localUtil.CToN( cgiGet( edtavCodigoproduto_Internalname), ",", ".") > 999999999999999.99999m )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCODIGOPRODUTO");
               GX_FocusControl = edtavCodigoproduto_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV6CodigoProduto = 0;
               AssignAttri("", false, "AV6CodigoProduto", StringUtil.LTrimStr( AV6CodigoProduto, 20, 0));
            }
            else
            {
               // Unlike the integer fields, the product code is stored exactly as CToN returns it,
               // with no rounding call and no cast.
               AV6CodigoProduto = context.localUtil.CToN( cgiGet( edtavCodigoproduto_Internalname), ",", ".");
               AssignAttri("", false, "AV6CodigoProduto", StringUtil.LTrimStr( AV6CodigoProduto, 20, 0));
            }
            AV13Modulo = cgiGet( edtavModulo_Internalname);
            AssignAttri("", false, "AV13Modulo", AV13Modulo);
            cmbavSolucionsoftware.Name = cmbavSolucionsoftware_Internalname;
            cmbavSolucionsoftware.CurrentValue = cgiGet( cmbavSolucionsoftware_Internalname);
            AV19SolucionSoftware = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavSolucionsoftware_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV19SolucionSoftware", StringUtil.LTrimStr( (decimal)(AV19SolucionSoftware), 4, 0));
            // VCDate with code 2 returns 0 for text it cannot read as a date. In that case
            // GXM_faildate is queued with the label "Fecha Desde"; otherwise CToD parses the same
            // text with the same code.
            if ( context.localUtil.VCDate( cgiGet( edtavFechadesde_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha Desde"}), 1, "vFECHADESDE");
               GX_FocusControl = edtavFechadesde_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               // An unreadable date becomes DateTime.MinValue and is still echoed to the client in
               // the 99/99/9999 layout.
               AV10FechaDesde = DateTime.MinValue;
               AssignAttri("", false, "AV10FechaDesde", context.localUtil.Format(AV10FechaDesde, "99/99/9999"));
            }
            else
            {
               AV10FechaDesde = context.localUtil.CToD( cgiGet( edtavFechadesde_Internalname), 2);
               AssignAttri("", false, "AV10FechaDesde", context.localUtil.Format(AV10FechaDesde, "99/99/9999"));
            }
            // FechaHasta is checked on its own. Nothing here compares it with FechaDesde, so a
            // range whose end comes before its start gets through this step.
            if ( context.localUtil.VCDate( cgiGet( edtavFechahasta_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha Hasta"}), 1, "vFECHAHASTA");
               GX_FocusControl = edtavFechahasta_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV11FechaHasta = DateTime.MinValue;
               AssignAttri("", false, "AV11FechaHasta", context.localUtil.Format(AV11FechaHasta, "99/99/9999"));
            }
            else
            {
               AV11FechaHasta = context.localUtil.CToD( cgiGet( edtavFechahasta_Internalname), 2);
               AssignAttri("", false, "AV11FechaHasta", context.localUtil.Format(AV11FechaHasta, "99/99/9999"));
            }
            // The DecCli group repeats the same patterns: numeric combos, free-text RUC and name,
            // and two independently checked dates.
            cmbavDecclitiporegistro.Name = cmbavDecclitiporegistro_Internalname;
            cmbavDecclitiporegistro.CurrentValue = cgiGet( cmbavDecclitiporegistro_Internalname);
            AV75DecCliTipoRegistro = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavDecclitiporegistro_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV75DecCliTipoRegistro", StringUtil.Str( (decimal)(AV75DecCliTipoRegistro), 1, 0));
            cmbavDecclitipo.Name = cmbavDecclitipo_Internalname;
            cmbavDecclitipo.CurrentValue = cgiGet( cmbavDecclitipo_Internalname);
            AV77DecCliTipo = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavDecclitipo_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV77DecCliTipo", StringUtil.Str( (decimal)(AV77DecCliTipo), 1, 0));
            AV76DecCliRUC = cgiGet( edtavDeccliruc_Internalname);
            AssignAttri("", false, "AV76DecCliRUC", AV76DecCliRUC);
            AV78DecClirRazSocial = cgiGet( edtavDecclirrazsocial_Internalname);
            AssignAttri("", false, "AV78DecClirRazSocial", AV78DecClirRazSocial);
            // Every date field gets its own message label and control id ("vDECCLIFECHADESDE"
            // here), so the error is tied to the right field.
            if ( context.localUtil.VCDate( cgiGet( edtavDecclifechadesde_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Dec Cli Fecha Desde"}), 1, "vDECCLIFECHADESDE");
               GX_FocusControl = edtavDecclifechadesde_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV79DecCliFechaDesde = DateTime.MinValue;
               AssignAttri("", false, "AV79DecCliFechaDesde", context.localUtil.Format(AV79DecCliFechaDesde, "99/99/9999"));
            }
            else
            {
               AV79DecCliFechaDesde = context.localUtil.CToD( cgiGet( edtavDecclifechadesde_Internalname), 2);
               AssignAttri("", false, "AV79DecCliFechaDesde", context.localUtil.Format(AV79DecCliFechaDesde, "99/99/9999"));
            }
            if ( context.localUtil.VCDate( cgiGet( edtavDecclifechahasta_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Dec Cli Fecha Hasta"}), 1, "vDECCLIFECHAHASTA");
               GX_FocusControl = edtavDecclifechahasta_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV80DecCliFechaHasta = DateTime.MinValue;
               AssignAttri("", false, "AV80DecCliFechaHasta", context.localUtil.Format(AV80DecCliFechaHasta, "99/99/9999"));
            }
            else
            {
               AV80DecCliFechaHasta = context.localUtil.CToD( cgiGet( edtavDecclifechahasta_Internalname), 2);
               AssignAttri("", false, "AV80DecCliFechaHasta", context.localUtil.Format(AV80DecCliFechaHasta, "99/99/9999"));
            }
            // The DecCliSol group follows the same rules. Its two combos are echoed with LTrimStr
            // at width 4, and its product code is bounded like AV6CodigoProduto.
            cmbavDecclisoltiporegistro.Name = cmbavDecclisoltiporegistro_Internalname;
            cmbavDecclisoltiporegistro.CurrentValue = cgiGet( cmbavDecclisoltiporegistro_Internalname);
            AV81DecCliSolTipoRegistro = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavDecclisoltiporegistro_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV81DecCliSolTipoRegistro", StringUtil.LTrimStr( (decimal)(AV81DecCliSolTipoRegistro), 4, 0));
            cmbavDecclisoltipo.Name = cmbavDecclisoltipo_Internalname;
            cmbavDecclisoltipo.CurrentValue = cgiGet( cmbavDecclisoltipo_Internalname);
            AV82DecCliSolTipo = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavDecclisoltipo_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV82DecCliSolTipo", StringUtil.LTrimStr( (decimal)(AV82DecCliSolTipo), 4, 0));
            // DecCliSolCodPro is checked against the same 0 to 999999999999999.99999 range as the
            // main product code and reset to 0 when it falls outside it.
            if ( context.localUtil.CToN( cgiGet( edtavDecclisolcodpro_Internalname), ",", ".") < Convert.ToDecimal( 0 )  || context.localUtil.CToN( cgiGet( edtavDecclisolcodpro_Internalname), ",", ".") > 999999999999999.99999m )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vDECCLISOLCODPRO");
               GX_FocusControl = edtavDecclisolcodpro_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV83DecCliSolCodPro = 0;
               AssignAttri("", false, "AV83DecCliSolCodPro", StringUtil.LTrimStr( AV83DecCliSolCodPro, 20, 0));
            }
            else
            {
               AV83DecCliSolCodPro = context.localUtil.CToN( cgiGet( edtavDecclisolcodpro_Internalname), ",", ".");
               AssignAttri("", false, "AV83DecCliSolCodPro", StringUtil.LTrimStr( AV83DecCliSolCodPro, 20, 0));
            }
            // Dates in this group take the same VCDate and CToD path with code 2. A failure stores
            // DateTime.MinValue and sets wbErr.
            if ( context.localUtil.VCDate( cgiGet( edtavDecclisolfechadesde_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Dec Cli Sol Fecha Desde"}), 1, "vDECCLISOLFECHADESDE");
               GX_FocusControl = edtavDecclisolfechadesde_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV84DecCliSolFechaDesde = DateTime.MinValue;
               AssignAttri("", false, "AV84DecCliSolFechaDesde", context.localUtil.Format(AV84DecCliSolFechaDesde, "99/99/9999"));
            }
            else
            {
               AV84DecCliSolFechaDesde = context.localUtil.CToD( cgiGet( edtavDecclisolfechadesde_Internalname), 2);
               AssignAttri("", false, "AV84DecCliSolFechaDesde", context.localUtil.Format(AV84DecCliSolFechaDesde, "99/99/9999"));
            }
            if ( context.localUtil.VCDate( cgiGet( edtavDecclisolfechahasta_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Dec Cli Sol Fecha Hasta"}), 1, "vDECCLISOLFECHAHASTA");
               GX_FocusControl = edtavDecclisolfechahasta_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV85DecCliSolFechaHasta = DateTime.MinValue;
               AssignAttri("", false, "AV85DecCliSolFechaHasta", context.localUtil.Format(AV85DecCliSolFechaHasta, "99/99/9999"));
            }
            else
            {
               AV85DecCliSolFechaHasta = context.localUtil.CToD( cgiGet( edtavDecclisolfechahasta_Internalname), 2);
               AssignAttri("", false, "AV85DecCliSolFechaHasta", context.localUtil.Format(AV85DecCliSolFechaHasta, "99/99/9999"));
            }
            // Checkbox values are turned into booleans with StrToBool on the posted text. No error
            // path exists for them, so every posted value ends up as true or false.
            AV12isAceptar = StringUtil.StrToBool( cgiGet( chkavIsaceptar_Internalname));
            AssignAttri("", false, "AV12isAceptar", AV12isAceptar);
            AV9ExtParametros = cgiGet( edtavExtparametros_Internalname);
            AssignAttri("", false, "AV9ExtParametros", AV9ExtParametros);
            cmbavModo.Name = cmbavModo_Internalname;
            cmbavModo.CurrentValue = cgiGet( cmbavModo_Internalname);
            // AV37Modo is overwritten with the posted mode only here. The UPD checks earlier in
            // this method therefore used the value held before this read.
            AV37Modo = cgiGet( cmbavModo_Internalname);
            AssignAttri("", false, "AV37Modo", AV37Modo);
            cmbavSolucionmodo.Name = cmbavSolucionmodo_Internalname;
            cmbavSolucionmodo.CurrentValue = cgiGet( cmbavSolucionmodo_Internalname);
            AV52SolucionModo = cgiGet( cmbavSolucionmodo_Internalname);
            AssignAttri("", false, "AV52SolucionModo", AV52SolucionModo);
            AV51isonce = StringUtil.StrToBool( cgiGet( chkavIsonce_Internalname));
            AssignAttri("", false, "AV51isonce", AV51isonce);
            // codSolucion has the same 0 to 9999999999 range and long storage as telaSeq, and the
            // same reset to 0 on failure.
            if ( context.localUtil.CToN( cgiGet( edtavCodsolucion_Internalname), ",", ".") < Convert.ToDecimal( 0 )  || context.localUtil.CToN( cgiGet( edtavCodsolucion_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCODSOLUCION");
               GX_FocusControl = edtavCodsolucion_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV43codSolucion = 0;
               AssignAttri("", false, "AV43codSolucion", StringUtil.LTrimStr( (decimal)(AV43codSolucion), 10, 0));
            }
            else
            {
               /* Use new Databind conversion from numeric to decimal or integer when available */
               AV43codSolucion = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavCodsolucion_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV43codSolucion", StringUtil.LTrimStr( (decimal)(AV43codSolucion), 10, 0));
            }
            // The two client mode combos keep their raw posted strings, like Modo and
            // SolucionModo.
            cmbavClientemodo.Name = cmbavClientemodo_Internalname;
            cmbavClientemodo.CurrentValue = cgiGet( cmbavClientemodo_Internalname);
            AV107ClienteModo = cgiGet( cmbavClientemodo_Internalname);
            AssignAttri("", false, "AV107ClienteModo", AV107ClienteModo);
            cmbavClientesolucionmodo.Name = cmbavClientesolucionmodo_Internalname;
            cmbavClientesolucionmodo.CurrentValue = cgiGet( cmbavClientesolucionmodo_Internalname);
            AV106ClienteSolucionModo = cgiGet( cmbavClientesolucionmodo_Internalname);
            AssignAttri("", false, "AV106ClienteSolucionModo", AV106ClienteSolucionModo);
            /* Read saved values. */
            GXKey = Crypto.GetSiteKey( );
         }
         else
         {
            // On a request that is not a POST, no field is parsed and wbErr is not touched here.
            // Only dynload_actions runs after the start sequence.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs only the Start user event. It skips the formulas, the wbGlbDoneStart flagging, the
      /// UPD locking and the reading of posted values that STRUPHG0 performs.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: Start */
         E28HG2 ();
         if (returnInSub) return;
      }
   }
}
