/*
 * Computes MD5 digests as lowercase hexadecimal strings. gxep_md5file hashes a file's bytes and
 * gxep_md5string hashes a string's UTF-8 bytes. Each of these sets its input, calls initialize and
 * hashes. It then calls executePrivate, which only runs cleanup, and copies the result to the out
 * parameter. pnuc048 reaches the string variant through a shared context.
 */
using System;
using System.Data;
using System.Threading;
using System.Text;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pnuc046 : GXProcedure
	{
		public pnuc046( )
		{
			context = new GxContext( );
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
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
			ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objpnuc046);
			aP1_MD5=this.AV10MD5;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc046)stateInfo).executePrivate();
			}
			catch(Exception ex)
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -" , ex);
				throw ex;
			}
		}

		/// <summary>
		/// Does no work beyond cleanup; the hashing happens in the gxep_ methods before it is
		/// called.
		/// </summary>
		private void executePrivate( )
		{
			cleanup();
		}

		/// <summary>
		/// Reads the whole file into memory at once. If the path is missing or unreadable,
		/// File.ReadAllBytes throws and this method leaves before the output is set.
		/// </summary>
		public void gxep_md5file( string aP0_Filename ,
                                  out string aP1_MD5 )
		{
			this.AV9Filename = aP0_Filename;
			this.AV10MD5 = "" ;
			initialize();
			initialized = 1;
			byte[] fileBytes = System.IO.File.ReadAllBytes(AV9Filename) ;
			using (System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create())
			{
				byte[] md5HashBytes = md5.ComputeHash(fileBytes);
				StringBuilder sb = new StringBuilder();
				// Each of the 16 digest bytes becomes two lowercase hex digits, for example 0x0A
				// gives "0a", so the result is 32 characters.
				for (int i = 0; i < md5HashBytes.Length; i++)
				{
					sb.Append(md5HashBytes[i].ToString("x2"));
				}
				AV10MD5 = sb.ToString().Trim();
			}
			executePrivate();
			aP1_MD5=this.AV10MD5;
			cleanup();
		}

      /// <summary>
      /// Encodes the text as UTF-8 before hashing, so the digest depends on that encoding; for
      /// example "é" is hashed as two bytes.
      /// </summary>
      public void gxep_md5string( string aP0_Dados ,
                                  out string aP1_MD5 )
      {
         this.AV11Dados = aP0_Dados;
         this.AV10MD5 = "" ;
         initialize();
         initialized = 1;
         byte[] stringBytes = System.Text.Encoding.UTF8.GetBytes(AV11Dados);
         using (System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create())
         {
            byte[] md5HashBytes = md5.ComputeHash(stringBytes);
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < md5HashBytes.Length; i++)
            {
               sb.Append(md5HashBytes[i].ToString("x2"));
            }
            AV10MD5 = sb.ToString().Trim();
         }
         executePrivate();
         aP1_MD5=this.AV10MD5;
         cleanup();
      }

		/// <summary>
		/// Closes connections only when this instance created its own context.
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

		private short initialized ;
		private string AV11Dados ;
		private string AV9Filename ;
		private string AV10MD5 ;
		private string aP1_MD5 ;
	}

}
