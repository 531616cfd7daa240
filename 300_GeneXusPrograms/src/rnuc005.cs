/*
 * Builds an Excel report of received electronic documents (CFE) for one company over a date range,
 * driven by an SdtSDTCamposExportar request that carries the filters, the date mode and the
 * columns to export. execute copies the request into fields, initialize allocates buffers and the
 * data-store provider, and ExecutePrivate does the work. It resolves the document-type list, reads
 * the company, opens a fresh workbook and writes a header block. Then come three side-by-side
 * count blocks (by type, envelope status and response status) and one row per matching document.
 * The S1xx routines share the current row and column fields, and every exit runs through cleanup.
 */
using GeneXus.Data;
using GeneXus.Procedure;
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.ADO;
using GeneXus.Office;
using GeneXus.Utils;
using GeneXus.Programs.funcionalidades;

namespace GeneXus.Programs
{
   /// <summary>
   /// Keeps all working state in instance fields that ExecutePrivate and the S1xx routines read and
   /// write, so the order of calls matters: initialize must have filled the buffers, the workbook
   /// object and the data-store provider before ExecutePrivate uses them.
   /// </summary>
   public class rnuc005 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates its own context and loads the data stores, and marks the
      /// instance as main so cleanup later closes the connections this context opened.
      /// </summary>
      public rnuc005( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Used when another program calls this one: it shares the caller's context, and IsMain false
      /// keeps cleanup from closing connections the caller still uses.
      /// </summary>
      public rnuc005( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Synchronous entry point. The request is passed by ref and empty status lists in it get
      /// defaults added during the run. Outputs are reset before the run, so an early exit still
      /// hands back defined values.
      /// </summary>
      public void execute( ref SdtSDTCamposExportar aP0_SDTCamposExportar ,
                           out string aP1_Filename ,
                           out short aP2_ErrorCode ,
                           out string aP3_ErrorDsc )
      {
         this.AV29SDTCamposExportar = aP0_SDTCamposExportar;
         this.AV26Filename = "" ;
         this.AV21ErrorCode = 0 ;
         this.AV22ErrorDsc = "" ;
         // initialize must come before ExecutePrivate: it allocates the collections, the cursor
         // buffers, the workbook and the data-store provider the run depends on.
         initialize();
         ExecutePrivate();
         // Hands the same request reference back, which may now hold the default envelope and
         // response status lists added during the run.
         aP0_SDTCamposExportar=this.AV29SDTCamposExportar;
         aP1_Filename=this.AV26Filename;
         aP2_ErrorCode=this.AV21ErrorCode;
         aP3_ErrorDsc=this.AV22ErrorDsc;
      }

      /// <summary>
      /// Same as execute but returns the error description as the function result; the value
      /// returned is AV22ErrorDsc, which execute has just copied into aP3_ErrorDsc.
      /// </summary>
      public string executeUdp( ref SdtSDTCamposExportar aP0_SDTCamposExportar ,
                                out string aP1_Filename ,
                                out short aP2_ErrorCode )
      {
         execute(ref aP0_SDTCamposExportar, out aP1_Filename, out aP2_ErrorCode, out aP3_ErrorDsc);
         return AV22ErrorDsc ;
      }

      /// <summary>
      /// Variant that goes through the base class's SubmitImpl instead of calling initialize and
      /// ExecutePrivate itself; the out values are copied from the fields once SubmitImpl returns.
      /// </summary>
      public void executeSubmit( ref SdtSDTCamposExportar aP0_SDTCamposExportar ,
                                 out string aP1_Filename ,
                                 out short aP2_ErrorCode ,
                                 out string aP3_ErrorDsc )
      {
         this.AV29SDTCamposExportar = aP0_SDTCamposExportar;
         this.AV26Filename = "" ;
         this.AV21ErrorCode = 0 ;
         this.AV22ErrorDsc = "" ;
         SubmitImpl();
         aP0_SDTCamposExportar=this.AV29SDTCamposExportar;
         aP1_Filename=this.AV26Filename;
         aP2_ErrorCode=this.AV21ErrorCode;
         aP3_ErrorDsc=this.AV22ErrorDsc;
      }

      /// <summary>
      /// Runs the report in a fixed order: type list, header labels, company, output file, header
      /// rows, the three count blocks, the detail list, then save. returnInSub is checked after
      /// each routine call, and every early exit calls cleanup before returning.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         // Starts from an empty list because the fallback loops below only add to it.
         AV79CFETipoCollection.Clear();
         AV19EmpCodigo = AV29SDTCamposExportar.gxTpr_Empcodigo;
         AV20EmpRuc = AV29SDTCamposExportar.gxTpr_Empruc;
         AV25FechaIni = AV29SDTCamposExportar.gxTpr_Fechaini;
         AV24FechaFin = AV29SDTCamposExportar.gxTpr_Fechafin;
         // Turns the start date into a timestamp at 00:00:00 and the next line the end date into
         // 23:59:59 of the same day, so timestamp filters cover both whole days; an end date on
         // the 10th still includes something stamped at 18:30 that day.
         AV55FechaHoraIni = context.localUtil.YMDHMSToT( (short)(DateTimeUtil.Year( AV25FechaIni)), (short)(DateTimeUtil.Month( AV25FechaIni)), (short)(DateTimeUtil.Day( AV25FechaIni)), 0, 0, 0);
         AV54FechaHoraFin = context.localUtil.YMDHMSToT( (short)(DateTimeUtil.Year( AV24FechaFin)), (short)(DateTimeUtil.Month( AV24FechaFin)), (short)(DateTimeUtil.Day( AV24FechaFin)), 23, 59, 59);
         // Two ways to pick document types: the advanced filter delegates to pnuc386, the simple
         // one copies the seventeen flags of Fillcfetipo into SdtSDTFiltros and delegates to
         // pnuc368. In both paths an empty selection means every value of the tpcomprovante
         // domain.
         if ( AV29SDTCamposExportar.gxTpr_Isfiltroavancado )
         {
            new pnuc386(context ).execute(  AV29SDTCamposExportar, out  AV79CFETipoCollection) ;
            // An empty result from pnuc386 is treated as no restriction: every value of the
            // tpcomprovante domain is added, in domain order.
            if ( AV79CFETipoCollection.Count == 0 )
            {
               AV83GXV2 = 1;
               AV82GXV1 = gxdomaintpcomprovante.getValues();
               // Domain collections are 1-based, so the index runs from 1 to Count inclusive.
               while ( AV83GXV2 <= AV82GXV1.Count )
               {
                  AV80CFETipo = AV82GXV1.GetNumeric(AV83GXV2);
                  AV79CFETipoCollection.Add(AV80CFETipo, 0);
                  AV83GXV2 = (int)(AV83GXV2+1);
               }
            }
         }
         else
         {
            // A fresh SdtSDTFiltros receives one flag per document family; each flag is copied one
            // to one from the matching flag of Fillcfetipo.
            AV81SDTFiltros = new SdtSDTFiltros(context);
            AV81SDTFiltros.gxTpr_Tpcomprovanteefactura_tela = AV29SDTCamposExportar.gxTpr_Fillcfetipo.gxTpr_Filtro_tpcomprovante_efactura_tela;
            AV81SDTFiltros.gxTpr_Tpcomprovanteeticket_tela = AV29SDTCamposExportar.gxTpr_Fillcfetipo.gxTpr_Filtro_tpcomprovante_eticket_tela;
            AV81SDTFiltros.gxTpr_Tpcomprovanteeremito_tela = AV29SDTCamposExportar.gxTpr_Fillcfetipo.gxTpr_Filtro_tpcomprovante_eremito_tela;
            AV81SDTFiltros.gxTpr_Tpcomprovanteeresguardo_tela = AV29SDTCamposExportar.gxTpr_Fillcfetipo.gxTpr_Filtro_tpcomprovante_eresguardo_tela;
            AV81SDTFiltros.gxTpr_Tpcomprovanteeboleta_tela = AV29SDTCamposExportar.gxTpr_Fillcfetipo.gxTpr_Filtro_tpcomprovante_eboleta_tela;
            AV81SDTFiltros.gxTpr_Tpcomprovantenormal_tela = AV29SDTCamposExportar.gxTpr_Fillcfetipo.gxTpr_Filtro_tpcomprovante_normal_tela;
            AV81SDTFiltros.gxTpr_Tpcomprovante_normal_nc_tela = AV29SDTCamposExportar.gxTpr_Fillcfetipo.gxTpr_Filtro_tpcomprovante_normal_nc_tela;
            AV81SDTFiltros.gxTpr_Tpcomprovante_normal_nd_tela = AV29SDTCamposExportar.gxTpr_Fillcfetipo.gxTpr_Filtro_tpcomprovante_normal_nd_tela;
            AV81SDTFiltros.gxTpr_Tpcomprovantecontingencia_tela = AV29SDTCamposExportar.gxTpr_Fillcfetipo.gxTpr_Filtro_tpcomprovante_contingencia_tela;
            AV81SDTFiltros.gxTpr_Tpcomprovante_contingencia_nc_tela = AV29SDTCamposExportar.gxTpr_Fillcfetipo.gxTpr_Filtro_tpcomprovante_contingencia_nc_tela;
            AV81SDTFiltros.gxTpr_Tpcomprovante_contingencia_nd_tela = AV29SDTCamposExportar.gxTpr_Fillcfetipo.gxTpr_Filtro_tpcomprovante_contingencia_nd_tela;
            AV81SDTFiltros.gxTpr_Tpcomprovanteexportacion_tela = AV29SDTCamposExportar.gxTpr_Fillcfetipo.gxTpr_Filtro_tpcomprovante_exportacion_tela;
            AV81SDTFiltros.gxTpr_Tpcomprovante_exportacion_nc_tela = AV29SDTCamposExportar.gxTpr_Fillcfetipo.gxTpr_Filtro_tpcomprovante_exportacion_nc_tela;
            AV81SDTFiltros.gxTpr_Tpcomprovante_exportacion_nd_tela = AV29SDTCamposExportar.gxTpr_Fillcfetipo.gxTpr_Filtro_tpcomprovante_exportacion_nd_tela;
            AV81SDTFiltros.gxTpr_Tpcomprovantecuentaajena_tela = AV29SDTCamposExportar.gxTpr_Fillcfetipo.gxTpr_Filtro_tpcomprovante_cuentaajena_tela;
            AV81SDTFiltros.gxTpr_Tpcomprovante_cuentaajena_nc_tela = AV29SDTCamposExportar.gxTpr_Fillcfetipo.gxTpr_Filtro_tpcomprovante_cuentaajena_nc_tela;
            AV81SDTFiltros.gxTpr_Tpcomprovante_cuentaajena_nd_tela = AV29SDTCamposExportar.gxTpr_Fillcfetipo.gxTpr_Filtro_tpcomprovante_cuentaajena_nd_tela;
            // All seventeen flags off means no type was chosen, which again selects every domain
            // value rather than none; with at least one flag on, pnuc368 turns the flags into the
            // type list.
            if ( ! AV81SDTFiltros.gxTpr_Tpcomprovanteefactura_tela && ! AV81SDTFiltros.gxTpr_Tpcomprovanteeticket_tela && ! AV81SDTFiltros.gxTpr_Tpcomprovanteeremito_tela && ! AV81SDTFiltros.gxTpr_Tpcomprovanteeresguardo_tela && ! AV81SDTFiltros.gxTpr_Tpcomprovanteeboleta_tela && ! AV81SDTFiltros.gxTpr_Tpcomprovantenormal_tela && ! AV81SDTFiltros.gxTpr_Tpcomprovante_normal_nc_tela && ! AV81SDTFiltros.gxTpr_Tpcomprovante_normal_nd_tela && ! AV81SDTFiltros.gxTpr_Tpcomprovantecontingencia_tela && ! AV81SDTFiltros.gxTpr_Tpcomprovante_contingencia_nc_tela && ! AV81SDTFiltros.gxTpr_Tpcomprovante_contingencia_nd_tela && ! AV81SDTFiltros.gxTpr_Tpcomprovanteexportacion_tela && ! AV81SDTFiltros.gxTpr_Tpcomprovante_exportacion_nc_tela && ! AV81SDTFiltros.gxTpr_Tpcomprovante_exportacion_nd_tela && ! AV81SDTFiltros.gxTpr_Tpcomprovantecuentaajena_tela && ! AV81SDTFiltros.gxTpr_Tpcomprovante_cuentaajena_nc_tela && ! AV81SDTFiltros.gxTpr_Tpcomprovante_cuentaajena_nd_tela )
            {
               AV85GXV4 = 1;
               AV84GXV3 = gxdomaintpcomprovante.getValues();
               while ( AV85GXV4 <= AV84GXV3.Count )
               {
                  AV80CFETipo = AV84GXV3.GetNumeric(AV85GXV4);
                  AV79CFETipoCollection.Add(AV80CFETipo, 0);
                  AV85GXV4 = (int)(AV85GXV4+1);
               }
            }
            else
            {
               // pnuc368 replaces the whole collection through its out parameter, so anything
               // added before is dropped.
               new pnuc368(context ).execute(  AV81SDTFiltros, out  AV79CFETipoCollection) ;
            }
         }
         // Labels for the two range rows of the header; Fildatemiass adds a suffix telling which
         // date the range applies to: 1 emission, 2 signature, 3 import. Any other value leaves
         // the plain label.
         AV56TextoDesde = "Desde";
         AV57TextoAte = "Hasta";
         if ( AV29SDTCamposExportar.gxTpr_Fildatemiass == 1 )
         {
            AV56TextoDesde += " (Emisión)";
            AV57TextoAte += " (Emisión)";
         }
         else if ( AV29SDTCamposExportar.gxTpr_Fildatemiass == 2 )
         {
            AV56TextoDesde += " (Firma)";
            AV57TextoAte += " (Firma)";
         }
         else if ( AV29SDTCamposExportar.gxTpr_Fildatemiass == 3 )
         {
            AV56TextoDesde += " (Importación)";
            AV57TextoAte += " (Importación)";
         }
         // The colon is added after the optional suffix, so mode 2 gives "Desde (Firma):" and an
         // unknown mode gives "Desde:".
         AV56TextoDesde += ":";
         AV57TextoAte += ":";
         /* Using cursor P00HJ2 */
         pr_default.execute(0, new Object[] {AV19EmpCodigo});
         // Reads the company row for AV19EmpCodigo and keeps only the first. Its RUC overwrites
         // the one from the request, so every later cursor filters by the stored RUC; with no row,
         // the request's RUC and an empty company name stay, and that empty name also reaches the
         // file name and header.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1EmpCodigo = P00HJ2_A1EmpCodigo[0];
            A156EmpRuc = P00HJ2_A156EmpRuc[0];
            A810EmpRazSocial = P00HJ2_A810EmpRazSocial[0];
            A810EmpRazSocial = P00HJ2_A810EmpRazSocial[0];
            AV20EmpRuc = A156EmpRuc;
            AV41EmpRazSocial = StringUtil.Trim( A810EmpRazSocial);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // Cursor 0 is closed right after the single read; each cursor in this procedure is closed
         // once its rows are consumed.
         pr_default.close(0);
         // GXt_int1 carries the out parameter of pnuc389, which yields the branch code shown in
         // the header from the company code and AV60DataHoje.
         GXt_int1 = AV39EmpCodDGISucursal;
         new pnuc389(context ).execute(  AV19EmpCodigo,  AV60DataHoje, out  GXt_int1) ;
         AV39EmpCodDGISucursal = GXt_int1;
         // Error outputs are reset here; from now on they change only if the workbook fails to
         // open or when the save result is copied at the end.
         AV21ErrorCode = 0;
         AV22ErrorDsc = "";
         // pnuc027 with argument 2 returns the output directory; pnom011 builds the file name from
         // the date range, the same argument and the company name, and that name goes back to the
         // caller through aP1_Filename.
         GXt_char2 = AV18Diretorio;
         new pnuc027(context ).execute(  2, out  GXt_char2) ;
         AV18Diretorio = GXt_char2;
         new pnom011(context ).execute(  AV25FechaIni,  AV24FechaFin,  2,  AV41EmpRazSocial, out  AV26Filename) ;
         // Directory and name are joined with no separator added, so the directory must already
         // end with one. An existing file of that name is deleted first so the workbook is opened
         // on a new file instead of old content.
         AV40File.Source = AV18Diretorio+AV26Filename;
         if ( AV40File.Exists() )
         {
            AV40File.Delete();
         }
         // A non-zero ErrCode after Open means the workbook could not be opened; the run then
         // stops with error 197 and nothing is written.
         AV23ExcelDocument.Open(AV18Diretorio+AV26Filename);
         if ( AV23ExcelDocument.ErrCode != 0 )
         {
            AV21ErrorCode = 197;
            // pcfe025 turns the error code into its text; the path and the workbook's own code and
            // message are appended in brackets, e.g. "<text> [<path>] [5.00 - <message>]", because
            // Str with two decimals prints a code of 5 as 5.00.
            GXt_char2 = AV22ErrorDsc;
            new pcfe025(context ).execute(  AV21ErrorCode,  0L, out  GXt_char2) ;
            AV22ErrorDsc = GXt_char2;
            AV22ErrorDsc = AV22ErrorDsc+" ["+AV18Diretorio+AV26Filename+"]";
            AV22ErrorDsc = AV22ErrorDsc+" ["+StringUtil.Trim( StringUtil.Str( (decimal)(AV23ExcelDocument.ErrCode), 10, 2))+" - "+AV23ExcelDocument.ErrDescription+"]";
            /* Execute user subroutine: 'LOGERROS' */
            S111 ();
            // S111 logs the failure and leaves returnInSub false, so control reaches the cleanup
            // and return that follow.
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            this.cleanup();
            if (true) return;
         }
         // Clear empties the opened document, AutoFit is switched on, and the sheet takes the
         // report description set in initialize as its name.
         AV23ExcelDocument.Clear();
         AV23ExcelDocument.AutoFit = 1;
         AV23ExcelDocument.RenameSheet( AV87Pgmdesc);
         // Row and column are 1-based and shared with the styling routines S121, S131 and S171,
         // which format the cell at the current position; each style call must therefore come
         // before the write to the same cell and before the row moves.
         AV36WorkingRow = 1;
         AV35WorkingCol = 1;
         /* Execute user subroutine: 'ESTILOTITULO' */
         S121 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         // Header block: row 1 holds the title, rows 2 to 5 the company name, branch code and the
         // two range dates, each label in column 1 and its value in column 2.
         AV23ExcelDocument.get_Cells((int)AV36WorkingRow, (int)AV35WorkingCol, 1, 1).Text = AV87Pgmdesc;
         AV36WorkingRow = (int)(AV36WorkingRow+1);
         /* Execute user subroutine: 'ESTILOFILTROS' */
         S131 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         AV23ExcelDocument.get_Cells((int)AV36WorkingRow, (int)AV35WorkingCol, 1, 1).Text = "Razón Social:";
         AV23ExcelDocument.get_Cells((int)AV36WorkingRow, (int)(AV35WorkingCol+1), 1, 1).Text = AV41EmpRazSocial;
         AV36WorkingRow = (int)(AV36WorkingRow+1);
         /* Execute user subroutine: 'ESTILOFILTROS' */
         S131 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         AV23ExcelDocument.get_Cells((int)AV36WorkingRow, (int)AV35WorkingCol, 1, 1).Text = "Código Sucursal:";
         // Written through Number so the branch code is stored as a numeric cell, not as text.
         AV23ExcelDocument.get_Cells((int)AV36WorkingRow, (int)(AV35WorkingCol+1), 1, 1).Number = AV39EmpCodDGISucursal;
         AV36WorkingRow = (int)(AV36WorkingRow+1);
         /* Execute user subroutine: 'ESTILOFILTROS' */
         S131 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         AV23ExcelDocument.get_Cells((int)AV36WorkingRow, (int)AV35WorkingCol, 1, 1).Text = AV56TextoDesde;
         // The start date loses its time part before being written as a date cell.
         GXt_dtime3 = DateTimeUtil.ResetTime( AV25FechaIni ) ;
         // SetDateFormat sets how the following Date assignment is shown; it is repeated before
         // every date cell this procedure writes.
         AV23ExcelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
         AV23ExcelDocument.get_Cells((int)AV36WorkingRow, (int)(AV35WorkingCol+1), 1, 1).Date = GXt_dtime3;
         AV36WorkingRow = (int)(AV36WorkingRow+1);
         /* Execute user subroutine: 'ESTILOFILTROS' */
         S131 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         AV23ExcelDocument.get_Cells((int)AV36WorkingRow, (int)AV35WorkingCol, 1, 1).Text = AV57TextoAte;
         GXt_dtime3 = DateTimeUtil.ResetTime( AV24FechaFin ) ;
         AV23ExcelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
         AV23ExcelDocument.get_Cells((int)AV36WorkingRow, (int)(AV35WorkingCol+1), 1, 1).Date = GXt_dtime3;
         // The row counter advances twice, so row 6 stays empty and the count blocks start at row
         // 7.
         AV36WorkingRow = (int)(AV36WorkingRow+1);
         AV36WorkingRow = (int)(AV36WorkingRow+1);
         // Start row of the three count blocks, which sit side by side in columns 1, 4 and 7 and
         // all begin on this row.
         AV51TotalizadoresRowStart = (short)(AV36WorkingRow);
         // When the request names no envelope status, every domain value except NR is added to the
         // request's list, so both the envelope block and the detail query use that default.
         if ( AV29SDTCamposExportar.gxTpr_Entestsobre.Count < 1 )
         {
            AV89GXV6 = 1;
            AV88GXV5 = gxdomainstatusacusedgi.getValues();
            while ( AV89GXV6 <= AV88GXV5.Count )
            {
               AV58auxEntEstSobre = (String)AV88GXV5.Item(AV89GXV6);
               if ( StringUtil.StrCmp(AV58auxEntEstSobre, "NR") != 0 )
               {
                  AV29SDTCamposExportar.gxTpr_Entestsobre.Add(AV58auxEntEstSobre, 0);
               }
               AV89GXV6 = (int)(AV89GXV6+1);
            }
         }
         // Likewise, an empty response-status list becomes 1, 2 and 3, added through the request's
         // own property.
         if ( AV29SDTCamposExportar.gxTpr_Entestrespuesta.Count < 1 )
         {
            AV29SDTCamposExportar.gxTpr_Entestrespuesta.Add(1, 0);
            AV29SDTCamposExportar.gxTpr_Entestrespuesta.Add(2, 0);
            AV29SDTCamposExportar.gxTpr_Entestrespuesta.Add(3, 0);
         }
         /* Execute user subroutine: 'ESTILOTITULO' */
         S121 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         // Column 1 block: one row per document type whose count under the selected range and
         // filters is above zero; types with no documents get no row.
         AV23ExcelDocument.get_Cells((int)AV36WorkingRow, (int)AV35WorkingCol, 1, 1).Text = "Comprobantes por Tipo";
         AV36WorkingRow = (int)(AV36WorkingRow+1);
         // The else branch runs only when the type list is empty, which can happen when pnuc368
         // returned no types; every domain type is then counted instead.
         if ( AV79CFETipoCollection.Count > 0 )
         {
            AV90GXV7 = 1;
            while ( AV90GXV7 <= AV79CFETipoCollection.Count )
            {
               // S161 reads the count for AV37TpComprovante into AV38TotalDocTipo, so the type
               // must be set before the call.
               AV37TpComprovante = AV79CFETipoCollection.GetNumeric(AV90GXV7);
               /* Execute user subroutine: 'SQLTOTALPORTIPO' */
               S161 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               if ( AV38TotalDocTipo > 0 )
               {
                  /* Execute user subroutine: 'ESTILOFILTROS' */
                  S131 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
                  // Label is the domain description of the type plus a colon; the count goes in
                  // the next column as a number.
                  AV23ExcelDocument.get_Cells((int)AV36WorkingRow, (int)AV35WorkingCol, 1, 1).Text = gxdomaintpcomprovante.getDescription(context,(short)AV37TpComprovante)+":";
                  AV23ExcelDocument.get_Cells((int)AV36WorkingRow, (int)(AV35WorkingCol+1), 1, 1).Number = AV38TotalDocTipo;
                  AV36WorkingRow = (int)(AV36WorkingRow+1);
               }
               AV90GXV7 = (int)(AV90GXV7+1);
            }
         }
         else
         {
            AV92GXV9 = 1;
            AV91GXV8 = gxdomaintpcomprovante.getValues();
            while ( AV92GXV9 <= AV91GXV8.Count )
            {
               AV37TpComprovante = AV91GXV8.GetNumeric(AV92GXV9);
               /* Execute user subroutine: 'SQLTOTALPORTIPO' */
               S161 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               // Same rule as the branch above: types with a zero count are skipped.
               if ( AV38TotalDocTipo > 0 )
               {
                  /* Execute user subroutine: 'ESTILOFILTROS' */
                  S131 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
                  AV23ExcelDocument.get_Cells((int)AV36WorkingRow, (int)AV35WorkingCol, 1, 1).Text = gxdomaintpcomprovante.getDescription(context,(short)AV37TpComprovante)+":";
                  AV23ExcelDocument.get_Cells((int)AV36WorkingRow, (int)(AV35WorkingCol+1), 1, 1).Number = AV38TotalDocTipo;
                  AV36WorkingRow = (int)(AV36WorkingRow+1);
               }
               AV92GXV9 = (int)(AV92GXV9+1);
            }
         }
         // Row just below the last type row, used to find the tallest block; three types written
         // on rows 8 to 10 give 11.
         AV52TotalizadoresRowEnd = (short)(AV36WorkingRow);
         // Back to the shared start row, now in column 4, for the envelope-status block.
         AV36WorkingRow = AV51TotalizadoresRowStart;
         AV35WorkingCol = 4;
         /* Execute user subroutine: 'ESTILOTITULO' */
         S121 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         AV23ExcelDocument.get_Cells((int)AV36WorkingRow, (int)AV35WorkingCol, 1, 1).Text = "Estado del Sobre";
         AV36WorkingRow = (int)(AV36WorkingRow+1);
         // Envelope-status block: the domain is walked in its own order and a row is written for
         // each status present in the request's list, even when its count is zero, unlike the type
         // block.
         AV94GXV11 = 1;
         AV93GXV10 = gxdomainstatusacusedgi.getValues();
         while ( AV94GXV11 <= AV93GXV10.Count )
         {
            AV44StatusAcuseDGI = (String)AV93GXV10.Item(AV94GXV11);
            // IndexOf on these 1-based collections gives 0 when the value is absent, so a result
            // above zero means the status is in the list.
            if ( AV29SDTCamposExportar.gxTpr_Entestsobre.IndexOf(StringUtil.RTrim( AV44StatusAcuseDGI)) > 0 )
            {
               /* Execute user subroutine: 'SQLTOTALPORESTADO' */
               S141 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               /* Execute user subroutine: 'ESTILOFILTROS' */
               S131 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               // The count from S141 is written next to the status description, in column 5.
               AV23ExcelDocument.get_Cells((int)AV36WorkingRow, (int)AV35WorkingCol, 1, 1).Text = gxdomainstatusacusedgi.getDescription(context,AV44StatusAcuseDGI)+":";
               AV23ExcelDocument.get_Cells((int)AV36WorkingRow, (int)(AV35WorkingCol+1), 1, 1).Number = AV50TotalEstSobre;
               AV36WorkingRow = (int)(AV36WorkingRow+1);
            }
            AV94GXV11 = (int)(AV94GXV11+1);
         }
         // Keeps the deepest row reached by any block: types ending at 11 and statuses ending at
         // 13 give 13.
         if ( AV36WorkingRow > AV52TotalizadoresRowEnd )
         {
            AV52TotalizadoresRowEnd = (short)(AV36WorkingRow);
         }
         AV36WorkingRow = AV51TotalizadoresRowStart;
         // Column 7 holds the response-status block, laid out like the envelope block and counted
         // by S151.
         AV35WorkingCol = 7;
         /* Execute user subroutine: 'ESTILOTITULO' */
         S121 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         AV23ExcelDocument.get_Cells((int)AV36WorkingRow, (int)AV35WorkingCol, 1, 1).Text = "Estado de la Respuesta";
         AV36WorkingRow = (int)(AV36WorkingRow+1);
         AV96GXV13 = 1;
         AV95GXV12 = gxdomainstatusrespuesta.getValues();
         while ( AV96GXV13 <= AV95GXV12.Count )
         {
            AV47StatusRespuesta = AV95GXV12.GetNumeric(AV96GXV13);
            // Response codes are numeric, so the lookup needs no trimming.
            if ( AV29SDTCamposExportar.gxTpr_Entestrespuesta.IndexOf(AV47StatusRespuesta) > 0 )
            {
               /* Execute user subroutine: 'SQLTOTALPORESTADORESPUESTAS' */
               S151 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               /* Execute user subroutine: 'ESTILOFILTROS' */
               S131 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV23ExcelDocument.get_Cells((int)AV36WorkingRow, (int)AV35WorkingCol, 1, 1).Text = gxdomainstatusrespuesta.getDescription(context,(short)AV47StatusRespuesta)+":";
               AV23ExcelDocument.get_Cells((int)AV36WorkingRow, (int)(AV35WorkingCol+1), 1, 1).Number = AV48TotalEstRespuesta;
               AV36WorkingRow = (int)(AV36WorkingRow+1);
            }
            AV96GXV13 = (int)(AV96GXV13+1);
         }
         if ( AV36WorkingRow > AV52TotalizadoresRowEnd )
         {
            AV52TotalizadoresRowEnd = (short)(AV36WorkingRow);
         }
         // The detail section starts one empty row below the tallest block: with an end row of 13,
         // row 13 stays blank, the title goes on row 14, the column headers on row 15 and records
         // start on row 16.
         AV36WorkingRow = AV52TotalizadoresRowEnd;
         AV35WorkingCol = 1;
         AV36WorkingRow = (int)(AV36WorkingRow+1);
         /* Execute user subroutine: 'ESTILOTITULO' */
         S121 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         AV23ExcelDocument.get_Cells((int)AV36WorkingRow, (int)AV35WorkingCol, 1, 1).Text = "Lista detallada de comprobantes";
         AV36WorkingRow = (int)(AV36WorkingRow+1);
         // Number of selected export fields; the header row is set to italic over that many
         // columns starting at column 1.
         AV8auxNumeric = (short)(AV29SDTCamposExportar.gxTpr_Camposexportar.Count);
         AV23ExcelDocument.get_Cells((int)AV36WorkingRow, (int)AV35WorkingCol, 1, AV8auxNumeric).Italic = 1;
         AV35WorkingCol = 1;
         AV97GXV14 = 1;
         // Column headers come from each field's Descricao in the order of Camposexportar; detail
         // rows follow the same order, so column n always matches field n.
         while ( AV97GXV14 <= AV29SDTCamposExportar.gxTpr_Camposexportar.Count )
         {
            AV28SDTCampo = ((SdtSDTCampo)AV29SDTCamposExportar.gxTpr_Camposexportar.Item(AV97GXV14));
            AV23ExcelDocument.get_Cells((int)AV36WorkingRow, (int)AV35WorkingCol, 1, 1).Text = AV28SDTCampo.gxTpr_Descricao;
            AV35WorkingCol = (int)(AV35WorkingCol+1);
            AV97GXV14 = (int)(AV97GXV14+1);
         }
         AV36WorkingRow = (int)(AV36WorkingRow+1);
         AV98GXLvl305 = 0;
         // dynParam hands cursor 1 the filter inputs its query is shaped by (type list and its
         // count, date mode, both status lists, RUC) together with the row attributes they are
         // compared with. The execute call then supplies the RUC, the date range and the timestamp
         // range twice.
         pr_default.dynParam(1, new Object[]{ new Object[]{A906EntEstSobre, A932EntEstRespuesta, A284EntTipo, AV79CFETipoCollection, AV29SDTCamposExportar.gxTpr_Fildatemiass, AV79CFETipoCollection.Count, A289EntFchEmis, AV25FechaIni, AV24FechaFin, A288EntFchHorFirma, AV55FechaHoraIni, AV54FechaHoraFin, A1355EntDtaHraImportacao, AV29SDTCamposExportar.gxTpr_Entestsobre, AV29SDTCamposExportar.gxTpr_Entestrespuesta, AV20EmpRuc, A156EmpRuc}, new int[]{2, 10, 2, 2, 3, 8, 8, 8, 8, 8, 8, 8, 10} });
         /* Using cursor P00HJ4 */
         pr_default.execute(1, new Object[] {AV20EmpRuc, AV25FechaIni, AV24FechaFin, AV55FechaHoraIni, AV54FechaHoraFin, AV55FechaHoraIni, AV54FechaHoraFin});
         // One pass per matching document. All columns of the current row are copied from the
         // cursor buffers into fields, together with their companion flags, before any export
         // field is rendered.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A156EmpRuc = P00HJ4_A156EmpRuc[0];
            A286EntNumero = P00HJ4_A286EntNumero[0];
            A285EntSerie = P00HJ4_A285EntSerie[0];
            A284EntTipo = P00HJ4_A284EntTipo[0];
            A282EntRutEmi = P00HJ4_A282EntRutEmi[0];
            A932EntEstRespuesta = P00HJ4_A932EntEstRespuesta[0];
            n932EntEstRespuesta = P00HJ4_n932EntEstRespuesta[0];
            A906EntEstSobre = P00HJ4_A906EntEstSobre[0];
            A1355EntDtaHraImportacao = P00HJ4_A1355EntDtaHraImportacao[0];
            n1355EntDtaHraImportacao = P00HJ4_n1355EntDtaHraImportacao[0];
            A288EntFchHorFirma = P00HJ4_A288EntFchHorFirma[0];
            A289EntFchEmis = P00HJ4_A289EntFchEmis[0];
            A1629EntCobranzaPropia = P00HJ4_A1629EntCobranzaPropia[0];
            n1629EntCobranzaPropia = P00HJ4_n1629EntCobranzaPropia[0];
            A2009EntFechaValor = P00HJ4_A2009EntFechaValor[0];
            n2009EntFechaValor = P00HJ4_n2009EntFechaValor[0];
            A296EntEmiRazSocial = P00HJ4_A296EntEmiRazSocial[0];
            A283EntCodDGISucursal = P00HJ4_A283EntCodDGISucursal[0];
            A331EntTotMntPagar = P00HJ4_A331EntTotMntPagar[0];
            A1088EntEstado = P00HJ4_A1088EntEstado[0];
            n1088EntEstado = P00HJ4_n1088EntEstado[0];
            A294EntFchVencimiento = P00HJ4_A294EntFchVencimiento[0];
            A920EntIdCompra = P00HJ4_A920EntIdCompra[0];
            n920EntIdCompra = P00HJ4_n920EntIdCompra[0];
            A935EntHASH = P00HJ4_A935EntHASH[0];
            n935EntHASH = P00HJ4_n935EntHASH[0];
            A332EntCAEId = P00HJ4_A332EntCAEId[0];
            A333EntCAENroIni = P00HJ4_A333EntCAENroIni[0];
            A334EntCAENroFim = P00HJ4_A334EntCAENroFim[0];
            A335EntCAEFchVencimiento = P00HJ4_A335EntCAEFchVencimiento[0];
            A290EntPerDesde = P00HJ4_A290EntPerDesde[0];
            A291EntPerHasta = P00HJ4_A291EntPerHasta[0];
            A292EntMntBruto = P00HJ4_A292EntMntBruto[0];
            A488EntFmaPago = P00HJ4_A488EntFmaPago[0];
            A295EntTipTraslado = P00HJ4_A295EntTipTraslado[0];
            A959EntExpClaVenta = P00HJ4_A959EntExpClaVenta[0];
            n959EntExpClaVenta = P00HJ4_n959EntExpClaVenta[0];
            A960EntExpModVenta = P00HJ4_A960EntExpModVenta[0];
            n960EntExpModVenta = P00HJ4_n960EntExpModVenta[0];
            A961EntExpViaTransporte = P00HJ4_A961EntExpViaTransporte[0];
            n961EntExpViaTransporte = P00HJ4_n961EntExpViaTransporte[0];
            A1509EntIvaAlDia = P00HJ4_A1509EntIvaAlDia[0];
            n1509EntIvaAlDia = P00HJ4_n1509EntIvaAlDia[0];
            A2005EntIndCompraME = P00HJ4_A2005EntIndCompraME[0];
            n2005EntIndCompraME = P00HJ4_n2005EntIndCompraME[0];
            A297EntEmiNomComercial = P00HJ4_A297EntEmiNomComercial[0];
            A298EntEmiGiroEmis = P00HJ4_A298EntEmiGiroEmis[0];
            A299EntEmiTelefono = P00HJ4_A299EntEmiTelefono[0];
            A300EntEmiTelefono2 = P00HJ4_A300EntEmiTelefono2[0];
            A301EntEmiCorreo = P00HJ4_A301EntEmiCorreo[0];
            A302EntEmiNomSucursal = P00HJ4_A302EntEmiNomSucursal[0];
            A303EntEmiDomFiscal = P00HJ4_A303EntEmiDomFiscal[0];
            A304EntEmiCiudad = P00HJ4_A304EntEmiCiudad[0];
            A305EntEmiDepartamento = P00HJ4_A305EntEmiDepartamento[0];
            A309EntRcpRazSocial = P00HJ4_A309EntRcpRazSocial[0];
            A306EntRcpTipDocumento = P00HJ4_A306EntRcpTipDocumento[0];
            A307EntRcpCodPais = P00HJ4_A307EntRcpCodPais[0];
            A308EntRcpNroDocumento = P00HJ4_A308EntRcpNroDocumento[0];
            A310EntRcpDireccion = P00HJ4_A310EntRcpDireccion[0];
            A311EntRcpCiudad = P00HJ4_A311EntRcpCiudad[0];
            A312EntRcpDepartamento = P00HJ4_A312EntRcpDepartamento[0];
            A336EntRcpCodPostal = P00HJ4_A336EntRcpCodPostal[0];
            A901EntRcpInfAdicional = P00HJ4_A901EntRcpInfAdicional[0];
            n901EntRcpInfAdicional = P00HJ4_n901EntRcpInfAdicional[0];
            A915EntRcpDirPais = P00HJ4_A915EntRcpDirPais[0];
            n915EntRcpDirPais = P00HJ4_n915EntRcpDirPais[0];
            A923EntRcpDstEntrega = P00HJ4_A923EntRcpDstEntrega[0];
            n923EntRcpDstEntrega = P00HJ4_n923EntRcpDstEntrega[0];
            A1119EntMndRazSocial = P00HJ4_A1119EntMndRazSocial[0];
            n1119EntMndRazSocial = P00HJ4_n1119EntMndRazSocial[0];
            A1116EntMndTipDoc = P00HJ4_A1116EntMndTipDoc[0];
            n1116EntMndTipDoc = P00HJ4_n1116EntMndTipDoc[0];
            A1118EntMndNroDocumento = P00HJ4_A1118EntMndNroDocumento[0];
            n1118EntMndNroDocumento = P00HJ4_n1118EntMndNroDocumento[0];
            A1117EntMndCodPais = P00HJ4_A1117EntMndCodPais[0];
            n1117EntMndCodPais = P00HJ4_n1117EntMndCodPais[0];
            A1120EntMndEncriptar = P00HJ4_A1120EntMndEncriptar[0];
            n1120EntMndEncriptar = P00HJ4_n1120EntMndEncriptar[0];
            A315EntTotTipMoneda = P00HJ4_A315EntTotTipMoneda[0];
            A337EntTotTipCambio = P00HJ4_A337EntTotTipCambio[0];
            A316EntTotMntNoGravado = P00HJ4_A316EntTotMntNoGravado[0];
            A317EntTotMntExpoyAsim = P00HJ4_A317EntTotMntExpoyAsim[0];
            A318EntTotMntImpPercibido = P00HJ4_A318EntTotMntImpPercibido[0];
            A319EntTotMntIVASuspenso = P00HJ4_A319EntTotMntIVASuspenso[0];
            A320EntTotMntNetoIVATasaMin = P00HJ4_A320EntTotMntNetoIVATasaMin[0];
            A321EntTotMntNetoIVATasaBasica = P00HJ4_A321EntTotMntNetoIVATasaBasica[0];
            A322EntTotMntNetoIVAOtra = P00HJ4_A322EntTotMntNetoIVAOtra[0];
            A323EntTotIVATasaMin = P00HJ4_A323EntTotIVATasaMin[0];
            A324EntTotIVATasaBasica = P00HJ4_A324EntTotIVATasaBasica[0];
            A325EntTotMntIVATasaMin = P00HJ4_A325EntTotMntIVATasaMin[0];
            A326EntTotMntIVATasaBasica = P00HJ4_A326EntTotMntIVATasaBasica[0];
            A327EntTotMntIVAOtra = P00HJ4_A327EntTotMntIVAOtra[0];
            A328EntTotMntTotal = P00HJ4_A328EntTotMntTotal[0];
            A329EntTotMntTotRetenido = P00HJ4_A329EntTotMntTotRetenido[0];
            A330EntTotMntNoFacturable = P00HJ4_A330EntTotMntNoFacturable[0];
            A1196EntTotMntCreditoFiscal = P00HJ4_A1196EntTotMntCreditoFiscal[0];
            A458EntAdenda = P00HJ4_A458EntAdenda[0];
            A934EntFrmValida = P00HJ4_A934EntFrmValida[0];
            n934EntFrmValida = P00HJ4_n934EntFrmValida[0];
            A1633EntPagoCuentaTerceros = P00HJ4_A1633EntPagoCuentaTerceros[0];
            n1633EntPagoCuentaTerceros = P00HJ4_n1633EntPagoCuentaTerceros[0];
            A2016EntNumReferencia = P00HJ4_A2016EntNumReferencia[0];
            n2016EntNumReferencia = P00HJ4_n2016EntNumReferencia[0];
            A931EntNSU = P00HJ4_A931EntNSU[0];
            n931EntNSU = P00HJ4_n931EntNSU[0];
            A1389EntEstRespondido = P00HJ4_A1389EntEstRespondido[0];
            A40000GXC1 = P00HJ4_A40000GXC1[0];
            n40000GXC1 = P00HJ4_n40000GXC1[0];
            A40000GXC1 = P00HJ4_A40000GXC1[0];
            n40000GXC1 = P00HJ4_n40000GXC1[0];
            // Marks that at least one document was found, which suppresses the no-match message
            // after the loop.
            AV98GXLvl305 = 1;
            // Key of the current document (RUC, issuer, type, series, number) copied into its own
            // fields.
            AV67auxEmpRuc = "";
            AV66auxEntRutEmi = "";
            AV65auxEntTipo = 0;
            AV64auxEntSerie = "";
            AV63auxEntNumero = 0;
            AV67auxEmpRuc = A156EmpRuc;
            AV66auxEntRutEmi = A282EntRutEmi;
            AV65auxEntTipo = A284EntTipo;
            AV64auxEntSerie = A285EntSerie;
            AV63auxEntNumero = A286EntNumero;
            // pnuc012 decides from the type whether the document is a credit note or a debit note;
            // only the credit-note flag changes the output below, turning amounts negative.
            new pnuc012(context ).execute(  A284EntTipo, out  AV61isNotaCredito, out  AV62isNotaDebito) ;
            // Zero means no reference column has filled rows for this record yet; the EntRefRazon
            // and DocumentosReferenciados branches set these to the last row they filled.
            AV71RazAuxWorkingRow = 0;
            AV70AuxWorkingRow = 0;
            AV35WorkingCol = 1;
            AV99GXV15 = 1;
            while ( AV99GXV15 <= AV29SDTCamposExportar.gxTpr_Camposexportar.Count )
            {
               AV28SDTCampo = ((SdtSDTCampo)AV29SDTCamposExportar.gxTpr_Camposexportar.Item(AV99GXV15));
               AV15CampoNome = AV28SDTCampo.gxTpr_Nome;
               // All four value holders are reset for every column so the previous column's value
               // is never written again; a field whose branch sets nothing, or a name matching no
               // branch, leaves its cell empty while the column still advances.
               AV32Text = "";
               AV27Number = 0;
               AV17Date = DateTime.MinValue;
               AV53DateTime = DateTime.MinValue;
               // Dispatch by exact field name (StrCmp equal to 0). Each branch fills at most one
               // of AV32Text, AV27Number, AV17Date or AV53DateTime, and coded values are shown as
               // their domain descriptions.
               if ( StringUtil.StrCmp(AV15CampoNome, "EntEstSobre") == 0 )
               {
                  // A blank envelope code stays blank instead of being looked up.
                  if ( !String.IsNullOrEmpty(StringUtil.RTrim( A906EntEstSobre)) )
                  {
                     AV32Text = gxdomainstatusacusedgi.getDescription(context,A906EntEstSobre);
                  }
               }
               else if ( StringUtil.StrCmp(AV15CampoNome, "EntEstRespuesta") == 0 )
               {
                  // A zero code is treated as not set and leaves the cell empty; the other domain
                  // fields checked against 0 below follow the same rule.
                  if ( ! ( A932EntEstRespuesta == 0 ) )
                  {
                     AV32Text = gxdomainstatusrespuesta.getDescription(context,A932EntEstRespuesta);
                  }
               }
               else if ( StringUtil.StrCmp(AV15CampoNome, "EntTipo") == 0 )
               {
                  if ( ! ( A284EntTipo == 0 ) )
                  {
                     // Documents with EntCobranzaPropia equal to 1 get a bold cell from S171,
                     // which has to run before the write because it styles the current cell.
                     if ( A1629EntCobranzaPropia == 1 )
                     {
                        S171 ();
                        // This exit sits inside the open detail cursor, so cursor 1 is closed
                        // before cleanup.
                        if ( returnInSub )
                        {
                           pr_default.close(1);
                           cleanup();
                           if (true) return;
                        }
                     }
                     // The ternary appends " (Recibo Elect.)" only when EntCobranzaPropia is 1;
                     // any other value, including 0, gets the plain description.
                     AV32Text = gxdomaintpcomprovante.getDescription(context,A284EntTipo) + ((A1629EntCobranzaPropia==1) ? " (Recibo Elect.)" : "");
                  }
               }
               else if ( StringUtil.StrCmp(AV15CampoNome, "EntSerie") == 0 )
               {
                  AV32Text = StringUtil.Trim( A285EntSerie);
               }
               else if ( StringUtil.StrCmp(AV15CampoNome, "EntNumero") == 0 )
               {
                  // Numbers reach the cell only when non-zero, so a number of 0 leaves the cell
                  // blank.
                  AV27Number = A286EntNumero;
               }
               else if ( StringUtil.StrCmp(AV15CampoNome, "EntFchEmis") == 0 )
               {
                  AV17Date = A289EntFchEmis;
               }
               else if ( StringUtil.StrCmp(AV15CampoNome, "EntFechaValor") == 0 )
               {
                  // DateTime.MinValue counts as no date; it is left unset, and the final write
                  // also treats MinValue as empty.
                  if ( ! ( DateTime.MinValue == A2009EntFechaValor ) )
                  {
                     AV17Date = A2009EntFechaValor;
                  }
               }
               else if ( StringUtil.StrCmp(AV15CampoNome, "EntRutEmi") == 0 )
               {
                  AV32Text = A282EntRutEmi;
               }
               else if ( StringUtil.StrCmp(AV15CampoNome, "EntEmiRazSocial") == 0 )
               {
                  AV32Text = StringUtil.Trim( A296EntEmiRazSocial);
               }
               else if ( StringUtil.StrCmp(AV15CampoNome, "EntCodDGISucursal") == 0 )
               {
                  AV27Number = A283EntCodDGISucursal;
               }
               else if ( StringUtil.StrCmp(AV15CampoNome, "EntTotMntPagar") == 0 )
               {
                  // For credit notes a positive amount is made negative by printing it with four
                  // decimals and parsing it back with a leading minus: 1234.5 becomes "1234.5000",
                  // then "-1234.5000", then -1234.5. Zero and negative amounts stay as they are.
                  // The same pattern repeats for the amount fields below.
                  AV27Number = A331EntTotMntPagar;
                  if ( ( AV61isNotaCredito ) && ! ( Convert.ToDecimal(0) == AV27Number ) )
                  {
                     if ( ( AV27Number > Convert.ToDecimal( 0 )) )
                     {
                        AV27Number = NumberUtil.Val( "-"+StringUtil.Trim( StringUtil.Str( AV27Number, 20, 4)), ".");
                     }
                  }
               }
               else if ( StringUtil.StrCmp(AV15CampoNome, "EntEstado") == 0 )
               {
                  if ( ! ( A1088EntEstado == 0 ) )
                  {
                     AV32Text = gxdomainstatuscferecebido.getDescription(context,A1088EntEstado);
                  }
               }
               else if ( StringUtil.StrCmp(AV15CampoNome, "EntFchHorFirma") == 0 )
               {
                  // Only the date part of the signature timestamp is exported; the import
                  // timestamp further down keeps its time.
                  AV17Date = DateTimeUtil.ResetTime(A288EntFchHorFirma);
               }
               else if ( StringUtil.StrCmp(AV15CampoNome, "EntFchVencimiento") == 0 )
               {
                  AV17Date = A294EntFchVencimiento;
               }
               else if ( StringUtil.StrCmp(AV15CampoNome, "EntIdCompra") == 0 )
               {
                  AV32Text = StringUtil.Trim( A920EntIdCompra);
               }
               else if ( StringUtil.StrCmp(AV15CampoNome, "EntCodigoSeguridad") == 0 )
               {
                  // Only the first six characters of EntHASH are exported.
                  AV32Text = StringUtil.Substring( A935EntHASH, 1, 6);
               }
               else if ( StringUtil.StrCmp(AV15CampoNome, "EntCAEId") == 0 )
               {
                  AV27Number = A332EntCAEId;
               }
               else if ( StringUtil.StrCmp(AV15CampoNome, "EntCAENroIni") == 0 )
               {
                  AV27Number = A333EntCAENroIni;
               }
               else if ( StringUtil.StrCmp(AV15CampoNome, "EntCAENroFim") == 0 )
               {
                  AV27Number = A334EntCAENroFim;
               }
               else if ( StringUtil.StrCmp(AV15CampoNome, "EntCAEFchVencimiento") == 0 )
               {
                  AV17Date = A335EntCAEFchVencimiento;
               }
               else if ( StringUtil.StrCmp(AV15CampoNome, "EntPerDesde") == 0 )
               {
                  AV17Date = A290EntPerDesde;
               }
               else if ( StringUtil.StrCmp(AV15CampoNome, "EntPerHasta") == 0 )
               {
                  AV17Date = A291EntPerHasta;
               }
               else if ( StringUtil.StrCmp(AV15CampoNome, "EntMntBruto") == 0 )
               {
                  AV27Number = A292EntMntBruto;
               }
               else if ( StringUtil.StrCmp(AV15CampoNome, "EntFmaPago") == 0 )
               {
                  if ( ! ( A488EntFmaPago == 0 ) )
                  {
                     AV32Text = gxdomainformapagamento.getDescription(context,A488EntFmaPago);
                  }
               }
               else if ( StringUtil.StrCmp(AV15CampoNome, "EntTipTraslado") == 0 )
               {
                  if ( ! ( A295EntTipTraslado == 0 ) )
                  {
                     AV32Text = gxdomaintiptranslado.getDescription(context,A295EntTipTraslado);
                  }
               }
               else if ( StringUtil.StrCmp(AV15CampoNome, "EntExpClaVenta") == 0 )
               {
                  AV32Text = StringUtil.Trim( A959EntExpClaVenta);
               }
               else if ( StringUtil.StrCmp(AV15CampoNome, "EntExpModVenta") == 0 )
               {
                  if ( ! ( A960EntExpModVenta == 0 ) )
                  {
                     AV32Text = gxdomainexpmodventa.getDescription(context,A960EntExpModVenta);
                  }
               }
               else if ( StringUtil.StrCmp(AV15CampoNome, "EntExpViaTransporte") == 0 )
               {
                  if ( ! ( A961EntExpViaTransporte == 0 ) )
                  {
                     AV32Text = gxdomainexpviatransporte.getDescription(context,A961EntExpViaTransporte);
                  }
               }
               else if ( StringUtil.StrCmp(AV15CampoNome, "EntIvaAlDia") == 0 )
               {
                  // Shows the domain description when the value is non-blank or its companion flag
                  // is false; only a blank value with the flag set falls back to the description
                  // of "S" in the simnao domain.
                  if ( StringUtil.Len( StringUtil.RTrim( A1509EntIvaAlDia)) != 0 || ! P00HJ4_n1509EntIvaAlDia[0] )
                  {
                     AV32Text = gxdomainivaaldia.getDescription(context,A1509EntIvaAlDia);
                  }
                  else
                  {
                     AV32Text = gxdomainsimnao.getDescription(context,"S");
                  }
               }
               else if ( StringUtil.StrCmp(AV15CampoNome, "EntIndCompraME") == 0 )
               {
                  if ( ! ( A2005EntIndCompraME == 0 ) )
                  {
                     AV32Text = gxdomainindcomprame.getDescription(context,A2005EntIndCompraME);
                  }
               }
               else if ( StringUtil.StrCmp(AV15CampoNome, "EntEmiNomComercial") == 0 )
               {
                  AV32Text = StringUtil.Trim( A297EntEmiNomComercial);
               }
               else if ( StringUtil.StrCmp(AV15CampoNome, "EntEmiGiroEmis") == 0 )
               {
                  AV32Text = StringUtil.Trim( A298EntEmiGiroEmis);
               }
               else if ( StringUtil.StrCmp(AV15CampoNome, "EntEmiTelefono") == 0 )
               {
                  AV32Text = StringUtil.Trim( A299EntEmiTelefono);
               }
               else if ( StringUtil.StrCmp(AV15CampoNome, "EntEmiTelefono2") == 0 )
               {
                  AV32Text = StringUtil.Trim( A300EntEmiTelefono2);
               }
               else if ( StringUtil.StrCmp(AV15CampoNome, "EntEmiCorreo") == 0 )
               {
                  AV32Text = StringUtil.Trim( A301EntEmiCorreo);
               }
               else if ( StringUtil.StrCmp(AV15CampoNome, "EntEmiNomSucursal") == 0 )
               {
                  AV32Text = StringUtil.Trim( A302EntEmiNomSucursal);
               }
               else if ( StringUtil.StrCmp(AV15CampoNome, "EntEmiDomFiscal") == 0 )
               {
                  AV32Text = StringUtil.Trim( A303EntEmiDomFiscal);
               }
               else if ( StringUtil.StrCmp(AV15CampoNome, "EntEmiCiudad") == 0 )
               {
                  AV32Text = StringUtil.Trim( A304EntEmiCiudad);
               }
               else if ( StringUtil.StrCmp(AV15CampoNome, "EntEmiDepartamento") == 0 )
               {
                  AV32Text = StringUtil.Trim( A305EntEmiDepartamento);
               }
               else if ( StringUtil.StrCmp(AV15CampoNome, "EntRcpRazSocial") == 0 )
               {
                  AV32Text = StringUtil.Trim( A309EntRcpRazSocial);
               }
               else if ( StringUtil.StrCmp(AV15CampoNome, "EntRcpTipDocumento") == 0 )
               {
                  if ( ! ( A306EntRcpTipDocumento == 0 ) )
                  {
                     AV32Text = gxdomaintipreceptor.getDescription(context,A306EntRcpTipDocumento);
                  }
               }
               else if ( StringUtil.StrCmp(AV15CampoNome, "EntRcpCodPais") == 0 )
               {
                  AV32Text = StringUtil.Trim( A307EntRcpCodPais);
               }
               else if ( StringUtil.StrCmp(AV15CampoNome, "EntRcpNroDocumento") == 0 )
               {
                  AV32Text = StringUtil.Trim( A308EntRcpNroDocumento);
               }
               else if ( StringUtil.StrCmp(AV15CampoNome, "EntRcpDireccion") == 0 )
               {
                  AV32Text = StringUtil.Trim( A310EntRcpDireccion);
               }
               else if ( StringUtil.StrCmp(AV15CampoNome, "EntRcpCiudad") == 0 )
               {
                  AV32Text = StringUtil.Trim( A311EntRcpCiudad);
               }
               else if ( StringUtil.StrCmp(AV15CampoNome, "EntRcpDepartamento") == 0 )
               {
                  AV32Text = StringUtil.Trim( A312EntRcpDepartamento);
               }
               else if ( StringUtil.StrCmp(AV15CampoNome, "EntRcpCodPostal") == 0 )
               {
                  AV27Number = A336EntRcpCodPostal;
               }
               else if ( StringUtil.StrCmp(AV15CampoNome, "EntRcpInfAdicional") == 0 )
               {
                  AV32Text = StringUtil.Trim( A901EntRcpInfAdicional);
               }
               else if ( StringUtil.StrCmp(AV15CampoNome, "EntRcpDirPais") == 0 )
               {
                  AV32Text = StringUtil.Trim( A915EntRcpDirPais);
               }
               else if ( StringUtil.StrCmp(AV15CampoNome, "EntRcpDstEntrega") == 0 )
               {
                  AV32Text = StringUtil.Trim( A923EntRcpDstEntrega);
               }
               else if ( StringUtil.StrCmp(AV15CampoNome, "EntMndRazSocial") == 0 )
               {
                  AV32Text = StringUtil.Trim( A1119EntMndRazSocial);
               }
               else if ( StringUtil.StrCmp(AV15CampoNome, "EntMndTipDoc") == 0 )
               {
                  if ( ! ( A1116EntMndTipDoc == 0 ) )
                  {
                     AV32Text = gxdomaintipdocumentomandante.getDescription(context,A1116EntMndTipDoc);
                  }
               }
               else if ( StringUtil.StrCmp(AV15CampoNome, "EntMndNroDocumento") == 0 )
               {
                  AV32Text = StringUtil.Trim( A1118EntMndNroDocumento);
               }
               else if ( StringUtil.StrCmp(AV15CampoNome, "EntMndCodPais") == 0 )
               {
                  AV32Text = StringUtil.Trim( A1117EntMndCodPais);
               }
               else if ( StringUtil.StrCmp(AV15CampoNome, "EntMndEncriptar") == 0 )
               {
                  // Looked up in the simnao domain without a blank check, unlike most text fields
                  // here.
                  AV32Text = gxdomainsimnao.getDescription(context,A1120EntMndEncriptar);
               }
               else if ( StringUtil.StrCmp(AV15CampoNome, "EntTotTipMoneda") == 0 )
               {
                  AV32Text = StringUtil.Trim( A315EntTotTipMoneda);
               }
               else if ( StringUtil.StrCmp(AV15CampoNome, "EntTotTipCambio") == 0 )
               {
                  AV27Number = A337EntTotTipCambio;
               }
               else if ( StringUtil.StrCmp(AV15CampoNome, "EntTotMntNoGravado") == 0 )
               {
                  // Same negation as the other amounts; the non-zero test is left out here, which
                  // gives the same result because only values above zero are changed.
                  AV27Number = A316EntTotMntNoGravado;
                  if ( AV61isNotaCredito )
                  {
                     if ( ( AV27Number > Convert.ToDecimal( 0 )) )
                     {
                        AV27Number = NumberUtil.Val( "-"+StringUtil.Trim( StringUtil.Str( AV27Number, 20, 4)), ".");
                     }
                  }
               }
               else if ( StringUtil.StrCmp(AV15CampoNome, "EntTotMntExpoyAsim") == 0 )
               {
                  AV27Number = A317EntTotMntExpoyAsim;
                  if ( ( AV61isNotaCredito ) && ! ( Convert.ToDecimal(0) == AV27Number ) )
                  {
                     if ( ( AV27Number > Convert.ToDecimal( 0 )) )
                     {
                        AV27Number = NumberUtil.Val( "-"+StringUtil.Trim( StringUtil.Str( AV27Number, 20, 4)), ".");
                     }
                  }
               }
               else if ( StringUtil.StrCmp(AV15CampoNome, "EntTotMntImpPercibido") == 0 )
               {
                  AV27Number = A318EntTotMntImpPercibido;
                  if ( ( AV61isNotaCredito ) && ! ( Convert.ToDecimal(0) == AV27Number ) )
                  {
                     if ( ( AV27Number > Convert.ToDecimal( 0 )) )
                     {
                        AV27Number = NumberUtil.Val( "-"+StringUtil.Trim( StringUtil.Str( AV27Number, 20, 4)), ".");
                     }
                  }
               }
               else if ( StringUtil.StrCmp(AV15CampoNome, "EntTotMntIVASuspenso") == 0 )
               {
                  AV27Number = A319EntTotMntIVASuspenso;
                  if ( ( AV61isNotaCredito ) && ! ( Convert.ToDecimal(0) == AV27Number ) )
                  {
                     if ( ( AV27Number > Convert.ToDecimal( 0 )) )
                     {
                        AV27Number = NumberUtil.Val( "-"+StringUtil.Trim( StringUtil.Str( AV27Number, 20, 4)), ".");
                     }
                  }
               }
               else if ( StringUtil.StrCmp(AV15CampoNome, "EntTotMntNetoIVATasaMin") == 0 )
               {
                  AV27Number = A320EntTotMntNetoIVATasaMin;
                  if ( ( AV61isNotaCredito ) && ! ( Convert.ToDecimal(0) == AV27Number ) )
                  {
                     if ( ( AV27Number > Convert.ToDecimal( 0 )) )
                     {
                        AV27Number = NumberUtil.Val( "-"+StringUtil.Trim( StringUtil.Str( AV27Number, 20, 4)), ".");
                     }
                  }
               }
               else if ( StringUtil.StrCmp(AV15CampoNome, "EntTotMntNetoIVATasaBasica") == 0 )
               {
                  AV27Number = A321EntTotMntNetoIVATasaBasica;
                  if ( ( AV61isNotaCredito ) && ! ( Convert.ToDecimal(0) == AV27Number ) )
                  {
                     if ( ( AV27Number > Convert.ToDecimal( 0 )) )
                     {
                        AV27Number = NumberUtil.Val( "-"+StringUtil.Trim( StringUtil.Str( AV27Number, 20, 4)), ".");
                     }
                  }
               }
               else if ( StringUtil.StrCmp(AV15CampoNome, "EntTotMntNetoIVAOtra") == 0 )
               {
                  AV27Number = A322EntTotMntNetoIVAOtra;
                  // Same as the field above: only the credit-note flag and a positive value are
                  // checked before negating.
                  if ( AV61isNotaCredito )
                  {
                     if ( ( AV27Number > Convert.ToDecimal( 0 )) )
                     {
                        AV27Number = NumberUtil.Val( "-"+StringUtil.Trim( StringUtil.Str( AV27Number, 20, 4)), ".");
                     }
                  }
               }
               else if ( StringUtil.StrCmp(AV15CampoNome, "EntTotIVATasaMin") == 0 )
               {
                  // Whole-number rates go through pnuc141 with the formatted text and then get a
                  // percent sign appended; rates with decimals are shown as the formatted text
                  // alone. Truncating to zero decimals is the test: 22.000 takes the first path,
                  // 10.5 truncates to 10 and takes the second.
                  if ( A323EntTotIVATasaMin == NumberUtil.Trunc( A323EntTotIVATasaMin, 0) )
                  {
                     GXt_char2 = AV32Text;
                     new pnuc141(context ).execute(  context.localUtil.Format( A323EntTotIVATasaMin, "ZZ9.ZZZ%"),  0, out  GXt_char2) ;
                     AV32Text = StringUtil.Trim( GXt_char2)+"%";
                  }
                  else
                  {
                     AV32Text = StringUtil.Trim( context.localUtil.Format( A323EntTotIVATasaMin, "ZZ9.ZZZ%"));
                  }
               }
               else if ( StringUtil.StrCmp(AV15CampoNome, "EntTotIVATasaBasica") == 0 )
               {
                  // Same whole-number test and formatting as the minimum rate, applied to the
                  // basic rate.
                  if ( A324EntTotIVATasaBasica == NumberUtil.Trunc( A324EntTotIVATasaBasica, 0) )
                  {
                     GXt_char2 = AV32Text;
                     new pnuc141(context ).execute(  context.localUtil.Format( A324EntTotIVATasaBasica, "ZZ9.ZZZ%"),  0, out  GXt_char2) ;
                     AV32Text = StringUtil.Trim( GXt_char2)+"%";
                  }
                  else
                  {
                     AV32Text = StringUtil.Trim( context.localUtil.Format( A324EntTotIVATasaBasica, "ZZ9.ZZZ%"));
                  }
               }
               else if ( StringUtil.StrCmp(AV15CampoNome, "EntTotMntIVATasaMin") == 0 )
               {
                  AV27Number = A325EntTotMntIVATasaMin;
                  if ( ( AV61isNotaCredito ) && ! ( Convert.ToDecimal(0) == AV27Number ) )
                  {
                     if ( ( AV27Number > Convert.ToDecimal( 0 )) )
                     {
                        AV27Number = NumberUtil.Val( "-"+StringUtil.Trim( StringUtil.Str( AV27Number, 20, 4)), ".");
                     }
                  }
               }
               else if ( StringUtil.StrCmp(AV15CampoNome, "EntTotMntIVATasaBasica") == 0 )
               {
                  AV27Number = A326EntTotMntIVATasaBasica;
                  if ( ( AV61isNotaCredito ) && ! ( Convert.ToDecimal(0) == AV27Number ) )
                  {
                     if ( ( AV27Number > Convert.ToDecimal( 0 )) )
                     {
                        AV27Number = NumberUtil.Val( "-"+StringUtil.Trim( StringUtil.Str( AV27Number, 20, 4)), ".");
                     }
                  }
               }
               else if ( StringUtil.StrCmp(AV15CampoNome, "EntTotMntIVAOtra") == 0 )
               {
                  AV27Number = A327EntTotMntIVAOtra;
                  if ( ( AV61isNotaCredito ) && ! ( Convert.ToDecimal(0) == AV27Number ) )
                  {
                     if ( ( AV27Number > Convert.ToDecimal( 0 )) )
                     {
                        AV27Number = NumberUtil.Val( "-"+StringUtil.Trim( StringUtil.Str( AV27Number, 20, 4)), ".");
                     }
                  }
               }
               else if ( StringUtil.StrCmp(AV15CampoNome, "EntTotMntTotal") == 0 )
               {
                  AV27Number = A328EntTotMntTotal;
                  if ( ( AV61isNotaCredito ) && ! ( Convert.ToDecimal(0) == AV27Number ) )
                  {
                     if ( ( AV27Number > Convert.ToDecimal( 0 )) )
                     {
                        AV27Number = NumberUtil.Val( "-"+StringUtil.Trim( StringUtil.Str( AV27Number, 20, 4)), ".");
                     }
                  }
               }
               else if ( StringUtil.StrCmp(AV15CampoNome, "EntTotMntTotRetenido") == 0 )
               {
                  AV27Number = A329EntTotMntTotRetenido;
                  if ( ( AV61isNotaCredito ) && ! ( Convert.ToDecimal(0) == AV27Number ) )
                  {
                     if ( ( AV27Number > Convert.ToDecimal( 0 )) )
                     {
                        AV27Number = NumberUtil.Val( "-"+StringUtil.Trim( StringUtil.Str( AV27Number, 20, 4)), ".");
                     }
                  }
               }
               else if ( StringUtil.StrCmp(AV15CampoNome, "EntTotMntNoFacturable") == 0 )
               {
                  AV27Number = A330EntTotMntNoFacturable;
                  if ( ( AV61isNotaCredito ) && ! ( Convert.ToDecimal(0) == AV27Number ) )
                  {
                     if ( ( AV27Number > Convert.ToDecimal( 0 )) )
                     {
                        AV27Number = NumberUtil.Val( "-"+StringUtil.Trim( StringUtil.Str( AV27Number, 20, 4)), ".");
                     }
                  }
               }
               else if ( StringUtil.StrCmp(AV15CampoNome, "EntTotMntCreditoFiscal") == 0 )
               {
                  AV27Number = A1196EntTotMntCreditoFiscal;
                  if ( ( AV61isNotaCredito ) && ! ( Convert.ToDecimal(0) == AV27Number ) )
                  {
                     if ( ( AV27Number > Convert.ToDecimal( 0 )) )
                     {
                        AV27Number = NumberUtil.Val( "-"+StringUtil.Trim( StringUtil.Str( AV27Number, 20, 4)), ".");
                     }
                  }
               }
               else if ( StringUtil.StrCmp(AV15CampoNome, "EntAdenda") == 0 )
               {
                  // Adenda text is flattened to one line: CRLF, LF and CR each become a space
                  // (CRLF first, so it yields one space, not two), the [N], [/N], [S] and [/S]
                  // markers are removed, and the result is trimmed and cut to 30000 characters.
                  AV32Text = StringUtil.Trim( A458EntAdenda);
                  AV32Text = StringUtil.StringReplace( AV32Text, StringUtil.Chr( 13)+StringUtil.Chr( 10), " ");
                  AV32Text = StringUtil.StringReplace( AV32Text, StringUtil.Chr( 10), " ");
                  AV32Text = StringUtil.StringReplace( AV32Text, StringUtil.Chr( 13), " ");
                  AV32Text = StringUtil.StringReplace( AV32Text, "[N]", "");
                  AV32Text = StringUtil.StringReplace( AV32Text, "[/N]", "");
                  AV32Text = StringUtil.StringReplace( AV32Text, "[S]", "");
                  AV32Text = StringUtil.StringReplace( AV32Text, "[/S]", "");
                  AV32Text = StringUtil.Trim( AV32Text);
                  if ( StringUtil.Len( AV32Text) > 30000 )
                  {
                     AV32Text = StringUtil.Substring( AV32Text, 1, 30000);
                  }
               }
               else if ( StringUtil.StrCmp(AV15CampoNome, "EntFrmValida") == 0 )
               {
                  AV32Text = gxdomainsimnao.getDescription(context,A934EntFrmValida);
               }
               else if ( StringUtil.StrCmp(AV15CampoNome, "EntDtaHraImportacao") == 0 )
               {
                  AV53DateTime = A1355EntDtaHraImportacao;
               }
               else if ( StringUtil.StrCmp(AV15CampoNome, "EntIteRetPerMntSujRetencion") == 0 )
               {
                  // Value computed by the detail cursor into A40000GXC1; written as a number with
                  // no credit-note sign change.
                  AV27Number = A40000GXC1;
               }
               else if ( StringUtil.StrCmp(AV15CampoNome, "EntPagoCuentaTerceros") == 0 )
               {
                  AV32Text = gxdomainpagocuentaterceros.getDescription(context,A1633EntPagoCuentaTerceros);
               }
               else if ( StringUtil.StrCmp(AV15CampoNome, "EntCobranzaPropia") == 0 )
               {
                  AV32Text = gxdomainindicadorcobranzapropia.getDescription(context,A1629EntCobranzaPropia);
               }
               else if ( StringUtil.StrCmp(AV15CampoNome, "EntNumReferencia") == 0 )
               {
                  AV32Text = StringUtil.Trim( A2016EntNumReferencia);
               }
               else if ( StringUtil.StrCmp(AV15CampoNome, "EntRefRazon") == 0 )
               {
                  // Reference reasons are written directly, one per row, in this column starting
                  // at the record's row; a separate counter moves down so the record's own row
                  // stays put. Three reasons from row 16 fill rows 16 to 18.
                  AV71RazAuxWorkingRow = (short)(AV36WorkingRow);
                  AV77PossuiRefRazon = false;
                  /* Using cursor P00HJ5 */
                  pr_default.execute(2, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero});
                  // Cursor 2 returns the reasons for the current document's key; each row goes to
                  // the cell at the moving counter.
                  while ( (pr_default.getStatus(2) != 101) )
                  {
                     A475EntRefRazon = P00HJ5_A475EntRefRazon[0];
                     A470EntRefSecuencial = P00HJ5_A470EntRefSecuencial[0];
                     AV23ExcelDocument.get_Cells(AV71RazAuxWorkingRow, (int)AV35WorkingCol, 1, 1).Text = A475EntRefRazon;
                     AV71RazAuxWorkingRow = (short)(AV71RazAuxWorkingRow+1);
                     AV77PossuiRefRazon = true;
                     pr_default.readNext(2);
                  }
                  pr_default.close(2);
                  // After the loop the counter points one past the last row written, so it steps
                  // back; with no reasons it stays on the record's row.
                  if ( AV77PossuiRefRazon )
                  {
                     AV71RazAuxWorkingRow = (short)(AV71RazAuxWorkingRow-1);
                  }
                  else
                  {
                     AV71RazAuxWorkingRow = (short)(AV36WorkingRow);
                  }
               }
               else if ( StringUtil.StrCmp(AV15CampoNome, "DocumentosReferenciados") == 0 )
               {
                  // Same scheme for referenced documents through cursor 3, each shown as type
                  // description, series and number.
                  AV70AuxWorkingRow = (short)(AV36WorkingRow);
                  AV78PossuiDocRef = false;
                  /* Using cursor P00HJ6 */
                  pr_default.execute(3, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero});
                  while ( (pr_default.getStatus(3) != 101) )
                  {
                     A472EntRefCFETipo = P00HJ6_A472EntRefCFETipo[0];
                     A473EntRefCFESerie = P00HJ6_A473EntRefCFESerie[0];
                     A474EntRefCFENumero = P00HJ6_A474EntRefCFENumero[0];
                     A470EntRefSecuencial = P00HJ6_A470EntRefSecuencial[0];
                     AV68DocumentoReferenciado = "";
                     AV68DocumentoReferenciado = gxdomaintpcomprovante.getDescription(context,A472EntRefCFETipo);
                     AV68DocumentoReferenciado = AV68DocumentoReferenciado+" "+A473EntRefCFESerie;
                     // Str with length 7 and no decimals pads the number on the left to seven
                     // characters, so 45 comes out as five spaces followed by 45.
                     AV68DocumentoReferenciado = AV68DocumentoReferenciado+" "+StringUtil.Str( (decimal)(A474EntRefCFENumero), 7, 0);
                     AV23ExcelDocument.get_Cells(AV70AuxWorkingRow, (int)AV35WorkingCol, 1, 1).Text = AV68DocumentoReferenciado;
                     AV70AuxWorkingRow = (short)(AV70AuxWorkingRow+1);
                     AV78PossuiDocRef = true;
                     pr_default.readNext(3);
                  }
                  pr_default.close(3);
                  if ( AV78PossuiDocRef )
                  {
                     AV70AuxWorkingRow = (short)(AV70AuxWorkingRow-1);
                  }
                  else
                  {
                     AV70AuxWorkingRow = (short)(AV36WorkingRow);
                  }
               }
               // The cell takes the first holder that has a value, in this order: non-blank text,
               // non-zero number, date with time reset, timestamp. The two reference branches
               // leave all four empty, so nothing overwrites what they already wrote in this
               // column.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV32Text)) )
               {
                  AV23ExcelDocument.get_Cells((int)AV36WorkingRow, (int)AV35WorkingCol, 1, 1).Text = AV32Text;
               }
               else if ( ! ( Convert.ToDecimal(0) == AV27Number ) )
               {
                  // The decimal is cast to double for the cell value.
                  AV23ExcelDocument.get_Cells((int)AV36WorkingRow, (int)AV35WorkingCol, 1, 1).Number = (double)(AV27Number);
               }
               else if ( ! ( DateTime.MinValue == AV17Date ) )
               {
                  // Dates go in without their time part under the shared date format; the
                  // timestamp branch below keeps the time.
                  GXt_dtime3 = DateTimeUtil.ResetTime( AV17Date ) ;
                  AV23ExcelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
                  AV23ExcelDocument.get_Cells((int)AV36WorkingRow, (int)AV35WorkingCol, 1, 1).Date = GXt_dtime3;
               }
               else if ( ! ( DateTime.MinValue == AV53DateTime ) )
               {
                  AV23ExcelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
                  AV23ExcelDocument.get_Cells((int)AV36WorkingRow, (int)AV35WorkingCol, 1, 1).Date = AV53DateTime;
               }
               // The column advances after every field, even when nothing was written, which keeps
               // columns aligned with the headers.
               AV35WorkingCol = (int)(AV35WorkingCol+1);
               AV99GXV15 = (int)(AV99GXV15+1);
            }
            // A zero counter means that reference column was not requested; it is raised to the
            // record's row so the comparison below still works.
            if ( AV71RazAuxWorkingRow == 0 )
            {
               AV71RazAuxWorkingRow = (short)(AV36WorkingRow);
            }
            if ( AV70AuxWorkingRow == 0 )
            {
               AV70AuxWorkingRow = (short)(AV36WorkingRow);
            }
            // The next record starts below whichever reference list ran longest: reasons ending at
            // row 18 and documents at 17 send the next record to row 19.
            if ( AV71RazAuxWorkingRow > AV70AuxWorkingRow )
            {
               AV36WorkingRow = AV71RazAuxWorkingRow;
            }
            else
            {
               AV36WorkingRow = AV70AuxWorkingRow;
            }
            AV36WorkingRow = (int)(AV36WorkingRow+1);
            pr_default.readNext(1);
         }
         pr_default.close(1);
         // No document matched: one message row goes below the column headers, which stay in
         // place.
         if ( AV98GXLvl305 == 0 )
         {
            AV35WorkingCol = 1;
            AV23ExcelDocument.get_Cells((int)AV36WorkingRow, (int)AV35WorkingCol, 1, 1).Text = "No se encontraron CFE que cumplan los requisitos";
            AV36WorkingRow = (int)(AV36WorkingRow+1);
         }
         // Save writes the workbook; its error code and description become the procedure's
         // outputs, replacing the zero and empty text set before opening.
         AV23ExcelDocument.Save();
         AV21ErrorCode = AV23ExcelDocument.ErrCode;
         AV22ErrorDsc = AV23ExcelDocument.ErrDescription;
         this.cleanup();
      }

      /// <summary>
      /// Logs the current error code and description through plog004 with the company code and the
      /// program name; used when the workbook cannot be opened.
      /// </summary>
      protected void S111( )
      {
         /* 'LOGERROS' Routine */
         returnInSub = false;
         new plog004(context ).execute(  AV19EmpCodigo,  13,  AV21ErrorCode,  AV22ErrorDsc,  AV102Pgmname,  1) ;
      }

      /// <summary>
      /// Title style: bold and size 13 on the single cell at the current row and column; it must
      /// run before that cell is written and before the row moves.
      /// </summary>
      protected void S121( )
      {
         /* 'ESTILOTITULO' Routine */
         returnInSub = false;
         AV23ExcelDocument.get_Cells((int)AV36WorkingRow, (int)AV35WorkingCol, 1, 1).Bold = 1;
         AV23ExcelDocument.get_Cells((int)AV36WorkingRow, (int)AV35WorkingCol, 1, 1).Size = 13;
      }

      /// <summary>
      /// Italic style for the label cell at the current position, used on every label row of the
      /// header and count blocks.
      /// </summary>
      protected void S131( )
      {
         /* 'ESTILOFILTROS' Routine */
         returnInSub = false;
         AV23ExcelDocument.get_Cells((int)AV36WorkingRow, (int)AV35WorkingCol, 1, 1).Italic = 1;
      }

      /// <summary>
      /// Counts documents with envelope status AV44StatusAcuseDGI under the request's filters. All
      /// four counting cursors run on each call: cursor 4 bounded by the plain dates, 5 and 6 by
      /// the day-bounded timestamps, 7 with no range. Fildatemiass then picks one as
      /// AV50TotalEstSobre.
      /// </summary>
      protected void S141( )
      {
         /* 'SQLTOTALPORESTADO' Routine */
         returnInSub = false;
         // dynParam comes before each execute so the query sees the current status lists and RUC.
         pr_default.dynParam(4, new Object[]{ new Object[]{A932EntEstRespuesta, AV29SDTCamposExportar.gxTpr_Entestsobre, A906EntEstSobre, AV29SDTCamposExportar.gxTpr_Entestrespuesta, A475EntRefRazon, AV20EmpRuc, A156EmpRuc}, new int[]{2, 10} });
         /* Using cursor P00HJ8 */
         pr_default.execute(4, new Object[] {AV25FechaIni, AV24FechaFin, AV20EmpRuc, AV44StatusAcuseDGI});
         if ( (pr_default.getStatus(4) != 101) )
         {
            A40001GXC2 = P00HJ8_A40001GXC2[0];
            n40001GXC2 = P00HJ8_n40001GXC2[0];
         }
         else
         {
            // A counting cursor with no row gives a count of 0 instead of keeping an older value.
            A40001GXC2 = 0;
            n40001GXC2 = false;
         }
         pr_default.close(4);
         pr_default.dynParam(5, new Object[]{ new Object[]{A932EntEstRespuesta, AV29SDTCamposExportar.gxTpr_Entestsobre, A906EntEstSobre, AV29SDTCamposExportar.gxTpr_Entestrespuesta, A475EntRefRazon, AV20EmpRuc, A156EmpRuc}, new int[]{2, 10} });
         /* Using cursor P00HJ10 */
         pr_default.execute(5, new Object[] {AV55FechaHoraIni, AV54FechaHoraFin, AV20EmpRuc, AV44StatusAcuseDGI});
         if ( (pr_default.getStatus(5) != 101) )
         {
            A40002GXC3 = P00HJ10_A40002GXC3[0];
            n40002GXC3 = P00HJ10_n40002GXC3[0];
         }
         else
         {
            A40002GXC3 = 0;
            n40002GXC3 = false;
         }
         pr_default.close(5);
         pr_default.dynParam(6, new Object[]{ new Object[]{A932EntEstRespuesta, AV29SDTCamposExportar.gxTpr_Entestsobre, A906EntEstSobre, AV29SDTCamposExportar.gxTpr_Entestrespuesta, A475EntRefRazon, AV20EmpRuc, A156EmpRuc}, new int[]{2, 10} });
         /* Using cursor P00HJ12 */
         pr_default.execute(6, new Object[] {AV55FechaHoraIni, AV54FechaHoraFin, AV20EmpRuc, AV44StatusAcuseDGI});
         if ( (pr_default.getStatus(6) != 101) )
         {
            A40003GXC4 = P00HJ12_A40003GXC4[0];
            n40003GXC4 = P00HJ12_n40003GXC4[0];
         }
         else
         {
            A40003GXC4 = 0;
            n40003GXC4 = false;
         }
         pr_default.close(6);
         pr_default.dynParam(7, new Object[]{ new Object[]{A932EntEstRespuesta, AV29SDTCamposExportar.gxTpr_Entestsobre, A906EntEstSobre, AV29SDTCamposExportar.gxTpr_Entestrespuesta, A475EntRefRazon, AV20EmpRuc, A156EmpRuc}, new int[]{2, 10} });
         /* Using cursor P00HJ14 */
         pr_default.execute(7, new Object[] {AV20EmpRuc, AV44StatusAcuseDGI});
         if ( (pr_default.getStatus(7) != 101) )
         {
            A40004GXC5 = P00HJ14_A40004GXC5[0];
            n40004GXC5 = P00HJ14_n40004GXC5[0];
         }
         else
         {
            A40004GXC5 = 0;
            n40004GXC5 = false;
         }
         pr_default.close(7);
         // Mode 1 takes the date-bounded count, 2 and 3 the two timestamp-bounded ones, and any
         // other value the count with no date bound.
         if ( AV29SDTCamposExportar.gxTpr_Fildatemiass == 1 )
         {
            AV50TotalEstSobre = A40001GXC2;
         }
         else if ( AV29SDTCamposExportar.gxTpr_Fildatemiass == 2 )
         {
            AV50TotalEstSobre = A40002GXC3;
         }
         else if ( AV29SDTCamposExportar.gxTpr_Fildatemiass == 3 )
         {
            AV50TotalEstSobre = A40003GXC4;
         }
         else
         {
            AV50TotalEstSobre = A40004GXC5;
         }
      }

      /// <summary>
      /// Same structure as S141 for response status AV47StatusRespuesta: cursors 8 to 11 run on
      /// each call and Fildatemiass picks which count becomes AV48TotalEstRespuesta.
      /// </summary>
      protected void S151( )
      {
         /* 'SQLTOTALPORESTADORESPUESTAS' Routine */
         returnInSub = false;
         pr_default.dynParam(8, new Object[]{ new Object[]{A906EntEstSobre, AV29SDTCamposExportar.gxTpr_Entestsobre, AV29SDTCamposExportar.gxTpr_Entestrespuesta, A932EntEstRespuesta, A475EntRefRazon, AV20EmpRuc, A156EmpRuc}, new int[]{2, 10} });
         /* Using cursor P00HJ16 */
         pr_default.execute(8, new Object[] {AV25FechaIni, AV24FechaFin, AV20EmpRuc, AV47StatusRespuesta});
         if ( (pr_default.getStatus(8) != 101) )
         {
            A40005GXC6 = P00HJ16_A40005GXC6[0];
            n40005GXC6 = P00HJ16_n40005GXC6[0];
         }
         else
         {
            A40005GXC6 = 0;
            n40005GXC6 = false;
         }
         pr_default.close(8);
         pr_default.dynParam(9, new Object[]{ new Object[]{A906EntEstSobre, AV29SDTCamposExportar.gxTpr_Entestsobre, AV29SDTCamposExportar.gxTpr_Entestrespuesta, A932EntEstRespuesta, A475EntRefRazon, AV20EmpRuc, A156EmpRuc}, new int[]{2, 10} });
         /* Using cursor P00HJ18 */
         pr_default.execute(9, new Object[] {AV55FechaHoraIni, AV54FechaHoraFin, AV20EmpRuc, AV47StatusRespuesta});
         if ( (pr_default.getStatus(9) != 101) )
         {
            A40006GXC7 = P00HJ18_A40006GXC7[0];
            n40006GXC7 = P00HJ18_n40006GXC7[0];
         }
         else
         {
            A40006GXC7 = 0;
            n40006GXC7 = false;
         }
         pr_default.close(9);
         pr_default.dynParam(10, new Object[]{ new Object[]{A906EntEstSobre, AV29SDTCamposExportar.gxTpr_Entestsobre, AV29SDTCamposExportar.gxTpr_Entestrespuesta, A932EntEstRespuesta, A475EntRefRazon, AV20EmpRuc, A156EmpRuc}, new int[]{2, 10} });
         /* Using cursor P00HJ20 */
         pr_default.execute(10, new Object[] {AV55FechaHoraIni, AV54FechaHoraFin, AV20EmpRuc, AV47StatusRespuesta});
         if ( (pr_default.getStatus(10) != 101) )
         {
            A40007GXC8 = P00HJ20_A40007GXC8[0];
            n40007GXC8 = P00HJ20_n40007GXC8[0];
         }
         else
         {
            A40007GXC8 = 0;
            n40007GXC8 = false;
         }
         pr_default.close(10);
         pr_default.dynParam(11, new Object[]{ new Object[]{A906EntEstSobre, AV29SDTCamposExportar.gxTpr_Entestsobre, AV29SDTCamposExportar.gxTpr_Entestrespuesta, A932EntEstRespuesta, A475EntRefRazon, AV20EmpRuc, A156EmpRuc}, new int[]{2, 10} });
         /* Using cursor P00HJ22 */
         pr_default.execute(11, new Object[] {AV20EmpRuc, AV47StatusRespuesta});
         if ( (pr_default.getStatus(11) != 101) )
         {
            A40008GXC9 = P00HJ22_A40008GXC9[0];
            n40008GXC9 = P00HJ22_n40008GXC9[0];
         }
         else
         {
            A40008GXC9 = 0;
            n40008GXC9 = false;
         }
         pr_default.close(11);
         // Same mode choice as in S141: 1 dates, 2 and 3 timestamps, anything else no date bound.
         if ( AV29SDTCamposExportar.gxTpr_Fildatemiass == 1 )
         {
            AV48TotalEstRespuesta = A40005GXC6;
         }
         else if ( AV29SDTCamposExportar.gxTpr_Fildatemiass == 2 )
         {
            AV48TotalEstRespuesta = A40006GXC7;
         }
         else if ( AV29SDTCamposExportar.gxTpr_Fildatemiass == 3 )
         {
            AV48TotalEstRespuesta = A40007GXC8;
         }
         else
         {
            AV48TotalEstRespuesta = A40008GXC9;
         }
      }

      /// <summary>
      /// Same structure for document type AV37TpComprovante: cursors 12 to 15 feed
      /// AV38TotalDocTipo, which the type block writes only when it is above zero.
      /// </summary>
      protected void S161( )
      {
         /* 'SQLTOTALPORTIPO' Routine */
         returnInSub = false;
         pr_default.dynParam(12, new Object[]{ new Object[]{A906EntEstSobre, A932EntEstRespuesta, AV29SDTCamposExportar.gxTpr_Entestsobre, AV29SDTCamposExportar.gxTpr_Entestrespuesta, A475EntRefRazon, AV20EmpRuc, A156EmpRuc}, new int[]{2, 10} });
         /* Using cursor P00HJ24 */
         pr_default.execute(12, new Object[] {AV25FechaIni, AV24FechaFin, AV20EmpRuc, AV37TpComprovante});
         if ( (pr_default.getStatus(12) != 101) )
         {
            A40009GXC10 = P00HJ24_A40009GXC10[0];
            n40009GXC10 = P00HJ24_n40009GXC10[0];
         }
         else
         {
            A40009GXC10 = 0;
            n40009GXC10 = false;
         }
         pr_default.close(12);
         pr_default.dynParam(13, new Object[]{ new Object[]{A906EntEstSobre, A932EntEstRespuesta, AV29SDTCamposExportar.gxTpr_Entestsobre, AV29SDTCamposExportar.gxTpr_Entestrespuesta, A475EntRefRazon, AV20EmpRuc, A156EmpRuc}, new int[]{2, 10} });
         /* Using cursor P00HJ26 */
         pr_default.execute(13, new Object[] {AV55FechaHoraIni, AV54FechaHoraFin, AV20EmpRuc, AV37TpComprovante});
         if ( (pr_default.getStatus(13) != 101) )
         {
            A40010GXC11 = P00HJ26_A40010GXC11[0];
            n40010GXC11 = P00HJ26_n40010GXC11[0];
         }
         else
         {
            A40010GXC11 = 0;
            n40010GXC11 = false;
         }
         pr_default.close(13);
         pr_default.dynParam(14, new Object[]{ new Object[]{A906EntEstSobre, A932EntEstRespuesta, AV29SDTCamposExportar.gxTpr_Entestsobre, AV29SDTCamposExportar.gxTpr_Entestrespuesta, A475EntRefRazon, AV20EmpRuc, A156EmpRuc}, new int[]{2, 10} });
         /* Using cursor P00HJ28 */
         pr_default.execute(14, new Object[] {AV55FechaHoraIni, AV54FechaHoraFin, AV20EmpRuc, AV37TpComprovante});
         if ( (pr_default.getStatus(14) != 101) )
         {
            A40011GXC12 = P00HJ28_A40011GXC12[0];
            n40011GXC12 = P00HJ28_n40011GXC12[0];
         }
         else
         {
            A40011GXC12 = 0;
            n40011GXC12 = false;
         }
         pr_default.close(14);
         pr_default.dynParam(15, new Object[]{ new Object[]{A906EntEstSobre, A932EntEstRespuesta, AV29SDTCamposExportar.gxTpr_Entestsobre, AV29SDTCamposExportar.gxTpr_Entestrespuesta, A475EntRefRazon, AV20EmpRuc, A156EmpRuc}, new int[]{2, 10} });
         /* Using cursor P00HJ30 */
         pr_default.execute(15, new Object[] {AV20EmpRuc, AV37TpComprovante});
         if ( (pr_default.getStatus(15) != 101) )
         {
            A40012GXC13 = P00HJ30_A40012GXC13[0];
            n40012GXC13 = P00HJ30_n40012GXC13[0];
         }
         else
         {
            A40012GXC13 = 0;
            n40012GXC13 = false;
         }
         pr_default.close(15);
         // Same mode choice again, so all three blocks count by the same date rule as the detail
         // list's labels.
         if ( AV29SDTCamposExportar.gxTpr_Fildatemiass == 1 )
         {
            AV38TotalDocTipo = A40009GXC10;
         }
         else if ( AV29SDTCamposExportar.gxTpr_Fildatemiass == 2 )
         {
            AV38TotalDocTipo = A40010GXC11;
         }
         else if ( AV29SDTCamposExportar.gxTpr_Fildatemiass == 3 )
         {
            AV38TotalDocTipo = A40011GXC12;
         }
         else
         {
            AV38TotalDocTipo = A40012GXC13;
         }
      }

      /// <summary>
      /// Bold only, without the size change of S121; used on the type cell of documents with
      /// EntCobranzaPropia equal to 1.
      /// </summary>
      protected void S171( )
      {
         returnInSub = false;
         AV23ExcelDocument.get_Cells((int)AV36WorkingRow, (int)AV35WorkingCol, 1, 1).Bold = 1;
      }

      /// <summary>
      /// Shared exit: closes cursors, closes connections only when this instance created its own
      /// context, then calls ExitApp. Every return in ExecutePrivate goes through here.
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
      /// Nothing to close here because each cursor is closed right after it is read.
      /// </summary>
      protected override void CloseCursors( )
      {
      }

      /// <summary>
      /// Gives every field a defined start value and builds the data-store provider; ExecutePrivate
      /// relies on the workbook object, the file object and the provider created here.
      /// </summary>
      public override void initialize( )
      {
         AV26Filename = "";
         AV22ErrorDsc = "";
         AV79CFETipoCollection = new GxSimpleCollection<short>();
         AV20EmpRuc = "";
         AV25FechaIni = DateTime.MinValue;
         AV24FechaFin = DateTime.MinValue;
         AV55FechaHoraIni = (DateTime)(DateTime.MinValue);
         AV54FechaHoraFin = (DateTime)(DateTime.MinValue);
         AV82GXV1 = new GxSimpleCollection<short>();
         AV81SDTFiltros = new SdtSDTFiltros(context);
         AV84GXV3 = new GxSimpleCollection<short>();
         AV56TextoDesde = "";
         AV57TextoAte = "";
         P00HJ2_A1EmpCodigo = new long[1] ;
         P00HJ2_A156EmpRuc = new string[] {""} ;
         P00HJ2_A810EmpRazSocial = new string[] {""} ;
         A156EmpRuc = "";
         A810EmpRazSocial = "";
         AV41EmpRazSocial = "";
         AV60DataHoje = DateTime.MinValue;
         AV18Diretorio = "";
         // File object rooted at the application's physical path; its Source is set later to the
         // full output path.
         AV40File = new GxFile(context.GetPhysicalPath());
         AV23ExcelDocument = new ExcelDocumentI();
         AV87Pgmdesc = "";
         AV88GXV5 = new GxSimpleCollection<string>();
         AV58auxEntEstSobre = "";
         AV91GXV8 = new GxSimpleCollection<short>();
         AV93GXV10 = new GxSimpleCollection<string>();
         AV44StatusAcuseDGI = "";
         AV95GXV12 = new GxSimpleCollection<short>();
         AV28SDTCampo = new SdtSDTCampo(context);
         A906EntEstSobre = "";
         A289EntFchEmis = DateTime.MinValue;
         A288EntFchHorFirma = (DateTime)(DateTime.MinValue);
         A1355EntDtaHraImportacao = (DateTime)(DateTime.MinValue);
         P00HJ4_A156EmpRuc = new string[] {""} ;
         P00HJ4_A286EntNumero = new int[1] ;
         P00HJ4_A285EntSerie = new string[] {""} ;
         P00HJ4_A284EntTipo = new short[1] ;
         P00HJ4_A282EntRutEmi = new string[] {""} ;
         P00HJ4_A932EntEstRespuesta = new short[1] ;
         P00HJ4_n932EntEstRespuesta = new bool[] {false} ;
         P00HJ4_A906EntEstSobre = new string[] {""} ;
         P00HJ4_A1355EntDtaHraImportacao = new DateTime[] {DateTime.MinValue} ;
         P00HJ4_n1355EntDtaHraImportacao = new bool[] {false} ;
         P00HJ4_A288EntFchHorFirma = new DateTime[] {DateTime.MinValue} ;
         P00HJ4_A289EntFchEmis = new DateTime[] {DateTime.MinValue} ;
         P00HJ4_A1629EntCobranzaPropia = new short[1] ;
         P00HJ4_n1629EntCobranzaPropia = new bool[] {false} ;
         P00HJ4_A2009EntFechaValor = new DateTime[] {DateTime.MinValue} ;
         P00HJ4_n2009EntFechaValor = new bool[] {false} ;
         P00HJ4_A296EntEmiRazSocial = new string[] {""} ;
         P00HJ4_A283EntCodDGISucursal = new short[1] ;
         P00HJ4_A331EntTotMntPagar = new decimal[1] ;
         P00HJ4_A1088EntEstado = new short[1] ;
         P00HJ4_n1088EntEstado = new bool[] {false} ;
         P00HJ4_A294EntFchVencimiento = new DateTime[] {DateTime.MinValue} ;
         P00HJ4_A920EntIdCompra = new string[] {""} ;
         P00HJ4_n920EntIdCompra = new bool[] {false} ;
         P00HJ4_A935EntHASH = new string[] {""} ;
         P00HJ4_n935EntHASH = new bool[] {false} ;
         P00HJ4_A332EntCAEId = new long[1] ;
         P00HJ4_A333EntCAENroIni = new int[1] ;
         P00HJ4_A334EntCAENroFim = new int[1] ;
         P00HJ4_A335EntCAEFchVencimiento = new DateTime[] {DateTime.MinValue} ;
         P00HJ4_A290EntPerDesde = new DateTime[] {DateTime.MinValue} ;
         P00HJ4_A291EntPerHasta = new DateTime[] {DateTime.MinValue} ;
         P00HJ4_A292EntMntBruto = new short[1] ;
         P00HJ4_A488EntFmaPago = new short[1] ;
         P00HJ4_A295EntTipTraslado = new short[1] ;
         P00HJ4_A959EntExpClaVenta = new string[] {""} ;
         P00HJ4_n959EntExpClaVenta = new bool[] {false} ;
         P00HJ4_A960EntExpModVenta = new short[1] ;
         P00HJ4_n960EntExpModVenta = new bool[] {false} ;
         P00HJ4_A961EntExpViaTransporte = new short[1] ;
         P00HJ4_n961EntExpViaTransporte = new bool[] {false} ;
         P00HJ4_A1509EntIvaAlDia = new string[] {""} ;
         P00HJ4_n1509EntIvaAlDia = new bool[] {false} ;
         P00HJ4_A2005EntIndCompraME = new short[1] ;
         P00HJ4_n2005EntIndCompraME = new bool[] {false} ;
         P00HJ4_A297EntEmiNomComercial = new string[] {""} ;
         P00HJ4_A298EntEmiGiroEmis = new string[] {""} ;
         P00HJ4_A299EntEmiTelefono = new string[] {""} ;
         P00HJ4_A300EntEmiTelefono2 = new string[] {""} ;
         P00HJ4_A301EntEmiCorreo = new string[] {""} ;
         P00HJ4_A302EntEmiNomSucursal = new string[] {""} ;
         P00HJ4_A303EntEmiDomFiscal = new string[] {""} ;
         P00HJ4_A304EntEmiCiudad = new string[] {""} ;
         P00HJ4_A305EntEmiDepartamento = new string[] {""} ;
         P00HJ4_A309EntRcpRazSocial = new string[] {""} ;
         P00HJ4_A306EntRcpTipDocumento = new short[1] ;
         P00HJ4_A307EntRcpCodPais = new string[] {""} ;
         P00HJ4_A308EntRcpNroDocumento = new string[] {""} ;
         P00HJ4_A310EntRcpDireccion = new string[] {""} ;
         P00HJ4_A311EntRcpCiudad = new string[] {""} ;
         P00HJ4_A312EntRcpDepartamento = new string[] {""} ;
         P00HJ4_A336EntRcpCodPostal = new int[1] ;
         P00HJ4_A901EntRcpInfAdicional = new string[] {""} ;
         P00HJ4_n901EntRcpInfAdicional = new bool[] {false} ;
         P00HJ4_A915EntRcpDirPais = new string[] {""} ;
         P00HJ4_n915EntRcpDirPais = new bool[] {false} ;
         P00HJ4_A923EntRcpDstEntrega = new string[] {""} ;
         P00HJ4_n923EntRcpDstEntrega = new bool[] {false} ;
         P00HJ4_A1119EntMndRazSocial = new string[] {""} ;
         P00HJ4_n1119EntMndRazSocial = new bool[] {false} ;
         P00HJ4_A1116EntMndTipDoc = new short[1] ;
         P00HJ4_n1116EntMndTipDoc = new bool[] {false} ;
         P00HJ4_A1118EntMndNroDocumento = new string[] {""} ;
         P00HJ4_n1118EntMndNroDocumento = new bool[] {false} ;
         P00HJ4_A1117EntMndCodPais = new string[] {""} ;
         P00HJ4_n1117EntMndCodPais = new bool[] {false} ;
         P00HJ4_A1120EntMndEncriptar = new string[] {""} ;
         P00HJ4_n1120EntMndEncriptar = new bool[] {false} ;
         P00HJ4_A315EntTotTipMoneda = new string[] {""} ;
         P00HJ4_A337EntTotTipCambio = new decimal[1] ;
         P00HJ4_A316EntTotMntNoGravado = new decimal[1] ;
         P00HJ4_A317EntTotMntExpoyAsim = new decimal[1] ;
         P00HJ4_A318EntTotMntImpPercibido = new decimal[1] ;
         P00HJ4_A319EntTotMntIVASuspenso = new decimal[1] ;
         P00HJ4_A320EntTotMntNetoIVATasaMin = new decimal[1] ;
         P00HJ4_A321EntTotMntNetoIVATasaBasica = new decimal[1] ;
         P00HJ4_A322EntTotMntNetoIVAOtra = new decimal[1] ;
         P00HJ4_A323EntTotIVATasaMin = new decimal[1] ;
         P00HJ4_A324EntTotIVATasaBasica = new decimal[1] ;
         P00HJ4_A325EntTotMntIVATasaMin = new decimal[1] ;
         P00HJ4_A326EntTotMntIVATasaBasica = new decimal[1] ;
         P00HJ4_A327EntTotMntIVAOtra = new decimal[1] ;
         P00HJ4_A328EntTotMntTotal = new decimal[1] ;
         P00HJ4_A329EntTotMntTotRetenido = new decimal[1] ;
         P00HJ4_A330EntTotMntNoFacturable = new decimal[1] ;
         P00HJ4_A1196EntTotMntCreditoFiscal = new decimal[1] ;
         P00HJ4_A458EntAdenda = new string[] {""} ;
         P00HJ4_A934EntFrmValida = new string[] {""} ;
         P00HJ4_n934EntFrmValida = new bool[] {false} ;
         P00HJ4_A1633EntPagoCuentaTerceros = new short[1] ;
         P00HJ4_n1633EntPagoCuentaTerceros = new bool[] {false} ;
         P00HJ4_A2016EntNumReferencia = new string[] {""} ;
         P00HJ4_n2016EntNumReferencia = new bool[] {false} ;
         P00HJ4_A931EntNSU = new long[1] ;
         P00HJ4_n931EntNSU = new bool[] {false} ;
         P00HJ4_A1389EntEstRespondido = new bool[] {false} ;
         P00HJ4_A40000GXC1 = new decimal[1] ;
         P00HJ4_n40000GXC1 = new bool[] {false} ;
         A285EntSerie = "";
         A282EntRutEmi = "";
         A2009EntFechaValor = DateTime.MinValue;
         A296EntEmiRazSocial = "";
         A294EntFchVencimiento = DateTime.MinValue;
         A920EntIdCompra = "";
         A935EntHASH = "";
         A335EntCAEFchVencimiento = DateTime.MinValue;
         A290EntPerDesde = DateTime.MinValue;
         A291EntPerHasta = DateTime.MinValue;
         A959EntExpClaVenta = "";
         A1509EntIvaAlDia = "";
         A297EntEmiNomComercial = "";
         A298EntEmiGiroEmis = "";
         A299EntEmiTelefono = "";
         A300EntEmiTelefono2 = "";
         A301EntEmiCorreo = "";
         A302EntEmiNomSucursal = "";
         A303EntEmiDomFiscal = "";
         A304EntEmiCiudad = "";
         A305EntEmiDepartamento = "";
         A309EntRcpRazSocial = "";
         A307EntRcpCodPais = "";
         A308EntRcpNroDocumento = "";
         A310EntRcpDireccion = "";
         A311EntRcpCiudad = "";
         A312EntRcpDepartamento = "";
         A901EntRcpInfAdicional = "";
         A915EntRcpDirPais = "";
         A923EntRcpDstEntrega = "";
         A1119EntMndRazSocial = "";
         A1118EntMndNroDocumento = "";
         A1117EntMndCodPais = "";
         A1120EntMndEncriptar = "";
         A315EntTotTipMoneda = "";
         A458EntAdenda = "";
         A934EntFrmValida = "";
         A2016EntNumReferencia = "";
         AV67auxEmpRuc = "";
         AV66auxEntRutEmi = "";
         AV64auxEntSerie = "";
         AV15CampoNome = "";
         AV32Text = "";
         AV17Date = DateTime.MinValue;
         AV53DateTime = DateTime.MinValue;
         GXt_char2 = "";
         P00HJ5_A156EmpRuc = new string[] {""} ;
         P00HJ5_A282EntRutEmi = new string[] {""} ;
         P00HJ5_A284EntTipo = new short[1] ;
         P00HJ5_A285EntSerie = new string[] {""} ;
         P00HJ5_A286EntNumero = new int[1] ;
         P00HJ5_A475EntRefRazon = new string[] {""} ;
         P00HJ5_A470EntRefSecuencial = new short[1] ;
         A475EntRefRazon = "";
         P00HJ6_A156EmpRuc = new string[] {""} ;
         P00HJ6_A282EntRutEmi = new string[] {""} ;
         P00HJ6_A284EntTipo = new short[1] ;
         P00HJ6_A285EntSerie = new string[] {""} ;
         P00HJ6_A286EntNumero = new int[1] ;
         P00HJ6_A472EntRefCFETipo = new short[1] ;
         P00HJ6_A473EntRefCFESerie = new string[] {""} ;
         P00HJ6_A474EntRefCFENumero = new int[1] ;
         P00HJ6_A470EntRefSecuencial = new short[1] ;
         A473EntRefCFESerie = "";
         AV68DocumentoReferenciado = "";
         GXt_dtime3 = (DateTime)(DateTime.MinValue);
         AV102Pgmname = "";
         P00HJ8_A40001GXC2 = new int[1] ;
         P00HJ8_n40001GXC2 = new bool[] {false} ;
         P00HJ10_A40002GXC3 = new int[1] ;
         P00HJ10_n40002GXC3 = new bool[] {false} ;
         P00HJ12_A40003GXC4 = new int[1] ;
         P00HJ12_n40003GXC4 = new bool[] {false} ;
         P00HJ14_A40004GXC5 = new int[1] ;
         P00HJ14_n40004GXC5 = new bool[] {false} ;
         P00HJ16_A40005GXC6 = new int[1] ;
         P00HJ16_n40005GXC6 = new bool[] {false} ;
         P00HJ18_A40006GXC7 = new int[1] ;
         P00HJ18_n40006GXC7 = new bool[] {false} ;
         P00HJ20_A40007GXC8 = new int[1] ;
         P00HJ20_n40007GXC8 = new bool[] {false} ;
         P00HJ22_A40008GXC9 = new int[1] ;
         P00HJ22_n40008GXC9 = new bool[] {false} ;
         P00HJ24_A40009GXC10 = new int[1] ;
         P00HJ24_n40009GXC10 = new bool[] {false} ;
         P00HJ26_A40010GXC11 = new int[1] ;
         P00HJ26_n40010GXC11 = new bool[] {false} ;
         P00HJ28_A40011GXC12 = new int[1] ;
         P00HJ28_n40011GXC12 = new bool[] {false} ;
         P00HJ30_A40012GXC13 = new int[1] ;
         P00HJ30_n40012GXC13 = new bool[] {false} ;
         // The provider gets rnuc005__default for the statements and one buffer list per cursor,
         // in cursor-number order 0 to 15; a cursor puts its current row into element 0 of these
         // arrays, which the loops then copy into fields, so adding or reordering a cursor means
         // keeping this list in step.
         pr_default = new DataStoreProvider(context, new rnuc005__default(),
            new Object[][] {
                new Object[] {
               P00HJ2_A1EmpCodigo, P00HJ2_A156EmpRuc, P00HJ2_A810EmpRazSocial
               }
               , new Object[] {
               P00HJ4_A156EmpRuc, P00HJ4_A286EntNumero, P00HJ4_A285EntSerie, P00HJ4_A284EntTipo, P00HJ4_A282EntRutEmi, P00HJ4_A932EntEstRespuesta, P00HJ4_n932EntEstRespuesta, P00HJ4_A906EntEstSobre, P00HJ4_A1355EntDtaHraImportacao, P00HJ4_n1355EntDtaHraImportacao,
               P00HJ4_A288EntFchHorFirma, P00HJ4_A289EntFchEmis, P00HJ4_A1629EntCobranzaPropia, P00HJ4_n1629EntCobranzaPropia, P00HJ4_A2009EntFechaValor, P00HJ4_n2009EntFechaValor, P00HJ4_A296EntEmiRazSocial, P00HJ4_A283EntCodDGISucursal, P00HJ4_A331EntTotMntPagar, P00HJ4_A1088EntEstado,
               P00HJ4_n1088EntEstado, P00HJ4_A294EntFchVencimiento, P00HJ4_A920EntIdCompra, P00HJ4_n920EntIdCompra, P00HJ4_A935EntHASH, P00HJ4_n935EntHASH, P00HJ4_A332EntCAEId, P00HJ4_A333EntCAENroIni, P00HJ4_A334EntCAENroFim, P00HJ4_A335EntCAEFchVencimiento,
               P00HJ4_A290EntPerDesde, P00HJ4_A291EntPerHasta, P00HJ4_A292EntMntBruto, P00HJ4_A488EntFmaPago, P00HJ4_A295EntTipTraslado, P00HJ4_A959EntExpClaVenta, P00HJ4_n959EntExpClaVenta, P00HJ4_A960EntExpModVenta, P00HJ4_n960EntExpModVenta, P00HJ4_A961EntExpViaTransporte,
               P00HJ4_n961EntExpViaTransporte, P00HJ4_A1509EntIvaAlDia, P00HJ4_n1509EntIvaAlDia, P00HJ4_A2005EntIndCompraME, P00HJ4_n2005EntIndCompraME, P00HJ4_A297EntEmiNomComercial, P00HJ4_A298EntEmiGiroEmis, P00HJ4_A299EntEmiTelefono, P00HJ4_A300EntEmiTelefono2, P00HJ4_A301EntEmiCorreo,
               P00HJ4_A302EntEmiNomSucursal, P00HJ4_A303EntEmiDomFiscal, P00HJ4_A304EntEmiCiudad, P00HJ4_A305EntEmiDepartamento, P00HJ4_A309EntRcpRazSocial, P00HJ4_A306EntRcpTipDocumento, P00HJ4_A307EntRcpCodPais, P00HJ4_A308EntRcpNroDocumento, P00HJ4_A310EntRcpDireccion, P00HJ4_A311EntRcpCiudad,
               P00HJ4_A312EntRcpDepartamento, P00HJ4_A336EntRcpCodPostal, P00HJ4_A901EntRcpInfAdicional, P00HJ4_n901EntRcpInfAdicional, P00HJ4_A915EntRcpDirPais, P00HJ4_n915EntRcpDirPais, P00HJ4_A923EntRcpDstEntrega, P00HJ4_n923EntRcpDstEntrega, P00HJ4_A1119EntMndRazSocial, P00HJ4_n1119EntMndRazSocial,
               P00HJ4_A1116EntMndTipDoc, P00HJ4_n1116EntMndTipDoc, P00HJ4_A1118EntMndNroDocumento, P00HJ4_n1118EntMndNroDocumento, P00HJ4_A1117EntMndCodPais, P00HJ4_n1117EntMndCodPais, P00HJ4_A1120EntMndEncriptar, P00HJ4_n1120EntMndEncriptar, P00HJ4_A315EntTotTipMoneda, P00HJ4_A337EntTotTipCambio,
               P00HJ4_A316EntTotMntNoGravado, P00HJ4_A317EntTotMntExpoyAsim, P00HJ4_A318EntTotMntImpPercibido, P00HJ4_A319EntTotMntIVASuspenso, P00HJ4_A320EntTotMntNetoIVATasaMin, P00HJ4_A321EntTotMntNetoIVATasaBasica, P00HJ4_A322EntTotMntNetoIVAOtra, P00HJ4_A323EntTotIVATasaMin, P00HJ4_A324EntTotIVATasaBasica, P00HJ4_A325EntTotMntIVATasaMin,
               P00HJ4_A326EntTotMntIVATasaBasica, P00HJ4_A327EntTotMntIVAOtra, P00HJ4_A328EntTotMntTotal, P00HJ4_A329EntTotMntTotRetenido, P00HJ4_A330EntTotMntNoFacturable, P00HJ4_A1196EntTotMntCreditoFiscal, P00HJ4_A458EntAdenda, P00HJ4_A934EntFrmValida, P00HJ4_n934EntFrmValida, P00HJ4_A1633EntPagoCuentaTerceros,
               P00HJ4_n1633EntPagoCuentaTerceros, P00HJ4_A2016EntNumReferencia, P00HJ4_n2016EntNumReferencia, P00HJ4_A931EntNSU, P00HJ4_n931EntNSU, P00HJ4_A1389EntEstRespondido, P00HJ4_A40000GXC1, P00HJ4_n40000GXC1
               }
               , new Object[] {
               P00HJ5_A156EmpRuc, P00HJ5_A282EntRutEmi, P00HJ5_A284EntTipo, P00HJ5_A285EntSerie, P00HJ5_A286EntNumero, P00HJ5_A475EntRefRazon, P00HJ5_A470EntRefSecuencial
               }
               , new Object[] {
               P00HJ6_A156EmpRuc, P00HJ6_A282EntRutEmi, P00HJ6_A284EntTipo, P00HJ6_A285EntSerie, P00HJ6_A286EntNumero, P00HJ6_A472EntRefCFETipo, P00HJ6_A473EntRefCFESerie, P00HJ6_A474EntRefCFENumero, P00HJ6_A470EntRefSecuencial
               }
               , new Object[] {
               P00HJ8_A40001GXC2, P00HJ8_n40001GXC2
               }
               , new Object[] {
               P00HJ10_A40002GXC3, P00HJ10_n40002GXC3
               }
               , new Object[] {
               P00HJ12_A40003GXC4, P00HJ12_n40003GXC4
               }
               , new Object[] {
               P00HJ14_A40004GXC5, P00HJ14_n40004GXC5
               }
               , new Object[] {
               P00HJ16_A40005GXC6, P00HJ16_n40005GXC6
               }
               , new Object[] {
               P00HJ18_A40006GXC7, P00HJ18_n40006GXC7
               }
               , new Object[] {
               P00HJ20_A40007GXC8, P00HJ20_n40007GXC8
               }
               , new Object[] {
               P00HJ22_A40008GXC9, P00HJ22_n40008GXC9
               }
               , new Object[] {
               P00HJ24_A40009GXC10, P00HJ24_n40009GXC10
               }
               , new Object[] {
               P00HJ26_A40010GXC11, P00HJ26_n40010GXC11
               }
               , new Object[] {
               P00HJ28_A40011GXC12, P00HJ28_n40011GXC12
               }
               , new Object[] {
               P00HJ30_A40012GXC13, P00HJ30_n40012GXC13
               }
            }
         );
         // Program name used in the error log, and description used as sheet name and report
         // title.
         AV102Pgmname = "RNUC005";
         AV87Pgmdesc = "Informe de Recibidos";
         /* GeneXus formulas. */
         AV102Pgmname = "RNUC005";
         AV87Pgmdesc = "Informe de Recibidos";
      }

      /// <summary>
      /// Error code returned to the caller; 0 unless the open fails or Save reports one.
      /// </summary>
      private short AV21ErrorCode ;
      private short AV80CFETipo ;
      private short AV39EmpCodDGISucursal ;
      private short GXt_int1 ;
      /// <summary>
      /// First row of the three count blocks; with the current header this is row 7.
      /// </summary>
      private short AV51TotalizadoresRowStart ;
      private short AV37TpComprovante ;
      /// <summary>
      /// Row below the tallest count block, where the detail section's blank separator row falls.
      /// </summary>
      private short AV52TotalizadoresRowEnd ;
      private short AV47StatusRespuesta ;
      private short AV8auxNumeric ;
      /// <summary>
      /// Set to 1 once the detail cursor returns any row; still 0 after the loop means the no-match
      /// message is written.
      /// </summary>
      private short AV98GXLvl305 ;
      private short AV29SDTCamposExportar_gxTpr_Fildatemiass ;
      private short A932EntEstRespuesta ;
      private short A284EntTipo ;
      private short A1629EntCobranzaPropia ;
      private short A283EntCodDGISucursal ;
      private short A1088EntEstado ;
      private short A292EntMntBruto ;
      private short A488EntFmaPago ;
      private short A295EntTipTraslado ;
      private short A960EntExpModVenta ;
      private short A961EntExpViaTransporte ;
      private short A2005EntIndCompraME ;
      private short A306EntRcpTipDocumento ;
      private short A1116EntMndTipDoc ;
      private short A1633EntPagoCuentaTerceros ;
      private short AV65auxEntTipo ;
      /// <summary>
      /// Last row filled by the reference-reason list of the current record; 0 means the column was
      /// not requested.
      /// </summary>
      private short AV71RazAuxWorkingRow ;
      /// <summary>
      /// Last row filled by the referenced-document list of the current record; 0 means the column
      /// was not requested.
      /// </summary>
      private short AV70AuxWorkingRow ;
      private short A470EntRefSecuencial ;
      private short A472EntRefCFETipo ;
      private int AV83GXV2 ;
      private int AV85GXV4 ;
      private int AV89GXV6 ;
      private int AV90GXV7 ;
      private int AV92GXV9 ;
      private int AV94GXV11 ;
      private int AV96GXV13 ;
      private int AV97GXV14 ;
      private int AV79CFETipoCollection_Count ;
      private int A286EntNumero ;
      private int A333EntCAENroIni ;
      private int A334EntCAENroFim ;
      private int A336EntRcpCodPostal ;
      private int AV63auxEntNumero ;
      private int AV99GXV15 ;
      private int A474EntRefCFENumero ;
      private int A40001GXC2 ;
      private int A40002GXC3 ;
      private int A40003GXC4 ;
      private int A40004GXC5 ;
      private int A40005GXC6 ;
      private int A40006GXC7 ;
      private int A40007GXC8 ;
      private int A40008GXC9 ;
      private int A40009GXC10 ;
      private int A40010GXC11 ;
      private int A40011GXC12 ;
      private int A40012GXC13 ;
      private long AV19EmpCodigo ;
      private long A1EmpCodigo ;
      /// <summary>
      /// Current write row in the sheet, 1-based, shared by ExecutePrivate and the styling
      /// routines.
      /// </summary>
      private long AV36WorkingRow ;
      /// <summary>
      /// Current write column, 1-based; set to 1, 4 or 7 for the count blocks and advanced per
      /// field in the detail rows.
      /// </summary>
      private long AV35WorkingCol ;
      /// <summary>
      /// Count filled by S161 for the type block; S141 and S151 fill the two fields below for the
      /// status blocks.
      /// </summary>
      private long AV38TotalDocTipo ;
      private long AV50TotalEstSobre ;
      private long AV48TotalEstRespuesta ;
      private long A332EntCAEId ;
      private long A931EntNSU ;
      private decimal A331EntTotMntPagar ;
      private decimal A337EntTotTipCambio ;
      private decimal A316EntTotMntNoGravado ;
      private decimal A317EntTotMntExpoyAsim ;
      private decimal A318EntTotMntImpPercibido ;
      private decimal A319EntTotMntIVASuspenso ;
      private decimal A320EntTotMntNetoIVATasaMin ;
      private decimal A321EntTotMntNetoIVATasaBasica ;
      private decimal A322EntTotMntNetoIVAOtra ;
      private decimal A323EntTotIVATasaMin ;
      private decimal A324EntTotIVATasaBasica ;
      private decimal A325EntTotMntIVATasaMin ;
      private decimal A326EntTotMntIVATasaBasica ;
      private decimal A327EntTotMntIVAOtra ;
      private decimal A328EntTotMntTotal ;
      private decimal A329EntTotMntTotRetenido ;
      private decimal A330EntTotMntNoFacturable ;
      private decimal A1196EntTotMntCreditoFiscal ;
      private decimal A40000GXC1 ;
      /// <summary>
      /// Number holder for the current detail cell; 0 means no number is written.
      /// </summary>
      private decimal AV27Number ;
      private string AV20EmpRuc ;
      private string A156EmpRuc ;
      private string AV87Pgmdesc ;
      private string A282EntRutEmi ;
      private string A307EntRcpCodPais ;
      private string A1117EntMndCodPais ;
      private string AV67auxEmpRuc ;
      private string AV66auxEntRutEmi ;
      private string GXt_char2 ;
      private string AV102Pgmname ;
      private DateTime AV55FechaHoraIni ;
      private DateTime AV54FechaHoraFin ;
      private DateTime A288EntFchHorFirma ;
      private DateTime A1355EntDtaHraImportacao ;
      private DateTime AV53DateTime ;
      private DateTime GXt_dtime3 ;
      private DateTime AV25FechaIni ;
      private DateTime AV24FechaFin ;
      private DateTime AV60DataHoje ;
      private DateTime A289EntFchEmis ;
      private DateTime A2009EntFechaValor ;
      private DateTime A294EntFchVencimiento ;
      private DateTime A335EntCAEFchVencimiento ;
      private DateTime A290EntPerDesde ;
      private DateTime A291EntPerHasta ;
      private DateTime AV17Date ;
      /// <summary>
      /// Set false by each S routine; ExecutePrivate checks it after every call and would clean up
      /// and return if it were true.
      /// </summary>
      private bool returnInSub ;
      private bool n932EntEstRespuesta ;
      private bool n1355EntDtaHraImportacao ;
      private bool n1629EntCobranzaPropia ;
      private bool n2009EntFechaValor ;
      private bool n1088EntEstado ;
      private bool n920EntIdCompra ;
      private bool n935EntHASH ;
      private bool n959EntExpClaVenta ;
      private bool n960EntExpModVenta ;
      private bool n961EntExpViaTransporte ;
      private bool n1509EntIvaAlDia ;
      private bool n2005EntIndCompraME ;
      private bool n901EntRcpInfAdicional ;
      private bool n915EntRcpDirPais ;
      private bool n923EntRcpDstEntrega ;
      private bool n1119EntMndRazSocial ;
      private bool n1116EntMndTipDoc ;
      private bool n1118EntMndNroDocumento ;
      private bool n1117EntMndCodPais ;
      private bool n1120EntMndEncriptar ;
      private bool n934EntFrmValida ;
      private bool n1633EntPagoCuentaTerceros ;
      private bool n2016EntNumReferencia ;
      private bool n931EntNSU ;
      private bool A1389EntEstRespondido ;
      private bool n40000GXC1 ;
      /// <summary>
      /// Set per record by pnuc012; only the credit-note flag affects output.
      /// </summary>
      private bool AV61isNotaCredito ;
      private bool AV62isNotaDebito ;
      private bool AV77PossuiRefRazon ;
      private bool AV78PossuiDocRef ;
      private bool n40001GXC2 ;
      private bool n40002GXC3 ;
      private bool n40003GXC4 ;
      private bool n40004GXC5 ;
      private bool n40005GXC6 ;
      private bool n40006GXC7 ;
      private bool n40007GXC8 ;
      private bool n40008GXC9 ;
      private bool n40009GXC10 ;
      private bool n40010GXC11 ;
      private bool n40011GXC12 ;
      private bool n40012GXC13 ;
      private string A458EntAdenda ;
      /// <summary>
      /// Text holder for the current detail cell; blank means the next holders are tried.
      /// </summary>
      private string AV32Text ;
      private string AV26Filename ;
      private string AV22ErrorDsc ;
      private string AV56TextoDesde ;
      private string AV57TextoAte ;
      private string A810EmpRazSocial ;
      private string AV41EmpRazSocial ;
      private string AV18Diretorio ;
      private string AV58auxEntEstSobre ;
      private string AV44StatusAcuseDGI ;
      private string A906EntEstSobre ;
      private string A285EntSerie ;
      private string A296EntEmiRazSocial ;
      private string A920EntIdCompra ;
      private string A935EntHASH ;
      private string A959EntExpClaVenta ;
      private string A1509EntIvaAlDia ;
      private string A297EntEmiNomComercial ;
      private string A298EntEmiGiroEmis ;
      private string A299EntEmiTelefono ;
      private string A300EntEmiTelefono2 ;
      private string A301EntEmiCorreo ;
      private string A302EntEmiNomSucursal ;
      private string A303EntEmiDomFiscal ;
      private string A304EntEmiCiudad ;
      private string A305EntEmiDepartamento ;
      private string A309EntRcpRazSocial ;
      private string A308EntRcpNroDocumento ;
      private string A310EntRcpDireccion ;
      private string A311EntRcpCiudad ;
      private string A312EntRcpDepartamento ;
      private string A901EntRcpInfAdicional ;
      private string A915EntRcpDirPais ;
      private string A923EntRcpDstEntrega ;
      private string A1119EntMndRazSocial ;
      private string A1118EntMndNroDocumento ;
      private string A1120EntMndEncriptar ;
      private string A315EntTotTipMoneda ;
      private string A934EntFrmValida ;
      private string A2016EntNumReferencia ;
      private string AV64auxEntSerie ;
      private string AV15CampoNome ;
      private string A475EntRefRazon ;
      private string A473EntRefCFESerie ;
      private string AV68DocumentoReferenciado ;
      /// <summary>
      /// Workbook being filled; opened, cleared, written and saved within one ExecutePrivate run.
      /// </summary>
      private ExcelDocumentI AV23ExcelDocument ;
      private GxFile AV40File ;
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private SdtSDTCamposExportar AV29SDTCamposExportar ;
      private SdtSDTCamposExportar aP0_SDTCamposExportar ;
      /// <summary>
      /// Document types to count and to pass to the detail query, filled by pnuc386, pnuc368 or the
      /// domain fallback.
      /// </summary>
      private GxSimpleCollection<short> AV79CFETipoCollection ;
      private GxSimpleCollection<short> AV82GXV1 ;
      private SdtSDTFiltros AV81SDTFiltros ;
      private GxSimpleCollection<short> AV84GXV3 ;
      /// <summary>
      /// Data-store provider created in initialize; cursors 0 to 15 are addressed by number through
      /// it.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Single-element buffers that cursor 0 writes the company row into.
      /// </summary>
      private long[] P00HJ2_A1EmpCodigo ;
      private string[] P00HJ2_A156EmpRuc ;
      private string[] P00HJ2_A810EmpRazSocial ;
      private GxSimpleCollection<string> AV88GXV5 ;
      private GxSimpleCollection<short> AV91GXV8 ;
      private GxSimpleCollection<string> AV93GXV10 ;
      private GxSimpleCollection<short> AV95GXV12 ;
      private SdtSDTCampo AV28SDTCampo ;
      private GxSimpleCollection<string> AV29SDTCamposExportar_gxTpr_Entestsobre ;
      private GxSimpleCollection<short> AV29SDTCamposExportar_gxTpr_Entestrespuesta ;
      /// <summary>
      /// Row buffers of the detail cursor 1, one array per column, read at element 0 for the
      /// current row.
      /// </summary>
      private string[] P00HJ4_A156EmpRuc ;
      private int[] P00HJ4_A286EntNumero ;
      private string[] P00HJ4_A285EntSerie ;
      private short[] P00HJ4_A284EntTipo ;
      private string[] P00HJ4_A282EntRutEmi ;
      private short[] P00HJ4_A932EntEstRespuesta ;
      private bool[] P00HJ4_n932EntEstRespuesta ;
      private string[] P00HJ4_A906EntEstSobre ;
      private DateTime[] P00HJ4_A1355EntDtaHraImportacao ;
      private bool[] P00HJ4_n1355EntDtaHraImportacao ;
      private DateTime[] P00HJ4_A288EntFchHorFirma ;
      private DateTime[] P00HJ4_A289EntFchEmis ;
      private short[] P00HJ4_A1629EntCobranzaPropia ;
      private bool[] P00HJ4_n1629EntCobranzaPropia ;
      private DateTime[] P00HJ4_A2009EntFechaValor ;
      private bool[] P00HJ4_n2009EntFechaValor ;
      private string[] P00HJ4_A296EntEmiRazSocial ;
      private short[] P00HJ4_A283EntCodDGISucursal ;
      private decimal[] P00HJ4_A331EntTotMntPagar ;
      private short[] P00HJ4_A1088EntEstado ;
      private bool[] P00HJ4_n1088EntEstado ;
      private DateTime[] P00HJ4_A294EntFchVencimiento ;
      private string[] P00HJ4_A920EntIdCompra ;
      private bool[] P00HJ4_n920EntIdCompra ;
      private string[] P00HJ4_A935EntHASH ;
      private bool[] P00HJ4_n935EntHASH ;
      private long[] P00HJ4_A332EntCAEId ;
      private int[] P00HJ4_A333EntCAENroIni ;
      private int[] P00HJ4_A334EntCAENroFim ;
      private DateTime[] P00HJ4_A335EntCAEFchVencimiento ;
      private DateTime[] P00HJ4_A290EntPerDesde ;
      private DateTime[] P00HJ4_A291EntPerHasta ;
      private short[] P00HJ4_A292EntMntBruto ;
      private short[] P00HJ4_A488EntFmaPago ;
      private short[] P00HJ4_A295EntTipTraslado ;
      private string[] P00HJ4_A959EntExpClaVenta ;
      private bool[] P00HJ4_n959EntExpClaVenta ;
      private short[] P00HJ4_A960EntExpModVenta ;
      private bool[] P00HJ4_n960EntExpModVenta ;
      private short[] P00HJ4_A961EntExpViaTransporte ;
      private bool[] P00HJ4_n961EntExpViaTransporte ;
      private string[] P00HJ4_A1509EntIvaAlDia ;
      private bool[] P00HJ4_n1509EntIvaAlDia ;
      private short[] P00HJ4_A2005EntIndCompraME ;
      private bool[] P00HJ4_n2005EntIndCompraME ;
      private string[] P00HJ4_A297EntEmiNomComercial ;
      private string[] P00HJ4_A298EntEmiGiroEmis ;
      private string[] P00HJ4_A299EntEmiTelefono ;
      private string[] P00HJ4_A300EntEmiTelefono2 ;
      private string[] P00HJ4_A301EntEmiCorreo ;
      private string[] P00HJ4_A302EntEmiNomSucursal ;
      private string[] P00HJ4_A303EntEmiDomFiscal ;
      private string[] P00HJ4_A304EntEmiCiudad ;
      private string[] P00HJ4_A305EntEmiDepartamento ;
      private string[] P00HJ4_A309EntRcpRazSocial ;
      private short[] P00HJ4_A306EntRcpTipDocumento ;
      private string[] P00HJ4_A307EntRcpCodPais ;
      private string[] P00HJ4_A308EntRcpNroDocumento ;
      private string[] P00HJ4_A310EntRcpDireccion ;
      private string[] P00HJ4_A311EntRcpCiudad ;
      private string[] P00HJ4_A312EntRcpDepartamento ;
      private int[] P00HJ4_A336EntRcpCodPostal ;
      private string[] P00HJ4_A901EntRcpInfAdicional ;
      private bool[] P00HJ4_n901EntRcpInfAdicional ;
      private string[] P00HJ4_A915EntRcpDirPais ;
      private bool[] P00HJ4_n915EntRcpDirPais ;
      private string[] P00HJ4_A923EntRcpDstEntrega ;
      private bool[] P00HJ4_n923EntRcpDstEntrega ;
      private string[] P00HJ4_A1119EntMndRazSocial ;
      private bool[] P00HJ4_n1119EntMndRazSocial ;
      private short[] P00HJ4_A1116EntMndTipDoc ;
      private bool[] P00HJ4_n1116EntMndTipDoc ;
      private string[] P00HJ4_A1118EntMndNroDocumento ;
      private bool[] P00HJ4_n1118EntMndNroDocumento ;
      private string[] P00HJ4_A1117EntMndCodPais ;
      private bool[] P00HJ4_n1117EntMndCodPais ;
      private string[] P00HJ4_A1120EntMndEncriptar ;
      private bool[] P00HJ4_n1120EntMndEncriptar ;
      private string[] P00HJ4_A315EntTotTipMoneda ;
      private decimal[] P00HJ4_A337EntTotTipCambio ;
      private decimal[] P00HJ4_A316EntTotMntNoGravado ;
      private decimal[] P00HJ4_A317EntTotMntExpoyAsim ;
      private decimal[] P00HJ4_A318EntTotMntImpPercibido ;
      private decimal[] P00HJ4_A319EntTotMntIVASuspenso ;
      private decimal[] P00HJ4_A320EntTotMntNetoIVATasaMin ;
      private decimal[] P00HJ4_A321EntTotMntNetoIVATasaBasica ;
      private decimal[] P00HJ4_A322EntTotMntNetoIVAOtra ;
      private decimal[] P00HJ4_A323EntTotIVATasaMin ;
      private decimal[] P00HJ4_A324EntTotIVATasaBasica ;
      private decimal[] P00HJ4_A325EntTotMntIVATasaMin ;
      private decimal[] P00HJ4_A326EntTotMntIVATasaBasica ;
      private decimal[] P00HJ4_A327EntTotMntIVAOtra ;
      private decimal[] P00HJ4_A328EntTotMntTotal ;
      private decimal[] P00HJ4_A329EntTotMntTotRetenido ;
      private decimal[] P00HJ4_A330EntTotMntNoFacturable ;
      private decimal[] P00HJ4_A1196EntTotMntCreditoFiscal ;
      private string[] P00HJ4_A458EntAdenda ;
      private string[] P00HJ4_A934EntFrmValida ;
      private bool[] P00HJ4_n934EntFrmValida ;
      private short[] P00HJ4_A1633EntPagoCuentaTerceros ;
      private bool[] P00HJ4_n1633EntPagoCuentaTerceros ;
      private string[] P00HJ4_A2016EntNumReferencia ;
      private bool[] P00HJ4_n2016EntNumReferencia ;
      private long[] P00HJ4_A931EntNSU ;
      private bool[] P00HJ4_n931EntNSU ;
      private bool[] P00HJ4_A1389EntEstRespondido ;
      private decimal[] P00HJ4_A40000GXC1 ;
      private bool[] P00HJ4_n40000GXC1 ;
      private string[] P00HJ5_A156EmpRuc ;
      private string[] P00HJ5_A282EntRutEmi ;
      private short[] P00HJ5_A284EntTipo ;
      private string[] P00HJ5_A285EntSerie ;
      private int[] P00HJ5_A286EntNumero ;
      private string[] P00HJ5_A475EntRefRazon ;
      private short[] P00HJ5_A470EntRefSecuencial ;
      private string[] P00HJ6_A156EmpRuc ;
      private string[] P00HJ6_A282EntRutEmi ;
      private short[] P00HJ6_A284EntTipo ;
      private string[] P00HJ6_A285EntSerie ;
      private int[] P00HJ6_A286EntNumero ;
      private short[] P00HJ6_A472EntRefCFETipo ;
      private string[] P00HJ6_A473EntRefCFESerie ;
      private int[] P00HJ6_A474EntRefCFENumero ;
      private short[] P00HJ6_A470EntRefSecuencial ;
      private int[] P00HJ8_A40001GXC2 ;
      private bool[] P00HJ8_n40001GXC2 ;
      private int[] P00HJ10_A40002GXC3 ;
      private bool[] P00HJ10_n40002GXC3 ;
      private int[] P00HJ12_A40003GXC4 ;
      private bool[] P00HJ12_n40003GXC4 ;
      private int[] P00HJ14_A40004GXC5 ;
      private bool[] P00HJ14_n40004GXC5 ;
      private int[] P00HJ16_A40005GXC6 ;
      private bool[] P00HJ16_n40005GXC6 ;
      private int[] P00HJ18_A40006GXC7 ;
      private bool[] P00HJ18_n40006GXC7 ;
      private int[] P00HJ20_A40007GXC8 ;
      private bool[] P00HJ20_n40007GXC8 ;
      private int[] P00HJ22_A40008GXC9 ;
      private bool[] P00HJ22_n40008GXC9 ;
      private int[] P00HJ24_A40009GXC10 ;
      private bool[] P00HJ24_n40009GXC10 ;
      private int[] P00HJ26_A40010GXC11 ;
      private bool[] P00HJ26_n40010GXC11 ;
      private int[] P00HJ28_A40011GXC12 ;
      private bool[] P00HJ28_n40011GXC12 ;
      private int[] P00HJ30_A40012GXC13 ;
      private bool[] P00HJ30_n40012GXC13 ;
      private string aP1_Filename ;
      private short aP2_ErrorCode ;
      private string aP3_ErrorDsc ;
   }

}
