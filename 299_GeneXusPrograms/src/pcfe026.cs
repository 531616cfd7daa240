/*
 * Maps a numeric complementary code to a Spanish explanatory message. Each code is tested by its
 * own if, so at most one branch matches, and any unlisted code, including 0 or a negative value,
 * leaves the message empty. Codes 1 to 7, 150 and 151 assign fixed text. Codes 608 to 612 start
 * from a template with numbered placeholders and fill them with labels built from
 * billing-indicator values and their domain descriptions. The procedure runs no queries, and
 * cleanup closes connections only when the instance owns its context.
 */
using System;
using System.Runtime.CompilerServices;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Messaging.Common;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;

namespace GeneXus.Programs {
   public class pcfe026 : GXProcedure
   {
      public pcfe026( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public pcfe026( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( long aP0_CodComplementar ,
                           out string aP1_MsgComplementar )
      {
         // The message is reset before the checks run, so an unmatched code returns an empty
         // string.
         this.AV8CodComplementar = aP0_CodComplementar;
         this.AV9MsgComplementar = "" ;
         initialize();
         ExecutePrivate();
         aP1_MsgComplementar=this.AV9MsgComplementar;
      }

      /// <summary>
      /// Returns the message directly; the out argument is written into a field and not used
      /// otherwise.
      /// </summary>
      public string executeUdp( long aP0_CodComplementar )
      {
         execute(aP0_CodComplementar, out aP1_MsgComplementar);
         return AV9MsgComplementar ;
      }

      public void executeSubmit( long aP0_CodComplementar ,
                                 out string aP1_MsgComplementar )
      {
         this.AV8CodComplementar = aP0_CodComplementar;
         this.AV9MsgComplementar = "" ;
         SubmitImpl();
         aP1_MsgComplementar=this.AV9MsgComplementar;
      }

      protected override void ExecutePrivate( )
      {
         // Codes 1 to 7, 150 and 151 assign fixed text and need no substitution.
         if ( AV8CodComplementar == 1 )
         {
            AV9MsgComplementar = "Web Service no configurado para el esquema de la empresa." ;
         }
         if ( AV8CodComplementar == 2 )
         {
            AV9MsgComplementar = "Servidor de Web Service está en blanco." ;
         }
         if ( AV8CodComplementar == 3 )
         {
            AV9MsgComplementar = "Base URL de Web Service está en blanco." ;
         }
         if ( AV8CodComplementar == 4 )
         {
            AV9MsgComplementar = "XML de respuesta en blanco." ;
         }
         if ( AV8CodComplementar == 5 )
         {
            AV9MsgComplementar = "XML de respuesta no está en el formato correcto." ;
         }
         if ( AV8CodComplementar == 6 )
         {
            AV9MsgComplementar = "Motivo: ejecución de un local distinto desde la última comunicación. Caso necesario el PDE puede ser bloqueado manualmente" ;
         }
         if ( AV8CodComplementar == 7 )
         {
            AV9MsgComplementar = "Desbloqueo manual necesario" ;
         }
         if ( AV8CodComplementar == 150 )
         {
            AV9MsgComplementar = "La estructura recibida por Web Services está incorrecta o vacía" ;
         }
         if ( AV8CodComplementar == 151 )
         {
            AV9MsgComplementar = "CFE recibidos por el Web Service de integración." ;
         }
         if ( AV8CodComplementar == 608 )
         {
            // StringUtil.Format fills the template's numbered placeholders from its positional
            // arguments. Slots without a value receive empty strings.
            AV9MsgComplementar = "Informe el indicador de faturación%%1 %2 cuando desea hacer la anulación de un comprobante ya emitido" ;
            AV10TpFaturacao = 8;
            // Each label is the number followed by its description in parentheses. For example, 8
            // goes through Str(8,2,0) to give " 8", which is trimmed to "8" and becomes "8 (" +
            // description of 8 + ")".
            AV12auxVarchar = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,AV10TpFaturacao) + ")";
            AV9MsgComplementar = StringUtil.Format( AV9MsgComplementar, "1", AV12auxVarchar, "", "", "", "", "", "", "");
         }
         if ( AV8CodComplementar == 609 )
         {
            // Identical to 608 except that indicator 9 supplies the label.
            AV9MsgComplementar = "Informe el indicador de faturación%%1 %2 cuando desea hacer la anulación de un comprobante ya emitido" ;
            AV10TpFaturacao = 9;
            AV12auxVarchar = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,AV10TpFaturacao) + ")";
            AV9MsgComplementar = StringUtil.Format( AV9MsgComplementar, "1", AV12auxVarchar, "", "", "", "", "", "", "");
         }
         if ( AV8CodComplementar == 610 )
         {
            // Four labels are needed, and the indicator variable is reassigned before each one.
            // Every label must therefore be built before the next assignment overwrites it, so 10,
            // 5, 6 and 7 fill placeholders 2 through 5 in that order.
            AV9MsgComplementar = "El Indicador de Facturación%%1 debe ser %2 o %3 o %4 o %5 en e-Factura de exportación" ;
            AV10TpFaturacao = 10;
            AV12auxVarchar = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,AV10TpFaturacao) + ")";
            AV10TpFaturacao = 5;
            AV13auxVarchar2 = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,AV10TpFaturacao) + ")";
            AV10TpFaturacao = 6;
            AV14auxVarchar3 = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,AV10TpFaturacao) + ")";
            AV10TpFaturacao = 7;
            AV15auxVarchar4 = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,AV10TpFaturacao) + ")";
            AV9MsgComplementar = StringUtil.Format( AV9MsgComplementar, "1", AV12auxVarchar, AV13auxVarchar2, AV14auxVarchar3, AV15auxVarchar4, "", "", "", "");
         }
         if ( AV8CodComplementar == 611 )
         {
            // Placeholders 3 and 4 are filled with the literal strings "2" and "3", not with
            // labels; only placeholder 2 uses indicator 5.
            AV9MsgComplementar = "El indicador de facturación%%1 no debe ser %2 cuando los campos precio unitário%%3 y valor total del ítem%%4 tienen valor 0" ;
            AV10TpFaturacao = 5;
            AV12auxVarchar = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,AV10TpFaturacao) + ")";
            AV9MsgComplementar = StringUtil.Format( AV9MsgComplementar, "1", AV12auxVarchar, "2", "3", "", "", "", "", "");
         }
         if ( AV8CodComplementar == 612 )
         {
            // Follows the same pattern as 611, but indicator 8 supplies the label for placeholder
            // 2.
            AV9MsgComplementar = "El indicador de facturación%%1 debe ser vacio o %2 cuando los campos precio unitário%%3 y el valor del ítem%%4 son informados" ;
            AV10TpFaturacao = 8;
            AV12auxVarchar = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,AV10TpFaturacao) + ")";
            AV9MsgComplementar = StringUtil.Format( AV9MsgComplementar, "1", AV12auxVarchar, "2", "3", "", "", "", "", "");
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            // Connections are closed only when this instance created its own context.
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV9MsgComplementar = "" ;
         AV12auxVarchar = "" ;
         AV13auxVarchar2 = "" ;
         AV14auxVarchar3 = "" ;
         AV15auxVarchar4 = "" ;
      }

      /// <summary>
      /// Scratch value reused to build each label; after the call it holds only whatever the last
      /// label used.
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
