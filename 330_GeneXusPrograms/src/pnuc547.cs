/*
 * Works out a short "TipoDorraVia" value and returns it through the out parameter. It first fills
 * a global-variables object by calling pnuc004 with the argument 2. A nonzero Tipodorravia there
 * is used as is. A zero makes the code read ParTipoDorraVia from the lowest-ParCodigo row of
 * GALRORIO. The pnuc547__default helper defines that single query and copies its columns into the
 * buffer arrays that initialize hands to the data store provider.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GeneXus.Programs {
public class pnuc547 : GXProcedure
{
   /// <summary>
   /// Standalone entry: builds its own context and data stores. IsMain is true, so cleanup also
   /// closes the connections.
   /// </summary>
   public pnuc547( )
   {
      context = new GxContext( );
      DataStoreUtil.LoadDataStores( context);
      dsDefault = context.GetDataStore("Default");
      IsMain = true;
      context.SetDefaultTheme("Blank");
   }

   /// <summary>
   /// Shares the caller's context; IsMain is false, so cleanup leaves the caller's connections
   /// open.
   /// </summary>
   public pnuc547( IGxContext context )
   {
      this.context = context;
      IsMain = false;
      dsDefault = context.GetDataStore("Default");
   }

   public void release( )
   {
   }

   public void execute( out short aP0_TipoDorraVia )
   {
      // Preset to 0 so that an empty GALRORIO table, where the cursor loop never runs, yields 0.
      this.AV11TipoDorraVia = 0 ;
      initialize();
      executePrivate();
      aP0_TipoDorraVia=this.AV11TipoDorraVia;
   }

   public short executeUdp( )
   {
      execute(out aP0_TipoDorraVia);
      return AV11TipoDorraVia ;
   }

   /// <summary>
   /// Runs a fresh instance on the thread pool. The out value is read from this instance's field
   /// right after queuing, not from the queued instance's result.
   /// </summary>
   public void executeSubmit( out short aP0_TipoDorraVia )
   {
      pnuc547 objpnuc547;
      objpnuc547 = new pnuc547();
      objpnuc547.AV11TipoDorraVia = 0 ;
      objpnuc547.context.SetSubmitInitialConfig(context);
      objpnuc547.initialize();
      ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc547);
      aP0_TipoDorraVia=this.AV11TipoDorraVia;
   }

   void executePrivateCatch( object stateInfo )
   {
      try
      {
         ((pnuc547)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
         throw;
      }
   }

   void executePrivate( )
   {
      new pnuc004(context ).execute( 2, ref  AV10VariaveisGlobais) ;
      // A zero in the global settings means fall back to the database row.
      if ( 0 == AV10VariaveisGlobais.gxTpr_Tipodorravia )
      {
         /* Using cursor P017L2 */
         pr_default.execute(0);
         // Status 101 marks the end of the rows. The break keeps only the first row, which with
         // TOP 1 and ORDER BY ParCodigo is the smallest ParCodigo.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1763ParTipoDorraVia = P017L2_A1763ParTipoDorraVia[0];
            n1763ParTipoDorraVia = P017L2_n1763ParTipoDorraVia[0];
            A224ParCodigo = P017L2_A224ParCodigo[0];
            AV11TipoDorraVia = A1763ParTipoDorraVia;
            break;
         }
         pr_default.close(0);
      }
      else
      {
         AV11TipoDorraVia = AV10VariaveisGlobais.gxTpr_Tipodorravia;
      }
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

   protected void CloseOpenCursors( )
   {
   }

   public override void initialize( )
   {
      AV10VariaveisGlobais = new SdtVariaveisGlobais(context);
      scmdbuf = "";
      P017L2_A1763ParTipoDorraVia = new short[1] ;
      P017L2_n1763ParTipoDorraVia = new bool[] {false} ;
      P017L2_A224ParCodigo = new long[1] ;
      // These arrays are the per-row buffers that getResults fills; their order must match buf[0],
      // buf[1] and buf[2] there.
      pr_default = new DataStoreProvider(context, new pnuc547__default(),
         new Object[][] {
             new Object[] {
            P017L2_A1763ParTipoDorraVia, P017L2_n1763ParTipoDorraVia, P017L2_A224ParCodigo
            }
         }
      );
      context.Gx_err = 0;
   }

   private short AV11TipoDorraVia ;
   private short A1763ParTipoDorraVia ;
   private long A224ParCodigo ;
   private string scmdbuf ;
   private bool n1763ParTipoDorraVia ;
   private IGxDataStore dsDefault ;
   private IDataStoreProvider pr_default ;
   private short[] P017L2_A1763ParTipoDorraVia ;
   private bool[] P017L2_n1763ParTipoDorraVia ;
   private long[] P017L2_A224ParCodigo ;
   private short aP0_TipoDorraVia ;
   private SdtVariaveisGlobais AV10VariaveisGlobais ;
}

public class pnuc547__default : DataStoreHelperBase, IDataStoreHelper
{
   private static CursorDef[] def ;

   public ICursor[] getCursors( )
   {
      cursorDefinitions();
      return new Cursor[] {
       new ForEachCursor(def[0])
      };
   }

   private void cursorDefinitions( )
   {
      // The static definition is built once, on first use, and then shared by all instances.
      if ( def == null )
       def = new CursorDef[] {
           new CursorDef("P017L2", "SELECT TOP 1 [ParTipoDorraVia], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {}, 1, GxCacheFrequency.OFF ,false, true )
       };
   }

   /// <summary>
   /// Column 1 goes to buf[0] with its null flag in buf[1]; column 2 (ParCodigo) goes to buf[2].
   /// </summary>
   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((long[]) buf[2])[0] = rslt.getLong(2);
                  return;
      }
   }

   public void setParameters( int cursor ,
                              IFieldSetter stmt ,
                              Object[] parms )
   {
   }

}
}
