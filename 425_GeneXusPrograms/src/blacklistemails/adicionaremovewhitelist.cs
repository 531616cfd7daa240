/*
 * Sets the whitelist flag of one BlackList row found by email address, and reports whether that
 * row existed. execute copies the inputs into fields, and initialize binds the result buffers to
 * the cursors of adicionaremovewhitelist__default. ExecutePrivate then reads the row under an
 * update lock, writes the new flag back and stops after the first row. Any exception is caught and
 * returned as text instead of being thrown, and cleanup then commits the data stores. False with
 * empty text means no row matched, while non-empty text means the work failed.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
using System.Web;
using System.Web.UI;
namespace GeneXus.Programs.blacklistemails {
   public class adicionaremovewhitelist : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates its own context and loads the data stores, and IsMain makes
      /// cleanup close the connections at the end.
      /// </summary>
      public adicionaremovewhitelist( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Used when called from another program: shares the caller's context, so IsMain stays false
      /// and cleanup leaves the caller's connections open.
      /// </summary>
      public adicionaremovewhitelist( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Synchronous run; the outputs start as false and empty and are read back from the fields
      /// only after ExecutePrivate has finished, including its commit in cleanup.
      /// </summary>
      public void execute( string aP0_BlkEmail ,
                           string aP1_BlkWhiteList ,
                           out bool aP2_IsEmailExiste ,
                           out string aP3_Exception )
      {
         this.AV11BlkEmail = aP0_BlkEmail;
         this.AV10BlkWhiteList = aP1_BlkWhiteList;
         this.AV13IsEmailExiste = false ;
         this.AV8Exception = "" ;
         initialize();
         ExecutePrivate();
         aP2_IsEmailExiste=this.AV13IsEmailExiste;
         aP3_Exception=this.AV8Exception;
      }

      /// <summary>
      /// Returns the exception text as the result; the fourth out value lands in the private field
      /// aP3_Exception, which holds the same text.
      /// </summary>
      public string executeUdp( string aP0_BlkEmail ,
                                string aP1_BlkWhiteList ,
                                out bool aP2_IsEmailExiste )
      {
         execute(aP0_BlkEmail, aP1_BlkWhiteList, out aP2_IsEmailExiste, out aP3_Exception);
         return AV8Exception ;
      }

      /// <summary>
      /// Takes the same inputs and outputs as execute, but the run goes through SubmitImpl, and
      /// initialize is not called here.
      /// </summary>
      public void executeSubmit( string aP0_BlkEmail ,
                                 string aP1_BlkWhiteList ,
                                 out bool aP2_IsEmailExiste ,
                                 out string aP3_Exception )
      {
         this.AV11BlkEmail = aP0_BlkEmail;
         this.AV10BlkWhiteList = aP1_BlkWhiteList;
         this.AV13IsEmailExiste = false ;
         this.AV8Exception = "" ;
         SubmitImpl();
         aP2_IsEmailExiste=this.AV13IsEmailExiste;
         aP3_Exception=this.AV8Exception;
      }

      protected override void ExecutePrivate( )
      {
         // Resets both outputs so a row that is not found ends with false and empty text.
         AV8Exception = "";
         AV13IsEmailExiste = false;
         try
         {
            /* Using cursor P01G52 */
            pr_default.execute(0, new Object[] {AV11BlkEmail});
            // Cursor 0 selects by email WITH (UPDLOCK), so the row stays locked for the update
            // that follows; status 101 means the select returned no row.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A2068BlkEmail = P01G52_A2068BlkEmail[0];
               A2200BlkWhiteList = P01G52_A2200BlkWhiteList[0];
               // The fetched flag is replaced by the requested value, so the update writes
               // AV10BlkWhiteList whatever the row held; that parameter is defined as one
               // character.
               A2200BlkWhiteList = AV10BlkWhiteList;
               AV13IsEmailExiste = true;
               /* Using cursor P01G53 */
               pr_default.execute(1, new Object[] {A2200BlkWhiteList, A2068BlkEmail});
               // Cursor 1 is the UPDATE keyed by the email read from the row; it is closed right
               // after executing, and SetUpdated marks the BlackList table as changed for the
               // smart cache.
               pr_default.close(1);
               pr_default.SmartCacheProvider.SetUpdated("BlackList");
               // Only the first matching row is handled; readNext is never called, so the loop
               // body runs at most once.
               if (true) break;
               /* Exiting from a For First loop. */
            }
            pr_default.close(0);
         }
         catch ( Exception ex )
         {
            // The full exception text goes back to the caller and nothing is rethrown.
            AV8Exception = ex.ToString();
         }
         // Runs after success and after a caught exception alike, so the commit in cleanup happens
         // in both cases.
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits the work done through pr_default before the cursors are closed.
         context.CommitDataStores( "blacklistemails.adicionaremovewhitelist",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV8Exception = "";
         // Single-element arrays that getResults fills for each fetched row; the same array
         // objects are handed to the provider below, so ExecutePrivate reads the row from index 0.
         P01G52_A2068BlkEmail = new string[] {""} ;
         P01G52_A2200BlkWhiteList = new string[] {""} ;
         A2068BlkEmail = "";
         A2200BlkWhiteList = "";
         pr_default = new DataStoreProvider(context, new adicionaremovewhitelist__default(),
            new Object[][] {
                new Object[] {
               P01G52_A2068BlkEmail, P01G52_A2200BlkWhiteList
               }
               , new Object[] {
               }
            }
         );
      }

      private bool AV13IsEmailExiste ;
      private string AV11BlkEmail ;
      private string AV10BlkWhiteList ;
      private string AV8Exception ;
      private string A2068BlkEmail ;
      private string A2200BlkWhiteList ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P01G52_A2068BlkEmail ;
      private string[] P01G52_A2200BlkWhiteList ;
      private bool aP2_IsEmailExiste ;
      private string aP3_Exception ;
   }

   public class adicionaremovewhitelist__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so the cursor definitions are built once by the first instance and shared by all
      /// later ones.
      /// </summary>
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01G52;
            prmP01G52 = new Object[] {
            new ParDef("@AV11BlkEmail",GXType.VarChar,100,0)
            };
            Object[] prmP01G53;
            prmP01G53 = new Object[] {
            new ParDef("@BlkWhiteList",GXType.VarChar,1,0) ,
            new ParDef("@BlkEmail",GXType.VarChar,100,0)
            };
            // Index 0 is the locked select and index 1 the update, matching the order of the
            // cursors in getCursors and the numbers passed to pr_default.
            def = new CursorDef[] {
                new CursorDef("P01G52", "SELECT [BlkEmail], [BlkWhiteList] FROM [BlackList] WITH (UPDLOCK) WHERE [BlkEmail] = @AV11BlkEmail ORDER BY [BlkEmail] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01G52,1,GxCacheFrequency.OFF,true,true )
               ,new CursorDef("P01G53", "UPDATE [BlackList] SET [BlkWhiteList]=@BlkWhiteList  WHERE [BlkEmail] = @BlkEmail", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01G53)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1 is BlkEmail and column 2 BlkWhiteList, written into buf[0] and buf[1] in
               // the order the arrays were registered in initialize.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  return;
         }
      }

   }
}
