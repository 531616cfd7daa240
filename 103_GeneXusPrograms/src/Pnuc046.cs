/*
 * Computes MD5 digests as lowercase hex text, either over the whole contents of a file or over the
 * UTF-8 bytes of a string. The hashing happens only in the two gxep_ entry points. Each one hashes
 * its input, stores the text in AV10MD5, runs ExecutePrivate (which only calls cleanup) and then
 * copies AV10MD5 to its out parameter. execute and executeSubmit only reset the fields and run the
 * procedure shell.
 */
using GeneXus;
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
namespace GeneXus.Programs {
	public class pnuc046 : GXProcedure
	{
		public pnuc046( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Shares the caller's context; IsMain false keeps cleanup from closing the caller's
		/// connections.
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
			// The whole file is read into memory in one call, so a missing or unreadable file
			// throws before any hashing or cleanup runs.
			Byte[] Cstr_md5 = System.IO.File.ReadAllBytes(AV9Filename);
			using (System.Security.Cryptography.MD5 md5Hash = System.Security.Cryptography.MD5.Create())
			{
				byte[] res = md5Hash.ComputeHash(Cstr_md5);
				System.Text.StringBuilder sBuilder = new System.Text.StringBuilder();
				// Each byte becomes two lowercase hex digits via "x2" (10 becomes 0a), so the
				// 16-byte MD5 result yields 32 characters.
				for (int i = 0; i < res.Length; i++)
				   sBuilder.Append(res[i].ToString("x2"));
				AV10MD5 = sBuilder.ToString().Trim() ;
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
			// The string is encoded as UTF-8, so each non-ASCII character adds more than one byte
			// to the hashed input.
			Byte[] Cstr_md5 = System.Text.Encoding.UTF8.GetBytes(AV11Dados);
			using (System.Security.Cryptography.MD5 md5Hash = System.Security.Cryptography.MD5.Create())
			{
				byte[] res = md5Hash.ComputeHash(Cstr_md5);
				System.Text.StringBuilder sBuilder = new System.Text.StringBuilder();
				for (int i = 0; i < res.Length; i++)
				   sBuilder.Append(res[i].ToString("x2"));
				AV10MD5 = sBuilder.ToString().Trim() ;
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
			AV10MD5 = "" ;
		}

		private string AV11Dados ;
		private string AV10MD5 ;
		private string AV9Filename ;
		private string aP1_MD5 ;
	}

}
