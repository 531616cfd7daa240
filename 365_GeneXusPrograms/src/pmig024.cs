/*
 * Writes a batch of received documents, all under one company value, into a header table and its
 * child tables in two passes over the same input list. The first pass runs statement 0 once per
 * entry with the entry's five key values and four fixed column values. It counts entries as it
 * goes and ends the call on the first status of 1. After a commit, the second pass reads each
 * header back by key with statement 1, replaces its columns with the received values, writes the
 * entry's child lists through statements 3 to 13 and then rewrites the header with statement 2. An
 * exception in the second pass rolls back and reruns the whole pass, up to three reruns, after
 * which the exception text is logged and returned; every return of ExecutePrivate goes through
 * cleanup, and all working state lives in instance fields that initialize must prepare first.
 */
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using System;

namespace GeneXus.Programs
{
    /// <summary>
    /// One instance carries a call's input, its outputs, every column value and the cursors in
    /// fields shared by all routines, so two overlapping calls on the same instance would overwrite
    /// each other's state; each routine therefore sets the key fields it needs itself instead of
    /// trusting what an earlier routine left behind.
    /// </summary>
    public class pmig024 : GXProcedure
    {
        /// <summary>
        /// Stand-alone constructor: it builds its own context, loads the data stores and marks the
        /// instance as main, which is what makes cleanup also close the connections of that context
        /// when the call ends.
        /// </summary>
        public pmig024( )
        {
            context = new GxContext(  );
            DataStoreUtil.LoadDataStores( context);
            dsDashboards = context.GetDataStore("Dashboards");
            dsLogs = context.GetDataStore("Logs");
            dsDefault = context.GetDataStore("Default");
            IsMain = true;
            context.SetDefaultTheme("Blank", false);
        }

        /// <summary>
        /// Nested constructor: it reuses the caller's context, so the commits and rollbacks made
        /// here go through the same context the caller holds, and IsMain false keeps cleanup from
        /// closing that shared context's connections.
        /// </summary>
        public pmig024( IGxContext context )
        {
            this.context = context;
            IsMain = false;
            dsDashboards = context.GetDataStore("Dashboards");
            dsLogs = context.GetDataStore("Logs");
            dsDefault = context.GetDataStore("Default");
        }

        /// <summary>
        /// Synchronous entry point. The input is stored and all four outputs are reset before
        /// initialize, because ExecutePrivate and its routines read and write only these fields;
        /// the out parameters are copied back from them once it returns. Worked case: for an input
        /// with two entries that both pass, countMig comes back 2, isError false, ErrorDsc empty
        /// and isReturn false.
        /// </summary>
        public void execute( SdtSDTMigracionDatosRecibidos aP0_SDTMigracionDatosRecibidos ,
                             out long aP1_countMig ,
                             out bool aP2_isError ,
                             out string aP3_ErrorDsc ,
                             out bool aP4_isReturn )
        {
            this.AV22SDTMigracionDatosRecibidos = aP0_SDTMigracionDatosRecibidos;
            this.AV27countMig = 0;
            this.AV13isError = false;
            this.AV11ErrorDsc = "";
            this.AV28isReturn = false;
            // initialize creates pr_default and the receiving buffers, so ExecutePrivate would hit
            // a null provider on its first statement without this call; initialize leaves
            // AV22SDTMigracionDatosRecibidos untouched, so the input stored just above survives
            // it.
            initialize();
            ExecutePrivate();
            // By the time these copies run, cleanup has already committed and closed the cursors,
            // because each return path of ExecutePrivate calls it before leaving.
            aP1_countMig = this.AV27countMig;
            aP2_isError = this.AV13isError;
            aP3_ErrorDsc = this.AV11ErrorDsc;
            aP4_isReturn = this.AV28isReturn;
        }

        /// <summary>
        /// Function-style variant with one output fewer: it runs execute, lets the isReturn output
        /// land in the aP4_isReturn field and returns that flag. True means the first pass met a
        /// status of 1 on some entry and stopped there; countMig, isError and ErrorDsc still come
        /// back through the out parameters.
        /// </summary>
        public bool executeUdp( SdtSDTMigracionDatosRecibidos aP0_SDTMigracionDatosRecibidos ,
                                out long aP1_countMig ,
                                out bool aP2_isError ,
                                out string aP3_ErrorDsc )
        {
            // The fifth output is routed into a field only so execute has somewhere to write it;
            // the returned value is AV28isReturn, which holds the same flag.
            execute(aP0_SDTMigracionDatosRecibidos, out aP1_countMig, out aP2_isError, out aP3_ErrorDsc, out aP4_isReturn);
            return AV28isReturn ;
        }

        /// <summary>
        /// Same parameter handling as execute, but the work is started through SubmitImpl instead
        /// of calling initialize and ExecutePrivate directly; the out parameters take whatever the
        /// fields hold at the moment SubmitImpl returns.
        /// </summary>
        public void executeSubmit( SdtSDTMigracionDatosRecibidos aP0_SDTMigracionDatosRecibidos ,
                                   out long aP1_countMig ,
                                   out bool aP2_isError ,
                                   out string aP3_ErrorDsc ,
                                   out bool aP4_isReturn )
        {
            // The input and the reset outputs go into fields first, since the routines read only
            // these fields and never the parameters.
            this.AV22SDTMigracionDatosRecibidos = aP0_SDTMigracionDatosRecibidos;
            this.AV27countMig = 0;
            this.AV13isError = false;
            this.AV11ErrorDsc = "";
            this.AV28isReturn = false;
            SubmitImpl();
            aP1_countMig = this.AV27countMig;
            aP2_isError = this.AV13isError;
            aP3_ErrorDsc = this.AV11ErrorDsc;
            aP4_isReturn = this.AV28isReturn;
        }

        /// <summary>
        /// Runs the placeholder pass, then the detail pass with rollback-and-retry, and leaves
        /// through cleanup on every handled path.
        /// </summary>
        protected override void ExecutePrivate( )
        {
            // The count and the flag are reset here again, so a run reaching this method by either
            // entry point starts from zero.
            AV27countMig = 0;
            AV28isReturn = false;
            // Items of the input list are addressed from 1 up to Count, so the loop runs Count
            // times; an empty list skips straight to the commit and a second pass that also does
            // nothing, and the call ends with countMig 0.
            AV29GXV1 = 1;
            while ( AV29GXV1 <= AV22SDTMigracionDatosRecibidos.gxTpr_Datosrecibidos.Count )
            {
                // The cast fixes the element type every later routine relies on when it reads the
                // entry's header and child lists.
                AV9DatosRecibidos = ((SdtSDTMigracionDatosRecibidos_DatosRecibidosItem)AV22SDTMigracionDatosRecibidos.gxTpr_Datosrecibidos.Item(AV29GXV1));
                // Every header key is the batch-level company value plus the entry's issuer, type,
                // series and number; the second pass and each child routine rebuild this same
                // five-part key from the input rather than reusing these fields.
                A156EmpRuc = AV22SDTMigracionDatosRecibidos.gxTpr_Empruc;
                A282EntRutEmi = AV9DatosRecibidos.gxTpr_Encabezado.gxTpr_Entrutemi;
                A284EntTipo = AV9DatosRecibidos.gxTpr_Encabezado.gxTpr_Enttipo;
                A285EntSerie = AV9DatosRecibidos.gxTpr_Encabezado.gxTpr_Entserie;
                A286EntNumero = AV9DatosRecibidos.gxTpr_Encabezado.gxTpr_Entnumero;
                // The entry is counted before its statement runs, so a failing entry is included
                // in the count: with three entries and a status of 1 on the second, countMig comes
                // back 2 and the third entry is never reached.
                AV27countMig++;
                // Four columns take fixed values in this pass: state 5, zero fiscal credit, "N"
                // and false. When statement 1 finds the row in the second pass, statement 2
                // overwrites all four with the received values.
                A1088EntEstado = 5;
                // Each n flag is set false just before its statement so the paired value travels
                // as a value; the same pairing appears in every statement of this class.
                n1088EntEstado = false;
                A1196EntTotMntCreditoFiscal = 0;
                A1120EntMndEncriptar = "N";
                n1120EntMndEncriptar = false;
                A1530ENTMrcTerceiros = false;
                n1530ENTMrcTerceiros = false;
                // Parameter order: the five key values first, then each nullable column as its n
                // flag followed by its value; the fiscal credit column is the only one here sent
                // without a flag.
                pr_default.execute(0, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero, n1088EntEstado, A1088EntEstado, A1196EntTotMntCreditoFiscal, n1120EntMndEncriptar, A1120EntMndEncriptar, n1530ENTMrcTerceiros, A1530ENTMrcTerceiros});
                // The cursor is closed before its status is read, and the cache entry for TENT001
                // is marked updated whatever the outcome of the statement.
                pr_default.close(0);
                pr_default.SmartCacheProvider.SetUpdated("TENT001");
                // Status 1 is the only failure handled in this pass: the call sets Gx_err and the
                // no-update message, raises isReturn and leaves at once. Because cleanup commits,
                // whatever statement 0 wrote for the earlier entries stays committed, and the
                // detail pass is skipped for every entry.
                if ( pr_default.getStatus(0) == 1 )
                {
                    context.Gx_err = 1;
                    Gx_emsg = context.GetMessage("GXM_noupdate", "");
                    AV28isReturn = true;
                    cleanup();
                    return;
                }
                // A success clears the error state again, so Gx_err and Gx_emsg describe only the
                // most recent statement rather than the whole pass.
                context.Gx_err = 0;
                Gx_emsg = "";
                // Advancing at the end of the body keeps the index at the entry that failed when
                // the loop leaves through the early return.
                AV29GXV1++;
            }
            // Attempt counter for the catch below. It is reset on every call, so each call gets
            // its own retries.
            AV25tentativas = 0;
            // Only the detail pass is inside the try. The placeholder pass above is committed
            // here, so it is never rolled back or retried by this handler.
            context.CommitDataStores("pmig024", pr_default);
            retryS111:
            try
            {
                // S111 runs the whole detail pass for every entry, so a rerun after a failure
                // starts again from the first entry rather than from the one that threw.
                S111 ();
                // A set returnInSub leaves the same way normal completion does, through cleanup
                // and its commit.
                if ( returnInSub )
                {
                    cleanup();
                    return;
                }
            }
            catch ( Exception ex )
            {
                // Rollback comes before the retry so the next pass of S111 does not start on top
                // of the failed pass's partial child rows and header update. The placeholders
                // were committed before the try, so the rollback undoes only the uncommitted
                // writes of the detail pass.
                context.RollbackDataStores("pmig024", pr_default);
                // While fewer than three retries were made, an exception takes this branch:
                // one rollback, one pause, then another full pass of S111 inside the try.
                if ( AV25tentativas < 3 )
                {
                    // Counting the reruns: failures seen with the counter at 0, 1 and 2 each
                    // retry, so S111 runs at most four times, and the fourth failure, seen with
                    // the counter at 3, takes the error branch. Example: a failure on the first
                    // run and success on the second leaves the counter at 1, with one rollback and
                    // isError false.
                    AV25tentativas++;
                    // Pause before the next attempt.
                    AV23slp = GXUtil.Sleep( 1);
                    // The label sits after the counter reset and the commit, so a rerun neither
                    // resets the counter nor commits again; it re-enters the same try and is
                    // handled by this same catch.
                    goto retryS111;
                }
                else
                {
                    // ToString gives the exception's full text, including its stack trace, and
                    // that text becomes both the logged detail and the ErrorDsc output of the
                    // call.
                    AV12ExceptionErrorDsc = ex.ToString();
                    // isError is raised only here, after the reruns are used up, so a caller
                    // seeing isError true also sees the exception text in ErrorDsc and countMig
                    // from the first pass.
                    AV13isError = true;
                    AV11ErrorDsc = AV12ExceptionErrorDsc;
                    // The failure is logged through plog001 on the same context, with the company
                    // value, the exception text and AV30Pgmname, which initialize sets to PMIG024;
                    // the remaining numeric and empty arguments are fixed literals passed as they
                    // stand.
                    new plog001(context ).execute(  0, AV22SDTMigracionDatosRecibidos.gxTpr_Empruc,  0,  0,  "",  0,  0,  45,  0,  AV12ExceptionErrorDsc,  AV30Pgmname,  1) ;
                    // After the rollback above, the commit inside cleanup carries none of the
                    // detail pass's writes; the placeholder pass was already committed before the
                    // try.
                    cleanup();
                    return;
                }
            }
            // Normal completion: the commit inside cleanup is what makes the detail pass
            // permanent.
            cleanup();
        }

        /// <summary>
        /// Thin wrapper for the detail pass: it clears returnInSub, runs S121 and passes whatever
        /// value S121 leaves in returnInSub on to ExecutePrivate unchanged.
        /// </summary>
        protected void S111( )
        {
            returnInSub = false;
            S121 ();
            if ( returnInSub )
            {
                return;
            }
        }

        /// <summary>
        /// Detail pass. For each entry it opens statement 1 with the entry's five key values and
        /// handles only the first row it yields: it loads that row's columns, replaces them with
        /// the received header values, writes all seven child lists, then rewrites the header with
        /// statement 2. Example: an entry with two items and one payment method runs S131 twice and
        /// S141 once before statement 2. An entry whose key yields no row gets neither child rows
        /// nor a header rewrite, and the cursor is closed either way before the next entry.
        /// </summary>
        protected void S121( )
        {
            // Cleared on entry so a flag left from an earlier routine or an earlier attempt does
            // not cut this pass short.
            returnInSub = false;
            // A separate index from the first pass, so a rerun after an exception starts again at
            // entry 1.
            AV31GXV2 = 1;
            while ( AV31GXV2 <= AV22SDTMigracionDatosRecibidos.gxTpr_Datosrecibidos.Count )
            {
                AV9DatosRecibidos = ((SdtSDTMigracionDatosRecibidos_DatosRecibidosItem)AV22SDTMigracionDatosRecibidos.gxTpr_Datosrecibidos.Item(AV31GXV2));
                // The parameters come straight from the input rather than from the A fields, which
                // at this point still hold values from the previous entry or from the first pass.
                pr_default.execute(1, new Object[] {AV22SDTMigracionDatosRecibidos.gxTpr_Empruc, AV9DatosRecibidos.gxTpr_Encabezado.gxTpr_Entrutemi, AV9DatosRecibidos.gxTpr_Encabezado.gxTpr_Enttipo, AV9DatosRecibidos.gxTpr_Encabezado.gxTpr_Entserie, AV9DatosRecibidos.gxTpr_Encabezado.gxTpr_Entnumero});
                // The loop runs while the status differs from 101; the break at the end of its
                // body limits it to one pass per entry, so at most one row is handled even if the
                // key matched several.
                while ( pr_default.getStatus(1) != 101 )
                {
                    // Each buffer holds one value at index 0 for the current row. Checked column
                    // by column, every value read here except the five key fields is replaced
                    // further down in this method, and every n flag read here is set false there,
                    // so the stored row mainly supplies the key.
                    A337EntTotTipCambio = P01333_A337EntTotTipCambio[0];
                    A315EntTotTipMoneda = P01333_A315EntTotTipMoneda[0];
                    A286EntNumero = P01333_A286EntNumero[0];
                    A285EntSerie = P01333_A285EntSerie[0];
                    A284EntTipo = P01333_A284EntTipo[0];
                    A282EntRutEmi = P01333_A282EntRutEmi[0];
                    A156EmpRuc = P01333_A156EmpRuc[0];
                    A458EntAdenda = P01333_A458EntAdenda[0];
                    A1516EntCAEEspecial = P01333_A1516EntCAEEspecial[0];
                    n1516EntCAEEspecial = P01333_n1516EntCAEEspecial[0];
                    A1693EntCAETipoEspecial = P01333_A1693EntCAETipoEspecial[0];
                    n1693EntCAETipoEspecial = P01333_n1693EntCAETipoEspecial[0];
                    A1517EntCausalCAEEsp = P01333_A1517EntCausalCAEEsp[0];
                    n1517EntCausalCAEEsp = P01333_n1517EntCausalCAEEsp[0];
                    A1629EntCobranzaPropia = P01333_A1629EntCobranzaPropia[0];
                    n1629EntCobranzaPropia = P01333_n1629EntCobranzaPropia[0];
                    A283EntCodDGISucursal = P01333_A283EntCodDGISucursal[0];
                    A983EntCodigoSeguridad = P01333_A983EntCodigoSeguridad[0];
                    n983EntCodigoSeguridad = P01333_n983EntCodigoSeguridad[0];
                    A1458EntDtaHraArqEE = P01333_A1458EntDtaHraArqEE[0];
                    n1458EntDtaHraArqEE = P01333_n1458EntDtaHraArqEE[0];
                    A1355EntDtaHraImportacao = P01333_A1355EntDtaHraImportacao[0];
                    n1355EntDtaHraImportacao = P01333_n1355EntDtaHraImportacao[0];
                    A1088EntEstado = P01333_A1088EntEstado[0];
                    n1088EntEstado = P01333_n1088EntEstado[0];
                    A1389EntEstRespondido = P01333_A1389EntEstRespondido[0];
                    A932EntEstRespuesta = P01333_A932EntEstRespuesta[0];
                    n932EntEstRespuesta = P01333_n932EntEstRespuesta[0];
                    A906EntEstSobre = P01333_A906EntEstSobre[0];
                    A959EntExpClaVenta = P01333_A959EntExpClaVenta[0];
                    n959EntExpClaVenta = P01333_n959EntExpClaVenta[0];
                    A960EntExpModVenta = P01333_A960EntExpModVenta[0];
                    n960EntExpModVenta = P01333_n960EntExpModVenta[0];
                    A961EntExpViaTransporte = P01333_A961EntExpViaTransporte[0];
                    n961EntExpViaTransporte = P01333_n961EntExpViaTransporte[0];
                    A289EntFchEmis = P01333_A289EntFchEmis[0];
                    A2009EntFechaValor = P01333_A2009EntFechaValor[0];
                    n2009EntFechaValor = P01333_n2009EntFechaValor[0];
                    A288EntFchHorFirma = P01333_A288EntFchHorFirma[0];
                    A1359EntFchHorRespuesta = P01333_A1359EntFchHorRespuesta[0];
                    n1359EntFchHorRespuesta = P01333_n1359EntFchHorRespuesta[0];
                    A294EntFchVencimiento = P01333_A294EntFchVencimiento[0];
                    A488EntFmaPago = P01333_A488EntFmaPago[0];
                    A934EntFrmValida = P01333_A934EntFrmValida[0];
                    n934EntFrmValida = P01333_n934EntFrmValida[0];
                    A935EntHASH = P01333_A935EntHASH[0];
                    n935EntHASH = P01333_n935EntHASH[0];
                    A920EntIdCompra = P01333_A920EntIdCompra[0];
                    n920EntIdCompra = P01333_n920EntIdCompra[0];
                    A836EntIdEmisor = P01333_A836EntIdEmisor[0];
                    n836EntIdEmisor = P01333_n836EntIdEmisor[0];
                    A835EntIdRespuesta = P01333_A835EntIdRespuesta[0];
                    n835EntIdRespuesta = P01333_n835EntIdRespuesta[0];
                    A1197EntInfAdicional = P01333_A1197EntInfAdicional[0];
                    n1197EntInfAdicional = P01333_n1197EntInfAdicional[0];
                    A1509EntIvaAlDia = P01333_A1509EntIvaAlDia[0];
                    n1509EntIvaAlDia = P01333_n1509EntIvaAlDia[0];
                    A292EntMntBruto = P01333_A292EntMntBruto[0];
                    A931EntNSU = P01333_A931EntNSU[0];
                    n931EntNSU = P01333_n931EntNSU[0];
                    A1136EntOrigem = P01333_A1136EntOrigem[0];
                    n1136EntOrigem = P01333_n1136EntOrigem[0];
                    A1633EntPagoCuentaTerceros = P01333_A1633EntPagoCuentaTerceros[0];
                    n1633EntPagoCuentaTerceros = P01333_n1633EntPagoCuentaTerceros[0];
                    A290EntPerDesde = P01333_A290EntPerDesde[0];
                    A291EntPerHasta = P01333_A291EntPerHasta[0];
                    A1636EntSecretoProfesional = P01333_A1636EntSecretoProfesional[0];
                    n1636EntSecretoProfesional = P01333_n1636EntSecretoProfesional[0];
                    A295EntTipTraslado = P01333_A295EntTipTraslado[0];
                    A2005EntIndCompraME = P01333_A2005EntIndCompraME[0];
                    n2005EntIndCompraME = P01333_n2005EntIndCompraME[0];
                    A2016EntNumReferencia = P01333_A2016EntNumReferencia[0];
                    n2016EntNumReferencia = P01333_n2016EntNumReferencia[0];
                    A1910EntMigradoInHouse = P01333_A1910EntMigradoInHouse[0];
                    n1910EntMigradoInHouse = P01333_n1910EntMigradoInHouse[0];
                    A335EntCAEFchVencimiento = P01333_A335EntCAEFchVencimiento[0];
                    A332EntCAEId = P01333_A332EntCAEId[0];
                    A334EntCAENroFim = P01333_A334EntCAENroFim[0];
                    A333EntCAENroIni = P01333_A333EntCAENroIni[0];
                    A304EntEmiCiudad = P01333_A304EntEmiCiudad[0];
                    A301EntEmiCorreo = P01333_A301EntEmiCorreo[0];
                    A305EntEmiDepartamento = P01333_A305EntEmiDepartamento[0];
                    A303EntEmiDomFiscal = P01333_A303EntEmiDomFiscal[0];
                    A298EntEmiGiroEmis = P01333_A298EntEmiGiroEmis[0];
                    A1195EntEmiInfAdicional = P01333_A1195EntEmiInfAdicional[0];
                    n1195EntEmiInfAdicional = P01333_n1195EntEmiInfAdicional[0];
                    A297EntEmiNomComercial = P01333_A297EntEmiNomComercial[0];
                    A302EntEmiNomSucursal = P01333_A302EntEmiNomSucursal[0];
                    A296EntEmiRazSocial = P01333_A296EntEmiRazSocial[0];
                    A952EntEmiRemCorreo = P01333_A952EntEmiRemCorreo[0];
                    n952EntEmiRemCorreo = P01333_n952EntEmiRemCorreo[0];
                    A299EntEmiTelefono = P01333_A299EntEmiTelefono[0];
                    A300EntEmiTelefono2 = P01333_A300EntEmiTelefono2[0];
                    A311EntRcpCiudad = P01333_A311EntRcpCiudad[0];
                    A307EntRcpCodPais = P01333_A307EntRcpCodPais[0];
                    A336EntRcpCodPostal = P01333_A336EntRcpCodPostal[0];
                    A312EntRcpDepartamento = P01333_A312EntRcpDepartamento[0];
                    A310EntRcpDireccion = P01333_A310EntRcpDireccion[0];
                    A915EntRcpDirPais = P01333_A915EntRcpDirPais[0];
                    n915EntRcpDirPais = P01333_n915EntRcpDirPais[0];
                    A923EntRcpDstEntrega = P01333_A923EntRcpDstEntrega[0];
                    n923EntRcpDstEntrega = P01333_n923EntRcpDstEntrega[0];
                    A901EntRcpInfAdicional = P01333_A901EntRcpInfAdicional[0];
                    n901EntRcpInfAdicional = P01333_n901EntRcpInfAdicional[0];
                    A308EntRcpNroDocumento = P01333_A308EntRcpNroDocumento[0];
                    A309EntRcpRazSocial = P01333_A309EntRcpRazSocial[0];
                    A306EntRcpTipDocumento = P01333_A306EntRcpTipDocumento[0];
                    A1117EntMndCodPais = P01333_A1117EntMndCodPais[0];
                    n1117EntMndCodPais = P01333_n1117EntMndCodPais[0];
                    A1120EntMndEncriptar = P01333_A1120EntMndEncriptar[0];
                    n1120EntMndEncriptar = P01333_n1120EntMndEncriptar[0];
                    A1118EntMndNroDocumento = P01333_A1118EntMndNroDocumento[0];
                    n1118EntMndNroDocumento = P01333_n1118EntMndNroDocumento[0];
                    A1119EntMndRazSocial = P01333_A1119EntMndRazSocial[0];
                    n1119EntMndRazSocial = P01333_n1119EntMndRazSocial[0];
                    A1115EntMndRutEmi = P01333_A1115EntMndRutEmi[0];
                    n1115EntMndRutEmi = P01333_n1115EntMndRutEmi[0];
                    A1116EntMndTipDoc = P01333_A1116EntMndTipDoc[0];
                    n1116EntMndTipDoc = P01333_n1116EntMndTipDoc[0];
                    A1530ENTMrcTerceiros = P01333_A1530ENTMrcTerceiros[0];
                    n1530ENTMrcTerceiros = P01333_n1530ENTMrcTerceiros[0];
                    A1534ENTPrmCodPais = P01333_A1534ENTPrmCodPais[0];
                    n1534ENTPrmCodPais = P01333_n1534ENTPrmCodPais[0];
                    A1532ENTPrmNumDoc = P01333_A1532ENTPrmNumDoc[0];
                    n1532ENTPrmNumDoc = P01333_n1532ENTPrmNumDoc[0];
                    A1533ENTPrmRznSoc = P01333_A1533ENTPrmRznSoc[0];
                    n1533ENTPrmRznSoc = P01333_n1533ENTPrmRznSoc[0];
                    A1531ENTPrmTipDoc = P01333_A1531ENTPrmTipDoc[0];
                    n1531ENTPrmTipDoc = P01333_n1531ENTPrmTipDoc[0];
                    A324EntTotIVATasaBasica = P01333_A324EntTotIVATasaBasica[0];
                    A323EntTotIVATasaMin = P01333_A323EntTotIVATasaMin[0];
                    A1196EntTotMntCreditoFiscal = P01333_A1196EntTotMntCreditoFiscal[0];
                    A317EntTotMntExpoyAsim = P01333_A317EntTotMntExpoyAsim[0];
                    A318EntTotMntImpPercibido = P01333_A318EntTotMntImpPercibido[0];
                    A327EntTotMntIVAOtra = P01333_A327EntTotMntIVAOtra[0];
                    A319EntTotMntIVASuspenso = P01333_A319EntTotMntIVASuspenso[0];
                    A326EntTotMntIVATasaBasica = P01333_A326EntTotMntIVATasaBasica[0];
                    A325EntTotMntIVATasaMin = P01333_A325EntTotMntIVATasaMin[0];
                    A322EntTotMntNetoIVAOtra = P01333_A322EntTotMntNetoIVAOtra[0];
                    A321EntTotMntNetoIVATasaBasica = P01333_A321EntTotMntNetoIVATasaBasica[0];
                    A320EntTotMntNetoIVATasaMin = P01333_A320EntTotMntNetoIVATasaMin[0];
                    A330EntTotMntNoFacturable = P01333_A330EntTotMntNoFacturable[0];
                    A316EntTotMntNoGravado = P01333_A316EntTotMntNoGravado[0];
                    A331EntTotMntPagar = P01333_A331EntTotMntPagar[0];
                    A328EntTotMntTotal = P01333_A328EntTotMntTotal[0];
                    A329EntTotMntTotRetenido = P01333_A329EntTotMntTotRetenido[0];
                    // From here each column takes the received value from the entry's header and
                    // its n flag is set false, so statement 2 sends none of these columns with its
                    // flag raised, whatever the stored row held.
                    A458EntAdenda = AV9DatosRecibidos.gxTpr_Encabezado.gxTpr_Entadenda;
                    A1516EntCAEEspecial = AV9DatosRecibidos.gxTpr_Encabezado.gxTpr_Entcaeespecial;
                    n1516EntCAEEspecial = false;
                    A1693EntCAETipoEspecial = AV9DatosRecibidos.gxTpr_Encabezado.gxTpr_Entcaetipoespecial;
                    n1693EntCAETipoEspecial = false;
                    A1517EntCausalCAEEsp = AV9DatosRecibidos.gxTpr_Encabezado.gxTpr_Entcausalcaeesp;
                    n1517EntCausalCAEEsp = false;
                    A1629EntCobranzaPropia = AV9DatosRecibidos.gxTpr_Encabezado.gxTpr_Entcobranzapropia;
                    n1629EntCobranzaPropia = false;
                    A283EntCodDGISucursal = AV9DatosRecibidos.gxTpr_Encabezado.gxTpr_Entcoddgisucursal;
                    A983EntCodigoSeguridad = AV9DatosRecibidos.gxTpr_Encabezado.gxTpr_Entcodigoseguridad;
                    n983EntCodigoSeguridad = false;
                    A1458EntDtaHraArqEE = AV9DatosRecibidos.gxTpr_Encabezado.gxTpr_Entdtahraarqee;
                    n1458EntDtaHraArqEE = false;
                    A1355EntDtaHraImportacao = AV9DatosRecibidos.gxTpr_Encabezado.gxTpr_Entdtahraimportacao;
                    n1355EntDtaHraImportacao = false;
                    A1088EntEstado = AV9DatosRecibidos.gxTpr_Encabezado.gxTpr_Entestado;
                    n1088EntEstado = false;
                    A1389EntEstRespondido = AV9DatosRecibidos.gxTpr_Encabezado.gxTpr_Entestrespondido;
                    A932EntEstRespuesta = AV9DatosRecibidos.gxTpr_Encabezado.gxTpr_Entestrespuesta;
                    n932EntEstRespuesta = false;
                    A906EntEstSobre = AV9DatosRecibidos.gxTpr_Encabezado.gxTpr_Entestsobre;
                    A959EntExpClaVenta = AV9DatosRecibidos.gxTpr_Encabezado.gxTpr_Entexpclaventa;
                    n959EntExpClaVenta = false;
                    A960EntExpModVenta = AV9DatosRecibidos.gxTpr_Encabezado.gxTpr_Entexpmodventa;
                    n960EntExpModVenta = false;
                    A961EntExpViaTransporte = AV9DatosRecibidos.gxTpr_Encabezado.gxTpr_Entexpviatransporte;
                    n961EntExpViaTransporte = false;
                    A289EntFchEmis = AV9DatosRecibidos.gxTpr_Encabezado.gxTpr_Entfchemis;
                    A2009EntFechaValor = AV9DatosRecibidos.gxTpr_Encabezado.gxTpr_Entfechavalor;
                    n2009EntFechaValor = false;
                    A288EntFchHorFirma = AV9DatosRecibidos.gxTpr_Encabezado.gxTpr_Entfchhorfirma;
                    A1359EntFchHorRespuesta = AV9DatosRecibidos.gxTpr_Encabezado.gxTpr_Entfchhorrespuesta;
                    n1359EntFchHorRespuesta = false;
                    A294EntFchVencimiento = AV9DatosRecibidos.gxTpr_Encabezado.gxTpr_Entfchvencimiento;
                    A488EntFmaPago = AV9DatosRecibidos.gxTpr_Encabezado.gxTpr_Entfmapago;
                    A934EntFrmValida = AV9DatosRecibidos.gxTpr_Encabezado.gxTpr_Entfrmvalida;
                    n934EntFrmValida = false;
                    A935EntHASH = AV9DatosRecibidos.gxTpr_Encabezado.gxTpr_Enthash;
                    n935EntHASH = false;
                    A920EntIdCompra = AV9DatosRecibidos.gxTpr_Encabezado.gxTpr_Entidcompra;
                    n920EntIdCompra = false;
                    A836EntIdEmisor = AV9DatosRecibidos.gxTpr_Encabezado.gxTpr_Entidemisor;
                    n836EntIdEmisor = false;
                    // GXt_int1 is a scratch long for pnuc456's out parameter; the value copied
                    // into it from the row is replaced by the call, since a C# out parameter is
                    // always assigned by the callee.
                    GXt_int1 = A835EntIdRespuesta;
                    // pnuc456 receives the table name, a key made of "EntIdRespuesta_" joined with
                    // the company value, and the received value; its out result becomes the stored
                    // value. Because a rerun repeats this pass, pnuc456 is called again for every
                    // entry on each attempt.
                    new pnuc456(context ).execute(  "TENT001",  "EntIdRespuesta_"+AV22SDTMigracionDatosRecibidos.gxTpr_Empruc,  AV9DatosRecibidos.gxTpr_Encabezado.gxTpr_Entidrespuesta, out  GXt_int1) ;
                    A835EntIdRespuesta = GXt_int1;
                    n835EntIdRespuesta = false;
                    A1197EntInfAdicional = AV9DatosRecibidos.gxTpr_Encabezado.gxTpr_Entinfadicional;
                    n1197EntInfAdicional = false;
                    A1509EntIvaAlDia = AV9DatosRecibidos.gxTpr_Encabezado.gxTpr_Entivaaldia;
                    n1509EntIvaAlDia = false;
                    A292EntMntBruto = AV9DatosRecibidos.gxTpr_Encabezado.gxTpr_Entmntbruto;
                    // Same pattern as the response id above, with the "EntNSU_" key prefix joined
                    // with the company value and the received NSU value, reusing the same scratch
                    // long.
                    GXt_int1 = A931EntNSU;
                    new pnuc456(context ).execute(  "TENT001",  "EntNSU_"+AV22SDTMigracionDatosRecibidos.gxTpr_Empruc,  AV9DatosRecibidos.gxTpr_Encabezado.gxTpr_Entnsu, out  GXt_int1) ;
                    A931EntNSU = GXt_int1;
                    n931EntNSU = false;
                    A1136EntOrigem = AV9DatosRecibidos.gxTpr_Encabezado.gxTpr_Entorigem;
                    n1136EntOrigem = false;
                    A1633EntPagoCuentaTerceros = AV9DatosRecibidos.gxTpr_Encabezado.gxTpr_Entpagocuentaterceros;
                    n1633EntPagoCuentaTerceros = false;
                    A290EntPerDesde = AV9DatosRecibidos.gxTpr_Encabezado.gxTpr_Entperdesde;
                    A291EntPerHasta = AV9DatosRecibidos.gxTpr_Encabezado.gxTpr_Entperhasta;
                    A1636EntSecretoProfesional = AV9DatosRecibidos.gxTpr_Encabezado.gxTpr_Entsecretoprofesional;
                    n1636EntSecretoProfesional = false;
                    A295EntTipTraslado = AV9DatosRecibidos.gxTpr_Encabezado.gxTpr_Enttiptraslado;
                    A2005EntIndCompraME = AV9DatosRecibidos.gxTpr_Encabezado.gxTpr_Entindcomprame;
                    n2005EntIndCompraME = false;
                    A2016EntNumReferencia = AV9DatosRecibidos.gxTpr_Encabezado.gxTpr_Entnumreferencia;
                    n2016EntNumReferencia = false;
                    // Every header rewritten by this pass gets EntMigradoInHouse true, regardless
                    // of what the input or the stored row held.
                    A1910EntMigradoInHouse = true;
                    n1910EntMigradoInHouse = false;
                    // The entry's CAE block, issuer, receiver, principal, owner and totals groups
                    // each feed their own set of header columns in the lines that follow.
                    A335EntCAEFchVencimiento = AV9DatosRecibidos.gxTpr_Datoscae.gxTpr_Entcaefchvencimiento;
                    A332EntCAEId = AV9DatosRecibidos.gxTpr_Datoscae.gxTpr_Entcaeid;
                    A334EntCAENroFim = AV9DatosRecibidos.gxTpr_Datoscae.gxTpr_Entcaenrofim;
                    A333EntCAENroIni = AV9DatosRecibidos.gxTpr_Datoscae.gxTpr_Entcaenroini;
                    A304EntEmiCiudad = AV9DatosRecibidos.gxTpr_Emisor.gxTpr_Entemiciudad;
                    A301EntEmiCorreo = AV9DatosRecibidos.gxTpr_Emisor.gxTpr_Entemicorreo;
                    A305EntEmiDepartamento = AV9DatosRecibidos.gxTpr_Emisor.gxTpr_Entemidepartamento;
                    A303EntEmiDomFiscal = AV9DatosRecibidos.gxTpr_Emisor.gxTpr_Entemidomfiscal;
                    A298EntEmiGiroEmis = AV9DatosRecibidos.gxTpr_Emisor.gxTpr_Entemigiroemis;
                    A1195EntEmiInfAdicional = AV9DatosRecibidos.gxTpr_Emisor.gxTpr_Entemiinfadicional;
                    n1195EntEmiInfAdicional = false;
                    A297EntEmiNomComercial = AV9DatosRecibidos.gxTpr_Emisor.gxTpr_Enteminomcomercial;
                    A302EntEmiNomSucursal = AV9DatosRecibidos.gxTpr_Emisor.gxTpr_Enteminomsucursal;
                    A296EntEmiRazSocial = AV9DatosRecibidos.gxTpr_Emisor.gxTpr_Entemirazsocial;
                    A952EntEmiRemCorreo = AV9DatosRecibidos.gxTpr_Emisor.gxTpr_Entemiremcorreo;
                    n952EntEmiRemCorreo = false;
                    A299EntEmiTelefono = AV9DatosRecibidos.gxTpr_Emisor.gxTpr_Entemitelefono;
                    A300EntEmiTelefono2 = AV9DatosRecibidos.gxTpr_Emisor.gxTpr_Entemitelefono2;
                    A311EntRcpCiudad = AV9DatosRecibidos.gxTpr_Receptor.gxTpr_Entrcpciudad;
                    A307EntRcpCodPais = AV9DatosRecibidos.gxTpr_Receptor.gxTpr_Entrcpcodpais;
                    A336EntRcpCodPostal = AV9DatosRecibidos.gxTpr_Receptor.gxTpr_Entrcpcodpostal;
                    A312EntRcpDepartamento = AV9DatosRecibidos.gxTpr_Receptor.gxTpr_Entrcpdepartamento;
                    A310EntRcpDireccion = AV9DatosRecibidos.gxTpr_Receptor.gxTpr_Entrcpdireccion;
                    A915EntRcpDirPais = AV9DatosRecibidos.gxTpr_Receptor.gxTpr_Entrcpdirpais;
                    n915EntRcpDirPais = false;
                    A923EntRcpDstEntrega = AV9DatosRecibidos.gxTpr_Receptor.gxTpr_Entrcpdstentrega;
                    n923EntRcpDstEntrega = false;
                    A901EntRcpInfAdicional = AV9DatosRecibidos.gxTpr_Receptor.gxTpr_Entrcpinfadicional;
                    n901EntRcpInfAdicional = false;
                    A308EntRcpNroDocumento = AV9DatosRecibidos.gxTpr_Receptor.gxTpr_Entrcpnrodocumento;
                    A309EntRcpRazSocial = AV9DatosRecibidos.gxTpr_Receptor.gxTpr_Entrcprazsocial;
                    A306EntRcpTipDocumento = AV9DatosRecibidos.gxTpr_Receptor.gxTpr_Entrcptipdocumento;
                    A1117EntMndCodPais = AV9DatosRecibidos.gxTpr_Mandante.gxTpr_Entmndcodpais;
                    n1117EntMndCodPais = false;
                    A1120EntMndEncriptar = AV9DatosRecibidos.gxTpr_Mandante.gxTpr_Entmndencriptar;
                    n1120EntMndEncriptar = false;
                    A1118EntMndNroDocumento = AV9DatosRecibidos.gxTpr_Mandante.gxTpr_Entmndnrodocumento;
                    n1118EntMndNroDocumento = false;
                    A1119EntMndRazSocial = AV9DatosRecibidos.gxTpr_Mandante.gxTpr_Entmndrazsocial;
                    n1119EntMndRazSocial = false;
                    A1115EntMndRutEmi = AV9DatosRecibidos.gxTpr_Mandante.gxTpr_Entmndrutemi;
                    n1115EntMndRutEmi = false;
                    A1116EntMndTipDoc = AV9DatosRecibidos.gxTpr_Mandante.gxTpr_Entmndtipdoc;
                    n1116EntMndTipDoc = false;
                    // The owner group also supplies the third-party mark, replacing the false
                    // value the first pass wrote for this column.
                    A1530ENTMrcTerceiros = AV9DatosRecibidos.gxTpr_Propietario.gxTpr_Entmrcterceiros;
                    n1530ENTMrcTerceiros = false;
                    A1534ENTPrmCodPais = AV9DatosRecibidos.gxTpr_Propietario.gxTpr_Entprmcodpais;
                    n1534ENTPrmCodPais = false;
                    A1532ENTPrmNumDoc = AV9DatosRecibidos.gxTpr_Propietario.gxTpr_Entprmnumdoc;
                    n1532ENTPrmNumDoc = false;
                    A1533ENTPrmRznSoc = AV9DatosRecibidos.gxTpr_Propietario.gxTpr_Entprmrznsoc;
                    n1533ENTPrmRznSoc = false;
                    A1531ENTPrmTipDoc = AV9DatosRecibidos.gxTpr_Propietario.gxTpr_Entprmtipdoc;
                    n1531ENTPrmTipDoc = false;
                    A324EntTotIVATasaBasica = AV9DatosRecibidos.gxTpr_Totales.gxTpr_Enttotivatasabasica;
                    A323EntTotIVATasaMin = AV9DatosRecibidos.gxTpr_Totales.gxTpr_Enttotivatasamin;
                    A1196EntTotMntCreditoFiscal = AV9DatosRecibidos.gxTpr_Totales.gxTpr_Enttotmntcreditofiscal;
                    A317EntTotMntExpoyAsim = AV9DatosRecibidos.gxTpr_Totales.gxTpr_Enttotmntexpoyasim;
                    A318EntTotMntImpPercibido = AV9DatosRecibidos.gxTpr_Totales.gxTpr_Enttotmntimppercibido;
                    A327EntTotMntIVAOtra = AV9DatosRecibidos.gxTpr_Totales.gxTpr_Enttotmntivaotra;
                    A319EntTotMntIVASuspenso = AV9DatosRecibidos.gxTpr_Totales.gxTpr_Enttotmntivasuspenso;
                    A326EntTotMntIVATasaBasica = AV9DatosRecibidos.gxTpr_Totales.gxTpr_Enttotmntivatasabasica;
                    A325EntTotMntIVATasaMin = AV9DatosRecibidos.gxTpr_Totales.gxTpr_Enttotmntivatasamin;
                    A322EntTotMntNetoIVAOtra = AV9DatosRecibidos.gxTpr_Totales.gxTpr_Enttotmntnetoivaotra;
                    A321EntTotMntNetoIVATasaBasica = AV9DatosRecibidos.gxTpr_Totales.gxTpr_Enttotmntnetoivatasabasica;
                    A320EntTotMntNetoIVATasaMin = AV9DatosRecibidos.gxTpr_Totales.gxTpr_Enttotmntnetoivatasamin;
                    A330EntTotMntNoFacturable = AV9DatosRecibidos.gxTpr_Totales.gxTpr_Enttotmntnofacturable;
                    A316EntTotMntNoGravado = AV9DatosRecibidos.gxTpr_Totales.gxTpr_Enttotmntnogravado;
                    A331EntTotMntPagar = AV9DatosRecibidos.gxTpr_Totales.gxTpr_Enttotmntpagar;
                    A328EntTotMntTotal = AV9DatosRecibidos.gxTpr_Totales.gxTpr_Enttotmnttotal;
                    A329EntTotMntTotRetenido = AV9DatosRecibidos.gxTpr_Totales.gxTpr_Enttotmnttotretenido;
                    // The exchange rate and currency, the first two columns loaded from the row,
                    // are the last ones replaced.
                    A337EntTotTipCambio = AV9DatosRecibidos.gxTpr_Totales.gxTpr_Enttottipcambio;
                    A315EntTotTipMoneda = AV9DatosRecibidos.gxTpr_Totales.gxTpr_Enttottipmoneda;
                    // Children are written before the header rewrite, in a fixed order: items with
                    // their nested lists, then payment methods, discounts and surcharges,
                    // retentions and perceptions, subtotals, rejection reasons and references.
                    AV33GXV3 = 1;
                    while ( AV33GXV3 <= AV9DatosRecibidos.gxTpr_Items.Count )
                    {
                        // The current child is kept in a field because S131 reads it from there
                        // instead of taking a parameter; every child routine below works the same
                        // way with its own field.
                        AV8DatosItems = ((SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem)AV9DatosRecibidos.gxTpr_Items.Item(AV33GXV3));
                        S131 ();
                        // If a child routine leaves returnInSub set, cursor 1 is closed before
                        // returning so the open read does not outlive the pass, and the flag stays
                        // set for S111 and ExecutePrivate.
                        if ( returnInSub )
                        {
                            pr_default.close(1);
                            returnInSub = true;
                            return;
                        }
                        AV33GXV3++;
                    }
                    AV34GXV4 = 1;
                    while ( AV34GXV4 <= AV9DatosRecibidos.gxTpr_Mediospago.Count )
                    {
                        // Each payment method is written by S141 through statement 8, one row per
                        // list item.
                        AV18MediosPago = ((SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_MediosPagoItem)AV9DatosRecibidos.gxTpr_Mediospago.Item(AV34GXV4));
                        S141 ();
                        if ( returnInSub )
                        {
                            pr_default.close(1);
                            returnInSub = true;
                            return;
                        }
                        AV34GXV4++;
                    }
                    AV35GXV5 = 1;
                    while ( AV35GXV5 <= AV9DatosRecibidos.gxTpr_Descuentosrecargos.Count )
                    {
                        // Each discount or surcharge is written by S151 through statement 9.
                        AV10DescuentosRecargos = ((SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_DescuentosRecargosItem)AV9DatosRecibidos.gxTpr_Descuentosrecargos.Item(AV35GXV5));
                        S151 ();
                        if ( returnInSub )
                        {
                            pr_default.close(1);
                            returnInSub = true;
                            return;
                        }
                        AV35GXV5++;
                    }
                    AV36GXV6 = 1;
                    while ( AV36GXV6 <= AV9DatosRecibidos.gxTpr_Retenperccredf.Count )
                    {
                        // Each document-level retention or perception is written by S161 through
                        // statement 10, separate from the item-level ones written inside S131.
                        AV21RetenPercCredF = ((SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_RetenPercCredFItem)AV9DatosRecibidos.gxTpr_Retenperccredf.Item(AV36GXV6));
                        S161 ();
                        if ( returnInSub )
                        {
                            pr_default.close(1);
                            returnInSub = true;
                            return;
                        }
                        AV36GXV6++;
                    }
                    AV37GXV7 = 1;
                    while ( AV37GXV7 <= AV9DatosRecibidos.gxTpr_Subtotales.Count )
                    {
                        // Each subtotal is written by S171 through statement 11.
                        AV24SubTotales = ((SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_SubTotalesItem)AV9DatosRecibidos.gxTpr_Subtotales.Item(AV37GXV7));
                        S171 ();
                        if ( returnInSub )
                        {
                            pr_default.close(1);
                            returnInSub = true;
                            return;
                        }
                        AV37GXV7++;
                    }
                    AV38GXV8 = 1;
                    while ( AV38GXV8 <= AV9DatosRecibidos.gxTpr_Motivosrechazo.Count )
                    {
                        // Each rejection reason is written by S181 through statement 12.
                        AV19MotivosRechazo = ((SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_MotivosRechazoItem)AV9DatosRecibidos.gxTpr_Motivosrechazo.Item(AV38GXV8));
                        S181 ();
                        if ( returnInSub )
                        {
                            pr_default.close(1);
                            returnInSub = true;
                            return;
                        }
                        AV38GXV8++;
                    }
                    AV39GXV9 = 1;
                    while ( AV39GXV9 <= AV9DatosRecibidos.gxTpr_Referencias.Count )
                    {
                        // Each reference is written by S191 through statement 13, the last child
                        // list before the header rewrite.
                        AV20Referencias = ((SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ReferenciasItem)AV9DatosRecibidos.gxTpr_Referencias.Item(AV39GXV9));
                        S191 ();
                        if ( returnInSub )
                        {
                            pr_default.close(1);
                            returnInSub = true;
                            return;
                        }
                        AV39GXV9++;
                    }
                    // Header rewrite: every non-key column, each nullable one as its n flag
                    // followed by its value, with the five key values last in the list. The key
                    // fields were last set by the child routines from the same received header
                    // that supplied statement 1's parameters, so they still carry the current
                    // entry's key.
                    pr_default.execute(2, new Object[] {A458EntAdenda, n1516EntCAEEspecial, A1516EntCAEEspecial, n1693EntCAETipoEspecial, A1693EntCAETipoEspecial, n1517EntCausalCAEEsp, A1517EntCausalCAEEsp, n1629EntCobranzaPropia, A1629EntCobranzaPropia, A283EntCodDGISucursal,
                                                       n983EntCodigoSeguridad, A983EntCodigoSeguridad, n1458EntDtaHraArqEE, A1458EntDtaHraArqEE, n1355EntDtaHraImportacao, A1355EntDtaHraImportacao, n1088EntEstado, A1088EntEstado, A1389EntEstRespondido, n932EntEstRespuesta,
                                                       A932EntEstRespuesta, A906EntEstSobre, n959EntExpClaVenta, A959EntExpClaVenta, n960EntExpModVenta, A960EntExpModVenta, n961EntExpViaTransporte, A961EntExpViaTransporte, A289EntFchEmis, n2009EntFechaValor,
                                                       A2009EntFechaValor, A288EntFchHorFirma, n1359EntFchHorRespuesta, A1359EntFchHorRespuesta, A294EntFchVencimiento, A488EntFmaPago, n934EntFrmValida, A934EntFrmValida, n935EntHASH, A935EntHASH,
                                                       n920EntIdCompra, A920EntIdCompra, n836EntIdEmisor, A836EntIdEmisor, n835EntIdRespuesta, A835EntIdRespuesta, n1197EntInfAdicional, A1197EntInfAdicional, n1509EntIvaAlDia, A1509EntIvaAlDia,
                                                       A292EntMntBruto, n931EntNSU, A931EntNSU, n1136EntOrigem, A1136EntOrigem, n1633EntPagoCuentaTerceros, A1633EntPagoCuentaTerceros, A290EntPerDesde, A291EntPerHasta, n1636EntSecretoProfesional,
                                                       A1636EntSecretoProfesional, A295EntTipTraslado, n2005EntIndCompraME, A2005EntIndCompraME, n2016EntNumReferencia, A2016EntNumReferencia, n1910EntMigradoInHouse, A1910EntMigradoInHouse, A335EntCAEFchVencimiento, A332EntCAEId,
                                                       A334EntCAENroFim, A333EntCAENroIni, A304EntEmiCiudad, A301EntEmiCorreo, A305EntEmiDepartamento, A303EntEmiDomFiscal, A298EntEmiGiroEmis, n1195EntEmiInfAdicional, A1195EntEmiInfAdicional, A297EntEmiNomComercial,
                                                       A302EntEmiNomSucursal, A296EntEmiRazSocial, n952EntEmiRemCorreo, A952EntEmiRemCorreo, A299EntEmiTelefono, A300EntEmiTelefono2, A311EntRcpCiudad, A307EntRcpCodPais, A336EntRcpCodPostal, A312EntRcpDepartamento,
                                                       A310EntRcpDireccion, n915EntRcpDirPais, A915EntRcpDirPais, n923EntRcpDstEntrega, A923EntRcpDstEntrega, n901EntRcpInfAdicional, A901EntRcpInfAdicional, A308EntRcpNroDocumento, A309EntRcpRazSocial, A306EntRcpTipDocumento,
                                                       n1117EntMndCodPais, A1117EntMndCodPais, n1120EntMndEncriptar, A1120EntMndEncriptar, n1118EntMndNroDocumento, A1118EntMndNroDocumento, n1119EntMndRazSocial, A1119EntMndRazSocial, n1115EntMndRutEmi, A1115EntMndRutEmi,
                                                       n1116EntMndTipDoc, A1116EntMndTipDoc, n1530ENTMrcTerceiros, A1530ENTMrcTerceiros, n1534ENTPrmCodPais, A1534ENTPrmCodPais, n1532ENTPrmNumDoc, A1532ENTPrmNumDoc, n1533ENTPrmRznSoc, A1533ENTPrmRznSoc,
                                                       n1531ENTPrmTipDoc, A1531ENTPrmTipDoc, A324EntTotIVATasaBasica, A323EntTotIVATasaMin, A1196EntTotMntCreditoFiscal, A317EntTotMntExpoyAsim, A318EntTotMntImpPercibido, A327EntTotMntIVAOtra, A319EntTotMntIVASuspenso, A326EntTotMntIVATasaBasica,
                                                       A325EntTotMntIVATasaMin, A322EntTotMntNetoIVAOtra, A321EntTotMntNetoIVATasaBasica, A320EntTotMntNetoIVATasaMin, A330EntTotMntNoFacturable, A316EntTotMntNoGravado, A331EntTotMntPagar, A328EntTotMntTotal, A329EntTotMntTotRetenido, A337EntTotTipCambio,
                                                       A315EntTotTipMoneda, A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero});
                    pr_default.close(2);
                    // The header cache entry is marked updated after the rewrite, just as the
                    // child routines mark their own tables after each row.
                    pr_default.SmartCacheProvider.SetUpdated("TENT001");
                    // Ends the row loop after the first row, so statement 1 is never advanced to a
                    // second row for the same key.
                    break;
                }
                // Closed for every entry, including one whose key returned no row, before the
                // index moves on to the next entry.
                pr_default.close(1);
                AV31GXV2++;
            }
        }

        /// <summary>
        /// Writes one item through statement 3, then each of its four nested lists through
        /// statements 4 to 7, all keyed by the document key plus the item's sequence number. A
        /// status of 1 on any of these sets Gx_err and the no-update message but does not stop the
        /// routine, and the next successful statement clears them again.
        /// </summary>
        protected void S131( )
        {
            returnInSub = false;
            // Key fields are set from the input for the item and again for each nested row, rather
            // than left from the header read, so every row carries the current entry's key.
            A156EmpRuc = AV22SDTMigracionDatosRecibidos.gxTpr_Empruc;
            A282EntRutEmi = AV9DatosRecibidos.gxTpr_Encabezado.gxTpr_Entrutemi;
            A284EntTipo = AV9DatosRecibidos.gxTpr_Encabezado.gxTpr_Enttipo;
            A285EntSerie = AV9DatosRecibidos.gxTpr_Encabezado.gxTpr_Entserie;
            A286EntNumero = AV9DatosRecibidos.gxTpr_Encabezado.gxTpr_Entnumero;
            // The item's sequence number joins the document key and is repeated in every nested
            // row of this item below.
            A342EntIteSecuencial = AV8DatosItems.gxTpr_Entitesecuencial;
            A347EntIteCantidad = AV8DatosItems.gxTpr_Entitecantidad;
            A346EntIteDescripcion = AV8DatosItems.gxTpr_Entitedescripcion;
            A344EntIteIndAgeResponsable = AV8DatosItems.gxTpr_Entiteindageresponsable;
            A343EntIteIndFacturacion = AV8DatosItems.gxTpr_Entiteindfacturacion;
            A351EntIteMntDescuento = AV8DatosItems.gxTpr_Entitemntdescuento;
            A353EntIteMntRecargo = AV8DatosItems.gxTpr_Entitemntrecargo;
            A354EntIteMonto = AV8DatosItems.gxTpr_Entitemonto;
            A345EntIteNombre = AV8DatosItems.gxTpr_Entitenombre;
            A350EntItePctDescuento = AV8DatosItems.gxTpr_Entitepctdescuento;
            A352EntItePctRecargo = AV8DatosItems.gxTpr_Entitepctrecargo;
            A349EntItePreUnitario = AV8DatosItems.gxTpr_Entitepreunitario;
            n349EntItePreUnitario = false;
            A348EntIteUniMedida = AV8DatosItems.gxTpr_Entiteunimedida;
            A2012EntIteNCM = AV8DatosItems.gxTpr_Entitencm;
            n2012EntIteNCM = false;
            // Only the unit price and the NCM code travel with n flags in this statement; both
            // flags are set false just above.
            pr_default.execute(3, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero, A342EntIteSecuencial, A343EntIteIndFacturacion, A344EntIteIndAgeResponsable, A345EntIteNombre, A346EntIteDescripcion, A347EntIteCantidad, A348EntIteUniMedida, n349EntItePreUnitario, A349EntItePreUnitario, A350EntItePctDescuento, A351EntIteMntDescuento, A352EntItePctRecargo, A353EntIteMntRecargo, A354EntIteMonto, n2012EntIteNCM, A2012EntIteNCM});
            pr_default.close(3);
            pr_default.SmartCacheProvider.SetUpdated("TENT001Items");
            // Only the most recent status is kept in Gx_err, so an item failure followed by a
            // successful code row leaves no trace in the error fields.
            if ( pr_default.getStatus(3) == 1 )
            {
                context.Gx_err = 1;
                Gx_emsg = context.GetMessage("GXM_noupdate", "");
            }
            else
            {
                context.Gx_err = 0;
                Gx_emsg = "";
            }
            AV40GXV10 = 1;
            // One row per item code; the key fields are set again for each row even though they do
            // not change within the item, and the code's own sequence extends the item key.
            while ( AV40GXV10 <= AV8DatosItems.gxTpr_Itemscodigos.Count )
            {
                AV14ItemCodigos = ((SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_ItemsCodigosItem)AV8DatosItems.gxTpr_Itemscodigos.Item(AV40GXV10));
                A156EmpRuc = AV22SDTMigracionDatosRecibidos.gxTpr_Empruc;
                A282EntRutEmi = AV9DatosRecibidos.gxTpr_Encabezado.gxTpr_Entrutemi;
                A284EntTipo = AV9DatosRecibidos.gxTpr_Encabezado.gxTpr_Enttipo;
                A285EntSerie = AV9DatosRecibidos.gxTpr_Encabezado.gxTpr_Entserie;
                A286EntNumero = AV9DatosRecibidos.gxTpr_Encabezado.gxTpr_Entnumero;
                A342EntIteSecuencial = AV8DatosItems.gxTpr_Entitesecuencial;
                A355EntIteCodSecuencial = AV14ItemCodigos.gxTpr_Entitecodsecuencial;
                A357EntIteCodCodigo = AV14ItemCodigos.gxTpr_Entitecodcodigo;
                A356EntIteCodTipCodigo = AV14ItemCodigos.gxTpr_Entitecodtipcodigo;
                pr_default.execute(4, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero, A342EntIteSecuencial, A355EntIteCodSecuencial, A356EntIteCodTipCodigo, A357EntIteCodCodigo});
                pr_default.close(4);
                pr_default.SmartCacheProvider.SetUpdated("TENT001ItemsCodigos");
                if ( pr_default.getStatus(4) == 1 )
                {
                    context.Gx_err = 1;
                    Gx_emsg = context.GetMessage("GXM_noupdate", "");
                }
                else
                {
                    context.Gx_err = 0;
                    Gx_emsg = "";
                }
                AV40GXV10++;
            }
            AV41GXV11 = 1;
            // One row per item-level retention or perception, keyed by the item sequence plus its
            // own sequence; only the additional info column is sent with an n flag.
            while ( AV41GXV11 <= AV8DatosItems.gxTpr_Itemsretperccredf.Count )
            {
                AV15ItemsRetPercCredF = ((SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_ItemsRetPercCredFItem)AV8DatosItems.gxTpr_Itemsretperccredf.Item(AV41GXV11));
                A156EmpRuc = AV22SDTMigracionDatosRecibidos.gxTpr_Empruc;
                A282EntRutEmi = AV9DatosRecibidos.gxTpr_Encabezado.gxTpr_Entrutemi;
                A284EntTipo = AV9DatosRecibidos.gxTpr_Encabezado.gxTpr_Enttipo;
                A285EntSerie = AV9DatosRecibidos.gxTpr_Encabezado.gxTpr_Entserie;
                A286EntNumero = AV9DatosRecibidos.gxTpr_Encabezado.gxTpr_Entnumero;
                A342EntIteSecuencial = AV8DatosItems.gxTpr_Entitesecuencial;
                A364EntIteRetPerSecuencial = AV15ItemsRetPercCredF.gxTpr_Entiteretpersecuencial;
                A365EntIteRetPerCodigo = AV15ItemsRetPercCredF.gxTpr_Entiteretpercodigo;
                A1529EntIteRetPerInfoAdicional = AV15ItemsRetPercCredF.gxTpr_Entiteretperinfoadicional;
                n1529EntIteRetPerInfoAdicional = false;
                A368EntIteRetPerMntRecencion = AV15ItemsRetPercCredF.gxTpr_Entiteretpermntrecencion;
                A367EntIteRetPerMntSujRetencion = AV15ItemsRetPercCredF.gxTpr_Entiteretpermntsujretencion;
                A366EntIteRetPerTasa = AV15ItemsRetPercCredF.gxTpr_Entiteretpertasa;
                pr_default.execute(5, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero, A342EntIteSecuencial, A364EntIteRetPerSecuencial, A365EntIteRetPerCodigo, A366EntIteRetPerTasa, A367EntIteRetPerMntSujRetencion, A368EntIteRetPerMntRecencion, n1529EntIteRetPerInfoAdicional, A1529EntIteRetPerInfoAdicional});
                pr_default.close(5);
                pr_default.SmartCacheProvider.SetUpdated("TENT001ItemsRetencionesPercepc");
                if ( pr_default.getStatus(5) == 1 )
                {
                    context.Gx_err = 1;
                    Gx_emsg = context.GetMessage("GXM_noupdate", "");
                }
                else
                {
                    context.Gx_err = 0;
                    Gx_emsg = "";
                }
                AV41GXV11++;
            }
            AV42GXV12 = 1;
            // One row per sub-discount of the item, keyed by the item sequence plus the
            // sub-discount sequence, with its type and amount.
            while ( AV42GXV12 <= AV8DatosItems.gxTpr_Itemssubdescuentos.Count )
            {
                AV16ItemsSubDescuentos = ((SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_ItemsSubDescuentosItem)AV8DatosItems.gxTpr_Itemssubdescuentos.Item(AV42GXV12));
                A156EmpRuc = AV22SDTMigracionDatosRecibidos.gxTpr_Empruc;
                A282EntRutEmi = AV9DatosRecibidos.gxTpr_Encabezado.gxTpr_Entrutemi;
                A284EntTipo = AV9DatosRecibidos.gxTpr_Encabezado.gxTpr_Enttipo;
                A285EntSerie = AV9DatosRecibidos.gxTpr_Encabezado.gxTpr_Entserie;
                A286EntNumero = AV9DatosRecibidos.gxTpr_Encabezado.gxTpr_Entnumero;
                A342EntIteSecuencial = AV8DatosItems.gxTpr_Entitesecuencial;
                A358EntIteSubDscSecuencial = AV16ItemsSubDescuentos.gxTpr_Entitesubdscsecuencial;
                A360EntIteSubDscMonto = AV16ItemsSubDescuentos.gxTpr_Entitesubdscmonto;
                A359EntIteSubDscTipo = AV16ItemsSubDescuentos.gxTpr_Entitesubdsctipo;
                pr_default.execute(6, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero, A342EntIteSecuencial, A358EntIteSubDscSecuencial, A359EntIteSubDscTipo, A360EntIteSubDscMonto});
                pr_default.close(6);
                pr_default.SmartCacheProvider.SetUpdated("TENT001ItemsSubDescuentos");
                if ( pr_default.getStatus(6) == 1 )
                {
                    context.Gx_err = 1;
                    Gx_emsg = context.GetMessage("GXM_noupdate", "");
                }
                else
                {
                    context.Gx_err = 0;
                    Gx_emsg = "";
                }
                AV42GXV12++;
            }
            AV43GXV13 = 1;
            // One row per sub-surcharge of the item, built the same way as the sub-discounts but
            // written through statement 7 to its own table.
            while ( AV43GXV13 <= AV8DatosItems.gxTpr_Itemssubrecargos.Count )
            {
                AV17ItemsSubRecargos = ((SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_ItemsSubRecargosItem)AV8DatosItems.gxTpr_Itemssubrecargos.Item(AV43GXV13));
                A156EmpRuc = AV22SDTMigracionDatosRecibidos.gxTpr_Empruc;
                A282EntRutEmi = AV9DatosRecibidos.gxTpr_Encabezado.gxTpr_Entrutemi;
                A284EntTipo = AV9DatosRecibidos.gxTpr_Encabezado.gxTpr_Enttipo;
                A285EntSerie = AV9DatosRecibidos.gxTpr_Encabezado.gxTpr_Entserie;
                A286EntNumero = AV9DatosRecibidos.gxTpr_Encabezado.gxTpr_Entnumero;
                A342EntIteSecuencial = AV8DatosItems.gxTpr_Entitesecuencial;
                A361EntIteSubRcgSecuencial = AV17ItemsSubRecargos.gxTpr_Entitesubrcgsecuencial;
                A363EntIteSubRcgMonto = AV17ItemsSubRecargos.gxTpr_Entitesubrcgmonto;
                A362EntIteSubRcgTipo = AV17ItemsSubRecargos.gxTpr_Entitesubrcgtipo;
                pr_default.execute(7, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero, A342EntIteSecuencial, A361EntIteSubRcgSecuencial, A362EntIteSubRcgTipo, A363EntIteSubRcgMonto});
                pr_default.close(7);
                pr_default.SmartCacheProvider.SetUpdated("TENT001ItemsSubRecargos");
                if ( pr_default.getStatus(7) == 1 )
                {
                    context.Gx_err = 1;
                    Gx_emsg = context.GetMessage("GXM_noupdate", "");
                }
                else
                {
                    context.Gx_err = 0;
                    Gx_emsg = "";
                }
                AV43GXV13++;
            }
        }

        /// <summary>
        /// Writes one payment method row for the current entry through statement 8 from
        /// AV18MediosPago; a status of 1 only sets the error fields and the routine returns
        /// normally.
        /// </summary>
        protected void S141( )
        {
            returnInSub = false;
            A156EmpRuc = AV22SDTMigracionDatosRecibidos.gxTpr_Empruc;
            A282EntRutEmi = AV9DatosRecibidos.gxTpr_Encabezado.gxTpr_Entrutemi;
            A284EntTipo = AV9DatosRecibidos.gxTpr_Encabezado.gxTpr_Enttipo;
            A285EntSerie = AV9DatosRecibidos.gxTpr_Encabezado.gxTpr_Entserie;
            A286EntNumero = AV9DatosRecibidos.gxTpr_Encabezado.gxTpr_Entnumero;
            // The payment sequence extends the five-part document key; code, gloss, order and
            // value come from the same list item.
            A381EntMedPagSecuencial = AV18MediosPago.gxTpr_Entmedpagsecuencial;
            A382EntMedPagCodigo = AV18MediosPago.gxTpr_Entmedpagcodigo;
            A383EntMedPagGlosa = AV18MediosPago.gxTpr_Entmedpagglosa;
            A384EntMedPagOrden = AV18MediosPago.gxTpr_Entmedpagorden;
            A385EntMedPagValor = AV18MediosPago.gxTpr_Entmedpagvalor;
            pr_default.execute(8, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero, A381EntMedPagSecuencial, A382EntMedPagCodigo, A383EntMedPagGlosa, A384EntMedPagOrden, A385EntMedPagValor});
            pr_default.close(8);
            pr_default.SmartCacheProvider.SetUpdated("TENT001MediosPago");
            if ( pr_default.getStatus(8) == 1 )
            {
                context.Gx_err = 1;
                Gx_emsg = context.GetMessage("GXM_noupdate", "");
            }
            else
            {
                context.Gx_err = 0;
                Gx_emsg = "";
            }
        }

        /// <summary>
        /// Writes one discount or surcharge row through statement 9 from AV10DescuentosRecargos,
        /// keyed by the document key plus its sequence; a failure status only sets the error
        /// fields.
        /// </summary>
        protected void S151( )
        {
            returnInSub = false;
            A156EmpRuc = AV22SDTMigracionDatosRecibidos.gxTpr_Empruc;
            A282EntRutEmi = AV9DatosRecibidos.gxTpr_Encabezado.gxTpr_Entrutemi;
            A284EntTipo = AV9DatosRecibidos.gxTpr_Encabezado.gxTpr_Enttipo;
            A285EntSerie = AV9DatosRecibidos.gxTpr_Encabezado.gxTpr_Entserie;
            A286EntNumero = AV9DatosRecibidos.gxTpr_Encabezado.gxTpr_Entnumero;
            A374EntDscRcgSecuencial = AV10DescuentosRecargos.gxTpr_Entdscrcgsecuencial;
            A377EntDscRcgCodigo = AV10DescuentosRecargos.gxTpr_Entdscrcgcodigo;
            A378EntDscRcgGlosa = AV10DescuentosRecargos.gxTpr_Entdscrcgglosa;
            A380EntDscRcgIndFacturacion = AV10DescuentosRecargos.gxTpr_Entdscrcgindfacturacion;
            A375EntDscRcgTipMovimiento = AV10DescuentosRecargos.gxTpr_Entdscrcgtipmovimiento;
            A376EntDscRcgTipo = AV10DescuentosRecargos.gxTpr_Entdscrcgtipo;
            A379EntDscRcgValor = AV10DescuentosRecargos.gxTpr_Entdscrcgvalor;
            // The statement takes the movement type and kind before the code, gloss, value and
            // billing indicator, an order that differs from the order of the assignments above.
            pr_default.execute(9, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero, A374EntDscRcgSecuencial, A375EntDscRcgTipMovimiento, A376EntDscRcgTipo, A377EntDscRcgCodigo, A378EntDscRcgGlosa, A379EntDscRcgValor, A380EntDscRcgIndFacturacion});
            pr_default.close(9);
            pr_default.SmartCacheProvider.SetUpdated("TENT001DescuentosRecargos");
            if ( pr_default.getStatus(9) == 1 )
            {
                context.Gx_err = 1;
                Gx_emsg = context.GetMessage("GXM_noupdate", "");
            }
            else
            {
                context.Gx_err = 0;
                Gx_emsg = "";
            }
        }

        /// <summary>
        /// Writes one document-level retention or perception through statement 10 from
        /// AV21RetenPercCredF, with its code, value and fiscal credit value; a failure status only
        /// sets the error fields.
        /// </summary>
        protected void S161( )
        {
            returnInSub = false;
            A156EmpRuc = AV22SDTMigracionDatosRecibidos.gxTpr_Empruc;
            A282EntRutEmi = AV9DatosRecibidos.gxTpr_Encabezado.gxTpr_Entrutemi;
            A284EntTipo = AV9DatosRecibidos.gxTpr_Encabezado.gxTpr_Enttipo;
            A285EntSerie = AV9DatosRecibidos.gxTpr_Encabezado.gxTpr_Entserie;
            A286EntNumero = AV9DatosRecibidos.gxTpr_Encabezado.gxTpr_Entnumero;
            A338EntRetPerSecuencial = AV21RetenPercCredF.gxTpr_Entretpersecuencial;
            A339EntRetPerCodigo = AV21RetenPercCredF.gxTpr_Entretpercodigo;
            A340EntRetPerValor = AV21RetenPercCredF.gxTpr_Entretpervalor;
            A1198EntRetPerValorCreditoFiscal = AV21RetenPercCredF.gxTpr_Entretpervalorcreditofiscal;
            pr_default.execute(10, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero, A338EntRetPerSecuencial, A339EntRetPerCodigo, A340EntRetPerValor, A1198EntRetPerValorCreditoFiscal});
            pr_default.close(10);
            pr_default.SmartCacheProvider.SetUpdated("TENT001RetencionesPercepciones");
            if ( pr_default.getStatus(10) == 1 )
            {
                context.Gx_err = 1;
                Gx_emsg = context.GetMessage("GXM_noupdate", "");
            }
            else
            {
                context.Gx_err = 0;
                Gx_emsg = "";
            }
        }

        /// <summary>
        /// Writes one subtotal through statement 11 from AV24SubTotales; an entry with two
        /// subtotals runs this twice, each row keyed by the sequence taken from the input item.
        /// </summary>
        protected void S171( )
        {
            returnInSub = false;
            A156EmpRuc = AV22SDTMigracionDatosRecibidos.gxTpr_Empruc;
            A282EntRutEmi = AV9DatosRecibidos.gxTpr_Encabezado.gxTpr_Entrutemi;
            A284EntTipo = AV9DatosRecibidos.gxTpr_Encabezado.gxTpr_Enttipo;
            A285EntSerie = AV9DatosRecibidos.gxTpr_Encabezado.gxTpr_Entserie;
            A286EntNumero = AV9DatosRecibidos.gxTpr_Encabezado.gxTpr_Entnumero;
            A369EntSubTotSecuencial = AV24SubTotales.gxTpr_Entsubtotsecuencial;
            A371EntSubTotGlosa = AV24SubTotales.gxTpr_Entsubtotglosa;
            A373EntSubTotMonto = AV24SubTotales.gxTpr_Entsubtotmonto;
            A370EntSubTotNumero = AV24SubTotales.gxTpr_Entsubtotnumero;
            A372EntSubTotOrden = AV24SubTotales.gxTpr_Entsubtotorden;
            pr_default.execute(11, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero, A369EntSubTotSecuencial, A370EntSubTotNumero, A371EntSubTotGlosa, A372EntSubTotOrden, A373EntSubTotMonto});
            pr_default.close(11);
            pr_default.SmartCacheProvider.SetUpdated("TENT001Subtotales");
            if ( pr_default.getStatus(11) == 1 )
            {
                context.Gx_err = 1;
                Gx_emsg = context.GetMessage("GXM_noupdate", "");
            }
            else
            {
                context.Gx_err = 0;
                Gx_emsg = "";
            }
        }

        /// <summary>
        /// Writes one rejection reason through statement 12 from AV19MotivosRechazo; detail and
        /// level are the two columns sent with n flags, both set false here.
        /// </summary>
        protected void S181( )
        {
            returnInSub = false;
            A156EmpRuc = AV22SDTMigracionDatosRecibidos.gxTpr_Empruc;
            A282EntRutEmi = AV9DatosRecibidos.gxTpr_Encabezado.gxTpr_Entrutemi;
            A284EntTipo = AV9DatosRecibidos.gxTpr_Encabezado.gxTpr_Enttipo;
            A285EntSerie = AV9DatosRecibidos.gxTpr_Encabezado.gxTpr_Entserie;
            A286EntNumero = AV9DatosRecibidos.gxTpr_Encabezado.gxTpr_Entnumero;
            A1137EntRchSecuencial = AV19MotivosRechazo.gxTpr_Entrchsecuencial;
            A1140EntRchDetalle = AV19MotivosRechazo.gxTpr_Entrchdetalle;
            n1140EntRchDetalle = false;
            A1139EntRchGlosa = AV19MotivosRechazo.gxTpr_Entrchglosa;
            A1138EntRchMotivo = AV19MotivosRechazo.gxTpr_Entrchmotivo;
            A1360EntRchNivel = AV19MotivosRechazo.gxTpr_Entrchnivel;
            n1360EntRchNivel = false;
            pr_default.execute(12, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero, A1137EntRchSecuencial, A1138EntRchMotivo, A1139EntRchGlosa, n1140EntRchDetalle, A1140EntRchDetalle, n1360EntRchNivel, A1360EntRchNivel});
            pr_default.close(12);
            pr_default.SmartCacheProvider.SetUpdated("TENT001MotivosRechazo");
            if ( pr_default.getStatus(12) == 1 )
            {
                context.Gx_err = 1;
                Gx_emsg = context.GetMessage("GXM_noupdate", "");
            }
            else
            {
                context.Gx_err = 0;
                Gx_emsg = "";
            }
        }

        /// <summary>
        /// Writes one reference through statement 13 from AV20Referencias, carrying the referenced
        /// document's type, series, number and date along with the global indicator and the reason.
        /// </summary>
        protected void S191( )
        {
            returnInSub = false;
            A156EmpRuc = AV22SDTMigracionDatosRecibidos.gxTpr_Empruc;
            A282EntRutEmi = AV9DatosRecibidos.gxTpr_Encabezado.gxTpr_Entrutemi;
            A284EntTipo = AV9DatosRecibidos.gxTpr_Encabezado.gxTpr_Enttipo;
            A285EntSerie = AV9DatosRecibidos.gxTpr_Encabezado.gxTpr_Entserie;
            A286EntNumero = AV9DatosRecibidos.gxTpr_Encabezado.gxTpr_Entnumero;
            A470EntRefSecuencial = AV20Referencias.gxTpr_Entrefsecuencial;
            A476EntRefCFEFecha = AV20Referencias.gxTpr_Entrefcfefecha;
            A474EntRefCFENumero = AV20Referencias.gxTpr_Entrefcfenumero;
            A473EntRefCFESerie = AV20Referencias.gxTpr_Entrefcfeserie;
            A472EntRefCFETipo = AV20Referencias.gxTpr_Entrefcfetipo;
            A471EntRefIndGlobal = AV20Referencias.gxTpr_Entrefindglobal;
            A475EntRefRazon = AV20Referencias.gxTpr_Entrefrazon;
            pr_default.execute(13, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero, A470EntRefSecuencial, A471EntRefIndGlobal, A472EntRefCFETipo, A473EntRefCFESerie, A474EntRefCFENumero, A475EntRefRazon, A476EntRefCFEFecha});
            pr_default.close(13);
            pr_default.SmartCacheProvider.SetUpdated("TENT001Referencias");
            if ( pr_default.getStatus(13) == 1 )
            {
                context.Gx_err = 1;
                Gx_emsg = context.GetMessage("GXM_noupdate", "");
            }
            else
            {
                context.Gx_err = 0;
                Gx_emsg = "";
            }
        }

        /// <summary>
        /// Common exit: it commits the data stores, closes the cursors, and closes the connections
        /// only when this instance built its own context. Because it commits, whatever the default
        /// store holds uncommitted at that moment becomes permanent; on the first pass's early
        /// return that includes the statement 0 writes for the entries before the failing one.
        /// </summary>
        public override void cleanup( )
        {
            context.CommitDataStores("pmig024", pr_default);
            CloseCursors();
            if ( IsMain )
            {
                context.CloseConnections();
            }
            ExitApp();
        }

        /// <summary>
        /// Prepares fresh field values, receiving buffers and the data store providers for one
        /// call. It must run before ExecutePrivate, which uses pr_default from its very first
        /// statement; it does not reset the input or the count and flag outputs, which execute sets
        /// itself.
        /// </summary>
        public override void initialize( )
        {
            AV11ErrorDsc = "";
            // The entry and child holders start as empty objects; the loops replace them with the
            // actual list items before any routine reads them.
            AV9DatosRecibidos = new SdtSDTMigracionDatosRecibidos_DatosRecibidosItem(context);
            A156EmpRuc = "";
            A282EntRutEmi = "";
            A285EntSerie = "";
            Gx_emsg = "";
            A1120EntMndEncriptar = "";
            AV12ExceptionErrorDsc = "";
            AV30Pgmname = "";
            // Receiving buffers for statement 1: each is a one-element array that the provider
            // fills for the current row, and they are handed to the provider below in the exact
            // order of the columns that statement returns.
            P01333_A337EntTotTipCambio = new decimal[1] ;
            P01333_A315EntTotTipMoneda = new string[] {""} ;
            P01333_A286EntNumero = new int[1] ;
            P01333_A285EntSerie = new string[] {""} ;
            P01333_A284EntTipo = new short[1] ;
            P01333_A282EntRutEmi = new string[] {""} ;
            P01333_A156EmpRuc = new string[] {""} ;
            P01333_A458EntAdenda = new string[] {""} ;
            P01333_A1516EntCAEEspecial = new string[] {""} ;
            P01333_n1516EntCAEEspecial = new bool[] {false} ;
            P01333_A1693EntCAETipoEspecial = new short[1] ;
            P01333_n1693EntCAETipoEspecial = new bool[] {false} ;
            P01333_A1517EntCausalCAEEsp = new long[1] ;
            P01333_n1517EntCausalCAEEsp = new bool[] {false} ;
            P01333_A1629EntCobranzaPropia = new short[1] ;
            P01333_n1629EntCobranzaPropia = new bool[] {false} ;
            P01333_A283EntCodDGISucursal = new short[1] ;
            P01333_A983EntCodigoSeguridad = new string[] {""} ;
            P01333_n983EntCodigoSeguridad = new bool[] {false} ;
            P01333_A1458EntDtaHraArqEE = new DateTime[] {DateTime.MinValue} ;
            P01333_n1458EntDtaHraArqEE = new bool[] {false} ;
            P01333_A1355EntDtaHraImportacao = new DateTime[] {DateTime.MinValue} ;
            P01333_n1355EntDtaHraImportacao = new bool[] {false} ;
            P01333_A1088EntEstado = new short[1] ;
            P01333_n1088EntEstado = new bool[] {false} ;
            P01333_A1389EntEstRespondido = new bool[] {false} ;
            P01333_A932EntEstRespuesta = new short[1] ;
            P01333_n932EntEstRespuesta = new bool[] {false} ;
            P01333_A906EntEstSobre = new string[] {""} ;
            P01333_A959EntExpClaVenta = new string[] {""} ;
            P01333_n959EntExpClaVenta = new bool[] {false} ;
            P01333_A960EntExpModVenta = new short[1] ;
            P01333_n960EntExpModVenta = new bool[] {false} ;
            P01333_A961EntExpViaTransporte = new short[1] ;
            P01333_n961EntExpViaTransporte = new bool[] {false} ;
            P01333_A289EntFchEmis = new DateTime[] {DateTime.MinValue} ;
            P01333_A2009EntFechaValor = new DateTime[] {DateTime.MinValue} ;
            P01333_n2009EntFechaValor = new bool[] {false} ;
            P01333_A288EntFchHorFirma = new DateTime[] {DateTime.MinValue} ;
            P01333_A1359EntFchHorRespuesta = new DateTime[] {DateTime.MinValue} ;
            P01333_n1359EntFchHorRespuesta = new bool[] {false} ;
            P01333_A294EntFchVencimiento = new DateTime[] {DateTime.MinValue} ;
            P01333_A488EntFmaPago = new short[1] ;
            P01333_A934EntFrmValida = new string[] {""} ;
            P01333_n934EntFrmValida = new bool[] {false} ;
            P01333_A935EntHASH = new string[] {""} ;
            P01333_n935EntHASH = new bool[] {false} ;
            P01333_A920EntIdCompra = new string[] {""} ;
            P01333_n920EntIdCompra = new bool[] {false} ;
            P01333_A836EntIdEmisor = new long[1] ;
            P01333_n836EntIdEmisor = new bool[] {false} ;
            P01333_A835EntIdRespuesta = new long[1] ;
            P01333_n835EntIdRespuesta = new bool[] {false} ;
            P01333_A1197EntInfAdicional = new string[] {""} ;
            P01333_n1197EntInfAdicional = new bool[] {false} ;
            P01333_A1509EntIvaAlDia = new string[] {""} ;
            P01333_n1509EntIvaAlDia = new bool[] {false} ;
            P01333_A292EntMntBruto = new short[1] ;
            P01333_A931EntNSU = new long[1] ;
            P01333_n931EntNSU = new bool[] {false} ;
            P01333_A1136EntOrigem = new short[1] ;
            P01333_n1136EntOrigem = new bool[] {false} ;
            P01333_A1633EntPagoCuentaTerceros = new short[1] ;
            P01333_n1633EntPagoCuentaTerceros = new bool[] {false} ;
            P01333_A290EntPerDesde = new DateTime[] {DateTime.MinValue} ;
            P01333_A291EntPerHasta = new DateTime[] {DateTime.MinValue} ;
            P01333_A1636EntSecretoProfesional = new string[] {""} ;
            P01333_n1636EntSecretoProfesional = new bool[] {false} ;
            P01333_A295EntTipTraslado = new short[1] ;
            P01333_A2005EntIndCompraME = new short[1] ;
            P01333_n2005EntIndCompraME = new bool[] {false} ;
            P01333_A2016EntNumReferencia = new string[] {""} ;
            P01333_n2016EntNumReferencia = new bool[] {false} ;
            P01333_A1910EntMigradoInHouse = new bool[] {false} ;
            P01333_n1910EntMigradoInHouse = new bool[] {false} ;
            P01333_A335EntCAEFchVencimiento = new DateTime[] {DateTime.MinValue} ;
            P01333_A332EntCAEId = new long[1] ;
            P01333_A334EntCAENroFim = new int[1] ;
            P01333_A333EntCAENroIni = new int[1] ;
            P01333_A304EntEmiCiudad = new string[] {""} ;
            P01333_A301EntEmiCorreo = new string[] {""} ;
            P01333_A305EntEmiDepartamento = new string[] {""} ;
            P01333_A303EntEmiDomFiscal = new string[] {""} ;
            P01333_A298EntEmiGiroEmis = new string[] {""} ;
            P01333_A1195EntEmiInfAdicional = new string[] {""} ;
            P01333_n1195EntEmiInfAdicional = new bool[] {false} ;
            P01333_A297EntEmiNomComercial = new string[] {""} ;
            P01333_A302EntEmiNomSucursal = new string[] {""} ;
            P01333_A296EntEmiRazSocial = new string[] {""} ;
            P01333_A952EntEmiRemCorreo = new string[] {""} ;
            P01333_n952EntEmiRemCorreo = new bool[] {false} ;
            P01333_A299EntEmiTelefono = new string[] {""} ;
            P01333_A300EntEmiTelefono2 = new string[] {""} ;
            P01333_A311EntRcpCiudad = new string[] {""} ;
            P01333_A307EntRcpCodPais = new string[] {""} ;
            P01333_A336EntRcpCodPostal = new int[1] ;
            P01333_A312EntRcpDepartamento = new string[] {""} ;
            P01333_A310EntRcpDireccion = new string[] {""} ;
            P01333_A915EntRcpDirPais = new string[] {""} ;
            P01333_n915EntRcpDirPais = new bool[] {false} ;
            P01333_A923EntRcpDstEntrega = new string[] {""} ;
            P01333_n923EntRcpDstEntrega = new bool[] {false} ;
            P01333_A901EntRcpInfAdicional = new string[] {""} ;
            P01333_n901EntRcpInfAdicional = new bool[] {false} ;
            P01333_A308EntRcpNroDocumento = new string[] {""} ;
            P01333_A309EntRcpRazSocial = new string[] {""} ;
            P01333_A306EntRcpTipDocumento = new short[1] ;
            P01333_A1117EntMndCodPais = new string[] {""} ;
            P01333_n1117EntMndCodPais = new bool[] {false} ;
            P01333_A1120EntMndEncriptar = new string[] {""} ;
            P01333_n1120EntMndEncriptar = new bool[] {false} ;
            P01333_A1118EntMndNroDocumento = new string[] {""} ;
            P01333_n1118EntMndNroDocumento = new bool[] {false} ;
            P01333_A1119EntMndRazSocial = new string[] {""} ;
            P01333_n1119EntMndRazSocial = new bool[] {false} ;
            P01333_A1115EntMndRutEmi = new string[] {""} ;
            P01333_n1115EntMndRutEmi = new bool[] {false} ;
            P01333_A1116EntMndTipDoc = new short[1] ;
            P01333_n1116EntMndTipDoc = new bool[] {false} ;
            P01333_A1530ENTMrcTerceiros = new bool[] {false} ;
            P01333_n1530ENTMrcTerceiros = new bool[] {false} ;
            P01333_A1534ENTPrmCodPais = new string[] {""} ;
            P01333_n1534ENTPrmCodPais = new bool[] {false} ;
            P01333_A1532ENTPrmNumDoc = new string[] {""} ;
            P01333_n1532ENTPrmNumDoc = new bool[] {false} ;
            P01333_A1533ENTPrmRznSoc = new string[] {""} ;
            P01333_n1533ENTPrmRznSoc = new bool[] {false} ;
            P01333_A1531ENTPrmTipDoc = new short[1] ;
            P01333_n1531ENTPrmTipDoc = new bool[] {false} ;
            P01333_A324EntTotIVATasaBasica = new decimal[1] ;
            P01333_A323EntTotIVATasaMin = new decimal[1] ;
            P01333_A1196EntTotMntCreditoFiscal = new decimal[1] ;
            P01333_A317EntTotMntExpoyAsim = new decimal[1] ;
            P01333_A318EntTotMntImpPercibido = new decimal[1] ;
            P01333_A327EntTotMntIVAOtra = new decimal[1] ;
            P01333_A319EntTotMntIVASuspenso = new decimal[1] ;
            P01333_A326EntTotMntIVATasaBasica = new decimal[1] ;
            P01333_A325EntTotMntIVATasaMin = new decimal[1] ;
            P01333_A322EntTotMntNetoIVAOtra = new decimal[1] ;
            P01333_A321EntTotMntNetoIVATasaBasica = new decimal[1] ;
            P01333_A320EntTotMntNetoIVATasaMin = new decimal[1] ;
            P01333_A330EntTotMntNoFacturable = new decimal[1] ;
            P01333_A316EntTotMntNoGravado = new decimal[1] ;
            P01333_A331EntTotMntPagar = new decimal[1] ;
            P01333_A328EntTotMntTotal = new decimal[1] ;
            P01333_A329EntTotMntTotRetenido = new decimal[1] ;
            A315EntTotTipMoneda = "";
            A458EntAdenda = "";
            A1516EntCAEEspecial = "";
            A983EntCodigoSeguridad = "";
            A1458EntDtaHraArqEE = DateTime.MinValue;
            A1355EntDtaHraImportacao = DateTime.MinValue;
            A906EntEstSobre = "";
            A959EntExpClaVenta = "";
            A289EntFchEmis = DateTime.MinValue;
            A2009EntFechaValor = DateTime.MinValue;
            A288EntFchHorFirma = DateTime.MinValue;
            A1359EntFchHorRespuesta = DateTime.MinValue;
            A294EntFchVencimiento = DateTime.MinValue;
            A934EntFrmValida = "";
            A935EntHASH = "";
            A920EntIdCompra = "";
            A1197EntInfAdicional = "";
            A1509EntIvaAlDia = "";
            A290EntPerDesde = DateTime.MinValue;
            A291EntPerHasta = DateTime.MinValue;
            A1636EntSecretoProfesional = "";
            A2016EntNumReferencia = "";
            A335EntCAEFchVencimiento = DateTime.MinValue;
            A304EntEmiCiudad = "";
            A301EntEmiCorreo = "";
            A305EntEmiDepartamento = "";
            A303EntEmiDomFiscal = "";
            A298EntEmiGiroEmis = "";
            A1195EntEmiInfAdicional = "";
            A297EntEmiNomComercial = "";
            A302EntEmiNomSucursal = "";
            A296EntEmiRazSocial = "";
            A952EntEmiRemCorreo = "";
            A299EntEmiTelefono = "";
            A300EntEmiTelefono2 = "";
            A311EntRcpCiudad = "";
            A307EntRcpCodPais = "";
            A312EntRcpDepartamento = "";
            A310EntRcpDireccion = "";
            A915EntRcpDirPais = "";
            A923EntRcpDstEntrega = "";
            A901EntRcpInfAdicional = "";
            A308EntRcpNroDocumento = "";
            A309EntRcpRazSocial = "";
            A1117EntMndCodPais = "";
            A1118EntMndNroDocumento = "";
            A1119EntMndRazSocial = "";
            A1115EntMndRutEmi = "";
            A1534ENTPrmCodPais = "";
            A1532ENTPrmNumDoc = "";
            A1533ENTPrmRznSoc = "";
            AV8DatosItems = new SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem(context);
            AV18MediosPago = new SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_MediosPagoItem(context);
            AV10DescuentosRecargos = new SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_DescuentosRecargosItem(context);
            AV21RetenPercCredF = new SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_RetenPercCredFItem(context);
            AV24SubTotales = new SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_SubTotalesItem(context);
            AV19MotivosRechazo = new SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_MotivosRechazoItem(context);
            AV20Referencias = new SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ReferenciasItem(context);
            A346EntIteDescripcion = "";
            A344EntIteIndAgeResponsable = "";
            A345EntIteNombre = "";
            A348EntIteUniMedida = "";
            A2012EntIteNCM = "";
            AV14ItemCodigos = new SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_ItemsCodigosItem(context);
            A357EntIteCodCodigo = "";
            A356EntIteCodTipCodigo = "";
            AV15ItemsRetPercCredF = new SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_ItemsRetPercCredFItem(context);
            A365EntIteRetPerCodigo = "";
            A1529EntIteRetPerInfoAdicional = "";
            AV16ItemsSubDescuentos = new SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_ItemsSubDescuentosItem(context);
            AV17ItemsSubRecargos = new SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_ItemsSubRecargosItem(context);
            A383EntMedPagGlosa = "";
            A378EntDscRcgGlosa = "";
            A375EntDscRcgTipMovimiento = "";
            A339EntRetPerCodigo = "";
            A371EntSubTotGlosa = "";
            A1140EntRchDetalle = "";
            A1139EntRchGlosa = "";
            A1138EntRchMotivo = "";
            A476EntRefCFEFecha = DateTime.MinValue;
            A473EntRefCFESerie = "";
            A475EntRefRazon = "";
            // The dashboards and logs providers are created with empty statement lists, so no
            // statement is defined for them here.
            pr_dashboards = new DataStoreProvider(context, new pmig024__dashboards(),
                new Object[][] {
                }
            );
            pr_logs = new DataStoreProvider(context, new pmig024__logs(),
                new Object[][] {
                }
            );
            // The default provider gets one buffer list per statement index 0 to 13; only index 1,
            // the header read, returns data, so every other list is empty.
            pr_default = new DataStoreProvider(context, new pmig024__default(),
                new Object[][] {
                    new Object[] {
                    }
                    , new Object[] {
                        P01333_A337EntTotTipCambio, P01333_A315EntTotTipMoneda, P01333_A286EntNumero, P01333_A285EntSerie, P01333_A284EntTipo, P01333_A282EntRutEmi, P01333_A156EmpRuc, P01333_A458EntAdenda, P01333_A1516EntCAEEspecial, P01333_n1516EntCAEEspecial,
                        P01333_A1693EntCAETipoEspecial, P01333_n1693EntCAETipoEspecial, P01333_A1517EntCausalCAEEsp, P01333_n1517EntCausalCAEEsp, P01333_A1629EntCobranzaPropia, P01333_n1629EntCobranzaPropia, P01333_A283EntCodDGISucursal, P01333_A983EntCodigoSeguridad, P01333_n983EntCodigoSeguridad, P01333_A1458EntDtaHraArqEE,
                        P01333_n1458EntDtaHraArqEE, P01333_A1355EntDtaHraImportacao, P01333_n1355EntDtaHraImportacao, P01333_A1088EntEstado, P01333_n1088EntEstado, P01333_A1389EntEstRespondido, P01333_A932EntEstRespuesta, P01333_n932EntEstRespuesta, P01333_A906EntEstSobre, P01333_A959EntExpClaVenta,
                        P01333_n959EntExpClaVenta, P01333_A960EntExpModVenta, P01333_n960EntExpModVenta, P01333_A961EntExpViaTransporte, P01333_n961EntExpViaTransporte, P01333_A289EntFchEmis, P01333_A2009EntFechaValor, P01333_n2009EntFechaValor, P01333_A288EntFchHorFirma, P01333_A1359EntFchHorRespuesta,
                        P01333_n1359EntFchHorRespuesta, P01333_A294EntFchVencimiento, P01333_A488EntFmaPago, P01333_A934EntFrmValida, P01333_n934EntFrmValida, P01333_A935EntHASH, P01333_n935EntHASH, P01333_A920EntIdCompra, P01333_n920EntIdCompra, P01333_A836EntIdEmisor,
                        P01333_n836EntIdEmisor, P01333_A835EntIdRespuesta, P01333_n835EntIdRespuesta, P01333_A1197EntInfAdicional, P01333_n1197EntInfAdicional, P01333_A1509EntIvaAlDia, P01333_n1509EntIvaAlDia, P01333_A292EntMntBruto, P01333_A931EntNSU, P01333_n931EntNSU,
                        P01333_A1136EntOrigem, P01333_n1136EntOrigem, P01333_A1633EntPagoCuentaTerceros, P01333_n1633EntPagoCuentaTerceros, P01333_A290EntPerDesde, P01333_A291EntPerHasta, P01333_A1636EntSecretoProfesional, P01333_n1636EntSecretoProfesional, P01333_A295EntTipTraslado, P01333_A2005EntIndCompraME,
                        P01333_n2005EntIndCompraME, P01333_A2016EntNumReferencia, P01333_n2016EntNumReferencia, P01333_A1910EntMigradoInHouse, P01333_n1910EntMigradoInHouse, P01333_A335EntCAEFchVencimiento, P01333_A332EntCAEId, P01333_A334EntCAENroFim, P01333_A333EntCAENroIni, P01333_A304EntEmiCiudad,
                        P01333_A301EntEmiCorreo, P01333_A305EntEmiDepartamento, P01333_A303EntEmiDomFiscal, P01333_A298EntEmiGiroEmis, P01333_A1195EntEmiInfAdicional, P01333_n1195EntEmiInfAdicional, P01333_A297EntEmiNomComercial, P01333_A302EntEmiNomSucursal, P01333_A296EntEmiRazSocial, P01333_A952EntEmiRemCorreo,
                        P01333_n952EntEmiRemCorreo, P01333_A299EntEmiTelefono, P01333_A300EntEmiTelefono2, P01333_A311EntRcpCiudad, P01333_A307EntRcpCodPais, P01333_A336EntRcpCodPostal, P01333_A312EntRcpDepartamento, P01333_A310EntRcpDireccion, P01333_A915EntRcpDirPais, P01333_n915EntRcpDirPais,
                        P01333_A923EntRcpDstEntrega, P01333_n923EntRcpDstEntrega, P01333_A901EntRcpInfAdicional, P01333_n901EntRcpInfAdicional, P01333_A308EntRcpNroDocumento, P01333_A309EntRcpRazSocial, P01333_A306EntRcpTipDocumento, P01333_A1117EntMndCodPais, P01333_n1117EntMndCodPais, P01333_A1120EntMndEncriptar,
                        P01333_n1120EntMndEncriptar, P01333_A1118EntMndNroDocumento, P01333_n1118EntMndNroDocumento, P01333_A1119EntMndRazSocial, P01333_n1119EntMndRazSocial, P01333_A1115EntMndRutEmi, P01333_n1115EntMndRutEmi, P01333_A1116EntMndTipDoc, P01333_n1116EntMndTipDoc, P01333_A1530ENTMrcTerceiros,
                        P01333_n1530ENTMrcTerceiros, P01333_A1534ENTPrmCodPais, P01333_n1534ENTPrmCodPais, P01333_A1532ENTPrmNumDoc, P01333_n1532ENTPrmNumDoc, P01333_A1533ENTPrmRznSoc, P01333_n1533ENTPrmRznSoc, P01333_A1531ENTPrmTipDoc, P01333_n1531ENTPrmTipDoc, P01333_A324EntTotIVATasaBasica,
                        P01333_A323EntTotIVATasaMin, P01333_A1196EntTotMntCreditoFiscal, P01333_A317EntTotMntExpoyAsim, P01333_A318EntTotMntImpPercibido, P01333_A327EntTotMntIVAOtra, P01333_A319EntTotMntIVASuspenso, P01333_A326EntTotMntIVATasaBasica, P01333_A325EntTotMntIVATasaMin, P01333_A322EntTotMntNetoIVAOtra, P01333_A321EntTotMntNetoIVATasaBasica,
                        P01333_A320EntTotMntNetoIVATasaMin, P01333_A330EntTotMntNoFacturable, P01333_A316EntTotMntNoGravado, P01333_A331EntTotMntPagar, P01333_A328EntTotMntTotal, P01333_A329EntTotMntTotRetenido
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
            // Set last; this is the program name plog001 receives in the error branch of
            // ExecutePrivate.
            AV30Pgmname = "PMIG024";
        }

        /// <summary>
        /// The A fields hold one row's column values at a time and are shared by every routine,
        /// which is why each routine reloads the key fields from the input before it writes.
        /// </summary>
        private short A284EntTipo ;
        private short A1088EntEstado ;
        /// <summary>
        /// Rerun counter for the detail pass, holding 0 to 3 as used by the catch in
        /// ExecutePrivate.
        /// </summary>
        private short AV25tentativas ;
        /// <summary>
        /// Receives the return value of GXUtil.Sleep and is not read afterwards.
        /// </summary>
        private short AV23slp ;
        private short A1693EntCAETipoEspecial ;
        private short A1629EntCobranzaPropia ;
        private short A283EntCodDGISucursal ;
        private short A932EntEstRespuesta ;
        private short A960EntExpModVenta ;
        private short A961EntExpViaTransporte ;
        private short A488EntFmaPago ;
        private short A292EntMntBruto ;
        private short A1136EntOrigem ;
        private short A1633EntPagoCuentaTerceros ;
        private short A295EntTipTraslado ;
        private short A2005EntIndCompraME ;
        private short A306EntRcpTipDocumento ;
        private short A1116EntMndTipDoc ;
        private short A1531ENTPrmTipDoc ;
        private short A342EntIteSecuencial ;
        private short A343EntIteIndFacturacion ;
        private short A355EntIteCodSecuencial ;
        private short A364EntIteRetPerSecuencial ;
        private short A358EntIteSubDscSecuencial ;
        private short A359EntIteSubDscTipo ;
        private short A361EntIteSubRcgSecuencial ;
        private short A362EntIteSubRcgTipo ;
        private short A381EntMedPagSecuencial ;
        private short A382EntMedPagCodigo ;
        private short A384EntMedPagOrden ;
        private short A374EntDscRcgSecuencial ;
        private short A377EntDscRcgCodigo ;
        private short A380EntDscRcgIndFacturacion ;
        private short A376EntDscRcgTipo ;
        private short A338EntRetPerSecuencial ;
        private short A369EntSubTotSecuencial ;
        private short A370EntSubTotNumero ;
        private short A372EntSubTotOrden ;
        private short A1360EntRchNivel ;
        private short A470EntRefSecuencial ;
        private short A472EntRefCFETipo ;
        private short A471EntRefIndGlobal ;
        /// <summary>
        /// 1-based index over the received entries in the first pass; AV31GXV2 is the second pass's
        /// own index, so the two passes never share a counter.
        /// </summary>
        private int AV29GXV1 ;
        private int A286EntNumero ;
        private int AV31GXV2 ;
        private int A334EntCAENroFim ;
        private int A333EntCAENroIni ;
        private int A336EntRcpCodPostal ;
        /// <summary>
        /// Indices over the seven child lists of the current entry in S121; each restarts at 1 for
        /// every entry.
        /// </summary>
        private int AV33GXV3 ;
        private int AV34GXV4 ;
        private int AV35GXV5 ;
        private int AV36GXV6 ;
        private int AV37GXV7 ;
        private int AV38GXV8 ;
        private int AV39GXV9 ;
        /// <summary>
        /// Indices over the four nested lists of the current item in S131; each restarts at 1 for
        /// every item.
        /// </summary>
        private int AV40GXV10 ;
        private int AV41GXV11 ;
        private int AV42GXV12 ;
        private int AV43GXV13 ;
        private int A474EntRefCFENumero ;
        /// <summary>
        /// Number of entries the first pass reached, including one that failed; the second pass
        /// does not change it.
        /// </summary>
        private long AV27countMig ;
        private long A1517EntCausalCAEEsp ;
        private long A836EntIdEmisor ;
        private long A835EntIdRespuesta ;
        private long A931EntNSU ;
        private long A332EntCAEId ;
        /// <summary>
        /// Scratch value for pnuc456's out parameter, reused for both the response id and the NSU.
        /// </summary>
        private long GXt_int1 ;
        private long A1137EntRchSecuencial ;
        private decimal A1196EntTotMntCreditoFiscal ;
        private decimal A337EntTotTipCambio ;
        private decimal A324EntTotIVATasaBasica ;
        private decimal A323EntTotIVATasaMin ;
        private decimal A317EntTotMntExpoyAsim ;
        private decimal A318EntTotMntImpPercibido ;
        private decimal A327EntTotMntIVAOtra ;
        private decimal A319EntTotMntIVASuspenso ;
        private decimal A326EntTotMntIVATasaBasica ;
        private decimal A325EntTotMntIVATasaMin ;
        private decimal A322EntTotMntNetoIVAOtra ;
        private decimal A321EntTotMntNetoIVATasaBasica ;
        private decimal A320EntTotMntNetoIVATasaMin ;
        private decimal A330EntTotMntNoFacturable ;
        private decimal A316EntTotMntNoGravado ;
        private decimal A331EntTotMntPagar ;
        private decimal A328EntTotMntTotal ;
        private decimal A329EntTotMntTotRetenido ;
        private decimal A347EntIteCantidad ;
        private decimal A351EntIteMntDescuento ;
        private decimal A353EntIteMntRecargo ;
        private decimal A354EntIteMonto ;
        private decimal A350EntItePctDescuento ;
        private decimal A352EntItePctRecargo ;
        private decimal A349EntItePreUnitario ;
        private decimal A368EntIteRetPerMntRecencion ;
        private decimal A367EntIteRetPerMntSujRetencion ;
        private decimal A366EntIteRetPerTasa ;
        private decimal A360EntIteSubDscMonto ;
        private decimal A363EntIteSubRcgMonto ;
        private decimal A385EntMedPagValor ;
        private decimal A379EntDscRcgValor ;
        private decimal A340EntRetPerValor ;
        private decimal A1198EntRetPerValorCreditoFiscal ;
        private decimal A373EntSubTotMonto ;
        private string A156EmpRuc ;
        private string A282EntRutEmi ;
        /// <summary>
        /// Message paired with context.Gx_err, set to the no-update text on a status of 1 and
        /// emptied again on success.
        /// </summary>
        private string Gx_emsg ;
        private string AV30Pgmname ;
        private string A307EntRcpCodPais ;
        private string A1117EntMndCodPais ;
        private string A1115EntMndRutEmi ;
        private string A1534ENTPrmCodPais ;
        private DateTime A1458EntDtaHraArqEE ;
        private DateTime A1355EntDtaHraImportacao ;
        private DateTime A288EntFchHorFirma ;
        private DateTime A1359EntFchHorRespuesta ;
        private DateTime A289EntFchEmis ;
        private DateTime A2009EntFechaValor ;
        private DateTime A294EntFchVencimiento ;
        private DateTime A290EntPerDesde ;
        private DateTime A291EntPerHasta ;
        private DateTime A335EntCAEFchVencimiento ;
        private DateTime A476EntRefCFEFecha ;
        /// <summary>
        /// Raised only when all three reruns of the detail pass have failed.
        /// </summary>
        private bool AV13isError ;
        /// <summary>
        /// Raised only when statement 0 reports status 1 in the first pass.
        /// </summary>
        private bool AV28isReturn ;
        private bool n1088EntEstado ;
        private bool n1120EntMndEncriptar ;
        private bool A1530ENTMrcTerceiros ;
        private bool n1530ENTMrcTerceiros ;
        /// <summary>
        /// Shared exit flag of the routines; each routine clears it on entry, and S121 leaves
        /// cursor 1 closed whenever it returns with the flag set.
        /// </summary>
        private bool returnInSub ;
        private bool n1516EntCAEEspecial ;
        private bool n1693EntCAETipoEspecial ;
        private bool n1517EntCausalCAEEsp ;
        private bool n1629EntCobranzaPropia ;
        private bool n983EntCodigoSeguridad ;
        private bool n1458EntDtaHraArqEE ;
        private bool n1355EntDtaHraImportacao ;
        private bool A1389EntEstRespondido ;
        private bool n932EntEstRespuesta ;
        private bool n959EntExpClaVenta ;
        private bool n960EntExpModVenta ;
        private bool n961EntExpViaTransporte ;
        private bool n2009EntFechaValor ;
        private bool n1359EntFchHorRespuesta ;
        private bool n934EntFrmValida ;
        private bool n935EntHASH ;
        private bool n920EntIdCompra ;
        private bool n836EntIdEmisor ;
        private bool n835EntIdRespuesta ;
        private bool n1197EntInfAdicional ;
        private bool n1509EntIvaAlDia ;
        private bool n931EntNSU ;
        private bool n1136EntOrigem ;
        private bool n1633EntPagoCuentaTerceros ;
        private bool n1636EntSecretoProfesional ;
        private bool n2005EntIndCompraME ;
        private bool n2016EntNumReferencia ;
        private bool A1910EntMigradoInHouse ;
        private bool n1910EntMigradoInHouse ;
        private bool n1195EntEmiInfAdicional ;
        private bool n952EntEmiRemCorreo ;
        private bool n915EntRcpDirPais ;
        private bool n923EntRcpDstEntrega ;
        private bool n901EntRcpInfAdicional ;
        private bool n1117EntMndCodPais ;
        private bool n1118EntMndNroDocumento ;
        private bool n1119EntMndRazSocial ;
        private bool n1115EntMndRutEmi ;
        private bool n1116EntMndTipDoc ;
        private bool n1534ENTPrmCodPais ;
        private bool n1532ENTPrmNumDoc ;
        private bool n1533ENTPrmRznSoc ;
        private bool n1531ENTPrmTipDoc ;
        private bool n349EntItePreUnitario ;
        private bool n2012EntIteNCM ;
        private bool n1529EntIteRetPerInfoAdicional ;
        private bool n1140EntRchDetalle ;
        private bool n1360EntRchNivel ;
        private string A458EntAdenda ;
        private string AV11ErrorDsc ;
        private string A285EntSerie ;
        private string A1120EntMndEncriptar ;
        private string AV12ExceptionErrorDsc ;
        private string A315EntTotTipMoneda ;
        private string A1516EntCAEEspecial ;
        private string A983EntCodigoSeguridad ;
        private string A906EntEstSobre ;
        private string A959EntExpClaVenta ;
        private string A934EntFrmValida ;
        private string A935EntHASH ;
        private string A920EntIdCompra ;
        private string A1197EntInfAdicional ;
        private string A1509EntIvaAlDia ;
        private string A1636EntSecretoProfesional ;
        private string A2016EntNumReferencia ;
        private string A304EntEmiCiudad ;
        private string A301EntEmiCorreo ;
        private string A305EntEmiDepartamento ;
        private string A303EntEmiDomFiscal ;
        private string A298EntEmiGiroEmis ;
        private string A1195EntEmiInfAdicional ;
        private string A297EntEmiNomComercial ;
        private string A302EntEmiNomSucursal ;
        private string A296EntEmiRazSocial ;
        private string A952EntEmiRemCorreo ;
        private string A299EntEmiTelefono ;
        private string A300EntEmiTelefono2 ;
        private string A311EntRcpCiudad ;
        private string A312EntRcpDepartamento ;
        private string A310EntRcpDireccion ;
        private string A915EntRcpDirPais ;
        private string A923EntRcpDstEntrega ;
        private string A901EntRcpInfAdicional ;
        private string A308EntRcpNroDocumento ;
        private string A309EntRcpRazSocial ;
        private string A1118EntMndNroDocumento ;
        private string A1119EntMndRazSocial ;
        private string A1532ENTPrmNumDoc ;
        private string A1533ENTPrmRznSoc ;
        private string A346EntIteDescripcion ;
        private string A344EntIteIndAgeResponsable ;
        private string A345EntIteNombre ;
        private string A348EntIteUniMedida ;
        private string A2012EntIteNCM ;
        private string A357EntIteCodCodigo ;
        private string A356EntIteCodTipCodigo ;
        private string A365EntIteRetPerCodigo ;
        private string A1529EntIteRetPerInfoAdicional ;
        private string A383EntMedPagGlosa ;
        private string A378EntDscRcgGlosa ;
        private string A375EntDscRcgTipMovimiento ;
        private string A339EntRetPerCodigo ;
        private string A371EntSubTotGlosa ;
        private string A1140EntRchDetalle ;
        private string A1139EntRchGlosa ;
        private string A1138EntRchMotivo ;
        private string A473EntRefCFESerie ;
        private string A475EntRefRazon ;
        private IGxDataStore dsDashboards ;
        private IGxDataStore dsLogs ;
        private IGxDataStore dsDefault ;
        /// <summary>
        /// The call's input and the only source of key values; every routine reads it again instead
        /// of keeping its own copy.
        /// </summary>
        private SdtSDTMigracionDatosRecibidos AV22SDTMigracionDatosRecibidos ;
        /// <summary>
        /// Current entry, set by both passes and read by every child routine through this field.
        /// </summary>
        private SdtSDTMigracionDatosRecibidos_DatosRecibidosItem AV9DatosRecibidos ;
        /// <summary>
        /// Provider for all fourteen statements of the default store, created in initialize.
        /// </summary>
        private IDataStoreProvider pr_default ;
        /// <summary>
        /// One-element receiving buffers for the columns of statement 1, read at index 0 in S121.
        /// </summary>
        private decimal[] P01333_A337EntTotTipCambio ;
        private string[] P01333_A315EntTotTipMoneda ;
        private int[] P01333_A286EntNumero ;
        private string[] P01333_A285EntSerie ;
        private short[] P01333_A284EntTipo ;
        private string[] P01333_A282EntRutEmi ;
        private string[] P01333_A156EmpRuc ;
        private string[] P01333_A458EntAdenda ;
        private string[] P01333_A1516EntCAEEspecial ;
        private bool[] P01333_n1516EntCAEEspecial ;
        private short[] P01333_A1693EntCAETipoEspecial ;
        private bool[] P01333_n1693EntCAETipoEspecial ;
        private long[] P01333_A1517EntCausalCAEEsp ;
        private bool[] P01333_n1517EntCausalCAEEsp ;
        private short[] P01333_A1629EntCobranzaPropia ;
        private bool[] P01333_n1629EntCobranzaPropia ;
        private short[] P01333_A283EntCodDGISucursal ;
        private string[] P01333_A983EntCodigoSeguridad ;
        private bool[] P01333_n983EntCodigoSeguridad ;
        private DateTime[] P01333_A1458EntDtaHraArqEE ;
        private bool[] P01333_n1458EntDtaHraArqEE ;
        private DateTime[] P01333_A1355EntDtaHraImportacao ;
        private bool[] P01333_n1355EntDtaHraImportacao ;
        private short[] P01333_A1088EntEstado ;
        private bool[] P01333_n1088EntEstado ;
        private bool[] P01333_A1389EntEstRespondido ;
        private short[] P01333_A932EntEstRespuesta ;
        private bool[] P01333_n932EntEstRespuesta ;
        private string[] P01333_A906EntEstSobre ;
        private string[] P01333_A959EntExpClaVenta ;
        private bool[] P01333_n959EntExpClaVenta ;
        private short[] P01333_A960EntExpModVenta ;
        private bool[] P01333_n960EntExpModVenta ;
        private short[] P01333_A961EntExpViaTransporte ;
        private bool[] P01333_n961EntExpViaTransporte ;
        private DateTime[] P01333_A289EntFchEmis ;
        private DateTime[] P01333_A2009EntFechaValor ;
        private bool[] P01333_n2009EntFechaValor ;
        private DateTime[] P01333_A288EntFchHorFirma ;
        private DateTime[] P01333_A1359EntFchHorRespuesta ;
        private bool[] P01333_n1359EntFchHorRespuesta ;
        private DateTime[] P01333_A294EntFchVencimiento ;
        private short[] P01333_A488EntFmaPago ;
        private string[] P01333_A934EntFrmValida ;
        private bool[] P01333_n934EntFrmValida ;
        private string[] P01333_A935EntHASH ;
        private bool[] P01333_n935EntHASH ;
        private string[] P01333_A920EntIdCompra ;
        private bool[] P01333_n920EntIdCompra ;
        private long[] P01333_A836EntIdEmisor ;
        private bool[] P01333_n836EntIdEmisor ;
        private long[] P01333_A835EntIdRespuesta ;
        private bool[] P01333_n835EntIdRespuesta ;
        private string[] P01333_A1197EntInfAdicional ;
        private bool[] P01333_n1197EntInfAdicional ;
        private string[] P01333_A1509EntIvaAlDia ;
        private bool[] P01333_n1509EntIvaAlDia ;
        private short[] P01333_A292EntMntBruto ;
        private long[] P01333_A931EntNSU ;
        private bool[] P01333_n931EntNSU ;
        private short[] P01333_A1136EntOrigem ;
        private bool[] P01333_n1136EntOrigem ;
        private short[] P01333_A1633EntPagoCuentaTerceros ;
        private bool[] P01333_n1633EntPagoCuentaTerceros ;
        private DateTime[] P01333_A290EntPerDesde ;
        private DateTime[] P01333_A291EntPerHasta ;
        private string[] P01333_A1636EntSecretoProfesional ;
        private bool[] P01333_n1636EntSecretoProfesional ;
        private short[] P01333_A295EntTipTraslado ;
        private short[] P01333_A2005EntIndCompraME ;
        private bool[] P01333_n2005EntIndCompraME ;
        private string[] P01333_A2016EntNumReferencia ;
        private bool[] P01333_n2016EntNumReferencia ;
        private bool[] P01333_A1910EntMigradoInHouse ;
        private bool[] P01333_n1910EntMigradoInHouse ;
        private DateTime[] P01333_A335EntCAEFchVencimiento ;
        private long[] P01333_A332EntCAEId ;
        private int[] P01333_A334EntCAENroFim ;
        private int[] P01333_A333EntCAENroIni ;
        private string[] P01333_A304EntEmiCiudad ;
        private string[] P01333_A301EntEmiCorreo ;
        private string[] P01333_A305EntEmiDepartamento ;
        private string[] P01333_A303EntEmiDomFiscal ;
        private string[] P01333_A298EntEmiGiroEmis ;
        private string[] P01333_A1195EntEmiInfAdicional ;
        private bool[] P01333_n1195EntEmiInfAdicional ;
        private string[] P01333_A297EntEmiNomComercial ;
        private string[] P01333_A302EntEmiNomSucursal ;
        private string[] P01333_A296EntEmiRazSocial ;
        private string[] P01333_A952EntEmiRemCorreo ;
        private bool[] P01333_n952EntEmiRemCorreo ;
        private string[] P01333_A299EntEmiTelefono ;
        private string[] P01333_A300EntEmiTelefono2 ;
        private string[] P01333_A311EntRcpCiudad ;
        private string[] P01333_A307EntRcpCodPais ;
        private int[] P01333_A336EntRcpCodPostal ;
        private string[] P01333_A312EntRcpDepartamento ;
        private string[] P01333_A310EntRcpDireccion ;
        private string[] P01333_A915EntRcpDirPais ;
        private bool[] P01333_n915EntRcpDirPais ;
        private string[] P01333_A923EntRcpDstEntrega ;
        private bool[] P01333_n923EntRcpDstEntrega ;
        private string[] P01333_A901EntRcpInfAdicional ;
        private bool[] P01333_n901EntRcpInfAdicional ;
        private string[] P01333_A308EntRcpNroDocumento ;
        private string[] P01333_A309EntRcpRazSocial ;
        private short[] P01333_A306EntRcpTipDocumento ;
        private string[] P01333_A1117EntMndCodPais ;
        private bool[] P01333_n1117EntMndCodPais ;
        private string[] P01333_A1120EntMndEncriptar ;
        private bool[] P01333_n1120EntMndEncriptar ;
        private string[] P01333_A1118EntMndNroDocumento ;
        private bool[] P01333_n1118EntMndNroDocumento ;
        private string[] P01333_A1119EntMndRazSocial ;
        private bool[] P01333_n1119EntMndRazSocial ;
        private string[] P01333_A1115EntMndRutEmi ;
        private bool[] P01333_n1115EntMndRutEmi ;
        private short[] P01333_A1116EntMndTipDoc ;
        private bool[] P01333_n1116EntMndTipDoc ;
        private bool[] P01333_A1530ENTMrcTerceiros ;
        private bool[] P01333_n1530ENTMrcTerceiros ;
        private string[] P01333_A1534ENTPrmCodPais ;
        private bool[] P01333_n1534ENTPrmCodPais ;
        private string[] P01333_A1532ENTPrmNumDoc ;
        private bool[] P01333_n1532ENTPrmNumDoc ;
        private string[] P01333_A1533ENTPrmRznSoc ;
        private bool[] P01333_n1533ENTPrmRznSoc ;
        private short[] P01333_A1531ENTPrmTipDoc ;
        private bool[] P01333_n1531ENTPrmTipDoc ;
        private decimal[] P01333_A324EntTotIVATasaBasica ;
        private decimal[] P01333_A323EntTotIVATasaMin ;
        private decimal[] P01333_A1196EntTotMntCreditoFiscal ;
        private decimal[] P01333_A317EntTotMntExpoyAsim ;
        private decimal[] P01333_A318EntTotMntImpPercibido ;
        private decimal[] P01333_A327EntTotMntIVAOtra ;
        private decimal[] P01333_A319EntTotMntIVASuspenso ;
        private decimal[] P01333_A326EntTotMntIVATasaBasica ;
        private decimal[] P01333_A325EntTotMntIVATasaMin ;
        private decimal[] P01333_A322EntTotMntNetoIVAOtra ;
        private decimal[] P01333_A321EntTotMntNetoIVATasaBasica ;
        private decimal[] P01333_A320EntTotMntNetoIVATasaMin ;
        private decimal[] P01333_A330EntTotMntNoFacturable ;
        private decimal[] P01333_A316EntTotMntNoGravado ;
        private decimal[] P01333_A331EntTotMntPagar ;
        private decimal[] P01333_A328EntTotMntTotal ;
        private decimal[] P01333_A329EntTotMntTotRetenido ;
        /// <summary>
        /// Current child of each list, set by the loops in S121 and S131 and read by the routine
        /// that writes it.
        /// </summary>
        private SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem AV8DatosItems ;
        private SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_MediosPagoItem AV18MediosPago ;
        private SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_DescuentosRecargosItem AV10DescuentosRecargos ;
        private SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_RetenPercCredFItem AV21RetenPercCredF ;
        private SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_SubTotalesItem AV24SubTotales ;
        private SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_MotivosRechazoItem AV19MotivosRechazo ;
        private SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ReferenciasItem AV20Referencias ;
        private SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_ItemsCodigosItem AV14ItemCodigos ;
        private SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_ItemsRetPercCredFItem AV15ItemsRetPercCredF ;
        private SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_ItemsSubDescuentosItem AV16ItemsSubDescuentos ;
        private SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_ItemsSubRecargosItem AV17ItemsSubRecargos ;
        /// <summary>
        /// Receives the isReturn output when executeUdp calls execute; executeUdp returns
        /// AV28isReturn, which holds the same flag.
        /// </summary>
        private bool aP4_isReturn ;
        private IDataStoreProvider pr_dashboards ;
        private IDataStoreProvider pr_logs ;
    }
}
