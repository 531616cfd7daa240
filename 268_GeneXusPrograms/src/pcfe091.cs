/*
 * Serves a print request for a point of sale: it gathers queued print tasks for each listed
 * company, fetches each document's printable content into the response, and marks each queue row
 * as sent or failed. `execute` stores the inputs in fields, then calls `initialize` and
 * `ExecutePrivate`. `ExecutePrivate` rejects a zero code or an empty printer list, then loads
 * parameters through `S111` and loops over the companies. When Redis connects, a per-company set
 * of printer names together with the cursors decides whether that company has work and which
 * printers stay flagged. `pcfe153` then supplies the items, and each item goes through `pnuc080`,
 * `pnuc098`, a status update and the `S121` log. All steps share instance fields and the
 * `pr_default` cursors, and `cleanup` commits and closes them at the end.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Programs;
namespace GeneXus.Programs {
   /// <summary>
   /// A GeneXus procedure class. Callers run it through `execute`, `executeUdp` or `executeSubmit`,
   /// and every path fills the same response field.
   /// </summary>
   public class pcfe091 : GXProcedure
   {
      /// <summary>
      /// Used when the procedure runs standalone. It builds its own context and loads the data
      /// stores, and `IsMain` true makes `cleanup` close that context's connections.
      /// </summary>
      public pcfe091( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Used when another procedure calls this one. It reuses the caller's context, and `IsMain`
      /// false keeps `cleanup` from closing connections the caller still owns.
      /// </summary>
      public pcfe091( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The log object travels by ref, so any change `plog006` makes to it during the run is
      /// copied back to the caller. The response is built fresh on each call, so nothing carries
      /// over from an earlier run.
      /// </summary>
      public void execute( SdtSDTNUC026 aP0_SDTNUC026 ,
                           SdtSDTImpresionPDE aP1_SDTImpresionPDE ,
                           ref SdtSDTLogRequisicoes aP2_SDTLogRequisicoes ,
                           out SdtSDTImpresionPDERetorno aP3_SDTImpresionPDERetorno )
      {
         // Inputs are copied into fields before `initialize` runs because `ExecutePrivate` and the
         // subroutines read them only from these fields.
         this.AV30SDTNUC026 = aP0_SDTNUC026;
         this.AV21SDTImpresionPDE = aP1_SDTImpresionPDE;
         this.AV43SDTLogRequisicoes = aP2_SDTLogRequisicoes;
         this.AV22SDTImpresionPDERetorno = new SdtSDTImpresionPDERetorno(context) ;
         initialize();
         ExecutePrivate();
         aP2_SDTLogRequisicoes=this.AV43SDTLogRequisicoes;
         aP3_SDTImpresionPDERetorno=this.AV22SDTImpresionPDERetorno;
      }

      /// <summary>
      /// Returns the same response object that `execute` writes to its out parameter. Here that out
      /// target is the class field of the same name.
      /// </summary>
      public SdtSDTImpresionPDERetorno executeUdp( SdtSDTNUC026 aP0_SDTNUC026 ,
                                                   SdtSDTImpresionPDE aP1_SDTImpresionPDE ,
                                                   ref SdtSDTLogRequisicoes aP2_SDTLogRequisicoes )
      {
         execute(aP0_SDTNUC026, aP1_SDTImpresionPDE, ref aP2_SDTLogRequisicoes, out aP3_SDTImpresionPDERetorno);
         return AV22SDTImpresionPDERetorno ;
      }

      /// <summary>
      /// Stores the inputs exactly like `execute`, but hands the run to the base class's
      /// `SubmitImpl`, then copies the log and response fields back out.
      /// </summary>
      public void executeSubmit( SdtSDTNUC026 aP0_SDTNUC026 ,
                                 SdtSDTImpresionPDE aP1_SDTImpresionPDE ,
                                 ref SdtSDTLogRequisicoes aP2_SDTLogRequisicoes ,
                                 out SdtSDTImpresionPDERetorno aP3_SDTImpresionPDERetorno )
      {
         this.AV30SDTNUC026 = aP0_SDTNUC026;
         this.AV21SDTImpresionPDE = aP1_SDTImpresionPDE;
         this.AV43SDTLogRequisicoes = aP2_SDTLogRequisicoes;
         this.AV22SDTImpresionPDERetorno = new SdtSDTImpresionPDERetorno(context) ;
         SubmitImpl();
         aP2_SDTLogRequisicoes=this.AV43SDTLogRequisicoes;
         aP3_SDTImpresionPDERetorno=this.AV22SDTImpresionPDERetorno;
      }

      /// <summary>
      /// Runs the request. Each failure branch fills only the response header and never opens Redis
      /// or a cursor. The success path always reaches `GxRedis.close` through the finally block.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         // The request code is echoed into the response first, so error responses carry it too.
         AV22SDTImpresionPDERetorno.gxTpr_Encabezado.gxTpr_Pdecodigo = AV21SDTImpresionPDE.gxTpr_Encabezado.gxTpr_Pdecodigo;
         // A zero request code is rejected with error 908. Its text comes from `pcfe025`.
         if ( 0L == AV21SDTImpresionPDE.gxTpr_Encabezado.gxTpr_Pdecodigo )
         {
            AV22SDTImpresionPDERetorno.gxTpr_Encabezado.gxTpr_Errorcode = 908;
            GXt_char1 = "";
            new pcfe025(context ).execute(  AV22SDTImpresionPDERetorno.gxTpr_Encabezado.gxTpr_Errorcode,  0L, out  GXt_char1) ;
            AV22SDTImpresionPDERetorno.gxTpr_Encabezado.gxTpr_Errordsc = GXt_char1;
         }
         else if ( AV21SDTImpresionPDE.gxTpr_Datos.gxTpr_Impresoras.Count == 0 )
         {
            // An empty printer list is rejected with error 183 before any data access.
            AV22SDTImpresionPDERetorno.gxTpr_Encabezado.gxTpr_Errorcode = 183;
            GXt_char1 = "";
            new pcfe025(context ).execute(  AV22SDTImpresionPDERetorno.gxTpr_Encabezado.gxTpr_Errorcode,  0L, out  GXt_char1) ;
            AV22SDTImpresionPDERetorno.gxTpr_Encabezado.gxTpr_Errordsc = GXt_char1;
         }
         else
         {
            // The finally block closes Redis even when the loop leaves early through `cleanup` and
            // return.
            try
            {
               // Loads the per-document limit and the log mode into fields. Both must be set
               // before the loop, since the Redis count and `pcfe153` both use the limit.
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               // Ensures `plog006` runs at most once per request, on the first company found to
               // have something to print.
               AV41IsFirst = true;
               // When the connection fails, the whole Redis filter is skipped and every company is
               // treated as having prints.
               AV34isRedisAtivo = GxRedis.connect();
               // Task type 5 and status `N` filter cursor P00FF2. `pcfe153` receives the same
               // values as literals.
               AV60TipoTarefaFila = 5;
               AV62StatusTarefa = "N";
               // GeneXus collections are indexed from 1, so each loop runs from 1 to `Count`
               // inclusive.
               AV69GXV1 = 1;
               while ( AV69GXV1 <= AV21SDTImpresionPDE.gxTpr_Datos.gxTpr_Empresas.Count )
               {
                  AV11EmpCodigo = AV21SDTImpresionPDE.gxTpr_Datos.gxTpr_Empresas.GetNumeric(AV69GXV1);
                  if ( AV34isRedisAtivo )
                  {
                     AV37isTemImpressao = false;
                     GXt_char1 = AV32ChaveRedisStr;
                     // `pred003` returns a key template, and `Format` puts the company code in
                     // place of %1. `Str(…,10,0)` pads to ten characters and `Trim` removes that
                     // padding, so company 42 contributes "42".
                     new pred003(context ).execute( "ImpDist:Emp%1", out  GXt_char1) ;
                     AV32ChaveRedisStr = GXt_char1;
                     AV32ChaveRedisStr = StringUtil.Format( AV32ChaveRedisStr, StringUtil.Trim( StringUtil.Str( (decimal)(AV11EmpCodigo), 10, 0)), "", "", "", "", "", "", "", "");
                     GxRedisUnsortedSet = GxRedis.unsortedset(AV32ChaveRedisStr);
                     // If no set exists for the company, `isTemImpressao` stays false. The company
                     // is then skipped, and `pcfe153` is not called for it.
                     if ( GxRedisUnsortedSet.exists() )
                     {
                        AV70GXV2 = 1;
                        while ( AV70GXV2 <= AV21SDTImpresionPDE.gxTpr_Datos.gxTpr_Impresoras.Count )
                        {
                           AV38ImpNome = (string)(AV21SDTImpresionPDE.gxTpr_Datos.gxTpr_Impresoras.Item(AV70GXV2));
                           // Only requested printers that are members of the company's set are
                           // counted.
                           if ( GxRedisUnsortedSet.contains(AV38ImpNome) )
                           {
                              // The count restarts for each printer. It counts queue rows whose
                              // document is assigned to this printer.
                              AV63Count = 0;
                              /* Using cursor P00FF2 */
                              pr_default.execute(0, new Object[] {AV11EmpCodigo, AV62StatusTarefa, AV60TipoTarefaFila});
                              // Walks the company's queue rows with status `N` and task type 5. A
                              // status of 101 means no more rows.
                              while ( (pr_default.getStatus(0) != 101) )
                              {
                                 A848FilStatus = P00FF2_A848FilStatus[0];
                                 A847FilTipoTarefa = P00FF2_A847FilTipoTarefa[0];
                                 A1EmpCodigo = P00FF2_A1EmpCodigo[0];
                                 A26CFEtipo = P00FF2_A26CFEtipo[0];
                                 n26CFEtipo = P00FF2_n26CFEtipo[0];
                                 A27CFESerie = P00FF2_A27CFESerie[0];
                                 n27CFESerie = P00FF2_n27CFESerie[0];
                                 A28CFENumero = P00FF2_A28CFENumero[0];
                                 n28CFENumero = P00FF2_n28CFENumero[0];
                                 A846FilSequencial = P00FF2_A846FilSequencial[0];
                                 // The current row's document keys are copied into separate
                                 // variables because they become the parameters of P00FF3.
                                 AV64AuxEmpCodigo = A1EmpCodigo;
                                 AV65AuxCFETipo = A26CFEtipo;
                                 AV66AuxCFESerie = A27CFESerie;
                                 AV67AuxCFENumero = A28CFENumero;
                                 /* Using cursor P00FF3 */
                                 pr_default.execute(1, new Object[] {AV64AuxEmpCodigo, AV65AuxCFETipo, AV66AuxCFESerie, AV67AuxCFENumero, AV38ImpNome});
                                 // P00FF3 checks whether this document is assigned to the printer.
                                 // The break after the first row means each queue row adds at most
                                 // 1 to the count.
                                 while ( (pr_default.getStatus(1) != 101) )
                                 {
                                    A854CFEImpresora = P00FF3_A854CFEImpresora[0];
                                    n854CFEImpresora = P00FF3_n854CFEImpresora[0];
                                    A28CFENumero = P00FF3_A28CFENumero[0];
                                    n28CFENumero = P00FF3_n28CFENumero[0];
                                    A27CFESerie = P00FF3_A27CFESerie[0];
                                    n27CFESerie = P00FF3_n27CFESerie[0];
                                    A26CFEtipo = P00FF3_A26CFEtipo[0];
                                    n26CFEtipo = P00FF3_n26CFEtipo[0];
                                    A1EmpCodigo = P00FF3_A1EmpCodigo[0];
                                    AV63Count = (long)(AV63Count+1);
                                    /* Exiting from a For First loop. */
                                    if (true) break;
                                 }
                                 pr_default.close(1);
                                 // The scan stops as soon as the count exceeds the limit. With a
                                 // limit of 10, it ends once the count reaches 11, so 11 rows are
                                 // enough to show there is more work than one batch.
                                 if ( AV63Count > AV44ParQtdDocRequisicao )
                                 {
                                    /* Exit For each command. Update data (if necessary), close cursors & exit. */
                                    if (true) break;
                                 }
                                 pr_default.readNext(0);
                              }
                              pr_default.close(0);
                              // The company counts as having prints once any requested printer is
                              // in its set, even when the count is zero.
                              AV37isTemImpressao = true;
                              // The printer is removed from the set when it has no pending
                              // documents or when all of them fit within the limit. If the count
                              // exceeds the limit (for example 11 against 10), the printer stays
                              // in the set.
                              if ( AV63Count < 1 )
                              {
                                 GxRedisUnsortedSet.remove(AV38ImpNome);
                              }
                              else
                              {
                                 if ( AV44ParQtdDocRequisicao >= AV63Count )
                                 {
                                    GxRedisUnsortedSet.remove(AV38ImpNome);
                                 }
                              }
                           }
                           AV70GXV2 = (int)(AV70GXV2+1);
                        }
                     }
                  }
                  else
                  {
                     // Without Redis there is no per-printer filtering, and every company goes on
                     // to `pcfe153`.
                     AV37isTemImpressao = true;
                  }
                  if ( AV37isTemImpressao )
                  {
                     if ( AV41IsFirst )
                     {
                        // Only log mode `A` sends the request log to `plog006` with `E`. Because
                        // the log is passed by ref, any change it makes to the log flows back out
                        // of `execute`.
                        if ( StringUtil.StrCmp(AV42ParLogRequisicoes, "A") == 0 )
                        {
                           new plog006(context ).execute( ref  AV43SDTLogRequisicoes,  "E") ;
                        }
                        AV41IsFirst = false;
                     }
                     GXt_objcol_SdtSDTPCFE091_SDTPCFE091Item2 = AV47SDTPCFE091;
                     // Fetches this company's task-type-5, status-`N` items for the requested
                     // printers, limited by the parameter. It replaces the collection through the
                     // temporary.
                     new pcfe153(context ).execute(  AV11EmpCodigo,  5,  "N",  AV21SDTImpresionPDE,  AV44ParQtdDocRequisicao, out  GXt_objcol_SdtSDTPCFE091_SDTPCFE091Item2) ;
                     AV47SDTPCFE091 = GXt_objcol_SdtSDTPCFE091_SDTPCFE091Item2;
                     AV73GXV3 = 1;
                     while ( AV73GXV3 <= AV47SDTPCFE091.Count )
                     {
                        AV48SDTPCFE091_Item = ((SdtSDTPCFE091_SDTPCFE091Item)AV47SDTPCFE091.Item(AV73GXV3));
                        // A new key object is built for each item so that no keys from the
                        // previous item leak into the `pnuc080` call.
                        AV27SDTChavesTabela = new SdtSDTChavesTabela(context);
                        AV27SDTChavesTabela.gxTpr_Tabela = "cfe1";
                        AV27SDTChavesTabela.gxTpr_Empcodigo = AV11EmpCodigo;
                        AV27SDTChavesTabela.gxTpr_Tcfe001.gxTpr_Cfetipo = AV48SDTPCFE091_Item.gxTpr_Cfetipo;
                        AV27SDTChavesTabela.gxTpr_Tcfe001.gxTpr_Cfeserie = AV48SDTPCFE091_Item.gxTpr_Cfeserie;
                        AV27SDTChavesTabela.gxTpr_Tcfe001.gxTpr_Cfenumero = AV48SDTPCFE091_Item.gxTpr_Cfenumero;
                        // The file name seed is the first five characters of a new GUID, because
                        // `Substring` starts at position 1. `pnuc080` receives it by ref and may
                        // change it.
                        AV39GUID = (System.Guid)(System.Guid.NewGuid( ));
                        AV13Filename = StringUtil.Substring( AV39GUID.ToString(), 1, 5);
                        GXt_int3 = 0;
                        // The ref argument is reset to 0 before each call so that no value is
                        // carried between items.
                        new pnuc080(context ).execute(  AV27SDTChavesTabela, ref  GXt_int3, out  AV12Diretorio, ref  AV13Filename, out  AV17ErrorCode, out  AV18ErrorDsc) ;
                        // An error code of 0 from `pnuc080` is the success path. Any other value
                        // leads to the failure branch.
                        if ( 0 == AV17ErrorCode )
                        {
                           AV24SDTImpresionPDERetorno_Impresion = new SdtSDTImpresionPDERetorno_Impresion(context);
                           AV24SDTImpresionPDERetorno_Impresion.gxTpr_Filsecuencial = AV48SDTPCFE091_Item.gxTpr_Filsequencial;
                           AV24SDTImpresionPDERetorno_Impresion.gxTpr_Filestadotarea = AV48SDTPCFE091_Item.gxTpr_Filstatus;
                           AV24SDTImpresionPDERetorno_Impresion.gxTpr_Filerrdesc = AV48SDTPCFE091_Item.gxTpr_Filerrdesc;
                           AV24SDTImpresionPDERetorno_Impresion.gxTpr_Impresora = AV48SDTPCFE091_Item.gxTpr_Cfeimpresora;
                           AV24SDTImpresionPDERetorno_Impresion.gxTpr_Impcantidad = AV48SDTPCFE091_Item.gxTpr_Cfeimpcantidad;
                           AV24SDTImpresionPDERetorno_Impresion.gxTpr_Empcodigo = AV11EmpCodigo;
                           AV24SDTImpresionPDERetorno_Impresion.gxTpr_Cfetipo = AV48SDTPCFE091_Item.gxTpr_Cfetipo;
                           AV24SDTImpresionPDERetorno_Impresion.gxTpr_Cfeserie = AV48SDTPCFE091_Item.gxTpr_Cfeserie;
                           AV24SDTImpresionPDERetorno_Impresion.gxTpr_Cfenumero = AV48SDTPCFE091_Item.gxTpr_Cfenumero;
                           // The field is cleared so `pnuc098` starts from an empty value. It is
                           // passed through a temporary because properties cannot be ref
                           // arguments.
                           AV24SDTImpresionPDERetorno_Impresion.gxTpr_Cferepimpressa = "";
                           // The full path is the directory returned by `pnuc080` followed by the
                           // file name. `pnuc098` and the deletion below both use this path.
                           AV12Diretorio += AV13Filename;
                           GXt_char1 = "";
                           GXt_vchar4 = AV24SDTImpresionPDERetorno_Impresion.gxTpr_Cferepimpressa;
                           new pnuc098(context ).execute(  AV12Diretorio, ref  GXt_char1, ref  GXt_vchar4) ;
                           AV24SDTImpresionPDERetorno_Impresion.gxTpr_Cferepimpressa = GXt_vchar4;
                           // The item is added to the response before the file is deleted, and its
                           // content is already held in `Cferepimpressa`.
                           AV22SDTImpresionPDERetorno.gxTpr_Impresiones.Add(AV24SDTImpresionPDERetorno_Impresion, 0);
                           // The file at that path is deleted when it exists, so each item's file
                           // is removed after being read.
                           AV40File.Source = AV12Diretorio;
                           if ( AV40File.Exists() )
                           {
                              AV40File.Delete();
                           }
                           AV14CFEtipo = AV48SDTPCFE091_Item.gxTpr_Cfetipo;
                           AV15CFESerie = AV48SDTPCFE091_Item.gxTpr_Cfeserie;
                           AV16CFENumero = AV48SDTPCFE091_Item.gxTpr_Cfenumero;
                           // Code 194 and its text are set even on success, for the `S121` log.
                           // The text gets " - PDE" plus the request code, so code 7 gives "…text
                           // - PDE7".
                           AV17ErrorCode = 194;
                           GXt_vchar4 = AV18ErrorDsc;
                           new pcfe025(context ).execute(  AV17ErrorCode,  0L, out  GXt_vchar4) ;
                           AV18ErrorDsc = GXt_vchar4 + " - PDE" + StringUtil.Trim( StringUtil.Str( (decimal)(AV21SDTImpresionPDE.gxTpr_Encabezado.gxTpr_Pdecodigo), 10, 0));
                           AV57FilSequencial = AV48SDTPCFE091_Item.gxTpr_Filsequencial;
                           // Marks the item's queue row with status `E`.
                           AV59FilStatus = "E";
                           /* Using cursor P00FF4 */
                           pr_default.execute(2, new Object[] {AV11EmpCodigo, AV57FilSequencial});
                           // Finds the queue row by company and sequence and updates only the
                           // first match. `SetUpdated("TNUC021")` tells the smart cache that data
                           // it cached from that table is stale.
                           while ( (pr_default.getStatus(2) != 101) )
                           {
                              A846FilSequencial = P00FF4_A846FilSequencial[0];
                              A1EmpCodigo = P00FF4_A1EmpCodigo[0];
                              A848FilStatus = P00FF4_A848FilStatus[0];
                              A848FilStatus = AV59FilStatus;
                              /* Using cursor P00FF5 */
                              pr_default.execute(3, new Object[] {A848FilStatus, A1EmpCodigo, A846FilSequencial});
                              pr_default.close(3);
                              pr_default.SmartCacheProvider.SetUpdated("TNUC021");
                              /* Exiting from a For First loop. */
                              if (true) break;
                           }
                           pr_default.close(2);
                        }
                        else
                        {
                           // The queue row stores `pnuc080`'s description before the request-code
                           // suffix is added. Only the log text gets " - PDE…".
                           AV58FilErrDesc = AV18ErrorDsc;
                           AV14CFEtipo = AV48SDTPCFE091_Item.gxTpr_Cfetipo;
                           AV15CFESerie = AV48SDTPCFE091_Item.gxTpr_Cfeserie;
                           AV16CFENumero = AV48SDTPCFE091_Item.gxTpr_Cfenumero;
                           AV18ErrorDsc = AV18ErrorDsc + " - PDE" + StringUtil.Trim( StringUtil.Str( (decimal)(AV21SDTImpresionPDE.gxTpr_Encabezado.gxTpr_Pdecodigo), 10, 0));
                           // Log type 1 marks this failure for `S121`. Success leaves it at 0,
                           // which `S121` turns into 3.
                           AV19TipoLog = 1;
                           AV57FilSequencial = AV48SDTPCFE091_Item.gxTpr_Filsequencial;
                           // A failed item's queue row gets status `R` together with its error
                           // text.
                           AV59FilStatus = "R";
                           /* Using cursor P00FF7 */
                           pr_default.execute(5, new Object[] {AV11EmpCodigo, AV57FilSequencial});
                           while ( (pr_default.getStatus(5) != 101) )
                           {
                              A846FilSequencial = P00FF7_A846FilSequencial[0];
                              A1EmpCodigo = P00FF7_A1EmpCodigo[0];
                              A848FilStatus = P00FF7_A848FilStatus[0];
                              A850FilErrDesc = P00FF7_A850FilErrDesc[0];
                              n850FilErrDesc = P00FF7_n850FilErrDesc[0];
                              A848FilStatus = AV59FilStatus;
                              A850FilErrDesc = AV58FilErrDesc;
                              // False clears the null flag, so the error text is actually stored
                              // in the row.
                              n850FilErrDesc = false;
                              /* Using cursor P00FF8 */
                              pr_default.execute(6, new Object[] {A848FilStatus, n850FilErrDesc, A850FilErrDesc, A1EmpCodigo, A846FilSequencial});
                              pr_default.close(6);
                              pr_default.SmartCacheProvider.SetUpdated("TNUC021");
                              /* Exiting from a For First loop. */
                              if (true) break;
                           }
                           pr_default.close(5);
                        }
                        // Writes one log entry per item, whether it succeeded or failed. It uses
                        // the codes and keys set just above.
                        S121 ();
                        if ( returnInSub )
                        {
                           cleanup();
                           if (true) return;
                        }
                        AV73GXV3 = (int)(AV73GXV3+1);
                     }
                     // The collection is emptied once the company's items are done, before moving
                     // on to the next company.
                     AV47SDTPCFE091.Clear();
                  }
                  AV69GXV1 = (int)(AV69GXV1+1);
               }
            }
            finally
            {
               GxRedis.close();
            }
         }
         // Also reached after the header errors, so commits and closing happen on every path that
         // gets here.
         cleanup();
      }

      /// <summary>
      /// Reads only the first parameter row. If there is none, the limit stays 0 and the log mode
      /// stays `I` from `initialize`. With a limit of 0, the Redis count stops at 1 and a printer
      /// with pending documents is never removed from its set.
      /// </summary>
      protected void S111( )
      {
         /* 'GET PARAMETROS' Routine */
         returnInSub = false;
         /* Using cursor P00FF10 */
         pr_default.execute(8);
         while ( (pr_default.getStatus(8) != 101) )
         {
            A1541ParQtdDocRequisicao = P00FF10_A1541ParQtdDocRequisicao[0];
            n1541ParQtdDocRequisicao = P00FF10_n1541ParQtdDocRequisicao[0];
            A1510ParLogRequisicoes = P00FF10_A1510ParLogRequisicoes[0];
            n1510ParLogRequisicoes = P00FF10_n1510ParLogRequisicoes[0];
            A224ParCodigo = P00FF10_A224ParCodigo[0];
            // The previous log mode is kept in a separate field before the new value is copied in.
            OV42ParLogRequisicoes = AV42ParLogRequisicoes;
            AV44ParQtdDocRequisicao = A1541ParQtdDocRequisicao;
            AV42ParLogRequisicoes = A1510ParLogRequisicoes;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(8);
      }

      protected void S121( )
      {
         /* 'GRAVALOG GENERICO' Routine */
         returnInSub = false;
         // A log type of 0 means no branch chose one, so it defaults to 3. It is reset to 0 after
         // the call so that the next item starts from the default again.
         if ( AV19TipoLog == 0 )
         {
            AV19TipoLog = 3;
         }
         // Passes the company, the document keys, this program's name, and the code, description
         // and type set by the item's branch.
         new pcfe005(context ).execute(  AV11EmpCodigo,  AV14CFEtipo,  AV15CFESerie,  AV16CFENumero,  "",  "",  "",  AV77Pgmname,  8,  1,  AV17ErrorCode,  AV18ErrorDsc,  AV19TipoLog) ;
         AV19TipoLog = 0;
      }

      /// <summary>
      /// Commits work on `pr_default` under this procedure's name and closes its cursors.
      /// Connections are closed only for a standalone run, then the base `ExitApp` runs.
      /// </summary>
      public override void cleanup( )
      {
         this.context.CommitDataStores("pcfe091",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Resets every variable and allocates one-element buffers, which the cursors fill row by
      /// row. `pr_default` binds these buffers by position to cursors 0–8 of `pcfe091__default`.
      /// The update cursors get empty arrays because they return no columns.
      /// </summary>
      public override void initialize( )
      {
         // This replaces the response created in `execute`, so the object returned to the caller
         // is the one created here.
         AV22SDTImpresionPDERetorno = new SdtSDTImpresionPDERetorno(context);
         GxRedis = new SdtGxRedis(context);
         AV62StatusTarefa = "N";
         AV32ChaveRedisStr = "";
         GxRedisUnsortedSet = new SdtGxRedisUnsortedSet(context);
         AV38ImpNome = "";
         P00FF2_A848FilStatus = new string[] {""} ;
         P00FF2_A847FilTipoTarefa = new short[1] ;
         P00FF2_A1EmpCodigo = new long[1] ;
         P00FF2_A26CFEtipo = new short[1] ;
         P00FF2_n26CFEtipo = new bool[] {false} ;
         P00FF2_A27CFESerie = new string[] {""} ;
         P00FF2_n27CFESerie = new bool[] {false} ;
         P00FF2_A28CFENumero = new int[1] ;
         P00FF2_n28CFENumero = new bool[] {false} ;
         P00FF2_A846FilSequencial = new long[1] ;
         A848FilStatus = "";
         A27CFESerie = "";
         AV66AuxCFESerie = "";
         P00FF3_A854CFEImpresora = new string[] {""} ;
         P00FF3_n854CFEImpresora = new bool[] {false} ;
         P00FF3_A28CFENumero = new int[1] ;
         P00FF3_n28CFENumero = new bool[] {false} ;
         P00FF3_A27CFESerie = new string[] {""} ;
         P00FF3_n27CFESerie = new bool[] {false} ;
         P00FF3_A26CFEtipo = new short[1] ;
         P00FF3_n26CFEtipo = new bool[] {false} ;
         P00FF3_A1EmpCodigo = new long[1] ;
         A854CFEImpresora = "";
         // Default log mode when no parameter row is found. It is not `A`, so `plog006` is not
         // called.
         AV42ParLogRequisicoes = "I";
         AV47SDTPCFE091 = new GXBaseCollection<SdtSDTPCFE091_SDTPCFE091Item>( context, "SDTPCFE091Item", "");
         GXt_objcol_SdtSDTPCFE091_SDTPCFE091Item2 = new GXBaseCollection<SdtSDTPCFE091_SDTPCFE091Item>( context, "SDTPCFE091Item", "");
         AV48SDTPCFE091_Item = new SdtSDTPCFE091_SDTPCFE091Item(context);
         AV27SDTChavesTabela = new SdtSDTChavesTabela(context);
         AV39GUID = (System.Guid)(System.Guid.Empty);
         AV13Filename = "";
         AV12Diretorio = "";
         AV18ErrorDsc = "";
         AV24SDTImpresionPDERetorno_Impresion = new SdtSDTImpresionPDERetorno_Impresion(context);
         GXt_char1 = "";
         // The file object is rooted at the application's physical path. Its `Source` is set per
         // item before `Exists` and `Delete` are called.
         AV40File = new GxFile(context.GetPhysicalPath( ));
         AV15CFESerie = "";
         GXt_vchar4 = "";
         AV59FilStatus = "N";
         P00FF4_A846FilSequencial = new long[1] ;
         P00FF4_A1EmpCodigo = new long[1] ;
         P00FF4_A848FilStatus = new string[] {""} ;
         AV58FilErrDesc = "";
         P00FF7_A846FilSequencial = new long[1] ;
         P00FF7_A1EmpCodigo = new long[1] ;
         P00FF7_A848FilStatus = new string[] {""} ;
         P00FF7_A850FilErrDesc = new string[] {""} ;
         P00FF7_n850FilErrDesc = new bool[] {false} ;
         A850FilErrDesc = "";
         P00FF10_A1541ParQtdDocRequisicao = new short[1] ;
         P00FF10_n1541ParQtdDocRequisicao = new bool[] {false} ;
         P00FF10_A1510ParLogRequisicoes = new string[] {""} ;
         P00FF10_n1510ParLogRequisicoes = new bool[] {false} ;
         P00FF10_A224ParCodigo = new long[1] ;
         A1510ParLogRequisicoes = "";
         OV42ParLogRequisicoes = "";
         AV77Pgmname = "";
         // The order of the arrays must match the cursor indexes used above: 0 P00FF2, 1 P00FF3, 2
         // P00FF4, 3 its update, 5 P00FF7, 6 its update, and 8 P00FF10.
         pr_default = new DataStoreProvider(context, new pcfe091__default(),
            new Object[][] {
                new Object[] {
               P00FF2_A848FilStatus, P00FF2_A847FilTipoTarefa, P00FF2_A1EmpCodigo, P00FF2_A26CFEtipo, P00FF2_n26CFEtipo, P00FF2_A27CFESerie, P00FF2_n27CFESerie, P00FF2_A28CFENumero, P00FF2_n28CFENumero, P00FF2_A846FilSequencial
               }
               , new Object[] {
               P00FF3_A854CFEImpresora, P00FF3_n854CFEImpresora, P00FF3_A28CFENumero, P00FF3_A27CFESerie, P00FF3_A26CFEtipo, P00FF3_A1EmpCodigo
               }
               , new Object[] {
               P00FF4_A846FilSequencial, P00FF4_A1EmpCodigo, P00FF4_A848FilStatus
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00FF7_A846FilSequencial, P00FF7_A1EmpCodigo, P00FF7_A848FilStatus, P00FF7_A850FilErrDesc, P00FF7_n850FilErrDesc
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00FF10_A1541ParQtdDocRequisicao, P00FF10_n1541ParQtdDocRequisicao, P00FF10_A1510ParLogRequisicoes, P00FF10_n1510ParLogRequisicoes, P00FF10_A224ParCodigo
               }
            }
         );
         /* GeneXus formulas. */
         AV77Pgmname = "PCFE091";
      }

      /// <summary>
      /// Fields beginning with `A` receive the current row copied from the cursor buffers. The
      /// matching `n` fields hold their null flags.
      /// </summary>
      private short AV60TipoTarefaFila ;
      private short A847FilTipoTarefa ;
      private short A26CFEtipo ;
      private short AV65AuxCFETipo ;
      /// <summary>
      /// Maximum number of documents per request, read by `S111`. It bounds the Redis count and is
      /// passed to `pcfe153`.
      /// </summary>
      private short AV44ParQtdDocRequisicao ;
      private short GXt_int3 ;
      private short AV17ErrorCode ;
      private short AV14CFEtipo ;
      private short AV19TipoLog ;
      private short A1541ParQtdDocRequisicao ;
      private int AV69GXV1 ;
      private int AV70GXV2 ;
      private int A28CFENumero ;
      private int AV67AuxCFENumero ;
      private int AV73GXV3 ;
      private int AV16CFENumero ;
      private long AV11EmpCodigo ;
      /// <summary>
      /// Number of queue rows whose document is assigned to the current printer. It is compared
      /// with the limit to decide whether the printer leaves the Redis set.
      /// </summary>
      private long AV63Count ;
      private long A1EmpCodigo ;
      private long A846FilSequencial ;
      private long AV64AuxEmpCodigo ;
      private long AV57FilSequencial ;
      private long A224ParCodigo ;
      private String GXt_char1 ;
      private String AV77Pgmname ;
      /// <summary>
      /// Set to false by each subroutine. `ExecutePrivate` checks it after each call to decide
      /// whether to stop.
      /// </summary>
      private bool returnInSub ;
      private bool AV41IsFirst ;
      private bool AV34isRedisAtivo ;
      /// <summary>
      /// Whether the current company should be processed. It is reset for each company in the Redis
      /// path.
      /// </summary>
      private bool AV37isTemImpressao ;
      private bool n26CFEtipo ;
      private bool n27CFESerie ;
      private bool n28CFENumero ;
      private bool n854CFEImpresora ;
      private bool n850FilErrDesc ;
      private bool n1541ParQtdDocRequisicao ;
      private bool n1510ParLogRequisicoes ;
      private String GXt_vchar4 ;
      private String AV62StatusTarefa ;
      private String AV32ChaveRedisStr ;
      private String AV38ImpNome ;
      private String A848FilStatus ;
      private String A27CFESerie ;
      private String AV66AuxCFESerie ;
      private String A854CFEImpresora ;
      private String AV42ParLogRequisicoes ;
      private String AV13Filename ;
      private String AV12Diretorio ;
      private String AV18ErrorDsc ;
      private String AV15CFESerie ;
      private String AV59FilStatus ;
      private String AV58FilErrDesc ;
      private String A850FilErrDesc ;
      private String A1510ParLogRequisicoes ;
      private String OV42ParLogRequisicoes ;
      private System.Guid AV39GUID ;
      private GxFile AV40File ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private SdtSDTNUC026 AV30SDTNUC026 ;
      private SdtSDTImpresionPDE AV21SDTImpresionPDE ;
      private SdtSDTLogRequisicoes AV43SDTLogRequisicoes ;
      private SdtSDTLogRequisicoes aP2_SDTLogRequisicoes ;
      private SdtSDTImpresionPDERetorno AV22SDTImpresionPDERetorno ;
      private SdtGxRedis GxRedis ;
      private SdtGxRedisUnsortedSet GxRedisUnsortedSet ;
      /// <summary>
      /// Provider for every cursor used here. Each one is opened with `execute(index, …)`, read
      /// until status 101, and closed with `close(index)`.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private String[] P00FF2_A848FilStatus ;
      private short[] P00FF2_A847FilTipoTarefa ;
      private long[] P00FF2_A1EmpCodigo ;
      private short[] P00FF2_A26CFEtipo ;
      private bool[] P00FF2_n26CFEtipo ;
      private String[] P00FF2_A27CFESerie ;
      private bool[] P00FF2_n27CFESerie ;
      private int[] P00FF2_A28CFENumero ;
      private bool[] P00FF2_n28CFENumero ;
      private long[] P00FF2_A846FilSequencial ;
      private String[] P00FF3_A854CFEImpresora ;
      private bool[] P00FF3_n854CFEImpresora ;
      private int[] P00FF3_A28CFENumero ;
      private bool[] P00FF3_n28CFENumero ;
      private String[] P00FF3_A27CFESerie ;
      private bool[] P00FF3_n27CFESerie ;
      private short[] P00FF3_A26CFEtipo ;
      private bool[] P00FF3_n26CFEtipo ;
      private long[] P00FF3_A1EmpCodigo ;
      private GXBaseCollection<SdtSDTPCFE091_SDTPCFE091Item> AV47SDTPCFE091 ;
      private GXBaseCollection<SdtSDTPCFE091_SDTPCFE091Item> GXt_objcol_SdtSDTPCFE091_SDTPCFE091Item2 ;
      private SdtSDTPCFE091_SDTPCFE091Item AV48SDTPCFE091_Item ;
      private SdtSDTChavesTabela AV27SDTChavesTabela ;
      private SdtSDTImpresionPDERetorno_Impresion AV24SDTImpresionPDERetorno_Impresion ;
      private long[] P00FF4_A846FilSequencial ;
      private long[] P00FF4_A1EmpCodigo ;
      private String[] P00FF4_A848FilStatus ;
      private long[] P00FF7_A846FilSequencial ;
      private long[] P00FF7_A1EmpCodigo ;
      private String[] P00FF7_A848FilStatus ;
      private String[] P00FF7_A850FilErrDesc ;
      private bool[] P00FF7_n850FilErrDesc ;
      private short[] P00FF10_A1541ParQtdDocRequisicao ;
      private bool[] P00FF10_n1541ParQtdDocRequisicao ;
      private String[] P00FF10_A1510ParLogRequisicoes ;
      private bool[] P00FF10_n1510ParLogRequisicoes ;
      private long[] P00FF10_A224ParCodigo ;
      private SdtSDTImpresionPDERetorno aP3_SDTImpresionPDERetorno ;
   }

}
