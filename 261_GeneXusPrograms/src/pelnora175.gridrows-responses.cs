/*
 * Builds the rows of two grids on a web panel and sets up the panel's combo boxes and script and
 * style references. The first grid (index 170) lists processes and the second (index 259) lists
 * partners. Each sendrow method follows the same path: it turns the row counter into a four-digit
 * suffix, renames the row controls with it, picks the line CSS class from the back-color style,
 * adds the cells to the container and writes a signed per-row hash field. It then advances the
 * counter. The shared index fields and internal names must be refreshed by the SubsflControlProps
 * methods before controls are emitted, and getresponse runs the PA, WS and WE phases in that
 * order.
 */
using System;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Encryption;
namespace GeneXus.Programs {
   public partial class pelnora175 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Receives the panel's two parameters by position: index 0 becomes the long
      /// AV34SolSequencial and index 1 the string AV29pModo.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         // Objects and defaults must exist before the parameters are assigned, or initialize would
         // overwrite them.
         createObjects();
         initialize();
         AV34SolSequencial = Convert.ToInt64(getParm(obj,0));
         // Sends the value to the client as left-trimmed text of up to 10 digits, so 42 travels as
         // "42".
         AssignAttri("", false, "AV34SolSequencial", StringUtil.LTrimStr( (decimal)(AV34SolSequencial), 10, 0));
         AV29pModo = (string)(getParm(obj,1));
         AssignAttri("", false, "AV29pModo", AV29pModo);
         // Writes a signed token over the right-trimmed mode as hidden field gxhash_vPMODO, so a
         // posted-back mode can be compared with the value sent.
         GxWebStd.gx_hidden_field( context, "gxhash_vPMODO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV29pModo, "")), context));
      }

      /// <summary>
      /// Produces the panel's output through the context rather than the return value, which is
      /// always an empty string.
      /// </summary>
      public override String getresponse( String sGXDynURL )
      {
         initialize_properties( ) ;
         // Saves the caller's message list and swaps in the local one, so messages raised while
         // rendering stay apart; the caller's list is put back only after cleanup.
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         // Marks parameters as already received and sets the wrapped flag, which makes
         // include_jscripts skip its script references.
         nGotPars = (short)(1);
         nGXWrapped = (short)(1);
         context.SetWrapped(true);
         // The three render phases run in a fixed order: PA, then WS, then WE.
         PAHO2( ) ;
         WSHO2( ) ;
         WEHO2( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         return "" ;
      }

      public  void responsestatic( string sGXDynURL )
      {
      }

      protected void define_styles( )
      {
         // The stylesheet name is the current theme plus ".css", with a cache-invalidation token
         // as query string.
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         bool outputEnabled = isOutputEnabled( );
         // Jscriptsrc is read 1-based, so the loop starts at 1 and includes Count itself.
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?202672419565639", true, true);
            idxLst = (int)(idxLst+1);
         }
         if ( ! outputEnabled )
         {
         }
      }

      protected void include_jscripts( )
      {
         // Script references are added only when not wrapped; getresponse sets nGXWrapped to 1, so
         // in that path none of these three are added.
         if ( nGXWrapped != 1 )
         {
            context.AddJavascriptSource("messages.spa.js", "?" + GetCacheInvalidationToken( ), false, true);
            // gxdec.js gets the build number as its query string, so a new build forces a fresh
            // download.
            context.AddJavascriptSource("gxdec.js", "?"+context.GetBuildNumber( 186738), false, true);
            context.AddJavascriptSource("pelnora175.js", "?202672419565639", false, true);
            /* End function include_jscripts */
         }
      }

      /// <summary>
      /// Names each process-grid control by its base name plus the current row suffix; with suffix
      /// "0003" the delete control becomes "vEXCLUIR_0003".
      /// </summary>
      protected void SubsflControlProps_1702( )
      {
         edtavExcluir_Internalname = "vEXCLUIR_"+sGXsfl_170_idx;
         cmbavGridprocessos_Internalname = "vGRIDPROCESSOS_"+sGXsfl_170_idx;
      }

      /// <summary>
      /// Same naming as SubsflControlProps_1702, but built from the separate fel index instead of
      /// the current row index.
      /// </summary>
      protected void SubsflControlProps_fel_1702( )
      {
         edtavExcluir_Internalname = "vEXCLUIR_"+sGXsfl_170_fel_idx;
         cmbavGridprocessos_Internalname = "vGRIDPROCESSOS_"+sGXsfl_170_fel_idx;
      }

      protected void sendrow_1702( )
      {
         // Pads the counter to four digits: row 7 gives "7", then "0007".
         sGXsfl_170_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_170_idx), 4, 0), 4, "0");
         SubsflControlProps_1702( ) ;
         WBHO0( ) ;
         GrdprocesoRow = GXWebRow.GetNew(context,GrdprocesoContainer);
         // Chooses the line class by back-color style: 0 adds "Odd", 1 adds "Uniform" with the
         // shared back color, 2 adds "Odd" with color 0, and 3 alternates by row parity. With an
         // empty class, Linesclass keeps whatever it held before.
         if ( subGrdproceso_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subGrdproceso_Backstyle = 0;
            if ( StringUtil.StrCmp(subGrdproceso_Class, "") != 0 )
            {
               subGrdproceso_Linesclass = subGrdproceso_Class+"Odd";
            }
         }
         else if ( subGrdproceso_Backcolorstyle == 1 )
         {
            /* Uniform style subfile background logic. */
            subGrdproceso_Backstyle = 0;
            subGrdproceso_Backcolor = subGrdproceso_Allbackcolor;
            if ( StringUtil.StrCmp(subGrdproceso_Class, "") != 0 )
            {
               subGrdproceso_Linesclass = subGrdproceso_Class+"Uniform";
            }
         }
         else if ( subGrdproceso_Backcolorstyle == 2 )
         {
            /* Header style subfile background logic. */
            subGrdproceso_Backstyle = 1;
            if ( StringUtil.StrCmp(subGrdproceso_Class, "") != 0 )
            {
               subGrdproceso_Linesclass = subGrdproceso_Class+"Odd";
            }
            subGrdproceso_Backcolor = 0;
         }
         else if ( subGrdproceso_Backcolorstyle == 3 )
         {
            /* Report style subfile background logic. */
            subGrdproceso_Backstyle = 1;
            // In report style, row 4 gives 4 % 2 = 0 and the "Even" class, while row 5 gets "Odd";
            // both set back color 0.
            if ( ((int)((nGXsfl_170_idx) % (2))) == 0 )
            {
               subGrdproceso_Backcolor = 0;
               if ( StringUtil.StrCmp(subGrdproceso_Class, "") != 0 )
               {
                  subGrdproceso_Linesclass = subGrdproceso_Class+"Even";
               }
            }
            else
            {
               subGrdproceso_Backcolor = 0;
               if ( StringUtil.StrCmp(subGrdproceso_Class, "") != 0 )
               {
                  subGrdproceso_Linesclass = subGrdproceso_Class+"Odd";
               }
            }
         }
         // Raw tr and td tags are written only for a wrapped container; otherwise cells reach the
         // page only through AddColumnProperties.
         if ( GrdprocesoContainer.GetWrapped() == 1 )
         {
            // The gxrow attribute carries the padded suffix so client events can be tied to this
            // row.
            context.WriteHtmlText( "<tr "+" class=\""+subGrdproceso_Linesclass+"\" style=\""+""+"\""+" gxrow=\""+sGXsfl_170_idx+"\">") ;
         }
         if ( GrdprocesoContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\""+"start"+"\""+" style=\""+""+"\">") ;
         }
         /* Subfile cell */
         TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 171,'',false,'"+sGXsfl_170_idx+"',170)\"";
         // The delete cell's click event string joins REMOVEPROCESSO with the row suffix, so the
         // server knows which row was clicked.
         ROClassString = "";
         /* Subfile cell */
         GrdprocesoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavExcluir_Internalname,AV10excluir,"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,171);\"","'',false,'"+"E\\'REMOVEPROCESSO\\'."+sGXsfl_170_idx+"'","","","","",edtavExcluir_Jsonclick,(short)5,"","",ROClassString,"","",(short)-1,edtavExcluir_Enabled,(short)0,"text","",(short)17,"px",(short)17,"px",(short)500,(short)0,(short)1,(short)170,(short)0,(short)-1,(short)-1,true,"","start",true,""});
         if ( GrdprocesoContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\""+"end"+"\""+" style=\""+""+"\">") ;
         }
         /* Subfile cell */
         TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 172,'',false,'"+sGXsfl_170_idx+"',170)\"";
         // Items are added here only in an Ajax call with an empty combo; a full render gets them
         // from init_web_controls.
         if ( ( cmbavGridprocessos.ItemCount == 0 ) && isAjaxCallMode( ) )
         {
            GXCCtl = "vGRIDPROCESSOS_" + sGXsfl_170_idx ;
            cmbavGridprocessos.Name = GXCCtl;
            cmbavGridprocessos.WebTags = "";
            cmbavGridprocessos.addItem("1", "Todo el proceso (origen de datos, generación, firma, envío, impresión,almacenamiento y publicación)", 0);
            cmbavGridprocessos.addItem("2", "Origen de los datos para la generación del comprobante fiscal electrónico", 0);
            cmbavGridprocessos.addItem("3", "Generación del xml", 0);
            cmbavGridprocessos.addItem("4", "Servicio de Firma de CFE", 0);
            cmbavGridprocessos.addItem("5", "Envío del xml", 0);
            cmbavGridprocessos.addItem("6", "Envío de reporte", 0);
            cmbavGridprocessos.addItem("7", "Servicio de representación impresa", 0);
            cmbavGridprocessos.addItem("8", "Almacenamiento de xml", 0);
            cmbavGridprocessos.addItem("9", "Servicio de publicación de CFE en la Web", 0);
            cmbavGridprocessos.addItem("99", "Otro", 0);
            if ( cmbavGridprocessos.ItemCount > 0 )
            {
               // Normalizes AV16gridProcessos against the item list, parses the text with "." as
               // decimal point and rounds half to even into a short.
               AV16gridProcessos = (short)(Math.Round(NumberUtil.Val( cmbavGridprocessos.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV16gridProcessos), 4, 0))), "."), 18, MidpointRounding.ToEven));
            }
         }
         /* ComboBox */
         GrdprocesoRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavGridprocessos,(String)cmbavGridprocessos_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(AV16gridProcessos), 4, 0)),(short)1,(String)cmbavGridprocessos_Jsonclick,(short)0,(String)"'',false,''",(String)"int",(String)"",(short)-1,cmbavGridprocessos.Enabled,(short)0,(short)0,(short)721,(String)"px",(short)0,(String)"px",(String)"",(String)"Attribute",(String)"",(String)"",(String)TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,172);\"",(String)"",(bool)true,(short)1});
         // The combo's current value is the trimmed text of the number, so 99 becomes "99".
         cmbavGridprocessos.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV16gridProcessos), 4, 0));
         // Pushes the combo's item list to the client; the last argument is false while the grid
         // is refreshing.
         AssignProp("", false, cmbavGridprocessos_Internalname, "Values", (string)(cmbavGridprocessos.ToJavascriptSource()), !bGXsfl_170_Refreshing);
         send_integrity_lvl_hashesHO2( ) ;
         // The row is added before its security hash is written, and the counter only moves after
         // both.
         GrdprocesoContainer.AddRow(GrdprocesoRow);
         sendsecurityrow_1702( ) ;
         // Wraps the counter to 1 on the last page once it passes the page size: with 10 records
         // per page, row 10 on the last page goes to 1, otherwise to 11.
         nGXsfl_170_idx = ((subGrdproceso_Islastpage==1)&&(nGXsfl_170_idx+1>subGrdproceso_fnc_Recordsperpage( )) ? 1 : nGXsfl_170_idx+1);
         sGXsfl_170_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_170_idx), 4, 0), 4, "0");
         // Refreshes the control names so they match the next row's suffix.
         SubsflControlProps_1702( ) ;
         /* End function sendrow_1702 */
      }

      /// <summary>
      /// Builds a property set of a row-specific salt and the formatted gridProcessos value,
      /// encrypts its hash with the site key and writes it as hidden field "hsh_170_" plus suffix.
      /// This lets a posted value be compared with the one sent, and the same values are written to
      /// the info log as JSON.
      /// </summary>
      protected void sendsecurityrow_1702( )
      {
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         // The salt combines grid number, row suffix and panel name, so row 0003 hashes
         // differently from row 0004 even with equal values.
         forbiddenHiddens.Add("hshsalt", "hsh"+"_170_"+sGXsfl_170_idx+"PELNORA175");
         // The value is formatted with the ZZZ9 picture, the same picture the combo uses for at
         // most four digits.
         forbiddenHiddens.Add("gridProcessos", context.localUtil.Format( (decimal)(AV16gridProcessos), "ZZZ9"));
         GxWebStd.gx_hidden_field( context, "hsh_170_"+sGXsfl_170_idx, GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         GXUtil.WriteLogInfo("pelnora175:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      /// <summary>
      /// Names the three partner-grid controls with the current 259 suffix, for example
      /// "vGRIDSOCSEQUENCIAL_0002" for row 2.
      /// </summary>
      protected void SubsflControlProps_2593( )
      {
         edtavGridexcluir_Internalname = "vGRIDEXCLUIR_"+sGXsfl_259_idx;
         edtavGridsocsequencial_Internalname = "vGRIDSOCSEQUENCIAL_"+sGXsfl_259_idx;
         edtavGridsocrazaosocial_Internalname = "vGRIDSOCRAZAOSOCIAL_"+sGXsfl_259_idx;
      }

      /// <summary>
      /// Uses the fel index for the same three partner-grid names.
      /// </summary>
      protected void SubsflControlProps_fel_2593( )
      {
         edtavGridexcluir_Internalname = "vGRIDEXCLUIR_"+sGXsfl_259_fel_idx;
         edtavGridsocsequencial_Internalname = "vGRIDSOCSEQUENCIAL_"+sGXsfl_259_fel_idx;
         edtavGridsocrazaosocial_Internalname = "vGRIDSOCRAZAOSOCIAL_"+sGXsfl_259_fel_idx;
      }

      /// <summary>
      /// Mirrors sendrow_1702 for the partner grid: the same suffix, style and counter logic, with
      /// three cells instead of two.
      /// </summary>
      protected void sendrow_2593( )
      {
         // Row 12 gives the suffix "0012".
         sGXsfl_259_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_259_idx), 4, 0), 4, "0");
         SubsflControlProps_2593( ) ;
         WBHO0( ) ;
         GrdsociosRow = GXWebRow.GetNew(context,GrdsociosContainer);
         // Same back-color style choice as the process grid, driven by the partner grid's own
         // fields.
         if ( subGrdsocios_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subGrdsocios_Backstyle = 0;
            if ( StringUtil.StrCmp(subGrdsocios_Class, "") != 0 )
            {
               subGrdsocios_Linesclass = subGrdsocios_Class+"Odd";
            }
         }
         else if ( subGrdsocios_Backcolorstyle == 1 )
         {
            /* Uniform style subfile background logic. */
            subGrdsocios_Backstyle = 0;
            subGrdsocios_Backcolor = subGrdsocios_Allbackcolor;
            if ( StringUtil.StrCmp(subGrdsocios_Class, "") != 0 )
            {
               subGrdsocios_Linesclass = subGrdsocios_Class+"Uniform";
            }
         }
         else if ( subGrdsocios_Backcolorstyle == 2 )
         {
            /* Header style subfile background logic. */
            subGrdsocios_Backstyle = 1;
            if ( StringUtil.StrCmp(subGrdsocios_Class, "") != 0 )
            {
               subGrdsocios_Linesclass = subGrdsocios_Class+"Odd";
            }
            subGrdsocios_Backcolor = 0;
         }
         else if ( subGrdsocios_Backcolorstyle == 3 )
         {
            /* Report style subfile background logic. */
            subGrdsocios_Backstyle = 1;
            // In report style, parity of the partner row counter picks "Even" or "Odd".
            if ( ((int)((nGXsfl_259_idx) % (2))) == 0 )
            {
               subGrdsocios_Backcolor = 0;
               if ( StringUtil.StrCmp(subGrdsocios_Class, "") != 0 )
               {
                  subGrdsocios_Linesclass = subGrdsocios_Class+"Even";
               }
            }
            else
            {
               subGrdsocios_Backcolor = 0;
               if ( StringUtil.StrCmp(subGrdsocios_Class, "") != 0 )
               {
                  subGrdsocios_Linesclass = subGrdsocios_Class+"Odd";
               }
            }
         }
         // Raw tags are written only when the partner container is wrapped.
         if ( GrdsociosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr "+" class=\""+subGrdsocios_Linesclass+"\" style=\""+""+"\""+" gxrow=\""+sGXsfl_259_idx+"\">") ;
         }
         if ( GrdsociosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\""+"start"+"\""+" style=\""+""+"\">") ;
         }
         /* Subfile cell */
         TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 260,'',false,'"+sGXsfl_259_idx+"',259)\"";
         // The delete cell's click event joins REMOVESOCIO with the row suffix, binding the click
         // to this partner row.
         ROClassString = "";
         /* Subfile cell */
         GrdsociosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavGridexcluir_Internalname,AV12gridExcluir,AV12gridExcluir,TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,260);\"","'',false,'"+"E\\'REMOVESOCIO\\'."+sGXsfl_259_idx+"'","","","","",edtavGridexcluir_Jsonclick,(short)5,"","",ROClassString,"","",(short)-1,edtavGridexcluir_Enabled,(short)0,"text","",(short)16,"px",(short)16,"px",(int)(0x200000),(short)0,(short)1,(short)259,(short)0,(short)0,(short)-1,(bool)true,"GeneXus\\Html","start",(bool)(false),""});
         if ( GrdsociosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\""+"end"+"\""+" style=\""+""+"\">") ;
         }
         /* Subfile cell */
         TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 261,'',false,'"+sGXsfl_259_idx+"',259)\"";
         // The sequence cell is numeric: NToC gives up to 10 digits with "," as thousands
         // separator, and the client runs valid_integer on change and blur.
         ROClassString = "Attribute";
         /* Subfile cell */
         GrdsociosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavGridsocsequencial_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV19gridSocSequencial), 10, 0, ",", "")),StringUtil.LTrim( ((edtavGridsocsequencial_Enabled!=0) ? context.localUtil.Format( (decimal)(AV19gridSocSequencial), "ZZZZZZZZZ9") : context.localUtil.Format( (decimal)(AV19gridSocSequencial), "ZZZZZZZZZ9")))," dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,261);\"","'',false,''","","","","",edtavGridsocsequencial_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavGridsocsequencial_Enabled,(short)0,"text","1",(short)80,"px",(short)17,"px",(short)10,(short)0,(short)0,(short)259,(short)1,(short)-1,(short)0,(bool)true,"","end",(bool)(false),""});
         if ( GrdsociosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\""+"start"+"\""+" style=\""+""+"\">") ;
         }
         /* Subfile cell */
         TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 262,'',false,'"+sGXsfl_259_idx+"',259)\"";
         // The company-name cell uses the Attribute class and a plain text input without numeric
         // validation.
         ROClassString = "Attribute";
         /* Subfile cell */
         GrdsociosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavGridsocrazaosocial_Internalname,AV18gridSocRazaoSocial,"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,262);\"","'',false,''","","","","",edtavGridsocrazaosocial_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavGridsocrazaosocial_Enabled,(short)0,"text","",(short)570,"px",(short)17,"px",(short)150,(short)0,(short)0,(short)259,(short)1,(short)-1,(short)-1,(bool)true,"","start",(bool)(true),""});
         // Sends integrity hashes and then adds the row; the security row for the partner grid
         // follows.
         send_integrity_lvl_hashesHO3( ) ;
         GrdsociosContainer.AddRow(GrdsociosRow);
         sendsecurityrow_2593( ) ;
         // Same page wrap as the process grid, using the partner grid's own page size and
         // last-page flag.
         nGXsfl_259_idx = ((subGrdsocios_Islastpage==1)&&(nGXsfl_259_idx+1>subGrdsocios_fnc_Recordsperpage( )) ? 1 : nGXsfl_259_idx+1);
         sGXsfl_259_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_259_idx), 4, 0), 4, "0");
         SubsflControlProps_2593( ) ;
         /* End function sendrow_2593 */
      }

      /// <summary>
      /// Hashes the partner sequence number with a salt built from "_259_", the row suffix and the
      /// panel name, and writes it as hidden field "hsh_259_" plus suffix.
      /// </summary>
      protected void sendsecurityrow_2593( )
      {
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hsh"+"_259_"+sGXsfl_259_idx+"PELNORA175");
         // Uses the ten-position picture ZZZZZZZZZ9, matching the sequence cell's display format.
         forbiddenHiddens.Add("gridSocSequencial", context.localUtil.Format( (decimal)(AV19gridSocSequencial), "ZZZZZZZZZ9"));
         GxWebStd.gx_hidden_field( context, "hsh_259_"+sGXsfl_259_idx, GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         GXUtil.WriteLogInfo("pelnora175:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      /// <summary>
      /// Fills the combo boxes; both top-level combos start with a blank item under value "0",
      /// while the grid combo has no item for 0.
      /// </summary>
      protected void init_web_controls( )
      {
         cmbavSolucionsoftware.Name = "vSOLUCIONSOFTWARE";
         cmbavSolucionsoftware.WebTags = "";
         // The blank item's key is the trimmed text of 0, that is "0".
         cmbavSolucionsoftware.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 4, 0)), " ", 0);
         cmbavSolucionsoftware.addItem("1", "ERP – Sistema de gestión integral que resuelve toda o casi toda la operativa", 0);
         cmbavSolucionsoftware.addItem("2", "Software de gestión", 0);
         cmbavSolucionsoftware.addItem("3", "Software de facturación", 0);
         cmbavSolucionsoftware.addItem("4", "Caja - Punto de venta", 0);
         cmbavSolucionsoftware.addItem("5", "POS con incorporación de factura electrónica", 0);
         cmbavSolucionsoftware.addItem("6", "E-commerce: venta Web", 0);
         cmbavSolucionsoftware.addItem("7", "Móvil: facturación a través del celular", 0);
         cmbavSolucionsoftware.addItem("8", "Soluciones móviles (tablets, PDAs, etc.)", 0);
         cmbavSolucionsoftware.addItem("9", "Batch: emisión masiva de lotes", 0);
         cmbavSolucionsoftware.addItem("10", "Middleware", 0);
         cmbavSolucionsoftware.addItem("99", "Otros", 0);
         if ( cmbavSolucionsoftware.ItemCount > 0 )
         {
            // Normalizes the current software choice against the items just added and sends it to
            // the client as up to four digits.
            AV35SolucionSoftware = (short)(Math.Round(NumberUtil.Val( cmbavSolucionsoftware.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV35SolucionSoftware), 4, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV35SolucionSoftware", StringUtil.LTrimStr( (decimal)(AV35SolucionSoftware), 4, 0));
         }
         cmbavProcessofaturacao.Name = "vPROCESSOFATURACAO";
         cmbavProcessofaturacao.WebTags = "";
         cmbavProcessofaturacao.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 4, 0)), " ", 0);
         cmbavProcessofaturacao.addItem("1", "Todo el proceso (origen de datos, generación, firma, envío, impresión,almacenamiento y publicación)", 0);
         cmbavProcessofaturacao.addItem("2", "Origen de los datos para la generación del comprobante fiscal electrónico", 0);
         cmbavProcessofaturacao.addItem("3", "Generación del xml", 0);
         cmbavProcessofaturacao.addItem("4", "Servicio de Firma de CFE", 0);
         cmbavProcessofaturacao.addItem("5", "Envío del xml", 0);
         cmbavProcessofaturacao.addItem("6", "Envío de reporte", 0);
         cmbavProcessofaturacao.addItem("7", "Servicio de representación impresa", 0);
         cmbavProcessofaturacao.addItem("8", "Almacenamiento de xml", 0);
         cmbavProcessofaturacao.addItem("9", "Servicio de publicación de CFE en la Web", 0);
         cmbavProcessofaturacao.addItem("99", "Otro", 0);
         if ( cmbavProcessofaturacao.ItemCount > 0 )
         {
            // Normalizes the invoicing-process choice against its list and sends it to the client.
            AV30ProcessoFaturacao = (short)(Math.Round(NumberUtil.Val( cmbavProcessofaturacao.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV30ProcessoFaturacao), 4, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV30ProcessoFaturacao", StringUtil.LTrimStr( (decimal)(AV30ProcessoFaturacao), 4, 0));
         }
         // The grid combo is named with the current process-grid suffix, matching the name
         // sendrow_1702 gives it in Ajax calls.
         GXCCtl = "vGRIDPROCESSOS_" + sGXsfl_170_idx ;
         cmbavGridprocessos.Name = GXCCtl;
         cmbavGridprocessos.WebTags = "";
         cmbavGridprocessos.addItem("1", "Todo el proceso (origen de datos, generación, firma, envío, impresión,almacenamiento y publicación)", 0);
         cmbavGridprocessos.addItem("2", "Origen de los datos para la generación del comprobante fiscal electrónico", 0);
         cmbavGridprocessos.addItem("3", "Generación del xml", 0);
         cmbavGridprocessos.addItem("4", "Servicio de Firma de CFE", 0);
         cmbavGridprocessos.addItem("5", "Envío del xml", 0);
         cmbavGridprocessos.addItem("6", "Envío de reporte", 0);
         cmbavGridprocessos.addItem("7", "Servicio de representación impresa", 0);
         cmbavGridprocessos.addItem("8", "Almacenamiento de xml", 0);
         cmbavGridprocessos.addItem("9", "Servicio de publicación de CFE en la Web", 0);
         cmbavGridprocessos.addItem("99", "Otro", 0);
         if ( cmbavGridprocessos.ItemCount > 0 )
         {
            AV16gridProcessos = (short)(Math.Round(NumberUtil.Val( cmbavGridprocessos.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV16gridProcessos), 4, 0))), "."), 18, MidpointRounding.ToEven));
         }
         // Only the name and tags of the dynamic partner combo are set here; no items are added to
         // it in this method.
         dynavGridsocioadicionar.Name = "vGRIDSOCIOADICIONAR";
         dynavGridsocioadicionar.WebTags = "";
      }
   }
}
