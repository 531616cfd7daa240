/*
 * Rebuilds the choices in the cfeTipo combo box and sets its selected code, AV9CfeTipo, from the
 * page's current flags and the incoming code AV28pCFETipo. S112 tests the branches from top to
 * bottom, and the first one that matches wins. Most branches clear the combo, add a fixed list of
 * three-digit codes with labels from gxdomaintpcomprovante.getDescription, pick a default and
 * publish it with AssignAttri. Any code that matches no branch is copied straight into AV9CfeTipo,
 * and the combo's items are left as they were.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.SessionState;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Mail;
namespace GeneXus.Programs {
   public partial class renvivel063 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Reads AV17IseRemito, AV18IseResguardo, AV19isExportacion and AV28pCFETipo, and writes
      /// cmbavCfetipo and AV9CfeTipo. Callers must set the flags and AV28pCFETipo first, because
      /// the routine only reads them. The flag tests come before the code tests, so any set flag
      /// decides the list whatever AV28pCFETipo holds.
      /// </summary>
      protected void S112( )
      {
         /* 'RECARGARCOMBOTIPO' Routine */
         returnInSub = false;
         // This test runs first, so a non-export AV17IseRemito takes this list even when
         // AV18IseResguardo is also set. With AV17IseRemito true and AV19isExportacion false,
         // AV28pCFETipo is never looked at.
         if ( AV17IseRemito && ! AV19isExportacion )
         {
            // Each branch empties the combo before adding items, so lists never pile up across
            // calls. Without this call, running the routine twice would show duplicate entries.
            cmbavCfetipo.removeAllItems();
            // Item values are built with Str(n, 3, 0) and then Trim, so 111 becomes "111" with no
            // padding. This keeps the stored item key in the same form as the value that
            // AssignAttri publishes below.
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(111), 3, 0)), gxdomaintpcomprovante.getDescription(context,111), 0);
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(112), 3, 0)), gxdomaintpcomprovante.getDescription(context,112), 0);
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(113), 3, 0)), gxdomaintpcomprovante.getDescription(context,113), 0);
            // This list differs from the AV18IseResguardo list only at this item and the next: it
            // uses 181 and 281 where that list uses 182 and 282.
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(181), 3, 0)), gxdomaintpcomprovante.getDescription(context,181), 0);
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(281), 3, 0)), gxdomaintpcomprovante.getDescription(context,281), 0);
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(211), 3, 0)), gxdomaintpcomprovante.getDescription(context,211), 0);
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(212), 3, 0)), gxdomaintpcomprovante.getDescription(context,212), 0);
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(213), 3, 0)), gxdomaintpcomprovante.getDescription(context,213), 0);
            // The first item added is also the default selection, so the combo always opens on a
            // value that exists in its list.
            AV9CfeTipo = 111;
            // LTrimStr(111, 3, 0) gives "111", the same text as the item key, so the client-side
            // combo can match the selected value.
            AssignAttri("", false, "AV9CfeTipo", StringUtil.LTrimStr( (decimal)(AV9CfeTipo), 3, 0));
         }
         else if ( AV18IseResguardo )
         {
            cmbavCfetipo.removeAllItems();
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(111), 3, 0)), gxdomaintpcomprovante.getDescription(context,111), 0);
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(112), 3, 0)), gxdomaintpcomprovante.getDescription(context,112), 0);
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(113), 3, 0)), gxdomaintpcomprovante.getDescription(context,113), 0);
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(182), 3, 0)), gxdomaintpcomprovante.getDescription(context,182), 0);
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(282), 3, 0)), gxdomaintpcomprovante.getDescription(context,282), 0);
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(211), 3, 0)), gxdomaintpcomprovante.getDescription(context,211), 0);
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(212), 3, 0)), gxdomaintpcomprovante.getDescription(context,212), 0);
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(213), 3, 0)), gxdomaintpcomprovante.getDescription(context,213), 0);
            AV9CfeTipo = 111;
            AssignAttri("", false, "AV9CfeTipo", StringUtil.LTrimStr( (decimal)(AV9CfeTipo), 3, 0));
         }
         else if ( AV17IseRemito && AV19isExportacion )
         {
            cmbavCfetipo.removeAllItems();
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(121), 3, 0)), gxdomaintpcomprovante.getDescription(context,121), 0);
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(122), 3, 0)), gxdomaintpcomprovante.getDescription(context,122), 0);
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(123), 3, 0)), gxdomaintpcomprovante.getDescription(context,123), 0);
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(124), 3, 0)), gxdomaintpcomprovante.getDescription(context,124), 0);
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(221), 3, 0)), gxdomaintpcomprovante.getDescription(context,221), 0);
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(222), 3, 0)), gxdomaintpcomprovante.getDescription(context,222), 0);
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(223), 3, 0)), gxdomaintpcomprovante.getDescription(context,223), 0);
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(224), 3, 0)), gxdomaintpcomprovante.getDescription(context,224), 0);
            AV9CfeTipo = 121;
            AssignAttri("", false, "AV9CfeTipo", StringUtil.LTrimStr( (decimal)(AV9CfeTipo), 3, 0));
         }
         else if ( AV28pCFETipo == 112 || AV28pCFETipo == 113 || AV28pCFETipo == 111 )
         {
            cmbavCfetipo.removeAllItems();
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(111), 3, 0)), gxdomaintpcomprovante.getDescription(context,111), 0);
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(112), 3, 0)), gxdomaintpcomprovante.getDescription(context,112), 0);
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(113), 3, 0)), gxdomaintpcomprovante.getDescription(context,113), 0);
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(211), 3, 0)), gxdomaintpcomprovante.getDescription(context,211), 0);
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(212), 3, 0)), gxdomaintpcomprovante.getDescription(context,212), 0);
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(213), 3, 0)), gxdomaintpcomprovante.getDescription(context,213), 0);
            // This list adds 181 and 281 after the 1xx and 2xx codes. The three-code groups below
            // contain no equivalent entries.
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(181), 3, 0)), gxdomaintpcomprovante.getDescription(context,181), 0);
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(281), 3, 0)), gxdomaintpcomprovante.getDescription(context,281), 0);
            AV9CfeTipo = 111;
            AssignAttri("", false, "AV9CfeTipo", StringUtil.LTrimStr( (decimal)(AV9CfeTipo), 3, 0));
         }
         else if ( AV28pCFETipo == 102 || AV28pCFETipo == 103 || AV28pCFETipo == 101 )
         {
            cmbavCfetipo.removeAllItems();
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(101), 3, 0)), gxdomaintpcomprovante.getDescription(context,101), 0);
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(102), 3, 0)), gxdomaintpcomprovante.getDescription(context,102), 0);
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(103), 3, 0)), gxdomaintpcomprovante.getDescription(context,103), 0);
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(201), 3, 0)), gxdomaintpcomprovante.getDescription(context,201), 0);
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(202), 3, 0)), gxdomaintpcomprovante.getDescription(context,202), 0);
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(203), 3, 0)), gxdomaintpcomprovante.getDescription(context,203), 0);
            AV9CfeTipo = 101;
            AssignAttri("", false, "AV9CfeTipo", StringUtil.LTrimStr( (decimal)(AV9CfeTipo), 3, 0));
         }
         else if ( AV28pCFETipo == 122 || AV28pCFETipo == 123 || AV28pCFETipo == 121 )
         {
            cmbavCfetipo.removeAllItems();
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(121), 3, 0)), gxdomaintpcomprovante.getDescription(context,121), 0);
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(122), 3, 0)), gxdomaintpcomprovante.getDescription(context,122), 0);
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(123), 3, 0)), gxdomaintpcomprovante.getDescription(context,123), 0);
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(221), 3, 0)), gxdomaintpcomprovante.getDescription(context,221), 0);
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(222), 3, 0)), gxdomaintpcomprovante.getDescription(context,222), 0);
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(223), 3, 0)), gxdomaintpcomprovante.getDescription(context,223), 0);
            AV9CfeTipo = 121;
            AssignAttri("", false, "AV9CfeTipo", StringUtil.LTrimStr( (decimal)(AV9CfeTipo), 3, 0));
         }
         else if ( AV28pCFETipo == 142 || AV28pCFETipo == 143 || AV28pCFETipo == 141 )
         {
            cmbavCfetipo.removeAllItems();
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(141), 3, 0)), gxdomaintpcomprovante.getDescription(context,141), 0);
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(142), 3, 0)), gxdomaintpcomprovante.getDescription(context,142), 0);
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(143), 3, 0)), gxdomaintpcomprovante.getDescription(context,143), 0);
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(241), 3, 0)), gxdomaintpcomprovante.getDescription(context,241), 0);
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(242), 3, 0)), gxdomaintpcomprovante.getDescription(context,242), 0);
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(243), 3, 0)), gxdomaintpcomprovante.getDescription(context,243), 0);
            AV9CfeTipo = 141;
            AssignAttri("", false, "AV9CfeTipo", StringUtil.LTrimStr( (decimal)(AV9CfeTipo), 3, 0));
         }
         else if ( AV28pCFETipo == 132 || AV28pCFETipo == 133 || AV28pCFETipo == 131 )
         {
            cmbavCfetipo.removeAllItems();
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(131), 3, 0)), gxdomaintpcomprovante.getDescription(context,131), 0);
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(132), 3, 0)), gxdomaintpcomprovante.getDescription(context,132), 0);
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(133), 3, 0)), gxdomaintpcomprovante.getDescription(context,133), 0);
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(231), 3, 0)), gxdomaintpcomprovante.getDescription(context,231), 0);
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(232), 3, 0)), gxdomaintpcomprovante.getDescription(context,232), 0);
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(233), 3, 0)), gxdomaintpcomprovante.getDescription(context,233), 0);
            AV9CfeTipo = 131;
            AssignAttri("", false, "AV9CfeTipo", StringUtil.LTrimStr( (decimal)(AV9CfeTipo), 3, 0));
         }
         else if ( AV28pCFETipo == 152 || AV28pCFETipo == 153 || AV28pCFETipo == 151 )
         {
            cmbavCfetipo.removeAllItems();
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(151), 3, 0)), gxdomaintpcomprovante.getDescription(context,151), 0);
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(152), 3, 0)), gxdomaintpcomprovante.getDescription(context,152), 0);
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(153), 3, 0)), gxdomaintpcomprovante.getDescription(context,153), 0);
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(251), 3, 0)), gxdomaintpcomprovante.getDescription(context,251), 0);
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(252), 3, 0)), gxdomaintpcomprovante.getDescription(context,252), 0);
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(253), 3, 0)), gxdomaintpcomprovante.getDescription(context,253), 0);
            AV9CfeTipo = 151;
            AssignAttri("", false, "AV9CfeTipo", StringUtil.LTrimStr( (decimal)(AV9CfeTipo), 3, 0));
         }
         else if ( AV28pCFETipo == 211 )
         {
            cmbavCfetipo.removeAllItems();
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(211), 3, 0)), gxdomaintpcomprovante.getDescription(context,211), 0);
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(212), 3, 0)), gxdomaintpcomprovante.getDescription(context,212), 0);
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(213), 3, 0)), gxdomaintpcomprovante.getDescription(context,213), 0);
            // In the branches keyed by a 2xx code, the 2xx items come first and the matching 1xx
            // items follow. The 2xx code is therefore the first entry and the default.
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(111), 3, 0)), gxdomaintpcomprovante.getDescription(context,111), 0);
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(112), 3, 0)), gxdomaintpcomprovante.getDescription(context,112), 0);
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(113), 3, 0)), gxdomaintpcomprovante.getDescription(context,113), 0);
            // The default is the incoming code itself, here 211. After this branch the selection
            // is unchanged, even though the list was rebuilt.
            AV9CfeTipo = 211;
            AssignAttri("", false, "AV9CfeTipo", StringUtil.LTrimStr( (decimal)(AV9CfeTipo), 3, 0));
         }
         else if ( AV28pCFETipo == 201 )
         {
            cmbavCfetipo.removeAllItems();
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(201), 3, 0)), gxdomaintpcomprovante.getDescription(context,201), 0);
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(202), 3, 0)), gxdomaintpcomprovante.getDescription(context,202), 0);
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(203), 3, 0)), gxdomaintpcomprovante.getDescription(context,203), 0);
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(101), 3, 0)), gxdomaintpcomprovante.getDescription(context,101), 0);
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(102), 3, 0)), gxdomaintpcomprovante.getDescription(context,102), 0);
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(103), 3, 0)), gxdomaintpcomprovante.getDescription(context,103), 0);
            AV9CfeTipo = 201;
            AssignAttri("", false, "AV9CfeTipo", StringUtil.LTrimStr( (decimal)(AV9CfeTipo), 3, 0));
         }
         else if ( AV28pCFETipo == 251 )
         {
            cmbavCfetipo.removeAllItems();
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(251), 3, 0)), gxdomaintpcomprovante.getDescription(context,251), 0);
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(252), 3, 0)), gxdomaintpcomprovante.getDescription(context,252), 0);
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(253), 3, 0)), gxdomaintpcomprovante.getDescription(context,253), 0);
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(151), 3, 0)), gxdomaintpcomprovante.getDescription(context,151), 0);
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(152), 3, 0)), gxdomaintpcomprovante.getDescription(context,152), 0);
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(153), 3, 0)), gxdomaintpcomprovante.getDescription(context,153), 0);
            AV9CfeTipo = 251;
            AssignAttri("", false, "AV9CfeTipo", StringUtil.LTrimStr( (decimal)(AV9CfeTipo), 3, 0));
         }
         else if ( AV28pCFETipo == 221 )
         {
            cmbavCfetipo.removeAllItems();
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(221), 3, 0)), gxdomaintpcomprovante.getDescription(context,221), 0);
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(222), 3, 0)), gxdomaintpcomprovante.getDescription(context,222), 0);
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(223), 3, 0)), gxdomaintpcomprovante.getDescription(context,223), 0);
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(121), 3, 0)), gxdomaintpcomprovante.getDescription(context,121), 0);
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(122), 3, 0)), gxdomaintpcomprovante.getDescription(context,122), 0);
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(123), 3, 0)), gxdomaintpcomprovante.getDescription(context,123), 0);
            AV9CfeTipo = 221;
            AssignAttri("", false, "AV9CfeTipo", StringUtil.LTrimStr( (decimal)(AV9CfeTipo), 3, 0));
         }
         else if ( AV28pCFETipo == 241 )
         {
            cmbavCfetipo.removeAllItems();
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(241), 3, 0)), gxdomaintpcomprovante.getDescription(context,241), 0);
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(242), 3, 0)), gxdomaintpcomprovante.getDescription(context,242), 0);
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(243), 3, 0)), gxdomaintpcomprovante.getDescription(context,243), 0);
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(141), 3, 0)), gxdomaintpcomprovante.getDescription(context,141), 0);
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(142), 3, 0)), gxdomaintpcomprovante.getDescription(context,142), 0);
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(143), 3, 0)), gxdomaintpcomprovante.getDescription(context,143), 0);
            AV9CfeTipo = 241;
            AssignAttri("", false, "AV9CfeTipo", StringUtil.LTrimStr( (decimal)(AV9CfeTipo), 3, 0));
         }
         else if ( AV28pCFETipo == 231 )
         {
            cmbavCfetipo.removeAllItems();
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(231), 3, 0)), gxdomaintpcomprovante.getDescription(context,231), 0);
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(232), 3, 0)), gxdomaintpcomprovante.getDescription(context,232), 0);
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(233), 3, 0)), gxdomaintpcomprovante.getDescription(context,233), 0);
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(131), 3, 0)), gxdomaintpcomprovante.getDescription(context,131), 0);
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(132), 3, 0)), gxdomaintpcomprovante.getDescription(context,132), 0);
            cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(133), 3, 0)), gxdomaintpcomprovante.getDescription(context,133), 0);
            AV9CfeTipo = 231;
            AssignAttri("", false, "AV9CfeTipo", StringUtil.LTrimStr( (decimal)(AV9CfeTipo), 3, 0));
         }
         else
         {
            // The incoming code is copied unchanged. For example, AV28pCFETipo = 212 gives
            // AV9CfeTipo = 212, whether or not 212 is among the combo's current items.
            AV9CfeTipo = AV28pCFETipo;
            // The value is still published, so the page sees the copied code even though no item
            // list was built on this path.
            AssignAttri("", false, "AV9CfeTipo", StringUtil.LTrimStr( (decimal)(AV9CfeTipo), 3, 0));
         }
      }

   }
}
