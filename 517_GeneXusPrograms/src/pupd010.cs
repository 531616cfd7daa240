/*
 * Reads two version values from the GALRORIO row with the smallest ParCodigo and sets a flag for
 * whether the database can be reached. executePrivate resets the outputs and runs cursor P008W2
 * for the version text, then cursor P008W3 for the version number; both cursors are defined in
 * pupd010__default. The existence flag starts as true, and only S111 clears it. initialize
 * registers S111 as the data-store error handler, and S111 clears the flag when an error arrives
 * before either value has been read. initialize must come before executePrivate, because it builds
 * the provider, the result buffers and that handler.
 */
using System;
using System.Threading;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using com.genexus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Windows;
using GeneXus.Programs;
namespace GeneXus.Programs {
   /// <summary>
   /// Reads the system version text and the database version number from the first row of GALRORIO,
   /// ordered by ParCodigo, and reports whether the database looks present.
   /// </summary>
   public class pupd010 : GXWinProcedure
   {
      override public int getOutputType( )
      {
         return GxReportUtils.OUTPUT_RVIEWER_DLL ;
      }

      /// <summary>
      /// Closes the connections only for an instance that created its own context, then ends
      /// through exitApplication.
      /// </summary>
      override public void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// The parameterless and handle constructors create their own context and set IsMain. The
      /// context-taking overloads below share the caller's context and connections.
      /// </summary>
      public pupd010( int hnd ,
                      ModelContext jContext ) : base(hnd ,jContext)
      {
         IsMain = true;
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         context.SetDefaultTheme("Blank");
         dsDefault = context.GetDataStore("Default");
      }

      public pupd010( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public pupd010( IGxContext context ) : base(-1 ,null)
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public pupd010( IGxContext context ,
                      int hnd ,
                      ModelContext jContext ) : base(hnd ,jContext)
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The outputs are reset here and again at the start of executePrivate. They are copied out
      /// only after executePrivate has finished, including its cleanup.
      /// </summary>
      public void execute( out bool aP0_isBancoExiste ,
                           out string aP1_VersaoStr ,
                           out decimal aP2_VersaoDB )
      {
         this.AV19isBancoExiste = false ;
         this.AV8VersaoStr = "" ;
         this.AV17VersaoDB = 0 ;
         initialize();
         executePrivate();
         aP0_isBancoExiste=this.AV19isBancoExiste;
         aP1_VersaoStr=this.AV8VersaoStr;
         aP2_VersaoDB=this.AV17VersaoDB;
      }

      /// <summary>
      /// Returns the database version number directly and gives the flag and the version text
      /// through out parameters.
      /// </summary>
      public decimal executeUdp( out bool aP0_isBancoExiste ,
                                 out string aP1_VersaoStr )
      {
         execute(out aP0_isBancoExiste, out aP1_VersaoStr, out aP2_VersaoDB);
         return AV17VersaoDB ;
      }

      /// <summary>
      /// Builds, initializes and queues a separate pupd010 on the thread pool, with context
      /// settings copied from this instance. The method returns without waiting for the fetches.
      /// </summary>
      public void executeSubmit( out bool aP0_isBancoExiste ,
                                 out string aP1_VersaoStr ,
                                 out decimal aP2_VersaoDB )
      {
         pupd010 objpupd010;
         objpupd010 = new pupd010();
         objpupd010.AV19isBancoExiste = false ;
         objpupd010.AV8VersaoStr = "" ;
         objpupd010.AV17VersaoDB = 0 ;
         objpupd010.context.SetSubmitInitialConfig(context);
         objpupd010.initialize();
         ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )),objpupd010);
         aP0_isBancoExiste=this.AV19isBancoExiste;
         aP1_VersaoStr=this.AV8VersaoStr;
         aP2_VersaoDB=this.AV17VersaoDB;
      }

      /// <summary>
      /// Executes on the pool thread. An exception is logged to the event log and then thrown
      /// again.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pupd010)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Version Versão 1.", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // The reset matters for S111, which judges the database missing only while the text is
         // blank and the number is zero. These defaults must be in place before the first fetch
         // can fail.
         AV8VersaoStr = "";
         AV17VersaoDB = 0;
         AV19isBancoExiste = true;
         // The operation and table name are set on the context before each fetch. This labels
         // which access is in progress if the error handler is invoked.
         context.Gx_ope = "Fetch";
         context.Gx_etb = "GALRORIO";
         /* Using cursor P008W2 */
         pr_default.execute(0);
         // The break limits the loop to one row at most. An empty table leaves AV8VersaoStr blank,
         // and the existence flag stays true.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A811ParVerSistema = P008W2_A811ParVerSistema[0] ;
            n811ParVerSistema = P008W2_n811ParVerSistema[0] ;
            A224ParCodigo = P008W2_A224ParCodigo[0] ;
            AV8VersaoStr = A811ParVerSistema;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         context.Gx_ope = "Fetch";
         context.Gx_etb = "GALRORIO";
         /* Using cursor P008W3 */
         pr_default.execute(1);
         while ( (pr_default.getStatus(1) != 101) )
         {
            A1324ParVerDatabase = P008W3_A1324ParVerDatabase[0] ;
            n1324ParVerDatabase = P008W3_n1324ParVerDatabase[0] ;
            A224ParCodigo = P008W3_A224ParCodigo[0] ;
            AV17VersaoDB = A1324ParVerDatabase;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // The cursor is closed before cleanup, so cleanup runs only after both fetches have
         // finished.
         pr_default.close(1);
         cleanup();
      }

      /// <summary>
      /// Example: if the first fetch fails, the text is still blank and the number is 0, so the
      /// flag becomes false. If the failure happens during the second fetch after a non-blank
      /// version text was read, the flag stays true. The method first resets the context's Gx_eop
      /// to 0.
      /// </summary>
      protected void S111( )
      {
         context.Gx_eop = 0;
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV8VersaoStr)) && ( Convert.ToDecimal(0) == AV17VersaoDB )) )
         {
            AV19isBancoExiste = false;
         }
      }

      public override void initialize( )
      {
         scmdbuf = "";
         P008W2_A811ParVerSistema = new string[] {""} ;
         P008W2_n811ParVerSistema = new bool[] {false} ;
         P008W2_A224ParCodigo = new long[1] ;
         A811ParVerSistema = "";
         P008W3_A1324ParVerDatabase = new decimal[1] ;
         P008W3_n1324ParVerDatabase = new bool[] {false} ;
         P008W3_A224ParCodigo = new long[1] ;
         // The buffer sets are registered in order: the first inner array serves cursor 0 (P008W2)
         // and the second serves cursor 1 (P008W3). This order matches the case numbers in
         // pupd010__default.getResults.
         pr_default = new DataStoreProvider(context, new pupd010__default(),
            new Object[][] {
                new Object[] {
               P008W2_A811ParVerSistema, P008W2_n811ParVerSistema, P008W2_A224ParCodigo
               }
               , new Object[] {
               P008W3_A1324ParVerDatabase, P008W3_n1324ParVerDatabase, P008W3_A224ParCodigo
               }
            }
         );
         // Database errors reported through pr_default are routed to S111, which is how the
         // existence flag can become false.
         pr_default.setErrorHandler(new GxErrorHandler(S111, context.ErrorHandlerInfo));
         context.Gx_err = 0;
      }

      private long A224ParCodigo ;
      private decimal AV17VersaoDB ;
      private decimal A1324ParVerDatabase ;
      private string scmdbuf ;
      private bool AV19isBancoExiste ;
      private bool n811ParVerSistema ;
      private bool n1324ParVerDatabase ;
      private string AV8VersaoStr ;
      private string A811ParVerSistema ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P008W2_A811ParVerSistema ;
      private bool[] P008W2_n811ParVerSistema ;
      private long[] P008W2_A224ParCodigo ;
      private decimal[] P008W3_A1324ParVerDatabase ;
      private bool[] P008W3_n1324ParVerDatabase ;
      private long[] P008W3_A224ParCodigo ;
      private bool aP0_isBancoExiste ;
      private string aP1_VersaoStr ;
      private decimal aP2_VersaoDB ;
   }

   /// <summary>
   /// Declares the two read-only cursors for pupd010: their SQL text, their empty parameter lists
   /// and how each result row is copied into that cursor's buffers.
   /// </summary>
   public class pupd010__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
      }

      /// <summary>
      /// Static, so the definitions are built on first use and then reused by every instance.
      /// </summary>
      private static CursorDef[] def;

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP008W2;
            prmP008W2 = new Object[] {
            } ;
            Object[] prmP008W3;
            prmP008W3 = new Object[] {
            } ;
            // Both queries select the row with the smallest ParCodigo using TOP 1 and read it WITH
            // (NOLOCK). Each fetch returns one row at most and does not wait on locks held by
            // other transactions.
            def= new CursorDef[] {
                new CursorDef("P008W2", "SELECT TOP 1 [ParVerSistema], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP008W2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P008W3", "SELECT TOP 1 [ParVerDatabase], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP008W3,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Case 0 stores the text column, its null flag and the code. Case 1 stores a decimal
         // column, its null flag and the code. Each case writes into slots 0, 1 and 2 of its own
         // buffer set.
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((long[]) buf[2])[0] = rslt.getLong(2);
                  return;
               case 1 :
                  ((decimal[]) buf[0])[0] = rslt.getDecimal(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((long[]) buf[2])[0] = rslt.getLong(2);
                  return;
         }
      }

      /// <summary>
      /// Empty because neither query takes parameters.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }

      public pupd010__default( ) : base()
      {
      }
   }

}
