/*
 * Supplies the plumbing for a web transaction form over an issuer record keyed by a numeric code
 * and a RUC string: the client-event table, cursor and connection cleanup, start-up field reset,
 * and a data-store helper for a store named "LOGS" that defines no cursors. The order of use is
 * initialize first, then requests, then cleanup. initialize blanks every form and record field and
 * allocates one-element result buffers. It then hands those buffers, grouped by cursor position,
 * to the default DataStoreProvider, so that cursor reads fill the shared arrays. cleanup later
 * closes the open cursors and, for a main program only, the connections.
 */
using System;
using System.Runtime.Caching;
using System.Web.Security;
using System.Web;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Web.SessionState;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Encryption;
namespace GeneXus.Programs {
   public partial class tnuc016 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Registers, for each client event, a descriptor naming the server handler, its input
      /// attributes (attribute, form field, picture and type) and its outputs. Each event takes two
      /// setEventMetadata calls. The first string opens the object and stops after iparms. The
      /// second appends ",oparms:[]}". The two pieces form a balanced object only when both are
      /// present and in this order. No event here declares any output parameters.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // ENTER posts the whole form and sends the key pair RECCODIGO and RECRUC plus the mode
         // variable vMODE to UserMainFullajax. The form values therefore reach the handler
         // together with the record key and the current mode.
         setEventMetadata("ENTER","{handler:'UserMainFullajax',iparms:[{postForm:true},{av:'A257RecCodigo',fld:'RECCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'A258RecRUC',fld:'RECRUC',pic:'',type:'char'},{av:'Gx_mode',fld:'vMODE',pic:'@!',type:'char'}]");
         setEventMetadata("ENTER",",oparms:[]}");
         // REFRESH sends the mode, the mail-update timestamp, the layout type, both web-service
         // ids and method names, and the three version decimals. An attribute not listed here is
         // not among the inputs Refresh receives from the client.
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',type:'char'},{av:'A1596RecDatHorActualizacionCorreo',fld:'RECDATHORACTUALIZACIONCORREO',pic:'99/99/99 99:99',type:'dtime'},{av:'A264RecTipoLayout',fld:'RECTIPOLAYOUT',pic:'Z9',type:'int'},{av:'A260WsvAcuseEnvio',fld:'WSVACUSEENVIO',pic:'ZZZZZZZZZ9',type:'int'},{av:'A261WsvAcuseEnvioMetodo',fld:'WSVACUSEENVIOMETODO',pic:'',type:'svchar'},{av:'A262WsvAceitacaoCFE',fld:'WSVACEITACAOCFE',pic:'ZZZZZZZZZ9',type:'int'},{av:'A263WsvAceitacaoCFEMetodo',fld:'WSVACEITACAOCFEMETODO',pic:'',type:'svchar'},{av:'A494RecVerAcuse',fld:'RECVERACUSE',pic:'Z9.99',type:'decimal'},{av:'A495RecVerAceptacion',fld:'RECVERACEPTACION',pic:'Z9.99',type:'decimal'},{av:'A557RecVerAcuseAnulacao',fld:'RECVERACUSEANULACAO',pic:'9.9',type:'decimal'}]");
         setEventMetadata("REFRESH",",oparms:[]}");
         // The quoted name marks a user-defined button event. It is routed to E120K2 and passes
         // only the mode, so the handler sees no record field values from this descriptor.
         setEventMetadata("'NOVO WEB SERVICE'","{handler:'E120K2',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',type:'char'}]");
         setEventMetadata("'NOVO WEB SERVICE'",",oparms:[]}");
         // AFTER TRN runs E130K2 with an empty input list, so nothing from the form is sent with
         // it.
         setEventMetadata("AFTER TRN","{handler:'E130K2',iparms:[]");
         setEventMetadata("AFTER TRN",",oparms:[]}");
         // Each VALID_ event names the per-field validation handler for one attribute. All of them
         // are declared with empty input and output lists.
         setEventMetadata("VALID_RECRUC","{handler:'Valid_Recruc',iparms:[]");
         setEventMetadata("VALID_RECRUC",",oparms:[]}");
         setEventMetadata("VALID_RECFCHINICIO","{handler:'Valid_Recfchinicio',iparms:[]");
         setEventMetadata("VALID_RECFCHINICIO",",oparms:[]}");
         setEventMetadata("VALID_RECFCHFINTRANSICION","{handler:'Valid_Recfchfintransicion',iparms:[]");
         setEventMetadata("VALID_RECFCHFINTRANSICION",",oparms:[]}");
         setEventMetadata("VALID_RECEMAIL","{handler:'Valid_Recemail',iparms:[]");
         setEventMetadata("VALID_RECEMAIL",",oparms:[]}");
         setEventMetadata("VALID_RECFCHFIN","{handler:'Valid_Recfchfin',iparms:[]");
         setEventMetadata("VALID_RECFCHFIN",",oparms:[]}");
         setEventMetadata("VALID_RECATIVO","{handler:'Valid_Recativo',iparms:[]");
         setEventMetadata("VALID_RECATIVO",",oparms:[]}");
         setEventMetadata("VALID_RECCODIGO","{handler:'Valid_Reccodigo',iparms:[]");
         setEventMetadata("VALID_RECCODIGO",",oparms:[]}");
         setEventMetadata("VALID_RECDATHORACTUALIZACIONCORREO","{handler:'Valid_Recdathoractualizacioncorreo',iparms:[]");
         setEventMetadata("VALID_RECDATHORACTUALIZACIONCORREO",",oparms:[]}");
      }

      /// <summary>
      /// Closes the form's cursors before anything else. Database connections are closed only when
      /// IsMain is true, so a call made while another program is the main one leaves the shared
      /// connections open.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Closes cursors 1, 13 and 14 of the default store. In the buffer list that initialize
      /// passes to pr_default, positions 1, 13 and 14 hold the T000K3, T000K15 and T000K16 groups.
      /// Position 0 is T000K2, and positions 10 to 12 are empty groups.
      /// </summary>
      protected override void CloseCursors( )
      {
         pr_default.close(1);
         pr_default.close(13);
         pr_default.close(14);
      }

      /// <summary>
      /// Puts every field into a known empty state: strings become "", dates become
      /// DateTime.MinValue, and the form, properties, session, window and SDT objects are created
      /// fresh. Next it allocates the cursor buffers and builds both data-store providers. It
      /// finishes by zeroing the key and setting the program name and description. The providers
      /// receive references to the buffer arrays, so the arrays must exist before the pr_default
      /// constructor runs.
      /// </summary>
      public override void initialize( )
      {
         // The Z-prefixed and A-prefixed copies of the same attributes are blanked separately. For
         // example, Z258RecRUC and A258RecRUC both start as "", and Z1179RecFchInicio and
         // A1179RecFchInicio both start at DateTime.MinValue.
         sPrefix = "";
         wcpOA258RecRUC = "";
         wcpOGx_mode = "";
         Z258RecRUC = "";
         Z261WsvAcuseEnvioMetodo = "";
         Z263WsvAceitacaoCFEMetodo = "";
         Z265RecAtivo = "";
         Z973RecRazSocial = "";
         Z972RecEmail = "";
         Z1179RecFchInicio = DateTime.MinValue;
         Z2065RecFchFinTransicion = DateTime.MinValue;
         Z1593RecFchFin = DateTime.MinValue;
         Z1596RecDatHorActualizacionCorreo = (DateTime)(DateTime.MinValue);
         Z2316RecWsvURL = "";
         Z2317RecRespTecEmail = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         GXKey = "";
         GXDecQS = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         Form = new GXWebForm();
         GX_FocusControl = "";
         A265RecAtivo = "";
         lblTxbcabecalho2_Jsonclick = "";
         lblTxbmensagem_Jsonclick = "";
         lblTxtmsg_Jsonclick = "";
         sStyleString = "";
         lblTextblockrecruc_Jsonclick = "";
         lblTextblockrecfchinicio_Jsonclick = "";
         TempTags = "";
         A1179RecFchInicio = DateTime.MinValue;
         lblTxtrecrazsocial_Jsonclick = "";
         lblTxbrecfchfintransicion_Jsonclick = "";
         A973RecRazSocial = "";
         A2065RecFchFinTransicion = DateTime.MinValue;
         lblTxtrecemail_Jsonclick = "";
         lblTxbrecfchfin_Jsonclick = "";
         A972RecEmail = "";
         A1593RecFchFin = DateTime.MinValue;
         lblTxtrecwsvurl_Jsonclick = "";
         lblTxtrecemailtecnico_Jsonclick = "";
         A2316RecWsvURL = "";
         A2317RecRespTecEmail = "";
         lblTextblockrectipolayout2_Jsonclick = "";
         lblTxbrecdathoractualizacioncorreo_Jsonclick = "";
         A1596RecDatHorActualizacionCorreo = (DateTime)(DateTime.MinValue);
         ClassString = "";
         StyleString = "";
         bttBtn_enter_Jsonclick = "";
         bttBtnvoltar_Jsonclick = "";
         lblTxbtopo_Jsonclick = "";
         lblTxtmsgaux_Jsonclick = "";
         A261WsvAcuseEnvioMetodo = "";
         A263WsvAceitacaoCFEMetodo = "";
         // AV27Pgmname and AV28Pgmdesc are cleared here and given their real values in the last
         // two statements of this method.
         AV27Pgmname = "";
         A269WsvAcuseEnvioDescricao = "";
         A270WsvAceitacaoCFEDescricao = "";
         AV28Pgmdesc = "";
         forbiddenHiddens = new GXProperties();
         hsh = "";
         sMode300 = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         GXEncryptionTmp = "";
         // The SDT is built with the current context, and the session object is taken from
         // context.GetSession(). Both depend on context, so context must already be available when
         // initialize runs.
         AV11SDTBRead = new SdtSDTBread(context);
         AV12WebSession = context.GetSession();
         GXt_char1 = "";
         AV10Window = new GXWindow();
         Z269WsvAcuseEnvioDescricao = "";
         Z270WsvAceitacaoCFEDescricao = "";
         // Every buffer is a one-element array. Strings start as "", numbers as 0, dates as
         // DateTime.MinValue, and the bool arrays as false. RecCodigo, RecRUC, RecTipoLayout and
         // RecAtivo have no n-array partner; most other columns are paired with an n-prefixed bool
         // array.
         T000K6_A257RecCodigo = new long[1] ;
         T000K6_A258RecRUC = new string[] {""} ;
         T000K6_A264RecTipoLayout = new short[1] ;
         T000K6_A269WsvAcuseEnvioDescricao = new string[] {""} ;
         T000K6_A261WsvAcuseEnvioMetodo = new string[] {""} ;
         T000K6_n261WsvAcuseEnvioMetodo = new bool[] {false} ;
         T000K6_A270WsvAceitacaoCFEDescricao = new string[] {""} ;
         T000K6_A263WsvAceitacaoCFEMetodo = new string[] {""} ;
         T000K6_n263WsvAceitacaoCFEMetodo = new bool[] {false} ;
         T000K6_A265RecAtivo = new string[] {""} ;
         T000K6_A494RecVerAcuse = new decimal[1] ;
         T000K6_n494RecVerAcuse = new bool[] {false} ;
         T000K6_A495RecVerAceptacion = new decimal[1] ;
         T000K6_n495RecVerAceptacion = new bool[] {false} ;
         T000K6_A557RecVerAcuseAnulacao = new decimal[1] ;
         T000K6_n557RecVerAcuseAnulacao = new bool[] {false} ;
         T000K6_A973RecRazSocial = new string[] {""} ;
         T000K6_n973RecRazSocial = new bool[] {false} ;
         T000K6_A972RecEmail = new string[] {""} ;
         T000K6_n972RecEmail = new bool[] {false} ;
         T000K6_A1179RecFchInicio = new DateTime[] {DateTime.MinValue} ;
         T000K6_n1179RecFchInicio = new bool[] {false} ;
         T000K6_A2065RecFchFinTransicion = new DateTime[] {DateTime.MinValue} ;
         T000K6_n2065RecFchFinTransicion = new bool[] {false} ;
         T000K6_A1593RecFchFin = new DateTime[] {DateTime.MinValue} ;
         T000K6_n1593RecFchFin = new bool[] {false} ;
         T000K6_A1596RecDatHorActualizacionCorreo = new DateTime[] {DateTime.MinValue} ;
         T000K6_n1596RecDatHorActualizacionCorreo = new bool[] {false} ;
         T000K6_A2316RecWsvURL = new string[] {""} ;
         T000K6_n2316RecWsvURL = new bool[] {false} ;
         T000K6_A2317RecRespTecEmail = new string[] {""} ;
         T000K6_n2317RecRespTecEmail = new bool[] {false} ;
         T000K6_A260WsvAcuseEnvio = new long[1] ;
         T000K6_n260WsvAcuseEnvio = new bool[] {false} ;
         T000K6_A262WsvAceitacaoCFE = new long[1] ;
         T000K6_n262WsvAceitacaoCFE = new bool[] {false} ;
         // Three T000K3 bool arrays are allocated ahead of the rest of the T000K3 group. The order
         // is harmless, because every array is assigned before the provider list that references
         // them is built.
         T000K3_n2065RecFchFinTransicion = new bool[] {false} ;
         T000K3_n1593RecFchFin = new bool[] {false} ;
         T000K3_n1596RecDatHorActualizacionCorreo = new bool[] {false} ;
         T000K4_A269WsvAcuseEnvioDescricao = new string[] {""} ;
         T000K5_A270WsvAceitacaoCFEDescricao = new string[] {""} ;
         T000K7_A269WsvAcuseEnvioDescricao = new string[] {""} ;
         T000K8_A270WsvAceitacaoCFEDescricao = new string[] {""} ;
         T000K9_A257RecCodigo = new long[1] ;
         T000K9_A258RecRUC = new string[] {""} ;
         T000K3_A257RecCodigo = new long[1] ;
         T000K3_A258RecRUC = new string[] {""} ;
         T000K3_A264RecTipoLayout = new short[1] ;
         T000K3_A261WsvAcuseEnvioMetodo = new string[] {""} ;
         T000K3_n261WsvAcuseEnvioMetodo = new bool[] {false} ;
         T000K3_A263WsvAceitacaoCFEMetodo = new string[] {""} ;
         T000K3_n263WsvAceitacaoCFEMetodo = new bool[] {false} ;
         T000K3_A265RecAtivo = new string[] {""} ;
         T000K3_A494RecVerAcuse = new decimal[1] ;
         T000K3_n494RecVerAcuse = new bool[] {false} ;
         T000K3_A495RecVerAceptacion = new decimal[1] ;
         T000K3_n495RecVerAceptacion = new bool[] {false} ;
         T000K3_A557RecVerAcuseAnulacao = new decimal[1] ;
         T000K3_n557RecVerAcuseAnulacao = new bool[] {false} ;
         T000K3_A973RecRazSocial = new string[] {""} ;
         T000K3_n973RecRazSocial = new bool[] {false} ;
         T000K3_A972RecEmail = new string[] {""} ;
         T000K3_n972RecEmail = new bool[] {false} ;
         T000K3_A1179RecFchInicio = new DateTime[] {DateTime.MinValue} ;
         T000K3_n1179RecFchInicio = new bool[] {false} ;
         T000K3_A2065RecFchFinTransicion = new DateTime[] {DateTime.MinValue} ;
         T000K3_A1593RecFchFin = new DateTime[] {DateTime.MinValue} ;
         T000K3_A1596RecDatHorActualizacionCorreo = new DateTime[] {DateTime.MinValue} ;
         T000K3_A2316RecWsvURL = new string[] {""} ;
         T000K3_n2316RecWsvURL = new bool[] {false} ;
         T000K3_A2317RecRespTecEmail = new string[] {""} ;
         T000K3_n2317RecRespTecEmail = new bool[] {false} ;
         T000K3_A260WsvAcuseEnvio = new long[1] ;
         T000K3_n260WsvAcuseEnvio = new bool[] {false} ;
         T000K3_A262WsvAceitacaoCFE = new long[1] ;
         T000K3_n262WsvAceitacaoCFE = new bool[] {false} ;
         T000K10_A257RecCodigo = new long[1] ;
         T000K10_A258RecRUC = new string[] {""} ;
         T000K11_A257RecCodigo = new long[1] ;
         T000K11_A258RecRUC = new string[] {""} ;
         T000K2_A257RecCodigo = new long[1] ;
         T000K2_A258RecRUC = new string[] {""} ;
         T000K2_A264RecTipoLayout = new short[1] ;
         T000K2_A261WsvAcuseEnvioMetodo = new string[] {""} ;
         T000K2_n261WsvAcuseEnvioMetodo = new bool[] {false} ;
         T000K2_A263WsvAceitacaoCFEMetodo = new string[] {""} ;
         T000K2_n263WsvAceitacaoCFEMetodo = new bool[] {false} ;
         T000K2_A265RecAtivo = new string[] {""} ;
         T000K2_A494RecVerAcuse = new decimal[1] ;
         T000K2_n494RecVerAcuse = new bool[] {false} ;
         T000K2_A495RecVerAceptacion = new decimal[1] ;
         T000K2_n495RecVerAceptacion = new bool[] {false} ;
         T000K2_A557RecVerAcuseAnulacao = new decimal[1] ;
         T000K2_n557RecVerAcuseAnulacao = new bool[] {false} ;
         T000K2_A973RecRazSocial = new string[] {""} ;
         T000K2_n973RecRazSocial = new bool[] {false} ;
         T000K2_A972RecEmail = new string[] {""} ;
         T000K2_n972RecEmail = new bool[] {false} ;
         T000K2_A1179RecFchInicio = new DateTime[] {DateTime.MinValue} ;
         T000K2_n1179RecFchInicio = new bool[] {false} ;
         T000K2_A2065RecFchFinTransicion = new DateTime[] {DateTime.MinValue} ;
         T000K2_n2065RecFchFinTransicion = new bool[] {false} ;
         T000K2_A1593RecFchFin = new DateTime[] {DateTime.MinValue} ;
         T000K2_n1593RecFchFin = new bool[] {false} ;
         T000K2_A1596RecDatHorActualizacionCorreo = new DateTime[] {DateTime.MinValue} ;
         T000K2_n1596RecDatHorActualizacionCorreo = new bool[] {false} ;
         T000K2_A2316RecWsvURL = new string[] {""} ;
         T000K2_n2316RecWsvURL = new bool[] {false} ;
         T000K2_A2317RecRespTecEmail = new string[] {""} ;
         T000K2_n2317RecRespTecEmail = new bool[] {false} ;
         T000K2_A260WsvAcuseEnvio = new long[1] ;
         T000K2_n260WsvAcuseEnvio = new bool[] {false} ;
         T000K2_A262WsvAceitacaoCFE = new long[1] ;
         T000K2_n262WsvAceitacaoCFE = new bool[] {false} ;
         T000K15_A269WsvAcuseEnvioDescricao = new string[] {""} ;
         T000K16_A270WsvAceitacaoCFEDescricao = new string[] {""} ;
         T000K17_A257RecCodigo = new long[1] ;
         T000K17_A258RecRUC = new string[] {""} ;
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         // The logs provider gets an empty buffer list, which matches tnuc016__logs defining no
         // cursors.
         pr_logs = new DataStoreProvider(context, new tnuc016__logs(),
            new Object[][] {
            }
         );
         // Sixteen buffer groups are passed in cursor order: T000K2 through T000K11 at positions 0
         // to 9, empty groups at 10 to 12, then T000K15, T000K16 and T000K17. Inside a group, the
         // arrays must follow the column order of that cursor's result. T000K2 and T000K3 share
         // one layout of 34 arrays. T000K6 has 36, because it inserts the two description columns
         // at its positions 3 and 6.
         pr_default = new DataStoreProvider(context, new tnuc016__default(),
            new Object[][] {
                new Object[] {
               T000K2_A257RecCodigo, T000K2_A258RecRUC, T000K2_A264RecTipoLayout, T000K2_A261WsvAcuseEnvioMetodo, T000K2_n261WsvAcuseEnvioMetodo, T000K2_A263WsvAceitacaoCFEMetodo, T000K2_n263WsvAceitacaoCFEMetodo, T000K2_A265RecAtivo, T000K2_A494RecVerAcuse, T000K2_n494RecVerAcuse,
               T000K2_A495RecVerAceptacion, T000K2_n495RecVerAceptacion, T000K2_A557RecVerAcuseAnulacao, T000K2_n557RecVerAcuseAnulacao, T000K2_A973RecRazSocial, T000K2_n973RecRazSocial, T000K2_A972RecEmail, T000K2_n972RecEmail, T000K2_A1179RecFchInicio, T000K2_n1179RecFchInicio,
               T000K2_A2065RecFchFinTransicion, T000K2_n2065RecFchFinTransicion, T000K2_A1593RecFchFin, T000K2_n1593RecFchFin, T000K2_A1596RecDatHorActualizacionCorreo, T000K2_n1596RecDatHorActualizacionCorreo, T000K2_A2316RecWsvURL, T000K2_n2316RecWsvURL, T000K2_A2317RecRespTecEmail, T000K2_n2317RecRespTecEmail,
               T000K2_A260WsvAcuseEnvio, T000K2_n260WsvAcuseEnvio, T000K2_A262WsvAceitacaoCFE, T000K2_n262WsvAceitacaoCFE
               }
               , new Object[] {
               T000K3_A257RecCodigo, T000K3_A258RecRUC, T000K3_A264RecTipoLayout, T000K3_A261WsvAcuseEnvioMetodo, T000K3_n261WsvAcuseEnvioMetodo, T000K3_A263WsvAceitacaoCFEMetodo, T000K3_n263WsvAceitacaoCFEMetodo, T000K3_A265RecAtivo, T000K3_A494RecVerAcuse, T000K3_n494RecVerAcuse,
               T000K3_A495RecVerAceptacion, T000K3_n495RecVerAceptacion, T000K3_A557RecVerAcuseAnulacao, T000K3_n557RecVerAcuseAnulacao, T000K3_A973RecRazSocial, T000K3_n973RecRazSocial, T000K3_A972RecEmail, T000K3_n972RecEmail, T000K3_A1179RecFchInicio, T000K3_n1179RecFchInicio,
               T000K3_A2065RecFchFinTransicion, T000K3_n2065RecFchFinTransicion, T000K3_A1593RecFchFin, T000K3_n1593RecFchFin, T000K3_A1596RecDatHorActualizacionCorreo, T000K3_n1596RecDatHorActualizacionCorreo, T000K3_A2316RecWsvURL, T000K3_n2316RecWsvURL, T000K3_A2317RecRespTecEmail, T000K3_n2317RecRespTecEmail,
               T000K3_A260WsvAcuseEnvio, T000K3_n260WsvAcuseEnvio, T000K3_A262WsvAceitacaoCFE, T000K3_n262WsvAceitacaoCFE
               }
               , new Object[] {
               T000K4_A269WsvAcuseEnvioDescricao
               }
               , new Object[] {
               T000K5_A270WsvAceitacaoCFEDescricao
               }
               , new Object[] {
               T000K6_A257RecCodigo, T000K6_A258RecRUC, T000K6_A264RecTipoLayout, T000K6_A269WsvAcuseEnvioDescricao, T000K6_A261WsvAcuseEnvioMetodo, T000K6_n261WsvAcuseEnvioMetodo, T000K6_A270WsvAceitacaoCFEDescricao, T000K6_A263WsvAceitacaoCFEMetodo, T000K6_n263WsvAceitacaoCFEMetodo, T000K6_A265RecAtivo,
               T000K6_A494RecVerAcuse, T000K6_n494RecVerAcuse, T000K6_A495RecVerAceptacion, T000K6_n495RecVerAceptacion, T000K6_A557RecVerAcuseAnulacao, T000K6_n557RecVerAcuseAnulacao, T000K6_A973RecRazSocial, T000K6_n973RecRazSocial, T000K6_A972RecEmail, T000K6_n972RecEmail,
               T000K6_A1179RecFchInicio, T000K6_n1179RecFchInicio, T000K6_A2065RecFchFinTransicion, T000K6_n2065RecFchFinTransicion, T000K6_A1593RecFchFin, T000K6_n1593RecFchFin, T000K6_A1596RecDatHorActualizacionCorreo, T000K6_n1596RecDatHorActualizacionCorreo, T000K6_A2316RecWsvURL, T000K6_n2316RecWsvURL,
               T000K6_A2317RecRespTecEmail, T000K6_n2317RecRespTecEmail, T000K6_A260WsvAcuseEnvio, T000K6_n260WsvAcuseEnvio, T000K6_A262WsvAceitacaoCFE, T000K6_n262WsvAceitacaoCFE
               }
               , new Object[] {
               T000K7_A269WsvAcuseEnvioDescricao
               }
               , new Object[] {
               T000K8_A270WsvAceitacaoCFEDescricao
               }
               , new Object[] {
               T000K9_A257RecCodigo, T000K9_A258RecRUC
               }
               , new Object[] {
               T000K10_A257RecCodigo, T000K10_A258RecRUC
               }
               , new Object[] {
               T000K11_A257RecCodigo, T000K11_A258RecRUC
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T000K15_A269WsvAcuseEnvioDescricao
               }
               , new Object[] {
               T000K16_A270WsvAceitacaoCFEDescricao
               }
               , new Object[] {
               T000K17_A257RecCodigo, T000K17_A258RecRUC
               }
            }
         );
         // After the providers exist, the key pair is reset again, with RUC set to "" and code set
         // to 0 in both the Z and A copies, so the form starts with no record selected.
         Z258RecRUC = "";
         A258RecRUC = "";
         Z257RecCodigo = 0;
         A257RecCodigo = 0;
         // These are the final values of the description and program name, which were blanked
         // earlier in this method.
         AV28Pgmdesc = "Datos del Emisor Electrónico";
         AV27Pgmname = "TNUC016";
      }

      /// <summary>
      /// The fields of the older declaration block that tnuc016.cs does not repeat (the rest of the
      /// block stood there again, and its short GxWebStd hid the runtime class of that name).
      /// </summary>
      private short GX_JID ;
      /// <summary>
      /// Apart from gxWebStandAlone, which is set to 0 explicitly, these fields have no
      /// initializer. They start at the C# defaults: 0 for the numeric fields and false for the
      /// bool flags.
      /// </summary>
      private short Gx_err ;
      private short RcdFound100 ;
      private short gxWebStandAlone=0 ;
      private short gxcookieaux ;
      private short nGotPars ;
      private short subGridsdt1_Rows ;
      /// <summary>
      /// imgPromptrecdathoractualizacioncorreo_Visible is an int rather than a bool, so any
      /// visibility test must compare it as a number.
      /// </summary>
      private int imgPromptrecdathoractualizacioncorreo_Visible ;
      private int subGridsdt1_Islastpage ;
      private int subGridsdt1_Recordcount ;
      /// <summary>
      /// GRID_nEOF and the GXt_int temporaries are long, which matches the long type used for
      /// RecCodigo and the web-service ids in the buffers above.
      /// </summary>
      private long GRID_nEOF ;
      private long GXt_int3 ;
      private long GXt_int4 ;
      private long GXt_int5 ;
      /// <summary>
      /// returnInSub300 and returnInSub302 start false and are not touched by any method shown
      /// here.
      /// </summary>
      private bool returnInSub300 ;
      private bool returnInSub302 ;
   }

 /// <summary>
 /// Data-store helper for the store named "LOGS". It defines no cursors and returns no results, so
 /// any provider built on it, such as pr_logs above, has nothing to open or fetch.
 /// </summary>
 public class tnuc016__logs : DataStoreHelperBase, IDataStoreHelper
 {
    /// <summary>
    /// Runs cursorDefinitions for its side effect and then returns a new zero-length Cursor array
    /// on every call. The def array built there is not used for the returned value.
    /// </summary>
    public ICursor[] getCursors( )
    {
       // Ensures the static def array exists before returning, even though it holds no entries.
       cursorDefinitions();
       return new Cursor[0] ;
    }

    /// <summary>
    /// def is static, so it is shared by every instance of this helper and created at most once per
    /// assignment. Once it is non-null, later calls skip the allocation.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // The null check makes the allocation happen only on the first call. Every later call finds
       // def set and does nothing.
       if ( def == null )
       {
          def= new CursorDef[] {
          };
       }
    }

    /// <summary>
    /// Returns the fixed store name "LOGS". This string identifies the store this helper serves.
    /// </summary>
    public override string getDataStoreName( )
    {
       return "LOGS";
    }

    /// <summary>
    /// Has an empty body, because no cursor exists here to read from. A call with any cursor number
    /// leaves buf unchanged and reads nothing from rslt.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
    }

 }

}
