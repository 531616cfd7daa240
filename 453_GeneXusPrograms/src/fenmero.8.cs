/*
 * Event handlers for a paged data area that reset filter fields one group at a time and then rerun
 * S162, apart from E730A2, which only calls S152. Nearly every handler follows the same three
 * steps: it sets one or more AV fields to zero, false or a date, it pushes each new value through
 * ajax_rsp_assign_attri so the Ajax response carries it to the client field of the same name, and
 * then it calls S162. The handlers share the instance fields and the returnInSub flag with the
 * rest of the partial class. Each reset comes before the S162 call, so S162 runs with the cleared
 * values rather than the old ones.
 */
namespace GeneXus.Programs {
    public partial class fenmero : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState {
        /// <summary>
        /// Changes no field itself and only delegates to S152. The returnInSub check after the call
        /// lets an early exit raised inside S152 end this handler too.
        /// </summary>
        protected void E730A2() {
            this.S152();
            // returnInSub is set inside the subroutine to ask for an early exit. Setting it to
            // true again keeps it raised for whatever called this handler. Nothing follows the
            // call in this method, so the return only matters if steps are added after it.
            if (this.returnInSub) {
                returnInSub = true;
                return;
            }
        }
        /// <summary>
        /// Sets a one-day range: both the start and the end of the date filter become Gx_date, and
        /// S162 then runs with that range.
        /// </summary>
        protected void E180A2() {
            this.AV27DataIni = this.Gx_date;
            // The "99/99/99" picture sends the date as three two-digit groups split by slashes,
            // the same text the page field shows.
            base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV27DataIni", (object)(base.context.localUtil.Format(AV27DataIni, "99/99/99")));
            this.AV28DataFim = this.Gx_date;
            base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV28DataFim", (object)(base.context.localUtil.Format(AV28DataFim, "99/99/99")));
            // S162 runs only after both dates and both Ajax pushes are done, so it never sees a
            // start date from the new range paired with an end date from the old one.
            this.S162();
            if (this.returnInSub) {
                returnInSub = true;
                return;
            }
        }
        /// <summary>
        /// Sets the range to end on Gx_date and start seven days earlier. For example, if Gx_date
        /// is day 20 of a month, DAdd with -7 gives day 13 and the end stays on day 20. DAdd works
        /// on calendar days, so a range that starts before the first of the month moves back into
        /// the previous month.
        /// </summary>
        protected void E190A2() {
            // The negative offset steps backwards. A positive value here would put the start after
            // the end date.
            this.AV27DataIni = GeneXus.Utils.DateTimeUtil.DAdd(this.Gx_date, -7);
            base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV27DataIni", (object)(base.context.localUtil.Format(AV27DataIni, "99/99/99")));
            // The end date is assigned again even though only the start changes, so a different
            // end date left by an earlier filter choice is overwritten.
            this.AV28DataFim = this.Gx_date;
            base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV28DataFim", (object)(base.context.localUtil.Format(AV28DataFim, "99/99/99")));
            this.S162();
            if (this.returnInSub) {
                returnInSub = true;
                return;
            }
        }
        /// <summary>
        /// Same pattern as E190A2 but fourteen days back. Day 20 as Gx_date gives day 6 as the
        /// start, and the end stays on Gx_date.
        /// </summary>
        protected void E200A2() {
            this.AV27DataIni = GeneXus.Utils.DateTimeUtil.DAdd(this.Gx_date, -14);
            base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV27DataIni", (object)(base.context.localUtil.Format(AV27DataIni, "99/99/99")));
            // As in the seven-day handler, the end is reset to Gx_date so the range always
            // finishes on Gx_date.
            this.AV28DataFim = this.Gx_date;
            base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV28DataFim", (object)(base.context.localUtil.Format(AV28DataFim, "99/99/99")));
            this.S162();
            if (this.returnInSub) {
                returnInSub = true;
                return;
            }
        }
        /// <summary>
        /// Clears the first status filter to zero and reruns S162. E220A2 through E260A2 and E280A2
        /// do the same for the other numbered status fields.
        /// </summary>
        protected void E210A2() {
            this.AV38filtro_StatusCFE1 = 0;
            // Str with length 1 and no decimals turns 0 into "0". A single digit fills the width,
            // so these status fields need no LTrim, unlike the two- and three-digit fields further
            // down.
            base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV38filtro_StatusCFE1", (object)(GeneXus.Utils.StringUtil.Str((decimal)(this.AV38filtro_StatusCFE1), 1, 0)));
            this.S162();
            if (this.returnInSub) {
                returnInSub = true;
                return;
            }
        }
        /// <summary>
        /// Clears the second numbered status filter to zero, pushes it to the client, then reruns
        /// S162.
        /// </summary>
        protected void E220A2() {
            this.AV39filtro_StatusCFE2 = 0;
            base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV39filtro_StatusCFE2", (object)(GeneXus.Utils.StringUtil.Str((decimal)(this.AV39filtro_StatusCFE2), 1, 0)));
            this.S162();
            if (this.returnInSub) {
                returnInSub = true;
                return;
            }
        }
        /// <summary>
        /// Clears the third numbered status filter to zero, then reruns S162.
        /// </summary>
        protected void E230A2() {
            this.AV40filtro_StatusCFE3 = 0;
            base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV40filtro_StatusCFE3", (object)(GeneXus.Utils.StringUtil.Str((decimal)(this.AV40filtro_StatusCFE3), 1, 0)));
            this.S162();
            if (this.returnInSub) {
                returnInSub = true;
                return;
            }
        }
        /// <summary>
        /// Clears the fourth numbered status filter to zero, then reruns S162.
        /// </summary>
        protected void E240A2() {
            this.AV41filtro_StatusCFE4 = 0;
            base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV41filtro_StatusCFE4", (object)(GeneXus.Utils.StringUtil.Str((decimal)(this.AV41filtro_StatusCFE4), 1, 0)));
            this.S162();
            if (this.returnInSub) {
                returnInSub = true;
                return;
            }
        }
        /// <summary>
        /// Clears the fifth numbered status filter to zero, then reruns S162.
        /// </summary>
        protected void E250A2() {
            this.AV42filtro_StatusCFE5 = 0;
            base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV42filtro_StatusCFE5", (object)(GeneXus.Utils.StringUtil.Str((decimal)(this.AV42filtro_StatusCFE5), 1, 0)));
            this.S162();
            if (this.returnInSub) {
                returnInSub = true;
                return;
            }
        }
        /// <summary>
        /// Clears the sixth numbered status filter to zero, then reruns S162.
        /// </summary>
        protected void E260A2() {
            this.AV43filtro_StatusCFE6 = 0;
            base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV43filtro_StatusCFE6", (object)(GeneXus.Utils.StringUtil.Str((decimal)(this.AV43filtro_StatusCFE6), 1, 0)));
            this.S162();
            if (this.returnInSub) {
                returnInSub = true;
                return;
            }
        }
        /// <summary>
        /// Clears a boolean filter rather than a numeric one. The value is pushed as a boolean
        /// object, with no Str conversion.
        /// </summary>
        protected void E270A2() {
            this.AV147Filtro_NecessitaInteracao = false;
            // Booleans are passed to ajax_rsp_assign_attri as they are. Only the numeric fields in
            // this class are turned into strings first.
            base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV147Filtro_NecessitaInteracao", (object)(this.AV147Filtro_NecessitaInteracao));
            this.S162();
            if (this.returnInSub) {
                returnInSub = true;
                return;
            }
        }
        /// <summary>
        /// Clears the numbered status filter ending in 9 to zero, using the same one-digit format
        /// as statuses 1 to 6.
        /// </summary>
        protected void E280A2() {
            this.AV57filtro_StatusCFE9 = 0;
            base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV57filtro_StatusCFE9", (object)(GeneXus.Utils.StringUtil.Str((decimal)(this.AV57filtro_StatusCFE9), 1, 0)));
            this.S162();
            if (this.returnInSub) {
                returnInSub = true;
                return;
            }
        }
        /// <summary>
        /// Clears the first of the six acuse status filters, which use a two-character width.
        /// </summary>
        protected void E290A2() {
            this.AV140filtro_StatusAcuseEnviado = 0;
            // Str pads to the requested width of 2, so zero comes out as " 0". LTrim removes the
            // leading space and the client receives "0". Without LTrim the field would get the
            // padded text.
            base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV140filtro_StatusAcuseEnviado", (object)(GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str((decimal)(this.AV140filtro_StatusAcuseEnviado), 2, 0))));
            this.S162();
            if (this.returnInSub) {
                returnInSub = true;
                return;
            }
        }
        /// <summary>
        /// Clears the acuse "received by receptor" filter to zero, with the same two-character
        /// format and trim.
        /// </summary>
        protected void E300A2() {
            this.AV141filtro_StatusAcuseRecebidoPorReceptor = 0;
            base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV141filtro_StatusAcuseRecebidoPorReceptor", (object)(GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str((decimal)(this.AV141filtro_StatusAcuseRecebidoPorReceptor), 2, 0))));
            this.S162();
            if (this.returnInSub) {
                returnInSub = true;
                return;
            }
        }
        /// <summary>
        /// Clears the acuse "confirmed" filter to zero and reruns S162.
        /// </summary>
        protected void E310A2() {
            this.AV142filtro_StatusAcuseConfirmado = 0;
            base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV142filtro_StatusAcuseConfirmado", (object)(GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str((decimal)(this.AV142filtro_StatusAcuseConfirmado), 2, 0))));
            this.S162();
            if (this.returnInSub) {
                returnInSub = true;
                return;
            }
        }
        /// <summary>
        /// Clears the acuse "rejected" filter to zero and reruns S162.
        /// </summary>
        protected void E320A2() {
            this.AV143filtro_StatusAcuseRejeitado = 0;
            base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV143filtro_StatusAcuseRejeitado", (object)(GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str((decimal)(this.AV143filtro_StatusAcuseRejeitado), 2, 0))));
            this.S162();
            if (this.returnInSub) {
                returnInSub = true;
                return;
            }
        }
        /// <summary>
        /// Clears the acuse "not sent" filter to zero and reruns S162.
        /// </summary>
        protected void E330A2() {
            this.AV144filtro_StatusAcuseNaoEnviado = 0;
            base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV144filtro_StatusAcuseNaoEnviado", (object)(GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str((decimal)(this.AV144filtro_StatusAcuseNaoEnviado), 2, 0))));
            this.S162();
            if (this.returnInSub) {
                returnInSub = true;
                return;
            }
        }
        /// <summary>
        /// Clears the acuse "not sent, no email" filter, the last of the two-character acuse
        /// fields, then reruns S162.
        /// </summary>
        protected void E340A2() {
            this.AV174filtro_StatusAcuseNaoEnviadoSemEmail = 0;
            base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV174filtro_StatusAcuseNaoEnviadoSemEmail", (object)(GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str((decimal)(this.AV174filtro_StatusAcuseNaoEnviadoSemEmail), 2, 0))));
            this.S162();
            if (this.returnInSub) {
                returnInSub = true;
                return;
            }
        }
        /// <summary>
        /// Clears the whole eTicket group: its _Tela flag and its six numeric fields, which are the
        /// plain, NC and ND variants, each paired with a Cnt counterpart. S162 runs once, after all
        /// seven resets.
        /// </summary>
        protected void E350A2() {
            // The _Tela boolean is cleared together with the numeric fields. Clearing only the
            // numbers would leave the flag and the values out of step on the page.
            this.AV84filtro_TpComprovante_eTicket_Tela = false;
            base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV84filtro_TpComprovante_eTicket_Tela", (object)(this.AV84filtro_TpComprovante_eTicket_Tela));
            this.AV62filtro_TpComprovante_eTicket = 0;
            // Three-digit fields are formatted with width 3, so zero becomes "  0" before LTrim
            // reduces it to "0".
            base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV62filtro_TpComprovante_eTicket", (object)(GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str((decimal)(this.AV62filtro_TpComprovante_eTicket), 3, 0))));
            this.AV70filtro_TpComprovante_eTicketCnt = 0;
            base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV70filtro_TpComprovante_eTicketCnt", (object)(GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str((decimal)(this.AV70filtro_TpComprovante_eTicketCnt), 3, 0))));
            this.AV63filtro_TpComprovante_NCeTicket = 0;
            base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV63filtro_TpComprovante_NCeTicket", (object)(GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str((decimal)(this.AV63filtro_TpComprovante_NCeTicket), 3, 0))));
            this.AV71filtro_TpComprovante_NCeTicketCnt = 0;
            base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV71filtro_TpComprovante_NCeTicketCnt", (object)(GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str((decimal)(this.AV71filtro_TpComprovante_NCeTicketCnt), 3, 0))));
            this.AV64filtro_TpComprovante_NDeTicket = 0;
            base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV64filtro_TpComprovante_NDeTicket", (object)(GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str((decimal)(this.AV64filtro_TpComprovante_NDeTicket), 3, 0))));
            this.AV72filtro_TpComprovante_NDeTicketCnt = 0;
            base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV72filtro_TpComprovante_NDeTicketCnt", (object)(GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str((decimal)(this.AV72filtro_TpComprovante_NDeTicketCnt), 3, 0))));
            // S162 is called once for the whole group rather than after each field, so it never
            // runs on a half-cleared group.
            this.S162();
            if (this.returnInSub) {
                returnInSub = true;
                return;
            }
        }
        /// <summary>
        /// Clears the eFactura group: its _Tela flag and twelve numeric fields. These cover the
        /// plain, NC and ND variants, both domestic and Exp, each with a Cnt counterpart.
        /// </summary>
        protected void E360A2() {
            this.AV85filtro_TpComprovante_eFactura_Tela = false;
            base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV85filtro_TpComprovante_eFactura_Tela", (object)(this.AV85filtro_TpComprovante_eFactura_Tela));
            this.AV65filtro_TpComprovante_eFactura = 0;
            base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV65filtro_TpComprovante_eFactura", (object)(GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str((decimal)(this.AV65filtro_TpComprovante_eFactura), 3, 0))));
            this.AV73filtro_TpComprovante_eFacturaCnt = 0;
            base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV73filtro_TpComprovante_eFacturaCnt", (object)(GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str((decimal)(this.AV73filtro_TpComprovante_eFacturaCnt), 3, 0))));
            this.AV66filtro_TpComprovante_NCeFactura = 0;
            base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV66filtro_TpComprovante_NCeFactura", (object)(GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str((decimal)(this.AV66filtro_TpComprovante_NCeFactura), 3, 0))));
            this.AV74filtro_TpComprovante_NCeFacturaCnt = 0;
            base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV74filtro_TpComprovante_NCeFacturaCnt", (object)(GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str((decimal)(this.AV74filtro_TpComprovante_NCeFacturaCnt), 3, 0))));
            this.AV67filtro_TpComprovante_NDeFactura = 0;
            base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV67filtro_TpComprovante_NDeFactura", (object)(GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str((decimal)(this.AV67filtro_TpComprovante_NDeFactura), 3, 0))));
            this.AV75filtro_TpComprovante_NDeFacturaCnt = 0;
            base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV75filtro_TpComprovante_NDeFacturaCnt", (object)(GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str((decimal)(this.AV75filtro_TpComprovante_NDeFacturaCnt), 3, 0))));
            // The Exp fields belong to the same screen group as the plain eFactura fields, so they
            // are cleared in the same handler.
            this.AV94filtro_TpComprovante_eFacturaExp = 0;
            base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV94filtro_TpComprovante_eFacturaExp", (object)(GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str((decimal)(this.AV94filtro_TpComprovante_eFacturaExp), 3, 0))));
            this.AV98filtro_TpComprovante_eFacturaExpCnt = 0;
            base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV98filtro_TpComprovante_eFacturaExpCnt", (object)(GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str((decimal)(this.AV98filtro_TpComprovante_eFacturaExpCnt), 3, 0))));
            this.AV95filtro_TpComprovante_NCeFacturaExp = 0;
            base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV95filtro_TpComprovante_NCeFacturaExp", (object)(GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str((decimal)(this.AV95filtro_TpComprovante_NCeFacturaExp), 3, 0))));
            this.AV99filtro_TpComprovante_NCeFacturaExpCnt = 0;
            base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV99filtro_TpComprovante_NCeFacturaExpCnt", (object)(GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str((decimal)(this.AV99filtro_TpComprovante_NCeFacturaExpCnt), 3, 0))));
            this.AV96filtro_TpComprovante_NDeFacturaExp = 0;
            base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV96filtro_TpComprovante_NDeFacturaExp", (object)(GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str((decimal)(this.AV96filtro_TpComprovante_NDeFacturaExp), 3, 0))));
            this.AV100filtro_TpComprovante_NDeFacturaExpCnt = 0;
            base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV100filtro_TpComprovante_NDeFacturaExpCnt", (object)(GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str((decimal)(this.AV100filtro_TpComprovante_NDeFacturaExpCnt), 3, 0))));
            // S162 runs only after all thirteen eFactura fields have been reset and pushed.
            this.S162();
            if (this.returnInSub) {
                returnInSub = true;
                return;
            }
        }
        /// <summary>
        /// Clears the eRemito group: its _Tela flag plus four numeric fields (plain and Exp, each
        /// with a Cnt counterpart). No NC or ND fields are handled here.
        /// </summary>
        protected void E370A2() {
            this.AV86filtro_TpComprovante_eRemito_Tela = false;
            base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV86filtro_TpComprovante_eRemito_Tela", (object)(this.AV86filtro_TpComprovante_eRemito_Tela));
            this.AV68filtro_TpComprovante_eRemito = 0;
            base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV68filtro_TpComprovante_eRemito", (object)(GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str((decimal)(this.AV68filtro_TpComprovante_eRemito), 3, 0))));
            this.AV76filtro_TpComprovante_eRemitoCnt = 0;
            base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV76filtro_TpComprovante_eRemitoCnt", (object)(GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str((decimal)(this.AV76filtro_TpComprovante_eRemitoCnt), 3, 0))));
            this.AV97filtro_TpComprovante_eRemitoExp = 0;
            base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV97filtro_TpComprovante_eRemitoExp", (object)(GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str((decimal)(this.AV97filtro_TpComprovante_eRemitoExp), 3, 0))));
            this.AV101filtro_TpComprovante_eRemitoExpCnt = 0;
            base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV101filtro_TpComprovante_eRemitoExpCnt", (object)(GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str((decimal)(this.AV101filtro_TpComprovante_eRemitoExpCnt), 3, 0))));
            // S162 runs after the five eRemito resets.
            this.S162();
            if (this.returnInSub) {
                returnInSub = true;
                return;
            }
        }
        /// <summary>
        /// Clears the eResguardo group, the smallest type group here: its _Tela flag and two
        /// numeric fields (plain and Cnt).
        /// </summary>
        protected void E380A2() {
            this.AV87filtro_TpComprovante_eResguardo_Tela = false;
            base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV87filtro_TpComprovante_eResguardo_Tela", (object)(this.AV87filtro_TpComprovante_eResguardo_Tela));
            this.AV69filtro_TpComprovante_eResguardo = 0;
            base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV69filtro_TpComprovante_eResguardo", (object)(GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str((decimal)(this.AV69filtro_TpComprovante_eResguardo), 3, 0))));
            this.AV77filtro_TpComprovante_eResguardoCnt = 0;
            base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV77filtro_TpComprovante_eResguardoCnt", (object)(GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str((decimal)(this.AV77filtro_TpComprovante_eResguardoCnt), 3, 0))));
            this.S162();
            if (this.returnInSub) {
                returnInSub = true;
                return;
            }
        }
        /// <summary>
        /// Clears the eBoleta group: its _Tela flag and six numeric fields. Its _Tela field is
        /// spelled with a lowercase "tpComprovante" and must be referenced exactly as written.
        /// </summary>
        protected void E390A2() {
            this.AV163filtro_tpComprovante_eBoleta_Tela = false;
            base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV163filtro_tpComprovante_eBoleta_Tela", (object)(this.AV163filtro_tpComprovante_eBoleta_Tela));
            this.AV164filtro_TpComprovante_eBoleta = 0;
            base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV164filtro_TpComprovante_eBoleta", (object)(GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str((decimal)(this.AV164filtro_TpComprovante_eBoleta), 3, 0))));
            this.AV165filtro_TpComprovante_eBoletaCnt = 0;
            base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV165filtro_TpComprovante_eBoletaCnt", (object)(GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str((decimal)(this.AV165filtro_TpComprovante_eBoletaCnt), 3, 0))));
            this.AV166filtro_TpComprovante_NCeBoleta = 0;
            base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV166filtro_TpComprovante_NCeBoleta", (object)(GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str((decimal)(this.AV166filtro_TpComprovante_NCeBoleta), 3, 0))));
            // The NDe field is cleared before the NCe Cnt field here, unlike the other groups.
            // Each assignment is independent, so the order within the group does not change the
            // result.
            this.AV168filtro_TpComprovante_NDeBoleta = 0;
            base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV168filtro_TpComprovante_NDeBoleta", (object)(GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str((decimal)(this.AV168filtro_TpComprovante_NDeBoleta), 3, 0))));
            this.AV169filtro_TpComprovante_NCeBoletaCnt = 0;
            base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV169filtro_TpComprovante_NCeBoletaCnt", (object)(GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str((decimal)(this.AV169filtro_TpComprovante_NCeBoletaCnt), 3, 0))));
            this.AV170filtro_TpComprovante_NDeBoletaCnt = 0;
            base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV170filtro_TpComprovante_NDeBoletaCnt", (object)(GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str((decimal)(this.AV170filtro_TpComprovante_NDeBoletaCnt), 3, 0))));
            this.S162();
            if (this.returnInSub) {
                returnInSub = true;
                return;
            }
        }
        /// <summary>
        /// Clears the plain (non-Cnt) fields of the five types together with the Normal flag and
        /// its _Tela copy. Only the base eTicket, eFactura, eRemito, eResguardo and eBoleta fields
        /// are reset. The NC, ND and Exp fields without Cnt keep their current values, while the
        /// per-type handlers above do clear them.
        /// </summary>
        protected void E400A2() {
            this.AV62filtro_TpComprovante_eTicket = 0;
            base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV62filtro_TpComprovante_eTicket", (object)(GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str((decimal)(this.AV62filtro_TpComprovante_eTicket), 3, 0))));
            this.AV65filtro_TpComprovante_eFactura = 0;
            base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV65filtro_TpComprovante_eFactura", (object)(GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str((decimal)(this.AV65filtro_TpComprovante_eFactura), 3, 0))));
            this.AV68filtro_TpComprovante_eRemito = 0;
            base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV68filtro_TpComprovante_eRemito", (object)(GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str((decimal)(this.AV68filtro_TpComprovante_eRemito), 3, 0))));
            this.AV69filtro_TpComprovante_eResguardo = 0;
            base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV69filtro_TpComprovante_eResguardo", (object)(GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str((decimal)(this.AV69filtro_TpComprovante_eResguardo), 3, 0))));
            this.AV164filtro_TpComprovante_eBoleta = 0;
            base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV164filtro_TpComprovante_eBoleta", (object)(GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str((decimal)(this.AV164filtro_TpComprovante_eBoleta), 3, 0))));
            // The two Normal flags are cleared after the numeric fields and before S162, so S162
            // sees the whole Normal selection off.
            this.AV79filtro_TpComprovante_Normal = false;
            base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV79filtro_TpComprovante_Normal", (object)(this.AV79filtro_TpComprovante_Normal));
            this.AV102filtro_TpComprovante_Normal_Tela = false;
            base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV102filtro_TpComprovante_Normal_Tela", (object)(this.AV102filtro_TpComprovante_Normal_Tela));
            this.S162();
            if (this.returnInSub) {
                returnInSub = true;
                return;
            }
        }
        /// <summary>
        /// Clears all fifteen Cnt fields across the five types together with the Contingencia flag
        /// and its _Tela copy. This pairs with E400A2: that handler clears plain fields with the
        /// Normal flags, and this one clears the Cnt fields with the Contingencia flags.
        /// </summary>
        protected void E410A2() {
            this.AV70filtro_TpComprovante_eTicketCnt = 0;
            base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV70filtro_TpComprovante_eTicketCnt", (object)(GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str((decimal)(this.AV70filtro_TpComprovante_eTicketCnt), 3, 0))));
            this.AV73filtro_TpComprovante_eFacturaCnt = 0;
            base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV73filtro_TpComprovante_eFacturaCnt", (object)(GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str((decimal)(this.AV73filtro_TpComprovante_eFacturaCnt), 3, 0))));
            this.AV76filtro_TpComprovante_eRemitoCnt = 0;
            base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV76filtro_TpComprovante_eRemitoCnt", (object)(GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str((decimal)(this.AV76filtro_TpComprovante_eRemitoCnt), 3, 0))));
            this.AV77filtro_TpComprovante_eResguardoCnt = 0;
            base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV77filtro_TpComprovante_eResguardoCnt", (object)(GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str((decimal)(this.AV77filtro_TpComprovante_eResguardoCnt), 3, 0))));
            this.AV71filtro_TpComprovante_NCeTicketCnt = 0;
            base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV71filtro_TpComprovante_NCeTicketCnt", (object)(GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str((decimal)(this.AV71filtro_TpComprovante_NCeTicketCnt), 3, 0))));
            this.AV72filtro_TpComprovante_NDeTicketCnt = 0;
            base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV72filtro_TpComprovante_NDeTicketCnt", (object)(GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str((decimal)(this.AV72filtro_TpComprovante_NDeTicketCnt), 3, 0))));
            this.AV74filtro_TpComprovante_NCeFacturaCnt = 0;
            base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV74filtro_TpComprovante_NCeFacturaCnt", (object)(GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str((decimal)(this.AV74filtro_TpComprovante_NCeFacturaCnt), 3, 0))));
            this.AV75filtro_TpComprovante_NDeFacturaCnt = 0;
            base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV75filtro_TpComprovante_NDeFacturaCnt", (object)(GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str((decimal)(this.AV75filtro_TpComprovante_NDeFacturaCnt), 3, 0))));
            // The Exp Cnt fields of eFactura and eRemito are included, so no Cnt field of any type
            // keeps a value after this handler.
            this.AV98filtro_TpComprovante_eFacturaExpCnt = 0;
            base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV98filtro_TpComprovante_eFacturaExpCnt", (object)(GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str((decimal)(this.AV98filtro_TpComprovante_eFacturaExpCnt), 3, 0))));
            this.AV99filtro_TpComprovante_NCeFacturaExpCnt = 0;
            base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV99filtro_TpComprovante_NCeFacturaExpCnt", (object)(GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str((decimal)(this.AV99filtro_TpComprovante_NCeFacturaExpCnt), 3, 0))));
            this.AV100filtro_TpComprovante_NDeFacturaExpCnt = 0;
            base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV100filtro_TpComprovante_NDeFacturaExpCnt", (object)(GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str((decimal)(this.AV100filtro_TpComprovante_NDeFacturaExpCnt), 3, 0))));
            this.AV101filtro_TpComprovante_eRemitoExpCnt = 0;
            base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV101filtro_TpComprovante_eRemitoExpCnt", (object)(GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str((decimal)(this.AV101filtro_TpComprovante_eRemitoExpCnt), 3, 0))));
            // The three eBoleta Cnt fields are also cleared here. Leaving them out would keep part
            // of the Contingencia selection set after the rest has been cleared.
            this.AV165filtro_TpComprovante_eBoletaCnt = 0;
            base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV165filtro_TpComprovante_eBoletaCnt", (object)(GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str((decimal)(this.AV165filtro_TpComprovante_eBoletaCnt), 3, 0))));
            this.AV169filtro_TpComprovante_NCeBoletaCnt = 0;
            base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV169filtro_TpComprovante_NCeBoletaCnt", (object)(GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str((decimal)(this.AV169filtro_TpComprovante_NCeBoletaCnt), 3, 0))));
            this.AV170filtro_TpComprovante_NDeBoletaCnt = 0;
            base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV170filtro_TpComprovante_NDeBoletaCnt", (object)(GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str((decimal)(this.AV170filtro_TpComprovante_NDeBoletaCnt), 3, 0))));
            // The Contingencia _Tela flag and the Contingencia flag are both set to false and both
            // pushed, the same as the Normal pair in E400A2.
            this.AV106filtro_TpComprovante_Contingencia_Tela = false;
            base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV106filtro_TpComprovante_Contingencia_Tela", (object)(this.AV106filtro_TpComprovante_Contingencia_Tela));
            this.AV80filtro_TpComprovante_Contingencia = false;
            base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV80filtro_TpComprovante_Contingencia", (object)(this.AV80filtro_TpComprovante_Contingencia));
            // S162 runs once, after all seventeen fields have been reset and pushed to the client.
            this.S162();
            if (this.returnInSub) {
                returnInSub = true;
                return;
            }
        }
    }
}
