/*
 * Turns a numeric log code into a fixed message text, and can add ": " plus the text another
 * procedure returns for a complementary code. A caller passes both numbers through execute,
 * executeUdp or executeSubmit. Each entry point copies them into fields, resets the description to
 * an empty string, runs initialize and then executePrivate. executePrivate walks a long if/else-if
 * chain of exact equality tests on the code, keeps the message of the single matching branch, and
 * leaves the description empty when no branch matches. It then appends the complementary text when
 * that code is nonzero, and always finishes with cleanup, which closes the context's connections
 * only for an instance built as the main program.
 */
namespace GeneXus.Programs {
   using System;
   using System.Threading;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Application;
   /// <summary>
   /// A procedure whose whole state is the two input codes, the resulting description and one
   /// scratch string. Every entry point overwrites all three inputs before running the lookup, so
   /// one instance can be run again without earlier values leaking into the next result.
   /// </summary>
   public class pcfe025 : GXProcedure
   {
      /// <summary>
      /// The parameterless constructor creates its own GxContext, loads the data stores into it and
      /// sets IsMain to true. Because of that flag, cleanup later closes this context's
      /// connections. executeSubmit relies on this constructor to give the background run a context
      /// of its own.
      /// </summary>
      public pcfe025( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         // The theme is set on the new context only. The constructors that take a context leave
         // the caller's theme untouched.
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Use this constructor inside an existing run. It borrows the caller's context and sets
      /// IsMain to false, so cleanup leaves that shared context's connections open for the caller.
      /// It does not load data stores itself.
      /// </summary>
      public pcfe025( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// remoteHandle and jContext are ignored. The call delegates to the context-only constructor,
      /// so an instance built this way behaves the same as one built with that constructor,
      /// including IsMain being false.
      /// </summary>
      public pcfe025( IGxContext context , int remoteHandle , com.genexus.ModelContext jContext ) : this( context ) { }

      /// <summary>
      /// The body is empty, so calling release frees nothing. Connections are handled only by
      /// cleanup, which executePrivate calls itself.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// This is the synchronous entry point: the description is complete when the method returns.
      /// Worked example: execute(100, 0, out s) matches the code-100 branch, skips the complement
      /// step because the second argument is 0, and returns s = "¡Proceso realizado con éxito!".
      /// </summary>
      public void execute( long aP0_LogCodigo ,
                           long aP1_CodComplementar ,
                           out string aP2_LogErrDescricao )
      {
         this.AV12LogCodigo = aP0_LogCodigo;
         this.AV16CodComplementar = aP1_CodComplementar;
         // The description is reset before the lookup. A code with no matching branch and a zero
         // complement therefore yields an empty string rather than text left over from an earlier
         // call on the same instance.
         this.AV10LogErrDescricao = "" ;
         // initialize must run before executePrivate. It clears the scratch string and sets
         // context.Gx_err back to 0, but it does not touch the three input fields, so setting them
         // first does not lose them.
         initialize();
         // executePrivate ends by calling cleanup. With an instance built by the parameterless
         // constructor, the context's connections are already closed when control comes back here.
         executePrivate();
         // The out parameter is copied from the field only after the whole lookup, including any
         // complement suffix, has finished.
         aP2_LogErrDescricao=this.AV10LogErrDescricao;
      }

      /// <summary>
      /// Runs the same steps as execute, but returns the finished description as the method's
      /// result instead of through an out parameter. Example: executeUdp(12, 0) returns the text of
      /// the code-12 branch unchanged.
      /// </summary>
      public string executeUdp( long aP0_LogCodigo ,
                                long aP1_CodComplementar )
      {
         // The inputs and the empty description are set in the same order as in execute, so both
         // entry points give identical text for identical arguments.
         this.AV12LogCodigo = aP0_LogCodigo;
         this.AV16CodComplementar = aP1_CodComplementar;
         this.AV10LogErrDescricao = "" ;
         initialize();
         executePrivate();
         aP2_LogErrDescricao=this.AV10LogErrDescricao;
         return AV10LogErrDescricao ;
      }

      /// <summary>
      /// Runs the lookup on a separate instance on a thread-pool thread and returns without waiting
      /// for it. The new instance is built with the parameterless constructor, so it has its own
      /// context and IsMain is true. Its cleanup therefore closes that private context and not this
      /// instance's context.
      /// </summary>
      public void executeSubmit( long aP0_LogCodigo ,
                                 long aP1_CodComplementar ,
                                 out string aP2_LogErrDescricao )
      {
         pcfe025 objpcfe025;
         // A fresh object is used so the queued run's fields stay apart from this instance's
         // fields, which the caller may go on using at the same time.
         objpcfe025 = new pcfe025();
         // The inputs are written straight into the new object's fields, in the same order the
         // synchronous entry points use for their own fields.
         objpcfe025.AV12LogCodigo = aP0_LogCodigo;
         objpcfe025.AV16CodComplementar = aP1_CodComplementar;
         objpcfe025.AV10LogErrDescricao = "" ;
         // This configuration step comes after construction and before initialize and the
         // queueing. The background run therefore starts with settings taken from the submitting
         // context, not only the defaults of the new GxContext.
         objpcfe025.context.SetSubmitInitialConfig(context);
         objpcfe025.initialize();
         // The WaitCallback is wrapped by PropagateCulture before it is queued. The new instance
         // travels as the state object, and executePrivateCatch casts it back on the pool thread.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpcfe025);
         aP2_LogErrDescricao=this.AV10LogErrDescricao;
      }

      /// <summary>
      /// This is the callback the thread pool runs. It casts the state object to pcfe025 and runs
      /// its lookup. Any exception, including a failed cast, is written to the event log with a
      /// fixed label and then thrown again. No handler here stops it, and it does not reach the
      /// code that called executeSubmit, which has already returned.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pcfe025)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.42.0.0 -", e);
            throw e;
         }
      }

      /// <summary>
      /// Compares the code against one constant per branch, using exact equality on a long. The
      /// constants run in strictly ascending order from -8 to 951 and none is tested twice, so at
      /// most one branch assigns text. Codes without a branch (for example 0, 11, 507 or anything
      /// above 951) leave the description empty. Because this is an else-if chain, a high code such
      /// as 951 is compared against every earlier constant before it matches. After the chain, the
      /// complement step and cleanup run on every path.
      /// </summary>
      void executePrivate( )
      {
         // The three negative codes (-1, -2, -8) are tested first, and then the chain moves
         // through positive codes in rising order. Values -3 through -7 have no branch, so with a
         // zero complement they come back as an empty string.
         if ( AV12LogCodigo == -1 )
         {
            AV10LogErrDescricao = "Secuencia incorrecta. El archivo anterior debe ser cerrado para abrir un nuevo archivo.";
         }
         else if ( AV12LogCodigo == -2 )
         {
            AV10LogErrDescricao = "No fue posible abrir o crear el archivo.";
         }
         else if ( AV12LogCodigo == -8 )
         {
            // -8 is the lowest code with text. Any code below it falls through the whole chain and
            // ends with an empty description, or with only the complement suffix.
            AV10LogErrDescricao = "Memoria insuficiente para la operación con el archivo";
         }
         else if ( AV12LogCodigo == 10 )
         {
            // Codes 10 and 12 are the lowest positive codes with text. 0 to 9 and 11 have no
            // branch. Both messages are plain text with no placeholder, so they are returned
            // exactly as written.
            AV10LogErrDescricao = "La firma del XML del CFE recibido no es válida";
         }
         else if ( AV12LogCodigo == 12 )
         {
            AV10LogErrDescricao = "El CFE recibido ya existe en el banco de datos";
         }
         else if ( AV12LogCodigo == 21 )
         {
            // 21 is the only code with text between 13 and 40. A caller passing any other value in
            // that range gets no message from the chain.
            AV10LogErrDescricao = "XML Entre Empresas no encontrado";
         }
         else if ( AV12LogCodigo == 41 )
         {
            // Codes 41 to 44 form an unbroken block. The next branch is 75, so 45 to 74 produce no
            // text.
            AV10LogErrDescricao = "Logotipo del emisor no fue encontrado en la representación impresa";
         }
         else if ( AV12LogCodigo == 42 )
         {
            AV10LogErrDescricao = "DorraVia esta Offline";
         }
         else if ( AV12LogCodigo == 43 )
         {
            AV10LogErrDescricao = "Comprobante existe en los registros de DGI";
         }
         else if ( AV12LogCodigo == 44 )
         {
            AV10LogErrDescricao = "El CFE ya fue enviado para DGI.";
         }
         else if ( AV12LogCodigo == 75 )
         {
            // This text ends with a label and a trailing space. The chain adds nothing after it,
            // so the only text that can follow is the ": " and complement suffix appended at the
            // end of executePrivate.
            AV10LogErrDescricao = "XML no reconocido. Primer tag: ";
         }
         else if ( AV12LogCodigo == 99 )
         {
            // Codes 99, 100 and 101 sit side by side but mean an alert, a success and an unhandled
            // exception. Neither the size of the code nor the field name tells success from
            // failure; only the returned text does.
            AV10LogErrDescricao = "Alerta en el proceso";
         }
         else if ( AV12LogCodigo == 100 )
         {
            AV10LogErrDescricao = "¡Proceso realizado con éxito!";
         }
         else if ( AV12LogCodigo == 101 )
         {
            AV10LogErrDescricao = "Excepción no tratada.";
         }
         else if ( AV12LogCodigo == 110 )
         {
            // Codes 110 to 120 form an unbroken block about input, import and size problems. 102
            // to 109 have no branch.
            AV10LogErrDescricao = "El XML de entrada está en blanco";
         }
         else if ( AV12LogCodigo == 111 )
         {
            AV10LogErrDescricao = "XML invalido";
         }
         else if ( AV12LogCodigo == 112 )
         {
            // Placeholders such as %1 and %2 come back literally. Only the 350 and 513 branches
            // fill a placeholder here, using StringUtil.Format, and any other placeholder stays as
            // written unless something outside this procedure replaces it. For example, code 112
            // returns its text with both "%1" and "%2" still in it.
            AV10LogErrDescricao = "Falla en la generación del XML del lote. %1 CFE fueran generados y %2 CFE hay errores. Posible motivo: XML del CFE no existe o corrompido.";
         }
         else if ( AV12LogCodigo == 113 )
         {
            AV10LogErrDescricao = "Base64 de la imagen de la adenda no valido";
         }
         else if ( AV12LogCodigo == 114 )
         {
            // The size limit in code 114 exists only as the %1 slot. This procedure holds no limit
            // value and checks no image size.
            AV10LogErrDescricao = "Imagen de la adenda mayor que el limite de %1";
         }
         else if ( AV12LogCodigo == 115 )
         {
            AV10LogErrDescricao = "Archivo es demasiado grande";
         }
         else if ( AV12LogCodigo == 116 )
         {
            AV10LogErrDescricao = "Biblioteca de";
         }
         else if ( AV12LogCodigo == 117 )
         {
            // Codes 117 and 120 carry the same failure wording. The only difference is the
            // bracketed %1 slot that 117 adds for detail.
            AV10LogErrDescricao = "Falla en la importación [%1]";
         }
         else if ( AV12LogCodigo == 118 )
         {
            // 118 and 119 are fixed texts with no slot. 119 reports that the issuing company does
            // not match the selected one; which company that is is not part of the text.
            AV10LogErrDescricao = "Archivos para importación no encontrados";
         }
         else if ( AV12LogCodigo == 119 )
         {
            AV10LogErrDescricao = "Empresa emisora del CFE no corresponde con la empresa seleccionada.";
         }
         else if ( AV12LogCodigo == 120 )
         {
            AV10LogErrDescricao = "Falla en la importación";
         }
         else if ( AV12LogCodigo == 125 )
         {
            // 121 to 124 have no branch. 125 to 127 cover scheduling a distributed print, a print
            // failure and a print success, in that order.
            AV10LogErrDescricao = "Falla al agendar la impresión distribuida del CFE";
         }
         else if ( AV12LogCodigo == 126 )
         {
            AV10LogErrDescricao = "Falla en la impresión";
         }
         else if ( AV12LogCodigo == 127 )
         {
            AV10LogErrDescricao = "Impresión completado con éxito";
         }
         else if ( AV12LogCodigo == 128 )
         {
            // Codes 128 to 131 each carry one %1 slot. The maximum of 10 reasons named in 131 is
            // fixed wording; nothing in this procedure counts reasons or enforces that limit.
            AV10LogErrDescricao = "CFE fue ignorado en el proceso de envío. Espere %1";
         }
         else if ( AV12LogCodigo == 129 )
         {
            AV10LogErrDescricao = "ct_Motivo de rejeição inválido [O motivo informado é de uso exclusivo da DGI: %1]";
         }
         else if ( AV12LogCodigo == 130 )
         {
            AV10LogErrDescricao = "Motivo del rechazo invalido [Motivo informado: %1]";
         }
         else if ( AV12LogCodigo == 131 )
         {
            AV10LogErrDescricao = "El numero maximo de motivos de rechazo del CFE es 10 (Fueran informacados %1 motivos)";
         }
         else if ( AV12LogCodigo == 132 )
         {
            AV10LogErrDescricao = "Apodo de la impresora no fue informado";
         }
         else if ( AV12LogCodigo == 133 )
         {
            // 133/134 and 135/136 are start and end markers for two processes. Like 100 and 127,
            // they pass through the same description field as the error texts even though they
            // report no failure.
            AV10LogErrDescricao = "Iniciando el proceso de envio - Botón enviar Todos";
         }
         else if ( AV12LogCodigo == 134 )
         {
            AV10LogErrDescricao = "Fin del proceso de envio - Botón enviar Todos";
         }
         else if ( AV12LogCodigo == 135 )
         {
            AV10LogErrDescricao = "Iniciando el proceso del servicio web";
         }
         else if ( AV12LogCodigo == 136 )
         {
            AV10LogErrDescricao = "Finalizando el proceso del servicio web";
         }
         else if ( AV12LogCodigo == 137 )
         {
            // 137 to 139 are fixed texts with no slot: an issuer mismatch between two documents,
            // an unsupported operation and a document already tied to a batch.
            AV10LogErrDescricao = "El RUT del emisor del CFE y del complemento fiscal no son lo mismo";
         }
         else if ( AV12LogCodigo == 138 )
         {
            AV10LogErrDescricao = "Operación no soportada";
         }
         else if ( AV12LogCodigo == 139 )
         {
            AV10LogErrDescricao = "CFE ya está vinculado para un lote, cerrando el proceso.";
         }
         else if ( AV12LogCodigo == 140 )
         {
            // Codes 140 to 147 describe the outcome of sending a batch: all received, all
            // rejected, none sent, made effective, combined, partly received, partly not, and a
            // batch failure. No count is inserted into any of them.
            AV10LogErrDescricao = "CFE recibidos correctamente por la DGI.";
         }
         else if ( AV12LogCodigo == 141 )
         {
            AV10LogErrDescricao = "CFE rechazados por la DGI.";
         }
         else if ( AV12LogCodigo == 142 )
         {
            AV10LogErrDescricao = "CFE no enviados a la DGI.";
         }
         else if ( AV12LogCodigo == 143 )
         {
            AV10LogErrDescricao = "CFE efectivados por la DGI.";
         }
         else if ( AV12LogCodigo == 144 )
         {
            AV10LogErrDescricao = "CFE recibidos/efectivados por la DGI.";
         }
         else if ( AV12LogCodigo == 145 )
         {
            AV10LogErrDescricao = "Algunos CFE fueron recibidos/efectivados por la DGI.";
         }
         else if ( AV12LogCodigo == 146 )
         {
            AV10LogErrDescricao = "Algunos CFE no fueron recibidos/efectivados por la DGI.";
         }
         else if ( AV12LogCodigo == 147 )
         {
            AV10LogErrDescricao = "Falla en el envío/respuesta del Lote.";
         }
         else if ( AV12LogCodigo == 148 )
         {
            AV10LogErrDescricao = "Falla en el envío.";
         }
         else if ( AV12LogCodigo == 149 )
         {
            // 149 and 150 are the empty and the successful result of a query, and 151 and 152 a
            // communication failure and an invalid response. The text of 636 later differs from
            // 149 only by the missing final period.
            AV10LogErrDescricao = "Consulta no encontró ningún resultado.";
         }
         else if ( AV12LogCodigo == 150 )
         {
            AV10LogErrDescricao = "Consulta realizada correctamente.";
         }
         else if ( AV12LogCodigo == 151 )
         {
            AV10LogErrDescricao = "Falla en la comunicación con la DGI.";
         }
         else if ( AV12LogCodigo == 152 )
         {
            AV10LogErrDescricao = "Retorno de la consulta inválido.";
         }
         else if ( AV12LogCodigo == 153 )
         {
            // Codes 153 to 159 each give a short state label for one document. A caller that needs
            // the label for a state picks the matching code; nothing here maps states to codes.
            AV10LogErrDescricao = "CFE enviado para DGI.";
         }
         else if ( AV12LogCodigo == 154 )
         {
            AV10LogErrDescricao = "CFE anulado.";
         }
         else if ( AV12LogCodigo == 155 )
         {
            AV10LogErrDescricao = "CFE autorizado.";
         }
         else if ( AV12LogCodigo == 156 )
         {
            AV10LogErrDescricao = "CFE Aceptado.";
         }
         else if ( AV12LogCodigo == 157 )
         {
            AV10LogErrDescricao = "CFE Firmado.";
         }
         else if ( AV12LogCodigo == 158 )
         {
            AV10LogErrDescricao = "CFE no procesado.";
         }
         else if ( AV12LogCodigo == 159 )
         {
            AV10LogErrDescricao = "CFE rechazado.";
         }
         else if ( AV12LogCodigo == 160 )
         {
            // Codes 160 to 171 each name one missing input (envelope XML, company, number, series,
            // company code, RUT, type, start and end dates, start and end of a range). None has a
            // slot, so the field is identified only by which code is used.
            AV10LogErrDescricao = "XML de Envío está en blanco.";
         }
         else if ( AV12LogCodigo == 161 )
         {
            AV10LogErrDescricao = "Empresa no consta en el XML de envío.";
         }
         else if ( AV12LogCodigo == 162 )
         {
            AV10LogErrDescricao = "Empresa solicitada no encontrada.";
         }
         else if ( AV12LogCodigo == 163 )
         {
            AV10LogErrDescricao = "Número del CFE no fue informado.";
         }
         else if ( AV12LogCodigo == 164 )
         {
            AV10LogErrDescricao = "Série del CFE no fue informada.";
         }
         else if ( AV12LogCodigo == 165 )
         {
            AV10LogErrDescricao = "Código de la empresa no informado.";
         }
         else if ( AV12LogCodigo == 166 )
         {
            AV10LogErrDescricao = "RUT de la consulta no informado.";
         }
         else if ( AV12LogCodigo == 167 )
         {
            AV10LogErrDescricao = "Tipo del CFE no fue informado.";
         }
         else if ( AV12LogCodigo == 168 )
         {
            AV10LogErrDescricao = "Fecha de Emisión inicial no informada.";
         }
         else if ( AV12LogCodigo == 169 )
         {
            AV10LogErrDescricao = "Fecha de Emisión final no informada.";
         }
         else if ( AV12LogCodigo == 170 )
         {
            AV10LogErrDescricao = "Rango de CFE inicial no informado.";
         }
         else if ( AV12LogCodigo == 171 )
         {
            AV10LogErrDescricao = "Rango de CFE final no informado.";
         }
         else if ( AV12LogCodigo == 172 )
         {
            AV10LogErrDescricao = "CFE rechazado por la DGI.";
         }
         else if ( AV12LogCodigo == 173 )
         {
            // 173 and 174 report an invalid key of two different kinds, and 175 reports that the
            // keys were validated. 213 and 214 later cover the case where those keys were not
            // supplied at all.
            AV10LogErrDescricao = "Clave de comunicación inválida.";
         }
         else if ( AV12LogCodigo == 174 )
         {
            AV10LogErrDescricao = "Clave de partner inválida.";
         }
         else if ( AV12LogCodigo == 175 )
         {
            AV10LogErrDescricao = "Claves validadas.";
         }
         else if ( AV12LogCodigo == 176 )
         {
            AV10LogErrDescricao = "Contenido XML está vacío.";
         }
         else if ( AV12LogCodigo == 177 )
         {
            // Codes 177 to 182 concern annulment: three states in which annulment is refused, a
            // failure and a partial success when annulling ranges, and 182 for a range whose end
            // is below its start. 352 adds the refusal for the signed state further down the
            // chain.
            AV10LogErrDescricao = "No es posible realizar la anulación de un CFE en estado Autorizado";
         }
         else if ( AV12LogCodigo == 178 )
         {
            AV10LogErrDescricao = "No fue posible hacer la anulación del CFE con estado Enviado DGI";
         }
         else if ( AV12LogCodigo == 179 )
         {
            AV10LogErrDescricao = "No es posible realizar la anulación de un CFE en estado Anulado";
         }
         else if ( AV12LogCodigo == 180 )
         {
            AV10LogErrDescricao = "Falla en la anulación de los rangos de CFE";
         }
         else if ( AV12LogCodigo == 181 )
         {
            AV10LogErrDescricao = "Parte de los rangos fue correctamente anulada";
         }
         else if ( AV12LogCodigo == 182 )
         {
            AV10LogErrDescricao = "El rango final del CFE no puede ser menor que el rango inicial";
         }
         else if ( AV12LogCodigo == 183 )
         {
            // Codes 183 to 188 are fixed texts about missing printer filters, missing tasks, an
            // empty query XML, missing mandatory filters, no matching documents and a missing
            // received XML.
            AV10LogErrDescricao = "Ninguna impresora informada en los filtros";
         }
         else if ( AV12LogCodigo == 184 )
         {
            AV10LogErrDescricao = "Ninguna tarea informada";
         }
         else if ( AV12LogCodigo == 185 )
         {
            AV10LogErrDescricao = "El XML de consulta de CFE recibidos está vacío";
         }
         else if ( AV12LogCodigo == 186 )
         {
            AV10LogErrDescricao = "Por favor, complete los parámetros de filtro obligatorios";
         }
         else if ( AV12LogCodigo == 187 )
         {
            AV10LogErrDescricao = "No se encontraron CFE que cumplan los requisitos";
         }
         else if ( AV12LogCodigo == 188 )
         {
            AV10LogErrDescricao = "El XML Entre Empresas recibido no fue encontrado";
         }
         else if ( AV12LogCodigo == 189 )
         {
            // Codes 189 to 198 cover printing errors, refusals to answer an already answered,
            // rejected or annulled document, a missing answer, a task lookup, and file creation.
            // 198 is the third refusal of that answer family, next to 190 and 191.
            AV10LogErrDescricao = "Ocurrió un error en la generación de la representación impresa";
         }
         else if ( AV12LogCodigo == 190 )
         {
            AV10LogErrDescricao = "Ud. no puede responder un CFE que ya fue respondido";
         }
         else if ( AV12LogCodigo == 191 )
         {
            AV10LogErrDescricao = "Ud. no puede responder un sobre que fue rechazado";
         }
         else if ( AV12LogCodigo == 192 )
         {
            AV10LogErrDescricao = "Por favor, informe una respuesta válida para el CFE recibido";
         }
         else if ( AV12LogCodigo == 193 )
         {
            AV10LogErrDescricao = "Tarea no encontrada";
         }
         else if ( AV12LogCodigo == 194 )
         {
            AV10LogErrDescricao = "CFE enviado para la impresión distribuida";
         }
         else if ( AV12LogCodigo == 195 )
         {
            AV10LogErrDescricao = "Tarea agendada actualizada";
         }
         else if ( AV12LogCodigo == 196 )
         {
            AV10LogErrDescricao = "Por favor, complete algún parámetro del filtro";
         }
         else if ( AV12LogCodigo == 197 )
         {
            AV10LogErrDescricao = "No fue posible crear el archivo";
         }
         else if ( AV12LogCodigo == 198 )
         {
            AV10LogErrDescricao = "Usted no puede responder un CFE que ya fue anulado";
         }
         else if ( AV12LogCodigo == 199 )
         {
            AV10LogErrDescricao = "Falla en el consumo del WS [";
         }
         else if ( AV12LogCodigo == 200 )
         {
            // Code 200 wraps its text in exclamation marks but has no slot. 201 to 203 then cover
            // a missing certificate and a partner print layout that is missing or failed to
            // import.
            AV10LogErrDescricao = "¡Ningún CFE Anulado!";
         }
         else if ( AV12LogCodigo == 201 )
         {
            AV10LogErrDescricao = "Certificado no encontrado.";
         }
         else if ( AV12LogCodigo == 202 )
         {
            AV10LogErrDescricao = "No existe la representación impresa del socio para este documento";
         }
         else if ( AV12LogCodigo == 203 )
         {
            AV10LogErrDescricao = "Falla al importar la Representación Impresa del socio";
         }
         else if ( AV12LogCodigo == 204 )
         {
            AV10LogErrDescricao = "Proceso de importación del CFE emitido por %1, tipo %2, serie %2, numero %4 fue interrumpido";
         }
         else if ( AV12LogCodigo == 205 )
         {
            // The bracketed %1 in 205 is left for the expiry detail. 212 is a shorter variant of
            // the same expired-certificate text, also with a %1 slot.
            AV10LogErrDescricao = "Falla al firmar documento. Certificado con periodo de validad vencido [%1].";
         }
         else if ( AV12LogCodigo == 206 )
         {
            AV10LogErrDescricao = "Campo RUT [EmpRUT] es obligatorio.";
         }
         else if ( AV12LogCodigo == 207 )
         {
            AV10LogErrDescricao = "Falla en consultar el RUT.";
         }
         else if ( AV12LogCodigo == 208 )
         {
            // 208 and 209 describe exhausted retry limits, but the number of attempts is neither a
            // slot nor a constant here. This procedure counts nothing.
            AV10LogErrDescricao = "El sistema excedió sus intentos y no encontró un número valido.";
         }
         else if ( AV12LogCodigo == 209 )
         {
            AV10LogErrDescricao = "No fue posible guardar el archivo en el repositorio porque su limite de intentos excedió";
         }
         else if ( AV12LogCodigo == 210 )
         {
            // 210 is a fixed text that asks for manual action. Its wording names both a missing
            // XML and a signed state, and neither value is inserted.
            AV10LogErrDescricao = "¡CFE no tiene XML y su estado es firmado! Necesario interación manual, haga contacto con el soporte.";
         }
         else if ( AV12LogCodigo == 211 )
         {
            AV10LogErrDescricao = "Ocorrió un error al intentar acceder al certificado.";
         }
         else if ( AV12LogCodigo == 212 )
         {
            AV10LogErrDescricao = "Certificado Digital esta vencido %1.";
         }
         else if ( AV12LogCodigo == 213 )
         {
            // 213 and 214 report a missing partner key and a missing communication key. Compare
            // 173 and 174, which report the same keys as invalid.
            AV10LogErrDescricao = "Clave del socio no informada.";
         }
         else if ( AV12LogCodigo == 214 )
         {
            AV10LogErrDescricao = "Clave de comunicación no informada.";
         }
         else if ( AV12LogCodigo == 215 )
         {
            // Codes 215 to 217 are fixed date and filter validation texts. 217 states only the
            // rule that the start date must not be later than today; the check itself happens
            // elsewhere.
            AV10LogErrDescricao = "Ningún registro fue encontrado de acuerdo con los filtros informados.";
         }
         else if ( AV12LogCodigo == 216 )
         {
            AV10LogErrDescricao = "Los campos de fechas no pueden ser vacios.";
         }
         else if ( AV12LogCodigo == 217 )
         {
            AV10LogErrDescricao = "Fecha inicial no puede ser mayor que la fecha actual.";
         }
         else if ( AV12LogCodigo == 218 )
         {
            // The 60-day limit in 218 is part of the fixed text. Code 285 carries the same kind of
            // limit as a %1 slot instead, so the two can show different limits for the same rule.
            AV10LogErrDescricao = "Se envió un período muy grande de fechas. No se puede consultar un periodo superior a 60 días. ¡Reduce la cantidad y envía la consulta nuevamente!";
         }
         else if ( AV12LogCodigo == 219 )
         {
            // 219 and 220 each take two slots: the company code first, then the RUT or partner key
            // it was checked against.
            AV10LogErrDescricao = "El código de la empresa informado [%1] no pertence al RUT [%2].";
         }
         else if ( AV12LogCodigo == 220 )
         {
            AV10LogErrDescricao = "ct_O código da empresa informado [%1] não pertence a Chave de Parceiro [%2].";
         }
         else if ( AV12LogCodigo == 221 )
         {
            // 221 is a generic required-field text whose field name goes in the bracketed %1, so
            // one code covers any mandatory field.
            AV10LogErrDescricao = "El campo [%1] debe ser llenado.";
         }
         else if ( AV12LogCodigo == 222 )
         {
            // 222 and 223 concern user and company registration. The %1 in 223 marks where the
            // action field's name goes.
            AV10LogErrDescricao = "Usuario no existe en la base de datos.";
         }
         else if ( AV12LogCodigo == 223 )
         {
            AV10LogErrDescricao = "Cuando esta agregando una nueva empresa, el campo acción %1 debe ser Nuevo.";
         }
         else if ( AV12LogCodigo == 224 )
         {
            // 224 and 225 are success texts sitting among validation errors. Like 100, they are
            // told apart only by their wording.
            AV10LogErrDescricao = "Empresa registrada con éxito.";
         }
         else if ( AV12LogCodigo == 225 )
         {
            AV10LogErrDescricao = "Certificado Digital agregado con éxito.";
         }
         else if ( AV12LogCodigo == 226 )
         {
            // 226 and 227 both use %1 for the branch. 227 adds %2 for a size that the text reads
            // in MB.
            AV10LogErrDescricao = "El valor del campo [SucLogo] de la sucursal %1, no es una imagen.";
         }
         else if ( AV12LogCodigo == 227 )
         {
            AV10LogErrDescricao = "El archivo seleccionado para logotipo de la sucursal %1, no puede ser mayor que %2MB.";
         }
         else if ( AV12LogCodigo == 228 )
         {
            // 228 and 229 are the approved and rejected outcomes of a license request, with no
            // slot.
            AV10LogErrDescricao = "Licencia aprobada";
         }
         else if ( AV12LogCodigo == 229 )
         {
            AV10LogErrDescricao = "Solicitud de licencia rechazada.";
         }
         else if ( AV12LogCodigo == 230 )
         {
            // 230 to 237 are fixed texts about required branches, users that do not belong to a
            // branch or partner, user types, an already existing link, a required printing-type
            // field and company lookups. Only 232 carries a slot.
            AV10LogErrDescricao = "Para agregar una nueva empresa es necesario al menos informar una sucursal válida.";
         }
         else if ( AV12LogCodigo == 231 )
         {
            AV10LogErrDescricao = "Usuário no pertence a esa sucursal.";
         }
         else if ( AV12LogCodigo == 232 )
         {
            AV10LogErrDescricao = "Ese usuário es del tipo %1. Solo usuários del tipo Normal puedem ser cambiados.";
         }
         else if ( AV12LogCodigo == 233 )
         {
            AV10LogErrDescricao = "Usuário no pertence a ese sócio.";
         }
         else if ( AV12LogCodigo == 234 )
         {
            AV10LogErrDescricao = "Usuário ya está vinculado para la sucursal.";
         }
         else if ( AV12LogCodigo == 235 )
         {
            AV10LogErrDescricao = "El campo ImpGestionImpresionTipo es obligatório cuando el campo ImpGestionImpresion fue llenado.";
         }
         else if ( AV12LogCodigo == 236 )
         {
            AV10LogErrDescricao = "Empresa no fue encontrada.";
         }
         else if ( AV12LogCodigo == 237 )
         {
            AV10LogErrDescricao = "Empresa no pertence a clave del partner informada.";
         }
         else if ( AV12LogCodigo == 238 )
         {
            // 238 takes the branch code first and the RUT second.
            AV10LogErrDescricao = "El código de la sucursal de DGI [%1], ya existe para ese RUT [%2].";
         }
         else if ( AV12LogCodigo == 239 )
         {
            // In 239 the %1 slot carries the detail of the database cleanup. 241 is the refusal to
            // clean data once the environment is in production.
            AV10LogErrDescricao = "Hecha limpieza de base de datos en %1.";
         }
         else if ( AV12LogCodigo == 240 )
         {
            AV10LogErrDescricao = "Código del Perfil %1 no fue encontrado para el RUT %2.";
         }
         else if ( AV12LogCodigo == 241 )
         {
            AV10LogErrDescricao = "No se puede limpiar los datos de la empresa cuando el ambiente ya está en producción.";
         }
         else if ( AV12LogCodigo == 242 )
         {
            // 242 and 243 are fixed texts; 243 states that automatic processes are suspended while
            // the company is inactive. This procedure itself suspends nothing.
            AV10LogErrDescricao = "Usuario no está atribuido a clave de partner informada.";
         }
         else if ( AV12LogCodigo == 243 )
         {
            AV10LogErrDescricao = "¡Esta empresa está INACTIVA! Todos los procesos automáticos están supendidos.";
         }
         else if ( AV12LogCodigo == 244 )
         {
            // 244 and 245 report generation errors for two kinds of XML, with no slot.
            AV10LogErrDescricao = "Ocurrió un error en la generación del XML Entre Empresas.";
         }
         else if ( AV12LogCodigo == 245 )
         {
            AV10LogErrDescricao = "Ocurrió un error en la generación del XML de anulación.";
         }
         else if ( AV12LogCodigo == 246 )
         {
            // 246 to 249 are field validation texts. 246, 247 and 249 put the field name in %1;
            // 248 names its field in the fixed text.
            AV10LogErrDescricao = "El campo [%1] no fue llenado correctamente.";
         }
         else if ( AV12LogCodigo == 247 )
         {
            AV10LogErrDescricao = "Valor del campo [%1] no es válido, consulte el manual de integración para más detalles.";
         }
         else if ( AV12LogCodigo == 248 )
         {
            AV10LogErrDescricao = "Valor del campo CerDigital no es un base64 válido.";
         }
         else if ( AV12LogCodigo == 249 )
         {
            AV10LogErrDescricao = "ct_O campo [%1] não foi preenchido com um valor válido. Consulte o manual de integração para mais detalhes.";
         }
         else if ( AV12LogCodigo == 250 )
         {
            // 250 has three slots, for an address, a port and a number of days, in that order. All
            // three stay literal here.
            AV10LogErrDescricao = "No fue posible comunicar con el servidor de licencias de Cloudora. Revise si hay bloqueo en el Firewall a la dirección “%1” en el puerto %2 o si hay conexión de internet. Usted tiene un plazo de %3 días para hacer el desbloqueo o la licencia será BLOQUEADA. Contacte nuestro equipo de soporte para más informaciones.";
         }
         else if ( AV12LogCodigo == 251 )
         {
            AV10LogErrDescricao = "White Label Inactivo. Para tener acceso haga contacto con Cloudora.";
         }
         else if ( AV12LogCodigo == 252 )
         {
            // 252 and 262 both name a PDE in %1. 262 adds %2 for the failure detail.
            AV10LogErrDescricao = "PDE [%1] no fue encontrado";
         }
         else if ( AV12LogCodigo == 253 )
         {
            // 253 and 254 concern the print format and a feature limited to version 2 of the
            // printed layout. 254's slot names the feature.
            AV10LogErrDescricao = "ct_O valor informado para o Formato da Impressão [CFEImpFormato] é inválido.";
         }
         else if ( AV12LogCodigo == 254 )
         {
            AV10LogErrDescricao = "ct_Este recurso [%1] só está disponível na versão 2 da representação impressa.";
         }
         else if ( AV12LogCodigo == 255 )
         {
            // Codes 255 to 258 explain why one item was not exported. The document ones take type,
            // series and number as %1 to %3; 257 takes a day and a sequence number.
            AV10LogErrDescricao = "El CFE de Tipo [%1], Serie [%2] y Numero [%3] no fue exportado por que no fue encontrado el sobre del CFE.";
         }
         else if ( AV12LogCodigo == 256 )
         {
            AV10LogErrDescricao = "El CFE de Tipo [%1], Serie [%2] y Numero [%3] no fue exportado por que es una anulación de numero y no tiene XML (no es necesario hacer nada).";
         }
         else if ( AV12LogCodigo == 257 )
         {
            AV10LogErrDescricao = "El Reporte Diario del día [%1] y secuencial [%2] no fue exportado por que no fue encontrado el XML.";
         }
         else if ( AV12LogCodigo == 258 )
         {
            AV10LogErrDescricao = "El CFE Recibido Tipo [%1], Serie [%2], Numero [%3] no fue exportado por que no fue encontrado el XML.";
         }
         else if ( AV12LogCodigo == 259 )
         {
            // 259 states the rule with no slot. 261 later states the same rule with two slots
            // naming the fields involved.
            AV10LogErrDescricao = "No es permitido informar el indicador Montos Brutos con IVA Incluído y tener ítems con indicador de facturación con IVA otra tasa.";
         }
         else if ( AV12LogCodigo == 260 )
         {
            // 260 is a plain state label, like the 153 to 159 series, but placed here in number
            // order.
            AV10LogErrDescricao = "CFE en Digitación";
         }
         else if ( AV12LogCodigo == 261 )
         {
            AV10LogErrDescricao = "ct_Não é permitido informar o Indicador Montos Brutos [%1] com IVA Incluído e ter itens com indicador de faturação [%2] com IVA outra taxa.";
         }
         else if ( AV12LogCodigo == 262 )
         {
            AV10LogErrDescricao = "El PDE [%1] no actualizó automáticamente y necesita de interación manual. Falla: [%2]";
         }
         else if ( AV12LogCodigo == 263 )
         {
            // 263 and 264 apply the same rule to items and to discounts or surcharges. 818 later
            // repeats 263's wording with slots for the two fields.
            AV10LogErrDescricao = "No es permitido informar un indicador de facturación distinto de 12 (IVA en Suspenso), cuando el indicador de Montos Brutos tiene IMEBA y adicionales incluidos.";
         }
         else if ( AV12LogCodigo == 264 )
         {
            AV10LogErrDescricao = "No es permitido informar indicador de facturación distinto de 12 (IVA en Suspenso) para descuento y recargos cuando el indicador de Montos Brutos es IMEBA y adicionales incluídos.";
         }
         else if ( AV12LogCodigo == 265 )
         {
            // 265 has a 100-character limit and 267 a 150-character limit. Both numbers are fixed
            // text; no length is measured here.
            AV10LogErrDescricao = "Cuando contribuyente es exonerado no es posible informar más de 100 caracteres en campo %1";
         }
         else if ( AV12LogCodigo == 266 )
         {
            // 266 states that the special CAE code must have exactly 3 characters; the length is
            // fixed wording only. 743 and 755 cover a missing and an invalid special code.
            AV10LogErrDescricao = "CAE Inválida! El Código de la CAE Especial debe tener 3 caracteres.";
         }
         else if ( AV12LogCodigo == 267 )
         {
            AV10LogErrDescricao = "La Información Adicional de retención/percepción/c.fiscal (%1) no puede tener más de 150 caracteres.";
         }
         else if ( AV12LogCodigo == 268 )
         {
            // 268 and 272 are fixed CAE date texts: an expired CAE, and an authorization date
            // later than the issue date.
            AV10LogErrDescricao = "El CAE está vencido";
         }
         else if ( AV12LogCodigo == 269 )
         {
            // 269 puts its slots out of order in the text, %3 before %1 and %2. Anything that
            // fills them positionally must follow the numbers, not their order of appearance.
            AV10LogErrDescricao = "Quando o tipo do %3 for NIFE, é obrigatório preencher os campos [%1] e [%2]";
         }
         else if ( AV12LogCodigo == 270 )
         {
            // The 10.000 UI threshold in 270 is fixed text, while the three fields named in it are
            // slots %1 to %3. The sum it mentions is not computed here.
            AV10LogErrDescricao = "Obligatorio informar los datos del receptor, tipo de documento [%1], Código del país [%2] y número del documento del Receptor [%3] cuando la suma de los valores netos es mayor que 10.000 UI.";
         }
         else if ( AV12LogCodigo == 271 )
         {
            // 271 is a fixed text about a limit of attempts for querying a received document's
            // state. No attempt count is kept in this class.
            AV10LogErrDescricao = "El limite de intentos de consultas del Estado del CFE Recib";
         }
         else if ( AV12LogCodigo == 272 )
         {
            AV10LogErrDescricao = "Fecha de autorización de la CAE es mayor que la fecha de emisión.";
         }
         else if ( AV12LogCodigo == 273 )
         {
            // 273 takes the number of documents found as %1 and the limit actually returned as %2.
            AV10LogErrDescricao = "El proceso encontró %1 CFE y volveran solo %2 (limite). Para consultar más comprobantes, reenvié nuevamente la consulta con nuevos parámetros.";
         }
         else if ( AV12LogCodigo == 274 )
         {
            AV10LogErrDescricao = "ct_Ao preencher o número do cfe, tipo[TipoCFE] e série[CFESerie] são obrigatórios.";
         }
         else if ( AV12LogCodigo == 275 )
         {
            // 274 and 275 are fixed texts on required query fields and a mailbox reading limit.
            // 275 carries the limit as %1.
            AV10LogErrDescricao = "O processo de leitura da caixa de entrada chegou no limite[%1 emails].";
         }
         else if ( AV12LogCodigo == 276 )
         {
            AV10LogErrDescricao = "Fecha de Emisión es obligatória %1";
         }
         else if ( AV12LogCodigo == 277 )
         {
            // Codes 276 to 278 validate the issue date. 277 places %1 and %2 directly next to each
            // other, and 278 has a fixed 60-day limit.
            AV10LogErrDescricao = "Fecha de Emisión no puede ser menor que %1%2";
         }
         else if ( AV12LogCodigo == 278 )
         {
            AV10LogErrDescricao = "Fecha de Emisión no puede ser mayor que 60 días a partir de la fecha actual %1";
         }
         else if ( AV12LogCodigo == 279 )
         {
            AV10LogErrDescricao = "Cuando el campo %1 es tiene valor 5, no puede tener valor en los ítems.";
         }
         else if ( AV12LogCodigo == 280 )
         {
            // 280 and 281 refuse printing; the reason goes in %1, a contingency type or a state.
            AV10LogErrDescricao = "No es posible imprimir CFE de contingencia [%1]";
         }
         else if ( AV12LogCodigo == 281 )
         {
            AV10LogErrDescricao = "No es posible imprimir un CFE con estado %1";
         }
         else if ( AV12LogCodigo == 282 )
         {
            // Codes 282 to 287 state the rules for combining query parameters: dates when no
            // number is given, type and series when a number is given, the reverse of that, a
            // maximum range as %1, an invalid date type, and ranges versus specific documents.
            AV10LogErrDescricao = "Cuando ningún número de CFE es informado es obligatorio informar Fecha Inicial [CFEFechaIni] y Fecha Final [CFEFechaFin]";
         }
         else if ( AV12LogCodigo == 283 )
         {
            AV10LogErrDescricao = "Cuando el número del CFE es informado es obligatorio informar el Tipo [CFETipo] y también la Serie [CFESerie]";
         }
         else if ( AV12LogCodigo == 284 )
         {
            AV10LogErrDescricao = "ct_Quando Tipo [CFETipo] ou Serie [CFESerie] são informados é obrigatório informar número do CFE";
         }
         else if ( AV12LogCodigo == 285 )
         {
            AV10LogErrDescricao = "Fue informado un rango de fecha muy grande. No es posible consultar un rango mayor a %1 días";
         }
         else if ( AV12LogCodigo == 286 )
         {
            AV10LogErrDescricao = "Tipo de Fecha informado [CFETipoFecha] no es válido";
         }
         else if ( AV12LogCodigo == 287 )
         {
            AV10LogErrDescricao = "ct_Quando é informada uma Faixa de CFE [CFENroIni] e [CFENroFin] não pode ser informado um CFE específico [CFEsEspecificosItem], e vice-versa";
         }
         else if ( AV12LogCodigo == 288 )
         {
            // 288 to 290 cover printing setup. 290 takes type, series and number as %1 to %3.
            AV10LogErrDescricao = "Empresa no está configurada para hacer la impresión";
         }
         else if ( AV12LogCodigo == 289 )
         {
            AV10LogErrDescricao = "Ningún CFE fue encontrado para impresión";
         }
         else if ( AV12LogCodigo == 290 )
         {
            AV10LogErrDescricao = "Falla en la impresión: Ningún apodo de impresora encontrado para el CFE Tipo %1 Serie %2 Numero %3 [CFEImpresora]";
         }
         else if ( AV12LogCodigo == 293 )
         {
            // 291 and 292 have no branch and fall through to an empty description. 293 and 294
            // take the same type, series and number slots as 290.
            AV10LogErrDescricao = "Falla en la impresión: Impresora configurada para el CFE Tipo %1 Serie %2 Numero %3 no fue encontrado en DorraVia";
         }
         else if ( AV12LogCodigo == 294 )
         {
            AV10LogErrDescricao = "Falla en la impresión: Error al generar PDF en la impresión del CFE Tipo %1 Serie %2 Numero %3. Verifique los logs de DorraVia para más detalles.";
         }
         else if ( AV12LogCodigo == 295 )
         {
            // 295 is a fixed certificate text with no slot, close in meaning to 212 but without
            // the expiry detail.
            AV10LogErrDescricao = "Certificado Digital está vencido o inactivo.";
         }
         else if ( AV12LogCodigo == 296 )
         {
            // 296 names four issuer fields, each with its own slot %1 to %4, so a caller can show
            // the tag name next to each field.
            AV10LogErrDescricao = "Razón Social (%1), Ciudad (%2), Departamento (%3) y Domicilio Fiscal (%4) del Emisor son campos obligatorios.";
         }
         else if ( AV12LogCodigo == 297 )
         {
            // 297 is the longest fixed text here. It is a notice about integration forms sharing
            // number ranges, not a failure, and it has no slot.
            AV10LogErrDescricao = "Identificamos la Casa Principal/Sucursal tiene comprobantes emitidos con más de una forma de integración. Si su empresa emite para el mismo tipo de CFE mas de un tipo de integración, en DorraVia hay una nueva función para reservar rangos de numeración del CAE de acuerdo con la forma de integración, evitando la posibildad de generar el mismo número en las distintas formas de integración. Si desea reservar números de acuerdo con la integración deberás acceder en Panel de Control > CAE.";
         }
         else if ( AV12LogCodigo == 298 )
         {
            AV10LogErrDescricao = "Falla en la sincronización del XML offline.";
         }
         else if ( AV12LogCodigo == 299 )
         {
            // 299 takes one field slot, and 300 takes the rejected value first and the field
            // second.
            AV10LogErrDescricao = "El campo Clausula de Venta (%1) debe tener tres caracteres.";
         }
         else if ( AV12LogCodigo == 300 )
         {
            AV10LogErrDescricao = "%1 no es un valor válido para la Clausula de Venta (%2).";
         }
         else if ( AV12LogCodigo == 301 )
         {
            // 301 is the recovery notice that pairs with the communication warning at 250. Only
            // the code chosen tells the two states apart.
            AV10LogErrDescricao = "¡La comunicación con el servidor de licencias de Cloudora fue restablecida! No es necesario ejecutar ninguna acción.";
         }
         else if ( AV12LogCodigo == 302 )
         {
            // The country rule in 302 applies when the first field equals 2; both fields are
            // slots.
            AV10LogErrDescricao = "Cuando el campo [%1] es igual a '2' [RUT], el Código del Pais [%2] debe ser 'UY' [Uruguai]";
         }
         else if ( AV12LogCodigo == 303 )
         {
            // 303 to 306 are fixed texts about an issue date differing from today, a certificate
            // without a private key, a certificate issued to a different document (two slots) and
            // a required currency.
            AV10LogErrDescricao = "La fecha de emisión del CFE es diferente de la fecha actual.";
         }
         else if ( AV12LogCodigo == 304 )
         {
            AV10LogErrDescricao = "El certificado no tiene una clave privada.";
         }
         else if ( AV12LogCodigo == 305 )
         {
            AV10LogErrDescricao = "No es posible cargar el certificado digital ya que ese fue emitido para un documento diferente del RUT de la empresa. [Documento del certificado: %1 - Nome: %2]";
         }
         else if ( AV12LogCodigo == 306 )
         {
            AV10LogErrDescricao = "¡Es obligatório informar la moneda!";
         }
         else if ( AV12LogCodigo == 307 )
         {
            // 307 and 308 report whether a reception document was sent to the receiver. 309 to 322
            // have no branch.
            AV10LogErrDescricao = "CFE de recepción enviado al receptor";
         }
         else if ( AV12LogCodigo == 308 )
         {
            AV10LogErrDescricao = "CFE de recepción no enviada al receptor";
         }
         else if ( AV12LogCodigo == 323 )
         {
            // 323's %1 is a time of day. 324 to 349 have no branch, so the next match is 350.
            AV10LogErrDescricao = "Este CFE estará disponible para consulta a las %1";
         }
         else if ( AV12LogCodigo == 350 )
         {
            // The only branch that fills a placeholder with a number. StringUtil.Str turns the
            // decimal 25 into text with length 10 and 0 decimals, and StringUtil.Format replaces
            // %1 with that text. The eight empty strings fill the unused argument positions, so %2
            // and beyond would become empty. The 25 comes from this call only; no field or setting
            // supplies it.
            AV10LogErrDescricao = StringUtil.Format( "Ese CFE llegó el limite de %1 intentos de procesamiento. No se procesará hasta que tenga una interación manual para correción. Póngase en contacto con el soporte.", StringUtil.Str( (decimal)(25), 10, 0), "", "", "", "", "", "", "", "");
         }
         else if ( AV12LogCodigo == 351 )
         {
            // 351 is a success text that also mentions accents were removed from the mail. This
            // procedure removes nothing itself.
            AV10LogErrDescricao = "E-mail enviado con éxito! (fueran eliminados los acentos que tenían en ese correo).";
         }
         else if ( AV12LogCodigo == 352 )
         {
            // 352 completes the annulment refusals of 177 to 179 with the signed state. 353 to 401
            // have no branch.
            AV10LogErrDescricao = "No es posible realizar la anulación de un CFE en estado Firmado.";
         }
         else if ( AV12LogCodigo == 402 )
         {
            // Codes 402 to 407 cover the daily report: nothing to send, generation stopped by
            // unsynchronized points or signed documents on that date, XML failure, refusal for the
            // current day, and a report not found.
            AV10LogErrDescricao = "No se encontró ningún reporte diario para enviar";
         }
         else if ( AV12LogCodigo == 403 )
         {
            AV10LogErrDescricao = "Interrumpinda generación del reporte diario, hay puntos de emisión que no se sincronizaron";
         }
         else if ( AV12LogCodigo == 404 )
         {
            AV10LogErrDescricao = "Interrumpida la generación del reporte diario, hay un o mas CFE con estado firmado en la fecha";
         }
         else if ( AV12LogCodigo == 405 )
         {
            AV10LogErrDescricao = "Falla en la generación del XML del reporte diario";
         }
         else if ( AV12LogCodigo == 406 )
         {
            AV10LogErrDescricao = "No es permitido generar reporte diário del dia actual. Es necesario cerrar el día actual para que se pueda ser generado lo mismo.";
         }
         else if ( AV12LogCodigo == 407 )
         {
            AV10LogErrDescricao = "Reporte Diario no encontrado.";
         }
         else if ( AV12LogCodigo == 408 )
         {
            // 408 takes the number of reports as %1 and the number of RUTs as %2. 409 is the
            // matching end-of-reading marker.
            AV10LogErrDescricao = "Fueran consultados %1 reportes diarios para %2 RUTs.";
         }
         else if ( AV12LogCodigo == 409 )
         {
            AV10LogErrDescricao = "Finalización de la lectura del Reporte Diario.";
         }
         else if ( AV12LogCodigo == 410 )
         {
            // Codes 410 to 414 cover importing a daily report: success, a company mismatch, a
            // report for today or a future date, and a duplicate.
            AV10LogErrDescricao = "¡Reporte Diario importado con éxito!";
         }
         else if ( AV12LogCodigo == 411 )
         {
            AV10LogErrDescricao = "Empresa emisora del Reporte Diário no corresponde con la empresa seleccionada.";
         }
         else if ( AV12LogCodigo == 412 )
         {
            AV10LogErrDescricao = "No es posible importar un Reporte Diario generado para la fecha actual.";
         }
         else if ( AV12LogCodigo == 413 )
         {
            AV10LogErrDescricao = "No es posible importar un Reporte Diario generado de una fecha superior a fecha actual.";
         }
         else if ( AV12LogCodigo == 414 )
         {
            AV10LogErrDescricao = "El reporte diário ya existe en la base de datos.";
         }
         else if ( AV12LogCodigo == 415 )
         {
            // 415 takes export and import counts as %1 and %2. 416 to 501 have no branch.
            AV10LogErrDescricao = "%1 exportaciones e %2 importaciones de Reportes Diarios procesados.";
         }
         else if ( AV12LogCodigo == 502 )
         {
            // Codes 502 to 506 cover signing and licensing failures. 507 has no branch, so the
            // block continues at 508.
            AV10LogErrDescricao = "¡Firma de XML es inválida!";
         }
         else if ( AV12LogCodigo == 503 )
         {
            AV10LogErrDescricao = "Falla en lo proceso de firma";
         }
         else if ( AV12LogCodigo == 504 )
         {
            AV10LogErrDescricao = "Falla en la comunicación con el modulo DorraVia Firma, intentando firmar con el modulo DorraVia";
         }
         else if ( AV12LogCodigo == 505 )
         {
            AV10LogErrDescricao = "Falla en lo licenciamiento";
         }
         else if ( AV12LogCodigo == 506 )
         {
            AV10LogErrDescricao = "Falla en lo proceso de firma del modulo DorraVia";
         }
         else if ( AV12LogCodigo == 508 )
         {
            // 508's text ends with a space, ready for a license state. Nothing is inserted here,
            // so with a nonzero complement the result reads on into ": " and the complement text.
            AV10LogErrDescricao = "Falla en la numeración de la empresa. El estado de su licencia es ";
         }
         else if ( AV12LogCodigo == 509 )
         {
            // Codes 509 to 512 describe license mismatches (company code, company document,
            // environment) and missing license data, each as fixed text.
            AV10LogErrDescricao = "La licencia no corresponde a esta empresa (Código de la empresa no corresponde)";
         }
         else if ( AV12LogCodigo == 510 )
         {
            AV10LogErrDescricao = "La licencia no corresponde a esta empresa (RUC de a empresa no corresponde)";
         }
         else if ( AV12LogCodigo == 511 )
         {
            AV10LogErrDescricao = "La licencia no corresponde al ambiente configurado";
         }
         else if ( AV12LogCodigo == 512 )
         {
            AV10LogErrDescricao = "¡Datos de la licencia no encontrados! Solicite una licencia.";
         }
         else if ( AV12LogCodigo == 513 )
         {
            // 513 is built in two steps. First the template with its quoted %1 is stored.
            AV10LogErrDescricao = "Empresa a más de 3 días sin comunicar con la Nube Cloudora. Verifique si la tarea \"%1\" está ejecutando.";
            // Then the description is formatted in place, with %1 replaced by the description
            // gxdomaintipotarefa returns for the value 21 on this context. The remaining arguments
            // are empty strings. The final text therefore depends on that domain's description for
            // 21.
            AV10LogErrDescricao = StringUtil.Format( AV10LogErrDescricao, gxdomaintipotarefa.getDescription(context,(short)(21)), "", "", "", "", "", "", "", "");
         }
         else if ( AV12LogCodigo == 550 )
         {
            // 550 and 551 are the blocked and inactive versions of the same interruption notice.
            // 514 to 549 have no branch.
            AV10LogErrDescricao = "Proceso interrumpido porque la empresa está bloqueada. Póngase en contacto con  su socio para liberación.";
         }
         else if ( AV12LogCodigo == 551 )
         {
            AV10LogErrDescricao = "Proceso interrumpido porque la empresa está inactiva. Póngase en contacto con su socio para la activación.";
         }
         else if ( AV12LogCodigo == 601 )
         {
            // Codes 601 to 606 are short generic validation labels (minimum and maximum size,
            // content, decimals, group sizes) with no slot. 552 to 600 have no branch.
            AV10LogErrDescricao = "Validación de tamaño mínimo.";
         }
         else if ( AV12LogCodigo == 602 )
         {
            AV10LogErrDescricao = "Validación de tamaño máximo.";
         }
         else if ( AV12LogCodigo == 603 )
         {
            AV10LogErrDescricao = "Validación de información ingresada.";
         }
         else if ( AV12LogCodigo == 604 )
         {
            AV10LogErrDescricao = "Validación de decimales";
         }
         else if ( AV12LogCodigo == 605 )
         {
            AV10LogErrDescricao = "Validación de tamaño mínimo del grupo.";
         }
         else if ( AV12LogCodigo == 606 )
         {
            AV10LogErrDescricao = "Validación de tamaña máximo del grupo.";
         }
         else if ( AV12LogCodigo == 607 )
         {
            // 607 and 608 are fixed texts. 608 ends with a trailing space before its closing
            // quote, and no value follows it from here.
            AV10LogErrDescricao = "Ninguna CAE autorizada encontrada.";
         }
         else if ( AV12LogCodigo == 608 )
         {
            AV10LogErrDescricao = "Estado de respuesta no está en el estándar esperado ";
         }
         else if ( AV12LogCodigo == 609 )
         {
            // 609 takes two slots joined by a colon, the web service first and the detail second.
            AV10LogErrDescricao = "Ocorrió un error en lo proceso del Web Service %1:%2";
         }
         else if ( AV12LogCodigo == 610 )
         {
            // 610 and 611 report a failed import through the entry web service and an already
            // existing record.
            AV10LogErrDescricao = "Hubo un error en el intento de importación del XML de entrada del servicio web de digitación.";
         }
         else if ( AV12LogCodigo == 611 )
         {
            AV10LogErrDescricao = "El registro ya existe en el banco de datos.";
         }
         else if ( AV12LogCodigo == 612 )
         {
            // Codes 612 to 616 concern document checks. 613 fixes the RUT length at 12 digits and
            // 615 allows 6, 7 or 8 digits, but those numbers are only text here; no document is
            // checked in this procedure.
            AV10LogErrDescricao = "RUT inválido";
         }
         else if ( AV12LogCodigo == 613 )
         {
            AV10LogErrDescricao = "El RUT debe tener 12 dígitos";
         }
         else if ( AV12LogCodigo == 614 )
         {
            AV10LogErrDescricao = "C.I. inválido";
         }
         else if ( AV12LogCodigo == 615 )
         {
            AV10LogErrDescricao = "El C.I. debe tener 6, 7 o 8 digitos";
         }
         else if ( AV12LogCodigo == 616 )
         {
            AV10LogErrDescricao = "El tipo de documento no tiene validación";
         }
         else if ( AV12LogCodigo == 617 )
         {
            // Codes 617 to 624 are fixed texts about CAE ranges, missing key fields, an empty
            // document number, e-mail problems, a company mismatch, a duplicate host and missing
            // input parameters.
            AV10LogErrDescricao = "El numero y serie del CFE no corresponden con ninguna CAE registrada para ese tipo de CFE";
         }
         else if ( AV12LogCodigo == 618 )
         {
            AV10LogErrDescricao = "Los campos claves no están ingresados";
         }
         else if ( AV12LogCodigo == 619 )
         {
            AV10LogErrDescricao = "El número del documento está vacío";
         }
         else if ( AV12LogCodigo == 620 )
         {
            AV10LogErrDescricao = "E-mail invalido";
         }
         else if ( AV12LogCodigo == 621 )
         {
            AV10LogErrDescricao = "Un usuario con ese e-mail ya existe en la base de datos";
         }
         else if ( AV12LogCodigo == 622 )
         {
            AV10LogErrDescricao = "La empresa seleccionada es diferente de la empresa del XML";
         }
         else if ( AV12LogCodigo == 623 )
         {
            AV10LogErrDescricao = "Ya existe una empresa registrada con ese host para el DorraVia Web";
         }
         else if ( AV12LogCodigo == 624 )
         {
            AV10LogErrDescricao = "Necesario llenar todos los parámetros de entrada";
         }
         else if ( AV12LogCodigo == 625 )
         {
            // In 625 and 626 the %1 follows the label with no space, so the inserted value is
            // glued to it. 627 has no slot.
            AV10LogErrDescricao = "Fue identificado un MAC distinto para el PDE%1";
         }
         else if ( AV12LogCodigo == 626 )
         {
            AV10LogErrDescricao = "Punto de emisión está bloqueado - PDE%1";
         }
         else if ( AV12LogCodigo == 627 )
         {
            AV10LogErrDescricao = "Empresa no registrada para el PDE";
         }
         else if ( AV12LogCodigo == 628 )
         {
            // Codes 628 to 633 validate the receiver's e-mail and the data of the principal. 630,
            // 631 and 633 each name one required field, and 632 reports a duplicate document.
            AV10LogErrDescricao = "E-mail del receptor no es valido";
         }
         else if ( AV12LogCodigo == 629 )
         {
            AV10LogErrDescricao = "El tipo de documento del mandante é obligatorio";
         }
         else if ( AV12LogCodigo == 630 )
         {
            AV10LogErrDescricao = "El país del mandante es obligatorio";
         }
         else if ( AV12LogCodigo == 631 )
         {
            AV10LogErrDescricao = "El numero del documento del mandante es obligatorio";
         }
         else if ( AV12LogCodigo == 632 )
         {
            AV10LogErrDescricao = "Ya existe un mandante registrado con este documento";
         }
         else if ( AV12LogCodigo == 633 )
         {
            AV10LogErrDescricao = "La razón social de mandante obligatorio";
         }
         else if ( AV12LogCodigo == 634 )
         {
            // 634 is fixed text. 635 takes the point of emission as %1 and the last
            // synchronization as %2.
            AV10LogErrDescricao = "Ningún CFE encontrado en el XML";
         }
         else if ( AV12LogCodigo == 635 )
         {
            AV10LogErrDescricao = "PDE%1 necesita sincronizar, última sincronización en %2";
         }
         else if ( AV12LogCodigo == 636 )
         {
            AV10LogErrDescricao = "Consulta no encontró ningún resultado";
         }
         else if ( AV12LogCodigo == 637 )
         {
            AV10LogErrDescricao = "No se encontraron CAE que cumplan los requisitos";
         }
         else if ( AV12LogCodigo == 638 )
         {
            AV10LogErrDescricao = "No se encontraron certificados que cumplan los requisitos";
         }
         else if ( AV12LogCodigo == 639 )
         {
            // 639 names the two field sets that satisfy the rule, and both are fixed text.
            AV10LogErrDescricao = "Necesario completar los siguientes campos:CFETipo, CFESerie, CFENumero e CFERepImpresa ou CFETipo, CFENumReferencia y CFERepImpresa";
         }
         else if ( AV12LogCodigo == 640 )
         {
            // Codes 640 to 671 validate document totals. Most come in pairs: an even code refuses
            // the total for certain document types and the next odd code states how the total must
            // be summed. Each attaches %1 directly after the total's name, with no space.
            AV10LogErrDescricao = "El Total no gravado%1 no puede ser informado en e-Remito, e-Resguardo y comprobantes de exportación";
         }
         else if ( AV12LogCodigo == 641 )
         {
            AV10LogErrDescricao = "El Monto no Gravado %1 debe ser la suma de los montos de los ítems no gravados, con indicador de facturación = 1 (Exento de IVA) o 13 (Ítem vendido por un no contribuinte) o 14 (Ítem vendido por un contribuinte Monotributo) o 15 (Ítem vendido por un contribuinte IMEBA)";
         }
         else if ( AV12LogCodigo == 642 )
         {
            AV10LogErrDescricao = "El Total de Exportación y Asimiladas%1 no puede ser informado en e-Remito y e-Resguardo";
         }
         else if ( AV12LogCodigo == 643 )
         {
            AV10LogErrDescricao = "El Total de Exportación y Asimiladas%1 debe ser la suma de los valores de ítems gravados con exportación y asimiladas más los recargos globales menos descuentos globales con el mismo indicador de facturación";
         }
         else if ( AV12LogCodigo == 644 )
         {
            AV10LogErrDescricao = "El Total Impuesto Percibido%1 no puede ser informado en e-Remito, e-Resguardo y comprobantes de exportación";
         }
         else if ( AV12LogCodigo == 645 )
         {
            AV10LogErrDescricao = "El Total Impuesto Percibido%1 debe ser la suma de los valores de ítems gravados con impuesto percibido más los recargos globales menos descuentos globales con el mismo indicador de facturación";
         }
         else if ( AV12LogCodigo == 646 )
         {
            AV10LogErrDescricao = "El Total IVA en Suspenso%1 no puede ser informado en e-Remito, e-Resguardo y comprobantes de exportación";
         }
         else if ( AV12LogCodigo == 647 )
         {
            AV10LogErrDescricao = "El Total IVA en Suspenso%1 debe ser la suma de los valores de ítems gravados con IVA em suspenso más los recargos globales menos descuentos globales con el mismo indicador de facturación";
         }
         else if ( AV12LogCodigo == 648 )
         {
            AV10LogErrDescricao = "El monto IVA Tasa Mínima%1 no puede ser informado en e-Remito, e-Resguardo y comprobantes de exportación";
         }
         else if ( AV12LogCodigo == 649 )
         {
            AV10LogErrDescricao = "El monto IVA Tasa Mínima%1 debe ser la suma de los valores de los ítems gravados con IVA Tasa Mínima más los recargos globales menos descuentos globales con el mismo indicador de facturación";
         }
         else if ( AV12LogCodigo == 650 )
         {
            AV10LogErrDescricao = "El monto IVA Tasa Básica%1 no puede ser informado en e-Remito, e-Resguardo y comprobantes de exportación";
         }
         else if ( AV12LogCodigo == 651 )
         {
            AV10LogErrDescricao = "El monto IVA Tasa Básica%1 debe ser la suma de los valores de los ítems gravados con IVA Tasa Básica más los recargos globales menos descuentos globales con el mismo indicador de facturación";
         }
         else if ( AV12LogCodigo == 652 )
         {
            AV10LogErrDescricao = "El monto IVA Otra tasa%1 no puede ser informado en e-Remito, e-Resguardo y comprobantes de exportación";
         }
         else if ( AV12LogCodigo == 653 )
         {
            AV10LogErrDescricao = "El monto IVA Otra Tasa%1 debe ser la suma de los valores de los ítems gravados con IVA Otra Tasa más los recargos globales menos descuentos globales con el mismo indicador de facturación";
         }
         else if ( AV12LogCodigo == 654 )
         {
            // 654 and 655 contain a literal "%" after the rate. No formatting runs on these
            // branches, so the percent sign comes back unchanged, followed by nothing.
            AV10LogErrDescricao = "Tasa mínima%1 debe ser 10%";
         }
         else if ( AV12LogCodigo == 655 )
         {
            AV10LogErrDescricao = "Tasa básica%1 debe ser 22%";
         }
         else if ( AV12LogCodigo == 656 )
         {
            AV10LogErrDescricao = "El subtotal gravado IVA Tasa Mínima%1 no puede ser informado en e-Remito, e-Resguardo y comprobantes de exportación";
         }
         else if ( AV12LogCodigo == 657 )
         {
            AV10LogErrDescricao = "El subtotal gravado IVA Tasa Mínima%1 debe ser igual a suma de los ítems gravados con Tasa Mínima veces la tasa mínima informada";
         }
         else if ( AV12LogCodigo == 658 )
         {
            AV10LogErrDescricao = "El subtotal gravado IVA Tasa Básica%1 no puede ser informado en e-Remito, e-Resguardo y comprobantes de exportación";
         }
         else if ( AV12LogCodigo == 659 )
         {
            AV10LogErrDescricao = "El subtotal gravado IVA Tasa Básica%1 debe ser igual a suma de los ítems gravados en tasa básica veces la tasa básica informada";
         }
         else if ( AV12LogCodigo == 660 )
         {
            AV10LogErrDescricao = "El subtotal gravado Otra Tasa%1 no puede ser informado en e-Remito, e-Resguardo y comprobantes de exportación";
         }
         else if ( AV12LogCodigo == 661 )
         {
            AV10LogErrDescricao = "El monto total%1 no puede ser informado en e-Remito y e-Resguardo";
         }
         else if ( AV12LogCodigo == 662 )
         {
            // 662 spells out the full sum that the total must equal. The sum exists only as text;
            // this procedure adds nothing up.
            AV10LogErrDescricao = "El monto total%1 debe ser igual a suma de los totales (No gravado+Exportación+impuesto cobrado+ monto IVA  en suspenso+ monto IVA mínimo + monto IVA básica+ Monto IVA otra+ total IVA mínima + total IVA básica+ total IVA otra)";
         }
         else if ( AV12LogCodigo == 663 )
         {
            AV10LogErrDescricao = "El monto total retenido/percibido%1 no puede ser informado para e-remito y en comprobantes de exportación";
         }
         else if ( AV12LogCodigo == 664 )
         {
            // The form-number pattern in 664 and 667 is fixed text. 665 covers the document types
            // for which that total is refused.
            AV10LogErrDescricao = "El monto total retenido/percibido%1 debe ser la suma de las retenciones y percepciones con número de formulario distinto de 2181xxx";
         }
         else if ( AV12LogCodigo == 665 )
         {
            AV10LogErrDescricao = "El monto total de crédito fiscal %1 no puede ser informado en comprobantes del tipo e-Remito,exportación y e-Boleta";
         }
         else if ( AV12LogCodigo == 666 )
         {
         }
         else if ( AV12LogCodigo == 667 )
         {
            AV10LogErrDescricao = "El monto total de crédito fiscal%1 debe ser la suma de las retenciones y percepciones asociados e número del formulario 2181xxx";
         }
         else if ( AV12LogCodigo == 668 )
         {
            AV10LogErrDescricao = "El monto no facturable%1 no puede ser informado en e-Remito y e-Resguardo";
         }
         else if ( AV12LogCodigo == 669 )
         {
            // 669 and 671 are the summing rules for the non-billable amount and the amount to pay,
            // following the even/odd pairing of this block.
            AV10LogErrDescricao = "El monto no facturable%1 debe ser la suma de los valores de los ítems no facturable menos los valores de ítems no facturables negativos más recargos globales menos descuentos globales con el mismo indicador de facturación.";
         }
         else if ( AV12LogCodigo == 670 )
         {
            AV10LogErrDescricao = "El monto total a pagar%1 no puede ser informado en e-Remito y e-Resguardo";
         }
         else if ( AV12LogCodigo == 671 )
         {
            AV10LogErrDescricao = "El monto total a pagar%1 debe ser igual al monto total más el total de retención/percepción más el monto no facturable";
         }
         else if ( AV12LogCodigo == 672 )
         {
            // Codes 672 to 674 share two slots: %1 is attached to the total's name and %2 is the
            // code of the withholding or perception being compared.
            AV10LogErrDescricao = "El Total de Retenido/Percibido/Crédito Fiscal%1 con código %2 debe ser la suma de las Retenciones/Percepciones/Créditos Fiscales de los ítem con el mismo código";
         }
         else if ( AV12LogCodigo == 673 )
         {
            AV10LogErrDescricao = "El Total Retenido/Percibido/Crédito Fiscal%1 con código %2 no tiene ninguna Retenido/Percibido/Crédito Fiscal con el mismo código en los ítems";
         }
         else if ( AV12LogCodigo == 674 )
         {
            AV10LogErrDescricao = "El Total Retenido/Percibido/Crédito Fiscal%1 con código %2 no fue informado, pero existe retenção/percepção/crédito fiscal con el mismo código en los ítems";
         }
         else if ( AV12LogCodigo == 675 )
         {
            // 675 names three receiver fields, each with a slot, and states that all three are
            // required once any one is given.
            AV10LogErrDescricao = "La identificación del receptor está incompleta [Los campos: número del documento%1, tipo del documento%2 y código del pais%3 son obligatorios cuando uno de los campos fue informado]";
         }
         else if ( AV12LogCodigo == 676 )
         {
            // Codes 676 to 681 are further item and total rules. 677 and 678 are mirror images of
            // each other; 679 and 681 have no slot.
            AV10LogErrDescricao = "Es obrigatorio informar retenciones/percepciones/créditos fiscales%1 cuando el item es agente/responsable%2";
         }
         else if ( AV12LogCodigo == 677 )
         {
            AV10LogErrDescricao = "Es obligatorio informar el valor del Monto IVA Otra Tasa%1 cuando es informado el subtotal gravado IVA Otra Tasa%2";
         }
         else if ( AV12LogCodigo == 678 )
         {
            AV10LogErrDescricao = "Es obligatorio informar el valor del subtotal gravado IVA Otra Tasa%1 cuando es informado el Monto IVA Otra Tasa%2";
         }
         else if ( AV12LogCodigo == 679 )
         {
            AV10LogErrDescricao = "Es obligatorio informar CFE referenciados en las notas de crédito y notas de débito";
         }
         else if ( AV12LogCodigo == 680 )
         {
            AV10LogErrDescricao = "Es obligatorio informar el valor unitario del item%1";
         }
         else if ( AV12LogCodigo == 681 )
         {
            AV10LogErrDescricao = "Indicador de facturación no valido";
         }
         else if ( AV12LogCodigo == 682 )
         {
            // 682 lists five required fields of a discount or surcharge, each followed by its own
            // slot, %1 to %5.
            AV10LogErrDescricao = "Los datos del descuento o recargo están incompletos [Los campos: tipo de movimiento%1, tipo de descuento o recargo%2, descripción%3, valor%4 y indicador de facturación%5 son obligatorios]";
         }
         else if ( AV12LogCodigo == 683 )
         {
            // 683 lists four barcode-zone fields with slots %1 to %4. 685 adds a two-character
            // limit, fixed in its text.
            AV10LogErrDescricao = "Necesario completar los siguientes campos de la zona del codigo de barra: Codigo de la empresa%1, Fecha de vencimiento%2, Moneda%3 y monto total%4";
         }
         else if ( AV12LogCodigo == 684 )
         {
            // 684 states the exchange-rate rule for any currency other than the one named in the
            // text; the currency is fixed, not a slot.
            AV10LogErrDescricao = "El tipo de cambio es obligatorio cuando la moneda no es UYU (Peso uruguayo)";
         }
         else if ( AV12LogCodigo == 685 )
         {
            AV10LogErrDescricao = "Campo Código de la empresa%1 para RedPagos debe tener solo 2 caracteres";
         }
         else if ( AV12LogCodigo == 686 )
         {
            // Codes 686 to 696 are fixed texts, except 689 which names one field. 697 has no
            // branch, so 698 follows.
            AV10LogErrDescricao = "CFE no encontrado";
         }
         else if ( AV12LogCodigo == 687 )
         {
            AV10LogErrDescricao = "Falla al procesar algunos comprobantes. Verifique los errores abajo.";
         }
         else if ( AV12LogCodigo == 688 )
         {
            AV10LogErrDescricao = "Grupo DatosRepImpresa no informado o está incorrecto.";
         }
         else if ( AV12LogCodigo == 689 )
         {
            AV10LogErrDescricao = "Obligatório informar el tipo de translado%1 para e-Remito y e-Remito de Exportación";
         }
         else if ( AV12LogCodigo == 690 )
         {
            AV10LogErrDescricao = "¡Configuraciones para envío de e-mail no validas!";
         }
         else if ( AV12LogCodigo == 691 )
         {
            AV10LogErrDescricao = "Falla del registro de la empresa.";
         }
         else if ( AV12LogCodigo == 692 )
         {
            AV10LogErrDescricao = "¡El campo Razón Social [EmpRazonSocial] es obligatorio cuando se está registrando!";
         }
         else if ( AV12LogCodigo == 693 )
         {
            AV10LogErrDescricao = "Empresa ya está registrada.";
         }
         else if ( AV12LogCodigo == 694 )
         {
            AV10LogErrDescricao = "Código de la Sucursal de la DGI es obligatório.";
         }
         else if ( AV12LogCodigo == 695 )
         {
            AV10LogErrDescricao = "Carácter no valido en el campo Nombre Comercial.";
         }
         else if ( AV12LogCodigo == 696 )
         {
            AV10LogErrDescricao = "Todos los campos del encabezado deben ser llenados.";
         }
         else if ( AV12LogCodigo == 698 )
         {
            // 698 takes one branch code, which the text says is used for two different branches.
            AV10LogErrDescricao = "ct_O código da sucursal [%1] está sendo usado para duas sucursais diferentes.";
         }
         else if ( AV12LogCodigo == 699 )
         {
            AV10LogErrDescricao = "Contraseña del certificado digital incorrecta.";
         }
         else if ( AV12LogCodigo == 700 )
         {
            // The 40-document limit in 700 is fixed text. 701 and 702 cover selecting none or more
            // than one document.
            AV10LogErrDescricao = "No es posible referenciar más de 40 CFE.";
         }
         else if ( AV12LogCodigo == 701 )
         {
            AV10LogErrDescricao = "Ningún CFE fue seleccionado.";
         }
         else if ( AV12LogCodigo == 702 )
         {
            AV10LogErrDescricao = "No es posible importar mas que un CFE, seleccione sólo uno.";
         }
         else if ( AV12LogCodigo == 703 )
         {
            // 703 and 704 concern a document being typed in: missing key fields and a document not
            // found.
            AV10LogErrDescricao = "Los campos claves del CFE en digitación no fueron informados.";
         }
         else if ( AV12LogCodigo == 704 )
         {
            AV10LogErrDescricao = "CFE en digitación no fue encontrado en el banco de datos.";
         }
         else if ( AV12LogCodigo == 705 )
         {
            // 705 and 706 both take type, series and number as %1 to %3 and differ only in whether
            // the other document was referenced or imported.
            AV10LogErrDescricao = "CFE referenciado en lo CFE del tipo %1, serie %2 y numero %3";
         }
         else if ( AV12LogCodigo == 706 )
         {
            AV10LogErrDescricao = "CFE importado del CFE del tipo %1, serie %2 y numero %3";
         }
         else if ( AV12LogCodigo == 707 )
         {
            // 707 takes export and import counts of received documents, in the same slot order as
            // 415.
            AV10LogErrDescricao = "%1 exportaciones e %2 importaciones de CFE Recibidos procesados.";
         }
         else if ( AV12LogCodigo == 708 )
         {
            // 708 compares a start and end date-time by wording only; no values are inserted.
            AV10LogErrDescricao = "DataHora Inicial no puede ser mayor que la DataHoraFinal.";
         }
         else if ( AV12LogCodigo == 709 )
         {
            // Codes 709 to 731 validate a CAE being added: RUT, number ranges, dates, type,
            // series, ID, branch range groups and linkage values. Most name the offending field in
            // brackets inside the fixed text; only some carry slots.
            AV10LogErrDescricao = "ct_CAE Inválido. Empresa informada não corresponde ao RUT [CAERUT] do CAE.";
         }
         else if ( AV12LogCodigo == 710 )
         {
            AV10LogErrDescricao = "ct_CAE Inválido. Número Final [CAENroFin] do CAE não pode ser menor que o Número Inicial [CAENroIni] do CAE.";
         }
         else if ( AV12LogCodigo == 711 )
         {
            AV10LogErrDescricao = "ct_CAE Inválido. A data de vencimento do CAE [CAEFchVencimiento] corresponde a uma data inválida. [%1].";
         }
         else if ( AV12LogCodigo == 712 )
         {
            AV10LogErrDescricao = "CAE no válido. El RUT [CAERUT] del CAE no es válido. [%1]";
         }
         else if ( AV12LogCodigo == 713 )
         {
            AV10LogErrDescricao = "CAE no válido. Tipo CFE [CAETipo] no puede ser vacío.";
         }
         else if ( AV12LogCodigo == 714 )
         {
            AV10LogErrDescricao = "CAE no válido. El ID de la CAE [CAENroAutorizacion] es no válido.";
         }
         else if ( AV12LogCodigo == 715 )
         {
            AV10LogErrDescricao = "CAE no válido. Série de la CAE [CAESerie] no puede ser vacío.";
         }
         else if ( AV12LogCodigo == 716 )
         {
            AV10LogErrDescricao = "ct_CAE Inválido. O número inicial [CAENroIni] ou final [CAENroFin] do CAE é inválido.";
         }
         else if ( AV12LogCodigo == 717 )
         {
            AV10LogErrDescricao = "ct_CAE Inválido. A data de vencimento do CAE [CAEFchVencimiento] é inválida.";
         }
         else if ( AV12LogCodigo == 718 )
         {
            AV10LogErrDescricao = "ct_CAE Inválido. A data de autorização [CAEFchAutorizacion] está vazia.";
         }
         else if ( AV12LogCodigo == 719 )
         {
            AV10LogErrDescricao = "ct_CAE Inválido. O grupo [CAERangoSucursales] deve ser preenchido quando o campo [CAEVinculacion] for igual a 3 (Rango de Numeração diferente para cada sucursal).";
         }
         else if ( AV12LogCodigo == 720 )
         {
            AV10LogErrDescricao = "ct_CAE Inválido. O valor informado para [CAEVinculacion] é inválido.";
         }
         else if ( AV12LogCodigo == 721 )
         {
            // 721 takes the start and end of a range that already exists.
            AV10LogErrDescricao = "CAE no válido. Rango %1 e %2 ya existe para la CAE.";
         }
         else if ( AV12LogCodigo == 722 )
         {
            // 722 uses five slots: the new range's start and end, the index of the range it
            // clashes with, and that range's start and end.
            AV10LogErrDescricao = "ct_CAE Inválido. Faixa entre %1 [CAESucNroIni] e %2 [CAESucNroFin] já está em uso na faixa de índice %3 que possui números entre %4 e %5.";
         }
         else if ( AV12LogCodigo == 723 )
         {
            AV10LogErrDescricao = "ct_CAE Inválido. Todas as empresas [EmpCodigo] no grupo [CAERangoSucursales] devem pertencer ao mesmo RUT [CAERUT].";
         }
         else if ( AV12LogCodigo == 724 )
         {
            // 724 refers to a quoted "N" flag value. The escaped quotes are part of the returned
            // text.
            AV10LogErrDescricao = "ct_CAE Inválido. Quando [CAERangoAuto] for igual a \"N\" (Não), o número inicial [CAESucNroIni] e final [CAESucNroFin] da faixa do CAE não podem ser vazios.";
         }
         else if ( AV12LogCodigo == 725 )
         {
            AV10LogErrDescricao = "ct_CAE Inválido. O número final [CAESucNroFin] é menor que o número inicial [CAESucNroIni] da faixa do CAE definido no grupo [CAERangoSucursales].";
         }
         else if ( AV12LogCodigo == 726 )
         {
            // 726 and 727 are generic failures for a CAE that was not imported or could not be
            // added, with no slot.
            AV10LogErrDescricao = "La CAE no fue importada.";
         }
         else if ( AV12LogCodigo == 727 )
         {
            AV10LogErrDescricao = "Ocorrió un error para agregar la CAE.";
         }
         else if ( AV12LogCodigo == 728 )
         {
            AV10LogErrDescricao = "ct_CAE Inválido. O ID do CAE [CAENroAutorizacion] já foi utilizado.";
         }
         else if ( AV12LogCodigo == 729 )
         {
            // 729 and 730 describe a range that conflicts with another (four slots) or lies
            // outside the CAE (two slots).
            AV10LogErrDescricao = "ct_Faixa entre %1 [CAESucNroIni] e %2 [CAESucNroFin] conflita com a faixa entre %3 e %4.";
         }
         else if ( AV12LogCodigo == 730 )
         {
            AV10LogErrDescricao = "ct_Faixa entre %1 [CAESucNroIni] e %2 [CAESucNroFin] é inválida, pois está fora do intervalo permitido pelo CAE.";
         }
         else if ( AV12LogCodigo == 731 )
         {
            AV10LogErrDescricao = "CAE no válido. El tipo de la CAE [CAETipo] informado no es válido.";
         }
         else if ( AV12LogCodigo == 732 )
         {
            // Codes 732 to 739 validate addenda columns. The limits of 9 columns, the sequence
            // range 1 to 9, 12 characters, and the alignment letters are all fixed text.
            AV10LogErrDescricao = "Es permitido informar al máximo 9 columnas para los datos  de la adenda.";
         }
         else if ( AV12LogCodigo == 733 )
         {
            AV10LogErrDescricao = "ct_O valor informado para [CFEAdendaColSeq] é inválido. A faixa de valores aceitos são 1 - 9.";
         }
         else if ( AV12LogCodigo == 734 )
         {
            AV10LogErrDescricao = "ct_O valor informado para [CFEAdendaColDesc] é inválido. O valor não deve ser maior do que 12 caracteres.";
         }
         else if ( AV12LogCodigo == 735 )
         {
            AV10LogErrDescricao = "ct_O valor informado para [CFEAdendaColAlin] é inválido. Os valores aceitos são \"I\" (alinhamento à esquerda) e \"D\" (alinhamento à direita).";
         }
         else if ( AV12LogCodigo == 736 )
         {
            AV10LogErrDescricao = "ct_O valor informado para [CFEAdendaColValorItem] é inválido. O valor não deve ser maior do que 12 caracteres.";
         }
         else if ( AV12LogCodigo == 737 )
         {
            AV10LogErrDescricao = "ct_O grupo [CFEAdendaCol] não pode ser vazio deve conter no mínimo um item.";
         }
         else if ( AV12LogCodigo == 738 )
         {
            AV10LogErrDescricao = "El valor de [CFEAdendaColSeq] no puede ser vacío";
         }
         else if ( AV12LogCodigo == 739 )
         {
            AV10LogErrDescricao = "ct_O valor informado para [CFEAdendaColDesc] não pode ser vazio.";
         }
         else if ( AV12LogCodigo == 740 )
         {
            // 740 takes three amounts. 741 and 742 differ only in whether withholdings are added
            // or subtracted, and both carry one slot for the amount to pay.
            AV10LogErrDescricao = "El Monto Total (%1) debe ser igual a suma de los totales (No Gravado (%2) + Monto IVA en Suspenso (%3)) cuando tipo de CFE es e-Boleta.";
         }
         else if ( AV12LogCodigo == 741 )
         {
            AV10LogErrDescricao = "El Monto Total a Pagar %1 debe ser igual al Monto Total más el Total de las Retenciones/Percepciones más el Monto de Crédito Fiscal.";
         }
         else if ( AV12LogCodigo == 742 )
         {
            AV10LogErrDescricao = "El Monto Total a Pagar %1 debe ser igual al Monto Total menos el Total de las Retenciones/Percepciones más el Monto de Crédito Fiscal.";
         }
         else if ( AV12LogCodigo == 743 )
         {
            // Codes 743 to 755 validate special CAE codes, party registration fields and the owner
            // of the goods. 753 and 754 put the list of missing fields or tags in %1.
            AV10LogErrDescricao = "CAE Inválida! Código de la CAE Especial no fue informado.";
         }
         else if ( AV12LogCodigo == 744 )
         {
            AV10LogErrDescricao = "Registro Inválido: El Tipo de Documento no fue informado.";
         }
         else if ( AV12LogCodigo == 745 )
         {
            AV10LogErrDescricao = "Registro Inválido: La descripción del Documento debe ser informada cuando el Tipo de Documento es \"Otro\".";
         }
         else if ( AV12LogCodigo == 746 )
         {
            AV10LogErrDescricao = "Registro Inválido: El número del Documento no fue informado.";
         }
         else if ( AV12LogCodigo == 747 )
         {
            AV10LogErrDescricao = "Registro Inválido: El RUT informado no es válido.";
         }
         else if ( AV12LogCodigo == 748 )
         {
            AV10LogErrDescricao = "Registro Inválido: El número de la C.I. informada es inválida.";
         }
         else if ( AV12LogCodigo == 749 )
         {
            AV10LogErrDescricao = "Registro Inválido: La Razón Social no fue informada.";
         }
         else if ( AV12LogCodigo == 750 )
         {
            AV10LogErrDescricao = "Registro Inválido: El País no fue informado.";
         }
         else if ( AV12LogCodigo == 751 )
         {
            AV10LogErrDescricao = "Obligatório informar el Nombre o Razón Social del Propietario cuando la mercadería es de tercero.";
         }
         else if ( AV12LogCodigo == 752 )
         {
            AV10LogErrDescricao = "Es permitido informar el propietario de la mercadería solamente para el tipo de CFE e-Remito.";
         }
         else if ( AV12LogCodigo == 753 )
         {
            AV10LogErrDescricao = "Al informar el Propietario de la Mercadería, deben ser informados los siguientes campos: [ %1 ].";
         }
         else if ( AV12LogCodigo == 754 )
         {
            AV10LogErrDescricao = "Al informar el Propietario de la Mercadería, deben ser informadas las siguientes tags [ %1 ].";
         }
         else if ( AV12LogCodigo == 755 )
         {
            AV10LogErrDescricao = "La CAE es inválida! Campo de CAE Especial <CAEEspecial> tiene un valor inválido.";
         }
         else if ( AV12LogCodigo == 756 )
         {
            // 756 takes the document type and the reason. 757 names the type and country fields
            // and fixes the allowed country in the text.
            AV10LogErrDescricao = "ct_Número do Documento do Proprietário da Mercadoria Inválido [%1]: %2";
         }
         else if ( AV12LogCodigo == 757 )
         {
            AV10LogErrDescricao = "ct_Quando o Tipo de Documento do Proprietário da Mercadoria [%1] for igual à \"2\" (RUC) ou \"3\" (C.I.), não é permitido informar o País do Proprietário da Mercadoria [%2] diferente de \"UY\" (Uruguay).";
         }
         else if ( AV12LogCodigo == 758 )
         {
            // 758 takes the emission point's version as %1. 759 and 760 report a database type
            // that could not be found and an inactive emission point.
            AV10LogErrDescricao = "Su punto de emisión se encuentra en una versión que no soporta más la sincronización de datos [versión %1], por favor, haga la actualización del mismo.";
         }
         else if ( AV12LogCodigo == 759 )
         {
            AV10LogErrDescricao = "Falla en encontrar el tipo de base de datos [%1].";
         }
         else if ( AV12LogCodigo == 760 )
         {
            AV10LogErrDescricao = "Su Punto de Emisión está Inactivo o Bloqueado. El proceso de sincronización será cancelado.";
         }
         else if ( AV12LogCodigo == 761 )
         {
            // 761 says all communication options were deactivated. This procedure only returns the
            // text and deactivates nothing.
            AV10LogErrDescricao = "¡DGI en mantenimiento! Todas las opciones y tareas de comunicación con la DGI fueron inactivadas automáticamente. Los CFEs no cambiarán de estado hasta que los servicios sean normalizados.";
         }
         else if ( AV12LogCodigo == 762 )
         {
            AV10LogErrDescricao = "La tarea de comunicación con Cloudora no puede comunicarse. Haga la verificación de la conexión de internet y sus configuraciones de proxy/firewall.";
         }
         else if ( AV12LogCodigo == 763 )
         {
            // Codes 763 to 767 are export requirements. 763 to 765 take the field as %1 and the
            // document kind as %2; 766 and 767 take the rejected field.
            AV10LogErrDescricao = "Es obligatorio informar la Clausúla de Venta/Incoterm [%1] para %2 de Exportación";
         }
         else if ( AV12LogCodigo == 764 )
         {
            AV10LogErrDescricao = "Es obligatorio informar la Modalidad de Venta [%1] para %2 de Exportación";
         }
         else if ( AV12LogCodigo == 765 )
         {
            AV10LogErrDescricao = "Es obligatorio informar la Vía de Transporte de la Mercadería [%1] para %2 de Exportación";
         }
         else if ( AV12LogCodigo == 766 )
         {
            AV10LogErrDescricao = "El valor informado para la Modalid de Venta [%1] no es válido.";
         }
         else if ( AV12LogCodigo == 767 )
         {
            AV10LogErrDescricao = "ct_O valor informado para Via de Transporte da Mercadoria [%1] é inválido";
         }
         else if ( AV12LogCodigo == 768 )
         {
            // 768 takes four slots: task code, user, previous state and new state, in that order.
            AV10LogErrDescricao = "La tarea de codigo %1 fue cambiada por el usuario %2, del estado %3 para el estado %4.";
         }
         else if ( AV12LogCodigo == 769 )
         {
            // 769's text starts with a space, which is returned as part of the message.
            AV10LogErrDescricao = " No fue posible hacer la consulta del RUT, porque su certificado digital se encuentra vencido o inactivo.";
         }
         else if ( AV12LogCodigo == 770 )
         {
            AV10LogErrDescricao = "No fue posible importar el CFE Recibido, por que ese fue firmado con fecha anterior a Resolución Autorizadora de la empresa.";
         }
         else if ( AV12LogCodigo == 771 )
         {
            // Codes 771 to 775 quote allowed date windows as fixed text, and only the rejected
            // date is a slot. 773 takes the end date first and the start date second.
            AV10LogErrDescricao = "La fecha inicial del servicio de facturación es invalida [%1]. Serán aceptadas solamente fechas entre 01/10/2011 al 31/12/2050.";
         }
         else if ( AV12LogCodigo == 772 )
         {
            AV10LogErrDescricao = "La fecha final del servicio de facturación es invalida [%1]. Esa fecha es aceptada solamente cuando es mayor o igual a la fecha inicial del servicio de facturación y cuando no es superior a 31/12/2050.";
         }
         else if ( AV12LogCodigo == 773 )
         {
            AV10LogErrDescricao = "La fecha final del servicio de facturación [%1] no puede ser menor que la fecha inicial del servicio de facturación [%2]";
         }
         else if ( AV12LogCodigo == 774 )
         {
            AV10LogErrDescricao = "La Fecha de Vencimiento del CFE es invalida %1. Serán aceptadas solamente fechas entre 01/01/2000 al 31/12/2050.";
         }
         else if ( AV12LogCodigo == 775 )
         {
            AV10LogErrDescricao = "La Fecha del CFE de referencia es invalida [%1]. Serán aceptadas solamente fechas entre 01/10/2011 al 31/12/2050 y cuando la fecha no superar 60 días a partir de la fecha actual.";
         }
         else if ( AV12LogCodigo == 776 )
         {
            // The 40.000 UI threshold in 776 is fixed text. 777 to 780 state rules that apply when
            // one indicator is 1, naming the related fields as slots.
            AV10LogErrDescricao = "Cuando el monto total de la factura supera 40.000 UI es obligatorio informar los Medios de Pago %1";
         }
         else if ( AV12LogCodigo == 777 )
         {
            AV10LogErrDescricao = "Cuando es informado Indicador de Cobranza Propia [%1] con valor 1, es obligatorio que todos los ítems sean informados con Indicador de Facturación [%2] 6 o 7.";
         }
         else if ( AV12LogCodigo == 778 )
         {
            AV10LogErrDescricao = "Cuando es informado Indicador de Cobranza Propia [%1] con valor 1, no es permitido informar Descuentos/Recargos Globales [%2].";
         }
         else if ( AV12LogCodigo == 779 )
         {
            AV10LogErrDescricao = "Cuando es informado Indicador de Cobranza Propia [%1] con valor 1, es obligatorio informar el CFE que está siendo cobrado en las Referencias [%2].";
         }
         else if ( AV12LogCodigo == 780 )
         {
            AV10LogErrDescricao = "Cuando es informado Secreto Profesional [%1] es obligatorio informar la Adenda [%2].";
         }
         else if ( AV12LogCodigo == 781 )
         {
            // 781 fixes the document length at 9 characters; nothing is measured here.
            AV10LogErrDescricao = "El numero del tipo de comprobante NIE debe tener 9 caracteres.";
         }
         else if ( AV12LogCodigo == 782 )
         {
            // 782 names minimum operating system and framework requirements in fixed text. This
            // procedure checks neither.
            AV10LogErrDescricao = "¡No fue posible firmar el documento! Sistema Operativo no cumple con los requerimientos minimos. Necesario utilizar sistema operativo Windows 7 SP1 o Superior/Windows Server 2008 SP2 o superior con .NET Framework 4.6 o superior. ¡Haga contacto con el soporte!";
         }
         else if ( AV12LogCodigo == 783 )
         {
            // Codes 783 to 788 validate a license request: a duplicate nickname, a bad e-mail, a
            // test license refused when a branch is in production, and resolution month and number
            // fields.
            AV10LogErrDescricao = "¡Apodo informado en el campo [%1] ya existe! Informe otro apodo.";
         }
         else if ( AV12LogCodigo == 784 )
         {
            AV10LogErrDescricao = "¡E-mail do solicitante [%1] informado es invalido!";
         }
         else if ( AV12LogCodigo == 785 )
         {
            AV10LogErrDescricao = "No es posible solicitar licencia de TESTING/HOMOLOGACIÓN [%1] ya que hay una o más sucursales de esa empresa en PRODUCCIÓN.";
         }
         else if ( AV12LogCodigo == 786 )
         {
            AV10LogErrDescricao = "Fecha minima permitida es Octubre [%] de 2011 [%2].";
         }
         else if ( AV12LogCodigo == 787 )
         {
            AV10LogErrDescricao = "Mes de la resolución [%1] informado fuera del rango.";
         }
         else if ( AV12LogCodigo == 788 )
         {
            AV10LogErrDescricao = "¡Es obligatorio informar el Nro. de la Resolución Autorizadora! [%1]";
         }
         else if ( AV12LogCodigo == 789 )
         {
            // Codes 789 to 796 record manual changes to a document or daily report, and most put
            // the new value in %1. 795 states the allowed range 1 to 3 as fixed text.
            AV10LogErrDescricao = "CFE tuve su estado cambiado manualmente para %1.";
         }
         else if ( AV12LogCodigo == 790 )
         {
            AV10LogErrDescricao = "CFE tuve su Fecha de Firma cambiada manualmente para %1.";
         }
         else if ( AV12LogCodigo == 791 )
         {
            AV10LogErrDescricao = "CFE fue configurado para ser firmado nuevamente.";
         }
         else if ( AV12LogCodigo == 792 )
         {
            AV10LogErrDescricao = "CFE fue desbloqueado manualmente.";
         }
         else if ( AV12LogCodigo == 793 )
         {
            AV10LogErrDescricao = "CFE fue desvinculado de su lote manualmente.";
         }
         else if ( AV12LogCodigo == 794 )
         {
            AV10LogErrDescricao = "Reporte Diario tuve su estado cambiado manualmente para %1.";
         }
         else if ( AV12LogCodigo == 795 )
         {
            AV10LogErrDescricao = "El valor informado para [%1] está fuera del rango (1 - Testing, 2 - Homologación, 3 - Producción).";
         }
         else if ( AV12LogCodigo == 796 )
         {
            AV10LogErrDescricao = "CFE tuve su Fecha de Emisión cambiada manualmente para %1.";
         }
         else if ( AV12LogCodigo == 797 )
         {
            // 797 takes the tag name. 798 and 799 have no branch, so the next match is 800.
            AV10LogErrDescricao = "El Tipo de Emisión (tag %1) no puede ser vacío.";
         }
         else if ( AV12LogCodigo == 800 )
         {
            // Codes 800 to 810 cover communication and mail failures: response format,
            // attachments, a missing acknowledgement service, DNS, an invalid host, timeout and
            // connection.
            AV10LogErrDescricao = "Archivo con formato de respuesta inválido.";
         }
         else if ( AV12LogCodigo == 801 )
         {
            AV10LogErrDescricao = "Falla de comunicación";
         }
         else if ( AV12LogCodigo == 802 )
         {
            // 802 ends with a label and space awaiting a message number. No number is inserted
            // here, so only the complement suffix can follow it.
            AV10LogErrDescricao = "Ocurrió un error en el procesamiento de los adjuntos del mensaje número: ";
         }
         else if ( AV12LogCodigo == 803 )
         {
            AV10LogErrDescricao = "Ocurrió un error en el procesamiento del mensaje. ";
         }
         else if ( AV12LogCodigo == 804 )
         {
            AV10LogErrDescricao = "Web Service Respuesta Acuse no está configurado para el emisor.";
         }
         else if ( AV12LogCodigo == 805 )
         {
            AV10LogErrDescricao = "Falla en el envío del e-mail";
         }
         else if ( AV12LogCodigo == 806 )
         {
            AV10LogErrDescricao = "No se puede resolver el DNS del host";
         }
         else if ( AV12LogCodigo == 807 )
         {
            AV10LogErrDescricao = "Host no valido o vacio";
         }
         else if ( AV12LogCodigo == 808 )
         {
            AV10LogErrDescricao = "El equipo no respondió en el tiempo en que se estableció (timeout)";
         }
         else if ( AV12LogCodigo == 809 )
         {
            AV10LogErrDescricao = "Falla en la conexión del host";
         }
         else if ( AV12LogCodigo == 810 )
         {
            AV10LogErrDescricao = "Falla en la comunicación con el host";
         }
         else if ( AV12LogCodigo == 811 )
         {
            // 811 takes three slots: the mail identifier, the sender and the error detail.
            AV10LogErrDescricao = "No fue posible guardar una copia del correo <%1> de <%2> - %3";
         }
         else if ( AV12LogCodigo == 812 )
         {
            // Codes 812 to 826 hold the rules for one document type. Allowed indicator lists such
            // as 5, 6, 7, 12, 13, 14 and 15 are fixed text, and the field names go into the slots.
            AV10LogErrDescricao = "El RUT informado corresponde a un recepctor electrónico. Para CFE del tipo e-Boleta no es permitido informar un RUT de una empresa electrónica.";
         }
         else if ( AV12LogCodigo == 813 )
         {
            AV10LogErrDescricao = "Para eBoleta es posible informar solamente los indicadores de facturación (%1) = 5, 6, 7, 12, 13, 14 y 15";
         }
         else if ( AV12LogCodigo == 814 )
         {
            AV10LogErrDescricao = "No es posible informar ítems con el indicador de facturación (%1) = 13 - Ítem vendido por un no contribuinte y documento del Receptor (tag RcpTipoDocRecep) = RUT.";
         }
         else if ( AV12LogCodigo == 815 )
         {
            AV10LogErrDescricao = "Siempre que es informado un ítem con el indicador de facturación (%1) = 14- Ítem vendido por un contribuinte Monotributo, deberá ser informado un receptor con RUT.";
         }
         else if ( AV12LogCodigo == 816 )
         {
            AV10LogErrDescricao = "Siempre que es informado un ítem con el indicador de facturación (%1) = 15- Ítem vendido por un contribuinte IMEBA, deberá ser informado un receptor con RUT.";
         }
         else if ( AV12LogCodigo == 817 )
         {
            AV10LogErrDescricao = "No es permitido informar indicador de Montos Brutos (%1) distinto de 0 (IVA no incluido), 2 (IMEBA y adicionales incluidos) y 3(Contribuyente IVA mínimo, monotributo o MIDES) para tipo de CFE e-Boleta.";
         }
         else if ( AV12LogCodigo == 818 )
         {
            AV10LogErrDescricao = "No es permitido informar indicador de facturación (%1) distinto de 12 (IVA en Suspenso), cuando el indicador de Montos Brutos (%2) tiene IMEBA y adicionales incluidos.";
         }
         else if ( AV12LogCodigo == 819 )
         {
            AV10LogErrDescricao = "Para eBoleta es posible informar solamente los indicadores de facturación para descuentos/recargos (%1) = 6, 7, 12, 13, 14 y 15.";
         }
         else if ( AV12LogCodigo == 820 )
         {
            AV10LogErrDescricao = "No es posible informar descuentos y recargos globales con el indicador de facturación (%1) = 13- Ítem vendido por un no contribuinte y documento del Receptor (%2) = RUT.";
         }
         else if ( AV12LogCodigo == 821 )
         {
            AV10LogErrDescricao = "Siempre que es informado descuentos/recargos globales con el indicador de facturación (tag DscRcgIndFactDR) = 14- Ítem vendido por un contribuinte Monotributo, deberá ser informado un receptor con RUT.";
         }
         else if ( AV12LogCodigo == 822 )
         {
            AV10LogErrDescricao = "Siempre que es informado descuentos/recargos globales con el indicador de facturación (tag DscRcgIndFactDR) = 15- Ítem vendido por un contribuinte IMEBA, deberá ser informado un receptor con RUT.";
         }
         else if ( AV12LogCodigo == 823 )
         {
            AV10LogErrDescricao = "La impresión del codigo de barra no está disponible para el tipo de CFE e-Boleta.";
         }
         else if ( AV12LogCodigo == 824 )
         {
            AV10LogErrDescricao = "No es posible ejecutar acciones para CFEs con estado de Sobre no Recibido.";
         }
         else if ( AV12LogCodigo == 825 )
         {
            AV10LogErrDescricao = "Usted no puede responder un Sobre que ainda no fue recibido.";
         }
         else if ( AV12LogCodigo == 826 )
         {
            AV10LogErrDescricao = "No fue posible informar Credito Fiscal para e-Boleta, por favor, revise [%1]";
         }
         else if ( AV12LogCodigo == 827 )
         {
            // 827 and 828 report a failed save and a failed receiver e-mail update; 828 takes the
            // RUT.
            AV10LogErrDescricao = "Error al guardar los datos. Por favor, llene con datos válidos.";
         }
         else if ( AV12LogCodigo == 828 )
         {
            AV10LogErrDescricao = "Error en la actualización del correo del receptor RUT %1";
         }
         else if ( AV12LogCodigo == 829 )
         {
            // 829 uses %3 for the document type and %1, %2 for the expected and found counts, so
            // the slots appear out of order in the text.
            AV10LogErrDescricao = "Cantidad máxima de items fue superada para el tipo %3. Esperado: %1 | Encontrado: %2";
         }
         else if ( AV12LogCodigo == 830 )
         {
            AV10LogErrDescricao = "No fue encontrado ningún dato del CFE. Verifique la estructura de campos.";
         }
         else if ( AV12LogCodigo == 831 )
         {
            // 831 takes the maximum number of documents that can be annulled as %1.
            AV10LogErrDescricao = "Supera rango máximo de CFE. Se permite anular al maximo %1 CFE.";
         }
         else if ( AV12LogCodigo == 832 )
         {
            // Codes 832 to 841 cover installation settings: required server, user and password,
            // database name characters, virtual directories, actions and files. 841 ends with a
            // trailing word and space.
            AV10LogErrDescricao = "!Servidor es obligatorio!";
         }
         else if ( AV12LogCodigo == 833 )
         {
            AV10LogErrDescricao = "¡Usuario es obligatorio!";
         }
         else if ( AV12LogCodigo == 834 )
         {
            AV10LogErrDescricao = "¡Contraseña es obligatoria!";
         }
         else if ( AV12LogCodigo == 835 )
         {
            AV10LogErrDescricao = "¡No es permitido utilizar caracteres especiales en el nombre de la base de datos!";
         }
         else if ( AV12LogCodigo == 836 )
         {
            AV10LogErrDescricao = "Directorio virtual %1 no fue encontrado.";
         }
         else if ( AV12LogCodigo == 837 )
         {
            AV10LogErrDescricao = "Los directorios virtuales %1 no fueron encontrados.";
         }
         else if ( AV12LogCodigo == 838 )
         {
            AV10LogErrDescricao = "Directorio virtual existente [%1].";
         }
         else if ( AV12LogCodigo == 839 )
         {
            AV10LogErrDescricao = "¡Acción inválida!";
         }
         else if ( AV12LogCodigo == 840 )
         {
            AV10LogErrDescricao = "Archivo %1 no se encontró.";
         }
         else if ( AV12LogCodigo == 841 )
         {
            AV10LogErrDescricao = "Ocurrió un error durante la configuración del IIS del ";
         }
         else if ( AV12LogCodigo == 842 )
         {
            // 842 takes the issue date and a second detail. The escaped quotes around %1 are part
            // of the returned text.
            AV10LogErrDescricao = "No hay ningún Código de la Sucursal correspondiente a la Fecha de Emisión \"%1\" (%2). Revise los códigos registrados en la pantalla de “Datos de la Sucursal”.";
         }
         else if ( AV12LogCodigo == 843 )
         {
            // Codes 843 to 854 validate the list of branch codes: required entries, empty code or
            // date, duplicates, reuse by another branch, missing action, and change or delete of
            // unknown codes.
            AV10LogErrDescricao = "Es obligatorio informar al menos un código de la sucursal registrado en la DGI (grupo <CodigosSucursal>).";
         }
         else if ( AV12LogCodigo == 844 )
         {
            AV10LogErrDescricao = "Código de la sucursal no puede ser vacio (campo <SucCodSucursal>).";
         }
         else if ( AV12LogCodigo == 845 )
         {
            AV10LogErrDescricao = "Fecha de Vigencia del código de la sucursal no puede ser vacio (campo <SucCodFechaVigencia>).";
         }
         else if ( AV12LogCodigo == 846 )
         {
            AV10LogErrDescricao = "No es permitido informar más de una vez el mismo código de la sucursal (grupo <CodigosSucursal>).";
         }
         else if ( AV12LogCodigo == 847 )
         {
            AV10LogErrDescricao = "No es posible tener dos códigos con la misma fecha (grupo <CodigosSucursal>).";
         }
         else if ( AV12LogCodigo == 848 )
         {
            AV10LogErrDescricao = "El código %1 ya está siendo utilizado por la sucursal EmpCodigo %2.";
         }
         else if ( AV12LogCodigo == 849 )
         {
            AV10LogErrDescricao = "Campo acción del código de la sucursal no puede ser vacio (campo <%1>).";
         }
         else if ( AV12LogCodigo == 850 )
         {
            AV10LogErrDescricao = "Código de la sucursal %1 ya está siendo utilizado por la sucursal %2.";
         }
         else if ( AV12LogCodigo == 851 )
         {
            AV10LogErrDescricao = "Ya existe la Fecha de Vigencia %1 registrada para un otro código de esa sucursal.";
         }
         else if ( AV12LogCodigo == 852 )
         {
            AV10LogErrDescricao = "El código de la sucursal %1 que está intentando cambiar no existe.";
         }
         else if ( AV12LogCodigo == 853 )
         {
            AV10LogErrDescricao = "El código de la sucursal %1 que está intentando eliminar no existe.";
         }
         else if ( AV12LogCodigo == 854 )
         {
            AV10LogErrDescricao = "Acción informada en el campo <%1> no reconocida.";
         }
         else if ( AV12LogCodigo == 855 )
         {
            // 855 takes the tag name. 856 lists the allowed countries in fixed text.
            AV10LogErrDescricao = "Valor informado en la tag %1 es inválido.";
         }
         else if ( AV12LogCodigo == 856 )
         {
            AV10LogErrDescricao = "Cuando el Tipo de Documento del Receptor (%1) es DNI, el código del país debe ser: AR, BR, CL o PY.";
         }
         else if ( AV12LogCodigo == 857 )
         {
            // Codes 857 to 865 tie the gross-amount indicator to the CAE type and to allowed
            // billing indicators. 857, 858, 861 and 864 use descriptive names, while 859, 860, 862
            // and 863 use numeric values and field slots.
            AV10LogErrDescricao = "El campo \"Indicador Montos Brutos\" fue informado con el valor \"%1\", pero el CAE utilizado indica obligación de IVA mínimo, Monotributo o Monotributo MIDES. Es necesario utilizar el valor \"%2\" en el \"Indicador Montos Brutos\" o utilizar un otro CAE.";
         }
         else if ( AV12LogCodigo == 858 )
         {
            AV10LogErrDescricao = "Cuando el \"Indicador de Montos Brutos\" tiene el valor \"Contribuyente IVA mínimo, monotributo o MIDES\", no es posible tener ítems, descuentos ni recargos con indicador de facturación \"Exento de IVA\", \"Gravado a Tasa Mínima\", \"Gravado a Tasa Básica\", \"Gravado a Otra Tasa/IVA sobre fictos\", \"Impuesto percibido\" o \"IVA en suspenso\".";
         }
         else if ( AV12LogCodigo == 859 )
         {
            AV10LogErrDescricao = "El Indicador Montos Brutos (%1) fue informado con el valor \"%2\", pero el CAE utilizado indica obligación de IVA mínimo, Monotributo o Monotributo MIDES. Es necesario enviar el valor \"3\" o utilizar un otro CAE.";
         }
         else if ( AV12LogCodigo == 860 )
         {
            AV10LogErrDescricao = "Cuando el Indicador de Montos Brutos (%1) tiene el valor \"3\", no es posible tener ítems con indicador de facturación 1, 2, 3, 4, 11 o 12.";
         }
         else if ( AV12LogCodigo == 861 )
         {
            AV10LogErrDescricao = "Cuando el Indicador de Montos Brutos tiene el valor \"Contribuyente IVA mínimo, monotributo o MIDES\", se debe usar un CAE Especial que sea del tipo \"IVA Mínimo\", \"Monotributo\" o \"Monotributo MIDES\".";
         }
         else if ( AV12LogCodigo == 862 )
         {
            AV10LogErrDescricao = "Cuando el Indicador de Montos Brutos (%1) tiene el valor \"3\", se debe usar un CAE Especial que sea del tipo 2, 3 o 4.";
         }
         else if ( AV12LogCodigo == 863 )
         {
            AV10LogErrDescricao = "Cuando el Indicador de Montos Brutos (%1) tiene el valor \"3\", no es posible tener Descuentos y Recargos (%2) con indicador de facturación 1, 2, 3, 4, 11 o 12.";
         }
         else if ( AV12LogCodigo == 864 )
         {
            AV10LogErrDescricao = "Cuando el \"Indicador de Montos Brutos\" tiene el valor \"Contribuyente IVA mínimo, monotributo o MIDES\", no es posible tener Descuentos y Recargos con indicador de facturación \"Exento de IVA\", \"Gravado a Tasa Mínima\", \"Gravado a Tasa Básica\", \"Gravado a Otra Tasa/IVA sobre fictos\", \"Impuesto percibido\" o \"IVA en suspenso\".";
         }
         else if ( AV12LogCodigo == 865 )
         {
            // 865 lists the allowed indicators 12 to 15 as fixed text. 866 to 900 have no branch.
            AV10LogErrDescricao = "Para el tipo e-Boleta es posible informar solamente indicador de facturación (%1) = 12, 13, 14 y 15";
         }
         else if ( AV12LogCodigo == 901 )
         {
            // Codes 901 to 912 are fixed record and lookup texts. 909 takes type, series and
            // identifier, and 911 and 912 name the field that is required.
            AV10LogErrDescricao = "Registro no encontrado";
         }
         else if ( AV12LogCodigo == 902 )
         {
            AV10LogErrDescricao = "CFE/Registro ya existe en la base de datos";
         }
         else if ( AV12LogCodigo == 903 )
         {
            AV10LogErrDescricao = "No puede ser emitido un CFE con el mismo número, serie y tipo para un mismo RUT.";
         }
         else if ( AV12LogCodigo == 904 )
         {
            AV10LogErrDescricao = "El CFE no fue encontrado en la tabla de CFE.";
         }
         else if ( AV12LogCodigo == 905 )
         {
            AV10LogErrDescricao = "Empresa o sucursal no encontrada";
         }
         else if ( AV12LogCodigo == 906 )
         {
            AV10LogErrDescricao = "Registro no identificado";
         }
         else if ( AV12LogCodigo == 907 )
         {
            AV10LogErrDescricao = "Servidor no encontrado en el registro de Web Services";
         }
         else if ( AV12LogCodigo == 908 )
         {
            AV10LogErrDescricao = "Punto de emisión no fue encontrado";
         }
         else if ( AV12LogCodigo == 909 )
         {
            AV10LogErrDescricao = "Ya existe un CFE (Tipo %1, Serie %2) emitido para esa empresa con ese mismo identificador [%3]";
         }
         else if ( AV12LogCodigo == 910 )
         {
            AV10LogErrDescricao = "El receptor es obligatorio para e-Factura, e-Remito, e-Resguardo, comprobantes de exportación y e-Boleta.";
         }
         else if ( AV12LogCodigo == 911 )
         {
            AV10LogErrDescricao = "El campo ciudad %1 es obligatorio para ese tipo de CFE.";
         }
         else if ( AV12LogCodigo == 912 )
         {
            AV10LogErrDescricao = "El campo departamento %1 es obligatorio para ese tipo de CFE.";
         }
         else if ( AV12LogCodigo == 913 )
         {
            // 913 takes the sending limit as %1. 914 has no branch.
            AV10LogErrDescricao = "Se ha superado el límite de envío de %1 documentos.";
         }
         else if ( AV12LogCodigo == 915 )
         {
            // Codes 915 to 921 cover acknowledgements, license state (916 takes it as %1),
            // environment, principal data, document checks and a generic retry text.
            AV10LogErrDescricao = "No es posible enviar el acuse de anulación porque el archivo de sobre entre empresas no fue enviado al receptor.";
         }
         else if ( AV12LogCodigo == 916 )
         {
            AV10LogErrDescricao = "¡Licencia no autorizada! El estado de su licencia: %1.";
         }
         else if ( AV12LogCodigo == 917 )
         {
            AV10LogErrDescricao = "¡Ambiente de la licencia no corresponde!";
         }
         else if ( AV12LogCodigo == 918 )
         {
            AV10LogErrDescricao = "¡Los datos del Mandante son obligatorios!";
         }
         else if ( AV12LogCodigo == 919 )
         {
            AV10LogErrDescricao = "El número del documento tipo \"NIE\" debe empezar con las letras X, Y, Z o un número.";
         }
         else if ( AV12LogCodigo == 920 )
         {
            AV10LogErrDescricao = "Nro. de Documento del receptor no es válido [El dígito verificador no es válido]";
         }
         else if ( AV12LogCodigo == 921 )
         {
            AV10LogErrDescricao = "No es posible continuar. Recargue la pantalla y intente nuevamente más tarde.";
         }
         else if ( AV12LogCodigo == 922 )
         {
            // 922 takes a count of persisted documents. 923 and 924 report queue configuration and
            // write failures, and 925 a notice about unsynchronized installations.
            AV10LogErrDescricao = "Fueron persistidos %1 comprobantes emitidos, recibidos y reporte diarios.";
         }
         else if ( AV12LogCodigo == 923 )
         {
            AV10LogErrDescricao = "RabbitMQ no está configurado correctamente.";
         }
         else if ( AV12LogCodigo == 924 )
         {
            AV10LogErrDescricao = "No fue posible registrar los datos en la cola de RabbitMQ, por favor, revise su configuración.";
         }
         else if ( AV12LogCodigo == 925 )
         {
            AV10LogErrDescricao = "Fueron encontradas instalaciones InHouse sin sincronizar con la Nube. Correo enviado al equipo de Soporte Cloudora.";
         }
         else if ( AV12LogCodigo == 926 )
         {
            // Codes 926 to 929 describe the state of a partner key: invalid, no active model,
            // inactive, and registered and active.
            AV10LogErrDescricao = "¡Clave de Socio no es válida! Contacte nuestro equipo de soporte para más detalles.";
         }
         else if ( AV12LogCodigo == 927 )
         {
            AV10LogErrDescricao = "¡Ningún Modelo Comercial activo para la instalación InHouse! Contacte nuestro equipo de soporte para más detalles.";
         }
         else if ( AV12LogCodigo == 928 )
         {
            AV10LogErrDescricao = "¡Clave de Socio inactiva! Contacte nuestro equipo de soporte para más detalles.";
         }
         else if ( AV12LogCodigo == 929 )
         {
            AV10LogErrDescricao = "¡Socio registrado y activo!";
         }
         else if ( AV12LogCodigo == 930 )
         {
            // 930 takes the process and the detail. 931 has four slots and 932 two, pairing a
            // billing indicator with the required gross-amount value.
            AV10LogErrDescricao = "Ocurrió un error en lo proceso %1: %2";
         }
         else if ( AV12LogCodigo == 931 )
         {
            AV10LogErrDescricao = "Cuando es utilizado el Indicador de Facturación \"%1\" (%2) es necesario enviar el Indicador de Montos Brutos con valor \"%3\" (%4).";
         }
         else if ( AV12LogCodigo == 932 )
         {
            AV10LogErrDescricao = "Cuando es utilizado el Indicador de Facturación \"%1\" es necesario enviar el Indicador de Montos Brutos con valor \"%2\".";
         }
         else if ( AV12LogCodigo == 933 )
         {
            // 933 and 934 are the last errors of the 900 block. 935 to 949 have no branch.
            AV10LogErrDescricao = "Cuando el tipo de documento del Mandante (%1) es CI, RUT o NIE, es obligatorio que el país (campo %2) informado sea uruguay \"UY\".";
         }
         else if ( AV12LogCodigo == 934 )
         {
            AV10LogErrDescricao = "Ocurrió un error en el proceso de licenciamiento. Verifique los \"Logs del Sistema\" para más detalles.";
         }
         else if ( AV12LogCodigo == 950 )
         {
            // 950 takes the number of received documents confirmed automatically.
            AV10LogErrDescricao = "Fueran confirmados automaticamente %1 CFE Recibidos.";
         }
         else if ( AV12LogCodigo == 951 )
         {
            // 951 lists the four allowed emission types as fixed text. It is the highest code with
            // a branch, so anything above 951 returns an empty description.
            AV10LogErrDescricao = "El Tipo de Emisión no puede estar vacio o tener un valor distinto de: 1 (Digitación), 2 (Web Service), 3 (Conector) o 4 (Base de Datos).";
         }
         // A complement of 0 means no suffix. Any other value, negative ones included, appends ":
         // " and the text from pcfe026. Worked examples: code 100 with complement 0 gives only the
         // success text. Code 100 with complement 7 gives the success text, then ": ", then
         // whatever pcfe026 returns for 7. Code 507, which has no branch, with complement 7 gives
         // ": " followed by that text.
         if ( 0 == AV16CodComplementar )
         {
         }
         else
         {
            // The separator is appended before the call, so it is present even if pcfe026 returns
            // an empty string.
            AV10LogErrDescricao += ": ";
            GXt_char1 = AV10LogErrDescricao;
            // pcfe026 runs on this procedure's own context with the complementary code, and its
            // out parameter carries the text back in the scratch field.
            new GeneXus.Programs.pcfe026(context ).execute(  AV16CodComplementar, out  GXt_char1) ;
            // The returned text is appended after the separator. This is the last change to the
            // description before cleanup.
            AV10LogErrDescricao += GXt_char1;
         }
         // Every path through the chain and the complement step reaches this call, including codes
         // with no branch. If pcfe026 throws, the exception leaves executePrivate before cleanup
         // runs.
         cleanup();
      }

      /// <summary>
      /// Closes cursors, closes the context's connections only when this instance is the main
      /// program (parameterless constructor), and then calls exitApplication. Instances built
      /// around a caller's context leave its connections open.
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
      /// The body is empty, since nothing in this class opens a cursor.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets the scratch string and the context's error counter before each run. Every entry
      /// point calls it after setting the inputs and before executePrivate.
      /// </summary>
      public override void initialize( )
      {
         GXt_char1 = "" ;
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Scratch string that receives pcfe026's output before it is appended. It is cleared in
      /// initialize.
      /// </summary>
      private string GXt_char1 ;
      /// <summary>
      /// The result text. Each entry point sets it to an empty string, at most one branch assigns
      /// it, and the complement step may extend it.
      /// </summary>
      private string AV10LogErrDescricao ;
      /// <summary>
      /// The code matched by exact equality in the chain. Any 64-bit value is accepted, and values
      /// without a branch simply produce no text.
      /// </summary>
      private long AV12LogCodigo ;
      /// <summary>
      /// Selects the optional suffix. 0 disables it, and any other value makes executePrivate call
      /// pcfe026 with it.
      /// </summary>
      private long AV16CodComplementar ;
      private string aP2_LogErrDescricao ;
   }

}
