/*
               File: PELNORA179
        Description: Gestión DorraVia Mail
*/
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Db;
using GeneXus.Files;
using GeneXus.Procedure;
using GeneXus.WebControls;
using System.Xml.Serialization;
using GeneXus.XMLSerialize;
namespace GeneXus.Programs
{
  public partial class pelnora179 : GXDataArea, System.Web.SessionState.IRequiresSessionState
  {
    /// <summary>
    /// Sets the starting state of a web page's controls and tells the client, for each user event,
    /// which server handler runs and which variables and control properties go to it and come back.
    /// initialize_properties first applies the theme and the base defaults. It then enables the
    /// grid's row fields and the pager controls, styles the four pager buttons and sets the label
    /// captions and form colours. InitializeDynEvents registers a start string and an end string
    /// for each event key. The start string opens an object with the handler and its input list,
    /// and the end string adds the output list and closes it, so the two calls must stay paired and
    /// in order. cleanup closes cursors, and closes connections only when this object is the main
    /// one.
    /// </summary>
    public override void initialize_properties( )
    {
      // The theme is set first and init_default_properties runs next, so every assignment below
      // overrides any default that call gave the same member.
      context.SetDefaultTheme("Blank", false);
      init_default_properties( ) ;
      // A value of 0 turns collapsing and row selection off for the GRDDADOS grid. The header
      // starts as an empty string.
      subGrddados_Allowcollapsing = 0;
      subGrddados_Allowselection = 0;
      subGrddados_Header = "";
      // Each grid column gets the same pair: an empty client click script and an Enabled flag of
      // 1, which enables it. Handlers that list a control's Enabled property among their outputs
      // can change the flag later, as the load event does for the row checkbox.
      edtavDownloademail_Jsonclick = "";
      edtavDownloademail_Enabled = 1;
      edtavAttachments_Jsonclick = "";
      edtavAttachments_Enabled = 1;
      edtavImportstatusstr_Jsonclick = "";
      edtavImportstatusstr_Enabled = 1;
      edtavOriginstr_Jsonclick = "";
      edtavOriginstr_Enabled = 1;
      edtavCfenumero_Jsonclick = "";
      edtavCfenumero_Enabled = 1;
      edtavCfeserie_Jsonclick = "";
      edtavCfeserie_Enabled = 1;
      edtavCfetipostr_Jsonclick = "";
      edtavCfetipostr_Enabled = 1;
      edtavRuc_Jsonclick = "";
      edtavRuc_Enabled = 1;
      edtavSubject_Jsonclick = "";
      edtavSubject_Enabled = 1;
      edtavReceiver_Jsonclick = "";
      edtavReceiver_Enabled = 1;
      edtavSender_Jsonclick = "";
      edtavSender_Enabled = 1;
      edtavObjectkey_Jsonclick = "";
      edtavObjectkey_Enabled = 1;
      edtavBucketname_Jsonclick = "";
      edtavBucketname_Enabled = 1;
      edtavImportdatetime_Jsonclick = "";
      edtavImportdatetime_Enabled = 1;
      edtavMailid_Jsonclick = "";
      edtavMailid_Enabled = 1;
      // The checkbox and the import-status combo are objects, so their Enabled flag is a property
      // on the control and not a separate int field.
      chkavIscheckitem.Enabled = 1;
      cmbavImportstatus_Jsonclick = "";
      cmbavImportstatus.Enabled = 1;
      // Several CSS classes are given in one space-separated string.
      subGrddados_Class = "Grid selectAll tab_master";
      // The filter inputs only have their click scripts cleared here, so they keep whatever
      // Enabled state the defaults gave them.
      edtavFilsubject_Jsonclick = "";
      edtavFilreceiver_Jsonclick = "";
      edtavFilsender_Jsonclick = "";
      cmbavFilimportstatus_Jsonclick = "";
      edtavFindatetime_Jsonclick = "";
      edtavFildatetime_Jsonclick = "";
      edtavTotalregistors_Jsonclick = "";
      // 0xFFFFFF is the RGB value for white, cast to int. The totals fields and the form use the
      // same background.
      edtavTotalregistors_Backcolor = (int)(0xFFFFFF);
      edtavTotalregistors_Enabled = 1;
      cmbavMostrando2_Jsonclick = "";
      edtavTotalpaginas_Jsonclick = "";
      edtavTotalpaginas_Backcolor = (int)(0xFFFFFF);
      edtavTotalpaginas_Enabled = 1;
      cmbavPagatual_Jsonclick = "";
      // All four pager buttons start enabled. REFRESH and every paging event list each button's
      // Class and Enabled among their outputs, so these values last only until the first of those
      // events returns.
      bttBtn_ultimo_Enabled = 1;
      bttBtn_proximo_Enabled = 1;
      bttBtn_anterior_Enabled = 1;
      bttBtn_primeiro_Enabled = 1;
      // The first and previous buttons start with the "paginacao_inativa" class and the next and
      // last buttons with "paginacao_ativa", although all four are enabled above.
      bttBtn_ultimo_Class = "paginacao_ativa";
      bttBtn_proximo_Class = "paginacao_ativa";
      bttBtn_anterior_Class = "paginacao_inativa";
      bttBtn_primeiro_Class = "paginacao_inativa";
      cmbavPagatual.Enabled = 1;
      // The title and message labels start with their own control names as captions.
      // lblTxtmensagem_Caption appears in the outputs of REFRESH, the grid load and every click
      // event, so those handlers can replace the message text.
      lblTxttitulo_Caption = "txtTitulo";
      // The grid width is 100. A back-colour style of 0 sets no alternating row style.
      subGrddados_Width = 100;
      subGrddados_Backcolorstyle = 0;
      // The iframe download label is visible from the start (1).
      lblTxtiframedownload_Visible = 1;
      lblTxtmensagem_Caption = "txtMensagem";
      // These are form-level settings: no extra header HTML, no background image, text colour 0, a
      // white background and the page caption.
      Form.Headerrawhtml = "";
      Form.Background = "";
      Form.Textcolor = 0;
      Form.Backcolor = (int)(0xFFFFFF);
      Form.Caption = "Gestión DorraVia Mail";
    }

    /// <summary>
    /// Returning false keeps the base GXDataArea from running this page as a
    /// single-page-application view.
    /// </summary>
    protected override bool IsSpaSupported( )
    {
      return false;
    }

    /// <summary>
    /// Each event key is registered through two setEventMetadata calls. In iparms, an "av" entry
    /// with a "fld" names a variable and its client field, with a picture mask and a type. An entry
    /// that has only "av", such as 'cmbavPagatual', sends the combo control along with its
    /// variable. Entries with "ctrl" and "prop" carry one property of a control.
    /// </summary>
    public override void InitializeDynEvents( )
    {
      // The refresh inputs are the grid's paging counters, the current page, the import date-time
      // range, the status, sender, receiver and subject filters, the rows-per-page combo, the
      // error flag and the total page count. The 'ZZZ9' mask allows up to four digits and
      // '99/99/99 99:99:99' is the date-time layout.
      setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'cmbavPagatual'},{av:'AV29PagAtual',fld:'vPAGATUAL',pic:'ZZZ9',type:'int'},{av:'AV49filDateTime',fld:'vFILDATETIME',pic:'99/99/99 99:99:99',type:'dtime'},{av:'AV55finDateTime',fld:'vFINDATETIME',pic:'99/99/99 99:99:99',type:'dtime'},{av:'cmbavFilimportstatus'},{av:'AV50filImportStatus',fld:'vFILIMPORTSTATUS',pic:'9',type:'int'},{av:'AV51filSender',fld:'vFILSENDER',pic:'',type:'svchar'},{av:'AV52filReceiver',fld:'vFILRECEIVER',pic:'',type:'svchar'},{av:'AV53filSubject',fld:'vFILSUBJECT',pic:'',type:'svchar'},{av:'cmbavMostrando2'},{av:'AV21Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'},{av:'AV57isError',fld:'vISERROR',pic:'',type:'boolean'},{av:'AV36TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZ9',type:'int'}]");
      // The refresh outputs are the page number, the total-records text, the page count, the four
      // pager buttons' class and enabled state, the error flag and the message caption. Any new
      // pager state a handler sets must also be listed here to reach the client.
      setEventMetadata("REFRESH",",oparms:[{av:'cmbavPagatual'},{av:'AV29PagAtual',fld:'vPAGATUAL',pic:'ZZZ9',type:'int'},{av:'AV37TotalRegistors',fld:'vTOTALREGISTORS',pic:'',type:'svchar'},{av:'AV36TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZ9',type:'int'},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'},{av:'AV57isError',fld:'vISERROR',pic:'',type:'boolean'},{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'}]}");
      // Loading the grid rows runs E20HV2. It takes the filters, the page and the page size, but
      // not the grid's paging counters or the total page count.
      setEventMetadata("GRDDADOS.LOAD","{handler:'E20HV2',iparms:[{av:'AV57isError',fld:'vISERROR',pic:'',type:'boolean'},{av:'cmbavPagatual'},{av:'AV29PagAtual',fld:'vPAGATUAL',pic:'ZZZ9',type:'int'},{av:'AV49filDateTime',fld:'vFILDATETIME',pic:'99/99/99 99:99:99',type:'dtime'},{av:'AV55finDateTime',fld:'vFINDATETIME',pic:'99/99/99 99:99:99',type:'dtime'},{av:'cmbavFilimportstatus'},{av:'AV50filImportStatus',fld:'vFILIMPORTSTATUS',pic:'9',type:'int'},{av:'AV51filSender',fld:'vFILSENDER',pic:'',type:'svchar'},{av:'AV52filReceiver',fld:'vFILRECEIVER',pic:'',type:'svchar'},{av:'AV53filSubject',fld:'vFILSUBJECT',pic:'',type:'svchar'},{av:'cmbavMostrando2'},{av:'AV21Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'}]");
      // The load outputs are the values of each row: mail id, import time, bucket, object key,
      // sender, receiver, subject, RUC, CFE type, series and number, origin, status text, status
      // combo, the checkbox's Enabled flag, and the attachments and download fields. The error
      // flag and the message caption come back as well.
      setEventMetadata("GRDDADOS.LOAD",",oparms:[{av:'cmbavPagatual'},{av:'AV29PagAtual',fld:'vPAGATUAL',pic:'ZZZ9',type:'int'},{av:'AV20MailID',fld:'vMAILID',pic:'',type:'guid'},{av:'AV16ImportDateTime',fld:'vIMPORTDATETIME',pic:'99/99/99 99:99:99',type:'dtime'},{av:'AV7BucketName',fld:'vBUCKETNAME',pic:'',type:'svchar'},{av:'AV22ObjectKey',fld:'vOBJECTKEY',pic:'',type:'svchar'},{av:'AV34Sender',fld:'vSENDER',pic:'',type:'svchar'},{av:'AV30Receiver',fld:'vRECEIVER',pic:'',type:'svchar'},{av:'AV35Subject',fld:'vSUBJECT',pic:'',type:'svchar'},{av:'AV31RUC',fld:'vRUC',pic:'',type:'char'},{av:'AV11CFETipoStr',fld:'vCFETIPOSTR',pic:'',type:'svchar'},{av:'AV9CFESerie',fld:'vCFESERIE',pic:'@!',type:'svchar'},{av:'AV8CFENumero',fld:'vCFENUMERO',pic:'ZZZZZZ9',type:'int'},{av:'AV28OriginStr',fld:'vORIGINSTR',pic:'',type:'svchar'},{av:'AV18ImportStatusStr',fld:'vIMPORTSTATUSSTR',pic:'',type:'svchar'},{av:'cmbavImportstatus'},{av:'AV17ImportStatus',fld:'vIMPORTSTATUS',pic:'9',type:'int'},{av:'chkavIscheckitem.Enabled',ctrl:'vISCHECKITEM',prop:'Enabled'},{av:'AV6attachments',fld:'vATTACHMENTS',pic:'',type:'svchar'},{av:'AV12downloadEmail',fld:'vDOWNLOADEMAIL',pic:'',type:'svchar'},{av:'AV57isError',fld:'vISERROR',pic:'',type:'boolean'},{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'}]}");
      // An attachments click runs E21HV2. It receives the same inputs as the paging events plus
      // AV20MailID, which gives the handler the clicked row's mail id. Its outputs match REFRESH,
      // so a handler that changes the pager state sends it back through this event too.
      setEventMetadata("VATTACHMENTS.CLICK","{handler:'E21HV2',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'AV57isError',fld:'vISERROR',pic:'',type:'boolean'},{av:'cmbavPagatual'},{av:'AV29PagAtual',fld:'vPAGATUAL',pic:'ZZZ9',type:'int'},{av:'AV49filDateTime',fld:'vFILDATETIME',pic:'99/99/99 99:99:99',type:'dtime'},{av:'AV55finDateTime',fld:'vFINDATETIME',pic:'99/99/99 99:99:99',type:'dtime'},{av:'cmbavFilimportstatus'},{av:'AV50filImportStatus',fld:'vFILIMPORTSTATUS',pic:'9',type:'int'},{av:'AV51filSender',fld:'vFILSENDER',pic:'',type:'svchar'},{av:'AV52filReceiver',fld:'vFILRECEIVER',pic:'',type:'svchar'},{av:'AV53filSubject',fld:'vFILSUBJECT',pic:'',type:'svchar'},{av:'cmbavMostrando2'},{av:'AV21Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'},{av:'AV36TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZ9',type:'int'},{av:'AV20MailID',fld:'vMAILID',pic:'',type:'guid'}]");
      setEventMetadata("VATTACHMENTS.CLICK",",oparms:[{av:'cmbavPagatual'},{av:'AV29PagAtual',fld:'vPAGATUAL',pic:'ZZZ9',type:'int'},{av:'AV37TotalRegistors',fld:'vTOTALREGISTORS',pic:'',type:'svchar'},{av:'AV36TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZ9',type:'int'},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'},{av:'AV57isError',fld:'vISERROR',pic:'',type:'boolean'},{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'}]}");
      // Changing the rows-per-page combo runs E11HV2. It has the same inputs and outputs as the
      // pager events, so the page, totals and button states can all be recalculated.
      setEventMetadata("VMOSTRANDO2.CLICK","{handler:'E11HV2',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'AV57isError',fld:'vISERROR',pic:'',type:'boolean'},{av:'cmbavPagatual'},{av:'AV29PagAtual',fld:'vPAGATUAL',pic:'ZZZ9',type:'int'},{av:'AV49filDateTime',fld:'vFILDATETIME',pic:'99/99/99 99:99:99',type:'dtime'},{av:'AV55finDateTime',fld:'vFINDATETIME',pic:'99/99/99 99:99:99',type:'dtime'},{av:'cmbavFilimportstatus'},{av:'AV50filImportStatus',fld:'vFILIMPORTSTATUS',pic:'9',type:'int'},{av:'AV51filSender',fld:'vFILSENDER',pic:'',type:'svchar'},{av:'AV52filReceiver',fld:'vFILRECEIVER',pic:'',type:'svchar'},{av:'AV53filSubject',fld:'vFILSUBJECT',pic:'',type:'svchar'},{av:'cmbavMostrando2'},{av:'AV21Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'},{av:'AV36TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZ9',type:'int'}]");
      setEventMetadata("VMOSTRANDO2.CLICK",",oparms:[{av:'cmbavPagatual'},{av:'AV29PagAtual',fld:'vPAGATUAL',pic:'ZZZ9',type:'int'},{av:'AV37TotalRegistors',fld:'vTOTALREGISTORS',pic:'',type:'svchar'},{av:'AV36TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZ9',type:'int'},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'},{av:'AV57isError',fld:'vISERROR',pic:'',type:'boolean'},{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'}]}");
      // Picking a page in the page combo runs E12HV2, with the same input and output lists as the
      // other paging events.
      setEventMetadata("VPAGATUAL.CLICK","{handler:'E12HV2',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'AV57isError',fld:'vISERROR',pic:'',type:'boolean'},{av:'cmbavPagatual'},{av:'AV29PagAtual',fld:'vPAGATUAL',pic:'ZZZ9',type:'int'},{av:'AV49filDateTime',fld:'vFILDATETIME',pic:'99/99/99 99:99:99',type:'dtime'},{av:'AV55finDateTime',fld:'vFINDATETIME',pic:'99/99/99 99:99:99',type:'dtime'},{av:'cmbavFilimportstatus'},{av:'AV50filImportStatus',fld:'vFILIMPORTSTATUS',pic:'9',type:'int'},{av:'AV51filSender',fld:'vFILSENDER',pic:'',type:'svchar'},{av:'AV52filReceiver',fld:'vFILRECEIVER',pic:'',type:'svchar'},{av:'AV53filSubject',fld:'vFILSUBJECT',pic:'',type:'svchar'},{av:'cmbavMostrando2'},{av:'AV21Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'},{av:'AV36TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZ9',type:'int'}]");
      setEventMetadata("VPAGATUAL.CLICK",",oparms:[{av:'cmbavPagatual'},{av:'AV29PagAtual',fld:'vPAGATUAL',pic:'ZZZ9',type:'int'},{av:'AV37TotalRegistors',fld:'vTOTALREGISTORS',pic:'',type:'svchar'},{av:'AV36TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZ9',type:'int'},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'},{av:'AV57isError',fld:'vISERROR',pic:'',type:'boolean'},{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'}]}");
      // The first, previous, next and last buttons run E13HV2 to E16HV2. All four have the same
      // input and output lists, so a variable added to one pager event has to be added to all of
      // them to reach every handler.
      setEventMetadata("'PRIMEIRO'","{handler:'E13HV2',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'AV57isError',fld:'vISERROR',pic:'',type:'boolean'},{av:'cmbavPagatual'},{av:'AV29PagAtual',fld:'vPAGATUAL',pic:'ZZZ9',type:'int'},{av:'AV49filDateTime',fld:'vFILDATETIME',pic:'99/99/99 99:99:99',type:'dtime'},{av:'AV55finDateTime',fld:'vFINDATETIME',pic:'99/99/99 99:99:99',type:'dtime'},{av:'cmbavFilimportstatus'},{av:'AV50filImportStatus',fld:'vFILIMPORTSTATUS',pic:'9',type:'int'},{av:'AV51filSender',fld:'vFILSENDER',pic:'',type:'svchar'},{av:'AV52filReceiver',fld:'vFILRECEIVER',pic:'',type:'svchar'},{av:'AV53filSubject',fld:'vFILSUBJECT',pic:'',type:'svchar'},{av:'cmbavMostrando2'},{av:'AV21Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'},{av:'AV36TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZ9',type:'int'}]");
      setEventMetadata("'PRIMEIRO'",",oparms:[{av:'cmbavPagatual'},{av:'AV29PagAtual',fld:'vPAGATUAL',pic:'ZZZ9',type:'int'},{av:'AV37TotalRegistors',fld:'vTOTALREGISTORS',pic:'',type:'svchar'},{av:'AV36TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZ9',type:'int'},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'},{av:'AV57isError',fld:'vISERROR',pic:'',type:'boolean'},{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'}]}");
      setEventMetadata("'ANTERIOR'","{handler:'E14HV2',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'AV57isError',fld:'vISERROR',pic:'',type:'boolean'},{av:'cmbavPagatual'},{av:'AV29PagAtual',fld:'vPAGATUAL',pic:'ZZZ9',type:'int'},{av:'AV49filDateTime',fld:'vFILDATETIME',pic:'99/99/99 99:99:99',type:'dtime'},{av:'AV55finDateTime',fld:'vFINDATETIME',pic:'99/99/99 99:99:99',type:'dtime'},{av:'cmbavFilimportstatus'},{av:'AV50filImportStatus',fld:'vFILIMPORTSTATUS',pic:'9',type:'int'},{av:'AV51filSender',fld:'vFILSENDER',pic:'',type:'svchar'},{av:'AV52filReceiver',fld:'vFILRECEIVER',pic:'',type:'svchar'},{av:'AV53filSubject',fld:'vFILSUBJECT',pic:'',type:'svchar'},{av:'cmbavMostrando2'},{av:'AV21Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'},{av:'AV36TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZ9',type:'int'}]");
      setEventMetadata("'ANTERIOR'",",oparms:[{av:'cmbavPagatual'},{av:'AV29PagAtual',fld:'vPAGATUAL',pic:'ZZZ9',type:'int'},{av:'AV37TotalRegistors',fld:'vTOTALREGISTORS',pic:'',type:'svchar'},{av:'AV36TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZ9',type:'int'},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'},{av:'AV57isError',fld:'vISERROR',pic:'',type:'boolean'},{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'}]}");
      setEventMetadata("'PROXIMO'","{handler:'E15HV2',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'AV57isError',fld:'vISERROR',pic:'',type:'boolean'},{av:'cmbavPagatual'},{av:'AV29PagAtual',fld:'vPAGATUAL',pic:'ZZZ9',type:'int'},{av:'AV49filDateTime',fld:'vFILDATETIME',pic:'99/99/99 99:99:99',type:'dtime'},{av:'AV55finDateTime',fld:'vFINDATETIME',pic:'99/99/99 99:99:99',type:'dtime'},{av:'cmbavFilimportstatus'},{av:'AV50filImportStatus',fld:'vFILIMPORTSTATUS',pic:'9',type:'int'},{av:'AV51filSender',fld:'vFILSENDER',pic:'',type:'svchar'},{av:'AV52filReceiver',fld:'vFILRECEIVER',pic:'',type:'svchar'},{av:'AV53filSubject',fld:'vFILSUBJECT',pic:'',type:'svchar'},{av:'cmbavMostrando2'},{av:'AV21Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'},{av:'AV36TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZ9',type:'int'}]");
      setEventMetadata("'PROXIMO'",",oparms:[{av:'cmbavPagatual'},{av:'AV29PagAtual',fld:'vPAGATUAL',pic:'ZZZ9',type:'int'},{av:'AV37TotalRegistors',fld:'vTOTALREGISTORS',pic:'',type:'svchar'},{av:'AV36TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZ9',type:'int'},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'},{av:'AV57isError',fld:'vISERROR',pic:'',type:'boolean'},{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'}]}");
      setEventMetadata("'ULTIMO'","{handler:'E16HV2',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'AV57isError',fld:'vISERROR',pic:'',type:'boolean'},{av:'cmbavPagatual'},{av:'AV29PagAtual',fld:'vPAGATUAL',pic:'ZZZ9',type:'int'},{av:'AV49filDateTime',fld:'vFILDATETIME',pic:'99/99/99 99:99:99',type:'dtime'},{av:'AV55finDateTime',fld:'vFINDATETIME',pic:'99/99/99 99:99:99',type:'dtime'},{av:'cmbavFilimportstatus'},{av:'AV50filImportStatus',fld:'vFILIMPORTSTATUS',pic:'9',type:'int'},{av:'AV51filSender',fld:'vFILSENDER',pic:'',type:'svchar'},{av:'AV52filReceiver',fld:'vFILRECEIVER',pic:'',type:'svchar'},{av:'AV53filSubject',fld:'vFILSUBJECT',pic:'',type:'svchar'},{av:'cmbavMostrando2'},{av:'AV21Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'},{av:'AV36TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZ9',type:'int'}]");
      setEventMetadata("'ULTIMO'",",oparms:[{av:'cmbavPagatual'},{av:'AV29PagAtual',fld:'vPAGATUAL',pic:'ZZZ9',type:'int'},{av:'AV37TotalRegistors',fld:'vTOTALREGISTORS',pic:'',type:'svchar'},{av:'AV36TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZ9',type:'int'},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'},{av:'AV57isError',fld:'vISERROR',pic:'',type:'boolean'},{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'}]}");
      // Reprocessing runs E17HV2. Entries tagged grid:60 are read from every row of the GRDDADOS
      // grid: the checkbox, the import status, the object key and the mail id. nRC_GXsfl_60
      // carries the grid's row count.
      setEventMetadata("'REPROCESSAR'","{handler:'E17HV2',iparms:[{av:'AV58isCheckItem',fld:'vISCHECKITEM',grid:60,pic:'',type:'boolean'},{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'nRC_GXsfl_60',ctrl:'GRDDADOS',prop:'GridRC',grid:60,type:'int'},{av:'AV17ImportStatus',fld:'vIMPORTSTATUS',grid:60,pic:'9',type:'int'},{av:'AV22ObjectKey',fld:'vOBJECTKEY',grid:60,pic:'',type:'svchar'},{av:'AV20MailID',fld:'vMAILID',grid:60,pic:'',type:'guid'}]");
      // The only output of reprocessing is the message caption. The grid, totals and pager buttons
      // are not sent back by this event.
      setEventMetadata("'REPROCESSAR'",",oparms:[{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'}]}");
      // Each field validation event links a VALIDV_ key to its Validv_ handler, with empty input
      // and output lists.
      setEventMetadata("VALIDV_FILDATETIME","{handler:'Validv_Fildatetime',iparms:[]");
      setEventMetadata("VALIDV_FILDATETIME",",oparms:[]}");
      setEventMetadata("VALIDV_FINDATETIME","{handler:'Validv_Findatetime',iparms:[]");
      setEventMetadata("VALIDV_FINDATETIME",",oparms:[]}");
      setEventMetadata("VALIDV_FILIMPORTSTATUS","{handler:'Validv_Filimportstatus',iparms:[]");
      setEventMetadata("VALIDV_FILIMPORTSTATUS",",oparms:[]}");
      setEventMetadata("VALIDV_MOSTRANDO2","{handler:'Validv_Mostrando2',iparms:[]");
      setEventMetadata("VALIDV_MOSTRANDO2",",oparms:[]}");
      setEventMetadata("VALIDV_IMPORTSTATUS","{handler:'Validv_Importstatus',iparms:[]");
      setEventMetadata("VALIDV_IMPORTSTATUS",",oparms:[]}");
      setEventMetadata("VALIDV_MAILID","{handler:'Validv_Mailid',iparms:[]");
      setEventMetadata("VALIDV_MAILID",",oparms:[]}");
      setEventMetadata("VALIDV_IMPORTDATETIME","{handler:'Validv_Importdatetime',iparms:[]");
      setEventMetadata("VALIDV_IMPORTDATETIME",",oparms:[]}");
      // The Validv_Downloademail handler is registered under the key "NULL" and not under a
      // VALIDV_ name, with empty parameter lists.
      setEventMetadata("NULL","{handler:'Validv_Downloademail',iparms:[]");
      setEventMetadata("NULL",",oparms:[]}");
    }

    public override void cleanup( )
    {
      // Cursors are closed on every cleanup, whether or not this object is the main one.
      CloseCursors();
      // Only the main object closes the context's connections. Otherwise the connections stay open
      // in the shared context.
      if ( IsMain )
      {
         context.CloseConnections();
      }
    }
  }
}
