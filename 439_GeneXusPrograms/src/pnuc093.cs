/*
 * Turns a collection of message items into one concatenated text block and reports whether any
 * item had a type other than 0. Each item is read with 1-based indexing and mapped to a type code.
 * Its description may get a prefix, and an identification line is built from its Id. These are
 * passed to pnuc037, and its output string is appended in order. execute returns both results
 * through out parameters, executeUdp returns the flag and gives the text through an out parameter,
 * and executeSubmit queues the work on a fresh instance. An empty collection yields empty text and
 * false.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
namespace GeneXus.Programs {
   /// <summary>
   /// Summary description: pnuc093
   /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
   public class pnuc093 : GXProcedure
   {
      public pnuc093( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
   	   IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public pnuc093( IGxContext context )
      {
         this.context = context;
   	   IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( IGxCollection aP0_Messages ,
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

      public bool executeUdp( IGxCollection aP0_Messages ,
                              string aP1_MsgPrefix ,
                              out string aP2_MessagesHTML )
      {
         this.AV8Messages = aP0_Messages;
         this.AV13MsgPrefix = aP1_MsgPrefix;
         this.AV9MessagesHTML = "" ;
         this.AV10isError = false ;
         initialize();
         executePrivate();
         aP2_MessagesHTML=this.AV9MessagesHTML;
         aP3_isError=this.AV10isError;
         return AV10isError ;
      }

      public void executeSubmit( IGxCollection aP0_Messages ,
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
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc093);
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
            GXUtil.SaveToEventLog( "Upgrades for Versão 1.25.0.0 -", e);
            throw;
         }
      }

      /// <summary>
      /// Both outputs are reset here as well, so the loop always starts from empty text and no
      /// error, whichever entry point was used.
      /// </summary>
      void executePrivate( )
      {
         AV9MessagesHTML = "";
         AV10isError = false;
         AV20GXV1 = 1;
         while ( AV20GXV1 <= AV8Messages.Count )
         {
            AV11Message = ((SdtMessages_Message)AV8Messages.Item(AV20GXV1));
            // Type 0 maps to code 2. Every other type, for example 1, maps to code 3 and sets the
            // error flag, which then stays true for the rest of the loop even if later items are
            // type 0.
            if ( AV11Message.gxTpr_Type == 0 )
            {
               AV12TpMsg = 2;
            }
            else
            {
               AV10isError = true;
               AV12TpMsg = 3;
            }
            // A blank or whitespace-only prefix leaves the description as it is. Otherwise a
            // prefix of Sales and a description of Missing date give Sales - Missing date.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV13MsgPrefix)) )
            {
               AV14auxLongvarchar = AV11Message.gxTpr_Description;
            }
            else
            {
               AV14auxLongvarchar = AV13MsgPrefix + " - " + AV11Message.gxTpr_Description;
            }
            AV17auxDetalhes = "";
            // The identification line is built only when the item's Id is non-blank; otherwise an
            // empty details string is passed for that item.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11Message.gxTpr_Id)) )
            {
               AV17auxDetalhes = "Identificación del error: " + AV11Message.gxTpr_Id;
            }
            // The out value from the call replaces this seed, and only that returned piece is
            // appended, so the accumulated text grows one item at a time.
            GXt_char1 = AV9MessagesHTML;
            new pnuc037(context ).execute(  AV14auxLongvarchar,  AV12TpMsg,  AV17auxDetalhes, out  GXt_char1) ;
            AV9MessagesHTML += GXt_char1;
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
         // initialize must run before executePrivate because it creates the working message object
         // and clears the scratch strings the loop reuses.
         AV11Message = new SdtMessages_Message(context);
         AV14auxLongvarchar = "";
         AV17auxDetalhes = "";
         GXt_char1 = "";
         context.Gx_err = 0;
      }

      private int AV20GXV1 ;
      private short AV12TpMsg ;
      private bool AV10isError ;
      private string AV9MessagesHTML ;
      private string AV14auxLongvarchar ;
      private string AV17auxDetalhes ;
      private string AV13MsgPrefix ;
      private string GXt_char1 ;
      [ObjectCollection(ItemType=typeof( SdtMessages_Message ))]
      private IGxCollection AV8Messages ;
      private SdtMessages_Message AV11Message ;
      private string aP2_MessagesHTML ;
      private bool aP3_isError ;
   }
}
