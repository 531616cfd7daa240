/*
 * Subroutines of the pcfe003 procedure that act on the CFE document held in shared fields (company
 * code, type, series, number and the AV9SDTEnvioCFE_CFE structure), reading and writing that state
 * instead of passing parameters. S1314 logs any pending error through S121, records the document
 * status through pcfe015 and, for most error codes, builds and sends a notification. S171 settles
 * the print flags, S151 creates or updates the goods-owner row in TNUC032 for delivery notes, S181
 * marks the document as an annulment from its line indicators and S141 flags an invalid receiver
 * email. cleanup commits pending work and releases cursors and connections.
 */
using System;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.Programs;
using GeneXus.Programs.genexussecurity;
using GeneXus.Export;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
namespace GeneXus.Programs {
	public partial class pcfe003 : GXProcedure
	{
		protected void S121( )
		{
			/* 'CHECK_CFE_ERROR' Routine */
			returnInSub = false;
			// RTrim makes a description of only spaces count as empty, so no log entry is written
			// for it.
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV173ErrorDsc)) ) )
			{
				// The constants 9 and 1 go to pcfe005 along with the current AV181TipoLog, so
				// callers set AV181TipoLog before calling this routine.
				new pcfe005(context ).execute(  AV10EmpCodigo,  AV153CFETipo,  AV155CFESerie,  AV154CFENumero,  "",  "",  "",  AV252Pgmname,  9,  1,  AV171ErrorCode,  AV173ErrorDsc,  AV181TipoLog) ;
			}
		}

		protected void S1314( )
		{
			/* 'UPD_SDTOFEIDOC_STATUS' Routine */
			returnInSub = false;
			// Set before S121 so that any error logged there carries log type 1.
			AV181TipoLog = 1;
			S121( ) ;
			if (returnInSub) return;
			// AV174SDTEnvioCFERetorno is passed by ref, so pcfe015 may change the return structure
			// that later code reads.
			new pcfe015(context ).execute(  AV10EmpCodigo,  AV153CFETipo,  AV155CFESerie,  AV154CFENumero,  AV199CFENumReferencia,  AV148CFEStatus,  AV171ErrorCode,  AV173ErrorDsc, ref  AV174SDTEnvioCFERetorno) ;
			// Error codes 607 and 902 skip the notification. Every other code gets one, including
			// 0 with an empty description.
			if ( ( AV171ErrorCode != 607 ) && ( AV171ErrorCode != 902 ) )
			{
				AV177NotCodigo = 21;
				GXt_char5 = AV173ErrorDsc;
				// pnuc023 returns the template for notification code 21 in GXt_char5.
				// StringUtil.Format then fills its placeholders.
				new pnuc023(context ).execute(  AV177NotCodigo, out  GXt_char5) ;
				// The placeholders receive the document type description, the series, the number
				// and the original error text. LTrimStr with length 7 and 0 decimals turns a
				// number of 123 into "123".
				AV173ErrorDsc = StringUtil.Format( GXt_char5, gxdomaintpcomprovante.getDescription(context,(short)AV153CFETipo), AV155CFESerie, StringUtil.LTrimStr( (decimal)(AV154CFENumero), 7, 0), AV173ErrorDsc, "", "", "", "", "");
				// The collection is cleared first because the SDT is a field that may hold earlier
				// notifications, so only this one is sent.
				AV175SDTCreaNotificacion.gxTpr_Notificaciones.Clear();
				AV176SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
				AV176SDTCreaNotificacion_Notificacion.gxTpr_Notaccion = 2;
				AV176SDTCreaNotificacion_Notificacion.gxTpr_Notcodigo = AV177NotCodigo;
				AV176SDTCreaNotificacion_Notificacion.gxTpr_Notdescripcion = AV173ErrorDsc;
				AV176SDTCreaNotificacion_Notificacion.gxTpr_Notempcodigo = AV10EmpCodigo;
				AV176SDTCreaNotificacion_Notificacion.gxTpr_Notcfetipo = AV153CFETipo;
				AV176SDTCreaNotificacion_Notificacion.gxTpr_Notcfeserie = AV155CFESerie;
				AV176SDTCreaNotificacion_Notificacion.gxTpr_Notcfenumero = AV154CFENumero;
				AV175SDTCreaNotificacion.gxTpr_Notificaciones.Add(AV176SDTCreaNotificacion_Notificacion, 0);
				// pnuc025 receives the whole collection, which holds this single notification.
				new pnuc025(context ).execute(  AV175SDTCreaNotificacion) ;
			}
		}

		protected void S171( )
		{
			/* 'PRINTER' Routine */
			returnInSub = false;
			// A company setting of "P" always disables printing, whatever the document requested.
			if ( ( StringUtil.StrCmp(AV200EmpBase64PDF, "P") == 0 ) )
			{
				AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeimp = "N";
				AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeimpcantidad = 0;
			}
			else if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeimpresora)) ) || ( String.IsNullOrEmpty(StringUtil.RTrim( AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeimp)) ) || ( AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeimpcantidad == 0 ) )
			{
				// This point is reached only when the printer, the print flag or the copy count is
				// missing. EmpImpTipo 0 turns printing off. Any other value fills in just the
				// missing parts: with a blank printer, flag "N" and count 3, the flag stays "N"
				// and the count stays 3.
				if ( ( AV162EmpImpTipo == 0 ) )
				{
					AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeimp = "N";
					AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeimpcantidad = 0;
				}
				else
				{
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeimp)) )
					{
						AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeimp = "S";
					}
					if ( AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeimpcantidad == 0 )
					{
						AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeimpcantidad = 1;
					}
				}
			}
		}

		protected void S151( )
		{
			/* 'UPD_CLI_PREF' Routine */
			returnInSub = false;
			// Reset on every call so a value from an earlier document cannot carry over.
			AV213CFEMrcTerceiros = false;
			// Goods are treated as third-party only on a delivery note that has at least one owner
			// field filled in.
			if ( AV188isRemito && ( ( AV9SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmtipdocumento != 0 ) || ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmnrodocumento)) ) || ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmtipdocdsc)) ) || ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmrznsocial)) ) || ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmcodpais)) ) ) )
			{
				AV213CFEMrcTerceiros = true;
			}
			if ( AV213CFEMrcTerceiros )
			{
				AV214isCamposPropPreenchidos = false;
				AV218isNumDocPropValid = false;
				AV221isPaisValid = true;
				// The owner type, number, name and country must all be present. The type
				// description is not required.
				if ( ( AV9SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmtipdocumento != 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmnrodocumento)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmrznsocial)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmcodpais)) ) )
				{
					AV214isCamposPropPreenchidos = true;
					// The validator writes its error to the Aux fields, leaving AV171ErrorCode and
					// AV173ErrorDsc unchanged.
					new pnuc326(context ).execute(  AV9SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmnrodocumento,  AV9SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmtipdocumento, out  AV218isNumDocPropValid, out  AV216AuxErrorCode, out  AV217AuxErrorDsc) ;
					// Owner document types 2 and 3 require country "UY". For example, type 2 with
					// country "AR" fails the check.
					if ( ( StringUtil.StrCmp(AV9SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmcodpais, "UY") != 0 ) && ( ( AV9SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmtipdocumento == 2 ) || ( AV9SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmtipdocumento == 3 ) ) )
					{
						AV221isPaisValid = false;
					}
				}
				// TNUC032 is written only when all three checks pass. Otherwise the document goes
				// on without any change to the owner table.
				if ( AV214isCamposPropPreenchidos && AV218isNumDocPropValid && AV221isPaisValid )
				{
					AV209FilPrmTipDocumento = AV9SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmtipdocumento;
					AV210FilPrmNroDocumento = AV9SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmnrodocumento;
					// Flag that tells whether the lookup by company RUC, document type and number
					// found a row.
					AV265GXLvl1224 = 0;
					/* Using cursor P000L29 */
					pr_default.execute(27, new Object[] {AV138EmpRuc, AV209FilPrmTipDocumento, AV210FilPrmNroDocumento});
					// The unconditional break at the end means that at most the first matching row
					// is updated.
					while ( (pr_default.getStatus(27) != 101) )
					{
						GXT0L27 = 0;
						A1485PrmNroDocumento = P000L29_A1485PrmNroDocumento[0];
						n1485PrmNroDocumento = P000L29_n1485PrmNroDocumento[0];
						A1483PrmTipDocumento = P000L29_A1483PrmTipDocumento[0];
						n1483PrmTipDocumento = P000L29_n1483PrmTipDocumento[0];
						A156EmpRuc = P000L29_A156EmpRuc[0];
						A1484PrmTipDocDsc = P000L29_A1484PrmTipDocDsc[0];
						n1484PrmTipDocDsc = P000L29_n1484PrmTipDocDsc[0];
						A1486PrmRznSocial = P000L29_A1486PrmRznSocial[0];
						n1486PrmRznSocial = P000L29_n1486PrmRznSocial[0];
						A1487PrmCodPais = P000L29_A1487PrmCodPais[0];
						n1487PrmCodPais = P000L29_n1487PrmCodPais[0];
						A1482PrmCodigo = P000L29_A1482PrmCodigo[0];
						AV265GXLvl1224 = 1;
						// Description, name and country are overwritten from the incoming
						// document. Type and number stay as they are because they are the lookup
						// keys.
						A1484PrmTipDocDsc = AV9SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmtipdocdsc;
						n1484PrmTipDocDsc = false;
						A1486PrmRznSocial = AV9SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmrznsocial;
						n1486PrmRznSocial = false;
						A1487PrmCodPais = AV9SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmcodpais;
						n1487PrmCodPais = false;
						AV211PrmCodigo = A1482PrmCodigo;
						GXT0L27 = 1;
						/* Using cursor P000L30 */
						pr_default.execute(28, new Object[] {n1484PrmTipDocDsc, A1484PrmTipDocDsc, n1486PrmRznSocial, A1486PrmRznSocial, n1487PrmCodPais, A1487PrmCodPais, A156EmpRuc, A1482PrmCodigo});
						pr_default.close(28);
						pr_default.SmartCacheProvider.SetUpdated("TNUC032");
						if ( GXT0L27 == 1 )
						{
							// GXT0L27 is always 1 at this point, so every update is committed
							// right away.
							context.CommitDataStores("pcfe003",pr_default);
						}
						if (true) break;
					}
					pr_default.close(27);
					/* Optimized:Default select */
					/* If exists, uses the value */
					if ( AV265GXLvl1224 == 0 )
					{
						GXt_int6 = (long)(AV211PrmCodigo) ;
						new pnuc095(context ).execute(  "TNUC032",  AV138EmpRuc, out  GXt_int6) ;
						AV211PrmCodigo = GXt_int6;
						/*
						 * INSERT RECORD ON TABLE TNUC032
						 */
						A156EmpRuc = AV138EmpRuc;
						A1482PrmCodigo = AV211PrmCodigo;
						A1483PrmTipDocumento = AV9SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmtipdocumento;
						n1483PrmTipDocumento = false;
						A1484PrmTipDocDsc = AV9SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmtipdocdsc;
						n1484PrmTipDocDsc = false;
						A1485PrmNroDocumento = AV9SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmnrodocumento;
						n1485PrmNroDocumento = false;
						A1486PrmRznSocial = AV9SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmrznsocial;
						n1486PrmRznSocial = false;
						A1487PrmCodPais = AV9SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmcodpais;
						n1487PrmCodPais = false;
						/* Using cursor P000L32 */
						pr_default.execute(30, new Object[] {A156EmpRuc, A1482PrmCodigo, n1483PrmTipDocumento, A1483PrmTipDocumento, n1484PrmTipDocDsc, A1484PrmTipDocDsc, n1485PrmNroDocumento, A1485PrmNroDocumento, n1486PrmRznSocial, A1486PrmRznSocial, n1487PrmCodPais, A1487PrmCodPais});
						pr_default.close(30);
						pr_default.SmartCacheProvider.SetUpdated("TNUC032");
						// A status of 1 from the insert cursor sets Gx_err and the GXM_noupdate
						// message. Otherwise both are cleared.
						if ( (pr_default.getStatus(30) == 1) )
						{
							context.Gx_err = 1;
							Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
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

		protected void S181( )
		{
			/* 'VALIDA_CFE_ANULACION' Routine */
			returnInSub = false;
			// The flag defaults to "N", which an empty detail list keeps. It becomes "A" if any
			// line has billing indicator 8 or 9. The collection index is 1-based.
			AV194CFEAnulacao = "N";
			AV266GXV12 = 1;
			while ( AV266GXV12 <= AV9SDTEnvioCFE_CFE.gxTpr_Detalle.Count )
			{
				AV66SDTEnvioCFE_Detale_Item = ((SdtSDTEnvioCFE_CFEItem_Item)AV9SDTEnvioCFE_CFE.gxTpr_Detalle.Item(AV266GXV12));
				AV183CFEIteIndFaturacao = (short)(AV66SDTEnvioCFE_Detale_Item.gxTpr_Iteindfact);
				if ( ( AV183CFEIteIndFaturacao == 8 ) || ( AV183CFEIteIndFaturacao == 9 ) )
				{
					AV194CFEAnulacao = "A";
				}
				AV266GXV12 = (int)(AV266GXV12+1);
			}
		}

		protected void S141( )
		{
			/* 'RECEPTOR_VALIDATE_RETURN' Routine */
			returnInSub = false;
			// The flag defaults to "N", and a blank receiver email is never validated.
			AV234CFERcpIsEmailInvalido = "N";
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpcorreorecep)) )
			{
				GXt_char5 = "";
				// pnuc306 fills AV232EmailCollection and the invalid flag. Its message output goes
				// to a temporary and is not kept.
				new pnuc306(context ).execute(  AV9SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpcorreorecep, out  AV232EmailCollection, out  AV233isEmailInvalido, out  GXt_char5) ;
				if ( AV233isEmailInvalido )
				{
					AV234CFERcpIsEmailInvalido = "S";
				}
			}
		}

		public override void cleanup( )
		{
			// Pending database work is committed before cursors close. Connections are closed only
			// when this procedure runs as the main program.
			context.CommitDataStores("pcfe003",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

	}

}
