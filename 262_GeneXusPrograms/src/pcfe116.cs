/*
 * Asks a remote service for the state of one electronic receipt, identified by company, type,
 * series and number, and writes the answer into the receipt row and the lot rows linked to it.
 * execute copies the inputs into fields and runs initialize before ExecutePrivate, because
 * initialize builds the data-store provider and the row buffers that ExecutePrivate uses.
 * ExecutePrivate builds the request XML and calls pcfe018, then parses the reply. It loops over
 * the matching rows, updating and logging as it goes. cleanup commits and closes. pcfe116__default
 * holds the SQL: one locking select and two updates, addressed by cursor numbers 0, 1 and 2.
 */
using System;
using System.Drawing.Printing;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Dynamic;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Secure;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Xml;
namespace GeneXus.Programs {
   /// <summary>
   /// Fields prefixed AV hold parameters and working values. Fields prefixed A hold the current row
   /// of cursor P00IE2 and are the values the two updates write back. The P00IE2_ arrays are
   /// one-element buffers that getResults fills for each row.
   /// </summary>
   public class pcfe116 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates its own context and loads the data stores, and sets IsMain so
      /// that cleanup also closes the connections.
      /// </summary>
      public pcfe116( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Used when another procedure calls this one: it shares the caller's context, and IsMain
      /// stays false so cleanup leaves the connections open.
      /// </summary>
      public pcfe116( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The status starts at 0 and stays 0 in several cases: when pcfe018 returns a code other
      /// than 0 or 101, when the reply is blank, when the reply fails to parse, or when no branch
      /// in the row loop sets it.
      /// </summary>
      public void execute( string aP0_EmpRuc ,
                           long aP1_EmpCodigo ,
                           short aP2_CFETipo ,
                           string aP3_CFESerie ,
                           int aP4_CFENumero ,
                           out short aP5_CFEStatus )
      {
         this.AV10EmpRuc = aP0_EmpRuc;
         this.AV8EmpCodigo = aP1_EmpCodigo;
         this.AV11CFETipo = aP2_CFETipo;
         this.AV12CFESerie = aP3_CFESerie;
         this.AV9CFENumero = aP4_CFENumero;
         this.AV23CFEStatus = 0 ;
         initialize();
         ExecutePrivate();
         aP5_CFEStatus=this.AV23CFEStatus;
      }

      /// <summary>
      /// Same run as execute, but the status comes back as the return value; the out slot is the
      /// aP5_CFEStatus field, which nothing else reads.
      /// </summary>
      public short executeUdp( string aP0_EmpRuc ,
                               long aP1_EmpCodigo ,
                               short aP2_CFETipo ,
                               string aP3_CFESerie ,
                               int aP4_CFENumero )
      {
         execute(aP0_EmpRuc, aP1_EmpCodigo, aP2_CFETipo, aP3_CFESerie, aP4_CFENumero, out aP5_CFEStatus);
         return AV23CFEStatus ;
      }

      /// <summary>
      /// Takes the same inputs as execute but hands the run to the base class's SubmitImpl instead
      /// of calling initialize and ExecutePrivate here. The status copied out is whatever
      /// AV23CFEStatus holds when SubmitImpl returns.
      /// </summary>
      public void executeSubmit( string aP0_EmpRuc ,
                                 long aP1_EmpCodigo ,
                                 short aP2_CFETipo ,
                                 string aP3_CFESerie ,
                                 int aP4_CFENumero ,
                                 out short aP5_CFEStatus )
      {
         this.AV10EmpRuc = aP0_EmpRuc;
         this.AV8EmpCodigo = aP1_EmpCodigo;
         this.AV11CFETipo = aP2_CFETipo;
         this.AV12CFESerie = aP3_CFESerie;
         this.AV9CFENumero = aP4_CFENumero;
         this.AV23CFEStatus = 0 ;
         SubmitImpl();
         aP5_CFEStatus=this.AV23CFEStatus;
      }

      protected override void ExecutePrivate( )
      {
         // Str pads the numbers to widths 3 and 7 and Trim strips the padding. For example, type
         // 111, series "A" and number 1234 give
         // <dgi:Cfeid><dgi:TipoCFE>111</dgi:TipoCFE><dgi:Serie>A</dgi:Serie><dgi:Nro>1234</dgi:Nro></dgi:Cfeid>.
         AV21XMLEnvio = "<dgi:Cfeid>";
         AV21XMLEnvio = AV21XMLEnvio + "<dgi:TipoCFE>" + StringUtil.Trim( StringUtil.Str( (decimal)(AV11CFETipo), 3, 0)) + "</dgi:TipoCFE>";
         AV21XMLEnvio = AV21XMLEnvio + "<dgi:Serie>" + StringUtil.Trim( AV12CFESerie) + "</dgi:Serie>";
         AV21XMLEnvio = AV21XMLEnvio + "<dgi:Nro>" + StringUtil.Trim( StringUtil.Str( (decimal)(AV9CFENumero), 7, 0)) + "</dgi:Nro>";
         AV21XMLEnvio += "</dgi:Cfeid>";
         // pcfe018 receives the receipt key, the company id string, the operation name, the
         // request XML and the constant 13, which the log calls also pass. It returns the reply
         // XML, an error collection and a code with its description.
         new pcfe018(context ).execute(  AV8EmpCodigo,  AV11CFETipo,  AV12CFESerie,  AV9CFENumero,  AV10EmpRuc,  0L,  0L,  AV16emptyDate,  "WS_eFactura_Consultas.EFACCONSULTARESTADOCFE",  AV21XMLEnvio,  13, out  AV17XMLRetorno, out  AV18SDTCFEErroRetornoCollection, out  AV19ErrorCode, out  AV20ErrorDsc) ;
         // Only codes 0 or 101 with a non-blank reply go on; in every other case no row is touched
         // and nothing is logged here.
         if ( ( ( AV19ErrorCode == 0 ) || ( AV19ErrorCode == 101 ) ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV17XMLRetorno)) )
         {
            try
            {
               ((GeneXus.Utils.GxUserType)(AV22SDTDGIAckConsultaEstadoCFE)).FromXml(AV17XMLRetorno, null, "", "");
            }
            catch ( Exception e )
            {
               // On a parse failure the description combines fixed text, the exception text in
               // brackets and the raw reply. S111 logs it, and the run ends with status 0 and no
               // rows updated.
               AV27auxErrorDsc = e.ToString();
               AV20ErrorDsc = "XML en formato inválido.";
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27auxErrorDsc)) )
               {
                  AV20ErrorDsc = AV20ErrorDsc + " [" + AV27auxErrorDsc + "]";
               }
               AV20ErrorDsc = AV20ErrorDsc + " XML Retorno: " + StringUtil.Trim( AV17XMLRetorno);
               S111 ();
               if (returnInSub)
               {
                  cleanup();
                  return;
               }
               cleanup();
               return  ;
            }
            // An empty state string selects the time-based branch in the loop; a non-empty one
            // selects the state branch. The token and the date-time come from the reply's
            // query-parameter part.
            AV29StatusConsultaDGI = AV22SDTDGIAckConsultaEstadoCFE.gxTpr_Estadocfe;
            AV31LotIDReceptor = AV22SDTDGIAckConsultaEstadoCFE.gxTpr_Idreceptor;
            AV32LotToken = AV22SDTDGIAckConsultaEstadoCFE.gxTpr_Paramconsulta.gxTpr_Token;
            AV33LotDtaHoraConsulta = AV22SDTDGIAckConsultaEstadoCFE.gxTpr_Paramconsulta.gxTpr_Fechahora;
            // pnuc140 supplies the current time through the temporary GXt_dtime1; it is compared
            // with each lot's stored query date-time.
            GXt_dtime1 = AV34Now;
            new pnuc140(context ).execute( out  GXt_dtime1) ;
            AV34Now = GXt_dtime1;
            // Resets the values before the loop so that only messages produced by the loop reach
            // pcfe005. A code of 101 accepted above is cleared here, and the log type defaults to
            // 2.
            AV35TipoLog = 2;
            AV19ErrorCode = 0;
            AV20ErrorDsc = "";
            AV27auxErrorDsc = "";
            /* Using cursor P00IE2 */
            pr_default.execute(0, new Object[] {AV8EmpCodigo, AV11CFETipo, AV12CFESerie, AV9CFENumero});
            while ( (pr_default.getStatus(0) != 101) )
            {
               // Copies the buffers into the A fields; any changes made below are written back
               // from these same fields.
               A133LotCodigo = P00IE2_A133LotCodigo[0];
               A141LotCFENumero = P00IE2_A141LotCFENumero[0];
               A142LotCFESerie = P00IE2_A142LotCFESerie[0];
               A143LotCFETipo = P00IE2_A143LotCFETipo[0];
               A1EmpCodigo = P00IE2_A1EmpCodigo[0];
               A275LotCFEStatus = P00IE2_A275LotCFEStatus[0];
               A138LotDtaHoraConsulta = P00IE2_A138LotDtaHoraConsulta[0];
               A136LotSituacao = P00IE2_A136LotSituacao[0];
               A481LotCFEProcessamento = P00IE2_A481LotCFEProcessamento[0];
               A1058LotCFEWebSincronizar = P00IE2_A1058LotCFEWebSincronizar[0];
               A135LotIDReceptor = P00IE2_A135LotIDReceptor[0];
               A137LotToken = P00IE2_A137LotToken[0];
               A138LotDtaHoraConsulta = P00IE2_A138LotDtaHoraConsulta[0];
               A136LotSituacao = P00IE2_A136LotSituacao[0];
               A135LotIDReceptor = P00IE2_A135LotIDReceptor[0];
               A137LotToken = P00IE2_A137LotToken[0];
               A275LotCFEStatus = P00IE2_A275LotCFEStatus[0];
               A481LotCFEProcessamento = P00IE2_A481LotCFEProcessamento[0];
               A1058LotCFEWebSincronizar = P00IE2_A1058LotCFEWebSincronizar[0];
               // Blank state, query time already reached, and stored status 4, 5, 6 or 8: the
               // status and the lot situation become 4, and pcfe025 supplies the message for code
               // 43. For example, stored status 5 with a query time one hour ago becomes 4. If the
               // query time is still in the future, nothing changes, but both updates below still
               // rewrite the values that were read.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV29StatusConsultaDGI)) && ( A138LotDtaHoraConsulta <= AV34Now ) && ( ( A275LotCFEStatus == 4 ) || ( A275LotCFEStatus == 5 ) || ( A275LotCFEStatus == 6 ) || ( A275LotCFEStatus == 8 ) ) )
               {
                  AV23CFEStatus = 4;
                  A275LotCFEStatus = AV23CFEStatus;
                  A136LotSituacao = 4;
                  AV19ErrorCode = 43;
                  GXt_char2 = AV20ErrorDsc;
                  new pcfe025(context ).execute( AV19ErrorCode, 0L, out  GXt_char2) ;
                  AV20ErrorDsc = GXt_char2;
               }
               // With a state present, code 44 is set first, but the status changes only if the
               // stored status is 1, 2, 3, 9 or 4. For other statuses the receipt keeps its
               // status, while the lot fields below can still be updated.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV29StatusConsultaDGI)) )
               {
                  AV19ErrorCode = 44;
                  if ( ( A275LotCFEStatus == 1 ) || ( A275LotCFEStatus == 2 ) || ( A275LotCFEStatus == 3 ) || ( A275LotCFEStatus == 9 ) || ( A275LotCFEStatus == 4 ) )
                  {
                     // "AE" sets status 5, "BE" sets 6; both set processing to 2, recompute the
                     // web-sync flag with pnuc117, set situation 1 and take the message for code
                     // 155 or 154. Any other state sets status 4 with the code 44 message. The
                     // trailing space separates these messages from the field note appended below.
                     if ( StringUtil.StrCmp(AV29StatusConsultaDGI, "AE") == 0 )
                     {
                        AV23CFEStatus = 5;
                        A275LotCFEStatus = AV23CFEStatus;
                        A481LotCFEProcessamento = 2;
                        GXt_boolean3 = A1058LotCFEWebSincronizar;
                        new pnuc117(context ).execute(  AV8EmpCodigo,  AV11CFETipo,  AV12CFESerie,  AV9CFENumero, out  GXt_boolean3) ;
                        A1058LotCFEWebSincronizar = GXt_boolean3;
                        A136LotSituacao = 1;
                        GXt_char2 = AV20ErrorDsc;
                        new pcfe025(context ).execute( 155L, 0L, out  GXt_char2) ;
                        AV20ErrorDsc = GXt_char2 + " ";
                     }
                     else if ( StringUtil.StrCmp(AV29StatusConsultaDGI, "BE") == 0 )
                     {
                        AV23CFEStatus = 6;
                        A275LotCFEStatus = AV23CFEStatus;
                        A481LotCFEProcessamento = 2;
                        GXt_boolean3 = A1058LotCFEWebSincronizar;
                        new pnuc117(context ).execute(  AV8EmpCodigo,  AV11CFETipo,  AV12CFESerie,  AV9CFENumero, out  GXt_boolean3) ;
                        A1058LotCFEWebSincronizar = GXt_boolean3;
                        A136LotSituacao = 1;
                        GXt_char2 = AV20ErrorDsc;
                        new pcfe025(context ).execute( 154L, 0L, out  GXt_char2) ;
                        AV20ErrorDsc = GXt_char2 + " ";
                     }
                     else
                     {
                        AV23CFEStatus = 4;
                        A275LotCFEStatus = AV23CFEStatus;
                        A136LotSituacao = 1;
                        GXt_char2 = AV20ErrorDsc;
                        new pcfe025(context ).execute( AV19ErrorCode, 0L, out  GXt_char2) ;
                        AV20ErrorDsc = GXt_char2 + " ";
                     }
                  }
                  // Each of the three lot fields is replaced only when the reply holds a usable
                  // value (non-zero id, non-blank token, non-minimum date) that differs from the
                  // stored one. The names of the replaced fields are collected with ", " and " y "
                  // as separators. For example, if only the id and the date change, the result is
                  // "ID del sobre del emisor y Fecha y hora para consulta en la DGI".
                  if ( ( 0 != AV31LotIDReceptor ) && ( A135LotIDReceptor != AV31LotIDReceptor ) )
                  {
                     A135LotIDReceptor = AV31LotIDReceptor;
                     AV27auxErrorDsc = "ID del sobre del emisor";
                  }
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV32LotToken)) && ( StringUtil.StrCmp(A137LotToken, AV32LotToken) != 0 ) )
                  {
                     A137LotToken = AV32LotToken;
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27auxErrorDsc)) )
                     {
                        AV27auxErrorDsc += ", ";
                     }
                     AV27auxErrorDsc += "Token";
                  }
                  if ( ! ( DateTime.MinValue == AV33LotDtaHoraConsulta ) && ( A138LotDtaHoraConsulta != AV33LotDtaHoraConsulta ) )
                  {
                     A138LotDtaHoraConsulta = AV33LotDtaHoraConsulta;
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27auxErrorDsc)) )
                     {
                        AV27auxErrorDsc += " y ";
                     }
                     AV27auxErrorDsc += "Fecha y hora para consulta en la DGI";
                  }
                  // If anything was replaced, the list plus " fueran actualizados." is appended.
                  // If nothing was, a fixed sentence is appended instead, and the log type becomes
                  // 3 only when no status message was written before it.
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27auxErrorDsc)) )
                  {
                     AV20ErrorDsc = AV20ErrorDsc + AV27auxErrorDsc + " fueran actualizados.";
                  }
                  else
                  {
                     if ( String.IsNullOrEmpty(StringUtil.RTrim( AV20ErrorDsc)) )
                     {
                        AV35TipoLog = 3;
                     }
                     AV20ErrorDsc += "Los campos ID del lote del Emisor, Token y fecha y hora para consulta en la DGI estaban correctos y no fueran cambiados.";
                  }
               }
               /* Using cursor P00IE3 */
               pr_default.execute(1, new Object[] {A138LotDtaHoraConsulta, A136LotSituacao, A135LotIDReceptor, A137LotToken, A1EmpCodigo, A133LotCodigo});
               pr_default.close(1);
               pr_default.SmartCacheProvider.SetUpdated("TCFE002");
               /* Using cursor P00IE4 */
               pr_default.execute(2, new Object[] {A275LotCFEStatus, A481LotCFEProcessamento, A1058LotCFEWebSincronizar, A1EmpCodigo, A143LotCFETipo, A142LotCFESerie, A141LotCFENumero});
               pr_default.close(2);
               pr_default.SmartCacheProvider.SetUpdated("TCFE001");
               // Fetches the next matching row; the loop ends when the cursor status reaches 101.
               pr_default.readNext(0);
            }
            // Logs once after all rows, using the last code and log type, and only when a
            // description was produced. A row with a blank state whose query time has not yet been
            // reached leaves the description empty, so nothing is logged for it.
            pr_default.close(0);
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20ErrorDsc)) )
            {
               new pcfe005(context ).execute(  AV8EmpCodigo,  AV11CFETipo,  AV12CFESerie,  AV9CFENumero,  "",  "",  "",  AV37Pgmname,  13,  1,  AV19ErrorCode,  AV20ErrorDsc,  AV35TipoLog) ;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Writes the description and code through plog004. It clears returnInSub, which the caller
      /// checks right after the call.
      /// </summary>
      protected void S111( )
      {
         /* 'INSERTLOG' Routine */
         returnInSub = false;
         new plog004(context ).execute(  AV8EmpCodigo,  13,  AV19ErrorCode,  AV20ErrorDsc,  AV37Pgmname,  1) ;
      }

      /// <summary>
      /// Commits under this program's name, which also ends the row locks held since the select. It
      /// then closes the cursors, closes the connections only when running standalone, and exits.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("pcfe116",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Gives every working field an empty value and builds pr_default. The first Object array
      /// lists the select buffers in the same order that getResults fills them; the two update
      /// cursors have no buffers. The program name is set last and is passed to both loggers.
      /// </summary>
      public override void initialize( )
      {
         AV21XMLEnvio = "";
         AV16emptyDate = DateTime.MinValue;
         AV17XMLRetorno = "";
         AV18SDTCFEErroRetornoCollection = new GXBaseCollection<SdtSDTCFEErroRetorno>( context, "SDTCFEErroRetorno", "");
         AV20ErrorDsc = "";
         AV22SDTDGIAckConsultaEstadoCFE = new SdtSDTDGIAckConsultaEstadoCFE(context);
         AV27auxErrorDsc = "";
         AV29StatusConsultaDGI = "";
         AV32LotToken = "";
         AV33LotDtaHoraConsulta = (DateTime)(DateTime.MinValue);
         AV34Now = (DateTime)(DateTime.MinValue);
         GXt_dtime1 = (DateTime)(DateTime.MinValue);
         P00IE2_A133LotCodigo = new long[1] ;
         P00IE2_A141LotCFENumero = new int[1] ;
         P00IE2_A142LotCFESerie = new string[] {""} ;
         P00IE2_A143LotCFETipo = new short[1] ;
         P00IE2_A1EmpCodigo = new long[1] ;
         P00IE2_A275LotCFEStatus = new short[1] ;
         P00IE2_A138LotDtaHoraConsulta = new DateTime[] {DateTime.MinValue} ;
         P00IE2_A136LotSituacao = new short[1] ;
         P00IE2_A481LotCFEProcessamento = new short[1] ;
         P00IE2_A1058LotCFEWebSincronizar = new bool[] {false} ;
         P00IE2_A135LotIDReceptor = new long[1] ;
         P00IE2_A137LotToken = new string[] {""} ;
         A142LotCFESerie = "";
         A138LotDtaHoraConsulta = (DateTime)(DateTime.MinValue);
         A137LotToken = "";
         GXt_char2 = "";
         AV37Pgmname = "";
         pr_default = new DataStoreProvider(context, new pcfe116__default(),
            new Object[][ ]
            {
                new Object[] {
               P00IE2_A133LotCodigo, P00IE2_A141LotCFENumero, P00IE2_A142LotCFESerie, P00IE2_A143LotCFETipo, P00IE2_A1EmpCodigo, P00IE2_A275LotCFEStatus, P00IE2_A138LotDtaHoraConsulta, P00IE2_A136LotSituacao, P00IE2_A481LotCFEProcessamento, P00IE2_A1058LotCFEWebSincronizar,
               P00IE2_A135LotIDReceptor, P00IE2_A137LotToken
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         AV37Pgmname = "PCFE116";
      }

      private short AV11CFETipo ;
      private short AV23CFEStatus ;
      private short AV19ErrorCode ;
      private short AV35TipoLog ;
      private short A143LotCFETipo ;
      private short A275LotCFEStatus ;
      private short A136LotSituacao ;
      private short A481LotCFEProcessamento ;
      private int AV9CFENumero ;
      private int A141LotCFENumero ;
      private long AV8EmpCodigo ;
      private long AV31LotIDReceptor ;
      private long A133LotCodigo ;
      private long A1EmpCodigo ;
      private long A135LotIDReceptor ;
      private string AV10EmpRuc ;
      private string GXt_char2 ;
      private string AV37Pgmname ;
      private DateTime AV33LotDtaHoraConsulta ;
      private DateTime AV34Now ;
      private DateTime GXt_dtime1 ;
      private DateTime A138LotDtaHoraConsulta ;
      private DateTime AV16emptyDate ;
      private bool returnInSub ;
      private bool A1058LotCFEWebSincronizar ;
      private bool GXt_boolean3 ;
      private string AV21XMLEnvio ;
      private string AV17XMLRetorno ;
      private string AV32LotToken ;
      private string A137LotToken ;
      private string AV12CFESerie ;
      private string AV20ErrorDsc ;
      private string AV27auxErrorDsc ;
      private string AV29StatusConsultaDGI ;
      private string A142LotCFESerie ;
      private IDataStoreProvider pr_default ;
      private long[] P00IE2_A133LotCodigo ;
      private int[] P00IE2_A141LotCFENumero ;
      private string[] P00IE2_A142LotCFESerie ;
      private short[] P00IE2_A143LotCFETipo ;
      private long[] P00IE2_A1EmpCodigo ;
      private short[] P00IE2_A275LotCFEStatus ;
      private DateTime[] P00IE2_A138LotDtaHoraConsulta ;
      private short[] P00IE2_A136LotSituacao ;
      private short[] P00IE2_A481LotCFEProcessamento ;
      private bool[] P00IE2_A1058LotCFEWebSincronizar ;
      private long[] P00IE2_A135LotIDReceptor ;
      private string[] P00IE2_A137LotToken ;
      private GXBaseCollection<SdtSDTCFEErroRetorno> AV18SDTCFEErroRetornoCollection ;
      private SdtSDTDGIAckConsultaEstadoCFE AV22SDTDGIAckConsultaEstadoCFE ;
      /// <summary>
      /// Receives the out argument from executeUdp; nothing reads it afterwards.
      /// </summary>
      private short aP5_CFEStatus ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
   }

   /// <summary>
   /// The index of each cursor in getCursors is the number that ExecutePrivate passes to
   /// pr_default: 0 for the select, 1 and 2 for the updates.
   /// </summary>
   public class pcfe116__default : DataStoreHelperBase, IDataStoreHelper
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
    /// Static, so the definitions are built once, on the first getCursors call, and then shared by
    /// every instance.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00IE2;
          // The parameter order must match the Object array passed with pr_default.execute(0,
          // ...): company, type, series and number.
          prmP00IE2 = new Object[] {
          new ParDef("@AV8EmpCodigo",GXType.Int64,10,0) ,
          new ParDef("@AV11CFETipo",GXType.Int16,3,0) ,
          new ParDef("@AV12CFESerie",GXType.NChar,2,0) ,
          new ParDef("@AV9CFENumero",GXType.Int32,7,0)
          };
          Object[] prmP00IE3;
          // Values are bound in this order: the four SET columns first, then the two WHERE keys,
          // matching the array passed with cursor 1.
          prmP00IE3 = new Object[] {
          new ParDef("@LotDtaHoraConsulta",GXType.DateTime,8,8) ,
          new ParDef("@LotSituacao",GXType.Int16,2,0) ,
          new ParDef("@LotIDReceptor",GXType.Int64,10,0) ,
          new ParDef("@LotToken",GXType.NChar,500000,0) ,
          new ParDef("@EmpCodigo",GXType.Int64,10,0) ,
          new ParDef("@LotCodigo",GXType.Int64,10,0)
          };
          Object[] prmP00IE4;
          // Three SET values first, then the four-part receipt key, matching the array passed with
          // cursor 2.
          prmP00IE4 = new Object[] {
          new ParDef("@LotCFEStatus",GXType.Int16,2,0) ,
          new ParDef("@LotCFEProcessamento",GXType.Int16,1,0) ,
          new ParDef("@LotCFEWebSincronizar",GXType.Boolean,4,0) ,
          new ParDef("@EmpCodigo",GXType.Int64,10,0) ,
          new ParDef("@LotCFETipo",GXType.Int16,3,0) ,
          new ParDef("@LotCFESerie",GXType.NChar,2,0) ,
          new ParDef("@LotCFENumero",GXType.Int32,7,0)
          };
          // The link table is read with NOLOCK, while the lot and receipt tables carry UPDLOCK so
          // that the updates in the same loop apply to the rows that were read. The ORDER BY
          // follows the four-part receipt key.
          def= new CursorDef[] {
              new CursorDef("P00IE2", "SELECT T1.[LotCodigo], T1.[LotCFENumero] AS LotCFENumero, T1.[LotCFESerie] AS LotCFESerie, T1.[LotCFETipo] AS LotCFETipo, T1.[EmpCodigo], T3.[CFEStatus] AS LotCFEStatus, T2.[LotDtaHoraConsulta], T2.[LotSituacao], T3.[CFEProcessamento] AS LotCFEProcessamento, T3.[CFEWebSincronizar] AS LotCFEWebSincronizar, T2.[LotIDReceptor], T2.[LotToken] FROM (([TCFE002CFEs] T1 WITH (NOLOCK) INNER JOIN [TCFE002] T2 WITH (UPDLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo] AND T2.[LotCodigo] = T1.[LotCodigo]) INNER JOIN [TCFE001] T3 WITH (UPDLOCK) ON T3.[EmpCodigo] = T1.[EmpCodigo] AND T3.[CFEtipo] = T1.[LotCFETipo] AND T3.[CFESerie] = T1.[LotCFESerie] AND T3.[CFENumero] = T1.[LotCFENumero]) WHERE T1.[EmpCodigo] = @AV8EmpCodigo and T1.[LotCFETipo] = @AV11CFETipo and T1.[LotCFESerie] = @AV12CFESerie and T1.[LotCFENumero] = @AV9CFENumero ORDER BY T1.[EmpCodigo], T1.[LotCFETipo], T1.[LotCFESerie], T1.[LotCFENumero] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00IE2,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00IE3", "UPDATE [TCFE002] SET [LotDtaHoraConsulta]=@LotDtaHoraConsulta, [LotSituacao]=@LotSituacao, [LotIDReceptor]=@LotIDReceptor, [LotToken]=@LotToken  WHERE [EmpCodigo] = @EmpCodigo AND [LotCodigo] = @LotCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00IE3)
             ,new CursorDef("P00IE4", "UPDATE [TCFE001] SET [CFEStatus]=@LotCFEStatus, [CFEProcessamento]=@LotCFEProcessamento, [CFEWebSincronizar]=@LotCFEWebSincronizar  WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @LotCFETipo AND [CFESerie] = @LotCFESerie AND [CFENumero] = @LotCFENumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00IE4)
          };
       }
    }

    /// <summary>
    /// Only cursor 0 returns rows: result columns 1 to 12 go in order into buffer slots 0 to 11.
    /// Each cast must match the array type created in initialize, and the token is read as a long
    /// varchar to fit its 500000-length parameter.
    /// </summary>
    public void getResults( int cursor ,
      IFieldGetter rslt ,
      Object[] buf )
    {
       int currentCursor = cursor;
       if (currentCursor == 0)
       {
             ((long[]) buf[0])[0] = rslt.getLong(1);
             ((int[]) buf[1])[0] = rslt.getInt(2);
             ((string[]) buf[2])[0] = rslt.getVarchar(3);
             ((short[]) buf[3])[0] = rslt.getShort(4);
             ((long[]) buf[4])[0] = rslt.getLong(5);
             ((short[]) buf[5])[0] = rslt.getShort(6);
             ((DateTime[]) buf[6])[0] = rslt.getGXDateTime(7);
             ((short[]) buf[7])[0] = rslt.getShort(8);
             ((short[]) buf[8])[0] = rslt.getShort(9);
             ((bool[]) buf[9])[0] = rslt.getBool(10);
             ((long[]) buf[10])[0] = rslt.getLong(11);
             ((string[]) buf[11])[0] = rslt.getLongVarchar(12);
       }
    }

 }

}
