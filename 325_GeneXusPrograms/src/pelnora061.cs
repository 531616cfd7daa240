/*
 * Overwrites the proxy fields of each GALRORIO row with caller-supplied values, encrypting the
 * password before it is stored. The calls run in this order: execute stores the inputs, initialize
 * builds the cursor buffers and provider, and ExecutePrivate walks a locking SELECT cursor and
 * issues one keyed UPDATE per row. pnuc066__default defines both SQL statements and copies each
 * fetched row into the one-slot arrays that ExecutePrivate reads. cleanup commits the data stores
 * and closes cursors, and it closes connections only when the object created its own context.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using System.Web;

namespace GeneXus.Programs
{
   /// <summary>
   /// Writes the given proxy settings into every row of GALRORIO, with the password stored
   /// encrypted; all rows end up with the same values.
   /// </summary>
   public class pnuc066 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it creates and loads its own context and sets IsMain, so cleanup
      /// later closes the connections it opened.
      /// </summary>
      public pnuc066()
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested-call constructor: it reuses the caller's context and leaves IsMain false, so
      /// cleanup does not close the caller's connections.
      /// </summary>
      public pnuc066( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// initialize must run before ExecutePrivate because it creates pr_default and the result
      /// buffers that ExecutePrivate reads.
      /// </summary>
      public void execute( string aP0_ParProxy ,
                           string aP1_ParProxyHost ,
                           short aP2_ParProxyMethod ,
                           string aP3_ParProxyPassword ,
                           short aP4_ParProxyPort ,
                           string aP5_ParProxyRealm ,
                           string aP6_ParProxyUser )
      {
         this.AV11ParProxy = aP0_ParProxy;
         this.AV12ParProxyHost = aP1_ParProxyHost;
         this.AV13ParProxyMethod = aP2_ParProxyMethod;
         this.AV14ParProxyPassword = aP3_ParProxyPassword;
         this.AV10ParProxyPort = aP4_ParProxyPort;
         this.AV9ParProxyRealm = aP5_ParProxyRealm;
         this.AV8ParProxyUser = aP6_ParProxyUser;
         initialize();
         ExecutePrivate();
      }

      /// <summary>
      /// Stores the same inputs as execute but passes control to SubmitImpl instead of calling
      /// initialize and ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( string aP0_ParProxy ,
                                 string aP1_ParProxyHost ,
                                 short aP2_ParProxyMethod ,
                                 string aP3_ParProxyPassword ,
                                 short aP4_ParProxyPort ,
                                 string aP5_ParProxyRealm ,
                                 string aP6_ParProxyUser )
      {
         this.AV11ParProxy = aP0_ParProxy;
         this.AV12ParProxyHost = aP1_ParProxyHost;
         this.AV13ParProxyMethod = aP2_ParProxyMethod;
         this.AV14ParProxyPassword = aP3_ParProxyPassword;
         this.AV10ParProxyPort = aP4_ParProxyPort;
         this.AV9ParProxyRealm = aP5_ParProxyRealm;
         this.AV8ParProxyUser = aP6_ParProxyUser;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         /* Using cursor P008H2 */
         pr_default.execute(0);
         // Fetches rows until the provider reports status 101, which the loop treats as no more
         // rows. On an empty table the body never runs, and cleanup still commits.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A834ParProxy = P008H2_A834ParProxy[0];
            A833ParProxyHost = P008H2_A833ParProxyHost[0];
            A832ParProxyMethod = P008H2_A832ParProxyMethod[0];
            A831ParProxyPassword = P008H2_A831ParProxyPassword[0];
            A830ParProxyPort = P008H2_A830ParProxyPort[0];
            A829ParProxyRealm = P008H2_A829ParProxyRealm[0];
            A828ParProxyUser = P008H2_A828ParProxyUser[0];
            // Of the fetched values, only the key ParCodigo is used afterwards, as the WHERE value
            // of the update. The other fields are replaced just below.
            A224ParCodigo = P008H2_A224ParCodigo[0];
            A834ParProxy = AV11ParProxy;
            A833ParProxyHost = AV12ParProxyHost;
            A832ParProxyMethod = AV13ParProxyMethod;
            GXt_char1 = A831ParProxyPassword;
            // The output of pnuc005 replaces GXt_char1 and is then passed as the key to Encrypt64,
            // so the stored password is the encrypted form of the input.
            new pnuc005(context ).execute(  out  GXt_char1) ;
            A831ParProxyPassword = Encrypt64( AV14ParProxyPassword, GXt_char1);
            A830ParProxyPort = AV10ParProxyPort;
            A829ParProxyRealm = AV9ParProxyRealm;
            A828ParProxyUser = AV8ParProxyUser;
            // Parameter order must match the ParDef list of P008H3, with ParCodigo last because it
            // binds the WHERE clause. Each row is updated while cursor 0 stays open.
            pr_default.execute(1, new Object[] {A834ParProxy, A833ParProxyHost, A832ParProxyMethod, A831ParProxyPassword, A830ParProxyPort, A829ParProxyRealm, A828ParProxyUser, A224ParCodigo});
            pr_default.close(1);
            // Marks GALRORIO as changed so cached reads of the table are refreshed after this
            // write.
            pr_default.SmartCacheProvider.SetUpdated("GALRORIO");
            // Advances cursor 0 so the loop condition can test the status of the next row.
            pr_default.readNext(0);
         }
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         // Changes are committed here only after every row has been updated, so all rows are
         // committed together at the end of the run.
         context.CommitDataStores("pnuc066",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Each buffer has one slot because the provider fills slot 0 for each fetched row. The
      /// strings start empty rather than null.
      /// </summary>
      public override void initialize( )
      {
         P008H2_A834ParProxy = new string[] {""} ;
         P008H2_A833ParProxyHost = new string[] {""} ;
         P008H2_A832ParProxyMethod = new short[1] ;
         P008H2_A831ParProxyPassword = new string[] {""} ;
         P008H2_A830ParProxyPort = new short[1] ;
         P008H2_A829ParProxyRealm = new string[] {""} ;
         P008H2_A828ParProxyUser = new string[] {""} ;
         P008H2_A224ParCodigo = new long[1] ;
         A834ParProxy = "";
         A833ParProxyHost = "";
         A831ParProxyPassword = "";
         A829ParProxyRealm = "";
         A828ParProxyUser = "";
         GXt_char1 = "";
         // The buffer list for cursor 0 must follow the same order as the buffer indices used in
         // getResults. Cursor 1 is an update, so it gets an empty buffer list.
         pr_default = new DataStoreProvider(context, new pnuc066__default(),
            new Object[][] {
                new Object[] {
               P008H2_A834ParProxy, P008H2_A833ParProxyHost, P008H2_A832ParProxyMethod, P008H2_A831ParProxyPassword, P008H2_A830ParProxyPort, P008H2_A829ParProxyRealm, P008H2_A828ParProxyUser, P008H2_A224ParCodigo
               }
               , new Object[] {
               }
            }
         );
      }

      private short AV13ParProxyMethod ;
      private short AV10ParProxyPort ;
      private short A832ParProxyMethod ;
      private short A830ParProxyPort ;
      private long A224ParCodigo ;
      private string GXt_char1 ;
      private string AV11ParProxy ;
      private string AV12ParProxyHost ;
      private string AV14ParProxyPassword ;
      private string AV9ParProxyRealm ;
      private string AV8ParProxyUser ;
      private string A834ParProxy ;
      private string A833ParProxyHost ;
      private string A831ParProxyPassword ;
      private string A829ParProxyRealm ;
      private string A828ParProxyUser ;
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P008H2_A834ParProxy ;
      private string[] P008H2_A833ParProxyHost ;
      private short[] P008H2_A832ParProxyMethod ;
      private string[] P008H2_A831ParProxyPassword ;
      private short[] P008H2_A830ParProxyPort ;
      private string[] P008H2_A829ParProxyRealm ;
      private string[] P008H2_A828ParProxyUser ;
      private long[] P008H2_A224ParCodigo ;
   }

   /// <summary>
   /// Supplies the SQL and the row mapping for pnuc066's provider. Index 0 is the locking SELECT
   /// and index 1 is the keyed UPDATE, matching the numbers passed to execute and close.
   /// </summary>
   public class pnuc066__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // The array position of each cursor is the number that pnuc066 uses to address it.
         return new Cursor[] {new ForEachCursor(def[0]) ,new UpdateCursor(def[1])};
      }

      /// <summary>
      /// Static, so it is built once and shared by every instance of this helper.
      /// </summary>
      private static CursorDef[] def;

      private void cursorDefinitions( )
      {
         // Lazy check: the definitions are created on the first call only.
         if ( def == null )
         {
            Object[] prmP008H2;
            // Parameter lengths follow the column sizes; for example, ParProxy is declared as
            // NVarChar with length 1 and ParProxyPort as a 4-digit Int16.
            prmP008H2 = new Object[] {
            new ParDef("@ParProxy",GXType.NVarChar,1,0) ,
            new ParDef("@ParProxyHost",GXType.NVarChar,255,0) ,
            new ParDef("@ParProxyMethod",GXType.Int16,1,0) ,
            new ParDef("@ParProxyPassword",GXType.NVarChar,250,0) ,
            new ParDef("@ParProxyPort",GXType.Int16,4,0) ,
            new ParDef("@ParProxyRealm",GXType.NVarChar,40,0) ,
            new ParDef("@ParProxyUser",GXType.NVarChar,20,0) ,
            new ParDef("@ParCodigo",GXType.Int64,10,0)
            };
            // P008H2 reads with UPDLOCK, a SQL Server hint that holds update locks on the rows it
            // reads, and it orders rows by ParCodigo. P008H3 rewrites every proxy column of the
            // row whose ParCodigo matches.
            def= new CursorDef[] {
                new CursorDef("P008H2", "SELECT [ParProxy], [ParProxyHost], [ParProxyMethod], [ParProxyPassword], [ParProxyPort], [ParProxyRealm], [ParProxyUser], [ParCodigo] FROM [GALRORIO] WITH (UPDLOCK) ORDER BY [ParCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {}, 1, GxCacheFrequency.OFF, true, false )
               ,new CursorDef("P008H3", "UPDATE [GALRORIO] SET [ParProxy]=@ParProxy, [ParProxyHost]=@ParProxyHost, [ParProxyMethod]=@ParProxyMethod, [ParProxyPassword]=@ParProxyPassword, [ParProxyPort]=@ParProxyPort, [ParProxyRealm]=@ParProxyRealm, [ParProxyUser]=@ParProxyUser  WHERE [ParCodigo] = @ParCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP008H2)
            };
         }
      }

      /// <summary>
      /// Copies the current row of cursor 0 into the buffers passed in initialize. Column positions
      /// are 1-based, while buffer indices are 0-based.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Only cursor 0 returns rows; for any other cursor number nothing is copied.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  ((string[]) buf[6])[0] = rslt.getVarchar(7);
                  ((long[]) buf[7])[0] = rslt.getLong(8);
                  return;
         }
      }

      /// <summary>
      /// Parameter binding is handled by the base helper, which receives the cursor number and the
      /// values passed to execute(1).
      /// </summary>
      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         base.setParameters(cursor, stmt, parms);
      }

   }

}
