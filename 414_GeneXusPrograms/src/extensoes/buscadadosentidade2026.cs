/*
 * Looks up one row of ExtensionesActivaciones by sequence number and key, and returns its
 * parameters text and whether its state is "A". The entry points copy the inputs into AV fields.
 * initialize() builds the data store provider with one-element result buffers. executePrivate()
 * then runs cursor P01BH2, defined in buscadadosentidade__default, turns the row into the outputs,
 * and ends with cleanup(). An exception raised inside the lookup is handed back as text in the
 * exception output and is not rethrown.
 */
using System;
  using System.Threading;
  using System.Data;
  using GeneXus.Application;
  using GeneXus.Data;
  using GeneXus.Data.NTier;
  using GeneXus.Data.NTier.ADO;
  using GeneXus.Procedure;
  using GeneXus.Utils;
  namespace GeneXus.Programs.extensoes
  {
     public class buscadadosentidade : GXProcedure
     {
        public buscadadosentidade( )
        {
           // With this constructor the procedure owns its own context, and IsMain set to true
           // makes cleanup() close that context's connections at the end of the run.
           context = new GxContext( ) ;
           DataStoreUtil.LoadDataStores( context);
           dsDefault = context.GetDataStore("Default");
           IsMain = true;
           context.SetDefaultTheme("Blank");
        }

        /// <summary>
        /// Used when another procedure calls this one: the caller's context and its connections are
        /// shared, and IsMain is false, so cleanup() leaves those connections open for the caller.
        /// </summary>
        public buscadadosentidade( IGxContext context )
        {
           this.context = context;
           IsMain = false;
           dsDefault = context.GetDataStore("Default");
        }

        public void release( )
        {
        }


        /// <summary>
        /// The outputs are cleared before initialize() and executePrivate() run. When no row
        /// matches, the caller therefore gets "" for the parameters, false for isActiva and "" for
        /// the exception text.
        /// </summary>
        public void execute( long aP0_ExtSeq ,
                             String aP1_ExtEntChave ,
                             out String aP2_ExtEntParametros ,
                             out bool aP3_isActiva ,
                             out String aP4_Exception )
        {
           this.AV8ExtSeq = aP0_ExtSeq;
           this.AV9ExtEntChave = aP1_ExtEntChave;
           this.AV11ExtEntParametros = "" ;
           this.AV12isActiva = false ;
           this.AV13Exception = "" ;
           initialize();
           executePrivate();
           aP2_ExtEntParametros=this.AV11ExtEntParametros;
           aP3_isActiva=this.AV12isActiva;
           aP4_Exception=this.AV13Exception;
        }

        /// <summary>
        /// Function-style entry point: the exception text becomes the return value, and the
        /// parameters and active flag still come back as out arguments.
        /// </summary>
        public String executeUdp( long aP0_ExtSeq ,
                                  String aP1_ExtEntChave ,
                                  out String aP2_ExtEntParametros ,
                                  out bool aP3_isActiva )
        {
           execute(aP0_ExtSeq, aP1_ExtEntChave, out aP2_ExtEntParametros, out aP3_isActiva, out aP4_Exception);
           return AV13Exception ;
        }

        /// <summary>
        /// Queues the lookup on a thread-pool thread with a separately built instance, which gets
        /// its own context seeded from this one through SetSubmitInitialConfig. The call returns
        /// without waiting for that run.
        /// </summary>
        public void executeSubmit( long aP0_ExtSeq ,
                                   String aP1_ExtEntChave ,
                                   out String aP2_ExtEntParametros ,
                                   out bool aP3_isActiva ,
                                   out String aP4_Exception )
        {
           buscadadosentidade objbuscadadosentidade;
           objbuscadadosentidade = new buscadadosentidade();
           objbuscadadosentidade.AV8ExtSeq = aP0_ExtSeq;
           objbuscadadosentidade.AV9ExtEntChave = aP1_ExtEntChave;
           objbuscadadosentidade.AV11ExtEntParametros = "" ;
           objbuscadadosentidade.AV12isActiva = false ;
           objbuscadadosentidade.AV13Exception = "" ;
           objbuscadadosentidade.context.SetSubmitInitialConfig(context);
           objbuscadadosentidade.initialize();
           ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objbuscadadosentidade);
           aP2_ExtEntParametros=this.AV11ExtEntParametros;
           aP3_isActiva=this.AV12isActiva;
           aP4_Exception=this.AV13Exception;
        }

        /// <summary>
        /// Runs on the pool thread. executePrivate already catches failures of the lookup itself,
        /// so only exceptions raised outside that try, for example in cleanup(), reach this
        /// handler; they are written to the event log and thrown again.
        /// </summary>
        private void executePrivateCatch( Object stateInfo )
        {
           try
           {
              ((buscadadosentidade)stateInfo).executePrivate();
           }
           catch ( Exception e )
           {
              GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
              throw e;
           }
        }

        void executePrivate( )
        {
           // Resetting every result here means a run never carries values over from an earlier
           // call on the same instance.
           AV13Exception = "";
           AV11ExtEntParametros = "";
           AV10ExtEntEstado = "";
           AV12isActiva = false;
           try
           {
              /* Using cursor P01BH2 */
              pr_default.execute(0, new Object[] {AV8ExtSeq, AV9ExtEntChave});
              // A status of 101 means the cursor has no current row. Both the TOP 1 in the SQL and
              // the break below limit the loop to at most one row.
              while ( (pr_default.getStatus(0) != 101) )
              {
                 A2050ExtEntChave = P01BH2_A2050ExtEntChave[0];
                 A2026ExtSeq = P01BH2_A2026ExtSeq[0];
                 A2051ExtEntEstado = P01BH2_A2051ExtEntEstado[0];
                 A2052ExtEntParametros = P01BH2_A2052ExtEntParametros[0];
                 n2052ExtEntParametros = P01BH2_n2052ExtEntParametros[0];
                 AV10ExtEntEstado = A2051ExtEntEstado;
                 AV11ExtEntParametros = A2052ExtEntParametros;
                 /* Exit For each command. Update data (if necessary), close cursors & exit. */
                 if (true) break;
              }
              // The cursor is closed before the state is evaluated, on both the row and the no-row
              // paths.
              pr_default.close(0);
              // Worked cases: a stored state of "A" gives isActiva true. Any other state, or ""
              // when no row matched the sequence and key, gives false.
              if ( StringUtil.StrCmp(AV10ExtEntEstado, "A") == 0 )
              {
                 AV12isActiva = true;
              }
              else
              {
                 AV12isActiva = false;
              }
           }
           catch ( Exception e )
           {
              // The full exception text is returned, and the parameters are blanked so that a
              // partly read value is not passed back along with the error.
              AV13Exception = e.ToString();
              AV11ExtEntParametros = "";
           }
           // Reached on success and after a caught failure alike, because the catch block does not
           // rethrow.
           cleanup();
        }

        public override void cleanup( )
        {
            // Connections are closed only when this instance created its own context; a shared
            // context stays open for the caller.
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
        /// Called after the inputs are set and before executePrivate. The one-element arrays are
        /// the buffers the provider writes each fetched row into, and their order in the Object[]
        /// handed to DataStoreProvider must match buf[0] to buf[4] in getResults.
        /// </summary>
        public override void initialize( )
        {
           AV10ExtEntEstado = "";
           scmdbuf = "";
           P01BH2_A2050ExtEntChave = new String[] {""} ;
           P01BH2_A2026ExtSeq = new long[1] ;
           P01BH2_A2051ExtEntEstado = new String[] {""} ;
           P01BH2_A2052ExtEntParametros = new String[] {""} ;
           P01BH2_n2052ExtEntParametros = new bool[] {false} ;
           A2050ExtEntChave = "";
           A2051ExtEntEstado = "";
           A2052ExtEntParametros = "";
           pr_default = new DataStoreProvider(context, new buscadadosentidade__default(),
              new Object[][] {
                  new Object[] {
                  P01BH2_A2050ExtEntChave, P01BH2_A2026ExtSeq, P01BH2_A2051ExtEntEstado, P01BH2_A2052ExtEntParametros, P01BH2_n2052ExtEntParametros
                  }
               }
            );
            context.Gx_err = 0;
        }

        private long AV8ExtSeq ;
        private long A2026ExtSeq ;
        private String AV10ExtEntEstado ;
        private String scmdbuf ;
        private String A2051ExtEntEstado ;
        private bool AV12isActiva ;
        private bool n2052ExtEntParametros ;
        private String AV13Exception ;
        private String AV11ExtEntParametros ;
        private String A2052ExtEntParametros ;
        private String AV9ExtEntChave ;
        private String A2050ExtEntChave ;
        private IGxDataStore dsDefault ;
        private IDataStoreProvider pr_default ;
        private String[] P01BH2_A2050ExtEntChave ;
        private long[] P01BH2_A2026ExtSeq ;
        private String[] P01BH2_A2051ExtEntEstado ;
        private String[] P01BH2_A2052ExtEntParametros ;
        private bool[] P01BH2_n2052ExtEntParametros ;
        private String aP2_ExtEntParametros ;
        private bool aP3_isActiva ;
        private String aP4_Exception ;
     }

     /// <summary>
     /// Describes cursor 0 of buscadadosentidade: its SQL, how its two parameters are bound, and
     /// how a result row is copied into the procedure's buffers.
     /// </summary>
     public class buscadadosentidade__default : DataStoreHelperBase, IDataStoreHelper
     {
        public ICursor[] getCursors( )
        {
           cursorDefinitions();
           return new Cursor[] {
                new ForEachCursor(def[0])
           };
        }

        /// <summary>
        /// Static, so the cursor definition is built once, by the first getCursors call, and then
        /// shared by every instance.
        /// </summary>
        private static CursorDef[] def;
        private void cursorDefinitions( )
        {
           if ( def == null )
           {
              Object[] prmP01BH2 ;
              // The parameter list declares the sequence as Decimal with precision 10 and scale 0,
              // and the key as VarChar of up to 200 characters.
              prmP01BH2 = new Object[] {
              new Object[] {"@AV8ExtSeq",SqlDbType.Decimal,10,0} ,
              new Object[] {"@AV9ExtEntChave",SqlDbType.VarChar,200,0}
              } ;
              // WITH (NOLOCK) reads the table without taking shared locks, so the row returned may
              // reflect changes that are not yet committed. TOP 1 with the ORDER BY yields at most
              // one row for the given sequence and key.
              def = new CursorDef[] {
                  new CursorDef("P01BH2", "SELECT TOP 1 [ExtEntChave], [ExtSeq], [ExtEntEstado], [ExtEntParametros] FROM [ExtensionesActivaciones] WITH (NOLOCK) WHERE [ExtSeq] = @AV8ExtSeq and [ExtEntChave] = @AV9ExtEntChave ORDER BY [ExtSeq], [ExtEntChave] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01BH2, 1,GxCacheFrequency.OFF ,false,true )
              };
           }
        }

        public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
        {
           switch ( cursor )
           {
              // Columns are copied in SELECT order. ExtEntEstado is read as a fixed-length string
              // of 1 character. wasNull(4) sets the flag buffer to true when ExtEntParametros is
              // NULL.
              case 0 :
                 ((String[]) buf[0])[0] = rslt.getVarchar(1);
                 ((long[]) buf[1])[0] = rslt.getLong(2);
                 ((String[]) buf[2])[0] = rslt.getString(3, 1);
                 ((String[]) buf[3])[0] = rslt.getLongVarchar(4);
                 ((bool[]) buf[4])[0] = rslt.wasNull(4);
                 return;
           }
        }

        public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
        {
           switch ( cursor )
           {
              case 0 :
                 // Values are bound by position and in the same order as the Object[] passed to
                 // pr_default.execute in executePrivate: the sequence first, then the key.
                 stmt.SetParameter(1, (long)parms[0]);
                 stmt.SetParameter(2, (String)parms[1]);
                 return;
           }
        }

     }

  }
