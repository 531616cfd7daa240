/*
 * Splits an address string such as a mail header value into an e-mail part and a display-name
 * part. When the input has a "<" followed later by a ">", the text between them becomes the e-mail
 * and the text before "<" becomes the name. Otherwise the whole trimmed input is taken as the
 * e-mail and the name is empty.
 */
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.PatternMatching;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Xml;
using GeneXus.WebControls;
using GeneXus.Http.Client;
namespace GeneXus.Programs.blacklistemails {
   public class splitemailname : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and marks itself main, so cleanup also closes
      /// that context's connections.
      /// </summary>
      public splitemailname( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested entry: reuses the caller's context and leaves its connections open on cleanup.
      /// </summary>
      public splitemailname( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( String aP0_string ,
                           out String aP1_Email ,
                           out String aP2_Nome )
      {
         this.AV12string = aP0_string;
         this.AV8Email = "" ;
         this.AV11Nome = "" ;
         initialize();
         ExecutePrivate();
         aP1_Email=this.AV8Email;
         aP2_Nome=this.AV11Nome;
      }

      public String executeUdp( String aP0_string ,
                                out String aP1_Email )
      {
         // The name comes back as the return value and the e-mail through the out parameter.
         execute(aP0_string, out aP1_Email, out aP2_Nome);
         return AV11Nome ;
      }

      public void executeSubmit( String aP0_string ,
                                 out String aP1_Email ,
                                 out String aP2_Nome )
      {
         this.AV12string = aP0_string;
         this.AV8Email = "" ;
         this.AV11Nome = "" ;
         SubmitImpl();
         aP1_Email=this.AV8Email;
         aP2_Nome=this.AV11Nome;
      }

      protected override void ExecutePrivate( )
      {
         // StringSearch gives a 1-based position, or 0 when absent; the ">" search starts at the
         // "<" position, so a ">" before the "<" is not taken as the closing bracket.
         AV10Ini = (short)(StringUtil.StringSearch( AV12string, "<", 1));
         AV9Fim = (short)(StringUtil.StringSearch( AV12string, ">", AV10Ini));
         if ( ( AV10Ini > 0 ) && ( AV9Fim > 0 ) )
         {
            AV8Email = StringUtil.Substring( AV12string, AV10Ini+1, AV9Fim-AV10Ini-1);
            AV8Email = StringUtil.Trim( AV8Email);
            AV11Nome = StringUtil.Substring( AV12string, 1, AV10Ini-1);
            AV11Nome = StringUtil.Trim( AV11Nome);
         }
         else
         {
            // Covers input with no brackets, or with "<" but no later ">".
            AV8Email = StringUtil.Trim( AV12string);
            AV11Nome = "";
         }
         cleanup();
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
         AV8Email = "";
         AV11Nome = "";
      }

      private short AV10Ini ;
      private short AV9Fim ;
      private String AV12string ;
      private String AV8Email ;
      private String AV11Nome ;
      private String aP1_Email ;
      private String aP2_Nome ;
   }

}
