/*
 * Computes the SHA-256 digest of a text key and returns it as lowercase hexadecimal. The key is
 * encoded as UTF-8 before hashing. The 32-byte digest becomes 64 hex characters, with the dashes
 * that BitConverter inserts removed.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class dashchavehash : GXProcedure
	{
		/// <summary>
		/// Runs the procedure in-line and returns the hash as the function result instead of
		/// through an out parameter.
		/// </summary>
		public string executeUdp( string aP0_Chave )
		{
			this.execute(aP0_Chave, out aP1_Hash);
			return AV8Hash ;
		}

		public void executeSubmit( string aP0_Chave ,
                                 out string aP1_Hash )
		{
			this.AV9Chave = aP0_Chave;
			this.AV8Hash = "" ;
			SubmitImpl();
			aP1_Hash=this.AV8Hash;
		}

		protected override void ExecutePrivate( )
		{
			// BitConverter.ToString gives "AB-CD-…", so the dashes are stripped and the text is
			// lowercased. A null key makes Encoding.GetBytes throw.
			using (System.Security.Cryptography.SHA256 sha256 = System.Security.Cryptography.SHA256.Create()) {
				AV8Hash = BitConverter.ToString(sha256.ComputeHash(System.Text.Encoding.UTF8.GetBytes(AV9Chave))).Replace("-", "").ToLowerInvariant();
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			// Only an instance that built its own context closes the connections; a
			// caller-supplied context stays open for its owner.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV8Hash = "" ;
		}

		public dashchavehash( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public dashchavehash( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Resets the hash, runs initialize, then hashes synchronously and copies the result to
		/// aP1_Hash.
		/// </summary>
		public void execute( string aP0_Chave ,
                            out string aP1_Hash )
		{
			this.AV9Chave = aP0_Chave;
			this.AV8Hash = "" ;
			initialize();
			ExecutePrivate();
			aP1_Hash=this.AV8Hash;
		}

		private string AV9Chave ;
		private string AV8Hash ;
		private string aP1_Hash ;
	}

}
