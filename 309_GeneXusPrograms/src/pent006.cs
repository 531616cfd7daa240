/*
 * Parses the text of an XML document listing voided CFEs into an SdtSDTCFEsAnuladosRechazoDGI
 * structure: a header (Caratula), a list of CFEAnulado items and the signature values.
 * ExecutePrivate walks the document one node at a time through S111, which advances the shared
 * reader and caches the current node's type and local name in fields. Every branch reads those
 * cached fields, so each S111 call moves the position for the whole procedure. Inner loops consume
 * a CFEAnulado or Signature section up to its closing node, and the outer loop then steps past
 * that node and continues.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Metadata;
using GeneXus.Programs;

namespace GeneXus.Programs {
	public class pent006 : GXProcedure
	{
		public pent006( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Shares the caller's context, and because IsMain is false, cleanup leaves the connections
		/// open.
		/// </summary>
		public pent006( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_EmpRuc ,
							 string aP1_pXML ,
							 out SdtSDTCFEsAnuladosRechazoDGI aP2_SDTCFEsAnuladosRechazoDGI )
		{
			this.AV12EmpRuc = aP0_EmpRuc;
			this.AV13pXML = aP1_pXML;
			this.AV15SDTCFEsAnuladosRechazoDGI = new SdtSDTCFEsAnuladosRechazoDGI(context) ;
			initialize();
			ExecutePrivate();
			aP2_SDTCFEsAnuladosRechazoDGI=this.AV15SDTCFEsAnuladosRechazoDGI;
		}

		/// <summary>
		/// Returns the parsed structure directly, using a private field as the target for the out
		/// argument.
		/// </summary>
		public SdtSDTCFEsAnuladosRechazoDGI executeUdp( string aP0_EmpRuc ,
														string aP1_pXML )
		{
			execute(aP0_EmpRuc, aP1_pXML, out aP2_SDTCFEsAnuladosRechazoDGI);
			return AV15SDTCFEsAnuladosRechazoDGI ;
		}

		public void executeSubmit( string aP0_EmpRuc ,
								   string aP1_pXML ,
								   out SdtSDTCFEsAnuladosRechazoDGI aP2_SDTCFEsAnuladosRechazoDGI )
		{
			this.AV12EmpRuc = aP0_EmpRuc;
			this.AV13pXML = aP1_pXML;
			this.AV15SDTCFEsAnuladosRechazoDGI = new SdtSDTCFEsAnuladosRechazoDGI(context) ;
			SubmitImpl();
			aP2_SDTCFEsAnuladosRechazoDGI=this.AV15SDTCFEsAnuladosRechazoDGI;
		}

		protected override void ExecutePrivate( )
		{
			// A new structure is created for each run, so nothing parsed by an earlier run of the
			// same instance leaks into the output.
			AV15SDTCFEsAnuladosRechazoDGI = new SdtSDTCFEsAnuladosRechazoDGI(context) ;
			AV23XML = StringUtil.Trim( AV13pXML);
			AV20XMLReader.OpenFromString(AV23XML);
			/* Execute user subroutine: 'READ XML' */
			S111 ();
			if (returnInSub) { cleanup(); return; }
			// Unknown tags fall through with no effect; the walk stops on a reader error or at the
			// end of the input.
			while ( ( AV20XMLReader.ErrCode == 0 ) && ( ! AV20XMLReader.EOF ) )
			{
				// Nodes of type 2 carry nothing to read, and they are the same type the inner
				// loops wait for, on the section's own name, to end a section.
				if ( ( AV21TagNodeType != 2 ) )
				{
					// The Caratula node itself holds no data; its child fields arrive as later
					// nodes of this same loop.
					if ( ( StringUtil.StrCmp(AV22TagName, "Caratula") == 0 ) )
					{
					}
					else if ( ( StringUtil.StrCmp(AV22TagName, "RUCEmisor") == 0 ) )
					{
						 AV15SDTCFEsAnuladosRechazoDGI.gxTpr_Caratula.gxTpr_Rucemisor = AV20XMLReader.Value;
					}
					else if ( ( StringUtil.StrCmp(AV22TagName, "RUCReceptor") == 0 ) )
					{
						 AV15SDTCFEsAnuladosRechazoDGI.gxTpr_Caratula.gxTpr_Rucreceptor = AV20XMLReader.Value;
					}
					else if ( ( StringUtil.StrCmp(AV22TagName, "IDComunicacion") == 0 ) )
					{
						 // Number fields are parsed with "." as the decimal point, rounded to 18
						 // places, then cast, which drops any fraction: "12.7" becomes 12. A value
						 // outside the target type's range makes the cast from decimal throw.
						 AV15SDTCFEsAnuladosRechazoDGI.gxTpr_Caratula.gxTpr_Idcomunicacion = (long)(Math.Round(NumberUtil.Val( AV20XMLReader.Value, "."), 18, MidpointRounding.ToEven));
					}
					else if ( ( StringUtil.StrCmp(AV22TagName, "CantCFEAnulados") == 0 ) )
					{
						 AV15SDTCFEsAnuladosRechazoDGI.gxTpr_Caratula.gxTpr_Cantcfeanulados = (short)(Math.Round(NumberUtil.Val( AV20XMLReader.Value, "."), 18, MidpointRounding.ToEven));
					}
					else if ( ( StringUtil.StrCmp(AV22TagName, "Tmst") == 0 ) )
					{
						 GXt_dtime1 = DateTime.MinValue;
						 // Date texts go through pcfe028: mode 4 for this timestamp and mode 1 for
						 // FechaCFE below.
						 new GeneXus.Programs.pcfe028(context ).execute(  AV20XMLReader.Value,  4, out  GXt_dtime1) ;
						 AV15SDTCFEsAnuladosRechazoDGI.gxTpr_Caratula.gxTpr_Tmst = GXt_dtime1;
					}
					else if ( ( StringUtil.StrCmp(AV22TagName, "CFEAnulado") == 0 ) )
					{
						if ( ( AV21TagNodeType != 2 ) )
						{
							 // A new item is created for each CFEAnulado, so entries added to the
							 // list never share state.
							 AV24SDTCFEsAnuladosRechazoDGI_CFEAnulado = new SdtSDTCFEsAnuladosRechazoDGI_CFEAnuladoItem(context);
							/* Execute user subroutine: 'READ XML' */
							S111 ();
							if (returnInSub) { cleanup(); return; }
							// Reads children until the CFEAnulado node of type 2 or the end of
							// input, so a truncated document still adds the fields read so far.
							// Unlike the outer loop, this loop does not check the reader's error
							// code.
							while ( ( ( StringUtil.StrCmp(AV22TagName, "CFEAnulado") != 0 ) || ( AV21TagNodeType != 2 ) ) && ! ( AV20XMLReader.EOF ) )
							{
								if ( ( StringUtil.StrCmp(AV22TagName, "TipoCFE") == 0 ) )
								{
									 AV24SDTCFEsAnuladosRechazoDGI_CFEAnulado.gxTpr_Tipocfe = (short)(Math.Round(NumberUtil.Val( AV20XMLReader.Value, "."), 18, MidpointRounding.ToEven));
								}
								else if ( ( StringUtil.StrCmp(AV22TagName, "Serie") == 0 ) )
								{
									 // Serie and the reason fields are trimmed, but the RUC and
									 // signature values are stored exactly as read.
									 AV24SDTCFEsAnuladosRechazoDGI_CFEAnulado.gxTpr_Serie = StringUtil.Trim( AV20XMLReader.Value);
								}
								else if ( ( StringUtil.StrCmp(AV22TagName, "NroCFE") == 0 ) )
								{
									 AV24SDTCFEsAnuladosRechazoDGI_CFEAnulado.gxTpr_Nrocfe = (int)(Math.Round(NumberUtil.Val( AV20XMLReader.Value, "."), 18, MidpointRounding.ToEven));
								}
								else if ( ( StringUtil.StrCmp(AV22TagName, "FechaCFE") == 0 ) )
								{
									 GXt_dtime1 = DateTime.MinValue;
									 new GeneXus.Programs.pcfe028(context ).execute(  AV20XMLReader.Value,  1, out  GXt_dtime1) ;
									 AV24SDTCFEsAnuladosRechazoDGI_CFEAnulado.gxTpr_Fechacfe = GXt_dtime1;
								}
								else if ( ( StringUtil.StrCmp(AV22TagName, "Motivo_Cod") == 0 ) )
								{
									 AV24SDTCFEsAnuladosRechazoDGI_CFEAnulado.gxTpr_Motivo_cod = StringUtil.Trim( AV20XMLReader.Value);
								}
								else if ( ( StringUtil.StrCmp(AV22TagName, "Motivo_Glosa") == 0 ) )
								{
									 AV24SDTCFEsAnuladosRechazoDGI_CFEAnulado.gxTpr_Motivo_glosa = StringUtil.Trim( AV20XMLReader.Value);
								}
								/* Execute user subroutine: 'READ XML' */
								S111 ();
								if (returnInSub) { cleanup(); return; }
							}
							 // The item is added only after its section has been read to its end.
							 AV15SDTCFEsAnuladosRechazoDGI.gxTpr_Cfeanulado.Add(AV24SDTCFEsAnuladosRechazoDGI_CFEAnulado, 0);
						}
					}
					else if ( ( StringUtil.StrCmp(AV22TagName, "Signature") == 0 ) )
					{
						if ( ( AV21TagNodeType != 2 ) )
						{
							/* Execute user subroutine: 'READ XML' */
							S111 ();
							if (returnInSub) { cleanup(); return; }
							// Of the Signature section, only SignatureValue and DigestValue are
							// kept; other child nodes are passed over.
							while ( ( ( StringUtil.StrCmp(AV22TagName, "Signature") != 0 ) || ( AV21TagNodeType != 2 ) ) && ! ( AV20XMLReader.EOF ) )
							{
								if ( ( StringUtil.StrCmp(AV22TagName, "SignatureValue") == 0 ) )
								{
									 AV15SDTCFEsAnuladosRechazoDGI.gxTpr_Signature.gxTpr_Signaturevalue = AV20XMLReader.Value;
								}
								else if ( ( StringUtil.StrCmp(AV22TagName, "DigestValue") == 0 ) )
								{
									 AV15SDTCFEsAnuladosRechazoDGI.gxTpr_Signature.gxTpr_Digestvalue = AV20XMLReader.Value;
								}
								/* Execute user subroutine: 'READ XML' */
								S111 ();
								if (returnInSub) { cleanup(); return; }
							}
						}
					}
				}
				/* Execute user subroutine: 'READ XML' */
				S111 ();
				// Moves past the current node, including the closing node left by an inner loop.
				if (returnInSub) { cleanup(); return; }
			}
			cleanup();
		}

		/// <summary>
		/// Advances the reader by one node, then caches its type and local name for the caller's
		/// comparisons.
		/// </summary>
		protected void S111( )
		{
			/* 'READ XML' Routine */
			returnInSub = false;
			AV20XMLReader.Read();
			AV21TagNodeType = AV20XMLReader.NodeType;
			AV22TagName = AV20XMLReader.LocalName;
		}

		public override void cleanup( )
		{
			CloseCursors();
			if (IsMain)
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV15SDTCFEsAnuladosRechazoDGI = new SdtSDTCFEsAnuladosRechazoDGI(context);
			AV23XML = "";
			// The reader is rooted at the application's physical path, but the content is opened
			// from the string in ExecutePrivate.
			AV20XMLReader = new GeneXus.XML.GXXMLReader( context.GetPhysicalPath());
			AV22TagName = "";
			AV24SDTCFEsAnuladosRechazoDGI_CFEAnulado = new SdtSDTCFEsAnuladosRechazoDGI_CFEAnuladoItem(context);
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
		}

		private short AV21TagNodeType ;
		private DateTime GXt_dtime1 ;
		private string AV12EmpRuc ;
		private bool returnInSub ;
		private string AV13pXML ;
		private string AV23XML ;
		private string AV22TagName ;
		private SdtSDTCFEsAnuladosRechazoDGI aP2_SDTCFEsAnuladosRechazoDGI ;
		private GeneXus.XML.GXXMLReader AV20XMLReader ;
		private SdtSDTCFEsAnuladosRechazoDGI AV15SDTCFEsAnuladosRechazoDGI ;
		private SdtSDTCFEsAnuladosRechazoDGI_CFEAnuladoItem AV24SDTCFEsAnuladosRechazoDGI_CFEAnulado ;
	}

}
