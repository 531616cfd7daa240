/*
 * Fills the TNUC007RUTInformes table with one row for each value of the gxdomaintipoinforme
 * collection. It does this for one given RUC or, when the argument is blank, for every EmpRuc in
 * TNUC007RUT. initialize creates the data store provider, which writes cursor 0's fetched RUC into
 * a one-element buffer array that executePrivate reads. executePrivate calls S111 for each RUC.
 * S111 runs the insert cursor once per collection value, with EmpInfEnviar "S" and a null
 * EmpInfDatUltimo. The pupd149__default helper holds the SQL and maps buffers and parameters by
 * cursor index.
 */
using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
   
namespace GeneXus.Programs
{
	public class pupd149 : GXProcedure
	{
      short AV9tipoInformeItem ;
      short A2000EmpInfTipo;
      int AV15GXV2 ;
      int GX_INS250 ;
      string AV10pEmpRuc ;
      private string scmdbuf;
      private string A156EmpRuc;
      private string AV8EmpRuc;
      private string Gx_emsg;
      private DateTime A2002EmpInfDatUltimo;
      private bool returnInSub;
      private bool n2002EmpInfDatUltimo;
      private string A2001EmpInfEnviar;
      /// <summary>
      /// Values from gxdomaintipoinforme that S111 walks with the 1-based position AV15GXV2.
      /// </summary>
      private GxSimpleCollection<short> AV14GXV1;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default;
      /// <summary>
      /// One-element buffer shared with the data store provider: getResults writes each fetched
      /// EmpRuc into element 0, and executePrivate reads it after each fetch.
      /// </summary>
      private string[] P019W2_A156EmpRuc;
      /// <summary>
      /// Constructor
      /// </summary>
      public pupd149()
      {
         // Standalone run: builds its own context and loads the data stores, and IsMain true makes
         // cleanup close the connections.
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
			IsMain = true;
         context.SetDefaultTheme("Blank");
		}
      public pupd149(IGxContext context)
      {
         // Nested run: shares the caller's context, so IsMain false leaves the connections open in
         // cleanup.
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Release unmanaged resources
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Executa o programa
      /// </summary>
      public void execute( string aP0_pEmpRuc )
      {
         this.AV10pEmpRuc = aP0_pEmpRuc;
         // initialize must run before executePrivate because it creates pr_default and the fetch
         // buffer.
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Submits the procedure to the job system, so it will be processed after execution on different task.
      /// </summary>
      public void executeSubmit( string aP0_pEmpRuc )
      {
         // The worker gets a fresh context configured from this one and is initialized here, so
         // the pool thread only has to run executePrivate.
         pupd149 executeWorker = new pupd149() ;
         executeWorker.AV10pEmpRuc = aP0_pEmpRuc;
         executeWorker.context.SetSubmitInitialConfig(context);
         executeWorker.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), executeWorker);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pupd149)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Exceptions on the pool thread are logged under "Design" and then rethrown.
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // A RUC that is null, empty or only trailing spaces takes the else branch; for example "
         // " trims to "" and every RUC in the table is processed.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV10pEmpRuc)) ) )
         {
            AV8EmpRuc = AV10pEmpRuc;
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return  ;
            }
         }
         else
         {
            // Cursor 0 takes no parameters and returns RUCs in ascending order; the loop ends at
            // status 101 and inserts nothing when the table is empty.
            pr_default.execute(0);
            while ( (pr_default.getStatus(0) != 101) )
            {
               A156EmpRuc = P019W2_A156EmpRuc[0] ;
               AV8EmpRuc = A156EmpRuc;
               S111 ();
               if ( returnInSub )
               {
                  // The early exit closes cursor 0 before cleanup so it is not left open.
                  pr_default.close(0);
                  cleanup();
                  return;
               }
               pr_default.readNext(0);
            }
            pr_default.close(0);
         }
         cleanup();
      }

      protected void S111( )
      {
         // Example with three values: positions 1, 2 and 3 are read, and the loop stops when
         // AV15GXV2 reaches 4.
         AV15GXV2 = 1 ;
         AV14GXV1 = gxdomaintipoinforme.getValues();
         while ( AV15GXV2 <= AV14GXV1.Count )
         {
            AV9tipoInformeItem = AV14GXV1.GetNumeric((int)(AV15GXV2));
            A156EmpRuc = AV8EmpRuc;
            A2000EmpInfTipo = AV9tipoInformeItem;
            A2001EmpInfEnviar = "S";
            A2002EmpInfDatUltimo = DateTime.MinValue;
            n2002EmpInfDatUltimo = false;
            // With the null flag true, setParameters sends NULL for EmpInfDatUltimo rather than
            // DateTime.MinValue; the insert takes RUC, type, send flag, null flag and date in that
            // order.
            n2002EmpInfDatUltimo = true;
            /* Using cursor P019W3 */
            pr_default.execute(1, new Object[] {A156EmpRuc, A2000EmpInfTipo, A2001EmpInfEnviar, n2002EmpInfDatUltimo, A2002EmpInfDatUltimo});
            pr_default.close(1);
            // Marks the target table as changed in the smart cache after each insert attempt.
            dsDefault.SmartCacheProvider.SetUpdated("TNUC007RUTInformes");
            // Status 1 sets Gx_err to 1 and the GXM_noupdate message; each pass overwrites both,
            // so after the loop only the last insert's outcome remains.
            if ( (pr_default.getStatus(1) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = context.GetMessage( "GXM_noupdate", "");
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            AV15GXV2 = (int)(AV15GXV2+1);
         }
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         // exitApplication runs on every path, while connections are closed only for a standalone
         // instance.
         exitApplication();
      }

      protected void CloseOpenCursors()
      {
      }

      public override void initialize( )
      {
         scmdbuf = "";
         P019W2_A156EmpRuc = new string[] {""} ;
         A156EmpRuc = "";
         AV8EmpRuc = "";
         AV14GXV1 = new GxSimpleCollection<short>();
         A2001EmpInfEnviar = "";
         A2002EmpInfDatUltimo = (DateTime)(DateTime.MinValue);
         Gx_emsg = "";
         // Buffers are registered per cursor index: cursor 0 gets the RUC buffer, and cursor 1,
         // the insert, gets none.
         pr_default = new DataStoreProvider(context, new pupd149__default(),
            new Object[][] {
                new Object[] {
               P019W2_A156EmpRuc
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

   }

   public class pupd149__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so the definitions are built on the first getCursors call and reused by every
      /// instance.
      /// </summary>
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Position 0 is the SELECT used as a for-each cursor and position 1 the INSERT, matching
         // the indexes that pupd149 passes to pr_default.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP019W2;
            prmP019W2 = new Object[] {
            };
            Object[] prmP019W3;
            prmP019W3 = new Object[] {
            new Object[] {"@EmpRuc",SqlDbType.Char,12,0} ,
            new Object[] {"@EmpInfTipo",SqlDbType.SmallInt,1,0} ,
            new Object[] {"@EmpInfEnviar",SqlDbType.VarChar,1,0} ,
            new Object[] {"@EmpInfDatUltimo",SqlDbType.DateTime,8,0}
            };
            // The SELECT uses NOLOCK, so it takes no shared locks; RUCs are 12 characters, as the
            // Char parameter size and the getString length both state.
            def= new CursorDef[] {
                new CursorDef("P019W2", "SELECT [EmpRuc] FROM [TNUC007RUT] WITH (NOLOCK) ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP019W2,100, GxCacheFrequency.OFF,true,false ),
                new CursorDef("P019W3", "INSERT INTO [TNUC007RUTInformes]([EmpRuc], [EmpInfTipo], [EmpInfEnviar], [EmpInfDatUltimo]) VALUES(@EmpRuc, @EmpInfTipo, @EmpInfEnviar, @EmpInfDatUltimo)", GxErrorMask.GX_NOMASK, prmP019W3)
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Copies column 1, up to 12 characters, into element 0 of the first registered
               // buffer, the array executePrivate reads.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  break;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 1 :
                  // Positions follow the Object array built in S111.
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  // parms[3] is the null flag for the date: when true, NULL is written and
                  // parms[4] is ignored.
                  if ( (bool)parms[3] )
                  {
                     stmt.setNull( 4 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameter(4, (DateTime)parms[4]);
                  }
                  break;
         }
      }

   }

}
