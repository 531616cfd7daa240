/*
 * Fetches the ExtParametrosTela text stored in ExtensionesSocios for one ExtSeq and
 * ExtSocSequencial pair and returns it as an out string. buscaparametrostela keeps both keys and
 * the result in fields. initialize binds four result buffers to a one-cursor DataStoreProvider.
 * ExecutePrivate binds the keys, copies the first row's text and cleans up.
 * buscaparametrostela__default defines the query, its two parameters and how each column lands in
 * those buffers, including a null flag for the text column.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;

namespace GeneXus.Programs.extensoes {
   public class buscaparametrostela : GeneXus.Procedure.GXProcedure {
      /// <summary>
      /// Standalone entry: builds its own context and data stores and sets IsMain, so cleanup also
      /// closes the connections.
      /// </summary>
      public buscaparametrostela()
      {
         context = new GeneXus.Application.GxContext() ;
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false) ;
      }

      /// <summary>
      /// Nested entry on the caller's context; IsMain false keeps cleanup from closing connections
      /// the caller still uses.
      /// </summary>
      public buscaparametrostela( GeneXus.Application.IGxContext context )
      {
         this.context = context ;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( long aP0_ExtSeq ,
                           long aP1_SocSequencial ,
                           out string aP2_ExtParametrosTela )
      {
         // The keys are kept in fields because ExecutePrivate reads them from there. It binds them
         // in the order AV9ExtSeq then AV11SocSequencial, matching the parameter list in
         // cursorDefinitions.
         this.AV9ExtSeq = aP0_ExtSeq;
         this.AV11SocSequencial = aP1_SocSequencial;
         // Starting empty means a lookup that copies no row returns an empty string. initialize
         // clears the value again before the query.
         this.AV10ExtParametrosTela = "" ;
         initialize();
         ExecutePrivate();
         aP2_ExtParametrosTela=this.AV10ExtParametrosTela;
      }

      public string executeUdp( long aP0_ExtSeq ,
                                long aP1_SocSequencial )
      {
         // The out target is the aP2_ExtParametrosTela field; the return value is read from
         // AV10ExtParametrosTela, which execute already copied into it.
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
         // SubmitImpl replaces the direct initialize and ExecutePrivate calls. The output is
         // copied from the field as soon as SubmitImpl returns.
         SubmitImpl();
         aP2_ExtParametrosTela=this.AV10ExtParametrosTela;
      }

      protected override void ExecutePrivate( )
      {
         /* Using cursor P01DG2 */
         pr_default.execute(0, new Object[] {AV9ExtSeq, AV11SocSequencial});
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The break below limits this to the first row returned. The query has no TOP 1, so
            // any further rows for the same keys are ignored.
            A2040ExtSocSequencial = P01DG2_A2040ExtSocSequencial[0];
            A2026ExtSeq = P01DG2_A2026ExtSeq[0];
            A2104ExtParametrosTela = P01DG2_A2104ExtParametrosTela[0];
            // The n-prefixed flag records whether the text column was NULL. The result below takes
            // the string without consulting it.
            n2104ExtParametrosTela = P01DG2_n2104ExtParametrosTela[0];
            AV10ExtParametrosTela = A2104ExtParametrosTela;
            /* Exiting from a For First loop. */
            break;
         }
         pr_default.close(0);
         // Cursor 0 is closed before cleanup, which then closes any remaining cursors and, for a
         // main instance, the connections.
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
         AV10ExtParametrosTela = "" ;
         P01DG2_A2040ExtSocSequencial = new long[1] ;
         P01DG2_A2026ExtSeq = new long[1] ;
         P01DG2_A2104ExtParametrosTela = new string[] {""} ;
         P01DG2_n2104ExtParametrosTela = new bool[] {false} ;
         A2104ExtParametrosTela = "" ;
         // The four arrays sit in the order getResults fills them: ExtSocSequencial, ExtSeq, the
         // text, then its null flag. Reordering one side without the other would write values into
         // the wrong typed array.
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
      private String AV10ExtParametrosTela ;
      private String A2104ExtParametrosTela ;
      private IGxDataStore dsLogs;
      private IGxDataStore dsDefault;
      private IDataStoreProvider pr_default ;
      private long[] P01DG2_A2040ExtSocSequencial ;
      private long[] P01DG2_A2026ExtSeq ;
      private String[] P01DG2_A2104ExtParametrosTela ;
      private bool[] P01DG2_n2104ExtParametrosTela ;
      private String aP2_ExtParametrosTela ;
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

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The static def array is built once on first use and shared by all instances.
         if ( def == null )
         {
            Object[] prmP01DG2 ;
            prmP01DG2 = new Object[] {
            new ParDef("@AV9ExtSeq",GXType.Decimal,10,0) ,
            new ParDef("@AV11SocSequencial",GXType.Decimal,10,0)
            } ;
            // Both keys are bound as decimals of 10 digits, in the same order as the placeholders.
            // ORDER BY on the two keys fixes which row comes first if several match.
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
               // ExtParametrosTela is read as long text. wasNull(3) fills the flag buffer for that
               // same column.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((String[]) buf[2])[0] = rslt.getLongVarchar(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  return;
      }
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         base.setParameters(cursor, stmt, parms );
      }

   }

}
