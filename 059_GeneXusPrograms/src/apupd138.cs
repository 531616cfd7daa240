/*
 * Applies one database schema upgrade. It asks pnuc089 for the DBMS name and does nothing more
 * when that name is "oracle". Otherwise it runs a fixed sequence of bracket-quoted DDL statements,
 * each placed in AV12SQL and executed by S111 on the "Default" data store. Any exception rolls the
 * data stores back and yields error code 101 with a composed message, and the data stores are
 * committed at the end of executePrivate. The work can start from Main/executeCmdLine, from
 * execute or executeUdp in the caller's thread, or from executeSubmit on the thread pool.
 */
using System;
using System.Threading;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GX;
namespace GeneXus.Programs {
   public class apupd138 : GXProcedure
   {
      /// <summary>
      /// Each argument starting with "\config:" sets the config file name and is removed from the
      /// list; Substring(8) drops that eight-character prefix, so "\config:app.config" becomes
      /// "app.config". Any exception is logged and printed, and the process returns 1.
      /// </summary>
      public static int Main( string[] args )
      {
         try
         {
            System.Collections.ArrayList al = new System.Collections.ArrayList();
            foreach (string arg in args)
            {
               if (arg.StartsWith("\\config:"))
                  Config.ConfigFileName = arg.Substring(8);
               else
                  al.Add(arg);
            }
            args = (string[])al.ToArray(typeof(string));
            return new apupd138().executeCmdLine( args );
         }
         catch(Exception ex)
         {
            Utils.GXUtil.SaveToEventLog("Upgrades for Versão 1.49.1.0 -", ex);
            Console.WriteLine(ex.ToString());
            return 1;
         }
      }

      public int executeCmdLine( string[] args )
      {
         short aP0_ErrorCode ;
         string aP1_ErrorDsc ;
         aP0_ErrorCode = 0;
         // args[0] is parsed as a number and args[1] is used as the description, but both are
         // passed as out parameters, so execute overwrites them.
         if ( 0 < args.Length )
         {
            aP0_ErrorCode = (short)(NumberUtil.Val( (string)(args[0]), "."));
         }
         else
         {
            aP0_ErrorCode = 0 ;
         }
         if ( 1 < args.Length )
         {
            aP1_ErrorDsc = (string) args[1];
         }
         else
         {
            aP1_ErrorDsc = "" ;
         }
         this.execute(out aP0_ErrorCode, out aP1_ErrorDsc );
         // The process result is GXRuntime.ExitCode, not the error code returned by execute.
         return GXRuntime.ExitCode ;
      }

      /// <summary>
      /// This standalone constructor creates its own context and sets IsMain, so cleanup closes the
      /// connections.
      /// </summary>
      public apupd138( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// This constructor shares the caller's context, so IsMain is false and cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public apupd138( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( out short aP0_ErrorCode ,
                           out string aP1_ErrorDsc )
      {
         this.AV10ErrorCode = 0 ;
         this.AV11ErrorDsc = "" ;
         // initialize must run before executePrivate because it creates pr_default, which is used
         // for rollback and commit, and sets AV15Pgmname, which appears in error text.
         initialize();
         executePrivate();
         aP0_ErrorCode=this.AV10ErrorCode;
         aP1_ErrorDsc=this.AV11ErrorDsc;
      }

      public string executeUdp( out short aP0_ErrorCode )
      {
         this.AV10ErrorCode = 0 ;
         this.AV11ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP0_ErrorCode=this.AV10ErrorCode;
         aP1_ErrorDsc=this.AV11ErrorDsc;
         return AV11ErrorDsc ;
      }

      /// <summary>
      /// The work runs on a separate instance queued to the thread pool, so the out values are read
      /// from this instance's fields and not from the queued run.
      /// </summary>
      public void executeSubmit( out short aP0_ErrorCode ,
                                 out string aP1_ErrorDsc )
      {
         apupd138 objapupd138;
         objapupd138 = new apupd138();
         objapupd138.AV10ErrorCode = 0 ;
         objapupd138.AV11ErrorDsc = "" ;
         objapupd138.context.SetSubmitInitialConfig(context);
         objapupd138.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),(object)(objapupd138));
         aP0_ErrorCode=this.AV10ErrorCode;
         aP1_ErrorDsc=this.AV11ErrorDsc;
      }

      /// <summary>
      /// Exceptions on the thread-pool thread have no caller to receive them, so they are only
      /// logged and printed.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((apupd138)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.49.1.0 -", e);
            Console.WriteLine(e.ToString());
         }
      }

      void executePrivate( )
      {
         this.AV10ErrorCode = 0 ;
         this.AV11ErrorDsc = "" ;
         try
         {
            new pnuc089( context ).execute( out  AV9DBMS, out  AV11ErrorDsc) ;
            if ( StringUtil.StrCmp(AV9DBMS, "oracle") == 0 )
            {
            }
            else
            {
               // The TCFE001Itens column change runs only when pnuc308 returns false.
               if ( ! new pnuc308( context ).executeUdp(  ) )
               {
                  // Adding a NOT NULL column with a named default fills existing rows with
                  // 1753-01-01 (style 112 reads yyyymmdd). Dropping the constraint next leaves the
                  // column without a default.
                  AV12SQL = "ALTER TABLE [TCFE001Itens] ADD [CFEIteDatEmiss] DATETIME NOT NULL CONSTRAINT CFEIteDatEmissTCFE001Itens_DEFAULT DEFAULT Convert(DATETIME,'17530101',112)" ;
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
                  AV12SQL = "ALTER TABLE [TCFE001Itens] DROP CONSTRAINT CFEIteDatEmissTCFE001Itens_DEFAULT" ;
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
               // WITH VALUES makes existing rows receive 2 even though the column is nullable. The
               // following DROP CONSTRAINT then removes that default.
               AV12SQL = "ALTER TABLE [TNUC034] ADD [ReqMetodoAPI] SMALLINT NULL CONSTRAINT ReqMetodoAPITNUC034_DEFAULT DEFAULT 2 WITH VALUES" ;
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV12SQL = "ALTER TABLE [TNUC034] DROP CONSTRAINT ReqMetodoAPITNUC034_DEFAULT" ;
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               S121 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
         }
         catch ( Exception e )
         {
            // The error text has the form "[APUPD138] 101 - <text from pcfe025> [ <exception> ]".
            // pcfe025 supplies the text for code 101.
            context.RollbackDataStores( "pupd138",pr_default);
            AV10ErrorCode = 101 ;
            GXt_char1 = AV11ErrorDsc;
            new pcfe025(context ).execute(  AV10ErrorCode,  0L, out  GXt_char1) ;
            AV11ErrorDsc = GXt_char1;
            AV8AuxErrorDsc = e.ToString();
            AV11ErrorDsc = "[" + StringUtil.Trim( AV15Pgmname) + "] " + StringUtil.Trim( StringUtil.Str( (decimal)(AV10ErrorCode), 3, 0)) + " - " + StringUtil.Trim( AV11ErrorDsc) + " [ " + StringUtil.Trim( AV8AuxErrorDsc) + " ]";
         }
         // This commit also runs after the catch block, so it follows a rollback as well.
         context.CommitDataStores( "pupd138",pr_default);
         cleanup();
      }

      /// <summary>
      /// A blank statement is skipped. The statement is run with the not-found and loop-lock error
      /// masks, the command is dropped, and AV12SQL is cleared so the same text is not run again.
      /// </summary>
      protected void S111( )
      {
         /* 'SQLSTMT' Routine */
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12SQL)) )
         {
            cmdBuffer=" "+AV12SQL;
            RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            AV12SQL = "";
         }
      }

      /// <summary>
      /// The index is dropped only if sysindexes lists it, so running the upgrade again does not
      /// fail at this step.
      /// </summary>
      protected void S121( )
      {
         /* 'INSERT MISSING RECORD' Routine */
         AV12SQL = "IF EXISTS (SELECT name FROM sysindexes WHERE name = 'UTCFE001RETORNOSDGI') DROP INDEX [UTCFE001RETORNOSDGI] ON [TCFE001RetornosDGI]" ;
         S111 ();
         if ( returnInSub )
         {
            return;
         }
      }

      /// <summary>
      /// Connections are closed only for a standalone run (IsMain); exitApplication is called in
      /// every case.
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

      public override void initialize( )
      {
         AV9DBMS = "" ;
         AV12SQL = "" ;
         GXt_char1 = "" ;
         AV8AuxErrorDsc = "" ;
         AV15Pgmname = "" ;
         cmdBuffer = "" ;
         // The provider gets an empty cursor list because every statement goes through GxCommand
         // in S111.
         pr_default = new DataStoreProvider(context, new apupd138__default(),
            new Object[][] {
            }
         );
         AV15Pgmname = "APUPD138";
         AV15Pgmname = "APUPD138";
         context.Gx_err = 0;
      }

      private short AV10ErrorCode ;
      private string GXt_char1 ;
      private string AV15Pgmname ;
      private string cmdBuffer ;
      private bool returnInSub ;
      private string AV12SQL ;
      private string AV11ErrorDsc ;
      private string AV9DBMS ;
      private string AV8AuxErrorDsc ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private GxCommand RGZ ;
      private short aP0_ErrorCode ;
      private string aP1_ErrorDsc ;
   }

   /// <summary>
   /// Data-store helper for apupd138 with no cursors; getResults and setParameters have nothing to
   /// read or bind.
   /// </summary>
   public class apupd138__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
      };
   }

   private void cursorDefinitions( )
   {
      // The static cursor array is built once and then shared by all instances.
      if ( def == null )
      {
         def= new CursorDef[] {
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
    }

    private static CursorDef[] def;
 }

}
