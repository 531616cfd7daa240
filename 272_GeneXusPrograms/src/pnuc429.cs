/*
 * Collects the IP addresses that the local host name resolves to and returns them as one string of
 * at most 200 characters, with " | " after each address. An error during the lookup gives an empty
 * string instead of an exception.
 */
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using System.Net;
namespace GeneXus.Programs {
   public class pnuc429 : GXProcedure
   {
      public pnuc429( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         // Marks this instance as owner of its own context, so cleanup closes the connections it
         // opened.
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc429( IGxContext context )
      {
         this.context = context;
         // A context passed in by the caller stays open after cleanup, because IsMain is false.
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
         /* 'PROCESSA' Routine */
         try
         {
            AV9IPs = "";
            AV8hostname = System.Net.Dns.GetHostName();
            IPAddress[] addresses = Dns.GetHostAddresses(AV8hostname);
            foreach (IPAddress address in addresses)
            {
               AV9IPs = AV9IPs + address.ToString() + " | ";
            }
            AV9IPs = StringUtil.Trim( AV9IPs);
            if ( StringUtil.Len( AV9IPs) > 200 )
            {
               // Substring is 1-based here, so characters 1 through 200 are kept.
               AV9IPs = StringUtil.Substring( AV9IPs, 1, 200);
            }
         }
         catch (Exception)
         {
            // Name-resolution errors are caught and reported as an empty list.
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
         AV9IPs = "" ;
         AV8hostname = "" ;
      }

      private string AV9IPs ;
      private string AV8hostname ;
      private string aP0_IPs ;
   }

}
