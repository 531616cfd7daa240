/*
 * Loads, shows and checks one Esq record and its links to several web-service records on a web
 * form. E110B2 runs at start: it gets the user's four permission flags from pnuc002, sends users
 * without view rights to pelnora004, and builds a breadcrumb that it stores in the session.
 * Load0B26 reads the record by A184EsqCodigo, pushes each field to the page and snapshots it
 * through ZM0B26, then OnLoadActions0B26 refills the dropdowns that take A497EsqAmbiente.
 * CheckExtendedTable0B26 checks value ranges and each referenced record, and
 * CloseExtendedTableCursors0B26 closes the cursors it opens. The gxLoad methods answer a single
 * lookup with a small JSON-style array.
 */
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Configuration;
using GeneXus.Encryption;
using GeneXus.Http;
using System;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class tnuc008 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Start event: reads this program's permission flags, redirects when viewing is not allowed,
      /// then builds the breadcrumb trail and saves it in the session.
      /// </summary>
      protected void E110B2( )
      {
         /* Start Routine */
         returnInSub = false;
         // pnuc002 gets AV19Pgmname and returns four flags through out parameters, for view,
         // insert, update and delete rights; only the view flag is checked in this method.
         new pnuc002(context ).execute(  AV19Pgmname, out  AV9ObjUsrConsultar, out  AV10ObjUsrIncluir, out  AV11ObjUsrAlterar, out  AV12ObjUsrExcluir) ;
         // Each flag is sent to the client as a one-digit string, so a flag of 1 becomes "1".
         AssignAttri("", false, "AV9ObjUsrConsultar", StringUtil.Str( (decimal)(AV9ObjUsrConsultar), 1, 0));
         AssignAttri("", false, "AV10ObjUsrIncluir", StringUtil.Str( (decimal)(AV10ObjUsrIncluir), 1, 0));
         AssignAttri("", false, "AV11ObjUsrAlterar", StringUtil.Str( (decimal)(AV11ObjUsrAlterar), 1, 0));
         AssignAttri("", false, "AV12ObjUsrExcluir", StringUtil.Str( (decimal)(AV12ObjUsrExcluir), 1, 0));
         // A zero "consultar" flag means the user may not view the screen, so the request is sent
         // to pelnora004 with the parameters 1 and the program name.
         if ( 0 == AV9ObjUsrConsultar )
         {
            // The site key must be read before the link is built, because UriEncrypt64 below
            // encrypts the parameter string with it.
            GXKey = Crypto.GetSiteKey( );
            // The parameter string is hashed with a 6-character checksum and encrypted with the
            // site key, so pelnora004 receives the values only in encrypted form.
            GXEncryptionTmp =  "pelnora004.aspx" +UrlEncode(StringUtil.LTrimStr(1,1,0)) + "," +UrlEncode(StringUtil.RTrim(AV19Pgmname));
            // CallWebObject sends the browser to the encrypted link, and setting wjLocDisableFrm
            // to 1 then marks the current form as disabled. The method goes on afterwards and
            // still builds the breadcrumb.
            CallWebObject(formatLink("pelnora004.aspx") + "?" + UriEncrypt64( GXEncryptionTmp +  Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
            context.wjLocDisableFrm = 1;
         }
         // Each breadcrumb change is sent to the client again with ajax_rsp_assign_sdt_attri, so
         // the page shows the latest state of AV7SdtBread.
         AV7SdtBread.gxTpr_Nometelaatual = "Datos del esquema";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7SdtBread", AV7SdtBread);
         // The "Listado de Esquemas" level is added only when the previous screen was PELNORA021.
         // From any other screen the trail has just the control panel above this page.
         if ( StringUtil.StrCmp(AV18TelaAnterior, "PELNORA021") == 0 )
         {
            // The second level needs both a title and a link; each is set and then sent to the
            // client.
            AV7SdtBread.gxTpr_Nometelaanterior2 = "Listado de Esquemas";
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7SdtBread", AV7SdtBread);
            AV7SdtBread.gxTpr_Linktelaanterior2 = formatLink("pelnora021.aspx") ;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7SdtBread", AV7SdtBread);
         }
         // The first level is always the control panel, linked to pelnora020.aspx, whichever
         // screen came before.
         AV7SdtBread.gxTpr_Nometelaanterior1 = "Panel de control";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7SdtBread", AV7SdtBread);
         AV7SdtBread.gxTpr_Linktelaanterior1 = formatLink("pelnora020.aspx") ;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7SdtBread", AV7SdtBread);
         // The finished breadcrumb is serialized to XML and stored in the web session under the
         // key "Bread".
         AV8WebSession.Set("Bread", AV7SdtBread.ToXml(false, true, "", ""));
      }

      /// <summary>
      /// Enter event: does no processing of its own and only asks for an Ajax refresh of the page.
      /// </summary>
      protected void E120B2( )
      {
         /* Enter Routine */
         returnInSub = false;
         context.DoAjaxRefresh();
      }

      /// <summary>
      /// Event for 'Tmpnuparametros': like Enter, it only triggers an Ajax refresh.
      /// </summary>
      protected void E130B2( )
      {
         /* 'Tmpnuparametros' Routine */
         returnInSub = false;
         context.DoAjaxRefresh();
      }

      /// <summary>
      /// Event for 'Timages': it only triggers an Ajax refresh.
      /// </summary>
      protected void E140B2( )
      {
         /* 'Timages' Routine */
         returnInSub = false;
         context.DoAjaxRefresh();
      }

      /// <summary>
      /// Cancel event: leaves the screen with empty return parameters and their metadata, disables
      /// the form and sets nUserReturn to 1.
      /// </summary>
      protected void E150B2( )
      {
         /* Cancel_Click Routine */
         returnInSub = false;
         context.setWebReturnParms(new Object[] {});
         context.setWebReturnParmsMetadata(new Object[] {});
         context.wjLocDisableFrm = 1;
         context.nUserReturn = (short)(1);
         // returnInSub is set to true before returning, so the caller can tell that this routine
         // ended the flow early.
         returnInSub = true;
         if (true) return;
      }

      /// <summary>
      /// Copies the current values into the Z snapshot fields; GX_JID selects the source. For 30 or
      /// 0, outside insert mode the values come from the T000B3 cursor buffers, and in insert mode
      /// from the A fields. For -30, every A field is copied, including the key and the looked-up
      /// descriptions.
      /// </summary>
      protected void ZM0B26( short GX_JID )
      {
         if ( ( GX_JID == 30 ) || ( GX_JID == 0 ) )
         {
            // Outside insert mode the snapshot is taken from the T000B3 buffers, so Z holds the
            // values read from the database and not the ones edited on the form.
            if ( ! IsIns( )  )
            {
               Z187EsqVerCFE = T000B3_A187EsqVerCFE[0] ;
               Z185EsqAtivoInativo = T000B3_A185EsqAtivoInativo[0] ;
               Z450EsqDescricao = T000B3_A450EsqDescricao[0] ;
               Z497EsqAmbiente = T000B3_A497EsqAmbiente[0] ;
               Z186EsqVerSobre = T000B3_A186EsqVerSobre[0] ;
               Z188EsqVerConsulta = T000B3_A188EsqVerConsulta[0] ;
               Z189EsqVerReporte = T000B3_A189EsqVerReporte[0] ;
               Z559EsqVerAnulacao = T000B3_A559EsqVerAnulacao[0] ;
               Z190EsqArquivoSobre = T000B3_A190EsqArquivoSobre[0] ;
               Z191EsqArquivoReporte = T000B3_A191EsqArquivoReporte[0] ;
               Z192EsqArquivoCFE = T000B3_A192EsqArquivoCFE[0] ;
               Z489EsqArquivoCAE = T000B3_A489EsqArquivoCAE[0] ;
               Z558EsqArquivoAnulacao = T000B3_A558EsqArquivoAnulacao[0] ;
               Z826EsqArquivoAceitacao = T000B3_A826EsqArquivoAceitacao[0] ;
               Z250EsqWsvCodigo = T000B3_A250EsqWsvCodigo[0] ;
               Z465WsvAssAdmin = T000B3_A465WsvAssAdmin[0] ;
               Z466WsvAssGestao = T000B3_A466WsvAssGestao[0] ;
               Z467WsvAssFirma = T000B3_A467WsvAssFirma[0] ;
               Z1177EsqDgiCnsWsvCodigo = T000B3_A1177EsqDgiCnsWsvCodigo[0] ;
               Z1366EsqDgiCnRWsvCodigo = T000B3_A1366EsqDgiCnRWsvCodigo[0] ;
            }
            else
            {
               // In insert mode there is no row read from the database, so the form's own A values
               // become the snapshot.
               Z187EsqVerCFE = A187EsqVerCFE ;
               Z185EsqAtivoInativo = A185EsqAtivoInativo ;
               Z450EsqDescricao = A450EsqDescricao ;
               Z497EsqAmbiente = A497EsqAmbiente ;
               Z186EsqVerSobre = A186EsqVerSobre ;
               Z188EsqVerConsulta = A188EsqVerConsulta ;
               Z189EsqVerReporte = A189EsqVerReporte ;
               Z559EsqVerAnulacao = A559EsqVerAnulacao ;
               Z190EsqArquivoSobre = A190EsqArquivoSobre ;
               Z191EsqArquivoReporte = A191EsqArquivoReporte ;
               Z192EsqArquivoCFE = A192EsqArquivoCFE ;
               Z489EsqArquivoCAE = A489EsqArquivoCAE ;
               Z558EsqArquivoAnulacao = A558EsqArquivoAnulacao ;
               Z826EsqArquivoAceitacao = A826EsqArquivoAceitacao ;
               Z250EsqWsvCodigo = A250EsqWsvCodigo ;
               Z465WsvAssAdmin = A465WsvAssAdmin ;
               Z466WsvAssGestao = A466WsvAssGestao ;
               Z467WsvAssFirma = A467WsvAssFirma ;
               Z1177EsqDgiCnsWsvCodigo = A1177EsqDgiCnsWsvCodigo ;
               Z1366EsqDgiCnRWsvCodigo = A1366EsqDgiCnRWsvCodigo ;
            }
         }
         if ( GX_JID == -30 )
         {
            // Only the -30 case copies the key A184EsqCodigo and the description and address
            // fields. Load0B26 uses it right after reading a row, so the whole loaded row is
            // snapshotted.
            Z184EsqCodigo = A184EsqCodigo ;
            Z187EsqVerCFE = A187EsqVerCFE ;
            Z185EsqAtivoInativo = A185EsqAtivoInativo ;
            Z450EsqDescricao = A450EsqDescricao ;
            Z497EsqAmbiente = A497EsqAmbiente ;
            Z186EsqVerSobre = A186EsqVerSobre ;
            Z188EsqVerConsulta = A188EsqVerConsulta ;
            Z189EsqVerReporte = A189EsqVerReporte ;
            Z559EsqVerAnulacao = A559EsqVerAnulacao ;
            Z190EsqArquivoSobre = A190EsqArquivoSobre ;
            Z191EsqArquivoReporte = A191EsqArquivoReporte ;
            Z192EsqArquivoCFE = A192EsqArquivoCFE ;
            Z489EsqArquivoCAE = A489EsqArquivoCAE ;
            Z558EsqArquivoAnulacao = A558EsqArquivoAnulacao ;
            Z826EsqArquivoAceitacao = A826EsqArquivoAceitacao ;
            Z250EsqWsvCodigo = A250EsqWsvCodigo ;
            Z465WsvAssAdmin = A465WsvAssAdmin ;
            Z466WsvAssGestao = A466WsvAssGestao ;
            Z467WsvAssFirma = A467WsvAssFirma ;
            Z1177EsqDgiCnsWsvCodigo = A1177EsqDgiCnsWsvCodigo ;
            Z1366EsqDgiCnRWsvCodigo = A1366EsqDgiCnRWsvCodigo ;
            Z515EsqWsvDescricao = A515EsqWsvDescricao ;
            Z1181EsqWsvDireccion = A1181EsqWsvDireccion ;
            Z1178EsqDgiCnsWsvDescricao = A1178EsqDgiCnsWsvDescricao ;
            Z1182EsqDgiCnsWsvDireccion = A1182EsqDgiCnsWsvDireccion ;
            Z516WsvAssAdminDescricao = A516WsvAssAdminDescricao ;
            Z517WsvAssGestaoDescricao = A517WsvAssGestaoDescricao ;
            Z518WsvAssFirmaDescricao = A518WsvAssFirmaDescricao ;
         }
      }

      /// <summary>
      /// Runs the setup that does not depend on the mode: fills the three signature web-service
      /// dropdowns and hides the key field.
      /// </summary>
      protected void standaloneNotModal( )
      {
         GXAWSVASSADMIN_html0B26( ) ;
         GXAWSVASSGESTAO_html0B26( ) ;
         GXAWSVASSFIRMA_html0B26( ) ;
         // The record key is hidden from the user; the form keeps it in the EsqCodigo control but
         // does not show it.
         edtEsqCodigo_Visible = 0;
         AssignProp("", false, edtEsqCodigo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtEsqCodigo_Visible), 5, 0), true);
      }

      /// <summary>
      /// Runs the setup that depends on the mode: enables bttButton1 except in display mode, and in
      /// insert mode fills in the signature service descriptions.
      /// </summary>
      protected void standaloneModal( )
      {
         // In display mode ("DSP") the button is disabled. Every other mode enables it, and both
         // branches push the new state to the client.
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            bttButton1_Enabled = 0;
            AssignProp("", false, bttButton1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttButton1_Enabled), 5, 0), true);
         }
         else
         {
            bttButton1_Enabled = 1;
            AssignProp("", false, bttButton1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttButton1_Enabled), 5, 0), true);
         }
         // The lookups run only in insert mode while Gx_BScreen is 0. CheckExtendedTable0B26 sets
         // Gx_BScreen to 1 before calling here, so these reads are skipped there, where the same
         // cursors run again with validation.
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( Gx_BScreen == 0 ) )
         {
            /* Using cursor T000B5 */
            pr_default.execute(3, new Object[] {n465WsvAssAdmin, A465WsvAssAdmin});
            // The description is taken from the cursor buffer right after it executes; cursor 3 is
            // then closed so it can be run again later.
            A516WsvAssAdminDescricao = T000B5_A516WsvAssAdminDescricao[0] ;
            pr_default.close(3);
            /* Using cursor T000B6 */
            pr_default.execute(4, new Object[] {n466WsvAssGestao, A466WsvAssGestao});
            A517WsvAssGestaoDescricao = T000B6_A517WsvAssGestaoDescricao[0] ;
            pr_default.close(4);
            /* Using cursor T000B7 */
            pr_default.execute(5, new Object[] {n467WsvAssFirma, A467WsvAssFirma});
            A518WsvAssFirmaDescricao = T000B7_A518WsvAssFirmaDescricao[0] ;
            pr_default.close(5);
         }
      }

      /// <summary>
      /// Reads the Esq record whose key is A184EsqCodigo through cursor 8 (T000B10) and copies
      /// every column into the A fields. Visible fields are sent to the page, and the whole row is
      /// snapshotted. OnLoadActions0B26 runs afterwards whether or not a row was found.
      /// </summary>
      protected void Load0B26( )
      {
         /* Using cursor T000B10 */
         pr_default.execute(8, new Object[] {A184EsqCodigo});
         // Status 101 is treated as "no row", so the copy runs only when the key exists.
         // RcdFound26 is set to 1 only on this path.
         if ( (pr_default.getStatus(8) != 101) )
         {
            RcdFound26 = 1;
            A187EsqVerCFE = T000B10_A187EsqVerCFE[0] ;
            // Numeric fields are formatted with their length and decimals before going to the
            // client. For example, a version of 1 with length 3 and 1 decimal is shown as "1.0".
            AssignAttri("", false, "A187EsqVerCFE", StringUtil.LTrimStr( A187EsqVerCFE, 3, 1));
            A185EsqAtivoInativo = T000B10_A185EsqAtivoInativo[0] ;
            AssignAttri("", false, "A185EsqAtivoInativo", A185EsqAtivoInativo);
            A450EsqDescricao = T000B10_A450EsqDescricao[0] ;
            AssignAttri("", false, "A450EsqDescricao", A450EsqDescricao);
            A497EsqAmbiente = T000B10_A497EsqAmbiente[0] ;
            AssignAttri("", false, "A497EsqAmbiente", StringUtil.Str( (decimal)(A497EsqAmbiente), 1, 0));
            A186EsqVerSobre = T000B10_A186EsqVerSobre[0] ;
            AssignAttri("", false, "A186EsqVerSobre", StringUtil.LTrimStr( A186EsqVerSobre, 5, 2));
            A188EsqVerConsulta = T000B10_A188EsqVerConsulta[0] ;
            AssignAttri("", false, "A188EsqVerConsulta", StringUtil.LTrimStr( A188EsqVerConsulta, 5, 2));
            A189EsqVerReporte = T000B10_A189EsqVerReporte[0] ;
            AssignAttri("", false, "A189EsqVerReporte", StringUtil.LTrimStr( A189EsqVerReporte, 5, 1));
            A559EsqVerAnulacao = T000B10_A559EsqVerAnulacao[0] ;
            AssignAttri("", false, "A559EsqVerAnulacao", StringUtil.LTrimStr( A559EsqVerAnulacao, 3, 1));
            A190EsqArquivoSobre = T000B10_A190EsqArquivoSobre[0] ;
            AssignAttri("", false, "A190EsqArquivoSobre", A190EsqArquivoSobre);
            A191EsqArquivoReporte = T000B10_A191EsqArquivoReporte[0] ;
            AssignAttri("", false, "A191EsqArquivoReporte", A191EsqArquivoReporte);
            A192EsqArquivoCFE = T000B10_A192EsqArquivoCFE[0] ;
            AssignAttri("", false, "A192EsqArquivoCFE", A192EsqArquivoCFE);
            A489EsqArquivoCAE = T000B10_A489EsqArquivoCAE[0] ;
            AssignAttri("", false, "A489EsqArquivoCAE", A489EsqArquivoCAE);
            A558EsqArquivoAnulacao = T000B10_A558EsqArquivoAnulacao[0] ;
            AssignAttri("", false, "A558EsqArquivoAnulacao", A558EsqArquivoAnulacao);
            A826EsqArquivoAceitacao = T000B10_A826EsqArquivoAceitacao[0] ;
            AssignAttri("", false, "A826EsqArquivoAceitacao", A826EsqArquivoAceitacao);
            // The descriptions and addresses of the referenced web services come from the same
            // joined read. They are not sent to the page here.
            A515EsqWsvDescricao = T000B10_A515EsqWsvDescricao[0] ;
            A1181EsqWsvDireccion = T000B10_A1181EsqWsvDireccion[0] ;
            // The n flags copy the null state of nullable columns, so a null address or reference
            // code stays apart from a real value.
            n1181EsqWsvDireccion = T000B10_n1181EsqWsvDireccion[0] ;
            A1178EsqDgiCnsWsvDescricao = T000B10_A1178EsqDgiCnsWsvDescricao[0] ;
            A1182EsqDgiCnsWsvDireccion = T000B10_A1182EsqDgiCnsWsvDireccion[0] ;
            n1182EsqDgiCnsWsvDireccion = T000B10_n1182EsqDgiCnsWsvDireccion[0] ;
            A516WsvAssAdminDescricao = T000B10_A516WsvAssAdminDescricao[0] ;
            A517WsvAssGestaoDescricao = T000B10_A517WsvAssGestaoDescricao[0] ;
            A518WsvAssFirmaDescricao = T000B10_A518WsvAssFirmaDescricao[0] ;
            A250EsqWsvCodigo = T000B10_A250EsqWsvCodigo[0] ;
            AssignAttri("", false, "A250EsqWsvCodigo", StringUtil.LTrimStr( (decimal)(A250EsqWsvCodigo), 10, 0));
            A465WsvAssAdmin = T000B10_A465WsvAssAdmin[0] ;
            n465WsvAssAdmin = T000B10_n465WsvAssAdmin[0] ;
            AssignAttri("", false, "A465WsvAssAdmin", StringUtil.LTrimStr( (decimal)(A465WsvAssAdmin), 10, 0));
            A466WsvAssGestao = T000B10_A466WsvAssGestao[0] ;
            n466WsvAssGestao = T000B10_n466WsvAssGestao[0] ;
            AssignAttri("", false, "A466WsvAssGestao", StringUtil.LTrimStr( (decimal)(A466WsvAssGestao), 10, 0));
            A467WsvAssFirma = T000B10_A467WsvAssFirma[0] ;
            n467WsvAssFirma = T000B10_n467WsvAssFirma[0] ;
            AssignAttri("", false, "A467WsvAssFirma", StringUtil.LTrimStr( (decimal)(A467WsvAssFirma), 10, 0));
            A1177EsqDgiCnsWsvCodigo = T000B10_A1177EsqDgiCnsWsvCodigo[0] ;
            n1177EsqDgiCnsWsvCodigo = T000B10_n1177EsqDgiCnsWsvCodigo[0] ;
            AssignAttri("", false, "A1177EsqDgiCnsWsvCodigo", StringUtil.LTrimStr( (decimal)(A1177EsqDgiCnsWsvCodigo), 10, 0));
            A1366EsqDgiCnRWsvCodigo = T000B10_A1366EsqDgiCnRWsvCodigo[0] ;
            n1366EsqDgiCnRWsvCodigo = T000B10_n1366EsqDgiCnRWsvCodigo[0] ;
            AssignAttri("", false, "A1366EsqDgiCnRWsvCodigo", StringUtil.LTrimStr( (decimal)(A1366EsqDgiCnRWsvCodigo), 10, 0));
            // Snapshots the full loaded row, key included, into the Z fields.
            ZM0B26( -30) ;
         }
         // The cursor is closed before the load actions run, even when no row was found.
         pr_default.close(8);
         OnLoadActions0B26( ) ;
      }

      /// <summary>
      /// Sets the program name and refills the three dropdowns that take A497EsqAmbiente. It then
      /// copies the O values of the four versions into the AV Old variables and sends them to the
      /// client.
      /// </summary>
      protected void OnLoadActions0B26( )
      {
         AV19Pgmname = "TNUC008";
         AssignAttri("", false, "AV19Pgmname", AV19Pgmname);
         // Each of the three dropdowns is refilled with A497EsqAmbiente as its argument, so it is
         // rebuilt whenever the record is loaded.
         GXAESQWSVCODIGO_html0B26( A497EsqAmbiente) ;
         GXAESQDGICNSWSVCODIGO_html0B26( A497EsqAmbiente) ;
         GXAESQDGICNRWSVCODIGO_html0B26( A497EsqAmbiente) ;
         // The O values are copied into the AV Old variables, so the page keeps a separate copy of
         // the versions held before any edit.
         AV14OldEsqVerSobre = O186EsqVerSobre ;
         AssignAttri("", false, "AV14OldEsqVerSobre", StringUtil.LTrimStr( AV14OldEsqVerSobre, 5, 2));
         AV15OldEsqVerCFE = O187EsqVerCFE ;
         AssignAttri("", false, "AV15OldEsqVerCFE", StringUtil.LTrimStr( AV15OldEsqVerCFE, 3, 1));
         AV16OldEsqVerConsulta = O188EsqVerConsulta ;
         AssignAttri("", false, "AV16OldEsqVerConsulta", StringUtil.LTrimStr( AV16OldEsqVerConsulta, 5, 2));
         AV17OldEsqVerReporte = O189EsqVerReporte ;
         AssignAttri("", false, "AV17OldEsqVerReporte", StringUtil.LTrimStr( AV17OldEsqVerReporte, 5, 1));
      }

      /// <summary>
      /// Checks the record before it is saved. Each failed check adds a message, sets AnyError to 1
      /// and moves the focus to the failing control. Errors pile up, so several messages can be
      /// shown at once.
      /// </summary>
      protected void CheckExtendedTable0B26( )
      {
         // Gx_BScreen is set to 1 first, so standaloneModal skips its own lookups of the signature
         // descriptions; they are read and checked below instead.
         Gx_BScreen = 1;
         standaloneModal( ) ;
         AV19Pgmname = "TNUC008";
         AssignAttri("", false, "AV19Pgmname", AV19Pgmname);
         // Status may only be "A" or "I"; any other value, the empty string included, is out of
         // range.
         if ( ! ( (StringUtil.StrCmp(A185EsqAtivoInativo, "A")==0) || (StringUtil.StrCmp(A185EsqAtivoInativo, "I")==0) ) )
         {
            GX_msglist.addItem("Campo Status fuera de rango", "OutOfRange", 1, "ESQATIVOINATIVO");
            AnyError = 1;
            GX_FocusControl = cmbEsqAtivoInativo_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // The dropdowns that take A497EsqAmbiente are refilled before the range check, using
         // whatever value is on the form.
         GXAESQWSVCODIGO_html0B26( A497EsqAmbiente) ;
         GXAESQDGICNSWSVCODIGO_html0B26( A497EsqAmbiente) ;
         GXAESQDGICNRWSVCODIGO_html0B26( A497EsqAmbiente) ;
         // Environment must be 1, 2 or 3. If both status and environment fail, for example "X" and
         // 4, both messages are added and focus ends on the environment combo, because it is set
         // last.
         if ( ! ( (A497EsqAmbiente==1) || (A497EsqAmbiente==2) || (A497EsqAmbiente==3) ) )
         {
            GX_msglist.addItem("Campo Ambiente fuera de rango", "OutOfRange", 1, "ESQAMBIENTE");
            AnyError = 1;
            GX_FocusControl = cmbEsqAmbiente_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         AV14OldEsqVerSobre = O186EsqVerSobre ;
         AssignAttri("", false, "AV14OldEsqVerSobre", StringUtil.LTrimStr( AV14OldEsqVerSobre, 5, 2));
         AV15OldEsqVerCFE = O187EsqVerCFE ;
         AssignAttri("", false, "AV15OldEsqVerCFE", StringUtil.LTrimStr( AV15OldEsqVerCFE, 3, 1));
         AV16OldEsqVerConsulta = O188EsqVerConsulta ;
         AssignAttri("", false, "AV16OldEsqVerConsulta", StringUtil.LTrimStr( AV16OldEsqVerConsulta, 5, 2));
         AV17OldEsqVerReporte = O189EsqVerReporte ;
         AssignAttri("", false, "AV17OldEsqVerReporte", StringUtil.LTrimStr( AV17OldEsqVerReporte, 5, 1));
         /* Using cursor T000B4 */
         pr_default.execute(2, new Object[] {A250EsqWsvCodigo});
         if ( (pr_default.getStatus(2) == 101) )
         {
            GX_msglist.addItem("No existe 'Subtipo de Web Services apra Esquemas'.", "ForeignKeyNotFound", 1, "ESQWSVCODIGO");
            AnyError = 1;
            GX_FocusControl = dynEsqWsvCodigo_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // The description and address are taken from the cursor buffer after the existence check,
         // then the cursor is closed.
         A515EsqWsvDescricao = T000B4_A515EsqWsvDescricao[0] ;
         A1181EsqWsvDireccion = T000B4_A1181EsqWsvDireccion[0] ;
         n1181EsqWsvDireccion = T000B4_n1181EsqWsvDireccion[0] ;
         pr_default.close(2);
         /* Using cursor T000B8 */
         pr_default.execute(6, new Object[] {n1177EsqDgiCnsWsvCodigo, A1177EsqDgiCnsWsvCodigo});
         if ( (pr_default.getStatus(6) == 101) )
         {
            if ( ! ( (0==A1177EsqDgiCnsWsvCodigo) ) )
            {
               GX_msglist.addItem("No existe 'Web Service_ X_ Esquema_ Consulta DGI'.", "ForeignKeyNotFound", 1, "ESQDGICNSWSVCODIGO");
               AnyError = 1;
               GX_FocusControl = dynEsqDgiCnsWsvCodigo_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         A1178EsqDgiCnsWsvDescricao = T000B8_A1178EsqDgiCnsWsvDescricao[0] ;
         A1182EsqDgiCnsWsvDireccion = T000B8_A1182EsqDgiCnsWsvDireccion[0] ;
         n1182EsqDgiCnsWsvDireccion = T000B8_n1182EsqDgiCnsWsvDireccion[0] ;
         pr_default.close(6);
         /* Using cursor T000B5 */
         pr_default.execute(3, new Object[] {n465WsvAssAdmin, A465WsvAssAdmin});
         if ( (pr_default.getStatus(3) == 101) )
         {
            if ( ! ( (0==A465WsvAssAdmin) ) )
            {
               GX_msglist.addItem("No existe 'WS_ X_ Esq ADM'.", "ForeignKeyNotFound", 1, "WSVASSADMIN");
               AnyError = 1;
               GX_FocusControl = dynWsvAssAdmin_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         A516WsvAssAdminDescricao = T000B5_A516WsvAssAdminDescricao[0] ;
         pr_default.close(3);
         /* Using cursor T000B6 */
         pr_default.execute(4, new Object[] {n466WsvAssGestao, A466WsvAssGestao});
         if ( (pr_default.getStatus(4) == 101) )
         {
            if ( ! ( (0==A466WsvAssGestao) ) )
            {
               GX_msglist.addItem("No existe 'WS_ X_ Esq Claves'.", "ForeignKeyNotFound", 1, "WSVASSGESTAO");
               AnyError = 1;
               GX_FocusControl = dynWsvAssGestao_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         A517WsvAssGestaoDescricao = T000B6_A517WsvAssGestaoDescricao[0] ;
         pr_default.close(4);
         /* Using cursor T000B7 */
         pr_default.execute(5, new Object[] {n467WsvAssFirma, A467WsvAssFirma});
         if ( (pr_default.getStatus(5) == 101) )
         {
            if ( ! ( (0==A467WsvAssFirma) ) )
            {
               GX_msglist.addItem("No existe 'WS_ X_ Esq Firma'.", "ForeignKeyNotFound", 1, "WSVASSFIRMA");
               AnyError = 1;
               GX_FocusControl = dynWsvAssFirma_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         A518WsvAssFirmaDescricao = T000B7_A518WsvAssFirmaDescricao[0] ;
         pr_default.close(5);
         /* Using cursor T000B9 */
         pr_default.execute(7, new Object[] {n1366EsqDgiCnRWsvCodigo, A1366EsqDgiCnRWsvCodigo});
         if ( (pr_default.getStatus(7) == 101) )
         {
            if ( ! ( (0==A1366EsqDgiCnRWsvCodigo) ) )
            {
               GX_msglist.addItem("No existe 'Esquema_x_Web Services'.", "ForeignKeyNotFound", 1, "ESQDGICNRWSVCODIGO");
               AnyError = 1;
               GX_FocusControl = dynEsqDgiCnRWsvCodigo_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         pr_default.close(7);
      }

      /// <summary>
      /// Closes every cursor that CheckExtendedTable0B26 opens (2, 6, 3, 4, 5 and 7), so they can
      /// be run again on the next check.
      /// </summary>
      protected void CloseExtendedTableCursors0B26( )
      {
         pr_default.close(2);
         pr_default.close(6);
         pr_default.close(3);
         pr_default.close(4);
         pr_default.close(5);
         pr_default.close(7);
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Looks up the web service for one code and writes a JSON-style reply. If it finds "A" with
      /// address "B", the reply is [["A","B"]]. If no row exists, an error is added and ",101" is
      /// appended before the closing bracket.
      /// </summary>
      protected void gxLoad_31( long A250EsqWsvCodigo )
      {
         /* Using cursor T000B11 */
         pr_default.execute(9, new Object[] {A250EsqWsvCodigo});
         if ( (pr_default.getStatus(9) == 101) )
         {
            GX_msglist.addItem("No existe 'Subtipo de Web Services apra Esquemas'.", "ForeignKeyNotFound", 1, "ESQWSVCODIGO");
            AnyError = 1;
            GX_FocusControl = dynEsqWsvCodigo_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // The fields are read from the buffer even when no row was found; the 101 marker tells
         // the client the lookup failed.
         A515EsqWsvDescricao = T000B11_A515EsqWsvDescricao[0] ;
         A1181EsqWsvDireccion = T000B11_A1181EsqWsvDireccion[0] ;
         n1181EsqWsvDireccion = T000B11_n1181EsqWsvDireccion[0] ;
         // HTTP headers are set before any text is written, so the reply goes out as a bare data
         // response.
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         // Both values pass through EncodeJSConstant, so quotes or line breaks in them cannot
         // break the array.
         AddString( "\"" + GXUtil.EncodeJSConstant( A515EsqWsvDescricao) + "\"" + "," + "\"" + GXUtil.EncodeJSConstant( A1181EsqWsvDireccion) + "\"" + "]") ;
         if ( (pr_default.getStatus(9) == 101) )
         {
            AddString( "," + "101") ;
         }
         AddString( "]") ;
         pr_default.close(9);
      }

      /// <summary>
      /// Answers one lookup of the DGI query web service in the same array format as gxLoad_31. A
      /// missing row is reported as an error only for a nonzero code, but the ",101" marker is
      /// added whenever no row exists, a code of 0 included.
      /// </summary>
      protected void gxLoad_35( long A1177EsqDgiCnsWsvCodigo )
      {
         /* Using cursor T000B12 */
         pr_default.execute(10, new Object[] {n1177EsqDgiCnsWsvCodigo, A1177EsqDgiCnsWsvCodigo});
         if ( (pr_default.getStatus(10) == 101) )
         {
            if ( ! ( (0==A1177EsqDgiCnsWsvCodigo) ) )
            {
               GX_msglist.addItem("No existe 'Web Service_ X_ Esquema_ Consulta DGI'.", "ForeignKeyNotFound", 1, "ESQDGICNSWSVCODIGO");
               AnyError = 1;
               GX_FocusControl = dynEsqDgiCnsWsvCodigo_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         A1178EsqDgiCnsWsvDescricao = T000B12_A1178EsqDgiCnsWsvDescricao[0] ;
         A1182EsqDgiCnsWsvDireccion = T000B12_A1182EsqDgiCnsWsvDireccion[0] ;
         n1182EsqDgiCnsWsvDireccion = T000B12_n1182EsqDgiCnsWsvDireccion[0] ;
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "\"" + GXUtil.EncodeJSConstant( A1178EsqDgiCnsWsvDescricao) + "\"" + "," + "\"" + GXUtil.EncodeJSConstant( A1182EsqDgiCnsWsvDireccion) + "\"" + "]") ;
         // The 101 marker depends only on the cursor status, not on the zero-code exemption above,
         // so the client can tell that no row was found.
         if ( (pr_default.getStatus(10) == 101) )
         {
            AddString( "," + "101") ;
         }
         AddString( "]") ;
         pr_default.close(10);
      }
   }

}
