/*
 * Chooses which procedure handles an SdtSDTRepImpresa and reports a result code and error text.
 * executePrivate reads Cfeimpformato from the Sdtcfe001 member. Values 2 and 4 go to pcfe100 when
 * the Empresa member's Empimpnvoformato is "S", and to pcfe024 otherwise; 1 goes to pcfe031. Any
 * other value asks pnuc010 whether the Cfetipo is a ticket, sending tickets to pcfe031 and the
 * rest through the same pcfe100/pcfe024 choice. Any exception becomes code 101 with a message from
 * pcfe025.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Windows;
using System.Threading;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public class pnuc129 : GXWinProcedure
	{
		/// <summary>
		/// Standalone constructors create and load their own context and set IsMain, so cleanup
		/// closes its connections; no data store is fetched since this class opens no cursor.
		/// </summary>
		public pnuc129( int hnd ,com.genexus.ModelContext jContext ) : base(hnd,jContext)
		{
			base.IsMain = true;
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			context.SetDefaultTheme("Blank");
		}

		public pnuc129( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			base.IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested-call constructors share the caller's context and leave its connections open at
		/// cleanup.
		/// </summary>
		public pnuc129( IGxContext context ) : base(-1,null)
		{
			this.context = context;
			base.IsMain = false;
		}

		public pnuc129( IGxContext context ,int hnd ,com.genexus.ModelContext jContext ) : base(hnd,jContext)
		{
			this.context = context;
			base.IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Result code starts at 0 and error text empty; each branch overwrites both through the
		/// out parameters of the procedure it calls, and the document is copied back since pcfe100
		/// takes it by ref.
		/// </summary>
		public void execute( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
							 out long aP1_ResultadoCodigo ,
							 out string aP2_ErrorDsc )
		{
			this.AV8SDTRepImpresa = aP0_SDTRepImpresa;
			this.AV16ResultadoCodigo = 0 ;
			this.AV10ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP0_SDTRepImpresa=this.AV8SDTRepImpresa;
			aP1_ResultadoCodigo=this.AV16ResultadoCodigo;
			aP2_ErrorDsc=this.AV10ErrorDsc;
		}

		/// <summary>
		/// Same run as execute, returning the error text and giving the code through the out
		/// parameter.
		/// </summary>
		public string executeUdp( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
								  out long aP1_ResultadoCodigo )
		{
			this.AV8SDTRepImpresa = aP0_SDTRepImpresa;
			this.AV16ResultadoCodigo = 0 ;
			this.AV10ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP0_SDTRepImpresa=this.AV8SDTRepImpresa;
			aP1_ResultadoCodigo=this.AV16ResultadoCodigo;
			aP2_ErrorDsc=this.AV10ErrorDsc;
			return AV10ErrorDsc ;
		}

		/// <summary>
		/// Runs a fresh instance on the thread pool; the ref and out values are copied from this
		/// instance's fields, not from the queued run.
		/// </summary>
		public void executeSubmit( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
								   out long aP1_ResultadoCodigo ,
								   out string aP2_ErrorDsc )
		{
			pnuc129 objpnuc129;
			objpnuc129 = new pnuc129();
			objpnuc129.AV8SDTRepImpresa = aP0_SDTRepImpresa;
			objpnuc129.AV16ResultadoCodigo = 0 ;
			objpnuc129.AV10ErrorDsc = "" ;
			objpnuc129.context.SetSubmitInitialConfig(context);
			objpnuc129.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpnuc129);
			aP0_SDTRepImpresa=this.AV8SDTRepImpresa;
			aP1_ResultadoCodigo=this.AV16ResultadoCodigo;
			aP2_ErrorDsc=this.AV10ErrorDsc;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc129)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.25.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			try
			{
				if ( ( AV8SDTRepImpresa.gxTpr_Sdtcfe001.gxTpr_Cfeimpformato == 2 ) || ( AV8SDTRepImpresa.gxTpr_Sdtcfe001.gxTpr_Cfeimpformato == 4 ) )
				{
					if ( StringUtil.StrCmp(AV8SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpnvoformato, "S") == 0 )
					{
						// pcfe100 returns its code as a short, so it goes through GXt_int1 and is
						// widened back to long; the value cast in here is overwritten by the out
						// call.
						GXt_int1 = (short)(AV16ResultadoCodigo);
						new GeneXus.Programs.pcfe100(context, remoteHandle, jContext ).execute( ref  AV8SDTRepImpresa, AV8SDTRepImpresa.gxTpr_Filename, out  GXt_int1, out  AV10ErrorDsc) ;
						AV16ResultadoCodigo = GXt_int1;
					}
					else
					{
						new GeneXus.Programs.pcfe024(context, remoteHandle, jContext ).execute( AV8SDTRepImpresa, AV8SDTRepImpresa.gxTpr_Filename, out  AV16ResultadoCodigo, out  AV10ErrorDsc) ;
					}
				}
				else
				{
					if ( AV8SDTRepImpresa.gxTpr_Sdtcfe001.gxTpr_Cfeimpformato == 1 )
					{
						new GeneXus.Programs.pcfe031(context, remoteHandle, jContext ).execute( AV8SDTRepImpresa, AV8SDTRepImpresa.gxTpr_Filename, out  AV16ResultadoCodigo, out  AV10ErrorDsc) ;
					}
					else
					{
						// Only pnuc010's second output, the ticket flag, is used; the other
						// outputs land in scratch booleans reset here.
						GXt_boolean2 = false;
						GXt_boolean3 = false;
						GXt_boolean4 = false;
						GXt_boolean5 = false;
						GXt_boolean6 = false;
						GXt_boolean7 = false;
						new GeneXus.Programs.pnuc010(context, remoteHandle, jContext ).execute( AV8SDTRepImpresa.gxTpr_Sdtcfe001.gxTpr_Cfetipo, out  GXt_boolean2, out  AV15isTicket, out  GXt_boolean3, out  GXt_boolean4, out  GXt_boolean5, out  GXt_boolean6, out  GXt_boolean7) ;
						if ( AV15isTicket )
						{
							new GeneXus.Programs.pcfe031(context, remoteHandle, jContext ).execute( AV8SDTRepImpresa, AV8SDTRepImpresa.gxTpr_Filename, out  AV16ResultadoCodigo, out  AV10ErrorDsc) ;
						}
						else
						{
							if ( StringUtil.StrCmp(AV8SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpnvoformato, "S") == 0 )
							{
								GXt_int1 = (short)(AV16ResultadoCodigo);
								new GeneXus.Programs.pcfe100(context, remoteHandle, jContext ).execute( ref  AV8SDTRepImpresa, AV8SDTRepImpresa.gxTpr_Filename, out  GXt_int1, out  AV10ErrorDsc) ;
								AV16ResultadoCodigo = GXt_int1;
							}
							else
							{
								new GeneXus.Programs.pcfe024(context, remoteHandle, jContext ).execute( AV8SDTRepImpresa, AV8SDTRepImpresa.gxTpr_Filename, out  AV16ResultadoCodigo, out  AV10ErrorDsc) ;
							}
						}
					}
				}
			}
			catch ( Exception e )
			{
				// Example: an exception gives code 101; pcfe025 is asked for the text for 101 with
				// 0 as its second argument, and the final text is that message followed by the
				// exception text in brackets, such as "<message> [System.Exception: ...]".
				AV10ErrorDsc = e.ToString();
				AV16ResultadoCodigo = 101;
				GXt_char8 = AV10ErrorDsc;
				new GeneXus.Programs.pcfe025(context, remoteHandle, jContext ).execute( AV16ResultadoCodigo, 0, out  GXt_char8) ;
				AV10ErrorDsc = GXt_char8 + " [" + AV10ErrorDsc + "]";
			}
			// cleanup runs after success or a caught exception, since the catch does not rethrow.
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		public override int getOutputType( )
		{
			return (int)GxReportUtils.OUTPUT_RVIEWER_DLL ;
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// No cursor provider is built here; only the scratch string and the context error code are
		/// reset.
		/// </summary>
		public override void initialize( )
		{
			GXt_char8 = "";
			context.Gx_err = 0;
		}

		private short GXt_int1 ;
		private long AV16ResultadoCodigo ;
		private string GXt_char8 ;
		private bool GXt_boolean2 ;
		private bool AV15isTicket ;
		private bool GXt_boolean3 ;
		private bool GXt_boolean4 ;
		private bool GXt_boolean5 ;
		private bool GXt_boolean6 ;
		private bool GXt_boolean7 ;
		private string AV10ErrorDsc ;
		private SdtSDTRepImpresa aP0_SDTRepImpresa ;
		private long aP1_ResultadoCodigo ;
		private string aP2_ErrorDsc ;
		private SdtSDTRepImpresa AV8SDTRepImpresa ;
	}
}
