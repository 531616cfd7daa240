/*
 * Inserts and updates rows of an interchange queue table (tnuc055) in the Logs data store, driven
 * by a SdtSDTFilaIntercambio passed by reference. execute copies the arguments into fields and
 * calls initialize to build the providers and buffers. ExecutePrivate then chooses a path by the
 * row's Intcodigo: zero inserts a new row through S111, and any other value updates the matching
 * row through S121. Both paths work on the shared A/n fields and the SDT, which execute copies
 * back to the caller, and cleanup commits and releases cursors at the end.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   public class pint011 : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: it creates its own context, loads the data stores and sets IsMain,
      /// so cleanup also closes the connections.
      /// </summary>
      public pint011( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Used when another program calls in. It shares the caller's context, and IsMain is false,
      /// so cleanup does not close the shared connections.
      /// </summary>
      public pint011( IGxContext context )
      {
         this.context = context ;
         IsMain = false;
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The SDT goes in and comes back by reference; for an insert, its Intcodigo holds the new
      /// code on return. The error text is empty on success and is set only when ExecutePrivate
      /// catches an exception.
      /// </summary>
      public void execute( short aP0_IntercambioTarea ,
                           ref SdtSDTFilaIntercambio aP1_SDTFilaIntercambio ,
                           out string aP2_ErrorDsc )
      {
         this.AV9IntercambioTarea = aP0_IntercambioTarea;
         this.AV8SDTFilaIntercambio = aP1_SDTFilaIntercambio;
         this.AV10ErrorDsc = "" ;
         initialize();
         ExecutePrivate();
         aP1_SDTFilaIntercambio=this.AV8SDTFilaIntercambio;
         aP2_ErrorDsc=this.AV10ErrorDsc;
      }

      /// <summary>
      /// Works like execute but returns the error text instead of using an out parameter. An empty
      /// string means no exception was caught.
      /// </summary>
      public string executeUdp( short aP0_IntercambioTarea ,
                                ref SdtSDTFilaIntercambio aP1_SDTFilaIntercambio )
      {
         execute(aP0_IntercambioTarea, ref aP1_SDTFilaIntercambio, out aP2_ErrorDsc);
         return AV10ErrorDsc ;
      }

      /// <summary>
      /// Hands the work to SubmitImpl instead of running it inline, and unlike execute it does not
      /// call initialize here.
      /// </summary>
      public void executeSubmit( short aP0_IntercambioTarea ,
                                 ref SdtSDTFilaIntercambio aP1_SDTFilaIntercambio ,
                                 out string aP2_ErrorDsc )
      {
         this.AV9IntercambioTarea = aP0_IntercambioTarea;
         this.AV8SDTFilaIntercambio = aP1_SDTFilaIntercambio;
         this.AV10ErrorDsc = "" ;
         SubmitImpl();
         aP1_SDTFilaIntercambio=this.AV8SDTFilaIntercambio;
         aP2_ErrorDsc=this.AV10ErrorDsc;
      }

      /// <summary>
      /// A zero Intcodigo marks a new row. The commit runs only if neither subroutine throws. Any
      /// exception rolls back and becomes an error string, so callers see failure through
      /// AV10ErrorDsc, not through an exception.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         try
         {
            if ( AV8SDTFilaIntercambio.gxTpr_Intcodigo == 0 )
            {
               /* Execute user subroutine: 'S111' */
               S111( ) ;
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
            }
            else
            {
               /* Execute user subroutine: 'S121' */
               S121( ) ;
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
            }
            context.CommitDataStores("pint011", pr_default);
         }
         catch ( Exception ex )
         {
            // The message is built in two steps, so the result is the fixed prefix followed by the
            // full exception text.
            context.RollbackDataStores("pint011", pr_default);
            AV10ErrorDsc = ex.ToString();
            AV10ErrorDsc = "Falla al grabar la cola de intercambio (TNUC055): " + AV10ErrorDsc;
         }
         this.cleanup();
      }

      /// <summary>
      /// Inserts a new queue row with the code from pnuc095 and the load timestamp, which S121
      /// later uses to find it. The row starts in state N with zero attempts.
      /// </summary>
      protected void S111( )
      {
         returnInSub = false;
         // An unset timestamp (DateTime.MinValue) is filled from pnuc140, so the row always gets
         // one and the caller sees it in the SDT afterwards.
         if ( AV8SDTFilaIntercambio.gxTpr_Intfchhoracad == DateTime.MinValue )
         {
            GXt_dtime1 = DateTime.MinValue;
            new pnuc140(context ).execute( out  GXt_dtime1) ;
            AV8SDTFilaIntercambio.gxTpr_Intfchhoracad = GXt_dtime1;
         }
         // Only the date part feeds pnuc095, so load times of 14:30 and 08:00 on the same day
         // produce the same argument string.
         AV12AuxDate = DateTimeUtil.ResetTime(AV8SDTFilaIntercambio.gxTpr_Intfchhoracad);
         GXt_int2 = AV11FilIntCodigo;
         new pnuc095(context ).execute(  "TNUC055",  StringUtil.Trim( context.localUtil.DToC( AV12AuxDate, 2, "/")), out  GXt_int2) ;
         AV11FilIntCodigo = GXt_int2;
         A2596FilIntCodigo = AV11FilIntCodigo;
         A2597FilIntFchHoraCad = AV8SDTFilaIntercambio.gxTpr_Intfchhoracad;
         A2611FilIntTarea = AV9IntercambioTarea;
         A2613FilIntXML = AV8SDTFilaIntercambio.gxTpr_Intxml;
         A2604FilIntEstado = "N";
         A2607FilIntIntentos = 0;
         A2598FilIntAcaoIntercambio = AV8SDTFilaIntercambio.gxTpr_Intacaointercambio;
         A2612FilIntTipo = AV8SDTFilaIntercambio.gxTpr_Inttipo;
         A2602FilIntEmiEmpRuc = AV8SDTFilaIntercambio.gxTpr_Intemiempruc;
         // Setting each n flag to false means the value beside it is written, not NULL, even when
         // that value is empty or zero.
         n2602FilIntEmiEmpRuc = false;
         A2609FilIntRcpEmpRuc = AV8SDTFilaIntercambio.gxTpr_Intrcpempruc;
         n2609FilIntRcpEmpRuc = false;
         A2603FilIntEmpCodigo = AV8SDTFilaIntercambio.gxTpr_Intempcodigo;
         n2603FilIntEmpCodigo = false;
         A2601FilIntCFETipo = AV8SDTFilaIntercambio.gxTpr_Cfetipo;
         n2601FilIntCFETipo = false;
         A2600FilIntCFESerie = AV8SDTFilaIntercambio.gxTpr_Cfeserie;
         n2600FilIntCFESerie = false;
         A2599FilIntCFENumero = AV8SDTFilaIntercambio.gxTpr_Cfenumero;
         n2599FilIntCFENumero = false;
         A2610FilIntReqGUID = AV8SDTFilaIntercambio.gxTpr_Reqguid;
         n2610FilIntReqGUID = false;
         A2608FilIntNombreArchivo = AV8SDTFilaIntercambio.gxTpr_Intnombrearchivo;
         n2608FilIntNombreArchivo = false;
         A2606FilIntIdLote = AV8SDTFilaIntercambio.gxTpr_Intidlote;
         n2606FilIntIdLote = false;
         // Parameters are positional, and each nullable column goes as its n flag followed by its
         // value. Adding a column means keeping this pairing and order.
         pr_logs.execute(0, new Object[] {A2596FilIntCodigo, A2597FilIntFchHoraCad, A2613FilIntXML, A2604FilIntEstado, A2607FilIntIntentos, A2611FilIntTarea, A2598FilIntAcaoIntercambio, A2612FilIntTipo, n2602FilIntEmiEmpRuc, A2602FilIntEmiEmpRuc, n2609FilIntRcpEmpRuc, A2609FilIntRcpEmpRuc, n2603FilIntEmpCodigo, A2603FilIntEmpCodigo, n2601FilIntCFETipo, A2601FilIntCFETipo, n2600FilIntCFESerie, A2600FilIntCFESerie, n2599FilIntCFENumero, A2599FilIntCFENumero, n2610FilIntReqGUID, A2610FilIntReqGUID, n2608FilIntNombreArchivo, A2608FilIntNombreArchivo, n2606FilIntIdLote, A2606FilIntIdLote});
         pr_logs.close(0);
         pr_logs.SmartCacheProvider.SetUpdated("tnuc055") ;
         // A status of 1 is reported only through Gx_err and Gx_emsg. No exception is raised, so
         // ExecutePrivate still commits and AV10ErrorDsc stays empty.
         if ( (pr_logs.getStatus(0) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         // Writes the generated code back so the caller receives it through the by-reference SDT.
         AV8SDTFilaIntercambio.gxTpr_Intcodigo = AV11FilIntCodigo;
      }

      /// <summary>
      /// Updates an existing queue row found by the SDT's code and load timestamp. At most one row
      /// changes, because the loop breaks after the first; if none match, nothing is written and no
      /// error is set.
      /// </summary>
      protected void S121( )
      {
         returnInSub = false;
         pr_logs.execute(1, new Object[] {AV8SDTFilaIntercambio.gxTpr_Intcodigo, AV8SDTFilaIntercambio.gxTpr_Intfchhoracad});
         while ( (pr_logs.getStatus(1) != 101) )
         {
            // Starts from the stored values, which cursor 1 reads into the one-element buffers
            // registered for it in initialize.
            A2597FilIntFchHoraCad = P01MG3_A2597FilIntFchHoraCad[0];
            A2596FilIntCodigo = P01MG3_A2596FilIntCodigo[0];
            A2604FilIntEstado = P01MG3_A2604FilIntEstado[0];
            A2607FilIntIntentos = P01MG3_A2607FilIntIntentos[0];
            A2605FilIntFchHoraExec = P01MG3_A2605FilIntFchHoraExec[0];
            n2605FilIntFchHoraExec = P01MG3_n2605FilIntFchHoraExec[0];
            A2603FilIntEmpCodigo = P01MG3_A2603FilIntEmpCodigo[0];
            n2603FilIntEmpCodigo = P01MG3_n2603FilIntEmpCodigo[0];
            A2606FilIntIdLote = P01MG3_A2606FilIntIdLote[0];
            n2606FilIntIdLote = P01MG3_n2606FilIntIdLote[0];
            // Each field is overwritten only when the SDT carries a non-empty, non-zero or
            // non-MinValue value; otherwise the stored value is kept. For example, stored attempts
            // of 3 stay 3 when the SDT sends 0, but become 4 when it sends 4. This path can
            // therefore never reset a field to zero or blank.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTFilaIntercambio.gxTpr_Intfilaintercambioestado)) )
            {
               A2604FilIntEstado = AV8SDTFilaIntercambio.gxTpr_Intfilaintercambioestado;
            }
            if ( AV8SDTFilaIntercambio.gxTpr_Intintentos != 0 )
            {
               A2607FilIntIntentos = AV8SDTFilaIntercambio.gxTpr_Intintentos;
            }
            if ( AV8SDTFilaIntercambio.gxTpr_Intfchhoraexec != DateTime.MinValue )
            {
               A2605FilIntFchHoraExec = AV8SDTFilaIntercambio.gxTpr_Intfchhoraexec;
               // Clearing the null flag stores the new value instead of NULL.
               n2605FilIntFchHoraExec = false;
            }
            if ( AV8SDTFilaIntercambio.gxTpr_Intempcodigo != 0 )
            {
               A2603FilIntEmpCodigo = AV8SDTFilaIntercambio.gxTpr_Intempcodigo;
               n2603FilIntEmpCodigo = false;
            }
            if ( AV8SDTFilaIntercambio.gxTpr_Intidlote != 0 )
            {
               A2606FilIntIdLote = AV8SDTFilaIntercambio.gxTpr_Intidlote;
               n2606FilIntIdLote = false;
            }
            // The changed columns come first, followed by the code and load timestamp that select
            // the row to update.
            pr_logs.execute(2, new Object[] {A2604FilIntEstado, A2607FilIntIntentos, n2605FilIntFchHoraExec, A2605FilIntFchHoraExec, n2603FilIntEmpCodigo, A2603FilIntEmpCodigo, n2606FilIntIdLote, A2606FilIntIdLote, A2596FilIntCodigo, A2597FilIntFchHoraCad});
            pr_logs.close(2);
            pr_logs.SmartCacheProvider.SetUpdated("tnuc055") ;
            break;
         }
         pr_logs.close(1);
      }

      /// <summary>
      /// Commits pr_default and closes this program's cursors. Connections are closed only for the
      /// standalone instance, because an embedded call shares them.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("pint011", pr_default);
         this.CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Runs at the start of every execute, so fields and providers are fresh on each call.
      /// pr_logs gets one buffer set per cursor: index 0 (insert) and index 2 (update) need none,
      /// and index 1 receives the selected row, matching the cursor numbers used in S111 and S121.
      /// </summary>
      public override void initialize( )
      {
         AV10ErrorDsc = "";
         GXt_dtime1 = (DateTime)(DateTime.MinValue);
         AV12AuxDate = DateTime.MinValue;
         A2597FilIntFchHoraCad = DateTime.MinValue;
         A2613FilIntXML = "";
         A2604FilIntEstado = "";
         A2598FilIntAcaoIntercambio = "";
         A2612FilIntTipo = "";
         A2602FilIntEmiEmpRuc = "";
         A2609FilIntRcpEmpRuc = "";
         A2600FilIntCFESerie = "";
         A2610FilIntReqGUID = (System.Guid)(System.Guid.Empty);
         A2608FilIntNombreArchivo = "";
         Gx_emsg = "";
         // Each buffer holds one row, which S121 reads at index 0.
         P01MG3_A2597FilIntFchHoraCad = new DateTime[] {DateTime.MinValue} ;
         P01MG3_A2596FilIntCodigo = new long[1] ;
         P01MG3_A2604FilIntEstado = new string[] {""} ;
         P01MG3_A2607FilIntIntentos = new short[1] ;
         P01MG3_A2605FilIntFchHoraExec = new DateTime[] {DateTime.MinValue} ;
         P01MG3_n2605FilIntFchHoraExec = new bool[] {false} ;
         P01MG3_A2603FilIntEmpCodigo = new long[1] ;
         P01MG3_n2603FilIntEmpCodigo = new bool[] {false} ;
         P01MG3_A2606FilIntIdLote = new long[1] ;
         P01MG3_n2606FilIntIdLote = new bool[] {false} ;
         A2605FilIntFchHoraExec = (DateTime)(DateTime.MinValue);
         pr_dashboards = new DataStoreProvider(context, new pint011__dashboards(),
            new Object[][] {
         }
         );
         pr_logs = new DataStoreProvider(context, new pint011__logs(),
            new Object[][] {
            new Object[] {
            }
            , new Object[] {
            P01MG3_A2597FilIntFchHoraCad, P01MG3_A2596FilIntCodigo, P01MG3_A2604FilIntEstado, P01MG3_A2607FilIntIntentos, P01MG3_A2605FilIntFchHoraExec, P01MG3_n2605FilIntFchHoraExec, P01MG3_A2603FilIntEmpCodigo, P01MG3_n2603FilIntEmpCodigo, P01MG3_A2606FilIntIdLote, P01MG3_n2606FilIntIdLote
            }
            , new Object[] {
            }
         }
         );
         pr_default = new DataStoreProvider(context, new pint011__default(),
            new Object[][] {
         }
         );
      }

      private short AV9IntercambioTarea ;
      private short A2611FilIntTarea ;
      private short A2607FilIntIntentos ;
      private short A2601FilIntCFETipo ;
      private int GX_INS327 ;
      private int A2599FilIntCFENumero ;
      private long AV11FilIntCodigo ;
      private long GXt_int2 ;
      private long A2596FilIntCodigo ;
      private long A2603FilIntEmpCodigo ;
      private long A2606FilIntIdLote ;
      private string A2604FilIntEstado ;
      private string A2598FilIntAcaoIntercambio ;
      private string A2612FilIntTipo ;
      private string A2602FilIntEmiEmpRuc ;
      private string A2609FilIntRcpEmpRuc ;
      private string Gx_emsg ;
      private DateTime GXt_dtime1 ;
      private DateTime A2597FilIntFchHoraCad ;
      private DateTime A2605FilIntFchHoraExec ;
      private DateTime AV12AuxDate ;
      /// <summary>
      /// Reset to false at the start of each subroutine, and checked by ExecutePrivate after each
      /// call to stop early.
      /// </summary>
      private bool returnInSub ;
      private bool n2602FilIntEmiEmpRuc ;
      private bool n2609FilIntRcpEmpRuc ;
      private bool n2603FilIntEmpCodigo ;
      private bool n2601FilIntCFETipo ;
      private bool n2600FilIntCFESerie ;
      private bool n2599FilIntCFENumero ;
      private bool n2610FilIntReqGUID ;
      private bool n2608FilIntNombreArchivo ;
      private bool n2606FilIntIdLote ;
      private bool n2605FilIntFchHoraExec ;
      private string A2613FilIntXML ;
      private string AV10ErrorDsc ;
      private string A2600FilIntCFESerie ;
      private string A2608FilIntNombreArchivo ;
      private Guid A2610FilIntReqGUID ;
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Working copy of the caller's SDT. Changes made here reach the caller when execute copies
      /// it back.
      /// </summary>
      private SdtSDTFilaIntercambio AV8SDTFilaIntercambio ;
      private SdtSDTFilaIntercambio aP1_SDTFilaIntercambio ;
      private IDataStoreProvider pr_default ;
      private IDataStoreProvider pr_logs ;
      /// <summary>
      /// Buffers filled by cursor 1 in S121. The n arrays record whether the matching column was
      /// NULL.
      /// </summary>
      private DateTime[] P01MG3_A2597FilIntFchHoraCad ;
      private long[] P01MG3_A2596FilIntCodigo ;
      private string[] P01MG3_A2604FilIntEstado ;
      private short[] P01MG3_A2607FilIntIntentos ;
      private DateTime[] P01MG3_A2605FilIntFchHoraExec ;
      private bool[] P01MG3_n2605FilIntFchHoraExec ;
      private long[] P01MG3_A2603FilIntEmpCodigo ;
      private bool[] P01MG3_n2603FilIntEmpCodigo ;
      private long[] P01MG3_A2606FilIntIdLote ;
      private bool[] P01MG3_n2606FilIntIdLote ;
      private string aP2_ErrorDsc ;
      private IDataStoreProvider pr_dashboards ;
   }

   /// <summary>
   /// Empty helper for the DASHBOARDS store used by pr_dashboards. It defines no cursors, so
   /// getCursors returns an empty array and getResults does nothing.
   /// </summary>
   public class pint011__dashboards : DataStoreHelperBase, IDataStoreHelper
   {
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          };
      }

      /// <summary>
      /// Creates the shared static definition array once, and it stays empty.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {
             };
         }
      }

      public override string getDataStoreName( )
      {
         return "DASHBOARDS";
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           params Object[] buf )
      {
         base.setParameters( cursor, stmt, buf);
      }

      private static CursorDef[] def;
   }

}
