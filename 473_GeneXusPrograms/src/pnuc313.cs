/*
 * Builds an e-mail queue item that reports the outcome of a scheduled file export. execute copies
 * its arguments into fields, runs initialize and then executePrivate. executePrivate picks a
 * subject suffix from the task type, has S111 format the creation time, and writes the body by
 * export type: 1 may add an encrypted download link, 3 names the folder resolved by pnuc310, and
 * any other value attaches the zip path. In every branch, a non-empty error collection adds an
 * HTML table with one row per error, and cleanup runs at the end.
 */
using System;
using System.Linq;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Windows;
using GeneXus.Programs;
using com.genexus;
namespace GeneXus.Programs {
   public class pnuc313 : GXWinProcedure {
      /// <summary>
      /// The handle constructor and the parameter-less one each create and own a context with its
      /// data stores loaded, so IsMain is true and cleanup closes those connections.
      /// </summary>
      public pnuc313( int hnd ,
                      ModelContext jContext ) : base(hnd, jContext)
      {
         IsMain = true;
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         context.SetDefaultTheme("Blank");
      }

      public pnuc313( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Constructors given a context share it and leave IsMain false, so cleanup does not close
      /// connections the caller still uses.
      /// </summary>
      public pnuc313( IGxContext context ) : base(-1, (ModelContext)null)
      {
         this.context = context;
         IsMain = false;
      }

      public pnuc313( IGxContext context ,
                      int hnd ,
                      ModelContext jContext ) : base(hnd, jContext)
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The item created here is replaced by a new one in each branch of executePrivate, and the
      /// out parameter receives whichever item the field holds when executePrivate returns.
      /// </summary>
      public void execute( long aP0_EmpCodigo ,
                           short aP1_TipoExportacao ,
                           string aP2_Email ,
                           long aP3_FilSequencial ,
                           DateTime aP4_FilFchHorCreacion ,
                           short aP5_FilTipoTarefa ,
                           string aP6_WsvDireccion ,
                           string aP7_ArqZip ,
                           string aP8_DirArqZip ,
                           IGxCollection aP9_SDTErros ,
                           out SdtSDTFila_Email_SendItem aP10_SDTFila_Email_Sending )
      {
         this.AV34EmpCodigo = aP0_EmpCodigo;
         this.AV25TipoExportacao = aP1_TipoExportacao;
         this.AV20Email = aP2_Email;
         this.AV21FilSequencial = aP3_FilSequencial;
         this.AV26FilFchHorCreacion = aP4_FilFchHorCreacion;
         this.AV32FilTipoTarefa = aP5_FilTipoTarefa;
         this.AV28WsvDireccion = aP6_WsvDireccion;
         this.AV30ArqZip = aP7_ArqZip;
         this.AV31DirArqZip = aP8_DirArqZip;
         this.AV14SDTErros = aP9_SDTErros;
         this.AV11SDTFila_Email_Sending = new SdtSDTFila_Email_SendItem(context) ;
         initialize();
         executePrivate();
         aP10_SDTFila_Email_Sending=this.AV11SDTFila_Email_Sending;
      }

      /// <summary>
      /// Passes a field as the out target and returns the item that execute left in
      /// AV11SDTFila_Email_Sending.
      /// </summary>
      public SdtSDTFila_Email_SendItem executeUdp( long aP0_EmpCodigo ,
                                                   short aP1_TipoExportacao ,
                                                   string aP2_Email ,
                                                   long aP3_FilSequencial ,
                                                   DateTime aP4_FilFchHorCreacion ,
                                                   short aP5_FilTipoTarefa ,
                                                   string aP6_WsvDireccion ,
                                                   string aP7_ArqZip ,
                                                   string aP8_DirArqZip ,
                                                   IGxCollection aP9_SDTErros )
      {
         execute(aP0_EmpCodigo, aP1_TipoExportacao, aP2_Email, aP3_FilSequencial, aP4_FilFchHorCreacion, aP5_FilTipoTarefa, aP6_WsvDireccion, aP7_ArqZip, aP8_DirArqZip, aP9_SDTErros, out aP10_SDTFila_Email_Sending);
         return AV11SDTFila_Email_Sending ;
      }

      /// <summary>
      /// Copies every argument into a fresh instance, gives it the caller's submit configuration
      /// and queues it on the thread pool. The out value is read from this instance's field, so it
      /// is not the item the queued instance builds.
      /// </summary>
      public void executeSubmit( long aP0_EmpCodigo ,
                                 short aP1_TipoExportacao ,
                                 string aP2_Email ,
                                 long aP3_FilSequencial ,
                                 DateTime aP4_FilFchHorCreacion ,
                                 short aP5_FilTipoTarefa ,
                                 string aP6_WsvDireccion ,
                                 string aP7_ArqZip ,
                                 string aP8_DirArqZip ,
                                 IGxCollection aP9_SDTErros ,
                                 out SdtSDTFila_Email_SendItem aP10_SDTFila_Email_Sending )
      {
         pnuc313 objpnuc313;
         objpnuc313 = new pnuc313();
         objpnuc313.AV34EmpCodigo = aP0_EmpCodigo;
         objpnuc313.AV25TipoExportacao = aP1_TipoExportacao;
         objpnuc313.AV20Email = aP2_Email;
         objpnuc313.AV21FilSequencial = aP3_FilSequencial;
         objpnuc313.AV26FilFchHorCreacion = aP4_FilFchHorCreacion;
         objpnuc313.AV32FilTipoTarefa = aP5_FilTipoTarefa;
         objpnuc313.AV28WsvDireccion = aP6_WsvDireccion;
         objpnuc313.AV30ArqZip = aP7_ArqZip;
         objpnuc313.AV31DirArqZip = aP8_DirArqZip;
         objpnuc313.AV14SDTErros = aP9_SDTErros;
         objpnuc313.AV11SDTFila_Email_Sending = new SdtSDTFila_Email_SendItem(context) ;
         objpnuc313.context.SetSubmitInitialConfig(context);
         objpnuc313.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc313);
         aP10_SDTFila_Email_Sending=this.AV11SDTFila_Email_Sending;
      }

      /// <summary>
      /// Runs on the worker thread; a failure is written to the event log and then thrown again.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pnuc313)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Version Versão 1.", e);
            throw e ;
         }
      }

      void executePrivate( )
      {
         // Task types 6, 11 and 9 each add their own suffix to the subject. Any other task type
         // adds nothing, so the subject is just "Exportación de archivos".
         if ( AV32FilTipoTarefa == 6 )
         {
            AV33ComplementoAssunto = " - Sobre";
         }
         else if ( AV32FilTipoTarefa == 11 )
         {
            AV33ComplementoAssunto = " - CFE Recibidos";
         }
         else if ( AV32FilTipoTarefa == 9 )
         {
            AV33ComplementoAssunto = " - Reportes Diarios";
         }
         else
         {
            AV33ComplementoAssunto = "";
         }
         // Export type 1 reports the result in the body and, when a zip name was given, adds a
         // table with a download link.
         if ( ( AV25TipoExportacao == 1 ) )
         {
            AV11SDTFila_Email_Sending = new SdtSDTFila_Email_SendItem(context);
            AV11SDTFila_Email_Sending.gxTpr_Emailrecebedor = AV20Email;
            AV11SDTFila_Email_Sending.gxTpr_Filsequencial = AV21FilSequencial;
            AV11SDTFila_Email_Sending.gxTpr_Informacoes.gxTpr_Assunto = "Exportación de archivos" + AV33ComplementoAssunto;
            /* Execute user subroutine: S111 */
            S111 ();
            // Checked after each S111 call; when it is set, cleanup runs and execute returns the
            // item as filled so far.
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            AV13ConteudoEmail = "Retorno del proceso de exportación de archivos agendada en ";
            // AV22DataHoraStr is the creation time formatted by S111, so S111 must run before the
            // body text is built.
            AV13ConteudoEmail = AV13ConteudoEmail + AV22DataHoraStr + ".";
            AV11SDTFila_Email_Sending.gxTpr_Informacoes.gxTpr_Mensagem = AV13ConteudoEmail;
            // The error table is built only for a non-empty collection, and each item's
            // description is concatenated into the HTML as it stands.
            if ( ! ( AV14SDTErros.Count == 0 ) )
            {
               AV23Border = "1px solid #bcbfc3;";
               AV24ThStyle = "background-color: #edeff2; color: #636363;";
               AV16SBTblArquivos = new SdtGxStrBuilder();
               AV16SBTblArquivos.append("<table cellspacing=\"0\" cellpadding=\"5px\" style=\"width:100%; border:" + AV23Border + "\">");
               AV16SBTblArquivos.append("\t<thead>");
               AV16SBTblArquivos.append("\t\t<tr>");
               AV16SBTblArquivos.append("\t\t\t<th style=\"" + AV24ThStyle + "\">Errores en la exportación</th>");
               AV16SBTblArquivos.append("\t\t</tr>");
               AV16SBTblArquivos.append("\t</thead>");
               AV16SBTblArquivos.append("\t<tbody>");
               AV37GXV1 = 1;
               // The collection is read by 1-based index from 1 to Count, so a collection of 3
               // errors yields 3 body rows.
               while ( AV37GXV1 <= AV14SDTErros.Count )
               {
                  AV15SDTErros_Item = ((SdtSDTErros_ErrosItem)AV14SDTErros.Item(AV37GXV1));
                  AV16SBTblArquivos.append("\t<tr>");
                  AV16SBTblArquivos.append("\t\t<th style=\"border-top: " + AV23Border + "\">" + AV15SDTErros_Item.gxTpr_Errordsc + "</th>");
                  AV16SBTblArquivos.append("\t</tr>");
                  AV37GXV1 = (int)(AV37GXV1+1);
               }
               AV16SBTblArquivos.append("\t</tbody>");
               AV16SBTblArquivos.append("</table>");
               // The error table is appended after the text already in the message, followed by a
               // line break.
               AV11SDTFila_Email_Sending.gxTpr_Informacoes.gxTpr_Mensagem = AV11SDTFila_Email_Sending.gxTpr_Informacoes.gxTpr_Mensagem + AV16SBTblArquivos.tostring();
               AV11SDTFila_Email_Sending.gxTpr_Informacoes.gxTpr_Mensagem = AV11SDTFila_Email_Sending.gxTpr_Informacoes.gxTpr_Mensagem + "<br />";
            }
            // The download section appears only when the zip name is not blank after
            // right-trimming; otherwise the body ends after the text or the error table.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV30ArqZip)) )
            {
               AV11SDTFila_Email_Sending.gxTpr_Informacoes.gxTpr_Mensagem = AV11SDTFila_Email_Sending.gxTpr_Informacoes.gxTpr_Mensagem + " A continuación está especificado el archivo generado y se puede descargar. <br /> <br />";
               AV16SBTblArquivos = new SdtGxStrBuilder();
               GXKey = Crypto.GetSiteKey( );
               // The plain text is the page name plus the URL-encoded company code and sequence
               // number, joined by a comma. A 6-character checksum of that text is appended before
               // Encrypt64 encrypts it with the site key, so the query string carries both keys
               // only in encrypted form.
               GXEncryptionTmp = "descargarexportacion"+GXUtil.UrlEncode("" + AV34EmpCodigo) + "," + GXUtil.UrlEncode("" + AV21FilSequencial);
               // WsvDireccion is concatenated directly in front of "descargarexportacion?", so it
               // must already end with whatever separator the address needs.
               AV29linkDownload = AV28WsvDireccion + "descargarexportacion?"+Crypto.Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
               AV16SBTblArquivos.append("<table style=\"border-collapse: collapse;\" width=\"70%\">");
               AV16SBTblArquivos.append("\t<tr style=\" border:1px solid #808080;\">");
               AV16SBTblArquivos.append("\t\t<td style=\" border:1px solid #808080;\"align=\"center\" bgcolor=\"#F8F8FF\"> <b><span>Archivo</span> </b> </td>");
               AV16SBTblArquivos.append("\t\t<td style=\" border:1px solid #808080;\"align=\"center\" bgcolor=\"#F8F8FF\"> <b><span>Download</span> </b> </td>");
               AV16SBTblArquivos.append("\t</tr>");
               AV16SBTblArquivos.append("\t<tr style=\" border:1px solid #808080;\">");
               // The visible cell shows the bare zip name, while the link next to it carries the
               // encrypted keys, not the name.
               AV16SBTblArquivos.append("\t\t<td style=\" border:1px solid #808080;\" align=\"center\" >" + AV30ArqZip + "</td>");
               AV16SBTblArquivos.append("\t\t<td style=\" border:1px solid #808080;\" align=\"center\"> <a href=\"" + AV29linkDownload + "\">Descargar</a> </td>");
               AV16SBTblArquivos.append("\t</tr>");
               AV16SBTblArquivos.append("</table>");
               AV11SDTFila_Email_Sending.gxTpr_Informacoes.gxTpr_Mensagem = AV11SDTFila_Email_Sending.gxTpr_Informacoes.gxTpr_Mensagem + AV16SBTblArquivos.tostring();
            }
         }
         else if ( ( AV25TipoExportacao == 3 ) )
         {
            AV11SDTFila_Email_Sending = new SdtSDTFila_Email_SendItem(context);
            AV11SDTFila_Email_Sending.gxTpr_Emailrecebedor = AV20Email;
            AV11SDTFila_Email_Sending.gxTpr_Filsequencial = AV21FilSequencial;
            AV11SDTFila_Email_Sending.gxTpr_Informacoes.gxTpr_Assunto = "Exportación de archivos" + AV33ComplementoAssunto;
            /* Execute user subroutine: S111 */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            AV13ConteudoEmail = "Retorno del proceso de exportación de archivos agendada en ";
            AV13ConteudoEmail = AV13ConteudoEmail + AV22DataHoraStr + ". <br />";
            AV13ConteudoEmail += "El archivo fue descargado y está disponible en “<b>";
            // GXt_char1 is overwritten through the out parameter. pnuc310 gets this context, so it
            // leaves the shared connections open, and it creates the export folder if the folder
            // is missing.
            GXt_char1 = AV13ConteudoEmail;
            new pnuc310(context, remoteHandle, jContext ).execute( out  GXt_char1) ;
            AV13ConteudoEmail += GXt_char1;
            AV13ConteudoEmail += "</b>”.<br />Ese archivo estará disponible solamente por 5 días.";
            AV11SDTFila_Email_Sending.gxTpr_Informacoes.gxTpr_Mensagem = AV13ConteudoEmail;
            if ( ! ( AV14SDTErros.Count == 0 ) )
            {
               AV23Border = "1px solid #bcbfc3;";
               AV24ThStyle = "background-color: #edeff2; color: #636363;";
               AV16SBTblArquivos = new SdtGxStrBuilder();
               AV16SBTblArquivos.append("<table cellspacing=\"0\" cellpadding=\"5px\" style=\"width:100%; border:" + AV23Border + "\">");
               AV16SBTblArquivos.append("\t<thead>");
               AV16SBTblArquivos.append("\t\t<tr>");
               AV16SBTblArquivos.append("\t\t\t<th style=\"" + AV24ThStyle + "\">Errores en la exportación</th>");
               AV16SBTblArquivos.append("\t\t</tr>");
               AV16SBTblArquivos.append("\t</thead>");
               AV16SBTblArquivos.append("\t<tbody>");
               AV38GXV2 = 1;
               while ( AV38GXV2 <= AV14SDTErros.Count )
               {
                  AV15SDTErros_Item = ((SdtSDTErros_ErrosItem)AV14SDTErros.Item(AV38GXV2));
                  AV16SBTblArquivos.append("\t<tr>");
                  AV16SBTblArquivos.append("\t\t<th style=\"border-top: " + AV23Border + "\">" + AV15SDTErros_Item.gxTpr_Errordsc + "</th>");
                  AV16SBTblArquivos.append("\t</tr>");
                  AV38GXV2 = (int)(AV38GXV2+1);
               }
               AV16SBTblArquivos.append("\t</tbody>");
               AV16SBTblArquivos.append("</table>");
               AV11SDTFila_Email_Sending.gxTpr_Informacoes.gxTpr_Mensagem = AV11SDTFila_Email_Sending.gxTpr_Informacoes.gxTpr_Mensagem + AV16SBTblArquivos.tostring();
            }
         }
         else
         {
            // Any export type other than 1 and 3 lands here and sends the file as an attachment.
            AV11SDTFila_Email_Sending = new SdtSDTFila_Email_SendItem(context);
            AV11SDTFila_Email_Sending.gxTpr_Emailrecebedor = AV20Email;
            AV11SDTFila_Email_Sending.gxTpr_Filsequencial = AV21FilSequencial;
            AV11SDTFila_Email_Sending.gxTpr_Informacoes.gxTpr_Assunto = "Exportación de archivos" + AV33ComplementoAssunto;
            /* Execute user subroutine: S111 */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            AV13ConteudoEmail = "Retorno del proceso de exportación de archivos agendada en ";
            AV13ConteudoEmail += AV22DataHoraStr;
            AV13ConteudoEmail += ". En adjunto están los archivos solicitados.";
            AV11SDTFila_Email_Sending.gxTpr_Informacoes.gxTpr_Mensagem = AV13ConteudoEmail;
            if ( ! ( AV14SDTErros.Count == 0 ) )
            {
               AV23Border = "1px solid #bcbfc3;";
               AV24ThStyle = "background-color: #edeff2; color: #636363;";
               AV16SBTblArquivos = new SdtGxStrBuilder();
               AV16SBTblArquivos.append("<table cellspacing=\"0\" cellpadding=\"5px\" style=\"width:100%; border:" + AV23Border + "\">");
               AV16SBTblArquivos.append("\t<thead>");
               AV16SBTblArquivos.append("\t\t<tr>");
               AV16SBTblArquivos.append("\t\t\t<th style=\"" + AV24ThStyle + "\">Errores en la exportación</th>");
               AV16SBTblArquivos.append("\t\t</tr>");
               AV16SBTblArquivos.append("\t</thead>");
               AV16SBTblArquivos.append("\t<tbody>");
               AV39GXV3 = 1;
               while ( AV39GXV3 <= AV14SDTErros.Count )
               {
                  AV15SDTErros_Item = ((SdtSDTErros_ErrosItem)AV14SDTErros.Item(AV39GXV3));
                  AV16SBTblArquivos.append("\t<tr>");
                  AV16SBTblArquivos.append("\t\t<th style=\"border-top: " + AV23Border + "\">" + AV15SDTErros_Item.gxTpr_Errordsc + "</th>");
                  AV16SBTblArquivos.append("\t</tr>");
                  AV39GXV3 = (int)(AV39GXV3+1);
               }
               AV16SBTblArquivos.append("\t</tbody>");
               AV16SBTblArquivos.append("</table>");
               AV11SDTFila_Email_Sending.gxTpr_Informacoes.gxTpr_Mensagem = AV11SDTFila_Email_Sending.gxTpr_Informacoes.gxTpr_Mensagem + AV16SBTblArquivos.tostring();
            }
            // The attachment uses the full path in DirArqZip, while the bare name in ArqZip is
            // used only by export type 1.
            AV12SDTFila_Email_Sending_Anexo = new SdtSDTFila_Email_SendItem_AnexosItem(context);
            AV12SDTFila_Email_Sending_Anexo.gxTpr_Arquivo = AV31DirArqZip;
            AV11SDTFila_Email_Sending.gxTpr_Anexos.Add(AV12SDTFila_Email_Sending_Anexo, 0);
         }
         // Runs on every path that does not return early after S111.
         cleanup();
      }

      /// <summary>
      /// Formats the creation timestamp as dd/MM/yyyy HH:mm:ss, adding a leading zero to any day,
      /// month, hour, minute or second below 10. For example, day 5, month 3, hour 14, minute 7 and
      /// second 0 give "05/03/&lt;year&gt; 14:07:00".
      /// </summary>
      protected void S111( )
      {
         if ( DateTimeUtil.Day( AV26FilFchHorCreacion) < 10 )
         {
            // Str with width 10 and no decimals right-aligns the number, and Trim removes that
            // padding so only the digits remain before the zero is prefixed.
            AV22DataHoraStr = "0" + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV26FilFchHorCreacion)), 10, 0));
         }
         else
         {
            AV22DataHoraStr = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV26FilFchHorCreacion)), 10, 0));
         }
         AV22DataHoraStr += "/";
         if ( DateTimeUtil.Month( AV26FilFchHorCreacion) < 10 )
         {
            AV22DataHoraStr = AV22DataHoraStr + "0" + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV26FilFchHorCreacion)), 10, 0));
         }
         else
         {
            AV22DataHoraStr += StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV26FilFchHorCreacion)), 10, 0));
         }
         AV22DataHoraStr += "/";
         // The year gets no padding; it is written with exactly as many digits as its value has.
         AV22DataHoraStr += StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV26FilFchHorCreacion)), 10, 0));
         AV22DataHoraStr += " ";
         if ( DateTimeUtil.Hour( AV26FilFchHorCreacion) < 10 )
         {
            AV22DataHoraStr = AV22DataHoraStr + "0" + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( AV26FilFchHorCreacion)), 10, 0));
         }
         else
         {
            AV22DataHoraStr += StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( AV26FilFchHorCreacion)), 10, 0));
         }
         AV22DataHoraStr += ":";
         if ( DateTimeUtil.Minute( AV26FilFchHorCreacion) < 10 )
         {
            AV22DataHoraStr = AV22DataHoraStr + "0" + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( AV26FilFchHorCreacion)), 10, 0));
         }
         else
         {
            AV22DataHoraStr += StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( AV26FilFchHorCreacion)), 10, 0));
         }
         AV22DataHoraStr += ":";
         if ( DateTimeUtil.Second( AV26FilFchHorCreacion) < 10 )
         {
            AV22DataHoraStr = AV22DataHoraStr + "0" + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( AV26FilFchHorCreacion)), 10, 0));
         }
         else
         {
            AV22DataHoraStr += StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( AV26FilFchHorCreacion)), 10, 0));
         }
      }

      public override int getOutputType( )
      {
         return GxReportUtils.OUTPUT_RVIEWER_DLL ;
      }

      /// <summary>
      /// Closes connections only for an instance that owns its context, then calls exitApplication;
      /// executePrivate calls this as its last step.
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
      /// Resets the working strings and allocates the builder, error item and attachment item. Both
      /// execute and executeSubmit call it before executePrivate, so every run starts from empty
      /// values.
      /// </summary>
      public override void initialize( )
      {
         AV33ComplementoAssunto = "";
         AV13ConteudoEmail = "";
         AV22DataHoraStr = "";
         AV23Border = "";
         AV24ThStyle = "";
         AV16SBTblArquivos = new SdtGxStrBuilder(context);
         AV15SDTErros_Item = new SdtSDTErros_ErrosItem(context);
         AV29linkDownload = "";
         GXKey = "";
         GXEncryptionTmp = "";
         GXt_char1 = "";
         AV12SDTFila_Email_Sending_Anexo = new SdtSDTFila_Email_SendItem_AnexosItem(context);
         context.Gx_err = 0;
      }

      private short AV25TipoExportacao ;
      private short AV32FilTipoTarefa ;
      /// <summary>
      /// Loop counters for the error tables in the three export branches, one per branch.
      /// </summary>
      private int AV37GXV1 ;
      private int AV38GXV2 ;
      private int AV39GXV3 ;
      private long AV34EmpCodigo ;
      private long AV21FilSequencial ;
      private string GXKey ;
      private string GXEncryptionTmp ;
      private string GXt_char1 ;
      private DateTime AV26FilFchHorCreacion ;
      private bool returnInSub ;
      private string AV33ComplementoAssunto ;
      private string AV13ConteudoEmail ;
      private string AV22DataHoraStr ;
      private string AV23Border ;
      private string AV24ThStyle ;
      private string AV20Email ;
      private string AV28WsvDireccion ;
      private string AV30ArqZip ;
      private string AV31DirArqZip ;
      private string AV29linkDownload ;

      /// <summary>
      /// Items are cast to SdtSDTErros_ErrosItem in each error loop; the collection is supplied by
      /// the caller and only read here.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtSDTErros_ErrosItem ))]
      private IGxCollection AV14SDTErros ;
      private SdtGxStrBuilder AV16SBTblArquivos ;
      private SdtSDTErros_ErrosItem AV15SDTErros_Item ;
      private SdtSDTFila_Email_SendItem AV11SDTFila_Email_Sending ;
      /// <summary>
      /// Serves only as the out target when executeUdp calls execute.
      /// </summary>
      private SdtSDTFila_Email_SendItem aP10_SDTFila_Email_Sending ;
      private SdtSDTFila_Email_SendItem_AnexosItem AV12SDTFila_Email_Sending_Anexo ;
   }

}
