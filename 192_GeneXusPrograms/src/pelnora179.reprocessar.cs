/*
 * Handles the Reprocessar action of a grid page: walks the rows of grid 60 that were posted back,
 * reads each row's fields from the request with format checks, and gathers the object key and mail
 * ID of each row that is checked and has import status 3. The gathered list goes to pnuc704 in a
 * single call, and pnuc037 builds the caption shown in the message label: a success text, or a
 * text saying that no row was selected.
 */
using System ;
using GeneXus.Application ;
using GeneXus.Utils ;
using GeneXus.Encryption ;
using GeneXus.Http ;
using GeneXus.WebControls ;
namespace GeneXus.Programs {
   public partial class pelnora179 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      // Moved out of pelnora179.drawing-events.cs: the selected mails reprocessed through pnuc704.
      protected void E17HV2( )
      {
         /* 'Reprocessar' Routine */
         returnInSub = false ;
         // Built fresh on every run, so selections from an earlier post never carry over.
         AV60SDTObjKeyXMailID = new GXBaseCollection<SdtSDTObjKeyXMailID_item>( context, "item", "");
         // The row count comes from the hidden field nRC_GXsfl_60 that the page posts; with zero
         // rows the loop does not run.
         nRC_GXsfl_60 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_60"), ",", "."));
         nGXsfl_60_fel_idx = 0;
         while ( nGXsfl_60_fel_idx < nRC_GXsfl_60 )
         {
            // The index normally grows by one; on the last page, once it would pass the records
            // per page it wraps to 1, so with 10 per page index 10 becomes 1.
            nGXsfl_60_fel_idx = (int)(((subGrddados_Islastpage==1)&&(nGXsfl_60_fel_idx+1>subGrddados_fnc_Recordsperpage( )) ? 1 : nGXsfl_60_fel_idx+1));
            // Zero-padded four-digit suffix (row 7 gives 0007), set before
            // SubsflControlProps_fel_602 so that the internal names read below are taken after
            // that call.
            sGXsfl_60_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_60_fel_idx), 4, 0), 4, "0");
            SubsflControlProps_fel_602( ) ;
            cmbavImportstatus.Name = cmbavImportstatus_Internalname;
            cmbavImportstatus.CurrentValue = cgiGet( cmbavImportstatus_Internalname);
            AV17ImportStatus = (short)(NumberUtil.Val( cgiGet( cmbavImportstatus_Internalname), "."));
            AV58isCheckItem = StringUtil.StrToBool( cgiGet( chkavIscheckitem_Internalname));
            // An empty mail ID becomes Guid.Empty; an unparsable one posts a message and sets
            // wbErr but leaves AV20MailID as it was.
            if ( StringUtil.StrCmp(cgiGet( edtavMailid_Internalname), "") == 0 )
            {
               AV20MailID = Guid.Empty;
            }
            else
            {
               try
               {
                  AV20MailID = StringUtil.StrToGuid( cgiGet( edtavMailid_Internalname));
               }
               catch ( Exception  )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_invalidguid", ""), 1, "vMAILID");
                  GX_FocusControl = edtavMailid_Internalname;
                  wbErr = true;
               }
            }
            // A date-time that fails VCDateTime is reported and replaced by DateTime.MinValue.
            if ( context.localUtil.VCDateTime( cgiGet( edtavImportdatetime_Internalname), 2, 0) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Import Date Time"}), 1, "vIMPORTDATETIME");
               GX_FocusControl = edtavImportdatetime_Internalname;
               wbErr = true;
               AV16ImportDateTime = DateTime.MinValue;
            }
            else
            {
               AV16ImportDateTime = context.localUtil.CToT( cgiGet( edtavImportdatetime_Internalname));
            }
            AV7BucketName = cgiGet( edtavBucketname_Internalname);
            AV22ObjectKey = cgiGet( edtavObjectkey_Internalname);
            AV34Sender = cgiGet( edtavSender_Internalname);
            AV30Receiver = cgiGet( edtavReceiver_Internalname);
            AV35Subject = cgiGet( edtavSubject_Internalname);
            AV31RUC = cgiGet( edtavRuc_Internalname);
            AV11CFETipoStr = cgiGet( edtavCfetipostr_Internalname);
            AV9CFESerie = StringUtil.Upper( cgiGet( edtavCfeserie_Internalname));
            // The CFE number must lie in 0..9999999; outside that range the row gets an error
            // message and 0.
            if ( ( context.localUtil.CToN( cgiGet( edtavCfenumero_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfenumero_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFENUMERO");
               GX_FocusControl = edtavCfenumero_Internalname;
               wbErr = true;
               AV8CFENumero = 0;
            }
            else
            {
               AV8CFENumero = (int)(context.localUtil.CToN( cgiGet( edtavCfenumero_Internalname), ",", "."));
            }
            AV28OriginStr = cgiGet( edtavOriginstr_Internalname);
            AV18ImportStatusStr = cgiGet( edtavImportstatusstr_Internalname);
            AV6attachments = cgiGet( edtavAttachments_Internalname);
            AV12downloadEmail = cgiGet( edtavDownloademail_Internalname);
            // If the row security check sets GxWebError, the handler returns at once: nothing is
            // sent to pnuc704 and no caption is set.
            CheckSecurityRowHV60( sGXsfl_60_fel_idx) ;
            if ( GxWebError != 0 )
            {
               return  ;
            }
            // Only checked rows whose import status is 3 are collected; other rows are read but
            // ignored.
            if ( AV58isCheckItem && ( AV17ImportStatus == 3 ) )
            {
               AV61SDTObjKeyXMailID_Item = new SdtSDTObjKeyXMailID_item(context);
               AV61SDTObjKeyXMailID_Item.gxTpr_Objectkey = AV22ObjectKey;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV61SDTObjKeyXMailID_Item", AV61SDTObjKeyXMailID_Item);
               AV61SDTObjKeyXMailID_Item.gxTpr_Mailid = AV20MailID;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV61SDTObjKeyXMailID_Item", AV61SDTObjKeyXMailID_Item);
               AV60SDTObjKeyXMailID.Add(AV61SDTObjKeyXMailID_Item, 0);
            }
         }
         // When no row was read, the main grid index is set to 1 and SubsflControlProps_602 is run
         // for it.
         if ( nGXsfl_60_fel_idx == 0 )
         {
            nGXsfl_60_idx = 1;
            sGXsfl_60_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_60_idx), 4, 0), 4, "0");
            SubsflControlProps_602( ) ;
         }
         nGXsfl_60_fel_idx = 1;
         // pnuc704 is called only when at least one row was collected; the success caption appears
         // only when its returned error text is empty after right-trimming, otherwise the caption
         // is left unchanged.
         if ( AV60SDTObjKeyXMailID.Count != 0 )
         {
            new pnuc704(context ).execute(  AV60SDTObjKeyXMailID, out  AV62ErrorDsc) ;
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV62ErrorDsc)) )
            {
               GXt_char3 = "";
               new pnuc037(context ).execute(  "Emails reprocesados",  4,  "", out  GXt_char3) ;
               lblTxtmensagem_Caption = GXt_char3;
               AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
            }
         }
         else
         {
            // With nothing collected, pnuc037 builds the no-selection caption, receiving 2 instead
            // of 4 as its second argument.
            GXt_char3 = "";
            new pnuc037(context ).execute(  "Ningun email NO IMPORTADO seleccionado",  2,  "", out  GXt_char3) ;
            lblTxtmensagem_Caption = GXt_char3;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         }
      }
   }
}
