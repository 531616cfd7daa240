/*
 * Parses an XML reply that contains an ACKSobre element into an SdtSDT_CFE_Retorno_DGI result,
 * filling its Caratula, Detalle, ParamConsulta and Signature parts from elements matched by name.
 * The execute entry points copy their arguments into fields, call initialize and then
 * executePrivate. executePrivate cuts the text before the first <ACKSobre and after the last
 * ACKSobre>, removes CDATA markers, and walks the nodes with a GXXMLReader. Date texts are
 * converted by pcfe028. When no known element is found, an error text for code 801 is fetched from
 * pcfe025 and logged through plog001, and the Estrura output switches from V to I.
 */
using System;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.XML;
using GeneXus.Web;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;

namespace GeneXus.Programs {
	public class pcfe029 : GXProcedure
	{
		/// <summary>
		/// Standalone constructor that builds its own context and loads the data stores; IsMain
		/// true makes cleanup close that context's connections.
		/// </summary>
		public pcfe029( )
		{
			context = new GxContext( );
				DataStoreUtil.LoadDataStores( context);
				IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Used when another program calls this one: it shares the caller's context, and IsMain
		/// false leaves the connections open for the caller.
		/// </summary>
		public pcfe029( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( long aP0_EmpCodigo ,
							 long aP1_LotCodigo ,
							 String aP2_pXMLRetorno ,
							 out String aP3_Estrura ,
							 out SdtSDT_CFE_Retorno_DGI aP4_SDT_CFE_Retorno_DGI )
		{
			this.AV16EmpCodigo = aP0_EmpCodigo;
			this.AV15LotCodigo = aP1_LotCodigo;
			this.AV17pXMLRetorno = aP2_pXMLRetorno;
			// Both outputs are reset on every call, so a reused instance never returns data from
			// an earlier reply.
			this.AV28Estrura = "" ;
			this.AV11SDT_CFE_Retorno_DGI = new SdtSDT_CFE_Retorno_DGI(context) ;
			initialize();
			executePrivate();
			aP3_Estrura=this.AV28Estrura;
			aP4_SDT_CFE_Retorno_DGI=this.AV11SDT_CFE_Retorno_DGI;
		}

		/// <summary>
		/// Same work as execute, but returns the parsed result; Estrura still comes back through
		/// the out parameter.
		/// </summary>
		public SdtSDT_CFE_Retorno_DGI executeUdp( long aP0_EmpCodigo ,
												 long aP1_LotCodigo ,
												 String aP2_pXMLRetorno ,
												 out String aP3_Estrura )
		{
			this.AV16EmpCodigo = aP0_EmpCodigo;
			this.AV15LotCodigo = aP1_LotCodigo;
			this.AV17pXMLRetorno = aP2_pXMLRetorno;
			this.AV28Estrura = "" ;
			this.AV11SDT_CFE_Retorno_DGI = new SdtSDT_CFE_Retorno_DGI(context) ;
			initialize();
			executePrivate();
			aP3_Estrura=this.AV28Estrura;
			aP4_SDT_CFE_Retorno_DGI=this.AV11SDT_CFE_Retorno_DGI;
			return AV11SDT_CFE_Retorno_DGI ;
		}

		/// <summary>
		/// Copies the arguments onto a new instance with its own context, queues its executePrivate
		/// on the thread pool and returns at once; the out values are read from this instance's
		/// fields, not from the queued copy.
		/// </summary>
		public void executeSubmit( long aP0_EmpCodigo ,
								   long aP1_LotCodigo ,
								   String aP2_pXMLRetorno ,
								   out String aP3_Estrura ,
								   out SdtSDT_CFE_Retorno_DGI aP4_SDT_CFE_Retorno_DGI )
		{
			pcfe029 objpcfe029;
			objpcfe029 = new pcfe029();
			objpcfe029.AV16EmpCodigo = aP0_EmpCodigo;
			objpcfe029.AV15LotCodigo = aP1_LotCodigo;
			objpcfe029.AV17pXMLRetorno = aP2_pXMLRetorno;
			objpcfe029.AV28Estrura = "" ;
			objpcfe029.AV11SDT_CFE_Retorno_DGI = new SdtSDT_CFE_Retorno_DGI(context) ;
			objpcfe029.context.SetSubmitInitialConfig(context);
			objpcfe029.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpcfe029);
			aP3_Estrura=this.AV28Estrura;
			aP4_SDT_CFE_Retorno_DGI=this.AV11SDT_CFE_Retorno_DGI;
		}

		/// <summary>
		/// Runs on the pool thread; an exception is written to the event log and then rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pcfe029)stateInfo).executePrivate();
			}
			catch ( Exception e)
			{
				GXUtil.SaveToEventLog("Design", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			/* GeneXus formulas */
			/* Output device settings */
			AV28Estrura = "V";
			AV29Existe = "N";
			AV9XMLRetorno = AV17pXMLRetorno;
			AV9XMLRetorno =  StringUtil.Trim( AV9XMLRetorno) ;
			if ( StringUtil.Len( StringUtil.RTrim( AV9XMLRetorno)) > 0 )
			{
				// Removes everything before the first <ACKSobre. Example: with the tag at position
				// 40, Posicao becomes 39 and characters 1 to 39 are replaced with empty text; a
				// result of 0 (not found) or 1 leaves the text unchanged.
				AV18Posicao = (short)(StringUtil.StringSearch( AV9XMLRetorno, "<ACKSobre", 1));
				if ( ( AV18Posicao != 0 ) && ( AV18Posicao > 1 ) )
				{
					AV18Posicao = (short)(AV18Posicao-1);
					AV19Soap =  StringUtil.Substring( AV9XMLRetorno, 1, (int)(AV18Posicao)) ;
					AV9XMLRetorno = StringUtil.StringReplace( AV9XMLRetorno, AV19Soap, "");
				}
				AV9XMLRetorno =  StringUtil.Trim( AV9XMLRetorno) ;
				AV30TagFinal = "ACKSobre>";
				AV30TagFinal =  StringUtil.Trim( AV30TagFinal) ;
				// Searches backwards for the last ACKSobre> and moves past it. A match at 200
				// gives 209, and the text from 209 to the end is removed; if the tag ends the
				// string, 209 exceeds the length and nothing is cut.
				AV18Posicao = (short)(StringUtil.StringSearchRev( AV9XMLRetorno, AV30TagFinal, -1));
				AV18Posicao = (short)(AV18Posicao+StringUtil.Len( AV30TagFinal));
				if ( ( AV18Posicao != 0 ) && ( AV18Posicao <= StringUtil.Len( AV9XMLRetorno) ) )
				{
					AV20SoapFim =  StringUtil.Substring( AV9XMLRetorno, (int)(AV18Posicao), StringUtil.Len( AV9XMLRetorno)) ;
					AV9XMLRetorno = StringUtil.StringReplace( AV9XMLRetorno, AV20SoapFim, "");
				}
				// Stripping the CDATA markers makes wrapped content reach the reader as ordinary
				// markup.
				AV9XMLRetorno = StringUtil.StringReplace( AV9XMLRetorno, "<![CDATA[", "");
				AV9XMLRetorno = StringUtil.StringReplace( AV9XMLRetorno, "]]>", "");
				AV8XmlReader.OpenFromString(AV9XMLRetorno);
				AV8XmlReader.Read();
				// Each pass inspects one node, and only the first matching name in the chain
				// applies. Every recognised element sets Existe to S, even when its value is
				// empty.
				while ( ! ( AV8XmlReader.EOF ) )
				{
					if ( StringUtil.StrCmp(AV8XmlReader.Name, "RUCReceptor") == 0 )
					{
						AV11SDT_CFE_Retorno_DGI.gxTpr_Caratula.gxTpr_Rucreceptor = StringUtil.Trim( AV8XmlReader.Value);
						AV29Existe = "S";
					}
					else if ( StringUtil.StrCmp(AV8XmlReader.Name, "RUCEmisor") == 0 )
					{
						AV11SDT_CFE_Retorno_DGI.gxTpr_Caratula.gxTpr_Rucemisor = StringUtil.Trim( AV8XmlReader.Value);
						AV29Existe = "S";
					}
					else if ( StringUtil.StrCmp(AV8XmlReader.Name, "IDRespuesta") == 0 )
					{
						// Numeric elements are parsed with "." as the decimal separator and cast
						// to the field's integer type.
						AV11SDT_CFE_Retorno_DGI.gxTpr_Caratula.gxTpr_Idrespuesta = (long)(NumberUtil.Val( AV8XmlReader.Value, "."));
						AV29Existe = "S";
					}
					else if ( StringUtil.StrCmp(AV8XmlReader.Name, "NomArch") == 0 )
					{
						AV11SDT_CFE_Retorno_DGI.gxTpr_Caratula.gxTpr_Nomarch = AV8XmlReader.Value;
						AV29Existe = "S";
					}
					else if ( StringUtil.StrCmp(AV8XmlReader.Name, "FecHRecibido") == 0 )
					{
						AV12DataStr = AV8XmlReader.Value;
						if ( StringUtil.Len( StringUtil.RTrim( AV12DataStr)) > 0 )
						{
							GXt_dtime1 = AV13DataHr;
							// pcfe028 converts the date text (with argument 4) into a DateTime. A
							// blank value leaves the field unset but still counts as found.
							new pcfe028(context ).execute(  AV12DataStr, 4, out  GXt_dtime1) ;
							AV13DataHr = GXt_dtime1;
							AV11SDT_CFE_Retorno_DGI.gxTpr_Caratula.gxTpr_Fechrecibido = AV13DataHr;
						}
						AV29Existe = "S";
					}
					else if ( StringUtil.StrCmp(AV8XmlReader.Name, "IDEmisor") == 0 )
					{
						AV11SDT_CFE_Retorno_DGI.gxTpr_Caratula.gxTpr_Idemisor = (long)(NumberUtil.Val( AV8XmlReader.Value, "."));
						AV29Existe = "S";
					}
					else if ( StringUtil.StrCmp(AV8XmlReader.Name, "IDReceptor") == 0 )
					{
						AV11SDT_CFE_Retorno_DGI.gxTpr_Caratula.gxTpr_Idreceptor = (long)(NumberUtil.Val( AV8XmlReader.Value, "."));
						AV29Existe = "S";
					}
					else if ( StringUtil.StrCmp(AV8XmlReader.Name, "CantidadCFE") == 0 )
					{
						AV11SDT_CFE_Retorno_DGI.gxTpr_Caratula.gxTpr_Cantidadcfe = (short)(NumberUtil.Val( AV8XmlReader.Value, "."));
						AV29Existe = "S";
					}
					else if ( StringUtil.StrCmp(AV8XmlReader.Name, "Estado") == 0 )
					{
						AV11SDT_CFE_Retorno_DGI.gxTpr_Detalle.gxTpr_Estado = AV8XmlReader.Value;
						AV29Existe = "S";
					}
					else if ( ( StringUtil.StrCmp(AV8XmlReader.Name, "MotivosRechazo") == 0 ) && ( AV8XmlReader.NodeType != 2 ) )
					{
						AV29Existe = "S";
						AV14SDT_CFE_Retorno_DGI_MotivosRechazo = new SdtSDT_CFE_Retorno_DGI_Detalle_MotivosRechazoItem(context);
						AV8XmlReader.Read();
						while ( ( StringUtil.StrCmp(AV8XmlReader.Name, "MotivosRechazo") != 0 ) && ! ( AV8XmlReader.EOF ) )
						{
							if ( StringUtil.StrCmp(AV8XmlReader.Name, "Motivo") == 0 )
							{
								AV14SDT_CFE_Retorno_DGI_MotivosRechazo.gxTpr_Motivo = AV8XmlReader.Value;
							}
							else if ( StringUtil.StrCmp(AV8XmlReader.Name, "Glosa") == 0 )
							{
								AV14SDT_CFE_Retorno_DGI_MotivosRechazo.gxTpr_Glosa = AV8XmlReader.Value;
							}
							AV8XmlReader.Read();
						}
						AV11SDT_CFE_Retorno_DGI.gxTpr_Detalle.gxTpr_Motivosrechazo.Add(AV14SDT_CFE_Retorno_DGI_MotivosRechazo, 0);
					}
					else if ( StringUtil.StrCmp(AV8XmlReader.Name, "Token") == 0 )
					{
						AV11SDT_CFE_Retorno_DGI.gxTpr_Paramconsulta.gxTpr_Token = AV8XmlReader.Value;
						AV29Existe = "S";
					}
					else if ( StringUtil.StrCmp(AV8XmlReader.Name, "Fechahora") == 0 )
					{
						AV12DataStr =  StringUtil.Trim( AV8XmlReader.Value) ;
						if ( StringUtil.Len( StringUtil.RTrim( AV12DataStr)) > 0 )
						{
							GXt_dtime1 = AV13DataHr;
							new pcfe028(context ).execute(  AV12DataStr, 4, out  GXt_dtime1) ;
							AV13DataHr = GXt_dtime1;
							AV11SDT_CFE_Retorno_DGI.gxTpr_Paramconsulta.gxTpr_Fechahora = AV13DataHr;
						}
						AV29Existe = "S";
					}
					else if ( StringUtil.StrCmp(AV8XmlReader.Name, "Signature") == 0 )
					{
						AV11SDT_CFE_Retorno_DGI.gxTpr_Signature = AV8XmlReader.Value;
						AV29Existe = "S";
					}
					AV27Contador = (short)(AV27Contador+1);
					AV8XmlReader.Read();
					if ( ( AV27Contador >= 9 ) && ( StringUtil.StrCmp(AV29Existe, "N") == 0 ) )
					{
						AV28Estrura = "I";
						AV24ErrorCode = 801;
						GXt_char2 = AV25ErrorMessage;
						new pcfe025(context ).execute(  AV24ErrorCode, 5, out  GXt_char2) ;
						AV25ErrorMessage = GXt_char2;
						new plog001(context ).execute(  AV16EmpCodigo,  "",  0,  0,  "",  AV15LotCodigo,  0,  2,  AV24ErrorCode,  AV25ErrorMessage,  AV33Pgmname,  1) ;
						if (true) break;
					}
				}
				AV8XmlReader.Close();
				// Handles a document that ends before 9 nodes with nothing recognised. When the
				// loop broke early, the counter is already 9 or more, so the error is not logged
				// twice.
				if ( ( StringUtil.StrCmp(AV29Existe, "N") == 0 ) && ( AV27Contador < 9 ) )
				{
					AV28Estrura = "I";
					AV24ErrorCode = 801;
					GXt_char2 = AV25ErrorMessage;
					new pcfe025(context ).execute(  AV24ErrorCode, 5, out  GXt_char2) ;
					AV25ErrorMessage = GXt_char2;
					new plog001(context ).execute(  AV16EmpCodigo,  "",  0,  0,  "",  AV15LotCodigo,  0,  2,  AV24ErrorCode,  AV25ErrorMessage,  AV33Pgmname,  1) ;
				}
			}
			else
			{
				AV28Estrura = "I";
				AV24ErrorCode = 801;
				GXt_char2 = AV25ErrorMessage;
				new pcfe025(context ).execute(  AV24ErrorCode, 4, out  GXt_char2) ;
				AV25ErrorMessage = GXt_char2;
				new plog001(context ).execute(  AV16EmpCodigo,  "",  0,  0,  "",  AV15LotCodigo,  0,  2,  AV24ErrorCode,  AV25ErrorMessage,  AV33Pgmname,  1) ;
			}
			cleanup();
		}

		/// <summary>
		/// Called at the end of executePrivate; connections are closed only for a standalone
		/// instance.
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
		/// Resets the working strings and creates a fresh XML reader before each run; AV33Pgmname
		/// is the program name passed to plog001.
		/// </summary>
		public override void initialize( )
		{
			AV29Existe = "";
			AV9XMLRetorno = "";
			AV19Soap = "";
			AV30TagFinal = "";
			AV20SoapFim = "";
			AV8XmlReader = new GeneXus.XML.GXXMLReader(context.GetPhysicalPath());
			AV12DataStr = "";
			AV13DataHr = (DateTime)(DateTime.MinValue);
			AV14SDT_CFE_Retorno_DGI_MotivosRechazo = new SdtSDT_CFE_Retorno_DGI_Detalle_MotivosRechazoItem(context);
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			AV25ErrorMessage = "";
			AV33Pgmname = "";
			GXt_char2 = "";
			/* GeneXus formulas. */
			AV33Pgmname = "PCFE029";
			AV33Pgmname = "PCFE029";
			context.Gx_err = 0;
		}

		private short AV18Posicao ;
		private short AV27Contador ;
		private short AV24ErrorCode ;
		private long AV16EmpCodigo ;
		private long AV15LotCodigo ;
		private String AV33Pgmname ;
		private String GXt_char2 ;
		private DateTime AV13DataHr ;
		private DateTime GXt_dtime1 ;
		private String AV17pXMLRetorno ;
		private String AV9XMLRetorno ;
		/// <summary>
		/// V or I, returned to the caller as Estrura.
		/// </summary>
		private String AV28Estrura ;
		/// <summary>
		/// N until a known element is read, then S.
		/// </summary>
		private String AV29Existe ;
		private String AV19Soap ;
		private String AV30TagFinal ;
		private String AV20SoapFim ;
		private String AV12DataStr ;
		private String AV25ErrorMessage ;
		private String aP3_Estrura ;
		private SdtSDT_CFE_Retorno_DGI aP4_SDT_CFE_Retorno_DGI ;
		private GXXMLReader AV8XmlReader ;
		private SdtSDT_CFE_Retorno_DGI AV11SDT_CFE_Retorno_DGI ;
		private SdtSDT_CFE_Retorno_DGI_Detalle_MotivosRechazoItem AV14SDT_CFE_Retorno_DGI_MotivosRechazo ;
	}

}
