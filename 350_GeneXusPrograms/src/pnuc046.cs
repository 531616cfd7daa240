/*
 * Computes an MD5 digest as lowercase hexadecimal text, either of a file's whole byte contents
 * through gxep_md5file or of a string encoded as UTF-8 through gxep_md5string. Each of these two
 * entry points stores its input in a field and clears the result. It then resets the error code
 * through initialize and hashes the bytes. Finally it runs executePrivate, whose only work is to
 * call cleanup.
 */
using System;
using GeneXus;
using System;
using System.IO;
using System.Text;
using System.Security.Cryptography;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.ADO;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
namespace GeneXus.Programs
{
	public class pnuc046 : GXProcedure
	{
		/// <summary>
		/// Builds its own context, and IsMain = true makes cleanup close that context's
		/// connections.
		/// </summary>
		public pnuc046( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Shares the caller's context, so cleanup leaves its connections open.
		/// </summary>
		public pnuc046( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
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
			// The hashing instance runs on a thread-pool thread, while aP1_MD5 is read from this
			// instance at once without waiting for the queued work.
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpnuc046);
			aP1_MD5=this.AV10MD5;
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage("MicrosoftCodeAnalysisCorrectness", "CA2201:ThrowJustifations", Justification="Async fire and forget")]
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc046)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Logs the exception to the event log and rethrows it on the pool thread.
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw e ;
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
			// The whole file is read into memory; if the file is missing or unreadable,
			// ReadAllBytes throws before any hashing and AV10MD5 stays empty.
			byte[] fileBytes = File.ReadAllBytes(AV9Filename);
			using (MD5 md5 = MD5.Create())
			{
				byte[] hashBytes = md5.ComputeHash(fileBytes);
				StringBuilder sb = new StringBuilder();
				// Format "x2" writes each byte as two lowercase hex digits, so the 16-byte MD5
				// digest becomes 32 characters; for example 0x0A gives "0a" and 0xFF gives "ff".
				for (int i = 0; i < hashBytes.Length; i++)
				{
					sb.Append(hashBytes[i].ToString("x2"));
				}
				AV10MD5 = sb.ToString().Trim();
			}
			// executePrivate already calls cleanup, and cleanup runs once more after the output is
			// set.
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
			// UTF-8 turns each non-ASCII character into several bytes, so "é" is hashed as C3 A9;
			// a null AV11Dados makes GetBytes throw.
			byte[] dataBytes = Encoding.UTF8.GetBytes(AV11Dados);
			using (MD5 md5 = MD5.Create())
			{
				byte[] hashBytes = md5.ComputeHash(dataBytes);
				StringBuilder sb = new StringBuilder();
				for (int i = 0; i < hashBytes.Length; i++)
				{
					sb.Append(hashBytes[i].ToString("x2"));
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

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			context.Gx_err = 0 ;
		}

		private short initialized ;
		private string AV11Dados ;
		private string AV9Filename ;
		private string AV10MD5 ;
		private string aP1_MD5 ;
	}

}
