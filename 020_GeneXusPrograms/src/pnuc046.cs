/*
 * Computes MD5 digests as 32-character lowercase hex text, either of a file's bytes through
 * gxep_md5file or of a string's UTF-8 bytes through gxep_md5string. Each of these entry points
 * stores its input and resets state with initialize. It then hashes, runs executePrivate (which
 * only performs cleanup) and returns the digest through the out argument. execute and executeUdp
 * run executePrivate without hashing, so their result is the empty string set before the run.
 */
using System;
using System.Data;
using System.Threading;
using System.Xml.Serialization;
using System.Security;
using System.Xml.Schema;
using System.IO;
using System.Security.Cryptography;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Definitions;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pnuc046 : GXProcedure
	{
		public pnuc046( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pnuc046( IGxContext context )
		{
			this.context = context;
			// Sharing the caller's context with IsMain false keeps cleanup from closing the
			// caller's connections.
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
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )), objpnuc046);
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
				GXUtil.SaveToEventLog("Upgrades for Versão 1.68.0.0 -", e);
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
			// Reads the whole file into memory at once. A missing or unreadable file throws here,
			// and no digest is returned.
			byte[] bytesToHash = System.IO.File.ReadAllBytes(AV9Filename);
			using (System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create())
			{
				byte[] bytesHashed = md5.ComputeHash(bytesToHash);
				System.Text.StringBuilder sb = new System.Text.StringBuilder();
				for (int i = 0; i < bytesHashed.Length; i++)
				{
					// "x2" writes each of the 16 digest bytes as two lowercase hex digits padded
					// with zero, so 0x0A becomes "0a" and the result has 32 characters.
					sb.Append(bytesHashed[i].ToString("x2"));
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
			// Accented or other non-ASCII text is hashed in its multi-byte UTF-8 form. A null
			// string throws from GetBytes.
			byte[] bytesToHash = System.Text.Encoding.UTF8.GetBytes(AV11Dados);
			using (System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create())
			{
				byte[] bytesHashed = md5.ComputeHash(bytesToHash);
				System.Text.StringBuilder sb = new System.Text.StringBuilder();
				for (int i = 0; i < bytesHashed.Length; i++)
				{
					sb.Append(bytesHashed[i].ToString("x2"));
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
			context.Gx_err = 0;
		}

		private short initialized ;
		private string AV11Dados ;
		private string AV9Filename ;
		private string AV10MD5 ;
		private string aP1_MD5 ;
	}

}
