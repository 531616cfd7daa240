/*
 * Re-saves rows of table TNUC029, one calendar month at a time, working backward from the month
 * before the date pnuc140 returns down to a fixed lower bound, and only when pnuc308 reports true.
 * For each month S111 loads that month's rows into the shared collection AV13SDTNUC029. It then
 * passes the origin, type and quantity of rows with a blank salt through pnuc397, using a key from
 * Crypto.GetEncryptionKey. Finally it writes every loaded row back with the integrity flag set,
 * and ExecutePrivate commits after each month. initialize must run before ExecutePrivate because
 * it builds the one-element row buffers and the data store providers that the cursors fill. The
 * three helper classes supply the statements, and only the default store has any.
 */
using GeneXus;
using System;
using System.Data;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
   public class areorganizar_informevolumen : GXProcedure
   {
      /// <summary>
      /// Command-line entry point: builds an instance with the parameterless constructor, so it
      /// owns its context, and hands the arguments to the base MainImpl.
      /// </summary>
      public static int Main( string[] args )
      {
         return new areorganizar_informevolumen().MainImpl( args );
      }

      public int executeCmdLine( string[] args )
      {
         return ExecuteCmdLine(args);
      }

      /// <summary>
      /// Runs the whole procedure and reports the runtime exit code to the caller.
      /// </summary>
      protected override int ExecuteCmdLine( string [] args )
      {
         execute();
         return GX.GXRuntime.ExitCode;
      }

      /// <summary>
      /// Creates its own context and loads the data stores, so IsMain is true and cleanup will
      /// close this instance's connections.
      /// </summary>
      public areorganizar_informevolumen( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Uses a caller's context, so IsMain is false and cleanup leaves that context's connections
      /// open.
      /// </summary>
      public areorganizar_informevolumen( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// initialize has to run first, because ExecutePrivate reads the buffers and providers it
      /// creates.
      /// </summary>
      public void execute( )
      {
         initialize();
         ExecutePrivate();
      }

      public void executeSubmit( )
      {
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         /* GeneXus formulas. */
         S121 ();
         if (returnInSub) { cleanup(); return; }
         try
         {
            AV13SDTNUC029.Clear();
            // The out result from pnuc308 goes through the temporary and is then copied into
            // AV22isNuvem, the flag that decides whether any data is touched.
            GXt_boolean1 = AV22isNuvem;
            new pnuc308(context ).execute( out  GXt_boolean1) ;
            AV22isNuvem = GXt_boolean1;
            if ( AV22isNuvem )
            {
               // pnuc140 overwrites the temporary through its out parameter, and the result has
               // its time part stripped.
               GXt_dtime2 = DateTimeUtil.ResetTime( AV9DataInicialAux ) ;
               new pnuc140(context ).execute( out  GXt_dtime2) ;
               AV9DataInicialAux = DateTimeUtil.ResetTime( GXt_dtime2 ) ;
               // Steps back one month, so the month of the returned date itself is never
               // processed. For example, a date in January leads to December of the previous year.
               AV9DataInicialAux = DateTimeUtil.AddMth( AV9DataInicialAux, -1)
               ;
               // Snaps to the first day of that month so that AddMth on each pass keeps landing on
               // month starts.
               AV8DataInicial = context.localUtil.YMDToD( DateTimeUtil.Year( AV9DataInicialAux), DateTimeUtil.Month( AV9DataInicialAux), 1);
               // Lower bound for the loop below. Because the loop test is strictly greater-than,
               // this month itself is excluded.
               AV10DataFinal = context.localUtil.YMDToD( 2010, 10, 1);
               while ( DateTimeUtil.ResetTime(AV8DataInicial) > DateTimeUtil.ResetTime(AV10DataFinal) )
               {
                  AV11Ano = (short)(DateTimeUtil.Year( AV8DataInicial));
                  AV12Mes = (short)(DateTimeUtil.Month( AV8DataInicial));
                  // Progress line: the year trimmed from a 4-digit field, then the month's
                  // description from gxdomainmonth.
                  context.StatusMessage( StringUtil.Trim( StringUtil.Str( (decimal)(AV11Ano), 4, 0))+" - "+gxdomainmonth.getDescription(context,AV12Mes));
                  S111 ();
                  if (returnInSub) { cleanup(); return; }
                  // Each month's updates are committed before moving to the previous month, so
                  // months already finished are committed if a later month throws.
                  context.CommitDataStores("reorganizar_informevolumen",pr_default);
                  AV8DataInicial = DateTimeUtil.AddMth( AV8DataInicial, -1);
               }
            }
            else
            {
               // Without the flag from pnuc308, only this message is shown and no rows are read or
               // written.
               context.StatusMessage( "Proceso disponible sólo para la nube de Migrate...");
            }
         }
         catch ( Exception e )
         {
            // Any failure ends the month loop. The message is shown, and control falls through to
            // the console reset and cleanup.
            AV19auxErrorDsc = e.ToString();
            context.StatusMessage( "Falha na reorganização dos dados: "+AV19auxErrorDsc);
         }
         // Restores the console colors that S121 changed.
         S131 ();
         if (returnInSub) { cleanup(); return; }
         cleanup();
      }

      /// <summary>
      /// Processes the month in AV11Ano and AV12Mes in three passes over AV13SDTNUC029: load,
      /// transform in memory, then write back.
      /// </summary>
      protected void S111( )
      {
         /* 'LOAD' Routine */
         returnInSub = false;
         AV13SDTNUC029.Clear();
         /* Using cursor P00Z22 */
         pr_default.execute(0, new Object[] {AV11Ano, AV12Mes});
         // Rows are read one by one into the one-element buffers until the cursor reports status
         // 101.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1392TCoMes = P00Z22_A1392TCoMes[0];
            n1392TCoMes = P00Z22_n1392TCoMes[0];
            A1391TCoAno = P00Z22_A1391TCoAno[0];
            n1391TCoAno = P00Z22_n1391TCoAno[0];
            A1390TCoSequencial = P00Z22_A1390TCoSequencial[0];
            A1395TCoOrigem = P00Z22_A1395TCoOrigem[0];
            n1395TCoOrigem = P00Z22_n1395TCoOrigem[0];
            A1396TCoTipo = P00Z22_A1396TCoTipo[0];
            n1396TCoTipo = P00Z22_n1396TCoTipo[0];
            A1397TCoCantidad = P00Z22_A1397TCoCantidad[0];
            n1397TCoCantidad = P00Z22_n1397TCoCantidad[0];
            A1695TCoSal = P00Z22_A1695TCoSal[0];
            n1695TCoSal = P00Z22_n1695TCoSal[0];
            // A fresh item per row keeps each collection entry distinct. Reusing AV14Item would
            // make every entry hold the last row.
            AV14Item = new SdtSDTNUC029_Item(context);
            AV14Item.gxTpr_Tcosequencial = (long)(A1390TCoSequencial);
            AV14Item.gxTpr_Tcoorigem = A1395TCoOrigem;
            AV14Item.gxTpr_Tcotipo = A1396TCoTipo;
            AV14Item.gxTpr_Tcocantidad = A1397TCoCantidad;
            AV14Item.gxTpr_Tcosal = A1695TCoSal;
            AV13SDTNUC029.Add(AV14Item, 0);
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // The collection is 1-based: with 3 items, Item is called with 1, 2 and 3.
         AV24GXV1 = 1;
         while ( AV24GXV1 <= AV13SDTNUC029.Count )
         {
            AV14Item = ((SdtSDTNUC029_Item)AV13SDTNUC029.Item(AV24GXV1));
            // Only rows whose salt is null or blank after RTrim are transformed. Rows that already
            // have a salt keep the values they were loaded with.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV14Item.gxTpr_Tcosal)) )
            {
               // The same key is both passed to pnuc397 and stored as the row's salt value.
               AV18TCoSal = Crypto.GetEncryptionKey( );
               // Each value is trimmed before it goes through pnuc397, whose out result replaces
               // the item's value.
               new pnuc397(context ).gxep_sencrypt( AV18TCoSal, StringUtil.Trim( AV14Item.gxTpr_Tcoorigem), out  AV15TCoOrigem) ;
               new pnuc397(context ).gxep_sencrypt( AV18TCoSal, StringUtil.Trim( AV14Item.gxTpr_Tcotipo), out  AV16TCoTipo) ;
               new pnuc397(context ).gxep_sencrypt( AV18TCoSal, StringUtil.Trim( AV14Item.gxTpr_Tcocantidad), out  AV17TCoCantidad) ;
               AV14Item.gxTpr_Tcoorigem = AV15TCoOrigem;
               AV14Item.gxTpr_Tcotipo = AV16TCoTipo;
               AV14Item.gxTpr_Tcocantidad = AV17TCoCantidad;
               AV14Item.gxTpr_Tcosal = AV18TCoSal;
            }
            AV24GXV1 = (int)(AV24GXV1+1);
         }
         // Write-back pass. It covers every loaded item, including those left unchanged above.
         AV25GXV2 = 1;
         while ( AV25GXV2 <= AV13SDTNUC029.Count )
         {
            AV14Item = ((SdtSDTNUC029_Item)AV13SDTNUC029.Item(AV25GXV2));
            /* Using cursor P00Z23 */
            pr_default.execute(1, new Object[] {AV14Item.gxTpr_Tcosequencial});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A1390TCoSequencial = P00Z23_A1390TCoSequencial[0];
               A1395TCoOrigem = P00Z23_A1395TCoOrigem[0];
               n1395TCoOrigem = P00Z23_n1395TCoOrigem[0];
               A1396TCoTipo = P00Z23_A1396TCoTipo[0];
               n1396TCoTipo = P00Z23_n1396TCoTipo[0];
               A1397TCoCantidad = P00Z23_A1397TCoCantidad[0];
               n1397TCoCantidad = P00Z23_n1397TCoCantidad[0];
               A1695TCoSal = P00Z23_A1695TCoSal[0];
               n1695TCoSal = P00Z23_n1695TCoSal[0];
               A1696TCoDadosIntegros = P00Z23_A1696TCoDadosIntegros[0];
               // Clearing the null flags makes setParameters bind the item's values rather than
               // NULL.
               A1395TCoOrigem = AV14Item.gxTpr_Tcoorigem;
               n1395TCoOrigem = false;
               A1396TCoTipo = AV14Item.gxTpr_Tcotipo;
               n1396TCoTipo = false;
               A1397TCoCantidad = AV14Item.gxTpr_Tcocantidad;
               n1397TCoCantidad = false;
               A1695TCoSal = AV14Item.gxTpr_Tcosal;
               n1695TCoSal = false;
               // The integrity flag is set to true for every written row, whether or not it was
               // transformed.
               A1696TCoDadosIntegros = true;
               /* Using cursor P00Z24 */
               pr_default.execute(2, new Object[] {n1395TCoOrigem, A1395TCoOrigem, n1396TCoTipo, A1396TCoTipo, n1397TCoCantidad, A1397TCoCantidad, n1695TCoSal, A1695TCoSal, A1696TCoDadosIntegros, A1390TCoSequencial});
               pr_default.close(2);
               // Tells the smart cache provider that TNUC029 changed after the direct UPDATE.
               pr_default.SmartCacheProvider.SetUpdated("TNUC029") ;
               // Only the first row returned for this sequence is updated before cursor 1 is
               // closed.
               break;
            }
            pr_default.close(1);
            AV25GXV2 = (int)(AV25GXV2+1);
         }
         // Empties the collection so the next month starts from nothing.
         AV13SDTNUC029.Clear();
      }

      /// <summary>
      /// Prints the title. If setting console colors throws, the same three lines are printed
      /// without colors.
      /// </summary>
      protected void S121( )
      {
         /* 'CONSOLE TITLE' Routine */
         returnInSub = false;
         try
         {
            Console.BackgroundColor = ConsoleColor.Blue;
            Console.ForegroundColor = ConsoleColor.Yellow;
            context.StatusMessage( "");
            context.StatusMessage( "Reorganizar Dados: Informe Volumen");
            context.StatusMessage( "");
            Console.BackgroundColor = ConsoleColor.Black;
            Console.ForegroundColor = ConsoleColor.Green;
         }
         catch ( Exception )
         {
            context.StatusMessage( "");
            context.StatusMessage( "Reorganizar Dados: Informe Volumen");
            context.StatusMessage( "");
         }
      }

      /// <summary>
      /// Any exception from resetting colors is ignored, so cleanup still runs.
      /// </summary>
      protected void S131( )
      {
         /* 'CONSOLE COLORS' Routine */
         returnInSub = false;
         try
         {
            Console.ResetColor();
         }
         catch ( Exception )
         {
         }
      }

      /// <summary>
      /// Closes cursors, closes connections only for an instance that created its own context, then
      /// calls ExitApp.
      /// </summary>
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
         // The collection is created here and shared by all three passes of S111.
         AV13SDTNUC029 = new GXBaseCollection<SdtSDTNUC029_Item>( context, "Item", "");
         AV9DataInicialAux = (DateTime)(DateTime.MinValue);
         GXt_dtime2 = (DateTime)(DateTime.MinValue);
         AV8DataInicial = DateTime.MinValue;
         AV10DataFinal = DateTime.MinValue;
         AV19auxErrorDsc = "";
         // One-element arrays serve as row buffers. getResults writes element 0 of each, and the
         // loops copy it into the attribute fields.
         P00Z22_A1392TCoMes = new short[1] ;
         P00Z22_n1392TCoMes = new bool[] {false} ;
         P00Z22_A1391TCoAno = new short[1] ;
         P00Z22_n1391TCoAno = new bool[] {false} ;
         P00Z22_A1390TCoSequencial = new long[1] ;
         P00Z22_A1395TCoOrigem = new string[] {""} ;
         P00Z22_n1395TCoOrigem = new bool[] {false} ;
         P00Z22_A1396TCoTipo = new string[] {""} ;
         P00Z22_n1396TCoTipo = new bool[] {false} ;
         P00Z22_A1397TCoCantidad = new string[] {""} ;
         P00Z22_n1397TCoCantidad = new bool[] {false} ;
         P00Z22_A1695TCoSal = new string[] {""} ;
         P00Z22_n1695TCoSal = new bool[] {false} ;
         A1395TCoOrigem = "";
         A1396TCoTipo = "";
         A1397TCoCantidad = "";
         A1695TCoSal = "";
         AV14Item = new SdtSDTNUC029_Item(context);
         AV18TCoSal = "";
         AV15TCoOrigem = "";
         AV16TCoTipo = "";
         AV17TCoCantidad = "";
         P00Z23_A1390TCoSequencial = new long[1] ;
         P00Z23_A1395TCoOrigem = new string[] {""} ;
         P00Z23_n1395TCoOrigem = new bool[] {false} ;
         P00Z23_A1396TCoTipo = new string[] {""} ;
         P00Z23_n1396TCoTipo = new bool[] {false} ;
         P00Z23_A1397TCoCantidad = new string[] {""} ;
         P00Z23_n1397TCoCantidad = new bool[] {false} ;
         P00Z23_A1695TCoSal = new string[] {""} ;
         P00Z23_n1695TCoSal = new bool[] {false} ;
         P00Z23_A1696TCoDadosIntegros = new bool[] {false} ;
         pr_dashboards = new DataStoreProvider(context, new GeneXus.Programs.areorganizar_informevolumen__dashboards(), new Object[][] {});
         pr_logs = new DataStoreProvider(context, new GeneXus.Programs.areorganizar_informevolumen__logs(), new Object[][] {});
         // The order of the arrays in each inner block must match the buf indices in getResults.
         // For example, P00Z22_A1390TCoSequencial is buf[4] of cursor 0, filled from column 3. The
         // last two blocks are empty because the update statements return no rows.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.areorganizar_informevolumen__default(),
            new Object[][] {
                new Object[] {
               P00Z22_A1392TCoMes, P00Z22_n1392TCoMes, P00Z22_A1391TCoAno, P00Z22_n1391TCoAno, P00Z22_A1390TCoSequencial, P00Z22_A1395TCoOrigem, P00Z22_n1395TCoOrigem, P00Z22_A1396TCoTipo, P00Z22_n1396TCoTipo, P00Z22_A1397TCoCantidad,
               P00Z22_n1397TCoCantidad, P00Z22_A1695TCoSal, P00Z22_n1695TCoSal
               }
               , new Object[] {
               P00Z23_A1390TCoSequencial, P00Z23_A1395TCoOrigem, P00Z23_n1395TCoOrigem, P00Z23_A1396TCoTipo, P00Z23_n1396TCoTipo, P00Z23_A1397TCoCantidad, P00Z23_n1397TCoCantidad, P00Z23_A1695TCoSal, P00Z23_n1695TCoSal, P00Z23_A1696TCoDadosIntegros
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
      }

      private short AV11Ano ;
      private short AV12Mes ;
      private short A1392TCoMes ;
      private short A1391TCoAno ;
      private int AV24GXV1 ;
      private int AV25GXV2 ;
      private long A1390TCoSequencial ;
      private DateTime GXt_dtime2 ;
      private DateTime AV9DataInicialAux ;
      private DateTime AV8DataInicial ;
      private DateTime AV10DataFinal ;
      /// <summary>
      /// Set to false at the start of each routine and tested after each call to decide whether to
      /// clean up and return.
      /// </summary>
      private bool returnInSub ;
      private bool AV22isNuvem ;
      private bool GXt_boolean1 ;
      private bool n1392TCoMes ;
      private bool n1391TCoAno ;
      private bool n1395TCoOrigem ;
      private bool n1396TCoTipo ;
      private bool n1397TCoCantidad ;
      private bool n1695TCoSal ;
      private bool A1696TCoDadosIntegros ;
      private string AV19auxErrorDsc ;
      private string A1395TCoOrigem ;
      private string A1396TCoTipo ;
      private string A1397TCoCantidad ;
      private string A1695TCoSal ;
      private string AV18TCoSal ;
      private string AV15TCoOrigem ;
      private string AV16TCoTipo ;
      private string AV17TCoCantidad ;
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Holds one month's rows between the load, transform and write-back passes in S111.
      /// </summary>
      private GXBaseCollection<SdtSDTNUC029_Item> AV13SDTNUC029 ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Buffers for cursor 0, the month query.
      /// </summary>
      private short[] P00Z22_A1392TCoMes ;
      private bool[] P00Z22_n1392TCoMes ;
      private short[] P00Z22_A1391TCoAno ;
      private bool[] P00Z22_n1391TCoAno ;
      private long[] P00Z22_A1390TCoSequencial ;
      private string[] P00Z22_A1395TCoOrigem ;
      private bool[] P00Z22_n1395TCoOrigem ;
      private string[] P00Z22_A1396TCoTipo ;
      private bool[] P00Z22_n1396TCoTipo ;
      private string[] P00Z22_A1397TCoCantidad ;
      private bool[] P00Z22_n1397TCoCantidad ;
      private string[] P00Z22_A1695TCoSal ;
      private bool[] P00Z22_n1695TCoSal ;
      private SdtSDTNUC029_Item AV14Item ;
      /// <summary>
      /// Buffers for cursor 1, the locked single-row re-read. Unlike cursor 0, it includes the
      /// integrity flag, which has no null flag.
      /// </summary>
      private long[] P00Z23_A1390TCoSequencial ;
      private string[] P00Z23_A1395TCoOrigem ;
      private bool[] P00Z23_n1395TCoOrigem ;
      private string[] P00Z23_A1396TCoTipo ;
      private bool[] P00Z23_n1396TCoTipo ;
      private string[] P00Z23_A1397TCoCantidad ;
      private bool[] P00Z23_n1397TCoCantidad ;
      private string[] P00Z23_A1695TCoSal ;
      private bool[] P00Z23_n1695TCoSal ;
      private bool[] P00Z23_A1696TCoDadosIntegros ;
      private IDataStoreProvider pr_dashboards ;
      private IDataStoreProvider pr_logs ;
   }

   /// <summary>
   /// Helper for the Dashboards store. It defines no cursors, so reading results and setting
   /// parameters do nothing.
   /// </summary>
   public class areorganizar_informevolumen__dashboards : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
         };
      }

      /// <summary>
      /// Static, so the definitions are built once and then shared by every instance.
      /// </summary>
      private static CursorDef[] def;

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }

      public bool UseSmartCaching( )
      {
         return true ;
      }
   }

   /// <summary>
   /// Helper for the Logs store. Like the Dashboards helper, it defines no statements.
   /// </summary>
   public class areorganizar_informevolumen__logs : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
         };
      }

      private static CursorDef[] def;

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }

      public bool UseSmartCaching( )
      {
         return true ;
      }
   }

   public class areorganizar_informevolumen__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The array index of each cursor is the number passed to pr_default.execute: 0 and 1 are
      /// row-returning queries, 2 and 3 are statements without results.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
       };
   }

      private static CursorDef[] def;

      /// <summary>
      /// Built lazily on first use. Once def is set, later calls return immediately.
      /// </summary>
      private void cursorDefinitions()
      {
         if ( def != null )
            return ;
         // The name, SQL type, size and scale of each parameter. Their order is the order that
         // setParameters binds them.
         Object[] prmP00Z22 = new Object[] {
            new Object[] {"@AV11Ano",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@AV12Mes",SqlDbType.SmallInt,2,0}
         };
         Object[] prmP00Z23 = new Object[] {
            new Object[] {"@TCoSequencial",SqlDbType.BigInt,18,0}
         };
         // Each text column is declared as a 50-character NVarChar, and the sequence comes last to
         // fill the WHERE clause.
         Object[] prmP00Z24 = new Object[] {
            new Object[] {"@TCoOrigem",SqlDbType.NVarChar,50,0} ,
            new Object[] {"@TCoTipo",SqlDbType.NVarChar,50,0} ,
            new Object[] {"@TCoCantidad",SqlDbType.NVarChar,50,0} ,
            new Object[] {"@TCoSal",SqlDbType.NVarChar,50,0} ,
            new Object[] {"@TCoDadosIntegros",SqlDbType.Bit,4,0} ,
            new Object[] {"@TCoSequencial",SqlDbType.BigInt,18,0}
         };
         Object[] prmP00Z25 = new Object[] {
            new Object[] {"@TCoSequencial",SqlDbType.BigInt,18,0}
         };
         def = new CursorDef[] {
          new CursorDef("P00Z22", "SELECT [TCoMes], [TCoAno], [TCoSequencial], [TCoOrigem], [TCoTipo], [TCoCantidad], [TCoSal] FROM [TNUC029] WITH (NOLOCK) WHERE ([TCoAno] = @AV11Ano) AND ([TCoMes] = @AV12Mes) ORDER BY [TCoMes], [TCoAno] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00Z22,100, 0 ,true,false )
         ,new CursorDef("P00Z23", "SELECT [TCoSequencial], [TCoOrigem], [TCoTipo], [TCoCantidad], [TCoSal], [TCoDadosIntegros] FROM [TNUC029] WITH (UPDLOCK) WHERE [TCoSequencial] = @TCoSequencial ",true, GxErrorMask.GX_NOMASK, false, this,prmP00Z23,1, 0 ,true,true )
         ,new CursorDef("P00Z24", "UPDATE [TNUC029] SET [TCoOrigem]=@TCoOrigem, [TCoTipo]=@TCoTipo, [TCoCantidad]=@TCoCantidad, [TCoSal]=@TCoSal, [TCoDadosIntegros]=@TCoDadosIntegros  WHERE [TCoSequencial] = @TCoSequencial", GxErrorMask.GX_NOMASK,prmP00Z24)
         ,new CursorDef("P00Z25", "SAVEPOINT gxupdate;DELETE FROM [TNUC029]  WHERE [TCoSequencial] = @TCoSequencial;RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_NOMASK,prmP00Z25)
         };
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Result columns are numbered from 1 and the buffers from 0. Each nullable column is read
         // as a value followed by its wasNull flag, and strings are read with a width of 50.
         switch ( cursor )
         {
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((short[]) buf[2])[0] = rslt.getShort(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((long[]) buf[4])[0] = rslt.getLong(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 50);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getString(5, 50);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((string[]) buf[9])[0] = rslt.getString(6, 50);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((string[]) buf[11])[0] = rslt.getString(7, 50);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  return;
               // The final column is read as a bool with no null flag, which matches the single
               // P00Z23_A1696TCoDadosIntegros buffer.
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 50);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 50);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 50);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getString(5, 50);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((bool[]) buf[9])[0] = rslt.getBool(6);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         // Parameter positions are 1-based and follow the declarations in cursorDefinitions.
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (short)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  return;
               case 1 :
                  stmt.SetParameter(1, (long)parms[0]);
                  return;
               case 2 :
                  // Each nullable column arrives as a flag and a value. A true flag binds SQL
                  // NULL, otherwise the string is bound. For example, parms[0] false with parms[1]
                  // "x" binds "x" to parameter 1.
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.NVarChar );
                  }
                  else
                  {
                     stmt.SetParameter(1, (string)parms[1]);
                  }
                  if ( (bool)parms[2] )
                  {
                     stmt.setNull( 2 , SqlDbType.NVarChar );
                  }
                  else
                  {
                     stmt.SetParameter(2, (string)parms[3]);
                  }
                  if ( (bool)parms[4] )
                  {
                     stmt.setNull( 3 , SqlDbType.NVarChar );
                  }
                  else
                  {
                     stmt.SetParameter(3, (string)parms[5]);
                  }
                  if ( (bool)parms[6] )
                  {
                     stmt.setNull( 4 , SqlDbType.NVarChar );
                  }
                  else
                  {
                     stmt.SetParameter(4, (string)parms[7]);
                  }
                  // The integrity flag and the sequence key are always bound directly, never as
                  // NULL.
                  stmt.SetParameter(5, (bool)parms[8]);
                  stmt.SetParameter(6, (long)parms[9]);
                  return;
               case 3 :
                  stmt.SetParameter(1, (long)parms[0]);
                  return;
         }
      }
   }

}
