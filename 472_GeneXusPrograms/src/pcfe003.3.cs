/*
 * Prepares and records an electronic fiscal document (CFE) using state that all routines share
 * through instance fields: the document (AV9SDTEnvioCFE_CFE), the company code and RUC, the
 * document type, serie and number, and the current error code and text. S1314 handles a rejected
 * status: it logs through S121, stores the status through pcfe015, and for most error codes sends
 * a notification through pnuc023 and pnuc025. S161 fills in print settings, and S171 derives the
 * annulment flag from the detail items. S141 writes the goods owner of a remito into table
 * TNUC032, updating the matching row or inserting a new one. cleanup commits the data stores and
 * closes connections.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Windows;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public class pcfe003 : GXWinProcedure {
		short AV162EmpImpTipo ;
		short AV148CFEStatus ;
		short AV153CFETipo ;
		short AV171ErrorCode ;
		short AV181TipoLog ;
		short AV177NotCodigo ;
		short AV216AuxErrorCode ;
		short AV209FilPrmTipDocumento ;
		short AV256GXLvl1301 ;
		short GXT0L27 ;
		short A1483PrmTipDocumento ;
		short AV183CFEIteIndFaturacao ;
		int AV154CFENumero ;
		int AV257GXV12 ;
		long AV10EmpCodigo ;
		long AV199CFENumReferencia ;
		long AV211PrmCodigo ;
		long A1482PrmCodigo ;
		long GXt_int7 ;
		string A156EmpRuc ;
		string AV138EmpRuc ;
		string Gx_emsg ;
		string AV243Pgmname ;
		string AV194CFEAnulacao ;
		string GXt_char6 ;
		string A1487PrmCodPais ;
		bool AV188isRemito ;
		/// <summary>
		/// Checked after each call to S121 so that a subroutine can end early; no routine shown
		/// here sets it.
		/// </summary>
		bool returnInSub ;
		bool AV213CFEMrcTerceiros ;
		bool AV214isCamposPropPreenchidos ;
		bool AV218isNumDocPropValid ;
		bool AV221isPaisValid ;
		bool n1485PrmNroDocumento ;
		bool n1483PrmTipDocumento ;
		bool n1484PrmTipDocDsc ;
		bool n1486PrmRznSocial ;
		bool n1487PrmCodPais ;
		string AV200EmpBase64PDF ;
		string AV155CFESerie ;
		string AV173ErrorDsc ;
		string AV217AuxErrorDsc ;
		string AV210FilPrmNroDocumento ;
		string A1485PrmNroDocumento ;
		string A1484PrmTipDocDsc ;
		string A1486PrmRznSocial ;
		IGxDataStore dsDefault ;
		IDataStoreProvider pr_default ;
		/// <summary>
		/// Buffers filled by cursor P000L29 (index 27); element 0 holds the current row after each
		/// fetch, and the matching n-flags mark null columns.
		/// </summary>
		string[] P000L29_A1485PrmNroDocumento ;
		bool[] P000L29_n1485PrmNroDocumento ;
		short[] P000L29_A1483PrmTipDocumento ;
		bool[] P000L29_n1483PrmTipDocumento ;
		string[] P000L29_A156EmpRuc ;
		string[] P000L29_A1484PrmTipDocDsc ;
		bool[] P000L29_n1484PrmTipDocDsc ;
		string[] P000L29_A1486PrmRznSocial ;
		bool[] P000L29_n1486PrmRznSocial ;
		string[] P000L29_A1487PrmCodPais ;
		bool[] P000L29_n1487PrmCodPais ;
		long[] P000L29_A1482PrmCodigo ;
		SdtSDTCreaNotificacion AV175SDTCreaNotificacion ;
		SdtSDTCreaNotificacion_Notificacion AV176SDTCreaNotificacion_Notificacion ;
		SdtSDTEnvioCFE_CFEItem AV9SDTEnvioCFE_CFE ;
		SdtSDTEnvioCFE_CFEItem_Item AV66SDTEnvioCFE_Detale_Item ;
		SdtSDTEnvioCFERetorno AV174SDTEnvioCFERetorno ;
		/// <summary>
		/// Logs only when the error text is non-blank after trimming trailing spaces; an empty
		/// description writes nothing.
		/// </summary>
		protected void S121( )
		{
			/* 'SALVAR_LOG' Routine */
			if ( StringUtil.Len( StringUtil.RTrim( AV173ErrorDsc)) > 0 )
			{
				new pcfe005(context, remoteHandle, jContext ).execute(  AV10EmpCodigo,  AV153CFETipo,  AV155CFESerie,  AV154CFENumero,  "",  "",  "",  AV243Pgmname,  9,  1,  AV171ErrorCode,  AV173ErrorDsc,  AV181TipoLog) ;
			}
		}

		/// <summary>
		/// Sets the log type to 1 before logging, because S121 reads AV181TipoLog when it writes
		/// the log entry.
		/// </summary>
		protected void S1314( )
		{
			/* 'STATUS_INVALIDO' Routine */
			AV181TipoLog = 1;
			/* Execute user subroutine: 'SALVAR_LOG' */
			S121 ();
			if (returnInSub) return;
			new pcfe015(context, remoteHandle, jContext ).execute(  AV10EmpCodigo,  AV153CFETipo,  AV155CFESerie,  AV154CFENumero,  AV199CFENumReferencia,  AV148CFEStatus,  AV171ErrorCode,  AV173ErrorDsc, ref  AV174SDTEnvioCFERetorno) ;
			// Error codes 607 and 902 are stored through pcfe015 but raise no notification.
			if ( ( AV171ErrorCode != 607 ) && ( AV171ErrorCode != 902 ) )
			{
				AV177NotCodigo = 21;
				// pnuc023 returns the message template for notification code 21 through its out
				// parameter. Format then fills the template with the document type description,
				// the serie, the number and the original error text. For example, number 45
				// becomes "     45" from Str and "45" after LTrim.
				GXt_char6 = AV173ErrorDsc;
				new pnuc023(context, remoteHandle, jContext ).execute(  AV177NotCodigo, out  GXt_char6) ;
				AV173ErrorDsc = StringUtil.Format( GXt_char6, gxdomaintpcomprovante.getDescription(context,AV153CFETipo), AV155CFESerie, StringUtil.LTrim( StringUtil.Str( (decimal)(AV154CFENumero), 7, 0)), AV173ErrorDsc, "", "", "", "", "");
				// The notification list is cleared first so that pnuc025 receives only this one
				// notification and none left over from an earlier call.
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
				new pnuc025(context, remoteHandle, jContext ).execute(  AV175SDTCreaNotificacion) ;
			}
		}

		/// <summary>
		/// When AV200EmpBase64PDF is "P", printing is turned off. Otherwise defaults apply only if
		/// the printer, the print flag or the quantity is missing. A company print type of 0 turns
		/// printing off. Any other print type fills in only the missing values. Example: printer
		/// set, flag "", quantity 3 and print type 2 give flag "S" with quantity 3.
		/// </summary>
		protected void S161( )
		{
			/* 'VERIFICA_EMPIMPTIPO' Routine */
			if ( StringUtil.StrCmp(AV200EmpBase64PDF, "P") == 0 )
			{
				AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeimp = "N";
				AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeimpcantidad = 0;
			}
			else
			{
				if ( ( StringUtil.Len( StringUtil.RTrim( AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeimpresora)) == 0 ) || ( StringUtil.Len( StringUtil.RTrim( AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeimp)) == 0 ) || ( AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeimpcantidad == 0 ) )
				{
					if ( AV162EmpImpTipo == 0 )
					{
						AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeimp = "N";
						AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeimpcantidad = 0;
					}
					else
					{
						if ( StringUtil.Len( StringUtil.RTrim( AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeimp)) == 0 )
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
		}

		protected void S141( )
		{
			/* 'PROPIETARIO_MERCADERIA' Routine */
			AV213CFEMrcTerceiros = false;
			// Goods count as a third party's only on a remito where at least one owner field is
			// filled; the document-type description counts here.
			if ( AV188isRemito && ( ( AV9SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmtipdocumento != 0 ) || ( StringUtil.Len( StringUtil.RTrim( AV9SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmnrodocumento)) > 0 ) || ( StringUtil.Len( StringUtil.RTrim( AV9SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmtipdocdsc)) > 0 ) || ( StringUtil.Len( StringUtil.RTrim( AV9SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmrznsocial)) > 0 ) || ( StringUtil.Len( StringUtil.RTrim( AV9SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmcodpais)) > 0 ) ) )
			{
				AV213CFEMrcTerceiros = true;
			}
			if ( AV213CFEMrcTerceiros )
			{
				AV214isCamposPropPreenchidos = false;
				AV218isNumDocPropValid = false;
				// The country is valid by default; it fails only when the country is not "UY" and
				// the document type is 2 or 3.
				AV221isPaisValid = true;
				// The type description is not required to count as complete, even though it helped
				// to detect a third-party owner above.
				if ( ( AV9SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmtipdocumento != 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV9SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmnrodocumento)) > 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV9SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmrznsocial)) > 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV9SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmcodpais)) > 0 ) )
				{
					AV214isCamposPropPreenchidos = true;
					new pnuc102(context, remoteHandle, jContext ).execute(  AV9SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmnrodocumento,  AV9SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmtipdocumento, out  AV218isNumDocPropValid, out  AV216AuxErrorCode, out  AV217AuxErrorDsc) ;
					if ( ( StringUtil.StrCmp(AV9SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmcodpais, "UY") != 0 ) && ( ( AV9SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmtipdocumento == 2 ) || ( AV9SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmtipdocumento == 3 ) ) )
					{
						AV221isPaisValid = false;
					}
				}
				// The owner record is written only when the fields are complete, pnuc102 accepted
				// the document number, and the country check passed.
				if ( AV214isCamposPropPreenchidos && AV218isNumDocPropValid && AV221isPaisValid )
				{
					AV209FilPrmTipDocumento = AV9SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmtipdocumento;
					AV210FilPrmNroDocumento = AV9SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmnrodocumento;
					// Stays 0 unless the lookup below finds a row, which decides whether a new row
					// is inserted.
					AV256GXLvl1301 = 0;
					/* Using cursor P000L29 */
					pr_default.execute(27, new Object[] {AV138EmpRuc, AV209FilPrmTipDocumento, AV210FilPrmNroDocumento});
					// Status 101 means no further row; the loop ends on the first row anyway.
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
						AV256GXLvl1301 = 1;
						// The stored description, business name and country are replaced with the
						// incoming values. The null flags are cleared so that cursor 28 writes
						// them as values rather than nulls.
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
						// Marks TNUC032 as changed so that cached query results for it are not
						// reused.
						dsDefault.SmartCacheProvider.SetUpdated("TNUC032");
						if ( GXT0L27 == 1 )
						{
							context.CommitDataStores("PCFE003");
						}
						/* Exit For each command. Update data (if necessary), close cursors & exit. */
						if (true) break;
					}
					pr_default.close(27);
					// If no row matched, pnuc095 supplies a new code for TNUC032 and this RUC, and
					// the row is inserted with every column taken from the document.
					if ( AV256GXLvl1301 == 0 )
					{
						GXt_int7 = AV211PrmCodigo;
						new pnuc095(context, remoteHandle, jContext ).execute(  "TNUC032",  AV138EmpRuc, out  GXt_int7) ;
						AV211PrmCodigo = GXt_int7;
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
						dsDefault.SmartCacheProvider.SetUpdated("TNUC032");
						// A status of 1 after the insert is reported as the GXM_noupdate error.
						// This insert is committed by cleanup rather than here.
						if (  (pr_default.getStatus(30) == 1) )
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

		/// <summary>
		/// The flag stays "N" unless some detail item has billing indicator 8 or 9, which sets it
		/// to "A". An empty detail list leaves it "N". The loop index is 1-based to match Item().
		/// </summary>
		protected void S171( )
		{
			/* 'INICIALIZA_VARIAVEIS' Routine */
			AV194CFEAnulacao = "N";
			AV257GXV12 = 1;
			while ( AV257GXV12 <= AV9SDTEnvioCFE_CFE.gxTpr_Detalle.Count )
			{
				AV66SDTEnvioCFE_Detale_Item = ((SdtSDTEnvioCFE_CFEItem_Item)AV9SDTEnvioCFE_CFE.gxTpr_Detalle.Item(AV257GXV12));
				AV183CFEIteIndFaturacao = AV66SDTEnvioCFE_Detale_Item.gxTpr_Iteindfact;
				if ( ( AV183CFEIteIndFaturacao == 8 ) || ( AV183CFEIteIndFaturacao == 9 ) )
				{
					AV194CFEAnulacao = "A";
				}
				AV257GXV12 = (int)(AV257GXV12+1);
			}
		}

		/// <summary>
		/// Tells the runtime which report output channel this procedure uses.
		/// </summary>
		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL;
		}

		/// <summary>
		/// Commits pending changes before closing cursors. Connections are closed only when this
		/// procedure runs as the main program.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "PCFE003");
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

	}

}
