/*
 * Picks a print routine for the document held in an SdtSDTRepImpresa and runs it, passing along
 * the document and its Filename. The choice comes from the document's Cfeimpformato code, from the
 * company's Empimpnvoformato setting, and, for unlisted codes, from a ticket flag that pnuc010
 * derives from Cfetipo. Callers use execute or executeUdp, which reset the outputs, run
 * ExecutePrivate and copy the document, result code and error text back. Any exception becomes
 * result code 101 with a combined error text.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Web.UI;
using System.Web;
namespace GeneXus.Programs
{
	public class pnuc129 : GXProcedure
	{
		/// <summary>
		/// Standalone use: builds its own context and loads data stores, so IsMain is true and
		/// cleanup closes the connections.
		/// </summary>
		public pnuc129( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested use: shares the caller's context, and IsMain stays false so the caller's
		/// connections stay open.
		/// </summary>
		public pnuc129( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		private short GXt_int2 ;
		private short GXt_int1 ;
		/// <summary>
		/// Holds 0 unless a routine sets it, or 101 after a caught exception.
		/// </summary>
		private long AV16ResultadoCodigo ;
		private String GXt_char9 ;
		private bool GXt_boolean3 ;
		private bool AV15isTicket ;
		private bool GXt_boolean4 ;
		private bool GXt_boolean5 ;
		private bool GXt_boolean6 ;
		private bool GXt_boolean7 ;
		private bool GXt_boolean8 ;
		private String AV10ErrorDsc ;
		private SdtSDTRepImpresa AV8SDTRepImpresa ;
		private SdtSDTRepImpresa aP0_SDTRepImpresa ;
		private long aP1_ResultadoCodigo ;
		private String aP2_ErrorDsc ;

		/// <summary>
		/// The document goes in by ref so routines that take it by ref can hand back a changed
		/// instance.
		/// </summary>
		public void execute( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                         out long aP1_ResultadoCodigo ,
                         out String aP2_ErrorDsc )
		{
			this.AV8SDTRepImpresa = aP0_SDTRepImpresa;
			this.AV16ResultadoCodigo = 0 ;
			this.AV10ErrorDsc = "" ;
			initialize();
			ExecutePrivate();
			aP0_SDTRepImpresa=this.AV8SDTRepImpresa;
			aP1_ResultadoCodigo=this.AV16ResultadoCodigo;
			aP2_ErrorDsc=this.AV10ErrorDsc;
		}

		/// <summary>
		/// Returns the error text; the same text is also written to the aP2_ErrorDsc field.
		/// </summary>
		public String executeUdp( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                              out long aP1_ResultadoCodigo )
		{
			execute(ref aP0_SDTRepImpresa, out aP1_ResultadoCodigo, out aP2_ErrorDsc);
			return AV10ErrorDsc ;
		}

		/// <summary>
		/// Same input and output handling as execute, but runs through SubmitImpl and reads the
		/// fields back once it returns.
		/// </summary>
		public void executeSubmit( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                               out long aP1_ResultadoCodigo ,
                               out String aP2_ErrorDsc )
		{
			this.AV8SDTRepImpresa = aP0_SDTRepImpresa;
			this.AV16ResultadoCodigo = 0 ;
			this.AV10ErrorDsc = "" ;
			SubmitImpl();
			aP0_SDTRepImpresa=this.AV8SDTRepImpresa;
			aP1_ResultadoCodigo=this.AV16ResultadoCodigo;
			aP2_ErrorDsc=this.AV10ErrorDsc;
		}

		protected override void ExecutePrivate( )
		{
			try
			{
				// For formats 2 and 4, company setting "1" selects pcfe024. Setting "3" and every
				// other value both select rcfe001_folha.
				if ( ( AV8SDTRepImpresa.gxTpr_Sdtcfe001.gxTpr_Cfeimpformato == 2 ) || ( AV8SDTRepImpresa.gxTpr_Sdtcfe001.gxTpr_Cfeimpformato == 4 ) )
				{
					if ( StringUtil.StrCmp(AV8SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpnvoformato, "1") == 0 )
					{
						new pcfe024(context ).execute(  AV8SDTRepImpresa,  AV8SDTRepImpresa.gxTpr_Filename, out  AV16ResultadoCodigo, out  AV10ErrorDsc) ;
					}
					else if ( StringUtil.StrCmp(AV8SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpnvoformato, "3") == 0 )
					{
						// This routine returns a short, so the code passes through a short
						// temporary and is widened back to long afterwards.
						GXt_int1 = (short)(AV16ResultadoCodigo) ;
						new rcfe001_folha(context ).execute( ref  AV8SDTRepImpresa,  AV8SDTRepImpresa.gxTpr_Filename, out  GXt_int1, out  AV10ErrorDsc) ;
						AV16ResultadoCodigo = GXt_int1 ;
					}
					else
					{
						GXt_int2 = (short)(AV16ResultadoCodigo) ;
						new rcfe001_folha(context ).execute( ref  AV8SDTRepImpresa,  AV8SDTRepImpresa.gxTpr_Filename, out  GXt_int2, out  AV10ErrorDsc) ;
						AV16ResultadoCodigo = GXt_int2 ;
					}
				}
				else if ( AV8SDTRepImpresa.gxTpr_Sdtcfe001.gxTpr_Cfeimpformato == 1 )
				{
					// Format 1 goes to pcfe031, which is the same routine ticket documents use in
					// the fallback below.
					new pcfe031(context ).execute(  AV8SDTRepImpresa,  AV8SDTRepImpresa.gxTpr_Filename, out  AV16ResultadoCodigo, out  AV10ErrorDsc) ;
				}
				else if ( AV8SDTRepImpresa.gxTpr_Sdtcfe001.gxTpr_Cfeimpformato == 5 )
				{
					// Formats 5, 6 and 7 each map to one fixed routine, with no company setting
					// involved.
					GXt_int2 = (short)(AV16ResultadoCodigo) ;
					new rcfe001_rolo110(context ).execute( ref  AV8SDTRepImpresa,  AV8SDTRepImpresa.gxTpr_Filename, out  GXt_int2, out  AV10ErrorDsc) ;
					AV16ResultadoCodigo = GXt_int2 ;
				}
				else if ( AV8SDTRepImpresa.gxTpr_Sdtcfe001.gxTpr_Cfeimpformato == 6 )
				{
					GXt_int2 = (short)(AV16ResultadoCodigo) ;
					new rcfe001_a5(context ).execute( ref  AV8SDTRepImpresa,  AV8SDTRepImpresa.gxTpr_Filename, out  GXt_int2, out  AV10ErrorDsc) ;
					AV16ResultadoCodigo = GXt_int2 ;
				}
				else if ( AV8SDTRepImpresa.gxTpr_Sdtcfe001.gxTpr_Cfeimpformato == 7 )
				{
					new pcfe032(context ).execute(  AV8SDTRepImpresa,  AV8SDTRepImpresa.gxTpr_Filename, out  AV16ResultadoCodigo, out  AV10ErrorDsc) ;
				}
				else
				{
					// Handles any other format, such as 0 or 3. pnuc010 classifies Cfetipo, and
					// only its ticket flag is used here. Tickets go to pcfe031; other types follow
					// the same company-setting choice as formats 2 and 4.
					GXt_boolean3 = false ;
					GXt_boolean4 = false ;
					GXt_boolean5 = false ;
					GXt_boolean6 = false ;
					GXt_boolean7 = false ;
					GXt_boolean8 = false ;
					new pnuc010(context ).execute(  AV8SDTRepImpresa.gxTpr_Sdtcfe001.gxTpr_Cfetipo, out  GXt_boolean3, out  AV15isTicket, out  GXt_boolean4, out  GXt_boolean5, out  GXt_boolean6, out  GXt_boolean7, out  GXt_boolean8) ;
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
						else if ( StringUtil.StrCmp(AV8SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpnvoformato, "3") == 0 )
						{
							GXt_int2 = (short)(AV16ResultadoCodigo) ;
							new rcfe001_folha(context ).execute( ref  AV8SDTRepImpresa,  AV8SDTRepImpresa.gxTpr_Filename, out  GXt_int2, out  AV10ErrorDsc) ;
							AV16ResultadoCodigo = GXt_int2 ;
						}
						else
						{
							GXt_int1 = (short)(AV16ResultadoCodigo) ;
							new rcfe001_folha(context ).execute( ref  AV8SDTRepImpresa,  AV8SDTRepImpresa.gxTpr_Filename, out  GXt_int1, out  AV10ErrorDsc) ;
							AV16ResultadoCodigo = GXt_int1 ;
						}
					}
				}
			}
			catch (Exception e)
			{ 
				// Example: if pcfe025 returns text T for code 101, the error becomes "T ["
				// followed by the exception text and "]". The earlier copy into GXt_char9 is
				// replaced because the parameter is out.
				AV10ErrorDsc = e.ToString();
				AV16ResultadoCodigo = 101;
				GXt_char9 = AV10ErrorDsc;
				new pcfe025(context ).execute(  AV16ResultadoCodigo,  0, out  GXt_char9) ;
				AV10ErrorDsc = GXt_char9 + " [" + AV10ErrorDsc + "]";
			}
			// Runs after both the normal path and the caught-exception path.
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			// Only a context this object created is closed here.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Resets the text fields before each execute run.
		/// </summary>
		public override void initialize( )
		{
			AV10ErrorDsc = "" ;
			GXt_char9 = "" ;
		}

	}
}
