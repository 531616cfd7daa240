/*
 * Builds the six-character hash excerpt and a QR code image file for printing an electronic fiscal
 * document held in a report structure. In preview mode a fixed placeholder and a QR code from
 * pnuc155 are used. Otherwise the QR text is a query URL assembled from the document's issuer RUC,
 * type, series, number, chosen total, signing date and full hash. That text is only built when the
 * stored hash is non-blank. Whatever QR content results is written by pnuc290 into the report's
 * temporary directory, and the resulting file path is returned. Without a hash outside preview,
 * both outputs stay empty.
 */
using GeneXus;
using System;
using System.Data.Common;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO.Compression;
using System.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Web;
using System.Web.Security;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Messaging;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Cryptography;
using GeneXus.XML;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using System.Runtime.Caching;
using System.Runtime.CompilerServices;
using System.Security.Policy;
using System.Net.Http;
using System.Net.Http.Headers;
using GeneXus.Application;
namespace GeneXus.Programs {
	[System.Runtime.InteropServices.ProgId("GeneXus.Programs.pnuc628")]
	public class pnuc628 : GXProcedure
	{
		public pnuc628( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Blank", false );
		}

		public pnuc628( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Both outputs start empty and are only filled by ExecutePrivate, so callers must treat an
		/// empty path as "no QR code produced".
		/// </summary>
		public void execute( SdtSDTRepImpresa aP0_SDTRepImpresa ,
							 bool aP1_isPreVisualizacao ,
							 out string aP2_CFEHash6Digitos ,
							 out string aP3_PathQrCode )
		{
			this.AV32SDTRepImpresa = aP0_SDTRepImpresa;
			this.AV23isPreVisualizacao = aP1_isPreVisualizacao;
			this.AV10CFEHash6Digitos = "" ;
			this.AV29PathQrCode = "" ;
			initialize();
			ExecutePrivate();
			aP2_CFEHash6Digitos=this.AV10CFEHash6Digitos;
			aP3_PathQrCode=this.AV29PathQrCode;
		}

		/// <summary>
		/// Returns the QR file path and gives back the hash excerpt through the out parameter.
		/// </summary>
		public string executeUdp( SdtSDTRepImpresa aP0_SDTRepImpresa ,
								  bool aP1_isPreVisualizacao ,
								  out string aP2_CFEHash6Digitos )
		{
			execute(aP0_SDTRepImpresa, aP1_isPreVisualizacao, out aP2_CFEHash6Digitos, out aP3_PathQrCode);
			return AV29PathQrCode ;
		}

		public void executeSubmit( SdtSDTRepImpresa aP0_SDTRepImpresa ,
									 bool aP1_isPreVisualizacao ,
									 out string aP2_CFEHash6Digitos ,
									 out string aP3_PathQrCode )
		{
			this.AV32SDTRepImpresa = aP0_SDTRepImpresa;
			this.AV23isPreVisualizacao = aP1_isPreVisualizacao;
			this.AV10CFEHash6Digitos = "" ;
			this.AV29PathQrCode = "" ;
			SubmitImpl();
			aP2_CFEHash6Digitos=this.AV10CFEHash6Digitos;
			aP3_PathQrCode=this.AV29PathQrCode;
		}

		protected override void ExecutePrivate( )
		{
			AV30QrCodeBase64 = "";
			// Every value below is copied from the nested CFE structure and the company record
			// before branching. This means a null nested object in the input would fail here,
			// before preview mode is even checked.
			AV31SDTCFE001 = AV32SDTRepImpresa.gxTpr_Sdtcfe001;
			AV18EsqAmbiente = AV32SDTRepImpresa.gxTpr_Empresa.gxTpr_Esqambiente;
			AV17EmpRuc = AV31SDTCFE001.gxTpr_Cfeempruc;
			AV13CFETipo = AV31SDTCFE001.gxTpr_Cfetipo;
			AV12CFESerie = AV31SDTCFE001.gxTpr_Cfeserie;
			AV11CFENumero = AV31SDTCFE001.gxTpr_Cfenumero;
			AV8CFEDatAssinatura = AV31SDTCFE001.gxTpr_Cfedatassinatura;
			AV9CFEHASH = AV31SDTCFE001.gxTpr_Cfehash;
			AV15CFETotMntTotal = AV31SDTCFE001.gxTpr_Cfetotmnttotal;
			AV16CFETotMntTotRetido = AV31SDTCFE001.gxTpr_Cfetotmnttotretido;
			AV14CFETotMntPagar = AV31SDTCFE001.gxTpr_Cfetotmntpagar;
			if ( AV23isPreVisualizacao )
			{
				// In preview mode the stored hash is ignored entirely and a fixed six-character
				// placeholder is shown instead.
				AV10CFEHash6Digitos = "XXXXXX";
				GXt_vchar1 = AV30QrCodeBase64;
				new GeneXus.Programs.pnuc155(context ).execute( out  GXt_vchar1) ;
				AV30QrCodeBase64 = GXt_vchar1;
			}
			else
			{
				// A hash that is blank after right-trimming means no QR code is produced outside
				// preview. AV30QrCodeBase64 stays empty, so the file-writing step below is
				// skipped.
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV9CFEHASH), "") != 0 )
				{
					// StringUtil.Substring is called with start 1 and length 6, taking the hash's
					// leading characters for printing.
					AV10CFEHash6Digitos = StringUtil.Substring( AV9CFEHASH, 1, 6);
					// pnuc010 turns the numeric document type into a set of flags. Only the
					// remito, exportacion and resguardo flags affect the amount below.
					new GeneXus.Programs.pnuc010(context ).execute(  AV13CFETipo, out  AV22isFactura, out  AV26isTicket, out  AV24isRemito, out  AV25isResguardo, out  AV21isExportacion, out  AV20isCuentaAjena, out  AV19isBoleta) ;
					AV33TotalValor = 0;
					// The order of these checks matters. An exported remito uses the grand total,
					// and any other remito uses 0 even if it were also flagged resguardo. A
					// resguardo uses the retained total, and every other type uses the amount to
					// pay.
					if ( AV24isRemito && AV21isExportacion )
					{
						AV33TotalValor = AV15CFETotMntTotal;
					}
					else if ( AV24isRemito )
					{
						AV33TotalValor = 0;
					}
					else if ( AV25isResguardo )
					{
						AV33TotalValor = AV16CFETotMntTotRetido;
					}
					else
					{
						AV33TotalValor = AV14CFETotMntPagar;
					}
					// Only an EsqAmbiente value of 3 selects the first base URL. Every other
					// value, including 0, selects the second one. The parameter list is identical
					// in both branches.
					if ( AV18EsqAmbiente == 3 )
					{
						// Each part is URL-encoded. The type is padded to 3 digits and the number
						// to 7 before left-trimming. The amount is formatted with 2 decimals and
						// trimmed, for example 1234.5 becomes "1234.50". The signing date uses the
						// locale's 99/99/9999 mask.
						AV27linkDGI = formatLink("https://www.efactura.dgi.gub.uy/consultaQR/cfe", new object[] {GXUtil.UrlEncode(StringUtil.RTrim(AV17EmpRuc)),GXUtil.UrlEncode(StringUtil.LTrimStr((decimal)(AV13CFETipo), 3, 0)),GXUtil.UrlEncode(StringUtil.RTrim(AV12CFESerie)),GXUtil.UrlEncode(StringUtil.LTrimStr((decimal)(AV11CFENumero), 7, 0)),GXUtil.UrlEncode(StringUtil.RTrim(StringUtil.Trim(StringUtil.Str(AV33TotalValor, 18, 2)))),GXUtil.UrlEncode(StringUtil.RTrim(context.localUtil.Format( AV8CFEDatAssinatura, "99/99/9999"))),GXUtil.UrlEncode(StringUtil.RTrim(AV9CFEHASH))}, new string[] {}) ;
					}
					else
					{
						AV27linkDGI = formatLink("https://www.efactura.dgi.gub.uy/consultaQRPrueba/cfe", new object[] {GXUtil.UrlEncode(StringUtil.RTrim(AV17EmpRuc)),GXUtil.UrlEncode(StringUtil.LTrimStr((decimal)(AV13CFETipo), 3, 0)),GXUtil.UrlEncode(StringUtil.RTrim(AV12CFESerie)),GXUtil.UrlEncode(StringUtil.LTrimStr((decimal)(AV11CFENumero), 7, 0)),GXUtil.UrlEncode(StringUtil.RTrim(StringUtil.Trim(StringUtil.Str(AV33TotalValor, 18, 2)))),GXUtil.UrlEncode(StringUtil.RTrim(context.localUtil.Format( AV8CFEDatAssinatura, "99/99/9999"))),GXUtil.UrlEncode(StringUtil.RTrim(AV9CFEHASH))}, new string[] {}) ;
					}
					// The complete URL becomes the QR payload, and the generated result is kept as
					// text for pnuc290 to write.
					AV30QrCodeBase64 = AV28MigrateQRCodeUtil.gerarqrcode(AV27linkDGI);
				}
			}
			// A non-blank QR result is required before writing the file, so a blank result from
			// either branch leaves the returned path empty.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV30QrCodeBase64), "") != 0 )
			{
				GXt_vchar1 = AV29PathQrCode;
				// The file goes under the report's own temporary directory. pnuc290 returns the
				// path that is handed back to the caller.
				new GeneXus.Programs.pnuc290(context ).execute(  AV32SDTRepImpresa.gxTpr_Tempdiretorio,  AV30QrCodeBase64, out  GXt_vchar1) ;
				AV29PathQrCode = GXt_vchar1;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV10CFEHash6Digitos = "";
			AV29PathQrCode = "";
			AV30QrCodeBase64 = "";
			AV31SDTCFE001 = new SdtSDTCFE001(context);
			AV17EmpRuc = "";
			AV12CFESerie = "";
			AV8CFEDatAssinatura = DateTime.MinValue;
			AV9CFEHASH = "";
			AV27linkDGI = "";
			AV28MigrateQRCodeUtil = new SdtMigrateQRCodeUtil(context);
			GXt_vchar1 = "";
		}

		private short AV18EsqAmbiente ;
		private short AV13CFETipo ;
		private int AV11CFENumero ;
		private decimal AV15CFETotMntTotal ;
		private decimal AV16CFETotMntTotRetido ;
		private decimal AV14CFETotMntPagar ;
		/// <summary>
		/// The amount embedded in the QR URL, chosen by document kind above.
		/// </summary>
		private decimal AV33TotalValor ;
		private string AV10CFEHash6Digitos ;
		private string AV29PathQrCode ;
		private string AV17EmpRuc ;
		private string AV12CFESerie ;
		private string AV9CFEHASH ;
		private string AV27linkDGI ;
		private string GXt_vchar1 ;
		private DateTime AV8CFEDatAssinatura ;
		private bool AV23isPreVisualizacao ;
		private bool AV22isFactura ;
		private bool AV26isTicket ;
		private bool AV24isRemito ;
		private bool AV25isResguardo ;
		private bool AV21isExportacion ;
		private bool AV20isCuentaAjena ;
		private bool AV19isBoleta ;
		private string AV30QrCodeBase64 ;
		private string aP2_CFEHash6Digitos ;
		private string aP3_PathQrCode ;
		private SdtSDTRepImpresa AV32SDTRepImpresa ;
		private SdtSDTCFE001 AV31SDTCFE001 ;
		private SdtMigrateQRCodeUtil AV28MigrateQRCodeUtil ;
	}

}
