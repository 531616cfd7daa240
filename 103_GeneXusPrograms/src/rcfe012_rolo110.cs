/*
 * Prints the payment methods block of a CFE report onto a page already in progress, continuing
 * from the line and page numbers the caller passes by reference and handing the updated positions
 * back. ExecutePrivate reads page size and margins from the printer. When the company flag asks
 * for payment methods and the document has any, it draws a titled box and one or two rows per
 * payment item. Every drawing step first calls HUE0 with the height it will use, so a row that
 * would pass the page bottom starts a new page, then advances Gx_line by that same height.
 */
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
public class rcfe012_rolo110 : GXProcedure
{
	public rcfe012_rolo110( )
	{
		context = new GxContext( );
		DataStoreUtil.LoadDataStores( context);
		IsMain = true ;
		context.SetDefaultTheme("Blank");
	}

	/// <summary>
	/// Shares the caller's context; IsMain false leaves the caller's connections open in cleanup.
	/// </summary>
	public rcfe012_rolo110( IGxContext context )
	{
		this.context = context;
		IsMain = false;
	}

	/// <summary>
	/// All four parameters are ref so the caller's line, page and output state carry on after this
	/// block is printed.
	/// </summary>
	public void execute( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
						 ref int aP1_Gx_line ,
						 ref int aP2_Gx_page ,
						 ref string aP3_Gx_out )
	{
		this.AV129SDTRepImpresa = aP0_SDTRepImpresa;
		this.Gx_line = aP1_Gx_line;
		this.Gx_page = aP2_Gx_page;
		this.Gx_out = aP3_Gx_out;
		initialize();
		ExecutePrivate();
		aP0_SDTRepImpresa=this.AV129SDTRepImpresa;
		aP1_Gx_line=this.Gx_line;
		aP2_Gx_page=this.Gx_page;
		aP3_Gx_out=this.Gx_out;
	}

	public string executeUdp( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
							  ref int aP1_Gx_line ,
							  ref int aP2_Gx_page )
	{
		execute(ref aP0_SDTRepImpresa, ref aP1_Gx_line, ref aP2_Gx_page, ref aP3_Gx_out);
		return Gx_out ;
	}

	public void executeSubmit( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
							   ref int aP1_Gx_line ,
							   ref int aP2_Gx_page ,
							   ref string aP3_Gx_out )
	{
		this.AV129SDTRepImpresa = aP0_SDTRepImpresa;
		this.Gx_line = aP1_Gx_line;
		this.Gx_page = aP2_Gx_page;
		this.Gx_out = aP3_Gx_out;
		SubmitImpl();
		aP0_SDTRepImpresa=this.AV129SDTRepImpresa;
		aP1_Gx_line=this.Gx_line;
		aP2_Gx_page=this.Gx_page;
		aP3_Gx_out=this.Gx_out;
	}

	protected override void ExecutePrivate( )
	{
		M_top = 0;
		// Defaults of 6 bottom lines and 66 - 6 = 60 page lines are replaced by the printer's own
		// values inside the try.
		M_bot = 6;
		P_lines = 0;
		P_lines = (int)(66-M_bot);
		try
		{
			setContextReportHandler( );
			P_lines = getPrinter().getPageLines();
			lineHeight = getPrinter().getLineHeight();
			M_top = getPrinter().getM_top();
			M_bot = getPrinter().getM_bot();
			AV124SDTCFE001 = AV129SDTRepImpresa.gxTpr_Sdtcfe001;
			AV178EmpImpFormatoDecimales = AV129SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpformatodecimales;
			new pnuc010(context ).execute(  AV124SDTCFE001.gxTpr_Cfetipo, out  AV80isFactura, out  AV86isTicket, out  AV84isRemito, out  AV85isResguardo, out  AV79isExportacion, out  AV78isCuentaAjena, out  AV156isBoleta) ;
			// The block prints only when the company flag is "S" and at least one payment item
			// exists; otherwise only the final HUE0 runs.
			if ( ( StringUtil.StrCmp(AV129SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpmedpagamento, "S") == 0 ) && ( AV124SDTCFE001.gxTpr_Meiopag.Count > 0 ) )
			{
				// A 20-unit gap above the title box; HUE0 may move it to a new page first.
				HUE0( false, 20) ;
				Gx_OldLine = Gx_line;
				Gx_line = (int)(Gx_line+20);
				HUE0( false, 17) ;
				getPrinter().GxDrawRect(4, Gx_line+0, 389, Gx_line+17, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0) ;
				getPrinter().GxAttris("Impact", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
				getPrinter().GxDrawText("MEDIOS DE PAGO", 69, Gx_line+0, 324, Gx_line+16, 1, 0, 0, 2) ;
				Gx_OldLine = Gx_line;
				Gx_line = (int)(Gx_line+17);
				AV183GXV1 = 1;
				while ( AV183GXV1 <= AV124SDTCFE001.gxTpr_Meiopag.Count )
				{
					AV170SDTCFE001_MeioPag = ((SdtSDTCFE001_MeioPagItem)AV124SDTCFE001.gxTpr_Meiopag.Item(AV183GXV1));
					// The mask gives a comma thousands separator and a point decimal separator.
					AV151Varchar = context.localUtil.Format( AV170SDTCFE001_MeioPag.gxTpr_Cfemeiopagvalor, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
					AV179ValorStrAux = AV151Varchar;
					// "P" swaps the separators through a temporary ';' so neither replacement
					// undoes the other: "1,234.50" becomes "1;234.50", then "1;234,50", then
					// "1.234,50".
					if ( StringUtil.StrCmp(AV178EmpImpFormatoDecimales, "P") == 0 )
					{
						AV179ValorStrAux = StringUtil.StringReplace( AV179ValorStrAux, ",", ";");
						AV179ValorStrAux = StringUtil.StringReplace( AV179ValorStrAux, ".", ",");
						AV179ValorStrAux = StringUtil.StringReplace( AV179ValorStrAux, ";", ".");
					}
					AV175auxTamanho1 = (short)(StringUtil.Len( StringUtil.Trim( AV170SDTCFE001_MeioPag.gxTpr_Cfemeiopagdescricao)));
					AV174auxTamanho2 = (short)(StringUtil.Len( StringUtil.Trim( AV179ValorStrAux)));
					// Rows are laid out as 55 characters, measured on the trimmed description and
					// amount.
					if ( AV175auxTamanho1 + AV174auxTamanho2 > 55 )
					{
						// Too long for one row: pcfe027 splits the description for width 55 and
						// only its first piece is printed. The amount then goes right-aligned in
						// 55 characters on a second row.
						new pcfe027(context ).execute(  AV170SDTCFE001_MeioPag.gxTpr_Cfemeiopagdescricao,  55, out  AV90linhas, out  AV140textos) ;
						AV167MedPagDesc = ((string)AV140textos.Item(1));
						HUE0( false, 19) ;
						// The vertical lines at 4 and 389 continue the sides of the title box for
						// each row.
						getPrinter().GxDrawLine(4, Gx_line+1, 4, Gx_line+19, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(389, Gx_line+1, 389, Gx_line+19, 1, 0, 0, 0, 0) ;
						getPrinter().GxAttris("Inconsolata", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV167MedPagDesc, "")), 6, Gx_line+1, 386, Gx_line+18, 0, 0, 0, 0) ;
						Gx_OldLine = Gx_line;
						Gx_line = (int)(Gx_line+19);
						AV167MedPagDesc = AV179ValorStrAux;
						AV106N = (short)(55);
						AV167MedPagDesc = StringUtil.PadL( AV179ValorStrAux, (int)(AV106N), " ");
						HUE0( false, 19) ;
						getPrinter().GxDrawLine(4, Gx_line+1, 4, Gx_line+19, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(389, Gx_line+1, 389, Gx_line+19, 1, 0, 0, 0, 0) ;
						getPrinter().GxAttris("Inconsolata", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV167MedPagDesc, "")), 6, Gx_line+1, 386, Gx_line+18, 0, 0, 0, 0) ;
						Gx_OldLine = Gx_line;
						Gx_line = (int)(Gx_line+19);
					}
					else
					{
						AV167MedPagDesc = AV170SDTCFE001_MeioPag.gxTpr_Cfemeiopagdescricao;
						// Pads the description so the amount ends at column 55. Example:
						// "Efectivo" (8) with "1,234.50" (8) gives 16, which is at most 55, so the
						// description is padded to 47 and the amount appended, 55 in total.
						AV106N = (short)(55-AV174auxTamanho2);
						AV167MedPagDesc = StringUtil.PadR( AV167MedPagDesc, (int)(AV106N), " ");
						AV167MedPagDesc = AV167MedPagDesc + StringUtil.Trim( AV179ValorStrAux);
						HUE0( false, 19) ;
						getPrinter().GxDrawLine(4, Gx_line+1, 4, Gx_line+19, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(389, Gx_line+1, 389, Gx_line+19, 1, 0, 0, 0, 0) ;
						getPrinter().GxAttris("Inconsolata", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV167MedPagDesc, "")), 6, Gx_line+1, 386, Gx_line+18, 0, 0, 0, 0) ;
						Gx_OldLine = Gx_line;
						Gx_line = (int)(Gx_line+19);
					}
					AV183GXV1 = (int)(AV183GXV1+1);
				}
				// A one-unit horizontal line closes the bottom of the box.
				HUE0( false, 1) ;
				getPrinter().GxDrawLine(4, Gx_line+0, 389, Gx_line+0, 1, 0, 0, 0, 0) ;
				Gx_OldLine = Gx_line;
				Gx_line = (int)(Gx_line+1);
			}
			// Runs even when the block is skipped; with height 0 and no pending skips it only sets
			// the printer's page, unless Gx_line already passes P_lines.
			HUE0( false, 0) ;
		}
		catch ( ProcessInterruptedException )
		{
		}
		finally
		{
		}
		// An interruption is swallowed by the catch above, so cleanup runs after both normal and
		// interrupted printing.
		cleanup();
	}

	/// <summary>
	/// Makes room for Inc units. While lines remain to skip and the row still fits below P_lines,
	/// it advances one line at a time. Once the row would not fit, it ends the current page if one
	/// was started, restarts at the top margin of a new page and stops. Example: with P_lines 800,
	/// Gx_line 790 and Inc 19, 809 exceeds 800, so a new page starts. With bFoot true it returns
	/// right after ending the page.
	/// </summary>
	protected void HUE0( bool bFoot ,
						 int Inc )
	{
		while ( ( ToSkip > 0 ) || ( Gx_line + Inc > P_lines ) )
		{
			if ( Gx_line + Inc < P_lines )
			{
				PrtOffset = 0;
				Gx_line = (int)(Gx_line+1);
				ToSkip = (int)(ToSkip-1);
				continue;
			}
			if ( Gx_page > 0 )
			{
				Gx_line = P_lines;
				getPrinter().GxEndPage() ;
				if ( bFoot )
				{
					return  ;
				}
			}
			ToSkip = 0;
			Gx_line = 0;
			Gx_page = (int)(Gx_page+1);
			/* m_top hack. */
			Gx_line = (int)(Gx_line+(M_top*lineHeight));
			getPrinter().GxStartPage() ;
			if (true) break;
		}
		getPrinter().setPage(Gx_page);
	}

	/// <summary>
	/// Connections are closed only by an instance that created its own context.
	/// </summary>
	public override void cleanup( )
	{
		CloseCursors();
		if ( IsMain )
		{
			context.CloseConnections() ;
		}
		ExitApp();
	}

	public override void initialize( )
	{
		AV124SDTCFE001 = new SdtSDTCFE001(context);
		AV178EmpImpFormatoDecimales = "";
		AV170SDTCFE001_MeioPag = new SdtSDTCFE001_MeioPagItem(context);
		AV151Varchar = "";
		AV179ValorStrAux = "";
		AV140textos = new GxSimpleCollection<string>();
		AV167MedPagDesc = "";
	}

	private short AV175auxTamanho1 ;
	private short AV174auxTamanho2 ;
	private short AV90linhas ;
	private short AV106N ;
	private int Gx_line ;
	private int M_top ;
	private int M_bot ;
	private int P_lines ;
	private int ToSkip ;
	private int PrtOffset ;
	private int Gx_OldLine ;
	private int AV183GXV1 ;
	private bool AV80isFactura ;
	private bool AV86isTicket ;
	private bool AV84isRemito ;
	private bool AV85isResguardo ;
	private bool AV79isExportacion ;
	private bool AV78isCuentaAjena ;
	private bool AV156isBoleta ;
	private string AV178EmpImpFormatoDecimales ;
	private string AV151Varchar ;
	private string AV179ValorStrAux ;
	private string AV167MedPagDesc ;
	private SdtSDTRepImpresa AV129SDTRepImpresa ;
	private SdtSDTRepImpresa aP0_SDTRepImpresa ;
	private int aP1_Gx_line ;
	private int aP2_Gx_page ;
	private string aP3_Gx_out ;
	private SdtSDTCFE001 AV124SDTCFE001 ;
	private SdtSDTCFE001_MeioPagItem AV170SDTCFE001_MeioPag ;
	private GxSimpleCollection<string> AV140textos ;
}
}
