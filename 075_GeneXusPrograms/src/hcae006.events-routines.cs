/*
 * Validates and saves one numbering range against the authorization record loaded in AV31TCAE001,
 * and builds the on-screen text for that record. The confirm event E11B02 runs its checks in a
 * fixed order, and the first one that fails writes its message to lblTxbmensagem. If every check
 * passes, it inserts, updates or deletes the range according to AV21Modo. The list of branch codes
 * moves between memory and the web session as JSON under the key AV44WebSessionName: S152 writes
 * it, S122 reads it back, and S132 loads the stored range into the screen variables. Each routine
 * sets returnInSub to false on entry, and every caller returns at once when that flag is set.
 */
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using System;
using System.Web.SessionState;
namespace GeneXus.Programs {
   public partial class hcae006 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// The checks run in this order: an emission type is required, then the control-type rule,
      /// then a check that the next number is not already used, then a check for at least one
      /// branch. Only after these does the routine dispatch on AV21Modo. Every path, including the
      /// validation failures, ends with the client updates at the bottom of this routine.
      /// </summary>
      protected void E11B02( )
      {
         /* 'Confirmar' Routine */
         returnInSub = false;
         // This check applies only when Empambiente is 3 and the mode is INS or UPD. For example,
         // type 0 in mode "UPD" shows the message and moves focus to the type combo, while mode
         // "DLT" with type 0 passes on to the next check.
         if ( ( AV67tipoEmissao == 0 ) && ( ( AV47VariaveisGlobais.gxTpr_Empambiente == 3 ) && ( ( StringUtil.StrCmp(AV21Modo, "INS") == 0 ) || ( StringUtil.StrCmp(AV21Modo, "UPD") == 0 ) ) ) )
         {
            GXt_char1 = "";
            new pnuc037(context ).execute(  "Por favor, seleccione un tipo de emisión.",  3,  "", out  GXt_char1) ;
            lblTxbmensagem_Caption = GXt_char1;
            AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
            GX_FocusControl = cmbavTipoemissao_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            context.DoAjaxSetFocus(GX_FocusControl);
         }
         else
         {
            // AV76tipoEmissaoControle is set by S132 from the stored range, so this rule depends
            // on the saved type and not on the current combo selection. Both focus calls run, and
            // the second one, on the next-number field, is the value left in GX_FocusControl.
            if ( ( AV76tipoEmissaoControle == 5 ) && ( ( AV67tipoEmissao == 0 ) || ( AV57EmpProxNro == 0 ) ) )
            {
               GXt_char1 = "";
               new pnuc037(context ).execute(  "Obligatorio ingresar un Tipo de emisión y cambiar el Próx. nro a utilizar",  3,  "", out  GXt_char1) ;
               lblTxbmensagem_Caption = GXt_char1;
               AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
               GX_FocusControl = cmbavTipoemissao_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               context.DoAjaxSetFocus(GX_FocusControl);
               GX_FocusControl = edtavEmpproxnro_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               context.DoAjaxSetFocus(GX_FocusControl);
            }
            else
            {
               // The typed next number is copied here so that the cursor parameter and the later
               // pcae009 call both use the same value, which is also pushed to the client.
               AV58auxEmpProxNro = AV57EmpProxNro;
               AssignAttri("", false, "AV58auxEmpProxNro", StringUtil.LTrimStr( (decimal)(AV58auxEmpProxNro), 10, 0));
               // AV83GXLvl299 records whether the cursor returned at least one row; it starts at 0
               // before the loop.
               AV83GXLvl299 = 0;
               /* Using cursor H00B05 */
               pr_default.execute(3, new Object[] {AV47VariaveisGlobais.gxTpr_Rucempresa, AV31TCAE001.gxTpr_Caetipocfe, AV31TCAE001.gxTpr_Caeserie, AV58auxEmpProxNro, AV9CAESeq});
               // Cursor 3 is filtered by company RUC, CFE type, series, the next number and
               // AV9CAESeq, and status 101 marks the end of its rows. Any row at all means the
               // number is already taken.
               while ( (pr_default.getStatus(3) != 101) )
               {
                  A30CAESeq = H00B05_A30CAESeq[0];
                  A29CFEStatus = H00B05_A29CFEStatus[0];
                  A28CFENumero = H00B05_A28CFENumero[0];
                  A27CFESerie = H00B05_A27CFESerie[0];
                  A26CFEtipo = H00B05_A26CFEtipo[0];
                  A446CFEEmpRuc = H00B05_A446CFEEmpRuc[0];
                  AV83GXLvl299 = 1;
                  AV59isJaTemProxNro = true;
                  pr_default.readNext(3);
               }
               pr_default.close(3);
               // When no row came back, the flag is set to false here instead of relying on
               // whatever value it held before.
               if ( AV83GXLvl299 == 0 )
               {
                  AV59isJaTemProxNro = false;
               }
               if ( AV59isJaTemProxNro )
               {
                  AV61TipoCFE = AV31TCAE001.gxTpr_Caetipocfe;
                  // StringUtil.Format fills %1 with the type description, %2 with the series and
                  // %3 with the typed number at width 10. The trailing empty arguments fill the
                  // unused placeholder slots.
                  AV60MsgErro = "El Tipo %1, Serie %2, Número %3 ya fue utilizado. El campo \"Próximo número a utilizar\" debe ser llenado con un número aún no utilizado. Genere el \"Informe de Uso del CAE\" si necesita de ayuda para verificar los números disponibles.";
                  AV60MsgErro = StringUtil.Format( AV60MsgErro, gxdomaintpcomprovante.getDescription(context,AV61TipoCFE), AV31TCAE001.gxTpr_Caeserie, StringUtil.Str( (decimal)(AV57EmpProxNro), 10, 0), "", "", "", "", "", "");
                  GXt_char1 = "";
                  new pnuc037(context ).execute(  AV60MsgErro,  3,  "", out  GXt_char1) ;
                  lblTxbmensagem_Caption = GXt_char1;
                  AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
               }
               else
               {
                  // The message label is cleared before going on, so an error from an earlier
                  // confirm does not stay on screen after a successful action.
                  lblTxbmensagem_Caption = "";
                  AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
                  // S122 replaces the branch list with the JSON stored in the session, so the
                  // count check below and the later calls use the session list rather than the
                  // grid's previous in-memory state.
                  S122 ();
                  if (returnInSub) return;
                  // An empty branch list blocks INS and UPD only. Mode DLT goes on to the deletion
                  // even when the list is empty.
                  if ( ( AV38GridEmpCodigoCollection.Count == 0 ) && ( ( StringUtil.StrCmp(AV21Modo, "INS") == 0 ) || ( StringUtil.StrCmp(AV21Modo, "UPD") == 0 ) ) )
                  {
                     GXt_char1 = "";
                     new pnuc037(context ).execute(  "Informe al menos una sucursal para ese rango.",  3,  "", out  GXt_char1) ;
                     lblTxbmensagem_Caption = GXt_char1;
                     AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
                  }
                  else if ( StringUtil.StrCmp(AV21Modo, "INS") == 0 )
                  {
                     S142 ();
                     if (returnInSub) return;
                  }
                  else if ( StringUtil.StrCmp(AV21Modo, "UPD") == 0 )
                  {
                     AV18isEditarCAE = false;
                     // When the stored next number is above 1, only the end bound is checked
                     // against the authorization range. For example, with authorization bounds
                     // 1..1000, an end of 1200 is rejected and an end of 800 is accepted whatever
                     // the start is.
                     if ( AV13EmpCAEProxNumUtilizar > 1 )
                     {
                        if ( ( AV11EmpCAENroFim >= AV31TCAE001.gxTpr_Caenroini ) && ( AV11EmpCAENroFim <= AV31TCAE001.gxTpr_Caenrofim ) )
                        {
                           AV18isEditarCAE = true;
                        }
                        else
                        {
                           GXt_char1 = "";
                           new pnuc037(context ).execute(  "Rango entre "+StringUtil.Trim( StringUtil.Str( (decimal)(AV12EmpCAENroIni), 7, 0))+" y "+StringUtil.Trim( StringUtil.Str( (decimal)(AV11EmpCAENroFim), 7, 0))+" no es válido, está fuera del intervalo permitido por la CAE.",  3,  "", out  GXt_char1) ;
                           lblTxbmensagem_Caption = GXt_char1;
                           AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
                        }
                     }
                     else
                     {
                        // Otherwise both bounds must lie inside [Caenroini, Caenrofim], and a
                        // range with both bounds at zero gets its own message. For example, with
                        // bounds 1..1000, a range of 0..50 fails on the start value and shows the
                        // range error.
                        if ( ( AV12EmpCAENroIni != 0 ) || ( AV11EmpCAENroFim != 0 ) )
                        {
                           if ( ( AV12EmpCAENroIni >= AV31TCAE001.gxTpr_Caenroini ) && ( AV12EmpCAENroIni <= AV31TCAE001.gxTpr_Caenrofim ) && ( AV11EmpCAENroFim >= AV31TCAE001.gxTpr_Caenroini ) && ( AV11EmpCAENroFim <= AV31TCAE001.gxTpr_Caenrofim ) )
                           {
                              AV18isEditarCAE = true;
                           }
                           else
                           {
                              GXt_char1 = "";
                              new pnuc037(context ).execute(  "Rango entre "+StringUtil.Trim( StringUtil.Str( (decimal)(AV12EmpCAENroIni), 7, 0))+" y "+StringUtil.Trim( StringUtil.Str( (decimal)(AV11EmpCAENroFim), 7, 0))+" no es válido, está fuera del intervalo permitido por la CAE.",  3,  "", out  GXt_char1) ;
                              lblTxbmensagem_Caption = GXt_char1;
                              AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
                           }
                        }
                        else
                        {
                           GXt_char1 = "";
                           new pnuc037(context ).execute(  "No es posible utilizar un rango con números inicial y final igual a cero",  3,  "", out  GXt_char1) ;
                           lblTxbmensagem_Caption = GXt_char1;
                           AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
                        }
                     }
                     // AV18isEditarCAE is true only when one of the range checks above succeeded.
                     // pcae009 receives the range, the branch list, the emission type and the next
                     // number; an empty AV22MsgRetorno after trimming means success, and any other
                     // text is shown as it was returned.
                     if ( AV18isEditarCAE )
                     {
                        AV49EmpCAETpoEmissao = AV67tipoEmissao;
                        GXt_char1 = AV22MsgRetorno;
                        new pcae009(context ).execute(  AV9CAESeq,  AV17FxaCodigo,  AV38GridEmpCodigoCollection,  AV12EmpCAENroIni,  AV11EmpCAENroFim,  AV16FxaApelido,  AV49EmpCAETpoEmissao,  (int)(AV58auxEmpProxNro), out  GXt_char1) ;
                        AV22MsgRetorno = GXt_char1;
                        if ( String.IsNullOrEmpty(StringUtil.RTrim( AV22MsgRetorno)) )
                        {
                           // Only a change of the next number writes the audit entry through
                           // pnuc052 (user, message, program name, company code) and reloads the
                           // range from storage.
                           if ( AV13EmpCAEProxNumUtilizar != AV57EmpProxNro )
                           {
                              AV62MsgLog = "Fue cambiado el próximo numero a utilizar del CAE ID %1, Tipo %2, Rango %3. Valor antiguo: %4 - Valor nuevo: %5.";
                              AV61TipoCFE = AV31TCAE001.gxTpr_Caetipocfe;
                              // %1 is the authorization id at width 11, %2 the type description,
                              // %3 the range alias, %4 the old next number at width 7 and %5 the
                              // new one at width 10.
                              AV62MsgLog = StringUtil.Format( AV62MsgLog, StringUtil.Str( (decimal)(AV31TCAE001.gxTpr_Caeid), 11, 0), gxdomaintpcomprovante.getDescription(context,AV61TipoCFE), AV16FxaApelido, StringUtil.LTrimStr( (decimal)(AV13EmpCAEProxNumUtilizar), 7, 0), StringUtil.LTrimStr( (decimal)(AV57EmpProxNro), 10, 0), "", "", "", "");
                              new pnuc052(context ).execute(  AV47VariaveisGlobais.gxTpr_Usuariologado,  AV62MsgLog,  AV77Pgmname,  AV47VariaveisGlobais.gxTpr_Codigoempresa) ;
                              if ( AV65isRangoJaUtilizado )
                              {
                                 GXt_char1 = "";
                                 new pnuc037(context ).execute(  "¡\"Próximo numero a utilizar\" cambiado con éxito!",  1,  "", out  GXt_char1) ;
                                 lblTxbmensagem_Caption = GXt_char1;
                                 AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
                              }
                              else
                              {
                                 GXt_char1 = "";
                                 new pnuc037(context ).execute(  "¡Rango actualizado correctamente!",  1,  "", out  GXt_char1) ;
                                 lblTxbmensagem_Caption = GXt_char1;
                                 AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
                              }
                              // The session key "ManualAuto" is set to "A" only on this path,
                              // where the next number was changed.
                              AV34WebSession.Set("ManualAuto", "A");
                              // Inside the UPD branch this test always holds, so the reload below
                              // runs every time the next number changes.
                              if ( ( StringUtil.StrCmp(AV21Modo, "UPD") == 0 ) || ( StringUtil.StrCmp(AV21Modo, "DLT") == 0 ) )
                              {
                                 GXt_objcol_SdtSDTFaixas2 = AV36SDTFaixasCollection;
                                 // dpfaixas fills the collection for this sequence and range code,
                                 // and the first item is taken because GeneXus collections are
                                 // 1-based. S132 then copies it into the screen variables,
                                 // including AV13EmpCAEProxNumUtilizar, so the next confirm
                                 // compares against the newly stored value.
                                 new dpfaixas(context ).execute(  AV9CAESeq,  AV17FxaCodigo, out  GXt_objcol_SdtSDTFaixas2) ;
                                 AV36SDTFaixasCollection = GXt_objcol_SdtSDTFaixas2;
                                 AV37SDTFaixas = ((SdtSDTFaixas)AV36SDTFaixasCollection.Item(1));
                                 S132 ();
                                 if (returnInSub) return;
                              }
                           }
                           else
                           {
                              GXt_char1 = "";
                              new pnuc037(context ).execute(  "¡Rango actualizado correctamente!",  1,  "", out  GXt_char1) ;
                              lblTxbmensagem_Caption = GXt_char1;
                              AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
                              // On the path where the next number is unchanged, a script is also
                              // placed in lblTxtjs that scrolls the window near the top of the
                              // page.
                              lblTxtjs_Caption = "<script>window.scrollTo(0, 10);</script>";
                              AssignProp("", false, lblTxtjs_Internalname, "Caption", lblTxtjs_Caption, true);
                           }
                           // pcae014 runs after every successful update, whichever message was
                           // shown, and receives the sequence and AV75CAENormaExoneracion.
                           new pcae014(context ).execute(  AV9CAESeq,  AV75CAENormaExoneracion) ;
                        }
                        else
                        {
                           lblTxbmensagem_Caption = AV22MsgRetorno;
                           AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
                        }
                        // The flag is reset so that the next confirm starts from false again.
                        AV18isEditarCAE = false;
                     }
                  }
                  else if ( StringUtil.StrCmp(AV21Modo, "DLT") == 0 )
                  {
                     GXt_char1 = AV22MsgRetorno;
                     // pcae010 receives the sequence, the range code, the company code and true.
                     // When it succeeds, a message is stored in the session and the page redirects
                     // to hcae005.
                     new pcae010(context ).execute(  AV9CAESeq,  AV17FxaCodigo,  AV47VariaveisGlobais.gxTpr_Codigoempresa,  true, out  GXt_char1) ;
                     AV22MsgRetorno = GXt_char1;
                     if ( String.IsNullOrEmpty(StringUtil.RTrim( AV22MsgRetorno)) )
                     {
                        AV34WebSession.Set("Msg_Retorno_Sucesso", "¡Rango de numeración eliminado correctamente!");
                        GXKey = Crypto.GetSiteKey( );
                        // The parameters are URL-encoded and joined with commas after the page
                        // name. A 6-character checksum is appended, and the whole string is
                        // encrypted with the site key, so the target page must read the values in
                        // this same order.
                        GXEncryptionTmp = "hcae005.aspx" + UrlEncode(StringUtil.LTrimStr((decimal)(AV9CAESeq),10,0)) + "," + UrlEncode(StringUtil.RTrim(AV77Pgmname));
                        CallWebObject(formatLink("hcae005.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
                        context.wjLocDisableFrm = 1;
                     }
                     else
                     {
                        lblTxbmensagem_Caption = AV22MsgRetorno;
                        AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
                     }
                  }
                  else
                  {
                     // Any mode other than INS, UPD or DLT is reported back with its value shown
                     // in brackets.
                     GXt_char1 = "";
                     new pnuc037(context ).execute(  "Modo desconocido ["+AV21Modo+"].",  3,  "", out  GXt_char1) ;
                     lblTxbmensagem_Caption = GXt_char1;
                     AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
                  }
               }
            }
         }
         // These assignments run on every path, so the client always receives the current range
         // SDT, the branch list and the combo value. The combo value is formatted as a single
         // digit.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37SDTFaixas", AV37SDTFaixas);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV38GridEmpCodigoCollection", AV38GridEmpCodigoCollection);
         ((GXWebListControl)cmbavTipoemissao).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV67tipoEmissao), 1, 0));
         AssignProp("", false, cmbavTipoemissao_Internalname, "Values", cmbavTipoemissao.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Inserts a new range. The bounds are tested only when at least one of them is non-zero, so
      /// a range of 0..0 goes straight to pcae007. For example, with authorization bounds 1..1000,
      /// a range of 500..1500 fails because 1500 is above 1000, and the allowed range text is
      /// passed to pnuc037 as the third argument.
      /// </summary>
      protected void S142( )
      {
         /* 'REGISTRAR FAIXA' Routine */
         returnInSub = false;
         if ( ( ( AV12EmpCAENroIni != 0 ) || ( AV11EmpCAENroFim != 0 ) ) && ( ( AV12EmpCAENroIni < AV31TCAE001.gxTpr_Caenroini ) || ( AV12EmpCAENroIni > AV31TCAE001.gxTpr_Caenrofim ) || ( AV11EmpCAENroFim < AV31TCAE001.gxTpr_Caenroini ) || ( AV11EmpCAENroFim > AV31TCAE001.gxTpr_Caenrofim ) ) )
         {
            AV22MsgRetorno = "La CAE permite rangos entre "+StringUtil.Trim( StringUtil.Str( (decimal)(AV31TCAE001.gxTpr_Caenroini), 7, 0))+" y "+StringUtil.Trim( StringUtil.Str( (decimal)(AV31TCAE001.gxTpr_Caenrofim), 7, 0));
            GXt_char1 = "";
            new pnuc037(context ).execute(  "Rango entre "+StringUtil.Trim( StringUtil.Str( (decimal)(AV12EmpCAENroIni), 7, 0))+" y "+StringUtil.Trim( StringUtil.Str( (decimal)(AV11EmpCAENroFim), 7, 0))+" no es válido, está fuera del intervalo permitido por la CAE.",  3,  AV22MsgRetorno, out  GXt_char1) ;
            lblTxbmensagem_Caption = GXt_char1;
            AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
         }
         else
         {
            AV49EmpCAETpoEmissao = AV67tipoEmissao;
            GXt_int3 = 0;
            // This first call passes company 0L and true. It may change the start, the end, the
            // alias and the emission type through ref, and it returns the new range code in
            // AV17FxaCodigo. The values it returns are then sent to the client.
            new pcae007(context ).execute(  AV9CAESeq,  0L, ref  AV12EmpCAENroIni, ref  AV11EmpCAENroFim, ref  AV16FxaApelido, ref  AV49EmpCAETpoEmissao,  true, out  AV17FxaCodigo, out  GXt_int3, out  AV22MsgRetorno) ;
            AssignAttri("", false, "AV12EmpCAENroIni", StringUtil.LTrimStr( (decimal)(AV12EmpCAENroIni), 7, 0));
            AssignAttri("", false, "AV11EmpCAENroFim", StringUtil.LTrimStr( (decimal)(AV11EmpCAENroFim), 7, 0));
            AssignAttri("", false, "AV16FxaApelido", AV16FxaApelido);
            AssignAttri("", false, "AV17FxaCodigo", StringUtil.LTrimStr( (decimal)(AV17FxaCodigo), 10, 0));
            // The loop stops at the first branch call that returns AV22MsgRetorno, and that
            // message is shown instead of the redirect.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV22MsgRetorno)) )
            {
               AV84GXV4 = 1;
               // The loop walks the branch list with a 1-based index and calls pcae007 with false
               // for each branch. The range code returned on each pass lands in GXt_int4 and is
               // not kept.
               while ( ( AV84GXV4 <= AV38GridEmpCodigoCollection.Count ) && String.IsNullOrEmpty(StringUtil.RTrim( AV22MsgRetorno)) )
               {
                  AV39AuxEmpCodigo = AV38GridEmpCodigoCollection.GetNumeric(AV84GXV4);
                  AV49EmpCAETpoEmissao = AV67tipoEmissao;
                  GXt_int4 = 0;
                  GXt_int3 = 0;
                  new pcae007(context ).execute(  AV9CAESeq,  AV39AuxEmpCodigo, ref  AV12EmpCAENroIni, ref  AV11EmpCAENroFim, ref  AV16FxaApelido, ref  AV49EmpCAETpoEmissao,  false, out  GXt_int4, out  GXt_int3, out  AV22MsgRetorno) ;
                  AssignAttri("", false, "AV12EmpCAENroIni", StringUtil.LTrimStr( (decimal)(AV12EmpCAENroIni), 7, 0));
                  AssignAttri("", false, "AV11EmpCAENroFim", StringUtil.LTrimStr( (decimal)(AV11EmpCAENroFim), 7, 0));
                  AssignAttri("", false, "AV16FxaApelido", AV16FxaApelido);
                  AV84GXV4 = (int)(AV84GXV4+1);
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV22MsgRetorno)) )
               {
                  GXt_char1 = "";
                  new pnuc037(context ).execute(  AV22MsgRetorno,  3,  "", out  GXt_char1) ;
                  lblTxbmensagem_Caption = GXt_char1;
                  AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
                  return;
               }
               // The session key for the grid is removed after a successful insert. Because S132
               // saves the list only when that key is empty, the reopened page rebuilds the
               // session list from the stored range.
               AV34WebSession.Set("Msg_Retorno_Sucesso", "¡Rango registrado correctamente!");
               AV34WebSession.Remove(AV44WebSessionName);
               GXKey = Crypto.GetSiteKey( );
               // Reopens this same page in UPD mode with the sequence and the new range code,
               // encoded and encrypted the same way as the delete redirect.
               GXEncryptionTmp = "hcae006.aspx" + UrlEncode(StringUtil.LTrimStr((decimal)(AV9CAESeq),10,0)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV17FxaCodigo),10,0)) + "," + UrlEncode(StringUtil.RTrim("UPD"));
               CallWebObject(formatLink("hcae006.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
               context.wjLocDisableFrm = 1;
               // pcae014 runs in the same request, after the redirect has been queued.
               new pcae014(context ).execute(  AV9CAESeq,  AV75CAENormaExoneracion) ;
            }
            else
            {
               GXt_char1 = "";
               new pnuc037(context ).execute(  AV22MsgRetorno,  3,  "", out  GXt_char1) ;
               lblTxbmensagem_Caption = GXt_char1;
               AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
            }
         }
      }

      /// <summary>
      /// Builds the information caption step by step, pushing it to the client after each append.
      /// There are three possible openings: the caller was HCAE001, Caeespecial is "N", or any
      /// other value, which uses the special wording. The special suffix further down is added only
      /// for "S", so a value that is neither "N" nor "S" gets the special opening with a plain line
      /// break.
      /// </summary>
      protected void S112( )
      {
         /* 'INFOCAE' Routine */
         returnInSub = false;
         // AV30space is a single space used as the separator between the pieces of the caption.
         AV30space = " ";
         lblTxtinfocae_Caption = "";
         AssignProp("", false, lblTxtinfocae_Internalname, "Caption", lblTxtinfocae_Caption, true);
         // The number of authorized documents is end minus start plus one; for example, bounds
         // 1..1000 give 1000. Unlike the bounds below, the count is written with Str at width 7
         // without trimming.
         AV27QtdeAut = (int)(AV31TCAE001.gxTpr_Caenrofim-AV31TCAE001.gxTpr_Caenroini+1);
         if ( StringUtil.StrCmp(AV33TelaAnterior, "HCAE001") == 0 )
         {
            lblTxtinfocae_Caption = lblTxtinfocae_Caption+"La CAE importada autoriza la emisión de"+AV30space+StringUtil.Str( (decimal)(AV27QtdeAut), 7, 0)+AV30space;
            AssignProp("", false, lblTxtinfocae_Internalname, "Caption", lblTxtinfocae_Caption, true);
         }
         else if ( StringUtil.StrCmp(AV31TCAE001.gxTpr_Caeespecial, "N") == 0 )
         {
            lblTxtinfocae_Caption = lblTxtinfocae_Caption+"Esta CAE autoriza la emisión de"+AV30space+StringUtil.Str( (decimal)(AV27QtdeAut), 7, 0)+AV30space;
            AssignProp("", false, lblTxtinfocae_Internalname, "Caption", lblTxtinfocae_Caption, true);
         }
         else
         {
            lblTxtinfocae_Caption = lblTxtinfocae_Caption+"Este CAE Especial - "+gxdomaintipocaeespecial.getDescription(context,AV31TCAE001.gxTpr_Caetipocaeespecial)+" autoriza la emisión de"+AV30space+StringUtil.Str( (decimal)(AV27QtdeAut), 7, 0)+AV30space;
            AssignProp("", false, lblTxtinfocae_Internalname, "Caption", lblTxtinfocae_Caption, true);
         }
         lblTxtinfocae_Caption = lblTxtinfocae_Caption+"CFE del tipo ["+gxdomaintpcomprovante.getDescription(context,AV31TCAE001.gxTpr_Caetipocfe)+"]"+AV30space;
         AssignProp("", false, lblTxtinfocae_Internalname, "Caption", lblTxtinfocae_Caption, true);
         lblTxtinfocae_Caption = lblTxtinfocae_Caption+"y de la serie ["+StringUtil.Trim( AV31TCAE001.gxTpr_Caeserie)+"],"+AV30space;
         AssignProp("", false, lblTxtinfocae_Internalname, "Caption", lblTxtinfocae_Caption, true);
         lblTxtinfocae_Caption = lblTxtinfocae_Caption+"para sucursales con el RUT ["+StringUtil.Trim( AV31TCAE001.gxTpr_Caeruc)+"].";
         AssignProp("", false, lblTxtinfocae_Internalname, "Caption", lblTxtinfocae_Caption, true);
         lblTxtinfocae_Caption = lblTxtinfocae_Caption + ( StringUtil.StrCmp(AV31TCAE001.gxTpr_Caeespecial, "S") == 0 ? " CAE especial tipo ["+gxdomaintipocaeespecial.getDescription(context,AV31TCAE001.gxTpr_Caetipocaeespecial)+"]<br>" : "<br>" );
         AssignProp("", false, lblTxtinfocae_Internalname, "Caption", lblTxtinfocae_Caption, true);
         lblTxtinfocae_Caption = lblTxtinfocae_Caption+"<strong>La numeración autorizada inicia en"+AV30space+StringUtil.Trim( StringUtil.Str( (decimal)(AV31TCAE001.gxTpr_Caenroini), 7, 0))+AV30space;
         AssignProp("", false, lblTxtinfocae_Internalname, "Caption", lblTxtinfocae_Caption, true);
         lblTxtinfocae_Caption = lblTxtinfocae_Caption+"y termina en"+AV30space+StringUtil.Trim( StringUtil.Str( (decimal)(AV31TCAE001.gxTpr_Caenrofim), 7, 0))+".</strong>"+AV30space;
         AssignProp("", false, lblTxtinfocae_Internalname, "Caption", lblTxtinfocae_Caption, true);
         // Both dates use the 99/99/9999 picture through the context's local format.
         lblTxtinfocae_Caption = lblTxtinfocae_Caption+"Se autorizó el día"+AV30space+context.localUtil.Format( AV31TCAE001.gxTpr_Caedtaautorizacao, "99/99/9999")+AV30space;
         AssignProp("", false, lblTxtinfocae_Internalname, "Caption", lblTxtinfocae_Caption, true);
         lblTxtinfocae_Caption = lblTxtinfocae_Caption+"y vence el"+AV30space+context.localUtil.Format( AV31TCAE001.gxTpr_Caedtavencimento, "99/99/9999")+".";
         AssignProp("", false, lblTxtinfocae_Internalname, "Caption", lblTxtinfocae_Caption, true);
      }

      /// <summary>
      /// Copies a loaded SDTFaixas item into the screen variables. The emission type goes into both
      /// AV67tipoEmissao and AV76tipoEmissaoControle, so the control rule in E11B02 tests the
      /// stored type. The branch list is cleared before it is refilled, so repeated reloads do not
      /// add duplicates.
      /// </summary>
      protected void S132( )
      {
         /* 'LOADGRID' Routine */
         returnInSub = false;
         AV13EmpCAEProxNumUtilizar = AV37SDTFaixas.gxTpr_Empcaeproxnumutilizar;
         AssignAttri("", false, "AV13EmpCAEProxNumUtilizar", StringUtil.LTrimStr( (decimal)(AV13EmpCAEProxNumUtilizar), 7, 0));
         AV12EmpCAENroIni = AV37SDTFaixas.gxTpr_Empcaenroini;
         AssignAttri("", false, "AV12EmpCAENroIni", StringUtil.LTrimStr( (decimal)(AV12EmpCAENroIni), 7, 0));
         AV11EmpCAENroFim = AV37SDTFaixas.gxTpr_Empcaenrofim;
         AssignAttri("", false, "AV11EmpCAENroFim", StringUtil.LTrimStr( (decimal)(AV11EmpCAENroFim), 7, 0));
         AV16FxaApelido = AV37SDTFaixas.gxTpr_Fxaapelido;
         AssignAttri("", false, "AV16FxaApelido", AV16FxaApelido);
         AV48EmpCAEQtdNroDisponiveis = AV37SDTFaixas.gxTpr_Empcaeqtdnrodisponiveis;
         AssignAttri("", false, "AV48EmpCAEQtdNroDisponiveis", StringUtil.LTrimStr( (decimal)(AV48EmpCAEQtdNroDisponiveis), 7, 0));
         AV67tipoEmissao = AV37SDTFaixas.gxTpr_Empcaetpoemissao;
         AssignAttri("", false, "AV67tipoEmissao", StringUtil.Str( (decimal)(AV67tipoEmissao), 1, 0));
         AV76tipoEmissaoControle = AV37SDTFaixas.gxTpr_Empcaetpoemissao;
         AssignAttri("", false, "AV76tipoEmissaoControle", StringUtil.Str( (decimal)(AV76tipoEmissaoControle), 1, 0));
         AV38GridEmpCodigoCollection.Clear();
         AV85GXV5 = 1;
         while ( AV85GXV5 <= AV37SDTFaixas.gxTpr_Fsuempcodigocollection.Count )
         {
            AV39AuxEmpCodigo = (long)(AV37SDTFaixas.gxTpr_Fsuempcodigocollection.GetNumeric(AV85GXV5));
            AV38GridEmpCodigoCollection.Add(AV39AuxEmpCodigo, 0);
            AV85GXV5 = (int)(AV85GXV5+1);
         }
         // The list is saved to the session only when the key is empty, so a list already held in
         // the session is kept and is not replaced by the stored one.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV34WebSession.Get(AV44WebSessionName))) )
         {
            S152 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Replaces the branch list with the JSON held under AV44WebSessionName. At confirm time the
      /// session copy decides which branches are used.
      /// </summary>
      protected void S122( )
      {
         /* 'LOADGRIDSESSION' Routine */
         returnInSub = false;
         AV38GridEmpCodigoCollection.FromJSonString(AV34WebSession.Get(AV44WebSessionName), null);
      }

      /// <summary>
      /// Serializes the branch list to JSON under the same session key that S122 reads from.
      /// </summary>
      protected void S152( )
      {
         /* 'SAVEGRIDSESSION' Routine */
         returnInSub = false;
         AV34WebSession.Set(AV44WebSessionName, AV38GridEmpCodigoCollection.ToJSonString(false));
      }
   }

}
