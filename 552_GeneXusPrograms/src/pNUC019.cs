/*
 * Hands out the next number from a per-key counter kept in table TNUC015, where each row pairs a
 * key (UnsTabela) with its last issued code (UnsCodigo). execute, executeUdp and executeSubmit
 * copy the key into A251UnsTabela and call initialize to build the cursor provider. executePrivate
 * then reads the key's row under an update lock and writes back the incremented code, or inserts a
 * first row with code 1 when the key has no row. cleanup commits and, when this instance owns its
 * context, closes the connections. pnuc019__default supplies the three SQL statements, binds their
 * parameters and copies read columns into the arrays set up in initialize.
 */
namespace GeneXus.Programs {
   using System;
   using System.Data;
   using com.genexus;
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.XML;
   using GeneXus.Utils;
   using GeneXus.Web;
   using GeneXus.Windows;
   using GeneXus.Procedure;
   public class pnuc019 : GXWinProcedure {
      /// <summary>
      /// Builds its own context and loads the data stores, so IsMain is true and cleanup closes the
      /// connections.
      /// </summary>
      public pnuc019( int hnd ,
                      ModelContext jContext ) : base( hnd ,
                                                      jContext )
      {
         IsMain = true ;
         context = new GxContext() ;
         DataStoreUtil.LoadDataStores(context);
         context.SetDefaultTheme("Blank");
         dsDefault =  context.GetDataStore("Default");

      }

      public pnuc019( )
      {
         context = new GxContext() ;
         DataStoreUtil.LoadDataStores(context);
         dsDefault =  context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Uses the caller's context; IsMain false keeps cleanup from closing its connections, but
      /// cleanup still commits that context's data stores.
      /// </summary>
      public pnuc019( IGxContext context ) : base( -1 ,
                                                   null )
      {
         this.context = context ;
         IsMain = false ;
         dsDefault =  context.GetDataStore("Default");
      }

      public pnuc019( IGxContext context ,
                      int hnd ,
                      ModelContext jContext ) : base( hnd ,
                                                      jContext )
      {
         this.context = context ;
         IsMain = false ;
         dsDefault =  context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The issued code comes back in aP1_UnsCodigo; it stays 0 when the retry in executePrivate
      /// finds no row.
      /// </summary>
      public void execute( string aP0_UnsTabela ,
                           out long aP1_UnsCodigo )
      {
         this.A251UnsTabela = aP0_UnsTabela;
         this.AV9UnsCodigo = 0 ;
         initialize();
         executePrivate();
         aP1_UnsCodigo=this.AV9UnsCodigo;
      }

      public long executeUdp( string aP0_UnsTabela )
      {
         this.A251UnsTabela = aP0_UnsTabela;
         this.AV9UnsCodigo = 0 ;
         initialize();
         executePrivate();
         aP1_UnsCodigo=this.AV9UnsCodigo;
         return AV9UnsCodigo ;
      }

      /// <summary>
      /// Runs the work on a new instance on a thread-pool thread, so the method returns before the
      /// counter changes; aP1_UnsCodigo is read from this instance, not from the queued one.
      /// </summary>
      public void executeSubmit( string aP0_UnsTabela ,
                                 out long aP1_UnsCodigo )
      {
         pnuc019 obj;
         obj = new pnuc019( );
         obj.A251UnsTabela = aP0_UnsTabela;
         obj.AV9UnsCodigo = 0 ;
         obj.context.SetSubmitInitialConfig(context);
         obj.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), obj);
         aP1_UnsCodigo=this.AV9UnsCodigo;
      }

      /// <summary>
      /// Logs any exception from the queued run to the event log and rethrows it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pnuc019)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.25.0.0 -", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // Set to 1 once cursor 0 returns a row; if it is still 0 after the loop, the insert path
         // runs.
         AV12GXLvl3 = 0;
         /* Using cursor P001B2 */
         pr_default.execute(0, new Object[] {A251UnsTabela});
         // Status 101 means no row; the break at the end makes the body run at most once, for the
         // key's single row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A252UnsCodigo = P001B2_A252UnsCodigo[0];
            AV12GXLvl3 = 1;
            // Example: a stored UnsCodigo of 41 becomes 42, which cursor 1 writes back and the
            // method returns.
            AV9UnsCodigo = A252UnsCodigo + 1;
            A252UnsCodigo = AV9UnsCodigo;
            /* Using cursor P001B3 */
            pr_default.execute(1, new Object[] {A252UnsCodigo, A251UnsTabela});
            pr_default.close(1);
            // Marks TNUC015 as changed so the smart cache does not serve stale data for it.
            dsDefault.SmartCacheProvider.SetUpdated("TNUC015") ;
            if (true) break;
         }
         pr_default.close(0);
         if ( AV12GXLvl3 == 0 )
         {
            A252UnsCodigo = 1;
            /* Using cursor P001B4 */
            pr_default.execute(2, new Object[] {A251UnsTabela, A252UnsCodigo});
            pr_default.close(2);
            dsDefault.SmartCacheProvider.SetUpdated("TNUC015") ;
            // Status 1 from the insert means the write did not go through, usually a duplicate
            // key. That happens when another session created the row between the select and this
            // insert. The row is then read again under lock and the next code is taken from it.
            if ( (pr_default.getStatus(2) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
               /* Using cursor P001B2 */
               pr_default.execute(0, new Object[] {A251UnsTabela});
               // If the re-read still finds no row, Gx_err stays 1 and AV9UnsCodigo stays 0.
               if ( (pr_default.getStatus(0) != 101) )
               {
                  AV9UnsCodigo = P001B2_A252UnsCodigo[0] + 1;
                  A252UnsCodigo = AV9UnsCodigo;
                  /* Using cursor P001B3 */
                  pr_default.execute(1, new Object[] {A252UnsCodigo, A251UnsTabela});
                  pr_default.close(1);
                  dsDefault.SmartCacheProvider.SetUpdated("TNUC015") ;
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               pr_default.close(0);
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
               // The insert went through, so 1 is the first code issued for this key.
               AV9UnsCodigo = 1;
            }
         }
         cleanup();
      }

      public override int getOutputType( )
      {
         return GxReportUtils.OUTPUT_RVIEWER_DLL;
      }

      public override void cleanup( )
      {
         // Commits the update or insert above; on a shared context this also commits the caller's
         // pending work on that context.
         context.CommitDataStores( "PNUC019");
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         scmdbuf = "";
         P001B2_A251UnsTabela = new string[] {""} ;
         P001B2_A252UnsCodigo = new long[1] ;
         Gx_emsg = "";
         // The first inner array hands the two P001B2 buffers to cursor 0, where getResults fills
         // them; cursors 1 and 2 return no columns.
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
         context.Gx_err = 0;
      }

      private short AV12GXLvl3 ;
      private int GX_INS36 ;
      private long AV9UnsCodigo ;
      private long A252UnsCodigo ;
      private String scmdbuf ;
      private String Gx_emsg ;
      private String A251UnsTabela ;
      private IDataStoreProvider pr_default ;
      private String[] P001B2_A251UnsTabela ;
      private long[] P001B2_A252UnsCodigo ;
      private long aP1_UnsCodigo ;
      private IGxDataStore dsDefault ;
   }

   /// <summary>
   /// Cursor helper for pnuc019: indexes 0, 1 and 2 in pr_default.execute select P001B2, P001B3 and
   /// P001B4, in the order getCursors lists them.
   /// </summary>
   public class pnuc019__default : DataStoreHelperBase, IDataStoreHelper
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
      // def is static and built on first use, so all instances share one set of definitions.
      if ( def == null )
      {
         Object[] prmP001B2;
         prmP001B2 = new Object[] {
         new Object[] {"@UnsTabela",SqlDbType.VarChar,10,0}
         } ;
         Object[] prmP001B3;
         prmP001B3 = new Object[] {
         new Object[] {"@UnsCodigo",SqlDbType.Decimal,18,0} ,
         new Object[] {"@UnsTabela",SqlDbType.VarChar,10,0}
         } ;
         Object[] prmP001B4;
         prmP001B4 = new Object[] {
         new Object[] {"@UnsTabela",SqlDbType.VarChar,10,0} ,
         new Object[] {"@UnsCodigo",SqlDbType.Decimal,18,0}
         } ;
         // P001B2 reads with the SQL Server hint UPDLOCK, taking update locks on the key's row;
         // P001B3 overwrites the counter, and P001B4 creates the row with UnsMaxCodigo 0.
         def= new CursorDef[] {
             new CursorDef("P001B2", "SELECT [UnsTabela], [UnsCodigo] FROM [TNUC015] WITH (UPDLOCK) WHERE [UnsTabela] = @UnsTabela ORDER BY [UnsTabela] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001B2,1, 0,true,true )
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
             case 0 :
                ((String[]) buf[0])[0] = rslt.getVarchar(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                return;
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 0 :
                stmt.SetParameter(1, (String)parms[0]);
                return;
             case 1 :
                // Cursor 1 binds the code before the key to follow @UnsCodigo then @UnsTabela in
                // the UPDATE; cursor 2 binds the key then the code to follow the INSERT column
                // list.
                stmt.SetParameter(1, (long)parms[0]);
                stmt.SetParameter(2, (String)parms[1]);
                return;
             case 2 :
                stmt.SetParameter(1, (String)parms[0]);
                stmt.SetParameter(2, (long)parms[1]);
                return;
       }
    }

 }

}
