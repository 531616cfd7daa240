/*
 * Fetches a stored database version through the single-row cursor P008W2 and returns it with an
 * existence flag. ExecutePrivate sets the flag to true, fetches at most one row and copies its
 * ParVerDatabase into the numeric output. A data-store error is routed to S111, which is
 * registered in initialize and clears the flag when no version has been read. pupd010__default
 * supplies the cursor's SQL and maps the result columns into the buffers that initialize hands to
 * the data-store provider.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.Types;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Programs;

namespace GeneXus.Programs
{
	/// <summary>
	/// Procedure that reads the stored database version from the first GALRORIO row (lowest
	/// ParCodigo). It always returns the version string empty; only the numeric version is filled.
	/// </summary>
	public class pupd010 : GXProcedure
   {
      /// <summary>
      /// Standalone instance: it creates its own context, looks up the Logs and Default data
      /// stores, and sets IsMain so cleanup closes the connections.
      /// </summary>
      public pupd010( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested instance on the caller's context; cleanup leaves those connections open.
      /// </summary>
      public pupd010( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// initialize must run before ExecutePrivate because it creates pr_default and attaches the
      /// error handler. If a ReturnInErrorHandlerException escapes ExecutePrivate, it is caught
      /// here, cleanup runs, and the current field values are still returned.
      /// </summary>
      public void execute( out bool aP0_isBancoExiste ,
                           out String aP1_VersaoStr ,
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

      /// <summary>
      /// Runs execute and returns the numeric version; the version's out value is written into the
      /// aP2_VersaoDB field.
      /// </summary>
      public decimal executeUdp( out bool aP0_isBancoExiste ,
                                 out String aP1_VersaoStr )
      {
         this.execute(out aP0_isBancoExiste, out aP1_VersaoStr, out aP2_VersaoDB);
         return AV17VersaoDB ;
      }

      /// <summary>
      /// Resets the fields and runs through SubmitImpl instead of initialize and ExecutePrivate,
      /// then copies the fields out.
      /// </summary>
      public void executeSubmit( out bool aP0_isBancoExiste ,
                                 out String aP1_VersaoStr ,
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
         AV8VersaoStr = "" ;
         AV17VersaoDB = 0 ;
         // Existence is assumed up front, and after this point only S111 sets the flag to false.
         AV19isBancoExiste = true ;
         context.Gx_ope = "Fetch" ;
         context.Gx_etb = "GALRORIO" ;
         /* Using cursor P008W2 */
         pr_default.execute(0);
         // Status 101 ends the loop before any row is read, so an empty table leaves the version
         // at 0 with the flag still true. Otherwise the first row's value is copied and the loop
         // exits at once.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1324ParVerDatabase = P008W2_A1324ParVerDatabase[0] ;
            n1324ParVerDatabase = P008W2_n1324ParVerDatabase[0] ;
            A224ParCodigo = P008W2_A224ParCodigo[0] ;
            AV17VersaoDB = A1324ParVerDatabase ;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // The cursor is closed before cleanup runs.
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Error handler for the data store. It clears returnInSub and the context's Gx_eop, then
      /// marks the database as absent only when the numeric version is 0 and the trimmed string is
      /// empty. The string stays empty in ExecutePrivate, so the test comes down to whether a
      /// nonzero version had been read when the error occurred.
      /// </summary>
      protected void S111( )
      {
         this.returnInSub = false ;
         context.Gx_eop = (short)(0) ;
         if ( (0==AV17VersaoDB) && String.IsNullOrEmpty(StringUtil.RTrim( AV8VersaoStr)) )
         {
            AV19isBancoExiste = false ;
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
         AV8VersaoStr = "" ;
         // One-element buffers receive the fetched row, and their order must match the buffer
         // indices used in pupd010__default.getResults.
         P008W2_A1324ParVerDatabase = new decimal[1] ;
         P008W2_n1324ParVerDatabase = new bool[] {false} ;
         P008W2_A224ParCodigo = new long[1] ;
         pr_default = new DataStoreProvider(context, new pupd010__default(),
            new Object[][] {
                new Object[] {
               P008W2_A1324ParVerDatabase, P008W2_n1324ParVerDatabase, P008W2_A224ParCodigo
               }
            }
         );
         // Data-store errors on pr_default are handed to S111 together with the context's error
         // information.
         pr_default.setErrorHandler(new GxErrorHandler(S111, context.ErrorHandlerInfo));
      }

      private long A224ParCodigo ;
      private decimal AV17VersaoDB ;
      private decimal A1324ParVerDatabase ;
      private bool AV19isBancoExiste ;
      private bool n1324ParVerDatabase ;
      private bool returnInSub ;
      private String AV8VersaoStr ;
      private IGxDataStore dsLogs;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private decimal[] P008W2_A1324ParVerDatabase ;
      private bool[] P008W2_n1324ParVerDatabase ;
      private long[] P008W2_A224ParCodigo ;
      private bool aP0_isBancoExiste ;
      private String aP1_VersaoStr ;
      private decimal aP2_VersaoDB ;
      private GxErrorHandler ErrorHandler ;
   }

   public class pupd010__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the cursor definitions are built once on first use and then shared by every
      /// instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP008W2;
            prmP008W2 = new Object[] {
            };
            // P008W2 takes no parameters. It reads ParVerDatabase and ParCodigo from the one
            // GALRORIO row with the lowest ParCodigo, and uses NOLOCK so the read does not wait on
            // locks.
            def= new CursorDef[] {
                new CursorDef("P008W2", "SELECT TOP 1 [ParVerDatabase], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK  | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP008W2,1, GxCacheFrequency.OFF ,false,true )
             };
         }
      }

      /// <summary>
      /// Cursor 0 fills buf[0] with column 1 as a decimal, buf[1] with that column's null flag and
      /// buf[2] with column 2 as a long; any other cursor number writes nothing.
      /// </summary>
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

   }

}
