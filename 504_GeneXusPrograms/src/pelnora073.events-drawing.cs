/*
 * Handles the grid actions of a page that lists CFE rows: sending the selected rows as a lot,
 * deleting the selected rows, showing the date filter and hiding the delete button. Both grid
 * actions first call pnuc152 with the company code and stop with its error text if it reports one.
 * Otherwise they rebuild the shared key list AV56SDTCFE001Chaves from the posted grid rows. The
 * send action turns that list into AV60SDTEnvioCFE, runs pcfe009, writes the first returned lot's
 * XML to a dated file and adds a hidden iframe that requests renvivel017.aspx with the file path.
 * Results go to two message labels, and the changed SDTs are pushed back to the client through the
 * AJAX context.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Xml;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
namespace GeneXus.Programs {
   public partial class pelnora073 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Send routine. It validates the company, collects the selected grid rows with status 2, 4
      /// or 5, builds and submits the lot, checks each returned CFE and, only when no message was
      /// produced, saves the lot XML to disk and starts its download.
      /// </summary>
      protected void E188W2( )
      {
         /* 'DoConfirmarListaCFEparaEnvio' Routine */
         returnInSub = false;
         // Clears any message left from an earlier action, so an empty caption later means that
         // nothing failed.
         lblTxtmensagem_Caption = "";
         AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         // pnuc152 gets the company code and 2, may update AV82EmpSucStatus by ref, and reports
         // failure through a nonzero AV81ErrorCode with its text in AV27ErrorDsc.
         new pnuc152(context ).execute(  AV26EmpCodigo, ref  AV82EmpSucStatus, 2, out  AV81ErrorCode, out  AV27ErrorDsc) ;
         // Sends the possibly changed status back to the client as a one-digit string.
         AssignAttri("", false, "AV82EmpSucStatus", StringUtil.Str( (decimal)(AV82EmpSucStatus), 1, 0));
         if ( ! ( 0 == AV81ErrorCode ) )
         {
            GXt_char1 = "";
            // pnuc037 turns the error text into the label caption; 3 is the same second argument
            // used for every blocking message in this file.
            new pnuc037(context ).execute(  AV27ErrorDsc, 3, "", out  GXt_char1) ;
            lblTxtmensagem_Caption = GXt_char1;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
            lblTxtmensagem2_Caption = lblTxtmensagem_Caption;
            AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
         }
         else
         {
            // Reset for each call. It becomes true if any selected row has a status that cannot be
            // sent, which picks the messages shown later.
            AV79isCFEInvalido = false;
            ((GeneXus.Utils.GXBaseList<SdtSDTCFE001Chaves_CFEItem>)AV56SDTCFE001Chaves.gxTpr_Cfe).Clear();
            // The number of grid rows the client posted, read from a hidden field. With zero rows
            // the loop does not run.
            nRC_GXsfl_69 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_69"), ",", "."));
            nGXsfl_69_fel_idx = 0;
            while ( nGXsfl_69_fel_idx < nRC_GXsfl_69 )
            {
               // Advances the 1-based row index. On the last page the index wraps back to 1 once
               // it passes the records-per-page count: with 10 per page, index 10 would become 11,
               // which is more than 10, so it becomes 1.
               nGXsfl_69_fel_idx = ((subGrdcfe_Islastpage==1)&&(nGXsfl_69_fel_idx+1>subGrdcfe_fnc_Recordsperpage( )) ? 1 : nGXsfl_69_fel_idx+1);
               // Zero-padded four-character row suffix, for example row 7 gives "0007".
               sGXsfl_69_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_69_fel_idx), 4, 0), 4, "0");
               // Must run before the reads below, which fetch this row's posted values by their
               // internal names.
               SubsflControlProps_fel_692( ) ;
               // Every column of the row is read, not just the selection and key fields, so the
               // record fields hold this row's values.
               AV33isCFESelecionado = StringUtil.StrToBool( cgiGet( chkavIscfeselecionado_Internalname));
               A1EmpCodigo = (long)(context.localUtil.CToN( cgiGet( edtEmpCodigo_Internalname), ",", "."));
               cmbCFEtipo.Name = cmbCFEtipo_Internalname;
               cmbCFEtipo.CurrentValue = cgiGet( cmbCFEtipo_Internalname);
               A26CFEtipo = (short)(NumberUtil.Val( cgiGet( cmbCFEtipo_Internalname), "."));
               A27CFESerie = StringUtil.Upper( cgiGet( edtCFESerie_Internalname));
               A28CFENumero = (int)(context.localUtil.CToN( cgiGet( edtCFENumero_Internalname), ",", "."));
               A32CFEDatEmiss = context.localUtil.CToD( cgiGet( edtCFEDatEmiss_Internalname), 2);
               A51CFERcpRazSocial = cgiGet( edtCFERcpRazSocial_Internalname);
               AV85CFETotMntPagarGrid = cgiGet( edtavCfetotmntpagargrid_Internalname);
               cmbCFEStatus.Name = cmbCFEStatus_Internalname;
               cmbCFEStatus.CurrentValue = cgiGet( cmbCFEStatus_Internalname);
               A29CFEStatus = (short)(NumberUtil.Val( cgiGet( cmbCFEStatus_Internalname), "."));
               // Per-row check. A nonzero GxWebError ends the routine at once, so no lot is sent
               // and the SDTs are not pushed back.
               CheckSecurityRow8W69( sGXsfl_69_fel_idx) ;
               if ( GxWebError != 0 )
               {
                  return  ;
               }
               if ( AV33isCFESelecionado )
               {
                  // A selected row with any status other than 2, 4 or 5 is skipped and only
                  // flagged. The valid selected rows are still sent.
                  if ( ( A29CFEStatus != 2 ) && ( A29CFEStatus != 4 ) && ( A29CFEStatus != 5 ) )
                  {
                     AV79isCFEInvalido = true;
                  }
                  else
                  {
                     // A new item per row, so each entry added to the list is a separate object.
                     AV57SDTCFE001Chaves_CFE = new SdtSDTCFE001Chaves_CFEItem(context);
                     AV57SDTCFE001Chaves_CFE.gxTpr_Empcodigo = A1EmpCodigo;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV57SDTCFE001Chaves_CFE", AV57SDTCFE001Chaves_CFE);
                     AV57SDTCFE001Chaves_CFE.gxTpr_Cfetipo = (short)(A26CFEtipo);
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV57SDTCFE001Chaves_CFE", AV57SDTCFE001Chaves_CFE);
                     AV57SDTCFE001Chaves_CFE.gxTpr_Cfenumero = A28CFENumero;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV57SDTCFE001Chaves_CFE", AV57SDTCFE001Chaves_CFE);
                     AV57SDTCFE001Chaves_CFE.gxTpr_Cfeserie = A27CFESerie;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV57SDTCFE001Chaves_CFE", AV57SDTCFE001Chaves_CFE);
                     AV57SDTCFE001Chaves_CFE.gxTpr_Cfestatus = (short)(A29CFEStatus);
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV57SDTCFE001Chaves_CFE", AV57SDTCFE001Chaves_CFE);
                     // Appends the key; the list was cleared above, so it holds only this
                     // request's selections.
                     AV56SDTCFE001Chaves.gxTpr_Cfe.Add(AV57SDTCFE001Chaves_CFE, 0);
                  }
               }
            }
            // No row was read, so the regular grid index is set to its first row before the fel
            // index is reset.
            if ( nGXsfl_69_fel_idx == 0 )
            {
               nGXsfl_69_idx = 1;
               sGXsfl_69_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_69_idx), 4, 0), 4, "0");
               SubsflControlProps_692( ) ;
            }
            nGXsfl_69_fel_idx = 1;
            // At least one valid row was selected. Otherwise one of the two "select" messages is
            // shown instead.
            if ( AV56SDTCFE001Chaves.gxTpr_Cfe.Count > 0 )
            {
               // pnuc090 gets the full key list before the send structure is built.
               new pnuc090(context ).execute(  AV56SDTCFE001Chaves) ;
               AV60SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Empcodigo = AV26EmpCodigo;
               AV60SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Empruc = AV76EmpRuc;
               // 1-based walk over the key list that copies number, series and type into one send
               // entry per key.
               AV93GXV1 = 1;
               while ( AV93GXV1 <= AV56SDTCFE001Chaves.gxTpr_Cfe.Count )
               {
                  AV57SDTCFE001Chaves_CFE = ((SdtSDTCFE001Chaves_CFEItem)AV56SDTCFE001Chaves.gxTpr_Cfe.Item(AV93GXV1));
                  AV61SDTEnvioCFE_CFE = new SdtSDTEnvioCFE_CFEItem(context);
                  AV61SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenro = AV57SDTCFE001Chaves_CFE.gxTpr_Cfenumero;
                  AV61SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeserie = AV57SDTCFE001Chaves_CFE.gxTpr_Cfeserie;
                  AV61SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipocfe = AV57SDTCFE001Chaves_CFE.gxTpr_Cfetipo;
                  // Every entry is submitted with status 1, whatever status the grid row showed.
                  AV61SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfestatus = 1;
                  AV60SDTEnvioCFE.gxTpr_Cfe.Add(AV61SDTEnvioCFE_CFE, 0);
                  AV93GXV1 = (int)(AV93GXV1+1);
               }
               // pcfe009 is called with "S" and false. It fills the send result
               // AV62SDTEnvioCFERetorno and the lot list AV53SDTCFE_Lote, and its database work is
               // committed right after.
               new pcfe009(context ).execute(  "S",  ref  AV60SDTEnvioCFE, out  AV53SDTCFE_Lote,  ref  AV62SDTEnvioCFERetorno,  false) ;
               context.CommitDataStores("pelnora073",pr_default);
               AV36isSuccess = false;
               lblTxtmensagem_Caption = "";
               AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
               AV94GXV2 = 1;
               // Walks the returned CFEs. Status 2 counts as success and leaves the caption empty.
               while ( AV94GXV2 <= AV62SDTEnvioCFERetorno.gxTpr_Listacfe.Count )
               {
                  AV63SDTEnvioCFERetorno_CFE = ((SdtSDTEnvioCFERetorno_CFE)AV62SDTEnvioCFERetorno.gxTpr_Listacfe.Item(AV94GXV2));
                  if ( AV63SDTEnvioCFERetorno_CFE.gxTpr_Cfestatus == 2 )
                  {
                     AV36isSuccess = true;
                  }
                  else
                  {
                     AV36isSuccess = false;
                     // Names the failed CFE by the description of its type, its number trimmed
                     // from a seven-digit field, and its series.
                     AV27ErrorDsc = "Falla en la generación del XML del CFE[" + "Tipo: " + gxdomaintpcomprovante.getDescription(context, AV63SDTEnvioCFERetorno_CFE.gxTpr_Cfetipo) + ", " + "Numero: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV63SDTEnvioCFERetorno_CFE.gxTpr_Cfenro), 7, 0)) + ", " + "Serie: " + AV63SDTEnvioCFERetorno_CFE.gxTpr_Cfeserie + "]";
                     GXt_char1 = "";
                     new pnuc037(context ).execute(  AV27ErrorDsc, 3, "", out  GXt_char1) ;
                     lblTxtmensagem_Caption = GXt_char1;
                     AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
                     AV95GXV3 = 1;
                     while ( AV95GXV3 <= AV63SDTEnvioCFERetorno_CFE.gxTpr_Erros.Count )
                     {
                        AV64SDTEnvioCFERetorno_CFE_Erros = ((SdtSDTEnvioCFERetorno_CFE_ErrosItem)AV63SDTEnvioCFERetorno_CFE.gxTpr_Erros.Item(AV95GXV3));
                        // Error codes 0 and 100 are left out; each other error's text is appended
                        // to the caption after the header line.
                        if ( ( AV64SDTEnvioCFERetorno_CFE_Erros.gxTpr_Cfeerrcod != 0 ) && ( AV64SDTEnvioCFERetorno_CFE_Erros.gxTpr_Cfeerrcod != 100 ) )
                        {
                           GXt_char1 = "";
                           new pnuc037(context ).execute(  AV64SDTEnvioCFERetorno_CFE_Erros.gxTpr_Cfeerrdesc, 3, "", out  GXt_char1) ;
                           lblTxtmensagem_Caption += GXt_char1;
                           AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
                        }
                        AV95GXV3 = (int)(AV95GXV3+1);
                     }
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  // Only reached for successful entries, because the first failure breaks out of
                  // the loop above.
                  AV94GXV2 = (int)(AV94GXV2+1);
               }
            }
            else
            {
               // No valid key was collected. If invalid rows were selected, the message lists the
               // accepted states; if nothing was selected, the user is asked to pick one.
               if ( AV79isCFEInvalido )
               {
                  GXt_char1 = "";
                  new pnuc037(context ).execute(  "Los CFE seleccionados tienen un estado inválido. Seleccione algún  CFE con estado Firmado, Enviado DGI o Autorizado.", 3, "", out  GXt_char1) ;
                  lblTxtmensagem_Caption = GXt_char1;
                  AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
               }
               else
               {
                  GXt_char1 = "";
                  new pnuc037(context ).execute(  "Por favor, seleccione al menos un CFE", 3, "", out  GXt_char1) ;
                  lblTxtmensagem_Caption = GXt_char1;
                  AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
               }
            }
            // The second label mirrors the first, so both show the same result.
            lblTxtmensagem2_Caption = lblTxtmensagem_Caption;
            AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
            // An empty caption means no validation or send error, so only then is the lot file
            // written.
            if ( StringUtil.StrCmp(lblTxtmensagem_Caption, "") == 0 )
            {
               // An empty lot list means no envelope was produced, even though every returned CFE
               // reported success.
               if ( AV53SDTCFE_Lote.Count == 0 )
               {
                  GXt_char1 = "";
                  new pnuc037(context ).execute(  "No fue generado el sobre correctamente", 3, "", out  GXt_char1) ;
                  lblTxtmensagem_Caption = GXt_char1;
                  AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
                  lblTxtmensagem2_Caption = lblTxtmensagem_Caption;
                  AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
               }
               else
               {
                  // Only the first lot (lists are 1-based) is fetched as XML by pcfe008 for this
                  // company.
                  AV38LotCodigo = ((SdtSDTCFE_Lote_LoteItem)AV53SDTCFE_Lote.Item(1)).gxTpr_Lotcodigo;
                  GXt_char1 = AV72XMLLote;
                  new pcfe008(context ).execute(  AV26EmpCodigo,  AV38LotCodigo, out  GXt_char1) ;
                  AV72XMLLote = GXt_char1;
                  GXt_char1 = AV24DirArquivo;
                  // pnuc027 with 2 gives the target directory. The file name is appended directly
                  // to it, so the directory value must already end with a separator.
                  new pnuc027(context ).execute(  2, out  GXt_char1) ;
                  AV24DirArquivo = GXt_char1;
                  // The name is "Sob_", then the year, two-digit month and day of Gx_date, then
                  // "_" and the lot code padded to ten digits. Month 3 becomes "03" and lot code
                  // 42 becomes "0000000042".
                  AV41NomeArquivo = "Sob_" + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( Gx_date)), 10, 0)) + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( Gx_date)), 10, 0)), 2, "0") + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( Gx_date)), 10, 0)), 2, "0") + "_" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV38LotCodigo), 10, 0)), 10, "0") + ".xml";
                  AV5Arquivo = AV24DirArquivo+AV41NomeArquivo;
                  AV25Directory.Source = AV24DirArquivo;
                  // Housekeeping before writing. An existing directory is cleaned, and a missing
                  // one is created.
                  if ( AV25Directory.Exists() )
                  {
                     AV97GXV5 = 1;
                     AV96GXV4 = AV25Directory.GetFiles("");
                     while ( AV97GXV5 <= AV96GXV4.ItemCount )
                     {
                        AV29File = AV96GXV4.Item(AV97GXV5);
                        AV10auxDate = DateTimeUtil.ResetTime(AV29File.GetLastModified());
                        // Dates are reset to midnight before comparing. A file changed two days
                        // before today gives 2 and is deleted, while one changed yesterday gives 1
                        // and is kept.
                        if ( DateTimeUtil.DDiff(Gx_date, AV10auxDate) > 1 )
                        {
                           AV29File.Delete();
                        }
                        AV97GXV5 = (int)(AV97GXV5+1);
                     }
                  }
                  else
                  {
                     AV25Directory.Create();
                  }
                  // AV29File is reused as the handle for the new file. Any earlier file with the
                  // same name is removed first, so the write starts fresh.
                  AV29File.Source = AV5Arquivo;
                  if ( AV29File.Exists() )
                  {
                     AV29File.Delete();
                  }
                  // dfwopen returns 0 on success. Text is written only after a successful open,
                  // and the record is ended only after a successful write.
                  AV78iErro = context.FileIOInstance.dfwopen( AV5Arquivo, "", "", 0, "UTF-8");
                  if ( AV78iErro == 0 )
                  {
                     AV78iErro = context.FileIOInstance.dfwptxt( AV72XMLLote, 0);
                     if ( 0 == AV78iErro )
                     {
                        AV78iErro = context.FileIOInstance.dfwnext( );
                     }
                     // The close result replaces any earlier code in AV78iErro, and the download
                     // below is prepared whatever that code is.
                     AV78iErro = context.FileIOInstance.dfwclose( );
                  }
                  // Here the caption was empty, so this warning about skipped rows is the only
                  // message shown; it uses 2 as pnuc037's second argument rather than 3.
                  if ( AV79isCFEInvalido )
                  {
                     GXt_char1 = "";
                     new pnuc037(context ).execute(  "Se ignoraron los CFE con estado distinto de Firmado, Enviado DGI y Autorizado.", 2, "", out  GXt_char1) ;
                     lblTxtmensagem_Caption = GXt_char1;
                     AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
                     lblTxtmensagem2_Caption = lblTxtmensagem_Caption;
                     AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
                  }
                  GXKey = Crypto.GetSiteKey( );
                  // The clear text is the page name followed by the URL-encoded path and file name
                  // separated by a comma. A checksum of it is appended, and the result is
                  // encrypted with the site key.
                  GXEncryptionTmp = "renvivel017.aspx"+UrlEncode(StringUtil.RTrim(AV5Arquivo)) + "," + UrlEncode(StringUtil.RTrim(AV41NomeArquivo));
                  // A hidden 1x1 iframe, so the browser requests renvivel017.aspx with the
                  // encrypted parameters without leaving the page.
                  lblTxbiframedownload_Caption = "<iframe style=\"display:none; visibility:hidden; height:1px; width:1px;\" src=\"" + formatLink("renvivel017.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) + "\"></iframe>";
                  AssignProp("", false, lblTxbiframedownload_Internalname, "Caption", lblTxbiframedownload_Caption, true);
               }
            }
         }
         // Pushes the final state of the four SDTs to the client. This runs after every path
         // except the early return on a row security error.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV56SDTCFE001Chaves", AV56SDTCFE001Chaves);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV60SDTEnvioCFE", AV60SDTEnvioCFE);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV62SDTEnvioCFERetorno", AV62SDTEnvioCFERetorno);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV53SDTCFE_Lote", AV53SDTCFE_Lote);
      }

      /// <summary>
      /// Delete routine. It collects the grid rows the same way as the send routine but applies no
      /// status filter, and passes every selected row to pcfe076.
      /// </summary>
      protected void E198W2( )
      {
         /* 'DoConfirmarListaEliminarCFE' Routine */
         returnInSub = false;
         // Same company check as the send routine; a nonzero code shows the returned text and
         // nothing is deleted.
         new pnuc152(context ).execute(  AV26EmpCodigo, ref  AV82EmpSucStatus, 2, out  AV81ErrorCode, out  AV27ErrorDsc) ;
         AssignAttri("", false, "AV82EmpSucStatus", StringUtil.Str( (decimal)(AV82EmpSucStatus), 1, 0));
         if ( ! ( 0 == AV81ErrorCode ) )
         {
            GXt_char1 = "";
            new pnuc037(context ).execute(  AV27ErrorDsc, 3, "", out  GXt_char1) ;
            lblTxtmensagem_Caption = GXt_char1;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         }
         else
         {
            ((GeneXus.Utils.GXBaseList<SdtSDTCFE001Chaves_CFEItem>)AV56SDTCFE001Chaves.gxTpr_Cfe).Clear();
            nRC_GXsfl_69 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_69"), ",", "."));
            nGXsfl_69_fel_idx = 0;
            while ( nGXsfl_69_fel_idx < nRC_GXsfl_69 )
            {
               nGXsfl_69_fel_idx = ((subGrdcfe_Islastpage==1)&&(nGXsfl_69_fel_idx+1>subGrdcfe_fnc_Recordsperpage( )) ? 1 : nGXsfl_69_fel_idx+1);
               sGXsfl_69_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_69_fel_idx), 4, 0), 4, "0");
               SubsflControlProps_fel_692( ) ;
               AV33isCFESelecionado = StringUtil.StrToBool( cgiGet( chkavIscfeselecionado_Internalname));
               A1EmpCodigo = (long)(context.localUtil.CToN( cgiGet( edtEmpCodigo_Internalname), ",", "."));
               cmbCFEtipo.Name = cmbCFEtipo_Internalname;
               cmbCFEtipo.CurrentValue = cgiGet( cmbCFEtipo_Internalname);
               A26CFEtipo = (short)(NumberUtil.Val( cgiGet( cmbCFEtipo_Internalname), "."));
               A27CFESerie = StringUtil.Upper( cgiGet( edtCFESerie_Internalname));
               A28CFENumero = (int)(context.localUtil.CToN( cgiGet( edtCFENumero_Internalname), ",", "."));
               A32CFEDatEmiss = context.localUtil.CToD( cgiGet( edtCFEDatEmiss_Internalname), 2);
               A51CFERcpRazSocial = cgiGet( edtCFERcpRazSocial_Internalname);
               AV85CFETotMntPagarGrid = cgiGet( edtavCfetotmntpagargrid_Internalname);
               cmbCFEStatus.Name = cmbCFEStatus_Internalname;
               cmbCFEStatus.CurrentValue = cgiGet( cmbCFEStatus_Internalname);
               A29CFEStatus = (short)(NumberUtil.Val( cgiGet( cmbCFEStatus_Internalname), "."));
               CheckSecurityRow8W69( sGXsfl_69_fel_idx) ;
               if ( GxWebError != 0 )
               {
                  return  ;
               }
               // Every selected row is added whatever its status; there is no invalid-state flag
               // here.
               if ( AV33isCFESelecionado )
               {
                  AV57SDTCFE001Chaves_CFE = new SdtSDTCFE001Chaves_CFEItem(context);
                  AV57SDTCFE001Chaves_CFE.gxTpr_Empcodigo = A1EmpCodigo;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV57SDTCFE001Chaves_CFE", AV57SDTCFE001Chaves_CFE);
                  AV57SDTCFE001Chaves_CFE.gxTpr_Cfetipo = (short)(A26CFEtipo);
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV57SDTCFE001Chaves_CFE", AV57SDTCFE001Chaves_CFE);
                  AV57SDTCFE001Chaves_CFE.gxTpr_Cfenumero = A28CFENumero;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV57SDTCFE001Chaves_CFE", AV57SDTCFE001Chaves_CFE);
                  AV57SDTCFE001Chaves_CFE.gxTpr_Cfeserie = A27CFESerie;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV57SDTCFE001Chaves_CFE", AV57SDTCFE001Chaves_CFE);
                  AV57SDTCFE001Chaves_CFE.gxTpr_Cfestatus = (short)(A29CFEStatus);
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV57SDTCFE001Chaves_CFE", AV57SDTCFE001Chaves_CFE);
                  AV56SDTCFE001Chaves.gxTpr_Cfe.Add(AV57SDTCFE001Chaves_CFE, 0);
               }
            }
            // Same index handling as the send routine when no rows were posted.
            if ( nGXsfl_69_fel_idx == 0 )
            {
               nGXsfl_69_idx = 1;
               sGXsfl_69_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_69_idx), 4, 0), 4, "0");
               SubsflControlProps_692( ) ;
            }
            nGXsfl_69_fel_idx = 1;
            if ( AV56SDTCFE001Chaves.gxTpr_Cfe.Count > 0 )
            {
               // pcfe076 gets the whole key list and returns an error description. An empty or
               // blank description means success.
               new pcfe076(context ).execute(  AV56SDTCFE001Chaves, out  AV27ErrorDsc) ;
               if ( string.IsNullOrEmpty(StringUtil.RTrim( AV27ErrorDsc)) )
               {
                  GXt_char1 = "";
                  // Success uses 1 as pnuc037's second argument and clears the key list, so the
                  // next action starts empty.
                  new pnuc037(context ).execute(  "CFE correctamente eliminados", 1, "", out  GXt_char1) ;
                  lblTxtmensagem_Caption = GXt_char1;
                  AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
                  ((GeneXus.Utils.GXBaseList<SdtSDTCFE001Chaves_CFEItem>)AV56SDTCFE001Chaves.gxTpr_Cfe).Clear();
               }
               else
               {
                  GXt_char1 = "";
                  // A reported error uses 2 as pnuc037's second argument, and the key list is
                  // kept.
                  new pnuc037(context ).execute(  AV27ErrorDsc, 2, "", out  GXt_char1) ;
                  lblTxtmensagem_Caption = GXt_char1;
                  AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
               }
            }
            else
            {
               GXt_char1 = "";
               new pnuc037(context ).execute(  "Por favor, seleccione al menos un CFE", 3, "", out  GXt_char1) ;
               lblTxtmensagem_Caption = GXt_char1;
               AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
            }
         }
         // Copies whichever message was set into the second label, including the company-check
         // error.
         lblTxtmensagem2_Caption = lblTxtmensagem_Caption;
         AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV56SDTCFE001Chaves", AV56SDTCFE001Chaves);
      }

      /// <summary>
      /// Shows the table of date fields only when AV30FiltroData is 4, and hides it for any other
      /// value.
      /// </summary>
      protected void S122( )
      {
         /* 'SHOWHIDESFILTRO' Routine */
         returnInSub = false;
         if ( AV30FiltroData == 4 )
         {
            tblTblfildatas_Visible = 1;
            AssignProp("", false, tblTblfildatas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblfildatas_Visible), 5, 0), true);
         }
         else
         {
            tblTblfildatas_Visible = 0;
            AssignProp("", false, tblTblfildatas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblfildatas_Visible), 5, 0), true);
         }
      }

      /// <summary>
      /// Reads the company's environment value and hides the delete button for some user types in
      /// environment 3.
      /// </summary>
      protected void S112( )
      {
         /* 'LERMODOOPERACION' Routine */
         returnInSub = false;
         /* Using cursor H008W4 */
         pr_default.execute(2, new Object[] {AV26EmpCodigo});
         // Reads cursor 2 until it reports status 101, the end of rows. When several rows match,
         // the last one read sets AV87EmpAmbiente.
         while ( (pr_default.getStatus(2) != 101) )
         {
            A1EmpCodigo = H008W4_A1EmpCodigo[0];
            A451EmpAmbiente = H008W4_A451EmpAmbiente[0];
            AV87EmpAmbiente = A451EmpAmbiente;
            pr_default.readNext(2);
         }
         pr_default.close(2);
         // Only the combination of user type "N" or "P" with environment 3 hides the button.
         // Nothing here makes it visible again.
         if ( ( StringUtil.StrCmp(AV88UsrTipo, "N") == 0 || StringUtil.StrCmp(AV88UsrTipo, "P") == 0 ) && ( AV87EmpAmbiente == 3 ) )
         {
            bttBtnexcluircfe_Visible = 0;
            AssignProp("", false, bttBtnexcluircfe_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnexcluircfe_Visible), 5, 0), true);
         }
      }

      /// <summary>
      /// With wbgen true, writes the full-width outer table, a row with the title label, and opens
      /// the second row and its content div. It then calls wb_table2_11_8W2, passing wbgen on in
      /// both cases.
      /// </summary>
      protected void wb_table1_3_8W2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
            /* Table start */
            GxWebStd.gx_table_start( context, tblTbltudo_Internalname, tblTbltudo_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            /* Write Table top border (CSS) */
            context.WriteHtmlText( "<tbody>") ;
            // These tags stay open here and are closed in wb_table2_11_8W2e, so the two methods
            // must run in that order.
            context.WriteHtmlText( "<tr>") ;
            /* Table start */
            context.WriteHtmlText( "<td>") ;
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "chamada_pag", "start", "top", "", "", "div");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTxttitulo_Internalname, lblTxttitulo_Caption, "", "", lblTxttitulo_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "", 0, "", 1, 1, 0, 0, "HLP_PELNORA073.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            /* Table start */
            context.WriteHtmlText( "<td>") ;
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "conteudo_box_meio", "start", "top", "", "", "div");
            // The nested table is written inside the still-open content div of the second row.
            wb_table2_11_8W2( true) ;
         }
         else
         {
            wb_table2_11_8W2( false) ;
         }
      }

      /// <summary>
      /// Closing half of the nested layout. It closes the content div, writes the label that
      /// carries the download iframe caption, closes the second row and the outer table, then calls
      /// wb_table1_3_8W2e.
      /// </summary>
      protected void wb_table2_11_8W2e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "start", "top", "div");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTxbiframedownload_Internalname, lblTxbiframedownload_Caption, "", "", lblTxbiframedownload_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_PELNORA073.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            /* End of table */
            context.WriteHtmlText( "</table>") ;
            // Chains to the outer table's closing step with the same flag, including when wbgen is
            // false.
            wb_table1_3_8W2e( true) ;
         }
         else
         {
            wb_table1_3_8W2e( false) ;
         }
      }

   }
}
