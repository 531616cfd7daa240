/*
 * Reprocesses pending consumption records by publishing them again. It first reads the JSON
 * settings in the first TNUC004 row by ParCodigo. If the Ativo flag is false, it logs the reason
 * through plog001 and stops. Otherwise each pass picks one TNUC021 row with FilTipoTarefa 12,
 * FilStatus 'L' and EmpCodigo 1, publishes its FilTxtEmail JSON through pubsub001, and writes
 * status 'C' or 'R' plus the error text back to that row; passes stop after lote rows or when none
 * is left. initialize must run before ExecutePrivate because it builds the cursor buffers and the
 * data store provider, and cleanup commits all updates at the end.
 */
using System;
using System.Drawing.Printing;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Printer;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Encryption;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   /// <summary>
   /// Batch procedure whose state is held in fields shared by execute, initialize, ExecutePrivate
   /// and cleanup; the P01KJ arrays are the result buffers of the cursors defined in the helper
   /// class below.
   /// </summary>
   public class areprocessabilhetagembmscore : GXProcedure
   {
      /// <summary>
      /// Command-line entry using the parameterless constructor, so the instance owns its context
      /// and cleanup also closes its connections.
      /// </summary>
      public static int Main( string [] args )
      {
         return new areprocessabilhetagembmscore().MainImpl(args);
      }

      public int executeCmdLine( string[] args )
      {
         return ExecuteCmdLine(args);
      }

      /// <summary>
      /// Reads the optional first argument as the batch size; with no argument the size is 0.
      /// </summary>
      protected override int ExecuteCmdLine( string[] args )
      {
         short initVal_lote ;
         if ( 0 < args.Length )
         {
            // The text is read as a number with '.' as decimal separator and cast to short, so "5"
            // gives a batch of 5.
            initVal_lote = (short)(NumberUtil.Val( args[0], ".")) ;
         }
         else
         {
            initVal_lote = (short)(0)  ;
         }
         // A batch of 0 or less still runs the active-flag check but processes no records.
         execute( initVal_lote );
         return GX.GXRuntime.ExitCode ;
      }

      /// <summary>
      /// Standalone constructor: builds and loads its own context and data stores and sets IsMain,
      /// which lets cleanup close the connections.
      /// </summary>
      public areprocessabilhetagembmscore( )
      {
         context = new GxContext() ;
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Embedded constructor: shares the caller's context, so cleanup leaves its connections open.
      /// </summary>
      public areprocessabilhetagembmscore( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( short aP0_lote )
      {
         this.AV14lote = aP0_lote;
         initialize();
         ExecutePrivate();
      }

      /// <summary>
      /// Hands the run to SubmitImpl instead of running it here; only lote is set first, and
      /// initialize is not called in this method.
      /// </summary>
      public void executeSubmit( short aP0_lote )
      {
         this.AV14lote = aP0_lote;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         /* Using cursor P01KJ2 */
         pr_default.execute(0);
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Only the first row by ParCodigo is read because the loop breaks after one pass; with
            // no row, the settings object keeps the state given by initialize.
            A2367ParDatosBMSCore = P01KJ2_A2367ParDatosBMSCore[0];
            n2367ParDatosBMSCore = P01KJ2_n2367ParDatosBMSCore[0];
            A224ParCodigo = P01KJ2_A224ParCodigo[0];
            AV18DadosBMSCore.FromJSonString(A2367ParDatosBMSCore, null);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // When inactive, no TNUC021 row is touched, yet cleanup still commits and closes before
         // the return.
         if ( ! AV18DadosBMSCore.gxTpr_Ativo )
         {
            AV17ErrorDsc = "Bilhetagem BMSCore no esta activa";
            new plog001(context ).execute(  0,  "",  0,  0,  "",  0,  0,  13,  0,  AV17ErrorDsc,  AV20Pgmname,  3) ;
            cleanup();
            return  ;
         }
         // Each pass handles at most one row.
         while ( AV14lote > 0 )
         {
            /* Using cursor P01KJ3 */
            pr_default.execute(1);
            // TOP 1 with UPDLOCK returns at most one pending row and keeps it locked until the
            // commit in cleanup.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A848FilStatus = P01KJ3_A848FilStatus[0];
               A847FilTipoTarefa = P01KJ3_A847FilTipoTarefa[0];
               A846FilSequencial = P01KJ3_A846FilSequencial[0];
               A849FilTxtEmail = P01KJ3_A849FilTxtEmail[0];
               n849FilTxtEmail = P01KJ3_n849FilTxtEmail[0];
               A1EmpCodigo = P01KJ3_A1EmpCodigo[0];
               // Only set when a pending row exists; otherwise the batch ends below.
               AV12FilSequencial = A846FilSequencial;
               // The payload is the JSON stored in FilTxtEmail; it is parsed as consumption data
               // further down.
               AV8Dados = A849FilTxtEmail;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            // Status 101 is the end-of-data code the loops test; here it means no pending row is
            // left, so the batch stops even if lote is still positive.
            if ( pr_default.getStatus(1) == 101 )
            {
               pr_default.close(1);
               break;
            }
            pr_default.close(1);
            AV10SDTConsumo.FromJSonString(AV8Dados, null);
            // The topic joins a fixed prefix with the item's external product id, e.g. id "ABC"
            // gives topic "consumo_ABC".
            AV16TopicName = "consumo_" + AV10SDTConsumo.gxTpr_Itemprodutoidexterno;
            // Reset for each record so a message or success flag from the previous pass cannot
            // carry into this row's status.
            AV17ErrorDsc = "";
            AV11isGravou = false;
            // A blank or whitespace-only external id skips publishing for this row.
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV10SDTConsumo.gxTpr_Itemprodutoidexterno))) ) )
            {
               new pubsub001(context ).execute(  AV16TopicName,  AV8Dados, out  AV11isGravou, out  AV17ErrorDsc) ;
            }
            // The row gets 'C' when publishing succeeded or there was nothing to publish, and 'R'
            // when publishing did not report success; either way it leaves status 'L', so the next
            // pass selects another row.
            if ( AV11isGravou || ( String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV10SDTConsumo.gxTpr_Itemprodutoidexterno))) ) )
            {
               AV13FilStatus = "C";
            }
            else
            {
               AV13FilStatus = "R";
            }
            /* Using cursor P01KJ4 */
            pr_default.execute(2, new Object[] {AV12FilSequencial});
            while ( (pr_default.getStatus(2) != 101) )
            {
               A846FilSequencial = P01KJ4_A846FilSequencial[0];
               A847FilTipoTarefa = P01KJ4_A847FilTipoTarefa[0];
               A848FilStatus = P01KJ4_A848FilStatus[0];
               A850FilErrDesc = P01KJ4_A850FilErrDesc[0];
               n850FilErrDesc = P01KJ4_n850FilErrDesc[0];
               A1EmpCodigo = P01KJ4_A1EmpCodigo[0];
               // The new status and the error text overwrite the row's values; the text is empty
               // when publishing was skipped.
               A848FilStatus = AV13FilStatus;
               A850FilErrDesc = AV17ErrorDsc;
               n850FilErrDesc = false;
               /* Using cursor P01KJ5 */
               pr_default.execute(3, new Object[] {A848FilStatus, n850FilErrDesc, A850FilErrDesc, A1EmpCodigo, A846FilSequencial});
               pr_default.close(3);
               // Marks TNUC021 as changed so the smart cache does not serve stale query results
               // for it.
               pr_default.SmartCacheProvider.SetUpdated("TNUC021");
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(2);
            // Decrement happens after every pass that found a row, whether or not it was published.
            AV14lote = (short)(AV14lote-1);
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // All updates made in the run are committed here together, after the last pass.
         context.CommitDataStores("reprocessabilhetagembmscore",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            // Only the standalone instance closes connections; an embedded one leaves them to the
            // caller's context.
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // One-element buffers: each fetch writes the current row's column values into slot 0 of
         // these arrays.
         P01KJ2_A2367ParDatosBMSCore = new string[] {""} ;
         P01KJ2_n2367ParDatosBMSCore = new bool[] {false} ;
         P01KJ2_A224ParCodigo = new long[1] ;
         A2367ParDatosBMSCore = "";
         AV18DadosBMSCore = new SdtDadosBMSCore(context);
         AV17ErrorDsc = "";
         AV20Pgmname = "";
         P01KJ3_A848FilStatus = new string[] {""} ;
         P01KJ3_A847FilTipoTarefa = new short[1] ;
         P01KJ3_A846FilSequencial = new long[1] ;
         P01KJ3_A849FilTxtEmail = new string[] {""} ;
         P01KJ3_n849FilTxtEmail = new bool[] {false} ;
         P01KJ3_A1EmpCodigo = new long[1] ;
         A848FilStatus = "";
         A849FilTxtEmail = "";
         AV8Dados = "";
         AV10SDTConsumo = new SdtSDTConsumo(context);
         AV16TopicName = "";
         AV13FilStatus = "N";
         P01KJ4_A846FilSequencial = new long[1] ;
         P01KJ4_A847FilTipoTarefa = new short[1] ;
         P01KJ4_A848FilStatus = new string[] {""} ;
         P01KJ4_A850FilErrDesc = new string[] {""} ;
         P01KJ4_n850FilErrDesc = new bool[] {false} ;
         P01KJ4_A1EmpCodigo = new long[1] ;
         A850FilErrDesc = "";
         // The inner arrays follow cursor index order, so getResults for cursor i writes into the
         // buffers at position i; the update cursor fetches nothing, so its array is empty.
         pr_default = new DataStoreProvider(context, new areprocessabilhetagembmscore__default(),
            new Object[][] {
                new Object[] {
               P01KJ2_A2367ParDatosBMSCore, P01KJ2_n2367ParDatosBMSCore, P01KJ2_A224ParCodigo
               }
               , new Object[] {
               P01KJ3_A848FilStatus, P01KJ3_A847FilTipoTarefa, P01KJ3_A846FilSequencial, P01KJ3_A849FilTxtEmail, P01KJ3_n849FilTxtEmail, P01KJ3_A1EmpCodigo
               }
               , new Object[] {
               P01KJ4_A846FilSequencial, P01KJ4_A847FilTipoTarefa, P01KJ4_A848FilStatus, P01KJ4_A850FilErrDesc, P01KJ4_n850FilErrDesc, P01KJ4_A1EmpCodigo
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         AV20Pgmname = "AReprocessaBilhetagemBMSCore";
         AV20Pgmname = "AReprocessaBilhetagemBMSCore";
      }

      /// <summary>
      /// Number of records still allowed in this run; it goes down by one for each processed row.
      /// </summary>
      private short AV14lote ;
      private short A847FilTipoTarefa ;
      private long A224ParCodigo ;
      private long A846FilSequencial ;
      private long A1EmpCodigo ;
      /// <summary>
      /// Key of the row picked by cursor 1, bound as the only parameter of cursor 2.
      /// </summary>
      private long AV12FilSequencial ;
      private string AV20Pgmname ;
      private bool n2367ParDatosBMSCore ;
      private bool n849FilTxtEmail ;
      /// <summary>
      /// Success flag returned by pubsub001; it decides between status 'C' and 'R'.
      /// </summary>
      private bool AV11isGravou ;
      private bool n850FilErrDesc ;
      private string A2367ParDatosBMSCore ;
      private string A849FilTxtEmail ;
      private string AV8Dados ;
      private string AV17ErrorDsc ;
      private string A848FilStatus ;
      private string AV16TopicName ;
      private string AV13FilStatus ;
      private string A850FilErrDesc ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P01KJ2_A2367ParDatosBMSCore ;
      private bool[] P01KJ2_n2367ParDatosBMSCore ;
      private long[] P01KJ2_A224ParCodigo ;
      private SdtDadosBMSCore AV18DadosBMSCore ;
      private string[] P01KJ3_A848FilStatus ;
      private short[] P01KJ3_A847FilTipoTarefa ;
      private long[] P01KJ3_A846FilSequencial ;
      private string[] P01KJ3_A849FilTxtEmail ;
      private bool[] P01KJ3_n849FilTxtEmail ;
      private long[] P01KJ3_A1EmpCodigo ;
      private SdtSDTConsumo AV10SDTConsumo ;
      private long[] P01KJ4_A846FilSequencial ;
      private short[] P01KJ4_A847FilTipoTarefa ;
      private string[] P01KJ4_A848FilStatus ;
      private string[] P01KJ4_A850FilErrDesc ;
      private bool[] P01KJ4_n850FilErrDesc ;
      private long[] P01KJ4_A1EmpCodigo ;
   }

   public partial class areprocessabilhetagembmscore__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Positions 0 to 3 are the indexes passed to pr_default.execute: settings read, pending-row
      /// pick, row re-read and the UPDATE.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor("P01KJ2", "SELECT [ParDatosBMSCore], [ParCodigo] FROM [TNUC004] WITH (NOLOCK) ORDER BY [ParCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,0,true )
            ,new ForEachCursor("P01KJ3", "SELECT TOP 1 [FilStatus], [FilTipoTarefa], [FilSequencial], [FilTxtEmail], [EmpCodigo] FROM [TNUC021] WITH (UPDLOCK) WHERE (([FilTipoTarefa] = 12) AND ([FilStatus] = 'L')) AND ([EmpCodigo] = 1) ORDER BY [FilStatus], [FilTipoTarefa], [FilSequencial], [EmpCodigo]  OPTION (FAST 1)",false, true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,1,true )
            ,new ForEachCursor("P01KJ4", "SELECT [FilSequencial], [FilTipoTarefa], [FilStatus], [FilErrDesc], [EmpCodigo] FROM [TNUC021] WITH (UPDLOCK) WHERE [FilSequencial] = @AV12FilSequencial AND [EmpCodigo] = 1 ORDER BY [FilStatus], [FilTipoTarefa], [FilSequencial], [EmpCodigo] ",true, true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,1,true )
            ,new UpdateCursor("P01KJ5", "UPDATE [TNUC021] SET [FilStatus]=@FilStatus, [FilErrDesc]=@FilErrDesc  WHERE [FilSequencial] = @FilSequencial AND [EmpCodigo] = @EmpCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK)
         };
      }

      /// <summary>
      /// Copies the current row into the cursor's buffers; column ordinals start at 1, and the
      /// wasNull flags record NULL long-text columns.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getLongVarchar(1) ;
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((long[]) buf[2])[0] = rslt.getLong(2) ;
                  return;
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1) ;
                  ((short[]) buf[1])[0] = rslt.getShort(2) ;
                  ((long[]) buf[2])[0] = rslt.getLong(3) ;
                  ((string[]) buf[3])[0] = rslt.getLongVarchar(4) ;
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((long[]) buf[5])[0] = rslt.getLong(5) ;
                  return;
               // FilStatus is read as a 1-character string and FilErrDesc as up to 40 characters.
               case 2 :
                  ((long[]) buf[0])[0] = rslt.getLong(1) ;
                  ((short[]) buf[1])[0] = rslt.getShort(2) ;
                  ((string[]) buf[2])[0] = rslt.getString(3, 1) ;
                  ((string[]) buf[3])[0] = rslt.getString(4, 40) ;
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((long[]) buf[5])[0] = rslt.getLong(5) ;
                  return;
         }
      }

      /// <summary>
      /// Binds query parameters by position; cursors 0 and 1 take none.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 2 :
                  stmt.SetParameter(1, (long)parms[0]);
                  return;
               // The UPDATE expects status, error text, sequence, company, while the array holds
               // status, null flag, error text, company, sequence, so indexes 0, 2, 4 and 3 are
               // bound and index 1 is not used.
               case 3 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[2]);
                  stmt.SetParameter(3, (long)parms[4]);
                  stmt.SetParameter(4, (long)parms[3]);
                  return;
         }
      }

   }

}
