/*
 * Wraps a text into lines no wider than a given maximum, breaking after the last space in each
 * window, and returns the pieces as a string collection with the number of lines. execute and
 * executeUdp store the text and width, reset the count and collection, call initialize and run
 * executePrivate on the caller's thread, while executeSubmit queues the same work for a new
 * instance on the thread pool. executePrivate moves a 1-based start position through the text one
 * window at a time until the rest fits on a single line.
 */
using GeneXus.Application;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
	public class pcfe027 : GeneXus.Procedure.GXProcedure {
		public pcfe027( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Blank");
		}

		public pcfe027( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
		}

		public void release( )
		{
		}

		/// <summary>
		/// On a width above 1000 the count comes back 0 with an empty collection and a message in
		/// GX_msglist.
		/// </summary>
		public void execute( string aP0_Texto ,
							 short aP1_LarguraMax ,
							 out short aP2_Linhas ,
							 out IGxCollection aP3_Textos )
		{
			this.AV9Texto = aP0_Texto;
			this.AV13LarguraMax = aP1_LarguraMax;
			this.AV12Linhas = 0 ;
			this.AV14Textos = new GxSimpleCollection() ;
			initialize();
			executePrivate();
			aP2_Linhas=this.AV12Linhas;
			aP3_Textos=this.AV14Textos;
		}

		public IGxCollection executeUdp( string aP0_Texto ,
										 short aP1_LarguraMax ,
										 out short aP2_Linhas )
		{
			this.AV9Texto = aP0_Texto;
			this.AV13LarguraMax = aP1_LarguraMax;
			this.AV12Linhas = 0 ;
			this.AV14Textos = new GxSimpleCollection() ;
			initialize();
			executePrivate();
			aP2_Linhas=this.AV12Linhas;
			aP3_Textos=this.AV14Textos;
			return AV14Textos ;
		}

		public void executeSubmit( string aP0_Texto ,
								   short aP1_LarguraMax ,
								   out short aP2_Linhas ,
								   out IGxCollection aP3_Textos )
		{
			pcfe027 objpcfe027;
			objpcfe027 = new pcfe027();
			objpcfe027.AV9Texto = aP0_Texto;
			objpcfe027.AV13LarguraMax = aP1_LarguraMax;
			objpcfe027.AV12Linhas = 0 ;
			objpcfe027.AV14Textos = new GxSimpleCollection() ;
			objpcfe027.context.SetSubmitInitialConfig(context);
			objpcfe027.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpcfe027 );
			aP2_Linhas=this.AV12Linhas;
			aP3_Textos = this.AV14Textos;
		}

		void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pcfe027)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			this.AV14Textos.Clear();
			AV12Linhas = 0;
			if ( AV13LarguraMax > 1000 )
			{
				GX_msglist.addItem("A largura máxima não pode ser maior que 1000 caracteres!");
				cleanup();
				return;
			}
			AV18TextoSemQuebras = AV9Texto;
			AV8TamanhoTexto = (int)(StringUtil.Len(AV18TextoSemQuebras));
			// A text that already fits, empty text included, yields one item holding the text
			// untrimmed.
			AV12Linhas = 1;
			if ( AV8TamanhoTexto <= AV13LarguraMax )
			{
				AV14Textos.Add(AV18TextoSemQuebras, AV12Linhas);
				cleanup();
				return;
			}
			AV11textAux = AV18TextoSemQuebras;
			// 1-based position where the next window starts.
			AV15UltimoCaracter = 1;
			while ( true )
			{
				AV11textAux = StringUtil.Substring( AV18TextoSemQuebras, (int)(AV15UltimoCaracter), AV13LarguraMax);
				// CR and LF are looked for inside the current window only; when both occur, each
				// is replaced by a space and the window is cut at the CR's position, so the line
				// ends there.
				AV19NovaLinha = (short)(StringUtil.StringSearch( AV11textAux, StringUtil.Chr( 13), 1));
				AV20Recuo = (short)(StringUtil.StringSearch( AV11textAux, StringUtil.Chr( 10), 1));
				if ( ( AV19NovaLinha > 0 ) && ( AV20Recuo > 0 ) )
				{
					AV11textAux = StringUtil.StringReplace( AV11textAux, StringUtil.Chr( 10), " ");
					AV11textAux = StringUtil.StringReplace( AV11textAux, StringUtil.Chr( 13), " ");
					AV11textAux = StringUtil.Substring( AV11textAux, 1, AV19NovaLinha);
				}
				// Position of the last space, 0 when there is none; without a space the window is
				// cut at full width and the next window starts right after it.
				AV10UltEspaco = StringUtil.StringSearchRev( AV11textAux, " ", -1);
				if ( AV10UltEspaco == 0 )
				{
					AV11textAux = StringUtil.Substring( AV11textAux, 1, AV13LarguraMax);
					AV10UltEspaco = AV13LarguraMax;
				}
				else
				{
					AV11textAux = StringUtil.Substring( AV11textAux, 1, (int)(AV10UltEspaco));
				}
				AV15UltimoCaracter = AV15UltimoCaracter + AV10UltEspaco;
				AV14Textos.Add(StringUtil.Trim( AV11textAux), AV12Linhas);
				// Characters left from the new start position to the end, both ends counted.
				AV17CharsRestante = (short)(AV8TamanhoTexto-AV15UltimoCaracter+1);
				if ( AV17CharsRestante <= AV13LarguraMax )
				{
					AV16textRestante = StringUtil.Substring( AV18TextoSemQuebras, (int)(AV15UltimoCaracter), AV17CharsRestante);
					AV12Linhas = (short)(AV12Linhas+1);
					AV14Textos.Add(StringUtil.Trim( AV16textRestante), AV12Linhas);
					cleanup();
					return;
				}
				AV12Linhas = (short)(AV12Linhas+1);
			}
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV18TextoSemQuebras = "";
			AV11textAux = "";
			AV16textRestante = "";
			context.Gx_err = 0;
		}

		/// <summary>
		/// Width requested by the caller; values above 1000 are rejected before any wrapping.
		/// </summary>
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
		private short aP2_Linhas ;
		private IGxCollection aP3_Textos ;
		[ObjectCollection(ItemType=typeof( string ))]
		private IGxCollection AV14Textos ;
	}

}
