/*
 * Writes a starting configuration: one parameter row in GALRORIO and thirty scheduled task rows in
 * TNUC022, all through the pr_default provider. Callers use execute or executeUdp. These copy the
 * inputs into fields, run initialize to reset every field and build the provider with one slot per
 * cursor, then run ExecutePrivate and copy ErrorCode and ErrorDsc back out. ExecutePrivate fills
 * the A-prefixed column fields, partly with values returned by pnuc009 and pnuc133, and hands each
 * row to a numbered cursor: 0 for the parameter row and 1 to 30 for the tasks. Any exception in
 * that sequence becomes error code 101 with a composed message. cleanup then commits the
 * provider's work, closes cursors, and closes connections only when the instance built its own
 * context.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Application;
namespace GeneXus.Programs {
   /// <summary>
   /// Writes the default GALRORIO parameter row with key 1 and the standard TNUC022 task rows for a
   /// new installation. It returns ErrorCode 0 with an empty description, or 101 with a formatted
   /// message when an exception is thrown.
   /// </summary>
   public class pwiz004 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it builds its own GxContext, loads the data stores into it and
      /// sets IsMain to true, which makes cleanup close that context's connections at the end of
      /// the run. It also applies the "Blank" theme to the new context.
      /// </summary>
      public pwiz004( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Constructor for calls from another program. It reuses the caller's context, so the inserts
      /// share that context's data stores. IsMain stays false, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public pwiz004( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Synchronous entry point, and the order of steps matters. The inputs and the 0 and empty
      /// outputs are stored first. initialize then builds pr_default and clears the working fields,
      /// ErrorDsc among them. Only then does ExecutePrivate run the inserts, and it has already
      /// called cleanup by the time the out parameters are read from the fields. ErrorCode stays 0
      /// unless an exception was caught, in which case it is 101.
      /// </summary>
      public void execute( string aP0_CaminhoAplicacao ,
                           short aP1_ParWebTipo ,
                           out short aP2_ErrorCode ,
                           out string aP3_ErrorDsc )
      {
         this.AV8CaminhoAplicacao = aP0_CaminhoAplicacao;
         this.AV14ParWebTipo = aP1_ParWebTipo;
         this.AV26ErrorCode = 0 ;
         this.AV27ErrorDsc = "" ;
         initialize();
         ExecutePrivate();
         aP2_ErrorCode=this.AV26ErrorCode;
         aP3_ErrorDsc=this.AV27ErrorDsc;
      }

      /// <summary>
      /// Variant that returns the error description instead of taking it as an out parameter. The
      /// description passes through the aP3_ErrorDsc field. The method returns AV27ErrorDsc, which
      /// holds the same text after execute, for example an empty string when nothing was caught.
      /// </summary>
      public string executeUdp( string aP0_CaminhoAplicacao ,
                                short aP1_ParWebTipo ,
                                out short aP2_ErrorCode )
      {
         execute(aP0_CaminhoAplicacao, aP1_ParWebTipo, out aP2_ErrorCode, out aP3_ErrorDsc);
         return AV27ErrorDsc ;
      }

      /// <summary>
      /// Hands the run to the base class through SubmitImpl instead of calling initialize and
      /// ExecutePrivate directly. The out values are copied from the fields as they stand when
      /// SubmitImpl returns.
      /// </summary>
      public void executeSubmit( string aP0_CaminhoAplicacao ,
                                 short aP1_ParWebTipo ,
                                 out short aP2_ErrorCode ,
                                 out string aP3_ErrorDsc )
      {
         this.AV8CaminhoAplicacao = aP0_CaminhoAplicacao;
         this.AV14ParWebTipo = aP1_ParWebTipo;
         this.AV26ErrorCode = 0 ;
         this.AV27ErrorDsc = "" ;
         SubmitImpl();
         aP2_ErrorCode=this.AV26ErrorCode;
         aP3_ErrorDsc=this.AV27ErrorDsc;
      }

      protected override void ExecutePrivate( )
      {
         try
         {
            // Each '%' in the incoming path becomes a space, so "C:\Apps\My%Site" becomes
            // "C:\Apps\My Site". This derived path is what goes into ParDirArquivos;
            // AV8CaminhoAplicacao itself is never written to a column.
            AV9CaminhoAplicacao2 = StringUtil.StringReplace( AV8CaminhoAplicacao, "%", " ");
            AV11ParVerDatabase = 0;
            GXt_boolean1 = false;
            // pnuc009 receives GXt_boolean1 as false and AV11ParVerDatabase as 0, both by
            // reference, and fills AV13ParVerSistema through its out parameter. Whatever value it
            // leaves in AV11ParVerDatabase is copied into the ParVerDatabase column further down,
            // so this call must stay ahead of that assignment.
            new pnuc009(context ).execute( ref  GXt_boolean1, out  AV13ParVerSistema, ref  AV11ParVerDatabase) ;
            /*
               INSERT RECORD ON TABLE GALRORIO

            */
            A224ParCodigo = 1;
            A246ParDirArquivos = AV9CaminhoAplicacao2;
            A225ParRutDGI = "214844360018";
            A1319ParRutDGITestes = "219999830019";
            A994ParWebTipo = AV14ParWebTipo;
            // A new Guid is drawn on every run, so two runs never write the same identifier from
            // this line. Setting the n flag to false follows the convention used throughout this
            // procedure: each n field is passed just before its value in the cursor parameters,
            // false means the value is written, and true marks the column as null.
            A1774ParIdentificadorDorraVia = Guid.NewGuid( );
            n1774ParIdentificadorDorraVia = false;
            A820ParWsvDorraVia = 12;
            A822ParWsvInvFirma = 9;
            A1008ParWsvInvWeb = 13;
            n1008ParWsvInvWeb = false;
            A1324ParVerDatabase = AV11ParVerDatabase;
            n1324ParVerDatabase = false;
            // pnuc133 is called once per connector package name, and each call fills its own hash
            // variable. All three calls write the same AV10ParVerConector, so the connector
            // version stored below is the one returned for DorraViaConectorUY_simplificado.zip,
            // the last call.
            new pnuc133(context ).execute(  "DorraViaConectorUY.zip", out  AV12ParVerHASH, out  AV10ParVerConector) ;
            new pnuc133(context ).execute(  "DorraViaConectorUY_completo.zip", out  AV30ParVerHASHNovo, out  AV10ParVerConector) ;
            new pnuc133(context ).execute(  "DorraViaConectorUY_simplificado.zip", out  AV31ParVerHASHNovoSimplificado, out  AV10ParVerConector) ;
            // The three hashes are stored side by side. The plain package hash goes into
            // ParVerHASH, the _completo one into ParVerHASHNovo and the _simplificado one into
            // ParVerHASHNovoSimplificado, each with its null flag cleared.
            A1085ParVerHASH = AV12ParVerHASH;
            n1085ParVerHASH = false;
            A1842ParVerHASHNovo = AV30ParVerHASHNovo;
            n1842ParVerHASHNovo = false;
            A1843ParVerHASHNovoSimplificado = AV31ParVerHASHNovoSimplificado;
            n1843ParVerHASHNovoSimplificado = false;
            A1084ParVerConector = AV10ParVerConector;
            n1084ParVerConector = false;
            // The date is set to DateTime.MinValue. Of the two flag assignments that follow, the
            // last one, true, is what cursor 0 receives, so this column is passed as null.
            A1180ParFchHorSncDGIRucEmisores = (DateTime)(DateTime.MinValue);
            n1180ParFchHorSncDGIRucEmisores = false;
            n1180ParFchHorSncDGIRucEmisores = true;
            A995ParExpLimite = 200;
            n995ParExpLimite = false;
            A1537ParStatusDGI = 1;
            n1537ParStatusDGI = false;
            A1541ParQtdDocRequisicao = 50;
            n1541ParQtdDocRequisicao = false;
            A1542ParQtdEmailEmpresa = 5000;
            n1542ParQtdEmailEmpresa = false;
            A1546ParIntCBD = "N";
            n1546ParIntCBD = false;
            A1649ParFormatoV19 = "S";
            n1649ParFormatoV19 = false;
            // ParFormatoV21 and many of the fields that follow have no n flag. Cursor 0 therefore
            // receives their values directly; only fields paired with an n field can be sent as
            // null.
            A2003ParFormatoV21 = "S";
            A1603ParVerXSD = 21;
            n1603ParVerXSD = false;
            A1637ParAlgoritmoFirma = 1;
            A1650ParQtdRangoAnular = 5000;
            A1655ParNovosRecursosPELNORA130 = "S";
            A1656ParValToleranciaMontos = 0.5m;
            A1657ParSolicitaLicensaBMS = "S";
            A1712ParWsvNubeBusca = 18;
            n1712ParWsvNubeBusca = false;
            A1713ParWsvNubeEnvia = 19;
            n1713ParWsvNubeEnvia = false;
            A1777ParWsvNubeConsultaSocio = 21;
            n1777ParWsvNubeConsultaSocio = false;
            A1763ParTipoDorraVia = 1;
            n1763ParTipoDorraVia = false;
            A1764ParSincNubeIntentos = 0;
            A1781ParMostraComunGCP = false;
            A1836ParDiaLimiteInactivaciones = 5;
            A1837ParDiaLimiteActivaciones = 20;
            A2321ParSsoGoogle = "N";
            n2321ParSsoGoogle = false;
            A2322ParSsoGoogleUsuarios = 1;
            n2322ParSsoGoogleUsuarios = false;
            A506ParSegurancaLDAP = 0;
            A996ParWebSincronizar = true;
            A1510ParLogRequisicoes = "I";
            n1510ParLogRequisicoes = false;
            A1561ParValidacaoSincOffline = "N";
            A1587ParAmbienteTesting = true;
            A1588ParAmbienteHomologacao = true;
            A1589ParAmbienteProducao = true;
            A1594ParActualizarCorreoReceptor = "S";
            A1595ParActualizarCorreoIntervalo = 48;
            A1612ParTipoActualizacionConector = 1;
            A1651ParUtiPelnora130 = true;
            A1679ParVersaoSincInHouse = 1;
            A1780ParIntervaloConsultaLicencia = 30;
            A1921ParIntervaloNotificacoes = 30;
            A2066ParDGIFueraServicio = "N";
            A2182ParMigraUsuarios = "N";
            A2186ParFormatoV221 = "N";
            A2224ParConManualVerDGI = "N";
            A2262ParFormatoV232 = "N";
            A2267ParFormatoV233 = "N";
            A2281ParPerEnvConRepDiario = 6;
            A2283ParMaxArqExportacao = 200000;
            n2283ParMaxArqExportacao = false;
            A2284ParPerArqExportacao = 60;
            n2284ParPerArqExportacao = false;
            A2285ParFormatoV24 = "N";
            A2378ParFormatoV25 = "N";
            A2505ParUseBMSCoreValidations = "N";
            // Cursor 0 receives its values by position. Each nullable column contributes its n
            // flag followed by its value, for example n995ParExpLimite and then A995ParExpLimite =
            // 200. Adding, removing or reordering an entry here must be matched in the cursor
            // definition that pwiz004__default supplies, or values will be bound to the wrong
            // columns.
            pr_default.execute(0, new Object[] {A224ParCodigo, A225ParRutDGI, A246ParDirArquivos, A506ParSegurancaLDAP, A822ParWsvInvFirma, A820ParWsvDorraVia, A994ParWebTipo, n995ParExpLimite, A995ParExpLimite, A996ParWebSincronizar, n1008ParWsvInvWeb, A1008ParWsvInvWeb, n1084ParVerConector, A1084ParVerConector, n1085ParVerHASH, A1085ParVerHASH, n1180ParFchHorSncDGIRucEmisores, A1180ParFchHorSncDGIRucEmisores, A1319ParRutDGITestes, n1324ParVerDatabase, A1324ParVerDatabase, n1510ParLogRequisicoes, A1510ParLogRequisicoes, n1537ParStatusDGI, A1537ParStatusDGI, n1541ParQtdDocRequisicao, A1541ParQtdDocRequisicao, n1542ParQtdEmailEmpresa, A1542ParQtdEmailEmpresa, n1546ParIntCBD, A1546ParIntCBD, A1561ParValidacaoSincOffline, A1587ParAmbienteTesting, A1588ParAmbienteHomologacao, A1589ParAmbienteProducao, A1594ParActualizarCorreoReceptor, A1595ParActualizarCorreoIntervalo, n1603ParVerXSD, A1603ParVerXSD, A1612ParTipoActualizacionConector, A1637ParAlgoritmoFirma, n1649ParFormatoV19, A1649ParFormatoV19, A1650ParQtdRangoAnular, A1651ParUtiPelnora130, A1655ParNovosRecursosPELNORA130, A1656ParValToleranciaMontos, A1657ParSolicitaLicensaBMS, A1679ParVersaoSincInHouse, n1712ParWsvNubeBusca, A1712ParWsvNubeBusca, n1713ParWsvNubeEnvia, A1713ParWsvNubeEnvia, n1763ParTipoDorraVia, A1763ParTipoDorraVia, A1764ParSincNubeIntentos, n1774ParIdentificadorDorraVia, A1774ParIdentificadorDorraVia, n1777ParWsvNubeConsultaSocio, A1777ParWsvNubeConsultaSocio, A1780ParIntervaloConsultaLicencia, A1781ParMostraComunGCP, A1836ParDiaLimiteInactivaciones, A1837ParDiaLimiteActivaciones, n1842ParVerHASHNovo, A1842ParVerHASHNovo, n1843ParVerHASHNovoSimplificado, A1843ParVerHASHNovoSimplificado, A1921ParIntervaloNotificacoes, A2003ParFormatoV21, A2066ParDGIFueraServicio, A2182ParMigraUsuarios, A2186ParFormatoV221, A2224ParConManualVerDGI, A2262ParFormatoV232, A2267ParFormatoV233, A2281ParPerEnvConRepDiario, n2283ParMaxArqExportacao, A2283ParMaxArqExportacao, n2284ParPerArqExportacao, A2284ParPerArqExportacao, A2285ParFormatoV24, n2321ParSsoGoogle, A2321ParSsoGoogle, n2322ParSsoGoogleUsuarios, A2322ParSsoGoogleUsuarios, A2378ParFormatoV25, A2505ParUseBMSCoreValidations});
            pr_default.close(0);
            // Marks GALRORIO as changed for the smart cache, so earlier cached reads of the table
            // are not reused after this insert.
            pr_default.SmartCacheProvider.SetUpdated("GALRORIO");
            // A status of 1 from the insert becomes Gx_err 1 plus the localized "GXM_noupdate"
            // message; any other status clears both. Each later insert overwrites these values,
            // and they are never copied to ErrorCode or ErrorDsc, so a status of 1 alone does not
            // change what execute returns.
            if ( (pr_default.getStatus(0) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            /* End Insert */
            new pnuc245(context ).execute(  7,  "",  1) ;
            // This is the default start for most tasks: the current time plus 3600 seconds. A run
            // at 14:25 gives 15:25, and a run at 23:30 gives 00:30 on the next day.
            AV20TarIniciarEm = DateTimeUtil.Now( context);
            AV20TarIniciarEm = DateTimeUtil.TAdd( AV20TarIniciarEm, 3600);
            // The anchors below keep today's year, month and day from AV16TarHra and replace the
            // time with a fixed hour. For a run at 14:25, AV17TarHra07 is 07:00 and AV18TarHra11
            // is 11:00, both already past, while AV19TarHra18 is 18:00 later the same day.
            AV16TarHra = DateTimeUtil.Now( context);
            AV24TarHra03 = context.localUtil.YMDHMSToT( DateTimeUtil.Year( AV16TarHra), DateTimeUtil.Month( AV16TarHra), DateTimeUtil.Day( AV16TarHra), 3, 0, 0);
            AV23TarHra04 = context.localUtil.YMDHMSToT( DateTimeUtil.Year( AV16TarHra), DateTimeUtil.Month( AV16TarHra), DateTimeUtil.Day( AV16TarHra), 4, 0, 0);
            // Unlike the other anchors, the 06:00 value passes through DateTimeUtil.ResetDate
            // before it is stored. Only task type 13 uses it.
            AV22TarHra06 = DateTimeUtil.ResetDate(context.localUtil.YMDHMSToT( DateTimeUtil.Year( AV16TarHra), DateTimeUtil.Month( AV16TarHra), DateTimeUtil.Day( AV16TarHra), 6, 0, 0));
            AV17TarHra07 = context.localUtil.YMDHMSToT( DateTimeUtil.Year( AV16TarHra), DateTimeUtil.Month( AV16TarHra), DateTimeUtil.Day( AV16TarHra), 7, 0, 0);
            AV18TarHra11 = context.localUtil.YMDHMSToT( DateTimeUtil.Year( AV16TarHra), DateTimeUtil.Month( AV16TarHra), DateTimeUtil.Day( AV16TarHra), 11, 0, 0);
            AV29TarHra12 = context.localUtil.YMDHMSToT( DateTimeUtil.Year( AV16TarHra), DateTimeUtil.Month( AV16TarHra), DateTimeUtil.Day( AV16TarHra), 12, 0, 0);
            AV19TarHra18 = context.localUtil.YMDHMSToT( DateTimeUtil.Year( AV16TarHra), DateTimeUtil.Month( AV16TarHra), DateTimeUtil.Day( AV16TarHra), 18, 0, 0);
            // This anchor is built with hour 0, so it is the midnight that began today, not the
            // one that ends it. Only task type 12 uses it.
            AV21TarHra24 = context.localUtil.YMDHMSToT( DateTimeUtil.Year( AV16TarHra), DateTimeUtil.Month( AV16TarHra), DateTimeUtil.Day( AV16TarHra), 0, 0, 0);
            AV25TarHra20 = context.localUtil.YMDHMSToT( DateTimeUtil.Year( AV16TarHra), DateTimeUtil.Month( AV16TarHra), DateTimeUtil.Day( AV16TarHra), 20, 0, 0);
            AV32TarHraTomorrow = DateTimeUtil.Now( context);
            AV32TarHraTomorrow = DateTimeUtil.TAdd( AV32TarHraTomorrow, 86400);
            AV33TarHra07Tomorrow = context.localUtil.YMDHMSToT( DateTimeUtil.Year( AV32TarHraTomorrow), DateTimeUtil.Month( AV32TarHraTomorrow), DateTimeUtil.Day( AV32TarHraTomorrow), 7, 0, 0);
            AV34TarHraNowMore6 = DateTimeUtil.Now( context);
            // Adding 21600 seconds gives six hours later: a run at 14:25 gives 20:25, and a run
            // after 18:00 lands on the next day. Only task type 26 uses this value.
            AV34TarHraNowMore6 = DateTimeUtil.TAdd( AV34TarHraNowMore6, 21600);
            /*
               INSERT RECORD ON TABLE TNUC022

            */
            A859TarEmpCodigo = 0;
            // Task type 1 is the first of thirty TNUC022 rows, and every one of them uses
            // TarEmpCodigo 0. It is active ("A") with interval 15, starts one hour from now with
            // execution type 1, and sets QtdExecucao 5000 and QtdLote 200. ConfQtdIntentos is
            // assigned 0, but its n flag ends up true, so cursor 1 receives it as null.
            A860TarTipo = 1;
            A861TarAtiva = "A";
            A862TarIntervalo = 15;
            A868TarIniciarEm = AV20TarIniciarEm;
            A1357TarTipExecucao = 1;
            A1543TarQtdExecucao = 5000;
            n1543TarQtdExecucao = false;
            A1544TarQtdLote = 200;
            n1544TarQtdLote = false;
            A1566TarConfQtdIntentos = 0;
            n1566TarConfQtdIntentos = false;
            n1566TarConfQtdIntentos = true;
            // Cursors that take QtdExecucao and QtdLote receive twelve values, with each of the
            // three nullable columns preceded by its flag. Cursors without those two columns, such
            // as cursor 3, receive eight.
            pr_default.execute(1, new Object[] {A859TarEmpCodigo, A860TarTipo, A861TarAtiva, A862TarIntervalo, A868TarIniciarEm, A1357TarTipExecucao, n1543TarQtdExecucao, A1543TarQtdExecucao, n1544TarQtdLote, A1544TarQtdLote, n1566TarConfQtdIntentos, A1566TarConfQtdIntentos});
            pr_default.close(1);
            pr_default.SmartCacheProvider.SetUpdated("TNUC022");
            if ( (pr_default.getStatus(1) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            /* End Insert */
            /*
               INSERT RECORD ON TABLE TNUC022

            */
            A859TarEmpCodigo = 0;
            // Type 2 is active with interval 20, starts in one hour, and sets QtdExecucao 5000 and
            // QtdLote 10. ConfQtdIntentos is 4 with its flag left false, so unlike type 1 the
            // value is sent instead of null.
            A860TarTipo = 2;
            A861TarAtiva = "A";
            A862TarIntervalo = 20;
            A868TarIniciarEm = AV20TarIniciarEm;
            A1357TarTipExecucao = 1;
            A1543TarQtdExecucao = 5000;
            n1543TarQtdExecucao = false;
            A1544TarQtdLote = 10;
            n1544TarQtdLote = false;
            A1566TarConfQtdIntentos = 4;
            n1566TarConfQtdIntentos = false;
            pr_default.execute(2, new Object[] {A859TarEmpCodigo, A860TarTipo, A861TarAtiva, A862TarIntervalo, A868TarIniciarEm, A1357TarTipExecucao, n1543TarQtdExecucao, A1543TarQtdExecucao, n1544TarQtdLote, A1544TarQtdLote, n1566TarConfQtdIntentos, A1566TarConfQtdIntentos});
            pr_default.close(2);
            pr_default.SmartCacheProvider.SetUpdated("TNUC022");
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
            /* End Insert */
            /*
               INSERT RECORD ON TABLE TNUC022

            */
            A859TarEmpCodigo = 0;
            // Type 3 is created inactive ("I") with interval 10. A1543TarQtdExecucao and
            // A1544TarQtdLote still hold type 2's 5000 and 10, but cursor 3 receives only eight
            // values and never sees them.
            A860TarTipo = 3;
            A861TarAtiva = "I";
            A862TarIntervalo = 10;
            A868TarIniciarEm = AV20TarIniciarEm;
            A1357TarTipExecucao = 1;
            A1566TarConfQtdIntentos = 0;
            n1566TarConfQtdIntentos = false;
            n1566TarConfQtdIntentos = true;
            pr_default.execute(3, new Object[] {A859TarEmpCodigo, A860TarTipo, A861TarAtiva, A862TarIntervalo, A868TarIniciarEm, A1357TarTipExecucao, n1566TarConfQtdIntentos, A1566TarConfQtdIntentos});
            pr_default.close(3);
            pr_default.SmartCacheProvider.SetUpdated("TNUC022");
            if ( (pr_default.getStatus(3) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            /* End Insert */
            /*
               INSERT RECORD ON TABLE TNUC022

            */
            A859TarEmpCodigo = 0;
            // Type 5 follows type 3 with no type 4 row in between. It is active with interval 10
            // and uses QtdExecucao 10000 and QtdLote 2000, the same figures type 11 uses later;
            // ConfQtdIntentos ends as null.
            A860TarTipo = 5;
            A861TarAtiva = "A";
            A862TarIntervalo = 10;
            A868TarIniciarEm = AV20TarIniciarEm;
            A1357TarTipExecucao = 1;
            A1543TarQtdExecucao = 10000;
            n1543TarQtdExecucao = false;
            A1544TarQtdLote = 2000;
            n1544TarQtdLote = false;
            A1566TarConfQtdIntentos = 0;
            n1566TarConfQtdIntentos = false;
            n1566TarConfQtdIntentos = true;
            pr_default.execute(4, new Object[] {A859TarEmpCodigo, A860TarTipo, A861TarAtiva, A862TarIntervalo, A868TarIniciarEm, A1357TarTipExecucao, n1543TarQtdExecucao, A1543TarQtdExecucao, n1544TarQtdLote, A1544TarQtdLote, n1566TarConfQtdIntentos, A1566TarConfQtdIntentos});
            pr_default.close(4);
            pr_default.SmartCacheProvider.SetUpdated("TNUC022");
            if ( (pr_default.getStatus(4) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            /* End Insert */
            AV15ReporteDiarioTarIniciarEm = context.localUtil.YMDHMSToT( DateTimeUtil.Year( AV20TarIniciarEm), DateTimeUtil.Month( AV20TarIniciarEm), DateTimeUtil.Day( AV20TarIniciarEm)+1, 10, 0, 0);
            /*
               INSERT RECORD ON TABLE TNUC022

            */
            A859TarEmpCodigo = 0;
            // Type 6 is the first row with execution type 2. Every such row in this procedure uses
            // interval 1440 and starts at a fixed clock hour, here 11:00 today from AV18TarHra11,
            // instead of one hour from now. This row also sends ConfQtdIntentos 4.
            A860TarTipo = 6;
            A861TarAtiva = "A";
            A862TarIntervalo = 1440;
            A868TarIniciarEm = AV18TarHra11;
            A1357TarTipExecucao = 2;
            A1566TarConfQtdIntentos = 4;
            n1566TarConfQtdIntentos = false;
            pr_default.execute(5, new Object[] {A859TarEmpCodigo, A860TarTipo, A861TarAtiva, A862TarIntervalo, A868TarIniciarEm, A1357TarTipExecucao, n1566TarConfQtdIntentos, A1566TarConfQtdIntentos});
            pr_default.close(5);
            pr_default.SmartCacheProvider.SetUpdated("TNUC022");
            if ( (pr_default.getStatus(5) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            /* End Insert */
            /*
               INSERT RECORD ON TABLE TNUC022

            */
            A859TarEmpCodigo = 0;
            // Type 7 is active with interval 30 and sends QtdExecucao 5000, QtdLote 50 and
            // ConfQtdIntentos 2, each with its flag false.
            A860TarTipo = 7;
            A861TarAtiva = "A";
            A862TarIntervalo = 30;
            A868TarIniciarEm = AV20TarIniciarEm;
            A1357TarTipExecucao = 1;
            A1543TarQtdExecucao = 5000;
            n1543TarQtdExecucao = false;
            A1544TarQtdLote = 50;
            n1544TarQtdLote = false;
            A1566TarConfQtdIntentos = 2;
            n1566TarConfQtdIntentos = false;
            pr_default.execute(6, new Object[] {A859TarEmpCodigo, A860TarTipo, A861TarAtiva, A862TarIntervalo, A868TarIniciarEm, A1357TarTipExecucao, n1543TarQtdExecucao, A1543TarQtdExecucao, n1544TarQtdLote, A1544TarQtdLote, n1566TarConfQtdIntentos, A1566TarConfQtdIntentos});
            pr_default.close(6);
            pr_default.SmartCacheProvider.SetUpdated("TNUC022");
            if ( (pr_default.getStatus(6) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            /* End Insert */
            /*
               INSERT RECORD ON TABLE TNUC022

            */
            A859TarEmpCodigo = 0;
            // Type 8 is inactive with interval 480. Cursor 7 receives eight values, so the
            // QtdExecucao 5000 and QtdLote 50 left over from type 7 are not sent.
            A860TarTipo = 8;
            A861TarAtiva = "I";
            A862TarIntervalo = 480;
            A868TarIniciarEm = AV20TarIniciarEm;
            A1357TarTipExecucao = 1;
            A1566TarConfQtdIntentos = 0;
            n1566TarConfQtdIntentos = false;
            n1566TarConfQtdIntentos = true;
            pr_default.execute(7, new Object[] {A859TarEmpCodigo, A860TarTipo, A861TarAtiva, A862TarIntervalo, A868TarIniciarEm, A1357TarTipExecucao, n1566TarConfQtdIntentos, A1566TarConfQtdIntentos});
            pr_default.close(7);
            pr_default.SmartCacheProvider.SetUpdated("TNUC022");
            if ( (pr_default.getStatus(7) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            /* End Insert */
            /*
               INSERT RECORD ON TABLE TNUC022

            */
            A859TarEmpCodigo = 0;
            // Type 9 starts at 07:00 today, and type 10 below starts at 18:00. For a run at 14:25
            // the first time is already past and the second still lies ahead.
            A860TarTipo = 9;
            A861TarAtiva = "A";
            A862TarIntervalo = 1440;
            A868TarIniciarEm = AV17TarHra07;
            A1357TarTipExecucao = 2;
            A1566TarConfQtdIntentos = 0;
            n1566TarConfQtdIntentos = false;
            n1566TarConfQtdIntentos = true;
            pr_default.execute(8, new Object[] {A859TarEmpCodigo, A860TarTipo, A861TarAtiva, A862TarIntervalo, A868TarIniciarEm, A1357TarTipExecucao, n1566TarConfQtdIntentos, A1566TarConfQtdIntentos});
            pr_default.close(8);
            pr_default.SmartCacheProvider.SetUpdated("TNUC022");
            if ( (pr_default.getStatus(8) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            /* End Insert */
            /*
               INSERT RECORD ON TABLE TNUC022

            */
            A859TarEmpCodigo = 0;
            A860TarTipo = 10;
            A861TarAtiva = "A";
            A862TarIntervalo = 1440;
            // Same shape as type 9: execution type 2, interval 1440, ConfQtdIntentos null; only
            // the anchor differs.
            A868TarIniciarEm = AV19TarHra18;
            A1357TarTipExecucao = 2;
            A1566TarConfQtdIntentos = 0;
            n1566TarConfQtdIntentos = false;
            n1566TarConfQtdIntentos = true;
            pr_default.execute(9, new Object[] {A859TarEmpCodigo, A860TarTipo, A861TarAtiva, A862TarIntervalo, A868TarIniciarEm, A1357TarTipExecucao, n1566TarConfQtdIntentos, A1566TarConfQtdIntentos});
            pr_default.close(9);
            pr_default.SmartCacheProvider.SetUpdated("TNUC022");
            if ( (pr_default.getStatus(9) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            /* End Insert */
            /*
               INSERT RECORD ON TABLE TNUC022

            */
            A859TarEmpCodigo = 0;
            // Type 11 repeats type 5's interval of 10 and its figures of 10000 and 2000, and
            // cursor 10 receives all twelve values.
            A860TarTipo = 11;
            A861TarAtiva = "A";
            A862TarIntervalo = 10;
            A868TarIniciarEm = AV20TarIniciarEm;
            A1357TarTipExecucao = 1;
            A1543TarQtdExecucao = 10000;
            n1543TarQtdExecucao = false;
            A1544TarQtdLote = 2000;
            n1544TarQtdLote = false;
            A1566TarConfQtdIntentos = 0;
            n1566TarConfQtdIntentos = false;
            n1566TarConfQtdIntentos = true;
            pr_default.execute(10, new Object[] {A859TarEmpCodigo, A860TarTipo, A861TarAtiva, A862TarIntervalo, A868TarIniciarEm, A1357TarTipExecucao, n1543TarQtdExecucao, A1543TarQtdExecucao, n1544TarQtdLote, A1544TarQtdLote, n1566TarConfQtdIntentos, A1566TarConfQtdIntentos});
            pr_default.close(10);
            pr_default.SmartCacheProvider.SetUpdated("TNUC022");
            if ( (pr_default.getStatus(10) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            /* End Insert */
            /*
               INSERT RECORD ON TABLE TNUC022

            */
            A859TarEmpCodigo = 0;
            // Type 12 uses execution type 1 with interval 240. It is the only execution-type-1 row
            // whose start is a clock hour, the midnight that began today, rather than one hour
            // ahead.
            A860TarTipo = 12;
            A861TarAtiva = "A";
            A862TarIntervalo = 240;
            A868TarIniciarEm = AV21TarHra24;
            A1357TarTipExecucao = 1;
            A1566TarConfQtdIntentos = 0;
            n1566TarConfQtdIntentos = false;
            n1566TarConfQtdIntentos = true;
            pr_default.execute(11, new Object[] {A859TarEmpCodigo, A860TarTipo, A861TarAtiva, A862TarIntervalo, A868TarIniciarEm, A1357TarTipExecucao, n1566TarConfQtdIntentos, A1566TarConfQtdIntentos});
            pr_default.close(11);
            pr_default.SmartCacheProvider.SetUpdated("TNUC022");
            if ( (pr_default.getStatus(11) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            /* End Insert */
            /*
               INSERT RECORD ON TABLE TNUC022

            */
            A859TarEmpCodigo = 0;
            A860TarTipo = 13;
            A861TarAtiva = "A";
            A862TarIntervalo = 1440;
            // Type 13 starts from the ResetDate-processed 06:00 anchor, the only row that uses
            // AV22TarHra06.
            A868TarIniciarEm = AV22TarHra06;
            A1357TarTipExecucao = 2;
            A1566TarConfQtdIntentos = 0;
            n1566TarConfQtdIntentos = false;
            n1566TarConfQtdIntentos = true;
            pr_default.execute(12, new Object[] {A859TarEmpCodigo, A860TarTipo, A861TarAtiva, A862TarIntervalo, A868TarIniciarEm, A1357TarTipExecucao, n1566TarConfQtdIntentos, A1566TarConfQtdIntentos});
            pr_default.close(12);
            pr_default.SmartCacheProvider.SetUpdated("TNUC022");
            if ( (pr_default.getStatus(12) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            /* End Insert */
            /*
               INSERT RECORD ON TABLE TNUC022

            */
            A859TarEmpCodigo = 0;
            // Types 14 and 15 are both inactive and start in one hour, with intervals 60 and 1440.
            // Type 15 pairs 1440 with execution type 1, unlike the clock-hour rows.
            A860TarTipo = 14;
            A861TarAtiva = "I";
            A862TarIntervalo = 60;
            A868TarIniciarEm = AV20TarIniciarEm;
            A1357TarTipExecucao = 1;
            A1566TarConfQtdIntentos = 0;
            n1566TarConfQtdIntentos = false;
            n1566TarConfQtdIntentos = true;
            pr_default.execute(13, new Object[] {A859TarEmpCodigo, A860TarTipo, A861TarAtiva, A862TarIntervalo, A868TarIniciarEm, A1357TarTipExecucao, n1566TarConfQtdIntentos, A1566TarConfQtdIntentos});
            pr_default.close(13);
            pr_default.SmartCacheProvider.SetUpdated("TNUC022");
            if ( (pr_default.getStatus(13) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            /* End Insert */
            /*
               INSERT RECORD ON TABLE TNUC022

            */
            A859TarEmpCodigo = 0;
            A860TarTipo = 15;
            A861TarAtiva = "I";
            A862TarIntervalo = 1440;
            A868TarIniciarEm = AV20TarIniciarEm;
            A1357TarTipExecucao = 1;
            A1566TarConfQtdIntentos = 0;
            n1566TarConfQtdIntentos = false;
            n1566TarConfQtdIntentos = true;
            pr_default.execute(14, new Object[] {A859TarEmpCodigo, A860TarTipo, A861TarAtiva, A862TarIntervalo, A868TarIniciarEm, A1357TarTipExecucao, n1566TarConfQtdIntentos, A1566TarConfQtdIntentos});
            pr_default.close(14);
            pr_default.SmartCacheProvider.SetUpdated("TNUC022");
            if ( (pr_default.getStatus(14) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            /* End Insert */
            /*
               INSERT RECORD ON TABLE TNUC022

            */
            A859TarEmpCodigo = 0;
            A860TarTipo = 16;
            A861TarAtiva = "A";
            A862TarIntervalo = 1440;
            // Type 16 starts at 04:00 today with execution type 2.
            A868TarIniciarEm = AV23TarHra04;
            A1357TarTipExecucao = 2;
            A1566TarConfQtdIntentos = 0;
            n1566TarConfQtdIntentos = false;
            n1566TarConfQtdIntentos = true;
            pr_default.execute(15, new Object[] {A859TarEmpCodigo, A860TarTipo, A861TarAtiva, A862TarIntervalo, A868TarIniciarEm, A1357TarTipExecucao, n1566TarConfQtdIntentos, A1566TarConfQtdIntentos});
            pr_default.close(15);
            pr_default.SmartCacheProvider.SetUpdated("TNUC022");
            if ( (pr_default.getStatus(15) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            /* End Insert */
            /*
               INSERT RECORD ON TABLE TNUC022

            */
            A859TarEmpCodigo = 0;
            // Type 17 is active with interval 10 and uses the eight-value cursor 16, so the
            // leftover QtdExecucao and QtdLote values are not sent.
            A860TarTipo = 17;
            A861TarAtiva = "A";
            A862TarIntervalo = 10;
            A868TarIniciarEm = AV20TarIniciarEm;
            A1357TarTipExecucao = 1;
            A1566TarConfQtdIntentos = 0;
            n1566TarConfQtdIntentos = false;
            n1566TarConfQtdIntentos = true;
            pr_default.execute(16, new Object[] {A859TarEmpCodigo, A860TarTipo, A861TarAtiva, A862TarIntervalo, A868TarIniciarEm, A1357TarTipExecucao, n1566TarConfQtdIntentos, A1566TarConfQtdIntentos});
            pr_default.close(16);
            pr_default.SmartCacheProvider.SetUpdated("TNUC022");
            if ( (pr_default.getStatus(16) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            /* End Insert */
            /*
               INSERT RECORD ON TABLE TNUC022

            */
            A859TarEmpCodigo = 0;
            A860TarTipo = 18;
            A861TarAtiva = "I";
            A862TarIntervalo = 1440;
            // Types 18 and 28 both start at 03:00 today from AV24TarHra03; type 18 is created
            // inactive and type 28 active.
            A868TarIniciarEm = AV24TarHra03;
            A1357TarTipExecucao = 2;
            A1566TarConfQtdIntentos = 0;
            n1566TarConfQtdIntentos = false;
            n1566TarConfQtdIntentos = true;
            pr_default.execute(17, new Object[] {A859TarEmpCodigo, A860TarTipo, A861TarAtiva, A862TarIntervalo, A868TarIniciarEm, A1357TarTipExecucao, n1566TarConfQtdIntentos, A1566TarConfQtdIntentos});
            pr_default.close(17);
            pr_default.SmartCacheProvider.SetUpdated("TNUC022");
            if ( (pr_default.getStatus(17) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            /* End Insert */
            /*
               INSERT RECORD ON TABLE TNUC022

            */
            A859TarEmpCodigo = 0;
            A860TarTipo = 19;
            A861TarAtiva = "A";
            A862TarIntervalo = 1440;
            // Type 19 starts at 20:00 today, the latest same-day hour used by any row.
            A868TarIniciarEm = AV25TarHra20;
            A1357TarTipExecucao = 2;
            A1566TarConfQtdIntentos = 0;
            n1566TarConfQtdIntentos = false;
            n1566TarConfQtdIntentos = true;
            pr_default.execute(18, new Object[] {A859TarEmpCodigo, A860TarTipo, A861TarAtiva, A862TarIntervalo, A868TarIniciarEm, A1357TarTipExecucao, n1566TarConfQtdIntentos, A1566TarConfQtdIntentos});
            pr_default.close(18);
            pr_default.SmartCacheProvider.SetUpdated("TNUC022");
            if ( (pr_default.getStatus(18) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            /* End Insert */
            /*
               INSERT RECORD ON TABLE TNUC022

            */
            A859TarEmpCodigo = 0;
            A860TarTipo = 20;
            A861TarAtiva = "A";
            // Type 20 is active with interval 120 and starts one hour ahead.
            A862TarIntervalo = 120;
            A868TarIniciarEm = AV20TarIniciarEm;
            A1357TarTipExecucao = 1;
            A1566TarConfQtdIntentos = 0;
            n1566TarConfQtdIntentos = false;
            n1566TarConfQtdIntentos = true;
            pr_default.execute(19, new Object[] {A859TarEmpCodigo, A860TarTipo, A861TarAtiva, A862TarIntervalo, A868TarIniciarEm, A1357TarTipExecucao, n1566TarConfQtdIntentos, A1566TarConfQtdIntentos});
            pr_default.close(19);
            pr_default.SmartCacheProvider.SetUpdated("TNUC022");
            if ( (pr_default.getStatus(19) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            /* End Insert */
            /*
               INSERT RECORD ON TABLE TNUC022

            */
            A859TarEmpCodigo = 0;
            A860TarTipo = 21;
            A861TarAtiva = "A";
            A862TarIntervalo = 240;
            A868TarIniciarEm = AV20TarIniciarEm;
            A1357TarTipExecucao = 1;
            // Type 21 is active with interval 240 and sends ConfQtdIntentos 4 through the
            // eight-value cursor 20.
            A1566TarConfQtdIntentos = 4;
            n1566TarConfQtdIntentos = false;
            pr_default.execute(20, new Object[] {A859TarEmpCodigo, A860TarTipo, A861TarAtiva, A862TarIntervalo, A868TarIniciarEm, A1357TarTipExecucao, n1566TarConfQtdIntentos, A1566TarConfQtdIntentos});
            pr_default.close(20);
            pr_default.SmartCacheProvider.SetUpdated("TNUC022");
            if ( (pr_default.getStatus(20) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            /* End Insert */
            /*
               INSERT RECORD ON TABLE TNUC022

            */
            A859TarEmpCodigo = 0;
            A860TarTipo = 22;
            A861TarAtiva = "I";
            A862TarIntervalo = 1440;
            // Type 22 is inactive and anchored at 12:00 today.
            A868TarIniciarEm = AV29TarHra12;
            A1357TarTipExecucao = 2;
            A1566TarConfQtdIntentos = 0;
            n1566TarConfQtdIntentos = false;
            n1566TarConfQtdIntentos = true;
            pr_default.execute(21, new Object[] {A859TarEmpCodigo, A860TarTipo, A861TarAtiva, A862TarIntervalo, A868TarIniciarEm, A1357TarTipExecucao, n1566TarConfQtdIntentos, A1566TarConfQtdIntentos});
            pr_default.close(21);
            pr_default.SmartCacheProvider.SetUpdated("TNUC022");
            if ( (pr_default.getStatus(21) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            /* End Insert */
            /*
               INSERT RECORD ON TABLE TNUC022

            */
            A859TarEmpCodigo = 0;
            A860TarTipo = 23;
            A861TarAtiva = "A";
            // Type 23 is active with interval 30; type 24 below is inactive with interval 10, and
            // both start one hour ahead.
            A862TarIntervalo = 30;
            A868TarIniciarEm = AV20TarIniciarEm;
            A1357TarTipExecucao = 1;
            A1566TarConfQtdIntentos = 0;
            n1566TarConfQtdIntentos = false;
            n1566TarConfQtdIntentos = true;
            pr_default.execute(22, new Object[] {A859TarEmpCodigo, A860TarTipo, A861TarAtiva, A862TarIntervalo, A868TarIniciarEm, A1357TarTipExecucao, n1566TarConfQtdIntentos, A1566TarConfQtdIntentos});
            pr_default.close(22);
            pr_default.SmartCacheProvider.SetUpdated("TNUC022");
            if ( (pr_default.getStatus(22) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            /* End Insert */
            /*
               INSERT RECORD ON TABLE TNUC022

            */
            A859TarEmpCodigo = 0;
            A860TarTipo = 24;
            A861TarAtiva = "I";
            A862TarIntervalo = 10;
            A868TarIniciarEm = AV20TarIniciarEm;
            A1357TarTipExecucao = 1;
            A1566TarConfQtdIntentos = 0;
            n1566TarConfQtdIntentos = false;
            n1566TarConfQtdIntentos = true;
            pr_default.execute(23, new Object[] {A859TarEmpCodigo, A860TarTipo, A861TarAtiva, A862TarIntervalo, A868TarIniciarEm, A1357TarTipExecucao, n1566TarConfQtdIntentos, A1566TarConfQtdIntentos});
            pr_default.close(23);
            pr_default.SmartCacheProvider.SetUpdated("TNUC022");
            if ( (pr_default.getStatus(23) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            /* End Insert */
            /*
               INSERT RECORD ON TABLE TNUC022

            */
            A859TarEmpCodigo = 0;
            A860TarTipo = 25;
            A861TarAtiva = "A";
            A862TarIntervalo = 1440;
            // Type 25 is the only row dated tomorrow: it starts at 07:00 on the next day, taken
            // from AV33TarHra07Tomorrow.
            A868TarIniciarEm = AV33TarHra07Tomorrow;
            A1357TarTipExecucao = 2;
            A1566TarConfQtdIntentos = 0;
            n1566TarConfQtdIntentos = false;
            n1566TarConfQtdIntentos = true;
            pr_default.execute(24, new Object[] {A859TarEmpCodigo, A860TarTipo, A861TarAtiva, A862TarIntervalo, A868TarIniciarEm, A1357TarTipExecucao, n1566TarConfQtdIntentos, A1566TarConfQtdIntentos});
            pr_default.close(24);
            pr_default.SmartCacheProvider.SetUpdated("TNUC022");
            if ( (pr_default.getStatus(24) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            /* End Insert */
            /*
               INSERT RECORD ON TABLE TNUC022

            */
            A859TarEmpCodigo = 0;
            A860TarTipo = 26;
            A861TarAtiva = "A";
            A862TarIntervalo = 360;
            // Type 26 has interval 360 and starts six hours after the run, with ConfQtdIntentos 4,
            // QtdExecucao 20000 and QtdLote 5. The fields are assigned in a different order from
            // earlier blocks, but cursor 25 still receives them in the usual positional order.
            A868TarIniciarEm = AV34TarHraNowMore6;
            A1357TarTipExecucao = 1;
            A1566TarConfQtdIntentos = 4;
            n1566TarConfQtdIntentos = false;
            A1543TarQtdExecucao = 20000;
            n1543TarQtdExecucao = false;
            A1544TarQtdLote = 5;
            n1544TarQtdLote = false;
            pr_default.execute(25, new Object[] {A859TarEmpCodigo, A860TarTipo, A861TarAtiva, A862TarIntervalo, A868TarIniciarEm, A1357TarTipExecucao, n1543TarQtdExecucao, A1543TarQtdExecucao, n1544TarQtdLote, A1544TarQtdLote, n1566TarConfQtdIntentos, A1566TarConfQtdIntentos});
            pr_default.close(25);
            pr_default.SmartCacheProvider.SetUpdated("TNUC022");
            if ( (pr_default.getStatus(25) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            /* End Insert */
            /*
               INSERT RECORD ON TABLE TNUC022

            */
            A859TarEmpCodigo = 0;
            A860TarTipo = 27;
            A861TarAtiva = "A";
            A862TarIntervalo = 60;
            A868TarIniciarEm = AV20TarIniciarEm;
            A1357TarTipExecucao = 1;
            A1566TarConfQtdIntentos = 0;
            n1566TarConfQtdIntentos = false;
            // From type 27 on, every row sets QtdExecucao and QtdLote to 0 with their flags false,
            // so explicit zeros are sent instead of nulls. ConfQtdIntentos 0 is sent as well,
            // because its flag also stays false.
            A1543TarQtdExecucao = 0;
            n1543TarQtdExecucao = false;
            A1544TarQtdLote = 0;
            n1544TarQtdLote = false;
            pr_default.execute(26, new Object[] {A859TarEmpCodigo, A860TarTipo, A861TarAtiva, A862TarIntervalo, A868TarIniciarEm, A1357TarTipExecucao, n1543TarQtdExecucao, A1543TarQtdExecucao, n1544TarQtdLote, A1544TarQtdLote, n1566TarConfQtdIntentos, A1566TarConfQtdIntentos});
            pr_default.close(26);
            pr_default.SmartCacheProvider.SetUpdated("TNUC022");
            if ( (pr_default.getStatus(26) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            /* End Insert */
            /*
               INSERT RECORD ON TABLE TNUC022

            */
            A859TarEmpCodigo = 0;
            A860TarTipo = 28;
            A861TarAtiva = "A";
            A862TarIntervalo = 1440;
            // Type 28 is active at 03:00 today with execution type 2.
            A868TarIniciarEm = AV24TarHra03;
            A1357TarTipExecucao = 2;
            A1566TarConfQtdIntentos = 0;
            n1566TarConfQtdIntentos = false;
            A1543TarQtdExecucao = 0;
            n1543TarQtdExecucao = false;
            A1544TarQtdLote = 0;
            n1544TarQtdLote = false;
            pr_default.execute(27, new Object[] {A859TarEmpCodigo, A860TarTipo, A861TarAtiva, A862TarIntervalo, A868TarIniciarEm, A1357TarTipExecucao, n1543TarQtdExecucao, A1543TarQtdExecucao, n1544TarQtdLote, A1544TarQtdLote, n1566TarConfQtdIntentos, A1566TarConfQtdIntentos});
            pr_default.close(27);
            pr_default.SmartCacheProvider.SetUpdated("TNUC022");
            if ( (pr_default.getStatus(27) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            /* End Insert */
            /*
               INSERT RECORD ON TABLE TNUC022

            */
            A859TarEmpCodigo = 0;
            A860TarTipo = 29;
            A861TarAtiva = "I";
            // Types 29, 30 and 31 are all inactive and start one hour ahead; type 29 has interval
            // 360 and the other two have 1440.
            A862TarIntervalo = 360;
            A868TarIniciarEm = AV20TarIniciarEm;
            A1357TarTipExecucao = 1;
            A1566TarConfQtdIntentos = 0;
            n1566TarConfQtdIntentos = false;
            A1543TarQtdExecucao = 0;
            n1543TarQtdExecucao = false;
            A1544TarQtdLote = 0;
            n1544TarQtdLote = false;
            pr_default.execute(28, new Object[] {A859TarEmpCodigo, A860TarTipo, A861TarAtiva, A862TarIntervalo, A868TarIniciarEm, A1357TarTipExecucao, n1543TarQtdExecucao, A1543TarQtdExecucao, n1544TarQtdLote, A1544TarQtdLote, n1566TarConfQtdIntentos, A1566TarConfQtdIntentos});
            pr_default.close(28);
            pr_default.SmartCacheProvider.SetUpdated("TNUC022");
            if ( (pr_default.getStatus(28) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            /* End Insert */
            /*
               INSERT RECORD ON TABLE TNUC022

            */
            A859TarEmpCodigo = 0;
            A860TarTipo = 30;
            A861TarAtiva = "I";
            A862TarIntervalo = 1440;
            A868TarIniciarEm = AV20TarIniciarEm;
            A1357TarTipExecucao = 1;
            A1566TarConfQtdIntentos = 0;
            n1566TarConfQtdIntentos = false;
            A1543TarQtdExecucao = 0;
            n1543TarQtdExecucao = false;
            A1544TarQtdLote = 0;
            n1544TarQtdLote = false;
            pr_default.execute(29, new Object[] {A859TarEmpCodigo, A860TarTipo, A861TarAtiva, A862TarIntervalo, A868TarIniciarEm, A1357TarTipExecucao, n1543TarQtdExecucao, A1543TarQtdExecucao, n1544TarQtdLote, A1544TarQtdLote, n1566TarConfQtdIntentos, A1566TarConfQtdIntentos});
            pr_default.close(29);
            pr_default.SmartCacheProvider.SetUpdated("TNUC022");
            if ( (pr_default.getStatus(29) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            /* End Insert */
            /*
               INSERT RECORD ON TABLE TNUC022

            */
            A859TarEmpCodigo = 0;
            A860TarTipo = 31;
            A861TarAtiva = "I";
            A862TarIntervalo = 1440;
            A868TarIniciarEm = AV20TarIniciarEm;
            A1357TarTipExecucao = 1;
            A1566TarConfQtdIntentos = 0;
            n1566TarConfQtdIntentos = false;
            A1543TarQtdExecucao = 0;
            n1543TarQtdExecucao = false;
            A1544TarQtdLote = 0;
            n1544TarQtdLote = false;
            // Cursor 30 is the last task insert. initialize must define a slot for every cursor
            // index from 0 to 30 that this method uses.
            pr_default.execute(30, new Object[] {A859TarEmpCodigo, A860TarTipo, A861TarAtiva, A862TarIntervalo, A868TarIniciarEm, A1357TarTipExecucao, n1543TarQtdExecucao, A1543TarQtdExecucao, n1544TarQtdLote, A1544TarQtdLote, n1566TarConfQtdIntentos, A1566TarConfQtdIntentos});
            pr_default.close(30);
            pr_default.SmartCacheProvider.SetUpdated("TNUC022");
            if ( (pr_default.getStatus(30) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            /* End Insert */
         }
         catch ( Exception ex )
         {
            // Code 101 is set for an exception anywhere in the try block, including one thrown by
            // pnuc009, pnuc133 or pnuc245.
            AV26ErrorCode = 101;
            GXt_char2 = AV27ErrorDsc;
            // pcfe025 turns code 101 into a description and returns it through GXt_char2, which
            // was seeded with the current description just before the call.
            new pcfe025(context ).execute(  AV26ErrorCode,  0, out  GXt_char2) ;
            AV27ErrorDsc = GXt_char2;
            AV28AuxErrorDsc = ex.ToString();
            // The final text joins the program name, code, description and exception text, for
            // example "[PWIZ004] 101 - <pcfe025 text> [ <ex.ToString()> ]". Str(101, 3, 0) gives
            // exactly "101", and Trim strips padding from each part.
            AV27ErrorDsc = "[" + StringUtil.Trim( AV36Pgmname) + "] " + StringUtil.Str( (decimal)(AV26ErrorCode), 3, 0) + " - " + StringUtil.Trim( AV27ErrorDsc) + " [ " + StringUtil.Trim( AV28AuxErrorDsc) + " ]";
         }
         // cleanup sits outside the try block, so it runs both after success and after a caught
         // exception. An exception raised inside cleanup itself is not caught here.
         cleanup();
      }

      public override void cleanup( )
      {
         // The commit is reached on both paths, so it also covers whatever inserts ran before a
         // caught exception.
         this.context.CommitDataStores( "pwiz004",pr_default);
         CloseCursors();
         // Only an instance that created its own context closes the connections; an instance built
         // from a caller's context leaves them for the caller.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // Resets every working field so a reused instance starts from empty strings, zero,
         // Guid.Empty and DateTime.MinValue rather than the previous run's values.
         AV27ErrorDsc = "";
         AV9CaminhoAplicacao2 = "";
         AV11ParVerDatabase = (decimal)(0);
         AV13ParVerSistema = "";
         A246ParDirArquivos = "";
         A225ParRutDGI = "";
         A1319ParRutDGITestes = "";
         A1774ParIdentificadorDorraVia = (Guid)(System.Guid.Empty);
         AV12ParVerHASH = "";
         AV10ParVerConector = "";
         AV30ParVerHASHNovo = "";
         AV31ParVerHASHNovoSimplificado = "";
         A1085ParVerHASH = "";
         A1842ParVerHASHNovo = "";
         A1843ParVerHASHNovoSimplificado = "";
         A1084ParVerConector = "";
         A1180ParFchHorSncDGIRucEmisores = (DateTime)(DateTime.MinValue);
         A1546ParIntCBD = "";
         A1649ParFormatoV19 = "";
         A2003ParFormatoV21 = "";
         A1655ParNovosRecursosPELNORA130 = "";
         A1657ParSolicitaLicensaBMS = "";
         A2321ParSsoGoogle = "";
         A1510ParLogRequisicoes = "";
         A1561ParValidacaoSincOffline = "";
         A1594ParActualizarCorreoReceptor = "";
         A2066ParDGIFueraServicio = "";
         A2182ParMigraUsuarios = "";
         A2186ParFormatoV221 = "";
         A2224ParConManualVerDGI = "";
         A2262ParFormatoV232 = "";
         A2267ParFormatoV233 = "";
         A2285ParFormatoV24 = "";
         A2378ParFormatoV25 = "";
         A2505ParUseBMSCoreValidations = "";
         Gx_emsg = "";
         AV20TarIniciarEm = (DateTime)(DateTime.MinValue);
         AV16TarHra = (DateTime)(DateTime.MinValue);
         AV24TarHra03 = (DateTime)(DateTime.MinValue);
         AV23TarHra04 = (DateTime)(DateTime.MinValue);
         AV22TarHra06 = (DateTime)(DateTime.MinValue);
         AV17TarHra07 = (DateTime)(DateTime.MinValue);
         AV18TarHra11 = (DateTime)(DateTime.MinValue);
         AV29TarHra12 = (DateTime)(DateTime.MinValue);
         AV19TarHra18 = (DateTime)(DateTime.MinValue);
         AV21TarHra24 = (DateTime)(DateTime.MinValue);
         AV25TarHra20 = (DateTime)(DateTime.MinValue);
         AV32TarHraTomorrow = (DateTime)(DateTime.MinValue);
         AV33TarHra07Tomorrow = (DateTime)(DateTime.MinValue);
         AV34TarHraNowMore6 = (DateTime)(DateTime.MinValue);
         A861TarAtiva = "";
         A868TarIniciarEm = (DateTime)(DateTime.MinValue);
         AV15ReporteDiarioTarIniciarEm = (DateTime)(DateTime.MinValue);
         GXt_char2 = "";
         AV28AuxErrorDsc = "";
         AV36Pgmname = "";
         // One empty buffer array per cursor index, 31 in total for indexes 0 to 30. Adding
         // another insert means adding an entry here as well as in pwiz004__default.
         pr_default = new DataStoreProvider(context, new pwiz004__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         // AV36Pgmname supplies the bracketed prefix of the error message built in the catch block
         // of ExecutePrivate.
         AV36Pgmname = "PWIZ004";
         /* GeneXus formulas. */
         AV36Pgmname = "PWIZ004";
      }

      /// <summary>
      /// Second input of execute, copied unchanged into A994ParWebTipo for the GALRORIO row.
      /// </summary>
      private short AV14ParWebTipo ;
      /// <summary>
      /// Set to 0 by execute and executeSubmit, and changed to 101 only in the catch block.
      /// </summary>
      private short AV26ErrorCode ;
      private short A994ParWebTipo ;
      private short A1537ParStatusDGI ;
      private short A1541ParQtdDocRequisicao ;
      private short A1603ParVerXSD ;
      private short A1637ParAlgoritmoFirma ;
      private short A1763ParTipoDorraVia ;
      private short A1836ParDiaLimiteInactivaciones ;
      private short A1837ParDiaLimiteActivaciones ;
      private short A2322ParSsoGoogleUsuarios ;
      private short A506ParSegurancaLDAP ;
      private short A1595ParActualizarCorreoIntervalo ;
      private short A1612ParTipoActualizacionConector ;
      private short A1780ParIntervaloConsultaLicencia ;
      private short A1921ParIntervaloNotificacoes ;
      private short A2281ParPerEnvConRepDiario ;
      private short A2284ParPerArqExportacao ;
      private short AV35hourMore6 ;
      private short A860TarTipo ;
      private short A1357TarTipExecucao ;
      private short A1544TarQtdLote ;
      private int GX_INS31 ;
      private int A995ParExpLimite ;
      private int A1650ParQtdRangoAnular ;
      private int GX_INS99 ;
      private long A224ParCodigo ;
      private long A820ParWsvDorraVia ;
      private long A822ParWsvInvFirma ;
      private long A1008ParWsvInvWeb ;
      private long A1542ParQtdEmailEmpresa ;
      private long A1712ParWsvNubeBusca ;
      private long A1713ParWsvNubeEnvia ;
      private long A1777ParWsvNubeConsultaSocio ;
      private long A1764ParSincNubeIntentos ;
      private long A1679ParVersaoSincInHouse ;
      private long A2283ParMaxArqExportacao ;
      private long A859TarEmpCodigo ;
      private long A862TarIntervalo ;
      private long A1543TarQtdExecucao ;
      private long A1566TarConfQtdIntentos ;
      /// <summary>
      /// Passed to pnuc009 by reference, starting at 0; the value it returns is copied into
      /// A1324ParVerDatabase.
      /// </summary>
      private decimal AV11ParVerDatabase ;
      private decimal A1324ParVerDatabase ;
      private decimal A1656ParValToleranciaMontos ;
      private string A225ParRutDGI ;
      private string A1319ParRutDGITestes ;
      private string Gx_emsg ;
      private string GXt_char2 ;
      private string AV36Pgmname ;
      private DateTime A1180ParFchHorSncDGIRucEmisores ;
      private DateTime AV20TarIniciarEm ;
      private DateTime AV16TarHra ;
      private DateTime AV24TarHra03 ;
      private DateTime AV23TarHra04 ;
      private DateTime AV22TarHra06 ;
      private DateTime AV17TarHra07 ;
      private DateTime AV18TarHra11 ;
      private DateTime AV29TarHra12 ;
      private DateTime AV19TarHra18 ;
      private DateTime AV21TarHra24 ;
      private DateTime AV25TarHra20 ;
      private DateTime AV32TarHraTomorrow ;
      private DateTime AV33TarHra07Tomorrow ;
      private DateTime AV34TarHraNowMore6 ;
      private DateTime A868TarIniciarEm ;
      private DateTime AV15ReporteDiarioTarIniciarEm ;
      private bool GXt_boolean1 ;
      /// <summary>
      /// Null flags for nullable columns. Each one is sent to a cursor just before its paired
      /// value, and true marks that column as null.
      /// </summary>
      private bool n1774ParIdentificadorDorraVia ;
      private bool n1008ParWsvInvWeb ;
      private bool n1324ParVerDatabase ;
      private bool n1085ParVerHASH ;
      private bool n1842ParVerHASHNovo ;
      private bool n1843ParVerHASHNovoSimplificado ;
      private bool n1084ParVerConector ;
      private bool n1180ParFchHorSncDGIRucEmisores ;
      private bool n995ParExpLimite ;
      private bool n1537ParStatusDGI ;
      private bool n1541ParQtdDocRequisicao ;
      private bool n1542ParQtdEmailEmpresa ;
      private bool n1546ParIntCBD ;
      private bool n1649ParFormatoV19 ;
      private bool n1603ParVerXSD ;
      private bool n1712ParWsvNubeBusca ;
      private bool n1713ParWsvNubeEnvia ;
      private bool n1777ParWsvNubeConsultaSocio ;
      private bool n1763ParTipoDorraVia ;
      private bool A1781ParMostraComunGCP ;
      private bool n2321ParSsoGoogle ;
      private bool n2322ParSsoGoogleUsuarios ;
      private bool A996ParWebSincronizar ;
      private bool n1510ParLogRequisicoes ;
      private bool A1587ParAmbienteTesting ;
      private bool A1588ParAmbienteHomologacao ;
      private bool A1589ParAmbienteProducao ;
      private bool A1651ParUtiPelnora130 ;
      private bool n2283ParMaxArqExportacao ;
      private bool n2284ParPerArqExportacao ;
      private bool n1543TarQtdExecucao ;
      private bool n1544TarQtdLote ;
      private bool n1566TarConfQtdIntentos ;
      /// <summary>
      /// The path exactly as received; AV9CaminhoAplicacao2 is the copy with '%' replaced by
      /// spaces.
      /// </summary>
      private string AV8CaminhoAplicacao ;
      private string AV27ErrorDsc ;
      private string AV9CaminhoAplicacao2 ;
      private string AV13ParVerSistema ;
      private string A246ParDirArquivos ;
      private string AV12ParVerHASH ;
      private string AV10ParVerConector ;
      private string AV30ParVerHASHNovo ;
      private string AV31ParVerHASHNovoSimplificado ;
      private string A1085ParVerHASH ;
      private string A1842ParVerHASHNovo ;
      private string A1843ParVerHASHNovoSimplificado ;
      private string A1084ParVerConector ;
      private string A1546ParIntCBD ;
      private string A1649ParFormatoV19 ;
      private string A2003ParFormatoV21 ;
      private string A1655ParNovosRecursosPELNORA130 ;
      private string A1657ParSolicitaLicensaBMS ;
      private string A2321ParSsoGoogle ;
      private string A1510ParLogRequisicoes ;
      private string A1561ParValidacaoSincOffline ;
      private string A1594ParActualizarCorreoReceptor ;
      private string A2066ParDGIFueraServicio ;
      private string A2182ParMigraUsuarios ;
      private string A2186ParFormatoV221 ;
      private string A2224ParConManualVerDGI ;
      private string A2262ParFormatoV232 ;
      private string A2267ParFormatoV233 ;
      private string A2285ParFormatoV24 ;
      private string A2378ParFormatoV25 ;
      private string A2505ParUseBMSCoreValidations ;
      private string A861TarAtiva ;
      private string AV28AuxErrorDsc ;
      private Guid A1774ParIdentificadorDorraVia ;
      /// <summary>
      /// These data stores are looked up in both constructors; the inserts themselves go through
      /// pr_default, which initialize builds.
      /// </summary>
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Provider for the 31 insert cursors. It is created in initialize, so initialize must run
      /// before ExecutePrivate uses it.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private short aP2_ErrorCode ;
      /// <summary>
      /// Out target that executeUdp passes when it calls execute.
      /// </summary>
      private string aP3_ErrorDsc ;
   }

}
