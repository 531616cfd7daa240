/*
 * Computes how many item lines still fit on the current A5 page and returns the figure as
 * TotalLinhas. The computation starts from a 74-line page and subtracts space for the QR code,
 * pagination and partner line. When IsItemVazio is set, it also subtracts space for CAE spacing,
 * totals, references and the addenda. The totals/references counts from rcfe016_a5 and the addenda
 * count from rcfe020_a5 are cached on the shared SdtSDTRepImpresa behind flags, so later calls
 * with the same SDT reuse them. When the remaining item lines cannot share the page with the
 * totals, the totals reservation is raised to the whole page, and the result drops below zero.
 */
using GeneXus.Printer;
using System.Drawing.Imaging;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Graphics;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Web.Security;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Http;
using GeneXus.Web;
using GeneXus.Search;
using GeneXus.Storage;

namespace GeneXus.Programs {
   public class rcfe018_a5 : GXProcedure
   {
      public rcfe018_a5( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public rcfe018_a5( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                           bool aP1_IsItemVazio ,
                           string aP2_TamanhoFonte ,
                           decimal aP3_Linhas ,
                           decimal aP4_QtdLinhas ,
                           bool aP5_isFim ,
                           out decimal aP6_TotalLinhas ,
                           ref int aP7_Gx_page )
      {
         this.AV22SDTRepImpresa = aP0_SDTRepImpresa;
         this.AV18IsItemVazio = aP1_IsItemVazio;
         this.AV20TamanhoFonte = aP2_TamanhoFonte;
         this.AV27Linhas = aP3_Linhas;
         this.AV32QtdLinhas = aP4_QtdLinhas;
         this.AV43isFim = aP5_isFim;
         // TotalLinhas is reset before the run, so the out value comes only from ExecutePrivate.
         this.AV9TotalLinhas = 0 ;
         this.Gx_page = aP7_Gx_page;
         initialize();
         ExecutePrivate();
         aP0_SDTRepImpresa=this.AV22SDTRepImpresa;
         aP6_TotalLinhas=this.AV9TotalLinhas;
         aP7_Gx_page=this.Gx_page;
      }

      public int executeUdp( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                             bool aP1_IsItemVazio ,
                             string aP2_TamanhoFonte ,
                             decimal aP3_Linhas ,
                             decimal aP4_QtdLinhas ,
                             bool aP5_isFim ,
                             out decimal aP6_TotalLinhas )
      {
         // The page number starts from the class's own aP7_Gx_page field, and the method returns
         // the page number left after the run.
         execute(ref aP0_SDTRepImpresa, aP1_IsItemVazio, aP2_TamanhoFonte, aP3_Linhas, aP4_QtdLinhas, aP5_isFim, out aP6_TotalLinhas, ref aP7_Gx_page);
         return Gx_page ;
      }

      public void executeSubmit( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                                 bool aP1_IsItemVazio ,
                                 string aP2_TamanhoFonte ,
                                 decimal aP3_Linhas ,
                                 decimal aP4_QtdLinhas ,
                                 bool aP5_isFim ,
                                 out decimal aP6_TotalLinhas ,
                                 ref int aP7_Gx_page )
      {
         this.AV22SDTRepImpresa = aP0_SDTRepImpresa;
         this.AV18IsItemVazio = aP1_IsItemVazio;
         this.AV20TamanhoFonte = aP2_TamanhoFonte;
         this.AV27Linhas = aP3_Linhas;
         this.AV32QtdLinhas = aP4_QtdLinhas;
         this.AV43isFim = aP5_isFim;
         this.AV9TotalLinhas = 0 ;
         this.Gx_page = aP7_Gx_page;
         SubmitImpl();
         aP0_SDTRepImpresa=this.AV22SDTRepImpresa;
         aP6_TotalLinhas=this.AV9TotalLinhas;
         aP7_Gx_page=this.Gx_page;
      }

      protected override void ExecutePrivate( )
      {
         AV21SDTCFE001 = AV22SDTRepImpresa.gxTpr_Sdtcfe001;
         /* Execute user subroutine: 'BUSCA DATOS' */
         AV30EmpImpParceiro = AV22SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpparceiro;
         AV31Parceiro = 0;
         if ( StringUtil.StrCmp(AV30EmpImpParceiro, "S") == 0 )
         {
            // The cast truncates the decimal 3.5 to 3, so a partner company reserves 3 lines, not
            // 3.5.
            AV31Parceiro = (short)(3.5m);
         }
         AV17QrCode = 0;
         // The 14 QR lines are reserved unless the last QR code was recorded on this same page; a
         // recorded page of 0 counts as no QR printed yet.
         if ( AV22SDTRepImpresa.gxTpr_Pageultqrcode != Gx_page || 0 == AV22SDTRepImpresa.gxTpr_Pageultqrcode )
         {
            AV17QrCode = (decimal)(14);
         }
         AV11Paginacao = 1.5m;
         AV12MaximoLinhas = (decimal)(74);
         AV8LinhasPre = AV17QrCode+AV11Paginacao+AV31Parceiro;
         // Example: partner "S" with a QR code needed gives 74 - (14 + 1.5 + 3) = 55.5 lines.
         AV9TotalLinhas = AV12MaximoLinhas-AV8LinhasPre;
         AV19Totales = 0;
         AV28Linhas_Ref_Tot = 0;
         AV14LinhasAdenda = 0;
         AV34ExisteEspaco = true;
         AV38IsVerificouAdenda = false;
         // The totals, references and addenda reservations apply only when IsItemVazio is set;
         // otherwise the result is just 74 minus the reserved header lines.
         if ( AV18IsItemVazio )
         {
            AV36EspacamentoCAE = 2;
            AV9TotalLinhas = (decimal)(AV9TotalLinhas-AV36EspacamentoCAE);
            // rcfe016_a5 runs only on the first call for this SDT. Its totals and references
            // counts are stored on the SDT and its flag is set, so later calls read the cached
            // counts.
            if ( ! AV22SDTRepImpresa.gxTpr_Isverificoutotref )
            {
               /* Execute user subroutine: 'VERIFICAR REFERENCIAS' */
               GXt_decimal1 = 0;
               new rcfe016_a5(context ).execute( ref  AV22SDTRepImpresa, AV26isCFEEntrada, AV25isPreVisualizacao, AV20TamanhoFonte, AV24IsNegrito, ref  AV23IsNovaPagina, ref  GXt_decimal1, ref  Gx_line, ref  Gx_page, ref  Gx_out, false, out  AV19Totales, out  AV28Linhas_Ref_Tot) ;
               AV22SDTRepImpresa.gxTpr_Qtdtotallinhastotref = AV28Linhas_Ref_Tot;
               AV22SDTRepImpresa.gxTpr_Qtdtotallinhastotales = AV19Totales;
               AV22SDTRepImpresa.gxTpr_Isverificoutotref = true;
               AV22SDTRepImpresa.gxTpr_Teste = 0;
            }
            else
            {
               AV28Linhas_Ref_Tot = AV22SDTRepImpresa.gxTpr_Qtdtotallinhastotref;
               AV19Totales = AV22SDTRepImpresa.gxTpr_Qtdtotallinhastotales;
            }
            // Worked example with TotalLinhas 53.5, addenda 5, totals 6 and references 4. The
            // remainder is LRestante = (long)38.5 = 38. If pLinhas is 40, the check 40 + 15 = 55 >
            // 53.5 fails, so the else branch runs.
            if ( 0 != AV19Totales )
            {
               /* Execute user subroutine: 'VERIFICAR ADENDA' */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  return  ;
               }
               // The casts to long truncate toward zero, so fractional reservations such as the
               // 1.5 pagination lines are dropped from these comparisons.
               AV29LRestante = (long)(AV9TotalLinhas-(AV14LinhasAdenda+AV19Totales+AV28Linhas_Ref_Tot));
               AV37pLinhas = (long)(AV27Linhas-AV32QtdLinhas);
               if ( ( AV37pLinhas >= AV29LRestante ) && ! ( ( AV37pLinhas + AV14LinhasAdenda + AV19Totales + AV28Linhas_Ref_Tot ) > AV9TotalLinhas ) )
               {
                  // Reserving the whole 74-line page for totals pushes the final result below
                  // zero, so no item lines remain on this page.
                  AV19Totales = AV12MaximoLinhas;
               }
               else
               {
                  // Continuing the example: LRestante = (long)47.5 = 47, LTotales = 46 and LTodos
                  // = 55.
                  AV29LRestante = (long)(AV9TotalLinhas-AV19Totales);
                  AV40LTotales = (long)(AV37pLinhas+AV19Totales);
                  AV41LTodos = (long)(AV37pLinhas+AV28Linhas_Ref_Tot+AV14LinhasAdenda+AV19Totales);
                  // && binds tighter than ||, so the test reads as (pLinhas >= LRestante and
                  // LTotales <= TotalLinhas) or LTodos > TotalLinhas. In the example, 55 > 53.5
                  // makes it true.
                  if ( ( AV37pLinhas >= AV29LRestante ) && ! ( AV40LTotales > AV9TotalLinhas ) || ( AV41LTodos > AV9TotalLinhas ) )
                  {
                     // The second clause holds only when the first one does, so the test amounts
                     // to LTotales < TotalLinhas. In the example 46 < 53.5, so the totals take the
                     // whole page.
                     if ( ! ( AV40LTotales >= AV9TotalLinhas ) || ( ( AV41LTodos > AV9TotalLinhas ) && ! ( AV40LTotales >= AV9TotalLinhas ) ) )
                     {
                        AV19Totales = AV12MaximoLinhas;
                     }
                     else
                     {
                        // Both reservations are dropped, which leaves the full remaining space for
                        // items.
                        AV19Totales = 0;
                        AV14LinhasAdenda = 0;
                     }
                  }
                  else
                  {
                     AV19Totales = 0;
                     AV14LinhasAdenda = 0;
                  }
               }
            }
            else
            {
               // With no totals lines, only the references count is reserved here.
               AV19Totales = AV28Linhas_Ref_Tot;
            }
            // S111 runs here only if the totals branch above did not already run it during this
            // call.
            if ( ! AV38IsVerificouAdenda )
            {
               /* Execute user subroutine: 'VERIFICAR ADENDA' */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  return  ;
               }
            }
         }
         // Continuing the example: 53.5 - 74 - 5 gives -25.5.
         AV9TotalLinhas = (decimal)(AV9TotalLinhas-AV19Totales-AV14LinhasAdenda);
         cleanup();
      }

      /// <summary>
      /// Reads the addenda line count once per report and caches it; QtdLinhas is added to it on
      /// each read, cached or not.
      /// </summary>
      protected void S111( )
      {
         /* 'VERIFICAR ADENDA' Routine */
         returnInSub = false;
         // This local flag records only that S111 ran during this call; the SDT flag below
         // persists across calls.
         AV38IsVerificouAdenda = true;
         if ( ! AV22SDTRepImpresa.gxTpr_Isverificouadenda )
         {
            // The addenda count comes back from rcfe020_a5 and is stored on the SDT as the raw
            // figure, before the per-call QtdLinhas is added.
            new rcfe020_a5(context ).execute( ref  AV22SDTRepImpresa, AV26isCFEEntrada, AV25isPreVisualizacao, AV20TamanhoFonte, AV24IsNegrito, ref  AV23IsNovaPagina, ref  AV35Linhas_GeralAdenda, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV33IsImpAdenda, false, out  AV14LinhasAdenda) ;
            AV22SDTRepImpresa.gxTpr_Qtdlinhasadenda = AV14LinhasAdenda;
            AV14LinhasAdenda = AV22SDTRepImpresa.gxTpr_Qtdlinhasadenda+AV32QtdLinhas;
            AV22SDTRepImpresa.gxTpr_Isverificouadenda = true;
         }
         else
         {
            AV14LinhasAdenda = AV22SDTRepImpresa.gxTpr_Qtdlinhasadenda+AV32QtdLinhas;
         }
      }

      public override void cleanup( )
      {
         // Connections are closed only when this instance created its own context (IsMain).
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV21SDTCFE001 = new SdtSDTCFE001(context);
         // This default is overwritten in ExecutePrivate by the company setting held in the report
         // SDT.
         AV30EmpImpParceiro = "N";
      }

      private short AV31Parceiro ;
      private bool AV18IsItemVazio ;
      private bool AV43isFim ;
      private bool AV34ExisteEspaco ;
      private bool AV38IsVerificouAdenda ;
      private bool AV26isCFEEntrada ;
      private bool AV25isPreVisualizacao ;
      private bool AV24IsNegrito ;
      private bool AV23IsNovaPagina ;
      private bool returnInSub ;
      private bool AV33IsImpAdenda ;
      private string AV20TamanhoFonte ;
      private string AV30EmpImpParceiro ;
      private long AV29LRestante ;
      private long AV37pLinhas ;
      private long AV40LTotales ;
      private long AV41LTodos ;
      private decimal AV27Linhas ;
      private decimal AV32QtdLinhas ;
      private decimal AV9TotalLinhas ;
      private decimal AV17QrCode ;
      private decimal AV11Paginacao ;
      private decimal AV12MaximoLinhas ;
      private decimal AV8LinhasPre ;
      private decimal AV19Totales ;
      private decimal AV28Linhas_Ref_Tot ;
      private decimal AV14LinhasAdenda ;
      private decimal AV36EspacamentoCAE ;
      private decimal GXt_decimal1 ;
      private decimal AV35Linhas_GeralAdenda ;
      private SdtSDTRepImpresa AV22SDTRepImpresa ;
      private SdtSDTRepImpresa aP0_SDTRepImpresa ;
      private int aP7_Gx_page ;
      private SdtSDTCFE001 AV21SDTCFE001 ;
      private decimal aP6_TotalLinhas ;
   }

}
