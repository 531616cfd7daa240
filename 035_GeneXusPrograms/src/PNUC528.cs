/*
 * Runs a scheduled check of two DGI services and keeps a status for them in the first GALRORIO
 * row. ExecutePrivate runs the two availability checks (S111, S121) and then S131. S131 turns the
 * two results into a new status and compares it with the status read from GALRORIO. When the
 * status changes, it logs the change, writes the new status back and, if the row's out-of-service
 * flag is "N", fires the offline trigger and mails the alert recipients. All routines share state
 * through the AV fields, and a nested routine asks its caller to stop by setting returnInSub. The
 * pnuc528__default helper supplies the SQL cursors that pr_default runs against GALRORIO.
 */
using System;
using System.Runtime;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Attributes;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Scheduled DGI availability check. It reads the stored status from the first GALRORIO row and
   /// derives the new status from the counter and web-service checks. On a change it logs and
   /// stores the new status and, unless the service is marked out of service, signals offline mode
   /// and mails the validated alert recipients.
   /// </summary>
   public class pnuc528 : GXProcedure
   {
      /// <summary>
      /// Standalone entry point. It builds its own context and loads the data stores, and IsMain is
      /// true so that cleanup also closes the database connections.
      /// </summary>
      public pnuc528( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDashboards = this.context.GetDataStore("Dashboards");
         dsLogs = this.context.GetDataStore("Logs");
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Used when another program calls this one. It reuses the caller's context, and IsMain is
      /// false so that cleanup leaves the caller's connections open.
      /// </summary>
      public pnuc528( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// initialize must run first because it creates pr_default and the cursor buffers that every
      /// routine relies on.
      /// </summary>
      public void execute( )
      {
         initialize();
         ExecutePrivate();
      }

      /// <summary>
      /// Queues the procedure through the base class's submit mechanism instead of running it
      /// inline.
      /// </summary>
      public void executeSubmit( )
      {
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         // The title is set here, after initialize has already reset it to an empty string, so
         // this is the value that reaches the email.
         AV18TituloEmail = "Estado comunicación DGI";
         // The whole check runs only when pnuc308 returns true. Otherwise the procedure goes
         // straight to cleanup without touching GALRORIO.
         if ( new pnuc308(context).executeUdp( ) )
         {
            try
            {
               // The order is required: S111 and S121 fill the counter and web-service flags that
               // S131 combines. After each routine a set returnInSub ends the run through cleanup.
               S111( ) ;
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               S121( ) ;
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               S131( ) ;
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            catch( Exception e )
            {
               /* try/catch 'catch' (Main) */
               AV8Exception = e.ToString();
               // Any exception from the three routines is logged as type 1, using the exception's
               // full text as the message. S151 then clears both the type and the text.
               AV10ErrorDsc = "";
               AV10ErrorDsc = AV8Exception;
               AV27TipoLog = 1;
               S151( ) ;
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
         }
         // Reached on the normal path and also when pnuc308 returns false. cleanup commits
         // whatever S161 and S191 updated.
         cleanup();
      }

      /// <summary>
      /// Clears the error text and lets pnuc348 fill the counter availability flag, the link it
      /// tested and an error description.
      /// </summary>
      protected void S111( )
      {
         /* 'CHECKSERVICES' Routine */
         returnInSub = false;
         AV10ErrorDsc = "";
         new pnuc348(context ).execute(  out  AV9isCounterAvailable,  out  AV30LinkContadorTestado,  out  AV10ErrorDsc) ;
      }

      /// <summary>
      /// Same pattern as S111 for the web-service check: pnuc520 returns whether communication
      /// worked and which link was tested.
      /// </summary>
      protected void S121( )
      {
         /* 'CHECKWSCOMUNICATION' Routine */
         returnInSub = false;
         AV10ErrorDsc = "";
         new pnuc520(context ).execute(  out  AV11isComunicou,  out  AV31LinkWSTestado,  out  AV10ErrorDsc) ;
      }

      protected void S131( )
      {
         /* 'MAIN BLOCK' Routine */
         returnInSub = false;
         // Both checks must succeed for status 1 with offline "N". For example, counter available
         // but web service down gives status 2 with offline "S".
         if ( ( AV9isCounterAvailable ) && ( AV11isComunicou ) )
         {
            AV35NewParStatusDGI = 1;
            AV41Offline = "N";
         }
         else
         {
            AV35NewParStatusDGI = 2;
            AV41Offline = "S";
         }
         // The stored status must be read before the comparison below. If GALRORIO has no row, the
         // current status stays 0 and the out-of-service flag keeps its initial "N", so any new
         // status counts as a change and alerts go out.
         S141( ) ;
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         // Example: a stored status of 1 and a new status of 2 log a type 3 message with the
         // description of status 2, write 2 to GALRORIO and then consider the alerts. Equal values
         // skip straight to the last-check timestamp.
         if ( AV37CurrentParStatusDGI != AV35NewParStatusDGI )
         {
            AV27TipoLog = 3;
            AV10ErrorDsc = "¡Estado de la DGI fue cambiado para: " + gxdomainstatusdgi.getDescription(context,AV35NewParStatusDGI) + "!";
            S151( ) ;
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            // The new status is written only after the change has been logged.
            S161( ) ;
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            // Only the exact value "N" lets the offline trigger and the emails run. With any other
            // flag value, the change is still logged and stored, but nobody is notified.
            if ( StringUtil.StrCmp(AV39CurrentParDGIFueraServicio, "N") == 0 )
            {
               S171( ) ;
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
               S181( ) ;
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
            }
         }
         // Runs whether or not the status changed, so the last-check time moves forward on every
         // run that reaches this point.
         S191( ) ;
         if ( returnInSub )
         {
            returnInSub = true;
         }
      }

      /// <summary>
      /// Passes the offline flag that S131 derived ("S" for status 2, "N" for status 1) to pnuc522.
      /// </summary>
      protected void S171( )
      {
         /* 'TRIGGERENVIARSERVIDOROFFLINE' Routine */
         returnInSub = false;
         new pnuc522(context ).execute(  AV41Offline) ;
      }

      /// <summary>
      /// The body must be built (S201) and the recipient list gathered (S211) before sending. When
      /// no valid address remains, no email is sent and a type 2 log explains why.
      /// </summary>
      protected void S181( )
      {
         /* 'ENVIAALERTASDGI' Routine */
         returnInSub = false;
         S201( ) ;
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         S211( ) ;
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV34EmailRecebedor)) )
         {
            S221( ) ;
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
         else
         {
            AV27TipoLog = 2;
            AV10ErrorDsc = "¡Correo de DGI " + gxdomainstatusdgi.getDescription(context,AV35NewParStatusDGI) + " no enviado porque no hay correos configurados en la aplicación!";
            S151( ) ;
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
      }

      /// <summary>
      /// Builds the email body as an ordered list of items. Type 1 items carry text, some of it
      /// bold, and type 4 items carry no text. The order of the Add calls is the order of the
      /// message.
      /// </summary>
      protected void S201( )
      {
         /* 'MONTADATA' Routine */
         returnInSub = false;
         // A fresh collection is created here, so items from an earlier build are never carried
         // over.
         AV13SDTDadosEmail = new GXBaseCollection<SdtSDTDadosEmail_SDTDadosEmailItem>( context, "SDTDadosEmailItem", "");
         AV14Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
         AV14Item.gxTpr_Tipodado = 1;
         AV14Item.gxTpr_Texto.gxTpr_Texto = "Estimado(a)";
         AV13SDTDadosEmail.Add(AV14Item, 0);
         AV14Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
         AV14Item.gxTpr_Tipodado = 4;
         AV13SDTDadosEmail.Add(AV14Item, 0);
         AV14Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
         AV14Item.gxTpr_Tipodado = 4;
         AV13SDTDadosEmail.Add(AV14Item, 0);
         AV14Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
         AV14Item.gxTpr_Tipodado = 1;
         AV14Item.gxTpr_Texto.gxTpr_Texto = "Informamos que en ";
         AV13SDTDadosEmail.Add(AV14Item, 0);
         // The time comes from pnuc140 and is shown with the "99/99/99 99:99" picture, in bold,
         // between "Informamos que en " and " se activó el modo ".
         GXt_dtime1 = AV15DateTime;
         new pnuc140(context ).execute( out  GXt_dtime1) ;
         AV15DateTime = GXt_dtime1;
         AV14Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
         AV14Item.gxTpr_Tipodado = 1;
         AV14Item.gxTpr_Texto.gxTpr_Texto = context.localUtil.Format( AV15DateTime, "99/99/99 99:99");
         AV14Item.gxTpr_Texto.gxTpr_Isbold = true;
         AV13SDTDadosEmail.Add(AV14Item, 0);
         AV14Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
         AV14Item.gxTpr_Tipodado = 1;
         AV14Item.gxTpr_Texto.gxTpr_Texto = " se activó el modo ";
         AV13SDTDadosEmail.Add(AV14Item, 0);
         AV26AuxMessage = gxdomainstatusdgi.getDescription(context,AV35NewParStatusDGI);
         AV14Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
         AV14Item.gxTpr_Tipodado = 1;
         // The mode name is the trimmed, upper-cased description of the new status, so it matches
         // the wording used in the log message.
         AV14Item.gxTpr_Texto.gxTpr_Texto = StringUtil.Trim( StringUtil.Upper( AV26AuxMessage));
         AV14Item.gxTpr_Texto.gxTpr_Isbold = true;
         AV13SDTDadosEmail.Add(AV14Item, 0);
         // The text starts with a space so that it does not run into the bold mode name added just
         // before it.
         AV26AuxMessage = " ";
         if ( AV35NewParStatusDGI == 1 )
         {
            AV26AuxMessage += "de comunicación con la DGI. Los servicios de DGI están disponibles.";
         }
         else
         {
            AV26AuxMessage += "de comunicación con la DGI debido a los problemas a continuación:";
         }
         AV14Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
         AV14Item.gxTpr_Tipodado = 1;
         AV14Item.gxTpr_Texto.gxTpr_Texto = AV26AuxMessage;
         AV13SDTDadosEmail.Add(AV14Item, 0);
         AV14Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
         AV14Item.gxTpr_Tipodado = 4;
         AV13SDTDadosEmail.Add(AV14Item, 0);
         // Only status 2 gets a problem section. Each failed check adds one bold line with the
         // link that was tested. If both failed, both lines appear, separated by an extra type 4
         // item.
         if ( AV35NewParStatusDGI == 2 )
         {
            AV14Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
            AV14Item.gxTpr_Tipodado = 4;
            AV13SDTDadosEmail.Add(AV14Item, 0);
            if ( ! AV9isCounterAvailable )
            {
               AV14Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
               AV14Item.gxTpr_Tipodado = 1;
               AV14Item.gxTpr_Texto.gxTpr_Texto = " - Contador de CFE indisponible (" + StringUtil.Trim( AV30LinkContadorTestado) + ").";
               AV14Item.gxTpr_Texto.gxTpr_Isbold = true;
               AV13SDTDadosEmail.Add(AV14Item, 0);
            }
            if ( ! AV11isComunicou )
            {
               AV14Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
               AV14Item.gxTpr_Tipodado = 4;
               AV13SDTDadosEmail.Add(AV14Item, 0);
               AV14Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
               AV14Item.gxTpr_Tipodado = 1;
               AV14Item.gxTpr_Texto.gxTpr_Texto = " - Web Service de emisión de DGI fuera de servicio (" + StringUtil.Trim( AV31LinkWSTestado) + ").";
               AV14Item.gxTpr_Texto.gxTpr_Isbold = true;
               AV13SDTDadosEmail.Add(AV14Item, 0);
            }
            AV14Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
            AV14Item.gxTpr_Tipodado = 4;
            AV13SDTDadosEmail.Add(AV14Item, 0);
         }
      }

      /// <summary>
      /// pnuc523 turns the title and the item list into the final message text in AV17Mensagem.
      /// That message and the ';'-joined recipients go into one queue entry, which pnuc372 then
      /// processes.
      /// </summary>
      protected void S221( )
      {
         /* 'CRIAEEHENVIAEMAIL' Routine */
         returnInSub = false;
         // The error flag is passed to pnuc523 as an integer and converted back to bool
         // afterwards, because that parameter is an integer.
         GXt_int2 = System.Convert.ToInt16(AV16isErro);
         new pnuc523(context ).execute( "", 0L, ref  AV18TituloEmail, AV13SDTDadosEmail, "", false, true, out  AV17Mensagem, out  GXt_int2, out  AV10ErrorDsc) ;
         AV16isErro = (bool)(System.Convert.ToBoolean(GXt_int2));
         // The items can be cleared once pnuc523 has rendered them, since the queue entry only
         // needs the message string.
         AV13SDTDadosEmail.Clear();
         AV29SDTFila_Email_Sending = new SdtSDTFila_Email_SendItem(context);
         AV29SDTFila_Email_Sending.gxTpr_Emailrecebedor = AV34EmailRecebedor;
         AV29SDTFila_Email_Sending.gxTpr_Informacoes.gxTpr_Assunto = AV18TituloEmail;
         AV29SDTFila_Email_Sending.gxTpr_Informacoes.gxTpr_Mensagem = AV17Mensagem;
         AV28SDTFila_Email.gxTpr_Sending.Add(AV29SDTFila_Email_Sending, 0);
         // pnuc372 receives the queue by ref and reports failure through AV16isErro. This
         // overwrites the flag that pnuc523 returned, so only this send result decides whether the
         // failure log below is written.
         new pnuc372(context ).execute( ref  AV28SDTFila_Email, 4, 0L, "", false, 0L, false, true, out  AV16isErro, out  AV10ErrorDsc) ;
         if ( AV16isErro )
         {
            AV27TipoLog = 2;
            // Failures are logged as type 2, with the service's own error text trimmed and
            // prefixed so the log shows it came from the alert email.
            AV10ErrorDsc = "[Erro al enviar correo de alerta]: " + StringUtil.Trim( AV10ErrorDsc);
            S151( ) ;
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
      }

      /// <summary>
      /// Walks every alert address with a 1-based index from 1 to Count. Each address goes through
      /// pblk002 and then pblk001, and is kept only if the validation result has a blank error
      /// description. Example: if the second of three addresses fails, the result is "first;third"
      /// with no leading or trailing separator.
      /// </summary>
      protected void S211( )
      {
         /* 'BUSCAEMAILS' Routine */
         returnInSub = false;
         new pnuc620(context ).gxep_buscatodosemails( out  AV32SDTEmailsAlerta) ;
         AV34EmailRecebedor = "";
         AV43GXV1 = 1;
         while ( AV43GXV1 <= AV32SDTEmailsAlerta.Count )
         {
            AV33ItemEmail = ((SdtSDTEmailsAlerta_Item)AV32SDTEmailsAlerta.Item(AV43GXV1));
            AV42SDTBlkEmailValidacao = new SdtSDTBlkEmailValidacao(context);
            new pblk002(context).execute(  AV33ItemEmail.gxTpr_Email, out  AV42SDTBlkEmailValidacao) ;
            new pblk001(context).execute( ref  AV42SDTBlkEmailValidacao) ;
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV42SDTBlkEmailValidacao.gxTpr_Errordsc)) )
            {
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV34EmailRecebedor)) )
               {
                  AV34EmailRecebedor = StringUtil.Trim( AV33ItemEmail.gxTpr_Email);
               }
               else
               {
                  AV34EmailRecebedor = AV34EmailRecebedor + ";" + StringUtil.Trim( AV33ItemEmail.gxTpr_Email);
               }
            }
            AV43GXV1 = (int)(AV43GXV1+1);
         }
         // Both working collections are emptied after the loop, and only the joined string in
         // AV34EmailRecebedor is used later.
         AV32SDTEmailsAlerta.Clear();
         AV42SDTBlkEmailValidacao.gxTpr_Emails.Clear();
      }

      /// <summary>
      /// Reads the row with the lowest ParCodigo from GALRORIO without taking locks and copies its
      /// status and out-of-service flag into the AV fields. The break keeps it to that one row.
      /// With no row, the AV fields keep the values they already had.
      /// </summary>
      protected void S141( )
      {
         /* 'GETPARDATA' Routine */
         returnInSub = false;
         /* Using cursor P016X2 */
         pr_default.execute(0);
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1537ParStatusDGI = P016X2_A1537ParStatusDGI[0];
            n1537ParStatusDGI = P016X2_n1537ParStatusDGI[0];
            A2066ParDGIFueraServicio = P016X2_A2066ParDGIFueraServicio[0];
            A224ParCodigo = P016X2_A224ParCodigo[0];
            OV39CurrentParDGIFueraServicio = AV39CurrentParDGIFueraServicio;
            AV37CurrentParStatusDGI = A1537ParStatusDGI;
            AV39CurrentParDGIFueraServicio = A2066ParDGIFueraServicio;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(0);
      }

      /// <summary>
      /// Selects the same first row by ParCodigo, this time with an update lock, and writes the new
      /// status to it through the update cursor at index 2, keyed by that row's ParCodigo.
      /// </summary>
      protected void S161( )
      {
         returnInSub = false;
         /* Using cursor P016X3 */
         pr_default.execute(1);
         while ( (pr_default.getStatus(1) != 101) )
         {
            A1537ParStatusDGI = P016X3_A1537ParStatusDGI[0];
            n1537ParStatusDGI = P016X3_n1537ParStatusDGI[0];
            A224ParCodigo = P016X3_A224ParCodigo[0];
            A1537ParStatusDGI = AV35NewParStatusDGI;
            // A false null indicator is passed as the first update parameter so that the status is
            // written as a value and not as NULL.
            n1537ParStatusDGI = false;
            /* Using cursor P016X4 */
            pr_default.execute(2, new Object[] {n1537ParStatusDGI, A1537ParStatusDGI, A224ParCodigo});
            pr_default.close(2);
            // Marks GALRORIO as changed for the smart cache so cached reads of it are invalidated.
            pr_default.SmartCacheProvider.SetUpdated("GALRORIO");
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Same locked read-then-update pattern as S161, but it stores the time returned by pnuc140
      /// in ParStatusDGILastCheck through the update cursor at index 5.
      /// </summary>
      protected void S191( )
      {
         /* 'SETPARDATETIMECHECK' Routine */
         returnInSub = false;
         /* Using cursor P016X6 */
         pr_default.execute(4);
         while ( (pr_default.getStatus(4) != 101) )
         {
            A2067ParStatusDGILastCheck = P016X6_A2067ParStatusDGILastCheck[0];
            n2067ParStatusDGILastCheck = P016X6_n2067ParStatusDGILastCheck[0];
            A224ParCodigo = P016X6_A224ParCodigo[0];
            GXt_dtime1 = A2067ParStatusDGILastCheck;
            new pnuc140(context ).execute( out  GXt_dtime1) ;
            A2067ParStatusDGILastCheck = GXt_dtime1;
            n2067ParStatusDGILastCheck = false;
            /* Using cursor P016X7 */
            pr_default.execute(5, new Object[] {n2067ParStatusDGILastCheck, A2067ParStatusDGILastCheck, A224ParCodigo});
            pr_default.close(5);
            pr_default.SmartCacheProvider.SetUpdated("GALRORIO");
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(4);
      }

      /// <summary>
      /// A log type of 0 becomes 2 before plog001 is called with the trimmed message and the
      /// program name. Both fields are reset afterwards, so the next log has to set its own type
      /// and text.
      /// </summary>
      protected void S151( )
      {
         /* 'LOGAPP' Routine */
         returnInSub = false;
         if ( 0 == AV27TipoLog )
         {
            AV27TipoLog = 2;
         }
         new plog001(context ).execute(  0,  "",  0,  0,  "",  0,  0,  46,  101,  StringUtil.Trim( AV10ErrorDsc),  AV47Pgmname,  AV27TipoLog) ;
         AV27TipoLog = 0;
         AV10ErrorDsc = "";
      }

      /// <summary>
      /// Commits the pending GALRORIO updates before the cursors are closed. Connections are closed
      /// only when this program owns them (IsMain).
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("pnuc528",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Resets every working field. The out-of-service flag starts as "N". Each cursor gets
      /// one-element arrays that getResults fills for the current row.
      /// </summary>
      public override void initialize( )
      {
         AV18TituloEmail = "";
         AV8Exception = "";
         AV10ErrorDsc = "";
         AV30LinkContadorTestado = "";
         AV31LinkWSTestado = "";
         AV41Offline = "";
         AV39CurrentParDGIFueraServicio = "N";
         AV34EmailRecebedor = "";
         AV13SDTDadosEmail = new GXBaseCollection<SdtSDTDadosEmail_SDTDadosEmailItem>( context, "SDTDadosEmailItem", "");
         AV14Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
         AV15DateTime = (DateTime)(DateTime.MinValue);
         AV26AuxMessage = "";
         AV17Mensagem = "";
         AV29SDTFila_Email_Sending = new SdtSDTFila_Email_SendItem(context);
         AV28SDTFila_Email = new SdtSDTFila_Email(context);
         AV32SDTEmailsAlerta = new GXBaseCollection<SdtSDTEmailsAlerta_Item>( context, "Item", "");
         AV33ItemEmail = new SdtSDTEmailsAlerta_Item(context);
         AV42SDTBlkEmailValidacao = new SdtSDTBlkEmailValidacao(context);
         P016X2_A1537ParStatusDGI = new short[1] ;
         P016X2_n1537ParStatusDGI = new bool[] {false} ;
         P016X2_A2066ParDGIFueraServicio = new string[] {""} ;
         P016X2_A224ParCodigo = new long[1] ;
         A2066ParDGIFueraServicio = "";
         OV39CurrentParDGIFueraServicio = "";
         P016X3_A1537ParStatusDGI = new short[1] ;
         P016X3_n1537ParStatusDGI = new bool[] {false} ;
         P016X3_A224ParCodigo = new long[1] ;
         P016X6_A2067ParStatusDGILastCheck = new DateTime[] {DateTime.MinValue} ;
         P016X6_n2067ParStatusDGILastCheck = new bool[] {false} ;
         P016X6_A224ParCodigo = new long[1] ;
         A2067ParStatusDGILastCheck = (DateTime)(DateTime.MinValue);
         GXt_dtime1 = (DateTime)(DateTime.MinValue);
         AV47Pgmname = "";
         // The buffer groups are listed by cursor index, 0 to 6, in the same order as the helper's
         // cursor array. The update cursors get empty groups because they return no columns.
         pr_default = new DataStoreProvider(context, new pnuc528__default(),
            new Object[][] {
                new Object[] {
               P016X2_A1537ParStatusDGI, P016X2_n1537ParStatusDGI, P016X2_A2066ParDGIFueraServicio, P016X2_A224ParCodigo
               }
               , new Object[] {
               P016X3_A1537ParStatusDGI, P016X3_n1537ParStatusDGI, P016X3_A224ParCodigo
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P016X6_A2067ParStatusDGILastCheck, P016X6_n2067ParStatusDGILastCheck, P016X6_A224ParCodigo
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         AV47Pgmname = "PNUC528";
         /* GeneXus formulas. */
         AV47Pgmname = "PNUC528";
      }

      /// <summary>
      /// Log type passed to S151. A value of 0 means "not set" and is turned into 2 when the log is
      /// written.
      /// </summary>
      private short AV27TipoLog ;
      private short AV35NewParStatusDGI ;
      private short AV37CurrentParStatusDGI ;
      private short A1537ParStatusDGI ;
      private int GXt_int2 ;
      private int AV43GXV1 ;
      private long A224ParCodigo ;
      private string AV47Pgmname ;
      private DateTime AV15DateTime ;
      private DateTime A2067ParStatusDGILastCheck ;
      private DateTime GXt_dtime1 ;
      /// <summary>
      /// Set by a routine to make its caller stop. Every routine clears it when it starts.
      /// </summary>
      private bool returnInSub ;
      private bool AV9isCounterAvailable ;
      private bool AV11isComunicou ;
      private bool AV16isErro ;
      private bool n1537ParStatusDGI ;
      private bool n2067ParStatusDGILastCheck ;
      private string AV17Mensagem ;
      private string AV18TituloEmail ;
      private string AV8Exception ;
      private string AV10ErrorDsc ;
      private string AV30LinkContadorTestado ;
      private string AV31LinkWSTestado ;
      private string AV41Offline ;
      private string AV39CurrentParDGIFueraServicio ;
      /// <summary>
      /// Valid alert addresses joined with ';'. An empty value means no email is sent.
      /// </summary>
      private string AV34EmailRecebedor ;
      private string AV26AuxMessage ;
      private string A2066ParDGIFueraServicio ;
      private string OV39CurrentParDGIFueraServicio ;
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private GXBaseCollection<SdtSDTDadosEmail_SDTDadosEmailItem> AV13SDTDadosEmail ;
      private SdtSDTDadosEmail_SDTDadosEmailItem AV14Item ;
      private SdtSDTFila_Email_SendItem AV29SDTFila_Email_Sending ;
      private SdtSDTFila_Email AV28SDTFila_Email ;
      private GXBaseCollection<SdtSDTEmailsAlerta_Item> AV32SDTEmailsAlerta ;
      private SdtSDTEmailsAlerta_Item AV33ItemEmail ;
      private SdtSDTBlkEmailValidacao AV42SDTBlkEmailValidacao ;
      private IDataStoreProvider pr_default ;
      private short[] P016X2_A1537ParStatusDGI ;
      private bool[] P016X2_n1537ParStatusDGI ;
      private string[] P016X2_A2066ParDGIFueraServicio ;
      private long[] P016X2_A224ParCodigo ;
      private short[] P016X3_A1537ParStatusDGI ;
      private bool[] P016X3_n1537ParStatusDGI ;
      private long[] P016X3_A224ParCodigo ;
      private DateTime[] P016X6_A2067ParStatusDGILastCheck ;
      private bool[] P016X6_n2067ParStatusDGILastCheck ;
      private long[] P016X6_A224ParCodigo ;
   }

   /// <summary>
   /// Defines the SQL for each cursor and copies fetched columns into the buffers that pnuc528
   /// registered.
   /// </summary>
   public class pnuc528__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The position of each cursor in this array is the index that pr_default.execute and
      /// getStatus use. Inserting or reordering entries would shift the indexes that the routines
      /// rely on.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new UpdateCursor(def[6])
       };
    }

    /// <summary>
    /// Built on the first call and then reused by every instance, because the field is static.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP016X2;
          prmP016X2 = new Object[] {
          };
          Object[] prmP016X3;
          prmP016X3 = new Object[] {
          };
          Object[] prmP016X4;
          prmP016X4 = new Object[] {
          new ParDef("@ParStatusDGI",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@ParCodigo",GXType.Int64,10,0)
          };
          Object[] prmP016X5;
          prmP016X5 = new Object[] {
          new ParDef("@ParStatusDGI",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@ParCodigo",GXType.Int64,10,0)
          };
          Object[] prmP016X6;
          prmP016X6 = new Object[] {
          };
          Object[] prmP016X7;
          prmP016X7 = new Object[] {
          new ParDef("@ParStatusDGILastCheck",GXType.DateTime,8,5){Nullable=true} ,
          new ParDef("@ParCodigo",GXType.Int64,10,0)
          };
          Object[] prmP016X8;
          prmP016X8 = new Object[] {
          new ParDef("@ParStatusDGILastCheck",GXType.DateTime,8,5){Nullable=true} ,
          new ParDef("@ParCodigo",GXType.Int64,10,0)
          };
          // Every select takes TOP 1 ordered by ParCodigo, so reads and updates work on the same
          // first row. Only the selects at indexes 1 and 4 take UPDLOCK, because their row is then
          // updated.
          def= new CursorDef[] {
              new CursorDef("P016X2", "SELECT TOP 1 [ParStatusDGI], [ParDGIFueraServicio], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP016X2,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P016X3", "SELECT TOP 1 [ParStatusDGI], [ParCodigo] FROM [GALRORIO] WITH (UPDLOCK) ORDER BY [ParCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP016X3,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P016X4", "UPDATE [GALRORIO] SET [ParStatusDGI]=@ParStatusDGI  WHERE [ParCodigo] = @ParCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP016X4)
             ,new CursorDef("P016X5", "UPDATE [GALRORIO] SET [ParStatusDGI]=@ParStatusDGI  WHERE [ParCodigo] = @ParCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP016X5)
             ,new CursorDef("P016X6", "SELECT TOP 1 [ParStatusDGILastCheck], [ParCodigo] FROM [GALRORIO] WITH (UPDLOCK) ORDER BY [ParCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP016X6,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P016X7", "UPDATE [GALRORIO] SET [ParStatusDGILastCheck]=@ParStatusDGILastCheck  WHERE [ParCodigo] = @ParCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP016X7)
             ,new CursorDef("P016X8", "UPDATE [GALRORIO] SET [ParStatusDGILastCheck]=@ParStatusDGILastCheck  WHERE [ParCodigo] = @ParCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP016X8)
          };
       }
    }

    /// <summary>
    /// Fills buffer slot 0 of each column for the select cursors 0, 1 and 4. The null indicator is
    /// read right after its column. Update cursors return no rows and have no case here.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1) ;
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((string[]) buf[2])[0] = rslt.getVarchar(2) ;
                ((long[]) buf[3])[0] = rslt.getLong(3) ;
                return;
             case 1 :
                ((short[]) buf[0])[0] = rslt.getShort(1) ;
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((long[]) buf[2])[0] = rslt.getLong(2) ;
                return;
             case 4 :
                ((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1) ;
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((long[]) buf[2])[0] = rslt.getLong(2) ;
                return;
       }
    }

 }

}
