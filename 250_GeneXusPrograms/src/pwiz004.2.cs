/*
 * Seeds the database with one parameter row and a fixed set of scheduled-task rows, then commits
 * them. A caller enters through execute, executeUdp or executeSubmit. Each of these stores the
 * path and web-type inputs, calls initialize to reset state and build pr_default, and then runs
 * executePrivate. executePrivate fills the A-prefixed fields column by column and passes them to
 * numbered insert cursors. The SQL text and parameter layouts for those cursors live in
 * pwiz004__default, and every position in a pr_default.execute array must line up with its
 * cursor's ParDef list. Any exception stops the remaining inserts and becomes error code 101 with
 * a composed description, after which cleanup commits whatever was inserted.
 */
using System;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using System.Threading;
using GeneXus.Programs;
namespace GeneXus.Programs {
   /// <summary>
   /// Wizard step that inserts the default parameter record into GALRORIO and then the scheduled
   /// tasks into TNUC022, reporting failure through an error code and a description.
   /// </summary>
   public class pwiz004 : GXProcedure
   {
      /// <summary>
      /// Standalone entry. It builds its own GxContext, loads the data stores and marks the
      /// instance as main, so cleanup will also close the connections this context opened. The
      /// default theme is set only on this path, not when a context is passed in.
      /// </summary>
      public pwiz004( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested entry. It reuses the caller's context, so the inserts run on the caller's data
      /// stores. IsMain stays false, which keeps cleanup from closing connections that belong to
      /// the caller's context.
      /// </summary>
      public pwiz004( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Has no body; all closing work for a run happens in cleanup, which executePrivate calls at
      /// its end.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. The two inputs are stored before initialize runs, and initialize
      /// does not reset AV8CaminhoAplicacao, AV14ParWebTipo, AV26ErrorCode or AV27ErrorDsc, so the
      /// values set here survive the reset. The outputs start as 0 and an empty string and change
      /// only when executePrivate catches an exception. A run without an exception therefore
      /// returns 0 and an empty description.
      /// </summary>
      public void execute( string aP0_CaminhoAplicacao ,
                           short aP1_ParWebTipo ,
                           out short aP2_ErrorCode ,
                           out string aP3_ErrorDsc )
      {
         this.AV8CaminhoAplicacao = aP0_CaminhoAplicacao;
         this.AV14ParWebTipo = aP1_ParWebTipo;
         this.AV26ErrorCode = 0;
         this.AV27ErrorDsc = "" ;
         // initialize must come before executePrivate because it creates pr_default, which every
         // insert in executePrivate goes through, and it clears the working fields left over from
         // any earlier run on this instance.
         initialize();
         executePrivate();
         // These are read only after executePrivate returns, which is after cleanup has already
         // committed the inserts.
         aP2_ErrorCode=this.AV26ErrorCode;
         aP3_ErrorDsc=this.AV27ErrorDsc;
      }

      /// <summary>
      /// Function-style wrapper around execute. The description comes back as the return value and
      /// only the code goes through an out parameter. The aP3_ErrorDsc field exists only to satisfy
      /// execute's signature; the method returns AV27ErrorDsc directly.
      /// </summary>
      public string executeUdp( string aP0_CaminhoAplicacao ,
                                short aP1_ParWebTipo ,
                                out short aP2_ErrorCode )
      {
         execute(aP0_CaminhoAplicacao, aP1_ParWebTipo, out aP2_ErrorCode, out aP3_ErrorDsc);
         return AV27ErrorDsc ;
      }

      /// <summary>
      /// Background entry. It builds a separate instance with its own new context, copies this
      /// context's submit settings into it, resets it and queues its executePrivate on the thread
      /// pool. It then returns without waiting. Because the new instance is built by the
      /// parameterless constructor, it is main, and its cleanup closes that context's connections.
      /// </summary>
      public void executeSubmit( string aP0_CaminhoAplicacao ,
                                 short aP1_ParWebTipo ,
                                 out short aP2_ErrorCode ,
                                 out string aP3_ErrorDsc )
      {
         pwiz004 objpwiz004;
         objpwiz004 = new pwiz004();
         objpwiz004.AV8CaminhoAplicacao = aP0_CaminhoAplicacao;
         objpwiz004.AV14ParWebTipo = aP1_ParWebTipo;
         objpwiz004.AV26ErrorCode = 0;
         objpwiz004.AV27ErrorDsc = "" ;
         // Runs before initialize, so the new instance's pr_default is built on a context that
         // already carries the caller's submit configuration.
         objpwiz004.context.SetSubmitInitialConfig(context);
         objpwiz004.initialize();
         // The new instance travels as the state object, and executePrivateCatch casts it back to
         // pwiz004. The callback is passed through PropagateCulture before it is queued.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwiz004);
         aP2_ErrorCode=this.AV26ErrorCode;
         aP3_ErrorDsc=this.AV27ErrorDsc;
      }

      /// <summary>
      /// Thread-pool callback. executePrivate already turns exceptions from its try body into error
      /// code 101, so an exception reaching here comes from code outside that try, such as cleanup.
      /// It is written to the event log under a fixed label and then rethrown on the pool thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwiz004)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw ;
         }
      }

      /// <summary>
      /// Does the whole seeding inside one try block: first the parameter row, then the reference
      /// times, then thirty task rows on cursors 1 to 30 in order. Each insert follows the same
      /// steps: assign the fields and their n null flags, execute the cursor with the values in
      /// ParDef order, close it, notify the smart cache, and map status 1 to Gx_err 1 with the
      /// GXM_noupdate message. No status check stops the sequence; only an exception does. cleanup
      /// runs after the try on both paths.
      /// </summary>
      void executePrivate( )
      {
         // Before the path is stored as ParDirArquivos, each % in it is replaced by a space. For
         // example, C:%Apps%Folder becomes C: Apps Folder. AV8CaminhoAplicacao itself keeps the
         // original text.
         try
         {
         /* GeneXus formulas. */
         AV9CaminhoAplicacao2 = StringUtil.StringReplace( AV8CaminhoAplicacao, "%", " ");
         // AV11ParVerDatabase and GXt_boolean1 go to pnuc009 by reference, so they are set just
         // before the call. Whatever AV11ParVerDatabase holds afterwards (0 if the call leaves it
         // alone) becomes ParVerDatabase in the parameter row.
         AV11ParVerDatabase = 0;
         GXt_boolean1 = false;
         new pnuc009(context ).execute( ref  GXt_boolean1,  out  AV13ParVerSistema, ref  AV11ParVerDatabase) ;
         // The parameter row is inserted with ParCodigo 1. Every value below is a fixed literal
         // except the path, the web type, the identifier, the database version and the connector
         // values, which come from the inputs, from Guid.NewGuid or from the pnuc009 and pnuc133
         // calls.
         A224ParCodigo = 1;
         A246ParDirArquivos = AV9CaminhoAplicacao2;
         A225ParRutDGI = "214844360018";
         A1319ParRutDGITestes = "219999830019";
         A994ParWebTipo = AV14ParWebTipo;
         // A new GUID is generated on every run, so each run writes a different identifier. Its
         // flag is cleared so the value is stored rather than sent as null.
         A1774ParIdentificadorDorraVia = (Guid)(Guid.NewGuid( ));
         n1774ParIdentificadorDorraVia = false;
         A820ParWsvDorraVia = 12;
         A822ParWsvInvFirma = 9;
         A1008ParWsvInvWeb = 13;
         n1008ParWsvInvWeb = false;
         A1324ParVerDatabase = AV11ParVerDatabase;
         n1324ParVerDatabase = false;
         // pnuc133 is called once per zip name, and each hash lands in its own variable: the plain
         // package goes to ParVerHASH, the _completo package to ParVerHASHNovo and the
         // _simplificado package to ParVerHASHNovoSimplificado. Every call writes
         // AV10ParVerConector, so ParVerConector gets the value left by the third call.
         new pnuc133(context ).execute(  "DorraViaConectorUY.zip", out  AV12ParVerHASH, out  AV10ParVerConector) ;
         new pnuc133(context ).execute(  "DorraViaConectorUY_completo.zip", out  AV30ParVerHASHNovo, out  AV10ParVerConector) ;
         new pnuc133(context ).execute(  "DorraViaConectorUY_simplificado.zip", out  AV31ParVerHASHNovoSimplificado, out  AV10ParVerConector) ;
         A1085ParVerHASH = AV12ParVerHASH;
         n1085ParVerHASH = false;
         A1842ParVerHASHNovo = AV30ParVerHASHNovo;
         n1842ParVerHASHNovo = false;
         A1843ParVerHASHNovoSimplificado = AV31ParVerHASHNovoSimplificado;
         n1843ParVerHASHNovoSimplificado = false;
         A1084ParVerConector = AV10ParVerConector;
         n1084ParVerConector = false;
         // The date is set to DateTime.MinValue and its flag is first cleared and then set to
         // true. The final true is what is sent ahead of the value, so this column goes to the
         // insert flagged as null.
         A1180ParFchHorSncDGIRucEmisores = DateTime.MinValue;
         n1180ParFchHorSncDGIRucEmisores = false;
         n1180ParFchHorSncDGIRucEmisores = true;
         // Each n-prefixed flag belongs to a column declared Nullable in prmGALRORIO and is sent
         // immediately before its value; false means the assigned value is stored. Columns without
         // a flag, such as ParFormatoV21, ParAlgoritmoFirma or ParQtdRangoAnular, are non-nullable
         // in the parameter list and are always sent as assigned.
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
         A2003ParFormatoV21 = "S";
         A1603ParVerXSD = 21;
         n1603ParVerXSD = false;
         A1637ParAlgoritmoFirma = 1;
         A1650ParQtdRangoAnular = 5000;
         A1655ParNovosRecursosPELNORA130 = "S";
         // ParValToleranciaMontos is declared Decimal with length 6 and one decimal place, so 0.5
         // fits exactly; a value with more decimal places would not match that declaration.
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
         // ParSincNubeIntentos has no flag and a non-nullable ParDef, so this 0 is written as a
         // real value rather than as null.
         A1764ParSincNubeIntentos = 0;
         A1781ParMostraComunGCP = false;
         A1836ParDiaLimiteInactivaciones = 5;
         A1837ParDiaLimiteActivaciones = 20;
         A506ParSegurancaLDAP = 0;
         A996ParWebSincronizar = true;
         A1510ParLogRequisicoes = "I";
         n1510ParLogRequisicoes = false;
         A1561ParValidacaoSincOffline = "N";
         // The three environment booleans all start true and are sent without flags, since their
         // ParDefs are non-nullable Boolean columns.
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
         /* Using cursor GALRORIO */
         pr_default.execute(0, new Object[] {A224ParCodigo, A225ParRutDGI, A246ParDirArquivos, A506ParSegurancaLDAP, A822ParWsvInvFirma, A820ParWsvDorraVia, A994ParWebTipo, n995ParExpLimite, A995ParExpLimite, A996ParWebSincronizar, n1008ParWsvInvWeb, A1008ParWsvInvWeb, n1084ParVerConector, A1084ParVerConector, n1085ParVerHASH, A1085ParVerHASH, n1180ParFchHorSncDGIRucEmisores, A1180ParFchHorSncDGIRucEmisores, A1319ParRutDGITestes, n1324ParVerDatabase, A1324ParVerDatabase, n1510ParLogRequisicoes, A1510ParLogRequisicoes, n1537ParStatusDGI, A1537ParStatusDGI, n1541ParQtdDocRequisicao, A1541ParQtdDocRequisicao, n1542ParQtdEmailEmpresa, A1542ParQtdEmailEmpresa, n1546ParIntCBD, A1546ParIntCBD, A1561ParValidacaoSincOffline, A1587ParAmbienteTesting, A1588ParAmbienteHomologacao, A1589ParAmbienteProducao, A1594ParActualizarCorreoReceptor, A1595ParActualizarCorreoIntervalo, n1603ParVerXSD, A1603ParVerXSD, A1612ParTipoActualizacionConector, A1637ParAlgoritmoFirma, n1649ParFormatoV19, A1649ParFormatoV19, A1650ParQtdRangoAnular, A1651ParUtiPelnora130, A1655ParNovosRecursosPELNORA130, A1656ParValToleranciaMontos, A1657ParSolicitaLicensaBMS, A1679ParVersaoSincInHouse, n1712ParWsvNubeBusca, A1712ParWsvNubeBusca, n1713ParWsvNubeEnvia, A1713ParWsvNubeEnvia, n1763ParTipoDorraVia, A1763ParTipoDorraVia, A1764ParSincNubeIntentos, n1774ParIdentificadorDorraVia, A1774ParIdentificadorDorraVia, n1777ParWsvNubeConsultaSocio, A1777ParWsvNubeConsultaSocio, A1780ParIntervaloConsultaLicencia, A1781ParMostraComunGCP, A1836ParDiaLimiteInactivaciones, A1837ParDiaLimiteActivaciones, n1842ParVerHASHNovo, A1842ParVerHASHNovo, n1843ParVerHASHNovoSimplificado, A1843ParVerHASHNovoSimplificado, A1921ParIntervaloNotificacoes, A2003ParFormatoV21, A2066ParDGIFueraServicio, A2182ParMigraUsuarios, A2186ParFormatoV221, A2224ParConManualVerDGI});
         // The array sent to cursor 0 lists the 54 columns in the exact order of prmGALRORIO, with
         // each nullable column's flag placed just before its value. Adding a column therefore
         // means changing the INSERT text, the ParDef list and this array together. The cursor is
         // closed at once because an insert returns no rows.
         pr_default.close(0);
         // Tells the default data store's smart cache provider that GALRORIO was updated. Each
         // later insert does the same for the task table.
         dsDefault.SmartCacheProvider.SetUpdated("GALRORIO") ;
         // Status 1 from the insert sets context.Gx_err to 1 and loads the GXM_noupdate message;
         // any other status resets both. These values are not copied to the output parameters, and
         // each following insert's check overwrites them, so after the run they describe only the
         // last task insert.
         if ( (pr_default.getStatus(0) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         /* End Insert */
         new pnuc245(context ).execute(  7,  "",  1) ;
         // AV20TarIniciarEm is the start time for most task rows: the current time plus 3600
         // seconds. A run at 10:40:05 gives 11:40:05, and a run at 23:15 gives 00:15 of the next
         // day.
         AV20TarIniciarEm = DateTimeUtil.Now( context);
         AV20TarIniciarEm = DateTimeUtil.TAdd( AV20TarIniciarEm, 3600);
         // The fixed-hour times below all take year, month and day from this single reading of the
         // clock and set the given hour with minutes and seconds at zero. For a run at 10:40,
         // AV24TarHra03 is 03:00 and AV19TarHra18 is 18:00 of the same day, so hours already past
         // lie before the run time.
         AV16TarHra = DateTimeUtil.Now( context);
         AV24TarHra03 = context.localUtil.YMDHMSToT( (short)(DateTimeUtil.Year( AV16TarHra)), (short)(DateTimeUtil.Month( AV16TarHra)), (short)(DateTimeUtil.Day( AV16TarHra)), 3, 0, 0);
         AV23TarHra04 = context.localUtil.YMDHMSToT( (short)(DateTimeUtil.Year( AV16TarHra)), (short)(DateTimeUtil.Month( AV16TarHra)), (short)(DateTimeUtil.Day( AV16TarHra)), 4, 0, 0);
         // Only the 06:00 value is passed through DateTimeUtil.ResetDate after being built; the
         // other fixed hours are used exactly as built.
         AV22TarHra06 = DateTimeUtil.ResetDate(context.localUtil.YMDHMSToT( (short)(DateTimeUtil.Year( AV16TarHra)), (short)(DateTimeUtil.Month( AV16TarHra)), (short)(DateTimeUtil.Day( AV16TarHra)), 6, 0, 0));
         AV17TarHra07 = context.localUtil.YMDHMSToT( (short)(DateTimeUtil.Year( AV16TarHra)), (short)(DateTimeUtil.Month( AV16TarHra)), (short)(DateTimeUtil.Day( AV16TarHra)), 7, 0, 0);
         AV18TarHra11 = context.localUtil.YMDHMSToT( (short)(DateTimeUtil.Year( AV16TarHra)), (short)(DateTimeUtil.Month( AV16TarHra)), (short)(DateTimeUtil.Day( AV16TarHra)), 11, 0, 0);
         AV29TarHra12 = context.localUtil.YMDHMSToT( (short)(DateTimeUtil.Year( AV16TarHra)), (short)(DateTimeUtil.Month( AV16TarHra)), (short)(DateTimeUtil.Day( AV16TarHra)), 12, 0, 0);
         AV19TarHra18 = context.localUtil.YMDHMSToT( (short)(DateTimeUtil.Year( AV16TarHra)), (short)(DateTimeUtil.Month( AV16TarHra)), (short)(DateTimeUtil.Day( AV16TarHra)), 18, 0, 0);
         // Despite the 24 in its name, this value uses hour 0: midnight at the start of the
         // current day, which is always earlier than the run time.
         AV21TarHra24 = context.localUtil.YMDHMSToT( (short)(DateTimeUtil.Year( AV16TarHra)), (short)(DateTimeUtil.Month( AV16TarHra)), (short)(DateTimeUtil.Day( AV16TarHra)), 0, 0, 0);
         AV25TarHra20 = context.localUtil.YMDHMSToT( (short)(DateTimeUtil.Year( AV16TarHra)), (short)(DateTimeUtil.Month( AV16TarHra)), (short)(DateTimeUtil.Day( AV16TarHra)), 20, 0, 0);
         // The current time plus 60*(60*24) = 86400 seconds, one day ahead. Only its year, month
         // and day are used, to build 07:00 of the next day in AV33TarHra07Tomorrow.
         AV32TarHraTomorrow = DateTimeUtil.Now( context);
         AV32TarHraTomorrow = DateTimeUtil.TAdd( AV32TarHraTomorrow, 60*(60*24));
         AV33TarHra07Tomorrow = context.localUtil.YMDHMSToT( (short)(DateTimeUtil.Year( AV32TarHraTomorrow)), (short)(DateTimeUtil.Month( AV32TarHraTomorrow)), (short)(DateTimeUtil.Day( AV32TarHraTomorrow)), 7, 0, 0);
         AV34TarHraNowMore6 = DateTimeUtil.Now( context);
         // The time is moved six hours ahead, into the next day from 18:00 on. For example,
         // 10:40:05 gives 16:40:05.
         AV35hourMore6 = (short)(DateTimeUtil.Hour( AV34TarHraNowMore6)+6);
         AV34TarHraNowMore6 = DateTimeUtil.TAdd( AV34TarHraNowMore6, 21600);
         // Task row for type 1. TarEmpCodigo is 0 on every task row in this run. TarAtiva,
         // TarIntervalo, TarIniciarEm and TarTipExecucao are reassigned before each insert, but
         // TarQtdExecucao and TarQtdLote are assigned only for rows whose cursor actually sends
         // them.
         A859TarEmpCodigo = 0;
         A860TarTipo = 1;
         A861TarAtiva = "A";
         A862TarIntervalo = 15;
         A868TarIniciarEm = AV20TarIniciarEm;
         A1357TarTipExecucao = 1;
         A1543TarQtdExecucao = 5000;
         n1543TarQtdExecucao = false;
         A1544TarQtdLote = 200;
         n1544TarQtdLote = false;
         // The 0 is assigned, then the flag ends true, so TarConfQtdIntentos is sent as null for
         // this row. Rows that leave the flag false, such as type 2 with 4, store the number. This
         // false-then-true pattern repeats in most rows below.
         A1566TarConfQtdIntentos = 0;
         n1566TarConfQtdIntentos = false;
         n1566TarConfQtdIntentos = true;
         /* Using cursor TNUC022 */
         pr_default.execute(1, new Object[] {A859TarEmpCodigo, A860TarTipo, A861TarAtiva, A862TarIntervalo, A868TarIniciarEm, A1357TarTipExecucao, n1543TarQtdExecucao, A1543TarQtdExecucao, n1544TarQtdLote, A1544TarQtdLote, n1566TarConfQtdIntentos, A1566TarConfQtdIntentos});
         // Cursor 1 takes nine columns in prmTNUC022 order. The six plain columns come first, then
         // a flag and a value each for TarQtdExecucao, TarQtdLote and TarConfQtdIntentos, making
         // twelve array entries.
         pr_default.close(1);
         // Every task cursor, whatever its name, inserts into the TNUC022 table. That is why each
         // task insert marks TNUC022 as updated.
         dsDefault.SmartCacheProvider.SetUpdated("TNUC022") ;
         if ( (pr_default.getStatus(1) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         /* End Insert */
         A859TarEmpCodigo = 0;
         // Type 2 uses the same nine-column layout as type 1 but with interval 20, batch 10 and a
         // stored retry count of 4, because its flag stays false.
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
         /* Using cursor TNUC023 */
         pr_default.execute(2, new Object[] {A859TarEmpCodigo, A860TarTipo, A861TarAtiva, A862TarIntervalo, A868TarIniciarEm, A1357TarTipExecucao, n1543TarQtdExecucao, A1543TarQtdExecucao, n1544TarQtdLote, A1544TarQtdLote, n1566TarConfQtdIntentos, A1566TarConfQtdIntentos});
         pr_default.close(2);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC022") ;
         if ( (pr_default.getStatus(2) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         /* End Insert */
         A859TarEmpCodigo = 0;
         // Type 3 is inserted inactive, with TarAtiva "I". Its cursor uses the seven-column layout
         // without TarQtdExecucao and TarQtdLote, so the 5000 and 10 still held in those fields
         // from type 2 are not sent, and those columns are absent from the INSERT.
         A860TarTipo = 3;
         A861TarAtiva = "I";
         A862TarIntervalo = 10;
         A868TarIniciarEm = AV20TarIniciarEm;
         A1357TarTipExecucao = 1;
         A1566TarConfQtdIntentos = 0;
         n1566TarConfQtdIntentos = false;
         n1566TarConfQtdIntentos = true;
         /* Using cursor TNUC024 */
         pr_default.execute(3, new Object[] {A859TarEmpCodigo, A860TarTipo, A861TarAtiva, A862TarIntervalo, A868TarIniciarEm, A1357TarTipExecucao, n1566TarConfQtdIntentos, A1566TarConfQtdIntentos});
         pr_default.close(3);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC022") ;
         if ( (pr_default.getStatus(3) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         /* End Insert */
         A859TarEmpCodigo = 0;
         // The type numbers go from 3 straight to 5; no row with type 4 is inserted. This row
         // sends execution count 10000 and batch 2000 with interval 10.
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
         /* Using cursor TNUC025 */
         pr_default.execute(4, new Object[] {A859TarEmpCodigo, A860TarTipo, A861TarAtiva, A862TarIntervalo, A868TarIniciarEm, A1357TarTipExecucao, n1543TarQtdExecucao, A1543TarQtdExecucao, n1544TarQtdLote, A1544TarQtdLote, n1566TarConfQtdIntentos, A1566TarConfQtdIntentos});
         pr_default.close(4);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC022") ;
         if ( (pr_default.getStatus(4) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         /* End Insert */
         AV15ReporteDiarioTarIniciarEm = context.localUtil.YMDHMSToT( (short)(DateTimeUtil.Year( AV20TarIniciarEm)), (short)(DateTimeUtil.Month( AV20TarIniciarEm)), (short)(DateTimeUtil.Day( AV20TarIniciarEm)+1), 10, 0, 0);
         A859TarEmpCodigo = 0;
         // First fixed-hour row: TarTipExecucao 2 with interval 1440, starting at 11:00 today.
         // Every row with TarTipExecucao 2 pairs it with 1440 and one of the fixed-hour times.
         // Rows with 1 start at AV20TarIniciarEm, except types 12 and 26.
         A860TarTipo = 6;
         A861TarAtiva = "A";
         A862TarIntervalo = 1440;
         A868TarIniciarEm = AV18TarHra11;
         A1357TarTipExecucao = 2;
         A1566TarConfQtdIntentos = 4;
         n1566TarConfQtdIntentos = false;
         /* Using cursor TNUC026 */
         pr_default.execute(5, new Object[] {A859TarEmpCodigo, A860TarTipo, A861TarAtiva, A862TarIntervalo, A868TarIniciarEm, A1357TarTipExecucao, n1566TarConfQtdIntentos, A1566TarConfQtdIntentos});
         pr_default.close(5);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC022") ;
         if ( (pr_default.getStatus(5) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         /* End Insert */
         A859TarEmpCodigo = 0;
         // Type 7 is the only row with a retry count of 2, stored because the flag stays false. It
         // also sends execution count 5000 and batch 50.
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
         /* Using cursor TNUC027 */
         pr_default.execute(6, new Object[] {A859TarEmpCodigo, A860TarTipo, A861TarAtiva, A862TarIntervalo, A868TarIniciarEm, A1357TarTipExecucao, n1543TarQtdExecucao, A1543TarQtdExecucao, n1544TarQtdLote, A1544TarQtdLote, n1566TarConfQtdIntentos, A1566TarConfQtdIntentos});
         pr_default.close(6);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC022") ;
         if ( (pr_default.getStatus(6) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         /* End Insert */
         A859TarEmpCodigo = 0;
         // Inactive row with interval 480 on the seven-column layout; its retry count is sent as
         // null.
         A860TarTipo = 8;
         A861TarAtiva = "I";
         A862TarIntervalo = 480;
         A868TarIniciarEm = AV20TarIniciarEm;
         A1357TarTipExecucao = 1;
         A1566TarConfQtdIntentos = 0;
         n1566TarConfQtdIntentos = false;
         n1566TarConfQtdIntentos = true;
         /* Using cursor TNUC028 */
         pr_default.execute(7, new Object[] {A859TarEmpCodigo, A860TarTipo, A861TarAtiva, A862TarIntervalo, A868TarIniciarEm, A1357TarTipExecucao, n1566TarConfQtdIntentos, A1566TarConfQtdIntentos});
         pr_default.close(7);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC022") ;
         if ( (pr_default.getStatus(7) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         /* End Insert */
         A859TarEmpCodigo = 0;
         // Daily row starting at 07:00 of the current day, so for a run after 07:00 its start time
         // is already in the past.
         A860TarTipo = 9;
         A861TarAtiva = "A";
         A862TarIntervalo = 1440;
         A868TarIniciarEm = AV17TarHra07;
         A1357TarTipExecucao = 2;
         A1566TarConfQtdIntentos = 0;
         n1566TarConfQtdIntentos = false;
         n1566TarConfQtdIntentos = true;
         /* Using cursor TNUC029 */
         pr_default.execute(8, new Object[] {A859TarEmpCodigo, A860TarTipo, A861TarAtiva, A862TarIntervalo, A868TarIniciarEm, A1357TarTipExecucao, n1566TarConfQtdIntentos, A1566TarConfQtdIntentos});
         pr_default.close(8);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC022") ;
         if ( (pr_default.getStatus(8) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         /* End Insert */
         A859TarEmpCodigo = 0;
         // Daily row starting at 18:00 of the current day.
         A860TarTipo = 10;
         A861TarAtiva = "A";
         A862TarIntervalo = 1440;
         A868TarIniciarEm = AV19TarHra18;
         A1357TarTipExecucao = 2;
         A1566TarConfQtdIntentos = 0;
         n1566TarConfQtdIntentos = false;
         n1566TarConfQtdIntentos = true;
         /* Using cursor TNUC030 */
         pr_default.execute(9, new Object[] {A859TarEmpCodigo, A860TarTipo, A861TarAtiva, A862TarIntervalo, A868TarIniciarEm, A1357TarTipExecucao, n1566TarConfQtdIntentos, A1566TarConfQtdIntentos});
         pr_default.close(9);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC022") ;
         if ( (pr_default.getStatus(9) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         /* End Insert */
         A859TarEmpCodigo = 0;
         // Same settings as type 5: active, interval 10, execution count 10000, batch 2000 and a
         // null retry count, on the nine-column layout.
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
         /* Using cursor TNUC031 */
         pr_default.execute(10, new Object[] {A859TarEmpCodigo, A860TarTipo, A861TarAtiva, A862TarIntervalo, A868TarIniciarEm, A1357TarTipExecucao, n1543TarQtdExecucao, A1543TarQtdExecucao, n1544TarQtdLote, A1544TarQtdLote, n1566TarConfQtdIntentos, A1566TarConfQtdIntentos});
         pr_default.close(10);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC022") ;
         if ( (pr_default.getStatus(10) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         /* End Insert */
         A859TarEmpCodigo = 0;
         // Starts at midnight at the beginning of today (AV21TarHra24) with interval 240, while
         // keeping TarTipExecucao 1 unlike the other fixed-hour rows.
         A860TarTipo = 12;
         A861TarAtiva = "A";
         A862TarIntervalo = 240;
         A868TarIniciarEm = AV21TarHra24;
         A1357TarTipExecucao = 1;
         A1566TarConfQtdIntentos = 0;
         n1566TarConfQtdIntentos = false;
         n1566TarConfQtdIntentos = true;
         /* Using cursor TNUC032 */
         pr_default.execute(11, new Object[] {A859TarEmpCodigo, A860TarTipo, A861TarAtiva, A862TarIntervalo, A868TarIniciarEm, A1357TarTipExecucao, n1566TarConfQtdIntentos, A1566TarConfQtdIntentos});
         pr_default.close(11);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC022") ;
         if ( (pr_default.getStatus(11) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         /* End Insert */
         A859TarEmpCodigo = 0;
         // Daily row at the 06:00 value, the one that went through ResetDate.
         A860TarTipo = 13;
         A861TarAtiva = "A";
         A862TarIntervalo = 1440;
         A868TarIniciarEm = AV22TarHra06;
         A1357TarTipExecucao = 2;
         A1566TarConfQtdIntentos = 0;
         n1566TarConfQtdIntentos = false;
         n1566TarConfQtdIntentos = true;
         /* Using cursor TNUC033 */
         pr_default.execute(12, new Object[] {A859TarEmpCodigo, A860TarTipo, A861TarAtiva, A862TarIntervalo, A868TarIniciarEm, A1357TarTipExecucao, n1566TarConfQtdIntentos, A1566TarConfQtdIntentos});
         pr_default.close(12);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC022") ;
         if ( (pr_default.getStatus(12) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         /* End Insert */
         A859TarEmpCodigo = 0;
         // Inactive row with interval 60, starting one hour after the run.
         A860TarTipo = 14;
         A861TarAtiva = "I";
         A862TarIntervalo = 60;
         A868TarIniciarEm = AV20TarIniciarEm;
         A1357TarTipExecucao = 1;
         A1566TarConfQtdIntentos = 0;
         n1566TarConfQtdIntentos = false;
         n1566TarConfQtdIntentos = true;
         /* Using cursor TNUC034 */
         pr_default.execute(13, new Object[] {A859TarEmpCodigo, A860TarTipo, A861TarAtiva, A862TarIntervalo, A868TarIniciarEm, A1357TarTipExecucao, n1566TarConfQtdIntentos, A1566TarConfQtdIntentos});
         pr_default.close(13);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC022") ;
         if ( (pr_default.getStatus(13) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         /* End Insert */
         A859TarEmpCodigo = 0;
         // Uses interval 1440, but with TarTipExecucao 1 and the one-hour-ahead start instead of a
         // fixed hour; it is inserted inactive.
         A860TarTipo = 15;
         A861TarAtiva = "I";
         A862TarIntervalo = 1440;
         A868TarIniciarEm = AV20TarIniciarEm;
         A1357TarTipExecucao = 1;
         A1566TarConfQtdIntentos = 0;
         n1566TarConfQtdIntentos = false;
         n1566TarConfQtdIntentos = true;
         /* Using cursor TNUC035 */
         pr_default.execute(14, new Object[] {A859TarEmpCodigo, A860TarTipo, A861TarAtiva, A862TarIntervalo, A868TarIniciarEm, A1357TarTipExecucao, n1566TarConfQtdIntentos, A1566TarConfQtdIntentos});
         pr_default.close(14);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC022") ;
         if ( (pr_default.getStatus(14) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         /* End Insert */
         A859TarEmpCodigo = 0;
         // Daily row starting at 04:00 of the current day.
         A860TarTipo = 16;
         A861TarAtiva = "A";
         A862TarIntervalo = 1440;
         A868TarIniciarEm = AV23TarHra04;
         A1357TarTipExecucao = 2;
         A1566TarConfQtdIntentos = 0;
         n1566TarConfQtdIntentos = false;
         n1566TarConfQtdIntentos = true;
         /* Using cursor TNUC036 */
         pr_default.execute(15, new Object[] {A859TarEmpCodigo, A860TarTipo, A861TarAtiva, A862TarIntervalo, A868TarIniciarEm, A1357TarTipExecucao, n1566TarConfQtdIntentos, A1566TarConfQtdIntentos});
         pr_default.close(15);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC022") ;
         if ( (pr_default.getStatus(15) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         /* End Insert */
         A859TarEmpCodigo = 0;
         // Active row with interval 10 and a null retry count on the seven-column layout.
         A860TarTipo = 17;
         A861TarAtiva = "A";
         A862TarIntervalo = 10;
         A868TarIniciarEm = AV20TarIniciarEm;
         A1357TarTipExecucao = 1;
         A1566TarConfQtdIntentos = 0;
         n1566TarConfQtdIntentos = false;
         n1566TarConfQtdIntentos = true;
         /* Using cursor TNUC037 */
         pr_default.execute(16, new Object[] {A859TarEmpCodigo, A860TarTipo, A861TarAtiva, A862TarIntervalo, A868TarIniciarEm, A1357TarTipExecucao, n1566TarConfQtdIntentos, A1566TarConfQtdIntentos});
         pr_default.close(16);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC022") ;
         if ( (pr_default.getStatus(16) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         /* End Insert */
         A859TarEmpCodigo = 0;
         // Inactive daily row at 03:00. Type 28 uses the same 03:00 start but is active and uses
         // the nine-column layout with explicit zeros.
         A860TarTipo = 18;
         A861TarAtiva = "I";
         A862TarIntervalo = 1440;
         A868TarIniciarEm = AV24TarHra03;
         A1357TarTipExecucao = 2;
         A1566TarConfQtdIntentos = 0;
         n1566TarConfQtdIntentos = false;
         n1566TarConfQtdIntentos = true;
         /* Using cursor TNUC038 */
         pr_default.execute(17, new Object[] {A859TarEmpCodigo, A860TarTipo, A861TarAtiva, A862TarIntervalo, A868TarIniciarEm, A1357TarTipExecucao, n1566TarConfQtdIntentos, A1566TarConfQtdIntentos});
         pr_default.close(17);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC022") ;
         if ( (pr_default.getStatus(17) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         /* End Insert */
         A859TarEmpCodigo = 0;
         // Daily row starting at 20:00 of the current day.
         A860TarTipo = 19;
         A861TarAtiva = "A";
         A862TarIntervalo = 1440;
         A868TarIniciarEm = AV25TarHra20;
         A1357TarTipExecucao = 2;
         A1566TarConfQtdIntentos = 0;
         n1566TarConfQtdIntentos = false;
         n1566TarConfQtdIntentos = true;
         /* Using cursor TNUC039 */
         pr_default.execute(18, new Object[] {A859TarEmpCodigo, A860TarTipo, A861TarAtiva, A862TarIntervalo, A868TarIniciarEm, A1357TarTipExecucao, n1566TarConfQtdIntentos, A1566TarConfQtdIntentos});
         pr_default.close(18);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC022") ;
         if ( (pr_default.getStatus(18) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         /* End Insert */
         A859TarEmpCodigo = 0;
         // Active row with interval 120, starting one hour after the run.
         A860TarTipo = 20;
         A861TarAtiva = "A";
         A862TarIntervalo = 120;
         A868TarIniciarEm = AV20TarIniciarEm;
         A1357TarTipExecucao = 1;
         A1566TarConfQtdIntentos = 0;
         n1566TarConfQtdIntentos = false;
         n1566TarConfQtdIntentos = true;
         /* Using cursor TNUC040 */
         pr_default.execute(19, new Object[] {A859TarEmpCodigo, A860TarTipo, A861TarAtiva, A862TarIntervalo, A868TarIniciarEm, A1357TarTipExecucao, n1566TarConfQtdIntentos, A1566TarConfQtdIntentos});
         pr_default.close(19);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC022") ;
         if ( (pr_default.getStatus(19) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         /* End Insert */
         A859TarEmpCodigo = 0;
         // Interval 240 with a stored retry count of 4, because the flag is left false rather than
         // reset to true.
         A860TarTipo = 21;
         A861TarAtiva = "A";
         A862TarIntervalo = 240;
         A868TarIniciarEm = AV20TarIniciarEm;
         A1357TarTipExecucao = 1;
         A1566TarConfQtdIntentos = 4;
         n1566TarConfQtdIntentos = false;
         /* Using cursor TNUC041 */
         pr_default.execute(20, new Object[] {A859TarEmpCodigo, A860TarTipo, A861TarAtiva, A862TarIntervalo, A868TarIniciarEm, A1357TarTipExecucao, n1566TarConfQtdIntentos, A1566TarConfQtdIntentos});
         pr_default.close(20);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC022") ;
         if ( (pr_default.getStatus(20) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         /* End Insert */
         A859TarEmpCodigo = 0;
         // Inactive daily row at 12:00 of the current day.
         A860TarTipo = 22;
         A861TarAtiva = "I";
         A862TarIntervalo = 1440;
         A868TarIniciarEm = AV29TarHra12;
         A1357TarTipExecucao = 2;
         A1566TarConfQtdIntentos = 0;
         n1566TarConfQtdIntentos = false;
         n1566TarConfQtdIntentos = true;
         /* Using cursor TNUC042 */
         pr_default.execute(21, new Object[] {A859TarEmpCodigo, A860TarTipo, A861TarAtiva, A862TarIntervalo, A868TarIniciarEm, A1357TarTipExecucao, n1566TarConfQtdIntentos, A1566TarConfQtdIntentos});
         pr_default.close(21);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC022") ;
         if ( (pr_default.getStatus(21) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         /* End Insert */
         A859TarEmpCodigo = 0;
         // Active row with interval 30 and a null retry count.
         A860TarTipo = 23;
         A861TarAtiva = "A";
         A862TarIntervalo = 30;
         A868TarIniciarEm = AV20TarIniciarEm;
         A1357TarTipExecucao = 1;
         A1566TarConfQtdIntentos = 0;
         n1566TarConfQtdIntentos = false;
         n1566TarConfQtdIntentos = true;
         /* Using cursor TNUC043 */
         pr_default.execute(22, new Object[] {A859TarEmpCodigo, A860TarTipo, A861TarAtiva, A862TarIntervalo, A868TarIniciarEm, A1357TarTipExecucao, n1566TarConfQtdIntentos, A1566TarConfQtdIntentos});
         pr_default.close(22);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC022") ;
         if ( (pr_default.getStatus(22) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         /* End Insert */
         A859TarEmpCodigo = 0;
         // Inactive row with interval 10 and a null retry count.
         A860TarTipo = 24;
         A861TarAtiva = "I";
         A862TarIntervalo = 10;
         A868TarIniciarEm = AV20TarIniciarEm;
         A1357TarTipExecucao = 1;
         A1566TarConfQtdIntentos = 0;
         n1566TarConfQtdIntentos = false;
         n1566TarConfQtdIntentos = true;
         /* Using cursor TNUC044 */
         pr_default.execute(23, new Object[] {A859TarEmpCodigo, A860TarTipo, A861TarAtiva, A862TarIntervalo, A868TarIniciarEm, A1357TarTipExecucao, n1566TarConfQtdIntentos, A1566TarConfQtdIntentos});
         pr_default.close(23);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC022") ;
         if ( (pr_default.getStatus(23) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         /* End Insert */
         A859TarEmpCodigo = 0;
         // The only row that starts on the next day, at 07:00 built from AV32TarHraTomorrow. A run
         // at 06:30 therefore schedules it for the following morning, not for 07:00 the same day.
         A860TarTipo = 25;
         A861TarAtiva = "A";
         A862TarIntervalo = 1440;
         A868TarIniciarEm = AV33TarHra07Tomorrow;
         A1357TarTipExecucao = 2;
         A1566TarConfQtdIntentos = 0;
         n1566TarConfQtdIntentos = false;
         n1566TarConfQtdIntentos = true;
         /* Using cursor TNUC045 */
         pr_default.execute(24, new Object[] {A859TarEmpCodigo, A860TarTipo, A861TarAtiva, A862TarIntervalo, A868TarIniciarEm, A1357TarTipExecucao, n1566TarConfQtdIntentos, A1566TarConfQtdIntentos});
         pr_default.close(24);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC022") ;
         if ( (pr_default.getStatus(24) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         /* End Insert */
         A859TarEmpCodigo = 0;
         // Starts six hours after the run via AV34TarHraNowMore6, with interval 360, a stored
         // retry count of 4, execution count 20000 and batch 5, on the nine-column layout.
         A860TarTipo = 26;
         A861TarAtiva = "A";
         A862TarIntervalo = 360;
         A868TarIniciarEm = AV34TarHraNowMore6;
         A1357TarTipExecucao = 1;
         A1566TarConfQtdIntentos = 4;
         n1566TarConfQtdIntentos = false;
         A1543TarQtdExecucao = 20000;
         n1543TarQtdExecucao = false;
         A1544TarQtdLote = 5;
         n1544TarQtdLote = false;
         /* Using cursor TNUC046 */
         pr_default.execute(25, new Object[] {A859TarEmpCodigo, A860TarTipo, A861TarAtiva, A862TarIntervalo, A868TarIniciarEm, A1357TarTipExecucao, n1543TarQtdExecucao, A1543TarQtdExecucao, n1544TarQtdLote, A1544TarQtdLote, n1566TarConfQtdIntentos, A1566TarConfQtdIntentos});
         pr_default.close(25);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC022") ;
         if ( (pr_default.getStatus(25) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         /* End Insert */
         A859TarEmpCodigo = 0;
         // Rows 27 to 31 send TarQtdExecucao, TarQtdLote and TarConfQtdIntentos as stored zeros.
         // Every one of their flags stays false, so 0 is written instead of null.
         A860TarTipo = 27;
         A861TarAtiva = "A";
         A862TarIntervalo = 60;
         A868TarIniciarEm = AV20TarIniciarEm;
         A1357TarTipExecucao = 1;
         A1566TarConfQtdIntentos = 0;
         n1566TarConfQtdIntentos = false;
         A1543TarQtdExecucao = 0;
         n1543TarQtdExecucao = false;
         A1544TarQtdLote = 0;
         n1544TarQtdLote = false;
         /* Using cursor TNUC047 */
         pr_default.execute(26, new Object[] {A859TarEmpCodigo, A860TarTipo, A861TarAtiva, A862TarIntervalo, A868TarIniciarEm, A1357TarTipExecucao, n1543TarQtdExecucao, A1543TarQtdExecucao, n1544TarQtdLote, A1544TarQtdLote, n1566TarConfQtdIntentos, A1566TarConfQtdIntentos});
         pr_default.close(26);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC022") ;
         if ( (pr_default.getStatus(26) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         /* End Insert */
         A859TarEmpCodigo = 0;
         // Active daily row at 03:00 with explicit zeros in the three nullable columns.
         A860TarTipo = 28;
         A861TarAtiva = "A";
         A862TarIntervalo = 1440;
         A868TarIniciarEm = AV24TarHra03;
         A1357TarTipExecucao = 2;
         A1566TarConfQtdIntentos = 0;
         n1566TarConfQtdIntentos = false;
         A1543TarQtdExecucao = 0;
         n1543TarQtdExecucao = false;
         A1544TarQtdLote = 0;
         n1544TarQtdLote = false;
         /* Using cursor TNUC048 */
         pr_default.execute(27, new Object[] {A859TarEmpCodigo, A860TarTipo, A861TarAtiva, A862TarIntervalo, A868TarIniciarEm, A1357TarTipExecucao, n1543TarQtdExecucao, A1543TarQtdExecucao, n1544TarQtdLote, A1544TarQtdLote, n1566TarConfQtdIntentos, A1566TarConfQtdIntentos});
         pr_default.close(27);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC022") ;
         if ( (pr_default.getStatus(27) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         /* End Insert */
         A859TarEmpCodigo = 0;
         // Inactive row with interval 360, starting one hour after the run, with stored zeros.
         A860TarTipo = 29;
         A861TarAtiva = "I";
         A862TarIntervalo = 360;
         A868TarIniciarEm = AV20TarIniciarEm;
         A1357TarTipExecucao = 1;
         A1566TarConfQtdIntentos = 0;
         n1566TarConfQtdIntentos = false;
         A1543TarQtdExecucao = 0;
         n1543TarQtdExecucao = false;
         A1544TarQtdLote = 0;
         n1544TarQtdLote = false;
         /* Using cursor TNUC049 */
         pr_default.execute(28, new Object[] {A859TarEmpCodigo, A860TarTipo, A861TarAtiva, A862TarIntervalo, A868TarIniciarEm, A1357TarTipExecucao, n1543TarQtdExecucao, A1543TarQtdExecucao, n1544TarQtdLote, A1544TarQtdLote, n1566TarConfQtdIntentos, A1566TarConfQtdIntentos});
         pr_default.close(28);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC022") ;
         if ( (pr_default.getStatus(28) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         /* End Insert */
         A859TarEmpCodigo = 0;
         // Inactive row with interval 1440 and TarTipExecucao 1, starting one hour after the run,
         // with stored zeros.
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
         /* Using cursor TNUC050 */
         pr_default.execute(29, new Object[] {A859TarEmpCodigo, A860TarTipo, A861TarAtiva, A862TarIntervalo, A868TarIniciarEm, A1357TarTipExecucao, n1543TarQtdExecucao, A1543TarQtdExecucao, n1544TarQtdLote, A1544TarQtdLote, n1566TarConfQtdIntentos, A1566TarConfQtdIntentos});
         pr_default.close(29);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC022") ;
         if ( (pr_default.getStatus(29) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         /* End Insert */
         A859TarEmpCodigo = 0;
         // Last task row, with the same settings as type 30 apart from its type number. Cursor 30
         // is the final index in the definitions.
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
         /* Using cursor TNUC051 */
         pr_default.execute(30, new Object[] {A859TarEmpCodigo, A860TarTipo, A861TarAtiva, A862TarIntervalo, A868TarIniciarEm, A1357TarTipExecucao, n1543TarQtdExecucao, A1543TarQtdExecucao, n1544TarQtdLote, A1544TarQtdLote, n1566TarConfQtdIntentos, A1566TarConfQtdIntentos});
         pr_default.close(30);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC022") ;
         if ( (pr_default.getStatus(30) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         /* End Insert */
         }
         catch ( System.Exception e )
         {
            // Any exception from the try body lands here, and the inserts after the failing
            // statement are skipped. Error code 101 is set, and pcfe025 supplies the base text for
            // that code. GXt_char2 is preloaded with the current description, but the call writes
            // it through an out parameter, so the call's result replaces it.
            AV26ErrorCode = 101;
            GXt_char2 = AV27ErrorDsc;
            new pcfe025(context ).execute(  AV26ErrorCode,  0, out GXt_char2) ;
            AV27ErrorDsc = GXt_char2;
            AV28AuxErrorDsc = e.ToString();
            // Builds the message as [program name] code - base text [ exception text ]. With
            // AV38Pgmname PWIZ004 it reads like [PWIZ004] 101 - base text [ System.Exception: ...
            // ]. StringUtil.Str formats the code in three characters, which 101 fills exactly.
            AV27ErrorDsc = "[" + StringUtil.Trim( AV38Pgmname) + "] " + StringUtil.Str( (decimal)(AV26ErrorCode), 3, 0) + " - " + StringUtil.Trim( AV27ErrorDsc) + " [ " + StringUtil.Trim( AV28AuxErrorDsc) + " ]";
         }
         // Runs both after success and after a caught exception, so rows inserted before an
         // exception are still committed by cleanup.
         cleanup();
      }

      /// <summary>
      /// Commits the work on the default store under the name pwiz004 and closes cursors. It closes
      /// connections only when this instance created its own context (IsMain), then calls ExitApp.
      /// executePrivate calls it once at the end of each run.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("pwiz004",pr_default);
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Empty. In executePrivate every cursor is closed right after its own insert.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets every working field to an empty string or DateTime.MinValue so a reused instance
      /// starts from a known state, then creates pr_default over pwiz004__default. It leaves the
      /// input fields and the two outputs untouched, because execute and executeSubmit set those
      /// before calling it.
      /// </summary>
      public override void initialize( )
      {
         AV9CaminhoAplicacao2 = "";
         AV11ParVerDatabase = 0;
         AV13ParVerSistema = "";
         A246ParDirArquivos = "";
         A225ParRutDGI = "";
         A1319ParRutDGITestes = "";
         // Guid.Empty until executePrivate generates a fresh identifier.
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
         A1510ParLogRequisicoes = "";
         A1561ParValidacaoSincOffline = "";
         A1594ParActualizarCorreoReceptor = "";
         A2066ParDGIFueraServicio = "";
         A2182ParMigraUsuarios = "";
         A2186ParFormatoV221 = "";
         A2224ParConManualVerDGI = "";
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
         AV38Pgmname = "";
         // One empty result buffer per cursor, 31 in all, matching the 31 cursor definitions. They
         // stay empty because every cursor is an insert and getResults reads nothing.
         pr_default = new DataStoreProvider(context, new pwiz004__default(),
            new Object[][] {
                new Object[] {
               },
               new Object[] {
               },
               new Object[] {
               },
               new Object[] {
               },
               new Object[] {
               },
               new Object[] {
               },
               new Object[] {
               },
               new Object[] {
               },
               new Object[] {
               },
               new Object[] {
               },
               new Object[] {
               },
               new Object[] {
               },
               new Object[] {
               },
               new Object[] {
               },
               new Object[] {
               },
               new Object[] {
               },
               new Object[] {
               },
               new Object[] {
               },
               new Object[] {
               },
               new Object[] {
               },
               new Object[] {
               },
               new Object[] {
               },
               new Object[] {
               },
               new Object[] {
               },
               new Object[] {
               },
               new Object[] {
               },
               new Object[] {
               },
               new Object[] {
               },
               new Object[] {
               },
               new Object[] {
               },
               new Object[] {
               }
            }
         );
         // Program name used as the bracketed prefix of the error description built in the catch
         // block.
         AV38Pgmname = "PWIZ004";
         /* GeneXus formulas. */
         AV38Pgmname = "PWIZ004";
         // Starts the run with no error recorded in the shared context.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Input web type. executePrivate copies it into A994ParWebTipo, the value sent as the
      /// ParWebTipo column.
      /// </summary>
      private short AV14ParWebTipo ;
      private short A994ParWebTipo ;
      private short A1537ParStatusDGI ;
      private short A1541ParQtdDocRequisicao ;
      private short A1603ParVerXSD ;
      private short A1637ParAlgoritmoFirma ;
      private short A1763ParTipoDorraVia ;
      private short A1836ParDiaLimiteInactivaciones ;
      private short A1837ParDiaLimiteActivaciones ;
      private short A506ParSegurancaLDAP ;
      private short A1595ParActualizarCorreoIntervalo ;
      private short A1612ParTipoActualizacionConector ;
      private short A1780ParIntervaloConsultaLicencia ;
      private short A1921ParIntervaloNotificacoes ;
      private short AV35hourMore6 ;
      private short A860TarTipo ;
      private short A1357TarTipExecucao ;
      private short A1544TarQtdLote ;
      /// <summary>
      /// Output error code: 0 unless executePrivate catches an exception, in which case it is 101.
      /// </summary>
      private short AV26ErrorCode ;
      private int GX_INS31 ;
      private int A995ParExpLimite ;
      private int A1650ParQtdRangoAnular ;
      private int GX_INS99 ;
      /// <summary>
      /// Key value for the parameter row, declared Int64 with length 4 in prmGALRORIO.
      /// </summary>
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
      private long A859TarEmpCodigo ;
      private long A862TarIntervalo ;
      private long A1543TarQtdExecucao ;
      private long A1566TarConfQtdIntentos ;
      /// <summary>
      /// Database version handed to pnuc009 by reference. It is decimal to match ParVerDatabase,
      /// which is declared Decimal with length 6 and two decimals.
      /// </summary>
      private decimal AV11ParVerDatabase ;
      private decimal A1324ParVerDatabase ;
      private decimal A1656ParValToleranciaMontos ;
      private string A225ParRutDGI ;
      private string A1319ParRutDGITestes ;
      private string Gx_emsg ;
      private string GXt_char2 ;
      private string AV38Pgmname ;
      /// <summary>
      /// Sent with its flag set to true, so its DateTime.MinValue is never the value stored.
      /// </summary>
      private DateTime A1180ParFchHorSncDGIRucEmisores ;
      /// <summary>
      /// One hour after the run; the start time shared by most task rows.
      /// </summary>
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
      /// <summary>
      /// Start time of the task row being inserted, reassigned before every task cursor.
      /// </summary>
      private DateTime A868TarIniciarEm ;
      private DateTime AV15ReporteDiarioTarIniciarEm ;
      private bool GXt_boolean1 ;
      /// <summary>
      /// Flags for the nullable parameter columns, each passed immediately before its value; true
      /// sends null and false sends the assigned value.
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
      private bool A996ParWebSincronizar ;
      private bool n1510ParLogRequisicoes ;
      private bool A1587ParAmbienteTesting ;
      private bool A1588ParAmbienteHomologacao ;
      private bool A1589ParAmbienteProducao ;
      private bool A1651ParUtiPelnora130 ;
      /// <summary>
      /// Flags for the three nullable task columns, reassigned before each task insert that sends
      /// them.
      /// </summary>
      private bool n1543TarQtdExecucao ;
      private bool n1544TarQtdLote ;
      private bool n1566TarConfQtdIntentos ;
      /// <summary>
      /// Path exactly as received; AV9CaminhoAplicacao2 holds the copy with % replaced by spaces.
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
      private string A1510ParLogRequisicoes ;
      private string A1561ParValidacaoSincOffline ;
      private string A1594ParActualizarCorreoReceptor ;
      private string A2066ParDGIFueraServicio ;
      private string A2182ParMigraUsuarios ;
      private string A2186ParFormatoV221 ;
      private string A2224ParConManualVerDGI ;
      private string A861TarAtiva ;
      private string AV28AuxErrorDsc ;
      private Guid A1774ParIdentificadorDorraVia ;
      /// <summary>
      /// The Default data store, used here for its smart cache notifications after each insert.
      /// </summary>
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Runs the numbered cursors defined in pwiz004__default; it is created in initialize, and
      /// cleanup commits through it.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private short aP2_ErrorCode ;
      /// <summary>
      /// Receives the description when executeUdp calls execute; executeUdp returns AV27ErrorDsc
      /// rather than reading this field.
      /// </summary>
      private string aP3_ErrorDsc ;
   }

   /// <summary>
   /// Supplies the SQL and parameter layouts for pwiz004's cursors. Cursor numbers are array
   /// positions: index 0 is the GALRORIO insert, and indexes 1 to 30 are task inserts that all
   /// write to the TNUC022 table, in the order executePrivate calls them.
   /// </summary>
   public class pwiz004__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// No cursor here uses a dynamic statement, so the text returned is always empty.
      /// </summary>
      public string getDynamicStatement( int cursor ,
                                         IGxContext context ,
                                         Object[] dynConstraints )
      {
         return "" ;
      }

      /// <summary>
      /// Builds one UpdateCursor per definition. The index passed to pr_default.execute picks the
      /// entry at that position, so reordering def would change what each executePrivate block
      /// inserts.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new UpdateCursor(def[7])
         ,new UpdateCursor(def[8])
         ,new UpdateCursor(def[9])
         ,new UpdateCursor(def[10])
         ,new UpdateCursor(def[11])
         ,new UpdateCursor(def[12])
         ,new UpdateCursor(def[13])
         ,new UpdateCursor(def[14])
         ,new UpdateCursor(def[15])
         ,new UpdateCursor(def[16])
         ,new UpdateCursor(def[17])
         ,new UpdateCursor(def[18])
         ,new UpdateCursor(def[19])
         ,new UpdateCursor(def[20])
         ,new UpdateCursor(def[21])
         ,new UpdateCursor(def[22])
         ,new UpdateCursor(def[23])
         ,new UpdateCursor(def[24])
         ,new UpdateCursor(def[25])
         ,new UpdateCursor(def[26])
         ,new UpdateCursor(def[27])
         ,new UpdateCursor(def[28])
         ,new UpdateCursor(def[29])
         ,new UpdateCursor(def[30])
       };
    }

    /// <summary>
    /// Static, so it is built once and then shared by every pwiz004__default instance in the
    /// process.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
      // The parameter lists and definitions are built only on the first call; later calls reuse
      // the stored array.
      if ( def == null )
       {
         Object[] prmGALRORIO;
         // Each ParDef gives a name, type, length and decimals, in the same order as the INSERT
         // column list and the value array of executePrivate's first insert. Each Nullable entry
         // consumes a flag and then a value from that array.
         prmGALRORIO = new Object[] {
         new ParDef("ParCodigo",GXType.Int64,4,0) ,
         new ParDef("ParRutDGI",GXType.NChar,20,0) ,
         new ParDef("ParDirArquivos",GXType.NVarChar,2097152,0) ,
         new ParDef("ParSegurancaLDAP",GXType.Int16,2,0) ,
         new ParDef("ParWsvInvFirma",GXType.Int64,10,0) ,
         new ParDef("ParWsvDorraVia",GXType.Int64,10,0) ,
         new ParDef("ParWebTipo",GXType.Int16,1,0) ,
         new ParDef("ParExpLimite",GXType.Int32,6,0){Nullable=true} ,
         new ParDef("ParWebSincronizar",GXType.Boolean,4,0) ,
         new ParDef("ParWsvInvWeb",GXType.Int64,10,0){Nullable=true} ,
         new ParDef("ParVerConector",GXType.NVarChar,18,0){Nullable=true} ,
         new ParDef("ParVerHASH",GXType.NVarChar,50,0){Nullable=true} ,
         new ParDef("ParFchHorSncDGIRucEmisores",GXType.DateTime,8,5){Nullable=true} ,
         new ParDef("ParRutDGITestes",GXType.NChar,20,0) ,
         new ParDef("ParVerDatabase",GXType.Decimal,6,2){Nullable=true} ,
         new ParDef("ParLogRequisicoes",GXType.NChar,1,0){Nullable=true} ,
         new ParDef("ParStatusDGI",GXType.Int16,1,0){Nullable=true} ,
         new ParDef("ParQtdDocRequisicao",GXType.Int16,4,0){Nullable=true} ,
         new ParDef("ParQtdEmailEmpresa",GXType.Int64,10,0){Nullable=true} ,
         new ParDef("ParIntCBD",GXType.NChar,1,0){Nullable=true} ,
         new ParDef("ParValidacaoSincOffline",GXType.NChar,1,0) ,
         new ParDef("ParAmbienteTesting",GXType.Boolean,4,0) ,
         new ParDef("ParAmbienteHomologacao",GXType.Boolean,4,0) ,
         new ParDef("ParAmbienteProducao",GXType.Boolean,4,0) ,
         new ParDef("ParActualizarCorreoReceptor",GXType.NVarChar,1,0) ,
         new ParDef("ParActualizarCorreoIntervalo",GXType.Int16,4,0) ,
         new ParDef("ParVerXSD",GXType.Int16,4,0){Nullable=true} ,
         new ParDef("ParTipoActualizacionConector",GXType.Int16,1,0) ,
         new ParDef("ParAlgoritmoFirma",GXType.Int16,1,0) ,
         new ParDef("ParFormatoV19",GXType.NChar,1,0){Nullable=true} ,
         new ParDef("ParQtdRangoAnular",GXType.Int32,6,0) ,
         new ParDef("ParUtiPelnora130",GXType.Boolean,4,0) ,
         new ParDef("ParNovosRecursosPELNORA130",GXType.NChar,1,0) ,
         new ParDef("ParValToleranciaMontos",GXType.Decimal,6,1) ,
         new ParDef("ParSolicitaLicensaBMS",GXType.NChar,1,0) ,
         new ParDef("ParVersaoSincInHouse",GXType.Int64,10,0) ,
         new ParDef("ParWsvNubeBusca",GXType.Int64,10,0){Nullable=true} ,
         new ParDef("ParWsvNubeEnvia",GXType.Int64,10,0){Nullable=true} ,
         new ParDef("ParTipoDorraVia",GXType.Int16,1,0){Nullable=true} ,
         new ParDef("ParSincNubeIntentos",GXType.Int64,10,0) ,
         new ParDef("ParIdentificadorDorraVia",GXType.UniqueIdentifier,40,0){Nullable=true} ,
         new ParDef("ParWsvNubeConsultaSocio",GXType.Int64,10,0){Nullable=true} ,
         new ParDef("ParIntervaloConsultaLicencia",GXType.Int16,4,0) ,
         new ParDef("ParMostraComunGCP",GXType.Boolean,4,0) ,
         new ParDef("ParDiaLimiteInactivaciones",GXType.Int16,4,0) ,
         new ParDef("ParDiaLimiteActivaciones",GXType.Int16,4,0) ,
         new ParDef("ParVerHASHNovo",GXType.NVarChar,50,0){Nullable=true} ,
         new ParDef("ParVerHASHNovoSimplificado",GXType.NVarChar,50,0){Nullable=true} ,
         new ParDef("ParIntervaloNotificacoes",GXType.Int16,8,0) ,
         new ParDef("ParFormatoV21",GXType.NChar,1,0) ,
         new ParDef("ParDGIFueraServicio",GXType.NChar,1,0) ,
         new ParDef("ParMigraUsuarios",GXType.NChar,1,0) ,
         new ParDef("ParFormatoV221",GXType.NChar,1,0) ,
         new ParDef("ParConManualVerDGI",GXType.NChar,1,0)
         };
         Object[] prmTNUC022;
         // Nine-column task layout, also used by cursors 023, 025, 027, 031 and 046 to 051. The
         // three trailing nullable entries each take a flag and a value, making twelve array
         // entries in all.
         prmTNUC022 = new Object[] {
         new ParDef("TarEmpCodigo",GXType.Int64,10,0) ,
         new ParDef("TarTipo",GXType.Int16,4,0) ,
         new ParDef("TarAtiva",GXType.NChar,1,0) ,
         new ParDef("TarIntervalo",GXType.Int64,10,0) ,
         new ParDef("TarIniciarEm",GXType.DateTime,4,0) ,
         new ParDef("TarTipExecucao",GXType.Int16,4,0) ,
         new ParDef("TarQtdExecucao",GXType.Int64,10,0){Nullable=true} ,
         new ParDef("TarQtdLote",GXType.Int16,4,0){Nullable=true} ,
         new ParDef("TarConfQtdIntentos",GXType.Int64,10,0){Nullable=true}
         };
         Object[] prmTNUC023;
         // Same nine-column layout as prmTNUC022, used by the type 2 insert.
         prmTNUC023 = new Object[] {
         new ParDef("TarEmpCodigo",GXType.Int64,10,0) ,
         new ParDef("TarTipo",GXType.Int16,4,0) ,
         new ParDef("TarAtiva",GXType.NChar,1,0) ,
         new ParDef("TarIntervalo",GXType.Int64,10,0) ,
         new ParDef("TarIniciarEm",GXType.DateTime,4,0) ,
         new ParDef("TarTipExecucao",GXType.Int16,4,0) ,
         new ParDef("TarQtdExecucao",GXType.Int64,10,0){Nullable=true} ,
         new ParDef("TarQtdLote",GXType.Int16,4,0){Nullable=true} ,
         new ParDef("TarConfQtdIntentos",GXType.Int64,10,0){Nullable=true}
         };
         Object[] prmTNUC024;
         // Seven-column layout without TarQtdExecucao and TarQtdLote. With one nullable entry, it
         // takes eight array entries.
         prmTNUC024 = new Object[] {
         new ParDef("TarEmpCodigo",GXType.Int64,10,0) ,
         new ParDef("TarTipo",GXType.Int16,4,0) ,
         new ParDef("TarAtiva",GXType.NChar,1,0) ,
         new ParDef("TarIntervalo",GXType.Int64,10,0) ,
         new ParDef("TarIniciarEm",GXType.DateTime,4,0) ,
         new ParDef("TarTipExecucao",GXType.Int16,4,0) ,
         new ParDef("TarConfQtdIntentos",GXType.Int64,10,0){Nullable=true}
         };
         Object[] prmTNUC025;
         prmTNUC025 = new Object[] {
         new ParDef("TarEmpCodigo",GXType.Int64,10,0) ,
         new ParDef("TarTipo",GXType.Int16,4,0) ,
         new ParDef("TarAtiva",GXType.NChar,1,0) ,
         new ParDef("TarIntervalo",GXType.Int64,10,0) ,
         new ParDef("TarIniciarEm",GXType.DateTime,4,0) ,
         new ParDef("TarTipExecucao",GXType.Int16,4,0) ,
         new ParDef("TarQtdExecucao",GXType.Int64,10,0){Nullable=true} ,
         new ParDef("TarQtdLote",GXType.Int16,4,0){Nullable=true} ,
         new ParDef("TarConfQtdIntentos",GXType.Int64,10,0){Nullable=true}
         };
         Object[] prmTNUC026;
         prmTNUC026 = new Object[] {
         new ParDef("TarEmpCodigo",GXType.Int64,10,0) ,
         new ParDef("TarTipo",GXType.Int16,4,0) ,
         new ParDef("TarAtiva",GXType.NChar,1,0) ,
         new ParDef("TarIntervalo",GXType.Int64,10,0) ,
         new ParDef("TarIniciarEm",GXType.DateTime,4,0) ,
         new ParDef("TarTipExecucao",GXType.Int16,4,0) ,
         new ParDef("TarConfQtdIntentos",GXType.Int64,10,0){Nullable=true}
         };
         Object[] prmTNUC027;
         prmTNUC027 = new Object[] {
         new ParDef("TarEmpCodigo",GXType.Int64,10,0) ,
         new ParDef("TarTipo",GXType.Int16,4,0) ,
         new ParDef("TarAtiva",GXType.NChar,1,0) ,
         new ParDef("TarIntervalo",GXType.Int64,10,0) ,
         new ParDef("TarIniciarEm",GXType.DateTime,4,0) ,
         new ParDef("TarTipExecucao",GXType.Int16,4,0) ,
         new ParDef("TarQtdExecucao",GXType.Int64,10,0){Nullable=true} ,
         new ParDef("TarQtdLote",GXType.Int16,4,0){Nullable=true} ,
         new ParDef("TarConfQtdIntentos",GXType.Int64,10,0){Nullable=true}
         };
         Object[] prmTNUC028;
         prmTNUC028 = new Object[] {
         new ParDef("TarEmpCodigo",GXType.Int64,10,0) ,
         new ParDef("TarTipo",GXType.Int16,4,0) ,
         new ParDef("TarAtiva",GXType.NChar,1,0) ,
         new ParDef("TarIntervalo",GXType.Int64,10,0) ,
         new ParDef("TarIniciarEm",GXType.DateTime,4,0) ,
         new ParDef("TarTipExecucao",GXType.Int16,4,0) ,
         new ParDef("TarConfQtdIntentos",GXType.Int64,10,0){Nullable=true}
         };
         Object[] prmTNUC029;
         prmTNUC029 = new Object[] {
         new ParDef("TarEmpCodigo",GXType.Int64,10,0) ,
         new ParDef("TarTipo",GXType.Int16,4,0) ,
         new ParDef("TarAtiva",GXType.NChar,1,0) ,
         new ParDef("TarIntervalo",GXType.Int64,10,0) ,
         new ParDef("TarIniciarEm",GXType.DateTime,4,0) ,
         new ParDef("TarTipExecucao",GXType.Int16,4,0) ,
         new ParDef("TarConfQtdIntentos",GXType.Int64,10,0){Nullable=true}
         };
         Object[] prmTNUC030;
         prmTNUC030 = new Object[] {
         new ParDef("TarEmpCodigo",GXType.Int64,10,0) ,
         new ParDef("TarTipo",GXType.Int16,4,0) ,
         new ParDef("TarAtiva",GXType.NChar,1,0) ,
         new ParDef("TarIntervalo",GXType.Int64,10,0) ,
         new ParDef("TarIniciarEm",GXType.DateTime,4,0) ,
         new ParDef("TarTipExecucao",GXType.Int16,4,0) ,
         new ParDef("TarConfQtdIntentos",GXType.Int64,10,0){Nullable=true}
         };
         Object[] prmTNUC031;
         prmTNUC031 = new Object[] {
         new ParDef("TarEmpCodigo",GXType.Int64,10,0) ,
         new ParDef("TarTipo",GXType.Int16,4,0) ,
         new ParDef("TarAtiva",GXType.NChar,1,0) ,
         new ParDef("TarIntervalo",GXType.Int64,10,0) ,
         new ParDef("TarIniciarEm",GXType.DateTime,4,0) ,
         new ParDef("TarTipExecucao",GXType.Int16,4,0) ,
         new ParDef("TarQtdExecucao",GXType.Int64,10,0){Nullable=true} ,
         new ParDef("TarQtdLote",GXType.Int16,4,0){Nullable=true} ,
         new ParDef("TarConfQtdIntentos",GXType.Int64,10,0){Nullable=true}
         };
         Object[] prmTNUC032;
         prmTNUC032 = new Object[] {
         new ParDef("TarEmpCodigo",GXType.Int64,10,0) ,
         new ParDef("TarTipo",GXType.Int16,4,0) ,
         new ParDef("TarAtiva",GXType.NChar,1,0) ,
         new ParDef("TarIntervalo",GXType.Int64,10,0) ,
         new ParDef("TarIniciarEm",GXType.DateTime,4,0) ,
         new ParDef("TarTipExecucao",GXType.Int16,4,0) ,
         new ParDef("TarConfQtdIntentos",GXType.Int64,10,0){Nullable=true}
         };
         Object[] prmTNUC033;
         prmTNUC033 = new Object[] {
         new ParDef("TarEmpCodigo",GXType.Int64,10,0) ,
         new ParDef("TarTipo",GXType.Int16,4,0) ,
         new ParDef("TarAtiva",GXType.NChar,1,0) ,
         new ParDef("TarIntervalo",GXType.Int64,10,0) ,
         new ParDef("TarIniciarEm",GXType.DateTime,4,0) ,
         new ParDef("TarTipExecucao",GXType.Int16,4,0) ,
         new ParDef("TarConfQtdIntentos",GXType.Int64,10,0){Nullable=true}
         };
         Object[] prmTNUC034;
         prmTNUC034 = new Object[] {
         new ParDef("TarEmpCodigo",GXType.Int64,10,0) ,
         new ParDef("TarTipo",GXType.Int16,4,0) ,
         new ParDef("TarAtiva",GXType.NChar,1,0) ,
         new ParDef("TarIntervalo",GXType.Int64,10,0) ,
         new ParDef("TarIniciarEm",GXType.DateTime,4,0) ,
         new ParDef("TarTipExecucao",GXType.Int16,4,0) ,
         new ParDef("TarConfQtdIntentos",GXType.Int64,10,0){Nullable=true}
         };
         Object[] prmTNUC035;
         prmTNUC035 = new Object[] {
         new ParDef("TarEmpCodigo",GXType.Int64,10,0) ,
         new ParDef("TarTipo",GXType.Int16,4,0) ,
         new ParDef("TarAtiva",GXType.NChar,1,0) ,
         new ParDef("TarIntervalo",GXType.Int64,10,0) ,
         new ParDef("TarIniciarEm",GXType.DateTime,4,0) ,
         new ParDef("TarTipExecucao",GXType.Int16,4,0) ,
         new ParDef("TarConfQtdIntentos",GXType.Int64,10,0){Nullable=true}
         };
         Object[] prmTNUC036;
         prmTNUC036 = new Object[] {
         new ParDef("TarEmpCodigo",GXType.Int64,10,0) ,
         new ParDef("TarTipo",GXType.Int16,4,0) ,
         new ParDef("TarAtiva",GXType.NChar,1,0) ,
         new ParDef("TarIntervalo",GXType.Int64,10,0) ,
         new ParDef("TarIniciarEm",GXType.DateTime,4,0) ,
         new ParDef("TarTipExecucao",GXType.Int16,4,0) ,
         new ParDef("TarConfQtdIntentos",GXType.Int64,10,0){Nullable=true}
         };
         Object[] prmTNUC037;
         prmTNUC037 = new Object[] {
         new ParDef("TarEmpCodigo",GXType.Int64,10,0) ,
         new ParDef("TarTipo",GXType.Int16,4,0) ,
         new ParDef("TarAtiva",GXType.NChar,1,0) ,
         new ParDef("TarIntervalo",GXType.Int64,10,0) ,
         new ParDef("TarIniciarEm",GXType.DateTime,4,0) ,
         new ParDef("TarTipExecucao",GXType.Int16,4,0) ,
         new ParDef("TarConfQtdIntentos",GXType.Int64,10,0){Nullable=true}
         };
         Object[] prmTNUC038;
         prmTNUC038 = new Object[] {
         new ParDef("TarEmpCodigo",GXType.Int64,10,0) ,
         new ParDef("TarTipo",GXType.Int16,4,0) ,
         new ParDef("TarAtiva",GXType.NChar,1,0) ,
         new ParDef("TarIntervalo",GXType.Int64,10,0) ,
         new ParDef("TarIniciarEm",GXType.DateTime,4,0) ,
         new ParDef("TarTipExecucao",GXType.Int16,4,0) ,
         new ParDef("TarConfQtdIntentos",GXType.Int64,10,0){Nullable=true}
         };
         Object[] prmTNUC039;
         prmTNUC039 = new Object[] {
         new ParDef("TarEmpCodigo",GXType.Int64,10,0) ,
         new ParDef("TarTipo",GXType.Int16,4,0) ,
         new ParDef("TarAtiva",GXType.NChar,1,0) ,
         new ParDef("TarIntervalo",GXType.Int64,10,0) ,
         new ParDef("TarIniciarEm",GXType.DateTime,4,0) ,
         new ParDef("TarTipExecucao",GXType.Int16,4,0) ,
         new ParDef("TarConfQtdIntentos",GXType.Int64,10,0){Nullable=true}
         };
         Object[] prmTNUC040;
         prmTNUC040 = new Object[] {
         new ParDef("TarEmpCodigo",GXType.Int64,10,0) ,
         new ParDef("TarTipo",GXType.Int16,4,0) ,
         new ParDef("TarAtiva",GXType.NChar,1,0) ,
         new ParDef("TarIntervalo",GXType.Int64,10,0) ,
         new ParDef("TarIniciarEm",GXType.DateTime,4,0) ,
         new ParDef("TarTipExecucao",GXType.Int16,4,0) ,
         new ParDef("TarConfQtdIntentos",GXType.Int64,10,0){Nullable=true}
         };
         Object[] prmTNUC041;
         prmTNUC041 = new Object[] {
         new ParDef("TarEmpCodigo",GXType.Int64,10,0) ,
         new ParDef("TarTipo",GXType.Int16,4,0) ,
         new ParDef("TarAtiva",GXType.NChar,1,0) ,
         new ParDef("TarIntervalo",GXType.Int64,10,0) ,
         new ParDef("TarIniciarEm",GXType.DateTime,4,0) ,
         new ParDef("TarTipExecucao",GXType.Int16,4,0) ,
         new ParDef("TarConfQtdIntentos",GXType.Int64,10,0){Nullable=true}
         };
         Object[] prmTNUC042;
         prmTNUC042 = new Object[] {
         new ParDef("TarEmpCodigo",GXType.Int64,10,0) ,
         new ParDef("TarTipo",GXType.Int16,4,0) ,
         new ParDef("TarAtiva",GXType.NChar,1,0) ,
         new ParDef("TarIntervalo",GXType.Int64,10,0) ,
         new ParDef("TarIniciarEm",GXType.DateTime,4,0) ,
         new ParDef("TarTipExecucao",GXType.Int16,4,0) ,
         new ParDef("TarConfQtdIntentos",GXType.Int64,10,0){Nullable=true}
         };
         Object[] prmTNUC043;
         prmTNUC043 = new Object[] {
         new ParDef("TarEmpCodigo",GXType.Int64,10,0) ,
         new ParDef("TarTipo",GXType.Int16,4,0) ,
         new ParDef("TarAtiva",GXType.NChar,1,0) ,
         new ParDef("TarIntervalo",GXType.Int64,10,0) ,
         new ParDef("TarIniciarEm",GXType.DateTime,4,0) ,
         new ParDef("TarTipExecucao",GXType.Int16,4,0) ,
         new ParDef("TarConfQtdIntentos",GXType.Int64,10,0){Nullable=true}
         };
         Object[] prmTNUC044;
         prmTNUC044 = new Object[] {
         new ParDef("TarEmpCodigo",GXType.Int64,10,0) ,
         new ParDef("TarTipo",GXType.Int16,4,0) ,
         new ParDef("TarAtiva",GXType.NChar,1,0) ,
         new ParDef("TarIntervalo",GXType.Int64,10,0) ,
         new ParDef("TarIniciarEm",GXType.DateTime,4,0) ,
         new ParDef("TarTipExecucao",GXType.Int16,4,0) ,
         new ParDef("TarConfQtdIntentos",GXType.Int64,10,0){Nullable=true}
         };
         Object[] prmTNUC045;
         prmTNUC045 = new Object[] {
         new ParDef("TarEmpCodigo",GXType.Int64,10,0) ,
         new ParDef("TarTipo",GXType.Int16,4,0) ,
         new ParDef("TarAtiva",GXType.NChar,1,0) ,
         new ParDef("TarIntervalo",GXType.Int64,10,0) ,
         new ParDef("TarIniciarEm",GXType.DateTime,4,0) ,
         new ParDef("TarTipExecucao",GXType.Int16,4,0) ,
         new ParDef("TarConfQtdIntentos",GXType.Int64,10,0){Nullable=true}
         };
         // Nine-column layout for type 26, the only row with execution count 20000 and batch 5.
         Object[] prmTNUC046;
         prmTNUC046 = new Object[] {
         new ParDef("TarEmpCodigo",GXType.Int64,10,0) ,
         new ParDef("TarTipo",GXType.Int16,4,0) ,
         new ParDef("TarAtiva",GXType.NChar,1,0) ,
         new ParDef("TarIntervalo",GXType.Int64,10,0) ,
         new ParDef("TarIniciarEm",GXType.DateTime,4,0) ,
         new ParDef("TarTipExecucao",GXType.Int16,4,0) ,
         new ParDef("TarQtdExecucao",GXType.Int64,10,0){Nullable=true} ,
         new ParDef("TarQtdLote",GXType.Int16,4,0){Nullable=true} ,
         new ParDef("TarConfQtdIntentos",GXType.Int64,10,0){Nullable=true}
         };
         // Nine-column layout for type 27. The remaining lists down to prmTNUC051 repeat it for
         // types 28 to 31.
         Object[] prmTNUC047;
         prmTNUC047 = new Object[] {
         new ParDef("TarEmpCodigo",GXType.Int64,10,0) ,
         new ParDef("TarTipo",GXType.Int16,4,0) ,
         new ParDef("TarAtiva",GXType.NChar,1,0) ,
         new ParDef("TarIntervalo",GXType.Int64,10,0) ,
         new ParDef("TarIniciarEm",GXType.DateTime,4,0) ,
         new ParDef("TarTipExecucao",GXType.Int16,4,0) ,
         new ParDef("TarQtdExecucao",GXType.Int64,10,0){Nullable=true} ,
         new ParDef("TarQtdLote",GXType.Int16,4,0){Nullable=true} ,
         new ParDef("TarConfQtdIntentos",GXType.Int64,10,0){Nullable=true}
         };
         Object[] prmTNUC048;
         prmTNUC048 = new Object[] {
         new ParDef("TarEmpCodigo",GXType.Int64,10,0) ,
         new ParDef("TarTipo",GXType.Int16,4,0) ,
         new ParDef("TarAtiva",GXType.NChar,1,0) ,
         new ParDef("TarIntervalo",GXType.Int64,10,0) ,
         new ParDef("TarIniciarEm",GXType.DateTime,4,0) ,
         new ParDef("TarTipExecucao",GXType.Int16,4,0) ,
         new ParDef("TarQtdExecucao",GXType.Int64,10,0){Nullable=true} ,
         new ParDef("TarQtdLote",GXType.Int16,4,0){Nullable=true} ,
         new ParDef("TarConfQtdIntentos",GXType.Int64,10,0){Nullable=true}
         };
         Object[] prmTNUC049;
         prmTNUC049 = new Object[] {
         new ParDef("TarEmpCodigo",GXType.Int64,10,0) ,
         new ParDef("TarTipo",GXType.Int16,4,0) ,
         new ParDef("TarAtiva",GXType.NChar,1,0) ,
         new ParDef("TarIntervalo",GXType.Int64,10,0) ,
         new ParDef("TarIniciarEm",GXType.DateTime,4,0) ,
         new ParDef("TarTipExecucao",GXType.Int16,4,0) ,
         new ParDef("TarQtdExecucao",GXType.Int64,10,0){Nullable=true} ,
         new ParDef("TarQtdLote",GXType.Int16,4,0){Nullable=true} ,
         new ParDef("TarConfQtdIntentos",GXType.Int64,10,0){Nullable=true}
         };
         Object[] prmTNUC050;
         prmTNUC050 = new Object[] {
         new ParDef("TarEmpCodigo",GXType.Int64,10,0) ,
         new ParDef("TarTipo",GXType.Int16,4,0) ,
         new ParDef("TarAtiva",GXType.NChar,1,0) ,
         new ParDef("TarIntervalo",GXType.Int64,10,0) ,
         new ParDef("TarIniciarEm",GXType.DateTime,4,0) ,
         new ParDef("TarTipExecucao",GXType.Int16,4,0) ,
         new ParDef("TarQtdExecucao",GXType.Int64,10,0){Nullable=true} ,
         new ParDef("TarQtdLote",GXType.Int16,4,0){Nullable=true} ,
         new ParDef("TarConfQtdIntentos",GXType.Int64,10,0){Nullable=true}
         };
         Object[] prmTNUC051;
         prmTNUC051 = new Object[] {
         new ParDef("TarEmpCodigo",GXType.Int64,10,0) ,
         new ParDef("TarTipo",GXType.Int16,4,0) ,
         new ParDef("TarAtiva",GXType.NChar,1,0) ,
         new ParDef("TarIntervalo",GXType.Int64,10,0) ,
         new ParDef("TarIniciarEm",GXType.DateTime,4,0) ,
         new ParDef("TarTipExecucao",GXType.Int16,4,0) ,
         new ParDef("TarQtdExecucao",GXType.Int64,10,0){Nullable=true} ,
         new ParDef("TarQtdLote",GXType.Int16,4,0){Nullable=true} ,
         new ParDef("TarConfQtdIntentos",GXType.Int64,10,0){Nullable=true}
         };
         // The index order here fixes the cursor numbers: GALRORIO is 0, TNUC022 is 1, and so on
         // to TNUC051 at 30. The TNUC names differ, but every task statement inserts into
         // [TNUC022]. The ? placeholders bind by position to the ParDef array passed last.
         def= new CursorDef[] {
             new CursorDef("GALRORIO", "INSERT INTO [GALRORIO] ([ParCodigo], [ParRutDGI], [ParDirArquivos], [ParSegurancaLDAP], [ParWsvInvFirma], [ParWsvDorraVia], [ParWebTipo], [ParExpLimite], [ParWebSincronizar], [ParWsvInvWeb], [ParVerConector], [ParVerHASH], [ParFchHorSncDGIRucEmisores], [ParRutDGITestes], [ParVerDatabase], [ParLogRequisicoes], [ParStatusDGI], [ParQtdDocRequisicao], [ParQtdEmailEmpresa], [ParIntCBD], [ParValidacaoSincOffline], [ParAmbienteTesting], [ParAmbienteHomologacao], [ParAmbienteProducao], [ParActualizarCorreoReceptor], [ParActualizarCorreoIntervalo], [ParVerXSD], [ParTipoActualizacionConector], [ParAlgoritmoFirma], [ParFormatoV19], [ParQtdRangoAnular], [ParUtiPelnora130], [ParNovosRecursosPELNORA130], [ParValToleranciaMontos], [ParSolicitaLicensaBMS], [ParVersaoSincInHouse], [ParWsvNubeBusca], [ParWsvNubeEnvia], [ParTipoDorraVia], [ParSincNubeIntentos], [ParIdentificadorDorraVia], [ParWsvNubeConsultaSocio], [ParIntervaloConsultaLicencia], [ParMostraComunGCP], [ParDiaLimiteInactivaciones], [ParDiaLimiteActivaciones], [ParVerHASHNovo], [ParVerHASHNovoSimplificado], [ParIntervaloNotificacoes], [ParFormatoV21], [ParDGIFueraServicio], [ParMigraUsuarios], [ParFormatoV221], [ParConManualVerDGI]) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmGALRORIO)
            ,new CursorDef("TNUC022", "INSERT INTO [TNUC022] ([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarQtdExecucao], [TarQtdLote], [TarConfQtdIntentos]) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmTNUC022)
            ,new CursorDef("TNUC023", "INSERT INTO [TNUC022] ([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarQtdExecucao], [TarQtdLote], [TarConfQtdIntentos]) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmTNUC023)
            ,new CursorDef("TNUC024", "INSERT INTO [TNUC022] ([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos]) VALUES (?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmTNUC024)
            ,new CursorDef("TNUC025", "INSERT INTO [TNUC022] ([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarQtdExecucao], [TarQtdLote], [TarConfQtdIntentos]) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmTNUC025)
            ,new CursorDef("TNUC026", "INSERT INTO [TNUC022] ([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos]) VALUES (?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmTNUC026)
            ,new CursorDef("TNUC027", "INSERT INTO [TNUC022] ([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarQtdExecucao], [TarQtdLote], [TarConfQtdIntentos]) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmTNUC027)
            ,new CursorDef("TNUC028", "INSERT INTO [TNUC022] ([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos]) VALUES (?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmTNUC028)
            ,new CursorDef("TNUC029", "INSERT INTO [TNUC022] ([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos]) VALUES (?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmTNUC029)
            ,new CursorDef("TNUC030", "INSERT INTO [TNUC022] ([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos]) VALUES (?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmTNUC030)
            ,new CursorDef("TNUC031", "INSERT INTO [TNUC022] ([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarQtdExecucao], [TarQtdLote], [TarConfQtdIntentos]) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmTNUC031)
            ,new CursorDef("TNUC032", "INSERT INTO [TNUC022] ([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos]) VALUES (?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmTNUC032)
            ,new CursorDef("TNUC033", "INSERT INTO [TNUC022] ([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos]) VALUES (?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmTNUC033)
            ,new CursorDef("TNUC034", "INSERT INTO [TNUC022] ([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos]) VALUES (?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmTNUC034)
            ,new CursorDef("TNUC035", "INSERT INTO [TNUC022] ([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos]) VALUES (?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmTNUC035)
            ,new CursorDef("TNUC036", "INSERT INTO [TNUC022] ([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos]) VALUES (?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmTNUC036)
            ,new CursorDef("TNUC037", "INSERT INTO [TNUC022] ([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos]) VALUES (?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmTNUC037)
            ,new CursorDef("TNUC038", "INSERT INTO [TNUC022] ([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos]) VALUES (?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmTNUC038)
            ,new CursorDef("TNUC039", "INSERT INTO [TNUC022] ([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos]) VALUES (?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmTNUC039)
            ,new CursorDef("TNUC040", "INSERT INTO [TNUC022] ([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos]) VALUES (?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmTNUC040)
            ,new CursorDef("TNUC041", "INSERT INTO [TNUC022] ([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos]) VALUES (?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmTNUC041)
            ,new CursorDef("TNUC042", "INSERT INTO [TNUC022] ([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos]) VALUES (?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmTNUC042)
            ,new CursorDef("TNUC043", "INSERT INTO [TNUC022] ([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos]) VALUES (?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmTNUC043)
            ,new CursorDef("TNUC044", "INSERT INTO [TNUC022] ([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos]) VALUES (?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmTNUC044)
            ,new CursorDef("TNUC045", "INSERT INTO [TNUC022] ([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos]) VALUES (?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmTNUC045)
            ,new CursorDef("TNUC046", "INSERT INTO [TNUC022] ([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarQtdExecucao], [TarQtdLote], [TarConfQtdIntentos]) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmTNUC046)
            ,new CursorDef("TNUC047", "INSERT INTO [TNUC022] ([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarQtdExecucao], [TarQtdLote], [TarConfQtdIntentos]) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmTNUC047)
            ,new CursorDef("TNUC048", "INSERT INTO [TNUC022] ([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarQtdExecucao], [TarQtdLote], [TarConfQtdIntentos]) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmTNUC048)
            ,new CursorDef("TNUC049", "INSERT INTO [TNUC022] ([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarQtdExecucao], [TarQtdLote], [TarConfQtdIntentos]) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmTNUC049)
            ,new CursorDef("TNUC050", "INSERT INTO [TNUC022] ([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarQtdExecucao], [TarQtdLote], [TarConfQtdIntentos]) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmTNUC050)
            ,new CursorDef("TNUC051", "INSERT INTO [TNUC022] ([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarQtdExecucao], [TarQtdLote], [TarConfQtdIntentos]) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmTNUC051)
         };
      }
   }

   /// <summary>
   /// Empty, because no cursor in this helper returns rows, so there is nothing to copy into the
   /// buffers.
   /// </summary>
   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
   }

   }

}
