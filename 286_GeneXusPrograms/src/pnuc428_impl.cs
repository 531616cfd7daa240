/*
 * Saves or removes one record of the TTSP001 table, built from an SdtSDTTestSmtpPop3 object. With
 * the delete flag set, it deletes the rows whose testSeq equals the object's Sequencial. Otherwise
 * it copies every field into attribute variables, encrypts the password with the key returned by
 * pnuc005, and inserts a new row. pnuc428__default supplies the two SQL statements: index 0 is the
 * delete and index 1 is the insert. After either branch, cleanup commits the data stores and, when
 * this procedure owns its context, closes the connections.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pnuc428 : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Standalone entry point: it creates its own context and loads the data stores. IsMain is
      /// set to true so that cleanup also closes the connections.
      /// </summary>
      public pnuc428( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested entry point that shares the caller's context and connection. IsMain is false, so
      /// cleanup commits but leaves the connections open.
      /// </summary>
      public pnuc428( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The parameters must be stored before initialize runs, and initialize must run before
      /// ExecutePrivate, because it creates pr_default, which both branches use.
      /// </summary>
      public void execute( SdtSDTTestSmtpPop3 aP0_SDTTestSmtpPop3 ,
                           bool aP1_isDelete )
      {
         this.AV8SDTTestSmtpPop3 = aP0_SDTTestSmtpPop3;
         this.AV10isDelete = aP1_isDelete;
         initialize();
         ExecutePrivate();
      }

      /// <summary>
      /// Stores the same two parameters and hands execution to SubmitImpl instead of running
      /// initialize and ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( SdtSDTTestSmtpPop3 aP0_SDTTestSmtpPop3 ,
                                 bool aP1_isDelete )
      {
         this.AV8SDTTestSmtpPop3 = aP0_SDTTestSmtpPop3;
         this.AV10isDelete = aP1_isDelete;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         // In the delete branch the object's other fields are ignored, and no row count is
         // checked, so deleting a missing testSeq does not set Gx_err here.
         if ( AV10isDelete )
         {
            /* Using cursor P010M2 */
            pr_default.execute(0, new Object[] {AV8SDTTestSmtpPop3.gxTpr_Sequencial});
            pr_default.close(0);
            // Marks TTSP001 as changed in the smart cache so that later cached reads of that table
            // are refreshed.
            pr_default.SmartCacheProvider.SetUpdated("TTSP001") ;
         }
         else
         {
            A1804testSeq = AV8SDTTestSmtpPop3.gxTpr_Sequencial;
            A1805testSmtpPop3 = AV8SDTTestSmtpPop3.gxTpr_Smtppop3;
            n1805testSmtpPop3 = false;
            A1800testStatus = AV8SDTTestSmtpPop3.gxTpr_Status;
            n1800testStatus = false;
            A1797testEmpRuc = AV8SDTTestSmtpPop3.gxTpr_Empruc;
            n1797testEmpRuc = false;
            A1838testUsrCodigo = AV8SDTTestSmtpPop3.gxTpr_Usrcodigo;
            n1838testUsrCodigo = false;
            A1783testEmail = AV8SDTTestSmtpPop3.gxTpr_Testemail;
            n1783testEmail = false;
            A1784testEmailHost = AV8SDTTestSmtpPop3.gxTpr_Empemailhost;
            n1784testEmailHost = false;
            A1785testEmailUser = AV8SDTTestSmtpPop3.gxTpr_Empemailuser;
            n1785testEmailUser = false;
            GXt_char1 = A1786testEmailSenha;
            // The value passed in is replaced, because pnuc005 returns the key through an out
            // parameter. That key then encrypts the password before it is stored.
            new pnuc005(context ).execute( out  GXt_char1) ;
            A1786testEmailSenha = Encrypt64( AV8SDTTestSmtpPop3.gxTpr_Empemailsenha, GXt_char1);
            n1786testEmailSenha = false;
            A1787testEmailRemetente = AV8SDTTestSmtpPop3.gxTpr_Empemailremetente;
            n1787testEmailRemetente = false;
            A1788testEmailPort = AV8SDTTestSmtpPop3.gxTpr_Empemailport;
            n1788testEmailPort = false;
            A1789testEmailSSL = AV8SDTTestSmtpPop3.gxTpr_Empemailssl;
            n1789testEmailSSL = false;
            A1790testEmailTimeout = AV8SDTTestSmtpPop3.gxTpr_Empemailtimeout;
            n1790testEmailTimeout = false;
            A1791testEmailArchivos = AV8SDTTestSmtpPop3.gxTpr_Empemailarchivos;
            n1791testEmailArchivos = false;
            A1793testEmlEntAuthMethod = AV8SDTTestSmtpPop3.gxTpr_Empemlentauthmethod;
            n1793testEmlEntAuthMethod = false;
            A2090testEmlEntMailKitAuth = AV8SDTTestSmtpPop3.gxTpr_Empemlentmailkitauth;
            n2090testEmlEntMailKitAuth = false;
            A1839testDateTime = AV8SDTTestSmtpPop3.gxTpr_Testdatetime;
            n1839testDateTime = false;
            // Narrowed to short to match the Int16 testQtdMensagens parameter.
            A1801testQtdMensagens = (short)(AV8SDTTestSmtpPop3.gxTpr_Qtdmensagens);
            n1801testQtdMensagens = false;
            A1972testIsOAuth = AV8SDTTestSmtpPop3.gxTpr_Isoauth;
            n1972testIsOAuth = false;
            A1973testAuthCntSeq = AV8SDTTestSmtpPop3.gxTpr_Authcontaseq;
            n1973testAuthCntSeq = false;
            A1985testHostApp = AV8SDTTestSmtpPop3.gxTpr_Testhostapp;
            n1985testHostApp = false;
            A1802testErrorDsc = AV8SDTTestSmtpPop3.gxTpr_Errordsc;
            n1802testErrorDsc = false;
            // The boolean becomes 1 for true and 0 for false, then widens to int for the Int32
            // testIsErro column.
            A1803testIsErro = (int)(System.Convert.ToInt16(AV8SDTTestSmtpPop3.gxTpr_Iserro));
            n1803testIsErro = false;
            A2102testEmailNombreRemetente = AV8SDTTestSmtpPop3.gxTpr_Empemailnombreremetente;
            n2102testEmailNombreRemetente = false;
            /* Using cursor P010M3 */
            pr_default.execute(1, new Object[] {A1804testSeq, n1805testSmtpPop3, A1805testSmtpPop3, n1800testStatus, A1800testStatus, n1797testEmpRuc, A1797testEmpRuc, n1783testEmail, A1783testEmail, n1784testEmailHost, A1784testEmailHost, n1785testEmailUser, A1785testEmailUser, n1786testEmailSenha, A1786testEmailSenha, n1787testEmailRemetente, A1787testEmailRemetente, n1788testEmailPort, A1788testEmailPort, n1789testEmailSSL, A1789testEmailSSL, n1790testEmailTimeout, A1790testEmailTimeout, n1791testEmailArchivos, A1791testEmailArchivos, n1793testEmlEntAuthMethod, A1793testEmlEntAuthMethod, n1801testQtdMensagens, A1801testQtdMensagens, n1802testErrorDsc, A1802testErrorDsc, n1803testIsErro, A1803testIsErro, n1838testUsrCodigo, A1838testUsrCodigo, n1839testDateTime, A1839testDateTime, n1972testIsOAuth, A1972testIsOAuth, n1973testAuthCntSeq, A1973testAuthCntSeq, n1985testHostApp, A1985testHostApp, n2090testEmlEntMailKitAuth, A2090testEmlEntMailKitAuth, n2102testEmailNombreRemetente, A2102testEmailNombreRemetente});
            pr_default.close(1);
            pr_default.SmartCacheProvider.SetUpdated("TTSP001") ;
            // The status is read after the cursor is closed. A status of 1 sets Gx_err to 1 with
            // the GXM_noupdate message, and any other status clears both.
            if ( (pr_default.getStatus(1) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = context.GetMessage( "GXM_noupdate", "");
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
         // Runs after both branches, so the delete and the insert are committed the same way.
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits under this procedure's name before the cursors are closed.
         context.CommitDataStores( "pnuc428",pr_default);
         CloseCursors();
         // Only a standalone run closes the connections; a nested run leaves them to the caller.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Gives strings "" and the date DateTime.MinValue so that no attribute is null before use.
      /// It also creates the data-store provider.
      /// </summary>
      public override void initialize( )
      {
         A1800testStatus = "";
         A1797testEmpRuc = "";
         A1783testEmail = "";
         A1784testEmailHost = "";
         A1785testEmailUser = "";
         A1786testEmailSenha = "";
         GXt_char1 = "";
         A1787testEmailRemetente = "";
         A1789testEmailSSL = "";
         A1839testDateTime = (DateTime)(DateTime.MinValue);
         A1985testHostApp = "";
         A1802testErrorDsc = "";
         A2102testEmailNombreRemetente = "";
         Gx_emsg = "";
         // There are two empty result buffers, one for each cursor, because neither the delete nor
         // the insert returns rows.
         pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new GeneXus.Programs.pnuc428__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               }
            }
         );
      }

      private short A1805testSmtpPop3 ;
      private short A1791testEmailArchivos ;
      private short A1793testEmlEntAuthMethod ;
      private short A2090testEmlEntMailKitAuth ;
      private short A1801testQtdMensagens ;
      private int GX_INS223 ;
      private int A1788testEmailPort ;
      private int A1803testIsErro ;
      private long A1804testSeq ;
      private long A1838testUsrCodigo ;
      private long A1790testEmailTimeout ;
      private long A1973testAuthCntSeq ;
      private string A1797testEmpRuc ;
      private string GXt_char1 ;
      private string Gx_emsg ;
      private DateTime A1839testDateTime ;
      private bool AV10isDelete ;
      /// <summary>
      /// These null indicators travel with their values in the insert. Every one is set to false
      /// before the insert, so each of those columns receives the copied value.
      /// </summary>
      private bool n1805testSmtpPop3 ;
      private bool n1800testStatus ;
      private bool n1797testEmpRuc ;
      private bool n1838testUsrCodigo ;
      private bool n1783testEmail ;
      private bool n1784testEmailHost ;
      private bool n1785testEmailUser ;
      private bool n1786testEmailSenha ;
      private bool n1787testEmailRemetente ;
      private bool n1788testEmailPort ;
      private bool n1789testEmailSSL ;
      private bool n1790testEmailTimeout ;
      private bool n1791testEmailArchivos ;
      private bool n1793testEmlEntAuthMethod ;
      private bool n2090testEmlEntMailKitAuth ;
      private bool n1839testDateTime ;
      private bool n1801testQtdMensagens ;
      private bool A1972testIsOAuth ;
      private bool n1972testIsOAuth ;
      private bool n1973testAuthCntSeq ;
      private bool n1985testHostApp ;
      private bool n1802testErrorDsc ;
      private bool n1803testIsErro ;
      private bool n2102testEmailNombreRemetente ;
      private string A1800testStatus ;
      private string A1783testEmail ;
      private string A1784testEmailHost ;
      private string A1785testEmailUser ;
      private string A1786testEmailSenha ;
      private string A1787testEmailRemetente ;
      private string A1789testEmailSSL ;
      private string A1985testHostApp ;
      private string A1802testErrorDsc ;
      private string A2102testEmailNombreRemetente ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      private SdtSDTTestSmtpPop3 AV8SDTTestSmtpPop3 ;
   }

   /// <summary>
   /// Supplies the two SQL commands for pnuc428, and their index order matches the
   /// pr_default.execute calls.
   /// </summary>
   public class pnuc428__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Both entries are update cursors, because neither statement returns a result set.
         return new GeneXus.Data.NTier.ICursor[] {new GeneXus.Data.NTier.ADO.UpdateCursor(def[0])
         , new GeneXus.Data.NTier.ADO.UpdateCursor(def[1])
       };
    }

    /// <summary>
    /// Static and built only once, while it is still null, then shared by every instance.
    /// </summary>
    private static GeneXus.Data.NTier.ADO.CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP010M2;
          prmP010M2 = new Object[] {
          new GeneXus.Data.ADO.ParDef("@AV8SDTTe_1Sequencial",GXType.Decimal,18,0)
          } ;
          Object[] prmP010M3;
          prmP010M3 = new Object[] {
          new GeneXus.Data.ADO.ParDef("@testSeq",GXType.Decimal,18,0) ,
          new GeneXus.Data.ADO.ParDef("@testSmtpPop3",GXType.Int16,4,0){Nullable=true} ,
          new GeneXus.Data.ADO.ParDef("@testStatus",GXType.VarChar,1,0){Nullable=true} ,
          new GeneXus.Data.ADO.ParDef("@testEmpRuc",GXType.Char,12,0){Nullable=true} ,
          new GeneXus.Data.ADO.ParDef("@testEmail",GXType.VarChar,100,0){Nullable=true} ,
          new GeneXus.Data.ADO.ParDef("@testEmailHost",GXType.VarChar,100,0){Nullable=true} ,
          new GeneXus.Data.ADO.ParDef("@testEmailUser",GXType.VarChar,100,0){Nullable=true} ,
          new GeneXus.Data.ADO.ParDef("@testEmailSenha",GXType.VarChar,250,0){Nullable=true} ,
          new GeneXus.Data.ADO.ParDef("@testEmailRemetente",GXType.VarChar,100,0){Nullable=true} ,
          new GeneXus.Data.ADO.ParDef("@testEmailPort",GXType.Int32,5,0){Nullable=true} ,
          new GeneXus.Data.ADO.ParDef("@testEmailSSL",GXType.VarChar,1,0){Nullable=true} ,
          new GeneXus.Data.ADO.ParDef("@testEmailTimeout",GXType.Decimal,18,0){Nullable=true} ,
          new GeneXus.Data.ADO.ParDef("@testEmailArchivos",GXType.Int16,1,0){Nullable=true} ,
          new GeneXus.Data.ADO.ParDef("@testEmlEntAuthMethod",GXType.Int16,1,0){Nullable=true} ,
          new GeneXus.Data.ADO.ParDef("@testQtdMensagens",GXType.Int16,4,0){Nullable=true} ,
          new GeneXus.Data.ADO.ParDef("@testErrorDsc",GXType.VarChar,5000,0){Nullable=true} ,
          new GeneXus.Data.ADO.ParDef("@testIsErro",GXType.Int32,8,0){Nullable=true} ,
          new GeneXus.Data.ADO.ParDef("@testUsrCodigo",GXType.Decimal,10,0){Nullable=true} ,
          new GeneXus.Data.ADO.ParDef("@testDateTime",GXType.DateTime,8,5){Nullable=true} ,
          new GeneXus.Data.ADO.ParDef("@testIsOAuth",GXType.Boolean,4,0){Nullable=true} ,
          new GeneXus.Data.ADO.ParDef("@testAuthCntSeq",GXType.Decimal,18,0){Nullable=true} ,
          new GeneXus.Data.ADO.ParDef("@testHostApp",GXType.VarChar,300,0){Nullable=true} ,
          new GeneXus.Data.ADO.ParDef("@testEmlEntMailKitAuth",GXType.Int16,4,0){Nullable=true} ,
          new GeneXus.Data.ADO.ParDef("@testEmailNombreRemetente",GXType.VarChar,30,0){Nullable=true}
          } ;
          // The INSERT lists 25 columns but binds only 24 parameters, because testEmlEntAutentica
          // always receives the literal ''.
          def= new GeneXus.Data.NTier.ADO.CursorDef[] {
              new GeneXus.Data.NTier.ADO.CursorDef("P010M2", "DELETE FROM [TTSP001]  WHERE [testSeq] = @AV8SDTTe_1Sequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP010M2)
             ,new GeneXus.Data.NTier.ADO.CursorDef("P010M3", "INSERT INTO [TTSP001]([testSeq], [testSmtpPop3], [testStatus], [testEmpRuc], [testEmail], [testEmailHost], [testEmailUser], [testEmailSenha], [testEmailRemetente], [testEmailPort], [testEmailSSL], [testEmailTimeout], [testEmailArchivos], [testEmlEntAuthMethod], [testQtdMensagens], [testErrorDsc], [testIsErro], [testUsrCodigo], [testDateTime], [testIsOAuth], [testAuthCntSeq], [testHostApp], [testEmlEntMailKitAuth], [testEmailNombreRemetente], [testEmlEntAutentica]) VALUES(@testSeq, @testSmtpPop3, @testStatus, @testEmpRuc, @testEmail, @testEmailHost, @testEmailUser, @testEmailSenha, @testEmailRemetente, @testEmailPort, @testEmailSSL, @testEmailTimeout, @testEmailArchivos, @testEmlEntAuthMethod, @testQtdMensagens, @testErrorDsc, @testIsErro, @testUsrCodigo, @testDateTime, @testIsOAuth, @testAuthCntSeq, @testHostApp, @testEmlEntMailKitAuth, @testEmailNombreRemetente, '')", GxErrorMask.GX_NOMASK,prmP010M3)
          };
       }
    }

    /// <summary>
    /// Left empty because neither cursor produces rows to unpack.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
    }

 }

}
