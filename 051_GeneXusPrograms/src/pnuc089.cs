/*
 * Finds which database engine the application is configured for by reading an XML configuration
 * file under the context's physical path. It looks for web.config first and falls back to
 * client.exe.config, then scans for the node whose key is Connection-Default-DBMS. It lowercases
 * that node's value and maps it to one of five engine names, falling back to sqlserver. The result
 * and any error text come back through the out parameters; initialize must run before
 * executePrivate because it creates the file and reader objects executePrivate uses.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Metadata;

using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using System.Threading;
namespace GeneXus.Programs {
   /// <summary>
   /// pnuc089
   /// </summary>
   public class pnuc089 : GXProcedure
   {
      /// <summary>
      /// Standalone use: this instance creates its own context and loads the data stores, so IsMain
      /// is true and cleanup closes its connections.
      /// </summary>
      public pnuc089( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Used with a caller's context; IsMain is false, so cleanup leaves that context's
      /// connections open.
      /// </summary>
      public pnuc089( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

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

      public String executeUdp( out string aP0_DBMS )
      {
         this.AV9DBMS = "" ;
         this.AV10ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP0_DBMS=this.AV9DBMS;
         aP1_ErrorDsc=this.AV10ErrorDsc;
         return AV10ErrorDsc ;
      }

      /// <summary>
      /// The work runs on a thread-pool thread using a separate instance that takes this context's
      /// submit settings; the out parameters are read from this instance's fields right after
      /// queuing.
      /// </summary>
      public void executeSubmit( out string aP0_DBMS ,
                                 out string aP1_ErrorDsc )
      {
         pnuc089 objpnuc089;
         objpnuc089 = new pnuc089();
         objpnuc089.AV9DBMS = "" ;
         objpnuc089.AV10ErrorDsc = "" ;
         objpnuc089.context.SetSubmitInitialConfig(context);
         objpnuc089.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc089);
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
            // The exception is logged and not rethrown, since nothing on the pool thread would
            // catch it.
         }
      }

      void executePrivate( )
      {
         this.AV10ErrorDsc = "";
         AV13isWebConfig = false;
         // The file name is relative and GxFile was created in initialize with the context's
         // physical path; web.config takes priority over client.exe.config.
         AV11File.Source = "web.config";
         if ( AV11File.Exists() )
         {
            AV13isWebConfig = true;
         }
         else
         {
            AV11File.Source = "client.exe.config";
         }
         if ( ! AV11File.Exists() )
         {
            // Neither file exists: the error text is set, AV9DBMS stays empty and cleanup runs
            // before returning.
            AV10ErrorDsc = "Archivo de configuración de la base de datos no encontrado";
            cleanup();
            return  ;
         }
         AV12XMLReader.Open(AV11File.GetAbsoluteName());
         if ( AV13isWebConfig )
         {
            // Checking Name afterwards tells whether an appSettings element was actually reached
            // before reading further.
            AV12XMLReader.ReadType(1, "appSettings");
            if ( StringUtil.StrCmp(AV12XMLReader.Name, "appSettings") == 0 )
            {
               AV12XMLReader.Read();
               // Stops at the node whose key attribute is Connection-Default-DBMS, at the next
               // node again named appSettings, or at end of file; in the last two cases the value
               // attribute is taken from whatever node the scan stopped on.
               while ( ( StringUtil.StrCmp(AV12XMLReader.Name, "appSettings") != 0 ) && ( ! AV12XMLReader.EOF ) && ( StringUtil.StrCmp(AV12XMLReader.GetAttributeByName("key"), "Connection-Default-DBMS") != 0 ) )
               {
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
         else
         {
            // For client.exe.config the setting sits inside a Default element, and the scan works
            // the same way, bounded by that element's name.
            AV12XMLReader.ReadType(1, "Default");
            if ( StringUtil.StrCmp(AV12XMLReader.Name, "Default") == 0 )
            {
               AV12XMLReader.Read();
               while ( ( StringUtil.StrCmp(AV12XMLReader.Name, "Default") != 0 ) && ( ! AV12XMLReader.EOF ) && ( StringUtil.StrCmp(AV12XMLReader.GetAttributeByName("key"), "Connection-Default-DBMS") != 0 ) )
               {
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
         // Example: a value of "Oracle7" is lowercased to "oracle7" and reported as "oracle"; an
         // unknown or empty value reaches the last branch and is reported as "sqlserver" with no
         // error text.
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
            AV9DBMS = "sqlserver";
            cleanup();
            return  ;
         }
         cleanup();
      }

      /// <summary>
      /// Reached on every exit path of executePrivate; connections are closed only when this
      /// instance created its own context.
      /// </summary>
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

      /// <summary>
      /// Creates the file object and the XML reader bound to the context's physical path and clears
      /// the value read from the file; execute, executeUdp and executeSubmit call this before
      /// executePrivate runs.
      /// </summary>
      public override void initialize( )
      {
         AV11File = new GxFile( context.GetPhysicalPath( ) );
         AV12XMLReader = new GXXMLReader( context.GetPhysicalPath( ) );
         AV8DataBase = "";
         context.Gx_err = 0;
      }

      private bool AV13isWebConfig ;
      private string AV10ErrorDsc ;
      private string AV8DataBase ;
      private string AV9DBMS ;
      private string aP0_DBMS ;
      private string aP1_ErrorDsc ;
      private GXXMLReader AV12XMLReader ;
      private GxFile AV11File ;
   }

}
