/*
 * Reports the database version stored in the first GALRORIO row and whether that read succeeded.
 * ExecutePrivate assumes the database exists, fetches ParVerDatabase once and copies it to
 * VersaoDB. If the fetch raises an error, the S111 handler registered in initialize decides
 * whether to mark the database as missing. execute then copies the three fields to its out
 * parameters, both on a normal return and when the handler path throws
 * ReturnInErrorHandlerException.
 */
using System;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   public class pupd010 : GeneXus.Procedure.GXProcedure
   {
      private long A224ParCodigo ;
      private decimal AV17VersaoDB ;
      private decimal A1324ParVerDatabase ;
      private bool AV19isBancoExiste ;
      private bool n1324ParVerDatabase ;
      private bool returnInSub ;
      private string AV8VersaoStr ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private decimal[] P008W2_A1324ParVerDatabase ;
      private bool[] P008W2_n1324ParVerDatabase ;
      private long[] P008W2_A224ParCodigo ;
      private bool aP0_isBancoExiste ;
      private string aP1_VersaoStr ;
      private decimal aP2_VersaoDB ;
      private GxErrorHandler ErrorHandler ;
      public pupd010( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Blank", false);
      }

      public pupd010( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( out bool aP0_isBancoExiste ,
                           out string aP1_VersaoStr ,
                           out decimal aP2_VersaoDB )
      {
         this.AV19isBancoExiste = false ;
         this.AV8VersaoStr = "" ;
         this.AV17VersaoDB = 0 ;
         initialize();
         try
         {
            ExecutePrivate();
         }
         catch ( ReturnInErrorHandlerException )
         {
            // On the error-handler exit, cleanup runs here because ExecutePrivate never reached
            // its own call. The outputs still hold whatever the handler left, such as
            // isBancoExiste set to false.
            cleanup();
            aP0_isBancoExiste=this.AV19isBancoExiste;
            aP1_VersaoStr=this.AV8VersaoStr;
            aP2_VersaoDB=this.AV17VersaoDB;
            return  ;
         }
         aP0_isBancoExiste=this.AV19isBancoExiste;
         aP1_VersaoStr=this.AV8VersaoStr;
         aP2_VersaoDB=this.AV17VersaoDB;
      }

      public decimal executeUdp( out bool aP0_isBancoExiste ,
                                 out string aP1_VersaoStr )
      {
         // Returns the version as the function result, using the aP2_VersaoDB field to receive the
         // third out value.
         execute(out aP0_isBancoExiste, out aP1_VersaoStr, out aP2_VersaoDB);
         return AV17VersaoDB ;
      }

      public void executeSubmit( out bool aP0_isBancoExiste ,
                                 out string aP1_VersaoStr ,
                                 out decimal aP2_VersaoDB )
      {
         this.AV19isBancoExiste = false ;
         this.AV8VersaoStr = "" ;
         this.AV17VersaoDB = 0 ;
         SubmitImpl();
         aP0_isBancoExiste=this.AV19isBancoExiste;
         aP1_VersaoStr=this.AV8VersaoStr;
         aP2_VersaoDB=this.AV17VersaoDB;
      }

      protected override void ExecutePrivate( )
      {
         /* Using cursor P008W2 */
         AV8VersaoStr = "";
         AV17VersaoDB = 0;
         // Starts as true, so a successful read or an empty table reports the database as present.
         // Only S111 sets it to false.
         this.AV19isBancoExiste = true;
         context.Gx_ope = "Fetch";
         context.Gx_etb = "GALRORIO";
         pr_default.execute(0);
         // Reads at most one row. Example: ParVerDatabase 3.5 gives VersaoDB 3.5 and isBancoExiste
         // true. With no row, VersaoDB stays 0 and isBancoExiste stays true.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1324ParVerDatabase = P008W2_A1324ParVerDatabase[0] ;
            n1324ParVerDatabase = P008W2_n1324ParVerDatabase[0] ;
            A224ParCodigo = P008W2_A224ParCodigo[0] ;
            this.AV17VersaoDB = A1324ParVerDatabase;
            if (true) break;
         }
         pr_default.close(0);
         /* Exiting from a For First loop. */
         cleanup();
      }

      /// <summary>
      /// Error handler for the fetch. VersaoStr is always empty when this runs, so the test comes
      /// down to whether VersaoDB is still 0. A failure before any row was copied reports the
      /// database as missing, while an already stored non-zero version keeps it present.
      /// </summary>
      protected void S111( )
      {
         returnInSub = false;
         context.Gx_eop =  (short)(0) ;
         if ( ( StringUtil.StrCmp(StringUtil.RTrim( this.AV8VersaoStr), "") == 0 ) && ( Convert.ToDecimal(0) == AV17VersaoDB ) )
         {
            this.AV19isBancoExiste = false;
         }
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
         AV8VersaoStr = "";
         // One-element buffers for the value, its null flag and ParCodigo, in the order getResults
         // fills them.
         P008W2_A1324ParVerDatabase = new decimal[1] ;
         P008W2_n1324ParVerDatabase = new bool[1] ;
         P008W2_A224ParCodigo = new long[1] ;
         pr_default = new DataStoreProvider(context, new pupd010__default(),
            new Object[][] {
                new Object[] {
               P008W2_A1324ParVerDatabase, P008W2_n1324ParVerDatabase, P008W2_A224ParCodigo
               }
            }
         );
         // Must come after pr_default is created, because the handler is attached to that
         // provider. Errors on its cursors then go to S111.
         pr_default.setErrorHandler(new GxErrorHandler(new ErrorHandler(S111),  context.ErrorHandlerInfo ));
      }
   }

   public class pupd010__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Built once and shared by all instances, through the null check in cursorDefinitions.
      /// </summary>
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP008W2;
            prmP008W2 = new Object[] {
            } ;
            // The query takes the row with the lowest ParCodigo. NOLOCK avoids shared locks, so
            // uncommitted values can be read.
            def= new CursorDef[] {
                new CursorDef("P008W2", "SELECT TOP 1 [ParVerDatabase], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP008W2, 1,GxCacheFrequency.OFF,false,true )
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
                  ((decimal[]) buf[0])[0] = rslt.getDecimal(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((long[]) buf[2])[0] = rslt.getLong(2);
                  return;
         }
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           params object[] buf )
      {
         // No parameters are bound for this cursor, so the base implementation is enough.
         base.setParameters(cursor, stmt, buf);
      }
   }
}
