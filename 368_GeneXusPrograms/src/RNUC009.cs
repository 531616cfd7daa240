/*
 * Builds a spreadsheet report from an SdtSDTInformeCierreParcial structure and saves it. The sheet
 * holds a title, audit data, issuer data, per-type counts, a detail section per CFE type and a
 * list of last-issued documents. execute copies the input into fields, calls initialize, then
 * ExecutePrivate. ExecutePrivate gets a file name and a directory from other procedures, deletes
 * any existing file at that path, opens the document and writes cells by moving one shared
 * row/column cursor (AV22WorkingRow, AV21WorkingCol). The style subroutines format whichever cell
 * that cursor points at, so each is called before the text is written and before the cursor moves.
 * Open and save failures come back through the error code and description outputs, and each exit
 * from ExecutePrivate goes through cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Common;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.WrSQL;
using GeneXus.Office;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Generates the partial closing report spreadsheet
   /// </summary>
   public class rnuc009 : GXProcedure
   {
      /// <summary>
      /// Parameterless constructor for a run as main program: it creates its own context, loads the
      /// data stores and sets IsMain, so cleanup later closes the connections this instance opened.
      /// </summary>
      public rnuc009( )
      {
         context = new Application.GxContext() ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;

         // The theme is set only on this path; the other constructor keeps the caller's context as
         // it is.
         context.SetDefaultTheme( "Blank" , false);

      }

      /// <summary>
      /// Constructor for calls from other procedures: it reuses the caller's context, and IsMain
      /// false keeps cleanup from closing the caller's connections.
      /// </summary>
      public rnuc009( IGxContext context )
      {
         this.context = context ;
         IsMain = false;
      }

      /// <summary>
      /// Generates the partial closing report spreadsheet
      /// </summary>
      public void execute( SdtSDTInformeCierreParcial aP0_SDTInformeCierreParcial ,
                           out short aP1_ErrorCode ,
                           out String aP2_ErrorDsc ,
                           out String aP3_Filename )
      {
         // The outputs are reset before the run so values from an earlier call on the same
         // instance are not returned. initialize must come before ExecutePrivate because it
         // creates the file and document objects that ExecutePrivate writes to.
         this.AV20SDTInformeCierreParcial = aP0_SDTInformeCierreParcial;
         this.AV15ErrorCode = 0 ;
         this.AV16ErrorDsc = "" ;
         this.AV19Filename = "" ;
         initialize();
         ExecutePrivate();
         // The outputs are copied only after ExecutePrivate returns, including the early return
         // after a failed Open, so the caller gets the code set on whichever path ran.
         aP1_ErrorCode=this.AV15ErrorCode;
         aP2_ErrorDsc=this.AV16ErrorDsc;
         aP3_Filename=this.AV19Filename;
      }

      /// <summary>
      /// Generates the partial closing report spreadsheet
      /// </summary>
      public String executeUdp( SdtSDTInformeCierreParcial aP0_SDTInformeCierreParcial ,
                                out short aP1_ErrorCode ,
                                out String aP2_ErrorDsc )
      {
         // Same run as execute. The file name also lands in the aP3_Filename field and is returned
         // as the function result from AV19Filename.
         execute(aP0_SDTInformeCierreParcial, out aP1_ErrorCode, out aP2_ErrorDsc, out aP3_Filename);
         return AV19Filename ;
      }

      /// <summary>
      /// Sets the same inputs as execute but hands the run to SubmitImpl. The outputs are read from
      /// the fields as they stand when SubmitImpl returns.
      /// </summary>
      public void executeSubmit( SdtSDTInformeCierreParcial aP0_SDTInformeCierreParcial ,
                                 out short aP1_ErrorCode ,
                                 out String aP2_ErrorDsc ,
                                 out String aP3_Filename )
      {
         this.AV20SDTInformeCierreParcial = aP0_SDTInformeCierreParcial;
         this.AV15ErrorCode = 0 ;
         this.AV16ErrorDsc = "" ;
         this.AV19Filename = "" ;
         SubmitImpl();
         aP1_ErrorCode=this.AV15ErrorCode;
         aP2_ErrorDsc=this.AV16ErrorDsc;
         aP3_Filename=this.AV19Filename;
      }

      protected override void ExecutePrivate( )
      {
         // The branch data is taken once into fields. RUC and company code are reused in the file
         // name, the sheet name, the issuer block and the error log.
         AV11EmpCodigo = AV20SDTInformeCierreParcial.gxTpr_Datosempresasucursal.gxTpr_Empcodigo;
         AV14EmpRuc = AV20SDTInformeCierreParcial.gxTpr_Datosempresasucursal.gxTpr_Empruc;
         AV13EmpRazSocial = AV20SDTInformeCierreParcial.gxTpr_Datosempresasucursal.gxTpr_Emprazsocial;
         AV12EmpNomSucursal = AV20SDTInformeCierreParcial.gxTpr_Datosempresasucursal.gxTpr_Empnomsucursal;
         // Narrowed to short here; it is written as a number in the issuer block.
         AV10EmpCodDGISucursal = (short)(AV20SDTInformeCierreParcial.gxTpr_Datosempresasucursal.gxTpr_Codsucursalactual);
         // The journey date drives the file name, the sheet name and several date cells. Where it
         // is written to a cell, ResetTime drops its time part.
         AV8Date = AV20SDTInformeCierreParcial.gxTpr_Datosgenerales.gxTpr_Fechajornada;
         // pnom018 returns the output file name from company code, RUC and date. It must run
         // before the path is built below.
         new pnom018(context ).execute(  AV11EmpCodigo,  AV14EmpRuc,  AV8Date, out  AV19Filename) ;
         // The error outputs are cleared here, so a run that gets past Open reports only the
         // document's own save result at the end.
         AV15ErrorCode = 0;
         AV16ErrorDsc = "";
         // pnuc027 is called with argument 2 and returns the directory. The full path is a plain
         // concatenation of directory and file name with no separator inserted, so the directory
         // string has to carry its own trailing separator.
         new pnuc027(context ).execute(  2, out  AV9Diretorio) ;
         AV18File.Source = AV9Diretorio + AV19Filename;
         // Any file already at that path is deleted first, so the report is not built on top of an
         // earlier file with the same name.
         if ( AV18File.Exists() )
         {
            AV18File.Delete();
         }
         // Open reports failure through ErrCode rather than by throwing, and any nonzero value
         // stops the report before a cell is written.
         AV17ExcelDocument.Open(AV9Diretorio + AV19Filename);
         if ( AV17ExcelDocument.ErrCode != 0 )
         {
            // Error code 197 is set, and pcfe025 supplies its base text. The text is then extended
            // with the full path and the document's own code and description. For example, ErrCode
            // 3 prints through Str with two decimals as "3.00", giving "... [path] [3.00 -
            // description]".
            AV15ErrorCode = 197;
            new pcfe025(context ).execute(  197,  0, out  AV16ErrorDsc) ;
            AV16ErrorDsc = AV16ErrorDsc + " [" + AV9Diretorio + AV19Filename + "]";
            AV16ErrorDsc = AV16ErrorDsc + " [" + StringUtil.Trim( StringUtil.Str( (decimal)(AV17ExcelDocument.ErrCode), 10, 2)) + " - " + AV17ExcelDocument.ErrDescription + "]";
            /* Execute user subroutine: 'SETERROR' */
            S111 ();
            // S111 logs the composed error through plog002. The procedure then stops through
            // cleanup on either branch, so nothing is written or saved.
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            this.cleanup();
            if (true) return;
         }
         // The opened document is cleared, and AutoFit is set before any cell is written.
         AV17ExcelDocument.Clear();
         AV17ExcelDocument.AutoFit = 1;
         // The sheet name joins the title, the date from DToC with "/" separators, the RUC, and
         // the company code printed with no decimals. For example, code 42 gives a name ending in
         // " 42".
         AV17ExcelDocument.RenameSheet( "Informe de cierre parcial de operaciones " + StringUtil.Trim( context.localUtil.DToC( AV8Date, 2, "/")) + " " + AV14EmpRuc + " " + StringUtil.Trim( StringUtil.Str( (decimal)(AV11EmpCodigo), 10, 0)));
         // The cursor starts at row 1, column 1. Every later write is placed from these two
         // fields, and the style subroutines read them too.
         AV22WorkingRow = 1;
         AV21WorkingCol = 1;
         /* Execute user subroutine: 'BOLD' */
         S121 ();
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         AV17ExcelDocument.get_Cells((int)(AV22WorkingRow), (int)(AV21WorkingCol), 1, 1).Text = "Informe de cierre parcial de operaciones";
         // The title sits on row 1. Adding 2 leaves a blank row, so the next heading lands on row
         // 3.
         AV22WorkingRow = (long)(AV22WorkingRow+2);
         /* Execute user subroutine: 'BOLD.ITALIC' */
         S131 ();
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         AV17ExcelDocument.get_Cells((int)(AV22WorkingRow), (int)(AV21WorkingCol), 1, 1).Text = "Resumen de Comprobantes de la jornada";
         // SetDateFormat is called before every Date assignment in this procedure. The journey
         // date, with its time reset, goes one column right of the heading.
         AV17ExcelDocument.SetDateFormat(context, 8, 5, 0, (int)3, "/", ":", " ");
         AV17ExcelDocument.get_Cells((int)(AV22WorkingRow), (int)(AV21WorkingCol+1), 1, 1).Date = DateTimeUtil.ResetTime(AV8Date) ;
         // Row 3 plus 2 puts the audit heading on row 5. The generation time, the origin device
         // and the user follow on rows 6, 7 and 8.
         AV22WorkingRow = (long)(AV22WorkingRow+2);
         /* Execute user subroutine: 'BOLD' */
         S121 ();
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         AV17ExcelDocument.get_Cells((int)(AV22WorkingRow), (int)(AV21WorkingCol), 1, 1).Text = "Datos para auditoria del informe";
         AV22WorkingRow = (long)(AV22WorkingRow+1);
         AV17ExcelDocument.get_Cells((int)(AV22WorkingRow), (int)(AV21WorkingCol), 1, 1).Text = "Fecha y hora de generación del informe:";
         AV17ExcelDocument.SetDateFormat(context, 8, 5, 0, (int)3, "/", ":", " ");
         // The generation timestamp is written as it is, keeping its time, unlike the journey date
         // on row 3.
         AV17ExcelDocument.get_Cells((int)(AV22WorkingRow), (int)(AV21WorkingCol+1), 1, 1).Date = AV20SDTInformeCierreParcial.gxTpr_Datosgenerales.gxTpr_Fechageneracioninforme ;
         AV22WorkingRow = (long)(AV22WorkingRow+1);
         AV17ExcelDocument.get_Cells((int)(AV22WorkingRow), (int)(AV21WorkingCol), 1, 1).Text = "Equipo de Origen del informe:";
         AV17ExcelDocument.get_Cells((int)(AV22WorkingRow), (int)(AV21WorkingCol+1), 1, 1).Text = AV20SDTInformeCierreParcial.gxTpr_Datosgenerales.gxTpr_Equipoorigen;
         AV22WorkingRow = (long)(AV22WorkingRow+1);
         AV17ExcelDocument.get_Cells((int)(AV22WorkingRow), (int)(AV21WorkingCol), 1, 1).Text = "Usuário generador del Informe:";
         AV17ExcelDocument.get_Cells((int)(AV22WorkingRow), (int)(AV21WorkingCol+1), 1, 1).Text = AV20SDTInformeCierreParcial.gxTpr_Datosgenerales.gxTpr_Usuario;
         // Row 8 plus 2 puts the issuer heading on row 10. Its five label/value pairs fill rows 11
         // to 15, with labels in column 1 and values in column 2.
         AV22WorkingRow = (long)(AV22WorkingRow+2);
         /* Execute user subroutine: 'BOLD' */
         S121 ();
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         AV17ExcelDocument.get_Cells((int)(AV22WorkingRow), (int)(AV21WorkingCol), 1, 1).Text = "Datos del Emisor";
         AV22WorkingRow = (long)(AV22WorkingRow+1);
         AV17ExcelDocument.get_Cells((int)(AV22WorkingRow), (int)(AV21WorkingCol), 1, 1).Text = "RUT";
         AV17ExcelDocument.get_Cells((int)(AV22WorkingRow), (int)(AV21WorkingCol+1), 1, 1).Text = AV14EmpRuc;
         AV22WorkingRow = (long)(AV22WorkingRow+1);
         AV17ExcelDocument.get_Cells((int)(AV22WorkingRow), (int)(AV21WorkingCol), 1, 1).Text = "Razón Social";
         AV17ExcelDocument.get_Cells((int)(AV22WorkingRow), (int)(AV21WorkingCol+1), 1, 1).Text = AV13EmpRazSocial;
         AV22WorkingRow = (long)(AV22WorkingRow+1);
         AV17ExcelDocument.get_Cells((int)(AV22WorkingRow), (int)(AV21WorkingCol), 1, 1).Text = "Apodo de la sucursal";
         AV17ExcelDocument.get_Cells((int)(AV22WorkingRow), (int)(AV21WorkingCol+1), 1, 1).Text = AV12EmpNomSucursal;
         AV22WorkingRow = (long)(AV22WorkingRow+1);
         AV17ExcelDocument.get_Cells((int)(AV22WorkingRow), (int)(AV21WorkingCol), 1, 1).Text = "Código de la Sucursal";
         // The branch code and the company code are written as numbers, while RUC and names are
         // written as text.
         AV17ExcelDocument.get_Cells((int)(AV22WorkingRow), (int)(AV21WorkingCol+1), 1, 1).Number = (double)(AV10EmpCodDGISucursal);
         AV22WorkingRow = (long)(AV22WorkingRow+1);
         AV17ExcelDocument.get_Cells((int)(AV22WorkingRow), (int)(AV21WorkingCol), 1, 1).Text = "Código de Integración";
         AV17ExcelDocument.get_Cells((int)(AV22WorkingRow), (int)(AV21WorkingCol+1), 1, 1).Number = (double)(AV11EmpCodigo);
         // Row 15 plus 2 puts the summary headings on row 17.
         AV22WorkingRow = (long)(AV22WorkingRow+2);
         /* Execute user subroutine: 'BOLD' */
         S121 ();
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         AV17ExcelDocument.get_Cells((int)(AV22WorkingRow), (int)(AV21WorkingCol), 1, 1).Text = "Resumen";
         // The cursor moves to column 2 before the second BOLD call, so the style lands on the
         // "Cantidad" cell and not again on "Resumen".
         AV21WorkingCol = (long)(AV21WorkingCol+1);
         /* Execute user subroutine: 'BOLD' */
         S121 ();
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         AV17ExcelDocument.get_Cells((int)(AV22WorkingRow), (int)(AV21WorkingCol), 1, 1).Text = "Cantidad";
         AV22WorkingRow = (long)(AV22WorkingRow+1);
         // With an empty list, one italic placeholder row with a count of 0 is written. The column
         // is reset to 1 first, because the heading left the cursor on column 2.
         if ( AV20SDTInformeCierreParcial.gxTpr_Resumencfe.Count == 0 )
         {
            AV21WorkingCol = 1;
            /* Execute user subroutine: 'ITALIC' */
            S141 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV17ExcelDocument.get_Cells((int)(AV22WorkingRow), (int)(AV21WorkingCol), 1, 1).Text = "Ningún CFE encontrado";
            AV17ExcelDocument.get_Cells((int)(AV22WorkingRow), (int)(AV21WorkingCol+1), 1, 1).Number = 0;
            AV22WorkingRow = (long)(AV22WorkingRow+1);
         }
         else
         {
            // The list is 1-based, so the loop runs Item(1) through Item(Count). Each row gets the
            // type description from gxdomaintpcomprovante in column 1 and the type's total in
            // column 2.
            AV35GXV1 = 1;
            while ( AV35GXV1 <= AV20SDTInformeCierreParcial.gxTpr_Resumencfe.Count )
            {
               AV23SDTInformeCierreParcial_ResumenCFE = ((SdtSDTInformeCierreParcial_ResumenCFEItem)AV20SDTInformeCierreParcial.gxTpr_Resumencfe.Item(AV35GXV1));
               AV21WorkingCol = 1;
               AV17ExcelDocument.get_Cells((int)(AV22WorkingRow), (int)(AV21WorkingCol), 1, 1).Text = gxdomaintpcomprovante.getDescription(context,(short)(AV23SDTInformeCierreParcial_ResumenCFE.gxTpr_Cfetipo));
               AV17ExcelDocument.get_Cells((int)(AV22WorkingRow), (int)(AV21WorkingCol+1), 1, 1).Number = (double)(AV23SDTInformeCierreParcial_ResumenCFE.gxTpr_Totalcfe);
               AV22WorkingRow = (long)(AV22WorkingRow+1);
               AV35GXV1 = (int)(AV35GXV1+1);
            }
         }
         // One blank row separates the counts from the next heading. The column is already 1 on
         // both branches.
         AV22WorkingRow = (long)(AV22WorkingRow+1);
         /* Execute user subroutine: 'BOLD' */
         S121 ();
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         AV17ExcelDocument.get_Cells((int)(AV22WorkingRow), (int)(AV21WorkingCol), 1, 1).Text = "Detalles del Informe";
         AV22WorkingRow = (long)(AV22WorkingRow+1);
         // The same list is checked again. When it is empty, only an italic placeholder is written
         // and the whole detail loop below is skipped.
         if ( AV20SDTInformeCierreParcial.gxTpr_Resumencfe.Count == 0 )
         {
            /* Execute user subroutine: 'ITALIC' */
            S141 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV17ExcelDocument.get_Cells((int)(AV22WorkingRow), (int)(AV21WorkingCol), 1, 1).Text = "Ningún CFE encontrado";
            AV22WorkingRow = (long)(AV22WorkingRow+2);
         }
         else
         {
            // Each CFE type gets a detail section. It has a header row of five bold-italic titles,
            // a data row with the four CAE series/number cells, a blank row and a subheader row.
            // Below the subheader, status rows in columns 1 and 2 sit beside a cash/credit run in
            // columns 4 and 5.
            AV36GXV2 = 1;
            while ( AV36GXV2 <= AV20SDTInformeCierreParcial.gxTpr_Resumencfe.Count )
            {
               AV23SDTInformeCierreParcial_ResumenCFE = ((SdtSDTInformeCierreParcial_ResumenCFEItem)AV20SDTInformeCierreParcial.gxTpr_Resumencfe.Item(AV36GXV2));
               AV21WorkingCol = 1;
               // pnuc012 sets the credit-note and debit-note flags for this type. The credit-note
               // flag stays in a field and is read in both currency loops of this section, so this
               // call must stay ahead of them.
               new pnuc012(context ).execute(  AV23SDTInformeCierreParcial_ResumenCFE.gxTpr_Cfetipo, out  AV33isNotaCredito, out  AV34isNotaDebito) ;
               /* Execute user subroutine: 'BOLD.ITALIC' */
               S131 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
               // The five titles fill columns 1 to 5 of one row. Each title is styled before it is
               // written and before the column advances, because the subroutine formats the cell
               // under the cursor.
               AV17ExcelDocument.get_Cells((int)(AV22WorkingRow), (int)(AV21WorkingCol), 1, 1).Text = "Tipo del Comprobante";
               AV21WorkingCol = (long)(AV21WorkingCol+1);
               /* Execute user subroutine: 'BOLD.ITALIC' */
               S131 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
               AV17ExcelDocument.get_Cells((int)(AV22WorkingRow), (int)(AV21WorkingCol), 1, 1).Text = "Primera serie/Numero de CAE usado em el día anterior";
               AV21WorkingCol = (long)(AV21WorkingCol+1);
               /* Execute user subroutine: 'BOLD.ITALIC' */
               S131 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
               AV17ExcelDocument.get_Cells((int)(AV22WorkingRow), (int)(AV21WorkingCol), 1, 1).Text = "Ultima serie/número de CAE usado en el día anterior";
               AV21WorkingCol = (long)(AV21WorkingCol+1);
               /* Execute user subroutine: 'BOLD.ITALIC' */
               S131 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
               AV17ExcelDocument.get_Cells((int)(AV22WorkingRow), (int)(AV21WorkingCol), 1, 1).Text = "Primera serie/Numero de CAE en esse día";
               AV21WorkingCol = (long)(AV21WorkingCol+1);
               /* Execute user subroutine: 'BOLD.ITALIC' */
               S131 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
               AV17ExcelDocument.get_Cells((int)(AV22WorkingRow), (int)(AV21WorkingCol), 1, 1).Text = "Ultima serie/número de CAE usado en ese día";
               AV22WorkingRow = (long)(AV22WorkingRow+1);
               AV21WorkingCol = 1;
               // The data row holds the type description in column 1, then the previous-day first
               // and last series/number, then the same-day first and last, in columns 2 to 5.
               AV17ExcelDocument.get_Cells((int)(AV22WorkingRow), (int)(AV21WorkingCol), 1, 1).Text = gxdomaintpcomprovante.getDescription(context,(short)(AV23SDTInformeCierreParcial_ResumenCFE.gxTpr_Cfetipo));
               AV21WorkingCol = (long)(AV21WorkingCol+1);
               // Each cell is filled only when its number is nonzero; otherwise it stays empty.
               // The text is the trimmed series followed by the number printed with width 7 and no
               // decimals, then trimmed. For example, series "A" and number 1234 give "A1234".
               if ( AV23SDTInformeCierreParcial_ResumenCFE.gxTpr_Cfenropriemiontem != 0 )
               {
                  AV17ExcelDocument.get_Cells((int)(AV22WorkingRow), (int)(AV21WorkingCol), 1, 1).Text = StringUtil.Trim( AV23SDTInformeCierreParcial_ResumenCFE.gxTpr_Cfeseriepriemiontem) + StringUtil.Trim( StringUtil.Str( (decimal)(AV23SDTInformeCierreParcial_ResumenCFE.gxTpr_Cfenropriemiontem), 7, 0));
               }
               AV21WorkingCol = (long)(AV21WorkingCol+1);
               if ( AV23SDTInformeCierreParcial_ResumenCFE.gxTpr_Cfenroultemiontem != 0 )
               {
                  AV17ExcelDocument.get_Cells((int)(AV22WorkingRow), (int)(AV21WorkingCol), 1, 1).Text = StringUtil.Trim( AV23SDTInformeCierreParcial_ResumenCFE.gxTpr_Cfeserieultemiontem) + StringUtil.Trim( StringUtil.Str( (decimal)(AV23SDTInformeCierreParcial_ResumenCFE.gxTpr_Cfenroultemiontem), 7, 0));
               }
               AV21WorkingCol = (long)(AV21WorkingCol+1);
               if ( AV23SDTInformeCierreParcial_ResumenCFE.gxTpr_Cfenropriemihoy != 0 )
               {
                  AV17ExcelDocument.get_Cells((int)(AV22WorkingRow), (int)(AV21WorkingCol), 1, 1).Text = StringUtil.Trim( AV23SDTInformeCierreParcial_ResumenCFE.gxTpr_Cfeseriepriemihoy) + StringUtil.Trim( StringUtil.Str( (decimal)(AV23SDTInformeCierreParcial_ResumenCFE.gxTpr_Cfenropriemihoy), 7, 0));
               }
               AV21WorkingCol = (long)(AV21WorkingCol+1);
               if ( AV23SDTInformeCierreParcial_ResumenCFE.gxTpr_Cfenroultemihoy != 0 )
               {
                  AV17ExcelDocument.get_Cells((int)(AV22WorkingRow), (int)(AV21WorkingCol), 1, 1).Text = StringUtil.Trim( AV23SDTInformeCierreParcial_ResumenCFE.gxTpr_Cfeserieultemihoy) + StringUtil.Trim( StringUtil.Str( (decimal)(AV23SDTInformeCierreParcial_ResumenCFE.gxTpr_Cfenroultemihoy), 7, 0));
               }
               // Adding 2 leaves a blank row after the data row. The column goes back to 1 for the
               // subheader.
               AV22WorkingRow = (long)(AV22WorkingRow+2);
               AV21WorkingCol = 1;
               /* Execute user subroutine: 'BOLD.ITALIC' */
               S131 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
               AV17ExcelDocument.get_Cells((int)(AV22WorkingRow), (int)(AV21WorkingCol), 1, 1).Text = "Detalle por  estado/Tipo Operación/Estado EE";
               AV21WorkingCol = (long)(AV21WorkingCol+1);
               /* Execute user subroutine: 'BOLD.ITALIC' */
               S131 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
               AV17ExcelDocument.SetDateFormat(context, 8, 5, 0, (int)3, "/", ":", " ");
               AV17ExcelDocument.get_Cells((int)(AV22WorkingRow), (int)(AV21WorkingCol), 1, 1).Date = DateTimeUtil.ResetTime(AV8Date) ;
               // Adding 2 skips column 3, so the second subheader label sits in column 4, the same
               // column the cash/credit run uses below.
               AV21WorkingCol = (long)(AV21WorkingCol+2);
               /* Execute user subroutine: 'BOLD.ITALIC' */
               S131 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
               AV17ExcelDocument.get_Cells((int)(AV22WorkingRow), (int)(AV21WorkingCol), 1, 1).Text = "Detalle por  Operación/Moneda/Monto Total";
               AV22WorkingRow = (long)(AV22WorkingRow+1);
               // auxRow remembers the first row under the subheader. The cash/credit run restarts
               // from it, so both runs start on the same row.
               AV26auxRow = (short)(AV22WorkingRow);
               AV37GXV3 = 1;
               // Each status writes its description and total on one row. For statuses other than
               // 6, five more label/value rows follow; for status 6 they are skipped. Adding 2
               // then leaves one blank row, so a status takes 7 rows, or 2 rows when it is 6.
               while ( AV37GXV3 <= AV23SDTInformeCierreParcial_ResumenCFE.gxTpr_Resumenporestado.Count )
               {
                  AV25SDTInformeCierreParcial_ResumenCFE_ResumenPorEstado = ((SdtSDTInformeCierreParcial_ResumenCFEItem_ResumenPorEstadoItem)AV23SDTInformeCierreParcial_ResumenCFE.gxTpr_Resumenporestado.Item(AV37GXV3));
                  AV21WorkingCol = 1;
                  AV17ExcelDocument.get_Cells((int)(AV22WorkingRow), (int)(AV21WorkingCol), 1, 1).Text = gxdomainstatuscfe.getDescription(context,(short)(AV25SDTInformeCierreParcial_ResumenCFE_ResumenPorEstado.gxTpr_Cfestatus));
                  AV17ExcelDocument.get_Cells((int)(AV22WorkingRow), (int)(AV21WorkingCol+1), 1, 1).Number = (double)(AV25SDTInformeCierreParcial_ResumenCFE_ResumenPorEstado.gxTpr_Totalcfe);
                  if ( AV25SDTInformeCierreParcial_ResumenCFE_ResumenPorEstado.gxTpr_Cfestatus != 6 )
                  {
                     AV22WorkingRow = (long)(AV22WorkingRow+1);
                     AV17ExcelDocument.get_Cells((int)(AV22WorkingRow), (int)(AV21WorkingCol), 1, 1).Text = "Operación Contado";
                     AV17ExcelDocument.get_Cells((int)(AV22WorkingRow), (int)(AV21WorkingCol+1), 1, 1).Number = (double)(AV25SDTInformeCierreParcial_ResumenCFE_ResumenPorEstado.gxTpr_Operacioncontado);
                     AV22WorkingRow = (long)(AV22WorkingRow+1);
                     AV17ExcelDocument.get_Cells((int)(AV22WorkingRow), (int)(AV21WorkingCol), 1, 1).Text = "Operación Credito";
                     AV17ExcelDocument.get_Cells((int)(AV22WorkingRow), (int)(AV21WorkingCol+1), 1, 1).Number = (double)(AV25SDTInformeCierreParcial_ResumenCFE_ResumenPorEstado.gxTpr_Operacioncredito);
                     AV22WorkingRow = (long)(AV22WorkingRow+1);
                     AV17ExcelDocument.get_Cells((int)(AV22WorkingRow), (int)(AV21WorkingCol), 1, 1).Text = "Acuse Recibido";
                     AV17ExcelDocument.get_Cells((int)(AV22WorkingRow), (int)(AV21WorkingCol+1), 1, 1).Number = (double)(AV25SDTInformeCierreParcial_ResumenCFE_ResumenPorEstado.gxTpr_Acuserecibo);
                     AV22WorkingRow = (long)(AV22WorkingRow+1);
                     AV17ExcelDocument.get_Cells((int)(AV22WorkingRow), (int)(AV21WorkingCol), 1, 1).Text = "CFE Confirmado";
                     AV17ExcelDocument.get_Cells((int)(AV22WorkingRow), (int)(AV21WorkingCol+1), 1, 1).Number = (double)(AV25SDTInformeCierreParcial_ResumenCFE_ResumenPorEstado.gxTpr_Cfeconfirmado);
                     AV22WorkingRow = (long)(AV22WorkingRow+1);
                     AV17ExcelDocument.get_Cells((int)(AV22WorkingRow), (int)(AV21WorkingCol), 1, 1).Text = "CFE Rechazado";
                     AV17ExcelDocument.get_Cells((int)(AV22WorkingRow), (int)(AV21WorkingCol+1), 1, 1).Number = (double)(AV25SDTInformeCierreParcial_ResumenCFE_ResumenPorEstado.gxTpr_Cferechazado);
                     AV22WorkingRow = (long)(AV22WorkingRow+1);
                     AV17ExcelDocument.get_Cells((int)(AV22WorkingRow), (int)(AV21WorkingCol), 1, 1).Text = "CFE no Respondido";
                     AV17ExcelDocument.get_Cells((int)(AV22WorkingRow), (int)(AV21WorkingCol+1), 1, 1).Number = (double)(AV25SDTInformeCierreParcial_ResumenCFE_ResumenPorEstado.gxTpr_Cfenorespondido);
                  }
                  AV22WorkingRow = (long)(AV22WorkingRow+2);
                  AV37GXV3 = (int)(AV37GXV3+1);
               }
               // The side run starts at auxRow in column 4 with its "Operación Contado" label.
               // Items whose Contadocredito is 1 follow, one per row, with the currency in column
               // 4 and the total in column 5.
               AV30WorkingRow2 = AV26auxRow;
               AV21WorkingCol = 4;
               AV17ExcelDocument.get_Cells(AV30WorkingRow2, (int)(AV21WorkingCol), 1, 1).Text = "Operación Contado";
               AV30WorkingRow2 = (short)(AV30WorkingRow2+1);
               AV31counContado = 0;
               AV38GXV4 = 1;
               while ( AV38GXV4 <= AV23SDTInformeCierreParcial_ResumenCFE.gxTpr_Resumenporoperacion.Count )
               {
                  AV27SDTInformeCierreParcial_ResumenCFE_ResumenPorOperacion = ((SdtSDTInformeCierreParcial_ResumenCFEItem_ResumenPorOperacionItem)AV23SDTInformeCierreParcial_ResumenCFE.gxTpr_Resumenporoperacion.Item(AV38GXV4));
                  if ( AV27SDTInformeCierreParcial_ResumenCFE_ResumenPorOperacion.gxTpr_Contadocredito == 1 )
                  {
                     AV31counContado = (short)(AV31counContado+1);
                     AV17ExcelDocument.get_Cells(AV30WorkingRow2, (int)(AV21WorkingCol), 1, 1).Text = AV27SDTInformeCierreParcial_ResumenCFE_ResumenPorOperacion.gxTpr_Moneda;
                     // For credit-note types the total is written negated, so 1500 becomes -1500.
                     // The flag comes from the pnuc012 call for this section's type.
                     if ( AV33isNotaCredito )
                     {
                        AV17ExcelDocument.get_Cells(AV30WorkingRow2, (int)(AV21WorkingCol+1), 1, 1).Number = (double)((AV27SDTInformeCierreParcial_ResumenCFE_ResumenPorOperacion.gxTpr_Total*-1m));
                     }
                     else
                     {
                        AV17ExcelDocument.get_Cells(AV30WorkingRow2, (int)(AV21WorkingCol+1), 1, 1).Number = (double)(AV27SDTInformeCierreParcial_ResumenCFE_ResumenPorOperacion.gxTpr_Total);
                     }
                     AV30WorkingRow2 = (short)(AV30WorkingRow2+1);
                  }
                  AV38GXV4 = (int)(AV38GXV4+1);
               }
               // When no item matched, one italic placeholder row is written and the row advances
               // past it.
               if ( AV31counContado == 0 )
               {
                  AV17ExcelDocument.get_Cells(AV30WorkingRow2, (int)(AV21WorkingCol), 1, 1).Italic = 1;
                  AV17ExcelDocument.get_Cells(AV30WorkingRow2, (int)(AV21WorkingCol), 1, 1).Text = "Ningún CFE encontrado";
                  AV30WorkingRow2 = (short)(AV30WorkingRow2+1);
               }
               // This adds one blank row before the "Operación Credito" label. The column is set
               // to 4 again, which it already holds.
               AV30WorkingRow2 = (short)(AV30WorkingRow2+1);
               AV21WorkingCol = 4;
               AV17ExcelDocument.get_Cells(AV30WorkingRow2, (int)(AV21WorkingCol), 1, 1).Text = "Operación Credito";
               AV30WorkingRow2 = (short)(AV30WorkingRow2+1);
               AV32counCredito = 0;
               AV39GXV5 = 1;
               // The same list is scanned again for Contadocredito 2. Items with any other value
               // appear in neither part.
               while ( AV39GXV5 <= AV23SDTInformeCierreParcial_ResumenCFE.gxTpr_Resumenporoperacion.Count )
               {
                  AV27SDTInformeCierreParcial_ResumenCFE_ResumenPorOperacion = ((SdtSDTInformeCierreParcial_ResumenCFEItem_ResumenPorOperacionItem)AV23SDTInformeCierreParcial_ResumenCFE.gxTpr_Resumenporoperacion.Item(AV39GXV5));
                  if ( AV27SDTInformeCierreParcial_ResumenCFE_ResumenPorOperacion.gxTpr_Contadocredito == 2 )
                  {
                     AV32counCredito = (short)(AV32counCredito+1);
                     AV17ExcelDocument.get_Cells(AV30WorkingRow2, (int)(AV21WorkingCol), 1, 1).Text = AV27SDTInformeCierreParcial_ResumenCFE_ResumenPorOperacion.gxTpr_Moneda;
                     if ( AV33isNotaCredito )
                     {
                        AV17ExcelDocument.get_Cells(AV30WorkingRow2, (int)(AV21WorkingCol+1), 1, 1).Number = (double)((AV27SDTInformeCierreParcial_ResumenCFE_ResumenPorOperacion.gxTpr_Total*-1m));
                     }
                     else
                     {
                        AV17ExcelDocument.get_Cells(AV30WorkingRow2, (int)(AV21WorkingCol+1), 1, 1).Number = (double)(AV27SDTInformeCierreParcial_ResumenCFE_ResumenPorOperacion.gxTpr_Total);
                     }
                     AV30WorkingRow2 = (short)(AV30WorkingRow2+1);
                  }
                  AV39GXV5 = (int)(AV39GXV5+1);
               }
               // Unlike the cash part, this placeholder does not advance AV30WorkingRow2, so the
               // run row points at the placeholder itself. After matched items it points one row
               // past the last one.
               if ( AV32counCredito == 0 )
               {
                  AV17ExcelDocument.get_Cells(AV30WorkingRow2, (int)(AV21WorkingCol), 1, 1).Italic = 1;
                  AV17ExcelDocument.get_Cells(AV30WorkingRow2, (int)(AV21WorkingCol), 1, 1).Text = "Ningún CFE encontrado";
               }
               AV28finalRow = (short)(AV23SDTInformeCierreParcial_ResumenCFE.gxTpr_Resumenporoperacion.Count);
               AV29finalRow2 = (short)(AV23SDTInformeCierreParcial_ResumenCFE.gxTpr_Resumenporestado.Count);
               // Worked example: with auxRow 20 and one status other than 6, the status rows fill
               // 20 to 25 and the main row becomes 27. Two cash items fill rows 21 and 22, the
               // credit label goes on 24 and its placeholder on 25, so AV30WorkingRow2 is 25. Then
               // 25 + 1 is not greater than 27, and the next section starts at 27.
               if ( AV30WorkingRow2 + 1 > AV22WorkingRow )
               {
                  AV22WorkingRow = (long)(AV30WorkingRow2+1);
               }
               AV36GXV2 = (int)(AV36GXV2+1);
            }
         }
         // The contado/credito block in each detail section is written in a separate row run that
         // starts at the section's first status row, beside the status rows. So after each section
         // the cursor moves to whichever run went lower. Otherwise the next heading could overwrite
         // the currency rows. Each section's side run is compared inside the loop, and the last one again here. When
         // Resumencfe is empty, AV30WorkingRow2 is still 0 and the main row is kept.
         if ( AV30WorkingRow2 > AV22WorkingRow )
         {
            AV22WorkingRow = (long)(AV30WorkingRow2);
         }
         // The detail loop can leave the column at 4, so it is reset before the last section's
         // heading.
         AV21WorkingCol = 1;
         /* Execute user subroutine: 'BOLD' */
         S121 ();
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         AV17ExcelDocument.get_Cells((int)(AV22WorkingRow), (int)(AV21WorkingCol), 1, 1).Text = "Últimos numeros emitidos (para cada tipo)";
         AV22WorkingRow = (long)(AV22WorkingRow+1);
         // With no last-issued items, only an italic placeholder is written, followed by a blank
         // row.
         if ( AV20SDTInformeCierreParcial.gxTpr_Listaultimosemitidos.Count == 0 )
         {
            /* Execute user subroutine: 'ITALIC' */
            S141 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV17ExcelDocument.get_Cells((int)(AV22WorkingRow), (int)(AV21WorkingCol), 1, 1).Text = "Ningún CFE encontrado";
            AV22WorkingRow = (long)(AV22WorkingRow+2);
            AV21WorkingCol = 1;
         }
         else
         {
            /* Execute user subroutine: 'BOLD.ITALIC' */
            S131 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            // The twelve titles fill columns 1 to 12 of one row, in the same order as the cells
            // each item writes below.
            AV17ExcelDocument.get_Cells((int)(AV22WorkingRow), (int)(AV21WorkingCol), 1, 1).Text = "Tipo del Comprobante";
            AV21WorkingCol = (long)(AV21WorkingCol+1);
            /* Execute user subroutine: 'BOLD.ITALIC' */
            S131 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV17ExcelDocument.get_Cells((int)(AV22WorkingRow), (int)(AV21WorkingCol), 1, 1).Text = "Serie del Comprobante";
            AV21WorkingCol = (long)(AV21WorkingCol+1);
            /* Execute user subroutine: 'BOLD.ITALIC' */
            S131 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV17ExcelDocument.get_Cells((int)(AV22WorkingRow), (int)(AV21WorkingCol), 1, 1).Text = "Número del Comprobante";
            AV21WorkingCol = (long)(AV21WorkingCol+1);
            /* Execute user subroutine: 'BOLD.ITALIC' */
            S131 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV17ExcelDocument.get_Cells((int)(AV22WorkingRow), (int)(AV21WorkingCol), 1, 1).Text = "Estado del CFE";
            AV21WorkingCol = (long)(AV21WorkingCol+1);
            /* Execute user subroutine: 'BOLD.ITALIC' */
            S131 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV17ExcelDocument.get_Cells((int)(AV22WorkingRow), (int)(AV21WorkingCol), 1, 1).Text = "Fecha de Emisión del CFE";
            AV21WorkingCol = (long)(AV21WorkingCol+1);
            /* Execute user subroutine: 'BOLD.ITALIC' */
            S131 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV17ExcelDocument.get_Cells((int)(AV22WorkingRow), (int)(AV21WorkingCol), 1, 1).Text = "Fecha y hora de Firma del CFE";
            AV21WorkingCol = (long)(AV21WorkingCol+1);
            /* Execute user subroutine: 'BOLD.ITALIC' */
            S131 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV17ExcelDocument.get_Cells((int)(AV22WorkingRow), (int)(AV21WorkingCol), 1, 1).Text = "Documento Receptor";
            AV21WorkingCol = (long)(AV21WorkingCol+1);
            /* Execute user subroutine: 'BOLD.ITALIC' */
            S131 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV17ExcelDocument.get_Cells((int)(AV22WorkingRow), (int)(AV21WorkingCol), 1, 1).Text = "Razón Social del Receptor";
            AV21WorkingCol = (long)(AV21WorkingCol+1);
            /* Execute user subroutine: 'BOLD.ITALIC' */
            S131 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV17ExcelDocument.get_Cells((int)(AV22WorkingRow), (int)(AV21WorkingCol), 1, 1).Text = "Moneda Utilizada";
            AV21WorkingCol = (long)(AV21WorkingCol+1);
            /* Execute user subroutine: 'BOLD.ITALIC' */
            S131 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV17ExcelDocument.get_Cells((int)(AV22WorkingRow), (int)(AV21WorkingCol), 1, 1).Text = "Cotización de la moneda";
            AV21WorkingCol = (long)(AV21WorkingCol+1);
            /* Execute user subroutine: 'BOLD.ITALIC' */
            S131 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV17ExcelDocument.get_Cells((int)(AV22WorkingRow), (int)(AV21WorkingCol), 1, 1).Text = "Importe a pagar";
            AV21WorkingCol = (long)(AV21WorkingCol+1);
            /* Execute user subroutine: 'BOLD.ITALIC' */
            S131 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV17ExcelDocument.get_Cells((int)(AV22WorkingRow), (int)(AV21WorkingCol), 1, 1).Text = "Importe no Facturable";
            AV22WorkingRow = (long)(AV22WorkingRow+1);
            AV21WorkingCol = 1;
            AV40GXV6 = 1;
            // Each item writes one row of twelve cells matching the titles, and the column goes
            // back to 1 for the next row.
            while ( AV40GXV6 <= AV20SDTInformeCierreParcial.gxTpr_Listaultimosemitidos.Count )
            {
               AV24SDTInformeCierreParcial_ListaUltimosEmitidos = ((SdtSDTInformeCierreParcial_ListaUltimosEmitidosItem)AV20SDTInformeCierreParcial.gxTpr_Listaultimosemitidos.Item(AV40GXV6));
               // pnuc012 is called again for each item because items can be of different types.
               // Only the credit-note flag is used here, to negate the amount to pay.
               new pnuc012(context ).execute(  AV24SDTInformeCierreParcial_ListaUltimosEmitidos.gxTpr_Cfetipo, out  AV33isNotaCredito, out  AV34isNotaDebito) ;
               AV17ExcelDocument.get_Cells((int)(AV22WorkingRow), (int)(AV21WorkingCol), 1, 1).Text = gxdomaintpcomprovante.getDescription(context,(short)(AV24SDTInformeCierreParcial_ListaUltimosEmitidos.gxTpr_Cfetipo));
               AV21WorkingCol = (long)(AV21WorkingCol+1);
               AV17ExcelDocument.get_Cells((int)(AV22WorkingRow), (int)(AV21WorkingCol), 1, 1).Text = AV24SDTInformeCierreParcial_ListaUltimosEmitidos.gxTpr_Cfeserie;
               AV21WorkingCol = (long)(AV21WorkingCol+1);
               AV17ExcelDocument.get_Cells((int)(AV22WorkingRow), (int)(AV21WorkingCol), 1, 1).Number = (double)(AV24SDTInformeCierreParcial_ListaUltimosEmitidos.gxTpr_Cfenumero);
               AV21WorkingCol = (long)(AV21WorkingCol+1);
               AV17ExcelDocument.get_Cells((int)(AV22WorkingRow), (int)(AV21WorkingCol), 1, 1).Text = gxdomainstatuscfe.getDescription(context,(short)(AV24SDTInformeCierreParcial_ListaUltimosEmitidos.gxTpr_Cfestatus));
               AV21WorkingCol = (long)(AV21WorkingCol+1);
               AV17ExcelDocument.SetDateFormat(context, 8, 5, 0, (int)3, "/", ":", " ");
               // The emission date has its time reset. The signature timestamp two lines below
               // keeps its time.
               AV17ExcelDocument.get_Cells((int)(AV22WorkingRow), (int)(AV21WorkingCol), 1, 1).Date = DateTimeUtil.ResetTime( AV24SDTInformeCierreParcial_ListaUltimosEmitidos.gxTpr_Cfedatemiss) ;
               AV21WorkingCol = (long)(AV21WorkingCol+1);
               AV17ExcelDocument.SetDateFormat(context, 8, 5, 0, (int)3, "/", ":", " ");
               AV17ExcelDocument.get_Cells((int)(AV22WorkingRow), (int)(AV21WorkingCol), 1, 1).Date = AV24SDTInformeCierreParcial_ListaUltimosEmitidos.gxTpr_Cfedathorassinatura ;
               AV21WorkingCol = (long)(AV21WorkingCol+1);
               AV17ExcelDocument.get_Cells((int)(AV22WorkingRow), (int)(AV21WorkingCol), 1, 1).Text = AV24SDTInformeCierreParcial_ListaUltimosEmitidos.gxTpr_Cfercpnrodocumento;
               AV21WorkingCol = (long)(AV21WorkingCol+1);
               AV17ExcelDocument.get_Cells((int)(AV22WorkingRow), (int)(AV21WorkingCol), 1, 1).Text = AV24SDTInformeCierreParcial_ListaUltimosEmitidos.gxTpr_Cfercprazsocial;
               AV21WorkingCol = (long)(AV21WorkingCol+1);
               AV17ExcelDocument.get_Cells((int)(AV22WorkingRow), (int)(AV21WorkingCol), 1, 1).Text = AV24SDTInformeCierreParcial_ListaUltimosEmitidos.gxTpr_Cfetottipmoeda;
               AV21WorkingCol = (long)(AV21WorkingCol+1);
               // The exchange rate is written as a number, while the currency and receiver fields
               // are written as text.
               AV17ExcelDocument.get_Cells((int)(AV22WorkingRow), (int)(AV21WorkingCol), 1, 1).Number = (double)(AV24SDTInformeCierreParcial_ListaUltimosEmitidos.gxTpr_Cfetottipcambio);
               AV21WorkingCol = (long)(AV21WorkingCol+1);
               if ( AV33isNotaCredito )
               {
                  AV17ExcelDocument.get_Cells((int)(AV22WorkingRow), (int)(AV21WorkingCol), 1, 1).Number = (double)((AV24SDTInformeCierreParcial_ListaUltimosEmitidos.gxTpr_Cfetotmntpagar*-1m));
               }
               else
               {
                  AV17ExcelDocument.get_Cells((int)(AV22WorkingRow), (int)(AV21WorkingCol), 1, 1).Number = (double)(AV24SDTInformeCierreParcial_ListaUltimosEmitidos.gxTpr_Cfetotmntpagar);
               }
               AV21WorkingCol = (long)(AV21WorkingCol+1);
               // The non-billable amount is written unchanged even for credit notes; only the
               // amount to pay in the previous cell is negated.
               AV17ExcelDocument.get_Cells((int)(AV22WorkingRow), (int)(AV21WorkingCol), 1, 1).Number = (double)(AV24SDTInformeCierreParcial_ListaUltimosEmitidos.gxTpr_Cfetotmntnaofaturavel);
               AV22WorkingRow = (long)(AV22WorkingRow+1);
               AV21WorkingCol = 1;
               AV40GXV6 = (int)(AV40GXV6+1);
            }
         }
         // The save result becomes the procedure's result: ErrCode and ErrDescription are copied
         // straight to the outputs. As at Open, a nonzero code signals failure.
         AV17ExcelDocument.Save();
         AV15ErrorCode = AV17ExcelDocument.ErrCode;
         AV16ErrorDsc = AV17ExcelDocument.ErrDescription;
         this.cleanup();
      }

      /// <summary>
      /// SETERROR sends the RUC, the current error code and description, and the program name from
      /// AV41Pgmname to plog002, along with the fixed arguments 13 and 1. It runs only on the Open
      /// failure path.
      /// </summary>
      protected void S111( )
      {
         /* 'SETERROR' Routine */
         returnInSub = false;
         new plog002(context ).execute(  AV14EmpRuc,  13,  AV15ErrorCode,  AV16ErrorDsc,  AV41Pgmname,  1) ;
      }

      /// <summary>
      /// BOLD sets bold and size 13 on the cell under the cursor. The caller must set the row and
      /// column before calling it.
      /// </summary>
      protected void S121( )
      {
         /* 'BOLD' Routine */
         returnInSub = false;
         AV17ExcelDocument.get_Cells((int)(AV22WorkingRow), (int)(AV21WorkingCol), 1, 1).Bold = 1;
         AV17ExcelDocument.get_Cells((int)(AV22WorkingRow), (int)(AV21WorkingCol), 1, 1).Size = 13;
      }

      /// <summary>
      /// BOLD.ITALIC sets italic and bold on the cell under the cursor, for table titles inside
      /// sections.
      /// </summary>
      protected void S131( )
      {
         /* 'BOLD.ITALIC' Routine */
         returnInSub = false;
         AV17ExcelDocument.get_Cells((int)(AV22WorkingRow), (int)(AV21WorkingCol), 1, 1).Italic = 1;
         AV17ExcelDocument.get_Cells((int)(AV22WorkingRow), (int)(AV21WorkingCol), 1, 1).Bold = 1;
      }

      /// <summary>
      /// ITALIC sets italic on the cell under the cursor, for "Ningún CFE encontrado" placeholders.
      /// </summary>
      protected void S141( )
      {
         /* 'ITALIC' Routine */
         returnInSub = false;
         AV17ExcelDocument.get_Cells((int)(AV22WorkingRow), (int)(AV21WorkingCol), 1, 1).Italic = 1;
      }

      /// <summary>
      /// cleanup closes the cursors, closes the connections only when this instance created its own
      /// context (IsMain), and then calls ExitApp. ExecutePrivate calls it on every return path.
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
      /// initialize resets the text and date fields. It creates the GxFile rooted at the context's
      /// physical path, a new document object, and item objects that the loops replace with list
      /// items before reading them.
      /// </summary>
      public override void initialize( )
      {
         AV16ErrorDsc = "";
         AV19Filename = "";
         AV14EmpRuc = "";
         AV13EmpRazSocial = "";
         AV12EmpNomSucursal = "";
         AV8Date = DateTime.MinValue;
         AV9Diretorio = "";
         AV18File = new GxFile( (string)(context.GetPhysicalPath()) );
         AV17ExcelDocument = new ExcelDocumentI();
         GXt_char1 = "";
         AV23SDTInformeCierreParcial_ResumenCFE = new SdtSDTInformeCierreParcial_ResumenCFEItem(context);
         AV25SDTInformeCierreParcial_ResumenCFE_ResumenPorEstado = new SdtSDTInformeCierreParcial_ResumenCFEItem_ResumenPorEstadoItem(context);
         AV27SDTInformeCierreParcial_ResumenCFE_ResumenPorOperacion = new SdtSDTInformeCierreParcial_ResumenCFEItem_ResumenPorOperacionItem(context);
         AV24SDTInformeCierreParcial_ListaUltimosEmitidos = new SdtSDTInformeCierreParcial_ListaUltimosEmitidosItem(context);
         GXt_dtime2 = (DateTime)(DateTime.MinValue);
         AV41Pgmname = "";
         /* GeneXus formulas. */
         AV41Pgmname = "RNUC009";
      }

      /// <summary>
      /// Holds 197 after a failed Open, otherwise the document's ErrCode after Save.
      /// </summary>
      private short AV15ErrorCode ;
      private short AV10EmpCodDGISucursal ;
      /// <summary>
      /// These two mark rows of the cash/credit side run in a detail section. auxRow is its start
      /// and AV30WorkingRow2 its moving row.
      /// </summary>
      private short AV26auxRow ;
      private short AV30WorkingRow2 ;
      /// <summary>
      /// Per-section counts of cash and credit items. A count of zero triggers that part's
      /// placeholder row.
      /// </summary>
      private short AV31counContado ;
      private short AV32counCredito ;
      private short AV28finalRow ;
      private short AV29finalRow2 ;
      /// <summary>
      /// 1-based loop indexes, one per list walked in ExecutePrivate.
      /// </summary>
      private int AV35GXV1 ;
      private int AV36GXV2 ;
      private int AV37GXV3 ;
      private int AV38GXV4 ;
      private int AV39GXV5 ;
      private int AV40GXV6 ;
      private long AV11EmpCodigo ;
      /// <summary>
      /// The main cursor shared by ExecutePrivate and the style subroutines. The row only moves
      /// down, and the column is reset per row or section.
      /// </summary>
      private long AV22WorkingRow ;
      private long AV21WorkingCol ;
      private string AV14EmpRuc ;
      private string GXt_char1 ;
      private string AV41Pgmname ;
      private DateTime GXt_dtime2 ;
      private DateTime AV8Date ;
      private bool returnInSub ;
      /// <summary>
      /// Set by pnuc012 for the current type; true makes the amounts written for that type
      /// negative.
      /// </summary>
      private bool AV33isNotaCredito ;
      private bool AV34isNotaDebito ;
      private string AV16ErrorDsc ;
      private string AV19Filename ;
      private string AV13EmpRazSocial ;
      private string AV12EmpNomSucursal ;
      private string AV9Diretorio ;
      private ExcelDocumentI AV17ExcelDocument ;
      private GxFile AV18File ;
      private SdtSDTInformeCierreParcial AV20SDTInformeCierreParcial ;
      private SdtSDTInformeCierreParcial_ResumenCFEItem AV23SDTInformeCierreParcial_ResumenCFE ;
      private SdtSDTInformeCierreParcial_ResumenCFEItem_ResumenPorEstadoItem AV25SDTInformeCierreParcial_ResumenCFE_ResumenPorEstado ;
      private SdtSDTInformeCierreParcial_ResumenCFEItem_ResumenPorOperacionItem AV27SDTInformeCierreParcial_ResumenCFE_ResumenPorOperacion ;
      private SdtSDTInformeCierreParcial_ListaUltimosEmitidosItem AV24SDTInformeCierreParcial_ListaUltimosEmitidos ;
      private short aP1_ErrorCode ;
      private string aP2_ErrorDsc ;
      private string aP3_Filename ;
   }

}
