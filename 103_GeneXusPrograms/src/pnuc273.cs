/*
 * Decides whether one company needs a warning about its CAE numbering authorization, and raises at
 * most one such notification. The caller passes the authorization's due date, its remaining
 * numbers and the company's remaining numbers. ExecutePrivate reads the company's RUC, alert limit
 * and names, then reads the company-wide setting for CAEs that replace others. When the CAE is
 * near its end it looks for a replacement CAE. If a notice is still due, it builds the alert text
 * and calls S111 to create the notification. It then stamps today as the CAE's last alert date.
 * Buffers and cursors are set up by initialize, which both entry points call before any cursor
 * runs.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System;
namespace GeneXus.Programs {
   public class pnuc273 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads the data stores. IsMain is set so
      /// cleanup also closes the connections this instance opened.
      /// </summary>
      public pnuc273( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested entry: reuses the caller's context and connections. IsMain stays false so cleanup
      /// commits but leaves the connections open for the caller.
      /// </summary>
      public pnuc273( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Copies the eleven arguments into fields before initialize runs. initialize does not touch
      /// these fields, so the values survive into ExecutePrivate. aP2 is the remaining count
      /// checked first; aP9 is the company-level count checked only when aP2 is above the limit.
      /// </summary>
      public void execute( DateTime aP0_CAEDtaVencimento ,
                           long aP1_EmpCodigo ,
                           int aP2_CAEQtdNroDisponiveis ,
                           short aP3_CAETipoCFE ,
                           string aP4_CAESerie ,
                           int aP5_CFENumero ,
                           long aP6_FxaCodigo ,
                           DateTime aP7_CAEDtaEnvMailLimite ,
                           long aP8_CAESeq ,
                           int aP9_EmpCAEQtdNroDisponiveis ,
                           bool aP10_isEnviarEmail )
      {
         this.AV8CAEDtaVencimento = aP0_CAEDtaVencimento;
         this.AV10EmpCodigo = aP1_EmpCodigo;
         this.AV16CAEQtdNroDisponiveis = aP2_CAEQtdNroDisponiveis;
         this.AV17CAETipoCFE = aP3_CAETipoCFE;
         this.AV18CAESerie = aP4_CAESerie;
         this.AV35CFENumero = aP5_CFENumero;
         this.AV19FxaCodigo = aP6_FxaCodigo;
         this.AV27CAEDtaEnvMailLimite = aP7_CAEDtaEnvMailLimite;
         this.AV33CAESeq = aP8_CAESeq;
         this.AV26EmpCAEQtdNroDisponiveis = aP9_EmpCAEQtdNroDisponiveis;
         this.AV36isEnviarEmail = aP10_isEnviarEmail;
         initialize();
         ExecutePrivate();
      }

      /// <summary>
      /// Stores the same eleven arguments as execute and then hands control to the base class's
      /// SubmitImpl instead of running ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( DateTime aP0_CAEDtaVencimento ,
                                 long aP1_EmpCodigo ,
                                 int aP2_CAEQtdNroDisponiveis ,
                                 short aP3_CAETipoCFE ,
                                 string aP4_CAESerie ,
                                 int aP5_CFENumero ,
                                 long aP6_FxaCodigo ,
                                 DateTime aP7_CAEDtaEnvMailLimite ,
                                 long aP8_CAESeq ,
                                 int aP9_EmpCAEQtdNroDisponiveis ,
                                 bool aP10_isEnviarEmail )
      {
         this.AV8CAEDtaVencimento = aP0_CAEDtaVencimento;
         this.AV10EmpCodigo = aP1_EmpCodigo;
         this.AV16CAEQtdNroDisponiveis = aP2_CAEQtdNroDisponiveis;
         this.AV17CAETipoCFE = aP3_CAETipoCFE;
         this.AV18CAESerie = aP4_CAESerie;
         this.AV35CFENumero = aP5_CFENumero;
         this.AV19FxaCodigo = aP6_FxaCodigo;
         this.AV27CAEDtaEnvMailLimite = aP7_CAEDtaEnvMailLimite;
         this.AV33CAESeq = aP8_CAESeq;
         this.AV26EmpCAEQtdNroDisponiveis = aP9_EmpCAEQtdNroDisponiveis;
         this.AV36isEnviarEmail = aP10_isEnviarEmail;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         // AV39isNotificou gates the final date stamp. It starts false and only S111 sets it. The
         // flag defaults to "S" so the company is notified even when cursor 1 finds no row for the
         // RUC.
         AV39isNotificou = false;
         AV40EmpNotificaOtroCAE = "S";
         /* Using cursor P00QA2 */
         pr_default.execute(0, new Object[] {AV10EmpCodigo});
         // Cursor 0 is keyed by company code; only the first row is used because of the
         // unconditional break. If no row exists, the RUC stays empty and the limit stays at its
         // previous value, so the later cursors search with an empty RUC.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1EmpCodigo = P00QA2_A1EmpCodigo[0];
            A156EmpRuc = P00QA2_A156EmpRuc[0];
            A158EmpLimiteCAE = P00QA2_A158EmpLimiteCAE[0];
            n158EmpLimiteCAE = P00QA2_n158EmpLimiteCAE[0];
            A160EmpEmailResponsavel = P00QA2_A160EmpEmailResponsavel[0];
            n160EmpEmailResponsavel = P00QA2_n160EmpEmailResponsavel[0];
            A159EmpTxtLimiteCAE = P00QA2_A159EmpTxtLimiteCAE[0];
            n159EmpTxtLimiteCAE = P00QA2_n159EmpTxtLimiteCAE[0];
            A2EmpNomComercial = P00QA2_A2EmpNomComercial[0];
            A810EmpRazSocial = P00QA2_A810EmpRazSocial[0];
            A563EmpNomSucursal = P00QA2_A563EmpNomSucursal[0];
            A810EmpRazSocial = P00QA2_A810EmpRazSocial[0];
            AV12EmpRUC = A156EmpRuc;
            AV11EmpLimiteCAE = A158EmpLimiteCAE;
            AV28EmpEmailResponsavel = A160EmpEmailResponsavel;
            AV29EmpTxtLimiteCAE = A159EmpTxtLimiteCAE;
            // AV30EmpNomComercial is written twice; the branch name from the later line wins and
            // appears in the code-32 message.
            AV30EmpNomComercial = A2EmpNomComercial;
            AV31EmpRazSocial = A810EmpRazSocial;
            AV30EmpNomComercial = A563EmpNomSucursal;
            if (true) break;
         }
         pr_default.close(0);
         /* Using cursor P00QA3 */
         pr_default.execute(1, new Object[] {AV12EmpRUC});
         // Reads the replacement-notice setting from the first row sharing the company's RUC. Its
         // null indicator is read but not checked, so the value is copied as it comes.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A156EmpRuc = P00QA3_A156EmpRuc[0];
            A2294EmpNotificaOtroCAE = P00QA3_A2294EmpNotificaOtroCAE[0];
            n2294EmpNotificaOtroCAE = P00QA3_n2294EmpNotificaOtroCAE[0];
            AV40EmpNotificaOtroCAE = A2294EmpNotificaOtroCAE;
            if (true) break;
         }
         pr_default.close(1);
         // Days from today to the due date, cast to short. Example: a due date ten days after
         // today gives 10. A date already past gives a negative value, which passes the <= 30 test
         // here but not the >= 0 test of the third alert branch.
         AV9DiasRestantesCAEValido = (short)(DateTimeUtil.DDiff( AV8CAEDtaVencimento, Gx_date));
         AV14isExisteCAESubstituto = false;
         // The replacement search only runs when the CAE is close to its end by date or by count.
         // Otherwise AV14isExisteCAESubstituto stays false and the alert branches below decide
         // alone.
         if ( ( AV9DiasRestantesCAEValido <= 30 ) || ( AV16CAEQtdNroDisponiveis <= AV11EmpLimiteCAE ) )
         {
            // dynParam for cursor 2 gets the current values of the condition variables before
            // execution; the row filter itself is defined by the cursor, not here.
            pr_default.dynParam(2, new Object[] {
                                 new Object[] {AV9DiasRestantesCAEValido, A153CAEDtaVencimento, AV8CAEDtaVencimento, A149CAESerie, AV18CAESerie, AV12EmpRUC, AV17CAETipoCFE, A469CAERuc, A155CAETipoCFE} ,
                                 new int[] {2, 8, 8, 2, 2}
                                 });
            /* Using cursor P00QA4 */
            pr_default.execute(2, new Object[] {AV12EmpRUC, AV17CAETipoCFE, AV18CAESerie, AV8CAEDtaVencimento});
            // Every CAE row from cursor 2 is probed with cursor 3 for a range matching this CAE
            // sequence, company and range code. The first match sets the flag and leaves both
            // loops, after cursor 3 is closed.
            while ( (pr_default.getStatus(2) != 101) )
            {
               A30CAESeq = P00QA4_A30CAESeq[0];
               A149CAESerie = P00QA4_A149CAESerie[0];
               A153CAEDtaVencimento = P00QA4_A153CAEDtaVencimento[0];
               A155CAETipoCFE = P00QA4_A155CAETipoCFE[0];
               A469CAERuc = P00QA4_A469CAERuc[0];
               /* Using cursor P00QA5 */
               pr_default.execute(3, new Object[] {A30CAESeq, AV10EmpCodigo, AV19FxaCodigo});
               while ( (pr_default.getStatus(3) != 101) )
               {
                  A523FxaCodigo = P00QA5_A523FxaCodigo[0];
                  A1382FsuEmpCodigo = P00QA5_A1382FsuEmpCodigo[0];
                  AV14isExisteCAESubstituto = true;
                  if (true) break;
               }
               pr_default.close(3);
               if ( AV14isExisteCAESubstituto )
               {
                  if (true) break;
               }
               pr_default.readNext(2);
            }
            pr_default.close(2);
            // With the setting at "N", a second check through cursor 4, which also receives the
            // current CAE sequence, can mark a replacement as found even when cursor 2 found none.
            if ( StringUtil.StrCmp(AV40EmpNotificaOtroCAE, "N") == 0 )
            {
               pr_default.dynParam(4, new Object[] {
                                    new Object[] {AV9DiasRestantesCAEValido, A153CAEDtaVencimento, AV8CAEDtaVencimento, A30CAESeq, AV33CAESeq, A149CAESerie, AV18CAESerie, AV12EmpRUC, AV17CAETipoCFE, A469CAERuc, A155CAETipoCFE} ,
                                    new int[] {2, 8, 8, 4, 4, 2, 2}
                                    });
               /* Using cursor P00QA6 */
               pr_default.execute(4, new Object[] {AV12EmpRUC, AV17CAETipoCFE, AV33CAESeq, AV18CAESerie, AV8CAEDtaVencimento});
               while ( (pr_default.getStatus(4) != 101) )
               {
                  A149CAESerie = P00QA6_A149CAESerie[0];
                  A153CAEDtaVencimento = P00QA6_A153CAEDtaVencimento[0];
                  A155CAETipoCFE = P00QA6_A155CAETipoCFE[0];
                  A469CAERuc = P00QA6_A469CAERuc[0];
                  A30CAESeq = P00QA6_A30CAESeq[0];
                  AV14isExisteCAESubstituto = true;
                  if (true) break;
               }
               pr_default.close(4);
            }
         }
         // A notice is raised when no replacement exists, or in any case when the setting is "S".
         // Example: setting "S" with a replacement found still notifies. Setting "N" with a
         // replacement found skips every branch, so AV39isNotificou stays false and no date is
         // stamped.
         if ( ! AV14isExisteCAESubstituto || ( StringUtil.StrCmp(AV40EmpNotificaOtroCAE, "S") == 0 ) )
         {
            // The three branches are exclusive and checked in order: CAE count (code 31), then
            // company count (code 32), then days left between 0 and 30 (code 33). Example: limit
            // 100, CAE count 500, company count 80, 5 days left gives code 32 only, so the
            // due-date alert is not sent.
            if ( AV16CAEQtdNroDisponiveis <= AV11EmpLimiteCAE )
            {
               // AV20MsgTexto is an HTML-style body using <br> breaks. S111 only uses it as
               // fallback text for AV29EmpTxtLimiteCAE.
               AV20MsgTexto = "Pocos números disponibles en la CAE para tipo";
               AV20MsgTexto = AV20MsgTexto + " [" + gxdomaintpcomprovante.getDescription(context,AV17CAETipoCFE) + "] ";
               AV20MsgTexto = AV20MsgTexto + "y serie [" + StringUtil.Trim( AV18CAESerie) + "]. ";
               AV20MsgTexto += "<br><br>";
               AV20MsgTexto += "Los números disponibles para emisión de CFE se están terminando. <br>";
               AV20MsgTexto = AV20MsgTexto + "Quedan sólo [" + StringUtil.Trim( StringUtil.Str( (decimal)(AV16CAEQtdNroDisponiveis), 7, 0)) + "] números. <br>";
               AV20MsgTexto += "Proveer nuevo rango para emisión. ";
               // pnuc023 is given the notification code and returns its description template
               // through the out parameter. The template is then formatted with the remaining
               // count, the document type description and the trimmed series, and the other slots
               // get empty strings.
               AV21NotCodigo = 31;
               GXt_char1 = AV22NotDescricao;
               new GeneXus.Programs.pnuc023(context ).execute(  AV21NotCodigo, out  GXt_char1) ;
               AV22NotDescricao = GXt_char1;
               AV22NotDescricao = StringUtil.Format( AV22NotDescricao, StringUtil.Trim( StringUtil.Str( (decimal)(AV16CAEQtdNroDisponiveis), 7, 0)), gxdomaintpcomprovante.getDescription(context,AV17CAETipoCFE), StringUtil.Trim( AV18CAESerie), "", "", "", "", "", "");
               AV23NotEmpRuc = AV12EmpRUC;
               AV24NotEmpCodigo = AV10EmpCodigo;
               AV25EmailAssunto = "Alerta de numeración de la CAE";
               // S111 reads the Not* fields set just above, so they must be assigned before the
               // call. returnInSub is checked right after the call so the routine can end through
               // cleanup, which still commits.
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            else if ( AV26EmpCAEQtdNroDisponiveis <= AV11EmpLimiteCAE )
            {
               // Company-level alert: the message and the description arguments also carry the
               // branch name and the range alias.
               AV20MsgTexto = "Pocos números disponibles en el rango [" + AV32FxaApelido + "] ";
               AV20MsgTexto = AV20MsgTexto + "de la sucursal " + AV30EmpNomComercial;
               AV20MsgTexto = AV20MsgTexto + "de la CAE para tipo [" + gxdomaintpcomprovante.getDescription(context,AV17CAETipoCFE) + "] ";
               AV20MsgTexto = AV20MsgTexto + "y serie [" + StringUtil.Trim( AV18CAESerie) + "]. ";
               AV20MsgTexto += "<br><br>";
               AV20MsgTexto += "Los números disponibles para emisión de CFE se están terminando. <br>";
               AV20MsgTexto = AV20MsgTexto + "Quedan sólo [" + StringUtil.Trim( StringUtil.Str( (decimal)(AV26EmpCAEQtdNroDisponiveis), 7, 0)) + "] números. <br>";
               AV20MsgTexto += "Proveer nuevo rango para emisión. ";
               AV21NotCodigo = 32;
               GXt_char1 = AV22NotDescricao;
               new GeneXus.Programs.pnuc023(context ).execute(  AV21NotCodigo, out  GXt_char1) ;
               AV22NotDescricao = GXt_char1;
               AV22NotDescricao = StringUtil.Format( AV22NotDescricao, StringUtil.Trim( StringUtil.Str( (decimal)(AV26EmpCAEQtdNroDisponiveis), 7, 0)), gxdomaintpcomprovante.getDescription(context,AV17CAETipoCFE), StringUtil.Trim( AV18CAESerie), AV30EmpNomComercial, AV32FxaApelido, "", "", "", "");
               // Unlike codes 31 and 33, this branch stores an empty RUC in the notification and
               // relies on the company code alone.
               AV23NotEmpRuc = "";
               AV24NotEmpCodigo = AV10EmpCodigo;
               AV25EmailAssunto = "Alerta de numeración de la CAE";
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            else if ( ( AV9DiasRestantesCAEValido <= 30 ) && ( AV9DiasRestantesCAEValido >= 0 ) )
            {
               AV20MsgTexto = "Su CAE está casi vencida. Apenas quedan ";
               AV20MsgTexto = AV20MsgTexto + StringUtil.Trim( StringUtil.Str( (decimal)(AV9DiasRestantesCAEValido), 4, 0)) + " días para el vencimiento.";
               AV20MsgTexto += " Proveer nuevo rango para emisión. ";
               AV20MsgTexto = AV20MsgTexto + "Tipo [" + gxdomaintpcomprovante.getDescription(context,AV17CAETipoCFE) + "] ";
               AV20MsgTexto = AV20MsgTexto + "y serie [" + StringUtil.Trim( AV18CAESerie) + "]. ";
               AV21NotCodigo = 33;
               GXt_char1 = AV22NotDescricao;
               new GeneXus.Programs.pnuc023(context ).execute(  AV21NotCodigo, out  GXt_char1) ;
               AV22NotDescricao = GXt_char1;
               AV22NotDescricao = StringUtil.Format( AV22NotDescricao, StringUtil.Trim( StringUtil.Str( (decimal)(AV9DiasRestantesCAEValido), 4, 0)), gxdomaintpcomprovante.getDescription(context,AV17CAETipoCFE), StringUtil.Trim( AV18CAESerie), "", "", "", "", "", "");
               AV23NotEmpRuc = AV12EmpRUC;
               AV24NotEmpCodigo = AV10EmpCodigo;
               AV25EmailAssunto = "¡Su CAE está casi vencida!";
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
         }
         // Runs whenever a branch called S111, even when S111 skipped creating the notification
         // because an alert was already sent today. In that case the stored date is rewritten with
         // the same day.
         if ( AV39isNotificou )
         {
            /* Using cursor P00QA7 */
            pr_default.execute(5, new Object[] {AV33CAESeq});
            // Cursor 5 loads the CAE row by sequence and cursor 6 writes today's date back with
            // its null indicator cleared. SetUpdated on TCAE001 tells the smart cache that table
            // changed. Only the first row is touched.
            while ( (pr_default.getStatus(5) != 101) )
            {
               A30CAESeq = P00QA7_A30CAESeq[0];
               A479CAEDtaEnvMailLimite = P00QA7_A479CAEDtaEnvMailLimite[0];
               n479CAEDtaEnvMailLimite = P00QA7_n479CAEDtaEnvMailLimite[0];
               A479CAEDtaEnvMailLimite = Gx_date;
               n479CAEDtaEnvMailLimite = false;
               /* Using cursor P00QA8 */
               pr_default.execute(6, new Object[] {n479CAEDtaEnvMailLimite, A479CAEDtaEnvMailLimite, A30CAESeq});
               pr_default.close(6);
               pr_default.SmartCacheProvider.SetUpdated("TCAE001");
               if (true) break;
            }
            pr_default.close(5);
         }
         cleanup();
      }

      /// <summary>
      /// Creates the notification at most once per calendar day per CAE. It compares the last alert
      /// date passed in by the caller with today, both with time removed. AV39isNotificou is set
      /// before that check, so the caller's date stamp runs even when nothing is created.
      /// </summary>
      protected void S111( )
      {
         /* 'CRIANOTIFICACION' Routine */
         returnInSub = false;
         AV39isNotificou = true;
         if ( DateTimeUtil.ResetTime(AV27CAEDtaEnvMailLimite) != DateTimeUtil.ResetTime(Gx_date) )
         {
            // The collection is cleared first so exactly one notification, with action 3 and the
            // CAE, range and document identifiers, is handed to pnuc025.
            AV34SDTCreaNotificacion.gxTpr_Notificaciones.Clear();
            AV37SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
            AV37SDTCreaNotificacion_Notificacion.gxTpr_Notaccion = 3;
            AV37SDTCreaNotificacion_Notificacion.gxTpr_Notcodigo = AV21NotCodigo;
            AV37SDTCreaNotificacion_Notificacion.gxTpr_Notdescripcion = AV22NotDescricao;
            AV37SDTCreaNotificacion_Notificacion.gxTpr_Notempruc = AV23NotEmpRuc;
            AV37SDTCreaNotificacion_Notificacion.gxTpr_Notempcodigo = AV24NotEmpCodigo;
            AV37SDTCreaNotificacion_Notificacion.gxTpr_Notcfetipo = AV17CAETipoCFE;
            AV37SDTCreaNotificacion_Notificacion.gxTpr_Notcfeserie = AV18CAESerie;
            AV37SDTCreaNotificacion_Notificacion.gxTpr_Notcfenumero = AV35CFENumero;
            AV37SDTCreaNotificacion_Notificacion.gxTpr_Notcaesecuencial = AV33CAESeq;
            AV37SDTCreaNotificacion_Notificacion.gxTpr_Notcaefxasecuencial = AV19FxaCodigo;
            AV34SDTCreaNotificacion.gxTpr_Notificaciones.Add(AV37SDTCreaNotificacion_Notificacion, 0);
            new GeneXus.Programs.pnuc025(context ).execute(  AV34SDTCreaNotificacion) ;
            // When e-mail is requested and the company has no stored alert text, the message built
            // by the caller replaces the blank text in AV29EmpTxtLimiteCAE. A non-blank text is
            // kept.
            if ( AV36isEnviarEmail )
            {
               if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV29EmpTxtLimiteCAE))) )
               {
                  AV29EmpTxtLimiteCAE = AV20MsgTexto;
               }
            }
         }
      }

      /// <summary>
      /// Commits pending work, including the date update from cursor 6, before closing the cursors.
      /// Connections are closed only for a standalone run, then the application exits.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("pnuc273",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Allocates the one-element buffers that each cursor fills per row. Argument fields set by
      /// execute are not reset here.
      /// </summary>
      public override void initialize( )
      {
         AV40EmpNotificaOtroCAE = "";
         P00QA2_A1EmpCodigo = new long[1] ;
         P00QA2_A156EmpRuc = new string[] {""} ;
         P00QA2_A158EmpLimiteCAE = new int[1] ;
         P00QA2_n158EmpLimiteCAE = new bool[] {false} ;
         P00QA2_A160EmpEmailResponsavel = new string[] {""} ;
         P00QA2_n160EmpEmailResponsavel = new bool[] {false} ;
         P00QA2_A159EmpTxtLimiteCAE = new string[] {""} ;
         P00QA2_n159EmpTxtLimiteCAE = new bool[] {false} ;
         P00QA2_A2EmpNomComercial = new string[] {""} ;
         P00QA2_A810EmpRazSocial = new string[] {""} ;
         P00QA2_A563EmpNomSucursal = new string[] {""} ;
         A156EmpRuc = "";
         A160EmpEmailResponsavel = "";
         A159EmpTxtLimiteCAE = "";
         A2EmpNomComercial = "";
         A810EmpRazSocial = "";
         A563EmpNomSucursal = "";
         AV12EmpRUC = "";
         AV28EmpEmailResponsavel = "";
         AV29EmpTxtLimiteCAE = "";
         AV30EmpNomComercial = "";
         AV31EmpRazSocial = "";
         P00QA3_A156EmpRuc = new string[] {""} ;
         P00QA3_A2294EmpNotificaOtroCAE = new string[] {""} ;
         P00QA3_n2294EmpNotificaOtroCAE = new bool[] {false} ;
         A2294EmpNotificaOtroCAE = "";
         Gx_date = DateTime.MinValue;
         A153CAEDtaVencimento = DateTime.MinValue;
         A149CAESerie = "";
         A469CAERuc = "";
         P00QA4_A30CAESeq = new long[1] ;
         P00QA4_A149CAESerie = new string[] {""} ;
         P00QA4_A153CAEDtaVencimento = new DateTime[] {DateTime.MinValue} ;
         P00QA4_A155CAETipoCFE = new short[1] ;
         P00QA4_A469CAERuc = new string[] {""} ;
         P00QA5_A30CAESeq = new long[1] ;
         P00QA5_A523FxaCodigo = new long[1] ;
         P00QA5_A1382FsuEmpCodigo = new long[1] ;
         P00QA6_A149CAESerie = new string[] {""} ;
         P00QA6_A153CAEDtaVencimento = new DateTime[] {DateTime.MinValue} ;
         P00QA6_A155CAETipoCFE = new short[1] ;
         P00QA6_A469CAERuc = new string[] {""} ;
         P00QA6_A30CAESeq = new long[1] ;
         AV20MsgTexto = "";
         AV22NotDescricao = "";
         AV23NotEmpRuc = "";
         AV25EmailAssunto = "";
         AV32FxaApelido = "";
         GXt_char1 = "";
         P00QA7_A30CAESeq = new long[1] ;
         P00QA7_A479CAEDtaEnvMailLimite = new DateTime[] {DateTime.MinValue} ;
         P00QA7_n479CAEDtaEnvMailLimite = new bool[] {false} ;
         A479CAEDtaEnvMailLimite = DateTime.MinValue;
         AV34SDTCreaNotificacion = new SdtSDTCreaNotificacion(context);
         AV37SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
         // Registers the buffers with the data store provider. The position of each group must
         // match the cursor index used in ExecutePrivate: 0 company, 1 setting, 2 CAE search, 3
         // range probe, 4 second search, 5 CAE row. The last two groups are empty because those
         // cursors return no columns.
         pr_default = new DataStoreProvider(context, new pnuc273__default(),
            new Object[][] {
                new Object[] {
               P00QA2_A1EmpCodigo, P00QA2_A156EmpRuc, P00QA2_A158EmpLimiteCAE, P00QA2_n158EmpLimiteCAE, P00QA2_A160EmpEmailResponsavel, P00QA2_n160EmpEmailResponsavel, P00QA2_A159EmpTxtLimiteCAE, P00QA2_n159EmpTxtLimiteCAE, P00QA2_A2EmpNomComercial, P00QA2_A810EmpRazSocial,
               P00QA2_A563EmpNomSucursal
               }
               , new Object[] {
               P00QA3_A156EmpRuc, P00QA3_A2294EmpNotificaOtroCAE, P00QA3_n2294EmpNotificaOtroCAE
               }
               , new Object[] {
               P00QA4_A30CAESeq, P00QA4_A149CAESerie, P00QA4_A153CAEDtaVencimento, P00QA4_A155CAETipoCFE, P00QA4_A469CAERuc
               }
               , new Object[] {
               P00QA5_A30CAESeq, P00QA5_A523FxaCodigo, P00QA5_A1382FsuEmpCodigo
               }
               , new Object[] {
               P00QA6_A149CAESerie, P00QA6_A153CAEDtaVencimento, P00QA6_A155CAETipoCFE, P00QA6_A469CAERuc, P00QA6_A30CAESeq
               }
               , new Object[] {
               P00QA7_A30CAESeq, P00QA7_A479CAEDtaEnvMailLimite, P00QA7_n479CAEDtaEnvMailLimite
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         // Today's date per the context; all day counts and the once-per-day check compare against
         // it.
         Gx_date = DateTimeUtil.Today( context);
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( context);
      }

      /// <summary>
      /// Fields starting with AV hold arguments and working values. Fields starting with A hold the
      /// current cursor row, and each n-prefixed bool is the null indicator read beside its column.
      /// </summary>
      private short AV17CAETipoCFE ;
      private short AV9DiasRestantesCAEValido ;
      private short A155CAETipoCFE ;
      private short AV21NotCodigo ;
      private int AV16CAEQtdNroDisponiveis ;
      private int AV35CFENumero ;
      private int AV26EmpCAEQtdNroDisponiveis ;
      private int A158EmpLimiteCAE ;
      private int AV11EmpLimiteCAE ;
      private long AV10EmpCodigo ;
      private long AV19FxaCodigo ;
      private long AV33CAESeq ;
      private long A1EmpCodigo ;
      private long A30CAESeq ;
      private long A523FxaCodigo ;
      private long A1382FsuEmpCodigo ;
      private long AV24NotEmpCodigo ;
      private string A156EmpRuc ;
      private string AV12EmpRUC ;
      private string A469CAERuc ;
      private string AV23NotEmpRuc ;
      private string GXt_char1 ;
      private DateTime AV8CAEDtaVencimento ;
      private DateTime AV27CAEDtaEnvMailLimite ;
      private DateTime Gx_date ;
      private DateTime A153CAEDtaVencimento ;
      private DateTime A479CAEDtaEnvMailLimite ;
      private bool AV36isEnviarEmail ;
      /// <summary>
      /// Set only by S111; decides whether the CAE row gets today's alert date.
      /// </summary>
      private bool AV39isNotificou ;
      private bool n158EmpLimiteCAE ;
      private bool n160EmpEmailResponsavel ;
      private bool n159EmpTxtLimiteCAE ;
      private bool n2294EmpNotificaOtroCAE ;
      /// <summary>
      /// True once cursor 3 or cursor 4 finds any row; it suppresses the alert unless the setting
      /// is "S".
      /// </summary>
      private bool AV14isExisteCAESubstituto ;
      /// <summary>
      /// Cleared at the start of S111; ExecutePrivate checks it after each S111 call to end early
      /// through cleanup.
      /// </summary>
      private bool returnInSub ;
      private bool n479CAEDtaEnvMailLimite ;
      private string AV18CAESerie ;
      /// <summary>
      /// Company setting read from cursor 1: "N" enables the second replacement check, "S" forces
      /// the notice even when a replacement exists.
      /// </summary>
      private string AV40EmpNotificaOtroCAE ;
      private string A160EmpEmailResponsavel ;
      private string A159EmpTxtLimiteCAE ;
      private string A2EmpNomComercial ;
      private string A810EmpRazSocial ;
      private string A563EmpNomSucursal ;
      private string AV28EmpEmailResponsavel ;
      private string AV29EmpTxtLimiteCAE ;
      private string AV30EmpNomComercial ;
      private string AV31EmpRazSocial ;
      private string A2294EmpNotificaOtroCAE ;
      private string A149CAESerie ;
      private string AV20MsgTexto ;
      private string AV22NotDescricao ;
      private string AV25EmailAssunto ;
      private string AV32FxaApelido ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Cursor provider shared by every query; cursors are addressed by index and must be closed
      /// after use, as each loop here does.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Output buffers for cursor 0; index 0 holds the column value of the current row.
      /// </summary>
      private long[] P00QA2_A1EmpCodigo ;
      private string[] P00QA2_A156EmpRuc ;
      private int[] P00QA2_A158EmpLimiteCAE ;
      private bool[] P00QA2_n158EmpLimiteCAE ;
      private string[] P00QA2_A160EmpEmailResponsavel ;
      private bool[] P00QA2_n160EmpEmailResponsavel ;
      private string[] P00QA2_A159EmpTxtLimiteCAE ;
      private bool[] P00QA2_n159EmpTxtLimiteCAE ;
      private string[] P00QA2_A2EmpNomComercial ;
      private string[] P00QA2_A810EmpRazSocial ;
      private string[] P00QA2_A563EmpNomSucursal ;
      private string[] P00QA3_A156EmpRuc ;
      private string[] P00QA3_A2294EmpNotificaOtroCAE ;
      private bool[] P00QA3_n2294EmpNotificaOtroCAE ;
      private long[] P00QA4_A30CAESeq ;
      private string[] P00QA4_A149CAESerie ;
      private DateTime[] P00QA4_A153CAEDtaVencimento ;
      private short[] P00QA4_A155CAETipoCFE ;
      private string[] P00QA4_A469CAERuc ;
      private long[] P00QA5_A30CAESeq ;
      private long[] P00QA5_A523FxaCodigo ;
      private long[] P00QA5_A1382FsuEmpCodigo ;
      private string[] P00QA6_A149CAESerie ;
      private DateTime[] P00QA6_A153CAEDtaVencimento ;
      private short[] P00QA6_A155CAETipoCFE ;
      private string[] P00QA6_A469CAERuc ;
      private long[] P00QA6_A30CAESeq ;
      private long[] P00QA7_A30CAESeq ;
      private DateTime[] P00QA7_A479CAEDtaEnvMailLimite ;
      private bool[] P00QA7_n479CAEDtaEnvMailLimite ;
      /// <summary>
      /// Request object handed to pnuc025. It is reused across calls, which is why S111 clears its
      /// list before adding the new notification.
      /// </summary>
      private SdtSDTCreaNotificacion AV34SDTCreaNotificacion ;
      private SdtSDTCreaNotificacion_Notificacion AV37SDTCreaNotificacion_Notificacion ;
   }

}
