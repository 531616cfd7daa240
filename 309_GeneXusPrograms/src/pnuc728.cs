/*
 * Increments an encrypted per-action counter in table TNUC053 for one year, month, RUC, partner
 * and TipoDorravia, or inserts a counter row starting at 1 when no row is incremented.
 * ExecutePrivate reads the candidate rows under an update lock and decrypts each row's stored
 * action with that row's salt through pnuc397. For a matching row it decrypts, increments and
 * re-encrypts the quantity, then writes it back. If nothing was incremented, it takes a new
 * sequence number from pnuc019, encrypts "1" and the action with a key from
 * Crypto.GetEncryptionKey, and inserts. pnuc728__default holds the SQL for the select, update and
 * insert cursors, and cleanup commits the whole run.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Reorg;
using GeneXus.Storage;
using GeneXus.Storage.GXBlobStorage;
using GeneXus.Utils;
using System;
using System.Web;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   /// <summary>
   /// Fields hold all state: AV* hold parameters and working values, A* hold the current row's
   /// columns, and the P01JL2_* arrays are the one-element buffers the select cursor fills on each
   /// fetch.
   /// </summary>
   public class pnuc728 : GXProcedure
   {
      /// <summary>
      /// Standalone entry that builds its own context and loads the data stores; IsMain set to true
      /// makes cleanup close the connections this instance opened.
      /// </summary>
      public pnuc728( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested entry that reuses the caller's context, so cleanup still commits but leaves the
      /// connections open because IsMain is false.
      /// </summary>
      public pnuc728( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Runs synchronously: the parameters are copied to fields, initialize builds the buffers and
      /// the cursor provider, and ExecutePrivate does the work and ends in cleanup.
      /// </summary>
      public void execute( short aP0_pBilintAno ,
                           short aP1_pBilintMes ,
                           string aP2_BilIntRUC ,
                           string aP3_BilIntParceiro ,
                           string aP4_AcaoIntercambio ,
                           short aP5_TipoDorravia )
      {
         this.AV50pBilintAno = aP0_pBilintAno;
         this.AV51pBilintMes = aP1_pBilintMes;
         this.AV21BilIntRUC = aP2_BilIntRUC;
         this.AV17BilIntParceiro = aP3_BilIntParceiro;
         this.AV9AcaoIntercambio = aP4_AcaoIntercambio;
         this.AV48TipoDorravia = aP5_TipoDorravia;
         initialize();
         ExecutePrivate();
      }

      /// <summary>
      /// Copies the same parameters but hands the run to SubmitImpl instead of calling initialize
      /// and ExecutePrivate inline.
      /// </summary>
      public void executeSubmit( short aP0_pBilintAno ,
                                 short aP1_pBilintMes ,
                                 string aP2_BilIntRUC ,
                                 string aP3_BilIntParceiro ,
                                 string aP4_AcaoIntercambio ,
                                 short aP5_TipoDorravia )
      {
         this.AV50pBilintAno = aP0_pBilintAno;
         this.AV51pBilintMes = aP1_pBilintMes;
         this.AV21BilIntRUC = aP2_BilIntRUC;
         this.AV17BilIntParceiro = aP3_BilIntParceiro;
         this.AV9AcaoIntercambio = aP4_AcaoIntercambio;
         this.AV48TipoDorravia = aP5_TipoDorravia;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         // This flag records whether any existing row had its quantity incremented, and it alone
         // decides whether the insert branch runs.
         AV27EncontrouRegistro = false;
         AV14BilIntAno = AV50pBilintAno;
         // The month goes through a two-digit string and back, so months 1 to 12 are unchanged;
         // for example, 7 becomes " 7" and then 7 again.
         AV15BilIntMes = (short)(NumberUtil.Val( StringUtil.Str( (decimal)(AV51pBilintMes), 2, 0), "."));
         /* Using cursor P01JL2 */
         pr_default.execute(0, new Object[] {AV14BilIntAno, AV15BilIntMes, AV21BilIntRUC, AV17BilIntParceiro, AV48TipoDorravia});
         // Status 101 is the cursor's end-of-data status; readNext at the bottom advances the
         // loop, and rows arrive in BilIntSequencial order.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A2351BilIntTipoDorravia = P01JL2_A2351BilIntTipoDorravia[0];
            A2349BilIntParceiro = P01JL2_A2349BilIntParceiro[0];
            A2350BilIntRUC = P01JL2_A2350BilIntRUC[0];
            A2355BilIntMes = P01JL2_A2355BilIntMes[0];
            A2354BilIntAno = P01JL2_A2354BilIntAno[0];
            A2356BilIntSalt = P01JL2_A2356BilIntSalt[0];
            A2357BilIntOrigem = P01JL2_A2357BilIntOrigem[0];
            A2358BilIntQtd = P01JL2_A2358BilIntQtd[0];
            A2359BilIntSequencial = P01JL2_A2359BilIntSequencial[0];
            // Each row carries its own salt, which is used both to decrypt its fields and to
            // re-encrypt the new quantity.
            AV37Salt = A2356BilIntSalt;
            // The integrity output of this decrypt is not consulted; only the decrypted action
            // text is compared.
            new GeneXus.Programs.pnuc397(context ).gxep_sdecrypt(  AV37Salt,  A2357BilIntOrigem, out  AV26DecryptedValue, out  AV24DadosIntegrosOrigem) ;
            AV12BDAcaoIntercambio = AV26DecryptedValue;
            // The comparison is exact, including case and spacing, while the insert branch stores
            // the action trimmed.
            if ( StringUtil.StrCmp(AV12BDAcaoIntercambio, AV9AcaoIntercambio) == 0 )
            {
               new GeneXus.Programs.pnuc397(context ).gxep_sdecrypt(  AV37Salt,  A2358BilIntQtd, out  AV26DecryptedValue, out  AV32isDadosIntegros) ;
               // A quantity that fails the integrity check is left as stored and does not count as
               // found, so unless another row matches, a new row is inserted.
               if ( AV32isDadosIntegros )
               {
                  AV27EncontrouRegistro = true;
                  // For example, the decrypted text "41" parses to 41 and becomes 42; Str pads it
                  // to 10 characters, and Trim strips the padding before encryption, so "42" is
                  // what gets encrypted.
                  AV34numBilIntQtd = (long)(NumberUtil.Val( AV26DecryptedValue, "."));
                  AV34numBilIntQtd = (long)(AV34numBilIntQtd+1);
                  new GeneXus.Programs.pnuc397(context ).gxep_sencrypt(  AV37Salt,  StringUtil.Trim( StringUtil.Str( (decimal)(AV34numBilIntQtd), 10, 0)), out  AV29EncryptedValue) ;
                  // Writing the result into the column field is what makes the following update
                  // store the new quantity.
                  A2358BilIntQtd = AV29EncryptedValue;
               }
            }
            /* Using cursor P01JL3 */
            pr_default.execute(1, new Object[] {A2358BilIntQtd, A2359BilIntSequencial});
            // The UPDATE executed just above runs for every fetched row, so rows that did not
            // match are rewritten with their unchanged quantity.
            pr_default.close(1);
            // Marks TNUC053 as changed for the smart cache so that earlier cached reads of the
            // table are not reused.
            pr_default.SmartCacheProvider.SetUpdated("TNUC053");
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // Reached when no row matched the action with an intact quantity, including the case
         // where the select returned no rows at all.
         if ( ! AV27EncontrouRegistro )
         {
            // pnuc019 returns the next sequence for TNUC053 through the temporary GXt_int1, and
            // that value becomes the new row's key.
            GXt_int1 = AV52BilIntSequencial;
            new GeneXus.Programs.pnuc019(context ).execute( "TNUC053", out  GXt_int1) ;
            AV52BilIntSequencial = GXt_int1;
            // The new key is stored as the row's BilIntSalt, so later runs can decrypt this row's
            // origin and quantity with it.
            AV37Salt = Crypto.GetEncryptionKey( );
            // The counter for a new row starts at "1", the first occurrence of the action.
            new GeneXus.Programs.pnuc397(context ).gxep_sencrypt(  AV37Salt,  "1", out  AV18BilIntQtd) ;
            new GeneXus.Programs.pnuc397(context ).gxep_sencrypt(  AV37Salt,  StringUtil.Trim( AV9AcaoIntercambio), out  AV16BilIntOrigem) ;
            /*
               INSERT RECORD ON TABLE TNUC053

            */
            A2359BilIntSequencial = AV52BilIntSequencial;
            A2354BilIntAno = AV14BilIntAno;
            A2355BilIntMes = AV15BilIntMes;
            A2350BilIntRUC = AV21BilIntRUC;
            A2349BilIntParceiro = AV17BilIntParceiro;
            A2357BilIntOrigem = AV16BilIntOrigem;
            A2358BilIntQtd = AV18BilIntQtd;
            A2356BilIntSalt = AV37Salt;
            A2351BilIntTipoDorravia = AV48TipoDorravia;
            /* Using cursor P01JL4 */
            pr_default.execute(2, new Object[] {A2359BilIntSequencial, A2350BilIntRUC, A2349BilIntParceiro, A2351BilIntTipoDorravia, A2354BilIntAno, A2355BilIntMes, A2357BilIntOrigem, A2358BilIntQtd, A2356BilIntSalt});
            pr_default.close(2);
            pr_default.SmartCacheProvider.SetUpdated("TNUC053");
            // Status 1 after the insert is reported as Gx_err 1 with the GXM_noupdate message; any
            // other status clears the error state.
            if ( (pr_default.getStatus(2) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
         // The updates and any insert are committed together in cleanup.
         cleanup();
      }

      public override void cleanup( )
      {
         // The commit ends the transaction, which also releases the UPDLOCK locks taken by the
         // select.
         context.CommitDataStores("pnuc728",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Each P01JL2_ array has one element because the select cursor writes the current row into
      /// index 0 of each array. Their order must match the SELECT columns and getResults. Cursors 1
      /// and 2 return no rows, so their buffer lists are empty.
      /// </summary>
      public override void initialize( )
      {
         P01JL2_A2351BilIntTipoDorravia = new short[1] ;
         P01JL2_A2349BilIntParceiro = new string[] {""} ;
         P01JL2_A2350BilIntRUC = new string[] {""} ;
         P01JL2_A2355BilIntMes = new short[1] ;
         P01JL2_A2354BilIntAno = new short[1] ;
         P01JL2_A2356BilIntSalt = new string[] {""} ;
         P01JL2_A2357BilIntOrigem = new string[] {""} ;
         P01JL2_A2358BilIntQtd = new string[] {""} ;
         P01JL2_A2359BilIntSequencial = new long[1] ;
         A2349BilIntParceiro = "";
         A2350BilIntRUC = "";
         A2356BilIntSalt = "";
         A2357BilIntOrigem = "";
         A2358BilIntQtd = "";
         AV37Salt = "";
         AV26DecryptedValue = "";
         AV12BDAcaoIntercambio = "";
         AV29EncryptedValue = "";
         AV18BilIntQtd = "";
         AV16BilIntOrigem = "";
         Gx_emsg = "";
         pr_default = new DataStoreProvider(context, new pnuc728__default(),
            new Object[][] {
                new Object[] {
               P01JL2_A2351BilIntTipoDorravia, P01JL2_A2349BilIntParceiro, P01JL2_A2350BilIntRUC, P01JL2_A2355BilIntMes, P01JL2_A2354BilIntAno, P01JL2_A2356BilIntSalt, P01JL2_A2357BilIntOrigem, P01JL2_A2358BilIntQtd, P01JL2_A2359BilIntSequencial
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
      }

      private short AV50pBilintAno ;
      private short AV51pBilintMes ;
      private short AV48TipoDorravia ;
      private short AV14BilIntAno ;
      private short AV15BilIntMes ;
      private short A2351BilIntTipoDorravia ;
      private short A2355BilIntMes ;
      private short A2354BilIntAno ;
      private int GX_INS307 ;
      private long A2359BilIntSequencial ;
      private long AV34numBilIntQtd ;
      private long AV52BilIntSequencial ;
      private long GXt_int1 ;
      private string AV21BilIntRUC ;
      private string AV9AcaoIntercambio ;
      private string A2350BilIntRUC ;
      private string AV12BDAcaoIntercambio ;
      private string Gx_emsg ;
      private bool AV27EncontrouRegistro ;
      private bool AV24DadosIntegrosOrigem ;
      private bool AV32isDadosIntegros ;
      private string AV17BilIntParceiro ;
      private string A2349BilIntParceiro ;
      private string A2356BilIntSalt ;
      private string A2357BilIntOrigem ;
      private string A2358BilIntQtd ;
      private string AV37Salt ;
      private string AV26DecryptedValue ;
      private string AV29EncryptedValue ;
      private string AV18BilIntQtd ;
      private string AV16BilIntOrigem ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P01JL2_A2351BilIntTipoDorravia ;
      private string[] P01JL2_A2349BilIntParceiro ;
      private string[] P01JL2_A2350BilIntRUC ;
      private short[] P01JL2_A2355BilIntMes ;
      private short[] P01JL2_A2354BilIntAno ;
      private string[] P01JL2_A2356BilIntSalt ;
      private string[] P01JL2_A2357BilIntOrigem ;
      private string[] P01JL2_A2358BilIntQtd ;
      private long[] P01JL2_A2359BilIntSequencial ;
   }

   /// <summary>
   /// Supplies the three cursors used by pnuc728: index 0 is the locking select, 1 is the quantity
   /// update and 2 is the insert, matching the numbers passed to pr_default.execute.
   /// </summary>
   public class pnuc728__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
       };
   }

   /// <summary>
   /// def is static, so it is built on the first call and then shared by every instance.
   /// </summary>
   private static CursorDef[] def;
   private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01JL2;
            // The parameter order here must match the object array passed to pr_default.execute(0,
            // ...) in ExecutePrivate.
            prmP01JL2 = new Object[] {
            new ParDef("@AV14BilIntAno",GXType.Int16,4,0) ,
            new ParDef("@AV15BilIntMes",GXType.Int16,2,0) ,
            new ParDef("@AV21BilIntRUC",GXType.NChar,12,0) ,
            new ParDef("@AV17BilIntParceiro",GXType.NVarChar,40,0) ,
            new ParDef("@AV48TipoDorravia",GXType.Int16,1,0)
            };
            Object[] prmP01JL3;
            prmP01JL3 = new Object[] {
            new ParDef("@BilIntQtd",GXType.NVarChar,200,0) ,
            new ParDef("@BilIntSequencial",GXType.Decimal,18,0)
            };
            Object[] prmP01JL4;
            prmP01JL4 = new Object[] {
            new ParDef("@BilIntSequencial",GXType.Decimal,18,0) ,
            new ParDef("@BilIntRUC",GXType.NChar,12,0) ,
            new ParDef("@BilIntParceiro",GXType.NVarChar,40,0) ,
            new ParDef("@BilIntTipoDorravia",GXType.Int16,1,0) ,
            new ParDef("@BilIntAno",GXType.Int16,4,0) ,
            new ParDef("@BilIntMes",GXType.Int16,2,0) ,
            new ParDef("@BilIntOrigem",GXType.NVarChar,200,0) ,
            new ParDef("@BilIntQtd",GXType.NVarChar,200,0) ,
            new ParDef("@BilIntSalt",GXType.NVarChar,40,0)
            };
            // P01JL2 reads WITH (UPDLOCK) so the matching rows stay locked until commit, which
            // keeps concurrent runs from incrementing the same stored value. P01JL3 updates a
            // single row by BilIntSequencial, and P01JL4 inserts the full row.
            def= new CursorDef[] {
                new CursorDef("P01JL2", "SELECT [BilIntTipoDorravia], [BilIntParceiro], [BilIntRUC], [BilIntMes], [BilIntAno], [BilIntSalt], [BilIntOrigem], [BilIntQtd], [BilIntSequencial] FROM [TNUC053] WITH (UPDLOCK) WHERE ([BilIntAno] = @AV14BilIntAno) AND ([BilIntMes] = @AV15BilIntMes) AND ([BilIntRUC] = @AV21BilIntRUC) AND ([BilIntParceiro] = @AV17BilIntParceiro) AND ([BilIntTipoDorravia] = @AV48TipoDorravia) ORDER BY [BilIntSequencial] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01JL2,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P01JL3", "UPDATE [TNUC053] SET [BilIntQtd]=@BilIntQtd  WHERE [BilIntSequencial] = @BilIntSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01JL3)
               ,new CursorDef("P01JL4", "INSERT INTO [TNUC053]([BilIntSequencial], [BilIntRUC], [BilIntParceiro], [BilIntTipoDorravia], [BilIntAno], [BilIntMes], [BilIntOrigem], [BilIntQtd], [BilIntSalt]) VALUES(@BilIntSequencial, @BilIntRUC, @BilIntParceiro, @BilIntTipoDorravia, @BilIntAno, @BilIntMes, @BilIntOrigem, @BilIntQtd, @BilIntSalt)", GxErrorMask.GX_NOMASK,prmP01JL4)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Only cursor 0 returns data; columns are read by 1-based position in SELECT order,
               // and the RUC is read as a fixed 12-character string.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 12);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  ((string[]) buf[6])[0] = rslt.getVarchar(7);
                  ((string[]) buf[7])[0] = rslt.getVarchar(8);
                  ((long[]) buf[8])[0] = rslt.getLong(9);
                  return;
         }
      }
   }

}
