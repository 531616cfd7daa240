/*
 * Shows or hides a set of filter inputs on a web page according to an identifier-type selector,
 * and writes the opening of the page's main HTML table. S122 reads AV76IndIdentificador, sets the
 * visibility flag of four filter fields, clears the filters that become hidden, and pushes each
 * change to the client through AssignProp and AssignAttri. wb_table1_4_CF2 writes a first row
 * holding a message label and two status labels, then opens a full-width second row whose content
 * comes from wb_table2_14_CF2. Both methods work on fields shared by the partial class, so the
 * visibility flags set in S122 are the same ones used elsewhere when the controls are drawn.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
using System.Web.UI;
using System.Xml.Serialization;
using System.Web;
using System.Web.SessionState;
namespace GeneXus.Programs {
   public partial class telsavia : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Maps the selector to at most one visible field. 0 hides all four, 1 shows the company
      /// code, 2 the RUC field, 3 the Pde code and 4 the in-house identifier. Any other value
      /// matches no branch and leaves visibility and values as they were. Each branch resets the
      /// values of the filters it hides, so a value entered under an earlier selection does not
      /// stay set once its field is hidden.
      /// </summary>
      protected void S122( )
      {
         if ( AV76IndIdentificador == 0 )
         {
            edtavFilempcodigo_Visible = 0;
            // Each field flag is followed by an AssignProp call so the browser gets the new state.
            // LTrimStr formats the flag with length 5 and no decimals, so 0 is sent as "0".
            AssignProp("", false, edtavFilempcodigo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavFilempcodigo_Visible), 5, 0), true);
            edtavFilpdecodigo_Visible = 0;
            AssignProp("", false, edtavFilpdecodigo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavFilpdecodigo_Visible), 5, 0), true);
            edtavFilreqruc_Visible = 0;
            AssignProp("", false, edtavFilreqruc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavFilreqruc_Visible), 5, 0), true);
            edtavIdentificadorinhouse_Visible = 0;
            AssignProp("", false, edtavIdentificadorinhouse_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavIdentificadorinhouse_Visible), 5, 0), true);
            AV11FilEmpCodigo = 0;
            // AssignAttri sends the cleared value to the client under the variable's name. With
            // length 10 and no decimals, 0 becomes "0".
            AssignAttri("", false, "AV11FilEmpCodigo", StringUtil.LTrimStr( (decimal)(AV11FilEmpCodigo), 10, 0));
            AV16FilPdeCodigo = 0;
            AssignAttri("", false, "AV16FilPdeCodigo", StringUtil.LTrimStr( (decimal)(AV16FilPdeCodigo), 10, 0));
            AV12FilReqRuc = "";
            AssignAttri("", false, "AV12FilReqRuc", AV12FilReqRuc);
            // Guid.Empty is the cleared value of the in-house identifier, the counterpart of 0 for
            // the numeric filters and "" for the RUC.
            AV77IdentificadorInHouse = Guid.Empty;
            AssignAttri("", false, "AV77IdentificadorInHouse", AV77IdentificadorInHouse.ToString());
         }
         else if ( AV76IndIdentificador == 1 )
         {
            // Only the company-code field is shown here. AV11FilEmpCodigo is not reset in this
            // branch because it is the active filter, while the other three values are cleared.
            edtavFilempcodigo_Visible = 1;
            AssignProp("", false, edtavFilempcodigo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavFilempcodigo_Visible), 5, 0), true);
            edtavFilpdecodigo_Visible = 0;
            AssignProp("", false, edtavFilpdecodigo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavFilpdecodigo_Visible), 5, 0), true);
            edtavFilreqruc_Visible = 0;
            AssignProp("", false, edtavFilreqruc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavFilreqruc_Visible), 5, 0), true);
            edtavIdentificadorinhouse_Visible = 0;
            AssignProp("", false, edtavIdentificadorinhouse_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavIdentificadorinhouse_Visible), 5, 0), true);
            AV16FilPdeCodigo = 0;
            AssignAttri("", false, "AV16FilPdeCodigo", StringUtil.LTrimStr( (decimal)(AV16FilPdeCodigo), 10, 0));
            AV12FilReqRuc = "";
            AssignAttri("", false, "AV12FilReqRuc", AV12FilReqRuc);
            AV77IdentificadorInHouse = Guid.Empty;
            AssignAttri("", false, "AV77IdentificadorInHouse", AV77IdentificadorInHouse.ToString());
         }
         else if ( AV76IndIdentificador == 2 )
         {
            edtavFilempcodigo_Visible = 0;
            AssignProp("", false, edtavFilempcodigo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavFilempcodigo_Visible), 5, 0), true);
            edtavFilpdecodigo_Visible = 0;
            AssignProp("", false, edtavFilpdecodigo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavFilpdecodigo_Visible), 5, 0), true);
            // The RUC field is the only one made visible. Its value AV12FilReqRuc is kept, and the
            // two numeric filters and the identifier are cleared.
            edtavFilreqruc_Visible = 1;
            AssignProp("", false, edtavFilreqruc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavFilreqruc_Visible), 5, 0), true);
            edtavIdentificadorinhouse_Visible = 0;
            AssignProp("", false, edtavIdentificadorinhouse_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavIdentificadorinhouse_Visible), 5, 0), true);
            AV11FilEmpCodigo = 0;
            AssignAttri("", false, "AV11FilEmpCodigo", StringUtil.LTrimStr( (decimal)(AV11FilEmpCodigo), 10, 0));
            AV16FilPdeCodigo = 0;
            AssignAttri("", false, "AV16FilPdeCodigo", StringUtil.LTrimStr( (decimal)(AV16FilPdeCodigo), 10, 0));
            AV77IdentificadorInHouse = Guid.Empty;
            AssignAttri("", false, "AV77IdentificadorInHouse", AV77IdentificadorInHouse.ToString());
         }
         else if ( AV76IndIdentificador == 3 )
         {
            edtavFilempcodigo_Visible = 0;
            AssignProp("", false, edtavFilempcodigo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavFilempcodigo_Visible), 5, 0), true);
            // The Pde code field is the only one shown. AV16FilPdeCodigo keeps its value, and the
            // company code, the RUC and the identifier are reset.
            edtavFilpdecodigo_Visible = 1;
            AssignProp("", false, edtavFilpdecodigo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavFilpdecodigo_Visible), 5, 0), true);
            edtavFilreqruc_Visible = 0;
            AssignProp("", false, edtavFilreqruc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavFilreqruc_Visible), 5, 0), true);
            edtavIdentificadorinhouse_Visible = 0;
            AssignProp("", false, edtavIdentificadorinhouse_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavIdentificadorinhouse_Visible), 5, 0), true);
            AV11FilEmpCodigo = 0;
            AssignAttri("", false, "AV11FilEmpCodigo", StringUtil.LTrimStr( (decimal)(AV11FilEmpCodigo), 10, 0));
            AV12FilReqRuc = "";
            AssignAttri("", false, "AV12FilReqRuc", AV12FilReqRuc);
            AV77IdentificadorInHouse = Guid.Empty;
            AssignAttri("", false, "AV77IdentificadorInHouse", AV77IdentificadorInHouse.ToString());
         }
         else if ( AV76IndIdentificador == 4 )
         {
            edtavFilempcodigo_Visible = 0;
            AssignProp("", false, edtavFilempcodigo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavFilempcodigo_Visible), 5, 0), true);
            edtavFilpdecodigo_Visible = 0;
            AssignProp("", false, edtavFilpdecodigo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavFilpdecodigo_Visible), 5, 0), true);
            edtavFilreqruc_Visible = 0;
            AssignProp("", false, edtavFilreqruc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavFilreqruc_Visible), 5, 0), true);
            // The in-house identifier field is the only one shown. AV77IdentificadorInHouse is
            // kept, and the three other filters are cleared.
            edtavIdentificadorinhouse_Visible = 1;
            AssignProp("", false, edtavIdentificadorinhouse_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavIdentificadorinhouse_Visible), 5, 0), true);
            AV11FilEmpCodigo = 0;
            AssignAttri("", false, "AV11FilEmpCodigo", StringUtil.LTrimStr( (decimal)(AV11FilEmpCodigo), 10, 0));
            AV16FilPdeCodigo = 0;
            AssignAttri("", false, "AV16FilPdeCodigo", StringUtil.LTrimStr( (decimal)(AV16FilPdeCodigo), 10, 0));
            AV12FilReqRuc = "";
            AssignAttri("", false, "AV12FilReqRuc", AV12FilReqRuc);
         }
      }

      /// <summary>
      /// When wbgen is true, HTML for the table is written to the context. When it is false, no
      /// markup is written here and only the nested table method is called, with the same flag.
      /// </summary>
      protected void wb_table1_4_CF2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            // LTrimStr(100, 10, 0) yields "100", so the style becomes " width: 100%;" and the
            // table fills its container.
            sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( 100, 10, 0) + "%;";
            GxWebStd.gx_table_start( context, tblTbl_principal_Internalname, tblTbl_principal_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            /* Table Row Start */
            context.WriteHtmlText( "<tr>") ;
            // The first cell has a fixed height of 14px and wraps the message label in a div with
            // class "chamada_pag", aligned left and top.
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:14px")+"\">") ;
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "chamada_pag", "left", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblTxtmensagem_Internalname, lblTxtmensagem_Caption, "", "", lblTxtmensagem_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 1, "HLP_TELSAVIA.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td>") ;
            // The second cell is right-aligned through a data-align attribute plus vendor-prefixed
            // text-align values for KHTML, Mozilla and WebKit engines. Non-breaking spaces
            // separate the two labels.
            context.WriteHtmlText( "<td data-align=\"right\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-right;text-align:-moz-right;text-align:-webkit-right")+"\">") ;
            context.WriteHtmlText( "&nbsp;") ;
            GxWebStd.gx_label_ctrl( context, lblTxbrabbitlink_Internalname, lblTxbrabbitlink_Caption, "", "", lblTxbrabbitlink_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 1, "HLP_TELSAVIA.htm");
            context.WriteHtmlText( "&nbsp;") ;
            // Unlike the link label, which has the fixed class "TextBlock", the status label takes
            // its CSS class from lblTxbstatusrabbit_Class. Its look can therefore change by
            // setting that field before rendering.
            GxWebStd.gx_label_ctrl( context, lblTxbstatusrabbit_Internalname, lblTxbstatusrabbit_Caption, "", "", lblTxbstatusrabbit_Jsonclick, "'"+""+"'"+",false,"+"''", "", lblTxbstatusrabbit_Class, 0, "", 1, 1, 0, "HLP_TELSAVIA.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* Table Row End */
            /* Table Row Start */
            context.WriteHtmlText( "<tr>") ;
            // colspan 2 makes the second row's single cell span both columns of the first row, so
            // the nested table gets the full width.
            context.WriteHtmlText( "<td colspan=\"2\" >") ;
            wb_table2_14_CF2( true) ;
         }
         else
         {
            // Even without generation the nested table method is still called, with false, so it
            // follows the same non-generating path as this one.
            wb_table2_14_CF2( false) ;
         }
         return  ;
      }

   }

}
