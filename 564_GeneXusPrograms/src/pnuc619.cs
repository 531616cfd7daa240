/*
 * Inserts one address into TNUC045 and reports the outcome through a string: empty when the
 * insert's status is not 1, the GXM_noupdate message when it is, or an exception's message.
 * execute stores the input, builds the data store provider in initialize and runs ExecutePrivate,
 * which ends in cleanup to commit and close.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Registers an alert address (TNUC045). The output is empty on success, else the insert's message
   /// or the error's. No part holds it; written from its caller pnuc620 (gxep_cadastraemail) and its
   /// sibling pnuc621, which removes an address the same way.
   /// </summary>
   public class pnuc619 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates its own context and data stores, and IsMain makes cleanup close
      /// the connections.
      /// </summary>
      public pnuc619( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Runs inside a caller's context and shares its connections, which cleanup then leaves open.
      /// </summary>
      public pnuc619( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( string aP0_Email ,
                           out string aP1_Exception )
      {
         this.AV8Email = aP0_Email;
         this.AV9Exception = "" ;
         initialize();
         ExecutePrivate();
         aP1_Exception=this.AV9Exception;
      }

      protected override void ExecutePrivate( )
      {
         try
         {
            A1926ParEmail = AV8Email;
            /* Using cursor P01C52 */
            pr_default.execute(0, new Object[] {A1926ParEmail});
            // Closed right after execution because the insert returns no rows; its status is still
            // read afterward.
            pr_default.close(0);
            // Marks TNUC045 as changed so that cached query results on that table are not reused.
            pr_default.SmartCacheProvider.SetUpdated("TNUC045") ;
            // A status of 1 is taken as failure: Gx_err becomes 1 and the output gets the
            // GXM_noupdate message. Any other status sets Gx_err to 0 and leaves the output empty.
            if ( (pr_default.getStatus(0) == 1) )
            {
               context.Gx_err = 1;
               AV9Exception = context.GetMessage( "GXM_noupdate", "");
            }
            else
            {
               context.Gx_err = 0;
            }
         }
         catch ( Exception e )
         {
            // An exception only sets the message, and control still reaches cleanup below.
            AV9Exception = e.Message;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits on every path, including after a status of 1 or a caught exception.
         context.CommitDataStores( "pnuc619",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV9Exception = "";
         A1926ParEmail = "";
         // Cursor 0 gets an empty buffer list because the insert reads nothing back.
         pr_default = new DataStoreProvider(context, new pnuc619__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
      }

      private string AV8Email ;
      private string AV9Exception ;
      private string A1926ParEmail ;
      private IDataStoreProvider pr_default ;
      private IGxDataStore dsDefault ;
   }

}
