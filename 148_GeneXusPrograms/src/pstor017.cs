/*
 * Fetches the stored content of one log entry, found by request GUID and entry timestamp, and
 * returns it as text with an error code and description. pstor017 reads the row through the single
 * cursor that pstor017__logs defines. It then picks either the entry-side columns or the "Saida"
 * columns, depending on the requested form. If a bucket and file name are set, the file is fetched
 * through pstor010 and passed through pnuc098 into the output; otherwise the XML column stored in
 * the row is returned as is. When the fetch fails, the error is sent to plog001 and returned to
 * the caller with an empty content string.
 */
using GeneXus;
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.XML;
using GeneXus.Encryption;
namespace GeneXus.Programs {
   /// <summary>
   /// Procedure holding all inputs, outputs and cursor buffers as instance fields, so each call
   /// works on one instance's state from the execute methods through ExecutePrivate to cleanup.
   /// </summary>
   public class pstor017 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: it builds its own context and sets IsMain, so cleanup also closes that
      /// context's connections.
      /// </summary>
      public pstor017( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested entry: it shares the caller's context and leaves IsMain false, so cleanup keeps the
      /// caller's connections open.
      /// </summary>
      public pstor017( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Copies the inputs into fields and resets the outputs before initialize, then runs the
      /// query and copies the three result fields back. If no row is processed, the caller gets an
      /// empty content string, code 0 and an empty description.
      /// </summary>
      public void execute( Guid aP0_ReqGUID ,
                           DateTime aP1_ReqDtaHraEntrada ,
                           string aP2_ReqForma ,
                           out string aP3_Base64 ,
                           out short aP4_ErrorCode ,
                           out string aP5_ErrorDsc )
      {
         this.AV8ReqGUID = aP0_ReqGUID;
         this.AV22ReqDtaHraEntrada = aP1_ReqDtaHraEntrada;
         this.AV9ReqForma = aP2_ReqForma;
         this.AV11Base64 = "" ;
         this.AV16ErrorCode = 0 ;
         this.AV17ErrorDsc = "" ;
         initialize();
         ExecutePrivate();
         aP3_Base64=this.AV11Base64;
         aP4_ErrorCode=this.AV16ErrorCode;
         aP5_ErrorDsc=this.AV17ErrorDsc;
      }

      /// <summary>
      /// Same as execute, but the error description is returned as the method result instead of
      /// through an out parameter.
      /// </summary>
      public string executeUdp( Guid aP0_ReqGUID ,
                                DateTime aP1_ReqDtaHraEntrada ,
                                string aP2_ReqForma ,
                                out string aP3_Base64 ,
                                out short aP4_ErrorCode )
      {
         execute(aP0_ReqGUID, aP1_ReqDtaHraEntrada, aP2_ReqForma, out aP3_Base64, out aP4_ErrorCode, out aP5_ErrorDsc );
         return AV17ErrorDsc ;
      }

      /// <summary>
      /// Sets the same fields as execute but hands off to SubmitImpl instead of calling initialize
      /// and ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( Guid aP0_ReqGUID ,
                                 DateTime aP1_ReqDtaHraEntrada ,
                                 string aP2_ReqForma ,
                                 out string aP3_Base64 ,
                                 out short aP4_ErrorCode ,
                                 out string aP5_ErrorDsc )
      {
         this.AV8ReqGUID = aP0_ReqGUID;
         this.AV22ReqDtaHraEntrada = aP1_ReqDtaHraEntrada;
         this.AV9ReqForma = aP2_ReqForma;
         this.AV11Base64 = "" ;
         this.AV16ErrorCode = 0 ;
         this.AV17ErrorDsc = "" ;
         SubmitImpl();
         aP3_Base64=this.AV11Base64;
         aP4_ErrorCode=this.AV16ErrorCode;
         aP5_ErrorDsc=this.AV17ErrorDsc;
      }

      /// <summary>
      /// The error outputs are reset here so that a run starts with code 0 even when the field
      /// still holds a value from an earlier call.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         AV16ErrorCode = 0;
         AV17ErrorDsc = "";
         /* Using cursor P01LM2 */
         pr_logs.execute(0, new Object[] {AV8ReqGUID, AV22ReqDtaHraEntrada});
         // The query filters on both key columns, and the break at the end of the body means at
         // most one row is ever processed.
         while ( (pr_logs.getStatus(0) != 101) )
         {
            // Copies the row from the one-element buffers that getResults filled. The null flags
            // are copied alongside but play no part in the branching below.
            A2412LgReqDtaHraEntrada = P01LM2_A2412LgReqDtaHraEntrada[0];
            A2411LgReqGUID = P01LM2_A2411LgReqGUID[0];
            A2427LgReqBucketName = P01LM2_A2427LgReqBucketName[0];
            n2427LgReqBucketName = P01LM2_n2427LgReqBucketName[0];
            A2428LgReqPathNameStorage = P01LM2_A2428LgReqPathNameStorage[0];
            n2428LgReqPathNameStorage = P01LM2_n2428LgReqPathNameStorage[0];
            A2429LgReqFilenameStorage = P01LM2_A2429LgReqFilenameStorage[0];
            n2429LgReqFilenameStorage = P01LM2_n2429LgReqFilenameStorage[0];
            A2419LgReqXML = P01LM2_A2419LgReqXML[0];
            n2419LgReqXML = P01LM2_n2419LgReqXML[0];
            A2430LgReqSaidaBucketName = P01LM2_A2430LgReqSaidaBucketName[0];
            n2430LgReqSaidaBucketName = P01LM2_n2430LgReqSaidaBucketName[0];
            A2431LgReqSaidaPathNameStorage = P01LM2_A2431LgReqSaidaPathNameStorage[0];
            n2431LgReqSaidaPathNameStorage = P01LM2_n2431LgReqSaidaPathNameStorage[0];
            A2432LgReqSaidaFilenameStorage = P01LM2_A2432LgReqSaidaFilenameStorage[0];
            n2432LgReqSaidaFilenameStorage = P01LM2_n2432LgReqSaidaFilenameStorage[0];
            A2424LgReqXMLSaida = P01LM2_A2424LgReqXMLSaida[0];
            n2424LgReqXMLSaida = P01LM2_n2424LgReqXMLSaida[0];
            // Only the exact form "E" reads the entry-side columns; any other value, including an
            // empty string, reads the "Saida" columns.
            if ( StringUtil.StrCmp(AV9ReqForma, "E") == 0 )
            {
               AV12ReqBucketName = A2427LgReqBucketName;
               AV13ReqPathNameStorage = A2428LgReqPathNameStorage;
               AV14ReqFilenameStorage = A2429LgReqFilenameStorage;
               // RTrim makes a bucket or file name of only spaces count as empty. For example, a
               // bucket "   " with file "a.xml" skips storage and returns the stored XML column.
               // The path may be empty and the fetch still runs.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12ReqBucketName)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV14ReqFilenameStorage)) )
               {
                  // pstor010 writes the content, error code and description straight into the
                  // output fields, so its description reaches the caller unchanged.
                  new GeneXus.Programs.pstor010(context ).gxep_baixaarquivo(  AV12ReqBucketName,  AV13ReqPathNameStorage,  AV14ReqFilenameStorage, out  AV15FileContent, out  AV16ErrorCode, out  AV17ErrorDsc) ;
                  if ( 0 == AV16ErrorCode )
                  {
                     // Runs only on code 0. pnuc098 takes the fetched content and fills AV11Base64
                     // through its ref parameter.
                     new GeneXus.Programs.pnuc098(context ).execute(  "", ref  AV15FileContent, ref  AV11Base64) ;
                  }
                  else
                  {
                     // On a nonzero code, AV11Base64 stays empty and the error is logged through
                     // S111 before the loop ends.
                     S111 ();
                     if (returnInSub) {
                        pr_logs.close(0);
                        cleanup();
                        if (true) return;
                     }
                  }
               }
               else
               {
                  // Fallback: the long-text column goes to the output exactly as stored, with no
                  // pass through pnuc098.
                  AV11Base64 = A2419LgReqXML;
               }
            }
            else
            {
               // Mirrors the "E" branch but uses the "Saida" bucket, path and file name columns.
               AV18ReqSaidaBucketName = A2430LgReqSaidaBucketName;
               AV19ReqSaidaPathNameStorage = A2431LgReqSaidaPathNameStorage;
               AV20ReqSaidaFilenameStorage = A2432LgReqSaidaFilenameStorage;
               // The same blank-name rule applies: both the bucket and the file name must hold
               // more than spaces for the storage fetch to run.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18ReqSaidaBucketName)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV20ReqSaidaFilenameStorage)) )
               {
                  new GeneXus.Programs.pstor010(context ).gxep_baixaarquivo(  AV18ReqSaidaBucketName,  AV19ReqSaidaPathNameStorage,  AV20ReqSaidaFilenameStorage, out  AV15FileContent, out  AV16ErrorCode, out  AV17ErrorDsc) ;
                  if ( 0 == AV16ErrorCode )
                  {
                     new GeneXus.Programs.pnuc098(context ).execute(  "", ref  AV15FileContent, ref  AV11Base64) ;
                  }
                  else
                  {
                     S111 ();
                     if (returnInSub) {
                        pr_logs.close(0);
                        cleanup();
                        if (true) return;
                     }
                  }
               }
               else
               {
                  // Fallback for the "Saida" side: the stored long-text column is returned
                  // unchanged.
                  AV11Base64 = A2424LgReqXMLSaida;
               }
            }
            // Stops after the first row, even if the cursor could return more.
            break;
         }
         // Closes cursor 0 before cleanup on the normal path; the early-return paths above close
         // it the same way.
         pr_logs.close(0);
         cleanup();
      }

      /// <summary>
      /// Clears returnInSub and passes the current error code and description, together with the
      /// program name set in initialize, to plog001.
      /// </summary>
      protected void S111( )
      {
         returnInSub = false;
         AV21CFETipo = 0;
         // The error code and description are the values left by the failed pstor010 call, so this
         // call must come after that fetch.
         new GeneXus.Programs.plog001(context ).execute(  0,  "",  AV21CFETipo,  0,  "",  0,  0,  44,  AV16ErrorCode,  AV17ErrorDsc,  AV24Pgmname,  1) ;
      }

      /// <summary>
      /// Closes cursors, and closes the connections only for a standalone instance, before ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         // IsMain is true only when the parameterless constructor created the context, so a nested
         // call never closes connections it does not own.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Must run before ExecutePrivate, because it builds pr_logs and the buffers that the cursor
      /// writes into.
      /// </summary>
      public override void initialize( )
      {
         AV11Base64 = "";
         AV17ErrorDsc = "";
         // Each buffer is a one-element array; getResults overwrites element 0 for each fetched
         // row, and ExecutePrivate reads it from there.
         P01LM2_A2412LgReqDtaHraEntrada = new DateTime[] {DateTime.MinValue} ;
         P01LM2_A2411LgReqGUID = new Guid[] {Guid.Empty} ;
         P01LM2_A2427LgReqBucketName = new string[] {""} ;
         P01LM2_n2427LgReqBucketName = new bool[] {false} ;
         P01LM2_A2428LgReqPathNameStorage = new string[] {""} ;
         P01LM2_n2428LgReqPathNameStorage = new bool[] {false} ;
         P01LM2_A2429LgReqFilenameStorage = new string[] {""} ;
         P01LM2_n2429LgReqFilenameStorage = new bool[] {false} ;
         P01LM2_A2419LgReqXML = new string[] {""} ;
         P01LM2_n2419LgReqXML = new bool[] {false} ;
         P01LM2_A2430LgReqSaidaBucketName = new string[] {""} ;
         P01LM2_n2430LgReqSaidaBucketName = new bool[] {false} ;
         P01LM2_A2431LgReqSaidaPathNameStorage = new string[] {""} ;
         P01LM2_n2431LgReqSaidaPathNameStorage = new bool[] {false} ;
         P01LM2_A2432LgReqSaidaFilenameStorage = new string[] {""} ;
         P01LM2_n2432LgReqSaidaFilenameStorage = new bool[] {false} ;
         P01LM2_A2424LgReqXMLSaida = new string[] {""} ;
         P01LM2_n2424LgReqXMLSaida = new bool[] {false} ;
         A2412LgReqDtaHraEntrada = DateTime.MinValue;
         A2411LgReqGUID = Guid.Empty;
         A2427LgReqBucketName = "";
         A2428LgReqPathNameStorage = "";
         A2429LgReqFilenameStorage = "";
         A2419LgReqXML = "";
         A2430LgReqSaidaBucketName = "";
         A2431LgReqSaidaPathNameStorage = "";
         A2432LgReqSaidaFilenameStorage = "";
         A2424LgReqXMLSaida = "";
         AV12ReqBucketName = "";
         AV13ReqPathNameStorage = "";
         AV14ReqFilenameStorage = "";
         AV15FileContent = "";
         AV18ReqSaidaBucketName = "";
         AV19ReqSaidaPathNameStorage = "";
         AV20ReqSaidaFilenameStorage = "";
         AV24Pgmname = "";
         // The buffer order in this array is the index order getResults writes to: buf[0] is the
         // timestamp, buf[1] the GUID, and each string column from buf[2] on is followed by its
         // null flag. Reordering either side breaks the mapping.
         pr_logs = new GeneXus.Data.NTier.DataStoreProvider(context, new pstor017__logs(),
            new Object[][] {
                new Object[] {
               P01LM2_A2412LgReqDtaHraEntrada, P01LM2_A2411LgReqGUID, P01LM2_A2427LgReqBucketName, P01LM2_n2427LgReqBucketName, P01LM2_A2428LgReqPathNameStorage, P01LM2_n2428LgReqPathNameStorage, P01LM2_A2429LgReqFilenameStorage, P01LM2_n2429LgReqFilenameStorage, P01LM2_A2419LgReqXML, P01LM2_n2419LgReqXML,
               P01LM2_A2430LgReqSaidaBucketName, P01LM2_n2430LgReqSaidaBucketName, P01LM2_A2431LgReqSaidaPathNameStorage, P01LM2_n2431LgReqSaidaPathNameStorage, P01LM2_A2432LgReqSaidaFilenameStorage, P01LM2_n2432LgReqSaidaFilenameStorage, P01LM2_A2424LgReqXMLSaida, P01LM2_n2424LgReqXMLSaida
               }
            }
         );
         // Set after the provider is built and passed to plog001 as the program name.
         AV24Pgmname = "PSTOR017";
      }

      private short AV16ErrorCode ;
      private short AV21CFETipo ;
      private String AV24Pgmname ;
      private DateTime AV22ReqDtaHraEntrada ;
      private DateTime A2412LgReqDtaHraEntrada ;
      private bool n2427LgReqBucketName ;
      private bool n2428LgReqPathNameStorage ;
      private bool n2429LgReqFilenameStorage ;
      private bool n2419LgReqXML ;
      private bool n2430LgReqSaidaBucketName ;
      private bool n2431LgReqSaidaPathNameStorage ;
      private bool n2432LgReqSaidaFilenameStorage ;
      private bool n2424LgReqXMLSaida ;
      /// <summary>
      /// Set only by S111, which always leaves it false.
      /// </summary>
      private bool returnInSub ;
      private String AV11Base64 ;
      private String A2419LgReqXML ;
      private String A2424LgReqXMLSaida ;
      private String AV15FileContent ;
      private String AV9ReqForma ;
      private String AV17ErrorDsc ;
      private String A2427LgReqBucketName ;
      private String A2428LgReqPathNameStorage ;
      private String A2429LgReqFilenameStorage ;
      private String A2430LgReqSaidaBucketName ;
      private String A2431LgReqSaidaPathNameStorage ;
      private String A2432LgReqSaidaFilenameStorage ;
      private String AV12ReqBucketName ;
      private String AV13ReqPathNameStorage ;
      private String AV14ReqFilenameStorage ;
      private String AV18ReqSaidaBucketName ;
      private String AV19ReqSaidaPathNameStorage ;
      private String AV20ReqSaidaFilenameStorage ;
      private Guid AV8ReqGUID ;
      private Guid A2411LgReqGUID ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_logs ;
      private DateTime[] P01LM2_A2412LgReqDtaHraEntrada ;
      private Guid[] P01LM2_A2411LgReqGUID ;
      private String[] P01LM2_A2427LgReqBucketName ;
      private bool[] P01LM2_n2427LgReqBucketName ;
      private String[] P01LM2_A2428LgReqPathNameStorage ;
      private bool[] P01LM2_n2428LgReqPathNameStorage ;
      private String[] P01LM2_A2429LgReqFilenameStorage ;
      private bool[] P01LM2_n2429LgReqFilenameStorage ;
      private String[] P01LM2_A2419LgReqXML ;
      private bool[] P01LM2_n2419LgReqXML ;
      private String[] P01LM2_A2430LgReqSaidaBucketName ;
      private bool[] P01LM2_n2430LgReqSaidaBucketName ;
      private String[] P01LM2_A2431LgReqSaidaPathNameStorage ;
      private bool[] P01LM2_n2431LgReqSaidaPathNameStorage ;
      private String[] P01LM2_A2432LgReqSaidaFilenameStorage ;
      private bool[] P01LM2_n2432LgReqSaidaFilenameStorage ;
      private String[] P01LM2_A2424LgReqXMLSaida ;
      private bool[] P01LM2_n2424LgReqXMLSaida ;
      private String aP3_Base64 ;
      private short aP4_ErrorCode ;
      private String aP5_ErrorDsc ;
   }

   /// <summary>
   /// Defines the single parameterized query on the Logs store and how each fetched column is
   /// copied into the procedure's buffers.
   /// </summary>
   public class pstor017__logs : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Array position 0 here is the cursor number that pr_logs.execute(0, ...) and getResults'
      /// case 0 refer to.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
    }

    /// <summary>
    /// Static, so the definitions are built once and then shared by every instance of this helper.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
      if ( def == null )
      {
       Object[] prmP01LM2 ;
       // The parameter order must match the value array in pr_logs.execute: the GUID first, then
       // the entry timestamp.
       prmP01LM2 = new Object[] {
       new Object[] {"@AV8ReqGUID",SqlDbType.UniqueIdentifier,4,0} ,
       new Object[] {"@AV22ReqDtaHraEntrada",SqlDbType.DateTime,8,5}
       } ;
       // NOLOCK reads the row without waiting on other writers' locks, so the content read may not
       // be committed yet. The ORDER BY makes the first row deterministic if more than one row
       // matches.
       def =  new CursorDef[] {
          new CursorDef("P01LM2", "SELECT [LgReqDtaHraEntrada], [LgReqGUID], [LgReqBucketName], [LgReqPathNameStorage], [LgReqFilenameStorage], [LgReqXML], [LgReqSaidaBucketName], [LgReqSaidaPathNameStorage], [LgReqSaidaFilenameStorage], [LgReqXMLSaida] FROM [Logs] WITH (NOLOCK) WHERE [LgReqGUID] = @AV8ReqGUID and [LgReqDtaHraEntrada] = @AV22ReqDtaHraEntrada ORDER BY [LgReqGUID], [LgReqDtaHraEntrada] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01LM2,1, GxCacheFrequency.OFF ,false,true )
          };
      }
    }

    /// <summary>
    /// The column positions are 1-based and follow the SELECT list. Each wasNull call reports on
    /// the column read just before it, so a read and its null check must stay adjacent.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // The timestamp and GUID get no null flag; the eight text columns each fill a string
             // slot and a flag slot, giving 18 buffer slots in all.
             case 0 :
                ((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
                ((Guid[]) buf[1])[0] = rslt.getGuid(2);
                ((String[]) buf[2])[0] = rslt.getVarchar(3);
                ((bool[]) buf[3])[0] = rslt.wasNull();
                ((String[]) buf[4])[0] = rslt.getVarchar(4);
                ((bool[]) buf[5])[0] = rslt.wasNull();
                ((String[]) buf[6])[0] = rslt.getVarchar(5);
                ((bool[]) buf[7])[0] = rslt.wasNull();
                ((String[]) buf[8])[0] = rslt.getLongVarchar(6);
                ((bool[]) buf[9])[0] = rslt.wasNull();
                ((String[]) buf[10])[0] = rslt.getVarchar(7);
                ((bool[]) buf[11])[0] = rslt.wasNull();
                ((String[]) buf[12])[0] = rslt.getVarchar(8);
                ((bool[]) buf[13])[0] = rslt.wasNull();
                ((String[]) buf[14])[0] = rslt.getVarchar(9);
                ((bool[]) buf[15])[0] = rslt.wasNull();
                ((String[]) buf[16])[0] = rslt.getLongVarchar(10);
                ((bool[]) buf[17])[0] = rslt.wasNull();
                // Any cursor number other than 0 falls through without touching the buffers.
                return;
       }
    }

 }

}
