/*
 * Turns a rejection code into its Spanish message, and can blank the result when the code's first
 * letter does not match a requested type. Callers get the text through execute (out parameter),
 * executeUdp (return value) or executeSubmit (queued on the thread pool). Each one stores the
 * inputs, calls initialize and runs executePrivate. executePrivate upper-cases the code, walks a
 * chain of exact comparisons to pick the message, then applies the first-letter filter before
 * cleanup. pent002 calls it with type "X" to get the text for the motive code it has just set.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
/// <summary>
/// Wrapper whose constructor only forwards the handle and model context to GXJWin.
/// </summary>
public class pnuc086_wrapper : GeneXus.Windows.GXJWin {
   public pnuc086_wrapper( int hnd ,
                           com.genexus.ModelContext jContext ) : base( hnd, jContext)
   {
   }

}
/// <summary>
/// Inputs and the result live in fields, so each run overwrites the state of the previous one on
/// the same instance.
/// </summary>
public class pnuc086 : GeneXus.Windows.GXWinProcedure {
   /// <summary>
   /// The standalone constructors create and load their own context and set IsMain, so cleanup
   /// closes that context's connections.
   /// </summary>
   public pnuc086( int hnd ,
                   com.genexus.ModelContext jContext ) : base( hnd, jContext)
   {
      base.IsMain = true ;
      this.context = new GeneXus.Application.GxContext() ;
      DataStoreUtil.LoadDataStores( context);
      this.context.SetDefaultTheme("Blank");      
   }

   public pnuc086( )
   {
      context = new GeneXus.Application.GxContext();
      DataStoreUtil.LoadDataStores( context);
      IsMain = true ;
      context.SetDefaultTheme("Blank");     
   }

   /// <summary>
   /// The context-taking constructors share the caller's context and set IsMain false, so cleanup
   /// leaves the caller's connections open.
   /// </summary>
   public pnuc086( GeneXus.Application.IGxContext context ) : base( -1, null)
   {
      this.context = context ;
      IsMain = false ;
   }

   public pnuc086( GeneXus.Application.IGxContext context ,
                   int hnd ,
                   com.genexus.ModelContext jContext ) : base( hnd, jContext)
   {
      this.context = context ;
      IsMain = false ;
   }

   public void release( )
   {
   }

   /// <summary>
   /// Synchronous entry. The message starts empty, and that empty string is also the result for
   /// unknown or filtered-out codes.
   /// </summary>
   public void execute( string aP0_pCFERechazoMotivo ,
                        string aP1_TipoRechazoDGI ,
                        out string aP2_Mensagem )
   {
      this.AV13pCFERechazoMotivo = aP0_pCFERechazoMotivo;
      this.AV10TipoRechazoDGI = aP1_TipoRechazoDGI;
      this.AV9Mensagem = "" ;
      initialize();
      executePrivate();
      aP2_Mensagem=this.AV9Mensagem;
   }

   /// <summary>
   /// Same as execute, but returns the message instead of using an out parameter.
   /// </summary>
   public string executeUdp( string aP0_pCFERechazoMotivo ,
                             string aP1_TipoRechazoDGI )
   {
      this.AV13pCFERechazoMotivo = aP0_pCFERechazoMotivo;
      this.AV10TipoRechazoDGI = aP1_TipoRechazoDGI;
      this.AV9Mensagem = "" ;
      initialize();
      executePrivate();
      aP2_Mensagem=this.AV9Mensagem;
      return AV9Mensagem ;
   }

   /// <summary>
   /// Builds a new instance with its context set up from the caller's, loads the inputs and queues
   /// it on the thread pool with culture propagated. It returns without waiting for the message.
   /// </summary>
   public void executeSubmit( string aP0_pCFERechazoMotivo ,
                              string aP1_TipoRechazoDGI ,
                              out string aP2_Mensagem )
   {
      pnuc086 objpnuc086;
      objpnuc086 = new pnuc086();
      objpnuc086.AV13pCFERechazoMotivo = aP0_pCFERechazoMotivo;
      objpnuc086.AV10TipoRechazoDGI = aP1_TipoRechazoDGI;
      objpnuc086.AV9Mensagem = "" ;
      objpnuc086.context.SetSubmitInitialConfig(context);
      objpnuc086.initialize();
      System.Threading.ThreadPool.QueueUserWorkItem( GeneXus.Procedure.GXProcedure.PropagateCulture( new System.Threading.WaitCallback( executePrivateCatch )),objpnuc086);
      aP2_Mensagem=this.AV9Mensagem;
   }

   /// <summary>
   /// Thread-pool callback: runs the queued instance, writes any exception to the event log and
   /// rethrows it.
   /// </summary>
   private void executePrivateCatch( object stateInfo )
   {
      try
      {
         ((pnuc086)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GeneXus.Utils.GXUtil.SaveToEventLog("Upgrades for Versão 1.25.0.0 -", e);
         throw e;
      }
   }

   /// <summary>
   /// Picks the message by exact match on the upper-cased code, so "s03" and "S03" give the same
   /// text. Any code not listed in the chain leaves the message empty. Each branch is reached only
   /// after every earlier comparison has failed.
   /// </summary>
   private void executePrivate( )
   {
      // Only the code is upper-cased; the type argument is later compared exactly as given.
      AV12CFERechazoMotivo = StringUtil.Upper( AV13pCFERechazoMotivo);
      // The R01 to R05 messages refer to a report (Reporte). R01 shares its text with S01.
      if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "R01") == 0 )
      {
         AV9Mensagem = "Formato del archivo no es el indicado";
      }
      else
      {
         if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "R02") == 0 )
         {
            AV9Mensagem = "No coincide RUC en Reporte, Certificado o envío";
         }
         else
         {
            if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "R03") == 0 )
            {
               AV9Mensagem = "Firma o Certificado electrónicos no son válidos";
            }
            else
            {
               if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "R04") == 0 )
               {
                  AV9Mensagem = "No cumple validaciones según Formato de Reporte";
               }
               else
               {
                  if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "R05") == 0 )
                  {
                     AV9Mensagem = "La secuencia indicada en el reporte no es correcta";
                  }
                  else
                  {
                     // S01 to S08 refer to the envelope (sobre). pent002 sets S01, S02, S03, S04,
                     // S05 and S07 from this group.
                     if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "S01") == 0 )
                     {
                        AV9Mensagem = "Formato del archivo no es el indicado";
                     }
                     else
                     {
                        if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "S02") == 0 )
                        {
                           AV9Mensagem = "No coincide RUC de Sobre, Certificado, envío o CFE";
                        }
                        else
                        {
                           if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "S03") == 0 )
                           {
                              AV9Mensagem = "Certificado electrónico no es válido";
                           }
                           else
                           {
                              if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "S04") == 0 )
                              {
                                 AV9Mensagem = "No cumple validaciones según Formato de sobre";
                              }
                              else
                              {
                                 if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "S05") == 0 )
                                 {
                                    AV9Mensagem = "No coinciden cantidad CFE de carátula y contenido";
                                 }
                                 else
                                 {
                                    if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "S06") == 0 )
                                    {
                                       AV9Mensagem = "No coinciden certificado de sobre y comprobantes";
                                    }
                                    else
                                    {
                                       if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "S07") == 0 )
                                       {
                                          AV9Mensagem = "Sobre enviado supera el tamaño máximo admitido";
                                       }
                                       else
                                       {
                                          if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "S08") == 0 )
                                          {
                                             AV9Mensagem = "Sobre enviado ya existe en los registros de DGI";
                                          }
                                          else
                                          {
                                             // The E codes concern individual comprobantes. The
                                             // chain has no branch for E06, so that code yields an
                                             // empty message.
                                             if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "E01") == 0 )
                                             {
                                                AV9Mensagem = "Tipo y Nº de CFE ya fue reportado como anulado";
                                             }
                                             else
                                             {
                                                if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "E02") == 0 )
                                                {
                                                   AV9Mensagem = "Tipo y Nº de CFE ya existe en los registros";
                                                }
                                                else
                                                {
                                                   if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "E03") == 0 )
                                                   {
                                                      AV9Mensagem = "Tipo y Nº de CFE no se corresponden con el CAE";
                                                   }
                                                   else
                                                   {
                                                      if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "E04") == 0 )
                                                      {
                                                         AV9Mensagem = "Firma electrónica no es válida";
                                                      }
                                                      else
                                                      {
                                                         if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "E05") == 0 )
                                                         {
                                                            AV9Mensagem = "No cumple validaciones de Formato comprobantes";
                                                         }
                                                         else
                                                         {
                                                            if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "E07") == 0 )
                                                            {
                                                               AV9Mensagem = "Fecha Firma de CFE no se corresponde con fecha CAE";
                                                            }
                                                            else
                                                            {
                                                               if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "E08") == 0 )
                                                               {
                                                                  AV9Mensagem = "No coinciden RUC emisor de CFE y Complemento Fiscal";
                                                               }
                                                               else
                                                               {
                                                                  if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "E09") == 0 )
                                                                  {
                                                                     AV9Mensagem = "Tipo de CFE recibido no figura en la base de CFE certificados";
                                                                  }
                                                                  else
                                                                  {
                                                                     // E20 to E26 carry commercial reasons, such as an
                                                                     // expired purchase order, damaged goods or price
                                                                     // differences.
                                                                     if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "E20") == 0 )
                                                                     {
                                                                        AV9Mensagem = "Orden de compra vencida";
                                                                     }
                                                                     else
                                                                     {
                                                                        if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "E21") == 0 )
                                                                        {
                                                                           AV9Mensagem = "Mercadería en mal estado";
                                                                        }
                                                                        else
                                                                        {
                                                                           if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "E22") == 0 )
                                                                           {
                                                                              AV9Mensagem = "Proveedor inhabilitado por organismo de contralor";
                                                                           }
                                                                           else
                                                                           {
                                                                              if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "E23") == 0 )
                                                                              {
                                                                                 AV9Mensagem = "Contraprestación no recibida";
                                                                              }
                                                                              else
                                                                              {
                                                                                 if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "E24") == 0 )
                                                                                 {
                                                                                    AV9Mensagem = "Diferencia precios y/o descuentos";
                                                                                 }
                                                                                 else
                                                                                 {
                                                                                    if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "E25") == 0 )
                                                                                    {
                                                                                       AV9Mensagem = "Factura con error cálculos";
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                       if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "E26") == 0 )
                                                                                       {
                                                                                          AV9Mensagem = "Diferencia con plazos";
                                                                                       }
                                                                                       else
                                                                                       {
                                                                                          // The C codes reuse the texts of the matching E
                                                                                          // codes (C02 as E02, C04 as E04, C05 as E05, C08 as
                                                                                          // E08); only C03 has its own text.
                                                                                          if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "C02") == 0 )
                                                                                          {
                                                                                             AV9Mensagem = "Tipo y Nº de CFE ya existe en los registros";
                                                                                          }
                                                                                          else
                                                                                          {
                                                                                             if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "C03") == 0 )
                                                                                             {
                                                                                                AV9Mensagem = "Nº de CFC no fue autorizado según registros";
                                                                                             }
                                                                                             else
                                                                                             {
                                                                                                if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "C04") == 0 )
                                                                                                {
                                                                                                   AV9Mensagem = "Firma electrónica no es válida";
                                                                                                }
                                                                                                else
                                                                                                {
                                                                                                   if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "C05") == 0 )
                                                                                                   {
                                                                                                      AV9Mensagem = "No cumple validaciones de Formato comprobantes";
                                                                                                   }
                                                                                                   else
                                                                                                   {
                                                                                                      // C08 is the last branch, so a code that reaches
                                                                                                      // this point without matching keeps the empty
                                                                                                      // message set by the entry method.
                                                                                                      if ( StringUtil.StrCmp(AV12CFERechazoMotivo, "C08") == 0 )
                                                                                                      {
                                                                                                         AV9Mensagem = "No coinciden RUC emisor de CFE y Complemento Fiscal";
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
                  }
               }
            }
         }
      }
      // Takes the first character of the upper-cased code as its group letter; an empty code gives
      // an empty letter and already has an empty message.
      AV11FirstLetter = StringUtil.Substring( AV12CFERechazoMotivo, 1, 1);
      // Type "X" keeps any message. Otherwise the message is cleared unless the code's letter
      // equals the type. For example, ("e02", "E") keeps "Tipo y Nº de CFE ya existe en los
      // registros", while ("e02", "S") returns an empty string.
      if ( ( StringUtil.StrCmp(AV10TipoRechazoDGI, "X") != 0 ) && ( StringUtil.StrCmp(AV11FirstLetter, AV10TipoRechazoDGI) != 0 ) )
      {
         AV9Mensagem = "";
      }
      this.cleanup();
   }

   protected void CloseOpenCursors( )
   {
   }

   public override int getOutputType( )
   {
      return GeneXus.Procedure.GxReportUtils.OUTPUT_RVIEWER_DLL;
   }

   /// <summary>
   /// Closes connections only when this instance owns its context, then exits the procedure.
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

   /// <summary>
   /// Resets the working code and letter and the context error code; the entry method has already
   /// stored the inputs.
   /// </summary>
   public override void initialize( )
   {
      AV12CFERechazoMotivo = "";
      AV11FirstLetter = "";
      context.Gx_err = 0;
   }

   /// <summary>
   /// The code as received; AV12CFERechazoMotivo holds the upper-cased form used for every
   /// comparison.
   /// </summary>
   private string AV13pCFERechazoMotivo ;
   /// <summary>
   /// Group filter: "X" turns filtering off, and any other value is the letter the code must start
   /// with to keep its message.
   /// </summary>
   private string AV10TipoRechazoDGI ;
   private string AV12CFERechazoMotivo ;
   private string AV11FirstLetter ;
   /// <summary>
   /// Result text, left empty for unknown or filtered-out codes.
   /// </summary>
   private string AV9Mensagem ;
   private string aP2_Mensagem ;
}

}
