/*
 * Computes MD5 digests as lowercase hexadecimal strings, either of a file's bytes (gxep_md5file)
 * or of a string's UTF-8 bytes (gxep_md5string). The standard execute entry points only run
 * ExecutePrivate, which does nothing but cleanup, so they hand back the empty string set at the
 * start. The hash is produced only by the two gxep_ methods.
 */
using GeneXus.ObjectModel;
using GeneXus.Procedure;
using System;
using System.Net.Mail;
using System.Xml.Serialization;
using System.IO;
using System.Data;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
	public class pnuc046 : GXProcedure
	{
		public pnuc046()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Blank"  , false);
		}

		public pnuc046(IGxContext context)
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

		protected override void ExecutePrivate()
		{
			cleanup();
		}

		public void gxep_md5file( string aP0_Filename ,
								  out string aP1_MD5 )
		{
			this.AV9Filename = aP0_Filename;
			this.AV10MD5 = "" ;
			initialize();
			// The whole file is loaded into memory at once; a missing or unreadable file makes
			// ReadAllBytes throw, and that exception reaches the caller.
			byte[] buffer = System.IO.File.ReadAllBytes(AV9Filename) ;
			using ( System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create() )
			{
				byte[] hash = md5.ComputeHash(buffer);
				System.Text.StringBuilder sb = new System.Text.StringBuilder();
				for (int i = 0; i < hash.Length; i++)
				{
					// Each of the 16 digest bytes becomes two hex digits with a leading zero, so
					// 10 gives "0a" and the result is always 32 characters.
					sb.Append(hash[i].ToString("x2"));
				}
				AV10MD5 = sb.ToString().Trim();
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
			// Encoding as UTF-8 means a character such as é contributes two bytes, so the same
			// text in another encoding hashes differently.
			byte[] buffer = System.Text.Encoding.UTF8.GetBytes(AV11Dados);
			using ( System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create() )
			{
				byte[] hash = md5.ComputeHash(buffer);
				System.Text.StringBuilder sb = new System.Text.StringBuilder();
				for (int i = 0; i < hash.Length; i++)
				{
					sb.Append(hash[i].ToString("x2"));
				}
				AV10MD5 = sb.ToString().Trim();
			}
			ExecutePrivate();
			aP1_MD5=this.AV10MD5;
			cleanup();
		}

		public override void cleanup()
		{
			CloseCursors();
			if (IsMain)
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize()
		{
			AV10MD5 = "";
		}

		private string AV11Dados ;
		private string AV9Filename ;
		private string aP1_MD5 ;
		private string AV10MD5 ;
	}

}
