/*
 * Works out which DBMS the default connection uses by reading a configuration file from the
 * application's physical path. web.config is preferred, and client.exe.config is the fallback. The
 * reader finds the appSettings section (web.config) or the Default section (the other file), then
 * walks forward to the element whose key attribute is Connection-Default-DBMS. Its value is
 * lowercased and mapped to a canonical name. If the file or the section is missing, a Spanish
 * error description is set and the DBMS stays empty.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Utils;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public class pnuc089 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it owns its context, so cleanup closes the connections.
      /// </summary>
      public pnuc089( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Embedded constructor: it uses the caller's context, and IsMain is false so the connections
      /// are left open.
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

      /// <summary>
      /// Returns the error description and passes the DBMS name through the out parameter.
      /// </summary>
      public string executeUdp( out string aP0_DBMS )
      {
         execute(out aP0_DBMS, out aP1_ErrorDsc );
         return AV10ErrorDsc ;
      }

      /// <summary>
      /// Queues the lookup on a thread-pool thread with a fresh instance and returns as soon as it
      /// is queued.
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
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpnuc089);
         aP0_DBMS=this.AV9DBMS;
         aP1_ErrorDsc=this.AV10ErrorDsc;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc089)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         AV10ErrorDsc = "" ;
         AV13isWebConfig = false ;
         // The name is resolved against the physical path given to GxFile in initialize. The
         // isWebConfig flag picks which section name is searched below.
         AV11File.Source = "web.config";
         if ( AV11File.Exists() )
         {
            AV13isWebConfig = true ;
         }
         else
         {
            AV11File.Source = "client.exe.config";
         }
         // Reached with client.exe.config as the source when web.config is absent, so this branch
         // means neither file exists.
         if ( ! AV11File.Exists() )
         {
            AV10ErrorDsc = "Archivo de configuración de la base de datos no encontrado" ;
            cleanup();
            if (true) return;
         }
         AV12XMLReader.Open(AV11File.GetAbsoluteName());
         if ( AV13isWebConfig )
         {
            // ReadType moves the reader to a node named appSettings. If the current name does not
            // match afterwards, the section was not found.
            AV12XMLReader.ReadType(1, "appSettings");
            if ( StringUtil.StrCmp(AV12XMLReader.Name, "appSettings") == 0 )
            {
               AV12XMLReader.Read();
               // The loop stops on the matching key, or breaks when the reader reaches a node
               // named after the section again or hits end of file. In those cases the value is
               // read from whatever node the reader stopped on.
               while ( StringUtil.StrCmp(AV12XMLReader.GetAttributeByName("key"), "Connection-Default-DBMS") != 0 )
               {
                  if ( ! ( ( StringUtil.StrCmp(AV12XMLReader.Name, "appSettings") != 0 ) && ! AV12XMLReader.EOF ) )
                  {
                     break;
                  }
                  AV12XMLReader.Read();
               }
               // Lowercasing makes the match below case-insensitive; for example "Oracle7" becomes
               // "oracle7" and maps to "oracle".
               AV8DataBase = StringUtil.Lower( AV12XMLReader.GetAttributeByName("value"));
            }
            else
            {
               AV10ErrorDsc = "Tag \"Default\" no fue encontrada desde el archivo de configuración de la base de datos." ;
               cleanup();
               if (true) return;
            }
         }
         else
         {
            AV12XMLReader.ReadType(1, "Default");
            if ( StringUtil.StrCmp(AV12XMLReader.Name, "Default") == 0 )
            {
               AV12XMLReader.Read();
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
               AV10ErrorDsc = "Tag \"Default\" no fue encontrada desde el archivo de configuración de la base de datos." ;
               cleanup();
               if (true) return;
            }
         }
         AV12XMLReader.Close();
         AV9DBMS = "" ;
         // Any value not listed, including an empty one, falls to the else branch and is reported
         // as "sqlserver".
         if ( StringUtil.StrCmp(AV8DataBase, "sqlserver") == 0 )
         {
            AV9DBMS = "sqlserver" ;
         }
         else if ( ( StringUtil.StrCmp(AV8DataBase, "oracle") == 0 ) || ( StringUtil.StrCmp(AV8DataBase, "oracle7") == 0 ) )
         {
            AV9DBMS = "oracle" ;
         }
         else if ( StringUtil.StrCmp(AV8DataBase, "mysql") == 0 )
         {
            AV9DBMS = "mysql" ;
         }
         else if ( StringUtil.StrCmp(AV8DataBase, "postgresql") == 0 )
         {
            AV9DBMS = "postgresql" ;
         }
         else if ( StringUtil.StrCmp(AV8DataBase, "informix") == 0 )
         {
            AV9DBMS = "informix" ;
         }
         else
         {
            AV9DBMS = "sqlserver" ;
            cleanup();
            if (true) return;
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
         // Both objects resolve relative names against the context's physical path. They are
         // recreated on every run, so no reader state carries over between calls.
         AV11File = new GxFile(context.GetPhysicalPath());
         AV12XMLReader = new GXXMLReader(context.GetPhysicalPath());
         AV8DataBase = "" ;
         /* GeneXus formulas. */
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
