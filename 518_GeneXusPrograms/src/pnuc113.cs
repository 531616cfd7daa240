/*
 * Writes fixed connection settings (server, URL base, port 443) and an address that pnuc111
 * computes from them into a TNUC011 record. It runs cursor 0, and for the first row returned it
 * overwrites that row's protocol, server, URL base, port and address through cursor 1. When cursor
 * 0 returns nothing, it inserts a record with code 13 through cursor 3 and sets the error state
 * from that insert's status. cleanup commits the work and closes connections only when this
 * instance built its own context.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Windows;
using System.Threading;
namespace GeneXus.Programs
{
   /// <summary>
   /// Only forwards the window handle and model context to its base.
   /// </summary>
   public class pnuc113_wrapper : GXJWin
   {
      public pnuc113_wrapper( int hnd ,
                              com.genexus.ModelContext jContext )
      :base(hnd, jContext)
      {
      }
   }
}

namespace GeneXus.Programs
{
   public class pnuc113 : GXWinProcedure
   {
      public override int getOutputType( )
      {
         return GxReportUtils.OUTPUT_RVIEWER_DLL;
      }

      /// <summary>
      /// Constructors that take no IGxContext build their own context and load its data stores, so
      /// they mark the instance as main, and cleanup later closes its connections.
      /// </summary>
      public pnuc113( int hnd ,
                      com.genexus.ModelContext jContext )
      :base(hnd, jContext)
      {
         IsMain = true ;
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         context.SetDefaultTheme("Blank");
         dsDefault = context.GetDataStore("Default");
      }

      public pnuc113( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Runs inside the caller's context. IsMain false keeps cleanup from closing the caller's
      /// connections, but cleanup still commits the shared data stores.
      /// </summary>
      public pnuc113( IGxContext context )
      :base(-1, null)
      {
         this.context = context;
         IsMain = false ;
         dsDefault = context.GetDataStore("Default");
      }

      public pnuc113( IGxContext context ,
                      int hnd ,
                      com.genexus.ModelContext jContext )
      :base(hnd, jContext)
      {
         this.context = context;
         IsMain = false ;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// initialize must run first because it creates pr_default and the buffers that cursor 0
      /// fills and executePrivate reads.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs a separate, already initialized instance on a thread pool thread, with the current
      /// culture propagated. Its context takes the submit configuration from this one, and this
      /// method returns without waiting.
      /// </summary>
      public void executeSubmit( )
      {
         pnuc113 objpnuc113;
         objpnuc113 = new pnuc113();
         objpnuc113.context.SetSubmitInitialConfig(context);
         objpnuc113.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback(executePrivateCatch)), objpnuc113);
      }

      /// <summary>
      /// Any failure is written to the event log and then rethrown on the worker thread.
      /// </summary>
      private void executePrivateCatch(Object stateInfo)
      {
         try
         {
            ((pnuc113)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Version Versão 1.", e);
            throw e;
         }

      }

      void executePrivate( )
      {
         AV8WsvServidor = "appuy.migrate.info";
         AV9WsvURLBase = "ConsultaCFE/";
         AV10WsvPorta = 443;
         GXt_char1 = AV11WsvDireccion;
         // pnuc111 receives 1, the server, the port and the URL base, and its out value passes
         // through GXt_char1 into AV11WsvDireccion.
         new pnuc111(context, remoteHandle, jContext).execute(1, AV8WsvServidor, AV10WsvPorta, AV9WsvURLBase, out GXt_char1);
         AV11WsvDireccion = GXt_char1;
         // Stays 0 unless the loop reads a row, and chooses the insert branch below.
         AV14GXLvl11 = 0;
         /* Using cursor P00EI2 */
         pr_default.execute(0);
         // Loops while cursor 0's status is not 101, with the current row in the P00EI2 buffers
         // registered in initialize. The body ends with an unconditional break, so at most one row
         // is changed even if several are returned.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A214WsvCodigo = P00EI2_A214WsvCodigo[0];
            A216WsvProtocolo = P00EI2_A216WsvProtocolo[0];
            A217WsvServidor = P00EI2_A217WsvServidor[0];
            A218WsvURLBase = P00EI2_A218WsvURLBase[0];
            A219WsvPorta = P00EI2_A219WsvPorta[0];
            n219WsvPorta = P00EI2_n219WsvPorta[0];
            A1000WsvDireccion = P00EI2_A1000WsvDireccion[0];
            n1000WsvDireccion = P00EI2_n1000WsvDireccion[0];
            AV14GXLvl11 = 1;
            // The values just read are replaced before the update, so from the row only
            // A214WsvCodigo reaches cursor 1. The protocol is forced to 0, and each null flag is
            // cleared together with its value.
            A216WsvProtocolo = 0;
            A217WsvServidor = AV8WsvServidor;
            A218WsvURLBase = AV9WsvURLBase;
            A219WsvPorta = AV10WsvPorta;
            n219WsvPorta = false;
            A1000WsvDireccion = AV11WsvDireccion;
            n1000WsvDireccion = false;
            /* Using cursor P00EI3 */
            pr_default.execute(1, new Object[] {A216WsvProtocolo, A217WsvServidor, A218WsvURLBase, n219WsvPorta, A219WsvPorta, n1000WsvDireccion, A1000WsvDireccion, A214WsvCodigo});
            // Cursor 1 is closed right after running, and TNUC011 is marked as updated in the data
            // store's smart cache.
            pr_default.close(1);
            dsDefault.SmartCacheProvider.SetUpdated("TNUC011");
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         if ( AV14GXLvl11 == 0 )
         {
            // With no row found, a new record is built with code 13, environment 3, protocol 0,
            // type 2 and the same server settings as the update branch.
            A214WsvCodigo = 13;
            A268WsvDescricao = "DorraVia Web";
            A215WsvAmbiente = 3;
            A216WsvProtocolo = 0;
            A217WsvServidor = AV8WsvServidor;
            A218WsvURLBase = AV9WsvURLBase;
            A219WsvPorta = AV10WsvPorta;
            n219WsvPorta = false;
            A872WsvTipo = 2;
            n872WsvTipo = false;
            A1000WsvDireccion = AV11WsvDireccion;
            n1000WsvDireccion = false;
            pr_default.execute(3, new Object[] {A214WsvCodigo, A215WsvAmbiente, A216WsvProtocolo, A217WsvServidor, A218WsvURLBase, n219WsvPorta, A219WsvPorta, A268WsvDescricao, n872WsvTipo, A872WsvTipo, n1000WsvDireccion, A1000WsvDireccion});
            pr_default.close(3);
            dsDefault.SmartCacheProvider.SetUpdated("TNUC011");
            // Status 1 from cursor 3 sets Gx_err to 1 with the GXM_noupdate message, and any other
            // status resets both.
            if ( (pr_default.getStatus(3) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
         cleanup();
      }

      /// <summary>
      /// Commits before closing, so changes from either branch are kept. Connections close only for
      /// a main instance, and exitApplication runs in every case.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "PNUC113");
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
      /// Resets strings to empty and allocates one-element buffers. The first inner array gives the
      /// provider cursor 0's output buffers in column order, and the other three cursors get none.
      /// </summary>
      public override void initialize( )
      {
         AV8WsvServidor = "";
         AV9WsvURLBase = "";
         AV11WsvDireccion = "";
         GXt_char1 = "";
         scmdbuf = "";
         P00EI2_A214WsvCodigo = new long[1] ;
         P00EI2_A216WsvProtocolo = new short[1] ;
         P00EI2_A217WsvServidor = new String[] {""} ;
         P00EI2_A218WsvURLBase = new String[] {""} ;
         P00EI2_A219WsvPorta = new int[1] ;
         P00EI2_n219WsvPorta = new bool[] {false} ;
         P00EI2_A1000WsvDireccion = new String[] {""} ;
         P00EI2_n1000WsvDireccion = new bool[] {false} ;
         A217WsvServidor = "";
         A218WsvURLBase = "";
         A1000WsvDireccion = "";
         A268WsvDescricao = "";
         Gx_emsg = "";
         pr_default = new DataStoreProvider(context, new pnuc113__default(),
            new Object[][] {
                new Object[] {
               P00EI2_A214WsvCodigo, P00EI2_A216WsvProtocolo, P00EI2_A217WsvServidor, P00EI2_A218WsvURLBase, P00EI2_A219WsvPorta, P00EI2_n219WsvPorta, P00EI2_A1000WsvDireccion, P00EI2_n1000WsvDireccion
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV14GXLvl11 ;
      private short A216WsvProtocolo ;
      private short A215WsvAmbiente ;
      private short A872WsvTipo ;
      private int AV10WsvPorta ;
      private int A219WsvPorta ;
      private int GX_INS37 ;
      private long A214WsvCodigo ;
      private String GXt_char1 ;
      private string scmdbuf ;
      private String Gx_emsg ;
      private bool n219WsvPorta ;
      private bool n1000WsvDireccion ;
      private bool n872WsvTipo ;
      private String AV8WsvServidor ;
      private String AV9WsvURLBase ;
      private String AV11WsvDireccion ;
      private String A217WsvServidor ;
      private String A218WsvURLBase ;
      private String A1000WsvDireccion ;
      private String A268WsvDescricao ;
      private IDataStoreProvider pr_default ;
      private IGxDataStore dsDefault ;
      private long[] P00EI2_A214WsvCodigo ;
      private short[] P00EI2_A216WsvProtocolo ;
      private String[] P00EI2_A217WsvServidor ;
      private String[] P00EI2_A218WsvURLBase ;
      private int[] P00EI2_A219WsvPorta ;
      private bool[] P00EI2_n219WsvPorta ;
      private String[] P00EI2_A1000WsvDireccion ;
      private bool[] P00EI2_n1000WsvDireccion ;
   }

}
