/*
 * Joins a password to a salt Guid and passes the result to pnuc048, which produces the output
 * string. When the caller's salt is Guid.Empty, a salt is derived from Crypto.GetEncryptionKey,
 * and the salt goes back by ref so the caller can keep it for later runs. execute and
 * executeSubmit load the fields and call initialize before executePrivate.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs
{
   public class pnuc408 : GXProcedure
   {
      public pnuc408( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public pnuc408( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The salt goes in and comes back by ref, so a caller passing Guid.Empty receives the
      /// generated one.
      /// </summary>
      public void execute( string aP0_senha ,
                           ref Guid aP1_sal ,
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
      /// Runs the same work as execute and returns the result string; the out argument lands in the
      /// aP2_senhaCriptografada field.
      /// </summary>
      public string executeUdp( string aP0_senha ,
                                ref Guid aP1_sal )
      {
         execute(aP0_senha, ref aP1_sal, out aP2_senhaCriptografada);
         return AV11senhaCriptografada ;
      }

      public void executeSubmit( string aP0_senha ,
                                 ref Guid aP1_sal ,
                                 out string aP2_senhaCriptografada )
      {
         pnuc408 objpnuc408;
         objpnuc408 = new pnuc408();
         objpnuc408.AV10senha = aP0_senha;
         objpnuc408.AV9sal = aP1_sal;
         objpnuc408.AV11senhaCriptografada = "" ;
         objpnuc408.context.SetSubmitInitialConfig(context);
         objpnuc408.initialize();
         Submit( executePrivateCatch,objpnuc408);
         aP1_sal=this.AV9sal;
         aP2_senhaCriptografada=this.AV11senhaCriptografada;
      }

      /// <summary>
      /// Exceptions are logged to the event log and then rethrown to the submitting side.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc408)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Upgrades for Versão 1.70.0.0 -", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // Guid.Empty marks a missing salt; the new salt is the encryption key converted by
         // StrToGuid.
         if ( Guid.Empty == AV9sal )
         {
            AV8GetEncryptionKey = Crypto.GetEncryptionKey( );
            AV9sal = StringUtil.StrToGuid( AV8GetEncryptionKey);
         }
         // The salt text comes first, and Guid.ToString uses the 36-character hyphenated form. So
         // salt 1b4e28ba-2fa1-11d2-883f-0016d3cca427 and password abc give
         // 1b4e28ba-2fa1-11d2-883f-0016d3cca427abc, and a different salt gives pnuc048 a different
         // input.
         AV12senhaSal = AV9sal.ToString() + AV10senha;
         new pnuc048(context ).execute(  AV12senhaSal, out  AV11senhaCriptografada) ;
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this instance created its own context.
      /// </summary>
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
         AV8GetEncryptionKey = "";
         AV12senhaSal = "";
         context.Gx_err = 0;
      }

      private Guid aP1_sal ;
      private string AV10senha ;
      private string AV11senhaCriptografada ;
      private string AV8GetEncryptionKey ;
      private string AV12senhaSal ;
      private Guid AV9sal ;
      private string aP2_senhaCriptografada ;
   }

}
