/*
 * Derives a second key from a partner key. It reads an encryption key from configuration through
 * pnuc565, then encrypts the trimmed partner key joined with a fixed suffix. When the
 * configuration value is blank, the output stays empty and no encryption takes place.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
namespace GeneXus.Programs
{
	public partial class pnuc660 : GXProcedure
	{
		private string AV13ChaveParceiro ;
		private string AV14ChaveWL ;
		private string AV8Key ;
		private string AV12value ;
		private string GXt_char1 ;
		private string aP1_ChaveWL ;

		public pnuc660( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);

			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pnuc660( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
		}

		public void execute( string aP0_ChaveParceiro ,
                           out string aP1_ChaveWL )
		{
			this.AV13ChaveParceiro = aP0_ChaveParceiro;
			this.AV14ChaveWL = "" ;
			initialize();
			ExecutePrivate();
			aP1_ChaveWL=this.AV14ChaveWL;
		}

		public string executeUdp( string aP0_ChaveParceiro )
		{
			execute(aP0_ChaveParceiro, out aP1_ChaveWL);
			return AV14ChaveWL ;
		}

		public void executeSubmit( string aP0_ChaveParceiro ,
                                 out string aP1_ChaveWL )
		{
			this.AV13ChaveParceiro = aP0_ChaveParceiro;
			this.AV14ChaveWL = "" ;
			SubmitImpl();
			aP1_ChaveWL=this.AV14ChaveWL;
		}

		protected override void ExecutePrivate( )
		{
			AV8Key = "CriptoKeyClaveWL";
			// GXt_char1 is a temporary that receives pnuc565's out parameter before it is copied
			// to AV12value.
			GXt_char1 = AV12value;
			new pnuc565(context ).execute( AV8Key, out  GXt_char1) ;
			AV12value = GXt_char1;
			// RTrim makes a value made only of spaces count as missing, so the early return leaves
			// AV14ChaveWL as the empty string set in execute.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12value)) )
			{
				cleanup();
				return  ;
			}
			// Trim removes spaces around the partner key before the suffix is appended, so padded
			// and unpadded inputs give the same result; the configuration value serves as the
			// encryption key.
			AV14ChaveWL = Encrypt64( StringUtil.Trim( AV13ChaveParceiro) + "DorraViaUY-WL", AV12value);
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if (IsMain)
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV14ChaveWL = "";
			AV8Key = "";
			AV12value = "";
			GXt_char1 = "";
		}

	}

}
