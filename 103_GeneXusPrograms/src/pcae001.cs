/*
 * Reserves a document number for a company from its numbered ranges, which are rows with a start
 * and an end number (CAENroIni, CAENroFim) and per-company slices keyed by FxaCodigo. It reads the
 * company RUC, then searches ranges matching the document type, the optional series, the optional
 * number and an emission type, and writes back the next number to use and decremented availability
 * counts. ExecutePrivate picks one of four search subroutines by which of series and number the
 * caller supplied, tries emission type 0 before the caller's type, checks the chosen number
 * against existing documents and either finishes or calls a fresh instance of itself. Every
 * subroutine shares its results through instance fields, so initialize must run before
 * ExecutePrivate, and the fields are copied back to the ref and out parameters only afterwards.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Procedure;

namespace GeneXus.Programs
{
    /// <summary>
    /// Keeps all inputs, cursor buffers and results as instance fields; the S-subroutines
    /// communicate only through them, so one instance serves one call at a time.
    /// </summary>
    public class pcae001 : GXProcedure
    {
        /// <summary>
        /// Stand-alone entry point: builds its own context and loads the data stores before looking
        /// up "Default".
        /// </summary>
        public pcae001()
        {
            context = new GxContext();
            DataStoreUtil.LoadDataStores( context);
            dsDefault = this.context.GetDataStore("Default");

            // IsMain true makes cleanup close the context's connections, which this instance owns.
            IsMain = true;
            context.SetDefaultTheme("Blank", false);
        }

        /// <summary>
        /// Nested entry point sharing the caller's context, and with it the caller's connections
        /// and transaction; the retry at the end of ExecutePrivate builds instances this way.
        /// </summary>
        public pcae001(IGxContext context)
        {
            this.context = context;

            // IsMain false keeps cleanup from closing connections the caller still uses.
            IsMain = false;

            dsDefault = context.GetDataStore("Default");
        }

        /// <summary>
        /// Copies every argument into a field, runs the search and writes series, number, CAESeq
        /// and FxaCodigo back; aP5 and aP6 are both inputs (blank series or 0 number mean "choose
        /// one") and outputs.
        /// </summary>
        public void execute(long aP0_EmpCodigo, string aP1_CFECAEFxaApelido, bool aP2_isAtualizarCAEProxNum, bool aP3_isEnviarEmail, short aP4_CAETipoCFE, ref string aP5_CAESerie, ref int aP6_CFENumero, short aP7_CountTentativas, short aP8_pTipoEmissao, string aP9_pCAETipoCAEEspecial, out long aP10_CAESeq, out long aP11_FxaCodigo, bool aP12_isValidacion)
        {
            AV16EmpCodigo = aP0_EmpCodigo;
            AV60CFECAEFxaApelido = aP1_CFECAEFxaApelido;
            AV72isAtualizarCAEProxNum = aP2_isAtualizarCAEProxNum;
            AV59isEnviarEmail = aP3_isEnviarEmail;
            AV10CAETipoCFE = aP4_CAETipoCFE;
            AV11CAESerie = aP5_CAESerie;
            AV49CFENumero = aP6_CFENumero;
            AV88CountTentativas = aP7_CountTentativas;
            AV93pTipoEmissao = aP8_pTipoEmissao;
            AV101pCAETipoCAEEspecial = aP9_pCAETipoCAEEspecial;
            // Outputs start at 0, so a caller whose search finds no range gets CAESeq 0 and
            // FxaCodigo 0 back.
            AV35CAESeq = 0;
            AV67FxaCodigo = 0;
            AV94isValidacion = aP12_isValidacion;
            // initialize allocates the cursor buffers and sets Gx_date to today; ExecutePrivate
            // reads both, so this order cannot be swapped.
            initialize();
            ExecutePrivate();
            // Runs after ExecutePrivate, including after a nested retry, whose results were
            // written into these same fields through ref and out.
            aP5_CAESerie = AV11CAESerie;
            aP6_CFENumero = AV49CFENumero;
            aP10_CAESeq = AV35CAESeq;
            aP11_FxaCodigo = AV67FxaCodigo;
        }

        /// <summary>
        /// Same argument mapping as execute, but hands the work to SubmitImpl; the outputs are
        /// copied from the fields once that call returns.
        /// </summary>
        public void executeSubmit(long aP0_EmpCodigo, string aP1_CFECAEFxaApelido, bool aP2_isAtualizarCAEProxNum, bool aP3_isEnviarEmail, short aP4_CAETipoCFE, ref string aP5_CAESerie, ref int aP6_CFENumero, short aP7_CountTentativas, short aP8_pTipoEmissao, string aP9_pCAETipoCAEEspecial, out long aP10_CAESeq, out long aP11_FxaCodigo, bool aP12_isValidacion)
        {
            AV16EmpCodigo = aP0_EmpCodigo;
            AV60CFECAEFxaApelido = aP1_CFECAEFxaApelido;
            AV72isAtualizarCAEProxNum = aP2_isAtualizarCAEProxNum;
            AV59isEnviarEmail = aP3_isEnviarEmail;
            AV10CAETipoCFE = aP4_CAETipoCFE;
            AV11CAESerie = aP5_CAESerie;
            AV49CFENumero = aP6_CFENumero;
            AV88CountTentativas = aP7_CountTentativas;
            AV93pTipoEmissao = aP8_pTipoEmissao;
            AV101pCAETipoCAEEspecial = aP9_pCAETipoCAEEspecial;
            AV35CAESeq = 0;
            AV67FxaCodigo = 0;
            AV94isValidacion = aP12_isValidacion;
            SubmitImpl();
            aP5_CAESerie = AV11CAESerie;
            aP6_CFENumero = AV49CFENumero;
            aP10_CAESeq = AV35CAESeq;
            aP11_FxaCodigo = AV67FxaCodigo;
        }

        /// <summary>
        /// Main flow: load the company, search a range by the caller's inputs, abort through S151
        /// when nothing usable was found, then verify the number through S161 and either retry or
        /// run S171.
        /// </summary>
        protected override void ExecutePrivate()
        {
            AV9CAEid = 0;
            AV35CAESeq = 0;
            // Keeps the caller's series and number; the retry below restores them and tests
            // whether the caller passed number 0.
            AV70pCAESerie = AV11CAESerie;
            AV83pCFENumero = AV49CFENumero;
            // AV92TipoEmissao is the emission type the search cursors filter by; the branches
            // below switch it between 0 and the caller's value.
            AV92TipoEmissao = AV93pTipoEmissao;
            // Resets the retry counter of S131's exception handler, so each run allows at most
            // three retries there.
            AV97ControleLoopSubBuscaNumero = 0;
            // A non-blank special type string is parsed with "." as decimal separator, rounded to
            // even and cast to short, e.g. "2" gives 2; a blank string leaves
            // AV100CAETipoCAEEspecial at its current value, which is 0 on a fresh instance.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV101pCAETipoCAEEspecial)) )
            {
                AV100CAETipoCAEEspecial = (short)(Math.Round(NumberUtil.Val( AV101pCAETipoCAEEspecial, "."), 18, MidpointRounding.ToEven));
            }
            /* Using cursor P001Z2 */
            pr_default.execute(0, new Object[] {AV16EmpCodigo});
            // Only the first company row is read, because the loop body ends with a break.
            while ( (pr_default.getStatus(0) != 101) )
            {
                A1EmpCodigo = P001Z2_A1EmpCodigo[0];
                A156EmpRuc = P001Z2_A156EmpRuc[0];
                A158EmpLimiteCAE = P001Z2_A158EmpLimiteCAE[0];
                n158EmpLimiteCAE = P001Z2_n158EmpLimiteCAE[0];
                A160EmpEmailResponsavel = P001Z2_A160EmpEmailResponsavel[0];
                n160EmpEmailResponsavel = P001Z2_n160EmpEmailResponsavel[0];
                A159EmpTxtLimiteCAE = P001Z2_A159EmpTxtLimiteCAE[0];
                n159EmpTxtLimiteCAE = P001Z2_n159EmpTxtLimiteCAE[0];
                A2EmpNomComercial = P001Z2_A2EmpNomComercial[0];
                A810EmpRazSocial = P001Z2_A810EmpRazSocial[0];
                A563EmpNomSucursal = P001Z2_A563EmpNomSucursal[0];
                A810EmpRazSocial = P001Z2_A810EmpRazSocial[0];
                // AV36EmpRUC is the key every range search filters by; with no company row it
                // stays "" as set in initialize.
                AV36EmpRUC = A156EmpRuc;
                AV19EmpLimiteCAE = A158EmpLimiteCAE;
                AV24EmpEmailResponsavel = A160EmpEmailResponsavel;
                AV39EmpTxtLimiteCAE = A159EmpTxtLimiteCAE;
                AV41EmpNomComercial = A2EmpNomComercial;
                AV68EmpRazSocial = A810EmpRazSocial;
                AV41EmpNomComercial = A563EmpNomSucursal;
                if (true) break;
            }
            // The cursor is closed right away, since only the copied fields are used from here on.
            pr_default.close(0);
            // Chooses the search by what the caller supplied: blank series and 0 number go to
            // S111, blank series with a number to S121, a series with 0 number to S131, and both
            // to S141.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11CAESerie)) && (0==AV49CFENumero) )
            {
                // Each branch first searches with emission type 0 and only retries with the
                // caller's type when nothing was found; if the caller's type is also 0, the same
                // search simply runs twice.
                AV92TipoEmissao = 0;
                S111( ) ;
                // returnInSub is reset to false at the start of every search subroutine, so these
                // checks only end the run when a subroutine sets it.
                if (returnInSub) { cleanup(); return; }
                if ( ! AV96isAchouCAE )
                {
                    AV92TipoEmissao = AV93pTipoEmissao;
                    S111( ) ;
                    if (returnInSub) { cleanup(); return; }
                }
            }
            else if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11CAESerie)) )
            {
                AV92TipoEmissao = 0;
                S121( ) ;
                if (returnInSub) { cleanup(); return; }
                if ( ! AV96isAchouCAE )
                {
                    AV92TipoEmissao = AV93pTipoEmissao;
                    S121( ) ;
                    if (returnInSub) { cleanup(); return; }
                }
            }
            else if ( AV49CFENumero == 0 )
            {
                AV92TipoEmissao = 0;
                S131( ) ;
                if (returnInSub) { cleanup(); return; }
                if ( ! AV96isAchouCAE )
                {
                    AV92TipoEmissao = AV93pTipoEmissao;
                    S131( ) ;
                    if (returnInSub) { cleanup(); return; }
                }
            }
            else
            {
                AV92TipoEmissao = 0;
                S141( ) ;
                if (returnInSub) { cleanup(); return; }
                if ( ! AV96isAchouCAE )
                {
                    AV92TipoEmissao = AV93pTipoEmissao;
                    S141( ) ;
                    if (returnInSub) { cleanup(); return; }
                }
            }
            // Any missing CAESeq, number or series after the search counts as failure; S151 always
            // sets returnInSub, so the run ends through cleanup here and S161 and S171 are
            // skipped.
            if ( (0==AV35CAESeq) || (AV49CFENumero==0) || String.IsNullOrEmpty(StringUtil.RTrim( AV11CAESerie)) )
            {
                S151( ) ;
                if (returnInSub) { cleanup(); return; }
            }
            // S161 sets AV69isOk to true only when no document already exists with this RUC, type,
            // series and number.
            S161( ) ;
            if (returnInSub) { cleanup(); return; }
            // A retry happens only when the number is taken, the caller let the procedure choose
            // it (original number 0) and counters are being advanced; with a caller-given number
            // the else branch runs even when the number is taken.
            if ( ! AV69isOk && (AV83pCFENumero==0) && AV72isAtualizarCAEProxNum )
            {
                // Example: a first call with CountTentativas 0 passes 1 to its nested call, which
                // passes 2, and so on.
                AV89AuxCountTentativas = (short)(AV88CountTentativas+1);
                // At CountTentativas 100 the next value is 101, so the chain stops after at most
                // 100 nested calls and returns CAESeq 0 and number 0.
                if ( AV89AuxCountTentativas > 100 )
                {
                    AV35CAESeq = 0;
                    AV49CFENumero = 0;
                    cleanup();
                    if (true) return;
                }
                else
                {
                    // Restores the caller's original series and number so the nested call picks
                    // the same search branch as this one.
                    AV11CAESerie = AV70pCAESerie;
                    AV49CFENumero = AV83pCFENumero;
                    // Recursive call on the shared context; it passes the last emission type used
                    // (AV92TipoEmissao) rather than the original, and its results land in this
                    // instance's fields through ref and out.
                    new pcae001(context ).execute(  AV16EmpCodigo,  AV60CFECAEFxaApelido,  AV72isAtualizarCAEProxNum,  AV59isEnviarEmail,  AV10CAETipoCFE, ref  AV11CAESerie, ref  AV49CFENumero,  AV89AuxCountTentativas,  AV92TipoEmissao,  AV101pCAETipoCAEEspecial, out  AV35CAESeq, out  AV67FxaCodigo,  AV94isValidacion) ;
                }
            }
            else
            {
                // S171 runs on every non-retry path, including a taken number the caller supplied.
                S171( ) ;
                if (returnInSub) { cleanup(); return; }
            }
            // Commits, closes cursors and ends the program; connections are closed only when
            // IsMain is true.
            cleanup();
        }

        /// <summary>
        /// Search with no series and no number: walks matching range rows for the RUC and type,
        /// takes the first matching slice, uses its next number (EmpCAEProxNumUtilizar) and series,
        /// and writes the advanced values back.
        /// </summary>
        protected void S111( )
        {
            returnInSub = false;
            // Clears series and number so a failed search leaves them empty and zero, which
            // ExecutePrivate then reports through S151.
            AV11CAESerie = "";
            AV49CFENumero = 0;
            AV95Count = 1;
            AV96isAchouCAE = false;
            /* Using cursor P001Z3 */
            pr_default.dynParam(1, new Object[] {new Object[] {AV101pCAETipoCAEEspecial, A1692CAETipoCAEEspecial, AV100CAETipoCAEEspecial, A153CAEDtaVencimento, Gx_date, A152CAEDtaAutorizacao, AV36EmpRUC, AV10CAETipoCFE, A469CAERuc, A155CAETipoCFE}, new int[] {2, 10, 2, 8, 8, 8, 2, 2}});
            // Gx_date is passed twice, once for each of the two date columns listed in dynParam.
            pr_default.execute(1, new Object[] {AV36EmpRUC, AV10CAETipoCFE, Gx_date, Gx_date, AV100CAETipoCAEEspecial});
            // Walks range rows until the cursor reports status 101; the loop stops early once a
            // slice has been picked.
            while ( (pr_default.getStatus(1) != 101) )
            {
                A469CAERuc = P001Z3_A469CAERuc[0];
                A155CAETipoCFE = P001Z3_A155CAETipoCFE[0];
                A151CAENroFim = P001Z3_A151CAENroFim[0];
                A149CAESerie = P001Z3_A149CAESerie[0];
                A30CAESeq = P001Z3_A30CAESeq[0];
                A148CAEId = P001Z3_A148CAEId[0];
                A479CAEDtaEnvMailLimite = P001Z3_A479CAEDtaEnvMailLimite[0];
                n479CAEDtaEnvMailLimite = P001Z3_n479CAEDtaEnvMailLimite[0];
                A153CAEDtaVencimento = P001Z3_A153CAEDtaVencimento[0];
                A1692CAETipoCAEEspecial = P001Z3_A1692CAETipoCAEEspecial[0];
                n1692CAETipoCAEEspecial = P001Z3_n1692CAETipoCAEEspecial[0];
                A152CAEDtaAutorizacao = P001Z3_A152CAEDtaAutorizacao[0];
                A1387CAEQtdNroDisponiveis = P001Z3_A1387CAEQtdNroDisponiveis[0];
                n1387CAEQtdNroDisponiveis = P001Z3_n1387CAEQtdNroDisponiveis[0];
                A150CAENroIni = P001Z3_A150CAENroIni[0];
                A154CAEPadrao = P001Z3_A154CAEPadrao[0];
                // Snapshot of the range's available count; it is decremented below and written
                // back through the outer update cursor.
                OV64EmpCAEProxNumUtilizar = AV64EmpCAEProxNumUtilizar;
                AV84CAEQtdNroDisponiveis = A1387CAEQtdNroDisponiveis;
                /* Using cursor P001Z4 */
                pr_default.dynParam(2, new Object[] {new Object[] {AV60CFECAEFxaApelido, A525FxaApelido, A904EmpCAEProxNumUtilizar, A151CAENroFim, A1560EmpCAETpoEmissao, AV92TipoEmissao, A30CAESeq, AV16EmpCodigo, A1382FsuEmpCodigo}, new int[] {3, 3, 2, 10, 2, 4, 4, 4}});
                pr_default.execute(2, new Object[] {A30CAESeq, AV16EmpCodigo, A151CAENroFim, AV92TipoEmissao, AV60CFECAEFxaApelido});
                while ( (pr_default.getStatus(2) != 101) )
                {
                    A1560EmpCAETpoEmissao = P001Z4_A1560EmpCAETpoEmissao[0];
                    n1560EmpCAETpoEmissao = P001Z4_n1560EmpCAETpoEmissao[0];
                    A904EmpCAEProxNumUtilizar = P001Z4_A904EmpCAEProxNumUtilizar[0];
                    A525FxaApelido = P001Z4_A525FxaApelido[0];
                    A1382FsuEmpCodigo = P001Z4_A1382FsuEmpCodigo[0];
                    A523FxaCodigo = P001Z4_A523FxaCodigo[0];
                    A501EmpCAENroFim = P001Z4_A501EmpCAENroFim[0];
                    A1388EmpCAEQtdNroDisponiveis = P001Z4_A1388EmpCAEQtdNroDisponiveis[0];
                    n1388EmpCAEQtdNroDisponiveis = P001Z4_n1388EmpCAEQtdNroDisponiveis[0];
                    A500EmpCAENroIni = P001Z4_A500EmpCAENroIni[0];
                    A1560EmpCAETpoEmissao = P001Z4_A1560EmpCAETpoEmissao[0];
                    n1560EmpCAETpoEmissao = P001Z4_n1560EmpCAETpoEmissao[0];
                    A904EmpCAEProxNumUtilizar = P001Z4_A904EmpCAEProxNumUtilizar[0];
                    A525FxaApelido = P001Z4_A525FxaApelido[0];
                    A501EmpCAENroFim = P001Z4_A501EmpCAENroFim[0];
                    A1388EmpCAEQtdNroDisponiveis = P001Z4_A1388EmpCAEQtdNroDisponiveis[0];
                    n1388EmpCAEQtdNroDisponiveis = P001Z4_n1388EmpCAEQtdNroDisponiveis[0];
                    A500EmpCAENroIni = P001Z4_A500EmpCAENroIni[0];
                    O1387CAEQtdNroDisponiveis = A1387CAEQtdNroDisponiveis;
                    // The count is written back as non-null whatever the flag read from the
                    // database was.
                    n1387CAEQtdNroDisponiveis = false;
                    // Once a slice was picked on an earlier row, the next row gets one more update
                    // with the current field values and the loop ends, so at most one slice is
                    // consumed per search.
                    if ( ! (0==AV35CAESeq) )
                    {
                        /* Using cursor P001Z5 */
                        pr_default.execute(3, new Object[] {A904EmpCAEProxNumUtilizar, n1388EmpCAEQtdNroDisponiveis, A1388EmpCAEQtdNroDisponiveis, A30CAESeq, A523FxaCodigo});
                        pr_default.close(3);
                        pr_default.SmartCacheProvider.SetUpdated("TCAE001Empresas");
                        if (true) break;
                    }
                    // Picks this slice: series from the range row, number from the slice's
                    // next-number field.
                    AV11CAESerie = A149CAESerie;
                    AV49CFENumero = A904EmpCAEProxNumUtilizar;
                    AV96isAchouCAE = true;
                    AV35CAESeq = A30CAESeq;
                    AV67FxaCodigo = A523FxaCodigo;
                    AV9CAEid = A148CAEId;
                    AV28CAENroFim = A501EmpCAENroFim;
                    AV44CAEDtaEnvMailLimite = A479CAEDtaEnvMailLimite;
                    AV48CAEDtaVencimento = A153CAEDtaVencimento;
                    AV65EmpCAENroFim = A501EmpCAENroFim;
                    AV86FxaApelido = A525FxaApelido;
                    AV85EmpCAEQtdNroDisponiveis = A1388EmpCAEQtdNroDisponiveis;
                    // The number sent to pcae012 is one less when counters are not advanced; e.g.
                    // a next number of 101 is sent as 101 when updating and as 100 otherwise.
                    AV73CAECFENumero = AV49CFENumero;
                    if ( ! AV72isAtualizarCAEProxNum )
                    {
                        AV73CAECFENumero = (int)(AV73CAECFENumero-1);
                    }
                    GXt_int1 = AV64EmpCAEProxNumUtilizar;
                    // pcae012 returns the next number to store; GXt_int1 is only its out-parameter
                    // holder.
                    new pcae012(context ).execute(  AV35CAESeq,  AV67FxaCodigo,  AV36EmpRUC,  AV10CAETipoCFE,  AV11CAESerie,  AV73CAECFENumero,  A500EmpCAENroIni,  A501EmpCAENroFim, out  GXt_int1) ;
                    AV64EmpCAEProxNumUtilizar = GXt_int1;
                    // In validation mode the slice keeps the number it was read with, so the
                    // update below writes back the unchanged value.
                    if ( ! AV94isValidacion )
                    {
                        A904EmpCAEProxNumUtilizar = AV64EmpCAEProxNumUtilizar;
                    }
                    // Both the range count and the slice count drop by one, e.g. 50 to 49; in
                    // validation mode only the local copies change.
                    if ( AV72isAtualizarCAEProxNum )
                    {
                        AV84CAEQtdNroDisponiveis = (int)(AV84CAEQtdNroDisponiveis-1);
                        AV85EmpCAEQtdNroDisponiveis = (int)(AV85EmpCAEQtdNroDisponiveis-1);
                        if ( ! AV94isValidacion )
                        {
                            A1387CAEQtdNroDisponiveis = AV84CAEQtdNroDisponiveis;
                            n1387CAEQtdNroDisponiveis = false;
                            A1388EmpCAEQtdNroDisponiveis = AV85EmpCAEQtdNroDisponiveis;
                            n1388EmpCAEQtdNroDisponiveis = false;
                        }
                    }
                    /* Using cursor P001Z6 */
                    pr_default.execute(4, new Object[] {A904EmpCAEProxNumUtilizar, n1388EmpCAEQtdNroDisponiveis, A1388EmpCAEQtdNroDisponiveis, A30CAESeq, A523FxaCodigo});
                    pr_default.close(4);
                    pr_default.SmartCacheProvider.SetUpdated("TCAE001Empresas");
                    // Advances the slice cursor; after a pick, the next row hits the early-exit
                    // branch above.
                    pr_default.readNext(2);
                }
                pr_default.close(2);
                AV95Count = (short)(AV95Count+1);
                // After the slice loop the range count is written back either way; a pick stops
                // the range loop, otherwise the next range row is read.
                if ( ! (0==AV35CAESeq) )
                {
                    /* Using cursor P001Z7 */
                    pr_default.execute(5, new Object[] {n1387CAEQtdNroDisponiveis, A1387CAEQtdNroDisponiveis, A30CAESeq});
                    pr_default.close(5);
                    pr_default.SmartCacheProvider.SetUpdated("TCAE001");
                    if (true) break;
                }
                else
                {
                    /* Using cursor P001Z8 */
                    pr_default.execute(6, new Object[] {n1387CAEQtdNroDisponiveis, A1387CAEQtdNroDisponiveis, A30CAESeq});
                    pr_default.close(6);
                    pr_default.SmartCacheProvider.SetUpdated("TCAE001");
                    pr_default.readNext(1);
                }
            }
            pr_default.close(1);
            // Commits the updates of this search before ExecutePrivate checks the result.
            context.CommitDataStores("pcae001",pr_default);
        }

        /// <summary>
        /// Search with a given number and no series: same two-level walk as S111, but the ranges
        /// and slices are filtered so the caller's number can be checked against their start and
        /// end columns, and the caller's number is kept.
        /// </summary>
        protected void S121( )
        {
            returnInSub = false;
            // Only the series is cleared; AV49CFENumero keeps the caller's number, and AV35CAESeq
            // is still 0 from ExecutePrivate or from a failed first pass.
            AV11CAESerie = "";
            AV96isAchouCAE = false;
            /* Using cursor P001Z9 */
            pr_default.dynParam(7, new Object[] {new Object[] {AV101pCAETipoCAEEspecial, A1692CAETipoCAEEspecial, AV100CAETipoCAEEspecial, A153CAEDtaVencimento, Gx_date, A152CAEDtaAutorizacao, A150CAENroIni, AV49CFENumero, A151CAENroFim, AV36EmpRUC, AV10CAETipoCFE, A469CAERuc, A155CAETipoCFE}, new int[] {2, 10, 2, 8, 8, 8, 3, 3, 3, 2, 2}});
            // The caller's number is passed twice, matching the start and end columns listed in
            // dynParam.
            pr_default.execute(7, new Object[] {AV36EmpRUC, AV10CAETipoCFE, Gx_date, Gx_date, AV49CFENumero, AV49CFENumero, AV100CAETipoCAEEspecial});
            while ( (pr_default.getStatus(7) != 101) )
            {
                A469CAERuc = P001Z9_A469CAERuc[0];
                A155CAETipoCFE = P001Z9_A155CAETipoCFE[0];
                A151CAENroFim = P001Z9_A151CAENroFim[0];
                A149CAESerie = P001Z9_A149CAESerie[0];
                A30CAESeq = P001Z9_A30CAESeq[0];
                A148CAEId = P001Z9_A148CAEId[0];
                A479CAEDtaEnvMailLimite = P001Z9_A479CAEDtaEnvMailLimite[0];
                n479CAEDtaEnvMailLimite = P001Z9_n479CAEDtaEnvMailLimite[0];
                A153CAEDtaVencimento = P001Z9_A153CAEDtaVencimento[0];
                A1692CAETipoCAEEspecial = P001Z9_A1692CAETipoCAEEspecial[0];
                n1692CAETipoCAEEspecial = P001Z9_n1692CAETipoCAEEspecial[0];
                A150CAENroIni = P001Z9_A150CAENroIni[0];
                A152CAEDtaAutorizacao = P001Z9_A152CAEDtaAutorizacao[0];
                A1387CAEQtdNroDisponiveis = P001Z9_A1387CAEQtdNroDisponiveis[0];
                n1387CAEQtdNroDisponiveis = P001Z9_n1387CAEQtdNroDisponiveis[0];
                A154CAEPadrao = P001Z9_A154CAEPadrao[0];
                OV64EmpCAEProxNumUtilizar = AV64EmpCAEProxNumUtilizar;
                AV84CAEQtdNroDisponiveis = A1387CAEQtdNroDisponiveis;
                /* Using cursor P001Z10 */
                pr_default.dynParam(8, new Object[] {new Object[] {AV60CFECAEFxaApelido, A525FxaApelido, A500EmpCAENroIni, AV49CFENumero, A501EmpCAENroFim, A904EmpCAEProxNumUtilizar, A151CAENroFim, A1560EmpCAETpoEmissao, AV92TipoEmissao, A30CAESeq, AV16EmpCodigo, A1382FsuEmpCodigo}, new int[] {3, 3, 3, 3, 3, 2, 10, 2, 4, 4, 4}});
                // The slice query also receives the number twice, for the slice's own start and
                // end columns.
                pr_default.execute(8, new Object[] {A30CAESeq, AV16EmpCodigo, AV49CFENumero, AV49CFENumero, A151CAENroFim, AV92TipoEmissao, AV60CFECAEFxaApelido});
                while ( (pr_default.getStatus(8) != 101) )
                {
                    A1560EmpCAETpoEmissao = P001Z10_A1560EmpCAETpoEmissao[0];
                    n1560EmpCAETpoEmissao = P001Z10_n1560EmpCAETpoEmissao[0];
                    A904EmpCAEProxNumUtilizar = P001Z10_A904EmpCAEProxNumUtilizar[0];
                    A501EmpCAENroFim = P001Z10_A501EmpCAENroFim[0];
                    A500EmpCAENroIni = P001Z10_A500EmpCAENroIni[0];
                    A525FxaApelido = P001Z10_A525FxaApelido[0];
                    A1382FsuEmpCodigo = P001Z10_A1382FsuEmpCodigo[0];
                    A523FxaCodigo = P001Z10_A523FxaCodigo[0];
                    A1388EmpCAEQtdNroDisponiveis = P001Z10_A1388EmpCAEQtdNroDisponiveis[0];
                    n1388EmpCAEQtdNroDisponiveis = P001Z10_n1388EmpCAEQtdNroDisponiveis[0];
                    A1560EmpCAETpoEmissao = P001Z10_A1560EmpCAETpoEmissao[0];
                    n1560EmpCAETpoEmissao = P001Z10_n1560EmpCAETpoEmissao[0];
                    A904EmpCAEProxNumUtilizar = P001Z10_A904EmpCAEProxNumUtilizar[0];
                    A501EmpCAENroFim = P001Z10_A501EmpCAENroFim[0];
                    A500EmpCAENroIni = P001Z10_A500EmpCAENroIni[0];
                    A525FxaApelido = P001Z10_A525FxaApelido[0];
                    A1388EmpCAEQtdNroDisponiveis = P001Z10_A1388EmpCAEQtdNroDisponiveis[0];
                    n1388EmpCAEQtdNroDisponiveis = P001Z10_n1388EmpCAEQtdNroDisponiveis[0];
                    O1387CAEQtdNroDisponiveis = A1387CAEQtdNroDisponiveis;
                    n1387CAEQtdNroDisponiveis = false;
                    // Same rule as in S111: after a pick, the next slice row triggers one more
                    // update and ends the loop.
                    if ( ! (0==AV35CAESeq) )
                    {
                        /* Using cursor P001Z11 */
                        pr_default.execute(9, new Object[] {A904EmpCAEProxNumUtilizar, n1388EmpCAEQtdNroDisponiveis, A1388EmpCAEQtdNroDisponiveis, A30CAESeq, A523FxaCodigo});
                        pr_default.close(9);
                        pr_default.SmartCacheProvider.SetUpdated("TCAE001Empresas");
                        if (true) break;
                    }
                    // Takes the series from the range row; the number stays the one the caller
                    // asked for.
                    AV11CAESerie = A149CAESerie;
                    AV96isAchouCAE = true;
                    AV35CAESeq = A30CAESeq;
                    AV67FxaCodigo = A523FxaCodigo;
                    AV9CAEid = A148CAEId;
                    AV28CAENroFim = A501EmpCAENroFim;
                    AV44CAEDtaEnvMailLimite = A479CAEDtaEnvMailLimite;
                    AV48CAEDtaVencimento = A153CAEDtaVencimento;
                    AV65EmpCAENroFim = A501EmpCAENroFim;
                    AV86FxaApelido = A525FxaApelido;
                    AV85EmpCAEQtdNroDisponiveis = A1388EmpCAEQtdNroDisponiveis;
                    // As in S111, pcae012 receives the number minus one when counters are not
                    // advanced, e.g. 250 becomes 249.
                    AV73CAECFENumero = AV49CFENumero;
                    if ( ! AV72isAtualizarCAEProxNum )
                    {
                        AV73CAECFENumero = (int)(AV73CAECFENumero-1);
                    }
                    GXt_int1 = AV64EmpCAEProxNumUtilizar;
                    new pcae012(context ).execute(  AV35CAESeq,  AV67FxaCodigo,  AV36EmpRUC,  AV10CAETipoCFE,  AV11CAESerie,  AV73CAECFENumero,  A500EmpCAENroIni,  A501EmpCAENroFim, out  GXt_int1) ;
                    AV64EmpCAEProxNumUtilizar = GXt_int1;
                    if ( ! AV94isValidacion )
                    {
                        A904EmpCAEProxNumUtilizar = AV64EmpCAEProxNumUtilizar;
                    }
                    if ( AV72isAtualizarCAEProxNum )
                    {
                        AV84CAEQtdNroDisponiveis = (int)(AV84CAEQtdNroDisponiveis-1);
                        AV85EmpCAEQtdNroDisponiveis = (int)(AV85EmpCAEQtdNroDisponiveis-1);
                        if ( ! AV94isValidacion )
                        {
                            A1387CAEQtdNroDisponiveis = AV84CAEQtdNroDisponiveis;
                            n1387CAEQtdNroDisponiveis = false;
                            A1388EmpCAEQtdNroDisponiveis = AV85EmpCAEQtdNroDisponiveis;
                            n1388EmpCAEQtdNroDisponiveis = false;
                        }
                    }
                    /* Using cursor P001Z12 */
                    pr_default.execute(10, new Object[] {A904EmpCAEProxNumUtilizar, n1388EmpCAEQtdNroDisponiveis, A1388EmpCAEQtdNroDisponiveis, A30CAESeq, A523FxaCodigo});
                    pr_default.close(10);
                    pr_default.SmartCacheProvider.SetUpdated("TCAE001Empresas");
                    pr_default.readNext(8);
                }
                pr_default.close(8);
                // A picked range stops the walk after its count is written; otherwise its
                // unchanged count is written back and the next range is read.
                if ( ! (0==AV35CAESeq) )
                {
                    /* Using cursor P001Z13 */
                    pr_default.execute(11, new Object[] {n1387CAEQtdNroDisponiveis, A1387CAEQtdNroDisponiveis, A30CAESeq});
                    pr_default.close(11);
                    pr_default.SmartCacheProvider.SetUpdated("TCAE001");
                    if (true) break;
                }
                else
                {
                    /* Using cursor P001Z14 */
                    pr_default.execute(12, new Object[] {n1387CAEQtdNroDisponiveis, A1387CAEQtdNroDisponiveis, A30CAESeq});
                    pr_default.close(12);
                    pr_default.SmartCacheProvider.SetUpdated("TCAE001");
                    pr_default.readNext(7);
                }
            }
            pr_default.close(7);
            context.CommitDataStores("pcae001",pr_default);
        }

        /// <summary>
        /// Search with a given series and no number: takes the first matching slice of a range in
        /// that series and uses its next number, all inside a handler that retries the whole search
        /// on an exception.
        /// </summary>
        protected void S131( )
        {
            returnInSub = false;
            try
            {
                // Number and CAESeq are cleared on every attempt, so a retry after an exception
                // starts from an empty result.
                AV49CFENumero = 0;
                AV35CAESeq = 0;
                AV96isAchouCAE = false;
                /* Using cursor P001Z15 */
                pr_default.dynParam(13, new Object[] {new Object[] {AV101pCAETipoCAEEspecial, A1692CAETipoCAEEspecial, AV100CAETipoCAEEspecial, A153CAEDtaVencimento, Gx_date, A152CAEDtaAutorizacao, A149CAESerie, AV11CAESerie, AV36EmpRUC, AV10CAETipoCFE, A469CAERuc, A155CAETipoCFE}, new int[] {2, 10, 2, 8, 8, 8, 2, 2}});
                // The caller's series is passed as a filter in addition to RUC, type, today's date
                // and the special type.
                pr_default.execute(13, new Object[] {AV36EmpRUC, AV10CAETipoCFE, Gx_date, Gx_date, AV11CAESerie, AV100CAETipoCAEEspecial});
                while ( (pr_default.getStatus(13) != 101) )
                {
                    A469CAERuc = P001Z15_A469CAERuc[0];
                    A155CAETipoCFE = P001Z15_A155CAETipoCFE[0];
                    A149CAESerie = P001Z15_A149CAESerie[0];
                    A151CAENroFim = P001Z15_A151CAENroFim[0];
                    A30CAESeq = P001Z15_A30CAESeq[0];
                    A148CAEId = P001Z15_A148CAEId[0];
                    A479CAEDtaEnvMailLimite = P001Z15_A479CAEDtaEnvMailLimite[0];
                    n479CAEDtaEnvMailLimite = P001Z15_n479CAEDtaEnvMailLimite[0];
                    A153CAEDtaVencimento = P001Z15_A153CAEDtaVencimento[0];
                    A1692CAETipoCAEEspecial = P001Z15_A1692CAETipoCAEEspecial[0];
                    n1692CAETipoCAEEspecial = P001Z15_n1692CAETipoCAEEspecial[0];
                    A152CAEDtaAutorizacao = P001Z15_A152CAEDtaAutorizacao[0];
                    A1387CAEQtdNroDisponiveis = P001Z15_A1387CAEQtdNroDisponiveis[0];
                    n1387CAEQtdNroDisponiveis = P001Z15_n1387CAEQtdNroDisponiveis[0];
                    A150CAENroIni = P001Z15_A150CAENroIni[0];
                    A154CAEPadrao = P001Z15_A154CAEPadrao[0];
                    OV64EmpCAEProxNumUtilizar = AV64EmpCAEProxNumUtilizar;
                    AV84CAEQtdNroDisponiveis = A1387CAEQtdNroDisponiveis;
                    /* Using cursor P001Z16 */
                    pr_default.dynParam(14, new Object[] {new Object[] {AV60CFECAEFxaApelido, A525FxaApelido, A904EmpCAEProxNumUtilizar, A151CAENroFim, A1560EmpCAETpoEmissao, AV92TipoEmissao, A30CAESeq, AV16EmpCodigo, A1382FsuEmpCodigo}, new int[] {3, 3, 2, 10, 2, 4, 4, 4}});
                    pr_default.execute(14, new Object[] {A30CAESeq, AV16EmpCodigo, A151CAENroFim, AV92TipoEmissao, AV60CFECAEFxaApelido});
                    while ( (pr_default.getStatus(14) != 101) )
                    {
                        A1560EmpCAETpoEmissao = P001Z16_A1560EmpCAETpoEmissao[0];
                        n1560EmpCAETpoEmissao = P001Z16_n1560EmpCAETpoEmissao[0];
                        A904EmpCAEProxNumUtilizar = P001Z16_A904EmpCAEProxNumUtilizar[0];
                        A525FxaApelido = P001Z16_A525FxaApelido[0];
                        A1382FsuEmpCodigo = P001Z16_A1382FsuEmpCodigo[0];
                        A523FxaCodigo = P001Z16_A523FxaCodigo[0];
                        A501EmpCAENroFim = P001Z16_A501EmpCAENroFim[0];
                        A1388EmpCAEQtdNroDisponiveis = P001Z16_A1388EmpCAEQtdNroDisponiveis[0];
                        n1388EmpCAEQtdNroDisponiveis = P001Z16_n1388EmpCAEQtdNroDisponiveis[0];
                        A500EmpCAENroIni = P001Z16_A500EmpCAENroIni[0];
                        A1560EmpCAETpoEmissao = P001Z16_A1560EmpCAETpoEmissao[0];
                        n1560EmpCAETpoEmissao = P001Z16_n1560EmpCAETpoEmissao[0];
                        A904EmpCAEProxNumUtilizar = P001Z16_A904EmpCAEProxNumUtilizar[0];
                        A525FxaApelido = P001Z16_A525FxaApelido[0];
                        A501EmpCAENroFim = P001Z16_A501EmpCAENroFim[0];
                        A1388EmpCAEQtdNroDisponiveis = P001Z16_A1388EmpCAEQtdNroDisponiveis[0];
                        n1388EmpCAEQtdNroDisponiveis = P001Z16_n1388EmpCAEQtdNroDisponiveis[0];
                        A500EmpCAENroIni = P001Z16_A500EmpCAENroIni[0];
                        O1387CAEQtdNroDisponiveis = A1387CAEQtdNroDisponiveis;
                        n1387CAEQtdNroDisponiveis = false;
                        if ( ! (0==AV35CAESeq) )
                        {
                            /* Using cursor P001Z17 */
                            pr_default.execute(15, new Object[] {A904EmpCAEProxNumUtilizar, n1388EmpCAEQtdNroDisponiveis, A1388EmpCAEQtdNroDisponiveis, A30CAESeq, A523FxaCodigo});
                            pr_default.close(15);
                            pr_default.SmartCacheProvider.SetUpdated("TCAE001Empresas");
                            if (true) break;
                        }
                        // The number is the slice's stored next number; the series stays the
                        // caller's.
                        AV49CFENumero = A904EmpCAEProxNumUtilizar;
                        AV96isAchouCAE = true;
                        AV35CAESeq = A30CAESeq;
                        AV67FxaCodigo = A523FxaCodigo;
                        AV9CAEid = A148CAEId;
                        AV28CAENroFim = A501EmpCAENroFim;
                        AV44CAEDtaEnvMailLimite = A479CAEDtaEnvMailLimite;
                        AV48CAEDtaVencimento = A153CAEDtaVencimento;
                        AV65EmpCAENroFim = A501EmpCAENroFim;
                        AV86FxaApelido = A525FxaApelido;
                        AV85EmpCAEQtdNroDisponiveis = A1388EmpCAEQtdNroDisponiveis;
                        // pcae012 gets the chosen number, or one less when counters are not
                        // advanced, e.g. 40 becomes 39.
                        AV73CAECFENumero = AV49CFENumero;
                        if ( ! AV72isAtualizarCAEProxNum )
                        {
                            AV73CAECFENumero = (int)(AV73CAECFENumero-1);
                        }
                        AV64EmpCAEProxNumUtilizar = (int)(AV49CFENumero+1);
                        GXt_int1 = AV64EmpCAEProxNumUtilizar;
                        // GXt_int1 is an out argument, so pcae012 alone decides the value stored
                        // in AV64EmpCAEProxNumUtilizar.
                        new pcae012(context ).execute(  AV35CAESeq,  AV67FxaCodigo,  AV36EmpRUC,  AV10CAETipoCFE,  AV11CAESerie,  AV73CAECFENumero,  A500EmpCAENroIni,  A501EmpCAENroFim, out  GXt_int1) ;
                        AV64EmpCAEProxNumUtilizar = GXt_int1;
                        if ( ! AV94isValidacion )
                        {
                            A904EmpCAEProxNumUtilizar = AV64EmpCAEProxNumUtilizar;
                        }
                        if ( AV72isAtualizarCAEProxNum )
                        {
                            AV84CAEQtdNroDisponiveis = (int)(AV84CAEQtdNroDisponiveis-1);
                            AV85EmpCAEQtdNroDisponiveis = (int)(AV85EmpCAEQtdNroDisponiveis-1);
                            if ( ! AV94isValidacion )
                            {
                                A1387CAEQtdNroDisponiveis = AV84CAEQtdNroDisponiveis;
                                n1387CAEQtdNroDisponiveis = false;
                                A1388EmpCAEQtdNroDisponiveis = AV85EmpCAEQtdNroDisponiveis;
                                n1388EmpCAEQtdNroDisponiveis = false;
                            }
                        }
                        /* Using cursor P001Z18 */
                        pr_default.execute(16, new Object[] {A904EmpCAEProxNumUtilizar, n1388EmpCAEQtdNroDisponiveis, A1388EmpCAEQtdNroDisponiveis, A30CAESeq, A523FxaCodigo});
                        pr_default.close(16);
                        pr_default.SmartCacheProvider.SetUpdated("TCAE001Empresas");
                        pr_default.readNext(14);
                    }
                    pr_default.close(14);
                    if ( ! (0==AV35CAESeq) )
                    {
                        /* Using cursor P001Z19 */
                        pr_default.execute(17, new Object[] {n1387CAEQtdNroDisponiveis, A1387CAEQtdNroDisponiveis, A30CAESeq});
                        pr_default.close(17);
                        pr_default.SmartCacheProvider.SetUpdated("TCAE001");
                        if (true) break;
                    }
                    else
                    {
                        /* Using cursor P001Z20 */
                        pr_default.execute(18, new Object[] {n1387CAEQtdNroDisponiveis, A1387CAEQtdNroDisponiveis, A30CAESeq});
                        pr_default.close(18);
                        pr_default.SmartCacheProvider.SetUpdated("TCAE001");
                        pr_default.readNext(13);
                    }
                }
                pr_default.close(13);
                // Commit happens inside the try, so an exception before it leaves the commit to
                // the retry or to cleanup.
                context.CommitDataStores("pcae001",pr_default);
            }
            catch ( Exception e )
            {
                // The counter is a field reset only in ExecutePrivate, so both emission-type
                // passes share a total of three retries; the fourth exception is logged instead.
                AV97ControleLoopSubBuscaNumero = (short)(AV97ControleLoopSubBuscaNumero+1);
                if ( AV97ControleLoopSubBuscaNumero <= 3 )
                {
                    // Reruns the whole search from its first statement; if it succeeds, its
                    // results replace the partial ones.
                    S131( ) ;
                    if (returnInSub) return;
                }
                else
                {
                    // For data-store exceptions the description also carries the exception type
                    // and stack trace; other exceptions use only their text.
                    if ( e is GxADODataException )
                    {
                        AV98auxErrorDsc = e.GetType().ToString() + " - " + e.ToString() + " - " + e.StackTrace;
                    }
                    else
                    {
                        AV98auxErrorDsc = e.ToString();
                    }
                    AV80ErrorCode = 930;
                    GXt_char2 = AV99ErrorDsc;
                    // pcfe025 returns the message template for code 930, which is formatted with
                    // the program name and the error text.
                    new pcfe025(context ).execute(  AV80ErrorCode,  0, out  GXt_char2) ;
                    AV99ErrorDsc = GXt_char2;
                    AV99ErrorDsc = StringUtil.Format( AV99ErrorDsc, AV110Pgmname, AV98auxErrorDsc, "", "", "", "", "", "", "");
                    // Any exception from logging is swallowed, so S131 ends normally with no range
                    // found and ExecutePrivate carries on to its second pass or to S151.
                    try
                    {
                        new plog004(context ).execute(  AV16EmpCodigo,  2,  AV80ErrorCode,  AV99ErrorDsc,  AV110Pgmname,  1) ;
                    }
                    catch ( Exception )
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Search with both series and number given: finds a range and slice for that series whose
        /// bounds fit the number, and records the slice without changing the caller's series or
        /// number.
        /// </summary>
        protected void S141( )
        {
            returnInSub = false;
            AV96isAchouCAE = false;
            /* Using cursor P001Z21 */
            pr_default.dynParam(19, new Object[] {new Object[] {AV101pCAETipoCAEEspecial, A1692CAETipoCAEEspecial, AV100CAETipoCAEEspecial, A153CAEDtaVencimento, Gx_date, A152CAEDtaAutorizacao, A149CAESerie, AV11CAESerie, AV36EmpRUC, AV10CAETipoCFE, A469CAERuc, A155CAETipoCFE}, new int[] {2, 10, 2, 8, 8, 8, 2, 2}});
            // Filters by RUC, type, today's date twice, the caller's series and the special type.
            pr_default.execute(19, new Object[] {AV36EmpRUC, AV10CAETipoCFE, Gx_date, Gx_date, AV11CAESerie, AV100CAETipoCAEEspecial});
            while ( (pr_default.getStatus(19) != 101) )
            {
                A30CAESeq = P001Z21_A30CAESeq[0];
                A148CAEId = P001Z21_A148CAEId[0];
                A479CAEDtaEnvMailLimite = P001Z21_A479CAEDtaEnvMailLimite[0];
                n479CAEDtaEnvMailLimite = P001Z21_n479CAEDtaEnvMailLimite[0];
                A153CAEDtaVencimento = P001Z21_A153CAEDtaVencimento[0];
                A1692CAETipoCAEEspecial = P001Z21_A1692CAETipoCAEEspecial[0];
                n1692CAETipoCAEEspecial = P001Z21_n1692CAETipoCAEEspecial[0];
                A149CAESerie = P001Z21_A149CAESerie[0];
                A152CAEDtaAutorizacao = P001Z21_A152CAEDtaAutorizacao[0];
                A155CAETipoCFE = P001Z21_A155CAETipoCFE[0];
                A469CAERuc = P001Z21_A469CAERuc[0];
                A1387CAEQtdNroDisponiveis = P001Z21_A1387CAEQtdNroDisponiveis[0];
                n1387CAEQtdNroDisponiveis = P001Z21_n1387CAEQtdNroDisponiveis[0];
                A154CAEPadrao = P001Z21_A154CAEPadrao[0];
                OV64EmpCAEProxNumUtilizar = AV64EmpCAEProxNumUtilizar;
                AV84CAEQtdNroDisponiveis = A1387CAEQtdNroDisponiveis;
                /* Using cursor P001Z22 */
                pr_default.dynParam(20, new Object[] {new Object[] {AV60CFECAEFxaApelido, A525FxaApelido, A500EmpCAENroIni, AV49CFENumero, A501EmpCAENroFim, A1560EmpCAETpoEmissao, AV92TipoEmissao, A30CAESeq, AV16EmpCodigo, A1382FsuEmpCodigo}, new int[] {3, 3, 3, 2, 10, 2, 4, 4, 4}});
                // The number is passed twice to the slice query, for the slice start and end
                // columns listed in dynParam.
                pr_default.execute(20, new Object[] {A30CAESeq, AV16EmpCodigo, AV49CFENumero, AV49CFENumero, AV92TipoEmissao, AV60CFECAEFxaApelido});
                while ( (pr_default.getStatus(20) != 101) )
                {
                    A1560EmpCAETpoEmissao = P001Z22_A1560EmpCAETpoEmissao[0];
                    n1560EmpCAETpoEmissao = P001Z22_n1560EmpCAETpoEmissao[0];
                    A501EmpCAENroFim = P001Z22_A501EmpCAENroFim[0];
                    A500EmpCAENroIni = P001Z22_A500EmpCAENroIni[0];
                    A525FxaApelido = P001Z22_A525FxaApelido[0];
                    A1382FsuEmpCodigo = P001Z22_A1382FsuEmpCodigo[0];
                    A523FxaCodigo = P001Z22_A523FxaCodigo[0];
                    A1388EmpCAEQtdNroDisponiveis = P001Z22_A1388EmpCAEQtdNroDisponiveis[0];
                    n1388EmpCAEQtdNroDisponiveis = P001Z22_n1388EmpCAEQtdNroDisponiveis[0];
                    A904EmpCAEProxNumUtilizar = P001Z22_A904EmpCAEProxNumUtilizar[0];
                    A1560EmpCAETpoEmissao = P001Z22_A1560EmpCAETpoEmissao[0];
                    n1560EmpCAETpoEmissao = P001Z22_n1560EmpCAETpoEmissao[0];
                    A501EmpCAENroFim = P001Z22_A501EmpCAENroFim[0];
                    A500EmpCAENroIni = P001Z22_A500EmpCAENroIni[0];
                    A525FxaApelido = P001Z22_A525FxaApelido[0];
                    A1388EmpCAEQtdNroDisponiveis = P001Z22_A1388EmpCAEQtdNroDisponiveis[0];
                    n1388EmpCAEQtdNroDisponiveis = P001Z22_n1388EmpCAEQtdNroDisponiveis[0];
                    A904EmpCAEProxNumUtilizar = P001Z22_A904EmpCAEProxNumUtilizar[0];
                    O1387CAEQtdNroDisponiveis = A1387CAEQtdNroDisponiveis;
                    n1387CAEQtdNroDisponiveis = false;
                    // After a pick, the next slice row gets one more write and ends the loop; this
                    // cursor takes the count before the next number in its parameter list.
                    if ( ! (0==AV35CAESeq) )
                    {
                        /* Using cursor P001Z23 */
                        pr_default.execute(21, new Object[] {n1388EmpCAEQtdNroDisponiveis, A1388EmpCAEQtdNroDisponiveis, A904EmpCAEProxNumUtilizar, A30CAESeq, A523FxaCodigo});
                        pr_default.close(21);
                        pr_default.SmartCacheProvider.SetUpdated("TCAE001Empresas");
                        if (true) break;
                    }
                    AV96isAchouCAE = true;
                    AV35CAESeq = A30CAESeq;
                    AV67FxaCodigo = A523FxaCodigo;
                    AV9CAEid = A148CAEId;
                    AV28CAENroFim = A501EmpCAENroFim;
                    AV44CAEDtaEnvMailLimite = A479CAEDtaEnvMailLimite;
                    AV48CAEDtaVencimento = A153CAEDtaVencimento;
                    AV65EmpCAENroFim = A501EmpCAENroFim;
                    AV86FxaApelido = A525FxaApelido;
                    AV85EmpCAEQtdNroDisponiveis = A1388EmpCAEQtdNroDisponiveis;
                    AV73CAECFENumero = AV49CFENumero;
                    if ( ! AV72isAtualizarCAEProxNum )
                    {
                        AV73CAECFENumero = (int)(AV73CAECFENumero-1);
                    }
                    GXt_int1 = AV64EmpCAEProxNumUtilizar;
                    // pcae012 gets the caller's number, or one less when counters are not
                    // advanced.
                    new pcae012(context ).execute(  AV35CAESeq,  AV67FxaCodigo,  AV36EmpRUC,  AV10CAETipoCFE,  AV11CAESerie,  AV73CAECFENumero,  A500EmpCAENroIni,  A501EmpCAENroFim, out  GXt_int1) ;
                    AV64EmpCAEProxNumUtilizar = GXt_int1;
                    // When pcae012 returns 0, it is asked again with the slice start as the
                    // number; e.g. for a slice 1 to 500, the second call passes 1 as both number
                    // and start.
                    if ( 0 == AV64EmpCAEProxNumUtilizar )
                    {
                        new pcae012(context ).execute(  AV35CAESeq,  AV67FxaCodigo,  AV36EmpRUC,  AV10CAETipoCFE,  AV11CAESerie,  A500EmpCAENroIni,  A500EmpCAENroIni,  A501EmpCAENroFim, out  AV64EmpCAEProxNumUtilizar) ;
                    }
                    if ( ! AV94isValidacion )
                    {
                        A904EmpCAEProxNumUtilizar = AV64EmpCAEProxNumUtilizar;
                    }
                    if ( AV72isAtualizarCAEProxNum )
                    {
                        AV84CAEQtdNroDisponiveis = (int)(AV84CAEQtdNroDisponiveis-1);
                        AV85EmpCAEQtdNroDisponiveis = (int)(AV85EmpCAEQtdNroDisponiveis-1);
                        if ( ! AV94isValidacion )
                        {
                            A1387CAEQtdNroDisponiveis = AV84CAEQtdNroDisponiveis;
                            n1387CAEQtdNroDisponiveis = false;
                            A1388EmpCAEQtdNroDisponiveis = AV85EmpCAEQtdNroDisponiveis;
                            n1388EmpCAEQtdNroDisponiveis = false;
                        }
                    }
                    /* Using cursor P001Z24 */
                    pr_default.execute(22, new Object[] {n1388EmpCAEQtdNroDisponiveis, A1388EmpCAEQtdNroDisponiveis, A904EmpCAEProxNumUtilizar, A30CAESeq, A523FxaCodigo});
                    pr_default.close(22);
                    pr_default.SmartCacheProvider.SetUpdated("TCAE001Empresas");
                    pr_default.readNext(20);
                }
                pr_default.close(20);
                // As in the other searches, the range count is written back and a picked range
                // ends the walk.
                if ( ! (0==AV35CAESeq) )
                {
                    /* Using cursor P001Z25 */
                    pr_default.execute(23, new Object[] {n1387CAEQtdNroDisponiveis, A1387CAEQtdNroDisponiveis, A30CAESeq});
                    pr_default.close(23);
                    pr_default.SmartCacheProvider.SetUpdated("TCAE001");
                    if (true) break;
                }
                else
                {
                    /* Using cursor P001Z26 */
                    pr_default.execute(24, new Object[] {n1387CAEQtdNroDisponiveis, A1387CAEQtdNroDisponiveis, A30CAESeq});
                    pr_default.close(24);
                    pr_default.SmartCacheProvider.SetUpdated("TCAE001");
                    pr_default.readNext(19);
                }
            }
            pr_default.close(19);
            context.CommitDataStores("pcae001",pr_default);
        }

        /// <summary>
        /// Failure exit: outside validation mode it builds a message, clears CAESeq and number and,
        /// when email is enabled, sends a notification and writes a log entry; it always sets
        /// returnInSub so the caller ends the run.
        /// </summary>
        protected void S151( )
        {
            returnInSub = false;
            if ( ! AV94isValidacion )
            {
                AV76NotCodigo = 24;
                GXt_char2 = AV57MsgTexto;
                // pnuc023 returns the text template for notification code 24.
                new pnuc023(context ).execute(  AV76NotCodigo, out  GXt_char2) ;
                AV57MsgTexto = GXt_char2;
                // The template receives the document type description, the trimmed series and the
                // number as a 7-wide integer trimmed again, e.g. 123 becomes "123"; it is
                // formatted before the number is cleared.
                AV57MsgTexto = StringUtil.Format( AV57MsgTexto, gxdomaintpcomprovante.getDescription(context,(short)(AV10CAETipoCFE)), StringUtil.Trim( AV11CAESerie), StringUtil.Trim( StringUtil.Str( (decimal)(AV49CFENumero), 7, 0)), "", "", "", "", "", "");
                AV78NotEmpRuc = "";
                AV79NotEmpCodigo = AV16EmpCodigo;
                // Cleared before the notification is built, so the notification and the log carry
                // number 0 while the message text keeps the original number.
                AV35CAESeq = 0;
                AV49CFENumero = 0;
                if ( AV59isEnviarEmail )
                {
                    // The notification list is emptied first, so exactly one entry is sent per
                    // call.
                    AV74SDTCreaNotificacion.gxTpr_Notificaciones.Clear();
                    AV75SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
                    AV75SDTCreaNotificacion_Notificacion.gxTpr_Notaccion = 2;
                    AV75SDTCreaNotificacion_Notificacion.gxTpr_Notcodigo = AV76NotCodigo;
                    AV75SDTCreaNotificacion_Notificacion.gxTpr_Notdescripcion = AV57MsgTexto;
                    AV75SDTCreaNotificacion_Notificacion.gxTpr_Notempruc = AV78NotEmpRuc;
                    AV75SDTCreaNotificacion_Notificacion.gxTpr_Notempcodigo = AV79NotEmpCodigo;
                    AV75SDTCreaNotificacion_Notificacion.gxTpr_Notcfetipo = (short)(AV10CAETipoCFE);
                    AV75SDTCreaNotificacion_Notificacion.gxTpr_Notcfeserie = AV11CAESerie;
                    AV75SDTCreaNotificacion_Notificacion.gxTpr_Notcfenumero = (int)(AV49CFENumero);
                    AV74SDTCreaNotificacion.gxTpr_Notificaciones.Add(AV75SDTCreaNotificacion_Notificacion, 0);
                    new pnuc025(context ).execute(  AV74SDTCreaNotificacion) ;
                    // Error code 607 goes to plog001 with the same message text as the
                    // notification.
                    AV80ErrorCode = 607;
                    new plog001(context ).execute(  AV16EmpCodigo, "",  AV10CAETipoCFE,  AV49CFENumero,  AV11CAESerie,  0,  0,  5,  AV80ErrorCode,  AV57MsgTexto,  AV110Pgmname,  1) ;
                }
            }
            // Set unconditionally, so even in validation mode ExecutePrivate stops right after
            // this subroutine.
            returnInSub = true;
            if (true) return;
        }

        /// <summary>
        /// Duplicate check: looks for an existing document with this RUC, type, series and number;
        /// one row sets AV69isOk to false, none sets it to true.
        /// </summary>
        protected void S161( )
        {
            returnInSub = false;
            // AV113GXLvl638 becomes 1 only when the cursor returns a row, which is how the "no
            // row" case below is detected.
            AV113GXLvl638 = 0;
            /* Using cursor P001Z27 */
            pr_default.execute(25, new Object[] {AV36EmpRUC, AV10CAETipoCFE, AV11CAESerie, AV49CFENumero});
            while ( (pr_default.getStatus(25) != 101) )
            {
                A28CFENumero = P001Z27_A28CFENumero[0];
                A27CFESerie = P001Z27_A27CFESerie[0];
                A26CFEtipo = P001Z27_A26CFEtipo[0];
                A446CFEEmpRuc = P001Z27_A446CFEEmpRuc[0];
                A1EmpCodigo = P001Z27_A1EmpCodigo[0];
                AV113GXLvl638 = 1;
                AV69isOk = false;
                if (true) break;
            }
            pr_default.close(25);
            if ( AV113GXLvl638 == 0 )
            {
                AV69isOk = true;
            }
        }

        /// <summary>
        /// Success step: outside validation mode, passes the chosen range and slice data, the
        /// decremented counts, dates and the email flag to pnuc273.
        /// </summary>
        protected void S171( )
        {
            returnInSub = false;
            if ( ! AV94isValidacion )
            {
                new pnuc273(context ).execute(  AV48CAEDtaVencimento,  AV16EmpCodigo,  AV84CAEQtdNroDisponiveis,  AV10CAETipoCFE,  AV11CAESerie,  AV49CFENumero,  AV67FxaCodigo,  AV44CAEDtaEnvMailLimite,  AV35CAESeq,  AV85EmpCAEQtdNroDisponiveis,  AV59isEnviarEmail) ;
            }
        }

        /// <summary>
        /// Final step on every path: commits pending updates, closes cursors, closes connections
        /// only for a stand-alone instance, then ends the program.
        /// </summary>
        public override void cleanup( )
        {
            context.CommitDataStores("pcae001",pr_default);
            CloseCursors();
            if ( IsMain )
            {
                context.CloseConnections();
            }
            ExitApp();
        }

        /// <summary>
        /// Resets text and date fields and allocates one-element buffers per cursor column; the
        /// data store fills element 0 on each read.
        /// </summary>
        public override void initialize( )
        {
            AV70pCAESerie = "";
            P001Z2_A1EmpCodigo = new long[1] ;
            P001Z2_A156EmpRuc = new string[] {""} ;
            P001Z2_A158EmpLimiteCAE = new int[1] ;
            P001Z2_n158EmpLimiteCAE = new bool[] {false} ;
            P001Z2_A160EmpEmailResponsavel = new string[] {""} ;
            P001Z2_n160EmpEmailResponsavel = new bool[] {false} ;
            P001Z2_A159EmpTxtLimiteCAE = new string[] {""} ;
            P001Z2_n159EmpTxtLimiteCAE = new bool[] {false} ;
            P001Z2_A2EmpNomComercial = new string[] {""} ;
            P001Z2_A810EmpRazSocial = new string[] {""} ;
            P001Z2_A563EmpNomSucursal = new string[] {""} ;
            A156EmpRuc = "";
            A160EmpEmailResponsavel = "";
            A159EmpTxtLimiteCAE = "";
            A2EmpNomComercial = "";
            A810EmpRazSocial = "";
            A563EmpNomSucursal = "";
            AV36EmpRUC = "";
            AV24EmpEmailResponsavel = "";
            AV39EmpTxtLimiteCAE = "";
            AV41EmpNomComercial = "";
            AV68EmpRazSocial = "";
            A153CAEDtaVencimento = DateTime.MinValue;
            Gx_date = DateTime.MinValue;
            A152CAEDtaAutorizacao = DateTime.MinValue;
            A469CAERuc = "";
            P001Z3_A469CAERuc = new string[] {""} ;
            P001Z3_A155CAETipoCFE = new short[1] ;
            P001Z3_A151CAENroFim = new int[1] ;
            P001Z3_A149CAESerie = new string[] {""} ;
            P001Z3_A30CAESeq = new long[1] ;
            P001Z3_A148CAEId = new long[1] ;
            P001Z3_A479CAEDtaEnvMailLimite = new DateTime[] {DateTime.MinValue} ;
            P001Z3_n479CAEDtaEnvMailLimite = new bool[] {false} ;
            P001Z3_A153CAEDtaVencimento = new DateTime[] {DateTime.MinValue} ;
            P001Z3_A1692CAETipoCAEEspecial = new short[1] ;
            P001Z3_n1692CAETipoCAEEspecial = new bool[] {false} ;
            P001Z3_A152CAEDtaAutorizacao = new DateTime[] {DateTime.MinValue} ;
            P001Z3_A1387CAEQtdNroDisponiveis = new int[1] ;
            P001Z3_n1387CAEQtdNroDisponiveis = new bool[] {false} ;
            P001Z3_A150CAENroIni = new int[1] ;
            P001Z3_A154CAEPadrao = new string[] {""} ;
            A149CAESerie = "";
            A479CAEDtaEnvMailLimite = DateTime.MinValue;
            A154CAEPadrao = "";
            AV64EmpCAEProxNumUtilizar = 0;
            A525FxaApelido = "";
            P001Z4_A30CAESeq = new long[1] ;
            P001Z4_A1560EmpCAETpoEmissao = new short[1] ;
            P001Z4_n1560EmpCAETpoEmissao = new bool[] {false} ;
            P001Z4_A904EmpCAEProxNumUtilizar = new int[1] ;
            P001Z4_A525FxaApelido = new string[] {""} ;
            P001Z4_A1382FsuEmpCodigo = new long[1] ;
            P001Z4_A523FxaCodigo = new long[1] ;
            P001Z4_A501EmpCAENroFim = new int[1] ;
            P001Z4_A1388EmpCAEQtdNroDisponiveis = new int[1] ;
            P001Z4_n1388EmpCAEQtdNroDisponiveis = new bool[] {false} ;
            P001Z4_A500EmpCAENroIni = new int[1] ;
            AV44CAEDtaEnvMailLimite = DateTime.MinValue;
            AV48CAEDtaVencimento = DateTime.MinValue;
            AV86FxaApelido = "";
            P001Z9_A469CAERuc = new string[] {""} ;
            P001Z9_A155CAETipoCFE = new short[1] ;
            P001Z9_A151CAENroFim = new int[1] ;
            P001Z9_A149CAESerie = new string[] {""} ;
            P001Z9_A30CAESeq = new long[1] ;
            P001Z9_A148CAEId = new long[1] ;
            P001Z9_A479CAEDtaEnvMailLimite = new DateTime[] {DateTime.MinValue} ;
            P001Z9_n479CAEDtaEnvMailLimite = new bool[] {false} ;
            P001Z9_A153CAEDtaVencimento = new DateTime[] {DateTime.MinValue} ;
            P001Z9_A1692CAETipoCAEEspecial = new short[1] ;
            P001Z9_n1692CAETipoCAEEspecial = new bool[] {false} ;
            P001Z9_A150CAENroIni = new int[1] ;
            P001Z9_A152CAEDtaAutorizacao = new DateTime[] {DateTime.MinValue} ;
            P001Z9_A1387CAEQtdNroDisponiveis = new int[1] ;
            P001Z9_n1387CAEQtdNroDisponiveis = new bool[] {false} ;
            P001Z9_A154CAEPadrao = new string[] {""} ;
            P001Z10_A30CAESeq = new long[1] ;
            P001Z10_A1560EmpCAETpoEmissao = new short[1] ;
            P001Z10_n1560EmpCAETpoEmissao = new bool[] {false} ;
            P001Z10_A904EmpCAEProxNumUtilizar = new int[1] ;
            P001Z10_A501EmpCAENroFim = new int[1] ;
            P001Z10_A500EmpCAENroIni = new int[1] ;
            P001Z10_A525FxaApelido = new string[] {""} ;
            P001Z10_A1382FsuEmpCodigo = new long[1] ;
            P001Z10_A523FxaCodigo = new long[1] ;
            P001Z10_A1388EmpCAEQtdNroDisponiveis = new int[1] ;
            P001Z10_n1388EmpCAEQtdNroDisponiveis = new bool[] {false} ;
            P001Z15_A469CAERuc = new string[] {""} ;
            P001Z15_A155CAETipoCFE = new short[1] ;
            P001Z15_A149CAESerie = new string[] {""} ;
            P001Z15_A151CAENroFim = new int[1] ;
            P001Z15_A30CAESeq = new long[1] ;
            P001Z15_A148CAEId = new long[1] ;
            P001Z15_A479CAEDtaEnvMailLimite = new DateTime[] {DateTime.MinValue} ;
            P001Z15_n479CAEDtaEnvMailLimite = new bool[] {false} ;
            P001Z15_A153CAEDtaVencimento = new DateTime[] {DateTime.MinValue} ;
            P001Z15_A1692CAETipoCAEEspecial = new short[1] ;
            P001Z15_n1692CAETipoCAEEspecial = new bool[] {false} ;
            P001Z15_A152CAEDtaAutorizacao = new DateTime[] {DateTime.MinValue} ;
            P001Z15_A1387CAEQtdNroDisponiveis = new int[1] ;
            P001Z15_n1387CAEQtdNroDisponiveis = new bool[] {false} ;
            P001Z15_A150CAENroIni = new int[1] ;
            P001Z15_A154CAEPadrao = new string[] {""} ;
            P001Z16_A30CAESeq = new long[1] ;
            P001Z16_A1560EmpCAETpoEmissao = new short[1] ;
            P001Z16_n1560EmpCAETpoEmissao = new bool[] {false} ;
            P001Z16_A904EmpCAEProxNumUtilizar = new int[1] ;
            P001Z16_A525FxaApelido = new string[] {""} ;
            P001Z16_A1382FsuEmpCodigo = new long[1] ;
            P001Z16_A523FxaCodigo = new long[1] ;
            P001Z16_A501EmpCAENroFim = new int[1] ;
            P001Z16_A1388EmpCAEQtdNroDisponiveis = new int[1] ;
            P001Z16_n1388EmpCAEQtdNroDisponiveis = new bool[] {false} ;
            P001Z16_A500EmpCAENroIni = new int[1] ;
            AV98auxErrorDsc = "";
            AV99ErrorDsc = "";
            AV110Pgmname = "";
            P001Z21_A30CAESeq = new long[1] ;
            P001Z21_A148CAEId = new long[1] ;
            P001Z21_A479CAEDtaEnvMailLimite = new DateTime[] {DateTime.MinValue} ;
            P001Z21_n479CAEDtaEnvMailLimite = new bool[] {false} ;
            P001Z21_A153CAEDtaVencimento = new DateTime[] {DateTime.MinValue} ;
            P001Z21_A1692CAETipoCAEEspecial = new short[1] ;
            P001Z21_n1692CAETipoCAEEspecial = new bool[] {false} ;
            P001Z21_A149CAESerie = new string[] {""} ;
            P001Z21_A152CAEDtaAutorizacao = new DateTime[] {DateTime.MinValue} ;
            P001Z21_A155CAETipoCFE = new short[1] ;
            P001Z21_A469CAERuc = new string[] {""} ;
            P001Z21_A1387CAEQtdNroDisponiveis = new int[1] ;
            P001Z21_n1387CAEQtdNroDisponiveis = new bool[] {false} ;
            P001Z21_A154CAEPadrao = new string[] {""} ;
            P001Z22_A30CAESeq = new long[1] ;
            P001Z22_A1560EmpCAETpoEmissao = new short[1] ;
            P001Z22_n1560EmpCAETpoEmissao = new bool[] {false} ;
            P001Z22_A501EmpCAENroFim = new int[1] ;
            P001Z22_A500EmpCAENroIni = new int[1] ;
            P001Z22_A525FxaApelido = new string[] {""} ;
            P001Z22_A1382FsuEmpCodigo = new long[1] ;
            P001Z22_A523FxaCodigo = new long[1] ;
            P001Z22_A1388EmpCAEQtdNroDisponiveis = new int[1] ;
            P001Z22_n1388EmpCAEQtdNroDisponiveis = new bool[] {false} ;
            P001Z22_A904EmpCAEProxNumUtilizar = new int[1] ;
            AV57MsgTexto = "";
            GXt_char2 = "";
            AV78NotEmpRuc = "";
            AV74SDTCreaNotificacion = new SdtSDTCreaNotificacion(context);
            AV75SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
            P001Z27_A28CFENumero = new int[1] ;
            P001Z27_A27CFESerie = new string[] {""} ;
            P001Z27_A26CFEtipo = new short[1] ;
            P001Z27_A446CFEEmpRuc = new string[] {""} ;
            P001Z27_A1EmpCodigo = new long[1] ;
            A27CFESerie = "";
            A446CFEEmpRuc = "";
            // The outer array must list cursors in the order of the indexes used with execute: 0
            // company, 1 to 6 for S111, 7 to 12 for S121, 13 to 18 for S131, 19 to 24 for S141 and
            // 25 for S161; update cursors get empty arrays since they return no columns.
            pr_default = new DataStoreProvider(context, new pcae001__default(),
                new Object[][] {
                    new Object[] {
                    P001Z2_A1EmpCodigo, P001Z2_A156EmpRuc, P001Z2_A158EmpLimiteCAE, P001Z2_n158EmpLimiteCAE, P001Z2_A160EmpEmailResponsavel, P001Z2_n160EmpEmailResponsavel, P001Z2_A159EmpTxtLimiteCAE, P001Z2_n159EmpTxtLimiteCAE, P001Z2_A2EmpNomComercial, P001Z2_A810EmpRazSocial,
                    P001Z2_A563EmpNomSucursal
                    }
                    , new Object[] {
                    P001Z3_A469CAERuc, P001Z3_A155CAETipoCFE, P001Z3_A151CAENroFim, P001Z3_A149CAESerie, P001Z3_A30CAESeq, P001Z3_A148CAEId, P001Z3_A479CAEDtaEnvMailLimite, P001Z3_n479CAEDtaEnvMailLimite, P001Z3_A153CAEDtaVencimento, P001Z3_A1692CAETipoCAEEspecial,
                    P001Z3_n1692CAETipoCAEEspecial, P001Z3_A152CAEDtaAutorizacao, P001Z3_A1387CAEQtdNroDisponiveis, P001Z3_n1387CAEQtdNroDisponiveis, P001Z3_A150CAENroIni, P001Z3_A154CAEPadrao
                    }
                    , new Object[] {
                    P001Z4_A30CAESeq, P001Z4_A1560EmpCAETpoEmissao, P001Z4_n1560EmpCAETpoEmissao, P001Z4_A904EmpCAEProxNumUtilizar, P001Z4_A525FxaApelido, P001Z4_A1382FsuEmpCodigo, P001Z4_A523FxaCodigo, P001Z4_A501EmpCAENroFim, P001Z4_A1388EmpCAEQtdNroDisponiveis, P001Z4_n1388EmpCAEQtdNroDisponiveis,
                    P001Z4_A500EmpCAENroIni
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
                    P001Z9_A469CAERuc, P001Z9_A155CAETipoCFE, P001Z9_A151CAENroFim, P001Z9_A149CAESerie, P001Z9_A30CAESeq, P001Z9_A148CAEId, P001Z9_A479CAEDtaEnvMailLimite, P001Z9_n479CAEDtaEnvMailLimite, P001Z9_A153CAEDtaVencimento, P001Z9_A1692CAETipoCAEEspecial,
                    P001Z9_n1692CAETipoCAEEspecial, P001Z9_A150CAENroIni, P001Z9_A152CAEDtaAutorizacao, P001Z9_A1387CAEQtdNroDisponiveis, P001Z9_n1387CAEQtdNroDisponiveis, P001Z9_A154CAEPadrao
                    }
                    , new Object[] {
                    P001Z10_A30CAESeq, P001Z10_A1560EmpCAETpoEmissao, P001Z10_n1560EmpCAETpoEmissao, P001Z10_A904EmpCAEProxNumUtilizar, P001Z10_A501EmpCAENroFim, P001Z10_A500EmpCAENroIni, P001Z10_A525FxaApelido, P001Z10_A1382FsuEmpCodigo, P001Z10_A523FxaCodigo, P001Z10_A1388EmpCAEQtdNroDisponiveis,
                    P001Z10_n1388EmpCAEQtdNroDisponiveis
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
                    P001Z15_A469CAERuc, P001Z15_A155CAETipoCFE, P001Z15_A149CAESerie, P001Z15_A151CAENroFim, P001Z15_A30CAESeq, P001Z15_A148CAEId, P001Z15_A479CAEDtaEnvMailLimite, P001Z15_n479CAEDtaEnvMailLimite, P001Z15_A153CAEDtaVencimento, P001Z15_A1692CAETipoCAEEspecial,
                    P001Z15_n1692CAETipoCAEEspecial, P001Z15_A152CAEDtaAutorizacao, P001Z15_A1387CAEQtdNroDisponiveis, P001Z15_n1387CAEQtdNroDisponiveis, P001Z15_A150CAENroIni, P001Z15_A154CAEPadrao
                    }
                    , new Object[] {
                    P001Z16_A30CAESeq, P001Z16_A1560EmpCAETpoEmissao, P001Z16_n1560EmpCAETpoEmissao, P001Z16_A904EmpCAEProxNumUtilizar, P001Z16_A525FxaApelido, P001Z16_A1382FsuEmpCodigo, P001Z16_A523FxaCodigo, P001Z16_A501EmpCAENroFim, P001Z16_A1388EmpCAEQtdNroDisponiveis, P001Z16_n1388EmpCAEQtdNroDisponiveis,
                    P001Z16_A500EmpCAENroIni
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
                    P001Z21_A30CAESeq, P001Z21_A148CAEId, P001Z21_A479CAEDtaEnvMailLimite, P001Z21_n479CAEDtaEnvMailLimite, P001Z21_A153CAEDtaVencimento, P001Z21_A1692CAETipoCAEEspecial, P001Z21_n1692CAETipoCAEEspecial, P001Z21_A149CAESerie, P001Z21_A152CAEDtaAutorizacao, P001Z21_A155CAETipoCFE,
                    P001Z21_A469CAERuc, P001Z21_A1387CAEQtdNroDisponiveis, P001Z21_n1387CAEQtdNroDisponiveis, P001Z21_A154CAEPadrao
                    }
                    , new Object[] {
                    P001Z22_A30CAESeq, P001Z22_A1560EmpCAETpoEmissao, P001Z22_n1560EmpCAETpoEmissao, P001Z22_A501EmpCAENroFim, P001Z22_A500EmpCAENroIni, P001Z22_A525FxaApelido, P001Z22_A1382FsuEmpCodigo, P001Z22_A523FxaCodigo, P001Z22_A1388EmpCAEQtdNroDisponiveis, P001Z22_n1388EmpCAEQtdNroDisponiveis,
                    P001Z22_A904EmpCAEProxNumUtilizar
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
                    P001Z27_A28CFENumero, P001Z27_A27CFESerie, P001Z27_A26CFEtipo, P001Z27_A446CFEEmpRuc, P001Z27_A1EmpCodigo
                    }
                }
            );
            // The program name is used in formatted error texts and log entries; Gx_date holds
            // today and is passed to every range search.
            AV110Pgmname = "PCAE001";
            Gx_date = DateTimeUtil.Today( context);
            AV110Pgmname = "PCAE001";
            Gx_date = DateTimeUtil.Today( context);
        }

        private short AV10CAETipoCFE ;
        private short AV88CountTentativas ;
        private short AV93pTipoEmissao ;
        private short AV92TipoEmissao ;
        /// <summary>
        /// Retry counter of S131's exception handler; three retries are allowed per ExecutePrivate
        /// run.
        /// </summary>
        private short AV97ControleLoopSubBuscaNumero ;
        /// <summary>
        /// Parsed special type, passed to every range search; stays 0 on a fresh instance when the
        /// string is blank.
        /// </summary>
        private short AV100CAETipoCAEEspecial ;
        private short AV89AuxCountTentativas ;
        private short AV95Count ;
        private short A1692CAETipoCAEEspecial ;
        private short A155CAETipoCFE ;
        private short A1560EmpCAETpoEmissao ;
        private short AV80ErrorCode ;
        private short AV76NotCodigo ;
        /// <summary>
        /// Flag set by S161 when the duplicate-check cursor returns a row.
        /// </summary>
        private short AV113GXLvl638 ;
        private short A26CFEtipo ;
        private int AV49CFENumero ;
        /// <summary>
        /// Caller's original number, used by the retry test and restored before the nested call.
        /// </summary>
        private int AV83pCFENumero ;
        private int A158EmpLimiteCAE ;
        private int AV19EmpLimiteCAE ;
        private int A151CAENroFim ;
        private int A1387CAEQtdNroDisponiveis ;
        private int A150CAENroIni ;
        private int OV64EmpCAEProxNumUtilizar ;
        /// <summary>
        /// Next number returned by pcae012 for the picked slice; copied to the slice's next-number
        /// field outside validation mode.
        /// </summary>
        private int AV64EmpCAEProxNumUtilizar ;
        private int AV84CAEQtdNroDisponiveis ;
        private int A904EmpCAEProxNumUtilizar ;
        private int A501EmpCAENroFim ;
        private int A1388EmpCAEQtdNroDisponiveis ;
        private int A500EmpCAENroIni ;
        private int O1387CAEQtdNroDisponiveis ;
        private int AV28CAENroFim ;
        private int AV65EmpCAENroFim ;
        /// <summary>
        /// Slice availability count after the optional decrement; passed to pnuc273 by S171.
        /// </summary>
        private int AV85EmpCAEQtdNroDisponiveis ;
        private int AV73CAECFENumero ;
        /// <summary>
        /// Holder for pcae012's out parameter before it is copied to AV64EmpCAEProxNumUtilizar.
        /// </summary>
        private int GXt_int1 ;
        private int A28CFENumero ;
        private long AV16EmpCodigo ;
        /// <summary>
        /// Chosen range key; 0 means no range has been picked yet, which the search loops and
        /// ExecutePrivate test.
        /// </summary>
        private long AV35CAESeq ;
        private long AV67FxaCodigo ;
        private long AV9CAEid ;
        private long A1EmpCodigo ;
        private long A30CAESeq ;
        private long A148CAEId ;
        private long A1382FsuEmpCodigo ;
        private long A523FxaCodigo ;
        private long AV79NotEmpCodigo ;
        private string A156EmpRuc ;
        private string AV36EmpRUC ;
        private string A469CAERuc ;
        private string AV110Pgmname ;
        private string GXt_char2 ;
        private string AV78NotEmpRuc ;
        private string A446CFEEmpRuc ;
        private DateTime A153CAEDtaVencimento ;
        private DateTime Gx_date ;
        private DateTime A152CAEDtaAutorizacao ;
        private DateTime A479CAEDtaEnvMailLimite ;
        private DateTime AV44CAEDtaEnvMailLimite ;
        private DateTime AV48CAEDtaVencimento ;
        private bool AV72isAtualizarCAEProxNum ;
        private bool AV59isEnviarEmail ;
        /// <summary>
        /// Validation mode: searches and updates still run, but the stored next number and counts
        /// are written back unchanged, and S151 and S171 send nothing.
        /// </summary>
        private bool AV94isValidacion ;
        private bool n158EmpLimiteCAE ;
        private bool n160EmpEmailResponsavel ;
        private bool n159EmpTxtLimiteCAE ;
        /// <summary>
        /// Set true by S151 only; ExecutePrivate then cleans up and returns without running the
        /// remaining steps.
        /// </summary>
        private bool returnInSub ;
        /// <summary>
        /// True once a search has picked a slice; decides whether the second pass with the caller's
        /// emission type runs.
        /// </summary>
        private bool AV96isAchouCAE ;
        /// <summary>
        /// Result of S161: true when the chosen number is not yet used by an existing document.
        /// </summary>
        private bool AV69isOk ;
        private bool n479CAEDtaEnvMailLimite ;
        private bool n1692CAETipoCAEEspecial ;
        private bool n1387CAEQtdNroDisponiveis ;
        private bool n1560EmpCAETpoEmissao ;
        private bool n1388EmpCAEQtdNroDisponiveis ;
        private string AV60CFECAEFxaApelido ;
        private string AV11CAESerie ;
        private string AV101pCAETipoCAEEspecial ;
        /// <summary>
        /// Caller's original series, restored before the nested retry call.
        /// </summary>
        private string AV70pCAESerie ;
        private string A160EmpEmailResponsavel ;
        private string A159EmpTxtLimiteCAE ;
        private string A2EmpNomComercial ;
        private string A810EmpRazSocial ;
        private string A563EmpNomSucursal ;
        private string AV24EmpEmailResponsavel ;
        private string AV39EmpTxtLimiteCAE ;
        private string AV41EmpNomComercial ;
        private string AV68EmpRazSocial ;
        private string A149CAESerie ;
        private string A154CAEPadrao ;
        private string A525FxaApelido ;
        private string AV86FxaApelido ;
        private string AV98auxErrorDsc ;
        private string AV99ErrorDsc ;
        private string AV57MsgTexto ;
        private string A27CFESerie ;
        private IGxDataStore dsDefault ;
        private string aP5_CAESerie ;
        private int aP6_CFENumero ;
        /// <summary>
        /// Cursor provider built in initialize; its cursor indexes match the order of the buffer
        /// arrays passed to it.
        /// </summary>
        private IDataStoreProvider pr_default ;
        private long[] P001Z2_A1EmpCodigo ;
        private string[] P001Z2_A156EmpRuc ;
        private int[] P001Z2_A158EmpLimiteCAE ;
        private bool[] P001Z2_n158EmpLimiteCAE ;
        private string[] P001Z2_A160EmpEmailResponsavel ;
        private bool[] P001Z2_n160EmpEmailResponsavel ;
        private string[] P001Z2_A159EmpTxtLimiteCAE ;
        private bool[] P001Z2_n159EmpTxtLimiteCAE ;
        private string[] P001Z2_A2EmpNomComercial ;
        private string[] P001Z2_A810EmpRazSocial ;
        private string[] P001Z2_A563EmpNomSucursal ;
        private string[] P001Z3_A469CAERuc ;
        private short[] P001Z3_A155CAETipoCFE ;
        private int[] P001Z3_A151CAENroFim ;
        private string[] P001Z3_A149CAESerie ;
        private long[] P001Z3_A30CAESeq ;
        private long[] P001Z3_A148CAEId ;
        private DateTime[] P001Z3_A479CAEDtaEnvMailLimite ;
        private bool[] P001Z3_n479CAEDtaEnvMailLimite ;
        private DateTime[] P001Z3_A153CAEDtaVencimento ;
        private short[] P001Z3_A1692CAETipoCAEEspecial ;
        private bool[] P001Z3_n1692CAETipoCAEEspecial ;
        private DateTime[] P001Z3_A152CAEDtaAutorizacao ;
        private int[] P001Z3_A1387CAEQtdNroDisponiveis ;
        private bool[] P001Z3_n1387CAEQtdNroDisponiveis ;
        private int[] P001Z3_A150CAENroIni ;
        private string[] P001Z3_A154CAEPadrao ;
        private long[] P001Z4_A30CAESeq ;
        private short[] P001Z4_A1560EmpCAETpoEmissao ;
        private bool[] P001Z4_n1560EmpCAETpoEmissao ;
        private int[] P001Z4_A904EmpCAEProxNumUtilizar ;
        private string[] P001Z4_A525FxaApelido ;
        private long[] P001Z4_A1382FsuEmpCodigo ;
        private long[] P001Z4_A523FxaCodigo ;
        private int[] P001Z4_A501EmpCAENroFim ;
        private int[] P001Z4_A1388EmpCAEQtdNroDisponiveis ;
        private bool[] P001Z4_n1388EmpCAEQtdNroDisponiveis ;
        private int[] P001Z4_A500EmpCAENroIni ;
        private string[] P001Z9_A469CAERuc ;
        private short[] P001Z9_A155CAETipoCFE ;
        private int[] P001Z9_A151CAENroFim ;
        private string[] P001Z9_A149CAESerie ;
        private long[] P001Z9_A30CAESeq ;
        private long[] P001Z9_A148CAEId ;
        private DateTime[] P001Z9_A479CAEDtaEnvMailLimite ;
        private bool[] P001Z9_n479CAEDtaEnvMailLimite ;
        private DateTime[] P001Z9_A153CAEDtaVencimento ;
        private short[] P001Z9_A1692CAETipoCAEEspecial ;
        private bool[] P001Z9_n1692CAETipoCAEEspecial ;
        private int[] P001Z9_A150CAENroIni ;
        private DateTime[] P001Z9_A152CAEDtaAutorizacao ;
        private int[] P001Z9_A1387CAEQtdNroDisponiveis ;
        private bool[] P001Z9_n1387CAEQtdNroDisponiveis ;
        private string[] P001Z9_A154CAEPadrao ;
        private long[] P001Z10_A30CAESeq ;
        private short[] P001Z10_A1560EmpCAETpoEmissao ;
        private bool[] P001Z10_n1560EmpCAETpoEmissao ;
        private int[] P001Z10_A904EmpCAEProxNumUtilizar ;
        private int[] P001Z10_A501EmpCAENroFim ;
        private int[] P001Z10_A500EmpCAENroIni ;
        private string[] P001Z10_A525FxaApelido ;
        private long[] P001Z10_A1382FsuEmpCodigo ;
        private long[] P001Z10_A523FxaCodigo ;
        private int[] P001Z10_A1388EmpCAEQtdNroDisponiveis ;
        private bool[] P001Z10_n1388EmpCAEQtdNroDisponiveis ;
        private string[] P001Z15_A469CAERuc ;
        private short[] P001Z15_A155CAETipoCFE ;
        private string[] P001Z15_A149CAESerie ;
        private int[] P001Z15_A151CAENroFim ;
        private long[] P001Z15_A30CAESeq ;
        private long[] P001Z15_A148CAEId ;
        private DateTime[] P001Z15_A479CAEDtaEnvMailLimite ;
        private bool[] P001Z15_n479CAEDtaEnvMailLimite ;
        private DateTime[] P001Z15_A153CAEDtaVencimento ;
        private short[] P001Z15_A1692CAETipoCAEEspecial ;
        private bool[] P001Z15_n1692CAETipoCAEEspecial ;
        private DateTime[] P001Z15_A152CAEDtaAutorizacao ;
        private int[] P001Z15_A1387CAEQtdNroDisponiveis ;
        private bool[] P001Z15_n1387CAEQtdNroDisponiveis ;
        private int[] P001Z15_A150CAENroIni ;
        private string[] P001Z15_A154CAEPadrao ;
        private long[] P001Z16_A30CAESeq ;
        private short[] P001Z16_A1560EmpCAETpoEmissao ;
        private bool[] P001Z16_n1560EmpCAETpoEmissao ;
        private int[] P001Z16_A904EmpCAEProxNumUtilizar ;
        private string[] P001Z16_A525FxaApelido ;
        private long[] P001Z16_A1382FsuEmpCodigo ;
        private long[] P001Z16_A523FxaCodigo ;
        private int[] P001Z16_A501EmpCAENroFim ;
        private int[] P001Z16_A1388EmpCAEQtdNroDisponiveis ;
        private bool[] P001Z16_n1388EmpCAEQtdNroDisponiveis ;
        private int[] P001Z16_A500EmpCAENroIni ;
        private long[] P001Z21_A30CAESeq ;
        private long[] P001Z21_A148CAEId ;
        private DateTime[] P001Z21_A479CAEDtaEnvMailLimite ;
        private bool[] P001Z21_n479CAEDtaEnvMailLimite ;
        private DateTime[] P001Z21_A153CAEDtaVencimento ;
        private short[] P001Z21_A1692CAETipoCAEEspecial ;
        private bool[] P001Z21_n1692CAETipoCAEEspecial ;
        private string[] P001Z21_A149CAESerie ;
        private DateTime[] P001Z21_A152CAEDtaAutorizacao ;
        private short[] P001Z21_A155CAETipoCFE ;
        private string[] P001Z21_A469CAERuc ;
        private int[] P001Z21_A1387CAEQtdNroDisponiveis ;
        private bool[] P001Z21_n1387CAEQtdNroDisponiveis ;
        private string[] P001Z21_A154CAEPadrao ;
        private long[] P001Z22_A30CAESeq ;
        private short[] P001Z22_A1560EmpCAETpoEmissao ;
        private bool[] P001Z22_n1560EmpCAETpoEmissao ;
        private int[] P001Z22_A501EmpCAENroFim ;
        private int[] P001Z22_A500EmpCAENroIni ;
        private string[] P001Z22_A525FxaApelido ;
        private long[] P001Z22_A1382FsuEmpCodigo ;
        private long[] P001Z22_A523FxaCodigo ;
        private int[] P001Z22_A1388EmpCAEQtdNroDisponiveis ;
        private bool[] P001Z22_n1388EmpCAEQtdNroDisponiveis ;
        private int[] P001Z22_A904EmpCAEProxNumUtilizar ;
        private SdtSDTCreaNotificacion AV74SDTCreaNotificacion ;
        private SdtSDTCreaNotificacion_Notificacion AV75SDTCreaNotificacion_Notificacion ;
        private int[] P001Z27_A28CFENumero ;
        private string[] P001Z27_A27CFESerie ;
        private short[] P001Z27_A26CFEtipo ;
        private string[] P001Z27_A446CFEEmpRuc ;
        private long[] P001Z27_A1EmpCodigo ;
        private long aP10_CAESeq ;
        private long aP11_FxaCodigo ;
    }
}
