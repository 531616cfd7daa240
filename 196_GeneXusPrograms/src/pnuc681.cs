/*
 * Builds, as JSON, a new CFE of type AV41CFETipoNovo that refers back to an existing CFE found by
 * company, type, series and number. executePrivate runs a fixed chain. It checks access with
 * pnuc469, requires pcae001 to yield a series and number for the new type, and reads the source
 * row through cursor P01FL2. It then accepts only some types and statuses, loads the source into
 * SdtSDTCFE001Mob, and refreshes the receiver and exchange rate through S121 and S111. Any failed
 * check sets AV27ErrorCode, takes its text from pcfe025 and returns with AV32JSON still empty.
 * pnuc681__default holds the cursor's SQL and the binding of its parameters and columns.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Deploy;
using GeneXus.Messaging;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Resources;
using GeneXus.Searching;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using System.Web.Script.Serialization;
using System.Web.Security;
using System.Web.Services;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   /// <summary>
   /// Procedure object; all inputs, outputs and work values are instance fields, so one call's
   /// state lives in the instance and initialize must run before executePrivate.
   /// </summary>
   public class pnuc681 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates and owns its context, so IsMain is true and cleanup closes that
      /// context's connections.
      /// </summary>
      public pnuc681( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested entry: uses the caller's context, and IsMain false keeps cleanup from closing the
      /// caller's connections.
      /// </summary>
      public pnuc681( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Copies the inputs into fields and resets the four outputs, runs initialize, then
      /// executePrivate, and copies the output fields back. A reused instance therefore starts each
      /// call with an empty JSON and error code 0.
      /// </summary>
      public void execute( long aP0_EmpCodigo ,
                           long aP1_UsrCodigo ,
                           short aP2_CFETipo ,
                           short aP3_CFETipoNovo ,
                           string aP4_CFESerie ,
                           int aP5_CFENumero ,
                           out string aP6_JSON ,
                           out short aP7_ErrorCode ,
                           out string aP8_ErrorDsc ,
                           out string aP9_Exception )
      {
         this.AV25EmpCodigo = aP0_EmpCodigo;
         this.AV8UsrCodigo = aP1_UsrCodigo;
         this.AV23CFETipo = aP2_CFETipo;
         this.AV41CFETipoNovo = aP3_CFETipoNovo;
         this.AV22CFESerie = aP4_CFESerie;
         this.AV21CFENumero = aP5_CFENumero;
         this.AV32JSON = "" ;
         this.AV27ErrorCode = 0 ;
         this.AV28ErrorDsc = "" ;
         this.AV29Exception = "" ;
         initialize();
         executePrivate();
         aP6_JSON=this.AV32JSON;
         aP7_ErrorCode=this.AV27ErrorCode;
         aP8_ErrorDsc=this.AV28ErrorDsc;
         aP9_Exception=this.AV29Exception;
      }

      /// <summary>
      /// Same run as execute, but the exception text is returned as the method result instead of
      /// through an out parameter.
      /// </summary>
      public string executeUdp( long aP0_EmpCodigo ,
                                long aP1_UsrCodigo ,
                                short aP2_CFETipo ,
                                short aP3_CFETipoNovo ,
                                string aP4_CFESerie ,
                                int aP5_CFENumero ,
                                out string aP6_JSON ,
                                out short aP7_ErrorCode ,
                                out string aP8_ErrorDsc )
      {
         // The last out argument here binds to the aP9_Exception field, since this method has no
         // parameter of that name.
         execute(aP0_EmpCodigo, aP1_UsrCodigo, aP2_CFETipo, aP3_CFETipoNovo, aP4_CFESerie, aP5_CFENumero, out aP6_JSON, out aP7_ErrorCode, out aP8_ErrorDsc, out aP9_Exception);
         return AV29Exception ;
      }

      /// <summary>
      /// Runs the procedure on a thread-pool thread using a fresh instance. The inputs are copied
      /// into that instance and its context is configured from this one before initialize is called
      /// on it.
      /// </summary>
      public void executeSubmit( long aP0_EmpCodigo ,
                                 long aP1_UsrCodigo ,
                                 short aP2_CFETipo ,
                                 short aP3_CFETipoNovo ,
                                 string aP4_CFESerie ,
                                 int aP5_CFENumero ,
                                 out string aP6_JSON ,
                                 out short aP7_ErrorCode ,
                                 out string aP8_ErrorDsc ,
                                 out string aP9_Exception )
      {
         pnuc681 objpnuc681;
         objpnuc681 = new pnuc681();
         objpnuc681.AV25EmpCodigo = aP0_EmpCodigo;
         objpnuc681.AV8UsrCodigo = aP1_UsrCodigo;
         objpnuc681.AV23CFETipo = aP2_CFETipo;
         objpnuc681.AV41CFETipoNovo = aP3_CFETipoNovo;
         objpnuc681.AV22CFESerie = aP4_CFESerie;
         objpnuc681.AV21CFENumero = aP5_CFENumero;
         objpnuc681.AV32JSON = "" ;
         objpnuc681.AV27ErrorCode = 0 ;
         objpnuc681.AV28ErrorDsc = "" ;
         objpnuc681.AV29Exception = "" ;
         objpnuc681.context.SetSubmitInitialConfig(context);
         objpnuc681.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpnuc681);
         aP6_JSON=this.AV32JSON;
         aP7_ErrorCode=this.AV27ErrorCode;
         aP8_ErrorDsc=this.AV28ErrorDsc;
         aP9_Exception=this.AV29Exception;
      }

      /// <summary>
      /// Thread-pool callback: runs the queued instance and writes any escaping exception to the
      /// event log before rethrowing it.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc681)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw e ;
         }
      }

      void executePrivate( )
      {
         try
         {
            // Access check for company and user. A non-blank exception text ends the run at once
            // with AV29Exception set and AV27ErrorCode left at 0.
            new pnuc469(context ).execute(  AV25EmpCodigo,  AV8UsrCodigo, out  AV31isTemAcesso, out  AV29Exception) ;
            if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV29Exception)) )
            {
               cleanup();
               if (true) return;
            }
            // Denied access yields code 870. Its description is whatever pcfe025 returns for that
            // code.
            if ( ! AV31isTemAcesso )
            {
               AV27ErrorCode = 870;
               GXt_char1 = AV28ErrorDsc;
               new pcfe025(context ).execute( AV27ErrorCode, 0, out  GXt_char1) ;
               AV28ErrorDsc = GXt_char1;
               cleanup();
               if (true) return;
            }
            // Series, number and special type are cleared first because pcae001 takes the series
            // and number by ref and reads them in as well as writing them. The values it produces
            // are only checked here; the JSON later gets a blank series and number 0.
            AV46CAESerie = "";
            AV45CAECFENumero = 0;
            AV44CAETipoCAEEspecial = "";
            new pcae001(context ).execute(  AV25EmpCodigo,  "",  false,  false,  AV41CFETipoNovo, ref  AV46CAESerie, ref  AV45CAECFENumero,  1,  1,  AV44CAETipoCAEEspecial, out  AV43CAESeq, out  AV42FxaCodigo,  true) ;
            // Both a non-blank series and a non-zero number are required; otherwise the run stops
            // with code 958.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV46CAESerie)) || ( AV45CAECFENumero == 0 ) )
            {
               AV27ErrorCode = 958;
               GXt_char1 = AV28ErrorDsc;
               new pcfe025(context ).execute( AV27ErrorCode, 0, out  GXt_char1) ;
               AV28ErrorDsc = GXt_char1;
               cleanup();
               if (true) return;
            }
            // Found flag: stays 0 unless the cursor yields a row, which drives the code 901 check
            // after the loop.
            AV49GXLvl27 = 0;
            /* Using cursor P01FL2 */
            pr_default.execute(0, new Object[] {AV25EmpCodigo, AV23CFETipo, AV22CFESerie, AV21CFENumero});
            // The loop runs while the cursor status is not 101. The SQL is TOP 1 and the body
            // breaks after the first row, so it runs at most once.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A28CFENumero = P01FL2_A28CFENumero[0];
               A27CFESerie = P01FL2_A27CFESerie[0];
               A26CFEtipo = P01FL2_A26CFEtipo[0];
               A1EmpCodigo = P01FL2_A1EmpCodigo[0];
               A29CFEStatus = P01FL2_A29CFEStatus[0];
               A156EmpRuc = P01FL2_A156EmpRuc[0];
               AV49GXLvl27 = 1;
               // The company RUC from the joined row is kept for S121, so S121 must run after this
               // loop.
               AV26EmpRuc = A156EmpRuc;
               // Only source types 101 and 111 pass. Code 956's text is formatted with the
               // descriptions of the new type and the found type as its first two arguments.
               if ( ( A26CFEtipo != 101 ) && ( A26CFEtipo != 111 ) )
               {
                  AV27ErrorCode = 956;
                  GXt_char1 = AV28ErrorDsc;
                  new pcfe025(context ).execute( AV27ErrorCode, 0, out  GXt_char1) ;
                  AV28ErrorDsc = GXt_char1;
                  AV28ErrorDsc = StringUtil.Format( AV28ErrorDsc, gxdomaintpcomprovante.getDescription(context,(short)AV41CFETipoNovo), gxdomaintpcomprovante.getDescription(context,(short)A26CFEtipo), "", "", "", "", "", "", "");
                  // The cursor is closed before each early return inside the loop, because the
                  // shared close at the end of the loop is skipped on those paths.
                  pr_default.close(0);
                  cleanup();
                  if (true) return;
               }
               // Only statuses 2, 4 and 5 pass. Code 957's text gets the new type's description
               // and the found status's description.
               if ( ( A29CFEStatus != 2 ) && ( A29CFEStatus != 4 ) && ( A29CFEStatus != 5 ) )
               {
                  AV27ErrorCode = 957;
                  GXt_char1 = AV28ErrorDsc;
                  new pcfe025(context ).execute( AV27ErrorCode, 0, out  GXt_char1) ;
                  AV28ErrorDsc = GXt_char1;
                  AV28ErrorDsc = StringUtil.Format( AV28ErrorDsc, gxdomaintpcomprovante.getDescription(context,(short)AV41CFETipoNovo), gxdomainstatuscfe.getDescription(context,(short)A29CFEStatus), "", "", "", "", "", "", "");
                  pr_default.close(0);
                  cleanup();
                  if (true) return;
               }
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(0);
            // No matching row (or no matching company row in the join) gives code 901.
            if ( AV49GXLvl27 == 0 )
            {
               AV27ErrorCode = 901;
               GXt_char1 = AV28ErrorDsc;
               new pcfe025(context ).execute( AV27ErrorCode, 0, out  GXt_char1) ;
               AV28ErrorDsc = GXt_char1;
               cleanup();
               if (true) return;
            }
            // Loads the source CFE into AV36SDTCFE001Mob through dp_sdtcfe001mob, using the same
            // four key values and the flag "S".
            GXt_SdtSDTCFE001Mob2 = AV36SDTCFE001Mob;
            new dp_sdtcfe001mob(context ).execute(  AV25EmpCodigo,  AV23CFETipo,  AV22CFESerie,  AV21CFENumero,  "S", out  GXt_SdtSDTCFE001Mob2) ;
            AV36SDTCFE001Mob = GXt_SdtSDTCFE001Mob2;
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            // Receiver fields are copied back from the result of pnuc661. The first one,
            // Cadrcpcodigo, is not filled by S121, so its value can only come from pnuc661.
            AV36SDTCFE001Mob.gxTpr_Cfercpcoddorravia = AV35SDT_Detalhes_Receptor.gxTpr_Cadrcpcodigo;
            AV36SDTCFE001Mob.gxTpr_Cfercprazsocial = AV35SDT_Detalhes_Receptor.gxTpr_Cadrcprazsocial;
            AV36SDTCFE001Mob.gxTpr_Cfercptipdoc = AV35SDT_Detalhes_Receptor.gxTpr_Cadrcptipdoc;
            AV36SDTCFE001Mob.gxTpr_Cfercptipdocdsc = AV35SDT_Detalhes_Receptor.gxTpr_Cadrcptipdocdsc;
            AV36SDTCFE001Mob.gxTpr_Cfercpnrodocumento = AV35SDT_Detalhes_Receptor.gxTpr_Cadrcpnrodocumento;
            AV36SDTCFE001Mob.gxTpr_Cfercpendereco = AV35SDT_Detalhes_Receptor.gxTpr_Cadrcpendereco;
            AV36SDTCFE001Mob.gxTpr_Cfercpemail = AV35SDT_Detalhes_Receptor.gxTpr_Cadrcpemail;
            AV36SDTCFE001Mob.gxTpr_Cfercpdepartamento = AV35SDT_Detalhes_Receptor.gxTpr_Cadrcpdepartamento;
            AV36SDTCFE001Mob.gxTpr_Cfercpcodpostal = AV35SDT_Detalhes_Receptor.gxTpr_Cadrcpcodpostal;
            AV36SDTCFE001Mob.gxTpr_Cfercpcodpais = AV35SDT_Detalhes_Receptor.gxTpr_Cadrcpcodpais;
            AV36SDTCFE001Mob.gxTpr_Cfercpcidade = AV35SDT_Detalhes_Receptor.gxTpr_Cadrcpcidade;
            AV36SDTCFE001Mob.gxTpr_Cfercpinfoadicional = AV35SDT_Detalhes_Receptor.gxTpr_Cadrcpinfoadicional;
            AV36SDTCFE001Mob.gxTpr_Cfercpendpais = AV35SDT_Detalhes_Receptor.gxTpr_Cadrcpendpais;
            AV36SDTCFE001Mob.gxTpr_Cfercpenddstentrega = AV35SDT_Detalhes_Receptor.gxTpr_Cadrcpenddstentrega;
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            // The rate from pnuc624 replaces the loaded one only when it is non-zero. A zero rate
            // keeps whatever dp_sdtcfe001mob loaded.
            if ( ! ( Convert.ToDecimal(0) == AV33MdaBCUCotVenta ) )
            {
               AV36SDTCFE001Mob.gxTpr_Cfetottipcambio = AV33MdaBCUCotVenta;
            }
            // The source emission date is saved before it is overwritten with the current time,
            // because the reference item needs the original date.
            AV20CFEData = AV36SDTCFE001Mob.gxTpr_Cfedatemiss;
            AV36SDTCFE001Mob.gxTpr_Cfedatemiss = DateTimeUtil.Now( context );
            // Header is reset for the new CFE: blank series, number 0, status 9 and the requested
            // new type.
            AV36SDTCFE001Mob.gxTpr_Cfeserie = "";
            AV36SDTCFE001Mob.gxTpr_Cfenumero = 0;
            AV36SDTCFE001Mob.gxTpr_Cfestatus = 9;
            AV36SDTCFE001Mob.gxTpr_Cfetipo = AV41CFETipoNovo;
            // Loaded references are dropped, so the output carries exactly one reference (sequence
            // 1) pointing at the source CFE's series, type, number and original date.
            AV36SDTCFE001Mob.gxTpr_Refer.Clear();
            AV38SDTCFE001Mob_Refer = new SdtSDTCFE001Mob_ReferItem(context);
            AV38SDTCFE001Mob_Refer.gxTpr_Cferefseq = 1;
            AV38SDTCFE001Mob_Refer.gxTpr_Cferefserie = AV22CFESerie;
            AV38SDTCFE001Mob_Refer.gxTpr_Cfereftipdoc = AV23CFETipo;
            AV38SDTCFE001Mob_Refer.gxTpr_Cferefnro = AV21CFENumero;
            AV38SDTCFE001Mob_Refer.gxTpr_Cferefdata = AV20CFEData;
            AV36SDTCFE001Mob.gxTpr_Refer.Add(AV38SDTCFE001Mob_Refer, 0);
            // The only place AV32JSON is set, so every error path returns an empty JSON.
            AV32JSON = AV36SDTCFE001Mob.ToJSonString(false, true);
         }
         catch ( Exception e )
         {
            // Any exception gives code 101. AV29Exception becomes pcfe025's text for 101, then ":
            // ", then e.ToString(); for example "T" and "System.X: m" give "T: System.X: m".
            // AV28ErrorDsc is left unchanged.
            AV27ErrorCode = 101;
            GXt_char1 = AV29Exception;
            new pcfe025(context ).execute( AV27ErrorCode, 0, out  GXt_char1) ;
            AV29Exception = GXt_char1;
            AV9auxException = e.ToString();
            AV29Exception = AV29Exception + ": " + AV9auxException;
            cleanup();
            if (true) return;
         }
         cleanup();
      }

      /// <summary>
      /// Gets the rate and its date for the currency already loaded into AV36SDTCFE001Mob, so it
      /// must run after dp_sdtcfe001mob.
      /// </summary>
      protected void S111( )
      {
         /* 'OBTER COTIZACIÓN BCU' Routine */
         new pnuc624(context ).execute(  AV36SDTCFE001Mob.gxTpr_Cfetottipmoeda, out  AV33MdaBCUCotVenta, out  AV34MdaBCUFecha) ;
      }

      /// <summary>
      /// Fills a new receiver detail object from the loaded CFE's receiver fields, then passes it
      /// by ref to pnuc661 with the company RUC and flag true. pnuc661 may change any field before
      /// executePrivate copies them back.
      /// </summary>
      protected void S121( )
      {
         /* 'OBTER DADOS RECEPTOR' Routine */
         AV35SDT_Detalhes_Receptor = new SdtSDT_Detalhes_Receptor(context);
         AV35SDT_Detalhes_Receptor.gxTpr_Cadrcprazsocial = AV36SDTCFE001Mob.gxTpr_Cfercprazsocial;
         AV35SDT_Detalhes_Receptor.gxTpr_Cadrcptipdoc = AV36SDTCFE001Mob.gxTpr_Cfercptipdoc;
         AV35SDT_Detalhes_Receptor.gxTpr_Cadrcptipdocdsc = AV36SDTCFE001Mob.gxTpr_Cfercptipdocdsc;
         AV35SDT_Detalhes_Receptor.gxTpr_Cadrcpnrodocumento = AV36SDTCFE001Mob.gxTpr_Cfercpnrodocumento;
         AV35SDT_Detalhes_Receptor.gxTpr_Cadrcpendereco = AV36SDTCFE001Mob.gxTpr_Cfercpendereco;
         AV35SDT_Detalhes_Receptor.gxTpr_Cadrcpemail = AV36SDTCFE001Mob.gxTpr_Cfercpemail;
         AV35SDT_Detalhes_Receptor.gxTpr_Cadrcpdepartamento = AV36SDTCFE001Mob.gxTpr_Cfercpdepartamento;
         AV35SDT_Detalhes_Receptor.gxTpr_Cadrcpcodpostal = AV36SDTCFE001Mob.gxTpr_Cfercpcodpostal;
         AV35SDT_Detalhes_Receptor.gxTpr_Cadrcpcodpais = AV36SDTCFE001Mob.gxTpr_Cfercpcodpais;
         AV35SDT_Detalhes_Receptor.gxTpr_Cadrcpcidade = AV36SDTCFE001Mob.gxTpr_Cfercpcidade;
         AV35SDT_Detalhes_Receptor.gxTpr_Cadrcpinfoadicional = AV36SDTCFE001Mob.gxTpr_Cfercpinfoadicional;
         AV35SDT_Detalhes_Receptor.gxTpr_Cadrcpendpais = AV36SDTCFE001Mob.gxTpr_Cfercpendpais;
         AV35SDT_Detalhes_Receptor.gxTpr_Cadrcpenddstentrega = AV36SDTCFE001Mob.gxTpr_Cfercpenddstentrega;
         AV30isCadastrarSenaoExistente = true;
         new pnuc661(context ).execute(  AV26EmpRuc,  AV30isCadastrarSenaoExistente, ref  AV35SDT_Detalhes_Receptor) ;
      }

      /// <summary>
      /// Runs on every exit path. It closes connections only for a standalone (IsMain) run, then
      /// calls exitApplication.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Prepares a fresh state for one run: empty strings, new SDT objects and the one-element
      /// arrays that cursor P01FL2 fills.
      /// </summary>
      public override void initialize( )
      {
         AV46CAESerie = "";
         AV44CAETipoCAEEspecial = "";
         scmdbuf = "";
         P01FL2_A28CFENumero = new int[1] ;
         P01FL2_A27CFESerie = new string[] {""} ;
         P01FL2_A26CFEtipo = new short[1] ;
         P01FL2_A1EmpCodigo = new long[1] ;
         P01FL2_A29CFEStatus = new short[1] ;
         P01FL2_A156EmpRuc = new string[] {""} ;
         A27CFESerie = "";
         A156EmpRuc = "";
         AV36SDTCFE001Mob = new SdtSDTCFE001Mob(context);
         GXt_SdtSDTCFE001Mob2 = new SdtSDTCFE001Mob(context);
         AV35SDT_Detalhes_Receptor = new SdtSDT_Detalhes_Receptor(context);
         AV20CFEData = (DateTime)(DateTime.MinValue);
         AV38SDTCFE001Mob_Refer = new SdtSDTCFE001Mob_ReferItem(context);
         GXt_char1 = "";
         AV9auxException = "";
         AV34MdaBCUFecha = (DateTime)(DateTime.MinValue);
         AV26EmpRuc = "";
         // The buffer arrays are given to the provider in the same order as the buf indices in
         // getResults. getResults writes into slot 0 of each, and executePrivate reads them from
         // there.
         pr_default = new DataStoreProvider(context, new pnuc681__default(),
            new Object[][] {
                new Object[] {
               P01FL2_A28CFENumero, P01FL2_A27CFESerie, P01FL2_A26CFEtipo, P01FL2_A1EmpCodigo, P01FL2_A29CFEStatus, P01FL2_A156EmpRuc
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV23CFETipo ;
      private short AV41CFETipoNovo ;
      private short AV27ErrorCode ;
      private short AV49GXLvl27 ;
      private short A26CFEtipo ;
      private short A29CFEStatus ;
      private int AV21CFENumero ;
      private int AV45CAECFENumero ;
      private int A28CFENumero ;
      private long AV25EmpCodigo ;
      private long AV8UsrCodigo ;
      private long AV43CAESeq ;
      private long AV42FxaCodigo ;
      private long A1EmpCodigo ;
      private decimal AV33MdaBCUCotVenta ;
      private string scmdbuf ;
      private string GXt_char1 ;
      private string AV26EmpRuc ;
      private DateTime AV20CFEData ;
      private DateTime AV34MdaBCUFecha ;
      private bool AV31isTemAcesso ;
      private bool returnInSub ;
      private bool AV30isCadastrarSenaoExistente ;
      private string AV32JSON ;
      private string AV22CFESerie ;
      private string AV29Exception ;
      private string AV28ErrorDsc ;
      private string AV46CAESerie ;
      private string AV44CAETipoCAEEspecial ;
      private string A27CFESerie ;
      private string A156EmpRuc ;
      private string AV9auxException ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P01FL2_A28CFENumero ;
      private string[] P01FL2_A27CFESerie ;
      private short[] P01FL2_A26CFEtipo ;
      private long[] P01FL2_A1EmpCodigo ;
      private short[] P01FL2_A29CFEStatus ;
      private string[] P01FL2_A156EmpRuc ;
      private string aP6_JSON ;
      private short aP7_ErrorCode ;
      private string aP8_ErrorDsc ;
      private string aP9_Exception ;
      private SdtSDT_Detalhes_Receptor AV35SDT_Detalhes_Receptor ;
      private SdtSDTCFE001Mob AV36SDTCFE001Mob ;
      private SdtSDTCFE001Mob GXt_SdtSDTCFE001Mob2 ;
      private SdtSDTCFE001Mob_ReferItem AV38SDTCFE001Mob_Refer ;
   }

   /// <summary>
   /// Cursor helper for pnuc681: defines query P01FL2, binds its four parameters and copies its six
   /// columns into the caller's buffers.
   /// </summary>
   public class pnuc681__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Definitions are static, built on the first getCursors call, and reused by later instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
          Object[] prmP01FL2;
          // Parameter names, SQL types and sizes must line up with the @ placeholders in the SQL
          // and with the order of setParameters.
          prmP01FL2 = new Object[] {
          new Object[] {"@AV25EmpCodigo",SqlDbType.Decimal,10,0} ,
          new Object[] {"@AV23CFETipo",SqlDbType.SmallInt,3,0} ,
          new Object[] {"@AV22CFESerie",SqlDbType.VarChar,2,0} ,
          new Object[] {"@AV21CFENumero",SqlDbType.Int,7,0}
          } ;
          // Reads at most one CFE row by its full key without read locks. It is joined to TNUC007
          // on EmpCodigo to add the company RUC, so a CFE with no company row returns nothing.
          def= new CursorDef[] {
              new CursorDef("P01FL2", "SELECT TOP 1 T1.[CFENumero], T1.[CFESerie], T1.[CFEtipo], T1.[EmpCodigo], T1.[CFEStatus], T2.[EmpRuc] FROM ([TCFE001] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 ON T2.[EmpCodigo] = T1.[EmpCodigo]) WHERE T1.[EmpCodigo] = @AV25EmpCodigo and T1.[CFEtipo] = @AV23CFETipo and T1.[CFESerie] = @AV22CFESerie and T1.[CFENumero] = @AV21CFENumero ORDER BY T1.[EmpCodigo], T1.[CFEtipo], T1.[CFESerie], T1.[CFENumero] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01FL2, 1, GxCacheFrequency.OFF ,true,true )
          };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Only cursor 0 exists. The RUC column is read with getString and a length of 12, unlike
         // the series, which is read as varchar.
         switch ( cursor )
         {
               // Column positions 1 to 6 follow the SELECT list order: number, series, type,
               // company, status, the company's RUC.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((string[]) buf[5])[0] = rslt.getString(6, 12);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         // Each value is cast back to the exact type boxed in executePrivate: long company, short
         // type, string series, int number. A different boxed type would throw
         // InvalidCastException.
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  stmt.SetParameter(4, (int)parms[3]);
                  return;
         }
      }

   }

}
