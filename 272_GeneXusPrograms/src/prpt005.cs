/*
 * Sets the status of one TRPT001 report row, identified by RUC, signature date and sequence, to
 * the value the caller passes. When that status is 2, it first calls pcfe129 for each lower
 * sequence number of the same RUC and date, counting down to 1. The row is then read with an
 * update lock through cursor P003C2 and updated through P003C3. cleanup commits the change and
 * closes connections only for a top-level run.
 */
using GeneXus;
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.Types;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Mail.MimeMessage;
using GeneXus.Metadata;
using GeneXus.Programs;
using GeneXus.Security;
using GeneXus.Storage;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public class prpt005 : GXProcedure
   {
      /// <summary>
      /// Top-level entry with its own context; IsMain makes cleanup close the connections.
      /// </summary>
      public prpt005( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Blank", false);
      }

      public prpt005( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Runs synchronously: initialize builds the cursor provider and result buffers before
      /// ExecutePrivate.
      /// </summary>
      public void execute( string aP0_RptRucEmi ,
                           DateTime aP1_RptDtaAssinatura ,
                           int aP2_RptSeq ,
                           short aP3_StatusReporte )
      {
         this.AV16RptRucEmi = aP0_RptRucEmi;
         this.AV14RptDtaAssinatura = aP1_RptDtaAssinatura;
         this.AV15RptSeq = aP2_RptSeq;
         this.AV17StatusReporte = aP3_StatusReporte;
         initialize();
         ExecutePrivate();
      }

      public void executeSubmit( string aP0_RptRucEmi ,
                                 DateTime aP1_RptDtaAssinatura ,
                                 int aP2_RptSeq ,
                                 short aP3_StatusReporte )
      {
         this.AV16RptRucEmi = aP0_RptRucEmi;
         this.AV14RptDtaAssinatura = aP1_RptDtaAssinatura;
         this.AV15RptSeq = aP2_RptSeq;
         this.AV17StatusReporte = aP3_StatusReporte;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         // Only status 2 triggers the pass over earlier sequences; for any other value only the
         // row update runs.
         if ( AV17StatusReporte == 2 )
         {
            AV18auxRptSeq = AV15RptSeq;
            if ( AV18auxRptSeq > 1 )
            {
               // Counts down from one below the given sequence to 1: with sequence 4, pcfe129 is
               // called with 3, 2 and 1; with sequence 1 or less it is not called.
               while ( AV18auxRptSeq > 1 )
               {
                  AV18auxRptSeq = (int)(AV18auxRptSeq-1);
                  new pcfe129(context ).execute(  AV16RptRucEmi, AV14RptDtaAssinatura, AV18auxRptSeq) ;
               }
            }
         }
         /* Using cursor P003C2 */
         pr_default.execute(0, new Object[] {AV16RptRucEmi, AV14RptDtaAssinatura, AV15RptSeq});
         // Status 101 means no row matched the key, so nothing is updated and the procedure goes
         // straight to cleanup.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A390RptSeq = P003C2_A390RptSeq[0];
            A389RptDtaAssinatura = P003C2_A389RptDtaAssinatura[0];
            A388RptRucEmi = P003C2_A388RptRucEmi[0];
            A393RptStatus = P003C2_A393RptStatus[0];
            // The value read from the table is replaced at once by the requested status before the
            // update.
            A393RptStatus = AV17StatusReporte;
            /* Using cursor P003C3 */
            pr_default.execute(1, new Object[] {A393RptStatus, A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq});
            // The update targets the same key just read under UPDLOCK.
            pr_default.close(1);
            // Marks TRPT001 as changed so cached queries on it are refreshed.
            pr_default.SmartCacheProvider.SetUpdated("TRPT001") ;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // Closes the select whether or not a row was found.
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits the status change through the Default provider.
         context.CommitDataStores("prpt005",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // One-element arrays that getResults fills for cursor 0; they are registered with the
         // provider below, so their order must match getResults.
         P003C2_A390RptSeq = new int[1] ;
         P003C2_A389RptDtaAssinatura = new DateTime[] {DateTime.MinValue} ;
         P003C2_A388RptRucEmi = new string[] {""} ;
         P003C2_A393RptStatus = new short[1] ;
         A389RptDtaAssinatura = DateTime.MinValue;
         A388RptRucEmi = "";
         // Buffer sets are listed per cursor: the select gets the four column arrays and both
         // updates get none.
         pr_default = new DataStoreProvider(context, new prpt005__default(),
            new Object[][] {
                new Object[] {
               P003C2_A390RptSeq, P003C2_A389RptDtaAssinatura, P003C2_A388RptRucEmi, P003C2_A393RptStatus
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
      }

      private short AV17StatusReporte ;
      private short A393RptStatus ;
      private int AV15RptSeq ;
      private int AV18auxRptSeq ;
      private int A390RptSeq ;
      private string AV16RptRucEmi ;
      private string A388RptRucEmi ;
      private DateTime AV14RptDtaAssinatura ;
      private DateTime A389RptDtaAssinatura ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P003C2_A390RptSeq ;
      private DateTime[] P003C2_A389RptDtaAssinatura ;
      private string[] P003C2_A388RptRucEmi ;
      private short[] P003C2_A393RptStatus ;
   }

   /// <summary>
   /// Cursor helper for the Default store: a locking select and two update statements, built once
   /// into the static def array.
   /// </summary>
   public class prpt005__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
         new ForEachCursor(def[0])
        ,new UpdateCursor(def[1])
        ,new UpdateCursor(def[2])
       };
     }

     private static CursorDef[] def;
     private void cursorDefinitions( )
     {
       if ( def == null )
       {
          Object[] prmP003C2;
          prmP003C2 = new Object[] {
          new ParDef("@AV16RptRucEmi",GXType.Char,12,0) ,
          new ParDef("@AV14RptDtaAssinatura",GXType.Date,8,0) ,
          new ParDef("@AV15RptSeq",GXType.Int16,5,0)
          };
          Object[] prmP003C3;
          prmP003C3 = new Object[] {
          new ParDef("@RptStatus",GXType.Byte,1,0) ,
          new ParDef("@RptRucEmi",GXType.Char,12,0) ,
          new ParDef("@RptDtaAssinatura",GXType.Date,8,0) ,
          new ParDef("@RptSeq",GXType.Int16,5,0)
          };
          Object[] prmP003C4;
          prmP003C4 = new Object[] {
          new ParDef("@RptStatus",GXType.Byte,1,0) ,
          new ParDef("@RptRucEmi",GXType.Char,12,0) ,
          new ParDef("@RptDtaAssinatura",GXType.Date,8,0) ,
          new ParDef("@RptSeq",GXType.Int16,5,0)
          };
          // P003C2 reads at most one row (TOP 1) with UPDLOCK, so the row stays locked for the
          // update that follows; P003C3 and P003C4 share the same update text and parameters.
          def= new CursorDef[] {
              new CursorDef("P003C2", "SELECT TOP 1 [RptSeq], [RptDtaAssinatura], [RptRucEmi], [RptStatus] FROM [TRPT001] WITH (UPDLOCK) WHERE [RptRucEmi] = @AV16RptRucEmi and [RptDtaAssinatura] = @AV14RptDtaAssinatura and [RptSeq] = @AV15RptSeq ORDER BY [RptRucEmi], [RptDtaAssinatura], [RptSeq] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003C2,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P003C3", "UPDATE [TRPT001] SET [RptStatus]=@RptStatus  WHERE [RptRucEmi] = @RptRucEmi AND [RptDtaAssinatura] = @RptDtaAssinatura AND [RptSeq] = @RptSeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP003C3)
             ,new CursorDef("P003C4", "UPDATE [TRPT001] SET [RptStatus]=@RptStatus  WHERE [RptRucEmi] = @RptRucEmi AND [RptDtaAssinatura] = @RptDtaAssinatura AND [RptSeq] = @RptSeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP003C4)
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Copies the four selected columns into the one-element buffers in SELECT order; the
             // RUC is read as 12 characters.
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 12);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                return;
       }
    }

  }

}
