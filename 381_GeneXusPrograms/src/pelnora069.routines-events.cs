/*
 * Handles events and subroutines for a web page that lists and maintains the software solutions
 * tied to the company in AV26TNUC007RUT, keyed by its Empruc. Grid_Load reads the company's
 * solution rows. For each row it looks up the software name and builds delete and status links,
 * then sends the row. Button and grid-action events pass an operation code, the RUC and a solution
 * id to pnuc683, and show any error through pnuc037. The subroutines share their results through
 * fields rather than parameters. S162 leaves the partner key and sequence in AV60SocClaveSocio and
 * AV55SocSequencial, so it must run before S132 queries cursor 6 with that sequence.
 */
using System;
using System.Web;
using System.Web.UI;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebSockets;
using GeneXus.Programs;
namespace GeneXus.Programs
{
   public partial class pelnora069 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Enter event: its only work is the 'DATAREPENVIO' check in S142, which shows or hides the
      /// daily-report date inputs.
      /// </summary>
      protected void E148S2( )
      {
         /* Enter Routine */
         returnInSub = false;
         /* Execute user subroutine: 'DATAREPENVIO' */
         S142 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Loads the grid from cursor 4, filtered by the company RUC, and emits one grid row per
      /// record until the cursor reports status 101, meaning no more rows.
      /// </summary>
      private void E218S2( )
      {
         /* Grid_Load Routine */
         returnInSub = false;
         /* Using cursor H008S6 */
         pr_default.execute(4, new Object[] {AV26TNUC007RUT.gxTpr_Empruc});
         while ( (pr_default.getStatus(4) != 101) )
         {
            A156EmpRuc = H008S6_A156EmpRuc[0];
            A2188SolSequencial = H008S6_A2188SolSequencial[0];
            A2195EmpSolStatus = H008S6_A2195EmpSolStatus[0];
            AV69SolSequencial = A2188SolSequencial;
            AssignAttri("", false, "AV69SolSequencial", StringUtil.LTrimStr( (decimal)(AV69SolSequencial), 10, 0));
            // A signed token of the value, formatted with the ZZZZZZZZZ9 picture, is written as a
            // hidden field next to the variable.
            GxWebStd.gx_hidden_field( context, "gxhash_vSOLSEQUENCIAL", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV69SolSequencial), "ZZZZZZZZZ9"), context));
            AV70gridSolSequencial = AV69SolSequencial;
            AV68gridEmpSolStatus = A2195EmpSolStatus;
            /* Execute user subroutine: 'SOLSEARCH' */
            S157 ();
            // When a subroutine asks to return, cursor 4 is closed first so the slot is not left
            // open; returnInSub stays true so callers also stop.
            if (returnInSub) { pr_default.close(4); returnInSub = true; if (true) return;}
            // Builds the delete link from the sequence: Str pads it to 10 characters and Trim
            // strips the padding, so sequence 42 yields javascript:delCod(42).
            AV64delCod = "<a class=\"ico ico-file-x icon-link-sm bcontexto\" href=\"javascript:delCod(" + StringUtil.Trim( StringUtil.Str( (decimal)(AV70gridSolSequencial), 10, 0)) + ")\"><span>Eliminar</span></a>";
            // The %1 placeholder in the class list is filled just below, so a row with status "A"
            // gets icon-on and any other status, including blank, gets icon-off.
            AV63edit = "<a class=\"ico ico-power-off icon-link-sm icon-%1 bcontexto\" href=\"javascript:changeStatus(" + StringUtil.Trim( StringUtil.Str( (decimal)(AV70gridSolSequencial), 10, 0)) + ")\"><span>Status</span></a>";
            if ( StringUtil.StrCmp(AV68gridEmpSolStatus, "A") == 0 )
            {
               AV63edit = StringUtil.Format( AV63edit, "on", "", "", "", "", "", "", "", "");
            }
            else
            {
               AV63edit = StringUtil.Format( AV63edit, "off", "", "", "", "", "", "", "", "");
            }
            // wbStart is left alone once it is -1; otherwise it is set to 186 before the row is
            // sent.
            if ( ( wbStart != -1 ) )
            {
               wbStart = 186;
            }
            // Each record produces a visible row and a matching security row, in that order,
            // before the cursor advances.
            sendrow_1862( ) ;
            sendsecurityrow_1862( ) ;
            pr_default.readNext(4);
         }
         pr_default.close(4);
         // After the loop the status combobox shows the status of the last row read; with no rows
         // it keeps whatever AV68gridEmpSolStatus already held.
         cmbavGridempsolstatus.CurrentValue = StringUtil.RTrim( AV68gridEmpSolStatus);
      }

      /// <summary>
      /// Include-solution button: a value of 0 means nothing is chosen, matching the blank "0" item
      /// that S132 puts first in the combobox.
      /// </summary>
      protected void E158S2( )
      {
         /* 'Btnincluirsol' Routine */
         returnInSub = false;
         if ( ! (0==AV56DeclaracionTipoSoluciones) )
         {
            // Asks pnuc683 to insert the chosen solution for this RUC; an empty AV72ErrorDsc after
            // the call is treated as success and leaves the page unchanged.
            new pnuc683(context ).execute( "INS", AV26TNUC007RUT.gxTpr_Empruc, AV56DeclaracionTipoSoluciones, out  AV72ErrorDsc) ;
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV72ErrorDsc)) )
            {
               // The caption carries a script tag, so rendering the label scrolls the page to the
               // top where the message label sits.
               lblJs3_Caption = "<script>window.scrollTo(0,0)</script>";
               AssignProp("", false, lblJs3_Internalname, "Caption", lblJs3_Caption, true);
               GXt_char3 = "";
               // The trimmed error text is passed with level 3, and the string pnuc037 returns
               // becomes the message label's caption.
               new pnuc037(context ).execute( StringUtil.Trim( AV72ErrorDsc), 3, "", out  GXt_char3) ;
               lblTxtmensagem2_Caption = GXt_char3;
               AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
            }
         }
         else
         {
            lblJs3_Caption = "<script>window.scrollTo(0,0)</script>";
            AssignProp("", false, lblJs3_Internalname, "Caption", lblJs3_Caption, true);
            GXt_char3 = "";
            new pnuc037(context ).execute( "Una solución debe ser seleccionada.", 3, "", out  GXt_char3) ;
            lblTxtmensagem2_Caption = GXt_char3;
            AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
         }
      }

      protected void E168S2( )
      {
         /* Gridactions_Dltclick Routine */
         returnInSub = false;
         // Grid delete action: AV71id is parsed as text with "." as the decimal separator.
         // Rounding to 18 places leaves whole ids unchanged, and the cast to long drops any
         // fraction, so "12.7" becomes 12. Any error text returned is not shown here.
         new pnuc683(context ).execute( "DLT", AV26TNUC007RUT.gxTpr_Empruc, (long)(Math.Round(NumberUtil.Val( AV71id, "."), 18, MidpointRounding.ToEven)), out  AV72ErrorDsc) ;
      }

      protected void E178S2( )
      {
         /* Gridactions_Editclick Routine */
         returnInSub = false;
         // Grid edit action: parses AV71id the same way as the delete action and calls pnuc683
         // with "UPD" instead of "DLT".
         new pnuc683(context ).execute( "UPD", AV26TNUC007RUT.gxTpr_Empruc, (long)(Math.Round(NumberUtil.Val( AV71id, "."), 18, MidpointRounding.ToEven)), out  AV72ErrorDsc) ;
      }

      /// <summary>
      /// Shows the two exoneration-rule cells only when the company's exonerated flag is exactly
      /// "S". Any other value, including lowercase "s" or blank, sets the class to displayNone.
      /// </summary>
      protected void S112( )
      {
         returnInSub = false;
         if ( StringUtil.StrCmp(AV26TNUC007RUT.gxTpr_Empcontriexonerado, "S") == 0 )
         {
            cellCeldescnormaexoneracion_Class = "";
            AssignProp("", false, cellCeldescnormaexoneracion_Internalname, "Class", cellCeldescnormaexoneracion_Class, true);
            cellCelnormaexoneracion_Class = "";
            AssignProp("", false, cellCelnormaexoneracion_Internalname, "Class", cellCelnormaexoneracion_Class, true);
         }
         else
         {
            cellCeldescnormaexoneracion_Class = "displayNone";
            AssignProp("", false, cellCeldescnormaexoneracion_Internalname, "Class", cellCeldescnormaexoneracion_Class, true);
            cellCelnormaexoneracion_Class = "displayNone";
            AssignProp("", false, cellCelnormaexoneracion_Internalname, "Class", cellCelnormaexoneracion_Class, true);
         }
      }

      /// <summary>
      /// Runs only when AV40isNuncaExibir is false. It compares the company's production start day,
      /// month and year with AV47Dia, AV38Mes and AV39Ano in that order. The first difference shows
      /// both report-date divs with a level-4 message naming the changed part. If all three match,
      /// the divs are hidden and the message is cleared.
      /// </summary>
      protected void S142( )
      {
         /* 'DATAREPENVIO' Routine */
         returnInSub = false;
         // When the flag is true nothing here runs, so the script and message captions keep their
         // previous values.
         if ( ! AV40isNuncaExibir )
         {
            if ( AV26TNUC007RUT.gxTpr_Empresdia != AV47Dia )
            {
               lblTxtjs_Caption = "<script type=\"text/javascript\"> $(\"#DIVDATREPDIARIO\").show(); $(\"#DIVDATREPDIARIO2\").show();</script>";
               AssignProp("", false, lblTxtjs_Internalname, "Caption", lblTxtjs_Caption, true);
               GXt_char3 = "";
               new pnuc037(context ).execute( "¡Identificamos un cambio en el Día de comienzo en producción! Informe la fecha para empezar la ejecución de la tarea de envío de los reportes diarios (lembrando que a tarea siempre envía el reporte diario del día anterior) y ponga un clic en \"Guardar\"", 4, "", out  GXt_char3) ;
               lblTxtmensagem2_Caption = GXt_char3;
               AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
            }
            else if ( AV26TNUC007RUT.gxTpr_Empresmes != AV38Mes )
            {
               lblTxtjs_Caption = "<script type=\"text/javascript\"> $(\"#DIVDATREPDIARIO\").show(); $(\"#DIVDATREPDIARIO2\").show();</script>";
               AssignProp("", false, lblTxtjs_Internalname, "Caption", lblTxtjs_Caption, true);
               GXt_char3 = "";
               new pnuc037(context ).execute( "¡Identificamos un cambio en el Mes de comienzo en producción! Informe la fecha para empezar la ejecución de la tarea de envío de los reportes diarios (lembrando que a tarea siempre envía el reporte diario del día anterior) y ponga un clic en \"Guardar\"", 4, "", out  GXt_char3) ;
               lblTxtmensagem2_Caption = GXt_char3;
               AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
            }
            else if ( AV26TNUC007RUT.gxTpr_Empresano != AV39Ano )
            {
               lblTxtjs_Caption = "<script type=\"text/javascript\"> $(\"#DIVDATREPDIARIO\").show(); $(\"#DIVDATREPDIARIO2\").show();</script>";
               AssignProp("", false, lblTxtjs_Internalname, "Caption", lblTxtjs_Caption, true);
               GXt_char3 = "";
               new pnuc037(context ).execute( "¡Identificamos un cambio en el Año de comienzo en producción! Informe la fecha para empezar la ejecución de la tarea de envío de los reportes diarios (lembrando que a tarea siempre envía el reporte diario del día anterior) y ponga un clic en \"Guardar\"", 4, "", out  GXt_char3) ;
               lblTxtmensagem2_Caption = GXt_char3;
               AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
            }
            else
            {
               lblTxtjs_Caption = "<script type=\"text/javascript\"> $(\"#DIVDATREPDIARIO\").hide(); $(\"#DIVDATREPDIARIO2\").hide();</script>";
               AssignProp("", false, lblTxtjs_Internalname, "Caption", lblTxtjs_Caption, true);
               lblTxtmensagem2_Caption = "";
               AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
            }
         }
      }

      /// <summary>
      /// Fills the branch combobox from cursor 5 for AV13EmpRuc. Each item's value is the branch
      /// code and its text reads, for example, "Centro - Cod. Int. 7".
      /// </summary>
      protected void S122( )
      {
         /* 'USUARIOS' Routine */
         returnInSub = false;
         /* Using cursor H008S7 */
         pr_default.execute(5, new Object[] {AV13EmpRuc});
         while ( (pr_default.getStatus(5) != 101) )
         {
            A156EmpRuc = H008S7_A156EmpRuc[0];
            A563EmpNomSucursal = H008S7_A563EmpNomSucursal[0];
            A1EmpCodigo = H008S7_A1EmpCodigo[0];
            A2132EmpCasaPrincipal = H008S7_A2132EmpCasaPrincipal[0];
            cmbavEmpcodigo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(A1EmpCodigo), 10, 0)), StringUtil.Trim( A563EmpNomSucursal) + " - Cod. Int. " + StringUtil.Trim( StringUtil.Str( (decimal)(A1EmpCodigo), 10, 0)), 0);
            // A branch flagged "S" is recorded as the main branch; if several rows carry the flag,
            // the last one read wins.
            if ( StringUtil.StrCmp(A2132EmpCasaPrincipal, "S") == 0 )
            {
               AV54EmpCodigoCasaPrincipal = A1EmpCodigo;
               AssignAttri("", false, "AV54EmpCodigoCasaPrincipal", StringUtil.LTrimStr( (decimal)(AV54EmpCodigoCasaPrincipal), 10, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vEMPCODIGOCASAPRINCIPAL", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV54EmpCodigoCasaPrincipal), "ZZZZZZZZZ9"), context));
            }
            pr_default.readNext(5);
         }
         pr_default.close(5);
         // The main branch becomes the combobox's default selection once all branches are loaded.
         AV53EmpCodigo = AV54EmpCodigoCasaPrincipal;
         AssignAttri("", false, "AV53EmpCodigo", StringUtil.LTrimStr( (decimal)(AV53EmpCodigo), 10, 0));
      }

      /// <summary>
      /// Rebuilds the solution combobox for the partner sequence that S162 resolves, so S162 must
      /// run first or cursor 6 is queried with a stale AV55SocSequencial.
      /// </summary>
      protected void S132( )
      {
         /* 'SOLVALID' Routine */
         returnInSub = false;
         /* Execute user subroutine: 'CLAVESOCLOAD' */
         S162 ();
         if (returnInSub) return;
         cmbavDeclaraciontiposoluciones.removeAllItems();
         // A blank item with value "0" is added first; E158S2 reads 0 as "no solution selected".
         cmbavDeclaraciontiposoluciones.addItem("0", "", 0);
         /* Using cursor H008S8 */
         pr_default.execute(6, new Object[] {AV55SocSequencial});
         while ( (pr_default.getStatus(6) != 101) )
         {
            A1574SocSequencial = H008S8_A1574SocSequencial[0];
            A2189SolNomSoftware = H008S8_A2189SolNomSoftware[0];
            A2188SolSequencial = H008S8_A2188SolSequencial[0];
            A2189SolNomSoftware = H008S8_A2189SolNomSoftware[0];
            cmbavDeclaraciontiposoluciones.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(A2188SolSequencial), 4, 0)), A2189SolNomSoftware, 0);
            pr_default.readNext(6);
         }
         pr_default.close(6);
      }

      /// <summary>
      /// Resolves the partner key for the company and then its partner sequence. The key is cleared
      /// first, so a failed lookup leaves it empty.
      /// </summary>
      protected void S162( )
      {
         /* 'CLAVESOCLOAD' Routine */
         returnInSub = false;
         AV60SocClaveSocio = "";
         AssignAttri("", false, "AV60SocClaveSocio", AV60SocClaveSocio);
         // AV113GXLvl470 records whether cursor 7 returned any row at all: 0 for none, 1 once a
         // row is seen.
         AV113GXLvl470 = 0;
         /* Using cursor H008S9 */
         pr_default.execute(7, new Object[] {AV26TNUC007RUT.gxTpr_Empruc});
         while ( (pr_default.getStatus(7) != 101) )
         {
            A2132EmpCasaPrincipal = H008S9_A2132EmpCasaPrincipal[0];
            A156EmpRuc = H008S9_A156EmpRuc[0];
            A1EmpCodigo = H008S9_A1EmpCodigo[0];
            AV113GXLvl470 = 1;
            AV73auxEmpCodigo = A1EmpCodigo;
            AssignAttri("", false, "AV73auxEmpCodigo", StringUtil.LTrimStr( (decimal)(AV73auxEmpCodigo), 10, 0));
            /* Execute user subroutine: 'SOCIDSEARCH' */
            S1710 ();
            if (returnInSub) { pr_default.close(7); returnInSub = true; if (true) return;}
            // Stops at the first company code whose partner key S1710 finds non-empty; otherwise
            // the next row is tried.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV60SocClaveSocio)) )
            {
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.readNext(7);
         }
         pr_default.close(7);
         // The second cursor runs only when cursor 7 returned no rows. If cursor 7 returned rows
         // but none had a key, no fallback happens.
         if ( AV113GXLvl470 == 0 )
         {
            /* Using cursor H008S10 */
            pr_default.execute(8, new Object[] {AV26TNUC007RUT.gxTpr_Empruc});
            while ( (pr_default.getStatus(8) != 101) )
            {
               A156EmpRuc = H008S10_A156EmpRuc[0];
               A1EmpCodigo = H008S10_A1EmpCodigo[0];
               AV73auxEmpCodigo = A1EmpCodigo;
               AssignAttri("", false, "AV73auxEmpCodigo", StringUtil.LTrimStr( (decimal)(AV73auxEmpCodigo), 10, 0));
               /* Execute user subroutine: 'SOCIDSEARCH' */
               S1710 ();
               if (returnInSub) { pr_default.close(8); returnInSub = true; if (true) return;}
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV60SocClaveSocio)) )
               {
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.readNext(8);
            }
            pr_default.close(8);
         }
         /* Using cursor H008S11 */
         pr_default.execute(9, new Object[] {AV60SocClaveSocio});
         while ( (pr_default.getStatus(9) != 101) )
         {
            A1575SocClaveSocio = H008S11_A1575SocClaveSocio[0];
            A1574SocSequencial = H008S11_A1574SocSequencial[0];
            AV55SocSequencial = A1574SocSequencial;
            AssignAttri("", false, "AV55SocSequencial", StringUtil.LTrimStr( (decimal)(AV55SocSequencial), 10, 0));
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(9);
      }

      /// <summary>
      /// Reads only the first row matching AV69SolSequencial and copies its product code and
      /// software name into the grid variables for the row being built.
      /// </summary>
      protected void S157( )
      {
         /* 'SOLSEARCH' Routine */
         returnInSub = false;
         /* Using cursor H008S12 */
         pr_default.execute(10, new Object[] {AV69SolSequencial});
         while ( (pr_default.getStatus(10) != 101) )
         {
            A2188SolSequencial = H008S12_A2188SolSequencial[0];
            A2191SolSolSoftware = H008S12_A2191SolSolSoftware[0];
            A2189SolNomSoftware = H008S12_A2189SolNomSoftware[0];
            AV66gridSolCodProduto = (decimal)(A2191SolSolSoftware);
            AV67gridSolNomSoftware = A2189SolNomSoftware;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(10);
      }

      /// <summary>
      /// Takes the partner key from the first row matching AV73auxEmpCodigo; with no row
      /// AV60SocClaveSocio keeps the value it had, which S162 sets to empty beforehand.
      /// </summary>
      protected void S1710( )
      {
         /* 'SOCIDSEARCH' Routine */
         returnInSub = false;
         /* Using cursor H008S13 */
         pr_default.execute(11, new Object[] {AV73auxEmpCodigo});
         while ( (pr_default.getStatus(11) != 101) )
         {
            A1EmpCodigo = H008S13_A1EmpCodigo[0];
            A508EmpChaveParceiro = H008S13_A508EmpChaveParceiro[0];
            AV60SocClaveSocio = A508EmpChaveParceiro;
            AssignAttri("", false, "AV60SocClaveSocio", AV60SocClaveSocio);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(11);
      }

      /// <summary>
      /// Day, month and year that S142 compares with the company's production start values.
      /// </summary>
      private short AV38Mes ;
      private short AV39Ano ;
      private short AV47Dia ;
      private short A2191SolSolSoftware ;
      private short wbStart ;
      /// <summary>
      /// Selected solution sequence from the combobox; 0 stands for the blank first item.
      /// </summary>
      private short AV56DeclaracionTipoSoluciones ;
      private short AV113GXLvl470 ;
      private long AV54EmpCodigoCasaPrincipal ;
      private long A2188SolSequencial ;
      private long AV69SolSequencial ;
      private long AV70gridSolSequencial ;
      private long AV53EmpCodigo ;
      private long A1EmpCodigo ;
      private long AV55SocSequencial ;
      private long A1574SocSequencial ;
      private long AV73auxEmpCodigo ;
      private decimal AV66gridSolCodProduto ;
      private string AV13EmpRuc ;
      private string A156EmpRuc ;
      private string lblTxtmensagem2_Internalname ;
      private string lblTxtmensagem2_Caption ;
      private string lblTxtjs_Internalname ;
      private string lblTxtjs_Caption ;
      private string lblJs3_Internalname ;
      private string lblJs3_Caption ;
      private string cellCeldescnormaexoneracion_Class ;
      private string cellCeldescnormaexoneracion_Internalname ;
      private string cellCelnormaexoneracion_Class ;
      private string cellCelnormaexoneracion_Internalname ;
      private string GXt_char3 ;
      private bool AV40isNuncaExibir ;
      /// <summary>
      /// Set by a subroutine to ask its callers to stop. Each routine resets it to false on entry
      /// and checks it after each nested call.
      /// </summary>
      private bool returnInSub ;
      private string AV64delCod ;
      private string AV63edit ;
      private string A2195EmpSolStatus ;
      private string A2189SolNomSoftware ;
      /// <summary>
      /// Row id posted by the grid actions as text, parsed into a number before it is passed to
      /// pnuc683.
      /// </summary>
      private string AV71id ;
      private string AV67gridSolNomSoftware ;
      private string AV68gridEmpSolStatus ;
      private string AV72ErrorDsc ;
      private string A563EmpNomSucursal ;
      private string A2132EmpCasaPrincipal ;
      private string AV60SocClaveSocio ;
      private string A1575SocClaveSocio ;
      private string A508EmpChaveParceiro ;
      private GXCombobox cmbavEmpcodigo ;
      private GXCombobox cmbavDeclaraciontiposoluciones ;
      private GXCombobox cmbavGridempsolstatus ;
      private SdtTNUC007RUT AV26TNUC007RUT ;
      /// <summary>
      /// Data provider whose cursor slots 4 to 11 serve the queries in this file; each slot is
      /// closed after its loop.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Output buffers for the cursors: after each execute or readNext, element 0 holds the
      /// current row's column value.
      /// </summary>
      private string[] H008S6_A156EmpRuc ;
      private long[] H008S6_A2188SolSequencial ;
      private string[] H008S6_A2195EmpSolStatus ;
      private string[] H008S7_A156EmpRuc ;
      private string[] H008S7_A563EmpNomSucursal ;
      private long[] H008S7_A1EmpCodigo ;
      private string[] H008S7_A2132EmpCasaPrincipal ;
      private long[] H008S8_A1574SocSequencial ;
      private string[] H008S8_A2189SolNomSoftware ;
      private long[] H008S8_A2188SolSequencial ;
      private string[] H008S9_A2132EmpCasaPrincipal ;
      private string[] H008S9_A156EmpRuc ;
      private long[] H008S9_A1EmpCodigo ;
      private string[] H008S10_A156EmpRuc ;
      private long[] H008S10_A1EmpCodigo ;
      private string[] H008S11_A1575SocClaveSocio ;
      private long[] H008S11_A1574SocSequencial ;
      private long[] H008S12_A2188SolSequencial ;
      private short[] H008S12_A2191SolSolSoftware ;
      private string[] H008S12_A2189SolNomSoftware ;
      private long[] H008S13_A1EmpCodigo ;
      private string[] H008S13_A508EmpChaveParceiro ;
   }
}
