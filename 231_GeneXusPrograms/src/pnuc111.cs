/*
 * Builds a web service address from a protocol code, a server, a port and a base path, and returns
 * it as a string. The scheme is the lowercased description of the protocol code, followed by "://"
 * and the server. The port is left out when it is 0 or when it is the default pairing checked in
 * executePrivate. A single slash joins the address and the base path when neither side supplies
 * one.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pnuc111 : GXProcedure {
		public pnuc111( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme( "Blank");
		}

		public pnuc111( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Clears the result, builds the address synchronously and returns it through
		/// aP4_WsvDireccion.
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
			executePrivate();
			aP4_WsvDireccion=this.AV8WsvDireccion;
		}

		public string executeUdp( short aP0_WsvProtocolo ,
			string aP1_WsvServidor ,
			int aP2_WsvPorta ,
			string aP3_WsvURLBase )
		{
			this.AV9WsvProtocolo = aP0_WsvProtocolo;
			this.AV10WsvServidor = aP1_WsvServidor;
			this.AV12WsvPorta = aP2_WsvPorta;
			this.AV11WsvURLBase = aP3_WsvURLBase;
			this.AV8WsvDireccion = "" ;
			initialize();
			executePrivate();
			aP4_WsvDireccion=this.AV8WsvDireccion;
			return AV8WsvDireccion ;
		}

		/// <summary>
		/// Runs the same work on a fresh instance through the thread pool, so the built address
		/// belongs to that instance.
		/// </summary>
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
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc111);
			aP4_WsvDireccion=this.AV8WsvDireccion;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc111)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw;
			}
		}

		void executePrivate( )
		{
			/* GeneXus formulas */
			AV8WsvDireccion = (string)(gxdomainprotocolows.getDescription(context,(short)(AV9WsvProtocolo)));
			// Lowercases the protocol description so that it can serve as the URL scheme.
			AV8WsvDireccion = StringUtil.Lower( AV8WsvDireccion);
			AV8WsvDireccion = AV8WsvDireccion + "://";
			AV8WsvDireccion = AV8WsvDireccion + AV10WsvServidor;
			// Appends the port unless it is 0, or protocol 0 with port 80, or protocol 1 with port
			// 443. For example, protocol 0 with port 8080 gives ":8080".
			if ( ! (0==AV12WsvPorta) && ( ( AV9WsvProtocolo != 0 ) || ( AV12WsvPorta != 80 ) ) && ( ( AV9WsvProtocolo != 1 ) || ( AV12WsvPorta != 443 ) ) )
			{
				// Formats the port as a number up to five digits wide and trims the padding.
				AV8WsvDireccion = AV8WsvDireccion + ":" + StringUtil.Trim( StringUtil.Str( (decimal)(AV12WsvPorta), 5, 0));
			}
			// Compares the last character of the address with the first character of the base
			// path, and inserts "/" only if neither one is a slash.
			if ( ( StringUtil.StrCmp(StringUtil.Substring( AV8WsvDireccion, StringUtil.Len( AV8WsvDireccion), 1), "/") != 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( AV11WsvURLBase, 1, 1), "/") != 0 ) )
			{
				AV8WsvDireccion = AV8WsvDireccion + "/";
			}
			AV8WsvDireccion = AV8WsvDireccion + AV11WsvURLBase;
			cleanup();
		}

		/// <summary>
		/// Closes connections only when this procedure created its own context.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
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
