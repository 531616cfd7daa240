/*
 * Answers whether a company RUC has any product row whose EmpAmbiente equals 3, returning the
 * answer as an out parameter or as executeUdp's return value. Cursor 0 joins TNUC007Produtos to
 * TNUC007 on EmpCodigo and filters by the given RUC. getResults fills four one-element buffer
 * arrays registered in initialize, which executePrivate copies after each fetch. Scanning stops at
 * the first match; with no matching row the result stays false.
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
	public class pupd150 : GXProcedure
	{
		short A451EmpAmbiente;
      long A1EmpCodigo;
      long A169ProCodigo;
      string AV8EmpRuc ;
      /// <summary>
      /// Result flag, reset to false in execute and again in executePrivate before the scan.
      /// </summary>
      bool AV9isTemSucursalProducao ;
      private string scmdbuf;
      private string A156EmpRuc;
      /// <summary>
      /// Field-level target that lets executeUdp pass an out argument and then return the flag.
      /// </summary>
      private bool aP1_isTemSucursalProducao;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default;
      private long[] P019X2_A1EmpCodigo;
      private string[] P019X2_A156EmpRuc;
      private short[] P019X2_A451EmpAmbiente;
      private long[] P019X2_A169ProCodigo;
      /// <summary>
      /// Constructor
      /// </summary>
		public pupd150( )
		{
         // Standalone run: own context and data stores, with IsMain true so cleanup closes
         // connections.
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
			IsMain = true;
         context.SetDefaultTheme("Blank");
		}
      public pupd150(IGxContext context)
      {
         // Nested run sharing the caller's context; connections stay open in cleanup.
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
		public void execute( string aP0_EmpRuc ,
                           out bool aP1_isTemSucursalProducao )
      {
         this.AV8EmpRuc = aP0_EmpRuc;
         this.AV9isTemSucursalProducao = false ;
         initialize();
         executePrivate();
         // The out value is copied only after executePrivate has finished scanning.
         aP1_isTemSucursalProducao=this.AV9isTemSucursalProducao;
      }

		public bool executeUdp( string aP0_EmpRuc )
		{
         execute(aP0_EmpRuc, out aP1_isTemSucursalProducao);
         return AV9isTemSucursalProducao ;
		}

      /// <summary>
      /// Submits the procedure to the job system, so it will be processed after execution on different task.
      /// </summary>
      public void executeSubmit( string aP0_EmpRuc ,
                                 out bool aP1_isTemSucursalProducao )
      {
         pupd150 executeWorker = new pupd150() ;
         executeWorker.AV8EmpRuc = aP0_EmpRuc;
         executeWorker.AV9isTemSucursalProducao = false ;
         executeWorker.context.SetSubmitInitialConfig(context);
         // The worker is initialized here, and executePrivate then runs on a pool thread.
         executeWorker.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), executeWorker);
         aP1_isTemSucursalProducao=this.AV9isTemSucursalProducao;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pupd150)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Pool-thread failures are logged under "Design" and rethrown.
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         AV9isTemSucursalProducao = false ;

         // The RUC binds to @AV8EmpRuc, and rows come ordered by EmpCodigo then ProCodigo, so the
         // first qualifying product in that order ends the scan.
         pr_default.execute(0, new Object[] {AV8EmpRuc});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1EmpCodigo = P019X2_A1EmpCodigo[0] ;
            A156EmpRuc = P019X2_A156EmpRuc[0] ;
            A451EmpAmbiente = P019X2_A451EmpAmbiente[0] ;
            A169ProCodigo = P019X2_A169ProCodigo[0] ;
            A156EmpRuc = P019X2_A156EmpRuc[0] ;
            // Example: rows with EmpAmbiente 1, 3 and 2 set the flag on the second row, and the
            // third is never read.
            if ( A451EmpAmbiente == 3 )
            {
               AV9isTemSucursalProducao = true ;
               break;
            }
            pr_default.readNext(0);
         }
         // Reached after both the break and the end-of-data exit, so the cursor is closed either
         // way.
         pr_default.close(0);
         cleanup();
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

      protected void CloseOpenCursors()
      {
      }

      public override void initialize( )
      {
         scmdbuf = "";
         P019X2_A1EmpCodigo = new long[1] ;
         P019X2_A156EmpRuc = new string[] {""} ;
         P019X2_A451EmpAmbiente = new short[1] ;
         P019X2_A169ProCodigo = new long[1] ;
         A156EmpRuc = "";
         // The four buffers are registered in the same order in which getResults writes columns 1
         // to 4.
         pr_default = new DataStoreProvider(context, new pupd150__default(),
            new Object[][] {
                new Object[] {
               P019X2_A1EmpCodigo, P019X2_A156EmpRuc, P019X2_A451EmpAmbiente, P019X2_A169ProCodigo
               }
            }
         );
         context.Gx_err = 0;
      }

   }

   public class pupd150__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so the cursor definition is built once on the first getCursors call and shared by
      /// all instances.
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
            Object[] prmP019X2;
            prmP019X2 = new Object[] {
            new Object[] {"@AV8EmpRuc",SqlDbType.Char,12,0}
            };
            // The join reads both tables with NOLOCK and takes a single 12-character RUC
            // parameter.
            def= new CursorDef[] {
                new CursorDef("P019X2", "SELECT T1.[EmpCodigo], T2.[EmpRuc], T1.[EmpAmbiente], T1.[ProCodigo] FROM ([TNUC007Produtos] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) WHERE T2.[EmpRuc] = @AV8EmpRuc ORDER BY T1.[EmpCodigo], T1.[ProCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP019X2,100, GxCacheFrequency.OFF,false,false )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns map by position: code, RUC of up to 12 characters, EmpAmbiente, then
               // product code, each into element 0 of its buffer.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  break;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // The only parameter is the RUC, taken from parms[0].
                  stmt.SetParameter(1, (string)parms[0]);
                  break;
         }
      }

   }

}
