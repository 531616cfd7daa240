/*
 * Reads the ExtParametrosTela text stored for one pair of extension and partner in
 * ExtensionesSocios and returns it. The caller passes ExtSeq and SocSequencial. initialize
 * prepares one-element buffers and a DataStoreProvider over the one cursor defined by
 * buscaparametrostela__default. ExecutePrivate binds both keys, copies the text from the first
 * returned row and then cleans up. getResults fills the buffers in the order initialize registers
 * them, and that order follows the SELECT's columns. When no row matches both keys, the result
 * stays the empty string.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus;
using System;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using GeneXus.XML;
using GeneXus.Http.Client;
using GeneXus.Http;
namespace GeneXus.Programs.extensoes {
   public class buscaparametrostela : GXProcedure
   {
      public buscaparametrostela( )
      {
         // Standalone use: the instance creates its own context and loads the data stores, and
         // IsMain makes cleanup close those connections afterwards.
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsLogs = this.context.GetDataStore("Logs");
         dsDefault = this.context.GetDataStore("Default");
         this.IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public buscaparametrostela( IGxContext context )
      {
         // Nested use: the instance runs inside the caller's context, so cleanup does not close
         // the shared connections.
         this.context = context;
         this.IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( long aP0_ExtSeq ,
                           long aP1_SocSequencial ,
                           out string aP2_ExtParametrosTela )
      {
         this.AV9ExtSeq = aP0_ExtSeq;
         this.AV11SocSequencial = aP1_SocSequencial;
         this.AV10ExtParametrosTela = "" ;
         // initialize must come first because it creates pr_default and the buffers; without it
         // ExecutePrivate has no cursor to execute.
         initialize();
         ExecutePrivate();
         aP2_ExtParametrosTela=this.AV10ExtParametrosTela;
      }

      /// <summary>
      /// Takes the same path as execute but returns the text instead of using an out parameter.
      /// </summary>
      public string executeUdp( long aP0_ExtSeq ,
                                long aP1_SocSequencial )
      {
         this.AV9ExtSeq = aP0_ExtSeq;
         this.AV11SocSequencial = aP1_SocSequencial;
         this.AV10ExtParametrosTela = "" ;
         initialize();
         ExecutePrivate();
         aP2_ExtParametrosTela=this.AV10ExtParametrosTela;
         return AV10ExtParametrosTela ;
      }

      /// <summary>
      /// Goes through SubmitImpl instead of calling initialize and ExecutePrivate itself; the out
      /// value is whatever AV10ExtParametrosTela holds when SubmitImpl returns.
      /// </summary>
      public void executeSubmit( long aP0_ExtSeq ,
                                 long aP1_SocSequencial ,
                                 out string aP2_ExtParametrosTela )
      {
         this.AV9ExtSeq = aP0_ExtSeq;
         this.AV11SocSequencial = aP1_SocSequencial;
         this.AV10ExtParametrosTela = "" ;
         SubmitImpl();
         aP2_ExtParametrosTela=this.AV10ExtParametrosTela;
      }

      protected override void ExecutePrivate( )
      {
         /* Using cursor P01DG2 */
         pr_default.execute(0, new Object[] {AV9ExtSeq, AV11SocSequencial});
         // The loop stops when getStatus reports 101; with no row for the pair, the body is
         // skipped and the empty string is returned.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A2040ExtSocSequencial = P01DG2_A2040ExtSocSequencial[0];
            A2026ExtSeq = P01DG2_A2026ExtSeq[0];
            A2104ExtParametrosTela = P01DG2_A2104ExtParametrosTela[0];
            n2104ExtParametrosTela = P01DG2_n2104ExtParametrosTela[0];
            // The key columns are copied as well, but only the text reaches the output. The break
            // below keeps the first row in ExtSeq, ExtSocSequencial order, because this SELECT has
            // no TOP limit.
            AV10ExtParametrosTela = A2104ExtParametrosTela;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         this.cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV10ExtParametrosTela = "";
         P01DG2_A2040ExtSocSequencial = new long[1] ;
         P01DG2_A2026ExtSeq = new long[1] ;
         P01DG2_A2104ExtParametrosTela = new string[] {""} ;
         P01DG2_n2104ExtParametrosTela = new bool[] {false} ;
         A2104ExtParametrosTela = "";
         // The buffer order here is ExtSocSequencial, ExtSeq, text, null flag. It matches the
         // SELECT's column order, not the order of the query parameters.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.extensoes.buscaparametrostela__default(),
            new Object[][] {
                new Object[] {
               P01DG2_A2040ExtSocSequencial, P01DG2_A2026ExtSeq, P01DG2_A2104ExtParametrosTela, P01DG2_n2104ExtParametrosTela
               }
            }
         );
      }

      private long AV9ExtSeq ;
      private long AV11SocSequencial ;
      private long A2040ExtSocSequencial ;
      private long A2026ExtSeq ;
      private bool n2104ExtParametrosTela ;
      private string AV10ExtParametrosTela ;
      private string A2104ExtParametrosTela ;
      private IDataStoreProvider pr_default ;
      private IGxDataStore dsLogs, dsDefault ;
      private long[] P01DG2_A2040ExtSocSequencial ;
      private long[] P01DG2_A2026ExtSeq ;
      private string[] P01DG2_A2104ExtParametrosTela ;
      private bool[] P01DG2_n2104ExtParametrosTela ;
      private string aP2_ExtParametrosTela ;
   }

   public class buscaparametrostela__default : DataStoreHelperBase, IDataStoreHelper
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
         // def is static: the first getCursors call in the process builds it, and every later
         // instance reuses it.
         if ( def == null ) {
            def = new CursorDef[1] ;
            Object[] prmP01DG2;
            // Example: execute(5, 12, out s) binds 5 to @AV9ExtSeq and 12 to @AV11SocSequencial,
            // in this order.
            prmP01DG2 = new Object[] {
            new ParDef("@AV9ExtSeq",GXType.Int64,10,0) ,
            new ParDef("@AV11SocSequencial",GXType.Int64,10,0)
            };
            // NOLOCK reads without shared locks, so the query can return text that another
            // transaction has not yet committed.
            def[0] = new CursorDef("P01DG2", "SELECT [ExtSocSequencial], [ExtSeq], [ExtParametrosTela] FROM [ExtensionesSocios] WITH (NOLOCK) WHERE [ExtSeq] = @AV9ExtSeq and [ExtSocSequencial] = @AV11SocSequencial ORDER BY [ExtSeq], [ExtSocSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01DG2, 1,GxCacheFrequency.OFF ,false,true ) ;
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns 1 and 2 are the two keys and column 3 is ExtParametrosTela; its null
               // state is stored separately in buf[3].
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getLongVarchar(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  break;
         }
      }

      void IDataStoreHelper.setParameters( int cursor, IFieldSetter stmt, Object[] parms )
      {
         base.setParameters(cursor, stmt, parms);
      }

   }

}
