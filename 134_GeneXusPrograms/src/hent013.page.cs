/*
 * Shows a read-only grid of a record's items, one free-style row per item, and answers a click on
 * a row's "Ver más detalles del ítem" label. webExecute runs initialize, INITWEB, PA662 and WS662.
 * START662 and STRUP660 read back the posted row count, then EVT662 decodes "GRID1.ROWSEL.nnnn",
 * checks that row's signed sequence and calls E12662. RF662 opens cursor 0 on the five key fields
 * and, for each item, copies the cursor buffers into the A* fields and calls E13662. sendrow_92
 * lays a row out through Cell662, Combo662 and Row662, and sendsecurityrow_92 writes the hash that
 * EVT662 checks.
 */
using System;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The Ítems tab of a received receipt's details (hent002's W0043): the pieces that stand in no part,
   /// written after its sister component renvivel013 (the issued receipt's Ítems tab): the main piece
   /// (constructors, webExecute), the component cycle (PA662, START662, STRUP660, WS662, EVT662: a row's
   /// selection, its item checked against the row's hash, to E12662; WE662, RF662: the receipt's items
   /// read by H00662, each through the grid's Load event E13662), the drawing (WB660, the table's end,
   /// the grid's start) and rows (sendrow_92, sendsecurityrow_92): the controls of SubsflControlProps_92
   /// in their order, captioned as renvivel013 captions its text blocks of the same names; and the
   /// declarations.
   /// </summary>
   public partial class hent013 : GXWebComponent, IRequiresSessionState
   {
      public hent013( )
      {
         // A component built without a context makes its own. IsMain is true, so cleanup will
         // close that context's connections.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme("Blank");
         }
      }

      /// <summary>
      /// A component built with a parent's context shares it. IsMain is false, so cleanup leaves
      /// the parent's connections open.
      /// </summary>
      public hent013( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public override void SetPrefix( string sPPrefix )
      {
         // The prefix starts every internal name and hidden field. It must be set before
         // init_default_properties builds the names, or the names come out without it.
         sPrefix = sPPrefix;
      }

      protected override void createObjects( )
      {
         // The two combos are created once and shared by every grid row; Combo662 renames them and
         // resets their value for each row.
         cmbEntIteIndFacturacion = new GXCombobox();
         cmbEntIteIndAgeResponsable = new GXCombobox();
      }

      protected void INITWEB( )
      {
         // initialize_properties always runs here; PA662 runs it again only when a prefix is set.
         initialize_properties( ) ;
         if ( ( StringUtil.Len( sPrefix) == 0 ) && ! context.IsLocalStorageSupported( ) )
         {
            // With no prefix and no local storage support, the current URL is pushed onto the
            // context.
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Same order as any other run: objects, fields, properties, then the cycle.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            PA662( ) ;
            if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
            {
               WS662( ) ;
               if ( ! isAjaxCallMode( ) && ( nDynComponent == 0 ) )
               {
                  throw new System.Net.WebException("WebComponent is not allowed to run");
               }
            }
         }
         cleanup();
      }

      protected void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      protected void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<div") ;
         GxWebStd.ClassAttribute( context, "gxwebcomponent-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
         context.WriteHtmlText( ">") ;
         toggleJsOutput = isJsOutputEnabled( );
      }

      protected void RenderHtmlCloseForm662( )
      {
         // The row count is sent so that STRUP660 can read it back on the next POST.
         GxWebStd.gx_hidden_field( context, sPrefix+"nRC_GXsfl_9", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_9), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOA156EmpRuc", StringUtil.RTrim( wcpOA156EmpRuc));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOA282EntRutEmi", StringUtil.RTrim( wcpOA282EntRutEmi));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOA284EntTipo", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOA284EntTipo), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOA285EntSerie", wcpOA285EntSerie);
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOA286EntNumero", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOA286EntNumero), 7, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"GX_FocusControl", GX_FocusControl);
         define_styles( ) ;
         SendSecurityToken(sPrefix);
         SendWebComponentState();
         context.WriteHtmlText( "</div>") ;
      }

      public override string GetPgmname( )
      {
         return "HENT013" ;
      }

      public override string GetPgmdesc( )
      {
         return "Ítems" ;
      }

      protected void WB660( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! wbLoad )
         {
            RenderHtmlOpenForm( ) ;
            GxWebStd.gx_hidden_field( context, sPrefix+"_CMPPGM", "hent013.aspx");
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", sPrefix, "false");
            // The first call in a cycle draws the form and opens the table with true; later calls,
            // such as the one from each sendrow_92, pass false.
            wb_table1_2_662( true) ;
         }
         else
         {
            wb_table1_2_662( false) ;
         }
         wbLoad = true;
      }

      /// <summary>
      /// Empty: the table's end writes nothing.
      /// </summary>
      protected void wb_table1_2_662e( bool wbgen )
      {
      }

      protected void StartGridControl9( )
      {
         // The container div (with data-gxgridid "9") and the table are written directly only when
         // the grid is wrapped; otherwise only the grid's object properties are set.
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<div id=\""+sPrefix+"Grid1ContainerDiv\" data-gxgridid=\"9\">") ;
            GxWebStd.gx_table_start( context, subGrid1_Internalname, subGrid1_Internalname, "", "FreeStyleGrid", 0, "", "", 1, 2, "", "", "", 0);
         }
         // Name, class, component prefix and the master-page flag travel with the grid container.
         Grid1Container.AddObjectProperty("GridName", "Grid1");
         Grid1Container.AddObjectProperty("Class", "FreeStyleGrid");
         Grid1Container.AddObjectProperty("CmpContext", sPrefix);
         Grid1Container.AddObjectProperty("InMasterPage", "false");
      }

      /// <summary>An item of the receipt (the Load event's values) as a row: its name, the link to its details, its description and amounts, and its (hidden) sequence.</summary>
      protected void sendrow_92( )
      {
         // The row's index is the count of rows sent plus one, padded to four digits. For example,
         // after 2 rows, GRID1_nCurrentRecord is 2, the index is 3 and sGXsfl_9_idx is "0003".
         nGXsfl_9_idx = (int)(GRID1_nCurrentRecord+1);
         sGXsfl_9_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_9_idx), 4, 0), 4, "0");
         // Runs with sGXsfl_9_idx already set to this row's index.
         SubsflControlProps_92( ) ;
         // wbLoad is already true after the first call in the cycle, so this only passes false to
         // the table step.
         WB660( ) ;
         Grid1Row = GXWebRow.GetNew(context,Grid1Container);
         if ( Grid1Container.GetWrapped() == 1 )
         {
            // The data-gxrow attribute carries the same four-digit index that the event string and
            // the row hash use.
            context.WriteHtmlText( "<tr class=\"FreeStyleGrid\" data-gxrow=\""+sGXsfl_9_idx+"\">") ;
         }
         Grid1Row.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {"", "", ""});
         // The label "Nombre" and the name go in their own cell.
         Cell662( lblTextblock11_Internalname, "Nombre", 1, "", 1, edtEntIteNombre_Internalname, A343EntIteNombre);
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {"", "", ""});
         // The click script posts "EGRID1.ROWSEL." plus the row index. For row 3 that is
         // "EGRID1.ROWSEL.0003", which EVT662 splits back apart.
         Grid1Row.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {lblTextblock3_Internalname, "Ver más detalles del ítem", "", "", "", "'"+sPrefix+"',false,'"+"EGRID1.ROWSEL."+sGXsfl_9_idx+"'", "", "TextBlock", (short)5, "", (short)1, (short)1, (short)0, (short)0});
         CloseCell662( ) ;
         // Row662 ends the current row tag (when wrapped) and starts the next; the layout has six
         // such breaks.
         Row662( ) ;
         Cell662( lblTextblock4_Internalname, "Descripción", 1, "", 1, edtEntIteDescripcion_Internalname, A344EntIteDescripcion);
         // The sequence is written here, formatted to 3 digits. EVT662 reads it back from this
         // control for the selected row.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtEntIteSecuencial_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A342EntIteSecuencial), 3, 0, ",", "")), "", "", "'"+sPrefix+"',false,''", "", "", "", "", "", (short)0, "Attribute", "", "Attribute", "", "", (short)0, (short)0, (short)0, "text", "", (short)3, "chr", (short)1, "row", (short)3, (short)0, (short)0, (short)9, (short)1, (short)(-1), (short)0, true, "", "end", false, ""});
         Row662( ) ;
         // A variable, not a column: AV11EntItePreUnitario is shown as it stands when the row is
         // sent, not A349EntItePreUnitario.
         Cell662( lblTextblock7_Internalname, "Valor unitario", 1, "", 1, edtavEntitepreunitario_Internalname, AV11EntItePreUnitario);
         // The picture suppresses leading zeros, and LTrim removes the spaces left behind. For
         // example, 2.5 gives "2.500".
         Cell662( lblTextblock5_Internalname, "Cantidad", 1, "", 1, edtEntIteCantidad_Internalname, StringUtil.LTrim( context.localUtil.Format( A346EntIteCantidad, "ZZZZZZZZZZZZ9.999")));
         Row662( ) ;
         Cell662( lblTextblock14_Internalname, "Unidad de Medida", 1, "", 1, edtEntIteUniMedida_Internalname, A347EntIteUniMedida);
         // The picture "ZZ9.999" allows three whole digits; for example, 21 gives "21.000".
         Cell662( lblTextblock17_Internalname, "Porcentaje de recargo", 1, "", 1, edtEntItePctRecargo_Internalname, StringUtil.LTrim( context.localUtil.Format( A352EntItePctRecargo, "ZZ9.999")));
         Row662( ) ;
         Cell662( lblTextblock12_Internalname, "Valor del recargo", 1, "", 1, edtavEntitemntrecargo_Internalname, AV12EntIteMntRecargo);
         // The code goes out as text, e.g. 3 becomes "3", which selects the item "Gravado a Tasa
         // Básica".
         Combo662( lblTextblock1_Internalname, "Indicador Facturación", cmbEntIteIndFacturacion, cmbEntIteIndFacturacion_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A340EntIteIndFacturacion), 2, 0)), "int");
         Row662( ) ;
         Cell662( lblTextblock15_Internalname, "Porcentaje de Descuento", 1, "", 1, edtEntItePctDescuento_Internalname, StringUtil.LTrim( context.localUtil.Format( A350EntItePctDescuento, "ZZ9.999")));
         Cell662( lblTextblock16_Internalname, "Valor del descuento", 1, "", 1, edtavEntitemntdescuento_Internalname, AV13EntIteMntDescuento);
         Row662( ) ;
         Combo662( lblTextblock2_Internalname, "Indicador Agente/Responsable", cmbEntIteIndAgeResponsable, cmbEntIteIndAgeResponsable_Internalname, StringUtil.RTrim( A341EntIteIndAgeResponsable), "char");
         // The only cell with its own section and visibility fields; both fields are set to 1 in
         // initialize_properties.
         Cell662( lblTextblock13_Internalname, "NCM", lblTextblock13_Visible, divSection5_Internalname, divSection5_Visible, edtEntIteNCM_Internalname, A2136EntIteNCM);
         Row662( ) ;
         Cell662( lblTextblock130_Internalname, "Monto", 1, "", 1, edtavEntitemonto_Internalname, AV14EntIteMonto);
         // Closing tags are written only when the grid is wrapped; the row is added to the
         // container in either case.
         if ( Grid1Container.GetWrapped() == 1 )
         {
            Grid1Container.CloseTag("row");
            context.WriteHtmlText( "</tr>") ;
         }
         Grid1Container.AddRow(Grid1Row);
         // The row keeps its own index until the Load event has signed it (sendsecurityrow_92).
         GRID1_nCurrentRecord = (long)(GRID1_nCurrentRecord+1);
      }

      /// <summary>The row's keys signed: its item's sequence, which a row's selection reads back.</summary>
      protected void sendsecurityrow_92( )
      {
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         // The salt includes the row index. For row 3 with no prefix it is "hsh_9_0003HENT013", so
         // a hash cannot be moved from one row to another.
         forbiddenHiddens.Add("hshsalt", sPrefix+"hsh_9_"+sGXsfl_9_idx+"HENT013");
         // The picture "ZZ9" pads the value, e.g. 7 becomes "  7". EVT662 formats it the same way
         // before comparing, and any difference fails the check.
         forbiddenHiddens.Add("EntIteSecuencial", context.localUtil.Format( (decimal)(A342EntIteSecuencial), "ZZ9"));
         // The hash is stored in its own hidden field per row, named "hsh_9_" plus the index.
         GxWebStd.gx_hidden_field( context, sPrefix+"hsh_9_"+sGXsfl_9_idx, GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
      }

      protected void Row662( )
      {
         // Only wrapped grids have a row tag to close; the new row's properties are added in
         // either case.
         if ( Grid1Container.GetWrapped() == 1 )
         {
            Grid1Container.CloseTag("row");
         }
         Grid1Row.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {"", "", ""});
      }

      protected void CloseCell662( )
      {
         // A cell tag is closed only in a wrapped grid.
         if ( Grid1Container.GetWrapped() == 1 )
         {
            Grid1Container.CloseTag("cell");
         }
      }

      /// <summary>A cell of an item's row: its caption and its read-only value (in its section, where it has one).</summary>
      protected void Cell662( string label ,
                              string caption ,
                              int labelVisible ,
                              string section ,
                              int sectionVisible ,
                              string edit ,
                              string value )
      {
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {"", "", ""});
         Grid1Row.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {label, caption, "", "", "", "'"+sPrefix+"',false,''", "", "TextBlock", (short)0, "", labelVisible, (short)1, (short)0, (short)0});
         if ( StringUtil.Len( section) != 0 )
         {
            // The section's div takes the row index as a suffix, e.g. the section name plus
            // "_0003", so each row's div has its own id; its class is "ReadonlyDetalhes".
            Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {section+"_"+sGXsfl_9_idx, sectionVisible, (short)0, "px", (short)0, "px", "ReadonlyDetalhes", "start", "top", "", "", "div"});
         }
         // Every value goes in a 40-character edit with class "Detalhes", left-aligned ("start").
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edit, value, "", "", "'"+sPrefix+"',false,''", "", "", "", "", "", (short)0, "Detalhes", "", "Detalhes", "", "", (short)1, (short)0, (short)0, "text", "", (short)40, "chr", (short)1, "row", (short)40, (short)0, (short)0, (short)9, (short)1, (short)(-1), (short)(-1), true, "", "start", true, ""});
         if ( StringUtil.Len( section) != 0 )
         {
            Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start", "top", "div"});
         }
         CloseCell662( ) ;
      }

      protected void Combo662( string label ,
                               string caption ,
                               GXCombobox combo ,
                               string name ,
                               string value ,
                               string type )
      {
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {"", "", ""});
         Grid1Row.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {label, caption, "", "", "", "'"+sPrefix+"',false,''", "", "TextBlock", (short)0, "", (short)1, (short)1, (short)0, (short)0});
         // The shared combo is renamed for each row before it is added to that row.
         combo.Name = name;
         Grid1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {combo, name, value, (short)1, "", (short)0, "'"+sPrefix+"',false,''", type, "", (short)1, (short)0, (short)0, (short)0, (short)0, "em", (short)0, "", "", "Detalhes", "", "", "", "", true, (short)0});
         // CurrentValue is set after the combo is added, so the next row's call overwrites it.
         combo.CurrentValue = value;
         CloseCell662( ) ;
      }

      protected int subGrid1_fnc_Recordsperpage( )
      {
         return -1 ;
      }

      protected void PA662( )
      {
         // Runs once per object; nDonePA guards any repeat call.
         if ( nDonePA == 0 )
         {
            // In webExecute, initialize has just set sPrefix to "", so this is skipped there;
            // INITWEB has already run initialize_properties.
            if ( StringUtil.Len( sPrefix) != 0 )
            {
               initialize_properties( ) ;
            }
            GXKey = Crypto.GetSiteKey( );
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            nDonePA = 1;
         }
      }

      protected void START662( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         GXKey = Crypto.GetSiteKey( );
         wbErr = false;
         // STRUP660 runs only with no prefix or with nDraw equal to 1, and only while nDoneStart
         // is 0.
         if ( ( StringUtil.Len( sPrefix) == 0 ) || ( nDraw == 1 ) )
         {
            if ( nDoneStart == 0 )
            {
               STRUP660( ) ;
            }
         }
      }

      protected void STRUP660( )
      {
         context.wbGlbDoneStart = 1;
         nDoneStart = 1;
         if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            /* Read saved values. */
            nRC_GXsfl_9 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"nRC_GXsfl_9"), ",", "."));
         }
      }

      protected void WS662( )
      {
         // START662 resets wbErr, which EVT662's guard reads, so it must run before EVT662.
         START662( ) ;
         EVT662( ) ;
      }

      /// <summary>A row's selection ("Ver más detalles del ítem"): its item's sequence read from the row, its hash checked, to E12662.</summary>
      protected void EVT662( )
      {
         // An event runs only on a POST to an existing component, with no redirect pending, no
         // user return, no wbErr and a non-empty sEvt.
         if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr && ( StringUtil.Len( sEvt) > 0 ) )
         {
            sEvtType = StringUtil.Left( sEvt, 1);
            sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
            if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
            {
               // The last four characters are the row index. For example, "GRID1.ROWSEL.0003"
               // gives sEvtType "0003" and sEvt "GRID1.ROWSEL.".
               sEvtType = StringUtil.Right( sEvt, 4);
               sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
               if ( StringUtil.StrCmp(sEvt, "GRID1.ROWSEL.") == 0 )
               {
                  if ( nDoneStart == 0 )
                  {
                     STRUP660( ) ;
                  }
                  // The index becomes a number and is then padded back, e.g. "0003" gives 3 and
                  // then "0003". The row's controls and hash field are then looked up for that
                  // row.
                  nGXsfl_9_idx = (int)(NumberUtil.Val( sEvtType, "."));
                  sGXsfl_9_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_9_idx), 4, 0), 4, "0");
                  SubsflControlProps_92( ) ;
                  // The posted sequence is read from the selected row's control, named for the row
                  // by the SubsflControlProps_92 call just above.
                  A342EntIteSecuencial = (short)(context.localUtil.CToN( cgiGet( edtEntIteSecuencial_Internalname), ",", "."));
                  GXKey = Crypto.GetSiteKey( );
                  forbiddenHiddens = new GXProperties();
                  // The salt and format must match sendrow's signing in sendsecurityrow_92
                  // exactly, or a row that was never changed still fails.
                  forbiddenHiddens.Add("hshsalt", sPrefix+"hsh_9_"+sGXsfl_9_idx+"HENT013");
                  forbiddenHiddens.Add("EntIteSecuencial", context.localUtil.Format( (decimal)(A342EntIteSecuencial), "ZZ9"));
                  // A mismatch logs the failure, sets GxWebError, answers with status 403 and a
                  // short page, and returns before E12662 runs.
                  if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), cgiGet( sPrefix+"hsh_9_"+sGXsfl_9_idx), GXKey) )
                  {
                     GXUtil.WriteLogError("hent013:[ SecurityCheckFailed (403 Forbidden) ]");
                     GxWebError = 1;
                     context.HttpContext.Response.StatusDescription = 403.ToString();
                     context.HttpContext.Response.StatusCode = 403;
                     context.WriteHtmlText( "<title>403 Forbidden</title>") ;
                     context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
                     context.WriteHtmlText( "<p /><hr />") ;
                     return  ;
                  }
                  // E12662 runs with A342EntIteSecuencial and the row index set to the selected
                  // row.
                  context.wbHandled = 1;
                  E12662 ();
               }
            }
            // Set for every event that reaches this block, known or not.
            context.wbHandled = 1;
         }
      }

      protected void WE662( )
      {
         // When no redirect is pending, the grid is refreshed, and the form is closed only if the
         // refresh did not start one.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Rfr0gs = true;
            Refresh( ) ;
            if ( ! GxWebStd.gx_redirect( context) )
            {
               RenderHtmlCloseForm662( ) ;
            }
         }
      }

      public void Refresh( )
      {
         RF662( ) ;
      }

      /// <summary>Draws the tab: the receipt's items (H00662), each through the grid's Load event E13662, which sends its row.</summary>
      protected void RF662( )
      {
         if ( isAjaxCallMode( ) )
         {
            // In an ajax call, the old rows are cleared so that the refresh does not append to
            // them.
            Grid1Container.ClearRows();
         }
         // Resets the row count and index, so the first row sent is "0001".
         wbStart = 9;
         GRID1_nCurrentRecord = 0;
         nGXsfl_9_idx = 1;
         sGXsfl_9_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_9_idx), 4, 0), 4, "0");
         bGXsfl_9_Refreshing = true;
         // With a redirect pending or a user return, no items are read and WB660 is not called
         // from here.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_92( ) ;
            /* Using cursor H00662 */
            pr_default.execute(0, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero});
            while ( pr_default.getStatus(0) != 101 )
            {
               // Each column is copied from element 0 of its buffer, which pr_default fills for
               // the current row.
               A342EntIteSecuencial = H00662_A342EntIteSecuencial[0];
               A343EntIteNombre = H00662_A343EntIteNombre[0];
               A344EntIteDescripcion = H00662_A344EntIteDescripcion[0];
               A349EntItePreUnitario = H00662_A349EntItePreUnitario[0];
               A346EntIteCantidad = H00662_A346EntIteCantidad[0];
               A347EntIteUniMedida = H00662_A347EntIteUniMedida[0];
               A352EntItePctRecargo = H00662_A352EntItePctRecargo[0];
               A353EntIteMntRecargo = H00662_A353EntIteMntRecargo[0];
               A340EntIteIndFacturacion = H00662_A340EntIteIndFacturacion[0];
               A350EntItePctDescuento = H00662_A350EntItePctDescuento[0];
               A351EntIteMntDescuento = H00662_A351EntIteMntDescuento[0];
               A341EntIteIndAgeResponsable = H00662_A341EntIteIndAgeResponsable[0];
               A2136EntIteNCM = H00662_A2136EntIteNCM[0];
               A354EntIteMonto = H00662_A354EntIteMonto[0];
               A315EntTotTipMoneda = H00662_A315EntTotTipMoneda[0];
               // Called once per item, after all of that item's fields are set.
               E13662 ();
               pr_default.readNext(0);
            }
            pr_default.close(0);
            // After the loop, nGXsfl_9_idx is one past the last row sent, e.g. 4 after three
            // items.
            nGXsfl_9_idx = (int)(GRID1_nCurrentRecord+1);
            // wbEnd is set to 9 before WB660 draws the grid's end.
            wbEnd = 9;
            WB660( ) ;
         }
         bGXsfl_9_Refreshing = true;
      }

      protected void init_web_controls( )
      {
         // The item values "0" to "4" must match the trimmed text of A340EntIteIndFacturacion that
         // Combo662 passes in; "0" has an empty caption.
         cmbEntIteIndFacturacion.Name = "ENTITEINDFACTURACION";
         cmbEntIteIndFacturacion.WebTags = "";
         cmbEntIteIndFacturacion.addItem("0", "", 0);
         cmbEntIteIndFacturacion.addItem("1", "Exento de IVA", 0);
         cmbEntIteIndFacturacion.addItem("2", "Gravado a Tasa Mínima", 0);
         cmbEntIteIndFacturacion.addItem("3", "Gravado a Tasa Básica", 0);
         cmbEntIteIndFacturacion.addItem("4", "Gravado a Otra Tasa/IVA sobre fictos", 0);
         cmbEntIteIndAgeResponsable.Name = "ENTITEINDAGERESPONSABLE";
         cmbEntIteIndAgeResponsable.WebTags = "";
         // The empty item matches a blank A341EntIteIndAgeResponsable; the captions of "A" and "R"
         // come from gxdomainindagenteresp.
         cmbEntIteIndAgeResponsable.addItem("", "", 0);
         cmbEntIteIndAgeResponsable.addItem("A", gxdomainindagenteresp.getDescription(context,"A"), 0);
         cmbEntIteIndAgeResponsable.addItem("R", gxdomainindagenteresp.getDescription(context,"R"), 0);
      }

      protected void init_default_properties( )
      {
         // Each name is the prefix plus a fixed id. For example, with prefix "W0001" the text
         // block is "W0001TEXTBLOCK33".
         lblTextblock33_Internalname = sPrefix+"TEXTBLOCK33";
         divSection13_Internalname = sPrefix+"SECTION13";
         divSection5_Internalname = sPrefix+"SECTION5";
         tblTable1_Internalname = sPrefix+"TABLE1";
         subGrid1_Internalname = sPrefix+"GRID1";
         Form.Internalname = sPrefix+"FORM";
      }

      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Blank");
         // In an SPA request, JS output is off while the properties are set and is turned back on
         // at the end.
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         init_default_properties( ) ;
         // Both start visible; sendrow_92 reads them for the NCM cell.
         lblTextblock13_Visible = 1;
         divSection5_Visible = 1;
         if ( context.isSpaRequest( ) )
         {
            enableJsOutput();
         }
      }

      public override void cleanup( )
      {
         // Cursors are always closed; connections are closed only by a component that created its
         // own context.
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      public override void initialize( )
      {
         // Strings are reset to "" so none of the values that are formatted or hashed is null.
         sPrefix = "";
         sCompPrefix = "";
         sSFPrefix = "";
         sDynURL = "";
         sEvt = "";
         sEvtType = "";
         GXKey = "";
         GXEncryptionTmp = "";
         GX_FocusControl = "";
         sStyleString = "";
         A156EmpRuc = "";
         A282EntRutEmi = "";
         A285EntSerie = "";
         wcpOA156EmpRuc = "";
         wcpOA282EntRutEmi = "";
         wcpOA285EntSerie = "";
         sCtrlA156EmpRuc = "";
         sCtrlA282EntRutEmi = "";
         sCtrlA284EntTipo = "";
         sCtrlA285EntSerie = "";
         sCtrlA286EntNumero = "";
         A343EntIteNombre = "";
         A344EntIteDescripcion = "";
         A347EntIteUniMedida = "";
         A341EntIteIndAgeResponsable = "";
         A2136EntIteNCM = "";
         A315EntTotTipMoneda = "";
         AV11EntItePreUnitario = "";
         AV12EntIteMntRecargo = "";
         AV13EntIteMntDescuento = "";
         AV14EntIteMonto = "";
         AV10Window = new GXWindow();
         Form = new GXWebForm();
         // The grid container is bound to this component's context; RF662 clears its rows in ajax
         // calls.
         Grid1Container = new GXWebGrid( context);
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         // One-element buffers, one per column of cursor H00662, filled with the current row.
         H00662_A342EntIteSecuencial = new short[1] ;
         H00662_A343EntIteNombre = new string[] {""} ;
         H00662_A344EntIteDescripcion = new string[] {""} ;
         H00662_A349EntItePreUnitario = new decimal[1] ;
         H00662_A346EntIteCantidad = new decimal[1] ;
         H00662_A347EntIteUniMedida = new string[] {""} ;
         H00662_A352EntItePctRecargo = new decimal[1] ;
         H00662_A353EntIteMntRecargo = new decimal[1] ;
         H00662_A340EntIteIndFacturacion = new short[1] ;
         H00662_A350EntItePctDescuento = new decimal[1] ;
         H00662_A351EntIteMntDescuento = new decimal[1] ;
         H00662_A341EntIteIndAgeResponsable = new string[] {""} ;
         H00662_A2136EntIteNCM = new string[] {""} ;
         H00662_A354EntIteMonto = new decimal[1] ;
         H00662_A315EntTotTipMoneda = new string[] {""} ;
         // The single group is cursor 0. Its buffers are listed in the same order in which RF662
         // copies them into the A* fields.
         pr_default = new DataStoreProvider(context, new hent013__default(),
            new Object[][] {
                new Object[] {
               H00662_A342EntIteSecuencial, H00662_A343EntIteNombre, H00662_A344EntIteDescripcion, H00662_A349EntItePreUnitario, H00662_A346EntIteCantidad, H00662_A347EntIteUniMedida, H00662_A352EntItePctRecargo, H00662_A353EntIteMntRecargo, H00662_A340EntIteIndFacturacion, H00662_A350EntItePctDescuento,
               H00662_A351EntIteMntDescuento, H00662_A341EntIteIndAgeResponsable, H00662_A2136EntIteNCM, H00662_A354EntIteMonto, H00662_A315EntTotTipMoneda
               }
            }
         );
      }

      private bool wbLoad ;
      private bool wbErr ;
      private bool toggleJsOutput ;
      private bool Rfr0gs ;
      private bool returnInSub ;
      /// <summary>
      /// Set to true by RF662 at the start of a refresh.
      /// </summary>
      private bool bGXsfl_9_Refreshing=false ;
      private bool AV18isExportacion ;
      private short nGotPars ;
      private short GxWebError ;
      private short nDynComponent ;
      private short nGXWrapped ;
      private short wbEnd ;
      private short wbStart ;
      private short nDraw ;
      private short nDoneStart ;
      private short nDonePA ;
      private short A284EntTipo ;
      private short wcpOA284EntTipo ;
      private short A342EntIteSecuencial ;
      private short A340EntIteIndFacturacion ;
      /// <summary>
      /// The number of rows sent in the current refresh; RF662 sets it to 0, and each sendrow_92
      /// uses it to number its row.
      /// </summary>
      private long GRID1_nCurrentRecord ;
      private int A286EntNumero ;
      private int wcpOA286EntNumero ;
      /// <summary>
      /// The row count carried between requests in a hidden field.
      /// </summary>
      private int nRC_GXsfl_9 ;
      /// <summary>
      /// The current row's index as a number; sGXsfl_9_idx is the same index padded to four digits.
      /// </summary>
      private int nGXsfl_9_idx=1 ;
      private int nGXsfl_9_fel_idx=1 ;
      private int idxLst ;
      private int lblTextblock13_Visible ;
      private int divSection5_Visible ;
      private decimal A349EntItePreUnitario ;
      private decimal A346EntIteCantidad ;
      private decimal A352EntItePctRecargo ;
      private decimal A353EntIteMntRecargo ;
      private decimal A350EntItePctDescuento ;
      private decimal A351EntIteMntDescuento ;
      private decimal A354EntIteMonto ;
      private string sPrefix ;
      private string sCompPrefix ;
      private string sSFPrefix ;
      private string sGXsfl_9_idx="0001" ;
      private string sGXsfl_9_fel_idx="0001" ;
      private string sDynURL ;
      private string sEvt ;
      private string sEvtType ;
      private string GXKey ;
      private string GXEncryptionTmp ;
      private string GX_FocusControl ;
      private string sStyleString ;
      private string A156EmpRuc ;
      private string A282EntRutEmi ;
      private string A285EntSerie ;
      private string wcpOA156EmpRuc ;
      private string wcpOA282EntRutEmi ;
      private string wcpOA285EntSerie ;
      private string sCtrlA156EmpRuc ;
      private string sCtrlA282EntRutEmi ;
      private string sCtrlA284EntTipo ;
      private string sCtrlA285EntSerie ;
      private string sCtrlA286EntNumero ;
      private string A343EntIteNombre ;
      private string A344EntIteDescripcion ;
      private string A347EntIteUniMedida ;
      private string A341EntIteIndAgeResponsable ;
      private string A2136EntIteNCM ;
      private string A315EntTotTipMoneda ;
      private string AV11EntItePreUnitario ;
      private string AV12EntIteMntRecargo ;
      private string AV13EntIteMntDescuento ;
      private string AV14EntIteMonto ;
      private string lblTextblock33_Internalname ;
      private string lblTextblock33_Jsonclick ;
      private string divSection13_Internalname ;
      private string divSection5_Internalname ;
      private string tblTable1_Internalname ;
      private string subGrid1_Internalname ;
      private string lblTextblock11_Internalname ;
      private string edtEntIteNombre_Internalname ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock4_Internalname ;
      private string edtEntIteDescripcion_Internalname ;
      private string edtEntIteSecuencial_Internalname ;
      private string lblTextblock7_Internalname ;
      private string edtavEntitepreunitario_Internalname ;
      private string lblTextblock5_Internalname ;
      private string edtEntIteCantidad_Internalname ;
      private string lblTextblock14_Internalname ;
      private string edtEntIteUniMedida_Internalname ;
      private string lblTextblock17_Internalname ;
      private string edtEntItePctRecargo_Internalname ;
      private string lblTextblock12_Internalname ;
      private string edtavEntitemntrecargo_Internalname ;
      private string lblTextblock1_Internalname ;
      private string cmbEntIteIndFacturacion_Internalname ;
      private string lblTextblock15_Internalname ;
      private string edtEntItePctDescuento_Internalname ;
      private string lblTextblock16_Internalname ;
      private string edtavEntitemntdescuento_Internalname ;
      private string lblTextblock2_Internalname ;
      private string cmbEntIteIndAgeResponsable_Internalname ;
      private string lblTextblock13_Internalname ;
      private string edtEntIteNCM_Internalname ;
      private string lblTextblock130_Internalname ;
      private string edtavEntitemonto_Internalname ;
      private short[] H00662_A342EntIteSecuencial ;
      private short[] H00662_A340EntIteIndFacturacion ;
      private decimal[] H00662_A349EntItePreUnitario ;
      private decimal[] H00662_A346EntIteCantidad ;
      private decimal[] H00662_A352EntItePctRecargo ;
      private decimal[] H00662_A353EntIteMntRecargo ;
      private decimal[] H00662_A350EntItePctDescuento ;
      private decimal[] H00662_A351EntIteMntDescuento ;
      private decimal[] H00662_A354EntIteMonto ;
      private string[] H00662_A343EntIteNombre ;
      private string[] H00662_A344EntIteDescripcion ;
      private string[] H00662_A347EntIteUniMedida ;
      private string[] H00662_A341EntIteIndAgeResponsable ;
      private string[] H00662_A2136EntIteNCM ;
      private string[] H00662_A315EntTotTipMoneda ;
      /// <summary>
      /// One instance of each combo serves all rows; Combo662 resets its name and value for each
      /// row.
      /// </summary>
      private GXCombobox cmbEntIteIndFacturacion ;
      private GXCombobox cmbEntIteIndAgeResponsable ;
      private GXWebForm Form ;
      private GXWebGrid Grid1Container ;
      private GXWebRow Grid1Row ;
      private GXWindow AV10Window ;
      /// <summary>
      /// Rebuilt every time a hash is computed or checked, so no entries are left over from an
      /// earlier one.
      /// </summary>
      private GXProperties forbiddenHiddens ;
      /// <summary>
      /// Created in initialize; RF662 uses its cursor 0 to read the items.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private IGxDataStore dsDefault ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
   }
}
