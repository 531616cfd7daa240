/*
 * Returns the addresses that DNS resolution gives for this machine's host name, joined into one
 * text of at most 200 characters, or an empty text if any step throws.
 */
using GeneXus.Procedure;
using GeneXus.Configuration;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs
{
    public class pnuc429 : GXProcedure
    {
        public pnuc429( )
        {
            context = new GxContext( ) ;
            DataStoreUtil.LoadDataStores( context);
            IsMain = true;
            context.SetDefaultTheme("Blank", false);
      }

        public pnuc429(IGxContext context )
        {
            this.context = context;
            IsMain = false;
        }

        public void execute( out string aP0_IPs )
      {
         AV9IPs = "" ;
         initialize();
         ExecutePrivate();
         aP0_IPs=AV9IPs;
      }

      /// <summary>
      /// Returns the result directly; the out argument is written into the aP0_IPs field.
      /// </summary>
      public string executeUdp( )
      {
         execute(out aP0_IPs);
         return AV9IPs ;
      }

      public void executeSubmit( out string aP0_IPs )
      {
         AV9IPs = "" ;
         SubmitImpl();
         aP0_IPs=AV9IPs;
      }

      protected override void ExecutePrivate( )
      {
         try
         {
            AV9IPs = "";
            AV8hostname = System.Net.Dns.GetHostName();
            foreach (System.Net.IPAddress address in System.Net.Dns.GetHostAddresses(AV8hostname))
            {
               // Each address is followed by " | ", and the later Trim removes only the final
               // space, so addresses A and B give "A | B |".
               AV9IPs = AV9IPs + address.ToString() + " | ";
            }
            AV9IPs = StringUtil.Trim( AV9IPs);
            // Substring is 1-based here, so the first 200 characters are kept, even if the cut
            // falls in the middle of an address.
            if ( StringUtil.Len( AV9IPs) > 200 )
            {
               AV9IPs = StringUtil.Substring( AV9IPs, 1, 200);
            }
         }
         catch ( System.Exception )
         {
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

      private string AV9IPs ;
      private string AV8hostname ;
      private string aP0_IPs ;
   }

}
