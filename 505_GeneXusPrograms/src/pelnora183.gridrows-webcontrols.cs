/*
 * Renders one row of the Grddados grid on each call and sets up the page's combo boxes and check
 * boxes. sendrow_1372 picks the row's CSS class from the back-color style, then fills a new row
 * object with a check box, six edit cells and a status combo. It writes raw table markup only when
 * the container is wrapped, and it attaches an integrity hash built from the row's key values. It
 * then appends the row and advances the shared row index. init_web_controls fills the filter,
 * status, page-size and page combos and names the row controls from the current index. Both
 * methods write shared fields of the partial class (TempTags, ClassString, GXCCtl and the AV
 * variables), so what each call sees depends on what ran before it.
 */
using System;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Encryption;
namespace GeneXus.Programs {
   public partial class pelnora183 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Treats nGXsfl_137_idx and its padded string sGXsfl_137_idx as the current row on entry and
      /// leaves both pointing at the next row on exit, so repeated calls emit consecutive rows.
      /// </summary>
      protected void sendrow_1372( )
      {
         SubsflControlProps_1372( ) ;
         WBI60( ) ;
         // Cells are added to this row object in the order below, and that order becomes the
         // column order of the grid row.
         GrddadosRow = GXWebRow.GetNew(context,GrddadosContainer);
         // The back-color style selects Backstyle, Backcolor and the lines class; Linesclass is
         // only reassigned when subGrddados_Class is non-empty, otherwise it keeps whatever value
         // an earlier row or call left in it.
         if ( subGrddados_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subGrddados_Backstyle = 0;
            if ( StringUtil.StrCmp(subGrddados_Class, "") != 0 )
            {
               // With no style, every row gets the "Odd" suffix whatever its index; for example,
               // class "Grid" yields "GridOdd".
               subGrddados_Linesclass = subGrddados_Class+"Odd";
            }
         }
         else if ( subGrddados_Backcolorstyle == 1 )
         {
            /* Uniform style subfile background logic. */
            subGrddados_Backstyle = 0;
            // Uniform style gives every row the same colour taken from subGrddados_Allbackcolor.
            subGrddados_Backcolor = subGrddados_Allbackcolor;
            if ( StringUtil.StrCmp(subGrddados_Class, "") != 0 )
            {
               subGrddados_Linesclass = subGrddados_Class+"Uniform";
            }
         }
         else if ( subGrddados_Backcolorstyle == 2 )
         {
            /* Header style subfile background logic. */
            subGrddados_Backstyle = 1;
            if ( StringUtil.StrCmp(subGrddados_Class, "") != 0 )
            {
               subGrddados_Linesclass = subGrddados_Class+"Odd";
            }
            // Header style clears the row colour to 0 after choosing the class.
            subGrddados_Backcolor = 0;
         }
         else if ( subGrddados_Backcolorstyle == 3 )
         {
            /* Report style subfile background logic. */
            subGrddados_Backstyle = 1;
            // Report style alternates by index parity: index 4 gives the "Even" suffix and index 5
            // gives "Odd". Both branches set the colour to 0, so only the class differs between
            // rows.
            if ( ((int)((nGXsfl_137_idx) % (2))) == 0 )
            {
               subGrddados_Backcolor = 0;
               if ( StringUtil.StrCmp(subGrddados_Class, "") != 0 )
               {
                  subGrddados_Linesclass = subGrddados_Class+"Even";
               }
            }
            else
            {
               subGrddados_Backcolor = 0;
               if ( StringUtil.StrCmp(subGrddados_Class, "") != 0 )
               {
                  subGrddados_Linesclass = subGrddados_Class+"Odd";
               }
            }
         }
         // Raw tr and td markup is written only when the container reports wrapped mode 1;
         // otherwise the cells reach the page only through AddColumnProperties.
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            // The gxrow attribute carries the four-digit padded index, for example "0003", which
            // ties the markup to this row's control names.
            context.WriteHtmlText( "<tr "+" class=\""+subGrddados_Linesclass+"\" style=\""+""+"\""+" gxrow=\""+sGXsfl_137_idx+"\">") ;
         }
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\""+""+"\""+" style=\""+""+"\">") ;
         }
         /* Subfile cell */
         TempTags = " " + ((chkavIsselecionado.Enabled!=0)&&(chkavIsselecionado.Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 138,'',false,'"+sGXsfl_137_idx+"',137)\"" : " ");
         ClassString = "NoClass";
         StyleString = "";
         /* Check box */
         GXCCtl = "vISSELECIONADO_" + sGXsfl_137_idx;
         chkavIsselecionado.Name = GXCCtl;
         chkavIsselecionado.WebTags = "";
         chkavIsselecionado.Caption = "";
         chkavIsselecionado.CheckedValue = "false";
         AV39isSelecionado = StringUtil.StrToBool( StringUtil.BoolToStr( AV39isSelecionado));
         // Focus and blur handlers are only attached when the control is both enabled and visible;
         // otherwise TempTags is just padding spaces. The click handler toggles the value between
         // 'true' and 'false'.
         GrddadosRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {(String)chkavIsselecionado_Internalname,StringUtil.BoolToStr( AV39isSelecionado),(String)"",(String)"",(short)-1,(short)1,(String)"true",(String)"",(String)StyleString,(String)ClassString,(String)"",(String)"",TempTags+" onclick=\"gx.fn.checkboxClick(138, this, 'true', 'false','');gx.evt.onchange(this, event);\""+((chkavIsselecionado.Enabled!=0)&&(chkavIsselecionado.Visible!=0) ? " onblur=\";gx.evt.onblur(this,138);\"" : " ")});
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\""+"end"+"\""+" style=\""+""+"\">") ;
         }
         /* Subfile cell */
         TempTags = " " + ((edtavEmpcodigo_Enabled!=0)&&(edtavEmpcodigo_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 139,'',false,'"+sGXsfl_137_idx+"',137)\"" : " ");
         ROClassString = "Attribute";
         // The code value is sent both unformatted, as 10 digits with 0 decimals, and formatted
         // with the picture "ZZZZZZZZZ9", which suppresses leading zeros; after LTrim, 42 becomes
         // "42". The client checks integers with '.' as the separator on change and on blur.
         GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavEmpcodigo_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV10EmpCodigo), 10, 0, ",", "")),StringUtil.LTrim( ((edtavEmpcodigo_Enabled!=0) ? context.localUtil.Format( (decimal)(AV10EmpCodigo), "ZZZZZZZZZ9") : context.localUtil.Format( (decimal)(AV10EmpCodigo), "ZZZZZZZZZ9")))," dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+((edtavEmpcodigo_Enabled!=0)&&(edtavEmpcodigo_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,139);\"" : " "),"'',false,''","","","","",edtavEmpcodigo_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavEmpcodigo_Enabled,(short)0,"text","1",(short)122,"px",(short)17,"px",(short)10,(short)0,(short)0,(short)137,(short)1,(short)-1,(short)0,(Boolean)true,"","end",(Boolean)false,""});
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            // This cell is styled display:none, so the value stays in the row but is hidden. The
            // same value is also one of the two keys hashed in sendsecurityrow_1372.
            context.WriteHtmlText( "<td valign=\"middle\" align=\""+"end"+"\""+" style=\""+"display:none;"+"\">") ;
         }
         /* Subfile cell */
         TempTags = " " + ((edtavFilsequencial_Enabled!=0)&&(edtavFilsequencial_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 140,'',false,'"+sGXsfl_137_idx+"',137)\"" : " ");
         ROClassString = "Attribute";
         GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavFilsequencial_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV15FilSequencial), 10, 0, ",", "")),StringUtil.LTrim( ((edtavFilsequencial_Enabled!=0) ? context.localUtil.Format( (decimal)(AV15FilSequencial), "ZZZZZZZZZ9") : context.localUtil.Format( (decimal)(AV15FilSequencial), "ZZZZZZZZZ9")))," dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+((edtavFilsequencial_Enabled!=0)&&(edtavFilsequencial_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,140);\"" : " "),"'',false,''","","","","",edtavFilsequencial_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,edtavFilsequencial_Enabled,(short)0,"text","1",(short)102,"px",(short)17,"px",(short)10,(short)0,(short)0,(short)137,(short)1,(short)-1,(short)0,(Boolean)true,"","end",(Boolean)false,""});
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\""+"start"+"\""+" style=\""+""+"\">") ;
         }
         /* Subfile cell */
         TempTags = " " + ((edtavFilruc_Enabled!=0)&&(edtavFilruc_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 141,'',false,'"+sGXsfl_137_idx+"',137)\"" : " ");
         ROClassString = "Attribute";
         // The text value is right-trimmed before rendering, and the field length argument here is
         // 12.
         GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavFilruc_Internalname,StringUtil.RTrim( AV14FilRuc),(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavFilruc_Enabled!=0)&&(edtavFilruc_Visible!=0) ? " onblur=\";gx.evt.onblur(this,141);\"" : " "),"'',false,''","","","","",edtavFilruc_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavFilruc_Enabled,(short)0,"text","",(short)94,"px",(short)17,"px",(short)12,(short)0,(short)0,(short)137,(short)1,(short)-1,(short)-1,(Boolean)true,"","start",(Boolean)true,""});
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\""+"start"+"\""+" style=\""+""+"\">") ;
         }
         /* Subfile cell */
         TempTags = " " + ((cmbavFilstatus.Enabled!=0)&&(cmbavFilstatus.Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 142,'',false,'"+sGXsfl_137_idx+"',137)\"" : " ");
         // Items are added here only when the combo is empty during an Ajax call, so later rows in
         // the same request do not add them again; in a full render, init_web_controls supplies
         // the same four codes.
         if ( ( cmbavFilstatus.ItemCount == 0 ) && isAjaxCallMode( ) )
         {
            GXCCtl = "vFILSTATUS_" + sGXsfl_137_idx;
            cmbavFilstatus.Name = GXCCtl;
            cmbavFilstatus.WebTags = "";
            cmbavFilstatus.addItem("N", "No procesado", 0);
            cmbavFilstatus.addItem("E", "En proceso", 0);
            cmbavFilstatus.addItem("C", "Completado", 0);
            cmbavFilstatus.addItem("R", "Error", 0);
            if ( cmbavFilstatus.ItemCount > 0 )
            {
               // Passes the current status through getValidValue so it is checked against the
               // codes N, E, C and R just added.
               AV16FilStatus = cmbavFilstatus.getValidValue(AV16FilStatus);
            }
         }
         /* ComboBox */
         GrddadosRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavFilstatus,(String)cmbavFilstatus_Internalname,StringUtil.RTrim( AV16FilStatus),(short)1,(String)cmbavFilstatus_Jsonclick,(short)0,"'',false,''","svchar","",(short)-1,cmbavFilstatus.Enabled,(short)0,(short)0,(short)112,"px",(short)0,"px","","Attribute","","",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((cmbavFilstatus.Enabled!=0)&&(cmbavFilstatus.Visible!=0) ? " onblur=\";gx.evt.onblur(this,142);\"" : " "),"",(Boolean)true,(short)1});
         // Sets the current value after the cell is added, then pushes the combo's item list to
         // the client as JavaScript. The last argument is false while the grid is refreshing.
         cmbavFilstatus.CurrentValue = StringUtil.RTrim( AV16FilStatus);
         AssignProp("", false, cmbavFilstatus_Internalname, "Values", (String)(cmbavFilstatus.ToJavascriptSource()), !bGXsfl_137_Refreshing);
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\""+"end"+"\""+" style=\""+""+"\">") ;
         }
         /* Subfile cell */
         TempTags = " " + ((edtavFilfchhorejecucion_Enabled!=0)&&(edtavFilfchhorejecucion_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 143,'',false,'"+sGXsfl_137_idx+"',137)\"" : " ");
         ROClassString = "Attribute";
         // The date-time is sent as text and formatted with the picture "99/99/99 99:99:99", two
         // digits each for the date parts and the time. Client validation reads the date in DMY
         // order.
         GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavFilfchhorejecucion_Internalname,context.localUtil.TToC( AV13FilFchHorEjecucion, 10, 8, 0, 3, "/", ":", " "),context.localUtil.Format( AV13FilFchHorEjecucion, "99/99/99 99:99:99"),TempTags+" onchange=\"gx.date.valid_date(this, 8,'DMY',8,24,'spa',false,0);;gx.evt.onchange(this, event)\" "+((edtavFilfchhorejecucion_Enabled!=0)&&(edtavFilfchhorejecucion_Visible!=0) ? " onblur=\"gx.date.valid_date(this, 8,'DMY',8,24,'spa',false,0);;gx.evt.onblur(this,143);\"" : " "),"'',false,''","","","","",edtavFilfchhorejecucion_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavFilfchhorejecucion_Enabled,(short)0,"text","",(short)129,"px",(short)17,"px",(short)17,(short)0,(short)0,(short)137,(short)1,(short)-1,(short)0,(Boolean)true,"","end",(Boolean)false,""});
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\""+"start"+"\""+" style=\""+""+"\">") ;
         }
         /* Subfile cell */
         TempTags = " " + ((edtavFilerrdesc_Enabled!=0)&&(edtavFilerrdesc_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 144,'',false,'"+sGXsfl_137_idx+"',137)\"" : " ");
         ROClassString = "Attribute";
         // The error description cell is 570 px wide and has a length of 5000, far longer than the
         // other text cells.
         GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavFilerrdesc_Internalname,(String)AV12FilErrDesc,(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavFilerrdesc_Enabled!=0)&&(edtavFilerrdesc_Visible!=0) ? " onblur=\";gx.evt.onblur(this,144);\"" : " "),"'',false,''","","","","",edtavFilerrdesc_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavFilerrdesc_Enabled,(short)0,"text","",(short)570,"px",(short)17,"px",(short)5000,(short)0,(short)0,(short)137,(short)1,(short)-1,(short)-1,(Boolean)true,"","start",(Boolean)true,""});
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\""+"start"+"\""+" style=\""+""+"\">") ;
         }
         /* Subfile cell */
         TempTags = " " + ((edtavReenviar_Enabled!=0)&&(edtavReenviar_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 145,'',false,'"+sGXsfl_137_idx+"',137)\"" : " ");
         ROClassString = "Attribute";
         // This cell's event string carries "EVREENVIAR.CLICK." plus the row index, for example
         // "EVREENVIAR.CLICK.0003", so a click is tied to the row it came from.
         GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavReenviar_Internalname,(String)AV28Reenviar,(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavReenviar_Enabled!=0)&&(edtavReenviar_Visible!=0) ? " onblur=\";gx.evt.onblur(this,145);\"" : " "),"'',false,'EVREENVIAR.CLICK."+sGXsfl_137_idx+"'","","","","",edtavReenviar_Jsonclick,(short)5,"Attribute","",ROClassString,"","",(short)-1,edtavReenviar_Enabled,(short)0,"text","",(short)17,"px",(short)20,"px",(short)500,(short)0,(short)1,(short)137,(short)1,(short)-1,(short)-1,(Boolean)true,"","start",(Boolean)true,""});
         send_integrity_lvl_hashesI62( ) ;
         // The row is appended and its security field written while sGXsfl_137_idx still names
         // this row; advancing the index first would attach the hash to the next row's name.
         GrddadosContainer.AddRow(GrddadosRow);
         sendsecurityrow_1372( ) ;
         // The index moves to the next row but wraps to 1 on the last page once it would pass the
         // records per page. With 50 per page on the last page, 50 becomes 1; otherwise it becomes
         // 51.
         nGXsfl_137_idx = ((subGrddados_Islastpage==1)&&(nGXsfl_137_idx+1>subGrddados_fnc_Recordsperpage( )) ? 1 : nGXsfl_137_idx+1);
         // Rebuilds the string form as four digits padded with zeros, so 7 becomes "0007".
         sGXsfl_137_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_137_idx), 4, 0), 4, "0");
         SubsflControlProps_1372( ) ;
         /* End function sendrow_1372 */
      }

      /// <summary>
      /// Emits a hidden field named "hsh_137_" plus the row index. It holds an encrypted hash,
      /// using the site key, of a property set made of a salt and the row's EmpCodigo and
      /// FilSequencial, which binds those two key values to this row. The same property set is also
      /// written to the info log as JSON.
      /// </summary>
      protected void sendsecurityrow_1372( )
      {
         if ( 1 >0 )
         {
            GXKey = Crypto.GetSiteKey( );
            forbiddenHiddens = new GXProperties();
            // The salt joins the row index and the program name, for example
            // "hsh_137_0003PELNORA183", so each row produces a different hash even when the keys
            // repeat.
            forbiddenHiddens.Add("hshsalt", "hsh"+"_137_" + sGXsfl_137_idx+"PELNORA183");
            // The keys are formatted with the same "ZZZZZZZZZ9" picture used when the edit cells
            // are rendered, so the hashed strings match the displayed values.
            forbiddenHiddens.Add("EmpCodigo", context.localUtil.Format( (decimal)(AV10EmpCodigo), "ZZZZZZZZZ9"));
            forbiddenHiddens.Add("FilSequencial", context.localUtil.Format( (decimal)(AV15FilSequencial), "ZZZZZZZZZ9"));
            GxWebStd.gx_hidden_field( context, "hsh"+"_137_" + sGXsfl_137_idx, GetEncryptedHash( ((GXProperties)(forbiddenHiddens)).ToString(), GXKey));
            GXUtil.WriteLogInfo("pelnora183:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
         }
      }

      /// <summary>
      /// Fills the filter and page-size combos and pushes their validated values to the client with
      /// AssignAttri. The per-row controls are named from whatever sGXsfl_137_idx holds when this
      /// runs.
      /// </summary>
      protected void init_web_controls( )
      {
         cmbavFiltrofilstatus.Name = "vFILTROFILSTATUS";
         cmbavFiltrofilstatus.WebTags = "";
         cmbavFiltrofilstatus.addItem("N", "No procesado", 0);
         cmbavFiltrofilstatus.addItem("E", "En proceso", 0);
         cmbavFiltrofilstatus.addItem("C", "Completado", 0);
         cmbavFiltrofilstatus.addItem("R", "Error", 0);
         if ( cmbavFiltrofilstatus.ItemCount > 0 )
         {
            // Checks the filter status against the four codes just added, then sends the result
            // back to the client.
            AV21FiltroFilStatus = cmbavFiltrofilstatus.getValidValue(AV21FiltroFilStatus);
            AssignAttri("", false, "AV21FiltroFilStatus", AV21FiltroFilStatus);
         }
         cmbavFiltrofiltipotarefa.Name = "vFILTROFILTIPOTAREFA";
         cmbavFiltrofiltipotarefa.WebTags = "";
         cmbavFiltrofiltipotarefa.addItem("1", "Envío de notificaciones", 0);
         cmbavFiltrofiltipotarefa.addItem("2", "Comunicación entre empresas", 0);
         cmbavFiltrofiltipotarefa.addItem("3", "Impresión del CFE", 0);
         cmbavFiltrofiltipotarefa.addItem("4", "Envío de la anulación", 0);
         cmbavFiltrofiltipotarefa.addItem("5", "Impresión Distribuida de CFE", 0);
         cmbavFiltrofiltipotarefa.addItem("6", "Exportación de CFE Entre Empresas", 0);
         cmbavFiltrofiltipotarefa.addItem("7", "Envío del acuse de recibo", 0);
         cmbavFiltrofiltipotarefa.addItem("8", "Importación de CFE Entre Empresas", 0);
         cmbavFiltrofiltipotarefa.addItem("9", "Exportación de Reporte Diário", 0);
         cmbavFiltrofiltipotarefa.addItem("10", "Importación de Reporte Diario", 0);
         cmbavFiltrofiltipotarefa.addItem("11", "Exportación de CFE Recibidos", 0);
         cmbavFiltrofiltipotarefa.addItem("12", "Importación de CFE Recibidos", 0);
         cmbavFiltrofiltipotarefa.addItem("13", "Informe de CFE Recibidos", 0);
         cmbavFiltrofiltipotarefa.addItem("14", "Informe de CFE Bloqueados", 0);
         cmbavFiltrofiltipotarefa.addItem("15", "Informe de Emitidos con e-mail receptor no válido", 0);
         if ( cmbavFiltrofiltipotarefa.ItemCount > 0 )
         {
            // A numeric combo goes through a round trip: the short value is formatted as a 4-digit
            // string, validated against the codes "1" to "15", parsed back, rounded with banker's
            // rounding and cast to short. A value of 3 goes through "3" and comes back as 3.
            AV36FiltroFilTipoTarefa = (short)(Math.Round(NumberUtil.Val( cmbavFiltrofiltipotarefa.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV36FiltroFilTipoTarefa), 4, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV36FiltroFilTipoTarefa", StringUtil.LTrimStr( (decimal)(AV36FiltroFilTipoTarefa), 4, 0));
         }
         // The name is built from the current row index, unlike the filter combos, which have
         // fixed names.
         GXCCtl = "vISSELECIONADO_" + sGXsfl_137_idx;
         chkavIsselecionado.Name = GXCCtl;
         chkavIsselecionado.WebTags = "";
         chkavIsselecionado.Caption = "";
         chkavIsselecionado.CheckedValue = "false";
         AV39isSelecionado = StringUtil.StrToBool( StringUtil.BoolToStr( AV39isSelecionado));
         GXCCtl = "vFILSTATUS_" + sGXsfl_137_idx;
         cmbavFilstatus.Name = GXCCtl;
         cmbavFilstatus.WebTags = "";
         // These status codes match both the filter combo and the Ajax-only path in sendrow_1372,
         // so a status value means the same thing in the filter and in the grid.
         cmbavFilstatus.addItem("N", "No procesado", 0);
         cmbavFilstatus.addItem("E", "En proceso", 0);
         cmbavFilstatus.addItem("C", "Completado", 0);
         cmbavFilstatus.addItem("R", "Error", 0);
         if ( cmbavFilstatus.ItemCount > 0 )
         {
            AV16FilStatus = cmbavFilstatus.getValidValue(AV16FilStatus);
         }
         cmbavMostrando2.Name = "vMOSTRANDO2";
         cmbavMostrando2.WebTags = "";
         cmbavMostrando2.addItem("50", "50", 0);
         cmbavMostrando2.addItem("100", "100", 0);
         cmbavMostrando2.addItem("250", "250", 0);
         cmbavMostrando2.addItem("500", "500", 0);
         if ( cmbavMostrando2.ItemCount > 0 )
         {
            // Page size is limited to 50, 100, 250 or 500 and goes through the same string round
            // trip as the task-type filter.
            AV26Mostrando2 = (short)(Math.Round(NumberUtil.Val( cmbavMostrando2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV26Mostrando2), 4, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV26Mostrando2", StringUtil.LTrimStr( (decimal)(AV26Mostrando2), 4, 0));
         }
         cmbavPagatual.Name = "vPAGATUAL";
         cmbavPagatual.WebTags = "";
         // No items are added to this combo here, so its value is validated only when the combo
         // already holds items; the value uses 18 digits because it is a long.
         if ( cmbavPagatual.ItemCount > 0 )
         {
            AV27PagAtual = (long)(Math.Round(NumberUtil.Val( cmbavPagatual.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV27PagAtual), 18, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV27PagAtual", StringUtil.LTrimStr( (decimal)(AV27PagAtual), 18, 0));
         }
         chkavIsfirst.Name = "vISFIRST";
         chkavIsfirst.WebTags = "";
         chkavIsfirst.Caption = "";
         // The empty caption is pushed to the client as the title caption before the flag is
         // normalized and assigned.
         AssignProp("", false, chkavIsfirst_Internalname, "TitleCaption", chkavIsfirst.Caption, true);
         chkavIsfirst.CheckedValue = "false";
         AV24isFirst = StringUtil.StrToBool( StringUtil.BoolToStr( AV24isFirst));
         AssignAttri("", false, "AV24isFirst", AV24isFirst);
      }
   }
}
