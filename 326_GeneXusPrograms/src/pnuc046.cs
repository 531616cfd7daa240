/*
 * Computes an MD5 digest as lowercase hexadecimal text, either from a whole file's bytes
 * (gxep_md5file) or from a string's UTF-8 bytes (gxep_md5string). Both entry points call
 * initialize, hash the bytes inline, then call executePrivate and hand back AV10MD5. execute,
 * executeUdp and executeSubmit set AV10MD5 to an empty string and return it without hashing.
 */
using System;
using System.Text;
using System.IO;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;


namespace GeneXus.Programs {
	public class pnuc046 : GXProcedure
	{
		private short initialized ;
		private string AV11Dados ;
		private string AV9Filename ;
		private string AV10MD5 ;
		private string aP1_MD5 ;

		/// <summary>
		/// Standalone entry: creates its own context and marks the instance as main, so cleanup
		/// closes the connections.
		/// </summary>
		public pnuc046( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested entry: shares the caller's context and leaves its connections open in cleanup.
		/// </summary>
		public pnuc046( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_Filename ,
							 out string aP1_MD5 )
		{
			this.AV9Filename = aP0_Filename;
			this.AV10MD5 = "" ;
			initialize();
			executePrivate();
			aP1_MD5=this.AV10MD5;
		}

		public string executeUdp( string aP0_Filename )
		{
			execute(aP0_Filename, out aP1_MD5);
			return AV10MD5 ;
		}

		public void executeSubmit( string aP0_Filename ,
								   out string aP1_MD5 )
		{
			pnuc046 objpnuc046;
			objpnuc046 = new pnuc046();
			objpnuc046.AV9Filename = aP0_Filename;
			objpnuc046.AV10MD5 = "" ;
			objpnuc046.context.SetSubmitInitialConfig(context);
			objpnuc046.initialize();
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objpnuc046);
			aP1_MD5=this.AV10MD5;
		}

		private void executePrivateCatch(Object stateInfo)
		{
			try
			{
				((pnuc046)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			cleanup();
		}

		public void gxep_md5file( string aP0_Filename ,
								  out string aP1_MD5 )
		{
			this.AV9Filename = aP0_Filename;
			this.AV10MD5 = "" ;
			initialize();
			initialized = 1;
			// ReadAllBytes loads the whole file into memory and throws if the path is missing or
			// unreadable, and this method catches nothing.
			byte[] buffer = System.IO.File.ReadAllBytes(AV9Filename);
			using (System.Security.Cryptography.MD5 md5Hash = System.Security.Cryptography.MD5.Create()) {
			byte[] hash = md5Hash.ComputeHash(buffer);
			StringBuilder sBuilder = new StringBuilder();
			for (int i = 0; i < hash.Length; i++) {
			// Format x2 writes each byte as two lowercase hex digits, so the 16-byte MD5 hash
			// becomes 32 characters; for example, byte 0x0A becomes 0a.
			sBuilder.Append(hash[i].ToString("x2"));
			}
			AV10MD5 = sBuilder.ToString().Trim() ;
			}
			executePrivate();
			aP1_MD5=this.AV10MD5;
			cleanup();
		}

		public void gxep_md5string( string aP0_Dados ,
									out string aP1_MD5 )
		{
			this.AV11Dados = aP0_Dados;
			this.AV10MD5 = "" ;
			initialize();
			initialized = 1;
			// The text is hashed as UTF-8, and a null AV11Dados makes GetBytes throw before any
			// hashing starts.
			byte[] buffer = Encoding.UTF8.GetBytes(AV11Dados);
			using (System.Security.Cryptography.MD5 md5Hash = System.Security.Cryptography.MD5.Create()) {
			byte[] hash = md5Hash.ComputeHash(buffer);
			StringBuilder sBuilder = new StringBuilder();
			for (int i = 0; i < hash.Length; i++) {
			sBuilder.Append(hash[i].ToString("x2"));
			}
			AV10MD5 = sBuilder.ToString().Trim() ;
			}
			executePrivate();
			aP1_MD5=this.AV10MD5;
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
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

	}

}
