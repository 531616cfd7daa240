/*
 * Updates the web-sync settings of one company row in table TNUC007 and reports an error code and
 * description back to the caller. executePrivate reads the row for AV16EmpCodigo through cursor
 * P00EH2, overwrites its endpoint, host and five sync flags with the inputs, sets
 * EmpWebSincronizar to true and writes it back with the UPDATE cursor P00EH3. If no row matches,
 * the code becomes 905 and pcfe025 supplies the description. When the stored EmpEndDorraviaWeb
 * differed from the new value, pnuc245 runs afterwards. initialize must run before executePrivate,
 * because it creates pr_default and the one-slot buffers the read cursor fills, and cleanup then
 * commits the Default data store.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Programs;
using GeneXus.Procedure;
using System.Threading;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
   /// <summary>
   /// Three groups of fields work together here: AV fields hold the inputs and outputs, A fields
   /// hold the current row's columns, and n fields flag whether a nullable column is NULL.
   /// </summary>
   public class pnuc112 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context, loads the data stores and sets IsMain, so
      /// cleanup will also close the connections.
      /// </summary>
      public pnuc112( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested entry: reuses the caller's context and leaves IsMain false, so cleanup commits but
      /// leaves the caller's connections open.
      /// </summary>
      public pnuc112( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous run: copies the inputs into fields and resets the outputs to 0 and empty. It
      /// then calls initialize before executePrivate and copies the outputs back only after the
      /// work, commit included, has finished.
      /// </summary>
      public void execute( long aP0_EmpCodigo ,
                           string aP1_EmpEndDorraviaWeb ,
                           string aP2_EmpHstInvWeb ,
                           bool aP3_EmpWebSncTicket ,
                           bool aP4_EmpWebSncFactura ,
                           bool aP5_EmpWebSncRemito ,
                           bool aP6_EmpWebSncResguardo ,
                           bool aP7_EmpWebSncBoleta ,
                           out short aP8_ErrorCode ,
                           out string aP9_ErrorDsc )
      {
         this.AV16EmpCodigo = aP0_EmpCodigo;
         this.AV8EmpEndDorraviaWeb = aP1_EmpEndDorraviaWeb;
         this.AV9EmpHstInvWeb = aP2_EmpHstInvWeb;
         this.AV10EmpWebSncTicket = aP3_EmpWebSncTicket;
         this.AV11EmpWebSncFactura = aP4_EmpWebSncFactura;
         this.AV12EmpWebSncRemito = aP5_EmpWebSncRemito;
         this.AV13EmpWebSncResguardo = aP6_EmpWebSncResguardo;
         this.AV18EmpWebSncBoleta = aP7_EmpWebSncBoleta;
         this.AV14ErrorCode = 0 ;
         this.AV15ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP8_ErrorCode=this.AV14ErrorCode;
         aP9_ErrorDsc=this.AV15ErrorDsc;
      }

      /// <summary>
      /// Same as execute but returns the description directly; the error code still comes back
      /// through the out parameter.
      /// </summary>
      public string executeUdp( long aP0_EmpCodigo ,
                                string aP1_EmpEndDorraviaWeb ,
                                string aP2_EmpHstInvWeb ,
                                bool aP3_EmpWebSncTicket ,
                                bool aP4_EmpWebSncFactura ,
                                bool aP5_EmpWebSncRemito ,
                                bool aP6_EmpWebSncResguardo ,
                                bool aP7_EmpWebSncBoleta ,
                                out short aP8_ErrorCode )
      {
         execute(aP0_EmpCodigo, aP1_EmpEndDorraviaWeb, aP2_EmpHstInvWeb, aP3_EmpWebSncTicket, aP4_EmpWebSncFactura, aP5_EmpWebSncRemito, aP6_EmpWebSncResguardo, aP7_EmpWebSncBoleta, out aP8_ErrorCode, out aP9_ErrorDsc);
         return AV15ErrorDsc ;
      }

      /// <summary>
      /// Background run: loads the inputs into a fresh instance and queues its executePrivate on
      /// the thread pool, returning without waiting for it.
      /// </summary>
      public void executeSubmit( long aP0_EmpCodigo ,
                                 string aP1_EmpEndDorraviaWeb ,
                                 string aP2_EmpHstInvWeb ,
                                 bool aP3_EmpWebSncTicket ,
                                 bool aP4_EmpWebSncFactura ,
                                 bool aP5_EmpWebSncRemito ,
                                 bool aP6_EmpWebSncResguardo ,
                                 bool aP7_EmpWebSncBoleta ,
                                 out short aP8_ErrorCode ,
                                 out string aP9_ErrorDsc )
      {
         pnuc112 objpnuc112;
         objpnuc112 = new pnuc112();
         objpnuc112.AV16EmpCodigo = aP0_EmpCodigo;
         objpnuc112.AV8EmpEndDorraviaWeb = aP1_EmpEndDorraviaWeb;
         objpnuc112.AV9EmpHstInvWeb = aP2_EmpHstInvWeb;
         objpnuc112.AV10EmpWebSncTicket = aP3_EmpWebSncTicket;
         objpnuc112.AV11EmpWebSncFactura = aP4_EmpWebSncFactura;
         objpnuc112.AV12EmpWebSncRemito = aP5_EmpWebSncRemito;
         objpnuc112.AV13EmpWebSncResguardo = aP6_EmpWebSncResguardo;
         objpnuc112.AV18EmpWebSncBoleta = aP7_EmpWebSncBoleta;
         objpnuc112.AV14ErrorCode = 0 ;
         objpnuc112.AV15ErrorDsc = "" ;
         // Carries the caller context's submit configuration over to the new instance's own
         // context before initialize builds its data store provider.
         objpnuc112.context.SetSubmitInitialConfig(context);
         objpnuc112.initialize();
         // The new instance is passed as the state object that executePrivateCatch casts back and
         // runs.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc112);
         aP8_ErrorCode=this.AV14ErrorCode;
         aP9_ErrorDsc=this.AV15ErrorDsc;
      }

      /// <summary>
      /// Thread-pool wrapper: logs any exception from executePrivate to the event log under a fixed
      /// label, then rethrows it.
      /// </summary>
      void executePrivateCatch( System.Object stateInfo )
      {
         try
         {
            ((pnuc112)stateInfo).executePrivate();
         }
         catch ( Exception ex )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", ex);
            throw ex;
         }
      }

      void executePrivate( )
      {
         AV14ErrorCode = 0;
         AV15ErrorDsc = "";
         // The changed-endpoint flag and the row-found marker are reset here, so each run decides
         // pnuc245 and error 905 afresh.
         AV19isEntrouForEach = false;
         AV23GXLvl10 = 0;
         /* Using cursor P00EH2 */
         pr_default.execute(0, new Object[] {AV16EmpCodigo});
         // Fetches until the cursor status becomes 101; the break at the end of the body limits
         // this to the first matching row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1EmpCodigo = P00EH2_A1EmpCodigo[0] ;
            A1005EmpEndDorraviaWeb = P00EH2_A1005EmpEndDorraviaWeb[0] ;
            n1005EmpEndDorraviaWeb = P00EH2_n1005EmpEndDorraviaWeb[0] ;
            A1049EmpHstInvWeb = P00EH2_A1049EmpHstInvWeb[0] ;
            n1049EmpHstInvWeb = P00EH2_n1049EmpHstInvWeb[0] ;
            A1012EmpWebSncTicket = P00EH2_A1012EmpWebSncTicket[0] ;
            A1013EmpWebSncFactura = P00EH2_A1013EmpWebSncFactura[0] ;
            A1014EmpWebSncRemito = P00EH2_A1014EmpWebSncRemito[0] ;
            A1015EmpWebSncResguardo = P00EH2_A1015EmpWebSncResguardo[0] ;
            A1459EmpWebSncBoleta = P00EH2_A1459EmpWebSncBoleta[0] ;
            A1006EmpWebSincronizar = P00EH2_A1006EmpWebSincronizar[0] ;
            // Marks that a row exists, which suppresses error 905 below.
            AV23GXLvl10 = 1;
            // StrCmp is non-zero when the stored and new endpoints differ, e.g. stored "abc" and
            // new "xyz"; only then is pnuc245 triggered later.
            if ( StringUtil.StrCmp(A1005EmpEndDorraviaWeb, AV8EmpEndDorraviaWeb) != 0 )
            {
               AV19isEntrouForEach = true;
            }
            // Clearing the null flags makes the update write the given text, even an empty string,
            // instead of NULL.
            A1005EmpEndDorraviaWeb = AV8EmpEndDorraviaWeb;
            n1005EmpEndDorraviaWeb = false;
            A1049EmpHstInvWeb = AV9EmpHstInvWeb;
            n1049EmpHstInvWeb = false;
            A1012EmpWebSncTicket = AV10EmpWebSncTicket;
            A1013EmpWebSncFactura = AV11EmpWebSncFactura;
            A1014EmpWebSncRemito = AV12EmpWebSncRemito;
            A1015EmpWebSncResguardo = AV13EmpWebSncResguardo;
            A1459EmpWebSncBoleta = AV18EmpWebSncBoleta;
            // The sync marker is set to true on every update, whatever the five input flags are.
            A1006EmpWebSincronizar = true;
            /* Using cursor P00EH3 */
            pr_default.execute(1, new Object[] {n1005EmpEndDorraviaWeb, A1005EmpEndDorraviaWeb, n1049EmpHstInvWeb, A1049EmpHstInvWeb, A1012EmpWebSncTicket, A1013EmpWebSncFactura, A1014EmpWebSncRemito, A1015EmpWebSncResguardo, A1459EmpWebSncBoleta, A1006EmpWebSincronizar, A1EmpCodigo});
            pr_default.close(1);
            // Marks TNUC007 as updated in the data store's smart cache after the write.
            dsDefault.SmartCacheProvider.SetUpdated("TNUC007") ;
            break;
         }
         pr_default.close(0);
         // No row was read for the key, so nothing was updated and the caller gets code 905.
         if ( AV23GXLvl10 == 0 )
         {
            AV14ErrorCode = 905;
            // GXt_char1 is a temporary that receives pcfe025's out text before it is copied into
            // AV15ErrorDsc.
            GXt_char1 = AV15ErrorDsc;
            new pcfe025(context ).execute(  AV14ErrorCode,  0, out  GXt_char1) ;
            AV15ErrorDsc = GXt_char1;
         }
         // Runs after both cursors are closed and only when the endpoint value actually changed;
         // it is passed 1, an empty string and the company code.
         if ( AV19isEntrouForEach )
         {
            new pnuc245(context ).execute(  1,  "",  AV16EmpCodigo) ;
         }
         // Every path ends here, so the update is committed even when error 905 was set.
         cleanup();
      }

      /// <summary>
      /// Commits the data stores under the name "pnuc112", closes connections only for a standalone
      /// run, then calls exitApplication.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("pnuc112",pr_default);
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Allocates the one-element buffers that getResults fills on each fetch of cursor 0. It then
      /// binds them to pr_default, whose second and third cursors have no result buffers.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00EH2_A1EmpCodigo = new long[1] ;
         P00EH2_A1005EmpEndDorraviaWeb = new string[] {""} ;
         P00EH2_n1005EmpEndDorraviaWeb = new bool[] {false} ;
         P00EH2_A1049EmpHstInvWeb = new string[] {""} ;
         P00EH2_n1049EmpHstInvWeb = new bool[] {false} ;
         P00EH2_A1012EmpWebSncTicket = new bool[] {false} ;
         P00EH2_A1013EmpWebSncFactura = new bool[] {false} ;
         P00EH2_A1014EmpWebSncRemito = new bool[] {false} ;
         P00EH2_A1015EmpWebSncResguardo = new bool[] {false} ;
         P00EH2_A1459EmpWebSncBoleta = new bool[] {false} ;
         P00EH2_A1006EmpWebSincronizar = new bool[] {false} ;
         A1005EmpEndDorraviaWeb = "";
         A1049EmpHstInvWeb = "";
         GXt_char1 = "";
         pr_default = new DataStoreProvider(context, new pnuc112__default(),
            new Object[][] {
                new Object[] {
               P00EH2_A1EmpCodigo, P00EH2_A1005EmpEndDorraviaWeb, P00EH2_n1005EmpEndDorraviaWeb, P00EH2_A1049EmpHstInvWeb, P00EH2_n1049EmpHstInvWeb, P00EH2_A1012EmpWebSncTicket, P00EH2_A1013EmpWebSncFactura, P00EH2_A1014EmpWebSncRemito, P00EH2_A1015EmpWebSncResguardo, P00EH2_A1459EmpWebSncBoleta,
               P00EH2_A1006EmpWebSincronizar
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV14ErrorCode ;
      /// <summary>
      /// Stays 0 until a row is fetched; it then becomes 1.
      /// </summary>
      private short AV23GXLvl10 ;
      private long AV16EmpCodigo ;
      private long A1EmpCodigo ;
      private string scmdbuf ;
      private string GXt_char1 ;
      private bool AV10EmpWebSncTicket ;
      private bool AV11EmpWebSncFactura ;
      private bool AV12EmpWebSncRemito ;
      private bool AV13EmpWebSncResguardo ;
      private bool AV18EmpWebSncBoleta ;
      /// <summary>
      /// Set when the stored endpoint differs from the new one; it decides whether pnuc245 runs.
      /// </summary>
      private bool AV19isEntrouForEach ;
      /// <summary>
      /// When these are true, the matching text column was NULL in the fetched row; they are forced
      /// to false before the update.
      /// </summary>
      private bool n1005EmpEndDorraviaWeb ;
      private bool n1049EmpHstInvWeb ;
      private bool A1012EmpWebSncTicket ;
      private bool A1013EmpWebSncFactura ;
      private bool A1014EmpWebSncRemito ;
      private bool A1015EmpWebSncResguardo ;
      private bool A1459EmpWebSncBoleta ;
      private bool A1006EmpWebSincronizar ;
      private string AV8EmpEndDorraviaWeb ;
      private string AV9EmpHstInvWeb ;
      private string AV15ErrorDsc ;
      private string A1005EmpEndDorraviaWeb ;
      private string A1049EmpHstInvWeb ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Each buffer's position in the array passed to the provider matches the buf index that
      /// getResults writes for cursor 0.
      /// </summary>
      private long[] P00EH2_A1EmpCodigo ;
      private string[] P00EH2_A1005EmpEndDorraviaWeb ;
      private bool[] P00EH2_n1005EmpEndDorraviaWeb ;
      private string[] P00EH2_A1049EmpHstInvWeb ;
      private bool[] P00EH2_n1049EmpHstInvWeb ;
      private bool[] P00EH2_A1012EmpWebSncTicket ;
      private bool[] P00EH2_A1013EmpWebSncFactura ;
      private bool[] P00EH2_A1014EmpWebSncRemito ;
      private bool[] P00EH2_A1015EmpWebSncResguardo ;
      private bool[] P00EH2_A1459EmpWebSncBoleta ;
      private bool[] P00EH2_A1006EmpWebSincronizar ;
      private short aP8_ErrorCode ;
      private string aP9_ErrorDsc ;
   }

   /// <summary>
   /// Supplies the SQL, parameter definitions and result mapping for the cursors that pnuc112 uses
   /// through pr_default.
   /// </summary>
   public class pnuc112__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The position in this array is the cursor number used by pr_default: 0 is the SELECT, 1 the
      /// UPDATE and 2 the second SELECT.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
       };
     }

     /// <summary>
     /// Static, so the definitions are built once and shared by all instances of this helper.
     /// </summary>
     private static CursorDef[] def;
     private void cursorDefinitions( )
     {
       // Builds the definitions only on the first call; later calls reuse them.
       if ( def == null )
       {
          Object[] prmP00EH2;
          prmP00EH2 = new Object[] {
          new ParDef("AV16EmpCodigo",GXType.Int64,10,0)
          };
          Object[] prmP00EH3;
          prmP00EH3 = new Object[] {
          new ParDef("EmpEndDorraviaWeb",GXType.VarChar,10,0) ,
          new ParDef("EmpHstInvWeb",GXType.VarChar,10,0) ,
          new ParDef("EmpWebSncTicket",GXType.Boolean,4,0) ,
          new ParDef("EmpWebSncFactura",GXType.Boolean,4,0) ,
          new ParDef("EmpWebSncRemito",GXType.Boolean,4,0) ,
          new ParDef("EmpWebSncResguardo",GXType.Boolean,4,0) ,
          new ParDef("EmpWebSncBoleta",GXType.Boolean,4,0) ,
          new ParDef("EmpWebSincronizar",GXType.Boolean,4,0) ,
          new ParDef("EmpCodigo",GXType.Int64,10,0)
          };
          Object[] prmP00EH4;
          prmP00EH4 = new Object[] {
          new ParDef("AV16EmpCodigo",GXType.Int64,10,0)
          };
          // Both SELECTs filter on the single key value, so at most the rows with that EmpCodigo
          // come back. The UPDATE's nine parameters match prmP00EH3 in order.
          def= new CursorDef[] {
              new CursorDef("P00EH2", "SELECT EmpCodigo, EmpEndDorraviaWeb, EmpHstInvWeb, EmpWebSncTicket, EmpWebSncFactura, EmpWebSncRemito, EmpWebSncResguardo, EmpWebSncBoleta, EmpWebSincronizar FROM TNUC007 WHERE EmpCodigo = :AV16EmpCodigo ORDER BY EmpCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmP00EH2,1, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00EH3", "UPDATE TNUC007 SET EmpEndDorraviaWeb=:EmpEndDorraviaWeb, EmpHstInvWeb=:EmpHstInvWeb, EmpWebSncTicket=:EmpWebSncTicket, EmpWebSncFactura=:EmpWebSncFactura, EmpWebSncRemito=:EmpWebSncRemito, EmpWebSncResguardo=:EmpWebSncResguardo, EmpWebSncBoleta=:EmpWebSncBoleta, EmpWebSincronizar=:EmpWebSincronizar  WHERE EmpCodigo = :EmpCodigo", GxErrorMask.GX_NOMASK,prmP00EH3)
             ,new CursorDef("P00EH4", "SELECT EmpCodigo, EmpEndDorraviaWeb, EmpHstInvWeb, EmpWebSncTicket, EmpWebSncFactura, EmpWebSncRemito, EmpWebSncResguardo, EmpWebSncBoleta, EmpWebSincronizar FROM TNUC007 WHERE EmpCodigo = :AV16EmpCodigo ORDER BY EmpCodigo ",true, GxErrorMask.GX_NOMASK, true, this,prmP00EH4,1, GxCacheFrequency.OFF ,true,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row of cursor 0 into the buffers. Columns 1 to 9 follow the SELECT list,
    /// text columns are read at length 10 to match VarChar 10, and wasNull is checked right after
    /// each of those reads.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 10);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((string[]) buf[3])[0] = rslt.getString(3, 10);
                ((bool[]) buf[4])[0] = rslt.wasNull(3);
                ((bool[]) buf[5])[0] = rslt.getBool(4);
                ((bool[]) buf[6])[0] = rslt.getBool(5);
                ((bool[]) buf[7])[0] = rslt.getBool(6);
                ((bool[]) buf[8])[0] = rslt.getBool(7);
                ((bool[]) buf[9])[0] = rslt.getBool(8);
                ((bool[]) buf[10])[0] = rslt.getBool(9);
                return;
    }
 }

}

}
