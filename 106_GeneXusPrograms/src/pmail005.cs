/*
 * Reacts to one parsed email. If the sender address contains "@dgi" and the subject contains
 * "confirmación de solicitud", it takes the first body line as a company identification. It then
 * builds one outgoing mail item with the subject, that identification and the HTML body, and
 * passes the queue to pnuc372 for sending. A send error or any exception is written to the log by
 * the DOCATCH subroutine. Other emails pass through without any action.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pmail005 : GXProcedure
   {
      public pmail005( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pmail005( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( SdtGxEmailObject aP0_GxEmailObject )
      {
         this.GxEmailObject = aP0_GxEmailObject;
         initialize();
         ExecutePrivate();
      }

      public void executeSubmit( SdtGxEmailObject aP0_GxEmailObject )
      {
         this.GxEmailObject = aP0_GxEmailObject;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         try
         {
            AV14ErrorDsc = "";
            // StringSearch returns a 1-based position or 0, so any non-zero result means the text
            // was found. Both flags start false and this code only ever sets them.
            if ( StringUtil.StringSearch( GxEmailObject.gxTpr_Senderaddress, "@dgi", 1) != 0 )
            {
               AV9isRemetenteDGI = true;
            }
            if ( StringUtil.StringSearch( GxEmailObject.gxTpr_Subject, "confirmación de solicitud", 1) != 0 )
            {
               AV10isConfirmacion = true;
            }
            if ( ( AV9isRemetenteDGI ) && ( AV10isConfirmacion ) )
            {
               // Turning line feeds into <br/> gives both the HTML message body and a marker for
               // where the first line ends.
               AV18BodyMail = GxRegex.Replace( GxEmailObject.gxTpr_Body, "\\u000A", "<br/>");
               AV19FimDaLinha = (short)(StringUtil.StringSearch( AV18BodyMail, "<br/>", 1));
               // Example: "ACME SA\nRest" becomes "ACME SA<br/>Rest", so the search returns 8, the
               // length becomes 7, and Substring(1, 7) gives "ACME SA". With no break (0), or a
               // break at position 1, the identification stays empty and the subject ends in " -
               // ".
               if ( AV19FimDaLinha > 1 )
               {
                  AV19FimDaLinha = (short)(AV19FimDaLinha-1);
                  AV20IdentificacaoEmpresa = StringUtil.Substring( AV18BodyMail, 1, AV19FimDaLinha);
                  // Removes every run of exactly six spaces from the extracted line.
                  AV20IdentificacaoEmpresa = StringUtil.StringReplace( AV20IdentificacaoEmpresa, "      ", "");
               }
               AV12SDTFila_Email_Sending = new SdtSDTFila_Email_SendItem(context);
               AV12SDTFila_Email_Sending.gxTpr_Emailrecebedor = "recipient1@mailbox.example;recipient2@mailbox.example;recipient3@mailbox.example;recipient4@mailbox.example ";
               AV12SDTFila_Email_Sending.gxTpr_Informacoes.gxTpr_Assunto = GxEmailObject.gxTpr_Subject + " - " + AV20IdentificacaoEmpresa;
               AV12SDTFila_Email_Sending.gxTpr_Informacoes.gxTpr_Mensagem = AV18BodyMail;
               // The queue holds only this one item. pnuc372 gets the queue by reference, and its
               // error flag and description decide whether DOCATCH logs.
               AV11SDTFila_Email.gxTpr_Sending.Add(AV12SDTFila_Email_Sending, 0);
               new pnuc372(context ).execute( ref  AV11SDTFila_Email,  1,  0,  "",  false,  0,  false,  true, out  AV13isErro, out  AV14ErrorDsc) ;
               if ( AV13isErro )
               {
                  AV14ErrorDsc = "Excepción no controlada: " + AV14ErrorDsc;
                  /* Execute user subroutine: 'DOCATCH' */
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
            }
         }
         catch ( Exception e )
         {
            // Any exception from the checks, the body handling or the send is logged the same way
            // through DOCATCH, with the exception text behind the prefix.
            AV16DeletaSQS = false;
            AV17AuxErrorDsc = e.ToString();
            AV14ErrorDsc = "Excepción no controlada: " + AV17AuxErrorDsc;
            /* Execute user subroutine: 'DOCATCH' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Uses 101 as the error code when none has been set, then logs the description with the
      /// program name through plog005. returnInSub is cleared here, so the early-return branches
      /// after each call are not taken.
      /// </summary>
      protected void S111( )
      {
         /* 'DOCATCH' Routine */
         returnInSub = false;
         if ( 0 == AV15ErrCodigo )
         {
            AV15ErrCodigo = 101;
         }
         new plog005(context ).execute(  0,  "",  49,  (short)(AV15ErrCodigo),  AV14ErrorDsc,  AV21Pgmname,  1) ;
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV14ErrorDsc = "";
         AV18BodyMail = "";
         AV20IdentificacaoEmpresa = "";
         AV12SDTFila_Email_Sending = new SdtSDTFila_Email_SendItem(context);
         AV11SDTFila_Email = new SdtSDTFila_Email(context);
         AV17AuxErrorDsc = "";
         AV21Pgmname = "";
         // The program name passed to the log entry.
         AV21Pgmname = "PMAIL005";
         /* GeneXus formulas. */
         AV21Pgmname = "PMAIL005";
      }

      private short AV19FimDaLinha ;
      private long AV15ErrCodigo ;
      private string AV21Pgmname ;
      private bool AV9isRemetenteDGI ;
      private bool AV10isConfirmacion ;
      private bool AV13isErro ;
      private bool returnInSub ;
      private bool AV16DeletaSQS ;
      private string AV14ErrorDsc ;
      private string AV18BodyMail ;
      private string AV20IdentificacaoEmpresa ;
      private string AV17AuxErrorDsc ;
      private SdtGxEmailObject GxEmailObject ;
      private SdtSDTFila_Email_SendItem AV12SDTFila_Email_Sending ;
      private SdtSDTFila_Email AV11SDTFila_Email ;
   }

}
