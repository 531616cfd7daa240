/*
 * Reports whether the company with the given RUC has an active certificate that has not yet
 * expired. execute stores the RUC, and initialize wires the result buffers to the cursor that
 * pnuc259__default defines. executePrivate then walks the active certificates row by row. For each
 * row it compares the expiry date with the moment returned by pnuc140, and it stops at the first
 * certificate whose expiry is not earlier. The only output is the boolean, which is false whenever
 * the input is blank or no row qualifies.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.Services;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.XML;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Security;
using GeneXus.Encryption;
namespace GeneXus.Programs {
   public class pnuc259 : GXProcedure
   {
      /// <summary>
      /// A standalone run builds its own context and loads the data stores, so IsMain is true and
      /// cleanup will close the connections.
      /// </summary>
      public pnuc259( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Blank")  ;
      }

      /// <summary>
      /// When called from another program, the caller's context and connections are shared, and
      /// IsMain stays false so cleanup leaves them open.
      /// </summary>
      public pnuc259( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public pnuc259( IGxContext context , int remoteHandle , com.genexus.ModelContext jContext ) : this( context )
      {
      }

      public void release( )
      {
      }

      /// <summary>
      /// initialize must run before executePrivate, because it creates pr_default and the result
      /// buffers that the cursor fills.
      /// </summary>
      public void execute( string aP0_EmpRuc ,
                           out bool aP1_isCertificadoValido )
      {
         this.AV8EmpRuc = aP0_EmpRuc;
         this.AV9isCertificadoValido = false ;
         initialize();
         executePrivate();
         aP1_isCertificadoValido=this.AV9isCertificadoValido;
      }

      /// <summary>
      /// Function-style wrapper that returns the out flag as a value, so callers can use the check
      /// inside an expression.
      /// </summary>
      public bool executeUdp( string aP0_EmpRuc )
      {
         execute(aP0_EmpRuc, out aP1_isCertificadoValido);
         return AV9isCertificadoValido ;
      }

      /// <summary>
      /// Runs the check on a thread-pool thread with a fresh instance whose context copies this
      /// one's submit settings, and returns without waiting for it.
      /// </summary>
      public void executeSubmit( string aP0_EmpRuc ,
                                 out bool aP1_isCertificadoValido )
      {
         pnuc259 objpnuc259;
         objpnuc259 = new pnuc259();
         objpnuc259.AV8EmpRuc = aP0_EmpRuc;
         objpnuc259.AV9isCertificadoValido = false ;
         objpnuc259.context.SetSubmitInitialConfig(context);
         objpnuc259.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpnuc259);
         aP1_isCertificadoValido=this.AV9isCertificadoValido;
      }

      /// <summary>
      /// Thread-pool entry point: a failure in the background run is written to the event log and
      /// then rethrown.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pnuc259)stateInfo).executePrivate();
         }
         catch ( Exception e)
         {
            GXUtil.SaveToEventLog("Upgrades for " + "Versão 1.70.0.0" +" -", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         AV9isCertificadoValido = false;
         // A blank or all-space RUC returns false without opening the cursor.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8EmpRuc)) )
         {
            cleanup();
            if (true) return;
         }
         /* Using cursor P00PF2 */
         pr_default.execute(0, new Object[] {AV8EmpRuc});
         // Each row's columns are copied from the one-element buffers before use, and getResults
         // refills those buffers on every readNext; status 101 ends the loop.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A180CerAtivoInativo = P00PF2_A180CerAtivoInativo[0];
            n180CerAtivoInativo = P00PF2_n180CerAtivoInativo[0];
            A156EmpRuc = P00PF2_A156EmpRuc[0];
            A984CerFchVencimiento = P00PF2_A984CerFchVencimiento[0];
            n984CerFchVencimiento = P00PF2_n984CerFchVencimiento[0];
            A173CerSequencial = P00PF2_A173CerSequencial[0];
            GXt_dtime1 = AV12DateTimeAtual;
            // The comparison moment is fetched again for every certificate row, not once before
            // the loop.
            new pnuc140(context ).execute( out  GXt_dtime1) ;
            AV12DateTimeAtual = GXt_dtime1;
            // The difference is taken as expiry minus that moment, so a certificate that expires
            // exactly at that moment still gives 0 and counts as valid.
            AV13Diff = DateTimeUtil.TDiff(A984CerFchVencimiento, AV12DateTimeAtual);
            // Only the sign matters: the first non-negative difference sets the flag and breaks,
            // so the remaining rows are never read.
            if ( AV13Diff >= 0 )
            {
               AV9isCertificadoValido = true;
               if (true) break;
            }
            pr_default.readNext(0);
         }
         // The cursor is closed both after a break and after the rows run out, before cleanup
         // runs.
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only by the instance that opened them, that is, the one built
         // with the parameterless constructor.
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
         P00PF2_A180CerAtivoInativo = new string[] {""} ;
         P00PF2_n180CerAtivoInativo = new bool[] {false} ;
         P00PF2_A156EmpRuc = new string[] {""} ;
         P00PF2_A984CerFchVencimiento = new DateTime[] {DateTime.MinValue} ;
         P00PF2_n984CerFchVencimiento = new bool[] {false} ;
         P00PF2_A173CerSequencial = new long[1] ;
         A180CerAtivoInativo = "";
         A156EmpRuc = "";
         A984CerFchVencimiento = (DateTime)(DateTime.MinValue);
         AV12DateTimeAtual = (DateTime)(DateTime.MinValue);
         GXt_dtime1 = (DateTime)(DateTime.MinValue);
         // The order of the buffer arrays here must match the buf indexes used in getResults for
         // cursor 0.
         pr_default = new DataStoreProvider(context, new pnuc259__default(),
            new Object[][] {
                new Object[] {
               P00PF2_A180CerAtivoInativo, P00PF2_n180CerAtivoInativo, P00PF2_A156EmpRuc, P00PF2_A984CerFchVencimiento, P00PF2_n984CerFchVencimiento, P00PF2_A173CerSequencial
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private long A173CerSequencial ;
      private long AV13Diff ;
      private string AV8EmpRuc ;
      private string scmdbuf ;
      private string A156EmpRuc ;
      private DateTime A984CerFchVencimiento ;
      private DateTime AV12DateTimeAtual ;
      private DateTime GXt_dtime1 ;
      private bool AV9isCertificadoValido ;
      private bool n180CerAtivoInativo ;
      private bool n984CerFchVencimiento ;
      private string A180CerAtivoInativo ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00PF2_A180CerAtivoInativo ;
      private bool[] P00PF2_n180CerAtivoInativo ;
      private string[] P00PF2_A156EmpRuc ;
      private DateTime[] P00PF2_A984CerFchVencimiento ;
      private bool[] P00PF2_n984CerFchVencimiento ;
      private long[] P00PF2_A173CerSequencial ;
      private bool aP1_isCertificadoValido ;
   }

   /// <summary>
   /// Supplies the SQL text, the parameter binding and the column mapping for the single cursor
   /// that pnuc259 uses.
   /// </summary>
   public class pnuc259__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// The definition array is static, so it is built once on first use and then shared by every
      /// instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
          Object[] prmP00PF2;
          prmP00PF2 = new Object[] {
          new Object[] {"@AV8EmpRuc",SqlDbType.Char,12,0}
          };
          // Selects only rows for this RUC whose status is 'A'; NOLOCK lets the read go ahead
          // without taking shared locks, and the 100 is the fetch block size.
          def= new CursorDef[] {
              new CursorDef("P00PF2", "SELECT [CerAtivoInativo], [EmpRuc], [CerFchVencimiento], [CerSequencial] FROM [TNUC007Certificados] WITH (NOLOCK) WHERE [EmpRuc] = @AV8EmpRuc and [CerAtivoInativo] = 'A' ORDER BY [EmpRuc], [CerAtivoInativo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00PF2,100, GxCacheFrequency.OFF ,true,false )
          };
         }
      }

      /// <summary>
      /// Fills buf slots 0 to 5 in the order set up in initialize, and stores the null flags for
      /// the status and expiry columns next to their values.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 12);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((long[]) buf[5])[0] = rslt.getLong(4);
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
                  // The RUC is bound as the only parameter, declared as a 12-character Char, so
                  // shorter values are compared padded.
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
         }
      }

   }

}
