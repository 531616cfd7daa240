/*
 * Finds the directory that holds the application's configuration file and returns it with a
 * trailing separator. executePrivate checks for web.config first and looks for client.exe.config
 * only when web.config is absent; the first file that exists supplies the path. The result is
 * trimmed, and a backslash is added unless the path is empty or already ends in a backslash or
 * slash. execute and executeUdp run the lookup on the current instance, while executeSubmit runs
 * it on a fresh instance on the thread pool.
 */
using GeneXus.Windows;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Windows.Forms;
using GeneXus.Windows.Wrapper;
using GeneXus.Procedure;
using GeneXus.Programs;
using System;
using System.Threading;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pnuc028_wrapper : GXJWin
   {
      public pnuc028_wrapper( int hnd ,
                              com.genexus.ModelContext jContext ) : base(hnd, jContext)
      {
      }

   }

   public class pnuc028 : GXWinProcedure
   {
      public pnuc028( int hnd ,
                      com.genexus.ModelContext jContext ) : base(hnd, jContext)
      {
         // A standalone instance builds its own context and loads the data stores, so IsMain is
         // true and cleanup closes that context's connections.
         IsMain = true;
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         context.SetDefaultTheme("Blank");
      }

      public pnuc028( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Uses the caller's context. IsMain false keeps cleanup from closing connections that the
      /// caller still needs.
      /// </summary>
      public pnuc028( GeneXus.Application.IGxContext context ) : base(-1, null)
      {
         this.context = context;
         IsMain = false;
      }

      public pnuc028( GeneXus.Application.IGxContext context ,
                      int hnd ,
                      com.genexus.ModelContext jContext ) : base(hnd, jContext)
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( out string aP0_Path )
      {
         this.AV11Path = "";
         initialize();
         executePrivate();
         aP0_Path=this.AV11Path;
      }

      public string executeUdp( )
      {
         this.AV11Path = "";
         initialize();
         executePrivate();
         aP0_Path=this.AV11Path;
         return AV11Path ;
      }

      public void executeSubmit( out string aP0_Path )
      {
         // The queued run works on a separate instance whose context takes this one's submit
         // settings. aP0_Path is read from this instance at once and does not wait for the queued
         // run.
         pnuc028 objpnuc028;
         objpnuc028 = new pnuc028();
         objpnuc028.AV11Path = "";
         objpnuc028.context.SetSubmitInitialConfig(context);
         objpnuc028.initialize();
         ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc028);
         aP0_Path=this.AV11Path;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc028)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // A failure in the queued run is written to the event log under "Design" and then
            // rethrown.
            GXUtil.SaveToEventLog( "Design", e);
            throw;
         }
      }

      void executePrivate( )
      {
         /* GeneXus formulas */
         AV10File.Source = "web.config";
         // If neither file exists, AV11Path keeps the empty value set by execute and is returned
         // empty.
         if ( AV10File.Exists() )
         {
            AV11Path = AV10File.GetPath();
         }
         else
         {
            AV10File.Source = "client.exe.config";
            if ( AV10File.Exists() )
            {
               AV11Path = AV10File.GetPath();
            }
         }
         AV11Path = StringUtil.Trim( AV11Path);
         // Substring at position Len with length 1 reads the last character, since positions are
         // 1-based. For example "C:\app" becomes "C:\app\", while "C:\app/" and "" are left
         // unchanged.
         if ( ! ( ( StringUtil.Len( AV11Path) == 0 ) || StringUtil.StrCmp(StringUtil.Substring( AV11Path, StringUtil.Len( AV11Path), 1), "\\") == 0 || ( StringUtil.StrCmp(StringUtil.Substring( AV11Path, StringUtil.Len( AV11Path), 1), "/") == 0 ) ) )
         {
            AV11Path = AV11Path+"\\";
         }
         cleanup();
      }

      public override int getOutputType( )
      {
         return GxReportUtils.OUTPUT_RVIEWER_DLL ;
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
         // A new GxFile is created for each run. executePrivate sets its Source before each Exists
         // check.
         AV10File = new GxFile("");
         context.Gx_err = 0;
      }

      private string AV11Path ;
      private GxFile AV10File ;
      private string aP0_Path ;
   }

}
