/*
 * Returns a short setting named TipoDorraVia. It is taken first from the SdtVariaveisGlobais
 * object that pnuc004 fills, and from the first GALRORIO row when that value is 0. The nested
 * pnuc547__default class defines the query and copies its columns into the buffers read by
 * executePrivate. initialize must run before executePrivate because it creates those buffers and
 * the data store provider.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public class pnuc547 : GXProcedure
   {
      public pnuc547( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Shares the caller's context and leaves IsMain false, so cleanup will not close the
      /// caller's connections.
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
         this.AV11TipoDorraVia = 0 ;
         initialize();
         executePrivate();
         aP0_TipoDorraVia=this.AV11TipoDorraVia;
      }

      public short executeUdp( )
      {
         execute( out aP0_TipoDorraVia);
         return AV11TipoDorraVia ;
      }

      /// <summary>
      /// The queued instance does the work; the out value is read from this instance right away and
      /// is 0.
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
         catch ( Exception gxContextException )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", gxContextException);
            throw gxContextException;
         }
      }

      void executePrivate( )
      {
         // pnuc004 fills the globals object passed by ref; the field starts as the fresh object
         // created in initialize.
         new pnuc004(context ).execute(  2, ref  AV10VariaveisGlobais) ;
         // Zero is treated as "not set", so only then is the table read; any non-zero global value
         // wins without a database query.
         if ( 0 == AV10VariaveisGlobais.gxTpr_Tipodorravia )
         {
            /* Using cursor P017L2 */
            pr_default.execute(0);
            // Takes only the first row, which the TOP 1 query already limits. If the table has no
            // rows, the result stays 0.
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
         // Registers the three buffers in the order getResults fills them: the setting, its null
         // flag, then the row code.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pnuc547__default(),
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
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Built lazily on the first getCursors call and then kept for every later instance because
      /// the field is static.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP017L2;
            prmP017L2 = new Object[] {
            } ;
            def= new CursorDef[] {
                new CursorDef("P017L2", "SELECT TOP 1 [ParTipoDorraVia], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP017L2,1, GxCacheFrequency.OFF ,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1 is read as a short together with its null flag, and column 2 as a long;
               // the indexes are 1-based within the selected columns.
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
