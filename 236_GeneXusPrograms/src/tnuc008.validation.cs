/*
 * Server-side validation handlers for the fields of the Esquemas form, one public Valid_ method
 * per field. Each handler first reloads the shared A-fields from the current values of the combo
 * and dynamic controls, then checks its own field. The check is either a range test or a one-row
 * lookup on a pr_default cursor. A failed check adds a message, sets AnyError and moves focus to
 * the control. Every handler ends with dynload_actions and pushes the results back to the client
 * through AssignAttri or AssignProp, so the client fields follow the server state.
 */
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Web.SessionState;
using System.Web.UI;

namespace GeneXus.Programs
{
    /// <summary>
    /// Esquemas
    /// </summary>
    public partial class tnuc008 : GXDataArea, IRequiresSessionState
    {
        /// <summary>
        /// Checks nothing of its own; it refreshes the codes and hands the previous consultation
        /// version to the client as AV16OldEsqVerConsulta.
        /// </summary>
        public void Valid_Esqverconsulta( )
        {
            // NumberUtil.Val parses the combo text with "." as the decimal separator, and the
            // result is cast to the field's type; this same reload block opens every handler so
            // that later lookups see the latest client selections.
            A497EsqAmbiente = (short)(NumberUtil.Val( cmbEsqAmbiente.CurrentValue, "."));
            A250EsqWsvCodigo = (long)(NumberUtil.Val( dynEsqWsvCodigo.CurrentValue, "."));
            // Each nullable code gets its n-flag set to false both before and after the
            // assignment, so the value just parsed is treated as present, not null, in the cursor
            // parameters below.
            n1177EsqDgiCnsWsvCodigo = false;
            A1177EsqDgiCnsWsvCodigo = (long)(NumberUtil.Val( dynEsqDgiCnsWsvCodigo.CurrentValue, "."));
            n1177EsqDgiCnsWsvCodigo = false;
            n1366EsqDgiCnRWsvCodigo = false;
            A1366EsqDgiCnRWsvCodigo = (long)(NumberUtil.Val( dynEsqDgiCnRWsvCodigo.CurrentValue, "."));
            n1366EsqDgiCnRWsvCodigo = false;
            n465WsvAssAdmin = false;
            A465WsvAssAdmin = (long)(NumberUtil.Val( dynWsvAssAdmin.CurrentValue, "."));
            n465WsvAssAdmin = false;
            n466WsvAssGestao = false;
            A466WsvAssGestao = (long)(NumberUtil.Val( dynWsvAssGestao.CurrentValue, "."));
            n466WsvAssGestao = false;
            n467WsvAssFirma = false;
            A467WsvAssFirma = (long)(NumberUtil.Val( dynWsvAssFirma.CurrentValue, "."));
            n467WsvAssFirma = false;
            // Takes the old value held in O188EsqVerConsulta, which Valid_Wsvassfirma fills from
            // A188EsqVerConsulta, rather than the current A188 value.
            AV16OldEsqVerConsulta = O188EsqVerConsulta;
            // Dynamic lists are reloaded before the outputs are sent.
            dynload_actions( ) ;
            /*  Sending validation outputs */
            AssignAttri("", false, "AV16OldEsqVerConsulta", StringUtil.LTrim( StringUtil.NToC( AV16OldEsqVerConsulta, 5, 2, ".", "")));
         }

         /// <summary>
         /// Accepts only Ambiente values 1 to 3, then rebuilds the three dependent web service
         /// lists filtered by that Ambiente and resends the selected codes.
         /// </summary>
         public void Valid_Esqambiente( )
         {
            A497EsqAmbiente = (short)(NumberUtil.Val( cmbEsqAmbiente.CurrentValue, "."));
            A250EsqWsvCodigo = (long)(NumberUtil.Val( dynEsqWsvCodigo.CurrentValue, "."));
            n1177EsqDgiCnsWsvCodigo = false;
            A1177EsqDgiCnsWsvCodigo = (long)(NumberUtil.Val( dynEsqDgiCnsWsvCodigo.CurrentValue, "."));
            n1177EsqDgiCnsWsvCodigo = false;
            n1366EsqDgiCnRWsvCodigo = false;
            A1366EsqDgiCnRWsvCodigo = (long)(NumberUtil.Val( dynEsqDgiCnRWsvCodigo.CurrentValue, "."));
            n1366EsqDgiCnRWsvCodigo = false;
            n465WsvAssAdmin = false;
            A465WsvAssAdmin = (long)(NumberUtil.Val( dynWsvAssAdmin.CurrentValue, "."));
            n465WsvAssAdmin = false;
            n466WsvAssGestao = false;
            A466WsvAssGestao = (long)(NumberUtil.Val( dynWsvAssGestao.CurrentValue, "."));
            n466WsvAssGestao = false;
            n467WsvAssFirma = false;
            A467WsvAssFirma = (long)(NumberUtil.Val( dynWsvAssFirma.CurrentValue, "."));
            n467WsvAssFirma = false;
            // For example, 0 or 4 adds the "OutOfRange" message; the lists below are still rebuilt
            // even when this check fails.
            if ( ! ( ( A497EsqAmbiente == 1 ) || ( A497EsqAmbiente == 2 ) || ( A497EsqAmbiente == 3 ) ) )
            {
               // The last argument names the field the message attaches to.
               GX_msglist.addItem("Campo Ambiente fuera de rango", "OutOfRange", 1, "ESQAMBIENTE");
               AnyError = 1;
               GX_FocusControl = cmbEsqAmbiente_Internalname;
            }
            /*  Sending validation outputs */
            GXAESQWSVCODIGO_html0B26(A497EsqAmbiente) ;
            // All three list builders receive the same A497EsqAmbiente, so a change of Ambiente
            // changes the choices of all three combos.
            GXAESQDGICNSWSVCODIGO_html0B26(A497EsqAmbiente) ;
            GXAESQDGICNRWSVCODIGO_html0B26(A497EsqAmbiente) ;
            // Runs after the lists are rebuilt, so it sees the new item sets.
            dynload_actions( ) ;
            // Only a non-empty list is asked for a valid value; the code is formatted with Str(…,
            // 10, 0) and trimmed, so 12 becomes "12" before the lookup. An empty list leaves the
            // parsed code unchanged.
            if ( dynEsqWsvCodigo.ItemCount > 0 )
            {
               A250EsqWsvCodigo = (long)(NumberUtil.Val( dynEsqWsvCodigo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A250EsqWsvCodigo), 10, 0))), "."));
            }
            if ( dynEsqDgiCnsWsvCodigo.ItemCount > 0 )
            {
               A1177EsqDgiCnsWsvCodigo = (long)(NumberUtil.Val( dynEsqDgiCnsWsvCodigo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A1177EsqDgiCnsWsvCodigo), 10, 0))), "."));
               // Reassigning the code marks it as non-null again.
               n1177EsqDgiCnsWsvCodigo = false;
            }
            if ( dynEsqDgiCnRWsvCodigo.ItemCount > 0 )
            {
               A1366EsqDgiCnRWsvCodigo = (long)(NumberUtil.Val( dynEsqDgiCnRWsvCodigo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A1366EsqDgiCnRWsvCodigo), 10, 0))), "."));
               n1366EsqDgiCnRWsvCodigo = false;
            }
            // For each combo, the code is sent back as an attribute and written into the control's
            // CurrentValue. The control's item list is then sent as JavaScript, so the client
            // shows the rebuilt list with the kept selection. CurrentValue is set first so the
            // serialized list carries it.
            AssignAttri("", false, "A250EsqWsvCodigo", StringUtil.LTrim( StringUtil.NToC( (decimal)(A250EsqWsvCodigo), 10, 0, ".", "")));
            dynEsqWsvCodigo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A250EsqWsvCodigo), 10, 0));
            AssignProp("", false, dynEsqWsvCodigo_Internalname, "Values", dynEsqWsvCodigo.ToJavascriptSource(), true);
            AssignAttri("", false, "A1177EsqDgiCnsWsvCodigo", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1177EsqDgiCnsWsvCodigo), 10, 0, ".", "")));
            dynEsqDgiCnsWsvCodigo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A1177EsqDgiCnsWsvCodigo), 10, 0));
            AssignProp("", false, dynEsqDgiCnsWsvCodigo_Internalname, "Values", dynEsqDgiCnsWsvCodigo.ToJavascriptSource(), true);
            AssignAttri("", false, "A1366EsqDgiCnRWsvCodigo", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1366EsqDgiCnRWsvCodigo), 10, 0, ".", "")));
            dynEsqDgiCnRWsvCodigo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A1366EsqDgiCnRWsvCodigo), 10, 0));
            AssignProp("", false, dynEsqDgiCnRWsvCodigo_Internalname, "Values", dynEsqDgiCnRWsvCodigo.ToJavascriptSource(), true);
         }

         /// <summary>
         /// Checks that the selected web service code exists with a lookup on cursor 36, then sends
         /// its description and direction to the client.
         /// </summary>
         public void Valid_Esqwsvcodigo( )
         {
            A497EsqAmbiente = (short)(NumberUtil.Val( cmbEsqAmbiente.CurrentValue, "."));
            A250EsqWsvCodigo = (long)(NumberUtil.Val( dynEsqWsvCodigo.CurrentValue, "."));
            n1177EsqDgiCnsWsvCodigo = false;
            A1177EsqDgiCnsWsvCodigo = (long)(NumberUtil.Val( dynEsqDgiCnsWsvCodigo.CurrentValue, "."));
            n1177EsqDgiCnsWsvCodigo = false;
            n1366EsqDgiCnRWsvCodigo = false;
            A1366EsqDgiCnRWsvCodigo = (long)(NumberUtil.Val( dynEsqDgiCnRWsvCodigo.CurrentValue, "."));
            n1366EsqDgiCnRWsvCodigo = false;
            n465WsvAssAdmin = false;
            A465WsvAssAdmin = (long)(NumberUtil.Val( dynWsvAssAdmin.CurrentValue, "."));
            n465WsvAssAdmin = false;
            n466WsvAssGestao = false;
            A466WsvAssGestao = (long)(NumberUtil.Val( dynWsvAssGestao.CurrentValue, "."));
            n466WsvAssGestao = false;
            n467WsvAssFirma = false;
            A467WsvAssFirma = (long)(NumberUtil.Val( dynWsvAssFirma.CurrentValue, "."));
            n467WsvAssFirma = false;
            n1181EsqWsvDireccion = false;
            /* Using cursor T000B38 */
            pr_default.execute(36, new Object[] {A250EsqWsvCodigo});
            // Status 101 is handled as "no row found". Unlike the other lookups there is no
            // exemption for a zero code here, so any code without a row, including 0, gets the
            // ForeignKeyNotFound message.
            if ( (pr_default.getStatus(36) == 101) )
            {
               GX_msglist.addItem("No existe 'Subtipo de Web Services apra Esquemas'.", "ForeignKeyNotFound", 1, "ESQWSVCODIGO");
               AnyError = 1;
               GX_FocusControl = dynEsqWsvCodigo_Internalname;
            }
            // The description and direction come from element 0 of the cursor's result buffers.
            A515EsqWsvDescricao = T000B38_A515EsqWsvDescricao[0];
            A1181EsqWsvDireccion = T000B38_A1181EsqWsvDireccion[0];
            n1181EsqWsvDireccion = T000B38_n1181EsqWsvDireccion[0];
            // The cursor is closed once the values are copied out of its buffers.
            pr_default.close(36);
            dynload_actions( ) ;
            /*  Sending validation outputs */
            AssignAttri("", false, "A515EsqWsvDescricao", A515EsqWsvDescricao);
            AssignAttri("", false, "A1181EsqWsvDireccion", A1181EsqWsvDireccion);
         }

         /// <summary>
         /// Same lookup pattern for the DGI consultation web service, on cursor 37. The null flag
         /// n1177 is passed to the query together with the code.
         /// </summary>
         public void Valid_Esqdgicnswsvcodigo( )
         {
            A497EsqAmbiente = (short)(NumberUtil.Val( cmbEsqAmbiente.CurrentValue, "."));
            A250EsqWsvCodigo = (long)(NumberUtil.Val( dynEsqWsvCodigo.CurrentValue, "."));
            n1177EsqDgiCnsWsvCodigo = false;
            A1177EsqDgiCnsWsvCodigo = (long)(NumberUtil.Val( dynEsqDgiCnsWsvCodigo.CurrentValue, "."));
            n1177EsqDgiCnsWsvCodigo = false;
            n1366EsqDgiCnRWsvCodigo = false;
            A1366EsqDgiCnRWsvCodigo = (long)(NumberUtil.Val( dynEsqDgiCnRWsvCodigo.CurrentValue, "."));
            n1366EsqDgiCnRWsvCodigo = false;
            n465WsvAssAdmin = false;
            A465WsvAssAdmin = (long)(NumberUtil.Val( dynWsvAssAdmin.CurrentValue, "."));
            n465WsvAssAdmin = false;
            n466WsvAssGestao = false;
            A466WsvAssGestao = (long)(NumberUtil.Val( dynWsvAssGestao.CurrentValue, "."));
            n466WsvAssGestao = false;
            n467WsvAssFirma = false;
            A467WsvAssFirma = (long)(NumberUtil.Val( dynWsvAssFirma.CurrentValue, "."));
            n467WsvAssFirma = false;
            n1182EsqDgiCnsWsvDireccion = false;
            /* Using cursor T000B39 */
            pr_default.execute(37, new Object[] {n1177EsqDgiCnsWsvCodigo, A1177EsqDgiCnsWsvCodigo});
            if ( (pr_default.getStatus(37) == 101) )
            {
               // A zero code counts as "not chosen": a missing row is reported only for a non-zero
               // code. For example, 0 gives no message, while 57 with no matching row does.
               if ( ! (0==A1177EsqDgiCnsWsvCodigo) )
               {
                  GX_msglist.addItem("No existe 'Web Service_ X_ Esquema_ Consulta DGI'.", "ForeignKeyNotFound", 1, "ESQDGICNSWSVCODIGO");
                  AnyError = 1;
                  GX_FocusControl = dynEsqDgiCnsWsvCodigo_Internalname;
               }
            }
            // The description and direction are read from element 0 of the result buffers and sent
            // to the client below.
            A1178EsqDgiCnsWsvDescricao = T000B39_A1178EsqDgiCnsWsvDescricao[0];
            A1182EsqDgiCnsWsvDireccion = T000B39_A1182EsqDgiCnsWsvDireccion[0];
            n1182EsqDgiCnsWsvDireccion = T000B39_n1182EsqDgiCnsWsvDireccion[0];
            // The cursor is closed after its values are copied.
            pr_default.close(37);
            dynload_actions( ) ;
            /*  Sending validation outputs */
            AssignAttri("", false, "A1178EsqDgiCnsWsvDescricao", A1178EsqDgiCnsWsvDescricao);
            AssignAttri("", false, "A1182EsqDgiCnsWsvDireccion", A1182EsqDgiCnsWsvDireccion);
         }

         /// <summary>
         /// Only checks that the DGI CnR web service code exists, using cursor 38. It reads no
         /// columns and sends no outputs, so the only visible effect is an error message.
         /// </summary>
         public void Valid_Esqdgicnrwsvcodigo( )
         {
            A497EsqAmbiente = (short)(NumberUtil.Val( cmbEsqAmbiente.CurrentValue, "."));
            A250EsqWsvCodigo = (long)(NumberUtil.Val( dynEsqWsvCodigo.CurrentValue, "."));
            n1177EsqDgiCnsWsvCodigo = false;
            A1177EsqDgiCnsWsvCodigo = (long)(NumberUtil.Val( dynEsqDgiCnsWsvCodigo.CurrentValue, "."));
            n1177EsqDgiCnsWsvCodigo = false;
            n1366EsqDgiCnRWsvCodigo = false;
            A1366EsqDgiCnRWsvCodigo = (long)(NumberUtil.Val( dynEsqDgiCnRWsvCodigo.CurrentValue, "."));
            n1366EsqDgiCnRWsvCodigo = false;
            n465WsvAssAdmin = false;
            A465WsvAssAdmin = (long)(NumberUtil.Val( dynWsvAssAdmin.CurrentValue, "."));
            n465WsvAssAdmin = false;
            n466WsvAssGestao = false;
            A466WsvAssGestao = (long)(NumberUtil.Val( dynWsvAssGestao.CurrentValue, "."));
            n466WsvAssGestao = false;
            n467WsvAssFirma = false;
            A467WsvAssFirma = (long)(NumberUtil.Val( dynWsvAssFirma.CurrentValue, "."));
            n467WsvAssFirma = false;
            /* Using cursor T000B40 */
            pr_default.execute(38, new Object[] {n1366EsqDgiCnRWsvCodigo, A1366EsqDgiCnRWsvCodigo});
            // A missing row only matters when the code is non-zero, the same zero exemption as the
            // other optional codes.
            if ( (pr_default.getStatus(38) == 101) )
            {
               if ( ! (0==A1366EsqDgiCnRWsvCodigo) )
               {
                  GX_msglist.addItem("No existe 'Esquema_x_Web Services'.", "ForeignKeyNotFound", 1, "ESQDGICNRWSVCODIGO");
                  AnyError = 1;
                  GX_FocusControl = dynEsqDgiCnRWsvCodigo_Internalname;
               }
            }
            // Closed without reading any buffer, since only existence was tested.
            pr_default.close(38);
            dynload_actions( ) ;
            /*  Sending validation outputs */
         }

         /// <summary>
         /// Checks the admin-association code against cursor 39 and returns its description.
         /// </summary>
         public void Valid_Wsvassadmin( )
         {
            A497EsqAmbiente = (short)(NumberUtil.Val( cmbEsqAmbiente.CurrentValue, "."));
            A250EsqWsvCodigo = (long)(NumberUtil.Val( dynEsqWsvCodigo.CurrentValue, "."));
            n1177EsqDgiCnsWsvCodigo = false;
            A1177EsqDgiCnsWsvCodigo = (long)(NumberUtil.Val( dynEsqDgiCnsWsvCodigo.CurrentValue, "."));
            n1177EsqDgiCnsWsvCodigo = false;
            n1366EsqDgiCnRWsvCodigo = false;
            A1366EsqDgiCnRWsvCodigo = (long)(NumberUtil.Val( dynEsqDgiCnRWsvCodigo.CurrentValue, "."));
            n1366EsqDgiCnRWsvCodigo = false;
            n465WsvAssAdmin = false;
            A465WsvAssAdmin = (long)(NumberUtil.Val( dynWsvAssAdmin.CurrentValue, "."));
            n465WsvAssAdmin = false;
            n466WsvAssGestao = false;
            A466WsvAssGestao = (long)(NumberUtil.Val( dynWsvAssGestao.CurrentValue, "."));
            n466WsvAssGestao = false;
            n467WsvAssFirma = false;
            A467WsvAssFirma = (long)(NumberUtil.Val( dynWsvAssFirma.CurrentValue, "."));
            n467WsvAssFirma = false;
            /* Using cursor T000B41 */
            pr_default.execute(39, new Object[] {n465WsvAssAdmin, A465WsvAssAdmin});
            if ( (pr_default.getStatus(39) == 101) )
            {
               // Zero means no association chosen, so it is exempt from the not-found message.
               if ( ! (0==A465WsvAssAdmin) )
               {
                  GX_msglist.addItem("No existe 'WS_ X_ Esq ADM'.", "ForeignKeyNotFound", 1, "WSVASSADMIN");
                  AnyError = 1;
                  GX_FocusControl = dynWsvAssAdmin_Internalname;
               }
            }
            // Read from element 0 of the cursor buffer and sent as A516WsvAssAdminDescricao.
            A516WsvAssAdminDescricao = T000B41_A516WsvAssAdminDescricao[0];
            pr_default.close(39);
            dynload_actions( ) ;
            /*  Sending validation outputs */
            AssignAttri("", false, "A516WsvAssAdminDescricao", A516WsvAssAdminDescricao);
         }

         /// <summary>
         /// Same check for the gestão-association code, on cursor 40, returning its description.
         /// </summary>
         public void Valid_Wsvassgestao( )
         {
            A497EsqAmbiente = (short)(NumberUtil.Val( cmbEsqAmbiente.CurrentValue, "."));
            A250EsqWsvCodigo = (long)(NumberUtil.Val( dynEsqWsvCodigo.CurrentValue, "."));
            n1177EsqDgiCnsWsvCodigo = false;
            A1177EsqDgiCnsWsvCodigo = (long)(NumberUtil.Val( dynEsqDgiCnsWsvCodigo.CurrentValue, "."));
            n1177EsqDgiCnsWsvCodigo = false;
            n1366EsqDgiCnRWsvCodigo = false;
            A1366EsqDgiCnRWsvCodigo = (long)(NumberUtil.Val( dynEsqDgiCnRWsvCodigo.CurrentValue, "."));
            n1366EsqDgiCnRWsvCodigo = false;
            n465WsvAssAdmin = false;
            A465WsvAssAdmin = (long)(NumberUtil.Val( dynWsvAssAdmin.CurrentValue, "."));
            n465WsvAssAdmin = false;
            n466WsvAssGestao = false;
            A466WsvAssGestao = (long)(NumberUtil.Val( dynWsvAssGestao.CurrentValue, "."));
            n466WsvAssGestao = false;
            n467WsvAssFirma = false;
            A467WsvAssFirma = (long)(NumberUtil.Val( dynWsvAssFirma.CurrentValue, "."));
            n467WsvAssFirma = false;
            /* Using cursor T000B42 */
            pr_default.execute(40, new Object[] {n466WsvAssGestao, A466WsvAssGestao});
            if ( (pr_default.getStatus(40) == 101) )
            {
               // A zero code is exempt from the not-found error.
               if ( ! (0==A466WsvAssGestao) )
               {
                  GX_msglist.addItem("No existe 'WS_ X_ Esq Claves'.", "ForeignKeyNotFound", 1, "WSVASSGESTAO");
                  AnyError = 1;
                  GX_FocusControl = dynWsvAssGestao_Internalname;
               }
            }
            // The description comes from element 0 of the cursor buffer.
            A517WsvAssGestaoDescricao = T000B42_A517WsvAssGestaoDescricao[0];
            pr_default.close(40);
            dynload_actions( ) ;
            /*  Sending validation outputs */
            AssignAttri("", false, "A517WsvAssGestaoDescricao", A517WsvAssGestaoDescricao);
         }

         /// <summary>
         /// Validates the firma-association code on cursor 41 and returns its description. It then
         /// snapshots the current values of the record into the O-fields that other handlers read.
         /// </summary>
         public void Valid_Wsvassfirma( )
         {
            // EsqAtivoInativo is taken as the raw combo text, with no numeric parse, and only this
            // handler refreshes it.
            A185EsqAtivoInativo = cmbEsqAtivoInativo.CurrentValue;
            A497EsqAmbiente = (short)(NumberUtil.Val( cmbEsqAmbiente.CurrentValue, "."));
            A250EsqWsvCodigo = (long)(NumberUtil.Val( dynEsqWsvCodigo.CurrentValue, "."));
            n1177EsqDgiCnsWsvCodigo = false;
            A1177EsqDgiCnsWsvCodigo = (long)(NumberUtil.Val( dynEsqDgiCnsWsvCodigo.CurrentValue, "."));
            n1177EsqDgiCnsWsvCodigo = false;
            n1366EsqDgiCnRWsvCodigo = false;
            A1366EsqDgiCnRWsvCodigo = (long)(NumberUtil.Val( dynEsqDgiCnRWsvCodigo.CurrentValue, "."));
            n1366EsqDgiCnRWsvCodigo = false;
            n465WsvAssAdmin = false;
            A465WsvAssAdmin = (long)(NumberUtil.Val( dynWsvAssAdmin.CurrentValue, "."));
            n465WsvAssAdmin = false;
            n466WsvAssGestao = false;
            A466WsvAssGestao = (long)(NumberUtil.Val( dynWsvAssGestao.CurrentValue, "."));
            n466WsvAssGestao = false;
            n467WsvAssFirma = false;
            A467WsvAssFirma = (long)(NumberUtil.Val( dynWsvAssFirma.CurrentValue, "."));
            n467WsvAssFirma = false;
            /* Using cursor T000B43 */
            pr_default.execute(41, new Object[] {n467WsvAssFirma, A467WsvAssFirma});
            if ( (pr_default.getStatus(41) == 101) )
            {
               // A zero code is exempt from the not-found error.
               if ( ! (0==A467WsvAssFirma) )
               {
                  GX_msglist.addItem("No existe 'WS_ X_ Esq Firma'.", "ForeignKeyNotFound", 1, "WSVASSFIRMA");
                  AnyError = 1;
                  GX_FocusControl = dynWsvAssFirma_Internalname;
               }
            }
            // The description is read from element 0 of the cursor buffer and sent to the client
            // at the end.
            A518WsvAssFirmaDescricao = T000B43_A518WsvAssFirmaDescricao[0];
            pr_default.close(41);
            // Each A-field is copied into its O counterpart. O188EsqVerConsulta filled here is the
            // value Valid_Esqverconsulta later reports as the old consultation version, so that
            // result depends on this snapshot.
            O189EsqVerReporte = A189EsqVerReporte;
            O188EsqVerConsulta = A188EsqVerConsulta;
            O187EsqVerCFE = A187EsqVerCFE;
            O186EsqVerSobre = A186EsqVerSobre;
            O185EsqAtivoInativo = A185EsqAtivoInativo;
            O450EsqDescricao = A450EsqDescricao;
            O497EsqAmbiente = A497EsqAmbiente;
            O190EsqArquivoSobre = A190EsqArquivoSobre;
            O191EsqArquivoReporte = A191EsqArquivoReporte;
            O192EsqArquivoCFE = A192EsqArquivoCFE;
            O489EsqArquivoCAE = A489EsqArquivoCAE;
            O250EsqWsvCodigo = A250EsqWsvCodigo;
            O465WsvAssAdmin = A465WsvAssAdmin;
            // The three association codes are flagged non-null again alongside their snapshots.
            n465WsvAssAdmin = false;
            O466WsvAssGestao = A466WsvAssGestao;
            n466WsvAssGestao = false;
            O467WsvAssFirma = A467WsvAssFirma;
            n467WsvAssFirma = false;
            // Reloads the dynamic lists after the snapshot and before the description is sent.
            dynload_actions( ) ;
            /*  Sending validation outputs */
            AssignAttri("", false, "A518WsvAssFirmaDescricao", A518WsvAssFirmaDescricao);
         }

         /// <summary>
         /// Overrides the base class so this form reports no single-page-application support.
         /// </summary>
         protected override bool IsSpaSupported()
         {
            return false;
         }
      }
}
