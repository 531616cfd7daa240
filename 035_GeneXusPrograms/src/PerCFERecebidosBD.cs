/*
 * Drains table TNUC040 one row per pass. Each pass takes the lowest-CFEPop3RecSeq row whose
 * CFEPop3Processado is 0, flags it processed, rereads its columns, and checks TNUC006 joined with
 * TNUC007Produtos for a company matching the row's RUC and environment. On a match the row's
 * values go into an SdtSDTXMLPop3 that is handed to pcfe152, and the row is deleted; with no match
 * the row is deleted unprocessed. Passes repeat until none finds an unprocessed row. Database
 * errors reach S141 and exceptions reach the catch in ExecutePrivate; both log through plog005
 * before cleanup commits.
 */
using GeneXus;
using System;
using System.Data.SqlTypes;
using System.Web;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.ADO;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.XML.Ser;
using GeneXus.Metadata;
using GeneXus.Programs;
namespace GeneXus.Programs {
	/// <summary>
	/// Procedure object whose state lives in the instance fields below, so one instance serves one
	/// run; initialize must run before any cursor is used.
	/// </summary>
	public class percferecebidosbd : GeneXus.Procedure.GXProcedure {
		public percferecebidosbd( )
		{
			// Standalone construction builds its own context and loads the data stores; IsMain
			// true makes cleanup close the connections too.
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public percferecebidosbd( IGxContext context )
		{
			// Construction with a caller's context shares its connections; IsMain false leaves
			// them open for the caller to commit or close.
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( )
		{
			// initialize creates pr_default and the cursor buffers, which ExecutePrivate and every
			// subroutine depend on.
			initialize();
			try
			{
				ExecutePrivate();
			}
			catch (ReturnInErrorHandlerException)
			{
				// A ReturnInErrorHandlerException escaping ExecutePrivate still goes through
				// cleanup, so data stores are committed and cursors closed.
				cleanup();
			}
		}

		public void executeSubmit( )
		{
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			try
			{
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			catch ( Exception originalException )
			{
				// The logged text is the exception, then the JSON of AV18SDTXMLPop3 (the last row
				// built for pcfe152, or the empty instance from initialize if none yet), then a
				// fixed prefix; cleanup afterwards commits the work done before the failure.
				AV14LogErrDescricao = originalException.ToString();
				AV14LogErrDescricao = AV14LogErrDescricao + " [" + AV18SDTXMLPop3.ToJSonString(false, true) + "]";
				AV14LogErrDescricao = "Falha na Persistencia: " + AV14LogErrDescricao;
				S131 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			cleanup();
		}

		protected void S111( )
		{
			/* 'PROCESSA' Routine */
			returnInSub = false;
			// Seeds the outer loop; each pass clears the flag and sets it again only if P00ZS2
			// returns a row, so a pass with no unprocessed rows ends the loop.
			AV24isAindaTemRegistro = true;
			// One instance is shared by every pcfe152 call in this run.
			AV25SDTDadosDorraViaMail = new SdtSDTDadosDorraViaMail(context);
			while ( AV24isAindaTemRegistro )
			{
				// Zero marks "no row picked this pass" and gates the P00ZS5 read below.
				AV23AuxCFEPop3RecSeq = 0;
				AV24isAindaTemRegistro = false;
				/* Using cursor P00ZS2 */
				context.Gx_ope = "Fetch";
				context.Gx_etb = "TNUC040";
				pr_default.execute(0);
				while ( (pr_default.getStatus(0) != 101) )
				{
					A1773CFEPop3Processado = P00ZS2_A1773CFEPop3Processado[0];
					A1760CFEPop3RecSeq = P00ZS2_A1760CFEPop3RecSeq[0];
					// The row is flagged before anything else happens, so later passes of P00ZS2
					// skip it even if the steps below do not delete it.
					A1773CFEPop3Processado = true;
					AV24isAindaTemRegistro = true;
					AV23AuxCFEPop3RecSeq = A1760CFEPop3RecSeq;
					/* Using cursor P00ZS3 */
					context.Gx_ope = "Update";
					context.Gx_etb = "TNUC040";
					pr_default.execute(1, new Object[] {A1773CFEPop3Processado, A1760CFEPop3RecSeq});
					pr_default.close(1);
					pr_default.SmartCacheProvider.SetUpdated("TNUC040");
					// Only the first row, the lowest CFEPop3RecSeq, is taken; the cursor is closed
					// and reopened on the next pass.
					break;
				}
				pr_default.close(0);
				// Example: unprocessed rows 5 and 7; pass one flags and handles 5, pass two
				// handles 7, pass three finds none and the flag stays false, ending the loop.
				if ( ( AV24isAindaTemRegistro ) && ( AV23AuxCFEPop3RecSeq != 0 ) )
				{
					/* Using cursor P00ZS5 */
					context.Gx_ope = "Fetch";
					context.Gx_etb = "TNUC040";
					// P00ZS5 reads rows with CFEPop3RecSeq at or above the picked value in
					// ascending order; the break takes only the first, normally the row just
					// flagged.
					pr_default.execute(3, new Object[] {AV23AuxCFEPop3RecSeq});
					while ( (pr_default.getStatus(3) != 101) )
					{
						A1760CFEPop3RecSeq = P00ZS5_A1760CFEPop3RecSeq[0];
						A1767CFEPop3RUC = P00ZS5_A1767CFEPop3RUC[0];
						n1767CFEPop3RUC = P00ZS5_n1767CFEPop3RUC[0];
						A1768CFEPop3Ambiente = P00ZS5_A1768CFEPop3Ambiente[0];
						n1768CFEPop3Ambiente = P00ZS5_n1768CFEPop3Ambiente[0];
						A1761CFEPop3XMLBase64 = P00ZS5_A1761CFEPop3XMLBase64[0];
						n1761CFEPop3XMLBase64 = P00ZS5_n1761CFEPop3XMLBase64[0];
						A1770CFEPop3Extensao = P00ZS5_A1770CFEPop3Extensao[0];
						n1770CFEPop3Extensao = P00ZS5_n1770CFEPop3Extensao[0];
						A1771CFEPop3FleEmail = P00ZS5_A1771CFEPop3FleEmail[0];
						n1771CFEPop3FleEmail = P00ZS5_n1771CFEPop3FleEmail[0];
						A1772CFEPop3FleEmitente = P00ZS5_A1772CFEPop3FleEmitente[0];
						n1772CFEPop3FleEmitente = P00ZS5_n1772CFEPop3FleEmitente[0];
						A1769CFEPop3Nomearquivo = P00ZS5_A1769CFEPop3Nomearquivo[0];
						n1769CFEPop3Nomearquivo = P00ZS5_n1769CFEPop3Nomearquivo[0];
						// Copied into the AV fields that S123 binds as P00ZS8 parameters.
						AV21EmpRuc = A1767CFEPop3RUC;
						AV19AmbienteLicenca = A1768CFEPop3Ambiente;
						/* Execute user subroutine: 'BUSCACADASTROEMPRESA' */
						S123 ();
						if ( returnInSub )
						{
							// Cursor 3 is closed before the early return so it is not left open.
							pr_default.close(3);
							returnInSub = true;
							return;
						}
						if ( AV22isPersiste )
						{
							AV18SDTXMLPop3 = new SdtSDTXMLPop3(context);
							AV18SDTXMLPop3.gxTpr_Cfepop3ambiente = A1768CFEPop3Ambiente;
							AV18SDTXMLPop3.gxTpr_Cfepop3recseq = A1760CFEPop3RecSeq;
							AV18SDTXMLPop3.gxTpr_Cfepop3ruc = A1767CFEPop3RUC;
							AV18SDTXMLPop3.gxTpr_Cfepop3xmlbase64 = A1761CFEPop3XMLBase64;
							AV18SDTXMLPop3.gxTpr_Extensao = A1770CFEPop3Extensao;
							AV18SDTXMLPop3.gxTpr_Fleemail = A1771CFEPop3FleEmail;
							AV18SDTXMLPop3.gxTpr_Fleemitente = A1772CFEPop3FleEmitente;
							AV18SDTXMLPop3.gxTpr_Nomearquivo = A1769CFEPop3Nomearquivo;
							// pcfe152 receives an empty GUID, the row structure by reference, and
							// the shared mail data; its boolean output arrives through
							// GXt_boolean1 into AV20isErro.
							AV26GUID = Guid.Empty;
							GXt_boolean1 = AV20isErro;
							new GeneXus.Programs.pcfe152(context ).execute( ref  AV18SDTXMLPop3,  1,  AV25SDTDadosDorraViaMail,  AV26GUID, out  GXt_boolean1) ;
							AV20isErro = GXt_boolean1;
							/* Using cursor P00ZS6 */
							context.Gx_ope = "Delete";
							context.Gx_etb = "TNUC040";
							// The row is deleted after pcfe152 returns, whatever AV20isErro holds.
							pr_default.execute(4, new Object[] {A1760CFEPop3RecSeq});
							pr_default.close(4);
							pr_default.SmartCacheProvider.SetUpdated("TNUC040");
						}
						else
						{
							/* Using cursor P00ZS7 */
							context.Gx_ope = "Delete";
							context.Gx_etb = "TNUC040";
							// No company matched, so the row is removed without being passed on.
							pr_default.execute(5, new Object[] {A1760CFEPop3RecSeq});
							pr_default.close(5);
							pr_default.SmartCacheProvider.SetUpdated("TNUC040");
						}
						break;
					}
					pr_default.close(3);
				}
			}
		}

		protected void S123( )
		{
			/* 'BUSCACADASTROEMPRESA' Routine */
			returnInSub = false;
			// Starts false so that an empty P00ZS8 result means the row is not passed on.
			AV22isPersiste = false;
			/* Using cursor P00ZS8 */
			context.Gx_ope = "Fetch";
			context.Gx_etb = "TNUC007Produtos";
			// Binds the RUC (Char 15) and the environment (Int16) from the current TNUC040 row;
			// the query also requires ProCodigo = 1 in TNUC007Produtos.
			pr_default.execute(6, new Object[] {AV21EmpRuc, AV19AmbienteLicenca});
			while ( (pr_default.getStatus(6) != 101) )
			{
				A1EmpCodigo = P00ZS8_A1EmpCodigo[0];
				A1435EmpStatusLicenca = P00ZS8_A1435EmpStatusLicenca[0];
				A451EmpAmbiente = P00ZS8_A451EmpAmbiente[0];
				A156EmpRuc = P00ZS8_A156EmpRuc[0];
				A169ProCodigo = P00ZS8_A169ProCodigo[0];
				A156EmpRuc = P00ZS8_A156EmpRuc[0];
				// Finding any row is enough; the break stops after the first.
				AV22isPersiste = true;
				break;
			}
			pr_default.close(6);
		}

		protected void S131( )
		{
			/* 'GRAVAERRO' Routine */
			returnInSub = false;
			// Company code and RUC come from AV13SDTLogRequisicoes, together with
			// AV15LogErrCodigo, the built description and the program name set in initialize.
			new plog005(context ).execute(  AV13SDTLogRequisicoes.gxTpr_Empcodigo,  AV13SDTLogRequisicoes.gxTpr_Reqruc,  38,  AV15LogErrCodigo,  AV14LogErrDescricao,  AV30Pgmname,  1) ;
		}

		protected void S141( )
		{
			/* 'SETERRORDB' Routine */
			returnInSub = false;
			context.Gx_eop = 2;
			// Example: Gx_err 1 gives "1" after Str with width 3 and Trim, so the text becomes "1
			// - " plus Gx_dbt before the prefix is added.
			AV14LogErrDescricao = StringUtil.Trim( StringUtil.Str( (decimal)(context.Gx_err), 3, 0)) + " - " + context.Gx_dbt;
			AV14LogErrDescricao = "Falha na Persistencia: [Erro de Banco] " + AV14LogErrDescricao;
			/* Execute user subroutine: 'GRAVAERRO' */
			S131 ();
			if ( returnInSub )
			{
				returnInSub = true;
				return;
			}
		}

		public override void cleanup( )
		{
			// Commits before closing cursors; connections are closed only when this procedure owns
			// its context.
			context.CommitDataStores("percferecebidosbd",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV14LogErrDescricao = "";
			AV18SDTXMLPop3 = new SdtSDTXMLPop3(context);
			AV25SDTDadosDorraViaMail = new SdtSDTDadosDorraViaMail(context);
			// Single-element arrays are the row buffers that getResults fills on every fetch; the
			// A fields are copied from element 0.
			P00ZS2_A1773CFEPop3Processado = new bool[] {false} ;
			P00ZS2_A1760CFEPop3RecSeq = new long[1] ;
			P00ZS5_A1760CFEPop3RecSeq = new long[1] ;
			P00ZS5_A1767CFEPop3RUC = new string[] {""} ;
			P00ZS5_n1767CFEPop3RUC = new bool[] {false} ;
			P00ZS5_A1768CFEPop3Ambiente = new short[1] ;
			P00ZS5_n1768CFEPop3Ambiente = new bool[] {false} ;
			P00ZS5_A1761CFEPop3XMLBase64 = new string[] {""} ;
			P00ZS5_n1761CFEPop3XMLBase64 = new bool[] {false} ;
			P00ZS5_A1770CFEPop3Extensao = new string[] {""} ;
			P00ZS5_n1770CFEPop3Extensao = new bool[] {false} ;
			P00ZS5_A1771CFEPop3FleEmail = new string[] {""} ;
			P00ZS5_n1771CFEPop3FleEmail = new bool[] {false} ;
			P00ZS5_A1772CFEPop3FleEmitente = new string[] {""} ;
			P00ZS5_n1772CFEPop3FleEmitente = new bool[] {false} ;
			P00ZS5_A1769CFEPop3Nomearquivo = new string[] {""} ;
			P00ZS5_n1769CFEPop3Nomearquivo = new bool[] {false} ;
			A1767CFEPop3RUC = "";
			A1761CFEPop3XMLBase64 = "";
			A1770CFEPop3Extensao = "";
			A1771CFEPop3FleEmail = "";
			A1772CFEPop3FleEmitente = "";
			A1769CFEPop3Nomearquivo = "";
			AV21EmpRuc = "";
			AV26GUID = Guid.Empty;
			P00ZS8_A1EmpCodigo = new long[1] ;
			P00ZS8_A1435EmpStatusLicenca = new string[] {""} ;
			P00ZS8_A451EmpAmbiente = new short[1] ;
			P00ZS8_A156EmpRuc = new string[] {""} ;
			P00ZS8_A169ProCodigo = new long[1] ;
			A1435EmpStatusLicenca = "";
			A156EmpRuc = "";
			AV13SDTLogRequisicoes = new SdtSDTLogRequisicoes(context);
			AV30Pgmname = "";
			// The buffer groups are listed in cursor index order (0 to 6) and must stay aligned
			// with getCursors and getResults; update and delete cursors get empty groups.
			pr_default = new DataStoreProvider(context, new percferecebidosbd__default(),
				new Object[][] {
					new Object[] {
					P00ZS2_A1773CFEPop3Processado, P00ZS2_A1760CFEPop3RecSeq
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00ZS5_A1760CFEPop3RecSeq, P00ZS5_A1767CFEPop3RUC, P00ZS5_n1767CFEPop3RUC, P00ZS5_A1768CFEPop3Ambiente, P00ZS5_n1768CFEPop3Ambiente, P00ZS5_A1761CFEPop3XMLBase64, P00ZS5_n1761CFEPop3XMLBase64, P00ZS5_A1770CFEPop3Extensao, P00ZS5_n1770CFEPop3Extensao, P00ZS5_A1771CFEPop3FleEmail,
					P00ZS5_n1771CFEPop3FleEmail, P00ZS5_A1772CFEPop3FleEmitente, P00ZS5_n1772CFEPop3FleEmitente, P00ZS5_A1769CFEPop3Nomearquivo, P00ZS5_n1769CFEPop3Nomearquivo
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00ZS8_A1EmpCodigo, P00ZS8_A1435EmpStatusLicenca, P00ZS8_A451EmpAmbiente, P00ZS8_A156EmpRuc, P00ZS8_A169ProCodigo
					}
				}
			);
			// Database errors raised through pr_default are routed to S141, which logs them.
			pr_default.setErrorHandler(new GeneXus.Data.GxErrorHandler(new GeneXus.Data.ErrorHandler(S141), context.ErrorHandlerInfo));
			/* GeneXus formulas. */
			AV30Pgmname = "PerCFERecebidosBD";
			// Clears the context's error code so S141 reports only errors from this run.
			context.Gx_err = 0;
			AV30Pgmname = "PerCFERecebidosBD";
		}

		/// <summary>
		/// A-prefixed fields hold the current row's columns as copied from the cursor buffers;
		/// AV-prefixed fields hold working values that pass between the subroutines.
		/// </summary>
		private short A1768CFEPop3Ambiente ;
		private short AV19AmbienteLicenca ;
		private short A451EmpAmbiente ;
		private short AV15LogErrCodigo ;
		private long AV23AuxCFEPop3RecSeq ;
		private long A1760CFEPop3RecSeq ;
		private long A1EmpCodigo ;
		private long A169ProCodigo ;
		private string A1767CFEPop3RUC ;
		private string AV21EmpRuc ;
		private string A156EmpRuc ;
		private string AV30Pgmname ;
		private bool returnInSub ;
		private bool AV24isAindaTemRegistro ;
		private bool A1773CFEPop3Processado ;
		/// <summary>
		/// Each n flag is true when the matching column was NULL in the fetched row, as set by
		/// wasNull in getResults.
		/// </summary>
		private bool n1767CFEPop3RUC ;
		private bool n1768CFEPop3Ambiente ;
		private bool n1761CFEPop3XMLBase64 ;
		private bool n1770CFEPop3Extensao ;
		private bool n1771CFEPop3FleEmail ;
		private bool n1772CFEPop3FleEmitente ;
		private bool n1769CFEPop3Nomearquivo ;
		private bool AV22isPersiste ;
		private bool AV20isErro ;
		private bool GXt_boolean1 ;
		private string A1761CFEPop3XMLBase64 ;
		private string AV14LogErrDescricao ;
		private string A1770CFEPop3Extensao ;
		private string A1771CFEPop3FleEmail ;
		private string A1772CFEPop3FleEmitente ;
		private string A1769CFEPop3Nomearquivo ;
		private string A1435EmpStatusLicenca ;
		private Guid AV26GUID ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Buffer arrays handed to the data store provider and filled in place by getResults.
		/// </summary>
		private bool[] P00ZS2_A1773CFEPop3Processado ;
		private long[] P00ZS2_A1760CFEPop3RecSeq ;
		private long[] P00ZS5_A1760CFEPop3RecSeq ;
		private string[] P00ZS5_A1767CFEPop3RUC ;
		private bool[] P00ZS5_n1767CFEPop3RUC ;
		private short[] P00ZS5_A1768CFEPop3Ambiente ;
		private bool[] P00ZS5_n1768CFEPop3Ambiente ;
		private string[] P00ZS5_A1761CFEPop3XMLBase64 ;
		private bool[] P00ZS5_n1761CFEPop3XMLBase64 ;
		private string[] P00ZS5_A1770CFEPop3Extensao ;
		private bool[] P00ZS5_n1770CFEPop3Extensao ;
		private string[] P00ZS5_A1771CFEPop3FleEmail ;
		private bool[] P00ZS5_n1771CFEPop3FleEmail ;
		private string[] P00ZS5_A1772CFEPop3FleEmitente ;
		private bool[] P00ZS5_n1772CFEPop3FleEmitente ;
		private string[] P00ZS5_A1769CFEPop3Nomearquivo ;
		private bool[] P00ZS5_n1769CFEPop3Nomearquivo ;
		private long[] P00ZS8_A1EmpCodigo ;
		private string[] P00ZS8_A1435EmpStatusLicenca ;
		private short[] P00ZS8_A451EmpAmbiente ;
		private string[] P00ZS8_A156EmpRuc ;
		private long[] P00ZS8_A169ProCodigo ;
		private SdtSDTLogRequisicoes AV13SDTLogRequisicoes ;
		private SdtSDTXMLPop3 AV18SDTXMLPop3 ;
		private SdtSDTDadosDorraViaMail AV25SDTDadosDorraViaMail ;
		private GxErrorHandler ErrorHandler ;
	}

	/// <summary>
	/// Supplies the SQL text, parameter types and row mapping for the cursors that
	/// percferecebidosbd runs by index.
	/// </summary>
	public class percferecebidosbd__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			// Array position is the cursor number used in pr_default.execute: ForEachCursor for
			// SELECTs, UpdateCursor for UPDATE and DELETE.
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
				,new UpdateCursor(def[2])
				,new ForEachCursor(def[3])
				,new UpdateCursor(def[4])
				,new UpdateCursor(def[5])
				,new ForEachCursor(def[6])
			};
		}

		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			// def is static and built on first use, so every instance in the process shares one
			// set of definitions.
			if ( def == null )
			{
				Object[] prmP00ZS3;
				prmP00ZS3 = new Object[] {
				new ParDef("CFEPop3Processado",GXType.Boolean,4,0) ,
				new ParDef("CFEPop3RecSeq",GXType.Int64,18,0)
				};
				Object[] prmP00ZS4;
				prmP00ZS4 = new Object[] {
				new ParDef("CFEPop3Processado",GXType.Boolean,4,0) ,
				new ParDef("CFEPop3RecSeq",GXType.Int64,18,0)
				};
				Object[] prmP00ZS6;
				prmP00ZS6 = new Object[] {
				new ParDef("CFEPop3RecSeq",GXType.Int64,18,0)
				};
				Object[] prmP00ZS7;
				prmP00ZS7 = new Object[] {
				new ParDef("CFEPop3RecSeq",GXType.Int64,18,0)
				};
				 // Order sets the cursor numbers: 0 picks unprocessed rows, 1 and 2 update the
				 // flag, 3 reads full rows from a sequence upward, 4 and 5 delete by sequence, 6
				 // checks the company and product join with NOLOCK reads.
				 def = new CursorDef[] {
					 new CursorDef("P00ZS2", "SELECT CFEPop3Processado, CFEPop3RecSeq FROM TNUC040 WHERE CFEPop3Processado = 0 ORDER BY CFEPop3RecSeq ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {},true, false )
					,new CursorDef("P00ZS3", "UPDATE TNUC040 SET CFEPop3Processado=?  WHERE CFEPop3RecSeq = ?", GxErrorMask.GX_NOMASK,prmP00ZS3)
					,new CursorDef("P00ZS4", "UPDATE TNUC040 SET CFEPop3Processado=?  WHERE CFEPop3RecSeq = ?", GxErrorMask.GX_NOMASK,prmP00ZS4)
					,new CursorDef("P00ZS5", "SELECT CFEPop3RecSeq, CFEPop3RUC, CFEPop3Ambiente, CFEPop3XMLBase64, CFEPop3Extensao, CFEPop3FleEmail, CFEPop3FleEmitente, CFEPop3Nomearquivo FROM TNUC040 WHERE CFEPop3RecSeq >= ( ?) ORDER BY CFEPop3RecSeq ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("AV23AuxCFE" +
"Pop3RecSeq",GXType.Int64,18,0)},true, false )
					,new CursorDef("P00ZS6", "DELETE FROM TNUC040  WHERE CFEPop3RecSeq = ?", GxErrorMask.GX_NOMASK,prmP00ZS6)
					,new CursorDef("P00ZS7", "DELETE FROM TNUC040  WHERE CFEPop3RecSeq = ?", GxErrorMask.GX_NOMASK,prmP00ZS7)
					,new CursorDef("P00ZS8", "SELECT EmpCodigo, EmpStatusLicenca, EmpAmbiente, EmpRuc, ProCodigo FROM (SELECT T1.EmpCodigo, T1.EmpStatusLicenca, T1.EmpAmbiente, T1.EmpRuc, T2.ProCodigo FROM TNUC006 T1 WITH (NOLOCK), TNUC007Produtos T2 WITH (NOLOCK) WHERE ((T1.EmpRuc = ( ?)) AND (T1.EmpAmbiente = ( ?)) AND (T2.ProCodigo = 1)) AND (T1.EmpCodigo = T2.EmpCodigo) ) DistinctT ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("AV21EmpRuc",GXType.Char,15,0) ,new ParDef("AV19AmbienteLicenca",GXType.Int16,4,0)},true, false )
				};
			}
		}

		public void getResults( int cursor ,
										 IFieldGetter rslt ,
										 Object[] buf )
		{
			switch ( cursor )
			{
					// Column positions are 1-based and follow the SELECT list; buffer slots follow
					// the groups in initialize.
					case 0 :
					((bool[]) buf[0])[0] = rslt.getBool(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					return;
				// Fixed-length strings are read with their column widths (15, 20, 50); the Base64
				// XML uses getLongVarchar, and each nullable column is followed by its wasNull
				// flag.
				case 3 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getString(2, 15);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((short[]) buf[3])[0] = rslt.getShort(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((string[]) buf[5])[0] = rslt.getLongVarchar(4);
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					((string[]) buf[7])[0] = rslt.getString(5, 20);
					((bool[]) buf[8])[0] = rslt.wasNull(5);
					((string[]) buf[9])[0] = rslt.getString(6, 50);
					((bool[]) buf[10])[0] = rslt.wasNull(6);
					((string[]) buf[11])[0] = rslt.getString(7, 50);
					((bool[]) buf[12])[0] = rslt.wasNull(7);
					((string[]) buf[13])[0] = rslt.getString(8, 50);
					((bool[]) buf[14])[0] = rslt.wasNull(8);
					return;
				case 6 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getString(2, 1);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((string[]) buf[3])[0] = rslt.getString(4, 15);
					((long[]) buf[4])[0] = rslt.getLong(5);
					return;
			}
		}

		public void setParameters( int cursor ,
											  IFieldSetter stmt ,
											  Object[] parms )
		{
			// Parameters are bound by 1-based position in the order the SQL's placeholders appear,
			// cast from the object array passed to pr_default.execute.
			switch ( cursor )
			{
					case 1 :
					stmt.SetParameter(1, (bool)parms[0]);
					stmt.SetParameter(2, (long)parms[1]);
					return;
				case 2 :
					stmt.SetParameter(1, (bool)parms[0]);
					stmt.SetParameter(2, (long)parms[1]);
					return;
				case 3 :
					stmt.SetParameter(1, (long)parms[0]);
					return;
				case 4 :
					stmt.SetParameter(1, (long)parms[0]);
					return;
				case 5 :
					stmt.SetParameter(1, (long)parms[0]);
					return;
				case 6 :
					// RUC first, then environment, matching the two placeholders in P00ZS8.
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					return;
			}
		}

	}

}
