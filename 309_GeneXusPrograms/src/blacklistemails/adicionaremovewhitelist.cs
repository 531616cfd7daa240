/*
 * Sets the whitelist value on the BlackList row found by email, and reports whether that row
 * exists. ExecutePrivate reads the row under an update lock with cursor 0. It writes the caller's
 * value back with cursor 1, marks the table as changed in the smart cache, and commits through
 * cleanup. The helper class holds both SQL statements and copies the read columns into the buffers
 * that initialize gives to the data store provider. Any exception is returned to the caller as
 * text and is not thrown.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs.blacklistemails {
   public class adicionaremovewhitelist : GXProcedure
   {
      /// <summary>
      /// Standalone use: builds its own context and data stores, and IsMain makes cleanup close the
      /// connections at the end.
      /// </summary>
      public adicionaremovewhitelist( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = this.context.GetDataStore("Logs");
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested use: shares the caller's context and data stores, so cleanup leaves the connections
      /// open.
      /// </summary>
      public adicionaremovewhitelist( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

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

      public string executeUdp( string aP0_BlkEmail ,
                                string aP1_BlkWhiteList ,
                                out bool aP2_IsEmailExiste )
      {
         // The exception text becomes the return value and the existence flag is passed through;
         // an empty string means no exception was caught.
         execute(aP0_BlkEmail, aP1_BlkWhiteList, out aP2_IsEmailExiste, out aP3_Exception);
         return AV8Exception ;
      }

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
         AV8Exception = "";
         AV13IsEmailExiste = false;
         /* Using cursor P01G52 */
         try
         {
            pr_default.execute(0, new Object[] {AV11BlkEmail});
            // Status 101 means no more rows. If the email has no row, the body never runs, nothing
            // is written and IsEmailExiste stays false.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A2068BlkEmail = P01G52_A2068BlkEmail[0];
               A2200BlkWhiteList = P01G52_A2200BlkWhiteList[0];
               // The value just read is overwritten with the caller's value, which is what cursor
               // 1 writes back for this email.
               A2200BlkWhiteList = AV10BlkWhiteList;
               AV13IsEmailExiste = true;
               /* Using cursor P01G53 */
               pr_default.execute(1, new Object[] {A2200BlkWhiteList, A2068BlkEmail});
               pr_default.close(1);
               // Marks BlackList as updated so that cached reads of that table are not served from
               // before this write.
               pr_default.SmartCacheProvider.SetUpdated("BlackList") ;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(0);
         }
         catch ( Exception e)
         {
            // The full exception text goes to the out parameter; the cleanup call below still runs
            // and commits the data stores.
            this.AV8Exception = e.ToString();
         }
         this.cleanup();
      }

      public override void cleanup( )
      {
         context.CommitDataStores("blacklistemails.adicionaremovewhitelist",pr_default);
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
         P01G52_A2068BlkEmail = new string[] {""} ;
         P01G52_A2200BlkWhiteList = new string[] {""} ;
         A2068BlkEmail = "";
         A2200BlkWhiteList = "";
         // Buffers are listed in the order getResults fills them for cursor 0; cursor 1 is an
         // update and has an empty buffer list.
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

      private string AV8Exception ;
      private bool AV13IsEmailExiste ;
      private string AV11BlkEmail ;
      private string AV10BlkWhiteList ;
      private string A2068BlkEmail ;
      private string A2200BlkWhiteList ;
      private IGxDataStore dsLogs;
      private IGxDataStore dsDefault;
      private IDataStoreProvider pr_default ;
      private string[] P01G52_A2068BlkEmail ;
      private string[] P01G52_A2200BlkWhiteList ;
      private bool aP2_IsEmailExiste ;
      private string aP3_Exception ;
   }

   public class adicionaremovewhitelist__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Column 1 (BlkEmail) goes to buf[0] and column 2 (BlkWhiteList) to buf[1], matching
             // the SELECT column order.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                return;
       }
    }

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // Definitions are built on first use and kept in a static field that every instance shares
       // afterwards.
       if ( def == null )
       {
          // Parameters bind in the order execute passes them: the update takes BlkWhiteList
          // (VarChar, length 1) and then BlkEmail (VarChar, length 100).
          def =  new CursorDef[] {
             new CursorDef("P01G52", "SELECT [BlkEmail], [BlkWhiteList] FROM [BlackList] WITH (UPDLOCK) WHERE [BlkEmail] = @AV11BlkEmail ORDER BY [BlkEmail] ",true, GxErrorMask.GX_NOMASK + GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV11BlkEmail", GXType.VarChar, 100, 0)}, 1, GxCacheFrequency.OFF, true, true )
             ,new CursorDef("P01G53", "UPDATE [BlackList] SET [BlkWhiteList]=@BlkWhiteList  WHERE [BlkEmail] = @BlkEmail", GxErrorMask.GX_NOMASK + GxErrorMask.GX_MASKLOOPLOCK,new ParDef[]{new ParDef("@BlkWhiteList",GXType.VarChar, 1, 0),new ParDef("@BlkEmail",GXType.VarChar, 100, 0)})
          };
       }
    }
 }

}
