/*
 * Hands out the next number of a per-key counter stored in the ExtensionesSeq table and returns it
 * through an out parameter. The caller's key is read with an update lock. When a row exists, its
 * stored value is raised by one, written back and returned. When none exists, a row holding 1 is
 * inserted and 1 is returned. The buscasequencial__default helper supplies the three SQL
 * statements by index (0 read, 1 update, 2 insert) and copies the read's columns into buffers
 * bound in initialize; cleanup commits the work, which ends the lock taken by the read.
 */
using System;
using GeneXus.Data.ADO;
using GeneXus.Metadata;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using System.Xml.Serialization;
using System.Data.Common;
using System.Web.Security;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Programs;
using GeneXus.Utils;
using System.Web;
namespace GeneXus.Programs.extensoes {
   /// <summary>
   /// IsMain tells cleanup whether this instance owns the connections: the parameterless
   /// constructor builds its own context and sets it, while the context-taking constructor shares
   /// the caller's context and clears it.
   /// </summary>
   public class buscasequencial : GXProcedure {
      public buscasequencial( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public buscasequencial( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// initialize must run before ExecutePrivate so the cursor provider and result buffers exist;
      /// the output is copied from AV8ExtSeqCodigo only after ExecutePrivate has committed through
      /// cleanup.
      /// </summary>
      public void execute( string aP0_ExtSeqTabela ,
                           out long aP1_ExtSeqCodigo )
      {
         this.A2087ExtSeqTabela = aP0_ExtSeqTabela;
         this.AV8ExtSeqCodigo = 0 ;
         initialize();
         ExecutePrivate();
         aP1_ExtSeqCodigo=this.AV8ExtSeqCodigo;
      }

      /// <summary>
      /// The private field aP1_ExtSeqCodigo only serves as the out target here; the number itself
      /// is returned.
      /// </summary>
      public long executeUdp( string aP0_ExtSeqTabela )
      {
         execute(aP0_ExtSeqTabela, out aP1_ExtSeqCodigo);
         return AV8ExtSeqCodigo ;
      }

      public void executeSubmit( string aP0_ExtSeqTabela ,
                                 out long aP1_ExtSeqCodigo )
      {
         this.A2087ExtSeqTabela = aP0_ExtSeqTabela;
         this.AV8ExtSeqCodigo = 0 ;
         // Leaves running to the base class's SubmitImpl without calling initialize here; the
         // value copied out is whatever AV8ExtSeqCodigo holds when SubmitImpl returns.
         SubmitImpl();
         aP1_ExtSeqCodigo=this.AV8ExtSeqCodigo;
      }

      protected override void ExecutePrivate( )
      {
         // Set to 1 once the read finds a row; a value of 0 after the loop selects the insert
         // branch.
         AV9GXLvl2 = 0;
         /* Using cursor P01CQ2 */
         pr_default.execute(0, new Object[] {A2087ExtSeqTabela});
         // Only the first matching row is used, because the loop breaks after one update. Example:
         // a stored value of 41 becomes 42, is written back with cursor 1, and 42 is returned.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A2088ExtSeqCodigo = P01CQ2_A2088ExtSeqCodigo[0] ;
            AV9GXLvl2 = 1;
            AV8ExtSeqCodigo = (long)(A2088ExtSeqCodigo+1);
            A2088ExtSeqCodigo = AV8ExtSeqCodigo;
            /* Using cursor P01CQ3 */
            pr_default.execute(1, new Object[] {A2088ExtSeqCodigo, A2087ExtSeqTabela});
            pr_default.close(1);
            pr_default.SmartCacheProvider.SetUpdated("ExtensionesSeq") ;
            if (true) break;
         }
         pr_default.close(0);
         if ( AV9GXLvl2 == 0 )
         {
            /*
               INSERT RECORD ON TABLE ExtensionesSeq

            */
            A2088ExtSeqCodigo = 1;
            /* Using cursor P01CQ4 */
            pr_default.execute(2, new Object[] {A2087ExtSeqTabela, A2088ExtSeqCodigo});
            pr_default.close(2);
            pr_default.SmartCacheProvider.SetUpdated("ExtensionesSeq") ;
            // Status 1 (a concurrent caller inserted the row first) runs the read again, which
            // takes the next number.
            if ( (pr_default.getStatus(2) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
               // The nested call ends with its own cleanup, so this call returns at once without
               // reaching the cleanup below.
               ExecutePrivate();
               return;
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            AV8ExtSeqCodigo = 1;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits before closing cursors, so the update lock held since the read lasts until the
         // new number is stored; connections are closed only when this instance created its own
         // context.
         context.CommitDataStores( "extensoes.buscasequencial",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         P01CQ2_A2087ExtSeqTabela = new string[] {""} ;
         P01CQ2_A2088ExtSeqCodigo = new long[1] ;
         Gx_emsg = "";
         // The nested arrays are indexed like the cursors in getCursors; only entry 0 has buffers,
         // because only the read returns columns, and getResults fills them in the order listed.
         pr_default = new DataStoreProvider(context, new buscasequencial__default(),
            new Object[][] {
                new Object[] {
               P01CQ2_A2087ExtSeqTabela, P01CQ2_A2088ExtSeqCodigo
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
      }

      private short AV9GXLvl2 ;
      private int GX_INS271 ;
      private long AV8ExtSeqCodigo ;
      private long A2088ExtSeqCodigo ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private string Gx_emsg ;
      private string A2087ExtSeqTabela ;
      private IDataStoreProvider pr_default ;
      private string[] P01CQ2_A2087ExtSeqTabela ;
      private long[] P01CQ2_A2088ExtSeqCodigo ;
      private long aP1_ExtSeqCodigo ;
   }

   public class buscasequencial__default : DataStoreHelperBase, IDataStoreHelper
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
    /// Static, so it is built on the first getCursors call and shared by every instance.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def== null )
       {
          Object[] prmP01CQ2;
          prmP01CQ2 = new Object[] {
          new ParDef("@ExtSeqTabela",GXType.VarChar,4,0)
          };
          Object[] prmP01CQ3;
          prmP01CQ3 = new Object[] {
          new ParDef("@ExtSeqCodigo",GXType.Decimal,18,0) ,
          new ParDef("@ExtSeqTabela",GXType.VarChar,4,0)
          };
          Object[] prmP01CQ4;
          prmP01CQ4 = new Object[] {
          new ParDef("@ExtSeqTabela",GXType.VarChar,4,0) ,
          new ParDef("@ExtSeqCodigo",GXType.Decimal,18,0)
          };
          // WITH (UPDLOCK) makes two callers asking for the same key wait for each other until the
          // first commits, instead of both reading the same value.
          def= new CursorDef[] {
              new CursorDef("P01CQ2", "SELECT [ExtSeqTabela], [ExtSeqCodigo] FROM [ExtensionesSeq] WITH (UPDLOCK) WHERE [ExtSeqTabela] = @ExtSeqTabela ORDER BY [ExtSeqTabela] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01CQ2,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P01CQ3", "UPDATE [ExtensionesSeq] SET [ExtSeqCodigo]=@ExtSeqCodigo  WHERE [ExtSeqTabela] = @ExtSeqTabela", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01CQ3)
             ,new CursorDef("P01CQ4", "INSERT INTO [ExtensionesSeq]([ExtSeqTabela], [ExtSeqCodigo]) VALUES(@ExtSeqTabela, @ExtSeqCodigo)", GxErrorMask.GX_NOMASK,prmP01CQ4)
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Column numbers are 1-based; the buf order matches the first buffer array in
             // initialize.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                return;
       }
    }

 }

}
