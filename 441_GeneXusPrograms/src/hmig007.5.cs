/*
 * Builds one display row of a grid of migration records, plus one handler that moves to another
 * page. For each loaded record, E21GC2 reads the record's attributes and turns them into display
 * variables: a type label, an HTML status icon, an elapsed-time string, an encrypted link to a
 * detail page, formatted timestamps and a company name. Each status variable is pushed to the
 * client with AssignAttri and paired with a signed hidden-field token. The row is sent only after
 * every variable is set, and the shared GRDDADOS_nCurrentRecord counter then advances.
 */
using GeneXus.XML;
using System;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using System.Data.Common;
using System.Web.SessionState;
using System.Web;
using System.Web.UI;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class hmig007 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs once per grid record. It reads the current record's A-prefixed attributes and fills
      /// the AV display variables that sendrow_452 then emits.
      /// </summary>
      private void E21GC2( )
      {
         /* Grid_1_Load Routine */
         AV12AuxMigSec = A1879MigSec;
         AssignAttri("", false, "AV12AuxMigSec", StringUtil.LTrimStr( (decimal)(AV12AuxMigSec), 10, 0));
         // The hidden field pairs the value with a signed token computed from its "ZZZZZZZZZ9"
         // formatted text. That format gives a right-aligned ten-digit number with leading zeros
         // suppressed.
         GxWebStd.gx_hidden_field( context, "gxhash_vAUXMIGSEC", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV12AuxMigSec), "ZZZZZZZZZ9"), context));
         // Type codes 1 and 2 get fixed labels. Any other code falls back to the description
         // registered in the migration-type domain.
         if ( A1888MigTipo == 1 )
         {
            AV49GridMigTipVarChar = "Nueva empresa";
         }
         else if ( A1888MigTipo == 2 )
         {
            AV49GridMigTipVarChar = "Más datos";
         }
         else
         {
            AV49GridMigTipVarChar = gxdomaintipomigracionnube.getDescription(context,A1888MigTipo);
         }
         // Each status from 1 to 4 sets three values together: the icon class, the description
         // span and an extra class. Any other status assigns none of them, so the three fields
         // keep whatever they held from the previous row.
         if ( A1883MigEstado == 1 )
         {
            AV10AuxIconeEstado = "ico-hourglass";
            AssignAttri("", false, "AV10AuxIconeEstado", AV10AuxIconeEstado);
            GxWebStd.gx_hidden_field( context, "gxhash_vAUXICONEESTADO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV10AuxIconeEstado, "")), context));
            AV8AuxDescricaoEstado = "<span>" + gxdomainestadomigracionnube.getDescription(context,(short)1) + "</span>";
            AssignAttri("", false, "AV8AuxDescricaoEstado", AV8AuxDescricaoEstado);
            GxWebStd.gx_hidden_field( context, "gxhash_vAUXDESCRICAOESTADO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV8AuxDescricaoEstado, "")), context));
            AV5AuxAuxiliarEstado = "";
            AssignAttri("", false, "AV5AuxAuxiliarEstado", AV5AuxAuxiliarEstado);
            GxWebStd.gx_hidden_field( context, "gxhash_vAUXAUXILIARESTADO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV5AuxAuxiliarEstado, "")), context));
         }
         else if ( A1883MigEstado == 2 )
         {
            AV10AuxIconeEstado = "ico-refresh";
            AssignAttri("", false, "AV10AuxIconeEstado", AV10AuxIconeEstado);
            GxWebStd.gx_hidden_field( context, "gxhash_vAUXICONEESTADO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV10AuxIconeEstado, "")), context));
            // Status 2 has no description text, so its icon renders empty and only spins.
            AV8AuxDescricaoEstado = "";
            AssignAttri("", false, "AV8AuxDescricaoEstado", AV8AuxDescricaoEstado);
            GxWebStd.gx_hidden_field( context, "gxhash_vAUXDESCRICAOESTADO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV8AuxDescricaoEstado, "")), context));
            AV5AuxAuxiliarEstado = "icon-spin";
            AssignAttri("", false, "AV5AuxAuxiliarEstado", AV5AuxAuxiliarEstado);
            GxWebStd.gx_hidden_field( context, "gxhash_vAUXAUXILIARESTADO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV5AuxAuxiliarEstado, "")), context));
         }
         else if ( A1883MigEstado == 3 )
         {
            AV10AuxIconeEstado = "ico-check";
            AssignAttri("", false, "AV10AuxIconeEstado", AV10AuxIconeEstado);
            GxWebStd.gx_hidden_field( context, "gxhash_vAUXICONEESTADO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV10AuxIconeEstado, "")), context));
            AV8AuxDescricaoEstado = "<span>" + gxdomainestadomigracionnube.getDescription(context,(short)3) + "</span>";
            AssignAttri("", false, "AV8AuxDescricaoEstado", AV8AuxDescricaoEstado);
            GxWebStd.gx_hidden_field( context, "gxhash_vAUXDESCRICAOESTADO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV8AuxDescricaoEstado, "")), context));
            AV5AuxAuxiliarEstado = "icon-on";
            AssignAttri("", false, "AV5AuxAuxiliarEstado", AV5AuxAuxiliarEstado);
            GxWebStd.gx_hidden_field( context, "gxhash_vAUXAUXILIARESTADO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV5AuxAuxiliarEstado, "")), context));
         }
         else if ( A1883MigEstado == 4 )
         {
            AV10AuxIconeEstado = "ico-x";
            AssignAttri("", false, "AV10AuxIconeEstado", AV10AuxIconeEstado);
            GxWebStd.gx_hidden_field( context, "gxhash_vAUXICONEESTADO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV10AuxIconeEstado, "")), context));
            AV8AuxDescricaoEstado = "<span>" + gxdomainestadomigracionnube.getDescription(context,(short)4) + "</span>";
            AssignAttri("", false, "AV8AuxDescricaoEstado", AV8AuxDescricaoEstado);
            GxWebStd.gx_hidden_field( context, "gxhash_vAUXDESCRICAOESTADO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV8AuxDescricaoEstado, "")), context));
            AV5AuxAuxiliarEstado = "icon-off";
            AssignAttri("", false, "AV5AuxAuxiliarEstado", AV5AuxAuxiliarEstado);
            GxWebStd.gx_hidden_field( context, "gxhash_vAUXAUXILIARESTADO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV5AuxAuxiliarEstado, "")), context));
         }
         // In the template, %1 is the icon, %2 the description and %3 the extra class. Status 2
         // yields <i class="ico ico-refresh icon-spin icon-link-sm bcontexto"></i>.
         AV24gridEstado = "<i class=\"ico %1 %3 icon-link-sm bcontexto\">%2</i>";
         AV24gridEstado = StringUtil.Format( AV24gridEstado, AV10AuxIconeEstado, AV8AuxDescricaoEstado, AV5AuxAuxiliarEstado, "", "", "", "", "", "");
         // GXt_char1 is a temporary that receives pnuc450's out value computed from the start and
         // end dates. If the result is blank after trimming, it is replaced by "-" so the cell is
         // never empty.
         GXt_char1 = AV29gridTiempoMigracion;
         new pnuc450(context ).execute(  A1884MigFechaInicio,  A1885MigFechaFin, out  GXt_char1) ;
         AV29gridTiempoMigracion = GXt_char1;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV29gridTiempoMigracion)) )
         {
            AV29gridTiempoMigracion = "-";
         }
         // The payload is the page name followed by the URL-encoded key, so key 57 gives
         // "hmig008.aspx57". A 6-character checksum of the payload is appended, and the whole
         // string is encrypted with the site key before being placed after the "?".
         GXKey = Crypto.GetSiteKey( );
         GXEncryptionTmp = "hmig008.aspx" + UrlEncode(""+AV12AuxMigSec);
         AV25gridMasDetalles = "<a class=\"ico ico-eye icon-link-sm bcontexto bcontexto-left\" href=\"" + formatLink("hmig008.aspx") + "?" + Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) + "\">" + "<span style=\"min-width:95px;\">Más informaciones</span>" + "</a>";
         // DateTime.MinValue marks a missing date, so the cell is left blank instead of showing a
         // formatted minimum date.
         if ( (DateTime.MinValue==A1884MigFechaInicio) || (DateTime.MinValue==A1884MigFechaInicio) )
         {
            AV27gridMigFechaInicio = "";
         }
         else
         {
            AV27gridMigFechaInicio = context.localUtil.Format( A1884MigFechaInicio, "99/99/9999 99:99:99.999");
         }
         // The end date follows the same rule as the start date.
         if ( (DateTime.MinValue==A1885MigFechaFin) || (DateTime.MinValue==A1885MigFechaFin) )
         {
            AV26gridMigFechaFin = "";
         }
         else
         {
            AV26gridMigFechaFin = context.localUtil.Format( A1885MigFechaFin, "99/99/9999 99:99:99.999");
         }
         // A blank company name leaves the cell empty. Otherwise the name is trimmed and, for some
         // users, enriched below.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( A1889MigRazSocial)) || String.IsNullOrEmpty(StringUtil.RTrim( A1889MigRazSocial)) )
         {
            AV28gridMigRazSocial = "";
         }
         else
         {
            AV28gridMigRazSocial = StringUtil.Trim( A1889MigRazSocial);
            // Only users whose type is "A" go through S122 and the partner markup.
            if ( StringUtil.StrCmp(AV43VariaveisGlobais.gxTpr_Usrtipo, "A") == 0 )
            {
               /* S122 */
               S122 ();
               // If S122 sets returnInSub, the routine exits here, and this record's row is
               // neither sent nor counted.
               if (returnInSub) return;
               // When the collection is not empty after S122, the cell becomes a div holding the
               // partner names and the company name. Both texts are HTML-encoded before they are
               // inserted.
               if ( AV7AuxClaveSocioCollection.Count > 0 )
               {
                  AV28gridMigRazSocial = "<div style=\"z-index:auto;\" class=\"bcontexto\">";
                  AV28gridMigRazSocial = AV28gridMigRazSocial + "<span style=\"min-width:200px;\">" + HttpUtility.HtmlEncode( StringUtil.Trim( AV13AuxRazaoSocialParceiros)) + "</span>";
                  AV28gridMigRazSocial = AV28gridMigRazSocial + "<span>";
                  AV28gridMigRazSocial = AV28gridMigRazSocial + HttpUtility.HtmlEncode( StringUtil.Trim( A1889MigRazSocial));
                  AV28gridMigRazSocial = AV28gridMigRazSocial + "</span>";
                  AV28gridMigRazSocial = AV28gridMigRazSocial + "</div>";
               }
            }
         }
         /* Send data. */
         if ( ( wbStart != -1 ) )
         {
            // wbStart is forced to 45 unless it is -1, and -1 is left untouched.
            wbStart = 45;
         }
         // The row must be sent before its security row, and the counter is incremented only after
         // both have been sent.
         sendrow_452( ) ;
         sendsecurityrow_452( ) ;
         GRDDADOS_nCurrentRecord = (long)(GRDDADOS_nCurrentRecord+1);
         /* End function Grid_1_Load */
      }

      /// <summary>
      /// Navigates to hmig001.aspx through CallWebObject and then sets wjLocDisableFrm to 1 on the
      /// context.
      /// </summary>
      protected void E17GC2( )
      {
         CallWebObject(formatLink("hmig001.aspx") );
         context.wjLocDisableFrm = 1;
      }

   }

}
