/*
 * Copies a received query request into a fresh typed query object, converting each text filter on
 * the way. Numbers go through NumberUtil.Val with a period as the decimal point, dates go through
 * pcfe028, and the series and error filters are kept as trimmed text. execute stores the input,
 * creates the output, runs initialize and then ExecutePrivate, and hands the output back.
 * ExecutePrivate ends by calling cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The receipts query's request typed (aws_emissionpde's CONSULTACFE and the REST worker
   /// wse_consultafactura call it before pcfe023), which no part holds: each text filter of the
   /// request becomes the typed filter of SDTConsultaCFE that pcfe023 reads; the dates through
   /// pcfe028, as pnuc199 types the daily reports' ones.
   /// </summary>
   public class pcfe062 : GXProcedure
   {
      /// <summary>
      /// For standalone use it owns a new context and loads the data stores, and IsMain makes
      /// cleanup close its connections.
      /// </summary>
      public pcfe062( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Runs inside the caller's context, and cleanup leaves that context's connections open.
      /// </summary>
      public pcfe062( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( SdtSDTEntradaConsultaCFE aP0_SDTEntradaConsultaCFE ,
                           out SdtSDTConsultaCFE aP1_SDTConsultaCFE )
      {
         this.AV8SDTEntradaConsultaCFE = aP0_SDTEntradaConsultaCFE;
         // A new output object is created on every call, so no filter carries over from an earlier
         // run.
         this.AV9SDTConsultaCFE = new SdtSDTConsultaCFE(context) ;
         initialize();
         ExecutePrivate();
         aP1_SDTConsultaCFE=this.AV9SDTConsultaCFE;
      }

      protected override void ExecutePrivate( )
      {
         AV10Filtros = AV8SDTEntradaConsultaCFE.gxTpr_Filtros;
         // The cast drops any fraction, so "2.9" becomes 2; the same applies to every numeric
         // filter below.
         AV9SDTConsultaCFE.gxTpr_Filtros.gxTpr_Tipocfe = (short)(NumberUtil.Val( StringUtil.Trim( AV10Filtros.gxTpr_Tipocfe), "."));
         AV9SDTConsultaCFE.gxTpr_Filtros.gxTpr_Cfeserie = StringUtil.Trim( AV10Filtros.gxTpr_Cfeserie);
         // Blank date text leaves the output date at its default instead of being passed to
         // pcfe028.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10Filtros.gxTpr_Fechaini)) )
         {
            // GXt_dtime1 is shared by both dates, and each result is stored before the next call
            // reuses it.
            new pcfe028(context ).execute(  StringUtil.Trim( AV10Filtros.gxTpr_Fechaini), 1, out  GXt_dtime1) ;
            AV9SDTConsultaCFE.gxTpr_Filtros.gxTpr_Fechaini = GXt_dtime1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10Filtros.gxTpr_Fechafin)) )
         {
            new pcfe028(context ).execute(  StringUtil.Trim( AV10Filtros.gxTpr_Fechafin), 1, out  GXt_dtime1) ;
            AV9SDTConsultaCFE.gxTpr_Filtros.gxTpr_Fechafin = GXt_dtime1;
         }
         AV9SDTConsultaCFE.gxTpr_Filtros.gxTpr_Status = (short)(NumberUtil.Val( StringUtil.Trim( AV10Filtros.gxTpr_Status), "."));
         AV9SDTConsultaCFE.gxTpr_Filtros.gxTpr_Cfestatusacuse = (short)(NumberUtil.Val( StringUtil.Trim( AV10Filtros.gxTpr_Cfestatusacuse), "."));
         AV9SDTConsultaCFE.gxTpr_Filtros.gxTpr_Cfedatosavanzados = (short)(NumberUtil.Val( StringUtil.Trim( AV10Filtros.gxTpr_Cfedatosavanzados), "."));
         AV9SDTConsultaCFE.gxTpr_Filtros.gxTpr_Cfeimpformato = (short)(NumberUtil.Val( StringUtil.Trim( AV10Filtros.gxTpr_Cfeimpformato), "."));
         AV9SDTConsultaCFE.gxTpr_Filtros.gxTpr_Cfeqrcode = (short)(NumberUtil.Val( StringUtil.Trim( AV10Filtros.gxTpr_Cfeqrcode), "."));
         AV9SDTConsultaCFE.gxTpr_Filtros.gxTpr_Cferepimpresa = (short)(NumberUtil.Val( StringUtil.Trim( AV10Filtros.gxTpr_Cferepimpresa), "."));
         // This filter is copied as trimmed text, without conversion.
         AV9SDTConsultaCFE.gxTpr_Filtros.gxTpr_Cfetodoserrores = StringUtil.Trim( AV10Filtros.gxTpr_Cfetodoserrores);
         // The number range goes to the Cfesfaixa sub-object as int, so "100" and "250" give 100
         // and 250.
         AV9SDTConsultaCFE.gxTpr_Filtros.gxTpr_Cfesfaixa.gxTpr_Cfenroini = (int)(NumberUtil.Val( StringUtil.Trim( AV10Filtros.gxTpr_Cfenroini), "."));
         AV9SDTConsultaCFE.gxTpr_Filtros.gxTpr_Cfesfaixa.gxTpr_Cfenrofin = (int)(NumberUtil.Val( StringUtil.Trim( AV10Filtros.gxTpr_Cfenrofin), "."));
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
         AV10Filtros = new SdtSDTEntradaConsultaCFE_Filtros(context);
         GXt_dtime1 = (DateTime)(DateTime.MinValue);
      }

      private DateTime GXt_dtime1 ;
      private SdtSDTEntradaConsultaCFE AV8SDTEntradaConsultaCFE ;
      private SdtSDTConsultaCFE AV9SDTConsultaCFE ;
      private SdtSDTEntradaConsultaCFE_Filtros AV10Filtros ;
   }

}
