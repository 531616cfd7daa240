/*
 * Returns the local machine's IP addresses as one text, separated by " | " and cut to at most 200
 * characters. Any failure gives an empty string.
 */
namespace GeneXus.Programs {
   using System;
   using System.Net;
   using GeneXus.Application;
   using GeneXus.Core.genexus.common;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   using GeneXus.Search;
   using GeneXus.Utils;
   public class pnuc429 : GXProcedure
   {
      public void execute( out string aP0_IPs )
      {
         this.AV9IPs = "" ;
         initialize();
         ExecutePrivate();
         aP0_IPs=this.AV9IPs;
      }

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
            AV9IPs = "";
            // Addresses come from resolving the machine's own host name through DNS, so IPv4 and
            // IPv6 entries both appear if DNS returns both.
            AV8hostname = Dns.GetHostName();
            {
               IPAddress [] GXt_objcol_char1 = Dns.GetHostAddresses(AV8hostname);
               foreach ( IPAddress GXv_obj1 in GXt_objcol_char1 )
               {
                  AV9IPs = AV9IPs + GXv_obj1.ToString() + " | ";
               }
            }
            AV9IPs = StringUtil.Trim( AV9IPs);
            // Caps the text at 200 characters counted from position 1, so a long list can be cut
            // in the middle of an address.
            if ( StringUtil.Len( AV9IPs) > 200 )
            {
               AV9IPs = StringUtil.Substring( AV9IPs, 1, 200);
            }
         }
         catch ( Exception )
         {
            // Any DNS or resolution error is caught and reported as an empty string.
            AV9IPs = "";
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
         AV9IPs = "";
         AV8hostname = "";
      }

      public pnuc429( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc429( IGxContext context )
      {
         this.context = context ;
         IsMain = false;
      }

      private string AV9IPs ;
      private string AV8hostname ;
      private string aP0_IPs ;
   }

}
