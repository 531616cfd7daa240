/*
 * These routines handle a branch's integration and print settings, reading the branch input in
 * AV27SDTRegistroEmpresa_Sucursales and writing results into
 * AV33SDTRegistroEmpresaRetorno_Sucursales. S241 makes the send mode valid and sets
 * AV303isFazerConfIntegracao, which says whether there is integration configuration to apply. S251
 * checks the print settings and adds error 235 to the return structure's error list when they
 * conflict. S261 saves the integration settings for company AV100EmpCodigo, choosing by
 * AV245ConfIntAccion. Action 1 writes a full row with defaults through cursor 30. Any other action
 * reads the stored row through cursor 31 and overwrites only the fields the input supplies,
 * through cursor 32. All three routines clear returnInSub on entry and keep their results in class
 * fields, not return values.
 */
using System;
using System.Web;
using System.Xml.Serialization;
using System.Security.Principal;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Server;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Mail;
using GeneXus.IO;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class pnuc203 : GXProcedure
   {
      /// <summary>
      /// Starts with the flag true, so it is cleared only in the action 2 case below. Any other
      /// action value always leaves it true.
      /// </summary>
      protected void S241( )
      {
         /* 'FAZERCONFINTEGRACAO' Routine */
         returnInSub = false;
         AV303isFazerConfIntegracao = true;
         // A non-blank send mode other than "A" or "S" is replaced by "A"; for example "X" becomes
         // "A" and "S" is kept. A blank mode is left blank, so the all-blank test below still sees
         // it as empty.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintmodoenvio)) && ( StringUtil.StrCmp(AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintmodoenvio, "A") != 0 ) && ( StringUtil.StrCmp(AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintmodoenvio, "S") != 0 ) )
         {
            AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintmodoenvio = "A";
         }
         // With action 2, a request whose eight integration fields are all blank (or only spaces,
         // because of RTrim) carries nothing to apply, so the flag is turned off. One non-blank
         // field keeps it true.
         if ( AV245ConfIntAccion == 2 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintconvertirxmladenda)) && String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintdatosavanzados)) && String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintformatorepimpresa)) && String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confinthostrespuesta)) && String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintmodoenvio)) && String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintqrcode)) && String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintvalidardatos)) && String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintxmlentreempresas)) )
            {
               AV303isFazerConfIntegracao = false;
            }
         }
      }

      /// <summary>
      /// The error flag is reset on each call, so it reflects only the current branch input. It
      /// becomes true only for the one combination checked below.
      /// </summary>
      protected void S251( )
      {
         /* 'VALIDANDODADOSIMPRESSAO' Routine */
         returnInSub = false;
         AV246isErroDadosImpressao = false;
         // The error is raised when print management is "S" but no print management type was given
         // (type 0). Any other pair, such as "S" with type 1 or "N" with type 0, passes.
         if ( ( StringUtil.StrCmp(AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confimpresion.gxTpr_Impgestionimpresion, "S") == 0 ) && ( 0 == AV27SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confimpresion.gxTpr_Impgestionimpresiontipo ) )
         {
            // A fresh error item is built for each error, so the one added to the list is not
            // changed by later errors.
            AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
            AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 235;
            GXt_char2 = "";
            // Fetches the text for code 235 from pcfe025, passing 0 as the second argument, and
            // stores it as the error description.
            new pcfe025(context ).execute(  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0, out  GXt_char2) ;
            AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char2;
            AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
            AV246isErroDadosImpressao = true;
         }
      }

      /// <summary>
      /// The eight locals are reset first so no value from an earlier branch reaches the return
      /// structure. After this routine, the return structure's integration block holds exactly
      /// these locals.
      /// </summary>
      protected void S261( )
      {
         /* 'ATUALIZANDODADOSINTEGRACAO' Routine */
         returnInSub = false;
         AV136EmpIntXMLAdenda = "";
         AV137EmpCFEDatosAvanzados = "";
         AV138EmpBase64PDF = "";
         AV139EmpHstRetLinks = "";
         AV140EmpFormaEnvio = "";
         AV141EmpBase64QRCode = "";
         AV142EmpValidarDadosV15 = "";
         AV143EmpFrmRetXMLEE = "";
         // Action 1 writes every column, filling blank input fields with defaults: adenda "I",
         // advanced data "N", PDF "N", send mode "A", QR code "N", validate data "S". The response
         // host comes from the white-label rule below, and XML between companies stays empty.
         if ( AV245ConfIntAccion == 1 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintconvertirxmladenda)) )
            {
               AV136EmpIntXMLAdenda = "I";
            }
            else
            {
               AV136EmpIntXMLAdenda = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintconvertirxmladenda;
            }
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintdatosavanzados)) )
            {
               AV137EmpCFEDatosAvanzados = "N";
            }
            else
            {
               AV137EmpCFEDatosAvanzados = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintdatosavanzados;
            }
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintformatorepimpresa)) )
            {
               AV138EmpBase64PDF = "N";
            }
            else
            {
               AV138EmpBase64PDF = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintformatorepimpresa;
            }
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confinthostrespuesta)) )
            {
               // When AV182isTemWL is set, the default response host is AV296WsvDireccionDorraVia.
               // Otherwise it is left empty.
               if ( AV182isTemWL )
               {
                  AV139EmpHstRetLinks = AV296WsvDireccionDorraVia;
               }
               else
               {
                  AV139EmpHstRetLinks = "";
               }
            }
            else
            {
               AV139EmpHstRetLinks = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confinthostrespuesta;
            }
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintmodoenvio)) )
            {
               AV140EmpFormaEnvio = "A";
            }
            else
            {
               AV140EmpFormaEnvio = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintmodoenvio;
            }
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintqrcode)) )
            {
               AV141EmpBase64QRCode = "N";
            }
            else
            {
               AV141EmpBase64QRCode = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintqrcode;
            }
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintvalidardatos)) )
            {
               AV142EmpValidarDadosV15 = "S";
            }
            else
            {
               AV142EmpValidarDadosV15 = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintvalidardatos;
            }
            // This field has no default, so a blank input leaves it as an empty string in both the
            // database and the return.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintxmlentreempresas)) )
            {
               AV143EmpFrmRetXMLEE = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintxmlentreempresas;
            }
            // The four nullable columns are marked not-null before the write, so they are stored
            // as values, even empty strings, rather than as nulls.
            n964EmpFrmRetXMLEE = false;
            n865EmpBase64QRCode = false;
            n1272EmpHstRetLinks = false;
            n864EmpBase64PDF = false;
            /* Using cursor P00LK32 */
            pr_default.execute(30, new Object[] {n964EmpFrmRetXMLEE, AV143EmpFrmRetXMLEE, AV142EmpValidarDadosV15, n865EmpBase64QRCode, AV141EmpBase64QRCode, AV140EmpFormaEnvio, n1272EmpHstRetLinks, AV139EmpHstRetLinks, n864EmpBase64PDF, AV138EmpBase64PDF, AV137EmpCFEDatosAvanzados, AV136EmpIntXMLAdenda, AV100EmpCodigo});
            // Cursor 30 is closed right after it runs because it is a single update statement.
            pr_default.close(30);
            // Marks TNUC007 as updated in the smart cache, so later cached reads of that table are
            // not served stale data.
            pr_default.SmartCacheProvider.SetUpdated("TNUC007");
         }
         else
         {
            /* Using cursor P00LK33 */
            pr_default.execute(31, new Object[] {AV100EmpCodigo});
            // Status 101 marks the end of the cursor. If no row exists for AV100EmpCodigo, the
            // loop body never runs, nothing is written, and all eight locals stay empty.
            while ( (pr_default.getStatus(31) != 101) )
            {
               // Loads the stored columns and their null indicators, so fields the input leaves
               // blank are written back unchanged.
               A1EmpCodigo = P00LK33_A1EmpCodigo[0];
               n1EmpCodigo = P00LK33_n1EmpCodigo[0];
               A1407EmpIntXMLAdenda = P00LK33_A1407EmpIntXMLAdenda[0];
               A1129EmpCFEDatosAvanzados = P00LK33_A1129EmpCFEDatosAvanzados[0];
               A864EmpBase64PDF = P00LK33_A864EmpBase64PDF[0];
               n864EmpBase64PDF = P00LK33_n864EmpBase64PDF[0];
               A1272EmpHstRetLinks = P00LK33_A1272EmpHstRetLinks[0];
               n1272EmpHstRetLinks = P00LK33_n1272EmpHstRetLinks[0];
               A387EmpFormaEnvio = P00LK33_A387EmpFormaEnvio[0];
               A865EmpBase64QRCode = P00LK33_A865EmpBase64QRCode[0];
               n865EmpBase64QRCode = P00LK33_n865EmpBase64QRCode[0];
               A1202EmpValidarDadosV15 = P00LK33_A1202EmpValidarDadosV15[0];
               A964EmpFrmRetXMLEE = P00LK33_A964EmpFrmRetXMLEE[0];
               n964EmpFrmRetXMLEE = P00LK33_n964EmpFrmRetXMLEE[0];
               OV138EmpBase64PDF = AV138EmpBase64PDF;
               OV137EmpCFEDatosAvanzados = AV137EmpCFEDatosAvanzados;
               OV136EmpIntXMLAdenda = AV136EmpIntXMLAdenda;
               OV142EmpValidarDadosV15 = AV142EmpValidarDadosV15;
               // Each non-blank input field replaces both the column value and its returned local.
               // Blank fields keep the stored column but leave the local empty. For example, an
               // input with only send mode "S" updates EmpFormaEnvio to "S" and returns "S" there
               // and "" in the other seven fields.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintconvertirxmladenda)) )
               {
                  A1407EmpIntXMLAdenda = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintconvertirxmladenda;
                  AV136EmpIntXMLAdenda = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintconvertirxmladenda;
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintdatosavanzados)) )
               {
                  A1129EmpCFEDatosAvanzados = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintdatosavanzados;
                  AV137EmpCFEDatosAvanzados = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintdatosavanzados;
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintformatorepimpresa)) )
               {
                  A864EmpBase64PDF = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintformatorepimpresa;
                  // Setting a value on a nullable column also clears its null indicator, so the
                  // update stores the new text instead of null.
                  n864EmpBase64PDF = false;
                  AV138EmpBase64PDF = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintformatorepimpresa;
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confinthostrespuesta)) )
               {
                  A1272EmpHstRetLinks = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confinthostrespuesta;
                  // Same rule as for the PDF column: the host column becomes non-null once it is
                  // given a value.
                  n1272EmpHstRetLinks = false;
                  AV139EmpHstRetLinks = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confinthostrespuesta;
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintmodoenvio)) )
               {
                  A387EmpFormaEnvio = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintmodoenvio;
                  AV140EmpFormaEnvio = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintmodoenvio;
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintqrcode)) )
               {
                  A865EmpBase64QRCode = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintqrcode;
                  // The QR code column is also nullable, so its indicator is cleared together with
                  // the new value.
                  n865EmpBase64QRCode = false;
                  AV141EmpBase64QRCode = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintqrcode;
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintvalidardatos)) )
               {
                  A1202EmpValidarDadosV15 = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintvalidardatos;
                  AV142EmpValidarDadosV15 = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintvalidardatos;
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintxmlentreempresas)) )
               {
                  A964EmpFrmRetXMLEE = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintxmlentreempresas;
                  // Clearing the indicator here makes a supplied value for XML between companies
                  // replace a stored null.
                  n964EmpFrmRetXMLEE = false;
                  AV143EmpFrmRetXMLEE = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintxmlentreempresas;
               }
               /* Using cursor P00LK34 */
               pr_default.execute(32, new Object[] {A1407EmpIntXMLAdenda, A1129EmpCFEDatosAvanzados, n864EmpBase64PDF, A864EmpBase64PDF, n1272EmpHstRetLinks, A1272EmpHstRetLinks, A387EmpFormaEnvio, n865EmpBase64QRCode, A865EmpBase64QRCode, A1202EmpValidarDadosV15, n964EmpFrmRetXMLEE, A964EmpFrmRetXMLEE, n1EmpCodigo, A1EmpCodigo});
               // The update runs against the company key read from the row (A1EmpCodigo with its
               // null indicator), not directly against AV100EmpCodigo.
               pr_default.close(32);
               pr_default.SmartCacheProvider.SetUpdated("TNUC007");
               // Only the first matching row is updated. The loop exits right after one pass.
               break;
            }
            // Closes the read cursor on both exits, after the break or when no row was found.
            pr_default.close(31);
         }
         // Copies the locals into the return structure. Under action 1 these are the full values
         // written, defaults included. Under other actions they are only the fields the input
         // supplied, with "" for the rest.
         AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Confintegracion.gxTpr_Confintconvertirxmladenda = AV136EmpIntXMLAdenda;
         AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Confintegracion.gxTpr_Confintdatosavanzados = AV137EmpCFEDatosAvanzados;
         AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Confintegracion.gxTpr_Confintformatorepimpresa = AV138EmpBase64PDF;
         AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Confintegracion.gxTpr_Confinthostrespuesta = AV139EmpHstRetLinks;
         AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Confintegracion.gxTpr_Confintmodoenvio = AV140EmpFormaEnvio;
         AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Confintegracion.gxTpr_Confintqrcode = AV141EmpBase64QRCode;
         AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Confintegracion.gxTpr_Confintvalidardatos = AV142EmpValidarDadosV15;
         AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Confintegracion.gxTpr_Confintxmlentreempresas = AV143EmpFrmRetXMLEE;
      }

   }

}
