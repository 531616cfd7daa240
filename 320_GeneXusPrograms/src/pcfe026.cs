/*
 * Turns a numeric complement code into a Spanish user-facing message that is returned through an
 * out parameter. The caller passes the code through execute, executeUdp or executeSubmit.
 * ExecutePrivate then walks an if/else chain over the code, sets the message and calls cleanup
 * itself at the end. Codes 1 to 7, 150 and 151 give fixed texts. Codes 608 to 612 fill numbered
 * placeholders in their text with billing-indicator labels built through gxdomaintpfaturacao, and
 * any other code leaves the message empty.
 */
using System;
using GeneXus.Data;
using GeneXus.Programs;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Http;
using GeneXus.Application;
namespace GeneXus.Programs {
   public class pcfe026 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it creates and owns a fresh context with its data stores loaded,
      /// and sets IsMain so that cleanup will close that context's connections.
      /// </summary>
      public pcfe026( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Constructor for calls from another program: it shares the caller's context, and IsMain
      /// stays false so cleanup leaves the caller's connections open.
      /// </summary>
      public pcfe026( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The message is cleared before initialize and ExecutePrivate run, then copied out, so an
      /// unmatched code returns "" and never text from an earlier call.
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
      /// Function-style wrapper: it uses the aP1_MsgComplementar field as the out target and
      /// returns the same message text.
      /// </summary>
      public string executeUdp( long aP0_CodComplementar )
      {
         execute(aP0_CodComplementar, out aP1_MsgComplementar);
         return AV9MsgComplementar ;
      }

      /// <summary>
      /// Unlike execute, this does not call initialize or ExecutePrivate directly but goes through
      /// SubmitImpl; the out parameter receives the field as it stands when SubmitImpl returns.
      /// </summary>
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
         // Codes are tested for exact equality in this order and the first match wins; a code such
         // as 0, 8 or 613 matches no branch, so the message stays "".
         if ( AV8CodComplementar == 1 )
         {
            AV9MsgComplementar = "Web Service no configurado para el esquema de la empresa.";
         }
         else
         {
            if ( AV8CodComplementar == 2 )
            {
               AV9MsgComplementar = "Servidor de Web Service está en blanco.";
            }
            else
            {
               if ( AV8CodComplementar == 3 )
               {
                  AV9MsgComplementar = "Base URL de Web Service está en blanco.";
               }
               else
               {
                  if ( AV8CodComplementar == 4 )
                  {
                     AV9MsgComplementar = "XML de respuesta en blanco.";
                  }
                  else
                  {
                     if ( AV8CodComplementar == 5 )
                     {
                        AV9MsgComplementar = "XML de respuesta no está en el formato correcto.";
                     }
                     else
                     {
                        if ( AV8CodComplementar == 6 )
                        {
                           AV9MsgComplementar = "Motivo: ejecución de un local distinto desde la última comunicación. Caso necesario el PDE puede ser bloqueado manualmente";
                        }
                        else
                        {
                           if ( AV8CodComplementar == 7 )
                           {
                              AV9MsgComplementar = "Desbloqueo manual necesario";
                           }
                           else
                           {
                              if ( AV8CodComplementar == 150 )
                              {
                                 AV9MsgComplementar = "La estructura recibida por Web Services está incorrecta o vacía";
                              }
                              else
                              {
                                 if ( AV8CodComplementar == 151 )
                                 {
                                    AV9MsgComplementar = "CFE recibidos por el Web Service de integración.";
                                 }
                                 else
                                 {
                                    if ( AV8CodComplementar == 608 )
                                    {
                                       // The text's numbered placeholders are filled by the Format
                                       // call below: "1" goes into %1 and the indicator label goes
                                       // into %2.
                                       AV9MsgComplementar = "Informe el indicador de faturación%%1 %2 cuando desea hacer la anulación de un comprobante ya emitido";
                                       AV10TpFaturacao = 8;
                                       // The label is the indicator as text (Str pads it to width
                                       // 2 and Trim removes the padding) followed by its domain
                                       // description in parentheses; for 8 this gives "8
                                       // (<description of 8>)".
                                       AV12auxVarchar = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " ("+gxdomaintpfaturacao.getDescription(context,AV10TpFaturacao)+")";
                                       // Format fills the placeholders with the arguments in
                                       // order; the trailing empty strings have no matching
                                       // placeholder in this text.
                                       AV9MsgComplementar = StringUtil.Format( AV9MsgComplementar, "1", AV12auxVarchar, "", "", "", "", "", "", "");
                                    }
                                    else
                                    {
                                       if ( AV8CodComplementar == 609 )
                                       {
                                          // Same text and steps as code 608, but the label is
                                          // built for indicator 9.
                                          AV9MsgComplementar = "Informe el indicador de faturación%%1 %2 cuando desea hacer la anulación de un comprobante ya emitido";
                                          AV10TpFaturacao = 9;
                                          AV12auxVarchar = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " ("+gxdomaintpfaturacao.getDescription(context,AV10TpFaturacao)+")";
                                          AV9MsgComplementar = StringUtil.Format( AV9MsgComplementar, "1", AV12auxVarchar, "", "", "", "", "", "", "");
                                       }
                                       else
                                       {
                                          if ( AV8CodComplementar == 610 )
                                          {
                                             // This text has four label placeholders, %2 to %5, so
                                             // AV10TpFaturacao is reused as a scratch value and
                                             // set to 10, 5, 6 and 7 in turn before each label is
                                             // built.
                                             AV9MsgComplementar = "El Indicador de Facturación%%1 debe ser %2 o %3 o %4 o %5 en e-Factura de exportación";
                                             AV10TpFaturacao = 10;
                                             AV12auxVarchar = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " ("+gxdomaintpfaturacao.getDescription(context,AV10TpFaturacao)+")";
                                             AV10TpFaturacao = 5;
                                             AV13auxVarchar2 = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " ("+gxdomaintpfaturacao.getDescription(context,AV10TpFaturacao)+")";
                                             AV10TpFaturacao = 6;
                                             AV14auxVarchar3 = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " ("+gxdomaintpfaturacao.getDescription(context,AV10TpFaturacao)+")";
                                             AV10TpFaturacao = 7;
                                             AV15auxVarchar4 = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " ("+gxdomaintpfaturacao.getDescription(context,AV10TpFaturacao)+")";
                                             // Argument order decides placement: the label for 10
                                             // fills %2, and the labels for 5, 6 and 7 fill %3, %4
                                             // and %5.
                                             AV9MsgComplementar = StringUtil.Format( AV9MsgComplementar, "1", AV12auxVarchar, AV13auxVarchar2, AV14auxVarchar3, AV15auxVarchar4, "", "", "", "");
                                          }
                                          else
                                          {
                                             if ( AV8CodComplementar == 611 )
                                             {
                                                // Here %2 gets indicator 5's label, while %3 and %4
                                                // get the literal texts "2" and "3" instead of
                                                // labels.
                                                AV9MsgComplementar = "El indicador de facturación%%1 no debe ser %2 cuando los campos precio unitário%%3 y valor total del ítem%%4 tienen valor 0";
                                                AV10TpFaturacao = 5;
                                                AV12auxVarchar = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " ("+gxdomaintpfaturacao.getDescription(context,AV10TpFaturacao)+")";
                                                AV9MsgComplementar = StringUtil.Format( AV9MsgComplementar, "1", AV12auxVarchar, "2", "3", "", "", "", "", "");
                                             }
                                             else
                                             {
                                                if ( AV8CodComplementar == 612 )
                                                {
                                                   // Same pattern as 611, but %2 gets indicator 8's
                                                   // label.
                                                   AV9MsgComplementar = "El indicador de facturación%%1 debe ser vacio o %2 cuando los campos precio unitário%%3 y el valor del ítem%%4 son informados";
                                                   AV10TpFaturacao = 8;
                                                   AV12auxVarchar = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " ("+gxdomaintpfaturacao.getDescription(context,AV10TpFaturacao)+")";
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
         // Reached on every path through the chain, including unmatched codes, so resources are
         // released whatever the code was.
         cleanup();
      }

      /// <summary>
      /// Closes cursors, closes connections only for a standalone instance that owns its context,
      /// then calls ExitApp.
      /// </summary>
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
      /// Blanks the message and every scratch label so that a reused instance starts clean.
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
      /// Scratch indicator value passed to gxdomaintpfaturacao.getDescription; it is set only
      /// inside the 608–612 branches.
      /// </summary>
      private short AV10TpFaturacao ;
      private long AV8CodComplementar ;
      private string AV9MsgComplementar ;
      private string AV12auxVarchar ;
      private string AV13auxVarchar2 ;
      private string AV14auxVarchar3 ;
      private string AV15auxVarchar4 ;
      /// <summary>
      /// Used only as the out target in executeUdp.
      /// </summary>
      private string aP1_MsgComplementar ;
   }

}
