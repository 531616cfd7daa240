/*
 * Builds the footer text lines for a printed electronic receipt and returns how many lines there
 * are. execute copies the receipt structure and the entry flag into fields. ExecutePrivate reads
 * the CFE and company data from that structure, classifies the document type through pnuc010, and
 * calls gxep_MontaQRCode. That routine builds the verification link, QR image, resolution, CAE and
 * series lines and fills AV455VarcharCollection. ExecutePrivate then counts the collection into
 * the returned line count. The receipt structure is passed by ref and copied back after execution.
 */
using System;
using GeneXus.XML;
using GeneXus.Utils;
using com.genexus;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Data;
using System.Data.SqlTypes;
using GeneXus.Procedure;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public class pnuc339 : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: creates its own context, and because IsMain is true, cleanup
      /// closes the connections.
      /// </summary>
      public pnuc339( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Entry point when called from another program: shares the caller's context, and cleanup
      /// leaves its connections open.
      /// </summary>
      public pnuc339( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The line count starts at 0 and keeps that value when the page check in ExecutePrivate
      /// skips all the work.
      /// </summary>
      public void execute( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                           bool aP1_isCFEEntrada ,
                           out decimal aP2_QtdLinhas )
      {
         this.AV295SDTRepImpresa = aP0_SDTRepImpresa;
         this.AV132isCFEEntrada = aP1_isCFEEntrada;
         this.AV453QtdLinhas = 0 ;
         initialize();
         ExecutePrivate();
         aP0_SDTRepImpresa=this.AV295SDTRepImpresa;
         aP2_QtdLinhas=this.AV453QtdLinhas;
      }

      /// <summary>
      /// Returns the footer line count directly; the structure still travels by ref.
      /// </summary>
      public decimal executeUdp( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                                 bool aP1_isCFEEntrada )
      {
         execute(ref aP0_SDTRepImpresa, aP1_isCFEEntrada, out aP2_QtdLinhas);
         return AV453QtdLinhas ;
      }

      /// <summary>
      /// Same contract as execute, but runs through SubmitImpl instead of calling initialize and
      /// ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                                 bool aP1_isCFEEntrada ,
                                 out decimal aP2_QtdLinhas )
      {
         this.AV295SDTRepImpresa = aP0_SDTRepImpresa;
         this.AV132isCFEEntrada = aP1_isCFEEntrada;
         this.AV453QtdLinhas = 0 ;
         SubmitImpl();
         aP0_SDTRepImpresa=this.AV295SDTRepImpresa;
         aP2_QtdLinhas=this.AV453QtdLinhas;
      }

      protected override void ExecutePrivate( )
      {
         // The footer is only built when the page recorded for the last QR code differs from
         // Gx_page, or when no page is recorded (0). Otherwise the count stays 0.
         if ( ( AV295SDTRepImpresa.gxTpr_Pageultqrcode != Gx_page ) || ( 0 == AV295SDTRepImpresa.gxTpr_Pageultqrcode ) )
         {
            AV285SDTCFE001 = AV295SDTRepImpresa.gxTpr_Sdtcfe001;
            AV73CFETipo = AV285SDTCFE001.gxTpr_Cfetipo;
            AV434EmpImpFonte = AV448TamanhoFonte;
            // Classifies the CFE type into the
            // isFactura/isTicket/isRemito/isResguardo/isExportacion/isCuentaAjena/isBoleta flags.
            // gxep_MontaQRCode relies on these flags to choose the total and the footer layout.
            new pnuc010(context ).execute(  AV73CFETipo, out  AV138isFactura, out  AV153isTicket, out  AV148isRemito, out  AV149isResguardo, out  AV137isExportacion, out  AV133isCuentaAjena, out  AV131isBoleta) ;
            AV190LblFechaVencimento = "FECHA DE VENCIMIENTO CAE:";
            AV30CAEDtaVencimento = AV285SDTCFE001.gxTpr_Caedtavencimento;
            AV31CAEId = AV285SDTCFE001.gxTpr_Caeid;
            AV34CAESerie = AV285SDTCFE001.gxTpr_Cfeserie;
            AV33CAENroIni = AV285SDTCFE001.gxTpr_Caenroini;
            AV32CAENroFim = AV285SDTCFE001.gxTpr_Caenrofim;
            AV117EsqAmbiente = AV295SDTRepImpresa.gxTpr_Empresa.gxTpr_Esqambiente;
            AV107EmpResNumero = AV295SDTRepImpresa.gxTpr_Empresa.gxTpr_Empresnumero;
            AV106EmpResAno = AV295SDTRepImpresa.gxTpr_Empresa.gxTpr_Empresano;
            AV253ParEndDorraviaWeb = AV295SDTRepImpresa.gxTpr_Empresa.gxTpr_Empenddorraviaweb;
            AV98EmpImpColCodigo = AV295SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpcolcodigo;
            AV102EmpImpIndFaturacao = AV295SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpindfaturacao;
            AV100EmpImpDesRecItens = AV295SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdesrecitens;
            AV103EmpImpParceiro = AV295SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpparceiro;
            AV104EmpImpParSoftware = AV295SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpparsoftware;
            AV105EmpImpSitio = AV295SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpsitio;
            AV101EmpImpEmail = AV295SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpemail;
            // Overwrites the font value taken from AV448TamanhoFonte two lines above with the
            // company's configured font.
            AV434EmpImpFonte = AV295SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpfonte;
            // This must run after the CFE and company fields are loaded, because it reads CAE
            // data, the environment, the resolution and the web address from them.
            gxep_MontaQRCode( ) ;
            // When the subroutine requests an early return, cleanup runs and the line count stays
            // 0.
            if ( returnInSub )
            {
               cleanup();
               return  ;
            }
            AV453QtdLinhas = 0;
            AV460GXV1 = 1;
            // Counts the footer lines by walking the collection one item at a time (1-based), so
            // the result equals the number of strings added in gxep_MontaQRCode.
            while ( AV460GXV1 <= AV455VarcharCollection.Count )
            {
               AV456VarChar = (string)(AV455VarcharCollection.Item(AV460GXV1));
               AV453QtdLinhas = (decimal)(AV453QtdLinhas+1);
               AV460GXV1 = (int)(AV460GXV1+1);
            }
         }
         cleanup();
      }

      /// <summary>
      /// Builds the QR code image and the ordered footer lines in AV455VarcharCollection. The
      /// collection is cleared first, so each call starts fresh.
      /// </summary>
      protected void gxep_MontaQRCode( )
      {
         returnInSub = false;
         AV258QrCodeBase64 = "";
         AV415TxtOrientacaoComprovante1 = "PUEDE VERIFICAR COMPROBANTE EN:";
         AV122FraseIvaAlDia = "I.V.A. AL DÍA";
         AV417TxtSerie = StringUtil.Upper( "Serie");
         AV377TxtAte = "AL";
         // The IVA phrase is dropped for documents that are not a remito, resguardo or boleta when
         // Cfeivaaldia is "N". Otherwise the phrase is kept and later printed as its own footer
         // line.
         if ( ! AV148isRemito && ! AV149isResguardo && ! AV131isBoleta && ( ! AV148isRemito || ! AV137isExportacion ) && ( StringUtil.StrCmp(AV285SDTCFE001.gxTpr_Cfeivaaldia, "N") == 0 ) )
         {
            AV122FraseIvaAlDia = "";
         }
         // In preview mode a fixed placeholder id is used and pnuc155 supplies the QR image. No
         // link is built from the CFE.
         if ( AV145isPreVisualizacao )
         {
            AV126idQrCode = "XXXXXX";
            GXt_vchar1 = AV258QrCodeBase64;
            new pnuc155(context ).execute( out  GXt_vchar1) ;
            AV258QrCodeBase64 = GXt_vchar1;
         }
         else
         {
            // Without a CFE hash no link or QR image is produced, and the image steps further down
            // are skipped.
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV285SDTCFE001.gxTpr_Cfehash)) ) )
            {
               // The QR id is the first six characters of the hash; Substring is 1-based here.
               AV126idQrCode = StringUtil.Substring( AV285SDTCFE001.gxTpr_Cfehash, 1, 6);
               // Chooses the amount for the link. A remito that is an export uses the total
               // amount, any other remito uses 0, a resguardo uses the retained total, and
               // everything else uses the amount to pay.
               if ( AV148isRemito && AV137isExportacion )
               {
                  AV376TotalValor = AV285SDTCFE001.gxTpr_Cfetotmnttotal;
               }
               else if ( AV148isRemito )
               {
                  AV376TotalValor = 0;
               }
               else if ( AV149isResguardo )
               {
                  AV376TotalValor = AV285SDTCFE001.gxTpr_Cfetotmnttotretido;
               }
               else
               {
                  AV376TotalValor = AV285SDTCFE001.gxTpr_Cfetotmntpagar;
               }
               // Environment code 3 selects the first consult address; any other code selects the
               // alternate one. Both links carry the same values: RUC, type, series, number, total
               // with two decimals, signature date in 99/99/9999 form, and hash, each trimmed and
               // URL-encoded.
               if ( AV117EsqAmbiente == 3 )
               {
                  AV236linkDGI = formatLink("https://www.efactura.dgi.gub.uy/consultaQR/cfe", new object[] {GXutil.UrlEncode(StringUtil.RTrim(StringUtil.Trim(AV285SDTCFE001.gxTpr_Cfeempruc))),GXutil.UrlEncode(StringUtil.RTrim(StringUtil.Trim( StringUtil.Str( (decimal)(AV285SDTCFE001.gxTpr_Cfetipo), 3, 0)))),GXutil.UrlEncode(StringUtil.RTrim(StringUtil.Trim(AV285SDTCFE001.gxTpr_Cfeserie))),GXutil.UrlEncode(StringUtil.RTrim(StringUtil.Trim( StringUtil.Str( (decimal)(AV285SDTCFE001.gxTpr_Cfenumero), 7, 0)))),GXutil.UrlEncode(StringUtil.RTrim(StringUtil.Trim( StringUtil.Str( AV376TotalValor, 18, 2)))),GXutil.UrlEncode(StringUtil.RTrim(context.localUtil.Format( AV285SDTCFE001.gxTpr_Cfedatassinatura, "99/99/9999"))),GXutil.UrlEncode(StringUtil.RTrim(StringUtil.Trim(AV285SDTCFE001.gxTpr_Cfehash)))}, new string[] {}) ;
               }
               else
               {
                  AV236linkDGI = formatLink("https://www.efactura.dgi.gub.uy/consultaQRPrueba/cfe", new object[] {GXutil.UrlEncode(StringUtil.RTrim(StringUtil.Trim(AV285SDTCFE001.gxTpr_Cfeempruc))),GXutil.UrlEncode(StringUtil.RTrim(StringUtil.Trim( StringUtil.Str( (decimal)(AV285SDTCFE001.gxTpr_Cfetipo), 3, 0)))),GXutil.UrlEncode(StringUtil.RTrim(StringUtil.Trim(AV285SDTCFE001.gxTpr_Cfeserie))),GXutil.UrlEncode(StringUtil.RTrim(StringUtil.Trim( StringUtil.Str( (decimal)(AV285SDTCFE001.gxTpr_Cfenumero), 7, 0)))),GXutil.UrlEncode(StringUtil.RTrim(StringUtil.Trim( StringUtil.Str( AV376TotalValor, 18, 2)))),GXutil.UrlEncode(StringUtil.RTrim(context.localUtil.Format( AV285SDTCFE001.gxTpr_Cfedatassinatura, "99/99/9999"))),GXutil.UrlEncode(StringUtil.RTrim(StringUtil.Trim(AV285SDTCFE001.gxTpr_Cfehash)))}, new string[] {}) ;
               }
               // Turns the link into a base64 QR image.
               AV258QrCodeBase64 = AV241MigrateQRCodeUtil.gerarqrcode(AV236linkDGI);
            }
         }
         // A non-empty QR image is written out by pnuc290 under the receipt's temporary directory.
         // The returned name becomes the image path and, through PathToUrl, its URL.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV258QrCodeBase64)) ) )
         {
            GXt_vchar1 = AV244Nome;
            new pnuc290(context ).execute(  AV295SDTRepImpresa.gxTpr_Tempdiretorio,  AV258QrCodeBase64, out  GXt_vchar1) ;
            AV244Nome = GXt_vchar1;
            AV129imgQrCode = AV244Nome;
            AV461Imgqrcode_GXI = GXDbFile.PathToUrl( AV244Nome, context);
         }
         // Entry CFEs get no resolution line. Other CFEs print "RES. " followed by the formatted
         // resolution number, a slash and the trimmed year.
         if ( ! AV132isCFEEntrada )
         {
            AV274Resolucao = "RES. "+context.localUtil.Format( (decimal)(AV107EmpResNumero), "9999999999")+"/"+StringUtil.Trim( StringUtil.Str( (decimal)(AV106EmpResAno), 10, 0));
         }
         else
         {
            AV274Resolucao = "";
         }
         AV428VencimentoData = AV30CAEDtaVencimento;
         // Series range line. For example, series "A" with a range of 1 to 500 gives "SERIE A - 1
         // AL 500", because each number is padded to width 7 by Str and then trimmed.
         AV298SerieCAE = AV417TxtSerie+" "+StringUtil.Trim( AV34CAESerie)+" - "+StringUtil.Trim( StringUtil.Str( (decimal)(AV33CAENroIni), 7, 0))+" "+AV377TxtAte+" "+StringUtil.Trim( StringUtil.Str( (decimal)(AV32CAENroFim), 7, 0));
         AV455VarcharCollection.Clear();
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV274Resolucao)) ) )
         {
            // Resolution first, when present, followed by the verification text.
            AV455VarcharCollection.Add(AV274Resolucao, 0);
         }
         AV455VarcharCollection.Add(AV415TxtOrientacaoComprovante1, 0);
         // On tickets, an address longer than 45 characters is split by pcfe027 into
         // AV457AuxLinhas pieces. Each piece is added as its own footer line. Otherwise a single
         // fixed upper-cased site address line is used.
         if ( AV153isTicket && ( StringUtil.Len( AV253ParEndDorraviaWeb) > 45 ) )
         {
            new pcfe027(context ).execute( AV253ParEndDorraviaWeb, 45, out  AV457AuxLinhas, out  AV458AuxTexto) ;
            AV123i = 1;
            while ( AV457AuxLinhas >= AV123i )
            {
               AV455VarcharCollection.Add(((string)AV458AuxTexto.Item(AV123i)), 0);
               AV123i = (short)(AV123i+1);
            }
         }
         else
         {
            AV420urldgi2 = StringUtil.Upper( "http://www.dgi.gub.uy/");
            AV455VarcharCollection.Add(AV420urldgi2, 0);
         }
         // With the IVA phrase, the lines are: phrase, CAE number, series range. Without it, they
         // are: CAE number, series range. A special CAE ("S") adds an exoneration line with its
         // cause code in both cases. Example: a non-entry, non-ticket CFE with the phrase and no
         // special CAE gives resolution, verification text, address, phrase, CAE, series = 6
         // lines.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV122FraseIvaAlDia)) ) )
         {
            AV279RodLinha04 = AV122FraseIvaAlDia;
            AV280RodLinha05 = "CAE Nº "+StringUtil.Str( (decimal)(AV31CAEId), 11, 0);
            AV281RodLinha06 = AV298SerieCAE;
            AV455VarcharCollection.Add(AV122FraseIvaAlDia, 0);
            AV455VarcharCollection.Add(AV280RodLinha05, 0);
            AV455VarcharCollection.Add(AV298SerieCAE, 0);
            if ( StringUtil.StrCmp(AV285SDTCFE001.gxTpr_Caeespecial, "S") == 0 )
            {
               AV282RodLinha07 = "EXONERADO - CAUSA: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV285SDTCFE001.gxTpr_Caeccecodigo), 10, 0));
               AV455VarcharCollection.Add(AV282RodLinha07, 0);
            }
         }
         else
         {
            AV279RodLinha04 = "CAE Nº "+StringUtil.Str( (decimal)(AV31CAEId), 11, 0);
            AV280RodLinha05 = AV298SerieCAE;
            AV455VarcharCollection.Add(AV279RodLinha04, 0);
            AV455VarcharCollection.Add(AV298SerieCAE, 0);
            if ( StringUtil.StrCmp(AV285SDTCFE001.gxTpr_Caeespecial, "S") == 0 )
            {
               AV281RodLinha06 = "EXONERADO - CAUSA: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV285SDTCFE001.gxTpr_Caeccecodigo), 10, 0));
               AV455VarcharCollection.Add(AV281RodLinha06, 0);
            }
         }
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

      /// <summary>
      /// Resets every working field before each run. The collections and the QR helper are created
      /// here, so ExecutePrivate and gxep_MontaQRCode depend on initialize having run first.
      /// </summary>
      public override void initialize( )
      {
         AV285SDTCFE001 = new SdtSDTCFE001(context);
         AV434EmpImpFonte = "P";
         AV448TamanhoFonte = "";
         AV190LblFechaVencimento = "";
         AV30CAEDtaVencimento = (DateTime)(DateTime.MinValue);
         AV34CAESerie = "";
         AV253ParEndDorraviaWeb = "";
         AV98EmpImpColCodigo = "N";
         AV102EmpImpIndFaturacao = "N";
         AV100EmpImpDesRecItens = "N";
         AV103EmpImpParceiro = "N";
         AV104EmpImpParSoftware = "";
         AV105EmpImpSitio = "";
         AV101EmpImpEmail = "";
         AV455VarcharCollection = new GxSimpleCollection<string>();
         AV456VarChar = "";
         AV258QrCodeBase64 = "";
         AV415TxtOrientacaoComprovante1 = "";
         AV122FraseIvaAlDia = "";
         AV417TxtSerie = "";
         AV377TxtAte = "";
         AV126idQrCode = "";
         AV236linkDGI = "";
         AV241MigrateQRCodeUtil = new SdtMigrateQRCodeUtil(context);
         AV244Nome = "";
         GXt_vchar1 = "";
         AV129imgQrCode = "";
         AV461Imgqrcode_GXI = "";
         AV274Resolucao = "";
         AV428VencimentoData = DateTime.MinValue;
         AV298SerieCAE = "";
         AV458AuxTexto = new GxSimpleCollection<string>();
         AV420urldgi2 = "";
         AV279RodLinha04 = "";
         AV280RodLinha05 = "";
         AV281RodLinha06 = "";
         AV282RodLinha07 = "";
      }

      private short AV73CFETipo ;
      private short AV117EsqAmbiente ;
      private short AV106EmpResAno ;
      private short AV457AuxLinhas ;
      private short AV123i ;
      private int AV33CAENroIni ;
      private int AV32CAENroFim ;
      private int AV460GXV1 ;
      private long AV31CAEId ;
      private long AV107EmpResNumero ;
      private decimal AV453QtdLinhas ;
      private decimal AV376TotalValor ;
      private string AV258QrCodeBase64 ;
      private string GXt_vchar1 ;
      private string AV434EmpImpFonte ;
      private string AV448TamanhoFonte ;
      private string AV190LblFechaVencimento ;
      private string AV34CAESerie ;
      private string AV253ParEndDorraviaWeb ;
      private string AV98EmpImpColCodigo ;
      private string AV102EmpImpIndFaturacao ;
      private string AV100EmpImpDesRecItens ;
      private string AV103EmpImpParceiro ;
      private string AV104EmpImpParSoftware ;
      private string AV105EmpImpSitio ;
      private string AV101EmpImpEmail ;
      private string AV456VarChar ;
      private string AV415TxtOrientacaoComprovante1 ;
      private string AV122FraseIvaAlDia ;
      private string AV417TxtSerie ;
      private string AV377TxtAte ;
      private string AV126idQrCode ;
      private string AV236linkDGI ;
      private string AV244Nome ;
      private string AV461Imgqrcode_GXI ;
      private string AV274Resolucao ;
      private string AV298SerieCAE ;
      private string AV420urldgi2 ;
      private string AV279RodLinha04 ;
      private string AV280RodLinha05 ;
      private string AV281RodLinha06 ;
      private string AV282RodLinha07 ;
      private string AV129imgQrCode ;
      private DateTime AV30CAEDtaVencimento ;
      private DateTime AV428VencimentoData ;
      private bool AV132isCFEEntrada ;
      private bool AV138isFactura ;
      private bool AV153isTicket ;
      private bool AV148isRemito ;
      private bool AV149isResguardo ;
      private bool AV137isExportacion ;
      private bool AV133isCuentaAjena ;
      private bool AV131isBoleta ;
      /// <summary>
      /// Checked after gxep_MontaQRCode to stop ExecutePrivate early; the subroutine resets it to
      /// false at its start.
      /// </summary>
      private bool returnInSub ;
      private bool AV145isPreVisualizacao ;
      private SdtSDTRepImpresa AV295SDTRepImpresa ;
      private SdtSDTRepImpresa aP0_SDTRepImpresa ;
      /// <summary>
      /// Ordered footer lines built by gxep_MontaQRCode; their count becomes the returned line
      /// total.
      /// </summary>
      private GxSimpleCollection<string> AV455VarcharCollection ;
      private SdtMigrateQRCodeUtil AV241MigrateQRCodeUtil ;
      private SdtSDTCFE001 AV285SDTCFE001 ;
      private GxSimpleCollection<string> AV458AuxTexto ;
      private decimal aP2_QtdLinhas ;
   }

}
