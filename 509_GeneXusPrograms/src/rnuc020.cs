/*
 * Writes an .xlsx report of document counts for each SDT_BilhetagemSocio item over a date range,
 * and returns the file's directory, name, and an error code and text. ExecutePrivate builds the
 * file name from the two dates, gets the directory from pnuc027 and opens the workbook; if opening
 * fails, it logs through S111 and returns early. Otherwise it writes a styled title in row 1, a
 * header row two rows below styled by S131, then one row for each docs entry of each item, and
 * saves. S121 and S131 style whatever cell AV20WorkingRow and AV19WorkingCol point at, so that
 * position must be set before each call.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using GeneXus.Office;
using GeneXus.Utils;
using GeneXus.Mail;
using System.Xml.Serialization;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
	public class rnuc020 : GXProcedure {
		/// <summary>
		/// Stand-alone constructor: it creates its own context and sets IsMain, so cleanup also
		/// closes connections.
		/// </summary>
		public rnuc020( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Constructor for calls from another procedure: it shares the caller's context and leaves
		/// connection closing to that caller.
		/// </summary>
		public rnuc020( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The outputs start empty and are copied back from the fields after ExecutePrivate
		/// returns.
		/// </summary>
		public void execute( GXBaseCollection<SdtSDT_BilhetagemSocio_SDT_BilhetagemSocioItem> aP0_SDT_BilhetagemSocio ,
                           DateTime aP1_iniDate ,
                           DateTime aP2_finDate ,
                           out short aP3_ErrorCode ,
                           out string aP4_ErrorDsc ,
                           out string aP5_Diretorio ,
                           out string aP6_Filename )
		{
			this.AV16SDT_BilhetagemSocio = aP0_SDT_BilhetagemSocio;
			this.AV15iniDate = aP1_iniDate;
			this.AV14finDate = aP2_finDate;
			this.AV10ErrorCode = 0 ;
			this.AV11ErrorDsc = "" ;
			this.AV8Diretorio = "" ;
			this.AV13Filename = "" ;
			initialize();
			ExecutePrivate();
			aP3_ErrorCode=this.AV10ErrorCode;
			aP4_ErrorDsc=this.AV11ErrorDsc;
			aP5_Diretorio=this.AV8Diretorio;
			aP6_Filename=this.AV13Filename;
		}

		/// <summary>
		/// Runs the same steps as execute, but the file name comes back as the return value instead
		/// of through a sixth out argument.
		/// </summary>
		public string executeUdp( GXBaseCollection<SdtSDT_BilhetagemSocio_SDT_BilhetagemSocioItem> aP0_SDT_BilhetagemSocio ,
                                DateTime aP1_iniDate ,
                                DateTime aP2_finDate ,
                                out short aP3_ErrorCode ,
                                out string aP4_ErrorDsc ,
                                out string aP5_Diretorio )
		{
			this.AV16SDT_BilhetagemSocio = aP0_SDT_BilhetagemSocio;
			this.AV15iniDate = aP1_iniDate;
			this.AV14finDate = aP2_finDate;
			this.AV10ErrorCode = 0 ;
			this.AV11ErrorDsc = "" ;
			this.AV8Diretorio = "" ;
			this.AV13Filename = "" ;
			initialize();
			ExecutePrivate();
			aP3_ErrorCode=this.AV10ErrorCode;
			aP4_ErrorDsc=this.AV11ErrorDsc;
			aP5_Diretorio=this.AV8Diretorio;
			aP6_Filename=this.AV13Filename;
			return AV13Filename ;
		}

		/// <summary>
		/// Runs through SubmitImpl; the out values are read from the fields right after it returns.
		/// </summary>
		public void executeSubmit( GXBaseCollection<SdtSDT_BilhetagemSocio_SDT_BilhetagemSocioItem> aP0_SDT_BilhetagemSocio ,
                                 DateTime aP1_iniDate ,
                                 DateTime aP2_finDate ,
                                 out short aP3_ErrorCode ,
                                 out string aP4_ErrorDsc ,
                                 out string aP5_Diretorio ,
                                 out string aP6_Filename )
		{
			this.AV16SDT_BilhetagemSocio = aP0_SDT_BilhetagemSocio;
			this.AV15iniDate = aP1_iniDate;
			this.AV14finDate = aP2_finDate;
			this.AV10ErrorCode = 0 ;
			this.AV11ErrorDsc = "" ;
			this.AV8Diretorio = "" ;
			this.AV13Filename = "" ;
			SubmitImpl();
			aP3_ErrorCode=this.AV10ErrorCode;
			aP4_ErrorDsc=this.AV11ErrorDsc;
			aP5_Diretorio=this.AV8Diretorio;
			aP6_Filename=this.AV13Filename;
		}

		protected override void ExecutePrivate( )
		{
			AV10ErrorCode = 0 ;
			AV11ErrorDsc = "" ;
			// The name is BilhetagemPorSocio_, then the start date, an underscore, the end date
			// and .xlsx, with each date formatted by DToC using '/' separators. The next line
			// turns every '/' into '_' so the dates add no path separators.
			AV13Filename = "BilhetagemPorSocio_" + StringUtil.Trim( context.localUtil.DToC( AV15iniDate, 2, "/")) + "_" + StringUtil.Trim( context.localUtil.DToC( AV14finDate, 2, "/")) + ".xlsx";
			AV13Filename = StringUtil.StringReplace( AV13Filename, "/", "_");
			GXt_char1 = AV8Diretorio;
			// pnuc027 with argument 2 supplies the directory. It is joined to the file name with
			// no separator in between, so it has to end with one.
			new pnuc027(context ).execute(  2, out  GXt_char1) ;
			AV8Diretorio = GXt_char1;
			AV12ExcelDocument.Open(AV8Diretorio + AV13Filename);
			// A nonzero ErrCode from Open returns error 197 with text from pcfe025, extended with
			// the full path and the workbook's own code and description. The error is logged
			// through S111 and the run stops before anything is written.
			if ( AV12ExcelDocument.ErrCode != 0 )
			{
				AV10ErrorCode = 197;
				GXt_char1 = AV11ErrorDsc;
				new pcfe025(context ).execute(  AV10ErrorCode,  0,  out GXt_char1) ;
				AV11ErrorDsc = GXt_char1;
				AV11ErrorDsc = AV11ErrorDsc + " [" + AV8Diretorio + AV13Filename + "]";
				// Str with length 10 and 2 decimals, then trimmed, so an ErrCode of 5 shows as
				// 5.00.
				AV11ErrorDsc = AV11ErrorDsc + " [" + StringUtil.Trim( StringUtil.Str( (decimal)(AV12ExcelDocument.ErrCode), 10, 2)) + " - " + AV12ExcelDocument.ErrDescription + "]";
				S111 ();
				if (returnInSub) { cleanup(); return; }
				cleanup();
				return  ;
			}
			AV12ExcelDocument.Clear();
			/* Excel format */
			AV12ExcelDocument.AutoFit = 1;
			// The sheet is named with AV21Pgmdesc, which initialize sets.
			AV12ExcelDocument.RenameSheet(AV21Pgmdesc);
			AV20WorkingRow = 1;
			AV19WorkingCol = 1;
			/* Execute user subroutine: 'TITLEBOLD' */
			S121 ();
			if (returnInSub) { cleanup(); return; }
			// The title joins the program description, the start date, the word hasta and the end
			// date in row 1, column 1, after S121 has made that cell bold at size 15.
			AV12ExcelDocument.get_Cells((int)AV20WorkingRow, (int)AV19WorkingCol, 1, 1).Text = AV21Pgmdesc + " " + StringUtil.Trim( context.localUtil.DToC( AV15iniDate, 2, "/")) + " hasta " + StringUtil.Trim( context.localUtil.DToC( AV14finDate, 2, "/"));
			// Row 3 holds the headers: each header cell is styled by S131 first, then given its
			// text, and then the column moves right, which fills columns 1 to 6.
			AV20WorkingRow = (long)(AV20WorkingRow+2);
			S131 ();
			if (returnInSub) { cleanup(); return; }
			AV12ExcelDocument.get_Cells((int)AV20WorkingRow, (int)AV19WorkingCol, 1, 1).Text = "Chave de Socio";
			AV19WorkingCol = (long)(AV19WorkingCol+1);
			S131 ();
			if (returnInSub) { cleanup(); return; }
			AV12ExcelDocument.get_Cells((int)AV20WorkingRow, (int)AV19WorkingCol, 1, 1).Text = "Nome Socio";
			AV19WorkingCol = (long)(AV19WorkingCol+1);
			S131 ();
			if (returnInSub) { cleanup(); return; }
			AV12ExcelDocument.get_Cells((int)AV20WorkingRow, (int)AV19WorkingCol, 1, 1).Text = "RUT Socio";
			AV19WorkingCol = (long)(AV19WorkingCol+1);
			S131 ();
			if (returnInSub) { cleanup(); return; }
			AV12ExcelDocument.get_Cells((int)AV20WorkingRow, (int)AV19WorkingCol, 1, 1).Text = "Tipo Documento";
			AV19WorkingCol = (long)(AV19WorkingCol+1);
			S131 ();
			if (returnInSub) { cleanup(); return; }
			AV12ExcelDocument.get_Cells((int)AV20WorkingRow, (int)AV19WorkingCol, 1, 1).Text = "Descricao tipo doc.";
			AV19WorkingCol = (long)(AV19WorkingCol+1);
			S131 ();
			if (returnInSub) { cleanup(); return; }
			AV12ExcelDocument.get_Cells((int)AV20WorkingRow, (int)AV19WorkingCol, 1, 1).Text = "Total Autorizados";
			AV19WorkingCol = (long)(AV19WorkingCol+1);
			// Data starts on row 4 with the column reset to 1; the loop writes the other columns
			// as offsets from that column.
			AV20WorkingRow = (long)(AV20WorkingRow+1);
			AV19WorkingCol = 1;
			AV22GXV1 = 1;
			// Both collections are 1-based. Each docs entry of each item becomes one row, with the
			// item's key, name and RUC repeated on every row, so an item with an empty Docs
			// collection produces no row. Example: two items with 3 and 2 docs fill rows 4 to 8.
			while ( AV22GXV1 <= AV16SDT_BilhetagemSocio.Count )
			{
				AV17SDT_BilhetagemSocio_item = ((SdtSDT_BilhetagemSocio_SDT_BilhetagemSocioItem)AV16SDT_BilhetagemSocio.Item(AV22GXV1));
				AV23GXV2 = 1;
				while ( AV23GXV2 <= AV17SDT_BilhetagemSocio_item.gxTpr_Docs.Count )
				{
					AV18SDT_BilhetagemSocio_item_docs = ((SdtSDT_BilhetagemSocio_SDT_BilhetagemSocioItem_docsItem)AV17SDT_BilhetagemSocio_item.gxTpr_Docs.Item(AV23GXV2));
					AV12ExcelDocument.get_Cells((int)AV20WorkingRow, (int)AV19WorkingCol, 1, 1).Text = AV17SDT_BilhetagemSocio_item.gxTpr_Socclavesocio;
					AV12ExcelDocument.get_Cells((int)AV20WorkingRow, (int)(AV19WorkingCol+1), 1, 1).Text = AV17SDT_BilhetagemSocio_item.gxTpr_Socrazaosocial;
					AV12ExcelDocument.get_Cells((int)AV20WorkingRow, (int)(AV19WorkingCol+2), 1, 1).Text = AV17SDT_BilhetagemSocio_item.gxTpr_Socruc;
					AV12ExcelDocument.get_Cells((int)AV20WorkingRow, (int)(AV19WorkingCol+3), 1, 1).Number = (double)(AV18SDT_BilhetagemSocio_item_docs.gxTpr_Cfetipo);
					// Column 5 holds the description that gxdomaintpcomprovante gives for the
					// numeric type written in column 4.
					AV12ExcelDocument.get_Cells((int)AV20WorkingRow, (int)(AV19WorkingCol+4), 1, 1).Text = gxdomaintpcomprovante.getDescription(context,AV18SDT_BilhetagemSocio_item_docs.gxTpr_Cfetipo);
					AV12ExcelDocument.get_Cells((int)AV20WorkingRow, (int)(AV19WorkingCol+5), 1, 1).Number = (double)(AV18SDT_BilhetagemSocio_item_docs.gxTpr_Cfeqtd);
					AV20WorkingRow = (long)(AV20WorkingRow+1);
					AV23GXV2 = (int)(AV23GXV2+1);
				}
				AV22GXV1 = (int)(AV22GXV1+1);
			}
			// The result of Save becomes the procedure's result: ErrCode and ErrDescription are
			// returned unchanged, so a caller checks for code 0.
			AV12ExcelDocument.Save();
			AV10ErrorCode = AV12ExcelDocument.ErrCode;
			AV11ErrorDsc = AV12ExcelDocument.ErrDescription;
			cleanup();
		}

		/// <summary>
		/// Logs the current error code and text through plog004, together with AV9EmpCodigo, the
		/// fixed values 13 and 1, and the program name RNUC020.
		/// </summary>
		protected void S111( )
		{
			/* 'SALVARLOG' Routine */
			returnInSub = false;
			new plog004(context ).execute(  AV9EmpCodigo,  13,  AV10ErrorCode,  AV11ErrorDsc,  AV24Pgmname,  1) ;
		}

		/// <summary>
		/// Sets bold and size 15 on the cell at the current row and column; used for the title.
		/// </summary>
		protected void S121( )
		{
			/* 'TITLEBOLD' Routine */
			returnInSub = false;
			AV12ExcelDocument.get_Cells((int)AV20WorkingRow, (int)AV19WorkingCol, 1, 1).Bold = 1;
			AV12ExcelDocument.get_Cells((int)AV20WorkingRow, (int)AV19WorkingCol, 1, 1).Size = 15;
		}

		/// <summary>
		/// Sets italic, bold and size 13 on the current cell; used for each header.
		/// </summary>
		protected void S131( )
		{
			/* 'TITLEITALICBOLD' Routine */
			returnInSub = false;
			AV12ExcelDocument.get_Cells((int)AV20WorkingRow, (int)AV19WorkingCol, 1, 1).Italic = 1;
			AV12ExcelDocument.get_Cells((int)AV20WorkingRow, (int)AV19WorkingCol, 1, 1).Bold = 1;
			AV12ExcelDocument.get_Cells((int)AV20WorkingRow, (int)AV19WorkingCol, 1, 1).Size = 13;
		}

		/// <summary>
		/// No commit happens here: only cursors and, for a main run, connections are closed before
		/// ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Sets the program name and description used for the sheet name, the title and the log,
		/// and creates a new workbook object for each run through execute or executeUdp.
		/// </summary>
		public override void initialize( )
		{
			AV11ErrorDsc = "";
			AV8Diretorio = "";
			AV13Filename = "";
			AV12ExcelDocument = new ExcelDocumentI();
			GXt_char1 = "";
			AV21Pgmdesc = "";
			AV17SDT_BilhetagemSocio_item = new SdtSDT_BilhetagemSocio_SDT_BilhetagemSocioItem(context);
			AV18SDT_BilhetagemSocio_item_docs = new SdtSDT_BilhetagemSocio_SDT_BilhetagemSocioItem_docsItem(context);
			AV24Pgmname = "";
			/* GeneXus formulas. */
			AV24Pgmname = "RNUC020";
			AV21Pgmdesc = "Relatorio Billhetagem por socio";
		}

		private short AV10ErrorCode ;
		private long AV9EmpCodigo ;
		private int AV22GXV1 ;
		private int AV23GXV2 ;
		/// <summary>
		/// Current write position in the sheet, 1-based; row and column advance as the title,
		/// headers and data are written.
		/// </summary>
		private long AV20WorkingRow ;
		private long AV19WorkingCol ;
		private string AV11ErrorDsc ;
		private string AV8Diretorio ;
		private string AV13Filename ;
		private string GXt_char1 ;
		private DateTime AV15iniDate ;
		private DateTime AV14finDate ;
		private bool returnInSub ;
		private string AV21Pgmdesc ;
		private string AV24Pgmname ;
		private ExcelDocumentI AV12ExcelDocument ;
		private GXBaseCollection<SdtSDT_BilhetagemSocio_SDT_BilhetagemSocioItem> AV16SDT_BilhetagemSocio ;
		private SdtSDT_BilhetagemSocio_SDT_BilhetagemSocioItem AV17SDT_BilhetagemSocio_item ;
		private SdtSDT_BilhetagemSocio_SDT_BilhetagemSocioItem_docsItem AV18SDT_BilhetagemSocio_item_docs ;
		private short aP3_ErrorCode ;
		private string aP4_ErrorDsc ;
		private string aP5_Diretorio ;
		private string aP6_Filename ;
	}

}
