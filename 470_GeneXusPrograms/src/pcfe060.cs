/*
 * Downloads messages from one company's incoming mail server, reads the XML attachments and hands
 * each to a processing procedure chosen by the first of four known opening tags in it. When saving
 * is enabled, it also writes every message to disk as an XML record, and it replies with an
 * acknowledgement when processing returns one. execute, executeUdp and executeSubmit copy the
 * arguments into fields, call initialize and then run executePrivate. executePrivate reads the
 * company's mail settings through cursor P004V2, checks the company status and calls S111, which
 * connects, handles messages from the highest number down and reconnects by calling itself after
 * each batch. The subroutines share state only through fields: S121 logs whatever
 * AV82LogErrCodigo, AV44LogErrDescricao and AV70TipoLog hold, and returnInSub makes every caller
 * unwind at once.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.XML;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Search;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System.IO;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using System.Threading;
using System.Web.Services;
using com.genexus;
namespace GeneXus.Programs
{
	/// <summary>
	/// Procedure object that keeps one company's run in instance fields, so each concurrent run
	/// needs its own instance, as executeSubmit creates.
	/// </summary>
	public class pcfe060 : GeneXus.Windows.GXWinProcedure
	{
		/// <summary>
		/// Standalone entry: IsMain is true, so it builds its own context and data stores, and
		/// cleanup later closes the connections of that context.
		/// </summary>
		public pcfe060( int hnd ,
		                ModelContext jContext )
			:base( hnd, jContext)
		{
			this.IsMain = true;
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			context.SetDefaultTheme("Blank");
			dsDefault = this.context.GetDataStore("Default");
		}

		public pcfe060( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			dsDefault = this.context.GetDataStore("Default");
			this.IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested entry: it reuses the caller's context and sets IsMain to false, so cleanup leaves
		/// the caller's connections open.
		/// </summary>
		public pcfe060( IGxContext context )
			:base(-1, null)
		{
			this.context = context;
			this.IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

      public pcfe060( IGxContext context ,
                int hnd ,
                ModelContext jContext )
         :base( hnd, jContext)
      {
			this.context = context;
			this.IsMain = false;
			dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// aP3_auxTarQtdExecucao is both input and output: the caller passes in the number of
      /// messages already handled, and gets it back after this run has added its own. This lets the
      /// caller share one cap across several calls.
      /// </summary>
      public void execute( string aP0_EmpRuc ,
                           long aP1_TarQtdExecucao ,
                           short aP2_TarQtdLote ,
                           ref long aP3_auxTarQtdExecucao )
      {
			this.AV31EmpRuc = aP0_EmpRuc;
			this.AV133TarQtdExecucao = aP1_TarQtdExecucao;
			this.AV134TarQtdLote = aP2_TarQtdLote;
			this.AV132auxTarQtdExecucao = aP3_auxTarQtdExecucao;
			initialize();
			executePrivate();
			aP3_auxTarQtdExecucao=this.AV132auxTarQtdExecucao;
		}

		/// <summary>
		/// Same flow as execute, but the starting count comes from the private field
		/// aP3_auxTarQtdExecucao. That field holds 0 on a new instance, or the total left by the
		/// previous executeUdp call on the same instance, and the new total is returned.
		/// </summary>
		public long executeUdp( string aP0_EmpRuc ,
		                        long aP1_TarQtdExecucao ,
		                        short aP2_TarQtdLote )
		{
			this.AV31EmpRuc = aP0_EmpRuc;
			this.AV133TarQtdExecucao = aP1_TarQtdExecucao;
			this.AV134TarQtdLote = aP2_TarQtdLote;
			this.AV132auxTarQtdExecucao = aP3_auxTarQtdExecucao;
			initialize();
			executePrivate();
			aP3_auxTarQtdExecucao=this.AV132auxTarQtdExecucao;
			return AV132auxTarQtdExecucao ;
		}

		/// <summary>
		/// Runs the work on a thread-pool thread with a fresh instance that copies this context's
		/// submit settings. The ref argument is set at once from this instance's counter, so it
		/// does not show what the background run later handles.
		/// </summary>
		public void executeSubmit( string aP0_EmpRuc ,
		                           long aP1_TarQtdExecucao ,
		                           short aP2_TarQtdLote ,
		                           ref long aP3_auxTarQtdExecucao )
		{
			pcfe060 objpcfe060;
			objpcfe060 = new pcfe060();
			objpcfe060.AV31EmpRuc = aP0_EmpRuc;
			objpcfe060.AV133TarQtdExecucao = aP1_TarQtdExecucao;
			objpcfe060.AV134TarQtdLote = aP2_TarQtdLote;
			objpcfe060.AV132auxTarQtdExecucao = aP3_auxTarQtdExecucao;
			objpcfe060.context.SetSubmitInitialConfig(context);
			objpcfe060.initialize();
			ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )),objpcfe060);
			aP3_auxTarQtdExecucao=this.AV132auxTarQtdExecucao;
		}

		/// <summary>
		/// Thread-pool callback: it writes any exception from the background run to the event log
		/// and then rethrows it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pcfe060)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.25.0.0 -", e);
				throw;
			}
		}

		/// <summary>
		/// Resets the per-run counters and builds the paths and limits used by attachment download.
		/// It then loads the company settings and returns early on a blocked status; otherwise it
		/// goes into S111 only when a mail host is set.
		/// </summary>
		void executePrivate( )
		{
			AV130auxCountLeitura = 0;
			AV40i = 0;
			GXt_char1 = AV47ParDirArquivos;
			new pnuc029(context, remoteHandle, jContext ).execute( out  GXt_char1) ;
			// Downloaded attachments and outgoing acknowledgement files are both placed in the
			// Acuses subfolder of the directory that pnuc029 returns.
			AV47ParDirArquivos = GXt_char1+"Acuses\\";
			// Only the "xml" extension is listed as allowed. This list and the byte cap below are
			// passed to getsomeattachments for every message.
			AV126ExtensionWhiteList.Add("xml", 0);
						// Byte cap of 5,242,880 (5 × 1024 × 1024), handed to getsomeattachments
						// together with the allowed-extension list.
						AV127BytesLimit = 5242880;
						/* Using cursor P004V2 */
			pr_default.execute(0, new Object[] {AV31EmpRuc});
			// Reads the first row only, because of the unconditional break below. If no row
			// matches the RUC, the AV fields keep their initialize values: empty host, status 1
			// and auth method 2. The empty host then skips all mail work.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A156EmpRuc = P004V2_A156EmpRuc[0];
				A810EmpRazSocial = P004V2_A810EmpRazSocial[0];
				A869EmpEmailResponsavelRUT = P004V2_A869EmpEmailResponsavelRUT[0];
				n869EmpEmailResponsavelRUT = P004V2_n869EmpEmailResponsavelRUT[0];
				A974EmpEmlEntGravar = P004V2_A974EmpEmlEntGravar[0];
				n974EmpEmlEntGravar = P004V2_n974EmpEmlEntGravar[0];
				A975EmpEmlEntDirGravar = P004V2_A975EmpEmlEntDirGravar[0];
				n975EmpEmlEntDirGravar = P004V2_n975EmpEmlEntDirGravar[0];
				A461EmpEmlEntHost = P004V2_A461EmpEmlEntHost[0];
				n461EmpEmlEntHost = P004V2_n461EmpEmlEntHost[0];
				A464EmpEmlEntPort = P004V2_A464EmpEmlEntPort[0];
				n464EmpEmlEntPort = P004V2_n464EmpEmlEntPort[0];
				A459EmpEmlEntUser = P004V2_A459EmpEmlEntUser[0];
				n459EmpEmlEntUser = P004V2_n459EmpEmlEntUser[0];
				A460EmpEmlEntSenha = P004V2_A460EmpEmlEntSenha[0];
				n460EmpEmlEntSenha = P004V2_n460EmpEmlEntSenha[0];
				A462EmpEmlEntSSL = P004V2_A462EmpEmlEntSSL[0];
				n462EmpEmlEntSSL = P004V2_n462EmpEmlEntSSL[0];
				A980EmpEmlEntAuthMethod = P004V2_A980EmpEmlEntAuthMethod[0];
				A1286EmpStatus = P004V2_A1286EmpStatus[0];
				A1433EmpEmlQtdDownload = P004V2_A1433EmpEmlQtdDownload[0];
				n1433EmpEmlQtdDownload = P004V2_n1433EmpEmlQtdDownload[0];
				OV96EmpEmlEntAuthMethod = AV96EmpEmlEntAuthMethod;
				OV125EmpStatus = AV125EmpStatus;
				AV119EmpRazSocial = A810EmpRazSocial;
				AV120EmpEmailResponsavelRUT = A869EmpEmailResponsavelRUT;
				AV83EmpEmlEntGravar = A974EmpEmlEntGravar;
				AV84EmpEmlEntDirGravar = A975EmpEmlEntDirGravar;
				AV102EmpEmlEntHost = A461EmpEmlEntHost;
				AV103EmpEmlEntPort = A464EmpEmlEntPort;
				AV105EmpEmlEntUser = A459EmpEmlEntUser;
				GXt_char1 = AV104EmpEmlEntSenha;
				// pnuc005 supplies the key that Decrypt64 needs to turn the stored password into
				// plain text for the mail login.
				new pnuc005(context, remoteHandle, jContext ).execute( out  GXt_char1) ;
				AV104EmpEmlEntSenha = Crypto.Decrypt64( A460EmpEmlEntSenha, GXt_char1);
				AV106EmpEmlEntSSL = A462EmpEmlEntSSL;
				AV96EmpEmlEntAuthMethod = A980EmpEmlEntAuthMethod;
				AV125EmpStatus = A1286EmpStatus;
				AV128EmpEmlQtdDownload = A1433EmpEmlQtdDownload;
				if (true) break;
				/* Exiting from a For First loop. */
			}
			pr_default.close(0);
			// A status of 3 sends the company through pnuc153 with the value 4 and ends the run
			// without touching the mailbox. Any other status must pass the pnuc268 check with 7,
			// or the run ends as well.
			if ( AV125EmpStatus == 3 )
			{
				GXt_int2 = (short)(AV34ErrorCode);
				new pnuc153(context, remoteHandle, jContext ).execute(  AV31EmpRuc,  ref AV125EmpStatus,  4, out  GXt_int2, out  AV78ErrorDsc) ;
				AV34ErrorCode = GXt_int2;
				cleanup();
				return  ;
			}
			else
			{
				if ( ! new pnuc268(context).executeUdp( AV31EmpRuc,  7) )
				{
					cleanup();
					return  ;
				}
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102EmpEmlEntHost)) )
			{
				// A stored batch size of 0 falls back to the task's TarQtdLote; for example, 0
				// with a lote of 50 gives batches of 50. If both are 0, AV21countAux is already 1
				// at its first check and never equals 0, so the run never reconnects between
				// batches.
				if ( 0 == AV128EmpEmlQtdDownload )
				{
					AV128EmpEmlQtdDownload = AV134TarQtdLote;
				}
				// Saving copies needs both the "S" flag and a target directory. The code tries to
				// create a missing directory; if it still does not exist, saving is turned off for
				// this run and logged with code 87. Downloading still goes on, because S121 never
				// sets returnInSub.
				if ( ( StringUtil.StrCmp(AV83EmpEmlEntGravar, "S") == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV84EmpEmlEntDirGravar)) )
				{
					AV91Directory.Source = AV84EmpEmlEntDirGravar;
					if ( ! AV91Directory.Exists() )
					{
						AV91Directory.Create();
					}
					if ( ! AV91Directory.Exists() )
					{
						AV83EmpEmlEntGravar = "N";
						AV70TipoLog = 2;
						AV82LogErrCodigo = 87;
						GXt_char1 = AV44LogErrDescricao;
						new pnuc020(context, remoteHandle, jContext ).execute(  AV82LogErrCodigo, out  GXt_char1) ;
						AV44LogErrDescricao = GXt_char1+". Por favor, cree la carpeta para almacenar los XML descargados da caja de entrada";
						S121( ) ;
						if (returnInSub)
						{
							cleanup();
							return  ;
						}
					}
					else
					{
						// Checks the final character of the path and adds a backslash when it is
						// neither slash nor backslash. For example, "C:\Xml" becomes "C:\Xml\", so
						// the file name from pnom006 can be joined straight onto it.
						if ( ( StringUtil.StrCmp(StringUtil.Substring( AV84EmpEmlEntDirGravar, StringUtil.Len( AV84EmpEmlEntDirGravar), 1), "\\") != 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( AV84EmpEmlEntDirGravar, StringUtil.Len( AV84EmpEmlEntDirGravar), 1), "/") != 0 ) )
						{
							AV84EmpEmlEntDirGravar += "\\";
						}
					}
				}
				S111( ) ;
				if (returnInSub)
				{
					cleanup();
					return  ;
				}
			}
			cleanup();
		}

		/// <summary>
		/// Connects with the company settings, processes messages, and calls itself for each new
		/// batch. AV130auxCountLeitura counts how many times this routine has been entered during
		/// the run.
		/// </summary>
		protected void S111( )
		{
			/* 'CONECTARCAIXAPOSTAEMAIL' Routine */
			AV130auxCountLeitura = (short)(AV130auxCountLeitura+1);
			try
			{
				AV85MigratePOPMail.gxTpr_Serverhost = AV102EmpEmlEntHost;
				AV85MigratePOPMail.gxTpr_Serverport = AV103EmpEmlEntPort;
				AV85MigratePOPMail.gxTpr_Username = AV105EmpEmlEntUser;
				AV85MigratePOPMail.gxTpr_Password = AV104EmpEmlEntSenha;
				AV85MigratePOPMail.gxTpr_Authmethod = (int)(AV96EmpEmlEntAuthMethod);
				// Only the exact value "S" turns SSL on; any other value, an empty one included,
				// connects without it.
				if ( StringUtil.StrCmp(AV106EmpEmlEntSSL, "S") == 0 )
				{
					AV32isSSL = true;
				}
				else
				{
					AV32isSSL = false;
				}
				AV85MigratePOPMail.gxTpr_Usessl = AV32isSSL;
				// connect returns the message count and sets Errorcode. Error 0 with messages goes
				// on to processing; 0 messages logs code 19 and disconnects; any non-zero error
				// goes to S141.
				AV49QtdMensagens = AV85MigratePOPMail.connect();
				AV34ErrorCode = AV85MigratePOPMail.gxTpr_Errorcode;
				if ( 0 == AV34ErrorCode )
				{
					if ( ! ( 0 == AV49QtdMensagens ) )
					{
						AV82LogErrCodigo = 16;
						GXt_char1 = AV44LogErrDescricao;
						new pnuc020(context, remoteHandle, jContext ).execute(  AV82LogErrCodigo, out  GXt_char1) ;
						AV44LogErrDescricao = GXt_char1;
						AV44LogErrDescricao += StringUtil.Trim( StringUtil.Str( (decimal)(AV49QtdMensagens), 10, 0));
						AV44LogErrDescricao = AV44LogErrDescricao+" ["+AV105EmpEmlEntUser+"]";
						S121( ) ;
						if (returnInSub) return;
						// Messages are handled from number QtdMensagens down to 1. Stopping
						// happens when message 1 is done or when the shared counter reaches
						// TarQtdExecucao, whichever comes first.
						AV40i = (int)(AV49QtdMensagens);
						AV20count = 0;
						// Example with TarQtdExecucao 10 and a batch size of 4: the counter runs
						// 0→4, then the routine reconnects; 4→8, then it reconnects again; 8→10,
						// where this condition ends the loop. The closing disconnect and log code
						// 88 follow.
						while ( ( AV40i > 0 ) && ( AV132auxTarQtdExecucao < AV133TarQtdExecucao ) )
						{
							AV85MigratePOPMail.getmessage(AV40i);
							AV34ErrorCode = AV85MigratePOPMail.gxTpr_Errorcode;
							if ( 0 == AV34ErrorCode )
							{
								AV38FleEmail = AV85MigratePOPMail.gxTpr_Emailfromaddress;
								AV39FleEmitente = AV85MigratePOPMail.gxTpr_Emailfromname;
								// The download record is only built when saving is on. Otherwise
								// AV88SDTEmailDescarga keeps its previous contents, and the steps
								// below only touch it when saving is on.
								if ( StringUtil.StrCmp(AV83EmpEmlEntGravar, "S") == 0 )
								{
									AV88SDTEmailDescarga = new SdtSDTEmailDescarga(context);
									AV88SDTEmailDescarga.gxTpr_Ruc = AV31EmpRuc;
									GXt_dtime3 = DateTime.MinValue;
									new pnuc140(context, remoteHandle, jContext ).execute( out  GXt_dtime3) ;
									AV88SDTEmailDescarga.gxTpr_Fchdescarga = GXt_dtime3;
									AV88SDTEmailDescarga.gxTpr_Fchemail = AV85MigratePOPMail.gxTpr_Emaildatesent;
									AV88SDTEmailDescarga.gxTpr_Fromemail = AV85MigratePOPMail.gxTpr_Emailfromaddress;
									AV88SDTEmailDescarga.gxTpr_Fromnombre = AV85MigratePOPMail.gxTpr_Emailfromname;
									AV88SDTEmailDescarga.gxTpr_Assunto = AV85MigratePOPMail.gxTpr_Emailsubject;
									AV88SDTEmailDescarga.gxTpr_Cuerpo = AV85MigratePOPMail.gxTpr_Emailbodytext;
									AV88SDTEmailDescarga.gxTpr_Cuerpohtml = AV85MigratePOPMail.gxTpr_Emailbodyhtml;
								}
								try
								{
									// Attachments are written under AV47ParDirArquivos, so each
									// entry's Nomearquivo is a full path. The stored attachment
									// name removes that prefix again further down.
									AV86MigrateAnexosPOPCollection = AV85MigratePOPMail.getsomeattachments(AV47ParDirArquivos, AV126ExtensionWhiteList, AV127BytesLimit);
									if ( AV86MigrateAnexosPOPCollection.Count > 0 )
									{
										AV143GXV1 = 1;
										while ( AV143GXV1 <= AV86MigrateAnexosPOPCollection.Count )
										{
											AV87MigrateAnexosPOP = (SdtMigrateAnexosPOP)((SdtMigrateAnexosPOP)AV86MigrateAnexosPOPCollection.Item(AV143GXV1));
											AV46Nomearquivo = StringUtil.Trim( AV87MigrateAnexosPOP.gxTpr_Nomearquivo);
											AV37File.Source = AV46Nomearquivo;
											AV15Arquivo = AV37File.GetAbsoluteName();
											// Finds the last dot in the absolute name and takes
											// everything after it. For example, "a\b.XML" has
											// length 7 with the dot at 4, so the extension starts
											// at 5 and is "XML", which matches "xml" after Lower.
											AV48Posicao = (short)(StringUtil.StringSearchRev( AV15Arquivo, ".", -1));
											AV48Posicao = (short)(AV48Posicao+1);
											AV36Extensao = StringUtil.Substring( AV15Arquivo, AV48Posicao, StringUtil.Len( AV15Arquivo));
											if ( StringUtil.StrCmp(StringUtil.Lower( StringUtil.Trim( AV36Extensao)), "xml") == 0 )
											{
												// The file is read one record at a time, with each
												// record followed by a new line, and the text is
												// trimmed at the end. If the open returns non-zero,
												// AV51XML stays empty, no tag is found, and the
												// attachment is logged as unknown under code 75.
												AV73auxNumeric = context.FileIOInstance.dfropen(AV15Arquivo, 1024, "", "", "");
												AV51XML = "";
												if ( AV73auxNumeric == 0 )
												{
													while ( context.FileIOInstance.dfrnext() == 0 )
													{
														GXt_int2 = context.FileIOInstance.dfrgtxt( out AV71auxLongvarchar, 0) ;
														AV73auxNumeric = GXt_int2;
														AV51XML = AV51XML+AV71auxLongvarchar+StringUtil.NewLine( );
													}
													AV73auxNumeric = context.FileIOInstance.dfrclose();
													AV51XML = StringUtil.Trim( AV51XML);
												}
												// Uses $1 to keep the first 76 characters matched
												// after the ^ anchor and drops the line break that
												// directly follows them.
												AV51XML = GxRegex.Replace(AV51XML, "^(.{76})(\\r\\n|\\r|\\n)", "$1");
												AV89SDTEmailDescarga_Anexo = new SdtSDTEmailDescarga_Anexo(context);
												AV89SDTEmailDescarga_Anexo.gxTpr_Nomarchivo = StringUtil.StringReplace( AV87MigrateAnexosPOP.gxTpr_Nomearquivo, AV47ParDirArquivos, "");
												GXt_char1 = AV89SDTEmailDescarga_Anexo.gxTpr_Archivo;
												new pnuc098(context, remoteHandle, jContext ).execute( "", ref AV51XML, ref  GXt_char1) ;
												AV89SDTEmailDescarga_Anexo.gxTpr_Archivo = GXt_char1;
												AV55FirstTag = "";
												// Finds an opening tag named ACKSobre,
												// EnvioCFE_entreEmpresas, ACKCFE or
												// CFEs_Anulados_x_RechazoDGI, with or without a
												// prefix or attributes. Group 1 holds the bare name,
												// so "<ns0:ACKCFE version=\"1.0\">" gives "ACKCFE".
												// Since '?' is excluded, an "<?xml" declaration
												// never matches.
												AV98PatternRegEx = "<[^<?]*?(ACKSobre|EnvioCFE_entreEmpresas|ACKCFE|CFEs_Anulados_x_RechazoDGI)(\\s[^>]*)?>";
												AV97RegExMatchCollection = GxRegex.Matches( AV51XML, AV98PatternRegEx);
												AV144GXV2 = 1;
												// Takes the first match that has groups and stops
												// there, so when a document holds several of the
												// four tags, the one appearing earliest decides the
												// branch.
												while ( AV144GXV2 <= ((GeneXus.Utils.GxSimpleCollection)AV97RegExMatchCollection).Count )
												{
													AV99RegExMatch = (GxRegexMatch)((GxRegexMatch)(((GeneXus.Utils.GxSimpleCollection)AV97RegExMatchCollection).Item(AV144GXV2)));
													if ( ((System.Collections.Specialized.StringCollection)AV99RegExMatch.Groups).Count > 0 )
													{
														AV55FirstTag = AV99RegExMatch.Groups.Item(1);
														if (true) break;
													}
													AV144GXV2 = (int)(AV144GXV2+1);
												}
												// Each of the four branches logs its own code with
												// the file name, sets Tipxml and hands the XML to
												// one procedure. Any other tag, an empty one
												// included, is only logged as type 2.
												if ( StringUtil.StrCmp(AV55FirstTag, "ACKSobre") == 0 )
												{
													AV82LogErrCodigo = 78;
													GXt_char1 = AV44LogErrDescricao;
													new pnuc020(context, remoteHandle, jContext ).execute(  AV82LogErrCodigo, out  GXt_char1) ;
													AV44LogErrDescricao = GXt_char1;
													AV44LogErrDescricao = AV44LogErrDescricao+" ["+AV46Nomearquivo+"]";
													S121( ) ;
													if (returnInSub) return;
													AV89SDTEmailDescarga_Anexo.gxTpr_Tipxml = "ACUSE";
													AV76CFEtipo = 0;
													new pcfe054(context, remoteHandle, jContext ).execute(  0,  AV31EmpRuc,  2,  AV51XML,  AV46Nomearquivo,  AV37File.GetName(),  AV36Extensao,  0,  "",  AV76CFEtipo) ;
												}
												else if ( StringUtil.StrCmp(AV55FirstTag, "EnvioCFE_entreEmpresas") == 0 )
												{
													AV82LogErrCodigo = 79;
													GXt_char1 = AV44LogErrDescricao;
													new pnuc020(context, remoteHandle, jContext ).execute(  AV82LogErrCodigo, out  GXt_char1) ;
													AV44LogErrDescricao = GXt_char1;
													AV44LogErrDescricao = AV44LogErrDescricao+" ["+AV46Nomearquivo+"]";
													S121( ) ;
													if (returnInSub) return;
													AV89SDTEmailDescarga_Anexo.gxTpr_Tipxml = "CFEEE";
													// Only this branch can produce a reply: pent008
													// fills AV61XMLRetorno, the acknowledgement file
													// name, the envelope state and the rejection
													// reasons. S131 reads all of these when the reply is
													// not empty.
													new pent008(context ).execute( ref  AV31EmpRuc,  1,  AV38FleEmail, ref  AV51XML,  0, ref  AV69SDTEnvioCFE_EE,  new SdtSDTDadosDorraViaMail(context), out  AV61XMLRetorno, out  AV112EntEstSobre, out  AV113SDTEnvioCFE_EERetorno_Motivos_Collection, out  AV80NomeAcuseRecibo, out  AV77isAceito, out  AV78ErrorDsc) ;
													if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV61XMLRetorno)) )
													{
														S131( ) ;
														if (returnInSub) return;
													}
												}
												else if ( StringUtil.StrCmp(AV55FirstTag, "ACKCFE") == 0 )
												{
													AV82LogErrCodigo = 80;
													GXt_char1 = AV44LogErrDescricao;
													new pnuc020(context, remoteHandle, jContext ).execute(  AV82LogErrCodigo, out  GXt_char1) ;
													AV44LogErrDescricao = GXt_char1;
													AV44LogErrDescricao = AV44LogErrDescricao+" ["+AV46Nomearquivo+"]";
													S121( ) ;
													if (returnInSub) return;
													AV89SDTEmailDescarga_Anexo.gxTpr_Tipxml = "ACK";
													new pcfe053(context, remoteHandle, jContext ).execute(  AV31EmpRuc,  AV51XML,  2,  AV37File.GetName(),  AV46Nomearquivo) ;
												}
												else if ( StringUtil.StrCmp(AV55FirstTag, "CFEs_Anulados_x_RechazoDGI") == 0 )
												{
													AV82LogErrCodigo = 89;
													GXt_char1 = AV44LogErrDescricao;
													new pnuc020(context, remoteHandle, jContext ).execute(  AV82LogErrCodigo, out  GXt_char1) ;
													AV44LogErrDescricao = GXt_char1;
													AV44LogErrDescricao = AV44LogErrDescricao+" ["+AV46Nomearquivo+"]";
													S121( ) ;
													if (returnInSub) return;
													AV89SDTEmailDescarga_Anexo.gxTpr_Tipxml = "ANULA";
													new pent010(context, remoteHandle, jContext ).execute(  AV51XML) ;
												}
												else
												{
													AV70TipoLog = 2;
													AV82LogErrCodigo = 75;
													GXt_char1 = AV44LogErrDescricao;
													new pcfe025(context, remoteHandle, jContext ).execute(  AV82LogErrCodigo,  0, out  GXt_char1) ;
													AV44LogErrDescricao = GXt_char1+"\""+AV55FirstTag+"\"";
													AV44LogErrDescricao = AV44LogErrDescricao+" ["+AV46Nomearquivo+"]";
													S121( ) ;
													if (returnInSub) return;
												}
												// The attachment entry is added to the record only
												// for XML files that were read, and only when saving
												// is on.
												if ( StringUtil.StrCmp(AV83EmpEmlEntGravar, "S") == 0 )
												{
													AV88SDTEmailDescarga.gxTpr_Anexos.Add(AV89SDTEmailDescarga_Anexo, 0);
												}
											}
											else
											{
												AV70TipoLog = 2;
												AV82LogErrCodigo = 12;
												GXt_char1 = AV44LogErrDescricao;
												new pnuc020(context, remoteHandle, jContext ).execute(  AV82LogErrCodigo, out  GXt_char1) ;
												AV44LogErrDescricao = GXt_char1;
												S121( ) ;
												if (returnInSub) return;
											}
											// The downloaded file is deleted after handling,
											// whether it was XML or not.
											AV37File.Delete();
											AV143GXV1 = (int)(AV143GXV1+1);
										}
									}
									else
									{
										// No attachment was returned for this message, so code 14
										// is logged as type 2.
										AV70TipoLog = 2;
										AV82LogErrCodigo = 14;
										GXt_char1 = AV44LogErrDescricao;
										new pnuc020(context, remoteHandle, jContext ).execute(  AV82LogErrCodigo, out  GXt_char1) ;
										AV44LogErrDescricao = GXt_char1;
										S121( ) ;
										if (returnInSub) return;
									}
								}
								catch ( Exception e )
								{
									AV33Erro = e.ToString();
									AV70TipoLog = 2;
									AV82LogErrCodigo = 802;
									GXt_char1 = AV44LogErrDescricao;
									new pcfe025(context, remoteHandle, jContext ).execute(  AV82LogErrCodigo,  0, out  GXt_char1) ;
									AV44LogErrDescricao = GXt_char1+StringUtil.Trim( StringUtil.Str( (decimal)(AV20count), 10, 0))+" - "+AV33Erro;
									AV44LogErrDescricao += " - El e-mail fue ignorado.";
									S121( ) ;
									if (returnInSub) return;
								}
								// Writes the record in UTF-8 to the save directory, using a file
								// name from pnom006 plus ".xml". The record is serialised under
								// the root "EmailDescarga". A failure is logged as type 1 with
								// code 811.
								if ( StringUtil.StrCmp(AV83EmpEmlEntGravar, "S") == 0 )
								{
									try
									{
										GXt_char1 = "";
										new pnom006(context, remoteHandle, jContext ).execute(  AV31EmpRuc, out  GXt_char1) ;
										AV73auxNumeric = context.FileIOInstance.dfwopen( AV84EmpEmlEntDirGravar+GXt_char1+".xml", "", "", (short)(0), "UTF-8");
										if ( AV73auxNumeric == 0 )
										{
											AV73auxNumeric = context.FileIOInstance.dfwptxt( AV88SDTEmailDescarga.ToXml(false, true, "EmailDescarga", ""), 0);
											if ( 0 == AV73auxNumeric )
											{
												AV73auxNumeric = context.FileIOInstance.dfwnext();
											}
										}
										AV73auxNumeric = context.FileIOInstance.dfwclose();
									}
									catch ( Exception e )
									{
										AV33Erro = e.ToString();
										AV70TipoLog = 1;
										AV82LogErrCodigo = 811;
										GXt_char1 = AV44LogErrDescricao;
										new pcfe025(context, remoteHandle, jContext ).execute(  AV82LogErrCodigo,  0, out  GXt_char1) ;
										AV44LogErrDescricao = GXt_char1;
										// The text for code 811 is used as a format string: the
										// message subject, its send date and the exception text
										// fill the first three placeholders.
										AV44LogErrDescricao = StringUtil.Format( AV44LogErrDescricao, AV88SDTEmailDescarga.gxTpr_Assunto, context.localUtil.TToC( AV88SDTEmailDescarga.gxTpr_Fchemail, 10, 8, 0, 3, "/", ":", " "), AV33Erro, "", "", "", "", "", "");
										S121( ) ;
										if (returnInSub) return;
									}
								}
								// Each message that was fetched without error is deleted from the
								// server once its attachments are handled. AV20count counts
								// messages for the whole routine, AV21countAux counts them within
								// the current batch, and AV132auxTarQtdExecucao counts them across
								// calls.
								AV85MigratePOPMail.deletemessage(AV40i);
								AV20count = (long)(AV20count+1);
								AV21countAux = (long)(AV21countAux+1);
								AV132auxTarQtdExecucao = (long)(AV132auxTarQtdExecucao+1);
								// When the batch is full, the routine logs code 18 and
								// disconnects. It then either reconnects through a nested S111
								// call while the cap allows, or sets returnInSub so that every
								// caller up the chain returns at once.
								if ( AV21countAux == AV128EmpEmlQtdDownload )
								{
									AV82LogErrCodigo = 18;
									GXt_char1 = AV44LogErrDescricao;
									new pnuc020(context, remoteHandle, jContext ).execute(  AV82LogErrCodigo, out  GXt_char1) ;
									AV44LogErrDescricao = StringUtil.Format( GXt_char1, StringUtil.Trim( StringUtil.Str( (decimal)(AV21countAux), 10, 0)), "", "", "", "", "", "", "", "");
									S121( ) ;
									if (returnInSub) return;
									AV21countAux = 0;
									AV85MigratePOPMail.disconnect();
									if ( AV132auxTarQtdExecucao < AV133TarQtdExecucao )
									{
										S111( ) ;
										if (returnInSub) return;
									}
									else
									{
										returnInSub = true;
										if (true) return;
									}
								}
							}
							else
							{
								// A failed getmessage logs the mail error and creates a
								// notification through S141. The loop then moves on to the next
								// lower message without deleting this one.
								S141( ) ;
								if (returnInSub) return;
							}
							AV40i = (int)(AV40i-1);
						}
						// Resets the message index before disconnecting, then logs code 88 to
						// close this pass over the mailbox.
						AV40i = 0;
						AV85MigratePOPMail.disconnect();
						AV82LogErrCodigo = 88;
						GXt_char1 = AV44LogErrDescricao;
						new pnuc020(context, remoteHandle, jContext ).execute(  AV82LogErrCodigo, out  GXt_char1) ;
						AV44LogErrDescricao = GXt_char1;
						S121( ) ;
						if (returnInSub) return;
					}
					else
					{
						AV82LogErrCodigo = 19;
						GXt_char1 = AV44LogErrDescricao;
						new pnuc020(context, remoteHandle, jContext ).execute(  AV82LogErrCodigo, out  GXt_char1) ;
						AV44LogErrDescricao = GXt_char1;
						AV44LogErrDescricao = AV44LogErrDescricao+" ["+AV105EmpEmlEntUser+"]";
						S121( ) ;
						if (returnInSub) return;
						AV85MigratePOPMail.disconnect();
					}
				}
				else
				{
					S141( ) ;
					if (returnInSub) return;
				}
			}
			catch ( Exception e )
			{
				AV33Erro = e.ToString();
				AV70TipoLog = 2;
				AV82LogErrCodigo = 803;
				GXt_char1 = AV44LogErrDescricao;
				new pcfe025(context, remoteHandle, jContext ).execute(  AV82LogErrCodigo,  0, out  GXt_char1) ;
				AV44LogErrDescricao = GXt_char1+" - "+AV33Erro;
				S121( ) ;
				if (returnInSub) return;
				S151( ) ;
				if (returnInSub) return;
			}
		}

		/// <summary>
		/// Sends the reply returned by pent008 as an attachment. The reply is written to a
		/// temporary file in AV47ParDirArquivos, queued by email through pnuc022, and the file is
		/// deleted afterwards. The result is then logged.
		/// </summary>
		protected void S131( )
		{
			/* 'ENVIAACUSE' Routine */
			AV82LogErrCodigo = 76;
			GXt_char1 = AV44LogErrDescricao;
			new pnuc020(context, remoteHandle, jContext ).execute(  AV82LogErrCodigo, out  GXt_char1) ;
			AV44LogErrDescricao = GXt_char1;
			S121( ) ;
			if (returnInSub) return;
			AV62SDTFila_Email = new SdtSDTFila_Email(context);
			new pnuc100(context, remoteHandle, jContext ).execute(  AV31EmpRuc, ref  AV62SDTFila_Email) ;
			// Makes sure the attachment name is set and contains ".xml". An empty name becomes
			// "acuse_recibo.xml", and "ack_123" becomes "ack_123.xml". "Resp.XML" is left as it
			// is, because the search is done on the lower-case name.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV80NomeAcuseRecibo)) )
			{
				AV80NomeAcuseRecibo = "acuse_recibo.xml";
			}
			else
			{
				if ( 0 == StringUtil.StringSearch( StringUtil.Lower( AV80NomeAcuseRecibo), ".xml", 1) )
				{
					AV80NomeAcuseRecibo += ".xml";
				}
			}
			AV64SDTFila_EmailSendItem = new SdtSDTFila_Email_SendItem(context);
			// The reply goes to the sender address and name of the message being processed.
			AV64SDTFila_EmailSendItem.gxTpr_Emailrecebedor = AV38FleEmail;
			AV64SDTFila_EmailSendItem.gxTpr_Nomerecebedor = AV39FleEmitente;
			// Takes the first adenda entry of the parsed envelope when there is one, or a new
			// empty entry otherwise.
			if ( AV69SDTEnvioCFE_EE.gxTpr_Cfe_adenda.Count > 0 )
			{
				AV118SDTEnvioCFE_EE_CFE = (SdtSDTEnvioCFE_EE_CFE_Adenda)((SdtSDTEnvioCFE_EE_CFE_Adenda)AV69SDTEnvioCFE_EE.gxTpr_Cfe_adenda.Item(1));
			}
			else
			{
				AV118SDTEnvioCFE_EE_CFE = new SdtSDTEnvioCFE_EE_CFE_Adenda(context);
			}
			AV107SDTVarEnvioEmailValores = new SdtSDTVarEnvioEmailValores(context);
			AV107SDTVarEnvioEmailValores.gxTpr_Empruc = AV31EmpRuc;
			AV107SDTVarEnvioEmailValores.gxTpr_Cfercptipdoc = 2;
			// The sender's RUC and the receiver RUT are taken from the envelope header, while the
			// issuer name and email come from the company row loaded in executePrivate.
			AV107SDTVarEnvioEmailValores.gxTpr_Cfercpnrodocumento = AV69SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Rucemisor;
			AV107SDTVarEnvioEmailValores.gxTpr_Cfercprazsocial = AV39FleEmitente;
			AV107SDTVarEnvioEmailValores.gxTpr_Cfercpemail = AV38FleEmail;
			AV107SDTVarEnvioEmailValores.gxTpr_Cfeempruc = AV69SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Rutreceptor;
			AV107SDTVarEnvioEmailValores.gxTpr_Cfeemirazsocial = AV119EmpRazSocial;
			AV107SDTVarEnvioEmailValores.gxTpr_Cfeemiemail = AV120EmpEmailResponsavelRUT;
			AV107SDTVarEnvioEmailValores.gxTpr_Cfeidemisor = AV69SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Idemisor;
			AV107SDTVarEnvioEmailValores.gxTpr_Entestsobre = AV112EntEstSobre;
			AV107SDTVarEnvioEmailValores.gxTpr_Motivosrechazo.Clear();
			AV145GXV3 = 1;
			// Copies each rejection reason returned by pent008 into the template values, so that
			// pnuc147 can list them in the "ACS" subject and body.
			while ( AV145GXV3 <= AV113SDTEnvioCFE_EERetorno_Motivos_Collection.Count )
			{
				AV114SDTEnvioCFE_EERetorno_Motivo = (SdtSDTEnvioCFE_EERetorno_Detalle_Motivos)((SdtSDTEnvioCFE_EERetorno_Detalle_Motivos)AV113SDTEnvioCFE_EERetorno_Motivos_Collection.Item(AV145GXV3));
				AV115SDTVarEnvioEmailValores_Motivo = new SdtSDTVarEnvioEmailValores_Motivo(context);
				AV115SDTVarEnvioEmailValores_Motivo.gxTpr_Motivo = AV114SDTEnvioCFE_EERetorno_Motivo.gxTpr_Motivo;
				AV115SDTVarEnvioEmailValores_Motivo.gxTpr_Glosa = AV114SDTEnvioCFE_EERetorno_Motivo.gxTpr_Glosa;
				AV115SDTVarEnvioEmailValores_Motivo.gxTpr_Detalle = AV114SDTEnvioCFE_EERetorno_Motivo.gxTpr_Detalle;
				AV107SDTVarEnvioEmailValores.gxTpr_Motivosrechazo.Add(AV115SDTVarEnvioEmailValores_Motivo, 0);
				AV145GXV3 = (int)(AV145GXV3+1);
			}
			AV107SDTVarEnvioEmailValores.gxTpr_Nombrearchivo = AV80NomeAcuseRecibo;
			new pnuc147(context ).execute(  "ACS",  AV107SDTVarEnvioEmailValores, out  AV117AssuntoEmail, out  AV116ConteudoEmail) ;
			AV64SDTFila_EmailSendItem.gxTpr_Informacoes.gxTpr_Assunto = AV117AssuntoEmail;
			AV64SDTFila_EmailSendItem.gxTpr_Informacoes.gxTpr_Mensagem = AV116ConteudoEmail;
			// The reply text is written raw, without re-encoding, so the file contains exactly
			// what pent008 returned.
			AV53XMLWriter.Open( AV47ParDirArquivos+AV80NomeAcuseRecibo);
			AV53XMLWriter.WriteRawText( AV61XMLRetorno);
			AV53XMLWriter.Close();
			AV66auxFile.Source = AV47ParDirArquivos+AV80NomeAcuseRecibo;
			AV65SDTFila_EmailSendItemAnexo.gxTpr_Arquivo = AV66auxFile.GetAbsoluteName();
			AV64SDTFila_EmailSendItem.gxTpr_Anexos.Add(AV65SDTFila_EmailSendItemAnexo, 0);
			AV62SDTFila_Email.gxTpr_Sending.Add(AV64SDTFila_EmailSendItem, 0);
			new pnuc022(context, remoteHandle, jContext ).execute(  ref AV62SDTFila_Email,  AV24EmpCodigo,  AV31EmpRuc,  true) ;
			AV66auxFile.Delete();
			AV82LogErrCodigo = 0;
			AV44LogErrDescricao = "";
			// A queue-level error takes priority. Otherwise every send item is checked and the
			// last one reporting an error decides the code. When nothing reports an error, code
			// 100 with a success text is logged instead.
			if ( ( AV62SDTFila_Email.gxTpr_Retornos.gxTpr_Retlogerrcodigo != 0 ) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV62SDTFila_Email.gxTpr_Retornos.gxTpr_Retlogerrdescricao)) )
			{
				AV82LogErrCodigo = AV62SDTFila_Email.gxTpr_Retornos.gxTpr_Retlogerrcodigo;
				AV44LogErrDescricao = AV62SDTFila_Email.gxTpr_Retornos.gxTpr_Retlogerrdescricao;
			}
			else
			{
				AV146GXV4 = 1;
				while ( AV146GXV4 <= AV62SDTFila_Email.gxTpr_Sending.Count )
				{
					AV64SDTFila_EmailSendItem = (SdtSDTFila_Email_SendItem)((SdtSDTFila_Email_SendItem)AV62SDTFila_Email.gxTpr_Sending.Item(AV146GXV4));
					if ( ( AV64SDTFila_EmailSendItem.gxTpr_Retornosenvio.gxTpr_Logerrcodigo != 0 ) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV64SDTFila_EmailSendItem.gxTpr_Retornosenvio.gxTpr_Logerrdescricao)) )
					{
						AV82LogErrCodigo = AV64SDTFila_EmailSendItem.gxTpr_Retornosenvio.gxTpr_Logerrcodigo;
						AV44LogErrDescricao = AV64SDTFila_EmailSendItem.gxTpr_Retornosenvio.gxTpr_Logerrdescricao;
					}
					AV146GXV4 = (int)(AV146GXV4+1);
				}
			}
			if ( ( AV82LogErrCodigo == 0 ) && ( StringUtil.StrCmp(AV44LogErrDescricao, "") == 0 ) )
			{
				AV82LogErrCodigo = 100;
				AV44LogErrDescricao = "Acuse de recibo enviado correctamente";
			}
			S121( ) ;
			if (returnInSub) return;
		}

		/// <summary>
		/// Writes a single log entry for the company under the value 16, using the current code,
		/// text and program name. AV70TipoLog 0 means type 3, and the field is reset to 0 after
		/// every call, so each caller must set the type again before logging a non-default type.
		/// </summary>
		protected void S121( )
		{
			/* 'REGISTRALOGDOSPROCESSOS' Routine */
			if ( 0 == AV70TipoLog )
			{
				AV70TipoLog = 3;
			}
			new plog002(context, remoteHandle, jContext ).execute(  AV31EmpRuc,  16,  AV82LogErrCodigo,  AV44LogErrDescricao,  AV147Pgmname,  AV70TipoLog) ;
			AV70TipoLog = 0;
		}

		/// <summary>
		/// Builds a notification list with one entry (code 75, action 7, text from pnuc023) and
		/// sends it through pnuc024. The error code that pnuc024 returns overwrites AV34ErrorCode.
		/// </summary>
		protected void S151( )
		{
			/* 'CRIANOTIFICACOES' Routine */
			AV123NotCodigo = 75;
			GXt_char1 = AV121NotDescricao;
			new pnuc023(context, remoteHandle, jContext ).execute(  AV123NotCodigo, out  GXt_char1) ;
			AV121NotDescricao = GXt_char1;
			AV122SDTCreaNotificacion.gxTpr_Notificaciones.Clear();
			AV122SDTCreaNotificacion.gxTpr_Empruc = AV31EmpRuc;
			AV124SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
			AV124SDTCreaNotificacion_Notificacion.gxTpr_Notaccion = 7;
			AV124SDTCreaNotificacion_Notificacion.gxTpr_Notcodigo = AV123NotCodigo;
			AV124SDTCreaNotificacion_Notificacion.gxTpr_Notdescripcion = AV121NotDescricao;
			AV124SDTCreaNotificacion_Notificacion.gxTpr_Notempruc = AV31EmpRuc;
			AV122SDTCreaNotificacion.gxTpr_Notificaciones.Add(AV124SDTCreaNotificacion_Notificacion, 0);
			GXt_int2 = (short)(AV34ErrorCode);
			new pnuc024(context, remoteHandle, jContext ).execute(  AV122SDTCreaNotificacion, out  GXt_int2, out  AV78ErrorDsc) ;
			AV34ErrorCode = GXt_int2;
		}

		/// <summary>
		/// Copies the mail object's error code and description into the log fields and logs them as
		/// type 2 with a prefix. It then raises a notification through S151.
		/// </summary>
		protected void S141( )
		{
			/* 'ERRORACONECTARENVIACRIANOTIFICACAO' Routine */
			AV70TipoLog = 2;
			AV34ErrorCode = AV85MigratePOPMail.gxTpr_Errorcode;
			AV44LogErrDescricao = AV85MigratePOPMail.gxTpr_Errordescription;
			AV82LogErrCodigo = (short)(AV34ErrorCode);
			AV44LogErrDescricao = "Error al conectar al e-mail: "+StringUtil.Trim( AV44LogErrDescricao);
			S121( ) ;
			if (returnInSub) return;
			S151( ) ;
			if (returnInSub) return;
		}

		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL ;
		}

		/// <summary>
		/// Connections are closed only for a standalone run (IsMain). A nested run leaves the
		/// shared context open for its caller.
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

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Runs before every executePrivate and gives all fields fresh values.
		/// AV96EmpEmlEntAuthMethod 2 and AV125EmpStatus 1 are the values used when the cursor finds
		/// no row.
		/// </summary>
		public override void initialize( )
		{
			AV47ParDirArquivos = "";
			AV126ExtensionWhiteList = new GxSimpleCollection();
			scmdbuf = "";
			P004V2_A156EmpRuc = new string[] {""} ;
			P004V2_A810EmpRazSocial = new string[] {""} ;
			P004V2_A869EmpEmailResponsavelRUT = new string[] {""} ;
			P004V2_n869EmpEmailResponsavelRUT = new bool[] {false} ;
			P004V2_A974EmpEmlEntGravar = new string[] {""} ;
			P004V2_n974EmpEmlEntGravar = new bool[] {false} ;
			P004V2_A975EmpEmlEntDirGravar = new string[] {""} ;
			P004V2_n975EmpEmlEntDirGravar = new bool[] {false} ;
			P004V2_A461EmpEmlEntHost = new string[] {""} ;
			P004V2_n461EmpEmlEntHost = new bool[] {false} ;
			P004V2_A464EmpEmlEntPort = new int[1] ;
			P004V2_n464EmpEmlEntPort = new bool[] {false} ;
			P004V2_A459EmpEmlEntUser = new string[] {""} ;
			P004V2_n459EmpEmlEntUser = new bool[] {false} ;
			P004V2_A460EmpEmlEntSenha = new string[] {""} ;
			P004V2_n460EmpEmlEntSenha = new bool[] {false} ;
			P004V2_A462EmpEmlEntSSL = new string[] {""} ;
			P004V2_n462EmpEmlEntSSL = new bool[] {false} ;
			P004V2_A980EmpEmlEntAuthMethod = new short[1] ;
			P004V2_A1286EmpStatus = new short[1] ;
			P004V2_A1433EmpEmlQtdDownload = new long[1] ;
			P004V2_n1433EmpEmlQtdDownload = new bool[] {false} ;
			A156EmpRuc = "";
			A810EmpRazSocial = "";
			A869EmpEmailResponsavelRUT = "";
			A974EmpEmlEntGravar = "";
			A975EmpEmlEntDirGravar = "";
			A461EmpEmlEntHost = "";
			A459EmpEmlEntUser = "";
			A460EmpEmlEntSenha = "";
			A462EmpEmlEntSSL = "";
			AV96EmpEmlEntAuthMethod = 2;
			AV125EmpStatus = 1;
			AV119EmpRazSocial = "";
			AV120EmpEmailResponsavelRUT = "";
			AV83EmpEmlEntGravar = "";
			AV84EmpEmlEntDirGravar = "";
			AV102EmpEmlEntHost = "";
			AV105EmpEmlEntUser = "";
			AV104EmpEmlEntSenha = "";
			AV106EmpEmlEntSSL = "";
			AV78ErrorDsc = "";
			AV91Directory = new GxDirectory("");
			AV44LogErrDescricao = "";
			AV85MigratePOPMail = new SdtMigratePOPMail(context);
			AV38FleEmail = "";
			AV39FleEmitente = "";
			AV88SDTEmailDescarga = new SdtSDTEmailDescarga(context);
			GXt_dtime3 = (DateTime)(DateTime.MinValue);
			AV86MigrateAnexosPOPCollection = new GxExternalCollection( context, "SdtMigrateAnexosPOP", "GeneXus.Programs");
			AV87MigrateAnexosPOP = new SdtMigrateAnexosPOP(context);
			AV46Nomearquivo = "";
			AV37File = new GxFile("");
			AV15Arquivo = "";
			AV36Extensao = "";
			AV51XML = "";
			AV71auxLongvarchar = "";
			AV89SDTEmailDescarga_Anexo = new SdtSDTEmailDescarga_Anexo(context);
			AV55FirstTag = "";
			AV98PatternRegEx = "";
			AV97RegExMatchCollection = new GxUnknownObjectCollection();
			AV99RegExMatch = new GxRegexMatch();
			AV69SDTEnvioCFE_EE = new SdtSDTEnvioCFE_EE(context);
			AV61XMLRetorno = "";
			AV112EntEstSobre = "";
			AV113SDTEnvioCFE_EERetorno_Motivos_Collection = new GXBaseCollection<SdtSDTEnvioCFE_EERetorno_Detalle_Motivos>( context, "SDTEnvioCFE_EERetorno.Detalle.Motivos", "");
			AV80NomeAcuseRecibo = "";
			AV33Erro = "";
			AV62SDTFila_Email = new SdtSDTFila_Email(context);
			AV64SDTFila_EmailSendItem = new SdtSDTFila_Email_SendItem(context);
			AV118SDTEnvioCFE_EE_CFE = new SdtSDTEnvioCFE_EE_CFE_Adenda(context);
			AV107SDTVarEnvioEmailValores = new SdtSDTVarEnvioEmailValores(context);
			AV114SDTEnvioCFE_EERetorno_Motivo = new SdtSDTEnvioCFE_EERetorno_Detalle_Motivos(context);
			AV115SDTVarEnvioEmailValores_Motivo = new SdtSDTVarEnvioEmailValores_Motivo(context);
			AV117AssuntoEmail = "";
			AV116ConteudoEmail = "";
			AV53XMLWriter = new GXXMLWriter( context.GetPhysicalPath());
			AV66auxFile = new GxFile("");
			AV65SDTFila_EmailSendItemAnexo = new SdtSDTFila_Email_SendItem_AnexosItem(context);
			AV147Pgmname = "";
			AV121NotDescricao = "";
			GXt_char1 = "";
			AV122SDTCreaNotificacion = new SdtSDTCreaNotificacion(context);
			AV124SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
			// Each P004V2 array receives one column of the cursor row, and executePrivate copies
			// element [0] of each into the A fields.
			pr_default = new DataStoreProvider(context, new pcfe060__default(),
				new Object[][ ] {
					new Object[] {
					P004V2_A156EmpRuc, P004V2_A810EmpRazSocial, P004V2_A869EmpEmailResponsavelRUT, P004V2_n869EmpEmailResponsavelRUT, P004V2_A974EmpEmlEntGravar, P004V2_n974EmpEmlEntGravar, P004V2_A975EmpEmlEntDirGravar, P004V2_n975EmpEmlEntDirGravar, P004V2_A461EmpEmlEntHost, P004V2_n461EmpEmlEntHost,
					P004V2_A464EmpEmlEntPort, P004V2_n464EmpEmlEntPort, P004V2_A459EmpEmlEntUser, P004V2_n459EmpEmlEntUser, P004V2_A460EmpEmlEntSenha, P004V2_n460EmpEmlEntSenha, P004V2_A462EmpEmlEntSSL, P004V2_n462EmpEmlEntSSL, P004V2_A980EmpEmlEntAuthMethod, P004V2_A1286EmpStatus,
					P004V2_A1433EmpEmlQtdDownload, P004V2_n1433EmpEmlQtdDownload
					}
				}
			);
			// The program name is set here, so every S121 log entry carries "PCFE060".
			AV147Pgmname = "PCFE060";
			/* GeneXus formulas. */
			AV147Pgmname = "PCFE060";
			context.Gx_err = 0;
		}

		private short AV96EmpEmlEntAuthMethod ;
		private short OV96EmpEmlEntAuthMethod ;
		private short AV125EmpStatus ;
		private short OV125EmpStatus ;
		private short AV70TipoLog ;
		private short AV82LogErrCodigo ;
		private short AV48Posicao ;
		private short AV76CFEtipo ;
		private short AV123NotCodigo ;
		private short GXt_int2 ;
		private short AV134TarQtdLote ;
		private short A1286EmpStatus ;
		private short AV130auxCountLeitura ;
		private short A980EmpEmlEntAuthMethod ;
		private int AV40i ;
		private int A464EmpEmlEntPort ;
		private int AV143GXV1 ;
		private int AV103EmpEmlEntPort ;
		private long AV20count ;
		private int AV144GXV2 ;
		private int AV145GXV3 ;
		private int AV146GXV4 ;
		private long AV133TarQtdExecucao ;
		/// <summary>
		/// Number of messages handled, counted across calls through the ref argument. It is
		/// compared with AV133TarQtdExecucao before every message.
		/// </summary>
		private long AV132auxTarQtdExecucao ;
		private long AV127BytesLimit ;
		private long A1433EmpEmlQtdDownload ;
		/// <summary>
		/// Number of messages per connection; it takes AV134TarQtdLote when the stored value is 0.
		/// </summary>
		private long AV128EmpEmlQtdDownload ;
		private long AV34ErrorCode ;
		private long AV21countAux ;
		private long AV24EmpCodigo ;
		private long AV73auxNumeric ;
		private long AV49QtdMensagens ;
		private string AV31EmpRuc ;
		private string scmdbuf ;
		private string A156EmpRuc ;
		private string AV147Pgmname ;
		private string GXt_char1 ;
		private DateTime GXt_dtime3 ;
		private bool n869EmpEmailResponsavelRUT ;
		private bool n974EmpEmlEntGravar ;
		private bool n975EmpEmlEntDirGravar ;
		private bool n461EmpEmlEntHost ;
		private bool n464EmpEmlEntPort ;
		private bool n459EmpEmlEntUser ;
		private bool n460EmpEmlEntSenha ;
		private bool n462EmpEmlEntSSL ;
		private bool n1433EmpEmlQtdDownload ;
		/// <summary>
		/// Set to true only when the run cap is reached after a batch. Every subroutine call site
		/// checks it and returns, which unwinds the nested S111 calls and then executePrivate.
		/// </summary>
		private bool returnInSub ;
		private bool AV32isSSL ;
		private bool AV77isAceito ;
		private string AV51XML ;
		private string AV71auxLongvarchar ;
		private string AV61XMLRetorno ;
		private string AV116ConteudoEmail ;
		private string AV47ParDirArquivos ;
		private string A810EmpRazSocial ;
		private string A869EmpEmailResponsavelRUT ;
		private string A974EmpEmlEntGravar ;
		private string A975EmpEmlEntDirGravar ;
		private string A461EmpEmlEntHost ;
		private string A459EmpEmlEntUser ;
		private string A460EmpEmlEntSenha ;
		private string A462EmpEmlEntSSL ;
		private string AV119EmpRazSocial ;
		private string AV120EmpEmailResponsavelRUT ;
		private string AV83EmpEmlEntGravar ;
		private string AV84EmpEmlEntDirGravar ;
		private string AV102EmpEmlEntHost ;
		private string AV105EmpEmlEntUser ;
		private string AV104EmpEmlEntSenha ;
		private string AV106EmpEmlEntSSL ;
		private string AV78ErrorDsc ;
		private string AV44LogErrDescricao ;
		private string AV38FleEmail ;
		private string AV39FleEmitente ;
		private string AV46Nomearquivo ;
		private string AV15Arquivo ;
		private string AV36Extensao ;
		private string AV55FirstTag ;
		private string AV98PatternRegEx ;
		private string AV112EntEstSobre ;
		private string AV80NomeAcuseRecibo ;
		private string AV33Erro ;
		private string AV117AssuntoEmail ;
		private string AV121NotDescricao ;
		private IGxDataStore dsDefault ;
		private long aP3_auxTarQtdExecucao ;
		private IDataStoreProvider pr_default ;
		private string[] P004V2_A156EmpRuc ;
		private string[] P004V2_A810EmpRazSocial ;
		private string[] P004V2_A869EmpEmailResponsavelRUT ;
		private bool[] P004V2_n869EmpEmailResponsavelRUT ;
		private string[] P004V2_A974EmpEmlEntGravar ;
		private bool[] P004V2_n974EmpEmlEntGravar ;
		private string[] P004V2_A975EmpEmlEntDirGravar ;
		private bool[] P004V2_n975EmpEmlEntDirGravar ;
		private string[] P004V2_A461EmpEmlEntHost ;
		private bool[] P004V2_n461EmpEmlEntHost ;
		private int[] P004V2_A464EmpEmlEntPort ;
		private bool[] P004V2_n464EmpEmlEntPort ;
		private string[] P004V2_A459EmpEmlEntUser ;
		private bool[] P004V2_n459EmpEmlEntUser ;
		private string[] P004V2_A460EmpEmlEntSenha ;
		private bool[] P004V2_n460EmpEmlEntSenha ;
		private string[] P004V2_A462EmpEmlEntSSL ;
		private bool[] P004V2_n462EmpEmlEntSSL ;
		private short[] P004V2_A980EmpEmlEntAuthMethod ;
		private short[] P004V2_A1286EmpStatus ;
		private long[] P004V2_A1433EmpEmlQtdDownload ;
		private bool[] P004V2_n1433EmpEmlQtdDownload ;
		private GXXMLWriter AV53XMLWriter ;
		/// <summary>
		/// Allowed attachment extensions; initialize clears the list and executePrivate adds "xml"
		/// on every run.
		/// </summary>
		[ObjectCollection(ItemType=typeof( string ))]
		private IGxCollection AV126ExtensionWhiteList ;
		[ObjectCollection(ItemType=typeof( SdtMigrateAnexosPOP ))]
		private IGxCollection AV86MigrateAnexosPOPCollection ;
		[ObjectCollection(ItemType=typeof( SdtSDTEnvioCFE_EERetorno_Detalle_Motivos ))]
		private GXBaseCollection<SdtSDTEnvioCFE_EERetorno_Detalle_Motivos> AV113SDTEnvioCFE_EERetorno_Motivos_Collection ;
		private GxFile AV37File ;
		private GxFile AV66auxFile ;
		private GxDirectory AV91Directory ;
		private GxRegexMatch AV99RegExMatch ;
		private GxUnknownObjectCollection AV97RegExMatchCollection ;
		private SdtSDTCreaNotificacion AV122SDTCreaNotificacion ;
		private SdtSDTCreaNotificacion_Notificacion AV124SDTCreaNotificacion_Notificacion ;
		private SdtSDTVarEnvioEmailValores AV107SDTVarEnvioEmailValores ;
		private SdtSDTVarEnvioEmailValores_Motivo AV115SDTVarEnvioEmailValores_Motivo ;
		private SdtMigrateAnexosPOP AV87MigrateAnexosPOP ;
		private SdtMigratePOPMail AV85MigratePOPMail ;
		private SdtSDTEmailDescarga AV88SDTEmailDescarga ;
		private SdtSDTEmailDescarga_Anexo AV89SDTEmailDescarga_Anexo ;
		private SdtSDTEnvioCFE_EE AV69SDTEnvioCFE_EE ;
		private SdtSDTEnvioCFE_EE_CFE_Adenda AV118SDTEnvioCFE_EE_CFE ;
		private SdtSDTEnvioCFE_EERetorno_Detalle_Motivos AV114SDTEnvioCFE_EERetorno_Motivo ;
		private SdtSDTFila_Email AV62SDTFila_Email ;
		private SdtSDTFila_Email_SendItem AV64SDTFila_EmailSendItem ;
		private SdtSDTFila_Email_SendItem_AnexosItem AV65SDTFila_EmailSendItemAnexo ;
	}

}
