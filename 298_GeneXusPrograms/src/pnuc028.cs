/*
 * Finds the directory that holds the application's configuration file and returns it with a
 * trailing separator. web.config is looked for first, then client.exe.config. Both are checked
 * through a GxFile that initialize builds on the context's physical path. When neither file
 * exists, the result stays empty. pnuc027 uses this result as the base for its temp storage
 * folders.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using System.Web.UI;
using System.Threading;
namespace GeneXus.Programs {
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
         ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture( new WaitCallback( executePrivateCatch ) ), (Object) (objpnuc028));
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
            GXUtil.SaveToEventLog("Upgrades for Version Versão 1.", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // web.config is checked before client.exe.config, so when both exist, the directory of
         // web.config is returned.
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
         // Trimming comes first so that trailing spaces do not hide the real last character from
         // the check below.
         AV11Path = StringUtil.Trim( AV11Path);
         // Substring from position Len with length 1 takes the last character. A path that already
         // ends in a backslash or a slash is left as it is, and an empty path gets nothing added.
         // Example: C:\site becomes C:\site\, while /var/www/ is unchanged.
         if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11Path)) ) && ( StringUtil.StrCmp(StringUtil.Substring( AV11Path, StringUtil.Len( AV11Path), 1), "\\") != 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( AV11Path, StringUtil.Len( AV11Path), 1), "/") != 0 ) )
         {
            AV11Path += "\\";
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
         // The GxFile is built with the context's physical path, which is the base the two config
         // file names are checked against.
         AV10File = new GxFile(context.GetPhysicalPath( ));
         context.Gx_err = 0;
      }

      private string AV11Path ;
      private GxFile AV10File ;
      private string aP0_Path ;
   }

}
