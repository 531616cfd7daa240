/*
 * Clears or checks the ParImagemLogin column of the first GALRORIO row, the one with the lowest
 * ParCodigo, depending on the short code passed to execute. Code 1 locks that row with UPDLOCK and
 * writes an empty, non-null value back through an UPDATE cursor. Code 2 reads the row without
 * locks and sets the out flag when the value is not blank. pnuc735__default holds the SQL and
 * fills the one-element buffer arrays that initialize registers, and cleanup commits and closes
 * after either branch. galrorio__dashboards is a helper with no cursors for the DASHBOARDS store.
 */
using System;
using System.Web;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pnuc735 : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: builds its own context and sets IsMain, so cleanup also closes the
      /// connections.
      /// </summary>
      public pnuc735( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested call: reuses the caller's context with IsMain false, so cleanup commits but leaves
      /// the caller's connections open.
      /// </summary>
      public pnuc735( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Input and output fields are set before initialize, because initialize resets the buffers
      /// but not AV10funcao. The result is read back only after ExecutePrivate has run cleanup.
      /// </summary>
      public void execute( short aP0_funcao ,
                           out bool aP1_isTemImg )
      {
         this.AV10funcao = aP0_funcao;
         this.AV11isTemImg = false ;
         initialize();
         ExecutePrivate();
         aP1_isTemImg=this.AV11isTemImg;
      }

      public bool executeUdp( short aP0_funcao )
      {
         // The out value lands in the aP1_isTemImg field. AV11isTemImg holds the same value and is
         // what gets returned.
         execute(aP0_funcao, out aP1_isTemImg);
         return AV11isTemImg ;
      }

      public void executeSubmit( short aP0_funcao ,
                                 out bool aP1_isTemImg )
      {
         this.AV10funcao = aP0_funcao;
         this.AV11isTemImg = false ;
         // Runs through SubmitImpl instead of calling initialize and ExecutePrivate directly.
         SubmitImpl();
         aP1_isTemImg=this.AV11isTemImg;
      }

      protected override void ExecutePrivate( )
      {
         // Any code other than 1 or 2 touches no row and goes straight to cleanup, leaving the
         // flag false.
         if ( AV10funcao == 1 )
         {
            AV9ParImagemLogin = "";
            /* Using cursor P01MT2 */
            pr_default.execute(0);
            // The loop runs only while cursor 0 status is not 101 and breaks after one pass. With
            // SELECT TOP 1, at most one row is cleared, and an empty table updates nothing.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A224ParCodigo = P01MT2_A224ParCodigo[0];
               A2616ParImagemLogin = P01MT2_A2616ParImagemLogin[0];
               n2616ParImagemLogin = P01MT2_n2616ParImagemLogin[0];
               // The fetched image is overwritten with the empty string, and the null flag is set
               // to false, so the column is stored as empty rather than NULL.
               A2616ParImagemLogin = AV9ParImagemLogin;
               n2616ParImagemLogin = false;
               /* Using cursor P01MT3 */
               pr_default.execute(1, new Object[] {n2616ParImagemLogin, A2616ParImagemLogin, A224ParCodigo});
               pr_default.close(1);
               // Marks GALRORIO as changed in the smart cache, so later cached reads of that table
               // are not served stale.
               pr_default.SmartCacheProvider.SetUpdated("GALRORIO") ;
               break;
            }
            pr_default.close(0);
         }
         else if ( AV10funcao == 2 )
         {
            AV9ParImagemLogin = "";
            AV11isTemImg = false;
            /* Using cursor P01MT5 */
            pr_default.execute(3);
            while ( (pr_default.getStatus(3) != 101) )
            {
               A224ParCodigo = P01MT5_A224ParCodigo[0];
               A2616ParImagemLogin = P01MT5_A2616ParImagemLogin[0];
               n2616ParImagemLogin = P01MT5_n2616ParImagemLogin[0];
               AV9ParImagemLogin = A2616ParImagemLogin;
               break;
            }
            pr_default.close(3);
            // RTrim makes a value of only spaces count as empty. For example, "   " leaves
            // AV11isTemImg false, while a file reference string sets it true. A NULL column also
            // leaves the flag false.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9ParImagemLogin)) )
            {
               AV11isTemImg = true;
            }
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits before closing cursors, so the code-1 UPDATE is committed under the name
         // pnuc735.
         context.CommitDataStores( "pnuc735",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV9ParImagemLogin = "";
         // Each buffer is a one-element array that getResults writes into, at index 0, for every
         // fetched row.
         P01MT2_A224ParCodigo = new long[1] ;
         P01MT2_A2616ParImagemLogin = new String[] {""} ;
         P01MT2_n2616ParImagemLogin = new bool[] {false} ;
         A2616ParImagemLogin = "";
         P01MT5_A224ParCodigo = new long[1] ;
         P01MT5_A2616ParImagemLogin = new String[] {""} ;
         P01MT5_n2616ParImagemLogin = new bool[] {false} ;
         // The buffer groups follow the cursor order in getCursors. Groups 0 and 3 receive the
         // SELECT columns, and the empty groups belong to the UPDATE cursors, which return
         // nothing.
         pr_default = new DataStoreProvider(context, new pnuc735__default(),
            new Object[][] {
               new Object[] {
               P01MT2_A224ParCodigo, P01MT2_A2616ParImagemLogin, P01MT2_n2616ParImagemLogin
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P01MT5_A224ParCodigo, P01MT5_A2616ParImagemLogin, P01MT5_n2616ParImagemLogin
               }
            }
         );
      }

      private short AV10funcao ;
      private long A224ParCodigo ;
      private bool AV11isTemImg ;
      private bool n2616ParImagemLogin ;
      private String AV9ParImagemLogin ;
      private String A2616ParImagemLogin ;
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P01MT2_A224ParCodigo ;
      private String[] P01MT2_A2616ParImagemLogin ;
      private bool[] P01MT2_n2616ParImagemLogin ;
      private long[] P01MT5_A224ParCodigo ;
      private String[] P01MT5_A2616ParImagemLogin ;
      private bool[] P01MT5_n2616ParImagemLogin ;
      private bool aP1_isTemImg ;
   }

   public class pnuc735__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // Cursor indexes used by execute and getResults map to def positions: 0 is the locking
         // SELECT, 1 and 2 are UPDATEs, and 3 is the lock-free SELECT.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new ForEachCursor(def[3])
       };
    }

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // def is static and built on first use, then shared by every instance of this helper.
       if ( def == null )
       {
          Object[] prmP01MT2;
          prmP01MT2 = new Object[] {
          };
          Object[] prmP01MT3;
          prmP01MT3 = new Object[] {
          new ParDef("@ParImagemLogin",GXType.Image,1024,0){Nullable=true,InDB=true} ,
          new ParDef("@ParCodigo",GXType.Int64,10,0)
          };
          Object[] prmP01MT4;
          prmP01MT4 = new Object[] {
          new ParDef("@ParImagemLogin",GXType.Image,1024,0){Nullable=true,InDB=true} ,
          new ParDef("@ParCodigo",GXType.Int64,10,0)
          };
          Object[] prmP01MT5;
          prmP01MT5 = new Object[] {
          };
          def = new CursorDef[] {
              new CursorDef("P01MT2", "SELECT TOP 1 [ParCodigo], [ParImagemLogin] FROM [GALRORIO] WITH (UPDLOCK) ORDER BY [ParCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01MT2,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P01MT3", "UPDATE [GALRORIO] SET [ParImagemLogin]=@ParImagemLogin  WHERE [ParCodigo] = @ParCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP01MT3)
             ,new CursorDef("P01MT4", "UPDATE [GALRORIO] SET [ParImagemLogin]=@ParImagemLogin  WHERE [ParCodigo] = @ParCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP01MT4)
             ,new CursorDef("P01MT5", "SELECT TOP 1 [ParCodigo], [ParImagemLogin] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01MT5,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // Only the SELECT cursors 0 and 3 return rows. Column 1 is ParCodigo, column 2 is read as a
       // BLOB file reference with a "tmp" extension, and wasNull(2) fills the null flag.
       switch ( cursor )
       {
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((String[]) buf[1])[0] = rslt.getBLOBFile(2, "tmp", "");
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                return;
             case 3 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((String[]) buf[1])[0] = rslt.getBLOBFile(2, "tmp", "");
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                return;
       }
    }

 }

/// <summary>
/// Helper for the Dashboards data store, which declares no cursors.
/// </summary>
public class galrorio__dashboards : DataStoreHelperBase, IDataStoreHelper
{
   public ICursor[] getCursors( )
   {
      cursorDefinitions();
      return new Cursor[] {
    };
 }

 private static CursorDef[] def;
 private void cursorDefinitions( )
 {
    if ( def == null )
    {
       def = new CursorDef[] {
       };
    }
 }

 public void getResults( int cursor ,
                         IFieldGetter rslt ,
                         Object[] buf )
 {
 }

 public override String getDataStoreName( )
 {
    // This name identifies which data store the helper serves.
    return "DASHBOARDS";
 }

}

}
