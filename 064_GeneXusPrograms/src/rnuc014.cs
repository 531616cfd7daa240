/*
 * Writes a list of typed-in items to a new spreadsheet file and reports the result through error
 * outputs. ExecutePrivate gets the file name from pnom022 using the RUC and the directory from
 * pnuc027, deletes any file already at that path and opens the document. It then writes a bold
 * header row of 18 titles, followed by one italic row per item: eight fixed fields, then a
 * type/code pair for each code that pdig050 returns for the item. S111 and S121 style the cell at
 * the current WorkingRow and WorkingCol, so each must run after the position is set and before the
 * value is written.
 */
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Db;
using GeneXus.Office;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs
{
   public class rnuc014 : GXProcedure
   {
      /// <summary>
      /// Used when the procedure runs on its own: it creates and owns a context, so IsMain makes
      /// cleanup close that context's connections.
      /// </summary>
      public rnuc014( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Used when another program calls this one; the caller's context and its connections stay
      /// open after cleanup.
      /// </summary>
      public rnuc014( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Inputs are copied into fields and outputs are reset before initialize, because
      /// ExecutePrivate reads and writes only those fields. The outputs are copied back after it
      /// returns.
      /// </summary>
      public void execute( string aP0_RUC ,
                           SdtSDTItensDigitacion aP1_SDTItensDigitacion ,
                           out short aP2_ErrorCode ,
                           out string aP3_ErrorDsc ,
                           out string aP4_Diretorio ,
                           out string aP5_Filename )
      {
         this.AV18RUC = aP0_RUC;
         this.AV38SDTItensDigitacion = aP1_SDTItensDigitacion;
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
      /// Runs execute and returns the file name as the result instead of through an out parameter;
      /// the name is still stored in the aP5_Filename field.
      /// </summary>
      public string executeUdp( string aP0_RUC ,
                                SdtSDTItensDigitacion aP1_SDTItensDigitacion ,
                                out short aP2_ErrorCode ,
                                out string aP3_ErrorDsc ,
                                out string aP4_Diretorio )
      {
         execute(aP0_RUC, aP1_SDTItensDigitacion, out aP2_ErrorCode, out aP3_ErrorDsc, out aP4_Diretorio, out aP5_Filename);
         return AV13Filename ;
      }

      /// <summary>
      /// Sets up the fields the same way execute does but runs through SubmitImpl, then copies the
      /// outputs from the fields as they stand when SubmitImpl returns.
      /// </summary>
      public void executeSubmit( string aP0_RUC ,
                                 SdtSDTItensDigitacion aP1_SDTItensDigitacion ,
                                 out short aP2_ErrorCode ,
                                 out string aP3_ErrorDsc ,
                                 out string aP4_Diretorio ,
                                 out string aP5_Filename )
      {
         this.AV18RUC = aP0_RUC;
         this.AV38SDTItensDigitacion = aP1_SDTItensDigitacion;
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
         AV10ErrorCode = 0;
         AV11ErrorDsc = "";
         // GXt_char1 is a shared scratch output reused by each helper call, so its value is copied
         // out before the next call overwrites it.
         new pnom022(context ).execute(  AV18RUC, out  GXt_char1) ;
         AV13Filename = GXt_char1;
         // The directory from pnuc027 with argument 2 is concatenated to the file name with no
         // separator added, so a directory ending in a separator plus name F gives directory+F,
         // and one without a separator runs the two together.
         new pnuc027(context ).execute(  2, out  GXt_char1) ;
         AV8Diretorio = GXt_char1;
         AV32File.Source = AV8Diretorio + AV13Filename;
         // Any file already at the target path is deleted first, so Open does not find an earlier
         // file there.
         if ( AV32File.Exists() )
         {
            AV32File.Delete();
         }
         AV12ExcelDocument.Open(AV8Diretorio+AV13Filename);
         // When Open fails, pcfe025 turns code 197 into a message, and the path plus the
         // document's error code and description are appended. The code is formatted with two
         // decimals and trimmed, so 5 appears as [5.00 - description]. Processing continues after
         // this branch.
         if ( AV12ExcelDocument.ErrCode != 0 )
         {
            AV10ErrorCode = 197;
            new pcfe025(context ).execute(  AV10ErrorCode, 0L, out  GXt_char1) ;
            AV11ErrorDsc = GXt_char1;
            AV11ErrorDsc = AV11ErrorDsc + " ["+AV8Diretorio+AV13Filename+"]";
            AV11ErrorDsc = AV11ErrorDsc + " ["+StringUtil.Trim( StringUtil.Str( AV12ExcelDocument.ErrCode, 10, 2))+" - "+AV12ExcelDocument.ErrDescription+"]";
         }
         // Clear, AutoFit and the sheet rename apply to the opened document; the sheet is named
         // after AV41Pgmdesc, which initialize sets to RNUC014.
         AV12ExcelDocument.Clear();
         AV12ExcelDocument.AutoFit = 1;
         AV12ExcelDocument.RenameSheet(AV41Pgmdesc);
         // The header is row 1 and columns start at 1. Each header cell is styled by S111 at the
         // current position, written, and then the column advances, giving 18 headers in columns 1
         // to 18.
         AV16WorkingRow = 1;
         AV15WorkingCol = 1;
         /* Execute user subroutine: S111 */
         S111 ();
         // S111 only sets returnInSub to false, so this exit branch, repeated after every
         // subroutine call below, is not taken with the subroutines as shown.
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         AV12ExcelDocument.get_Cells((int)AV16WorkingRow, (int)AV15WorkingCol, 1, 1).Text = "Nombre";
         AV15WorkingCol = (long)(AV15WorkingCol+1);
         /* Execute user subroutine: S111 */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         AV12ExcelDocument.get_Cells((int)AV16WorkingRow, (int)AV15WorkingCol, 1, 1).Text = "Indicador de Facturación";
         AV15WorkingCol = (long)(AV15WorkingCol+1);
         /* Execute user subroutine: S111 */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         AV12ExcelDocument.get_Cells((int)AV16WorkingRow, (int)AV15WorkingCol, 1, 1).Text = "Unidad de Medida";
         AV15WorkingCol = (long)(AV15WorkingCol+1);
         /* Execute user subroutine: S111 */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         AV12ExcelDocument.get_Cells((int)AV16WorkingRow, (int)AV15WorkingCol, 1, 1).Text = "Valor Unitario";
         AV15WorkingCol = (long)(AV15WorkingCol+1);
         /* Execute user subroutine: S111 */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         AV12ExcelDocument.get_Cells((int)AV16WorkingRow, (int)AV15WorkingCol, 1, 1).Text = "Indicador Agente/Responsable";
         AV15WorkingCol = (long)(AV15WorkingCol+1);
         /* Execute user subroutine: S111 */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         AV12ExcelDocument.get_Cells((int)AV16WorkingRow, (int)AV15WorkingCol, 1, 1).Text = "NCM";
         AV15WorkingCol = (long)(AV15WorkingCol+1);
         /* Execute user subroutine: S111 */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         AV12ExcelDocument.get_Cells((int)AV16WorkingRow, (int)AV15WorkingCol, 1, 1).Text = "Ítem de Recibo Electrónico";
         AV15WorkingCol = (long)(AV15WorkingCol+1);
         /* Execute user subroutine: S111 */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         AV12ExcelDocument.get_Cells((int)AV16WorkingRow, (int)AV15WorkingCol, 1, 1).Text = "Descripción";
         AV15WorkingCol = (long)(AV15WorkingCol+1);
         /* Execute user subroutine: S111 */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         // The last ten headers are five type/code pairs, matching the two cells written per code
         // in each item row, so headers cover at most five codes.
         AV12ExcelDocument.get_Cells((int)AV16WorkingRow, (int)AV15WorkingCol, 1, 1).Text = "Tipo del Código 1";
         AV15WorkingCol = (long)(AV15WorkingCol+1);
         /* Execute user subroutine: S111 */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         AV12ExcelDocument.get_Cells((int)AV16WorkingRow, (int)AV15WorkingCol, 1, 1).Text = "Código 1";
         AV15WorkingCol = (long)(AV15WorkingCol+1);
         /* Execute user subroutine: S111 */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         AV12ExcelDocument.get_Cells((int)AV16WorkingRow, (int)AV15WorkingCol, 1, 1).Text = "Tipo del Código 2";
         AV15WorkingCol = (long)(AV15WorkingCol+1);
         /* Execute user subroutine: S111 */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         AV12ExcelDocument.get_Cells((int)AV16WorkingRow, (int)AV15WorkingCol, 1, 1).Text = "Código 2";
         AV15WorkingCol = (long)(AV15WorkingCol+1);
         /* Execute user subroutine: S111 */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         AV12ExcelDocument.get_Cells((int)AV16WorkingRow, (int)AV15WorkingCol, 1, 1).Text = "Tipo del Código 3";
         AV15WorkingCol = (long)(AV15WorkingCol+1);
         /* Execute user subroutine: S111 */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         AV12ExcelDocument.get_Cells((int)AV16WorkingRow, (int)AV15WorkingCol, 1, 1).Text = "Código 3";
         AV15WorkingCol = (long)(AV15WorkingCol+1);
         /* Execute user subroutine: S111 */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         AV12ExcelDocument.get_Cells((int)AV16WorkingRow, (int)AV15WorkingCol, 1, 1).Text = "Tipo del Código 4";
         AV15WorkingCol = (long)(AV15WorkingCol+1);
         /* Execute user subroutine: S111 */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         AV12ExcelDocument.get_Cells((int)AV16WorkingRow, (int)AV15WorkingCol, 1, 1).Text = "Código 4";
         AV15WorkingCol = (long)(AV15WorkingCol+1);
         /* Execute user subroutine: S111 */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         AV12ExcelDocument.get_Cells((int)AV16WorkingRow, (int)AV15WorkingCol, 1, 1).Text = "Tipo del Código 5";
         AV15WorkingCol = (long)(AV15WorkingCol+1);
         /* Execute user subroutine: S111 */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         AV12ExcelDocument.get_Cells((int)AV16WorkingRow, (int)AV15WorkingCol, 1, 1).Text = "Código 5";
         AV15WorkingCol = (long)(AV15WorkingCol+1);
         // AV42GXV1 walks the item collection with 1-based indexes up to Count; an empty
         // collection leaves only the header row.
         AV42GXV1 = 1;
         while ( AV42GXV1 <= AV38SDTItensDigitacion.gxTpr_Itensdigitacion.Count )
         {
            AV37Item = ((SdtSDTItensDigitacion_ItensDigitacion)AV38SDTItensDigitacion.gxTpr_Itensdigitacion.Item(AV42GXV1));
            // Each item moves to the next row and back to column 1, so item k lands on row k+1.
            AV15WorkingCol = 1;
            AV16WorkingRow = (long)(AV16WorkingRow+1);
            /* Execute user subroutine: S121 */
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            AV12ExcelDocument.get_Cells((int)AV16WorkingRow, (int)AV15WorkingCol, 1, 1).Text = AV37Item.gxTpr_Caditenome;
            AV15WorkingCol = (long)(AV15WorkingCol+1);
            /* Execute user subroutine: S121 */
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            // Numeric fields are written through Number as doubles so the cell holds a number,
            // while the other fields are written as Text.
            AV12ExcelDocument.get_Cells((int)AV16WorkingRow, (int)AV15WorkingCol, 1, 1).Number = (double)(AV37Item.gxTpr_Caditeindfaturacao);
            AV15WorkingCol = (long)(AV15WorkingCol+1);
            /* Execute user subroutine: S121 */
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            AV12ExcelDocument.get_Cells((int)AV16WorkingRow, (int)AV15WorkingCol, 1, 1).Text = AV37Item.gxTpr_Caditeunimedida;
            AV15WorkingCol = (long)(AV15WorkingCol+1);
            /* Execute user subroutine: S121 */
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            AV12ExcelDocument.get_Cells((int)AV16WorkingRow, (int)AV15WorkingCol, 1, 1).Number = (double)(AV37Item.gxTpr_Caditevalunitario);
            AV15WorkingCol = (long)(AV15WorkingCol+1);
            /* Execute user subroutine: S121 */
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            AV12ExcelDocument.get_Cells((int)AV16WorkingRow, (int)AV15WorkingCol, 1, 1).Text = AV37Item.gxTpr_Caditeageresponsavel;
            AV15WorkingCol = (long)(AV15WorkingCol+1);
            /* Execute user subroutine: S121 */
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            AV12ExcelDocument.get_Cells((int)AV16WorkingRow, (int)AV15WorkingCol, 1, 1).Text = AV37Item.gxTpr_Caditencm;
            AV15WorkingCol = (long)(AV15WorkingCol+1);
            /* Execute user subroutine: S121 */
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            // The receipt flag is turned into text with BoolToStr and trimmed before it is
            // written.
            AV12ExcelDocument.get_Cells((int)AV16WorkingRow, (int)AV15WorkingCol, 1, 1).Text = StringUtil.Trim( StringUtil.BoolToStr( AV37Item.gxTpr_Caditereciboelectronico));
            AV15WorkingCol = (long)(AV15WorkingCol+1);
            /* Execute user subroutine: S121 */
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            AV12ExcelDocument.get_Cells((int)AV16WorkingRow, (int)AV15WorkingCol, 1, 1).Text = AV37Item.gxTpr_Caditedescricao;
            AV15WorkingCol = (long)(AV15WorkingCol+1);
            // pdig050 fills AV39SDTDIGItemCodigos from this item's code through the out parameter,
            // replacing the collection used for the previous item.
            new pdig050(context ).execute(  AV37Item.gxTpr_Caditecodigo, out  AV39SDTDIGItemCodigos) ;
            AV43GXV2 = 1;
            // Each code adds two cells after the eight fixed ones: an item with three codes fills
            // columns 9 to 14. A sixth code would go past column 18, where no header is written.
            while ( AV43GXV2 <= AV39SDTDIGItemCodigos.Count )
            {
               AV40SDTDIGItemCodigosItem = ((SdtSDTDIGItemCodigos_Item)AV39SDTDIGItemCodigos.Item(AV43GXV2));
               /* Execute user subroutine: S121 */
               S121 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV12ExcelDocument.get_Cells((int)AV16WorkingRow, (int)AV15WorkingCol, 1, 1).Text = AV40SDTDIGItemCodigosItem.gxTpr_Cfeitecodtpocodigo;
               AV15WorkingCol = (long)(AV15WorkingCol+1);
               /* Execute user subroutine: S121 */
               S121 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV12ExcelDocument.get_Cells((int)AV16WorkingRow, (int)AV15WorkingCol, 1, 1).Text = AV40SDTDIGItemCodigosItem.gxTpr_Cfeitecodcodigo;
               AV15WorkingCol = (long)(AV15WorkingCol+1);
               // Only the inner index advances here; WorkingCol keeps growing across codes and is
               // reset only when the next item starts.
               AV43GXV2 = (int)(AV43GXV2+1);
            }
            AV42GXV1 = (int)(AV42GXV1+1);
         }
         // Save runs even if Open failed earlier. The error code and description are then taken
         // from the document, replacing any values set in the open-failure branch.
         AV12ExcelDocument.Save();
         AV10ErrorCode = AV12ExcelDocument.ErrCode;
         AV11ErrorDsc = AV12ExcelDocument.ErrDescription;
         cleanup();
      }

      /// <summary>
      /// Styles the header cell at the current row and column as bold, size 10; it does not move
      /// the position, so the caller advances WorkingCol.
      /// </summary>
      protected void S111( )
      {
         returnInSub = false;
         AV12ExcelDocument.get_Cells((int)AV16WorkingRow, (int)AV15WorkingCol, 1, 1).Bold = 1;
         AV12ExcelDocument.get_Cells((int)AV16WorkingRow, (int)AV15WorkingCol, 1, 1).Size = 10;
      }

      /// <summary>
      /// Italicises the data cell at the current position; like S111 it only clears returnInSub and
      /// leaves the position to the caller.
      /// </summary>
      protected void S121( )
      {
         returnInSub = false;
         AV12ExcelDocument.get_Cells((int)AV16WorkingRow, (int)AV15WorkingCol, 1, 1).Italic = 1;
      }

      /// <summary>
      /// Closes cursors, closes connections only when this instance owns its context, then calls
      /// ExitApp. ExecutePrivate returns right after each cleanup call so nothing else runs after
      /// it.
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
      /// Resets the string outputs and creates a file handle rooted at the context's physical path,
      /// a new document object and empty item and code holders. Every run through execute therefore
      /// starts without state left from an earlier run.
      /// </summary>
      public override void initialize( )
      {
         AV11ErrorDsc = "";
         AV8Diretorio = "";
         AV13Filename = "";
         AV32File = new GxFile(context.GetPhysicalPath());
         AV12ExcelDocument = new GeneXus.Office.ExcelDocumentI();
         GXt_char1 = "";
         AV41Pgmdesc = "";
         AV37Item = new SdtSDTItensDigitacion_ItensDigitacion(context);
         AV39SDTDIGItemCodigos = new GXBaseCollection<SdtSDTDIGItemCodigos_Item>( context, "Item", "");
         AV40SDTDIGItemCodigosItem = new SdtSDTDIGItemCodigos_Item(context);
         /* GeneXus formulas. */
         AV41Pgmdesc = "RNUC014";
         AV41Pgmdesc = "RNUC014";
      }

      private short AV10ErrorCode ;
      private int AV42GXV1 ;
      private int AV43GXV2 ;
      /// <summary>
      /// WorkingRow and WorkingCol are the shared cell position: ExecutePrivate advances them, and
      /// S111 and S121 read them.
      /// </summary>
      private long AV16WorkingRow ;
      private long AV15WorkingCol ;
      private String AV18RUC ;
      private String GXt_char1 ;
      private String AV41Pgmdesc ;
      private bool returnInSub ;
      private String AV11ErrorDsc ;
      private String AV8Diretorio ;
      private String AV13Filename ;
      private GxFile AV32File ;
      private SdtSDTItensDigitacion AV38SDTItensDigitacion ;
      private GeneXus.Office.ExcelDocumentI AV12ExcelDocument ;
      private SdtSDTItensDigitacion_ItensDigitacion AV37Item ;
      private GXBaseCollection<SdtSDTDIGItemCodigos_Item> AV39SDTDIGItemCodigos ;
      private SdtSDTDIGItemCodigos_Item AV40SDTDIGItemCodigosItem ;
      private short aP2_ErrorCode ;
      private String aP3_ErrorDsc ;
      private String aP4_Diretorio ;
      /// <summary>
      /// executeUdp passes this field as the out target for the file name, which it returns
      /// separately.
      /// </summary>
      private String aP5_Filename ;
   }

}
