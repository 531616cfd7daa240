/*
 * Parses an inter-company CFE envelope held in a string with a pull reader. It fills an import
 * structure with header values (receiver RUT, issuer RUC, issuer id, CFE count, date,
 * certificate). For each CFE_Adenda block it adds one envelope, built by pcfe094 from the raw CFE
 * element and given that block's Adenda text. Every step goes through S121, which advances the
 * reader unless a raw read has already done so, and copies the error code, node type and name into
 * fields that the loops test. An issuer RUC different from the company RUC stops the run with
 * isErro set. Read errors and a final status are logged through S111.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GeneXus.Programs
{
	public class pcfe119 : GXProcedure
	{
		public pcfe119( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pcfe119( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( long aP0_EmpCodigo ,
							 string aP1_EmpRuc ,
							 string aP2_pXML ,
							 out SdtSDTimportacaoXML aP3_SDTImportacaoXML ,
							 out bool aP4_isErro )
		{
			this.AV10EmpCodigo = aP0_EmpCodigo;
			this.AV11EmpRuc = aP1_EmpRuc;
			this.AV40pXML = aP2_pXML;
			this.AV39SDTImportacaoXML = new SdtSDTimportacaoXML(context) ;
			this.AV46isErro = false ;
			initialize();
			ExecutePrivate();
			aP3_SDTImportacaoXML=this.AV39SDTImportacaoXML;
			aP4_isErro=this.AV46isErro;
		}

		public bool executeUdp( long aP0_EmpCodigo ,
								string aP1_EmpRuc ,
								string aP2_pXML ,
								out SdtSDTimportacaoXML aP3_SDTImportacaoXML )
		{
			// Returns the error flag and passes the filled import structure out through the out
			// parameter.
			execute(aP0_EmpCodigo, aP1_EmpRuc, aP2_pXML, out aP3_SDTImportacaoXML, out aP4_isErro);
			return AV46isErro ;
		}

		public void executeSubmit( long aP0_EmpCodigo ,
								   string aP1_EmpRuc ,
								   string aP2_pXML ,
								   out SdtSDTimportacaoXML aP3_SDTImportacaoXML ,
								   out bool aP4_isErro )
		{
			this.AV10EmpCodigo = aP0_EmpCodigo;
			this.AV11EmpRuc = aP1_EmpRuc;
			this.AV40pXML = aP2_pXML;
			this.AV39SDTImportacaoXML = new SdtSDTimportacaoXML(context) ;
			this.AV46isErro = false ;
			SubmitImpl();
			aP3_SDTImportacaoXML=this.AV39SDTImportacaoXML;
			aP4_isErro=this.AV46isErro;
		}

		protected override void ExecutePrivate( )
		{
			// Entity type, series and number keep these zero values for the whole run and only
			// feed the log call in S111.
			AV14EntTipo = 0 ;
			AV13EntSerie = "";
			AV12EntNumero = 0 ;
			AV44isLerProxTag = true ;
			AV46isErro = false ;
			AV41XML = StringUtil.Trim( AV40pXML);
			AV35XMLReader.OpenFromString(AV41XML);
			// Primes the reader with the first node so the loop condition below has a node type
			// and name to test.
			S121 ();
			if (returnInSub)
			{
				cleanup();
				return;
			}
			// The loop ends on the first reader error or at end of input. Nodes of type 2 are not
			// dispatched. The inner loop treats a CFE_Adenda node of that type as the block's
			// closing tag.
			while ( (AV15ErrorCode==0) && ( ! ( AV35XMLReader.EOF ) ) )
			{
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
						// On a mismatch, parsing stops at once with isErro true and nothing is
						// logged. Fields read before this point stay in the output.
						if ( StringUtil.StrCmp(AV11EmpRuc, AV39SDTImportacaoXML.gxTpr_Rucemisor) != 0 )
						{
							AV46isErro = true ;
							cleanup();
							return;
						}
					}
					else if ( StringUtil.StrCmp(AV32TagName, "Idemisor") == 0 )
					{
						// The text is parsed with "." as the decimal separator, and the cast then
						// truncates it. For example, "2.9" would store 2 here and in CantCFE.
						AV39SDTImportacaoXML.gxTpr_Idemisor = (long)(NumberUtil.Val( AV35XMLReader.Value, "."));
					}
					else if ( StringUtil.StrCmp(AV32TagName, "CantCFE") == 0 )
					{
						AV39SDTImportacaoXML.gxTpr_Cantcfe = (short)(NumberUtil.Val( AV35XMLReader.Value, "."));
					}
					else if ( StringUtil.StrCmp(AV32TagName, "Fecha") == 0 )
					{
						GXt_dtime1 = DateTime.MinValue;
						// The text is converted by pcfe028 using the fixed argument 4, and the
						// result comes back through the temporary before it is stored.
						new pcfe028(context ).execute(  AV35XMLReader.Value, 4, out  GXt_dtime1) ;
						AV39SDTImportacaoXML.gxTpr_Fecha = GXt_dtime1;
					}
					else if ( StringUtil.StrCmp(AV32TagName, "X509Certificate") == 0 )
					{
						AV39SDTImportacaoXML.gxTpr_X509certificate = AV35XMLReader.Value;
					}
					else if ( StringUtil.StrCmp(AV32TagName, "CFE_Adenda") == 0 )
					{
						// Steps off the CFE_Adenda start node. The inner loop then runs until the
						// block's closing node, a reader error or end of input.
						S121 ();
						if (returnInSub)
						{
							cleanup();
							return;
						}
						// Each block gets its own envelope, so the envelopes added to the output
						// are distinct objects.
						AV43SDTImportacaoXML_SDTEnvio = new SdtSDTEnvioCFE(context);
						while ( (AV15ErrorCode==0) && ( ( StringUtil.StrCmp(AV32TagName, "CFE_Adenda") != 0 ) || ( AV33TagNodeType != 2 ) ) && ( ! ( AV35XMLReader.EOF ) ) )
						{
							if ( StringUtil.StrCmp(AV32TagName, "CFE") == 0 )
							{
								// Reading the raw XML moves the reader past the CFE element, and
								// the S121 call below then reuses the node after it.
								AV42auxXML = AV35XMLReader.ReadRawXML( );
								AV44isLerProxTag = false;
								GXt_SdtSDTEnvioCFE2 = AV43SDTImportacaoXML_SDTEnvio;
								// pcfe094 gets the company code, an empty string, the raw CFE text
								// and the fixed values 5, 1 and 0, and fills the envelope through
								// the out temporary.
								new pcfe094(context ).execute(  AV10EmpCodigo,  "",  AV42auxXML,  5,  1,  0, out  GXt_SdtSDTEnvioCFE2) ;
								AV43SDTImportacaoXML_SDTEnvio = GXt_SdtSDTEnvioCFE2;
							}
							else if ( StringUtil.StrCmp(AV32TagName, "Adenda") == 0 )
							{
								// The Adenda text goes to the first CFE of the envelope, because
								// the collection is 1-based. If no CFE has been parsed yet in this
								// block, for example when Adenda comes before CFE, the text is
								// dropped.
								if ( AV43SDTImportacaoXML_SDTEnvio.gxTpr_Cfe.Count > 0 )
								{
									((SdtSDTEnvioCFE_CFEItem)AV43SDTImportacaoXML_SDTEnvio.gxTpr_Cfe.Item(1)).gxTpr_Iddoc.gxTpr_Cfeadenda = AV35XMLReader.Value;
								}
							}
							S121 ();
							if (returnInSub)
							{
								cleanup();
								return;
							}
						}
						// The envelope is added even when the block held no CFE or the loop
						// stopped on a reader error.
						AV39SDTImportacaoXML.gxTpr_Sdt.Add(AV43SDTImportacaoXML_SDTEnvio, 0);
					}
				}
				S121 ();
				if (returnInSub)
				{
					cleanup();
					return;
				}
			}
			// A reader error is wrapped in a fixed message and logged with log type 1. S111 then
			// resets the code and description.
			if ( ! ( 0 == AV15ErrorCode ) )
			{
				AV16ErrorDsc = "Falla en la lectura del XML Entre Empresas [" + AV16ErrorDsc + "]";
				AV38TipoLog = 1;
				S111 ();
				if (returnInSub)
				{
					cleanup();
					return;
				}
			}
			AV35XMLReader.Close();
			// Whenever the run gets this far, status 83 is logged with log type 3 and a
			// description from pnuc020, including after an error was logged above.
			AV15ErrorCode = 83;
			GXt_char3 = AV16ErrorDsc;
			new pnuc020(context ).execute(  AV15ErrorCode, out  GXt_char3) ;
			AV16ErrorDsc = GXt_char3;
			AV38TipoLog = 3;
			S111 ();
			if (returnInSub)
			{
				cleanup();
				return;
			}
			cleanup();
		}

		protected void S111( )
		{
			/* 'ERRO' Routine */
			returnInSub = false;
			new plog001(context ).execute(  0L,  AV11EmpRuc,  AV14EntTipo,  AV12EntNumero,  AV13EntSerie,  0L,  0L,  16,  AV15ErrorCode,  AV16ErrorDsc,  AV49Pgmname,  AV38TipoLog) ;
			// The code and description are cleared after logging, so the next log call starts from
			// the values its caller sets.
			AV15ErrorCode = 0;
			AV16ErrorDsc = "";
		}

		protected void S121( )
		{
			/* 'READ' Routine */
			returnInSub = false;
			// The flag is false only right after ReadRawXML, which has already left the reader on
			// the next node. Reading again here would skip that node.
			if ( AV44isLerProxTag )
			{
				AV35XMLReader.Read();
			}
			else
			{
				AV44isLerProxTag = true;
			}
			// The reader's state is copied on every call, so the loops test these fields rather
			// than the reader itself.
			AV15ErrorCode = AV35XMLReader.ErrCode;
			AV16ErrorDsc = AV35XMLReader.ErrDescription;
			AV33TagNodeType = AV35XMLReader.NodeType;
			AV32TagName = AV35XMLReader.LocalName;
		}

		public override void cleanup( )
		{
			this.CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV39SDTImportacaoXML = new SdtSDTimportacaoXML(context);
			AV13EntSerie = "";
			AV41XML = "";
			AV35XMLReader = new GeneXus.XML.GXXMLReader( context.GetPhysicalPath());
			AV32TagName = "";
			AV19SDTEnvioCFE_EE = new SdtSDTEnvioCFE_EE(context);
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			AV43SDTImportacaoXML_SDTEnvio = new SdtSDTEnvioCFE(context);
			AV42auxXML = "";
			GXt_SdtSDTEnvioCFE2 = new SdtSDTEnvioCFE(context);
			AV16ErrorDsc = "";
			GXt_char3 = "";
			AV49Pgmname = "";
			// The program name is passed with every log entry written by S111.
			AV49Pgmname = "PCFE119";
		}

		private short AV14EntTipo ;
		private short AV15ErrorCode ;
		private short AV33TagNodeType ;
		private short AV38TipoLog ;
		private int AV12EntNumero ;
		private long AV10EmpCodigo ;
		private string AV11EmpRuc ;
		private string GXt_char3 ;
		private string AV49Pgmname ;
		private DateTime GXt_dtime1 ;
		private bool AV46isErro ;
		private bool AV44isLerProxTag ;
		private bool returnInSub ;
		private string AV40pXML ;
		private string AV41XML ;
		private string AV42auxXML ;
		private string AV13EntSerie ;
		private string AV32TagName ;
		private string AV16ErrorDsc ;
		private GeneXus.XML.GXXMLReader AV35XMLReader ;
		private SdtSDTimportacaoXML AV39SDTImportacaoXML ;
		private SdtSDTEnvioCFE_EE AV19SDTEnvioCFE_EE ;
		private SdtSDTEnvioCFE AV43SDTImportacaoXML_SDTEnvio ;
		private SdtSDTEnvioCFE GXt_SdtSDTEnvioCFE2 ;
		private SdtSDTimportacaoXML aP3_SDTImportacaoXML ;
		private bool aP4_isErro ;
	}

}
