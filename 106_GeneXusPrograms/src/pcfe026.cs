/*
 * Turns a numeric complementary code into a Spanish message text. ExecutePrivate tests the code
 * against a fixed set of values in a nested if/else chain. Codes 1 to 7, 150 and 151 give fixed
 * messages. Codes 608 to 612 build their message from a template whose placeholders
 * StringUtil.Format fills with billing indicator numbers and their descriptions from
 * gxdomaintpfaturacao. Any other code leaves the message empty. No data store is read; cleanup
 * only closes cursors and, for a standalone run, connections.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public class pcfe026 : GXProcedure
   {
      public pcfe026( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Shares the caller's context; unlike the parameterless constructor it loads no data stores.
      /// </summary>
      public pcfe026( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// initialize resets the message and the label strings before ExecutePrivate picks the text.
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
      /// Returns the message; an empty string means the code has no message.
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
         // Each test is reached only when every earlier one failed. A code without a branch, such
         // as 8, 149 or 613, leaves the message as the empty string set in execute.
         if ( AV8CodComplementar == 1 )
         {
            AV9MsgComplementar = "Web Service no configurado para el esquema de la empresa." ;
         }
         else
         {
            if ( AV8CodComplementar == 2 )
            {
               AV9MsgComplementar = "Servidor de Web Service está en blanco." ;
            }
            else
            {
               if ( AV8CodComplementar == 3 )
               {
                  AV9MsgComplementar = "Base URL de Web Service está en blanco." ;
               }
               else
               {
                  if ( AV8CodComplementar == 4 )
                  {
                     AV9MsgComplementar = "XML de respuesta en blanco." ;
                  }
                  else
                  {
                     if ( AV8CodComplementar == 5 )
                     {
                        AV9MsgComplementar = "XML de respuesta no está en el formato correcto." ;
                     }
                     else
                     {
                        if ( AV8CodComplementar == 6 )
                        {
                           AV9MsgComplementar = "Motivo: ejecución de un local distinto desde la última comunicación. Caso necesario el PDE puede ser bloqueado manualmente" ;
                        }
                        else
                        {
                           if ( AV8CodComplementar == 7 )
                           {
                              AV9MsgComplementar = "Desbloqueo manual necesario" ;
                           }
                           else
                           {
                              if ( AV8CodComplementar == 150 )
                              {
                                 AV9MsgComplementar = "La estructura recibida por Web Services está incorrecta o vacía" ;
                              }
                              else
                              {
                                 if ( AV8CodComplementar == 151 )
                                 {
                                    AV9MsgComplementar = "CFE recibidos por el Web Service de integración." ;
                                 }
                                 else
                                 {
                                    if ( AV8CodComplementar == 608 )
                                    {
                                       AV9MsgComplementar = "Informe el indicador de faturación%%1 %2 cuando desea hacer la anulación de un comprobante ya emitido" ;
                                       // The indicator is set first because the same variable is
                                       // the input to both Str and getDescription on the next
                                       // line.
                                       AV10TpFaturacao = 8;
                                       // Builds a label from number and description. Str(8, 2, 0)
                                       // gives " 8" and Trim makes it "8", so the label is "8 ("
                                       // plus the domain description of 8 plus ")".
                                       AV12auxVarchar = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,AV10TpFaturacao) + ")";
                                       // StringUtil.Format fills the numbered placeholders from
                                       // its nine arguments in order: here the literal "1", then
                                       // the label, and the rest are empty.
                                       AV9MsgComplementar = StringUtil.Format( AV9MsgComplementar, "1", AV12auxVarchar, "", "", "", "", "", "", "");
                                    }
                                    else
                                    {
                                       if ( AV8CodComplementar == 609 )
                                       {
                                          AV9MsgComplementar = "Informe el indicador de faturación%%1 %2 cuando desea hacer la anulación de un comprobante ya emitido" ;
                                          // Same steps as code 608, but with indicator 9.
                                          AV10TpFaturacao = 9;
                                          AV12auxVarchar = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,AV10TpFaturacao) + ")";
                                          AV9MsgComplementar = StringUtil.Format( AV9MsgComplementar, "1", AV12auxVarchar, "", "", "", "", "", "", "");
                                       }
                                       else
                                       {
                                          if ( AV8CodComplementar == 610 )
                                          {
                                             // This template needs four labels, built for
                                             // indicators 10, 5, 6 and 7 in that order. Str(10, 2,
                                             // 0) already fills both positions, giving "10".
                                             AV9MsgComplementar = "El Indicador de Facturación%%1 debe ser %2 o %3 o %4 o %5 en e-Factura de exportación" ;
                                             AV10TpFaturacao = 10;
                                             AV12auxVarchar = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,AV10TpFaturacao) + ")";
                                             // AV10TpFaturacao is reassigned before each label
                                             // because the previous label has already been built
                                             // from it.
                                             AV10TpFaturacao = 5;
                                             AV13auxVarchar2 = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,AV10TpFaturacao) + ")";
                                             AV10TpFaturacao = 6;
                                             AV14auxVarchar3 = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,AV10TpFaturacao) + ")";
                                             AV10TpFaturacao = 7;
                                             AV15auxVarchar4 = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,AV10TpFaturacao) + ")";
                                             // The four labels go in as the second to fifth
                                             // arguments, after the literal "1".
                                             AV9MsgComplementar = StringUtil.Format( AV9MsgComplementar, "1", AV12auxVarchar, AV13auxVarchar2, AV14auxVarchar3, AV15auxVarchar4, "", "", "", "");
                                          }
                                          else
                                          {
                                             if ( AV8CodComplementar == 611 )
                                             {
                                                // Only indicator 5 is turned into a label; the
                                                // literals "2" and "3" go in as the third and fourth
                                                // arguments.
                                                AV9MsgComplementar = "El indicador de facturación%%1 no debe ser %2 cuando los campos precio unitário%%3 y valor total del ítem%%4 tienen valor 0" ;
                                                AV10TpFaturacao = 5;
                                                AV12auxVarchar = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,AV10TpFaturacao) + ")";
                                                AV9MsgComplementar = StringUtil.Format( AV9MsgComplementar, "1", AV12auxVarchar, "2", "3", "", "", "", "", "");
                                             }
                                             else
                                             {
                                                if ( AV8CodComplementar == 612 )
                                                {
                                                   AV9MsgComplementar = "El indicador de facturación%%1 debe ser vacio o %2 cuando los campos precio unitário%%3 y el valor del ítem%%4 son informados" ;
                                                   // Uses indicator 8 with the same argument layout as
                                                   // code 611.
                                                   AV10TpFaturacao = 8;
                                                   AV12auxVarchar = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,AV10TpFaturacao) + ")";
                                                   AV9MsgComplementar = StringUtil.Format( AV9MsgComplementar, "1", AV12auxVarchar, "2", "3", "", "", "", "", "");
                                                }
                                             }
                                          }
                                       }
                                    }
                                 }
                              }
                           }
                        }
                     }
                  }
               }
            }
         }
         // cleanup runs for every code, matched or not.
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

      /// <summary>
      /// Resets the message and the four label strings to empty.
      /// </summary>
      public override void initialize( )
      {
         AV9MsgComplementar = "" ;
         AV12auxVarchar = "" ;
         AV13auxVarchar2 = "" ;
         AV14auxVarchar3 = "" ;
         AV15auxVarchar4 = "" ;
      }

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
