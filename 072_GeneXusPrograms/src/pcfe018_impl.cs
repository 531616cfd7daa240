/*
 * Picks a web-service record code for a company according to the requested call type. It then
 * passes the outgoing XML through pfir002 and, when that returns text, on to pcfe068, logging an
 * error through plog001 when either step yields nothing. pcfe018.execute copies its arguments into
 * fields and calls initialize to build the row buffers and the data-store provider. executePrivate
 * then reads the company RUC and its schema row through two cursors and chooses among three code
 * columns by exact match on the call-type text. pcfe068__default describes a single cursor that
 * reads one TNUC011 row by WsvCodigo into five buffers. pdel009 gets a path from pdel010 and, when
 * that succeeds, asks SdtMigrateDorraVia for PinCifrado, logging failures with plog002.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using System;
using System.Data;
using System.Threading;
using System.Web.Services.Protocols;
namespace GeneXus.Programs
{
   /// <summary>
   /// Supplies the cursor definition, parameter binding and column mapping for one cursor; the
   /// data-store provider calls getCursors, setParameters and getResults with the cursor index,
   /// here only 0.
   /// </summary>
   public class pcfe068__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the shared definitions on first use, then wraps definition 0 in a new ForEachCursor
      /// on every call, so definitions are shared across instances while cursor objects are not.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so once filled it is reused by every instance in the process; it stays null until
      /// cursorDefinitions runs.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Only the first call builds the array; later calls keep the existing definitions.
         if ( def == null )
         {
            Object[] prmP008C2;
            // One parameter, the WsvCodigo key, declared as decimal with precision 10 and scale 0.
            prmP008C2 = new Object[] {
            new Object[] {"@AV9EmpEsqWsvCodigo",SqlDbType.Decimal,10,0}
            };
            // TOP 1 with ORDER BY on the key returns at most one row, which matches the buffer
            // count of 1. WITH (NOLOCK) is a SQL Server hint that reads without shared locks, so
            // uncommitted rows can be returned.
            def= new CursorDef[] {
                new CursorDef("P008C2", "SELECT TOP 1 [WsvCodigo], [WsvServidor], [WsvProtocolo], [WsvPorta], [WsvURLBase] FROM [TNUC011] WITH (NOLOCK) WHERE [WsvCodigo] = @AV9EmpEsqWsvCodigo ORDER BY [WsvCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNULLTSELECT, false, this, prmP008C2, 1,0,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Copies the selected columns into the caller's one-element arrays. The null flag
               // for column 4 sits at buf[4], so from there on buffer index and column ordinal
               // differ: column 5 (WsvURLBase) lands in buf[5].
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((string[]) buf[5])[0] = rslt.getVarchar(5);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // The key goes to parameter 1; parms[0] must hold a boxed long, because unboxing
                  // any other boxed type with this cast throws InvalidCastException.
                  stmt.SetParameter(1, (long)parms[0]);
                  return;
         }
      }

   }

   /// <summary>
   /// Procedure object whose fields hold one call's inputs, outputs and row buffers; initialize
   /// must run on an instance before executePrivate.
   /// </summary>
   public class pcfe018 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: creates its own context and loads the data stores, and sets IsMain
      /// so cleanup closes the connections this instance opened.
      /// </summary>
      public pcfe018( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Shares the caller's context; IsMain false keeps cleanup from closing connections the
      /// caller still uses.
      /// </summary>
      public pcfe018( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry. Outputs are reset first, so any early exit still returns empty text, an
      /// empty collection and code 0.
      /// </summary>
      public void execute( long aP0_pEmpCodigo ,
                           short aP1_CFETipo ,
                           string aP2_CFESerie ,
                           int aP3_CFENumero ,
                           string aP4_pEmpRuc ,
                           long aP5_LotCodigo ,
                           long aP6_CerSequencial ,
                           DateTime aP7_RptDtaAssinatura ,
                           string aP8_Tp_WS_eFactura ,
                           string aP9_XMLEnvio ,
                           short aP10_Origem ,
                           out string aP11_XMLRetorno ,
                           out GXBaseCollection<SdtSDTCFEErroRetorno> aP12_SDTCFEErroRetornoCollection ,
                           out short aP13_ErrCode ,
                           out string aP14_ErrorDsc )
      {
         this.AV47pEmpCodigo = aP0_pEmpCodigo;
         this.AV51CFETipo = aP1_CFETipo;
         this.AV52CFESerie = aP2_CFESerie;
         this.AV53CFENumero = aP3_CFENumero;
         this.AV46pEmpRuc = aP4_pEmpRuc;
         this.AV40LotCodigo = aP5_LotCodigo;
         this.AV54CerSequencial = aP6_CerSequencial;
         this.AV49RptDtaAssinatura = aP7_RptDtaAssinatura;
         this.AV32Tp_WS_eFactura = aP8_Tp_WS_eFactura;
         this.AV8XMLEnvio = aP9_XMLEnvio;
         this.AV39Origem = aP10_Origem;
         this.AV11XMLRetorno = "" ;
         this.AV50SDTCFEErroRetornoCollection = new GXBaseCollection<SdtSDTCFEErroRetorno>( context, "SDTCFEErroRetorno", "") ;
         this.AV12ErrCode = 0 ;
         this.AV15ErrorDsc = "" ;
         // Must run before executePrivate: it creates the fetch buffers and the pr_default
         // provider that the cursors write into.
         initialize();
         executePrivate();
         aP11_XMLRetorno=this.AV11XMLRetorno;
         aP12_SDTCFEErroRetornoCollection=this.AV50SDTCFEErroRetornoCollection;
         aP13_ErrCode=this.AV12ErrCode;
         aP14_ErrorDsc=this.AV15ErrorDsc;
      }

      /// <summary>
      /// Same sequence as execute, but the error description comes back as the return value instead
      /// of an out parameter.
      /// </summary>
      public string executeUdp( long aP0_pEmpCodigo ,
                                short aP1_CFETipo ,
                                string aP2_CFESerie ,
                                int aP3_CFENumero ,
                                string aP4_pEmpRuc ,
                                long aP5_LotCodigo ,
                                long aP6_CerSequencial ,
                                DateTime aP7_RptDtaAssinatura ,
                                string aP8_Tp_WS_eFactura ,
                                string aP9_XMLEnvio ,
                                short aP10_Origem ,
                                out string aP11_XMLRetorno ,
                                out GXBaseCollection<SdtSDTCFEErroRetorno> aP12_SDTCFEErroRetornoCollection ,
                                out short aP13_ErrCode )
      {
         this.AV47pEmpCodigo = aP0_pEmpCodigo;
         this.AV51CFETipo = aP1_CFETipo;
         this.AV52CFESerie = aP2_CFESerie;
         this.AV53CFENumero = aP3_CFENumero;
         this.AV46pEmpRuc = aP4_pEmpRuc;
         this.AV40LotCodigo = aP5_LotCodigo;
         this.AV54CerSequencial = aP6_CerSequencial;
         this.AV49RptDtaAssinatura = aP7_RptDtaAssinatura;
         this.AV32Tp_WS_eFactura = aP8_Tp_WS_eFactura;
         this.AV8XMLEnvio = aP9_XMLEnvio;
         this.AV39Origem = aP10_Origem;
         this.AV11XMLRetorno = "" ;
         this.AV50SDTCFEErroRetornoCollection = new GXBaseCollection<SdtSDTCFEErroRetorno>( context, "SDTCFEErroRetorno", "") ;
         this.AV12ErrCode = 0 ;
         this.AV15ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP11_XMLRetorno=this.AV11XMLRetorno;
         aP12_SDTCFEErroRetornoCollection=this.AV50SDTCFEErroRetornoCollection;
         aP13_ErrCode=this.AV12ErrCode;
         aP14_ErrorDsc=this.AV15ErrorDsc;
         return AV15ErrorDsc ;
      }

      /// <summary>
      /// Runs the work on a thread-pool thread using a fresh instance that takes the caller's
      /// submit configuration; the method returns once the work item is queued and does not wait
      /// for it.
      /// </summary>
      public void executeSubmit( long aP0_pEmpCodigo ,
                                 short aP1_CFETipo ,
                                 string aP2_CFESerie ,
                                 int aP3_CFENumero ,
                                 string aP4_pEmpRuc ,
                                 long aP5_LotCodigo ,
                                 long aP6_CerSequencial ,
                                 DateTime aP7_RptDtaAssinatura ,
                                 string aP8_Tp_WS_eFactura ,
                                 string aP9_XMLEnvio ,
                                 short aP10_Origem ,
                                 out string aP11_XMLRetorno ,
                                 out GXBaseCollection<SdtSDTCFEErroRetorno> aP12_SDTCFEErroRetornoCollection ,
                                 out short aP13_ErrCode ,
                                 out string aP14_ErrorDsc )
      {
         pcfe018 objpcfe018;
         objpcfe018 = new pcfe018();
         objpcfe018.AV47pEmpCodigo = aP0_pEmpCodigo;
         objpcfe018.AV51CFETipo = aP1_CFETipo;
         objpcfe018.AV52CFESerie = aP2_CFESerie;
         objpcfe018.AV53CFENumero = aP3_CFENumero;
         objpcfe018.AV46pEmpRuc = aP4_pEmpRuc;
         objpcfe018.AV40LotCodigo = aP5_LotCodigo;
         objpcfe018.AV54CerSequencial = aP6_CerSequencial;
         objpcfe018.AV49RptDtaAssinatura = aP7_RptDtaAssinatura;
         objpcfe018.AV32Tp_WS_eFactura = aP8_Tp_WS_eFactura;
         objpcfe018.AV8XMLEnvio = aP9_XMLEnvio;
         objpcfe018.AV39Origem = aP10_Origem;
         objpcfe018.AV11XMLRetorno = "" ;
         objpcfe018.AV50SDTCFEErroRetornoCollection = new GXBaseCollection<SdtSDTCFEErroRetorno>( context, "SDTCFEErroRetorno", "") ;
         objpcfe018.AV12ErrCode = 0 ;
         objpcfe018.AV15ErrorDsc = "" ;
         objpcfe018.context.SetSubmitInitialConfig(context);
         objpcfe018.initialize();
         // The new instance is the state object handed to executePrivateCatch, which runs
         // executePrivate on it.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpcfe018);
         aP11_XMLRetorno=this.AV11XMLRetorno;
         aP12_SDTCFEErroRetornoCollection=this.AV50SDTCFEErroRetornoCollection;
         aP13_ErrCode=this.AV12ErrCode;
         aP14_ErrorDsc=this.AV15ErrorDsc;
      }

      /// <summary>
      /// Worker-thread entry: writes any exception to the event log and rethrows it. In .NET an
      /// exception left unhandled on a thread-pool thread terminates the process.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pcfe018)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.42.0.0 -", e);
            throw;
         }
      }

      /// <summary>
      /// Resolves the RUC, chooses the endpoint code for the call type, then either runs pfir002
      /// and pcfe068 or composes and logs an error.
      /// </summary>
      void executePrivate( )
      {
         AV30EmpCodigo = AV47pEmpCodigo;
         // A blank or whitespace-only pEmpRuc means the RUC is looked up by company code through
         // cursor 0; otherwise the passed value is used unchanged.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV46pEmpRuc)) )
         {
            /* Using cursor P001L2 */
            pr_default.execute(0, new Object[] {AV30EmpCodigo});
            // The loop runs while the status is not 101, and the break keeps only the first row.
            // If 101 comes before any row, AV45EmpRuc keeps the empty value set by initialize.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1EmpCodigo = P001L2_A1EmpCodigo[0];
               A2EmpNomComercial = P001L2_A2EmpNomComercial[0];
               A156EmpRuc = P001L2_A156EmpRuc[0];
               AV45EmpRuc = A156EmpRuc;
               if (true) break;
            }
            pr_default.close(0);
         }
         else
         {
            AV45EmpRuc = AV46pEmpRuc;
         }
         /* Using cursor P001L3 */
         pr_default.execute(1, new Object[] {AV45EmpRuc});
         // Cursor 1 finds the schema row for the RUC and only its first row is used. With no row,
         // AV17EmpEsqWsvCodigo is not assigned here, which is 0 on a fresh instance and leads to
         // the error branch.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A240EmpEsqCodigo = P001L3_A240EmpEsqCodigo[0];
            n240EmpEsqCodigo = P001L3_n240EmpEsqCodigo[0];
            A156EmpRuc = P001L3_A156EmpRuc[0];
            A277EmpResAno = P001L3_A277EmpResAno[0];
            n277EmpResAno = P001L3_n277EmpResAno[0];
            A255EmpEsqWsvCodigo = P001L3_A255EmpEsqWsvCodigo[0];
            n255EmpEsqWsvCodigo = P001L3_n255EmpEsqWsvCodigo[0];
            A1366EsqDgiCnRWsvCodigo = P001L3_A1366EsqDgiCnRWsvCodigo[0];
            n1366EsqDgiCnRWsvCodigo = P001L3_n1366EsqDgiCnRWsvCodigo[0];
            A1177EsqDgiCnsWsvCodigo = P001L3_A1177EsqDgiCnsWsvCodigo[0];
            n1177EsqDgiCnsWsvCodigo = P001L3_n1177EsqDgiCnsWsvCodigo[0];
            // Exact-text dispatch. The three WS_eFactura call types take EmpEsqWsvCodigo,
            // WS_PersonaGetActEmpresarial.Execute takes EsqDgiCnRWsvCodigo, and any other value,
            // empty included, takes EsqDgiCnsWsvCodigo.
            if ( StringUtil.StrCmp(AV32Tp_WS_eFactura, "WS_eFactura.EFACRECEPCIONSOBRE") == 0 )
            {
               AV17EmpEsqWsvCodigo = A255EmpEsqWsvCodigo;
            }
            else if ( StringUtil.StrCmp(AV32Tp_WS_eFactura, "WS_eFactura.EFACRECEPCIONREPORTE") == 0 )
            {
               AV17EmpEsqWsvCodigo = A255EmpEsqWsvCodigo;
            }
            else if ( StringUtil.StrCmp(AV32Tp_WS_eFactura, "WS_eFactura.EFACCONSULTARESTADOENVIO") == 0 )
            {
               AV17EmpEsqWsvCodigo = A255EmpEsqWsvCodigo;
            }
            else if ( StringUtil.StrCmp(AV32Tp_WS_eFactura, "WS_PersonaGetActEmpresarial.Execute") == 0 )
            {
               AV17EmpEsqWsvCodigo = A1366EsqDgiCnRWsvCodigo;
            }
            else
            {
               AV17EmpEsqWsvCodigo = A1177EsqDgiCnsWsvCodigo;
            }
            if (true) break;
         }
         pr_default.close(1);
         // Zero means either no schema row was read or the chosen column held 0; both cases are
         // reported as error 801.
         if ( 0 != AV17EmpEsqWsvCodigo )
         {
            // Packs lot, call type, request XML and certificate sequence into the SDT, whose XML
            // form becomes the third argument to pfir002.
            AV44SDTWsFirmaPCFE022.gxTpr_Lotcodigo = AV40LotCodigo;
            AV44SDTWsFirmaPCFE022.gxTpr_Tp_ws_efactura = AV32Tp_WS_eFactura;
            AV44SDTWsFirmaPCFE022.gxTpr_Xmlenvio = AV8XMLEnvio;
            AV44SDTWsFirmaPCFE022.gxTpr_Cersequencial = AV54CerSequencial;
            // pfir002 receives the resolved RUC, the value 2 and that XML. It sets the log code,
            // the log description and AV11XMLRetorno.
            new pfir002(context ).execute(  AV45EmpRuc,  2,  AV44SDTWsFirmaPCFE022.ToXml(false, true, "SDTWsFirmaPCFE022", ""), out  AV35LogErrCodigo, out  AV34LogErrDescricao, out  AV11XMLRetorno) ;
            // A blank result from pfir002 counts as failure. In that case its log code and
            // description are extended by S111 and written by plog001.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11XMLRetorno)) )
            {
               // AV11XMLRetorno is both input and output: pcfe068 receives pfir002's text and
               // replaces it with its own. It also fills the error collection, code and
               // description returned to the caller.
               new pcfe068(context ).execute(  AV30EmpCodigo,  AV51CFETipo,  AV52CFESerie,  AV53CFENumero,  AV45EmpRuc,  AV17EmpEsqWsvCodigo,  AV40LotCodigo,  AV11XMLRetorno,  AV39Origem,  AV32Tp_WS_eFactura, out  AV11XMLRetorno, out  AV50SDTCFEErroRetornoCollection, out  AV12ErrCode, out  AV15ErrorDsc) ;
            }
            else
            {
               /* Execute user subroutine: 'GRABAR.LOG.ERROR' */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               // Logs zeros and empty text for the CFE position fields, together with the composed
               // description and program name. The caller's collection, ErrCode and ErrorDsc keep
               // their reset values.
               new plog001(context ).execute(  AV30EmpCodigo,  AV45EmpRuc,  0,  0,  "",  AV40LotCodigo,  0,  AV39Origem,  AV35LogErrCodigo,  AV34LogErrDescricao,  AV59Pgmname,  1) ;
            }
         }
         else
         {
            // Fixed code for the no-endpoint case; pcfe025 supplies the matching description
            // through the out argument.
            AV35LogErrCodigo = 801;
            // GXt_char1 is a temporary that receives the out argument and is copied back after the
            // call.
            GXt_char1 = AV34LogErrDescricao;
            new pcfe025(context ).execute(  AV35LogErrCodigo,  1, out  GXt_char1) ;
            AV34LogErrDescricao = GXt_char1;
            /* Execute user subroutine: 'GRABAR.LOG.ERROR' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            new plog001(context ).execute(  AV30EmpCodigo,  AV45EmpRuc,  0,  0,  "",  AV40LotCodigo,  0,  AV39Origem,  AV35LogErrCodigo,  AV34LogErrDescricao,  AV59Pgmname,  1) ;
         }
         // Every path that did not return earlier ends here; connections are closed only when
         // IsMain is set.
         cleanup();
      }

      /// <summary>
      /// Appends a bracketed context suffix to AV34LogErrDescricao without resetting it first. It
      /// uses the RUC exactly as passed in, which is blank when the RUC was looked up. Example:
      /// description X, pEmpRuc 123, no date, lot 45 gives X[RUT: 123, Secuencial: 45].
      /// </summary>
      protected void S111( )
      {
         /* 'GRABAR.LOG.ERROR' Routine */
         AV34LogErrDescricao = AV34LogErrDescricao + "[RUT: " + AV46pEmpRuc + ", ";
         // DateTime.MinValue counts as no date, so the Fecha part is left out.
         if ( DateTime.MinValue != AV49RptDtaAssinatura )
         {
            AV34LogErrDescricao = AV34LogErrDescricao + "Fecha: " + StringUtil.Trim( context.localUtil.DToC( AV49RptDtaAssinatura, 2, "/")) + ", ";
         }
         // The lot code is formatted as up to 10 digits with no decimals, then trimmed.
         AV34LogErrDescricao = AV34LogErrDescricao + "Secuencial: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV40LotCodigo), 10, 0)) + "]";
      }

      /// <summary>
      /// CloseOpenCursors does nothing here. Connections are closed only for a standalone instance,
      /// then exitApplication runs.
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
      /// Resets working strings and allocates one-element arrays that the provider overwrites for
      /// each fetched row.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P001L2_A1EmpCodigo = new long[1] ;
         P001L2_A2EmpNomComercial = new string[] {""} ;
         P001L2_A156EmpRuc = new string[] {""} ;
         A2EmpNomComercial = "";
         A156EmpRuc = "";
         AV45EmpRuc = "";
         P001L3_A240EmpEsqCodigo = new long[1] ;
         P001L3_n240EmpEsqCodigo = new bool[] {false} ;
         P001L3_A156EmpRuc = new string[] {""} ;
         P001L3_A277EmpResAno = new short[1] ;
         P001L3_n277EmpResAno = new bool[] {false} ;
         P001L3_A255EmpEsqWsvCodigo = new long[1] ;
         P001L3_n255EmpEsqWsvCodigo = new bool[] {false} ;
         P001L3_A1366EsqDgiCnRWsvCodigo = new long[1] ;
         P001L3_n1366EsqDgiCnRWsvCodigo = new bool[] {false} ;
         P001L3_A1177EsqDgiCnsWsvCodigo = new long[1] ;
         P001L3_n1177EsqDgiCnsWsvCodigo = new bool[] {false} ;
         AV44SDTWsFirmaPCFE022 = new SdtSDTWsFirmaPCFE022(context);
         AV34LogErrDescricao = "";
         AV59Pgmname = "";
         GXt_char1 = "";
         // One buffer group per cursor, in the order pcfe018__default writes them; the order
         // inside each group must match that cursor's getResults mapping.
         pr_default = new DataStoreProvider(context, new pcfe018__default(),
            new Object[][] {
                new Object[] {
               P001L2_A1EmpCodigo, P001L2_A2EmpNomComercial, P001L2_A156EmpRuc
               }
               , new Object[] {
               P001L3_A240EmpEsqCodigo, P001L3_n240EmpEsqCodigo, P001L3_A156EmpRuc, P001L3_A277EmpResAno, P001L3_n277EmpResAno, P001L3_A255EmpEsqWsvCodigo, P001L3_n255EmpEsqWsvCodigo, P001L3_A1366EsqDgiCnRWsvCodigo, P001L3_n1366EsqDgiCnRWsvCodigo, P001L3_A1177EsqDgiCnsWsvCodigo,
               P001L3_n1177EsqDgiCnsWsvCodigo
               }
            }
         );
         AV59Pgmname = "PCFE018";
         /* GeneXus formulas. */
         AV59Pgmname = "PCFE018";
         // Clears any error code left in the shared context before the run.
         context.Gx_err = 0;
      }

      private short AV51CFETipo ;
      private short AV39Origem ;
      private short A277EmpResAno ;
      private short AV35LogErrCodigo ;
      private short AV12ErrCode ;
      private int AV53CFENumero ;
      private long AV47pEmpCodigo ;
      private long AV40LotCodigo ;
      private long AV54CerSequencial ;
      private long AV30EmpCodigo ;
      private long A1EmpCodigo ;
      private long A240EmpEsqCodigo ;
      private long A255EmpEsqWsvCodigo ;
      private long A1366EsqDgiCnRWsvCodigo ;
      private long A1177EsqDgiCnsWsvCodigo ;
      /// <summary>
      /// Endpoint code chosen in executePrivate; zero selects the error path.
      /// </summary>
      private long AV17EmpEsqWsvCodigo ;
      private string AV46pEmpRuc ;
      private string scmdbuf ;
      private string A156EmpRuc ;
      private string AV45EmpRuc ;
      private string AV59Pgmname ;
      private string GXt_char1 ;
      private DateTime AV49RptDtaAssinatura ;
      private bool n240EmpEsqCodigo ;
      private bool n277EmpResAno ;
      private bool n255EmpEsqWsvCodigo ;
      private bool n1366EsqDgiCnRWsvCodigo ;
      private bool n1177EsqDgiCnsWsvCodigo ;
      /// <summary>
      /// Checked after each S111 call to end the run early through cleanup.
      /// </summary>
      private bool returnInSub ;
      private string AV8XMLEnvio ;
      private string AV11XMLRetorno ;
      private string AV52CFESerie ;
      private string AV32Tp_WS_eFactura ;
      private string AV15ErrorDsc ;
      private string A2EmpNomComercial ;
      private string AV34LogErrDescricao ;
      private string aP11_XMLRetorno ;
      private GXBaseCollection<SdtSDTCFEErroRetorno> aP12_SDTCFEErroRetornoCollection ;
      private short aP13_ErrCode ;
      private string aP14_ErrorDsc ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element fetch buffers, where index 0 holds the current row of the matching cursor.
      /// </summary>
      private long[] P001L2_A1EmpCodigo ;
      private string[] P001L2_A2EmpNomComercial ;
      private string[] P001L2_A156EmpRuc ;
      private long[] P001L3_A240EmpEsqCodigo ;
      private bool[] P001L3_n240EmpEsqCodigo ;
      private string[] P001L3_A156EmpRuc ;
      private short[] P001L3_A277EmpResAno ;
      private bool[] P001L3_n277EmpResAno ;
      private long[] P001L3_A255EmpEsqWsvCodigo ;
      private bool[] P001L3_n255EmpEsqWsvCodigo ;
      private long[] P001L3_A1366EsqDgiCnRWsvCodigo ;
      private bool[] P001L3_n1366EsqDgiCnRWsvCodigo ;
      private long[] P001L3_A1177EsqDgiCnsWsvCodigo ;
      private bool[] P001L3_n1177EsqDgiCnsWsvCodigo ;
      private GXBaseCollection<SdtSDTCFEErroRetorno> AV50SDTCFEErroRetornoCollection ;
      private SdtSDTWsFirmaPCFE022 AV44SDTWsFirmaPCFE022 ;
   }

   /// <summary>
   /// Procedure that turns a RUC and PIN into PinCifrado through SdtMigrateDorraVia, using a path
   /// from pdel010 and logging failures with plog002.
   /// </summary>
   public class pdel009 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor with its own context; IsMain lets cleanup close its connections.
      /// </summary>
      public pdel009( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Uses the caller's context and leaves its connections open at cleanup.
      /// </summary>
      public pdel009( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// PinCifrado stays empty unless gerarpinixdavel returns exactly OK.
      /// </summary>
      public void execute( string aP0_EmpRuc ,
                           string aP1_pin ,
                           out string aP2_PinCifrado )
      {
         this.AV16EmpRuc = aP0_EmpRuc;
         this.AV9pin = aP1_pin;
         this.AV10PinCifrado = "" ;
         initialize();
         executePrivate();
         aP2_PinCifrado=this.AV10PinCifrado;
      }

      public string executeUdp( string aP0_EmpRuc ,
                                string aP1_pin )
      {
         this.AV16EmpRuc = aP0_EmpRuc;
         this.AV9pin = aP1_pin;
         this.AV10PinCifrado = "" ;
         initialize();
         executePrivate();
         aP2_PinCifrado=this.AV10PinCifrado;
         return AV10PinCifrado ;
      }

      /// <summary>
      /// Queues the run on a thread-pool thread with a fresh instance and returns without waiting
      /// for it.
      /// </summary>
      public void executeSubmit( string aP0_EmpRuc ,
                                 string aP1_pin ,
                                 out string aP2_PinCifrado )
      {
         pdel009 objpdel009;
         objpdel009 = new pdel009();
         objpdel009.AV16EmpRuc = aP0_EmpRuc;
         objpdel009.AV9pin = aP1_pin;
         objpdel009.AV10PinCifrado = "" ;
         objpdel009.context.SetSubmitInitialConfig(context);
         objpdel009.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpdel009);
         aP2_PinCifrado=this.AV10PinCifrado;
      }

      /// <summary>
      /// Logs any exception from the worker run to the event log and rethrows it on that thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pdel009)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.42.0.0 -", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Cleared first, so every failure path leaves the output empty.
         AV10PinCifrado = "";
         // pdel010 supplies the path. A nonzero error code skips the PIN step and is logged
         // instead.
         new pdel010(context ).execute( out  AV11path, out  AV15ErrorCode, out  AV12ErroDsc) ;
         if ( 0 != AV15ErrorCode )
         {
            /* Execute user subroutine: 'GUARDAR.LOG.ERRORES' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         else
         {
            // gerarpinixdavel returns a status text, and only OK counts as success. Any other text
            // is logged as the description with code 0, since pdel010 succeeded on this path.
            AV12ErroDsc = AV14MigrateDorraVia.gerarpinixdavel(AV11path, AV9pin);
            if ( StringUtil.StrCmp(AV12ErroDsc, "OK") == 0 )
            {
               // On success, the result is read from the SDT's Pincifrado property, which the
               // previous call filled.
               AV10PinCifrado = AV14MigrateDorraVia.gxTpr_Pincifrado;
            }
            else
            {
               /* Execute user subroutine: 'GUARDAR.LOG.ERRORES' */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
         }
         cleanup();
      }

      /// <summary>
      /// Sends RUC, the value 3, code, description and program name to plog002, then clears code
      /// and description so they do not carry into a later log.
      /// </summary>
      protected void S111( )
      {
         /* 'GUARDAR.LOG.ERRORES' Routine */
         new plog002(context ).execute(  AV16EmpRuc,  3,  AV15ErrorCode,  AV12ErroDsc,  AV19Pgmname,  1) ;
         AV15ErrorCode = 0;
         AV12ErroDsc = "";
      }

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
      /// Resets strings and creates the SDT that executePrivate calls; the program name is set for
      /// logging.
      /// </summary>
      public override void initialize( )
      {
         AV11path = "";
         AV12ErroDsc = "";
         AV14MigrateDorraVia = new SdtMigrateDorraVia(context);
         AV19Pgmname = "";
         /* GeneXus formulas. */
         AV19Pgmname = "PDEL009";
         // Clears any error code left in the shared context.
         context.Gx_err = 0;
      }

      private short AV15ErrorCode ;
      private string AV16EmpRuc ;
      private string AV19Pgmname ;
      private bool returnInSub ;
      private string AV9pin ;
      private string AV10PinCifrado ;
      private string AV11path ;
      private string AV12ErroDsc ;
      private string aP2_PinCifrado ;
      private SdtMigrateDorraVia AV14MigrateDorraVia ;
   }

}
