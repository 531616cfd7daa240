/*
 * Builds an Excel report of document counts from a nested collection of years, months, companies,
 * branches and document types, and returns the file's directory and name with an error code and
 * description. ExecutePrivate drives the whole run. It gets the file name and directory from two
 * helper procedures, opens an empty workbook, and writes a title and an optional filter row. It
 * then walks the collection twice: once to add up grand totals, and once to write one detail row
 * per company. The styling subroutines format the cell at the shared row and column fields, so
 * they must run before that position moves on. The helper class at the end supplies the one query,
 * which reads a company's branch name.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// The caller's inputs and outputs travel through private fields. Each entry point copies the
   /// parameters in, runs the work, and copies the result fields back out.
   /// </summary>
   public class rnuc015 : GXProcedure
   {
      /// <summary>
      /// Standalone use: this constructor creates its own context and loads its data stores. It
      /// sets IsMain, so cleanup also closes the connections this instance opened.
      /// </summary>
      public rnuc015( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested use: this constructor shares the caller's context. IsMain is false, so cleanup
      /// leaves the caller's connections open.
      /// </summary>
      public rnuc015( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( long aP0_EmpCodigo ,
                           string aP1_RUC ,
                           SdtSDTTotComprovantes aP2_SDTTotComprovantes ,
                           short aP3_Year ,
                           short aP4_Month ,
                           string aP5_ContabilizaRepDiario ,
                           out short aP6_ErrorCode ,
                           out string aP7_ErrorDsc ,
                           out string aP8_Diretorio ,
                           out string aP9_Filename )
      {
         // Inputs are copied into fields because ExecutePrivate and the subroutines read only
         // fields, never parameters.
         this.AV9EmpCodigo = aP0_EmpCodigo;
         this.AV18RUC = aP1_RUC;
         this.AV20SDTTotComprovantes = aP2_SDTTotComprovantes;
         this.AV17Year = aP3_Year;
         this.AV14Month = aP4_Month;
         this.AV35ContabilizaRepDiario = aP5_ContabilizaRepDiario;
         // The outputs are reset before the run, so a call that returns early still hands back
         // defined values: code 0 and empty strings unless an error path sets them.
         this.AV10ErrorCode = 0 ;
         this.AV11ErrorDsc = "" ;
         this.AV8Diretorio = "" ;
         this.AV13Filename = "" ;
         // initialize must run before ExecutePrivate. It creates the file, workbook and cursor
         // buffer objects that the run uses.
         initialize();
         ExecutePrivate();
         aP6_ErrorCode=this.AV10ErrorCode;
         aP7_ErrorDsc=this.AV11ErrorDsc;
         aP8_Diretorio=this.AV8Diretorio;
         aP9_Filename=this.AV13Filename;
      }

      /// <summary>
      /// Same as execute, but the file name comes back as the return value instead of a tenth out
      /// parameter.
      /// </summary>
      public string executeUdp( long aP0_EmpCodigo ,
                                string aP1_RUC ,
                                SdtSDTTotComprovantes aP2_SDTTotComprovantes ,
                                short aP3_Year ,
                                short aP4_Month ,
                                string aP5_ContabilizaRepDiario ,
                                out short aP6_ErrorCode ,
                                out string aP7_ErrorDsc ,
                                out string aP8_Diretorio )
      {
         // The last out argument is the field aP9_Filename, used only as a throwaway target. The
         // returned value is read from AV13Filename after execute finishes.
         execute(aP0_EmpCodigo, aP1_RUC, aP2_SDTTotComprovantes, aP3_Year, aP4_Month, aP5_ContabilizaRepDiario, out aP6_ErrorCode, out aP7_ErrorDsc, out aP8_Diretorio, out aP9_Filename);
         return AV13Filename ;
      }

      public void executeSubmit( long aP0_EmpCodigo ,
                                 string aP1_RUC ,
                                 SdtSDTTotComprovantes aP2_SDTTotComprovantes ,
                                 short aP3_Year ,
                                 short aP4_Month ,
                                 string aP5_ContabilizaRepDiario ,
                                 out short aP6_ErrorCode ,
                                 out string aP7_ErrorDsc ,
                                 out string aP8_Diretorio ,
                                 out string aP9_Filename )
      {
         // Copies the inputs the same way execute does, then hands control to the base class's
         // SubmitImpl. The outputs are read from the fields after that call returns.
         this.AV9EmpCodigo = aP0_EmpCodigo;
         this.AV18RUC = aP1_RUC;
         this.AV20SDTTotComprovantes = aP2_SDTTotComprovantes;
         this.AV17Year = aP3_Year;
         this.AV14Month = aP4_Month;
         this.AV35ContabilizaRepDiario = aP5_ContabilizaRepDiario;
         this.AV10ErrorCode = 0 ;
         this.AV11ErrorDsc = "" ;
         this.AV8Diretorio = "" ;
         this.AV13Filename = "" ;
         SubmitImpl();
         aP6_ErrorCode=this.AV10ErrorCode;
         aP7_ErrorDsc=this.AV11ErrorDsc;
         aP8_Diretorio=this.AV8Diretorio;
         aP9_Filename=this.AV13Filename;
      }

      protected override void ExecutePrivate( )
      {
         // The per-company emitted total is cleared here and again for each company in the detail
         // loop, so values from an earlier company never carry over.
         AV37TotalEmitidoEmpresa = 0 ;
         AV10ErrorCode = 0;
         AV11ErrorDsc = "";
         GXt_char1 = AV13Filename;
         // GXt_char1 is a scratch string that carries each helper's out value. Here pnom013 turns
         // company, RUC, year and month into the report's file name.
         new pnom013(context ).execute(  AV9EmpCodigo,  AV18RUC,  AV17Year,  AV14Month, out  GXt_char1) ;
         AV13Filename = GXt_char1;
         GXt_char1 = AV8Diretorio;
         // pnuc027 called with 2 yields the directory the report is written to.
         new pnuc027(context ).execute( 2, out  GXt_char1) ;
         AV8Diretorio = GXt_char1;
         // The path is plain concatenation with no separator added, so the directory value must
         // already end with one for the path to be well formed.
         AV32File.Source = AV8Diretorio+AV13Filename;
         // Any file left at the same path is removed first, so the report is built from an empty
         // workbook rather than from an earlier run's file.
         if ( AV32File.Exists() )
         {
            AV32File.Delete();
         }
         AV12ExcelDocument.Open(AV8Diretorio+AV13Filename);
         // A nonzero ErrCode means the workbook could not be opened. The run then reports code
         // 197, logs it, and stops without writing anything.
         if ( AV12ExcelDocument.ErrCode != 0 )
         {
            AV10ErrorCode = 197;
            GXt_char1 = AV11ErrorDsc;
            new pcfe025(context ).execute(  AV10ErrorCode,  0, out  GXt_char1) ;
            AV11ErrorDsc = GXt_char1;
            // The description gets the full path and the workbook's own error in brackets. Str
            // with length 10 and 2 decimals, then trimmed, turns error code 5 into "5.00", giving
            // for example "... [dir/file.xlsx] [5.00 - message]".
            AV11ErrorDsc = AV11ErrorDsc+" ["+AV8Diretorio+AV13Filename+"]";
            AV11ErrorDsc = AV11ErrorDsc+" ["+StringUtil.Trim( StringUtil.Str( (decimal)(AV12ExcelDocument.ErrCode), 10, 2))+" - "+AV12ExcelDocument.ErrDescription+"]";
            /* Execute user subroutine: 'DO LOG' */
            S111 ();
            // Every subroutine resets returnInSub to false, and nothing shown sets it to true.
            // Both branches here therefore end the same way: clean up and return.
            if ( returnInSub )
            {
               cleanup();
               return  ;
            }
            cleanup();
            return  ;
         }
         // Clears any content and sets automatic column fitting. The sheet is renamed to the
         // program description, which also serves as the title written in row 1.
         AV12ExcelDocument.Clear();
         AV12ExcelDocument.AutoFit = 1;
         AV12ExcelDocument.RenameSheet(AV38Pgmdesc);
         // Row and column are 1-based and shared with every subroutine. All writes and styling
         // happen at this position, so each write must come before the field that moves it.
         AV16WorkingRow = 1;
         AV15WorkingCol = 1;
         /* Execute user subroutine: 'WC NEGRITO' */
         S121 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Text = AV38Pgmdesc;
         AV16WorkingRow = (long)(AV16WorkingRow+1);
         // With year, month and company all zero there is no filter row, and the row only advances
         // once more below. Any nonzero filter instead adds a row of label/value pairs, filled
         // left to right in whatever columns are still free.
         if ( (0==AV17Year) && (0==AV14Month) && (0==AV9EmpCodigo) )
         {
         }
         else
         {
            // Example filter row with year 2023, month 5 and a company code: A2 "Año:", B2 2023,
            // C2 "Mes:", D2 5, E2 "Sucursal:", F2 the branch name. With no year filter, "Mes:"
            // starts at A2.
            if ( !(0==AV17Year) )
            {
               /* Execute user subroutine: 'WC ITALICO' */
               S131 ();
               if ( returnInSub )
               {
                  cleanup();
                  return  ;
               }
               AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Text = "Año:";
               AV15WorkingCol = (long)(AV15WorkingCol+1);
               AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Number = AV17Year;
               AV15WorkingCol = (long)(AV15WorkingCol+1);
            }
            if ( !(0==AV14Month) )
            {
               /* Execute user subroutine: 'WC ITALICO' */
               S131 ();
               if ( returnInSub )
               {
                  cleanup();
                  return  ;
               }
               AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Text = "Mes:";
               AV15WorkingCol = (long)(AV15WorkingCol+1);
               AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Number = AV14Month;
               AV15WorkingCol = (long)(AV15WorkingCol+1);
            }
            if ( !(0==AV9EmpCodigo) )
            {
               /* Using cursor P01IL2 */
               pr_default.execute(0, new Object[] {AV9EmpCodigo});
               while ( (pr_default.getStatus(0) != 101) )
               {
                  A1EmpCodigo = P01IL2_A1EmpCodigo[0] ;
                  A563EmpNomSucursal = P01IL2_A563EmpNomSucursal[0] ;
                  /* Execute user subroutine: 'WC ITALICO' */
                  S131 ();
                  if ( returnInSub )
                  {
                     pr_default.close(0);
                     cleanup();
                     return  ;
                  }
                  AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Text = "Sucursal:";
                  AV15WorkingCol = (long)(AV15WorkingCol+1);
                  AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Text = A563EmpNomSucursal;
                  AV15WorkingCol = (long)(AV15WorkingCol+1);
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               // The cursor is closed on both the normal path and the early-return path inside the
               // loop, so it is never left open.
               pr_default.close(0);
            }
            // Moves past the filter row and resets the column, so the next section starts in
            // column 1.
            AV16WorkingRow = (long)(AV16WorkingRow+1);
            AV15WorkingCol = 1;
         }
         // Leaves a blank row. The totals block starts at row 3 with no filters and at row 4 with
         // filters.
         AV16WorkingRow = (long)(AV16WorkingRow+1);
         // Only the daily-report counter is reset here. The emitted and received counters start at
         // zero when the object is created and only grow within a run.
         AV36CountRepDiario = 0;
         // First pass: the GXV indices walk each nested collection with 1-based Item access, from
         // 1 up to Count inclusive.
         AV40GXV1 = 1;
         while ( AV40GXV1 <= AV20SDTTotComprovantes.gxTpr_Anos.Count )
         {
            AV19SDTTotComprovantes_Anos = ((SdtSDTTotComprovantes_AnosItem)AV20SDTTotComprovantes.gxTpr_Anos.Item(AV40GXV1));
            AV41GXV2 = 1;
            while ( AV41GXV2 <= AV19SDTTotComprovantes_Anos.gxTpr_Meses.Count )
            {
               AV21SDTTotComprovantes_Mes = ((SdtSDTTotComprovantes_AnosItem_MesesItem)AV19SDTTotComprovantes_Anos.gxTpr_Meses.Item(AV41GXV2));
               AV42GXV3 = 1;
               while ( AV42GXV3 <= AV21SDTTotComprovantes_Mes.gxTpr_Empresas.Count )
               {
                  AV22SDTTotComprovantes_Empresa = ((SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem)AV21SDTTotComprovantes_Mes.gxTpr_Empresas.Item(AV42GXV3));
                  // Received and daily-report totals are stored once per company, so they are
                  // added at company level. Emitted counts exist only per branch and document
                  // type, so they are added in the inner loops.
                  AV26CountRecebidos += AV22SDTTotComprovantes_Empresa.gxTpr_Totrecebidosruc;
                  // The flag must be exactly "S" for daily reports to count. Any other value,
                  // including "s" or empty, leaves them out of both the totals and the columns.
                  if ( StringUtil.StrCmp(AV35ContabilizaRepDiario, "S") == 0 )
                  {
                     AV36CountRepDiario += AV22SDTTotComprovantes_Empresa.gxTpr_Totrepdiariosruc;
                  }
                  AV43GXV4 = 1;
                  while ( AV43GXV4 <= AV22SDTTotComprovantes_Empresa.gxTpr_Sucursales.Count )
                  {
                     AV23SDTTotComprovantes_Sucursal = ((SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem)AV22SDTTotComprovantes_Empresa.gxTpr_Sucursales.Item(AV43GXV4));
                     AV44GXV5 = 1;
                     while ( AV44GXV5 <= AV23SDTTotComprovantes_Sucursal.gxTpr_Tipos.Count )
                     {
                        AV24SDTTotComprovantes_Tipo = ((SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem_TipoItem)AV23SDTTotComprovantes_Sucursal.gxTpr_Tipos.Item(AV44GXV5));
                        AV25CountEmitidos += AV24SDTTotComprovantes_Tipo.gxTpr_Cantidad;
                        AV44GXV5 = (int)(AV44GXV5+1);
                     }
                     AV43GXV4 = (int)(AV43GXV4+1);
                  }
                  AV42GXV3 = (int)(AV42GXV3+1);
               }
               AV41GXV2 = (int)(AV41GXV2+1);
            }
            AV40GXV1 = (int)(AV40GXV1+1);
         }
         /* Execute user subroutine: 'WC NEGRITO GRANDE' */
         S141 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Text = "Total:";
         /* Execute user subroutine: 'WC NEGRITO GRANDE' */
         S141 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV15WorkingCol = (long)(AV15WorkingCol+1);
         // Grand total = emitted + received + daily reports. For example, document types 3 and 4
         // in one branch, 5 received, flag "S" with 2 daily reports: 7 + 5 + 2 = 14.
         AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Number = AV25CountEmitidos+AV26CountRecebidos+AV36CountRepDiario;
         AV16WorkingRow = (long)(AV16WorkingRow+1);
         AV15WorkingCol = 1;
         /* Execute user subroutine: 'WC ITALICO' */
         S131 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Text = "Emitidos:";
         AV15WorkingCol = (long)(AV15WorkingCol+1);
         AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Number = AV25CountEmitidos;
         AV16WorkingRow = (long)(AV16WorkingRow+1);
         AV15WorkingCol = 1;
         /* Execute user subroutine: 'WC ITALICO' */
         S131 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Text = "Recibidos:";
         AV15WorkingCol = (long)(AV15WorkingCol+1);
         AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Number = AV26CountRecebidos;
         // The "Reporte Diarios:" row exists only when the flag is "S", which shifts every later
         // row down by one.
         if ( StringUtil.StrCmp(AV35ContabilizaRepDiario, "S") == 0 )
         {
            AV16WorkingRow = (long)(AV16WorkingRow+1);
            AV15WorkingCol = 1;
            /* Execute user subroutine: 'WC ITALICO' */
            S131 ();
            if ( returnInSub )
            {
               cleanup();
               return  ;
            }
            AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Text = "Reporte Diarios:";
            AV15WorkingCol = (long)(AV15WorkingCol+1);
            AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Number = AV36CountRepDiario;
         }
         // Skips one blank row before the detail section. Without filters and without the flag,
         // "Cantidad de Comprobantes" lands in row 8.
         AV16WorkingRow = (long)(AV16WorkingRow+2);
         AV15WorkingCol = 1;
         /* Execute user subroutine: 'WC NEGRITO' */
         S121 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Text = "Cantidad de Comprobantes";
         AV16WorkingRow = (long)(AV16WorkingRow+1);
         // Sets the origin marker to "E" before the column headers are written.
         AV28auxOrigemComprovante = "E";
         /* Execute user subroutine: 'WC NEGRITO COMP' */
         S171 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV45GXV6 = 1;
         while ( AV45GXV6 <= AV20SDTTotComprovantes.gxTpr_Anos.Count )
         {
            AV19SDTTotComprovantes_Anos = ((SdtSDTTotComprovantes_AnosItem)AV20SDTTotComprovantes.gxTpr_Anos.Item(AV45GXV6));
            AV46GXV7 = 1;
            while ( AV46GXV7 <= AV19SDTTotComprovantes_Anos.gxTpr_Meses.Count )
            {
               AV21SDTTotComprovantes_Mes = ((SdtSDTTotComprovantes_AnosItem_MesesItem)AV19SDTTotComprovantes_Anos.gxTpr_Meses.Item(AV46GXV7));
               AV47GXV8 = 1;
               while ( AV47GXV8 <= AV21SDTTotComprovantes_Mes.gxTpr_Empresas.Count )
               {
                  AV22SDTTotComprovantes_Empresa = ((SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem)AV21SDTTotComprovantes_Mes.gxTpr_Empresas.Item(AV47GXV8));
                  // These per-company accumulators are reset before each company. S151 then adds
                  // each branch's emitted count, and S161 reads and extends the result.
                  AV33isTemSucursais = false;
                  AV34auxCantidadTotalEmpresa = 0;
                  AV37TotalEmitidoEmpresa = 0 ;
                  AV48GXV9 = 1;
                  while ( AV48GXV9 <= AV22SDTTotComprovantes_Empresa.gxTpr_Sucursales.Count )
                  {
                     AV23SDTTotComprovantes_Sucursal = ((SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem)AV22SDTTotComprovantes_Empresa.gxTpr_Sucursales.Item(AV48GXV9));
                     AV33isTemSucursais = true;
                     /* Execute user subroutine: 'CALICULA SUCURSALES' */
                     S151 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        return  ;
                     }
                     AV48GXV9 = (int)(AV48GXV9+1);
                  }
                  /* Execute user subroutine: 'WC DETAIL' */
                  S161 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return  ;
                  }
                  AV47GXV8 = (int)(AV47GXV8+1);
               }
               // S161 has already moved past the last company row, so this extra step leaves a
               // blank row after each month's block.
               AV16WorkingRow = (long)(AV16WorkingRow+1);
               AV46GXV7 = (int)(AV46GXV7+1);
            }
            AV45GXV6 = (int)(AV45GXV6+1);
         }
         // Whatever ErrCode the workbook reports after saving becomes the output, so the caller
         // sees a save failure the same way as an open failure, but without the log entry.
         AV12ExcelDocument.Save();
         AV10ErrorCode = AV12ExcelDocument.ErrCode;
         AV11ErrorDsc = AV12ExcelDocument.ErrDescription;
         AV12ExcelDocument.Close();
         cleanup();
      }

      /// <summary>
      /// Writes the current error code and description to the log through plog004, with the company
      /// code and the program name "RNUC015". The values 13 and 1 are passed as they stand.
      /// </summary>
      protected void S111( )
      {
         /* 'DO LOG' Routine */
         returnInSub = false;
         new plog004(context ).execute(  AV9EmpCodigo,  13,  AV10ErrorCode,  AV11ErrorDsc,  AV49Pgmname,  1) ;
      }

      /// <summary>
      /// Applies bold at size 13 to the single cell at the current position. Callers invoke it
      /// before writing and before moving the column.
      /// </summary>
      protected void S121( )
      {
         /* 'WC NEGRITO' Routine */
         returnInSub = false;
         AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Bold = 1;
         AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Size = 13;
      }

      /// <summary>
      /// Italicises only the cell at the current row and column. Callers call it once per cell.
      /// </summary>
      protected void S131( )
      {
         /* 'WC ITALICO' Routine */
         returnInSub = false;
         AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Italic = 1;
      }

      /// <summary>
      /// Same as S121 but at size 11, used for the totals label.
      /// </summary>
      protected void S141( )
      {
         /* 'WC NEGRITO GRANDE' Routine */
         returnInSub = false;
         AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Bold = 1;
         AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Size = 11;
      }

      /// <summary>
      /// Adds up the Cantidad of every document type in the current branch. For example, types of 2
      /// and 3 give 5. The sum is added to both the company's emitted total and its overall total,
      /// and a branch with no types adds 0.
      /// </summary>
      protected void S151( )
      {
         /* 'CALICULA SUCURSALES' Routine */
         returnInSub = false;
         AV31auxCantidad = 0;
         AV50GXV10 = 1;
         while ( AV50GXV10 <= AV23SDTTotComprovantes_Sucursal.gxTpr_Tipos.Count )
         {
            AV30SDTTotComprovantes_Tipos = ((SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem_TipoItem)AV23SDTTotComprovantes_Sucursal.gxTpr_Tipos.Item(AV50GXV10));
            AV31auxCantidad += AV30SDTTotComprovantes_Tipos.gxTpr_Cantidad;
            AV50GXV10 = (int)(AV50GXV10+1);
         }
         AV37TotalEmitidoEmpresa += AV31auxCantidad;
         AV34auxCantidadTotalEmpresa += AV31auxCantidad;
      }

      /// <summary>
      /// Needs the current year, month and company items and the two per-company totals filled by
      /// S151. It writes one row and then moves to column 1 of the next row.
      /// </summary>
      protected void S161( )
      {
         /* 'WC DETAIL' Routine */
         returnInSub = false;
         // Detail columns are laid out relative to the working column: year, month, RUC, name,
         // issued, received, the daily-report count when the flag is "S", then total.
         AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Number = AV19SDTTotComprovantes_Anos.gxTpr_Ano;
         AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol+1), 1, 1).Number = AV21SDTTotComprovantes_Mes.gxTpr_Mes;
         AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol+2), 1, 1).Text = AV22SDTTotComprovantes_Empresa.gxTpr_Empruc;
         AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol+3), 1, 1).Text = AV22SDTTotComprovantes_Empresa.gxTpr_Emprazsocial;
         // The emitted column is the sum built by S151 across all branches. For example, branches
         // with types 2+3 and 4 give 9 here.
         AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol+4), 1, 1).Number = AV37TotalEmitidoEmpresa;
         // A zero received count still gets an explicit 0, so the column never has gaps. A nonzero
         // count is also added to the company's overall total.
         if ( 0 != AV22SDTTotComprovantes_Empresa.gxTpr_Totrecebidosruc )
         {
            AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol+5), 1, 1).Number = AV22SDTTotComprovantes_Empresa.gxTpr_Totrecebidosruc;
            AV34auxCantidadTotalEmpresa += AV22SDTTotComprovantes_Empresa.gxTpr_Totrecebidosruc;
         }
         else
         {
            AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol+5), 1, 1).Number = 0;
         }
         if ( StringUtil.StrCmp(AV35ContabilizaRepDiario, "S") == 0 )
         {
            if ( 0 != AV22SDTTotComprovantes_Empresa.gxTpr_Totrepdiariosruc )
            {
               // The daily-report count goes into column +6, under the "Reporte Diario" header.
               AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol+6), 1, 1).Number = AV22SDTTotComprovantes_Empresa.gxTpr_Totrepdiariosruc;
               AV34auxCantidadTotalEmpresa += AV22SDTTotComprovantes_Empresa.gxTpr_Totrepdiariosruc;
            }
            else
            {
               AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol+6), 1, 1).Number = 0;
            }
            // The working column moves one on, so the company total below lands in column +7,
            // after the daily-report count.
            AV15WorkingCol = (long)(AV15WorkingCol+1);
         }
         // The overall total is emitted + received + (daily reports when the flag is "S"). For
         // example, 9 emitted, 5 received and 2 daily reports give 16 under the flag, or 14
         // without it. Both branches write a number, so zero shows as 0.
         if ( AV34auxCantidadTotalEmpresa != 0 )
         {
            AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol+6), 1, 1).Number = AV34auxCantidadTotalEmpresa;
         }
         else
         {
            AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol+6), 1, 1).Number = 0;
         }
         // Resetting the column matters because the flag path moved it. Leaving it would shift
         // every following company row one column to the right.
         AV16WorkingRow = (long)(AV16WorkingRow+1);
         AV15WorkingCol = 1;
      }

      /// <summary>
      /// Writes the detail headers across one row, each cell italic and bold. It starts at the
      /// current column, which is 1 here, and ends with the position at column 1 of the next row.
      /// </summary>
      protected void S171( )
      {
         /* 'WC NEGRITO COMP' Routine */
         returnInSub = false;
         /* Execute user subroutine: 'WC ITALICO' */
         S131 ();
         if ( returnInSub )
         {
            return  ;
         }
         AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Bold = 1;
         // Headers run Año, Mes, RUT, Razón Social, Total Emitido, Total Recibido. They line up
         // with S161's offsets +0 to +5 because both start in column 1.
         AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Text = "Año";
         AV15WorkingCol = (long)(AV15WorkingCol+1);
         /* Execute user subroutine: 'WC ITALICO' */
         S131 ();
         if ( returnInSub )
         {
            return  ;
         }
         AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Bold = 1;
         AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Text = "Mes";
         AV15WorkingCol = (long)(AV15WorkingCol+1);
         /* Execute user subroutine: 'WC ITALICO' */
         S131 ();
         if ( returnInSub )
         {
            return  ;
         }
         AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Bold = 1;
         AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Text = "RUT";
         AV15WorkingCol = (long)(AV15WorkingCol+1);
         /* Execute user subroutine: 'WC ITALICO' */
         S131 ();
         if ( returnInSub )
         {
            return  ;
         }
         AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Bold = 1;
         AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Text = "Razón Social";
         AV15WorkingCol = (long)(AV15WorkingCol+1);
         /* Execute user subroutine: 'WC ITALICO' */
         S131 ();
         if ( returnInSub )
         {
            return  ;
         }
         AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Bold = 1;
         AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Text = "Total Emitido";
         AV15WorkingCol = (long)(AV15WorkingCol+1);
         /* Execute user subroutine: 'WC ITALICO' */
         S131 ();
         if ( returnInSub )
         {
            return  ;
         }
         AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Bold = 1;
         AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Text = "Total Recibido";
         AV15WorkingCol = (long)(AV15WorkingCol+1);
         // With the daily-report flag on, the daily-report count has its own column before the
         // total.
         if ( StringUtil.StrCmp(AV35ContabilizaRepDiario, "S") == 0 )
         {
            /* Execute user subroutine: 'WC ITALICO' */
            S131 ();
            if ( returnInSub )
            {
               return  ;
            }
            AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Bold = 1;
            AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Text = "Reporte Diario";
            AV15WorkingCol = (long)(AV15WorkingCol+1);
         }
         /* Execute user subroutine: 'WC ITALICO' */
         S131 ();
         if ( returnInSub )
         {
            return  ;
         }
         AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Bold = 1;
         // The last header says "Total:" and lines up with the column that S161 fills with the
         // company total: +6, or +7 when the daily-report flag is "S".
         AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Text = "Total:";
         AV16WorkingRow = (long)(AV16WorkingRow+1);
         AV15WorkingCol = 1;
      }

      /// <summary>
      /// Closes the cursors, closes connections only when this instance created its own context,
      /// then calls ExitApp. Every exit path of ExecutePrivate ends here.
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
      /// Creates the objects the run needs, before anything reads them. The file object resolves
      /// paths against the context's physical path.
      /// </summary>
      public override void initialize( )
      {
         AV11ErrorDsc = "";
         AV8Diretorio = "";
         AV13Filename = "";
         AV32File = new GxFile(context.GetPhysicalPath());
         AV12ExcelDocument = new GeneXus.Office.ExcelDocumentI();
         GXt_char1 = "";
         AV38Pgmdesc = "";
         // One-element buffers receive the cursor's company code and branch name. Their order here
         // must match buf[0] and buf[1] in getCursorDefinitions.
         P01IL2_A1EmpCodigo = new long[1] ;
         P01IL2_A563EmpNomSucursal = new string[] {""} ;
         A563EmpNomSucursal = "";
         AV19SDTTotComprovantes_Anos = new SdtSDTTotComprovantes_AnosItem(context);
         AV21SDTTotComprovantes_Mes = new SdtSDTTotComprovantes_AnosItem_MesesItem(context);
         AV22SDTTotComprovantes_Empresa = new SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem(context);
         AV23SDTTotComprovantes_Sucursal = new SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem(context);
         AV24SDTTotComprovantes_Tipo = new SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem_TipoItem(context);
         AV28auxOrigemComprovante = "";
         AV49Pgmname = "";
         AV30SDTTotComprovantes_Tipos = new SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem_TipoItem(context);
         // The provider links cursor 0 of the helper class to these buffers. pr_default.execute(0,
         // ...) fills them on each row read.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.rnuc015__default(),
            new Object[][] {
                new Object[] {
               P01IL2_A1EmpCodigo, P01IL2_A563EmpNomSucursal
               }
            }
         );
         /* GeneXus formulas. */
         AV49Pgmname = "RNUC015";
         // The program name is used in the log entry. The description is both the sheet name and
         // the title text in cell A1.
         AV38Pgmdesc = "Informe de Volumen";
         AV49Pgmname = "RNUC015";
         AV38Pgmdesc = "Informe de Volumen";
      }

      /// <summary>
      /// Year and month of zero mean "not filtered". Only nonzero values appear in the filter row.
      /// </summary>
      private short AV17Year ;
      private short AV14Month ;
      private short AV10ErrorCode ;
      /// <summary>
      /// 1-based indices for the nested collection loops. Each loop level has its own index, so the
      /// passes do not disturb one another.
      /// </summary>
      private int AV40GXV1 ;
      private int AV41GXV2 ;
      private int AV42GXV3 ;
      private int AV43GXV4 ;
      private int AV44GXV5 ;
      private int AV45GXV6 ;
      private int AV46GXV7 ;
      private int AV47GXV8 ;
      private int AV48GXV9 ;
      private int AV50GXV10 ;
      private long AV9EmpCodigo ;
      /// <summary>
      /// Per-company emitted sum from S151, reset for each company in the detail loop.
      /// </summary>
      private long AV37TotalEmitidoEmpresa ;
      /// <summary>
      /// Shared 1-based write position read by every styling and writing step.
      /// </summary>
      private long AV16WorkingRow ;
      private long AV15WorkingCol ;
      private long A1EmpCodigo ;
      /// <summary>
      /// Grand totals for the summary block. Daily reports count only when the flag is "S".
      /// </summary>
      private long AV36CountRepDiario ;
      private long AV26CountRecebidos ;
      private long AV25CountEmitidos ;
      /// <summary>
      /// Per-company overall total: S151 adds emitted counts, and S161 adds received and
      /// daily-report counts.
      /// </summary>
      private long AV34auxCantidadTotalEmpresa ;
      private long AV31auxCantidad ;
      private string AV18RUC ;
      private string GXt_char1 ;
      private string AV38Pgmdesc ;
      private string AV49Pgmname ;
      /// <summary>
      /// Early-exit signal checked after each subroutine call. Every subroutine clears it on entry.
      /// </summary>
      private bool returnInSub ;
      private bool AV33isTemSucursais ;
      private string AV35ContabilizaRepDiario ;
      private string AV11ErrorDsc ;
      private string AV8Diretorio ;
      private string AV13Filename ;
      private string A563EmpNomSucursal ;
      private string AV28auxOrigemComprovante ;
      private GeneXus.Office.ExcelDocumentI AV12ExcelDocument ;
      private GxFile AV32File ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private SdtSDTTotComprovantes AV20SDTTotComprovantes ;
      private IDataStoreProvider pr_default ;
      private long[] P01IL2_A1EmpCodigo ;
      private string[] P01IL2_A563EmpNomSucursal ;
      private SdtSDTTotComprovantes_AnosItem AV19SDTTotComprovantes_Anos ;
      private SdtSDTTotComprovantes_AnosItem_MesesItem AV21SDTTotComprovantes_Mes ;
      private SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem AV22SDTTotComprovantes_Empresa ;
      private SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem AV23SDTTotComprovantes_Sucursal ;
      private SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem_TipoItem AV24SDTTotComprovantes_Tipo ;
      private SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem_TipoItem AV30SDTTotComprovantes_Tipos ;
      private short aP6_ErrorCode ;
      private string aP7_ErrorDsc ;
      private string aP8_Diretorio ;
      private string aP9_Filename ;
   }

   /// <summary>
   /// Defines the single query behind cursor 0 and copies each fetched row into the caller's
   /// buffers.
   /// </summary>
   public class rnuc015__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns one cursor object built from the shared definition. Its index 0 matches the
      /// pr_default.execute(0, ...) call.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
    }

    /// <summary>
    /// Static, so the definition is built once on first use and then shared by all instances.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP01IL2;
          prmP01IL2 = new Object[] {
          new ParDef("AV9EmpCodigo",GXType.Int64,10,0)
          };
          // Filters the Empresa table by the company-code parameter, passed as a 64-bit integer of
          // up to 10 digits. The row yields EmpCodigo and EmpNomSucursal, in that order.
          def= new CursorDef[] {
              new CursorDef("P01IL2", "SELECT EmpCodigo AS EmpCodigo, EmpNomSucursal FROM Empresa WHERE EmpCodigo = :AV9EmpCodigo ORDER BY EmpCodigo ",false, GxErrorMask.GX_NOMASK, false, this,prmP01IL2,1, GxCacheFrequency.OFF ,true,false )
          };
       }
    }

    /// <summary>
    /// Copies column 1 as a long into buf[0] and column 2 as a string of up to 255 characters into
    /// buf[1]. The return value is true for cursor 0 and false for any other cursor number.
    /// </summary>
    public bool getCursorDefinitions( int cursor ,
                                      IFieldGetter rslt ,
                                      Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 255);
                return true;
       }
       return false;
    }

 }

}
