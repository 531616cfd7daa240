/*
 * Sets, clears or deletes certificate rows in TNUC007Certificados for one EmpRuc, picking the work
 * by the action code "INA", "ATI" or "DEL". pdel003 holds the inputs and reads each row through
 * one-element buffer arrays that pdel003__default fills. pdel003__default defines the six cursors
 * and builds the SQL for cursors 0 and 2 at run time. On "ATI", the values kept from the last row
 * read decide whether S111 builds an XML request for pfir002 and logs the parsed reply through
 * plog002. Every path, including an unknown action, then calls pnuc342 and ends in cleanup, which
 * commits the data stores.
 */
using System;
using System.Text;
using System.Web.Services;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Web.Http;
using GeneXus.Web.Services;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.XML.Cryptography;
using GeneXus.Encryption;
using GeneXus.WebServices.WSDL;
namespace GeneXus.Programs
{
	public class pdel003 : GXProcedure
	{
		/// <summary>
		/// Runs inside a caller's context, so IsMain stays false and cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public pdel003( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Standalone entry point: it makes and loads its own context and sets IsMain, so cleanup
		/// also closes the connections.
		/// </summary>
		public pdel003( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Runs synchronously; initialize must run before ExecutePrivate because it creates the
		/// cursor buffers and the DataStoreProvider that ExecutePrivate reads.
		/// </summary>
		public void execute( string aP0_EmpRuc ,
							 long aP1_CerSequencial ,
							 string aP2_Acao )
		{
			this.AV32EmpRuc = aP0_EmpRuc;
			this.AV10CerSequencial = aP1_CerSequencial;
			this.AV9Acao = aP2_Acao;
			initialize();
			ExecutePrivate();
		}

		/// <summary>
		/// Stores the same three inputs as execute, then hands the run to SubmitImpl instead of
		/// calling initialize and ExecutePrivate directly.
		/// </summary>
		public void executeSubmit( string aP0_EmpRuc ,
								   long aP1_CerSequencial ,
								   string aP2_Acao )
		{
			this.AV32EmpRuc = aP0_EmpRuc;
			this.AV10CerSequencial = aP1_CerSequencial;
			this.AV9Acao = aP2_Acao;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			/* GeneXus formulas. */
			if ( StringUtil.StrCmp(AV9Acao, "INA") == 0 )
			{
				// The dynamic values let conditional_P00202 choose the WHERE clause. With a
				// nonzero sequence only that certificate is touched; with 0 every row of the RUC
				// whose CerAtivoInativo is 'A' is selected.
				pr_default.dynParam(0, new Object[]{ new Object[]{
													 AV10CerSequencial ,
													 A173CerSequencial ,
													 A180CerAtivoInativo ,
													 AV32EmpRuc ,
													 A156EmpRuc } ,
													 new int[]{
													 4, 4, 10
													 }
				});
				/* Using cursor P00202 */
				pr_default.execute(0, new Object[] {AV32EmpRuc, AV10CerSequencial});
				// Runs until cursor 0 reports status 101, writing "I" into each selected row
				// through update cursor 1.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A156EmpRuc = P00202_A156EmpRuc[0];
					A180CerAtivoInativo = P00202_A180CerAtivoInativo[0];
					n180CerAtivoInativo = P00202_n180CerAtivoInativo[0];
					A173CerSequencial = P00202_A173CerSequencial[0];
					A180CerAtivoInativo = "I";
					n180CerAtivoInativo = false;
					/* Using cursor P00203 */
					pr_default.execute(1, new Object[] {n180CerAtivoInativo, A180CerAtivoInativo, A156EmpRuc, A173CerSequencial});
					pr_default.close(1);
					// Marks the table as changed in the smart cache after each update, so cached
					// reads of certificates are not reused.
					pr_default.SmartCacheProvider.SetUpdated("TNUC007Certificados") ;
					pr_default.readNext(0);
				}
				pr_default.close(0);
			}
			else if ( StringUtil.StrCmp(AV9Acao, "ATI") == 0 )
			{
				// Unlike the "INA" query, a zero sequence adds no active-state filter here, so
				// every certificate of the RUC joined to TNUC007RUT is selected.
				pr_default.dynParam(2, new Object[]{ new Object[]{
													 AV10CerSequencial ,
													 A173CerSequencial ,
													 AV32EmpRuc ,
													 A156EmpRuc } ,
													 new int[]{
													 4, 4
													 }
				});
				/* Using cursor P00204 */
				pr_default.execute(2, new Object[] {AV32EmpRuc, AV10CerSequencial});
				// Sets each selected row to "A". Because the AV copies are overwritten on every
				// pass, the type, ID and WsvAssGestao of the last row read are what the later
				// steps use.
				while ( (pr_default.getStatus(2) != 101) )
				{
					A240EmpEsqCodigo = P00204_A240EmpEsqCodigo[0];
					n240EmpEsqCodigo = P00204_n240EmpEsqCodigo[0];
					A173CerSequencial = P00204_A173CerSequencial[0];
					A156EmpRuc = P00204_A156EmpRuc[0];
					A175CerType = P00204_A175CerType[0];
					n175CerType = P00204_n175CerType[0];
					A174CerID = P00204_A174CerID[0];
					n174CerID = P00204_n174CerID[0];
					A466WsvAssGestao = P00204_A466WsvAssGestao[0];
					n466WsvAssGestao = P00204_n466WsvAssGestao[0];
					A180CerAtivoInativo = P00204_A180CerAtivoInativo[0];
					n180CerAtivoInativo = P00204_n180CerAtivoInativo[0];
					A240EmpEsqCodigo = P00204_A240EmpEsqCodigo[0];
					n240EmpEsqCodigo = P00204_n240EmpEsqCodigo[0];
					A466WsvAssGestao = P00204_A466WsvAssGestao[0];
					n466WsvAssGestao = P00204_n466WsvAssGestao[0];
					A180CerAtivoInativo = "A";
					n180CerAtivoInativo = false;
					// These copies feed the CerType test below and S111, which puts AV12CerID in
					// the request XML and uses AV30WsvAssGestao to look up TNUC011.
					AV11CerType = A175CerType;
					AV12CerID = A174CerID;
					AV30WsvAssGestao = A466WsvAssGestao;
					/* Using cursor P00205 */
					pr_default.execute(3, new Object[] {n180CerAtivoInativo, A180CerAtivoInativo, A156EmpRuc, A173CerSequencial});
					pr_default.close(3);
					pr_default.SmartCacheProvider.SetUpdated("TNUC007Certificados") ;
					pr_default.readNext(2);
				}
				pr_default.close(2);
				// Runs after cursor 2 is closed, so it sees the rows already set to "A" within the
				// same transaction.
				new pnuc245(context ).execute(  5,  AV32EmpRuc,  AV10CerSequencial) ;
				// Only a last-read certificate of type 2 goes through the S111 request; with no
				// rows read, AV11CerType keeps its previous value.
				if ( AV11CerType == 2 )
				{
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
				}
				// Cleared first so repeated runs on the same instance do not add 41, 42 and 43
				// twice.
				AV34CollectionNotCodigo.Clear();
				AV34CollectionNotCodigo.Add(41, 0);
				AV34CollectionNotCodigo.Add(42, 0);
				AV34CollectionNotCodigo.Add(43, 0);
				AV36brancoCFETipo = 0;
				AV37EmptyDate = DateTime.MinValue;
				// Called with zero or empty values for every argument except the RUC, the constant
				// 4 and the code collection.
				new pcfe120(context ).execute(  AV32EmpRuc,  0L,  AV36brancoCFETipo,  "",  0,  4,  0L,  AV34CollectionNotCodigo,  AV37EmptyDate) ;
			}
			else if ( StringUtil.StrCmp(AV9Acao, "DEL") == 0 )
			{
				/* Using cursor P00206 */
				pr_default.execute(4, new Object[] {AV32EmpRuc, AV10CerSequencial});
				// Deletes by exact RUC and sequence with no dynamic clause, so a sequence of 0
				// matches only a row whose CerSequencial is 0.
				pr_default.close(4);
				pr_default.SmartCacheProvider.SetUpdated("TNUC007Certificados") ;
			}
			// Runs after any action, including an action code that matches none of the three.
			new pnuc342(context ).execute(  AV32EmpRuc,  0L) ;
			cleanup();
		}

		/// <summary>
		/// Builds the request for pfir002 from AV12CerID and the TNUC011 row found through
		/// AV30WsvAssGestao, then writes one plog002 entry for the outcome. It needs the values
		/// that the "ATI" loop left in the fields.
		/// </summary>
		protected void S111( )
		{
			/* 'FIRMAR' Routine */
			returnInSub = false;
			// AV29XML is appended to, not reset; initialize sets it to an empty string before each
			// execute.
			AV29XML = AV29XML + "<XMLIDItem>";
			AV29XML = AV29XML + "<ID>" + AV12CerID + "</ID>";
			AV29XML = AV29XML + "</XMLIDItem>";
			AV31SDTWsFirmaPDEL002.gxTpr_Acaowschaves = 6;
			/* Using cursor P00207 */
			pr_default.execute(5, new Object[] {AV30WsvAssGestao});
			// P00207 selects TOP 1 and the loop breaks after the first row. When no TNUC011 row
			// matches, the server, port and URL base keep whatever the SDT already held.
			while ( (pr_default.getStatus(5) != 101) )
			{
				A214WsvCodigo = P00207_A214WsvCodigo[0];
				A217WsvServidor = P00207_A217WsvServidor[0];
				A219WsvPorta = P00207_A219WsvPorta[0];
				n219WsvPorta = P00207_n219WsvPorta[0];
				A218WsvURLBase = P00207_A218WsvURLBase[0];
				AV31SDTWsFirmaPDEL002.gxTpr_Wsvservidor = A217WsvServidor;
				AV31SDTWsFirmaPDEL002.gxTpr_Wsvporta = A219WsvPorta;
				AV31SDTWsFirmaPDEL002.gxTpr_Wsvurlbase = A218WsvURLBase;
				break;
			}
			pr_default.close(5);
			AV31SDTWsFirmaPDEL002.gxTpr_Xmlentrada = AV29XML;
			AV31SDTWsFirmaPDEL002.gxTpr_Xmlchave = "";
			// A156EmpRuc is the RUC read from the last cursor 2 row, not the AV32EmpRuc input. The
			// request SDT is serialized to XML before the call.
			new pfir002(context ).execute(  A156EmpRuc,  4,  AV31SDTWsFirmaPDEL002.ToXml(false, true, "", ""), out  AV24ErrorCode, out  AV25ErrorMessage, out  AV19Retorno) ;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19Retorno)) )
			{
				// The reply may carry the inner XML escaped, so &lt; and &gt; are turned back into
				// angle brackets before the tags are searched.
				AV19Retorno = StringUtil.StringReplace( AV19Retorno, "&lt;", "<");
				AV19Retorno = StringUtil.StringReplace( AV19Retorno, "&gt;", ">");
				AV20PosIni = (short)(StringUtil.StringSearch( AV19Retorno, "<XMLRespuesta>", 1));
				// StringSearch is 1-based and returns 0 when the text is absent. Adding 15, the
				// length of "</XMLRespuesta>", points just past the closing tag, and a missing tag
				// gives exactly 15. For example, a start at 1 and a closing tag at 20 give PosFim
				// 35 and length 34, which spans positions 1 to 34 and ends on the final '>'.
				AV21PosFim = (short)(StringUtil.StringSearch( AV19Retorno, "</XMLRespuesta>", 1)+15);
				if ( ( AV20PosIni != 0 ) && ( 15 != AV21PosFim ) )
				{
					AV22Tamanho = (short)(AV21PosFim-AV20PosIni);
					AV19Retorno = StringUtil.Substring( AV19Retorno, AV20PosIni, AV22Tamanho);
					AV23XMLReader.OpenFromString(AV19Retorno);
					// ReadType moves the reader to the next element with the given name. Values
					// are read in the order status, code, msg, so they must appear in that order
					// in the reply.
					AV26Aux = AV23XMLReader.ReadType(1, "status");
					AV27Status = AV23XMLReader.Value;
					AV26Aux = AV23XMLReader.ReadType(1, "code");
					// The code text is parsed with "." as decimal separator, rounded to even, then
					// narrowed to short.
					AV24ErrorCode = (short)(Math.Round(NumberUtil.Val( AV23XMLReader.Value, "."), 18, MidpointRounding.ToEven));
					AV26Aux = AV23XMLReader.ReadType(1, "msg");
					AV25ErrorMessage = AV23XMLReader.Value;
					// Only an exact "OK" status gives log type 3; any other status, including an
					// empty one, gives type 1.
					if ( StringUtil.StrCmp(AV27Status, "OK") == 0 )
					{
						AV33TipoLog = 3;
					}
					else
					{
						AV33TipoLog = 1;
					}
					new plog002(context ).execute(  AV32EmpRuc,  13,  AV24ErrorCode,  AV25ErrorMessage,  AV42Pgmname,  AV33TipoLog) ;
				}
				else
				{
					// Reached when either tag is missing. The whole unescaped reply is put into
					// the message.
					new plog002(context ).execute(  AV32EmpRuc,  13,  AV24ErrorCode, "Error en la activación del certificado del modulo de firma Ixdavel"+" ["+AV19Retorno+"]",  AV42Pgmname,  1) ;
				}
			}
			else
			{
				// An empty or all-blank reply logs a fixed message with whatever error code
				// pfir002 returned.
				new plog002(context ).execute(  AV32EmpRuc,  13,  AV24ErrorCode,  "Error en la activacion del certificado en el módulo de firma Ixdavel.",  AV42Pgmname,  1) ;
			}
		}

		/// <summary>
		/// Commits before closing cursors, so the updates and deletes done under the "pdel003" name
		/// are saved even when ExecutePrivate returns early.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("pdel003", pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// The one-element arrays are the buffers that getResults writes into at index 0. Their
		/// order in each inner array must match the buf indices in pdel003__default.getResults, and
		/// the inner arrays follow cursor order 0 to 5, with empty ones for the three update and
		/// delete cursors.
		/// </summary>
		public override void initialize( )
		{
			A180CerAtivoInativo = "";
			A156EmpRuc = "";
			P00202_A156EmpRuc = new string[] {""} ;
			P00202_A180CerAtivoInativo = new string[] {""} ;
			P00202_n180CerAtivoInativo = new bool[] {false} ;
			P00202_A173CerSequencial = new long[1] ;
			P00204_A240EmpEsqCodigo = new long[1] ;
			P00204_n240EmpEsqCodigo = new bool[] {false} ;
			P00204_A173CerSequencial = new long[1] ;
			P00204_A156EmpRuc = new string[] {""} ;
			P00204_A175CerType = new short[1] ;
			P00204_n175CerType = new bool[] {false} ;
			P00204_A174CerID = new string[] {""} ;
			P00204_n174CerID = new bool[] {false} ;
			P00204_A466WsvAssGestao = new long[1] ;
			P00204_n466WsvAssGestao = new bool[] {false} ;
			P00204_A180CerAtivoInativo = new string[] {""} ;
			P00204_n180CerAtivoInativo = new bool[] {false} ;
			A174CerID = "";
			AV12CerID = "";
			AV34CollectionNotCodigo = new GxSimpleCollection<short>();
			AV37EmptyDate = DateTime.MinValue;
			AV29XML = "";
			AV31SDTWsFirmaPDEL002 = new SdtSDTWsFirmaPDEL002(context);
			P00207_A214WsvCodigo = new long[1] ;
			P00207_A217WsvServidor = new string[] {""} ;
			P00207_A219WsvPorta = new int[1] ;
			P00207_n219WsvPorta = new bool[] {false} ;
			P00207_A218WsvURLBase = new string[] {""} ;
			A217WsvServidor = "";
			A218WsvURLBase = "";
			AV25ErrorMessage = "";
			AV19Retorno = "";
			AV23XMLReader = new GXXMLReader(context.GetPhysicalPath());
			AV27Status = "";
			AV42Pgmname = "";
			pr_default = new DataStoreProvider(context, new pdel003__default(),
				new Object[][] {
					new Object[] {
					P00202_A156EmpRuc, P00202_A180CerAtivoInativo, P00202_n180CerAtivoInativo, P00202_A173CerSequencial
					}
					, new Object[] {
					}
					, new Object[] {
					P00204_A240EmpEsqCodigo, P00204_n240EmpEsqCodigo, P00204_A173CerSequencial, P00204_A156EmpRuc, P00204_A175CerType, P00204_n175CerType, P00204_A174CerID, P00204_n174CerID, P00204_A466WsvAssGestao, P00204_n466WsvAssGestao,
					P00204_A180CerAtivoInativo, P00204_n180CerAtivoInativo
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00207_A214WsvCodigo, P00207_A217WsvServidor, P00207_A219WsvPorta, P00207_n219WsvPorta, P00207_A218WsvURLBase
					}
				}
			);
			// The program name is used as the source name in every plog002 entry made by S111.
			AV42Pgmname = "PDEL003";
			/* GeneXus formulas. */
			AV42Pgmname = "PDEL003";
		}

		private short A175CerType ;
		private short AV11CerType ;
		private short AV36brancoCFETipo ;
		private short AV24ErrorCode ;
		private short AV20PosIni ;
		private short AV21PosFim ;
		private short AV22Tamanho ;
		private short AV26Aux ;
		private short AV33TipoLog ;
		private int A219WsvPorta ;
		private long AV10CerSequencial ;
		private long A173CerSequencial ;
		private long A240EmpEsqCodigo ;
		private long A466WsvAssGestao ;
		private long AV30WsvAssGestao ;
		private long A214WsvCodigo ;
		private string AV32EmpRuc ;
		private string AV9Acao ;
		private string A156EmpRuc ;
		private string AV42Pgmname ;
		private DateTime AV37EmptyDate ;
		private bool n180CerAtivoInativo ;
		private bool n240EmpEsqCodigo ;
		private bool n175CerType ;
		private bool n174CerID ;
		private bool n466WsvAssGestao ;
		private bool returnInSub ;
		private bool n219WsvPorta ;
		private string AV29XML ;
		private string AV19Retorno ;
		private string A180CerAtivoInativo ;
		private string A174CerID ;
		private string AV12CerID ;
		private string A217WsvServidor ;
		private string A218WsvURLBase ;
		private string AV25ErrorMessage ;
		private string AV27Status ;
		private GXXMLReader AV23XMLReader ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00202_A156EmpRuc ;
		private string[] P00202_A180CerAtivoInativo ;
		private bool[] P00202_n180CerAtivoInativo ;
		private long[] P00202_A173CerSequencial ;
		private long[] P00204_A240EmpEsqCodigo ;
		private bool[] P00204_n240EmpEsqCodigo ;
		private long[] P00204_A173CerSequencial ;
		private string[] P00204_A156EmpRuc ;
		private short[] P00204_A175CerType ;
		private bool[] P00204_n175CerType ;
		private string[] P00204_A174CerID ;
		private bool[] P00204_n174CerID ;
		private long[] P00204_A466WsvAssGestao ;
		private bool[] P00204_n466WsvAssGestao ;
		private string[] P00204_A180CerAtivoInativo ;
		private bool[] P00204_n180CerAtivoInativo ;
		private GxSimpleCollection<short> AV34CollectionNotCodigo ;
		private SdtSDTWsFirmaPDEL002 AV31SDTWsFirmaPDEL002 ;
		private long[] P00207_A214WsvCodigo ;
		private string[] P00207_A217WsvServidor ;
		private int[] P00207_A219WsvPorta ;
		private bool[] P00207_n219WsvPorta ;
		private string[] P00207_A218WsvURLBase ;
	}

	/// <summary>
	/// Holds the cursor definitions for pdel003. The index of each cursor here is the number
	/// ExecutePrivate passes to execute, readNext and close.
	/// </summary>
	public class pdel003__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
				,new ForEachCursor(def[2])
				,new UpdateCursor(def[3])
				,new UpdateCursor(def[4])
				,new ForEachCursor(def[5])
			};
		}

		/// <summary>
		/// Static and built once per process on first use, then shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 // P00202 and P00204 take their SQL from getDynamicStatement. P00207 reads TNUC011
				 // with NOLOCK, while the dynamic selects lock the certificate rows with UPDLOCK
				 // for the updates that follow.
				 def = new CursorDef[] {
					 new CursorDef("P00202", "scmdbuf", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[]{new ParDef("@AV32EmpRuc",GXType.NChar,12,0) ,new ParDef("@AV10CerSequencial",GXType.Int64,10,0)}, 1, GxCacheFrequency.OFF, true, false )
					,new CursorDef("P00203", "UPDATE [TNUC007Certificados] SET [CerAtivoInativo]=@CerAtivoInativo  WHERE [EmpRuc] = @EmpRuc AND [CerSequencial] = @CerSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, new Object[]{new ParDef("@CerAtivoInativo",GXType.NVarChar,1,0){Nullable=true} ,new ParDef("@EmpRuc",GXType.NChar,12,0) ,new ParDef("@CerSequencial",GXType.Int64,10,0)} )
					,new CursorDef("P00204", "scmdbuf", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[]{new ParDef("@AV32EmpRuc",GXType.NChar,12,0) ,new ParDef("@AV10CerSequencial",GXType.Int64,10,0)}, 1, GxCacheFrequency.OFF, true, false )
					,new CursorDef("P00205", "UPDATE [TNUC007Certificados] SET [CerAtivoInativo]=@CerAtivoInativo  WHERE [EmpRuc] = @EmpRuc AND [CerSequencial] = @CerSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, new Object[]{new ParDef("@CerAtivoInativo",GXType.NVarChar,1,0){Nullable=true} ,new ParDef("@EmpRuc",GXType.NChar,12,0) ,new ParDef("@CerSequencial",GXType.Int64,10,0)} )
					,new CursorDef("P00206", "DELETE FROM [TNUC007Certificados]  WHERE ([EmpRuc] = @AV32EmpRuc) AND ([CerSequencial] = @AV10CerSequencial)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, new Object[]{new ParDef("@AV32EmpRuc",GXType.NChar,12,0) ,new ParDef("@AV10CerSequencial",GXType.Int64,10,0)} )
					,new CursorDef("P00207", "SELECT TOP 1 [WsvCodigo], [WsvServidor], [WsvPorta], [WsvURLBase] FROM [TNUC011] WITH (NOLOCK) WHERE [WsvCodigo] = @AV30WsvAssGestao ORDER BY [WsvCodigo] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[]{new ParDef("@AV30WsvAssGestao",GXType.Int64,10,0)}, 1, GxCacheFrequency.OFF, false, true )
				 };
			 }
		}

		protected Object[] conditional_P00202(IGxContext context, long AV10CerSequencial ,
													long A173CerSequencial ,
													string A180CerAtivoInativo ,
													string AV32EmpRuc ,
													string A156EmpRuc )
		{
			StringBuilder sWhereString = new StringBuilder();
			String scmdbuf;
			short[] GXv_int2;
			GXv_int2 = new short [2] ;
			Object[] GXv_Object3;
			GXv_Object3 = new Object [2] ;
			scmdbuf = "SELECT [EmpRuc], [CerAtivoInativo], [CerSequencial] FROM [TNUC007Certificados] WITH (UPDLOCK)";
			AddWhere(sWhereString, "([EmpRuc] = @AV32EmpRuc)");
			if ( ! (0==AV10CerSequencial) )
			{
				AddWhere(sWhereString, "([CerSequencial] = @AV10CerSequencial)");
			}
			else
			{
				// Set when the sequence clause is left out, which is the case where
				// @AV10CerSequencial does not appear in the SQL.
				GXv_int2[1] = 1;
			}
			// Only the zero-sequence form limits the rows to active certificates. With a given
			// sequence, the row is selected whatever its state.
			if ( 0 == AV10CerSequencial )
			{
				AddWhere(sWhereString, "([CerAtivoInativo] = 'A')");
			}
			scmdbuf = scmdbuf + sWhereString;
			scmdbuf = scmdbuf + " ORDER BY [EmpRuc], [CerSequencial], [CerAtivoInativo]";
			GXv_Object3[0] = scmdbuf;
			GXv_Object3[1] = GXv_int2;
			return GXv_Object3 ;
		}

		protected Object[] conditional_P00204(IGxContext context, long AV10CerSequencial ,
													long A173CerSequencial ,
													string AV32EmpRuc ,
													string A156EmpRuc )
		{
			StringBuilder sWhereString = new StringBuilder();
			String scmdbuf;
			short[] GXv_int4;
			GXv_int4 = new short [2] ;
			Object[] GXv_Object5;
			GXv_Object5 = new Object [2] ;
			// The INNER JOIN drops certificates whose RUC has no TNUC007RUT row. The LEFT JOIN to
			// TNUC008 can leave WsvAssGestao null, which shows in its n flag.
			scmdbuf = "SELECT T2.[EmpEsqCodigo] AS EmpEsqCodigo, T1.[CerSequencial], T1.[EmpRuc], T1.[CerType], T1.[CerID], T3.[WsvAssGestao], T1.[CerAtivoInativo] FROM (([TNUC007Certificados] T1 WITH (UPDLOCK) INNER JOIN [TNUC007RUT] T2 WITH (NOLOCK) ON T2.[EmpRuc] = T1.[EmpRuc]) LEFT JOIN [TNUC008] T3 WITH (NOLOCK) ON T3.[EsqCodigo] = T2.[EmpEsqCodigo])";
			AddWhere(sWhereString, "(T1.[EmpRuc] = @AV32EmpRuc)");
			if ( ! (0==AV10CerSequencial) )
			{
				AddWhere(sWhereString, "(T1.[CerSequencial] = @AV10CerSequencial)");
			}
			else
			{
				GXv_int4[1] = 1;
			}
			scmdbuf = scmdbuf + sWhereString;
			scmdbuf = scmdbuf + " ORDER BY T1.[EmpRuc], T1.[CerAtivoInativo]";
			GXv_Object5[0] = scmdbuf;
			GXv_Object5[1] = GXv_int4;
			return GXv_Object5 ;
		}

		/// <summary>
		/// Sends cursors 0 and 2 to their builders, casting the constraint objects in the order
		/// given to dynParam. Any other cursor falls back to the base class.
		/// </summary>
		public override Object [] getDynamicStatement( int cursor ,
													   IGxContext context ,
													   Object [] dynConstraints )
		{
			switch ( cursor )
			{
					case 0 :
						return conditional_P00202(context, (long)dynConstraints[0] , (long)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] );
					case 2 :
						return conditional_P00204(context, (long)dynConstraints[0] , (long)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// Copies the current row into element 0 of each buffer. Column numbers are 1-based and
		/// follow the SELECT list, and each wasNull flag refers to the column just read.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 12);
						((string[]) buf[1])[0] = rslt.getVarchar(2);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						((long[]) buf[3])[0] = rslt.getLong(3);
						return;
					case 2 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((long[]) buf[2])[0] = rslt.getLong(2);
						((string[]) buf[3])[0] = rslt.getString(3, 12);
						((short[]) buf[4])[0] = rslt.getShort(4);
						((bool[]) buf[5])[0] = rslt.wasNull(4);
						((string[]) buf[6])[0] = rslt.getVarchar(5);
						((bool[]) buf[7])[0] = rslt.wasNull(5);
						((long[]) buf[8])[0] = rslt.getLong(6);
						((bool[]) buf[9])[0] = rslt.wasNull(6);
						((string[]) buf[10])[0] = rslt.getVarchar(7);
						((bool[]) buf[11])[0] = rslt.wasNull(7);
						return;
					case 5 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((string[]) buf[1])[0] = rslt.getVarchar(2);
						((int[]) buf[2])[0] = rslt.getInt(3);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						((string[]) buf[4])[0] = rslt.getVarchar(4);
						return;
			}
		}

		void IDataStoreHelper.setParameters( int cursor ,
											 IFieldSetter stmt ,
											 Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}

	}

}
