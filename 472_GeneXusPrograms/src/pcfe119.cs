/*
 * Parses an XML string of CFE documents exchanged between companies into an SdtSDTimportacaoXML.
 * Header elements (RutReceptor, RUCEmisor, Idemisor, CantCFE, Fecha, X509Certificate) fill its
 * fields, and each CFE_Adenda group becomes one SdtSDTEnvioCFE added to its Sdt collection.
 * execute and executeUdp run initialize and then executePrivate on this instance, while
 * executeSubmit runs a fresh instance on the thread pool. executePrivate walks the document node
 * by node through S121, which refreshes the shared tag name, node type and error fields that every
 * loop tests. S111 writes each log entry through plog001 and clears the error state afterwards.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Windows;
using GxClasses.Web;
using System;
using System.Data.Common;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Threading;
using System.Xml.Serialization;
namespace GeneXus.Programs {
	public class pcfe119 : GXWinProcedure {
		/// <summary>
		/// Standalone constructors create their own context and set IsMain, so cleanup also closes
		/// that context's connections.
		/// </summary>
		public pcfe119( int hnd ,
		                 com.genexus.ModelContext jContext ) : base(hnd, jContext)
		{
			 context = (GeneXus.Application.IGxContext)new GeneXus.Application.GxContext() ;
			DataStoreUtil.LoadDataStores( (( GeneXus.Application.IGxContext)context));
			context.SetDefaultTheme("Blank");
			 IsMain = true;
		}

		public pcfe119( )
		{
			 context = (GeneXus.Application.IGxContext)new GeneXus.Application.GxContext() ;
			DataStoreUtil.LoadDataStores( (( GeneXus.Application.IGxContext)context));
			 IsMain = true;
			context.SetDefaultTheme("Blank");
		}
		/// <summary>
		/// Constructors that receive a context share the caller's context, and IsMain false keeps
		/// cleanup from closing its connections.
		/// </summary>
		public pcfe119( IGxContext context ) : base(-1, (com.genexus.ModelContext)null)
		{
			this.context = context;
			 IsMain = false;
		}


		public pcfe119( IGxContext context ,
		                 int hnd ,
		                 com.genexus.ModelContext jContext ) : base(hnd, jContext)
		{
			this.context = context;
			 IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The inputs and a fresh result object are set before initialize and executePrivate run,
		/// and the result is handed back only after parsing ends.
		/// </summary>
		public void execute( long aP0_EmpCodigo ,
		                     String aP1_pXML ,
		                    out SdtSDTimportacaoXML aP2_SDTImportacaoXML )
		{
			this.AV10EmpCodigo = aP0_EmpCodigo;
			this.AV40pXML = aP1_pXML;
			this.AV39SDTImportacaoXML = new SdtSDTimportacaoXML(context) ;
			initialize();
			executePrivate();
			aP2_SDTImportacaoXML=this.AV39SDTImportacaoXML;
		}

		public SdtSDTimportacaoXML executeUdp( long aP0_EmpCodigo ,
		                                       String aP1_pXML )
		{
			this.AV10EmpCodigo = aP0_EmpCodigo;
			this.AV40pXML = aP1_pXML;
			this.AV39SDTImportacaoXML = new SdtSDTimportacaoXML(context) ;
			initialize();
			executePrivate();
			aP2_SDTImportacaoXML=this.AV39SDTImportacaoXML;
			return AV39SDTImportacaoXML ;
		}

		/// <summary>
		/// Copies the inputs into a new instance whose context takes the caller's submit
		/// configuration, then queues that instance's executePrivate on a thread pool thread with
		/// the current culture and returns without waiting.
		/// </summary>
		public void executeSubmit( long aP0_EmpCodigo ,
		                           String aP1_pXML ,
		                          out SdtSDTimportacaoXML aP2_SDTImportacaoXML )
		{
			pcfe119 objpcfe119;
			objpcfe119 = new pcfe119();
			objpcfe119.AV10EmpCodigo = aP0_EmpCodigo;
			objpcfe119.AV40pXML = aP1_pXML;
			objpcfe119.AV39SDTImportacaoXML = new SdtSDTimportacaoXML(context) ;
			objpcfe119.context.SetSubmitInitialConfig(context);
			objpcfe119.initialize();
			ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)),objpcfe119);
			aP2_SDTImportacaoXML=this.AV39SDTImportacaoXML;
		}

		/// <summary>
		/// Exceptions from the queued run are written to the event log and then rethrown.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pcfe119)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.25.0.0 -", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// The entry fields are reset here and keep these values for both log calls below.
			AV14EntTipo = 0;
			AV13EntSerie = "";
			AV12EntNumero = 0;
			// True means the next S121 call reads a new node.
			AV44isLerProxTag = true;
			AV41XML = StringUtil.Trim( AV40pXML);
			AV35XMLReader.OpenFromString( AV41XML);
			// Loads the first node so the loop below has a tag name and node type to test.
			S121 ();
			if (returnInSub) { cleanup(); return; }
			// Stops at the first reader error or at the end of the input.
			while ( ( AV15ErrorCode == 0 ) && ! ( AV35XMLReader.EOF ) )
			{
				// Nodes of type 2 are passed over without matching their names.
				if ( ! ( AV33TagNodeType == 2 ) )
				{
					if ( StringUtil.StrCmp(AV32TagName, "EnvioCFE_entreEmpresas") == 0 )
					{
						if ( AV35XMLReader.ExistsAttribute("version") != 0 )
						{
							AV19SDTEnvioCFE_EE.gxTpr_Version = StringUtil.Trim( AV35XMLReader.GetAttributeByName("version"));
						}
					}
					else if ( StringUtil.StrCmp(AV32TagName, "RutReceptor") == 0 )
					{
						AV39SDTImportacaoXML.gxTpr_Rutreceptor = AV35XMLReader.Value;
					}
					else if ( StringUtil.StrCmp(AV32TagName, "RUCEmisor") == 0 )
					{
						AV39SDTImportacaoXML.gxTpr_Rucemisor = AV35XMLReader.Value;
					}
					else if ( StringUtil.StrCmp(AV32TagName, "Idemisor") == 0 )
					{
						// NumberUtil.Val parses with '.' as the decimal separator, and the cast
						// drops any fraction, so '12.9' gives 12.
						AV39SDTImportacaoXML.gxTpr_Idemisor = (long)(NumberUtil.Val( AV35XMLReader.Value, "."));
					}
					else if ( StringUtil.StrCmp(AV32TagName, "CantCFE") == 0 )
					{
						AV39SDTImportacaoXML.gxTpr_Cantcfe = (short)(NumberUtil.Val( AV35XMLReader.Value, "."));
					}
					else if ( StringUtil.StrCmp(AV32TagName, "Fecha") == 0 )
					{
						GXt_dtime1 = DateTime.MinValue;
						// pcfe028 converts the Fecha text into a DateTime with mode 4, and
						// GXt_dtime1 is reset first because it is the out target.
						new pcfe028(context, remoteHandle, jContext ).execute( AV35XMLReader.Value, 4, out  GXt_dtime1) ;
						AV39SDTImportacaoXML.gxTpr_Fecha = GXt_dtime1;
					}
					else if ( StringUtil.StrCmp(AV32TagName, "X509Certificate") == 0 )
					{
						AV39SDTImportacaoXML.gxTpr_X509certificate = AV35XMLReader.Value;
					}
					else if ( StringUtil.StrCmp(AV32TagName, "CFE_Adenda") == 0 )
					{
						// Steps past the CFE_Adenda node and starts a new SdtSDTEnvioCFE, so every
						// group gets its own object.
						S121 ();
						if (returnInSub) { cleanup(); return; }
						AV43SDTImportacaoXML_SDTEnvio = new SdtSDTEnvioCFE(context);
						// Runs until an error, the end of input, or until CFE_Adenda is met again
						// as a type-2 node.
						while ( ( AV15ErrorCode == 0 ) && ! ( ( StringUtil.StrCmp(AV32TagName, "CFE_Adenda") == 0 ) && ( AV33TagNodeType == 2 ) ) && ! ( AV35XMLReader.EOF ) )
						{
							if ( StringUtil.StrCmp(AV32TagName, "CFE") == 0 )
							{
								// ReadRawXML takes the whole CFE element as text for pcfe094.
								// Because the reader has already moved on, the flag makes the next
								// S121 keep the current node instead of reading another.
								AV42auxXML = AV35XMLReader.ReadRawXML();
								AV44isLerProxTag = false;
								GXt_SdtSDTEnvioCFE2 = AV43SDTImportacaoXML_SDTEnvio;
								new pcfe094(context, remoteHandle, jContext ).execute(  AV10EmpCodigo,  "",  AV42auxXML,  5,  0, out  GXt_SdtSDTEnvioCFE2) ;
								AV43SDTImportacaoXML_SDTEnvio = GXt_SdtSDTEnvioCFE2;
							}
							else if ( StringUtil.StrCmp(AV32TagName, "Adenda") == 0 )
							{
								// The adenda goes to the first CFE item, and it is dropped if no
								// CFE was parsed before it in the group.
								if ( AV43SDTImportacaoXML_SDTEnvio.gxTpr_Cfe.Count > 0 )
								{
									((SdtSDTEnvioCFE_CFEItem)AV43SDTImportacaoXML_SDTEnvio.gxTpr_Cfe.Item(1)).gxTpr_Iddoc.gxTpr_Cfeadenda = AV35XMLReader.Value;
								}
							}
							S121 ();
							if (returnInSub) { cleanup(); return; }
						}
						AV39SDTImportacaoXML.gxTpr_Sdt.Add(AV43SDTImportacaoXML_SDTEnvio, 0);
					}
				}
				// Advances after every outer node, including the node that ended an inner
				// CFE_Adenda loop.
				S121 ();
				if (returnInSub) { cleanup(); return; }
			}
			// A reader error is logged with type 1 and its description wrapped, and S111 then
			// clears the error code.
			if ( 0 != AV15ErrorCode )
			{
				AV16ErrorDsc = "Falla en la lectura del XML Entre Empresas [" + AV16ErrorDsc + "]";
				AV38TipoLog = 1;
				S111 ();
				if (returnInSub) { cleanup(); return; }
			}
			AV35XMLReader.Close();
			// Code 83 is logged with type 3 after every run that reaches this point, with its text
			// coming from pnuc020.
			AV15ErrorCode = 83;
			GXt_char3 = AV16ErrorDsc;
			new pnuc020(context, remoteHandle, jContext ).execute(  AV15ErrorCode, out  GXt_char3) ;
			AV16ErrorDsc = GXt_char3;
			AV38TipoLog = 3;
			S111 ();
			if (returnInSub) { cleanup(); return; }
			cleanup();
		}

		/// <summary>
		/// Every log entry carries the fixed value 16 and AV47Pgmname. Clearing the error
		/// afterwards keeps later checks from seeing it.
		/// </summary>
		protected void S111( )
		{
			/* 'LOG' Routine */
			new plog001(context, remoteHandle, jContext ).execute(  0L,  AV11EmpRuc,  AV14EntTipo,  AV12EntNumero,  AV13EntSerie,  0L,  0L,  16,  AV15ErrorCode,  AV16ErrorDsc,  AV47Pgmname,  AV38TipoLog) ;
			AV15ErrorCode = 0;
			AV16ErrorDsc = "";
		}

		/// <summary>
		/// Copies the reader's error, node type and local name into the fields the loops test. When
		/// the flag is false, it skips one Read and sets the flag back.
		/// </summary>
		protected void S121( )
		{
			/* 'GET NEXT' Routine */
			if ( AV44isLerProxTag )
			{
				AV35XMLReader.Read();
			}
			else
			{
				AV44isLerProxTag = true;
			}
			AV15ErrorCode = AV35XMLReader.ErrCode;
			AV16ErrorDsc = AV35XMLReader.ErrDescription;
			AV33TagNodeType = AV35XMLReader.NodeType;
			AV32TagName = AV35XMLReader.LocalName;
		}

		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL;
		}

		/// <summary>
		/// exitApplication runs on each call, whether or not this instance owns its context.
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

		public override void initialize( )
		{
			AV13EntSerie = "";
			AV41XML = "";
			// The reader is created here, before executePrivate opens the XML string, and it uses
			// the context's physical path.
			AV35XMLReader = new GeneXus.XML.GXXMLReader(context.GetPhysicalPath());
			AV32TagName = "";
			AV19SDTEnvioCFE_EE = new SdtSDTEnvioCFE_EE(context);
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			AV43SDTImportacaoXML_SDTEnvio = new SdtSDTEnvioCFE(context);
			AV42auxXML = "";
			GXt_SdtSDTEnvioCFE2 = new SdtSDTEnvioCFE(context);
			AV16ErrorDsc = "";
			GXt_char3 = "";
			AV11EmpRuc = "";
			AV47Pgmname = "";
			// PCFE119 is the program name passed to every log entry.
			AV47Pgmname = "PCFE119";
			/* GeneXus formulas. */
			AV47Pgmname = "PCFE119";
			context.Gx_err = 0;
		}

		private short AV14EntTipo ;
		private short AV15ErrorCode ;
		private short AV33TagNodeType ;
		private short AV38TipoLog ;
		private int AV12EntNumero ;
		private long AV10EmpCodigo ;
		private String GXt_char3 ;
		private String AV11EmpRuc ;
		private String AV47Pgmname ;
		private DateTime GXt_dtime1 ;
		private bool AV44isLerProxTag ;
		private bool returnInSub ;
		private String AV40pXML ;
		private String AV41XML ;
		private String AV42auxXML ;
		private String AV13EntSerie ;
		private String AV32TagName ;
		private String AV16ErrorDsc ;
		private SdtSDTimportacaoXML aP2_SDTImportacaoXML ;
		private GeneXus.XML.GXXMLReader AV35XMLReader ;
		private SdtSDTEnvioCFE_EE AV19SDTEnvioCFE_EE ;
		private SdtSDTimportacaoXML AV39SDTImportacaoXML ;
		private SdtSDTEnvioCFE AV43SDTImportacaoXML_SDTEnvio ;
		private SdtSDTEnvioCFE GXt_SdtSDTEnvioCFE2 ;
	}

}
