/*
 * Hands out the next sequential number for a named table from the counter rows in TNUC015.
 * ExecutePrivate reads the row for UnsTabela through cursor 0 with an update lock, writes back the
 * stored value plus one through cursor 1 and returns it. When no row exists, it inserts one
 * through cursor 2 with UnsCodigo 1 and returns 1. cleanup commits the data store before closing
 * cursors, which ends the transaction that holds the lock. pnuc019__default supplies the three SQL
 * statements by cursor index and copies the select's columns into the buffers set up in
 * initialize.
 */
using System;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.XML;
using Artech.Uruguay.NCR.DGI.InvoicingService;
using Artech.Uruguay.NCR.DGI.Resguardo;
namespace GeneXus.Programs
{
   public class pnuc019 : GXProcedure
   {
      public pnuc019( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         // Both named data stores are fetched from the context; the cursors run through
         // pr_default, which initialize builds on this context.
         dsLogs = this.context.GetDataStore("Logs");
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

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
         initialize();
         ExecutePrivate();
         aP1_UnsCodigo=this.AV9UnsCodigo;
      }

      public long executeUdp( string aP0_UnsTabela )
      {
         execute(aP0_UnsTabela, out aP1_UnsCodigo);
         return AV9UnsCodigo ;
      }

      public void executeSubmit( string aP0_UnsTabela ,
                                 out long aP1_UnsCodigo )
      {
         this.A251UnsTabela = aP0_UnsTabela;
         this.AV9UnsCodigo = 0 ;
         SubmitImpl();
         aP1_UnsCodigo=this.AV9UnsCodigo;
      }

      protected override void ExecutePrivate( )
      {
         /* Using transaction in obtaining */
         AV10GXLvl3 = 0;
         /* Using cursor P001B2 */
         pr_default.execute(0, new Object[] {A251UnsTabela});
         // Status 101 means the select returned no row. The break makes the body run at most once.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A252UnsCodigo = P001B2_A252UnsCodigo[0] ;
            AV10GXLvl3 = 1;
            // A stored 41 gives 42, which is both written back and returned.
            AV9UnsCodigo = (long)(A252UnsCodigo+1) ;
            A252UnsCodigo = AV9UnsCodigo ;
            /* Using cursor P001B3 */
            pr_default.execute(1, new Object[] {A252UnsCodigo, A251UnsTabela});
            pr_default.close(1);
            // Marks TNUC015 as changed for the smart cache after each write.
            pr_default.SmartCacheProvider.SetUpdated("TNUC015") ;
            break;
         }
         pr_default.close(0);
         // No row was found, so the counter for this table starts at 1.
         if ( AV10GXLvl3 == 0 )
         {
            A252UnsCodigo = 1 ;
            /* Using cursor P001B4 */
            pr_default.execute(2, new Object[] {A251UnsTabela, A252UnsCodigo});
            pr_default.close(2);
            pr_default.SmartCacheProvider.SetUpdated("TNUC015") ;
            // A status of 1 on the insert is reported through context.Gx_err and the GXM_noupdate
            // message; the returned code is 1 in both cases.
            if ( (pr_default.getStatus(2) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = context.GetMessage( "GXM_noupdate", "");
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            AV9UnsCodigo = 1 ;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // Committing before closing ends the transaction, so the UPDLOCK taken by the select is
         // held from the read through the write.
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
         // One-element buffers that getResults fills for each row of cursor 0.
         P001B2_A251UnsTabela = new string[] {""} ;
         P001B2_A252UnsCodigo = new long[1] ;
         Gx_emsg = "";
         // Buffer sets are listed by cursor index; only the select returns columns, so the update
         // and insert get empty ones.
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
      private string Gx_emsg ;
      private string A251UnsTabela ;
      private IGxDataStore dsDefault ;
      private IGxDataStore dsLogs ;
      private IDataStoreProvider pr_default ;
      private string[] P001B2_A251UnsTabela ;
      private long[] P001B2_A252UnsCodigo ;
      private long aP1_UnsCodigo ;
   }

   /// <summary>
   /// Cursor definitions for pnuc019: index 0 is the locking select, 1 the update and 2 the insert,
   /// matching the pr_default.execute calls.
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
    /// Static, so the definitions are built on the first getCursors call and then shared by every
    /// instance.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP001B2;
          prmP001B2 = new Object[] {
          new ParDef("@UnsTabela",GXType.NChar,10,0)
          };
          Object[] prmP001B3;
          prmP001B3 = new Object[] {
          new ParDef("@UnsCodigo",GXType.Int64,18,0) ,
          new ParDef("@UnsTabela",GXType.NChar,10,0)
          };
          Object[] prmP001B4;
          prmP001B4 = new Object[] {
          new ParDef("@UnsTabela",GXType.NChar,10,0) ,
          new ParDef("@UnsCodigo",GXType.Int64,18,0)
          };
          // WITH (UPDLOCK) makes a concurrent caller for the same table wait at the select until
          // this run commits, so two callers do not read the same value.
          def= new CursorDef[] {
              new CursorDef("P001B2", "SELECT [UnsTabela], [UnsCodigo] FROM [TNUC015] WITH (UPDLOCK) WHERE [UnsTabela] = @UnsTabela ORDER BY [UnsTabela] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001B2,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P001B3", "UPDATE [TNUC015] SET [UnsCodigo]=@UnsCodigo  WHERE [UnsTabela] = @UnsTabela", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP001B3)
             ,new CursorDef("P001B4", "INSERT INTO [TNUC015]([UnsTabela], [UnsCodigo], [UnsMaxCodigo]) VALUES(@UnsTabela, @UnsCodigo, convert(int, 0))", GxErrorMask.GX_NOMASK,prmP001B4)
          };
       }
    }

    /// <summary>
    /// Reads column 1 as a varchar and column 2 as a long into cursor 0's buffers; the other
    /// cursors return no rows, so they need no case.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1) ;
                ((long[]) buf[1])[0] = rslt.getLong(2) ;
                return;
       }
    }

 }

}
