using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Runs a program, or opens a document or address, outside this one. Retorno is "OK" when it
   /// started and, when it was waited for, ended with code 0 within the time given; else it says why
   /// not.
   /// </summary>
   [Serializable]
   public class SdtBackGroundService : GxUserType
   {
      public SdtBackGroundService( )
      {
      }

      public SdtBackGroundService( IGxContext context )
      {
         this.context = context;
      }

      public override string JsonMap( string value )
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      /// <summary>
      /// Starts gxTp_programa with gxTp_parametros; with gxTp_aguardar "S" waits for it at most
      /// gxTp_segundos seconds. A .exe runs under mono where this is not Windows.
      /// </summary>
      public void executar( string gxTp_programa ,
                            string gxTp_parametros ,
                            string gxTp_aguardar ,
                            int gxTp_segundos )
      {
         gxTv_SdtBackGroundService_Retorno = "";
         try
         {
            string program = gxTp_programa.Trim().Trim('"');
            ProcessStartInfo psi = new ProcessStartInfo(program, gxTp_parametros) { UseShellExecute = true };
            if ( program.EndsWith(".exe", StringComparison.OrdinalIgnoreCase) && Path.DirectorySeparatorChar == '/' )
            {
               psi = new ProcessStartInfo("mono", "\"" + program.Replace('\\', '/') + "\" " + gxTp_parametros) { UseShellExecute = false };
            }
            using (System.Diagnostics.Process p = System.Diagnostics.Process.Start(psi))
            {
               if ( StringUtil.StrCmp(gxTp_aguardar, "S") != 0 || p == null )
               {
                  gxTv_SdtBackGroundService_Retorno = "OK";
               }
               else if ( ! p.WaitForExit(gxTp_segundos*1000) )
               {
                  gxTv_SdtBackGroundService_Retorno = "Timeout";
               }
               else
               {
                  gxTv_SdtBackGroundService_Retorno = (p.ExitCode==0 ? "OK" : "Exit code "+p.ExitCode);
               }
            }
         }
         catch ( Exception e )
         {
            gxTv_SdtBackGroundService_Retorno = e.Message;
         }
      }

      public string gxTpr_Retorno
      {
         get {
            return gxTv_SdtBackGroundService_Retorno ;
         }

      }

      protected string gxTv_SdtBackGroundService_Retorno="" ;
      private static Hashtable mapper ;
   }

}
