/*
 * Looks up the company row for the given EmpCodigo and uses its EmpBase64PDF value to choose one
 * of two ways to produce the CFE's PDF, returning a file name, a result code and a message. When
 * the value is "P", it fills an SDTCFE001 with the CFE keys and passes it to pnuc075, prefixing
 * the returned directory onto the name on success. Otherwise pnuc096 loads the SDT, the name is
 * built from the pnuc027 and pnom001 outputs plus ".pdf", and pnuc119 receives the SDT and that
 * name. Every entry point must call initialize before executePrivate, because initialize creates
 * the cursor provider, result buffers and SDT that executePrivate uses. executePrivate always ends
 * with cleanup.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Services;
using System.Xml.Serialization;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.XML;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pcfe075 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it creates its own context and loads the data stores, so IsMain is
      /// true and cleanup closes the connections at the end.
      /// </summary>
      public pcfe075( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         context.SetDefaultTheme("Blank");
         IsMain = true;
      }

      /// <summary>
      /// Nested constructor: it reuses the caller's context, so IsMain is false and cleanup leaves
      /// the caller's connections open.
      /// </summary>
      public pcfe075( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Copies the inputs into fields, resets the outputs to empty or zero, runs the procedure and
      /// copies the fields back. executePrivate never assigns AV12CFEImpFormato, so
      /// aP5_CFEImpFormato comes back as it was passed in.
      /// </summary>
      public void execute( long aP0_EmpCodigo ,
                           short aP1_CFETipo ,
                           int aP2_CFENumero ,
                           string aP3_CFESerie ,
                           out string aP4_Filename ,
                           ref short aP5_CFEImpFormato ,
                           out long aP6_ResultadoCodigo ,
                           out string aP7_ResultadoMsg )
      {
         this.AV8EmpCodigo = aP0_EmpCodigo;
         this.AV9CFETipo = aP1_CFETipo;
         this.AV10CFENumero = aP2_CFENumero;
         this.AV11CFESerie = aP3_CFESerie;
         this.AV13Filename = "" ;
         this.AV12CFEImpFormato = aP5_CFEImpFormato;
         this.AV14ResultadoCodigo = 0 ;
         this.AV15ResultadoMsg = "" ;
         initialize();
         executePrivate();
         aP4_Filename=this.AV13Filename;
         aP5_CFEImpFormato=this.AV12CFEImpFormato;
         aP6_ResultadoCodigo=this.AV14ResultadoCodigo;
         aP7_ResultadoMsg=this.AV15ResultadoMsg;
      }

      /// <summary>
      /// Follows the same flow as execute, but returns the result message as the method value
      /// instead of through an out parameter.
      /// </summary>
      public string executeUdp( long aP0_EmpCodigo ,
                                short aP1_CFETipo ,
                                int aP2_CFENumero ,
                                string aP3_CFESerie ,
                                out string aP4_Filename ,
                                ref short aP5_CFEImpFormato ,
                                out long aP6_ResultadoCodigo )
      {
         this.AV8EmpCodigo = aP0_EmpCodigo;
         this.AV9CFETipo = aP1_CFETipo;
         this.AV10CFENumero = aP2_CFENumero;
         this.AV11CFESerie = aP3_CFESerie;
         this.AV13Filename = "" ;
         this.AV12CFEImpFormato = aP5_CFEImpFormato;
         this.AV14ResultadoCodigo = 0 ;
         this.AV15ResultadoMsg = "" ;
         initialize();
         executePrivate();
         aP4_Filename=this.AV13Filename;
         aP5_CFEImpFormato=this.AV12CFEImpFormato;
         aP6_ResultadoCodigo=this.AV14ResultadoCodigo;
         aP7_ResultadoMsg=this.AV15ResultadoMsg;
         return AV15ResultadoMsg ;
      }

      /// <summary>
      /// Runs the procedure on a thread-pool thread with a new standalone instance, whose context
      /// takes the caller's submit configuration. The call returns without waiting for that run.
      /// </summary>
      public void executeSubmit( long aP0_EmpCodigo ,
                                 short aP1_CFETipo ,
                                 int aP2_CFENumero ,
                                 string aP3_CFESerie ,
                                 out string aP4_Filename ,
                                 ref short aP5_CFEImpFormato ,
                                 out long aP6_ResultadoCodigo ,
                                 out string aP7_ResultadoMsg )
      {
         pcfe075 objpcfe075;
         objpcfe075 = new pcfe075();
         objpcfe075.AV8EmpCodigo = aP0_EmpCodigo;
         objpcfe075.AV9CFETipo = aP1_CFETipo;
         objpcfe075.AV10CFENumero = aP2_CFENumero;
         objpcfe075.AV11CFESerie = aP3_CFESerie;
         objpcfe075.AV13Filename = "" ;
         objpcfe075.AV12CFEImpFormato = aP5_CFEImpFormato;
         objpcfe075.AV14ResultadoCodigo = 0 ;
         objpcfe075.AV15ResultadoMsg = "" ;
         objpcfe075.context.SetSubmitInitialConfig(context);
         objpcfe075.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpcfe075);
         aP4_Filename=this.AV13Filename;
         aP5_CFEImpFormato=this.AV12CFEImpFormato;
         aP6_ResultadoCodigo=this.AV14ResultadoCodigo;
         aP7_ResultadoMsg=this.AV15ResultadoMsg;
      }

      /// <summary>
      /// Thread-pool callback: any exception from the background run is written to the event log
      /// under "Design" and then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pcfe075)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         /* Using cursors, make sure to have the corresponding indexes on the database. */
         /* Optimized for SQL Server. For Oracle , remove the NOLOCK clause. For PostgreSql, replace NOLOCK with NOWAIT. */
         AV13Filename = "";
         /* Using cursor P009B2 */
         pr_default.execute(0, new Object[] {AV8EmpCodigo});
         // The body breaks after its first pass, so at most one company row is read. If no row
         // matches, the body never runs and AV17EmpBase64PDF keeps the "N" set in initialize.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1EmpCodigo = P009B2_A1EmpCodigo[0] ;
            A864EmpBase64PDF = P009B2_A864EmpBase64PDF[0] ;
            n864EmpBase64PDF = P009B2_n864EmpBase64PDF[0] ;
            // OV17EmpBase64PDF keeps the previous value before it is replaced by the column value.
            OV17EmpBase64PDF = AV17EmpBase64PDF;
            AV17EmpBase64PDF = A864EmpBase64PDF;
            if (true) break;
         }
         pr_default.close(0);
         // Only the exact string "P" selects the pnuc075 path. "N", an empty value or any other
         // code goes to the else branch.
         if ( StringUtil.StrCmp(AV17EmpBase64PDF, "P") == 0 )
         {
            AV16SDTCFE001.gxTpr_Empcodigo = AV8EmpCodigo;
            AV16SDTCFE001.gxTpr_Cfetipo = AV9CFETipo;
            AV16SDTCFE001.gxTpr_Cfeserie = AV11CFESerie;
            AV16SDTCFE001.gxTpr_Cfenumero = AV10CFENumero;
            // pnuc075 returns its code as a short, so a short temporary carries it and the value
            // is widened back to long after the call.
            GXt_int1 = (short)(AV14ResultadoCodigo);
            new pnuc075(context ).execute(  AV8EmpCodigo,  AV16SDTCFE001,  "cfe1", out  AV18Diretorio, ref  AV13Filename, out  GXt_int1, out  AV15ResultadoMsg) ;
            AV14ResultadoCodigo = GXt_int1;
            // The directory is prefixed only when the code is 0, so "out/" and "cfe.pdf" give
            // "out/cfe.pdf". With a non-zero code, the name stays as pnuc075 returned it.
            if ( 0 == AV14ResultadoCodigo )
            {
               AV13Filename = AV18Diretorio + AV13Filename;
            }
         }
         else
         {
            GXt_boolean2 = false;
            // The boolean output is received into GXt_boolean2 and is not read afterwards. The SDT
            // returned here replaces the one created in initialize.
            new pnuc096(context ).execute(  AV8EmpCodigo,  AV9CFETipo,  AV11CFESerie,  AV10CFENumero, out  GXt_boolean2, out  AV16SDTCFE001) ;
            // A caller format of 0 keeps the format already in the loaded SDT; any other value
            // overrides it.
            if ( ! ( 0 == AV12CFEImpFormato ) )
            {
               AV16SDTCFE001.gxTpr_Cfeimpformato = AV12CFEImpFormato;
            }
            GXt_char3 = AV13Filename;
            new pnuc027(context ).execute(  1, out  GXt_char3) ;
            GXt_char4 = AV13Filename;
            new pnom001(context ).execute(  AV8EmpCodigo,  AV9CFETipo,  AV11CFESerie,  AV10CFENumero, out  GXt_char4) ;
            // The name is the pnuc027 output (called with 1), then the pnom001 output, then
            // ".pdf", so "dir/" and "X-1" give "dir/X-1.pdf". The values copied into the
            // temporaries beforehand are replaced by the out parameters.
            AV13Filename = GXt_char3+GXt_char4+".pdf";
            new pnuc119(context ).execute(  AV16SDTCFE001,  "cfe1",  AV13Filename, out  AV14ResultadoCodigo, out  AV15ResultadoMsg) ;
         }
         cleanup();
      }

      /// <summary>
      /// Closes connections only for a standalone instance, so a nested call does not close its
      /// caller's connections, and then calls exitApplication.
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
      /// Resets all working state so each run starts fresh. The three one-element buffers are
      /// registered with the provider in the same order that getResults fills buf[0], buf[1] and
      /// buf[2].
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P009B2_A1EmpCodigo = new long[1] ;
         P009B2_A864EmpBase64PDF = new string[] {""} ;
         P009B2_n864EmpBase64PDF = new bool[] {false} ;
         A864EmpBase64PDF = "";
         OV17EmpBase64PDF = "";
         // "N" is the value that remains when no company row is found.
         AV17EmpBase64PDF = "N";
         AV16SDTCFE001 = new SdtSDTCFE001(context);
         AV18Diretorio = "";
         GXt_char3 = "";
         GXt_char4 = "";
         pr_default = new DataStoreProvider(context, new pcfe075__default(),
            new Object[][] {
                new Object[] {
               P009B2_A1EmpCodigo, P009B2_A864EmpBase64PDF, P009B2_n864EmpBase64PDF
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV9CFETipo ;
      private short AV12CFEImpFormato ;
      private short GXt_int1 ;
      private int AV10CFENumero ;
      private long AV8EmpCodigo ;
      private long A1EmpCodigo ;
      private long AV14ResultadoCodigo ;
      private string scmdbuf ;
      private string A864EmpBase64PDF ;
      private string OV17EmpBase64PDF ;
      private string AV17EmpBase64PDF ;
      private string GXt_char3 ;
      private string GXt_char4 ;
      private bool n864EmpBase64PDF ;
      private bool GXt_boolean2 ;
      private string AV11CFESerie ;
      private string AV15ResultadoMsg ;
      private string AV13Filename ;
      private string AV18Diretorio ;
      private IDataStoreProvider pr_default ;
      private long[] P009B2_A1EmpCodigo ;
      private string[] P009B2_A864EmpBase64PDF ;
      private bool[] P009B2_n864EmpBase64PDF ;
      private string aP4_Filename ;
      private long aP6_ResultadoCodigo ;
      private string aP7_ResultadoMsg ;
      private IGxDataStore dsDefault ;
      private short aP5_CFEImpFormato ;
      private SdtSDTCFE001 AV16SDTCFE001 ;
   }

   /// <summary>
   /// Supplies the SQL Server cursor definition, parameter binding and row mapping for the company
   /// lookup.
   /// </summary>
   public class pcfe075__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the definitions are built once and shared by all instances.
      /// </summary>
      private static CursorDef[] def;

      private void cursorDefinitions( )
      {
         // Built lazily on the first getCursors call; later calls reuse the same array.
         if ( def == null )
         {
            Object[] prmP009B2;
            prmP009B2 = new Object[] {
            new Object[] {"@AV8EmpCodigo",SqlDbType.Decimal,10,0}
            };
            // Reads only EmpCodigo and EmpBase64PDF for one company key. NOLOCK reads without
            // taking shared locks.
            def = new CursorDef[] {
                new CursorDef("P009B2", "SELECT [EmpCodigo], [EmpBase64PDF] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV8EmpCodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP009B2,1,0,false,true)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1 goes to the long buffer, column 2 to the string buffer, and column 2's
               // null flag to the bool buffer.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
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
                  // The single @AV8EmpCodigo parameter, declared as Decimal(10,0), is bound at
                  // position 1 from the long EmpCodigo.
                  stmt.SetParameter(1, (long)parms[0]);
                  return;
         }
      }

   }

}
