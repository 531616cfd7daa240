/*
 * Renders this page's form area and keeps its attributes in line with the drop-down lists that
 * display them. Draw suppresses output for Ajax requests, stops when a redirect is pending, and
 * otherwise sets up buttons, enabled states, caption and controls. Last, fix_multi_value_controls
 * runs each list-bound attribute through its control's getValidValue and publishes the result with
 * AssignAttri.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Messages;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Server;
namespace GeneXus.Programs {
   public partial class tnuc008 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Every list control is handled the same way: the attribute is turned into the control's
      /// value text, passed through getValidValue, turned back into the attribute's type and
      /// assigned again.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         // A control with no items is skipped, so its attribute keeps whatever value it already
         // had.
         if ( cmbEsqAtivoInativo.ItemCount > 0 )
         {
            A185EsqAtivoInativo = cmbEsqAtivoInativo.getValidValue(A185EsqAtivoInativo);
            AssignAttri("", false, "A185EsqAtivoInativo", A185EsqAtivoInativo);
         }
         if ( cmbEsqAmbiente.ItemCount > 0 )
         {
            // The short is formatted with length 1 and no decimals before the lookup. For example,
            // 3 becomes "3", is checked by the control, and is parsed back with NumberUtil.Val,
            // rounded to even and cast to short.
            A497EsqAmbiente = (short)(Math.Round(NumberUtil.Val( cmbEsqAmbiente.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A497EsqAmbiente), 1, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "A497EsqAmbiente", StringUtil.Str( (decimal)(A497EsqAmbiente), 1, 0));
         }
         if ( dynEsqWsvCodigo.ItemCount > 0 )
         {
            // Code values use a length of 10 for the lookup, and LTrimStr removes the left padding
            // before the value is sent to the client.
            A250EsqWsvCodigo = (long)(Math.Round(NumberUtil.Val( dynEsqWsvCodigo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A250EsqWsvCodigo), 10, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "A250EsqWsvCodigo", StringUtil.LTrimStr( (decimal)(A250EsqWsvCodigo), 10, 0));
         }
         if ( dynEsqDgiCnsWsvCodigo.ItemCount > 0 )
         {
            A1177EsqDgiCnsWsvCodigo = (long)(Math.Round(NumberUtil.Val( dynEsqDgiCnsWsvCodigo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A1177EsqDgiCnsWsvCodigo), 10, 0))), "."), 18, MidpointRounding.ToEven));
            // Clearing the n flag marks the attribute as holding a value rather than null, so this
            // must follow the assignment above it.
            n1177EsqDgiCnsWsvCodigo = false;
            AssignAttri("", false, "A1177EsqDgiCnsWsvCodigo", StringUtil.LTrimStr( (decimal)(A1177EsqDgiCnsWsvCodigo), 10, 0));
         }
         if ( dynEsqDgiCnRWsvCodigo.ItemCount > 0 )
         {
            A1366EsqDgiCnRWsvCodigo = (long)(Math.Round(NumberUtil.Val( dynEsqDgiCnRWsvCodigo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A1366EsqDgiCnRWsvCodigo), 10, 0))), "."), 18, MidpointRounding.ToEven));
            n1366EsqDgiCnRWsvCodigo = false;
            AssignAttri("", false, "A1366EsqDgiCnRWsvCodigo", StringUtil.LTrimStr( (decimal)(A1366EsqDgiCnRWsvCodigo), 10, 0));
         }
         if ( dynWsvAssAdmin.ItemCount > 0 )
         {
            A465WsvAssAdmin = (long)(Math.Round(NumberUtil.Val( dynWsvAssAdmin.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A465WsvAssAdmin), 10, 0))), "."), 18, MidpointRounding.ToEven));
            n465WsvAssAdmin = false;
            AssignAttri("", false, "A465WsvAssAdmin", StringUtil.LTrimStr( (decimal)(A465WsvAssAdmin), 10, 0));
         }
         if ( dynWsvAssGestao.ItemCount > 0 )
         {
            A466WsvAssGestao = (long)(Math.Round(NumberUtil.Val( dynWsvAssGestao.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A466WsvAssGestao), 10, 0))), "."), 18, MidpointRounding.ToEven));
            n466WsvAssGestao = false;
            AssignAttri("", false, "A466WsvAssGestao", StringUtil.LTrimStr( (decimal)(A466WsvAssGestao), 10, 0));
         }
         if ( dynWsvAssFirma.ItemCount > 0 )
         {
            A467WsvAssFirma = (long)(Math.Round(NumberUtil.Val( dynWsvAssFirma.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A467WsvAssFirma), 10, 0))), "."), 18, MidpointRounding.ToEven));
            n467WsvAssFirma = false;
            AssignAttri("", false, "A467WsvAssFirma", StringUtil.LTrimStr( (decimal)(A467WsvAssFirma), 10, 0));
         }
      }

      protected void Draw( )
      {
         // For Ajax requests, output is disabled but the steps below still run.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! GxWebStd.gx_redirect( context) )
         {
            disable_std_buttons( ) ;
            enableDisable( ) ;
            set_caption( ) ;
            DrawControls( ) ;
            // This runs after DrawControls, so attributes are checked against the lists as they
            // are once the controls are drawn.
            fix_multi_value_controls( ) ;
         }
      }
   }
}
