/*
 * Computes MD5 digests as lowercase hexadecimal text, either from a file's bytes or from a
 * string's UTF-8 bytes. The two gxep_ entry points do the hashing themselves and then return the
 * text. execute and executeUdp only run executePrivate, which calls cleanup and nothing else, so
 * through them the result stays the empty string that execute sets.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Reports;
using GeneXus.Utils;
using System;
using System.Data;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Threading;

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
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc046);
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
			// The whole file is read into memory before hashing, so the path must name a readable
			// file.
			byte[] fileBytes = File.ReadAllBytes( AV9Filename);
			using ( MD5 hasher = MD5.Create() )
			{
				byte[] hash = hasher.ComputeHash( fileBytes);
				StringBuilder hex = new StringBuilder();
				foreach ( byte b in hash )
				{
					// Each of the 16 digest bytes becomes two lowercase hex digits, giving a
					// 32-character string such as one starting "d4" for a first byte of 0xD4.
					hex.Append( b.ToString( "x2"));
				}
				AV10MD5 = hex.ToString().Trim();
			}
			// executePrivate here only runs cleanup; the hash is already stored in AV10MD5.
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
			// Text is encoded as UTF-8 before hashing, so a character outside ASCII adds two to
			// four bytes to the hashed input.
			byte[] textBytes = Encoding.UTF8.GetBytes( AV11Dados);
			using ( MD5 hasher = MD5.Create() )
			{
				byte[] hash = hasher.ComputeHash( textBytes);
				StringBuilder hex = new StringBuilder();
				foreach ( byte b in hash )
				{
					hex.Append( b.ToString( "x2"));
				}
				AV10MD5 = hex.ToString().Trim();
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
