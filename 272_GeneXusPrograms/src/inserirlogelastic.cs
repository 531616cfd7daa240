/*
 * Builds a structured log record from a SdtSDTLogElasticEntrada and, only when pnuc308 returns
 * true, either indexes it as JSON through indexaelasticsearch or writes it to the database through
 * plog001. ExecutePrivate reads the enable flag and minimum level from the first GALRORIO row
 * (S111), then fills the outgoing record from the input, the host name and the current time. If
 * the company RUC is missing it looks it up (S121), and it picks an environment from the host
 * name. The record is indexed when the flag is "S" and the level reaches the minimum. A failed
 * index call, an exception, or a level 4 or 5 entry that is not indexed is saved through S131
 * instead. Both lookups read through pr_default, whose cursors come from
 * inserirlogelastic__default and fill the arrays set up in initialize, so initialize must run
 * before ExecutePrivate.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using System.Xml.Serialization;
namespace GeneXus.Programs {
	public class inserirlogelastic : GXProcedure
	{
		/// <summary>
		/// Standalone use: creates and owns its context, so IsMain is true and cleanup later closes
		/// its connections.
		/// </summary>
		public inserirlogelastic( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested use: shares the caller's context, and IsMain false keeps cleanup from closing the
		/// caller's connections.
		/// </summary>
		public inserirlogelastic( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Runs inline; initialize resets all state and builds pr_default before the body runs, so
		/// an instance can be reused for another entry.
		/// </summary>
		public void execute( SdtSDTLogElasticEntrada aP0_SDTLogElasticEntrada )
		{
			this.AV8SDTLogElasticEntrada = aP0_SDTLogElasticEntrada;
			initialize();
			ExecutePrivate();
		}

		/// <summary>
		/// Hands the work to SubmitImpl instead of running inline; unlike execute, it does not call
		/// initialize here.
		/// </summary>
		public void executeSubmit( SdtSDTLogElasticEntrada aP0_SDTLogElasticEntrada )
		{
			this.AV8SDTLogElasticEntrada = aP0_SDTLogElasticEntrada;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			// When pnuc308 returns false, nothing is logged and control goes straight to cleanup.
			GXt_boolean1 = AV9isNuvem;
			new pnuc308(context ).execute(  out  GXt_boolean1) ;
			AV9isNuvem = GXt_boolean1;
			if ( AV9isNuvem )
			{
				try
				{
					// Loads the enable flag and minimum level first; if GALRORIO has no row they
					// stay "" and 0, which sends every entry down the not-indexed branch.
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					GXt_char2 = AV12NomeHost;
					new gethostname(context ).execute(out  GXt_char2) ;
					AV12NomeHost = GXt_char2;
					AV11agora = DateTimeUtil.Now( context);
					// The numeric Acao and Nivel codes become their domain descriptions for the
					// indexed record, while the raw Nivel code is still used below for the
					// threshold and for TipoLog.
					AV13Acao = gxdomainacaolog.getDescription(context,(short)AV8SDTLogElasticEntrada.gxTpr_Acao);
					AV14Nivel = gxdomainnivellog.getDescription(context,(short)AV8SDTLogElasticEntrada.gxTpr_Nivel);
					AV16EmpRUC = AV8SDTLogElasticEntrada.gxTpr_Rutcliente;
					AV10SDTLogElasticSearch = new SdtSDTLogElasticSearch(context);
					GXt_char2 = "";
					new paux001(context ).execute( AV11agora, "yyyy-MM-ddTHH:mm:ss.fff", true, out  GXt_char2) ;
					AV10SDTLogElasticSearch.gxTpr_Timestamp = GXt_char2;
					AV10SDTLogElasticSearch.gxTpr_Projeto = AV8SDTLogElasticEntrada.gxTpr_Projeto;
					AV10SDTLogElasticSearch.gxTpr_Nomehost = AV12NomeHost;
					GXt_char2 = "";
					new pnuc429(context ).execute(out  GXt_char2) ;
					AV10SDTLogElasticSearch.gxTpr_Iphost = GXt_char2;
					AV10SDTLogElasticSearch.gxTpr_Ipcliente = StringUtil.StringReplace( AV8SDTLogElasticEntrada.gxTpr_Ipcliente, ",", "|");
					AV10SDTLogElasticSearch.gxTpr_Cfetipo = AV8SDTLogElasticEntrada.gxTpr_Cfetipo;
					AV10SDTLogElasticSearch.gxTpr_Cfenumero = (long)(AV8SDTLogElasticEntrada.gxTpr_Cfenumero);
					AV10SDTLogElasticSearch.gxTpr_Cfeserie = AV8SDTLogElasticEntrada.gxTpr_Cfeserie;
					AV10SDTLogElasticSearch.gxTpr_Hashrequisicao = AV8SDTLogElasticEntrada.gxTpr_Hashrequisicao;
					AV10SDTLogElasticSearch.gxTpr_Acao = AV13Acao;
					AV10SDTLogElasticSearch.gxTpr_Detalheacao = AV8SDTLogElasticEntrada.gxTpr_Detalheacao;
					AV10SDTLogElasticSearch.gxTpr_Nivel = AV14Nivel;
					AV10SDTLogElasticSearch.gxTpr_Objeto = AV8SDTLogElasticEntrada.gxTpr_Objeto;
					AV10SDTLogElasticSearch.gxTpr_Codigoerro = (short)(AV8SDTLogElasticEntrada.gxTpr_Codigoerro);
					AV10SDTLogElasticSearch.gxTpr_Mensagem = AV8SDTLogElasticEntrada.gxTpr_Mensagemaux;
					AV10SDTLogElasticSearch.gxTpr_Excecao = AV8SDTLogElasticEntrada.gxTpr_Excecao;
					AV10SDTLogElasticSearch.gxTpr_Rutcliente = AV16EmpRUC;
					// The RUC is looked up only when the input RUC is blank after trimming and a
					// nonzero company code is given; with code 0 the record keeps the blank RUC.
					if ( String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV16EmpRUC))) && ! (0==AV8SDTLogElasticEntrada.gxTpr_Empcodigo) )
					{
						S121 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
						// Assigned again because S121 changes AV16EmpRUC after the earlier copy;
						// if no TNUC007 row matches, the value stays blank.
						AV10SDTLogElasticSearch.gxTpr_Rutcliente = AV16EmpRUC;
					}
					// Patterns are tried in order and the first match wins, so a host name
					// containing both "HOM" and "HML" gets "homolog"; a name matching none falls
					// back to "prod".
					if ( GxRegex.IsMatch(AV12NomeHost,"UY-PCA") )
					{
						AV10SDTLogElasticSearch.gxTpr_Ambiente = "prod";
					}
					else if ( GxRegex.IsMatch(AV12NomeHost,"UY-APP") )
					{
						AV10SDTLogElasticSearch.gxTpr_Ambiente = "prod";
					}
					else if ( GxRegex.IsMatch(AV12NomeHost,"HOM") )
					{
						AV10SDTLogElasticSearch.gxTpr_Ambiente = "homolog";
					}
					else if ( GxRegex.IsMatch(AV12NomeHost,"HML") )
					{
						AV10SDTLogElasticSearch.gxTpr_Ambiente = "ihml";
					}
					else if ( GxRegex.IsMatch(AV12NomeHost,"DEV") )
					{
						AV10SDTLogElasticSearch.gxTpr_Ambiente = "dev";
					}
					else if ( GxRegex.IsMatch(AV12NomeHost,"MGT") )
					{
						AV10SDTLogElasticSearch.gxTpr_Ambiente = "dev";
					}
					else
					{
						AV10SDTLogElasticSearch.gxTpr_Ambiente = "prod";
					}
					// TipoLog is passed to plog001: Nivel 4 or 5 gives 1, Nivel 3 gives 2, and any
					// other value gives 3. Only TipoLog 1 is saved when the entry is not indexed.
					if ( ( AV8SDTLogElasticEntrada.gxTpr_Nivel == 4 ) || ( AV8SDTLogElasticEntrada.gxTpr_Nivel == 5 ) )
					{
						AV20TipoLog = 1;
					}
					else if ( AV8SDTLogElasticEntrada.gxTpr_Nivel == 3 )
					{
						AV20TipoLog = 2;
					}
					else
					{
						AV20TipoLog = 3;
					}
					// Any tags the new record started with are cleared, then the input tags are
					// copied one by one through the 1-based Item index.
					AV10SDTLogElasticSearch.gxTpr_Tags.Clear();
					AV21GXV1 = 1;
					while ( AV21GXV1 <= AV8SDTLogElasticEntrada.gxTpr_Tags.Count )
					{
						AV22Tag = ((string)AV8SDTLogElasticEntrada.gxTpr_Tags.Item(AV21GXV1));
						AV10SDTLogElasticSearch.gxTpr_Tags.Add(AV22Tag, 0);
						AV21GXV1 = (int)(AV21GXV1+1);
					}
					// Example: flag "S" with minimum 3 indexes entries of level 3 or higher; a
					// level 2 entry falls to the else branch, gets TipoLog 3 and is dropped. Any
					// flag other than "S" disables indexing entirely.
					if ( (StringUtil.StrCmp(AV17ParHabilitaLogsElastic, "S")==0) && ((AV8SDTLogElasticEntrada.gxTpr_Nivel>=AV18ParNivelLogsElastic)) )
					{
						// The index name is built from the environment and the project, for
						// example "dorravia-uy-dev-" followed by the project name; an empty project
						// leaves the name ending in "-".
						new indexaelasticsearch(context ).execute( "dorravia-uy-"+AV10SDTLogElasticSearch.gxTpr_Ambiente+"-"+AV10SDTLogElasticSearch.gxTpr_Projeto, AV10SDTLogElasticSearch.ToJSonString(false, true), out  AV19IsValido) ;
						// When the index call reports failure, the entry is written to the
						// database instead.
						if ( ! AV19IsValido )
						{
							/* Execute user subroutine: 'SALVAREMBANCO' */
							S131 ();
							if ( returnInSub )
							{
								cleanup();
								if (true) return;
							}
						}
					}
					else
					{
						if ( AV20TipoLog == 1 )
						{
							/* Execute user subroutine: 'SALVAREMBANCO' */
							S131 ();
							if ( returnInSub )
							{
								cleanup();
								if (true) return;
							}
						}
					}
				}
				catch (Exception e)
				{
					// Any exception raised while building or indexing the record is kept by its
					// message, appended to the stored text by S131, and the entry is saved
					// whatever its level.
					AV15Exception = e.Message;
					/* Execute user subroutine: 'SALVAREMBANCO' */
					S131 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
				}
			}
			cleanup();
		}

		/// <summary>
		/// Reads the first GALRORIO row ordered by ParCodigo, and the break stops after that row.
		/// The null indicators read with it are not consulted, so the values are copied as
		/// returned.
		/// </summary>
		protected void S111( )
		{
			returnInSub = false;
			/* Using cursor P01M32 */
			pr_default.execute(0);
			while ( (pr_default.getStatus(0) != 101) )
			{
				A2543ParHabilitaLogsElastic = P01M32_A2543ParHabilitaLogsElastic[0];
				n2543ParHabilitaLogsElastic = P01M32_n2543ParHabilitaLogsElastic[0];
				A2544ParNivelLogsElastic = P01M32_A2544ParNivelLogsElastic[0];
				n2544ParNivelLogsElastic = P01M32_n2544ParNivelLogsElastic[0];
				A224ParCodigo = P01M32_A224ParCodigo[0];
				AV17ParHabilitaLogsElastic = A2543ParHabilitaLogsElastic;
				AV18ParNivelLogsElastic = A2544ParNivelLogsElastic;
				if (true) break;
			}
			pr_default.close(0);
		}

		/// <summary>
		/// Fetches the RUC of the company whose EmpCodigo matches the input; at most one row is
		/// read, and AV16EmpRUC stays unchanged when none matches.
		/// </summary>
		protected void S121( )
		{
			returnInSub = false;
			/* Using cursor P01M33 */
			pr_default.execute(1, new Object[] {AV8SDTLogElasticEntrada.gxTpr_Empcodigo});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A1EmpCodigo = P01M33_A1EmpCodigo[0];
				A156EmpRuc = P01M33_A156EmpRuc[0];
				AV16EmpRUC = A156EmpRuc;
				if (true) break;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Writes the entry through plog001 with the company code, resolved RUC, document fields,
		/// fixed values 0, 0 and 53, the error code, the object and TipoLog. The message joins
		/// Mensagemaux, Excecao and the caught exception text on separate lines; outside the catch
		/// AV15Exception is "", so the last line is empty.
		/// </summary>
		protected void S131( )
		{
			/* 'SALVAREMBANCO' Routine */
			returnInSub = false;
			new plog001(context).execute( AV8SDTLogElasticEntrada.gxTpr_Empcodigo,  AV16EmpRUC,  AV8SDTLogElasticEntrada.gxTpr_Cfetipo,  AV8SDTLogElasticEntrada.gxTpr_Cfenumero,  AV8SDTLogElasticEntrada.gxTpr_Cfeserie,  0,  0,  53,  (short)(AV8SDTLogElasticEntrada.gxTpr_Codigoerro),  AV8SDTLogElasticEntrada.gxTpr_Mensagemaux+StringUtil.NewLine()+AV8SDTLogElasticEntrada.gxTpr_Excecao+StringUtil.NewLine()+AV15Exception,  AV8SDTLogElasticEntrada.gxTpr_Objeto,  (short)(AV20TipoLog)) ;
		}

		/// <summary>
		/// Closes cursors, closes connections only when this instance owns its context, then ends
		/// the procedure through ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Resets every variable so a reused instance keeps nothing from a previous call, and
		/// builds pr_default with one result-array set per cursor, in the order getResults fills
		/// them.
		/// </summary>
		public override void initialize( )
		{
			AV12NomeHost = "";
			AV11agora = (DateTime)(DateTime.MinValue);
			AV13Acao = "";
			AV14Nivel = "";
			AV16EmpRUC = "";
			AV10SDTLogElasticSearch = new SdtSDTLogElasticSearch(context);
			GXt_char2 = "";
			AV22Tag = "";
			AV17ParHabilitaLogsElastic = "";
			AV15Exception = "";
			P01M32_A2543ParHabilitaLogsElastic = new string[] {""} ;
			P01M32_n2543ParHabilitaLogsElastic = new bool[] {false} ;
			P01M32_A2544ParNivelLogsElastic = new short[1] ;
			P01M32_n2544ParNivelLogsElastic = new bool[] {false} ;
			P01M32_A224ParCodigo = new long[1] ;
			A2543ParHabilitaLogsElastic = "";
			P01M33_A1EmpCodigo = new long[1] ;
			P01M33_A156EmpRuc = new string[] {""} ;
			A156EmpRuc = "";
			pr_default = new DataStoreProvider(context, new inserirlogelastic__default(),
				new Object[][] {
					new Object[] {
					P01M32_A2543ParHabilitaLogsElastic, P01M32_n2543ParHabilitaLogsElastic, P01M32_A2544ParNivelLogsElastic, P01M32_n2544ParNivelLogsElastic, P01M32_A224ParCodigo
					}
					,new Object[] {
					P01M33_A1EmpCodigo, P01M33_A156EmpRuc
					}
				}
			);
		}

		private short AV20TipoLog ;
		private short AV18ParNivelLogsElastic ;
		private short A2544ParNivelLogsElastic ;
		private int AV21GXV1 ;
		private long A224ParCodigo ;
		private long A1EmpCodigo ;
		private String AV16EmpRUC ;
		private String GXt_char2 ;
		private String A156EmpRuc ;
		private DateTime AV11agora ;
		private bool AV9isNuvem ;
		private bool GXt_boolean1 ;
		private bool returnInSub ;
		private bool AV19IsValido ;
		private bool n2543ParHabilitaLogsElastic ;
		private bool n2544ParNivelLogsElastic ;
		private String AV12NomeHost ;
		private String AV13Acao ;
		private String AV14Nivel ;
		private String AV22Tag ;
		private String AV17ParHabilitaLogsElastic ;
		private String AV15Exception ;
		private String A2543ParHabilitaLogsElastic ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private SdtSDTLogElasticEntrada AV8SDTLogElasticEntrada ;
		private SdtSDTLogElasticSearch AV10SDTLogElasticSearch ;
		private IDataStoreProvider pr_default ;
		private String[] P01M32_A2543ParHabilitaLogsElastic ;
		private bool[] P01M32_n2543ParHabilitaLogsElastic ;
		private short[] P01M32_A2544ParNivelLogsElastic ;
		private bool[] P01M32_n2544ParNivelLogsElastic ;
		private long[] P01M32_A224ParCodigo ;
		private long[] P01M33_A1EmpCodigo ;
		private String[] P01M33_A156EmpRuc ;
	}

	/// <summary>
	/// Supplies the two read-only SQL Server cursors used by inserirlogelastic: cursor 0 reads the
	/// log settings and cursor 1 reads the company RUC.
	/// </summary>
	public class inserirlogelastic__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[]{
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])};
		}

		/// <summary>
		/// Static and built on first use, so all instances share the same cursor definitions.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP01M32;
				prmP01M32 = new Object[] {
				};
				Object[] prmP01M33;
				prmP01M33 = new Object[] {
				new ParDef("@AV8SDTLo_1Empcodigo",GXType.Int64,10,0)
				};
				def = new CursorDef[] {
					new CursorDef("P01M32", "SELECT TOP 1 [ParHabilitaLogsElastic], [ParNivelLogsElastic], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01M32,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P01M33", "SELECT TOP 1 [EmpCodigo], [EmpRuc] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV8SDTLo_1Empcodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01M33,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		/// <summary>
		/// Copies the current row into the buffers from initialize by position, so buffer order
		/// must match the column order of each SELECT; EmpRuc is read as a 12-character string.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((String[]) buf[0])[0] = rslt.getVarchar(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((short[]) buf[2])[0] = rslt.getShort(2);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((long[]) buf[4])[0] = rslt.getLong(3);
					return;
				case 1 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((String[]) buf[1])[0] = rslt.getString(2, 12);
					return;
			}
		}

	}
}
