/*
 * Sends a report object and its target file name to one of several output procedures, chosen by
 * the object's print format. For formats 2 and 4, and for unlisted formats of non-ticket document
 * types, the choice also depends on the company's layout setting. Each callee returns a result
 * code and error text. Callees that report a short result are routed through short temporaries and
 * widened back to long. Any exception becomes code 101, with a message from pcfe025 followed by
 * the exception text.
 */
using System;

using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pnuc129 : GXProcedure {
		public pnuc129( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pnuc129( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}
		/// <summary>
		/// aP0 is ref so that a callee taking the object by ref can hand a replaced or changed
		/// object back to the caller.
		/// </summary>
		public void execute( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
		                     out long aP1_ResultadoCodigo ,
		                     out string aP2_ErrorDsc )
		{
			this.AV8SDTRepImpresa = (SdtSDTRepImpresa)(aP0_SDTRepImpresa);
			this.AV16ResultadoCodigo = 0 ;
			this.AV10ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP0_SDTRepImpresa=this.AV8SDTRepImpresa;
			aP1_ResultadoCodigo=this.AV16ResultadoCodigo;
			aP2_ErrorDsc=this.AV10ErrorDsc;
		}

		public string executeUdp( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
		                          out long aP1_ResultadoCodigo )
		{
			this.AV8SDTRepImpresa = (SdtSDTRepImpresa)(aP0_SDTRepImpresa);
			this.AV16ResultadoCodigo = 0 ;
			this.AV10ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP0_SDTRepImpresa=this.AV8SDTRepImpresa;
			aP1_ResultadoCodigo=this.AV16ResultadoCodigo;
			aP2_ErrorDsc=this.AV10ErrorDsc;
			return AV10ErrorDsc ;
		}

		public void executeSubmit( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
		                           out long aP1_ResultadoCodigo ,
		                           out string aP2_ErrorDsc )
		{
			pnuc129 objpnuc129;
			objpnuc129 = new pnuc129();
			objpnuc129.AV8SDTRepImpresa = (SdtSDTRepImpresa)(aP0_SDTRepImpresa);
			objpnuc129.AV16ResultadoCodigo = 0 ;
			objpnuc129.AV10ErrorDsc = "" ;
			objpnuc129.context.SetSubmitInitialConfig(context);
			objpnuc129.initialize();
			// The worker runs on objpnuc129, a new instance whose context is configured from this
			// one.
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpnuc129);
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
				GXUtil.SaveToEventLog( "Design", e);
				throw e ;
			}
		}

		void executePrivate( )
		{
			try
			{
				// Formats 2 and 4 use the company setting: "1" goes to pcfe024, "2" to pcfe100,
				// and "3" or any other value to rcfe001_folha.
				if ( ( AV8SDTRepImpresa.gxTpr_Sdtcfe001.gxTpr_Cfeimpformato == 2 ) || ( AV8SDTRepImpresa.gxTpr_Sdtcfe001.gxTpr_Cfeimpformato == 4 ) )
				{
					if ( StringUtil.StrCmp(AV8SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpnvoformato, "1") == 0 )
					{
						new pcfe024(context ).execute(  AV8SDTRepImpresa,  AV8SDTRepImpresa.gxTpr_Filename, out  AV16ResultadoCodigo, out  AV10ErrorDsc) ;
					}
					else if ( StringUtil.StrCmp(AV8SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpnvoformato, "2") == 0 )
					{
						// pcfe100 reports its result as a short, so it passes through GXt_int1 and
						// is widened afterwards. The value loaded into GXt_int1 beforehand is
						// overwritten by the out parameter.
						GXt_int1 = (short)(AV16ResultadoCodigo);
						new pcfe100(context ).execute( ref  AV8SDTRepImpresa,  AV8SDTRepImpresa.gxTpr_Filename, out  GXt_int1, out  AV10ErrorDsc) ;
						AV16ResultadoCodigo = GXt_int1;
					}
					else if ( StringUtil.StrCmp(AV8SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpnvoformato, "3") == 0 )
					{
						GXt_int1 = (short)(AV16ResultadoCodigo);
						new rcfe001_folha(context ).execute( ref  AV8SDTRepImpresa,  AV8SDTRepImpresa.gxTpr_Filename, out  GXt_int1, out  AV10ErrorDsc) ;
						AV16ResultadoCodigo = GXt_int1;
					}
					else
					{
						// Unrecognized settings, including an empty one, fall back to the same
						// rendering as "3".
						GXt_int2 = (short)(AV16ResultadoCodigo);
						new rcfe001_folha(context ).execute( ref  AV8SDTRepImpresa,  AV8SDTRepImpresa.gxTpr_Filename, out  GXt_int2, out  AV10ErrorDsc) ;
						AV16ResultadoCodigo = GXt_int2;
					}
				}
				else if ( AV8SDTRepImpresa.gxTpr_Sdtcfe001.gxTpr_Cfeimpformato == 1 )
				{
					// pcfe031 takes the report object by value and writes the long result
					// directly.
					new pcfe031(context ).execute(  AV8SDTRepImpresa,  AV8SDTRepImpresa.gxTpr_Filename, out  AV16ResultadoCodigo, out  AV10ErrorDsc) ;
				}
				else if ( AV8SDTRepImpresa.gxTpr_Sdtcfe001.gxTpr_Cfeimpformato == 5 )
				{
					GXt_int2 = (short)(AV16ResultadoCodigo);
					new rcfe001_rolo110(context ).execute( ref  AV8SDTRepImpresa,  AV8SDTRepImpresa.gxTpr_Filename, out  GXt_int2, out  AV10ErrorDsc) ;
					AV16ResultadoCodigo = GXt_int2;
				}
				else if ( AV8SDTRepImpresa.gxTpr_Sdtcfe001.gxTpr_Cfeimpformato == 6 )
				{
					GXt_int2 = (short)(AV16ResultadoCodigo);
					new rcfe001_a5(context ).execute( ref  AV8SDTRepImpresa,  AV8SDTRepImpresa.gxTpr_Filename, out  GXt_int2, out  AV10ErrorDsc) ;
					AV16ResultadoCodigo = GXt_int2;
				}
				else
				{
					// Only the second flag from pnuc010 is used; the other flags are discarded
					// temporaries, reset before the call.
					GXt_boolean3 = false;
					GXt_boolean4 = false;
					GXt_boolean5 = false;
					GXt_boolean6 = false;
					GXt_boolean7 = false;
					GXt_boolean8 = false;
					new pnuc010(context ).execute(  AV8SDTRepImpresa.gxTpr_Sdtcfe001.gxTpr_Cfetipo, out  GXt_boolean3, out  AV15isTicket, out  GXt_boolean4, out  GXt_boolean5, out  GXt_boolean6, out  GXt_boolean7, out  GXt_boolean8) ;
					// Ticket types go to pcfe031 like format 1; other types repeat the
					// company-setting dispatch used for formats 2 and 4.
					if ( AV15isTicket )
					{
						new pcfe031(context ).execute(  AV8SDTRepImpresa,  AV8SDTRepImpresa.gxTpr_Filename, out  AV16ResultadoCodigo, out  AV10ErrorDsc) ;
					}
					else
					{
						if ( StringUtil.StrCmp(AV8SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpnvoformato, "1") == 0 )
						{
							new pcfe024(context ).execute(  AV8SDTRepImpresa,  AV8SDTRepImpresa.gxTpr_Filename, out  AV16ResultadoCodigo, out  AV10ErrorDsc) ;
						}
						else if ( StringUtil.StrCmp(AV8SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpnvoformato, "2") == 0 )
						{
							GXt_int2 = (short)(AV16ResultadoCodigo);
							new pcfe100(context ).execute( ref  AV8SDTRepImpresa,  AV8SDTRepImpresa.gxTpr_Filename, out  GXt_int2, out  AV10ErrorDsc) ;
							AV16ResultadoCodigo = GXt_int2;
						}
						else if ( StringUtil.StrCmp(AV8SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpnvoformato, "3") == 0 )
						{
							GXt_int2 = (short)(AV16ResultadoCodigo);
							new rcfe001_folha(context ).execute( ref  AV8SDTRepImpresa,  AV8SDTRepImpresa.gxTpr_Filename, out  GXt_int2, out  AV10ErrorDsc) ;
							AV16ResultadoCodigo = GXt_int2;
						}
						else
						{
							GXt_int1 = (short)(AV16ResultadoCodigo);
							new rcfe001_folha(context ).execute( ref  AV8SDTRepImpresa,  AV8SDTRepImpresa.gxTpr_Filename, out  GXt_int1, out  AV10ErrorDsc) ;
							AV16ResultadoCodigo = GXt_int1;
						}
					}
				}
			}
			catch ( System.Exception e )
			{
				// Any exception raised during the dispatch, including one from reading a null
				// member of the report object, becomes code 101 instead of propagating.
				AV10ErrorDsc = e.ToString();
				AV16ResultadoCodigo = 101;
				GXt_char9 = AV10ErrorDsc;
				new pcfe025(context ).execute(  AV16ResultadoCodigo,  0, out  GXt_char9) ;
				// For example, if pcfe025 returns text T and the exception text is X, the caller
				// gets "T [X]".
				AV10ErrorDsc = GXt_char9+" ["+AV10ErrorDsc+"]";
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// Connections close only when this instance created its own context; a caller's
			// context stays open.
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
			GXt_char9 = "";
			/* GeneXus formulas */
			context.Gx_err = 0 ;
		}

		private short GXt_int2 ;
		private short GXt_int1 ;
		private long AV16ResultadoCodigo ;
		private string GXt_char9 ;
		private bool GXt_boolean3 ;
		private bool AV15isTicket ;
		private bool GXt_boolean4 ;
		private bool GXt_boolean5 ;
		private bool GXt_boolean6 ;
		private bool GXt_boolean7 ;
		private bool GXt_boolean8 ;
		private string AV10ErrorDsc ;
		private SdtSDTRepImpresa aP0_SDTRepImpresa ;
		private long aP1_ResultadoCodigo ;
		private string aP2_ErrorDsc ;
		private SdtSDTRepImpresa AV8SDTRepImpresa ;
	}

}
