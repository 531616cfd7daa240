/*
 * Runs the server-side routines of a web form that registers a software solution, with its product
 * code, name, module, solution type, linked billing processes and, for some user types, linked
 * partners. The lists of processes and partners live in the web session as JSON under per-form
 * keys. Each handler reloads a list with a GET routine before reading it and saves it with a SET
 * routine after changing it, so requests share the same state. The routines share returnInSub: a
 * routine sets it to stop early, and every caller checks it after each call and returns at once.
 * Validation routines clear the message label, set AV39isError and show one message through
 * pnuc037.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Data.NTier;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public partial class pelnora175 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// Handles the confirm action that adds the selected billing process. It reloads the process
      /// list and runs the process checks. It then scans the posted process grid rows for the
      /// selected process, and appends a new entry only when none matches. Unless a row security
      /// check stops it first, it finally pushes both collections, the parameters object, the
      /// partner data and the software solution combo back to the client.
      /// </summary>
      protected void E13HO2( )
      {
         /* 'DoConfirmar' Routine */
         returnInSub = false;
         // Reloads the process list from the session, so the duplicate scan and the append below
         // work on what earlier requests saved, not on a stale or empty collection.
         S172 ();
         if (returnInSub) return;
         // S212 resets AV39isError to false before its checks, so only its own result decides
         // whether the add goes ahead.
         S212 ();
         if (returnInSub) return;
         if ( ! AV39isError )
         {
            if ( AV30ProcessoFaturacao == 0 )
            {
               GXt_char1 = "";
               new pnuc037(context ).execute( "Seleccione un proceso para agregar", 2, "", out  GXt_char1) ;
               lblTxbmensagem_Caption = GXt_char1;
               AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
            }
            else
            {
               AV5isVinculada = false;
               // Number of process grid rows the client posted, parsed from the request and
               // rounded to an int with banker's rounding. It bounds the scan loop below.
               nRC_GXsfl_170 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_170"), ",", "."), 18, MidpointRounding.ToEven));
               nGXsfl_170_fel_idx = 0;
               while ( nGXsfl_170_fel_idx < nRC_GXsfl_170 )
               {
                  // The row index normally steps 1, 2, 3 and so on. On the grid's last page it
                  // wraps back to 1 once the next index would pass the records per page. For
                  // example, with 10 per page, index 10 goes to 1.
                  nGXsfl_170_fel_idx = ((subGrdproceso_Islastpage==1)&&(nGXsfl_170_fel_idx+1>subGrdproceso_fnc_Recordsperpage( )) ? 1 : nGXsfl_170_fel_idx+1);
                  // Builds the four-digit zero-padded row suffix, so 7 becomes "0007".
                  // SubsflControlProps_fel_1702 uses it to address that row's controls before
                  // their posted values are read.
                  sGXsfl_170_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_170_fel_idx), 4, 0), 4, "0");
                  SubsflControlProps_fel_1702( ) ;
                  AV10excluir = cgiGet( edtavExcluir_Internalname);
                  cmbavGridprocessos.Name = cmbavGridprocessos_Internalname;
                  cmbavGridprocessos.CurrentValue = cgiGet( cmbavGridprocessos_Internalname);
                  AV16gridProcessos = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavGridprocessos_Internalname), "."), 18, MidpointRounding.ToEven));
                  // If the row security check sets GxWebError, the handler returns at once.
                  // Nothing is added, and none of the client updates at the end are sent.
                  CheckSecurityRowHO170( sGXsfl_170_fel_idx) ;
                  if (GxWebError != 0)
                  {
                     return  ;
                  }
                  // A match on any row marks the selected process as already linked. The loop
                  // still reads every remaining row.
                  if ( AV16gridProcessos == AV30ProcessoFaturacao )
                  {
                     AV5isVinculada = true;
                  }
               }
               // When no rows were posted, the loop never ran and the index is still 0. The grid
               // row properties are then set up for row 1 so later rendering has a valid row
               // context.
               if ( nGXsfl_170_fel_idx == 0 )
               {
                  nGXsfl_170_idx = 1;
                  sGXsfl_170_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_170_idx), 4, 0), 4, "0");
                  SubsflControlProps_1702( ) ;
               }
               nGXsfl_170_fel_idx = 1;
               // A new process entry gets both sequentials set to 0. Entries loaded in update mode
               // by S152 carry their stored values instead.
               if ( ! AV5isVinculada )
               {
                  AV37SDTSolucionesProcessos = new SdtSDTSolucionesProcessos(context);
                  AV37SDTSolucionesProcessos.gxTpr_Solprocesso = AV30ProcessoFaturacao;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37SDTSolucionesProcessos", AV37SDTSolucionesProcessos);
                  AV37SDTSolucionesProcessos.gxTpr_Solprosequencial = 0;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37SDTSolucionesProcessos", AV37SDTSolucionesProcessos);
                  AV37SDTSolucionesProcessos.gxTpr_Solsequencial = 0;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37SDTSolucionesProcessos", AV37SDTSolucionesProcessos);
                  AV38CollectionSolucionesProcessos.Add(AV37SDTSolucionesProcessos, 0);
                  // Saves the grown list to the session so the next request's S172 sees it, then
                  // asks for a form refresh so the grid is redrawn.
                  S202 ();
                  if (returnInSub) return;
                  context.DoAjaxRefresh();
               }
               else
               {
                  GXt_char1 = "";
                  new pnuc037(context ).execute( "¡Proceso ya agregado!", 2, "", out  GXt_char1) ;
                  lblTxbmensagem_Caption = GXt_char1;
                  AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
               }
            }
         }
         // Every path that reaches here sends the current collections and parameters back to the
         // client, including the paths that show an error message.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV38CollectionSolucionesProcessos", AV38CollectionSolucionesProcessos);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV31SDTParametrosDeclaracionProv", AV31SDTParametrosDeclaracionProv);
         cmbavSolucionsoftware.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV35SolucionSoftware), 4, 0));
         AssignProp("", false, cmbavSolucionsoftware_Internalname, "Values", cmbavSolucionsoftware.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32SDTParceiroSocio", AV32SDTParceiroSocio);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV9CollectionParceiroSocio", AV9CollectionParceiroSocio);
      }

      /// <summary>
      /// Validates the whole form before saving. It checks, in order, name, product code, module,
      /// software solution, at least one process, and, for user type "A", at least one partner.
      /// Each check after the first runs only while AV39isError is still false, so the user sees
      /// only the first failure. It then looks up each linked partner for an existing registration
      /// of the same product code.
      /// </summary>
      protected void S182( )
      {
         /* 'VALIDA' Routine */
         returnInSub = false;
         // Clears the message label first, so text left from an earlier request does not stay on
         // screen when validation passes.
         S122 ();
         if (returnInSub) return;
         AV39isError = false;
         AssignAttri("", false, "AV39isError", AV39isError);
         // RTrim before comparing with "" means a name made only of spaces counts as empty and
         // fails.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV24NombreSW), "") == 0 )
         {
            AV40ErrorDsc = "¡Es obligatorio informar el Nombre del SW!";
            GXt_char1 = "";
            new pnuc037(context ).execute( AV40ErrorDsc, 3, "", out  GXt_char1) ;
            lblTxbmensagem_Caption = GXt_char1;
            AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
            AV39isError = true;
            AssignAttri("", false, "AV39isError", AV39isError);
         }
         if ( ( ! AV39isError ) && ( ( Convert.ToDecimal(0) == AV8CodigoProduto ) || ( AV8CodigoProduto == Convert.ToDecimal(0) ) ) )
         {
            AV40ErrorDsc = "¡Es obligatorio informar el Código del producto!";
            GXt_char1 = "";
            new pnuc037(context ).execute( AV40ErrorDsc, 3, "", out  GXt_char1) ;
            lblTxbmensagem_Caption = GXt_char1;
            AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
            AV39isError = true;
            AssignAttri("", false, "AV39isError", AV39isError);
         }
         if ( ! AV39isError && ( StringUtil.StrCmp(StringUtil.RTrim( AV23Modulo), "") == 0 ) )
         {
            AV40ErrorDsc = "¡Es obligatorio informar el Módulo!";
            GXt_char1 = "";
            new pnuc037(context ).execute( AV40ErrorDsc, 3, "", out  GXt_char1) ;
            lblTxbmensagem_Caption = GXt_char1;
            AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
            AV39isError = true;
            AssignAttri("", false, "AV39isError", AV39isError);
         }
         if ( ! AV39isError && ( AV35SolucionSoftware == 0 ) )
         {
            AV40ErrorDsc = "¡Es obligatorio informar la Solución de software!";
            GXt_char1 = "";
            new pnuc037(context ).execute( AV40ErrorDsc, 3, "", out  GXt_char1) ;
            lblTxbmensagem_Caption = GXt_char1;
            AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
            AV39isError = true;
            AssignAttri("", false, "AV39isError", AV39isError);
         }
         // Reloads the process list from the session before its count is checked. Without this the
         // count would reflect whatever the variable held before.
         S172 ();
         if (returnInSub) return;
         if ( ! AV39isError && ( AV38CollectionSolucionesProcessos.Count == 0 ) )
         {
            AV40ErrorDsc = "¡Es obligatorio tener al menos un proceso vinculado!";
            GXt_char1 = "";
            new pnuc037(context ).execute( AV40ErrorDsc, 3, "", out  GXt_char1) ;
            lblTxbmensagem_Caption = GXt_char1;
            AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
            AV39isError = true;
            AssignAttri("", false, "AV39isError", AV39isError);
         }
         // Reloads the partner list from the session. The partner count check and the duplicate
         // lookup below both depend on it.
         S163 ();
         if (returnInSub) return;
         // Only users of type "A" must have at least one linked partner. Any other type skips this
         // check.
         if ( ! AV39isError && ( StringUtil.StrCmp(AV36VariaveisGlobais.gxTpr_Usrtipo, "A") == 0 ) && ( AV9CollectionParceiroSocio.Count == 0 ) )
         {
            AV40ErrorDsc = "¡Es obligatorio tener al menos un socio vinculado!";
            GXt_char1 = "";
            new pnuc037(context ).execute( AV40ErrorDsc, 3, "", out  GXt_char1) ;
            lblTxbmensagem_Caption = GXt_char1;
            AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
            AV39isError = true;
            AssignAttri("", false, "AV39isError", AV39isError);
         }
         // Runs only when every field check passed. It walks the partner list by 1-based index.
         // With an empty list, no query runs.
         if ( ! AV39isError )
         {
            AV32SDTParceiroSocio = new SdtSDTParceiroSocio(context);
            AV53GXV5 = 1;
            while ( AV53GXV5 <= AV9CollectionParceiroSocio.Count )
            {
               AV32SDTParceiroSocio = ((SdtSDTParceiroSocio)AV9CollectionParceiroSocio.Item(AV53GXV5));
               /* Using cursor H00HO4 */
               pr_default.execute(2, new Object[] {AV32SDTParceiroSocio.gxTpr_Socsequencial, AV34SolSequencial, AV8CodigoProduto});
               while ( (pr_default.getStatus(2) != 101) )
               {
                  A1574SocSequencial = H00HO4_A1574SocSequencial[0];
                  A2188SolSequencial = H00HO4_A2188SolSequencial[0];
                  A2190SolCodProduto = H00HO4_A2190SolCodProduto[0];
                  A1577SocRazaoSocial = H00HO4_A1577SocRazaoSocial[0];
                  A1577SocRazaoSocial = H00HO4_A1577SocRazaoSocial[0];
                  A2190SolCodProduto = H00HO4_A2190SolCodProduto[0];
                  // For product code 123, user type "A" and partner name "X", this builds "¡Código
                  // de producto 123 ya registrado para el socio X!". For other user types the
                  // partner part is left out. Str pads the code to width 20 and Trim removes the
                  // padding.
                  AV40ErrorDsc = "¡Código de producto " + StringUtil.Trim( StringUtil.Str( AV8CodigoProduto, 20, 0)) + " ya registrado" + (StringUtil.StrCmp(AV36VariaveisGlobais.gxTpr_Usrtipo, "A") == 0 ? " para el socio " + A1577SocRazaoSocial : "") + "!";
                  GXt_char1 = "";
                  new pnuc037(context ).execute( AV40ErrorDsc, 3, "", out  GXt_char1) ;
                  lblTxbmensagem_Caption = GXt_char1;
                  AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
                  AV39isError = true;
                  AssignAttri("", false, "AV39isError", AV39isError);
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               // Closes cursor 2 after each partner, so the next iteration can execute it again
               // with new parameters.
               pr_default.close(2);
               AV53GXV5 = (int)(AV53GXV5+1);
            }
         }
      }

      /// <summary>
      /// Validates a process before it is added. It first loads the parameters that hold the
      /// process limit and clears the message label. It then checks the list against the limit and,
      /// only if that passed, checks that a process was chosen.
      /// </summary>
      protected void S212( )
      {
         /* 'VALIDA PROCESSO' Routine */
         returnInSub = false;
         S222 ();
         if (returnInSub) return;
         S122 ();
         if (returnInSub) return;
         AV39isError = false;
         AssignAttri("", false, "AV39isError", AV39isError);
         // The test is equality with the limit. With a limit of 5 and 5 linked processes, it
         // reports an error.
         if ( AV38CollectionSolucionesProcessos.Count == AV31SDTParametrosDeclaracionProv.gxTpr_Cantidadmaxprocesos )
         {
            AV40ErrorDsc = "¡La cantidad máxima de procesos permitidos es de %1!";
            // Replaces the %1 placeholder with the limit. The limit is formatted with width 8 and
            // then trimmed, so a limit of 5 gives "…es de 5!".
            AV40ErrorDsc = StringUtil.Format( AV40ErrorDsc, StringUtil.Trim( StringUtil.Str( (decimal)(AV31SDTParametrosDeclaracionProv.gxTpr_Cantidadmaxprocesos), 8, 0)), "", "", "", "", "", "", "", "");
            GXt_char1 = "";
            new pnuc037(context ).execute( AV40ErrorDsc, 3, "", out  GXt_char1) ;
            lblTxbmensagem_Caption = GXt_char1;
            AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
            AV39isError = true;
            AssignAttri("", false, "AV39isError", AV39isError);
         }
         AV40ErrorDsc = "";
         // Runs only when the limit check passed, so at most one of the two messages is shown.
         if ( ( AV30ProcessoFaturacao == 0 ) && ( ! AV39isError ) )
         {
            AV40ErrorDsc = "¡El campo Proceso es obligatorio!";
            GXt_char1 = "";
            new pnuc037(context ).execute( AV40ErrorDsc, 3, "", out  GXt_char1) ;
            lblTxbmensagem_Caption = GXt_char1;
            AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
            AV39isError = true;
            AssignAttri("", false, "AV39isError", AV39isError);
         }
      }

      /// <summary>
      /// Adds partner AV33SocSequencial to the partner list unless a posted partner grid row
      /// already holds it. It follows the same row-scan pattern as the process add in E13HO2. S112
      /// calls it for user type "P" after looking up that user's own partner.
      /// </summary>
      protected void S232( )
      {
         /* 'BUYSOCIOS' Routine */
         returnInSub = false;
         S163 ();
         if (returnInSub) return;
         AV5isVinculada = false;
         nRC_GXsfl_259 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_259"), ",", "."), 18, MidpointRounding.ToEven));
         nGXsfl_259_fel_idx = 0;
         while ( nGXsfl_259_fel_idx < nRC_GXsfl_259 )
         {
            nGXsfl_259_fel_idx = ((subGrdsocios_Islastpage==1)&&(nGXsfl_259_fel_idx+1>subGrdsocios_fnc_Recordsperpage( )) ? 1 : nGXsfl_259_fel_idx+1);
            sGXsfl_259_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_259_fel_idx), 4, 0), 4, "0");
            SubsflControlProps_fel_2593( ) ;
            AV12gridExcluir = cgiGet( edtavGridexcluir_Internalname);
            // A posted partner sequence below 0 or above 9999999999 adds the GXM_badnum message
            // and moves focus to that control. It also sets wbErr and treats the value as 0, so
            // that row cannot match the partner being added.
            if ( ( ( context.localUtil.CToN( cgiGet( edtavGridsocsequencial_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavGridsocsequencial_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRIDSOCSEQUENCIAL");
               GX_FocusControl = edtavGridsocsequencial_Internalname;
               wbErr = true;
               AV19gridSocSequencial = 0;
            }
            else
            {
               AV19gridSocSequencial = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavGridsocsequencial_Internalname), ",", "."), 18, MidpointRounding.ToEven));
            }
            AV18gridSocRazaoSocial = cgiGet( edtavGridsocrazaosocial_Internalname);
            // If the row security check sets GxWebError, the routine returns before anything is
            // added.
            CheckSecurityRowHO259( sGXsfl_259_fel_idx) ;
            if (GxWebError != 0)
            {
               return  ;
            }
            if ( AV19gridSocSequencial == AV33SocSequencial )
            {
               AV5isVinculada = true;
            }
         }
         // With no posted partner rows, the loop never ran. Row 1 properties are set so later
         // rendering has a valid row context.
         if ( nGXsfl_259_fel_idx == 0 )
         {
            nGXsfl_259_idx = 1;
            sGXsfl_259_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_259_idx), 4, 0), 4, "0");
            SubsflControlProps_2593( ) ;
         }
         nGXsfl_259_fel_idx = 1;
         // The new partner entry carries only its sequence, with an empty name and key. S192 then
         // saves the list to the session.
         if ( ! AV5isVinculada )
         {
            AV32SDTParceiroSocio = new SdtSDTParceiroSocio(context);
            AV32SDTParceiroSocio.gxTpr_Socsequencial = AV33SocSequencial;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32SDTParceiroSocio", AV32SDTParceiroSocio);
            AV32SDTParceiroSocio.gxTpr_Socrazaosocial = "";
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32SDTParceiroSocio", AV32SDTParceiroSocio);
            AV32SDTParceiroSocio.gxTpr_Socclavesocio = "";
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32SDTParceiroSocio", AV32SDTParceiroSocio);
            AV9CollectionParceiroSocio.Add(AV32SDTParceiroSocio, 0);
            S192 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Serialises the partner list to JSON under the form's partner session key. S163 reads the
      /// same key, so the two must keep the same key string.
      /// </summary>
      protected void S192( )
      {
         /* 'SETSOCIOS' Routine */
         returnInSub = false;
         AV6WebSession.Set("socios_PELNORA175", AV9CollectionParceiroSocio.ToJSonString(false));
      }

      /// <summary>
      /// Replaces the partner variable's contents with the list stored in the session by S192.
      /// </summary>
      protected void S163( )
      {
         /* 'GETSOCIOS' Routine */
         returnInSub = false;
         AV9CollectionParceiroSocio.FromJSonString(AV6WebSession.Get("socios_PELNORA175"), null);
      }

      /// <summary>
      /// Serialises the process list under the form's process session key. S172 reads the same key
      /// back.
      /// </summary>
      protected void S202( )
      {
         /* 'SETPROCESSOS' Routine */
         returnInSub = false;
         AV6WebSession.Set("processos_PELNORA175", AV38CollectionSolucionesProcessos.ToJSonString(false));
      }

      protected void S172( )
      {
         /* 'GETPROCESSOS' Routine */
         returnInSub = false;
         AV38CollectionSolucionesProcessos.FromJSonString(AV6WebSession.Get("processos_PELNORA175"), null);
      }

      /// <summary>
      /// Reads the session flag written by S142 into AV42isExecutada. It also emits a hidden field
      /// holding a signed token of that value, so the value posted back can be compared with the
      /// token.
      /// </summary>
      protected void S132( )
      {
         /* 'GETVAREXECUTADA' Routine */
         returnInSub = false;
         AV42isExecutada = AV6WebSession.Get("isFirst_PELNORA175");
         AssignAttri("", false, "AV42isExecutada", AV42isExecutada);
         GxWebStd.gx_hidden_field( context, "gxhash_vISEXECUTADA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV42isExecutada, "")), context));
      }

      /// <summary>
      /// Stores the string "true" under the flag key that S132 reads.
      /// </summary>
      protected void S142( )
      {
         /* 'SETVAREXECUTADA' Routine */
         returnInSub = false;
         AV6WebSession.Set("isFirst_PELNORA175", "true");
      }

      /// <summary>
      /// Runs its body only while AV21isonce is false and sets the flag first, so later calls do
      /// nothing. The flag's signed token goes to a hidden field. In "UPD" mode it loads the stored
      /// solution. Header fields come from the first row of H00HO5, then every linked partner and
      /// every linked process is appended to its list, which is saved to the session after each
      /// append.
      /// </summary>
      protected void S152( )
      {
         /* 'VARISONCE' Routine */
         returnInSub = false;
         // Because the flag is set before any database read, an early return from a nested routine
         // still leaves the load marked as done.
         if ( ! AV21isonce )
         {
            AV21isonce = true;
            AssignAttri("", false, "AV21isonce", AV21isonce);
            GxWebStd.gx_hidden_field( context, "gxhash_vISONCE", GetSecureSignedToken( "", AV21isonce, context));
            if ( StringUtil.StrCmp(AV22Modo, "UPD") == 0 )
            {
               /* Using cursor H00HO5 */
               pr_default.execute(3, new Object[] {AV34SolSequencial});
               while ( (pr_default.getStatus(3) != 101) )
               {
                  A2188SolSequencial = H00HO5_A2188SolSequencial[0];
                  A2190SolCodProduto = H00HO5_A2190SolCodProduto[0];
                  A2189SolNomSoftware = H00HO5_A2189SolNomSoftware[0];
                  A2192SolModulo = H00HO5_A2192SolModulo[0];
                  A2191SolSolSoftware = H00HO5_A2191SolSolSoftware[0];
                  AV8CodigoProduto = A2190SolCodProduto;
                  AssignAttri("", false, "AV8CodigoProduto", StringUtil.LTrimStr( AV8CodigoProduto, 20, 0));
                  AV24NombreSW = A2189SolNomSoftware;
                  AssignAttri("", false, "AV24NombreSW", AV24NombreSW);
                  AV23Modulo = A2192SolModulo;
                  AssignAttri("", false, "AV23Modulo", AV23Modulo);
                  AV35SolucionSoftware = A2191SolSolSoftware;
                  AssignAttri("", false, "AV35SolucionSoftware", StringUtil.LTrimStr( (decimal)(AV35SolucionSoftware), 4, 0));
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(3);
               /* Using cursor H00HO6 */
               pr_default.execute(4, new Object[] {AV34SolSequencial});
               // Each partner row becomes an entry with only its sequence filled in, matching the
               // entries that S232 creates.
               while ( (pr_default.getStatus(4) != 101) )
               {
                  A2188SolSequencial = H00HO6_A2188SolSequencial[0];
                  A1574SocSequencial = H00HO6_A1574SocSequencial[0];
                  AV32SDTParceiroSocio = new SdtSDTParceiroSocio(context);
                  AV32SDTParceiroSocio.gxTpr_Socsequencial = A1574SocSequencial;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32SDTParceiroSocio", AV32SDTParceiroSocio);
                  AV32SDTParceiroSocio.gxTpr_Socrazaosocial = "";
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32SDTParceiroSocio", AV32SDTParceiroSocio);
                  AV32SDTParceiroSocio.gxTpr_Socclavesocio = "";
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32SDTParceiroSocio", AV32SDTParceiroSocio);
                  AV9CollectionParceiroSocio.Add(AV32SDTParceiroSocio, 0);
                  S192 ();
                  // If S192 asks for an early exit, cursor 4 is closed first so it is not left
                  // open. The exit flag is then passed up to the caller.
                  if (returnInSub) { pr_default.close(4);returnInSub = true; if (true) return;}
                  pr_default.readNext(4);
               }
               pr_default.close(4);
               /* Using cursor H00HO7 */
               pr_default.execute(5, new Object[] {AV34SolSequencial});
               // Process rows keep their stored solution, process and process sequentials, unlike
               // the zero sequentials given to new entries in E13HO2.
               while ( (pr_default.getStatus(5) != 101) )
               {
                  A2188SolSequencial = H00HO7_A2188SolSequencial[0];
                  A2194SolProcesso = H00HO7_A2194SolProcesso[0];
                  A2193SolProSequencial = H00HO7_A2193SolProSequencial[0];
                  AV37SDTSolucionesProcessos = new SdtSDTSolucionesProcessos(context);
                  AV37SDTSolucionesProcessos.gxTpr_Solsequencial = A2188SolSequencial;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37SDTSolucionesProcessos", AV37SDTSolucionesProcessos);
                  AV37SDTSolucionesProcessos.gxTpr_Solprocesso = A2194SolProcesso;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37SDTSolucionesProcessos", AV37SDTSolucionesProcessos);
                  AV37SDTSolucionesProcessos.gxTpr_Solprosequencial = A2193SolProSequencial;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37SDTSolucionesProcessos", AV37SDTSolucionesProcessos);
                  AV38CollectionSolucionesProcessos.Add(AV37SDTSolucionesProcessos, 0);
                  S202 ();
                  if (returnInSub) { pr_default.close(5);returnInSub = true; if (true) return;}
                  pr_default.readNext(5);
               }
               pr_default.close(5);
            }
         }
      }

      /// <summary>
      /// Fetches parameter set 2L as a JSON string and deserialises it into
      /// AV31SDTParametrosDeclaracionProv, which holds the process limit used in S212. Here it is
      /// reloaded on every process validation.
      /// </summary>
      protected void S222( )
      {
         /* 'GETMAXPROCESSOS' Routine */
         returnInSub = false;
         new GeneXus.Programs.extensoes.interfacebd(context ).gxep_buscaparametros( 2L, out  AV11ExtParametros);
         AV31SDTParametrosDeclaracionProv.FromJSonString(AV11ExtParametros, null);
      }

      /// <summary>
      /// Sets the message label to whatever pnuc038 returns for an empty input. Validation routines
      /// call this before setting their own message.
      /// </summary>
      protected void S122( )
      {
         /* 'LIMPAMENSAGENS' Routine */
         returnInSub = false;
         GXt_char1 = "";
         new pnuc038(context ).execute( "", out  GXt_char1) ;
         lblTxbmensagem_Caption = GXt_char1;
         AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
      }

      /// <summary>
      /// Decides on entry whether the user may use the form and which partner controls to show.
      /// Each exit sends AV34SolSequencial back as the return parameter, disables the form and sets
      /// returnInSub. User type "P" gets the partner controls hidden, and their own partner linked
      /// if the extension is active for it. Type "N" is sent back at once. Any other type sees the
      /// partner controls.
      /// </summary>
      protected void S112( )
      {
         /* 'VARIAVEISINICIAIS' Routine */
         returnInSub = false;
         // Any value of Tipodorravia other than 2 returns to the caller before the user-type
         // checks run.
         if ( AV36VariaveisGlobais.gxTpr_Tipodorravia != 2 )
         {
            context.setWebReturnParms(new Object[] {AV34SolSequencial});
            context.setWebReturnParmsMetadata(new Object[] {"AV34SolSequencial"});
            context.wjLocDisableFrm = 1;
            context.nUserReturn = 1;
            returnInSub = true;
            if (true) return;
         }
         if ( StringUtil.StrCmp(AV36VariaveisGlobais.gxTpr_Usrtipo, "P") == 0 )
         {
            lblTxtpdesocioadd_Visible = 0;
            AssignProp("", false, lblTxtpdesocioadd_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtpdesocioadd_Visible), 5, 0), true);
            dynavGridsocioadicionar.Visible = 0;
            AssignProp("", false, dynavGridsocioadicionar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(dynavGridsocioadicionar.Visible), 5, 0), true);
            bttBtnaddsocio_Visible = 0;
            AssignProp("", false, bttBtnaddsocio_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnaddsocio_Visible), 5, 0), true);
            subGrdsocios_Visible = 0;
            AssignProp("", false, "GrdsociosContainerDiv", "Visible", StringUtil.LTrimStr( (decimal)(subGrdsocios_Visible), 5, 0), true);
            lblTxbsociotitulo_Visible = 0;
            AssignProp("", false, lblTxbsociotitulo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbsociotitulo_Visible), 5, 0), true);
            /* Using cursor H00HO8 */
            pr_default.execute(6, new Object[] {AV36VariaveisGlobais.gxTpr_Usrchaveparceiro});
            while ( (pr_default.getStatus(6) != 101) )
            {
               A1575SocClaveSocio = H00HO8_A1575SocClaveSocio[0];
               A1574SocSequencial = H00HO8_A1574SocSequencial[0];
               AV33SocSequencial = A1574SocSequencial;
               AssignAttri("", false, "AV33SocSequencial", StringUtil.LTrimStr( (decimal)(AV33SocSequencial), 10, 0));
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(6);
            // Asks whether extension 2L is active for that partner. If it is not, the user is
            // returned to the caller without the partner being linked.
            new GeneXus.Programs.extensoes.interfacebd(context ).gxep_estadoextensionparasocio( AV33SocSequencial, 2L, out  AV20isAtiva);
            if ( ! AV20isAtiva )
            {
               context.setWebReturnParms(new Object[] {AV34SolSequencial});
               context.setWebReturnParmsMetadata(new Object[] {"AV34SolSequencial"});
               context.wjLocDisableFrm = 1;
               context.nUserReturn = 1;
               returnInSub = true;
               if (true) return;
            }
            /* Execute user subroutine: 'BUYSOCIOS' */
            S232 ();
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV36VariaveisGlobais.gxTpr_Usrtipo, "N") == 0 )
         {
            context.setWebReturnParms(new Object[] {AV34SolSequencial});
            context.setWebReturnParmsMetadata(new Object[] {"AV34SolSequencial"});
            context.wjLocDisableFrm = 1;
            context.nUserReturn = 1;
            returnInSub = true;
            if (true) return;
         }
         else
         {
            lblTxtpdesocioadd_Visible = 1;
            AssignProp("", false, lblTxtpdesocioadd_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtpdesocioadd_Visible), 5, 0), true);
            dynavGridsocioadicionar.Visible = 1;
            AssignProp("", false, dynavGridsocioadicionar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(dynavGridsocioadicionar.Visible), 5, 0), true);
            bttBtnaddsocio_Visible = 1;
            AssignProp("", false, bttBtnaddsocio_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnaddsocio_Visible), 5, 0), true);
            subGrdsocios_Visible = 1;
            AssignProp("", false, "GrdsociosContainerDiv", "Visible", StringUtil.LTrimStr( (decimal)(subGrdsocios_Visible), 5, 0), true);
            lblTxbsociotitulo_Visible = 1;
            AssignProp("", false, lblTxbsociotitulo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbsociotitulo_Visible), 5, 0), true);
         }
         // Gets the user's query, insert, update and delete flags for this program name. Only the
         // query flag is checked here.
         new pnuc002(context ).execute( AV60Pgmname, out  AV26ObjUsrConsultar, out  AV28ObjUsrIncluir, out  AV25ObjUsrAlterar, out  AV27ObjUsrExcluir) ;
         // A user without query permission on this program is sent to pelnora004 with the program
         // name passed in the encrypted, checksummed link.
         if ( 0 == AV26ObjUsrConsultar )
         {
            GXKey = Crypto.GetSiteKey( );
            GXEncryptionTmp = "pelnora004.aspx"+UrlEncode(StringUtil.LTrimStr(new decimal(1),1,0)) + "," + UrlEncode(StringUtil.RTrim(AV60Pgmname));
            // A checksum of the plain link text is appended before the whole string is encrypted
            // with the site key and added to the link as its query string.
            CallWebObject(formatLink("pelnora004.aspx") + "?" + UriEncrypt64(GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) );
            context.wjLocDisableFrm = 1;
         }
      }

   }
}
