/*
 * Updates the incoming-mail settings of one TNUC007RUT row, found by its RUC. execute copies its
 * arguments into fields, and initialize creates the data store provider. ExecutePrivate reads the
 * row under an update lock through cursor 0 and writes every setting through cursor 1, with the
 * password encrypted. When no row was found, it asks pcfe025 for a message instead. cleanup
 * commits and closes the cursors, and closes connections only when this procedure created its own
 * context.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Saves the company's incoming mail (POP3) account, as the page pelnora049 sends it, on the
   /// company's TNUC007RUT row (the EmpEmlEnt* columns, the download count and the Google/OAuth
   /// marks), the password encrypted with pnuc005's key, as pnuc091 saves the sending account and as
   /// the page decrypts it. No row for the RUC: nothing is written and pcfe025's text 901 comes back.
   /// </summary>
   public class pnuc092 : GXProcedure
   {
      /// <summary>
      /// Stand-alone use: a fresh context with its data stores loaded, and IsMain set to true so
      /// that cleanup also closes the connections.
      /// </summary>
      public pnuc092( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Called from another procedure: it shares the caller's context, so cleanup leaves the
      /// connections open.
      /// </summary>
      public pnuc092( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_EmpRuc ,
                           string aP1_EmpEmlEntUser ,
                           string aP2_EmpEmlEntSenha ,
                           string aP3_EmpEmlEntHost ,
                           int aP4_EmpEmlEntPort ,
                           string aP5_EmpEmlEntSSL ,
                           string aP6_EmpEmlEntGravar ,
                           string aP7_EmpEmlEntDirGravar ,
                           short aP8_EmpEmlEntAuthMethod ,
                           short aP9_EmpEmlEntMailKitAuth ,
                           long aP10_EmpEmlQtdDownload ,
                           bool aP11_isHostGoogle ,
                           bool aP12_isOAuth ,
                           out string aP13_ErrorDsc )
      {
         this.AV8EmpRuc = aP0_EmpRuc;
         this.AV9EmpEmlEntUser = aP1_EmpEmlEntUser;
         this.AV10EmpEmlEntSenha = aP2_EmpEmlEntSenha;
         this.AV11EmpEmlEntHost = aP3_EmpEmlEntHost;
         this.AV12EmpEmlEntPort = aP4_EmpEmlEntPort;
         this.AV13EmpEmlEntSSL = aP5_EmpEmlEntSSL;
         this.AV14EmpEmlEntGravar = aP6_EmpEmlEntGravar;
         this.AV15EmpEmlEntDirGravar = aP7_EmpEmlEntDirGravar;
         this.AV16EmpEmlEntAuthMethod = aP8_EmpEmlEntAuthMethod;
         this.AV17EmpEmlEntMailKitAuth = aP9_EmpEmlEntMailKitAuth;
         this.AV18EmpEmlQtdDownload = aP10_EmpEmlQtdDownload;
         this.AV19isHostGoogle = aP11_isHostGoogle;
         this.AV20isOAuth = aP12_isOAuth;
         this.AV21ErrorDsc = "" ;
         // initialize must run before ExecutePrivate, because it creates pr_default, which both
         // cursors run on.
         initialize();
         ExecutePrivate();
         // Stays empty when the row was found and saved; otherwise it holds the trimmed text from
         // pcfe025.
         aP13_ErrorDsc=this.AV21ErrorDsc;
      }

      protected override void ExecutePrivate( )
      {
         // Stays 0 unless the loop sees a row, and the message step below relies on this.
         AV22GXLvl1 = 0;
         /* Using cursor P00B92 */
         pr_default.execute(0, new Object[] {AV8EmpRuc});
         // Runs while cursor 0's status is not 101. Since the statement is TOP 1 and the loop
         // breaks after its first pass, the update runs at most once.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A156EmpRuc = P00B92_A156EmpRuc[0];
            AV22GXLvl1 = 1;
            GXt_char1 = "";
            // The key comes from pnuc005 inside the loop, so it is fetched only when a row exists.
            // In the UPDATE below, the password passes through Encrypt64 with that key. The RUC
            // just read from cursor 0 goes last, as the key, matching the order of prmP00B93.
            new pnuc005(context ).execute( out  GXt_char1) ;
            /* Using cursor P00B93 */
            pr_default.execute(1, new Object[] {AV9EmpEmlEntUser, Encrypt64( AV10EmpEmlEntSenha, GXt_char1), AV11EmpEmlEntHost, AV12EmpEmlEntPort, AV13EmpEmlEntSSL, AV14EmpEmlEntGravar, AV15EmpEmlEntDirGravar, AV16EmpEmlEntAuthMethod, AV17EmpEmlEntMailKitAuth, AV18EmpEmlQtdDownload, AV19isHostGoogle, AV20isOAuth, A156EmpRuc});
            pr_default.close(1);
            // Marks TNUC007RUT as changed for the provider's smart cache after the update.
            pr_default.SmartCacheProvider.SetUpdated("TNUC007RUT") ;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // Closing cursor 0 ends the read, but the row lock taken by UPDLOCK lasts until cleanup
         // commits.
         pr_default.close(0);
         if ( AV22GXLvl1 == 0 )
         {
            GXt_char1 = AV21ErrorDsc;
            // Text 901 of pcfe025 becomes the error, and the out argument replaces whatever
            // GXt_char1 held before.
            new pcfe025(context ).execute(  901,  0, out  GXt_char1) ;
            AV21ErrorDsc = StringUtil.Trim( GXt_char1);
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // The commit comes first, so the update is saved before the cursors are closed and, for a
         // stand-alone run, before the connections are closed.
         context.CommitDataStores("pnuc092",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         A156EmpRuc = "";
         GXt_char1 = "";
         P00B92_A156EmpRuc = new string[] {""} ;
         // One buffer array per cursor, by index: cursor 0 fills P00B92_A156EmpRuc, and cursor 1,
         // an update, gets an empty array.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pnuc092__default(),
            new Object[][] {
                new Object[] {
               P00B92_A156EmpRuc
               }
               , new Object[] {
               }
            }
         );
      }

      /// <summary>
      /// Found flag, set to 1 once cursor 0 returns a row.
      /// </summary>
      private short AV22GXLvl1 ;
      private short AV16EmpEmlEntAuthMethod ;
      private short AV17EmpEmlEntMailKitAuth ;
      private int AV12EmpEmlEntPort ;
      private long AV18EmpEmlQtdDownload ;
      private bool AV19isHostGoogle ;
      private bool AV20isOAuth ;
      private string AV8EmpRuc ;
      private string AV9EmpEmlEntUser ;
      private string AV10EmpEmlEntSenha ;
      private string AV11EmpEmlEntHost ;
      private string AV13EmpEmlEntSSL ;
      private string AV14EmpEmlEntGravar ;
      private string AV15EmpEmlEntDirGravar ;
      private string AV21ErrorDsc ;
      private string A156EmpRuc ;
      private string GXt_char1 ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Row buffer of cursor 0; getResults writes slot 0.
      /// </summary>
      private string[] P00B92_A156EmpRuc ;
   }

   public class pnuc092__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
      }

      /// <summary>
      /// Built on first use and shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00B92;
            prmP00B92 = new Object[] {
            new ParDef("@AV8EmpRuc",GXType.NChar,12,0)
            };
            Object[] prmP00B93;
            prmP00B93 = new Object[] {
            new ParDef("@EmpEmlEntUser",GXType.VarChar,100,0) ,
            new ParDef("@EmpEmlEntSenha",GXType.VarChar,250,0) ,
            new ParDef("@EmpEmlEntHost",GXType.VarChar,100,0) ,
            new ParDef("@EmpEmlEntPort",GXType.Int32,6,0) ,
            new ParDef("@EmpEmlEntSSL",GXType.VarChar,1,0) ,
            new ParDef("@EmpEmlEntGravar",GXType.VarChar,1,0) ,
            new ParDef("@EmpEmlEntDirGravar",GXType.VarChar,500,0) ,
            new ParDef("@EmpEmlEntAuthMethod",GXType.Int16,1,0) ,
            new ParDef("@EmpEmlEntMailKitAuth",GXType.Int16,4,0) ,
            new ParDef("@EmpEmlQtdDownload",GXType.Decimal,10,0) ,
            new ParDef("@EmpEmlIsGoogle",GXType.Boolean,4,0) ,
            new ParDef("@EmpEmlIsOAuth",GXType.Boolean,4,0) ,
            new ParDef("@EmpRuc",GXType.NChar,12,0)
            };
            // Cursor 0 reads with UPDLOCK, so the row stays locked between the read and cursor 1's
            // UPDATE. The UPDATE also matches on EmpRuc alone, so every row with that RUC receives
            // the settings.
            def= new CursorDef[] {
                new CursorDef("P00B92", "SELECT TOP 1 [EmpRuc] FROM [TNUC007RUT] WITH (UPDLOCK) WHERE [EmpRuc] = @AV8EmpRuc ORDER BY [EmpRuc] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00B92,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00B93", "UPDATE [TNUC007RUT] SET [EmpEmlEntUser]=@EmpEmlEntUser, [EmpEmlEntSenha]=@EmpEmlEntSenha, [EmpEmlEntHost]=@EmpEmlEntHost, [EmpEmlEntPort]=@EmpEmlEntPort, [EmpEmlEntSSL]=@EmpEmlEntSSL, [EmpEmlEntGravar]=@EmpEmlEntGravar, [EmpEmlEntDirGravar]=@EmpEmlEntDirGravar, [EmpEmlEntAuthMethod]=@EmpEmlEntAuthMethod, [EmpEmlEntMailKitAuth]=@EmpEmlEntMailKitAuth, [EmpEmlQtdDownload]=@EmpEmlQtdDownload, [EmpEmlIsGoogle]=@EmpEmlIsGoogle, [EmpEmlIsOAuth]=@EmpEmlIsOAuth  WHERE [EmpRuc] = @EmpRuc", GxErrorMask.GX_NOMASK,prmP00B93)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // EmpRuc comes back as a fixed 12-character string, the width of its NChar(12)
               // parameter.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  return;
         }
      }

   }

}
