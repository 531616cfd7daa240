/*
 * Fetches electronic receptor records from a remote service in numbered batches and returns them
 * as one collection, along with an error code and description. ExecutePrivate first runs S111 to
 * read a partner key and a server value from the database. It then reads an identifier into the
 * request header and calls pnuc298 once per batch number, starting at 1. Each reply's payload is
 * passed to pnuc098, and the JSON it yields is parsed into a scratch collection whose items are
 * copied into the output. The loop ends when the reply marks the last batch, or when pnuc298
 * returns an error code or throws; in the error cases S121 logs the failure. The entry points read
 * the collection and error fields after ExecutePrivate returns, so those fields are the state
 * shared between the callers and the batch loop.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pnuc299 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads the data stores, and sets IsMain so
      /// that cleanup also closes the connections.
      /// </summary>
      public pnuc299( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = this.context.GetDataStore("Logs");
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested entry: reuses the caller's context and leaves IsMain false, so cleanup keeps the
      /// caller's connections open.
      /// </summary>
      public pnuc299( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Runs initialize and then ExecutePrivate, and copies the fields into the out parameters
      /// only after ExecutePrivate returns.
      /// </summary>
      public void execute( out GXBaseCollection<SdtSDTReceptoresElectronicos_Item> aP0_SDTReceptoresElectronicos ,
                           out short aP1_ErrorCode ,
                           out string aP2_ErrorDsc )
      {
         this.AV19SDTReceptoresElectronicos = new GXBaseCollection<SdtSDTReceptoresElectronicos_Item>( context, "Item", "");
         this.AV11ErrorCode = 0 ;
         this.AV10ErrorDsc = "" ;
         initialize();
         ExecutePrivate();
         aP0_SDTReceptoresElectronicos=this.AV19SDTReceptoresElectronicos;
         aP1_ErrorCode=this.AV11ErrorCode;
         aP2_ErrorDsc=this.AV10ErrorDsc;
      }

      /// <summary>
      /// Same as execute, except the error description comes back as the return value; the third
      /// out argument is written into the aP2_ErrorDsc field.
      /// </summary>
      public string executeUdp( out GXBaseCollection<SdtSDTReceptoresElectronicos_Item> aP0_SDTReceptoresElectronicos ,
                                out short aP1_ErrorCode )
      {
         this.execute(out aP0_SDTReceptoresElectronicos, out aP1_ErrorCode, out aP2_ErrorDsc);
         return AV10ErrorDsc ;
      }

      /// <summary>
      /// Runs through SubmitImpl instead of calling initialize and ExecutePrivate directly, then
      /// copies the same three fields into the out parameters.
      /// </summary>
      public void executeSubmit( out GXBaseCollection<SdtSDTReceptoresElectronicos_Item> aP0_SDTReceptoresElectronicos ,
                                 out short aP1_ErrorCode ,
                                 out string aP2_ErrorDsc )
      {
         this.AV19SDTReceptoresElectronicos = new GXBaseCollection<SdtSDTReceptoresElectronicos_Item>( context, "Item", "");
         this.AV11ErrorCode = 0 ;
         this.AV10ErrorDsc = "" ;
         SubmitImpl();
         aP0_SDTReceptoresElectronicos=this.AV19SDTReceptoresElectronicos;
         aP1_ErrorCode=this.AV11ErrorCode;
         aP2_ErrorDsc=this.AV10ErrorDsc;
      }

      protected override void ExecutePrivate( )
      {
         // Resets the loop state on each run; batch numbering starts at 1.
         AV11ErrorCode = 0;
         AV10ErrorDsc = "";
         AV14isUltimoLote = false;
         AV15isTeveErro = false;
         AV25nroLoteReceptores = 1;
         /* Execute user subroutine: 'INITIAL' */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         // The server, the partner key and the initial-load flag stay fixed for every batch, and
         // only the batch number changes per request; S111 must run first because it sets the
         // first two values.
         AV8SDTComunicacionMigrate.gxTpr_Datos.gxTpr_Dominio = AV27WsvServidor;
         AV8SDTComunicacionMigrate.gxTpr_Datos.gxTpr_Pk = AV26EmpChaveParceiro;
         AV8SDTComunicacionMigrate.gxTpr_Datos.gxTpr_Iscargainicialreceptores = true;
         /* Using cursor P00SM2 */
         pr_default.execute(0);
         // Only the first row is used because the loop breaks after one pass; if no row exists,
         // Reqidinhouse is left as it was.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1774ParIdentificadorDorraVia = P00SM2_A1774ParIdentificadorDorraVia[0];
            n1774ParIdentificadorDorraVia = P00SM2_n1774ParIdentificadorDorraVia[0];
            A224ParCodigo = P00SM2_A224ParCodigo[0];
            AV8SDTComunicacionMigrate.gxTpr_Encabezado.gxTpr_Reqidinhouse = A1774ParIdentificadorDorraVia;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            break;
         }
         pr_default.close(0);
         // Each pass requests one batch, and the pass repeats until the reply flags the last batch
         // or an error forces the flag to true.
         while ( ! ( AV14isUltimoLote ) )
         {
            try
            {
               // The scratch collection and strings are cleared on each pass, so items from the
               // previous batch are not copied again.
               AV20AuxSDTReceptoresElectronicos.Clear();
               AV18AuxReceptoresBase64 = "";
               AV24AuxReceptoresJson = "";
               AV8SDTComunicacionMigrate.gxTpr_Datos.gxTpr_Nrolotereceptores = AV25nroLoteReceptores;
               // pnuc298 gets the request by ref and fills the reply, the error code and the
               // description.
               new GeneXus.Programs.pnuc298(context ).execute( ref  AV8SDTComunicacionMigrate, out  AV9SDTComunicacionMigrateRetorno, out  AV11ErrorCode, out  AV10ErrorDsc) ;
               if ( AV11ErrorCode == 0 )
               {
                  // An empty or whitespace-only payload skips parsing, but the last-batch flag is
                  // still read and the batch number still advances.
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Receptoreselectronicos)) )
                  {
                     AV18AuxReceptoresBase64 = AV9SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Receptoreselectronicos;
                     new GeneXus.Programs.pnuc098(context ).execute(  "", ref  AV24AuxReceptoresJson, ref  AV18AuxReceptoresBase64) ;
                     AV20AuxSDTReceptoresElectronicos.FromJSonString(AV24AuxReceptoresJson, null);
                     // Item is 1-based, so a batch of 3 items is read at indices 1, 2 and 3.
                     AV30GXV1 = 1;
                     while ( AV30GXV1 <= AV20AuxSDTReceptoresElectronicos.Count )
                     {
                        AV23AuxSDTReceptoresElectronicosItem = ((SdtSDTReceptoresElectronicos_Item)AV20AuxSDTReceptoresElectronicos.Item(AV30GXV1));
                        // A new item is built for each entry, so the output holds its own objects
                        // rather than those of the scratch collection, which is cleared on the
                        // next pass.
                        AV22SDTReceptoresElectronicosItem = new SdtSDTReceptoresElectronicos_Item(context);
                        AV22SDTReceptoresElectronicosItem.gxTpr_Recruc = AV23AuxSDTReceptoresElectronicosItem.gxTpr_Recruc;
                        AV22SDTReceptoresElectronicosItem.gxTpr_Recrazsocial = AV23AuxSDTReceptoresElectronicosItem.gxTpr_Recrazsocial;
                        AV22SDTReceptoresElectronicosItem.gxTpr_Recemail = AV23AuxSDTReceptoresElectronicosItem.gxTpr_Recemail;
                        AV22SDTReceptoresElectronicosItem.gxTpr_Recfchinicio = AV23AuxSDTReceptoresElectronicosItem.gxTpr_Recfchinicio;
                        AV22SDTReceptoresElectronicosItem.gxTpr_Recfchfintransicion = AV23AuxSDTReceptoresElectronicosItem.gxTpr_Recfchfintransicion;
                        AV22SDTReceptoresElectronicosItem.gxTpr_Recfchfin = AV23AuxSDTReceptoresElectronicosItem.gxTpr_Recfchfin;
                        AV22SDTReceptoresElectronicosItem.gxTpr_Recativo = AV23AuxSDTReceptoresElectronicosItem.gxTpr_Recativo;
                        AV19SDTReceptoresElectronicos.Add(AV22SDTReceptoresElectronicosItem, 0);
                        AV30GXV1 = (int)(AV30GXV1+1);
                     }
                  }
                  // The service decides when to stop: a reply without the last-batch flag makes
                  // the loop ask for the next number.
                  AV14isUltimoLote = AV9SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Isultimolotedereceptores;
                  AV25nroLoteReceptores = (short)(AV25nroLoteReceptores+1);
               }
               else
               {
                  // A non-zero error code ends the loop; items gathered from earlier batches stay
                  // in the output.
                  AV14isUltimoLote = true;
                  /* Execute user subroutine: 'LOGERROR' */
                  S121 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
               }
            }
            catch ( Exception e )
            {
               // Any exception sets the code to 101 and builds the description as the pcfe025 text
               // for that code, then " - ", then the exception message.
               AV28auxErrorDsc = e.Message;
               AV11ErrorCode = 101;
               GXt_char1 = AV10ErrorDsc;
               new GeneXus.Programs.pcfe025(context ).execute(  AV11ErrorCode,  0L, out  GXt_char1) ;
               AV10ErrorDsc = GXt_char1+" - "+AV28auxErrorDsc;
               // Stops the loop so a failing batch is not requested again.
               AV14isUltimoLote = true;
               /* Execute user subroutine: 'LOGERROR' */
               S121 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
         }
         cleanup();
      }

      /// <summary>
      /// Reads only the first row of cursor 1 and of cursor 2, trimming the values; if a cursor has
      /// no row, the matching value keeps the empty string that initialize set.
      /// </summary>
      protected void S111( )
      {
         /* 'INITIAL' Routine */
         returnInSub = false;
         /* Using cursor P00SM3 */
         pr_default.execute(1);
         while ( (pr_default.getStatus(1) != 101) )
         {
            A508EmpChaveParceiro = P00SM3_A508EmpChaveParceiro[0];
            A1EmpCodigo = P00SM3_A1EmpCodigo[0];
            A169ProCodigo = P00SM3_A169ProCodigo[0];
            AV26EmpChaveParceiro = StringUtil.Trim( A508EmpChaveParceiro);
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            break;
         }
         pr_default.close(1);
         /* Using cursor P00SM4 */
         pr_default.execute(2);
         while ( (pr_default.getStatus(2) != 101) )
         {
            A872WsvTipo = P00SM4_A872WsvTipo[0];
            n872WsvTipo = P00SM4_n872WsvTipo[0];
            A217WsvServidor = P00SM4_A217WsvServidor[0];
            A214WsvCodigo = P00SM4_A214WsvCodigo[0];
            AV27WsvServidor = StringUtil.Trim( A217WsvServidor);
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            break;
         }
         pr_default.close(2);
      }

      /// <summary>
      /// Logs the current error code and description under the program name in AV33Pgmname; it is
      /// called after the loop flag has already been set to true.
      /// </summary>
      protected void S121( )
      {
         /* 'LOGERROR' Routine */
         returnInSub = false;
         new GeneXus.Programs.plog001(context ).execute(  0L,  "",  0,  0,  "",  0L,  0L,  13,  AV11ErrorCode,  AV10ErrorDsc,  AV33Pgmname,  1) ;
      }

      /// <summary>
      /// Always closes the cursors, but closes the connections only when this instance owns its
      /// context.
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
      /// Allocates every field, including one-element buffers that the cursors fill at index 0;
      /// pr_default maps cursor 0 to the P00SM2 buffers, cursor 1 to P00SM3 and cursor 2 to P00SM4,
      /// in that order.
      /// </summary>
      public override void initialize( )
      {
         AV19SDTReceptoresElectronicos = new GXBaseCollection<SdtSDTReceptoresElectronicos_Item>( context, "Item", "");
         AV10ErrorDsc = "";
         AV8SDTComunicacionMigrate = new SdtSDTComunicacionMigrate(context);
         AV27WsvServidor = "";
         AV26EmpChaveParceiro = "";
         P00SM2_A1774ParIdentificadorDorraVia = new Guid[] {Guid.Empty} ;
         P00SM2_n1774ParIdentificadorDorraVia = new bool[] {false} ;
         P00SM2_A224ParCodigo = new long[1] ;
         A1774ParIdentificadorDorraVia = Guid.Empty;
         AV20AuxSDTReceptoresElectronicos = new GXBaseCollection<SdtSDTReceptoresElectronicos_Item>( context, "Item", "");
         AV18AuxReceptoresBase64 = "";
         AV24AuxReceptoresJson = "";
         AV9SDTComunicacionMigrateRetorno = new SdtSDTComunicacionMigrateRetorno(context);
         AV23AuxSDTReceptoresElectronicosItem = new SdtSDTReceptoresElectronicos_Item(context);
         AV22SDTReceptoresElectronicosItem = new SdtSDTReceptoresElectronicos_Item(context);
         AV28auxErrorDsc = "";
         GXt_char1 = "";
         P00SM3_A508EmpChaveParceiro = new string[] {""} ;
         P00SM3_A1EmpCodigo = new long[1] ;
         P00SM3_A169ProCodigo = new long[1] ;
         A508EmpChaveParceiro = "";
         P00SM4_A872WsvTipo = new short[1] ;
         P00SM4_n872WsvTipo = new bool[] {false} ;
         P00SM4_A217WsvServidor = new string[] {""} ;
         P00SM4_A214WsvCodigo = new long[1] ;
         A217WsvServidor = "";
         AV33Pgmname = "";
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pnuc299__default(),
            new Object[][] {
                new Object[] {
               P00SM2_A1774ParIdentificadorDorraVia, P00SM2_n1774ParIdentificadorDorraVia, P00SM2_A224ParCodigo
               }
               , new Object[] {
               P00SM3_A508EmpChaveParceiro, P00SM3_A1EmpCodigo, P00SM3_A169ProCodigo
               }
               , new Object[] {
               P00SM4_A872WsvTipo, P00SM4_n872WsvTipo, P00SM4_A217WsvServidor, P00SM4_A214WsvCodigo
               }
            }
         );
         // S121 passes this name to the log call.
         AV33Pgmname = "PNUC299";
         /* GeneXus formulas. */
         AV33Pgmname = "PNUC299";
      }

      private short AV11ErrorCode ;
      private short AV25nroLoteReceptores ;
      private short A872WsvTipo ;
      /// <summary>
      /// 1-based index for the copy loop over the scratch collection.
      /// </summary>
      private int AV30GXV1 ;
      private long A224ParCodigo ;
      private long A1EmpCodigo ;
      private long A169ProCodigo ;
      private long A214WsvCodigo ;
      private string GXt_char1 ;
      private string AV33Pgmname ;
      private bool AV14isUltimoLote ;
      private bool AV15isTeveErro ;
      private bool returnInSub ;
      /// <summary>
      /// Set from the cursor when the column was null.
      /// </summary>
      private bool n1774ParIdentificadorDorraVia ;
      private bool n872WsvTipo ;
      private string AV18AuxReceptoresBase64 ;
      private string AV24AuxReceptoresJson ;
      private string AV10ErrorDsc ;
      private string AV27WsvServidor ;
      private string AV26EmpChaveParceiro ;
      private string AV28auxErrorDsc ;
      private string A508EmpChaveParceiro ;
      private string A217WsvServidor ;
      private Guid A1774ParIdentificadorDorraVia ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private GXBaseCollection<SdtSDTReceptoresElectronicos_Item> AV19SDTReceptoresElectronicos ;
      private SdtSDTComunicacionMigrate AV8SDTComunicacionMigrate ;
      private IDataStoreProvider pr_default ;
      private Guid[] P00SM2_A1774ParIdentificadorDorraVia ;
      private bool[] P00SM2_n1774ParIdentificadorDorraVia ;
      private long[] P00SM2_A224ParCodigo ;
      private GXBaseCollection<SdtSDTReceptoresElectronicos_Item> AV20AuxSDTReceptoresElectronicos ;
      private SdtSDTComunicacionMigrateRetorno AV9SDTComunicacionMigrateRetorno ;
      private SdtSDTReceptoresElectronicos_Item AV23AuxSDTReceptoresElectronicosItem ;
      private SdtSDTReceptoresElectronicos_Item AV22SDTReceptoresElectronicosItem ;
      private string[] P00SM3_A508EmpChaveParceiro ;
      private long[] P00SM3_A1EmpCodigo ;
      private long[] P00SM3_A169ProCodigo ;
      private short[] P00SM4_A872WsvTipo ;
      private bool[] P00SM4_n872WsvTipo ;
      private string[] P00SM4_A217WsvServidor ;
      private long[] P00SM4_A214WsvCodigo ;
      private GXBaseCollection<SdtSDTReceptoresElectronicos_Item> aP0_SDTReceptoresElectronicos ;
      private short aP1_ErrorCode ;
      private string aP2_ErrorDsc ;
   }

}
