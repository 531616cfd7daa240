/*
 * Turns a complementary message code into a fixed Spanish text for error reports. executePrivate
 * checks the code against 1 to 7, 150, 151 and 608 to 612, and leaves the message empty for any
 * other value. For 608 to 612 it also builds labels from billing indicator numbers and their
 * gxdomaintpfaturacao descriptions. It then fills these labels into the text with
 * StringUtil.Format. No data store is used. The entry methods set the code and call initialize
 * before the lookup runs.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Procedure;
using System.Threading;
namespace GeneXus.Programs {
   public class pcfe026 : GeneXus.Procedure.GXProcedure
   {

      /// <summary>
      /// Standalone constructor. IsMain true makes cleanup close any connections of the new
      /// context.
      /// </summary>
      public pcfe026( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Shares the caller's context. IsMain false leaves its connections open.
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
      /// Synchronous lookup. The text comes back in aP1_MsgComplementar and is empty for an
      /// unlisted code.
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
      /// Same lookup as execute, but it returns the text as the function result.
      /// </summary>
      public string executeUdp( long aP0_CodComplementar )
      {
         this.AV8CodComplementar = aP0_CodComplementar;
         this.AV9MsgComplementar = "" ;
         initialize();
         executePrivate();
         aP1_MsgComplementar=this.AV9MsgComplementar;
         return AV9MsgComplementar ;
      }

      /// <summary>
      /// Queues the lookup on a thread-pool thread using a new instance and returns without waiting
      /// for it.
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
         ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),objpcfe026);
         aP1_MsgComplementar=this.AV9MsgComplementar;
      }

      /// <summary>
      /// Exceptions are logged to the event log and then rethrown on the pool thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pcfe026)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw e ;
         }
      }

      private void executePrivate( )
      {
         // Codes are compared in this order. A code with no branch keeps the empty message set by
         // the entry methods.
         if ( ( AV8CodComplementar == 1 ) )
         {
            AV9MsgComplementar = "Web Service no configurado para el esquema de la empresa." ;
         }
         else if ( ( AV8CodComplementar == 2 ) )
         {
            AV9MsgComplementar = "Servidor de Web Service está en blanco." ;
         }
         else if ( ( AV8CodComplementar == 3 ) )
         {
            AV9MsgComplementar = "Base URL de Web Service está en blanco." ;
         }
         else if ( ( AV8CodComplementar == 4 ) )
         {
            AV9MsgComplementar = "XML de respuesta en blanco." ;
         }
         else if ( ( AV8CodComplementar == 5 ) )
         {
            AV9MsgComplementar = "XML de respuesta no está en el formato correcto." ;
         }
         else if ( ( AV8CodComplementar == 6 ) )
         {
            AV9MsgComplementar = "Motivo: ejecución de un local distinto desde la última comunicación. Caso necesario el PDE puede ser bloqueado manualmente" ;
         }
         else if ( ( AV8CodComplementar == 7 ) )
         {
            AV9MsgComplementar = "Desbloqueo manual necesario" ;
         }
         else if ( ( AV8CodComplementar == 150 ) )
         {
            AV9MsgComplementar = "La estructura recibida por Web Services está incorrecta o vacía" ;
         }
         else if ( ( AV8CodComplementar == 151 ) )
         {
            AV9MsgComplementar = "CFE recibidos por el Web Service de integración." ;
         }
         else if ( ( AV8CodComplementar == 608 ) )
         {
            AV9MsgComplementar = "Informe el indicador de faturación%%1 %2 cuando desea hacer la anulación de un comprobante ya emitido" ;
            AV10TpFaturacao = 8;
            // The label is the indicator number followed by its description in parentheses.
            // Example: 8 goes through Str with width 2 to a padded " 8", which Trim shortens to
            // "8", giving "8 (<description of 8>)".
            AV12auxVarchar = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,AV10TpFaturacao) + ")";
            // Format fills the placeholders with "1" and the label, and the unused argument slots
            // are passed as empty strings.
            AV9MsgComplementar = StringUtil.Format( AV9MsgComplementar, "1", AV12auxVarchar, "", "", "", "", "", "", "");
         }
         else if ( ( AV8CodComplementar == 609 ) )
         {
            AV9MsgComplementar = "Informe el indicador de faturación%%1 %2 cuando desea hacer la anulación de un comprobante ya emitido" ;
            AV10TpFaturacao = 9;
            AV12auxVarchar = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,AV10TpFaturacao) + ")";
            AV9MsgComplementar = StringUtil.Format( AV9MsgComplementar, "1", AV12auxVarchar, "", "", "", "", "", "", "");
         }
         else if ( ( AV8CodComplementar == 610 ) )
         {
            AV9MsgComplementar = "El Indicador de Facturación%%1 debe ser %2 o %3 en e-Factura de exportación" ;
            AV10TpFaturacao = 10;
            AV12auxVarchar = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,AV10TpFaturacao) + ")";
            // AV10TpFaturacao is reused. The first label is built from 10 before the variable is
            // overwritten with 5 for the second label, so these lines must stay in this order.
            AV10TpFaturacao = 5;
            AV13auxVarchar2 = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,AV10TpFaturacao) + ")";
            AV9MsgComplementar = StringUtil.Format( AV9MsgComplementar, "1", AV12auxVarchar, AV13auxVarchar2, "", "", "", "", "", "");
         }
         else if ( ( AV8CodComplementar == 611 ) )
         {
            AV9MsgComplementar = "El indicador de facturación%%1 no debe ser %2 cuando los campos precio unitário%%3 y valor total del ítem%%4 tienen valor 0" ;
            AV10TpFaturacao = 5;
            AV12auxVarchar = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,AV10TpFaturacao) + ")";
            // The extra arguments "2" and "3" fill the placeholders after the label.
            AV9MsgComplementar = StringUtil.Format( AV9MsgComplementar, "1", AV12auxVarchar, "2", "3", "", "", "", "", "");
         }
         else if ( ( AV8CodComplementar == 612 ) )
         {
            AV9MsgComplementar = "El indicador de facturación%%1 debe ser vacio o %2 cuando los campos precio unitário%%3 y el valor del ítem%%4 son informados" ;
            AV10TpFaturacao = 8;
            AV12auxVarchar = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,AV10TpFaturacao) + ")";
            AV9MsgComplementar = StringUtil.Format( AV9MsgComplementar, "1", AV12auxVarchar, "2", "3", "", "", "", "", "");
         }
         // cleanup runs at the end of every branch, including for unknown codes.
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

      /// <summary>
      /// Clears the label buffers so that no text from a previous run carries over.
      /// </summary>
      public override void initialize( )
      {
         AV12auxVarchar = "";
         AV13auxVarchar2 = "";
         context.Gx_err = 0;
      }

      /// <summary>
      /// The billing indicator number whose label is built next. Each branch from 608 to 612 sets
      /// it before use.
      /// </summary>
      private short AV10TpFaturacao ;
      private long AV8CodComplementar ;
      private string AV9MsgComplementar ;
      private string AV12auxVarchar ;
      private string AV13auxVarchar2 ;
      private string aP1_MsgComplementar ;
   }
}
