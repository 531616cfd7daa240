/*
 * Drives part of a parameter form's behavior. It shows or hides a block of license-billing
 * configuration rows, keeps the displayed connector update timestamp in step with the chosen
 * update type, and clears the login image. Each handler first sets a backing field and then pushes
 * the new value to the browser through AssignProp or AssignAttri, so the server state and the
 * client stay in step. E140G2 and E150G2 run when the date and type controls are validated. Both
 * call S152, which shows the editable variable field in place of the attribute field. E160G2
 * empties the image attribute and hides its remove link.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data.ADO;
using GeneXus.Search;
using System;
using System.Web.UI;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.Http;
namespace GeneXus.Programs {
   public partial class galrorio : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Chooses between two fixed states based on a single boolean from pnuc308. On false, every
      /// control in the block is hidden and its help captions are emptied. On true, everything is
      /// shown again and the captions are rebuilt. The five row classes are only stored in fields
      /// here and are not sent through AssignProp like the controls are.
      /// </summary>
      protected void S142( )
      {
         /* 'SETESTILOSVISIBILIDADE' Routine */
         returnInSub = false;
         // A new pnuc308 instance is created and queried on every call. The block's visibility is
         // never cached and always reflects the current result.
         if ( ! new pnuc308(context).executeUdp( ) )
         {
            // The "displayNone" CSS class hides each whole table row. An empty class, as in the
            // else branch, restores the row's default style.
            rowRowtitconfcobranza_Class = "displayNone";
            rowRowconfcobranza1_Class = "displayNone";
            rowRowconfcobranza2_Class = "displayNone";
            rowRowconfcobranza3_Class = "displayNone";
            rowRowconfcobranza4_Class = "displayNone";
            lblTxbconfcobranza_Visible = 0;
            // LTrimStr with length 5 and 0 decimals turns the 0 or 1 visibility flag into the
            // string "0" or "1" that the client property expects. The same pattern repeats for
            // each control below.
            AssignProp("", false, lblTxbconfcobranza_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbconfcobranza_Visible), 5, 0), true);
            edtParIntervaloConsultaLicencia_Visible = 0;
            AssignProp("", false, edtParIntervaloConsultaLicencia_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtParIntervaloConsultaLicencia_Visible), 5, 0), true);
            edtParDiaLimiteInactivaciones_Visible = 0;
            AssignProp("", false, edtParDiaLimiteInactivaciones_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtParDiaLimiteInactivaciones_Visible), 5, 0), true);
            edtParDiaLimiteActivaciones_Visible = 0;
            AssignProp("", false, edtParDiaLimiteActivaciones_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtParDiaLimiteActivaciones_Visible), 5, 0), true);
            lblTxbparintervaloconsultalicencia_Visible = 0;
            AssignProp("", false, lblTxbparintervaloconsultalicencia_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbparintervaloconsultalicencia_Visible), 5, 0), true);
            lblTxbpardialimiteinactivaciones_Visible = 0;
            AssignProp("", false, lblTxbpardialimiteinactivaciones_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbpardialimiteinactivaciones_Visible), 5, 0), true);
            lblTxbpardialimiteactivaciones_Visible = 0;
            AssignProp("", false, lblTxbpardialimiteactivaciones_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbpardialimiteactivaciones_Visible), 5, 0), true);
            lblTxbdiasaux_Visible = 0;
            AssignProp("", false, lblTxbdiasaux_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbdiasaux_Visible), 5, 0), true);
            // Captions are blanked as well as hidden, so the HTML tooltip markup is not left in
            // the page while the block is hidden.
            lblTxbajudadiainactvacion_Caption = "";
            AssignProp("", false, lblTxbajudadiainactvacion_Internalname, "Caption", lblTxbajudadiainactvacion_Caption, true);
            lblTxbajudadiaactvacion_Caption = "";
            AssignProp("", false, lblTxbajudadiaactvacion_Internalname, "Caption", lblTxbajudadiaactvacion_Caption, true);
            lblTxtajudaintconsulta_Caption = "";
            AssignProp("", false, lblTxtajudaintconsulta_Internalname, "Caption", lblTxtajudaintconsulta_Caption, true);
            lblTxtajudaintconsulta_Visible = 0;
            AssignProp("", false, lblTxtajudaintconsulta_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtajudaintconsulta_Visible), 5, 0), true);
            lblTxbajudadiaactvacion_Visible = 0;
            AssignProp("", false, lblTxbajudadiaactvacion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbajudadiaactvacion_Visible), 5, 0), true);
            lblTxbajudadiainactvacion_Visible = 0;
            AssignProp("", false, lblTxbajudadiainactvacion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbajudadiainactvacion_Visible), 5, 0), true);
         }
         else
         {
            rowRowtitconfcobranza_Class = "";
            rowRowconfcobranza1_Class = "";
            rowRowconfcobranza2_Class = "";
            rowRowconfcobranza3_Class = "";
            rowRowconfcobranza4_Class = "";
            lblTxbconfcobranza_Visible = 1;
            AssignProp("", false, lblTxbconfcobranza_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbconfcobranza_Visible), 5, 0), true);
            edtParIntervaloConsultaLicencia_Visible = 1;
            AssignProp("", false, edtParIntervaloConsultaLicencia_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtParIntervaloConsultaLicencia_Visible), 5, 0), true);
            edtParDiaLimiteInactivaciones_Visible = 1;
            AssignProp("", false, edtParDiaLimiteInactivaciones_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtParDiaLimiteInactivaciones_Visible), 5, 0), true);
            edtParDiaLimiteActivaciones_Visible = 1;
            AssignProp("", false, edtParDiaLimiteActivaciones_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtParDiaLimiteActivaciones_Visible), 5, 0), true);
            lblTxbparintervaloconsultalicencia_Visible = 1;
            AssignProp("", false, lblTxbparintervaloconsultalicencia_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbparintervaloconsultalicencia_Visible), 5, 0), true);
            lblTxbpardialimiteinactivaciones_Visible = 1;
            AssignProp("", false, lblTxbpardialimiteinactivaciones_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbpardialimiteinactivaciones_Visible), 5, 0), true);
            lblTxbpardialimiteactivaciones_Visible = 1;
            AssignProp("", false, lblTxbpardialimiteactivaciones_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbpardialimiteactivaciones_Visible), 5, 0), true);
            lblTxbdiasaux_Visible = 1;
            AssignProp("", false, lblTxbdiasaux_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbdiasaux_Visible), 5, 0), true);
            lblTxtajudaintconsulta_Visible = 1;
            AssignProp("", false, lblTxtajudaintconsulta_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtajudaintconsulta_Visible), 5, 0), true);
            lblTxbajudadiaactvacion_Visible = 1;
            AssignProp("", false, lblTxbajudadiaactvacion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbajudadiaactvacion_Visible), 5, 0), true);
            lblTxbajudadiainactvacion_Visible = 1;
            AssignProp("", false, lblTxbajudadiainactvacion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbajudadiainactvacion_Visible), 5, 0), true);
            // The caption is raw HTML: an icon element with an inner span that serves as a help
            // tooltip. It is assigned again each time the block is shown, which restores text that
            // the hide branch cleared.
            lblTxbajudadiainactvacion_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\" style=\"font-size: 20px;\"><span style=\"width:250px;\">Caso una empresa/sucursal sea desactivada, a partir de ese día la empresa igual debe efectuar el pago de la licencia.</span></i>";
            AssignProp("", false, lblTxbajudadiainactvacion_Internalname, "Caption", lblTxbajudadiainactvacion_Caption, true);
            lblTxbajudadiaactvacion_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\" style=\"font-size: 20px;\"><span style=\"width:250px;\">Caso una empresa/sucursal solicite licencia o sea activada después del día configurado en ese campo, el pago de la licencia debe ser realizado solamente en el próximo mes.</span></i>";
            AssignProp("", false, lblTxbajudadiaactvacion_Internalname, "Caption", lblTxbajudadiaactvacion_Caption, true);
         }
      }

      /// <summary>
      /// Handles validation of the connector date control. It swaps in the editable field through
      /// S152 first, then recomputes the displayed timestamp from the update type. Focus and the
      /// combo value are sent back to the type control last.
      /// </summary>
      protected void E140G2( )
      {
         /* Parfchhoractualizacionconector_Isvalid Routine */
         returnInSub = false;
         // DateTime.MinValue is the value this code treats as an empty date, as the null-flag
         // checks further down test.
         AV36EmptyDateTime = (DateTime)(DateTime.MinValue);
         /* Execute user subroutine: 'EDITARULTIMACONEXAO' */
         S152 ();
         // S152 only resets returnInSub to false, so after that call the handler always continues.
         if (returnInSub) return;
         // Type 1 displays the version timestamp unchanged. For example, a version timestamp of
         // 10:30 shows as 10:30 in AV35.
         if ( A1612ParTipoActualizacionConector == 1 )
         {
            AV35ParFchHorActualizacionConector = A1610ParFchHorActualizacionVersion;
            // TToC renders the timestamp as text using "/" between date parts and ":" between time
            // parts, with a space between date and time.
            AssignAttri("", false, "AV35ParFchHorActualizacionConector", context.localUtil.TToC( AV35ParFchHorActualizacionConector, 10, 5, 0, 3, "/", ":", " "));
         }
         else
         {
            GXt_dtime2 = AV35ParFchHorActualizacionConector;
            GXt_dtime3 = A1610ParFchHorActualizacionVersion;
            // pnuc312 takes the type and version timestamp by ref and returns the connector
            // timestamp through out. Temporaries are needed because fields are passed by ref and
            // out. Any change pnuc312 makes to the inputs is copied back and sent to the client.
            new GeneXus.Programs.pnuc312(context ).execute( ref  A1612ParTipoActualizacionConector, ref  GXt_dtime3, out  GXt_dtime2) ;
            A1610ParFchHorActualizacionVersion = GXt_dtime3;
            n1610ParFchHorActualizacionVersion = (DateTime.MinValue==A1610ParFchHorActualizacionVersion) ? true : false;
            AssignAttri("", false, "A1612ParTipoActualizacionConector", StringUtil.Str( (decimal)(A1612ParTipoActualizacionConector), 1, 0));
            AssignAttri("", false, "A1610ParFchHorActualizacionVersion", context.localUtil.TToC( A1610ParFchHorActualizacionVersion, 10, 5, 0, 3, "/", ":", " "));
            n1610ParFchHorActualizacionVersion = (DateTime.MinValue==A1610ParFchHorActualizacionVersion) ? true : false;
            AV35ParFchHorActualizacionConector = GXt_dtime2;
            AssignAttri("", false, "AV35ParFchHorActualizacionConector", context.localUtil.TToC( AV35ParFchHorActualizacionConector, 10, 5, 0, 3, "/", ":", " "));
         }
         // Focus returns to the type combo after the date is validated.
         GX_FocusControl = cmbParTipoActualizacionConector_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         context.DoAjaxSetFocus(GX_FocusControl);
         // Str with width 1 and 0 decimals yields a single digit. The combo's current value
         // therefore matches its item keys only while the type stays within 0 to 9.
         cmbParTipoActualizacionConector.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A1612ParTipoActualizacionConector), 1, 0));
         AssignProp("", false, cmbParTipoActualizacionConector_Internalname, "Values", cmbParTipoActualizacionConector.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Handles validation of the update-type combo. If the type has not changed, the stored
      /// connector timestamp is shown. Otherwise pnuc312 derives a new one. Afterwards the editable
      /// field is locked read-only and the edit label replaces the automatic label.
      /// </summary>
      protected void E150G2( )
      {
         /* Partipoactualizacionconector_Isvalid Routine */
         returnInSub = false;
         // O1612 holds the type as it was before the edit. For example, old 2 and new 2 shows
         // A1611 as it is, while old 2 and new 1 recomputes through pnuc312.
         if ( A1612ParTipoActualizacionConector == O1612ParTipoActualizacionConector )
         {
            AV35ParFchHorActualizacionConector = A1611ParFchHorActualizacionConector;
            AssignAttri("", false, "AV35ParFchHorActualizacionConector", context.localUtil.TToC( AV35ParFchHorActualizacionConector, 10, 5, 0, 3, "/", ":", " "));
         }
         else
         {
            GXt_dtime3 = AV35ParFchHorActualizacionConector;
            GXt_dtime2 = A1610ParFchHorActualizacionVersion;
            new GeneXus.Programs.pnuc312(context ).execute( ref  A1612ParTipoActualizacionConector, ref  GXt_dtime2, out  GXt_dtime3) ;
            A1610ParFchHorActualizacionVersion = GXt_dtime2;
            n1610ParFchHorActualizacionVersion = (DateTime.MinValue==A1610ParFchHorActualizacionVersion) ? true : false;
            AssignAttri("", false, "A1612ParTipoActualizacionConector", StringUtil.Str( (decimal)(A1612ParTipoActualizacionConector), 1, 0));
            AssignAttri("", false, "A1610ParFchHorActualizacionVersion", context.localUtil.TToC( A1610ParFchHorActualizacionVersion, 10, 5, 0, 3, "/", ":", " "));
            n1610ParFchHorActualizacionVersion = (DateTime.MinValue==A1610ParFchHorActualizacionVersion) ? true : false;
            AV35ParFchHorActualizacionConector = GXt_dtime3;
            AssignAttri("", false, "AV35ParFchHorActualizacionConector", context.localUtil.TToC( AV35ParFchHorActualizacionConector, 10, 5, 0, 3, "/", ":", " "));
         }
         /* Execute user subroutine: 'EDITARULTIMACONEXAO' */
         S152 ();
         if (returnInSub) return;
         // S152 has just made the variable field visible, and these steps make it non-editable.
         // The "ReadonlyDetalhes" class together with Enabled 0 leaves it as a display-only value
         // until the edit label is used.
         edtavParfchhoractualizacionconector_Class = "ReadonlyDetalhes";
         AssignProp("", false, edtavParfchhoractualizacionconector_Internalname, "Class", edtavParfchhoractualizacionconector_Class, true);
         edtavParfchhoractualizacionconector_Enabled = 0;
         AssignProp("", false, edtavParfchhoractualizacionconector_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavParfchhoractualizacionconector_Enabled), 5, 0), true);
         lblTxbautomatico_Visible = 0;
         AssignProp("", false, lblTxbautomatico_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbautomatico_Visible), 5, 0), true);
         lblTxbeditar_Visible = 1;
         AssignProp("", false, lblTxbeditar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbeditar_Visible), 5, 0), true);
         GX_FocusControl = cmbParTipoActualizacionConector_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         context.DoAjaxSetFocus(GX_FocusControl);
         cmbParTipoActualizacionConector.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A1612ParTipoActualizacionConector), 1, 0));
         AssignProp("", false, cmbParTipoActualizacionConector_Internalname, "Values", cmbParTipoActualizacionConector.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Swaps which of the two timestamp editors is on screen: the variable-based one becomes
      /// visible and the attribute-bound one is hidden. It changes only visibility, so each caller
      /// decides whether the visible field is enabled.
      /// </summary>
      protected void S152( )
      {
         /* 'EDITARULTIMACONEXAO' Routine */
         returnInSub = false;
         edtavParfchhoractualizacionconector_Visible = 1;
         AssignProp("", false, edtavParfchhoractualizacionconector_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavParfchhoractualizacionconector_Visible), 5, 0), true);
         edtParFchHorActualizacionConector_Visible = 0;
         AssignProp("", false, edtParFchHorActualizacionConector_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtParFchHorActualizacionConector_Visible), 5, 0), true);
      }

      /// <summary>
      /// Clears the login image. The attribute becomes an empty string, and the image control's URL
      /// is reset from that empty path. pnuc735 is then called with 1, its result goes into
      /// AV58isTemImg, and the remove link is hidden.
      /// </summary>
      protected void E160G2( )
      {
         /* 'Removerimagem' Routine */
         returnInSub = false;
         A2616ParImagemLogin = "";
         // Setting the null flag to false marks the attribute as an empty string rather than null.
         n2616ParImagemLogin = false;
         AssignAttri("", false, "A2616ParImagemLogin", A2616ParImagemLogin);
         AssignProp("", false, edtParImagemLogin_Internalname, "URL", context.PathToRelativeUrl( A2616ParImagemLogin), true);
         new GeneXus.Programs.pnuc735(context ).execute(  1, out  AV58isTemImg) ;
         lblRemoverimg_Visible = 0;
         AssignProp("", false, lblRemoverimg_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblRemoverimg_Visible), 5, 0), true);
      }

   }

}
