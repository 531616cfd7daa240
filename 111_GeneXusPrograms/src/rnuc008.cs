/*
 * Builds a spreadsheet report on how the number ranges in one SDTDadosCAE input have been used,
 * and returns the file name, an error code and an error description. execute copies the input into
 * fields and calls initialize, which creates the workbook, file and cursor objects, before calling
 * ExecutePrivate. ExecutePrivate reads the company name for the input's RUC through cursor P00SI2,
 * which rnuc008__default defines. It gets the output directory from pnuc027 and the file name from
 * pnom017, replaces any existing file, then writes one sheet per rango and saves. The styling
 * routines S111–S141 share AV13WorkingRow and AV14WorkingCol with ExecutePrivate and style
 * whatever cell those fields point at when they are called.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Office;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
   /// <summary>
   /// Procedure whose outputs come back through out parameters. Every path through ExecutePrivate
   /// ends in cleanup.
   /// </summary>
   public class rnuc008 : GXProcedure {
      /// <summary>
      /// Standalone entry: it creates and owns its own context, and IsMain = true makes cleanup
      /// close that context's connections.
      /// </summary>
      public rnuc008( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested entry: it shares the caller's context, and IsMain = false leaves the caller's
      /// connections open at cleanup.
      /// </summary>
      public rnuc008( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Outputs are reset before the run. initialize must come before ExecutePrivate because it
      /// creates the workbook, the GxFile and the cursor provider that ExecutePrivate uses.
      /// </summary>
      public void execute( SdtSDTDadosCAE aP0_SDTDadosCAE ,
                           out string aP1_Filename ,
                           out short aP2_ErrorCode ,
                           out string aP3_ErrorDsc )
      {
         this.AV8SDTDadosCAE = aP0_SDTDadosCAE;
         this.AV9Filename = "" ;
         this.AV10ErrorCode = 0 ;
         this.AV11ErrorDsc = "" ;
         // initialize also resets AV9Filename and AV11ErrorDsc to empty, which matches the values
         // set just above.
         initialize();
         ExecutePrivate();
         aP1_Filename=this.AV9Filename;
         aP2_ErrorCode=this.AV10ErrorCode;
         aP3_ErrorDsc=this.AV11ErrorDsc;
      }

      /// <summary>
      /// Same run as execute, but the error description is the return value; the fourth out
      /// argument goes into the aP3_ErrorDsc field.
      /// </summary>
      public string executeUdp( SdtSDTDadosCAE aP0_SDTDadosCAE ,
                                out string aP1_Filename ,
                                out short aP2_ErrorCode )
      {
         execute(aP0_SDTDadosCAE, out aP1_Filename, out aP2_ErrorCode, out aP3_ErrorDsc);
         return AV11ErrorDsc ;
      }

      /// <summary>
      /// Same field setup as execute, but the run goes through SubmitImpl; the outputs are copied
      /// from the fields as soon as SubmitImpl returns.
      /// </summary>
      public void executeSubmit( SdtSDTDadosCAE aP0_SDTDadosCAE ,
                                 out string aP1_Filename ,
                                 out short aP2_ErrorCode ,
                                 out string aP3_ErrorDsc )
      {
         this.AV8SDTDadosCAE = aP0_SDTDadosCAE;
         this.AV9Filename = "" ;
         this.AV10ErrorCode = 0 ;
         this.AV11ErrorDsc = "" ;
         SubmitImpl();
         aP1_Filename=this.AV9Filename;
         aP2_ErrorCode=this.AV10ErrorCode;
         aP3_ErrorDsc=this.AV11ErrorDsc;
      }

      protected override void ExecutePrivate( )
      {
         AV10ErrorCode = 0;
         AV11ErrorDsc = "";
         /* Using cursor P00SI2 */
         pr_default.execute(0, new Object[] {AV8SDTDadosCAE.gxTpr_Caeruc});
         // Status 101 marks the end of the rows. The loop takes the first row and breaks. If there
         // is no match, AV23EmpRazSocial stays at the empty string set by initialize.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A156EmpRuc = P00SI2_A156EmpRuc[0];
            A810EmpRazSocial = P00SI2_A810EmpRazSocial[0];
            AV23EmpRazSocial = A810EmpRazSocial;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // The cursor is closed here so it is not left open during the spreadsheet work.
         pr_default.close(0);
         GXt_char1 = AV15Diretorio;
         // GXt_char1 is a reusable buffer for out arguments; pnuc027 is called with 2 and returns
         // the directory.
         new pnuc027(context ).execute( 2, out  GXt_char1) ;
         AV15Diretorio = GXt_char1;
         GXt_char1 = AV9Filename;
         // The file name comes from pnom017, using the company name, the Caeid and the Caetipocfe.
         new pnom017(context ).execute(  AV23EmpRazSocial,  AV8SDTDadosCAE.gxTpr_Caeid,  AV8SDTDadosCAE.gxTpr_Caetipocfe, out  GXt_char1) ;
         AV9Filename = GXt_char1;
         // Directory and file name are joined directly, with no separator added in between.
         AV18File.Source = AV15Diretorio + AV9Filename;
         // Any file already at that path is deleted before Open.
         if ( AV18File.Exists() )
         {
            AV18File.Delete();
         }
         AV12ExcelDocument.Open(AV15Diretorio+AV9Filename);
         // If Open fails, the run sets error code 197 and takes its text from pcfe025. It appends
         // the path and the workbook's own error, logs through S151 and returns without saving.
         if ( AV12ExcelDocument.ErrCode != 0 )
         {
            AV10ErrorCode = 197;
            GXt_char1 = AV11ErrorDsc;
            new pcfe025(context ).execute( AV10ErrorCode, 0, out  GXt_char1) ;
            AV11ErrorDsc = GXt_char1;
            AV11ErrorDsc = AV11ErrorDsc + " [" + AV15Diretorio + AV9Filename + "]";
            // The workbook error code is formatted with two decimals, so code 5 becomes "5.00"
            // after Trim.
            AV11ErrorDsc = AV11ErrorDsc + " [" + StringUtil.Trim( StringUtil.Str( (decimal)(AV12ExcelDocument.ErrCode), 10, 2)) + " - " + AV12ExcelDocument.ErrDescription + "]";
            // S151 resets returnInSub to false, so both branches below end in cleanup and return.
            S151 ();
            if (returnInSub) {cleanup(); return;}
            cleanup();
            return  ;
         }
         // Only the first rango renames the existing sheet; each later rango selects a sheet by
         // its name.
         AV19isPrimeiraPlanilha = true;
         // The workbook is cleared and AutoFit is set before any cell is written.
         AV12ExcelDocument.Clear();
         AV12ExcelDocument.AutoFit = 1;
         AV28GXV1 = 1;
         // Items are indexed from 1. With zero rangos no sheet content is written, but the
         // workbook is still saved.
         while ( AV28GXV1 <= AV8SDTDadosCAE.gxTpr_Rangos.Count )
         {
            AV17Rango = ((SdtSDTDadosCAE_Rango)AV8SDTDadosCAE.gxTpr_Rangos.Item(AV28GXV1));
            // Each rango starts at row 1, column 1. The column never changes, so labels go in
            // column 1 and values in column 1 + 1.
            AV13WorkingRow = 1;
            AV14WorkingCol = 1;
            // Sheet name is the apelido, an underscore and the code as an integer: apelido "Norte"
            // with code 3 gives "Norte_3".
            AV20NomeAba = AV17Rango.gxTpr_Fxaapelido + "_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV17Rango.gxTpr_Fxacodigo), 10, 0));
            if ( AV19isPrimeiraPlanilha )
            {
               AV12ExcelDocument.RenameSheet(AV20NomeAba);
               AV19isPrimeiraPlanilha = false;
            }
            else
            {
               AV12ExcelDocument.SelectSheet(AV20NomeAba);
            }
            // S111 bolds the current cell and sets it to size 13 before the report title from
            // Pgmdesc is written.
            S111 ();
            if (returnInSub) {cleanup(); return;}
            AV12ExcelDocument.get_Cells((int)AV13WorkingRow, (int)AV14WorkingCol, 1, 1).Text = AV29Pgmdesc;
            AV13WorkingRow = (long)(AV13WorkingRow+1);
            // Each label row follows the same pattern: S131 italicizes the label cell at the
            // current row, then the label and the value are written and the row advances by one.
            S131 ();
            if (returnInSub) {cleanup(); return;}
            AV12ExcelDocument.get_Cells((int)AV13WorkingRow, (int)AV14WorkingCol, 1, 1).Text = "Datos del RUT:";
            AV12ExcelDocument.get_Cells((int)AV13WorkingRow, (int)(AV14WorkingCol+1), 1, 1).Text = StringUtil.Trim( AV8SDTDadosCAE.gxTpr_Caeruc);
            AV13WorkingRow = (long)(AV13WorkingRow+1);
            S131 ();
            if (returnInSub) {cleanup(); return;}
            AV12ExcelDocument.get_Cells((int)AV13WorkingRow, (int)AV14WorkingCol, 1, 1).Text = "Razón Social:";
            AV12ExcelDocument.get_Cells((int)AV13WorkingRow, (int)(AV14WorkingCol+1), 1, 1).Text = AV23EmpRazSocial;
            AV13WorkingRow = (long)(AV13WorkingRow+1);
            S131 ();
            if (returnInSub) {cleanup(); return;}
            AV12ExcelDocument.get_Cells((int)AV13WorkingRow, (int)AV14WorkingCol, 1, 1).Text = "Nro. de Constancia:";
            // Numeric fields use Number rather than Text, so they are stored as numbers in the
            // cell.
            AV12ExcelDocument.get_Cells((int)AV13WorkingRow, (int)(AV14WorkingCol+1), 1, 1).Number = AV8SDTDadosCAE.gxTpr_Caeid;
            AV13WorkingRow = (long)(AV13WorkingRow+1);
            S131 ();
            if (returnInSub) {cleanup(); return;}
            AV12ExcelDocument.get_Cells((int)AV13WorkingRow, (int)AV14WorkingCol, 1, 1).Text = "Fecha de Autorización:";
            // ResetTime drops the time of day. The date format is set again before each Date
            // assignment.
            GXt_dtime2 = DateTimeUtil.ResetTime( AV8SDTDadosCAE.gxTpr_Caedtaautorizacao ) ;
            AV12ExcelDocument.SetDateFormat(context,8,5,0,3,"/",":"," ");
            AV12ExcelDocument.get_Cells((int)AV13WorkingRow, (int)(AV14WorkingCol+1), 1, 1).Date = GXt_dtime2;
            AV13WorkingRow = (long)(AV13WorkingRow+1);
            S131 ();
            if (returnInSub) {cleanup(); return;}
            AV12ExcelDocument.get_Cells((int)AV13WorkingRow, (int)AV14WorkingCol, 1, 1).Text = "Fecha de Vencimiento:";
            GXt_dtime2 = DateTimeUtil.ResetTime( AV8SDTDadosCAE.gxTpr_Caedtavencimento ) ;
            AV12ExcelDocument.SetDateFormat(context,8,5,0,3,"/",":"," ");
            AV12ExcelDocument.get_Cells((int)AV13WorkingRow, (int)(AV14WorkingCol+1), 1, 1).Date = GXt_dtime2;
            AV13WorkingRow = (long)(AV13WorkingRow+1);
            S131 ();
            if (returnInSub) {cleanup(); return;}
            AV12ExcelDocument.get_Cells((int)AV13WorkingRow, (int)AV14WorkingCol, 1, 1).Text = "Nombre del rango:";
            AV12ExcelDocument.get_Cells((int)AV13WorkingRow, (int)(AV14WorkingCol+1), 1, 1).Text = AV17Rango.gxTpr_Fxaapelido;
            AV13WorkingRow = (long)(AV13WorkingRow+1);
            S131 ();
            if (returnInSub) {cleanup(); return;}
            AV12ExcelDocument.get_Cells((int)AV13WorkingRow, (int)AV14WorkingCol, 1, 1).Text = "Tipo del CFE:";
            AV12ExcelDocument.get_Cells((int)AV13WorkingRow, (int)(AV14WorkingCol+1), 1, 1).Text = gxdomaintpcomprovante.getDescription(context,(short)AV8SDTDadosCAE.gxTpr_Caetipocfe);
            AV13WorkingRow = (long)(AV13WorkingRow+1);
            S131 ();
            if (returnInSub) {cleanup(); return;}
            AV12ExcelDocument.get_Cells((int)AV13WorkingRow, (int)AV14WorkingCol, 1, 1).Text = "Serie:";
            AV12ExcelDocument.get_Cells((int)AV13WorkingRow, (int)(AV14WorkingCol+1), 1, 1).Text = AV8SDTDadosCAE.gxTpr_Caeserie;
            AV13WorkingRow = (long)(AV13WorkingRow+1);
            S131 ();
            if (returnInSub) {cleanup(); return;}
            AV12ExcelDocument.get_Cells((int)AV13WorkingRow, (int)AV14WorkingCol, 1, 1).Text = "Número Inicial:";
            AV12ExcelDocument.get_Cells((int)AV13WorkingRow, (int)(AV14WorkingCol+1), 1, 1).Number = AV17Rango.gxTpr_Empcaenroini;
            AV13WorkingRow = (long)(AV13WorkingRow+1);
            S131 ();
            if (returnInSub) {cleanup(); return;}
            AV12ExcelDocument.get_Cells((int)AV13WorkingRow, (int)AV14WorkingCol, 1, 1).Text = "Número Final:";
            AV12ExcelDocument.get_Cells((int)AV13WorkingRow, (int)(AV14WorkingCol+1), 1, 1).Number = AV17Rango.gxTpr_Empcaenrofim;
            AV13WorkingRow = (long)(AV13WorkingRow+1);
            S131 ();
            if (returnInSub) {cleanup(); return;}
            AV12ExcelDocument.get_Cells((int)AV13WorkingRow, (int)AV14WorkingCol, 1, 1).Text = "Cantidad de disponibles:";
            AV12ExcelDocument.get_Cells((int)AV13WorkingRow, (int)(AV14WorkingCol+1), 1, 1).Number = AV17Rango.gxTpr_Empcaeqtdnrodisponiveis;
            // Adding 2 leaves a blank row between the header block and the "used" section.
            AV13WorkingRow = (long)(AV13WorkingRow+2);
            S111 ();
            if (returnInSub) {cleanup(); return;}
            AV12ExcelDocument.get_Cells((int)AV13WorkingRow, (int)AV14WorkingCol, 1, 1).Text = "Numeración Utilizada";
            // S121 bolds the subtitle in column 2, as S111 does for column 1.
            S121 ();
            if (returnInSub) {cleanup(); return;}
            AV12ExcelDocument.get_Cells((int)AV13WorkingRow, (int)(AV14WorkingCol+1), 1, 1).Text = "(Firmado, Enviado DGI, Autorizado y Anulado)";
            AV13WorkingRow = (long)(AV13WorkingRow+1);
            S131 ();
            if (returnInSub) {cleanup(); return;}
            AV12ExcelDocument.get_Cells((int)AV13WorkingRow, (int)AV14WorkingCol, 1, 1).Text = "Número Inicial";
            // S141 italicizes the column-2 heading, as S131 does for column 1.
            S141 ();
            if (returnInSub) {cleanup(); return;}
            AV12ExcelDocument.get_Cells((int)AV13WorkingRow, (int)(AV14WorkingCol+1), 1, 1).Text = "Número Final";
            AV13WorkingRow = (long)(AV13WorkingRow+1);
            // The flag records whether the loop wrote any row. If the list is empty, a single row
            // of "-" placeholders is written instead.
            AV26isEntrouFor = false;
            AV30GXV2 = 1;
            // Each used sub-range takes one row: start number in column 1, end number in column 2.
            while ( AV30GXV2 <= AV17Rango.gxTpr_Faixasutilizadas.Count )
            {
               AV24FaixasUtilizadas = ((SdtSDTDadosCAE_Rango_FaixaU)AV17Rango.gxTpr_Faixasutilizadas.Item(AV30GXV2));
               AV12ExcelDocument.get_Cells((int)AV13WorkingRow, (int)AV14WorkingCol, 1, 1).Number = AV24FaixasUtilizadas.gxTpr_U_nroini;
               AV12ExcelDocument.get_Cells((int)AV13WorkingRow, (int)(AV14WorkingCol+1), 1, 1).Number = AV24FaixasUtilizadas.gxTpr_U_nrofim;
               AV13WorkingRow = (long)(AV13WorkingRow+1);
               AV26isEntrouFor = true;
               AV30GXV2 = (int)(AV30GXV2+1);
            }
            if ( ! AV26isEntrouFor )
            {
               AV12ExcelDocument.get_Cells((int)AV13WorkingRow, (int)AV14WorkingCol, 1, 1).Text = "-";
               AV12ExcelDocument.get_Cells((int)AV13WorkingRow, (int)(AV14WorkingCol+1), 1, 1).Text = "-";
               AV13WorkingRow = (long)(AV13WorkingRow+1);
            }
            // Blank row before the "not used" section.
            AV13WorkingRow = (long)(AV13WorkingRow+1);
            S111 ();
            if (returnInSub) {cleanup(); return;}
            AV12ExcelDocument.get_Cells((int)AV13WorkingRow, (int)AV14WorkingCol, 1, 1).Text = "Numeración NO Utilizada";
            S121 ();
            if (returnInSub) {cleanup(); return;}
            AV12ExcelDocument.get_Cells((int)AV13WorkingRow, (int)(AV14WorkingCol+1), 1, 1).Text = "(Importado, Rechazado, En Digitación y Omiso)";
            AV13WorkingRow = (long)(AV13WorkingRow+1);
            S131 ();
            if (returnInSub) {cleanup(); return;}
            AV12ExcelDocument.get_Cells((int)AV13WorkingRow, (int)AV14WorkingCol, 1, 1).Text = "Número Inicial";
            S141 ();
            if (returnInSub) {cleanup(); return;}
            AV12ExcelDocument.get_Cells((int)AV13WorkingRow, (int)(AV14WorkingCol+1), 1, 1).Text = "Número Final";
            AV13WorkingRow = (long)(AV13WorkingRow+1);
            // Flag is reset so the placeholder test below reflects only the "not used" list.
            AV26isEntrouFor = false;
            AV31GXV3 = 1;
            // Same one-row-per-sub-range layout, for the unused numbers.
            while ( AV31GXV3 <= AV17Rango.gxTpr_Faixasnaoutilizadas.Count )
            {
               AV25FaixasNaoUtilizadas = ((SdtSDTDadosCAE_Rango_FaixaNU)AV17Rango.gxTpr_Faixasnaoutilizadas.Item(AV31GXV3));
               AV12ExcelDocument.get_Cells((int)AV13WorkingRow, (int)AV14WorkingCol, 1, 1).Number = AV25FaixasNaoUtilizadas.gxTpr_Nu_nroini;
               AV12ExcelDocument.get_Cells((int)AV13WorkingRow, (int)(AV14WorkingCol+1), 1, 1).Number = AV25FaixasNaoUtilizadas.gxTpr_Nu_nrofim;
               AV13WorkingRow = (long)(AV13WorkingRow+1);
               AV26isEntrouFor = true;
               AV31GXV3 = (int)(AV31GXV3+1);
            }
            if ( ! AV26isEntrouFor )
            {
               AV12ExcelDocument.get_Cells((int)AV13WorkingRow, (int)AV14WorkingCol, 1, 1).Text = "-";
               AV12ExcelDocument.get_Cells((int)AV13WorkingRow, (int)(AV14WorkingCol+1), 1, 1).Text = "-";
               AV13WorkingRow = (long)(AV13WorkingRow+1);
            }
            // The row counter is reset at the top of the next rango, so each sheet is laid out
            // from row 1.
            AV28GXV1 = (int)(AV28GXV1+1);
         }
         // Saved once, after all rangos. The workbook's ErrCode and ErrDescription then become the
         // outputs, replacing the zero and empty values set at the start.
         AV12ExcelDocument.Save();
         AV10ErrorCode = AV12ExcelDocument.ErrCode;
         AV11ErrorDsc = AV12ExcelDocument.ErrDescription;
         cleanup();
      }

      /// <summary>
      /// Bold, size 13, on the cell at the current row in column AV14WorkingCol; callers set the
      /// row before calling.
      /// </summary>
      protected void S111( )
      {
         /* 'CELULAS NEGRITAS' Routine */
         returnInSub = false;
         AV12ExcelDocument.get_Cells((int)AV13WorkingRow, (int)AV14WorkingCol, 1, 1).Bold = 1;
         AV12ExcelDocument.get_Cells((int)AV13WorkingRow, (int)AV14WorkingCol, 1, 1).Size = 13;
      }

      /// <summary>
      /// Same styling as S111, but one column to the right.
      /// </summary>
      protected void S121( )
      {
         /* 'CELULAS NEGRITAS' Routine */
         returnInSub = false;
         AV12ExcelDocument.get_Cells((int)AV13WorkingRow, (int)(AV14WorkingCol+1), 1, 1).Bold = 1;
         AV12ExcelDocument.get_Cells((int)AV13WorkingRow, (int)(AV14WorkingCol+1), 1, 1).Size = 13;
      }

      /// <summary>
      /// Italic on the current row's cell in column AV14WorkingCol.
      /// </summary>
      protected void S131( )
      {
         /* 'CELULAS ITALICAS' Routine */
         returnInSub = false;
         AV12ExcelDocument.get_Cells((int)AV13WorkingRow, (int)AV14WorkingCol, 1, 1).Italic = 1;
      }

      /// <summary>
      /// Italic on the current row's cell one column to the right.
      /// </summary>
      protected void S141( )
      {
         /* 'CELULAS ITALICAS' Routine */
         returnInSub = false;
         AV12ExcelDocument.get_Cells((int)AV13WorkingRow, (int)(AV14WorkingCol+1), 1, 1).Italic = 1;
      }

      /// <summary>
      /// Logs through plog004 with AV21EmpCodigo, the fixed value 13, the current error code and
      /// description, the program name and 1.
      /// </summary>
      protected void S151( )
      {
         /* 'LOG' Routine */
         returnInSub = false;
         new plog004(context ).execute(  AV21EmpCodigo,  13,  AV10ErrorCode,  AV11ErrorDsc,  AV32Pgmname,  1) ;
      }

      /// <summary>
      /// Cursors are always closed; connections are closed only when this instance created the
      /// context.
      /// </summary>
      public override void cleanup( )
      {
         this.CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Allocates all working objects. It also builds pr_default, which ties cursor 0 to the two
      /// one-element arrays that getResults fills.
      /// </summary>
      public override void initialize( )
      {
         AV9Filename = "";
         AV11ErrorDsc = "";
         P00SI2_A156EmpRuc = new string[] {""} ;
         P00SI2_A810EmpRazSocial = new string[] {""} ;
         A156EmpRuc = "";
         A810EmpRazSocial = "";
         AV23EmpRazSocial = "";
         AV15Diretorio = "";
         // GxFile is rooted at the context's physical path; its Source is set later to the full
         // output path.
         AV18File = new GxFile(context.GetPhysicalPath());
         AV12ExcelDocument = new ExcelDocumentI();
         GXt_char1 = "";
         AV17Rango = new SdtSDTDadosCAE_Rango(context);
         AV20NomeAba = "";
         AV29Pgmdesc = "";
         GXt_dtime2 = (DateTime)(DateTime.MinValue);
         AV24FaixasUtilizadas = new SdtSDTDadosCAE_Rango_FaixaU(context);
         AV25FaixasNaoUtilizadas = new SdtSDTDadosCAE_Rango_FaixaNU(context);
         AV32Pgmname = "";
         pr_default = new DataStoreProvider(context, new rnuc008__default(),
            new Object[][] {
                new Object[] {
               P00SI2_A156EmpRuc, P00SI2_A810EmpRazSocial
               }
            }
         );
         /* GeneXus formulas. */
         AV32Pgmname = "RNUC008";
         AV29Pgmdesc = "Informe de Uso del CAE";
      }

      private short AV10ErrorCode ;
      private int AV28GXV1 ;
      private int AV30GXV2 ;
      private int AV31GXV3 ;
      private long AV13WorkingRow ;
      private long AV14WorkingCol ;
      private long AV21EmpCodigo ;
      private string A156EmpRuc ;
      private string GXt_char1 ;
      private string AV29Pgmdesc ;
      private string AV32Pgmname ;
      private DateTime GXt_dtime2 ;
      private bool returnInSub ;
      private bool AV19isPrimeiraPlanilha ;
      private bool AV26isEntrouFor ;
      private string AV9Filename ;
      private string AV11ErrorDsc ;
      private string A810EmpRazSocial ;
      private string AV23EmpRazSocial ;
      private string AV15Diretorio ;
      private string AV20NomeAba ;
      private GeneXus.Office.ExcelDocumentI AV12ExcelDocument ;
      private GxFile AV18File ;
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private SdtSDTDadosCAE AV8SDTDadosCAE ;
      private IDataStoreProvider pr_default ;
      private string[] P00SI2_A156EmpRuc ;
      private string[] P00SI2_A810EmpRazSocial ;
      private SdtSDTDadosCAE_Rango AV17Rango ;
      private SdtSDTDadosCAE_Rango_FaixaU AV24FaixasUtilizadas ;
      private SdtSDTDadosCAE_Rango_FaixaNU AV25FaixasNaoUtilizadas ;
      private string aP1_Filename ;
      private short aP2_ErrorCode ;
      private string aP3_ErrorDsc ;
   }

   /// <summary>
   /// Supplies the SQL, parameter layout and result mapping for the single cursor used by rnuc008.
   /// </summary>
   public class rnuc008__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // Definitions are built before the cursor array, because ForEachCursor needs def[0].
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so it is built on first use and then shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00SI2;
            // One parameter: the RUC as a fixed-length NChar of 12 characters.
            prmP00SI2 = new Object[] {
            new ParDef("@AV8SDTDadosCAE__Caeruc",GXType.NChar,12,0)
            };
            def= new CursorDef[] {
                new CursorDef("P00SI2", "SELECT TOP 1 [EmpRuc], [EmpRazSocial] FROM [TNUC007RUT] WITH (NOLOCK) WHERE [EmpRuc] = @AV8SDTDadosCAE__Caeruc ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00SI2,1, GxCacheFrequency.OFF ,false,true )
             };
         }
      }

      /// <summary>
      /// Writes into element 0 of the arrays passed in from initialize: column 1 is read as a
      /// 12-character string into the RUC buffer, and column 2 as varchar into the company name
      /// buffer.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  // Any other cursor number leaves the buffers unchanged.
                  return;
         }
      }

      /// <summary>
      /// No custom binding is done; parameters are set by the base class from the ParDef list.
      /// </summary>
      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter setter ,
                                           Object[] buf )
      {
         base.setParameters(cursor, setter, buf);
      }

   }

}
