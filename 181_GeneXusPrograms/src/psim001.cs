/*
 * Reads one row of table TNUC011 by its code, returns that row's server, base URL, protocol and
 * port, and writes back into the same row an address string that pnuc111 builds from those four
 * values. psim001 drives the flow: an execute method copies the arguments into fields, initialize
 * allocates the one-element result buffers and the data store provider, and executePrivate runs
 * cursor 0 (a locked select) and then cursor 1 (an update) before cleanup commits.
 * psim001__default supplies the SQL text, the parameter binding and the result-column mapping that
 * the provider looks up by cursor index. If no row matches, the outputs keep their empty or zero
 * defaults and no update is issued.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Data;
namespace GeneXus.Programs {
   public class psim001 : GXProcedure
   {
      public psim001( )
      {
         // This constructor creates its own context and sets IsMain, so cleanup closes the
         // connections; the constructor at the next overload reuses the caller's context and
         // leaves its connections open.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank")  ;
      }

      public psim001( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The outputs are reset before the run, so a code with no matching row returns empty strings
      /// and zeros.
      /// </summary>
      public void execute( long aP0_WsvCodigo ,
                           out string aP1_WsvServidor ,
                           out string aP2_WsvURLBase ,
                           out short aP3_WsvProtocolo ,
                           out int aP4_WsvPorta )
      {
         this.AV9WsvCodigo = aP0_WsvCodigo;
         this.AV13WsvServidor = "" ;
         this.AV14WsvURLBase = "" ;
         this.AV12WsvProtocolo = 0 ;
         this.AV15WsvPorta = 0 ;
         initialize();
         executePrivate();
         aP1_WsvServidor=this.AV13WsvServidor;
         aP2_WsvURLBase=this.AV14WsvURLBase;
         aP3_WsvProtocolo=this.AV12WsvProtocolo;
         aP4_WsvPorta=this.AV15WsvPorta;
      }

      /// <summary>
      /// Same lookup as execute, but the port comes back as the return value instead of an out
      /// parameter.
      /// </summary>
      public int executeUdp( long aP0_WsvCodigo ,
                             out string aP1_WsvServidor ,
                             out string aP2_WsvURLBase ,
                             out short aP3_WsvProtocolo )
      {
         this.AV9WsvCodigo = aP0_WsvCodigo;
         this.AV13WsvServidor = "" ;
         this.AV14WsvURLBase = "" ;
         this.AV12WsvProtocolo = 0 ;
         this.AV15WsvPorta = 0 ;
         initialize();
         executePrivate();
         aP1_WsvServidor=this.AV13WsvServidor;
         aP2_WsvURLBase=this.AV14WsvURLBase;
         aP3_WsvProtocolo=this.AV12WsvProtocolo;
         aP4_WsvPorta=this.AV15WsvPorta;
         return AV15WsvPorta ;
      }

      /// <summary>
      /// Queues the lookup on a thread-pool thread and returns without waiting for it. The out
      /// parameters are copied from this instance's fields, not from the queued object.
      /// </summary>
      public void executeSubmit( long aP0_WsvCodigo ,
                                 out string aP1_WsvServidor ,
                                 out string aP2_WsvURLBase ,
                                 out short aP3_WsvProtocolo ,
                                 out int aP4_WsvPorta )
      {
         psim001 objpsim001;
         objpsim001 = new psim001();
         objpsim001.AV9WsvCodigo = aP0_WsvCodigo;
         objpsim001.AV13WsvServidor = "" ;
         objpsim001.AV14WsvURLBase = "" ;
         objpsim001.AV12WsvProtocolo = 0 ;
         objpsim001.AV15WsvPorta = 0 ;
         // The queued object was built with the parameterless constructor, so it owns its context
         // and closes its connections in its own cleanup.
         objpsim001.context.SetSubmitInitialConfig(context);
         objpsim001.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpsim001);
         aP1_WsvServidor=this.AV13WsvServidor;
         aP2_WsvURLBase=this.AV14WsvURLBase;
         aP3_WsvProtocolo=this.AV12WsvProtocolo;
         aP4_WsvPorta=this.AV15WsvPorta;
      }

      /// <summary>
      /// Entry point for the thread-pool work item: stateInfo is the psim001 queued by
      /// executeSubmit. Any exception is written to the event log and then rethrown.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((psim001)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.39.0.0 -", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         /* Using cursor P00HE2 */
         pr_default.execute(0, new Object[] {AV9WsvCodigo});
         // Status 101 means the cursor has no more rows. The unconditional break at the end makes
         // the body run at most once, so only the first matching row is handled.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // getResults has already placed each column in element 0 of its buffer array; these
            // lines copy them into the working fields.
            A214WsvCodigo = P00HE2_A214WsvCodigo[0];
            A215WsvAmbiente = P00HE2_A215WsvAmbiente[0];
            A216WsvProtocolo = P00HE2_A216WsvProtocolo[0];
            A217WsvServidor = P00HE2_A217WsvServidor[0];
            A218WsvURLBase = P00HE2_A218WsvURLBase[0];
            A219WsvPorta = P00HE2_A219WsvPorta[0];
            n219WsvPorta = P00HE2_n219WsvPorta[0];
            A1000WsvDireccion = P00HE2_A1000WsvDireccion[0];
            n1000WsvDireccion = P00HE2_n1000WsvDireccion[0];
            AV11WsvAmbiente = A215WsvAmbiente;
            AV12WsvProtocolo = A216WsvProtocolo;
            AV13WsvServidor = A217WsvServidor;
            AV14WsvURLBase = A218WsvURLBase;
            AV15WsvPorta = A219WsvPorta;
            // GXt_char1 is a temporary that carries the current address into the call and receives
            // pnuc111's result through its out parameter.
            GXt_char1 = AV8WsvDireccion;
            new pnuc111(context ).execute( A216WsvProtocolo, A217WsvServidor, A219WsvPorta, A218WsvURLBase, out  GXt_char1) ;
            AV8WsvDireccion = GXt_char1;
            A1000WsvDireccion = AV8WsvDireccion;
            // Clearing the null flag makes setParameters bind the new string instead of SQL NULL.
            n1000WsvDireccion = false;
            /* Using cursor P00HE3 */
            pr_default.execute(1, new Object[] {n1000WsvDireccion, A1000WsvDireccion, A214WsvCodigo});
            pr_default.close(1);
            // Marks TNUC011 as changed in the smart cache so cached reads of the table are not
            // served stale.
            dsDefault.SmartCacheProvider.SetUpdated("TNUC011");
            if (true) break;
            /* Exiting from a For First loop. */
         }
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         // The update only becomes durable here; cleanup runs at the end of executePrivate.
         context.CommitDataStores( "psim001",pr_default);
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
      /// Each buffer is a one-element array because the provider writes each column into index 0.
      /// The buffer order must match the buf indices used in getResults, and the second, empty
      /// array belongs to the update cursor, which returns no columns.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00HE2_A214WsvCodigo = new long[1] ;
         P00HE2_A215WsvAmbiente = new short[1] ;
         P00HE2_A216WsvProtocolo = new short[1] ;
         P00HE2_A217WsvServidor = new string[] {""} ;
         P00HE2_A218WsvURLBase = new string[] {""} ;
         P00HE2_A219WsvPorta = new int[1] ;
         P00HE2_n219WsvPorta = new bool[] {false} ;
         P00HE2_A1000WsvDireccion = new string[] {""} ;
         P00HE2_n1000WsvDireccion = new bool[] {false} ;
         A217WsvServidor = "";
         A218WsvURLBase = "";
         A1000WsvDireccion = "";
         AV8WsvDireccion = "";
         GXt_char1 = "";
         pr_default = new DataStoreProvider(context, new psim001__default(),
            new Object[][] {
                new Object[] {
               P00HE2_A214WsvCodigo, P00HE2_A215WsvAmbiente, P00HE2_A216WsvProtocolo, P00HE2_A217WsvServidor, P00HE2_A218WsvURLBase, P00HE2_A219WsvPorta, P00HE2_n219WsvPorta, P00HE2_A1000WsvDireccion, P00HE2_n1000WsvDireccion
               }
               , new Object[] {
               }
            }
         );
         // Clears any error code left from an earlier run on the same context.
         context.Gx_err = 0;
      }

      private short A215WsvAmbiente ;
      private short A216WsvProtocolo ;
      private short AV11WsvAmbiente ;
      private short AV12WsvProtocolo ;
      private int AV15WsvPorta ;
      private int A219WsvPorta ;
      private long AV9WsvCodigo ;
      private long A214WsvCodigo ;
      private string scmdbuf ;
      private string GXt_char1 ;
      private bool n219WsvPorta ;
      private bool n1000WsvDireccion ;
      private string A217WsvServidor ;
      private string A218WsvURLBase ;
      private string A1000WsvDireccion ;
      private string AV13WsvServidor ;
      private string AV14WsvURLBase ;
      private string AV8WsvDireccion ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P00HE2_A214WsvCodigo ;
      private short[] P00HE2_A215WsvAmbiente ;
      private short[] P00HE2_A216WsvProtocolo ;
      private string[] P00HE2_A217WsvServidor ;
      private string[] P00HE2_A218WsvURLBase ;
      private int[] P00HE2_A219WsvPorta ;
      private bool[] P00HE2_n219WsvPorta ;
      private string[] P00HE2_A1000WsvDireccion ;
      private bool[] P00HE2_n1000WsvDireccion ;
      private string aP1_WsvServidor ;
      private string aP2_WsvURLBase ;
      private short aP3_WsvProtocolo ;
      private int aP4_WsvPorta ;
   }

   /// <summary>
   /// Supplies the cursor definitions and the per-cursor parameter and result handling that
   /// psim001's DataStoreProvider calls by index.
   /// </summary>
   public class psim001__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // The array position is the cursor index used by pr_default.execute: 0 is the select, 1
         // is the update.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
    }

    /// <summary>
    /// Static, so the definitions are built on the first getCursors call and shared by every
    /// instance afterwards.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00HE2;
          prmP00HE2 = new Object[] {
          new Object[] {"@AV9WsvCodigo",SqlDbType.Decimal,10,0}
          };
          Object[] prmP00HE3;
          prmP00HE3 = new Object[] {
          new Object[] {"@WsvDireccion",SqlDbType.VarChar,300,0} ,
          new Object[] {"@WsvCodigo",SqlDbType.Decimal,10,0}
          };
          // The select reads the row with UPDLOCK so the update that follows cannot collide with
          // another writer. The update changes only WsvDireccion.
          def= new CursorDef[] {
              new CursorDef("P00HE2", "SELECT [WsvCodigo], [WsvAmbiente], [WsvProtocolo], [WsvServidor], [WsvURLBase], [WsvPorta], [WsvDireccion] FROM [TNUC011] WITH (UPDLOCK) WHERE [WsvCodigo] = @AV9WsvCodigo ORDER BY [WsvCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00HE2,1, 0,true,true )
             ,new CursorDef("P00HE3", "UPDATE [TNUC011] SET [WsvDireccion]=@WsvDireccion  WHERE [WsvCodigo] = @WsvCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00HE3)
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Ordinals 1 to 7 follow the SELECT column list. The wasNull checks after port (6)
             // and address (7) set the matching n flags.
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1) ;
                ((short[]) buf[1])[0] = rslt.getShort(2) ;
                ((short[]) buf[2])[0] = rslt.getShort(3) ;
                ((string[]) buf[3])[0] = rslt.getVarchar(4) ;
                ((string[]) buf[4])[0] = rslt.getVarchar(5) ;
                ((int[]) buf[5])[0] = rslt.getInt(6) ;
                ((bool[]) buf[6])[0] = rslt.wasNull(6);
                ((string[]) buf[7])[0] = rslt.getVarchar(7) ;
                ((bool[]) buf[8])[0] = rslt.wasNull(7);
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
                stmt.SetParameter(1, (long)parms[0]);
                return;
             case 1 :
                // For cursor 1, parms is {null flag, address, code} as passed in executePrivate;
                // when the flag is true the address is bound as SQL NULL.
                if ( (bool)parms[0] )
                {
                   stmt.setNull( 1 , SqlDbType.VarChar );
                }
                else
                {
                   stmt.SetParameter(1, (string)parms[1]);
                }
                stmt.SetParameter(2, (long)parms[2]);
                return;
       }
    }

 }

}
