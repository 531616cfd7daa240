/*
 * Loads one record into a web component and shows it. RF612 reads a single row through cursor 1,
 * keyed by A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie and A286EntNumero, and copies its
 * columns into the class's A fields and their n companions. It sends most of those fields to the
 * client with AssignAttri, then runs the E11612 Load event and WB610. Refresh wraps RF612 between
 * integrity-hash sends. Before the read, fix_multi_value_controls runs each combo-bound value
 * through its combo, and initialize_formulas disables a fixed set of controls and tells the
 * client. The A, AV and n fields and the controls are state shared across the partial class.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Data;
   using GeneXus.Http;
   using GeneXus.Utils;
   public partial class hent003 : GXWebComponent,System.Web.SessionState.IRequiresSessionState
   {

      /// <summary>
      /// Each combo is handled only when it has items, so a combo with no items leaves its bound
      /// value unchanged. A numeric value is turned into text with StringUtil.Str at the
      /// attribute's width and zero decimals, then trimmed and passed through the combo's
      /// getValidValue. NumberUtil.Val parses the result back to a short, and AssignAttri sends it
      /// to the client under the same name.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( cmbEntFmaPago.ItemCount > 0 )
         {
            A488EntFmaPago = (short)((NumberUtil.Val( cmbEntFmaPago.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A488EntFmaPago), 1, 0))), ".")));
            AssignAttri(sPrefix, false, "A488EntFmaPago", StringUtil.Str( (decimal)(A488EntFmaPago), 1, 0));
         }
         if ( cmbEntTipTraslado.ItemCount > 0 )
         {
            // Worked example: A295EntTipTraslado = 7 gives Str " 7", trimmed to "7"; if
            // getValidValue returns "7", Val parses it back to 7 and LTrimStr sends "7" to the
            // client.
            A295EntTipTraslado = (short)((NumberUtil.Val( cmbEntTipTraslado.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A295EntTipTraslado), 2, 0))), ".")));
            AssignAttri(sPrefix, false, "A295EntTipTraslado", StringUtil.LTrimStr( (decimal)(A295EntTipTraslado), 2, 0));
         }
         if ( cmbavEntivaaldia.ItemCount > 0 )
         {
            // String-valued combos skip the text-and-number round trip and take getValidValue's
            // result as it comes.
            AV20EntIvaAlDia = cmbavEntivaaldia.getValidValue(AV20EntIvaAlDia);
            AssignAttri(sPrefix, false, "AV20EntIvaAlDia", AV20EntIvaAlDia);
         }
         if ( cmbEntEstado.ItemCount > 0 )
         {
            A1088EntEstado = (short)((NumberUtil.Val( cmbEntEstado.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A1088EntEstado), 2, 0))), ".")));
            // Clears the companion n flag after the value is set; RF612 otherwise fills these
            // flags from the cursor's H00613_n arrays. A488EntFmaPago and A295EntTipTraslado have
            // no such flag in this method.
            n1088EntEstado = false;
            AssignAttri(sPrefix, false, "A1088EntEstado", StringUtil.LTrimStr( (decimal)(A1088EntEstado), 2, 0));
         }
         if ( cmbavEntpagocuentaterceros.ItemCount > 0 )
         {
            AV24EntPagoCuentaTerceros = (short)((NumberUtil.Val( cmbavEntpagocuentaterceros.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV24EntPagoCuentaTerceros), 1, 0))), ".")));
            AssignAttri(sPrefix, false, "AV24EntPagoCuentaTerceros", StringUtil.Str( (decimal)(AV24EntPagoCuentaTerceros), 1, 0));
         }
         if ( cmbavEntcobranzapropia.ItemCount > 0 )
         {
            AV25EntCobranzaPropia = (short)((NumberUtil.Val( cmbavEntcobranzapropia.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV25EntCobranzaPropia), 1, 0))), ".")));
            AssignAttri(sPrefix, false, "AV25EntCobranzaPropia", StringUtil.Str( (decimal)(AV25EntCobranzaPropia), 1, 0));
         }
         if ( cmbavEntsecretoprofesional.ItemCount > 0 )
         {
            // Like AV20EntIvaAlDia, this combo is bound to a string and takes the checked value
            // directly.
            AV29EntSecretoProfesional = cmbavEntsecretoprofesional.getValidValue(AV29EntSecretoProfesional);
            AssignAttri(sPrefix, false, "AV29EntSecretoProfesional", AV29EntSecretoProfesional);
         }
         if ( cmbEntExpModVenta.ItemCount > 0 )
         {
            A960EntExpModVenta = (short)((NumberUtil.Val( cmbEntExpModVenta.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A960EntExpModVenta), 2, 0))), ".")));
            n960EntExpModVenta = false;
            AssignAttri(sPrefix, false, "A960EntExpModVenta", StringUtil.LTrimStr( (decimal)(A960EntExpModVenta), 2, 0));
         }
         if ( cmbEntExpViaTransporte.ItemCount > 0 )
         {
            A961EntExpViaTransporte = (short)((NumberUtil.Val( cmbEntExpViaTransporte.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A961EntExpViaTransporte), 1, 0))), ".")));
            n961EntExpViaTransporte = false;
            AssignAttri(sPrefix, false, "A961EntExpViaTransporte", StringUtil.Str( (decimal)(A961EntExpViaTransporte), 1, 0));
         }
         if ( cmbEntIndCompraME.ItemCount > 0 )
         {
            A2005EntIndCompraME = (short)((NumberUtil.Val( cmbEntIndCompraME.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A2005EntIndCompraME), 1, 0))), ".")));
            n2005EntIndCompraME = false;
            AssignAttri(sPrefix, false, "A2005EntIndCompraME", StringUtil.Str( (decimal)(A2005EntIndCompraME), 1, 0));
         }
         if ( cmbEntOrigem.ItemCount > 0 )
         {
            A1136EntOrigem = (short)((NumberUtil.Val( cmbEntOrigem.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A1136EntOrigem), 1, 0))), ".")));
            n1136EntOrigem = false;
            AssignAttri(sPrefix, false, "A1136EntOrigem", StringUtil.Str( (decimal)(A1136EntOrigem), 1, 0));
         }
      }

      /// <summary>
      /// Integrity hashes go out before the data refresh. The footer hashes are sent only when the
      /// request is in full Ajax mode.
      /// </summary>
      public void Refresh( )
      {
         this.send_integrity_hashes( ) ;
         this.RF612( ) ;
         if ( isFullAjaxMode( ) )
         {
            this.send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>
      /// Sets Enabled to 0 on nine controls and sends each change with AssignProp, formatting the 0
      /// with LTrimStr at width 5 so the client receives "0". cmbEntExpModVenta and
      /// cmbEntExpViaTransporte are among them, and fix_multi_value_controls still coerces their
      /// bound values while they are disabled, because it checks only ItemCount.
      /// </summary>
      protected void initialize_formulas( )
      {
         cmbEntExpModVenta.Enabled = 0;
         AssignProp(sPrefix, false, cmbEntExpModVenta_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbEntExpModVenta.Enabled), 5, 0), true);
         cmbEntExpViaTransporte.Enabled = 0;
         AssignProp(sPrefix, false, cmbEntExpViaTransporte_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbEntExpViaTransporte.Enabled), 5, 0), true);
         edtavTelaenttipo_Enabled = 0;
         AssignProp(sPrefix, false, edtavTelaenttipo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTelaenttipo_Enabled), 5, 0), true);
         edtavMntbruto_Enabled = 0;
         AssignProp(sPrefix, false, edtavMntbruto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMntbruto_Enabled), 5, 0), true);
         cmbavEntivaaldia.Enabled = 0;
         AssignProp(sPrefix, false, cmbavEntivaaldia_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavEntivaaldia.Enabled), 5, 0), true);
         cmbavEntpagocuentaterceros.Enabled = 0;
         AssignProp(sPrefix, false, cmbavEntpagocuentaterceros_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavEntpagocuentaterceros.Enabled), 5, 0), true);
         cmbavEntcobranzapropia.Enabled = 0;
         AssignProp(sPrefix, false, cmbavEntcobranzapropia_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavEntcobranzapropia.Enabled), 5, 0), true);
         cmbavEntsecretoprofesional.Enabled = 0;
         AssignProp(sPrefix, false, cmbavEntsecretoprofesional_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavEntsecretoprofesional.Enabled), 5, 0), true);
         edtavEntexpclaventadsc_Enabled = 0;
         AssignProp(sPrefix, false, edtavEntexpclaventadsc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEntexpclaventadsc_Enabled), 5, 0), true);
      }

      /// <summary>
      /// Runs the combo pass, then reads at most one row for the current key and fills the fields
      /// and client values from it. It then runs the Load event and WB610, all inside the redirect
      /// guard below.
      /// </summary>
      protected void RF612( )
      {
         // The flag is true only while fix_multi_value_controls runs and is false again before any
         // data is read.
         gxdyncontrolsrefreshing = true;
         // Runs before the cursor read, so it works on the values held from before this refresh,
         // not on the row read below.
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // When the context will redirect or nUserReturn is 1, the read, the Load event and WB610
         // are all skipped, and the fields keep their previous values.
         if ( ! ( ( context.WillRedirect( ) ) || ( context.nUserReturn == 1 ) ) )
         {
            /* Using cursor H00613 */
            pr_default.execute(1, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero});
            // The loop stops once cursor 1's status is 101. Because the body ends in an
            // unconditional break, at most one row is read. If the status is already 101 on entry,
            // no field changes and E11612 does not run.
            while ( (pr_default.getStatus(1) != 101) )
            {
               // The first six values, from A292EntMntBruto through A1636EntSecretoProfesional
               // with their n flags, are only copied into fields. Unlike the rest of the row, they
               // are not sent to the client here.
               A292EntMntBruto = H00613_A292EntMntBruto[0];
               A959EntExpClaVenta = H00613_A959EntExpClaVenta[0];
               n959EntExpClaVenta = H00613_n959EntExpClaVenta[0];
               A1509EntIvaAlDia = H00613_A1509EntIvaAlDia[0];
               n1509EntIvaAlDia = H00613_n1509EntIvaAlDia[0];
               A1633EntPagoCuentaTerceros = H00613_A1633EntPagoCuentaTerceros[0];
               n1633EntPagoCuentaTerceros = H00613_n1633EntPagoCuentaTerceros[0];
               A1629EntCobranzaPropia = H00613_A1629EntCobranzaPropia[0];
               n1629EntCobranzaPropia = H00613_n1629EntCobranzaPropia[0];
               A1636EntSecretoProfesional = H00613_A1636EntSecretoProfesional[0];
               n1636EntSecretoProfesional = H00613_n1636EntSecretoProfesional[0];
               A2058EntEmailFchHorRecep = H00613_A2058EntEmailFchHorRecep[0];
               n2058EntEmailFchHorRecep = H00613_n2058EntEmailFchHorRecep[0];
               // Timestamps are sent as text through localUtil.TToC, and dates through
               // localUtil.Format with the "99/99/9999" picture. A288EntFchHorFirma further down
               // uses different TToC arguments from the other two timestamps.
               AssignAttri(sPrefix, false, "A2058EntEmailFchHorRecep", context.localUtil.TToC( A2058EntEmailFchHorRecep, 8, 5, 0, 3, "/", ":", " "));
               A2057EntEmailTitulo = H00613_A2057EntEmailTitulo[0];
               n2057EntEmailTitulo = H00613_n2057EntEmailTitulo[0];
               AssignAttri(sPrefix, false, "A2057EntEmailTitulo", A2057EntEmailTitulo);
               A2056EntEmailDestCorreo = H00613_A2056EntEmailDestCorreo[0];
               n2056EntEmailDestCorreo = H00613_n2056EntEmailDestCorreo[0];
               AssignAttri(sPrefix, false, "A2056EntEmailDestCorreo", A2056EntEmailDestCorreo);
               A2055EntEmailRemIP = H00613_A2055EntEmailRemIP[0];
               n2055EntEmailRemIP = H00613_n2055EntEmailRemIP[0];
               AssignAttri(sPrefix, false, "A2055EntEmailRemIP", A2055EntEmailRemIP);
               A2053EntEmailRemCorreo = H00613_A2053EntEmailRemCorreo[0];
               n2053EntEmailRemCorreo = H00613_n2053EntEmailRemCorreo[0];
               AssignAttri(sPrefix, false, "A2053EntEmailRemCorreo", A2053EntEmailRemCorreo);
               A2054EntEmailRemNombre = H00613_A2054EntEmailRemNombre[0];
               n2054EntEmailRemNombre = H00613_n2054EntEmailRemNombre[0];
               AssignAttri(sPrefix, false, "A2054EntEmailRemNombre", A2054EntEmailRemNombre);
               // This overwrites A1136EntOrigem and, below, A2005EntIndCompraME,
               // A961EntExpViaTransporte, A960EntExpModVenta and A1088EntEstado, which the combo
               // pass had just coerced. The client therefore ends up with the row's values, not
               // the coerced ones.
               A1136EntOrigem = H00613_A1136EntOrigem[0];
               n1136EntOrigem = H00613_n1136EntOrigem[0];
               AssignAttri(sPrefix, false, "A1136EntOrigem", StringUtil.Str( (decimal)(A1136EntOrigem), 1, 0));
               A2016EntNumReferencia = H00613_A2016EntNumReferencia[0];
               n2016EntNumReferencia = H00613_n2016EntNumReferencia[0];
               AssignAttri(sPrefix, false, "A2016EntNumReferencia", A2016EntNumReferencia);
               A2005EntIndCompraME = H00613_A2005EntIndCompraME[0];
               n2005EntIndCompraME = H00613_n2005EntIndCompraME[0];
               AssignAttri(sPrefix, false, "A2005EntIndCompraME", StringUtil.Str( (decimal)(A2005EntIndCompraME), 1, 0));
               A2009EntFechaValor = H00613_A2009EntFechaValor[0];
               n2009EntFechaValor = H00613_n2009EntFechaValor[0];
               AssignAttri(sPrefix, false, "A2009EntFechaValor", context.localUtil.Format(A2009EntFechaValor, "99/99/9999"));
               A961EntExpViaTransporte = H00613_A961EntExpViaTransporte[0];
               n961EntExpViaTransporte = H00613_n961EntExpViaTransporte[0];
               AssignAttri(sPrefix, false, "A961EntExpViaTransporte", StringUtil.Str( (decimal)(A961EntExpViaTransporte), 1, 0));
               A960EntExpModVenta = H00613_A960EntExpModVenta[0];
               n960EntExpModVenta = H00613_n960EntExpModVenta[0];
               AssignAttri(sPrefix, false, "A960EntExpModVenta", StringUtil.LTrimStr( (decimal)(A960EntExpModVenta), 2, 0));
               A1519EntNroDGIConsultas = H00613_A1519EntNroDGIConsultas[0];
               n1519EntNroDGIConsultas = H00613_n1519EntNroDGIConsultas[0];
               // Numeric values are sent with LTrimStr at their field width, while the one-digit
               // codes use StringUtil.Str with width 1.
               AssignAttri(sPrefix, false, "A1519EntNroDGIConsultas", StringUtil.LTrimStr( (decimal)(A1519EntNroDGIConsultas), 2, 0));
               A1088EntEstado = H00613_A1088EntEstado[0];
               n1088EntEstado = H00613_n1088EntEstado[0];
               AssignAttri(sPrefix, false, "A1088EntEstado", StringUtil.LTrimStr( (decimal)(A1088EntEstado), 2, 0));
               A1355EntDtaHraImportacao = H00613_A1355EntDtaHraImportacao[0];
               n1355EntDtaHraImportacao = H00613_n1355EntDtaHraImportacao[0];
               AssignAttri(sPrefix, false, "A1355EntDtaHraImportacao", context.localUtil.TToC( A1355EntDtaHraImportacao, 8, 5, 0, 3, "/", ":", " "));
               // From here on, A295EntTipTraslado, A488EntFmaPago, the dates, A288EntFchHorFirma
               // and A332EntCAEId are copied with no n flag, unlike the nullable fields above.
               A295EntTipTraslado = H00613_A295EntTipTraslado[0];
               AssignAttri(sPrefix, false, "A295EntTipTraslado", StringUtil.LTrimStr( (decimal)(A295EntTipTraslado), 2, 0));
               A931EntNSU = H00613_A931EntNSU[0];
               n931EntNSU = H00613_n931EntNSU[0];
               AssignAttri(sPrefix, false, "A931EntNSU", StringUtil.LTrimStr( (decimal)(A931EntNSU), 10, 0));
               A983EntCodigoSeguridad = H00613_A983EntCodigoSeguridad[0];
               n983EntCodigoSeguridad = H00613_n983EntCodigoSeguridad[0];
               AssignAttri(sPrefix, false, "A983EntCodigoSeguridad", A983EntCodigoSeguridad);
               A835EntIdRespuesta = H00613_A835EntIdRespuesta[0];
               n835EntIdRespuesta = H00613_n835EntIdRespuesta[0];
               AssignAttri(sPrefix, false, "A835EntIdRespuesta", StringUtil.LTrimStr( (decimal)(A835EntIdRespuesta), 10, 0));
               A836EntIdEmisor = H00613_A836EntIdEmisor[0];
               n836EntIdEmisor = H00613_n836EntIdEmisor[0];
               AssignAttri(sPrefix, false, "A836EntIdEmisor", StringUtil.LTrimStr( (decimal)(A836EntIdEmisor), 10, 0));
               A920EntIdCompra = H00613_A920EntIdCompra[0];
               n920EntIdCompra = H00613_n920EntIdCompra[0];
               AssignAttri(sPrefix, false, "A920EntIdCompra", A920EntIdCompra);
               A488EntFmaPago = H00613_A488EntFmaPago[0];
               AssignAttri(sPrefix, false, "A488EntFmaPago", StringUtil.Str( (decimal)(A488EntFmaPago), 1, 0));
               A294EntFchVencimiento = H00613_A294EntFchVencimiento[0];
               AssignAttri(sPrefix, false, "A294EntFchVencimiento", context.localUtil.Format(A294EntFchVencimiento, "99/99/9999"));
               A289EntFchEmis = H00613_A289EntFchEmis[0];
               AssignAttri(sPrefix, false, "A289EntFchEmis", context.localUtil.Format(A289EntFchEmis, "99/99/9999"));
               A288EntFchHorFirma = H00613_A288EntFchHorFirma[0];
               AssignAttri(sPrefix, false, "A288EntFchHorFirma", context.localUtil.TToC( A288EntFchHorFirma, 8, 8, 0, 3, "/", ":", " "));
               A291EntPerHasta = H00613_A291EntPerHasta[0];
               AssignAttri(sPrefix, false, "A291EntPerHasta", context.localUtil.Format(A291EntPerHasta, "99/99/9999"));
               A290EntPerDesde = H00613_A290EntPerDesde[0];
               AssignAttri(sPrefix, false, "A290EntPerDesde", context.localUtil.Format(A290EntPerDesde, "99/99/9999"));
               A332EntCAEId = H00613_A332EntCAEId[0];
               AssignAttri(sPrefix, false, "A332EntCAEId", StringUtil.LTrimStr( (decimal)(A332EntCAEId), 11, 0));
               /* Execute user event: Load */
               E11612 ();
               break;
            }
            // Closes cursor 1 whether zero or one row was read, before WB610 runs.
            pr_default.close(1);
            WB610( ) ;
         }
      }

      /// <summary>
      /// The body is empty, so a call does no work.
      /// </summary>
      protected void send_integrity_lvl_hashes612( )
      {
      }

   }

}
