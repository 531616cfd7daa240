/*
 * Prepares and releases the state of the web page that lists user action logs. initialize gives
 * the page fields their starting values and creates the grid, form, message lists and log
 * collections. It also sets up a provider for a query listing the users of one company, ordered by
 * e-mail, and sets the program name and description. pelnora193__default defines that query and
 * copies each row's user code, e-mail and company code into one-slot buffers. cleanup closes
 * cursors, and closes connections only when the page owns its context.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Metadata;
using GeneXus.Programs;
using GxClasses.Web;
namespace GeneXus.Programs
{
   public partial class pelnora193 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Strings start empty, dates at DateTime.MinValue and the object fields as new instances, so
      /// none of the fields set here is null when the page's code first reads it.
      /// </summary>
      public override void initialize( )
      {
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         AV20VariaveisGlobais = new SdtVariaveisGlobais(context);
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         GXEncryptionTmp = "";
         forbiddenHiddens = new GXProperties();
         AV35SDTLogUsuario = new GXBaseCollection<SdtSDTLogUsuario_SDTLogUsuarioItem>( context, "SDTLogUsuarioItem", "");
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttBtnvoltar_Jsonclick = "";
         lblTxbtopo_Jsonclick = "";
         Grid1Container = new GXWebGrid( context);
         sStyleString = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV23LgUsrDataHora = DateTime.MinValue;
         AV29LgUsrNomSucursal = "";
         AV25LgUsrEmail = "";
         AV26LgUsrDescricao = "";
         AV27LgUsrObjeto = "";
         GXDecQS = "";
         gxdynajaxctrlcodr = new GxStringCollection();
         gxdynajaxctrldescr = new GxStringCollection();
         gxwrpcisep = "";
         // One-slot buffers for H00IS2, in the order getResults writes buf[0] to buf[2].
         H00IS2_A491UsrCodigo = new long[1] ;
         H00IS2_A486UsrEmail = new string[] {""} ;
         H00IS2_A1EmpCodigo = new long[1] ;
         AV40Pgmdesc = "";
         AV39Pgmname = "";
         AV6DataIni = DateTime.MinValue;
         AV5DataFim = DateTime.MinValue;
         AV7FilDescricao = "";
         AV18TotalRegistors = "";
         hsh = "";
         AV16SDTBRead = new SdtSDTBread(context);
         AV21WebSession = context.GetSession();
         AV36SDTLogUsuarioItem = new SdtSDTLogUsuario_SDTLogUsuarioItem(context);
         AV30CountSDTLogUsuario = new GXBaseCollection<SdtSDTLogUsuario_SDTLogUsuarioItem>( context, "SDTLogUsuarioItem", "");
         GXt_objcol_SdtSDTLogUsuario_SDTLogUsuarioItem1 = new GXBaseCollection<SdtSDTLogUsuario_SDTLogUsuarioItem>( context, "SDTLogUsuarioItem", "");
         AV32TotalRegistros = "";
         lblTxbcabecalho2_Jsonclick = "";
         bttBtn_primeiro_Jsonclick = "";
         bttBtn_anterior_Jsonclick = "";
         bttBtn_proximo_Jsonclick = "";
         bttBtn_ultimo_Jsonclick = "";
         lblTextblock3_Jsonclick = "";
         lblTextblock2_Jsonclick = "";
         lblTextblock666_Jsonclick = "";
         lblTxbfilusrcodigo_Jsonclick = "";
         lblTextblock5_Jsonclick = "";
         lblTextblock6_Jsonclick = "";
         bttButton1_Jsonclick = "";
         lblTextblock8_Jsonclick = "";
         lblTextblock7_Jsonclick = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         Grid1Row = new GXWebRow();
         subGrid1_Linesclass = "";
         ROClassString = "";
         Grid1Column = new GXWebColumn();
         // Provider backed by pelnora193__default; the buffer order inside must match getResults
         // for cursor 0.
         pr_default = new DataStoreProvider(context, new pelnora193__default(),
            new Object[][] {
                new Object[] {
               H00IS2_A491UsrCodigo, H00IS2_A486UsrEmail, H00IS2_A1EmpCodigo
               }
            }
         );
         AV40Pgmdesc = "Logs de las acciones de los usuarios";
         AV39Pgmname = "PELNORA193";
         /* GeneXus formulas. */
         AV40Pgmdesc = "Logs de las acciones de los usuarios";
         AV39Pgmname = "PELNORA193";
         // These four edit fields start disabled, so the sequence, user code and the record and
         // page totals are shown read-only.
         edtavLgusrseq_Enabled = 0;
         edtavLgusrcodigo_Enabled = 0;
         edtavTotalregistors_Enabled = 0;
         edtavTotalpaginas_Enabled = 0;
      }
   }

   /// <summary>
   /// Supplies the single fixed user-by-company cursor; unlike the log helper, it builds no SQL at
   /// run time.
   /// </summary>
   public class pelnora193__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so the definition is built once and shared by every instance.
      /// </summary>
      private static CursorDef[] def ;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
         new ForEachCursor(def[0])
       };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmH00IS2;
            // The only parameter is the company code, declared as Decimal with 10 digits and no
            // decimals.
            prmH00IS2 = new Object[] {
            new ParDef("@AV20Vari_1Codigoempresa",GXType.Decimal,10,0)
            };
            // Joins the company link table to the user table on UsrCodigo and reads both WITH
            // (NOLOCK), so each row is one user linked to the given company, listed in e-mail
            // order.
            def= new CursorDef[] {
                new CursorDef("H00IS2", "SELECT T1.[UsrCodigo], T2.[UsrEmail], T1.[EmpCodigo] FROM ([TNUC002Empresas] T1 WITH (NOLOCK) INNER JOIN [TNUC002] T2 WITH (NOLOCK) ON T2.[UsrCodigo] = T1.[UsrCodigo]) WHERE T1.[EmpCodigo] = @AV20Vari_1Codigoempresa ORDER BY T2.[UsrEmail] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00IS2,0, GxCacheFrequency.OFF ,true,false )
             };
         }
      }

      /// <summary>
      /// Fills buf[0] to buf[2] from columns 1 to 3: user code, e-mail and company code.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  return;
         }
      }

   }

}
