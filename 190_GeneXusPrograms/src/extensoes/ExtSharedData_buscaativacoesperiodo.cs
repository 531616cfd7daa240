/*
               File: ExtSharedData_buscaativacoesperiodo
        Description: Busca RUC com ativacoes no periodo - ExtSharedData
       Generated on: 7/22/2021 14:32:4.47
       Program type: Callable routine
          Main DBMS: SQL Server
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
   /// <summary>
   /// Returns the distinct ExtEntChave values of ExtensionesActivacionesHist rows for one ExtSeq. A
   /// row qualifies when its history date lies in a closed range and its history state equals the
   /// given value. Its joined ExtensionesActivaciones row must also carry the given ExtEntInHouse
   /// flag.
   /// </summary>
   public class buscaativacoesperiodo : GXProcedure
   {
      /// <summary>
      /// Standalone use. It builds its own context and loads the data stores, and IsMain = true
      /// lets cleanup close the connections this instance opened.
      /// </summary>
      public buscaativacoesperiodo( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested use. It shares the caller's context, so IsMain = false keeps cleanup from closing
      /// connections the caller still relies on.
      /// </summary>
      public buscaativacoesperiodo( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Synchronous entry. It copies the filters into fields, runs initialize and then
      /// ExecutePrivate, and hands the key collection back through aP5_RUCCollection. When no row
      /// matches, the caller gets an empty collection rather than null.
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
         // initialize replaces this collection with a fresh one, so the object returned below is
         // the one created there and filled by ExecutePrivate.
         this.AV13RUCCollection = new GxSimpleCollection<string>() ;
         initialize();
         ExecutePrivate();
         aP5_RUCCollection=this.AV13RUCCollection;
      }

      /// <summary>
      /// Runs the same query as execute but returns the collection instead of passing it through an
      /// out parameter. The out argument is written to the aP5_RUCCollection field.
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
      /// Goes through SubmitImpl instead of calling initialize and ExecutePrivate directly, then
      /// reads AV13RUCCollection as soon as that call returns.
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

      /// <summary>
      /// Opens cursor 0 with the five filter values in the same order as the ParDef list in
      /// cursorDefinitions. It appends each returned key to AV13RUCCollection, then closes the
      /// cursor and calls cleanup.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         /* Using cursor P01K52 */
         pr_default.execute(0, new Object[] {AV8ExtSeq, AV12iniDateTime, AV11finDateTime, AV9ExtEntInHouse, AV10ExtEntHistEstado});
         // Each execute or readNext writes the current row into element 0 of the P01K52_ arrays.
         // The loop ends once getStatus reports 101.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Only ExtEntChave carries data here, because the outer SELECT returns the NULL
            // literal for the other four columns.
            A2086ExtEntHistFecha = P01K52_A2086ExtEntHistFecha[0];
            A2085ExtEntHistEstado = P01K52_A2085ExtEntHistEstado[0];
            A2348ExtEntInHouse = P01K52_A2348ExtEntInHouse[0];
            n2348ExtEntInHouse = P01K52_n2348ExtEntInHouse[0];
            A2026ExtSeq = P01K52_A2026ExtSeq[0];
            A2050ExtEntChave = P01K52_A2050ExtEntChave[0];
            A2348ExtEntInHouse = P01K52_A2348ExtEntInHouse[0];
            n2348ExtEntInHouse = P01K52_n2348ExtEntInHouse[0];
            // No duplicate check is needed here. The query is SELECT DISTINCT over rows whose only
            // non-NULL column is ExtEntChave, so each key arrives once.
            AV13RUCCollection.Add(A2050ExtEntChave, 0);
            pr_default.readNext(0);
         }
         // cleanup also calls CloseCursors and then ExitApp, so nothing after this point in the
         // method runs further work.
         pr_default.close(0);
         cleanup();
      }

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
      /// Creates one-element buffers and binds them to cursor 0 in the same order getResults fills
      /// buf[0] to buf[5]. For example, result column 5 (ExtEntChave) goes to buf[5], which is
      /// P01K52_A2050ExtEntChave[0], and ExecutePrivate then reads it from there.
      /// </summary>
      public override void initialize( )
      {
         AV13RUCCollection = new GxSimpleCollection<string>();
         P01K52_A2086ExtEntHistFecha = new DateTime[] {DateTime.MinValue} ;
         P01K52_A2085ExtEntHistEstado = new string[] {""} ;
         P01K52_A2348ExtEntInHouse = new bool[] {false} ;
         P01K52_n2348ExtEntInHouse = new bool[] {false} ;
         P01K52_A2026ExtSeq = new long[1] ;
         P01K52_A2050ExtEntChave = new string[] {""} ;
         A2086ExtEntHistFecha = (DateTime)(DateTime.MinValue) ;
         A2085ExtEntHistEstado = "" ;
         A2050ExtEntChave = "" ;
         pr_default = new DataStoreProvider(context, new buscaativacoesperiodo__default(),
            new Object[][] {
                new Object[] {
               P01K52_A2086ExtEntHistFecha, P01K52_A2085ExtEntHistEstado, P01K52_A2348ExtEntInHouse, P01K52_n2348ExtEntInHouse, P01K52_A2026ExtSeq, P01K52_A2050ExtEntChave
               }
            }
         );
      }

      private long AV8ExtSeq ;
      private long A2026ExtSeq ;
      private string AV10ExtEntHistEstado ;
      private string A2085ExtEntHistEstado ;
      private DateTime AV12iniDateTime ;
      private DateTime AV11finDateTime ;
      private DateTime A2086ExtEntHistFecha ;
      private bool AV9ExtEntInHouse ;
      private bool A2348ExtEntInHouse ;
      private bool n2348ExtEntInHouse ;
      private string A2050ExtEntChave ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private GxSimpleCollection<string> AV13RUCCollection ;
      private IDataStoreProvider pr_default ;
      private DateTime[] P01K52_A2086ExtEntHistFecha ;
      private string[] P01K52_A2085ExtEntHistEstado ;
      private bool[] P01K52_A2348ExtEntInHouse ;
      private bool[] P01K52_n2348ExtEntInHouse ;
      private long[] P01K52_A2026ExtSeq ;
      private string[] P01K52_A2050ExtEntChave ;
      private GxSimpleCollection<string> aP5_RUCCollection ;
   }

   public class buscaativacoesperiodo__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so the cursor definition is built once, on the first getCursors call, and shared
      /// by every instance.
      /// </summary>
      private static CursorDef[] def ;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
     }

     private void cursorDefinitions( )
     {
       if ( def == null )
       {
         Object[] prmP01K52;
         // Parameter order here must match the object array ExecutePrivate passes to
         // pr_default.execute. That order is ExtSeq, start, end, in-house flag, state.
         prmP01K52 = new Object[] {
         new ParDef("@AV8ExtSeq",GXType.Int64,10,0) ,
         new ParDef("@AV12iniDateTime",GXType.DateTime,8,5) ,
         new ParDef("@AV11finDateTime",GXType.DateTime,8,5) ,
         new ParDef("@AV9ExtEntInHouse",GXType.Boolean,4,0) ,
         new ParDef("@AV10ExtEntHistEstado",GXType.Char,1,0)
         };
         // Both ends of the date range are inclusive: a history row stamped exactly at finDateTime
         // is returned, and one stamped a second later is not. The NOLOCK hints let SQL Server
         // read rows from uncommitted transactions. The state parameter is declared as a
         // one-character Char.
         def= new CursorDef[] {
             new CursorDef("P01K52", "SELECT DISTINCT NULL AS [ExtEntHistFecha], NULL AS [ExtEntHistEstado], NULL AS [ExtEntInHouse], NULL AS [ExtSeq], [ExtEntChave] FROM ( SELECT TOP(100) PERCENT T1.[ExtEntHistFecha], T1.[ExtEntHistEstado], T2.[ExtEntInHouse], T1.[ExtSeq], T1.[ExtEntChave] FROM ([ExtensionesActivacionesHist] T1 WITH (NOLOCK) INNER JOIN [ExtensionesActivaciones] T2 WITH (NOLOCK) ON T2.[ExtSeq] = T1.[ExtSeq] AND T2.[ExtEntChave] = T1.[ExtEntChave]) WHERE (T1.[ExtSeq] = @AV8ExtSeq) AND (T1.[ExtEntHistFecha] >= @AV12iniDateTime) AND (T1.[ExtEntHistFecha] <= @AV11finDateTime) AND (T2.[ExtEntInHouse] = @AV9ExtEntInHouse) AND (T1.[ExtEntHistEstado] = @AV10ExtEntHistEstado) ORDER BY T1.[ExtSeq]) DistinctT ORDER BY [ExtSeq] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01K52,100, GxCacheFrequency.OFF ,false,false )
         };
       }
     }

     public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
     {
       switch ( cursor )
       {
             // Copies the current row into the one-element arrays bound in initialize. The null
             // flag of column 3 goes to buf[3], which separates a NULL ExtEntInHouse from false.
             case 0 :
                ((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 1);
                ((bool[]) buf[2])[0] = rslt.getBool(3);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                ((long[]) buf[4])[0] = rslt.getLong(4);
                ((string[]) buf[5])[0] = rslt.getVarchar(5);
                return;
       }
     }

    void IDataStoreHelper.setParameters( int cursor ,
                                         IFieldSetter stmt ,
                                         Object[] parms )
    {
       // Leaves parameter binding to the base class, using the ParDef list of the cursor.
       base.setParameters(cursor, stmt, parms);
    }

  }

}
