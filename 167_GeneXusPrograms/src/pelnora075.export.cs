/*
 * Handles two export actions on a page that lists CFE rows in grid 97, plus a filter-visibility
 * toggle. E189N2 builds the key list AV58SDTCFE001Chaves from the rows checked in the posted grid,
 * while E199N2 fills the same list by calling S122. Both then turn the two export checkboxes into
 * a type code and compare the list size with AV110ParMaxArqExportacao and with the ParExpLimite
 * value from the first row of a cursor. They then either call pnuc123 to build a zip, offered
 * through a hidden download iframe, or put the list into the web session and open pelnora076 in a
 * popup. All messages go to lblTxtmensagem_Caption, which is cleared at the start of each action,
 * and S112 shows or hides the date filter table.
 */
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
using System.Web;
using System.Web.SessionState;
namespace GeneXus.Programs
{
  public partial class pelnora075 : GXDataArea, IRequiresSessionState
  {
    /// <summary>
    /// Handles the export of the checked grid rows. Only rows whose status is 2, 4, 5 or 6 enter
    /// the key list. If a security check fails, the method returns at once and skips the final ajax
    /// updates at the end.
    /// </summary>
    protected void E189N2()
    {
      this.returnInSub = false;
      // Clears the message first, so text from an earlier click doesn't stay next to the new
      // result.
      this.lblTxtmensagem_Caption = "";
      this.AssignProp("", false, this.lblTxtmensagem_Internalname, "Caption", this.lblTxtmensagem_Caption, true);
      // With neither checkbox ticked nothing is exported, and the text returned by pnuc037 for the
      // missing-type message becomes the caption.
      if (!this.AV100isExportaXML && !this.AV102isExportaRepImp)
      {
        this.GXt_char1 = "";
        new pnuc037(this.context).execute("Es necesario seleccionar el tipo de archivo que desea exportar", (short) 3, "", out this.GXt_char1);
        this.lblTxtmensagem_Caption = this.GXt_char1;
        this.AssignProp("", false, this.lblTxtmensagem_Internalname, "Caption", this.lblTxtmensagem_Caption, true);
      }
      else
      {
        // Both boxes give "XR", XML alone gives "X", and otherwise only the second box is ticked,
        // which gives "R". The code is passed to pnuc123 or placed in the popup URL.
        if (this.AV100isExportaXML && this.AV102isExportaRepImp)
          this.AV103ArquivoExportacao = "XR";
        else if (this.AV100isExportaXML)
          this.AV103ArquivoExportacao = "X";
        else
          this.AV103ArquivoExportacao = "R";
        this.AV76isCFEInvalido = false;
        // The list is rebuilt from scratch on each click. gx_BV185 is raised each time
        // AV58SDTCFE001Chaves changes.
        this.AV58SDTCFE001Chaves.gxTpr_Cfe.Clear();
        this.gx_BV185 = true;
        // The posted hidden field holds the number of grid rows sent by the browser and bounds the
        // loop below.
        this.nRC_GXsfl_97 = (int) context.localUtil.CToN(this.cgiGet("nRC_GXsfl_97"), ",", ".");
        this.nGXsfl_97_fel_idx = 0;
        while (this.nGXsfl_97_fel_idx < this.nRC_GXsfl_97)
        {
          // Advances the row index, wrapping to 1 on the last page once the next index would pass
          // the records per page. For example, on the last page with 10 records per page, index 10
          // goes to 1 instead of 11.
          this.nGXsfl_97_fel_idx = this.subGrdcfe_Islastpage != 1 || this.nGXsfl_97_fel_idx + 1 <= this.subGrdcfe_fnc_Recordsperpage() ? this.nGXsfl_97_fel_idx + 1 : 1;
          // Builds the four-digit row suffix used in control names; for example, index 7 becomes
          // "0007".
          this.sGXsfl_97_fel_idx = StringUtil.PadL(StringUtil.LTrimStr((Decimal) this.nGXsfl_97_fel_idx, 4, 0), 4, "0");
          // Points the *_Internalname fields at the current row, so the cgiGet calls below read
          // this row's posted values.
          this.SubsflControlProps_fel_972();
          this.AV35isCFESelecionado = StringUtil.StrToBool(this.cgiGet(this.chkavIscfeselecionado_Internalname));
          ((GXWebControl) this.cmbCFEtipo).Name = this.cmbCFEtipo_Internalname;
          ((GXWebListControl) this.cmbCFEtipo).CurrentValue = this.cgiGet(this.cmbCFEtipo_Internalname);
          this.A26CFEtipo = (short) NumberUtil.Val(this.cgiGet(this.cmbCFEtipo_Internalname), ".");
          // The series is upper-cased, so keys built from it are stored in upper case whatever the
          // user typed.
          this.A27CFESerie = StringUtil.Upper(this.cgiGet(this.edtCFESerie_Internalname));
          this.A28CFENumero = (int) context.localUtil.CToN(this.cgiGet(this.edtCFENumero_Internalname), ",", ".");
          this.A32CFEDatEmiss = context.localUtil.CToD(this.cgiGet(this.edtCFEDatEmiss_Internalname), 2);
          this.A51CFERcpRazSocial = this.cgiGet(this.edtCFERcpRazSocial_Internalname);
          this.AV88CFETotMntPagarGrid = this.cgiGet(this.edtavCfetotmntpagargrid_Internalname);
          ((GXWebControl) this.cmbCFEStatus).Name = this.cmbCFEStatus_Internalname;
          ((GXWebListControl) this.cmbCFEStatus).CurrentValue = this.cgiGet(this.cmbCFEStatus_Internalname);
          this.A29CFEStatus = (short) NumberUtil.Val(this.cgiGet(this.cmbCFEStatus_Internalname), ".");
          this.A1EmpCodigo = (long) context.localUtil.CToN(this.cgiGet(this.edtEmpCodigo_Internalname), ",", ".");
          // If no component is loaded yet but the form posted a name under "W0184", the component
          // is created from that name, initialized, and its posted state restored.
          this.OldWebcomp1 = this.cgiGet("W0184");
          if (StringUtil.RTrim(this.WebComp_Webcomp1_Component) == "" && StringUtil.RTrim(this.OldWebcomp1) != "")
          {
            this.WebComp_Webcomp1 = GXHttpHandler.getWebComponent((object) this.GetType(), "GeneXus.Programs", this.OldWebcomp1, new object[1]
            {
              (object) this.context
            });
            this.WebComp_Webcomp1.ComponentInit();
            this.WebComp_Webcomp1.Name = "OldWebcomp1";
            this.WebComp_Webcomp1_Component = this.OldWebcomp1;
            this.WebComp_Webcomp1.componentrestorestate("W0184", "");
          }
          // Same check as above. Once the block above has set WebComp_Webcomp1_Component, this
          // condition is false.
          this.OldWebcomp1 = this.cgiGet("W0184");
          if (StringUtil.RTrim(this.WebComp_Webcomp1_Component) == "" && StringUtil.RTrim(this.OldWebcomp1) != "")
          {
            this.WebComp_Webcomp1 = GXHttpHandler.getWebComponent((object) this.GetType(), "GeneXus.Programs", this.OldWebcomp1, new object[1]
            {
              (object) this.context
            });
            this.WebComp_Webcomp1.ComponentInit();
            this.WebComp_Webcomp1.Name = "OldWebcomp1";
            this.WebComp_Webcomp1_Component = this.OldWebcomp1;
            this.WebComp_Webcomp1.componentrestorestate("W0184", "");
          }
          // Row-level security check; a non-zero GxWebError ends the whole method, including the
          // trailing response updates.
          this.CheckSecurityRow9N97(this.sGXsfl_97_fel_idx);
          if (this.GxWebError != (short) 0)
            return;
          if (this.AV35isCFESelecionado)
          {
            // A checked row with any other status only raises AV76isCFEInvalido and is left out.
            // When valid rows are also checked, the invalid ones are dropped without a message.
            if (this.A29CFEStatus != (short) 2 && this.A29CFEStatus != (short) 4 && (this.A29CFEStatus != (short) 5 && this.A29CFEStatus != (short) 6))
            {
              this.AV76isCFEInvalido = true;
            }
            else
            {
              // A fresh item is created for each row so entries already in the collection are not
              // overwritten. Each field set is followed by pushing the item to the ajax response.
              this.AV59SDTCFE001Chaves_CFE = new SdtSDTCFE001Chaves_CFEItem(this.context);
              this.AV59SDTCFE001Chaves_CFE.gxTpr_Empcodigo = this.A1EmpCodigo;
              this.context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV59SDTCFE001Chaves_CFE", (object) this.AV59SDTCFE001Chaves_CFE);
              this.AV59SDTCFE001Chaves_CFE.gxTpr_Cfetipo = this.A26CFEtipo;
              this.context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV59SDTCFE001Chaves_CFE", (object) this.AV59SDTCFE001Chaves_CFE);
              this.AV59SDTCFE001Chaves_CFE.gxTpr_Cfenumero = this.A28CFENumero;
              this.context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV59SDTCFE001Chaves_CFE", (object) this.AV59SDTCFE001Chaves_CFE);
              this.AV59SDTCFE001Chaves_CFE.gxTpr_Cfeserie = this.A27CFESerie;
              this.context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV59SDTCFE001Chaves_CFE", (object) this.AV59SDTCFE001Chaves_CFE);
              this.AV59SDTCFE001Chaves_CFE.gxTpr_Cfestatus = this.A29CFEStatus;
              this.context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV59SDTCFE001Chaves_CFE", (object) this.AV59SDTCFE001Chaves_CFE);
              this.AV58SDTCFE001Chaves.gxTpr_Cfe.Add(this.AV59SDTCFE001Chaves_CFE, 0);
              this.gx_BV185 = true;
            }
          }
        }
        // When the loop never ran (no posted rows), the grid index is still set to row 1 and its
        // control names refreshed.
        if (this.nGXsfl_97_fel_idx == 0)
        {
          this.nGXsfl_97_idx = 1;
          this.sGXsfl_97_idx = StringUtil.PadL(StringUtil.LTrimStr((Decimal) this.nGXsfl_97_idx, 4, 0), 4, "0");
          this.SubsflControlProps_972();
        }
        this.nGXsfl_97_fel_idx = 1;
        // Stored as a short; the count drives all branches below.
        this.AV84CFE_Selecionadas = (short) this.AV58SDTCFE001Chaves.gxTpr_Cfe.Count;
        if ((int) this.AV84CFE_Selecionadas > 0)
        {
          // The global maximum is checked first; the message shows it trimmed from a ten-wide
          // number string, and then the page is scrolled to the top.
          if ((long) this.AV84CFE_Selecionadas > this.AV110ParMaxArqExportacao)
          {
            this.GXt_char1 = "";
            new pnuc037(this.context).execute("¡El número de documentos ha excedido el límite de " + StringUtil.Trim(StringUtil.Str((Decimal) this.AV110ParMaxArqExportacao, 10, 0)) + "!", (short) 2, "", out this.GXt_char1);
            this.lblTxtmensagem_Caption = this.GXt_char1;
            this.AssignProp("", false, this.lblTxtmensagem_Internalname, "Caption", this.lblTxtmensagem_Caption, true);
            this.lblJs_Caption = "<script>window.scrollTo(0,0);</script>";
            this.AssignProp("", false, this.lblJs_Internalname, "Caption", this.lblJs_Caption, true);
          }
          else
          {
            this.AV78isExpLimite = false;
            // The loop ends with an unconditional break, so only the first row of cursor 3 is ever
            // read.
            this.pr_default.execute(3);
            while (this.pr_default.getStatus(3) != (short) 101)
            {
              this.A995ParExpLimite = this.H009N5_A995ParExpLimite[0];
              this.n995ParExpLimite = this.H009N5_n995ParExpLimite[0];
              this.A224ParCodigo = this.H009N5_A224ParCodigo[0];
              // For example, 30 selected with ParExpLimite 20 stores 20 in AV83ParExpLimite and
              // sets the flag, which leads to the popup instead of a direct export. With 15
              // selected the flag stays false.
              if ((int) this.AV84CFE_Selecionadas > this.A995ParExpLimite)
              {
                this.AV83ParExpLimite = this.A995ParExpLimite;
                this.AssignAttri("", false, "AV83ParExpLimite", StringUtil.LTrimStr((Decimal) this.AV83ParExpLimite, 5, 0));
                this.AV78isExpLimite = true;
              }
              break;
            }
            this.pr_default.close(3);
            if (!this.AV78isExpLimite)
            {
              // pnuc123 receives the key list by ref, the type code and the constant 2. It returns
              // the zip directory, the file name, an error code and an error collection.
              new pnuc123(this.context).execute(ref this.AV58SDTCFE001Chaves, this.AV103ArquivoExportacao, (short) 2, out this.AV80DirArqZip, out this.AV81ArqZip, out this.AV82ErrorCode, out this.AV92SDTErros);
              this.gx_BV185 = true;
              if ((int) this.AV82ErrorCode == 0)
              {
                // The download parameters (directory, comma, file) get a six-character checksum
                // appended and are encrypted with the site key. The result is loaded in a 1x1
                // hidden iframe, so the browser fetches it without leaving this page.
                this.GXKey = Crypto.GetSiteKey();
                this.GXEncryptionTmp = "renvivel017.aspx" + this.UrlEncode(StringUtil.RTrim(this.AV80DirArqZip)) + "," + this.UrlEncode(StringUtil.RTrim(this.AV81ArqZip));
                this.lblTxtiframedownload_Caption = "<iframe style=\"display:none; visibility:hidden; height:1px; width:1px;\" src=\"" + this.formatLink("renvivel017.aspx") + "?" + this.UriEncrypt64(this.GXEncryptionTmp + Crypto.CheckSum(this.GXEncryptionTmp, 6), this.GXKey) + "\"></iframe>";
                this.AssignProp("", false, this.lblTxtiframedownload_Internalname, "Caption", this.lblTxtiframedownload_Caption, true);
              }
              else if (0 != this.AV92SDTErros.Count)
              {
                // The error collection is walked from index 1 to Count inclusive, and each
                // formatted message is appended to the caption rather than replacing it.
                this.AV124GXV7 = 1;
                while (this.AV124GXV7 <= this.AV92SDTErros.Count)
                {
                  this.AV93SDTErros_Item = (SdtSDTErros_ErrosItem) this.AV92SDTErros.Item(this.AV124GXV7);
                  this.GXt_char1 = "";
                  new pnuc037(this.context).execute(this.AV93SDTErros_Item.gxTpr_Errordsc, (short) 2, "", out this.GXt_char1);
                  this.lblTxtmensagem_Caption = this.lblTxtmensagem_Caption + this.GXt_char1;
                  this.AssignProp("", false, this.lblTxtmensagem_Internalname, "Caption", this.lblTxtmensagem_Caption, true);
                  this.AV124GXV7 = this.AV124GXV7 + 1;
                }
                // Even when errors were reported, a non-blank zip name still produces the download
                // iframe for whatever file was built.
                if (StringUtil.RTrim(this.AV81ArqZip) != "")
                {
                  this.GXKey = Crypto.GetSiteKey();
                  this.GXEncryptionTmp = "renvivel017.aspx" + this.UrlEncode(StringUtil.RTrim(this.AV80DirArqZip)) + "," + this.UrlEncode(StringUtil.RTrim(this.AV81ArqZip));
                  this.lblTxtiframedownload_Caption = "<iframe style=\"display:none; visibility:hidden; height:1px; width:1px;\" src=\"" + this.formatLink("renvivel017.aspx") + "?" + this.UriEncrypt64(this.GXEncryptionTmp + Crypto.CheckSum(this.GXEncryptionTmp, 6), this.GXKey) + "\"></iframe>";
                  this.AssignProp("", false, this.lblTxtiframedownload_Internalname, "Caption", this.lblTxtiframedownload_Caption, true);
                }
              }
              else
              {
                // A non-zero error code with an empty error list only shows a generic failure
                // message.
                this.GXt_char1 = "";
                new pnuc037(this.context).execute("Ocurrió un error durante la generación del lote. Por más detalles verificar el log.", (short) 3, "", out this.GXt_char1);
                this.lblTxtmensagem_Caption = this.GXt_char1;
                this.AssignProp("", false, this.lblTxtmensagem_Internalname, "Caption", this.lblTxtmensagem_Caption, true);
              }
            }
            else
            {
              // The URL carries just the count, the limit, a false flag, the constant 3 and the
              // type code. The key list itself is stored as XML in the session entry
              // "Exp_CFE_Sel".
              this.AV73WebSession.Set("Exp_CFE_Sel", ((GxUserType) this.AV58SDTCFE001Chaves).ToXml(false, true, "", ""));
              this.GXKey = Crypto.GetSiteKey();
              this.GXEncryptionTmp = "pelnora076.aspx" + this.UrlEncode(StringUtil.LTrimStr((Decimal) this.AV84CFE_Selecionadas, 4, 0)) + "," + this.UrlEncode(StringUtil.LTrimStr((Decimal) this.AV83ParExpLimite, 5, 0)) + "," + this.UrlEncode(StringUtil.BoolToStr(false)) + "," + this.UrlEncode(StringUtil.LTrimStr(3M, 1, 0)) + "," + this.UrlEncode(StringUtil.RTrim(this.AV103ArquivoExportacao));
              this.AV96Window.Url = this.formatLink("pelnora076.aspx") + "?" + this.UriEncrypt64(this.GXEncryptionTmp + Crypto.CheckSum(this.GXEncryptionTmp, 6), this.GXKey);
              // The popup has no return parameters, auto-resize is off, and the size is fixed at
              // 900 by 500.
              this.AV96Window.SetReturnParms(new object[0]);
              this.AV96Window.Autoresize = 0;
              this.AV96Window.Height = 500;
              this.AV96Window.Width = 900;
              this.context.NewWindow(this.AV96Window);
            }
          }
        }
        else if (this.AV76isCFEInvalido)
        {
          this.GXt_char1 = "";
          new pnuc037(this.context).execute("Los CFE seleccionados tienen estado inválido. Seleccione algún CFE con estado: generado, enviado, autorizado o anulado.", (short) 3, "", out this.GXt_char1);
          this.lblTxtmensagem_Caption = this.GXt_char1;
          this.AssignProp("", false, this.lblTxtmensagem_Internalname, "Caption", this.lblTxtmensagem_Caption, true);
        }
        else
        {
          this.GXt_char1 = "";
          new pnuc037(this.context).execute("Por favor, seleccione al menos un CFE", (short) 3, "", out this.GXt_char1);
          this.lblTxtmensagem_Caption = this.GXt_char1;
          this.AssignProp("", false, this.lblTxtmensagem_Internalname, "Caption", this.lblTxtmensagem_Caption, true);
        }
      }
      // Sends the current key list back to the client on every path that reaches the end,
      // including error paths.
      this.context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV58SDTCFE001Chaves", (object) this.AV58SDTCFE001Chaves);
      this.nGXsfl_185_bak_idx = this.nGXsfl_185_idx;
      this.nGXsfl_185_idx = this.nGXsfl_185_bak_idx;
      // Rebuilds the four-digit suffix for the current row of grid 185 and refreshes that grid's
      // control names.
      this.sGXsfl_185_idx = StringUtil.PadL(StringUtil.LTrimStr((Decimal) this.nGXsfl_185_idx, 4, 0), 4, "0");
      this.SubsflControlProps_1857();
    }

    /// <summary>
    /// Exports a list built by S122 rather than the checked rows. Before anything else, the whole
    /// grid record count is checked against AV110ParMaxArqExportacao.
    /// </summary>
    protected void E199N2()
    {
      this.returnInSub = false;
      // Uses the record count of the grid query, not the number of selected entries, so a large
      // result set is refused even before the list is built.
      if (this.subGrdcfe_fnc_Recordcount() > this.AV110ParMaxArqExportacao)
      {
        this.GXt_char1 = "";
        new pnuc037(this.context).execute("¡El número de documentos ha excedido el límite de " + StringUtil.Trim(StringUtil.Str((Decimal) this.AV110ParMaxArqExportacao, 10, 0)) + "!", (short) 2, "", out this.GXt_char1);
        this.lblTxtmensagem_Caption = this.GXt_char1;
        this.AssignProp("", false, this.lblTxtmensagem_Internalname, "Caption", this.lblTxtmensagem_Caption, true);
        this.lblJs_Caption = "<script>window.scrollTo(0,0);</script>";
        this.AssignProp("", false, this.lblJs_Internalname, "Caption", this.lblJs_Caption, true);
      }
      else
      {
        this.lblTxtmensagem_Caption = "";
        this.AssignProp("", false, this.lblTxtmensagem_Internalname, "Caption", this.lblTxtmensagem_Caption, true);
        if (!this.AV100isExportaXML && !this.AV102isExportaRepImp)
        {
          this.GXt_char1 = "";
          new pnuc037(this.context).execute("Es necesario seleccionar el tipo de archivo que desea exportar", (short) 3, "", out this.GXt_char1);
          this.lblTxtmensagem_Caption = this.GXt_char1;
          this.AssignProp("", false, this.lblTxtmensagem_Internalname, "Caption", this.lblTxtmensagem_Caption, true);
        }
        else
        {
          if (this.AV100isExportaXML && this.AV102isExportaRepImp)
            this.AV103ArquivoExportacao = "XR";
          else if (this.AV100isExportaXML)
            this.AV103ArquivoExportacao = "X";
          else
            this.AV103ArquivoExportacao = "R";
          this.AV76isCFEInvalido = false;
          this.AV58SDTCFE001Chaves.gxTpr_Cfe.Clear();
          this.gx_BV185 = true;
          // S122 fills AV58SDTCFE001Chaves and may set AV76isCFEInvalido. If it sets returnInSub,
          // this method returns without the trailing ajax updates.
          this.S122();
          if (this.returnInSub)
          {
            this.returnInSub = true;
            return;
          }
          else
          {
            this.AV84CFE_Selecionadas = (short) this.AV58SDTCFE001Chaves.gxTpr_Cfe.Count;
            if ((int) this.AV84CFE_Selecionadas > 0)
            {
              this.AV78isExpLimite = false;
              // As in E189N2, the unconditional break means only the first row of cursor 4 sets
              // the limit flag.
              this.pr_default.execute(4);
              while (this.pr_default.getStatus(4) != (short) 101)
              {
                this.A995ParExpLimite = this.H009N6_A995ParExpLimite[0];
                this.n995ParExpLimite = this.H009N6_n995ParExpLimite[0];
                this.A224ParCodigo = this.H009N6_A224ParCodigo[0];
                if ((int) this.AV84CFE_Selecionadas > this.A995ParExpLimite)
                {
                  this.AV83ParExpLimite = this.A995ParExpLimite;
                  this.AssignAttri("", false, "AV83ParExpLimite", StringUtil.LTrimStr((Decimal) this.AV83ParExpLimite, 5, 0));
                  this.AV78isExpLimite = true;
                }
                break;
              }
              this.pr_default.close(4);
              // A direct export also requires at most 500 entries. For example, 600 entries under
              // a limit of 1000 still go to the popup.
              if (!this.AV78isExpLimite && this.AV58SDTCFE001Chaves.gxTpr_Cfe.Count <= 500)
              {
                new pnuc123(this.context).execute(ref this.AV58SDTCFE001Chaves, this.AV103ArquivoExportacao, (short) 2, out this.AV80DirArqZip, out this.AV81ArqZip, out this.AV82ErrorCode, out this.AV92SDTErros);
                this.gx_BV185 = true;
                if ((int) this.AV82ErrorCode == 0)
                {
                  this.GXKey = Crypto.GetSiteKey();
                  this.GXEncryptionTmp = "renvivel017.aspx" + this.UrlEncode(StringUtil.RTrim(this.AV80DirArqZip)) + "," + this.UrlEncode(StringUtil.RTrim(this.AV81ArqZip));
                  this.lblTxtiframedownload_Caption = "<iframe style=\"display:none; visibility:hidden; height:1px; width:1px;\" src=\"" + this.formatLink("renvivel017.aspx") + "?" + this.UriEncrypt64(this.GXEncryptionTmp + Crypto.CheckSum(this.GXEncryptionTmp, 6), this.GXKey) + "\"></iframe>";
                  this.AssignProp("", false, this.lblTxtiframedownload_Internalname, "Caption", this.lblTxtiframedownload_Caption, true);
                }
                else if (0 != this.AV92SDTErros.Count)
                {
                  this.AV126GXV8 = 1;
                  while (this.AV126GXV8 <= this.AV92SDTErros.Count)
                  {
                    this.AV93SDTErros_Item = (SdtSDTErros_ErrosItem) this.AV92SDTErros.Item(this.AV126GXV8);
                    this.GXt_char1 = "";
                    new pnuc037(this.context).execute(this.AV93SDTErros_Item.gxTpr_Errordsc, (short) 2, "", out this.GXt_char1);
                    this.lblTxtmensagem_Caption = this.lblTxtmensagem_Caption + this.GXt_char1;
                    this.AssignProp("", false, this.lblTxtmensagem_Internalname, "Caption", this.lblTxtmensagem_Caption, true);
                    this.AV126GXV8 = this.AV126GXV8 + 1;
                  }
                  if (StringUtil.RTrim(this.AV81ArqZip) != "")
                  {
                    this.GXKey = Crypto.GetSiteKey();
                    this.GXEncryptionTmp = "renvivel017.aspx" + this.UrlEncode(StringUtil.RTrim(this.AV80DirArqZip)) + "," + this.UrlEncode(StringUtil.RTrim(this.AV81ArqZip));
                    this.lblTxtiframedownload_Caption = "<iframe style=\"display:none; visibility:hidden; height:1px; width:1px;\" src=\"" + this.formatLink("renvivel017.aspx") + "?" + this.UriEncrypt64(this.GXEncryptionTmp + Crypto.CheckSum(this.GXEncryptionTmp, 6), this.GXKey) + "\"></iframe>";
                    this.AssignProp("", false, this.lblTxtiframedownload_Internalname, "Caption", this.lblTxtiframedownload_Caption, true);
                  }
                }
                else
                {
                  this.GXt_char1 = "";
                  new pnuc037(this.context).execute("Ocurrió un error durante la generación del lote. Por más detalles verificar el log.", (short) 3, "", out this.GXt_char1);
                  this.lblTxtmensagem_Caption = this.GXt_char1;
                  this.AssignProp("", false, this.lblTxtmensagem_Internalname, "Caption", this.lblTxtmensagem_Caption, true);
                }
              }
              else
              {
                this.AV73WebSession.Set("Exp_CFE_Sel", ((GxUserType) this.AV58SDTCFE001Chaves).ToXml(false, true, "", ""));
                this.GXKey = Crypto.GetSiteKey();
                // Same popup as in E189N2, but the third URL value is true here instead of false.
                this.GXEncryptionTmp = "pelnora076.aspx" + this.UrlEncode(StringUtil.LTrimStr((Decimal) this.AV84CFE_Selecionadas, 4, 0)) + "," + this.UrlEncode(StringUtil.LTrimStr((Decimal) this.AV83ParExpLimite, 5, 0)) + "," + this.UrlEncode(StringUtil.BoolToStr(true)) + "," + this.UrlEncode(StringUtil.LTrimStr(3M, 1, 0)) + "," + this.UrlEncode(StringUtil.RTrim(this.AV103ArquivoExportacao));
                this.AV96Window.Url = this.formatLink("pelnora076.aspx") + "?" + this.UriEncrypt64(this.GXEncryptionTmp + Crypto.CheckSum(this.GXEncryptionTmp, 6), this.GXKey);
                this.AV96Window.SetReturnParms(new object[0]);
                this.AV96Window.Autoresize = 0;
                this.AV96Window.Height = 500;
                this.AV96Window.Width = 900;
                this.context.NewWindow(this.AV96Window);
              }
            }
            else if (this.AV76isCFEInvalido)
            {
              this.GXt_char1 = "";
              new pnuc037(this.context).execute("Los CFE seleccionados tienen estado inválido. Seleccione algún CFE con estado: generado, enviado, autorizado o anulado.", (short) 3, "", out this.GXt_char1);
              this.lblTxtmensagem_Caption = this.GXt_char1;
              this.AssignProp("", false, this.lblTxtmensagem_Internalname, "Caption", this.lblTxtmensagem_Caption, true);
            }
            else
            {
              this.GXt_char1 = "";
              // This path reports that nothing is available to export, unlike the "select at least
              // one" message of E189N2.
              new pnuc037(this.context).execute("Ningún CFE para ser exportado", (short) 3, "", out this.GXt_char1);
              this.lblTxtmensagem_Caption = this.GXt_char1;
              this.AssignProp("", false, this.lblTxtmensagem_Internalname, "Caption", this.lblTxtmensagem_Caption, true);
            }
          }
        }
      }
      this.context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV58SDTCFE001Chaves", (object) this.AV58SDTCFE001Chaves);
      this.nGXsfl_185_bak_idx = this.nGXsfl_185_idx;
      this.nGXsfl_185_idx = this.nGXsfl_185_bak_idx;
      this.sGXsfl_185_idx = StringUtil.PadL(StringUtil.LTrimStr((Decimal) this.nGXsfl_185_idx, 4, 0), 4, "0");
      this.SubsflControlProps_1857();
    }

    /// <summary>
    /// Shows the date-range filter table only when AV31FiltroData equals 4 and hides it for every
    /// other value. The visibility is sent to the client as "1" or "0".
    /// </summary>
    protected void S112()
    {
      this.returnInSub = false;
      if ((int) this.AV31FiltroData == 4)
      {
        this.tblTblfildatas_Visible = 1;
        this.AssignProp("", false, this.tblTblfildatas_Internalname, "Visible", StringUtil.LTrimStr((Decimal) this.tblTblfildatas_Visible, 5, 0), true);
      }
      else
      {
        this.tblTblfildatas_Visible = 0;
        this.AssignProp("", false, this.tblTblfildatas_Internalname, "Visible", StringUtil.LTrimStr((Decimal) this.tblTblfildatas_Visible, 5, 0), true);
      }
    }
  }
}
