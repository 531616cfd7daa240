/*
 * Helper routines of a procedure that checks and prepares an outgoing CFE document held in the
 * shared field AV46SDTEnvioCFE_CFE, sharing all state through AV fields rather than parameters.
 * Each routine first sets returnInSub to false, then reads or adjusts parts of the document: print
 * settings, goods-owner data, annulment lines, receptor email and a stored receptor code. Error
 * handling runs through S1314, which queues a log entry via S121, passes the error to pcfe015 and,
 * for most codes, sends a notification. S151 writes to table TNUC032 through pr_default cursors,
 * and cleanup commits data stores and closes cursors at the end.
 */
using System;
using System.Data.SqlTypes;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
using GeneXus.Mail;
using GeneXus.Mail.Exchange;
namespace GeneXus.Programs {
   public partial class pcfe182 : GXProcedure
   {
      /// <summary>
      /// Acts only when AV35ErrorDsc holds visible text, passing the document key, AV103Pgmname,
      /// the error pair and AV58TipoLog to pcfe005; the three empty strings fill positional
      /// arguments.
      /// </summary>
      protected void S121( )
      {
         /* 'ENCOLA LOGTRANSACCIONAL' Routine */
         returnInSub = false;
         // RTrim before the emptiness test means a description made only of spaces counts as
         // empty, so no log call is made.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV35ErrorDsc)) )
         {
            new pcfe005(context ).execute(  AV29EmpCodigo,  AV24CFETipo,  AV21CFESerie,  AV18CFENumero,  "",  "",  "",  AV103Pgmname,  9,  1,  AV34ErrorCode,  AV35ErrorDsc,  AV58TipoLog) ;
         }
      }

      protected void S1314( )
      {
         /* 'VALIDA INTEGRIDAD SERVER' Routine */
         returnInSub = false;
         // The log type is set here, before S121 reads it, so the entry queued from this path
         // carries type 1.
         AV58TipoLog = 1;
         /* Execute user subroutine: 'ENCOLA LOGTRANSACCIONAL' */
         S121 ();
         if (returnInSub) return;
         // AV57SDTEnvioCFERetorno is passed by ref, so pcfe015 can change the return structure the
         // caller later uses.
         new pcfe015(context ).execute(  AV29EmpCodigo,  AV24CFETipo,  AV21CFESerie,  AV18CFENumero,  AV19CFENumReferencia,  AV22CFEStatus,  AV34ErrorCode,  AV35ErrorDsc, ref  AV57SDTEnvioCFERetorno) ;
         // Codes 607 and 902 skip the notification; any other value, including 0, builds and sends
         // one.
         if ( ( AV34ErrorCode != 607 ) && ( AV34ErrorCode != 902 ) )
         {
            AV40NotCodigo = 21;
            // GXt_char5 ends up holding the template that pnuc023 returns for notification code
            // 21; its earlier value is replaced through the out parameter.
            GXt_char5 = AV35ErrorDsc;
            new pnuc023(context ).execute(  AV40NotCodigo, out  GXt_char5) ;
            // The template's placeholders get the type's domain description, the series, the
            // number as left-trimmed text (1234 becomes "1234") and the old error description, so
            // the final text embeds the original message.
            AV35ErrorDsc = StringUtil.Format( GXt_char5, gxdomaintpcomprovante.getDescription(context,AV24CFETipo), AV21CFESerie, StringUtil.LTrimStr( (decimal)(AV18CFENumero), 7, 0), AV35ErrorDsc, "", "", "", "", "");
            // The notification SDT is a field, so it is cleared first; otherwise items from an
            // earlier call would be sent again.
            AV43SDTCreaNotificacion.gxTpr_Notificaciones.Clear();
            AV44SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
            AV44SDTCreaNotificacion_Notificacion.gxTpr_Notaccion = 2;
            AV44SDTCreaNotificacion_Notificacion.gxTpr_Notcodigo = AV40NotCodigo;
            AV44SDTCreaNotificacion_Notificacion.gxTpr_Notdescripcion = AV35ErrorDsc;
            AV44SDTCreaNotificacion_Notificacion.gxTpr_Notempcodigo = AV29EmpCodigo;
            AV44SDTCreaNotificacion_Notificacion.gxTpr_Notcfetipo = AV24CFETipo;
            AV44SDTCreaNotificacion_Notificacion.gxTpr_Notcfeserie = AV21CFESerie;
            AV44SDTCreaNotificacion_Notificacion.gxTpr_Notcfenumero = AV18CFENumero;
            AV43SDTCreaNotificacion.gxTpr_Notificaciones.Add(AV44SDTCreaNotificacion_Notificacion, 0);
            // The whole collection, holding this single notification, is handed to pnuc025.
            new pnuc025(context ).execute(  AV43SDTCreaNotificacion) ;
         }
      }

      protected void S181( )
      {
         /* 'CHECK IMPRESORA' Routine */
         returnInSub = false;
         // When AV27EmpBase64PDF equals "P", printing is switched off regardless of what the
         // document requested.
         if ( StringUtil.StrCmp(AV27EmpBase64PDF, "P") == 0 )
         {
            AV46SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeimp = "N";
            AV46SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeimpcantidad = 0;
         }
         else
         {
            // Values are changed only when printer, print flag or quantity is missing; a fully
            // specified request is kept as given.
            if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV46SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeimpresora)) || String.IsNullOrEmpty(StringUtil.RTrim( AV46SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeimp)) || ( AV46SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeimpcantidad == 0 ) ) )
            {
               // An AV31EmpImpTipo of 0 turns printing off; otherwise only the missing parts get
               // defaults. Example: flag "N", quantity 0, nonzero type gives flag "N" kept and
               // quantity 1.
               if ( AV31EmpImpTipo == 0 )
               {
                  AV46SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeimp = "N";
                  AV46SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeimpcantidad = 0;
               }
               else
               {
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( AV46SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeimp)) )
                  {
                     AV46SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeimp = "S";
                  }
                  if ( AV46SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeimpcantidad == 0 )
                  {
                     AV46SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeimpcantidad = 1;
                  }
               }
            }
         }
      }

      protected void S151( )
      {
         /* 'CHECK PROPIETARIO MERCADERIA' Routine */
         returnInSub = false;
         // Third-party goods are considered only for a remito whose owner block has at least one
         // field filled.
         AV67CFEMrcTerceiros = false;
         if ( AV38isRemito && ( ( AV46SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmtipdocumento != 0 ) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV46SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmnrodocumento)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV46SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmtipdocdsc)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV46SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmrznsocial)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV46SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmcodpais)) ) )
         {
            AV67CFEMrcTerceiros = true;
         }
         if ( AV67CFEMrcTerceiros )
         {
            AV68isCamposPropPreenchidos = false;
            AV72isNumDocPropValid = false;
            // Country validity starts true and can only fail through the document-type check
            // below, while the other two flags start false and must be proven.
            AV75isPaisValid = true;
            // Type, number, business name and country are all required; the type description is
            // optional.
            if ( ( AV46SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmtipdocumento != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV46SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmnrodocumento)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV46SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmrznsocial)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV46SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmcodpais)) )
            {
               AV68isCamposPropPreenchidos = true;
               new pnuc326(context ).execute(  AV46SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmnrodocumento,  AV46SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmtipdocumento, out  AV72isNumDocPropValid, out  AV70AuxErrorCode, out  AV71AuxErrorDsc) ;
               // Example: country "AR" with type 2 is rejected, "AR" with type 4 passes, and "UY"
               // passes for any type.
               if ( ( StringUtil.StrCmp(AV46SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmcodpais, "UY") != 0 ) && ( ( AV46SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmtipdocumento == 2 ) || ( AV46SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmtipdocumento == 3 ) ) )
               {
                  AV75isPaisValid = false;
               }
            }
            if ( ( AV68isCamposPropPreenchidos ) && ( AV72isNumDocPropValid ) && ( AV75isPaisValid ) )
            {
               AV63FilPrmTipDocumento = (short)(AV46SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmtipdocumento);
               AV64FilPrmNroDocumento = AV46SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmnrodocumento;
               // AV116GXLvl1108 records whether the lookup found a row; still 0 after the loop
               // means an insert follows.
               AV116GXLvl1108 = 0;
               /* Using cursor P01K029 */
               pr_default.execute(27, new Object[] {AV32EmpRuc, AV63FilPrmTipDocumento, AV64FilPrmNroDocumento});
               // Status 101 marks the end of rows; the break below means at most the first
               // matching row is updated.
               while ( (pr_default.getStatus(27) != 101) )
               {
                  GXT1K027 = 0;
                  A1485PrmNroDocumento = P01K029_A1485PrmNroDocumento[0];
                  n1485PrmNroDocumento = P01K029_n1485PrmNroDocumento[0];
                  A1483PrmTipDocumento = P01K029_A1483PrmTipDocumento[0];
                  n1483PrmTipDocumento = P01K029_n1483PrmTipDocumento[0];
                  A156EmpRuc = P01K029_A156EmpRuc[0];
                  A1484PrmTipDocDsc = P01K029_A1484PrmTipDocDsc[0];
                  n1484PrmTipDocDsc = P01K029_n1484PrmTipDocDsc[0];
                  A1486PrmRznSocial = P01K029_A1486PrmRznSocial[0];
                  n1486PrmRznSocial = P01K029_n1486PrmRznSocial[0];
                  A1487PrmCodPais = P01K029_A1487PrmCodPais[0];
                  n1487PrmCodPais = P01K029_n1487PrmCodPais[0];
                  A1482PrmCodigo = P01K029_A1482PrmCodigo[0];
                  AV116GXLvl1108 = 1;
                  // Only description, business name and country are overwritten from the request;
                  // type and number are the lookup key and stay unchanged.
                  A1484PrmTipDocDsc = AV46SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmtipdocdsc;
                  n1484PrmTipDocDsc = false;
                  A1486PrmRznSocial = AV46SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmrznsocial;
                  n1486PrmRznSocial = false;
                  A1487PrmCodPais = AV46SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmcodpais;
                  n1487PrmCodPais = false;
                  AV65PrmCodigo = A1482PrmCodigo;
                  GXT1K027 = 1;
                  /* Using cursor P01K030 */
                  pr_default.execute(28, new Object[] {n1484PrmTipDocDsc, A1484PrmTipDocDsc, n1486PrmRznSocial, A1486PrmRznSocial, n1487PrmCodPais, A1487PrmCodPais, A156EmpRuc, A1482PrmCodigo});
                  pr_default.close(28);
                  // TNUC032 is flagged as changed in the smart cache so cached reads of that table
                  // are not reused.
                  pr_default.SmartCacheProvider.SetUpdated("TNUC032");
                  // GXT1K027 was set to 1 just before, so the update is committed here.
                  if ( GXT1K027 == 1 )
                  {
                     context.CommitDataStores("pcfe182",pr_default);
                  }
                  break;
               }
               pr_default.close(27);
               if ( AV116GXLvl1108 == 0 )
               {
                  /*
                     INSERT RECORD ON TABLE TNUC032

                  */
                  GXt_int6 = AV65PrmCodigo;
                  // pnuc095 supplies the next code for TNUC032 under this company RUC, which
                  // becomes the new row's key together with AV32EmpRuc.
                  new pnuc095(context ).execute( "TNUC032", AV32EmpRuc, out  GXt_int6) ;
                  AV65PrmCodigo = GXt_int6;
                  A156EmpRuc = AV32EmpRuc;
                  A1482PrmCodigo = AV65PrmCodigo;
                  A1483PrmTipDocumento = AV46SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmtipdocumento;
                  n1483PrmTipDocumento = false;
                  A1484PrmTipDocDsc = AV46SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmtipdocdsc;
                  n1484PrmTipDocDsc = false;
                  A1485PrmNroDocumento = AV46SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmnrodocumento;
                  n1485PrmNroDocumento = false;
                  A1486PrmRznSocial = AV46SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmrznsocial;
                  n1486PrmRznSocial = false;
                  A1487PrmCodPais = AV46SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmcodpais;
                  n1487PrmCodPais = false;
                  /* Using cursor P01K032 */
                  pr_default.execute(30, new Object[] {A156EmpRuc, A1482PrmCodigo, n1483PrmTipDocumento, A1483PrmTipDocumento, n1484PrmTipDocDsc, A1484PrmTipDocDsc, n1485PrmNroDocumento, A1485PrmNroDocumento, n1486PrmRznSocial, A1486PrmRznSocial, n1487PrmCodPais, A1487PrmCodPais});
                  pr_default.close(30);
                  pr_default.SmartCacheProvider.SetUpdated("TNUC032");
                  // A status of 1 from the insert is treated as a failure, setting Gx_err to 1
                  // with the GXM_noupdate message; otherwise the error state is cleared.
                  if ( (pr_default.getStatus(30) == 1) )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                  }
                  else
                  {
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
               }
            }
         }
      }

      protected void S191( )
      {
         /* 'CHECK ANULACION' Routine */
         returnInSub = false;
         // Starts as "N" and only becomes "A"; the loop never resets it, so one matching line
         // decides the result.
         AV10CFEAnulacao = "N";
         AV117GXV12 = 1;
         // The collection is walked with a 1-based index up to Count, so an empty detail list
         // leaves the flag at "N".
         while ( AV117GXV12 <= AV46SDTEnvioCFE_CFE.gxTpr_Detalle.Count )
         {
            AV47SDTEnvioCFE_Detale_Item = ((SdtSDTEnvioCFE_CFEItem_Item)AV46SDTEnvioCFE_CFE.gxTpr_Detalle.Item(AV117GXV12));
            AV13CFEIteIndFaturacao = (short)(AV47SDTEnvioCFE_Detale_Item.gxTpr_Iteindfact);
            // Example: indicators 1, 8, 1 give "A"; indicators 1, 2 leave "N".
            if ( ( AV13CFEIteIndFaturacao == 8 ) || ( AV13CFEIteIndFaturacao == 9 ) )
            {
               AV10CFEAnulacao = "A";
            }
            AV117GXV12 = (int)(AV117GXV12+1);
         }
      }

      protected void S141( )
      {
         /* 'CHECK EMAIL' Routine */
         returnInSub = false;
         // A blank receptor email is not checked and leaves the flag at "N".
         AV87CFERcpIsEmailInvalido = "N";
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV46SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpcorreorecep)) )
         {
            GXt_char5 = "";
            // pnuc306 also returns AV85EmailCollection; GXt_char5 here only receives an output
            // that this routine ignores.
            new pnuc306(context ).execute(  AV46SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpcorreorecep, out  AV85EmailCollection, out  AV86isEmailInvalido, out  GXt_char5) ;
            if ( AV86isEmailInvalido )
            {
               AV87CFERcpIsEmailInvalido = "S";
            }
         }
      }

      protected void S1615( )
      {
         /* 'CHECK CADASTROS' Routine */
         returnInSub = false;
         // Reset first so that 0 remains when no stored receptor matches the document type and
         // number.
         AV88CadRcpCodigo = 0;
         /* Using cursor P01K033 */
         pr_default.execute(31, new Object[] {AV46SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcptipodocrecep, AV46SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdocrecep});
         while ( (pr_default.getStatus(31) != 101) )
         {
            A534CadRcpNroDocumento = P01K033_A534CadRcpNroDocumento[0];
            n534CadRcpNroDocumento = P01K033_n534CadRcpNroDocumento[0];
            A533CadRcpTipDoc = P01K033_A533CadRcpTipDoc[0];
            n533CadRcpTipDoc = P01K033_n533CadRcpTipDoc[0];
            A531CadRcpCodigo = P01K033_A531CadRcpCodigo[0];
            A156EmpRuc = P01K033_A156EmpRuc[0];
            AV88CadRcpCodigo = A531CadRcpCodigo;
            // Only the first matching row's code is taken.
            break;
         }
         pr_default.close(31);
      }

      public override void cleanup( )
      {
         // Pending changes, such as the TNUC032 insert in S151, are committed before cursors are
         // closed.
         context.CommitDataStores("pcfe182",pr_default);
         CloseCursors();
         // Connections are closed only when this procedure is the main program, leaving a caller's
         // connections open.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

   }

}
