/*
 * Stores or reads one base64-encoded zip record, keyed by company code and sequence number, in the
 * default data store. execute and executeUdp copy their arguments into fields, call initialize to
 * build the cursor provider and its buffers, and then run executePrivate. On a download,
 * executePrivate reads the first matching row and hands its name and content to pnuc156. On an
 * upload, it builds a row from pnuc140's date and pnuc098's content and inserts it, updating the
 * existing row instead when the insert returns status 1. executeSubmit runs the same work on a
 * thread-pool thread with a fresh instance, and every run ends in cleanup, which commits.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using com.genexus;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Windows;
namespace GeneXus.Programs
{
   public class pnuc317_wrapper : GXJWin
   {
      public pnuc317_wrapper( int hnd ,  com.genexus.ModelContext jContext ) : base(hnd, jContext)
      {
      }
   }

   /// <summary>
   /// Arguments, row values and results pass between the public entry points and executePrivate
   /// through shared fields, so concurrent calls on one instance would overwrite each other.
   /// </summary>
   public class pnuc317 : GXWinProcedure
   {
      /// <summary>
      /// Error code returned by pnuc156 on the download path; any nonzero value clears the found
      /// flag.
      /// </summary>
      private short AV16ErrorCode ;
      private int GX_INS209 ;
      private long AV8EmpCodigo ;
      private long AV9FilSequencial ;
      /// <summary>
      /// A-prefixed fields hold the columns of the row that is being read from or written to the
      /// zip table.
      /// </summary>
      private long A1608ZipFilSequencial ;
      private long A1607ZipEmpCodigo ;
      private string scmdbuf ;
      private string GXt_char1 ;
      private string Gx_emsg ;
      private DateTime GXt_dtime2 ;
      private DateTime AV12ZipDataCriacao ;
      private DateTime A1615ZipDataCriacao ;
      private bool AV14isDownload ;
      private bool AV15isAchouRegistro ;
      /// <summary>
      /// The n-prefixed flags travel with the nullable columns in every insert and update; false
      /// marks the value as present.
      /// </summary>
      private bool n1614ZipBase64Zip ;
      private bool n1615ZipDataCriacao ;
      private string AV11DirArqZip ;
      private string A1614ZipBase64Zip ;
      private string AV13Base64 ;
      private string AV10ArqZip ;
      private string A1609ZipNomeZip ;
      private IGxDataStore dsDefault ;
      private String aP3_DirArqZip ;
      private String aP4_ArqZip ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers that cursor 0 fills for each fetched row; initialize allocates them
      /// and hands them to the provider.
      /// </summary>
      private long[] P00TH2_A1608ZipFilSequencial ;
      private long[] P00TH2_A1607ZipEmpCodigo ;
      private string[] P00TH2_A1609ZipNomeZip ;
      private string[] P00TH2_A1614ZipBase64Zip ;
      private bool[] P00TH2_n1614ZipBase64Zip ;
      /// <summary>
      /// Buffers for cursor 2, which also returns the creation date and its null flag.
      /// </summary>
      private long[] P00TH4_A1608ZipFilSequencial ;
      private long[] P00TH4_A1607ZipEmpCodigo ;
      private string[] P00TH4_A1609ZipNomeZip ;
      private string[] P00TH4_A1614ZipBase64Zip ;
      private bool[] P00TH4_n1614ZipBase64Zip ;
      private DateTime[] P00TH4_A1615ZipDataCriacao ;
      private bool[] P00TH4_n1615ZipDataCriacao ;
      private bool aP5_isAchouRegistro ;
      /// <summary>
      /// Standalone constructor: it builds its own context and default data store, so IsMain is
      /// true and cleanup will close the connections.
      /// </summary>
      public pnuc317( int hnd ,
                      ModelContext jContext )
         : base( hnd , jContext )
      {
         IsMain = true;
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context)  ;
         context.SetDefaultTheme("Blank");
         dsDefault = context.GetDataStore("Default");
      }

      public pnuc317( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context)  ;
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested-call constructor: it reuses the caller's context, and IsMain false keeps cleanup
      /// from closing the caller's connections.
      /// </summary>
      public pnuc317( IGxContext context )
         : base( -1 , null )
      {
         this.context = context;
         IsMain = false ;
         dsDefault = context.GetDataStore("Default");
      }

      public pnuc317( IGxContext context ,
                      int hnd ,
                      ModelContext jContext )
         : base( hnd , jContext )
      {
         this.context = context;
         IsMain = false ;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// On a download, ArqZip is replaced by the stored name when a row is found, and DirArqZip
      /// receives pnuc156's output. On an upload, DirArqZip is passed to pnuc098 and ArqZip becomes
      /// the stored name.
      /// </summary>
      public void execute( long aP0_EmpCodigo ,
                           long aP1_FilSequencial ,
                           bool aP2_isDownload ,
                           ref String aP3_DirArqZip ,
                           ref String aP4_ArqZip ,
                           out bool aP5_isAchouRegistro )
      {
         this.AV8EmpCodigo = aP0_EmpCodigo;
         this.AV9FilSequencial = aP1_FilSequencial;
         this.AV14isDownload = aP2_isDownload;
         this.AV11DirArqZip = aP3_DirArqZip;
         this.AV10ArqZip = aP4_ArqZip;
         // The flag is reset before every run. The upload path never sets it, so an upload always
         // returns false.
         this.AV15isAchouRegistro = false ;
         // initialize must run before executePrivate, because it creates pr_default and the
         // buffers the cursors write into.
         initialize();
         executePrivate();
         aP3_DirArqZip=this.AV11DirArqZip;
         aP4_ArqZip=this.AV10ArqZip;
         aP5_isAchouRegistro=this.AV15isAchouRegistro;
      }

      /// <summary>
      /// Does the same as execute, but returns the found flag instead of using an out parameter.
      /// </summary>
      public bool executeUdp( long aP0_EmpCodigo ,
                              long aP1_FilSequencial ,
                              bool aP2_isDownload ,
                              ref String aP3_DirArqZip ,
                              ref String aP4_ArqZip )
      {
         this.AV8EmpCodigo = aP0_EmpCodigo;
         this.AV9FilSequencial = aP1_FilSequencial;
         this.AV14isDownload = aP2_isDownload;
         this.AV11DirArqZip = aP3_DirArqZip;
         this.AV10ArqZip = aP4_ArqZip;
         this.AV15isAchouRegistro = false ;
         initialize();
         executePrivate();
         aP3_DirArqZip=this.AV11DirArqZip;
         aP4_ArqZip=this.AV10ArqZip;
         aP5_isAchouRegistro=this.AV15isAchouRegistro;
         return AV15isAchouRegistro ;
      }

      public void executeSubmit( long aP0_EmpCodigo ,
                                 long aP1_FilSequencial ,
                                 bool aP2_isDownload ,
                                 ref String aP3_DirArqZip ,
                                 ref String aP4_ArqZip ,
                                 out bool aP5_isAchouRegistro )
      {
         // A separate instance is used so the queued work does not share fields with this one.
         pnuc317 objpnuc317;
         objpnuc317 = new pnuc317();
         objpnuc317.AV8EmpCodigo = aP0_EmpCodigo;
         objpnuc317.AV9FilSequencial = aP1_FilSequencial;
         objpnuc317.AV14isDownload = aP2_isDownload;
         objpnuc317.AV11DirArqZip = aP3_DirArqZip;
         objpnuc317.AV10ArqZip = aP4_ArqZip;
         objpnuc317.AV15isAchouRegistro = false ;
         // Copies this context's settings into the new instance's context before that instance
         // runs on another thread.
         objpnuc317.context.SetSubmitInitialConfig(context);
         objpnuc317.initialize();
         // PropagateCulture wraps the callback so the worker thread uses the caller's culture; the
         // call returns as soon as the item is queued.
         System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture( new WaitCallback( executePrivateCatch )) , objpnuc317);
         aP3_DirArqZip=this.AV11DirArqZip;
         aP4_ArqZip=this.AV10ArqZip;
         aP5_isAchouRegistro=this.AV15isAchouRegistro;
      }

      /// <summary>
      /// Thread-pool callback: it logs any exception to the event log with a fixed message and then
      /// rethrows it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pnuc317)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Version Versão 1.", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         // Download path: reads the stored record and passes its name and base64 content to
         // pnuc156.
         if ( AV14isDownload )
         {
            AV15isAchouRegistro = false ;
            /* Using cursor P00TH2 */
            pr_default.execute(0, new Object[] {AV8EmpCodigo, AV9FilSequencial});
            // At most one row is processed, because the loop ends on status 101 or at the
            // unconditional break after the first row.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1608ZipFilSequencial = P00TH2_A1608ZipFilSequencial[0];
               A1607ZipEmpCodigo = P00TH2_A1607ZipEmpCodigo[0];
               A1609ZipNomeZip = P00TH2_A1609ZipNomeZip[0];
               A1614ZipBase64Zip = P00TH2_A1614ZipBase64Zip[0];
               n1614ZipBase64Zip = P00TH2_n1614ZipBase64Zip[0];
               AV10ArqZip = A1609ZipNomeZip;
               AV13Base64 = A1614ZipBase64Zip;
               AV15isAchouRegistro = true ;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            // Closing the cursor here means it is no longer open during the pnuc156 call.
            pr_default.close(0);
            if ( AV15isAchouRegistro )
            {
               GXt_char1 = "" ;
               // pnuc156 receives 0, the base64 content, the file name and true. It sets
               // AV11DirArqZip, which execute returns to the caller, and an error code.
               new pnuc156(context, remoteHandle, jContext ).execute(  0,  AV13Base64,  AV10ArqZip,  true, out  AV11DirArqZip, out  AV16ErrorCode, out  GXt_char1) ;
               // A failed file write clears the flag.
               if ( ! ( 0 == AV16ErrorCode ) )
               {
                  AV15isAchouRegistro = false ;
               }
            }
         }
         else
         {
            // Upload path. pnuc140 supplies the creation date through an out parameter, and
            // ResetTime drops the time part, so 14:35 on a given day is stored as midnight of that
            // day.
            GXt_dtime2 = DateTimeUtil.ResetTime( AV12ZipDataCriacao ) ;
            new pnuc140(context, remoteHandle, jContext ).execute( out  GXt_dtime2) ;
            AV12ZipDataCriacao = DateTimeUtil.ResetTime( GXt_dtime2 ) ;
            GXt_char1 = "" ;
            // pnuc098 receives the directory argument and fills AV13Base64 by reference with the
            // content to store.
            new pnuc098(context, remoteHandle, jContext ).execute(  AV11DirArqZip, ref  GXt_char1, ref  AV13Base64) ;
            // The key columns come from the arguments and the data columns from the values just
            // obtained; both null flags are cleared so the columns are written.
            A1607ZipEmpCodigo = AV8EmpCodigo;
            A1608ZipFilSequencial = AV9FilSequencial;
            A1609ZipNomeZip = AV10ArqZip;
            A1614ZipBase64Zip = AV13Base64;
            n1614ZipBase64Zip = false ;
            A1615ZipDataCriacao = AV12ZipDataCriacao;
            n1615ZipDataCriacao = false ;
            // Cursor 1 inserts the row, and its parameter order must match the order that cursor
            // expects.
            pr_default.execute(1, new Object[] {A1607ZipEmpCodigo, A1608ZipFilSequencial, A1609ZipNomeZip, n1614ZipBase64Zip, A1614ZipBase64Zip, n1615ZipDataCriacao, A1615ZipDataCriacao});
            pr_default.close(1);
            // Flags the TNUC021Zip table as updated in the data store's smart cache after the
            // write.
            dsDefault.SmartCacheProvider.SetUpdated("TNUC021Zip") ;
            // Status 1 from the insert leads to the update path. Gx_err and the GXM_noupdate
            // message are set first and stay set even after the update runs.
            if ( (pr_default.getStatus(1) == 1) )
            {
               context.Gx_err = 1 ;
               Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               /* Using cursor P00TH4 */
               pr_default.execute(2, new Object[] {AV8EmpCodigo, AV9FilSequencial});
               while ( (pr_default.getStatus(2) != 101) )
               {
                  A1608ZipFilSequencial = P00TH4_A1608ZipFilSequencial[0];
                  A1607ZipEmpCodigo = P00TH4_A1607ZipEmpCodigo[0];
                  A1609ZipNomeZip = P00TH4_A1609ZipNomeZip[0];
                  A1614ZipBase64Zip = P00TH4_A1614ZipBase64Zip[0];
                  n1614ZipBase64Zip = P00TH4_n1614ZipBase64Zip[0];
                  A1615ZipDataCriacao = P00TH4_A1615ZipDataCriacao[0];
                  n1615ZipDataCriacao = P00TH4_n1615ZipDataCriacao[0];
                  A1609ZipNomeZip = AV10ArqZip;
                  A1614ZipBase64Zip = AV13Base64;
                  n1614ZipBase64Zip = false ;
                  A1615ZipDataCriacao = AV12ZipDataCriacao;
                  n1615ZipDataCriacao = false ;
                  pr_default.execute(3, new Object[] {A1609ZipNomeZip, n1614ZipBase64Zip, A1614ZipBase64Zip, n1615ZipDataCriacao, A1615ZipDataCriacao, A1607ZipEmpCodigo, A1608ZipFilSequencial});
                  pr_default.close(3);
                  dsDefault.SmartCacheProvider.SetUpdated("TNUC021Zip") ;
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(2);
            }
            else
            {
               // The insert succeeded, so the error state is cleared.
               context.Gx_err = 0 ;
               Gx_emsg = "" ;
            }
         }
         // cleanup runs at the end of both paths, so the work is committed before execute copies
         // the outputs back.
         cleanup();
      }

      /// <summary>
      /// Reports the output type constant that the report framework uses for this procedure.
      /// </summary>
      public override int getOutputType( )
      {
         return GxReportUtils.OUTPUT_RVIEWER_DLL ;
      }

      public override void cleanup( )
      {
         // Commits every data store of the context, so the insert or update is kept whether or not
         // this instance owns the context.
         context.CommitDataStores("PNUC317");
         CloseOpenCursors();
         // Connections are closed only when this instance created its own context.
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
      /// Resets strings and dates and allocates the cursor buffers. The provider's array is indexed
      /// by cursor number, with output buffers only for the select cursors 0 and 2 and empty
      /// entries for the others.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "" ;
         P00TH2_A1608ZipFilSequencial = new long[1] ;
         P00TH2_A1607ZipEmpCodigo = new long[1] ;
         P00TH2_A1609ZipNomeZip = new string[] {""} ;
         P00TH2_A1614ZipBase64Zip = new string[] {""} ;
         P00TH2_n1614ZipBase64Zip = new bool[] {false} ;
         A1609ZipNomeZip = "" ;
         A1614ZipBase64Zip = "" ;
         AV13Base64 = "" ;
         AV12ZipDataCriacao = DateTime.MinValue;
         GXt_dtime2 = DateTime.MinValue;
         GXt_char1 = "" ;
         A1615ZipDataCriacao = DateTime.MinValue;
         Gx_emsg = "" ;
         P00TH4_A1608ZipFilSequencial = new long[1] ;
         P00TH4_A1607ZipEmpCodigo = new long[1] ;
         P00TH4_A1609ZipNomeZip = new string[] {""} ;
         P00TH4_A1614ZipBase64Zip = new string[] {""} ;
         P00TH4_n1614ZipBase64Zip = new bool[] {false} ;
         P00TH4_A1615ZipDataCriacao = new DateTime[] {DateTime.MinValue} ;
         P00TH4_n1615ZipDataCriacao = new bool[] {false} ;
         pr_default = new DataStoreProvider(context, new pnuc317__default(),
            new Object[][] {
                new Object[] {
               P00TH2_A1608ZipFilSequencial, P00TH2_A1607ZipEmpCodigo, P00TH2_A1609ZipNomeZip, P00TH2_A1614ZipBase64Zip, P00TH2_n1614ZipBase64Zip
               }
               , new Object[] {
               }
               , new Object[] {
               P00TH4_A1608ZipFilSequencial, P00TH4_A1607ZipEmpCodigo, P00TH4_A1609ZipNomeZip, P00TH4_A1614ZipBase64Zip, P00TH4_n1614ZipBase64Zip, P00TH4_A1615ZipDataCriacao, P00TH4_n1615ZipDataCriacao
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         // Each run starts with no error recorded.
         context.Gx_err = 0 ;
      }

   }

}
