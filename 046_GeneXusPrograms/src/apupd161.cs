using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class apupd161 : GXProcedure
	{
		/// <summary>
		/// A failure during argument parsing or the run is logged to the "Design" event source and
		/// printed, and the process exit code is 1.
		/// </summary>
		public static int Main( string[] args )
		{
			try
			{
				Config.ParseArgs(ref args);
				return new apupd161().executeCmdLine(args);
			}
			catch ( Exception e)
			{
				GXUtil.SaveToEventLog("Design", e);
				Console.WriteLine(e.ToString());
				return 1 ;
			}
		}

		/// <summary>
		/// Arguments are positional and only the first one shapes the run. The second and third are
		/// parsed, but they are passed as out parameters, so execute overwrites them. The process
		/// returns the runtime exit code, not AV10ErrorCode.
		/// </summary>
		public int executeCmdLine( string[] args )
		{
			short aP0_TipoDorraVia;
			short aP1_ErrorCode;
			string aP2_ErrorDsc = "" ;
			if (0 < args.Length)
				aP0_TipoDorraVia = (short)(NumberUtil.Val( args[0], ".")) ;
			else
				aP0_TipoDorraVia = 0 ;
			if (1 < args.Length)
				aP1_ErrorCode = (short)(NumberUtil.Val( args[1], ".")) ;
			else
				aP1_ErrorCode = 0 ;
			if (2 < args.Length)
				aP2_ErrorDsc = (string)(args[2]) ;
			else
				aP2_ErrorDsc = "" ;
			execute(aP0_TipoDorraVia, out aP1_ErrorCode, out aP2_ErrorDsc);
			return GX.GXRuntime.ExitCode ;
		}

		/// <summary>
		/// A standalone instance builds and owns its own context and data stores. IsMain = true
		/// makes cleanup close the connections.
		/// </summary>
		public apupd161( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// A nested instance shares the caller's context and transaction. IsMain stays false, so
		/// cleanup leaves the connections open for the caller.
		/// </summary>
		public apupd161( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// initialize must run before executePrivate because it creates pr_default and the cursor
		/// buffers. The outputs are read from the fields only after the run finishes.
		/// </summary>
		public void execute( short aP0_TipoDorraVia ,
		                     out short aP1_ErrorCode ,
		                     out string aP2_ErrorDsc )
		{
			this.AV13TipoDorraVia = aP0_TipoDorraVia;
			this.AV10ErrorCode = 0 ;
			this.AV11ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP1_ErrorCode=this.AV10ErrorCode;
			aP2_ErrorDsc=this.AV11ErrorDsc;
		}

		/// <summary>
		/// The error code comes back through the out parameter and the description is the return
		/// value. The description is also written to the aP2_ErrorDsc field.
		/// </summary>
		public string executeUdp( short aP0_TipoDorraVia ,
		                          out short aP1_ErrorCode )
		{
			execute(aP0_TipoDorraVia, out aP1_ErrorCode, out aP2_ErrorDsc);
			return AV11ErrorDsc ;
		}

		/// <summary>
		/// The queued instance gets its own context seeded from this one and runs on a thread-pool
		/// thread. The out values are copied from this instance's fields, so they do not carry the
		/// background run's result.
		/// </summary>
		public void executeSubmit( short aP0_TipoDorraVia ,
		                           out short aP1_ErrorCode ,
		                           out string aP2_ErrorDsc )
		{
			apupd161 objapupd161;
			objapupd161 = new apupd161();
			objapupd161.AV13TipoDorraVia = aP0_TipoDorraVia;
			objapupd161.AV10ErrorCode = 0 ;
			objapupd161.AV11ErrorDsc = "" ;
			objapupd161.context.SetSubmitInitialConfig(context);
			objapupd161.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objapupd161);
			aP1_ErrorCode=this.AV10ErrorCode;
			aP2_ErrorDsc=this.AV11ErrorDsc;
		}

		/// <summary>
		/// Exceptions from a submitted run are logged and printed but not rethrown, so the
		/// thread-pool thread survives them.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((apupd161)(stateInfo)).executePrivate();
			}
			catch ( Exception e)
			{
				GXUtil.SaveToEventLog("Design", e);
				Console.WriteLine(e.ToString());
			}
		}

		/// <summary>
		/// The step order matters: the column must exist (S131) before S151 writes
		/// EmpCasaPrincipal.
		/// </summary>
		private void executePrivate( )
		{
			AV10ErrorCode = 0;
			AV11ErrorDsc = "";
			try
			{
				/* Execute Pnuc089 */
				new pnuc089(context ).execute( out  AV9DBMS, out  AV11ErrorDsc ) ;
				// pnuc089 reports both "oracle" and "oracle7" as "oracle", so either skips the
				// bracketed T-SQL schema change.
				if ( StringUtil.StrCmp(AV9DBMS, "oracle") != 0 )
				{
					S121 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					S131 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
				}
				S141 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				S151 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			catch ( Exception e )
			{
				// Work done before the exception is rolled back, then the message is composed.
				// Example: "[APUPD161] 101 - Exceptión no tratada [ <exception text> ]", where 101
				// is formatted as 3 digits and then trimmed.
				context.RollbackDataStores( "pupd161",pr_default);
				AV10ErrorCode = 101;
				AV11ErrorDsc = "Exceptión no tratada";
				AV8AuxErrorDsc = e.ToString();
				AV11ErrorDsc = "[" + StringUtil.Trim( AV16Pgmname) + "] " + StringUtil.Trim( StringUtil.Str( (decimal)(AV10ErrorCode), 3, 0)) + " - " + StringUtil.Trim( AV11ErrorDsc) + " [ " + StringUtil.Trim( AV8AuxErrorDsc) + " ]";
			}
			// Reached both after success and after the catch. After a rollback this commit has
			// nothing pending.
			context.CommitDataStores( "pupd161",pr_default);
			cleanup();
		}

		/// <summary>
		/// Runs whatever is in AV12SQL as a raw statement, but only when it is non-blank after
		/// right-trimming. AV12SQL is cleared afterwards, so a second call without a new statement
		/// does nothing.
		/// </summary>
		protected void S111( )
		{
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12SQL)) )
			{
				cmdBuffer = " " + AV12SQL;
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				AV12SQL = "";
			}
		}

		protected void S121( )
		{
			if ( AV13TipoDorraVia == 2 )
			{
			}
			else
			{
			}
		}

		/// <summary>
		/// The NOT NULL column gets a named default of 'N' so that existing rows receive 'N'. The
		/// constraint is then dropped by that name, leaving the column without a default.
		/// </summary>
		protected void S131( )
		{
			AV12SQL = "ALTER TABLE [TNUC007] ADD [EmpCasaPrincipal] VARCHAR(1) NOT NULL CONSTRAINT EmpCasaPrincipalTNUC007_DEFAULT DEFAULT 'N'";
			S111 ();
			if (returnInSub) return;
			AV12SQL = "ALTER TABLE [TNUC007] DROP CONSTRAINT EmpCasaPrincipalTNUC007_DEFAULT";
			S111 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Inserts four fixed code/description pairs through cursors 0–3. The TNUC023 smart cache
		/// is marked updated after each one. Each insert resets Gx_err and Gx_emsg, so after the
		/// method only the last insert's status remains. Status 1 sets Gx_err = 1 with the
		/// GXM_noupdate message.
		/// </summary>
		protected void S141( )
		{
			A874PaisCodigo = "BL";
			A875PaisDescricao = "San Bartolomé";
			/* Using cursor P01EN2 */
			pr_default.execute(0, new Object[] {A874PaisCodigo, A875PaisDescricao});
			pr_default.close(0);
			dsDefault.SmartCacheProvider.SetUpdated("TNUC023") ;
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
			A874PaisCodigo = "BQ";
			A875PaisDescricao = "Bonaire, San Eustaquio y Saba";
			/* Using cursor P01EN3 */
			pr_default.execute(1, new Object[] {A874PaisCodigo, A875PaisDescricao});
			pr_default.close(1);
			dsDefault.SmartCacheProvider.SetUpdated("TNUC023") ;
			if ( (pr_default.getStatus(1) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			A874PaisCodigo = "MF";
			A875PaisDescricao = "San Martín";
			/* Using cursor P01EN4 */
			pr_default.execute(2, new Object[] {A874PaisCodigo, A875PaisDescricao});
			pr_default.close(2);
			dsDefault.SmartCacheProvider.SetUpdated("TNUC023") ;
			if ( (pr_default.getStatus(2) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			A874PaisCodigo = "SS";
			A875PaisDescricao = "Sudán del Sur";
			/* Using cursor P01EN5 */
			pr_default.execute(3, new Object[] {A874PaisCodigo, A875PaisDescricao});
			pr_default.close(3);
			dsDefault.SmartCacheProvider.SetUpdated("TNUC023") ;
			if ( (pr_default.getStatus(3) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
		}

		/// <summary>
		/// Walks every EmpRuc in TNUC007RUT in order; status 101 ends a cursor loop. For each one,
		/// cursor 5 locks the TNUC007 row with the lowest EmpCodigo (TOP 1, UPDLOCK), and that row
		/// is set to 'S'. The break keeps it to one update per EmpRuc. Example: an EmpRuc with
		/// companies 3 and 7 marks only 3. An EmpRuc with no TNUC007 row is skipped.
		/// </summary>
		protected void S151( )
		{
			/* Using cursor P01EN6 */
			pr_default.execute(4);
			while ( (pr_default.getStatus(4) != 101) )
			{
				A156EmpRuc = P01EN6_A156EmpRuc[0];
				/* Using cursor P01EN7 */
				pr_default.execute(5, new Object[] {A156EmpRuc});
				while ( (pr_default.getStatus(5) != 101) )
				{
					A2133EmpCasaPrincipal = P01EN7_A2133EmpCasaPrincipal[0];
					A1EmpCodigo = P01EN7_A1EmpCodigo[0];
					A2133EmpCasaPrincipal = "S";
					/* Using cursor P01EN8 */
					pr_default.execute(6, new Object[] {A2133EmpCasaPrincipal, A1EmpCodigo});
					pr_default.close(6);
					dsDefault.SmartCacheProvider.SetUpdated("TNUC007") ;
					if (true) break;
				}
				pr_default.close(5);
				pr_default.readNext(4);
			}
			pr_default.close(4);
		}

		/// <summary>
		/// Commits before the cursors are closed. Connections close only when IsMain, because a
		/// nested run shares its caller's connections.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "pupd161",pr_default);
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
		/// Buffer slot N of pr_default belongs to cursor N in getCursors. Slot 4 holds
		/// P01EN6_A156EmpRuc and slot 5 holds the three P01EN7 arrays. getResults writes into
		/// element 0 of these same array instances, and S151 then reads them.
		/// </summary>
		public override void initialize( )
		{
			AV9DBMS = "";
			AV8AuxErrorDsc = "";
			AV16Pgmname = "";
			AV12SQL = "";
			cmdBuffer = "";
			A874PaisCodigo = "";
			A875PaisDescricao = "";
			Gx_emsg = "";
			scmdbuf = "";
			P01EN6_A156EmpRuc = new string[] {""} ;
			A156EmpRuc = "";
			P01EN7_A156EmpRuc = new string[] {""} ;
			P01EN7_A2133EmpCasaPrincipal = new string[] {""} ;
			P01EN7_A1EmpCodigo = new long[1] ;
			A2133EmpCasaPrincipal = "";
			pr_default = new DataStoreProvider(context, new apupd161__default(),
				new Object[][] {
					new Object[] {
					},
					new Object[] {
					},
					new Object[] {
					},
					new Object[] {
					},
					new Object[] {
					P01EN6_A156EmpRuc
					}
					, new Object[] {
					P01EN7_A156EmpRuc, P01EN7_A2133EmpCasaPrincipal, P01EN7_A1EmpCodigo
					}
					, new Object[] {
					},
					new Object[] {
					}
				}
			);
			AV16Pgmname = "APUPD161";
			AV16Pgmname = "APUPD161";
			context.Gx_err = 0;
		}

		private short AV13TipoDorraVia ;
		private short AV10ErrorCode ;
		private int GX_INS108 ;
		private long A1EmpCodigo ;
		private string AV16Pgmname ;
		private string cmdBuffer ;
		private string A874PaisCodigo ;
		private string Gx_emsg ;
		private string scmdbuf ;
		private string A156EmpRuc ;
		private bool returnInSub ;
		private string AV12SQL ;
		private string AV11ErrorDsc ;
		private string AV9DBMS ;
		private string AV8AuxErrorDsc ;
		private string A875PaisDescricao ;
		private string A2133EmpCasaPrincipal ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private GxCommand RGZ ;
		private string[] P01EN6_A156EmpRuc ;
		private string[] P01EN7_A156EmpRuc ;
		private string[] P01EN7_A2133EmpCasaPrincipal ;
		private long[] P01EN7_A1EmpCodigo ;
		private short aP1_ErrorCode ;
		private string aP2_ErrorDsc ;
	}

	/// <summary>
	/// Supplies the statements for pr_default. Positions 0–3 are the country inserts, 4 and 5 are
	/// the EmpRuc reads, and 6 and 7 are EmpCasaPrincipal updates.
	/// </summary>
	public class apupd161__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new UpdateCursor(def[0])
			,new UpdateCursor(def[1])
			,new UpdateCursor(def[2])
			,new UpdateCursor(def[3])
			,new ForEachCursor(def[4])
			,new ForEachCursor(def[5])
			,new UpdateCursor(def[6])
			,new UpdateCursor(def[7])
			};
		}

		/// <summary>
		/// Static, so it is built once and shared by all instances.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
					 new CursorDef("P01EN2", "INSERT INTO [TNUC023]([PaisCodigo], [PaisDescricao]) VALUES(@PaisCodigo, @PaisDescricao)", GxErrorMask.GX_NOMASK,new Object[] {new Object[] {"@PaisCodigo",SqlDbType.Char,2,0}
					, new Object[] {"@PaisDescricao",SqlDbType.VarChar,100,0}
					})
					 ,new CursorDef("P01EN3", "INSERT INTO [TNUC023]([PaisCodigo], [PaisDescricao]) VALUES(@PaisCodigo, @PaisDescricao)", GxErrorMask.GX_NOMASK,new Object[] {new Object[] {"@PaisCodigo",SqlDbType.Char,2,0}
					, new Object[] {"@PaisDescricao",SqlDbType.VarChar,100,0}
					})
					 ,new CursorDef("P01EN4", "INSERT INTO [TNUC023]([PaisCodigo], [PaisDescricao]) VALUES(@PaisCodigo, @PaisDescricao)", GxErrorMask.GX_NOMASK,new Object[] {new Object[] {"@PaisCodigo",SqlDbType.Char,2,0}
					, new Object[] {"@PaisDescricao",SqlDbType.VarChar,100,0}
					})
					 ,new CursorDef("P01EN5", "INSERT INTO [TNUC023]([PaisCodigo], [PaisDescricao]) VALUES(@PaisCodigo, @PaisDescricao)", GxErrorMask.GX_NOMASK,new Object[] {new Object[] {"@PaisCodigo",SqlDbType.Char,2,0}
					, new Object[] {"@PaisDescricao",SqlDbType.VarChar,100,0}
					})
					 ,new CursorDef("P01EN6", "SELECT [EmpRuc] FROM [TNUC007RUT] WITH (NOLOCK) ORDER BY [EmpRuc] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {},100, GxCacheFrequency.OFF ,true,false )
					 ,new CursorDef("P01EN7", "SELECT TOP 1 [EmpRuc], [EmpCasaPrincipal], [EmpCodigo] FROM [TNUC007] WITH (UPDLOCK) WHERE [EmpRuc] = @EmpRuc ORDER BY [EmpCodigo] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new Object[] {"@EmpRuc",SqlDbType.Char,12,0} },1, GxCacheFrequency.OFF ,true,true )
					 ,new CursorDef("P01EN8", "UPDATE [TNUC007] SET [EmpCasaPrincipal]=@EmpCasaPrincipal  WHERE [EmpCodigo] = @EmpCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new Object[] {"@EmpCasaPrincipal",SqlDbType.VarChar,1,0}
					, new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0}
					})
					 ,new CursorDef("P01EN9", "UPDATE [TNUC007] SET [EmpCasaPrincipal]=@EmpCasaPrincipal  WHERE [EmpCodigo] = @EmpCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new Object[] {"@EmpCasaPrincipal",SqlDbType.VarChar,1,0}
					, new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0}
					})
				 };
			}
		}

		/// <summary>
		/// Copies the current row into element 0 of the buffers registered in initialize. Column 1
		/// is read as a 12-character string, matching the Char(12) EmpRuc parameter.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
					case 4 :
					((string[]) buf[0])[0] = rslt.getString(1, 12);
					return;
					case 5 :
					((string[]) buf[0])[0] = rslt.getString(1, 12);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					return;
			}
		}

		/// <summary>
		/// Binds values by position, in the order of each CursorDef's parameter list. Cursor 4
		/// takes no parameters. For cursors 6 and 7, EmpCodigo is passed as a long for a
		/// Decimal(10,0) column.
		/// </summary>
		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					return;
					case 1 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					return;
					case 2 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					return;
					case 3 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					return;
					case 5 :
					stmt.SetParameter(1, (string)parms[0]);
					return;
					case 6 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (long)parms[1]);
					return;
					case 7 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (long)parms[1]);
					return;
			}
		}

	}

}
