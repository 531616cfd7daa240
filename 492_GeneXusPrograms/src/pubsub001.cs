/*
 * Publishes a message to a PubSub topic when the "PubSubAtivo" configuration is "S". It reads the
 * account, timeout and topic prefix from configuration and prepends the prefix to the topic. The
 * message is sent only when an account is configured. A reply code other than 200, or any
 * exception, produces an error description that is written through plog001 and returned with
 * isMessageSent false. S111 does the sending and S121 the logging, and both share their state
 * through instance fields.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
namespace GeneXus.Programs
{
   public class pubsub001 : GXProcedure
   {
      public pubsub001( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pubsub001( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Both outputs start cleared, so a disabled service or a blank account returns false with an
      /// empty error description.
      /// </summary>
      public void execute( string aP0_Topic ,
                           string aP1_Message ,
                           out bool aP2_isMessageSent ,
                           out string aP3_ErrorDsc )
      {
         this.AV10Topic = aP0_Topic;
         this.AV9Message = aP1_Message;
         this.AV8isMessageSent = false ;
         this.AV21ErrorDsc = "" ;
         initialize();
         ExecutePrivate();
         aP2_isMessageSent=this.AV8isMessageSent;
         aP3_ErrorDsc=this.AV21ErrorDsc;
      }

      /// <summary>
      /// Returns the error description, and the sent flag comes back through the out argument. An
      /// empty result means no error was recorded.
      /// </summary>
      public string executeUdp( string aP0_Topic ,
                                string aP1_Message ,
                                out bool aP2_isMessageSent )
      {
         execute(aP0_Topic, aP1_Message, out aP2_isMessageSent, out aP3_ErrorDsc);
         return AV21ErrorDsc ;
      }

      public void executeSubmit( string aP0_Topic ,
                                 string aP1_Message ,
                                 out bool aP2_isMessageSent ,
                                 out string aP3_ErrorDsc )
      {
         this.AV10Topic = aP0_Topic;
         this.AV9Message = aP1_Message;
         this.AV8isMessageSent = false ;
         this.AV21ErrorDsc = "" ;
         SubmitImpl();
         aP2_isMessageSent=this.AV8isMessageSent;
         aP3_ErrorDsc=this.AV21ErrorDsc;
      }

      protected override void ExecutePrivate( )
      {
         try
         {
            AV15isPubSubAtivo = false;
            // Only the exact value "S" enables publishing; any other value, including an empty
            // one, skips it.
            AV15isPubSubAtivo = (bool)(((StringUtil.StrCmp(GxConfigs.getconfigs("PubSubAtivo"), "S")==0)));
            if ( AV15isPubSubAtivo )
            {
               AV17PubSubConfigAccount = "";
               AV17PubSubConfigAccount = GxConfigs.getconfigs("GoogleAuthMailPubSub");
               AV14PubSubTimeOut = 0;
               // The configured text is parsed with "." as the decimal separator and rounded half
               // to even to an integer.
               AV14PubSubTimeOut =  (int)(Math.Round(NumberUtil.Val( GxConfigs.getconfigs("PubSubTimeOut"), "."), 18, MidpointRounding.ToEven));
               AV18prefixo = "";
               AV18prefixo = GxConfigs.getconfigs("PubSubTopicPrefix");
               // Only the prefix is trimmed. The topic argument is appended unchanged, and the
               // prefixed name replaces it for the send and for the error texts.
               AV19aux = StringUtil.Trim( AV18prefixo) + AV10Topic;
               AV10Topic = AV19aux;
               // A timeout that parses to 0 becomes 1000.
               if ( AV14PubSubTimeOut == 0 )
               {
                  AV14PubSubTimeOut = 1000;
               }
               // With a blank account nothing is sent and no error is logged, so isMessageSent
               // stays false.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17PubSubConfigAccount)) )
               {
                  /* Execute user subroutine: S111 */
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
            }
            else
            {
               AV8isMessageSent = false;
            }
         }
         catch ( Exception e )
         {
            // Any exception, including one from configuration reading or logging inside S111, ends
            // up here. The topic in the text is prefixed only if the failure happened after the
            // prefix was applied.
            AV11ErroPubSub = e.ToString();
            AV20ErrorCode = 999;
            // The text combines the topic, the timeout, the full exception text, a line break and
            // the original message.
            AV21ErrorDsc = "ErroEnviarMensagemPubSub_" + AV10Topic + " Timeout:" + StringUtil.Trim( StringUtil.Str( (decimal)(AV14PubSubTimeOut), 8, 0)) + " Erro PubSub:" + AV11ErroPubSub + StringUtil.NewLine() + "Message:" + AV9Message;
            /* Execute user subroutine: S121 */
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            AV8isMessageSent = false;
         }
         cleanup();
      }

      protected void S111( )
      {
         /* 'SEND PUBSUB' Routine */
         returnInSub = false;
         AV8isMessageSent = false;
         // Sends the prefixed topic, the message and the timeout. The reply's code decides whether
         // the send counts as successful.
         AV12ObjectResult = AV13PubSub.publishmessage( AV10Topic,  AV9Message,  AV14PubSubTimeOut);
         // Only code 200 counts as sent.
         AV8isMessageSent = (bool)((AV12ObjectResult.gxTpr_Code==200));
         if ( ! AV8isMessageSent )
         {
            AV20ErrorCode = 999;
            // For example, code 503 with content "busy" gives "Exceção PubSub_ 503 - busy".
            AV21ErrorDsc = "Exceção PubSub_ " + StringUtil.Trim( StringUtil.Str( (decimal)(AV12ObjectResult.gxTpr_Code), 9, 0)) + " - " + StringUtil.Trim( AV12ObjectResult.gxTpr_Content);
            /* Execute user subroutine: S121 */
            S121 ();
            if ( returnInSub )
            {
               return;
            }
         }
      }

      protected void S121( )
      {
         /* 'GERAR LOG' Routine */
         returnInSub = false;
         // Writes the error code and description through plog001, tagged with the program name set
         // in initialize.
         new plog001(context ).execute(  0,  "",  0,  0,  "",  0,  0,  13,  AV20ErrorCode,  AV21ErrorDsc,  AV22Pgmname,  3) ;
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV21ErrorDsc = "";
         GxConfigs = new SdtGxConfigs( context);
         AV17PubSubConfigAccount = "";
         AV18prefixo = "";
         AV19aux = "";
         AV11ErroPubSub = "";
         AV12ObjectResult = new SdtObjectResult(context);
         AV13PubSub = new SdtPubSub(context);
         AV22Pgmname = "";
         /* GeneXus formulas. */
         AV22Pgmname = "PUBSUB001";
      }

      private short AV20ErrorCode ;
      private int AV14PubSubTimeOut ;
      private string AV22Pgmname ;
      private bool AV8isMessageSent ;
      private bool AV15isPubSubAtivo ;
      private bool returnInSub ;
      private string AV10Topic ;
      private string AV9Message ;
      private string AV18prefixo ;
      private string AV19aux ;
      private string AV11ErroPubSub ;
      private string AV21ErrorDsc ;
      private string AV17PubSubConfigAccount ;
      private bool aP2_isMessageSent ;
      private string aP3_ErrorDsc ;
      private SdtGxConfigs GxConfigs ;
      private SdtObjectResult AV12ObjectResult ;
      private SdtPubSub AV13PubSub ;
   }

}
