/*
 * Runs pnuc329 for a set of companies over a signature-date window and logs any non-empty message
 * it returns through plog001. When the starting company code is 0, the codes are first read from
 * TNUC007 in code order into a list, a log entry with the count is written, and each listed code
 * is processed; otherwise codes run one by one from the start code to the end code. execute stores
 * the four arguments in fields, and initialize must run before ExecutePrivate, because it builds
 * the collection, cursor buffer and data store provider that ExecutePrivate uses. The log routine
 * S111 reads the shared fields AV8ErrorDsc, AV9ErrorCode and AV20TipoLog set just before each
 * call, and every path ends in cleanup.
 */
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Programs;
using GeneXus.Http.Server;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public class acargacfetotmntgrid : GXProcedure {
      /// <summary>
      /// Standalone constructor: it creates its own context and loads the data stores, and IsMain =
      /// true makes cleanup close the connections this instance opened.
      /// </summary>
      public acargacfetotmntgrid( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores(context);
         dsDashboards = this.context.GetDataStore("Dashboards");
         dsLogs = this.context.GetDataStore("Logs");
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Used when another program calls this one: it shares the caller's context, and IsMain =
      /// false leaves closing the connections to the caller.
      /// </summary>
      public acargacfetotmntgrid( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      public static int Main( string[] args )
      {
         return new acargacfetotmntgrid().MainImpl( args);
      }

      public int executeCmdLine( string[] args)
      {
         return ExecuteCmdLine(args);
      }

      /// <summary>
      /// Reads up to four positional arguments, and a missing one defaults to 0 or
      /// DateTime.MinValue, so a run with no arguments takes the all-companies path. Numbers are
      /// parsed with '.' as decimal separator and then cast to long, so "12.9" becomes 12.
      /// </summary>
      protected override int ExecuteCmdLine( string[] args )
      {
         long aP0_EmpCodigoInicial;
         long aP1_EmpCodigoFinal;
         DateTime aP2_CFEDatAssinaturaInicial;
         DateTime aP3_CFEDatAssinaturaFinal;
         if ( 0 < args.Length )
         {
            aP0_EmpCodigoInicial = (long)(NumberUtil.Val( args[0], "."));
         }
         else
         {
            aP0_EmpCodigoInicial = 0;
         }
         if ( 1 < args.Length )
         {
            aP1_EmpCodigoFinal = (long)(NumberUtil.Val( args[1], "."));
         }
         else
         {
            aP1_EmpCodigoFinal = 0;
         }
         if ( 2 < args.Length )
         {
            aP2_CFEDatAssinaturaInicial = context.localUtil.CToD( args[2], 2);
         }
         else
         {
            aP2_CFEDatAssinaturaInicial = DateTime.MinValue;
         }
         if ( 3 < args.Length )
         {
            aP3_CFEDatAssinaturaFinal = context.localUtil.CToD( args[3], 2);
         }
         else
         {
            aP3_CFEDatAssinaturaFinal = DateTime.MinValue;
         }
         execute(aP0_EmpCodigoInicial, aP1_EmpCodigoFinal, aP2_CFEDatAssinaturaInicial, aP3_CFEDatAssinaturaFinal);
         return GX.GXRuntime.ExitCode;
      }

      /// <summary>
      /// Synchronous entry: it copies the range and dates into fields, then initialize has to come
      /// before ExecutePrivate because ExecutePrivate reads the cursor and collection that
      /// initialize creates.
      /// </summary>
      public void execute( long aP0_EmpCodigoInicial ,
                           long aP1_EmpCodigoFinal ,
                           DateTime aP2_CFEDatAssinaturaInicial ,
                           DateTime aP3_CFEDatAssinaturaFinal )
      {
         this.AV22EmpCodigoInicial = aP0_EmpCodigoInicial;
         this.AV23EmpCodigoFinal = aP1_EmpCodigoFinal;
         this.AV13CFEDatAssinaturaInicial = aP2_CFEDatAssinaturaInicial;
         this.AV14CFEDatAssinaturaFinal = aP3_CFEDatAssinaturaFinal;
         initialize();
         ExecutePrivate();
      }

      /// <summary>
      /// Stores the same four fields but hands the run to SubmitImpl instead of calling initialize
      /// and ExecutePrivate itself.
      /// </summary>
      public void executeSubmit( long aP0_EmpCodigoInicial ,
                                 long aP1_EmpCodigoFinal ,
                                 DateTime aP2_CFEDatAssinaturaInicial ,
                                 DateTime aP3_CFEDatAssinaturaFinal )
      {
         this.AV22EmpCodigoInicial = aP0_EmpCodigoInicial;
         this.AV23EmpCodigoFinal = aP1_EmpCodigoFinal;
         this.AV13CFEDatAssinaturaInicial = aP2_CFEDatAssinaturaInicial;
         this.AV14CFEDatAssinaturaFinal = aP3_CFEDatAssinaturaFinal;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         try
         {
            // A starting code of 0 selects every company found in TNUC007, and AV23EmpCodigoFinal
            // is then ignored.
            if ( 0 == AV22EmpCodigoInicial )
            {
               AV18EmpCodigoLista.Clear();
               /* Using cursor P00UI2 */
               pr_default.execute(0);
               // Each fetch writes the current row's EmpCodigo into P00UI2_A1EmpCodigo[0] through
               // getResults, and the loop stops when the cursor status is 101.
               while ( (pr_default.getStatus(0) != 101) )
               {
                  A1EmpCodigo = P00UI2_A1EmpCodigo[0];
                  AV18EmpCodigoLista.Add(A1EmpCodigo, 0);
                  pr_default.readNext(0);
               }
               pr_default.close(0);
               // Start-of-run entry with error code 100 and log type 3; with 12 companies the text
               // becomes "Carga CFETotMntGrid - Serán procesadas 12 empresas". AV9ErrorCode is not
               // reset afterwards, so later entries in this branch also carry 100.
               AV9ErrorCode = 100;
               AV8ErrorDsc = "Carga CFETotMntGrid - Serán procesadas %1 empresas";
               AV8ErrorDsc = StringUtil.Format( AV8ErrorDsc, StringUtil.LTrimStr( (decimal)(AV18EmpCodigoLista.Count), 9, 0), "", "", "", "", "", "", "", "");
               AV20TipoLog = 3;
               /* Execute user subroutine: 'GRAVALOG' */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  return  ;
               }
               // The loop walks positions 1 through Count, which are the positions GetNumeric is
               // called with.
               AV26GXV1 = 1;
               while ( AV26GXV1 <= AV18EmpCodigoLista.Count )
               {
                  AV19AuxEmpCodigo = AV18EmpCodigoLista.GetNumeric(AV26GXV1);
                  GXt_char1 = AV8ErrorDsc;
                  // pnuc329 returns its message in GXt_char1. An empty or all-blank result means
                  // nothing is logged; any other text is logged with log type 1, because S111
                  // reset the type to 0 after the start entry.
                  new pnuc329(context ).execute(  AV19AuxEmpCodigo,  AV13CFEDatAssinaturaInicial,  AV14CFEDatAssinaturaFinal, out  GXt_char1) ;
                  AV8ErrorDsc = GXt_char1;
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8ErrorDsc)) )
                  {
                     /* Execute user subroutine: 'GRAVALOG' */
                     S111 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        return  ;
                     }
                  }
                  AV26GXV1 = (int)(AV26GXV1+1);
               }
            }
            else
            {
               // An end code of 0 means a single company: start 5 with end 0 processes only 5,
               // start 5 with end 8 processes 5, 6, 7 and 8, and a nonzero end below the start
               // processes none.
               if ( 0 == AV23EmpCodigoFinal )
               {
                  AV24AuxEmpCodigoFinal = AV22EmpCodigoInicial;
               }
               else
               {
                  AV24AuxEmpCodigoFinal = AV23EmpCodigoFinal;
               }
               AV19AuxEmpCodigo = AV22EmpCodigoInicial;
               // Each number in the range is passed to pnuc329 whether or not it exists in
               // TNUC007.
               while ( AV24AuxEmpCodigoFinal >= AV19AuxEmpCodigo )
               {
                  GXt_char1 = AV8ErrorDsc;
                  new pnuc329(context ).execute(  AV19AuxEmpCodigo,  AV13CFEDatAssinaturaInicial,  AV14CFEDatAssinaturaFinal, out  GXt_char1) ;
                  AV8ErrorDsc = GXt_char1;
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8ErrorDsc)) )
                  {
                     // In this branch a message is also added to GX_msglist before it is logged.
                     GX_msglist.addItem(AV8ErrorDsc);
                     /* Execute user subroutine: 'GRAVALOG' */
                     S111 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        return  ;
                     }
                  }
                  AV19AuxEmpCodigo = (long)(AV19AuxEmpCodigo+1);
               }
            }
         }
         catch ( Exception ex )
         {
            // An exception stops the remaining companies. Its full text is logged, and control
            // then falls through to the cleanup below.
            AV8ErrorDsc = ex.ToString();
            /* Execute user subroutine: 'GRAVALOG' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return  ;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Writes one log entry from the shared fields. A log type of 0 becomes 1, and the type goes
      /// back to 0 afterwards, so another type applies only when the caller sets it just before the
      /// call, as the start-of-run entry does with 3. returnInSub is cleared first.
      /// </summary>
      protected void S111( )
      {
         /* 'GRAVALOG' Routine */
         returnInSub = false;
         if ( 0 == AV20TipoLog )
         {
            AV20TipoLog = 1;
         }
         new plog001(context ).execute(  AV12EmpCodigo,  "",  0,  0,  "",  0,  0,  13,  AV9ErrorCode,  AV8ErrorDsc,  AV27Pgmname,  AV20TipoLog) ;
         AV20TipoLog = 0;
      }

      /// <summary>
      /// Closes the cursors, closes the connections only when this instance owns the context, then
      /// calls ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         this.CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// The P00UI2_A1EmpCodigo array is handed to the provider as the result buffer for cursor 0,
      /// so the field and the buffer have to remain the same array object.
      /// </summary>
      public override void initialize( )
      {
         AV18EmpCodigoLista = new GxSimpleCollection<long>();
         P00UI2_A1EmpCodigo = new long[1] ;
         AV8ErrorDsc = "";
         GXt_char1 = "";
         AV27Pgmname = "";
         pr_default = new DataStoreProvider(context, new acargacfetotmntgrid__default(),
            new Object[][] {
                new Object[] {
               P00UI2_A1EmpCodigo
               }
            }
         );
         /* GeneXus formulas. */
         AV27Pgmname = "ACargaCFETotMntGrid";
      }

      private short AV9ErrorCode ;
      private short AV20TipoLog ;
      private int AV26GXV1 ;
      private long AV22EmpCodigoInicial ;
      private long AV23EmpCodigoFinal ;
      private long A1EmpCodigo ;
      private long AV19AuxEmpCodigo ;
      private long AV24AuxEmpCodigoFinal ;
      private long AV12EmpCodigo ;
      private string GXt_char1 ;
      private string AV27Pgmname ;
      private DateTime AV13CFEDatAssinaturaInicial ;
      private DateTime AV14CFEDatAssinaturaFinal ;
      private bool returnInSub ;
      private string AV8ErrorDsc ;
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private GxSimpleCollection<long> AV18EmpCodigoLista ;
      private IDataStoreProvider pr_default ;
      private long[] P00UI2_A1EmpCodigo ;
   }

   /// <summary>
   /// Supplies the SQL for cursor 0 and copies its single result column into the caller's buffer.
   /// </summary>
   public class acargacfetotmntgrid__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {new ForEachCursor(def[0])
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
            Object[] prmP00UI2;
            prmP00UI2 = new Object[] {
            };
            // NOLOCK reads without taking shared locks, so rows that other transactions are still
            // changing may be returned.
            def = new CursorDef[] {
                new CursorDef("P00UI2", "SELECT [EmpCodigo] FROM [TNUC007] WITH (NOLOCK) ORDER BY [EmpCodigo] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00UI2, 100, GxCacheFrequency.OFF ,false,false )
             };
         }
      }

      /// <summary>
      /// Column 1 of each row goes into slot 0 of buffer 0, which is the P00UI2_A1EmpCodigo array
      /// passed in initialize.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
         }
      }

   }

}
