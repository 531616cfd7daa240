/*
 * Builds one row of a grid of received documents from the record fields already loaded into this
 * class's members. E255I2 reads those fields and turns them into display text, a row background
 * colour, column CSS classes, button HTML for confirm, reject, print and download, and a formatted
 * total. It then passes the row to sendrow_1772 and advances the record counter. Almost every
 * derived value is also pushed to the Ajax response as it is set. The method needs the button
 * template, the serialized selection XML, the global variables object and cursor slot 3 of
 * pr_default to be prepared before it runs.
 */
using System;
using System.Web.SessionState;
using System.Xml.Serialization;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.WebControls;
namespace GeneXus.Programs {
public partial class norvatobkp : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Received-document state code; the row logic below checks the values 1, 5 and 6.
      /// </summary>
      private short A1088EntEstado ;
      /// <summary>
      /// Row counter, incremented once per built row and embedded, zero-padded to four digits, in
      /// the confirm and reject event names.
      /// </summary>
      private short AV74gridCount ;
      /// <summary>
      /// Response state code; only the value 3 leaves the confirm and reject buttons usable, unless
      /// another lock condition applies.
      /// </summary>
      private short A932EntEstRespuesta ;
      private short A284EntTipo ;
      private short A283EntCodDGISucursal ;
      private short A194RepTipo ;
      /// <summary>
      /// Set to 1 when cursor 3 yields at least one row for the current grid row, otherwise left at
      /// 0; this drives clearing of the download link.
      /// </summary>
      private short AV131GXLvl246 ;
      private int A286EntNumero ;
      private int edtavAcoeshtml_Backcolor ;
      private int edtavEnttipogrid_Backcolor ;
      private int edtavEntstatusrespuestagrid_Backcolor ;
      private int edtavEntstatusacusedgigrid_Backcolor ;
      private int edtEntNSU_Backcolor ;
      private int edtEntNumero_Backcolor ;
      private int edtEntSerie_Backcolor ;
      private int edtEntFchEmis_Backcolor ;
      private int edtEntRutEmi_Backcolor ;
      private int edtEntEmiRazSocial_Backcolor ;
      private int edtavAcoes_Backcolor ;
      private int edtavEntestadogrid_Backcolor ;
      private int edtavTotmntpagar_Backcolor ;
      /// <summary>
      /// One-based index into the selection collection, used while scanning for the current row's
      /// entry.
      /// </summary>
      private int AV130GXV1 ;
      private long A193RepCodigo ;
      private long GRID1_nCurrentRecord ;
      /// <summary>
      /// Packed RGB value copied into every column's background colour for the current row.
      /// </summary>
      private long AV84Cor ;
      private decimal A329EntTotMntTotRetenido ;
      private decimal A1196EntTotMntCreditoFiscal ;
      private decimal A331EntTotMntPagar ;
      private decimal AV121AuxTotalResguardo ;
      private string A282EntRutEmi ;
      private string A156EmpRuc ;
      private string GXKey ;
      private string GXEncryptionTmp ;
      private string edtavEntestadogrid_Columnclass ;
      private string edtavEntstatusrespuestagrid_Columnclass ;
      private string edtavEntstatusacusedgigrid_Columnclass ;
      private string A933RepEmpRuc ;
      private string A195RepArquivo_Filename ;
      private string A195RepArquivo_Filetype ;
      /// <summary>
      /// Flags read alongside the matching Rep values; n193RepCodigo is passed to cursor 3 together
      /// with A193RepCodigo.
      /// </summary>
      private bool n193RepCodigo ;
      private bool n195RepArquivo ;
      private bool n933RepEmpRuc ;
      private bool n196RepNome ;
      private bool n341RepExtArquivo ;
      /// <summary>
      /// XML text of the user's current selections, parsed again into AV34SDTEnt001Selecionadas for
      /// each row.
      /// </summary>
      private string AV36StrSDTCamposMarcados ;
      /// <summary>
      /// Format template shared by all action buttons; the first four arguments passed to it are
      /// the link, the CSS class, the element id and the caption.
      /// </summary>
      private string AV47auxBotoesHTML ;
      private string AV46AcoesHTML ;
      private string AV59btnConfirmarHTML ;
      private string AV60btnRejeitarHTML ;
      private string AV90btnImprimirHTML ;
      private string AV92btnDownloadHTML ;
      private string A906EntEstSobre ;
      private string A285EntSerie ;
      private string A315EntTotTipMoneda ;
      private string AV72ENTStatusAcuseDGIGrid ;
      private string AV82ENTStatusRespuestaGrid ;
      private string AV80ENTTipoGrid ;
      private string AV120TotMntPagar ;
      private string AV103EntEstadoGrid ;
      private string AV89Acoes ;
      private string AV44btnConfirmarLink ;
      private string AV45btnRejeitarLink ;
      private string AV75idBtnCheck ;
      private string AV76idBtnX ;
      private string AV61captionBtnCheck ;
      private string AV62captionBtnX ;
      private string AV58auxVarchar ;
      private string A196RepNome ;
      private string A341RepExtArquivo ;
      private string AV93LinkDownloadEE ;
      private string A195RepArquivo ;
      private GXCombobox cmbEntTipo ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Result buffers filled by cursor 3; each read copies element 0 of each array into the
      /// matching field.
      /// </summary>
      private string[] H005I5_A933RepEmpRuc ;
      private bool[] H005I5_n933RepEmpRuc ;
      private string[] H005I5_A196RepNome ;
      private bool[] H005I5_n196RepNome ;
      private string[] H005I5_A341RepExtArquivo ;
      private bool[] H005I5_n341RepExtArquivo ;
      private short[] H005I5_A194RepTipo ;
      private string[] H005I5_A195RepArquivo ;
      private bool[] H005I5_n195RepArquivo ;
      [ObjectCollection(ItemType=typeof( SdtSDTENT001Selecionadas_CFE ))]
      private IGxCollection AV34SDTEnt001Selecionadas ;
      private SdtSDTENT001Selecionadas_CFE AV35CFE ;
      private SdtSDTChavesTabela AV98SDTChavesTabela ;
      private SdtVariaveisGlobais AV6VariaveisGlobais ;

      /// <summary>
      /// Runs once per grid row. Button links and ids are set first and may then be overridden by
      /// the lock check, so later steps see the final values.
      /// </summary>
      private void E255I2( )
      {
         AV103EntEstadoGrid = gxdomainstatuscferecebido.getDescription(context,(short)(A1088EntEstado));
         AV74gridCount = (short)(AV74gridCount+1);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV74gridCount", StringUtil.LTrim( StringUtil.Str( (decimal)(AV74gridCount), 4, 0)));
         // Event name carries the padded row number, e.g. row 7 gives 'CONFIRMAR'.0007, so the
         // client can tell which row raised it.
         AV44btnConfirmarLink = "javascript:gx.evt.execEvt('',false,'E\\'CONFIRMAR\\'." + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV74gridCount), 4, 0)), 4, "0") + "',this);";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV44btnConfirmarLink", AV44btnConfirmarLink);
         AV45btnRejeitarLink = "javascript:gx.evt.execEvt('',false,'E\\'REJEITAR\\'." + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV74gridCount), 4, 0)), 4, "0") + "',this);";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV45btnRejeitarLink", AV45btnRejeitarLink);
         // Re-parsed on every row, so each row sees the selection state as it is in the XML
         // string.
         AV34SDTEnt001Selecionadas.FromXml(AV36StrSDTCamposMarcados, "");
         AV72ENTStatusAcuseDGIGrid = gxdomainstatusacusedgi.getDescription(context,A906EntEstSobre);
         // For state 6 the response column shows the received-status text prefixed with "CFE"
         // instead of the response-status description.
         if ( A1088EntEstado == 6 )
         {
            AV82ENTStatusRespuestaGrid = "CFE " + gxdomainstatuscferecebido.getDescription(context,(short)(A1088EntEstado));
         }
         else
         {
            AV82ENTStatusRespuestaGrid = gxdomainstatusrespuesta.getDescription(context,A932EntEstRespuesta);
         }
         AV80ENTTipoGrid = gxdomaintpcomprovante.getDescription(context,(short)(A284EntTipo));
         AV75idBtnCheck = "check";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV75idBtnCheck", AV75idBtnCheck);
         AV76idBtnX = "x";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV76idBtnX", AV76idBtnX);
         // A row is locked when the response state is not 3, when the acknowledgement code is BS
         // or NR, or when the document state is 6. Locked rows get a grey background, inactive
         // classes, no-op links and "indisponible" captions.
         if ( ( A932EntEstRespuesta != 3 ) || ( StringUtil.StrCmp(A906EntEstSobre, "BS") == 0 ) || ( A1088EntEstado == 6 ) || ( StringUtil.StrCmp(A906EntEstSobre, "NR") == 0 ) )
         {
            AV84Cor = GXUtil.RGB( 245, 245, 245);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV84Cor", StringUtil.LTrim( StringUtil.Str( (decimal)(AV84Cor), 10, 0)));
            AV75idBtnCheck += " inactive";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV75idBtnCheck", AV75idBtnCheck);
            AV76idBtnX += " inactive";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV76idBtnX", AV76idBtnX);
            AV44btnConfirmarLink = "javascript:void(0);";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV44btnConfirmarLink", AV44btnConfirmarLink);
            AV45btnRejeitarLink = "javascript:void(0);";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV45btnRejeitarLink", AV45btnRejeitarLink);
            AV61captionBtnCheck = "Confirmar indisponible";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV61captionBtnCheck", AV61captionBtnCheck);
            AV62captionBtnX = "Rechazar indisponible";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV62captionBtnX", AV62captionBtnX);
         }
         else
         {
            // Unlocked rows keep the event links built above and get a white background.
            AV84Cor = GXUtil.RGB( 255, 255, 255);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV84Cor", StringUtil.LTrim( StringUtil.Str( (decimal)(AV84Cor), 10, 0)));
            AV61captionBtnCheck = "Confirmar";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV61captionBtnCheck", AV61captionBtnCheck);
            AV62captionBtnX = "Rechazar";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV62captionBtnX", AV62captionBtnX);
         }
         // Every column gets the same background colour, so the whole row reads as locked or open.
         edtavAcoeshtml_Backcolor = (int)(AV84Cor);
         edtavEnttipogrid_Backcolor = (int)(AV84Cor);
         edtavEntstatusrespuestagrid_Backcolor = (int)(AV84Cor);
         edtavEntstatusacusedgigrid_Backcolor = (int)(AV84Cor);
         edtEntNSU_Backcolor = (int)(AV84Cor);
         edtEntNumero_Backcolor = (int)(AV84Cor);
         edtEntSerie_Backcolor = (int)(AV84Cor);
         edtEntFchEmis_Backcolor = (int)(AV84Cor);
         edtEntRutEmi_Backcolor = (int)(AV84Cor);
         edtEntEmiRazSocial_Backcolor = (int)(AV84Cor);
         cmbEntTipo.BackColor = (int)(AV84Cor);
         edtavAcoes_Backcolor = (int)(AV84Cor);
         edtavEntestadogrid_Backcolor = (int)(AV84Cor);
         edtavTotmntpagar_Backcolor = (int)(AV84Cor);
         // Only states 6, 5 and 1 set a class. Because the field outlives the call, any other
         // state keeps the class left by the previous row.
         if ( A1088EntEstado == 6 )
         {
            edtavEntestadogrid_Columnclass = "statusInativo";
         }
         else if ( A1088EntEstado == 5 )
         {
            edtavEntestadogrid_Columnclass = "statusConfirmado";
         }
         else if ( A1088EntEstado == 1 )
         {
            edtavEntestadogrid_Columnclass = "";
         }
         // The response column maps 6 to inactive, 2 to rejected and 1 to confirmed; any other
         // value clears the class.
         if ( A932EntEstRespuesta == 6 )
         {
            edtavEntstatusrespuestagrid_Columnclass = "statusInativo";
         }
         else if ( A932EntEstRespuesta == 2 )
         {
            edtavEntstatusrespuestagrid_Columnclass = "statusRejeitado";
         }
         else if ( A932EntEstRespuesta == 1 )
         {
            edtavEntstatusrespuestagrid_Columnclass = "statusConfirmado";
         }
         else
         {
            edtavEntstatusrespuestagrid_Columnclass = "";
         }
         // Only BS, AS and NR set the acknowledgement class. Other codes keep the previous row's
         // value.
         if ( StringUtil.StrCmp(A906EntEstSobre, "BS") == 0 )
         {
            edtavEntstatusacusedgigrid_Columnclass = "statusRejeitado";
         }
         else if ( StringUtil.StrCmp(A906EntEstSobre, "AS") == 0 )
         {
            edtavEntstatusacusedgigrid_Columnclass = "statusConfirmado";
         }
         else if ( StringUtil.StrCmp(A906EntEstSobre, "NR") == 0 )
         {
            edtavEntstatusacusedgigrid_Columnclass = "";
         }
         // StringSearch returns 0 when "inactive" is absent, so the selection scan runs only for
         // rows whose buttons are usable.
         if ( StringUtil.StringSearch( AV75idBtnCheck, "inactive", 1) == 0 )
         {
            AV130GXV1 = 1;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV130GXV1", StringUtil.LTrim( StringUtil.Str( (decimal)(AV130GXV1), 8, 0)));
            while ( AV130GXV1 <= AV34SDTEnt001Selecionadas.Count )
            {
               AV35CFE = ((SdtSDTENT001Selecionadas_CFE)AV34SDTEnt001Selecionadas.Item(AV130GXV1));
               // Matches on all five key fields: branch code, number, issuer RUT, series and type.
               // Only the first matching entry counts, because of the break below.
               if ( ( AV35CFE.gxTpr_Entcoddgisucursal == A283EntCodDGISucursal ) && ( AV35CFE.gxTpr_Entnumero == A286EntNumero ) && ( StringUtil.StrCmp(AV35CFE.gxTpr_Entrucemi, A282EntRutEmi) == 0 ) && ( StringUtil.StrCmp(AV35CFE.gxTpr_Entserie, A285EntSerie) == 0 ) && ( AV35CFE.gxTpr_Enttipo == A284EntTipo ) )
               {
                  // A selection status of "C" highlights the confirm button; any other status
                  // highlights the reject button.
                  if ( StringUtil.StrCmp(AV35CFE.gxTpr_Statusaceptacionusuario, "C") == 0 )
                  {
                     AV75idBtnCheck += " active";
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV75idBtnCheck", AV75idBtnCheck);
                  }
                  else
                  {
                     AV76idBtnX += " active";
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV76idBtnX", AV76idBtnX);
                  }
                  if (true) break;
               }
               AV130GXV1 = (int)(AV130GXV1+1);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV130GXV1", StringUtil.LTrim( StringUtil.Str( (decimal)(AV130GXV1), 8, 0)));
            }
         }
         // Suffix that makes the button ids unique per row. Issuer R1, series A and number 42 give
         // "R1_A_42", because Str pads 42 to seven characters and Trim strips the padding.
         AV58auxVarchar = StringUtil.Trim( A282EntRutEmi) + "_" + StringUtil.Trim( A285EntSerie) + "_" + StringUtil.Trim( StringUtil.Str( (decimal)(A286EntNumero), 7, 0));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV58auxVarchar", AV58auxVarchar);
         AV59btnConfirmarHTML = StringUtil.Format( AV47auxBotoesHTML, AV44btnConfirmarLink, AV75idBtnCheck, "check_"+AV58auxVarchar, AV61captionBtnCheck, "", "", "", "", "");
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV59btnConfirmarHTML", AV59btnConfirmarHTML);
         AV60btnRejeitarHTML = StringUtil.Format( AV47auxBotoesHTML, AV45btnRejeitarLink, AV76idBtnX, "x_"+AV58auxVarchar, AV62captionBtnX, "", "", "", "", "");
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV60btnRejeitarHTML", AV60btnRejeitarHTML);
         AV46AcoesHTML = AV59btnConfirmarHTML + AV60btnRejeitarHTML;
         // A fresh keys object is built for each row. It carries the company code, the table tag
         // "ent1" and the five document keys, and its JSON form becomes the print link parameter.
         AV98SDTChavesTabela = new SdtSDTChavesTabela(context);
         AV98SDTChavesTabela.gxTpr_Empcodigo = AV6VariaveisGlobais.gxTpr_Codigoempresa;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV98SDTChavesTabela", AV98SDTChavesTabela);
         AV98SDTChavesTabela.gxTpr_Tabela = "ent1";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV98SDTChavesTabela", AV98SDTChavesTabela);
         AV98SDTChavesTabela.gxTpr_Tent001.gxTpr_Empruc = A156EmpRuc;
         AV98SDTChavesTabela.gxTpr_Tent001.gxTpr_Entrutemi = A282EntRutEmi;
         AV98SDTChavesTabela.gxTpr_Tent001.gxTpr_Enttipo = A284EntTipo;
         AV98SDTChavesTabela.gxTpr_Tent001.gxTpr_Entserie = A285EntSerie;
         AV98SDTChavesTabela.gxTpr_Tent001.gxTpr_Entnumero = A286EntNumero;
         // With acknowledgement code NR the print button is rendered inactive with a no-op link.
         if ( StringUtil.StrCmp(A906EntEstSobre, "NR") == 0 )
         {
            AV90btnImprimirHTML = StringUtil.Format( AV47auxBotoesHTML, "javascript:void(0);", "print inactive", "imprimir_"+AV58auxVarchar, "Imprimir Documento no disponible", "", "", "", "", "");
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV90btnImprimirHTML", AV90btnImprimirHTML);
         }
         else
         {
            GXKey = Crypto.GetSiteKey( );
            // The parameter is the URL-encoded JSON of the keys. A six-character checksum is
            // appended, and the whole string is encrypted with the site key.
            GXEncryptionTmp = "renvivel016.aspx" + UrlEncode(StringUtil.RTrim(AV98SDTChavesTabela.ToJSonString(false)));
            // The text after the URL closes the link value and adds a target attribute, so the
            // printout opens in a new window. This only works if the template wraps the link in
            // double quotes.
            AV90btnImprimirHTML = StringUtil.Format( AV47auxBotoesHTML, formatLink("renvivel016.aspx") + "?" + Crypto.Encrypt64( GXEncryptionTmp+ Crypto.CheckSum( GXEncryptionTmp, 6) , GXKey) + "\" target=\"_blank", "print", "imprimir_"+AV58auxVarchar, "Imprimir Documento", "", "", "", "", "");
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV90btnImprimirHTML", AV90btnImprimirHTML);
         }
         // The flag is reset before the cursor runs. Cursor 3 is opened with the report code, its
         // flag and the company RUC.
         AV131GXLvl246 = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV131GXLvl246", StringUtil.Str( (decimal)(AV131GXLvl246), 1, 0));
         /* Using cursor H005I5 */
         pr_default.execute(3, new Object[] {n193RepCodigo, A193RepCodigo, A156EmpRuc});
         // Status 101 ends the read loop. Each fetched row overwrites the download link, so with
         // several rows the last one wins.
         while ( (pr_default.getStatus(3) != 101) )
         {
            A933RepEmpRuc = H005I5_A933RepEmpRuc[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A933RepEmpRuc", A933RepEmpRuc);
            n933RepEmpRuc = H005I5_n933RepEmpRuc[0];
            A196RepNome = H005I5_A196RepNome[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A196RepNome", A196RepNome);
            n196RepNome = H005I5_n196RepNome[0];
            // Filename and filetype of the file field are taken from the report name and extension
            // columns of the same row.
            A195RepArquivo_Filename = A196RepNome;
            A341RepExtArquivo = H005I5_A341RepExtArquivo[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A341RepExtArquivo", A341RepExtArquivo);
            n341RepExtArquivo = H005I5_n341RepExtArquivo[0];
            A195RepArquivo_Filetype = A341RepExtArquivo;
            A194RepTipo = H005I5_A194RepTipo[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A194RepTipo", StringUtil.LTrim( StringUtil.Str( (decimal)(A194RepTipo), 2, 0)));
            A195RepArquivo = H005I5_A195RepArquivo[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A195RepArquivo", A195RepArquivo);
            n195RepArquivo = H005I5_n195RepArquivo[0];
            AV131GXLvl246 = 1;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV131GXLvl246", StringUtil.Str( (decimal)(AV131GXLvl246), 1, 0));
            GXKey = Crypto.GetSiteKey( );
            // The download link encrypts only the report code, with the same checksum and site key
            // scheme as the print link.
            GXEncryptionTmp = "renvivel062.aspx" + UrlEncode("" +A193RepCodigo);
            AV93LinkDownloadEE = formatLink("renvivel062.aspx") + "?" + Crypto.Encrypt64( GXEncryptionTmp+ Crypto.CheckSum( GXEncryptionTmp, 6) , GXKey);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV93LinkDownloadEE", AV93LinkDownloadEE);
            pr_default.readNext(3);
         }
         // Cursor 3 is closed after the loop so the next row can open it again.
         pr_default.close(3);
         // The link field persists across rows. Without this reset, a row with no report would
         // reuse the previous row's download link.
         if ( AV131GXLvl246 == 0 )
         {
            AV93LinkDownloadEE = "";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV93LinkDownloadEE", AV93LinkDownloadEE);
         }
         // An empty or blank link renders the download button inactive with a no-op target.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV93LinkDownloadEE)) )
         {
            AV92btnDownloadHTML = StringUtil.Format( AV47auxBotoesHTML, "javascript:void(0);", "download inactive", "baixar_"+AV58auxVarchar, "Descargar CFE EE Recibido indisponible", "", "", "", "", "");
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV92btnDownloadHTML", AV92btnDownloadHTML);
         }
         else
         {
            AV92btnDownloadHTML = StringUtil.Format( AV47auxBotoesHTML, AV93LinkDownloadEE, "download", "baixar_"+AV58auxVarchar, "Descargar CFE EE Recibido", "", "", "", "", "");
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV92btnDownloadHTML", AV92btnDownloadHTML);
         }
         // The actions column shows the print button followed by the download button, separately
         // from the confirm and reject HTML.
         AV89Acoes = AV90btnImprimirHTML + AV92btnDownloadHTML;
         // For document type 182 the displayed total is retained amount plus fiscal credit,
         // formatted with a picture that has no grouping commas. Other types show the amount to
         // pay with grouping. For example, 1234.50 + 0.50 shows as 1235.00 for type 182, while an
         // amount to pay of 1235.00 on another type shows as 1,235.00.
         if ( A284EntTipo == 182 )
         {
            AV121AuxTotalResguardo = A329EntTotMntTotRetenido+A1196EntTotMntCreditoFiscal;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV121AuxTotalResguardo", StringUtil.LTrim( StringUtil.Str( AV121AuxTotalResguardo, 18, 2)));
            AV120TotMntPagar = StringUtil.Trim( A315EntTotTipMoneda) + " " + context.localUtil.Format( AV121AuxTotalResguardo, "ZZZZZZZZZZZZZZ9.99");
         }
         else
         {
            AV120TotMntPagar = StringUtil.Trim( A315EntTotTipMoneda) + " " + context.localUtil.Format( A331EntTotMntPagar, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
         }
         // The row is handed over before the current-record counter is incremented, so the counter
         // is still at this row's position while sendrow_1772 runs.
         sendrow_1772( ) ;
         GRID1_nCurrentRecord = (long)(GRID1_nCurrentRecord+1);
      }

   }
}
