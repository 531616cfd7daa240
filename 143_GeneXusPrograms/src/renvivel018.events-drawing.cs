/*
 * Runs a page that imports an XML file, submits the documents in it, and shows the result in
 * nested grids. E11312 is the entry point. It checks the company's status and authorization and
 * the file's MIME type. It then reads the XML, checks that the company code inside matches the
 * selected one, and marks every document with origin 5. Next it submits them through pcfe069 and
 * writes the reply to an XML file via S112. S112 stores that file's path and name in the web
 * session, and E12312 later reads them to build an encrypted download link. The grid-load events
 * walk the reply's Listacfe collection to emit rows, and the wb_table* pairs write the page's HTML
 * table skeleton.
 */
using System;
using System.Drawing.Imaging;
using System.Data.SqlTypes;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Http.Encryption;
using GeneXus.Data.PatternDataStores;
using GeneXus.WebControls;
using GeneXus.Cryptography;
using GeneXus.Encryption;
using GeneXus.Management;
using GeneXus.Base;
using GeneXus.Http.Filters;
using GeneXus.Html;
using System.Web.Services;
using System.Diagnostics;
using System.Xml.Serialization;
using GeneXus.XML;
using GeneXus.XMLReader;
using GeneXus.XMLWriter;
namespace GeneXus.Programs {
   public partial class renvivel018 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Import event. Each check that fails only sets lblTxtmensagem_Caption and falls through to
      /// the common tail at the end, so the grid and collection refresh after the if-chain runs on
      /// every path.
      /// </summary>
      protected void E11312( )
      {
         returnInSub = false;
         // Any message left by a previous run is blanked and pushed to the client before new
         // checks run.
         lblTxtmensagem_Caption = "";
         AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         // AV93EmpSucStatus is passed by reference and may be changed, so it is sent back to the
         // client on the next line.
         new pnuc152(context ).execute(  AV14EmpCodigo, ref  AV93EmpSucStatus,  2, out  AV12ErrorCode, out  AV62ErrorDsc) ;
         AssignAttri("", false, "AV93EmpSucStatus", StringUtil.Str( (decimal)(AV93EmpSucStatus), 1, 0));
         // A non-zero code from the status check skips authorization, file handling and
         // submission. The description it returned becomes the on-screen message.
         if ( AV12ErrorCode != 0 )
         {
            GXt_char1 = "";
            new pnuc037(context ).execute(  AV62ErrorDsc, 3, "", out  GXt_char1) ;
            lblTxtmensagem_Caption = GXt_char1;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         }
         else
         {
            // Only the result of this call is checked below; the error code it returns is not
            // tested on this path.
            new plic023(context ).execute(  AV14EmpCodigo, out  AV97Autorizado, out  AV12ErrorCode, out  AV62ErrorDsc) ;
            // Only an exact "N" blocks the import. Any other value, including an empty string,
            // lets processing continue.
            if ( StringUtil.StrCmp(AV97Autorizado, "N") == 0 )
            {
               GXt_char1 = "";
               new pnuc037(context ).execute(  AV62ErrorDsc, 3, "", out  GXt_char1) ;
               lblTxtmensagem_Caption = GXt_char1;
               AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
            }
            else
            {
               // RTrim makes a name made only of spaces count as no file selected.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9Arquivo)) )
               {
                  AV100MimeTypeEsperado.Add("text/xml", 0);
                  AV100MimeTypeEsperado.Add("text/plain", 0);
                  new pnuc542(context ).execute(  AV9Arquivo,  AV100MimeTypeEsperado, out  AV98IsMimeTypeValido) ;
                  if ( AV98IsMimeTypeValido )
                  {
                     // The reader is opened on the resolved absolute path of the uploaded file,
                     // not on the raw name.
                     AV101auxFile.Source = AV9Arquivo;
                     AV11XMLReader.Open(AV101auxFile.GetAbsoluteName());
                     // The first Read positions the reader, and ReadRawXML then captures the
                     // markup as text. ErrCode is taken afterwards, so it reflects these steps.
                     AV11XMLReader.Read();
                     AV7XMLEntrada = AV11XMLReader.ReadRawXML();
                     AV12ErrorCode = AV11XMLReader.ErrCode;
                     if ( AV12ErrorCode > 0 )
                     {
                        // Str with length 3 and no decimals pads the code, e.g. code 7 becomes "
                        // 7".
                        AV48Msgs = "Error en la lectura del archivo. Código " + StringUtil.Str( (decimal)(AV12ErrorCode), 3, 0) + " - " + AV11XMLReader.ErrDescription;
                        GXt_char1 = "";
                        new pnuc037(context ).execute(  AV48Msgs, 3, "", out  GXt_char1) ;
                        lblTxtmensagem_Caption = GXt_char1;
                        AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
                     }
                     else
                     {
                        // Parsing, comparison and submission sit in one try block, so a failure in
                        // FromXml or in either called procedure ends in the catch below.
                        try
                        {
                           AV67SDTEntradaEnvioCFE.FromXml(AV7XMLEntrada, null, "", "");
                           // Val parses the header's company code with "." as the decimal
                           // separator before the numeric comparison. For example "0012" gives 12
                           // and matches company 12, while a non-numeric value will not match a
                           // non-zero code.
                           if ( NumberUtil.Val( AV67SDTEntradaEnvioCFE.gxTpr_Encabezado.gxTpr_Empcodigo, ".") != Convert.ToDecimal( AV14EmpCodigo) )
                           {
                              AV48Msgs = "El código de la empresa del XML no es el mismo de la empresa seleccionada";
                              GXt_char1 = "";
                              new pnuc037(context ).execute(  AV48Msgs, 3, "", out  GXt_char1) ;
                              lblTxtmensagem_Caption = GXt_char1;
                              AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
                           }
                           else
                           {
                              GXt_SdtSDTEnvioCFE2 = AV13SDTEnvioCFE;
                              new pcfe061(context ).execute(  AV67SDTEntradaEnvioCFE, out  GXt_SdtSDTEnvioCFE2) ;
                              AV13SDTEnvioCFE = GXt_SdtSDTEnvioCFE2;
                              // The collection is 1-based, so the loop runs from 1 to Count
                              // inclusive. An empty Cfe collection skips the loop and is still
                              // submitted.
                              AV125GXV21 = 1;
                              while ( AV125GXV21 <= AV13SDTEnvioCFE.gxTpr_Cfe.Count )
                              {
                                 AV66SDTEnvioCFE_CFE = ((SdtSDTEnvioCFE_CFEItem)AV13SDTEnvioCFE.gxTpr_Cfe.Item(AV125GXV21));
                                 // Every document in the converted set gets origin 5 before
                                 // submission. The same item is pushed to the client on each pass,
                                 // so the client ends up holding the last one.
                                 AV66SDTEnvioCFE_CFE.gxTpr_Cfeorigem = 5;
                                 context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV66SDTEnvioCFE_CFE", AV66SDTEnvioCFE_CFE);
                                 AV125GXV21 = (int)(AV125GXV21+1);
                              }
                              // pcfe069 receives type 0 together with the converted set. It fills
                              // AV6SDTEnvioCFERetorno, which later feeds the grids and the reply
                              // file.
                              AV96ParmCFEtipo = 0;
                              GXt_SdtSDTEnvioCFERetorno3 = AV6SDTEnvioCFERetorno;
                              new pcfe069(context ).execute(  AV14EmpCodigo,  AV96ParmCFEtipo,  0,  "",  AV13SDTEnvioCFE,  0,  false,  0,  0, out  GXt_SdtSDTEnvioCFERetorno3) ;
                              AV6SDTEnvioCFERetorno = GXt_SdtSDTEnvioCFERetorno3;
                              // Flags grid 83 for a reload so the returned list is rendered after
                              // this event.
                              gx_BV83 = true;
                              // A non-zero header code means the submission was rejected as a
                              // whole. Its description is shown, and no reply file is written.
                              if ( AV6SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Msgcod != 0 )
                              {
                                 GXt_char1 = "";
                                 new pnuc037(context ).execute(  AV6SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Msgdsc, 3, "", out  GXt_char1) ;
                                 lblTxtmensagem_Caption = GXt_char1;
                                 AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
                              }
                              else
                              {
                                 // Marks that a submission has completed and pushes the flag to
                                 // the page's checkbox.
                                 AV69secondStart = true;
                                 AssignAttri("", false, "AV69secondStart", AV69secondStart);
                                 S112 ();
                                 if (returnInSub) return;
                                 // The download button and table 4 appear only after a successful
                                 // submission and file write.
                                 bttButton1_Visible = 1;
                                 AssignProp("", false, bttButton1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttButton1_Visible), 5, 0), true);
                                 tblTable4_Visible = 1;
                                 AssignProp("", false, tblTable4_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTable4_Visible), 5, 0), true);
                              }
                           }
                        }
                        catch ( Exception e )
                        {
                           // Any exception gets error code 101 and is logged twice through plog004
                           // with the same company, 15 and program name. The first entry carries
                           // the message and the second the stack trace.
                           AV68auxVarchar = e.Message;
                           AV12ErrorCode = 101;
                           AV62ErrorDsc = "Error: " + AV68auxVarchar;
                           new plog004(context ).execute(  AV14EmpCodigo, 15,  AV12ErrorCode,  AV62ErrorDsc,  AV122Pgmname, 1) ;
                           AV62ErrorDsc = e.StackTrace;
                           AV62ErrorDsc = "StackTrace: " + AV62ErrorDsc;
                           new plog004(context ).execute(  AV14EmpCodigo, 15,  AV12ErrorCode,  AV62ErrorDsc,  AV122Pgmname, 1) ;
                           AV48Msgs = "Error en el procesamiento del archivo: " + AV68auxVarchar;
                           GXt_char1 = "";
                           // Unlike the other messages, the stack trace text is passed as the
                           // third argument here.
                           new pnuc037(context ).execute(  AV48Msgs, 3, AV62ErrorDsc, out  GXt_char1) ;
                           lblTxtmensagem_Caption = GXt_char1;
                           AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
                        }
                     }
                     // Close runs after both a read error and a processed file, but only inside
                     // the valid-MIME branch, because the reader is never opened otherwise.
                     AV11XMLReader.Close();
                  }
                  else
                  {
                     // Reached when pnuc542 rejects the file's type. The message says only XML may
                     // be imported.
                     AV48Msgs = "Sólo es permitido importar archivos en el formato XML.";
                     GXt_char1 = "";
                     new pnuc037(context ).execute(  AV48Msgs, 3, "", out  GXt_char1) ;
                     lblTxtmensagem_Caption = GXt_char1;
                     AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
                  }
               }
               else
               {
                  // No file was chosen, so the user is asked to select the XML.
                  AV48Msgs = "Por favor, seleccione el archivo XML del CFE.";
                  GXt_char1 = "";
                  new pnuc037(context ).execute(  AV48Msgs, 3, "", out  GXt_char1) ;
                  lblTxtmensagem_Caption = GXt_char1;
                  AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
               }
            }
         }
         // These pushes run on every path so the client's copies of both collections stay in step
         // with the server.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV100MimeTypeEsperado", AV100MimeTypeEsperado);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV6SDTEnvioCFERetorno", AV6SDTEnvioCFERetorno);
         // The row index is saved and restored unchanged; then the 4-digit string form is rebuilt,
         // e.g. 7 becomes "0007", before the grid 83 control names are refreshed.
         nGXsfl_83_bak_idx = nGXsfl_83_idx;
         nGXsfl_83_idx = nGXsfl_83_bak_idx;
         sGXsfl_83_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_83_idx), 4, 0), 4, "0");
         SubsflControlProps_835();
      }

      /// <summary>
      /// Download button. It depends on S112 having stored the reply file's path and name in the
      /// session during an earlier import.
      /// </summary>
      protected void E12312( )
      {
         /* 'Button1_Click' Routine */
         returnInSub = false;
         AV69secondStart = true;
         AssignAttri("", false, "AV69secondStart", AV69secondStart);
         // The same session keys are written at the end of S112. An empty value means no reply
         // file has been produced in this session.
         AV46CaminhoAbsoluto = AV47WebSession.Get("caminho_absoluto_xys7k");
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV46CaminhoAbsoluto)) )
         {
            AV29ArquivoNome = AV47WebSession.Get("nome_arquivo_xys7k");
            GXKey = Crypto.GetSiteKey( );
            // The clear text is the target page name followed by the URL-encoded path and file
            // name, joined by a comma. A 6-character checksum is appended before encryption with
            // the site key, so the target page can check the parameters it receives.
            GXEncryptionTmp = "renvivel017.aspx"+UrlEncode(StringUtil.RTrim(AV46CaminhoAbsoluto)) + "," + UrlEncode(StringUtil.RTrim(AV29ArquivoNome));
            AV20url = formatLink("renvivel017.aspx") + "?" + UriEncrypt64(GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6 ), GXKey);
            // The caption is built up as a script block. It creates a hidden anchor pointing at
            // the encrypted link with target _self, appends it to the body and clicks it, so the
            // download starts in the same window. The label is rendered by wb_table3_27_312e.
            lblTxbjavascript_Caption = "<script type=\"text/javascript\">";
            AssignProp("", false, lblTxbjavascript_Internalname, "Caption", lblTxbjavascript_Caption, true);
            lblTxbjavascript_Caption = lblTxbjavascript_Caption+"var a = document.createElement(\"a\"); a.setAttribute(\"style\", \"display:none;\"); a.setAttribute(\"target\", \"_self\"); a.setAttribute(\"href\", \""+AV20url+"\");";
            AssignProp("", false, lblTxbjavascript_Internalname, "Caption", lblTxbjavascript_Caption, true);
            lblTxbjavascript_Caption += "var body = document.getElementsByTagName(\"body\")[0]; body.appendChild(a); a.click();";
            AssignProp("", false, lblTxbjavascript_Internalname, "Caption", lblTxbjavascript_Caption, true);
            lblTxbjavascript_Caption += "</script>";
            AssignProp("", false, lblTxbjavascript_Internalname, "Caption", lblTxbjavascript_Caption, true);
         }
         else
         {
            // Without a stored path, the user is told to submit first instead of getting a broken
            // link.
            AV48Msgs = "No se encontró respuesta. ¡Por favor, haga primero el envío!";
            GXt_char1 = "";
            new pnuc037(context ).execute(  AV48Msgs, 3, "", out  GXt_char1) ;
            lblTxtmensagem_Caption = GXt_char1;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         }
      }

      /// <summary>
      /// Writes the submission reply to disk and records its location for E12312. It is called only
      /// after a reply with a zero header code.
      /// </summary>
      protected void S112( )
      {
         /* 'GERAARQUIVORETORNO' Routine */
         returnInSub = false;
         // The name uses the current time with its colons removed, e.g. "14:05:09" gives
         // "RetornoEnvio_140509.xml". Two imports within the same second produce the same name.
         AV29ArquivoNome = "RetornoEnvio_" + StringUtil.StringReplace( Gx_time, ":", "") + ".xml";
         AV28XMLWriter.Open( new pnuc027(context).executeUdp( 2)+AV29ArquivoNome);
         // The whole reply structure is serialized and written as raw text, so the file holds
         // exactly the reply's XML.
         AV28XMLWriter.WriteRawText( ((SdtSDTEnvioCFERetorno)AV6SDTEnvioCFERetorno).ToXml(false, true, "", ""));
         AV28XMLWriter.Close();
         // ErrCode is read after Close, so errors from opening, writing or closing are all
         // reported here. The routine then carries on.
         if ( AV28XMLWriter.ErrCode > 0 )
         {
            // Str with length 10 and 2 decimals formats the code with two decimal places.
            AV48Msgs = "Error al crear el archivo de respuesta: " + StringUtil.Str( (decimal)(AV28XMLWriter.ErrCode), 10, 2) + " - " + AV28XMLWriter.ErrDescription;
            GXt_char1 = "";
            new pnuc037(context ).execute(  AV48Msgs, 3, "", out  GXt_char1) ;
            lblTxtmensagem_Caption = GXt_char1;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         }
         GXt_char1 = "";
         new pnuc027(context ).execute(  2, out  GXt_char1) ;
         // The path is rebuilt from the folder and file name and then resolved to an absolute
         // path. That path and the bare name are what E12312 reads back.
         AV44File.Source = GXt_char1 + AV29ArquivoNome;
         AV46CaminhoAbsoluto = AV44File.GetAbsoluteName();
         AV47WebSession.Set("caminho_absoluto_xys7k", AV46CaminhoAbsoluto);
         AV47WebSession.Set("nome_arquivo_xys7k", AV29ArquivoNome);
      }

      /// <summary>
      /// Load event for grid 33. It emits one row per entry in the reply's Listacfe, copying each
      /// entry's type, series, number, status and message into the row variables.
      /// </summary>
      private void E18312( )
      {
         returnInSub = false;
         AV129GXV24 = 1;
         while ( AV129GXV24 <= AV6SDTEnvioCFERetorno.gxTpr_Listacfe.Count )
         {
            AV33ItemListaCFE = ((SdtSDTEnvioCFERetorno_CFE)AV6SDTEnvioCFERetorno.gxTpr_Listacfe.Item(AV129GXV24));
            AV72GridCFETipo = AV33ItemListaCFE.gxTpr_Cfetipo;
            AV73GridCFESerie = AV33ItemListaCFE.gxTpr_Cfeserie;
            AV74GridCFENumero = AV33ItemListaCFE.gxTpr_Cfenro;
            AV77GridCFEStatus = AV33ItemListaCFE.gxTpr_Cfestatus;
            AV75GridCFEMsgCod = AV33ItemListaCFE.gxTpr_Cfemsgcod;
            AV76GridCFEMsgDsc = AV33ItemListaCFE.gxTpr_Cfemsgdsc;
            // pnuc011 derives a contingency flag from the document type. When the flag is set, or
            // the status is 3, 6, 8 or 9, the row's button is rendered inactive with no link.
            new pnuc011(context ).execute(  AV33ItemListaCFE.gxTpr_Cfetipo, out  AV87isContingencia) ;
            if ( ( AV87isContingencia ) || ( AV77GridCFEStatus == 3 ) || ( AV77GridCFEStatus == 8 ) || ( AV77GridCFEStatus == 6 ) || ( AV77GridCFEStatus == 9 ) )
            {
               // The button HTML comes from the template in AV84BtnModeloHTML, filled with a link,
               // a CSS class and a caption; the remaining placeholders are passed empty.
               AV82GridBtnHTML = StringUtil.Format( AV84BtnModeloHTML, "javascript:void(0);", "inactive", "Imprimir documento indisponible", "", "", "", "", "", "");
            }
            else
            {
               // A new key object is created for each row so no value carries over from the
               // previous document.
               AV94SDTChavesTabela = new SdtSDTChavesTabela(context);
               AV94SDTChavesTabela.gxTpr_Empcodigo = AV14EmpCodigo;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV94SDTChavesTabela", AV94SDTChavesTabela);
               AV94SDTChavesTabela.gxTpr_Tabela = "cfe1";
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV94SDTChavesTabela", AV94SDTChavesTabela);
               AV94SDTChavesTabela.gxTpr_Tcfe001.gxTpr_Cfetipo = AV33ItemListaCFE.gxTpr_Cfetipo;
               AV94SDTChavesTabela.gxTpr_Tcfe001.gxTpr_Cfeserie = AV33ItemListaCFE.gxTpr_Cfeserie;
               AV94SDTChavesTabela.gxTpr_Tcfe001.gxTpr_Cfenumero = AV33ItemListaCFE.gxTpr_Cfenro;
               GXKey = Crypto.GetSiteKey( );
               // The receipt key (company, table "cfe1", type, series, number) is sent to renvivel016
               // as encrypted JSON, using the same site key and checksum scheme as the download
               // link.
               GXEncryptionTmp = "renvivel016.aspx"+UrlEncode(StringUtil.RTrim(((SdtSDTChavesTabela)AV94SDTChavesTabela).ToJSonString(false, true)));
               // The link is built and encrypted the same way as the download link in E12312, with
               // a 6-character checksum and the site key.
               AV85LinkPDF = formatLink("renvivel016.aspx") + "?" + UriEncrypt64(GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6 ), GXKey);
               // A closing quote and a target="_blank" attribute are appended to the link
               // argument, so the print link opens in a new window.
               AV82GridBtnHTML = StringUtil.Format( AV84BtnModeloHTML, AV85LinkPDF+"\" target=\"_blank", "", "Imprimir Documento", "", "", "", "", "", "");
            }
            // wbStart is set to this grid's number, 33, unless it holds -1.
            if ( ( wbStart != -1 ) )
            {
               wbStart = 33;
            }
            // The row is emitted, then its security row, for each list entry.
            sendrow_332( ) ;
            sendsecurityrow_332( ) ;
            AV129GXV24 = (int)(AV129GXV24+1);
         }
         // After the loop the combos show the last row's type and status. With an empty list they
         // keep whatever values the variables already held.
         cmbavGridcfetipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV72GridCFETipo), 3, 0));
         cmbavGridcfestatus.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV77GridCFEStatus), 2, 0));
      }

      /// <summary>
      /// Load event for grid 46. For each returned document it resolves the type's text through
      /// pnuc105 with 40, then emits one row per entry in that document's Erros collection.
      /// </summary>
      private void E19314( )
      {
         returnInSub = false;
         AV126GXV22 = 1;
         while ( AV126GXV22 <= AV6SDTEnvioCFERetorno.gxTpr_Listacfe.Count )
         {
            AV33ItemListaCFE = ((SdtSDTEnvioCFERetorno_CFE)AV6SDTEnvioCFERetorno.gxTpr_Listacfe.Item(AV126GXV22));
            AV88LogCFENro = AV33ItemListaCFE.gxTpr_Cfenro;
            AV89LogCFESerie = AV33ItemListaCFE.gxTpr_Cfeserie;
            GXt_char1 = AV91LogCFETipoStr;
            new pnuc105(context ).execute(  AV33ItemListaCFE.gxTpr_Cfetipo,  40, out  GXt_char1) ;
            AV91LogCFETipoStr = GXt_char1;
            AV127GXV23 = 1;
            // A document with no errors contributes no rows, but its number, series and type text
            // are still copied into the log variables.
            while ( AV127GXV23 <= AV33ItemListaCFE.gxTpr_Erros.Count )
            {
               AV23ErrosItem = ((SdtSDTEnvioCFERetorno_CFE_ErrosItem)AV33ItemListaCFE.gxTpr_Erros.Item(AV127GXV23));
               AV30LogErrCodigo = AV23ErrosItem.gxTpr_Cfeerrcod;
               AV31LogErrDescricao = AV23ErrosItem.gxTpr_Cfeerrdesc;
               if ( ( wbStart != -1 ) )
               {
                  wbStart = 46;
               }
               sendrow_464( ) ;
               sendsecurityrow_464( ) ;
               AV127GXV23 = (int)(AV127GXV23+1);
            }
            AV126GXV22 = (int)(AV126GXV22+1);
         }
         // The returned list is emptied after its errors are emitted, and grid 83 is flagged for
         // reload. Any grid load that runs after this one sees an empty Listacfe.
         AV6SDTEnvioCFERetorno.gxTpr_Listacfe.Clear();
         gx_BV83 = true;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV6SDTEnvioCFERetorno", AV6SDTEnvioCFERetorno);
         nGXsfl_83_bak_idx = nGXsfl_83_idx;
         nGXsfl_83_idx = nGXsfl_83_bak_idx;
         sGXsfl_83_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_83_idx), 4, 0), 4, "0");
         SubsflControlProps_835();
      }

      /// <summary>
      /// Load event for grid 83. It makes each returned document the list's CurrentItem in turn and
      /// emits its row.
      /// </summary>
      private void E13315( )
      {
         returnInSub = false;
         // AV106GXV5 is shared with E15316 and E14317, which read it to pick the document whose
         // nested errors they load.
         AV106GXV5 = 1;
         while ( AV106GXV5 <= AV6SDTEnvioCFERetorno.gxTpr_Listacfe.Count )
         {
            AV6SDTEnvioCFERetorno.gxTpr_Listacfe.CurrentItem = ((SdtSDTEnvioCFERetorno_CFE)AV6SDTEnvioCFERetorno.gxTpr_Listacfe.Item(AV106GXV5));
            if ( ( wbStart != -1 ) )
            {
               wbStart = 83;
            }
            sendrow_835( ) ;
            sendsecurityrow_835( ) ;
            AV106GXV5 = (int)(AV106GXV5+1);
         }
      }

      /// <summary>
      /// Loads grid 136 from the Errosdgi collection of the document at index AV106GXV5, setting
      /// each entry as CurrentItem before emitting its row.
      /// </summary>
      private void E15316( )
      {
         /* Load_Listacfe_errosdgi_Load Routine */
         returnInSub = false;
         AV119GXV18 = 1;
         // If AV106GXV5 is past the end of Listacfe, the lookup has no valid item. The index is
         // set by E13315 or by wb_table5_60_312e.
         while ( AV119GXV18 <= ((SdtSDTEnvioCFERetorno_CFE)AV6SDTEnvioCFERetorno.gxTpr_Listacfe.Item(AV106GXV5)).gxTpr_Errosdgi.Count )
         {
            ((SdtSDTEnvioCFERetorno_CFE)AV6SDTEnvioCFERetorno.gxTpr_Listacfe.Item(AV106GXV5)).gxTpr_Errosdgi.CurrentItem = ((SdtSDTEnvioCFERetorno_CFE_ErrosDGIItem)((SdtSDTEnvioCFERetorno_CFE)AV6SDTEnvioCFERetorno.gxTpr_Listacfe.Item(AV106GXV5)).gxTpr_Errosdgi.Item(AV119GXV18));
            if ( ( wbStart != -1 ) )
            {
               wbStart = 136;
            }
            sendrow_1366( ) ;
            sendsecurityrow_1366( ) ;
            AV119GXV18 = (int)(AV119GXV18+1);
         }
      }

      /// <summary>
      /// Loads grid 131 in the same way from the Erros collection of the document at index
      /// AV106GXV5.
      /// </summary>
      private void E14317( )
      {
         /* Load_Listacfe_Errosdgi1_Load Routine */
         returnInSub = false;
         AV116GXV15 = 1;
         while ( AV116GXV15 <= ((SdtSDTEnvioCFERetorno_CFE)AV6SDTEnvioCFERetorno.gxTpr_Listacfe.Item(AV106GXV5)).gxTpr_Erros.Count )
         {
            ((SdtSDTEnvioCFERetorno_CFE)AV6SDTEnvioCFERetorno.gxTpr_Listacfe.Item(AV106GXV5)).gxTpr_Erros.CurrentItem = ((SdtSDTEnvioCFERetorno_CFE_ErrosItem)((SdtSDTEnvioCFERetorno_CFE)AV6SDTEnvioCFERetorno.gxTpr_Listacfe.Item(AV106GXV5)).gxTpr_Erros.Item(AV116GXV15));
            if ( ( wbStart != -1 ) )
            {
               wbStart = 131;
            }
            sendrow_1317( ) ;
            sendsecurityrow_1317( ) ;
            AV116GXV15 = (int)(AV116GXV15+1);
         }
      }

      /// <summary>
      /// Starts the outer layout table. Each wb_tableN method opens its part and calls the next,
      /// and each matching "e" method closes a part and calls back up, so the chain must run in
      /// full for the markup to balance.
      /// </summary>
      protected void wb_table1_3_312( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            // LTrimStr(100, 10, 0) gives "100", so the style becomes " width: 100%;".
            sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "chamada_pag", "start", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, "Importación y Envío Manual", "", "", lblTextblock1_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_RENVIVEL018.htm");
            // The focus handler embeds the current grid 33 row index string.
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 8,'',false,'" + sGXsfl_33_idx + "',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            // The checkbox is bound to AV69secondStart, which E11312 and E12312 set to true. A
            // click toggles it and raises the change event on the client.
            GxWebStd.gx_checkbox_ctrl( context, chkavSecondstart_Internalname, StringUtil.BoolToStr( AV69secondStart), "", "", chkavSecondstart.Visible, chkavSecondstart.Enabled, "true", "", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(8, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,8);\"");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "conteudo_box_top", "start", "top", "", "", "div");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "conteudo_box_meio", "start", "top", "", "", "div");
            wb_table2_15_312( true) ;
         }
         else
         {
            // When no HTML is generated, the chain is still walked with false, so the non-HTML
            // steps in the closing methods still run.
            wb_table2_15_312( false) ;
         }
      }

      /// <summary>
      /// Closes table 2 and opens table 3; it writes no markup of its own.
      /// </summary>
      protected void wb_table2_15_312e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table3_27_312( true) ;
         }
         else
         {
            wb_table3_27_312( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Closes the middle content cell. It then renders the label whose caption E12312 fills with
      /// the download script, and opens the bottom section holding table 4.
      /// </summary>
      protected void wb_table3_27_312e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTxbjavascript_Internalname, lblTxbjavascript_Caption, "", "", lblTxbjavascript_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(1), "HLP_RENVIVEL018.htm");
            GxWebStd.gx_div_start( context, divSection1_Internalname, 1, 0, "px", 0, "px", "conteudo_box_bottom", "start", "top", "", "", "div");
            wb_table4_56_312( true) ;
         }
         else
         {
            wb_table4_56_312( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Closes the bottom section and the outer table, then hands back to the closing part of
      /// table 1.
      /// </summary>
      protected void wb_table4_56_312e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_3_312e( true) ;
         }
         else
         {
            wb_table1_3_312e( false) ;
         }
      }

      /// <summary>
      /// Table 5 holds the reply header and grid 83. When tblTable5_Visible is 0 it is still
      /// written but hidden with display:none.
      /// </summary>
      protected void wb_table4_56_312( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            if ( tblTable5_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            GxWebStd.gx_table_start( context, tblTable5_Internalname, tblTable5_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"2\" >") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock3_Internalname, "Encabezado", "", "", lblTextblock3_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_RENVIVEL018.htm");
            wb_table5_60_312( true) ;
         }
         else
         {
            wb_table5_60_312( false) ;
         }
      }

      /// <summary>
      /// Opens grid 83 as a freestyle grid. Its closing work runs only when wbEnd equals 83, i.e.
      /// once the grid's rows have been written.
      /// </summary>
      protected void wb_table5_60_312e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"2\" >") ;
            Grid3Container.SetIsFreestyle(true);
            Grid3Container.SetWrapped(nGXWrapped);
            StartGridControl83( ) ;
         }
         if ( wbEnd == 83 )
         {
            wbEnd = 0;
            // The row index points one past the last row written, so subtracting 1 gives the
            // count, e.g. an index of 4 after three rows gives 3.
            nRC_GXsfl_83 = (int)(nGXsfl_83_idx-1);
            if ( Grid3Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               // The loop index is reset from the grid's row index, which affects the document
               // that E15316 and E14317 later read.
               AV106GXV5 = nGXsfl_83_idx;
               sStyleString = "";
               context.WriteHtmlText( "<div id=\""+"Grid3ContainerDiv"+"\" "+sStyleString+"></div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid("_Grid3", Grid3Container, subGrid3_Internalname);
               // The full grid definition is sent as a hidden field only on a full page request.
               // Ajax and SPA requests receive the grid through ajax_rsp_assign_grid just above.
               if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "Grid3ContainerData", Grid3Container.ToJavascriptSource());
               }
               // The grid values travel as a hidden field on ajax or SPA requests and as a literal
               // hidden input otherwise, so both kinds of response carry them.
               if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "Grid3ContainerDataV", Grid3Container.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"Grid3ContainerDataV"+"\" value='"+Grid3Container.GridValuesHidden()+"'/>") ;
               }
            }
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            // Closes table 5 and continues up the closing chain, with or without HTML generation.
            wb_table4_56_312e( true) ;
         }
         else
         {
            wb_table4_56_312e( false) ;
         }
      }
   }

}
