/*
 * Handles the server-side events of a web page for a supplier declaration about electronic
 * invoicing software. The declaration object is kept as JSON in the web session under "SDTDecProv"
 * and reloaded at the start of each handler, so changes from earlier requests carry over. E22HG2
 * checks the period, zone and acceptance, then passes the declaration to pext001 to store it.
 * E23HG2 builds the declaration XML with pnuc647 and writes it to a file. The S routines adjust
 * which parts of the page are visible, validate one software solution and load the declaration
 * parameters, which the date checks rely on.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Expressions;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Links;
using GeneXus.Management;
using GeneXus.Mime;
using GeneXus.Notifications;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Server;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Encryption;
using Model;
using GeneXus.Programs.extensoes;
namespace GeneXus.Programs {
   public partial class hext002 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Runs a chain of checks where the first failure writes its message to the message label and
      /// stops, and only a declaration that passes all of them is saved.
      /// AV18SDTParametrosDeclaracionProv must already hold the parameters, because the minimum
      /// date is read from it and it is not loaded here.
      /// </summary>
      protected void E22HG2( )
      {
         /* Btnaceptardeclaracion_Click Routine */
         returnInSub = false;
         // Loads the declaration that earlier requests built up, so the solution and client counts
         // checked below are the stored ones and not an empty object.
         AV32SDTDeclaracionProvedores.FromJSonString(AV29WebSession.Get("SDTDecProv"), null);
         // A month or year of 0 means the field was left blank. Errors go through pnuc037 with 3
         // and the result becomes the label caption, while the success messages further down use
         // 1.
         if ( ( AV14Month == 0 ) || ( 0 == AV22Year ) )
         {
            AV7ErrorDsc = "¡Es obligatorio informar el Mes y Año de la declaración!";
            GXt_char2 = "";
            new pnuc037(context ).execute(  AV7ErrorDsc,  3,  "", out  GXt_char2) ;
            lblTxbmensagem_Caption = GXt_char2;
            AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
         }
         else
         {
            // Uses the first day of the chosen month as the period date, so the whole month is
            // compared against the minimum through its first day.
            AV38auxDate = context.localUtil.YMDToD( AV22Year, AV14Month, 1);
            // Only the dates are compared, not the times. Example: with a minimum of 15 March
            // 2019, choosing March 2019 gives 1 March 2019, which is earlier, so the period is
            // rejected even though the month contains the minimum date.
            if ( DateTimeUtil.ResetTime ( AV38auxDate ) < DateTimeUtil.ResetTime ( AV18SDTParametrosDeclaracionProv.gxTpr_Fechaminimapermitida ) )
            {
               AV7ErrorDsc = "¡El período mínimo permitido para la declaración es %1!";
               AV7ErrorDsc = StringUtil.Format( AV7ErrorDsc, context.localUtil.Format( AV18SDTParametrosDeclaracionProv.gxTpr_Fechaminimapermitida, "99/99/99"), "", "", "", "", "", "", "", "");
               GXt_char2 = "";
               new pnuc037(context ).execute(  AV7ErrorDsc,  3,  "", out  GXt_char2) ;
               lblTxbmensagem_Caption = GXt_char2;
               AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
            }
            else
            {
               // A zone of 0 means no zone was chosen. Zone values 1, 2 and 3 decide below which
               // lists must be non-empty.
               if ( 0 == AV74DecZonaInformada )
               {
                  AV7ErrorDsc = "¡Es obligatorio especificar la Zona Informada!";
                  GXt_char2 = "";
                  new pnuc037(context ).execute(  AV7ErrorDsc,  3,  "", out  GXt_char2) ;
                  lblTxbmensagem_Caption = GXt_char2;
                  AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
               }
               else
               {
                  // The acceptance checkbox must be ticked before anything is saved.
                  if ( ! AV12isAceptar )
                  {
                     AV7ErrorDsc = "¡Es obligatorio ACEPTAR la Declaración de soluciones de Software de facturación electrónica!";
                     GXt_char2 = "";
                     new pnuc037(context ).execute(  AV7ErrorDsc,  3,  "", out  GXt_char2) ;
                     lblTxbmensagem_Caption = GXt_char2;
                     AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
                  }
                  else
                  {
                     // Zones 1 and 3 need at least one solution.
                     if ( AV32SDTDeclaracionProvedores.gxTpr_Soluciones.Count == 0 && ( ( AV74DecZonaInformada == 1 ) || ( AV74DecZonaInformada == 3 ) ) )
                     {
                        AV7ErrorDsc = "¡Debe tener al menos una solución!";
                        GXt_char2 = "";
                        new pnuc037(context ).execute(  AV7ErrorDsc,  3,  "", out  GXt_char2) ;
                        lblTxbmensagem_Caption = GXt_char2;
                        AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
                     }
                     else
                     {
                        // Zones 2 and 3 need at least one client, so zone 3 needs both lists
                        // filled.
                        if ( AV32SDTDeclaracionProvedores.gxTpr_Clientes.Count == 0 && ( ( AV74DecZonaInformada == 2 ) || ( AV74DecZonaInformada == 3 ) ) )
                        {
                           AV7ErrorDsc = "¡Debe tener al menos un cliente informado!";
                           GXt_char2 = "";
                           new pnuc037(context ).execute(  AV7ErrorDsc,  3,  "", out  GXt_char2) ;
                           lblTxbmensagem_Caption = GXt_char2;
                           AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
                        }
                        else
                        {
                           // For periods before 2021 only zone 1 is allowed, and the message shows
                           // the description of zone 1 taken from the zone domain.
                           if ( ( AV22Year < 2021 ) && ( AV74DecZonaInformada != 1 ) )
                           {
                              AV7ErrorDsc = "¡Cuando el período de la declaración es anterior al año de 2021, la Zona Informada debe ser \"%1\"!";
                              AV7ErrorDsc = StringUtil.Format( AV7ErrorDsc, gxdomaindeclaracionzonainformada.getDescription(context,(short)1), "", "", "", "", "", "", "", "");
                              GXt_char2 = "";
                              new pnuc037(context ).execute(  AV7ErrorDsc,  3,  "", out  GXt_char2) ;
                              lblTxbmensagem_Caption = GXt_char2;
                              AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
                           }
                           else
                           {
                              // Reloads the declaration from the session just before saving, so
                              // S322 and pext001 work on the stored copy.
                              AV32SDTDeclaracionProvedores.FromJSonString(AV29WebSession.Get("SDTDecProv"), null);
                              // If S322 sets returnInSub, the handler ends here and none of the
                              // final ajax updates are sent.
                              S322( ) ;
                              if (returnInSub) return;
                              // Saving goes ahead only when AV31isError is false after S322.
                              if ( ! AV31isError )
                              {
                                 // Copies the header fields from the page into the declaration.
                                 // Each change is also sent back to the client right away.
                                 AV32SDTDeclaracionProvedores.gxTpr_Ruc = AV17RUC;
                                 context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32SDTDeclaracionProvedores", AV32SDTDeclaracionProvedores);
                                 AV32SDTDeclaracionProvedores.gxTpr_Razaosocial = AV16RazaoSocial;
                                 context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32SDTDeclaracionProvedores", AV32SDTDeclaracionProvedores);
                                 AV32SDTDeclaracionProvedores.gxTpr_Mes = AV14Month;
                                 context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32SDTDeclaracionProvedores", AV32SDTDeclaracionProvedores);
                                 AV32SDTDeclaracionProvedores.gxTpr_Ano = AV22Year;
                                 context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32SDTDeclaracionProvedores", AV32SDTDeclaracionProvedores);
                                 AV32SDTDeclaracionProvedores.gxTpr_Deczonainformada = AV74DecZonaInformada;
                                 context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32SDTDeclaracionProvedores", AV32SDTDeclaracionProvedores);
                                 // pext001 gets the declaration by reference together with the
                                 // mode in AV37Modo, and reports failure through the blank or
                                 // non-blank AV40Exception.
                                 new pext001(context ).execute( ref  AV32SDTDeclaracionProvedores,  AV37Modo, out  AV40Exception) ;
                                 // The declaration goes back into the session whether pext001
                                 // failed or not, so later requests see whatever pext001 left in
                                 // it.
                                 AV29WebSession.Set("SDTDecProv", AV32SDTDeclaracionProvedores.ToJSonString(false, true));
                                 // A non-blank exception text is shown as an error as-is.
                                 if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV40Exception)) )
                                 {
                                    AV7ErrorDsc = AV40Exception;
                                    GXt_char2 = "";
                                    new pnuc037(context ).execute(  AV7ErrorDsc,  3,  "", out  GXt_char2) ;
                                    lblTxbmensagem_Caption = GXt_char2;
                                    AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
                                 }
                                 else
                                 {
                                    // Mode "INS" shows the "saved" message and any other mode
                                    // shows the "changed" message. Both paths then show the
                                    // generate-XML button.
                                    if ( StringUtil.StrCmp(AV37Modo, "INS") == 0 )
                                    {
                                       AV7ErrorDsc = "¡Declaración guardada correctamente!";
                                       GXt_char2 = "";
                                       new pnuc037(context ).execute(  AV7ErrorDsc,  1,  "", out  GXt_char2) ;
                                       lblTxbmensagem_Caption = GXt_char2;
                                       AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
                                       bttBtngeraxml_Visible = 1;
                                       AssignProp("", false, bttBtngeraxml_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtngeraxml_Visible), 5, 0), true);
                                    }
                                    else
                                    {
                                       AV7ErrorDsc = "¡Declaración cambiada correctamente!";
                                       GXt_char2 = "";
                                       new pnuc037(context ).execute(  AV7ErrorDsc,  1,  "", out  GXt_char2) ;
                                       lblTxbmensagem_Caption = GXt_char2;
                                       AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
                                       bttBtngeraxml_Visible = 1;
                                       AssignProp("", false, bttBtngeraxml_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtngeraxml_Visible), 5, 0), true);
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
         // These updates run after every branch that did not leave early, so the client's copies
         // of the declaration and the client and solution objects stay in step with the server.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32SDTDeclaracionProvedores", AV32SDTDeclaracionProvedores);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV93SDTDeclaracionProvedoresClientes", AV93SDTDeclaracionProvedoresClientes);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV94SDTDeclaracionProvedoresClientesSoluciones", AV94SDTDeclaracionProvedoresClientesSoluciones);
      }

      /// <summary>
      /// Generates the declaration XML and writes it to a file named after the period, sequence and
      /// RUC. It reads the declaration from the session and reloads the parameters through S122
      /// before it builds anything.
      /// </summary>
      protected void E23HG2( )
      {
         /* Visualizardeclaracion_Click Routine */
         returnInSub = false;
         // Starts from the stored declaration so the XML covers everything saved so far.
         AV32SDTDeclaracionProvedores.FromJSonString(AV29WebSession.Get("SDTDecProv"), null);
         // Loads the parameters, which supply the declaration text used below.
         S122 ();
         if (returnInSub) return;
         // Copies the parameters' declaration text into the declaration before the XML is built,
         // so the text becomes part of it.
         AV32SDTDeclaracionProvedores.gxTpr_Texto = AV18SDTParametrosDeclaracionProv.gxTpr_Textodeclaracion;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32SDTDeclaracionProvedores", AV32SDTDeclaracionProvedores);
         // Once the text is copied, the parameters variable is replaced by a new empty instance,
         // and that empty instance is what the last ajax call sends to the client.
         AV18SDTParametrosDeclaracionProv = new SdtSDTParametrosDeclaracionProv(context);
         // pnuc647 (the XML of the declaration) reports failure through an out string. pext002 and the file write run only when
         // that string is blank.
         new pnuc647(context ).execute(  AV32SDTDeclaracionProvedores, out  AV61XML, out  AV40Exception) ;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV40Exception)) )
         {
            // pext002 is called with the declaration's sequence, year, month and RUC before the
            // file is written, and no result from it is checked here.
            new pext002(context ).execute(  AV32SDTDeclaracionProvedores.gxTpr_Seq,  AV32SDTDeclaracionProvedores.gxTpr_Ano,  AV32SDTDeclaracionProvedores.gxTpr_Mes,  AV32SDTDeclaracionProvedores.gxTpr_Ruc) ;
            GXt_char2 = AV62Diretorio;
            // pnuc027 with 2 returns the directory. The file name is appended with no separator in
            // between, so the directory text must already end with one.
            new pnuc027(context ).execute(  2, out  GXt_char2) ;
            AV62Diretorio = GXt_char2;
            // Template positions: %1 becomes year plus two-digit month, %2 the sequence and %3 the
            // RUC.
            AV63Arquivo = "Prov_%3_%1_%2.xml";
            AssignAttri("", false, "AV63Arquivo", AV63Arquivo);
            // Pads months 1 to 9 with a leading zero so the period part always has six digits.
            if ( AV32SDTDeclaracionProvedores.gxTpr_Mes < 10 )
            {
               AV65MesVar = "0" + StringUtil.Trim( StringUtil.Str( (decimal)(AV32SDTDeclaracionProvedores.gxTpr_Mes), 2, 0));
            }
            else
            {
               AV65MesVar = StringUtil.Trim( StringUtil.Str( (decimal)(AV32SDTDeclaracionProvedores.gxTpr_Mes), 2, 0));
            }
            // Example: year 2023 and month 4 give "202304".
            AV66MesAnoVarchar = StringUtil.Trim( StringUtil.Str( (decimal)(AV32SDTDeclaracionProvedores.gxTpr_Ano), 4, 0)) + StringUtil.Trim( AV65MesVar);
            // Example: with sequence 1 and RUC "123" the name becomes "Prov_123_202304_1.xml". The
            // sequence is formatted with two digits, so values above 99 do not fit.
            AV63Arquivo = StringUtil.Format( AV63Arquivo, StringUtil.Trim( AV66MesAnoVarchar), StringUtil.Trim( StringUtil.Str( (decimal)(AV32SDTDeclaracionProvedores.gxTpr_Seq), 2, 0)), AV32SDTDeclaracionProvedores.gxTpr_Ruc, "", "", "", "", "", "");
            AssignAttri("", false, "AV63Arquivo", AV63Arquivo);
            // Writes the XML text exactly as pnuc647 returned it to the full path, then closes the
            // file.
            AV68XMLWriter.Open( AV62Diretorio+AV63Arquivo);
            AV68XMLWriter.WriteRawText( AV61XML);
            AV68XMLWriter.Close();
            // The full path is kept in AV67RepArquivo and sent to the client before S332 runs.
            AV67RepArquivo = AV62Diretorio+AV63Arquivo;
            AssignAttri("", false, "AV67RepArquivo", AV67RepArquivo);
            // If S332 sets returnInSub, the final ajax updates are skipped.
            S332 ();
            if (returnInSub) return;
         }
         else
         {
            // On an XML failure no file is written and the exception text is shown as an error.
            AV7ErrorDsc = AV40Exception;
            GXt_char2 = "";
            new pnuc037(context ).execute(  AV7ErrorDsc,  3,  "", out  GXt_char2) ;
            lblTxbmensagem_Caption = GXt_char2;
            AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
         }
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32SDTDeclaracionProvedores", AV32SDTDeclaracionProvedores);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTParametrosDeclaracionProv", AV18SDTParametrosDeclaracionProv);
      }

      /// <summary>
      /// Hides both the sequence input and its label.
      /// </summary>
      protected void S142( )
      {
         /* 'LIMPA_ZERED_SEQ' Routine */
         returnInSub = false;
         edtavTelaseq_Visible = 0;
         AssignProp("", false, edtavTelaseq_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavTelaseq_Visible), 5, 0), true);
         lblSeqlabel_Visible = 0;
         AssignProp("", false, lblSeqlabel_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblSeqlabel_Visible), 5, 0), true);
      }

      /// <summary>
      /// Sets which parts of the page are visible from AV74DecZonaInformada. Zone 1 shows only the
      /// solutions table and title, zone 2 only the clients table and title, zone 3 shows both, and
      /// any other value, including 0, hides all four.
      /// </summary>
      protected void S162( )
      {
         /* 'TIPO_INFORMACION_DECLARACION' Routine */
         returnInSub = false;
         if ( AV74DecZonaInformada == 1 )
         {
            tblTableinforme1_Visible = 1;
            AssignProp("", false, tblTableinforme1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableinforme1_Visible), 5, 0), true);
            divTitulosoluciones_Visible = 1;
            AssignProp("", false, divTitulosoluciones_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divTitulosoluciones_Visible), 5, 0), true);
            tblTableinforme2_Visible = 0;
            AssignProp("", false, tblTableinforme2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableinforme2_Visible), 5, 0), true);
            divTituloclientes_Visible = 0;
            AssignProp("", false, divTituloclientes_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divTituloclientes_Visible), 5, 0), true);
         }
         else if ( AV74DecZonaInformada == 2 )
         {
            tblTableinforme1_Visible = 0;
            AssignProp("", false, tblTableinforme1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableinforme1_Visible), 5, 0), true);
            divTitulosoluciones_Visible = 0;
            AssignProp("", false, divTitulosoluciones_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divTitulosoluciones_Visible), 5, 0), true);
            tblTableinforme2_Visible = 1;
            AssignProp("", false, tblTableinforme2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableinforme2_Visible), 5, 0), true);
            divTituloclientes_Visible = 1;
            AssignProp("", false, divTituloclientes_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divTituloclientes_Visible), 5, 0), true);
         }
         else if ( AV74DecZonaInformada == 3 )
         {
            tblTableinforme1_Visible = 1;
            AssignProp("", false, tblTableinforme1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableinforme1_Visible), 5, 0), true);
            divTitulosoluciones_Visible = 1;
            AssignProp("", false, divTitulosoluciones_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divTitulosoluciones_Visible), 5, 0), true);
            tblTableinforme2_Visible = 1;
            AssignProp("", false, tblTableinforme2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableinforme2_Visible), 5, 0), true);
            divTituloclientes_Visible = 1;
            AssignProp("", false, divTituloclientes_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divTituloclientes_Visible), 5, 0), true);
         }
         else
         {
            tblTableinforme1_Visible = 0;
            AssignProp("", false, tblTableinforme1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableinforme1_Visible), 5, 0), true);
            divTitulosoluciones_Visible = 0;
            AssignProp("", false, divTitulosoluciones_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divTitulosoluciones_Visible), 5, 0), true);
            tblTableinforme2_Visible = 0;
            AssignProp("", false, tblTableinforme2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableinforme2_Visible), 5, 0), true);
            divTituloclientes_Visible = 0;
            AssignProp("", false, divTituloclientes_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divTituloclientes_Visible), 5, 0), true);
         }
         // Only for zone 3, the stored solutions are loaded into the client-solution type combo,
         // using each solution code as the value and its domain description as the text.
         if ( AV74DecZonaInformada == 3 )
         {
            AV32SDTDeclaracionProvedores.FromJSonString(AV29WebSession.Get("SDTDecProv"), null);
            // The combo is cleared only when there is at least one solution, so with an empty list
            // it keeps whatever items it already had.
            if ( ! ( 0 == AV32SDTDeclaracionProvedores.gxTpr_Soluciones.Count ) )
            {
               cmbavDecclisoltipo.removeAllItems();
               // The solutions collection is read with a 1-based index running from 1 to Count.
               AV160GXV18 = 1;
               while ( AV160GXV18 <= AV32SDTDeclaracionProvedores.gxTpr_Soluciones.Count )
               {
                  AV33SDTDeclaracionProvedores_Soluciones_Item = ((SdtSDTDeclaracionProvedores_SolucionesItem)AV32SDTDeclaracionProvedores.gxTpr_Soluciones.Item(AV160GXV18));
                  cmbavDecclisoltipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(AV33SDTDeclaracionProvedores_Soluciones_Item.gxTpr_Solucion), 4, 0)), gxdomaindeclaraciontiposoluciones.getDescription(context,AV33SDTDeclaracionProvedores_Soluciones_Item.gxTpr_Solucion), 0);
                  AV160GXV18 = (int)(AV160GXV18+1);
               }
            }
         }
      }

      /// <summary>
      /// Shows or hides the start and end date rows in the browser by writing a script into the
      /// lblJs label.
      /// </summary>
      protected void S152( )
      {
         /* 'TIPO_REGISTRO_SOFT' Routine */
         returnInSub = false;
         // This script first removes the hidden class from all four date rows.
         lblJs_Caption = "<script>document.getElementById(\'Fechadesdetoprow\').classList.remove(\'displayNone\');document.getElementById(\'Fechadesderow\').classList.remove(\'displayNone\');document.getElementById(\'Fechahastatoprow\').classList.remove(\'displayNone\');document.getElementById(\'Fechahastarow\').classList.remove(\'displayNone\');</script>";
         AssignProp("", false, lblJs_Internalname, "Caption", lblJs_Caption, true);
         // Types 1 to 3 replace the caption with a script that hides rows: type 1 hides the
         // end-date rows, type 2 the start-date rows and type 3 all four. The removal script stays
         // as the caption only for other values.
         if ( AV20TipoRegistro == 1 )
         {
            lblJs_Caption = "<script>document.getElementById(\'Fechahastatoprow\').classList.add(\'displayNone\');document.getElementById(\'Fechahastarow\').classList.add(\'displayNone\');</script>";
            AssignProp("", false, lblJs_Internalname, "Caption", lblJs_Caption, true);
         }
         else if ( AV20TipoRegistro == 2 )
         {
            lblJs_Caption = "<script>document.getElementById(\'Fechadesdetoprow\').classList.add(\'displayNone\');document.getElementById(\'Fechadesderow\').classList.add(\'displayNone\');</script>";
            AssignProp("", false, lblJs_Internalname, "Caption", lblJs_Caption, true);
         }
         else if ( AV20TipoRegistro == 3 )
         {
            lblJs_Caption = "<script>document.getElementById(\'Fechahastatoprow\').classList.add(\'displayNone\');document.getElementById(\'Fechahastarow\').classList.add(\'displayNone\');document.getElementById(\'Fechadesdetoprow\').classList.add(\'displayNone\');document.getElementById(\'Fechadesderow\').classList.add(\'displayNone\');</script>";
            AssignProp("", false, lblJs_Internalname, "Caption", lblJs_Caption, true);
         }
      }

      /// <summary>
      /// Validates the solution currently being entered and sets AV31isError to true on the first
      /// failure it finds. Each check shows its message only while no earlier check has failed,
      /// except the check for processes at the end.
      /// </summary>
      protected void S192( )
      {
         /* 'NUC192_SOLUCOES_DE_SOFTWARE_DE_FACTURACAO_ELETRONICA' Routine */
         returnInSub = false;
         // Starts clean, so a failure from an earlier call does not carry over.
         AV31isError = false;
         AssignAttri("", false, "AV31isError", AV31isError);
         // Loads the stored declaration and process list from the session. The count check below
         // relies on the declaration.
         AV32SDTDeclaracionProvedores.FromJSonString(AV29WebSession.Get("SDTDecProv"), null);
         AV30SDTDeclaracionProvedoresProcessos.FromJSonString(AV29WebSession.Get("SDTProcessos"), null);
         // The limit applies only when inserting. Once the number of stored solutions equals the
         // maximum, another insert is refused, while edits still pass.
         if ( AV32SDTDeclaracionProvedores.gxTpr_Soluciones.Count == AV18SDTParametrosDeclaracionProv.gxTpr_Cantidadmaxsoluciones && StringUtil.StrCmp(AV52SolucionModo, "INS") == 0 && ! AV31isError )
         {
            AV7ErrorDsc = "¡La cantidad máxima de soluciones permitidas es de %1!";
            AV7ErrorDsc = StringUtil.Format( AV7ErrorDsc, StringUtil.Trim( StringUtil.Str( (decimal)(AV18SDTParametrosDeclaracionProv.gxTpr_Cantidadmaxsoluciones), 8, 0)), "", "", "", "", "", "", "", "");
            GXt_char2 = "";
            new pnuc037(context ).execute(  AV7ErrorDsc,  3,  "", out  GXt_char2) ;
            lblTxbmensagem_Caption = GXt_char2;
            AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
            AV31isError = true;
            AssignAttri("", false, "AV31isError", AV31isError);
         }
         // Finds the first required field that is blank, in this order: record type, software
         // name, product code, software solution. Only that one field is named in the message.
         AV5campo = "";
         if ( 0 == AV20TipoRegistro )
         {
            AV5campo = "Tipo de registro";
         }
         else if ( String.IsNullOrEmpty(StringUtil.RTrim( AV15NombreSW)) )
         {
            AV5campo = "Nombre del SW";
         }
         else if ( Convert.ToDecimal(0) == AV6CodigoProduto )
         {
            AV5campo = "Código del producto";
         }
         else if ( 0 == AV19SolucionSoftware )
         {
            AV5campo = "Solución de software";
         }
         // The message is cleared here so the shared template set below is not affected by earlier
         // text.
         AV7ErrorDsc = "";
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV5campo)) && ! AV31isError )
         {
            AV7ErrorDsc = "¡El campo \"%1\" es obligatorio!";
            AV7ErrorDsc = StringUtil.Format( AV7ErrorDsc, AV5campo, "", "", "", "", "", "", "", "");
            GXt_char2 = "";
            new pnuc037(context ).execute(  AV7ErrorDsc,  3,  "", out  GXt_char2) ;
            lblTxbmensagem_Caption = GXt_char2;
            AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
            AV31isError = true;
            AssignAttri("", false, "AV31isError", AV31isError);
         }
         // This template has two blanks, %1 for the field name and %2 for the record type
         // description, and is filled only once because types 1 and 2 cannot both apply.
         AV7ErrorDsc = "El campo \"%1\" es obligatorio cuando el Tipo de Registro es de \"%2\"";
         // Record type 1 needs a start date. An unset date is DateTime.MinValue.
         if ( ( AV20TipoRegistro == 1 ) && ! AV31isError )
         {
            AV5campo = "Fecha Desde";
            if ( AV10FechaDesde == DateTime.MinValue )
            {
               AV7ErrorDsc = StringUtil.Format( AV7ErrorDsc, AV5campo, gxdomaindeclaraciontiporegsoft.getDescription(context,(short)1), "", "", "", "", "", "", "");
               GXt_char2 = "";
               new pnuc037(context ).execute(  AV7ErrorDsc,  3,  "", out  GXt_char2) ;
               lblTxbmensagem_Caption = GXt_char2;
               AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
               AV31isError = true;
               AssignAttri("", false, "AV31isError", AV31isError);
            }
            else
            {
               // Only the date part is compared against the minimum date in the parameters, using
               // the same rule as the period check.
               if ( DateTimeUtil.ResetTime ( AV10FechaDesde ) < DateTimeUtil.ResetTime ( AV18SDTParametrosDeclaracionProv.gxTpr_Fechaminimapermitida ) )
               {
                  AV7ErrorDsc = "¡La fecha mínima permitida por el campo \"%1\" es %2!";
                  AV7ErrorDsc = StringUtil.Format( AV7ErrorDsc, AV5campo, context.localUtil.Format( AV18SDTParametrosDeclaracionProv.gxTpr_Fechaminimapermitida, "99/99/99"), "", "", "", "", "", "", "");
                  GXt_char2 = "";
                  new pnuc037(context ).execute(  AV7ErrorDsc,  3,  "", out  GXt_char2) ;
                  lblTxbmensagem_Caption = GXt_char2;
                  AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
                  AV31isError = true;
                  AssignAttri("", false, "AV31isError", AV31isError);
               }
            }
         }
         // Record type 2 needs an end date, checked against the same minimum date.
         if ( ( AV20TipoRegistro == 2 ) && ! AV31isError )
         {
            AV5campo = "Fecha Hasta";
            if ( AV11FechaHasta == DateTime.MinValue )
            {
               AV7ErrorDsc = StringUtil.Format( AV7ErrorDsc, AV5campo, gxdomaindeclaraciontiporegsoft.getDescription(context,(short)2), "", "", "", "", "", "", "");
               GXt_char2 = "";
               new pnuc037(context ).execute(  AV7ErrorDsc,  3,  "", out  GXt_char2) ;
               lblTxbmensagem_Caption = GXt_char2;
               AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
               AV31isError = true;
               AssignAttri("", false, "AV31isError", AV31isError);
            }
            else
            {
               if ( DateTimeUtil.ResetTime ( AV11FechaHasta ) < DateTimeUtil.ResetTime ( AV18SDTParametrosDeclaracionProv.gxTpr_Fechaminimapermitida ) )
               {
                  AV7ErrorDsc = "¡La fecha mínima permitida por el campo \"%1\" es %2!";
                  AV7ErrorDsc = StringUtil.Format( AV7ErrorDsc, AV5campo, context.localUtil.Format( AV18SDTParametrosDeclaracionProv.gxTpr_Fechaminimapermitida, "99/99/99"), "", "", "", "", "", "", "");
                  GXt_char2 = "";
                  new pnuc037(context ).execute(  AV7ErrorDsc,  3,  "", out  GXt_char2) ;
                  lblTxbmensagem_Caption = GXt_char2;
                  AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
                  AV31isError = true;
                  AssignAttri("", false, "AV31isError", AV31isError);
               }
            }
         }
         // Runs even when an earlier check already failed, so its message replaces the earlier one
         // in the label. Only a blank session entry counts here, not an empty list stored as JSON.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV29WebSession.Get("SDTProcessos"))) )
         {
            AV7ErrorDsc = "¡Una solución debe tener al menos un proceso!";
            GXt_char2 = "";
            new pnuc037(context ).execute(  AV7ErrorDsc,  3,  "", out  GXt_char2) ;
            lblTxbmensagem_Caption = GXt_char2;
            AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
            AV31isError = true;
            AssignAttri("", false, "AV31isError", AV31isError);
         }
      }

      /// <summary>
      /// Fills AV18SDTParametrosDeclaracionProv, which the date checks, the maximum solution count
      /// and the declaration text all read.
      /// </summary>
      protected void S122( )
      {
         /* 'BUSCA_PARAMETROS' Routine */
         returnInSub = false;
         // interfacebd returns the parameters as a JSON string for the code 2.
         new interfacebd(context ).gxep_buscaparametros(  2, out  AV9ExtParametros) ;
         // Parses that JSON into the parameters object.
         AV18SDTParametrosDeclaracionProv.FromJSonString(AV9ExtParametros, null);
      }
   }

}
