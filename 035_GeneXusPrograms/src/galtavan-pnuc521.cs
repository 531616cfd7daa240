/*
 * Two procedures share this file. pnuc521 reads one endpoint row from TNUC011, sends an HTTP GET
 * to its URL base with "?wsdl" appended, and reports whether a non-blank response came back, the
 * link built by pnuc111, and any error text. pnuc118 gets a code from pnuc095 keyed by company RUC
 * and type, then inserts one row into TNUC025 with state "N" and commits. Each procedure's
 * __default helper supplies its SQL cursors. The public execute copies parameters into fields,
 * calls initialize() to build pr_default and the fetch buffers, then ExecutePrivate, which always
 * ends in cleanup().
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Net;
using GeneXus.Application;
using System.Xml.Serialization;
using GeneXus.XML;
using GeneXus.Printer;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;

namespace GeneXus.Programs {
	public class pnuc521 : GXProcedure {
		/// <summary>
		/// Builds its own context and sets IsMain, so cleanup() closes the connections it opened.
		/// </summary>
		public pnuc521( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");

			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Runs inside a caller's context; IsMain is false, so cleanup() leaves the caller's
		/// connections open.
		/// </summary>
		public pnuc521( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Outputs are reset before the run and copied out of the fields once ExecutePrivate
		/// returns.
		/// </summary>
		public void execute( out bool aP0_isComunicou ,
							 out String aP1_LinkTestado ,
							 out String aP2_ErrorDsc )
		{
			this.AV10isComunicou = false ;
			this.AV17LinkTestado = "" ;
			this.AV8ErrorDsc = "" ;
			initialize();
			ExecutePrivate();
			aP0_isComunicou=this.AV10isComunicou;
			aP1_LinkTestado=this.AV17LinkTestado;
			aP2_ErrorDsc=this.AV8ErrorDsc;
		}

		/// <summary>
		/// Returns the error description instead of passing it out; the aP2_ErrorDsc field only
		/// receives the out argument.
		/// </summary>
		public String executeUdp( out bool aP0_isComunicou ,
								  out String aP1_LinkTestado )
		{
			execute(out aP0_isComunicou, out aP1_LinkTestado, out aP2_ErrorDsc);
			return AV8ErrorDsc ;
		}

		/// <summary>
		/// Same output contract as execute, but runs through the base SubmitImpl; outputs are read
		/// from the fields as they stand when it returns.
		/// </summary>
		public void executeSubmit( out bool aP0_isComunicou ,
								   out String aP1_LinkTestado ,
								   out String aP2_ErrorDsc )
		{
			this.AV10isComunicou = false ;
			this.AV17LinkTestado = "" ;
			this.AV8ErrorDsc = "" ;
			SubmitImpl();
			aP0_isComunicou=this.AV10isComunicou;
			aP1_LinkTestado=this.AV17LinkTestado;
			aP2_ErrorDsc=this.AV8ErrorDsc;
		}

		protected override void ExecutePrivate( )
		{
			AV10isComunicou = false;
			// The flag returned by pnuc381 picks the row in conditional_P016P2: true selects
			// WsvCodigo 6, false selects 2.
			GXt_boolean1 = AV16isPruebas;
			new pnuc381(context ).execute(  out  GXt_boolean1) ;
			AV16isPruebas = GXt_boolean1;
			// These values become dynConstraints for cursor 0; getDynamicStatement casts index 0
			// to bool and index 1 to long, and the SQL text depends only on the flag.
			pr_default.dynParam(0, new Object[]{ new Object[]{
												 AV16isPruebas ,
												 A214WsvCodigo } ,
												 new int[]{
												 10, 4
												 }
			});
			/* Using cursor P016P2 */
			pr_default.execute(0);
			// Status 101 means no more rows. Only the first row is used. With no row, the endpoint
			// variables keep their initialize values: an empty server and URL, and protocol and
			// port 0.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A214WsvCodigo = P016P2_A214WsvCodigo[0];
				A217WsvServidor = P016P2_A217WsvServidor[0];
				A216WsvProtocolo = P016P2_A216WsvProtocolo[0];
				A219WsvPorta = P016P2_A219WsvPorta[0];
				n219WsvPorta = P016P2_n219WsvPorta[0];
				A218WsvURLBase = P016P2_A218WsvURLBase[0];
				// Trimming keeps padding blanks out of the host name and the request path.
				AV14WsvServidor = StringUtil.Trim( A217WsvServidor);
				AV13WsvProtocolo = A216WsvProtocolo;
				AV12WsvPorta = A219WsvPorta;
				AV15WsvURLBase = StringUtil.Trim( A218WsvURLBase);
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(0);
			try
			{
				AV9HTTPClient.Host = AV14WsvServidor;
				AV9HTTPClient.Secure = (int)(AV13WsvProtocolo);
				AV9HTTPClient.Port = AV12WsvPorta;
				AV9HTTPClient.Timeout = 15;
				// pnuc067 receives the client by ref after host, port and timeout are set, so it
				// can change or replace it before the request.
				new pnuc067(context ).execute( ref  AV9HTTPClient) ;
				// Sets the allowed TLS versions for the whole process before the request, so every
				// later ServicePointManager connection is affected.
				System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;
				// Example: URL base "/ws/Service" gives GET "/ws/Service?wsdl" on the configured
				// host.
				AV9HTTPClient.Execute("GET", AV15WsvURLBase+"?wsdl");
				AV11Retorno = ((object)(AV9HTTPClient)).ToString();
				// Success depends only on the response text being non-blank after a right trim;
				// any non-blank body counts as communication.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11Retorno)) )
				{
					AV10isComunicou = false;
					AV8ErrorDsc = "¡El retorno está en blanco!";
				}
				else
				{
					AV10isComunicou = true;
				}
				// The tested link is built whether or not the response was blank. It is skipped
				// only if an earlier step throws.
				GXt_char2 = AV17LinkTestado;
				new pnuc111(context ).execute(  AV13WsvProtocolo,  AV14WsvServidor,  AV12WsvPorta,  AV15WsvURLBase, out  GXt_char2) ;
				AV17LinkTestado = GXt_char2;
			}
			catch (Exception e)
			{
				AV10isComunicou = false;
				AV8ErrorDsc = e.Message;
			}
			cleanup();
		}

		/// <summary>
		/// Closes cursors, closes connections only when this instance owns the context, then exits.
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
		/// One-element arrays serve as fetch buffers; getResults writes row values into them by
		/// index 0–5, matching their order here.
		/// </summary>
		public override void initialize( )
		{
			AV17LinkTestado = "";
			AV8ErrorDsc = "";
			P016P2_A214WsvCodigo = new long[1] ;
			P016P2_A217WsvServidor = new string[] {""} ;
			P016P2_A216WsvProtocolo = new short[1] ;
			P016P2_A219WsvPorta = new int[1] ;
			P016P2_n219WsvPorta = new bool[] {false} ;
			P016P2_A218WsvURLBase = new string[] {""} ;
			A217WsvServidor = "";
			A218WsvURLBase = "";
			AV14WsvServidor = "";
			AV15WsvURLBase = "";
			AV9HTTPClient = new GeneXus.Http.Client.GxHttpClient( context);
			AV11Retorno = "";
			GXt_char2 = "";
			pr_default = new DataStoreProvider(context, new pnuc521__default(),
				new Object[][] {
					new Object[] {
					P016P2_A214WsvCodigo, P016P2_A217WsvServidor, P016P2_A216WsvProtocolo, P016P2_A219WsvPorta, P016P2_n219WsvPorta, P016P2_A218WsvURLBase
					}
				}
			);
		}

		private short A216WsvProtocolo ;
		private short AV13WsvProtocolo ;
		private int A219WsvPorta ;
		private int AV12WsvPorta ;
		private long A214WsvCodigo ;
		private string GXt_char2 ;
		private bool AV10isComunicou ;
		private bool AV16isPruebas ;
		private bool GXt_boolean1 ;
		private bool n219WsvPorta ;
		private string AV11Retorno ;
		private string AV17LinkTestado ;
		private string AV8ErrorDsc ;
		private string A217WsvServidor ;
		private string A218WsvURLBase ;
		private string AV14WsvServidor ;
		private string AV15WsvURLBase ;
		private GeneXus.Http.Client.GxHttpClient AV9HTTPClient ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P016P2_A214WsvCodigo ;
		private string[] P016P2_A217WsvServidor ;
		private short[] P016P2_A216WsvProtocolo ;
		private int[] P016P2_A219WsvPorta ;
		private bool[] P016P2_n219WsvPorta ;
		private string[] P016P2_A218WsvURLBase ;
		private bool aP0_isComunicou ;
		private string aP1_LinkTestado ;
		private string aP2_ErrorDsc ;
	}

	/// <summary>
	/// Cursor helper for pnuc521: it supplies one read-only cursor whose SQL is built at run time.
	/// </summary>
	public class pnuc521__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// The two conditions are complementary, so exactly one WsvCodigo filter is added. Only
		/// slot 0 of the returned array, the SQL text, is filled.
		/// </summary>
		protected Object[] conditional_P016P2( IGxContext context ,
											   bool AV16isPruebas ,
											   long A214WsvCodigo )
		{
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			string scmdbuf;
			Object[] GXv_Object3 = new Object[2];
			scmdbuf = "SELECT TOP 1 [WsvCodigo], [WsvServidor], [WsvProtocolo], [WsvPorta], [WsvURLBase] FROM [TNUC011] WITH (NOLOCK)";
			if ( ! AV16isPruebas )
			{
				AddWhere(sWhereString, "([WsvCodigo] = 2)");
			}
			if ( AV16isPruebas )
			{
				AddWhere(sWhereString, "([WsvCodigo] = 6)");
			}
			scmdbuf = scmdbuf + sWhereString;
			scmdbuf += " ORDER BY [WsvCodigo]";
			GXv_Object3[0] = scmdbuf;
			return GXv_Object3 ;
		}

		/// <summary>
		/// Cursor 0 gets the flag-dependent SQL; any other cursor number falls back to the base
		/// class.
		/// </summary>
		public override Object [] getDynamicStatement( int cursor ,
													   IGxContext context ,
													   Object[] dynConstraints )
		{
			switch ( cursor )
			{
				case 0 :
					return conditional_P016P2(context, (bool)dynConstraints[0] , (long)dynConstraints[1] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		/// <summary>
		/// def is static, built on the first call and shared by every instance. The parameter list
		/// is empty because the filter values are literals in the SQL text.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP016P2;
				 prmP016P2 = new Object[] {
				} ;
				def= new CursorDef[] {
					new CursorDef("P016P2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP016P2, 1,GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		/// <summary>
		/// Column ordinals 1–5 map to buffers 0–5; buffer 4 holds whether column 4, the port, was
		/// NULL.
		/// </summary>
		public void getResults( int cursor ,
											IFieldGetter rslt ,
											Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((int[]) buf[3])[0] = rslt.getInt(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((string[]) buf[5])[0] = rslt.getVarchar(5);
					break;
			}
		}

	}

	/// <summary>
	/// Inserts one TNUC025 row for a company RUC and type, holding the given file content.
	/// </summary>
	public class pnuc118 : GXProcedure
	{
		public pnuc118( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");

			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pnuc118( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( String aP0_EmpRuc ,
							 short aP1_WebXMLTipo ,
							 string aP2_WebXMLArquivo )
		{
			this.AV8EmpRuc = aP0_EmpRuc;
			this.AV9WebXMLTipo = aP1_WebXMLTipo;
			this.AV11WebXMLArquivo = aP2_WebXMLArquivo;
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( String aP0_EmpRuc ,
								   short aP1_WebXMLTipo ,
								   string aP2_WebXMLArquivo )
		{
			this.AV8EmpRuc = aP0_EmpRuc;
			this.AV9WebXMLTipo = aP1_WebXMLTipo;
			this.AV11WebXMLArquivo = aP2_WebXMLArquivo;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			GXt_int1 = AV10WebXMLCodigo;
			// The key joins RUC and type. Example: RUC "12345" and type 3 give Str " 3", trimmed
			// to "3", so the key is "12345_3". pnuc095's out value becomes WebXMLCodigo.
			new pnuc095(context ).execute(  "TNUC025",  AV8EmpRuc+"_"+StringUtil.Trim( StringUtil.Str( (decimal)(AV9WebXMLTipo), 2, 0)), out  GXt_int1) ;
			AV10WebXMLCodigo = GXt_int1;

			A156EmpRuc = AV8EmpRuc;
			A1016WebXMLTipo = AV9WebXMLTipo;
			A1017WebXMLCodigo = AV10WebXMLCodigo;
			A1018WebXMLArquivo = AV11WebXMLArquivo;
			// New rows always start in state "N".
			A1019WebXMLEstado = "N";
			/* Using cursor P00EN2 */
			pr_default.execute(0, new Object[] {A156EmpRuc, A1016WebXMLTipo, A1017WebXMLCodigo, A1018WebXMLArquivo, A1019WebXMLEstado});
			pr_default.close(0);
			// Marks TNUC025 as changed for the smart cache after the insert.
			pr_default.SmartCacheProvider.SetUpdated("TNUC025") ;
			// Status 1 is treated as a failed insert and reported through Gx_err and the
			// GXM_noupdate message; otherwise the error state is cleared.
			if ( (pr_default.getStatus(0) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			cleanup();
		}

		/// <summary>
		/// The commit runs before cursors close and does not depend on Gx_err.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("pnuc118",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// No fetch buffers are needed because the only cursor is an insert.
		/// </summary>
		public override void initialize( )
		{
			A156EmpRuc = "";
			A1018WebXMLArquivo = "";
			A1019WebXMLEstado = "";
			Gx_emsg = "";
			pr_default = new DataStoreProvider(context, new pnuc118__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
		}

		private short A1016WebXMLTipo ;
		private short AV9WebXMLTipo ;
		private int GX_INS129 ;
		private long AV10WebXMLCodigo ;
		private long GXt_int1 ;
		private long A1017WebXMLCodigo ;
		private string AV8EmpRuc ;
		private string A156EmpRuc ;
		private string Gx_emsg ;
		private string AV11WebXMLArquivo ;
		private string A1018WebXMLArquivo ;
		private string A1019WebXMLEstado ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

	public class pnuc118__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Its only cursor is an UpdateCursor, since it writes and reads nothing.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new UpdateCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00EN2;
				 // These parameters must stay in the same order as the values array passed to
				 // pr_default.execute in ExecutePrivate.
				 prmP00EN2 = new Object[] {
				new ParDef("@EmpRuc",GXType.Char,12,0) ,
				new ParDef("@WebXMLTipo",GXType.Int16,2,0) ,
				new ParDef("@WebXMLCodigo",GXType.Int64,10,0) ,
				new ParDef("@WebXMLArquivo",GXType.VarChar,2097152,0) ,
				new ParDef("@WebXMLEstado",GXType.VarChar,1,0)
				} ;
				def= new CursorDef[] {
					new CursorDef("P00EN2", "INSERT INTO [TNUC025]([EmpRuc], [WebXMLTipo], [WebXMLCodigo], [WebXMLArquivo], [WebXMLEstado]) VALUES(@EmpRuc, @WebXMLTipo, @WebXMLCodigo, @WebXMLArquivo, @WebXMLEstado)", GxErrorMask.GX_NOMASK, prmP00EN2)
				};
			}
		}

		/// <summary>
		/// Left empty because the insert returns no result set.
		/// </summary>
		public void getResults( int cursor ,
											IFieldGetter rslt ,
											Object[] buf )
		{
		}

	}

}
