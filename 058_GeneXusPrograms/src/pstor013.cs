/*
 * Looks up one repository record and returns its file content in the form the caller selects with
 * ParmTipoRetRepositorio: raw base64 text in ArqBase64, the result of context.FileFromBase64 in
 * RepArquivo, or output passed through pnuc098. A nonzero ParmRepCodigo selects the record by
 * code; otherwise company, type, CFE number, CFE type and series select it. A record with both a
 * bucket name and a storage file name is fetched remotely through pstor010, with up to three
 * attempts and a plog001 entry after the third failure. Other records use their stored base64, a
 * base64 row from a second table, or the stored RepArquivo value. Inputs, outputs and cursor
 * buffers are all instance fields, so execute copies parameters in, runs initialize and then
 * ExecutePrivate, and copies the fields back out.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pstor013 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and loads its data stores, and sets IsMain so
		/// cleanup also closes that context's connections.
		/// </summary>
		public pstor013( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested entry: reuses the caller's context and clears IsMain, so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public pstor013( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Parameters are copied into fields because ExecutePrivate and its subroutines read only
		/// fields; the four outputs are cleared first so a lookup that finds nothing returns false
		/// and empty strings.
		/// </summary>
		public void execute( long aP0_ParmRepCodigo ,
                             long aP1_ParmEmpCodigo ,
                             short aP2_ParmCFeTipo ,
                             string aP3_ParmCfeSerie ,
                             int aP4_ParmCFENumero ,
                             short aP5_ParmRepTipo ,
                             short aP6_ParmTipoRetRepositorio ,
                             out bool aP7_AchouArquivo ,
                             out string aP8_RepArquivo ,
                             out string aP9_NomeArquivo ,
                             out string aP10_ArqBase64 )
		{
			this.AV25ParmRepCodigo = aP0_ParmRepCodigo;
			this.AV26ParmEmpCodigo = aP1_ParmEmpCodigo;
			this.AV27ParmCFeTipo = aP2_ParmCFeTipo;
			this.AV28ParmCfeSerie = aP3_ParmCfeSerie;
			this.AV29ParmCFENumero = aP4_ParmCFENumero;
			this.AV30ParmRepTipo = aP5_ParmRepTipo;
			this.AV39ParmTipoRetRepositorio = aP6_ParmTipoRetRepositorio;
			this.AV33AchouArquivo = false ;
			this.AV14RepArquivo = "" ;
			this.AV32NomeArquivo = "" ;
			this.AV37ArqBase64 = "" ;
			// initialize must run before ExecutePrivate, because it allocates the cursor buffers
			// and creates pr_default, which every lookup uses.
			initialize();
			ExecutePrivate();
			// Outputs are read back from the fields after ExecutePrivate has finished, including
			// after its early cleanup returns.
			aP7_AchouArquivo=this.AV33AchouArquivo;
			aP8_RepArquivo=this.AV14RepArquivo;
			aP9_NomeArquivo=this.AV32NomeArquivo;
			aP10_ArqBase64=this.AV37ArqBase64;
		}

		/// <summary>
		/// Same as execute, but the base64 content is also the return value and is not an out
		/// parameter.
		/// </summary>
		public string executeUdp( long aP0_ParmRepCodigo ,
                                  long aP1_ParmEmpCodigo ,
                                  short aP2_ParmCFeTipo ,
                                  string aP3_ParmCfeSerie ,
                                  int aP4_ParmCFENumero ,
                                  short aP5_ParmRepTipo ,
                                  short aP6_ParmTipoRetRepositorio ,
                                  out bool aP7_AchouArquivo ,
                                  out string aP8_RepArquivo ,
                                  out string aP9_NomeArquivo )
		{
			execute(aP0_ParmRepCodigo, aP1_ParmEmpCodigo, aP2_ParmCFeTipo, aP3_ParmCfeSerie, aP4_ParmCFENumero, aP5_ParmRepTipo, aP6_ParmTipoRetRepositorio, out aP7_AchouArquivo, out aP8_RepArquivo, out aP9_NomeArquivo, out aP10_ArqBase64);
			return AV37ArqBase64 ;
		}

		/// <summary>
		/// Copies inputs and clears outputs like execute, then hands control to SubmitImpl instead
		/// of calling initialize and ExecutePrivate directly; the out values are whatever the
		/// fields hold when SubmitImpl returns.
		/// </summary>
		public void executeSubmit( long aP0_ParmRepCodigo ,
                                   long aP1_ParmEmpCodigo ,
                                   short aP2_ParmCFeTipo ,
                                   string aP3_ParmCfeSerie ,
                                   int aP4_ParmCFENumero ,
                                   short aP5_ParmRepTipo ,
                                   short aP6_ParmTipoRetRepositorio ,
                                   out bool aP7_AchouArquivo ,
                                   out string aP8_RepArquivo ,
                                   out string aP9_NomeArquivo ,
                                   out string aP10_ArqBase64 )
		{
			this.AV25ParmRepCodigo = aP0_ParmRepCodigo;
			this.AV26ParmEmpCodigo = aP1_ParmEmpCodigo;
			this.AV27ParmCFeTipo = aP2_ParmCFeTipo;
			this.AV28ParmCfeSerie = aP3_ParmCfeSerie;
			this.AV29ParmCFENumero = aP4_ParmCFENumero;
			this.AV30ParmRepTipo = aP5_ParmRepTipo;
			this.AV39ParmTipoRetRepositorio = aP6_ParmTipoRetRepositorio;
			this.AV33AchouArquivo = false ;
			this.AV14RepArquivo = "" ;
			this.AV32NomeArquivo = "" ;
			this.AV37ArqBase64 = "" ;
			SubmitImpl();
			aP7_AchouArquivo=this.AV33AchouArquivo;
			aP8_RepArquivo=this.AV14RepArquivo;
			aP9_NomeArquivo=this.AV32NomeArquivo;
			aP10_ArqBase64=this.AV37ArqBase64;
		}

		/// <summary>
		/// Every working variable is reset here, so nothing from an earlier call on the same
		/// instance carries into this lookup.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			AV16isExisteArquivo = false;
			AV33AchouArquivo = false;
			AV17ReqArqTipo = 0;
			AV18ReqArqBase64 = "";
			AV32NomeArquivo = "";
			AV14RepArquivo = "";
			AV19RepBucketName = "";
			AV20RepPathNameStorage = "";
			AV21RepFilenameStorage = "";
			AV37ArqBase64 = "";
			AV45CntrlTntvsDownload = 0;
			// The record code takes priority. For example, ParmRepCodigo 57 uses only cursor 0
			// with that code, and ParmRepCodigo 0 ignores the code and passes the other five
			// parameters to cursor 1.
			if ( ! (0==AV25ParmRepCodigo) )
			{
				/* Using cursor P01272 */
				pr_default.execute(0, new Object[] {AV25ParmRepCodigo});
				// Reads at most the first row: the break follows the first copy. When no row
				// matches, isExisteArquivo stays false and the outputs stay empty.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A193RepCodigo = P01272_A193RepCodigo[0];
					A196RepNome = P01272_A196RepNome[0];
					n196RepNome = P01272_n196RepNome[0];
					A341RepExtArquivo = P01272_A341RepExtArquivo[0];
					n341RepExtArquivo = P01272_n341RepExtArquivo[0];
					A194RepTipo = P01272_A194RepTipo[0];
					A1536ReqArqTipo = P01272_A1536ReqArqTipo[0];
					n1536ReqArqTipo = P01272_n1536ReqArqTipo[0];
					A1535ReqArqBase64 = P01272_A1535ReqArqBase64[0];
					n1535ReqArqBase64 = P01272_n1535ReqArqBase64[0];
					A1318RepNomeCompleto = P01272_A1318RepNomeCompleto[0];
					n1318RepNomeCompleto = P01272_n1318RepNomeCompleto[0];
					A1870RepBucketName = P01272_A1870RepBucketName[0];
					n1870RepBucketName = P01272_n1870RepBucketName[0];
					A1871RepPathNameStorage = P01272_A1871RepPathNameStorage[0];
					n1871RepPathNameStorage = P01272_n1871RepPathNameStorage[0];
					A1872RepFilenameStorage = P01272_A1872RepFilenameStorage[0];
					n1872RepFilenameStorage = P01272_n1872RepFilenameStorage[0];
					A195RepArquivo = P01272_A195RepArquivo[0];
					n195RepArquivo = P01272_n195RepArquivo[0];
					// Column values are copied into AV working variables because the cursor is
					// closed next; AV13RepCodigo and AV8RepTipo later become the keys for the
					// lookup in S111.
					AV13RepCodigo = A193RepCodigo;
					AV8RepTipo = A194RepTipo;
					AV17ReqArqTipo = A1536ReqArqTipo;
					AV18ReqArqBase64 = A1535ReqArqBase64;
					AV32NomeArquivo = A1318RepNomeCompleto;
					AV14RepArquivo = A195RepArquivo;
					AV19RepBucketName = A1870RepBucketName;
					AV20RepPathNameStorage = A1871RepPathNameStorage;
					AV21RepFilenameStorage = A1872RepFilenameStorage;
					AV16isExisteArquivo = true;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				// The cursor is closed before any other cursor on pr_default is opened.
				pr_default.close(0);
			}
			else
			{
				/* Using cursor P01273 */
				pr_default.execute(1, new Object[] {AV26ParmEmpCodigo, AV30ParmRepTipo, AV29ParmCFENumero, AV27ParmCFeTipo, AV28ParmCfeSerie});
				// Same first-row-only pattern as cursor 0; both branches fill the same working
				// variables, so the code below does not depend on which lookup ran.
				while ( (pr_default.getStatus(1) != 101) )
				{
					A194RepTipo = P01273_A194RepTipo[0];
					A198RepCFENumIni = P01273_A198RepCFENumIni[0];
					n198RepCFENumIni = P01273_n198RepCFENumIni[0];
					A200RepCFESerie = P01273_A200RepCFESerie[0];
					n200RepCFESerie = P01273_n200RepCFESerie[0];
					A201RepTipCFE = P01273_A201RepTipCFE[0];
					n201RepTipCFE = P01273_n201RepTipCFE[0];
					A1EmpCodigo = P01273_A1EmpCodigo[0];
					n1EmpCodigo = P01273_n1EmpCodigo[0];
					A196RepNome = P01273_A196RepNome[0];
					n196RepNome = P01273_n196RepNome[0];
					A341RepExtArquivo = P01273_A341RepExtArquivo[0];
					n341RepExtArquivo = P01273_n341RepExtArquivo[0];
					A193RepCodigo = P01273_A193RepCodigo[0];
					A1536ReqArqTipo = P01273_A1536ReqArqTipo[0];
					n1536ReqArqTipo = P01273_n1536ReqArqTipo[0];
					A1535ReqArqBase64 = P01273_A1535ReqArqBase64[0];
					n1535ReqArqBase64 = P01273_n1535ReqArqBase64[0];
					A1318RepNomeCompleto = P01273_A1318RepNomeCompleto[0];
					n1318RepNomeCompleto = P01273_n1318RepNomeCompleto[0];
					A1870RepBucketName = P01273_A1870RepBucketName[0];
					n1870RepBucketName = P01273_n1870RepBucketName[0];
					A1871RepPathNameStorage = P01273_A1871RepPathNameStorage[0];
					n1871RepPathNameStorage = P01273_n1871RepPathNameStorage[0];
					A1872RepFilenameStorage = P01273_A1872RepFilenameStorage[0];
					n1872RepFilenameStorage = P01273_n1872RepFilenameStorage[0];
					A195RepArquivo = P01273_A195RepArquivo[0];
					n195RepArquivo = P01273_n195RepArquivo[0];
					AV13RepCodigo = A193RepCodigo;
					AV8RepTipo = A194RepTipo;
					AV17ReqArqTipo = A1536ReqArqTipo;
					AV18ReqArqBase64 = A1535ReqArqBase64;
					AV32NomeArquivo = A1318RepNomeCompleto;
					AV14RepArquivo = A195RepArquivo;
					AV19RepBucketName = A1870RepBucketName;
					AV20RepPathNameStorage = A1871RepPathNameStorage;
					AV21RepFilenameStorage = A1872RepFilenameStorage;
					AV16isExisteArquivo = true;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(1);
			}
			// With no matching record, all content handling is skipped: AchouArquivo stays false
			// and the outputs stay empty.
			if ( AV16isExisteArquivo )
			{
				// Remote download happens only when both values are non-blank after RTrim. For
				// example, bucket "b" with file name "   " trims to an empty name and takes the
				// local branch.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21RepFilenameStorage)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV19RepBucketName)) )
				{
					/* Execute user subroutine: 'BUSCAARQUIVONET' */
					S121 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
				}
				else
				{
					/* Execute user subroutine: 'BUSCAARQUIVOXML' */
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					// A row found by S111 replaces the record's own base64 and forces ReqArqTipo
					// to 1, so that row takes precedence over the record's inline data.
					if ( AV42AchouArquivoAux )
					{
						AV18ReqArqBase64 = AV44RepArqBase64;
						AV17ReqArqTipo = 1;
					}
					// ReqArqTipo 1 means base64 text is on hand. Mode 1 returns it unchanged, mode
					// 2 returns FileFromBase64's result in RepArquivo, and mode 3 returns what
					// pnuc098 leaves in ArqBase64. Any other mode still reports the file as found
					// but with no content.
					if ( AV17ReqArqTipo == 1 )
					{
						AV33AchouArquivo = true;
						if ( AV39ParmTipoRetRepositorio == 1 )
						{
							AV37ArqBase64 = AV18ReqArqBase64;
						}
						else if ( AV39ParmTipoRetRepositorio == 2 )
						{
							AV14RepArquivo = context.FileFromBase64( AV18ReqArqBase64);
						}
						else if ( AV39ParmTipoRetRepositorio == 3 )
						{
							// Empty first argument; ArqBase64 and ReqArqBase64 are both passed by
							// reference, and ArqBase64 as pnuc098 leaves it is the output.
							new pnuc098(context ).execute(  "",  ref  AV37ArqBase64,  ref  AV18ReqArqBase64) ;
						}
					}
					else
					{
						// Here the stored RepArquivo is the source. Mode 2 makes no call and
						// returns RepArquivo exactly as read from the record.
						if ( AV39ParmTipoRetRepositorio == 1 )
						{
							// GXt_char1 is a scratch reference argument, cleared before each call;
							// its value afterward is not used.
							GXt_char1 = "";
							new pnuc098(context ).execute(  AV14RepArquivo,  ref  GXt_char1,  ref  AV37ArqBase64) ;
						}
						else if ( AV39ParmTipoRetRepositorio == 3 )
						{
							GXt_char1 = "";
							// Mode 3 chains two calls: the first fills ReqArqBase64 from
							// RepArquivo, and the second uses that value to produce ArqBase64.
							new pnuc098(context ).execute(  AV14RepArquivo,  ref  GXt_char1,  ref  AV18ReqArqBase64) ;
							new pnuc098(context ).execute(  "",  ref  AV37ArqBase64,  ref  AV18ReqArqBase64) ;
						}
						// This branch marks the file found for any mode, including modes that
						// produced no content.
						AV33AchouArquivo = true;
					}
				}
			}
			// The normal exit path; the early-return paths above call cleanup themselves before
			// returning.
			cleanup();
		}

		/// <summary>
		/// Takes the first row of cursor 2 for the current record code and type, keeps its base64
		/// in AV44RepArqBase64 and raises AV42AchouArquivoAux.
		/// </summary>
		protected void S111( )
		{
			/* 'BUSCAARQUIVOXML' Routine */
			returnInSub = false;
			// The flag is reset first, so ExecutePrivate's check reflects only this lookup and not
			// an earlier one.
			AV42AchouArquivoAux = false;
			/* Using cursor P01274 */
			pr_default.execute(2, new Object[] {AV13RepCodigo, AV8RepTipo});
			while ( (pr_default.getStatus(2) != 101) )
			{
				A194RepTipo = P01274_A194RepTipo[0];
				A193RepCodigo = P01274_A193RepCodigo[0];
				A1917RepArqBase64 = P01274_A1917RepArqBase64[0];
				A1916RepArqCodigo = P01274_A1916RepArqCodigo[0];
				AV44RepArqBase64 = A1917RepArqBase64;
				AV42AchouArquivoAux = true;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(2);
		}

		/// <summary>
		/// Makes at most three download attempts with the record's bucket, path and file name. An
		/// ErrorCode of 0 counts as success, and the method returns on the first success.
		/// </summary>
		protected void S121( )
		{
			/* 'BUSCAARQUIVONET' Routine */
			returnInSub = false;
			AV45CntrlTntvsDownload = 1;
			while ( AV45CntrlTntvsDownload <= 3 )
			{
				new pstor010(context ).gxep_baixaarquivo(  AV19RepBucketName,  AV20RepPathNameStorage,  AV21RepFilenameStorage, out  AV22FileContent, out  AV23ErrorCode, out  AV24ErrorDsc) ;
				if ( AV23ErrorCode == 0 )
				{
					// Found is set before the mode checks, so a mode outside 1 to 3 still reports
					// success with empty content outputs.
					AV33AchouArquivo = true;
					// A positive search result means ".pdf" occurs in the storage file name. Such
					// files use the downloaded text directly; any other name passes the text
					// through pnuc098 first, except in mode 3.
					AV31resultBusca = (short)(StringUtil.StringSearch( AV21RepFilenameStorage, ".pdf", 0));
					if ( AV31resultBusca > 0 )
					{
						// For PDFs, modes 1 and 3 both return the downloaded text in ArqBase64 and
						// clear RepArquivo; mode 2 converts it with FileFromBase64 and clears
						// ArqBase64.
						if ( AV39ParmTipoRetRepositorio == 1 )
						{
							AV37ArqBase64 = AV22FileContent;
							AV14RepArquivo = "";
						}
						else if ( AV39ParmTipoRetRepositorio == 2 )
						{
							AV37ArqBase64 = "";
							AV14RepArquivo = context.FileFromBase64( AV22FileContent);
						}
						else if ( AV39ParmTipoRetRepositorio == 3 )
						{
							AV37ArqBase64 = AV22FileContent;
							AV14RepArquivo = "";
						}
					}
					else
					{
						// The auxiliary buffer is cleared before pnuc098 writes into it; the
						// downloaded content goes in as the second reference argument.
						AV34AuxFileContent = "";
						if ( AV39ParmTipoRetRepositorio == 1 )
						{
							new pnuc098(context ).execute(  "",  ref  AV22FileContent,  ref  AV34AuxFileContent) ;
							AV37ArqBase64 = AV34AuxFileContent;
						}
						else if ( AV39ParmTipoRetRepositorio == 2 )
						{
							new pnuc098(context ).execute(  "",  ref  AV22FileContent,  ref  AV34AuxFileContent) ;
							AV14RepArquivo = context.FileFromBase64( AV34AuxFileContent);
						}
						else if ( AV39ParmTipoRetRepositorio == 3 )
						{
							// Mode 3 returns the downloaded text without calling pnuc098, unlike
							// modes 1 and 2 in this branch.
							AV37ArqBase64 = AV22FileContent;
						}
					}
					// Leaves the subroutine, and so the retry loop, on the first successful
					// attempt.
					if (true) return;
				}
				// Logging happens once, after the third failure. If attempts 1, 2 and 3 all fail,
				// the log is written on attempt 3, the counter becomes 4, no pause follows and the
				// loop ends with AchouArquivo still false.
				if ( AV45CntrlTntvsDownload == 3 )
				{
					/* Execute user subroutine: 'APLICALOG' */
					S131 ();
					if (returnInSub) return;
				}
				AV45CntrlTntvsDownload = (short)(AV45CntrlTntvsDownload+1);
				// The pause comes only between attempts, never after the last one.
				if ( AV45CntrlTntvsDownload <= 3 )
				{
					AV49i = GXUtil.Sleep( (int)(Math.Round(0.05m, 18, MidpointRounding.ToEven)));
				}
			}
		}

		/// <summary>
		/// Writes one log entry through plog001 with the last download's ErrorCode and ErrorDsc and
		/// the program name; the other arguments are fixed values.
		/// </summary>
		protected void S131( )
		{
			/* 'APLICALOG' Routine */
			returnInSub = false;
			AV10CFeTipo = 0;
			new plog001(context ).execute(  0L,  "",  AV10CFeTipo,  0,  "",  0L,  0L,  44,  AV23ErrorCode,  AV24ErrorDsc,  AV53Pgmname,  (short)(1)) ;
		}

		/// <summary>
		/// Closes this procedure's cursors, then closes connections only when this instance created
		/// its own context, then exits.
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
		/// Allocates one-element buffer arrays that each cursor fills for the current row (the
		/// loops read element 0) and builds the provider that binds these arrays to the cursors.
		/// </summary>
		public override void initialize( )
		{
			AV14RepArquivo = "";
			AV32NomeArquivo = "";
			AV37ArqBase64 = "";
			AV18ReqArqBase64 = "";
			AV19RepBucketName = "";
			AV20RepPathNameStorage = "";
			AV21RepFilenameStorage = "";
			P01272_A193RepCodigo = new long[1] ;
			P01272_A196RepNome = new string[] {""} ;
			P01272_n196RepNome = new bool[] {false} ;
			P01272_A341RepExtArquivo = new string[] {""} ;
			P01272_n341RepExtArquivo = new bool[] {false} ;
			P01272_A194RepTipo = new short[1] ;
			P01272_A1536ReqArqTipo = new short[1] ;
			P01272_n1536ReqArqTipo = new bool[] {false} ;
			P01272_A1535ReqArqBase64 = new string[] {""} ;
			P01272_n1535ReqArqBase64 = new bool[] {false} ;
			P01272_A1318RepNomeCompleto = new string[] {""} ;
			P01272_n1318RepNomeCompleto = new bool[] {false} ;
			P01272_A1870RepBucketName = new string[] {""} ;
			P01272_n1870RepBucketName = new bool[] {false} ;
			P01272_A1871RepPathNameStorage = new string[] {""} ;
			P01272_n1871RepPathNameStorage = new bool[] {false} ;
			P01272_A1872RepFilenameStorage = new string[] {""} ;
			P01272_n1872RepFilenameStorage = new bool[] {false} ;
			P01272_A195RepArquivo = new string[] {""} ;
			P01272_n195RepArquivo = new bool[] {false} ;
			A196RepNome = "";
			A341RepExtArquivo = "";
			A1535ReqArqBase64 = "";
			A1318RepNomeCompleto = "";
			A1870RepBucketName = "";
			A1871RepPathNameStorage = "";
			A1872RepFilenameStorage = "";
			A195RepArquivo = "";
			P01273_A194RepTipo = new short[1] ;
			P01273_A198RepCFENumIni = new int[1] ;
			P01273_n198RepCFENumIni = new bool[] {false} ;
			P01273_A200RepCFESerie = new string[] {""} ;
			P01273_n200RepCFESerie = new bool[] {false} ;
			P01273_A201RepTipCFE = new short[1] ;
			P01273_n201RepTipCFE = new bool[] {false} ;
			P01273_A1EmpCodigo = new long[1] ;
			P01273_n1EmpCodigo = new bool[] {false} ;
			P01273_A196RepNome = new string[] {""} ;
			P01273_n196RepNome = new bool[] {false} ;
			P01273_A341RepExtArquivo = new string[] {""} ;
			P01273_n341RepExtArquivo = new bool[] {false} ;
			P01273_A193RepCodigo = new long[1] ;
			P01273_A1536ReqArqTipo = new short[1] ;
			P01273_n1536ReqArqTipo = new bool[] {false} ;
			P01273_A1535ReqArqBase64 = new string[] {""} ;
			P01273_n1535ReqArqBase64 = new bool[] {false} ;
			P01273_A1318RepNomeCompleto = new string[] {""} ;
			P01273_n1318RepNomeCompleto = new bool[] {false} ;
			P01273_A1870RepBucketName = new string[] {""} ;
			P01273_n1870RepBucketName = new bool[] {false} ;
			P01273_A1871RepPathNameStorage = new string[] {""} ;
			P01273_n1871RepPathNameStorage = new bool[] {false} ;
			P01273_A1872RepFilenameStorage = new string[] {""} ;
			P01273_n1872RepFilenameStorage = new bool[] {false} ;
			P01273_A195RepArquivo = new string[] {""} ;
			P01273_n195RepArquivo = new bool[] {false} ;
			A200RepCFESerie = "";
			AV44RepArqBase64 = "";
			GXt_char1 = "";
			P01274_A194RepTipo = new short[1] ;
			P01274_A193RepCodigo = new long[1] ;
			P01274_A1917RepArqBase64 = new string[] {""} ;
			P01274_A1916RepArqCodigo = new long[1] ;
			A1917RepArqBase64 = "";
			AV22FileContent = "";
			AV24ErrorDsc = "";
			AV34AuxFileContent = "";
			AV53Pgmname = "";
			// The three inner arrays are cursors 0, 1 and 2, matching pr_default.execute(0), (1)
			// and (2). Within each inner array the buffers are in the column order the cursor
			// fills them.
			pr_default = new DataStoreProvider(context, new pstor013__default(),
				new Object[][] {
					new Object[] {
					P01272_A193RepCodigo, P01272_A196RepNome, P01272_n196RepNome, P01272_A341RepExtArquivo, P01272_n341RepExtArquivo, P01272_A194RepTipo, P01272_A1536ReqArqTipo, P01272_n1536ReqArqTipo, P01272_A1535ReqArqBase64, P01272_n1535ReqArqBase64,
					P01272_A1318RepNomeCompleto, P01272_n1318RepNomeCompleto, P01272_A1870RepBucketName, P01272_n1870RepBucketName, P01272_A1871RepPathNameStorage, P01272_n1871RepPathNameStorage, P01272_A1872RepFilenameStorage, P01272_n1872RepFilenameStorage, P01272_A195RepArquivo, P01272_n195RepArquivo
					}
					, new Object[] {
					P01273_A194RepTipo, P01273_A198RepCFENumIni, P01273_n198RepCFENumIni, P01273_A200RepCFESerie, P01273_n200RepCFESerie, P01273_A201RepTipCFE, P01273_n201RepTipCFE, P01273_A1EmpCodigo, P01273_n1EmpCodigo, P01273_A196RepNome,
					P01273_n196RepNome, P01273_A341RepExtArquivo, P01273_n341RepExtArquivo, P01273_A193RepCodigo, P01273_A1536ReqArqTipo, P01273_n1536ReqArqTipo, P01273_A1535ReqArqBase64, P01273_n1535ReqArqBase64, P01273_A1318RepNomeCompleto, P01273_n1318RepNomeCompleto,
					P01273_A1870RepBucketName, P01273_n1870RepBucketName, P01273_A1871RepPathNameStorage, P01273_n1871RepPathNameStorage, P01273_A1872RepFilenameStorage, P01273_n1872RepFilenameStorage, P01273_A195RepArquivo, P01273_n195RepArquivo
					}
					, new Object[] {
					P01274_A194RepTipo, P01274_A193RepCodigo, P01274_A1917RepArqBase64, P01274_A1916RepArqCodigo
					}
				}
			);
			// The program name is the value passed to plog001 in S131.
			AV53Pgmname = "PSTOR013";
			/* GeneXus formulas. */
			AV53Pgmname = "PSTOR013";
		}

		private short AV27ParmCFeTipo ;
		private short AV30ParmRepTipo ;
		/// <summary>
		/// Return mode: 1 is base64 text, 2 is FileFromBase64's result in RepArquivo, and 3 is the
		/// pnuc098 path (or the raw download for non-PDF remote files).
		/// </summary>
		private short AV39ParmTipoRetRepositorio ;
		/// <summary>
		/// 1 marks base64 text as available, either stored on the record or forced by S111 finding
		/// a row.
		/// </summary>
		private short AV17ReqArqTipo ;
		/// <summary>
		/// Attempt counter for S121: 1 to 3 while trying, and 4 once all three attempts have
		/// failed.
		/// </summary>
		private short AV45CntrlTntvsDownload ;
		private short A194RepTipo ;
		private short A1536ReqArqTipo ;
		private short AV8RepTipo ;
		private short A201RepTipCFE ;
		/// <summary>
		/// Result of the last download attempt; 0 is treated as success, and the last nonzero value
		/// is what gets logged.
		/// </summary>
		private short AV23ErrorCode ;
		private short AV31resultBusca ;
		private short AV49i ;
		private short AV10CFeTipo ;
		private int AV29ParmCFENumero ;
		private int A198RepCFENumIni ;
		private long AV25ParmRepCodigo ;
		private long AV26ParmEmpCodigo ;
		private long A193RepCodigo ;
		private long AV13RepCodigo ;
		private long A1EmpCodigo ;
		private long A1916RepArqCodigo ;
		private string GXt_char1 ;
		private string AV53Pgmname ;
		/// <summary>
		/// Output flag that reports whether content was produced or located.
		/// </summary>
		private bool AV33AchouArquivo ;
		/// <summary>
		/// Set when cursor 0 or cursor 1 returned a row; gates all content handling.
		/// </summary>
		private bool AV16isExisteArquivo ;
		private bool n196RepNome ;
		private bool n341RepExtArquivo ;
		private bool n1536ReqArqTipo ;
		private bool n1535ReqArqBase64 ;
		private bool n1318RepNomeCompleto ;
		private bool n1870RepBucketName ;
		private bool n1871RepPathNameStorage ;
		private bool n1872RepFilenameStorage ;
		private bool n195RepArquivo ;
		private bool n198RepCFENumIni ;
		private bool n200RepCFESerie ;
		private bool n201RepTipCFE ;
		private bool n1EmpCodigo ;
		/// <summary>
		/// Each subroutine sets this to false at its start, and callers check it after each call.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// Set only by S111 when cursor 2 returns a row.
		/// </summary>
		private bool AV42AchouArquivoAux ;
		private string AV37ArqBase64 ;
		private string AV18ReqArqBase64 ;
		private string A1535ReqArqBase64 ;
		private string AV44RepArqBase64 ;
		private string A1917RepArqBase64 ;
		private string AV22FileContent ;
		private string AV34AuxFileContent ;
		private string AV28ParmCfeSerie ;
		private string AV32NomeArquivo ;
		private string AV19RepBucketName ;
		private string AV20RepPathNameStorage ;
		private string AV21RepFilenameStorage ;
		private string A196RepNome ;
		private string A341RepExtArquivo ;
		private string A1318RepNomeCompleto ;
		private string A1870RepBucketName ;
		private string A1871RepPathNameStorage ;
		private string A1872RepFilenameStorage ;
		private string A200RepCFESerie ;
		private string AV24ErrorDsc ;
		private string AV14RepArquivo ;
		private string A195RepArquivo ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Row buffers for cursor 0 (lookup by record code), read at index 0.
		/// </summary>
		private long[] P01272_A193RepCodigo ;
		private string[] P01272_A196RepNome ;
		private bool[] P01272_n196RepNome ;
		private string[] P01272_A341RepExtArquivo ;
		private bool[] P01272_n341RepExtArquivo ;
		private short[] P01272_A194RepTipo ;
		private short[] P01272_A1536ReqArqTipo ;
		private bool[] P01272_n1536ReqArqTipo ;
		private string[] P01272_A1535ReqArqBase64 ;
		private bool[] P01272_n1535ReqArqBase64 ;
		private string[] P01272_A1318RepNomeCompleto ;
		private bool[] P01272_n1318RepNomeCompleto ;
		private string[] P01272_A1870RepBucketName ;
		private bool[] P01272_n1870RepBucketName ;
		private string[] P01272_A1871RepPathNameStorage ;
		private bool[] P01272_n1871RepPathNameStorage ;
		private string[] P01272_A1872RepFilenameStorage ;
		private bool[] P01272_n1872RepFilenameStorage ;
		private string[] P01272_A195RepArquivo ;
		private bool[] P01272_n195RepArquivo ;
		/// <summary>
		/// Row buffers for cursor 1 (lookup by company, type, CFE number, CFE type and series).
		/// </summary>
		private short[] P01273_A194RepTipo ;
		private int[] P01273_A198RepCFENumIni ;
		private bool[] P01273_n198RepCFENumIni ;
		private string[] P01273_A200RepCFESerie ;
		private bool[] P01273_n200RepCFESerie ;
		private short[] P01273_A201RepTipCFE ;
		private bool[] P01273_n201RepTipCFE ;
		private long[] P01273_A1EmpCodigo ;
		private bool[] P01273_n1EmpCodigo ;
		private string[] P01273_A196RepNome ;
		private bool[] P01273_n196RepNome ;
		private string[] P01273_A341RepExtArquivo ;
		private bool[] P01273_n341RepExtArquivo ;
		private long[] P01273_A193RepCodigo ;
		private short[] P01273_A1536ReqArqTipo ;
		private bool[] P01273_n1536ReqArqTipo ;
		private string[] P01273_A1535ReqArqBase64 ;
		private bool[] P01273_n1535ReqArqBase64 ;
		private string[] P01273_A1318RepNomeCompleto ;
		private bool[] P01273_n1318RepNomeCompleto ;
		private string[] P01273_A1870RepBucketName ;
		private bool[] P01273_n1870RepBucketName ;
		private string[] P01273_A1871RepPathNameStorage ;
		private bool[] P01273_n1871RepPathNameStorage ;
		private string[] P01273_A1872RepFilenameStorage ;
		private bool[] P01273_n1872RepFilenameStorage ;
		private string[] P01273_A195RepArquivo ;
		private bool[] P01273_n195RepArquivo ;
		/// <summary>
		/// Row buffers for cursor 2, which S111 reads for the base64 row matching a record code and
		/// type.
		/// </summary>
		private short[] P01274_A194RepTipo ;
		private long[] P01274_A193RepCodigo ;
		private string[] P01274_A1917RepArqBase64 ;
		private long[] P01274_A1916RepArqCodigo ;
		private bool aP7_AchouArquivo ;
		private string aP8_RepArquivo ;
		private string aP9_NomeArquivo ;
		private string aP10_ArqBase64 ;
	}
}
