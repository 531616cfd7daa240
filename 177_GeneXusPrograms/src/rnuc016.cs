/*
 * Builds a one-row billing spreadsheet for a given year, month and partner. ExecutePrivate gets a
 * target directory from pnuc027, deletes any file already at the target path, and opens an Excel
 * document. It then calls S111, which reads every matching record from cursor 0, decrypts each
 * record's origin code and quantity with pnuc397, and adds the quantity into per-origin counters
 * kept in fields. S111 ends by calling S121, which reads the partner's name from cursor 1.
 * ExecutePrivate then writes a bold header row and one data row from those fields, saves, and
 * returns the document's error state through the execute outputs, with cleanup run on every exit
 * path.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Office;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using System;
using System.Runtime.CompilerServices;

namespace GeneXus.Programs
{
   /// <summary>
   /// Subroutines S111, S121 and S141 take no parameters and share state only through the fields
   /// declared below. Each one sets returnInSub to false on entry.
   /// </summary>
   public class rnuc016 : GXProcedure
   {
      /// <summary>
      /// Used when the procedure runs standalone. It creates and owns its context, loads the data
      /// stores and sets IsMain, so cleanup closes the connections at the end.
      /// </summary>
      public rnuc016( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Used when another program calls this one. It reuses the caller's context and leaves IsMain
      /// false, so cleanup does not close connections the caller still needs.
      /// </summary>
      public rnuc016( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Synchronous entry point. Inputs are copied into fields and the outputs are reset before
      /// the run. The out parameters are copied from the fields afterwards, so when Open fails they
      /// carry code 197 and its message.
      /// </summary>
      public void execute( short aP0_BilIntAno ,
                           short aP1_BilIntMes ,
                           string aP2_BilIntParceiro ,
                           out short aP3_ErrorCode ,
                           out string aP4_ErrorDsc ,
                           out string aP5_Diretorio ,
                           out string aP6_Filename )
      {
         this.AV37BilIntAno = aP0_BilIntAno;
         this.AV38BilIntMes = aP1_BilIntMes;
         this.AV36BilIntParceiro = aP2_BilIntParceiro;
         this.AV10ErrorCode = 0 ;
         this.AV11ErrorDsc = "" ;
         this.AV8Diretorio = "" ;
         this.AV13Filename = "" ;
         // initialize must run before ExecutePrivate, because it creates the file, Excel document
         // and data-store provider that ExecutePrivate uses.
         initialize();
         ExecutePrivate();
         aP3_ErrorCode=this.AV10ErrorCode;
         aP4_ErrorDsc=this.AV11ErrorDsc;
         aP5_Diretorio=this.AV8Diretorio;
         aP6_Filename=this.AV13Filename;
      }

      /// <summary>
      /// Performs the same run as execute, but returns the file name as the method's value instead
      /// of an out parameter. The file-name out slot passed to execute is the class field
      /// aP6_Filename.
      /// </summary>
      public string executeUdp( short aP0_BilIntAno ,
                                short aP1_BilIntMes ,
                                string aP2_BilIntParceiro ,
                                out short aP3_ErrorCode ,
                                out string aP4_ErrorDsc ,
                                out string aP5_Diretorio )
      {
         execute(aP0_BilIntAno, aP1_BilIntMes, aP2_BilIntParceiro, out aP3_ErrorCode, out aP4_ErrorDsc, out aP5_Diretorio, out aP6_Filename);
         return AV13Filename ;
      }

      /// <summary>
      /// Hands the run to SubmitImpl instead of calling initialize and ExecutePrivate directly. The
      /// out parameters receive whatever the fields hold when SubmitImpl returns.
      /// </summary>
      public void executeSubmit( short aP0_BilIntAno ,
                                 short aP1_BilIntMes ,
                                 string aP2_BilIntParceiro ,
                                 out short aP3_ErrorCode ,
                                 out string aP4_ErrorDsc ,
                                 out string aP5_Diretorio ,
                                 out string aP6_Filename )
      {
         this.AV37BilIntAno = aP0_BilIntAno;
         this.AV38BilIntMes = aP1_BilIntMes;
         this.AV36BilIntParceiro = aP2_BilIntParceiro;
         this.AV10ErrorCode = 0 ;
         this.AV11ErrorDsc = "" ;
         this.AV8Diretorio = "" ;
         this.AV13Filename = "" ;
         SubmitImpl();
         aP3_ErrorCode=this.AV10ErrorCode;
         aP4_ErrorDsc=this.AV11ErrorDsc;
         aP5_Diretorio=this.AV8Diretorio;
         aP6_Filename=this.AV13Filename;
      }

      /// <summary>
      /// The sheet has a fixed 16-column layout. Row 1 holds the headers, and row 2 holds the year,
      /// month name, partner name, partner key, document number and eleven counters.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         AV10ErrorCode = 0 ;
         AV11ErrorDsc = "" ;
         AV13Filename = "Relatorio Facturacion Intercambio";
         // The title becomes the file name: it is lowered and its spaces are replaced with
         // underscores, giving relatorio_facturacion_intercambio. No extension is added here.
         AV13Filename = StringUtil.StringReplace( StringUtil.Lower( AV13Filename), " ", "_");
         GXt_char1 = AV8Diretorio;
         // pnuc027 is called with argument 2, and its output is used as the directory. The file
         // path below is the plain concatenation of that directory and the file name, with no
         // separator inserted between them.
         new pnuc027(context ).execute(  2, out  GXt_char1) ;
         AV8Diretorio = GXt_char1;
         AV32File.Source = AV8Diretorio+AV13Filename;
         // Any file already at the same path is deleted before Open, so an earlier run's file is
         // not reopened.
         if ( AV32File.Exists( ) )
         {
            AV32File.Delete();
         }
         AV12ExcelDocument.Open(AV8Diretorio+AV13Filename);
         // A nonzero ErrCode after Open ends the run before any data is read, leaving the outputs
         // with code 197 and an extended message.
         if ( AV12ExcelDocument.ErrCode != 0 )
         {
            AV10ErrorCode = 197 ;
            GXt_char1 = AV11ErrorDsc;
            new pcfe025(context ).execute(  AV10ErrorCode,  0, out  GXt_char1) ;
            AV11ErrorDsc = GXt_char1;
            // The message that pcfe025 returns for code 197 is extended with the path in brackets.
            // It is then extended with the document's own code and description; Str with 2
            // decimals and Trim turn a code of 5 into "5.00".
            AV11ErrorDsc = AV11ErrorDsc+" ["+AV8Diretorio+AV13Filename+"]" ;
            AV11ErrorDsc = AV11ErrorDsc+" ["+StringUtil.Trim( StringUtil.Str( (decimal)(AV12ExcelDocument.ErrCode), 10, 2))+" - "+AV12ExcelDocument.ErrDescription+"]";
            this.cleanup();
            if (true) return;
         }
         else
         {
            /* Execute user subroutine: 'CABECALHO' */
            S111 ();
            // By this point S111 has already filled every counter and the partner name, before the
            // sheet is written. Every subroutine call here is followed by this same returnInSub
            // check, which ends the run through cleanup.
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            // The document is cleared after the data has been read, so the sheet is empty before
            // the rows are written. The sheet is renamed from the program description set in
            // initialize.
            AV12ExcelDocument.Clear();
            AV12ExcelDocument.AutoFit = 1;
            AV12ExcelDocument.RenameSheet(AV58Pgmdesc);
            // Row and column are 1-based. For each header cell, S141 styles the current position
            // before the text is written, and then the column advances by one.
            AV16WorkingRow = 1;
            AV15WorkingCol = 1;
            /* Execute user subroutine: 'ESTILOCELULA' */
            S141 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Text = "Año";
            AV15WorkingCol = (long)(AV15WorkingCol+1);
            /* Execute user subroutine: 'ESTILOCELULA' */
            S141 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Text = "Mes";
            AV15WorkingCol = (long)(AV15WorkingCol+1);
            /* Execute user subroutine: 'ESTILOCELULA' */
            S141 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Text = "Nombre del Socio";
            AV15WorkingCol = (long)(AV15WorkingCol+1);
            /* Execute user subroutine: 'ESTILOCELULA' */
            S141 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Text = "Clave de Socio";
            AV15WorkingCol = (long)(AV15WorkingCol+1);
            /* Execute user subroutine: 'ESTILOCELULA' */
            S141 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Text = "Nro. Doc.";
            AV15WorkingCol = (long)(AV15WorkingCol+1);
            /* Execute user subroutine: 'ESTILOCELULA' */
            S141 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            // Columns 6 to 9 hold the sent counts and columns 10 to 13 the received counts, in the
            // same order the data row writes them below.
            AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Text = "Env. CFE Entre Empresas";
            AV15WorkingCol = (long)(AV15WorkingCol+1);
            /* Execute user subroutine: 'ESTILOCELULA' */
            S141 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Text = "Env. Anulación";
            AV15WorkingCol = (long)(AV15WorkingCol+1);
            /* Execute user subroutine: 'ESTILOCELULA' */
            S141 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            // Column 8 receives the origin D counter and column 9 the origin C counter. Header and
            // value order therefore agree, even though the letters appear in reverse order.
            AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Text = "Env. Acuse de Comprobantes";
            AV15WorkingCol = (long)(AV15WorkingCol+1);
            /* Execute user subroutine: 'ESTILOCELULA' */
            S141 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Text = "Env. Acuse de Recibo";
            AV15WorkingCol = (long)(AV15WorkingCol+1);
            /* Execute user subroutine: 'ESTILOCELULA' */
            S141 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Text = "Rec. CFE Entre Empresas";
            AV15WorkingCol = (long)(AV15WorkingCol+1);
            /* Execute user subroutine: 'ESTILOCELULA' */
            S141 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Text = "Rec. Anulación";
            AV15WorkingCol = (long)(AV15WorkingCol+1);
            /* Execute user subroutine: 'ESTILOCELULA' */
            S141 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Text = "Rec. Acuse de Comprobantes";
            AV15WorkingCol = (long)(AV15WorkingCol+1);
            /* Execute user subroutine: 'ESTILOCELULA' */
            S141 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Text = "Rec. Acuse de Recibo";
            AV15WorkingCol = (long)(AV15WorkingCol+1);
            /* Execute user subroutine: 'ESTILOCELULA' */
            S141 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            // Columns 14 to 16 take the sent total, the received total and the grand total.
            AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Text = "Cantidad Envio";
            AV15WorkingCol = (long)(AV15WorkingCol+1);
            /* Execute user subroutine: 'ESTILOCELULA' */
            S141 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Text = "Cantidad Recibo";
            AV15WorkingCol = (long)(AV15WorkingCol+1);
            /* Execute user subroutine: 'ESTILOCELULA' */
            S141 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Text = "Total";
            AV15WorkingCol = (long)(AV15WorkingCol+1);
            // Moving to row 2 and resetting to column 1 starts the single data row. Unlike the
            // header cells, these cells get no styling.
            AV16WorkingRow = (long)(AV16WorkingRow+1);
            AV15WorkingCol = 1;
            // The year and the counters are written as numbers, while the month, names and keys
            // are written as text.
            AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Number = AV37BilIntAno;
            AV15WorkingCol = (long)(AV15WorkingCol+1);
            // The month is shown as its description from the month domain, not as its number.
            AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Text = gxdomainmonth.getDescription(context,AV38BilIntMes);
            AV15WorkingCol = (long)(AV15WorkingCol+1);
            AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Text = AV57SocRazaoSocial;
            AV15WorkingCol = (long)(AV15WorkingCol+1);
            AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Text = AV36BilIntParceiro;
            AV15WorkingCol = (long)(AV15WorkingCol+1);
            // Only the RUC from the last row read by S111 is shown. When no rows match, it stays
            // empty and all counters stay zero.
            AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Text = AV39BilIntRUC;
            AV15WorkingCol = (long)(AV15WorkingCol+1);
            AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Number = AV46QtdEmitidoEntreEmpresas;
            AV15WorkingCol = (long)(AV15WorkingCol+1);
            AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Number = AV47QtdEmitidoAcuseAnulacao;
            AV15WorkingCol = (long)(AV15WorkingCol+1);
            AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Number = AV49QtdEmitidoAcuseComprovante;
            AV15WorkingCol = (long)(AV15WorkingCol+1);
            AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Number = AV48QtdEmitidoAcuseRecibo;
            AV15WorkingCol = (long)(AV15WorkingCol+1);
            AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Number = AV50QtdRecebidoEntreEmpresas;
            AV15WorkingCol = (long)(AV15WorkingCol+1);
            AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Number = AV51QtdRecebidoAcuseAnulacao;
            AV15WorkingCol = (long)(AV15WorkingCol+1);
            AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Number = AV53QtdRecebidoAcuseComprovante;
            AV15WorkingCol = (long)(AV15WorkingCol+1);
            AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Number = AV52QtdRecebidoAcuseRecibo;
            AV15WorkingCol = (long)(AV15WorkingCol+1);
            AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Number = AV45QtdEmitidos;
            AV15WorkingCol = (long)(AV15WorkingCol+1);
            AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Number = AV54QtdRecebido;
            AV15WorkingCol = (long)(AV15WorkingCol+1);
            AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Number = AV55QtdTotal;
            AV15WorkingCol = (long)(AV15WorkingCol+1);
            // After Save, the document's ErrCode and ErrDescription replace the values set at the
            // start, so the caller sees the save's error state.
            AV12ExcelDocument.Save();
            AV10ErrorCode = AV12ExcelDocument.ErrCode;
            AV11ErrorDsc = AV12ExcelDocument.ErrDescription;
         }
         // cleanup also runs on the success path, after Save.
         this.cleanup();
      }

      /// <summary>
      /// Reads every record for the given year, month and partner. Each decrypted quantity is added
      /// to one category counter and/or one side total; nothing is written to the sheet here.
      /// </summary>
      protected void S111( )
      {
         /* 'CABECALHO' Routine */
         returnInSub = false;
         /* Using cursor P01K82 */
         pr_default.execute(0, new Object[] {AV37BilIntAno, AV38BilIntMes, AV36BilIntParceiro});
         // The loop reads until the cursor reports status 101, the end of its rows. Each pass
         // copies the current row out of the one-element buffers filled by the provider.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A2354BilIntAno = P01K82_A2354BilIntAno[0];
            A2355BilIntMes = P01K82_A2355BilIntMes[0];
            A2349BilIntParceiro = P01K82_A2349BilIntParceiro[0];
            A2350BilIntRUC = P01K82_A2350BilIntRUC[0];
            A2357BilIntOrigem = P01K82_A2357BilIntOrigem[0];
            A2356BilIntSalt = P01K82_A2356BilIntSalt[0];
            A2358BilIntQtd = P01K82_A2358BilIntQtd[0];
            A2351BilIntTipoDorravia = P01K82_A2351BilIntTipoDorravia[0];
            A2359BilIntSequencial = P01K82_A2359BilIntSequencial[0];
            AV40BilIntTipoDorravia = A2351BilIntTipoDorravia;
            AV39BilIntRUC = A2350BilIntRUC;
            AV41DecryptedValue = "";
            // The origin and the quantity are each decrypted with the same per-row salt, read from
            // the same record.
            new pnuc397(context ).gxep_sdecrypt(  A2356BilIntSalt,  A2357BilIntOrigem, out  AV41DecryptedValue, out  AV44isDadosIntegros) ;
            AV42BilIntOrigem = AV41DecryptedValue;
            AV41DecryptedValue = "";
            AV43auxNumeric = 0;
            new pnuc397(context ).gxep_sdecrypt(  A2356BilIntSalt,  A2358BilIntQtd, out  AV41DecryptedValue, out  AV44isDadosIntegros) ;
            // The quantity text is parsed with "." as the decimal separator. The cast to long
            // drops any fraction, so "12.7" adds 12.
            AV43auxNumeric = (long)(Math.Round( NumberUtil.Val( AV41DecryptedValue, "."), 18, MidpointRounding.ToEven));
            if ( StringUtil.StrCmp(AV42BilIntOrigem, "A") == 0 )
            {
               AV46QtdEmitidoEntreEmpresas = (long)(AV46QtdEmitidoEntreEmpresas+AV43auxNumeric);
               AV45QtdEmitidos = (long)(AV45QtdEmitidos+AV43auxNumeric);
            }
            else if ( StringUtil.StrCmp(AV42BilIntOrigem, "B") == 0 )
            {
               AV47QtdEmitidoAcuseAnulacao = (long)(AV47QtdEmitidoAcuseAnulacao+AV43auxNumeric);
               AV45QtdEmitidos = (long)(AV45QtdEmitidos+AV43auxNumeric);
            }
            else if ( StringUtil.StrCmp(AV42BilIntOrigem, "C") == 0 )
            {
               AV48QtdEmitidoAcuseRecibo = (long)(AV48QtdEmitidoAcuseRecibo+AV43auxNumeric);
               AV45QtdEmitidos = (long)(AV45QtdEmitidos+AV43auxNumeric);
            }
            else if ( StringUtil.StrCmp(AV42BilIntOrigem, "D") == 0 )
            {
               AV49QtdEmitidoAcuseComprovante = (long)(AV49QtdEmitidoAcuseComprovante+AV43auxNumeric);
               AV45QtdEmitidos = (long)(AV45QtdEmitidos+AV43auxNumeric);
            }
            else if ( StringUtil.StrCmp(AV42BilIntOrigem, "F") == 0 )
            {
               AV50QtdRecebidoEntreEmpresas = (long)(AV50QtdRecebidoEntreEmpresas+AV43auxNumeric);
               AV54QtdRecebido = (long)(AV54QtdRecebido+AV43auxNumeric);
            }
            else if ( StringUtil.StrCmp(AV42BilIntOrigem, "G") == 0 )
            {
               AV51QtdRecebidoAcuseAnulacao = (long)(AV51QtdRecebidoAcuseAnulacao+AV43auxNumeric);
               AV54QtdRecebido = (long)(AV54QtdRecebido+AV43auxNumeric);
            }
            else if ( StringUtil.StrCmp(AV42BilIntOrigem, "H") == 0 )
            {
               AV52QtdRecebidoAcuseRecibo = (long)(AV52QtdRecebidoAcuseRecibo+AV43auxNumeric);
               AV54QtdRecebido = (long)(AV54QtdRecebido+AV43auxNumeric);
            }
            else if ( StringUtil.StrCmp(AV42BilIntOrigem, "I") == 0 )
            {
               AV53QtdRecebidoAcuseComprovante = (long)(AV53QtdRecebidoAcuseComprovante+AV43auxNumeric);
               AV54QtdRecebido = (long)(AV54QtdRecebido+AV43auxNumeric);
            }
            else if ( StringUtil.StrCmp(AV42BilIntOrigem, "E") == 0 )
            {
               AV45QtdEmitidos = (long)(AV45QtdEmitidos+AV43auxNumeric);
            }
            else if ( StringUtil.StrCmp(AV42BilIntOrigem, "R") == 0 )
            {
               AV54QtdRecebido = (long)(AV54QtdRecebido+AV43auxNumeric);
            }
            else
            {
               AV54QtdRecebido = (long)(AV54QtdRecebido+AV43auxNumeric);
            }
            // readNext advances to the next row, and its status is checked again at the top of the
            // loop.
            pr_default.readNext(0);
         }
         // Cursor 0 is closed before the grand total is formed as sent plus received; for example,
         // 10 sent and 4 received give 14.
         pr_default.close(0);
         AV55QtdTotal = (long)(AV45QtdEmitidos+AV54QtdRecebido);
         /* Execute user subroutine: 'RAZAO SOCIAL' */
         S121 ();
         // Passes an early-exit request from S121 up to ExecutePrivate.
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Takes the partner name from the first row that cursor 1 returns for the partner key; the
      /// break stops the loop after one row. With no rows, AV57SocRazaoSocial keeps its earlier
      /// value, which is empty after initialize.
      /// </summary>
      protected void S121( )
      {
         /* 'RAZAO SOCIAL' Routine */
         returnInSub = false;
         /* Using cursor P01K83 */
         pr_default.execute(1, new Object[] {AV36BilIntParceiro});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A1575SocClaveSocio = P01K83_A1575SocClaveSocio[0];
            A1577SocRazaoSocial = P01K83_A1577SocRazaoSocial[0];
            A1574SocSequencial = P01K83_A1574SocSequencial[0];
            AV57SocRazaoSocial = A1577SocRazaoSocial;
            if (true) break;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Styles the cell at the current row and column bold at size 13, one point larger than S141.
      /// </summary>
      protected void S131( )
      {
         /* 'TITULODECABECALHO' Routine */
         returnInSub = false;
         AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Bold = 1;
         AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Size = 13;
      }

      /// <summary>
      /// Styles the cell at the current row and column bold at size 11. It reads AV16WorkingRow and
      /// AV15WorkingCol, so it must run before the column counter advances.
      /// </summary>
      protected void S141( )
      {
         /* 'ESTILOCELULA' Routine */
         returnInSub = false;
         AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Bold = 1;
         AV12ExcelDocument.get_Cells((int)(AV16WorkingRow), (int)(AV15WorkingCol), 1, 1).Size = 11;
      }

      /// <summary>
      /// Closes this program's cursors, and closes connections only when this instance owns the
      /// context. It then calls ExitApp; every exit path of ExecutePrivate ends here.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      /// <summary>
      /// Creates the file and Excel objects and the one-element arrays that receive each cursor
      /// row. The groups passed to DataStoreProvider are in cursor order, so cursor 0 fills the
      /// P01K82 arrays and cursor 1 fills the P01K83 arrays.
      /// </summary>
      public override void initialize( )
      {
         AV11ErrorDsc = "";
         AV8Diretorio = "";
         AV13Filename = "";
         // The GxFile object is created with the context's physical path.
         AV32File = new GxFile( context.GetPhysicalPath());
         AV12ExcelDocument = new ExcelDocumentI();
         GXt_char1 = "";
         AV58Pgmdesc = "";
         AV57SocRazaoSocial = "";
         AV39BilIntRUC = "";
         P01K82_A2354BilIntAno = new short[1] ;
         P01K82_A2355BilIntMes = new short[1] ;
         P01K82_A2349BilIntParceiro = new string[] {""} ;
         P01K82_A2350BilIntRUC = new string[] {""} ;
         P01K82_A2357BilIntOrigem = new string[] {""} ;
         P01K82_A2356BilIntSalt = new string[] {""} ;
         P01K82_A2358BilIntQtd = new string[] {""} ;
         P01K82_A2351BilIntTipoDorravia = new short[1] ;
         P01K82_A2359BilIntSequencial = new long[1] ;
         A2349BilIntParceiro = "";
         A2350BilIntRUC = "";
         A2357BilIntOrigem = "";
         A2356BilIntSalt = "";
         A2358BilIntQtd = "";
         AV41DecryptedValue = "";
         AV42BilIntOrigem = "";
         P01K83_A1575SocClaveSocio = new string[] {""} ;
         P01K83_A1577SocRazaoSocial = new string[] {""} ;
         P01K83_A1574SocSequencial = new long[1] ;
         A1575SocClaveSocio = "";
         A1577SocRazaoSocial = "";
         pr_default = new DataStoreProvider(context, new rnuc016__default(),
            new Object[][] {
                new Object[] {
               P01K82_A2354BilIntAno, P01K82_A2355BilIntMes, P01K82_A2349BilIntParceiro, P01K82_A2350BilIntRUC, P01K82_A2357BilIntOrigem, P01K82_A2356BilIntSalt, P01K82_A2358BilIntQtd, P01K82_A2351BilIntTipoDorravia, P01K82_A2359BilIntSequencial
               }
               , new Object[] {
               P01K83_A1575SocClaveSocio, P01K83_A1577SocRazaoSocial, P01K83_A1574SocSequencial
               }
            }
         );
         // AV58Pgmdesc becomes the sheet name in ExecutePrivate.
         AV58Pgmdesc = "Relatorio Facturacion Intercambio";
         /* GeneXus formulas. */
         AV58Pgmdesc = "Relatorio Facturacion Intercambio";
      }

      /// <summary>
      /// Year and month of the period; they are used as cursor 0 parameters and are written to the
      /// data row.
      /// </summary>
      private short AV37BilIntAno ;
      private short AV38BilIntMes ;
      private short AV10ErrorCode ;
      private short A2354BilIntAno ;
      private short A2355BilIntMes ;
      private short A2351BilIntTipoDorravia ;
      private short AV40BilIntTipoDorravia ;
      /// <summary>
      /// Current 1-based cell position, advanced by ExecutePrivate and read by S141 and S131.
      /// </summary>
      private long AV16WorkingRow ;
      private long AV15WorkingCol ;
      /// <summary>
      /// Category counters filled by S111 and written to columns 6 to 13. As fields, they start at
      /// zero on a new instance.
      /// </summary>
      private long AV46QtdEmitidoEntreEmpresas ;
      private long AV47QtdEmitidoAcuseAnulacao ;
      private long AV49QtdEmitidoAcuseComprovante ;
      private long AV48QtdEmitidoAcuseRecibo ;
      private long AV50QtdRecebidoEntreEmpresas ;
      private long AV51QtdRecebidoAcuseAnulacao ;
      private long AV53QtdRecebidoAcuseComprovante ;
      private long AV52QtdRecebidoAcuseRecibo ;
      /// <summary>
      /// Side totals and grand total written to columns 14 to 16.
      /// </summary>
      private long AV45QtdEmitidos ;
      private long AV54QtdRecebido ;
      private long AV55QtdTotal ;
      private long A2359BilIntSequencial ;
      /// <summary>
      /// Decrypted quantity of the current row, after parsing and truncation.
      /// </summary>
      private long AV43auxNumeric ;
      private long A1574SocSequencial ;
      private string GXt_char1 ;
      private string AV58Pgmdesc ;
      private string AV39BilIntRUC ;
      private string A2350BilIntRUC ;
      /// <summary>
      /// Set to false at the start of each subroutine and checked by the caller after each call.
      /// </summary>
      private bool returnInSub ;
      private bool AV44isDadosIntegros ;
      private string AV36BilIntParceiro ;
      private string AV11ErrorDsc ;
      private string AV8Diretorio ;
      private string AV13Filename ;
      private string AV57SocRazaoSocial ;
      private string A2349BilIntParceiro ;
      private string A2357BilIntOrigem ;
      private string A2356BilIntSalt ;
      private string A2358BilIntQtd ;
      private string AV41DecryptedValue ;
      private string AV42BilIntOrigem ;
      private string A1575SocClaveSocio ;
      private string A1577SocRazaoSocial ;
      private GxFile AV32File ;
      private ExcelDocumentI AV12ExcelDocument ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers that the provider fills with the current row of cursor 0; index 0
      /// always holds that row.
      /// </summary>
      private short[] P01K82_A2354BilIntAno ;
      private short[] P01K82_A2355BilIntMes ;
      private string[] P01K82_A2349BilIntParceiro ;
      private string[] P01K82_A2350BilIntRUC ;
      private string[] P01K82_A2357BilIntOrigem ;
      private string[] P01K82_A2356BilIntSalt ;
      private string[] P01K82_A2358BilIntQtd ;
      private short[] P01K82_A2351BilIntTipoDorravia ;
      private long[] P01K82_A2359BilIntSequencial ;
      /// <summary>
      /// One-element buffers for cursor 1, which supplies the partner name.
      /// </summary>
      private string[] P01K83_A1575SocClaveSocio ;
      private string[] P01K83_A1577SocRazaoSocial ;
      private long[] P01K83_A1574SocSequencial ;
      /// <summary>
      /// Field that serves as the file-name out target when executeUdp calls execute.
      /// </summary>
      private short aP3_ErrorCode ;
      private string aP4_ErrorDsc ;
      private string aP5_Diretorio ;
      private string aP6_Filename ;
   }

}
