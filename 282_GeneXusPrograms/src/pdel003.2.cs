/*
 * Changes the active flag of certificate rows that match one company key and one certificate
 * sequence, or runs cursor 4 on that key, depending on the action code: INA writes "I" to each
 * matching row, ATI writes "A" and then calls follow-up procedures, and DEL runs cursor 4 once.
 * execute or executeSubmit copies the arguments into fields. initialize then builds the row
 * buffers and the DataStoreProvider, and executePrivate runs the chosen branch and finishes in
 * cleanup, which commits. In the ATI branch the loop leaves the last row's certificate type, ID
 * and signing-service key in fields. The S111 routine reads them to build and send an XML request
 * and to log the parsed reply.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.Data;
using System;
/*
				   File: pdel003
			Description: Apagar Regras do Certificado
		   Program type: Callable routine
*/
namespace GeneXus.Programs {
	public class pdel003 : GXProcedure
	{
		/// <summary>
		/// Standalone use: this constructor creates its own context and data stores and sets
		/// IsMain, so cleanup also closes the connections.
		/// </summary>
		public pdel003( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested use: shares the caller's context, and because IsMain is false, cleanup commits
		/// but leaves the caller's connections open.
		/// </summary>
		public pdel003( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( string aP0_EmpRuc ,
							 long aP1_CerSequencial ,
							 string aP2_Acao )
		{
			// Arguments are kept in fields because executePrivate and S111 read them from there,
			// not from parameters.
			this.AV32EmpRuc = aP0_EmpRuc;
			this.AV10CerSequencial = aP1_CerSequencial;
			this.AV9Acao = aP2_Acao;
			// initialize must run before executePrivate, since it creates pr_default and the
			// buffers the cursors write rows into.
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_EmpRuc ,
								   long aP1_CerSequencial ,
								   string aP2_Acao )
		{
			pdel003 objpdel003;
			// A separate instance is used so the background run does not share fields with this
			// one.
			objpdel003 = new pdel003();
			objpdel003.AV32EmpRuc = aP0_EmpRuc;
			objpdel003.AV10CerSequencial = aP1_CerSequencial;
			objpdel003.AV9Acao = aP2_Acao;
			objpdel003.context.SetSubmitInitialConfig(context);
			objpdel003.initialize();
			// Returns as soon as the work is queued; it runs on a pool thread with the caller's
			// culture, and executePrivateCatch logs any exception there and rethrows it.
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback ( objpdel003.executePrivateCatch ) ), this);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			// Action codes are compared exactly. A value other than INA, ATI or DEL skips all
			// three branches but still reaches pnuc342 and cleanup.
			if ( StringUtil.StrCmp(AV9Acao, "INA") == 0 )
			{
				// Cursor 0 is given the argument key and the current row fields through dynParam
				// before it is executed with the company key and sequence.
				pr_default.dynParam(0, new Object[]{ new Object[]{
													 AV10CerSequencial ,
													 A173CerSequencial ,
													 A180CerAtivoInativo ,
													 AV32EmpRuc ,
													 A156EmpRuc } ,
													 new int[]{
													 4, 4, 7, 10, 7, 7
													 }
				});
				/* Using cursor P00202 */
				pr_default.execute(0, new Object[] {AV32EmpRuc, AV10CerSequencial});
				// Reads the matching rows one at a time; the loop ends once cursor 0 reports
				// status 101 after a readNext.
				while ( (pr_default.getStatus(0) != 101) )
				{
					// Each read fills element 0 of the P00202 buffers bound in initialize, and the
					// values are copied into the row fields that cursor 1 writes back.
					A156EmpRuc = P00202_A156EmpRuc[0];
					A180CerAtivoInativo = P00202_A180CerAtivoInativo[0];
					n180CerAtivoInativo = P00202_n180CerAtivoInativo[0];
					A173CerSequencial = P00202_A173CerSequencial[0];
					// The cleared null flag and the new value are both passed to cursor 1, which
					// is keyed by the row's company key and sequence.
					A180CerAtivoInativo = "I";
					n180CerAtivoInativo = false;
					/* Using cursor P00203 */
					pr_default.execute(1, new Object[] {n180CerAtivoInativo, A180CerAtivoInativo, A156EmpRuc, A173CerSequencial});
					// Cursor 1 is closed after each row, so it is opened once per updated row.
					pr_default.close(1);
					// Flags the certificate table name as updated in the data store's smart cache
					// after every write.
					dsDefault.SmartCacheProvider.SetUpdated("TNUC007Certificados");
					pr_default.readNext(0);
				}
				// Cursor 0 is closed after the loop whether or not any row matched.
				pr_default.close(0);
				/* End For Loop */
			}
			else if ( StringUtil.StrCmp(AV9Acao, "ATI") == 0 )
			{
				pr_default.dynParam(2, new Object[]{ new Object[]{
													 AV10CerSequencial ,
													 A173CerSequencial ,
													 AV32EmpRuc ,
													 A156EmpRuc } ,
													 new int[]{
													 4, 4, 7, 7
													 }
				});
				/* Using cursor P00204 */
				pr_default.execute(2, new Object[] {AV32EmpRuc, AV10CerSequencial});
				// Same read-update-readNext pattern as the INA branch, over cursor 2, with cursor
				// 3 doing the write.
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
					// The new flag value and its cleared null flag go to cursor 3, keyed by the
					// row's company key and sequence.
					A180CerAtivoInativo = "A";
					n180CerAtivoInativo = false;
					// These three fields are overwritten on every row, so after the loop they hold
					// the last row's values; when no row matches, they keep what they held before.
					AV11CerType = A175CerType;
					AV12CerID = A174CerID;
					AV30WsvAssGestao = A466WsvAssGestao;
					/* Using cursor P00205 */
					pr_default.execute(3, new Object[] {n180CerAtivoInativo, A180CerAtivoInativo, A156EmpRuc, A173CerSequencial});
					pr_default.close(3);
					dsDefault.SmartCacheProvider.SetUpdated("TNUC007Certificados");
					pr_default.readNext(2);
				}
				pr_default.close(2);
				/* End For Loop */
				new pnuc245(context ).execute(  5,  AV32EmpRuc,  AV10CerSequencial) ;
				// pnuc245 on the line above runs on every ATI call, even when no row matched; S111
				// runs only when the last row read had certificate type 2.
				if ( AV11CerType == 2 )
				{
					/* Execute user subroutine: 'DELETE.FIRMA' */
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
				}
				// The collection is cleared first so earlier entries are not carried over, then
				// codes 41, 42 and 43 are added for pcfe120.
				AV34CollectionNotCodigo.Clear();
				AV34CollectionNotCodigo.Add(41, 0);
				AV34CollectionNotCodigo.Add(42, 0);
				AV34CollectionNotCodigo.Add(43, 0);
				AV36brancoCFETipo = 0;
				// The minimum DateTime goes into pcfe120's date argument, together with a zero CFE
				// type and an empty string.
				AV37EmptyDate = (DateTime)(DateTime.MinValue);
				new pcfe120(context ).execute(  AV32EmpRuc,  0,  AV36brancoCFETipo,  "",  0,  4,  0,  AV34CollectionNotCodigo,  AV37EmptyDate) ;
			}
			else if ( StringUtil.StrCmp(AV9Acao, "DEL") == 0 )
			{
				/* Using cursor P00206 */
				pr_default.execute(4, new Object[] {AV32EmpRuc, AV10CerSequencial});
				// Cursor 4 takes the company key and sequence, returns no columns (its buffer list
				// in initialize is empty), and is closed at once.
				pr_default.close(4);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC007Certificados");
			}
			new pnuc342(context ).execute(  AV32EmpRuc,  0) ;
			// cleanup is where the data stores are committed, so the writes made above are
			// committed only when this call is reached.
			cleanup();
		}

		/// <summary>
		/// Builds an XMLIDItem with the last ATI row's certificate ID and fills the request object
		/// with action 6 and the server, port and base URL of the signing-service row. It sends the
		/// request through pfir002 and logs the result with plog002 under code 13.
		/// </summary>
		protected void S111( )
		{
			/* 'DELETE.FIRMA' Routine */
			AV29XML = AV29XML + "<XMLIDItem>";
			// AV29XML is appended to rather than reset; initialize sets it to empty, so one run
			// produces a single XMLIDItem.
			AV29XML = AV29XML + "<ID>" + AV12CerID + "</ID>";
			AV29XML = AV29XML + "</XMLIDItem>";
			AV31SDTWsFirmaPDEL002.gxTpr_Acaowschaves = 6;
			/* Using cursor P00207 */
			pr_default.execute(5, new Object[] {AV30WsvAssGestao});
			// Because of the break, only the first row of cursor 5 is used; when none matches, the
			// request object's server fields keep their earlier values.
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
			// The request carries the built XML and an empty key string.
			AV31SDTWsFirmaPDEL002.gxTpr_Xmlentrada = AV29XML;
			AV31SDTWsFirmaPDEL002.gxTpr_Xmlchave = "";
			// A156EmpRuc here holds the company key of the last row that cursor 2 read in
			// executePrivate.
			new pfir002(context ).execute(  A156EmpRuc,  4,  AV31SDTWsFirmaPDEL002.ToXml(false, true, "SDTWsFirmaPDEL002", ""), out  AV24ErrorCode, out  AV25ErrorMessage, out  AV19Retorno) ;
			// A blank or whitespace-only reply goes to the final else and is logged as an error
			// with type 1.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19Retorno)) )
			{
				// Escaped angle brackets are turned back into markup so that the tag searches
				// below can find the reply element.
				AV19Retorno = StringUtil.StringReplace( AV19Retorno, "&lt;", "<");
				AV19Retorno = StringUtil.StringReplace( AV19Retorno, "&gt;", ">");
				// Positions are 1-based, and 0 means the opening tag is absent. Example: an
				// opening tag at 10 and a closing tag at 40 give an end of 55 and a length of 45,
				// so the substring spans both tags.
				AV20PosIni = (short)(StringUtil.StringSearch( AV19Retorno, "<XMLRespuesta>", 1));
				// Adding 15, the length of "</XMLRespuesta>", moves the end past the closing tag.
				// When the tag is missing the search returns 0, so the end becomes 15, which the
				// test below rejects.
				AV21PosFim = (short)(StringUtil.StringSearch( AV19Retorno, "</XMLRespuesta>", 1)+15);
				if ( ( AV20PosIni != 0 ) && ( 15 != AV21PosFim ) )
				{
					AV22Tamanho = (short)(AV21PosFim-AV20PosIni);
					AV19Retorno = StringUtil.Substring( AV19Retorno, AV20PosIni, AV22Tamanho);
					AV23XMLReader.OpenFromString(AV19Retorno);
					// The reader is moved to the status, code and msg elements in turn, and Value
					// is taken after each move; the results of ReadType are not used.
					AV26Aux = AV23XMLReader.ReadType(1, "status");
					AV27Status = AV23XMLReader.Value;
					AV26Aux = AV23XMLReader.ReadType(1, "code");
					// The code text is parsed as a number with "." as the decimal separator and
					// then cast to short.
					AV24ErrorCode = (short)(NumberUtil.Val( AV23XMLReader.Value, "."));
					AV26Aux = AV23XMLReader.ReadType(1, "msg");
					AV25ErrorMessage = AV23XMLReader.Value;
					// Only an exact "OK" status logs with type 3; any other status, including an
					// empty one, logs with type 1.
					if ( StringUtil.StrCmp(AV27Status, "OK") == 0 )
					{
						AV33TipoLog = 3;
					}
					else
					{
						AV33TipoLog = 1;
					}
					new plog002(context ).execute(  AV32EmpRuc,  13,  AV24ErrorCode,  AV25ErrorMessage,  AV44Pgmname,  AV33TipoLog) ;
				}
				else
				{
					// The reply is present but lacks one of the tags, so the whole unescaped reply
					// is placed in the logged message.
					new plog002(context ).execute(  AV32EmpRuc,  13,  AV24ErrorCode,  "Error en la activación del certificado del modulo de firma Ixdavel [" + AV19Retorno + "]",  AV44Pgmname,  1) ;
				}
			}
			else
			{
				new plog002(context ).execute(  AV32EmpRuc,  13,  AV24ErrorCode,  "Error en la activacion del certificado en el módulo de firma Ixdavel.",  AV44Pgmname,  1) ;
			}
		}

		public override void cleanup( )
		{
			// The commit happens before the cursors and connections are closed.
			context.CommitDataStores( "pdel003",pr_default);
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

		public override void initialize( )
		{
			scmdbuf = "";
			A180CerAtivoInativo = "";
			// Each P-buffer is a one-element array: the provider writes the current row into
			// element 0, and the loops copy it out.
			P00202_A156EmpRuc = new string[] {""} ;
			P00202_A180CerAtivoInativo = new string[] {""} ;
			P00202_n180CerAtivoInativo = new bool[] {false} ;
			P00202_A173CerSequencial = new long[1] ;
			A156EmpRuc = "";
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
			AV37EmptyDate = (DateTime)(DateTime.MinValue);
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
			AV23XMLReader = new GeneXus.XML.GXXMLReader(context.GetPhysicalPath());
			AV27Status = "";
			AV44Pgmname = "";
			// The outer array is indexed by cursor number 0 to 5, matching the numbers used in
			// executePrivate and S111; cursors 1, 3 and 4 get empty lists because they return no
			// columns.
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
			/* GeneXus formulas. */
			AV44Pgmname = "PDEL003";
			// Clears the context error code before any cursor runs.
			context.Gx_err = 0;
		}

		private short A175CerType ;
		/// <summary>
		/// Certificate type of the last ATI row; a value of 2 triggers S111.
		/// </summary>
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
		/// <summary>
		/// Signing-service key of the last ATI row, which S111 uses to select cursor 5's row.
		/// </summary>
		private long AV30WsvAssGestao ;
		private long A214WsvCodigo ;
		private string AV32EmpRuc ;
		private string AV9Acao ;
		private string scmdbuf ;
		private string A156EmpRuc ;
		private string AV44Pgmname ;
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
		private GxSimpleCollection<short> AV34CollectionNotCodigo ;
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
		private long[] P00207_A214WsvCodigo ;
		private string[] P00207_A217WsvServidor ;
		private int[] P00207_A219WsvPorta ;
		private bool[] P00207_n219WsvPorta ;
		private string[] P00207_A218WsvURLBase ;
		private GeneXus.XML.GXXMLReader AV23XMLReader ;
		private SdtSDTWsFirmaPDEL002 AV31SDTWsFirmaPDEL002 ;
	}

}
