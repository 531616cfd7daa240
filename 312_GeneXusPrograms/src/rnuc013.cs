/*
 * Builds a spreadsheet from a list of receptor items passed in by the caller, then saves it and
 * reports the result through an error code and description. The file name comes from pnom021,
 * given the RUC, and the directory from pnuc027, called with 2. Any file already at that path is
 * deleted before the Excel document is opened. The sheet gets a header row of fourteen bold
 * 10-point labels, then one row of fourteen italic cells per item. ExecutePrivate moves a shared
 * row/column cursor, and the routines S111 and S121 format whatever cell that cursor points at.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class rnuc013 : GXProcedure {
		/// <summary>
		/// Standalone constructor: creates its own context, loads the data stores and sets IsMain,
		/// so cleanup also closes that context's connections.
		/// </summary>
		public rnuc013( )
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Constructor for calls from another program: it reuses the caller's context and leaves
		/// IsMain false, so cleanup does not close that context's connections.
		/// </summary>
		public rnuc013( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Copies the inputs into fields and resets the outputs to 0 and empty strings. It then
		/// runs initialize and ExecutePrivate synchronously and copies the code, description,
		/// directory and file name back out. When Open fails, the code is 197 and the path is
		/// appended to the description.
		/// </summary>
		public void execute( string aP0_RUC ,
							 SdtSDTReceptoresDigitacion aP1_SDTReceptoresDigitacion ,
							 out short aP2_ErrorCode ,
							 out string aP3_ErrorDsc ,
							 out string aP4_Diretorio ,
							 out string aP5_Filename )
		{
			this.AV18RUC = aP0_RUC;
			this.AV37SDTReceptoresDigitacion = aP1_SDTReceptoresDigitacion;
			this.AV10ErrorCode = 0 ;
			this.AV11ErrorDsc = "" ;
			this.AV8Diretorio = "" ;
			this.AV13Filename = "" ;
			initialize();
			ExecutePrivate();
			aP2_ErrorCode=this.AV10ErrorCode;
			aP3_ErrorDsc=this.AV11ErrorDsc;
			aP4_Diretorio=this.AV8Diretorio;
			aP5_Filename=this.AV13Filename;
		}

		/// <summary>
		/// Same as execute, but hands the file name back as the return value instead of an out
		/// parameter. The field aP5_Filename fills the unused out slot, and AV13Filename holds the
		/// same value.
		/// </summary>
		public string executeUdp( string aP0_RUC ,
								  SdtSDTReceptoresDigitacion aP1_SDTReceptoresDigitacion ,
								  out short aP2_ErrorCode ,
								  out string aP3_ErrorDsc ,
								  out string aP4_Diretorio )
		{
			execute(aP0_RUC, aP1_SDTReceptoresDigitacion, out aP2_ErrorCode, out aP3_ErrorDsc, out aP4_Diretorio, out aP5_Filename);
			return AV13Filename ;
		}

		/// <summary>
		/// Sets the same fields as execute but runs through SubmitImpl instead of calling
		/// initialize and ExecutePrivate directly. The outputs are read from the fields as soon as
		/// SubmitImpl returns.
		/// </summary>
		public void executeSubmit( string aP0_RUC ,
								   SdtSDTReceptoresDigitacion aP1_SDTReceptoresDigitacion ,
								   out short aP2_ErrorCode ,
								   out string aP3_ErrorDsc ,
								   out string aP4_Diretorio ,
								   out string aP5_Filename )
		{
			this.AV18RUC = aP0_RUC;
			this.AV37SDTReceptoresDigitacion = aP1_SDTReceptoresDigitacion;
			this.AV10ErrorCode = 0 ;
			this.AV11ErrorDsc = "" ;
			this.AV8Diretorio = "" ;
			this.AV13Filename = "" ;
			SubmitImpl();
			aP2_ErrorCode=this.AV10ErrorCode;
			aP3_ErrorDsc=this.AV11ErrorDsc;
			aP4_Diretorio=this.AV8Diretorio;
			aP5_Filename=this.AV13Filename;
		}

		protected override void ExecutePrivate( )
		{
			AV10ErrorCode = 0 ;
			AV11ErrorDsc = "" ;
			// GXt_char1 is a scratch slot for the out parameters of called procedures: it is
			// seeded from the target field, passed out, then copied back.
			GXt_char1 = AV13Filename;
			new pnom021(context ).execute( AV18RUC, out  GXt_char1) ;
			AV13Filename = GXt_char1;
			GXt_char1 = AV8Diretorio;
			new pnuc027(context ).execute( 2, out  GXt_char1) ;
			AV8Diretorio = GXt_char1;
			// No separator is inserted between directory and file name, so the directory from
			// pnuc027 needs a trailing separator for the path to be right.
			AV32File.Source = AV8Diretorio + AV13Filename;
			// Removing an existing file at the same path keeps the export from opening a previous
			// file.
			if ( AV32File.Exists() )
			{
				AV32File.Delete();
			}
			AV12ExcelDocument.Open(AV8Diretorio+AV13Filename);
			// Any nonzero error from Open stops the export. The code is set to 197 and the text
			// comes from pcfe025. The path is then appended in brackets, followed by the
			// document's error number, formatted to two decimals (5 becomes "5.00"), and its error
			// text.
			if ( AV12ExcelDocument.ErrCode != 0 )
			{
				AV10ErrorCode = 197;
				GXt_char1 = AV11ErrorDsc;
				new pcfe025(context ).execute( AV10ErrorCode, 0L, out  GXt_char1) ;
				AV11ErrorDsc = GXt_char1;
				AV11ErrorDsc = AV11ErrorDsc + " [" + AV8Diretorio + AV13Filename + "]";
				AV11ErrorDsc = AV11ErrorDsc + " [" + StringUtil.Trim( StringUtil.Str( (decimal)(AV12ExcelDocument.ErrCode), 10, 2)) + " - " + AV12ExcelDocument.ErrDescription + "]";
				this.cleanup();
				if (true) return;
			}
			// Clear, AutoFit and the sheet rename run only after a successful open. The sheet name
			// is the fixed text set in initialize.
			AV12ExcelDocument.Clear();
			AV12ExcelDocument.AutoFit = 1;
			AV12ExcelDocument.RenameSheet(AV39Pgmdesc);
			// Row and column are 1-based cell coordinates. The header starts at row 1, column 1,
			// and each label moves one column right, ending at column 14 with no final increment.
			AV16WorkingRow = 1;
			AV15WorkingCol = 1;
			// The formatting is applied to the current cell before its text is written, so the
			// bold 10-point style lands on the cell the next line fills.
			S111 ();
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			AV12ExcelDocument.get_Cells( (int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Text = "Razón Social";
			AV15WorkingCol = (long)(AV15WorkingCol+1);
			S111 ();
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			AV12ExcelDocument.get_Cells( (int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Text = "Tipo de Documento";
			AV15WorkingCol = (long)(AV15WorkingCol+1);
			S111 ();
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			AV12ExcelDocument.get_Cells( (int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Text = "Descripción del tipo del doc.";
			AV15WorkingCol = (long)(AV15WorkingCol+1);
			S111 ();
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			AV12ExcelDocument.get_Cells( (int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Text = "N° del documento";
			AV15WorkingCol = (long)(AV15WorkingCol+1);
			S111 ();
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			AV12ExcelDocument.get_Cells( (int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Text = "Direccíon";
			AV15WorkingCol = (long)(AV15WorkingCol+1);
			S111 ();
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			AV12ExcelDocument.get_Cells( (int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Text = "Departamento";
			AV15WorkingCol = (long)(AV15WorkingCol+1);
			S111 ();
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			AV12ExcelDocument.get_Cells( (int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Text = "Ciudad";
			AV15WorkingCol = (long)(AV15WorkingCol+1);
			S111 ();
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			AV12ExcelDocument.get_Cells( (int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Text = "Código Postal";
			AV15WorkingCol = (long)(AV15WorkingCol+1);
			S111 ();
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			AV12ExcelDocument.get_Cells( (int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Text = "País";
			AV15WorkingCol = (long)(AV15WorkingCol+1);
			S111 ();
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			AV12ExcelDocument.get_Cells( (int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Text = "País de dirección del receptor";
			AV15WorkingCol = (long)(AV15WorkingCol+1);
			S111 ();
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			AV12ExcelDocument.get_Cells( (int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Text = "Lugar de Destino de la Entrega";
			AV15WorkingCol = (long)(AV15WorkingCol+1);
			S111 ();
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			AV12ExcelDocument.get_Cells( (int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Text = "E-mail";
			AV15WorkingCol = (long)(AV15WorkingCol+1);
			S111 ();
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			AV12ExcelDocument.get_Cells( (int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Text = "Información adicional";
			AV15WorkingCol = (long)(AV15WorkingCol+1);
			S111 ();
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			AV12ExcelDocument.get_Cells( (int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Text = "Código interno";
			// One-based index over the receptor list. Each item starts a new row, beginning at row
			// 2, with the column reset to 1. An empty list leaves only the header row before Save.
			AV40GXV1 = 1;
			while ( AV40GXV1 <= AV37SDTReceptoresDigitacion.gxTpr_Receptores.Count )
			{
				AV38Item = ((SdtSDTReceptoresDigitacion_ReceptoresItem)AV37SDTReceptoresDigitacion.gxTpr_Receptores.Item(AV40GXV1));
				AV15WorkingCol = 1;
				AV16WorkingRow = (long)(AV16WorkingRow+1);
				S121 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV12ExcelDocument.get_Cells( (int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Text = AV38Item.gxTpr_Cadrcprazsocial;
				AV15WorkingCol = (long)(AV15WorkingCol+1);
				S121 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				// Document type and postal code are written as numbers through a double cast.
				// Every other column is written as text.
				AV12ExcelDocument.get_Cells( (int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Number = (double)(AV38Item.gxTpr_Cadrcptipdoc);
				AV15WorkingCol = (long)(AV15WorkingCol+1);
				S121 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV12ExcelDocument.get_Cells( (int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Text = AV38Item.gxTpr_Cadrcptipdocdsc;
				AV15WorkingCol = (long)(AV15WorkingCol+1);
				S121 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV12ExcelDocument.get_Cells( (int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Text = AV38Item.gxTpr_Cadrcpnrodocumento;
				AV15WorkingCol = (long)(AV15WorkingCol+1);
				S121 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV12ExcelDocument.get_Cells( (int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Text = AV38Item.gxTpr_Cadrcpendereco;
				AV15WorkingCol = (long)(AV15WorkingCol+1);
				S121 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV12ExcelDocument.get_Cells( (int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Text = AV38Item.gxTpr_Cadrcpdepartamento;
				AV15WorkingCol = (long)(AV15WorkingCol+1);
				S121 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV12ExcelDocument.get_Cells( (int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Text = AV38Item.gxTpr_Cadrcpcidade;
				AV15WorkingCol = (long)(AV15WorkingCol+1);
				S121 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV12ExcelDocument.get_Cells( (int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Number = (double)(AV38Item.gxTpr_Cadrcpcodpostal);
				AV15WorkingCol = (long)(AV15WorkingCol+1);
				S121 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV12ExcelDocument.get_Cells( (int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Text = AV38Item.gxTpr_Cadrcpcodpais;
				AV15WorkingCol = (long)(AV15WorkingCol+1);
				S121 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV12ExcelDocument.get_Cells( (int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Text = AV38Item.gxTpr_Cadrcpendpais;
				AV15WorkingCol = (long)(AV15WorkingCol+1);
				S121 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV12ExcelDocument.get_Cells( (int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Text = AV38Item.gxTpr_Cadrcpenddstentrega;
				AV15WorkingCol = (long)(AV15WorkingCol+1);
				S121 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV12ExcelDocument.get_Cells( (int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Text = AV38Item.gxTpr_Cadrcpemail;
				AV15WorkingCol = (long)(AV15WorkingCol+1);
				S121 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV12ExcelDocument.get_Cells( (int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Text = AV38Item.gxTpr_Cadrcpinfoadicional;
				AV15WorkingCol = (long)(AV15WorkingCol+1);
				S121 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV12ExcelDocument.get_Cells( (int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Text = AV38Item.gxTpr_Cadrcpcodinterno;
				// This increment is undone by the column reset at the next item, so it has no
				// effect on later rows.
				AV15WorkingCol = (long)(AV15WorkingCol+1);
				AV40GXV1 = (int)(AV40GXV1+1);
			}
			// Save's error code and description become the outputs, so the caller sees the
			// document's own status for the save.
			AV12ExcelDocument.Save();
			AV10ErrorCode = AV12ExcelDocument.ErrCode;
			AV11ErrorDsc = AV12ExcelDocument.ErrDescription;
			this.cleanup();
		}

		/// <summary>
		/// Makes the cell at the shared row/column position bold at size 10, so the caller must set
		/// the position first. It always sets returnInSub to false.
		/// </summary>
		protected void S111( )
		{
			/* 'BOLD10COL' Routine */
			returnInSub = false;
			AV12ExcelDocument.get_Cells( (int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Bold = 1;
			AV12ExcelDocument.get_Cells( (int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Size = 10;
		}

		/// <summary>
		/// Sets italics on the cell at the shared row/column position and, like S111, always sets
		/// returnInSub to false.
		/// </summary>
		protected void S121( )
		{
			/* 'FONTITALIC' Routine */
			returnInSub = false;
			AV12ExcelDocument.get_Cells( (int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Italic = 1;
		}

		/// <summary>
		/// Runs on every exit path, including the early returns. It closes cursors, closes the
		/// context's connections only when this instance created that context, then calls ExitApp.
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
		/// Creates a file helper based on the context's physical path and a new Excel document for
		/// each run. It also sets the sheet name that ExecutePrivate passes to RenameSheet.
		/// </summary>
		public override void initialize( )
		{
			AV11ErrorDsc = "";
			AV8Diretorio = "";
			AV13Filename = "";
			AV32File = new GxFile(context.GetPhysicalPath());
			AV12ExcelDocument = new GeneXus.Office.ExcelDocumentI();
			GXt_char1 = "";
			AV39Pgmdesc = "";
			AV38Item = new SdtSDTReceptoresDigitacion_ReceptoresItem(context);
			AV39Pgmdesc = "ct_Exportação de receptores";
			AV39Pgmdesc = "ct_Exportação de receptores";
		}

		private short AV10ErrorCode ;
		/// <summary>
		/// One-based position in the receptor list, compared against its Count on each pass.
		/// </summary>
		private int AV40GXV1 ;
		/// <summary>
		/// Current cell row and column, shared by ExecutePrivate, S111 and S121.
		/// </summary>
		private long AV16WorkingRow ;
		private long AV15WorkingCol ;
		private string AV18RUC ;
		private string GXt_char1 ;
		private string AV39Pgmdesc ;
		/// <summary>
		/// Set to false by both formatting routines and checked after each of their calls to decide
		/// on an early return through cleanup.
		/// </summary>
		private bool returnInSub ;
		private string AV11ErrorDsc ;
		private string AV8Diretorio ;
		private string AV13Filename ;
		private GeneXus.Office.ExcelDocumentI AV12ExcelDocument ;
		private GxFile AV32File ;
		private SdtSDTReceptoresDigitacion AV37SDTReceptoresDigitacion ;
		private SdtSDTReceptoresDigitacion_ReceptoresItem AV38Item ;
		/// <summary>
		/// Fields named like the out parameters. Of these, only aP5_Filename is used, as the out
		/// target inside executeUdp.
		/// </summary>
		private short aP2_ErrorCode ;
		private string aP3_ErrorDsc ;
		private string aP4_Diretorio ;
		private string aP5_Filename ;
	}

}
