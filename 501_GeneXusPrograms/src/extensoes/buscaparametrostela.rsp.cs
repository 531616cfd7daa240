/*
 * Reads the ExtParametrosTela column of the ExtensionesSocios row whose ExtSeq and
 * ExtSocSequencial match the two numbers passed in, and returns it as a string. execute stores the
 * inputs in fields. initialize builds the result buffers and a DataStoreProvider around the
 * buscaparametrostela__default helper. ExecutePrivate opens the single cursor, copies the first
 * row's value and calls cleanup. The helper owns the SQL text and copies each fetched column into
 * the buffers the provider was given, which is how values reach the A-prefixed fields. If the loop
 * body never runs, the output keeps the empty string it was reset to.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mime;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.extensoes {
   public class buscaparametrostela : GXProcedure
   {
      /// <summary>
      /// Standalone use: this constructor creates its own context and loads the data stores, and
      /// sets IsMain to true so that cleanup also closes the context's connections.
      /// </summary>
      public buscaparametrostela( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested use: this constructor shares the caller's context and leaves IsMain false, so
      /// cleanup closes cursors but leaves the caller's connections open.
      /// </summary>
      public buscaparametrostela( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( long aP0_ExtSeq ,
                           long aP1_SocSequencial ,
                           out string aP2_ExtParametrosTela )
      {
         this.AV9ExtSeq = aP0_ExtSeq;
         this.AV11SocSequencial = aP1_SocSequencial;
         // The output is reset before the query, so a call that finds no row returns an empty
         // string rather than a value left over from an earlier call on the same instance.
         this.AV10ExtParametrosTela = "" ;
         // initialize has to run before ExecutePrivate, because it creates pr_default and the
         // buffer arrays that the loop reads.
         initialize();
         ExecutePrivate();
         aP2_ExtParametrosTela=this.AV10ExtParametrosTela;
      }

      public string executeUdp( long aP0_ExtSeq ,
                                long aP1_SocSequencial )
      {
         // The out target here is a field; the value returned is read from AV10ExtParametrosTela,
         // which execute has just set.
         execute(aP0_ExtSeq, aP1_SocSequencial, out aP2_ExtParametrosTela);
         return AV10ExtParametrosTela ;
      }

      public void executeSubmit( long aP0_ExtSeq ,
                                 long aP1_SocSequencial ,
                                 out string aP2_ExtParametrosTela )
      {
         this.AV9ExtSeq = aP0_ExtSeq;
         this.AV11SocSequencial = aP1_SocSequencial;
         this.AV10ExtParametrosTela = "" ;
         // SubmitImpl is called here instead of initialize and ExecutePrivate; the out value is
         // whatever the field holds when SubmitImpl returns.
         SubmitImpl();
         aP2_ExtParametrosTela=this.AV10ExtParametrosTela;
      }

      protected override void ExecutePrivate( )
      {
         /* Using cursor P01DG2 */
         pr_default.execute(0, new Object[] {AV9ExtSeq, AV11SocSequencial});
         // Each fetch fills element 0 of the P01DG2 arrays. The loop copies them and leaves after
         // the first row, so if several rows match, only the first in ExtSeq, ExtSocSequencial
         // order is used.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A2040ExtSocSequencial = P01DG2_A2040ExtSocSequencial[0] ;
            A2026ExtSeq = P01DG2_A2026ExtSeq[0] ;
            A2104ExtParametrosTela = P01DG2_A2104ExtParametrosTela[0] ;
            n2104ExtParametrosTela = P01DG2_n2104ExtParametrosTela[0] ;
            AV10ExtParametrosTela = A2104ExtParametrosTela;
            if (true) break;
         }
         // The cursor is closed before cleanup on both paths, including when the loop body never
         // ran.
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

      public override void initialize( )
      {
         AV10ExtParametrosTela = "";
         // These are one-element arrays: the provider writes each fetched column into index 0, and
         // their order in the Object[] below must match the buf indexes in getResults.
         P01DG2_A2040ExtSocSequencial = new long[1] ;
         P01DG2_A2026ExtSeq = new long[1] ;
         P01DG2_A2104ExtParametrosTela = new string[] {""} ;
         P01DG2_n2104ExtParametrosTela = new bool[] {false} ;
         A2104ExtParametrosTela = "";
         pr_default = new DataStoreProvider(context, new buscaparametrostela__default(),
            new Object[][] {
                new Object[] {
               P01DG2_A2040ExtSocSequencial, P01DG2_A2026ExtSeq, P01DG2_A2104ExtParametrosTela, P01DG2_n2104ExtParametrosTela
               }
            }
         );
      }

      private long AV9ExtSeq ;
      private long AV11SocSequencial ;
      private long A2040ExtSocSequencial ;
      private long A2026ExtSeq ;
      private bool n2104ExtParametrosTela ;
      private string AV10ExtParametrosTela ;
      private string A2104ExtParametrosTela ;
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P01DG2_A2040ExtSocSequencial ;
      private long[] P01DG2_A2026ExtSeq ;
      private string[] P01DG2_A2104ExtParametrosTela ;
      private bool[] P01DG2_n2104ExtParametrosTela ;
      private string aP2_ExtParametrosTela ;
   }

   public class buscaparametrostela__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// The field is static, so the cursor definition is built once, on the first getCursors call,
      /// and shared by every helper instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01DG2;
            // Both parameters are declared as Decimal with precision 10 and scale 0, although the
            // values bound to them are long.
            prmP01DG2 = new Object[] {
            new ParDef("@AV9ExtSeq",GXType.Decimal,10,0) ,
            new ParDef("@AV11SocSequencial",GXType.Decimal,10,0)
            } ;
            // WITH (NOLOCK) makes SQL Server read without shared locks, so the value returned can
            // reflect changes that are not yet committed.
            def= new CursorDef[] {
                new CursorDef("P01DG2", "SELECT [ExtSocSequencial], [ExtSeq], [ExtParametrosTela] FROM [ExtensionesSocios] WITH (NOLOCK) WHERE [ExtSeq] = @AV9ExtSeq and [ExtSocSequencial] = @AV11SocSequencial ORDER BY [ExtSeq], [ExtSocSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01DG2,1, GxCacheFrequency.OFF ,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // SELECT columns are numbered from 1, and buf[i] is the i-th array handed to the
               // provider. For example, column 3 goes to buf[2], and its null flag from wasNull(3)
               // goes to buf[3].
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getLongVarchar(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  return;
         }
      }

   }

}
