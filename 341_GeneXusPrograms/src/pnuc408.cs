/*
 * Joins a GUID salt and a password into one string and passes it to pnuc048, returning that
 * procedure's output. Each entry point copies its arguments into fields, calls initialize, then
 * executePrivate, which creates a salt if none was given and ends with cleanup. The salt is passed
 * by ref, so a caller who sends Guid.Empty gets back the salt that was created.
 */
using System ;
using GeneXus.Application ;
using GeneXus.Utils ;
using GeneXus.Data ;
using GeneXus.Data.NTier ;
using GeneXus.Procedure ;
using GeneXus.Encryption ;
using System.Threading;
namespace GeneXus.Programs {
   public class pnuc408 : GXProcedure
   {
      /// <summary>
      /// Owns a new context with its data stores loaded; IsMain makes cleanup close that context's
      /// connections.
      /// </summary>
      public pnuc408( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Uses the caller's context; with IsMain false, cleanup leaves its connections open.
      /// </summary>
      public pnuc408( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_senha ,
                           ref System.Guid aP1_sal ,
                           out string aP2_senhaCriptografada )
      {
         this.AV10senha = aP0_senha;
         this.AV9sal = aP1_sal;
         this.AV11senhaCriptografada = "" ;
         initialize();
         executePrivate();
         aP1_sal=this.AV9sal;
         aP2_senhaCriptografada=this.AV11senhaCriptografada;
      }

      /// <summary>
      /// Same flow as execute, but the output is the return value.
      /// </summary>
      public string executeUdp( string aP0_senha ,
                                ref System.Guid aP1_sal )
      {
         this.AV10senha = aP0_senha;
         this.AV9sal = aP1_sal;
         this.AV11senhaCriptografada = "" ;
         initialize();
         executePrivate();
         aP1_sal=this.AV9sal;
         aP2_senhaCriptografada=this.AV11senhaCriptografada;
         return AV11senhaCriptografada ;
      }

      public void executeSubmit( string aP0_senha ,
                                 ref System.Guid aP1_sal ,
                                 out string aP2_senhaCriptografada )
      {
         pnuc408 objpnuc408;
         objpnuc408 = new pnuc408();
         objpnuc408.AV10senha = aP0_senha;
         objpnuc408.AV9sal = aP1_sal;
         objpnuc408.AV11senhaCriptografada = "" ;
         objpnuc408.context.SetSubmitInitialConfig(context);
         objpnuc408.initialize();
         // Runs a separate, already initialized instance on a thread-pool thread, so this call can
         // return before pnuc048 has run.
         ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpnuc408);
         aP1_sal=this.AV9sal;
         aP2_senhaCriptografada=this.AV11senhaCriptografada;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pnuc408)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logs the exception before rethrowing it, because an exception on a pool thread has
            // no calling method to catch it.
            GXUtil.SaveToEventLog("Design", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // Only an empty salt is replaced, by parsing the encryption key text as a GUID. A salt
         // the caller supplies is reused unchanged.
         if ( System.Guid.Empty == AV9sal )
         {
            AV8GetEncryptionKey = Crypto.GetEncryptionKey( );
            AV9sal = StringUtil.StrToGuid( AV8GetEncryptionKey);
         }
         // The salt's default GUID text comes first, so salt 1b4e28ba-2fa1-11d2-883f-0016d3cca427
         // with password abc gives 1b4e28ba-2fa1-11d2-883f-0016d3cca427abc.
         AV12senhaSal = AV9sal.ToString()+AV10senha;
         new pnuc048(context ).execute(  AV12senhaSal, out  AV11senhaCriptografada) ;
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
         AV8GetEncryptionKey = "" ;
         AV12senhaSal = "" ;
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private string AV10senha ;
      private string AV11senhaCriptografada ;
      private string AV8GetEncryptionKey ;
      private string AV12senhaSal ;
      private System.Guid AV9sal ;
      private System.Guid aP1_sal ;
      private string aP2_senhaCriptografada ;
   }

}
