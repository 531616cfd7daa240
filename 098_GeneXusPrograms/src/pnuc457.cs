/*
 * Uploads report files of a fixed set of record types to file storage when storage use is enabled,
 * and returns how many uploads succeeded and how many failed. ExecutePrivate asks pstor003 whether
 * storage is on, then S111 scans the records for each type listed by S121, with day bounds built
 * from the given date. Each record with no bucket name or no storage filename has its content
 * gathered as Base64 and sent through S132. On failure S142 saves the content and error text in
 * TNUC009Arquivos; on success S152 writes the bucket, path and filename back to TNUC009 and
 * commits before pnuc458 is called. The subroutines share state through instance fields, and
 * returnInSub carries an early exit back to each caller.
 */
using GeneXus.Application;
using GeneXus.Core;
using GeneXus.Data;
using GeneXus.Messages;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
namespace GeneXus.Programs {
   /// <summary>
   /// Each call to execute resets the fields and cursor buffers through initialize before running,
   /// and cleanup ends every path of ExecutePrivate.
   /// </summary>
   public class pnuc457 : GXProcedure
   {
      /// <summary>
      /// Used when the procedure runs on its own: it creates a fresh context, loads the data stores
      /// and sets IsMain, so cleanup later closes the connections this instance opened.
      /// </summary>
      public pnuc457( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
		 IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Used when called from another program: it shares the caller's context and leaves IsMain
      /// false, so cleanup commits but leaves the caller's connections open.
      /// </summary>
      public pnuc457( IGxContext context )
      {
         this.context = context;
		 IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The date selects the day of records to scan; both counts start at 0 and are copied from
      /// the fields to the out parameters only after the run ends.
      /// </summary>
      public void execute( DateTime aP0_Data ,
                           out long aP1_QtdUpload ,
                           out long aP2_QtdErro )
      {
         this.AV43Data = aP0_Data;
         this.AV44QtdUpload = 0 ;
         this.AV45QtdErro = 0 ;
         // initialize must run before ExecutePrivate because it allocates the type collection, the
         // metadata object and the cursor buffers the subroutines read.
         initialize();
         ExecutePrivate();
         aP1_QtdUpload=this.AV44QtdUpload;
         aP2_QtdErro=this.AV45QtdErro;
      }

      /// <summary>
      /// Returns the error count as the result; the second out value of execute is only kept in the
      /// aP2_QtdErro field, and the upload count comes back through the out parameter.
      /// </summary>
      public long executeUdp( DateTime aP0_Data ,
                              out long aP1_QtdUpload )
      {
         execute(aP0_Data, out aP1_QtdUpload, out aP2_QtdErro);
         return AV45QtdErro ;
      }

      /// <summary>
      /// Same inputs and outputs as execute, but the run goes through SubmitImpl; the counts are
      /// read from the fields right after it returns.
      /// </summary>
      public void executeSubmit( DateTime aP0_Data ,
                                 out long aP1_QtdUpload ,
                                 out long aP2_QtdErro )
      {
         this.AV43Data = aP0_Data;
         this.AV44QtdUpload = 0 ;
         this.AV45QtdErro = 0 ;
         SubmitImpl();
         aP1_QtdUpload=this.AV44QtdUpload;
         aP2_QtdErro=this.AV45QtdErro;
      }

      /// <summary>
      /// Decides whether any work is done and makes sure cleanup runs on every exit path.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         // pstor003 reports whether storage is in use; the temporary GXt_boolean1 carries its out
         // value back into AV12isUsarStorage.
         GXt_boolean1 = AV12isUsarStorage;
         new GeneXus.Programs.pstor003(context ).execute( out  GXt_boolean1) ;
         AV12isUsarStorage = GXt_boolean1;
         AV44QtdUpload = 0;
         AV45QtdErro = 0;
         // With storage off nothing is read, both counts stay 0 and cleanup still commits and
         // closes.
         if ( AV12isUsarStorage )
         {
            /* Execute user subroutine: 'S111' */
            S111 ();
            // returnInSub set by S111 means it stopped early; cleanup still runs, so the commit
            // and cursor closing happen on that path too.
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         else
         {
            cleanup();
            return;
         }
         cleanup();
      }

      protected void S111( )
      {
         /* 'FILTRAR ARQUIVOS ANTERIORES AO DIA - DIA ANTERIOR' Routine */
         returnInSub = false;
         // For a given date the range runs from midnight to 23:59:59 of that day: ResetTime drops
         // the time, then 23*3600 + 59*60 + 59 = 86399 seconds are added to the end bound. With
         // DateTime.MinValue both bounds keep the MinValue set by initialize.
         if ( ! ( DateTime.MinValue == AV43Data ) )
         {
            AV9DataInicial = DateTimeUtil.ResetTime( AV43Data);
            AV10DataFinal = DateTimeUtil.ResetTime( AV43Data);
            AV10DataFinal = DateTimeUtil.TAdd( AV10DataFinal, 3600*(23));
            AV10DataFinal = DateTimeUtil.TAdd( AV10DataFinal, 60*(59));
            AV10DataFinal = DateTimeUtil.TAdd( AV10DataFinal, 59);
         }
         /* Execute user subroutine: 'S121' */
         S121 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         AV49GXV1 = 1;
         // One cursor pass per type: with the 11 types from S121 the query runs 11 times, each
         // time with that type and the day bounds.
         while ( AV49GXV1 <= AV13RepTipoCollection.Count )
         {
            AV42FilRepTipo = AV13RepTipoCollection.GetNumeric(AV49GXV1);
            // The values and the type codes array are handed to the provider before execute so it
            // can shape the statement from them; AV43Data is among them, alongside the bounds and
            // the type.
            pr_default.dynParam(0, new Object[]{ new Object[]{
                                                 AV43Data ,
                                                 A1130RepFchHora ,
                                                 AV9DataInicial ,
                                                 AV10DataFinal ,
                                                 AV42FilRepTipo ,
                                                 A194RepTipo } ,
                                                 new int[]{
                                                 8, 8, 10, 8, 8, 2, 2
                                                 }
            });
            /* Using cursor P012S2 */
            pr_default.execute(0, new Object[] {AV42FilRepTipo, AV9DataInicial, AV10DataFinal});
            // Reads row by row until the cursor reports status 101, the end of the result; each
            // row is copied from the one-element buffers at index 0 into the A fields.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1130RepFchHora = P012S2_A1130RepFchHora[0];
               n1130RepFchHora = P012S2_n1130RepFchHora[0];
               A194RepTipo = P012S2_A194RepTipo[0];
               A196RepNome = P012S2_A196RepNome[0];
               n196RepNome = P012S2_n196RepNome[0];
               A341RepExtArquivo = P012S2_A341RepExtArquivo[0];
               n341RepExtArquivo = P012S2_n341RepExtArquivo[0];
               A193RepCodigo = P012S2_A193RepCodigo[0];
               A1536ReqArqTipo = P012S2_A1536ReqArqTipo[0];
               n1536ReqArqTipo = P012S2_n1536ReqArqTipo[0];
               A1870RepBucketName = P012S2_A1870RepBucketName[0];
               n1870RepBucketName = P012S2_n1870RepBucketName[0];
               A1872RepFilenameStorage = P012S2_A1872RepFilenameStorage[0];
               n1872RepFilenameStorage = P012S2_n1872RepFilenameStorage[0];
               A1535ReqArqBase64 = P012S2_A1535ReqArqBase64[0];
               n1535ReqArqBase64 = P012S2_n1535ReqArqBase64[0];
               A195RepArquivo = P012S2_A195RepArquivo[0];
               n195RepArquivo = P012S2_n195RepArquivo[0];
               // Copied into AV fields because S142 and S152 run their own cursors, which
               // overwrite A193RepCodigo, A194RepTipo and the storage columns.
               AV17RepCodigo = A193RepCodigo;
               AV20RepTipo = A194RepTipo;
               AV36ReqArqTipo = A1536ReqArqTipo;
               AV34AuxRepBucketName = A1870RepBucketName;
               AV35AuxRepFilenameStorage = A1872RepFilenameStorage;
               // pstor011 gives, from the record type, the storage file type that S132 uses to
               // choose between the PDF and XML calls.
               new GeneXus.Programs.pstor011(context ).execute(  AV20RepTipo, out  AV32isGravaNoStorage, out  AV31TipoArchivoStorage) ;
               // Only records still lacking a bucket name or a storage filename are uploaded;
               // RTrim makes a value of blanks count as empty. A record that already has both is
               // skipped and counted in neither total.
               if ( (StringUtil.StrCmp(StringUtil.RTrim( AV34AuxRepBucketName), "")==0)
                  || (StringUtil.StrCmp(StringUtil.RTrim( AV35AuxRepFilenameStorage), "")==0)
               )
               {
                  AV22RepArqBase64 = "";
                  // When ReqArqTipo is 1 the stored Base64 column is used as is; otherwise the
                  // file named in RepArquivo is passed to pnuc098, which fills AV22RepArqBase64 by
                  // ref.
                  if ( AV36ReqArqTipo == 1 )
                  {
                     AV38ReqArqBase64 = A1535ReqArqBase64;
                     if ( StringUtil.StrCmp(StringUtil.RTrim( AV38ReqArqBase64), "")!=0 )
                     {
                        AV22RepArqBase64 = AV38ReqArqBase64;
                     }
                  }
                  else
                  {
                     AV37RepArquivo = A195RepArquivo;
                     if ( StringUtil.StrCmp(StringUtil.RTrim( AV37RepArquivo), "")!=0 )
                     {
                        GXt_char1 = "";
                        new GeneXus.Programs.pnuc098(context ).execute(  AV37RepArquivo, ref  GXt_char1, ref  AV22RepArqBase64) ;
                     }
                     // Cleared so this row's file name does not stay in the field for later rows.
                     AV37RepArquivo = "";
                  }
                  // An empty result, whether the source column was blank or pnuc098 produced
                  // nothing, skips the row without counting it.
                  if ( StringUtil.StrCmp(StringUtil.RTrim( AV22RepArqBase64), "")!=0 )
                  {
                     /* Execute user subroutine: 'S132' */
                     S132 ();
                     // On early exit the open scan on cursor 0 is closed here, since the close
                     // after the loop is skipped by the return.
                     if ( returnInSub )
                     {
                        pr_default.close(0);
                        returnInSub = true;
                        if (true) return;
                     }
                     if ( AV39isErroFileStorage )
                     {
                        // Error text is the code formatted to width 3 and trimmed, a dash and the
                        // description; code 12 with description Timeout gives "12 - Timeout".
                        AV41RepError = StringUtil.Trim( StringUtil.Str( (decimal)(AV23ErrorCode), 3, 0)) + " - " + AV33ErrorDsc;
                        /* Execute user subroutine: 'S142' */
                        S142 ();
                        if ( returnInSub )
                        {
                           pr_default.close(0);
                           returnInSub = true;
                           if (true) return;
                        }
                        // A failed upload counts as an error once S142 has recorded its content
                        // and error text.
                        AV45QtdErro = (long)(AV45QtdErro+1);
                     }
                     else
                     {
                        /* Execute user subroutine: 'S152' */
                        S152 ();
                        if ( returnInSub )
                        {
                           pr_default.close(0);
                           returnInSub = true;
                           if (true) return;
                        }
                        // pnuc458 runs after S152 has committed the storage location; only its
                        // error code 0 counts the record as uploaded, and any other code counts it
                        // as an error even though the location is already saved.
                        new GeneXus.Programs.pnuc458(context ).execute(  AV17RepCodigo,  AV20RepTipo, out  AV46AudErrorCode, out  AV47AudErrorDsc) ;
                        if ( AV46AudErrorCode == 0 )
                        {
                           AV44QtdUpload = (long)(AV44QtdUpload+1);
                        }
                        else
                        {
                           AV45QtdErro = (long)(AV45QtdErro+1);
                        }
                     }
                  }
               }
               // Advances to the next row; cursor 0 is closed after each type so the next type
               // reopens it with new parameters.
               pr_default.readNext(0);
            }
            pr_default.close(0);
            AV49GXV1 = (int)(AV49GXV1+1);
         }
      }

      /// <summary>
      /// Uploads AV22RepArqBase64 with metadata built from the record type and the AV fields for
      /// company, issuer and CFE data, leaving the storage filename, path, bucket, error code and
      /// description in fields read by S152 or S142.
      /// </summary>
      protected void S132( )
      {
         /* 'UPLOAD NA STORAGE' Routine */
         returnInSub = false;
         AV23ErrorCode = 0;
         AV24SDTStorageObjectMetadata = new SdtSDTStorageObjectMetadata(context);
         AV24SDTStorageObjectMetadata.gxTpr_Reptipo = AV20RepTipo;
         AV24SDTStorageObjectMetadata.gxTpr_Empcodigo = AV25EmpCodigo;
         AV24SDTStorageObjectMetadata.gxTpr_Rucemissor = AV26RepEmiRuc;
         AV24SDTStorageObjectMetadata.gxTpr_Cfetipo = AV27RepTipCFE;
         AV24SDTStorageObjectMetadata.gxTpr_Cfeserie = AV28RepCFESerie;
         AV24SDTStorageObjectMetadata.gxTpr_Cfenumero = AV29RepCFENumero;
         AV23ErrorCode = 0;
         // Storage file type 4 goes through the PDF call; every other value goes through the XML
         // call, which also receives the type and takes the content and path by ref, so the text
         // later saved by S142 is whatever that call leaves in AV22RepArqBase64.
         if ( AV31TipoArchivoStorage == 4 )
         {
            new GeneXus.Programs.pstor010(context ).gxep_gravaarquivopdf(  AV22RepArqBase64,  AV24SDTStorageObjectMetadata, out  AV19RepFilenameStorage, out  AV30PathNameStorage, out  AV18RepBucketName, out  AV23ErrorCode, out  AV33ErrorDsc) ;
         }
         else
         {
            new GeneXus.Programs.pstor010(context ).gxep_gravaarquivoxml( ref  AV22RepArqBase64,  "",  AV31TipoArchivoStorage,  AV24SDTStorageObjectMetadata, out  AV19RepFilenameStorage, ref  AV30PathNameStorage, out  AV18RepBucketName, out  AV23ErrorCode, out  AV33ErrorDsc) ;
         }
         // Any nonzero error code marks the upload as failed for S111; the flag is reset first so
         // a previous row's failure does not carry over.
         AV39isErroFileStorage = false;
         if ( AV23ErrorCode != 0 )
         {
            AV39isErroFileStorage = true;
         }
      }

      /// <summary>
      /// Fills the fixed list of 11 record types that S111 scans, clearing it first so a repeated
      /// call does not append the same types again.
      /// </summary>
      protected void S121( )
      {
         /* 'TIPOS' Routine */
         returnInSub = false;
         AV13RepTipoCollection.Clear();
         AV13RepTipoCollection.Add(2, 0);
         AV13RepTipoCollection.Add(4, 0);
         AV13RepTipoCollection.Add(7, 0);
         AV13RepTipoCollection.Add(8, 0);
         AV13RepTipoCollection.Add(9, 0);
         AV13RepTipoCollection.Add(10, 0);
         AV13RepTipoCollection.Add(12, 0);
         AV13RepTipoCollection.Add(13, 0);
         AV13RepTipoCollection.Add(16, 0);
         AV13RepTipoCollection.Add(18, 0);
         AV13RepTipoCollection.Add(19, 0);
      }

      /// <summary>
      /// Records a failed upload: the first TNUC009Arquivos row for the current code and type gets
      /// the content and error text written over it; when no row exists S161 inserts one.
      /// </summary>
      protected void S142( )
      {
         /* 'GRAVAR ARQUIVO DE ENVIO' Routine */
         returnInSub = false;
         AV21AchouArquivo = false;
         /* Using cursor P012S3 */
         pr_default.execute(1, new Object[] {AV17RepCodigo, AV20RepTipo});
         // Only the first row is used; the break leaves after one update, so further rows for the
         // same code and type keep their old values.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A194RepTipo = P012S3_A194RepTipo[0];
            A193RepCodigo = P012S3_A193RepCodigo[0];
            A1917RepArqBase64 = P012S3_A1917RepArqBase64[0];
            A1918RepError = P012S3_A1918RepError[0];
            A1916RepArqCodigo = P012S3_A1916RepArqCodigo[0];
            A1917RepArqBase64 = AV22RepArqBase64;
            A1918RepError = AV41RepError;
            AV21AchouArquivo = true;
            /* Using cursor P012S4 */
            pr_default.execute(2, new Object[] {A1917RepArqBase64, A1918RepError, A1916RepArqCodigo});
            pr_default.close(2);
            // Marks the table as changed in the provider's smart cache after the update.
            pr_default.SmartCacheProvider.SetUpdated("TNUC009Arquivos");
            /* Exiting from a For First loop. */
            break;
         }
         pr_default.close(1);
         if ( ! AV21AchouArquivo )
         {
            // The try counter is reset here so each insert sequence gets its own limit of three
            // tries.
            AV48Count = 0;
            /* Execute user subroutine: 'S161' */
            S161 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Stores the bucket, path and filename returned by the upload on the first TNUC009 row for
      /// the code and type, clearing the null flags so the three columns are sent with values, then
      /// commits.
      /// </summary>
      protected void S152( )
      {
         /* 'MARCAR POR STORAGE' Routine */
         returnInSub = false;
         /* Using cursor P012S6 */
         pr_default.execute(4, new Object[] {AV17RepCodigo, AV20RepTipo});
         while ( (pr_default.getStatus(4) != 101) )
         {
            A194RepTipo = P012S6_A194RepTipo[0];
            A193RepCodigo = P012S6_A193RepCodigo[0];
            A1870RepBucketName = P012S6_A1870RepBucketName[0];
            n1870RepBucketName = P012S6_n1870RepBucketName[0];
            A1871RepPathNameStorage = P012S6_A1871RepPathNameStorage[0];
            n1871RepPathNameStorage = P012S6_n1871RepPathNameStorage[0];
            A1872RepFilenameStorage = P012S6_A1872RepFilenameStorage[0];
            n1872RepFilenameStorage = P012S6_n1872RepFilenameStorage[0];
            A1870RepBucketName = AV18RepBucketName;
            n1870RepBucketName = false;
            A1871RepPathNameStorage = AV30PathNameStorage;
            n1871RepPathNameStorage = false;
            A1872RepFilenameStorage = AV19RepFilenameStorage;
            n1872RepFilenameStorage = false;
            /* Using cursor P012S7 */
            pr_default.execute(5, new Object[] {n1870RepBucketName, A1870RepBucketName, n1871RepPathNameStorage, A1871RepPathNameStorage, n1872RepFilenameStorage, A1872RepFilenameStorage, A193RepCodigo, A194RepTipo});
            pr_default.close(5);
            pr_default.SmartCacheProvider.SetUpdated("TNUC009");
            /* Exiting from a For First loop. */
            break;
         }
         pr_default.close(4);
         // The commit saves the storage location before S111 calls pnuc458, so the location is
         // stored whatever that call returns.
         context.CommitDataStores("pnuc457",pr_default);
      }

      /// <summary>
      /// Inserts a TNUC009Arquivos row under a new code, trying again through recursion while the
      /// insert reports status 1. With AV48Count set to 0 by S142, calls 1 to 3 insert; a fourth
      /// call sees 4 &gt; 3 and does nothing, leaving Gx_err at 1.
      /// </summary>
      protected void S161( )
      {
         returnInSub = false;
         AV48Count = (short)(AV48Count+1);
         if ( AV48Count > 3 )
         {
         }
         else
         {
            GXt_int2 = AV40RepArqCodigo;
            // Each try asks pnuc019 for a fresh code for the table, so a retry does not reuse the
            // code of the failed try.
            new GeneXus.Programs.pnuc019(context ).execute(  "TNUC009Arquivos", out  GXt_int2) ;
            AV40RepArqCodigo = GXt_int2;
            A1916RepArqCodigo = AV40RepArqCodigo;
            A193RepCodigo = AV17RepCodigo;
            A194RepTipo = AV20RepTipo;
            A1917RepArqBase64 = AV22RepArqBase64;
            A1918RepError = AV41RepError;
            /* Using cursor P012S9 */
            pr_default.execute(7, new Object[] {A1916RepArqCodigo, A193RepCodigo, A1917RepArqBase64, A1918RepError, A194RepTipo});
            pr_default.close(7);
            pr_default.SmartCacheProvider.SetUpdated("TNUC009Arquivos");
            // Status 1 from the insert sets Gx_err and the GXM_noupdate message and tries again;
            // any other status clears both.
            if ( (pr_default.getStatus(7) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               /* Execute user subroutine: 'S161' */
               S161 ();
               if (returnInSub) return;
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
      }

      /// <summary>
      /// Ends every path: commits pending changes, closes cursors, closes connections only when
      /// this instance created its own context, then calls ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("pnuc457",pr_default);
         CloseCursors();
         if (IsMain)
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Resets fields and allocates the one-element buffers each cursor fills per row. pr_default
      /// binds the buffer groups to cursor positions in order: 0 for the scan, 1 for the
      /// TNUC009Arquivos lookup, 4 for the TNUC009 lookup, with empty groups at the other
      /// positions. The Logs store gets a provider with no cursors.
      /// </summary>
      public override void initialize( )
      {
         AV9DataInicial = DateTime.MinValue;
         AV10DataFinal = DateTime.MinValue;
         AV13RepTipoCollection = new GxSimpleCollection<short>();
         A1130RepFchHora = DateTime.MinValue;
         P012S2_A1130RepFchHora = new DateTime[] {DateTime.MinValue} ;
         P012S2_n1130RepFchHora = new bool[] {false} ;
         P012S2_A194RepTipo = new short[1] ;
         P012S2_A196RepNome = new string[] {""} ;
         P012S2_n196RepNome = new bool[] {false} ;
         P012S2_A341RepExtArquivo = new string[] {""} ;
         P012S2_n341RepExtArquivo = new bool[] {false} ;
         P012S2_A193RepCodigo = new long[1] ;
         P012S2_A1536ReqArqTipo = new short[1] ;
         P012S2_n1536ReqArqTipo = new bool[] {false} ;
         P012S2_A1870RepBucketName = new string[] {""} ;
         P012S2_n1870RepBucketName = new bool[] {false} ;
         P012S2_A1872RepFilenameStorage = new string[] {""} ;
         P012S2_n1872RepFilenameStorage = new bool[] {false} ;
         P012S2_A1535ReqArqBase64 = new string[] {""} ;
         P012S2_n1535ReqArqBase64 = new bool[] {false} ;
         P012S2_A195RepArquivo = new string[] {""} ;
         P012S2_n195RepArquivo = new bool[] {false} ;
         A196RepNome = "";
         A341RepExtArquivo = "";
         A1870RepBucketName = "";
         A1872RepFilenameStorage = "";
         A1535ReqArqBase64 = "";
         A195RepArquivo = "";
         AV34AuxRepBucketName = "";
         AV35AuxRepFilenameStorage = "";
         AV22RepArqBase64 = "";
         AV38ReqArqBase64 = "";
         AV37RepArquivo = "";
         GXt_char1 = "";
         AV41RepError = "";
         AV33ErrorDsc = "";
         AV47AudErrorDsc = "";
         AV24SDTStorageObjectMetadata = new SdtSDTStorageObjectMetadata(context);
         AV26RepEmiRuc = "";
         AV28RepCFESerie = "";
         AV19RepFilenameStorage = "";
         AV30PathNameStorage = "";
         AV18RepBucketName = "";
         P012S3_A194RepTipo = new short[1] ;
         P012S3_A193RepCodigo = new long[1] ;
         P012S3_A1917RepArqBase64 = new string[] {""} ;
         P012S3_A1918RepError = new string[] {""} ;
         P012S3_A1916RepArqCodigo = new long[1] ;
         A1917RepArqBase64 = "";
         A1918RepError = "";
         P012S6_A194RepTipo = new short[1] ;
         P012S6_A193RepCodigo = new long[1] ;
         P012S6_A1870RepBucketName = new string[] {""} ;
         P012S6_n1870RepBucketName = new bool[] {false} ;
         P012S6_A1871RepPathNameStorage = new string[] {""} ;
         P012S6_n1871RepPathNameStorage = new bool[] {false} ;
         P012S6_A1872RepFilenameStorage = new string[] {""} ;
         P012S6_n1872RepFilenameStorage = new bool[] {false} ;
         A1871RepPathNameStorage = "";
         Gx_emsg = "";
         pr_logs = new DataStoreProvider(context, new GeneXus.Programs.pnuc457__logs(),
            new Object[][] {
            }
         );
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pnuc457__default(),
            new Object[][] {
                new Object[] {
               P012S2_A1130RepFchHora, P012S2_n1130RepFchHora, P012S2_A194RepTipo, P012S2_A196RepNome, P012S2_n196RepNome, P012S2_A341RepExtArquivo, P012S2_n341RepExtArquivo, P012S2_A193RepCodigo, P012S2_A1536ReqArqTipo, P012S2_n1536ReqArqTipo,
               P012S2_A1870RepBucketName, P012S2_n1870RepBucketName, P012S2_A1872RepFilenameStorage, P012S2_n1872RepFilenameStorage, P012S2_A1535ReqArqBase64, P012S2_n1535ReqArqBase64, P012S2_A195RepArquivo, P012S2_n195RepArquivo
               }
               , new Object[] {
               P012S3_A194RepTipo, P012S3_A193RepCodigo, P012S3_A1917RepArqBase64, P012S3_A1918RepError, P012S3_A1916RepArqCodigo
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P012S6_A194RepTipo, P012S6_A193RepCodigo, P012S6_A1870RepBucketName, P012S6_n1870RepBucketName, P012S6_A1871RepPathNameStorage, P012S6_n1871RepPathNameStorage, P012S6_A1872RepFilenameStorage, P012S6_n1872RepFilenameStorage
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
      }

      private short AV42FilRepTipo ;
      /// <summary>
      /// A-prefixed fields hold the current row's columns, read from a cursor buffer or set before
      /// an update or insert.
      /// </summary>
      private short A194RepTipo ;
      private short A1536ReqArqTipo ;
      private short AV20RepTipo ;
      private short AV36ReqArqTipo ;
      private short AV31TipoArchivoStorage ;
      private short AV23ErrorCode ;
      private short AV46AudErrorCode ;
      private short AV27RepTipCFE ;
      /// <summary>
      /// Insert try counter for S161, reset by S142 before each insert sequence.
      /// </summary>
      private short AV48Count ;
      /// <summary>
      /// 1-based index into AV13RepTipoCollection for the type loop in S111.
      /// </summary>
      private int AV49GXV1 ;
      private int AV29RepCFENumero ;
      private int GX_INS238 ;
      /// <summary>
      /// Totals returned by execute; both are set to 0 at the start of each run.
      /// </summary>
      private long AV44QtdUpload ;
      private long AV45QtdErro ;
      private long A193RepCodigo ;
      private long AV17RepCodigo ;
      private long AV25EmpCodigo ;
      private long A1916RepArqCodigo ;
      private long AV40RepArqCodigo ;
      private long GXt_int2 ;
      private string AV26RepEmiRuc ;
      private string Gx_emsg ;
      private DateTime AV9DataInicial ;
      private DateTime AV10DataFinal ;
      private DateTime A1130RepFchHora ;
      private DateTime AV43Data ;
      private bool AV12isUsarStorage ;
      private bool GXt_boolean1 ;
      /// <summary>
      /// Set by a subroutine to make its caller return at once; each subroutine clears it on entry.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// n-prefixed flags mark whether the matching column value is null; S152 sets its three to
      /// false before the update.
      /// </summary>
      private bool n1130RepFchHora ;
      private bool n196RepNome ;
      private bool n341RepExtArquivo ;
      private bool n1536ReqArqTipo ;
      private bool n1870RepBucketName ;
      private bool n1872RepFilenameStorage ;
      private bool n1535ReqArqBase64 ;
      private bool n195RepArquivo ;
      private bool AV32isGravaNoStorage ;
      private bool AV39isErroFileStorage ;
      private bool AV21AchouArquivo ;
      private bool n1871RepPathNameStorage ;
      private string A1535ReqArqBase64 ;
      private string AV22RepArqBase64 ;
      private string AV38ReqArqBase64 ;
      private string AV41RepError ;
      private string A1917RepArqBase64 ;
      private string A1918RepError ;
      private string A196RepNome ;
      private string A341RepExtArquivo ;
      private string A1870RepBucketName ;
      private string A1872RepFilenameStorage ;
      private string AV34AuxRepBucketName ;
      private string AV35AuxRepFilenameStorage ;
      private string AV33ErrorDsc ;
      private string AV47AudErrorDsc ;
      private string AV28RepCFESerie ;
      private string AV19RepFilenameStorage ;
      private string AV30PathNameStorage ;
      private string AV18RepBucketName ;
      private string A1871RepPathNameStorage ;
      private string A195RepArquivo ;
      private string AV37RepArquivo ;
      private string GXt_char1 ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Record types scanned by S111, filled by S121.
      /// </summary>
      private GxSimpleCollection<short> AV13RepTipoCollection ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element arrays that cursor 0 fills with each fetched row; S111 reads index 0 after
      /// every fetch.
      /// </summary>
      private DateTime[] P012S2_A1130RepFchHora ;
      private bool[] P012S2_n1130RepFchHora ;
      private short[] P012S2_A194RepTipo ;
      private string[] P012S2_A196RepNome ;
      private bool[] P012S2_n196RepNome ;
      private string[] P012S2_A341RepExtArquivo ;
      private bool[] P012S2_n341RepExtArquivo ;
      private long[] P012S2_A193RepCodigo ;
      private short[] P012S2_A1536ReqArqTipo ;
      private bool[] P012S2_n1536ReqArqTipo ;
      private string[] P012S2_A1870RepBucketName ;
      private bool[] P012S2_n1870RepBucketName ;
      private string[] P012S2_A1872RepFilenameStorage ;
      private bool[] P012S2_n1872RepFilenameStorage ;
      private string[] P012S2_A1535ReqArqBase64 ;
      private bool[] P012S2_n1535ReqArqBase64 ;
      private string[] P012S2_A195RepArquivo ;
      private bool[] P012S2_n195RepArquivo ;
      private SdtSDTStorageObjectMetadata AV24SDTStorageObjectMetadata ;
      private short[] P012S3_A194RepTipo ;
      private long[] P012S3_A193RepCodigo ;
      private string[] P012S3_A1917RepArqBase64 ;
      private string[] P012S3_A1918RepError ;
      private long[] P012S3_A1916RepArqCodigo ;
      private short[] P012S6_A194RepTipo ;
      private long[] P012S6_A193RepCodigo ;
      private string[] P012S6_A1870RepBucketName ;
      private bool[] P012S6_n1870RepBucketName ;
      private string[] P012S6_A1871RepPathNameStorage ;
      private bool[] P012S6_n1871RepPathNameStorage ;
      private string[] P012S6_A1872RepFilenameStorage ;
      private bool[] P012S6_n1872RepFilenameStorage ;
      private long aP1_QtdUpload ;
      private long aP2_QtdErro ;
      private IDataStoreProvider pr_logs ;
   }

   /// <summary>
   /// Helper for the Logs data store with no statements: it defines no cursors and reads no
   /// results.
   /// </summary>
   public class pnuc457__logs : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;

      /// <summary>
      /// Returns an empty cursor array after making sure the static definition array exists.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[0];
      }

      private void cursorDefinitions( )
      {
         // def is static, so the empty array is created once and shared by all instances.
         if ( def == null )
         {
            def = new CursorDef[0];
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
         }
      }

      /// <summary>
      /// Name reported for the data store this helper serves.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "LOGS";
      }

      public pnuc457__logs() : base()
      {}

      /// <summary>
      /// Parameter binding goes straight to the base class, as this helper defines no cursor of its
      /// own.
      /// </summary>
      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         base.setParameters( cursor, stmt, parms);
      }

   }

}
