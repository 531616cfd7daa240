/*
 * Collects the full list of electronic receivers from a remote service in numbered batches and
 * returns it with an error code and description. executePrivate first runs S111 to read the
 * partner key and server address from the database and places them in the request. It then calls
 * pnuc298 once per batch number, starting at 1. Each non-empty payload goes through pnuc098 to get
 * JSON, which is parsed into a scratch collection and copied item by item into the output. The
 * loop ends when the reply marks the last batch, or when pnuc298 returns a nonzero code or throws;
 * both error cases are logged by S121.
 */
using System;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using System.Threading;
using GeneXus.Data;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Windows;
using GeneXus.Reorg;
using GeneXus.Data.NTier;
using com.genexus;
using NetSdt = System.Collections.Generic;
namespace GeneXus.Programs {
   public class pnuc299_wrapper : GXJWin
   {
      public pnuc299_wrapper( int hnd ,
                              ModelContext jContext ):base( hnd , jContext )
      {
      }
   }

   public class pnuc299 : GXWinProcedure
   {

      /// <summary>
      /// Standalone constructors create their own context and default data store and run as main,
      /// so cleanup closes connections; constructors that take a context share the caller's and
      /// leave its connections open.
      /// </summary>
      public pnuc299( int hnd ,
                            ModelContext jContext )
            : base( hnd , jContext )
      {
         IsMain = true;
         context = (IGxContext)new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         context.SetDefaultTheme("Blank");
         dsDefault = context.GetDataStore("Default");
      }

      public pnuc299( )
      {
         context = (IGxContext)new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public pnuc299( IGxContext context )
            : base(-1,null)
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public pnuc299( IGxContext context ,
                      int hnd ,
                            ModelContext jContext )
            : base( hnd , jContext )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// A fresh output collection and cleared error fields are set before initialize, so each call
      /// starts empty. The outputs are copied back only after executePrivate finishes.
      /// </summary>
      public void execute( out IGxCollection aP0_SDTReceptoresElectronicos ,
                           out short aP1_ErrorCode ,
                           out string aP2_ErrorDsc )
      {
         this.AV19SDTReceptoresElectronicos = new GxObjectCollection( context, "SDTReceptoresElectronicos.Item", "KB_DorraViaUY", "SdtSDTReceptoresElectronicos_Item", "GeneXus.Programs");
         this.AV11ErrorCode = 0 ;
         this.AV10ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP0_SDTReceptoresElectronicos=this.AV19SDTReceptoresElectronicos;
         aP1_ErrorCode=this.AV11ErrorCode;
         aP2_ErrorDsc=this.AV10ErrorDsc;
      }

      /// <summary>
      /// Runs the same way as execute, but the error description is also the return value.
      /// </summary>
      public String executeUdp( out IGxCollection aP0_SDTReceptoresElectronicos ,
                                out short aP1_ErrorCode )
      {
         this.AV19SDTReceptoresElectronicos = new GxObjectCollection( context, "SDTReceptoresElectronicos.Item", "KB_DorraViaUY", "SdtSDTReceptoresElectronicos_Item", "GeneXus.Programs");
         this.AV11ErrorCode = 0 ;
         this.AV10ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP0_SDTReceptoresElectronicos=this.AV19SDTReceptoresElectronicos;
         aP1_ErrorCode=this.AV11ErrorCode;
         aP2_ErrorDsc=this.AV10ErrorDsc;
         return AV10ErrorDsc ;
      }

      public void executeSubmit( out IGxCollection aP0_SDTReceptoresElectronicos ,
                                 out short aP1_ErrorCode ,
                                 out string aP2_ErrorDsc )
      {
         // The worker gets its own context, seeded from the caller's by SetSubmitInitialConfig,
         // and runs executePrivate on a pool thread; this method returns without waiting for it.
         pnuc299 executeWorker = new pnuc299();
         executeWorker.AV19SDTReceptoresElectronicos = new GxObjectCollection( context, "SDTReceptoresElectronicos.Item", "KB_DorraViaUY", "SdtSDTReceptoresElectronicos_Item", "GeneXus.Programs");
         executeWorker.AV11ErrorCode = 0 ;
         executeWorker.AV10ErrorDsc = "" ;
         executeWorker.context.SetSubmitInitialConfig(context);
         executeWorker.initialize();
         ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), executeWorker);
         aP0_SDTReceptoresElectronicos=this.AV19SDTReceptoresElectronicos;
         aP1_ErrorCode=this.AV11ErrorCode;
         aP2_ErrorDsc=this.AV10ErrorDsc;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pnuc299)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Exceptions on the pool thread are logged under "Design" and rethrown on that thread.
            GXUtil.SaveToEventLog("Design", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         /* Using cursors caches and declare variables */
         AV11ErrorCode = 0;
         AV10ErrorDsc = "";
         AV14isUltimoLote = false;
         AV15isTeveErro = false;
         // Batch numbering starts at 1 and goes up by one after each reply with error code 0.
         AV25nroLoteReceptores = 1;
         /* Execute user subroutine: 'O01_CARGA_PARAMETROS' */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         // The domain, partner key and initial-load flag are set once; only the batch number
         // changes between calls. If S111 found no row, the matching field is sent as an empty
         // string.
         AV8SDTComunicacionMigrate.gxTpr_Datos.gxTpr_Dominio = AV27WsvServidor;
         AV8SDTComunicacionMigrate.gxTpr_Datos.gxTpr_Pk = AV26EmpChaveParceiro;
         AV8SDTComunicacionMigrate.gxTpr_Datos.gxTpr_Iscargainicialreceptores = true;
         while ( ! ( AV14isUltimoLote ) )
         {
            try
            {
               // The scratch collection and strings are reset on each pass, so items from the
               // previous batch are not copied again.
               AV20AuxSDTReceptoresElectronicos.Clear();
               AV18AuxReceptoresBase64 = "";
               AV24AuxReceptoresJson = "";
               AV8SDTComunicacionMigrate.gxTpr_Datos.gxTpr_Nrolotereceptores = AV25nroLoteReceptores;
               new pnuc298(context, remoteHandle, jContext ).execute(  AV8SDTComunicacionMigrate, out  AV9SDTComunicacionMigrateRetorno, out  AV11ErrorCode, out  AV10ErrorDsc) ;
               if ( AV11ErrorCode == 0 )
               {
                  // A blank payload adds nothing, but the last-batch flag and the batch number are
                  // still updated from the reply.
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Receptoreselectronicos)) )
                  {
                     AV18AuxReceptoresBase64 = AV9SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Receptoreselectronicos;
                     // pnuc098 receives the encoded text and fills AV24AuxReceptoresJson by
                     // reference; FromJSonString then parses that JSON into the scratch
                     // collection.
                     new pnuc098(context, remoteHandle, jContext ).execute(  "", ref  AV24AuxReceptoresJson, ref  AV18AuxReceptoresBase64) ;
                     AV20AuxSDTReceptoresElectronicos.FromJSonString(AV24AuxReceptoresJson);
                     AV31GXV1 = 1;
                     // Items are read with a 1-based index from 1 to Count inclusive, so a batch
                     // of 3 reads Item(1), Item(2) and Item(3).
                     while ( AV31GXV1 <= AV20AuxSDTReceptoresElectronicos.Count )
                     {
                        AV23AuxSDTReceptoresElectronicosItem = ((SdtSDTReceptoresElectronicos_Item)AV20AuxSDTReceptoresElectronicos.Item(AV31GXV1));
                        // A new item is built for each entry and six fields are copied from the
                        // parsed one; any other fields of the parsed item are not carried over.
                        AV22SDTReceptoresElectronicosItem = new SdtSDTReceptoresElectronicos_Item(context);
                        AV22SDTReceptoresElectronicosItem.gxTpr_Recruc = AV23AuxSDTReceptoresElectronicosItem.gxTpr_Recruc;
                        AV22SDTReceptoresElectronicosItem.gxTpr_Recrazsocial = AV23AuxSDTReceptoresElectronicosItem.gxTpr_Recrazsocial;
                        AV22SDTReceptoresElectronicosItem.gxTpr_Recemail = AV23AuxSDTReceptoresElectronicosItem.gxTpr_Recemail;
                        AV22SDTReceptoresElectronicosItem.gxTpr_Recfchinicio = AV23AuxSDTReceptoresElectronicosItem.gxTpr_Recfchinicio;
                        AV22SDTReceptoresElectronicosItem.gxTpr_Recfchfin = AV23AuxSDTReceptoresElectronicosItem.gxTpr_Recfchfin;
                        AV22SDTReceptoresElectronicosItem.gxTpr_Recativo = AV23AuxSDTReceptoresElectronicosItem.gxTpr_Recativo;
                        AV19SDTReceptoresElectronicos.Add(AV22SDTReceptoresElectronicosItem, 0);
                        AV31GXV1 = (int)(AV31GXV1+1);
                     }
                  }
                  // The reply decides when to stop. For example, if batch 1 returns false, batch 2
                  // is requested; if batch 2 returns true, its items are added and the loop ends.
                  AV14isUltimoLote = AV9SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Isultimolotedereceptores;
                  AV25nroLoteReceptores = (short)(AV25nroLoteReceptores+1);
               }
               else
               {
                  // A nonzero code from pnuc298 ends the loop, keeps the items from earlier
                  // batches in the output, and logs the code and description through S121.
                  AV14isUltimoLote = true;
                  /* Execute user subroutine: 'O12_SALVAR_ERROS' */
                  S121 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
            }
            catch ( Exception e )
            {
               AV28auxErrorDsc = e.Message;
               // An exception in any batch also ends the loop. The code becomes 101, and the
               // description is pcfe025's text for that code followed by " - " and the exception
               // message.
               AV11ErrorCode = 101;
               GXt_char1 = AV10ErrorDsc;
               new pcfe025(context, remoteHandle, jContext ).execute(  AV11ErrorCode,  0, out  GXt_char1) ;
               AV10ErrorDsc = GXt_char1+" - "+AV28auxErrorDsc;
               AV14isUltimoLote = true;
               /* Execute user subroutine: 'O12_SALVAR_ERROS' */
               S121 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
         }
         cleanup();
      }

      /// <summary>
      /// Reads only the first row of each cursor: the break leaves each loop after one row, so any
      /// further rows are ignored. With no rows, the partner key and server keep the empty values
      /// set in initialize.
      /// </summary>
      protected void S111( )
      {
         /* 'O01_CARGA_PARAMETROS' Routine */
         /* Using cursor P00SM2 */
         pr_default.execute(0);
         while ( (pr_default.getStatus(0) != 101) )
         {
            A508EmpChaveParceiro = P00SM2_A508EmpChaveParceiro[0];
            A1EmpCodigo = P00SM2_A1EmpCodigo[0];
            A169ProCodigo = P00SM2_A169ProCodigo[0];
            // Trimmed so surrounding blanks are not sent as part of the partner key.
            AV26EmpChaveParceiro = StringUtil.Trim( A508EmpChaveParceiro);
            if (true) break;
         }
         pr_default.close(0);
         /* Using cursor P00SM3 */
         pr_default.execute(1);
         while ( (pr_default.getStatus(1) != 101) )
         {
            A872WsvTipo = P00SM3_A872WsvTipo[0];
            n872WsvTipo = P00SM3_n872WsvTipo[0];
            A217WsvServidor = P00SM3_A217WsvServidor[0];
            A214WsvCodigo = P00SM3_A214WsvCodigo[0];
            AV27WsvServidor = StringUtil.Trim( A217WsvServidor);
            if (true) break;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Logs the current error code and description under the program name set in initialize; the
      /// other arguments are fixed values.
      /// </summary>
      protected void S121( )
      {
         /* 'O12_SALVAR_ERROS' Routine */
         new plog001(context, remoteHandle, jContext ).execute(  0,  "",  0,  0,  "",  0,  0,  13,  AV11ErrorCode,  AV10ErrorDsc,  AV34Pgmname,  1) ;
      }

      public override int getOutputType( )
      {
         return GxReportUtils.OUTPUT_RVIEWER_DLL ;
      }

      /// <summary>
      /// Closes connections only when running as main, then exits; executePrivate calls this before
      /// each of its returns.
      /// </summary>
      public override void  cleanup( )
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

      public override void initialize( )
      {
         AV8SDTComunicacionMigrate = new SdtSDTComunicacionMigrate(context);
         AV27WsvServidor = "";
         AV26EmpChaveParceiro = "";
         AV20AuxSDTReceptoresElectronicos = new GxObjectCollection( context, "SDTReceptoresElectronicos.Item", "KB_DorraViaUY", "SdtSDTReceptoresElectronicos_Item", "GeneXus.Programs");
         AV18AuxReceptoresBase64 = "";
         AV24AuxReceptoresJson = "";
         AV9SDTComunicacionMigrateRetorno = new SdtSDTComunicacionMigrateRetorno(context);
         AV23AuxSDTReceptoresElectronicosItem = new SdtSDTReceptoresElectronicos_Item(context);
         AV22SDTReceptoresElectronicosItem = new SdtSDTReceptoresElectronicos_Item(context);
         AV28auxErrorDsc = "";
         GXt_char1 = "";
         scmdbuf = "";
         P00SM2_A508EmpChaveParceiro = new string[] {""} ;
         P00SM2_A1EmpCodigo = new long[1] ;
         P00SM2_A169ProCodigo = new long[1] ;
         A508EmpChaveParceiro = "";
         P00SM3_A872WsvTipo = new short[1] ;
         P00SM3_n872WsvTipo = new bool[] {false} ;
         P00SM3_A217WsvServidor = new string[] {""} ;
         P00SM3_A214WsvCodigo = new long[1] ;
         A217WsvServidor = "";
         AV34Pgmname = "";
         // Each inner array lists the result buffers of one cursor, by cursor index: cursor 0
         // fills the three P00SM2 arrays and cursor 1 fills the four P00SM3 arrays that S111
         // reads. Slot 0 of each array holds the current row, so the arrays must exist before
         // pr_default.execute runs.
         pr_default = new DataStoreProvider(context, new pnuc299__default(),
            new Object[][] {
                new Object[] {
               P00SM2_A508EmpChaveParceiro, P00SM2_A1EmpCodigo, P00SM2_A169ProCodigo
               }
               , new Object[] {
               P00SM3_A872WsvTipo, P00SM3_n872WsvTipo, P00SM3_A217WsvServidor, P00SM3_A214WsvCodigo
               }
            }
         );
         // This name is passed to the log by S121.
         AV34Pgmname = "PNUC299";
         /* GeneXus formulas. */
         AV34Pgmname = "PNUC299";
         context.Gx_err = 0;
      }

      private short AV11ErrorCode ;
      private short AV25nroLoteReceptores ;
      private short A872WsvTipo ;
      private int AV31GXV1 ;
      private long A1EmpCodigo ;
      private long A169ProCodigo ;
      private long A214WsvCodigo ;
      private string GXt_char1 ;
      private string scmdbuf ;
      private string AV34Pgmname ;
      /// <summary>
      /// Loop guard for executePrivate; it is taken from each reply, or forced to true when an
      /// error code comes back or an exception is caught.
      /// </summary>
      private bool AV14isUltimoLote ;
      private bool AV15isTeveErro ;
      private bool returnInSub ;
      private bool n872WsvTipo ;
      private string AV18AuxReceptoresBase64 ;
      private string AV24AuxReceptoresJson ;
      private string AV10ErrorDsc ;
      private string AV27WsvServidor ;
      private string AV26EmpChaveParceiro ;
      private string AV28auxErrorDsc ;
      private string A508EmpChaveParceiro ;
      private string A217WsvServidor ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00SM2_A508EmpChaveParceiro ;
      private long[] P00SM2_A1EmpCodigo ;
      private long[] P00SM2_A169ProCodigo ;
      private short[] P00SM3_A872WsvTipo ;
      private bool[] P00SM3_n872WsvTipo ;
      private string[] P00SM3_A217WsvServidor ;
      private long[] P00SM3_A214WsvCodigo ;
      private IGxCollection aP0_SDTReceptoresElectronicos ;
      private short aP1_ErrorCode ;
      private string aP2_ErrorDsc ;
      [ObjectCollection(ItemType=typeof( SdtSDTReceptoresElectronicos_Item ))]
      private IGxCollection AV20AuxSDTReceptoresElectronicos ;
      /// <summary>
      /// The output list grows across all batches and is returned as aP0_SDTReceptoresElectronicos.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtSDTReceptoresElectronicos_Item ))]
      private IGxCollection AV19SDTReceptoresElectronicos ;
      private SdtSDTComunicacionMigrate AV8SDTComunicacionMigrate ;
      private SdtSDTComunicacionMigrateRetorno AV9SDTComunicacionMigrateRetorno ;
      private SdtSDTReceptoresElectronicos_Item AV23AuxSDTReceptoresElectronicosItem ;
      private SdtSDTReceptoresElectronicos_Item AV22SDTReceptoresElectronicosItem ;
   }

}
