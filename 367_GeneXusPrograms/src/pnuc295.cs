/*
 * Runs two linked updates keyed by one WlbCodigo value through the statements of pnuc295__default.
 * Cursor 0 runs first, and then the TNUC030Empresas entry of the smart cache is flagged as
 * updated. Cursor 1 is opened with the same code, and from its first row only the fetched
 * WLbCodigo is handed to cursor 2, after which TNUC030 is flagged. cleanup commits the Default
 * store and, for a standalone instance, closes the connections.
 */
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Management;
using GeneXus.Metadata;
using GeneXus.Mime;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Web.Security;
using GeneXus.Programs;
using System.Threading;
namespace GeneXus.Programs {
public class pnuc295 : GXProcedure
{
   public pnuc295( )
   {
      // Standalone instance: it owns a fresh context and loads the data stores itself, and IsMain
      // makes cleanup close the connections.
      context = new GeneXus.Application.GxContext( );
      DataStoreUtil.LoadDataStores( context);
      dsDefault = context.GetDataStore("Default");
      IsMain = true;
      context.SetDefaultTheme("Blank");
   }

   public pnuc295( IGxContext context )
   {
      // Nested call: it shares the caller's context and connections, which cleanup leaves open.
      this.context = context;
      IsMain = false;
      dsDefault = context.GetDataStore("Default");
   }

   public void release( )
   {
   }

   public void execute( long aP0_WlbCodigo )
   {
      this.AV8WlbCodigo = aP0_WlbCodigo;
      initialize();
      executePrivate();
   }

   public void executeSubmit( long aP0_WlbCodigo )
   {
      pnuc295 objpnuc295;
      // Works on a new standalone instance whose context is set up from the caller's, and the
      // caller does not wait for the queued run.
      objpnuc295 = new pnuc295();
      objpnuc295.AV8WlbCodigo = aP0_WlbCodigo;
      objpnuc295.context.SetSubmitInitialConfig(context);
      objpnuc295.initialize();
      ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc295);
   }

   private void executePrivateCatch( object stateInfo )
   {
      try
      {
         ((pnuc295)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
         throw ;
      }
   }

   void executePrivate( )
   {
      pr_default.execute(0, new Object[] {AV8WlbCodigo});
      pr_default.close(0);
      dsDefault.SmartCacheProvider.SetUpdated("TNUC030Empresas") ;
      pr_default.execute(1, new Object[] {AV8WlbCodigo});
      // The body runs at most once: it handles the row fetched by cursor 1 and then breaks, so
      // later rows are never read.
      while ( (pr_default.getStatus(1) != 101) )
      {
         A1409WLbCodigo = P00SD3_A1409WLbCodigo[0];
         pr_default.execute(2, new Object[] {A1409WLbCodigo});
         pr_default.close(2);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC030") ;
         /* Exiting from a For First loop. */
         if (true) break;
      }
      pr_default.close(1);
      cleanup();
   }

   public override void cleanup( )
   {
      context.CommitDataStores("pnuc295",pr_default);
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
      scmdbuf = "";
      // One-element array that receives cursor 1's WLbCodigo column; the middle buffer entry below
      // binds it to cursor 1, while cursors 0 and 2 read nothing.
      P00SD3_A1409WLbCodigo = new long[1] ;
      pr_default = new DataStoreProvider(context, new pnuc295__default(),
         new Object[][] {
             new Object[] {
            }
            , new Object[] {
            P00SD3_A1409WLbCodigo
            }
            , new Object[] {
            }
         }
      );
      context.Gx_err = 0;
   }

   private long AV8WlbCodigo ;
   private long A1409WLbCodigo ;
   private string scmdbuf ;
   private IGxDataStore dsDefault ;
   private IDataStoreProvider pr_default ;
   private long[] P00SD3_A1409WLbCodigo ;
}
}
