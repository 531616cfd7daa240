/*
 * Runs as a long-lived consumer that turns queued user-activity messages into rows of the tlog003
 * table in the Logs data store. Unless pnuc308 reports true, it reads two buffer settings from
 * configuration, connects, starts buffering the "Logs_Usuario" queue, and then polls in an endless
 * loop; it exits the process once the connection drops. Each message is parsed from JSON into
 * AV19SDTLogUsuario. S121 adds the user email and S131 the branch name, both from the Default
 * store, and pnuc095 supplies a sequence value. S111 inserts the row, and only then is the message
 * acknowledged. Any exception ends the loop: RollbackDataStores is called, S141 records the error,
 * and cleanup commits and closes the stores.
 */
using System;
using GX;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
/// <summary>
/// ExecutePrivate drives the consumer loop, and the S1xx methods are its subroutines, which share
/// state through the fields below rather than through parameters.
/// </summary>
public class selradexsusuario : GXProcedure
{
	public static int Main( string[] args)
	{
		return new selradexsusuario().MainImpl( args);
	}
	public int executeCmdLine( String[] args)
	{
		return ExecuteCmdLine(args);
	}
	protected override int ExecuteCmdLine( String[] args)
	{
			execute();
			return GXRuntime.ExitCode;
	}
	/// <summary>
	/// Standalone constructor: it creates and owns a new context, so IsMain is true and cleanup
	/// closes the connections.
	/// </summary>
	public selradexsusuario( )
	{
		context = new GeneXus.Application.GxContext( );
		DataStoreUtil.LoadDataStores( context);
		dsLogs = context.GetDataStore("Logs");
		dsDefault = context.GetDataStore("Default");
		IsMain = true;
		context.SetDefaultTheme("Blank", false);
	}
	/// <summary>
	/// Constructor for calls from another program: it reuses the caller's context, and IsMain false
	/// keeps cleanup from closing that context's connections.
	/// </summary>
	public selradexsusuario( IGxContext context )
	{
		this.context = context;
		IsMain = false;
		dsLogs = context.GetDataStore("Logs");
		dsDefault = context.GetDataStore("Default");
	}
	public void execute( )
	{
			initialize();
			ExecutePrivate();
	}

	public void executeSubmit( )
	{
		SubmitImpl();
	}
	protected override void ExecutePrivate( )
	{
		// pnuc308 returns its flag through an out parameter, so the value passes through the
		// GXt_boolean1 temporary; when the flag is true, the consumer is skipped and the method
		// goes straight to cleanup.
		GXt_boolean1 = AV15isNuvem;
		new pnuc308(context ).execute( out  GXt_boolean1) ;
		AV15isNuvem = GXt_boolean1;
		try
		{
			if ( !(AV15isNuvem) )
			{
				// Settings are parsed with '.' as the decimal separator and truncated by the cast,
				// so a setting of "500" gives a buffer limit of 500.
				AV18RabbitBufferLimit = (int)(NumberUtil.Val( GxConfigs.getconfigs("RabbitBufferLimit"), "."));
				AV17RabbitAmount = (long)(NumberUtil.Val( GxConfigs.getconfigs("RabbitAmount"), "."));
				GxRabbitConexao = new SdtGxRabbit(context).connect();
				GxRabbitConexao.startmessagebufferingservice("Logs_Usuario", AV18RabbitBufferLimit);
				// The loop has no exit condition of its own; it ends through Environment.Exit when
				// the connection is lost, or through the catch block when anything throws.
				while ( true )
				{
					if ( ! GxRabbitConexao.estaconectado() )
					{
						Environment.Exit( 0 );
					}
					// Fetches up to AV17RabbitAmount buffered messages; an empty batch just leads
					// to another poll.
					GxRabbitMensagensRecebidas = GxRabbitConexao.getbuffermessages((int)(AV17RabbitAmount));
					GxRabbitMensagemRecebidaCollection = GxRabbitMensagensRecebidas.gxTpr_Mensagens;
					AV8ContMensagem = (int)(GxRabbitMensagemRecebidaCollection.Count);
					if ( AV8ContMensagem > 0 )
					{
						// The collection is 1-based, so the index runs from 1 to Count inclusive;
						// for example, 3 messages give indexes 1, 2 and 3.
						AV23GXV1 = 1;
						while ( AV23GXV1 <= GxRabbitMensagemRecebidaCollection.Count )
						{
							GxRabbitMensagemRecebida = ((SdtGxRabbitMensagemRecebida)GxRabbitMensagemRecebidaCollection.Item(AV23GXV1));
							// A fresh item is created for each message, so fields missing from the
							// JSON are not carried over from the previous message.
							AV19SDTLogUsuario = new SdtSDTLogUsuario_SDTLogUsuarioItem(context);
							AV19SDTLogUsuario.FromJSonString(GxRabbitMensagemRecebida.getstring(), null);
							/* Execute user subroutine: 'PROCESSAMENSAGENS' */
							S111 ();
							if (returnInSub)
							{
								cleanup();
								return;
							}
							// The message is acknowledged only after S111 has inserted and
							// committed its row; if S111 throws, the message stays unacknowledged
							// and control leaves through the catch block.
							GxRabbitMensagemRecebida.ack();
							AV23GXV1 = (int)(AV23GXV1 + 1);
						}
					}
				}
			}
		}
		catch ( Exception e )
		{
			// Any failure, including one inside the message loop, lands here and ends the
			// consumer.
			context.RollbackDataStores("perlogsusuario",pr_default);
			AV16LogErrDescricao = e.ToString();
			AV16LogErrDescricao = "ct_Falha ao tentar inserir dados do log do usuário: " + AV16LogErrDescricao;
			AV20TipoLog = 1;
			/* Execute user subroutine: 'GRAVALOG' */
			S141 ();
			if (returnInSub)
			{
				cleanup();
				return;
			}
		}
		cleanup();
	}

	/// <summary>
	/// Builds and inserts one tlog003 row from AV19SDTLogUsuario. S121 and S131 must run first
	/// because they fill AV21UsrEmail and AV9EmpNomSucursal, which are used below.
	/// </summary>
	protected void S111( )
	{
		/* 'PROCESSAMENSAGENS' Routine */
		returnInSub = false;
		GXt_int2 = AV22UsrLogSeq;
		// pnuc095 returns the sequence value for the row. It is given the table name TLOG003 and
		// the message's timestamp with its time reset, formatted as a '/'-separated date string.
		new pnuc095(context ).execute(  "TLOG003",  StringUtil.Trim( context.localUtil.DToC( DateTimeUtil.ResetTime( AV19SDTLogUsuario.gxTpr_Usrlogdatahora ), 2, "/")), out  GXt_int2) ;
		AV22UsrLogSeq = GXt_int2;
		/* Execute user subroutine: 'BUSCAUSRDATA' */
		S121 ();
		if (returnInSub) return;
		/* Execute user subroutine: 'BUSCAEMPDATA' */
		S131 ();
		if (returnInSub) return;
		A2435LgUsrSeq = AV22UsrLogSeq;
		A2436LgUsrDataHora = AV19SDTLogUsuario.gxTpr_Usrlogdatahora;
		A2437LgUsrCodigo = AV19SDTLogUsuario.gxTpr_Usrcodigo;
		A2443LgUsrEmail = AV21UsrEmail;
		A2438LgUsrDescricao = AV19SDTLogUsuario.gxTpr_Usrlogdescricao;
		A2439LgUsrObjeto = AV19SDTLogUsuario.gxTpr_Usrlogobjeto;
		// Clearing the n-flags makes the three nullable columns take the assigned values instead
		// of NULL.
		n2439LgUsrObjeto = false;
		A2440LgUsrEmpresa = AV19SDTLogUsuario.gxTpr_Usrlogempcodigo;
		n2440LgUsrEmpresa = false;
		A2441LgUsrNomSucursal = AV9EmpNomSucursal;
		n2441LgUsrNomSucursal = false;
		/* Using cursor P01LN2 */
		pr_logs.execute(0, new Object[] {A2435LgUsrSeq, A2436LgUsrDataHora, A2437LgUsrCodigo, A2443LgUsrEmail, A2438LgUsrDescricao, n2439LgUsrObjeto, A2439LgUsrObjeto, n2440LgUsrEmpresa, A2440LgUsrEmpresa, n2441LgUsrNomSucursal, A2441LgUsrNomSucursal});
		pr_logs.close(0);
		// Marks tlog003 as changed for the smart cache.
		pr_logs.SmartCacheProvider.SetUpdated("tlog003");
		// A status of 1 after the insert is reported through Gx_err and the GXM_noupdate message;
		// the loop continues and acknowledges the message either way.
		if ( (pr_logs.getStatus(0) == 1) )
		{
			context.Gx_err = 1;
			Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
		}
		else
		{
			context.Gx_err = 0;
			Gx_emsg = "";
		}
		// Commits through the context once per message, before the caller acknowledges that
		// message.
		context.CommitDataStores("perlogsusuario",pr_default);
	}

	/// <summary>
	/// Looks up the user's email by UsrCodigo. The while/break reads at most one row, and status
	/// 101 means the cursor returned none.
	/// </summary>
	protected void S121( )
	{
		/* 'BUSCAUSRDATA' Routine */
		returnInSub = false;
		// Found flag: it stays 0 when no user row matches.
		AV24GXLvl66 = 0;
		/* Using cursor P01LN3 */
		pr_default.execute(0, new Object[] {AV19SDTLogUsuario.gxTpr_Usrcodigo});
		while ( (pr_default.getStatus(0) != 101) )
		{
			A491UsrCodigo = P01LN3_A491UsrCodigo[0];
			A486UsrEmail = P01LN3_A486UsrEmail[0];
			AV24GXLvl66 = 1;
			AV21UsrEmail = A486UsrEmail;
			break;
		}
		pr_default.close(0);
		// Without a matching user, messages from object PNUC385 get "WEB SERVICE" and all others
		// get "SOPORTE", so AV21UsrEmail is set for every message.
		if ( AV24GXLvl66 == 0 )
		{
			if ( StringUtil.StrCmp(AV19SDTLogUsuario.gxTpr_Usrlogobjeto, "PNUC385") == 0 )
			{
				AV21UsrEmail = "WEB SERVICE";
			}
			else
			{
				AV21UsrEmail = "SOPORTE";
			}
		}
	}

	/// <summary>
	/// Fetches the branch name for the message's company code with the same read-one-row pattern;
	/// when no company matches, AV9EmpNomSucursal keeps the value it held before the call.
	/// </summary>
	protected void S131( )
	{
		/* 'BUSCAEMPDATA' Routine */
		returnInSub = false;
		/* Using cursor P01LN4 */
		pr_default.execute(1, new Object[] {AV19SDTLogUsuario.gxTpr_Usrlogempcodigo});
		while ( (pr_default.getStatus(1) != 101) )
		{
			A1EmpCodigo = P01LN4_A1EmpCodigo[0];
			A563EmpNomSucursal = P01LN4_A563EmpNomSucursal[0];
			AV9EmpNomSucursal = A563EmpNomSucursal;
			break;
		}
		pr_default.close(1);
	}

	/// <summary>
	/// Called only from the catch block. At that point AV19SDTLogUsuario holds the last message
	/// parsed, or the blank item from initialize when none was parsed.
	/// </summary>
	protected void S141( )
	{
		/* 'GRAVALOG' Routine */
		returnInSub = false;
		// Passes the company code as the first argument, with 13 and 0 as fixed codes, the program
		// name "SelraDexsUsuario", and log type 1 set by the caller.
		new plog005(context ).execute(  AV19SDTLogUsuario.gxTpr_Usrlogempcodigo,  "",  13,  0,  AV16LogErrDescricao,  AV26Pgmname,  AV20TipoLog) ;
	}

	/// <summary>
	/// Commits pending work and closes the cursors, and it closes connections only when this
	/// instance owns its context; ExitApp runs in every case.
	/// </summary>
	public override void cleanup( )
	{
		context.CommitDataStores("perlogsusuario",pr_default);
		CloseCursors();
		if ( IsMain )
		{
			context.CloseConnections();
		}
		ExitApp();
	}

	/// <summary>
	/// Runs before ExecutePrivate on every execute; the placeholder objects created here are
	/// replaced once the connection is made and batches arrive.
	/// </summary>
	public override void initialize( )
	{
		AV21UsrEmail = "";
		GxConfigs = new SdtGxConfigs(context);
		GxRabbitConexao = new SdtGxRabbitConexao(context);
		GxRabbitMensagensRecebidas = new SdtGxRabbitMensagensRecebidas(context);
		GxRabbitMensagemRecebidaCollection = new GXExternalCollection<SdtGxRabbitMensagemRecebida>( context, "SdtGxRabbitMensagemRecebida", "GeneXus.Programs");
		GxRabbitMensagemRecebida = new SdtGxRabbitMensagemRecebida(context);
		AV19SDTLogUsuario = new SdtSDTLogUsuario_SDTLogUsuarioItem(context);
		AV16LogErrDescricao = "";
		A2436LgUsrDataHora = (DateTime)(DateTime.MinValue);
		A2443LgUsrEmail = "";
		A2438LgUsrDescricao = "";
		A2439LgUsrObjeto = "";
		A2441LgUsrNomSucursal = "";
		AV9EmpNomSucursal = "";
		Gx_emsg = "";
		// One-element buffers shared with pr_default: getResults writes the fetched row into index
		// 0, where S121 and S131 read it.
		P01LN3_A491UsrCodigo = new long[1] ;
		P01LN3_A486UsrEmail = new string[] {""} ;
		A486UsrEmail = "";
		P01LN4_A1EmpCodigo = new long[1] ;
		P01LN4_A563EmpNomSucursal = new string[] {""} ;
		A563EmpNomSucursal = "";
		AV26Pgmname = "";
		pr_logs = new DataStoreProvider(context, new selradexsusuario__logs(),
			new Object[][] {
				new Object[] {
				}
		});
		// The buffer groups must stay in cursor order, with P01LN3 for cursor 0 and P01LN4 for
		// cursor 1, matching selradexsusuario__default.getCursors.
		pr_default = new DataStoreProvider(context, new selradexsusuario__default(),
			new Object[][] {
				new Object[] {
				P01LN3_A491UsrCodigo, P01LN3_A486UsrEmail
				}
				, new Object[] {
				P01LN4_A1EmpCodigo, P01LN4_A563EmpNomSucursal
				}
			}
		);
		/* GeneXus formulas. */
		AV26Pgmname = "SelraDexsUsuario";
	}

	private short AV20TipoLog ;
	/// <summary>
	/// Holds 1 once S121 has found a user row, and 0 otherwise.
	/// </summary>
	private short AV24GXLvl66 ;
	private int AV18RabbitBufferLimit ;
	private int AV8ContMensagem ;
	/// <summary>
	/// 1-based index into the current message batch.
	/// </summary>
	private int AV23GXV1 ;
	private int GX_INS310 ;
	private long AV17RabbitAmount ;
	private long AV22UsrLogSeq ;
	private long GXt_int2 ;
	private long A2435LgUsrSeq ;
	private long A2437LgUsrCodigo ;
	private long A2440LgUsrEmpresa ;
	private long A491UsrCodigo ;
	private long A1EmpCodigo ;
	private string Gx_emsg ;
	private string AV26Pgmname ;
	private DateTime A2436LgUsrDataHora ;
	private bool AV15isNuvem ;
	private bool GXt_boolean1 ;
	/// <summary>
	/// Set to false at the start of each subroutine and checked by the callers after each call.
	/// </summary>
	private bool returnInSub ;
	private bool n2439LgUsrObjeto ;
	private bool n2440LgUsrEmpresa ;
	private bool n2441LgUsrNomSucursal ;
	private string AV16LogErrDescricao ;
	private string A2443LgUsrEmail ;
	private string AV21UsrEmail ;
	private string A2438LgUsrDescricao ;
	private string A2439LgUsrObjeto ;
	private string A2441LgUsrNomSucursal ;
	private string AV9EmpNomSucursal ;
	private string A486UsrEmail ;
	private string A563EmpNomSucursal ;
	private IGxDataStore dsLogs ;
	private IGxDataStore dsDefault ;
	private SdtGxConfigs GxConfigs ;
	private SdtGxRabbitConexao GxRabbitConexao ;
	private SdtGxRabbitMensagensRecebidas GxRabbitMensagensRecebidas ;
	private GXExternalCollection<SdtGxRabbitMensagemRecebida> GxRabbitMensagemRecebidaCollection ;
	private IDataStoreProvider pr_default ;
	private IDataStoreProvider pr_logs ;
	private long[] P01LN3_A491UsrCodigo ;
	private string[] P01LN3_A486UsrEmail ;
	private long[] P01LN4_A1EmpCodigo ;
	private string[] P01LN4_A563EmpNomSucursal ;
	private SdtGxRabbitMensagemRecebida GxRabbitMensagemRecebida ;
	private SdtSDTLogUsuario_SDTLogUsuarioItem AV19SDTLogUsuario ;
}

/// <summary>
/// Data-store helper for the Logs store; it defines the single insert cursor that S111 uses.
/// </summary>
public class selradexsusuario__logs : DataStoreHelperBase, IDataStoreHelper
{
	public ICursor[] getCursors( )
	{
		cursorDefinitions();
		return new Cursor[] {
			new UpdateCursor(def[0])
		};
	}

	/// <summary>
	/// Cursor definitions are built once into this static array, which all instances share.
	/// </summary>
	private static CursorDef[] def;
	private void cursorDefinitions( )
	{
		if ( def == null )
		{
			 Object[] prmP01LN2;
			 prmP01LN2 = new Object[] {
			new ParDef("LgUsrSeq",GXType.Int64,10,0) ,
			new ParDef("LgUsrDataHora",GXType.DateTime,10,8) ,
			new ParDef("LgUsrCodigo",GXType.Int64,10,0) ,
			new ParDef("LgUsrEmail",GXType.VarChar,100,0) ,
			new ParDef("LgUsrDescricao",GXType.VarChar,255,0) ,
			new ParDef("LgUsrObjeto",GXType.VarChar,100,0){Nullable=true} ,
			new ParDef("LgUsrEmpresa",GXType.Int64,10,0){Nullable=true} ,
			new ParDef("LgUsrNomSucursal",GXType.VarChar,34,0){Nullable=true}
			};
			 // The insert is wrapped in a savepoint that is released on success, and its error
			 // mask includes GX_ROLLBACKSAVEPOINT.
			 def = new CursorDef[] {
				 new CursorDef("P01LN2", "SAVEPOINT gxupdate;INSERT INTO tlog003(lgusrseq, lgusrdatahora, lgusrcodigo, lgusremail, lgusrdescricao, lgusrobjeto, lgusrempresa, lgusrnomsucursal) VALUES(:LgUsrSeq, :LgUsrDataHora, :LgUsrCodigo, :LgUsrEmail, :LgUsrDescricao, :LgUsrObjeto, :LgUsrEmpresa, :LgUsrNomSucursal);RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKLOOPLOCK,prmP01LN2)
			}
			;
		}
	}

	/// <summary>
	/// Left empty because the insert returns no rows.
	/// </summary>
	public void getResults( int cursor ,
			IFieldGetter rslt ,
			Object[] buf )
	{
	}

	public override string getDataStoreName( )
	{
		return "LOGS";
	}
	public void setParameters(int cursor, IFieldSetter stmt, object[] parms) { base.setParameters(cursor, stmt, parms); }


}

/// <summary>
/// Data-store helper for the Default store, with the two read cursors that S121 and S131 use.
/// </summary>
public class selradexsusuario__default : DataStoreHelperBase, IDataStoreHelper
{
	public ICursor[] getCursors( )
	{
		cursorDefinitions();
		return new Cursor[] {
			new ForEachCursor(def[0])
			, new ForEachCursor(def[1])
		};
	}

	private static CursorDef[] def;
	private void cursorDefinitions( )
	{
		if ( def == null )
		{
			 Object[] prmP01LN3;
			 prmP01LN3 = new Object[] {
			new ParDef("@AV19SDTLogUsuario__Usrcodigo",GXType.Decimal,10,0)
			};
			 Object[] prmP01LN4;
			 prmP01LN4 = new Object[] {
			new ParDef("@AV19SDTL_1Usrlogempcodigo",GXType.Decimal,10,0)
			};
			 // Both queries fetch TOP 1 with NOLOCK, and their parameters are declared as
			 // Decimal(10,0) although the codes are held in long fields.
			 def = new CursorDef[] {
				 new CursorDef("P01LN3", "SELECT TOP 1 [UsrCodigo], [UsrEmail] FROM [TNUC002] WITH (NOLOCK) WHERE [UsrCodigo] = @AV19SDTLogUsuario__Usrcodigo ORDER BY [UsrCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01LN3,1, GxCacheFrequency.OFF ,false,true)
				,new CursorDef("P01LN4", "SELECT TOP 1 [EmpCodigo], [EmpNomSucursal] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV19SDTL_1Usrlogempcodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01LN4,1, GxCacheFrequency.OFF ,false,true)
			}
			;
		}
	}

	public void getResults( int cursor ,
			IFieldGetter rslt ,
			Object[] buf )
	{
		// Copies column 1 as a long and column 2 as a varchar into element 0 of the buffers
		// registered in initialize; both cursors share this shape.
		switch ( cursor )
		{
			case 0 :
				((long[]) buf[0])[0] = rslt.getLong(1);
				((string[]) buf[1])[0] = rslt.getVarchar(2);
				return;
			case 1 :
				((long[]) buf[0])[0] = rslt.getLong(1);
				((string[]) buf[1])[0] = rslt.getVarchar(2);
				return;
		}
	}
	public void setParameters(int cursor, IFieldSetter stmt, object[] parms) { base.setParameters(cursor, stmt, parms); }


}
}
