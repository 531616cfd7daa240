/*
 * Computes MD5 digests as 32-character lowercase hex strings, either of a file's bytes through
 * gxep_md5file or of a string's UTF-8 bytes through gxep_md5string. The hashing lives only in
 * those two entry points. execute runs an ExecutePrivate that just cleans up, so it returns an
 * empty string.
 */
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WraperProcs;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
using System;
using System.Data;
using System.IO;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Security.Cryptography;
using System.Text;

namespace GeneXus.Programs
{
	public class pnuc046 : GXProcedure
	{
		public pnuc046( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Shares the caller's context; IsMain stays false, so cleanup does not close that
		/// context's connections.
		/// </summary>
		public pnuc046( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_Filename ,
                             out string aP1_MD5 )
		{
			this.AV9Filename = aP0_Filename;
			this.AV10MD5 = "" ;
			initialize();
			ExecutePrivate();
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
			this.AV9Filename = aP0_Filename;
			this.AV10MD5 = "" ;
			SubmitImpl();
			aP1_MD5=this.AV10MD5;
		}

		protected override void ExecutePrivate( )
		{
			cleanup();
		}

		public void gxep_md5file( string aP0_Filename ,
		                          out string aP1_MD5 )
		{
			this.AV9Filename = aP0_Filename;
			this.AV10MD5 = "" ;
			initialize();
			// Reads the whole file into memory. A missing or unreadable path throws from
			// File.ReadAllBytes, and no digest is returned.
			byte[] bytes = System.IO.File.ReadAllBytes(AV9Filename);
			using (MD5 md5 = System.Security.Cryptography.MD5.Create()) {
                byte[] hash = md5.ComputeHash(bytes);
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                for (int i = 0; i < hash.Length; i++) {
                    // The "x2" format writes each of the 16 hash bytes as two lowercase hex
                    // digits, such as 0x0A as "0a", for 32 characters in all.
                    sb.Append(hash[i].ToString("x2"));
                }
                this.AV10MD5 = sb.ToString().Trim();
			}
			ExecutePrivate();
			aP1_MD5=this.AV10MD5;
			cleanup();
		}

		public void gxep_md5string( string aP0_Dados ,
		                            out string aP1_MD5 )
		{
			this.AV11Dados = aP0_Dados;
			this.AV10MD5 = "" ;
			initialize();
			// The text is hashed as UTF-8 bytes, so a caller hashing the same text elsewhere must
			// also use UTF-8 to get a matching digest.
			byte[] bytes = System.Text.Encoding.UTF8.GetBytes(AV11Dados);
			using (MD5 md5 = System.Security.Cryptography.MD5.Create()) {
                byte[] hash = md5.ComputeHash(bytes);
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                for (int i = 0; i < hash.Length; i++) {
                    sb.Append(hash[i].ToString("x2"));
                }
                this.AV10MD5 = sb.ToString().Trim();
			}
			ExecutePrivate();
			aP1_MD5=this.AV10MD5;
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
			AV10MD5 = "";
		}

		private string AV11Dados ;
		private string AV9Filename ;
		private string AV10MD5 ;
		private string aP1_MD5 ;
	}

}
