/*
 * Splits a text into lines no wider than a given width, breaking after the last space in each
 * window, and returns the line count and the lines. execute seeds the input fields, and
 * ExecutePrivate walks the text from a 1-based start position, adding each line to the output
 * collection as it is cut. A width above 1000 adds an error to GX_msglist and returns no lines.
 */
using System;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Reorg;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pcfe027 : GeneXus.Procedure.GXProcedure
	{
		public pcfe027( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pcfe027( IGxContext context)
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Output starts at zero lines and an empty collection, so the early exits still return
		/// defined values.
		/// </summary>
		public void execute( string aP0_Texto ,
                             short aP1_LarguraMax ,
                             out short aP2_Linhas ,
                             out GxSimpleCollection<string> aP3_Textos )
		{
			this.AV9Texto = aP0_Texto;
			this.AV13LarguraMax = aP1_LarguraMax;
			this.AV12Linhas = 0 ;
			this.AV14Textos = new GxSimpleCollection<string>() ;
			initialize();
			ExecutePrivate();
			aP2_Linhas=this.AV12Linhas;
			aP3_Textos=this.AV14Textos;
		}

		/// <summary>
		/// Returns the line collection; the out argument for it goes to the private aP3_Textos
		/// field.
		/// </summary>
		public GxSimpleCollection<string> executeUdp( string aP0_Texto ,
                                                      short aP1_LarguraMax ,
                                                      out short aP2_Linhas )
		{
			execute(aP0_Texto, aP1_LarguraMax, out aP2_Linhas, out aP3_Textos);
			return AV14Textos ;
		}

		public void executeSubmit( string aP0_Texto ,
                                   short aP1_LarguraMax ,
                                   out short aP2_Linhas ,
                                   out GxSimpleCollection<string> aP3_Textos )
		{
			this.AV9Texto = aP0_Texto;
			this.AV13LarguraMax = aP1_LarguraMax;
			this.AV12Linhas = 0 ;
			this.AV14Textos = new GxSimpleCollection<string>() ;
			SubmitImpl();
			aP2_Linhas=this.AV12Linhas;
			aP3_Textos=this.AV14Textos;
		}

		protected override void ExecutePrivate( )
		{
			AV14Textos.Clear();
			AV12Linhas = 0;
			// The width is rejected before any splitting, so Linhas stays 0 and the collection
			// stays empty.
			if ( AV13LarguraMax > 1000 )
			{
				GX_msglist.addItem("A largura máxima não pode ser maior que 1000 caracteres!");
				cleanup();
				if (true) return;
			}
			AV18TextoSemQuebras = AV9Texto;
			AV8TamanhoTexto = (int)(StringUtil.Len( AV18TextoSemQuebras));
			AV12Linhas = 1;
			if ( AV8TamanhoTexto <= AV13LarguraMax )
			{
				AV14Textos.Add(AV18TextoSemQuebras, AV12Linhas);
				cleanup();
				if (true) return;
			}
			AV11textAux = AV18TextoSemQuebras;
			AV15UltimoCaracter = 1;
			while ( true )
			{
				AV11textAux = StringUtil.Substring( AV18TextoSemQuebras, (int)(AV15UltimoCaracter), (int)(AV13LarguraMax));
				// These are the positions of CR and LF in the window, 0 when absent.
				AV19NovaLinha = (short)(StringUtil.StringSearch( AV11textAux, StringUtil.Chr( 13), 1));
				AV20Recuo = (short)(StringUtil.StringSearch( AV11textAux, StringUtil.Chr( 10), 1));
				// Only when both CR and LF are in the window are they turned into spaces and the
				// window cut at the CR position. The space left by the break then counts as a
				// break point in the search below.
				if ( AV19NovaLinha != 0 && AV20Recuo != 0 )
				{
					AV11textAux = StringUtil.StringReplace( AV11textAux, StringUtil.Chr( 10), " ");
					AV11textAux = StringUtil.StringReplace( AV11textAux, StringUtil.Chr( 13), " ");
					AV11textAux = StringUtil.Substring( AV11textAux, 1, (int)(AV19NovaLinha));
				}
				// The search runs backwards from the end of the window; a result of 0 means the
				// window has no space.
				AV10UltEspaco = (long)(StringUtil.StringSearchRev( AV11textAux, " ", -1));
				// With no space, the line is cut hard at the full width and the start advances by
				// the width.
				if ( AV10UltEspaco == 0 )
				{
					AV11textAux = StringUtil.Substring( AV11textAux, 1, (int)(AV13LarguraMax));
					AV10UltEspaco = AV13LarguraMax;
				}
				else
				{
					// The cut keeps the space and the start advances past it; Trim then drops the
					// space from the stored line.
					AV11textAux = StringUtil.Substring( AV11textAux, 1, (int)(AV10UltEspaco));
				}
				AV15UltimoCaracter = (long)(AV15UltimoCaracter+AV10UltEspaco);
				AV14Textos.Add(StringUtil.Trim( AV11textAux), AV12Linhas);
				// Counts the characters from the new start to the end of the text inclusive, which
				// is the length minus the start plus one.
				AV17CharsRestante = (short)(AV8TamanhoTexto-AV15UltimoCaracter+1);
				// When the rest fits, it becomes the final line and the procedure stops. Otherwise
				// the line counter advances and the next window is cut.
				if ( AV17CharsRestante <= AV13LarguraMax )
				{
					AV16textRestante = StringUtil.Substring( AV18TextoSemQuebras, (int)(AV15UltimoCaracter), (int)(AV17CharsRestante));
					AV12Linhas = (short)(AV12Linhas+1);
					AV14Textos.Add(StringUtil.Trim( AV16textRestante), AV12Linhas);
					cleanup();
					if (true) return;
				}
				AV12Linhas = (short)(AV12Linhas+1);
			}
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
			AV14Textos = new GxSimpleCollection<string>();
			AV18TextoSemQuebras = "";
			AV11textAux = "";
			AV16textRestante = "";
		}

		private short AV13LarguraMax ;
		private short AV12Linhas ;
		private short AV19NovaLinha ;
		private short AV20Recuo ;
		private short AV17CharsRestante ;
		private int AV8TamanhoTexto ;
		private long AV15UltimoCaracter ;
		private long AV10UltEspaco ;
		private string AV9Texto ;
		private string AV18TextoSemQuebras ;
		private string AV11textAux ;
		private string AV16textRestante ;
		private GxSimpleCollection<string> AV14Textos ;
		private short aP2_Linhas ;
		private GxSimpleCollection<string> aP3_Textos ;
	}

}
