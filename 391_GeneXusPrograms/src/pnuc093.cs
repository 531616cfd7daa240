/*
 * Turns a collection of messages into one HTML string and reports whether any message was an
 * error. Callers use execute, executeUdp (which returns the error flag) or executeSubmit (which
 * runs a new instance on the thread pool), and each reaches executePrivate after initialize has
 * reset the working fields. executePrivate walks the collection by 1-based index. For each message
 * it builds the text and details, passes them with a type code to pnuc037, and appends that output
 * in collection order. cleanup then closes connections only when this instance created its own
 * context.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Search;
using GeneXus.Storage;
using System;
using System.Xml.Serialization;
using System.Web;
using System.Drawing.Imaging;
namespace GeneXus.Programs {
   public class pnuc093 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it owns a new context with loaded data stores, so IsMain makes
      /// cleanup close that context's connections.
      /// </summary>
      public pnuc093( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Shares the caller's context; IsMain false keeps cleanup from closing the caller's
      /// connections.
      /// </summary>
      public pnuc093( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( GXBaseCollection<SdtMessages_Message> aP0_Messages ,
                           string aP1_MsgPrefix ,
                           out string aP2_MessagesHTML ,
                           out bool aP3_isError )
      {
         this.AV8Messages = aP0_Messages;
         this.AV13MsgPrefix = aP1_MsgPrefix;
         this.AV9MessagesHTML = "" ;
         this.AV10isError = false ;
         initialize();
         executePrivate();
         aP2_MessagesHTML=this.AV9MessagesHTML;
         aP3_isError=this.AV10isError;
      }

      public bool executeUdp( GXBaseCollection<SdtMessages_Message> aP0_Messages ,
                              string aP1_MsgPrefix ,
                              out string aP2_MessagesHTML )
      {
         // The flag is written into the aP3_isError field, which exists only as the out target
         // here; the return value is the same flag.
         execute(aP0_Messages, aP1_MsgPrefix, out aP2_MessagesHTML, out aP3_isError);
         return AV10isError ;
      }

      public void executeSubmit( GXBaseCollection<SdtMessages_Message> aP0_Messages ,
                                 string aP1_MsgPrefix ,
                                 out string aP2_MessagesHTML ,
                                 out bool aP3_isError )
      {
         pnuc093 objpnuc093;
         objpnuc093 = new pnuc093();
         objpnuc093.AV8Messages = aP0_Messages;
         objpnuc093.AV13MsgPrefix = aP1_MsgPrefix;
         objpnuc093.AV9MessagesHTML = "" ;
         objpnuc093.AV10isError = false ;
         objpnuc093.context.SetSubmitInitialConfig(context);
         objpnuc093.initialize();
         // The copy took its configuration from this context before initialize, and the work item
         // runs executePrivate on that copy rather than on this instance.
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpnuc093);
         aP2_MessagesHTML=this.AV9MessagesHTML;
         aP3_isError=this.AV10isError;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc093)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logs the failure, then rethrows so the work item still ends with the exception.
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -",e);
            throw;
         }
      }

      private void executePrivate( )
      {
         AV9MessagesHTML = "";
         AV10isError = false;
         // Indexes run from 1 to Count, so an empty collection leaves the HTML empty and isError
         // false.
         AV20GXV1 = 1;
         while ( AV20GXV1 <= AV8Messages.Count )
         {
            AV11Message = ((SdtMessages_Message)AV8Messages.Item(AV20GXV1));
            // Type 0 maps to code 2; any other type maps to code 3 and sets isError, which stays
            // true for the rest of the loop. For example, types 0, 1, 0 give codes 2, 3, 2 and
            // isError true.
            if ( AV11Message.gxTpr_Type == 0 )
            {
               AV12TpMsg = 2;
            }
            else
            {
               AV10isError = true;
               AV12TpMsg = 3;
            }
            // A prefix made only of spaces counts as empty; otherwise prefix "P" and description
            // "D" give "P - D".
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV13MsgPrefix)) )
            {
               AV14auxLongvarchar = AV11Message.gxTpr_Description;
            }
            else
            {
               AV14auxLongvarchar = AV13MsgPrefix + " - " + AV11Message.gxTpr_Description;
            }
            AV17auxDetalhes = "";
            // Details are filled only when the message has a non-blank Id, and they are reset for
            // every message.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11Message.gxTpr_Id)) )
            {
               AV17auxDetalhes = "Identificación del error: " + AV11Message.gxTpr_Id;
            }
            // GXt_char1 receives pnuc037's output for this one message, which is appended so the
            // HTML keeps the collection order.
            GXt_char1 = AV9MessagesHTML;
            new GeneXus.Programs.pnuc037(context ).execute(  AV14auxLongvarchar,  AV12TpMsg,  AV17auxDetalhes, out  GXt_char1) ;
            AV9MessagesHTML = AV9MessagesHTML + GXt_char1;
            AV20GXV1 = (int)(AV20GXV1+1);
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         // Resets the working fields to empty values so that every run starts fresh; executeSubmit
         // calls this on the copy before queueing it.
         AV11Message = new SdtMessages_Message(context);
         AV14auxLongvarchar = "";
         AV17auxDetalhes = "";
         GXt_char1 = "";
         context.Gx_err = 0;
      }

      private short AV12TpMsg ;
      private int AV20GXV1 ;
      private string GXt_char1 ;
      private bool AV10isError ;
      private string AV9MessagesHTML ;
      private string AV14auxLongvarchar ;
      private string AV17auxDetalhes ;
      private string AV13MsgPrefix ;
      private bool aP3_isError ;
      private GXBaseCollection<SdtMessages_Message> AV8Messages ;
      private SdtMessages_Message AV11Message ;
      private string aP2_MessagesHTML ;
   }

}
