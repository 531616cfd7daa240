/*
 * Prepares a step of the page that follows a document-type filter. It first either hides the type
 * combo and its label or refills the combo with six codes chosen from the current value of
 * AV44CfeTipo. It then clears both message labels, sets the step variable to 2, and sets the date
 * range to run from seven days before Gx_date up to Gx_date. After that it shows one table and
 * hides the other. Last, it calls three more subroutines in order and stops as soon as any of them
 * sets returnInSub. Every server-side value change is followed by AssignProp or AssignAttri, so
 * the client receives the new value.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
	public partial class renvivel028 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// Subroutine with no parameters and no return value. It works entirely through fields of the
      /// partial class, so calling it twice resets the same filter, labels, dates and tables both
      /// times.
      /// </summary>
      protected void S122( )
      {
         // Clears the early-exit flag before any nested subroutine runs. Without this, a stale
         // true left over from an earlier subroutine would make the checks at the end return
         // before S132 had a chance to run.
         returnInSub = false;
         // With the filter off, only the visibility of the combo and its label changes. The
         // combo's existing items are left as they are.
         if ( ! AV80isFiltroCFETipo )
         {
            // A visibility of 0 hides the control. The paired AssignProp sends LTrimStr(0, 5, 0),
            // which is "0", so the client hides it as well.
            cmbavCfetipo.Visible = 0;
            AssignProp("", false, cmbavCfetipo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavCfetipo.Visible), 5, 0), true);
            lblTxbtipocfe_Visible = 0;
            AssignProp("", false, lblTxbtipocfe_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbtipocfe_Visible), 5, 0), true);
         }
         else
         {
            // The if blocks below are not chained with else, but the code sets they test never
            // overlap. As a result, at most one block rebuilds the list. If AV44CfeTipo matches
            // none of them, for example 212, 202 or 0, the combo keeps whatever items it already
            // had.
            if ( ( AV44CfeTipo == 112 ) || ( AV44CfeTipo == 113 ) || ( AV44CfeTipo == 111 ) )
            {
               // The list is cleared before items are added so that repeated calls do not pile up
               // duplicate entries.
               cmbavCfetipo.removeAllItems();
               // Each item's value is the code formatted by Str with width 3 and no decimals and
               // then trimmed. For example, 111 becomes "111". Its text comes from
               // gxdomaintpcomprovante.getDescription for the same code.
               cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(111), 3, 0)), gxdomaintpcomprovante.getDescription(context,(short)111), 0);
               cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(112), 3, 0)), gxdomaintpcomprovante.getDescription(context,(short)112), 0);
               cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(113), 3, 0)), gxdomaintpcomprovante.getDescription(context,(short)113), 0);
               cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(211), 3, 0)), gxdomaintpcomprovante.getDescription(context,(short)211), 0);
               cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(212), 3, 0)), gxdomaintpcomprovante.getDescription(context,(short)212), 0);
               cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(213), 3, 0)), gxdomaintpcomprovante.getDescription(context,(short)213), 0);
            }
            // Each block of this form matches the three codes n1, n2 and n3 of one hundred-series
            // family. It lists those three codes first and then the matching two-hundred-series
            // codes. For example, 102 gives 101, 102, 103, 201, 202, 203.
            if ( ( AV44CfeTipo == 102 ) || ( AV44CfeTipo == 103 ) || ( AV44CfeTipo == 101 ) )
            {
               cmbavCfetipo.removeAllItems();
               cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(101), 3, 0)), gxdomaintpcomprovante.getDescription(context,(short)101), 0);
               cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(102), 3, 0)), gxdomaintpcomprovante.getDescription(context,(short)102), 0);
               cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(103), 3, 0)), gxdomaintpcomprovante.getDescription(context,(short)103), 0);
               cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(201), 3, 0)), gxdomaintpcomprovante.getDescription(context,(short)201), 0);
               cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(202), 3, 0)), gxdomaintpcomprovante.getDescription(context,(short)202), 0);
               cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(203), 3, 0)), gxdomaintpcomprovante.getDescription(context,(short)203), 0);
            }
            if ( ( AV44CfeTipo == 122 ) || ( AV44CfeTipo == 123 ) || ( AV44CfeTipo == 121 ) )
            {
               cmbavCfetipo.removeAllItems();
               cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(121), 3, 0)), gxdomaintpcomprovante.getDescription(context,(short)121), 0);
               cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(122), 3, 0)), gxdomaintpcomprovante.getDescription(context,(short)122), 0);
               cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(123), 3, 0)), gxdomaintpcomprovante.getDescription(context,(short)123), 0);
               cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(221), 3, 0)), gxdomaintpcomprovante.getDescription(context,(short)221), 0);
               cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(222), 3, 0)), gxdomaintpcomprovante.getDescription(context,(short)222), 0);
               cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(223), 3, 0)), gxdomaintpcomprovante.getDescription(context,(short)223), 0);
            }
            if ( ( AV44CfeTipo == 142 ) || ( AV44CfeTipo == 143 ) || ( AV44CfeTipo == 141 ) )
            {
               cmbavCfetipo.removeAllItems();
               cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(141), 3, 0)), gxdomaintpcomprovante.getDescription(context,(short)141), 0);
               cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(142), 3, 0)), gxdomaintpcomprovante.getDescription(context,(short)142), 0);
               cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(143), 3, 0)), gxdomaintpcomprovante.getDescription(context,(short)143), 0);
               cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(241), 3, 0)), gxdomaintpcomprovante.getDescription(context,(short)241), 0);
               cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(242), 3, 0)), gxdomaintpcomprovante.getDescription(context,(short)242), 0);
               cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(243), 3, 0)), gxdomaintpcomprovante.getDescription(context,(short)243), 0);
            }
            if ( ( AV44CfeTipo == 132 ) || ( AV44CfeTipo == 133 ) || ( AV44CfeTipo == 131 ) )
            {
               cmbavCfetipo.removeAllItems();
               cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(131), 3, 0)), gxdomaintpcomprovante.getDescription(context,(short)131), 0);
               cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(132), 3, 0)), gxdomaintpcomprovante.getDescription(context,(short)132), 0);
               cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(133), 3, 0)), gxdomaintpcomprovante.getDescription(context,(short)133), 0);
               cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(231), 3, 0)), gxdomaintpcomprovante.getDescription(context,(short)231), 0);
               cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(232), 3, 0)), gxdomaintpcomprovante.getDescription(context,(short)232), 0);
               cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(233), 3, 0)), gxdomaintpcomprovante.getDescription(context,(short)233), 0);
            }
            if ( ( AV44CfeTipo == 152 ) || ( AV44CfeTipo == 153 ) || ( AV44CfeTipo == 151 ) )
            {
               cmbavCfetipo.removeAllItems();
               cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(151), 3, 0)), gxdomaintpcomprovante.getDescription(context,(short)151), 0);
               cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(152), 3, 0)), gxdomaintpcomprovante.getDescription(context,(short)152), 0);
               cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(153), 3, 0)), gxdomaintpcomprovante.getDescription(context,(short)153), 0);
               cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(251), 3, 0)), gxdomaintpcomprovante.getDescription(context,(short)251), 0);
               cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(252), 3, 0)), gxdomaintpcomprovante.getDescription(context,(short)252), 0);
               cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(253), 3, 0)), gxdomaintpcomprovante.getDescription(context,(short)253), 0);
            }
            // Only 211 is matched here, not 212 or 213. The list has the same six codes as the
            // 111–113 block, but with the two-hundred-series codes first: 211, 212, 213, 111, 112,
            // 113.
            if ( AV44CfeTipo == 211 )
            {
               cmbavCfetipo.removeAllItems();
               cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(211), 3, 0)), gxdomaintpcomprovante.getDescription(context,(short)211), 0);
               cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(212), 3, 0)), gxdomaintpcomprovante.getDescription(context,(short)212), 0);
               cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(213), 3, 0)), gxdomaintpcomprovante.getDescription(context,(short)213), 0);
               cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(111), 3, 0)), gxdomaintpcomprovante.getDescription(context,(short)111), 0);
               cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(112), 3, 0)), gxdomaintpcomprovante.getDescription(context,(short)112), 0);
               cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(113), 3, 0)), gxdomaintpcomprovante.getDescription(context,(short)113), 0);
            }
            // Same pattern as the 211 case: 201 alone gives 201, 202, 203 followed by 101, 102,
            // 103.
            if ( AV44CfeTipo == 201 )
            {
               cmbavCfetipo.removeAllItems();
               cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(201), 3, 0)), gxdomaintpcomprovante.getDescription(context,(short)201), 0);
               cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(202), 3, 0)), gxdomaintpcomprovante.getDescription(context,(short)202), 0);
               cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(203), 3, 0)), gxdomaintpcomprovante.getDescription(context,(short)203), 0);
               cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(101), 3, 0)), gxdomaintpcomprovante.getDescription(context,(short)101), 0);
               cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(102), 3, 0)), gxdomaintpcomprovante.getDescription(context,(short)102), 0);
               cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(103), 3, 0)), gxdomaintpcomprovante.getDescription(context,(short)103), 0);
            }
            // 251 alone gives 251, 252, 253 followed by 151, 152, 153. The remaining single-code
            // blocks below follow the same reversed order.
            if ( AV44CfeTipo == 251 )
            {
               cmbavCfetipo.removeAllItems();
               cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(251), 3, 0)), gxdomaintpcomprovante.getDescription(context,(short)251), 0);
               cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(252), 3, 0)), gxdomaintpcomprovante.getDescription(context,(short)252), 0);
               cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(253), 3, 0)), gxdomaintpcomprovante.getDescription(context,(short)253), 0);
               cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(151), 3, 0)), gxdomaintpcomprovante.getDescription(context,(short)151), 0);
               cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(152), 3, 0)), gxdomaintpcomprovante.getDescription(context,(short)152), 0);
               cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(153), 3, 0)), gxdomaintpcomprovante.getDescription(context,(short)153), 0);
            }
            // 221 leads with its own family and then adds 121 to 123.
            if ( AV44CfeTipo == 221 )
            {
               cmbavCfetipo.removeAllItems();
               cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(221), 3, 0)), gxdomaintpcomprovante.getDescription(context,(short)221), 0);
               cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(222), 3, 0)), gxdomaintpcomprovante.getDescription(context,(short)222), 0);
               cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(223), 3, 0)), gxdomaintpcomprovante.getDescription(context,(short)223), 0);
               cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(121), 3, 0)), gxdomaintpcomprovante.getDescription(context,(short)121), 0);
               cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(122), 3, 0)), gxdomaintpcomprovante.getDescription(context,(short)122), 0);
               cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(123), 3, 0)), gxdomaintpcomprovante.getDescription(context,(short)123), 0);
            }
            // 241 leads with its own family and then adds 141 to 143.
            if ( AV44CfeTipo == 241 )
            {
               cmbavCfetipo.removeAllItems();
               cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(241), 3, 0)), gxdomaintpcomprovante.getDescription(context,(short)241), 0);
               cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(242), 3, 0)), gxdomaintpcomprovante.getDescription(context,(short)242), 0);
               cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(243), 3, 0)), gxdomaintpcomprovante.getDescription(context,(short)243), 0);
               cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(141), 3, 0)), gxdomaintpcomprovante.getDescription(context,(short)141), 0);
               cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(142), 3, 0)), gxdomaintpcomprovante.getDescription(context,(short)142), 0);
               cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(143), 3, 0)), gxdomaintpcomprovante.getDescription(context,(short)143), 0);
            }
            // 231 leads with its own family and then adds 131 to 133. Like the other single-code
            // blocks, it does not match 232 or 233.
            if ( AV44CfeTipo == 231 )
            {
               cmbavCfetipo.removeAllItems();
               cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(231), 3, 0)), gxdomaintpcomprovante.getDescription(context,(short)231), 0);
               cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(232), 3, 0)), gxdomaintpcomprovante.getDescription(context,(short)232), 0);
               cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(233), 3, 0)), gxdomaintpcomprovante.getDescription(context,(short)233), 0);
               cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(131), 3, 0)), gxdomaintpcomprovante.getDescription(context,(short)131), 0);
               cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(132), 3, 0)), gxdomaintpcomprovante.getDescription(context,(short)132), 0);
               cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(133), 3, 0)), gxdomaintpcomprovante.getDescription(context,(short)133), 0);
            }
         }
         // Both message labels are emptied whichever branch ran above, so no message from an
         // earlier step stays visible.
         lblTxtmensagem_Caption = "";
         AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         // The second label copies the first label's caption rather than a literal. This keeps the
         // two labels identical, and both end up empty here.
         lblTxtmensagem2_Caption = lblTxtmensagem_Caption;
         AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
         // The step variable is sent with Str width 1, so the client receives the single character
         // "2". A value of 10 or more would not fit in that width.
         AV65Etapa = 2;
         AssignAttri("", false, "AV65Etapa", StringUtil.Str( (decimal)(AV65Etapa), 1, 0));
         // The end of the range is the current date held in Gx_date. It is sent using the
         // "99/99/9999" picture through the context's local formatting.
         AV49DataFim = Gx_date;
         AssignAttri("", false, "AV49DataFim", context.localUtil.Format(AV49DataFim, "99/99/9999"));
         // The start of the range is Gx_date moved back 7 days by DAdd. For example, if Gx_date is
         // the 10th of a month, the start is the 3rd. The range therefore covers eight calendar
         // days, counting both ends.
         AV48DataIni = (DateTime)(DateTimeUtil.DAdd(Gx_date, -7));
         AssignAttri("", false, "AV48DataIni", context.localUtil.Format(AV48DataIni, "99/99/9999"));
         // Shows the table named cferefer. The next step hides the cfetipo table, so the page
         // switches from one panel to the other.
         tblTblcferefer_Visible = 1;
         AssignProp("", false, tblTblcferefer_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblcferefer_Visible), 5, 0), true);
         // Hides the cfetipo table and sends "0" to the client so that the client and server
         // visibility agree.
         tblTblcfetipo_Visible = 0;
         AssignProp("", false, tblTblcfetipo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblcfetipo_Visible), 5, 0), true);
         // The three subroutines run in a fixed order: S132, then S242, then S212. After each
         // call, returnInSub is checked, and if a subroutine has set it, the calls that follow are
         // skipped.
         S132 ();
         // Returning here passes the early exit up to the caller. Any work this method already did
         // above, such as the dates, labels and table visibility, stays in place.
         if (returnInSub) return;
         // Runs only when S132 has left returnInSub false.
         S242 ();
         if (returnInSub) return;
         // Runs only when neither S132 nor S242 has set returnInSub. The check after it is the
         // method's last statement, so whether or not S212 sets the flag, the method ends at the
         // same point.
         S212 ();
         if (returnInSub) return;
      }

   }

}
