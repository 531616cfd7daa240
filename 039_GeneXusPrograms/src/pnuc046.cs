/*
 * Computes MD5 digests as lowercase hexadecimal text, either of a file's bytes (gxep_md5file) or
 * of a string's UTF-8 bytes (gxep_md5string). Both entry points reset the result and hash the
 * input. They then run ExecutePrivate, which only calls cleanup, and copy the digest to their out
 * parameter.
 */
using System;
using System.Data;
using System.IO;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Web.Security;
using System.Security.Cryptography;
using System.Text;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public class pnuc046 : GXProcedure
	{
		public pnuc046( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pnuc046(IGxContext context)
		{
			this.context = context ;
			IsMain = false ;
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

		/// <summary>
		/// Returns the result field as the value. The out argument is stored in the aP1_MD5 field.
		/// </summary>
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
			/* GeneXus formulas. */
			cleanup();
		}

		public void gxep_md5file( string aP0_Filename ,
			out string aP1_MD5 )
		{
			AV9Filename = aP0_Filename;
			AV10MD5 = "";
			initialize();
			// The whole file is read into memory at once. File.ReadAllBytes throws if the path
			// cannot be read, and the exception leaves this method before cleanup runs.
			byte[] inputBytes = File.ReadAllBytes( AV9Filename);
			using ( MD5 md5 = MD5.Create() )
			{
				byte[] hash = md5.ComputeHash(inputBytes);
				StringBuilder sb = new StringBuilder();
				for ( int i = 0; i < hash.Length; i++)
				{
					// Each of the 16 hash bytes becomes two lowercase hex digits, so the digest is
					// always 32 characters long.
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
			AV11Dados = aP0_Dados;
			AV10MD5 = "";
			initialize();
			// Characters outside ASCII take several bytes under UTF-8, so the digest depends on
			// this encoding. A null string makes GetBytes throw.
			byte[] inputBytes = System.Text.Encoding.UTF8.GetBytes(AV11Dados);
			using ( MD5 md5 = MD5.Create() )
			{
				byte[] hash = md5.ComputeHash(inputBytes);
				StringBuilder sb = new StringBuilder();
				for ( int i = 0; i < hash.Length; i++)
				{
					sb.Append(hash[i].ToString("x2"));
				}
				AV10MD5 = sb.ToString().Trim();
			}
			// ExecutePrivate does not touch AV10MD5, so the digest computed above reaches the out
			// parameter.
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
