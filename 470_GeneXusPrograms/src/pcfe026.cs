/*
 * Turns a numeric complementary code into a Spanish explanatory message, which is returned through
 * an out parameter or as a return value. Each entry point stores the code, clears the message,
 * calls initialize and then runs executePrivate. executePrivate picks the text from an if/else
 * chain and then calls cleanup. For codes 608 to 612, the text is a template that is filled with a
 * billing-type number and that type's domain description. Codes outside the chain leave the
 * message empty.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   public class pcfe026 : GeneXus.Windows.GXWinProcedure
   {
      /// <summary>
      /// Host-handle constructor for standalone use. It creates and owns its own context, so IsMain
      /// is true and cleanup later closes that context's connections.
      /// </summary>
      public pcfe026( int hnd ,
                      com.genexus.ModelContext jContext ) :
         base(hnd, jContext)
      {
         this.IsMain = true;
         context = new GeneXus.Application.GxContext() ;
         DataStoreUtil.LoadDataStores( context);
         context.SetDefaultTheme("Blank");
      }

      public pcfe026( )
      {
         context = new GeneXus.Application.GxContext() ;
         DataStoreUtil.LoadDataStores( context);
         this.IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Constructor for use inside another program's context. IsMain is false, so cleanup leaves
      /// the shared context's connections open.
      /// </summary>
      public pcfe026( IGxContext context )
            : base(-1, (com.genexus.ModelContext) null)
      {
         this.context = context;
         this.IsMain = false;
      }

      public pcfe026( IGxContext context ,
                      int hnd ,
                      com.genexus.ModelContext jContext )
         : base(hnd, jContext)
      {
         this.context = context;
         this.IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs the lookup synchronously on this instance and hands the message back through the out
      /// parameter. For example, code 4 yields "XML de respuesta en blanco."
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
      /// Same flow as execute, but it returns the message instead of using an out parameter.
      /// </summary>
      public String executeUdp( long aP0_CodComplementar )
      {
         this.AV8CodComplementar = aP0_CodComplementar;
         this.AV9MsgComplementar = "" ;
         initialize();
         executePrivate();
         aP1_MsgComplementar=this.AV9MsgComplementar;
         return AV9MsgComplementar ;
      }

      public void executeSubmit( long aP0_CodComplementar ,
                                 out string aP1_MsgComplementar )
      {
         pcfe026 objpcfe026;
         objpcfe026 = new pcfe026();
         objpcfe026.AV8CodComplementar = aP0_CodComplementar;
         objpcfe026.AV9MsgComplementar = "" ;
         objpcfe026.context.SetSubmitInitialConfig(context);
         objpcfe026.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),(Object)(objpcfe026));
         aP1_MsgComplementar=this.AV9MsgComplementar;
      }

      /// <summary>
      /// Thread-pool callback. It logs any exception to the event log and then rethrows it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pcfe026)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.25.0.0 -", e);
            throw e;
         }
      }

      /// <summary>
      /// Tests the codes in order; only one branch can match. cleanup runs afterwards whether or
      /// not any branch matched.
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
            // Worked case for 608: the billing type is 8. Str(8, 2, 0) gives a two-wide " 8", Trim
            // makes it "8", and the text becomes "8 (" + description of type 8 + ")". That string
            // is the second positional argument to Format.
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
            AV9MsgComplementar = "El indicador de facturación%%1 debe ser %2 en e-Factura de exportación";
            AV10TpFaturacao = 10;
            AV12auxVarchar = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,AV10TpFaturacao) + ")";
            AV9MsgComplementar = StringUtil.Format( AV9MsgComplementar, "1", AV12auxVarchar, "", "", "", "", "", "", "");
         }
         else if ( AV8CodComplementar == 611 )
         {
            // Code 611 uses billing type 5. It also passes "2" and "3" as the third and fourth
            // Format arguments, because its template has more placeholders.
            AV9MsgComplementar = "El indicador de facturación%%1 no debe ser %2 cuando los campos precio unitário%%3 y valor total del ítem%%4 tienen valor 0";
            AV10TpFaturacao = 5;
            AV12auxVarchar = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,AV10TpFaturacao) + ")";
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

      public override int getOutputType( )
      {
         return GeneXus.Procedure.GxReportUtils.OUTPUT_RVIEWER_DLL ;
      }

      /// <summary>
      /// Closes cursors, closes connections only when this instance owns its context, and then
      /// calls exitApplication. Because executePrivate ends here, every execution path finishes by
      /// exiting.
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
      /// Clears the formatting buffer and the context error code before each run, so values from
      /// earlier calls do not leak in.
      /// </summary>
      public override void initialize( )
      {
         AV12auxVarchar = "";
         context.Gx_err = 0;
      }

      /// <summary>
      /// Billing-type code used only by branches 608 to 612 to build the text of the second
      /// placeholder.
      /// </summary>
      private short AV10TpFaturacao ;
      private long AV8CodComplementar ;
      private string AV9MsgComplementar ;
      private string AV12auxVarchar ;
      private string aP1_MsgComplementar ;
   }

}
