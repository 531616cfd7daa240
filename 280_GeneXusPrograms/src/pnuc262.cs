/*
 * Updates one row of table TNUC021 for each item in a queue collection and writes a log entry for
 * each row it changes. ExecutePrivate gets a single timestamp from pnuc140 and walks the
 * collection, skipping items whose FilSequencial is zero. For each remaining item it copies the
 * item's keys and status into fields and calls S111. S111 locks the matching row with a SELECT TOP
 * 1 ... WITH (UPDLOCK) cursor and rewrites it, then builds a message from text 768 and logs it
 * through plog004. Cursor numbers passed to pr_default index the array from
 * pnuc262__default.getCursors, and cleanup commits all the updates together.
 */
using System;
using System.Data.SqlClient;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
/// <summary>
/// pnuc262
/// </summary>
public class pnuc262 : GXProcedure
{
	#region Constructors

	/// <summary>
	/// Creates its own context and data stores and marks itself as main, so cleanup also closes the
	/// connections.
	/// </summary>
	public pnuc262()
	   : base()
	{
		context = new GxContext();
		DataStoreUtil.LoadDataStores(context);
		dsDashboards = context.GetDataStore("Dashboards");
		dsLogs = context.GetDataStore("Logs");
		dsDefault = context.GetDataStore("Default");
		IsMain = true;
		context.SetDefaultTheme("Blank", false);
	}

	/// <summary>
	/// Uses the caller's context with IsMain false: cleanup still commits, but it leaves the
	/// connections open for the caller.
	/// </summary>
	public pnuc262(IGxContext context)
	{
		this.context = context;
		IsMain = false;
		dsDashboards = context.GetDataStore("Dashboards");
		dsLogs = context.GetDataStore("Logs");
		dsDefault = context.GetDataStore("Default");
	}
	#endregion

	#region Service Methods

	/// <summary>
	/// initialize must run before ExecutePrivate because it builds pr_default and the cursor
	/// buffers that S111 reads.
	/// </summary>
	public void execute( GXBaseCollection<SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem> aP0_SDT_PNUC081_Filas ,
					  String aP1_StatusTarefa ,
					  long aP2_FilUsrCodigo ,
					  String aP3_UsrEmail )
	{
		this.AV12SDT_PNUC081_Filas = aP0_SDT_PNUC081_Filas;
		this.AV10StatusTarefa = aP1_StatusTarefa;
		this.AV11FilUsrCodigo = aP2_FilUsrCodigo;
		this.AV18UsrEmail = aP3_UsrEmail;
		initialize();
		ExecutePrivate();
	}

	public void executeSubmit( GXBaseCollection<SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem> aP0_SDT_PNUC081_Filas ,
							   String aP1_StatusTarefa ,
							   long aP2_FilUsrCodigo ,
							   String aP3_UsrEmail )
	{
		this.AV12SDT_PNUC081_Filas = aP0_SDT_PNUC081_Filas;
		this.AV10StatusTarefa = aP1_StatusTarefa;
		this.AV11FilUsrCodigo = aP2_FilUsrCodigo;
		this.AV18UsrEmail = aP3_UsrEmail;
		SubmitImpl();
	}

	protected override void ExecutePrivate( )
	{
		// GXt_dtime1 takes the out value, and every row updated in this call gets the same
		// timestamp AV15Now.
		GXt_dtime1 = AV15Now;
		new pnuc140(context ).execute( out  GXt_dtime1) ;
		AV15Now = GXt_dtime1;
		AV25GXV1 = 1;
		// The index is 1-based, so it runs Item(1) through Item(Count); an empty collection skips
		// the loop, and only cleanup with its commit runs.
		while ( AV25GXV1 <= AV12SDT_PNUC081_Filas.Count )
		{
			AV13Fila = ((SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem)AV12SDT_PNUC081_Filas.Item(AV25GXV1));
			// An item with FilSequencial 0 is skipped without any query, so it gets no update and
			// no log.
			if ( ! (0==AV13Fila.gxTpr_Filsequencial) )
			{
				AV14EmpCodigo = AV13Fila.gxTpr_Empcodigo;
				AV9FilSequencial = AV13Fila.gxTpr_Filsequencial;
				AV19FilStatus = AV13Fila.gxTpr_Filstatus;
				S111 ();
				// When returnInSub is set, the loop stops and cleanup runs at once; S111 resets it
				// to false on entry.
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			AV25GXV1 = (int)(AV25GXV1+1);
		}
		cleanup();
	}

	protected void S111( )
	{
		/* 'ATUALIZARFILA' Routine */
		returnInSub = false;
		// This flag stays false when no row matches the keys, which suppresses the log message
		// below.
		AV17isAtualizou = false;
		// StrCmp needs an exact match with "C"; any other value, including an empty string, takes
		// the else branch and also resets the creation time.
		if ( StringUtil.StrCmp(AV10StatusTarefa, "C") == 0 )
		{
			/* Using cursor P00PM2 */
			pr_default.execute(0, new Object[] {AV14EmpCodigo, AV9FilSequencial});
			// Cursor 0 (P00PM2) returns at most one row and locks it for update; status 101 means
			// no row, so an unknown key leaves the table untouched.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// These values come from the buffer arrays that getResults case 0 fills; each n
				// flag records whether the column was NULL.
				A846FilSequencial = P00PM2_A846FilSequencial[0];
				A1EmpCodigo = P00PM2_A1EmpCodigo[0];
				A848FilStatus = P00PM2_A848FilStatus[0];
				A1399FilUsrCodigo = P00PM2_A1399FilUsrCodigo[0];
				n1399FilUsrCodigo = P00PM2_n1399FilUsrCodigo[0];
				A1326FilFchHorEjecucion = P00PM2_A1326FilFchHorEjecucion[0];
				n1326FilFchHorEjecucion = P00PM2_n1326FilFchHorEjecucion[0];
				// Setting the n flags to false makes the UPDATE write the user and execution time
				// as real values instead of NULL.
				A848FilStatus = AV10StatusTarefa;
				A1399FilUsrCodigo = AV11FilUsrCodigo;
				n1399FilUsrCodigo = false;
				A1326FilFchHorEjecucion = AV15Now;
				n1326FilFchHorEjecucion = false;
				AV17isAtualizou = true;
				/* Using cursor P00PM3 */
				pr_default.execute(1, new Object[] {A848FilStatus, n1399FilUsrCodigo, A1399FilUsrCodigo, n1326FilFchHorEjecucion, A1326FilFchHorEjecucion, A1EmpCodigo, A846FilSequencial});
				// Cursor 1 (P00PM3) updates the row by EmpCodigo and FilSequencial and is closed
				// right away.
				pr_default.close(1);
				// Tells the smart cache provider that TNUC021 changed.
				pr_default.SmartCacheProvider.SetUpdated("TNUC021");
				// The loop ends after the first row; together with TOP 1, this means the body runs
				// at most once.
				if (true) break;
			}
			pr_default.close(0);
		}
		else
		{
			/* Using cursor P00PM5 */
			pr_default.execute(3, new Object[] {AV14EmpCodigo, AV9FilSequencial});
			// Cursor 3 (P00PM5) does the same locked lookup but also reads FilFchHorCreacion,
			// because this branch rewrites it.
			while ( (pr_default.getStatus(3) != 101) )
			{
				A846FilSequencial = P00PM5_A846FilSequencial[0];
				A1EmpCodigo = P00PM5_A1EmpCodigo[0];
				A848FilStatus = P00PM5_A848FilStatus[0];
				A1399FilUsrCodigo = P00PM5_A1399FilUsrCodigo[0];
				n1399FilUsrCodigo = P00PM5_n1399FilUsrCodigo[0];
				A1325FilFchHorCreacion = P00PM5_A1325FilFchHorCreacion[0];
				n1325FilFchHorCreacion = P00PM5_n1325FilFchHorCreacion[0];
				A1326FilFchHorEjecucion = P00PM5_A1326FilFchHorEjecucion[0];
				n1326FilFchHorEjecucion = P00PM5_n1326FilFchHorEjecucion[0];
				A848FilStatus = AV10StatusTarefa;
				A1399FilUsrCodigo = AV11FilUsrCodigo;
				n1399FilUsrCodigo = false;
				// The creation time is reset to this run's timestamp.
				A1325FilFchHorCreacion = AV15Now;
				n1325FilFchHorCreacion = false;
				// The last assignment leaves n1326FilFchHorEjecucion true, so cursor 4 writes NULL
				// for the execution time; the MinValue here is not stored as a date.
				A1326FilFchHorEjecucion = DateTime.MinValue;
				n1326FilFchHorEjecucion = false;
				n1326FilFchHorEjecucion = true;
				AV17isAtualizou = true;
				/* Using cursor P00PM6 */
				pr_default.execute(4, new Object[] {A848FilStatus, n1399FilUsrCodigo, A1399FilUsrCodigo, n1325FilFchHorCreacion, A1325FilFchHorCreacion, n1326FilFchHorEjecucion, A1326FilFchHorEjecucion, A1EmpCodigo, A846FilSequencial});
				// Cursor 4 (P00PM6) writes status, user, creation time and execution time in one
				// UPDATE.
				pr_default.close(4);
				pr_default.SmartCacheProvider.SetUpdated("TNUC021");
				if (true) break;
			}
			pr_default.close(3);
		}
		if ( AV17isAtualizou )
		{
			// The value 768 serves both as the message number read from pcfe025 and as the error
			// code passed to plog004.
			AV21ErrCodigo = 768;
			GXt_char2 = AV20descricaoMensagem;
			new pcfe025(context ).execute(  AV21ErrCodigo,  0, out  GXt_char2) ;
			AV20descricaoMensagem = GXt_char2;
			// The sequence is formatted with 10 digits and no decimals, then trimmed, so 42
			// becomes "42".
			AV22str_FilSequencial = StringUtil.Trim( StringUtil.Str( (decimal)(AV9FilSequencial), 10, 0));
			// The old status comes from the collection item, not from the value read from the row,
			// and the new status is the argument AV10StatusTarefa.
			AV23status1 = gxdomainstatustarefa.getDescription(context,AV19FilStatus);
			AV24status2 = gxdomainstatustarefa.getDescription(context,AV10StatusTarefa);
			// The template is filled in order with the sequence, the user's email, and the old and
			// new status descriptions; the five remaining slots get empty strings.
			AV20descricaoMensagem = StringUtil.Format( AV20descricaoMensagem, AV22str_FilSequencial, AV18UsrEmail, AV23status1, AV24status2, "", "", "", "", "");
			// The call logs company 0, origin 39, code 768 and type 3, and passes the program name
			// set at the end of initialize as the object.
			new plog004(context ).execute(  0,  39,  768,  AV20descricaoMensagem,  AV28Pgmname,  3) ;
		}
	}

	public override void cleanup( )
	{
		// The commit runs on both the normal and the early-return path, so all rows changed in one
		// call are committed together before the cursors close.
		this.context.CommitDataStores( "pnuc262",pr_default);
		CloseCursors();
		if ( IsMain )
		{
			context.CloseConnections();
		}
		ExitApp();
	}

	public override void initialize( )
	{
		AV15Now = (DateTime)(DateTime.MinValue);
		GXt_dtime1 = (DateTime)(DateTime.MinValue);
		AV13Fila = new SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem(context);
		// This default is replaced by the item's status before each S111 call.
		AV19FilStatus = "N";
		P00PM2_A846FilSequencial = new long[1] ;
		P00PM2_A1EmpCodigo = new long[1] ;
		P00PM2_A848FilStatus = new string[] {""} ;
		P00PM2_A1399FilUsrCodigo = new long[1] ;
		P00PM2_n1399FilUsrCodigo = new bool[] {false} ;
		P00PM2_A1326FilFchHorEjecucion = new DateTime[] {DateTime.MinValue} ;
		P00PM2_n1326FilFchHorEjecucion = new bool[] {false} ;
		A848FilStatus = "";
		A1326FilFchHorEjecucion = (DateTime)(DateTime.MinValue);
		P00PM5_A846FilSequencial = new long[1] ;
		P00PM5_A1EmpCodigo = new long[1] ;
		P00PM5_A848FilStatus = new string[] {""} ;
		P00PM5_A1399FilUsrCodigo = new long[1] ;
		P00PM5_n1399FilUsrCodigo = new bool[] {false} ;
		P00PM5_A1325FilFchHorCreacion = new DateTime[] {DateTime.MinValue} ;
		P00PM5_n1325FilFchHorCreacion = new bool[] {false} ;
		P00PM5_A1326FilFchHorEjecucion = new DateTime[] {DateTime.MinValue} ;
		P00PM5_n1326FilFchHorEjecucion = new bool[] {false} ;
		A1325FilFchHorCreacion = (DateTime)(DateTime.MinValue);
		AV20descricaoMensagem = "";
		GXt_char2 = "";
		AV22str_FilSequencial = "";
		AV23status1 = "";
		AV24status2 = "";
		AV28Pgmname = "";
		// Each inner array is the buffer list for the cursor at the same index: only the selects 0
		// and 3 have buffers. Their order must match the buf indices used in getResults.
		pr_default = new DataStoreProvider(context, new pnuc262__default(),
		   new Object[][] {
			   new Object[] {
			  P00PM2_A846FilSequencial, P00PM2_A1EmpCodigo, P00PM2_A848FilStatus, P00PM2_A1399FilUsrCodigo, P00PM2_n1399FilUsrCodigo, P00PM2_A1326FilFchHorEjecucion, P00PM2_n1326FilFchHorEjecucion
			  }
			  , new Object[] {
			  }
			  , new Object[] {
			  }
			  , new Object[] {
			  P00PM5_A846FilSequencial, P00PM5_A1EmpCodigo, P00PM5_A848FilStatus, P00PM5_A1399FilUsrCodigo, P00PM5_n1399FilUsrCodigo, P00PM5_A1325FilFchHorCreacion, P00PM5_n1325FilFchHorCreacion, P00PM5_A1326FilFchHorEjecucion, P00PM5_n1326FilFchHorEjecucion
			  }
			  , new Object[] {
			  }
			  , new Object[] {
			  }
		   }
		);
		// The name is set after pr_default is built and is later passed to plog004 as the log
		// object.
		AV28Pgmname = "PNUC262";
	}

	#endregion

	private int AV25GXV1 ;
	private long AV11FilUsrCodigo ;
	private long AV14EmpCodigo ;
	private long AV9FilSequencial ;
	private long A846FilSequencial ;
	private long A1EmpCodigo ;
	private long A1399FilUsrCodigo ;
	private long AV21ErrCodigo ;
	private string GXt_char2 ;
	private string AV28Pgmname ;
	private DateTime AV15Now ;
	private DateTime GXt_dtime1 ;
	private DateTime A1326FilFchHorEjecucion ;
	private DateTime A1325FilFchHorCreacion ;
	private bool returnInSub ;
	private bool AV17isAtualizou ;
	private bool n1399FilUsrCodigo ;
	private bool n1326FilFchHorEjecucion ;
	private bool n1325FilFchHorCreacion ;
	private string AV10StatusTarefa ;
	private string AV18UsrEmail ;
	private string AV19FilStatus ;
	private string A848FilStatus ;
	private string AV20descricaoMensagem ;
	private string AV22str_FilSequencial ;
	private string AV23status1 ;
	private string AV24status2 ;
	private IGxDataStore dsDashboards ;
	private IGxDataStore dsLogs ;
	private IGxDataStore dsDefault ;
	private GXBaseCollection<SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem> AV12SDT_PNUC081_Filas ;
	private SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem AV13Fila ;
	private IDataStoreProvider pr_default ;
	private long[] P00PM2_A846FilSequencial ;
	private long[] P00PM2_A1EmpCodigo ;
	private string[] P00PM2_A848FilStatus ;
	private long[] P00PM2_A1399FilUsrCodigo ;
	private bool[] P00PM2_n1399FilUsrCodigo ;
	private DateTime[] P00PM2_A1326FilFchHorEjecucion ;
	private bool[] P00PM2_n1326FilFchHorEjecucion ;
	private long[] P00PM5_A846FilSequencial ;
	private long[] P00PM5_A1EmpCodigo ;
	private string[] P00PM5_A848FilStatus ;
	private long[] P00PM5_A1399FilUsrCodigo ;
	private bool[] P00PM5_n1399FilUsrCodigo ;
	private DateTime[] P00PM5_A1325FilFchHorCreacion ;
	private bool[] P00PM5_n1325FilFchHorCreacion ;
	private DateTime[] P00PM5_A1326FilFchHorEjecucion ;
	private bool[] P00PM5_n1326FilFchHorEjecucion ;
}

	/// <summary>
	/// Defines the SQL and parameters for the six cursors of pnuc262. Their position in getCursors
	/// is the number that pr_default.execute and getResults use.
	/// </summary>
	public class pnuc262__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
				,new UpdateCursor(def[2])
				,new ForEachCursor(def[3])
				,new UpdateCursor(def[4])
				,new UpdateCursor(def[5])
			};
		}

		/// <summary>
		/// The definitions are static, so they are built once on the first getCursors call and
		/// shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// Both selects take the two key values as decimals with 10 digits and no decimals.
				Object[] prmP00PM2 = new Object[] {
				new ParDef("@AV14EmpCodigo",GXType.Decimal,10,0) ,
				new ParDef("@AV9FilSequencial",GXType.Decimal,10,0)
				};
				// The user and date parameters are marked Nullable, so a true n flag in the
				// argument list sends NULL.
				Object[] prmP00PM3 = new Object[] {
				new ParDef("@FilStatus",GXType.NVarChar,1,0) ,
				new ParDef("@FilUsrCodigo",GXType.Decimal,10,0){Nullable=true} ,
				new ParDef("@FilFchHorEjecucion",GXType.DateTime,8,8){Nullable=true} ,
				new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
				new ParDef("@FilSequencial",GXType.Decimal,10,0)
				};
				Object[] prmP00PM4 = new Object[] {
				new ParDef("@FilStatus",GXType.NVarChar,1,0) ,
				new ParDef("@FilUsrCodigo",GXType.Decimal,10,0){Nullable=true} ,
				new ParDef("@FilFchHorEjecucion",GXType.DateTime,8,8){Nullable=true} ,
				new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
				new ParDef("@FilSequencial",GXType.Decimal,10,0)
				};
				Object[] prmP00PM5 = new Object[] {
				new ParDef("@AV14EmpCodigo",GXType.Decimal,10,0) ,
				new ParDef("@AV9FilSequencial",GXType.Decimal,10,0)
				};
				Object[] prmP00PM6 = new Object[] {
				new ParDef("@FilStatus",GXType.NVarChar,1,0) ,
				new ParDef("@FilUsrCodigo",GXType.Decimal,10,0){Nullable=true} ,
				new ParDef("@FilFchHorCreacion",GXType.DateTime,8,8){Nullable=true} ,
				new ParDef("@FilFchHorEjecucion",GXType.DateTime,8,8){Nullable=true} ,
				new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
				new ParDef("@FilSequencial",GXType.Decimal,10,0)
				};
				Object[] prmP00PM7 = new Object[] {
				new ParDef("@FilStatus",GXType.NVarChar,1,0) ,
				new ParDef("@FilUsrCodigo",GXType.Decimal,10,0){Nullable=true} ,
				new ParDef("@FilFchHorCreacion",GXType.DateTime,8,8){Nullable=true} ,
				new ParDef("@FilFchHorEjecucion",GXType.DateTime,8,8){Nullable=true} ,
				new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
				new ParDef("@FilSequencial",GXType.Decimal,10,0)
				};
				 // Each select uses TOP 1 with UPDLOCK on the full key, so it locks and returns at
				 // most one row for the following UPDATE.
				 def = new CursorDef[] {
				   new CursorDef("P00PM2", "SELECT TOP 1 [FilSequencial], [EmpCodigo], [FilStatus], [FilUsrCodigo], [FilFchHorEjecucion] FROM [TNUC021] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV14EmpCodigo and [FilSequencial] = @AV9FilSequencial ORDER BY [EmpCodigo], [FilSequencial] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00PM2, 1, GxCacheFrequency.OFF ,true,true )
				  ,new CursorDef("P00PM3", "UPDATE [TNUC021] SET [FilStatus]=@FilStatus, [FilUsrCodigo]=@FilUsrCodigo, [FilFchHorEjecucion]=@FilFchHorEjecucion  WHERE [EmpCodigo] = @EmpCodigo AND [FilSequencial] = @FilSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00PM3)
				  ,new CursorDef("P00PM4", "UPDATE [TNUC021] SET [FilStatus]=@FilStatus, [FilUsrCodigo]=@FilUsrCodigo, [FilFchHorEjecucion]=@FilFchHorEjecucion  WHERE [EmpCodigo] = @EmpCodigo AND [FilSequencial] = @FilSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00PM4)
				  ,new CursorDef("P00PM5", "SELECT TOP 1 [FilSequencial], [EmpCodigo], [FilStatus], [FilUsrCodigo], [FilFchHorCreacion], [FilFchHorEjecucion] FROM [TNUC021] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV14EmpCodigo and [FilSequencial] = @AV9FilSequencial ORDER BY [EmpCodigo], [FilSequencial] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00PM5, 1, GxCacheFrequency.OFF ,true,true )
				  ,new CursorDef("P00PM6", "UPDATE [TNUC021] SET [FilStatus]=@FilStatus, [FilUsrCodigo]=@FilUsrCodigo, [FilFchHorCreacion]=@FilFchHorCreacion, [FilFchHorEjecucion]=@FilFchHorEjecucion  WHERE [EmpCodigo] = @EmpCodigo AND [FilSequencial] = @FilSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00PM6)
				  ,new CursorDef("P00PM7", "UPDATE [TNUC021] SET [FilStatus]=@FilStatus, [FilUsrCodigo]=@FilUsrCodigo, [FilFchHorCreacion]=@FilFchHorCreacion, [FilFchHorEjecucion]=@FilFchHorEjecucion  WHERE [EmpCodigo] = @EmpCodigo AND [FilSequencial] = @FilSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00PM7)
				};
			}
		}

		/// <summary>
		/// Copies the current row into the buffers registered in initialize, by 1-based column
		/// number. Each wasNull call checks the column just read, so every n flag matches its
		/// value.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
              switch ( cursor )
              {
                    case 0 :
                       ((long[]) buf[0])[0] = rslt.getLong(1);
                       ((long[]) buf[1])[0] = rslt.getLong(2);
                       ((string[]) buf[2])[0] = rslt.getVarchar(3);
                       ((long[]) buf[3])[0] = rslt.getLong(4);
                       ((bool[]) buf[4])[0] = rslt.wasNull(4);
                       ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(5);
                       ((bool[]) buf[6])[0] = rslt.wasNull(5);
                       break;
                    // Case 3 fills nine buffers, because P00PM5 also returns FilFchHorCreacion as
                    // column 5 ahead of the execution time.
                    case 3 :
                       ((long[]) buf[0])[0] = rslt.getLong(1);
                       ((long[]) buf[1])[0] = rslt.getLong(2);
                       ((string[]) buf[2])[0] = rslt.getVarchar(3);
                       ((long[]) buf[3])[0] = rslt.getLong(4);
                       ((bool[]) buf[4])[0] = rslt.wasNull(4);
                       ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(5);
                       ((bool[]) buf[6])[0] = rslt.wasNull(5);
                       ((DateTime[]) buf[7])[0] = rslt.getGXDateTime(6);
                       ((bool[]) buf[8])[0] = rslt.wasNull(6);
                       break;
              }
		}

	}

}
