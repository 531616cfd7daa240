/*
 * Holds two procedures and their window wrappers. pnuc089 finds a configuration file, which is
 * web.config or else client.exe.config. It reads the Connection-Default-DBMS value from that
 * file's appSettings or Default section and maps it to a DBMS name. pupd004 gets hash and
 * connector values from pnuc133 and writes them to every row of GALRORIO through the update cursor
 * built by pupd004__default; a failure becomes formatted error text. Both procedures use the same
 * call order: reset outputs, call initialize to build working objects, run executePrivate, then
 * copy fields to the out parameters, with executePrivate calling cleanup whenever it returns
 * normally.
 */
using System;
using System.Data;
using GeneXus.XML;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Windows;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.Threading;
namespace GeneXus.Programs {
   public class pnuc089_wrapper : GXJWin
   {
      /// <summary>
      /// Passes the window handle and Java model context straight to GXJWin.
      /// </summary>
      public pnuc089_wrapper( int hnd ,
                              com.genexus.ModelContext jContext ) : base( hnd ,  jContext)
	{
	}
   }

   public class pnuc089 : GXWinProcedure
   {
      /// <summary>
      /// True when web.config was found. It chooses which section name the XML scan looks for.
      /// </summary>
      private bool AV13isWebConfig ;
      private string AV10ErrorDsc ;
      private string AV8DataBase ;
      private string AV9DBMS ;
      private string aP0_DBMS ;
      private string aP1_ErrorDsc ;
      private GXXMLReader AV12XMLReader ;
      private GxFile AV11File ;

      public pnuc089( int hnd ,
                      com.genexus.ModelContext jContext ) : base( hnd , jContext)
      {
         /* Task IsMain property */ IsMain = true;
         /* Task context property */ context = new GxContext(); DataStoreUtil.LoadDataStores( context);/* End of Task context property */

         /* Task Initialize properties */ context.SetDefaultTheme("Blank");/* End of Task Initialize properties */

      }

      public pnuc089( )
      {
         /* Task context property */ context = new GxContext(); DataStoreUtil.LoadDataStores( context);/* End of Task context property */

         /* Task IsMain property */ IsMain = true;
         /* Task Initialize properties */ context.SetDefaultTheme("Blank");/* End of Task Initialize properties */

      }

      /// <summary>
      /// Built by a caller that already owns a context. IsMain is false, so cleanup leaves that
      /// caller's connections open.
      /// </summary>
      public pnuc089( IGxContext context ) : base( -1 , null)
      {
         this.context = context;
         IsMain = false;
      }

      public pnuc089( IGxContext context ,
                      int hnd ,
                      com.genexus.ModelContext jContext ) : base( hnd , jContext)
      {
         this.context = context;
         IsMain = false;
      }


      public void release( )
      {
      }

      /// <summary>
      /// Resets both outputs before initialize and executePrivate run. The out values are copied
      /// from fields afterwards, so they are empty strings if nothing is set.
      /// </summary>
      public void execute( out string aP0_DBMS ,
                           out string aP1_ErrorDsc )
      {
         AV9DBMS = "" ;
         AV10ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP0_DBMS=this.AV9DBMS;
         aP1_ErrorDsc=this.AV10ErrorDsc;
      }

      /// <summary>
      /// Runs the same steps as execute but returns the error text. The DBMS name still goes
      /// through the out parameter.
      /// </summary>
      public string executeUdp( out string aP0_DBMS )
      {
         AV9DBMS = "" ;
         AV10ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP0_DBMS=this.AV9DBMS;
         aP1_ErrorDsc=this.AV10ErrorDsc;
         return AV10ErrorDsc ;
      }

      /// <summary>
      /// Runs a fresh instance on a thread-pool thread that shares the submit configuration of this
      /// context. The out values are read from this instance's fields right after queuing, not from
      /// the worker.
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
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)),(Object)(objpnuc089));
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
            GXUtil.SaveToEventLog( "Upgrades for Version Versão 1.", e);
            // The exception is logged and not rethrown, since nothing on the pool thread would
            // catch it.
         }
      }

      /// <summary>
      /// The lookup tries web.config first and client.exe.config second, and sets an error text
      /// when neither exists.
      /// </summary>
      private void executePrivate( )
      {
         AV10ErrorDsc = "";
         AV13isWebConfig = false;
         AV11File.Source = "web.config";
         // AV13isWebConfig set here decides below whether the scan targets appSettings or Default.
         if ( AV11File.Exists() )
         {
            AV13isWebConfig = true;
         }
         else
         {
            AV11File.Source = "client.exe.config";
         }
         // This re-checks whichever source is now set. When web.config exists this is the same
         // file, so the check passes.
         if ( ! AV11File.Exists() )
         {
            AV10ErrorDsc = "Archivo de configuración de la base de datos no encontrado";
            cleanup();
            return  ;
         }
         // The file is opened by absolute name because the reader was created on the context's
         // physical path.
         AV12XMLReader.Open(AV11File.GetAbsoluteName());
         if ( AV13isWebConfig )
         {
            // Advances to the first element node (type 1) named appSettings. The Name check that
            // follows confirms it was found.
            AV12XMLReader.ReadType(1, "appSettings");
            if ( StringUtil.StrCmp(AV12XMLReader.Name, "appSettings") == 0 )
            {
               AV12XMLReader.Read();
               // Scans forward until a node whose key attribute is Connection-Default-DBMS. With
               // <add key="X"/><add key="Connection-Default-DBMS" value="SQLServer"/>, the first
               // add fails the test and is skipped, and the second one ends the loop.
               while ( StringUtil.StrCmp(AV12XMLReader.GetAttributeByName("key"), "Connection-Default-DBMS") != 0 )
               {
                  // Stops once the reader is back on a node named appSettings, such as its end
                  // tag, or at end of input, so the scan stays inside the section.
                  if ( ! ( ( StringUtil.StrCmp(AV12XMLReader.Name, "appSettings") != 0 ) && ! AV12XMLReader.EOF ) )
                  {
                     break;
                  }
                  AV12XMLReader.Read();
               }
               // Reads value from whatever node is current when the loop ends and lowercases it,
               // so "SQLServer" becomes "sqlserver".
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
            // For client.exe.config the same scan runs over the Default section.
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
               AV10ErrorDsc = "Tag \"Default\" no fue encontrada desde el archivo de configuración de la base de datos.";
               cleanup();
               return  ;
            }
         }
         AV12XMLReader.Close();
         // Maps the lowercased setting to a DBMS name, and both oracle and oracle7 give "oracle".
         // Any other value, including an empty one, falls through to "sqlserver".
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
            // The unmatched case also yields "sqlserver" and leaves AV10ErrorDsc empty, so the
            // caller sees no error.
            AV9DBMS = "sqlserver";
            cleanup();
            return  ;
         }
         cleanup();
      }

      public override int getOutputType( )
      {
         // Declares the output type used by the report runtime.
         return GxReportUtils.OUTPUT_RVIEWER_DLL ;
      }

      public override void cleanup( )
      {
         // Connections are closed only when this instance owns its context (IsMain).
         // exitApplication runs in every case.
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
         // The GxFile starts with an empty source. executePrivate sets web.config or
         // client.exe.config before any use.
         AV11File = new GxFile("");
         // The XML reader resolves paths against the context's physical path.
         AV12XMLReader = new GXXMLReader( context.GetPhysicalPath() );
         AV8DataBase = "";
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

   }

   public class pupd004_wrapper : GXJWin
   {
      public pupd004_wrapper( int hnd ,
                              com.genexus.ModelContext jContext ) : base( hnd ,  jContext)
	{
	}
   }

   public class pupd004 : GXWinProcedure
   {
      private short AV18ErrorCode ;
      private string GXt_char1 ;
      private string AV25Pgmname ;
      /// <summary>
      /// These null indicators are not assigned in this class, so they keep the default false and
      /// both parameter values are bound.
      /// </summary>
      private bool n1085ParVerHASH ;
      private bool n1084ParVerConector ;
      private string AV17ErrorDsc ;
      private string AV12ParVerHASH ;
      private string AV13ParVerConector ;
      private string A1085ParVerHASH ;
      private string A1084ParVerConector ;
      private string AV21AuxErrorDsc ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string aP0_ErrorDsc ;

      public pupd004( int hnd ,
                      com.genexus.ModelContext jContext ) : base( hnd , jContext)
      {
         /* Task IsMain property */ IsMain = true;
         /* Task context property */ context = new GxContext(); DataStoreUtil.LoadDataStores( context);/* End of Task context property */

         /* Task Initialize properties */ context.SetDefaultTheme("Blank");/* End of Task Initialize properties */

         // dsDefault is kept to signal the smart cache once GALRORIO is updated.
         dsDefault = context.GetDataStore("Default");

      }

      public pupd004( )
      {
         /* Task context property */ context = new GxContext(); DataStoreUtil.LoadDataStores( context);/* End of Task context property */

         dsDefault = context.GetDataStore("Default");
         /* Task IsMain property */ IsMain = true;
         /* Task Initialize properties */ context.SetDefaultTheme("Blank");/* End of Task Initialize properties */

      }

      /// <summary>
      /// Shares the caller's context. IsMain false keeps cleanup from closing its connections.
      /// </summary>
      public pupd004( IGxContext context ) : base( -1 , null)
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public pupd004( IGxContext context ,
                      int hnd ,
                      com.genexus.ModelContext jContext ) : base( hnd , jContext)
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }


      public void release( )
      {
      }

      public void execute( out string aP0_ErrorDsc )
      {
         AV17ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP0_ErrorDsc=this.AV17ErrorDsc;
      }

      public string executeUdp( )
      {
         AV17ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP0_ErrorDsc=this.AV17ErrorDsc;
         return AV17ErrorDsc ;
      }

      /// <summary>
      /// Queues a new instance on the thread pool. aP0_ErrorDsc is copied from this instance at
      /// once, so it does not carry the worker's result.
      /// </summary>
      public void executeSubmit( out string aP0_ErrorDsc )
      {
         pupd004 objpupd004;
         objpupd004 = new pupd004();
         objpupd004.AV17ErrorDsc = "" ;
         objpupd004.context.SetSubmitInitialConfig(context);
         objpupd004.initialize();
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)),(Object)(objpupd004));
         aP0_ErrorDsc=this.AV17ErrorDsc;
      }

      /// <summary>
      /// Runs the queued instance. A failure is written to the event log and then thrown again.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pupd004)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Upgrades for Version Versão 1.", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         try
         {
            // pnuc133 supplies the hash and connector values that the update below stores.
            new pnuc133(context, remoteHandle, jContext ).execute( out  AV12ParVerHASH, out  AV13ParVerConector );
            /* Using cursor P007V2 */
            pr_default.execute(0, new Object[] {n1085ParVerHASH, AV12ParVerHASH, n1084ParVerConector, AV13ParVerConector});
            // Cursor 0 is the UPDATE with no WHERE clause, so every row of GALRORIO gets the same
            // two values.
            pr_default.close(0);
            // This marks GALRORIO as changed so cached reads of the parameters table are refreshed
            // after the update.
            dsDefault.SmartCacheProvider.SetUpdated("GALRORIO") ;
            dsDefault.SmartCacheProvider.SetUpdated("GALRORIO") ;
         }
         catch ( Exception e )
         {
            // Error code 101 is looked up through pcfe025, which returns its description into
            // GXt_char1.
            AV18ErrorCode = 101;
            GXt_char1 = AV17ErrorDsc;
            new pcfe025(context, remoteHandle, jContext ).execute( AV18ErrorCode, 0L, out  GXt_char1) ;
            AV17ErrorDsc = GXt_char1;
            AV21AuxErrorDsc = e.ToString();
            // Builds "[PUPD004] 101 - description [ exception text ]". Str gives the code three
            // digits with no decimals, so 101 appears as "101".
            AV17ErrorDsc = "[" + StringUtil.Trim( AV25Pgmname) + "] " + StringUtil.Str( (decimal)(AV18ErrorCode), 3, 0) + " - " + StringUtil.Trim( AV17ErrorDsc) + " [ " + StringUtil.Trim( AV21AuxErrorDsc) + " ]";
         }
         // Runs after both success and failure, so connections owned by this instance are released
         // either way.
         cleanup();
      }

      public override int getOutputType( )
      {
         return GxReportUtils.OUTPUT_RVIEWER_DLL ;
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
         AV12ParVerHASH = "";
         AV13ParVerConector = "";
         A1085ParVerHASH = "";
         A1084ParVerConector = "";
         GXt_char1 = "";
         AV21AuxErrorDsc = "";
         AV25Pgmname = "";
         // The provider gets an empty result buffer for cursor 0, since the update returns no
         // rows.
         pr_default = new DataStoreProvider(context, new pupd004__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         /* Start Routine */
         AV25Pgmname = "PUPD004";
         // The program name set here is the prefix of error messages built in executePrivate.
         AV25Pgmname = "PUPD004";
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

   }

   /// <summary>
   /// Defines the single SQL statement used by pupd004 and binds its parameters.
   /// </summary>
   public class pupd004__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // Cursor definitions are built before wrapping. Index 0 of the returned array is the
         // index pupd004 passes to execute and close.
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the definitions are built once per process and shared by every instance.
      /// </summary>
      private static CursorDef[] def;

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
             Object[] prmP007V2;
             // The two VarChar parameters allow lengths 32 and 11 and bind in the order the UPDATE
             // uses them.
             prmP007V2 = new Object[] {
             new Object[] {"@ParVerHASH",SqlDbType.VarChar,32,0} ,
             new Object[] {"@ParVerConector",SqlDbType.VarChar,11,0}
             } ;
             def= new CursorDef[] {
                 new CursorDef("P007V2", "UPDATE [GALRORIO] SET [ParVerHASH]=@ParVerHASH, [ParVerConector]=@ParVerConector ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK, prmP007V2)
             };
         }
      }

      /// <summary>
      /// Empty because the only cursor is an update with no result columns.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// The parms layout is null flag, value, null flag, value. A true flag binds SQL NULL in
      /// place of the string.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( (short)(1), SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter((short)(1), (string)parms[1]);
                  }
                  if ( (bool)parms[2] )
                  {
                     stmt.setNull( (short)(2), SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter((short)(2), (string)parms[3]);
                  }
                  return;
         }
      }

   }

   public class pupd002_wrapper : GXJWin
   {
      public pupd002_wrapper( int hnd ,
                              com.genexus.ModelContext jContext ) : base( hnd ,  jContext)
	{
	}
   }

}
