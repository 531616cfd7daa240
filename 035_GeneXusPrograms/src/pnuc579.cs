/*
 * Builds the queued email that reports the end of a scheduled import job and returns it to the
 * caller as a send-queue item. The execute entry points copy their arguments into fields and reset
 * the working state, then run ExecutePrivate. ExecutePrivate chooses a subject and a file-type
 * label from the task type and formats the job's creation time. It then fills one shared list of
 * email blocks in a fixed order: greeting text, a summary table, an optional table for the task
 * type, and a closing blank. pnuc523 turns that list and the subject into the message content, and
 * the recipient, sequence number, subject and content are packed into the result.
 */
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Attributes;
using System;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   /// <summary>
   /// All state lives in private fields that the S routines read and write in turn, so the routines
   /// must run in the order ExecutePrivate calls them.
   /// </summary>
   public class pnuc579 : GXProcedure
   {
      /// <summary>
      /// Used when the procedure runs on its own: it creates its own context and loads the data
      /// stores, and IsMain = true makes cleanup close that context's connections at the end.
      /// </summary>
      public pnuc579( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Used when another program calls this one: the caller's context is shared, and IsMain =
      /// false leaves its connections open for the caller.
      /// </summary>
      public pnuc579( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Synchronous entry point that fills aP9 with the built queue item once ExecutePrivate
      /// returns.
      /// </summary>
      public void execute( long aP0_EmpCodigo ,
                           string aP1_EmpRuc ,
                           string aP2_EmpNomSucursal ,
                           short aP3_FilTipoTarefa ,
                           string aP4_Email ,
                           long aP5_FilSequencial ,
                           DateTime aP6_FilFchHorCreacion ,
                           string aP7_FilHostApp ,
                           SdtSDTEmailImportacoes aP8_SDTEmailImportacoes ,
                           out SdtSDTFila_Email_SendItem aP9_SDTFila_Email_Sending )
      {
         this.AV10EmpCodigo = aP0_EmpCodigo;
         this.AV11EmpRuc = aP1_EmpRuc;
         this.AV21EmpNomSucursal = aP2_EmpNomSucursal;
         this.AV8FilTipoTarefa = aP3_FilTipoTarefa;
         this.AV14Email = aP4_Email;
         this.AV15FilSequencial = aP5_FilSequencial;
         this.AV13FilFchHorCreacion = aP6_FilFchHorCreacion;
         this.AV30FilHostApp = aP7_FilHostApp;
         this.AV24SDTEmailImportacoes = aP8_SDTEmailImportacoes;
         this.AV26SDTFila_Email_Sending = new SdtSDTFila_Email_SendItem(context) ;
         // initialize resets only the working fields, not the inputs assigned above, so copying
         // the arguments first is safe; it also replaces the result object created on the previous
         // line.
         initialize();
         ExecutePrivate();
         aP9_SDTFila_Email_Sending=this.AV26SDTFila_Email_Sending;
      }

      /// <summary>
      /// Same as execute, but returns the queue item instead of using an out parameter; the private
      /// field aP9_SDTFila_Email_Sending only receives that out value.
      /// </summary>
      public SdtSDTFila_Email_SendItem executeUdp( long aP0_EmpCodigo ,
                                                   string aP1_EmpRuc ,
                                                   string aP2_EmpNomSucursal ,
                                                   short aP3_FilTipoTarefa ,
                                                   string aP4_Email ,
                                                   long aP5_FilSequencial ,
                                                   DateTime aP6_FilFchHorCreacion ,
                                                   string aP7_FilHostApp ,
                                                   SdtSDTEmailImportacoes aP8_SDTEmailImportacoes )
      {
         execute(aP0_EmpCodigo, aP1_EmpRuc, aP2_EmpNomSucursal, aP3_FilTipoTarefa, aP4_Email, aP5_FilSequencial, aP6_FilFchHorCreacion, aP7_FilHostApp, aP8_SDTEmailImportacoes, out aP9_SDTFila_Email_Sending);
         return AV26SDTFila_Email_Sending ;
      }

      /// <summary>
      /// Stores the inputs exactly as execute does but hands the run to SubmitImpl. The out
      /// parameter is read from AV26SDTFila_Email_Sending as soon as SubmitImpl returns.
      /// </summary>
      public void executeSubmit( long aP0_EmpCodigo ,
                                 string aP1_EmpRuc ,
                                 string aP2_EmpNomSucursal ,
                                 short aP3_FilTipoTarefa ,
                                 string aP4_Email ,
                                 long aP5_FilSequencial ,
                                 DateTime aP6_FilFchHorCreacion ,
                                 string aP7_FilHostApp ,
                                 SdtSDTEmailImportacoes aP8_SDTEmailImportacoes ,
                                 out SdtSDTFila_Email_SendItem aP9_SDTFila_Email_Sending )
      {
         this.AV10EmpCodigo = aP0_EmpCodigo;
         this.AV11EmpRuc = aP1_EmpRuc;
         this.AV21EmpNomSucursal = aP2_EmpNomSucursal;
         this.AV8FilTipoTarefa = aP3_FilTipoTarefa;
         this.AV14Email = aP4_Email;
         this.AV15FilSequencial = aP5_FilSequencial;
         this.AV13FilFchHorCreacion = aP6_FilFchHorCreacion;
         this.AV30FilHostApp = aP7_FilHostApp;
         this.AV24SDTEmailImportacoes = aP8_SDTEmailImportacoes;
         this.AV26SDTFila_Email_Sending = new SdtSDTFila_Email_SendItem(context) ;
         SubmitImpl();
         aP9_SDTFila_Email_Sending=this.AV26SDTFila_Email_Sending;
      }

      /// <summary>
      /// Each S routine resets returnInSub to false at its start. The check after each call ends
      /// the run through cleanup if a routine sets the flag. On that path the caller receives the
      /// empty item created by initialize.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         S111 ();
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         // The subject starts with the base word, and the branches below add a suffix for each
         // known task type. For any other value, the subject stays bare and AV22TipoArquivo stays
         // empty, so the sentence built in S121 has no file type.
         AV9Assunto = "Importación";
         if ( AV8FilTipoTarefa == 8 )
         {
            // The company code is passed through Str with width 10 and 0 decimals, and Trim then
            // removes the padding; code 42 gives "Importación Emitidos - Cod. Int. 42". The other
            // two types append the RUC string as it was given.
            AV9Assunto = AV9Assunto + " Emitidos" + " - Cod. Int. " + StringUtil.Trim( StringUtil.Str( (decimal)(AV10EmpCodigo), 10, 0));
            AV22TipoArquivo = "comprobantes emitidos";
            S151 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
         }
         else if ( AV8FilTipoTarefa == 12 )
         {
            AV9Assunto = AV9Assunto + " Recibidos" + " - RUC " + AV11EmpRuc;
            AV22TipoArquivo = "comprobantes recibidos";
         }
         else if ( AV8FilTipoTarefa == 10 )
         {
            AV9Assunto = AV9Assunto + " Reportes Diarios" + " - RUC " + AV11EmpRuc;
            AV22TipoArquivo = "reportes diarios";
         }
         // S121 creates a new AV17SDTDadosEmail, so blocks are added only from here on, and their
         // order is the order they appear in the email.
         S121 ();
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         // The summary table is added whatever the task type, even when it has no rows.
         S131 ();
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         // Only one table for the task type is added; each of these routines skips its table when
         // its source list is empty.
         if ( AV8FilTipoTarefa == 8 )
         {
            S151 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
         }
         else if ( AV8FilTipoTarefa == 12 )
         {
            S171 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
         }
         else if ( AV8FilTipoTarefa == 10 )
         {
            S161 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
         }
         // A closing blank block always ends the list.
         S141 ();
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         // The error flag travels through a short temporary because that is the type of pnuc523's
         // out parameter; since it is out, the value put in here is replaced and converted back to
         // bool afterwards.
         GXt_int1 = (short)(Convert.ToInt16(AV19isErro));
         // The subject goes by ref, so the value that comes back is the one stored as the email
         // subject. Content and error description come back through out parameters.
         new pnuc523(context ).execute(  AV11EmpRuc,  AV10EmpCodigo,  ref  AV9Assunto,  AV17SDTDadosEmail,  AV30FilHostApp,  false,  false, out  AV18ConteudoEmail, out  GXt_int1, out  AV20ErrorDsc) ;
         AV19isErro = Convert.ToBoolean(GXt_int1);
         // A fresh queue item replaces the one from initialize, and only the recipient, sequence
         // number, subject and message are set on it.
         AV26SDTFila_Email_Sending = new SdtSDTFila_Email_SendItem(context);
         AV26SDTFila_Email_Sending.gxTpr_Emailrecebedor = AV14Email;
         AV26SDTFila_Email_Sending.gxTpr_Filsequencial = AV15FilSequencial;
         AV26SDTFila_Email_Sending.gxTpr_Informacoes.gxTpr_Assunto = AV9Assunto;
         AV26SDTFila_Email_Sending.gxTpr_Informacoes.gxTpr_Mensagem = AV18ConteudoEmail;
         this.cleanup();
      }

      /// <summary>
      /// Formats AV13FilFchHorCreacion as day/month/year hour:minute:second, adding a leading zero
      /// to any part below 10. For example, day 5, month 11, hour 9, minute 7 and second 3 give
      /// "05/11/&lt;year&gt; 09:07:03".
      /// </summary>
      protected void S111( )
      {
         /* 'DATAHORASTR' Routine */
         returnInSub = false;
         if ( DateTimeUtil.Day( AV13FilFchHorCreacion) < 10 )
         {
            AV12DataHoraStr = "0" + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV13FilFchHorCreacion)), 10, 0));
         }
         else
         {
            AV12DataHoraStr = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV13FilFchHorCreacion)), 10, 0));
         }
         AV12DataHoraStr += "/";
         if ( DateTimeUtil.Month( AV13FilFchHorCreacion) < 10 )
         {
            AV12DataHoraStr = AV12DataHoraStr + "0" + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV13FilFchHorCreacion)), 10, 0));
         }
         else
         {
            AV12DataHoraStr += StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV13FilFchHorCreacion)), 10, 0));
         }
         AV12DataHoraStr += "/";
         // The year has no padding check; it is written with Str and Trim like the other parts.
         AV12DataHoraStr += StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV13FilFchHorCreacion)), 10, 0));
         AV12DataHoraStr += " ";
         if ( DateTimeUtil.Hour( AV13FilFchHorCreacion) < 10 )
         {
            AV12DataHoraStr = AV12DataHoraStr + "0" + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( AV13FilFchHorCreacion)), 10, 0));
         }
         else
         {
            AV12DataHoraStr += StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( AV13FilFchHorCreacion)), 10, 0));
         }
         AV12DataHoraStr += ":";
         if ( DateTimeUtil.Minute( AV13FilFchHorCreacion) < 10 )
         {
            AV12DataHoraStr = AV12DataHoraStr + "0" + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( AV13FilFchHorCreacion)), 10, 0));
         }
         else
         {
            AV12DataHoraStr += StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( AV13FilFchHorCreacion)), 10, 0));
         }
         AV12DataHoraStr += ":";
         if ( DateTimeUtil.Second( AV13FilFchHorCreacion) < 10 )
         {
            AV12DataHoraStr = AV12DataHoraStr + "0" + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( AV13FilFchHorCreacion)), 10, 0));
         }
         else
         {
            AV12DataHoraStr += StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( AV13FilFchHorCreacion)), 10, 0));
         }
      }

      /// <summary>
      /// Starts a new block list, which drops any blocks added earlier, and appends five blocks: a
      /// greeting, two blanks, the completion sentence and one more blank.
      /// </summary>
      protected void S121( )
      {
         /* 'DADOS EMAIL' Routine */
         returnInSub = false;
         AV17SDTDadosEmail = new GXBaseCollection<SdtSDTDadosEmail_SDTDadosEmailItem>( context, "SDTDadosEmailItem", "");
         AV23Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
         // Tipodado 1 marks a text block that carries its words in Texto, and 4 marks a blank
         // block with no content; the loops below use 5 for table blocks.
         AV23Item.gxTpr_Tipodado = 1;
         AV23Item.gxTpr_Texto.gxTpr_Texto = "Estimado(a)";
         AV17SDTDadosEmail.Add(AV23Item, 0);
         AV23Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
         AV23Item.gxTpr_Tipodado = 4;
         /* White Space */
         AV17SDTDadosEmail.Add(AV23Item, 0);
         AV23Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
         AV23Item.gxTpr_Tipodado = 4;
         /* White Space */
         AV17SDTDadosEmail.Add(AV23Item, 0);
         AV23Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
         AV23Item.gxTpr_Tipodado = 1;
         // The sentence combines the file-type label set in ExecutePrivate with the timestamp from
         // S111, so S111 and the branch on task type must both run before this routine.
         AV23Item.gxTpr_Texto.gxTpr_Texto = "¡El proceso de importación de " + AV22TipoArquivo + " agendado en " + AV12DataHoraStr + " fue finalizado!";
         AV17SDTDadosEmail.Add(AV23Item, 0);
         AV23Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
         AV23Item.gxTpr_Tipodado = 4;
         /* White Space */
         AV17SDTDadosEmail.Add(AV23Item, 0);
      }

      /// <summary>
      /// Builds one table block with four columns and one group of four cells for each imported
      /// item in Dadostabela.
      /// </summary>
      protected void S131( )
      {
         /* 'DADOS TABELAS' Routine */
         returnInSub = false;
         AV23Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
         AV23Item.gxTpr_Tipodado = 5;
         // Each column header is a new object added to Colunas, and the order of the Add calls
         // sets the column order.
         AV28ItemTabelaColuna = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_ColunasItem(context);
         AV28ItemTabelaColuna.gxTpr_Nomecoluna = "Nombre del archivo";
         AV23Item.gxTpr_Tabela.gxTpr_Colunas.Add(AV28ItemTabelaColuna, 0);
         AV28ItemTabelaColuna = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_ColunasItem(context);
         AV28ItemTabelaColuna.gxTpr_Nomecoluna = "Tamaño";
         AV23Item.gxTpr_Tabela.gxTpr_Colunas.Add(AV28ItemTabelaColuna, 0);
         AV28ItemTabelaColuna = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_ColunasItem(context);
         AV28ItemTabelaColuna.gxTpr_Nomecoluna = "Cantidad Importados";
         AV23Item.gxTpr_Tabela.gxTpr_Colunas.Add(AV28ItemTabelaColuna, 0);
         AV28ItemTabelaColuna = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_ColunasItem(context);
         AV28ItemTabelaColuna.gxTpr_Nomecoluna = "Estado";
         AV23Item.gxTpr_Tabela.gxTpr_Colunas.Add(AV28ItemTabelaColuna, 0);
         // The collection index is 1-based, so the loop runs from 1 up to and including Count.
         AV33GXV1 = 1;
         // Cells go into Linhas as one flat list in column order, four per item. Two items give
         // eight cells, and row boundaries follow from the column count.
         while ( AV33GXV1 <= AV24SDTEmailImportacoes.gxTpr_Dadostabela.Count )
         {
            AV25ItemImportado = (SdtSDTEmailImportacoes_Item)AV24SDTEmailImportacoes.gxTpr_Dadostabela.Item(AV33GXV1);
            AV29ItemTabelaLinha = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_LinhasItem(context);
            AV29ItemTabelaLinha.gxTpr_Conteudolinha = AV25ItemImportado.gxTpr_Nomearquivo;
            AV23Item.gxTpr_Tabela.gxTpr_Linhas.Add(AV29ItemTabelaLinha, 0);
            AV29ItemTabelaLinha = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_LinhasItem(context);
            AV29ItemTabelaLinha.gxTpr_Conteudolinha = AV25ItemImportado.gxTpr_Tamanhoarquivo;
            AV23Item.gxTpr_Tabela.gxTpr_Linhas.Add(AV29ItemTabelaLinha, 0);
            AV29ItemTabelaLinha = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_LinhasItem(context);
            // Qtdimportados is numeric, so it becomes text through Str width 10 and Trim; for
            // example, 1500 becomes "1500".
            AV29ItemTabelaLinha.gxTpr_Conteudolinha = StringUtil.Trim( StringUtil.Str( (decimal)(AV25ItemImportado.gxTpr_Qtdimportados), 10, 0));
            AV23Item.gxTpr_Tabela.gxTpr_Linhas.Add(AV29ItemTabelaLinha, 0);
            AV29ItemTabelaLinha = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_LinhasItem(context);
            AV29ItemTabelaLinha.gxTpr_Conteudolinha = AV25ItemImportado.gxTpr_Status;
            AV23Item.gxTpr_Tabela.gxTpr_Linhas.Add(AV29ItemTabelaLinha, 0);
            AV33GXV1 = (int)(AV33GXV1+1);
         }
         // The table is appended even if Dadostabela is empty, and then it has only its headers.
         AV17SDTDadosEmail.Add(AV23Item, 0);
      }

      /// <summary>
      /// Appends one blank block (Tipodado 4), which always closes the email body.
      /// </summary>
      protected void S141( )
      {
         /* 'WHITE SPACE' Routine */
         returnInSub = false;
         AV23Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
         AV23Item.gxTpr_Tipodado = 4;
         /* White Space */
         AV17SDTDadosEmail.Add(AV23Item, 0);
      }

      /// <summary>
      /// Builds the six-column table for task type 8 from the Sobre list, with one group of six
      /// cells per entry in column order.
      /// </summary>
      protected void S151( )
      {
         /* 'TBLSOBRE' Routine */
         returnInSub = false;
         // An empty Sobre list adds no block at all, unlike the summary table.
         if ( AV24SDTEmailImportacoes.gxTpr_Sobre.Count != 0 )
         {
            AV23Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
            AV23Item.gxTpr_Tipodado = 5;
            AV28ItemTabelaColuna = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_ColunasItem(context);
            AV28ItemTabelaColuna.gxTpr_Nomecoluna = "Archivo";
            AV23Item.gxTpr_Tabela.gxTpr_Colunas.Add(AV28ItemTabelaColuna, 0);
            AV28ItemTabelaColuna = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_ColunasItem(context);
            AV28ItemTabelaColuna.gxTpr_Nomecoluna = "Tipo";
            AV23Item.gxTpr_Tabela.gxTpr_Colunas.Add(AV28ItemTabelaColuna, 0);
            AV28ItemTabelaColuna = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_ColunasItem(context);
            AV28ItemTabelaColuna.gxTpr_Nomecoluna = "Serie";
            AV23Item.gxTpr_Tabela.gxTpr_Colunas.Add(AV28ItemTabelaColuna, 0);
            AV28ItemTabelaColuna = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_ColunasItem(context);
            AV28ItemTabelaColuna.gxTpr_Nomecoluna = "Numero";
            AV23Item.gxTpr_Tabela.gxTpr_Colunas.Add(AV28ItemTabelaColuna, 0);
            AV28ItemTabelaColuna = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_ColunasItem(context);
            AV28ItemTabelaColuna.gxTpr_Nomecoluna = "Estado";
            AV23Item.gxTpr_Tabela.gxTpr_Colunas.Add(AV28ItemTabelaColuna, 0);
            AV28ItemTabelaColuna = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_ColunasItem(context);
            AV28ItemTabelaColuna.gxTpr_Nomecoluna = "Respuesta";
            AV23Item.gxTpr_Tabela.gxTpr_Colunas.Add(AV28ItemTabelaColuna, 0);
            AV34GXV2 = 1;
            while ( AV34GXV2 <= AV24SDTEmailImportacoes.gxTpr_Sobre.Count )
            {
               AV27tblsobre = (SdtSDTEmailImportacoes_SobreItem)AV24SDTEmailImportacoes.gxTpr_Sobre.Item(AV34GXV2);
               AV29ItemTabelaLinha = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_LinhasItem(context);
               AV29ItemTabelaLinha.gxTpr_Conteudolinha = AV27tblsobre.gxTpr_Nomearquivo;
               AV23Item.gxTpr_Tabela.gxTpr_Linhas.Add(AV29ItemTabelaLinha, 0);
               AV29ItemTabelaLinha = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_LinhasItem(context);
               AV29ItemTabelaLinha.gxTpr_Conteudolinha = AV27tblsobre.gxTpr_Tipo;
               AV23Item.gxTpr_Tabela.gxTpr_Linhas.Add(AV29ItemTabelaLinha, 0);
               AV29ItemTabelaLinha = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_LinhasItem(context);
               AV29ItemTabelaLinha.gxTpr_Conteudolinha = AV27tblsobre.gxTpr_Serie;
               AV23Item.gxTpr_Tabela.gxTpr_Linhas.Add(AV29ItemTabelaLinha, 0);
               AV29ItemTabelaLinha = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_LinhasItem(context);
               // Numero is trimmed before it is stored, while the other cells of this table are
               // copied unchanged.
               AV29ItemTabelaLinha.gxTpr_Conteudolinha = StringUtil.Trim( AV27tblsobre.gxTpr_Numero);
               AV23Item.gxTpr_Tabela.gxTpr_Linhas.Add(AV29ItemTabelaLinha, 0);
               AV29ItemTabelaLinha = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_LinhasItem(context);
               AV29ItemTabelaLinha.gxTpr_Conteudolinha = AV27tblsobre.gxTpr_Estado;
               AV23Item.gxTpr_Tabela.gxTpr_Linhas.Add(AV29ItemTabelaLinha, 0);
               AV29ItemTabelaLinha = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_LinhasItem(context);
               AV29ItemTabelaLinha.gxTpr_Conteudolinha = AV27tblsobre.gxTpr_Retorno;
               AV23Item.gxTpr_Tabela.gxTpr_Linhas.Add(AV29ItemTabelaLinha, 0);
               AV34GXV2 = (int)(AV34GXV2+1);
            }
            AV17SDTDadosEmail.Add(AV23Item, 0);
         }
      }

      /// <summary>
      /// Builds the six-column table for task type 10 from Reportesdiario. Each report adds file
      /// name, issuer RUC, report date, sequence, state and response in that order, and nothing is
      /// added if the list is empty.
      /// </summary>
      protected void S161( )
      {
         /* 'TBLREPDIARIO' Routine */
         returnInSub = false;
         if ( AV24SDTEmailImportacoes.gxTpr_Reportesdiario.Count != 0 )
         {
            AV23Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
            AV23Item.gxTpr_Tipodado = 5;
            AV28ItemTabelaColuna = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_ColunasItem(context);
            AV28ItemTabelaColuna.gxTpr_Nomecoluna = "Archivo";
            AV23Item.gxTpr_Tabela.gxTpr_Colunas.Add(AV28ItemTabelaColuna, 0);
            AV28ItemTabelaColuna = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_ColunasItem(context);
            AV28ItemTabelaColuna.gxTpr_Nomecoluna = "RUT del Emisor";
            AV23Item.gxTpr_Tabela.gxTpr_Colunas.Add(AV28ItemTabelaColuna, 0);
            AV28ItemTabelaColuna = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_ColunasItem(context);
            AV28ItemTabelaColuna.gxTpr_Nomecoluna = "Fecha del Resumen";
            AV23Item.gxTpr_Tabela.gxTpr_Colunas.Add(AV28ItemTabelaColuna, 0);
            AV28ItemTabelaColuna = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_ColunasItem(context);
            AV28ItemTabelaColuna.gxTpr_Nomecoluna = "Secuencial del Reporte";
            AV23Item.gxTpr_Tabela.gxTpr_Colunas.Add(AV28ItemTabelaColuna, 0);
            AV28ItemTabelaColuna = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_ColunasItem(context);
            AV28ItemTabelaColuna.gxTpr_Nomecoluna = "Estado";
            AV23Item.gxTpr_Tabela.gxTpr_Colunas.Add(AV28ItemTabelaColuna, 0);
            AV28ItemTabelaColuna = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_ColunasItem(context);
            AV28ItemTabelaColuna.gxTpr_Nomecoluna = "Respuesta";
            AV23Item.gxTpr_Tabela.gxTpr_Colunas.Add(AV28ItemTabelaColuna, 0);
            AV35GXV3 = 1;
            while ( AV35GXV3 <= AV24SDTEmailImportacoes.gxTpr_Reportesdiario.Count )
            {
               AV31tblrepdiario = (SdtSDTEmailImportacoes_ReportesDiarioItem)AV24SDTEmailImportacoes.gxTpr_Reportesdiario.Item(AV35GXV3);
               AV29ItemTabelaLinha = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_LinhasItem(context);
               AV29ItemTabelaLinha.gxTpr_Conteudolinha = AV31tblrepdiario.gxTpr_Nomearquivo;
               AV23Item.gxTpr_Tabela.gxTpr_Linhas.Add(AV29ItemTabelaLinha, 0);
               AV29ItemTabelaLinha = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_LinhasItem(context);
               AV29ItemTabelaLinha.gxTpr_Conteudolinha = AV31tblrepdiario.gxTpr_Rucemisor;
               AV23Item.gxTpr_Tabela.gxTpr_Linhas.Add(AV29ItemTabelaLinha, 0);
               AV29ItemTabelaLinha = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_LinhasItem(context);
               AV29ItemTabelaLinha.gxTpr_Conteudolinha = AV31tblrepdiario.gxTpr_Datareporte;
               AV23Item.gxTpr_Tabela.gxTpr_Linhas.Add(AV29ItemTabelaLinha, 0);
               AV29ItemTabelaLinha = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_LinhasItem(context);
               AV29ItemTabelaLinha.gxTpr_Conteudolinha = AV31tblrepdiario.gxTpr_Sequencial;
               AV23Item.gxTpr_Tabela.gxTpr_Linhas.Add(AV29ItemTabelaLinha, 0);
               AV29ItemTabelaLinha = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_LinhasItem(context);
               AV29ItemTabelaLinha.gxTpr_Conteudolinha = AV31tblrepdiario.gxTpr_Estado;
               AV23Item.gxTpr_Tabela.gxTpr_Linhas.Add(AV29ItemTabelaLinha, 0);
               AV29ItemTabelaLinha = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_LinhasItem(context);
               AV29ItemTabelaLinha.gxTpr_Conteudolinha = AV31tblrepdiario.gxTpr_Retorno;
               AV23Item.gxTpr_Tabela.gxTpr_Linhas.Add(AV29ItemTabelaLinha, 0);
               AV35GXV3 = (int)(AV35GXV3+1);
            }
            AV17SDTDadosEmail.Add(AV23Item, 0);
         }
      }

      /// <summary>
      /// Builds the six-column table for task type 12 from Recibidos. Compared with the Sobre
      /// table, the fifth column holds the issuer RUC instead of a state. Nothing is added when the
      /// list is empty.
      /// </summary>
      protected void S171( )
      {
         /* 'TBLRECIBIDOS' Routine */
         returnInSub = false;
         if ( AV24SDTEmailImportacoes.gxTpr_Recibidos.Count != 0 )
         {
            AV23Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
            AV23Item.gxTpr_Tipodado = 5;
            AV28ItemTabelaColuna = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_ColunasItem(context);
            AV28ItemTabelaColuna.gxTpr_Nomecoluna = "Archivo";
            AV23Item.gxTpr_Tabela.gxTpr_Colunas.Add(AV28ItemTabelaColuna, 0);
            AV28ItemTabelaColuna = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_ColunasItem(context);
            AV28ItemTabelaColuna.gxTpr_Nomecoluna = "Tipo";
            AV23Item.gxTpr_Tabela.gxTpr_Colunas.Add(AV28ItemTabelaColuna, 0);
            AV28ItemTabelaColuna = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_ColunasItem(context);
            AV28ItemTabelaColuna.gxTpr_Nomecoluna = "Serie";
            AV23Item.gxTpr_Tabela.gxTpr_Colunas.Add(AV28ItemTabelaColuna, 0);
            AV28ItemTabelaColuna = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_ColunasItem(context);
            AV28ItemTabelaColuna.gxTpr_Nomecoluna = "Numero";
            AV23Item.gxTpr_Tabela.gxTpr_Colunas.Add(AV28ItemTabelaColuna, 0);
            AV28ItemTabelaColuna = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_ColunasItem(context);
            AV28ItemTabelaColuna.gxTpr_Nomecoluna = "RUT del Emisor";
            AV23Item.gxTpr_Tabela.gxTpr_Colunas.Add(AV28ItemTabelaColuna, 0);
            AV28ItemTabelaColuna = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_ColunasItem(context);
            AV28ItemTabelaColuna.gxTpr_Nomecoluna = "Respuesta";
            AV23Item.gxTpr_Tabela.gxTpr_Colunas.Add(AV28ItemTabelaColuna, 0);
            AV36GXV4 = 1;
            while ( AV36GXV4 <= AV24SDTEmailImportacoes.gxTpr_Recibidos.Count )
            {
               AV32tblrecibidos = (SdtSDTEmailImportacoes_RecibidosItem)AV24SDTEmailImportacoes.gxTpr_Recibidos.Item(AV36GXV4);
               AV29ItemTabelaLinha = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_LinhasItem(context);
               AV29ItemTabelaLinha.gxTpr_Conteudolinha = AV32tblrecibidos.gxTpr_Nomearquivo;
               AV23Item.gxTpr_Tabela.gxTpr_Linhas.Add(AV29ItemTabelaLinha, 0);
               AV29ItemTabelaLinha = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_LinhasItem(context);
               AV29ItemTabelaLinha.gxTpr_Conteudolinha = AV32tblrecibidos.gxTpr_Tipo;
               AV23Item.gxTpr_Tabela.gxTpr_Linhas.Add(AV29ItemTabelaLinha, 0);
               AV29ItemTabelaLinha = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_LinhasItem(context);
               AV29ItemTabelaLinha.gxTpr_Conteudolinha = AV32tblrecibidos.gxTpr_Serie;
               AV23Item.gxTpr_Tabela.gxTpr_Linhas.Add(AV29ItemTabelaLinha, 0);
               AV29ItemTabelaLinha = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_LinhasItem(context);
               AV29ItemTabelaLinha.gxTpr_Conteudolinha = AV32tblrecibidos.gxTpr_Numero;
               AV23Item.gxTpr_Tabela.gxTpr_Linhas.Add(AV29ItemTabelaLinha, 0);
               AV29ItemTabelaLinha = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_LinhasItem(context);
               AV29ItemTabelaLinha.gxTpr_Conteudolinha = AV32tblrecibidos.gxTpr_Rucemisor;
               AV23Item.gxTpr_Tabela.gxTpr_Linhas.Add(AV29ItemTabelaLinha, 0);
               AV29ItemTabelaLinha = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_LinhasItem(context);
               AV29ItemTabelaLinha.gxTpr_Conteudolinha = AV32tblrecibidos.gxTpr_Retorno;
               AV23Item.gxTpr_Tabela.gxTpr_Linhas.Add(AV29ItemTabelaLinha, 0);
               AV36GXV4 = (int)(AV36GXV4+1);
            }
            AV17SDTDadosEmail.Add(AV23Item, 0);
         }
      }

      /// <summary>
      /// Every exit path of ExecutePrivate ends here: cursors are closed, connections are closed
      /// only when this instance created its own context, and then ExitApp runs.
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
      /// Gives every working string an empty value and every object a new instance, so a second run
      /// on the same instance starts from a clean state; the input fields are left as they are.
      /// </summary>
      public override void initialize( )
      {
         AV26SDTFila_Email_Sending = new SdtSDTFila_Email_SendItem(context);
         AV9Assunto = "";
         AV22TipoArquivo = "";
         AV17SDTDadosEmail = new GXBaseCollection<SdtSDTDadosEmail_SDTDadosEmailItem>( context, "SDTDadosEmailItem", "");
         AV18ConteudoEmail = "";
         AV20ErrorDsc = "";
         AV12DataHoraStr = "";
         AV23Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
         AV28ItemTabelaColuna = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_ColunasItem(context);
         AV25ItemImportado = new SdtSDTEmailImportacoes_Item(context);
         AV29ItemTabelaLinha = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_LinhasItem(context);
         AV27tblsobre = new SdtSDTEmailImportacoes_SobreItem(context);
         AV31tblrepdiario = new SdtSDTEmailImportacoes_ReportesDiarioItem(context);
         AV32tblrecibidos = new SdtSDTEmailImportacoes_RecibidosItem(context);
      }

      /// <summary>
      /// Task type code: 8, 10 and 12 select the variants handled in ExecutePrivate.
      /// </summary>
      private short AV8FilTipoTarefa ;
      private int GXt_int1 ;
      private int AV33GXV1 ;
      private int AV34GXV2 ;
      private int AV35GXV3 ;
      private int AV36GXV4 ;
      private long AV10EmpCodigo ;
      private long AV15FilSequencial ;
      private string AV11EmpRuc ;
      private DateTime AV13FilFchHorCreacion ;
      /// <summary>
      /// Early-exit flag shared by the S routines and checked by ExecutePrivate after each call.
      /// </summary>
      private bool returnInSub ;
      private bool AV19isErro ;
      private string AV18ConteudoEmail ;
      private string AV21EmpNomSucursal ;
      private string AV14Email ;
      private string AV30FilHostApp ;
      private string AV9Assunto ;
      private string AV22TipoArquivo ;
      private string AV20ErrorDsc ;
      private string AV12DataHoraStr ;
      /// <summary>
      /// Input import results; the Dadostabela, Sobre, Reportesdiario and Recibidos lists supply
      /// the table rows.
      /// </summary>
      private SdtSDTEmailImportacoes AV24SDTEmailImportacoes ;
      private SdtSDTFila_Email_SendItem AV26SDTFila_Email_Sending ;
      /// <summary>
      /// Ordered list of email blocks that S121 through S171 append to and that pnuc523 receives.
      /// </summary>
      private GXBaseCollection<SdtSDTDadosEmail_SDTDadosEmailItem> AV17SDTDadosEmail ;
      /// <summary>
      /// Scratch block reused by the routines; each routine assigns a new instance before it fills
      /// and appends it.
      /// </summary>
      private SdtSDTDadosEmail_SDTDadosEmailItem AV23Item ;
      private SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_ColunasItem AV28ItemTabelaColuna ;
      private SdtSDTEmailImportacoes_Item AV25ItemImportado ;
      private SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_LinhasItem AV29ItemTabelaLinha ;
      private SdtSDTEmailImportacoes_SobreItem AV27tblsobre ;
      private SdtSDTEmailImportacoes_ReportesDiarioItem AV31tblrepdiario ;
      private SdtSDTEmailImportacoes_RecibidosItem AV32tblrecibidos ;
      private SdtSDTFila_Email_SendItem aP9_SDTFila_Email_Sending ;
   }
}
