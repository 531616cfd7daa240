/*
 * Builds a ZIP archive of documents for a list of keys (company, type, series, number) and reports
 * per-key failures. For each key, depending on ArquivoExportacao ("X", "R" or "XR"), it adds an
 * XML entry, a PDF entry or both to a shared collection of base64 files. The XML comes from
 * pstor013 or, failing that, from the first matching TWEB001 row; the PDF comes from pnuc080 and
 * pnuc098. A key with no document adds an error item and a log entry, and the loop moves on. After
 * the loop the key list is emptied and the errors go to the web session; if anything was
 * collected, a .zip is written under the directory picked from TipoExportacao.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Webservice;
using GeneXus.Search;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.WebControls;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using System.Xml.Serialization;
namespace GeneXus.Programs {
	/// <summary>
	/// All working values are fields shared by ExecutePrivate, S111 and initialize, so values set
	/// for one key stay in place for the next unless a step resets them.
	/// </summary>
	public class pnuc123 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: creates and owns its own context, and IsMain = true makes cleanup
		/// close the database connections.
		/// </summary>
		public pnuc123( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested entry: runs in the caller's context; IsMain = false leaves the connections open
		/// for the caller.
		/// </summary>
		public pnuc123( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Inputs are copied to fields and outputs reset before initialize and ExecutePrivate run.
		/// initialize must come first because it allocates the collections and the data store
		/// provider that ExecutePrivate uses. The key object is passed by ref and comes back with
		/// its CFE list emptied when the run finishes without an exception.
		/// </summary>
		public void execute( ref SdtSDTCFE001Chaves aP0_SDTCFE001Chaves ,
							 String aP1_ArquivoExportacao ,
							 short aP2_TipoExportacao ,
							 out String aP3_DirArqZip ,
							 out String aP4_ArqZip ,
							 out short aP5_ErrorCode ,
							 out GXBaseCollection<SdtSDTErros_ErrosItem> aP6_SDTErros )
		{
			this.AV24SDTCFE001Chaves = aP0_SDTCFE001Chaves;
			this.AV35ArquivoExportacao = aP1_ArquivoExportacao;
			this.AV46TipoExportacao = aP2_TipoExportacao;
			this.AV27DirArqZip = "" ;
			this.AV28ArqZip = "" ;
			this.AV31ErrorCode = 0 ;
			this.AV33SDTErros = new GXBaseCollection<SdtSDTErros_ErrosItem>( context, "ErrosItem", "") ;
			initialize();
			ExecutePrivate();
			aP0_SDTCFE001Chaves=this.AV24SDTCFE001Chaves;
			aP3_DirArqZip=this.AV27DirArqZip;
			aP4_ArqZip=this.AV28ArqZip;
			aP5_ErrorCode=this.AV31ErrorCode;
			aP6_SDTErros=this.AV33SDTErros;
		}

		/// <summary>
		/// Returns the same error list that execute hands out; the out value is written into the
		/// private aP6_SDTErros field.
		/// </summary>
		public GXBaseCollection<SdtSDTErros_ErrosItem> executeUdp( ref SdtSDTCFE001Chaves aP0_SDTCFE001Chaves ,
																   String aP1_ArquivoExportacao ,
																   short aP2_TipoExportacao ,
																   out String aP3_DirArqZip ,
																   out String aP4_ArqZip ,
																   out short aP5_ErrorCode )
		{
			execute(ref aP0_SDTCFE001Chaves, aP1_ArquivoExportacao, aP2_TipoExportacao, out aP3_DirArqZip, out aP4_ArqZip, out aP5_ErrorCode, out aP6_SDTErros);
			return AV33SDTErros ;
		}

		/// <summary>
		/// Same input and output handling as execute, but the work is started through SubmitImpl;
		/// outputs are copied back after it returns.
		/// </summary>
		public void executeSubmit( ref SdtSDTCFE001Chaves aP0_SDTCFE001Chaves ,
								   String aP1_ArquivoExportacao ,
								   short aP2_TipoExportacao ,
								   out String aP3_DirArqZip ,
								   out String aP4_ArqZip ,
								   out short aP5_ErrorCode ,
								   out GXBaseCollection<SdtSDTErros_ErrosItem> aP6_SDTErros )
		{
			this.AV24SDTCFE001Chaves = aP0_SDTCFE001Chaves;
			this.AV35ArquivoExportacao = aP1_ArquivoExportacao;
			this.AV46TipoExportacao = aP2_TipoExportacao;
			this.AV27DirArqZip = "" ;
			this.AV28ArqZip = "" ;
			this.AV31ErrorCode = 0 ;
			this.AV33SDTErros = new GXBaseCollection<SdtSDTErros_ErrosItem>( context, "ErrosItem", "") ;
			SubmitImpl();
			aP0_SDTCFE001Chaves=this.AV24SDTCFE001Chaves;
			aP3_DirArqZip=this.AV27DirArqZip;
			aP4_ArqZip=this.AV28ArqZip;
			aP5_ErrorCode=this.AV31ErrorCode;
			aP6_SDTErros=this.AV33SDTErros;
		}

		protected override void ExecutePrivate( )
		{
			try
			{
				// Type 1, type 2 and any value other than 3 make the same pnuc027 call with
				// argument 2; only 3 uses pnuc310. The result is later joined straight onto the
				// zip name with no separator added.
				if ( AV46TipoExportacao == 2 )
				{
					GXt_char1 = AV17Diretorio;
					new pnuc027(context ).execute(  2, out  GXt_char1) ;
					AV17Diretorio = GXt_char1;
				}
				else if ( AV46TipoExportacao == 1 )
				{
					GXt_char1 = AV17Diretorio;
					new pnuc027(context ).execute(  2, out  GXt_char1) ;
					AV17Diretorio = GXt_char1;
				}
				else if ( AV46TipoExportacao == 3 )
				{
					GXt_char1 = AV17Diretorio;
					new pnuc310(context ).execute( out  GXt_char1) ;
					AV17Diretorio = GXt_char1;
				}
				else
				{
					GXt_char1 = AV17Diretorio;
					new pnuc027(context ).execute(  2, out  GXt_char1) ;
					AV17Diretorio = GXt_char1;
				}
				AV26MigrateFilesCompressionCol.Clear();
				/* Null Collection */
				AV33SDTErros = new GXBaseCollection<SdtSDTErros_ErrosItem>( context, "ErrosItem", "");
				// 1-based index, because Item on this collection is read from position 1 to Count.
				AV52GXV1 = 1;
				while ( AV52GXV1 <= AV24SDTCFE001Chaves.gxTpr_Cfe.Count )
				{
					AV25SDTCFE001Chaves_CFE = ((SdtSDTCFE001Chaves_CFEItem)AV24SDTCFE001Chaves.gxTpr_Cfe.Item(AV52GXV1));
					AV11EmpCodigo = AV25SDTCFE001Chaves_CFE.gxTpr_Empcodigo;
					// Exact, case-sensitive comparison: a value such as "x" or "RX" matches
					// neither this branch nor the PDF branch, and the key adds no file.
					if ( ( StringUtil.StrCmp(AV35ArquivoExportacao, "X") == 0 ) || ( StringUtil.StrCmp(AV35ArquivoExportacao, "XR") == 0 ) )
					{
						AV48RepArquivo = "";
						// When pstor013 reports a file, its base64 content and full name are used
						// as-is and the database lookup below is skipped.
						new pstor013(context ).execute(  0,  AV25SDTCFE001Chaves_CFE.gxTpr_Empcodigo,  AV25SDTCFE001Chaves_CFE.gxTpr_Cfetipo,  AV25SDTCFE001Chaves_CFE.gxTpr_Cfeserie,  AV25SDTCFE001Chaves_CFE.gxTpr_Cfenumero,  4,  1, out  AV47isAchouArquivo, out  AV48RepArquivo, out  AV49RepNomeCompleto, out  AV51ReqArqBase64) ;
						if ( AV47isAchouArquivo )
						{
							AV23MigrateFilesCompression = new SdtMigrateFilesCompression(context);
							AV23MigrateFilesCompression.gxTpr_Filebase64 = AV51ReqArqBase64;
							AV23MigrateFilesCompression.gxTpr_Filename = AV49RepNomeCompleto;
							AV26MigrateFilesCompressionCol.Add(AV23MigrateFilesCompression, 0);
						}
						else
						{
							// Set to 1 inside the loop when the cursor returns a row; 0 afterwards
							// means no XML was found for the key.
							AV53GXLvl42 = 0;
							/* Using cursor P00F72 */
							pr_default.execute(0, new Object[] {AV25SDTCFE001Chaves_CFE.gxTpr_Empcodigo, AV25SDTCFE001Chaves_CFE.gxTpr_Cfetipo, AV25SDTCFE001Chaves_CFE.gxTpr_Cfeserie, AV25SDTCFE001Chaves_CFE.gxTpr_Cfenumero});
							while ( (pr_default.getStatus(0) != 101) )
							{
								A1031WebCFENumero = P00F72_A1031WebCFENumero[0];
								A1030WebCFESerie = P00F72_A1030WebCFESerie[0];
								A1029WebCFETipo = P00F72_A1029WebCFETipo[0];
								A1032WebEmpCodigo = P00F72_A1032WebEmpCodigo[0];
								n1032WebEmpCodigo = P00F72_n1032WebEmpCodigo[0];
								A1041WebCFEDatos = P00F72_A1041WebCFEDatos[0];
								n1041WebCFEDatos = P00F72_n1041WebCFEDatos[0];
								A1027WebEmpRuc = P00F72_A1027WebEmpRuc[0];
								A1040WebCFEXMLEE = P00F72_A1040WebCFEXMLEE[0];
								n1040WebCFEXMLEE = P00F72_n1040WebCFEXMLEE[0];
								AV53GXLvl42 = 1;
								// The stored JSON supplies the signature date and the emitter id
								// used to build the file name.
								AV19SDTCFE001.FromJSonString(A1041WebCFEDatos, null);
								// An unset signature date (DateTime.MinValue) falls back to
								// today's date, loaded in initialize.
								if ( DateTime.MinValue == AV19SDTCFE001.gxTpr_Cfedatassinatura )
								{
									AV15Data = Gx_date;
								}
								else
								{
									AV15Data = AV19SDTCFE001.gxTpr_Cfedatassinatura;
								}
								GXt_char1 = AV14Arquivo;
								// pnom003 builds the base name from the RUC, the date and the
								// emitter id; ".xml" is then appended.
								new pnom003(context ).execute(  A1027WebEmpRuc,  AV15Data,  AV19SDTCFE001.gxTpr_Cfeidemissor, out  GXt_char1) ;
								AV14Arquivo = GXt_char1 + ".xml";
								AV23MigrateFilesCompression = new SdtMigrateFilesCompression(context);
								GXt_char1 = AV23MigrateFilesCompression.gxTpr_Filebase64;
								// Called with an empty path and the stored XML text by ref; the
								// entry's content is returned in the third argument.
								new pnuc098(context ).execute(  "", ref  A1040WebCFEXMLEE, ref  GXt_char1) ;
								AV23MigrateFilesCompression.gxTpr_Filebase64 = GXt_char1;
								AV23MigrateFilesCompression.gxTpr_Filename = AV14Arquivo;
								AV26MigrateFilesCompressionCol.Add(AV23MigrateFilesCompression, 0);
								break;
							}
							pr_default.close(0);
							// Status 6 selects error 256, any other status 255. pcfe025 supplies a
							// message template that is filled with the type description, the
							// series and the number; for example, number 42 is formatted as "42".
							if ( AV53GXLvl42 == 0 )
							{
								if ( AV25SDTCFE001Chaves_CFE.gxTpr_Cfestatus == 6 )
								{
									AV31ErrorCode = 256;
									GXt_char1 = AV30ErrorDsc;
									new pcfe025(context ).execute(  AV31ErrorCode,  0, out  GXt_char1) ;
									AV30ErrorDsc = GXt_char1;
									AV30ErrorDsc = StringUtil.Format( AV30ErrorDsc, gxdomaintpcomprovante.getDescription(context,(short)AV25SDTCFE001Chaves_CFE.gxTpr_Cfetipo), AV25SDTCFE001Chaves_CFE.gxTpr_Cfeserie, StringUtil.LTrimStr( (decimal)(AV25SDTCFE001Chaves_CFE.gxTpr_Cfenumero), 7, 0), "", "", "", "", "", "");
								}
								else
								{
									AV31ErrorCode = 255;
									GXt_char1 = AV30ErrorDsc;
									new pcfe025(context ).execute(  AV31ErrorCode,  0, out  GXt_char1) ;
									AV30ErrorDsc = GXt_char1;
									AV30ErrorDsc = StringUtil.Format( AV30ErrorDsc, gxdomaintpcomprovante.getDescription(context,(short)AV25SDTCFE001Chaves_CFE.gxTpr_Cfetipo), AV25SDTCFE001Chaves_CFE.gxTpr_Cfeserie, StringUtil.LTrimStr( (decimal)(AV25SDTCFE001Chaves_CFE.gxTpr_Cfenumero), 7, 0), "", "", "", "", "", "");
								}
								// The failure is added to the output list and logged through
								// plog001, and the loop goes on to the next key.
								AV34SDTErros_Item = new SdtSDTErros_ErrosItem(context);
								AV34SDTErros_Item.gxTpr_Errorcode = AV31ErrorCode;
								AV34SDTErros_Item.gxTpr_Errordsc = AV30ErrorDsc;
								AV33SDTErros.Add(AV34SDTErros_Item, 0);
								new plog001(context ).execute(  AV11EmpCodigo,  "",  AV25SDTCFE001Chaves_CFE.gxTpr_Cfetipo,  AV25SDTCFE001Chaves_CFE.gxTpr_Cfenumero,  AV25SDTCFE001Chaves_CFE.gxTpr_Cfeserie,  0,  0,  20,  AV31ErrorCode,  AV30ErrorDsc,  AV55Pgmname,  1) ;
							}
						}
					}
					// With "XR" a key can add both an XML and a PDF entry to the same archive.
					if ( ( StringUtil.StrCmp(AV35ArquivoExportacao, "R") == 0 ) || ( StringUtil.StrCmp(AV35ArquivoExportacao, "XR") == 0 ) )
					{
						// The key is wrapped with table name "cfe1" for pnuc080, which returns a
						// directory and a file name or an error code and message.
						AV36SDTChavesTabela = new SdtSDTChavesTabela(context);
						AV36SDTChavesTabela.gxTpr_Empcodigo = AV11EmpCodigo;
						AV36SDTChavesTabela.gxTpr_Tabela = "cfe1";
						AV36SDTChavesTabela.gxTpr_Tcfe001.gxTpr_Cfetipo = AV25SDTCFE001Chaves_CFE.gxTpr_Cfetipo;
						AV36SDTChavesTabela.gxTpr_Tcfe001.gxTpr_Cfeserie = AV25SDTCFE001Chaves_CFE.gxTpr_Cfeserie;
						AV36SDTChavesTabela.gxTpr_Tcfe001.gxTpr_Cfenumero = AV25SDTCFE001Chaves_CFE.gxTpr_Cfenumero;
						AV40Filename = "";
						// Reset before every call because pnuc080 receives it by ref.
						GXt_int2 = 0;
						new pnuc080(context ).execute(  AV36SDTChavesTabela, ref  GXt_int2, out  AV41AuxDiretorio, ref  AV40Filename, out  AV42RepErrorCode, out  AV43RepErrorDsc) ;
						if ( 0 == AV42RepErrorCode )
						{
							// pnuc098 is given the full path and returns the content in
							// AV44CFERepImpressa, which becomes the entry's base64 data.
							AV41AuxDiretorio = AV41AuxDiretorio + AV40Filename;
							GXt_char1 = "";
							new pnuc098(context ).execute(  AV41AuxDiretorio, ref  GXt_char1, ref  AV44CFERepImpressa) ;
							// Once its content is captured, the file at that path is deleted, so
							// it is not left on disk.
							AV45File.Source = AV41AuxDiretorio;
							if ( AV45File.Exists() )
							{
								AV45File.Delete();
							}
							AV45File.Close();
							GXt_char1 = AV40Filename;
							// The entry name is rebuilt from the key by pnom001, replacing the
							// name returned by pnuc080.
							new pnom001(context ).execute(  AV11EmpCodigo,  AV25SDTCFE001Chaves_CFE.gxTpr_Cfetipo,  AV25SDTCFE001Chaves_CFE.gxTpr_Cfeserie,  AV25SDTCFE001Chaves_CFE.gxTpr_Cfenumero, out  GXt_char1) ;
							AV40Filename = GXt_char1;
							AV40Filename = AV40Filename + ".pdf";
							AV23MigrateFilesCompression = new SdtMigrateFilesCompression(context);
							AV23MigrateFilesCompression.gxTpr_Filebase64 = AV44CFERepImpressa;
							AV23MigrateFilesCompression.gxTpr_Filename = AV40Filename;
							AV26MigrateFilesCompressionCol.Add(AV23MigrateFilesCompression, 0);
							// Cleared because the field goes by ref into the next key's pnuc098
							// call.
							AV44CFERepImpressa = "";
						}
						else
						{
							// pnuc080's own error code and message are recorded and logged.
							AV34SDTErros_Item = new SdtSDTErros_ErrosItem(context);
							AV34SDTErros_Item.gxTpr_Errorcode = AV42RepErrorCode;
							AV34SDTErros_Item.gxTpr_Errordsc = AV43RepErrorDsc;
							AV33SDTErros.Add(AV34SDTErros_Item, 0);
							new plog001(context ).execute(  AV11EmpCodigo,  "",  AV25SDTCFE001Chaves_CFE.gxTpr_Cfetipo,  AV25SDTCFE001Chaves_CFE.gxTpr_Cfenumero,  AV25SDTCFE001Chaves_CFE.gxTpr_Cfeserie,  0,  0,  20,  AV42RepErrorCode,  AV43RepErrorDsc,  AV55Pgmname,  1) ;
						}
					}
					AV52GXV1 = (int)(AV52GXV1+1);
				}
				// Empties the caller's key list through the ref parameter.
				AV24SDTCFE001Chaves.gxTpr_Cfe.Clear();
				// Stored under "SDTErros" even when the list is empty, so a previous run's value
				// in the session is replaced.
				AV13WebSession.Set("SDTErros", AV33SDTErros.ToXml(false, true, "SDTErros", ""));
				// With no collected entries no archive is written, and DirArqZip and ArqZip stay
				// "".
				if ( AV26MigrateFilesCompressionCol.Count > 0 )
				{
					GXt_char1 = AV28ArqZip;
					// pnom009 supplies the base name; the full path is directory plus name plus
					// ".zip".
					new pnom009(context ).execute( out  GXt_char1) ;
					AV28ArqZip = GXt_char1 + ".zip";
					AV27DirArqZip = AV17Diretorio + AV28ArqZip;
					AV22MigrateCompression.compressbase64files(AV26MigrateFilesCompressionCol, AV27DirArqZip);
				}
				AV26MigrateFilesCompressionCol.Clear();
			}
			catch( Exception e )
			{
				// Any exception discards the collected errors and reports a single code 101 with
				// the exception message. It is logged through S111 with log type 1 and is not
				// added to the returned list.
				AV33SDTErros.Clear();
				AV30ErrorDsc = e.Message;
				AV31ErrorCode = 101;
				AV32TipoLog = 1;
				/* Execute user subroutine: 'ERROS' */
				S111 ();
				// S111 sets returnInSub to false, so control reaches the cleanup call below;
				// cleanup runs once either way.
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			cleanup();
		}

		/// <summary>
		/// Logs through plog004 with the company code of the key being processed when the failure
		/// occurred.
		/// </summary>
		protected void S111( )
		{
			/* 'ERROS' Routine */
			returnInSub = false;
			new plog004(context ).execute(  AV11EmpCodigo,  20,  AV31ErrorCode,  AV30ErrorDsc,  AV55Pgmname,  AV32TipoLog) ;
		}

		/// <summary>
		/// Closes the cursors, closes connections only for a standalone run, then calls ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			this.CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Allocates every working value and binds the one-element P00F72 arrays to cursor 0.
		/// getResults fills these arrays by position, so their order in the array below must match
		/// the buffer indices used there.
		/// </summary>
		public override void initialize( )
		{
			AV27DirArqZip = "";
			AV28ArqZip = "";
			AV33SDTErros = new GXBaseCollection<SdtSDTErros_ErrosItem>( context, "ErrosItem", "");
			AV17Diretorio = "";
			AV26MigrateFilesCompressionCol = new GXExternalCollection<SdtMigrateFilesCompression>( context, "SdtMigrateFilesCompression", "GeneXus.Programs");
			AV25SDTCFE001Chaves_CFE = new SdtSDTCFE001Chaves_CFEItem(context);
			AV48RepArquivo = "";
			AV49RepNomeCompleto = "";
			AV51ReqArqBase64 = "";
			AV23MigrateFilesCompression = new SdtMigrateFilesCompression(context);
			P00F72_A1031WebCFENumero = new int[1] ;
			P00F72_A1030WebCFESerie = new string[] {""} ;
			P00F72_A1029WebCFETipo = new short[1] ;
			P00F72_A1032WebEmpCodigo = new long[1] ;
			P00F72_n1032WebEmpCodigo = new bool[] {false} ;
			P00F72_A1041WebCFEDatos = new string[] {""} ;
			P00F72_n1041WebCFEDatos = new bool[] {false} ;
			P00F72_A1027WebEmpRuc = new string[] {""} ;
			P00F72_A1040WebCFEXMLEE = new string[] {""} ;
			P00F72_n1040WebCFEXMLEE = new bool[] {false} ;
			A1030WebCFESerie = "";
			A1041WebCFEDatos = "";
			A1027WebEmpRuc = "";
			A1040WebCFEXMLEE = "";
			AV19SDTCFE001 = new SdtSDTCFE001(context);
			AV15Data = DateTime.MinValue;
			Gx_date = DateTime.MinValue;
			AV14Arquivo = "";
			AV30ErrorDsc = "";
			AV34SDTErros_Item = new SdtSDTErros_ErrosItem(context);
			AV55Pgmname = "";
			AV36SDTChavesTabela = new SdtSDTChavesTabela(context);
			AV40Filename = "";
			AV41AuxDiretorio = "";
			AV43RepErrorDsc = "";
			AV44CFERepImpressa = "";
			// The file object is rooted at the context's physical path; its Source is set per key
			// before use.
			AV45File = new GxFile(context.GetPhysicalPath());
			AV13WebSession = context.GetSession();
			GXt_char1 = "";
			AV22MigrateCompression = new SdtMigrateCompression(context);
			pr_default = new DataStoreProvider(context, new pnuc123__default(),
				new Object[][] {
					new Object[] {
					P00F72_A1031WebCFENumero, P00F72_A1030WebCFESerie, P00F72_A1029WebCFETipo, P00F72_A1032WebEmpCodigo, P00F72_n1032WebEmpCodigo, P00F72_A1041WebCFEDatos, P00F72_n1041WebCFEDatos, P00F72_A1027WebEmpRuc, P00F72_A1040WebCFEXMLEE, P00F72_n1040WebCFEXMLEE
					}
				}
			);
			// The program name is the source passed to both logging procedures; the date is the
			// fallback for XML files with no signature date.
			AV55Pgmname = "PNUC123";
			Gx_date = DateTimeUtil.Today( context);
			AV55Pgmname = "PNUC123";
			Gx_date = DateTimeUtil.Today( context);
		}

		private short AV46TipoExportacao ;
		private short AV31ErrorCode ;
		/// <summary>
		/// 0 or 1 flag telling whether the current key's lookup returned a row.
		/// </summary>
		private short AV53GXLvl42 ;
		private short A1029WebCFETipo ;
		private short GXt_int2 ;
		private short AV42RepErrorCode ;
		private short AV32TipoLog ;
		private int AV52GXV1 ;
		private int A1031WebCFENumero ;
		private long AV11EmpCodigo ;
		private long A1032WebEmpCodigo ;
		private String A1027WebEmpRuc ;
		private String AV55Pgmname ;
		private String GXt_char1 ;
		private DateTime AV15Data ;
		private DateTime Gx_date ;
		private bool AV47isAchouArquivo ;
		private bool n1032WebEmpCodigo ;
		private bool n1041WebCFEDatos ;
		private bool n1040WebCFEXMLEE ;
		/// <summary>
		/// Checked after S111 in the catch block; S111 always sets it to false.
		/// </summary>
		private bool returnInSub ;
		private String AV51ReqArqBase64 ;
		private String A1041WebCFEDatos ;
		private String A1040WebCFEXMLEE ;
		private String AV44CFERepImpressa ;
		private String AV35ArquivoExportacao ;
		private String AV27DirArqZip ;
		private String AV28ArqZip ;
		private String AV17Diretorio ;
		private String AV49RepNomeCompleto ;
		private String A1030WebCFESerie ;
		private String AV14Arquivo ;
		private String AV30ErrorDsc ;
		private String AV40Filename ;
		private String AV41AuxDiretorio ;
		private String AV43RepErrorDsc ;
		private String AV48RepArquivo ;
		private IGxSession AV13WebSession ;
		private GxFile AV45File ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private SdtSDTCFE001Chaves AV24SDTCFE001Chaves ;
		private SdtSDTCFE001Chaves aP0_SDTCFE001Chaves ;
		private GXBaseCollection<SdtSDTErros_ErrosItem> AV33SDTErros ;
		private GXExternalCollection<SdtMigrateFilesCompression> AV26MigrateFilesCompressionCol ;
		private SdtSDTCFE001Chaves_CFEItem AV25SDTCFE001Chaves_CFE ;
		private SdtMigrateFilesCompression AV23MigrateFilesCompression ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Single-element result buffers that pr_default fills for each cursor row.
		/// </summary>
		private int[] P00F72_A1031WebCFENumero ;
		private String[] P00F72_A1030WebCFESerie ;
		private short[] P00F72_A1029WebCFETipo ;
		private long[] P00F72_A1032WebEmpCodigo ;
		private bool[] P00F72_n1032WebEmpCodigo ;
		private String[] P00F72_A1041WebCFEDatos ;
		private bool[] P00F72_n1041WebCFEDatos ;
		private String[] P00F72_A1027WebEmpRuc ;
		private String[] P00F72_A1040WebCFEXMLEE ;
		private bool[] P00F72_n1040WebCFEXMLEE ;
		private SdtSDTCFE001 AV19SDTCFE001 ;
		private SdtSDTErros_ErrosItem AV34SDTErros_Item ;
		private SdtSDTChavesTabela AV36SDTChavesTabela ;
		private SdtMigrateCompression AV22MigrateCompression ;
		private String aP3_DirArqZip ;
		private String aP4_ArqZip ;
		private short aP5_ErrorCode ;
		private GXBaseCollection<SdtSDTErros_ErrosItem> aP6_SDTErros ;
	}

	/// <summary>
	/// Defines the one cursor used by pnuc123 and copies its columns into the buffers.
	/// </summary>
	public class pnuc123__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// def is static and built on first use, so every instance shares the same cursor
			// definition.
			if ( def == null )
			{
				 Object[] prmP00F72;
				 // Parameter order matches the object array passed to pr_default.execute: company,
				 // type, series, number.
				 prmP00F72 = new Object[] {
				new ParDef("@AV25SDTC_4Empcodigo",GXType.Int64,10,0) ,
				new ParDef("@AV25SDTC_3Cfetipo",GXType.Int16,3,0) ,
				new ParDef("@AV25SDTC_2Cfeserie",GXType.NChar,2,0) ,
				new ParDef("@AV25SDTC_1Cfenumero",GXType.Int32,7,0)
				} ;
				def= new CursorDef[] {
					new CursorDef("P00F72", "SELECT TOP 1 [WebCFENumero], [WebCFESerie], [WebCFETipo], [WebEmpCodigo], [WebCFEDatos], [WebEmpRuc], [WebCFEXMLEE] FROM [TWEB001] WITH (NOLOCK) WHERE [WebEmpCodigo] = @AV25SDTC_4Empcodigo and [WebCFETipo] = @AV25SDTC_3Cfetipo and [WebCFESerie] = @AV25SDTC_2Cfeserie and [WebCFENumero] = @AV25SDTC_1Cfenumero ORDER BY [WebEmpCodigo], [WebCFETipo], [WebCFESerie], [WebCFENumero] ",false, GxErrorMask.GX_NOMASK + GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00F72,1, GxCacheFrequency.OFF ,true,true )
				};
			}
		}

		/// <summary>
		/// Columns 1 to 7 are copied into buf in select order. Null flags are read for columns 4, 5
		/// and 7, and column 6 is read as a string of length 12.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((String[]) buf[1])[0] = rslt.getVarchar(2);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((long[]) buf[3])[0] = rslt.getLong(4);
						((bool[]) buf[4])[0] = rslt.wasNull(4);
						((String[]) buf[5])[0] = rslt.getLongVarchar(5);
						((bool[]) buf[6])[0] = rslt.wasNull(5);
						((String[]) buf[7])[0] = rslt.getString(6, 12);
						((String[]) buf[8])[0] = rslt.getLongVarchar(7);
						((bool[]) buf[9])[0] = rslt.wasNull(7);
						return;
			}
		}

	}

}
