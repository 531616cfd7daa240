/*
 * Runs the start phase of a web page. The start event fires first. On a POST, the page then reads
 * the posted fields back, checks numeric and date inputs against their allowed ranges and copies
 * text fields into the company structure. Last, it checks a signed hash over the company code and
 * RUC, and answers 403 Forbidden if the hash does not match. Any other request method loads
 * dynamic actions instead. GXStart fires the same start event on its own and stops when the event
 * asks to return.
 */
using GeneXus;
using System;
using System.Data.SqlTypes;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   public partial class pelnora030 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Formulas are prepared before the start event runs, and posted data is read only after the
      /// event has finished, so the event cannot see this request's field values.
      /// </summary>
      protected void STRUP4M0( )
      {
         before_start_formulas( ) ;
         // The flag is 0 while E164M2 runs and 1 afterwards, so other code can tell whether the
         // start event has completed.
         context.wbGlbDoneStart = 0;
         /* After transaction Start Processing */
         E164M2 ();
         context.wbGlbDoneStart = 1;
         // Only a POST carries posted field values to read back; every other method goes to
         // dynload_actions.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved values. */
            ajax_req_read_hidden_sdt(cgiGet( "Empresa"), AV28Empresa);
            /* Read variables values. */
            nRC_GXsfl_125 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_125"), ",", "."), 18, MidpointRounding.ToEven));
            // Math.Round to 18 decimals keeps any fraction, and the int cast then truncates it, so
            // a posted 12.7 becomes 12.
            subGrid1_Recordcount = (int)(Math.Round(context.localUtil.CToN( cgiGet( "subGrid1_Recordcount"), ",", "."), 18, MidpointRounding.ToEven));
            // Company code must lie between 0 and 9999999999. A value outside that range, for
            // example -5, adds a bad-number message, moves focus to the field, sets wbErr and
            // resets the code to 0.
            if ( ( context.localUtil.CToN( cgiGet( edtavEmpcodigo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEmpcodigo_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vEMPCODIGO");
               GX_FocusControl = edtavEmpcodigo_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV9EmpCodigo = 0;
               AssignAttri("", false, "AV9EmpCodigo", StringUtil.LTrimStr( (decimal)(AV9EmpCodigo), 10, 0));
               // The signed token is refreshed even on error, so it matches the reset value of 0
               // formatted with ZZZZZZZZZ9.
               GxWebStd.gx_hidden_field( context, "gxhash_vEMPCODIGO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV9EmpCodigo), "ZZZZZZZZZ9"), context));
            }
            else
            {
               // An in-range value is rounded and cast to long, so a posted 123.6 is stored as 123
               // after truncation.
               AV9EmpCodigo = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavEmpcodigo_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV9EmpCodigo", StringUtil.LTrimStr( (decimal)(AV9EmpCodigo), 10, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vEMPCODIGO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV9EmpCodigo), "ZZZZZZZZZ9"), context));
            }
            // Same 0 to 9999999999 check as the company code, but this field writes no signed
            // hidden token.
            if ( ( context.localUtil.CToN( cgiGet( edtavEmpwebcodigo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEmpwebcodigo_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vEMPWEBCODIGO");
               GX_FocusControl = edtavEmpwebcodigo_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV48EmpWebCodigo = 0;
               AssignAttri("", false, "AV48EmpWebCodigo", StringUtil.LTrimStr( (decimal)(AV48EmpWebCodigo), 10, 0));
            }
            else
            {
               AV48EmpWebCodigo = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavEmpwebcodigo_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV48EmpWebCodigo", StringUtil.LTrimStr( (decimal)(AV48EmpWebCodigo), 10, 0));
            }
            AV28Empresa.gxTpr_Empruc = cgiGet( edtavCtlempruc_Internalname);
            // The upper bound of 9999 keeps the value within the short it is cast to below.
            if ( ( context.localUtil.CToN( cgiGet( edtavEmpsuccoddgi_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEmpsuccoddgi_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vEMPSUCCODDGI");
               GX_FocusControl = edtavEmpsuccoddgi_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV100EmpSucCodDGI = 0;
               AssignAttri("", false, "AV100EmpSucCodDGI", StringUtil.LTrimStr( (decimal)(AV100EmpSucCodDGI), 4, 0));
            }
            else
            {
               AV100EmpSucCodDGI = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtavEmpsuccoddgi_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV100EmpSucCodDGI", StringUtil.LTrimStr( (decimal)(AV100EmpSucCodDGI), 4, 0));
            }
            AV28Empresa.gxTpr_Empnomcomercial = cgiGet( edtavCtlempnomcomercial_Internalname);
            AV28Empresa.gxTpr_Empnomsucursal = cgiGet( edtavCtlempnomsucursal_Internalname);
            AV28Empresa.gxTpr_Empdomfiscal = cgiGet( edtavCtlempdomfiscal_Internalname);
            AV28Empresa.gxTpr_Empdepartamento = cgiGet( edtavCtlempdepartamento_Internalname);
            AV28Empresa.gxTpr_Empcidade = cgiGet( edtavCtlempcidade_Internalname);
            AV28Empresa.gxTpr_Emptelefone = cgiGet( edtavCtlemptelefone_Internalname);
            AV28Empresa.gxTpr_Empemailresponsavel = cgiGet( edtavCtlempemailresponsavel_Internalname);
            AV28Empresa.gxTpr_Emptelefone2 = cgiGet( edtavCtlemptelefone2_Internalname);
            AV28Empresa.gxTpr_Empsucemlimpressao = cgiGet( edtavCtlempsucemlimpressao_Internalname);
            // The combo's name and current value are set from the post so the selected option
            // survives redisplay; the same text is also stored in the company structure.
            cmbavCtlemppermiteeliminardoc.Name = cmbavCtlemppermiteeliminardoc_Internalname;
            cmbavCtlemppermiteeliminardoc.CurrentValue = cgiGet( cmbavCtlemppermiteeliminardoc_Internalname);
            AV28Empresa.gxTpr_Emppermiteeliminardoc = cgiGet( cmbavCtlemppermiteeliminardoc_Internalname);
            AV28Empresa.gxTpr_Empemiinfadicional = cgiGet( edtavCtlempemiinfadicional_Internalname);
            if ( ( context.localUtil.CToN( cgiGet( edtavNewempcoddgisucursal_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavNewempcoddgisucursal_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vNEWEMPCODDGISUCURSAL");
               GX_FocusControl = edtavNewempcoddgisucursal_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV68newEmpCodDGISucursal = 0;
               AssignAttri("", false, "AV68newEmpCodDGISucursal", StringUtil.LTrimStr( (decimal)(AV68newEmpCodDGISucursal), 4, 0));
            }
            else
            {
               AV68newEmpCodDGISucursal = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtavNewempcoddgisucursal_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV68newEmpCodDGISucursal", StringUtil.LTrimStr( (decimal)(AV68newEmpCodDGISucursal), 4, 0));
            }
            // VCDate returns 0 when the posted text is not a valid date. In that case an error is
            // raised and the variable is set to DateTime.MinValue rather than left at its previous
            // value.
            if ( context.localUtil.VCDate( cgiGet( edtavNewempsucfechavigencia_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"new Emp Suc Fecha Vigencia"}), 1, "vNEWEMPSUCFECHAVIGENCIA");
               GX_FocusControl = edtavNewempsucfechavigencia_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV69newEmpSucFechaVigencia = DateTime.MinValue;
               AssignAttri("", false, "AV69newEmpSucFechaVigencia", context.localUtil.Format(AV69newEmpSucFechaVigencia, "99/99/9999"));
            }
            else
            {
               // Valid dates are parsed and echoed back in the 99/99/9999 display format.
               AV69newEmpSucFechaVigencia = context.localUtil.CToD( cgiGet( edtavNewempsucfechavigencia_Internalname), 2);
               AssignAttri("", false, "AV69newEmpSucFechaVigencia", context.localUtil.Format(AV69newEmpSucFechaVigencia, "99/99/9999"));
            }
            // Sequence number uses the same 0 to 9999 check as the branch code fields.
            if ( ( context.localUtil.CToN( cgiGet( edtavSeq_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavSeq_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSEQ");
               GX_FocusControl = edtavSeq_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV97seq = 0;
               AssignAttri("", false, "AV97seq", StringUtil.LTrimStr( (decimal)(AV97seq), 4, 0));
            }
            else
            {
               AV97seq = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtavSeq_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV97seq", StringUtil.LTrimStr( (decimal)(AV97seq), 4, 0));
            }
            AV10EmpRUC = cgiGet( edtavEmpruc_Internalname);
            AssignAttri("", false, "AV10EmpRUC", AV10EmpRUC);
            GxWebStd.gx_hidden_field( context, "gxhash_vEMPRUC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV10EmpRUC, "")), context));
            // The checkbox's posted text is converted to a boolean.
            AV75isOnce = StringUtil.StrToBool( cgiGet( chkavIsonce_Internalname));
            AssignAttri("", false, "AV75isOnce", AV75isOnce);
            AV77id = cgiGet( edtavId_Internalname);
            AssignAttri("", false, "AV77id", AV77id);
            AV99isEdit = cgiGet( edtavIsedit_Internalname);
            AssignAttri("", false, "AV99isEdit", AV99isEdit);
            /* Check if it is a forbidden operation. */
            GXKey = Crypto.GetSiteKey( );
            // These entries, a fixed salt plus the company code and RUC, are turned into the
            // string that must match the posted hsh. Changing a key, a value or its formatting
            // changes the expected hash.
            forbiddenHiddens = new GXProperties();
            forbiddenHiddens.Add("hshsalt", "hshPELNORA030" );
            // The code is re-read straight from the request rather than taken from the
            // range-checked value above. It is formatted with the same ZZZZZZZZZ9 mask used for
            // its signed token.
            AV9EmpCodigo = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavEmpcodigo_Internalname), ",", "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV9EmpCodigo", StringUtil.LTrimStr( (decimal)(AV9EmpCodigo), 10, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vEMPCODIGO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV9EmpCodigo), "ZZZZZZZZZ9"), context));
            forbiddenHiddens.Add("EmpCodigo", context.localUtil.Format( (decimal)(AV9EmpCodigo), "ZZZZZZZZZ9"));
            AV10EmpRUC = cgiGet( edtavEmpruc_Internalname);
            AssignAttri("", false, "AV10EmpRUC", AV10EmpRUC);
            GxWebStd.gx_hidden_field( context, "gxhash_vEMPRUC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV10EmpRUC, "")), context));
            // RUC is right-trimmed before hashing, so trailing spaces do not affect the
            // comparison.
            forbiddenHiddens.Add("EmpRUC", StringUtil.RTrim( context.localUtil.Format( AV10EmpRUC, "")));
            hsh = cgiGet( "hsh");
            // The posted hash is checked against the entries using the site key from
            // Crypto.GetSiteKey.
            if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
            {
               // On a mismatch, the hashed values are logged as JSON and the response becomes a
               // 403 with a small HTML body.
               GXUtil.WriteLogError("pelnora030:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
               // GxWebError marks the request as failed for later page processing.
               GxWebError = 1;
               context.HttpContext.Response.StatusDescription = 403.ToString();
               context.HttpContext.Response.StatusCode = 403;
               context.WriteHtmlText( "<title>403 Forbidden</title>") ;
               context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
               context.WriteHtmlText( "<p /><hr />") ;
               GXUtil.WriteLog("send_http_error_code " + 403.ToString());
               // Returning here skips all further start processing for a request whose protected
               // values changed.
               return  ;
            }
         }
         else
         {
            // Non-POST requests load the page's dynamic actions instead of reading posted values.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs only the start event, without reading posted values or checking the hash that
      /// STRUP4M0 performs.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute Start event if defined. */
         E164M2 ();
         // returnInSub can be set by the start event to end start processing early.
         if (returnInSub) return;
      }

   }

}
