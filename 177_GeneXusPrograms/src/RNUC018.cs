/*
 * Builds an Excel workbook that summarises intercambio invoicing for one month and year, with one
 * row per item in the supplied SDT. It asks pnuc027 for the output directory and builds the file
 * name from the SDT's month and year. It then opens the workbook and writes a title, a month/year
 * block, a header row and the item rows, and saves the file. AV16WorkingRow and AV17WorkingCol are
 * shared cursors: S111 reads them to style the cell about to be written, so each S111 call must
 * follow cursor positioning and precede setting the text. An open failure is reported through the
 * error outputs and logged by S121. A save failure is returned without logging.
 */
using GeneXus.Core;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Office;
using GeneXus.Procedure;
using System;
using GeneXus.Programs;
using GeneXus.Programs.sncr;
using GeneXus.Programs.pff;
using GeneXus.Programs.pcp;
using GeneXus.Programs.rec;
using GeneXus.Programs.pnuc;
using GeneXus.Programs.nuc;
using GeneXus.Programs.wwpbaseobjects.user_contents;
using GeneXus.Programs.wwpbaseobjects.workwithdevices;
using GeneXus.Programs.genexusportal;
using GeneXus.Programs.wwpbaseobjects.executionsummary;
using GeneXus.Programs.wwpbaseobjects.sessionpreferences;
using GeneXus.Programs.wwpbaseobjects.savedusersearches;
using GeneXus.Programs.usuarioinvitado;
using GeneXus.Programs.devolucionpagos;
using GeneXus.Programs.wwpbaseobjects.favorite;
using GeneXus.Programs.liquidacaoareceber;
using GeneXus.Programs.xhunparsenotafiscal;
using GeneXus.Programs.newgen;
using GeneXus.Programs.tablero;
using GeneXus.Programs.nivelpermisoxusuario;
using GeneXus.Programs.procesoenp;
using GeneXus.Programs.reportes;
using GeneXus.Programs.contenidoreportepersonalizado;
using GeneXus.Programs.asociacionesestudiosusuario;
using GeneXus.Programs.usuario1;
using GeneXus.Programs.wwpbaseobject;
using GeneXus.Programs.extensao;
namespace GeneXus.Programs {
   public class rnuc018 : GXProcedure
   {
      /// <summary>
      /// Stand-alone entry point: it creates its own context and loads the data stores. IsMain set
      /// to true makes cleanup close the connections.
      /// </summary>
      public rnuc018( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested entry point: it reuses the caller's context. IsMain set to false leaves the
      /// caller's connections open in cleanup.
      /// </summary>
      public rnuc018( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The SDT is taken by ref and copied back afterwards. The outputs start as an empty
      /// filename, error code 0 and an empty description, and ExecutePrivate overwrites them.
      /// </summary>
      public void execute( ref SdtSDT_FaturaIntercambio aP0_SDT_FaturaIntercambio ,
                           out string aP1_Filename ,
                           out short aP2_ErrorCode ,
                           out string aP3_ErrorDsc )
      {
         this.AV19SDT_FaturaIntercambio = aP0_SDT_FaturaIntercambio;
         this.AV12Filename = "" ;
         this.AV9ErrorCode = 0 ;
         this.AV10ErrorDsc = "" ;
         initialize();
         ExecutePrivate();
         aP0_SDT_FaturaIntercambio=this.AV19SDT_FaturaIntercambio;
         aP1_Filename=this.AV12Filename;
         aP2_ErrorCode=this.AV9ErrorCode;
         aP3_ErrorDsc=this.AV10ErrorDsc;
      }

      /// <summary>
      /// Behaves like execute, but returns the error description as the method result instead of
      /// through a fourth out argument.
      /// </summary>
      public string executeUdp( ref SdtSDT_FaturaIntercambio aP0_SDT_FaturaIntercambio ,
                                out string aP1_Filename ,
                                out short aP2_ErrorCode )
      {
         execute(ref aP0_SDT_FaturaIntercambio, out aP1_Filename, out aP2_ErrorCode, out aP3_ErrorDsc);
         return AV10ErrorDsc ;
      }

      /// <summary>
      /// Goes through SubmitImpl instead of calling initialize and ExecutePrivate directly. The
      /// outputs copy whatever the fields hold when SubmitImpl returns.
      /// </summary>
      public void executeSubmit( ref SdtSDT_FaturaIntercambio aP0_SDT_FaturaIntercambio ,
                                 out string aP1_Filename ,
                                 out short aP2_ErrorCode ,
                                 out string aP3_ErrorDsc )
      {
         this.AV19SDT_FaturaIntercambio = aP0_SDT_FaturaIntercambio;
         this.AV12Filename = "" ;
         this.AV9ErrorCode = 0 ;
         this.AV10ErrorDsc = "" ;
         SubmitImpl();
         aP0_SDT_FaturaIntercambio=this.AV19SDT_FaturaIntercambio;
         aP1_Filename=this.AV12Filename;
         aP2_ErrorCode=this.AV9ErrorCode;
         aP3_ErrorDsc=this.AV10ErrorDsc;
      }

      protected override void ExecutePrivate( )
      {
         // Reset here so that a reused instance does not report an earlier run's error.
         AV9ErrorCode = 0;
         AV10ErrorDsc = "";
         GXt_char1 = AV11Diretorio;
         // pnuc027 is called with argument 2 to obtain the directory. The result is concatenated
         // directly with the file name, so it must already end with a path separator.
         new pnuc027(context ).execute( 2, out  GXt_char1) ;
         AV11Diretorio = GXt_char1;
         AV14mes = AV19SDT_FaturaIntercambio.gxTpr_Mes;
         AV13ano = AV19SDT_FaturaIntercambio.gxTpr_Ano;
         // Str with width 2 and no decimals, then Trim, gives the month unpadded: mes 3 becomes
         // "3", not "03". The year uses width 4. One file name therefore exists per month/year
         // pair, and rerunning the same period targets the same file.
         AV12Filename = "factura_intercambio_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV14mes), 2, 0)) + "_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV13ano), 4, 0)) + ".xlsx";
         // Success or failure of the open is read from ErrCode immediately afterwards.
         AV15ExcelDocument.Open(AV11Diretorio+AV12Filename);
         if ( AV15ExcelDocument.ErrCode != 0 )
         {
            // Code 197 is turned into text by pcfe025. The full path, the document's own error
            // code and its description are then appended, so the logged message identifies which
            // file failed and why.
            AV9ErrorCode = 197;
            GXt_char1 = AV10ErrorDsc;
            new pcfe025(context ).execute(  AV9ErrorCode,  0, out  GXt_char1) ;
            AV10ErrorDsc = GXt_char1;
            AV10ErrorDsc = AV10ErrorDsc + " [" + AV11Diretorio + AV12Filename + "]";
            AV10ErrorDsc = AV10ErrorDsc + " [" + StringUtil.Trim( StringUtil.Str( AV15ExcelDocument.ErrCode, 10, 2)) + " - " + AV15ExcelDocument.ErrDescription + "]";
            // Logs the composed error before leaving. The caller still receives the filename and
            // both error outputs.
            S121 ();
            if (returnInSub) { cleanup(); return; }
            cleanup();
            if (true) return;
         }
         // Any existing content is cleared before writing, because the file name can repeat for
         // the same period.
         AV15ExcelDocument.Clear();
         AV15ExcelDocument.AutoFit = 1;
         // Resulting layout: title on row 1, MES/AÑO headers on row 2, their values on row 3, item
         // headers on row 5 (row 3 plus 2 leaves row 4 blank), and items from row 6 on.
         AV16WorkingRow = 1;
         AV17WorkingCol = 1;
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV15ExcelDocument.get_Cells(AV16WorkingRow, AV17WorkingCol, 1, 1).Text = "FACTURACIÓN INTERCAMBIO";
         AV17WorkingCol = (long)(AV17WorkingCol+1);
         AV16WorkingRow = (long)(AV16WorkingRow+1);
         AV17WorkingCol = 1;
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV15ExcelDocument.get_Cells(AV16WorkingRow, AV17WorkingCol, 1, 1).Text = "MES";
         AV17WorkingCol = (long)(AV17WorkingCol+1);
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV15ExcelDocument.get_Cells(AV16WorkingRow, AV17WorkingCol, 1, 1).Text = "AÑO";
         AV17WorkingCol = (long)(AV17WorkingCol+1);
         AV16WorkingRow = (long)(AV16WorkingRow+1);
         // Month and year go to fixed columns 1 and 2 without S111, so they keep the default
         // style. The month is written as its domain description, not as a number.
         AV15ExcelDocument.get_Cells(AV16WorkingRow, 1, 1, 1).Text = gxdomainmonth.getDescription(context,AV14mes);
         AV15ExcelDocument.get_Cells(AV16WorkingRow, 2, 1, 1).Text = StringUtil.Trim( StringUtil.Str( (decimal)(AV13ano), 4, 0));
         AV16WorkingRow = (long)(AV16WorkingRow+2);
         AV17WorkingCol = 1;
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV15ExcelDocument.get_Cells(AV16WorkingRow, AV17WorkingCol, 1, 1).Text = "Socio";
         AV17WorkingCol = (long)(AV17WorkingCol+1);
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV15ExcelDocument.get_Cells(AV16WorkingRow, AV17WorkingCol, 1, 1).Text = "Nro. Doc.";
         AV17WorkingCol = (long)(AV17WorkingCol+1);
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV15ExcelDocument.get_Cells(AV16WorkingRow, AV17WorkingCol, 1, 1).Text = "Cantidad Envio";
         AV17WorkingCol = (long)(AV17WorkingCol+1);
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV15ExcelDocument.get_Cells(AV16WorkingRow, AV17WorkingCol, 1, 1).Text = "Cantidad Recibo";
         AV17WorkingCol = (long)(AV17WorkingCol+1);
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV15ExcelDocument.get_Cells(AV16WorkingRow, AV17WorkingCol, 1, 1).Text = "Total";
         AV17WorkingCol = (long)(AV17WorkingCol+1);
         AV16WorkingRow = (long)(AV16WorkingRow+1);
         // With an empty item collection, a single message row is written under the headers
         // instead of data.
         if ( AV19SDT_FaturaIntercambio.gxTpr_Itens.Count == 0 )
         {
            AV17WorkingCol = 1;
            AV15ExcelDocument.get_Cells(AV16WorkingRow, AV17WorkingCol, 1, 1).Text = "Ningún registro encontrado en el filtro";
         }
         else
         {
            // The collection is 1-based, so the loop runs from 1 through Count inclusive.
            AV20GXV1 = 1;
            while ( AV20GXV1 <= AV19SDT_FaturaIntercambio.gxTpr_Itens.Count )
            {
               AV18item = ((SdtSDT_FaturaIntercambio_Item)AV19SDT_FaturaIntercambio.gxTpr_Itens.Item(AV20GXV1));
               AV17WorkingCol = 1;
               // Partner name and document number are written as text. The three quantities are
               // written through Number so that they become numeric cells.
               AV15ExcelDocument.get_Cells(AV16WorkingRow, AV17WorkingCol, 1, 1).Text = AV18item.gxTpr_Parceironome;
               AV17WorkingCol = (long)(AV17WorkingCol+1);
               AV15ExcelDocument.get_Cells(AV16WorkingRow, AV17WorkingCol, 1, 1).Text = AV18item.gxTpr_Ruc;
               AV17WorkingCol = (long)(AV17WorkingCol+1);
               AV15ExcelDocument.get_Cells(AV16WorkingRow, AV17WorkingCol, 1, 1).Number = (double)(AV18item.gxTpr_Qtdemitidos);
               AV17WorkingCol = (long)(AV17WorkingCol+1);
               AV15ExcelDocument.get_Cells(AV16WorkingRow, AV17WorkingCol, 1, 1).Number = (double)(AV18item.gxTpr_Qtdrecebidos);
               AV17WorkingCol = (long)(AV17WorkingCol+1);
               AV15ExcelDocument.get_Cells(AV16WorkingRow, AV17WorkingCol, 1, 1).Number = (double)(AV18item.gxTpr_Qtdtotal);
               AV17WorkingCol = (long)(AV17WorkingCol+1);
               // Each item moves down one row, and the column is reset to 1 at the start of the
               // next pass.
               AV16WorkingRow = (long)(AV16WorkingRow+1);
               AV20GXV1 = (int)(AV20GXV1+1);
            }
         }
         // The save result becomes the output, so an ErrCode of 0 here is the success case,
         // matching the check after Open. Unlike an open failure, this path does not call S121.
         AV15ExcelDocument.Save();
         AV9ErrorCode = AV15ExcelDocument.ErrCode;
         AV10ErrorDsc = AV15ExcelDocument.ErrDescription;
         cleanup();
      }

      /// <summary>
      /// Makes the cell at the current row and column bold at size 13. Callers invoke it just
      /// before writing a header cell, so only headers are styled.
      /// </summary>
      protected void S111( )
      {
         returnInSub = false;
         AV15ExcelDocument.get_Cells(AV16WorkingRow, AV17WorkingCol, 1, 1).Bold = 1;
         AV15ExcelDocument.get_Cells(AV16WorkingRow, AV17WorkingCol, 1, 1).Size = 13;
      }

      /// <summary>
      /// Sends the current error code, the description and the program name to plog004, together
      /// with the fixed arguments 0, 13 and 1.
      /// </summary>
      protected void S121( )
      {
         returnInSub = false;
         new plog004(context ).execute(  0,  13,  AV9ErrorCode,  AV10ErrorDsc,  AV21Pgmname,  1) ;
      }

      /// <summary>
      /// Closes cursors, and closes connections only when this instance created its own context,
      /// then ExitApp ends the procedure.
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
      /// Creates the Excel document and the item holder. The program name RNUC018 set here is what
      /// S121 passes to the log.
      /// </summary>
      public override void initialize( )
      {
         AV12Filename = "";
         AV10ErrorDsc = "";
         AV11Diretorio = "";
         AV15ExcelDocument = new ExcelDocumentI();
         GXt_char1 = "";
         AV18item = new SdtSDT_FaturaIntercambio_Item(context);
         AV21Pgmname = "";
         /* GeneXus formulas. */
         AV21Pgmname = "RNUC018";
      }

      private short AV9ErrorCode ;
      private short AV14mes ;
      private short AV13ano ;
      private int AV20GXV1 ;
      private long AV16WorkingRow ;
      private long AV17WorkingCol ;
      private string GXt_char1 ;
      private string AV21Pgmname ;
      private bool returnInSub ;
      private string AV12Filename ;
      private string AV10ErrorDsc ;
      private string AV11Diretorio ;
      private ExcelDocumentI AV15ExcelDocument ;
      private SdtSDT_FaturaIntercambio AV19SDT_FaturaIntercambio ;
      private SdtSDT_FaturaIntercambio aP0_SDT_FaturaIntercambio ;
      private SdtSDT_FaturaIntercambio_Item AV18item ;
      private string aP1_Filename ;
      private short aP2_ErrorCode ;
      private string aP3_ErrorDsc ;
   }

}
