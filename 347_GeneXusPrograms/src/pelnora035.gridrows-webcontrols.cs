/*
 * Renders one row of the paged objects grid and sets up the page's combo boxes and checkbox.
 * sendrow_852 works out the row's style class and background, then adds the row's controls to a
 * GXWebRow: a group combo, an access checkbox, a description textarea, an access-type combo and a
 * name edit. It then adds the row to GrdobjetosContainer, calls sendsecurityrow_852 to write that
 * row's hash field, and advances the shared row index nGXsfl_85_idx and its padded text form
 * sGXsfl_85_idx. init_web_controls names and fills the form-level combos, and the row controls for
 * whatever index is current when it is called.
 */
using System;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class pelnora035 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      protected void sendrow_852( )
      {
         // Pads the row index to four digits, so index 7 becomes "0007". Every per-row control
         // name and hash field in this row uses this suffix.
         sGXsfl_85_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_85_idx), 4, 0), 4, "0");
         SubsflControlProps_852( ) ;
         WB5H0( ) ;
         GrdobjetosRow = GXWebRow.GetNew(context,GrdobjetosContainer);
         // Background styles: 0 uses the Odd class with no colour, 1 uses the uniform colour and
         // class, 2 uses a fixed colour with the Odd class, and 3 alternates by row index. Any
         // other value leaves the class and colour from the previous row.
         if ( subGrdobjetos_Backcolorstyle == 0 )
         {
            subGrdobjetos_Backstyle = 0;
            if ( StringUtil.StrCmp(subGrdobjetos_Class, "") != 0 )
            {
               subGrdobjetos_Linesclass = subGrdobjetos_Class+"Odd";
            }
         }
         else if ( subGrdobjetos_Backcolorstyle == 1 )
         {
            subGrdobjetos_Backstyle = 0;
            subGrdobjetos_Backcolor = subGrdobjetos_Allbackcolor;
            if ( StringUtil.StrCmp(subGrdobjetos_Class, "") != 0 )
            {
               subGrdobjetos_Linesclass = subGrdobjetos_Class+"Uniform";
            }
         }
         else if ( subGrdobjetos_Backcolorstyle == 2 )
         {
            subGrdobjetos_Backstyle = 1;
            if ( StringUtil.StrCmp(subGrdobjetos_Class, "") != 0 )
            {
               subGrdobjetos_Linesclass = subGrdobjetos_Class+"Odd";
            }
            subGrdobjetos_Backcolor = (int)(0xFFFFFF);
         }
         else if ( subGrdobjetos_Backcolorstyle == 3 )
         {
            subGrdobjetos_Backstyle = 1;
            // Decimal division makes rows alternate in pairs. Index 1 gives 0 and index 2 gives
            // 0.5, which truncates to 0, so both take the first branch. Indexes 3 and 4 give 1 and
            // 1.5, which become 1 and take the Even branch. Index 5 starts over.
            if ( ((int)((decimal)(nGXsfl_85_idx-1) / 2 % 2)) == 0 )
            {
               subGrdobjetos_Backcolor = (int)(0xFFFFFF);
               if ( StringUtil.StrCmp(subGrdobjetos_Class, "") != 0 )
               {
                  subGrdobjetos_Linesclass = subGrdobjetos_Class+"Odd";
               }
            }
            else
            {
               subGrdobjetos_Backcolor = (int)(0x0);
               if ( StringUtil.StrCmp(subGrdobjetos_Class, "") != 0 )
               {
                  subGrdobjetos_Linesclass = subGrdobjetos_Class+"Even";
               }
            }
         }
         if ( GrdobjetosContainer.GetWrapped() == 1 )
         {
            // In wrapped mode two grid rows share one table row. An odd index opens the tr here
            // and an even index closes it further down, so index 1 opens and index 2 closes.
            if ( ((int)((nGXsfl_85_idx) % (2))) == 1 )
            {
               context.WriteHtmlText( "<tr"+" class=\""+subGrdobjetos_Linesclass+"\""+" style=\""+""+"\""+" data-gxrow=\""+sGXsfl_85_idx+"\">") ;
            }
         }
         /* Div Control */
         GrdobjetosRow.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)subGrdobjetos_Linesclass,(string)""});
         GrdobjetosRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)"",(string)""});
         GrdobjetosRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {divDivgrupo_Internalname+"_"+sGXsfl_85_idx,(short)1,(short)0,"px",(short)0,"px",divDivgrupo_Class,"start","top","","","div"});
         // The focus handler carries the control number, the padded row index and the grid number
         // 85, which lets the client-side event tie the focus back to this control in this row.
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 89,'',false,'" + sGXsfl_85_idx + "',85)\"";
         /* ComboBox */
         if ( ( cmbavSisobjgrupo.ItemCount == 0 ) && isAjaxCallMode( ) )
         {
            GXCCtl = "vSISOBJGRUPO_" + sGXsfl_85_idx;
            cmbavSisobjgrupo.Name = GXCCtl;
            cmbavSisobjgrupo.WebTags = "";
            cmbavSisobjgrupo.addItem("1", "Empresa", 0);
            cmbavSisobjgrupo.addItem("2", "Sucursal", 0);
            cmbavSisobjgrupo.addItem("3", "Informes", 0);
            cmbavSisobjgrupo.addItem("4", "General", 0);
            cmbavSisobjgrupo.addItem("5", "Digitación", 0);
            if ( cmbavSisobjgrupo.ItemCount > 0 )
            {
               // Formats the numeric group as a string of width 2, checks it against the items
               // with getValidValue, and parses it back to a short.
               AV55SisObjGrupo = (short)(NumberUtil.Val( cmbavSisobjgrupo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV55SisObjGrupo), 2, 0))), "."));
            }
         }
         GrdobjetosRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavSisobjgrupo,(string)cmbavSisobjgrupo_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(AV55SisObjGrupo), 2, 0)),(short)1,(string)cmbavSisobjgrupo_Jsonclick,(short)0,"'',false,''","int","",cmbavSisobjgrupo.Visible,cmbavSisobjgrupo.Enabled,(short)0,(short)0,(short)2,"em",(short)0,"","","Attribute","","",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,89);\"","",true,(short)1});
         // The selected value is set after the combo is added and before its item list is pushed
         // to the client with AssignProp.
         cmbavSisobjgrupo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV55SisObjGrupo), 2, 0));
         this.AssignProp("", false, cmbavSisobjgrupo_Internalname, "Values", cmbavSisobjgrupo.ToJavascriptSource(), !bGXsfl_85_Refreshing);
         /* Div Control */
         GrdobjetosRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
         // The cell and row closing tags are written only in wrapped mode. Unwrapped containers do
         // not emit them.
         if ( GrdobjetosContainer.GetWrapped() == 1 )
         {
            GrdobjetosContainer.CloseTag("cell");
         }
         if ( GrdobjetosContainer.GetWrapped() == 1 )
         {
            GrdobjetosContainer.CloseTag("row");
         }
         /* Div Control */
         GrdobjetosRow.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)subGrdobjetos_Linesclass,(string)""});
         GrdobjetosRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)"",(string)""});
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 92,'',false,'" + sGXsfl_85_idx + "',85)\"";
         ClassString = chkavAcessoobjeto_Class;
         StyleString = "";
         GXCCtl = "vACESSOOBJETO_" + sGXsfl_85_idx;
         chkavAcessoobjeto.Name = GXCCtl;
         chkavAcessoobjeto.WebTags = "";
         chkavAcessoobjeto.Caption = "";
         chkavAcessoobjeto.CheckedValue = "false";
         // Converts the flag to its string form and back, so the checkbox value is a bool made
         // from the same text the control renders.
         AV68AcessoObjeto = StringUtil.StrToBool( StringUtil.BoolToStr( AV68AcessoObjeto));
         GrdobjetosRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {(string)chkavAcessoobjeto_Internalname,StringUtil.BoolToStr( AV68AcessoObjeto),(string)"",(string)"",chkavAcessoobjeto.Visible,chkavAcessoobjeto.Enabled,"true","",StyleString,ClassString,"","",TempTags+" onblur=\";gx.evt.onblur(this,92);\""});
         if ( GrdobjetosContainer.GetWrapped() == 1 )
         {
            GrdobjetosContainer.CloseTag("cell");
         }
         /* Div Control */
         GrdobjetosRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)"",(string)""});
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 94,'',false,'" + sGXsfl_85_idx + "',85)\"";
         ClassString = "Attribute";
         StyleString = "";
         ClassString = "Attribute";
         StyleString = "";
         // The browser uppercases the description on both change and blur, so the value posted
         // back is uppercase.
         GrdobjetosRow.AddColumnProperties("html_textarea", 1, isAjaxCallMode( ), new Object[] {(string)edtavSisobjdescricao_Internalname,(string)AV61SisObjDescricao,(string)"",TempTags+" onchange=\"this.value=this.value.toUpperCase();;gx.evt.onchange(this, event)\" "+" onblur=\"this.value=this.value.toUpperCase();;gx.evt.onblur(this,94);\"",(short)0,(int)edtavSisobjdescricao_Visible,(int)edtavSisobjdescricao_Enabled,(short)0,(short)80,"chr",(short)3,"row",(short)1,StyleString,ClassString,"","","200",(short)1,(short)0,"",(string)"",(short)-1,(bool)true,"","'',false,''",(short)0,""});
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 95,'',false,'" + sGXsfl_85_idx + "',85)\"";
         /* ComboBox */
         if ( ( cmbavTipoacessoobjeto.ItemCount == 0 ) && isAjaxCallMode( ) )
         {
            GXCCtl = "vTIPOACESSOOBJETO_" + sGXsfl_85_idx;
            cmbavTipoacessoobjeto.Name = GXCCtl;
            cmbavTipoacessoobjeto.WebTags = "";
            cmbavTipoacessoobjeto.addItem("M", "Manutenção", 0);
            cmbavTipoacessoobjeto.addItem("C", "Consulta", 0);
            cmbavTipoacessoobjeto.addItem("T", "Teste", 0);
            if ( cmbavTipoacessoobjeto.ItemCount > 0 )
            {
               // The access-type value is replaced by the result of getValidValue against the
               // three letter codes just added.
               AV69TipoAcessoObjeto = cmbavTipoacessoobjeto.getValidValue(AV69TipoAcessoObjeto);
            }
         }
         GrdobjetosRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavTipoacessoobjeto,(string)cmbavTipoacessoobjeto_Internalname,StringUtil.RTrim( AV69TipoAcessoObjeto),(short)1,(string)cmbavTipoacessoobjeto_Jsonclick,(short)0,"'',false,''","svchar","",cmbavTipoacessoobjeto.Visible,(short)1,(short)0,(short)0,(short)0,"em",(short)0,"","","Attribute","","",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,95);\"","",true,(short)1});
         cmbavTipoacessoobjeto.CurrentValue = StringUtil.RTrim( AV69TipoAcessoObjeto);
         this.AssignProp("", false, cmbavTipoacessoobjeto_Internalname, "Values", cmbavTipoacessoobjeto.ToJavascriptSource(), !bGXsfl_85_Refreshing);
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 96,'',false,'" + sGXsfl_85_idx + "',85)\"";
         ROClassString = "Attribute";
         // The name is shown with the "@!" format, and the client uppercases input on change and
         // blur, the same as the description.
         GrdobjetosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavSisobjnome_Internalname,AV44SisObjNome,StringUtil.RTrim( context.localUtil.Format( AV44SisObjNome, "@!")),TempTags+" onchange=\"this.value=this.value.toUpperCase();;gx.evt.onchange(this, event)\" "+" onblur=\"this.value=this.value.toUpperCase();;gx.evt.onblur(this,96);\"","'',false,''","","","","",edtavSisobjnome_Jsonclick,(short)0,"Attribute","",ROClassString,"","",edtavSisobjnome_Visible,(short)1,(short)0,"text","",(short)80,"chr",(short)1,"row",(short)100,(short)0,(short)0,(short)85,(short)1,(short)-1,(short)-1,(bool)true,"","start",(bool)true,""});
         if ( GrdobjetosContainer.GetWrapped() == 1 )
         {
            GrdobjetosContainer.CloseTag("cell");
         }
         if ( GrdobjetosContainer.GetWrapped() == 1 )
         {
            GrdobjetosContainer.CloseTag("row");
         }
         // Integrity hashes go out before the closing tr and before the row is added to the
         // container.
         send_integrity_lvl_hashes5H2( ) ;
         if ( GrdobjetosContainer.GetWrapped() == 1 )
         {
            if ( ((int)((nGXsfl_85_idx) % (2))) == 0 )
            {
               context.WriteHtmlTextNl( "</tr>") ;
            }
         }
         // The security row is sent after the row is added but before the index advances, so its
         // hash field uses the same suffix as this row's controls.
         GrdobjetosContainer.AddRow(GrdobjetosRow);
         sendsecurityrow_852( ) ;
         // On the last page the index wraps to 1 once it passes the records-per-page count. With
         // 10 per page, index 10 becomes 1. Otherwise it goes up by one.
         nGXsfl_85_idx = ((subGrdobjetos_Islastpage==1)&&(nGXsfl_85_idx+1>subGrdobjetos_fnc_Recordsperpage( )) ? 1 : nGXsfl_85_idx+1);
         sGXsfl_85_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_85_idx), 4, 0), 4, "0");
         // Control properties are set again for the new index, so the next call starts from the
         // advanced suffix.
         SubsflControlProps_852( ) ;
      }

      /// <summary>
      /// Builds a property set from a salt and the row's group value. The salt is "hsh_85_", the
      /// padded index and the program name, so a salt is never shared between rows. The set is
      /// encrypted-hashed with the site key and written to a hidden field named with the same row
      /// prefix. The group is formatted with "Z9", so group 3 hashes as " 3".
      /// </summary>
      protected void sendsecurityrow_852( )
      {
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hsh"+"_85_"+sGXsfl_85_idx+"PELNORA035");
         forbiddenHiddens.Add("SisObjGrupo", context.localUtil.Format( (decimal)(AV55SisObjGrupo), "Z9"));
         GxWebStd.gx_hidden_field( context, "hsh"+"_85_"+sGXsfl_85_idx, GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         // Logs the exact values that went into the hash, as JSON.
         GXUtil.WriteLogInfo("pelnora035:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      /// <summary>
      /// Sets names, tags and items for the form combos bound to AV14TNUC002 properties and page
      /// variables. Each value is then checked against getValidValue so it matches the item list.
      /// Row controls get names with the current sGXsfl_85_idx suffix.
      /// </summary>
      protected void init_web_controls( )
      {
         cmbavCtlusrtpologin.Name = "CTLUSRTPOLOGIN";
         cmbavCtlusrtpologin.WebTags = "";
         cmbavCtlusrtpologin.addItem("1", "DorraVia", 0);
         cmbavCtlusrtpologin.addItem("2", "Google", 0);
         if ( cmbavCtlusrtpologin.ItemCount > 0 )
         {
            // Stores the login type as a two-wide string, validates it against items "1" and "2",
            // and parses it back to a short.
            AV14TNUC002.gxTpr_Usrtpologin = (short)(NumberUtil.Val( cmbavCtlusrtpologin.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV14TNUC002.gxTpr_Usrtpologin), 2, 0))), "."));
         }
         /* ComboBox */
         cmbavCtlusrativo.Name = "CTLUSRATIVO";
         cmbavCtlusrativo.WebTags = "";
         cmbavCtlusrativo.addItem(StringUtil.BoolToStr( true), "Activo", 0);
         cmbavCtlusrativo.addItem(StringUtil.BoolToStr( false), "Inactivo", 0);
         if ( cmbavCtlusrativo.ItemCount > 0 )
         {
            // The active flag travels as its BoolToStr text, because the combo items are the
            // string forms of true and false.
            AV14TNUC002.gxTpr_Usrativo = StringUtil.StrToBool( cmbavCtlusrativo.getValidValue(StringUtil.BoolToStr( AV14TNUC002.gxTpr_Usrativo)));
         }
         /* ComboBox */
         cmbavCtlusrtipo.Name = "CTLUSRTIPO";
         cmbavCtlusrtipo.WebTags = "";
         cmbavCtlusrtipo.addItem("N", "Normal", 0);
         cmbavCtlusrtipo.addItem("P", "Socio", 0);
         cmbavCtlusrtipo.addItem("A", "Administrador", 0);
         if ( cmbavCtlusrtipo.ItemCount > 0 )
         {
            AV14TNUC002.gxTpr_Usrtipo = cmbavCtlusrtipo.getValidValue(AV14TNUC002.gxTpr_Usrtipo);
         }
         /* ComboBox */
         dynavPercodigo.Name = "vPERCODIGO";
         dynavPercodigo.WebTags = "";
         /* ComboBox */
         cmbavSalvou.Name = "vSALVOU";
         cmbavSalvou.WebTags = "";
         cmbavSalvou.addItem("S", "Sí", 0);
         cmbavSalvou.addItem("N", "No", 0);
         if ( cmbavSalvou.ItemCount > 0 )
         {
            AV79Salvou = cmbavSalvou.getValidValue(AV79Salvou);
            // Only Salvou and OldUsrTipo are pushed back to the client with AssignAttri after
            // validation. The other corrected values stay server-side here.
            AssignAttri("", false, "AV79Salvou", AV79Salvou);
         }
         /* ComboBox */
         cmbavOldusrtipo.Name = "vOLDUSRTIPO";
         cmbavOldusrtipo.WebTags = "";
         cmbavOldusrtipo.addItem("N", "Normal", 0);
         cmbavOldusrtipo.addItem("P", "Socio", 0);
         cmbavOldusrtipo.addItem("A", "Administrador", 0);
         if ( cmbavOldusrtipo.ItemCount > 0 )
         {
            AV87OldUsrTipo = cmbavOldusrtipo.getValidValue(AV87OldUsrTipo);
            AssignAttri("", false, "AV87OldUsrTipo", AV87OldUsrTipo);
         }
         // Uses the same item lists and naming as the Ajax path in sendrow_852, so a row control
         // has the same items whichever path filled it.
         GXCCtl = "vSISOBJGRUPO_" + sGXsfl_85_idx;
         cmbavSisobjgrupo.Name = GXCCtl;
         cmbavSisobjgrupo.WebTags = "";
         cmbavSisobjgrupo.addItem("1", "Empresa", 0);
         cmbavSisobjgrupo.addItem("2", "Sucursal", 0);
         cmbavSisobjgrupo.addItem("3", "Informes", 0);
         cmbavSisobjgrupo.addItem("4", "General", 0);
         cmbavSisobjgrupo.addItem("5", "Digitación", 0);
         if ( cmbavSisobjgrupo.ItemCount > 0 )
         {
            AV55SisObjGrupo = (short)(NumberUtil.Val( cmbavSisobjgrupo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV55SisObjGrupo), 2, 0))), "."));
         }
         GXCCtl = "vACESSOOBJETO_" + sGXsfl_85_idx;
         chkavAcessoobjeto.Name = GXCCtl;
         chkavAcessoobjeto.WebTags = "";
         chkavAcessoobjeto.Caption = "";
         chkavAcessoobjeto.CheckedValue = "false";
         // The same bool-to-string-to-bool round trip that sendrow_852 applies to the access flag.
         AV68AcessoObjeto = StringUtil.StrToBool( StringUtil.BoolToStr( AV68AcessoObjeto));
         GXCCtl = "vTIPOACESSOOBJETO_" + sGXsfl_85_idx;
         cmbavTipoacessoobjeto.Name = GXCCtl;
         cmbavTipoacessoobjeto.WebTags = "";
         cmbavTipoacessoobjeto.addItem("M", "Manutenção", 0);
         cmbavTipoacessoobjeto.addItem("C", "Consulta", 0);
         cmbavTipoacessoobjeto.addItem("T", "Teste", 0);
         if ( cmbavTipoacessoobjeto.ItemCount > 0 )
         {
            // Validates the access type against "M", "C" and "T", the same codes the Ajax row path
            // adds.
            AV69TipoAcessoObjeto = cmbavTipoacessoobjeto.getValidValue(AV69TipoAcessoObjeto);
         }
      }

   }

}
