using System;
#if !NETCORE
using System.Data.SqlClient;
#else
using Microsoft.Data.SqlClient;
#endif
using System.Data.Common;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.Security;
using System.Web.SessionState;
using GeneXus;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http.Server;
using GeneXus.Http;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Expiration;
using GeneXus.Encryption;
using GeneXus.WebControls;
using GeneXus.Configuration;
using GeneXus.Metadata;
using GeneXus.XML;
namespace GeneXus.Programs
{
	/// <summary>
	/// Summary description: pelnora020
	/// </summary>
	public partial class pelnora020 : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		protected void E29432( )
		{
			/* 'Faturamentos' Routine */
			returnInSub = false;
			CallWebObject(formatLink("pelnora074.aspx") );
			context.wjLocDisableFrm = 1;
		}

		protected void E30432( )
		{
			/* 'NfseServidor' Routine */
			returnInSub = false;
			GXKey = Crypto.GetSiteKey();
			GXEncryptionTmp = "quarilin.aspx"+UrlEncode(StringUtil.LTrimStr((decimal)(AV5VariaveisGlobais.gxTpr_Codigoempresa), 10, 0));
			CallWebObject(formatLink("quarilin.aspx") +"?"+UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
			context.wjLocDisableFrm = 1;
		}

		protected void E31432( )
		{
			/* 'ImprimirArquivos' Routine */
			returnInSub = false;
			/* Using cursor H00432 */
			pr_default.execute(0, new Object[] {AV5VariaveisGlobais.gxTpr_Codigoempresa});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1EmpCodigo = H00432_A1EmpCodigo[0];
				A864EmpBase64PDF = H00432_A864EmpBase64PDF[0];
				n864EmpBase64PDF = H00432_n864EmpBase64PDF[0];
				AV47AuxEmpBase64PDF = A864EmpBase64PDF;
				break;
			}
			pr_default.close(0);
			if ( StringUtil.StrCmp(AV47AuxEmpBase64PDF, "P") != 0 )
			{
				CallWebObject(formatLink("pelnora062.aspx") );
				context.wjLocDisableFrm = 1;
			}
			else
			{
				GXt_char2 = "";
				new pnuc037(context ).execute(  "Impresiones gestionados por DorraVia están desactivadas, debido al parámetro de retorno de la representación impresa estar configurado como generado por el socio.", 4, "", out  GXt_char2) ;
				lblTxtmensimp_Caption = GXt_char2;
				AssignProp("", false, lblTxtmensimp_Internalname, "Caption", lblTxtmensimp_Caption, true);
			}
		}

		protected void E32432( )
		{
			/* 'NfseCond_servidores' Routine */
			returnInSub = false;
			CallWebObject(formatLink("pelnora066.aspx") );
			context.wjLocDisableFrm = 1;
		}

		protected void E33432( )
		{
			/* 'RelNotasFisPorTomador' Routine */
			returnInSub = false;
			CallWebObject(formatLink("pelnora052.aspx") );
			context.wjLocDisableFrm = 1;
		}

		protected void E34432( )
		{
			/* Rlativocondomdia_Click */
			returnInSub = false;
			CallWebObject(formatLink("pelnora054.aspx") );
			context.wjLocDisableFrm = 1;
		}

		protected void E35432( )
		{
			/* 'LogEnvioArquivosPorEmail' Routine */
			returnInSub = false;
			CallWebObject(formatLink("pelnora082.aspx") );
			context.wjLocDisableFrm = 1;
		}

		protected void E36432( )
		{
			/* 'ConfiguraçãoSoftExpert' Routine */
			returnInSub = false;
			CallWebObject(formatLink("pelnora110.aspx") );
			context.wjLocDisableFrm = 1;
		}

		protected void E37432( )
		{
			/* 'ConfiguraçãoWorkflow' Routine */
			returnInSub = false;
			CallWebObject(formatLink("pelnora112.aspx") );
			context.wjLocDisableFrm = 1;
		}

		protected void E38432( )
		{
			/* 'EventosCadastrados' Routine */
			returnInSub = false;
			GXKey = Crypto.GetSiteKey();
			GXEncryptionTmp = "galrorio.aspx"+UrlEncode(StringUtil.LTrimStr(1, 1, 0))+","+UrlEncode(StringUtil.RTrim("UPD"));
			CallWebObject(formatLink("galrorio.aspx") +"?"+UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
			context.wjLocDisableFrm = 1;
		}

		protected void E39432( )
		{
			/* 'Funcionários' Routine */
			returnInSub = false;
			CallWebObject(formatLink("pelnora021.aspx") );
			context.wjLocDisableFrm = 1;
		}

		protected void E40432( )
		{
			/* 'Clientes' Routine */
			returnInSub = false;
			CallWebObject(formatLink("pelnora010.aspx") );
			context.wjLocDisableFrm = 1;
		}

		protected void E41432( )
		{
			/* 'CadastroEmpresa' Routine */
			returnInSub = false;
			AV14WebSession.Set("FlagIsCadEmpresa", "true");
			GXKey = Crypto.GetSiteKey();
			GXEncryptionTmp = "pelnora026.aspx"+UrlEncode(StringUtil.RTrim(AV79Pgmname)) + "," + UrlEncode(StringUtil.RTrim(""));
			CallWebObject(formatLink("pelnora026.aspx") +"?"+UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
			context.wjLocDisableFrm = 1;
		}

		protected void E42432( )
		{
			/* 'Situação_de_condominios' Routine */
			returnInSub = false;
			CallWebObject(formatLink("pelnora057.aspx") );
			context.wjLocDisableFrm = 1;
		}

		protected void E43432( )
		{
			/* 'Relatório_de_NFS_emitidas' Routine */
			returnInSub = false;
			CallWebObject(formatLink("pelnora050.aspx") );
			context.wjLocDisableFrm = 1;
		}

		protected void E44432( )
		{
			/* 'Notas_fiscais_por_UR' Routine */
			returnInSub = false;
			CallWebObject(formatLink("pelnora058.aspx") );
			context.wjLocDisableFrm = 1;
		}

		protected void E45432( )
		{
			/* 'Estatísticas' Routine */
			returnInSub = false;
			CallWebObject(formatLink("pelnora061.aspx") );
			context.wjLocDisableFrm = 1;
		}

		protected void E46432( )
		{
			/* 'Analíticos_servidores' Routine */
			returnInSub = false;
			CallWebObject(formatLink("pelnora067.aspx") );
			context.wjLocDisableFrm = 1;
		}

		protected void E47432( )
		{
			/* 'Sindicos' Routine */
			returnInSub = false;
			CallWebObject(formatLink("pelnora084.aspx") );
			context.wjLocDisableFrm = 1;
		}

		protected void E48432( )
		{
			/* 'Notascancel_por_data' Routine */
			returnInSub = false;
			CallWebObject(formatLink("pelnora024.aspx") );
			context.wjLocDisableFrm = 1;
		}

		protected void E49432( )
		{
			/* 'LogConsultasRealizadas' Routine */
			returnInSub = false;
			CallWebObject(formatLink("pelnora064.aspx") );
			context.wjLocDisableFrm = 1;
		}

		protected void E50432( )
		{
			/* 'MinhaConta' Routine */
			returnInSub = false;
			CallWebObject(formatLink("pelnora093.aspx") );
			context.wjLocDisableFrm = 1;
		}

		protected void E51432( )
		{
			/* 'VoltarTelaInicial' Routine */
			returnInSub = false;
			AV14WebSession.Remove("telaAtiva");
			CallWebObject(formatLink("pelnora088.aspx") );
			context.wjLocDisableFrm = 1;
		}

		protected void E52432( )
		{
			/* 'NFSeEmAnalise' Routine */
			returnInSub = false;
			CallWebObject(formatLink("pelnora171.aspx") );
			context.wjLocDisableFrm = 1;
		}

		protected void E53432( )
		{
			/* 'ConfiguraçõesPartner' Routine */
			returnInSub = false;
			/* Using cursor H00433 */
			pr_default.execute(1, new Object[] {AV5VariaveisGlobais.gxTpr_Usuariologado});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A491UsrCodigo = H00433_A491UsrCodigo[0];
				A1408UsrChaveWhiteLabel = H00433_A1408UsrChaveWhiteLabel[0];
				n1408UsrChaveWhiteLabel = H00433_n1408UsrChaveWhiteLabel[0];
				A1405UsrChaveParceiro = H00433_A1405UsrChaveParceiro[0];
				n1405UsrChaveParceiro = H00433_n1405UsrChaveParceiro[0];
				AV30UsrChaveWhiteLabel = A1408UsrChaveWhiteLabel;
				AV31UsrChaveParceiro = A1405UsrChaveParceiro;
				break;
			}
			pr_default.close(1);
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV30UsrChaveWhiteLabel)) )
			{
				GXKey = Crypto.GetSiteKey();
				GXEncryptionTmp = "pelnora095.aspx"+UrlEncode(StringUtil.RTrim("N"));
				AV12Window.Url = formatLink("pelnora095.aspx") +"?"+UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
				AV12Window.SetReturnParms(new Object[] {});
				AV12Window.Autoresize = 0;
				AV12Window.Width = 600;
				AV12Window.Height = 300;
				context.NewWindow(AV12Window);
			}
			else
			{
				new pnuc658(context ).execute(  AV31UsrChaveParceiro,  AV30UsrChaveWhiteLabel, out  AV32isChaveValida, out  AV64Exception) ;
				if ( AV32isChaveValida )
				{
					CallWebObject(formatLink("pelnora094.aspx") );
					context.wjLocDisableFrm = 1;
				}
				else
				{
					GXKey = Crypto.GetSiteKey();
					GXEncryptionTmp = "pelnora095.aspx"+UrlEncode(StringUtil.RTrim("E"));
					AV12Window.Url = formatLink("pelnora095.aspx") +"?"+UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
					AV12Window.SetReturnParms(new Object[] {});
					AV12Window.Autoresize = 0;
					AV12Window.Width = 600;
					AV12Window.Height = 300;
					context.NewWindow(AV12Window);
				}
			}
		}

		protected void E54432( )
		{
			/* 'Notasporcnpjcpf' Routine */
			returnInSub = false;
			CallWebObject(formatLink("pelnora120.aspx") );
			context.wjLocDisableFrm = 1;
		}

		protected void E55432( )
		{
			/* 'Notasporurlote' Routine */
			returnInSub = false;
			CallWebObject(formatLink("pelnora108.aspx") );
			context.wjLocDisableFrm = 1;
		}

		protected void E56432( )
		{
			/* 'Possiveissindicos' Routine */
			returnInSub = false;
			CallWebObject(formatLink("pelnora191.aspx") );
			context.wjLocDisableFrm = 1;
		}

		protected void E57432( )
		{
			/* 'Desempenhofiscais' Routine */
			returnInSub = false;
			CallWebObject(formatLink("pelnora123.aspx") );
			context.wjLocDisableFrm = 1;
		}

		protected void E58432( )
		{
			/* 'Relorgpub' Routine */
			returnInSub = false;
			CallWebObject(formatLink("pelnora125.aspx") );
			context.wjLocDisableFrm = 1;
		}

		protected void E59432( )
		{
			/* 'NfseUrapart' Routine */
			returnInSub = false;
			GXKey = Crypto.GetSiteKey();
			GXEncryptionTmp = "quarilin.aspx"+UrlEncode(StringUtil.LTrimStr(0, 1, 0));
			CallWebObject(formatLink("quarilin.aspx") +"?"+UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
			context.wjLocDisableFrm = 1;
		}

		protected void E60432( )
		{
			/* 'PontosEtica' Routine */
			returnInSub = false;
			CallWebObject(formatLink("pelnora148.aspx") );
			context.wjLocDisableFrm = 1;
		}

		protected void E61432( )
		{
			/* 'GridEtica' Routine */
			returnInSub = false;
			CallWebObject(formatLink("pelnora141.aspx") );
			context.wjLocDisableFrm = 1;
		}

		protected void E62432( )
		{
			/* 'CnpjsPortaTransparencia' Routine */
			returnInSub = false;
			CallWebObject(formatLink("pelnora150.aspx") );
			context.wjLocDisableFrm = 1;
		}

		protected void E63432( )
		{
			/* 'ServidoresEtica' Routine */
			returnInSub = false;
			CallWebObject(formatLink("pelnora152.aspx") );
			context.wjLocDisableFrm = 1;
		}

		protected void E64432( )
		{
			/* 'NotasPortaTransparencia' Routine */
			returnInSub = false;
			CallWebObject(formatLink("pelnora153.aspx") );
			context.wjLocDisableFrm = 1;
		}

		protected void E65432( )
		{
			/* 'Integracao' Routine */
			returnInSub = false;
			CallWebObject(formatLink("hmig001.aspx") );
			context.wjLocDisableFrm = 1;
		}

		protected void E66432( )
		{
			/* 'EnvironmentManagement' Routine */
			returnInSub = false;
			CallWebObject(formatLink("pelnora174.aspx") );
			context.wjLocDisableFrm = 1;
		}

		protected void E67432( )
		{
			/* 'Wizard' Routine */
			returnInSub = false;
			GXKey = Crypto.GetSiteKey();
			GXEncryptionTmp = "pelnora043.aspx"+UrlEncode(StringUtil.RTrim(AV79Pgmname)) + "," + UrlEncode(StringUtil.RTrim("PELNORA157")) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV5VariaveisGlobais.gxTpr_Codigoempresa), 10, 0));
			CallWebObject(formatLink("pelnora043.aspx") +"?"+UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
			context.wjLocDisableFrm = 1;
		}

		protected void E68432( )
		{
			/* 'Liquidacao' Routine */
			returnInSub = false;
			CallWebObject(formatLink("pelnora160.aspx") );
			context.wjLocDisableFrm = 1;
		}

		protected void E69432( )
		{
			/* 'Façatudonauhorauhaurahrrh' Routine */
			returnInSub = false;
			CallWebObject(formatLink("pelnora162.aspx") );
			context.wjLocDisableFrm = 1;
		}

		protected void E70432( )
		{
			/* 'PreenchimentoDadosPrefeitura' Routine */
			returnInSub = false;
			CallWebObject(formatLink("pelnora165.aspx") );
			context.wjLocDisableFrm = 1;
		}

		protected void E71432( )
		{
			/* 'RpsFatura' Routine */
			returnInSub = false;
			CallWebObject(formatLink("pelnora167.aspx") );
			context.wjLocDisableFrm = 1;
		}

		protected void E72432( )
		{
			/* 'pfdgdfhdgg' Routine */
			returnInSub = false;
			CallWebObject(formatLink("pelnora176.aspx") );
			context.wjLocDisableFrm = 1;
		}

		protected void E73432( )
		{
			/* 'SetorCae' Routine */
			returnInSub = false;
			CallWebObject(formatLink("hcae008.aspx") );
			context.wjLocDisableFrm = 1;
		}

		protected void E74432( )
		{
			/* 'OrgaosPub' Routine */
			returnInSub = false;
			CallWebObject(formatLink("pelnora179.aspx") );
			context.wjLocDisableFrm = 1;
		}

		protected void E75432( )
		{
			/* 'NeighbourhoodUnit' Routine */
			returnInSub = false;
			CallWebObject(formatLink("pelnora183.aspx") );
			context.wjLocDisableFrm = 1;
		}

		protected void E76432( )
		{
			/* 'TestandoSoap' Routine */
			returnInSub = false;
			CallWebObject(formatLink("enviosoap.aspx") );
			context.wjLocDisableFrm = 1;
		}

		protected void E77432( )
		{
			/* 'JustificativaCancelamento' Routine */
			returnInSub = false;
			CallWebObject(formatLink("pelnora182.aspx") );
			context.wjLocDisableFrm = 1;
		}

		protected void E78432( )
		{
			/* 'EventGrid' Routine */
			returnInSub = false;
			CallWebObject(formatLink("pelnora187.aspx") );
			context.wjLocDisableFrm = 1;
		}

		protected void E79432( )
		{
			/* 'Integração' Routine */
			returnInSub = false;
			CallWebObject(formatLink("dralevex.aspx") );
			context.wjLocDisableFrm = 1;
		}

		protected void E80432( )
		{
			/* 'ListaNfseEmitidas' Routine */
			returnInSub = false;
			CallWebObject(formatLink("pelnora194.aspx") );
			context.wjLocDisableFrm = 1;
		}
	}
}
