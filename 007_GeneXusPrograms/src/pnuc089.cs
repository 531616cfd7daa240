/*
 * Finds which DBMS the application's configuration file names and returns it as a lower-case name,
 * or an error description when the file or section cannot be found. executePrivate tries
 * web.config and then client.exe.config, and the file found decides which section an XML reader
 * searches for the Connection-Default-DBMS entry. The entry's lower-cased value is mapped to one
 * of five names, and any unrecognised value maps to sqlserver.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pnuc089 : GXProcedure {
      /// <summary>
      /// Standalone constructor with its own context; IsMain makes cleanup close that context's
      /// connections.
      /// </summary>
      public pnuc089( )
      {
         context = new GxContext(  ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Shares the caller's context, and cleanup then leaves the caller's connections open.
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
      /// The DBMS comes back empty whenever an error description is set, because each error path
      /// returns before AV9DBMS is assigned.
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
         this.AV9DBMS = "" ;
         this.AV10ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP0_DBMS=this.AV9DBMS;
         aP1_ErrorDsc=this.AV10ErrorDsc;
         return AV10ErrorDsc ;
      }

      /// <summary>
      /// Returns without waiting for the queued run, so its outputs are this instance's fields and
      /// not that run's results.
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
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback(executePrivateCatch)),objpnuc089);
         aP0_DBMS=this.AV9DBMS;
         aP1_ErrorDsc=this.AV10ErrorDsc;
      }

      /// <summary>
      /// Unlike apupd116, exceptions here are logged and then rethrown on the thread pool thread.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc089)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            throw e ;
         }
      }

      void executePrivate( )
      {
         AV10ErrorDsc = "" ;
         AV13isWebConfig = false ;
         // The bare file name is used with the GxFile created from the context's physical path.
         // web.config is tried first, and finding it selects the appSettings section for the
         // search.
         AV11File.Source = "web.config";
         if ( AV11File.Exists() )
         {
            AV13isWebConfig = true ;
         }
         else
         {
            // Fallback file. If it is missing too, the procedure ends with an error description
            // and an empty DBMS.
            AV11File.Source = "client.exe.config";
         }
         if ( ! AV11File.Exists() )
         {
            AV10ErrorDsc = "Archivo de configuración de la base de datos no encontrado" ;
            this.cleanup();
            if (true) return;
         }
         AV12XMLReader.Open(AV11File.GetAbsoluteName());
         if ( AV13isWebConfig )
         {
            // If the reader's name is not appSettings after ReadType, the section is treated as
            // missing and an error description is returned.
            AV12XMLReader.ReadType(1, "appSettings");
            if ( StringUtil.StrCmp(AV12XMLReader.Name, "appSettings") == 0 )
            {
               AV12XMLReader.Read();
               // Reads forward until it reaches an element keyed Connection-Default-DBMS, a node
               // named appSettings again, or the end of the file. The value attribute at the
               // stopping point is taken in lower case.
               while ( ( StringUtil.StrCmp(AV12XMLReader.GetAttributeByName("key"), "Connection-Default-DBMS") != 0 ) && ( StringUtil.StrCmp(AV12XMLReader.Name, "appSettings") != 0 ) && ! AV12XMLReader.EOF )
               {
                  AV12XMLReader.Read();
               }
               AV8DataBase = StringUtil.Lower( AV12XMLReader.GetAttributeByName("value"));
            }
            else
            {
               AV10ErrorDsc = "Tag \"Default\" no fue encontrada desde el archivo de configuración de la base de datos." ;
               this.cleanup();
               if (true) return;
            }
         }
         else
         {
            // In client.exe.config the entry is looked for under a Default element, with the same
            // search.
            AV12XMLReader.ReadType(1, "Default");
            if ( StringUtil.StrCmp(AV12XMLReader.Name, "Default") == 0 )
            {
               AV12XMLReader.Read();
               while ( ( StringUtil.StrCmp(AV12XMLReader.GetAttributeByName("key"), "Connection-Default-DBMS") != 0 ) && ( StringUtil.StrCmp(AV12XMLReader.Name, "Default") != 0 ) && ! AV12XMLReader.EOF )
               {
                  AV12XMLReader.Read();
               }
               AV8DataBase = StringUtil.Lower( AV12XMLReader.GetAttributeByName("value"));
            }
            else
            {
               AV10ErrorDsc = "Tag \"Default\" no fue encontrada desde el archivo de configuración de la base de datos." ;
               this.cleanup();
               if (true) return;
            }
         }
         AV12XMLReader.Close();
         AV9DBMS = "";
         // Example: a value of "Oracle7" is lowercased to "oracle7" and reported as "oracle",
         // while "sqlserver", "mysql", "postgresql" and "informix" pass through unchanged.
         if ( StringUtil.StrCmp(AV8DataBase, "sqlserver") == 0 )
         {
            AV9DBMS = "sqlserver";
         }
         else if ( StringUtil.StrCmp(AV8DataBase, "oracle") == 0 || StringUtil.StrCmp(AV8DataBase, "oracle7") == 0 )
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
            /* Using default provider AV9DBMS=sqlserver */
            AV9DBMS = "sqlserver";
            // Any other value is reported as sqlserver, and no error description is set.
            this.cleanup();
            if (true) return;
         }
         this.cleanup();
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

      /// <summary>
      /// The file handle and the XML reader are both created with the context's physical path, and
      /// AV8DataBase is cleared at the start of each run.
      /// </summary>
      public override void initialize( )
      {
         AV11File = new GxFile(context.GetPhysicalPath( ));
         AV12XMLReader = new GeneXus.XML.GXXMLReader( context.GetPhysicalPath());
         AV8DataBase = "";
         context.Gx_err = 0;
      }

      private bool AV13isWebConfig ;
      private string AV10ErrorDsc ;
      private string AV8DataBase ;
      private string AV9DBMS ;
      private string aP0_DBMS ;
      private string aP1_ErrorDsc ;
      private GeneXus.XML.GXXMLReader AV12XMLReader ;
      private GxFile AV11File ;
   }

}
