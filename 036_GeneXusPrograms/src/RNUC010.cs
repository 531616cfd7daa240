/*
 * Writes a spreadsheet that lists companies with their e-mail addresses and returns the file name
 * with an error code and description. The file name is built from the results of pnuc027 and
 * pnom019. If the file cannot be opened, the error is described through pcfe025 and logged through
 * S121, and the procedure stops. Otherwise the sheet is cleared and a bold four-column header is
 * written. Each company then takes one row for its RUC and name, with integration e-mails listed
 * down column 3 and other e-mails down column 4. The working row moves on past the longer of the
 * two lists.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.Services;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.XML;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Security;
using GeneXus.Encryption;
using GeneXus.Office;
namespace GeneXus.Programs
{
	public class rnuc010 : GXProcedure
	{
		public rnuc010( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Blank")  ;
		}

		public rnuc010( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// ErrorCode and ErrorDsc start empty; after a successful run they carry the spreadsheet's
		/// own ErrCode and ErrDescription from Save.
		/// </summary>
		public void execute( GXBaseCollection<SdtSDTEmpresasNoElectronicas_SDTEmpresasNoElectronicasItem> aP0_SDTEmpresasNoElectronicas ,
							 out string aP1_Filename ,
							 out short aP2_ErrorCode ,
							 out string aP3_ErrorDsc )
		{
			this.AV17SDTEmpresasNoElectronicas = aP0_SDTEmpresasNoElectronicas;
			this.AV15Filename = "" ;
			this.AV12ErrorCode = 0 ;
			this.AV13ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP1_Filename=this.AV15Filename;
			aP2_ErrorCode=this.AV12ErrorCode;
			aP3_ErrorDsc=this.AV13ErrorDsc;
		}

		/// <summary>
		/// Function-style wrapper that returns the error description, with the file name and error
		/// code as out parameters.
		/// </summary>
		public string executeUdp( GXBaseCollection<SdtSDTEmpresasNoElectronicas_SDTEmpresasNoElectronicasItem> aP0_SDTEmpresasNoElectronicas ,
								  out string aP1_Filename ,
								  out short aP2_ErrorCode )
		{
			execute(aP0_SDTEmpresasNoElectronicas, out aP1_Filename, out aP2_ErrorCode, out aP3_ErrorDsc);
			return AV13ErrorDsc ;
		}

		public void executeSubmit( GXBaseCollection<SdtSDTEmpresasNoElectronicas_SDTEmpresasNoElectronicasItem> aP0_SDTEmpresasNoElectronicas ,
								   out string aP1_Filename ,
								   out short aP2_ErrorCode ,
								   out string aP3_ErrorDsc )
		{
			rnuc010 objrnuc010;
			objrnuc010 = new rnuc010();
			objrnuc010.AV17SDTEmpresasNoElectronicas = aP0_SDTEmpresasNoElectronicas;
			objrnuc010.AV15Filename = "" ;
			objrnuc010.AV12ErrorCode = 0 ;
			objrnuc010.AV13ErrorDsc = "" ;
			objrnuc010.context.SetSubmitInitialConfig(context);
			objrnuc010.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objrnuc010);
			aP1_Filename=this.AV15Filename;
			aP2_ErrorCode=this.AV12ErrorCode;
			aP3_ErrorDsc=this.AV13ErrorDsc;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((rnuc010)stateInfo).executePrivate();
			}
			catch ( Exception e)
			{
				GXUtil.SaveToEventLog("Upgrades for " + "Versão 1.70.0.0" +" -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			AV12ErrorCode = 0;
			AV13ErrorDsc = "";
			GXt_char1 = AV15Filename;
			new pnuc027(context ).execute(  1, out  GXt_char1) ;
			GXt_char2 = AV15Filename;
			new pnom019(context ).execute( out  GXt_char2) ;
			// The full path is the pnuc027 result, called with 1, followed directly by the pnom019
			// result, with no separator added.
			AV15Filename = GXt_char1 + GXt_char2;
			AV14ExcelDocument.Open(AV15Filename);
			// When the open fails, the procedure sets code 197, takes its description from
			// pcfe025, appends the file name and the document's own error, logs the entry and
			// stops without writing anything.
			if ( AV14ExcelDocument.ErrCode != 0 )
			{
				AV12ErrorCode = 197;
				GXt_char2 = AV13ErrorDsc;
				new pcfe025(context ).execute(  AV12ErrorCode,  0, out  GXt_char2) ;
				AV13ErrorDsc = GXt_char2;
				AV13ErrorDsc = AV13ErrorDsc + " [" + AV11Diretorio + AV15Filename + "]";
				// ErrCode is formatted with two decimals and then trimmed, so a code of 5 appears
				// as "[5.00 - description]".
				AV13ErrorDsc = AV13ErrorDsc + " [" + StringUtil.Trim( StringUtil.Str( (decimal)(AV14ExcelDocument.ErrCode), 10, 2)) + " - " + AV14ExcelDocument.ErrDescription + "]";
				S121 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				cleanup();
				if (true) return;
			}
			// Whatever the opened file already held is cleared, so each run rewrites the sheet
			// from row 1.
			AV14ExcelDocument.Clear();
			AV14ExcelDocument.AutoFit = 1;
			// Row and column are 1-based; the header uses row 1 and columns 1 to 4, and S111
			// formats each cell before its text is written.
			AV21WorkingRow = 1;
			AV20WorkingCol = 1;
			/* Execute user subroutine: S111 */
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV14ExcelDocument.get_Cells((int)AV21WorkingRow, (int)AV20WorkingCol, 1, 1).Text = "RUT";
			AV20WorkingCol = (long)(AV20WorkingCol+1);
			/* Execute user subroutine: S111 */
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV14ExcelDocument.get_Cells((int)AV21WorkingRow, (int)AV20WorkingCol, 1, 1).Text = "RAZÓN SOCIAL";
			AV20WorkingCol = (long)(AV20WorkingCol+1);
			/* Execute user subroutine: S111 */
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV14ExcelDocument.get_Cells((int)AV21WorkingRow, (int)AV20WorkingCol, 1, 1).Text = "EMAILS DORRAVIA (INTEGRAÇÃO)";
			AV20WorkingCol = (long)(AV20WorkingCol+1);
			/* Execute user subroutine: S111 */
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV14ExcelDocument.get_Cells((int)AV21WorkingRow, (int)AV20WorkingCol, 1, 1).Text = "EMAILS DGI";
			AV20WorkingCol = (long)(AV20WorkingCol+1);
			// After the header, the column counter is not used again; the data cells name their
			// columns 1 to 4 directly.
			AV21WorkingRow = (long)(AV21WorkingRow+1);
			AV24GXV1 = 1;
			while ( AV24GXV1 <= AV17SDTEmpresasNoElectronicas.Count )
			{
				AV19SDTEmpresasNoElectronicasItem = ((SdtSDTEmpresasNoElectronicas_SDTEmpresasNoElectronicasItem)AV17SDTEmpresasNoElectronicas.Item(AV24GXV1));
				// Both e-mail columns start on the company's own row and move down independently.
				AV10AuxWorkingRowDorraVia = AV21WorkingRow;
				AV9AuxWorkingRowDGI = AV21WorkingRow;
				AV14ExcelDocument.get_Cells((int)AV21WorkingRow, 1, 1, 1).Text = AV19SDTEmpresasNoElectronicasItem.gxTpr_Ruc;
				AV14ExcelDocument.get_Cells((int)AV21WorkingRow, 2, 1, 1).Text = AV19SDTEmpresasNoElectronicasItem.gxTpr_Razonsocial;
				AV25GXV2 = 1;
				while ( AV25GXV2 <= AV19SDTEmpresasNoElectronicasItem.gxTpr_Email.Count )
				{
					AV18SDTEmpresasNoElectronicasEmailItem = ((SdtSDTEmpresasNoElectronicas_SDTEmpresasNoElectronicasItem_EmailItem)AV19SDTEmpresasNoElectronicasItem.gxTpr_Email.Item(AV25GXV2));
					AV16isImprimiuAoMenosUmEmail = true;
					// An e-mail flagged as integration goes to column 3 and any other goes to
					// column 4, each at the next free row of its own list.
					if ( AV18SDTEmpresasNoElectronicasEmailItem.gxTpr_Isemaildeintegracao )
					{
						AV14ExcelDocument.get_Cells((int)AV10AuxWorkingRowDorraVia, 3, 1, 1).Text = AV18SDTEmpresasNoElectronicasEmailItem.gxTpr_Email;
						AV10AuxWorkingRowDorraVia = (long)(AV10AuxWorkingRowDorraVia+1);
					}
					else
					{
						AV14ExcelDocument.get_Cells((int)AV9AuxWorkingRowDGI, 4, 1, 1).Text = AV18SDTEmpresasNoElectronicasEmailItem.gxTpr_Email;
						AV9AuxWorkingRowDGI = (long)(AV9AuxWorkingRowDGI+1);
					}
					AV25GXV2 = (int)(AV25GXV2+1);
				}
				// The next company starts at the larger of the two counters. For example, at row 2
				// with two integration e-mails and one other, the counters end at 4 and 3, so the
				// next row is 4. A company with no e-mails leaves both counters at 2 and the flag
				// false, so the next row is 3 and one blank row is left.
				if ( AV10AuxWorkingRowDorraVia > AV9AuxWorkingRowDGI )
				{
					if ( AV16isImprimiuAoMenosUmEmail )
					{
						AV21WorkingRow = AV10AuxWorkingRowDorraVia;
					}
					else
					{
						AV21WorkingRow = (long)(AV10AuxWorkingRowDorraVia+1);
					}
				}
				else
				{
					if ( AV16isImprimiuAoMenosUmEmail )
					{
						AV21WorkingRow = AV9AuxWorkingRowDGI;
					}
					else
					{
						AV21WorkingRow = (long)(AV9AuxWorkingRowDGI+1);
					}
				}
				// The flag is reset here because it is set inside the e-mail loop and must not
				// carry over to the next company.
				AV16isImprimiuAoMenosUmEmail = false;
				AV24GXV1 = (int)(AV24GXV1+1);
			}
			// Save's ErrCode and ErrDescription become the outputs, so a failed save is reported
			// to the caller rather than thrown.
			AV14ExcelDocument.Save();
			AV12ErrorCode = AV14ExcelDocument.ErrCode;
			AV13ErrorDsc = AV14ExcelDocument.ErrDescription;
			cleanup();
		}

		/// <summary>
		/// Makes the cell at the current row and column bold at size 13; the header relies on this
		/// before each title is written.
		/// </summary>
		protected void S111( )
		{
			/* 'FONTE EM NEGRITO' Routine */
			returnInSub = false;
			AV14ExcelDocument.get_Cells((int)AV21WorkingRow, (int)AV20WorkingCol, 1, 1).Bold = 1;
			AV14ExcelDocument.get_Cells((int)AV21WorkingRow, (int)AV20WorkingCol, 1, 1).Size = 13;
		}

		/// <summary>
		/// Logs the current error code and description together with the program name held in
		/// AV26Pgmname.
		/// </summary>
		protected void S121( )
		{
			/* 'REGISTRAR ERRO' Routine */
			new plog004(context ).execute(  AV8EmpCodigo,  13,  AV12ErrorCode,  AV13ErrorDsc,  AV26Pgmname,  1) ;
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			GXt_char1 = "";
			AV14ExcelDocument = new GeneXus.Office.ExcelDocumentI();
			GXt_char2 = "";
			AV11Diretorio = "";
			AV19SDTEmpresasNoElectronicasItem = new SdtSDTEmpresasNoElectronicas_SDTEmpresasNoElectronicasItem(context);
			AV18SDTEmpresasNoElectronicasEmailItem = new SdtSDTEmpresasNoElectronicas_SDTEmpresasNoElectronicasItem_EmailItem(context);
			AV26Pgmname = "";
			// The program name is fixed as "RNUC010" so that log entries from S121 identify this
			// procedure.
			AV26Pgmname = "RNUC010";
			/* GeneXus formulas. */
			AV26Pgmname = "RNUC010";
			context.Gx_err = 0;
		}

		private short AV12ErrorCode ;
		private int AV24GXV1 ;
		private int AV25GXV2 ;
		private long AV21WorkingRow ;
		private long AV20WorkingCol ;
		private long AV10AuxWorkingRowDorraVia ;
		private long AV9AuxWorkingRowDGI ;
		private long AV8EmpCodigo ;
		private string GXt_char1 ;
		private string GXt_char2 ;
		private string AV26Pgmname ;
		private bool returnInSub ;
		private bool AV16isImprimiuAoMenosUmEmail ;
		private string AV13ErrorDsc ;
		private string AV15Filename ;
		private string AV11Diretorio ;
		private string aP1_Filename ;
		private short aP2_ErrorCode ;
		private string aP3_ErrorDsc ;
		private GeneXus.Office.ExcelDocumentI AV14ExcelDocument ;
		private GXBaseCollection<SdtSDTEmpresasNoElectronicas_SDTEmpresasNoElectronicasItem> AV17SDTEmpresasNoElectronicas ;
		private SdtSDTEmpresasNoElectronicas_SDTEmpresasNoElectronicasItem AV19SDTEmpresasNoElectronicasItem ;
		private SdtSDTEmpresasNoElectronicas_SDTEmpresasNoElectronicasItem_EmailItem AV18SDTEmpresasNoElectronicasEmailItem ;
	}

}
