/*
 * Reads every log row stored for one blacklisted email address and returns the rows as a
 * collection of SDTBlkEmailLogsItem objects. A caller passes the address to execute, or to
 * executeUdp, which wraps it. execute creates an empty collection, and initialize binds
 * one-element result buffers to the single query defined in dp_blacklistlogsemail__default.
 * ExecutePrivate then walks that query row by row, copying date, description, type and sequence
 * into a new item for each row. It ends by calling cleanup, which closes the cursor, and the
 * connections too when the procedure owns its context; when no row matches, the collection comes
 * back empty.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.blacklistemails {
   public class dp_blacklistlogsemail : GXProcedure
   {
      /// <summary>
      /// Standalone entry: it builds its own context and loads the data stores, and IsMain = true
      /// makes cleanup close the connections afterwards.
      /// </summary>
      public dp_blacklistlogsemail( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested entry: it reuses the caller's context, and IsMain = false leaves the caller's
      /// connections open in cleanup.
      /// </summary>
      public dp_blacklistlogsemail( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( string aP0_BlkEmail ,
                           out GXBaseCollection<SdtSDTBlkEmailLogs_SDTBlkEmailLogsItem> aP1_Gxm2rootcol )
      {
         this.AV5BlkEmail = aP0_BlkEmail;
         // A new empty collection on each call, so repeated calls on one instance do not keep
         // items from earlier runs.
         this.Gxm2rootcol = new GXBaseCollection<SdtSDTBlkEmailLogs_SDTBlkEmailLogsItem>( context, "SDTBlkEmailLogsItem", "")  ;
         // initialize has to run before ExecutePrivate because it creates pr_default and the
         // buffers that the loop reads.
         initialize();
         ExecutePrivate();
         aP1_Gxm2rootcol=this.Gxm2rootcol;
      }

      public GXBaseCollection<SdtSDTBlkEmailLogs_SDTBlkEmailLogsItem> executeUdp( string aP0_BlkEmail )
      {
         // The out value lands in the aP1_Gxm2rootcol field, and the method returns Gxm2rootcol,
         // which holds the same reference.
         execute(aP0_BlkEmail, out aP1_Gxm2rootcol);
         return Gxm2rootcol ;
      }

      public void executeSubmit( string aP0_BlkEmail ,
                                 out GXBaseCollection<SdtSDTBlkEmailLogs_SDTBlkEmailLogsItem> aP1_Gxm2rootcol )
      {
         this.AV5BlkEmail = aP0_BlkEmail;
         this.Gxm2rootcol = new GXBaseCollection<SdtSDTBlkEmailLogs_SDTBlkEmailLogsItem>( context, "SDTBlkEmailLogsItem", "")  ;
         SubmitImpl();
         aP1_Gxm2rootcol=this.Gxm2rootcol;
      }

      protected override void ExecutePrivate( )
      {
         /* Using cursor P002J2 */
         pr_default.execute(0, new Object[] {AV5BlkEmail});
         // Cursor 0 is opened with the email as its only parameter, and the loop runs until the
         // provider reports status 101 for it; readNext refills the buffers with each following
         // row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Each buffer is a one-element array that the cursor overwrites per row, so its values
            // are copied into the A fields before readNext is called.
            A2068BlkEmail = P002J2_A2068BlkEmail[0] ;
            A2076BlkFechaLog = P002J2_A2076BlkFechaLog[0] ;
            A2075BlkLogDesc = P002J2_A2075BlkLogDesc[0] ;
            // The n flags record whether the description and type columns were NULL in this row.
            n2075BlkLogDesc = P002J2_n2075BlkLogDesc[0] ;
            A2074BlkLogTipo = P002J2_A2074BlkLogTipo[0] ;
            n2074BlkLogTipo = P002J2_n2074BlkLogTipo[0] ;
            A2073BlkLogSeq = P002J2_A2073BlkLogSeq[0] ;
            // Each row gets a fresh item, which is added to the collection first; its four
            // properties are then set from the current row.
            Gxm1sdtblkemaillogs = new SdtSDTBlkEmailLogs_SDTBlkEmailLogsItem(context);
            Gxm2rootcol.Add(Gxm1sdtblkemaillogs, 0);
            Gxm1sdtblkemaillogs.gxTpr_Blkfechalog = A2076BlkFechaLog;
            Gxm1sdtblkemaillogs.gxTpr_Blklogdesc = A2075BlkLogDesc;
            Gxm1sdtblkemaillogs.gxTpr_Blklogtipo = A2074BlkLogTipo;
            Gxm1sdtblkemaillogs.gxTpr_Blklogseq = A2073BlkLogSeq;
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // cleanup runs here rather than in execute, so leaving ExecutePrivate always releases the
         // cursor.
         cleanup();
      }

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
         P002J2_A2068BlkEmail = new string[] {""} ;
         P002J2_A2076BlkFechaLog = new DateTime[] {DateTime.MinValue} ;
         P002J2_A2075BlkLogDesc = new string[] {""} ;
         P002J2_n2075BlkLogDesc = new bool[] {false} ;
         P002J2_A2074BlkLogTipo = new short[1] ;
         P002J2_n2074BlkLogTipo = new bool[] {false} ;
         P002J2_A2073BlkLogSeq = new long[1] ;
         A2068BlkEmail = "";
         A2076BlkFechaLog = (DateTime)(DateTime.MinValue);
         A2075BlkLogDesc = "";
         Gxm1sdtblkemaillogs = new SdtSDTBlkEmailLogs_SDTBlkEmailLogsItem(context);
         // The buffer order must match the buf indexes written in getResults: email, date,
         // description, its null flag, type, its null flag, sequence.
         pr_default = new DataStoreProvider(context, new dp_blacklistlogsemail__default(),
            new Object[][] {
                new Object[] {
               P002J2_A2068BlkEmail, P002J2_A2076BlkFechaLog, P002J2_A2075BlkLogDesc, P002J2_n2075BlkLogDesc, P002J2_A2074BlkLogTipo, P002J2_n2074BlkLogTipo, P002J2_A2073BlkLogSeq
               }
            }
         );
      }

      private short A2074BlkLogTipo ;
      private long A2073BlkLogSeq ;
      private DateTime A2076BlkFechaLog ;
      private bool n2075BlkLogDesc ;
      private bool n2074BlkLogTipo ;
      private string A2075BlkLogDesc ;
      private string AV5BlkEmail ;
      private string A2068BlkEmail ;
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private GXBaseCollection<SdtSDTBlkEmailLogs_SDTBlkEmailLogsItem> Gxm2rootcol ;
      private IDataStoreProvider pr_default ;
      private string[] P002J2_A2068BlkEmail ;
      private DateTime[] P002J2_A2076BlkFechaLog ;
      private string[] P002J2_A2075BlkLogDesc ;
      private bool[] P002J2_n2075BlkLogDesc ;
      private short[] P002J2_A2074BlkLogTipo ;
      private bool[] P002J2_n2074BlkLogTipo ;
      private long[] P002J2_A2073BlkLogSeq ;
      private SdtSDTBlkEmailLogs_SDTBlkEmailLogsItem Gxm1sdtblkemaillogs ;
      private GXBaseCollection<SdtSDTBlkEmailLogs_SDTBlkEmailLogsItem> aP1_Gxm2rootcol ;
   }

   public class dp_blacklistlogsemail__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      /// <summary>
      /// Static, so the cursor definitions are built once and shared by every instance.
      /// </summary>
      private static CursorDef[] def ;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP002J2;
            prmP002J2 = new Object[] {
            new ParDef("@AV5BlkEmail",GXType.VarChar,100,0)
            };
            // Selects the log columns of rows whose BlkEmail equals the parameter, reading WITH
            // (NOLOCK); the parameter is declared as a VarChar of length 100.
            def= new CursorDef[] {
                new CursorDef("P002J2", "SELECT [BlkEmail], [BlkFechaLog], [BlkLogDesc], [BlkLogTipo], [BlkLogSeq] FROM [BlackListBlackListLogs] WITH (NOLOCK) WHERE [BlkEmail] = @AV5BlkEmail ORDER BY [BlkEmail] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002J2,100,GxCacheFrequency.OFF,false,false )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column ordinals are 1-based, and each wasNull call follows the read of that same
               // column, so it reports on that column.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1) ;
                  ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2) ;
                  ((string[]) buf[2])[0] = rslt.getLongVarchar(3) ;
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((short[]) buf[4])[0] = rslt.getShort(4) ;
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((long[]) buf[6])[0] = rslt.getLong(5) ;
                  return;
         }
      }

   }

}
