/*
 * Turns a password and a Guid salt into the output string that pnuc048 returns for the
 * salt-prefixed password. When the caller passes Guid.Empty, a new salt is made from
 * Crypto.GetEncryptionKey and handed back through the ref parameter, so the caller can store it
 * with the result.
 */
using System;
using System.Drawing.Printing;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Configuration;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Wrapper;
using System.Data.SqlTypes;
using GeneXus.Encryption;
namespace GeneXus.Programs {
	public class pnuc408 : GXProcedure
	{
		public pnuc408( )
		{
			// Only this constructor sets IsMain, so cleanup closes the connections of a context
			// this instance created itself.
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme( "Blank", false );
		}

		public pnuc408( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( String aP0_senha ,
							 ref Guid aP1_sal ,
							 out String aP2_senhaCriptografada )
		{
			this.AV10senha = aP0_senha;
			this.AV9sal = aP1_sal;
			this.AV11senhaCriptografada = "" ;
			initialize();
			ExecutePrivate();
			// Copying back the salt lets the caller see a salt generated for an empty input.
			aP1_sal=this.AV9sal;
			aP2_senhaCriptografada=this.AV11senhaCriptografada;
		}

		public String executeUdp( String aP0_senha ,
								  ref Guid aP1_sal )
		{
			// The out value goes into a field, and the same string is returned from
			// AV11senhaCriptografada.
			execute(aP0_senha, ref aP1_sal, out aP2_senhaCriptografada);
			return AV11senhaCriptografada ;
		}

		public void executeSubmit( String aP0_senha ,
								   ref Guid aP1_sal ,
								   out String aP2_senhaCriptografada )
		{
			this.AV10senha = aP0_senha;
			this.AV9sal = aP1_sal;
			this.AV11senhaCriptografada = "" ;
			SubmitImpl();
			aP1_sal=this.AV9sal;
			aP2_senhaCriptografada=this.AV11senhaCriptografada;
		}

		protected override void ExecutePrivate( )
		{
			// Only an empty salt is replaced, so a supplied salt gives the same input to pnuc048
			// each time.
			if ( Guid.Empty == AV9sal )
			{
				AV8GetEncryptionKey = Crypto.GetEncryptionKey( );
				AV9sal = StringUtil.StrToGuid( AV8GetEncryptionKey) ;
			}
			// Guid.ToString() uses the hyphenated 36-character form, so for password "abc" the
			// input is those 36 characters followed by "abc".
			AV12senhaSal = AV9sal.ToString() + AV10senha ;
			new GeneXus.Programs.pnuc048(context ).execute( AV12senhaSal, out  AV11senhaCriptografada) ;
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
			AV11senhaCriptografada = "" ;
			AV8GetEncryptionKey = "" ;
			AV12senhaSal = "" ;
		}

		private string AV10senha ;
		private string AV11senhaCriptografada ;
		private string AV8GetEncryptionKey ;
		private string AV12senhaSal ;
		private Guid AV9sal ;
		private Guid aP1_sal ;
		private string aP2_senhaCriptografada ;
	}

}
