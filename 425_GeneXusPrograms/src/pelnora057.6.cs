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
namespace GeneXus.Programs {
   /// <summary>
   /// pelnora057
   /// </summary>
   public partial class pelnora057 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      public override void cleanup()
      {
         CloseCursors();
         // Connections are closed only when this page owns the context.
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
      }

      public override void initialize( )
      {
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         AV30UsrNome = "";
         AV40UsrEmail = "";
         AV70UsrChaveParceiro = "";
         AV47FilTipoUsuario = "";
         AV31Usuativocombo = "";
         AV68FilUsuarioConfirmado = "";
         AV71UsrTpoLogin = 1;
         AV73Pgmname = "";
         A1404UsrTipo = "";
         AV65ErrorDsc = "";
         AV56Exception = "";
         AV66AuxMessage = "";
         AV33VariaveisGlobais = new SdtVariaveisGlobais(context);
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         lblTxtmensagem_Jsonclick = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttBtnvoltar_Jsonclick = "";
         lblTxbtopo_Jsonclick = "";
         GrddadosContainer = new GXWebGrid( context);
         sStyleString = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV5Alterar = "";
         AV9Excluir = "";
         AV51EmpUsuarios = "";
         AV52LogUsuario = "";
         AV58ReenviarEmail = "";
         A24UsrNome = "";
         A486UsrEmail = "";
         AV62UsuarioConfirmado = "";
         AV50TipoUsuario = "";
         AV46gridStatus = "";
         AV74Pgmdesc = "";
         lV30UsrNome = "";
         lV40UsrEmail = "";
         A1405UsrChaveParceiro = "";
         // Each buffer is a one-element array because every fetch writes the current row into
         // index 0.
         H007Y2_A1405UsrChaveParceiro = new string[] {""} ;
         H007Y2_n1405UsrChaveParceiro = new bool[] {false} ;
         H007Y2_A1404UsrTipo = new string[] {""} ;
         H007Y2_A2096UsrEmailConfirmado = new bool[] {false} ;
         H007Y2_n2096UsrEmailConfirmado = new bool[] {false} ;
         H007Y2_A2319UsrTpoLogin = new short[1] ;
         H007Y2_n2319UsrTpoLogin = new bool[] {false} ;
         H007Y2_A486UsrEmail = new string[] {""} ;
         H007Y2_A24UsrNome = new string[] {""} ;
         H007Y2_A18UsrAtivo = new bool[] {false} ;
         H007Y2_A21UsrCorporativo = new bool[] {false} ;
         H007Y2_A1002UsrWebCodigo = new long[1] ;
         H007Y2_n1002UsrWebCodigo = new bool[] {false} ;
         H007Y2_A491UsrCodigo = new long[1] ;
         forbiddenHiddens = new GXProperties();
         hsh = "";
         H007Y3_AGRDDADOS_nRecordCount = new long[1] ;
         AV35TotalRegistors = "";
         GXEncryptionTmp = "";
         AV22SDTBRead = new SdtSDTBread(context);
         AV34WebSession = context.GetSession();
         AV39auxHTML = "";
         GXt_char2 = "";
         AV42Window = new GXWindow();
         lblTxttitulo_Jsonclick = "";
         bttBtnpesquisar_Jsonclick = "";
         bttBtnnovo_Jsonclick = "";
         bttBtn_primeiro_Jsonclick = "";
         bttBtn_anterior_Jsonclick = "";
         bttBtn_proximo_Jsonclick = "";
         bttBtn_ultimo_Jsonclick = "";
         lblTextblock3_Jsonclick = "";
         lblTextblock2_Jsonclick = "";
         lblTextblock666_Jsonclick = "";
         lblTxtusrnome_Jsonclick = "";
         lblTxtusremail_Jsonclick = "";
         lblTxtclasocio_Jsonclick = "";
         lblTbtipo_Jsonclick = "";
         lblTextblock6_Jsonclick = "";
         lblTextblock7_Jsonclick = "";
         lblTextblock8_Jsonclick = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         GrddadosRow = new GXWebRow();
         subGrddados_Linesclass = "";
         ROClassString = "";
         GXCCtl = "";
         GrddadosColumn = new GXWebColumn();
         // Each inner array lists result buffers in the order the matching cursor fills them:
         // cursor 0 reads user rows, and cursor 1 reads only the grid record count.
         pr_default = new DataStoreProvider(context, new pelnora057__default(),
            new Object[][] {
                new Object[] {
               H007Y2_A1405UsrChaveParceiro, H007Y2_n1405UsrChaveParceiro, H007Y2_A1404UsrTipo, H007Y2_A2096UsrEmailConfirmado, H007Y2_n2096UsrEmailConfirmado, H007Y2_A2319UsrTpoLogin, H007Y2_n2319UsrTpoLogin, H007Y2_A486UsrEmail, H007Y2_A24UsrNome, H007Y2_A18UsrAtivo,
               H007Y2_A21UsrCorporativo, H007Y2_A1002UsrWebCodigo, H007Y2_n1002UsrWebCodigo, H007Y2_A491UsrCodigo
               }
               , new Object[] {
               H007Y3_AGRDDADOS_nRecordCount
               }
            }
         );
         AV74Pgmdesc = "Usuarios del Sistema" ;
         AV73Pgmname = "PELNORA057";
         /* GeneXus formulas. */
         AV74Pgmdesc = "Usuarios del Sistema" ;
         AV73Pgmname = "PELNORA057";
         // These grid and summary fields are display-only, so their input is disabled from the
         // start.
         edtavIsreenviaremail_Enabled = 0;
         edtavAlterar_Enabled = 0;
         edtavExcluir_Enabled = 0;
         edtavEmpusuarios_Enabled = 0;
         edtavLogusuario_Enabled = 0;
         edtavReenviaremail_Enabled = 0;
         cmbavUsuarioconfirmado.Enabled = 0;
         cmbavTipousuario.Enabled = 0;
         cmbavGridstatus.Enabled = 0;
         edtavTotalregistors_Enabled = 0;
         edtavTotalpaginas_Enabled = 0;
      }
   }
}

namespace GeneXus.Programs.blacklistemails {
   public class adicionaremovewhitelist : GXProcedure
   {
      public adicionaremovewhitelist( )
      {
         // This constructor builds its own context and marks itself as the main program, so
         // cleanup will close the connections.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// This constructor shares the caller's context and connections, so IsMain is false and
      /// cleanup leaves them open.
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
         // Outputs are reset first, so a caller never sees a value left over from an earlier call.
         this.AV13IsEmailExiste = false ;
         this.AV8Exception = "" ;
         initialize();
         ExecutePrivate();
         aP2_IsEmailExiste=this.AV13IsEmailExiste;
         aP3_Exception=this.AV8Exception;
      }

      /// <summary>
      /// Same call as execute, but the exception text is the return value, and an empty string
      /// means no error was caught.
      /// </summary>
      public string executeUdp( string aP0_BlkEmail ,
                                string aP1_BlkWhiteList ,
                                out bool aP2_IsEmailExiste )
      {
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
         try
         {
            /* Using cursor P01G52 */
            pr_default.execute(0, new Object[] {AV11BlkEmail});
            // Status 101 marks that the cursor has no more rows, so an address with no BlackList
            // row skips the loop and leaves AV13IsEmailExiste false.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A2068BlkEmail = P01G52_A2068BlkEmail[0];
               A2200BlkWhiteList = P01G52_A2200BlkWhiteList[0];
               // The value read from the row is replaced by the caller's value before the update,
               // so the stored flag always ends up as AV10BlkWhiteList, whatever it was before.
               A2200BlkWhiteList = AV10BlkWhiteList;
               AV13IsEmailExiste = true;
               /* Using cursor P01G53 */
               pr_default.execute(1, new Object[] {A2200BlkWhiteList, A2068BlkEmail});
               pr_default.close(1);
               // Marks the BlackList table as changed so that cached reads of it are not served
               // stale after this update.
               pr_default.SmartCacheProvider.SetUpdated("BlackList");
               // Only the first matching row is handled; the loop always stops after one update.
               if (true) break;
               /* Exiting from a For First loop. */
            }
            pr_default.close(0);
         }
         catch ( Exception ex )
         {
            // Errors are not rethrown; the caller only sees them as text in the exception output,
            // and cleanup below still runs and commits.
            AV8Exception = ex.ToString();
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // The commit runs on every path, including after a caught exception, and it releases the
         // lock taken by P01G52.
         context.CommitDataStores( "blacklistemails.adicionaremovewhitelist",pr_default);
         CloseCursors();
         // Connections are closed only when this procedure created its own context; a shared
         // context belongs to the caller.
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
         // Buffer order must match cursor indexes: cursor 0 fills the email and flag arrays, and
         // cursor 1 is an update with no result buffers.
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
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // The array position is the cursor number passed to pr_default.execute, so the select
         // must stay at 0 and the update at 1.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         };
      }

      private void cursorDefinitions( )
      {
         // The definitions are static and built only once for all instances.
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
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  return;
         }
      }

   }
}
