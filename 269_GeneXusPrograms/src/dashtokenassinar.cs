/*
 * Signs a text with HMAC-SHA256, keyed by the DashTokenSegredo app setting, and returns the digest
 * as lowercase hex. The secret must be at least 32 characters long. When the setting is missing or
 * shorter, the signature stays empty, and callers must treat that as failure. execute and
 * executeSubmit both copy the result out from the same field that executeUdp returns.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using System;
using System.Configuration;
using System.Security.Cryptography;
using System.Text;

namespace GeneXus.Programs {
	public class dashtokenassinar : GXProcedure
	{
		public dashtokenassinar( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public dashtokenassinar( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_Texto ,
		                     out string aP1_Assinatura )
		{
			this.AV8Texto = aP0_Texto;
			this.AV9Assinatura = "" ;
			initialize();
			ExecutePrivate();
			aP1_Assinatura=this.AV9Assinatura;
		}

		public string executeUdp( string aP0_Texto )
		{
			// This returns the same signature execute produces, for callers that want a return
			// value instead of an out parameter.
			execute(aP0_Texto, out aP1_Assinatura);
			return AV9Assinatura ;
		}

		public void executeSubmit( string aP0_Texto ,
		                           out string aP1_Assinatura )
		{
			this.AV8Texto = aP0_Texto;
			this.AV9Assinatura = "" ;
			SubmitImpl();
			aP1_Assinatura=this.AV9Assinatura;
		}

		protected override void ExecutePrivate( )
		{
			AV9Assinatura = "";
			// A missing setting becomes an empty string, which then fails the length check below.
			string gxTv_dashtokenassinar_Segredo = ConfigurationManager.AppSettings["DashTokenSegredo"] ?? "";
			// Length is counted in characters, not bytes; the key and the text are both UTF-8
			// encoded only when hashing.
			if ( gxTv_dashtokenassinar_Segredo.Length >= 32 )
			{
				using (HMACSHA256 hmac = new HMACSHA256(System.Text.Encoding.UTF8.GetBytes(gxTv_dashtokenassinar_Segredo)))
				{
					// The 32-byte digest becomes 64 lowercase hex characters once BitConverter's
					// dashes are removed. For example, bytes 0A FF become 0aff.
					AV9Assinatura = BitConverter.ToString(hmac.ComputeHash(System.Text.Encoding.UTF8.GetBytes(AV8Texto))).Replace("-", "").ToLowerInvariant();
				}
			}
			cleanup();
		}

		/// <summary>
		/// Close open cursors and do cleanup
		/// </summary>
		public override void cleanup( )
		{
			this.CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV9Assinatura = "" ;
		}

		private string AV8Texto;
		private string AV9Assinatura ;
		private string aP1_Assinatura ;
	}
}
