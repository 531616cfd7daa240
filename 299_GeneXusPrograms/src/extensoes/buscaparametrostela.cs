/*
 * Looks up one stored screen-parameters text for a given extension sequence and member sequence in
 * the default data store. execute stores the two keys, and initialize builds the single-row
 * buffers and binds them to the cursor helper. ExecutePrivate then opens the cursor, copies the
 * first matching row into the output and closes it. The helper class defines the parameterised
 * SELECT once per process and maps result columns into the buffers by position. When no row
 * matches, the output stays empty.
 */
using System;
using System.Runtime.CompilerServices;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Messaging.Common;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;

namespace GeneXus.Programs.extensoes {
   public class buscaparametrostela : GXProcedure
   {
      public buscaparametrostela( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public buscaparametrostela( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( long aP0_ExtSeq ,
                           long aP1_SocSequencial ,
                           out string aP2_ExtParametrosTela )
      {
         this.AV9ExtSeq = aP0_ExtSeq;
         this.AV11SocSequencial = aP1_SocSequencial;
         // The output is cleared before the query, so a miss returns an empty string rather than a
         // value left from an earlier call.
         this.AV10ExtParametrosTela = "" ;
         initialize();
         ExecutePrivate();
         aP2_ExtParametrosTela=this.AV10ExtParametrosTela;
      }

      /// <summary>
      /// Returns the looked-up text directly instead of through an out parameter; the out argument
      /// lands in a field.
      /// </summary>
      public string executeUdp( long aP0_ExtSeq ,
                                long aP1_SocSequencial )
      {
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
         SubmitImpl();
         aP2_ExtParametrosTela=this.AV10ExtParametrosTela;
      }

      protected override void ExecutePrivate( )
      {
         /* Using cursor P01DG2 */
         pr_default.execute(0, new Object[] {AV9ExtSeq, AV11SocSequencial});
         // Status 101 means no further row is available, so on a miss the body never runs.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A2040ExtSocSequencial = P01DG2_A2040ExtSocSequencial[0];
            A2026ExtSeq = P01DG2_A2026ExtSeq[0];
            A2104ExtParametrosTela = P01DG2_A2104ExtParametrosTela[0];
            // The null flag is recorded, but the output copies the text value either way.
            n2104ExtParametrosTela = P01DG2_n2104ExtParametrosTela[0];
            // Only the first row is used: the break ends the loop even if several rows matched the
            // key pair.
            AV10ExtParametrosTela = A2104ExtParametrosTela ;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            break;
         }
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
         AV10ExtParametrosTela = "" ;
         // Each buffer is a one-element array that getResults overwrites per fetched row. The
         // registration order must match the buf indexes used there: 0 holds the member sequence,
         // 1 the extension sequence, 2 the text and 3 its null flag.
         P01DG2_A2040ExtSocSequencial = new long[1] ;
         P01DG2_A2026ExtSeq = new long[1] ;
         P01DG2_A2104ExtParametrosTela = new string[] {""} ;
         P01DG2_n2104ExtParametrosTela = new bool[] {false} ;
         A2104ExtParametrosTela = "" ;
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.extensoes.buscaparametrostela__default(),
            new Object[][] {
                new Object[] {
               P01DG2_A2040ExtSocSequencial, P01DG2_A2026ExtSeq, P01DG2_A2104ExtParametrosTela, P01DG2_n2104ExtParametrosTela
               }
            }
         );
      }

      private IGxDataStore dsLogs;
      private IGxDataStore dsDefault;
      private IDataStoreProvider pr_default;
      private long AV9ExtSeq ;
      private long AV11SocSequencial ;
      private long A2040ExtSocSequencial ;
      private long A2026ExtSeq ;
      private bool n2104ExtParametrosTela ;
      private string AV10ExtParametrosTela ;
      private string A2104ExtParametrosTela ;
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
      /// The array is static, so the cursor definition is built on first use and then shared by
      /// every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01DG2;
            // Both keys are bound as decimals with 10 digits and no scale, in the same order as
            // the values passed to pr_default.execute.
            prmP01DG2 = new Object[] {
            new ParDef("@AV9ExtSeq",GXType.Decimal,10,0) ,
            new ParDef("@AV11SocSequencial",GXType.Decimal,10,0)
            };
            // The NOLOCK hint reads without taking shared locks, so the row may reflect
            // uncommitted changes. The ORDER BY fixes which row comes first when several match.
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
               // Column 3 is read as long text, and its null state is stored separately in buf[3].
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
