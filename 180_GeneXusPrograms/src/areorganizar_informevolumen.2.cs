/*
 * Walks table TNUC029 one month at a time, newest month first. For rows whose TCoSal column is
 * blank, it replaces TCoOrigem, TCoTipo and TCoCantidad with outputs of pnuc397.gxep_sencrypt,
 * stores the key used in TCoSal and sets TCoDadosIntegros. executePrivate runs only when pnuc308
 * reports true, takes its starting month from pnuc140, and calls S111 for each month, committing
 * after each one. S111 reads a month's rows with cursor 0 into AV13SDTNUC029, changes them in
 * memory, then re-reads each row by TCoSequencial under an update lock (cursor 1) and writes it
 * back with cursor 2. The areorganizar_informevolumen__default class defines those cursors and
 * fills the single-element buffers that initialize hands to pr_default, so the buffer order in
 * both places must match.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
    /// <summary>
    /// All working state is held in instance fields shared by executePrivate and the S routines, so
    /// an instance carries the values of its last run.
    /// </summary>
    public class areorganizar_informevolumen : GXProcedure
    {
        /// <summary>
        /// Console entry point: any exception escaping construction or execution is written to the
        /// event log and the console, and the process returns 1 instead of the runtime exit code.
        /// </summary>
        public static int Main(string[] args)
        {
            try
            {
                Config.ParseArgs(ref args);
                return new areorganizar_informevolumen().executeCmdLine(args);
            }
            catch ( Exception ex )
            {
                GXUtil.SaveToEventLog( "Upgrades for Versão 1.57.0.0 -", ex);
                Console.WriteLine(ex.ToString()); return 1;
                
            }
        }

        /// <summary>
        /// The arguments are not read here; Config.ParseArgs in Main has already consumed them, and
        /// the result is whatever GX.GXRuntime.ExitCode holds after the run.
        /// </summary>
        public int executeCmdLine( string[] args)
        {
            execute();
            return GX.GXRuntime.ExitCode ;	
        }

        /// <summary>
        /// Standalone constructor: builds its own context and data stores, and sets IsMain so that
        /// cleanup closes the connections it opened.
        /// </summary>
        public areorganizar_informevolumen( )
        {
            context = new GxContext( );
            Data.NTier.DataStoreUtil.LoadDataStores( context);
            dsDefault = context.GetDataStore("Default");
            IsMain = true;
            context.SetDefaultTheme("Blank");
        }

        /// <summary>
        /// Constructor for calls from another procedure: it reuses the caller's context and leaves
        /// IsMain false, so cleanup does not close the caller's connections.
        /// </summary>
        public areorganizar_informevolumen( IGxContext context )
        {
            this.context = context;
            IsMain = false;
            dsDefault = context.GetDataStore("Default");
        }

        public void release( )
        {
        }

        public void execute( )
        {
            initialize();
            executePrivate();
        }

        /// <summary>
        /// Runs a fresh instance on a thread-pool thread. That instance gets its own context,
        /// seeded from this one's submit configuration, and is initialized before queueing because
        /// executePrivateCatch calls executePrivate directly, skipping initialize.
        /// </summary>
        public void executeSubmit( )
        {
            areorganizar_informevolumen objareorganizar_informevolumen;
            objareorganizar_informevolumen = new areorganizar_informevolumen();
            objareorganizar_informevolumen.context.SetSubmitInitialConfig(context);
            objareorganizar_informevolumen.initialize();
            System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objareorganizar_informevolumen);
         }

        /// <summary>
        /// Exceptions on the pool thread would otherwise be lost, so they are logged to the event
        /// log and the console.
        /// </summary>
        void executePrivateCatch( object stateInfo )
        {
            try
            {
                ((areorganizar_informevolumen)stateInfo).executePrivate();
            }
            catch ( Exception ex )
            {
                GXUtil.SaveToEventLog( "Upgrades for Versão 1.57.0.0 -", ex);
                Console.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// S121 prints the banner, the main work is guarded by a try, and S131 plus cleanup run
        /// afterwards whether the work succeeded, failed or was skipped.
        /// </summary>
        void executePrivate( )
        {
            /* Execute user subroutine: 'LABELS' */
            S121 ();
            if (returnInSub) 
            {
               this.cleanup();
               if (true) return;
            }
            try
            {
               AV13SDTNUC029.Clear();
               GXt_boolean1 = AV22isNuvem;
               new pnuc308(context ).execute( out  GXt_boolean1) ;
               AV22isNuvem = GXt_boolean1;
               if ( AV22isNuvem )
               {
                  // Example: if pnuc140 yields 15 March of a year, ResetTime drops the time,
                  // AddMth moves it to 15 February, and YMDToD makes the first month processed 1
                  // February of that year.
                  GXt_dtime2 = DateTimeUtil.ResetTime( AV9DataInicialAux ) ;
                  new pnuc140(context ).execute( out  GXt_dtime2) ;
                  AV9DataInicialAux = DateTimeUtil.ResetTime( GXt_dtime2 ) ;
                  AV9DataInicialAux = DateTimeUtil.AddMth( AV9DataInicialAux, -1);
                  AV8DataInicial = context.localUtil.YMDToD( DateTimeUtil.Year( AV9DataInicialAux), DateTimeUtil.Month( AV9DataInicialAux), 1);
                  // The loop condition is strict, so the month built here is the first one not
                  // processed; months are visited from the start month backwards until they reach
                  // it.
                  AV10DataFinal = context.localUtil.YMDToD( 2010, 10, 1);
                  while ( AV8DataInicial > AV10DataFinal )
                  {
                     AV11Ano = (short)(DateTimeUtil.Year( AV8DataInicial));
                     AV12Mes = (short)(DateTimeUtil.Month( AV8DataInicial));
                     context.StatusMessage( StringUtil.Trim( StringUtil.Str( (decimal)(AV11Ano), 4, 0)) + " - " + gxdomainmonth.getDescription(context,AV12Mes));
                     /* Execute user subroutine: 'UPDATEDATA' */
                     S111 ();
                     if (returnInSub) 
                     {
                        this.cleanup();
                        if (true) return;
                     }
                     // Committing after each month keeps finished months stored even if a later
                     // month throws.
                     context.CommitDataStores("reorganizar_informevolumen",pr_default);
                     AV8DataInicial = DateTimeUtil.AddMth( AV8DataInicial, -1);
                  }
               }
               else
               {
                  context.StatusMessage( "Proceso disponible sólo para la nube de Nortavia...");
               }
            }
            catch ( Exception e )
            {
               AV19auxErrorDsc = e.ToString() ;
               context.StatusMessage( "Falha na reorganização dos dados: " + AV19auxErrorDsc);
            }
            /* Execute user subroutine: 'DISABLEFORMAT' */
            S131 ();
            if (returnInSub) 
            {
               this.cleanup();
               if (true) return;
            }
            this.cleanup();
         }

      /// <summary>
      /// Works in three passes for the month in AV11Ano and AV12Mes: read every matching row into
      /// the collection, rewrite blank-salt items in memory, then update each row by its key.
      /// </summary>
      protected void S111( )
      {
         /* 'UPDATEDATA' Routine */
         AV13SDTNUC029.Clear();
         /* Using cursor P00Z22 */
         pr_default.execute(0, new Object[] {AV11Ano, AV12Mes});
         // Status 101 from the provider marks the end of the cursor's rows; readNext refills the
         // P00Z22 buffers in place.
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
            AV14Item = new SdtSDTNUC029_Item(context);
            AV14Item.gxTpr_Tcosequencial = A1390TCoSequencial;
            AV14Item.gxTpr_Tcoorigem = A1395TCoOrigem;
            AV14Item.gxTpr_Tcotipo = A1396TCoTipo;
            AV14Item.gxTpr_Tcocantidad = A1397TCoCantidad;
            AV14Item.gxTpr_Tcosal = A1695TCoSal;
            // A new item object is created per row, so each collection entry holds its own copy of
            // the row's values.
            AV13SDTNUC029.Add(AV14Item, 0);
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // The collection is indexed from 1 through Count.
         AV26GXV1 = 1;
         while ( AV26GXV1 <= AV13SDTNUC029.Count )
         {
            AV14Item = ((SdtSDTNUC029_Item)AV13SDTNUC029.Item(AV26GXV1));
            // Only items whose TCoSal is empty after RTrim are rewritten; items that already have
            // a value keep what was read.
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV14Item.gxTpr_Tcosal), "") == 0 )
            {
               // The key is fetched again for each blank-salt item and is both passed to
               // gxep_sencrypt and stored as the item's TCoSal.
               AV18TCoSal = Crypto.GetEncryptionKey( );
               // Each input value is trimmed before being passed; the outputs go into separate
               // variables and are copied to the item only after all three calls finish.
               new pnuc397(context ).gxep_sencrypt(  AV18TCoSal,  StringUtil.Trim( AV14Item.gxTpr_Tcoorigem), out  AV15TCoOrigem) ;
               new pnuc397(context ).gxep_sencrypt(  AV18TCoSal,  StringUtil.Trim( AV14Item.gxTpr_Tcotipo), out  AV16TCoTipo) ;
               new pnuc397(context ).gxep_sencrypt(  AV18TCoSal,  StringUtil.Trim( AV14Item.gxTpr_Tcocantidad), out  AV17TCoCantidad) ;
               AV14Item.gxTpr_Tcoorigem = AV15TCoOrigem;
               AV14Item.gxTpr_Tcotipo = AV16TCoTipo;
               AV14Item.gxTpr_Tcocantidad = AV17TCoCantidad;
               AV14Item.gxTpr_Tcosal = AV18TCoSal;
            }
            AV26GXV1 = (int)(AV26GXV1+1);
         }
         AV27GXV2 = 1;
         // Every collected item is written back, including those whose values were left unchanged.
         while ( AV27GXV2 <= AV13SDTNUC029.Count )
         {
            AV14Item = ((SdtSDTNUC029_Item)AV13SDTNUC029.Item(AV27GXV2));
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
               // The values just read are overwritten with the item's values; clearing the null
               // flags makes the update write these strings instead of NULL.
               A1395TCoOrigem = AV14Item.gxTpr_Tcoorigem;
               n1395TCoOrigem = false;
               A1396TCoTipo = AV14Item.gxTpr_Tcotipo;
               n1396TCoTipo = false;
               A1397TCoCantidad = AV14Item.gxTpr_Tcocantidad;
               n1397TCoCantidad = false;
               A1695TCoSal = AV14Item.gxTpr_Tcosal;
               n1695TCoSal = false;
               // TCoDadosIntegros is set to true for every row written, whether or not its fields
               // were changed above.
               A1696TCoDadosIntegros = true;
               /* Using cursor P00Z25 */
               pr_default.execute(2, new Object[] {n1395TCoOrigem, A1395TCoOrigem, n1396TCoTipo, A1396TCoTipo, n1397TCoCantidad, A1397TCoCantidad, n1695TCoSal, A1695TCoSal, A1696TCoDadosIntegros, A1390TCoSequencial});
               pr_default.close(2);
               // Marks TNUC029 as changed for the smart cache after each row's update.
               dsDefault.SmartCacheProvider.SetUpdated("TNUC029") ;
               // Only the first row returned for the key is updated; the loop then exits and
               // cursor 1 is closed below.
               if (true) break;
            }
            pr_default.close(1);
            AV27GXV2 = (int)(AV27GXV2+1);
         }
         // Emptied so the next month starts with no items left over.
         AV13SDTNUC029.Clear();
      }

      /// <summary>
      /// Prints the banner in yellow on blue and then switches to green on black; if setting the
      /// console colors throws, the same three lines are printed without colors.
      /// </summary>
      protected void S121( )
      {
         /* 'LABELS' Routine */
         try
         {
            Console.BackgroundColor = ConsoleColor.Blue ;
            Console.ForegroundColor = ConsoleColor.Yellow ;
            context.StatusMessage( "");
            context.StatusMessage( "Reorganizar Dados: "+"Informe Volumen");
            context.StatusMessage( "");
            Console.BackgroundColor = ConsoleColor.Black ;
            Console.ForegroundColor = ConsoleColor.Green ;
         }
         catch ( Exception )
         {
            context.StatusMessage( "");
            context.StatusMessage( "Reorganizar Dados: "+"Informe Volumen");
            context.StatusMessage( "");
         }
      }

      /// <summary>
      /// Restores the console's default colors, ignoring any exception from doing so.
      /// </summary>
      protected void S131( )
      {
         /* 'DISABLEFORMAT' Routine */
         try
         {
            Console.ResetColor() ;
         }
         catch ( Exception )
         {
         }
      }

      /// <summary>
      /// Closes database connections only when this instance created its own context, then ends
      /// through exitApplication.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Must run before executePrivate: it creates the collection, the buffer arrays and
      /// pr_default, which the S routines all depend on.
      /// </summary>
      public override void initialize( )
      {
         AV13SDTNUC029 = new GXBaseCollection<SdtSDTNUC029_Item>( context, "Item", "");
         AV9DataInicialAux = (DateTime)(DateTime.MinValue);
         GXt_dtime2 = (DateTime)(DateTime.MinValue);
         AV8DataInicial = DateTime.MinValue;
         AV10DataFinal = DateTime.MinValue;
         AV19auxErrorDsc = "";
         scmdbuf = "";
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
         // Each inner array lists the buffers for one cursor in the order getResults writes them,
         // so buf[n] there is the element at position n here. Cursor 0's buffers come first, then
         // cursor 1's; the update cursor returns no columns.
         pr_default = new DataStoreProvider(context, new areorganizar_informevolumen__default(),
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
         /* Execute Start event if defined. */
         context.Gx_err = 0;
      }

      private short AV11Ano ;
      private short AV12Mes ;
      private short A1392TCoMes ;
      private short A1391TCoAno ;
      /// <summary>
      /// Loop positions for the two passes in S111, counted from 1.
      /// </summary>
      private int AV26GXV1 ;
      private int AV27GXV2 ;
      /// <summary>
      /// Primary-key value used to re-read and update one row.
      /// </summary>
      private long A1390TCoSequencial ;
      private string scmdbuf ;
      private DateTime GXt_dtime2 ;
      private DateTime AV9DataInicialAux ;
      private DateTime AV8DataInicial ;
      private DateTime AV10DataFinal ;
      private bool returnInSub ;
      private bool AV22isNuvem ;
      private bool GXt_boolean1 ;
      /// <summary>
      /// Null indicators paired with the column values; they are filled from wasNull when reading
      /// and passed before each value when updating.
      /// </summary>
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
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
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
      private GXBaseCollection<SdtSDTNUC029_Item> AV13SDTNUC029 ;
      private SdtSDTNUC029_Item AV14Item ;
   }

   /// <summary>
   /// Supplies pr_default with the SQL, parameter definitions and result mapping for the three
   /// cursors used in S111.
   /// </summary>
   public class areorganizar_informevolumen__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // Rebuilds the static definitions on every call before wrapping them in cursors.
         cursorDefinitions();
         // Array position is the cursor number used in pr_default.execute: 0 reads a month, 1
         // reads one row by key, and 2 updates it.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
       };
    }

    /// <summary>
    /// Static, so every instance shares the definitions last assigned by cursorDefinitions.
    /// </summary>
    private static CursorDef[] def;

    private void cursorDefinitions( )
    {
       Object[] prmP00Z22;
       prmP00Z22 = new Object[] {
       new ParDef("Ano",GXType.Int16,4,0) ,
       new ParDef("Mes",GXType.Int16,2,0)
       };
       Object[] prmP00Z23;
       prmP00Z23 = new Object[] {
       new ParDef("TCoSequencial",GXType.Int64,20,0)
       };
       // The VarChar sizes bound the values written back: 60, 40, 115 and 20 characters for
       // origin, type, quantity and salt, so longer encrypted outputs would not fit.
       Object[] prmP00Z25;
       prmP00Z25 = new Object[] {
       new ParDef("TCoOrigem",GXType.VarChar,60,0) ,
       new ParDef("TCoTipo",GXType.VarChar,40,0) ,
       new ParDef("TCoCantidad",GXType.VarChar,115,0) ,
       new ParDef("TCoSal",GXType.VarChar,20,0) ,
       new ParDef("TCoDadosIntegros",GXType.Boolean,4,0) ,
       new ParDef("TCoSequencial",GXType.Int64,20,0)
       };
       // P00Z22 reads the month with NOLOCK, ordered by TCoSequencial within the month; P00Z23
       // reads one key with UPDLOCK; and P00Z25 updates the four text columns and the flag for one
       // key.
       def= new CursorDef[] {
           new CursorDef("P00Z22", "SELECT [TCoMes], [TCoAno], [TCoSequencial], [TCoOrigem], [TCoTipo], [TCoCantidad], [TCoSal] FROM [TNUC029] WITH (NOLOCK) WHERE [TCoAno] = @Ano and [TCoMes] = @Mes ORDER BY [TCoMes], [TCoAno], [TCoSequencial] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00Z22,100, GxCacheFrequency.OFF ,false,false )
          ,new CursorDef("P00Z23", "SELECT [TCoSequencial], [TCoOrigem], [TCoTipo], [TCoCantidad], [TCoSal], [TCoDadosIntegros] FROM [TNUC029] WITH (UPDLOCK) WHERE [TCoSequencial] = @TCoSequencial ORDER BY [TCoSequencial]  OPTION (OPTIMIZE FOR (@TCoSequencial=10.0))",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00Z23,100, GxCacheFrequency.OFF ,false,false )
          ,new CursorDef("P00Z25", "UPDATE [TNUC029] SET [TCoOrigem]=@TCoOrigem, [TCoTipo]=@TCoTipo, [TCoCantidad]=@TCoCantidad, [TCoSal]=@TCoSal, [TCoDadosIntegros]=@TCoDadosIntegros  WHERE [TCoSequencial] = @TCoSequencial", GxErrorMask.GX_NOMASK,prmP00Z25)
       };
    }

    /// <summary>
    /// Copies the current row into the buffers registered in initialize. Column ordinals start at
    /// 1, and each wasNull call reports on the get made just before it.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Cursor 0 stores seven columns; TCoSequencial at ordinal 3 has no null flag, so
             // nothing records whether it was NULL.
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((bool[]) buf[1])[0] = rslt.wasNull();
                ((short[]) buf[2])[0] = rslt.getShort(2);
                ((bool[]) buf[3])[0] = rslt.wasNull();
                ((long[]) buf[4])[0] = rslt.getLong(3);
                ((string[]) buf[5])[0] = rslt.getVarchar(4);
                ((bool[]) buf[6])[0] = rslt.wasNull();
                ((string[]) buf[7])[0] = rslt.getVarchar(5);
                ((bool[]) buf[8])[0] = rslt.wasNull();
                ((string[]) buf[9])[0] = rslt.getVarchar(6);
                ((bool[]) buf[10])[0] = rslt.wasNull();
                ((string[]) buf[11])[0] = rslt.getVarchar(7);
                ((bool[]) buf[12])[0] = rslt.wasNull();
                break;
             // Cursor 1 stores six columns; neither the key nor the TCoDadosIntegros boolean
             // records a null flag.
             case 1 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                ((bool[]) buf[2])[0] = rslt.wasNull();
                ((string[]) buf[3])[0] = rslt.getVarchar(3);
                ((bool[]) buf[4])[0] = rslt.wasNull();
                ((string[]) buf[5])[0] = rslt.getVarchar(4);
                ((bool[]) buf[6])[0] = rslt.wasNull();
                ((string[]) buf[7])[0] = rslt.getVarchar(5);
                ((bool[]) buf[8])[0] = rslt.wasNull();
                ((bool[]) buf[9])[0] = rslt.getBool(6);
                break;
       }
    }

 }

}
