/*
 * Works out a base path from whichever configuration file is found under the context's physical
 * path. It checks web.config first and tries client.exe.config only when web.config is absent.
 * initialize must run first, because it builds the GxFile that executePrivate probes. Every
 * execute variant resets the path, calls initialize, runs executePrivate and copies the path out.
 * The result is trimmed and ends with a separator whenever it is non-blank.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
namespace GeneXus.Programs {
   /// <summary>
   /// Summary description: pnuc028
   /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
   public class pnuc028 : GXProcedure
   {
      public pnuc028( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
   	   IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public pnuc028( IGxContext context )
      {
         this.context = context;
   	   IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( out string aP0_Path )
      {
         this.AV11Path = "" ;
         initialize();
         executePrivate();
         aP0_Path=this.AV11Path;
      }

      public string executeUdp( )
      {
         this.AV11Path = "" ;
         initialize();
         executePrivate();
         aP0_Path=this.AV11Path;
         return AV11Path ;
      }

      public void executeSubmit( out string aP0_Path )
      {
         pnuc028 objpnuc028;
         objpnuc028 = new pnuc028();
         objpnuc028.AV11Path = "" ;
         objpnuc028.context.SetSubmitInitialConfig(context);
         objpnuc028.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc028);
         aP0_Path=this.AV11Path;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc028)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Upgrades for Versão 1.25.0.0 -", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // If neither file exists, the path stays empty, because the caller reset it before
         // executePrivate runs.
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
         // Substring is 1-based here, so position Len selects the last character. A non-blank path
         // ending in neither a backslash nor a slash gets a backslash: for example, C:\app becomes
         // C:\app\, while C:\app/ is left unchanged. An empty path gets nothing.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11Path)) && ( StringUtil.StrCmp(StringUtil.Substring( AV11Path, (short)(StringUtil.Len( AV11Path)), 1), "\\") != 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( AV11Path, (short)(StringUtil.Len( AV11Path)), 1), "/") != 0 ) )
         {
            AV11Path += "\\";
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only when this procedure created its own context through the
         // parameterless constructor.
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
         // Relative Source names set later, such as web.config, are resolved against this physical
         // path.
         AV10File = new GxFile(context.GetPhysicalPath());
         context.Gx_err = 0;
      }

      private string AV11Path ;
      private string aP0_Path ;
      private GxFile AV10File ;
   }
}
