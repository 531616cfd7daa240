/*
 * Reads the ExtParametros text of one Extensiones row, chosen by its ExtSeq key, and returns it to
 * the caller. Each public entry stores the key and resets the result. initialize then builds
 * one-element buffers and a DataStoreProvider over the single cursor that buscaparametros__default
 * defines. ExecutePrivate runs that query, copies the text from the first row and cleans up. The
 * helper's getResults writes into the same buffers that initialize registers, so their order must
 * follow the SELECT's column order. When no row matches, the caller gets the empty string.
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
   public class buscaparametros : GXProcedure
   {
      public buscaparametros( )
      {
         // Standalone use: the instance builds its own context and loads the data stores, and
         // IsMain below makes cleanup close the connections it opened.
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsLogs = this.context.GetDataStore("Logs");
         dsDefault = this.context.GetDataStore("Default");
         this.IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public buscaparametros( IGxContext context )
      {
         // Nested use: the instance shares the caller's context, so IsMain is false and cleanup
         // leaves the shared connections open.
         this.context = context;
         this.IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( long aP0_ExtSeq ,
                           out string aP1_ExtParametros )
      {
         this.AV9ExtSeq = aP0_ExtSeq;
         this.AV10ExtParametros = "" ;
         // initialize has to run before ExecutePrivate because it creates pr_default and the
         // buffers the cursor fills; ExecutePrivate has nothing to execute without them.
         initialize();
         ExecutePrivate();
         aP1_ExtParametros=this.AV10ExtParametros;
      }

      /// <summary>
      /// Takes the same path as execute but returns the text directly instead of through an out
      /// parameter.
      /// </summary>
      public string executeUdp( long aP0_ExtSeq )
      {
         this.AV9ExtSeq = aP0_ExtSeq;
         this.AV10ExtParametros = "" ;
         initialize();
         ExecutePrivate();
         aP1_ExtParametros=this.AV10ExtParametros;
         return AV10ExtParametros ;
      }

      /// <summary>
      /// Goes through SubmitImpl instead of calling initialize and ExecutePrivate itself; the out
      /// value is whatever AV10ExtParametros holds when SubmitImpl returns.
      /// </summary>
      public void executeSubmit( long aP0_ExtSeq ,
                                 out string aP1_ExtParametros )
      {
         this.AV9ExtSeq = aP0_ExtSeq;
         this.AV10ExtParametros = "" ;
         SubmitImpl();
         aP1_ExtParametros=this.AV10ExtParametros;
      }

      protected override void ExecutePrivate( )
      {
         /* Using cursor P01BY2 */
         pr_default.execute(0, new Object[] {AV9ExtSeq});
         // The loop ends once getStatus reports 101, so with no matching key the body never runs
         // and AV10ExtParametros keeps the empty string.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A2026ExtSeq = P01BY2_A2026ExtSeq[0];
            A2060ExtParametros = P01BY2_A2060ExtParametros[0];
            n2060ExtParametros = P01BY2_n2060ExtParametros[0];
            // Only one row is ever used: the SELECT is TOP 1 on the key, and the break below
            // leaves after the first pass.
            AV10ExtParametros = A2060ExtParametros;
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
         AV10ExtParametros = "";
         P01BY2_A2026ExtSeq = new long[1] ;
         P01BY2_A2060ExtParametros = new string[] {""} ;
         P01BY2_n2060ExtParametros = new bool[] {false} ;
         A2060ExtParametros = "";
         // The inner array lists, in column order, the buffers that getResults fills for cursor 0:
         // ExtSeq, the text, and the text's null flag.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.extensoes.buscaparametros__default(),
            new Object[][] {
                new Object[] {
               P01BY2_A2026ExtSeq, P01BY2_A2060ExtParametros, P01BY2_n2060ExtParametros
               }
            }
         );
      }

      private long AV9ExtSeq ;
      private long A2026ExtSeq ;
      private bool n2060ExtParametros ;
      private string AV10ExtParametros ;
      private string A2060ExtParametros ;
      private IDataStoreProvider pr_default ;
      private IGxDataStore dsLogs, dsDefault ;
      private long[] P01BY2_A2026ExtSeq ;
      private string[] P01BY2_A2060ExtParametros ;
      private bool[] P01BY2_n2060ExtParametros ;
      private string aP1_ExtParametros ;
   }

   public class buscaparametros__default : DataStoreHelperBase, IDataStoreHelper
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
         // def is static, so the first getCursors call builds it and every later instance reuses
         // the same definition.
         if ( def == null ) {
            def = new CursorDef[1] ;
            Object[] prmP01BY2;
            prmP01BY2 = new Object[] {
            new ParDef("@AV9ExtSeq",GXType.Int64,10,0)
            };
            // NOLOCK reads without taking shared locks, so the query can see changes that another
            // transaction has not yet committed.
            def[0] = new CursorDef("P01BY2", "SELECT TOP 1 [ExtSeq], [ExtParametros] FROM [Extensiones] WITH (NOLOCK) WHERE [ExtSeq] = @AV9ExtSeq ORDER BY [ExtSeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01BY2, 1,GxCacheFrequency.OFF ,false,true ) ;
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Ordinals are 1-based and follow the SELECT list: 1 is ExtSeq and 2 is
               // ExtParametros, whose null state goes into buf[2].
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getLongVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  break;
         }
      }

      void IDataStoreHelper.setParameters( int cursor, IFieldSetter stmt, Object[] parms )
      {
         base.setParameters(cursor, stmt, parms);
      }

   }

}
