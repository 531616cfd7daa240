/*
 * Builds a service address from a protocol code, a server name, a port number and a base path. The
 * protocol's domain description is lowercased and followed by "://" and the server. The port is
 * appended unless it is 0 or it is the default for the protocol, that is protocol 0 with port 80
 * or protocol 1 with port 443. A "/" is inserted before the base path only when neither side
 * already supplies one.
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
namespace GeneXus.Programs
{
   public class pnuc111 : GXProcedure
   {
      public pnuc111( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc111( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The address is returned through aP4; the other parameters are used only as inputs.
      /// </summary>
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

      /// <summary>
      /// The finished address becomes the return value of this call.
      /// </summary>
      public string executeUdp( short aP0_WsvProtocolo ,
                                string aP1_WsvServidor ,
                                int aP2_WsvPorta ,
                                string aP3_WsvURLBase )
      {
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
         // The scheme text comes from the protocol domain's description for the given code and is
         // then lowercased.
         this.AV8WsvDireccion = gxdomainprotocolows.getDescription( context,(short)(AV9WsvProtocolo));
         this.AV8WsvDireccion = StringUtil.Lower( this.AV8WsvDireccion);
         this.AV8WsvDireccion += "://";
         this.AV8WsvDireccion += AV10WsvServidor;
         if ( AV12WsvPorta != 0 )
         {
            // For example, protocol 1 with port 443 adds nothing, while protocol 1 with port 8443
            // appends ":8443".
            if ( ! ( ( AV9WsvProtocolo == 0 ) && ( AV12WsvPorta == 80 ) ) && ! ( ( AV9WsvProtocolo == 1 ) && ( AV12WsvPorta == 443 ) ) )
            {
               // The port is formatted as a 5-digit number and trimmed, so no padding spaces end
               // up in the address.
               this.AV8WsvDireccion = AV8WsvDireccion + ":" + StringUtil.Trim( StringUtil.Str( (decimal)(AV12WsvPorta), 5, 0));
            }
         }
         // A slash is added only if the address so far does not end with "/" and the base path
         // does not start with "/", so "host" plus "svc" becomes "host/svc".
         if ( ( StringUtil.StrCmp(StringUtil.Substring( AV8WsvDireccion, StringUtil.Len( AV8WsvDireccion), 1), "/") != 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( AV11WsvURLBase, 1, 1), "/") != 0 ) )
         {
            this.AV8WsvDireccion += "/";
         }
         // The base path is appended as given, with no further normalisation.
         this.AV8WsvDireccion += AV11WsvURLBase;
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
         AV8WsvDireccion = "";
      }

      /// <summary>
      /// The protocol code selects the scheme description and decides which port counts as the
      /// default.
      /// </summary>
      private short AV9WsvProtocolo ;
      private int AV12WsvPorta ;
      private string AV10WsvServidor ;
      private string AV11WsvURLBase ;
      private string AV8WsvDireccion ;
      private string aP4_WsvDireccion ;
   }

}
