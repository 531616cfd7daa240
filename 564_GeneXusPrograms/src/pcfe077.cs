/*
 * Turns the text-valued received-receipts request into the typed query record. Numeric filters are
 * trimmed, parsed with NumberUtil.Val and cast to the width their field takes, text filters are
 * only trimmed, and the two dates go through pcfe028 only when they are given. execute keeps the
 * input, creates a new result record, runs initialize and then ExecutePrivate, and copies the
 * three output fields out only after that. ExecutePrivate calls cleanup itself as its last step.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The received receipts query's request typed (aws_emissionpde's CONSULTARECIBIDOS and the REST
   /// worker wse_consultarecibidos call it before pcfe078), which no part holds: the company code and
   /// each text filter become the typed ones of SDTConsultaRecibidos that pcfe078 reads; the dates
   /// through pcfe028, as pnuc199 types the daily reports' ones. It answers no error of its own (0).
   /// </summary>
   public class pcfe077 : GXProcedure
   {
      /// <summary>
      /// Used when the procedure runs on its own: it builds and owns a new context and loads the
      /// data stores, and IsMain set to true makes cleanup close that context's connections.
      /// </summary>
      public pcfe077( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Used when called from another program: it shares the caller's context, and IsMain set to
      /// false keeps cleanup from closing the caller's connections.
      /// </summary>
      public pcfe077( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( SdtSDTEntradaConsultaRecibidos aP0_SDTEntradaConsultaRecibidos ,
                           out SdtSDTConsultaRecibidos aP1_SDTConsultaRecibidos ,
                           out short aP2_ErrorCode ,
                           out string aP3_ErrorDsc )
      {
         // The input is kept by reference and only read. The result record is new on every call,
         // so nothing from an earlier call carries over into it.
         this.AV8SDTEntradaConsultaRecibidos = aP0_SDTEntradaConsultaRecibidos;
         this.AV9SDTConsultaRecibidos = new SdtSDTConsultaRecibidos(context) ;
         this.AV10ErrorCode = 0 ;
         this.AV11ErrorDsc = "" ;
         // initialize has to run before ExecutePrivate, because it gives AV12Filtros and the
         // scratch date GXt_dtime1 their starting values.
         initialize();
         ExecutePrivate();
         // The outputs are read from fields after ExecutePrivate has already run cleanup, so they
         // hold exactly what ExecutePrivate left there.
         aP1_SDTConsultaRecibidos=this.AV9SDTConsultaRecibidos;
         aP2_ErrorCode=this.AV10ErrorCode;
         aP3_ErrorDsc=this.AV11ErrorDsc;
      }

      protected override void ExecutePrivate( )
      {
         // Replaces the empty Filtros created by initialize with the request's own filters, so
         // every line below reads the caller's values.
         AV12Filtros = AV8SDTEntradaConsultaRecibidos.gxTpr_Filtros;
         // Example: an Empcodigo of " 12 " trims to "12", Val gives 12, and the cast stores 12 as
         // a long.
         AV9SDTConsultaRecibidos.gxTpr_Encabezado.gxTpr_Empcodigo = (long)(NumberUtil.Val( StringUtil.Trim( AV8SDTEntradaConsultaRecibidos.gxTpr_Encabezado.gxTpr_Empcodigo), "."));
         AV9SDTConsultaRecibidos.gxTpr_Filtros.gxTpr_Cfetipo = (short)(NumberUtil.Val( StringUtil.Trim( AV12Filtros.gxTpr_Cfetipo), "."));
         AV9SDTConsultaRecibidos.gxTpr_Filtros.gxTpr_Cfeserie = StringUtil.Trim( AV12Filtros.gxTpr_Cfeserie);
         AV9SDTConsultaRecibidos.gxTpr_Filtros.gxTpr_Cfenumeroini = (short)(NumberUtil.Val( StringUtil.Trim( AV12Filtros.gxTpr_Cfenumeroini), "."));
         AV9SDTConsultaRecibidos.gxTpr_Filtros.gxTpr_Cfenumerofin = (short)(NumberUtil.Val( StringUtil.Trim( AV12Filtros.gxTpr_Cfenumerofin), "."));
         AV9SDTConsultaRecibidos.gxTpr_Filtros.gxTpr_Emirut = StringUtil.Trim( AV12Filtros.gxTpr_Emirut);
         AV9SDTConsultaRecibidos.gxTpr_Filtros.gxTpr_Emicoddgisucursal = (short)(NumberUtil.Val( StringUtil.Trim( AV12Filtros.gxTpr_Emicoddgisucursal), "."));
         // RTrim with IsNullOrEmpty treats an all-blank date as not given. In that case pcfe028 is
         // not called and the result's Fechaini is left as it was.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12Filtros.gxTpr_Fechaini)) )
         {
            // GXt_dtime1 is a scratch out slot shared by both date conversions. Each call
            // overwrites it before it is copied, so the start date cannot leak into Fechafin.
            new pcfe028(context ).execute(  StringUtil.Trim( AV12Filtros.gxTpr_Fechaini), 1, out  GXt_dtime1) ;
            AV9SDTConsultaRecibidos.gxTpr_Filtros.gxTpr_Fechaini = GXt_dtime1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12Filtros.gxTpr_Fechafin)) )
         {
            new pcfe028(context ).execute(  StringUtil.Trim( AV12Filtros.gxTpr_Fechafin), 1, out  GXt_dtime1) ;
            AV9SDTConsultaRecibidos.gxTpr_Filtros.gxTpr_Fechafin = GXt_dtime1;
         }
         AV9SDTConsultaRecibidos.gxTpr_Filtros.gxTpr_Estadocfe = (short)(NumberUtil.Val( StringUtil.Trim( AV12Filtros.gxTpr_Estadocfe), "."));
         AV9SDTConsultaRecibidos.gxTpr_Filtros.gxTpr_Estadorespuesta = (short)(NumberUtil.Val( StringUtil.Trim( AV12Filtros.gxTpr_Estadorespuesta), "."));
         AV9SDTConsultaRecibidos.gxTpr_Filtros.gxTpr_Estadosobre = (short)(NumberUtil.Val( StringUtil.Trim( AV12Filtros.gxTpr_Estadosobre), "."));
         // NSU is the only filter besides the company code that is widened to long, not short.
         AV9SDTConsultaRecibidos.gxTpr_Filtros.gxTpr_Nsuinicial = (long)(NumberUtil.Val( StringUtil.Trim( AV12Filtros.gxTpr_Nsuinicial), "."));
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
         AV12Filtros = new SdtSDTEntradaConsultaRecibidos_Filtros(context);
         GXt_dtime1 = (DateTime)(DateTime.MinValue);
      }

      private short AV10ErrorCode ;
      private string AV11ErrorDsc ;
      private DateTime GXt_dtime1 ;
      private SdtSDTEntradaConsultaRecibidos AV8SDTEntradaConsultaRecibidos ;
      private SdtSDTConsultaRecibidos AV9SDTConsultaRecibidos ;
      private SdtSDTEntradaConsultaRecibidos_Filtros AV12Filtros ;
   }

}
