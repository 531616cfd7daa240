/*
 * Builds a Windows batch file that changes to the drive and folder of an external executable and
 * runs it with a document's company code, number, series, type, print format, printer and copy
 * count, then passes that batch file to a background service. The base path comes from pnuc028,
 * and whether it matches one of three fixed path patterns decides which executable and relative
 * folder are used. Each public entry point copies its arguments into fields, calls initialize and
 * then executePrivate. Any exception becomes error code 101 with a prefixed message logged through
 * plog004; otherwise the error code stays 0.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public class pcfe131 : GXProcedure
	{
		/// <summary>
		/// Creates its own context and marks the instance as main, so cleanup also closes that
		/// context's connections.
		/// </summary>
		public pcfe131( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Shares the caller's context; IsMain is false, so cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public pcfe131( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( long aP0_Empcodigo ,
							 short aP1_CFETipo ,
							 string aP2_CFESerie ,
							 int aP3_CfeNumero ,
							 string aP4_CFEImpresora ,
							 short aP5_CFEImpCantidad ,
							 short aP6_CFEImpFormato ,
							 out short aP7_ErrorCode ,
							 out string aP8_ErrorDsc )
		{
			this.AV14Empcodigo = aP0_Empcodigo;
			this.AV16CFETipo = aP1_CFETipo;
			this.AV15CFESerie = aP2_CFESerie;
			this.AV11CfeNumero = aP3_CfeNumero;
			this.AV17CFEImpresora = aP4_CFEImpresora;
			this.AV18CFEImpCantidad = aP5_CFEImpCantidad;
			this.AV10CFEImpFormato = aP6_CFEImpFormato;
			this.AV21ErrorCode = 0 ;
			this.AV20ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP7_ErrorCode=this.AV21ErrorCode;
			aP8_ErrorDsc=this.AV20ErrorDsc;
		}

		public String executeUdp( long aP0_Empcodigo ,
								  short aP1_CFETipo ,
								  string aP2_CFESerie ,
								  int aP3_CfeNumero ,
								  string aP4_CFEImpresora ,
								  short aP5_CFEImpCantidad ,
								  short aP6_CFEImpFormato ,
								  out short aP7_ErrorCode )
		{
			this.AV14Empcodigo = aP0_Empcodigo;
			this.AV16CFETipo = aP1_CFETipo;
			this.AV15CFESerie = aP2_CFESerie;
			this.AV11CfeNumero = aP3_CfeNumero;
			this.AV17CFEImpresora = aP4_CFEImpresora;
			this.AV18CFEImpCantidad = aP5_CFEImpCantidad;
			this.AV10CFEImpFormato = aP6_CFEImpFormato;
			this.AV21ErrorCode = 0 ;
			this.AV20ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP7_ErrorCode=this.AV21ErrorCode;
			aP8_ErrorDsc=this.AV20ErrorDsc;
			return AV20ErrorDsc ;
		}

		public void executeSubmit( long aP0_Empcodigo ,
								   short aP1_CFETipo ,
								   string aP2_CFESerie ,
								   int aP3_CfeNumero ,
								   string aP4_CFEImpresora ,
								   short aP5_CFEImpCantidad ,
								   short aP6_CFEImpFormato ,
								   out short aP7_ErrorCode ,
								   out string aP8_ErrorDsc )
		{
			// A separate instance is needed because the work runs on a thread-pool thread after
			// this method has returned.
			pcfe131 objpcfe131;
			objpcfe131 = new pcfe131();
			objpcfe131.AV14Empcodigo = aP0_Empcodigo;
			objpcfe131.AV16CFETipo = aP1_CFETipo;
			objpcfe131.AV15CFESerie = aP2_CFESerie;
			objpcfe131.AV11CfeNumero = aP3_CfeNumero;
			objpcfe131.AV17CFEImpresora = aP4_CFEImpresora;
			objpcfe131.AV18CFEImpCantidad = aP5_CFEImpCantidad;
			objpcfe131.AV10CFEImpFormato = aP6_CFEImpFormato;
			objpcfe131.AV21ErrorCode = 0 ;
			objpcfe131.AV20ErrorDsc = "" ;
			objpcfe131.context.SetSubmitInitialConfig(context);
			objpcfe131.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpcfe131);
			aP7_ErrorCode=this.AV21ErrorCode;
			aP8_ErrorDsc=this.AV20ErrorDsc;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pcfe131)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			/* GeneXus formulas */
			try
			{
				GXt_char1 = AV22CaminhoEXE;
				new pnuc028(context ).execute( out  GXt_char1) ;
				AV22CaminhoEXE = GXt_char1;
				// Example: CfeNumero 123 and a time such as 14:05:09 give
				// "ImpressaoAuto123_14.05.09.bat" under PublicTempStorage. Colons in the time
				// become dots because they are not allowed in a file name.
				AV23NomeBat = AV22CaminhoEXE + "PublicTempStorage\\ImpressaoAuto" + StringUtil.Trim( StringUtil.Str( (decimal)(AV11CfeNumero), 7, 0)) + "_" + StringUtil.StringReplace( StringUtil.Trim( Gx_time), ":", ".") + ".bat";
				// GeneXus collections are 1-based, so item 1 is the text before the first colon,
				// which is the drive letter used by "cd /d".
				AV12auxCharacterCollection = GxRegex.Split(AV22CaminhoEXE,":");
				AV25Disco = StringUtil.Trim( AV12auxCharacterCollection.GetString(1));
				// Paths matching any of these patterns (the first accepts any three-digit Data
				// folder) use the executable in the sibling bin folder; all others use the one two
				// levels up under win.
				if ( GxRegex.IsMatch(AV22CaminhoEXE,"E:\\\\CL006 - Sample Vendor\\\\eFactura\\\\KB_DorraViaUY_XEv3U11\\\\Data[0-9]{3}\\\\web") || GxRegex.IsMatch(AV22CaminhoEXE,"E:\\\\CL006 - Sample Vendor\\\\eFactura\\\\KB_DorraViaUY_XEv3U11\\\\NetSqlServer\\\\web") || GxRegex.IsMatch(AV22CaminhoEXE,"E:\\\\CL006 - Sample Vendor\\\\eFactura\\\\KB_DorraViaUY_XEv3U11\\\\NetOracle\\\\web") )
				{
					AV22CaminhoEXE += "..\\bin\\";
					AV26NomeExe = "uselvizo.exe";
				}
				else
				{
					AV22CaminhoEXE += "..\\..\\win\\";
					AV26NomeExe = "SelviZo.exe";
				}
				// Argument order is company code, a literal 0, number, quoted series, type,
				// format, quoted printer and copy count. Str formats with no decimals and Trim
				// drops its padding, so company 5 and number 123 start the line as " 5 0 123 ".
				// Repeated spaces between arguments come from the leading and trailing spaces
				// added at each step.
				AV13Parametros = " ";
				AV13Parametros += StringUtil.Trim( StringUtil.Str( (decimal)(AV14Empcodigo), 10, 0));
				AV13Parametros += " " + "0";
				AV13Parametros = AV13Parametros + " " + StringUtil.Trim( StringUtil.Str( (decimal)(AV11CfeNumero), 7, 0)) + " ";
				AV13Parametros = AV13Parametros + " " + "\"" + BatchArgument( AV15CFESerie) + "\"" + " ";
				AV13Parametros = AV13Parametros + " " + StringUtil.Trim( StringUtil.Str( (decimal)(AV16CFETipo), 3, 0)) + " ";
				AV13Parametros = AV13Parametros + " " + StringUtil.Trim( StringUtil.Str( (decimal)(AV10CFEImpFormato), 1, 0)) + " ";
				AV13Parametros = AV13Parametros + " " + "\"" + BatchArgument( AV17CFEImpresora) + "\"" + " ";
				AV13Parametros = AV13Parametros + " " + StringUtil.Trim( StringUtil.Str( (decimal)(AV18CFEImpCantidad), 4, 0)) + " ";
				// Only WriteRawText is used, so the file holds just the command lines built below.
				AV19XMLWriter.Open(AV23NomeBat);
				AV27Command = "";
				// "/d" is needed so cd also switches the current drive; the second cd then enters
				// the executable's folder.
				AV27Command = AV27Command + "cd /d " + AV25Disco + ":" + StringUtil.NewLine( );
				AV27Command = AV27Command + "cd " + "\"" + AV22CaminhoEXE + "\"" + StringUtil.NewLine( );
				AV27Command = AV27Command + AV26NomeExe + AV13Parametros;
				AV19XMLWriter.WriteRawText(AV27Command);
				AV19XMLWriter.Close();
				AV8BackGroundService.executar(AV23NomeBat, "", "N", 200);
			}
			catch ( Exception e )
			{
				// The exception text is read first and then given the fixed prefix.
				AV20ErrorDsc = e.Message;
				AV21ErrorCode = 101;
				AV20ErrorDsc = "Falla en el envío del documento a la impresora - " + AV20ErrorDsc;
				new plog004(context ).execute( AV14Empcodigo, 37, AV21ErrorCode, AV20ErrorDsc, AV32Pgmname, AV28TipoLog) ;
			}
			cleanup();
		}

		/// <summary>
		/// Trims the value, removes double quotes so it cannot close the quotes placed around it,
		/// and doubles % so cmd does not expand it as a variable inside the batch file.
		/// </summary>
		private static string BatchArgument( string value )
		{
			return StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.Trim( value), "\"", ""), "%", "%%");
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// exitApplication always runs; connections are closed only when this instance created its
		/// own context.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		short AV16CFETipo ;
		short AV18CFEImpCantidad ;
		short AV10CFEImpFormato ;
		short AV21ErrorCode ;
		short AV28TipoLog ;
		int AV11CfeNumero ;
		long AV14Empcodigo ;
		string GXt_char1 ;
		string Gx_time ;
		string AV32Pgmname ;
		string AV15CFESerie ;
		string AV17CFEImpresora ;
		string AV20ErrorDsc ;
		string AV22CaminhoEXE ;
		string AV23NomeBat ;
		string AV25Disco ;
		string AV26NomeExe ;
		string AV13Parametros ;
		string AV27Command ;
		GeneXus.XML.GXXMLWriter AV19XMLWriter ;
		GxSimpleCollection<string> AV12auxCharacterCollection ;
		SdtBackGroundService AV8BackGroundService ;
		short aP7_ErrorCode ;
		string aP8_ErrorDsc ;

		/// <summary>
		/// Gives every run a fresh writer and background service. Gx_time is read here, so the
		/// batch file name reflects when initialize ran; for executeSubmit that is before the work
		/// is queued.
		/// </summary>
		public override void initialize( )
		{
			AV22CaminhoEXE = "" ;
			GXt_char1 = "" ;
			AV23NomeBat = "" ;
			Gx_time = "" ;
			AV12auxCharacterCollection = new GxSimpleCollection<string>();
			AV25Disco = "" ;
			AV26NomeExe = "" ;
			AV13Parametros = "" ;
			AV19XMLWriter = new GeneXus.XML.GXXMLWriter(context.GetPhysicalPath());
			AV27Command = "" ;
			AV8BackGroundService = new SdtBackGroundService(context);
			AV32Pgmname = "" ;
			AV32Pgmname = "PCFE131" ;
			Gx_time = context.localUtil.Time( ) ;
			/* GeneXus formulas. */
			AV32Pgmname = "PCFE131" ;
			Gx_time = context.localUtil.Time( ) ;
			context.Gx_err = 0 ;
		}

	}

}
