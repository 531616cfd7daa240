/*
 * Builds a spreadsheet report of CFE document counts from a nested year, month, company and branch
 * structure that the caller passes in, and saves it to a file whose name and folder come from
 * other procedures. The execute entry points copy their arguments into fields, then ExecutePrivate
 * opens the workbook and writes a title, an optional filter line, the column headers, one row per
 * branch and a closing totals row. The S1xx routines share the AV20WorkingRow and AV21WorkingCol
 * cell position, and S141 also adds to the five running totals. rnuc004__default supplies the one
 * cursor that looks up a branch's trade name for the filter line.
 */
using System;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public class rnuc004 : GXProcedure
   {
      /// <summary>
      /// Standalone use: builds its own context, loads the data stores and marks itself as main, so
      /// cleanup will close the connections it opened.
      /// </summary>
      public rnuc004( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDashboards = this.context.GetDataStore("Dashboards");
         dsLogs = this.context.GetDataStore("Logs");
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested use: shares the caller's context and leaves IsMain false, so cleanup does not close
      /// connections the caller still needs.
      /// </summary>
      public rnuc004( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Synchronous entry point. Outputs are reset before the run, so a caller always gets a
      /// defined code, description, folder and file name, even when ExecutePrivate stops early.
      /// </summary>
      public void execute( long aP0_EmpCodigo ,
                           SdtSDTTotCFE aP1_SDTTotCFE ,
                           short aP2_Year ,
                           short aP3_Month ,
                           long aP4_RelatorioEmpCodigo ,
                           out short aP5_ErrorCode ,
                           out string aP6_ErrorDsc ,
                           out string aP7_Diretorio ,
                           out string aP8_Filename )
      {
         this.AV11EmpCodigo = aP0_EmpCodigo;
         this.AV19SDTTotCFE = aP1_SDTTotCFE;
         this.AV8Year = aP2_Year;
         this.AV9Month = aP3_Month;
         this.AV10RelatorioEmpCodigo = aP4_RelatorioEmpCodigo;
         this.AV15ErrorCode = 0 ;
         this.AV16ErrorDsc = "" ;
         this.AV13Diretorio = "" ;
         this.AV14Filename = "" ;
         // initialize must run before ExecutePrivate because it creates the Excel document and the
         // cursor provider that ExecutePrivate uses.
         initialize();
         ExecutePrivate();
         aP5_ErrorCode=this.AV15ErrorCode;
         aP6_ErrorDsc=this.AV16ErrorDsc;
         aP7_Diretorio=this.AV13Diretorio;
         aP8_Filename=this.AV14Filename;
      }

      /// <summary>
      /// Same as execute, but returns the generated file name as the result instead of through a
      /// ninth out argument.
      /// </summary>
      public string executeUdp( long aP0_EmpCodigo ,
                                SdtSDTTotCFE aP1_SDTTotCFE ,
                                short aP2_Year ,
                                short aP3_Month ,
                                long aP4_RelatorioEmpCodigo ,
                                out short aP5_ErrorCode ,
                                out string aP6_ErrorDsc ,
                                out string aP7_Diretorio )
      {
         execute(aP0_EmpCodigo, aP1_SDTTotCFE, aP2_Year, aP3_Month, aP4_RelatorioEmpCodigo, out aP5_ErrorCode, out aP6_ErrorDsc, out aP7_Diretorio, out aP8_Filename);
         return AV14Filename ;
      }

      /// <summary>
      /// Sets up the same field state as execute but hands off to SubmitImpl from the base class
      /// instead of calling initialize and ExecutePrivate itself. The outputs are copied right
      /// after it returns, so they hold whatever the fields contain at that moment.
      /// </summary>
      public void executeSubmit( long aP0_EmpCodigo ,
                                 SdtSDTTotCFE aP1_SDTTotCFE ,
                                 short aP2_Year ,
                                 short aP3_Month ,
                                 long aP4_RelatorioEmpCodigo ,
                                 out short aP5_ErrorCode ,
                                 out string aP6_ErrorDsc ,
                                 out string aP7_Diretorio ,
                                 out string aP8_Filename )
      {
         this.AV11EmpCodigo = aP0_EmpCodigo;
         this.AV19SDTTotCFE = aP1_SDTTotCFE;
         this.AV8Year = aP2_Year;
         this.AV9Month = aP3_Month;
         this.AV10RelatorioEmpCodigo = aP4_RelatorioEmpCodigo;
         this.AV15ErrorCode = 0 ;
         this.AV16ErrorDsc = "" ;
         this.AV13Diretorio = "" ;
         this.AV14Filename = "" ;
         SubmitImpl();
         aP5_ErrorCode=this.AV15ErrorCode;
         aP6_ErrorDsc=this.AV16ErrorDsc;
         aP7_Diretorio=this.AV13Diretorio;
         aP8_Filename=this.AV14Filename;
      }

      protected override void ExecutePrivate( )
      {
         AV15ErrorCode = 0;
         AV16ErrorDsc = "" ;
         // GXt_char1 is a scratch buffer for the string out-arguments of the helper procedures.
         // Its result is copied into the target field after each call.
         GXt_char1 = AV14Filename;
         new pnom008(context ).execute(  AV10RelatorioEmpCodigo,  AV8Year,  AV9Month, out  GXt_char1) ;
         AV14Filename = GXt_char1;
         GXt_char1 = AV13Diretorio;
         // The full path is a plain concatenation, with no separator added, so the folder value
         // must end with its own separator.
         new pnuc027(context ).execute(  2, out  GXt_char1) ;
         AV13Diretorio = GXt_char1;
         AV17ExcelDocument.Open(AV13Diretorio+AV14Filename);
         // A failed open reports error 197. The description is looked up through pcfe025, then the
         // path and the document's own error are appended, for example ErrCode 5 becomes "[5.00 -
         // <description>]" after Str with two decimals and Trim. The error is then logged through
         // S111.
         if ( AV17ExcelDocument.ErrCode != 0 )
         {
            AV15ErrorCode = 197;
            GXt_char1 = AV16ErrorDsc;
            new pcfe025(context ).execute(  AV15ErrorCode,  0, out  GXt_char1) ;
            AV16ErrorDsc = GXt_char1;
            AV16ErrorDsc = AV16ErrorDsc + " [" + AV13Diretorio + AV14Filename + "]";
            AV16ErrorDsc = AV16ErrorDsc + " [" + StringUtil.Trim( StringUtil.Str( (decimal)(AV17ExcelDocument.ErrCode), 10, 2)) + " - " + AV17ExcelDocument.ErrDescription + "]";
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            cleanup();
         }
         else
         {
            // An existing file is emptied before writing, so each run replaces earlier report
            // contents. The sheet is renamed to the report title set in initialize.
            AV17ExcelDocument.Clear();
            AV17ExcelDocument.AutoFit = 1;
            AV17ExcelDocument.RenameSheet(AV34Pgmdesc);
            // Row and column are 1-based. Row 1 holds the title.
            AV20WorkingRow = 1;
            AV21WorkingCol = 1;
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            AV17ExcelDocument.get_Cells((int)(AV20WorkingRow), (int)(AV21WorkingCol), 1, 1).Text = AV34Pgmdesc;
            AV20WorkingRow = (long)(AV20WorkingRow+1);
            // When year, month and branch code are all zero, no filter line is written. Otherwise
            // each nonzero filter writes a label and a value pair, moving right, so a month-only
            // filter starts at column 1.
            if ( (0==AV8Year) && (0==AV9Month) && (0==AV10RelatorioEmpCodigo) )
            {
            }
            else
            {
               if ( ! (0==AV8Year) )
               {
                  S131 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
                  AV17ExcelDocument.get_Cells((int)(AV20WorkingRow), (int)(AV21WorkingCol), 1, 1).Text = "Año:";
                  AV21WorkingCol = (long)(AV21WorkingCol+1);
                  AV17ExcelDocument.get_Cells((int)(AV20WorkingRow), (int)(AV21WorkingCol), 1, 1).Number = (double)(AV8Year);
                  AV21WorkingCol = (long)(AV21WorkingCol+1);
               }
               if ( ! (0==AV9Month) )
               {
                  S131 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
                  AV17ExcelDocument.get_Cells((int)(AV20WorkingRow), (int)(AV21WorkingCol), 1, 1).Text = "Mes:";
                  AV21WorkingCol = (long)(AV21WorkingCol+1);
                  AV17ExcelDocument.get_Cells((int)(AV20WorkingRow), (int)(AV21WorkingCol), 1, 1).Text = gxdomainmonth.getDescription(context,AV9Month);
                  AV21WorkingCol = (long)(AV21WorkingCol+1);
               }
               if ( ! (0==AV10RelatorioEmpCodigo) )
               {
                  /* Using cursor P00F52 */
                  pr_default.execute(0, new Object[] {AV10RelatorioEmpCodigo});
                  while ( (pr_default.getStatus(0) != 101) )
                  {
                     A1EmpCodigo = P00F52_A1EmpCodigo[0];
                     A2EmpNomComercial = P00F52_A2EmpNomComercial[0];
                     S131 ();
                     if ( returnInSub )
                     {
                        pr_default.close(0);
                        cleanup();
                        if (true) return;
                     }
                     AV17ExcelDocument.get_Cells((int)(AV20WorkingRow), (int)(AV21WorkingCol), 1, 1).Text = "Sucursal:";
                     AV21WorkingCol = (long)(AV21WorkingCol+1);
                     AV17ExcelDocument.get_Cells((int)(AV20WorkingRow), (int)(AV21WorkingCol), 1, 1).Text = A2EmpNomComercial;
                     AV21WorkingCol = (long)(AV21WorkingCol+1);
                     /* Exit For each command. Update data (if necessary), close cursors & exit. */
                     if (true) { break; }
                  }
                  pr_default.close(0);
               }
               // Finishes the filter line and returns to column 1 for the next line.
               AV20WorkingRow = (long)(AV20WorkingRow+1);
               AV21WorkingCol = 1;
            }
            // Leaves one blank spacer row. Traced: the title is on row 1, filters on row 2, the
            // spacer on row 3, the heading on row 4, the headers on row 5 and data from row 6.
            // With no filters, the headers are on row 4 and data starts on row 5.
            AV20WorkingRow = (long)(AV20WorkingRow+1);
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            AV17ExcelDocument.get_Cells((int)(AV20WorkingRow), (int)(AV21WorkingCol), 1, 1).Text = "Total del CFE";
            AV20WorkingRow = (long)(AV20WorkingRow+1);
            S131 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            // The header order fixes the column layout that S141 fills through offsets: columns 1
            // to 5 identify the row, and columns 6 to 10 hold the five document-type counts.
            AV17ExcelDocument.get_Cells((int)(AV20WorkingRow), (int)(AV21WorkingCol), 1, 1).Text = "Año";
            AV21WorkingCol = (long)(AV21WorkingCol+1);
            S131 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            AV17ExcelDocument.get_Cells((int)(AV20WorkingRow), (int)(AV21WorkingCol), 1, 1).Text = "Mes";
            AV21WorkingCol = (long)(AV21WorkingCol+1);
            S131 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            AV17ExcelDocument.get_Cells((int)(AV20WorkingRow), (int)(AV21WorkingCol), 1, 1).Text = "RUT";
            AV21WorkingCol = (long)(AV21WorkingCol+1);
            S131 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            AV17ExcelDocument.get_Cells((int)(AV20WorkingRow), (int)(AV21WorkingCol), 1, 1).Text = "Sucursal";
            AV21WorkingCol = (long)(AV21WorkingCol+1);
            S131 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            AV17ExcelDocument.get_Cells((int)(AV20WorkingRow), (int)(AV21WorkingCol), 1, 1).Text = "Razón Social";
            AV21WorkingCol = (long)(AV21WorkingCol+1);
            S131 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            AV17ExcelDocument.get_Cells((int)(AV20WorkingRow), (int)(AV21WorkingCol), 1, 1).Text = "e-Ticket";
            AV21WorkingCol = (long)(AV21WorkingCol+1);
            S131 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            AV17ExcelDocument.get_Cells((int)(AV20WorkingRow), (int)(AV21WorkingCol), 1, 1).Text = "e-Factura";
            AV21WorkingCol = (long)(AV21WorkingCol+1);
            S131 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            AV17ExcelDocument.get_Cells((int)(AV20WorkingRow), (int)(AV21WorkingCol), 1, 1).Text = "e-Remito";
            AV21WorkingCol = (long)(AV21WorkingCol+1);
            S131 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            AV17ExcelDocument.get_Cells((int)(AV20WorkingRow), (int)(AV21WorkingCol), 1, 1).Text = "e-Resguardo";
            AV21WorkingCol = (long)(AV21WorkingCol+1);
            S131 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            AV17ExcelDocument.get_Cells((int)(AV20WorkingRow), (int)(AV21WorkingCol), 1, 1).Text = "e-Boleta De Entrada";
            AV21WorkingCol = (long)(AV21WorkingCol+1);
            S131 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            // Moves to the first data row and resets the totals, which S141 accumulates across
            // every branch row.
            AV20WorkingRow = (long)(AV20WorkingRow+1);
            AV21WorkingCol = 1;
            AV32TotCFETicket = 0;
            AV29TotCFEFactura = 0;
            AV31TotCFERemito = 0;
            AV30TotCFEResguardo = 0;
            AV33TotCFEBoleta = 0;
            // The four nested 1-based walks write one spreadsheet row per branch item. S141
            // advances the row itself. Empty collections give no data rows and a totals row of
            // zeros.
            AV36GXV1 = 1;
            while ( AV36GXV1 <= AV19SDTTotCFE.gxTpr_Anos.Count )
            {
               AV23SDTTotCFE_Ano = ((SdtSDTTotCFE_AnosItem)AV19SDTTotCFE.gxTpr_Anos.Item(AV36GXV1));
               AV37GXV2 = 1;
               while ( AV37GXV2 <= AV23SDTTotCFE_Ano.gxTpr_Meses.Count )
               {
                  AV24SDTTotCFE_Ano_Mes = ((SdtSDTTotCFE_AnosItem_MesesItem)AV23SDTTotCFE_Ano.gxTpr_Meses.Item(AV37GXV2));
                  AV38GXV3 = 1;
                  while ( AV38GXV3 <= AV24SDTTotCFE_Ano_Mes.gxTpr_Empresas.Count )
                  {
                     AV25SDTTotCFE_Ano_Mes_Empresa = ((SdtSDTTotCFE_AnosItem_MesesItem_EmpresasItem)AV24SDTTotCFE_Ano_Mes.gxTpr_Empresas.Item(AV38GXV3));
                     AV39GXV4 = 1;
                     while ( AV39GXV4 <= AV25SDTTotCFE_Ano_Mes_Empresa.gxTpr_Sucursales.Count )
                     {
                        AV26SDTTotCFE_Ano_Mes_Empresa_Sucursal = ((SdtSDTTotCFE_AnosItem_MesesItem_EmpresasItem_SucursalesItem)AV25SDTTotCFE_Ano_Mes_Empresa.gxTpr_Sucursales.Item(AV39GXV4));
                        S141 ();
                        if ( returnInSub )
                        {
                           cleanup();
                           if (true) return;
                        }
                        AV39GXV4 = (int)(AV39GXV4+1);
                     }
                     AV38GXV3 = (int)(AV38GXV3+1);
                  }
                  AV37GXV2 = (int)(AV37GXV2+1);
               }
               AV36GXV1 = (int)(AV36GXV1+1);
            }
            // Column 5 puts the "Total" label under "Razón Social", so the five totals in columns
            // 6 to 10 line up under their type headers. The next line bolds those six cells in one
            // range.
            AV21WorkingCol = 5;
            S131 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            AV17ExcelDocument.get_Cells((int)(AV20WorkingRow), (int)(AV21WorkingCol), 1, 6).Bold = 1;
            AV17ExcelDocument.get_Cells((int)(AV20WorkingRow), (int)(AV21WorkingCol), 1, 1).Text = "Total";
            AV21WorkingCol = (long)(AV21WorkingCol+1);
            AV17ExcelDocument.get_Cells((int)(AV20WorkingRow), (int)(AV21WorkingCol), 1, 1).Number = (double)(AV32TotCFETicket);
            AV21WorkingCol = (long)(AV21WorkingCol+1);
            AV17ExcelDocument.get_Cells((int)(AV20WorkingRow), (int)(AV21WorkingCol), 1, 1).Number = (double)(AV29TotCFEFactura);
            AV21WorkingCol = (long)(AV21WorkingCol+1);
            AV17ExcelDocument.get_Cells((int)(AV20WorkingRow), (int)(AV21WorkingCol), 1, 1).Number = (double)(AV31TotCFERemito);
            AV21WorkingCol = (long)(AV21WorkingCol+1);
            AV17ExcelDocument.get_Cells((int)(AV20WorkingRow), (int)(AV21WorkingCol), 1, 1).Number = (double)(AV30TotCFEResguardo);
            AV21WorkingCol = (long)(AV21WorkingCol+1);
            AV17ExcelDocument.get_Cells((int)(AV20WorkingRow), (int)(AV21WorkingCol), 1, 1).Number = (double)(AV33TotCFEBoleta);
            AV17ExcelDocument.Save();
            // The save result becomes the procedure's result: a nonzero ErrCode from Save is
            // returned as the error code, with the document's description.
            AV15ErrorCode = (short)(AV17ExcelDocument.ErrCode);
            AV16ErrorDsc = AV17ExcelDocument.ErrDescription;
            cleanup();
         }
      }

      /// <summary>
      /// Writes the open-failure error to the log through plog004, using the company code, the
      /// current error code and description, and the program name.
      /// </summary>
      protected void S111( )
      {
         /* 'LOG REPOR PARCIAL' Routine */
         returnInSub = false;
         // The numeric arguments 13 and 1 are passed through as given.
         new plog004(context ).execute(  AV11EmpCodigo,  13,  AV15ErrorCode,  AV16ErrorDsc,  AV40Pgmname,  1) ;
      }

      /// <summary>
      /// Formats the current cell as a heading, bold at size 13. It is used for the sheet title and
      /// the "Total del CFE" line.
      /// </summary>
      protected void S121( )
      {
         /* 'SET HEADER TITLE' Routine */
         returnInSub = false;
         AV17ExcelDocument.get_Cells((int)(AV20WorkingRow), (int)(AV21WorkingCol), 1, 1).Bold = 1;
         AV17ExcelDocument.get_Cells((int)(AV20WorkingRow), (int)(AV21WorkingCol), 1, 1).Size = 13;
      }

      /// <summary>
      /// Italicises only the current cell, so it is called again before each label or header is
      /// written.
      /// </summary>
      protected void S131( )
      {
         /* 'SET HEADER SUBTITLE' Routine */
         returnInSub = false;
         AV17ExcelDocument.get_Cells((int)(AV20WorkingRow), (int)(AV21WorkingCol), 1, 1).Italic = 1;
      }

      /// <summary>
      /// Writes the branch row at the current position. It reads the year, month, company and
      /// branch items that the loops in ExecutePrivate left in the fields, so it must only run
      /// inside those loops.
      /// </summary>
      protected void S141( )
      {
         /* 'WRITE ROW' Routine */
         returnInSub = false;
         AV17ExcelDocument.get_Cells((int)(AV20WorkingRow), (int)(AV21WorkingCol), 1, 1).Number = (double)(AV23SDTTotCFE_Ano.gxTpr_Ano);
         AV17ExcelDocument.get_Cells((int)(AV20WorkingRow), (int)(AV21WorkingCol+1), 1, 1).Text = gxdomainmonth.getDescription(context,AV24SDTTotCFE_Ano_Mes.gxTpr_Mes);
         AV17ExcelDocument.get_Cells((int)(AV20WorkingRow), (int)(AV21WorkingCol+2), 1, 1).Text = AV25SDTTotCFE_Ano_Mes_Empresa.gxTpr_Empruc;
         AV17ExcelDocument.get_Cells((int)(AV20WorkingRow), (int)(AV21WorkingCol+3), 1, 1).Number = (double)(AV26SDTTotCFE_Ano_Mes_Empresa_Sucursal.gxTpr_Empcoddgisucursal);
         AV17ExcelDocument.get_Cells((int)(AV20WorkingRow), (int)(AV21WorkingCol+4), 1, 1).Text = AV26SDTTotCFE_Ano_Mes_Empresa_Sucursal.gxTpr_Empnomcomercial;
         AV41GXV5 = 1;
         // Each type code is routed to a fixed column and to its total: 101 goes to column offset
         // 5 (e-Ticket), 111 to offset 6, 181 to offset 7, 182 to offset 8 and 151 to offset 9.
         // Other codes are skipped. A code repeated in the list overwrites its cell, but every
         // quantity is still added to the total.
         while ( AV41GXV5 <= AV26SDTTotCFE_Ano_Mes_Empresa_Sucursal.gxTpr_Tipos.Count )
         {
            AV27SDTTotCFE_Ano_Mes_Empresa_Sucursal_Tipo = ((SdtSDTTotCFE_AnosItem_MesesItem_EmpresasItem_SucursalesItem_TipoItem)AV26SDTTotCFE_Ano_Mes_Empresa_Sucursal.gxTpr_Tipos.Item(AV41GXV5));
            if ( AV27SDTTotCFE_Ano_Mes_Empresa_Sucursal_Tipo.gxTpr_Cfetipo == 101 )
            {
               AV17ExcelDocument.get_Cells((int)(AV20WorkingRow), (int)(AV21WorkingCol+5), 1, 1).Number = (double)(AV27SDTTotCFE_Ano_Mes_Empresa_Sucursal_Tipo.gxTpr_Cantidad);
               AV32TotCFETicket = (long)(AV32TotCFETicket+AV27SDTTotCFE_Ano_Mes_Empresa_Sucursal_Tipo.gxTpr_Cantidad);
            }
            else if ( AV27SDTTotCFE_Ano_Mes_Empresa_Sucursal_Tipo.gxTpr_Cfetipo == 111 )
            {
               AV17ExcelDocument.get_Cells((int)(AV20WorkingRow), (int)(AV21WorkingCol+6), 1, 1).Number = (double)(AV27SDTTotCFE_Ano_Mes_Empresa_Sucursal_Tipo.gxTpr_Cantidad);
               AV29TotCFEFactura = (long)(AV29TotCFEFactura+AV27SDTTotCFE_Ano_Mes_Empresa_Sucursal_Tipo.gxTpr_Cantidad);
            }
            else if ( AV27SDTTotCFE_Ano_Mes_Empresa_Sucursal_Tipo.gxTpr_Cfetipo == 181 )
            {
               AV17ExcelDocument.get_Cells((int)(AV20WorkingRow), (int)(AV21WorkingCol+7), 1, 1).Number = (double)(AV27SDTTotCFE_Ano_Mes_Empresa_Sucursal_Tipo.gxTpr_Cantidad);
               AV31TotCFERemito = (long)(AV31TotCFERemito+AV27SDTTotCFE_Ano_Mes_Empresa_Sucursal_Tipo.gxTpr_Cantidad);
            }
            else if ( AV27SDTTotCFE_Ano_Mes_Empresa_Sucursal_Tipo.gxTpr_Cfetipo == 182 )
            {
               AV17ExcelDocument.get_Cells((int)(AV20WorkingRow), (int)(AV21WorkingCol+8), 1, 1).Number = (double)(AV27SDTTotCFE_Ano_Mes_Empresa_Sucursal_Tipo.gxTpr_Cantidad);
               AV30TotCFEResguardo = (long)(AV30TotCFEResguardo+AV27SDTTotCFE_Ano_Mes_Empresa_Sucursal_Tipo.gxTpr_Cantidad);
            }
            else if ( AV27SDTTotCFE_Ano_Mes_Empresa_Sucursal_Tipo.gxTpr_Cfetipo == 151 )
            {
               AV17ExcelDocument.get_Cells((int)(AV20WorkingRow), (int)(AV21WorkingCol+9), 1, 1).Number = (double)(AV27SDTTotCFE_Ano_Mes_Empresa_Sucursal_Tipo.gxTpr_Cantidad);
               AV33TotCFEBoleta = (long)(AV33TotCFEBoleta+AV27SDTTotCFE_Ano_Mes_Empresa_Sucursal_Tipo.gxTpr_Cantidad);
            }
            AV41GXV5 = (int)(AV41GXV5+1);
         }
         // Offsets 5 to 9 whose cell text is still empty get a 0. For example, a branch with only
         // type 111 and quantity 3 shows 3 under e-Factura and 0 in the other four type columns.
         AV28i = 5;
         while ( AV28i <= 9 )
         {
            if ( StringUtil.StrCmp(AV17ExcelDocument.get_Cells((int)(AV20WorkingRow), (int)(AV21WorkingCol+AV28i), 1, 1).Text, "") == 0 )
            {
               AV17ExcelDocument.get_Cells((int)(AV20WorkingRow), (int)(AV21WorkingCol+AV28i), 1, 1).Number = (double)(0);
            }
            AV28i = (short)(AV28i+1);
         }
         // Advancing here means the caller's loop never moves the row itself.
         AV20WorkingRow = (long)(AV20WorkingRow+1);
      }

      /// <summary>
      /// Cursors are always closed. Connections are closed only when this object created its own
      /// context, and ExitApp always runs.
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

      public override void initialize( )
      {
         AV16ErrorDsc = "";
         AV13Diretorio = "";
         AV14Filename = "";
         // The document object is created here, not in the field declaration, so each execute call
         // gets a new one.
         AV17ExcelDocument = new GeneXus.Office.ExcelDocumentI();
         GXt_char1 = "";
         AV34Pgmdesc = "";
         // One-element buffers that the cursor provider fills through rnuc004__default.getResults.
         // Index 0 holds the current row's branch code and trade name.
         P00F52_A1EmpCodigo = new long[1] ;
         P00F52_A2EmpNomComercial = new string[] {""} ;
         A2EmpNomComercial = "";
         AV23SDTTotCFE_Ano = new SdtSDTTotCFE_AnosItem(context);
         AV24SDTTotCFE_Ano_Mes = new SdtSDTTotCFE_AnosItem_MesesItem(context);
         AV25SDTTotCFE_Ano_Mes_Empresa = new SdtSDTTotCFE_AnosItem_MesesItem_EmpresasItem(context);
         AV26SDTTotCFE_Ano_Mes_Empresa_Sucursal = new SdtSDTTotCFE_AnosItem_MesesItem_EmpresasItem_SucursalesItem(context);
         AV40Pgmname = "";
         AV27SDTTotCFE_Ano_Mes_Empresa_Sucursal_Tipo = new SdtSDTTotCFE_AnosItem_MesesItem_EmpresasItem_SucursalesItem_TipoItem(context);
         // Binds cursor 0 (P00F52) to its result buffers. The position of each array in the inner
         // list must match the buf indexes used in getResults.
         pr_default = new DataStoreProvider(context, new rnuc004__default(),
            new Object[][] {
                new Object[] {
               P00F52_A1EmpCodigo, P00F52_A2EmpNomComercial
               }
            }
         );
         /* GeneXus formulas. */
         AV40Pgmname = "RNUC004";
         AV34Pgmdesc = "Informe de Volumen" ;
         /* Constant definition: Pgmname */
         AV40Pgmname = "RNUC004";
         // AV34Pgmdesc is used both as the sheet name and as the title text.
         AV34Pgmdesc = "Informe de Volumen";
      }

      private short AV8Year ;
      private short AV9Month ;
      private short AV15ErrorCode ;
      /// <summary>
      /// Running totals per document type. They are reset just before the data rows and written to
      /// the totals row.
      /// </summary>
      private long AV32TotCFETicket ;
      private long AV29TotCFEFactura ;
      private long AV31TotCFERemito ;
      private long AV30TotCFEResguardo ;
      private long AV33TotCFEBoleta ;
      private short AV28i ;
      private int AV36GXV1 ;
      private int AV37GXV2 ;
      private int AV38GXV3 ;
      private int AV39GXV4 ;
      private int AV41GXV5 ;
      private long AV11EmpCodigo ;
      private long AV10RelatorioEmpCodigo ;
      /// <summary>
      /// The shared write position. S121 and S131 format this cell, S141 writes from it, and only
      /// ExecutePrivate and S141 move it.
      /// </summary>
      private long AV20WorkingRow ;
      private long AV21WorkingCol ;
      private long A1EmpCodigo ;
      private string GXt_char1 ;
      private string AV34Pgmdesc ;
      private string AV40Pgmname ;
      /// <summary>
      /// Cleared at the start of every S1xx routine. ExecutePrivate checks it after each call and
      /// returns early when it is set.
      /// </summary>
      private bool returnInSub ;
      private string AV16ErrorDsc ;
      private string AV13Diretorio ;
      private string AV14Filename ;
      private string A2EmpNomComercial ;
      private GeneXus.Office.ExcelDocumentI AV17ExcelDocument ;
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private SdtSDTTotCFE AV19SDTTotCFE ;
      private IDataStoreProvider pr_default ;
      private long[] P00F52_A1EmpCodigo ;
      private string[] P00F52_A2EmpNomComercial ;
      private SdtSDTTotCFE_AnosItem AV23SDTTotCFE_Ano ;
      private SdtSDTTotCFE_AnosItem_MesesItem AV24SDTTotCFE_Ano_Mes ;
      private SdtSDTTotCFE_AnosItem_MesesItem_EmpresasItem AV25SDTTotCFE_Ano_Mes_Empresa ;
      private SdtSDTTotCFE_AnosItem_MesesItem_EmpresasItem_SucursalesItem AV26SDTTotCFE_Ano_Mes_Empresa_Sucursal ;
      private SdtSDTTotCFE_AnosItem_MesesItem_EmpresasItem_SucursalesItem_TipoItem AV27SDTTotCFE_Ano_Mes_Empresa_Sucursal_Tipo ;
      private short aP5_ErrorCode ;
      private string aP6_ErrorDsc ;
      private string aP7_Diretorio ;
      private string aP8_Filename ;
   }

   /// <summary>
   /// Cursor helper for rnuc004. It defines one parameterised query and maps its columns into the
   /// procedure's buffers.
   /// </summary>
   public class rnuc004__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the cursor definitions are built once and then shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Lazy build: the first getCursors call creates the definitions, and later calls reuse
         // them.
         if ( def == null )
         {
            Object[] prmP00F52;
            // The single parameter is sent as a decimal with 10 digits and no scale, bound to the
            // branch code.
            prmP00F52 = new Object[] {
            new ParDef("@AV10RelatorioEmpCodigo",GXType.Decimal,10,0)
            };
            // TOP 1 limits the result to one branch. NOLOCK reads without taking shared locks.
            def = new CursorDef[] {
                new CursorDef("P00F52", "SELECT TOP 1 [EmpCodigo], [EmpNomComercial] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV10RelatorioEmpCodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00F52,1, GxCacheFrequency.OFF,true,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Cursor 0 copies column 1 as a long and column 2 as a varchar into element 0 of the two
         // buffers. Any other cursor number leaves the buffers unchanged.
         switch ( cursor )
         {
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  return;
         }
      }

   }

}
