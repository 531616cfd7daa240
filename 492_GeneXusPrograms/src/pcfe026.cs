/*
 * Turns a numeric complementary code into a fixed Spanish message text and returns it through an
 * out parameter. Most codes map to a literal string. Codes 608 to 612 build their text from a
 * template, filling placeholders with labels that combine a billing-indicator value and its
 * description from the gxdomaintpfaturacao domain. The procedure opens no cursors of its own, and
 * cleanup runs when the lookup ends.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class pcfe026 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it creates and owns its own context and loads the data stores.
      /// IsMain is true, so cleanup also closes that context's connections.
      /// </summary>
      public pcfe026( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Shares the caller's context. IsMain is false, so cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public pcfe026( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Stores the code, clears the message and resets the working strings before the lookup runs.
      /// A code that matches no branch comes back as an empty string.
      /// </summary>
      public void execute( long aP0_CodComplementar ,
                           out string aP1_MsgComplementar )
      {
         this.AV8CodComplementar = aP0_CodComplementar;
         this.AV9MsgComplementar = "" ;
         initialize();
         ExecutePrivate();
         aP1_MsgComplementar=this.AV9MsgComplementar;
      }

      /// <summary>
      /// Function-style entry point: the out argument lands in a private field, and the same
      /// message is returned as the result.
      /// </summary>
      public string executeUdp( long aP0_CodComplementar )
      {
         execute(aP0_CodComplementar, out aP1_MsgComplementar);
         return AV9MsgComplementar ;
      }

      /// <summary>
      /// Runs through SubmitImpl instead of calling initialize and ExecutePrivate directly, then
      /// copies whatever message the field holds once SubmitImpl returns.
      /// </summary>
      public void executeSubmit( long aP0_CodComplementar ,
                                 out string aP1_MsgComplementar )
      {
         this.AV8CodComplementar = aP0_CodComplementar;
         this.AV9MsgComplementar = "" ;
         SubmitImpl();
         aP1_MsgComplementar=this.AV9MsgComplementar;
      }

      /// <summary>
      /// A chain of equality tests picks the first matching code, so at most one branch runs. Codes
      /// 1 to 7, 150 and 151 assign literal text, and 608 to 612 assemble text from domain
      /// descriptions.
      /// </summary>
      protected override void ExecutePrivate( )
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
            // Builds the label for the indicator. Str(8, 2, 0) gives " 8", Trim turns that into
            // "8", and the result is "8 (" plus the domain description for 8 plus ")".
            AV12auxVarchar = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,(short)AV10TpFaturacao) + ")";
            // Format fills the numbered placeholders from its arguments in order: "1" goes first
            // and the built label second, and the unused slots get empty strings.
            AV9MsgComplementar = StringUtil.Format( AV9MsgComplementar, "1", AV12auxVarchar, "", "", "", "", "", "", "");
         }
         else if ( AV8CodComplementar == 609 )
         {
            AV9MsgComplementar = "Informe el indicador de faturación%%1 %2 cuando desea hacer la anulación de un comprobante ya emitido";
            AV10TpFaturacao = 9;
            AV12auxVarchar = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,(short)AV10TpFaturacao) + ")";
            AV9MsgComplementar = StringUtil.Format( AV9MsgComplementar, "1", AV12auxVarchar, "", "", "", "", "", "", "");
         }
         else if ( AV8CodComplementar == 610 )
         {
            AV9MsgComplementar = "El Indicador de Facturación%%1 debe ser %2 o %3 o %4 o %5 en e-Factura de exportación";
            // One variable is reused for four indicator values (10, 5, 6, 7). Each label is
            // captured before the next assignment, so reordering these lines would pair the wrong
            // number with a label.
            AV10TpFaturacao = 10;
            AV12auxVarchar = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,(short)AV10TpFaturacao) + ")";
            AV10TpFaturacao = 5;
            AV13auxVarchar2 = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,(short)AV10TpFaturacao) + ")";
            AV10TpFaturacao = 6;
            AV14auxVarchar3 = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,(short)AV10TpFaturacao) + ")";
            AV10TpFaturacao = 7;
            AV15auxVarchar4 = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,(short)AV10TpFaturacao) + ")";
            // The four labels fill placeholders %2 to %5 in the order 10, 5, 6, 7.
            AV9MsgComplementar = StringUtil.Format( AV9MsgComplementar, "1", AV12auxVarchar, AV13auxVarchar2, AV14auxVarchar3, AV15auxVarchar4, "", "", "", "");
         }
         else if ( AV8CodComplementar == 611 )
         {
            AV9MsgComplementar = "El indicador de facturación%%1 no debe ser %2 cuando los campos precio unitário%%3 y valor total del ítem%%4 tienen valor 0";
            AV10TpFaturacao = 5;
            AV12auxVarchar = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,(short)AV10TpFaturacao) + ")";
            // The literal "2" and "3" fill the third and fourth placeholders, which mark the unit
            // price and item total fields.
            AV9MsgComplementar = StringUtil.Format( AV9MsgComplementar, "1", AV12auxVarchar, "2", "3", "", "", "", "", "");
         }
         else if ( AV8CodComplementar == 612 )
         {
            AV9MsgComplementar = "El indicador de facturación%%1 debe ser vacio o %2 cuando los campos precio unitário%%3 y el valor del ítem%%4 son informados";
            AV10TpFaturacao = 8;
            AV12auxVarchar = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,(short)AV10TpFaturacao) + ")";
            AV9MsgComplementar = StringUtil.Format( AV9MsgComplementar, "1", AV12auxVarchar, "2", "3", "", "", "", "", "");
         }
         // Reached by every code, including unmatched ones, so cleanup always ends the run.
         cleanup();
      }

      /// <summary>
      /// Closes cursors, closes connections only when this instance owns its context, and then
      /// calls ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      /// <summary>
      /// Clears the message and all four label strings, so a repeated call on the same instance
      /// cannot carry over text from an earlier code.
      /// </summary>
      public override void initialize( )
      {
         AV9MsgComplementar = "";
         AV12auxVarchar = "";
         AV13auxVarchar2 = "";
         AV14auxVarchar3 = "";
         AV15auxVarchar4 = "";
      }

      /// <summary>
      /// Holds one billing-indicator value at a time while labels are built; branch 610 reassigns
      /// it three times.
      /// </summary>
      private short AV10TpFaturacao ;
      private long AV8CodComplementar ;
      private string AV9MsgComplementar ;
      private string AV12auxVarchar ;
      private string AV13auxVarchar2 ;
      private string AV14auxVarchar3 ;
      private string AV15auxVarchar4 ;
      private string aP1_MsgComplementar ;
   }

}
