/*
 * Works out which database engine the application is configured for by reading its configuration
 * file. web.config is used if present, otherwise client.exe.config, both resolved against the
 * context's physical path. The XML reader moves to the section holding the settings, appSettings
 * in web.config and Default in the client file. It then scans forward for the node keyed
 * Connection-Default-DBMS and lowercases its value. That value is mapped to one of five engine
 * names, with sqlserver as the fallback. A missing file or section yields an error description and
 * an empty DBMS.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Mail.Model;
using GeneXus.Metadata;
using GeneXus.Notifications;
using GeneXus.Notifications.Model;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Reports;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Services.Mail;
using GeneXus.Storage;
using GeneXus.Storage.GXAmazonS3;
using GeneXus.Storage.GXAzureBlob;
using GeneXus.Storage.GXDisk;
using GeneXus.Transactions;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.Workers;
using GeneXus.XML;
using GeneXus.XML.Model;
namespace GeneXus.Programs {
   public class pnuc089 : GXProcedure
   {
      /// <summary>
      /// Owns its context, so IsMain makes cleanup close its connections.
      /// </summary>
      public pnuc089( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Shares the caller's context and leaves its connections open.
      /// </summary>
      public pnuc089( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// On success ErrorDsc stays empty and DBMS holds the engine name. When the file or section
      /// is missing, ErrorDsc is set and DBMS stays empty.
      /// </summary>
      public void execute( out string aP0_DBMS ,
                           out string aP1_ErrorDsc )
      {
         this.AV9DBMS = "" ;
         this.AV10ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP0_DBMS=this.AV9DBMS;
         aP1_ErrorDsc=this.AV10ErrorDsc;
      }

      public string executeUdp( out string aP0_DBMS )
      {
         // Returns the error description, while the engine name comes back through aP0_DBMS.
         execute(out aP0_DBMS, out aP1_ErrorDsc);
         return AV10ErrorDsc ;
      }

      public void executeSubmit( out string aP0_DBMS ,
                                 out string aP1_ErrorDsc )
      {
         pnuc089 objpnuc089;
         objpnuc089 = new pnuc089();
         objpnuc089.AV9DBMS = "" ;
         objpnuc089.AV10ErrorDsc = "" ;
         objpnuc089.context.SetSubmitInitialConfig(context);
         objpnuc089.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpnuc089);
         // Both out values come from this instance, not from the queued one running in the
         // background.
         aP0_DBMS=this.AV9DBMS;
         aP1_ErrorDsc=this.AV10ErrorDsc;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc089)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      void executePrivate( )
      {
         AV10ErrorDsc = "" ;
         AV13isWebConfig = false;
         // web.config is checked first, so when both files exist it wins.
         AV11File.Source = "web.config";
         if ( AV11File.Exists() )
         {
            AV13isWebConfig = true;
         }
         else
         {
            AV11File.Source = "client.exe.config";
         }
         // Reaching this check with the source still web.config is impossible, because that case
         // already set AV13isWebConfig; here it tests client.exe.config.
         if ( ! AV11File.Exists() )
         {
            AV10ErrorDsc = "Archivo de configuración de la base de datos no encontrado";
            cleanup();
            return  ;
         }
         AV12XMLReader.Open(AV11File.GetAbsoluteName());
         if ( AV13isWebConfig )
         {
            AV12XMLReader.ReadType( 1, "appSettings");
            if ( StringUtil.StrCmp(AV12XMLReader.Name, "appSettings") == 0 )
            {
               AV12XMLReader.Read();
               // Reads node by node until a node's key attribute is Connection-Default-DBMS. The
               // scan stops early at a node named appSettings again or at end of file.
               while ( StringUtil.StrCmp(AV12XMLReader.GetAttributeByName("key"), "Connection-Default-DBMS") != 0 )
               {
                  if ( ! ( ( StringUtil.StrCmp(AV12XMLReader.Name, "appSettings") != 0 ) && ! AV12XMLReader.EOF ) )
                  {
                     break;
                  }
                  AV12XMLReader.Read();
               }
               // The value attribute is taken from wherever the scan stopped and lowercased, so
               // "SQLServer" matches "sqlserver" below.
               AV8DataBase = StringUtil.Lower( AV12XMLReader.GetAttributeByName("value"));
            }
            else
            {
               AV10ErrorDsc = "Tag \"Default\" no fue encontrada desde el archivo de configuración de la base de datos.";
               cleanup();
               return  ;
            }
         }
         else
         {
            AV12XMLReader.ReadType( 1, "Default");
            if ( StringUtil.StrCmp(AV12XMLReader.Name, "Default") == 0 )
            {
               AV12XMLReader.Read();
               // Same scan as the web.config branch, bounded by a node named Default instead of
               // appSettings.
               while ( StringUtil.StrCmp(AV12XMLReader.GetAttributeByName("key"), "Connection-Default-DBMS") != 0 )
               {
                  if ( ! ( ( StringUtil.StrCmp(AV12XMLReader.Name, "Default") != 0 ) && ! AV12XMLReader.EOF ) )
                  {
                     break;
                  }
                  AV12XMLReader.Read();
               }
               AV8DataBase = StringUtil.Lower( AV12XMLReader.GetAttributeByName("value"));
            }
            else
            {
               AV10ErrorDsc = "Tag \"Default\" no fue encontrada desde el archivo de configuración de la base de datos.";
               cleanup();
               return  ;
            }
         }
         AV12XMLReader.Close();
         AV9DBMS = "";
         if ( StringUtil.StrCmp(AV8DataBase, "sqlserver") == 0 )
         {
            AV9DBMS = "sqlserver";
         }
         else if ( ( StringUtil.StrCmp(AV8DataBase, "oracle") == 0 ) || ( StringUtil.StrCmp(AV8DataBase, "oracle7") == 0 ) )
         {
            AV9DBMS = "oracle";
         }
         else if ( StringUtil.StrCmp(AV8DataBase, "mysql") == 0 )
         {
            AV9DBMS = "mysql";
         }
         else if ( StringUtil.StrCmp(AV8DataBase, "postgresql") == 0 )
         {
            AV9DBMS = "postgresql";
         }
         else if ( StringUtil.StrCmp(AV8DataBase, "informix") == 0 )
         {
            AV9DBMS = "informix";
         }
         else
         {
            // Any other value, including an empty one, falls back to sqlserver with no error
            // description. For example, "db2" yields sqlserver.
            AV9DBMS = "sqlserver";
            cleanup();
            return  ;
         }
         cleanup();
      }

      /// <summary>
      /// Opens no cursors, so there is nothing to commit; connections close only when this instance
      /// owns the context.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV9DBMS = "";
         AV10ErrorDsc = "";
         // The file and the reader are both rooted at the physical path, so relative names like
         // web.config resolve there.
         AV11File = new GxFile(context.GetPhysicalPath());
         AV12XMLReader = new GeneXus.XML.GXXMLReader(context.GetPhysicalPath());
         AV8DataBase = "";
         context.Gx_err = 0;
      }

      private bool AV13isWebConfig ;
      private string AV9DBMS ;
      private string AV10ErrorDsc ;
      private string AV8DataBase ;
      private string aP0_DBMS ;
      private string aP1_ErrorDsc ;
      private GeneXus.XML.GXXMLReader AV12XMLReader ;
      private GxFile AV11File ;
   }

}
