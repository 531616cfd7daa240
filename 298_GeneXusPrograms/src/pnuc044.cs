/*
 * Decodes a fixed set of percent-encoded punctuation sequences in a single string, written in
 * lowercase hex, and hands the decoded text back through the same reference parameter. The execute
 * entry points copy the argument into the AV11CFEHASH field, run the replacements in
 * ExecutePrivate, then copy the field back to the caller. Each sequence gets its own replace pass
 * in a fixed order, and cleanup then closes cursors and, only for a standalone run, the
 * connections.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class pnuc044 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor that builds its own context and data stores, so IsMain is true and
      /// cleanup will close the connections.
      /// </summary>
      public pnuc044( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Constructor for a call made with a caller's context, so IsMain is false and cleanup leaves
      /// that context's connections open.
      /// </summary>
      public pnuc044( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( ref string aP0_CFEHASH )
      {
         this.AV11CFEHASH = aP0_CFEHASH;
         initialize();
         ExecutePrivate();
         aP0_CFEHASH=this.AV11CFEHASH;
      }

      /// <summary>
      /// Passes the aP0_CFEHASH field by reference and returns the value that execute leaves in
      /// AV11CFEHASH.
      /// </summary>
      public string executeUdp( )
      {
         execute(ref aP0_CFEHASH);
         return AV11CFEHASH ;
      }

      public void executeSubmit( ref string aP0_CFEHASH )
      {
         this.AV11CFEHASH = aP0_CFEHASH;
         SubmitImpl();
         aP0_CFEHASH=this.AV11CFEHASH;
      }

      protected override void ExecutePrivate( )
      {
         // Each sequence is replaced across the whole string before the next one, so order
         // matters. For example, "%2524" becomes "%24" at the %25 step and then "$" at the
         // following step, while "%2526" ends as "%26" because the %26 step already ran.
         AV11CFEHASH = StringUtil.StringReplace( AV11CFEHASH, "%26", "&");
         AV11CFEHASH = StringUtil.StringReplace( AV11CFEHASH, "%2b", "+");
         AV11CFEHASH = StringUtil.StringReplace( AV11CFEHASH, "%2c", ",");
         AV11CFEHASH = StringUtil.StringReplace( AV11CFEHASH, "%3a", ":");
         AV11CFEHASH = StringUtil.StringReplace( AV11CFEHASH, "%3b", ";");
         AV11CFEHASH = StringUtil.StringReplace( AV11CFEHASH, "%3d", "=");
         AV11CFEHASH = StringUtil.StringReplace( AV11CFEHASH, "%3f", "?");
         AV11CFEHASH = StringUtil.StringReplace( AV11CFEHASH, "%2f", "/");
         AV11CFEHASH = StringUtil.StringReplace( AV11CFEHASH, "%23", "#");
         AV11CFEHASH = StringUtil.StringReplace( AV11CFEHASH, "%25", "%");
         AV11CFEHASH = StringUtil.StringReplace( AV11CFEHASH, "%24", "$");
         AV11CFEHASH = StringUtil.StringReplace( AV11CFEHASH, "%40", "@");
         AV11CFEHASH = StringUtil.StringReplace( AV11CFEHASH, "%7c", "|");
         AV11CFEHASH = StringUtil.StringReplace( AV11CFEHASH, "%3c", "<");
         AV11CFEHASH = StringUtil.StringReplace( AV11CFEHASH, "%3e", ">");
         AV11CFEHASH = StringUtil.StringReplace( AV11CFEHASH, "%7b", "{");
         AV11CFEHASH = StringUtil.StringReplace( AV11CFEHASH, "%7d", "}");
         AV11CFEHASH = StringUtil.StringReplace( AV11CFEHASH, "%5d", "]");
         AV11CFEHASH = StringUtil.StringReplace( AV11CFEHASH, "%5b", "[");
         // Sequences not listed here, such as "%20", stay unchanged.
         cleanup();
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
      }

      private string AV11CFEHASH ;
      private string aP0_CFEHASH ;
   }

}
