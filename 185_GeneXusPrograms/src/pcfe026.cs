/*
 * Turns a numeric complementary code into a Spanish message text for the caller. Known codes map
 * to fixed texts. Codes 608 to 612 also fill placeholders with billing-indicator labels, each
 * built as "number (domain description)" from gxdomaintpfaturacao. Every run goes through
 * initialize, then executePrivate, which ends in cleanup. Codes not listed leave the message as
 * the empty string set before the run.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using System;
namespace GeneXus.Programs {
   public class pcfe026 : GXProcedure {
      /// <summary>
      /// Creates and owns a fresh context, so IsMain is true and cleanup will close that context's
      /// connections.
      /// </summary>
      public pcfe026( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Shares the caller's context; IsMain stays false, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public pcfe026( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The message is reset to empty before initialize, so a code that matches no branch returns
      /// "".
      /// </summary>
      public void execute( long aP0_CodComplementar ,
                           out string aP1_MsgComplementar )
      {
         this.AV8CodComplementar = aP0_CodComplementar;
         this.AV9MsgComplementar = "" ;
         initialize();
         executePrivate();
         aP1_MsgComplementar=this.AV9MsgComplementar;
      }

      /// <summary>
      /// Function-style call that sends the out value to a private field and returns the message
      /// directly.
      /// </summary>
      public string executeUdp( long aP0_CodComplementar )
      {
         execute(aP0_CodComplementar, out aP1_MsgComplementar);
         return AV9MsgComplementar ;
      }

      /// <summary>
      /// Copies the code into a new instance with its own context, initializes it and queues its
      /// executePrivate on the thread pool. The out value is read from this instance's field, not
      /// from the queued one.
      /// </summary>
      public void executeSubmit( long aP0_CodComplementar ,
                                 out string aP1_MsgComplementar )
      {
         pcfe026 objpcfe026;
         objpcfe026 = new pcfe026();
         objpcfe026.AV8CodComplementar = aP0_CodComplementar;
         objpcfe026.AV9MsgComplementar = "" ;
         objpcfe026.context.SetSubmitInitialConfig(context);
         objpcfe026.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpcfe026);
         aP1_MsgComplementar=this.AV9MsgComplementar;
      }

      /// <summary>
      /// Runs on the pool thread, writes any exception to the event log, then throws it again.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pcfe026)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw e;
         }
      }

      /// <summary>
      /// The if/else chain compares exact values, so only codes 1 to 7, 150, 151 and 608 to 612
      /// produce text.
      /// </summary>
      void executePrivate( )
      {
         if ( AV8CodComplementar == 1 )
         {
            AV9MsgComplementar = "Web Service no configurado para el esquema de la empresa.";
         }
         else if ( AV8CodComplementar == 2 )
         {
            AV9MsgComplementar = "Servidor de Web Service está en blanco.";
         }
         else if ( AV8CodComplementar == 3 )
         {
            AV9MsgComplementar = "Base URL de Web Service está en blanco.";
         }
         else if ( AV8CodComplementar == 4 )
         {
            AV9MsgComplementar = "XML de respuesta en blanco.";
         }
         else if ( AV8CodComplementar == 5 )
         {
            AV9MsgComplementar = "XML de respuesta no está en el formato correcto.";
         }
         else if ( AV8CodComplementar == 6 )
         {
            AV9MsgComplementar = "Motivo: ejecución de un local distinto desde la última comunicación. Caso necesario el PDE puede ser bloqueado manualmente";
         }
         else if ( AV8CodComplementar == 7 )
         {
            AV9MsgComplementar = "Desbloqueo manual necesario";
         }
         else if ( AV8CodComplementar == 150 )
         {
            AV9MsgComplementar = "La estructura recibida por Web Services está incorrecta o vacía";
         }
         else if ( AV8CodComplementar == 151 )
         {
            AV9MsgComplementar = "CFE recibidos por el Web Service de integración.";
         }
         else if ( AV8CodComplementar == 608 )
         {
            AV9MsgComplementar = "Informe el indicador de faturación%%1 %2 cuando desea hacer la anulación de un comprobante ya emitido";
            AV10TpFaturacao = 8;
            // With indicator 8, Str(8, 2, 0) gives " 8" and Trim makes it "8", so the label reads
            // "8 (" plus the domain description plus ")".
            AV12auxVarchar = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0))+" ("+gxdomaintpfaturacao.getDescription(context,(short)AV10TpFaturacao)+")";
            // Format fills the numbered placeholders with its arguments in order: %1 gets "1" and
            // %2 gets the label.
            AV9MsgComplementar = StringUtil.Format( AV9MsgComplementar, "1", AV12auxVarchar, "", "", "", "", "", "", "");
         }
         else if ( AV8CodComplementar == 609 )
         {
            AV9MsgComplementar = "Informe el indicador de faturación%%1 %2 cuando desea hacer la anulación de un comprobante ya emitido";
            AV10TpFaturacao = 9;
            AV12auxVarchar = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0))+" ("+gxdomaintpfaturacao.getDescription(context,(short)AV10TpFaturacao)+")";
            AV9MsgComplementar = StringUtil.Format( AV9MsgComplementar, "1", AV12auxVarchar, "", "", "", "", "", "", "");
         }
         else if ( AV8CodComplementar == 610 )
         {
            AV9MsgComplementar = "El Indicador de Facturación%%1 debe ser %2 o %3 en e-Factura de exportación";
            // This branch needs two labels, so AV10TpFaturacao is set to 10 for the first label
            // and then reused as 5 for the second.
            AV10TpFaturacao = 10;
            AV12auxVarchar = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0))+" ("+gxdomaintpfaturacao.getDescription(context,(short)AV10TpFaturacao)+")";
            AV10TpFaturacao = 5;
            AV13auxVarchar2 = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0))+" ("+gxdomaintpfaturacao.getDescription(context,(short)AV10TpFaturacao)+")";
            AV9MsgComplementar = StringUtil.Format( AV9MsgComplementar, "1", AV12auxVarchar, AV13auxVarchar2, "", "", "", "", "", "");
         }
         else if ( AV8CodComplementar == 611 )
         {
            AV9MsgComplementar = "El indicador de facturación%%1 no debe ser %2 cuando los campos precio unitário%%3 y valor total del ítem%%4 tienen valor 0";
            AV10TpFaturacao = 5;
            AV12auxVarchar = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0))+" ("+gxdomaintpfaturacao.getDescription(context,(short)AV10TpFaturacao)+")";
            // Here %3 and %4 get the literal texts "2" and "3", and only %2 gets an indicator
            // label (indicator 5).
            AV9MsgComplementar = StringUtil.Format( AV9MsgComplementar, "1", AV12auxVarchar, "2", "3", "", "", "", "", "");
         }
         else if ( AV8CodComplementar == 612 )
         {
            AV9MsgComplementar = "El indicador de facturación%%1 debe ser vacio o %2 cuando los campos precio unitário%%3 y el valor del ítem%%4 son informados";
            AV10TpFaturacao = 8;
            AV12auxVarchar = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0))+" ("+gxdomaintpfaturacao.getDescription(context,(short)AV10TpFaturacao)+")";
            AV9MsgComplementar = StringUtil.Format( AV9MsgComplementar, "1", AV12auxVarchar, "2", "3", "", "", "", "", "");
         }
         // Cleanup runs at the end of every execution path, including runs queued on the pool.
         cleanup();
      }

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

      public override void initialize( )
      {
         // Only the two label buffers are cleared here; the code and message are set by the caller
         // of initialize.
         AV12auxVarchar = "";
         AV13auxVarchar2 = "";
         context.Gx_err = 0;
      }

      private short AV10TpFaturacao ;
      private long AV8CodComplementar ;
      private string AV9MsgComplementar ;
      private string AV12auxVarchar ;
      private string AV13auxVarchar2 ;
      /// <summary>
      /// Only serves as the out target for executeUdp, whose result comes from AV9MsgComplementar.
      /// </summary>
      private string aP1_MsgComplementar ;
   }

}
