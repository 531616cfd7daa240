/*
 * Adds an EmpStatusLicenca smallint column (default 0) to TNUC007Produtos through a raw ALTER
 * TABLE statement. It then walks cursor P00LF2 and, for each row, picks an encryption key and
 * decodes the row's license text with plic008. It writes the decoded status id back through cursor
 * P00LF3. Success commits; an exception rolls back and leaves a message in the ErrorDsc output.
 * Every entry point (Main, execute, executeUdp, executeSubmit) calls initialize before
 * executePrivate, because initialize builds pr_default and the one-element buffers the cursor
 * fills.
 */
using System;
using com.genexus.reports;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Windows;
namespace GeneXus.Programs {
	public class apupd087 : GXWinProcedure
	{
		private short A1435EmpStatusLicenca ;
		private short AV17NullEmpAmbiente ;
		private short AV9ErrorCode ;
		private long A1EmpCodigo ;
		private long A169ProCodigo ;
		private string scmdbuf ;
		private string A170EmpChvCript ;
		private string AV11EmpChvCript ;
		private string cmdBuffer ;
		private bool returnInSub ;
		private string AV8SQL ;
		private string AV10ErrorDsc ;
		private string A508EmpChaveParceiro ;
		private string A172EmpLic ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00LF2_A170EmpChvCript ;
		private string[] P00LF2_A508EmpChaveParceiro ;
		private long[] P00LF2_A1EmpCodigo ;
		private string[] P00LF2_A172EmpLic ;
		private short[] P00LF2_A1435EmpStatusLicenca ;
		private long[] P00LF2_A169ProCodigo ;
		private GxCommand RGZ ;
		private string aP0_ErrorDsc ;
		private SdtDadosLicenca AV14Licenca ;
		private SdtDadosLicenca GXt_SdtDadosLicenca1 ;
		public static int Main( string[] args )
		{
			try
			{
				System.Collections.ArrayList argsList;
				int i ;
				string arg;
				argsList = new System.Collections.ArrayList();
				for(i = 0; i < args.Length ; i ++ )
				{
					arg = args[i];
					// The prefix "\config:" is 8 characters long, so Substring(8) keeps only the
					// file name; these arguments are removed before the rest are passed on.
					if (arg.StartsWith( "\\config:" ))
						GeneXus.Configuration.Config.ConfigFileName = arg.Substring(8);
					else
						argsList.Add(arg);
				}
				args = (string[]) argsList.ToArray(typeof(string)) ;
				java.lang.Class localCls = java.lang.Class.FromType(System.Type.GetType("GeneXus.Programs.apupd087_wrapper"));
				com.genexus.Application.init(localCls);
				com.genexus.ModelContext jContext = new com.genexus.ModelContext(localCls) ;
				GeneXus.Windows.GXJWin p1 = new apupd087_wrapper( -1, jContext );
				apupd087 gxobj = new apupd087(-1, jContext);
				com.genexus.Application.realMainProgram = p1;
				gxobj.executeCmdLine( args);
				return 0;
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw e;
			}
		}

		public void executeCmdLine( string[] args )
		{
			string aP0_ErrorDsc = new string(' ',0) ;
			if ( 0 < args.Length )
				aP0_ErrorDsc = (string) (args[0]) ;
			else
				aP0_ErrorDsc = "" ;
			execute(out aP0_ErrorDsc );
		}

		public apupd087( int hnd ,  com.genexus.ModelContext jContext ) : base( hnd, jContext )
		{
			// IsMain is true here, so cleanup also closes the database connections; the
			// constructors taking an existing context set it false and leave those connections
			// open.
			IsMain = true;
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context );
			context.SetDefaultTheme("Blank");
			dsDefault = context.GetDataStore("Default");
		}

		public apupd087( )
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context );
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public apupd087( IGxContext context ) : base( -1, null )
		{		
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public apupd087( IGxContext context ,
		                int hnd ,
		                com.genexus.ModelContext jContext ) : base( hnd, jContext )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public  void release( )
		{
		}

		public void execute( out string aP0_ErrorDsc )
		{
			AV10ErrorDsc = "";
			initialize();
			executePrivate();
			aP0_ErrorDsc=this.AV10ErrorDsc;
		}

		public string executeUdp( )
		{
			AV10ErrorDsc = "";
			initialize();
			executePrivate();
			aP0_ErrorDsc=this.AV10ErrorDsc;
			return AV10ErrorDsc ;
		}

		public void executeSubmit( out string aP0_ErrorDsc )
		{
			apupd087 objapupd087;
			objapupd087 = new apupd087();
			objapupd087.AV10ErrorDsc = "";
			objapupd087.context.SetSubmitInitialConfig(context);
			objapupd087.initialize();
			// The work runs on a separate instance on a pool thread, so the value returned below
			// comes from this instance, not from the queued run.
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objapupd087);
			aP0_ErrorDsc=this.AV10ErrorDsc;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((apupd087)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			try
			{
				AV8SQL = "ALTER TABLE [TNUC007Produtos] ADD [EmpStatusLicenca] smallint NOT NULL DEFAULT convert(int, 0)";
				/* Execute user subroutine: S1145 */
				S1145 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				/* Using cursor P00LF2 */
				pr_default.execute(0);
				// Reads continue until cursor 0 reports status 101.
				while ( (pr_default.getStatus(0) != 101) )
				{
					// P00LF2 columns arrive in one-element arrays that initialize bound to cursor
					// 0, so each row is copied out of index 0.
					A170EmpChvCript = P00LF2_A170EmpChvCript[0];
					A508EmpChaveParceiro = P00LF2_A508EmpChaveParceiro[0];
					A1EmpCodigo = P00LF2_A1EmpCodigo[0];
					A172EmpLic = P00LF2_A172EmpLic[0];
					A1435EmpStatusLicenca = P00LF2_A1435EmpStatusLicenca[0];
					A169ProCodigo = P00LF2_A169ProCodigo[0];
					// RTrim makes a blank key count as empty. For example, "ABC  " is kept as
					// stored, while "   " causes a new key to be generated and registered through
					// plic009 with the company code and the trimmed partner key.
					if ( StringUtil.StrCmp(StringUtil.RTrim( A170EmpChvCript), "") != 0 )
					{
						AV11EmpChvCript = A170EmpChvCript;
					}
					else
					{
						AV11EmpChvCript = Crypto.GetEncryptionKey( );
						AV17NullEmpAmbiente = 0;
						new plic009(context, remoteHandle, jContext ).execute(  A1EmpCodigo,  AV11EmpChvCript,  StringUtil.Trim( A508EmpChaveParceiro), ref  AV17NullEmpAmbiente) ;
					}
					// plic008 returns the license through an out parameter, so it is routed
					// through the temporary and then copied back.
					GXt_SdtDadosLicenca1 = AV14Licenca;
					new plic008(context, remoteHandle, jContext ).execute(  A172EmpLic,  AV11EmpChvCript, out  GXt_SdtDadosLicenca1) ;
					AV14Licenca = GXt_SdtDadosLicenca1;
					A1435EmpStatusLicenca = AV14Licenca.gxTpr_Statusid;
					/* Using cursor P00LF3 */
					pr_default.execute(1, new Object[] {A1435EmpStatusLicenca, A1EmpCodigo, A169ProCodigo});
					pr_default.close(1);
					// Marks the table as changed in the smart cache after each row update.
					dsDefault.SmartCacheProvider.SetUpdated("TNUC007Produtos");
					pr_default.readNext(0);
				}
				pr_default.close(0);
				context.CommitDataStores("PUPD087");
			}
			catch ( Exception e )
			{
				// AV8SQL is cleared once the ALTER succeeds, so the message quotes the statement
				// only when the failure came from the ALTER itself; otherwise the quotes are
				// empty.
				context.RollbackDataStores("PUPD087");
				AV9ErrorCode = 101;
				AV10ErrorDsc = e.ToString();
				AV10ErrorDsc = "Error al ejecutar la SQL \"" + AV8SQL + "\": " + AV10ErrorDsc;
			}
			// cleanup runs on both paths and commits again, including after a rollback.
			cleanup();
		}

		protected void S1145( )
		{
			// The statement runs only when AV8SQL is non-blank. Clearing it afterwards makes a
			// repeat call do nothing.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV8SQL), ""+"") != 0 )
			{
				cmdBuffer = " " + AV8SQL;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, (GxErrorHandler) (null) );
				// Uses GX_NOMASK combined with the loop-lock mask, so errors from ExecuteStmt
				// reach the try block in executePrivate.
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				AV8SQL = "";
			}
		}

		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL ;
		}

		public  void cleanup( )
		{
			context.CommitDataStores( "PUPD087");
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			// exitApplication runs after every execution, whether this is the main program or not.
			exitApplication();
		}

		protected  void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV8SQL = "";
			scmdbuf = "";
			P00LF2_A170EmpChvCript = new string[] {""} ;
			P00LF2_A508EmpChaveParceiro = new string[] {""} ;
			P00LF2_A1EmpCodigo = new long[1] ;
			P00LF2_A172EmpLic = new string[] {""} ;
			P00LF2_A1435EmpStatusLicenca = new short[1] ;
			P00LF2_A169ProCodigo = new long[1] ;
			A170EmpChvCript = "";
			A508EmpChaveParceiro = "";
			A172EmpLic = "";
			AV11EmpChvCript = "";
			AV14Licenca = new SdtDadosLicenca(context);
			GXt_SdtDadosLicenca1 = new SdtDadosLicenca(context);
			cmdBuffer = "";
			// Slot 0 binds the six P00LF2 output buffers. Slot 1, for the update cursor P00LF3,
			// returns no columns and so gets an empty array.
			pr_default = new DataStoreProvider(context, new apupd087__default(),
				new Object[][] {
					new Object[] {
					P00LF2_A170EmpChvCript, P00LF2_A508EmpChaveParceiro, P00LF2_A1EmpCodigo, P00LF2_A172EmpLic, P00LF2_A1435EmpStatusLicenca, P00LF2_A169ProCodigo
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

	}

}
