/*
 * Subroutines of a procedure that sends an electronic fiscal document (CFE), sharing state through
 * the class's AV fields, mainly the document in AV9SDTEnvioCFE_CFE and the error pair
 * AV171ErrorCode/AV173ErrorDsc. S1314 logs an error through S121, records the document's status
 * with pcfe015, then may build and send a formatted notification. S161 fills in the document's
 * print settings and S171 flags it as an annulment from its item billing indicators. S141 checks
 * the goods owner on remitos and updates or inserts the matching TNUC032 row through cursors 27,
 * 28 and 30. cleanup commits and releases resources at the end of the run.
 */
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Application;
using System.Xml.Serialization;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public partial class pcfe003 : GXProcedure
	{
		/// <summary>
		/// Commits before closing cursors and connections so that pending writes, such as the S141
		/// insert, are saved; connections are closed only when this procedure runs as the main
		/// program.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("pcfe003",pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		/// <summary>
		/// Empty because each subroutine here closes its cursors right after use.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Logs only when the right-trimmed error description is non-empty, so a blank or
		/// whitespace-only description writes no log entry.
		/// </summary>
		protected void S121( )
		{
			if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV173ErrorDsc)) )
			{
				new pcfe005(context ).execute(  AV10EmpCodigo,  AV153CFETipo,  AV155CFESerie,  AV154CFENumero,  "",  "",  "",  AV245Pgmname,  9,  1,  AV171ErrorCode,  AV173ErrorDsc,  AV181TipoLog) ;
			}
		}

		protected void S1314( )
		{
			// Set before S121 so the log entry it writes uses type 1.
			AV181TipoLog = 1;
			S121 ();
			if (returnInSub) return;
			// Records status and error for the document; AV174SDTEnvioCFERetorno is passed by ref
			// and may be changed by the call.
			new pcfe015(context ).execute(  AV10EmpCodigo,  AV153CFETipo,  AV155CFESerie,  AV154CFENumero,  AV199CFENumReferencia,  AV148CFEStatus,  AV171ErrorCode,  AV173ErrorDsc, ref  AV174SDTEnvioCFERetorno) ;
			// Error codes 607 and 902 skip the notification; any other code, including 0, sends
			// one.
			if ( AV171ErrorCode != 607 )
			{
				if ( AV171ErrorCode != 902 )
				{
					AV177NotCodigo = 21;
					GXt_char6 = AV173ErrorDsc;
					// The out parameter replaces GXt_char6 with the message template for
					// notification code 21.
					new pnuc023(context ).execute(  AV177NotCodigo, out  GXt_char6) ;
					// Fills the template with the document type description, the series, the
					// number (Str with length 7 then LTrim, so 1234 becomes "1234") and the
					// previous error text, which this line then replaces.
					AV173ErrorDsc = StringUtil.Format( GXt_char6, gxdomaintpcomprovante.getDescription(context,AV153CFETipo), AV155CFESerie, StringUtil.LTrim( StringUtil.Str( (decimal)(AV154CFENumero), 7, 0)), AV173ErrorDsc, "", "", "", "", "");
					// Cleared so exactly one notification is sent per call.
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
					new pnuc025(context ).execute(  AV175SDTCreaNotificacion) ;
				}
			}
		}

		protected void S161( )
		{
			// With "P" printing is always turned off, whatever values the document carries.
			if ( StringUtil.StrCmp(AV200EmpBase64PDF, "P") == 0 )
			{
				AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeimp = "N";
				AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeimpcantidad = 0;
			}
			else
			{
				// Defaults are applied only when the printer or print flag is blank or the copy
				// count is zero; a fully set document is left unchanged.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeimpresora)) || String.IsNullOrEmpty(StringUtil.RTrim( AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeimp)) || AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeimpcantidad == 0 )
				{
					// A company print type of 0 disables printing; otherwise only the blank or
					// zero fields get defaults. Example: flag "N", count 0 and type 2 leave the
					// flag at "N" and set the count to 1.
					if ( AV162EmpImpTipo == 0 )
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
		}

		protected void S141( )
		{
			// Third-party goods apply only to a remito where at least one owner field is filled.
			AV213CFEMrcTerceiros = false;
			if ( AV188isRemito && ! ( ( AV9SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmtipdocumento == 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( AV9SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmnrodocumento)) && String.IsNullOrEmpty(StringUtil.RTrim( AV9SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmtipdocdsc)) && String.IsNullOrEmpty(StringUtil.RTrim( AV9SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmrznsocial)) && String.IsNullOrEmpty(StringUtil.RTrim( AV9SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmcodpais))) )
			{
				AV213CFEMrcTerceiros = true;
			}
			if ( AV213CFEMrcTerceiros )
			{
				AV214isCamposPropPreenchidos = false;
				AV218isNumDocPropValid = false;
				// Country starts as valid, so the only country rule that can fail is a non-"UY"
				// country with document type 2 or 3.
				AV221isPaisValid = true;
				// The type description is not needed to count the owner fields as filled.
				if ( ( AV9SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmtipdocumento != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV9SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmnrodocumento)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV9SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmrznsocial)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV9SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmcodpais)) )
				{
					AV214isCamposPropPreenchidos = true;
					// Validates the document number against its type; the auxiliary error code and
					// description are not used here.
					new pnuc326(context ).execute(  AV9SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmnrodocumento,  AV9SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmtipdocumento, out  AV218isNumDocPropValid, out  AV216AuxErrorCode, out  AV217AuxErrorDsc) ;
					if ( ( StringUtil.StrCmp(AV9SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmcodpais, "UY") != 0 ) && ( ( AV9SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmtipdocumento == 2 ) || ( AV9SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmtipdocumento == 3 ) ) )
					{
						AV221isPaisValid = false;
					}
				}
				if ( AV214isCamposPropPreenchidos && AV218isNumDocPropValid && AV221isPaisValid )
				{
					AV209FilPrmTipDocumento = AV9SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmtipdocumento;
					AV210FilPrmNroDocumento = AV9SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmnrodocumento;
					// Stays 0 unless cursor 27 returns a row, which then decides between update
					// and insert.
					AV258GXLvl1345 = 0;
					/* Using cursor P000L29 */
					pr_default.execute(27, new Object[] {AV138EmpRuc, AV209FilPrmTipDocumento, AV210FilPrmNroDocumento});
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
						AV258GXLvl1345 = 1;
						// Description, name and country are overwritten from the document; type
						// and number stay as they are because they were the search keys.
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
						dsDefault.SmartCacheProvider.SetUpdated("TNUC032");
						if ( GXT0L27 == 1 )
						{
							context.CommitDataStores("pcfe003",pr_default);
						}
						// Only the first matching owner row is updated and committed.
						if (true) break;
					}
					pr_default.close(27);
					if ( AV258GXLvl1345 == 0 )
					{
						// A new owner code is obtained from pnuc095 for table TNUC032 and the
						// company RUC before inserting.
						GXt_int7 = AV211PrmCodigo;
						new pnuc095(context ).execute(  "TNUC032",  AV138EmpRuc, out  GXt_int7) ;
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
						// Status 1 after the insert is reported as the GXM_noupdate error; the
						// insert is committed later, for example by cleanup.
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

		protected void S171( )
		{
			// Defaults to "N"; once any item sets "A" it stays set. An empty detail list leaves
			// "N".
			AV194CFEAnulacao = "N";
			AV259GXV12 = 1;
			// Walks the items with a 1-based index, up to and including Count.
			while ( AV259GXV12 <= AV9SDTEnvioCFE_CFE.gxTpr_Detalle.Count )
			{
				AV66SDTEnvioCFE_Detale_Item = ((SdtSDTEnvioCFE_CFEItem_Item)AV9SDTEnvioCFE_CFE.gxTpr_Detalle.Item(AV259GXV12));
				AV183CFEIteIndFaturacao = AV66SDTEnvioCFE_Detale_Item.gxTpr_Iteindfact;
				if ( ( AV183CFEIteIndFaturacao == 8 ) || ( AV183CFEIteIndFaturacao == 9 ) )
				{
					AV194CFEAnulacao = "A";
				}
				AV259GXV12 = (int)(AV259GXV12+1);
			}
		}

	}

}
