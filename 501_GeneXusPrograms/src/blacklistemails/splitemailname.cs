/*
 * Splits a display address of the form "Name <address>" into a trimmed address and a trimmed name.
 * If the input has no angle-bracket pair, the whole trimmed text is treated as the address and the
 * name is left empty.
 */
using GeneXus;
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Reorg;
using GeneXus.Search;
using System.Security.Claims;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Db;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.blacklistemails {
   public class splitemailname : GXProcedure
   {
      public splitemailname( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public splitemailname( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_string ,
                           out string aP1_Email ,
                           out string aP2_Nome )
      {
         this.AV12string = aP0_string;
         this.AV8Email = "" ;
         this.AV11Nome = "" ;
         initialize();
         ExecutePrivate();
         aP1_Email=this.AV8Email;
         aP2_Nome=this.AV11Nome;
      }

      /// <summary>
      /// The name becomes the return value, and the address comes back through the out parameter.
      /// </summary>
      public string executeUdp( string aP0_string ,
                                out string aP1_Email )
      {
         execute(aP0_string, out aP1_Email, out aP2_Nome);
         return AV11Nome ;
      }

      public void executeSubmit( string aP0_string ,
                                 out string aP1_Email ,
                                 out string aP2_Nome )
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
         // Positions are 1-based: the search for '>' starts at the position of '<', so the '>'
         // must come after it.
         AV10Ini = (short)(StringUtil.StringSearch( AV12string, "<", 1));
         AV9Fim = (short)(StringUtil.StringSearch( AV12string, ">", AV10Ini));
         if ( ( AV10Ini > 0 ) && ( AV9Fim > 0 ) )
         {
            this.AV8Email = StringUtil.Substring( AV12string, AV10Ini+1, AV9Fim-AV10Ini-1);
            this.AV8Email = StringUtil.Trim( this.AV8Email);
            this.AV11Nome = StringUtil.Substring( AV12string, 1, AV10Ini-1);
            this.AV11Nome = StringUtil.Trim( this.AV11Nome);
         }
         else
         {
            // Without a bracket pair, the input is taken to be a bare address.
            this.AV8Email = StringUtil.Trim( AV12string);
            this.AV11Nome = "";
         }
         this.cleanup();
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
      private string AV12string ;
      private string AV8Email ;
      private string AV11Nome ;
      private string aP1_Email ;
      private string aP2_Nome ;
   }

}
