/*
 * Renders one row of the Grid1 table on a web page and then moves on to the next row position. It
 * chooses the row's CSS class and background from subGrid1_Backcolorstyle, optionally writes raw
 * row and cell tags, and adds six cells to Grid1Row: two hyperlink-styled edit cells that raise
 * per-row click events, a name cell, and three numeric cells read from the current item of
 * AV52SDTDIG008Saida. The row index nGXsfl_299_idx and its padded text form sGXsfl_299_idx are
 * shared state. They appear in the event names and gxrow attribute, and SubsflControlProps_2992 is
 * called both before the row is built and after the index advances.
 */
using System;
using System.Xml.Serialization;
using System.Web;
using System.Web.UI;
using System.Timers;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Mail;
namespace GeneXus.Programs
{
   public partial class renvivel029 : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// Builds and appends one grid row from the item at AV322GXV1, then advances the row counter,
      /// so the caller is expected to invoke it once per item in order.
      /// </summary>
      protected void sendrow_2992( )
      {
         // Runs against the current index before any cell is added, so this row's controls are set
         // up for the row position they are about to use.
         SubsflControlProps_2992( ) ;
         WB6J0( ) ;
         Grid1Row = GXWebRow.GetNew(context,Grid1Container);
         // Style 0 gives no background, and every row gets the "Odd" suffix; the class is only set
         // when a base class exists, otherwise the previous Linesclass value is kept.
         if ( subGrid1_Backcolorstyle == 0 )
         {
            subGrid1_Backstyle = 0 ;
            if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
            {
               subGrid1_Linesclass = subGrid1_Class+"Odd" ;
            }
         }
         else if ( subGrid1_Backcolorstyle == 1 )
         {
            // Style 1 paints every row with the same colour taken from subGrid1_Allbackcolor and
            // uses the "Uniform" class suffix.
            subGrid1_Backstyle = 0 ;
            subGrid1_Backcolor = subGrid1_Allbackcolor ;
            if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
            {
               subGrid1_Linesclass = subGrid1_Class+"Uniform" ;
            }
         }
         else if ( subGrid1_Backcolorstyle == 2 )
         {
            // Style 2 turns the background on but with colour 0, and still labels every row "Odd".
            subGrid1_Backstyle = 1 ;
            if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
            {
               subGrid1_Linesclass = subGrid1_Class+"Odd" ;
            }
            subGrid1_Backcolor = 0 ;
         }
         else if ( subGrid1_Backcolorstyle == 3 )
         {
            // Style 3 alternates the class by index parity: row index 4 gets "Even" and row 5 gets
            // "Odd", while the colour stays 0 in both cases.
            subGrid1_Backstyle = 1 ;
            if ( ((int)((nGXsfl_299_idx) % (2))) == 0 )
            {
               subGrid1_Backcolor = 0 ;
               if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
               {
                  subGrid1_Linesclass = subGrid1_Class+"Even" ;
               }
            }
            else
            {
               subGrid1_Backcolor = 0 ;
               if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
               {
                  subGrid1_Linesclass = subGrid1_Class+"Odd" ;
               }
            }
         }
         // Raw HTML is written only when the container is wrapped; otherwise the row exists solely
         // through Grid1Row and AddRow.
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr "+" class=\""+subGrid1_Linesclass+"\" style=\""+""+"\""+" gxrow=\""+sGXsfl_299_idx+"\">") ;
         }
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\">") ;
         }
         // Focus handling is emitted only when the control is both enabled and visible; 300
         // identifies this control and 299 identifies the grid.
         TempTags = " " + ((edtavAlterar_Enabled!=0)&&(edtavAlterar_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 300,'',false,'" + sGXsfl_299_idx + "',299)\"" : " ") ;
         ROClassString = "b Hyperlink link_geral" ;
         // The click event name carries the padded row index, for example EVALTERAR.CLICK.0003, so
         // the handler can tell which row was clicked.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavAlterar_Internalname,AV92Alterar,(string)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavAlterar_Enabled!=0)&&(edtavAlterar_Visible!=0) ? " onblur=\""+";gx.evt.onblur(this,300);\"" : " "),"'',false,'"+"EVALTERAR.CLICK."+sGXsfl_299_idx+"'","","","","",edtavAlterar_Jsonclick,(short)5,"b Hyperlink link_geral","",ROClassString,"","",(short)-1,edtavAlterar_Enabled,(short)0,"text","",(short)17,"px",(short)17,"px",(short)500,(short)0,(short)1,(short)299,(short)1,(short)-1,(short)(-1),true,"","left",true,""});
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\">") ;
         }
         TempTags = " " + ((edtavExcluir_Enabled!=0)&&(edtavExcluir_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 301,'',false,'" + sGXsfl_299_idx + "',299)\"" : " ") ;
         ROClassString = "b Hyperlink link_geral" ;
         // Same layout as the Alterar cell, but for control 301 and the EVEXCLUIR.CLICK event.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavExcluir_Internalname,AV93Excluir,(string)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavExcluir_Enabled!=0)&&(edtavExcluir_Visible!=0) ? " onblur=\""+";gx.evt.onblur(this,301);\"" : " "),"'',false,'"+"EVEXCLUIR.CLICK."+sGXsfl_299_idx+"'","","","","",edtavExcluir_Jsonclick,(short)5,"b Hyperlink link_geral","",ROClassString,"","",(short)-1,edtavExcluir_Enabled,(short)0,"text","",(short)17,"px",(short)17,"px",(short)500,(short)0,(short)1,(short)299,(short)1,(short)-1,(short)(-1),true,"","left",true,""});
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\">") ;
         }
         // The name cell has an empty event string, so it raises no click event, only the focus,
         // change and blur handlers.
         TempTags = " " + ((edtavAuxcfeitenome_Enabled!=0)&&(edtavAuxcfeitenome_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 302,'',false,'" + sGXsfl_299_idx + "',299)\"" : " ") ;
         ROClassString = "" ;
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavAuxcfeitenome_Internalname,AV94AuxCFEIteNome,(string)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavAuxcfeitenome_Enabled!=0)&&(edtavAuxcfeitenome_Visible!=0) ? " onblur=\""+";gx.evt.onblur(this,302);\"" : " "),"'',false,''","","","","",edtavAuxcfeitenome_Jsonclick,(short)0,"","",ROClassString,"","",(short)-1,edtavAuxcfeitenome_Enabled,(short)0,"text","",(short)570,"px",(short)17,"px",(short)80,(short)0,(short)0,(short)299,(short)0,(short)-1,(short)(-1),true,"","left",true,""});
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+""+"\">") ;
         }
         ROClassString = "" ;
         // The quantity is passed twice. One copy is a plain NToC conversion with 22 digits and 3
         // decimals. The other is formatted with the picture mask, and it is left-trimmed only
         // when the cell is enabled.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCtlcfeitequantidade1_Internalname,StringUtil.LTrim( StringUtil.NToC( ((SdtSDTDIG008Saida_Item)AV52SDTDIG008Saida.gxTpr_Itens.Item(AV322GXV1)).gxTpr_Cfeitequantidade, 22, 3, ",", "")),((edtavCtlcfeitequantidade1_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( ((SdtSDTDIG008Saida_Item)AV52SDTDIG008Saida.gxTpr_Itens.Item(AV322GXV1)).gxTpr_Cfeitequantidade, "ZZ,ZZZ,ZZZ,ZZZ,ZZ9.999")) : context.localUtil.Format( ((SdtSDTDIG008Saida_Item)AV52SDTDIG008Saida.gxTpr_Itens.Item(AV322GXV1)).gxTpr_Cfeitequantidade, "ZZ,ZZZ,ZZZ,ZZZ,ZZ9.999")),(string)"","'',false,''","","","","",edtavCtlcfeitequantidade1_Jsonclick,(short)0,"","",ROClassString,"","",(short)-1,edtavCtlcfeitequantidade1_Enabled,(short)0,"text","",(short)164,"px",(short)17,"px",(short)22,(short)0,(short)0,(short)299,(short)0,(short)-1,(short)0,true,"","right",false,""});
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+""+"\">") ;
         }
         ROClassString = "" ;
         // Unit value uses 21 digits and 6 decimals with mask ZZ,ZZZ,ZZZ,ZZ9.999999, following the
         // same enabled or disabled trimming rule as the quantity.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCtlcfeitevalunitario1_Internalname,StringUtil.LTrim( StringUtil.NToC( ((SdtSDTDIG008Saida_Item)AV52SDTDIG008Saida.gxTpr_Itens.Item(AV322GXV1)).gxTpr_Cfeitevalunitario, 21, 6, ",", "")),((edtavCtlcfeitevalunitario1_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( ((SdtSDTDIG008Saida_Item)AV52SDTDIG008Saida.gxTpr_Itens.Item(AV322GXV1)).gxTpr_Cfeitevalunitario, "ZZ,ZZZ,ZZZ,ZZ9.999999")) : context.localUtil.Format( ((SdtSDTDIG008Saida_Item)AV52SDTDIG008Saida.gxTpr_Itens.Item(AV322GXV1)).gxTpr_Cfeitevalunitario, "ZZ,ZZZ,ZZZ,ZZ9.999999")),(string)"","'',false,''","","","","",edtavCtlcfeitevalunitario1_Jsonclick,(short)0,"","",ROClassString,"","",(short)-1,edtavCtlcfeitevalunitario1_Enabled,(short)0,"text","",(short)157,"px",(short)17,"px",(short)21,(short)0,(short)0,(short)299,(short)0,(short)-1,(short)0,true,"","right",false,""});
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+""+"\">") ;
         }
         ROClassString = "" ;
         // Item value uses 22 digits and 2 decimals with mask ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCtlcfeitevalitem1_Internalname,StringUtil.LTrim( StringUtil.NToC( ((SdtSDTDIG008Saida_Item)AV52SDTDIG008Saida.gxTpr_Itens.Item(AV322GXV1)).gxTpr_Cfeitevalitem, 22, 2, ",", "")),((edtavCtlcfeitevalitem1_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( ((SdtSDTDIG008Saida_Item)AV52SDTDIG008Saida.gxTpr_Itens.Item(AV322GXV1)).gxTpr_Cfeitevalitem, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")) : context.localUtil.Format( ((SdtSDTDIG008Saida_Item)AV52SDTDIG008Saida.gxTpr_Itens.Item(AV322GXV1)).gxTpr_Cfeitevalitem, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")),(string)"","'',false,''","","","","",edtavCtlcfeitevalitem1_Jsonclick,(short)0,"","",ROClassString,"","",(short)-1,edtavCtlcfeitevalitem1_Enabled,(short)0,"text","",(short)164,"px",(short)17,"px",(short)22,(short)0,(short)0,(short)299,(short)0,(short)-1,(short)0,true,"","right",false,""});
         // Hashes are sent before the row is added to the container, while the index still refers
         // to this row.
         send_integrity_lvl_hashes6J2( ) ;
         Grid1Container.AddRow(Grid1Row);
         sendsecurityrow_2992( ) ;
         // The index wraps only on the last page. With 10 records per page, index 10 becomes 1 on
         // the last page and 11 on any other page.
         nGXsfl_299_idx = ((subGrid1_Islastpage==1)&&(nGXsfl_299_idx+1>subGrid1_fnc_Recordsperpage( )) ? 1 : nGXsfl_299_idx+1) ;
         // Pads to four digits, so index 7 becomes "0007"; this is the form used in control names
         // and event strings.
         sGXsfl_299_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_299_idx), 4, 0), 4, "0") ;
         // Re-applied with the advanced index so the next call starts with matching control
         // properties.
         SubsflControlProps_2992( ) ;
         /* End function sendrow_2992 */
      }

      /// <summary>
      /// Per-row security step; here it only reloads GXKey from the site key.
      /// </summary>
      protected void sendsecurityrow_2992( )
      {
         GXKey = Crypto.GetSiteKey( ) ;
      }

   }

}
