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
      /// Runs once per grid row: derives display strings from the current job record, then sends
      /// the row. Every status value also gets a signed hidden hash, so it must be set before the
      /// row is sent.
      /// </summary>
      private void E21GC2( )
      {
         /* Grid_1_Load Routine */
         AV12AuxMigSec = A1879MigSec;
         // The job sequence is kept in AV12AuxMigSec because S122's cursor reuses A1879MigSec
         // while reading partner rows.
         AssignAttri("", false, "AV12AuxMigSec", StringUtil.LTrimStr( (decimal)(AV12AuxMigSec), 10, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vAUXMIGSEC", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV12AuxMigSec), "ZZZZZZZZZ9"), context));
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
            // Types 1 and 2 get fixed labels; any other value falls back to the domain
            // description.
            AV49GridMigTipVarChar = gxdomaintipomigracionnube.getDescription(context,A1888MigTipo);
         }
         // A status outside 1 to 4 sets none of the three status variables, so the icon keeps
         // whatever the previous row left in them.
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
         // %1 is the icon class, %3 the extra class (spin, on, off) and %2 the inner text; e.g.
         // status 2 gives class "ico ico-refresh icon-spin ..." with empty text.
         AV24gridEstado = "<i class=\"ico %1 %3 icon-link-sm bcontexto\">%2</i>";
         AV24gridEstado = StringUtil.Format( AV24gridEstado, AV10AuxIconeEstado, AV8AuxDescricaoEstado, AV5AuxAuxiliarEstado, "", "", "", "", "", "");
         GXt_char1 = AV29gridTiempoMigracion;
         new pnuc450(context ).execute(  A1884MigFechaInicio,  A1885MigFechaFin, out  GXt_char1) ;
         AV29gridTiempoMigracion = GXt_char1;
         // A blank duration, for example from a job without both dates, is shown as "-" so the
         // cell is not empty.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV29gridTiempoMigracion)) )
         {
            AV29gridTiempoMigracion = "-";
         }
         GXKey = Crypto.GetSiteKey( );
         // The link carries only the job sequence plus a 6-character checksum, encrypted with the
         // site key; the details page receives it in that form rather than as a plain query value.
         GXEncryptionTmp = "hmig008.aspx" + UrlEncode(""+AV12AuxMigSec);
         AV25gridMasDetalles = "<a class=\"ico ico-eye icon-link-sm bcontexto bcontexto-left\" href=\"" + formatLink("hmig008.aspx") + "?" + Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) + "\">" + "<span style=\"min-width:95px;\">Más informaciones</span>" + "</a>";
         // DateTime.MinValue stands for an unset date and is shown as an empty cell rather than
         // formatted.
         if ( (DateTime.MinValue==A1884MigFechaInicio) || (DateTime.MinValue==A1884MigFechaInicio) )
         {
            AV27gridMigFechaInicio = "";
         }
         else
         {
            AV27gridMigFechaInicio = context.localUtil.Format( A1884MigFechaInicio, "99/99/9999 99:99:99.999");
         }
         if ( (DateTime.MinValue==A1885MigFechaFin) || (DateTime.MinValue==A1885MigFechaFin) )
         {
            AV26gridMigFechaFin = "";
         }
         else
         {
            AV26gridMigFechaFin = context.localUtil.Format( A1885MigFechaFin, "99/99/9999 99:99:99.999");
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( A1889MigRazSocial)) || String.IsNullOrEmpty(StringUtil.RTrim( A1889MigRazSocial)) )
         {
            AV28gridMigRazSocial = "";
         }
         else
         {
            AV28gridMigRazSocial = StringUtil.Trim( A1889MigRazSocial);
            // Partner names are looked up only for user type "A" and only when the job has a
            // company name; everyone else sees the plain trimmed name.
            if ( StringUtil.StrCmp(AV43VariaveisGlobais.gxTpr_Usrtipo, "A") == 0 )
            {
               /* S122 */
               S122 ();
               if (returnInSub) return;
               // With no partner keys the cell stays the plain company name; otherwise the partner
               // list becomes the hover text of a context element wrapping the name.
               if ( AV7AuxClaveSocioCollection.Count > 0 )
               {
                  AV28gridMigRazSocial = "<div style=\"z-index:auto;\" class=\"bcontexto\">";
                  AV28gridMigRazSocial = AV28gridMigRazSocial + "<span style=\"min-width:200px;\">" + StringUtil.Trim( AV13AuxRazaoSocialParceiros) + "</span>";
                  AV28gridMigRazSocial = AV28gridMigRazSocial + "<span>";
                  AV28gridMigRazSocial = AV28gridMigRazSocial + StringUtil.Trim( A1889MigRazSocial);
                  AV28gridMigRazSocial = AV28gridMigRazSocial + "</span>";
                  AV28gridMigRazSocial = AV28gridMigRazSocial + "</div>";
               }
            }
         }
         /* Send data. */
         if ( ( wbStart != -1 ) )
         {
            // 45 appears to match the grid's internal number in sendrow_452; the value is left as
            // it is while writing has not been stopped with -1.
            wbStart = 45;
         }
         sendrow_452( ) ;
         sendsecurityrow_452( ) ;
         // The counter is advanced only after the row and its security row are sent.
         GRDDADOS_nCurrentRecord = (long)(GRDDADOS_nCurrentRecord+1);
         /* End function Grid_1_Load */
      }

      protected void E17GC2( )
      {
         // Leaves this page for hmig001.aspx and disables the form so it is not posted again
         // during navigation.
         CallWebObject(formatLink("hmig001.aspx") );
         context.wjLocDisableFrm = 1;
      }

      /// <summary>
      /// Builds the partner-name label for one job: first collects the distinct partner keys linked
      /// to AV12AuxMigSec, then looks up one company name per key and joins them as "SOCIO(S): A,
      /// B". It must run after AV12AuxMigSec is set for the current row.
      /// </summary>
      protected void S122( )
      {
         /* 'BUSCA LSITA DE CLAVES SOCIO DEL EST' Routine */
         AV7AuxClaveSocioCollection.Clear();
         AV6AuxClaveSocio = "";
         AssignAttri("", false, "AV6AuxClaveSocio", AV6AuxClaveSocio);
         AV11AuxMigEmpClaveSocio = "";
         /* Using cursor H00GC4 */
         pr_default.execute(2, new Object[] {AV12AuxMigSec});
         while ( (pr_default.getStatus(2) != 101) )
         {
            // The cursor overwrites A1879MigSec with each matching row's value; the caller has
            // already copied the row's sequence into AV12AuxMigSec, so the row link and the hidden
            // hash still use the right value.
            A1879MigSec = H00GC4_A1879MigSec[0];
            A1895MigEmpClaveSocio = H00GC4_A1895MigEmpClaveSocio[0];
            n1895MigEmpClaveSocio = H00GC4_n1895MigEmpClaveSocio[0];
            // Keys are trimmed before comparison, so the same key stored with different padding is
            // counted once.
            AV11AuxMigEmpClaveSocio = StringUtil.Trim( A1895MigEmpClaveSocio);
            AV32isTemChave = false;
            AV61GXV1 = 1;
            // Linear scan keeps the collection free of duplicates, so a partner linked twice to
            // the same job is listed once.
            while ( AV61GXV1 <= AV7AuxClaveSocioCollection.Count )
            {
               AV6AuxClaveSocio = ((string)AV7AuxClaveSocioCollection.Item(AV61GXV1));
               AssignAttri("", false, "AV6AuxClaveSocio", AV6AuxClaveSocio);
               if ( StringUtil.StrCmp(AV6AuxClaveSocio, AV11AuxMigEmpClaveSocio) == 0 )
               {
                  AV32isTemChave = true;
                  if (true) break;
               }
               AV61GXV1 = (int)(AV61GXV1+1);
            }
            if ( ! AV32isTemChave )
            {
               AV7AuxClaveSocioCollection.Add(AV11AuxMigEmpClaveSocio, 0);
            }
            pr_default.readNext(2);
         }
         pr_default.close(2);
         // Reset before the name loop so a row with no partners leaves the label empty instead of
         // carrying the previous row's names.
         AV13AuxRazaoSocialParceiros = "";
         AssignAttri("", false, "AV13AuxRazaoSocialParceiros", AV13AuxRazaoSocialParceiros);
         GxWebStd.gx_hidden_field( context, "gxhash_vAUXRAZAOSOCIALPARCEIROS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV13AuxRazaoSocialParceiros, "")), context));
         AV31isFirst = true;
         AV62GXV2 = 1;
         while ( AV62GXV2 <= AV7AuxClaveSocioCollection.Count )
         {
            AV6AuxClaveSocio = ((string)AV7AuxClaveSocioCollection.Item(AV62GXV2));
            AssignAttri("", false, "AV6AuxClaveSocio", AV6AuxClaveSocio);
            /* Using cursor H00GC5 */
            pr_default.execute(3, new Object[] {AV6AuxClaveSocio});
            while ( (pr_default.getStatus(3) != 101) )
            {
               A1575SocClaveSocio = H00GC5_A1575SocClaveSocio[0];
               A1577SocRazaoSocial = H00GC5_A1577SocRazaoSocial[0];
               // The first name found gets the prefix and later ones a comma separator, e.g. keys
               // K1 and K2 give "SOCIO(S): Name1, Name2". A key with no matching partner adds
               // nothing and does not consume the prefix.
               if ( AV31isFirst )
               {
                  AV31isFirst = false;
                  AV13AuxRazaoSocialParceiros = "SOCIO(S): ";
                  AssignAttri("", false, "AV13AuxRazaoSocialParceiros", AV13AuxRazaoSocialParceiros);
                  GxWebStd.gx_hidden_field( context, "gxhash_vAUXRAZAOSOCIALPARCEIROS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV13AuxRazaoSocialParceiros, "")), context));
               }
               else
               {
                  AV13AuxRazaoSocialParceiros = AV13AuxRazaoSocialParceiros + ", ";
                  AssignAttri("", false, "AV13AuxRazaoSocialParceiros", AV13AuxRazaoSocialParceiros);
                  GxWebStd.gx_hidden_field( context, "gxhash_vAUXRAZAOSOCIALPARCEIROS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV13AuxRazaoSocialParceiros, "")), context));
               }
               AV13AuxRazaoSocialParceiros = AV13AuxRazaoSocialParceiros + StringUtil.Trim( A1577SocRazaoSocial);
               AssignAttri("", false, "AV13AuxRazaoSocialParceiros", AV13AuxRazaoSocialParceiros);
               GxWebStd.gx_hidden_field( context, "gxhash_vAUXRAZAOSOCIALPARCEIROS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV13AuxRazaoSocialParceiros, "")), context));
               // Only the first partner row per key is used, so each key contributes at most one
               // name.
               if (true) break;
            }
            pr_default.close(3);
            AV62GXV2 = (int)(AV62GXV2+1);
         }
      }

      /// <summary>
      /// Fills AV46MigSecSocioCollection with the distinct job sequences linked to the logged-in
      /// user's partner key; the collection is cleared first so repeated calls do not accumulate.
      /// </summary>
      protected void S112( )
      {
         /* 'VERIFICA PARCEIROS EST' Routine */
         AV46MigSecSocioCollection.Clear();
         /* Using cursor H00GC6 */
         pr_default.execute(4, new Object[] {AV43VariaveisGlobais.gxTpr_Usrchaveparceiro});
         while ( (pr_default.getStatus(4) != 101) )
         {
            A1895MigEmpClaveSocio = H00GC6_A1895MigEmpClaveSocio[0];
            n1895MigEmpClaveSocio = H00GC6_n1895MigEmpClaveSocio[0];
            A1879MigSec = H00GC6_A1879MigSec[0];
            AV48isTem = false;
            AV65GXV3 = 1;
            // The scan does not stop at the first match, but since a duplicate is never added, at
            // most one entry can match.
            while ( AV65GXV3 <= AV46MigSecSocioCollection.Count )
            {
               AV47MigSecSocio = AV46MigSecSocioCollection.GetNumeric(AV65GXV3);
               if ( AV47MigSecSocio == A1879MigSec )
               {
                  AV48isTem = true;
               }
               AV65GXV3 = (int)(AV65GXV3+1);
            }
            if ( ! AV48isTem )
            {
               AV46MigSecSocioCollection.Add(A1879MigSec, 0);
            }
            pr_default.readNext(4);
         }
         pr_default.close(4);
      }

      /// <summary>
      /// wbgen false skips this table's own markup but still calls the nested table so its controls
      /// are processed.
      /// </summary>
      protected void wb_table1_3_GC2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "center", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "chamada_pag", "left", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblTxttitulo_Internalname, lblTxttitulo_Caption, "", "", lblTxttitulo_Jsonclick, "'',false,''", "", "", 0, "", 1, 1, 0, "HLP_HMIG007.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:100%")+"\">") ;
            wb_table2_10_GC2( true) ;
         }
         else
         {
            wb_table2_10_GC2( false) ;
         }
         return  ;
      }

   }

}
