/*
 * Records one log entry for an e-mail address in the BlackListBlackListLogs table. Callers pass
 * the address, a numeric log type and a description through execute, executeUdp or executeSubmit.
 * The procedure fills the row's fields, takes a sequence number from buscasequencial under the key
 * "BLK", stamps the current time, and runs the single INSERT cursor defined by
 * adicionarlog__default. Any exception is caught and returned as text rather than thrown. Cleanup
 * then commits the data stores, closes cursors, and closes connections only when the procedure
 * built its own context.
 */
using System;
using GeneXus.Programs;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using System.Runtime.CompilerServices;
namespace GeneXus.Programs.blacklistemails {
   public class adicionarlog : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Stand-alone entry that builds its own context and loads the data stores, so IsMain is true
      /// and cleanup also closes the connections.
      /// </summary>
      public adicionarlog( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores(context);
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");

         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Used when called from another program. It shares the caller's context, so IsMain is false
      /// and the connections stay open after cleanup.
      /// </summary>
      public adicionarlog( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Inputs are copied into fields before initialize, which resets the row fields and creates
      /// the provider. aP3_Exception is empty when nothing threw, otherwise it holds the exception
      /// text.
      /// </summary>
      public void execute( string aP0_BlkEmail ,
                           short aP1_BlkLogTipo ,
                           string aP2_BlkLogDesc ,
                           out string aP3_Exception )
      {
         this.AV8BlkEmail = aP0_BlkEmail;
         this.AV9BlkLogTipo = aP1_BlkLogTipo;
         this.AV10BlkLogDesc = aP2_BlkLogDesc;
         this.AV11Exception = "" ;
         initialize();
         ExecutePrivate();
         aP3_Exception=this.AV11Exception;
      }

      /// <summary>
      /// Returns the exception text directly instead of through an out parameter; an empty string
      /// means no exception was caught.
      /// </summary>
      public string executeUdp( string aP0_BlkEmail ,
                                short aP1_BlkLogTipo ,
                                string aP2_BlkLogDesc )
      {
         execute(aP0_BlkEmail, aP1_BlkLogTipo, aP2_BlkLogDesc, out aP3_Exception);
         return AV11Exception ;
      }

      /// <summary>
      /// Like execute but runs through SubmitImpl; the out value is read from AV11Exception as soon
      /// as SubmitImpl returns.
      /// </summary>
      public void executeSubmit( string aP0_BlkEmail ,
                                 short aP1_BlkLogTipo ,
                                 string aP2_BlkLogDesc ,
                                 out string aP3_Exception )
      {
         this.AV8BlkEmail = aP0_BlkEmail;
         this.AV9BlkLogTipo = aP1_BlkLogTipo;
         this.AV10BlkLogDesc = aP2_BlkLogDesc;
         this.AV11Exception = "" ;
         SubmitImpl();
         aP3_Exception=this.AV11Exception;
      }

      protected override void ExecutePrivate( )
      {
         AV11Exception = "";
         // Exceptions become text rather than being rethrown, so callers must check the returned
         // string. Cleanup runs on both paths.
         try
         {
            S111( ) ;
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         catch ( Exception ex )
         {
            AV11Exception = ex.ToString();
         }
         cleanup();
      }

      protected void S111( )
      {
         returnInSub = false;
         /*
            INSERT RECORD ON TABLE BlackListBlackListLogs

         */
         A2068BlkEmail = AV8BlkEmail;
         // The sequence comes from buscasequencial under the key "BLK", not from the e-mail.
         // GXt_int1 is the temporary that receives its out value.
         GXt_int1 = A2073BlkLogSeq;
         new buscasequencial(context ).execute( "BLK", out  GXt_int1) ;
         A2073BlkLogSeq = GXt_int1;
         A2074BlkLogTipo = AV9BlkLogTipo;
         // False null flags make the cursor send the type and description as values rather than
         // NULL, even when the description is empty.
         n2074BlkLogTipo = false;
         A2075BlkLogDesc = AV10BlkLogDesc;
         n2075BlkLogDesc = false;
         // The timestamp is taken from the context at insert time; callers cannot supply it.
         A2076BlkFechaLog = DateTimeUtil.Now( context);
         /* Using cursor P01CJ2 */
         pr_default.execute(0, new Object[] {A2068BlkEmail, A2073BlkLogSeq, n2074BlkLogTipo, A2074BlkLogTipo, n2075BlkLogDesc, A2075BlkLogDesc, A2076BlkFechaLog});
         pr_default.close(0);
         // Tells the smart cache provider the table changed, so cached reads of it are
         // invalidated.
         pr_default.SmartCacheProvider.SetUpdated("BlackListBlackListLogs");
         // Status 1 from cursor 0 is treated as a failed insert. Gx_err is set to 1 and Gx_emsg
         // gets the GXM_noupdate message.
         if ( (pr_default.getStatus(0) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            S111( ) ;
            if (returnInSub) return;
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }

      public override void cleanup( )
      {
         // The commit happens here on every run, including one where an exception was caught.
         context.CommitDataStores("blacklistemails.adicionarlog",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV11Exception = "";
         A2068BlkEmail = "";
         A2075BlkLogDesc = "";
         // Reset to DateTime.MinValue; S111 overwrites it with the current time before the insert.
         A2076BlkFechaLog = (DateTime)(DateTime.MinValue);
         Gx_emsg = "";
         // Wraps the cursors from adicionarlog__default; cursor 0 is the INSERT.
         pr_default = new DataStoreProvider(context, new adicionarlog__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
      }

      private short AV9BlkLogTipo ;
      private short A2074BlkLogTipo ;
      private int GX_INS268 ;
      private long A2073BlkLogSeq ;
      private long GXt_int1 ;
      private string Gx_emsg ;
      private DateTime A2076BlkFechaLog ;
      private bool returnInSub ;
      private bool n2074BlkLogTipo ;
      private bool n2075BlkLogDesc ;
      private string AV10BlkLogDesc ;
      private string AV11Exception ;
      private string A2075BlkLogDesc ;
      private string AV8BlkEmail ;
      private string A2068BlkEmail ;
      private string aP3_Exception ;
      private IGxDataStore dsDashboards;
      private IGxDataStore dsLogs;
      private IGxDataStore dsDefault;
      private IDataStoreProvider pr_default ;
   }

}
namespace GeneXus.Programs.blacklistemails
{
   public class adicionarlog__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the cursor definitions are built once and shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01CJ2;
            // Order matches the VALUES list and the array passed in S111, where each nullable
            // value is preceded by its null flag. The log type is one byte, and the description
            // allows up to 2097152 characters.
            prmP01CJ2 = new Object[] {
            new ParDef("@BlkEmail",GXType.NVarChar,100,0) ,
            new ParDef("@BlkLogSeq",GXType.Int64,18,0) ,
            new ParDef("@BlkLogTipo",GXType.Byte,1,0){Nullable=true} ,
            new ParDef("@BlkLogDesc",GXType.NVarChar,2097152,0){Nullable=true} ,
            new ParDef("@BlkFechaLog",GXType.DateTime,8,5)
            };
            def= new CursorDef[] {
                new CursorDef("P01CJ2", "INSERT INTO [BlackListBlackListLogs]([BlkEmail], [BlkLogSeq], [BlkLogTipo], [BlkLogDesc], [BlkFechaLog]) VALUES(@BlkEmail, @BlkLogSeq, @BlkLogTipo, @BlkLogDesc, @BlkFechaLog)", GxErrorMask.GX_NOMASK,prmP01CJ2)
             };
         }
      }

      /// <summary>
      /// The INSERT returns no rows, so there is nothing to read.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

   }

}
