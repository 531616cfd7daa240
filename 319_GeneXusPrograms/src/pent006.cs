/*
 * Reads an XML string into an SdtSDTCFEsAnuladosRechazoDGI object. It fills in header values, one
 * item per CFEAnulado block, and the signature values. execute stores the inputs, runs initialize
 * to build the XML reader, then runs executePrivate, which walks the document one node at a time
 * through S111. S111 is the only place the reader moves forward, and it refreshes the node type
 * and tag name fields that every branch tests. Inner loops consume the CFEAnulado and Signature
 * blocks and stop on that block's own closing node, after which the outer loop reads on.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Threading;
using GeneXus.XML;
namespace GeneXus.Programs {
	public class pent006 : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: creates its own context and data stores and marks the instance
		/// as main, so cleanup closes the connections.
		/// </summary>
		public pent006( )
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Constructor for calls from another procedure: it shares the caller's context, so IsMain
		/// stays false and cleanup leaves those connections open.
		/// </summary>
		public pent006( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( String aP0_EmpRuc ,
							 String aP1_pXML ,
							 out SdtSDTCFEsAnuladosRechazoDGI aP2_SDTCFEsAnuladosRechazoDGI )
		{
			this.AV12EmpRuc = aP0_EmpRuc;
			this.AV13pXML = aP1_pXML;
			// executePrivate replaces this object at its start, so the out value is the object
			// built while parsing.
			this.AV15SDTCFEsAnuladosRechazoDGI = new SdtSDTCFEsAnuladosRechazoDGI(context) ;
			initialize();
			executePrivate();
			aP2_SDTCFEsAnuladosRechazoDGI=this.AV15SDTCFEsAnuladosRechazoDGI;
		}

		/// <summary>
		/// Function-style wrapper: runs execute and returns the parsed object directly; the aP2
		/// field only receives the out value.
		/// </summary>
		public SdtSDTCFEsAnuladosRechazoDGI executeUdp( String aP0_EmpRuc ,
														String aP1_pXML )
		{
			execute(aP0_EmpRuc, aP1_pXML, out aP2_SDTCFEsAnuladosRechazoDGI);
			return AV15SDTCFEsAnuladosRechazoDGI ;
		}

		/// <summary>
		/// Runs the parse on a thread pool thread with a fresh instance that copies this context's
		/// submit settings, and returns without waiting for the worker.
		/// </summary>
		public void executeSubmit( String aP0_EmpRuc ,
								   String aP1_pXML ,
								   out SdtSDTCFEsAnuladosRechazoDGI aP2_SDTCFEsAnuladosRechazoDGI )
		{
			pent006 objpent006;
			objpent006 = new pent006();
			objpent006.AV12EmpRuc = aP0_EmpRuc;
			objpent006.AV13pXML = aP1_pXML;
			objpent006.AV15SDTCFEsAnuladosRechazoDGI = new SdtSDTCFEsAnuladosRechazoDGI(context) ;
			objpent006.context.SetSubmitInitialConfig(context);
			objpent006.initialize();
			ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)),objpent006);
			aP2_SDTCFEsAnuladosRechazoDGI=this.AV15SDTCFEsAnuladosRechazoDGI;
		}

		/// <summary>
		/// Worker entry for executeSubmit: any exception is written to the event log and then
		/// rethrown on the pool thread.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pent006)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			AV15SDTCFEsAnuladosRechazoDGI = new SdtSDTCFEsAnuladosRechazoDGI(context) ;
			// Trimming removes leading or trailing whitespace before the text reaches the reader.
			AV23XML = StringUtil.Trim( AV13pXML);
			AV20XMLReader.OpenFromString(AV23XML);
			// Reads the first node so the loop starts with a current tag name and node type.
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			// Parsing stops at the first reader error or at end of input, and whatever was filled
			// in by then is returned with no error reported to the caller.
			while ( ( AV20XMLReader.ErrCode == 0 ) && ( ! AV20XMLReader.EOF ) )
			{
				// Nodes of type 2 are skipped here; the inner loops treat type 2 with a matching
				// name as the close of their block. Tags are matched by local name wherever they
				// appear outside those blocks, so header fields are read even without a Caratula
				// parent.
				if ( ! ( AV21TagNodeType == 2 ) )
				{
					if ( StringUtil.StrCmp(AV22TagName, "Caratula") == 0 )
					{
					}
					else if ( StringUtil.StrCmp(AV22TagName, "RUCEmisor") == 0 )
					{
						AV15SDTCFEsAnuladosRechazoDGI.gxTpr_Caratula.gxTpr_Rucemisor = AV20XMLReader.Value;
					}
					else if ( StringUtil.StrCmp(AV22TagName, "RUCReceptor") == 0 )
					{
						AV15SDTCFEsAnuladosRechazoDGI.gxTpr_Caratula.gxTpr_Rucreceptor = AV20XMLReader.Value;
					}
					else if ( StringUtil.StrCmp(AV22TagName, "IDComunicacion") == 0 )
					{
						// NumberUtil.Val parses with "." as the decimal separator, and the cast
						// drops any fraction, so "12.9" becomes 12.
						AV15SDTCFEsAnuladosRechazoDGI.gxTpr_Caratula.gxTpr_Idcomunicacion = (long)(NumberUtil.Val( AV20XMLReader.Value, "."));
					}
					else if ( StringUtil.StrCmp(AV22TagName, "CantCFEAnulados") == 0 )
					{
						AV15SDTCFEsAnuladosRechazoDGI.gxTpr_Caratula.gxTpr_Cantcfeanulados = (short)(NumberUtil.Val( AV20XMLReader.Value, "."));
					}
					else if ( StringUtil.StrCmp(AV22TagName, "Tmst") == 0 )
					{
						GXt_dtime1 = DateTime.MinValue;
						// The second argument selects pcfe028's conversion: Tmst passes 4 and
						// FechaCFE passes 1.
						new pcfe028(context ).execute(  AV20XMLReader.Value,  4, out  GXt_dtime1) ;
						AV15SDTCFEsAnuladosRechazoDGI.gxTpr_Caratula.gxTpr_Tmst = GXt_dtime1;
					}
					else if ( StringUtil.StrCmp(AV22TagName, "CFEAnulado") == 0 )
					{
						if ( ! ( AV21TagNodeType == 2 ) )
						{
							// A fresh item for each block keeps values from one CFEAnulado from
							// carrying into the next.
							AV24SDTCFEsAnuladosRechazoDGI_CFEAnulado = new SdtSDTCFEsAnuladosRechazoDGI_CFEAnuladoItem(context);
							S111 ();
							if ( returnInSub )
							{
								cleanup();
								return;
							}
							// Consumes nodes until the closing CFEAnulado node or end of input,
							// ignoring child tags not listed below. If input ends first, the
							// partly filled item is still added below.
							while ( ( ( StringUtil.StrCmp(AV22TagName, "CFEAnulado") != 0 ) || ( AV21TagNodeType != 2 ) ) && ( ! AV20XMLReader.EOF ) )
							{
								if ( StringUtil.StrCmp(AV22TagName, "TipoCFE") == 0 )
								{
									AV24SDTCFEsAnuladosRechazoDGI_CFEAnulado.gxTpr_Tipocfe = (short)(NumberUtil.Val( AV20XMLReader.Value, "."));
								}
								else if ( StringUtil.StrCmp(AV22TagName, "Serie") == 0 )
								{
									AV24SDTCFEsAnuladosRechazoDGI_CFEAnulado.gxTpr_Serie = StringUtil.Trim( AV20XMLReader.Value);
								}
								else if ( StringUtil.StrCmp(AV22TagName, "NroCFE") == 0 )
								{
									AV24SDTCFEsAnuladosRechazoDGI_CFEAnulado.gxTpr_Nrocfe = (int)(NumberUtil.Val( AV20XMLReader.Value, "."));
								}
								else if ( StringUtil.StrCmp(AV22TagName, "FechaCFE") == 0 )
								{
									GXt_dtime1 = DateTime.MinValue;
									new pcfe028(context ).execute(  AV20XMLReader.Value,  1, out  GXt_dtime1) ;
									AV24SDTCFEsAnuladosRechazoDGI_CFEAnulado.gxTpr_Fechacfe = GXt_dtime1;
								}
								else if ( StringUtil.StrCmp(AV22TagName, "Motivo_Cod") == 0 )
								{
									AV24SDTCFEsAnuladosRechazoDGI_CFEAnulado.gxTpr_Motivo_cod = StringUtil.Trim( AV20XMLReader.Value);
								}
								else if ( StringUtil.StrCmp(AV22TagName, "Motivo_Glosa") == 0 )
								{
									AV24SDTCFEsAnuladosRechazoDGI_CFEAnulado.gxTpr_Motivo_glosa = StringUtil.Trim( AV20XMLReader.Value);
								}
								S111 ();
								if ( returnInSub )
								{
									cleanup();
									return;
								}
							}
							// Items keep document order because each one is appended after its
							// block is consumed.
							AV15SDTCFEsAnuladosRechazoDGI.gxTpr_Cfeanulado.Add(AV24SDTCFEsAnuladosRechazoDGI_CFEAnulado, 0);
						}
					}
					else if ( StringUtil.StrCmp(AV22TagName, "Signature") == 0 )
					{
						if ( ! ( AV21TagNodeType == 2 ) )
						{
							S111 ();
							if ( returnInSub )
							{
								cleanup();
								return;
							}
							// Only SignatureValue and DigestValue are kept; other nodes inside
							// Signature are read past.
							while ( ( ( StringUtil.StrCmp(AV22TagName, "Signature") != 0 ) || ( AV21TagNodeType != 2 ) ) && ( ! AV20XMLReader.EOF ) )
							{
								if ( StringUtil.StrCmp(AV22TagName, "SignatureValue") == 0 )
								{
									AV15SDTCFEsAnuladosRechazoDGI.gxTpr_Signature.gxTpr_Signaturevalue = AV20XMLReader.Value;
								}
								else if ( StringUtil.StrCmp(AV22TagName, "DigestValue") == 0 )
								{
									AV15SDTCFEsAnuladosRechazoDGI.gxTpr_Signature.gxTpr_Digestvalue = AV20XMLReader.Value;
								}
								S111 ();
								if ( returnInSub )
								{
									cleanup();
									return;
								}
							}
						}
					}
				}
				// Moves past the current node, including the closing node left behind by an inner
				// loop.
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			cleanup();
		}

		/// <summary>
		/// Sole point where the reader advances; it updates AV21TagNodeType and AV22TagName, which
		/// every comparison in executePrivate reads.
		/// </summary>
		protected void S111( )
		{
			AV20XMLReader.Read();
			AV21TagNodeType = AV20XMLReader.NodeType;
			AV22TagName = AV20XMLReader.LocalName;
		}

		/// <summary>
		/// Closes connections only for a standalone instance, then ends the procedure through
		/// exitApplication.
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
			AV23XML = "";
			// The reader is created with the application's physical path taken from the context.
			AV20XMLReader = new GeneXus.XML.GXXMLReader(context.GetPhysicalPath());
			AV22TagName = "";
			AV24SDTCFEsAnuladosRechazoDGI_CFEAnulado = new SdtSDTCFEsAnuladosRechazoDGI_CFEAnuladoItem(context);
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			context.Gx_err = 0;
		}

		private short AV21TagNodeType ;
		private String AV12EmpRuc ;
		/// <summary>
		/// Scratch output for pcfe028, reset to DateTime.MinValue before each call.
		/// </summary>
		private DateTime GXt_dtime1 ;
		private bool returnInSub ;
		private String AV13pXML ;
		private String AV23XML ;
		private String AV22TagName ;
		private SdtSDTCFEsAnuladosRechazoDGI aP2_SDTCFEsAnuladosRechazoDGI ;
		private GXXMLReader AV20XMLReader ;
		private SdtSDTCFEsAnuladosRechazoDGI AV15SDTCFEsAnuladosRechazoDGI ;
		private SdtSDTCFEsAnuladosRechazoDGI_CFEAnuladoItem AV24SDTCFEsAnuladosRechazoDGI_CFEAnulado ;
	}

}
