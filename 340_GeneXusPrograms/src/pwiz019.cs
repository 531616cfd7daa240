/*
 * Runs a setup sequence. It first reconnects the data store to a SQL Server or Oracle database
 * using the given host, database name and credentials. It then calls pwiz006, pnuc378, pwiz020,
 * pwiz021 and pwiz022 in that order, and each later step runs only when the step before it reports
 * no failure. The public entry points copy their inputs into fields, reset the outputs, run the
 * work, and copy the status flags, error code and error text back to out parameters. Error code
 * and text are shared fields that each called procedure overwrites, so the caller gets the values
 * from the last step that ran.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
namespace GeneXus.Programs
{
	public class pwiz019 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: creates its own context and loads the data stores. IsMain is true, so
		/// cleanup closes this context's connections.
		/// </summary>
		public pwiz019( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested call: reuses the caller's context. IsMain is false, so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public pwiz019( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( bool aP0_ModuloDorraVia ,
                             bool aP1_ModuloWeb ,
                             bool aP2_ModuloFirma ,
                             bool aP3_AbrirAplicacao ,
                             string aP4_VDServerName ,
                             short aP5_WsCode ,
                             string aP6_WsName ,
                             short aP7_ProtocoloWS ,
                             string aP8_DBMS ,
                             string aP9_DBHostName ,
                             string aP10_DBName ,
                             string aP11_DBUserName ,
                             string aP12_DBUserPassword ,
                             out bool aP13_ArquivosConfigurados ,
                             out bool aP14_ErroGravarRegistro ,
                             out bool aP15_ErroCertificado ,
                             out bool aP16_ErroPanelControl ,
                             out short aP17_ErrorCode ,
                             out string aP18_ErrorDsc )
		{
			this.AV8ModuloDorraVia = aP0_ModuloDorraVia;
			this.AV9ModuloWeb = aP1_ModuloWeb;
			this.AV10ModuloFirma = aP2_ModuloFirma;
			this.AV26AbrirAplicacao = aP3_AbrirAplicacao;
			this.AV21VDServerName = aP4_VDServerName;
			this.AV24WsCode = aP5_WsCode;
			this.AV25WsName = aP6_WsName;
			this.AV22ProtocoloWS = aP7_ProtocoloWS;
			this.AV30DBMS = aP8_DBMS;
			this.AV31DBHostName = aP9_DBHostName;
			this.AV32DBName = aP10_DBName;
			this.AV33DBUserName = aP11_DBUserName;
			this.AV34DBUserPassword = aP12_DBUserPassword;
			// Outputs are reset before the run, so a call that stops early still reports false
			// flags, code 0 and empty text rather than values left from an earlier call.
			this.AV18ArquivosConfigurados = false ;
			this.AV19ErroGravarRegistro = false ;
			this.AV20ErroCertificado = false ;
			this.AV23ErroPanelControl = false ;
			this.AV11ErrorCode = 0 ;
			this.AV12ErrorDsc = "" ;
			// initialize must run before ExecutePrivate because it sets AV36Pgmname, which every
			// error message uses as its prefix.
			initialize();
			ExecutePrivate();
			aP13_ArquivosConfigurados=this.AV18ArquivosConfigurados;
			aP14_ErroGravarRegistro=this.AV19ErroGravarRegistro;
			aP15_ErroCertificado=this.AV20ErroCertificado;
			aP16_ErroPanelControl=this.AV23ErroPanelControl;
			aP17_ErrorCode=this.AV11ErrorCode;
			aP18_ErrorDsc=this.AV12ErrorDsc;
		}

		/// <summary>
		/// Same as execute, but the error text is returned as the method result instead of through
		/// an out parameter.
		/// </summary>
		public String executeUdp( bool aP0_ModuloDorraVia ,
                                  bool aP1_ModuloWeb ,
                                  bool aP2_ModuloFirma ,
                                  bool aP3_AbrirAplicacao ,
                                  string aP4_VDServerName ,
                                  short aP5_WsCode ,
                                  string aP6_WsName ,
                                  short aP7_ProtocoloWS ,
                                  string aP8_DBMS ,
                                  string aP9_DBHostName ,
                                  string aP10_DBName ,
                                  string aP11_DBUserName ,
                                  string aP12_DBUserPassword ,
                                  out bool aP13_ArquivosConfigurados ,
                                  out bool aP14_ErroGravarRegistro ,
                                  out bool aP15_ErroCertificado ,
                                  out bool aP16_ErroPanelControl ,
                                  out short aP17_ErrorCode )
		{
			execute(aP0_ModuloDorraVia, aP1_ModuloWeb, aP2_ModuloFirma, aP3_AbrirAplicacao, aP4_VDServerName, aP5_WsCode, aP6_WsName, aP7_ProtocoloWS, aP8_DBMS, aP9_DBHostName, aP10_DBName, aP11_DBUserName, aP12_DBUserPassword, out aP13_ArquivosConfigurados, out aP14_ErroGravarRegistro, out aP15_ErroCertificado, out aP16_ErroPanelControl, out aP17_ErrorCode, out aP18_ErrorDsc) ;
			return AV12ErrorDsc ;
		}

		/// <summary>
		/// Fills the same fields as execute, but hands the run to SubmitImpl and does not call
		/// initialize itself. The outputs are read from the fields after SubmitImpl returns.
		/// </summary>
		public void executeSubmit( bool aP0_ModuloDorraVia ,
                                   bool aP1_ModuloWeb ,
                                   bool aP2_ModuloFirma ,
                                   bool aP3_AbrirAplicacao ,
                                   string aP4_VDServerName ,
                                   short aP5_WsCode ,
                                   string aP6_WsName ,
                                   short aP7_ProtocoloWS ,
                                   string aP8_DBMS ,
                                   string aP9_DBHostName ,
                                   string aP10_DBName ,
                                   string aP11_DBUserName ,
                                   string aP12_DBUserPassword ,
                                   out bool aP13_ArquivosConfigurados ,
                                   out bool aP14_ErroGravarRegistro ,
                                   out bool aP15_ErroCertificado ,
                                   out bool aP16_ErroPanelControl ,
                                   out short aP17_ErrorCode ,
                                   out string aP18_ErrorDsc )
		{
			this.AV8ModuloDorraVia = aP0_ModuloDorraVia;
			this.AV9ModuloWeb = aP1_ModuloWeb;
			this.AV10ModuloFirma = aP2_ModuloFirma;
			this.AV26AbrirAplicacao = aP3_AbrirAplicacao;
			this.AV21VDServerName = aP4_VDServerName;
			this.AV24WsCode = aP5_WsCode;
			this.AV25WsName = aP6_WsName;
			this.AV22ProtocoloWS = aP7_ProtocoloWS;
			this.AV30DBMS = aP8_DBMS;
			this.AV31DBHostName = aP9_DBHostName;
			this.AV32DBName = aP10_DBName;
			this.AV33DBUserName = aP11_DBUserName;
			this.AV34DBUserPassword = aP12_DBUserPassword;
			this.AV18ArquivosConfigurados = false ;
			this.AV19ErroGravarRegistro = false ;
			this.AV20ErroCertificado = false ;
			this.AV23ErroPanelControl = false ;
			this.AV11ErrorCode = 0 ;
			this.AV12ErrorDsc = "" ;
			SubmitImpl();
			aP13_ArquivosConfigurados=this.AV18ArquivosConfigurados;
			aP14_ErroGravarRegistro=this.AV19ErroGravarRegistro;
			aP15_ErroCertificado=this.AV20ErroCertificado;
			aP16_ErroPanelControl=this.AV23ErroPanelControl;
			aP17_ErrorCode=this.AV11ErrorCode;
			aP18_ErrorDsc=this.AV12ErrorDsc;
		}

		protected override void ExecutePrivate( )
		{
			try
			{
				this.AV11ErrorCode = 0 ;
				this.AV12ErrorDsc = "" ;
				/* Execute user subroutine: S111 */
				S111 ();
				// S111 sets returnInSub to true when the database connection fails, so the run
				// stops here and keeps the error code and text it set.
				if ( returnInSub )
				{
					cleanup();
					// Returns here, so the cleanup call at the end of the method does not run a
					// second time.
					if (true) return;
				}
				this.AV13VDPath = System.Windows.Forms.Application.StartupPath;
				// The application folder is taken as the startup path with every "\win" occurrence
				// removed; for example "C:\App\win" becomes "C:\App".
				this.AV14DorraViaPath = StringUtil.StringReplace( this.AV13VDPath, "\\win", "");
				// pwiz006 sets ArquivosConfigurados and the shared error code and text. When it
				// reports false, no later step runs and its error values are what the caller
				// receives.
				new pwiz006(context ).execute(  this.AV14DorraViaPath,  this.AV8ModuloDorraVia,  this.AV9ModuloWeb, out  this.AV18ArquivosConfigurados, out  this.AV11ErrorCode, out  this.AV12ErrorDsc) ;
				if ( this.AV18ArquivosConfigurados )
				{
					this.AV15SubKey = "SOFTWARE\\Migrate" ;
					// pnuc009 is called twice. Here the flag is false and only the string output
					// is used, as the value handed to pnuc378. In the later call the flag is true
					// and only the decimal output is used.
					GXt_boolean1 = false ;
					GXt_decimal2 = 0 ;
					new pnuc009(context ).execute(  ref GXt_boolean1, out  this.AV16VersaoSistemaStr,  ref GXt_decimal2) ;
					// pnuc378 receives the hive name, subkey, value name and the version string by
					// reference. Any nonzero error code it returns marks ErroGravarRegistro and
					// stops the remaining steps.
					new pnuc378(context ).execute(  false,  "LocalMachine",  this.AV15SubKey,  "Version",  ref this.AV16VersaoSistemaStr, out  this.AV11ErrorCode, out  this.AV12ErrorDsc) ;
					if ( this.AV11ErrorCode != 0 )
					{
						this.AV19ErroGravarRegistro = true ;
					}
					else
					{
						this.AV19ErroGravarRegistro = false ;
					}
					if ( ! ( this.AV19ErroGravarRegistro ) )
					{
						GXt_boolean1 = true ;
						GXt_char3 = "" ;
						new pnuc009(context ).execute(  ref GXt_boolean1, out  GXt_char3,  ref this.AV35NumeroVersao) ;
						// The certificate step is gated on the numeric version. For example, 44
						// runs pwiz020, while 43.9 skips it; ErroCertificado then stays false, so
						// pwiz021 still runs.
						if ( this.AV35NumeroVersao >= Convert.ToDecimal( 44) )
						{
							new pwiz020(context ).execute(  this.AV14DorraViaPath, out  this.AV20ErroCertificado, out  this.AV11ErrorCode, out  this.AV12ErrorDsc) ;
						}
						if ( ! ( this.AV20ErroCertificado ) )
						{
							// pwiz021 receives the startup path itself, not the path with "\win"
							// removed.
							new pwiz021(context ).execute(  this.AV8ModuloDorraVia,  this.AV13VDPath,  this.AV21VDServerName,  this.AV22ProtocoloWS, out  this.AV23ErroPanelControl, out  this.AV11ErrorCode, out  this.AV12ErrorDsc) ;
							if ( ! ( this.AV23ErroPanelControl ) )
							{
								// This last step runs only when no earlier flag reported a
								// failure. It returns no error outputs, so the code and text left
								// by pwiz021 are what the caller sees.
								new pwiz022(context ).execute(  this.AV26AbrirAplicacao,  this.AV8ModuloDorraVia,  this.AV10ModuloFirma,  this.AV21VDServerName,  this.AV24WsCode,  this.AV25WsName) ;
							}
						}
					}
				}
			}
			catch ( Exception e )
			{
				// Any exception from the steps above replaces the error outputs with code 101.
				// pcfe025 supplies the base text for that code; the text passed in is discarded
				// because the parameter is out.
				this.AV11ErrorCode = 101;
				GXt_char3 = this.AV12ErrorDsc;
				new pcfe025(context ).execute(  this.AV11ErrorCode,  0L, out  GXt_char3) ;
				this.AV12ErrorDsc = GXt_char3;
				this.AV17AuxErrorDsc = e.ToString();
				// The final format is "[PWIZ019] 101 - <text> [ <exception> ]". Str with width 3
				// and no decimals turns 101 into "101", and each part is trimmed before it is
				// joined.
				this.AV12ErrorDsc = "[" + StringUtil.Trim( AV36Pgmname) + "] " + StringUtil.Trim( StringUtil.Str( (decimal)(this.AV11ErrorCode), 3, 0)) + " - " + StringUtil.Trim( this.AV12ErrorDsc) + " [ " + StringUtil.Trim( this.AV17AuxErrorDsc) + " ]";
			}
			cleanup();
		}

		/// <summary>
		/// Only the exact values "sqlserver" and "oracle" trigger a reconnect. Any other DBMS value
		/// leaves the current connection as it is and lets the run continue.
		/// </summary>
		protected void S111( )
		{
			returnInSub = false;
			if ( StringUtil.StrCmp(this.AV30DBMS, "sqlserver") == 0 )
			{
				try
				{
					this.AV27res = 0 ;
					this.AV28AuxErrorCode = 0 ;
					this.AV29DBConnection = (GeneXus.Data.ADO.GxDataStore)(context.GetDataStore("Default"));
					// The existing connection is closed first, so that FullConnect opens a session
					// with the properties set below.
					this.AV29DBConnection.Connection.Disconnect();
					this.AV29DBConnection.Connection.ShowPrompt = 2;
					// For SQL Server, both the database name and the host go into the connection
					// data.
					this.AV29DBConnection.Connection.Data = "DATABASE=" + this.AV32DBName + ";SERVER=" + this.AV31DBHostName;
					this.AV29DBConnection.Connection.UserId = this.AV33DBUserName;
					this.AV29DBConnection.Connection.UserPassword = this.AV34DBUserPassword;
					this.AV27res = this.AV29DBConnection.Connection.FullConnect();
				}
				catch ( Exception e )
				{
					// Setting returnInSub makes ExecutePrivate stop right after this subroutine.
					// The error text built here has the same format as in ExecutePrivate's catch.
					returnInSub = true;
					this.AV11ErrorCode = 101;
					GXt_char3 = this.AV12ErrorDsc;
					new pcfe025(context ).execute(  this.AV11ErrorCode,  0L, out  GXt_char3) ;
					this.AV12ErrorDsc = GXt_char3;
					this.AV17AuxErrorDsc = e.ToString();
					this.AV12ErrorDsc = "[" + StringUtil.Trim( AV36Pgmname) + "] " + StringUtil.Trim( StringUtil.Str( (decimal)(this.AV11ErrorCode), 3, 0)) + " - " + StringUtil.Trim( this.AV12ErrorDsc) + " [ " + StringUtil.Trim( this.AV17AuxErrorDsc) + " ]";
				}
			}
			else if ( StringUtil.StrCmp(this.AV30DBMS, "oracle") == 0 )
			{
				try
				{
					this.AV29DBConnection = (GeneXus.Data.ADO.GxDataStore)(context.GetDataStore("default"));
					this.AV29DBConnection.Connection.Disconnect();
					this.AV29DBConnection.Connection.ShowPrompt = 2;
					// For Oracle, only the host is used as the data source; the database name
					// argument is not used.
					this.AV29DBConnection.Connection.Data = "Data Source=" + this.AV31DBHostName;
					this.AV29DBConnection.Connection.UserId = this.AV33DBUserName;
					this.AV29DBConnection.Connection.UserPassword = this.AV34DBUserPassword;
					this.AV29DBConnection.Connection.FullConnect();
				}
				catch ( Exception e )
				{
					returnInSub = true;
					this.AV11ErrorCode = 101;
					GXt_char3 = this.AV12ErrorDsc;
					new pcfe025(context ).execute(  this.AV11ErrorCode,  0L, out  GXt_char3) ;
					this.AV12ErrorDsc = GXt_char3;
					this.AV17AuxErrorDsc = e.ToString();
					this.AV12ErrorDsc = "[" + StringUtil.Trim( AV36Pgmname) + "] " + StringUtil.Trim( StringUtil.Str( (decimal)(this.AV11ErrorCode), 3, 0)) + " - " + StringUtil.Trim( this.AV12ErrorDsc) + " [ " + StringUtil.Trim( this.AV17AuxErrorDsc) + " ]";
				}
			}
		}

		/// <summary>
		/// Called on both exit paths of ExecutePrivate. It closes cursors, closes connections only
		/// for a standalone run, then calls ExitApp.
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

		public override void initialize( )
		{
			AV12ErrorDsc = "";
			AV13VDPath = "";
			AV14DorraViaPath = "";
			AV15SubKey = "";
			AV16VersaoSistemaStr = "";
			AV17AuxErrorDsc = "";
			AV36Pgmname = "";
			// A placeholder data store. S111 replaces it with the context's data store when it
			// reconnects.
			AV29DBConnection = new GeneXus.Data.ADO.GxDataStore();
			GXt_char3 = "";
			AV36Pgmname = "PWIZ019";
			/* GeneXus formulas. */
			AV36Pgmname = "PWIZ019";
		}

		private short AV24WsCode ;
		private short AV22ProtocoloWS ;
		private short AV11ErrorCode ;
		private short AV27res ;
		private short AV28AuxErrorCode ;
		private decimal GXt_decimal2 ;
		private decimal AV35NumeroVersao ;
		private string AV36Pgmname ;
		private string GXt_char3 ;
		private bool AV8ModuloDorraVia ;
		private bool AV9ModuloWeb ;
		private bool AV10ModuloFirma ;
		private bool AV26AbrirAplicacao ;
		private bool returnInSub ;
		private bool AV18ArquivosConfigurados ;
		private bool AV19ErroGravarRegistro ;
		private bool AV20ErroCertificado ;
		private bool AV23ErroPanelControl ;
		private bool GXt_boolean1 ;
		private string AV21VDServerName ;
		private string AV25WsName ;
		private string AV30DBMS ;
		private string AV31DBHostName ;
		private string AV32DBName ;
		private string AV33DBUserName ;
		private string AV34DBUserPassword ;
		private string AV12ErrorDsc ;
		private string AV13VDPath ;
		private string AV14DorraViaPath ;
		private string AV15SubKey ;
		private string AV16VersaoSistemaStr ;
		private string AV17AuxErrorDsc ;
		private GeneXus.Data.ADO.GxDataStore AV29DBConnection ;
		private bool aP13_ArquivosConfigurados ;
		private bool aP14_ErroGravarRegistro ;
		private bool aP15_ErroCertificado ;
		private bool aP16_ErroPanelControl ;
		private short aP17_ErrorCode ;
		private string aP18_ErrorDsc ;
	}

}
