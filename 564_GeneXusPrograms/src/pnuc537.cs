/*
 * Reads ParLogRequisicoes from the GALRORIO row with the lowest ParCodigo and returns it. The
 * value is replaced by "I" when no row exists or when it is blank after trailing spaces are
 * trimmed. It can be called with an out parameter, as a function through executeUdp, or through
 * executeSubmit. Nothing is written to the database.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Returns the request-log setting ParLogRequisicoes ("A" active, "I" inactive) from the lowest
   /// ParCodigo row of GALRORIO, or "I" when there is no row or the value is blank.
   /// </summary>
   public class pnuc537 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it loads the data stores and takes both the Logs and Default
      /// stores from the new context.
      /// </summary>
      public pnuc537( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = this.context.GetDataStore("Logs");
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Shares the caller's context and looks up the same two data stores from it.
      /// </summary>
      public pnuc537( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = this.context.GetDataStore("Logs");
         dsDefault = this.context.GetDataStore("Default");
      }

      public void execute( out string aP0_ParLogRequisicoes )
      {
         this.AV8ParLogRequisicoes = "" ;
         initialize();
         ExecutePrivate();
         aP0_ParLogRequisicoes=this.AV8ParLogRequisicoes;
      }

      /// <summary>
      /// The aP0_ParLogRequisicoes field only receives the out value. The result is returned from
      /// AV8ParLogRequisicoes, which holds the same string.
      /// </summary>
      public string executeUdp( )
      {
         execute(out aP0_ParLogRequisicoes);
         return AV8ParLogRequisicoes ;
      }

      /// <summary>
      /// Runs through SubmitImpl instead of calling initialize and ExecutePrivate directly. The out
      /// value is whatever AV8ParLogRequisicoes holds when SubmitImpl returns.
      /// </summary>
      public void executeSubmit( out string aP0_ParLogRequisicoes )
      {
         this.AV8ParLogRequisicoes = "" ;
         SubmitImpl();
         aP0_ParLogRequisicoes=this.AV8ParLogRequisicoes;
      }

      protected override void ExecutePrivate( )
      {
         // Cleared first so that, when the cursor returns no row, the blank check below applies.
         AV8ParLogRequisicoes = "" ;
         /* Using cursor P01JU2 */
         pr_default.execute(0);
         // The query is TOP 1 ordered by ParCodigo, so at most one row is read. ParCodigo is
         // copied, but only the log setting is used.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1510ParLogRequisicoes = P01JU2_A1510ParLogRequisicoes[0];
            A224ParCodigo = P01JU2_A224ParCodigo[0];
            AV8ParLogRequisicoes = A1510ParLogRequisicoes;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // A blank or missing value is the column's default "I", so no request is logged.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8ParLogRequisicoes)) )
         {
            AV8ParLogRequisicoes = "I";
         }
         // Only reads were done, so cleanup has no commit.
         cleanup();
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
         AV8ParLogRequisicoes = "";
         P01JU2_A1510ParLogRequisicoes = new string[] {""} ;
         P01JU2_A224ParCodigo = new long[1] ;
         A1510ParLogRequisicoes = "";
         // The single cursor's buffers, in the column order getResults uses.
         pr_default = new DataStoreProvider(context, new pnuc537__default(),
            new Object[][] {
                new Object[] {
               P01JU2_A1510ParLogRequisicoes, P01JU2_A224ParCodigo
               }
            }
         );
      }

      private long A224ParCodigo ;
      private string AV8ParLogRequisicoes ;
      private string A1510ParLogRequisicoes ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P01JU2_A1510ParLogRequisicoes ;
      private long[] P01JU2_A224ParCodigo ;
      private string aP0_ParLogRequisicoes ;
   }

   public class pnuc537__default : DataStoreHelperBase, IDataStoreHelper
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
         if ( def == null )
         {
            Object[] prmP01JU2;
            prmP01JU2 = new Object[] {
            };
            // A parameterless NOLOCK read of the first row by ParCodigo.
            def= new CursorDef[] {
                new CursorDef("P01JU2", "SELECT TOP 1 [ParLogRequisicoes], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01JU2,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1 is read as a varchar and column 2 as a long, into buffers 0 and 1.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
         }
      }

   }

}
