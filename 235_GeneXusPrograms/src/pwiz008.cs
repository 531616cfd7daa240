/*
 * Reads the CreateDataBase.sql script line by line and runs each non-blank line as its own command
 * against the Default data store, committing after each one. The result is a numeric code plus a
 * text that pcfe025 returns for that code: 0 with an empty text on success, 840 when the file is
 * absent, and 101 when opening fails or an exception is caught. execute resets the outputs, calls
 * initialize and then ExecutePrivate, which ends with cleanup. Neither helper class defines any
 * cursors, so the providers built in initialize hold no queries.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
	public class pwiz008 : GXProcedure {
		public pwiz008( )
		{
			// This constructor builds its own context and sets IsMain, so cleanup later closes the
			// connections it opened.
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsLogs = this.context.GetDataStore("Logs");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pwiz008(IGxContext context )
		{
			// This constructor shares the caller's context, and IsMain stays false so the caller's
			// connections stay open.
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( out short aP0_ErrorCode ,
							 out string aP1_ErrorDsc )
		{
			this.AV23ErrorCode = 0 ;
			this.AV22ErrorDsc = "" ;
			// initialize must run first because it creates AV20File and the providers that
			// ExecutePrivate uses.
			initialize();
			ExecutePrivate();
			aP0_ErrorCode=this.AV23ErrorCode;
			aP1_ErrorDsc=this.AV22ErrorDsc;
		}

		public string executeUdp( out short aP0_ErrorCode )
		{
			// The description comes back as the return value, and the code comes back through the
			// out parameter.
			execute(out aP0_ErrorCode, out aP1_ErrorDsc);
			return AV22ErrorDsc ;
		}

		public void executeSubmit( out short aP0_ErrorCode ,
								   out string aP1_ErrorDsc )
		{
			this.AV23ErrorCode = 0 ;
			this.AV22ErrorDsc = "" ;
			SubmitImpl();
			aP0_ErrorCode=this.AV23ErrorCode;
			aP1_ErrorDsc=this.AV22ErrorDsc;
		}

		protected override void ExecutePrivate( )
		{
			try
			{
				AV23ErrorCode = 0;
				AV22ErrorDsc = "";
				AV21nomeArquivo = "CreateDataBase.sql";
				// The bare file name is resolved through AV20File, which initialize creates from
				// the context's physical path.
				AV20File.Source = AV21nomeArquivo;
				if ( AV20File.Exists() )
				{
					// A non-zero result means the file could not be opened; the procedure then
					// returns code 101 with the matching message.
					AV18i = context.FileIOInstance.dfropen( AV20File.GetAbsoluteName(), 1024, "", "", "");
					if ( AV18i == 0 )
					{
						// Each pass handles one line until dfrnext returns a non-zero value.
						while ( 0 == context.FileIOInstance.dfrnext( ) )
						{
							GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV19Longvarchar, 0) ;
							AV18i = GXt_int1;
							AV19Longvarchar = StringUtil.Trim( AV19Longvarchar);
							// Empty or whitespace-only lines are skipped, so they never reach the
							// database.
							if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV19Longvarchar)) )
							{
								// Each line is sent as a complete command, so a statement split
								// over several lines runs as separate, partial commands.
								cmdBuffer=" "+AV19Longvarchar;
								RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
								// Not-found and loop-lock conditions are masked so that they do
								// not stop the script.
								RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
								RGZ.ExecuteStmt();
								RGZ.Drop();
								// Committing after every line keeps earlier statements applied
								// even if a later line throws.
								context.CommitDataStores( "pwiz008",pr_default);
							}
						}
						AV18i = context.FileIOInstance.dfrclose() ;
					}
					else
					{
						AV23ErrorCode = 101;
						GXt_char2 = AV22ErrorDsc;
						new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char2) ;
						AV22ErrorDsc = GXt_char2;
					}
				}
				else
				{
					AV23ErrorCode = 840;
					GXt_char2 = AV22ErrorDsc;
					new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char2) ;
					AV22ErrorDsc = GXt_char2;
					// The message for code 840 is used as a format template with the file name as
					// its first argument.
					AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, AV21nomeArquivo, "", "", "", "", "", "", "", "");
				}
			}
			catch ( Exception ex )
			{
				AV23ErrorCode = 101;
				GXt_char2 = AV22ErrorDsc;
				new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char2) ;
				AV22ErrorDsc = GXt_char2;
				AV24AuxErrorDsc = ex.ToString();
				// Gives, for example, "[PWIZ008] 101 - <message> [ <exception text> ]"; Str pads
				// the code to width 3 before Trim removes the padding.
				AV22ErrorDsc = "[" + StringUtil.Trim( AV25Pgmname) + "] " + StringUtil.Trim( StringUtil.Str( AV23ErrorCode, 3, 0)) + " - " + StringUtil.Trim( AV22ErrorDsc) + " [ " + StringUtil.Trim( AV24AuxErrorDsc) + " ]";
			}
			cleanup();
		}

		public override void cleanup( )
		{
			this.CloseCursors();
			// Only an instance built with its own context closes connections.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV22ErrorDsc = "";
			AV21nomeArquivo = "";
			AV20File = new GxFile( context.GetPhysicalPath());
			AV19Longvarchar = "";
			cmdBuffer = "";
			GXt_char2 = "";
			AV24AuxErrorDsc = "";
			AV25Pgmname = "";
			// Both providers get empty statement tables because the helpers declare no cursors.
			pr_logs = new DataStoreProvider(context, new GeneXus.Programs.pwiz008__logs(),
				new Object[][] {
				}
			);
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pwiz008__default(),
				new Object[][] {
				}
			);
			/* GeneXus formulas. */
			AV25Pgmname = "PWIZ008";
			/* GeneXus formulas. */
			AV25Pgmname = "PWIZ008";
		}

		short AV23ErrorCode ;
		short AV18i ;
		short GXt_int1 ;
		string cmdBuffer ;
		string GXt_char2 ;
		string AV25Pgmname ;
		string AV19Longvarchar ;
		string AV22ErrorDsc ;
		string AV21nomeArquivo ;
		string AV24AuxErrorDsc ;
		GxFile AV20File ;
		IGxDataStore dsLogs ;
		IGxDataStore dsDefault ;
		GxCommand RGZ ;
		private short aP0_ErrorCode ;
		private string aP1_ErrorDsc ;
		IDataStoreProvider pr_logs ;
		IDataStoreProvider pr_default ;
	}

	public class pwiz008__logs : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		/// <summary>
		/// The static array is shared by every instance and is built once, on the first getCursors
		/// call.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
				 	};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			// This is the store name the framework reads from the helper.
			return "LOGS";
		}

		void IDataStoreHelper.setParameters( int cursor ,
											 IFieldSetter stmt ,
											 Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}

	}

	public class pwiz008__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
				 	};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		void IDataStoreHelper.setParameters( int cursor ,
											 IFieldSetter stmt ,
											 Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}

	}

}
