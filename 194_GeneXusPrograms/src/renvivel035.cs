/*
 * Lets the user edit the list of retention, perception or fiscal-credit entries attached to one
 * document item, with the list kept as XML in the web session under "Digitacao_SDTDIGItemRetPerc_"
 * plus AV38HashCFE. Startup sets control state, runs the start routine that loads that list and
 * titles the form by the kind in AV24CFEIteRetPerc, and on a POST reads back and range-checks the
 * input fields. Grid2_Load shows only the entries of the current kind, while the add, edit and
 * delete events change the shared collection AV18SDTDIGItemRetPerc and write it back to the
 * session. AV20IndexOf links edit and add: 0 means the next add appends a new entry, and any other
 * value is the 1-based position of the entry being changed.
 */
using System;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs {
   public partial class renvivel035 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Sets the starting enabled and visible state of each control and pushes every change to the
      /// client with AssignProp. The editable flag checkbox, the auxiliary code field, the
      /// code-exists checkbox, the index field and two buttons are hidden, but STRUP6P0 still reads
      /// their values back on a POST. The description input and all grid cells are read-only. Only
      /// the code, rate and amount inputs accept typing.
      /// </summary>
      protected void before_start_formulas( )
      {
         edtavCfeiteretperccodigo_Enabled = 1;
         AssignProp("", false, edtavCfeiteretperccodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeiteretperccodigo_Enabled), 5, 0), true);
         edtavCfeiteretpercdescricao_Enabled = 0;
         AssignProp("", false, edtavCfeiteretpercdescricao_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeiteretpercdescricao_Enabled), 5, 0), true);
         edtavCfeiteretperctaxa_Enabled = 1;
         AssignProp("", false, edtavCfeiteretperctaxa_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeiteretperctaxa_Enabled), 5, 0), true);
         edtavCfeiteretpercvalsujretencao_Enabled = 1;
         AssignProp("", false, edtavCfeiteretpercvalsujretencao_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeiteretpercvalsujretencao_Enabled), 5, 0), true);
         edtavCfeiteretpercvalretencao_Enabled = 1;
         AssignProp("", false, edtavCfeiteretpercvalretencao_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeiteretpercvalretencao_Enabled), 5, 0), true);
         chkavEditavelretperccod.Visible = 0;
         AssignProp("", false, chkavEditavelretperccod_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavEditavelretperccod.Visible), 5, 0), true);
         edtavCfeiteretperccodigoaux_Visible = 0;
         AssignProp("", false, edtavCfeiteretperccodigoaux_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCfeiteretperccodigoaux_Visible), 5, 0), true);
         chkavIscodexistente.Visible = 0;
         AssignProp("", false, chkavIscodexistente_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIscodexistente.Visible), 5, 0), true);
         bttButton1_Visible = 0;
         AssignProp("", false, bttButton1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttButton1_Visible), 5, 0), true);
         bttButton2_Visible = 0;
         AssignProp("", false, bttButton2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttButton2_Visible), 5, 0), true);
         edtavIndexof_Visible = 0;
         AssignProp("", false, edtavIndexof_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavIndexof_Visible), 5, 0), true);
         // The edit and delete grid columns hold icon HTML instead of text, so each row shows a
         // pencil link and a file-x link whose hidden span text names the action.
         AV22Alterar = "<i class=\"ico ico-pencil icon-link-sm bcontexto\"><span>Editar</span></i>";
         AssignAttri("", false, edtavAlterar_Internalname, AV22Alterar);
         AV21Excluir = "<i class=\"ico ico-file-x icon-link-sm bcontexto\"><span>Eliminar</span></i>";
         AssignAttri("", false, edtavExcluir_Internalname, AV21Excluir);
         edtavAlterar_Enabled = 0;
         edtavExcluir_Enabled = 0;
         edtavGridindexof_Enabled = 0;
         edtavGridcfeiteretperccodigo_Enabled = 0;
         edtavGridcfeiteretpercdescricao_Enabled = 0;
         edtavGridcfeiteretpercinfoadicional_Enabled = 0;
         edtavGridcfeiteretperctaxa_Enabled = 0;
         edtavGridcfeiteretpercvalsujretencao_Enabled = 0;
         edtavGridcfeiteretpercvalretencao_Enabled = 0;
         fix_multi_value_controls( ) ;
      }

      /// <summary>
      /// Runs the formulas first so controls are configured before the start routine can change
      /// them. It then runs E136P2, so the session list and caption are ready before any posted
      /// values are read. Posted values are read only when the request method is POST; any other
      /// request goes to dynload_actions.
      /// </summary>
      protected void STRUP6P0( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         // The global start flag is 0 while E136P2 runs and is set to 1 as soon as it returns.
         context.wbGlbDoneStart = 0;
         E136P2 ();
         context.wbGlbDoneStart = 1;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved values. */
            nRC_GXsfl_50 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_50"), ",", "."));
            // Hidden fields bring back state the user cannot see: the grid row count, the
            // active-code flag and the Grid2 record count.
            AV53isRetPerCodAtivo = StringUtil.StrToBool( cgiGet( "vISRETPERCODATIVO"));
            subGrid2_Recordcount = (int)(context.localUtil.CToN( cgiGet( "subGrid2_Recordcount"), ",", "."));
            /* Read variables values. */
            AV11CFEIteRetPercCodigo = cgiGet( edtavCfeiteretperccodigo_Internalname);
            AssignAttri("", false, "AV11CFEIteRetPercCodigo", AV11CFEIteRetPercCodigo);
            // These booleans come from hidden checkboxes, so their values depend on what earlier
            // events sent to the client.
            AV54editavelRetPercCod = StringUtil.StrToBool( cgiGet( chkavEditavelretperccod_Internalname));
            AssignAttri("", false, "AV54editavelRetPercCod", AV54editavelRetPercCod);
            AV52CFEIteRetPercCodigoAux = cgiGet( edtavCfeiteretperccodigoaux_Internalname);
            AssignAttri("", false, "AV52CFEIteRetPercCodigoAux", AV52CFEIteRetPercCodigoAux);
            AV55isCodExistente = StringUtil.StrToBool( cgiGet( chkavIscodexistente_Internalname));
            AssignAttri("", false, "AV55isCodExistente", AV55isCodExistente);
            AV23CFEIteRetPercDescricao = cgiGet( edtavCfeiteretpercdescricao_Internalname);
            AssignAttri("", false, "AV23CFEIteRetPercDescricao", AV23CFEIteRetPercDescricao);
            // The rate must lie between 0 and 999.999, the largest value its 7,3 format can hold.
            // Out-of-range input gets a bad-number message, moves focus to the field, sets wbErr
            // and stores 0. For example, "1000" fails and leaves AV12CFEIteRetPercTaxa at 0, while
            // "12,5" parses with "," as the decimal separator.
            if ( ( context.localUtil.CToN( cgiGet( edtavCfeiteretperctaxa_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfeiteretperctaxa_Internalname), ",", ".") > 999.999m ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFEITERETPERCTAXA");
               GX_FocusControl = edtavCfeiteretperctaxa_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV12CFEIteRetPercTaxa = 0;
               AssignAttri("", false, "AV12CFEIteRetPercTaxa", StringUtil.LTrimStr( AV12CFEIteRetPercTaxa, 7, 3));
            }
            else
            {
               AV12CFEIteRetPercTaxa = context.localUtil.CToN( cgiGet( edtavCfeiteretperctaxa_Internalname), ",", ".");
               AssignAttri("", false, "AV12CFEIteRetPercTaxa", StringUtil.LTrimStr( AV12CFEIteRetPercTaxa, 7, 3));
            }
            // The amount subject to retention may use at most 15 integer digits and 2 decimals (0
            // to 999999999999999.99), to match its 18,2 display. A negative or larger value is
            // reported and reset to 0.
            if ( ( context.localUtil.CToN( cgiGet( edtavCfeiteretpercvalsujretencao_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfeiteretpercvalsujretencao_Internalname), ",", ".") > 999999999999999.99m ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFEITERETPERCVALSUJRETENCAO");
               GX_FocusControl = edtavCfeiteretpercvalsujretencao_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV13CFEIteRetPercValSujRetencao = 0;
               AssignAttri("", false, "AV13CFEIteRetPercValSujRetencao", StringUtil.LTrimStr( AV13CFEIteRetPercValSujRetencao, 18, 2));
            }
            else
            {
               AV13CFEIteRetPercValSujRetencao = context.localUtil.CToN( cgiGet( edtavCfeiteretpercvalsujretencao_Internalname), ",", ".");
               AssignAttri("", false, "AV13CFEIteRetPercValSujRetencao", StringUtil.LTrimStr( AV13CFEIteRetPercValSujRetencao, 18, 2));
            }
            // The retention amount gets the same 0 to 999999999999999.99 check. A reset to 0 here
            // also makes E116P2 reject the add, because that routine requires a nonzero retention
            // amount.
            if ( ( context.localUtil.CToN( cgiGet( edtavCfeiteretpercvalretencao_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfeiteretpercvalretencao_Internalname), ",", ".") > 999999999999999.99m ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFEITERETPERCVALRETENCAO");
               GX_FocusControl = edtavCfeiteretpercvalretencao_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV14CFEIteRetPercValRetencao = 0;
               AssignAttri("", false, "AV14CFEIteRetPercValRetencao", StringUtil.LTrimStr( AV14CFEIteRetPercValRetencao, 18, 2));
            }
            else
            {
               AV14CFEIteRetPercValRetencao = context.localUtil.CToN( cgiGet( edtavCfeiteretpercvalretencao_Internalname), ",", ".");
               AssignAttri("", false, "AV14CFEIteRetPercValRetencao", StringUtil.LTrimStr( AV14CFEIteRetPercValRetencao, 18, 2));
            }
            AV36CFEIteRetPercInfoAdicional = cgiGet( edtavCfeiteretpercinfoadicional_Internalname);
            AssignAttri("", false, "AV36CFEIteRetPercInfoAdicional", AV36CFEIteRetPercInfoAdicional);
            // The edit position must be between 0 and 9999, which also keeps the cast to short
            // below from overflowing.
            if ( ( context.localUtil.CToN( cgiGet( edtavIndexof_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavIndexof_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vINDEXOF");
               GX_FocusControl = edtavIndexof_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV20IndexOf = 0;
               AssignAttri("", false, "AV20IndexOf", StringUtil.LTrimStr( (decimal)(AV20IndexOf), 4, 0));
            }
            else
            {
               AV20IndexOf = (short)(context.localUtil.CToN( cgiGet( edtavIndexof_Internalname), ",", "."));
               AssignAttri("", false, "AV20IndexOf", StringUtil.LTrimStr( (decimal)(AV20IndexOf), 4, 0));
            }
            GXKey = Crypto.GetSiteKey( );
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      protected void GXStart( )
      {
         // Goes straight to the start routine, which loads the session list and sets the caption.
         E136P2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// S112 and S122 run first, and either one can stop the routine by setting returnInSub. Only
      /// after both finish is the session key built from AV38HashCFE and the list loaded.
      /// </summary>
      protected void E136P2( )
      {
         /* Start Routine */
         returnInSub = false;
         S112 ();
         if (returnInSub) return;
         S122 ();
         if (returnInSub) return;
         lblTxtmensagem_Caption = "";
         AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         // This key must be built the same way here, in E116P2 and in E176P2. For a hash of "abc"
         // it is "Digitacao_SDTDIGItemRetPerc_abc", and any difference would make the page read
         // and write separate lists.
         AV37SessionDigItemRetPerc = "Digitacao_SDTDIGItemRetPerc_" + AV38HashCFE;
         AV18SDTDIGItemRetPerc.FromXml(AV16WebSession.Get(AV37SessionDigItemRetPerc), null, "", "");
         Form.Headerrawhtml = Form.Headerrawhtml + "<style>.erro_dinamico { width: 600px; margin: 5px auto; } </style>";
         GXt_boolean1 = false;
         GXt_decimal2 = 0;
         // pnuc009 returns a version string through its out parameter. The two ref temporaries are
         // reset before the call so no earlier value is passed in.
         new pnuc009(context ).execute( ref  GXt_boolean1, out  AV50VersaoStr, ref  GXt_decimal2) ;
         AssignAttri("", false, "AV50VersaoStr", AV50VersaoStr);
         // The form title depends on the entry kind: "R" means retentions, "P" means perceptions
         // and "C" means fiscal credit. Any other value leaves the existing caption as it is.
         if ( StringUtil.StrCmp(AV24CFEIteRetPerc, "R") == 0 )
         {
            Form.Caption = "Retenciones del Ítem";
            AssignProp("", false, "FORM", "Caption", Form.Caption, true);
         }
         else
         {
            if ( StringUtil.StrCmp(AV24CFEIteRetPerc, "P") == 0 )
            {
               Form.Caption = "Percepciones del Ítem";
               AssignProp("", false, "FORM", "Caption", Form.Caption, true);
            }
            else
            {
               if ( StringUtil.StrCmp(AV24CFEIteRetPerc, "C") == 0 )
               {
                  Form.Caption = "Crédito Fiscal del Item";
                  AssignProp("", false, "FORM", "Caption", Form.Caption, true);
               }
            }
         }
      }

      /// <summary>
      /// Runs when the user presses Enter in the code field. gx_refresh_fired lets it act only once
      /// per request. S132 runs only when the code is flagged as editable.
      /// </summary>
      protected void E146P2( )
      {
         /* Cfeiteretperccodigo_Enter Routine */
         if ( gx_refresh_fired )
         {
            return  ;
         }
         gx_refresh_fired = true;
         returnInSub = false;
         if ( AV54editavelRetPercCod )
         {
            S132 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Walks the whole collection from position 1 to Count but sends a row only when the entry's
      /// kind matches AV24CFEIteRetPerc.
      /// </summary>
      private void E156P2( )
      {
         /* Grid2_Load Routine */
         returnInSub = false;
         AV31gridIndexOf = 0;
         AssignAttri("", false, edtavGridindexof_Internalname, StringUtil.LTrimStr( (decimal)(AV31gridIndexOf), 4, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vGRIDINDEXOF_"+sGXsfl_50_idx, GetSecureSignedToken( sGXsfl_50_idx, context.localUtil.Format( (decimal)(AV31gridIndexOf), "ZZZ9"), context));
         AV57GXV1 = 1;
         while ( AV57GXV1 <= AV18SDTDIGItemRetPerc.gxTpr_Retperc.Count )
         {
            AV19SDTDIGItemRetPerc_Item = ((SdtSDTDIGItemRetPerc_RetPercItem)AV18SDTDIGItemRetPerc.gxTpr_Retperc.Item(AV57GXV1));
            // The counter goes up for every entry, including entries that are skipped, so it
            // always holds the entry's position in the full collection and not in the visible
            // grid. For example, with entries R, P, R and kind "R", the two visible rows carry
            // positions 1 and 3, which is the value E166P2 and E176P2 use to find the entry.
            AV31gridIndexOf = (short)(AV31gridIndexOf+1);
            AssignAttri("", false, edtavGridindexof_Internalname, StringUtil.LTrimStr( (decimal)(AV31gridIndexOf), 4, 0));
            // The position is also sent as a signed hidden value for each row, so the value posted
            // back with a row click can be checked against this signature.
            GxWebStd.gx_hidden_field( context, "gxhash_vGRIDINDEXOF_"+sGXsfl_50_idx, GetSecureSignedToken( sGXsfl_50_idx, context.localUtil.Format( (decimal)(AV31gridIndexOf), "ZZZ9"), context));
            if ( StringUtil.StrCmp(AV19SDTDIGItemRetPerc_Item.gxTpr_Cfeiteretperc, AV24CFEIteRetPerc) == 0 )
            {
               AV25gridCFEIteRetPercCodigo = AV19SDTDIGItemRetPerc_Item.gxTpr_Cfeiteretperccodigo;
               AssignAttri("", false, edtavGridcfeiteretperccodigo_Internalname, AV25gridCFEIteRetPercCodigo);
               AV26gridCFEIteRetPercDescricao = AV19SDTDIGItemRetPerc_Item.gxTpr_Cfeiteretpercdescricao;
               AssignAttri("", false, edtavGridcfeiteretpercdescricao_Internalname, AV26gridCFEIteRetPercDescricao);
               AV27gridCFEIteRetPercTaxa = AV19SDTDIGItemRetPerc_Item.gxTpr_Cfeiteretperctaxa;
               AssignAttri("", false, edtavGridcfeiteretperctaxa_Internalname, StringUtil.LTrimStr( AV27gridCFEIteRetPercTaxa, 7, 3));
               AV29gridCFEIteRetPercValSujRetencao = AV19SDTDIGItemRetPerc_Item.gxTpr_Cfeiteretpercvalsujretencao;
               AssignAttri("", false, edtavGridcfeiteretpercvalsujretencao_Internalname, StringUtil.LTrimStr( AV29gridCFEIteRetPercValSujRetencao, 18, 2));
               AV28gridCFEIteRetPercValRetencao = AV19SDTDIGItemRetPerc_Item.gxTpr_Cfeiteretpercvalretencao;
               AssignAttri("", false, edtavGridcfeiteretpercvalretencao_Internalname, StringUtil.LTrimStr( AV28gridCFEIteRetPercValRetencao, 18, 2));
               AV35gridCFEIteRetPercInfoAdicional = AV19SDTDIGItemRetPerc_Item.gxTpr_Cfeiteretpercinfoadicional;
               AssignAttri("", false, edtavGridcfeiteretpercinfoadicional_Internalname, AV35gridCFEIteRetPercInfoAdicional);
               // Unless output has been suppressed (-1), sets the start marker to 50, the same
               // number that names this grid's row counter and its Ajax load call.
               if ( wbStart != -1 )
               {
                  wbStart = 50;
               }
               sendrow_502( ) ;
               if ( isFullAjaxMode( ) && ! bGXsfl_50_Refreshing )
               {
                  context.DoAjaxLoad(50, Grid2Row);
               }
            }
            AV57GXV1 = (int)(AV57GXV1+1);
         }
      }

      /// <summary>
      /// Pressing Enter on the form runs the add/change routine.
      /// </summary>
      public void GXEnter( )
      {
         /* Execute user event: E:ENTER */
         E116P2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Validation runs in order, and each later message replaces an earlier one. A code that was
      /// not found is reported first, but if five or more entries are stored the limit message
      /// takes its place. The count covers entries of every kind and does not look at AV20IndexOf,
      /// so with five stored entries changing an existing row is refused too. The amount check runs
      /// only when neither of these errors occurred.
      /// </summary>
      protected void E116P2( )
      {
         /* Btnadicionar_Click Routine */
         returnInSub = false;
         AV30ErrorDsc = "";
         if ( ! AV55isCodExistente )
         {
            AV30ErrorDsc = "¡El código no fue encontrado! Por favor, utilice un código existente.";
         }
         if ( AV18SDTDIGItemRetPerc.gxTpr_Retperc.Count >= 5 )
         {
            AV30ErrorDsc = "Limite de 5 items alcanzado.";
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV30ErrorDsc), "") == 0 )
         {
            // A zero retention amount is rejected with a message worded for the current kind. For
            // a kind other than R, P or C no message is set and the entry is accepted.
            if ( Convert.ToDecimal( 0) == AV14CFEIteRetPercValRetencao )
            {
               if ( StringUtil.StrCmp(AV24CFEIteRetPerc, "R") == 0 )
               {
                  AV30ErrorDsc = "El valor de la Retención es obligatorio";
               }
               else
               {
                  if ( StringUtil.StrCmp(AV24CFEIteRetPerc, "P") == 0 )
                  {
                     AV30ErrorDsc = "El valor de la Percepción es obligatorio";
                  }
                  else
                  {
                     if ( StringUtil.StrCmp(AV24CFEIteRetPerc, "C") == 0 )
                     {
                        AV30ErrorDsc = "El valor del Crédito Fiscal es obligatorio";
                     }
                  }
               }
            }
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV30ErrorDsc), "") == 0 )
         {
            // With AV20IndexOf at 0 a new entry is built and appended. The stored code comes from
            // the hidden auxiliary field and not from the visible code field, which may hold
            // "code-description".
            if ( 0 == AV20IndexOf )
            {
               AV19SDTDIGItemRetPerc_Item = new SdtSDTDIGItemRetPerc_RetPercItem(context);
               AV19SDTDIGItemRetPerc_Item.gxTpr_Cfeiteretperccodigo = StringUtil.Trim( AV52CFEIteRetPercCodigoAux);
               AV19SDTDIGItemRetPerc_Item.gxTpr_Cfeiteretpercdescricao = StringUtil.Trim( AV23CFEIteRetPercDescricao);
               AV19SDTDIGItemRetPerc_Item.gxTpr_Cfeiteretperctaxa = AV12CFEIteRetPercTaxa;
               AV19SDTDIGItemRetPerc_Item.gxTpr_Cfeiteretpercvalretencao = AV14CFEIteRetPercValRetencao;
               AV19SDTDIGItemRetPerc_Item.gxTpr_Cfeiteretpercvalsujretencao = AV13CFEIteRetPercValSujRetencao;
               AV19SDTDIGItemRetPerc_Item.gxTpr_Cfeiteretperc = AV24CFEIteRetPerc;
               AV19SDTDIGItemRetPerc_Item.gxTpr_Cfeiteretpercinfoadicional = AV36CFEIteRetPercInfoAdicional;
               AV18SDTDIGItemRetPerc.gxTpr_Retperc.Add(AV19SDTDIGItemRetPerc_Item, 0);
            }
            else
            {
               ((SdtSDTDIGItemRetPerc_RetPercItem)AV18SDTDIGItemRetPerc.gxTpr_Retperc.Item(AV20IndexOf)).gxTpr_Cfeiteretperccodigo = StringUtil.Trim( AV52CFEIteRetPercCodigoAux);
               ((SdtSDTDIGItemRetPerc_RetPercItem)AV18SDTDIGItemRetPerc.gxTpr_Retperc.Item(AV20IndexOf)).gxTpr_Cfeiteretpercdescricao = StringUtil.Trim( AV23CFEIteRetPercDescricao);
               ((SdtSDTDIGItemRetPerc_RetPercItem)AV18SDTDIGItemRetPerc.gxTpr_Retperc.Item(AV20IndexOf)).gxTpr_Cfeiteretperctaxa = AV12CFEIteRetPercTaxa;
               ((SdtSDTDIGItemRetPerc_RetPercItem)AV18SDTDIGItemRetPerc.gxTpr_Retperc.Item(AV20IndexOf)).gxTpr_Cfeiteretpercvalretencao = AV14CFEIteRetPercValRetencao;
               ((SdtSDTDIGItemRetPerc_RetPercItem)AV18SDTDIGItemRetPerc.gxTpr_Retperc.Item(AV20IndexOf)).gxTpr_Cfeiteretpercvalsujretencao = AV13CFEIteRetPercValSujRetencao;
               ((SdtSDTDIGItemRetPerc_RetPercItem)AV18SDTDIGItemRetPerc.gxTpr_Retperc.Item(AV20IndexOf)).gxTpr_Cfeiteretperc = AV24CFEIteRetPerc;
               ((SdtSDTDIGItemRetPerc_RetPercItem)AV18SDTDIGItemRetPerc.gxTpr_Retperc.Item(AV20IndexOf)).gxTpr_Cfeiteretpercinfoadicional = AV36CFEIteRetPercInfoAdicional;
               // After a change, the routine goes back to add mode: the position is set to 0 and
               // the button caption returns to "Agregar".
               AV20IndexOf = 0;
               AssignAttri("", false, "AV20IndexOf", StringUtil.LTrimStr( (decimal)(AV20IndexOf), 4, 0));
               bttBtnadicionar_Caption = "Agregar";
               AssignProp("", false, bttBtnadicionar_Internalname, "Caption", bttBtnadicionar_Caption, true);
            }
            AV37SessionDigItemRetPerc = "Digitacao_SDTDIGItemRetPerc_" + AV38HashCFE;
            // Writes the changed collection back to the session under the same key used when it
            // was loaded, so the next request sees the update.
            AV16WebSession.Set(AV37SessionDigItemRetPerc, AV18SDTDIGItemRetPerc.ToXml(false, true, "", ""));
            // Clears every input and the code-exists flag, so another add needs a new code lookup
            // first.
            AV11CFEIteRetPercCodigo = "";
            AssignAttri("", false, "AV11CFEIteRetPercCodigo", AV11CFEIteRetPercCodigo);
            AV52CFEIteRetPercCodigoAux = "";
            AssignAttri("", false, "AV52CFEIteRetPercCodigoAux", AV52CFEIteRetPercCodigoAux);
            AV55isCodExistente = false;
            AssignAttri("", false, "AV55isCodExistente", AV55isCodExistente);
            AV23CFEIteRetPercDescricao = "";
            AssignAttri("", false, "AV23CFEIteRetPercDescricao", AV23CFEIteRetPercDescricao);
            AV12CFEIteRetPercTaxa = 0;
            AssignAttri("", false, "AV12CFEIteRetPercTaxa", StringUtil.LTrimStr( AV12CFEIteRetPercTaxa, 7, 3));
            AV14CFEIteRetPercValRetencao = 0;
            AssignAttri("", false, "AV14CFEIteRetPercValRetencao", StringUtil.LTrimStr( AV14CFEIteRetPercValRetencao, 18, 2));
            AV13CFEIteRetPercValSujRetencao = 0;
            AssignAttri("", false, "AV13CFEIteRetPercValSujRetencao", StringUtil.LTrimStr( AV13CFEIteRetPercValSujRetencao, 18, 2));
            AV36CFEIteRetPercInfoAdicional = "";
            AssignAttri("", false, "AV36CFEIteRetPercInfoAdicional", AV36CFEIteRetPercInfoAdicional);
         }
         else
         {
            // pnuc037 formats the error text with style 3 into the message label. The collection
            // and session are left unchanged.
            GXt_char3 = "";
            new pnuc037(context ).execute( AV30ErrorDsc, 3, "", out  GXt_char3) ;
            lblTxtmensagem_Caption = GXt_char3;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         }
         // Refreshes the page by Ajax and sends the collection to the client, so the grid shows
         // the new state after either outcome.
         context.DoAjaxRefresh();
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTDIGItemRetPerc", AV18SDTDIGItemRetPerc);
      }

      /// <summary>
      /// Loads the clicked row's entry into the inputs and sets AV20IndexOf to its full-collection
      /// position, so the next E116P2 updates that entry instead of appending one. The button
      /// caption changes to "Cambiar".
      /// </summary>
      protected void E166P2( )
      {
         /* Gridx_Editar_Click Routine */
         returnInSub = false;
         AV20IndexOf = AV31gridIndexOf;
         AssignAttri("", false, "AV20IndexOf", StringUtil.LTrimStr( (decimal)(AV20IndexOf), 4, 0));
         GXt_char3 = "";
         new pnuc037(context ).execute( "Edite los datos y haga clic en Cambiar", 4, "", out  GXt_char3) ;
         lblTxtmensagem_Caption = GXt_char3;
         AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         // The visible code field shows code and description joined by a hyphen. For code "12" and
         // description "IVA" it shows "12-IVA". The auxiliary field keeps the bare "12" that
         // E116P2 will store.
         AV11CFEIteRetPercCodigo = ((SdtSDTDIGItemRetPerc_RetPercItem)AV18SDTDIGItemRetPerc.gxTpr_Retperc.Item(AV31gridIndexOf)).gxTpr_Cfeiteretperccodigo+"-"+((SdtSDTDIGItemRetPerc_RetPercItem)AV18SDTDIGItemRetPerc.gxTpr_Retperc.Item(AV31gridIndexOf)).gxTpr_Cfeiteretpercdescricao;
         AssignAttri("", false, "AV11CFEIteRetPercCodigo", AV11CFEIteRetPercCodigo);
         AV52CFEIteRetPercCodigoAux = ((SdtSDTDIGItemRetPerc_RetPercItem)AV18SDTDIGItemRetPerc.gxTpr_Retperc.Item(AV31gridIndexOf)).gxTpr_Cfeiteretperccodigo;
         AssignAttri("", false, "AV52CFEIteRetPercCodigoAux", AV52CFEIteRetPercCodigoAux);
         // The entry already has a stored code, so the code-exists flag is set, and the first
         // check in E116P2 passes without a new lookup.
         AV55isCodExistente = true;
         AssignAttri("", false, "AV55isCodExistente", AV55isCodExistente);
         AV23CFEIteRetPercDescricao = ((SdtSDTDIGItemRetPerc_RetPercItem)AV18SDTDIGItemRetPerc.gxTpr_Retperc.Item(AV31gridIndexOf)).gxTpr_Cfeiteretpercdescricao;
         AssignAttri("", false, "AV23CFEIteRetPercDescricao", AV23CFEIteRetPercDescricao);
         AV12CFEIteRetPercTaxa = ((SdtSDTDIGItemRetPerc_RetPercItem)AV18SDTDIGItemRetPerc.gxTpr_Retperc.Item(AV31gridIndexOf)).gxTpr_Cfeiteretperctaxa;
         AssignAttri("", false, "AV12CFEIteRetPercTaxa", StringUtil.LTrimStr( AV12CFEIteRetPercTaxa, 7, 3));
         AV14CFEIteRetPercValRetencao = ((SdtSDTDIGItemRetPerc_RetPercItem)AV18SDTDIGItemRetPerc.gxTpr_Retperc.Item(AV31gridIndexOf)).gxTpr_Cfeiteretpercvalretencao;
         AssignAttri("", false, "AV14CFEIteRetPercValRetencao", StringUtil.LTrimStr( AV14CFEIteRetPercValRetencao, 18, 2));
         AV13CFEIteRetPercValSujRetencao = ((SdtSDTDIGItemRetPerc_RetPercItem)AV18SDTDIGItemRetPerc.gxTpr_Retperc.Item(AV31gridIndexOf)).gxTpr_Cfeiteretpercvalsujretencao;
         AssignAttri("", false, "AV13CFEIteRetPercValSujRetencao", StringUtil.LTrimStr( AV13CFEIteRetPercValSujRetencao, 18, 2));
         AV36CFEIteRetPercInfoAdicional = ((SdtSDTDIGItemRetPerc_RetPercItem)AV18SDTDIGItemRetPerc.gxTpr_Retperc.Item(AV31gridIndexOf)).gxTpr_Cfeiteretpercinfoadicional;
         AssignAttri("", false, "AV36CFEIteRetPercInfoAdicional", AV36CFEIteRetPercInfoAdicional);
         bttBtnadicionar_Caption = "Cambiar";
         AssignProp("", false, bttBtnadicionar_Internalname, "Caption", bttBtnadicionar_Caption, true);
      }

      /// <summary>
      /// Removes the entry at the clicked row's full-collection position, saves the smaller list to
      /// the session and sends it to the client.
      /// </summary>
      protected void E176P2( )
      {
         /* Gridx_Eliminar_Click Routine */
         returnInSub = false;
         AV18SDTDIGItemRetPerc.gxTpr_Retperc.RemoveItem(AV31gridIndexOf);
         AV37SessionDigItemRetPerc = "Digitacao_SDTDIGItemRetPerc_" + AV38HashCFE;
         AV16WebSession.Set(AV37SessionDigItemRetPerc, AV18SDTDIGItemRetPerc.ToXml(false, true, "", ""));
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTDIGItemRetPerc", AV18SDTDIGItemRetPerc);
      }

      /// <summary>
      /// Makes the code field editable, then runs the same S132 step that pressing Enter in the
      /// code field triggers.
      /// </summary>
      protected void E126P2( )
      {
         /* 'Sim' Routine */
         returnInSub = false;
         AV54editavelRetPercCod = true;
         AssignAttri("", false, "AV54editavelRetPercCod", AV54editavelRetPercCod);
         S132 ();
         if (returnInSub) return;
      }

   }

}
