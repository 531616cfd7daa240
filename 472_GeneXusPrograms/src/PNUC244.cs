/*
 * Deletes stale files from up to four directories, but only when no task row of type 100 exists in
 * the database. executePrivate checks that through cursor P00OG2, fetches two directory paths from
 * pnuc027 and derives web variants of them, then points AV8Directory at each path in turn and runs
 * S111. S111 deletes files last modified before today and removes emptied subdirectories, adding
 * each deleted file to the counter AV16Count that is shared across all calls. A failure in S111 is
 * logged and sets returnInSub, which makes executePrivate stop early. initialize must run before
 * executePrivate.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Windows;
using GeneXus.Programs;
namespace GeneXus.Programs {
   /// <summary>
   /// Can run as its own program or inside a caller's context; the constructors differ in who
   /// creates the context and so who owns its connections.
   /// </summary>
   public class pnuc244 : GXWinProcedure
   {
      public pnuc244( int hnd ,
                      com.genexus.ModelContext jContext )
         : base( hnd ,  jContext)
      {
         // IsMain true makes cleanup close the connections of the context created here.
         IsMain = true;
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         context.SetDefaultTheme("Blank");
         dsDefault = context.GetDataStore("Default");
      }

      public pnuc244( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Borrows the caller's context; IsMain false keeps cleanup from closing the caller's
      /// connections.
      /// </summary>
      public pnuc244( IGxContext context ) : base(-1, null)
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public pnuc244( IGxContext context, int hnd , com.genexus.ModelContext jContext ) : base(hnd,jContext)
      {
         this.context = (GeneXus.Application.IGxContext) context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// initialize must come first: it builds pr_default and the file collections and sets Gx_date
      /// to today, which the age checks in S111 need.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Returns at once; a fresh instance, given this context's submit configuration, runs on a
      /// thread-pool thread with the current culture passed along.
      /// </summary>
      public void executeSubmit( )
      {
         pnuc244 objpnuc244;
         objpnuc244 = new pnuc244();
         objpnuc244.context.SetSubmitInitialConfig(context);
         objpnuc244.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(objpnuc244.executePrivateCatch)), objpnuc244);
      }

      /// <summary>
      /// Any exception from the background run is written to the event log and then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc244) stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.25.0.0" +" -", e);
            throw;
         }
      }

      void executePrivate( )
      {
         /* Using cursor P00OG2 */
         pr_default.execute(0);
         // A status of 101 means the cursor returned no row. If a row exists, the procedure reads
         // only its first row's values and ends before touching any file.
         if ( (pr_default.getStatus(0) != 101) )
         {
            A861TarAtiva = P00OG2_A861TarAtiva[0];
            A860TarTipo = P00OG2_A860TarTipo[0];
            A859TarEmpCodigo = P00OG2_A859TarEmpCodigo[0];
            pr_default.close(0);
            cleanup();
            return  ;
         }
         pr_default.close(0);
         GXt_char1 = AV13Diretorio;
         // GXt_char1 carries each current value in and the result out, because an out argument
         // cannot be a field that is assigned afterwards.
         new pnuc027(context, remoteHandle, jContext ).execute(  2, out  GXt_char1) ;
         AV13Diretorio = GXt_char1;
         GXt_char1 = AV14DiretorioPrivate;
         new pnuc027(context, remoteHandle, jContext ).execute(  1, out  GXt_char1) ;
         AV14DiretorioPrivate = GXt_char1;
         // StringSearch gives 0 when the segment is absent. When both segments appear, the bin
         // replacement runs second and wins. When neither appears, the web paths keep their value
         // from initialize. Example: "C:\app\bin\tmp\" becomes "C:\app\web\tmp\".
         if ( StringUtil.StringSearch( AV13Diretorio, "\\win\\", 0) != 0 )
         {
            AV18DiretorioWeb = StringUtil.StringReplace( AV13Diretorio, "\\win\\", "\\web\\DorraVia\\");
            AV19DiretorioPrivateWeb = StringUtil.StringReplace( AV14DiretorioPrivate, "\\win\\", "\\web\\DorraVia\\");
         }
         if ( StringUtil.StringSearch( AV13Diretorio, "\\bin\\", 0) != 0 )
         {
            AV18DiretorioWeb = StringUtil.StringReplace( AV13Diretorio, "\\bin\\", "\\web\\");
            AV19DiretorioPrivateWeb = StringUtil.StringReplace( AV14DiretorioPrivate, "\\bin\\", "\\web\\");
         }
         // One counter collects deletions from all four directories for the summary log.
         AV16Count = 0;
         // S111 works on AV8Directory, so Source is set before each call. The order is private,
         // main, web, then private web. A failure stops the remaining directories and skips the
         // summary log.
         AV8Directory.Source = AV14DiretorioPrivate;
         /* Execute user subroutine: 'DELFILE' */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         AV8Directory.Source = AV13Diretorio;
         /* Execute user subroutine: 'DELFILE' */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         AV8Directory.Source = AV18DiretorioWeb;
         /* Execute user subroutine: 'DELFILE' */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         AV8Directory.Source = AV19DiretorioPrivateWeb;
         /* Execute user subroutine: 'DELFILE' */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         // Str pads the count to 10 characters with no decimals. For example, 7 becomes nine
         // spaces followed by "7", and then the fixed text is appended.
         AV11ErrorDsc = StringUtil.Str( (decimal)(AV16Count), 10, 0) + " ";
         AV11ErrorDsc += "archivos temporales fueran eliminados";
         new plog001(context, remoteHandle, jContext).execute(  0, "",  0,  0, "",  0,  0,  13,  0, AV11ErrorDsc, AV24Pgmname,  3) ;
         /* Fim do procedimento */
         cleanup();
      }

      /// <summary>
      /// Cleans the directory in AV8Directory and its immediate subdirectories only; deeper levels
      /// are not visited.
      /// </summary>
      protected void S111( )
      {
         /* 'DELFILE' Routine */
         try
         {
            // A directory that does not exist is skipped without error and adds nothing to the
            // count.
            if ( AV8Directory.Exists() )
            {
               AV26GXV2 = 1;
               AV25GXV1 = AV8Directory.GetDirectories();
               while ( AV26GXV2 <= AV25GXV1.ItemCount )
               {
                  AV17auxDirectory = AV25GXV1.Item(AV26GXV2);
                  AV28GXV4 = 1;
                  AV27GXV3 = AV17auxDirectory.GetFiles("");
                  while ( AV28GXV4 <= AV27GXV3.ItemCount )
                  {
                     AV20auxFile = AV27GXV3.Item(AV28GXV4);
                     // ResetTime drops the time of day, so whole dates are compared. A file
                     // modified yesterday at 23:59 is one day old and is deleted. One modified
                     // earlier today is zero days old and is kept.
                     AV10auxDate = DateTimeUtil.ResetTime( AV20auxFile.GetLastModified( )) ;
                     if ( ! ( DateTimeUtil.DDiff(Gx_date, AV10auxDate) < 1 ) )
                     {
                        AV20auxFile.Delete();
                        AV16Count = (long)(AV16Count+1);
                     }
                     AV28GXV4 = (int)(AV28GXV4+1);
                  }
                  // Files are listed again after the deletions, so a subdirectory is removed only
                  // if none of its files survived. Removed subdirectories are not counted.
                  if ( AV17auxDirectory.GetFiles("").ItemCount == 0 )
                  {
                     AV17auxDirectory.Delete();
                  }
                  AV26GXV2 = (int)(AV26GXV2+1);
               }
               AV31GXV6 = 1;
               AV30GXV5 = AV8Directory.GetFiles("");
               while ( AV31GXV6 <= AV30GXV5.ItemCount )
               {
                  AV9File = AV30GXV5.Item(AV31GXV6);
                  AV10auxDate = DateTimeUtil.ResetTime( AV9File.GetLastModified( )) ;
                  if ( ! ( DateTimeUtil.DDiff(Gx_date, AV10auxDate) < 1 ) )
                  {
                     AV9File.Delete();
                     AV16Count = (long)(AV16Count+1);
                  }
                  AV31GXV6 = (int)(AV31GXV6+1);
               }
            }
         }
         catch ( Exception e )
         {
            // Files deleted before the exception stay deleted and counted. The message wraps the
            // full exception text.
            AV11ErrorDsc = e.ToString();
            AV12ErrorCode = 101;
            AV11ErrorDsc = "Falla para eliminar los archivos temporales [" + AV11ErrorDsc + "]";
            new plog001(context, remoteHandle, jContext).execute(  0, "",  0,  0, "",  0,  0,  13, AV12ErrorCode, AV11ErrorDsc, AV24Pgmname,  2) ;
            // Signals executePrivate to stop processing the remaining directories.
            returnInSub = true;
         }
      }

      public override int getOutputType( )
      {
         return GxReportUtils.OUTPUT_RVIEWER_DLL  ;
      }

      /// <summary>
      /// Connections are closed only when this instance created its own context.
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
      /// Resets every working field and binds cursor 0's output to the three P00OG2 arrays, which
      /// getResults fills in that order.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00OG2_A861TarAtiva = new string[] {""} ;
         P00OG2_A860TarTipo = new short[1] ;
         P00OG2_A859TarEmpCodigo = new long[1] ;
         A861TarAtiva = "";
         AV13Diretorio = "";
         AV14DiretorioPrivate = "";
         GXt_char1 = "";
         AV18DiretorioWeb = "";
         AV19DiretorioPrivateWeb = "";
         AV8Directory = new GxDirectory("");
         AV11ErrorDsc = "";
         AV24Pgmname = "";
         AV25GXV1 = new GxDirectoryCollection();
         AV17auxDirectory = new GxDirectory("");
         AV27GXV3 = new GxFileCollection();
         AV20auxFile = new GxFile("");
         AV10auxDate = (DateTime)(DateTime.MinValue);
         Gx_date = DateTime.MinValue;
         AV30GXV5 = new GxFileCollection();
         AV9File = new GxFile("");
         pr_default = new DataStoreProvider(context, new pnuc244__default(),
            new Object[][] {
                new Object[] {
               P00OG2_A861TarAtiva, P00OG2_A860TarTipo, P00OG2_A859TarEmpCodigo
               }
            }
         );
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( context);
         AV24Pgmname = "PNUC244";
         Gx_date = DateTimeUtil.Today( context);
         AV24Pgmname = "PNUC244";
         context.Gx_err = 0;
      }

      private short A860TarTipo ;
      private short AV12ErrorCode ;
      private int AV26GXV2 ;
      private int AV28GXV4 ;
      private int AV31GXV6 ;
      private long A859TarEmpCodigo ;
      private long AV16Count ;
      private string scmdbuf ;
      private string GXt_char1 ;
      private string AV24Pgmname ;
      private DateTime AV10auxDate ;
      private DateTime Gx_date ;
      private bool returnInSub ;
      private string A861TarAtiva ;
      private string AV13Diretorio ;
      private string AV14DiretorioPrivate ;
      private string AV18DiretorioWeb ;
      private string AV19DiretorioPrivateWeb ;
      private string AV11ErrorDsc ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00OG2_A861TarAtiva ;
      private short[] P00OG2_A860TarTipo ;
      private long[] P00OG2_A859TarEmpCodigo ;
      private GxFile AV20auxFile ;
      private GxFile AV9File ;
      private GxDirectory AV8Directory ;
      private GxDirectory AV17auxDirectory ;
      private GxFileCollection AV27GXV3 ;
      private GxFileCollection AV30GXV5 ;
      private GxDirectoryCollection AV25GXV1 ;
   }

   /// <summary>
   /// Supplies the SQL cursor definition and result mapping that pr_default uses for this
   /// procedure.
   /// </summary>
   public class pnuc244__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so it is built once on the first getCursors call and then shared by every
      /// instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // Selects tasks of type 100 ordered by company code. The caller only tests whether a
            // first row exists.
            def= new CursorDef[] {
                new CursorDef("P00OG2", "SELECT TarAtiva, TarTipo, TarEmpCodigo FROM Tarefa WHERE TarTipo = 100 ORDER BY TarEmpCodigo ",true, GxErrorMask.GX_NOMASK, false, this,0,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // buf positions match the array order given to DataStoreProvider. Column 1 is read
               // as a string of length 1.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  return;
         }
      }

   }

}
