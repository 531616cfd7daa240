/*
 * Renders one data row of Grid2 and derives the per-row control names for Grid2 and for a second
 * grid that uses the 611 row counters. sendrow_5713 works from the shared row counter
 * nGXsfl_571_idx and its zero-padded text form sGXsfl_571_idx, which together make each control
 * name unique per row. For each row it picks the CSS line class, writes raw table markup when the
 * container is wrapped, and adds the edit and combobox columns. It then adds the row to
 * Grid2Container, advances the counter and renames the controls again, so that the next call
 * starts on fresh names. The SubsflControlProps methods only rebuild control names from whichever
 * row counter is current.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Db;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.XML;
using GeneXus.Programs;
namespace GeneXus.Programs {
public partial class hext002 : GXDataArea, System.Web.SessionState.IRequiresSessionState
{
   /// <summary>
   /// Holds the current internal name of the solutions combobox; SubsflControlProps_6114 and its
   /// _fel variant overwrite it for every row, so it is only valid for the row being rendered.
   /// </summary>
   private string cmbavGridtemsolucoes_Internalname ;

   protected void sendrow_5713( )
   {
      // The counter is padded to four digits, so row 7 becomes "0007"; every control name and the
      // gxrow attribute of this row use this suffix.
      sGXsfl_571_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_571_idx), 4, 0), 4, "0");
      SubsflControlProps_5713( ) ;
      WBHG0( ) ;
      Grid2Row = GXWebRow.GetNew(context,Grid2Container);
      // The class is chosen by subGrid2_Backcolorstyle: 0 is none, 1 is uniform, 2 is header and 3
      // is report. Any other value leaves the backstyle, colour and class as the previous row set
      // them.
      if ( subGrid2_Backcolorstyle == 0 )
      {
         /* None style subfile background logic. */
         subGrid2_Backstyle = 0;
         // When subGrid2_Class is empty, subGrid2_Linesclass is not reset and keeps the value from
         // an earlier row or style.
         if ( StringUtil.StrCmp(subGrid2_Class, "") != 0 )
         {
            subGrid2_Linesclass = subGrid2_Class+"Odd";
         }
      }
      else if ( subGrid2_Backcolorstyle == 1 )
      {
         /* Uniform style subfile background logic. */
         subGrid2_Backstyle = 0;
         subGrid2_Backcolor = subGrid2_Allbackcolor;
         if ( StringUtil.StrCmp(subGrid2_Class, "") != 0 )
         {
            subGrid2_Linesclass = subGrid2_Class+"Uniform";
         }
      }
      else if ( subGrid2_Backcolorstyle == 2 )
      {
         /* Header style subfile background logic. */
         subGrid2_Backstyle = 1;
         if ( StringUtil.StrCmp(subGrid2_Class, "") != 0 )
         {
            subGrid2_Linesclass = subGrid2_Class+"Odd";
         }
         subGrid2_Backcolor = 0;
      }
      else if ( subGrid2_Backcolorstyle == 3 )
      {
         /* Report style subfile background logic. */
         subGrid2_Backstyle = 1;
         // Rows alternate by counter parity: row 2 gets the "Even" class and row 3 gets "Odd". The
         // background colour is 0 in both cases, so only the class differs.
         if ( ((int)((nGXsfl_571_idx) % (2))) == 0 )
         {
            subGrid2_Backcolor = 0;
            if ( StringUtil.StrCmp(subGrid2_Class, "") != 0 )
            {
               subGrid2_Linesclass = subGrid2_Class+"Even";
            }
         }
         else
         {
            subGrid2_Backcolor = 0;
            if ( StringUtil.StrCmp(subGrid2_Class, "") != 0 )
            {
               subGrid2_Linesclass = subGrid2_Class+"Odd";
            }
         }
      }
      /* Start of Columns property logic. */
      if ( Grid2Container.GetWrapped() == 1 )
      {
         // The raw <tr> and <td> markup is written only in wrapped mode. Otherwise the container
         // renders the columns added through Grid2Row.
         context.WriteHtmlText( "<tr "+" class=\""+subGrid2_Linesclass+"\""+" style=\""+""+"\""+" gxrow=\""+sGXsfl_571_idx+"\">") ;
      }
      if ( Grid2Container.GetWrapped() == 1 )
      {
         // This cell has display:none, so the GUID column that follows is sent with the row but is
         // not visible.
         context.WriteHtmlText( "<td valign=\"middle\" align=\""+""+"\""+" style=\"display:none;"+"\">") ;
      }
      /* Active Columns. */
      ROClassString = "Attribute";
      // The GUID is passed both as the value and as its display text. Whether it can be edited
      // follows edtavGridguid_Enabled.
      Grid2Row.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(string)edtavGridguid_Internalname,(string)AV46gridGUID.ToString(),AV46gridGUID.ToString()," onchange=\""+""+";gx.evt.onchange(this, event)"+"\" ","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavGridguid_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,(int)edtavGridguid_Enabled,(short)0,"text","",(short)262,"px",(short)17,"px",(short)36,(short)0,(short)0,(short)571,(short)1,(short)0,(short)0,(bool)false,"","",false,""});
      if ( Grid2Container.GetWrapped() == 1 )
      {
         context.WriteHtmlText( "<td valign=\"middle\" align=\""+"start"+"\""+" style=\""+""+"\">") ;
      }
      /* Active Columns. */
      ROClassString = "Attribute";
      Grid2Row.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(string)edtavClisolalterar_Internalname,AV97cliSolAlterar,"","","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavClisolalterar_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(short)0,(short)0,"text","",(short)17,"px",(short)20,"px",(short)500,(short)0,(short)1,(short)571,(short)1,(short)-1,(short)-1,(bool)false,"","start",true,""});
      if ( Grid2Container.GetWrapped() == 1 )
      {
         context.WriteHtmlText( "<td valign=\"middle\" align=\""+"start"+"\""+" style=\""+""+"\">") ;
      }
      /* Active Columns. */
      ROClassString = "Attribute";
      Grid2Row.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(string)edtavClisolexcluir_Internalname,AV98cliSolExcluir,"","","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavClisolexcluir_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(short)0,(short)0,"text","",(short)17,"px",(short)20,"px",(short)500,(short)0,(short)1,(short)571,(short)1,(short)-1,(short)-1,(bool)false,"","start",true,""});
      if ( Grid2Container.GetWrapped() == 1 )
      {
         context.WriteHtmlText( "<td valign=\"middle\" align=\""+"end"+"\""+" style=\""+""+"\">") ;
      }
      // The option list is filled only during an Ajax call and only while it is empty, so repeated
      // rows in the same request do not add the three items again.
      if ( ( cmbavGriddecclisoltiporegistro.ItemCount == 0 ) && isAjaxCallMode( ) )
      {
         // The combobox is renamed with the row suffix before its items are added, so the list
         // belongs to this row's control, for example vGRIDDECCLISOLTIPOREGISTRO_0003.
         GXCCtl = "vGRIDDECCLISOLTIPOREGISTRO_" + sGXsfl_571_idx;
         cmbavGriddecclisoltiporegistro.Name = GXCCtl;
         cmbavGriddecclisoltiporegistro.WebTags = "";
         cmbavGriddecclisoltiporegistro.addItem("1", "Alta", 0);
         cmbavGriddecclisoltiporegistro.addItem("2", "Baja", 0);
         cmbavGriddecclisoltiporegistro.addItem("3", "Sin Cambios", 0);
         if ( cmbavGriddecclisoltiporegistro.ItemCount > 0 )
         {
            // The current value is formatted as up to four digits, trimmed and checked through
            // getValidValue against the new items. The result is parsed back into the short
            // variable.
            AV86gridDecCliSolTipoRegistro = (short)(NumberUtil.Val( cmbavGriddecclisoltiporegistro.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV86gridDecCliSolTipoRegistro), 4, 0))), "."));
         }
      }
      /* Active Columns. */
      Grid2Row.AddColumnProperties("combobox", 2, this.isAjaxCallMode(), new Object[] {(GXCombobox)cmbavGriddecclisoltiporegistro,(string)cmbavGriddecclisoltiporegistro_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(AV86gridDecCliSolTipoRegistro), 4, 0)),(short)1,cmbavGriddecclisoltiporegistro_Jsonclick,(short)0,"'"+""+"'"+",false,"+"'"+""+"'","int","",(short)-1,(short)0,(short)0,(short)0,(short)105,"px",(short)0,"px","","Attribute","","","","",false,(short)1});
      // CurrentValue uses the same trimmed text as the column value, so the selected option
      // matches what was rendered.
      cmbavGriddecclisoltiporegistro.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV86gridDecCliSolTipoRegistro), 4, 0));
      // The option list is pushed to the client as JavaScript source. The final argument depends
      // on whether the grid is being refreshed.
      AssignProp("", false, cmbavGriddecclisoltiporegistro_Internalname, "Values", (string)(cmbavGriddecclisoltiporegistro.ToJavascriptSource()), !bGXsfl_571_Refreshing);
      if ( Grid2Container.GetWrapped() == 1 )
      {
         context.WriteHtmlText( "<td valign=\"middle\" align=\""+"end"+"\""+" style=\""+""+"\">") ;
      }
      // Same lazy filling as the registration-type combo, but with eleven items. The codes jump
      // from 10 to 99, so the values are not contiguous.
      if ( ( cmbavGriddecclisoltipo.ItemCount == 0 ) && isAjaxCallMode( ) )
      {
         GXCCtl = "vGRIDDECCLISOLTIPO_" + sGXsfl_571_idx;
         cmbavGriddecclisoltipo.Name = GXCCtl;
         cmbavGriddecclisoltipo.WebTags = "";
         cmbavGriddecclisoltipo.addItem("1", "ERP – Sistema de gestión integral que resuelve toda o casi toda la operativa", 0);
         cmbavGriddecclisoltipo.addItem("2", "Software de gestión", 0);
         cmbavGriddecclisoltipo.addItem("3", "Software de facturación", 0);
         cmbavGriddecclisoltipo.addItem("4", "Caja - Punto de venta", 0);
         cmbavGriddecclisoltipo.addItem("5", "POS con incorporación de factura electrónica", 0);
         cmbavGriddecclisoltipo.addItem("6", "E-commerce: venta Web", 0);
         cmbavGriddecclisoltipo.addItem("7", "Móvil: facturación a través del celular", 0);
         cmbavGriddecclisoltipo.addItem("8", "Soluciones móviles (tablets, PDAs, etc.)", 0);
         cmbavGriddecclisoltipo.addItem("9", "Batch: emisión masiva de lotes", 0);
         cmbavGriddecclisoltipo.addItem("10", "Middleware", 0);
         cmbavGriddecclisoltipo.addItem("99", "Otros", 0);
         if ( cmbavGriddecclisoltipo.ItemCount > 0 )
         {
            // This normalises AV87gridDecCliSolTipo against the list just built, using the same
            // format, check and parse steps as the registration-type combo.
            AV87gridDecCliSolTipo = (short)(NumberUtil.Val( cmbavGriddecclisoltipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV87gridDecCliSolTipo), 4, 0))), "."));
         }
      }
      /* Active Columns. */
      Grid2Row.AddColumnProperties("combobox", 2, this.isAjaxCallMode(), new Object[] {(GXCombobox)cmbavGriddecclisoltipo,(string)cmbavGriddecclisoltipo_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(AV87gridDecCliSolTipo), 4, 0)),(short)1,cmbavGriddecclisoltipo_Jsonclick,(short)0,"'"+""+"'"+",false,"+"'"+""+"'","int","",(short)-1,(short)0,(short)0,(short)0,(short)560,"px",(short)0,"px","","Attribute","","","","",false,(short)1});
      cmbavGriddecclisoltipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV87gridDecCliSolTipo), 4, 0));
      AssignProp("", false, cmbavGriddecclisoltipo_Internalname, "Values", (string)(cmbavGriddecclisoltipo.ToJavascriptSource()), !bGXsfl_571_Refreshing);
      if ( Grid2Container.GetWrapped() == 1 )
      {
         context.WriteHtmlText( "<td valign=\"middle\" align=\""+"end"+"\""+" style=\""+""+"\">") ;
      }
      /* Active Columns. */
      ROClassString = "Attribute";
      // The date is formatted through localUtil with the "99/99/9999" picture for both the value
      // and its display text.
      Grid2Row.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(string)edtavGridclisolfecha_Internalname,context.localUtil.Format(AV88gridCliSolFecha, "99/99/9999"),context.localUtil.Format( AV88gridCliSolFecha, "99/99/9999"),"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavGridclisolfecha_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(short)0,(short)0,"text","",(short)80,"px",(short)17,"px",(short)10,(short)0,(short)0,(short)571,(short)1,(short)-1,(short)0,(bool)false,"","end",false,""});
      // Integrity hashes are sent before the row is added, while the control names still carry
      // this row's suffix.
      send_integrity_lvl_hashesHG3( ) ;
      Grid2Container.AddRow(Grid2Row);
      sendsecurityrow_5713( ) ;
      // The counter wraps only on the last page. If Recordsperpage returns 10 and the counter is
      // 10 with subGrid2_Islastpage equal to 1, the next row is 1; in every other case it becomes
      // 11.
      nGXsfl_571_idx = ((subGrid2_Islastpage==1)&&(nGXsfl_571_idx+1>subGrid2_fnc_Recordsperpage( )) ? 1 : nGXsfl_571_idx+1);
      sGXsfl_571_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_571_idx), 4, 0), 4, "0");
      // Recomputing the names here leaves them pointing at the next row's suffix when sendrow_5713
      // returns.
      SubsflControlProps_5713( ) ;
      /* End function sendrow_5713 */
   }

   /// <summary>
   /// Only fetches the site key into GXKey; no per-row data is hashed or written here.
   /// </summary>
   protected void sendsecurityrow_5713( )
   {
      GXKey = Crypto.GetSiteKey( );
      /* End function sendsecurityrow_5713 */
   }

   /// <summary>
   /// Builds each control name of the second grid's row by appending a padded counter suffix. This
   /// must run before the row's controls are rendered or read, otherwise they keep the previous
   /// row's names.
   /// </summary>
   protected void SubsflControlProps_6114( )
   {
      edtavGridguid_Internalname = "vGRIDGUID_"+sGXsfl_345_idx;
      edtavClialterar_Internalname = "vCLIALTERAR_"+sGXsfl_611_idx;
      edtavCliexcluir_Internalname = "vCLIEXCLUIR_"+sGXsfl_611_idx;
      cmbavGriddecclitiporegistro_Internalname = "vGRIDDECCLITIPOREGISTRO_"+sGXsfl_611_idx;
      edtavGriddeccliruc_Internalname = "vGRIDDECCLIRUC_"+sGXsfl_611_idx;
      edtavGriddecclirrazsocial_Internalname = "vGRIDDECCLIRRAZSOCIAL_"+sGXsfl_611_idx;
      cmbavGridtemsolucoes_Internalname = "vGRIDTEMSOLUCOES_"+sGXsfl_611_idx;
      cmbavGridtemprocessos_Internalname = "vGRIDTEMPROCESSOS_"+sGXsfl_611_idx;
      edtavGridclifecha_Internalname = "vGRIDCLIFECHA_"+sGXsfl_611_idx;
   }

   /// <summary>
   /// Same names as SubsflControlProps_6114, but the 611 suffix comes from sGXsfl_611_fel_idx
   /// instead of sGXsfl_611_idx. The GUID name uses sGXsfl_345_idx in both methods.
   /// </summary>
   protected void SubsflControlProps_fel_6114( )
   {
      edtavGridguid_Internalname = "vGRIDGUID_"+sGXsfl_345_idx;
      edtavClialterar_Internalname = "vCLIALTERAR_"+sGXsfl_611_fel_idx;
      edtavCliexcluir_Internalname = "vCLIEXCLUIR_"+sGXsfl_611_fel_idx;
      cmbavGriddecclitiporegistro_Internalname = "vGRIDDECCLITIPOREGISTRO_"+sGXsfl_611_fel_idx;
      edtavGriddeccliruc_Internalname = "vGRIDDECCLIRUC_"+sGXsfl_611_fel_idx;
      edtavGriddecclirrazsocial_Internalname = "vGRIDDECCLIRRAZSOCIAL_"+sGXsfl_611_fel_idx;
      cmbavGridtemsolucoes_Internalname = "vGRIDTEMSOLUCOES_"+sGXsfl_611_fel_idx;
      cmbavGridtemprocessos_Internalname = "vGRIDTEMPROCESSOS_"+sGXsfl_611_fel_idx;
      edtavGridclifecha_Internalname = "vGRIDCLIFECHA_"+sGXsfl_611_fel_idx;
   }

}
}
