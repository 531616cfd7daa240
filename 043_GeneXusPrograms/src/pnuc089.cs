/*
               File: pnuc089
        Description: Obtiene conector de la base de datos
       Program type: Callable routine
*/
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Procedure;
using GeneXus.XML;

namespace GeneXus.Programs {
   public class pnuc089 : GXProcedure
   {
      public pnuc089( )
      {
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Shares the caller's context, so cleanup leaves that context's connections open.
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
      /// Fills the outputs from fields set by executePrivate. When the configuration file or
      /// section is missing, the kind stays empty and the description gives the reason.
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

      /// <summary>
      /// Returns the error description and passes the database kind through the out parameter.
      /// </summary>
      public string executeUdp( out string aP0_DBMS )
      {
         execute(out aP0_DBMS, out aP1_ErrorDsc);
         return AV10ErrorDsc ;
      }

      /// <summary>
      /// Runs on a new instance on a pool thread; the outputs are read from this instance once the
      /// work is queued.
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
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpnuc089);
         aP0_DBMS=this.AV9DBMS;
         aP1_ErrorDsc=this.AV10ErrorDsc;
      }

      /// <summary>
      /// Logs the exception to the event log, then rethrows it on the pool thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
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

      /// <summary>
      /// Reads the DBMS name from the application configuration file, trying web.config first and
      /// then client.exe.config.
      /// </summary>
      void executePrivate( )
      {
         AV10ErrorDsc = "";
         AV13isWebConfig = false ;
         AV11File.Source = "web.config" ;
         if ( AV11File.Exists() )
         {
            AV13isWebConfig = true ;
         }
         else
         {
            AV11File.Source = "client.exe.config" ;
         }
         // Checked again after the fallback, so this error is reported only when neither file
         // exists.
         if ( ! AV11File.Exists() )
         {
            AV10ErrorDsc = "Archivo de configuración de la base de datos no encontrado" ;
            cleanup();
            return  ;
         }
         AV12XMLReader.Open(AV11File.GetAbsoluteName());
         if ( AV13isWebConfig )
         {
            // In web.config the setting sits under appSettings. The Name check confirms that the
            // reader actually stopped on that element.
            AV12XMLReader.ReadType(1, "appSettings") ;
            if ( StringUtil.StrCmp(AV12XMLReader.Name, "appSettings") == 0 )
            {
               AV12XMLReader.Read();
               // Scans forward to the element whose key is Connection-Default-DBMS. It stops
               // earlier at the section's closing tag, which has the same name, or at end of file,
               // and the value is then taken from whichever node it stopped on.
               while ( ( StringUtil.StrCmp(AV12XMLReader.GetAttributeByName( "key"), "Connection-Default-DBMS") != 0 ) && ( StringUtil.StrCmp(AV12XMLReader.Name, "appSettings") != 0 ) && ! AV12XMLReader.EOF )
               {
                  AV12XMLReader.Read();
               }
               // Lowercased so the comparisons below ignore case; for example, "Oracle7" becomes
               // "oracle7".
               AV8DataBase = StringUtil.Lower( AV12XMLReader.GetAttributeByName( "value")) ;
            }
            else
            {
               AV10ErrorDsc = "Tag \"Default\" no fue encontrada desde el archivo de configuración de la base de datos." ;
               cleanup();
               return  ;
            }
         }
         else
         {
            // client.exe.config keeps the same key under a Default element instead, and it is
            // scanned the same way.
            AV12XMLReader.ReadType(1, "Default") ;
            if ( StringUtil.StrCmp(AV12XMLReader.Name, "Default") == 0 )
            {
               AV12XMLReader.Read();
               while ( ( StringUtil.StrCmp(AV12XMLReader.GetAttributeByName( "key"), "Connection-Default-DBMS") != 0 ) && ( StringUtil.StrCmp(AV12XMLReader.Name, "Default") != 0 ) && ! AV12XMLReader.EOF )
               {
                  AV12XMLReader.Read();
               }
               AV8DataBase = StringUtil.Lower( AV12XMLReader.GetAttributeByName( "value")) ;
            }
            else
            {
               AV10ErrorDsc = "Tag \"Default\" no fue encontrada desde el archivo de configuración de la base de datos." ;
               cleanup();
               return  ;
            }
         }
         AV12XMLReader.Close();
         AV9DBMS = "" ;
         // Normalises the name: "oracle" and "oracle7" both map to "oracle". Any value that
         // matches none of the listed names, including an empty one, maps to "sqlserver".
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
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV9DBMS = "" ;
         AV10ErrorDsc = "" ;
         // Both the file and the reader are given the context's physical path, so the relative
         // file names used later depend on it.
         AV11File = new GxFile( (string)(context.GetPhysicalPath()));
         AV12XMLReader = new GXXMLReader( (string)(context.GetPhysicalPath()));
         AV8DataBase = "" ;
         context.Gx_err = 0 ;
      }

      private string AV9DBMS ;
      private string AV10ErrorDsc ;
      private string AV8DataBase ;
      private string aP0_DBMS ;
      private string aP1_ErrorDsc ;
      private GXXMLReader AV12XMLReader ;
      private GxFile AV11File ;
      private bool AV13isWebConfig ;
   }

}
