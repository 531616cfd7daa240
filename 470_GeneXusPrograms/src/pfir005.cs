/*
 * Routes a signing request to one of five procedures, chosen by a method number, and returns that
 * procedure's reply text. For methods 1 to 4, the incoming XML is parsed into a matching SDT whose
 * fields become the callee's arguments; method 5 passes the raw XML to pdel009. Every callee is
 * built with this instance's context and remote handle. An unknown method number is logged with
 * code 101, and the error text itself is returned. initialize must run before executePrivate
 * because it creates the SDT objects that the branches fill.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Xml.Serialization;
using com.genexus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Windows;
using GeneXus.Windows.Threading;
using GeneXus.XML;
using GeneXus.Search;
using System.Threading;
namespace GeneXus.Programs {
	public class pfir005 : GXWinProcedure
	{
		/// <summary>
		/// This constructor and the parameterless one create and own a new GxContext, so IsMain is
		/// true and cleanup closes its connections.
		/// </summary>
		public pfir005( int remoteHandle ,
                        ModelContext context ) :base( remoteHandle , context )
		{
            IsMain = true;
			this.context = new GxContext();
			DataStoreUtil.LoadDataStores( this.context);
			this.context.SetDefaultTheme("Blank");
		}

		public pfir005( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Shares the caller's context; IsMain false keeps cleanup from closing the caller's
		/// connections.
		/// </summary>
		public pfir005( IGxContext context ) :base( -1 , null )
		{
			this.context = context;
			IsMain = false;
		}

		public pfir005( IGxContext context, int remoteHandle, ModelContext mcontext ) :base( remoteHandle , mcontext )
		{
			this.context = context;
			IsMain = false;
		}
		public void release( )
		{
		}
		/// <summary>
		/// Blocking entry: aP3_Retorno gets the callee's reply or, for an unknown method, the
		/// 'Método no encontrado.' text.
		/// </summary>
		public void execute( string aP0_EmpRuc ,
                             short aP1_MetodoFirma ,
                             string aP2_XML ,
                             out string aP3_Retorno )
		{
			this.AV11EmpRuc = aP0_EmpRuc;
			this.AV8MetodoFirma = aP1_MetodoFirma;
			this.AV12XML = aP2_XML;
			this.AV16Retorno = "" ;
			initialize();
			executePrivate();
			aP3_Retorno=this.AV16Retorno;
		}

		public String executeUdp( string aP0_EmpRuc ,
                                  short aP1_MetodoFirma ,
                                  string aP2_XML )
		{
			this.AV11EmpRuc = aP0_EmpRuc;
			this.AV8MetodoFirma = aP1_MetodoFirma;
			this.AV12XML = aP2_XML;
			this.AV16Retorno = "" ;
			initialize();
			executePrivate();
			aP3_Retorno=this.AV16Retorno;
			return AV16Retorno ;
		}

		/// <summary>
		/// Runs a separate instance on a thread-pool thread and returns at once; aP3_Retorno
		/// receives this instance's AV16Retorno, not the queued run's reply.
		/// </summary>
		public void executeSubmit( string aP0_EmpRuc ,
                                   short aP1_MetodoFirma ,
                                   string aP2_XML ,
                                   out string aP3_Retorno )
		{
			pfir005 objpfir005;
			objpfir005 = new pfir005();
			objpfir005.AV11EmpRuc = aP0_EmpRuc;
			objpfir005.AV8MetodoFirma = aP1_MetodoFirma;
			objpfir005.AV12XML = aP2_XML;
			objpfir005.AV16Retorno = "" ;
			objpfir005.context.SetSubmitInitialConfig(context);
			objpfir005.initialize();
			ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)),objpfir005);
			aP3_Retorno=this.AV16Retorno;
		}

		/// <summary>
		/// Worker for executeSubmit: logs any exception to the event log, then rethrows it on the
		/// pool thread.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pfir005)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.25.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			if ( AV8MetodoFirma == 1 )
			{
				S121 ();
				if (returnInSub) { cleanup(); return; }
			}
			else if ( AV8MetodoFirma == 2 )
			{
				S131 ();
				if (returnInSub) { cleanup(); return; }
			}
			else if ( AV8MetodoFirma == 3 )
			{
				S141 ();
				if (returnInSub) { cleanup(); return; }
			}
			else if ( AV8MetodoFirma == 4 )
			{
				S151 ();
				if (returnInSub) { cleanup(); return; }
			}
			else if ( AV8MetodoFirma == 5 )
			{
				S161 ();
				if (returnInSub) { cleanup(); return; }
			}
			else
			{
				// Unknown method: S111 only logs, so the reply is set from the error text
				// afterwards. It carries no 'ERROR:' prefix, unlike failures reported by pdel002.
				AV13ErrorCode = 101;
				AV9ErrorDsc = "Método no encontrado.";
				S111 ();
				if (returnInSub) { cleanup(); return; }
				AV16Retorno = AV9ErrorDsc;
			}
			cleanup();
		}

		/// <summary>
		/// Writes the current code and description to the log for this company; it does not touch
		/// the reply.
		/// </summary>
		protected void S111( )
		{
			new GeneXus.Programs.plog002(context, remoteHandle, jContext ).execute(  AV11EmpRuc,  1,  AV13ErrorCode,  AV9ErrorDsc,  AV26Pgmname,  1) ;
		}

		protected void S121( )
		{
			AV14SDTWsFirmaPCFE021.FromXml(AV12XML, "");
			new GeneXus.Programs.pcfe021(context, remoteHandle, jContext ).execute( AV11EmpRuc,  AV14SDTWsFirmaPCFE021.gxTpr_Xmlentrada,  AV14SDTWsFirmaPCFE021.gxTpr_Tpdocumentoassinar,  AV14SDTWsFirmaPCFE021.gxTpr_Auxreportediario, out  AV15SDTWsFirmaPCFE021Saida );
			// The reply is the output SDT serialized under root "SDTWsFirmaPCFE021Saida" in
			// namespace "KB_DorraViaUY". Callers parse it by that name.
			AV16Retorno = AV15SDTWsFirmaPCFE021Saida.ToXml(false, true, "SDTWsFirmaPCFE021Saida", "KB_DorraViaUY");
		}

		/// <summary>
		/// Unpacks the lot code, the XML to send, the web-service type and the certificate sequence
		/// from the request, and passes them to pcfe022 as separate arguments.
		/// </summary>
		protected void S131( )
		{
			AV20SDTWsFirmaPCFE022.FromXml(AV12XML, "");
			AV17LotCodigo = AV20SDTWsFirmaPCFE022.gxTpr_Lotcodigo;
			AV18XMLEnvio = AV20SDTWsFirmaPCFE022.gxTpr_Xmlenvio;
			AV19Tp_WS_eFactura = AV20SDTWsFirmaPCFE022.gxTpr_Tp_ws_efactura;
			AV23CerSequencial = AV20SDTWsFirmaPCFE022.gxTpr_Cersequencial;
			GXt_char1 = AV16Retorno;
			new GeneXus.Programs.pcfe022(context, remoteHandle, jContext ).execute( AV11EmpRuc,  AV17LotCodigo,  AV18XMLEnvio,  AV19Tp_WS_eFactura,  AV23CerSequencial, out  GXt_char1) ;
			AV16Retorno = GXt_char1;
		}

		protected void S141( )
		{
			AV21SDTWsFirmaPDEL001.FromXml(AV12XML, "");
			GXt_char1 = AV16Retorno;
			new GeneXus.Programs.pdel001(context, remoteHandle, jContext ).execute( AV11EmpRuc,  AV21SDTWsFirmaPDEL001.gxTpr_Acaowsdispositivos,  AV21SDTWsFirmaPDEL001.gxTpr_Xmlentrada,  AV21SDTWsFirmaPDEL001.gxTpr_Xmldispositivo, out  GXt_char1) ;
			AV16Retorno = GXt_char1;
		}

		/// <summary>
		/// Feeds pdel002 the server, base URL, port, key action and the two XML texts taken from
		/// the request. pdel002 is built with its three-argument constructor, so it shares this
		/// context and its cleanup leaves the connections open.
		/// </summary>
		protected void S151( )
		{
			AV22SDTWsFirmaPDEL002.FromXml(AV12XML, "");
			GXt_char1 = AV16Retorno;
			new GeneXus.Programs.pdel002(context, remoteHandle, jContext ).execute( AV11EmpRuc,  AV22SDTWsFirmaPDEL002.gxTpr_Wsvservidor,  AV22SDTWsFirmaPDEL002.gxTpr_Wsvurlbase,  AV22SDTWsFirmaPDEL002.gxTpr_Wsvporta,  AV22SDTWsFirmaPDEL002.gxTpr_Acaowschaves,  AV22SDTWsFirmaPDEL002.gxTpr_Xmlentrada,  AV22SDTWsFirmaPDEL002.gxTpr_Xmlchave, out  GXt_char1) ;
			AV16Retorno = GXt_char1;
		}

		/// <summary>
		/// No parsing here: the raw request XML goes straight to pdel009.
		/// </summary>
		protected void S161( )
		{
			GXt_char1 = AV16Retorno;
			new GeneXus.Programs.pdel009(context, remoteHandle, jContext ).execute( AV11EmpRuc,  AV12XML, out  GXt_char1) ;
			AV16Retorno = GXt_char1;
		}

		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL ;
		}

		/// <summary>
		/// Closes connections only when this instance created its own context, then calls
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

		/// <summary>
		/// Fresh, empty SDTs are created on every run, so each branch's FromXml fills a new object
		/// rather than one left over from an earlier call.
		/// </summary>
		public override void initialize( )
		{
			AV9ErrorDsc = "";
			AV26Pgmname = "";
			AV14SDTWsFirmaPCFE021 = new SdtSDTWsFirmaPCFE021(context);
			AV15SDTWsFirmaPCFE021Saida = new SdtSDTWsFirmaPCFE021Saida(context);
			AV20SDTWsFirmaPCFE022 = new SdtSDTWsFirmaPCFE022(context);
			AV18XMLEnvio = "";
			AV19Tp_WS_eFactura = "";
			AV21SDTWsFirmaPDEL001 = new SdtSDTWsFirmaPDEL001(context);
			AV22SDTWsFirmaPDEL002 = new SdtSDTWsFirmaPDEL002(context);
			GXt_char1 = "";
			AV26Pgmname = "PFIR005";
			AV26Pgmname = "PFIR005";
			context.Gx_err = 0;
		}

		/// <summary>
		/// Selects the branch in executePrivate; only 1 to 5 are handled.
		/// </summary>
		private short AV8MetodoFirma ;
		private short AV13ErrorCode ;
		private long AV17LotCodigo ;
		private long AV23CerSequencial ;
		private string AV11EmpRuc ;
		private string AV26Pgmname ;
		private string GXt_char1 ;
		private bool returnInSub;
		private string AV12XML ;
		private string AV16Retorno ;
		private string AV18XMLEnvio ;
		private string AV9ErrorDsc ;
		private string AV19Tp_WS_eFactura ;
		private string aP3_Retorno ;
		private SdtSDTWsFirmaPCFE021 AV14SDTWsFirmaPCFE021 ;
		private SdtSDTWsFirmaPCFE021Saida AV15SDTWsFirmaPCFE021Saida ;
		private SdtSDTWsFirmaPCFE022 AV20SDTWsFirmaPCFE022 ;
		private SdtSDTWsFirmaPDEL001 AV21SDTWsFirmaPDEL001 ;
		private SdtSDTWsFirmaPDEL002 AV22SDTWsFirmaPDEL002 ;
	}
}
