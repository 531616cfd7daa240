/*
 * Runs a batch that passes company codes to the pcfe069 procedure and writes a start and an end
 * log entry through plog004 around each pass. When a list file name is given, it rereads that file
 * in an endless cycle, calls pcfe069 once per nonzero code it reads, and pauses between passes.
 * Without a list file it makes one call over a code range; when the given start is zero, S121
 * picks the start from the highest company code and a stored TarUltimoEmpCodigo value. The two
 * helper classes hold the SQL cursors: norteriaintegrador__default serves S121 through pr_default,
 * and pnuc108__default defines read, update and insert cursors over a preferences table.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Supplies six cursors over TNUC002Preferencias, each keyed on UsrCodigo, PrfUsrEmpCodigo and
	/// PrfUsrPreferencia: two reads, two updates of PrfUsrConteudo and two inserts.
	/// </summary>
	public class pnuc108__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// The position in this array is the cursor number callers pass, so its order must
			// match the order of def.
			return new Cursor[] {
					new ForEachCursor(def[0]),
					new ForEachCursor(def[1]),
					new UpdateCursor(def[2]),
					new UpdateCursor(def[3]),
					new UpdateCursor(def[4]),
					new UpdateCursor(def[5]) };
		}

		/// <summary>
		/// Static, so the definitions are built once and shared by every instance of this helper.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // Cursor 1 repeats cursor 0 but reads WITH (UPDLOCK) instead of NOLOCK, so the
				 // row stays locked for a following update; cursors 2 and 4 differ only in
				 // parameter names, as do 3 and 5.
				 def = new CursorDef[] {
					new CursorDef("P00E82", "SELECT [PrfUsrEmpCodigo], [PrfUsrPreferencia], [UsrCodigo], [PrfUsrConteudo] FROM [TNUC002Preferencias] WITH (NOLOCK) WHERE [UsrCodigo] = @AV12UsrCodigo and [PrfUsrEmpCodigo] = @AV11EmpCodigo and [PrfUsrPreferencia] = @AV8PrfUsrPreferencia ORDER BY [UsrCodigo], [PrfUsrEmpCodigo], [PrfUsrPreferencia] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV12UsrCodigo", GXType.Int64, 10, 0) ,new ParDef("@AV11EmpCodigo", GXType.Int64, 10, 0) ,new ParDef("@AV8PrfUsrPreferencia", GXType.Int16, 2, 0)}, 1, GxCacheFrequency.OFF ,false,true ),
					new CursorDef("P00E83", "SELECT [PrfUsrEmpCodigo], [PrfUsrPreferencia], [UsrCodigo], [PrfUsrConteudo] FROM [TNUC002Preferencias] WITH (UPDLOCK) WHERE [UsrCodigo] = @AV12UsrCodigo and [PrfUsrEmpCodigo] = @AV11EmpCodigo and [PrfUsrPreferencia] = @AV8PrfUsrPreferencia ORDER BY [UsrCodigo], [PrfUsrEmpCodigo], [PrfUsrPreferencia] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV12UsrCodigo", GXType.Int64, 10, 0) ,new ParDef("@AV11EmpCodigo", GXType.Int64, 10, 0) ,new ParDef("@AV8PrfUsrPreferencia", GXType.Int16, 2, 0)}, 1, GxCacheFrequency.OFF ,true,true ),
					new CursorDef("P00E84", "UPDATE [TNUC002Preferencias] SET [PrfUsrConteudo]=@PrfUsrConteudo  WHERE [UsrCodigo] = @UsrCodigo AND [PrfUsrEmpCodigo] = @PrfUsrEmpCodigo AND [PrfUsrPreferencia] = @PrfUsrPreferencia", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new ParDef[]{new ParDef("@PrfUsrConteudo", GXType.NLongVarChar, 2097152, 0){Nullable=true} ,new ParDef("@UsrCodigo", GXType.Int64, 10, 0) ,new ParDef("@PrfUsrEmpCodigo", GXType.Int64, 10, 0) ,new ParDef("@PrfUsrPreferencia", GXType.Int16, 2, 0)}),
					new CursorDef("P00E85", "INSERT INTO [TNUC002Preferencias]([UsrCodigo], [PrfUsrEmpCodigo], [PrfUsrPreferencia], [PrfUsrConteudo]) VALUES(@UsrCodigo, @PrfUsrEmpCodigo, @PrfUsrPreferencia, @PrfUsrConteudo)", GxErrorMask.GX_NOMASK,new ParDef[]{new ParDef("@UsrCodigo", GXType.Int64, 10, 0) ,new ParDef("@PrfUsrEmpCodigo", GXType.Int64, 10, 0) ,new ParDef("@PrfUsrPreferencia", GXType.Int16, 2, 0) ,new ParDef("@PrfUsrConteudo", GXType.NLongVarChar, 2097152, 0){Nullable=true}}),
					new CursorDef("P00E86", "UPDATE [TNUC002Preferencias] SET [PrfUsrConteudo]=@PrfUsrConteudo  WHERE [UsrCodigo] = @AV12UsrCodigo and [PrfUsrEmpCodigo] = @AV11EmpCodigo and [PrfUsrPreferencia] = @AV8PrfUsrPreferencia", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new ParDef[]{new ParDef("@PrfUsrConteudo", GXType.NLongVarChar, 2097152, 0){Nullable=true} ,new ParDef("@AV12UsrCodigo", GXType.Int64, 10, 0) ,new ParDef("@AV11EmpCodigo", GXType.Int64, 10, 0) ,new ParDef("@AV8PrfUsrPreferencia", GXType.Int16, 2, 0)}),
					new CursorDef("P00E87", "INSERT INTO [TNUC002Preferencias]([UsrCodigo], [PrfUsrEmpCodigo], [PrfUsrPreferencia], [PrfUsrConteudo]) VALUES(@UsrCodigo, @PrfUsrEmpCodigo, @PrfUsrPreferencia, @PrfUsrConteudo)", GxErrorMask.GX_NOMASK,new ParDef[]{new ParDef("@UsrCodigo", GXType.Int64, 10, 0) ,new ParDef("@PrfUsrEmpCodigo", GXType.Int64, 10, 0) ,new ParDef("@PrfUsrPreferencia", GXType.Int16, 2, 0) ,new ParDef("@PrfUsrConteudo", GXType.NLongVarChar, 2097152, 0){Nullable=true}})
				 };
			}
		}

		/// <summary>
		/// Copies the current row into the caller's one-element buffers by column position; only
		/// the two read cursors return rows, so the update and insert cursors have no case.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				// buf[4] keeps a separate flag telling whether PrfUsrConteudo was NULL.
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((string[]) buf[3])[0] = rslt.getLongVarchar(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					return;
				// Same layout as cursor 0, since both select the same four columns.
				case 1 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((string[]) buf[3])[0] = rslt.getLongVarchar(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					return;
			}
		}

	}

	/// <summary>
	/// All state lives in fields: execute copies its arguments into them, initialize builds the
	/// helpers and buffers, ExecutePrivate does the work, and cleanup releases cursors and, for a
	/// standalone run, connections.
	/// </summary>
	public class norteriaintegrador : GXProcedure
	{
		public static int Main( string [] args )
		{
			// The parameterless constructor gives this standalone instance its own context.
			return new norteriaintegrador().MainImpl(args) ;
		}

		public int executeCmdLine( string [] args)
		{
			return ExecuteCmdLine(args);
		}

		/// <summary>
		/// Reads up to eleven positional arguments, and any missing one defaults to 0 or an empty
		/// string. With no arguments the run therefore has no list file and a range start of 0,
		/// which makes S121 choose the start.
		/// </summary>
		protected override int ExecuteCmdLine(string[] args)
		{
			long aP0_EmpCodigo ;
			System.Int16 aP1_CFEtipo ;
			System.Int32 aP2_CFENumero ;
			string aP3_CFESerie ;
			System.Int16 aP4_TipEnvio ;
			System.Int16 aP5_TarefaAgendada ;
			string aP6_CaminhoExe ;
			System.Int16 aP7_EnvioFuncao ;
			long aP8_EmpCodigoInicial ;
			long aP9_EmpCodigoFinal ;
			string aP10_nomeLista ;
			if ( 0 < args.Length )
			{
				// Rounding at 18 places keeps the parsed value as it is, and the cast to long then
				// drops any remaining fraction, e.g. "12.7" gives 12.
				aP0_EmpCodigo = (long)(Math.Round(NumberUtil.Val( args[0], "."), 18, MidpointRounding.ToEven));
			}
			else {
				aP0_EmpCodigo = 0 ;
			}
			if ( 1 < args.Length )
			{
				aP1_CFEtipo = (System.Int16)(NumberUtil.Val( args[1], "."));
			}
			else {
				aP1_CFEtipo = 0 ;
			}
			if ( 2 < args.Length )
			{
				aP2_CFENumero = (int)(NumberUtil.Val( args[2], "."));
			}
			else {
				aP2_CFENumero = 0 ;
			}
			if ( 3 < args.Length )
			{
				// Text arguments are taken exactly as given, without trimming.
				aP3_CFESerie = args[3] ;
			}
			else {
				aP3_CFESerie = "" ;
			}
			if ( 4 < args.Length )
			{
				aP4_TipEnvio = (System.Int16)(NumberUtil.Val( args[4], "."));
			}
			else {
				aP4_TipEnvio = 0 ;
			}
			if ( 5 < args.Length )
			{
				aP5_TarefaAgendada = (System.Int16)(NumberUtil.Val( args[5], "."));
			}
			else {
				aP5_TarefaAgendada = 0 ;
			}
			if ( 6 < args.Length )
			{
				aP6_CaminhoExe = args[6] ;
			}
			else {
				aP6_CaminhoExe = "" ;
			}
			if ( 7 < args.Length )
			{
				aP7_EnvioFuncao = (System.Int16)(NumberUtil.Val( args[7], "."));
			}
			else {
				aP7_EnvioFuncao = 0 ;
			}
			if ( 8 < args.Length )
			{
				aP8_EmpCodigoInicial = (long)(Math.Round(NumberUtil.Val( args[8], "."), 18, MidpointRounding.ToEven));
			}
			else {
				aP8_EmpCodigoInicial = 0 ;
			}
			if ( 9 < args.Length )
			{
				aP9_EmpCodigoFinal = (long)(Math.Round(NumberUtil.Val( args[9], "."), 18, MidpointRounding.ToEven));
			}
			else {
				aP9_EmpCodigoFinal = 0 ;
			}
			if ( 10 < args.Length )
			{
				aP10_nomeLista = args[10] ;
			}
			else {
				aP10_nomeLista = "" ;
			}
			execute(aP0_EmpCodigo, aP1_CFEtipo, aP2_CFENumero, aP3_CFESerie, aP4_TipEnvio, aP5_TarefaAgendada, aP6_CaminhoExe, aP7_EnvioFuncao, aP8_EmpCodigoInicial, aP9_EmpCodigoFinal, aP10_nomeLista);
			// The returned exit code is read from GX.GXRuntime.ExitCode after execute finishes,
			// since execute itself returns nothing.
			return GX.GXRuntime.ExitCode ;
		}

		/// <summary>
		/// Standalone constructor: it creates a fresh context and marks the instance as main, which
		/// later lets cleanup close that context's connections.
		/// </summary>
		public norteriaintegrador( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Shares the caller's context and leaves IsMain false, so cleanup does not close the
		/// caller's connections.
		/// </summary>
		public norteriaintegrador( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Synchronous entry. Every argument is stored in its field before initialize runs, because
		/// ExecutePrivate reads only fields.
		/// </summary>
		public void execute( long aP0_EmpCodigo ,
                           short aP1_CFEtipo ,
                           int aP2_CFENumero ,
                           string aP3_CFESerie ,
                           short aP4_TipEnvio ,
                           short aP5_TarefaAgendada ,
                           string aP6_CaminhoExe ,
                           short aP7_EnvioFuncao ,
                           long aP8_EmpCodigoInicial ,
                           long aP9_EmpCodigoFinal ,
                           string aP10_nomeLista )
		{
			this.AV15EmpCodigo = aP0_EmpCodigo;
			this.AV14CFEtipo = aP1_CFEtipo;
			this.AV12CFENumero = aP2_CFENumero;
			this.AV13CFESerie = aP3_CFESerie;
			this.AV21TipEnvio = aP4_TipEnvio;
			this.AV20TarefaAgendada = aP5_TarefaAgendada;
			this.AV11CaminhoExe = aP6_CaminhoExe;
			this.AV16EnvioFuncao = aP7_EnvioFuncao;
			this.AV24EmpCodigoInicial = aP8_EmpCodigoInicial;
			this.AV25EmpCodigoFinal = aP9_EmpCodigoFinal;
			this.AV30nomeLista = aP10_nomeLista;
			initialize();
			ExecutePrivate();
		}

		/// <summary>
		/// Stores the same arguments but hands off to SubmitImpl instead of calling initialize and
		/// ExecutePrivate here.
		/// </summary>
		public void executeSubmit( long aP0_EmpCodigo ,
                                 short aP1_CFEtipo ,
                                 int aP2_CFENumero ,
                                 string aP3_CFESerie ,
                                 short aP4_TipEnvio ,
                                 short aP5_TarefaAgendada ,
                                 string aP6_CaminhoExe ,
                                 short aP7_EnvioFuncao ,
                                 long aP8_EmpCodigoInicial ,
                                 long aP9_EmpCodigoFinal ,
                                 string aP10_nomeLista )
		{
			this.AV15EmpCodigo = aP0_EmpCodigo;
			this.AV14CFEtipo = aP1_CFEtipo;
			this.AV12CFENumero = aP2_CFENumero;
			this.AV13CFESerie = aP3_CFESerie;
			this.AV21TipEnvio = aP4_TipEnvio;
			this.AV20TarefaAgendada = aP5_TarefaAgendada;
			this.AV11CaminhoExe = aP6_CaminhoExe;
			this.AV16EnvioFuncao = aP7_EnvioFuncao;
			this.AV24EmpCodigoInicial = aP8_EmpCodigoInicial;
			this.AV25EmpCodigoFinal = aP9_EmpCodigoFinal;
			this.AV30nomeLista = aP10_nomeLista;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			try
			{
				// A non-blank list file name selects the repeating list mode; RTrim makes a name
				// made only of spaces count as empty.
				if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV30nomeLista)) )
				{
					// Nothing inside ends this loop. Each pass logs a start entry, processes the
					// file, logs an end entry and sleeps; the loop is left when an exception jumps
					// to the catch block.
					while ( true )
					{
						AV23TipoTarefaStr = gxdomainenviofuncao.getDescription(context,(short)AV16EnvioFuncao);
						AV17ErrorCode = (short)(90);
						// For a scheduled task only the origin is set here, while an interactive
						// run supplies its own start text with a %1 placeholder.
						if ( 0 != AV20TarefaAgendada )
						{
							AV8OrigemProcesso = 1;
						}
						else
						{
							AV18ErrorDsc = "Inicio del proceso \"%1\"";
							AV8OrigemProcesso = 0;
						}
						// %1 becomes the description of the EnvioFuncao domain value, and the
						// remaining empty arguments fill unused placeholders.
						AV18ErrorDsc = StringUtil.Format( AV18ErrorDsc, AV23TipoTarefaStr, "", "", "", "", "", "", "", "");
						AV22TipoLog = 3;
						S111( ) ;
						if ( returnInSub )
						{
							cleanup();
							return;
						}
						// The sending function is copied into the header of the request SDT that
						// every pcfe069 call receives.
						AV9SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Enviofuncao = AV16EnvioFuncao;
						AV31file.Source = AV30nomeLista;
						// The file is reopened on every pass, so changes to the list take effect
						// in the next cycle.
						AV31file.OpenRead("");
						while ( ! AV31file.Eof )
						{
							// Each line is parsed as a number and lines that give 0 are skipped;
							// e.g. a line "37" calls pcfe069 with 37 as both range bounds.
							AV33AuxEmpCodigo = (long)(Math.Round(NumberUtil.Val( AV31file.ReadLine(), "."), 18, MidpointRounding.ToEven));
							if ( 0 != AV33AuxEmpCodigo )
							{
								context.StatusMessage( "Codigo Empresa: " + StringUtil.Trim( StringUtil.Str( AV33AuxEmpCodigo, 10, 0)));
								// pcfe069 returns its result through this temporary out argument,
								// so AV19SDTEnvioCFERetorno holds only the result of the latest
								// call.
								GXt_SdtSDTEnvioCFERetorno1 = AV19SDTEnvioCFERetorno;
								new pcfe069(context ).execute(  AV15EmpCodigo,  AV14CFEtipo,  AV12CFENumero,  AV13CFESerie,  AV9SDTEnvioCFE,  AV8OrigemProcesso,  false,  AV33AuxEmpCodigo,  AV33AuxEmpCodigo, out  GXt_SdtSDTEnvioCFERetorno1) ;
								AV19SDTEnvioCFERetorno = GXt_SdtSDTEnvioCFERetorno1;
							}
						}
						AV31file.Close();
						AV17ErrorCode = (short)(91);
						// A scheduled run gets the end text from pnuc020 for code 91, while an
						// interactive run uses a fixed message.
						if ( 0 != AV20TarefaAgendada )
						{
							GXt_char2 = AV18ErrorDsc;
							new pnuc020(context ).execute(  AV17ErrorCode, out  GXt_char2) ;
							AV18ErrorDsc = GXt_char2;
						}
						else
						{
							AV18ErrorDsc = "Fin del proceso \"%1\"";
						}
						AV18ErrorDsc = StringUtil.Format( AV18ErrorDsc, AV23TipoTarefaStr, "", "", "", "", "", "", "", "");
						AV22TipoLog = 3;
						S111( ) ;
						if ( returnInSub )
						{
							cleanup();
							return;
						}
						context.StatusMessage( StringUtil.NewLine( ) + "Intervalo de 5 min ate reiniciar a lista...");
						// The message speaks of five minutes; the pause itself is
						// GXUtil.Sleep(300), and its result is stored in AV34sleep.
						AV34sleep = GXUtil.Sleep( 300);
					}
				}
				else
				{
					// Single-run mode: the same start logging as list mode, then one pcfe069 call
					// over a company range.
					AV23TipoTarefaStr = gxdomainenviofuncao.getDescription(context,(short)AV16EnvioFuncao);
					AV17ErrorCode = (short)(90);
					if ( 0 != AV20TarefaAgendada )
					{
						AV8OrigemProcesso = 1;
					}
					else
					{
						AV18ErrorDsc = "Inicio del proceso \"%1\"";
						AV8OrigemProcesso = 0;
					}
					AV18ErrorDsc = StringUtil.Format( AV18ErrorDsc, AV23TipoTarefaStr, "", "", "", "", "", "", "", "");
					AV22TipoLog = 3;
					S111( ) ;
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					AV9SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Enviofuncao = AV16EnvioFuncao;
					// A start of 0 hands the choice to S121; e.g. a stored code of 45 with a
					// highest code of 120 gives a range from 45 to AV25EmpCodigoFinal.
					if ( 0 == AV24EmpCodigoInicial )
					{
						S121( ) ;
						if ( returnInSub )
						{
							cleanup();
							return;
						}
						AV24EmpCodigoInicial = AV28UltimoEmpCodigo;
					}
					GXt_SdtSDTEnvioCFERetorno1 = AV19SDTEnvioCFERetorno;
					new pcfe069(context ).execute(  AV15EmpCodigo,  AV14CFEtipo,  AV12CFENumero,  AV13CFESerie,  AV9SDTEnvioCFE,  AV8OrigemProcesso,  false,  AV24EmpCodigoInicial,  AV25EmpCodigoFinal, out  GXt_SdtSDTEnvioCFERetorno1) ;
					AV19SDTEnvioCFERetorno = GXt_SdtSDTEnvioCFERetorno1;
					AV17ErrorCode = (short)(91);
					if ( 0 != AV20TarefaAgendada )
					{
						GXt_char2 = AV18ErrorDsc;
						new pnuc020(context ).execute(  AV17ErrorCode, out  GXt_char2) ;
						AV18ErrorDsc = GXt_char2;
					}
					else
					{
						AV18ErrorDsc = "Fin del proceso \"%1\"";
					}
					AV18ErrorDsc = StringUtil.Format( AV18ErrorDsc, AV23TipoTarefaStr, "", "", "", "", "", "", "", "");
					AV22TipoLog = 3;
					S111( ) ;
					if ( returnInSub )
					{
						cleanup();
						return;
					}
				}
			}
			catch ( Exception e )
			{
				// ToString keeps the exception message with its stack trace for the %2
				// placeholder; this entry is logged with level 1 instead of 3.
				AV10auxErrorDsc = e.ToString();
				AV17ErrorCode = (short)(98);
				if ( 0 != AV20TarefaAgendada )
				{
					GXt_char2 = AV18ErrorDsc;
					new pnuc020(context ).execute(  AV17ErrorCode, out  GXt_char2) ;
					AV18ErrorDsc = GXt_char2;
				}
				else
				{
					AV18ErrorDsc = "Falla en lo proceso \"%1\" : %2";
				}
				AV18ErrorDsc = StringUtil.Format( AV18ErrorDsc, gxdomainenviofuncao.getDescription(context,(short)AV16EnvioFuncao), AV10auxErrorDsc, "", "", "", "", "", "", "");
				AV22TipoLog = 1;
				// Logging can fail here as well; the message is then shown only as status text, so
				// the error text still reaches the user.
				try
				{
					S111( ) ;
					if ( returnInSub )
					{
						cleanup();
						return;
					}
				}
				catch ( Exception )
				{
					context.StatusMessage( AV18ErrorDsc);
				}
			}
			// Both normal completion and a handled exception end in cleanup.
			cleanup();
		}

		/// <summary>
		/// Writes one log entry through plog004 with the company code, the constant 2, the current
		/// error code and text, the program name and a log level. A level left at 0 becomes 3, and
		/// the reset to 0 afterwards means a caller that sets no level gets 3 the next time.
		/// </summary>
		protected void S111( )
		{
			returnInSub = false;
			if ( 0 == AV22TipoLog )
			{
				AV22TipoLog = 3;
			}
			new plog004(context ).execute(  AV15EmpCodigo,  2,  AV17ErrorCode,  AV18ErrorDsc,  AV35Pgmname,  AV22TipoLog) ;
			AV22TipoLog = 0;
		}

		/// <summary>
		/// Chooses where a range starts. It reads the highest EmpCodigo in TNUC007 and the
		/// TarUltimoEmpCodigo stored in TNUC022 for the task type matched to EnvioFuncao, and
		/// restarts at 1 when the stored code is 0 or has reached the highest code.
		/// </summary>
		protected void S121( )
		{
			returnInSub = false;
			// Cursor 0 selects TOP 1 in descending order, so its first row holds the highest code,
			// and the break stops after reading that row.
			pr_default.execute(0);
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1EmpCodigo = P01862_A1EmpCodigo[0];
				AV26MaximoEmpCodigo = A1EmpCodigo;
				if (true) break;
			}
			pr_default.close(0);
			// EnvioFuncao 2 maps to task type 11, while 1 and every other value map to 5.
			if ( AV16EnvioFuncao == 1 )
			{
				AV27TarTipo = 5;
			}
			else if ( AV16EnvioFuncao == 2 )
			{
				AV27TarTipo = 11;
			}
			else
			{
				AV27TarTipo = 5;
			}
			/* Using cursor P01863 */
			pr_default.execute(1, new Object[] {AV27TarTipo});
			// Only the first row is read; if no row matches, AV28UltimoEmpCodigo keeps its earlier
			// value, which is 0 on a fresh instance.
			while ( (pr_default.getStatus(1) != 101) )
			{
				A860TarTipo = P01863_A860TarTipo[0];
				A859TarEmpCodigo = P01863_A859TarEmpCodigo[0];
				A2368TarUltimoEmpCodigo = P01863_A2368TarUltimoEmpCodigo[0];
				n2368TarUltimoEmpCodigo = P01863_n2368TarUltimoEmpCodigo[0];
				AV28UltimoEmpCodigo = A2368TarUltimoEmpCodigo;
				if (true) break;
			}
			pr_default.close(1);
			// Worked cases: stored 120 with highest 120 gives 1, stored 0 gives 1, and stored 45
			// with highest 120 stays 45. With an empty TNUC007 the highest stays 0, so any stored
			// value of 0 or more gives 1.
			if ( ( AV28UltimoEmpCodigo >= AV26MaximoEmpCodigo ) || ( AV28UltimoEmpCodigo == 0 ) )
			{
				AV28UltimoEmpCodigo = 1;
			}
		}

		/// <summary>
		/// Closes this object's cursors, closes connections only when the instance owns its
		/// context, and then calls ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		/// <summary>
		/// Creates the SDTs, the file object and the one-element result buffers. The buffers are
		/// handed to pr_default in the same order getResults fills them, so the two must stay
		/// aligned.
		/// </summary>
		public override void initialize( )
		{
			AV23TipoTarefaStr = "";
			AV18ErrorDsc = "";
			AV9SDTEnvioCFE = new SdtSDTEnvioCFE(context);
			AV31file = new GxFile( context.GetPhysicalPath( ));
			AV19SDTEnvioCFERetorno = new SdtSDTEnvioCFERetorno(context);
			GXt_SdtSDTEnvioCFERetorno1 = new SdtSDTEnvioCFERetorno(context);
			AV10auxErrorDsc = "";
			GXt_char2 = "";
			AV35Pgmname = "";
			P01862_A1EmpCodigo = new long[1] ;
			P01863_A860TarTipo = new short[1] ;
			P01863_A859TarEmpCodigo = new long[1] ;
			P01863_A2368TarUltimoEmpCodigo = new long[1] ;
			P01863_n2368TarUltimoEmpCodigo = new bool[] {false} ;
			pr_default = new DataStoreProvider(context, new norteriaintegrador__default(),
				new Object[][] {
					new Object[] {
					P01862_A1EmpCodigo
					}
					, new Object[] {
					P01863_A860TarTipo, P01863_A859TarEmpCodigo, P01863_A2368TarUltimoEmpCodigo, P01863_n2368TarUltimoEmpCodigo
					}
				}
			);
			/* GeneXus formulas. */
			AV35Pgmname = "NorteRiaIntegrador";
		}

		private short AV14CFEtipo ;
		private short AV21TipEnvio ;
		private short AV20TarefaAgendada ;
		private short AV16EnvioFuncao ;
		private short AV17ErrorCode ;
		private short AV8OrigemProcesso ;
		private short AV22TipoLog ;
		private short AV34sleep ;
		private short AV27TarTipo ;
		private short A860TarTipo ;
		private int AV12CFENumero ;
		private long AV15EmpCodigo ;
		private long AV24EmpCodigoInicial ;
		private long AV25EmpCodigoFinal ;
		private long AV33AuxEmpCodigo ;
		/// <summary>
		/// Start code chosen by S121 and copied into AV24EmpCodigoInicial when the given start is
		/// 0.
		/// </summary>
		private long AV28UltimoEmpCodigo ;
		private long A1EmpCodigo ;
		/// <summary>
		/// Highest EmpCodigo found in TNUC007, or 0 when that table returned no row.
		/// </summary>
		private long AV26MaximoEmpCodigo ;
		private long A859TarEmpCodigo ;
		private long A2368TarUltimoEmpCodigo ;
		private string GXt_char2 ;
		private string AV35Pgmname ;
		/// <summary>
		/// Checked after every S111 and S121 call to leave ExecutePrivate early; both routines set
		/// it to false on entry.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// True when TarUltimoEmpCodigo was NULL in the row read by S121.
		/// </summary>
		private bool n2368TarUltimoEmpCodigo ;
		private string AV13CFESerie ;
		private string AV11CaminhoExe ;
		private string AV30nomeLista ;
		private string AV23TipoTarefaStr ;
		private string AV18ErrorDsc ;
		private string AV10auxErrorDsc ;
		private GxFile AV31file ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private SdtSDTEnvioCFE AV9SDTEnvioCFE ;
		private SdtSDTEnvioCFERetorno AV19SDTEnvioCFERetorno ;
		private SdtSDTEnvioCFERetorno GXt_SdtSDTEnvioCFERetorno1 ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers filled by norteriaintegrador__default.getResults for cursors 0 and
		/// 1.
		/// </summary>
		private long[] P01862_A1EmpCodigo ;
		private short[] P01863_A860TarTipo ;
		private long[] P01863_A859TarEmpCodigo ;
		private long[] P01863_A2368TarUltimoEmpCodigo ;
		private bool[] P01863_n2368TarUltimoEmpCodigo ;
	}

	/// <summary>
	/// Provides the two read-only cursors that S121 opens: cursor 0 for the highest company code,
	/// and cursor 1, filtered by task type, for the stored code in the row whose TarEmpCodigo is 0.
	/// </summary>
	public class norteriaintegrador__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
					new ForEachCursor(def[0]),
					new ForEachCursor(def[1]) };
		}

		/// <summary>
		/// Static, so every instance shares one set of definitions, built the first time
		/// cursorDefinitions runs.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // P01862 takes no parameters, and P01863 takes the task type as a 16-bit integer.
				 Object[] prmP01862;
				 prmP01862 = new Object[] {
				 };
				 Object[] prmP01863;
				 prmP01863 = new Object[] {
				 new ParDef("@AV27TarTipo",GXType.Int16,4,0)
				 };
				 def = new CursorDef[] {
					new CursorDef("P01862", "SELECT TOP 1 [EmpCodigo] FROM [TNUC007] WITH (NOLOCK) ORDER BY [EmpCodigo] DESC ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01862, 1, GxCacheFrequency.OFF ,false,true ),
					new CursorDef("P01863", "SELECT [TarTipo], [TarEmpCodigo], [TarUltimoEmpCodigo] FROM [TNUC022] WITH (NOLOCK) WHERE [TarEmpCodigo] = 0 and [TarTipo] = @AV27TarTipo ORDER BY [TarEmpCodigo], [TarTipo] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01863, 1, GxCacheFrequency.OFF ,false,true )
				 };
			}
		}

		/// <summary>
		/// Cursor 0 fills one buffer; cursor 1 fills four, the last being the NULL flag for
		/// TarUltimoEmpCodigo.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					return;
				case 1 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					return;
			}
		}

	}

}
