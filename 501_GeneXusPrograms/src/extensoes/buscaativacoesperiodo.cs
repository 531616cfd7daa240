/*
 * Returns the distinct entity keys that have history rows for one extension sequence within an
 * inclusive date-time window, matching a given in-house flag and a one-character state. execute
 * copies the inputs into fields, calls initialize to build the cursor buffers and data provider,
 * then calls ExecutePrivate. ExecutePrivate runs the single query, appends each key to the result
 * collection and calls cleanup. The helper class defines that query and copies each fetched row
 * into the buffer arrays that initialize registered. The buffer order in initialize must match the
 * indexes used in getResults.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.extensoes
{
   public class buscaativacoesperiodo : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads the data stores, so IsMain is true and
      /// cleanup later closes the connections.
      /// </summary>
      public buscaativacoesperiodo( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested entry: reuses the caller's context, so IsMain is false and cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public buscaativacoesperiodo( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Runs inline. The result collection is rebuilt empty in initialize, so each call returns
      /// only the keys found by this call.
      /// </summary>
      public void execute( long aP0_ExtSeq ,
                           DateTime aP1_iniDateTime ,
                           DateTime aP2_finDateTime ,
                           bool aP3_ExtEntInHouse ,
                           string aP4_ExtEntHistEstado ,
                           out GxSimpleCollection<string> aP5_RUCCollection )
      {
         this.AV8ExtSeq = aP0_ExtSeq;
         this.AV12iniDateTime = aP1_iniDateTime;
         this.AV11finDateTime = aP2_finDateTime;
         this.AV9ExtEntInHouse = aP3_ExtEntInHouse;
         this.AV10ExtEntHistEstado = aP4_ExtEntHistEstado;
         this.AV13RUCCollection = new GxSimpleCollection<string>() ;
         initialize();
         ExecutePrivate();
         aP5_RUCCollection=this.AV13RUCCollection;
      }

      /// <summary>
      /// Returns the collection instead of using an out parameter. The out argument is written into
      /// a private field and then ignored.
      /// </summary>
      public GxSimpleCollection<string> executeUdp( long aP0_ExtSeq ,
                                                    DateTime aP1_iniDateTime ,
                                                    DateTime aP2_finDateTime ,
                                                    bool aP3_ExtEntInHouse ,
                                                    string aP4_ExtEntHistEstado )
      {
         execute(aP0_ExtSeq, aP1_iniDateTime, aP2_finDateTime, aP3_ExtEntInHouse, aP4_ExtEntHistEstado, out aP5_RUCCollection);
         return AV13RUCCollection ;
      }

      /// <summary>
      /// Hands the work to SubmitImpl instead of running initialize and ExecutePrivate directly.
      /// The out argument receives the collection object held in the field when SubmitImpl returns.
      /// </summary>
      public void executeSubmit( long aP0_ExtSeq ,
                                 DateTime aP1_iniDateTime ,
                                 DateTime aP2_finDateTime ,
                                 bool aP3_ExtEntInHouse ,
                                 string aP4_ExtEntHistEstado ,
                                 out GxSimpleCollection<string> aP5_RUCCollection )
      {
         this.AV8ExtSeq = aP0_ExtSeq;
         this.AV12iniDateTime = aP1_iniDateTime;
         this.AV11finDateTime = aP2_finDateTime;
         this.AV9ExtEntInHouse = aP3_ExtEntInHouse;
         this.AV10ExtEntHistEstado = aP4_ExtEntHistEstado;
         this.AV13RUCCollection = new GxSimpleCollection<string>() ;
         SubmitImpl();
         aP5_RUCCollection=this.AV13RUCCollection;
      }

      protected override void ExecutePrivate( )
      {
         /* Using cursor P01K52 */
         pr_default.execute(0, new Object[] {AV8ExtSeq, AV12iniDateTime, AV11finDateTime, AV9ExtEntInHouse, AV10ExtEntHistEstado});
         // Reads rows until getStatus reports 101, the value this loop treats as the end of the
         // cursor. Each pass copies row 0 of the buffers, then readNext refills them.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A2086ExtEntHistFecha = P01K52_A2086ExtEntHistFecha[0];
            A2085ExtEntHistEstado = P01K52_A2085ExtEntHistEstado[0];
            A2348ExtEntInHouse = P01K52_A2348ExtEntInHouse[0];
            n2348ExtEntInHouse = P01K52_n2348ExtEntInHouse[0];
            A2026ExtSeq = P01K52_A2026ExtSeq[0];
            A2050ExtEntChave = P01K52_A2050ExtEntChave[0];
            A2348ExtEntInHouse = P01K52_A2348ExtEntInHouse[0];
            n2348ExtEntInHouse = P01K52_n2348ExtEntInHouse[0];
            // The query returns only the key column with real data, so this is the only value the
            // loop uses. For example, three history rows for key "K1" in the window add "K1" once,
            // because the query applies DISTINCT.
            AV13RUCCollection.Add(A2050ExtEntChave, 0);
            pr_default.readNext(0);
         }
         // Closes the cursor before cleanup, which may also close the connections when the
         // procedure is standalone.
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Runs at the end of ExecutePrivate. It closes cursors and closes connections only for the
      /// standalone instance, then calls ExitApp.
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

      public override void initialize( )
      {
         AV13RUCCollection = new GxSimpleCollection<string>();
         // One-element arrays act as the fetch buffers. getResults writes each row into index 0,
         // and the loop reads it back from there.
         P01K52_A2086ExtEntHistFecha = new DateTime[] {DateTime.MinValue} ;
         P01K52_A2085ExtEntHistEstado = new string[] {""} ;
         P01K52_A2348ExtEntInHouse = new bool[] {false} ;
         P01K52_n2348ExtEntInHouse = new bool[] {false} ;
         P01K52_A2026ExtSeq = new long[1] ;
         P01K52_A2050ExtEntChave = new string[] {""} ;
         A2086ExtEntHistFecha = DateTime.MinValue;
         A2085ExtEntHistEstado = "";
         A2050ExtEntChave = "";
         // The inner array lists the buffers for cursor 0 in the order getResults fills them:
         // date, state, in-house flag, its null flag, sequence, key.
         pr_default = new DataStoreProvider(context, new buscaativacoesperiodo__default(),
            new Object[][] {
                new Object[] {
               P01K52_A2086ExtEntHistFecha, P01K52_A2085ExtEntHistEstado, P01K52_A2348ExtEntInHouse, P01K52_n2348ExtEntInHouse, P01K52_A2026ExtSeq, P01K52_A2050ExtEntChave
               }
            }
         );
      }

      private bool A2348ExtEntInHouse ;
      /// <summary>
      /// True when the joined in-house column was null in the fetched row, as set from wasNull in
      /// getResults.
      /// </summary>
      private bool n2348ExtEntInHouse ;
      private long AV8ExtSeq ;
      private long A2026ExtSeq ;
      private string AV10ExtEntHistEstado ;
      private string A2085ExtEntHistEstado ;
      private string A2050ExtEntChave ;
      private DateTime AV12iniDateTime ;
      private DateTime AV11finDateTime ;
      private DateTime A2086ExtEntHistFecha ;
      private bool AV9ExtEntInHouse ;
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private DateTime[] P01K52_A2086ExtEntHistFecha ;
      private string[] P01K52_A2085ExtEntHistEstado ;
      private bool[] P01K52_A2348ExtEntInHouse ;
      private bool[] P01K52_n2348ExtEntInHouse ;
      private long[] P01K52_A2026ExtSeq ;
      private string[] P01K52_A2050ExtEntChave ;
      private GxSimpleCollection<string> AV13RUCCollection ;
      private GxSimpleCollection<string> aP5_RUCCollection ;
   }

   public class buscaativacoesperiodo__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so it is built once on the first getCursors call and then shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01K52;
            // Parameter order matches the values passed to execute in ExecutePrivate. The state
            // parameter is one character long.
            prmP01K52 = new Object[] {
            new ParDef("@AV8ExtSeq",GXType.Int64,10,0) ,
            new ParDef("@AV12iniDateTime",GXType.DateTime,8,5) ,
            new ParDef("@AV11finDateTime",GXType.DateTime,8,5) ,
            new ParDef("@AV9ExtEntInHouse",GXType.Boolean,4,0) ,
            new ParDef("@AV10ExtEntHistEstado",GXType.Char,1,0)
            } ;
            // Both date bounds are inclusive (>= and <=). The join requires a matching activation
            // row on sequence and key. The outer DISTINCT selects NULL for every column except the
            // key, so duplicates collapse to one row per key. NOLOCK reads without taking shared
            // locks.
            def= new CursorDef[] {
                new CursorDef("P01K52", "SELECT DISTINCT NULL AS [ExtEntHistFecha], NULL AS [ExtEntHistEstado], NULL AS [ExtEntInHouse], NULL AS [ExtSeq], [ExtEntChave] FROM ( SELECT TOP(100) PERCENT T1.[ExtEntHistFecha], T1.[ExtEntHistEstado], T2.[ExtEntInHouse], T1.[ExtSeq], T1.[ExtEntChave] FROM ([ExtensionesActivacionesHist] T1 WITH (NOLOCK) INNER JOIN [ExtensionesActivaciones] T2 WITH (NOLOCK) ON T2.[ExtSeq] = T1.[ExtSeq] AND T2.[ExtEntChave] = T1.[ExtEntChave]) WHERE (T1.[ExtSeq] = @AV8ExtSeq) AND (T1.[ExtEntHistFecha] >= @AV12iniDateTime) AND (T1.[ExtEntHistFecha] <= @AV11finDateTime) AND (T2.[ExtEntInHouse] = @AV9ExtEntInHouse) AND (T1.[ExtEntHistEstado] = @AV10ExtEntHistEstado) ORDER BY T1.[ExtSeq]) DistinctT ORDER BY [ExtSeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01K52,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // The column positions are 1-based. Column 3 is read twice: once for its value and
               // once for its null flag. Column 2 is read as a one-character string.
               case 0 :
                  ((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  ((bool[]) buf[2])[0] = rslt.getBool(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((long[]) buf[4])[0] = rslt.getLong(4);
                  ((string[]) buf[5])[0] = rslt.getVarchar(5);
                  break;
         }
      }

   }

}
