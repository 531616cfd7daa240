/*
 * Turns a string-based daily report query input into a typed query structure. It parses the
 * company code and report state from trimmed text into integers and blanks two header fields. It
 * converts the from and to date strings to DateTime values through pcfe028. Callers run it with
 * execute (initialize, then ExecutePrivate), executeUdp (which returns the result) or
 * executeSubmit (through SubmitImpl). The result lives in AV9SDTConsultaReporteDiario and is
 * copied to the out parameter after the run.
 */
using System;
using System.Web;
using System.Security;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
using GeneXus.Security;
namespace GeneXus.Programs {
   public class pnuc199 : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: creates its own context and loads data stores; IsMain true makes
      /// cleanup close the connections.
      /// </summary>
      public pnuc199( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested entry point: reuses the caller's context; IsMain false leaves its connections open
      /// in cleanup.
      /// </summary>
      public pnuc199( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( SdtSDTEntradaConsultaReporteDiario aP0_SDTEntradaConsultaReporteDiario ,
                           out SdtSDTConsultaReporteDiario aP1_SDTConsultaReporteDiario )
      {
         this.AV8SDTEntradaConsultaReporteDiario = aP0_SDTEntradaConsultaReporteDiario;
         this.AV9SDTConsultaReporteDiario = new SdtSDTConsultaReporteDiario(context) ;
         initialize();
         ExecutePrivate();
         aP1_SDTConsultaReporteDiario=this.AV9SDTConsultaReporteDiario;
      }

      public SdtSDTConsultaReporteDiario executeUdp( SdtSDTEntradaConsultaReporteDiario aP0_SDTEntradaConsultaReporteDiario )
      {
         // The field aP1_SDTConsultaReporteDiario is only the out target here; the method returns
         // AV9SDTConsultaReporteDiario.
         execute(aP0_SDTEntradaConsultaReporteDiario, out aP1_SDTConsultaReporteDiario);
         return AV9SDTConsultaReporteDiario ;
      }

      public void executeSubmit( SdtSDTEntradaConsultaReporteDiario aP0_SDTEntradaConsultaReporteDiario ,
                                 out SdtSDTConsultaReporteDiario aP1_SDTConsultaReporteDiario )
      {
         this.AV8SDTEntradaConsultaReporteDiario = aP0_SDTEntradaConsultaReporteDiario;
         this.AV9SDTConsultaReporteDiario = new SdtSDTConsultaReporteDiario(context) ;
         SubmitImpl();
         aP1_SDTConsultaReporteDiario=this.AV9SDTConsultaReporteDiario;
      }

      protected override void ExecutePrivate( )
      {
         // Builds a fresh result, replacing the instance created in execute or executeSubmit.
         AV9SDTConsultaReporteDiario = new SdtSDTConsultaReporteDiario(context);
         // Val parses with "." as the decimal separator, and the cast to long drops any fraction,
         // e.g. " 123.7 " gives 123.7, then 123.
         AV9SDTConsultaReporteDiario.gxTpr_Encabezado.gxTpr_Empcodigo = (long)(Math.Round(NumberUtil.Val( StringUtil.Trim( AV8SDTEntradaConsultaReporteDiario.gxTpr_Encabezado.gxTpr_Empcodigo), "."), 18, MidpointRounding.ToEven));
         AV9SDTConsultaReporteDiario.gxTpr_Encabezado.gxTpr_Emppk = StringUtil.Trim( "");
         AV9SDTConsultaReporteDiario.gxTpr_Encabezado.gxTpr_Empck = StringUtil.Trim( "");
         // Same parse as the company code, narrowed to short.
         AV9SDTConsultaReporteDiario.gxTpr_Filtros.gxTpr_Rptestado = (short)(Math.Round(NumberUtil.Val( StringUtil.Trim( AV8SDTEntradaConsultaReporteDiario.gxTpr_Filtros.gxTpr_Rptestado), "."), 18, MidpointRounding.ToEven));
         // The temporary is reset before each date conversion because both dates share it.
         GXt_dtime1 = DateTime.MinValue;
         new pcfe028(context ).execute(  StringUtil.Trim( AV8SDTEntradaConsultaReporteDiario.gxTpr_Filtros.gxTpr_Rptfechadesde), 1, out  GXt_dtime1) ;
         AV9SDTConsultaReporteDiario.gxTpr_Filtros.gxTpr_Rptfechadesde = GXt_dtime1;
         GXt_dtime1 = DateTime.MinValue;
         new pcfe028(context ).execute(  StringUtil.Trim( AV8SDTEntradaConsultaReporteDiario.gxTpr_Filtros.gxTpr_Rptfechahasta), 1, out  GXt_dtime1) ;
         AV9SDTConsultaReporteDiario.gxTpr_Filtros.gxTpr_Rptfechahasta = GXt_dtime1;
         // Runs at the end of every execution path, so cursors close before the output is read.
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
         AV9SDTConsultaReporteDiario = new SdtSDTConsultaReporteDiario(context);
         // Gives the shared date temporary a known start value before ExecutePrivate runs.
         GXt_dtime1 = (DateTime)(DateTime.MinValue);
      }

      private System.DateTime GXt_dtime1 ;
      private SdtSDTEntradaConsultaReporteDiario AV8SDTEntradaConsultaReporteDiario ;
      private SdtSDTConsultaReporteDiario AV9SDTConsultaReporteDiario ;
      private SdtSDTConsultaReporteDiario aP1_SDTConsultaReporteDiario ;
   }

}
