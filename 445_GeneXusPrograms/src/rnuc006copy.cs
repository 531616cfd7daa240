/*
 * Builds a one-sheet spreadsheet report of issued and received counts from a nested totals
 * structure (years, months, companies, branches, types) supplied by the caller. executePrivate
 * asks two other procedures for the output file name and directory, deletes any file already at
 * that path, and opens the document. It then writes a title, an optional filter line, grand totals
 * and one three-row block per branch. It does this by moving a row/column cursor that the small
 * S1xx formatting and filling routines all read and advance. A failed open becomes error 197 with
 * a description and is logged; otherwise the save result becomes the error output. Every run ends
 * in cleanup, which closes connections only for an instance that owns its context.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GxClasses.Helpers;
using GeneXus.Programs;
namespace GeneXus.Programs {
   /// <summary>
   /// All state for one run lives in instance fields shared by executePrivate and the S1xx
   /// routines: the inputs, the sheet cursor, the running totals and the current SDT items.
   /// </summary>
   public class rnuc006copy : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it creates its own context and loads the data stores, so IsMain is
      /// true and cleanup will close the connections.
      /// </summary>
      public rnuc006copy( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Constructor for calls from another program: it reuses the caller's context, and IsMain
      /// false keeps cleanup from closing the caller's connections.
      /// </summary>
      public rnuc006copy( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry: outputs are reset, initialize builds the working objects, then
      /// executePrivate runs. The four out values are read back only after it finishes, so they
      /// carry its error code, description, directory and file name.
      /// </summary>
      public void execute( long aP0_EmpCodigo ,
                           String aP1_RUC ,
                           SdtSDTTotComprovantes aP2_SDTTotComprovantes ,
                           short aP3_Year ,
                           short aP4_Month ,
                           out short aP5_ErrorCode ,
                           out String aP6_ErrorDsc ,
                           out String aP7_Diretorio ,
                           out String aP8_Filename )
      {
         this.AV9EmpCodigo = aP0_EmpCodigo;
         this.AV18RUC = aP1_RUC;
         this.AV20SDTTotComprovantes = aP2_SDTTotComprovantes;
         this.AV17Year = aP3_Year;
         this.AV14Month = aP4_Month;
         this.AV10ErrorCode = 0 ;
         this.AV11ErrorDsc = "" ;
         this.AV8Diretorio = "" ;
         this.AV13Filename = "" ;
         initialize();
         executePrivate();
         aP5_ErrorCode=this.AV10ErrorCode;
         aP6_ErrorDsc=this.AV11ErrorDsc;
         aP7_Diretorio=this.AV8Diretorio;
         aP8_Filename=this.AV13Filename;
      }

      /// <summary>
      /// Same run as execute, but the file name is handed back as the return value.
      /// </summary>
      public String executeUdp( long aP0_EmpCodigo ,
                                String aP1_RUC ,
                                SdtSDTTotComprovantes aP2_SDTTotComprovantes ,
                                short aP3_Year ,
                                short aP4_Month ,
                                out short aP5_ErrorCode ,
                                out String aP6_ErrorDsc ,
                                out String aP7_Diretorio )
      {
         this.AV9EmpCodigo = aP0_EmpCodigo;
         this.AV18RUC = aP1_RUC;
         this.AV20SDTTotComprovantes = aP2_SDTTotComprovantes;
         this.AV17Year = aP3_Year;
         this.AV14Month = aP4_Month;
         this.AV10ErrorCode = 0 ;
         this.AV11ErrorDsc = "" ;
         this.AV8Diretorio = "" ;
         this.AV13Filename = "" ;
         initialize();
         executePrivate();
         aP5_ErrorCode=this.AV10ErrorCode;
         aP6_ErrorDsc=this.AV11ErrorDsc;
         aP7_Diretorio=this.AV8Diretorio;
         aP8_Filename=this.AV13Filename;
         return AV13Filename ;
      }

      /// <summary>
      /// Runs the report in the background. A fresh instance gets the inputs and a submit
      /// configuration taken from this context, then executePrivateCatch is queued on the thread
      /// pool. The out values are copied from this instance's own fields right after queuing, so
      /// they do not carry the background run's results.
      /// </summary>
      public void executeSubmit( long aP0_EmpCodigo ,
                                 String aP1_RUC ,
                                 SdtSDTTotComprovantes aP2_SDTTotComprovantes ,
                                 short aP3_Year ,
                                 short aP4_Month ,
                                 out short aP5_ErrorCode ,
                                 out String aP6_ErrorDsc ,
                                 out String aP7_Diretorio ,
                                 out String aP8_Filename )
      {
         rnuc006copy objrnuc006copy;
         objrnuc006copy = new rnuc006copy();
         objrnuc006copy.AV9EmpCodigo = aP0_EmpCodigo;
         objrnuc006copy.AV18RUC = aP1_RUC;
         objrnuc006copy.AV20SDTTotComprovantes = aP2_SDTTotComprovantes;
         objrnuc006copy.AV17Year = aP3_Year;
         objrnuc006copy.AV14Month = aP4_Month;
         objrnuc006copy.AV10ErrorCode = 0 ;
         objrnuc006copy.AV11ErrorDsc = "" ;
         objrnuc006copy.AV8Diretorio = "" ;
         objrnuc006copy.AV13Filename = "" ;
         objrnuc006copy.context.SetSubmitInitialConfig(context);
         objrnuc006copy.initialize();
         // PropagateCulture wraps the callback so the worker thread runs under the caller's
         // culture; the queued instance is passed as the state object.
         System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objrnuc006copy);
         aP5_ErrorCode=this.AV10ErrorCode;
         aP6_ErrorDsc=this.AV11ErrorDsc;
         aP7_Diretorio=this.AV8Diretorio;
         aP8_Filename=this.AV13Filename;
         return  ;
      }

      /// <summary>
      /// Thread-pool callback: the state object is the instance prepared by executeSubmit. Any
      /// exception is written to the event log and then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((rnuc006copy)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Upgrades for Version Versão 1.", e );
            throw e ;
         }
      }

      /// <summary>
      /// Order matters here: the file name and directory must be known before the old file is
      /// deleted and the document opened, and each cell write uses AV16WorkingRow/AV15WorkingCol as
      /// the previous step left them. Without a filter line, the grand totals land on rows 3 to 5,
      /// the section title on row 7, the column headers on row 9 and branch data from row 10. With
      /// a filter line, each of these moves down one row.
      /// </summary>
      private void executePrivate( )
      {
         AV10ErrorCode = 0;
         AV11ErrorDsc = "";
         GXt_char1 = AV13Filename;
         // pnom013 derives the output file name from company, RUC, year and month; GXt_char1 is
         // the shared temporary for out strings.
         new pnom013(context ).execute(  AV9EmpCodigo,  AV18RUC,  AV17Year,  AV14Month, out  GXt_char1) ;
         AV13Filename = GXt_char1;
         GXt_char1 = AV8Diretorio;
         // The directory comes from pnuc027 with argument 2. The full path is plain concatenation
         // of directory and file name, so the directory must already end with a separator.
         new pnuc027(context ).execute(  2, out  GXt_char1) ;
         AV8Diretorio = GXt_char1;
         // Any earlier file at the same path is removed first, so the report does not start from a
         // previous run's workbook.
         AV33File.Source = AV8Diretorio+AV13Filename;
         if ( AV33File.Exists() )
         {
            AV33File.Delete();
         }
         AV12ExcelDocument.Open(AV8Diretorio+AV13Filename);
         // On a failed open the run stops here. The error is code 197 with text from pcfe025,
         // followed by the path and by the document's own error code and description. The code is
         // formatted with two decimals and trimmed (3 becomes "3.00"). The error is then logged by
         // S111, and cleanup ends the run.
         if ( AV12ExcelDocument.ErrCode != 0 )
         {
            AV10ErrorCode = 197;
            GXt_char1 = AV11ErrorDsc;
            new pcfe025(context ).execute(  AV10ErrorCode,  0, out  GXt_char1) ;
            AV11ErrorDsc = GXt_char1;
            AV11ErrorDsc = AV11ErrorDsc+" ["+AV8Diretorio+AV13Filename+"]";
            AV11ErrorDsc = AV11ErrorDsc+" ["+StringUtil.Trim( StringUtil.Str( (decimal)(AV12ExcelDocument.ErrCode), 10, 2))+" - "+AV12ExcelDocument.ErrDescription+"]";
            S111 ();
            // Both branches end in cleanup and return; returnInSub is checked after each routine
            // call as the stop signal.
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            cleanup();
            if (true) return;
         }
         // Clear, AutoFit and renaming the sheet to the program description prepare the single
         // sheet before any cell is written; the cursor then starts at row 1, column 1.
         AV12ExcelDocument.Clear();
         AV12ExcelDocument.AutoFit = 1;
         AV12ExcelDocument.RenameSheet(AV36Pgmdesc);
         AV16WorkingRow = 1;
         AV15WorkingCol = 1;
         // The title cell gets S121 formatting (bold, size 13) before its text. The formatting
         // routines act on the current cell and never move the cursor.
         S121 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         AV12ExcelDocument.get_Cells(AV16WorkingRow, AV15WorkingCol, 1, 1).Text = AV36Pgmdesc;
         AV16WorkingRow = (short)(AV16WorkingRow+1);
         // The filter line is written only when a year, month or company was given. Each present
         // filter takes a label cell and a value cell. With year and month set, they fill columns
         // 1 to 4, and the branch goes to columns 5 and 6.
         if ( ( AV17Year != 0 ) || ( AV14Month != 0 ) || ( AV9EmpCodigo != 0 ) )
         {
            if ( AV17Year != 0 )
            {
               S131 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV12ExcelDocument.get_Cells(AV16WorkingRow, AV15WorkingCol, 1, 1).Text = "Año:";
               AV15WorkingCol = (short)(AV15WorkingCol+1);
               AV12ExcelDocument.get_Cells(AV16WorkingRow, AV15WorkingCol, 1, 1).Number = AV17Year;
               AV15WorkingCol = (short)(AV15WorkingCol+1);
            }
            if ( AV14Month != 0 )
            {
               S131 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV12ExcelDocument.get_Cells(AV16WorkingRow, AV15WorkingCol, 1, 1).Text = "Mes:";
               AV15WorkingCol = (short)(AV15WorkingCol+1);
               // gxdomainmonth turns the month number into its description for this context.
               AV12ExcelDocument.get_Cells(AV16WorkingRow, AV15WorkingCol, 1, 1).Text = gxdomainmonth.getDescription(context,(short)AV14Month);
               AV15WorkingCol = (short)(AV15WorkingCol+1);
            }
            if ( AV9EmpCodigo != 0 )
            {
               /* Using cursor P00TM2 */
               pr_default.execute(0, new Object[] {AV9EmpCodigo});
               while ( (pr_default.getStatus(0) != 101) )
               {
                  A1EmpCodigo = P00TM2_A1EmpCodigo[0];
                  A563EmpNomSucursal = P00TM2_A563EmpNomSucursal[0];
                  S131 ();
                  if ( returnInSub )
                  {
                     // The cursor is closed before the early return so it is not left open.
                     pr_default.close(0);
                     cleanup();
                     if (true) return;
                  }
                  AV12ExcelDocument.get_Cells(AV16WorkingRow, AV15WorkingCol, 1, 1).Text = "Sucursal:";
                  AV15WorkingCol = (short)(AV15WorkingCol+1);
                  AV12ExcelDocument.get_Cells(AV16WorkingRow, AV15WorkingCol, 1, 1).Text = A563EmpNomSucursal;
                  AV15WorkingCol = (short)(AV15WorkingCol+1);
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(0);
            }
            // Ends the filter line: next row, back to column 1.
            AV16WorkingRow = (short)(AV16WorkingRow+1);
            AV15WorkingCol = 1;
         }
         // Leaves a blank separator row before the totals.
         AV16WorkingRow = (short)(AV16WorkingRow+1);
         // This first pass over the nested totals only accumulates the grand counts. The received
         // count adds each company's Totrecebidosruc once per month in which the company appears,
         // and the issued count adds Cantidad from every type of every branch. Example: one month
         // and one company with received 5, whose two branches hold types with 3 and 4, gives
         // Recibidos 5, Emitidos 7 and Total 12.
         AV38GXV1 = 1;
         while ( AV38GXV1 <= AV20SDTTotComprovantes.gxTpr_Anos.Count )
         {
            AV19SDTTotComprovantes_Anos = ((SdtSDTTotComprovantes_AnosItem)AV20SDTTotComprovantes.gxTpr_Anos.Item(AV38GXV1));
            AV39GXV2 = 1;
            while ( AV39GXV2 <= AV19SDTTotComprovantes_Anos.gxTpr_Meses.Count )
            {
               AV21SDTTotComprovantes_Mes = ((SdtSDTTotComprovantes_AnosItem_MesesItem)AV19SDTTotComprovantes_Anos.gxTpr_Meses.Item(AV39GXV2));
               AV40GXV3 = 1;
               while ( AV40GXV3 <= AV21SDTTotComprovantes_Mes.gxTpr_Empresas.Count )
               {
                  AV22SDTTotComprovantes_Empresa = ((SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem)AV21SDTTotComprovantes_Mes.gxTpr_Empresas.Item(AV40GXV3));
                  AV26CountRecebidos = (long)(AV26CountRecebidos+AV22SDTTotComprovantes_Empresa.gxTpr_Totrecebidosruc);
                  AV41GXV4 = 1;
                  while ( AV41GXV4 <= AV22SDTTotComprovantes_Empresa.gxTpr_Sucursales.Count )
                  {
                     AV23SDTTotComprovantes_Sucursal = ((SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem)AV22SDTTotComprovantes_Empresa.gxTpr_Sucursales.Item(AV41GXV4));
                     AV42GXV5 = 1;
                     while ( AV42GXV5 <= AV23SDTTotComprovantes_Sucursal.gxTpr_Tipos.Count )
                     {
                        AV24SDTTotComprovantes_Tipo = ((SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem_TipoItem)AV23SDTTotComprovantes_Sucursal.gxTpr_Tipos.Item(AV42GXV5));
                        AV25CountEmitidos = (long)(AV25CountEmitidos+AV24SDTTotComprovantes_Tipo.gxTpr_Cantidad);
                        AV42GXV5 = (int)(AV42GXV5+1);
                     }
                     AV41GXV4 = (int)(AV41GXV4+1);
                  }
                  AV40GXV3 = (int)(AV40GXV3+1);
               }
               AV39GXV2 = (int)(AV39GXV2+1);
            }
            AV38GXV1 = (int)(AV38GXV1+1);
         }
         S141 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         // S141 is applied to the label cell before and after its text is written. The number in
         // the next column gets no formatting, because the column advances only afterwards.
         AV12ExcelDocument.get_Cells(AV16WorkingRow, AV15WorkingCol, 1, 1).Text = "Total:";
         S141 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         AV15WorkingCol = (short)(AV15WorkingCol+1);
         // The grand total is the issued count plus the received count.
         AV12ExcelDocument.get_Cells(AV16WorkingRow, AV15WorkingCol, 1, 1).Number = AV25CountEmitidos+AV26CountRecebidos;
         AV16WorkingRow = (short)(AV16WorkingRow+1);
         AV15WorkingCol = 1;
         S131 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         AV12ExcelDocument.get_Cells(AV16WorkingRow, AV15WorkingCol, 1, 1).Text = "Emitidos:";
         AV15WorkingCol = (short)(AV15WorkingCol+1);
         AV12ExcelDocument.get_Cells(AV16WorkingRow, AV15WorkingCol, 1, 1).Number = AV25CountEmitidos;
         AV16WorkingRow = (short)(AV16WorkingRow+1);
         AV15WorkingCol = 1;
         S131 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         AV12ExcelDocument.get_Cells(AV16WorkingRow, AV15WorkingCol, 1, 1).Text = "Recibidos:";
         AV15WorkingCol = (short)(AV15WorkingCol+1);
         AV12ExcelDocument.get_Cells(AV16WorkingRow, AV15WorkingCol, 1, 1).Number = AV26CountRecebidos;
         // A two-row step leaves a blank row before the detail section.
         AV16WorkingRow = (short)(AV16WorkingRow+2);
         AV15WorkingCol = 1;
         S121 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         AV12ExcelDocument.get_Cells(AV16WorkingRow, AV15WorkingCol, 1, 1).Text = "Cantidad de Comprobantes";
         AV16WorkingRow = (short)(AV16WorkingRow+1);
         S141 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         AV12ExcelDocument.get_Cells(AV16WorkingRow, AV15WorkingCol, 1, 1).Text = "Emitidos";
         AV16WorkingRow = (short)(AV16WorkingRow+1);
         // "E" selects the issued header layout in S161.
         AV29auxOrigemComprovante = "E";
         S161 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         // The second pass writes the detail. S151 is called once per branch, in year, month,
         // company, branch order, and each call takes three rows.
         AV43GXV6 = 1;
         while ( AV43GXV6 <= AV20SDTTotComprovantes.gxTpr_Anos.Count )
         {
            AV19SDTTotComprovantes_Anos = ((SdtSDTTotComprovantes_AnosItem)AV20SDTTotComprovantes.gxTpr_Anos.Item(AV43GXV6));
            AV44GXV7 = 1;
            while ( AV44GXV7 <= AV19SDTTotComprovantes_Anos.gxTpr_Meses.Count )
            {
               AV21SDTTotComprovantes_Mes = ((SdtSDTTotComprovantes_AnosItem_MesesItem)AV19SDTTotComprovantes_Anos.gxTpr_Meses.Item(AV44GXV7));
               AV45GXV8 = 1;
               while ( AV45GXV8 <= AV21SDTTotComprovantes_Mes.gxTpr_Empresas.Count )
               {
                  AV22SDTTotComprovantes_Empresa = ((SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem)AV21SDTTotComprovantes_Mes.gxTpr_Empresas.Item(AV45GXV8));
                  AV46GXV9 = 1;
                  while ( AV46GXV9 <= AV22SDTTotComprovantes_Empresa.gxTpr_Sucursales.Count )
                  {
                     AV23SDTTotComprovantes_Sucursal = ((SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem)AV22SDTTotComprovantes_Empresa.gxTpr_Sucursales.Item(AV46GXV9));
                     S151 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                     AV46GXV9 = (int)(AV46GXV9+1);
                  }
                  AV45GXV8 = (int)(AV45GXV8+1);
               }
               AV44GXV7 = (int)(AV44GXV7+1);
            }
            AV43GXV6 = (int)(AV43GXV6+1);
         }
         // After saving, the document's error code and description become the outputs, replacing
         // the 0 and empty text set at the start.
         AV12ExcelDocument.Save();
         AV10ErrorCode = AV12ExcelDocument.ErrCode;
         AV11ErrorDsc = AV12ExcelDocument.ErrDescription;
         AV12ExcelDocument.Close();
         cleanup();
      }

      /// <summary>
      /// Logs the current error code and description, with the company and program name, through
      /// plog004. The remaining arguments are passed as fixed values.
      /// </summary>
      protected void S111( )
      {
         /* 'REGISTRAERRORLE' Routine */
         new plog004(context ).execute(  AV9EmpCodigo,  13,  AV10ErrorCode,  AV11ErrorDsc,  AV47Pgmname,  1);
      }

      /// <summary>
      /// Title style for the cell under the cursor: bold, size 13.
      /// </summary>
      protected void S121( )
      {
         /* 'FORMATATITLE' Routine */
         AV12ExcelDocument.get_Cells(AV16WorkingRow, AV15WorkingCol, 1, 1).Bold = 1;
         AV12ExcelDocument.get_Cells(AV16WorkingRow, AV15WorkingCol, 1, 1).Size = 13;
      }

      /// <summary>
      /// Subtitle style: italic. It is used on filter labels, summary labels and header cells.
      /// </summary>
      protected void S131( )
      {
         /* 'FORMATASUBTITLE' Routine */
         AV12ExcelDocument.get_Cells(AV16WorkingRow, AV15WorkingCol, 1, 1).Italic = 1;
      }

      /// <summary>
      /// Column style for the cell under the cursor: bold, size 11.
      /// </summary>
      protected void S141( )
      {
         /* 'FORMATACOLUMN' Routine */
         AV12ExcelDocument.get_Cells(AV16WorkingRow, AV15WorkingCol, 1, 1).Bold = 1;
         AV12ExcelDocument.get_Cells(AV16WorkingRow, AV15WorkingCol, 1, 1).Size = 11;
      }

      /// <summary>
      /// Writes one branch's three-row block starting at the cursor row, using columns relative to
      /// AV15WorkingCol (1 here). Year, month name, company RUC, branch code and branch name go in
      /// columns 1 to 5 of the first row, with labels in column 6 and values in column 7. The
      /// cursor column is unchanged, and the row ends three lower.
      /// </summary>
      protected void S151( )
      {
         /* 'PRENCHEDADOSEMITIDOS' Routine */
         AV12ExcelDocument.get_Cells(AV16WorkingRow, AV15WorkingCol, 1, 1).Number = AV19SDTTotComprovantes_Anos.gxTpr_Ano;
         AV12ExcelDocument.get_Cells(AV16WorkingRow, AV15WorkingCol+1, 1, 1).Text = gxdomainmonth.getDescription(context,(short)AV21SDTTotComprovantes_Mes.gxTpr_Mes);
         AV12ExcelDocument.get_Cells(AV16WorkingRow, AV15WorkingCol+2, 1, 1).Text = AV22SDTTotComprovantes_Empresa.gxTpr_Empruc;
         AV12ExcelDocument.get_Cells(AV16WorkingRow, AV15WorkingCol+3, 1, 1).Number = AV23SDTTotComprovantes_Sucursal.gxTpr_Empcoddgisucursal;
         AV12ExcelDocument.get_Cells(AV16WorkingRow, AV15WorkingCol+4, 1, 1).Text = AV23SDTTotComprovantes_Sucursal.gxTpr_Empnomsucursal;
         AV12ExcelDocument.get_Cells(AV16WorkingRow, AV15WorkingCol+5, 1, 1).Text = "Total Emitido";
         // The issued figure is recomputed per branch from its types, starting from 0 on each
         // call.
         AV32auxCantidad = 0;
         AV48GXV10 = 1;
         while ( AV48GXV10 <= AV23SDTTotComprovantes_Sucursal.gxTpr_Tipos.Count )
         {
            AV31SDTTotComprovantes_Tipos = ((SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem_TipoItem)AV23SDTTotComprovantes_Sucursal.gxTpr_Tipos.Item(AV48GXV10));
            AV32auxCantidad = (long)(AV32auxCantidad+AV31SDTTotComprovantes_Tipos.gxTpr_Cantidad);
            AV48GXV10 = (int)(AV48GXV10+1);
         }
         AV12ExcelDocument.get_Cells(AV16WorkingRow, AV15WorkingCol+6, 1, 1).Number = AV32auxCantidad;
         AV16WorkingRow = (short)(AV16WorkingRow+1);
         AV12ExcelDocument.get_Cells(AV16WorkingRow, AV15WorkingCol+5, 1, 1).Text = "Total Recibido";
         // The received figure belongs to the company, so every branch of the same company shows
         // the same value.
         if ( AV22SDTTotComprovantes_Empresa.gxTpr_Totrecebidosruc != 0 )
         {
            AV12ExcelDocument.get_Cells(AV16WorkingRow, AV15WorkingCol+6, 1, 1).Number = AV22SDTTotComprovantes_Empresa.gxTpr_Totrecebidosruc;
         }
         else
         {
            AV12ExcelDocument.get_Cells(AV16WorkingRow, AV15WorkingCol+6, 1, 1).Number = 0;
         }
         AV16WorkingRow = (short)(AV16WorkingRow+1);
         AV12ExcelDocument.get_Cells(AV16WorkingRow, AV15WorkingCol+5, 1, 1).Bold = 1;
         AV12ExcelDocument.get_Cells(AV16WorkingRow, AV15WorkingCol+5, 1, 1).Text = "Total";
         // The bold Total row is the branch's issued count plus its company's received count; with
         // 7 issued and 5 received it shows 12.
         if ( AV22SDTTotComprovantes_Empresa.gxTpr_Totrecebidosruc+AV32auxCantidad != 0 )
         {
            AV12ExcelDocument.get_Cells(AV16WorkingRow, AV15WorkingCol+6, 1, 1).Bold = 1;
            AV12ExcelDocument.get_Cells(AV16WorkingRow, AV15WorkingCol+6, 1, 1).Number = AV22SDTTotComprovantes_Empresa.gxTpr_Totrecebidosruc+AV32auxCantidad;
         }
         else
         {
            AV12ExcelDocument.get_Cells(AV16WorkingRow, AV15WorkingCol+6, 1, 1).Bold = 1;
            AV12ExcelDocument.get_Cells(AV16WorkingRow, AV15WorkingCol+6, 1, 1).Number = 0;
         }
         AV16WorkingRow = (short)(AV16WorkingRow+1);
      }

      /// <summary>
      /// Writes the detail column headers on the current row: Año, Mes, RUT and Sucursal, then a
      /// label chosen by AV29auxOrigemComprovante. With "E" the fifth header is "Apodo de la
      /// sucursal". Any other value writes "Razón Social" and "Total Recibido" in two columns.
      /// Either way, the cursor ends at column 1 of the next row.
      /// </summary>
      protected void S161( )
      {
         /* 'CRIACOLUNAS' Routine */
         S131 ();
         if (returnInSub) return;
         AV12ExcelDocument.get_Cells(AV16WorkingRow, AV15WorkingCol, 1, 1).Bold = 1;
         AV12ExcelDocument.get_Cells(AV16WorkingRow, AV15WorkingCol, 1, 1).Text = "Año";
         AV15WorkingCol = (short)(AV15WorkingCol+1);
         S131 ();
         if (returnInSub) return;
         AV12ExcelDocument.get_Cells(AV16WorkingRow, AV15WorkingCol, 1, 1).Bold = 1;
         AV12ExcelDocument.get_Cells(AV16WorkingRow, AV15WorkingCol, 1, 1).Text = "Mes";
         AV15WorkingCol = (short)(AV15WorkingCol+1);
         S131 ();
         if (returnInSub) return;
         AV12ExcelDocument.get_Cells(AV16WorkingRow, AV15WorkingCol, 1, 1).Bold = 1;
         AV12ExcelDocument.get_Cells(AV16WorkingRow, AV15WorkingCol, 1, 1).Text = "RUT";
         AV15WorkingCol = (short)(AV15WorkingCol+1);
         S131 ();
         if (returnInSub) return;
         AV12ExcelDocument.get_Cells(AV16WorkingRow, AV15WorkingCol, 1, 1).Bold = 1;
         AV12ExcelDocument.get_Cells(AV16WorkingRow, AV15WorkingCol, 1, 1).Text = "Sucursal";
         AV15WorkingCol = (short)(AV15WorkingCol+1);
         S131 ();
         if (returnInSub) return;
         if ( StringUtil.StrCmp(AV29auxOrigemComprovante, "E") == 0 )
         {
            AV12ExcelDocument.get_Cells(AV16WorkingRow, AV15WorkingCol, 1, 1).Bold = 1;
            AV12ExcelDocument.get_Cells(AV16WorkingRow, AV15WorkingCol, 1, 1).Text = "Apodo de la sucursal";
            AV15WorkingCol = (short)(AV15WorkingCol+1);
            AV16WorkingRow = (short)(AV16WorkingRow+1);
            AV15WorkingCol = 1;
         }
         else
         {
            AV12ExcelDocument.get_Cells(AV16WorkingRow, AV15WorkingCol, 1, 1).Text = "Razón Social";
            AV15WorkingCol = (short)(AV15WorkingCol+1);
            S131 ();
            if (returnInSub) return;
            AV12ExcelDocument.get_Cells(AV16WorkingRow, AV15WorkingCol, 1, 1).Text = "Total Recibido";
            AV16WorkingRow = (short)(AV16WorkingRow+1);
            AV15WorkingCol = 1;
         }
      }

      /// <summary>
      /// Ends every run, normal or early. It closes cursors, closes connections only when this
      /// instance created its own context, then exits.
      /// </summary>
      public override void cleanup( )
      {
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

      /// <summary>
      /// Creates every working object a run needs: a file helper rooted at the physical path, a new
      /// Excel document and empty SDT holders. It also builds the data store provider, whose P00TM2
      /// buffers receive each fetched row. It must run before executePrivate, which uses all of
      /// these directly.
      /// </summary>
      public override void initialize( )
      {
         AV33File = new GxFile(context.GetPhysicalPath());
         AV12ExcelDocument = new GeneXus.Office.ExcelDocumentI();
         GXt_char1 = "";
         AV36Pgmdesc = "";
         scmdbuf = "";
         P00TM2_A1EmpCodigo = new long[1] ;
         P00TM2_A563EmpNomSucursal = new String[] {""} ;
         A563EmpNomSucursal = "";
         AV19SDTTotComprovantes_Anos = new SdtSDTTotComprovantes_AnosItem(context);
         AV21SDTTotComprovantes_Mes = new SdtSDTTotComprovantes_AnosItem_MesesItem(context);
         AV22SDTTotComprovantes_Empresa = new SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem(context);
         AV23SDTTotComprovantes_Sucursal = new SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem(context);
         AV24SDTTotComprovantes_Tipo = new SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem_TipoItem(context);
         AV29auxOrigemComprovante = "";
         AV47Pgmname = "";
         AV31SDTTotComprovantes_Tipos = new SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem_TipoItem(context);
         pr_default = new DataStoreProvider(context, new rnuc006copy__default(),
            new Object[][] {
                new Object[] {
               P00TM2_A1EmpCodigo, P00TM2_A563EmpNomSucursal
               }
            }
         );
         // The program name is passed to the log in S111; the description names the sheet and is
         // the title text.
         AV47Pgmname = "RNUC006Copy";
         AV36Pgmdesc = "Informe de Volumen";
         AV47Pgmname = "RNUC006Copy";
         AV36Pgmdesc = "Informe de Volumen";
         context.Gx_err = 0;
      }

      private short AV17Year ;
      private short AV14Month ;
      private short AV10ErrorCode ;
      /// <summary>
      /// AV16WorkingRow and AV15WorkingCol form the cell cursor shared by executePrivate and every
      /// S1xx routine.
      /// </summary>
      private short AV16WorkingRow ;
      private short AV15WorkingCol ;
      /// <summary>
      /// Loop indexes for the SDT collections, which are walked from Item(1) up to Count.
      /// </summary>
      private int AV38GXV1 ;
      private int AV39GXV2 ;
      private int AV40GXV3 ;
      private int AV41GXV4 ;
      private int AV42GXV5 ;
      private int AV43GXV6 ;
      private int AV44GXV7 ;
      private int AV45GXV8 ;
      private int AV46GXV9 ;
      private int AV48GXV10 ;
      private long AV9EmpCodigo ;
      private long A1EmpCodigo ;
      /// <summary>
      /// Grand totals accumulated by the first pass in executePrivate and written in the summary
      /// rows.
      /// </summary>
      private long AV26CountRecebidos ;
      private long AV25CountEmitidos ;
      private long AV32auxCantidad ;
      private String AV18RUC ;
      private String GXt_char1 ;
      private String scmdbuf ;
      /// <summary>
      /// Checked after each subroutine call; when true, the caller stops and runs cleanup.
      /// </summary>
      private bool returnInSub ;
      private String AV13Filename ;
      private String AV11ErrorDsc ;
      private String AV8Diretorio ;
      private String A563EmpNomSucursal ;
      private String AV29auxOrigemComprovante ;
      private String AV36Pgmdesc ;
      private String AV47Pgmname ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element fetch buffers that the data store provider fills for cursor P00TM2;
      /// executePrivate copies element 0 out of them.
      /// </summary>
      private long[] P00TM2_A1EmpCodigo ;
      private String[] P00TM2_A563EmpNomSucursal ;
      private short aP5_ErrorCode ;
      private String aP6_ErrorDsc ;
      private String aP7_Diretorio ;
      private String aP8_Filename ;
      private GeneXus.Office.ExcelDocumentI AV12ExcelDocument ;
      private GxFile AV33File ;
      private SdtSDTTotComprovantes AV20SDTTotComprovantes ;
      private SdtSDTTotComprovantes_AnosItem AV19SDTTotComprovantes_Anos ;
      private SdtSDTTotComprovantes_AnosItem_MesesItem AV21SDTTotComprovantes_Mes ;
      private SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem AV22SDTTotComprovantes_Empresa ;
      private SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem AV23SDTTotComprovantes_Sucursal ;
      private SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem_TipoItem AV24SDTTotComprovantes_Tipo ;
      private SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem_TipoItem AV31SDTTotComprovantes_Tipos ;
   }

}
