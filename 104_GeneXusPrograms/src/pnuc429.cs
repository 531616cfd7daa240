/*
 * Builds one text listing every IP address that DNS resolves for the local host name, each
 * followed by " | ", for callers that want the machine's addresses as a single string. execute
 * clears the output, calls initialize and ExecutePrivate, then copies the field into the out
 * parameter. Any exception during resolution leaves the result empty.
 */
namespace GeneXus.Programs
{
   using System;
   using System.Xml.Serialization;
   using GeneXus.Application;
   using GeneXus.Cache;
   using GeneXus.Data;
   using GeneXus.Data.ADO;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Procedure;
   using GeneXus.Programs;
   using GeneXus.Utils;
   using System.Web.Services;
   public class pnuc429 : GXProcedure
   {
      public pnuc429( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc429( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out string aP0_IPs )
      {
         this.AV9IPs = "" ;
         initialize();
         ExecutePrivate();
         aP0_IPs=this.AV9IPs;
      }

      /// <summary>
      /// Returns the same text that execute puts into its out parameter.
      /// </summary>
      public string executeUdp( )
      {
         execute(out aP0_IPs);
         return AV9IPs ;
      }

      public void executeSubmit( out string aP0_IPs )
      {
         this.AV9IPs = "" ;
         SubmitImpl();
         aP0_IPs=this.AV9IPs;
      }

      protected override void ExecutePrivate( )
      {
         try
         {
            /* GeneXus formulas */
            /* Output device settings */
            AV9IPs = "";
            AV8hostname = System.Net.Dns.GetHostName();
            System.Net.IPAddress[] AV10Address = System.Net.Dns.GetHostAddresses( AV8hostname);
            System.Net.IPAddress AV7IPA;
            int AV11GXV1 = 1;
            // Walks the address array with a 1-based counter. With two addresses A and B the text
            // becomes "A | B | ", and the trim below turns it into "A | B |".
            while ( AV11GXV1 <= AV10Address.Length )
            {
               AV7IPA = AV10Address[AV11GXV1-1];
               AV9IPs = AV9IPs + AV7IPA.ToString() + " | ";
               AV11GXV1 = (int)(AV11GXV1+1);
            }
            AV9IPs = StringUtil.Trim( AV9IPs);
            // StringUtil.Substring starts at 1 here, so this keeps the first 200 characters. The
            // cut can fall in the middle of an address.
            if ( StringUtil.Len( AV9IPs) > 200 )
            {
               AV9IPs = StringUtil.Substring( AV9IPs, 1, 200);
            }
         }
         catch ( Exception )
         {
            // A DNS or host-name failure gives an empty result instead of an exception.
            AV9IPs = "";
         }
         // Connections are closed only when this instance created its own context in the
         // parameterless constructor.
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
         AV9IPs = "";
         AV8hostname = "";
         /* GeneXus formulas. */
      }

      private string AV9IPs ;
      private string AV8hostname ;
      private string aP0_IPs ;
   }

}
