/*
 * Sends confirmation emails to active users whose email confirmation is still null and writes each
 * result back to the user row; a second procedure stores a single user's SSO value. Each procedure
 * class takes its parameters, runs ExecutePrivate and ends in cleanup, which commits the data
 * stores and closes cursors. Its paired __default helper defines the SQL cursors and copies each
 * fetched row into one-element buffer arrays that initialize passes to the DataStoreProvider. The
 * confirmation run first checks a feature switch and computes a login limit, then scans the
 * matching users in code order. For each user it calls the email sender and, on success, updates
 * that user through a locked select followed by an update; any reported error is logged and ends
 * the whole run.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class aconfirmacionusuarios : GXProcedure
	{
		public static int Main( string [] args )
		{
			return new aconfirmacionusuarios().MainImpl(args);
		}
		public int executeCmdLine( String[] args )
		{
			return ExecuteCmdLine(args);
		}

		/// <summary>
		/// Missing arguments keep their defaults (0, 0, ""), which later drop the matching filters,
		/// so running with no arguments covers every active unconfirmed user. For example, "5 20 A"
		/// scans codes 5 to 20 with type A. The numbers are parsed with "." as the decimal
		/// separator and cast to long.
		/// </summary>
		protected override int ExecuteCmdLine(string[] args)
		{
			long aP0_UsrCodigoInicial=0;
			if (0 < args.Length)
				aP0_UsrCodigoInicial = (long)(NumberUtil.Val( args[0], "."));
			long aP1_UsrCodigoFinal=0;
			if (1 < args.Length)
				aP1_UsrCodigoFinal = (long)(NumberUtil.Val( args[1], "."));
			string aP2_UsrTipo="";
			if (2 < args.Length)
				aP2_UsrTipo = (string)(args[2]);
			execute(aP0_UsrCodigoInicial, aP1_UsrCodigoFinal, aP2_UsrTipo);
			return GX.GXRuntime.ExitCode;
		}

		/// <summary>
		/// A standalone instance builds its own context and loads the data stores, and IsMain =
		/// true makes cleanup close the connections at the end.
		/// </summary>
		public aconfirmacionusuarios( )
		{
			context = new GxContext( );
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank"  , false );
		}

		/// <summary>
		/// Shares the caller's context, so cleanup commits but leaves the connections open for the
		/// caller.
		/// </summary>
		public aconfirmacionusuarios( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// initialize must run before ExecutePrivate because it creates pr_default and the row
		/// buffers that the cursors fill.
		/// </summary>
		public void execute( long aP0_UsrCodigoInicial ,
							 long aP1_UsrCodigoFinal ,
							 string aP2_UsrTipo )
		{
			this.AV14UsrCodigoInicial = aP0_UsrCodigoInicial;
			this.AV13UsrCodigoFinal = aP1_UsrCodigoFinal;
			this.AV17UsrTipo = aP2_UsrTipo;
			initialize();
			ExecutePrivate();
		}

		/// <summary>
		/// Stores the same parameters but hands off to SubmitImpl instead of calling initialize and
		/// ExecutePrivate directly.
		/// </summary>
		public void executeSubmit( long aP0_UsrCodigoInicial ,
								   long aP1_UsrCodigoFinal ,
								   string aP2_UsrTipo )
		{
			this.AV14UsrCodigoInicial = aP0_UsrCodigoInicial;
			this.AV13UsrCodigoFinal = aP1_UsrCodigoFinal;
			this.AV17UsrTipo = aP2_UsrTipo;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			// If the switch reports the feature as inactive, cleanup runs straight away and no
			// query or email is sent.
			new GeneXus.Programs.funcionalidades.interfacebd(context ).gxep_buscaestado( 7, "", 0L, 0L, out  AV10isFuncAtiva) ;
			if ( ! AV10isFuncAtiva )
			{
				cleanup();
				return  ;
			}
			// The limit is fetched through the temporary GXt_dtime1 and then moved forward by
			// 3888000 seconds (45 days) with TAdd. Every updated user receives this same value as
			// its email login limit.
			GXt_dtime1 = AV11LimiteLogin;
			new GeneXus.Programs.pnuc140(context ).execute( out  GXt_dtime1) ;
			AV11LimiteLogin = GXt_dtime1;
			AV11LimiteLogin = DateTimeUtil.TAdd( AV11LimiteLogin, 3888000);
			// The seven values must be in the same order as the casts in getDynamicStatement,
			// because cursor 0's SQL is built from them at run time.
			pr_default.dynParam(0, new Object[]{ new Object[]{
												 AV14UsrCodigoInicial ,
												 AV13UsrCodigoFinal ,
												 AV17UsrTipo ,
												 A491UsrCodigo ,
												 A1404UsrTipo ,
												 A2096UsrEmailConfirmado ,
												 A18UsrAtivo } ,
												 new int[]{
												 4, 4, 4, 10, 10, 10
												 }
			});
			/* Using cursor P01DJ2 */
			pr_default.execute(0, new Object[] {AV14UsrCodigoInicial, AV13UsrCodigoFinal, AV17UsrTipo});
			// Status 101 is the provider's end-of-data signal. Each pass reads the current row
			// from the P01DJ2 buffers, and readNext at the bottom moves to the next row.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1404UsrTipo = P01DJ2_A1404UsrTipo[0];
				A491UsrCodigo = P01DJ2_A491UsrCodigo[0];
				A2096UsrEmailConfirmado = P01DJ2_A2096UsrEmailConfirmado[0];
				n2096UsrEmailConfirmado = P01DJ2_n2096UsrEmailConfirmado[0];
				A18UsrAtivo = P01DJ2_A18UsrAtivo[0];
				A486UsrEmail = P01DJ2_A486UsrEmail[0];
				A24UsrNome = P01DJ2_A24UsrNome[0];
				// The key, email and name are copied into AV variables because S111 and the sender
				// use them, while the A fields are overwritten by the next cursor fetch.
				AV19AuxUsrCodigo = A491UsrCodigo;
				AV20AuxUsrEmail = A486UsrEmail;
				AV21AuxUsrNome = A24UsrNome;
				context.StatusMessage( "Enviando email para usuario: "+StringUtil.Trim( StringUtil.Str( AV19AuxUsrCodigo, 10, 0)));
				// Returns the confirmation flag to store, plus an error text and an exception
				// text. A blank value in both means the send succeeded.
				new GeneXus.Programs.pnuc615(context ).gxep_enviaremailconfirmacao(  AV19AuxUsrCodigo,  AV20AuxUsrEmail,  AV21AuxUsrNome, out  AV15UsrEmailConfirmado, out  AV16UsrEmailLimiteLogin, out  AV8ErrorDsc, out  AV9Exception) ;
				// A non-blank error text is logged and stops the scan. Users already updated in
				// this run are still committed by cleanup.
				if ( StringUtil.Len( StringUtil.RTrim( AV8ErrorDsc)) > 0 )
				{
					AV12LogErrDescricao = "Falha no executável ConfirmacionUsuarios: [Erro de Processo] "+AV8ErrorDsc;
					/* Execute user subroutine: 'ERROR LOG' */
					S121 ();
					// S121 sets returnInSub to false, so both paths close cursor 0 and call
					// cleanup the same way.
					if (returnInSub)
					{
						pr_default.close(0);
						cleanup();
						return  ;
					}
					pr_default.close(0);
					cleanup();
					return  ;
				}
				// An exception text is handled like an error text, but with a database-error
				// prefix in the log message.
				if ( StringUtil.Len( StringUtil.RTrim( AV9Exception)) > 0 )
				{
					AV12LogErrDescricao = "Falha no executável ConfirmacionUsuarioso: [Erro de Banco] "+AV9Exception;
					/* Execute user subroutine: 'ERROR LOG' */
					S121 ();
					if (returnInSub)
					{
						pr_default.close(0);
						cleanup();
						return  ;
					}
					pr_default.close(0);
					cleanup();
					return  ;
				}
				/* Execute user subroutine: 'ATUALIZA USUARIO' */
				S111 ();
				if (returnInSub)
				{
					pr_default.close(0);
					cleanup();
					return  ;
				}
				pr_default.readNext(0);
			}
			pr_default.close(0);
			cleanup();
		}

		/// <summary>
		/// Re-reads the user by AV19AuxUsrCodigo with an update lock, then writes AV11LimiteLogin
		/// and AV15UsrEmailConfirmado through cursor 2. If no row matches, nothing is written.
		/// </summary>
		protected void S111( )
		{
			/* 'ATUALIZA USUARIO' Routine */
			returnInSub = false;
			/* Using cursor P01DJ3 */
			pr_default.execute(1, new Object[] {AV19AuxUsrCodigo});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A491UsrCodigo = P01DJ3_A491UsrCodigo[0];
				A2098UsrEmailLimiteLogin = P01DJ3_A2098UsrEmailLimiteLogin[0];
				n2098UsrEmailLimiteLogin = P01DJ3_n2098UsrEmailLimiteLogin[0];
				A2096UsrEmailConfirmado = P01DJ3_A2096UsrEmailConfirmado[0];
				n2096UsrEmailConfirmado = P01DJ3_n2096UsrEmailConfirmado[0];
				// Setting the n flags to false makes the update write real values instead of NULL.
				A2098UsrEmailLimiteLogin = AV11LimiteLogin;
				n2098UsrEmailLimiteLogin = false;
				A2096UsrEmailConfirmado = AV15UsrEmailConfirmado;
				n2096UsrEmailConfirmado = false;
				/* Using cursor P01DJ4 */
				pr_default.execute(2, new Object[] {n2098UsrEmailLimiteLogin, A2098UsrEmailLimiteLogin, n2096UsrEmailConfirmado, A2096UsrEmailConfirmado, A491UsrCodigo});
				pr_default.close(2);
				// Marks the user table as changed in the smart cache so that cached reads of it
				// are refreshed.
				pr_default.SmartCacheProvider.SetUpdated("TNUC002");
				// The loop handles only the first row, and the select is TOP 1 on the key anyway.
				if (true) break;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Writes AV12LogErrDescricao with the program name through plog001; the other arguments
		/// are fixed.
		/// </summary>
		protected void S121( )
		{
			/* 'ERROR LOG' Routine */
			returnInSub = false;
			new GeneXus.Programs.plog001(context ).execute(  0,  "",  0,  0,  "",  0,  0,  49,  999,  AV12LogErrDescricao,  AV24Pgmname,  1) ;
		}

		/// <summary>
		/// Commits before closing the cursors, so updates made before an early error return are
		/// kept.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("confirmacionusuarios",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Resets every working variable and allocates the one-element arrays that getResults fills
		/// by position. The order of each buffer list must match the buf indexes in the helper's
		/// getResults. The two update cursors get empty lists because they return no rows.
		/// </summary>
		public override void initialize( )
		{
			AV11LimiteLogin = (DateTime)(DateTime.MinValue);
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			A1404UsrTipo = "";
			P01DJ2_A1404UsrTipo = new string[] {""} ;
			P01DJ2_A491UsrCodigo = new long[1] ;
			P01DJ2_A2096UsrEmailConfirmado = new bool[] {false} ;
			P01DJ2_n2096UsrEmailConfirmado = new bool[] {false} ;
			P01DJ2_A18UsrAtivo = new bool[] {false} ;
			P01DJ2_A486UsrEmail = new string[] {""} ;
			P01DJ2_A24UsrNome = new string[] {""} ;
			A486UsrEmail = "";
			A24UsrNome = "";
			AV20AuxUsrEmail = "";
			AV21AuxUsrNome = "";
			AV16UsrEmailLimiteLogin = (DateTime)(DateTime.MinValue);
			AV8ErrorDsc = "";
			AV9Exception = "";
			AV12LogErrDescricao = "";
			P01DJ3_A491UsrCodigo = new long[1] ;
			P01DJ3_A2098UsrEmailLimiteLogin = new DateTime[] {DateTime.MinValue} ;
			P01DJ3_n2098UsrEmailLimiteLogin = new bool[] {false} ;
			P01DJ3_A2096UsrEmailConfirmado = new bool[] {false} ;
			P01DJ3_n2096UsrEmailConfirmado = new bool[] {false} ;
			A2098UsrEmailLimiteLogin = (DateTime)(DateTime.MinValue);
			AV24Pgmname = "";
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.aconfirmacionusuarios__default(),
				new Object[][] {
					new Object[] {
					P01DJ2_A1404UsrTipo, P01DJ2_A491UsrCodigo, P01DJ2_A2096UsrEmailConfirmado, P01DJ2_n2096UsrEmailConfirmado, P01DJ2_A18UsrAtivo, P01DJ2_A486UsrEmail, P01DJ2_A24UsrNome
					}
					, new Object[] {
					P01DJ3_A491UsrCodigo, P01DJ3_A2098UsrEmailLimiteLogin, P01DJ3_n2098UsrEmailLimiteLogin, P01DJ3_A2096UsrEmailConfirmado, P01DJ3_n2096UsrEmailConfirmado
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
			AV24Pgmname = "AConfirmacionUsuarios";
		}

		private String A1404UsrTipo ;
		private String A486UsrEmail ;
		private String A24UsrNome ;
		private String AV20AuxUsrEmail ;
		private String AV21AuxUsrNome ;
		private String AV8ErrorDsc ;
		private String AV9Exception ;
		private String AV12LogErrDescricao ;
		private String AV17UsrTipo ;
		private bool AV10isFuncAtiva ;
		private bool A2096UsrEmailConfirmado ;
		private bool A18UsrAtivo ;
		private bool n2096UsrEmailConfirmado ;
		private bool AV15UsrEmailConfirmado ;
		/// <summary>
		/// Set by each subroutine before it returns and checked by ExecutePrivate after every call.
		/// </summary>
		private bool returnInSub ;
		private bool n2098UsrEmailLimiteLogin ;
		/// <summary>
		/// Computed once per run and written unchanged to every updated user.
		/// </summary>
		private DateTime AV11LimiteLogin ;
		private DateTime GXt_dtime1 ;
		private DateTime AV16UsrEmailLimiteLogin ;
		private DateTime A2098UsrEmailLimiteLogin ;
		private long AV14UsrCodigoInicial ;
		private long AV13UsrCodigoFinal ;
		private long A491UsrCodigo ;
		private long AV19AuxUsrCodigo ;
		private String AV24Pgmname ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private String[] P01DJ2_A1404UsrTipo ;
		private long[] P01DJ2_A491UsrCodigo ;
		private bool[] P01DJ2_A2096UsrEmailConfirmado ;
		private bool[] P01DJ2_n2096UsrEmailConfirmado ;
		private bool[] P01DJ2_A18UsrAtivo ;
		private String[] P01DJ2_A486UsrEmail ;
		private String[] P01DJ2_A24UsrNome ;
		private long[] P01DJ3_A491UsrCodigo ;
		private DateTime[] P01DJ3_A2098UsrEmailLimiteLogin ;
		private bool[] P01DJ3_n2098UsrEmailLimiteLogin ;
		private bool[] P01DJ3_A2096UsrEmailConfirmado ;
		private bool[] P01DJ3_n2096UsrEmailConfirmado ;
	}

	/// <summary>
	/// Supplies the cursor list, the SQL and its parameter definitions, and the mapping from result
	/// columns to buffers for aconfirmacionusuarios.
	/// </summary>
	public class aconfirmacionusuarios__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Always filters on a null confirmation and UsrAtivo = 1, then adds the optional filters.
		/// For example, a start of 100, an end of 0 and a blank type add only UsrCodigo &gt;= 100
		/// and return skippedParameters {0,1,1}, so the provider leaves out the parameters for the
		/// filters that were not added.
		/// </summary>
		protected Object[] conditional_P01DJ2( IGxContext context ,
											   long AV14UsrCodigoInicial ,
											   long AV13UsrCodigoFinal ,
											   String AV17UsrTipo ,
											   long A491UsrCodigo ,
											   String A1404UsrTipo ,
											   bool A2096UsrEmailConfirmado ,
											   bool A18UsrAtivo )
		{
			System.Text.StringBuilder whereClause = new System.Text.StringBuilder();
			String statement ;
			short[] skippedParameters = new short[3];
			Object[] result = new Object[2];
			statement = "SELECT [UsrTipo], [UsrCodigo], [UsrEmailConfirmado], [UsrAtivo], [UsrEmail], [UsrNome] FROM [TNUC002] WITH (NOLOCK)";
			AddWhere(whereClause, "([UsrEmailConfirmado] IS NULL)");
			AddWhere(whereClause, "([UsrAtivo] = 1)");
			// A code of 0 means no lower bound, so code 0 cannot be used as a real start value.
			if ( ! (0==AV14UsrCodigoInicial) )
			{
				AddWhere(whereClause, "([UsrCodigo] >= @AV14UsrCodigoInicial)");
			}
			else
			{
				skippedParameters[0] = 1;
			}
			if ( ! (0==AV13UsrCodigoFinal) )
			{
				AddWhere(whereClause, "([UsrCodigo] <= @AV13UsrCodigoFinal)");
			}
			else
			{
				skippedParameters[1] = 1;
			}
			// The type is trimmed on the right before the length check, so a type of spaces counts
			// as empty and does not filter.
			if ( StringUtil.Len( StringUtil.RTrim( AV17UsrTipo)) > 0 )
			{
				AddWhere(whereClause, "([UsrTipo] = @AV17UsrTipo)");
			}
			else
			{
				skippedParameters[2] = 1;
			}
			statement = statement + whereClause;
			// Ordering by code makes the scan, and so the sending, follow ascending user codes.
			statement = statement + " ORDER BY [UsrCodigo]";
			result[0] = statement;
			result[1] = skippedParameters;
			return result ;
		}

		/// <summary>
		/// Only cursor 0 has SQL built at run time; any other cursor falls back to the base helper.
		/// </summary>
		public override Object[] getDynamicStatement(int cursor, IGxContext context, Object[] dynConstraints)
		{
			switch ( cursor )
			{
				case 0 :
					return conditional_P01DJ2(context, (long)dynConstraints[0] , (long)dynConstraints[1] , (String)dynConstraints[2] , (long)dynConstraints[3] , (String)dynConstraints[4] , (bool)dynConstraints[5] , (bool)dynConstraints[6] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// The array positions are the cursor numbers used in ExecutePrivate and S111: 0 is the
		/// scan, 1 is the locked read, and 2 is the update.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new UpdateCursor(def[2])
				,new UpdateCursor(def[3])
			};
		}

		/// <summary>
		/// Static, so the definitions are built on first use and shared by all instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP01DJ3;
				 prmP01DJ3 = new Object[] {
				 new ParDef("@AV19AuxUsrCodigo",GXType.Decimal,10,0)
				 };
				 Object[] prmP01DJ4;
				 prmP01DJ4 = new Object[] {
				 new ParDef("@UsrEmailLimiteLogin",GXType.DateTime,8,5){Nullable=true} ,
				 new ParDef("@UsrEmailConfirmado",GXType.Boolean,4,0){Nullable=true} ,
				 new ParDef("@UsrCodigo",GXType.Decimal,10,0)
				 };
				 Object[] prmP01DJ5;
				 prmP01DJ5 = new Object[] {
				 new ParDef("@UsrEmailLimiteLogin",GXType.DateTime,8,5){Nullable=true} ,
				 new ParDef("@UsrEmailConfirmado",GXType.Boolean,4,0){Nullable=true} ,
				 new ParDef("@UsrCodigo",GXType.Decimal,10,0)
				 };
				 Object[] prmP01DJ2;
				 prmP01DJ2 = new Object[] {
				 new ParDef("@AV14UsrCodigoInicial",GXType.Decimal,10,0) ,
				 new ParDef("@AV13UsrCodigoFinal",GXType.Decimal,10,0) ,
				 new ParDef("@AV17UsrTipo",GXType.VarChar,1,0)
				 };
				 def= new CursorDef[] {
					 new CursorDef("P01DJ2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01DJ2,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P01DJ3", "SELECT TOP 1 [UsrCodigo], [UsrEmailLimiteLogin], [UsrEmailConfirmado] FROM [TNUC002] WITH (UPDLOCK) WHERE [UsrCodigo] = @AV19AuxUsrCodigo ORDER BY [UsrCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01DJ3,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P01DJ4", "UPDATE [TNUC002] SET [UsrEmailLimiteLogin]=@UsrEmailLimiteLogin, [UsrEmailConfirmado]=@UsrEmailConfirmado  WHERE [UsrCodigo] = @UsrCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01DJ4)
					,new CursorDef("P01DJ5", "UPDATE [TNUC002] SET [UsrEmailLimiteLogin]=@UsrEmailLimiteLogin, [UsrEmailConfirmado]=@UsrEmailConfirmado  WHERE [UsrCodigo] = @UsrCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01DJ5)
				 };
			}
		}

		/// <summary>
		/// Column numbers start at 1. Each wasNull call follows the getter for the same column and
		/// fills the n flag buffer that the procedure copies next to the value.
		/// </summary>
		public  void getResults( int cursor ,
								 IFieldGetter rslt ,
								 Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((String[]) buf[0])[0] = rslt.getVarchar(1) ;
					((long[]) buf[1])[0] = rslt.getLong(2) ;
					((bool[]) buf[2])[0] = rslt.getBool(3) ;
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((bool[]) buf[4])[0] = rslt.getBool(4) ;
					((String[]) buf[5])[0] = rslt.getVarchar(5) ;
					((String[]) buf[6])[0] = rslt.getVarchar(6) ;
					break;
				case 1 :
					((long[]) buf[0])[0] = rslt.getLong(1) ;
					((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((bool[]) buf[3])[0] = rslt.getBool(3) ;
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					break;
			}
		}
	}

	/// <summary>
	/// Sets UsrSSORetrato for one user code and commits. If the code matches no row, nothing is
	/// written.
	/// </summary>
	public class pnuc724 : GXProcedure
	{
		public pnuc724( )
		{
			context = new GxContext( );
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank"  , false );
		}

		public pnuc724( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// An empty string is written as a value rather than NULL, because ExecutePrivate clears
		/// the null flag.
		/// </summary>
		public void execute( long aP0_UsrCodigo ,
							 String aP1_UsrSSORetrato )
		{
			this.AV8UsrCodigo = aP0_UsrCodigo;
			this.AV9UsrSSORetrato = aP1_UsrSSORetrato;
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( long aP0_UsrCodigo ,
								   String aP1_UsrSSORetrato )
		{
			this.AV8UsrCodigo = aP0_UsrCodigo;
			this.AV9UsrSSORetrato = aP1_UsrSSORetrato;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			/* Using cursor P01J52 */
			pr_default.execute(0, new Object[] {AV8UsrCodigo});
			// Reads the row under an update lock, replaces the fetched SSO value with the
			// parameter, and updates through cursor 1. The break limits the work to that single
			// row.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A491UsrCodigo = P01J52_A491UsrCodigo[0];
				A2320UsrSSORetrato = P01J52_A2320UsrSSORetrato[0];
				n2320UsrSSORetrato = P01J52_n2320UsrSSORetrato[0];
				A2320UsrSSORetrato = AV9UsrSSORetrato;
				n2320UsrSSORetrato = false;
				/* Using cursor P01J53 */
				pr_default.execute(1, new Object[] {n2320UsrSSORetrato, A2320UsrSSORetrato, A491UsrCodigo});
				pr_default.close(1);
				// Tells the smart cache that the user table has changed.
				pr_default.SmartCacheProvider.SetUpdated("TNUC002");
				if (true) break;
			}
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup( )
		{
			context.CommitDataStores("pnuc724",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// The buffer order matches the buf indexes used by pnuc724__default.getResults for cursor
		/// 0.
		/// </summary>
		public override void initialize( )
		{
			P01J52_A491UsrCodigo = new long[1] ;
			P01J52_A2320UsrSSORetrato = new String[] {""} ;
			P01J52_n2320UsrSSORetrato = new bool[] {false} ;
			A2320UsrSSORetrato = "";
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pnuc724__default(),
				new Object[][] {
					new Object[] {
					P01J52_A491UsrCodigo, P01J52_A2320UsrSSORetrato, P01J52_n2320UsrSSORetrato
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
		}

		private String A2320UsrSSORetrato ;
		private bool n2320UsrSSORetrato ;
		private long AV8UsrCodigo ;
		private long A491UsrCodigo ;
		private String AV9UsrSSORetrato ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P01J52_A491UsrCodigo ;
		private String[] P01J52_A2320UsrSSORetrato ;
		private bool[] P01J52_n2320UsrSSORetrato ;
	}

	public class pnuc724__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Position 0 is the locked read and position 1 is the update used by ExecutePrivate.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
				,new UpdateCursor(def[2])
			};
		}

		/// <summary>
		/// Shared by all instances and filled once, on first use.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP01J52;
				 prmP01J52 = new Object[] {
				 new ParDef("@AV8UsrCodigo",GXType.Decimal,10,0)
				 };
				 Object[] prmP01J53;
				 prmP01J53 = new Object[] {
				 new ParDef("@UsrSSORetrato",GXType.VarChar,1000,0){Nullable=true} ,
				 new ParDef("@UsrCodigo",GXType.Decimal,10,0)
				 };
				 Object[] prmP01J54;
				 prmP01J54 = new Object[] {
				 new ParDef("@UsrSSORetrato",GXType.VarChar,1000,0){Nullable=true} ,
				 new ParDef("@UsrCodigo",GXType.Decimal,10,0)
				 };
				 def= new CursorDef[] {
					 new CursorDef("P01J52", "SELECT TOP 1 [UsrCodigo], [UsrSSORetrato] FROM [TNUC002] WITH (UPDLOCK) WHERE [UsrCodigo] = @AV8UsrCodigo ORDER BY [UsrCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01J52,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P01J53", "UPDATE [TNUC002] SET [UsrSSORetrato]=@UsrSSORetrato  WHERE [UsrCodigo] = @UsrCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01J53)
					,new CursorDef("P01J54", "UPDATE [TNUC002] SET [UsrSSORetrato]=@UsrSSORetrato  WHERE [UsrCodigo] = @UsrCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01J54)
				 };
			}
		}

		/// <summary>
		/// Fills the code, the SSO value and its null flag, which the procedure then overwrites
		/// with its parameter before updating.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1) ;
					((String[]) buf[1])[0] = rslt.getVarchar(2) ;
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					break;
			}
		}
	}

}
