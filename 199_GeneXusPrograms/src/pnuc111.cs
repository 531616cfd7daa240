/*
 * Builds a web-service address string from a protocol code, a server name, a port and a base path.
 * execute copies the four inputs into fields and calls initialize, which only resets the error
 * code. executePrivate then assembles the text in AV8WsvDireccion, which becomes the out value.
 * The address starts with the lowercased description of the protocol code, followed by "://" and
 * the server, and a port and a joining slash are added only when the rules below call for them.
 */
using System;
using System.Data.SqlClient;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Programs.integracionbcu;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using System.Runtime.CompilerServices;
namespace GeneXus.Programs
{
   public class pnuc111 : GXProcedure
   {
      /// <summary>
      /// Standalone instance with its own context; IsMain set to true makes cleanup close its
      /// connections.
      /// </summary>
      public pnuc111( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
		IsMain = true;
	context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Shares the caller's context; IsMain set to false leaves that context's connections open.
      /// </summary>
      public pnuc111( IGxContext context )
      {
         this.context = context;
			IsMain = false;
      }

      public pnuc111( IGxContext context , int remoteHandle , com.genexus.ModelContext jContext ) : this( context ) { }

      public void release( )
      {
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
	 executePrivate();
	 aP4_WsvDireccion=this.AV8WsvDireccion;
      }

      public string executeUdp( short aP0_WsvProtocolo ,
                                string aP1_WsvServidor ,
                                int aP2_WsvPorta ,
                                string aP3_WsvURLBase )
      {
         // aP4_WsvDireccion is a field used only as the out target; the return value is read from
         // AV8WsvDireccion.
         execute(aP0_WsvProtocolo, aP1_WsvServidor, aP2_WsvPorta, aP3_WsvURLBase, out aP4_WsvDireccion);
         return AV8WsvDireccion ;
      }

      public void executeSubmit( short aP0_WsvProtocolo ,
                                 string aP1_WsvServidor ,
                                 int aP2_WsvPorta ,
                                 string aP3_WsvURLBase ,
                                 out string aP4_WsvDireccion )
      {
         pnuc111 objpnuc111;
         objpnuc111 = new pnuc111();
         objpnuc111.AV9WsvProtocolo = aP0_WsvProtocolo;
         objpnuc111.AV10WsvServidor = aP1_WsvServidor;
         objpnuc111.AV12WsvPorta = aP2_WsvPorta;
         objpnuc111.AV11WsvURLBase = aP3_WsvURLBase;
         objpnuc111.AV8WsvDireccion = "" ;
         objpnuc111.context.SetSubmitInitialConfig(context);
         objpnuc111.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),objpnuc111);
         // The build runs on the queued object, so this returns the current instance's field, not
         // the new address.
         aP4_WsvDireccion=this.AV8WsvDireccion;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pnuc111)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -",e);
	    throw;
         }
      }

      void executePrivate( )
      {
         // The protocol text is whatever the domain describes for the code, lowercased.
         AV8WsvDireccion = gxdomainprotocolows.getDescription(context,(short)(AV9WsvProtocolo));
         AV8WsvDireccion = StringUtil.Lower( AV8WsvDireccion);
         AV8WsvDireccion += "://";
         AV8WsvDireccion += AV10WsvServidor;
         // The port is left out when it is 0, when code 0 comes with port 80, or when code 1 comes
         // with port 443. For example, code 0 with port 8080 appends ":8080", while code 1 with
         // port 443 appends nothing.
         if ( ( AV12WsvPorta != 0 ) && ( ( AV9WsvProtocolo != 0 ) || ( AV12WsvPorta != 80 ) ) && ( ( AV9WsvProtocolo != 1 ) || ( AV12WsvPorta != 443 ) ) )
         {
            // Str pads the number to a width of five, and Trim removes the padding, so 8080
            // becomes "8080".
            AV8WsvDireccion = AV8WsvDireccion + ":" + StringUtil.Trim( StringUtil.Str( (decimal)(AV12WsvPorta), 5, 0));
         }
         // Compares the last character of the address so far with the first character of the base
         // path. A slash is added only when neither is "/"; if both are, both are kept, giving
         // "//". An empty base path gets a trailing slash.
         if ( StringUtil.StrCmp(StringUtil.Substring( AV8WsvDireccion, StringUtil.Len( AV8WsvDireccion), 1), "/") != 0 && StringUtil.StrCmp(StringUtil.Substring( AV11WsvURLBase, 1, 1), "/") != 0 )
         {
            AV8WsvDireccion += "/";
         }
         AV8WsvDireccion += AV11WsvURLBase;
	cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if (IsMain)
         context.CloseConnections();
	 base.exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {

         context.Gx_err = 0;
      }

      private short AV9WsvProtocolo ;
      private int AV12WsvPorta ;
      private string AV10WsvServidor ;
      private string AV11WsvURLBase ;
      private string AV8WsvDireccion ;
      private string aP4_WsvDireccion ;
   }

}
