/*
 * Sends one company's receptor records in batches, as XML, through pmig038, and stores a resume
 * point so a later run can continue after the last accepted record. executePrivate reads
 * TCadastroReceptor rows for the given EmpRuc in ascending CadRcpCodigo order, starting after the
 * code parsed from the incoming last-sent value. It fills an SdtSDTMigracionDatosReceptores object
 * until it holds the requested count. Each full batch, and finally the remainder flagged as the
 * last one, goes to S111, which submits it with data kind 31 and, on success, writes the highest
 * code sent into TMIG001Datos and commits. pmig029__default supplies the SQL, parameter binding
 * and row mapping for the three cursors the procedure opens by index.
 */
using GeneXus.Application;
using System;
using System.Data;
using System.Threading;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	/// <summary>
	/// A run keeps all its state in instance fields: cursor row buffers, the batch being built, the
	/// counters and the resume code.
	/// </summary>
	public class pmig029 : GXProcedure {
		/// <summary>
		/// Stand-alone entry. It creates and owns its own context and data stores, and IsMain makes
		/// cleanup close the connections at the end.
		/// </summary>
		public pmig029( )
		{
			context =  new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Entry used from another program. It shares the caller's context, and IsMain false leaves
		/// the connections open in cleanup.
		/// </summary>
		public pmig029( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry. aP2 is the batch size, and aP3 is the last code already sent, as
		/// text, or blank to start at the first record. aP4 reports whether the latest submission
		/// succeeded and stays false when no record is found. aP5 tells whether any record was
		/// read. initialize must run before executePrivate because it builds the row buffers and
		/// pr_default.
		/// </summary>
		public void execute( long aP0_MigSec ,
							 string aP1_MigRuc ,
							 short aP2_QntdEnviadaPar ,
							 string aP3_MigDatUltimoRegEnviado ,
							 out bool aP4_isSucesso ,
							 out bool aP5_isNotEmpty )
		{
			this.AV9MigSec = aP0_MigSec;
			this.AV8MigRuc = aP1_MigRuc;
			this.AV12QntdEnviadaPar = aP2_QntdEnviadaPar;
			this.AV23MigDatUltimoRegEnviado = aP3_MigDatUltimoRegEnviado;
			this.AV18isSucesso = false ;
			this.AV24isNotEmpty = false ;
			initialize();
			executePrivate();
			aP4_isSucesso=this.AV18isSucesso;
			aP5_isNotEmpty=this.AV24isNotEmpty;
		}

		/// <summary>
		/// Same run as execute, but it returns the non-empty flag as the result and hands back only
		/// the success flag as an out value. The sixth argument is the instance field of the same
		/// name.
		/// </summary>
		public bool executeUdp( long aP0_MigSec ,
								string aP1_MigRuc ,
								short aP2_QntdEnviadaPar ,
								string aP3_MigDatUltimoRegEnviado ,
								out bool aP4_isSucesso )
		{
			execute(aP0_MigSec, aP1_MigRuc, aP2_QntdEnviadaPar, aP3_MigDatUltimoRegEnviado, out aP4_isSucesso, out aP5_isNotEmpty);
			return AV24isNotEmpty ;
		}

		/// <summary>
		/// Runs on a thread-pool thread with a fresh instance whose context takes this one's submit
		/// configuration. The call returns at once, and the out values are read from this
		/// instance's fields, not from the queued one.
		/// </summary>
		public void executeSubmit( long aP0_MigSec ,
								   string aP1_MigRuc ,
								   short aP2_QntdEnviadaPar ,
								   string aP3_MigDatUltimoRegEnviado ,
								   out bool aP4_isSucesso ,
								   out bool aP5_isNotEmpty )
		{
			pmig029 objpmig029;
			objpmig029 = new pmig029();
			objpmig029.AV9MigSec = aP0_MigSec;
			objpmig029.AV8MigRuc = aP1_MigRuc;
			objpmig029.AV12QntdEnviadaPar = aP2_QntdEnviadaPar;
			objpmig029.AV23MigDatUltimoRegEnviado = aP3_MigDatUltimoRegEnviado;
			objpmig029.AV18isSucesso = false ;
			objpmig029.AV24isNotEmpty = false ;
			objpmig029.context.SetSubmitInitialConfig(context);
			objpmig029.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpmig029);
			aP4_isSucesso=this.AV18isSucesso;
			aP5_isNotEmpty=this.AV24isNotEmpty;
		}

		/// <summary>
		/// Thread-pool callback. It runs the queued instance and writes any exception to the event
		/// log before rethrowing it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pmig029)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// A blank resume value leaves AV22CadRcpCodigo at its default 0, which drops the code
			// filter so reading starts at the first record. Otherwise the text is parsed with '.'
			// as decimal separator and cast to long, so "120" reads only codes above 120.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23MigDatUltimoRegEnviado)) )
			{
				AV22CadRcpCodigo = (long)(NumberUtil.Val( AV23MigDatUltimoRegEnviado, "."));
			}
			// Counts the records in the batch currently being built.
			AV14QntdEnviada = 0;
			// Hands the filter values to conditional_P013M2 so the SQL is built for this run; the
			// code condition is added only when AV22CadRcpCodigo is not 0.
			pr_default.dynParam(0, new Object[]{ new Object[]{
												 AV22CadRcpCodigo ,
												 A531CadRcpCodigo ,
												 AV8MigRuc ,
												 A156EmpRuc } ,
												 new int[]{
												 4, 4, 7, 7
												 }
			});
			/* Using cursor P013M2 */
			pr_default.execute(0, new Object[] {AV8MigRuc, AV22CadRcpCodigo});
			// Status 101 marks the end of the rows. Example with batch size 2 and codes 5, 7, 9:
			// codes 5 and 7 fill the batch. Reading 9 sends [5,7] and stores 7 as the resume
			// point. Code 9 then starts a new batch, which the send after the loop flags as the
			// last.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A531CadRcpCodigo = P013M2_A531CadRcpCodigo[0];
				A156EmpRuc = P013M2_A156EmpRuc[0];
				A532CadRcpRazSocial = P013M2_A532CadRcpRazSocial[0];
				A533CadRcpTipDoc = P013M2_A533CadRcpTipDoc[0];
				n533CadRcpTipDoc = P013M2_n533CadRcpTipDoc[0];
				A534CadRcpNroDocumento = P013M2_A534CadRcpNroDocumento[0];
				n534CadRcpNroDocumento = P013M2_n534CadRcpNroDocumento[0];
				A535CadRcpEndereco = P013M2_A535CadRcpEndereco[0];
				n535CadRcpEndereco = P013M2_n535CadRcpEndereco[0];
				A536CadRcpEmail = P013M2_A536CadRcpEmail[0];
				n536CadRcpEmail = P013M2_n536CadRcpEmail[0];
				A537CadRcpDepartamento = P013M2_A537CadRcpDepartamento[0];
				n537CadRcpDepartamento = P013M2_n537CadRcpDepartamento[0];
				A538CadRcpCodPostal = P013M2_A538CadRcpCodPostal[0];
				n538CadRcpCodPostal = P013M2_n538CadRcpCodPostal[0];
				A539CadRcpCodPais = P013M2_A539CadRcpCodPais[0];
				n539CadRcpCodPais = P013M2_n539CadRcpCodPais[0];
				A540CadRcpCidade = P013M2_A540CadRcpCidade[0];
				n540CadRcpCidade = P013M2_n540CadRcpCidade[0];
				A900CadRcpInfoAdicional = P013M2_A900CadRcpInfoAdicional[0];
				n900CadRcpInfoAdicional = P013M2_n900CadRcpInfoAdicional[0];
				A913CadRcpEndPais = P013M2_A913CadRcpEndPais[0];
				n913CadRcpEndPais = P013M2_n913CadRcpEndPais[0];
				A927CadRcpEndDstEntrega = P013M2_A927CadRcpEndDstEntrega[0];
				n927CadRcpEndDstEntrega = P013M2_n927CadRcpEndDstEntrega[0];
				A978CadRcpEmlArchivos = P013M2_A978CadRcpEmlArchivos[0];
				n978CadRcpEmlArchivos = P013M2_n978CadRcpEmlArchivos[0];
				A992CadRcpTipDocDsc = P013M2_A992CadRcpTipDocDsc[0];
				n992CadRcpTipDocDsc = P013M2_n992CadRcpTipDocDsc[0];
				// The full batch is sent before the current row is added, so AV22CadRcpCodigo
				// still holds the previous row's code, the highest code in that batch, when S111
				// stores it.
				if ( AV14QntdEnviada == AV12QntdEnviadaPar )
				{
					AV10SDTMigracionDatosReceptores.gxTpr_Isultimolote = false;
					AV15XMLenvio = AV10SDTMigracionDatosReceptores.ToXml(false, true, "SDTMigracionDatosReceptores", "");
					AV14QntdEnviada = 0;
					// Clearing AV13isFirst makes the code below start a new object, so rows
					// already sent are not sent again.
					AV13isFirst = false;
					S111 ();
					if ( returnInSub )
					{
						// A failed send stops the run: the open receptor cursor is closed, and
						// cleanup commits whatever earlier batches stored.
						pr_default.close(0);
						cleanup();
						return;
					}
				}
				// Tracks the latest code read; S111 stores this value as the resume point.
				AV22CadRcpCodigo = A531CadRcpCodigo;
				// The batch object is created on the first row of each batch, with the company key
				// set once per batch.
				if ( ! AV13isFirst )
				{
					AV10SDTMigracionDatosReceptores = new SdtSDTMigracionDatosReceptores(context);
					AV10SDTMigracionDatosReceptores.gxTpr_Empruc = AV8MigRuc;
					AV13isFirst = true;
				}
				// Set on the first row read and never cleared, so it tells the caller whether the
				// query returned anything.
				AV24isNotEmpty = true;
				AV11SDTMigracionDatosReceptores_DatosReceptor = new SdtSDTMigracionDatosReceptores_DatosReceptorItem(context);
				AV11SDTMigracionDatosReceptores_DatosReceptor.gxTpr_Cadrcprazsocial = A532CadRcpRazSocial;
				AV11SDTMigracionDatosReceptores_DatosReceptor.gxTpr_Cadrcptipdoc = A533CadRcpTipDoc;
				AV11SDTMigracionDatosReceptores_DatosReceptor.gxTpr_Cadrcpnrodocumento = A534CadRcpNroDocumento;
				AV11SDTMigracionDatosReceptores_DatosReceptor.gxTpr_Cadrcpendereco = A535CadRcpEndereco;
				AV11SDTMigracionDatosReceptores_DatosReceptor.gxTpr_Cadrcpemail = A536CadRcpEmail;
				AV11SDTMigracionDatosReceptores_DatosReceptor.gxTpr_Cadrcpdepartamento = A537CadRcpDepartamento;
				AV11SDTMigracionDatosReceptores_DatosReceptor.gxTpr_Cadrcpcodpostal = A538CadRcpCodPostal;
				AV11SDTMigracionDatosReceptores_DatosReceptor.gxTpr_Cadrcpcodpais = A539CadRcpCodPais;
				AV11SDTMigracionDatosReceptores_DatosReceptor.gxTpr_Cadrcpcidade = A540CadRcpCidade;
				AV11SDTMigracionDatosReceptores_DatosReceptor.gxTpr_Cadrcpinfoadicional = A900CadRcpInfoAdicional;
				AV11SDTMigracionDatosReceptores_DatosReceptor.gxTpr_Cadrcpendpais = A913CadRcpEndPais;
				AV11SDTMigracionDatosReceptores_DatosReceptor.gxTpr_Cadrcpenddstentrega = A927CadRcpEndDstEntrega;
				AV11SDTMigracionDatosReceptores_DatosReceptor.gxTpr_Cadrcpemlarchivos = A978CadRcpEmlArchivos;
				AV11SDTMigracionDatosReceptores_DatosReceptor.gxTpr_Cadrcptipdocdsc = A992CadRcpTipDocDsc;
				AV10SDTMigracionDatosReceptores.gxTpr_Datosreceptor.Add(AV11SDTMigracionDatosReceptores_DatosReceptor, 0);
				AV14QntdEnviada = (short)(AV14QntdEnviada+1);
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// A batch that is partly or exactly filled when the rows run out is sent flagged as
			// the last one. With no rows nothing is sent, and AV18isSucesso stays false.
			if ( AV14QntdEnviada > 0 )
			{
				AV10SDTMigracionDatosReceptores.gxTpr_Isultimolote = true;
				AV15XMLenvio = AV10SDTMigracionDatosReceptores.ToXml(false, true, "SDTMigracionDatosReceptores", "");
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			cleanup();
		}

		/// <summary>
		/// Submits AV15XMLenvio through pmig038 for migration sequence AV9MigSec and data kind 31.
		/// On success it writes the resume code into the matching TMIG001Datos row and commits, so
		/// a later run given that value restarts after this batch. On failure it only sets
		/// returnInSub, leaving the stored resume code unchanged.
		/// </summary>
		protected void S111( )
		{
			new pmig038(context ).execute(  AV9MigSec,  31,  AV15XMLenvio, out  AV18isSucesso, out  AV19ErrorCode, out  AV20ErrorDsc, out  _) ;
			if ( AV18isSucesso )
			{
				/* Using cursor P013M3 */
				pr_default.execute(1, new Object[] {AV9MigSec});
				// The break means at most one row is updated. If no row matches, nothing is
				// written and the send still counts as a success.
				while ( (pr_default.getStatus(1) != 101) )
				{
					GXT13M3 = 0;
					A1887MigDatosMigracion = P013M3_A1887MigDatosMigracion[0];
					A1879MigSec = P013M3_A1879MigSec[0];
					A1901MigDatUltimoRegEnviado = P013M3_A1901MigDatUltimoRegEnviado[0];
					n1901MigDatUltimoRegEnviado = P013M3_n1901MigDatUltimoRegEnviado[0];
					// Str with width 10 and no decimals, then trimmed, turns code 7 into "7", the
					// form that executePrivate parses back on the next run.
					A1901MigDatUltimoRegEnviado = StringUtil.Trim( StringUtil.Str( (decimal)(AV22CadRcpCodigo), 10, 0));
					n1901MigDatUltimoRegEnviado = false;
					// Marks that an update was issued so the commit below runs.
					GXT13M3 = 1;
					/* Using cursor P013M4 */
					pr_default.execute(2, new Object[] {n1901MigDatUltimoRegEnviado, A1901MigDatUltimoRegEnviado, A1879MigSec, A1887MigDatosMigracion});
					pr_default.close(2);
					// Flags the table as changed for the smart cache so earlier cached reads of it
					// are not reused.
					dsDefault.SmartCacheProvider.SetUpdated("TMIG001Datos") ;
					if ( GXT13M3 == 1 )
					{
						// Committing after each batch keeps each stored resume point even if a
						// later batch fails.
						context.CommitDataStores( "pmig029",pr_default);
					}
					break;
				}
				pr_default.close(1);
			}
			else
			{
				// Tells executePrivate to stop after this call returns.
				returnInSub = true;
				if (true) return;
			}
		}

		/// <summary>
		/// Commits anything pending and closes connections only when this instance owns the
		/// context, then ends the procedure.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "pmig029",pr_default);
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
		/// Builds the one-element buffers that each cursor row is copied into, and the
		/// DataStoreProvider that fills them. The order of the buffers in each inner array must
		/// match the buf indices used in getResults.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			A156EmpRuc = "";
			P013M2_A531CadRcpCodigo = new long[1] ;
			P013M2_A156EmpRuc = new string[] {""} ;
			P013M2_A532CadRcpRazSocial = new string[] {""} ;
			P013M2_A533CadRcpTipDoc = new short[1] ;
			P013M2_n533CadRcpTipDoc = new bool[] {false} ;
			P013M2_A534CadRcpNroDocumento = new string[] {""} ;
			P013M2_n534CadRcpNroDocumento = new bool[] {false} ;
			P013M2_A535CadRcpEndereco = new string[] {""} ;
			P013M2_n535CadRcpEndereco = new bool[] {false} ;
			P013M2_A536CadRcpEmail = new string[] {""} ;
			P013M2_n536CadRcpEmail = new bool[] {false} ;
			P013M2_A537CadRcpDepartamento = new string[] {""} ;
			P013M2_n537CadRcpDepartamento = new bool[] {false} ;
			P013M2_A538CadRcpCodPostal = new int[1] ;
			P013M2_n538CadRcpCodPostal = new bool[] {false} ;
			P013M2_A539CadRcpCodPais = new string[] {""} ;
			P013M2_n539CadRcpCodPais = new bool[] {false} ;
			P013M2_A540CadRcpCidade = new string[] {""} ;
			P013M2_n540CadRcpCidade = new bool[] {false} ;
			P013M2_A900CadRcpInfoAdicional = new string[] {""} ;
			P013M2_n900CadRcpInfoAdicional = new bool[] {false} ;
			P013M2_A913CadRcpEndPais = new string[] {""} ;
			P013M2_n913CadRcpEndPais = new bool[] {false} ;
			P013M2_A927CadRcpEndDstEntrega = new string[] {""} ;
			P013M2_n927CadRcpEndDstEntrega = new bool[] {false} ;
			P013M2_A978CadRcpEmlArchivos = new short[1] ;
			P013M2_n978CadRcpEmlArchivos = new bool[] {false} ;
			P013M2_A992CadRcpTipDocDsc = new string[] {""} ;
			P013M2_n992CadRcpTipDocDsc = new bool[] {false} ;
			A532CadRcpRazSocial = "";
			A534CadRcpNroDocumento = "";
			A535CadRcpEndereco = "";
			A536CadRcpEmail = "";
			A537CadRcpDepartamento = "";
			A539CadRcpCodPais = "";
			A540CadRcpCidade = "";
			A900CadRcpInfoAdicional = "";
			A913CadRcpEndPais = "";
			A927CadRcpEndDstEntrega = "";
			A992CadRcpTipDocDsc = "";
			AV10SDTMigracionDatosReceptores = new SdtSDTMigracionDatosReceptores(context);
			AV15XMLenvio = "";
			AV11SDTMigracionDatosReceptores_DatosReceptor = new SdtSDTMigracionDatosReceptores_DatosReceptorItem(context);
			AV20ErrorDsc = "";
			P013M3_A1887MigDatosMigracion = new short[1] ;
			P013M3_A1879MigSec = new long[1] ;
			P013M3_A1901MigDatUltimoRegEnviado = new string[] {""} ;
			P013M3_n1901MigDatUltimoRegEnviado = new bool[] {false} ;
			A1901MigDatUltimoRegEnviado = "";
			// The three inner arrays belong to cursors 0, 1 and 2 in the order of getCursors; the
			// update cursor returns no columns.
			pr_default = new DataStoreProvider(context, new pmig029__default(),
				new Object[][] {
					new Object[] {
					P013M2_A531CadRcpCodigo, P013M2_A156EmpRuc, P013M2_A532CadRcpRazSocial, P013M2_A533CadRcpTipDoc, P013M2_n533CadRcpTipDoc, P013M2_A534CadRcpNroDocumento, P013M2_n534CadRcpNroDocumento, P013M2_A535CadRcpEndereco, P013M2_n535CadRcpEndereco, P013M2_A536CadRcpEmail,
					P013M2_n536CadRcpEmail, P013M2_A537CadRcpDepartamento, P013M2_n537CadRcpDepartamento, P013M2_A538CadRcpCodPostal, P013M2_n538CadRcpCodPostal, P013M2_A539CadRcpCodPais, P013M2_n539CadRcpCodPais, P013M2_A540CadRcpCidade, P013M2_n540CadRcpCidade, P013M2_A900CadRcpInfoAdicional,
					P013M2_n900CadRcpInfoAdicional, P013M2_A913CadRcpEndPais, P013M2_n913CadRcpEndPais, P013M2_A927CadRcpEndDstEntrega, P013M2_n927CadRcpEndDstEntrega, P013M2_A978CadRcpEmlArchivos, P013M2_n978CadRcpEmlArchivos, P013M2_A992CadRcpTipDocDsc, P013M2_n992CadRcpTipDocDsc
					}
					, new Object[] {
					P013M3_A1887MigDatosMigracion, P013M3_A1879MigSec, P013M3_A1901MigDatUltimoRegEnviado, P013M3_n1901MigDatUltimoRegEnviado
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		/// <summary>
		/// Batch size from the caller; a batch is sent when AV14QntdEnviada reaches this value.
		/// </summary>
		private short AV12QntdEnviadaPar ;
		private short AV14QntdEnviada ;
		private short A533CadRcpTipDoc ;
		private short A978CadRcpEmlArchivos ;
		private short AV19ErrorCode ;
		private short GXT13M3 ;
		private short A1887MigDatosMigracion ;
		private int A538CadRcpCodPostal ;
		private long AV9MigSec ;
		/// <summary>
		/// Serves both as the input filter (records after this code) and as the running highest
		/// code read, which is written back as the resume point.
		/// </summary>
		private long AV22CadRcpCodigo ;
		private long A531CadRcpCodigo ;
		private long A1879MigSec ;
		private string AV8MigRuc ;
		private string scmdbuf ;
		private string A156EmpRuc ;
		private string A539CadRcpCodPais ;
		private bool AV24isNotEmpty ;
		private bool n533CadRcpTipDoc ;
		private bool n534CadRcpNroDocumento ;
		private bool n535CadRcpEndereco ;
		private bool n536CadRcpEmail ;
		private bool n537CadRcpDepartamento ;
		private bool n538CadRcpCodPostal ;
		private bool n539CadRcpCodPais ;
		private bool n540CadRcpCidade ;
		private bool n900CadRcpInfoAdicional ;
		private bool n913CadRcpEndPais ;
		private bool n927CadRcpEndDstEntrega ;
		private bool n978CadRcpEmlArchivos ;
		private bool n992CadRcpTipDocDsc ;
		/// <summary>
		/// True while a batch object has been started and not yet sent.
		/// </summary>
		private bool AV13isFirst ;
		/// <summary>
		/// Set by S111 when a submission fails; checked right after each call.
		/// </summary>
		private bool returnInSub ;
		private bool AV18isSucesso ;
		private bool n1901MigDatUltimoRegEnviado ;
		private string AV15XMLenvio ;
		private string AV23MigDatUltimoRegEnviado ;
		private string A532CadRcpRazSocial ;
		private string A534CadRcpNroDocumento ;
		private string A535CadRcpEndereco ;
		private string A536CadRcpEmail ;
		private string A537CadRcpDepartamento ;
		private string A540CadRcpCidade ;
		private string A900CadRcpInfoAdicional ;
		private string A913CadRcpEndPais ;
		private string A927CadRcpEndDstEntrega ;
		private string A992CadRcpTipDocDsc ;
		private string AV20ErrorDsc ;
		private string A1901MigDatUltimoRegEnviado ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P013M2_A531CadRcpCodigo ;
		private string[] P013M2_A156EmpRuc ;
		private string[] P013M2_A532CadRcpRazSocial ;
		private short[] P013M2_A533CadRcpTipDoc ;
		private bool[] P013M2_n533CadRcpTipDoc ;
		private string[] P013M2_A534CadRcpNroDocumento ;
		private bool[] P013M2_n534CadRcpNroDocumento ;
		private string[] P013M2_A535CadRcpEndereco ;
		private bool[] P013M2_n535CadRcpEndereco ;
		private string[] P013M2_A536CadRcpEmail ;
		private bool[] P013M2_n536CadRcpEmail ;
		private string[] P013M2_A537CadRcpDepartamento ;
		private bool[] P013M2_n537CadRcpDepartamento ;
		private int[] P013M2_A538CadRcpCodPostal ;
		private bool[] P013M2_n538CadRcpCodPostal ;
		private string[] P013M2_A539CadRcpCodPais ;
		private bool[] P013M2_n539CadRcpCodPais ;
		private string[] P013M2_A540CadRcpCidade ;
		private bool[] P013M2_n540CadRcpCidade ;
		private string[] P013M2_A900CadRcpInfoAdicional ;
		private bool[] P013M2_n900CadRcpInfoAdicional ;
		private string[] P013M2_A913CadRcpEndPais ;
		private bool[] P013M2_n913CadRcpEndPais ;
		private string[] P013M2_A927CadRcpEndDstEntrega ;
		private bool[] P013M2_n927CadRcpEndDstEntrega ;
		private short[] P013M2_A978CadRcpEmlArchivos ;
		private bool[] P013M2_n978CadRcpEmlArchivos ;
		private string[] P013M2_A992CadRcpTipDocDsc ;
		private bool[] P013M2_n992CadRcpTipDocDsc ;
		private short[] P013M3_A1887MigDatosMigracion ;
		private long[] P013M3_A1879MigSec ;
		private string[] P013M3_A1901MigDatUltimoRegEnviado ;
		private bool[] P013M3_n1901MigDatUltimoRegEnviado ;
		private bool aP4_isSucesso ;
		private bool aP5_isNotEmpty ;
		private SdtSDTMigracionDatosReceptores AV10SDTMigracionDatosReceptores ;
		private SdtSDTMigracionDatosReceptores_DatosReceptorItem AV11SDTMigracionDatosReceptores_DatosReceptor ;
	}

	/// <summary>
	/// Describes the three cursors pmig029 opens by index: 0 is the dynamic receptor query, 1 the
	/// TMIG001Datos lookup, and 2 the update of its resume column.
	/// </summary>
	public class pmig029__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Builds the SQL for cursor 0. The company condition is always present. The code condition
		/// is added only for a nonzero AV22CadRcpCodigo; otherwise GXv_int1[1] is set to 1 so
		/// setParameters skips that value. Returns the SQL text and the skip flags.
		/// </summary>
		protected Object[] conditional_P013M2( IGxContext context ,
											   long AV22CadRcpCodigo ,
											   long A531CadRcpCodigo ,
											   string AV8MigRuc ,
											   string A156EmpRuc )
		{
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			string scmdbuf;
			short[] GXv_int1 = new short[2];
			Object[] GXv_Object2 = new Object[2];
			scmdbuf = "SELECT T1.CadRcpCodigo, T1.EmpRuc, T1.CadRcpRazSocial, T1.CadRcpTipDoc, T1.CadRcpNroDocumento, T1.CadRcpEndereco, T1.CadRcpEmail, T1.CadRcpDepartamento, T1.CadRcpCodPostal, T1.CadRcpCodPais, T1.CadRcpCidade, T1.CadRcpInfoAdicional, T1.CadRcpEndPais, T1.CadRcpEndDstEntrega, T1.CadRcpEmlArchivos, T2.TIpDocDsc AS CadRcpTipDocDsc FROM (TCadastroReceptor T1 LEFT JOIN TTipoDoci_Pais T2 ON T2.PaiCod = T1.EmpPaiCod AND T2.TIpDocCod = T1.CadRcpTipDoc)";
			AddWhere(sWhereString, "(T1.EmpRuc = ?)");
			// For example, a code of 120 yields WHERE (T1.EmpRuc = ?) and (T1.CadRcpCodigo > ?),
			// while 0 yields only the company condition.
			if ( ! (0==AV22CadRcpCodigo) )
			{
				AddWhere(sWhereString, "(T1.CadRcpCodigo > ?)");
			}
			else
			{
				GXv_int1[1] = 1;
			}
			scmdbuf += sWhereString;
			scmdbuf += " ORDER BY T1.CadRcpCodigo";
			GXv_Object2[0] = scmdbuf;
			GXv_Object2[1] = GXv_int1;
			return GXv_Object2 ;
		}

		public override Object [] getDynamicStatement( int cursor ,
													   IGxContext context ,
													   Object [] dynConstraints )
		{
			switch ( cursor )
			{
					case 0 :
						// Only cursor 0 has SQL built at run time; the others fall through to the
						// base class.
						return conditional_P013M2(context, (long)dynConstraints[0] , (long)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// The position in this array defines the cursor number used by pr_default.execute and
			// close.
			return new Cursor[] {
				 new ForEachCursor(def[0])
			   ,new ForEachCursor(def[1])
			   ,new UpdateCursor(def[2])
			 };
		}

		/// <summary>
		/// Shared by all instances and built on first use.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP013M2;
				prmP013M2 = new Object[] {
				new Object[] {"AV8MigRuc",SqlDbType.Char,15,0} ,
				new Object[] {"AV22CadRcpCodigo",SqlDbType.BigInt,10,0}
				};
				Object[] prmP013M3;
				prmP013M3 = new Object[] {
				new Object[] {"AV9MigSec",SqlDbType.BigInt,10,0}
				};
				Object[] prmP013M4;
				prmP013M4 = new Object[] {
				new Object[] {"MigDatUltimoRegEnviado",SqlDbType.VarChar,250,0} ,
				new Object[] {"MigSec",SqlDbType.BigInt,10,0} ,
				new Object[] {"MigDatosMigracion",SqlDbType.SmallInt,4,0}
				};
				 // The text "scmdbuf" for P013M2 means its SQL comes from getDynamicStatement.
				 // P013M3 and P013M4 have fixed text, with data kind 31 fixed in the lookup.
				 def = new CursorDef[] {
					 new CursorDef("P013M2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP013M2,100,0,false,false )
					,new CursorDef("P013M3", "SELECT MigDatosMigracion, MigSec, MigDatUltimoRegEnviado FROM TMIG001Datos WHERE MigSec = ? AND MigDatosMigracion = 31 ORDER BY MigSec, MigDatosMigracion",true, GxErrorMask.GX_NOMASK, false, this,prmP013M3,1,0,true,true )
					,new CursorDef("P013M4", "UPDATE TMIG001Datos SET MigDatUltimoRegEnviado=?  WHERE MigSec = ? AND MigDatosMigracion = ?", GxErrorMask.GX_NOMASK,prmP013M4)
				 };
			}
		}

		/// <summary>
		/// Copies the current row into the buffers from initialize. Each nullable column is
		/// followed by its wasNull flag, and the given lengths set how many characters are read.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((string[]) buf[1])[0] = rslt.getString(2, 15);
						((string[]) buf[2])[0] = rslt.getString(3, 150);
						((short[]) buf[3])[0] = rslt.getShort(4);
						((bool[]) buf[4])[0] = rslt.wasNull(4);
						((string[]) buf[5])[0] = rslt.getString(5, 20);
						((bool[]) buf[6])[0] = rslt.wasNull(5);
						((string[]) buf[7])[0] = rslt.getString(6, 100);
						((bool[]) buf[8])[0] = rslt.wasNull(6);
						((string[]) buf[9])[0] = rslt.getString(7, 50);
						((bool[]) buf[10])[0] = rslt.wasNull(7);
						((string[]) buf[11])[0] = rslt.getString(8, 50);
						((bool[]) buf[12])[0] = rslt.wasNull(8);
						((int[]) buf[13])[0] = rslt.getInt(9);
						((bool[]) buf[14])[0] = rslt.wasNull(9);
						((string[]) buf[15])[0] = rslt.getString(10, 4);
						((bool[]) buf[16])[0] = rslt.wasNull(10);
						((string[]) buf[17])[0] = rslt.getString(11, 50);
						((bool[]) buf[18])[0] = rslt.wasNull(11);
						((string[]) buf[19])[0] = rslt.getLongVarchar(12);
						((bool[]) buf[20])[0] = rslt.wasNull(12);
						((string[]) buf[21])[0] = rslt.getString(13, 255);
						((bool[]) buf[22])[0] = rslt.wasNull(13);
						((string[]) buf[23])[0] = rslt.getString(14, 100);
						((bool[]) buf[24])[0] = rslt.wasNull(14);
						((short[]) buf[25])[0] = rslt.getShort(15);
						((bool[]) buf[26])[0] = rslt.wasNull(15);
						((string[]) buf[27])[0] = rslt.getString(16, 150);
						((bool[]) buf[28])[0] = rslt.wasNull(16);
						break;
					case 1 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((string[]) buf[2])[0] = rslt.getString(3, 250);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						break;
			}
		}

		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
			short sIdx;
			switch ( cursor )
			{
					case 0 :
						sIdx = 0;
						// parms[0] and parms[1] are read as the skip flags from GXv_int1, and
						// parms[2] and parms[3] as the company and code values. Parameter numbers
						// count only the values bound, so with code 0 just the company is bound,
						// as parameter 1.
						if ( (short)parms[0] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (string)parms[2]);
						}
						if ( (short)parms[1] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (long)parms[3]);
						}
						break;
					case 1 :
						stmt.SetParameter(1, (long)parms[0]);
						break;
					case 2 :
						// Binds SQL NULL when the null flag is set. S111 always clears it first,
						// so the code string is bound.
						if ( (bool)parms[0] )
						{
							stmt.setNull( 1 , SqlDbType.VarChar );
						}
						else
						{
							stmt.SetParameter(1, (string)parms[1]);
						}
						stmt.SetParameter(2, (long)parms[2]);
						stmt.SetParameter(3, (short)parms[3]);
						break;
			}
		}

	}

}
