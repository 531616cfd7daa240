/*
 * Hands out sequential numbers per table name, kept in the counter table TNUC015. It reads the
 * current value under an update lock, then either updates it or inserts a first row. The caller
 * passes the table key and gets the number back through execute or executeUdp. initialize must set
 * up the data store provider before ExecutePrivate runs, and cleanup commits and releases
 * everything afterwards. pnuc019__default supplies the select, update and insert statements at the
 * positions 0, 1 and 2 that ExecutePrivate executes.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using System;
using System.Web.Services;
using System.Xml.Serialization;
using System.Web.UI;
namespace GeneXus.Programs {
   public class pnuc019 : GXProcedure
   {
      /// <summary>
      /// Standalone use: builds its own context and data stores and sets IsMain, so cleanup also
      /// closes the connections.
      /// </summary>
      public pnuc019( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Runs inside a caller's context; with IsMain false the connections stay open after cleanup,
      /// though cleanup still commits that context's data stores.
      /// </summary>
      public pnuc019( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( string aP0_UnsTabela ,
                           out long aP1_UnsCodigo )
      {
         this.A251UnsTabela = aP0_UnsTabela;
         this.AV9UnsCodigo = 0 ;
         // initialize must come first, because it creates pr_default and the row buffers that
         // ExecutePrivate reads.
         initialize();
         ExecutePrivate();
         aP1_UnsCodigo=this.AV9UnsCodigo;
      }

      public long executeUdp( string aP0_UnsTabela )
      {
         // The out value lands in the aP1_UnsCodigo field and in AV9UnsCodigo, which hold the same
         // number.
         execute(aP0_UnsTabela, out aP1_UnsCodigo);
         return AV9UnsCodigo ;
      }

      public void executeSubmit( string aP0_UnsTabela ,
                                 out long aP1_UnsCodigo )
      {
         this.A251UnsTabela = aP0_UnsTabela;
         this.AV9UnsCodigo = 0 ;
         // Calls SubmitImpl instead of initialize and ExecutePrivate; the out value is copied from
         // AV9UnsCodigo as soon as SubmitImpl returns.
         SubmitImpl();
         aP1_UnsCodigo=this.AV9UnsCodigo;
      }

      /// <summary>
      /// Returns the next number for table key A251UnsTabela. It reads the counter row under
      /// UPDLOCK, increments it and writes it back. When no row exists, it inserts one starting at
      /// 1. For example, a stored 41 is updated to 42 and 42 is returned.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         // Reset on every run; it becomes 1 only once a counter row has been read.
         AV10GXLvl3 = 0;
         /* Using cursor P001B2 */
         pr_default.execute(0, new Object[] {A251UnsTabela});
         // The break ends the loop after the first row, so at most one counter row is updated.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A252UnsCodigo = P001B2_A252UnsCodigo[0];
            AV10GXLvl3 = 1;
            // The new value is written back before the result is returned. The UPDLOCK taken on
            // the read keeps concurrent callers from getting the same number until the commit in
            // cleanup.
            AV9UnsCodigo = (long)(A252UnsCodigo+1);
            A252UnsCodigo = AV9UnsCodigo;
            /* Using cursor P001B3 */
            pr_default.execute(1, new Object[] {A252UnsCodigo, A251UnsTabela});
            pr_default.close(1);
            // Marks TNUC015 as changed in the smart cache provider.
            pr_default.SmartCacheProvider.SetUpdated("TNUC015");
            break;
         }
         pr_default.close(0);
         // AV10GXLvl3 stays 0 only when the counter row was not found.
         if ( AV10GXLvl3 == 0 )
         {
            A252UnsCodigo = 1;
            /* Using cursor P001B4 */
            pr_default.execute(2, new Object[] {A251UnsTabela, A252UnsCodigo});
            pr_default.close(2);
            pr_default.SmartCacheProvider.SetUpdated("TNUC015");
            // Status 1 after the insert sets Gx_err and the no-update message. AV9UnsCodigo is set
            // to 1 in either case.
            if (pr_default.getStatus(2) == 1)
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            AV9UnsCodigo = 1;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits the counter update or insert. Until this commit, the row lock taken by P001B2
         // is held.
         context.CommitDataStores( "pnuc019",pr_default);
         // Cursors are closed after the commit, and connections are closed only when this
         // procedure owns its context.
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // These arrays are the row buffers for cursor 0, in getResults order; the update and the
         // insert get empty arrays because they return no rows.
         P001B2_A251UnsTabela = new string[] {""} ;
         P001B2_A252UnsCodigo = new long[1] ;
         Gx_emsg = "";
         pr_default = new DataStoreProvider(context, new pnuc019__default(),
            new Object[][] {
                new Object[] {
               P001B2_A251UnsTabela, P001B2_A252UnsCodigo
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
      }

      /// <summary>
      /// Found flag for the counter row, tested after cursor 0 is closed.
      /// </summary>
      private short AV10GXLvl3 ;
      private int GX_INS36 ;
      private long AV9UnsCodigo ;
      private long A252UnsCodigo ;
      private string Gx_emsg ;
      /// <summary>
      /// The table key, bound as a 10-character NChar in every statement.
      /// </summary>
      private string A251UnsTabela ;
      private GeneXus.Data.IGxDataStore dsLogs ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P001B2_A251UnsTabela ;
      private long[] P001B2_A252UnsCodigo ;
      private long aP1_UnsCodigo ;
   }

   public class pnuc019__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Position 0 is the only reading cursor; positions 1 and 2 are UpdateCursors for the UPDATE
      /// and the INSERT.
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

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // Built once and kept in a static array shared by every instance.
       if ( def == null )
       {
          Object[] prmP001B2;
          prmP001B2 = new Object[] {
          new ParDef("@UnsTabela",GXType.NChar,10,0)
          } ;
          Object[] prmP001B3;
          prmP001B3 = new Object[] {
          new ParDef("@UnsCodigo",GXType.Int64,18,0) ,
          new ParDef("@UnsTabela",GXType.NChar,10,0)
          } ;
          Object[] prmP001B4;
          prmP001B4 = new Object[] {
          new ParDef("@UnsTabela",GXType.NChar,10,0) ,
          new ParDef("@UnsCodigo",GXType.Int64,18,0)
          } ;
          def= new CursorDef[] {
              new CursorDef("P001B2", "SELECT [UnsTabela], [UnsCodigo] FROM [TNUC015] WITH (UPDLOCK) WHERE [UnsTabela] = @UnsTabela ORDER BY [UnsTabela] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001B2, 1,GxCacheFrequency.OFF,true,true )
             ,new CursorDef("P001B3", "UPDATE [TNUC015] SET [UnsCodigo]=@UnsCodigo  WHERE [UnsTabela] = @UnsTabela", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP001B3)
             ,new CursorDef("P001B4", "INSERT INTO [TNUC015]([UnsTabela], [UnsCodigo], [UnsMaxCodigo]) VALUES(@UnsTabela, @UnsCodigo, convert(int, 0))", GxErrorMask.GX_NOMASK,prmP001B4)
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // The key is read as varchar and the counter as Int64 into the buffers registered in
             // initialize.
             case 0 :
             ((string[]) buf[0])[0] = rslt.getVarchar(1);
             ((long[]) buf[1])[0] = rslt.getLong(2);
             break;
       }
    }

    void IDataStoreHelper.setParameters( int cursor ,
                                         IFieldSetter stmt ,
                                         Object[] parms )
    {
       // Passes every cursor's parameters to the base implementation unchanged.
       base.setParameters(cursor, stmt, parms);
    }

 }
}
