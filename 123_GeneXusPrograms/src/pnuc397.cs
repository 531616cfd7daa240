/*
 * Prefixes a value with a salt and encrypts it, and reverses this while checking the salt. Both
 * entry points take the key from pnuc005's out value, run ExecutePrivate (which only calls
 * cleanup), and then call cleanup again. gxep_sencrypt encrypts salt + "#" + trimmed value with
 * Encrypt64. gxep_sdecrypt decrypts with Decrypt64, splits at the first "#", and sets the
 * integrity flag when the prefix equals the given salt.
 */
using System;
using System.Web.UI;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Db;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;

namespace GeneXus.Programs
{
	public class pnuc397 : GXProcedure
	{
		private short AV16PosIni ;
		private short AV19PosFin ;
		private short AV20AuxPosIni ;
		private string GXt_char1 ;
		private bool AV12DadosIntegros ;
		private string AV8Sal ;
		private string AV9ValCriptografar ;
		private string AV10ValCriptografado ;
		private string AV13Key ;
		private string AV14stringCriptografar ;
		private string AV11ValDescriptografado ;
		private string AV18stringDescriptografada ;
		private string AV17salCriptografia ;

		public pnuc397( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pnuc397(IGxContext context )
		{
			this.context = context;
			IsMain = false ;
		}

		public void execute( )
		{
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( )
		{
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			cleanup();
		}

		public void gxep_sencrypt( string aP0_Sal ,
								   string aP1_ValCriptografar ,
								   out string aP2_ValCriptografado )
		{
			this.AV8Sal = aP0_Sal;
			this.AV9ValCriptografar = aP1_ValCriptografar;
			this.AV10ValCriptografado = "" ;
			initialize();
			AV10ValCriptografado = "";
			GXt_char1 = AV13Key;
			new pnuc005(context ).execute( out  GXt_char1) ;
			AV13Key = GXt_char1;
			// The value is trimmed but the salt is not, so spaces around the salt become part of
			// what gxep_sdecrypt later compares.
			AV14stringCriptografar = AV8Sal+"#"+StringUtil.Trim( AV9ValCriptografar);
			AV10ValCriptografado = Encrypt64( AV14stringCriptografar, AV13Key);
			ExecutePrivate();
			aP2_ValCriptografado=this.AV10ValCriptografado;
			cleanup();
		}

		public void gxep_sdecrypt( string aP0_Sal ,
								   string aP1_ValCriptografado ,
								   out string aP2_ValDescriptografado ,
								   out bool aP3_DadosIntegros )
		{
			this.AV8Sal = aP0_Sal;
			this.AV10ValCriptografado = aP1_ValCriptografado;
			this.AV11ValDescriptografado = "" ;
			this.AV12DadosIntegros = false ;
			initialize();
			AV12DadosIntegros = false;
			AV11ValDescriptografado = "";
			GXt_char1 = AV13Key;
			new pnuc005(context ).execute( out  GXt_char1) ;
			AV13Key = GXt_char1;
			AV18stringDescriptografada = Decrypt64( AV10ValCriptografado, AV13Key);
			AV16PosIni = 0;
			AV19PosFin = 0;
			// The split uses the first '#', so a salt that contains '#' is cut short and does not
			// match; any '#' inside the value is kept.
			AV16PosIni = (short)(StringUtil.StringSearch( AV18stringDescriptografada, "#", 1));
			// When there is no '#', the returned value stays empty and the integrity flag stays
			// false.
			if ( 0 != AV16PosIni )
			{
				AV16PosIni = (short)(AV16PosIni-1);
				AV17salCriptografia = StringUtil.Substring( AV18stringDescriptografada, 1, AV16PosIni);
				if ( StringUtil.StrCmp(AV17salCriptografia, AV8Sal) == 0 )
				{
					// The value below is returned even when the salt does not match, so callers
					// must check the flag.
					AV12DadosIntegros = true;
				}
				// Example: "abc#123" (length 7) has '#' at position 4. That gives PosIni 3, the
				// salt "abc", a read starting at 5, and a requested length of 7-3=4, which spans
				// the characters "123" after the '#'.
				AV19PosFin = (short)(StringUtil.Len( AV18stringDescriptografada)-AV16PosIni);
				AV20AuxPosIni = (short)(AV16PosIni+2);
				AV11ValDescriptografado = StringUtil.Substring( AV18stringDescriptografada, AV20AuxPosIni, AV19PosFin);
			}
			ExecutePrivate();
			aP2_ValDescriptografado=this.AV11ValDescriptografado;
			aP3_DadosIntegros=this.AV12DadosIntegros;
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
			AV13Key = "" ;
			AV14stringCriptografar = "" ;
			AV11ValDescriptografado = "" ;
			GXt_char1 = "" ;
			AV18stringDescriptografada = "" ;
			AV17salCriptografia = "" ;
		}

	}

}
