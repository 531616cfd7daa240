/*
 * Hands out the next number of a per-table counter stored in TNUC015, keyed by the table name
 * passed in. execute stores the name, builds the data-store provider in initialize and runs
 * ExecutePrivate. ExecutePrivate reads the counter row under an update lock and either increments
 * it or, when no row exists, creates it with 1. The new number comes back through the out
 * parameter, and cleanup commits the data store before connections are released.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.Programs.comisionescanelas;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using System.Net.Mail;
using System.Xml.Serialization;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Search;
namespace GeneXus.Programs
{
   public class pnuc019 : GXProcedure
   {
      /// <summary>
      /// Standalone use: the procedure creates its own context, and because IsMain is true, cleanup
      /// closes its connections.
      /// </summary>
      public pnuc019( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsLogs = this.context.GetDataStore("Logs");
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Called from another procedure: shares the caller's context, and with IsMain false, cleanup
      /// does not close connections.
      /// </summary>
      public pnuc019( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( String aP0_UnsTabela ,
                           out long aP1_UnsCodigo )
      {
         this.A251UnsTabela = aP0_UnsTabela;
         this.AV9UnsCodigo = 0;
         initialize();
         ExecutePrivate();
         aP1_UnsCodigo=this.AV9UnsCodigo;
      }

      /// <summary>
      /// Function-style form of execute that returns the value kept in AV9UnsCodigo.
      /// </summary>
      public long executeUdp( String aP0_UnsTabela )
      {
         execute(aP0_UnsTabela, out aP1_UnsCodigo);
         return AV9UnsCodigo ;
      }

      public void executeSubmit( String aP0_UnsTabela ,
                                 out long aP1_UnsCodigo )
      {
         this.A251UnsTabela = aP0_UnsTabela;
         this.AV9UnsCodigo = 0 ;
         SubmitImpl();
         aP1_UnsCodigo=this.AV9UnsCodigo;
      }

      protected override void ExecutePrivate( )
      {
         AV10GXLvl3 = 0;
         /* Using cursor P001B2 */
         pr_default.execute(0, new Object[] {A251UnsTabela});
         // Status 101 marks the end of the rows; the break below means only the first matching row
         // is ever used.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A252UnsCodigo = P001B2_A252UnsCodigo[0];
            // Records that a row was found, which decides whether the insert branch below runs.
            AV10GXLvl3 = 1;
            // Example: a stored UnsCodigo of 41 becomes 42, which is written back to the row and
            // returned.
            AV9UnsCodigo = (long)(A252UnsCodigo+1);
            A252UnsCodigo = AV9UnsCodigo;
            /* Using cursor P001B3 */
            pr_default.execute(1, new Object[] {A252UnsCodigo, A251UnsTabela});
            pr_default.close(1);
            // Tells the smart cache provider that TNUC015 was written.
            pr_default.SmartCacheProvider.SetUpdated("TNUC015") ;
            /* End For each line */
            break;
         }
         pr_default.close(0);
         // No row exists for this table name yet, so the counter starts at 1 and a new row is
         // inserted with UnsMaxCodigo 0.
         if ( AV10GXLvl3 == 0 )
         {
            A252UnsCodigo = 1;
            /* Using cursor P001B4 */
            pr_default.execute(2, new Object[] {A251UnsTabela, A252UnsCodigo});
            pr_default.close(2);
            pr_default.SmartCacheProvider.SetUpdated("TNUC015") ;
            // A status of 1 from the insert is reported as the GXM_noupdate error through Gx_err
            // and Gx_emsg. The returned number is set to 1 in either case.
            if ( (pr_default.getStatus(2) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "" ;
            }
            AV9UnsCodigo = 1;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // Committing before the cursors close makes the update or insert and the release of the
         // SELECT's lock happen together.
         context.CommitDataStores( "pnuc019",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         P001B2_A251UnsTabela = new String[] {""} ;
         P001B2_A252UnsCodigo = new long[1] ;
         Gx_emsg = "" ;
         // The first inner array registers P001B2's result buffers for cursor 0; getResults fills
         // them and ExecutePrivate reads index 0. Cursors 1 and 2 return no rows, so their arrays
         // are empty.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pnuc019__default(),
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

      private short AV10GXLvl3 ;
      private int GX_INS36 ;
      private long AV9UnsCodigo ;
      private long A252UnsCodigo ;
      private String Gx_emsg ;
      private String A251UnsTabela ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private String[] P001B2_A251UnsTabela ;
      private long[] P001B2_A252UnsCodigo ;
      private long aP1_UnsCodigo ;
   }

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
   /// Built once on first use and shared by all instances.
   /// </summary>
   private static CursorDef[] def;
   private void cursorDefinitions( )
   {
      if ( def == null )
      {
         Object[] prmP001B2;
         prmP001B2 = new Object[] {
         new ParDef("@UnsTabela",GXType.VarChar,10,0)
         };
         Object[] prmP001B3;
         prmP001B3 = new Object[] {
         new ParDef("@UnsCodigo",GXType.Int64,18,0) ,
         new ParDef("@UnsTabela",GXType.VarChar,10,0)
         };
         Object[] prmP001B4;
         prmP001B4 = new Object[] {
         new ParDef("@UnsTabela",GXType.VarChar,10,0) ,
         new ParDef("@UnsCodigo",GXType.Int64,18,0)
         };
         // Cursor 0 reads with UPDLOCK, so two callers that find the same row wait on each other
         // until the first commits.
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
            // Copies UnsTabela and UnsCodigo into the buffers registered in initialize.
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
      base.setParameters(cursor, stmt, parms);
   }

}
}
