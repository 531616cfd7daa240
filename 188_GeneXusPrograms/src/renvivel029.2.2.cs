/*
 * Part of a web page class that refreshes the Grid1 grid and sets the starting state of the page's
 * controls. RF6J2 clears rows on Ajax calls, resets the row index, pushes the grid's layout
 * properties onto Grid1Container, runs the multi-value control fix-up, and then, unless the
 * request is ending, calls E606J2 and WB6J0 to write the grid. before_start_formulas sets the
 * date, program name and error code, then sets Enabled and Visible on many controls and sends each
 * change to the client with AssignProp. The grid paging helpers all return -1, and
 * CheckSecurityRow6J299 only loads the site key.
 */
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Web;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Reports;
using GeneXus.WebControls;
using GeneXus.XML;
namespace GeneXus.Programs {
   public partial class renvivel029 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Rebuilds Grid1 for the current request. The steps run in a fixed order: begin marker,
      /// E596J2, row index reset, container properties, multi-value fix-up, and then the guarded
      /// rendering block.
      /// </summary>
      protected void RF6J2( )
      {
         // Existing container rows are cleared only during an Ajax call, so the refresh starts
         // from an empty row set there; a full page request keeps the container as it is.
         if ( isAjaxCallMode( ) )
         {
            Grid1Container.ClearRows();
         }
         // wbStart marks grid 299 as opened; it is matched by wbEnd = 299 just before WB6J0 inside
         // the rendering block.
         wbStart = 299;
         // E596J2 runs before the row index is reset, so any row work it does happens before the
         // index is set back to 1.
         E596J2 ();
         // The row index starts at 1. Its string form is left-padded with zeros to four
         // characters: LTrimStr(1, 4, 0) gives "1", and PadL to 4 with "0" gives "0001".
         nGXsfl_299_idx = 1;
         sGXsfl_299_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_299_idx), 4, 0), 4, "0");
         // Called after the index is set, so the per-row control properties are built from row
         // "0001".
         SubsflControlProps_2992( ) ;
         bGXsfl_299_Refreshing = true;
         // Properties added here describe the grid to the client: name, empty component context,
         // not inside a master page, and CSS classes "Grid tab_master".
         Grid1Container.AddObjectProperty("GridName", "Grid1");
         Grid1Container.AddObjectProperty("CmpContext", "");
         Grid1Container.AddObjectProperty("InMasterPage", "false");
         Grid1Container.AddObjectProperty("Class", "Grid tab_master");
         // Padding and spacing are fixed numbers turned into text with NToC and trimmed on the
         // left, so 1 becomes "1" and 2 becomes "2".
         Grid1Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         Grid1Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         // The back color style is written with one digit and the width with up to nine digits,
         // both taken from the subGrid1 fields.
         Grid1Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Backcolorstyle), 1, 0, ".", "")));
         Grid1Container.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Width), 9, 0, ".", "")));
         // The page size comes from subGrid1_fnc_Recordsperpage, which returns -1 here.
         Grid1Container.PageSize = subGrid1_fnc_Recordsperpage( );
         // The flag is true only while fix_multi_value_controls runs and is reset right after.
         // Code reached from that call can use it to tell that it is inside a grid refresh.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // Rendering is skipped when the context will redirect or nUserReturn is 1, because the
         // response is not going to show this page.
         if ( ! ( ( context.WillRedirect( ) ) || ( context.nUserReturn == 1 ) ) )
         {
            // Properties are computed again here with the index as it stands after the earlier
            // steps, so E606J2 and WB6J0 see up-to-date control names.
            SubsflControlProps_2992( ) ;
            E606J2 ();
            wbEnd = 299;
            WB6J0( ) ;
         }
         // The refreshing flag is left true at the end, whether or not the rendering block ran.
         bGXsfl_299_Refreshing = true;
      }

      protected void send_integrity_lvl_hashes6J2( )
      {
      }

      /// <summary>
      /// The row index argument is not read; the method only stores the site key from
      /// Crypto.GetSiteKey in GXKey.
      /// </summary>
      protected void CheckSecurityRow6J299( string sGXChecksfl_idx )
      {
         GXKey = Crypto.GetSiteKey( );
      }

      /// <summary>
      /// All four paging helpers for Grid1 return -1 no matter the state, so page count, record
      /// count, records per page and current page all come back as -1.
      /// </summary>
      protected int subGrid1_fnc_Pagecount( )
      {
         return -1 ;
      }

      protected int subGrid1_fnc_Recordcount( )
      {
         return -1 ;
      }

      protected int subGrid1_fnc_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subGrid1_fnc_Currentpage( )
      {
         return -1 ;
      }

      /// <summary>
      /// Sets the values the page needs before its start events run. The date is taken from the
      /// request context, the program name is fixed, and the error code is reset to 0 so earlier
      /// errors do not carry over.
      /// </summary>
      protected void before_start_formulas( )
      {
         Gx_date = DateTimeUtil.Today( context);
         AV326Pgmname = "RENVIVEL029";
         context.Gx_err = 0;
         // Each control change is done in two steps: the server field is set, and then AssignProp
         // sends the same value to the client under the property name. The value is formatted with
         // LTrimStr width 5, so 1 is sent as "1" and 0 as "0".
         edtavCfercprazsocial_Enabled = 1;
         AssignProp("", false, edtavCfercprazsocial_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfercprazsocial_Enabled), 5, 0), true);
         edtavCfemndrazsocial_Enabled = 1;
         AssignProp("", false, edtavCfemndrazsocial_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfemndrazsocial_Enabled), 5, 0), true);
         // From here, helper inputs, flags and action buttons start hidden with Visible 0, while
         // the editable header and item fields above are enabled with Enabled 1.
         cmbavCfeiteageresponsavel.Visible = 0;
         AssignProp("", false, cmbavCfeiteageresponsavel_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavCfeiteageresponsavel.Visible), 5, 0), true);
         edtavCfeiteqtddecimais_Visible = 0;
         AssignProp("", false, edtavCfeiteqtddecimais_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCfeiteqtddecimais_Visible), 5, 0), true);
         edtavCfeitenome_Enabled = 1;
         AssignProp("", false, edtavCfeitenome_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeitenome_Enabled), 5, 0), true);
         edtavCfeitepercadicional_Enabled = 1;
         AssignProp("", false, edtavCfeitepercadicional_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeitepercadicional_Enabled), 5, 0), true);
         edtavCfeitepercdesconto_Enabled = 1;
         AssignProp("", false, edtavCfeitepercdesconto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeitepercdesconto_Enabled), 5, 0), true);
         edtavCfeitequantidade_Enabled = 1;
         AssignProp("", false, edtavCfeitequantidade_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeitequantidade_Enabled), 5, 0), true);
         edtavCfeitevaladicional_Enabled = 1;
         AssignProp("", false, edtavCfeitevaladicional_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeitevaladicional_Enabled), 5, 0), true);
         edtavCfeitevaldesconto_Enabled = 1;
         AssignProp("", false, edtavCfeitevaldesconto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeitevaldesconto_Enabled), 5, 0), true);
         edtavCfeitevalitem_Enabled = 1;
         AssignProp("", false, edtavCfeitevalitem_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeitevalitem_Enabled), 5, 0), true);
         edtavCfeitevalunitario_Enabled = 1;
         AssignProp("", false, edtavCfeitevalunitario_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeitevalunitario_Enabled), 5, 0), true);
         edtavCfetottipcambio_Enabled = 1;
         AssignProp("", false, edtavCfetottipcambio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfetottipcambio_Enabled), 5, 0), true);
         cmbavCfetottipmoeda.Enabled = 1;
         AssignProp("", false, cmbavCfetottipmoeda_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfetottipmoeda.Enabled), 5, 0), true);
         // These four check boxes are hidden here and then disabled further down, so they stay
         // both invisible and read-only until something else changes them.
         chkavEditavelmnd.Visible = 0;
         AssignProp("", false, chkavEditavelmnd_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavEditavelmnd.Visible), 5, 0), true);
         chkavEditavelrcp.Visible = 0;
         AssignProp("", false, chkavEditavelrcp_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavEditavelrcp.Visible), 5, 0), true);
         chkavEditavelitem.Visible = 0;
         AssignProp("", false, chkavEditavelitem_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavEditavelitem.Visible), 5, 0), true);
         chkavEditavelitedsc.Visible = 0;
         AssignProp("", false, chkavEditavelitedsc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavEditavelitedsc.Visible), 5, 0), true);
         edtavCaditecodigo_Visible = 0;
         AssignProp("", false, edtavCaditecodigo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCaditecodigo_Visible), 5, 0), true);
         chkavIspropeditavel.Visible = 0;
         AssignProp("", false, chkavIspropeditavel_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIspropeditavel.Visible), 5, 0), true);
         cmbavCfeindcomprame.Visible = 0;
         AssignProp("", false, cmbavCfeindcomprame_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavCfeindcomprame.Visible), 5, 0), true);
         edtavCfefechavalor_Visible = 0;
         AssignProp("", false, edtavCfefechavalor_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCfefechavalor_Visible), 5, 0), true);
         // The edit and delete columns hold fixed HTML markup: an icon element with a text span,
         // "Editar" or "Eliminar", not plain values.
         AV92Alterar = "<i class=\"ico ico-pencil icon-link-sm bcontexto\"><span>Editar</span></i>";
         AV93Excluir = "<i class=\"ico ico-file-x icon-link-sm bcontexto\"><span>Eliminar</span></i>";
         edtavIndexof_Visible = 0;
         AssignProp("", false, edtavIndexof_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavIndexof_Visible), 5, 0), true);
         tblTblinvisible_Visible = 0;
         AssignProp("", false, tblTblinvisible_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblinvisible_Visible), 5, 0), true);
         lblTxbevtprmrznsocialclick_Visible = 0;
         AssignProp("", false, lblTxbevtprmrznsocialclick_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbevtprmrznsocialclick_Visible), 5, 0), true);
         bttValidaitem_Visible = 0;
         AssignProp("", false, bttValidaitem_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttValidaitem_Visible), 5, 0), true);
         bttCfeitequantidade_Visible = 0;
         AssignProp("", false, bttCfeitequantidade_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttCfeitequantidade_Visible), 5, 0), true);
         bttCfeitevalunitario_Visible = 0;
         AssignProp("", false, bttCfeitevalunitario_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttCfeitevalunitario_Visible), 5, 0), true);
         bttCfeitepercdesconto_Visible = 0;
         AssignProp("", false, bttCfeitepercdesconto_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttCfeitepercdesconto_Visible), 5, 0), true);
         bttCfeitevaldesconto_Visible = 0;
         AssignProp("", false, bttCfeitevaldesconto_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttCfeitevaldesconto_Visible), 5, 0), true);
         bttCfeitepercadicional_Visible = 0;
         AssignProp("", false, bttCfeitepercadicional_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttCfeitepercadicional_Visible), 5, 0), true);
         bttCfeitevaladicional_Visible = 0;
         AssignProp("", false, bttCfeitevaladicional_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttCfeitevaladicional_Visible), 5, 0), true);
         bttCfeiteimesi_Visible = 0;
         AssignProp("", false, bttCfeiteimesi_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttCfeiteimesi_Visible), 5, 0), true);
         bttCfemndrazsocial_Visible = 0;
         AssignProp("", false, bttCfemndrazsocial_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttCfemndrazsocial_Visible), 5, 0), true);
         bttCfercprazsocial_Visible = 0;
         AssignProp("", false, bttCfercprazsocial_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttCfercprazsocial_Visible), 5, 0), true);
         bttCfeprmrznsoc_Visible = 0;
         AssignProp("", false, bttCfeprmrznsoc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttCfeprmrznsoc_Visible), 5, 0), true);
         bttCfemrcterceiros_Visible = 0;
         AssignProp("", false, bttCfemrcterceiros_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttCfemrcterceiros_Visible), 5, 0), true);
         bttCfesecretoprofesional_Visible = 0;
         AssignProp("", false, bttCfesecretoprofesional_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttCfesecretoprofesional_Visible), 5, 0), true);
         bttCfeexpclaventa_Visible = 0;
         AssignProp("", false, bttCfeexpclaventa_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttCfeexpclaventa_Visible), 5, 0), true);
         bttCobranzapropria_Visible = 0;
         AssignProp("", false, bttCobranzapropria_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttCobranzapropria_Visible), 5, 0), true);
         lblTbindcomprame_Visible = 0;
         AssignProp("", false, lblTbindcomprame_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbindcomprame_Visible), 5, 0), true);
         lblTxtfechavalor_Visible = 0;
         AssignProp("", false, lblTxtfechavalor_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtfechavalor_Visible), 5, 0), true);
         // The value-date block, its label and its help text are all hidden together with the date
         // field above, so that section starts fully out of view.
         divBlocofechavalor_Visible = 0;
         AssignProp("", false, divBlocofechavalor_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divBlocofechavalor_Visible), 5, 0), true);
         lblTxtajudafvalor_Visible = 0;
         AssignProp("", false, lblTxtajudafvalor_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtajudafvalor_Visible), 5, 0), true);
         bttBuscacotacaomoeda_Visible = 0;
         AssignProp("", false, bttBuscacotacaomoeda_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBuscacotacaomoeda_Visible), 5, 0), true);
         lblJs_Visible = 0;
         AssignProp("", false, lblJs_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblJs_Visible), 5, 0), true);
         lblJsmoneda_Visible = 0;
         AssignProp("", false, lblJsmoneda_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblJsmoneda_Visible), 5, 0), true);
         bttNext_Visible = 0;
         AssignProp("", false, bttNext_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttNext_Visible), 5, 0), true);
         edtavMdacodigo_Visible = 0;
         AssignProp("", false, edtavMdacodigo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavMdacodigo_Visible), 5, 0), true);
         edtavMdabcucotventa_Visible = 0;
         AssignProp("", false, edtavMdabcucotventa_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavMdabcucotventa_Visible), 5, 0), true);
         bttBtnfocusoutcotacao_Visible = 0;
         AssignProp("", false, bttBtnfocusoutcotacao_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnfocusoutcotacao_Visible), 5, 0), true);
         // The remaining steps disable inputs by setting Enabled 0, starting with the type field
         // and the same check boxes that were hidden above.
         edtavCfetipo_Enabled = 0;
         AssignProp("", false, edtavCfetipo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfetipo_Enabled), 5, 0), true);
         chkavEditavelmnd.Enabled = 0;
         AssignProp("", false, chkavEditavelmnd_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavEditavelmnd.Enabled), 5, 0), true);
         chkavEditavelrcp.Enabled = 0;
         AssignProp("", false, chkavEditavelrcp_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavEditavelrcp.Enabled), 5, 0), true);
         chkavEditavelitem.Enabled = 0;
         AssignProp("", false, chkavEditavelitem_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavEditavelitem.Enabled), 5, 0), true);
         chkavEditavelitedsc.Enabled = 0;
         AssignProp("", false, chkavEditavelitedsc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavEditavelitedsc.Enabled), 5, 0), true);
         cmbavCfeiteageresponsavel.Enabled = 0;
         AssignProp("", false, cmbavCfeiteageresponsavel_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfeiteageresponsavel.Enabled), 5, 0), true);
         edtavCfeiteqtddecimais_Enabled = 0;
         AssignProp("", false, edtavCfeiteqtddecimais_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeiteqtddecimais_Enabled), 5, 0), true);
         // Unlike the surrounding fields, these six grid column fields are set to 0 here with no
         // AssignProp call.
         edtavAlterar_Enabled = 0;
         edtavExcluir_Enabled = 0;
         edtavAuxcfeitenome_Enabled = 0;
         edtavCtlcfeitequantidade1_Enabled = 0;
         edtavCtlcfeitevalunitario1_Enabled = 0;
         edtavCtlcfeitevalitem1_Enabled = 0;
         chkavIspropeditavel.Enabled = 0;
         AssignProp("", false, chkavIspropeditavel_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavIspropeditavel.Enabled), 5, 0), true);
         // The four document-type check boxes are disabled here, and this method never changes
         // their Visible state.
         chkavIseticket.Enabled = 0;
         AssignProp("", false, chkavIseticket_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavIseticket.Enabled), 5, 0), true);
         chkavIsefactura.Enabled = 0;
         AssignProp("", false, chkavIsefactura_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavIsefactura.Enabled), 5, 0), true);
         chkavIseremito.Enabled = 0;
         AssignProp("", false, chkavIseremito_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavIseremito.Enabled), 5, 0), true);
         chkavIseresguardo.Enabled = 0;
         AssignProp("", false, chkavIseresguardo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavIseresguardo.Enabled), 5, 0), true);
         // The last change disables the cmbavCfeacimaui combo box and sends its Enabled state to
         // the client like the others.
         cmbavCfeacimaui.Enabled = 0;
         AssignProp("", false, cmbavCfeacimaui_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfeacimaui.Enabled), 5, 0), true);
      }
   }
}
