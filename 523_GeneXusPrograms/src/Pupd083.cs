/*
 * Runs one ALTER TABLE step against the "Default" data store, or only records its SQL text,
 * depending on a flag. pupd083 is a thin front: executePrivate packs its three parameters into an
 * object array and calls apupd083's execute by name through ClassLoader, then copies the SQL text
 * and error description back from that array. apupd083 either executes the statement and commits,
 * or appends it to the caller's SQL text. Any exception rolls back and becomes a message in the
 * error description. Both classes also offer executeSubmit, which queues a fresh instance on the
 * thread pool.
 */
using System;
using System.Configuration;
using System.Collections;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Windows;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.Types;
namespace GeneXus.Programs {
   /// <summary>
   /// Adds nothing beyond passing the handle and model context to GXJWin.
   /// </summary>
   public class pupd083_wrapper : GXJWin
   {
      public pupd083_wrapper( int hnd ,
                        com.genexus.ModelContext jContext )			: base( hnd, jContext )
      {
      }
   }

   public class pupd083 : GXWinProcedure
   {
      private bool AV2isExecutarSQL ;
      private String AV3SQLs ;
      private String AV4ErrorDsc ;
      private IGxDataStore dsDefault ;
      private String aP1_SQLs ;
      private String aP2_ErrorDsc ;
      private Object[] args ;

      public pupd083( int hnd ,
                      com.genexus.ModelContext jContext )			: base( hnd, jContext )
      {
         // A context created here is owned by this instance, so IsMain lets cleanup close its
         // connections.
         this.IsMain = true;
         context = (IGxContext)(new GxContext( )) ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( (GeneXus.Application.IGxContext)context);
         dsDefault = context.GetDataStore("Default");
      }

      public pupd083( )
      {
         /* Constructor for standalone run */
         context = (IGxContext)(new GxContext( )) ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( (GeneXus.Application.IGxContext)context);
         dsDefault = context.GetDataStore("Default");
         this.IsMain = true;
      }

      /// <summary>
      /// Shares the caller's context; IsMain false keeps cleanup from closing connections that the
      /// caller still uses.
      /// </summary>
      public pupd083( IGxContext context )
                : base( (int) -1, (com.genexus.ModelContext) null )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public pupd083( IGxContext context ,
                      int hnd ,
                      com.genexus.ModelContext jContext )			: base( hnd, jContext )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( bool aP0_isExecutarSQL ,
                           ref String aP1_SQLs ,
                           out String aP2_ErrorDsc )
      {
         this.AV2isExecutarSQL = aP0_isExecutarSQL;
         this.AV3SQLs = aP1_SQLs;
         this.AV4ErrorDsc = "" ;
         initialize();
         executePrivate();
         // ref and out values are copied back only after executePrivate has refreshed the fields
         // from the called program.
         aP1_SQLs=this.AV3SQLs;
         aP2_ErrorDsc=this.AV4ErrorDsc;
      }

      public String executeUdp( bool aP0_isExecutarSQL ,
                                ref String aP1_SQLs )
      {
         this.AV2isExecutarSQL = aP0_isExecutarSQL;
         this.AV3SQLs = aP1_SQLs;
         this.AV4ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP1_SQLs=this.AV3SQLs;
         aP2_ErrorDsc=this.AV4ErrorDsc;
         // The same run as execute, but the error description is returned instead of passed
         // through an out parameter.
         return AV4ErrorDsc ;
      }

      public void executeSubmit( bool aP0_isExecutarSQL ,
                                 ref String aP1_SQLs ,
                                 out String aP2_ErrorDsc )
      {
         pupd083 objpupd083;
         // The queued work runs on its own instance with its own context, which is seeded from
         // this one by SetSubmitInitialConfig.
         objpupd083 = new pupd083();
         objpupd083.AV2isExecutarSQL = aP0_isExecutarSQL;
         objpupd083.AV3SQLs = aP1_SQLs;
         objpupd083.AV4ErrorDsc = "" ;
         objpupd083.context.SetSubmitInitialConfig(context);
         objpupd083.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(executePrivateCatch,objpupd083);
         // These copies read this instance's fields, which the queued run does not write, so they
         // hold the values from before the submit.
         aP1_SQLs=this.AV3SQLs;
         aP2_ErrorDsc=this.AV4ErrorDsc;
      }

      /// <summary>
      /// Runs on a pool thread. The exception is logged to the event log under "Design" and then
      /// rethrown.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pupd083)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw e ;
         }
      }

      private void executePrivate( )
      {
         // Positions 0 to 2 follow the order of apupd083.execute's parameters: the flag, the SQL
         // text and the error description.
         this.args = new Object[]{(Object)(AV2isExecutarSQL),(Object)(AV3SQLs),(Object)(AV4ErrorDsc)} ;
         GeneXus.Metadata.ClassLoader.Execute("pupd083","GeneXus.Programs.apupd083", new Object[] {(Object)context,(Object)(this.remoteHandle),(Object)(this.jContext)}, "execute", args);
         // Results are taken from positions 1 and 2 only when the array still has exactly three
         // entries. Otherwise the fields keep their input values.
         if ( (args!=null) && (args.Length==3) )
         {
            AV3SQLs = (string)(args[1]) ;
            AV4ErrorDsc = (string)(args[2]) ;
         }
         cleanup();
      }

      public override int getOutputType( )
      {
         return GxReportUtils.OUTPUT_RVIEWER_DLL ;
      }

      public void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         context.Gx_err = 0 ;
      }

   }

   public class apupd083_wrapper : GXJWin
   {
      public apupd083_wrapper( int hnd ,
                        com.genexus.ModelContext jContext )			: base( hnd, jContext )
      {
      }
   }

   /// <summary>
   /// Holds the real work. S1131 consumes AV50SQL, and AV51SQLs gathers the text that is not
   /// executed.
   /// </summary>
   public class apupd083 : GXWinProcedure
   {
      private short AV27ErrorCode ;
      private String cmdBuffer ;
      private bool AV34isExecutarSQL ;
      private bool returnInSub ;
      private String AV51SQLs ;
      private String AV50SQL ;
      private String AV28ErrorDsc ;
      private IGxDataStore dsDefault ;
      private String aP1_SQLs ;
      private GxCommand RGZ ;
      private String aP2_ErrorDsc ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      /// <summary>
      /// Each argument starting with "\config:" sets the configuration file name to the text after
      /// those eight characters. For example, "\config:app.config" gives "app.config". All other
      /// arguments keep their order and go to executeCmdLine.
      /// </summary>
      public static int Main( String[] args )
      {
         try
         {
            System.Collections.ArrayList cmdlinevalues = new System.Collections.ArrayList();
            for (int i = 0; i < args.Length; i++)
            {
               String arg = args[i];
               if (arg.StartsWith("\\config:"))
               {
             GeneXus.Configuration.Config.ConfigFileName = arg.Substring(8);
               }
               else
               {
                  cmdlinevalues.Add(arg);
               }
            }
            args = (String[])cmdlinevalues.ToArray(typeof(System.String));
            java.lang.Class pgmClass;
            pgmClass = java.lang.Class.FromType(System.Type.GetType("GeneXus.Programs.apupd083_wrapper"));
            com.genexus.Application.init(pgmClass);
            com.genexus.ModelContext context = new com.genexus.ModelContext(pgmClass);
            GXJWin winapplication;
            // The wrapper is registered as realMainProgram before the procedure itself runs.
            winapplication = new apupd083_wrapper(-1, context);
            apupd083 pgm = new apupd083(-1, context);
            com.genexus.Application.realMainProgram = winapplication;
            pgm.executeCmdLine(args);
            return 0;
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw e ;
         }
      }

      /// <summary>
      /// Missing arguments default to false and to empty text. Any third argument is overwritten,
      /// because execute always starts the error description empty.
      /// </summary>
      public void executeCmdLine( String[] args )
      {
         bool aP0_isExecutarSQL = false ;
         String aP1_SQLs = new string(' ',0)  ;
         String aP2_ErrorDsc = new string(' ',0)  ;
         if ( 0 < args.Length )
            aP0_isExecutarSQL = ((bool)(GeneXus.Utils.BooleanUtil.Val(args[0]))) ;
         else
            aP0_isExecutarSQL = false ;
         if ( 1 < args.Length )
            aP1_SQLs = args[1] ;
         else
            aP1_SQLs = "" ;
         if ( 2 < args.Length )
            aP2_ErrorDsc = args[2] ;
         else
            aP2_ErrorDsc = "" ;
         execute(aP0_isExecutarSQL, ref  aP1_SQLs, out  aP2_ErrorDsc) ;
      }

      public apupd083( int hnd ,
                       com.genexus.ModelContext jContext )			: base( hnd, jContext )
      {
         this.IsMain = true;
         context = (IGxContext)(new GxContext( )) ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( (GeneXus.Application.IGxContext)context);
         // Only the constructors that create their own context set the "Blank" theme.
         context.SetDefaultTheme("Blank");
         dsDefault = context.GetDataStore("Default");
      }

      public apupd083( )
      {
         /* Constructor for standalone run */
         context = (IGxContext)(new GxContext( )) ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( (GeneXus.Application.IGxContext)context);
         dsDefault = context.GetDataStore("Default");
         this.IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public apupd083( IGxContext context )
                : base( (int) -1, (com.genexus.ModelContext) null )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public apupd083( IGxContext context ,
                       int hnd ,
                       com.genexus.ModelContext jContext )			: base( hnd, jContext )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Empty body; cleanup closes connections and exits instead.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// "new" hides the base class's execute. This is the method that pupd083 reaches by name.
      /// </summary>
      public new void execute( bool aP0_isExecutarSQL ,
                               ref String aP1_SQLs ,
                               out String aP2_ErrorDsc )
      {
         this.AV34isExecutarSQL = aP0_isExecutarSQL;
         this.AV51SQLs = aP1_SQLs;
         this.AV28ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP1_SQLs=this.AV51SQLs;
         aP2_ErrorDsc=this.AV28ErrorDsc;
      }

      public String executeUdp( bool aP0_isExecutarSQL ,
                                ref String aP1_SQLs )
      {
         this.AV34isExecutarSQL = aP0_isExecutarSQL;
         this.AV51SQLs = aP1_SQLs;
         this.AV28ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP1_SQLs=this.AV51SQLs;
         aP2_ErrorDsc=this.AV28ErrorDsc;
         return AV28ErrorDsc ;
      }

      public void executeSubmit( bool aP0_isExecutarSQL ,
                                 ref String aP1_SQLs ,
                                 out String aP2_ErrorDsc )
      {
         apupd083 objapupd083;
         objapupd083 = new apupd083();
         objapupd083.AV34isExecutarSQL = aP0_isExecutarSQL;
         objapupd083.AV51SQLs = aP1_SQLs;
         objapupd083.AV28ErrorDsc = "" ;
         objapupd083.context.SetSubmitInitialConfig(context);
         objapupd083.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(executePrivateCatch,objapupd083);
         aP1_SQLs=this.AV51SQLs;
         aP2_ErrorDsc=this.AV28ErrorDsc;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((apupd083)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw e ;
         }
      }

      private void executePrivate( )
      {
         try
         {
            // This is the only statement this program runs or records.
            AV50SQL = "ALTER TABLE [TNUC007] ADD [EmpIntXMLAdenda] varchar(1) NOT NULL DEFAULT \'I\'";
            /* Execute user subroutine: S1131 */
            S1131 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            // The commit happens only when the statement was actually executed. In text-only mode
            // nothing is sent to the database.
            if ( AV34isExecutarSQL )
            {
               context.CommitDataStores( "PUPD083");
            }
         }
         catch ( Exception e )
         {
            // Rollback comes before the message is built. AV27ErrorCode is set but is not passed
            // out by any method here.
            context.RollbackDataStores( "PUPD083");
            AV27ErrorCode = 101;
            AV28ErrorDsc = e.ToString();
            // The result reads "Error al ejecutar la SQL \"<statement>\": <exception text>".
            AV28ErrorDsc = "Error al ejecutar la SQL \"" + AV50SQL + "\": " + AV28ErrorDsc;
         }
         // Reached on both success and failure. The early return above also runs cleanup first.
         cleanup();
      }

      /// <summary>
      /// Does nothing when AV50SQL is blank after trimming trailing spaces. The statement is
      /// cleared at the end, so a second call without new text also does nothing.
      /// </summary>
      protected void S1131( )
      {
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV50SQL), "") != 0 )
         {
            if ( AV34isExecutarSQL )
            {
               // The statement is prefixed with a single space before it is handed to GxCommand.
               cmdBuffer = " " + AV50SQL;
               RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
               // GX_MASKOBJEXIST is added to the error mask for this one command.
               RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
               RGZ.ExecuteStmt();
               // The command is dropped right after running, so each statement uses its own
               // GxCommand.
               RGZ.Drop();
            }
            else
            {
               // Two line breaks separate statements. For example, starting from empty text the
               // result is the ALTER TABLE text followed by two NewLine sequences.
               AV51SQLs = AV51SQLs + AV50SQL + StringUtil.NewLine( ) + StringUtil.NewLine( );
            }
            AV50SQL = "";
         }
      }

      public override int getOutputType( )
      {
         return GxReportUtils.OUTPUT_RVIEWER_DLL ;
      }

      /// <summary>
      /// Unlike pupd083.cleanup, this version also calls exitApplication once connections are
      /// closed.
      /// </summary>
      public void cleanup( )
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
         AV50SQL = "" ;
         cmdBuffer = "" ;
         // The provider gets an empty cursor table, matching apupd083__default, which defines no
         // cursors.
         pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new apupd083__default(),
           new Object[][] {
               }
            );
         context.Gx_err = 0 ;
      }

   }

   /// <summary>
   /// A data-store helper with no real cursors. The statement is run directly through GxCommand
   /// instead.
   /// </summary>
   public class apupd083__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Static, so it is filled once and shared by every instance.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         // The returned array has one slot, which is left null.
         return new GeneXus.Data.NTier.ADO.Cursor[1];
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def =  new GeneXus.Data.NTier.ADO.CursorDef[0];
         }
      }

      /// <summary>
      /// Empty because no cursor ever produces rows.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// Empty because no cursor takes parameters.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }

      public apupd083__default( ) : base()
      {
      }

   }

}
