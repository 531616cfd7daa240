/*
 * Word-wraps a text into numbered pieces, each no wider than a given maximum, and returns the
 * pieces together with their count. Each entry point copies its arguments into fields, resets
 * working state through initialize, and runs executePrivate, which fills AV14Textos and
 * AV12Linhas. executeSubmit instead queues a new instance on the thread pool. Each line break goes
 * after the last space in the current window, or is a hard cut at the full width when the window
 * has no space. A window that holds both a carriage return and a line feed ends at the carriage
 * return.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Printer;
using GeneXus.Resources;
using GeneXus.Reports;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System.Data.SqlClient;
using System.Threading;
namespace GeneXus.Programs
{
	public class pcfe027 : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it builds its own context and data stores, and IsMain makes
		/// cleanup close the connections.
		/// </summary>
		public pcfe027( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested constructor: it reuses the caller's context, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public pcfe027( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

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
			executePrivate();
			aP2_Linhas=this.AV12Linhas;
			aP3_Textos=this.AV14Textos;
		}

		/// <summary>
		/// Same flow as execute, but the collection of pieces is also returned as the result.
		/// </summary>
		public GxSimpleCollection<string> executeUdp( string aP0_Texto ,
													 short aP1_LarguraMax ,
													 out short aP2_Linhas )
		{
			this.AV9Texto = aP0_Texto;
			this.AV13LarguraMax = aP1_LarguraMax;
			this.AV12Linhas = 0 ;
			this.AV14Textos = new GxSimpleCollection<string>() ;
			initialize();
			executePrivate();
			aP2_Linhas=this.AV12Linhas;
			aP3_Textos=this.AV14Textos;
			return AV14Textos ;
		}

		public void executeSubmit( string aP0_Texto ,
								   short aP1_LarguraMax ,
								   out short aP2_Linhas ,
								   out GxSimpleCollection<string> aP3_Textos )
		{
			pcfe027 objpcfe027;
			objpcfe027 = new pcfe027();
			objpcfe027.AV9Texto = aP0_Texto;
			objpcfe027.AV13LarguraMax = aP1_LarguraMax;
			objpcfe027.AV12Linhas = 0 ;
			objpcfe027.AV14Textos = new GxSimpleCollection<string>() ;
			objpcfe027.context.SetSubmitInitialConfig(context);
			objpcfe027.initialize();
			// The queued instance runs executePrivate on a pool thread with the caller's culture,
			// and this call does not wait for it.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpcfe027);
			aP2_Linhas=this.AV12Linhas;
			aP3_Textos=this.AV14Textos;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pcfe027)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Failures on the pool thread are written to the event log and then rethrown.
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV14Textos.Clear();
			AV12Linhas = 0;
			// A width above 1000 adds a message to GX_msglist and ends the run with no pieces and
			// a count of 0.
			if ( AV13LarguraMax > 1000 )
			{
				GX_msglist.addItem("A largura máxima não pode ser maior que 1000 caracteres!");
				cleanup();
				if (true) return;
			}
			AV18TextoSemQuebras = AV9Texto;
			AV8TamanhoTexto = (int)(StringUtil.Len( AV18TextoSemQuebras));
			AV12Linhas = 1;
			if ( AV8TamanhoTexto <= (decimal)(AV13LarguraMax) )
			{
				AV14Textos.Add(AV18TextoSemQuebras, AV12Linhas);
				cleanup();
				if (true) return;
			}
			AV11textAux = AV18TextoSemQuebras;
			// AV15UltimoCaracter is the 1-based position where the next window starts.
			AV15UltimoCaracter = 1;
			while ( true )
			{
				AV11textAux = StringUtil.Substring( AV18TextoSemQuebras, (int)(AV15UltimoCaracter), AV13LarguraMax);
				AV19NovaLinha = (short)(StringUtil.StringSearch( AV11textAux, StringUtil.Chr( 13), 1));
				AV20Recuo = (short)(StringUtil.StringSearch( AV11textAux, StringUtil.Chr( 10), 1));
				// Both breaks must be present: they become spaces and the window is cut at the
				// carriage return, so the search below finds that former carriage return as the
				// last space and breaks there.
				if ( ( AV19NovaLinha != 0 ) && ( AV20Recuo != 0 ) )
				{
					AV11textAux = StringUtil.StringReplace( AV11textAux, StringUtil.Chr( 10), " ");
					AV11textAux = StringUtil.StringReplace( AV11textAux, StringUtil.Chr( 13), " ");
					AV11textAux = StringUtil.Substring( AV11textAux, 1, AV19NovaLinha);
				}
				// The search runs backwards from the end of the window, and 0 means the window has
				// no space.
				AV10UltEspaco = (long)(StringUtil.StringSearchRev( AV11textAux, " ", -1));
				if ( AV10UltEspaco == 0 )
				{
					// With no space the window is cut at the full width, and the next start moves
					// forward by that width.
					AV11textAux = StringUtil.Substring( AV11textAux, 1, AV13LarguraMax);
					AV10UltEspaco = AV13LarguraMax;
				}
				else
				{
					AV11textAux = StringUtil.Substring( AV11textAux, 1, (int)(AV10UltEspaco));
				}
				AV15UltimoCaracter = (long)(AV15UltimoCaracter+AV10UltEspaco);
				AV14Textos.Add(StringUtil.Trim( AV11textAux), AV12Linhas);
				AV17CharsRestante = (short)(AV8TamanhoTexto-AV15UltimoCaracter+1);
				if ( AV17CharsRestante <= (decimal)(AV13LarguraMax) )
				{
					AV16textRestante = StringUtil.Substring( AV18TextoSemQuebras, (int)(AV15UltimoCaracter), AV17CharsRestante);
					AV12Linhas = (short)(AV12Linhas+1);
					AV14Textos.Add(StringUtil.Trim( AV16textRestante), AV12Linhas);
					cleanup();
					if (true) return;
				}
				// Otherwise the count goes up and the loop takes the next window from the new
				// start.
				AV12Linhas = (short)(AV12Linhas+1);
			}
		}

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

		/// <summary>
		/// Every entry point calls this before executePrivate, so working strings and the context
		/// error code start clean on each run.
		/// </summary>
		public override void initialize( )
		{
			AV18TextoSemQuebras = "";
			AV11textAux = "";
			AV16textRestante = "";
			context.Gx_err = 0;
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
		private short aP2_Linhas ;
		private GxSimpleCollection<string> aP3_Textos ;
		private GxSimpleCollection<string> AV14Textos ;
	}

}
