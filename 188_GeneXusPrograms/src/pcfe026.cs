/*
 * Turns a numeric code into a user-facing message, returned through execute's out parameter or
 * executeUdp's return value. executePrivate tests the code against a fixed set of values and
 * assigns the matching literal text. For five of those codes it also fills a template with a
 * numeric value and the description gxdomaintpfaturacao supplies for it. A code outside the set
 * leaves the message as the empty string set before the run. The class holds no data between calls
 * beyond its fields, which execute and initialize reset on each run.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public class pcfe026 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it creates its own context and loads data stores, and IsMain =
      /// true makes cleanup close that context's connections when the run ends.
      /// </summary>
      public pcfe026( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Embedded constructor: it shares the caller's context, and IsMain = false keeps cleanup
      /// from closing connections the caller still owns.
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
      /// Stores the code, clears the message, resets working fields through initialize, and copies
      /// the result out only after executePrivate has finished.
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
      /// Function-style wrapper around execute. The aP1_MsgComplementar field only gives execute an
      /// out target; the value returned is the message field.
      /// </summary>
      public string executeUdp( long aP0_CodComplementar )
      {
         execute(aP0_CodComplementar, out aP1_MsgComplementar);
         return AV9MsgComplementar ;
      }

      /// <summary>
      /// Sets up a new instance with its own context and queues its executePrivate on the thread
      /// pool with the current culture carried over. The method returns before that work runs, and
      /// the out value is read from this instance's message field.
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
         System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpcfe026);
         aP1_MsgComplementar=this.AV9MsgComplementar;
      }

      /// <summary>
      /// Thread-pool entry point: it runs the queued instance, writes any exception to the event
      /// log, then rethrows it.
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
            throw ;
         }
      }

      private void executePrivate( )
      {
         // The codes are tested in order as exact matches. Only the last branch that assigns the
         // message counts, and an unmatched code skips straight to cleanup.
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
            // The value is formatted by Str with width 2 and no decimals and then trimmed, so 8
            // becomes "8". The description is added in parentheses, giving "8 (description)".
            // StringUtil.Format then fills the template's numbered markers from its arguments in
            // order: "1" first, then this label.
            AV9MsgComplementar = "Informe el indicador de faturación%%1 %2 cuando desea hacer la anulación de un comprobante ya emitido";
            AV10TpFaturacao = 8;
            AV12auxVarchar = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,AV10TpFaturacao) + ")";
            AV9MsgComplementar = StringUtil.Format( AV9MsgComplementar, "1", AV12auxVarchar, "", "", "", "", "", "", "");
         }
         else if ( AV8CodComplementar == 609 )
         {
            AV9MsgComplementar = "Informe el indicador de faturación%%1 %2 cuando desea hacer la anulación de un comprobante ya emitido";
            AV10TpFaturacao = 9;
            AV12auxVarchar = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,AV10TpFaturacao) + ")";
            AV9MsgComplementar = StringUtil.Format( AV9MsgComplementar, "1", AV12auxVarchar, "", "", "", "", "", "", "");
         }
         else if ( AV8CodComplementar == 610 )
         {
            AV9MsgComplementar = "El Indicador de Facturación%%1 debe ser %2 o %3 en e-Factura de exportación";
            AV10TpFaturacao = 10;
            AV12auxVarchar = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,AV10TpFaturacao) + ")";
            // AV10TpFaturacao is reused. The first label is built while it holds 10, it is then
            // set to 5 for the second label, and the two labels fill the second and third markers.
            AV10TpFaturacao = 5;
            AV13auxVarchar2 = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,AV10TpFaturacao) + ")";
            AV9MsgComplementar = StringUtil.Format( AV9MsgComplementar, "1", AV12auxVarchar, AV13auxVarchar2, "", "", "", "", "", "");
         }
         else if ( AV8CodComplementar == 611 )
         {
            AV9MsgComplementar = "El indicador de facturación%%1 no debe ser %2 cuando los campos precio unitário%%3 y valor total del ítem%%4 tienen valor 0";
            AV10TpFaturacao = 5;
            AV12auxVarchar = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,AV10TpFaturacao) + ")";
            // Here only one label is built, and the third and fourth markers receive the literal
            // strings "2" and "3".
            AV9MsgComplementar = StringUtil.Format( AV9MsgComplementar, "1", AV12auxVarchar, "2", "3", "", "", "", "", "");
         }
         else if ( AV8CodComplementar == 612 )
         {
            AV9MsgComplementar = "El indicador de facturación%%1 debe ser vacio o %2 cuando los campos precio unitário%%3 y el valor del ítem%%4 son informados";
            AV10TpFaturacao = 8;
            AV12auxVarchar = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,AV10TpFaturacao) + ")";
            AV9MsgComplementar = StringUtil.Format( AV9MsgComplementar, "1", AV12auxVarchar, "2", "3", "", "", "", "", "");
         }
         cleanup();
      }

      /// <summary>
      /// Ends the run. It closes connections only for a standalone instance and then calls ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Clears the helper strings so that no label from an earlier run carries into the next
      /// message.
      /// </summary>
      public override void initialize( )
      {
         AV12auxVarchar = "";
         AV13auxVarchar2 = "";
         Gx_err = 0;
      }

      private short AV10TpFaturacao ;
      private long AV8CodComplementar ;
      private string AV9MsgComplementar ;
      private string AV12auxVarchar ;
      private string AV13auxVarchar2 ;
      private string aP1_MsgComplementar ;
   }

}
