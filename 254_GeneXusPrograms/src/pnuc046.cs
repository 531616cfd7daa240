/*
 * Computes the MD5 digest of a file's bytes or of a string's UTF-8 bytes and returns it as
 * lowercase hexadecimal text. Only the two gxep_ entry points compute a hash. execute, executeUdp
 * and executeSubmit run initialize and then executePrivate, which only calls cleanup, so they hand
 * back AV10MD5 as it was set before the run.
 */
using System;
using System.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Encryption;
namespace GeneXus.Programs {
	public class pnuc046 : GXProcedure
	{
		/// <summary>
		/// Standalone form: builds its own context and data stores and sets IsMain, so cleanup also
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
		/// Shares the caller's context; IsMain stays false, so cleanup leaves the caller's
		/// connections open.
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
			// The new instance runs on a thread-pool thread with the caller's culture, and this
			// method returns at once without waiting for it.
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpnuc046);
			aP1_MD5=this.AV10MD5;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc046)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// An error on the pool thread is written to the event log and then rethrown.
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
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
			// The whole file is read into memory at once, so a missing or unreadable path throws
			// here, before any hash is made.
			byte[] fileToHash = System.IO.File.ReadAllBytes(AV9Filename);
			using (System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create())
			{
				byte[] result = md5.ComputeHash(fileToHash);
				System.Text.StringBuilder sb = new System.Text.StringBuilder();
				for (int i = 0; i < result.Length; i++)
				{
					// Format x2 writes each byte as two lowercase hex digits, so 10 becomes 0a and
					// 255 becomes ff. The 16-byte digest therefore gives 32 characters.
					sb.Append(result[i].ToString("x2"));
				}
				AV10MD5 = sb.ToString().Trim();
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
			// The text is hashed as UTF-8, so a non-ASCII character such as ã contributes two
			// bytes to the input.
			byte[] fileToHash = System.Text.Encoding.UTF8.GetBytes(AV11Dados);
			using (System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create())
			{
				byte[] result = md5.ComputeHash(fileToHash);
				System.Text.StringBuilder sb = new System.Text.StringBuilder();
				for (int i = 0; i < result.Length; i++)
				{
					sb.Append(result[i].ToString("x2"));
				}
				AV10MD5 = sb.ToString().Trim();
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
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		private short initialized ;
		private string AV11Dados ;
		private string AV9Filename ;
		private string AV10MD5 ;
		private string aP1_MD5 ;
	}

}
