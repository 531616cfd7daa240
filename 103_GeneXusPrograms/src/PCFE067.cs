/*
 * Adds one to the MdaNroUtilizada counter of the TCFE003 row whose MdaCodigo matches the argument,
 * and commits the change. ExecutePrivate reads that row under an update lock through cursor
 * P008D2. It then writes the incremented value back through P008D3, keyed by the same row's
 * MdaSequencial. cleanup commits before closing; a blank code skips all database work, but cleanup
 * still runs.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public class pcfe067 : GXProcedure
   {
      /// <summary>
      /// Standalone entry that owns its context, so cleanup also closes connections.
      /// </summary>
      public pcfe067( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Shares the caller's context and connections; the commit in cleanup still applies to that
      /// shared data store.
      /// </summary>
      public pcfe067( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// initialize has to run first because it creates pr_default and the result buffers
      /// ExecutePrivate reads.
      /// </summary>
      public void execute( string aP0_MdaCodigo )
      {
         this.AV8MdaCodigo = aP0_MdaCodigo;
         initialize();
         ExecutePrivate();
      }

      public void executeSubmit( string aP0_MdaCodigo )
      {
         this.AV8MdaCodigo = aP0_MdaCodigo;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         // RTrim makes an all-space code count as blank, and nothing is read or updated for it.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV8MdaCodigo), "") != 0 )
         {
            /* Using cursor P008D2 */
            pr_default.execute(0, new Object[] {AV8MdaCodigo});
            // TOP 1 plus the break means at most one row is changed per call; an unknown code
            // leaves the table untouched.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A816MdaCodigo = P008D2_A816MdaCodigo[0];
               A827MdaNroUtilizada = P008D2_A827MdaNroUtilizada[0];
               A815MdaSequencial = P008D2_A815MdaSequencial[0];
               // For example, a stored 41 becomes 42, and that value is written back.
               A827MdaNroUtilizada = (long)(A827MdaNroUtilizada+1);
               /* Using cursor P008D3 */
               pr_default.execute(1, new Object[] {A827MdaNroUtilizada, A815MdaSequencial});
               pr_default.close(1);
               pr_default.SmartCacheProvider.SetUpdated("TCFE003");
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(0);
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // Committing before cursors and connections close makes the increment permanent and ends
         // the transaction that holds the update lock.
         context.CommitDataStores("pcfe067",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // One-element buffers that cursor 0 fills at index 0 for each fetched row.
         P008D2_A816MdaCodigo = new string[] {""} ;
         P008D2_A827MdaNroUtilizada = new long[1] ;
         P008D2_A815MdaSequencial = new long[1] ;
         A816MdaCodigo = "";
         pr_default = new DataStoreProvider(context, new pcfe067__default(),
            new Object[][] {
                new Object[] {
               P008D2_A816MdaCodigo, P008D2_A827MdaNroUtilizada, P008D2_A815MdaSequencial
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
      }

      private long A827MdaNroUtilizada ;
      private long A815MdaSequencial ;
      private string AV8MdaCodigo ;
      private string A816MdaCodigo ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P008D2_A816MdaCodigo ;
      private long[] P008D2_A827MdaNroUtilizada ;
      private long[] P008D2_A815MdaSequencial ;
   }

   public class pcfe067__default : DataStoreHelperBase, IDataStoreHelper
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
            Object[] prmP008D2;
            prmP008D2 = new Object[] {
            new ParDef("@AV8MdaCodigo",GXType.NChar,3,0)
            };
            Object[] prmP008D3;
            prmP008D3 = new Object[] {
            new ParDef("@MdaNroUtilizada",GXType.Int64,15,0) ,
            new ParDef("@MdaSequencial",GXType.Int64,10,0)
            };
            Object[] prmP008D4;
            prmP008D4 = new Object[] {
            new ParDef("@MdaNroUtilizada",GXType.Int64,15,0) ,
            new ParDef("@MdaSequencial",GXType.Int64,10,0)
            };
            // UPDLOCK keeps the row locked until the transaction ends. A second concurrent caller
            // therefore waits and then reads the already incremented value instead of the same
            // one.
            def= new CursorDef[] {
                new CursorDef("P008D2", "SELECT TOP 1 [MdaCodigo], [MdaNroUtilizada], [MdaSequencial] FROM [TCFE003] WITH (UPDLOCK) WHERE [MdaCodigo] = @AV8MdaCodigo ORDER BY [MdaCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP008D2, 1,GxCacheFrequency.OFF,true,true )
               ,new CursorDef("P008D3", "UPDATE [TCFE003] SET [MdaNroUtilizada]=@MdaNroUtilizada  WHERE [MdaSequencial] = @MdaSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP008D3)
               ,new CursorDef("P008D4", "UPDATE [TCFE003] SET [MdaNroUtilizada]=@MdaNroUtilizada  WHERE [MdaSequencial] = @MdaSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP008D4)
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column order matches the buffers registered in initialize: code, counter, then
               // sequence.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  break;
         }
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         base.setParameters(cursor, stmt, parms);
      }

   }

}
