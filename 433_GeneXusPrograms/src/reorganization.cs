/*
 * Runs the reorg program and returns the accumulated reorganization log; it can be started as a
 * web method, from Main or through ExecForm, all sharing execute.
 */
using System;
using GeneXus.Data;
using GeneXus.Reorg;
using System.Web.Services;
namespace GeneXus.Programs {
   public class reorganization : GXReorganization
   {
      [WebMethod]
      public System.Collections.ArrayList execute( )
      {
         // Falls back to client.exe.config only when no configuration file name has been set yet.
         if ( GeneXus.Configuration.Config.ConfigFileName.Length == 0 )
         {
            GeneXus.Configuration.Config.ConfigFileName = "client.exe.config";
         }
         try
         {
            new GeneXus.Programs.reorg( ).execute();
            GXReorganization.NotifyEnd();
         }
         catch ( Exception e )
         {
            // Bad-image-format errors are rethrown; any other failure is recorded as an error with
            // its message, so callers read it from the returned log.
            if ( GXReorganization.IsBadImageFormatException(e) )
            {
               throw;
            }
            GXReorganization.NotifyError();
            GXReorganization.AddMsg(e.Message, null);
         }
         return GXReorganization.ReorgLog ;
      }

      public static void Main( )
      {
         new GeneXus.Programs.reorganization( ).execute( ) ;
      }

      public override void ExecForm( )
      {
         execute( ) ;
      }

      public override bool GetCreateDataBase( )
      {
         return true ;
      }

   }
}
