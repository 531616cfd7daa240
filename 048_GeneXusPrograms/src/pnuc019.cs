/*
 * Hands out the next sequential number for a given table name, using the TNUC015 table as a
 * per-name counter. An existing row is read under an update lock, incremented, written back and
 * returned. A name with no row gets a new row starting at 1. If that insert fails because another
 * caller created the row first, the row is read and incremented instead. The work runs in one
 * transaction that cleanup commits, and pnuc019__default supplies the three SQL statements by
 * cursor index.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Mail.Model;
using GeneXus.Metadata;
using GeneXus.Notifications;
using GeneXus.Notifications.Model;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Reports;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Services.Mail;
using GeneXus.Storage;
using GeneXus.Storage.GXAmazonS3;
using GeneXus.Storage.GXAzureBlob;
using GeneXus.Storage.GXDisk;
using GeneXus.Transactions;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.Workers;
using GeneXus.XML;
using GeneXus.XML.Model;
namespace GeneXus.Programs {
   public class pnuc019 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it builds its own context, loads the data stores and sets IsMain
      /// so that cleanup also closes the connections this instance opened.
      /// </summary>
      public pnuc019( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Constructor for calls inside an existing context. IsMain is false, so cleanup commits but
      /// leaves the caller's connections open.
      /// </summary>
      public pnuc019( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. The out value is the number issued for aP0_UnsTabela, and it
      /// stays 0 when no number could be obtained.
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
         // The out argument lands in a field that nothing else reads; the returned value comes
         // from AV9UnsCodigo.
         execute(aP0_UnsTabela, out aP1_UnsCodigo);
         return AV9UnsCodigo ;
      }

      public void executeSubmit( string aP0_UnsTabela ,
                                 out long aP1_UnsCodigo )
      {
         pnuc019 objpnuc019;
         objpnuc019 = new pnuc019();
         objpnuc019.A251UnsTabela = aP0_UnsTabela;
         objpnuc019.AV9UnsCodigo = 0 ;
         objpnuc019.context.SetSubmitInitialConfig(context);
         objpnuc019.initialize();
         // The fresh instance runs executePrivate on a thread pool thread with the caller's
         // culture, and this method does not wait for it.
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpnuc019);
         // The queued instance has its own fields, so this out value is this instance's
         // AV9UnsCodigo, not the number the background run obtains.
         aP1_UnsCodigo=this.AV9UnsCodigo;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc019)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // AV12GXLvl3 records whether cursor 0 found a row. It stays 0 when the name has no row
         // yet, which selects the insert path below.
         AV12GXLvl3 = 0;
         /* Using cursor P001B2 */
         pr_default.execute(0, new Object[] {A251UnsTabela});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A252UnsCodigo = P001B2_A252UnsCodigo[0];
            AV12GXLvl3 = 1;
            // Worked example: a stored UnsCodigo of 41 yields 42, which is both returned and
            // written back by cursor 1.
            AV9UnsCodigo = (long)(A252UnsCodigo+1);
            A252UnsCodigo = AV9UnsCodigo;
            /* Using cursor P001B3 */
            pr_default.execute(1, new Object[] {A252UnsCodigo, A251UnsTabela});
            pr_default.close(1);
            // Marks TNUC015 as changed in the smart cache, so cached reads of the table are not
            // served the old counter.
            dsDefault.SmartCacheProvider.SetUpdated("TNUC015") ;
            // Only the first fetched row is processed, because the loop breaks after one pass.
            break;
         }
         pr_default.close(0);
         // Two callers can both reach this insert for a new table name. The loser gets status 1
         // and then reads and increments the row the other caller created.
         if ( AV12GXLvl3 == 0 )
         {
            // A new name starts at 1, and cursor 2 also stores UnsMaxCodigo as 0.
            A252UnsCodigo = 1;
            /* Using cursor P001B4 */
            pr_default.execute(2, new Object[] {A251UnsTabela, A252UnsCodigo});
            pr_default.close(2);
            dsDefault.SmartCacheProvider.SetUpdated("TNUC015") ;
            // Gx_err and the message are cleared only if the re-read finds a row. If it finds
            // none, the result stays 0 and Gx_err stays 1.
            if ( (pr_default.getStatus(2) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
               /* Using cursor P001B2 */
               pr_default.execute(0, new Object[] {A251UnsTabela});
               if ( (pr_default.getStatus(0) != 101) )
               {
                  // The increment reads the fetch buffer directly. For example, if the other
                  // caller inserted 1, this caller writes and returns 2.
                  AV9UnsCodigo = (long)(P001B2_A252UnsCodigo[0]+1);
                  A252UnsCodigo = AV9UnsCodigo;
                  /* Using cursor P001B3 */
                  pr_default.execute(1, new Object[] {A252UnsCodigo, A251UnsTabela});
                  pr_default.close(1);
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               pr_default.close(0);
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
               AV9UnsCodigo = 1;
            }
         }
         // cleanup commits the transaction, which stores the new value and ends the UPDLOCK taken
         // by cursor 0.
         cleanup();
      }

      public override void cleanup( )
      {
         context.CommitDataStores( "pnuc019",pr_default);
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Must run before executePrivate, because it creates pr_default. Cursor 0 fills the two
      /// one-element arrays through getResults, and the procedure reads element 0 after each fetch.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P001B2_A251UnsTabela = new string[] {""} ;
         P001B2_A252UnsCodigo = new long[1] ;
         Gx_emsg = "";
         pr_default = new DataStoreProvider(context, new pnuc019__default(),
            new Object[][][] {
                new Object[][] {
               new Object[] {P001B2_A251UnsTabela, P001B2_A252UnsCodigo}
               , new Object[] {
               }
               , new Object[] {
               }
            }
            }
         );
         context.Gx_err = 0;
      }

      private short AV12GXLvl3 ;
      private int GX_INS36 ;
      private long AV9UnsCodigo ;
      private long A252UnsCodigo ;
      private string scmdbuf ;
      private string Gx_emsg ;
      private string A251UnsTabela ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      private string[] P001B2_A251UnsTabela ;
      private long[] P001B2_A252UnsCodigo ;
      private long aP1_UnsCodigo ;
   }

   /// <summary>
   /// Declares the statements for pnuc019. A cursor's position in getCursors and def is the index
   /// passed to pr_default.execute: 0 is the locked select, 1 the update, 2 the insert.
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

    /// <summary>
    /// def is static, so the definitions are built by the first call and then shared by every
    /// instance.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP001B2;
          prmP001B2 = new Object[] {
          new ParDef("@UnsTabela", GXType.NChar, 10, 0)
          };
          Object[] prmP001B3;
          prmP001B3 = new Object[] {
          new ParDef("@UnsCodigo", GXType.Int64, 18, 0) ,
          new ParDef("@UnsTabela", GXType.NChar, 10, 0)
          };
          Object[] prmP001B4;
          prmP001B4 = new Object[] {
          new ParDef("@UnsTabela", GXType.NChar, 10, 0) ,
          new ParDef("@UnsCodigo", GXType.Int64, 18, 0)
          };
          def= new CursorDef[] {
              new CursorDef("P001B2", "SELECT [UnsTabela], [UnsCodigo] FROM [TNUC015] WITH (UPDLOCK) WHERE [UnsTabela] = @UnsTabela ORDER BY [UnsTabela] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001B2,1,GxCacheFrequency.OFF,true,true )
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
             // Column 1 is the table name and column 2 the counter. They are copied into the
             // buffers that initialize registered for cursor 0.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                return;
       }
    }

    public pnuc019__default()
      : base()
    {
    }

    void IDataStoreHelper.setParameters( int cursor, IFieldSetter stmt, object[] buf) => base.setParameters(cursor, stmt, buf);
  }

}
