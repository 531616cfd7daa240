/*
 * Builds an address string from a protocol code, a server, a port and a base path. The protocol's
 * description from gxdomainprotocolows is lower-cased and joined to the server with "://". A
 * ":port" suffix is added unless the port is zero or is one of the two skipped code/port pairs.
 * The base path is then appended, with a joining slash where neither side supplies one.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pnuc111 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it creates its own context and loads the data stores, so IsMain is
      /// true and cleanup closes the connections.
      /// </summary>
      public pnuc111( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Constructor for a call from another program; it shares the caller's context, so IsMain is
      /// false and cleanup leaves the caller's connections open.
      /// </summary>
      public pnuc111( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( short aP0_WsvProtocolo ,
                           string aP1_WsvServidor ,
                           int aP2_WsvPorta ,
                           string aP3_WsvURLBase ,
                           out string aP4_WsvDireccion )
      {
         this.AV9WsvProtocolo = aP0_WsvProtocolo;
         this.AV10WsvServidor = aP1_WsvServidor;
         this.AV12WsvPorta = aP2_WsvPorta;
         this.AV11WsvURLBase = aP3_WsvURLBase;
         this.AV8WsvDireccion = "" ;
         initialize();
         ExecutePrivate();
         aP4_WsvDireccion=this.AV8WsvDireccion;
      }

      public string executeUdp( short aP0_WsvProtocolo ,
                                string aP1_WsvServidor ,
                                int aP2_WsvPorta ,
                                string aP3_WsvURLBase )
      {
         // The field aP4_WsvDireccion only fills execute's out slot; the value returned is read
         // back from AV8WsvDireccion.
         execute(aP0_WsvProtocolo, aP1_WsvServidor, aP2_WsvPorta, aP3_WsvURLBase, out aP4_WsvDireccion);
         return AV8WsvDireccion ;
      }

      public void executeSubmit( short aP0_WsvProtocolo ,
                                 string aP1_WsvServidor ,
                                 int aP2_WsvPorta ,
                                 string aP3_WsvURLBase ,
                                 out string aP4_WsvDireccion )
      {
         this.AV9WsvProtocolo = aP0_WsvProtocolo;
         this.AV10WsvServidor = aP1_WsvServidor;
         this.AV12WsvPorta = aP2_WsvPorta;
         this.AV11WsvURLBase = aP3_WsvURLBase;
         this.AV8WsvDireccion = "" ;
         SubmitImpl();
         aP4_WsvDireccion=this.AV8WsvDireccion;
      }

      protected override void ExecutePrivate( )
      {
         AV8WsvDireccion = gxdomainprotocolows.getDescription(context,AV9WsvProtocolo);
         AV8WsvDireccion = StringUtil.Lower( AV8WsvDireccion) + "://" + AV10WsvServidor;
         if ( AV12WsvPorta != 0 )
         {
            // Port 80 with protocol 0 and port 443 with protocol 1 are left out of the address.
            // For example, protocol 1 with port 8443 and server "host" gives
            // "<description>://host:8443".
            if ( (0==AV9WsvProtocolo) && ( AV12WsvPorta == 80 ) || ( (1==AV9WsvProtocolo) && ( AV12WsvPorta == 443 ) ) )
            {
            }
            else
            {
               // Str pads the port to five characters and Trim removes the padding, so 8080
               // becomes ":8080".
               AV8WsvDireccion = AV8WsvDireccion + ":" + StringUtil.Trim( StringUtil.Str( (decimal)(AV12WsvPorta), 5, 0));
            }
         }
         // Compares the last character built so far with the first character of the base path; a
         // slash is inserted only when neither is a slash, e.g. "host" + "api" gives "host/api",
         // while "host" + "/api" is joined as is.
         if ( StringUtil.StrCmp(StringUtil.Substring( AV8WsvDireccion, StringUtil.Len( AV8WsvDireccion), 1), "/") != 0 && StringUtil.StrCmp(StringUtil.Substring( AV11WsvURLBase, 1, 1), "/") != 0 )
         {
            AV8WsvDireccion += "/";
         }
         AV8WsvDireccion += AV11WsvURLBase;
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
         AV8WsvDireccion = "";
      }

      private short AV9WsvProtocolo ;
      private int AV12WsvPorta ;
      private string AV10WsvServidor ;
      private string AV11WsvURLBase ;
      private string AV8WsvDireccion ;
      private string aP4_WsvDireccion ;
   }

}
