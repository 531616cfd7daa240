/*
 * Reads the first row of P008I2 and applies its proxy settings to a GxLocation passed by ref,
 * which goes back to the caller when execute returns. The stored password is decrypted with
 * Decrypt64, using the key pnuc005 returns, before the host is checked. The location changes only
 * when a host is stored, and proxy authentication is added only when ParProxy is "S".
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data;
namespace GeneXus.Programs
{
   /// <summary>
   /// A web service's location set to pass through the proxy of the program's parameters (GALRORIO),
   /// which no part holds: its caller pweb005 hands it the location of the DorraVia Web synchronization
   /// before the call. It reads the row as its sibling pnuc067 does for an HTTP client (pnuc067's
   /// statement, P008I2) and sets the location as pnuc067 sets the client.
   /// </summary>
   public class pnuc068 : GXProcedure
   {
      private short A832ParProxyMethod ;
      private short A830ParProxyPort ;
      private long A224ParCodigo ;
      private string GXt_char1 ;
      private string A834ParProxy ;
      private string A829ParProxyRealm ;
      private string A828ParProxyUser ;
      private string A831ParProxyPassword ;
      private string A833ParProxyHost ;
      private string AV13ParProxyPassword ;
      private IDataStoreProvider pr_default ;
      private string[] P008I2_A834ParProxy ;
      private short[] P008I2_A832ParProxyMethod ;
      private string[] P008I2_A829ParProxyRealm ;
      private string[] P008I2_A828ParProxyUser ;
      private string[] P008I2_A831ParProxyPassword ;
      private string[] P008I2_A833ParProxyHost ;
      private short[] P008I2_A830ParProxyPort ;
      private long[] P008I2_A224ParCodigo ;
      private GxLocation AV8Location ;

      /// <summary>
      /// The only constructor takes the caller's context and sets IsMain false, so cleanup here
      /// does not close the caller's connections.
      /// </summary>
      public pnuc068( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The location is copied in, changed by executePrivate and copied back to the ref argument.
      /// initialize must run first because it creates pr_default and the row buffers.
      /// </summary>
      public void execute( ref GxLocation aP0_Location )
      {
         this.AV8Location = aP0_Location;
         initialize();
         executePrivate();
         aP0_Location=this.AV8Location;
      }

      void executePrivate( )
      {
         /* Using cursor P008I2 */
         pr_default.execute(0);
         // The loop runs at most once, because the break at its end leaves after the first row.
         // When the cursor has no row, the location is returned just as it came in.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A834ParProxy = P008I2_A834ParProxy[0];
            A832ParProxyMethod = P008I2_A832ParProxyMethod[0];
            A829ParProxyRealm = P008I2_A829ParProxyRealm[0];
            A828ParProxyUser = P008I2_A828ParProxyUser[0];
            A831ParProxyPassword = P008I2_A831ParProxyPassword[0];
            A833ParProxyHost = P008I2_A833ParProxyHost[0];
            A830ParProxyPort = P008I2_A830ParProxyPort[0];
            A224ParCodigo = P008I2_A224ParCodigo[0];
            GXt_char1 = AV13ParProxyPassword;
            // pnuc005 supplies, through its out argument, the key that Decrypt64 applies to the
            // stored password on the next line.
            new GeneXus.Programs.pnuc005(context ).execute( out  GXt_char1) ;
            AV13ParProxyPassword = (string)(Decrypt64( A831ParProxyPassword, GXt_char1)) ;
            // A host made only of blanks counts as empty after RTrim. In that case neither the
            // proxy nor its authentication is set, whatever ParProxy holds.
            if ( StringUtil.Len( StringUtil.RTrim( A833ParProxyHost)) != 0 )
            {
               if ( StringUtil.StrCmp(A834ParProxy, "S") == 0 )
               {
                  // The method number goes in as stored, cast from short to int, along with realm,
                  // user and the decrypted password.
                  AV8Location.AddProxyAuthentication((int)(A832ParProxyMethod), A829ParProxyRealm, A828ParProxyUser, AV13ParProxyPassword);
               }
               // The host is trimmed on both sides, so a stored value with surrounding blanks is
               // applied without them. The port is copied as stored and cast to int.
               AV8Location.ProxyServerHost = StringUtil.Trim( StringUtil.RTrim( A833ParProxyHost));
               AV8Location.ProxyServerPort = (int)(A830ParProxyPort);
            }
            /* Exit For each command. Update data (if necessary), close
               cursors & exit. */
            if (true) break;
         }
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      public override void initialize( )
      {
         P008I2_A834ParProxy = new string[] {""} ;
         P008I2_A832ParProxyMethod = new short[1] ;
         P008I2_A829ParProxyRealm = new string[] {""} ;
         P008I2_A828ParProxyUser = new string[] {""} ;
         P008I2_A831ParProxyPassword = new string[] {""} ;
         P008I2_A833ParProxyHost = new string[] {""} ;
         P008I2_A830ParProxyPort = new short[1] ;
         P008I2_A224ParCodigo = new long[1] ;
         A834ParProxy = "";
         A829ParProxyRealm = "";
         A828ParProxyUser = "";
         A831ParProxyPassword = "";
         A833ParProxyHost = "";
         AV13ParProxyPassword = "";
         GXt_char1 = "";
         // The cursor helper is pnuc067__default, so the buffer order here must match the slots
         // that helper's cursor 0 fills. That cursor is executed with no parameters.
         pr_default = new DataStoreProvider(context, new pnuc067__default(),
            new Object[][] {
                new Object[] {
               P008I2_A834ParProxy, P008I2_A832ParProxyMethod, P008I2_A829ParProxyRealm, P008I2_A828ParProxyUser, P008I2_A831ParProxyPassword, P008I2_A833ParProxyHost, P008I2_A830ParProxyPort, P008I2_A224ParCodigo
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private IGxDataStore dsDefault ;
   }

}
