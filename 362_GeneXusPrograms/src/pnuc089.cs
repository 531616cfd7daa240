/*
 * Finds which database engine the application is configured for by reading the configuration file
 * beside the program, and returns a normalised engine name plus an error text. ExecutePrivate
 * looks for web.config first and falls back to client.exe.config. It remembers which file it found
 * because the two files keep the setting under different parent elements. It walks the XML nodes
 * to the element whose key attribute is Connection-Default-DBMS, lowercases that element's value
 * attribute and maps it to one of five engine names. The public execute methods reset both
 * outputs, run the work and copy the fields back to the caller's out parameters.
 */
using System;
using System.Data.SqlClient;
using GeneXus.Mail;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Net.Mail;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public class pnuc089 : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: it builds its own context and loads the data stores, and IsMain
      /// set to true makes cleanup close the connections this instance opened.
      /// </summary>
      public pnuc089( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Used when another program calls this one: it shares the caller's context, and IsMain set
      /// to false leaves that context's connections open during cleanup.
      /// </summary>
      public pnuc089( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out string aP0_DBMS ,
                           out string aP1_ErrorDsc )
      {
         this.AV9DBMS = "" ;
         this.AV10ErrorDsc = "" ;
         initialize();
         ExecutePrivate();
         aP0_DBMS=this.AV9DBMS;
         aP1_ErrorDsc=this.AV10ErrorDsc;
      }

      /// <summary>
      /// Returns the error description as the result and the engine name through the out parameter;
      /// the error text is also written into the aP1_ErrorDsc field.
      /// </summary>
      public string executeUdp( out string aP0_DBMS )
      {
         execute(out aP0_DBMS, out aP1_ErrorDsc);
         return AV10ErrorDsc ;
      }

      /// <summary>
      /// Produces the same outputs as execute, but the work runs through SubmitImpl rather than by
      /// calling initialize and ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( out string aP0_DBMS ,
                                 out string aP1_ErrorDsc )
      {
         this.AV9DBMS = "" ;
         this.AV10ErrorDsc = "" ;
         SubmitImpl();
         aP0_DBMS=this.AV9DBMS;
         aP1_ErrorDsc=this.AV10ErrorDsc;
      }

      protected override void ExecutePrivate( )
      {
         AV10ErrorDsc = "";
         AV13isWebConfig = false;
         // The relative name is resolved against the physical path given to the GxFile in
         // initialize; web.config wins when both files exist.
         AV11File.Source = "web.config";
         if ( AV11File.Exists() )
         {
            AV13isWebConfig = true;
         }
         else
         {
            AV11File.Source = "client.exe.config";
         }
         // This re-checks whichever file is set now, so it fails only when neither file exists;
         // AV9DBMS then stays empty.
         if ( ! AV11File.Exists() )
         {
            AV10ErrorDsc = "Archivo de configuración de la base de datos no encontrado";
            cleanup();
            if (true) return;
         }
         else
         {
            AV12XMLReader.Open(AV11File.GetAbsoluteName());
            if ( AV13isWebConfig )
            {
               // Positions the reader on the first element named appSettings; if there is none,
               // the Name check below fails and the error text is returned.
               AV12XMLReader.ReadType( 1, "appSettings");
               if ( StringUtil.StrCmp(AV12XMLReader.Name, "appSettings") == 0 )
               {
                  AV12XMLReader.Read();
                  // Advances node by node until it finds the Connection-Default-DBMS key. It stops
                  // early on a node named appSettings again (such as the closing tag) or at end of
                  // file, and the value is then read from wherever the reader stands.
                  while ( StringUtil.StrCmp(AV12XMLReader.GetAttributeByName("key"), "Connection-Default-DBMS") != 0 )
                  {
                     if ( ( StringUtil.StrCmp(AV12XMLReader.Name, "appSettings") != 0 ) && ! ( AV12XMLReader.EOF ) )
                     {
                        AV12XMLReader.Read();
                     }
                     else
                     {
                        break;
                     }
                  }
               }
               else
               {
                  AV10ErrorDsc = "Tag \"Default\" no fue encontrada desde el archivo de configuración de la base de datos.";
                  cleanup();
                  if (true) return;
               }
               AV8DataBase = StringUtil.Lower( AV12XMLReader.GetAttributeByName("value"));
            }
            else
            {
               // client.exe.config keeps the same key under a Default element instead of
               // appSettings.
               AV12XMLReader.ReadType( 1, "Default");
               if ( StringUtil.StrCmp(AV12XMLReader.Name, "Default") == 0 )
               {
                  AV12XMLReader.Read();
                  while ( StringUtil.StrCmp(AV12XMLReader.GetAttributeByName("key"), "Connection-Default-DBMS") != 0 )
                  {
                     if ( ( StringUtil.StrCmp(AV12XMLReader.Name, "Default") != 0 ) && ! ( AV12XMLReader.EOF ) )
                     {
                        AV12XMLReader.Read();
                     }
                     else
                     {
                        break;
                     }
                  }
               }
               else
               {
                  AV10ErrorDsc = "Tag \"Default\" no fue encontrada desde el archivo de configuración de la base de datos.";
                  cleanup();
                  if (true) return;
               }
               AV8DataBase = StringUtil.Lower( AV12XMLReader.GetAttributeByName("value"));
            }
            // Lowercasing above makes the match case-insensitive: a value of Oracle7 becomes
            // oracle7 and maps to oracle.
            AV12XMLReader.Close();
            AV9DBMS = "";
            if ( StringUtil.StrCmp(AV8DataBase, "sqlserver") == 0 )
            {
               AV9DBMS = "sqlserver";
            }
            else
            {
               if ( ( StringUtil.StrCmp(AV8DataBase, "oracle") == 0 ) || ( StringUtil.StrCmp(AV8DataBase, "oracle7") == 0 ) )
               {
                  AV9DBMS = "oracle";
               }
               else
               {
                  if ( StringUtil.StrCmp(AV8DataBase, "mysql") == 0 )
                  {
                     AV9DBMS = "mysql";
                  }
                  else
                  {
                     if ( StringUtil.StrCmp(AV8DataBase, "postgresql") == 0 )
                     {
                        AV9DBMS = "postgresql";
                     }
                     else
                     {
                        if ( StringUtil.StrCmp(AV8DataBase, "informix") == 0 )
                        {
                           AV9DBMS = "informix";
                        }
                        else
                        {
                           // Any other value, including an empty one, falls back to sqlserver with
                           // no error text.
                           AV9DBMS = "sqlserver";
                           cleanup();
                           if (true) return;
                        }
                     }
                  }
               }
            }
            cleanup();
         }
      }

      /// <summary>
      /// Closes cursors, closes connections only when this object created its own context, and then
      /// calls ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV9DBMS = "";
         AV10ErrorDsc = "";
         AV11File = new GxFile( context.GetPhysicalPath( ));
         AV12XMLReader = new GeneXus.XML.GXXMLReader( context.GetPhysicalPath( ));
         AV8DataBase = "";
      }

      private string AV9DBMS ;
      private string AV10ErrorDsc ;
      private string AV8DataBase ;
      private bool AV13isWebConfig ;
      private GeneXus.XML.GXXMLReader AV12XMLReader ;
      private GxFile AV11File ;
      private String aP0_DBMS ;
      private String aP1_ErrorDsc ;
   }

}
