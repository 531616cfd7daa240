/*
 * Returns the path of the application's configuration file as text that ends in a path separator.
 * executePrivate looks for web.config first, falls back to client.exe.config, and takes the path
 * that GxFile reports for the file it finds; if neither file exists, the result stays empty.
 * execute runs this on the current instance and returns the path, executeUdp returns it as a
 * value, and executeSubmit runs it on a new instance in the thread pool.
 */
using System;
using System.Threading;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using com.genexus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Windows;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public class pnuc028_wrapper : GXJWin
   {
      public pnuc028_wrapper( int hnd ,
                              ModelContext jContext ) : base(hnd ,jContext)
      {
      }
   }

   public class pnuc028 : GXWinProcedure
   {
      override public int getOutputType( )
      {
         return GxReportUtils.OUTPUT_RVIEWER_DLL ;
      }

      override public void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      override public void initialize( )
      {
         AV10File = new GxFile("");
         context.Gx_err = 0;
      }

      /// <summary>
      /// Constructors that create their own GxContext set IsMain, so cleanup closes their
      /// connections. The constructors that take a caller's context leave IsMain false, and cleanup
      /// then leaves the shared connections open.
      /// </summary>
      public pnuc028( int hnd ,
                      ModelContext jContext ) : base(hnd ,jContext)
      {
         IsMain = true;
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         context.SetDefaultTheme("Blank");
      }

      public pnuc028( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public pnuc028( IGxContext context ) : base(-1 ,null)
      {
         this.context = context;
         IsMain = false;
      }

      public pnuc028( IGxContext context ,
                      int hnd ,
                      ModelContext jContext ) : base(hnd ,jContext)
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// AV11Path is cleared before the run, so a run that finds neither file returns an empty
      /// string instead of a value left from an earlier call.
      /// </summary>
      public void execute( out string aP0_Path )
      {
         this.AV11Path = "" ;
         initialize();
         executePrivate();
         aP0_Path=this.AV11Path;
      }

      public string executeUdp( )
      {
         execute(out aP0_Path);
         return AV11Path ;
      }

      /// <summary>
      /// The work runs on a new pnuc028 whose context copies its initial settings from this one.
      /// The call returns as soon as the work item is queued, without waiting for the search to
      /// finish.
      /// </summary>
      public void executeSubmit( out string aP0_Path )
      {
         pnuc028 objpnuc028;
         objpnuc028 = new pnuc028();
         objpnuc028.AV11Path = "" ;
         objpnuc028.context.SetSubmitInitialConfig(context);
         objpnuc028.initialize();
         ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc028);
         aP0_Path=this.AV11Path;
      }

      /// <summary>
      /// Runs on the thread-pool thread. Any exception is written to the event log and then thrown
      /// again.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc028)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Version Versão 1.", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // web.config wins when both files exist, because client.exe.config is only tried in the
         // else branch.
         AV10File.Source = "web.config";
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
         // A backslash is added unless the trimmed path is empty or its last character (1-based
         // Substring at position Len) is already a backslash or slash. For example, C:\app becomes
         // C:\app\, while C:\app/ and an empty path stay as they are.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV11Path)) || ( StringUtil.StrCmp(StringUtil.Substring( AV11Path, StringUtil.Len( AV11Path), 1), "\\") == 0 ) || ( StringUtil.StrCmp(StringUtil.Substring( AV11Path, StringUtil.Len( AV11Path), 1), "/") == 0 )) )
         {
            AV11Path += "\\";
         }
         // cleanup runs here inside executePrivate, so the path is already final when execute
         // copies it out.
         cleanup();
      }

      private string AV11Path ;
      private GxFile AV10File ;
      private string aP0_Path ;
   }

}
