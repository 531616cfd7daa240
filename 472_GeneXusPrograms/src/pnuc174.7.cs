/*
 * Import one uploaded XML file and record the outcome in shared fields: a file status (3 when
 * imported, 4 on failure), success and failure counters, log entries written through S111 or S231,
 * and HTML rows appended to AV76SBTblCFE. S161 works on CFE batches in two passes. The first pass
 * checks each envelope's issuer RUC and, until some check fails, looks up each CFE in the
 * database. Only when nothing failed does the second pass stamp, send, log and count the CFEs.
 * S181 validates the XML with pcfe020, parses it with pnuc205 and passes the result to pnuc206,
 * while S221 saves the XML to a repository under a name built from its header.
 */
using System;
using GeneXus;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Reorg;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Windows;
using System.Web;
using GeneXus.Programs;
namespace GeneXus.Programs
{
   public partial class pnuc174 : GXWinProcedure
   {
      protected void S161( )
      {
         /* 'PROCESSARLOTECFEXML' Routine */
         try
         {
            // The temporary is an out argument, so pcfe119 must assign it. The copy made
            // beforehand does not feed pcfe119, and the parsed batch replaces AV35SDTImportacaoXML
            // when control returns.
            GXt_SdtSDTimportacaoXML5 = AV35SDTImportacaoXML;
            new GeneXus.Programs.pcfe119(context ).execute(  AV8EmpCodigo,  AV54XML, out  GXt_SdtSDTimportacaoXML5) ;
            AV35SDTImportacaoXML = GXt_SdtSDTimportacaoXML5;
            // An empty envelope list is treated as a failed file and goes to the error-111 branch
            // at the end of this routine.
            if ( AV35SDTImportacaoXML.gxTpr_Sdt.Count > 0 )
            {
               // The error flag is reset once per file, not once per envelope. After any envelope
               // fails, the duplicate check at the isErro test is skipped for every later
               // envelope, but the RUC check still runs for them.
               AV38isErro = false;
               // GeneXus collections are indexed from 1, so this loop visits items 1 to Count.
               AV237GXV26 = 1;
               while ( AV237GXV26 <= AV35SDTImportacaoXML.gxTpr_Sdt.Count )
               {
                  AV36SDTEnvioCFE = ((SdtSDTEnvioCFE)AV35SDTImportacaoXML.gxTpr_Sdt.Item(AV237GXV26));
                  // The duplicate lookup below uses the company code from the envelope header, not
                  // AV8EmpCodigo.
                  AV43CFEEmpCodigo = AV36SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Empcodigo;
                  // The issuer check runs per envelope, but the batch RUC and the company RUC are
                  // the same for every envelope, so a mismatch adds an error row for every
                  // envelope, whatever its branch code.
                  if ( StringUtil.StrCmp(AV35SDTImportacaoXML.gxTpr_Rucemisor, AV12EmpRuc) != 0 )
                  {
                     if ( ( StringUtil.StrCmp(AV35SDTImportacaoXML.gxTpr_Rucemisor, AV12EmpRuc) != 0 ) || ( AV36SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Empcoddgisucursal != AV37EmpCodDGISucursal ) )
                     {
                        AV197isErroImportacao = true;
                        AV38isErro = true;
                        // Message 117 is fetched as a format template, and the text of the error
                        // code set just below is inserted into it. For example, the final
                        // description is template 117 with the text of message 119 in its first
                        // placeholder.
                        GXt_char2 = AV11ErrorDsc;
                        new GeneXus.Programs.pcfe025(context ).execute(  117,  0L, out  GXt_char2) ;
                        AV11ErrorDsc = GXt_char2;
                        AV10ErrorCode = 119;
                        GXt_char2 = AV11ErrorDsc;
                        new GeneXus.Programs.pcfe025(context ).execute(  AV10ErrorCode,  0L, out  GXt_char2) ;
                        AV11ErrorDsc = StringUtil.Format( AV11ErrorDsc, GXt_char2, "", "", "", "", "", "", "", "");
                        // Each failure adds one table row with six cells: file name, three dashes
                        // for type, series and number, one dash for status, and "code -
                        // description".
                        AV76SBTblCFE.append("<tr>");
                        if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV110NomArquivoDescompactado)) )
                        {
                           AV76SBTblCFE.append("\t<td style=\"border-top: "+AV75Border+"\">"+AV110NomArquivoDescompactado+"</td>");
                        }
                        else
                        {
                           AV76SBTblCFE.append("\t<td style=\"border-top: "+AV75Border+"\">"+AV63FileName+"</td>");
                        }
                        AV76SBTblCFE.append("\t<td style=\"border-top: "+AV75Border+"border-left: "+AV75Border+"\"> - </td>");
                        AV76SBTblCFE.append("\t<td style=\"border-top: "+AV75Border+"border-left: "+AV75Border+"\"> - </td>");
                        AV76SBTblCFE.append("\t<td style=\"border-top: "+AV75Border+"border-left: "+AV75Border+"\" align=\"right\"> - </td>");
                        AV76SBTblCFE.append("\t<td style=\"border-top: "+AV75Border+"border-left: "+AV75Border+"\"> - </td>");
                        // The code is printed with width 3 and then trimmed, so 119 gives "119 - "
                        // followed by the formatted description.
                        AV76SBTblCFE.append("\t<td style=\"border-top: "+AV75Border+"border-left: "+AV75Border+"\">"+StringUtil.Trim( StringUtil.Str( (decimal)(AV10ErrorCode), 3, 0))+" - "+AV11ErrorDsc+"</td>");
                        AV76SBTblCFE.append("</tr>");
                        // AV109qtdCFEImpFalha counts error rows, so a file whose RUC differs adds
                        // one for each envelope.
                        AV109qtdCFEImpFalha = (int)(AV109qtdCFEImpFalha+1);
                     }
                  }
                  if ( ! AV38isErro )
                  {
                     AV238GXV27 = 1;
                     // Every CFE of this envelope is looked up by company, type, series and
                     // number.
                     while ( AV238GXV27 <= AV36SDTEnvioCFE.gxTpr_Cfe.Count )
                     {
                        AV39SDTEnvioCFE_CFE = ((SdtSDTEnvioCFE_CFEItem)AV36SDTEnvioCFE.gxTpr_Cfe.Item(AV238GXV27));
                        AV41CFETipo = AV39SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipocfe;
                        AV40CFESerie = AV39SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeserie;
                        AV42CFENumero = AV39SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenro;
                        /* Using cursor P00K211 */
                        pr_default.execute(9, new Object[] {AV43CFEEmpCodigo, AV41CFETipo, AV40CFESerie, AV42CFENumero});
                        // Any row found means the CFE already exists. The loop body runs at most
                        // once, because it ends with a break after recording error 902.
                        while ( (pr_default.getStatus(9) != 101) )
                        {
                           A28CFENumero = P00K211_A28CFENumero[0];
                           A27CFESerie = P00K211_A27CFESerie[0];
                           A26CFEtipo = P00K211_A26CFEtipo[0];
                           A1EmpCodigo = P00K211_A1EmpCodigo[0];
                           A29CFEStatus = P00K211_A29CFEStatus[0];
                           AV197isErroImportacao = true;
                           AV38isErro = true;
                           GXt_char2 = AV11ErrorDsc;
                           new GeneXus.Programs.pcfe025(context ).execute(  117,  0L, out  GXt_char2) ;
                           AV11ErrorDsc = GXt_char2;
                           AV10ErrorCode = 902;
                           GXt_char2 = AV11ErrorDsc;
                           new GeneXus.Programs.pcfe025(context ).execute(  AV10ErrorCode,  0L, out  GXt_char2) ;
                           AV11ErrorDsc = StringUtil.Format( AV11ErrorDsc, GXt_char2, "", "", "", "", "", "", "", "");
                           // The duplicate is logged against the CFE's own key with code 902
                           // before the table row is written.
                           new GeneXus.Programs.pcfe005(context ).execute(  AV43CFEEmpCodigo,  AV41CFETipo,  AV40CFESerie,  AV42CFENumero,  "",  "",  "",  AV213Pgmname,  15,  1,  AV10ErrorCode,  AV11ErrorDsc,  1) ;
                           AV76SBTblCFE.append("<tr>");
                           if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV110NomArquivoDescompactado)) )
                           {
                              AV76SBTblCFE.append("\t<td style=\"border-top: "+AV75Border+"\">"+AV110NomArquivoDescompactado+"</td>");
                           }
                           else
                           {
                              AV76SBTblCFE.append("\t<td style=\"border-top: "+AV75Border+"\">"+AV63FileName+"</td>");
                           }
                           AV76SBTblCFE.append("\t<td style=\"border-top: "+AV75Border+"border-left: "+AV75Border+"\">"+gxdomaintpcomprovante.getDescription(context,AV41CFETipo)+"</td>");
                           AV76SBTblCFE.append("\t<td style=\"border-top: "+AV75Border+"border-left: "+AV75Border+"\">"+StringUtil.Trim( AV40CFESerie)+"</td>");
                           // The number is formatted with width 7 and trimmed, so 42 prints as
                           // "42".
                           AV76SBTblCFE.append("\t<td style=\"border-top: "+AV75Border+"border-left: "+AV75Border+"\" align=\"right\">"+StringUtil.Trim( StringUtil.Str( (decimal)(AV42CFENumero), 7, 0))+"</td>");
                           AV76SBTblCFE.append("\t<td style=\"border-top: "+AV75Border+"border-left: "+AV75Border+"\">"+gxdomainstatuscfe.getDescription(context,A29CFEStatus)+"</td>");
                           AV76SBTblCFE.append("\t<td style=\"border-top: "+AV75Border+"border-left: "+AV75Border+"\">"+StringUtil.Trim( StringUtil.Str( (decimal)(AV10ErrorCode), 3, 0))+" - "+AV11ErrorDsc+"</td>");
                           AV76SBTblCFE.append("</tr>");
                           AV109qtdCFEImpFalha = (int)(AV109qtdCFEImpFalha+1);
                           /* Exit For each command. Update data (if necessary), close cursors & exit. */
                           if (true) break;
                           /* No code required for Cursor P00K211 */
                        }
                        // The cursor is closed after each CFE so that it can be opened again with
                        // the next key.
                        pr_default.close(9);
                        AV238GXV27 = (int)(AV238GXV27+1);
                     }
                  }
                  AV237GXV26 = (int)(AV237GXV26+1);
               }
               // The whole batch is rejected if any envelope or CFE failed. Nothing is sent, and
               // the file status becomes 4 after the log entry is written.
               if ( AV38isErro )
               {
                  AV23TipoLog = 1;
                  /* Execute user subroutine: 'ADD.LOG' */
                  S111 ();
                  // When S111 requests a return, the routine ends before the file status is set.
                  if (returnInSub) return;
                  AV80StatusImportacaoArquivo = 4;
               }
               else
               {
                  // Second pass, reached only when no check failed: each envelope is processed
                  // with a fresh return object.
                  AV240GXV28 = 1;
                  while ( AV240GXV28 <= AV35SDTImportacaoXML.gxTpr_Sdt.Count )
                  {
                     AV36SDTEnvioCFE = ((SdtSDTEnvioCFE)AV35SDTImportacaoXML.gxTpr_Sdt.Item(AV240GXV28));
                     AV44SDTEnvioCFERetorno = new SdtSDTEnvioCFERetorno(context);
                     AV241GXV29 = 1;
                     while ( AV241GXV29 <= AV36SDTEnvioCFE.gxTpr_Cfe.Count )
                     {
                        AV39SDTEnvioCFE_CFE = ((SdtSDTEnvioCFE_CFEItem)AV36SDTEnvioCFE.gxTpr_Cfe.Item(AV241GXV29));
                        // Every CFE is tagged with AV17FilSequencial before pcfe097 receives the
                        // envelope.
                        AV39SDTEnvioCFE_CFE.gxTpr_Cfefilseqorigem = AV17FilSequencial;
                        AV241GXV29 = (int)(AV241GXV29+1);
                     }
                     // pcfe097 receives the envelope and the return object by reference, so both
                     // can change before pcfe092 runs.
                     new GeneXus.Programs.pcfe097(context ).execute(  AV8EmpCodigo,  AV12EmpRuc, ref  AV36SDTEnvioCFE, ref  AV44SDTEnvioCFERetorno) ;
                     AV242GXV30 = 1;
                     while ( AV242GXV30 <= AV36SDTEnvioCFE.gxTpr_Cfe.Count )
                     {
                        AV39SDTEnvioCFE_CFE = ((SdtSDTEnvioCFE_CFEItem)AV36SDTEnvioCFE.gxTpr_Cfe.Item(AV242GXV30));
                        // Every CFE's acknowledgement status is set to 1 before the envelope is
                        // passed to pcfe092.
                        AV39SDTEnvioCFE_CFE.gxTpr_Cfestatusacuse = 1;
                        AV242GXV30 = (int)(AV242GXV30+1);
                     }
                     // pcfe092 fills the return object's Listacfe, which drives the loop below.
                     // The counters and logs follow that returned list, not the input CFE list.
                     new GeneXus.Programs.pcfe092(context ).execute(  AV48EmpFormaEnvio, ref  AV36SDTEnvioCFE, out  AV49SdtCFeLote, ref  AV44SDTEnvioCFERetorno) ;
                     AV243GXV31 = 1;
                     while ( AV243GXV31 <= AV44SDTEnvioCFERetorno.gxTpr_Listacfe.Count )
                     {
                        AV46ItemListaCFE = ((SdtSDTEnvioCFERetorno_CFE)AV44SDTEnvioCFERetorno.gxTpr_Listacfe.Item(AV243GXV31));
                        AV85CFERetorno = "¡CFE importado correctamente!";
                        // Each returned CFE is logged with code 100 and the success message.
                        new GeneXus.Programs.pcfe005(context ).execute(  AV8EmpCodigo,  AV46ItemListaCFE.gxTpr_Cfetipo,  AV46ItemListaCFE.gxTpr_Cfeserie,  AV46ItemListaCFE.gxTpr_Cfenro,  "",  "",  "",  AV213Pgmname,  15,  1,  100,  AV85CFERetorno,  3) ;
                        // The status is queried through pcfe116 only when AV199StatusDGI is 1.
                        // Otherwise the status is treated as 0, which leads to the database update
                        // below.
                        if ( AV199StatusDGI == 1 )
                        {
                           GXt_int3 = AV47CFEStatus;
                           new GeneXus.Programs.pcfe116(context ).execute(  AV12EmpRuc,  AV8EmpCodigo,  AV46ItemListaCFE.gxTpr_Cfetipo,  AV46ItemListaCFE.gxTpr_Cfeserie,  AV46ItemListaCFE.gxTpr_Cfenro, out  GXt_int3) ;
                           AV47CFEStatus = GXt_int3;
                        }
                        else
                        {
                           AV47CFEStatus = 0;
                        }
                        // A nonzero status from pcfe116 is copied onto the returned item. A zero
                        // status sets the item to 4 and also updates the stored CFE row.
                        if ( 0 != AV47CFEStatus )
                        {
                           AV46ItemListaCFE.gxTpr_Cfestatus = (short)(AV47CFEStatus);
                        }
                        else
                        {
                           AV46ItemListaCFE.gxTpr_Cfestatus = 4;
                           AV178AuxCFEEmpCodigo = AV36SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Empcodigo;
                           /* Using cursor P00K212 */
                           pr_default.execute(10, new Object[] {AV178AuxCFEEmpCodigo, AV46ItemListaCFE.gxTpr_Cfetipo, AV46ItemListaCFE.gxTpr_Cfeserie, AV46ItemListaCFE.gxTpr_Cfenro});
                           while ( (pr_default.getStatus(10) != 101) )
                           {
                              A28CFENumero = P00K212_A28CFENumero[0];
                              A27CFESerie = P00K212_A27CFESerie[0];
                              A26CFEtipo = P00K212_A26CFEtipo[0];
                              A1EmpCodigo = P00K212_A1EmpCodigo[0];
                              A29CFEStatus = P00K212_A29CFEStatus[0];
                              A1327CFEEnvIntentos = P00K212_A1327CFEEnvIntentos[0];
                              n1327CFEEnvIntentos = P00K212_n1327CFEEnvIntentos[0];
                              // The update writes status 4 and an attempt count of 15. Setting the
                              // null flag to false makes cursor 11 store 15 instead of NULL.
                              A29CFEStatus = 4;
                              A1327CFEEnvIntentos = 15;
                              n1327CFEEnvIntentos = false;
                              /* Using cursor P00K213 */
                              pr_default.execute(11, new Object[] {A29CFEStatus, n1327CFEEnvIntentos, A1327CFEEnvIntentos, A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
                              pr_default.close(11);
                              // The update is reported to the smart cache for TCFE001 so that
                              // cached reads of that table can see the new status.
                              dsDefault.SmartCacheProvider.SetUpdated("TCFE001");
                              /* Exit For each command. Update data (if necessary), close cursors & exit. */
                              if (true) break;
                              /* No code required for Cursor P00K212 */
                           }
                           pr_default.close(10);
                        }
                        if ( 0 != AV46ItemListaCFE.gxTpr_Cfemsgcod )
                        {
                           AV85CFERetorno = AV85CFERetorno+"["+StringUtil.Trim( StringUtil.Str( (decimal)(AV46ItemListaCFE.gxTpr_Cfemsgcod), 3, 0))+" - "+AV46ItemListaCFE.gxTpr_Cfemsgdsc+"]";
                        }
                        // AV82qtdCFEImportacao grows by one for each item returned by pcfe092, so
                        // a batch of three returned CFEs adds 3.
                        AV82qtdCFEImportacao = (int)(AV82qtdCFEImportacao+1);
                        AV243GXV31 = (int)(AV243GXV31+1);
                     }
                     AV240GXV28 = (int)(AV240GXV28+1);
                  }
                  // Status 3 is set only after every envelope has gone through pcfe097 and pcfe092
                  // without raising an exception.
                  AV80StatusImportacaoArquivo = 3;
               }
            }
            else
            {
               // No envelope was parsed. The failure is recorded with error 111 placed into
               // template 117, the row shows "Error" in the status cell, and the log entry is
               // written.
               AV197isErroImportacao = true;
               GXt_char2 = AV11ErrorDsc;
               new GeneXus.Programs.pcfe025(context ).execute(  117,  0L, out  GXt_char2) ;
               AV11ErrorDsc = GXt_char2;
               AV10ErrorCode = 111;
               GXt_char2 = AV11ErrorDsc;
               new GeneXus.Programs.pcfe025(context ).execute(  AV10ErrorCode,  0L, out  GXt_char2) ;
               AV11ErrorDsc = StringUtil.Format( AV11ErrorDsc, GXt_char2, "", "", "", "", "", "", "", "");
               AV76SBTblCFE.append("<tr>");
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV110NomArquivoDescompactado)) )
               {
                  AV76SBTblCFE.append("\t<td style=\"border-top: "+AV75Border+"\">"+AV110NomArquivoDescompactado+"</td>");
               }
               else
               {
                  AV76SBTblCFE.append("\t<td style=\"border-top: "+AV75Border+"\">"+AV63FileName+"</td>");
               }
               AV76SBTblCFE.append("\t<td style=\"border-top: "+AV75Border+"border-left: "+AV75Border+"\"> - </td>");
               AV76SBTblCFE.append("\t<td style=\"border-top: "+AV75Border+"border-left: "+AV75Border+"\"> - </td>");
               AV76SBTblCFE.append("\t<td style=\"border-top: "+AV75Border+"border-left: "+AV75Border+"\"> - </td>");
               AV76SBTblCFE.append("\t<td style=\"border-top: "+AV75Border+"border-left: "+AV75Border+"\">Error</td>");
               AV76SBTblCFE.append("\t<td style=\"border-top: "+AV75Border+"border-left: "+AV75Border+"\">"+StringUtil.Trim( StringUtil.Str( (decimal)(AV10ErrorCode), 3, 0))+" - "+AV11ErrorDsc+"</td>");
               AV76SBTblCFE.append("</tr>");
               AV109qtdCFEImpFalha = (int)(AV109qtdCFEImpFalha+1);
               AV23TipoLog = 1;
               AV80StatusImportacaoArquivo = 4;
               /* Execute user subroutine: 'ADD.LOG' */
               S111 ();
               if (returnInSub) return;
            }
         }
         catch ( Exception e )
         {
            // Any exception in this routine, including those raised by the called procedures, is
            // logged as code 101. The description is "Error: " followed by the exception text.
            AV11ErrorDsc = e.ToString();
            AV10ErrorCode = 101;
            AV11ErrorDsc = "Error: "+AV11ErrorDsc;
            AV23TipoLog = 1;
            /* Execute user subroutine: 'ADD.LOG' */
            S111 ();
            if (returnInSub) return;
            // The file status is set to 4 only if S111 did not request a return.
            AV80StatusImportacaoArquivo = 4;
         }
      }

      protected void S181( )
      {
         try
         {
            // pcfe020 checks the XML against AV12EmpRuc in mode 2 and returns the error code and
            // description directly into the shared error fields. Code 0 means the XML passed.
            new GeneXus.Programs.pcfe020(context ).execute(  AV12EmpRuc,  AV54XML,  2, out  AV10ErrorCode, out  AV11ErrorDsc) ;
            if ( 0 == AV10ErrorCode )
            {
               AV101ErrCodFalhaImport = 0;
               // pnuc205 parses the XML into AV102SDTTRPT001 and reports its own error code and
               // text. The code is cleared before the call so that a value left from earlier
               // cannot remain.
               new GeneXus.Programs.pnuc205(context ).execute(  AV12EmpRuc,  AV54XML, out  AV102SDTTRPT001, out  AV101ErrCodFalhaImport, out  AV97ErrFalhaImport) ;
               if ( 0 == AV101ErrCodFalhaImport )
               {
                  // pnuc206 receives the parsed structure together with the raw XML. The success
                  // counter and status 3 follow only if it returns without raising an exception.
                  new GeneXus.Programs.pnuc206(context ).execute(  AV102SDTTRPT001,  AV54XML) ;
                  AV98qtdRepDiarioImportacao = (int)(AV98qtdRepDiarioImportacao+1);
                  AV80StatusImportacaoArquivo = 3;
               }
               else
               {
                  AV197isErroImportacao = true;
                  AV38isErro = true;
                  // The parse failure is reported under message 117, with pnuc205's error text
                  // inserted into its first placeholder.
                  AV10ErrorCode = 117;
                  GXt_char2 = AV11ErrorDsc;
                  new GeneXus.Programs.pcfe025(context ).execute(  AV10ErrorCode,  0L, out  GXt_char2) ;
                  AV11ErrorDsc = GXt_char2;
                  AV11ErrorDsc = StringUtil.Format( AV11ErrorDsc, AV97ErrFalhaImport, "", "", "", "", "", "", "", "");
                  AV106qtdRepDiarioImpFalha = (int)(AV106qtdRepDiarioImpFalha+1);
                  AV76SBTblCFE.append("<tr>");
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV110NomArquivoDescompactado)) )
                  {
                     AV76SBTblCFE.append("\t<td style=\"border-top: "+AV75Border+"\">"+AV110NomArquivoDescompactado+"</td>");
                  }
                  else
                  {
                     AV76SBTblCFE.append("\t<td style=\"border-top: "+AV75Border+"\">"+AV63FileName+"</td>");
                  }
                  // Unlike the other error rows, this row shows the parsed RUC, the signature date
                  // formatted by DToC with "/" separators, and the sequence number trimmed from
                  // width 5.
                  AV76SBTblCFE.append("\t<td style=\"border-top: "+AV75Border+"border-left: "+AV75Border+"\">"+AV102SDTTRPT001.gxTpr_Rptrucemi+"</td>");
                  AV76SBTblCFE.append("\t<td style=\"border-top: "+AV75Border+"border-left: "+AV75Border+"\">"+StringUtil.Trim( context.localUtil.DToC( AV102SDTTRPT001.gxTpr_Rptdtaassinatura, 2, "/"))+"</td>");
                  AV76SBTblCFE.append("\t<td style=\"border-top: "+AV75Border+"border-left: "+AV75Border+"\" align=\"right\">"+StringUtil.Trim( StringUtil.Str( (decimal)(AV102SDTTRPT001.gxTpr_Rptseq), 5, 0))+"</td>");
                  AV76SBTblCFE.append("\t<td style=\"border-top: "+AV75Border+"border-left: "+AV75Border+"\">Error</td>");
                  AV76SBTblCFE.append("\t<td style=\"border-top: "+AV75Border+"border-left: "+AV75Border+"\">"+StringUtil.Trim( StringUtil.Str( (decimal)(AV10ErrorCode), 3, 0))+" - "+AV11ErrorDsc+"</td>");
                  AV76SBTblCFE.append("</tr>");
                  AV23TipoLog = 1;
                  AV80StatusImportacaoArquivo = 4;
                  /* Execute user subroutine: 'ADD.LOG' */
                  S111 ();
                  if (returnInSub) return;
               }
            }
            else
            {
               // The validation failure keeps pcfe020's own code and description unchanged, and
               // the row shows dashes for the three data columns.
               AV197isErroImportacao = true;
               AV76SBTblCFE.append("<tr>");
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV110NomArquivoDescompactado)) )
               {
                  AV76SBTblCFE.append("\t<td style=\"border-top: "+AV75Border+"\">"+AV110NomArquivoDescompactado+"</td>");
               }
               else
               {
                  AV76SBTblCFE.append("\t<td style=\"border-top: "+AV75Border+"\">"+AV63FileName+"</td>");
               }
               AV76SBTblCFE.append("\t<td style=\"border-top: "+AV75Border+"border-left: "+AV75Border+"\"> - </td>");
               AV76SBTblCFE.append("\t<td style=\"border-top: "+AV75Border+"border-left: "+AV75Border+"\"> - </td>");
               AV76SBTblCFE.append("\t<td style=\"border-top: "+AV75Border+"border-left: "+AV75Border+"\"> - </td>");
               AV76SBTblCFE.append("\t<td style=\"border-top: "+AV75Border+"border-left: "+AV75Border+"\">Error</td>");
               AV76SBTblCFE.append("\t<td style=\"border-top: "+AV75Border+"border-left: "+AV75Border+"\">"+StringUtil.Trim( StringUtil.Str( (decimal)(AV10ErrorCode), 3, 0))+" - "+AV11ErrorDsc+"</td>");
               AV76SBTblCFE.append("</tr>");
               // Both failure paths in this routine increase AV106qtdRepDiarioImpFalha, not the
               // CFE failure counter.
               AV106qtdRepDiarioImpFalha = (int)(AV106qtdRepDiarioImpFalha+1);
               AV23TipoLog = 1;
               AV80StatusImportacaoArquivo = 4;
               /* Execute user subroutine: 'ADD.LOG' */
               S111 ();
               if (returnInSub) return;
            }
         }
         catch ( Exception e )
         {
            // An exception is logged as code 101. The file status becomes 4 only when S111 did not
            // request a return.
            AV11ErrorDsc = e.ToString();
            AV10ErrorCode = 101;
            AV11ErrorDsc = "Error: "+AV11ErrorDsc;
            AV23TipoLog = 1;
            /* Execute user subroutine: 'ADD.LOG' */
            S111 ();
            if (returnInSub) return;
            AV80StatusImportacaoArquivo = 4;
         }
      }

      protected void S221( )
      {
         /* 'SAVEXMLINREPOSITORY' Routine */
         GXt_char2 = AV140NomeArquivo;
         // The file name comes from pnom003 using the header's RUC, date and issuer ID, and ".xml"
         // is added to it. This call is outside the try block, so an exception here is not caught
         // by the handler below.
         new GeneXus.Programs.pnom003(context ).execute(  AV118SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Rucemisor,  AV118SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Fecha,  AV118SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Idemisor, out  GXt_char2) ;
         AV140NomeArquivo = GXt_char2+".xml";
         try
         {
            // AV54XML and AV198Base64 are both passed by reference to pnuc098, and the AV198Base64
            // it leaves is the content that pcfe001 stores.
            new GeneXus.Programs.pnuc098(context ).execute(  "", ref  AV54XML, ref  AV198Base64) ;
            GXt_int6 = AV124RepCodigo;
            // The CFE type, series and number are whatever was last assigned to those shared
            // fields, such as the last CFE visited by S161's loops. pcfe001 returns the new
            // repository code.
            new GeneXus.Programs.pcfe001(context ).execute(  13,  "",  AV198Base64,  AV140NomeArquivo,  0,  AV41CFETipo,  AV40CFESerie,  AV42CFENumero,  0L,  AV12EmpRuc,  0L,  AV202EmptyRepEmiRuc, out  GXt_int6) ;
            AV124RepCodigo = GXt_int6;
         }
         catch ( Exception e )
         {
            // On failure AV124RepCodigo keeps its previous value. The error is logged through S231
            // with code 101 and origin 34, and the description is prefixed with the repository
            // failure text.
            AV126LogErrDescricao = e.ToString();
            AV125LogErrCodigo = 101;
            AV126LogErrDescricao = "Falla al guardar en lo repositorio: "+AV126LogErrDescricao;
            AV23TipoLog = 1;
            AV127Origem = 34;
            /* Execute user subroutine: 'GESTAOLOGEVENTOS' */
            S231 ();
            if (returnInSub) return;
         }
      }

   }
}
