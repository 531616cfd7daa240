/*
 * Returns a yes/no answer for a RUC and EmpTarTipo pair, based on the single matching row in
 * TNUC007RUTTareasAgendadas. The answer is true when no row exists. It is also true when the row's
 * EmpTarStatus is "A" and its EmpTarDataInicio is null, DateTime.MinValue, or not later than
 * today. Every other row gives false. execute and executeUdp run the check inline, and
 * executeSubmit runs it on a fresh instance through the thread pool. pnuc268__default holds the
 * parameterized query; initialize must run before executePrivate so that the buffers getResults
 * fills exist.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Windows;
namespace GeneXus.Programs
{
	public class pnuc268_wrapper : GeneXus.Windows.GXJWin
	{
		public pnuc268_wrapper( int hnd, com.genexus.ModelContext jContext)
			: base(hnd, jContext)
		{
		}
	}
	public class pnuc268 : GeneXus.Windows.GXWinProcedure
   {
      /// <summary>
      /// Standalone entry point with its own context, so IsMain is true and cleanup closes the
      /// connections.
      /// </summary>
      public pnuc268( int hnd ,
                      com.genexus.ModelContext jContext )
         : base(hnd , jContext )
      {
         this.IsMain = true;
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
         context.SetDefaultTheme("Blank");
         dsDefault = context.GetDataStore("Default");
      }

      public pnuc268( )
      {
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Shares the caller's context, so IsMain is false and cleanup leaves its connections open.
      /// </summary>
      public pnuc268( IGxContext context )
         : base(-1 , (com.genexus.ModelContext)null )
      {
         this.context = context;
         IsMain = false  ;
         dsDefault = context.GetDataStore("Default");
      }

      public pnuc268( IGxContext context ,
                      int hnd ,
                      com.genexus.ModelContext jContext )
         : base(hnd , jContext )
      {
         this.context = context;
         IsMain = false  ;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The inputs are stored in fields before initialize runs. The result starts as false, and
      /// executePrivate overwrites it on every path: with no row, or with whichever of the three
      /// branches a row takes.
      /// </summary>
      public void execute( String aP0_EmpRuc ,
                           short aP1_EmpTarTipo ,
                           out bool aP2_isPodeExecutar )
      {
         this.AV11EmpRuc = aP0_EmpRuc;
         this.AV8EmpTarTipo = aP1_EmpTarTipo;
         this.AV10isPodeExecutar = false ;
         initialize();
         executePrivate();
         aP2_isPodeExecutar=this.AV10isPodeExecutar;
      }

      /// <summary>
      /// Returns the result directly. The out value of execute lands in the aP2_isPodeExecutar
      /// field.
      /// </summary>
      public bool executeUdp( String aP0_EmpRuc ,
                              short aP1_EmpTarTipo )
      {
         execute(aP0_EmpRuc, aP1_EmpTarTipo, out aP2_isPodeExecutar);
         return AV10isPodeExecutar ;
      }

      /// <summary>
      /// The new instance gets the inputs and the submit configuration, is initialized here, and
      /// then runs on a pool thread. This method does not wait for that run.
      /// </summary>
      public void executeSubmit( String aP0_EmpRuc ,
                                 short aP1_EmpTarTipo ,
                                 out bool aP2_isPodeExecutar )
      {
         pnuc268 objpnuc268;
         objpnuc268 = new pnuc268();
         objpnuc268.AV11EmpRuc = aP0_EmpRuc;
         objpnuc268.AV8EmpTarTipo = aP1_EmpTarTipo;
         objpnuc268.AV10isPodeExecutar = false ;
         objpnuc268.context.SetSubmitInitialConfig(context);
         objpnuc268.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objpnuc268);
         aP2_isPodeExecutar=this.AV10isPodeExecutar;
      }

      /// <summary>
      /// Logs any exception thrown on the pool thread with a fixed message, then rethrows it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pnuc268)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Upgrades for Version Versão 1.", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         /* Using cursor P00Q02 */
         AV9DataAtual = DateTimeUtil.Today( context);
         // Row-found flag. It stays 0 when the cursor yields nothing, and that triggers the
         // default of true after the loop.
         AV17GXLvl11 = 0;
         // Values are passed in the order setParameters binds them: RUC at position 1, then type
         // at position 2.
         pr_default.execute(0, new Object[] {AV11EmpRuc, AV8EmpTarTipo});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1364EmpTarTipo = P00Q02_A1364EmpTarTipo[0];
            A156EmpRuc = P00Q02_A156EmpRuc[0];
            A1559EmpTarDataInicio = P00Q02_A1559EmpTarDataInicio[0];
            n1559EmpTarDataInicio = P00Q02_n1559EmpTarDataInicio[0];
            A1365EmpTarStatus = P00Q02_A1365EmpTarStatus[0];
            AV17GXLvl11 = 1;
            // Example: a row with status "A" and a null or DateTime.MinValue start date passes at
            // once, without comparing dates.
            if ( StringUtil.StrCmp(A1365EmpTarStatus, "A") == 0 && ( DateTime.MinValue == A1559EmpTarDataInicio || P00Q02_n1559EmpTarDataInicio[0] ) )
            {
               AV10isPodeExecutar = true;
            }
            else if ( StringUtil.StrCmp(A1365EmpTarStatus, "A") == 0 && AV9DataAtual >= A1559EmpTarDataInicio )
            {
               // Reached for status "A" with a real start date. If today is on or after that date
               // the answer is true (for example, a start date of yesterday). A start date of
               // tomorrow falls through to false.
               AV10isPodeExecutar = true;
            }
            else
            {
               // Any status other than "A" gives false, whatever the date.
               AV10isPodeExecutar = false;
            }
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // No row for this RUC and type gives true.
         if ( AV17GXLvl11 == 0 )
         {
            AV10isPodeExecutar = true;
         }
         cleanup();
      }

      public override int getOutputType( )
      {
         return GxReportUtils.OUTPUT_RVIEWER_DLL;
      }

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
      /// Resets today's date and the row fields, then registers the five buffers in the column
      /// order that getResults writes them.
      /// </summary>
      public override void initialize( )
      {
         AV9DataAtual = DateTime.MinValue;
         scmdbuf = "";
         P00Q02_A1364EmpTarTipo = new short[1] ;
         P00Q02_A156EmpRuc = new String[] {""} ;
         P00Q02_A1559EmpTarDataInicio = new DateTime[] {DateTime.MinValue} ;
         P00Q02_n1559EmpTarDataInicio = new bool[] {false} ;
         P00Q02_A1365EmpTarStatus = new String[] {""} ;
         A156EmpRuc = "";
         A1559EmpTarDataInicio = DateTime.MinValue;
         A1365EmpTarStatus = "";
         pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new GeneXus.Programs.pnuc268__default(),
            new Object[][] {
                new Object[] {
               P00Q02_A1364EmpTarTipo, P00Q02_A156EmpRuc, P00Q02_A1559EmpTarDataInicio, P00Q02_n1559EmpTarDataInicio, P00Q02_A1365EmpTarStatus
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV8EmpTarTipo ;
      /// <summary>
      /// Set to 1 once a row has been read in executePrivate.
      /// </summary>
      private short AV17GXLvl11 ;
      private short A1364EmpTarTipo ;
      private String AV11EmpRuc ;
      private String scmdbuf ;
      private String A156EmpRuc ;
      private DateTime AV9DataAtual ;
      private DateTime A1559EmpTarDataInicio ;
      private bool AV10isPodeExecutar ;
      private bool n1559EmpTarDataInicio ;
      private String A1365EmpTarStatus ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P00Q02_A1364EmpTarTipo ;
      private String[] P00Q02_A156EmpRuc ;
      private DateTime[] P00Q02_A1559EmpTarDataInicio ;
      private bool[] P00Q02_n1559EmpTarDataInicio ;
      private String[] P00Q02_A1365EmpTarStatus ;
      private bool aP2_isPodeExecutar;
   }

   public class pnuc268__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so the definition is built once and shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      public  ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private  void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00Q02;
            // Parameter sizes follow the filtered columns: a 12-character RUC and a smallint type.
            prmP00Q02 = new Object[] {
            new Object[] {"@AV11EmpRuc",SqlDbType.Char,12,0} ,
            new Object[] {"@AV8EmpTarTipo",SqlDbType.SmallInt,4,0}
            } ;
            def = new CursorDef[] {
                new CursorDef("P00Q02", "SELECT TOP 1 [EmpTarTipo], [EmpRuc], [EmpTarDataInicio], [EmpTarStatus] FROM [TNUC007RUTTareasAgendadas] WITH (NOLOCK) WHERE [EmpRuc] = @AV11EmpRuc and [EmpTarTipo] = @AV8EmpTarTipo ORDER BY [EmpRuc], [EmpTarTipo] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00Q02,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Column 3 is read as a date, and its null flag goes into buf[3]; executePrivate treats a
      /// null start date like an empty one.
      /// </summary>
      public  void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((String[]) buf[1])[0] = rslt.getString(2, 12);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((String[]) buf[4])[0] = rslt.getVarchar(4);
                  return;
         }
      }

      /// <summary>
      /// Binds the RUC at position 1 and the type at position 2, in the same order as the array
      /// passed to pr_default.execute.
      /// </summary>
      public  void setParameters( int cursor ,
                                  IFieldSetter stmt ,
                                  Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (String)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  return;
         }
      }

   }

}
