/*
 * Finishes each row of the Grid1 grid inside a web component and sets up the combo boxes for each
 * row. sendrow_9290 closes the row's cells and its nested table when the container is wrapped. It
 * then adds the row to Grid1Container, calls sendsecurityrow_92 and advances the row index. The
 * index nGXsfl_9_idx and its four-digit text sGXsfl_9_idx are shared state. The security hidden
 * field and the combo names in init_web_controls both use the current suffix, so they must run
 * before the index moves on.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Printer;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Security;
using GeneXus.WebControls;
using System.Web.SessionState;
namespace GeneXus.Programs {
   public partial class renvivel013 : GXWebComponent, IRequiresSessionState
   {
      /// <summary>
      /// Closes the markup of the current row, registers it with the container and moves the row
      /// counters to the next row.
      /// </summary>
      protected void sendrow_9290( )
      {
         // A CloseTag for each row or cell opened here is emitted only in wrapped mode, where
         // GetWrapped() is 1. The empty cells that follow add no content of their own.
         Grid1Row.AddColumnProperties("row", -1, this.isAjaxCallMode(), new Object[] {"", "", ""});
         Grid1Row.AddColumnProperties("cell", -1, this.isAjaxCallMode(), new Object[] {"", "", ""});
         if ( Grid1Container.GetWrapped() == 1 )
         {
            Grid1Container.CloseTag("cell");
         }
         Grid1Row.AddColumnProperties("cell", -1, this.isAjaxCallMode(), new Object[] {"", "", ""});
         if ( Grid1Container.GetWrapped() == 1 )
         {
            Grid1Container.CloseTag("cell");
         }
         Grid1Row.AddColumnProperties("cell", -1, this.isAjaxCallMode(), new Object[] {"", "", ""});
         if ( Grid1Container.GetWrapped() == 1 )
         {
            Grid1Container.CloseTag("cell");
         }
         if ( Grid1Container.GetWrapped() == 1 )
         {
            Grid1Container.CloseTag("row");
         }
         Grid1Row.AddColumnProperties("row", -1, this.isAjaxCallMode(), new Object[] {"", "", ""});
         Grid1Row.AddColumnProperties("cell", -1, this.isAjaxCallMode(), new Object[] {"", "", ""});
         if ( Grid1Container.GetWrapped() == 1 )
         {
            Grid1Container.CloseTag("cell");
         }
         if ( Grid1Container.GetWrapped() == 1 )
         {
            Grid1Container.CloseTag("row");
         }
         if ( Grid1Container.GetWrapped() == 1 )
         {
            Grid1Container.CloseTag("table");
         }
         // div_end, with start, top and div, ends the division that held the nested table. After
         // it, the enclosing cell and row are closed.
         Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start", "top", "div"});
         if ( Grid1Container.GetWrapped() == 1 )
         {
            Grid1Container.CloseTag("cell");
         }
         if ( Grid1Container.GetWrapped() == 1 )
         {
            Grid1Container.CloseTag("row");
         }
         // Integrity hashes go out before the row end tag is written and before the row is added
         // to the container.
         send_integrity_lvl_hashes2G2( ) ;
         if ( Grid1Container.GetWrapped() == 1 )
         {
            /* End of table */
            /* Write break for table level 0*/
            if ( ( ( nGXsfl_9_idx % 1 ) == 0 ) )
            {
               // Any index modulo 1 is zero, so in wrapped mode a row end tag is written after
               // every row.
               context.WriteHtmlTextNl( "</tr>") ;
            }
         }
         // The row is added first. Its security hash is then written while sGXsfl_9_idx still
         // holds this row's suffix.
         Grid1Container.AddRow(Grid1Row);
         sendsecurityrow_92( ) ;
         /* End of Send security row*/
         nGXsfl_9_idx = ((subGrid1_Islastpage==1)&&(nGXsfl_9_idx+1>subGrid1_fnc_Recordsperpage( )) ? 1 : nGXsfl_9_idx+1);
         // On the last page, the index restarts at 1 once the next value would exceed
         // subGrid1_fnc_Recordsperpage(). For example, with 10 rows per page, index 10 becomes 1,
         // and otherwise it becomes 11. The text suffix is the index zero-padded to four digits,
         // so 7 gives "0007".
         sGXsfl_9_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_9_idx), 4, 0), 4, "0");
         // Runs only after the suffix has been updated to the next row.
         SubsflControlProps_92( ) ;
      }

      /// <summary>
      /// Writes one hidden field per row, holding a hash of the row's protected values encrypted
      /// with the site key.
      /// </summary>
      protected void sendsecurityrow_92( )
      {
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = (GXProperties)(new GXProperties());
         // The salt joins the component prefix, this row's suffix and the program name, so the
         // hashed text differs from row to row.
         forbiddenHiddens.Add("hshsalt", sPrefix+"hsh_9_"+sGXsfl_9_idx+"RENVIVEL013");
         // CFEIteSeq is hashed in its ZZ9 text form, which holds up to three digits.
         forbiddenHiddens.Add("CFEIteSeq", context.localUtil.Format( (decimal)(AV26CFEIteSeq), "ZZ9"));
         // The field name is the salt without the trailing program name.
         GxWebStd.gx_hidden_field( context, sPrefix+"hsh_9_"+sGXsfl_9_idx, GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         // Logs the hashed properties as JSON.
         GXUtil.WriteLogInfo("renvivel013:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      /// <summary>
      /// Names both combos with the current row suffix, so each row gets its own controls.
      /// </summary>
      protected void init_web_controls( )
      {
         GXCCtl = "vCFEITEINDFATURACAO_" + sGXsfl_9_idx ;
         cmbavCfeiteindfaturacao.Name = GXCCtl;
         cmbavCfeiteindfaturacao.WebTags = "";
         // Trimming Str(0,2,0) gives the code "0", the first entry, which has an empty label.
         // Codes 1 to 17 follow with their descriptions.
         cmbavCfeiteindfaturacao.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 2, 0)), "", 0);
         cmbavCfeiteindfaturacao.addItem("1", "Exento de IVA", 0);
         cmbavCfeiteindfaturacao.addItem("2", "Gravado a Tasa Mínima", 0);
         cmbavCfeiteindfaturacao.addItem("3", "Gravado a Tasa Básica", 0);
         cmbavCfeiteindfaturacao.addItem("4", "Gravado a Otra Tasa/IVA sobre fictos", 0);
         cmbavCfeiteindfaturacao.addItem("5", "Entrega Gratuita", 0);
         cmbavCfeiteindfaturacao.addItem("6", "Producto o servicio no facturable", 0);
         cmbavCfeiteindfaturacao.addItem("7", "Producto o servicio no facturable negativo", 0);
         cmbavCfeiteindfaturacao.addItem("8", "Solo para remitos", 0);
         cmbavCfeiteindfaturacao.addItem("9", "Solo para resguardos", 0);
         cmbavCfeiteindfaturacao.addItem("10", "Exportación y asimiladas", 0);
         cmbavCfeiteindfaturacao.addItem("11", "Impuesto percibido", 0);
         cmbavCfeiteindfaturacao.addItem("12", "IVA en suspenso", 0);
         cmbavCfeiteindfaturacao.addItem("13", "Artículo vendido por un no contribuyente", 0);
         cmbavCfeiteindfaturacao.addItem("14", "Artículo vendido por un contribuyente IVA Mínimo, Monotributo o MIDES", 0);
         cmbavCfeiteindfaturacao.addItem("15", "Artículo vendido por un contribuyente IMEBA", 0);
         cmbavCfeiteindfaturacao.addItem("16", "Sólo para contribuyentes IVA Mínimo, Monotributo o MIDES", 0);
         cmbavCfeiteindfaturacao.addItem("17", "Se trata de compra de moneda extranjera para su reventa y la contrapartida es en moneda local", 0);
         if ( cmbavCfeiteindfaturacao.ItemCount > 0 )
         {
         }
         GXCCtl = "vCFEITEAGERESPONSAVEL_" + sGXsfl_9_idx ;
         cmbavCfeiteageresponsavel.Name = GXCCtl;
         cmbavCfeiteageresponsavel.WebTags = "";
         // An empty code and "0" both carry empty labels and come before the A and R choices.
         cmbavCfeiteageresponsavel.addItem("", "", 0);
         cmbavCfeiteageresponsavel.addItem("0", "", 0);
         cmbavCfeiteageresponsavel.addItem("A", "Responsable sobre un concepto asociado al producto o servicio vendido", 0);
         cmbavCfeiteageresponsavel.addItem("R", "Responsable sobre un producto o servicio vendido", 0);
         if ( cmbavCfeiteageresponsavel.ItemCount > 0 )
         {
         }
      }
   }

}
