/*
 * Reports whether ExtensionesSocios has a row for a given ExtSeq and ExtSocSequencial. execute
 * stores the keys, initialize builds the single-row buffers and the provider, and ExecutePrivate
 * runs one select without locks. AV11isAtiva becomes true only if that select returns a row.
 * Nothing is written, so cleanup closes cursors without a commit.
 */
namespace GeneXus.Programs.extensoes {
   using System;
   using System.Web.Services;
   using System.Web.UI;
   using System.Xml.Serialization;
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.ADO;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Http.Server;
   using GeneXus.Mail;
   using GeneXus.Mime;
   using GeneXus.Printer;
   using GeneXus.Procedure;
   using GeneXus.Reorg;
   using GeneXus.Search;
   using GeneXus.Storage;
   using GeneXus.Utils;
   using GeneXus.Web.Security;
   public class estadoextensionparasocio : GXProcedure
   {
      /// <summary>
      /// Standalone entry: it creates its own context, and IsMain makes cleanup close the
      /// connections.
      /// </summary>
      public estadoextensionparasocio( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested entry: it shares the caller's context and leaves the connections open.
      /// </summary>
      public estadoextensionparasocio( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The keys arrive as ExtSocSequencial then ExtSeq, but the query binds them as ExtSeq then
      /// ExtSocSequencial. The result is false when no row matches.
      /// </summary>
      public void execute( long aP0_ExtSocSequencial ,
                           long aP1_ExtSeq ,
                           out bool aP2_isAtiva )
      {
         this.AV12ExtSocSequencial = aP0_ExtSocSequencial;
         this.AV10ExtSeq = aP1_ExtSeq;
         this.AV11isAtiva = false ;
         initialize();
         ExecutePrivate();
         aP2_isAtiva=this.AV11isAtiva;
      }

      /// <summary>
      /// Returns the flag that execute has just set, and discards the out argument into a field.
      /// </summary>
      public bool executeUdp( long aP0_ExtSocSequencial ,
                              long aP1_ExtSeq )
      {
         execute(aP0_ExtSocSequencial, aP1_ExtSeq, out aP2_isAtiva);
         return AV11isAtiva ;
      }

      /// <summary>
      /// Runs through SubmitImpl instead of initialize and ExecutePrivate. The out value is
      /// whatever AV11isAtiva holds when SubmitImpl returns.
      /// </summary>
      public void executeSubmit( long aP0_ExtSocSequencial ,
                                 long aP1_ExtSeq ,
                                 out bool aP2_isAtiva )
      {
         this.AV12ExtSocSequencial = aP0_ExtSocSequencial;
         this.AV10ExtSeq = aP1_ExtSeq;
         this.AV11isAtiva = false ;
         SubmitImpl();
         aP2_isAtiva=  this.AV11isAtiva;
      }

      protected override void ExecutePrivate( )
      {
         // Reset here as well as in execute, so every run that reaches this method starts from
         // false.
         AV11isAtiva = false;
         /* Using cursor P01AA2 */
         pr_default.execute(0, new Object[] {AV10ExtSeq, AV12ExtSocSequencial});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A2040ExtSocSequencial = P01AA2_A2040ExtSocSequencial[0] ;
            A2026ExtSeq = P01AA2_A2026ExtSeq[0] ;
            // Any fetched row proves the pair exists; the key columns copied above play no part in
            // the answer.
            AV11isAtiva = true;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         // There is no commit because the procedure only reads.
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         P01AA2_A2040ExtSocSequencial = new long[1] ;
         P01AA2_A2026ExtSeq = new long[1] ;
         // Slot 0 holds the two buffers that getResults fills for cursor 0.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.extensoes.estadoextensionparasocio__default(),
            new Object[][] {
                new Object[] {
               P01AA2_A2040ExtSocSequencial, P01AA2_A2026ExtSeq
               }
            }
         );
      }

      private long AV12ExtSocSequencial ;
      private long AV10ExtSeq ;
      private long A2040ExtSocSequencial ;
      private long A2026ExtSeq ;
      private bool AV11isAtiva ;
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P01AA2_A2040ExtSocSequencial ;
      private long[] P01AA2_A2026ExtSeq ;
      private bool aP2_isAtiva ;
   }

   public class estadoextensionparasocio__default : DataStoreHelperBase, IDataStoreHelper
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
       if ( def == null )
       {
          Object[] prmP01AA2;
          prmP01AA2 = new Object[] {
          new ParDef("@AV10ExtSeq",GXType.Decimal,10,0) ,
          new ParDef("@AV12ExtSocSequencial",GXType.Decimal,10,0)
          };
          // Under SQL Server, NOLOCK reads take no shared locks, so the check can see rows that
          // other transactions have not yet committed.
          def= new CursorDef[] {
              new CursorDef("P01AA2", "SELECT TOP 1 [ExtSocSequencial], [ExtSeq] FROM [ExtensionesSocios] WITH (NOLOCK) WHERE [ExtSeq] = @AV10ExtSeq and [ExtSocSequencial] = @AV12ExtSocSequencial ORDER BY [ExtSeq], [ExtSocSequencial] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01AA2, 1,GxCacheFrequency.OFF,false,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Both key columns are read back into the one-element buffers in select order.
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                return;
       }
    }

    public new void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
    {
       // Binding uses the ParDef order, so the execute arguments must be ExtSeq first and
       // ExtSocSequencial second.
       base.setParameters(cursor, stmt, parms);
       return;
    }

 }

}
