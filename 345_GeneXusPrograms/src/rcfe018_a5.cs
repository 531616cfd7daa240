/*
 * Works out how many lines are left for items on the current report page, using the report
 * structure SdtSDTRepImpresa and the caller's line counts. executePrivate starts from a 74-line
 * page and subtracts fixed reservations. When AV18IsItemVazio is set, it also gets the totals and
 * reference line counts from rcfe016_a5, and the adenda lines from rcfe020_a5 through S111. Both
 * results are cached in the structure behind flags, so later calls on the same structure reuse
 * them. The structure and the page number travel by ref, and the remaining count comes back as
 * aP6_TotalLinhas.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GeneXus.Programs {
   public class rcfe018_a5 : GXProcedure
   {
      short AV31Parceiro ;
      int Gx_page ;
      int Gx_line ;
      long AV29LRestante ;
      long AV37pLinhas ;
      long AV40LTotales ;
      long AV41LTodos ;
      decimal AV27Linhas ;
      decimal AV32QtdLinhas ;
      decimal AV17QrCode ;
      decimal AV11Paginacao ;
      decimal AV12MaximoLinhas ;
      decimal AV8LinhasPre ;
      decimal AV9TotalLinhas ;
      decimal AV19Totales ;
      decimal AV28Linhas_Ref_Tot ;
      decimal AV14LinhasAdenda ;
      decimal AV36EspacamentoCAE ;
      decimal GXt_decimal1 ;
      decimal AV35Linhas_GeralAdenda ;
      private string Gx_out ;
      bool AV18IsItemVazio ;
      bool AV43isFim ;
      bool AV34ExisteEspaco ;
      bool AV38IsVerificouAdenda ;
      bool AV26isCFEEntrada ;
      bool AV25isPreVisualizacao ;
      bool AV24IsNegrito ;
      bool AV23IsNovaPagina ;
      bool returnInSub ;
      bool AV33IsImpAdenda ;
      string AV20TamanhoFonte ;
      string AV30EmpImpParceiro ;
      SdtSDTRepImpresa aP0_SDTRepImpresa ;
      int aP7_Gx_page ;
      decimal aP6_TotalLinhas ;
      SdtSDTCFE001 AV21SDTCFE001 ;
      SdtSDTRepImpresa AV22SDTRepImpresa ;
      /// <summary>
      /// Standalone constructor: it owns a new context, so cleanup closes that context's
      /// connections.
      /// </summary>
      public rcfe018_a5( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         this.IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Shares the caller's context, and cleanup leaves that context's connections open.
      /// </summary>
      public rcfe018_a5( IGxContext context )
      {
         this.context = context;
         this.IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Copies the inputs into fields and runs the calculation. It then writes the possibly
      /// updated structure, the remaining line count and the page back to the caller.
      /// </summary>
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
         this.AV9TotalLinhas = 0 ;
         this.Gx_page = aP7_Gx_page;
         initialize();
         executePrivate();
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
         this.AV22SDTRepImpresa = aP0_SDTRepImpresa;
         this.AV18IsItemVazio = aP1_IsItemVazio;
         this.AV20TamanhoFonte = aP2_TamanhoFonte;
         this.AV27Linhas = aP3_Linhas;
         this.AV32QtdLinhas = aP4_QtdLinhas;
         this.AV43isFim = aP5_isFim;
         this.AV9TotalLinhas = 0 ;
         this.Gx_page = aP7_Gx_page;
         initialize();
         executePrivate();
         aP0_SDTRepImpresa=this.AV22SDTRepImpresa;
         aP6_TotalLinhas=this.AV9TotalLinhas;
         aP7_Gx_page=this.Gx_page;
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
         rcfe018_a5 objrcfe018_a5;
         objrcfe018_a5 = new rcfe018_a5();
         objrcfe018_a5.AV22SDTRepImpresa = aP0_SDTRepImpresa;
         objrcfe018_a5.AV18IsItemVazio = aP1_IsItemVazio;
         objrcfe018_a5.AV20TamanhoFonte = aP2_TamanhoFonte;
         objrcfe018_a5.AV27Linhas = aP3_Linhas;
         objrcfe018_a5.AV32QtdLinhas = aP4_QtdLinhas;
         objrcfe018_a5.AV43isFim = aP5_isFim;
         objrcfe018_a5.AV9TotalLinhas = 0 ;
         objrcfe018_a5.Gx_page = aP7_Gx_page;
         objrcfe018_a5.context.SetSubmitInitialConfig(context);
         objrcfe018_a5.initialize();
         // The copy takes the caller's submit settings and runs on a pool thread with the caller's
         // culture. Failures are logged to the event log and rethrown there.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objrcfe018_a5);
         aP0_SDTRepImpresa=this.AV22SDTRepImpresa;
         aP6_TotalLinhas=this.AV9TotalLinhas;
         aP7_Gx_page=this.Gx_page;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((rcfe018_a5)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         AV21SDTCFE001 = AV22SDTRepImpresa.gxTpr_Sdtcfe001;
         AV30EmpImpParceiro = AV22SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpparceiro;
         AV31Parceiro = 0;
         // A partner flag of "S" reserves 3 extra lines.
         if ( StringUtil.StrCmp(AV30EmpImpParceiro, "S") == 0 )
         {
            AV31Parceiro = 3;
         }
         AV17QrCode = 0;
         // 14 lines are reserved for the QR code unless the structure says it was last placed on
         // this page. A stored page of 0 always reserves them.
         if ( ( AV22SDTRepImpresa.gxTpr_Pageultqrcode != Gx_page ) || ( 0 == AV22SDTRepImpresa.gxTpr_Pageultqrcode ) )
         {
            AV17QrCode = 14;
         }
         AV11Paginacao = 1.5M;
         AV12MaximoLinhas = 74;
         // Example: with the QR code reserved and the partner flag set, 14 + 1.5 + 3 = 18.5
         // pre-lines, leaving 74 - 18.5 = 55.5. With neither, the budget is 72.5.
         AV8LinhasPre = AV17QrCode+AV11Paginacao+AV31Parceiro;
         AV9TotalLinhas = (decimal)(AV12MaximoLinhas-AV8LinhasPre);
         AV19Totales = 0;
         AV28Linhas_Ref_Tot = 0;
         AV14LinhasAdenda = 0;
         AV34ExisteEspaco = true;
         AV38IsVerificouAdenda = false;
         // The totals and adenda accounting runs only for this case. Otherwise both stay 0, and
         // the final subtraction leaves the budget unchanged.
         if ( AV18IsItemVazio )
         {
            AV36EspacamentoCAE = 2;
            AV9TotalLinhas = (decimal)(AV9TotalLinhas-AV36EspacamentoCAE);
            // rcfe016_a5 runs only once per structure. Its totals and reference counts are stored
            // next to the flag, so later calls read them back instead.
            if ( ! AV22SDTRepImpresa.gxTpr_Isverificoutotref )
            {
               GXt_decimal1 = 0;
               new rcfe016_a5(context ).execute(  ref  AV22SDTRepImpresa,  AV26isCFEEntrada,  AV25isPreVisualizacao,  AV20TamanhoFonte,  AV24IsNegrito,  ref  AV23IsNovaPagina,  ref  GXt_decimal1,  ref  Gx_line,  ref  Gx_page,  ref  Gx_out,  false, out  AV19Totales, out  AV28Linhas_Ref_Tot) ;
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
            // With no totals, only the reference lines are reserved, and the adenda is counted
            // further down.
            if ( ! ( Convert.ToDecimal(0) == AV19Totales ) )
            {
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
               // Casts to long truncate. A budget of 53.5 with totals 5, reference 3 and adenda 4
               // gives 41.5, stored as 41.
               AV29LRestante = (long)(AV9TotalLinhas-(AV14LinhasAdenda+AV19Totales+AV28Linhas_Ref_Tot));
               AV37pLinhas = (long)(AV27Linhas-AV32QtdLinhas);
               // If the caller's pending lines (Linhas minus QtdLinhas) reach the remaining space
               // and everything together still fits, the totals take the 74-line maximum. That is
               // more than the budget, which is at most 70.5 here. Example: 41 >= 41 and 41 + 12 =
               // 53, which does not exceed 53.5.
               if ( AV37pLinhas >= AV29LRestante && ! ( Convert.ToDecimal( AV37pLinhas + (AV14LinhasAdenda+AV19Totales+AV28Linhas_Ref_Tot)) > AV9TotalLinhas ) )
               {
                  AV19Totales = AV12MaximoLinhas;
               }
               else
               {
                  // Second test, using the totals alone. With the same numbers and 42 pending
                  // lines, 42 + 12 = 54 exceeds 53.5, so LRestante becomes 48, LTotales 47 and
                  // LTodos 54. The first part fails (42 < 48), but LTodos > 53.5 holds.
                  AV29LRestante = (long)(AV9TotalLinhas-AV19Totales);
                  AV40LTotales = (long)(AV37pLinhas+AV19Totales);
                  AV41LTodos = (long)(AV37pLinhas+AV28Linhas_Ref_Tot+AV14LinhasAdenda+AV19Totales);
                  if ( ( AV37pLinhas >= AV29LRestante && ! ( Convert.ToDecimal( AV40LTotales) > AV9TotalLinhas ) ) || ( Convert.ToDecimal( AV41LTodos) > AV9TotalLinhas ) )
                  {
                     // This is true exactly when LTotales is below the budget. In the example, 47
                     // < 53.5, so the totals again take the full maximum. Only when the pending
                     // lines plus totals alone fill the budget are totals and adenda set to zero.
                     if ( ! ( Convert.ToDecimal( AV40LTotales) >= AV9TotalLinhas ) || ( ( Convert.ToDecimal( AV41LTodos) > AV9TotalLinhas ) && ! ( Convert.ToDecimal( AV40LTotales) >= AV9TotalLinhas ) ) )
                     {
                        AV19Totales = AV12MaximoLinhas;
                     }
                     else
                     {
                        AV19Totales = 0;
                        AV14LinhasAdenda = 0;
                     }
                  }
                  else
                  {
                     // When neither test holds, nothing is reserved for totals or adenda on this
                     // page.
                     AV19Totales = 0;
                     AV14LinhasAdenda = 0;
                  }
               }
            }
            else
            {
               AV19Totales = AV28Linhas_Ref_Tot;
            }
            // Makes sure the adenda lines are counted when the totals branch did not already call
            // S111.
            if ( ! AV38IsVerificouAdenda )
            {
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
         }
         // Remaining lines are the budget minus the reserved totals and adenda. For a non-empty
         // item, both are 0.
         AV9TotalLinhas = (decimal)(AV9TotalLinhas-(AV19Totales+AV14LinhasAdenda));
         cleanup();
      }

      /// <summary>
      /// Marks the adenda as counted for this run and fills AV14LinhasAdenda. It calls rcfe020_a5
      /// only while the structure's own flag is unset, and otherwise reuses the value cached in the
      /// structure.
      /// </summary>
      protected void S111( )
      {
         /* 'LINHAS ADENDA' Routine */
         AV38IsVerificouAdenda = true;
         if ( ! AV22SDTRepImpresa.gxTpr_Isverificouadenda )
         {
            new rcfe020_a5(context ).execute(  ref  AV22SDTRepImpresa,  AV26isCFEEntrada,  AV25isPreVisualizacao,  AV20TamanhoFonte,  AV24IsNegrito,  ref  AV23IsNovaPagina,  ref  AV35Linhas_GeralAdenda,  ref  Gx_line,  ref  Gx_page,  ref  Gx_out, out  AV33IsImpAdenda,  false, out  AV14LinhasAdenda) ;
            // The stored count excludes the caller's line quantity, which is added on each
            // read, cached or not.
            AV22SDTRepImpresa.gxTpr_Qtdlinhasadenda = (decimal)(AV14LinhasAdenda);
            AV14LinhasAdenda = AV22SDTRepImpresa.gxTpr_Qtdlinhasadenda+AV32QtdLinhas;
            AV22SDTRepImpresa.gxTpr_Isverificouadenda = true;
         }
         else
         {
            AV14LinhasAdenda = AV22SDTRepImpresa.gxTpr_Qtdlinhasadenda+AV32QtdLinhas;
         }
      }

      /// <summary>
      /// Runs the empty cursor step, closes connections only when this instance owns its context,
      /// and then calls exitApplication.
      /// </summary>
      public override void cleanup( )
      {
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

      /// <summary>
      /// Sets the partner flag to "N" before executePrivate reads the real value from the
      /// structure. It also sets Gx_out, which both subprocedures receive by ref.
      /// </summary>
      public override void initialize( )
      {
         AV21SDTCFE001 = new SdtSDTCFE001(context);
         AV30EmpImpParceiro = "N";
         Gx_out = "";
         Gx_out = "FIL";
         context.Gx_err = 0;
      }

   }

}
