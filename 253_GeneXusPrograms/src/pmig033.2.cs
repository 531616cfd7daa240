/*
 * Sends the stored digital representations of reports for one RUC to a migration target as XML,
 * one file per request, and records a resume point after each successful send. Reports whose
 * status is 7, 2, 6, 5 or 4 are read through two cursors. The first runs only when a "date|seq"
 * resume string is given, and the second is keyed by the latest signature date reached. Each row
 * is handled one step late: S111 sends the report remembered from the previous row, and one more
 * S111 call after each loop flushes the last one. S121 posts the XML through pmig038 and, when
 * that succeeds, writes the new "date|seq" back to the migration row and commits. Any failed send
 * sets returnInSub, which stops all processing and goes straight to cleanup.
 */
using System;
using System.Web.Services;
using System.Web;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Client;
using System.Threading;
using Model;
using System.Web.UI;
using System.Data.Common;
namespace GeneXus.Programs {
	public class pmig033 : GXProcedure
	{
		/// <summary>
		/// This standalone instance builds its own context and loads the data stores; IsMain = true
		/// makes cleanup close the connections.
		/// </summary>
		public pmig033( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Runs inside the caller's context, so cleanup commits but leaves the caller's connections
		/// open.
		/// </summary>
		public pmig033( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Outputs start as false; isSucesso reflects only the last pmig038 call, and isNotEmpty
		/// becomes true once any report code reaches S111.
		/// </summary>
		public void execute( long aP0_MigSec ,
                             String aP1_MigRuc ,
                             String aP2_MigDatUltimoRegEnviado ,
                             out bool aP3_isSucesso ,
                             out bool aP4_isNotEmpty )
		{
			this.AV17MigSec = aP0_MigSec;
			this.AV8MigRuc = aP1_MigRuc;
			this.AV26MigDatUltimoRegEnviado = aP2_MigDatUltimoRegEnviado;
			this.AV19isSucesso = false ;
			this.AV28isNotEmpty = false ;
			initialize();
			executePrivate();
			aP3_isSucesso=this.AV19isSucesso;
			aP4_isNotEmpty=this.AV28isNotEmpty;
		}

		/// <summary>
		/// Returns isNotEmpty as the result, while isSucesso still comes back through the out
		/// parameter.
		/// </summary>
		public bool executeUdp( long aP0_MigSec ,
                                String aP1_MigRuc ,
                                String aP2_MigDatUltimoRegEnviado ,
                                out bool aP3_isSucesso )
		{
			execute(aP0_MigSec, aP1_MigRuc, aP2_MigDatUltimoRegEnviado, out aP3_isSucesso, out aP4_isNotEmpty);
			return AV28isNotEmpty ;
		}

		/// <summary>
		/// The work runs on a fresh instance queued to the thread pool. The out values below are
		/// read from this instance, not from the queued one.
		/// </summary>
		public void executeSubmit( long aP0_MigSec ,
                                   String aP1_MigRuc ,
                                   String aP2_MigDatUltimoRegEnviado ,
                                   out bool aP3_isSucesso ,
                                   out bool aP4_isNotEmpty )
		{
			pmig033 objpmig033;
			objpmig033 = new pmig033();
			objpmig033.AV17MigSec = aP0_MigSec;
			objpmig033.AV8MigRuc = aP1_MigRuc;
			objpmig033.AV26MigDatUltimoRegEnviado = aP2_MigDatUltimoRegEnviado;
			objpmig033.AV19isSucesso = false ;
			objpmig033.AV28isNotEmpty = false ;
			objpmig033.context.SetSubmitInitialConfig(context);
			objpmig033.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpmig033);
			aP3_isSucesso=this.AV19isSucesso;
			aP4_isNotEmpty=this.AV28isNotEmpty;
		}

		/// <summary>
		/// Writes any exception from the background run to the event log and rethrows it.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pmig033)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw e;

			}
		}

		void executePrivate( )
		{
			// Status filter for both report cursors; it is passed to dynParam with the other
			// filter values.
			AV29AuxRptStatusCollection.Clear();
			AV29AuxRptStatusCollection.Add(7, 0);
			AV29AuxRptStatusCollection.Add(2, 0);
			AV29AuxRptStatusCollection.Add(6, 0);
			AV29AuxRptStatusCollection.Add(5, 0);
			AV29AuxRptStatusCollection.Add(4, 0);
			AV36isTemRegistro = false ;
			// The resume string has the form "date|seq". Without it, the signature date stays
			// DateTime.MinValue from initialize, and only the second cursor runs.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV26MigDatUltimoRegEnviado))) )
			{
				// The 1-based position of "|" splits the string. For example, in "…|42" with "|"
				// at position 11, characters 1 to 10 are parsed as a date with CToD (format 2),
				// and everything from position 12 onward parses to seq 42.
				AV27quebraIndice = (short)(StringUtil.StringSearch( AV26MigDatUltimoRegEnviado, "|", 1));
				AV25RptDtaAssinatura = context.localUtil.CToD( StringUtil.Substring( AV26MigDatUltimoRegEnviado, 1, AV27quebraIndice-1), 2);
				AV30RptDtaAssinaturaUlt = AV25RptDtaAssinatura;
				AV23RptSeq = (int)(NumberUtil.Val( StringUtil.Substring( AV26MigDatUltimoRegEnviado, AV27quebraIndice+1, StringUtil.Len( AV26MigDatUltimoRegEnviado)), "."));
				AV31RptSeqUlt = AV23RptSeq;
				AV32AuxRptRepCodigo = 0;
				pr_default.dynParam(0, new Object[]{ new Object[]{
				                                     A393RptStatus ,
				                                     AV29AuxRptStatusCollection ,
				                                     AV8MigRuc ,
				                                     AV30RptDtaAssinaturaUlt ,
				                                     A388RptRucEmi ,
				                                     A389RptDtaAssinatura ,
				                                     A390RptSeq ,
				                                     AV31RptSeqUlt } ,
				                                     new int[]{
				                                     2, 7, 8, 7, 8, 3, 3
				                                     }
				});
				/* Using cursor P013Q2 */
				pr_default.execute(0, new Object[] {AV8MigRuc, AV30RptDtaAssinaturaUlt, AV31RptSeqUlt});
				// Reads rows until getStatus returns 101, which both loops treat as the end of the
				// results; each fetch fills index 0 of the P013Q2 buffers.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A390RptSeq = P013Q2_A390RptSeq[0];
					A389RptDtaAssinatura = P013Q2_A389RptDtaAssinatura[0];
					A388RptRucEmi = P013Q2_A388RptRucEmi[0];
					A393RptStatus = P013Q2_A393RptStatus[0];
					A439RptRepCodigo = P013Q2_A439RptRepCodigo[0];
					n439RptRepCodigo = P013Q2_n439RptRepCodigo[0];
					// The previous row's report is sent before this row's values overwrite the
					// remembered date, seq, RUC and code that S111 reads; a remembered code of 0
					// means nothing is pending.
					if ( ! (0==AV32AuxRptRepCodigo) )
					{
						AV33isUltimoLote = false ;
						/* Execute user subroutine: S111 */
						S111 ();
						if ( returnInSub )
						{
							pr_default.close(0);
							cleanup();
							return;
						}
					}
					AV32AuxRptRepCodigo = A439RptRepCodigo;
					AV25RptDtaAssinatura = A389RptDtaAssinatura;
					AV23RptSeq = A390RptSeq;
					AV34RptRucEmi = A388RptRucEmi;
					pr_default.readNext(0);
				}
				// Sends the last row still pending from the first pass, if there is one.
				pr_default.close(0);
				AV33isUltimoLote = false ;
				/* Execute user subroutine: S111 */
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			// A reset code means the pending report from the first pass, which was already flushed
			// above, is not sent again when the second pass reads its first row.
			AV32AuxRptRepCodigo = 0;
			pr_default.dynParam(1, new Object[]{ new Object[]{
			                                     A393RptStatus ,
			                                     AV29AuxRptStatusCollection ,
			                                     AV25RptDtaAssinatura ,
			                                     A389RptDtaAssinatura ,
			                                     AV8MigRuc ,
			                                     A388RptRucEmi } ,
			                                     new int[]{
			                                     2, 8, 8, 7, 7
			                                     }
			});
			/* Using cursor P013Q3 */
			pr_default.execute(1, new Object[] {AV8MigRuc, AV25RptDtaAssinatura});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A389RptDtaAssinatura = P013Q3_A389RptDtaAssinatura[0];
				A388RptRucEmi = P013Q3_A388RptRucEmi[0];
				A393RptStatus = P013Q3_A393RptStatus[0];
				A439RptRepCodigo = P013Q3_A439RptRepCodigo[0];
				n439RptRepCodigo = P013Q3_n439RptRepCodigo[0];
				A390RptSeq = P013Q3_A390RptSeq[0];
				if ( ! (0==AV32AuxRptRepCodigo) )
				{
					AV33isUltimoLote = false ;
					/* Execute user subroutine: S111 */
					S111 ();
					if ( returnInSub )
					{
						pr_default.close(1);
						cleanup();
						return;
					}
				}
				AV32AuxRptRepCodigo = A439RptRepCodigo;
				AV25RptDtaAssinatura = A389RptDtaAssinatura;
				AV23RptSeq = A390RptSeq;
				AV34RptRucEmi = A388RptRucEmi;
				pr_default.readNext(1);
			}
			// Flushes the final pending report of the second pass.
			pr_default.close(1);
			AV33isUltimoLote = false ;
			/* Execute user subroutine: S111 */
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			// Once at least one file has been found, one more message with no report data and
			// Isultimolote set to true marks the end of the transfer.
			if ( AV36isTemRegistro )
			{
				AV9SDTMigracionDatosXMLRepDir = new SdtSDTMigracionDatosXMLRepDir(context);
				AV9SDTMigracionDatosXMLRepDir.gxTpr_Isultimolote = true;
				AV18XMLenvio = AV9SDTMigracionDatosXMLRepDir.ToXml(false, true, "SDTMigracionDatosXMLRepDir", "");
				/* Execute user subroutine: S121 */
				S121 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			cleanup();
		}

		/// <summary>
		/// Does nothing while no report code is pending. Otherwise it fetches the stored file for
		/// that code and sends it, using the header values remembered from the row that produced
		/// the code.
		/// </summary>
		protected void S111( )
		{
			/* 'ENVIAR REPRESENTAÇÃO DIGITAL AO DIRECTOR' Routine */
			if ( ! (0==AV32AuxRptRepCodigo) )
			{
				AV28isNotEmpty = true;
				AV10CFeTipo = 0;
				AV11CfeSerie = "";
				AV12CFENumero = 0;
				AV14isExisteArquivo = false ;
				// pstor013 receives the report code with fixed zero/empty document arguments and
				// the values 7 and 1; the file is used only when it exists and its Base64 content
				// is non-blank.
				new pstor013(context ).execute(  AV32AuxRptRepCodigo,  0,  AV10CFeTipo,  AV11CfeSerie,  AV12CFENumero,  7,  1, out  AV14isExisteArquivo, out  AV13RepArquivo, out  AV16RepNomeCompleto, out  AV15ReqArqBase64) ;
				if ( AV14isExisteArquivo && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV15ReqArqBase64))) )
				{
					AV36isTemRegistro = true;
					AV9SDTMigracionDatosXMLRepDir = new SdtSDTMigracionDatosXMLRepDir(context);
					// The header takes the remembered RUC, date and seq, not the current cursor
					// row, because S111 runs before those fields are updated.
					AV9SDTMigracionDatosXMLRepDir.gxTpr_Encabezado.gxTpr_Rptrucemi = AV34RptRucEmi;
					AV9SDTMigracionDatosXMLRepDir.gxTpr_Encabezado.gxTpr_Rptdtaassinatura = AV25RptDtaAssinatura;
					AV9SDTMigracionDatosXMLRepDir.gxTpr_Encabezado.gxTpr_Rptseq = AV23RptSeq;
					AV9SDTMigracionDatosXMLRepDir.gxTpr_Archivo.gxTpr_Repnomecompleto = AV16RepNomeCompleto;
					AV9SDTMigracionDatosXMLRepDir.gxTpr_Archivo.gxTpr_Reptipo = 7;
					AV9SDTMigracionDatosXMLRepDir.gxTpr_Archivo.gxTpr_Base64archivo = AV15ReqArqBase64;
					AV9SDTMigracionDatosXMLRepDir.gxTpr_Isultimolote = AV33isUltimoLote;
					AV18XMLenvio = AV9SDTMigracionDatosXMLRepDir.ToXml(false, true, "SDTMigracionDatosXMLRepDir", "");
					/* Execute user subroutine: S121 */
					S121 ();
					if ( returnInSub )
					{
						returnInSub = true;
						if (true) return;
					}
				}
			}
		}

		/// <summary>
		/// Sends AV18XMLenvio for migration AV17MigSec with the value 10. A failed send sets
		/// returnInSub, and every caller checks it and stops.
		/// </summary>
		protected void S121( )
		{
			/* 'ENVIAR XML' Routine */
			new pmig038(context ).execute(  AV17MigSec,  10,  AV18XMLenvio, out  AV19isSucesso, out  AV20ErrorCode, out  AV21ErrorDsc) ;
			if ( AV19isSucesso )
			{
				/* Using cursor P013Q4 */
				pr_default.execute(2, new Object[] {AV17MigSec});
				// The loop body runs at most once because of the break below, so only the first
				// migration row returned for AV17MigSec is updated.
				while ( (pr_default.getStatus(2) != 101) )
				{
					GXT13Q4 = 0;
					A1887MigDatosMigracion = P013Q4_A1887MigDatosMigracion[0];
					A1879MigSec = P013Q4_A1879MigSec[0];
					A1901MigDatUltimoRegEnviado = P013Q4_A1901MigDatUltimoRegEnviado[0];
					n1901MigDatUltimoRegEnviado = P013Q4_n1901MigDatUltimoRegEnviado[0];
					// The resume point is stored in the same "date|seq" form that executePrivate
					// parses; the date is written with "/" separators and seq is formatted to 5
					// digits and trimmed, so seq 42 becomes "42".
					A1901MigDatUltimoRegEnviado = StringUtil.Trim( context.localUtil.DToC( AV25RptDtaAssinatura, 2, "/"))+"|"+StringUtil.Trim( StringUtil.Str( (decimal)(AV23RptSeq), 5, 0));
					n1901MigDatUltimoRegEnviado = false ;
					GXT13Q4 = 1;
					pr_default.execute(3, new Object[] {n1901MigDatUltimoRegEnviado, A1901MigDatUltimoRegEnviado, A1879MigSec, A1887MigDatosMigracion});
					pr_default.close(3);
					// Marks TMIG001Datos as changed in the smart cache after the update, so cached
					// reads of that table are not reused.
					dsDefault.SmartCacheProvider.SetUpdated("TMIG001Datos");
					// GXT13Q4 is set to 1 only after the update runs, so the commit happens only
					// when a row was actually written.
					if ( GXT13Q4 == 1 )
					{
						context.CommitDataStores( "pmig033",pr_default);
					}
					if (true) break;
				}
				pr_default.close(2);
			}
			else
			{
				returnInSub = true;
				if (true) return;
			}
		}

		/// <summary>
		/// Commits any pending work, and closes connections only when this instance created its own
		/// context.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "pmig033",pr_default);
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
		/// Must run before executePrivate: it creates the status collection and the one-element
		/// buffers that each cursor fills on every fetch, grouped by cursor index 0 to 3; cursor 3,
		/// the update, has no output buffers.
		/// </summary>
		public override void initialize( )
		{
			AV29AuxRptStatusCollection = new GxSimpleCollection<short>();
			AV25RptDtaAssinatura = DateTime.MinValue;
			AV30RptDtaAssinaturaUlt = DateTime.MinValue;
			scmdbuf = "";
			A388RptRucEmi = "";
			A389RptDtaAssinatura = DateTime.MinValue;
			P013Q2_A390RptSeq = new int[1] ;
			P013Q2_A389RptDtaAssinatura = new DateTime[] {DateTime.MinValue} ;
			P013Q2_A388RptRucEmi = new string[] {""} ;
			P013Q2_A393RptStatus = new short[1] ;
			P013Q2_A439RptRepCodigo = new long[1] ;
			P013Q2_n439RptRepCodigo = new bool[] {false} ;
			AV34RptRucEmi = "";
			P013Q3_A389RptDtaAssinatura = new DateTime[] {DateTime.MinValue} ;
			P013Q3_A388RptRucEmi = new string[] {""} ;
			P013Q3_A393RptStatus = new short[1] ;
			P013Q3_A439RptRepCodigo = new long[1] ;
			P013Q3_n439RptRepCodigo = new bool[] {false} ;
			P013Q3_A390RptSeq = new int[1] ;
			AV9SDTMigracionDatosXMLRepDir = new SdtSDTMigracionDatosXMLRepDir(context);
			AV18XMLenvio = "";
			AV11CfeSerie = "";
			AV13RepArquivo = "";
			AV16RepNomeCompleto = "";
			AV15ReqArqBase64 = "";
			AV21ErrorDsc = "";
			P013Q4_A1887MigDatosMigracion = new short[1] ;
			P013Q4_A1879MigSec = new long[1] ;
			P013Q4_A1901MigDatUltimoRegEnviado = new string[] {""} ;
			P013Q4_n1901MigDatUltimoRegEnviado = new bool[] {false} ;
			A1901MigDatUltimoRegEnviado = "";
			pr_default = new DataStoreProvider(context, new pmig033__default(),
				new Object[][] {
					new Object[] {
					P013Q2_A390RptSeq, P013Q2_A389RptDtaAssinatura, P013Q2_A388RptRucEmi, P013Q2_A393RptStatus, P013Q2_A439RptRepCodigo, P013Q2_n439RptRepCodigo
					}
					, new Object[] {
					P013Q3_A389RptDtaAssinatura, P013Q3_A388RptRucEmi, P013Q3_A393RptStatus, P013Q3_A439RptRepCodigo, P013Q3_n439RptRepCodigo, P013Q3_A390RptSeq
					}
					, new Object[] {
					P013Q4_A1887MigDatosMigracion, P013Q4_A1879MigSec, P013Q4_A1901MigDatUltimoRegEnviado, P013Q4_n1901MigDatUltimoRegEnviado
					}
					, new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV27quebraIndice ;
		private short A393RptStatus ;
		private short AV10CFeTipo ;
		private short AV20ErrorCode ;
		private short GXT13Q4 ;
		private short A1887MigDatosMigracion ;
		private int AV23RptSeq ;
		private int AV31RptSeqUlt ;
		private int A390RptSeq ;
		private int AV12CFENumero ;
		private long AV17MigSec ;
		/// <summary>
		/// Report code of the previous row that is still waiting to be sent; 0 means none.
		/// </summary>
		private long AV32AuxRptRepCodigo ;
		private long A439RptRepCodigo ;
		private long A1879MigSec ;
		private string AV8MigRuc ;
		private string scmdbuf ;
		private string A388RptRucEmi ;
		private string AV34RptRucEmi ;
		private DateTime AV25RptDtaAssinatura ;
		private DateTime AV30RptDtaAssinaturaUlt ;
		private DateTime A389RptDtaAssinatura ;
		private bool AV28isNotEmpty ;
		/// <summary>
		/// Set when S111 finds a file to send; this triggers the closing last-batch message.
		/// </summary>
		private bool AV36isTemRegistro ;
		private bool n439RptRepCodigo ;
		private bool AV33isUltimoLote ;
		/// <summary>
		/// Set by S121 on a failed send; S111 and executePrivate check it after each call and end
		/// processing.
		/// </summary>
		private bool returnInSub ;
		private bool AV14isExisteArquivo ;
		private bool AV19isSucesso ;
		private bool n1901MigDatUltimoRegEnviado ;
		private string AV18XMLenvio ;
		private string AV15ReqArqBase64 ;
		private string AV26MigDatUltimoRegEnviado ;
		private string AV11CfeSerie ;
		private string AV16RepNomeCompleto ;
		private string AV21ErrorDsc ;
		private string A1901MigDatUltimoRegEnviado ;
		private string AV13RepArquivo ;
		private GxSimpleCollection<short> AV29AuxRptStatusCollection ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int[] P013Q2_A390RptSeq ;
		private DateTime[] P013Q2_A389RptDtaAssinatura ;
		private string[] P013Q2_A388RptRucEmi ;
		private short[] P013Q2_A393RptStatus ;
		private long[] P013Q2_A439RptRepCodigo ;
		private bool[] P013Q2_n439RptRepCodigo ;
		private DateTime[] P013Q3_A389RptDtaAssinatura ;
		private string[] P013Q3_A388RptRucEmi ;
		private short[] P013Q3_A393RptStatus ;
		private long[] P013Q3_A439RptRepCodigo ;
		private bool[] P013Q3_n439RptRepCodigo ;
		private int[] P013Q3_A390RptSeq ;
		private short[] P013Q4_A1887MigDatosMigracion ;
		private long[] P013Q4_A1879MigSec ;
		private string[] P013Q4_A1901MigDatUltimoRegEnviado ;
		private bool[] P013Q4_n1901MigDatUltimoRegEnviado ;
		private bool aP3_isSucesso ;
		private bool aP4_isNotEmpty ;
		private SdtSDTMigracionDatosXMLRepDir AV9SDTMigracionDatosXMLRepDir ;
	}

}
