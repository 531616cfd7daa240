/*
 * Builds one string listing the addresses that the local host name resolves to. The string is
 * returned through the out argument, or as executeUdp's result. Each address is followed by " | ",
 * and the whole string is then trimmed and cut to 200 characters. Any exception during the lookup
 * leaves an empty string.
 */
using System;
using System.Drawing.Printing;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pnuc429 : GXProcedure
   {
      public pnuc429( )
      {
         context = new GxContext( ) ;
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
            AV9IPs = "" ;
            // Example: addresses A and B give "A | B | ", which Trim turns into "A | B |", so the
            // final separator stays without its trailing space. If the lookup returns no
            // addresses, the result is empty.
            AV8hostname = System.Net.Dns.GetHostName( ) ;
            System.Net.IPAddress[] arrIpAddress = System.Net.Dns.GetHostAddresses(AV8hostname);
            foreach (System.Net.IPAddress ipAddress in arrIpAddress)
            {
               AV9IPs = AV9IPs + ipAddress.ToString( ) + " | " ;
            }
            AV9IPs = StringUtil.Trim( AV9IPs) ;
            if ( StringUtil.Len( AV9IPs) > 200 )
            {
               // Substring from position 1 for 200 characters keeps only the start of the list, so
               // later addresses are dropped, possibly partway through one.
               AV9IPs = StringUtil.Substring( AV9IPs, 1, 200) ;
            }
         }
         catch ( System.Exception )
         {
               AV9IPs = "" ;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         this.CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV9IPs = "" ;
         AV8hostname = "" ;
      }

      private string AV9IPs ;
      private string AV8hostname ;
      private string aP0_IPs ;
   }

}
