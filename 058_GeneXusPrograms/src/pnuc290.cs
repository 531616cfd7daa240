/*
 * Decodes a Base64 string and writes the bytes to a new file with a .png name in the given
 * directory, then returns the full path. The name joins a GUID in 32-digit form with the current
 * tick count, so separate calls get distinct paths.
 */
using System;
using System.Drawing.Printing;
using System.Runtime.CompilerServices;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.IO;
using GeneXus.Data.NTier;

namespace GeneXus.Programs
{
	public class pnuc290 : GXProcedure
	{
		public pnuc290()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pnuc290( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_DiretorioTemporario ,
                             string aP1_ImagemBase64 ,
                             out string aP2_CaminhoArquivo )
		{
			this.AV8DiretorioTemporario = aP0_DiretorioTemporario;
			this.AV9ImagemBase64 = aP1_ImagemBase64;
			this.AV10CaminhoArquivo = "" ;
			initialize();
			ExecutePrivate();
			aP2_CaminhoArquivo=this.AV10CaminhoArquivo;
		}

		public string executeUdp( string aP0_DiretorioTemporario ,
                                  string aP1_ImagemBase64 )
		{
			execute(aP0_DiretorioTemporario, aP1_ImagemBase64, out aP2_CaminhoArquivo);
			return AV10CaminhoArquivo ;
		}

		public void executeSubmit( string aP0_DiretorioTemporario ,
                                   string aP1_ImagemBase64 ,
                                   out string aP2_CaminhoArquivo )
		{
			this.AV8DiretorioTemporario = aP0_DiretorioTemporario;
			this.AV9ImagemBase64 = aP1_ImagemBase64;
			this.AV10CaminhoArquivo = "" ;
			SubmitImpl();
			aP2_CaminhoArquivo=this.AV10CaminhoArquivo;
		}

		protected override void ExecutePrivate( )
		{
			// The .png extension is fixed; the bytes are written exactly as decoded, whatever
			// format they hold.
			string nomeArquivo = Guid.NewGuid().ToString("N") + DateTime.Now.Ticks.ToString() + ".png";
			AV10CaminhoArquivo = Path.Combine(AV8DiretorioTemporario, nomeArquivo);
			// Convert.FromBase64String throws FormatException on text that is not valid Base64, in
			// which case no file is written; an empty string decodes to zero bytes and produces an
			// empty file.
			File.WriteAllBytes(AV10CaminhoArquivo, Convert.FromBase64String(AV9ImagemBase64));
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
			AV10CaminhoArquivo = "";
		}

		private string AV9ImagemBase64 ;
		private string AV8DiretorioTemporario ;
		private string AV10CaminhoArquivo ;
		private string aP2_CaminhoArquivo ;
	}

}
