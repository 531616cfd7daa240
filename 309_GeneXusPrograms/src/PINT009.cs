/*
 * Processes the interchange records for the task number passed to execute, reading them from a
 * message broker or from table TNUC050. A flag from pnuc308 picks the source: on the broker side
 * each received JSON message becomes an SdtSDTFilaIntercambio and is handled at once, while on the
 * table side S181 claims a batch of rows into AV26SDTFilaIntercambioColl and S151 or S171 walks
 * that batch. S211 decides from the record's action letter whether it is a send; task 2 with a
 * non-send goes to the import routines and task 1 with a send goes to the send routines.
 * Successful items pass through S131, which settles an action letter and RUC, looks up a partner
 * key and reports usage, and outcomes are logged through S141. The routines share state through
 * instance fields, with AV25SDTFilaIntercambio as the current record, and cleanup commits the data
 * stores before exit.
 */
using System;
using System.Data;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using System.Xml.Serialization;

namespace GeneXus.Programs {
	/// <summary>
	/// The S-numbered routines take no parameters and return nothing; they read and write the
	/// instance fields, so the order in which ExecutePrivate and the routines set those fields
	/// before each call matters.
	/// </summary>
	[Serializable]
	public class pint009 : GXProcedure {
		/// <summary>
		/// Standalone entry: builds its own context and data stores and sets IsMain, so cleanup
		/// also closes the connections this instance opened.
		/// </summary>
		public pint009( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested entry: reuses the caller's context and leaves IsMain false, so cleanup commits
		/// but leaves the caller's connections open.
		/// </summary>
		public pint009( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Runs synchronously: the task number must be stored before initialize, because
		/// ExecutePrivate and every routine read AV18IntercambioTarea.
		/// </summary>
		public void execute( short aP0_IntercambioTarea )
		{
			this.AV18IntercambioTarea = aP0_IntercambioTarea;
			initialize();
			ExecutePrivate();
		}

		/// <summary>
		/// Stores the task number and hands control to the base class's SubmitImpl; initialize is
		/// not called on this path.
		/// </summary>
		public void executeSubmit( short aP0_IntercambioTarea )
		{
			this.AV18IntercambioTarea = aP0_IntercambioTarea;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			// GXt_boolean1 is a scratch out-parameter slot; the value pnuc308 returns ends up in
			// AV20isNuvem and selects the broker branch or the table branch.
			GXt_boolean1 = AV20isNuvem;
			new pnuc308(context ).execute( out  GXt_boolean1) ;
			AV20isNuvem = GXt_boolean1;
			AV26SDTFilaIntercambioColl = new GXBaseCollection<SdtSDTFilaIntercambio>( context, "SDTFilaIntercambio", "");
			try
			{
				if ( AV20isNuvem )
				{
					// Broker branch: opens a connection and starts buffering for the queue named
					// by the task's domain description.
					GxRabbitConexao = new SdtGxRabbit(context).connect();
					GxRabbitConexao.startmessagebufferingservice(gxdomainintercambiotarea.getDescription(context,(short)(AV18IntercambioTarea)), 100);
					// Polls without end; the routine leaves only when the connection reports it is
					// down, when a routine sets returnInSub, or when an exception reaches the
					// catch below.
					while ( true )
					{
						if ( ! ( GxRabbitConexao.estaconectado() ) )
						{
							// A lost broker connection ends the loop through cleanup(), which
							// commits the pending data-store work.
							cleanup();
							return;
						}
						// Each pass replaces the message collection with whatever has been
						// buffered since the last pass; an empty batch just loops again.
						GxRabbitMensagensRecebidas = GxRabbitConexao.getbuffermessages(10);
						GxRabbitMensagemRecebidaCollection = GxRabbitMensagensRecebidas.gxTpr_Mensagens;
						AV9ContMensagem = (long)(GxRabbitMensagemRecebidaCollection.Count);
						if ( AV9ContMensagem > 0 )
						{
							AV46GXV1 = 1;
							// GeneXus collections are 1-based, so the index runs from 1 to Count
							// inclusive.
							while ( AV46GXV1 <= GxRabbitMensagemRecebidaCollection.Count )
							{
								GxRabbitMensagemRecebida = ((SdtGxRabbitMensagemRecebida)GxRabbitMensagemRecebidaCollection.Item(AV46GXV1));
								AV28isImportar = true;
								AV25SDTFilaIntercambio = new SdtSDTFilaIntercambio(context);
								AV25SDTFilaIntercambio.FromJSonString(GxRabbitMensagemRecebida.getstring(), null);
								// A message whose Intxml is empty or only spaces is acknowledged
								// and dropped with no logging and no state change.
								if ( String.IsNullOrEmpty(StringUtil.RTrim( AV25SDTFilaIntercambio.gxTpr_Intxml)) )
								{
									GxRabbitMensagemRecebida.ack();
								}
								else
								{
									// Before dispatch the record gets the time from pnuc140 as its
									// execution time, one more attempt and state "P"; for example
									// an Intintentos of 0 in the message becomes 1 here.
									GXt_dtime2 = DateTime.MinValue;
									new pnuc140(context ).execute( out  GXt_dtime2) ;
									AV25SDTFilaIntercambio.gxTpr_Intfchhoraexec = GXt_dtime2;
									AV25SDTFilaIntercambio.gxTpr_Intintentos = (short)(AV25SDTFilaIntercambio.gxTpr_Intintentos+1);
									AV25SDTFilaIntercambio.gxTpr_Intfilaintercambioestado = "P";
									// S211 sets AV43isEnvio from this record's action letter,
									// which decides between the import path and the send path
									// below.
									S211 ();
									if ( returnInSub )
									{
										cleanup();
										return;
									}
									if ( ( AV18IntercambioTarea == 2 ) && ! AV43isEnvio )
									{
										S121 ();
										if ( returnInSub )
										{
											cleanup();
											return;
										}
									}
									else if ( ( AV18IntercambioTarea == 1 ) && AV43isEnvio )
									{
										S161 ();
										if ( returnInSub )
										{
											cleanup();
											return;
										}
									}
								}
								AV46GXV1 = (int)(AV46GXV1+1);
							}
						}
					}
				}
				else
				{
					// Table branch: S181 loads and claims the rows first; S211 then sees whichever
					// record S181 built last, so the whole batch follows that record's action
					// letter. With no rows it sees the empty record from initialize, AV43isEnvio
					// stays false, and task 2 runs S151 over an empty collection.
					S181 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					S211 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					if ( ( AV18IntercambioTarea == 2 ) && ! AV43isEnvio )
					{
						S151 ();
						if ( returnInSub )
						{
							cleanup();
							return;
						}
					}
					else if ( ( AV18IntercambioTarea == 1 ) && AV43isEnvio )
					{
						S171 ();
						if ( returnInSub )
						{
							cleanup();
							return;
						}
					}
				}
			}
			catch ( Exception ex )
			{
				// The message is assembled in three steps: exception text, then the JSON of
				// AV8SDTLogRequisicoes in brackets, then the prefix, giving "Falha na
				// Persistencia: <exception> [<json>]".
				AV23LogErrDescricao = ex.ToString();
				AV23LogErrDescricao = AV23LogErrDescricao + " [" + AV8SDTLogRequisicoes.ToJSonString(false, true) + "]";
				AV23LogErrDescricao = "Falha na Persistencia: " + AV23LogErrDescricao;
				// S141 logs with the current record and AV29auxRUC, so the entry carries whatever
				// record and RUC were in place when the exception was thrown.
				AV27TipoLog = 1;
				S141 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			cleanup();
		}

		/// <summary>
		/// Hands the current record to pint002 by reference together with AV24RespuestaXML; pint002
		/// may change the record and reports failure through AV19isErro. A copy of the record is
		/// kept in AV35AuxSDTFilaIntercambio first.
		/// </summary>
		protected void S111( )
		{
			/* 'AGENTE LOCAL' Routine */
			returnInSub = false;
			AV35AuxSDTFilaIntercambio = (SdtSDTFilaIntercambio)(AV25SDTFilaIntercambio.Clone());
			new pint002(context ).execute( ref  AV25SDTFilaIntercambio,  AV24RespuestaXML, out  AV19isErro) ;
		}

		/// <summary>
		/// Imports the single broker message held in AV25SDTFilaIntercambio and acknowledges it.
		/// </summary>
		protected void S121( )
		{
			/* 'IMPORTAR' Routine */
			returnInSub = false;
			AV24RespuestaXML = "";
			S111 ();
			if (returnInSub) return;
			// The acknowledgement comes after pint002 but before any check of its result, so a
			// failed import is acknowledged too.
			GxRabbitMensagemRecebida.ack();
			// Intxml is checked again because pint002 received the record by reference and may
			// have changed it. A non-empty XML with AV19isErro set takes neither branch, so
			// nothing is logged for it here.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV25SDTFilaIntercambio.gxTpr_Intxml)) )
			{
				if ( ! AV19isErro )
				{
					// "R" is only the starting value: S131 replaces it when Inttipo is one of the
					// four codes it recognises.
					AV32AcaoIntercambio = "R";
					S131 ();
					if (returnInSub) return;
					AV27TipoLog = 3;
					AV22LogErrCodigo = 200;
					AV23LogErrDescricao = "Importación con éxito: ";
					S141 ();
					if (returnInSub) return;
				}
			}
			else
			{
				AV27TipoLog = 1;
				AV22LogErrCodigo = 998;
				AV23LogErrDescricao = "XML vacío. No hay nada para importar   -  ";
				S141 ();
				if (returnInSub) return;
			}
		}

		/// <summary>
		/// Imports each record of the batch built by S181, then sets the record's state and passes
		/// it to pnuc720.
		/// </summary>
		protected void S151( )
		{
			/* 'OTROS' Routine */
			returnInSub = false;
			AV24RespuestaXML = "";
			AV25SDTFilaIntercambio = new SdtSDTFilaIntercambio(context);
			AV47GXV2 = 1;
			while ( AV47GXV2 <= AV26SDTFilaIntercambioColl.Count )
			{
				AV25SDTFilaIntercambio = ((SdtSDTFilaIntercambio)AV26SDTFilaIntercambioColl.Item(AV47GXV2));
				S111 ();
				if (returnInSub) return;
				if ( AV19isErro )
				{
					// On error the record is set back to state "R", one of the states the P01JR2
					// query selects, before pnuc720 receives it.
					AV25SDTFilaIntercambio.gxTpr_Intfilaintercambioestado = "R";
					AV27TipoLog = 1;
					AV22LogErrCodigo = 999;
					AV23LogErrDescricao = "Importación con error: ";
					S141 ();
					if (returnInSub) return;
				}
				else
				{
					AV32AcaoIntercambio = "R";
					S131 ();
					if (returnInSub) return;
					// After a successful import the state becomes "I", which the P01JR2 query does
					// not select.
					AV25SDTFilaIntercambio.gxTpr_Intfilaintercambioestado = "I";
					AV27TipoLog = 3;
					AV22LogErrCodigo = 200;
					AV23LogErrDescricao = "Importación con éxito: ";
					S141 ();
					if (returnInSub) return;
				}
				// pnuc720 gets the record with the state set just above; the code it returns in
				// AV17IntCodigo is not read in this class.
				new pnuc720(context).execute(  AV25SDTFilaIntercambio, out  AV17IntCodigo) ;
				AV47GXV2 = (int)(AV47GXV2+1);
			}
		}

		/// <summary>
		/// Sends the single broker message in AV25SDTFilaIntercambio through pint003, logs the
		/// result, acknowledges the message and republishes it when pint003 asks for that.
		/// </summary>
		protected void S161( )
		{
			/* 'ENVIO_SIMPLE' Routine */
			returnInSub = false;
			AV34isNuvemProd = false;
			// AV34isNuvemProd becomes true only when pnuc547 returns 2, and it is passed to
			// pint003 unchanged.
			if ( new pnuc547(context).executeUdp() == 2 )
			{
				AV34isNuvemProd = true;
			}
			new pint003(context ).execute( ref  AV25SDTFilaIntercambio, AV34isNuvemProd, out  AV21isReinsereNaFila, out  AV22LogErrCodigo, out  AV23LogErrDescricao, out  AV33XMLRespuesta) ;
			// A non-zero code from pint003 counts as failure; the description logged is the one
			// pint003 returned.
			if ( 0 != AV22LogErrCodigo )
			{
				AV27TipoLog = 1;
				S141 ();
				if (returnInSub) return;
			}
			else
			{
				AV32AcaoIntercambio = "E";
				S131 ();
				if (returnInSub) return;
				AV27TipoLog = 3;
				AV22LogErrCodigo = 200;
				AV23LogErrDescricao = "Envio realizado con éxito: ";
				S141 ();
				if (returnInSub) return;
			}
			// The acknowledgement follows logging on both the error path and the success path.
			GxRabbitMensagemRecebida.ack();
			// On reinsertion the attempt count goes up a second time for this message: a record
			// that arrived with 0 attempts is republished as JSON with state "R" and 2 attempts.
			if ( AV21isReinsereNaFila )
			{
				AV27TipoLog = 2;
				AV22LogErrCodigo = 999;
				AV23LogErrDescricao = "Reinsertado en RabbitMQ: ";
				S141 ();
				if (returnInSub) return;
				AV25SDTFilaIntercambio.gxTpr_Intfilaintercambioestado = "R";
				AV25SDTFilaIntercambio.gxTpr_Intintentos = (short)(AV25SDTFilaIntercambio.gxTpr_Intintentos+1);
				new prabbit001(context ).execute(  "IntercambioDocsEnviados",  "DorraVia",  AV25SDTFilaIntercambio.ToJSonString(false, true), out  AV10ErrorCode, out  AV11ErrorDsc) ;
			}
		}

		/// <summary>
		/// Sends each record of the batch built by S181 through pint003, with false for its flag
		/// and its reinsertion answer dropped into a scratch field, then sets the state and passes
		/// the record to pnuc720.
		/// </summary>
		protected void S171( )
		{
			/* 'ENVIO_COLL' Routine */
			returnInSub = false;
			AV25SDTFilaIntercambio = new SdtSDTFilaIntercambio(context);
			AV48GXV3 = 1;
			while ( AV48GXV3 <= AV26SDTFilaIntercambioColl.Count )
			{
				AV25SDTFilaIntercambio = ((SdtSDTFilaIntercambio)AV26SDTFilaIntercambioColl.Item(AV48GXV3));
				GXt_boolean1 = false;
				new pint003(context ).execute( ref  AV25SDTFilaIntercambio, false, out  GXt_boolean1, out  AV22LogErrCodigo, out  AV23LogErrDescricao, out  AV24RespuestaXML) ;
				if ( 0 != AV22LogErrCodigo )
				{
					AV27TipoLog = 1;
					S141 ();
					if (returnInSub) return;
					AV25SDTFilaIntercambio.gxTpr_Intfilaintercambioestado = "R";
				}
				else
				{
					AV32AcaoIntercambio = "E";
					S131 ();
					if (returnInSub) return;
					AV27TipoLog = 3;
					AV22LogErrCodigo = 200;
					AV23LogErrDescricao = "Envio realizado con éxito: ";
					S141 ();
					if (returnInSub) return;
					AV25SDTFilaIntercambio.gxTpr_Intfilaintercambioestado = "E";
				}
				// The attempt cap overrides both outcomes: a row read with IntIntentos 2 was
				// raised to 3 by S181, so it ends in state "C" whether the send worked or not.
				if ( AV25SDTFilaIntercambio.gxTpr_Intintentos >= 3 )
				{
					AV25SDTFilaIntercambio.gxTpr_Intfilaintercambioestado = "C";
				}
				new pnuc720(context).execute(  AV25SDTFilaIntercambio, out  AV17IntCodigo) ;
				AV48GXV3 = (int)(AV48GXV3+1);
			}
		}

		/// <summary>
		/// Claims pending rows of TNUC050 for this task: each selected row is updated to state "P",
		/// a new execution time and one more attempt, and a copy goes into
		/// AV26SDTFilaIntercambioColl.
		/// </summary>
		protected void S181( )
		{
			/* 'BUSCA_EN_TABLA' Routine */
			returnInSub = false;
			// The value fills both paging placeholders of the TOP clause, limiting a batch to 1000
			// rows; a value of 0 or less would make the CASE fall back to 1e9.
			GXPagingTo2 = 1000;
			// Only AV18IntercambioTarea affects the SQL text built by conditional_P01JR2; the
			// other constraint values are passed but not used there.
			pr_default.dynParam(0, new Object[]{ new Object[]{
				A2312IntFilaIntercambioEstado ,
				A2307IntAcaoIntercambio ,
				AV18IntercambioTarea ,
				A2311IntXML } ,
				new int[]{
				2
				}
			});
			/* Using cursor P01JR2 */
			pr_default.execute(0, new Object[] {GXPagingTo2, GXPagingTo2});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A2307IntAcaoIntercambio = P01JR2_A2307IntAcaoIntercambio[0];
				A2311IntXML = P01JR2_A2311IntXML[0];
				A2312IntFilaIntercambioEstado = P01JR2_A2312IntFilaIntercambioEstado[0];
				A2306IntFchHoraExec = P01JR2_A2306IntFchHoraExec[0];
				n2306IntFchHoraExec = P01JR2_n2306IntFchHoraExec[0];
				A2310IntIntentos = P01JR2_A2310IntIntentos[0];
				A2329IntEmpCodigo = P01JR2_A2329IntEmpCodigo[0];
				n2329IntEmpCodigo = P01JR2_n2329IntEmpCodigo[0];
				A2302IntCodigo = P01JR2_A2302IntCodigo[0];
				A28CFENumero = P01JR2_A28CFENumero[0];
				A27CFESerie = P01JR2_A27CFESerie[0];
				A26CFEtipo = P01JR2_A26CFEtipo[0];
				A2303IntEmiEmpRuc = P01JR2_A2303IntEmiEmpRuc[0];
				n2303IntEmiEmpRuc = P01JR2_n2303IntEmiEmpRuc[0];
				A2305IntFchHoraCad = P01JR2_A2305IntFchHoraCad[0];
				A2304IntRcpEmpRuc = P01JR2_A2304IntRcpEmpRuc[0];
				n2304IntRcpEmpRuc = P01JR2_n2304IntRcpEmpRuc[0];
				A2309IntTecnicoEmail = P01JR2_A2309IntTecnicoEmail[0];
				n2309IntTecnicoEmail = P01JR2_n2309IntTecnicoEmail[0];
				A2313IntTipo = P01JR2_A2313IntTipo[0];
				A2308IntWsvURL = P01JR2_A2308IntWsvURL[0];
				n2308IntWsvURL = P01JR2_n2308IntWsvURL[0];
				A202LogSequencial = P01JR2_A202LogSequencial[0];
				n202LogSequencial = P01JR2_n202LogSequencial[0];
				A1461ReqGUID = P01JR2_A1461ReqGUID[0];
				n1461ReqGUID = P01JR2_n1461ReqGUID[0];
				// The new values go into the A fields first so the same values reach both the SDT
				// copy and the P01JR3 update.
				A2312IntFilaIntercambioEstado = "P";
				GXt_dtime2 = A2306IntFchHoraExec;
				new pnuc140(context ).execute( out  GXt_dtime2) ;
				A2306IntFchHoraExec = GXt_dtime2;
				// Clearing the null flag makes P01JR3 write the new execution time instead of
				// NULL.
				n2306IntFchHoraExec = false;
				A2310IntIntentos = (short)(A2310IntIntentos+1);
				AV25SDTFilaIntercambio = new SdtSDTFilaIntercambio(context);
				AV25SDTFilaIntercambio.gxTpr_Intempcodigo = A2329IntEmpCodigo;
				AV25SDTFilaIntercambio.gxTpr_Intcodigo = A2302IntCodigo;
				AV25SDTFilaIntercambio.gxTpr_Cfenumero = A28CFENumero;
				AV25SDTFilaIntercambio.gxTpr_Cfeserie = A27CFESerie;
				AV25SDTFilaIntercambio.gxTpr_Cfetipo = A26CFEtipo;
				AV25SDTFilaIntercambio.gxTpr_Intacaointercambio = A2307IntAcaoIntercambio;
				AV25SDTFilaIntercambio.gxTpr_Intcodigo = A2302IntCodigo;
				AV25SDTFilaIntercambio.gxTpr_Intemiempruc = A2303IntEmiEmpRuc;
				AV25SDTFilaIntercambio.gxTpr_Intfchhoracad = A2305IntFchHoraCad;
				AV25SDTFilaIntercambio.gxTpr_Intfchhoraexec = A2306IntFchHoraExec;
				AV25SDTFilaIntercambio.gxTpr_Intfilaintercambioestado = A2312IntFilaIntercambioEstado;
				AV25SDTFilaIntercambio.gxTpr_Intintentos = A2310IntIntentos;
				AV25SDTFilaIntercambio.gxTpr_Intrcpempruc = A2304IntRcpEmpRuc;
				AV25SDTFilaIntercambio.gxTpr_Inttecnicoemail = A2309IntTecnicoEmail;
				AV25SDTFilaIntercambio.gxTpr_Inttipo = A2313IntTipo;
				AV25SDTFilaIntercambio.gxTpr_Intwsvurl = A2308IntWsvURL;
				AV25SDTFilaIntercambio.gxTpr_Intxml = A2311IntXML;
				AV25SDTFilaIntercambio.gxTpr_Logsequencial = A202LogSequencial;
				AV25SDTFilaIntercambio.gxTpr_Reqguid = A1461ReqGUID;
				// The SDT is added before the row update, so the batch copy already carries state
				// "P" and the raised attempt count.
				AV26SDTFilaIntercambioColl.Add(AV25SDTFilaIntercambio, 0);
				/* Using cursor P01JR3 */
				pr_default.execute(1, new Object[] {A2312IntFilaIntercambioEstado, n2306IntFchHoraExec, A2306IntFchHoraExec, A2310IntIntentos, A2302IntCodigo});
				pr_default.close(1);
				// Marks TNUC050 as changed for the smart cache, so cached reads of the table are
				// not reused after this update.
				pr_default.SmartCacheProvider.SetUpdated("TNUC050") ;
				pr_default.readNext(0);
			}
			pr_default.close(0);
		}

		/// <summary>
		/// Picks an action letter and a RUC from the task and Inttipo, finds the partner key,
		/// reports usage on the broker branch, and passes everything to pnuc728.
		/// </summary>
		protected void S131( )
		{
			/* 'CALCULA_EMPR_ALFA' Routine */
			returnInSub = false;
			// AV29auxRUC is reset, so an unrecognised Inttipo leaves it empty and keeps the
			// caller's action letter ("R" or "E"); S191 then searches with an empty RUC.
			AV29auxRUC = "";
			if ( AV18IntercambioTarea == 1 )
			{
				if ( StringUtil.StrCmp(AV25SDTFilaIntercambio.gxTpr_Inttipo, "EE") == 0 )
				{
					AV32AcaoIntercambio = "A";
					AV29auxRUC = AV25SDTFilaIntercambio.gxTpr_Intemiempruc;
				}
				else if ( StringUtil.StrCmp(AV25SDTFilaIntercambio.gxTpr_Inttipo, "AA") == 0 )
				{
					AV32AcaoIntercambio = "B";
					AV29auxRUC = AV25SDTFilaIntercambio.gxTpr_Intemiempruc;
				}
				else if ( StringUtil.StrCmp(AV25SDTFilaIntercambio.gxTpr_Inttipo, "RC") == 0 )
				{
					// For task 1 only "RC" takes the receiver's RUC; for task 2 only "AA" does.
					// For example task 2 with "AA" gives action "G" and the Intrcpempruc value.
					AV32AcaoIntercambio = "D";
					AV29auxRUC = AV25SDTFilaIntercambio.gxTpr_Intrcpempruc;
				}
				else if ( StringUtil.StrCmp(AV25SDTFilaIntercambio.gxTpr_Inttipo, "RS") == 0 )
				{
					AV32AcaoIntercambio = "C";
					AV29auxRUC = AV25SDTFilaIntercambio.gxTpr_Intemiempruc;
				}
				// The external product id and request type are set only on the broker branch,
				// where S201 reads them.
				if ( AV20isNuvem )
				{
					AV37BMSCoreItemProdutoIdExterno = "int_env";
					AV38TipoRequisicao = 1;
				}
			}
			else if ( AV18IntercambioTarea == 2 )
			{
				if ( StringUtil.StrCmp(AV25SDTFilaIntercambio.gxTpr_Inttipo, "EE") == 0 )
				{
					AV32AcaoIntercambio = "F";
					AV29auxRUC = AV25SDTFilaIntercambio.gxTpr_Intemiempruc;
				}
				else if ( StringUtil.StrCmp(AV25SDTFilaIntercambio.gxTpr_Inttipo, "AA") == 0 )
				{
					AV32AcaoIntercambio = "G";
					AV29auxRUC = AV25SDTFilaIntercambio.gxTpr_Intrcpempruc;
				}
				else if ( StringUtil.StrCmp(AV25SDTFilaIntercambio.gxTpr_Inttipo, "RC") == 0 )
				{
					AV32AcaoIntercambio = "I";
					AV29auxRUC = AV25SDTFilaIntercambio.gxTpr_Intemiempruc;
				}
				else if ( StringUtil.StrCmp(AV25SDTFilaIntercambio.gxTpr_Inttipo, "RS") == 0 )
				{
					AV32AcaoIntercambio = "H";
					AV29auxRUC = AV25SDTFilaIntercambio.gxTpr_Intemiempruc;
				}
				if ( AV20isNuvem )
				{
					AV37BMSCoreItemProdutoIdExterno = "int_rec";
					AV38TipoRequisicao = 31;
				}
			}
			GXt_int3 = AV31TipoDorravia;
			new pnuc547(context ).execute( out  GXt_int3) ;
			AV31TipoDorravia = GXt_int3;
			/* Execute user subroutine: 'CALCULA_EMPR_BETA' */
			S191 ();
			if (returnInSub) return;
			if ( AV20isNuvem )
			{
				/* Execute user subroutine: 'CALCULA_EMPR_GAMA' */
				S201 ();
				if (returnInSub) return;
			}
			// Year and month each come from a separate pnuc140 call and are narrowed to short.
			new pnuc728(context ).execute(  (short)(DateTimeUtil.Year( new pnuc140(context).executeUdp( ))),  (short)(DateTimeUtil.Month( new pnuc140(context).executeUdp( ))),  AV29auxRUC,  AV30ChaveParceiro,  AV32AcaoIntercambio,  AV31TipoDorravia) ;
		}

		/// <summary>
		/// Maps AV29auxRUC to company codes through P01JR4, then takes the partner key of the first
		/// matching TNUC003 row that has a non-empty key; with no match the key stays empty.
		/// </summary>
		protected void S191( )
		{
			/* 'CALCULA_EMPR_BETA' Routine */
			returnInSub = false;
			AV30ChaveParceiro = "";
			AV36EmpCodigoCollection.Clear();
			/* Using cursor P01JR4 */
			pr_default.execute(2, new Object[] {AV29auxRUC});
			while ( (pr_default.getStatus(2) != 101) )
			{
				A156EmpRuc = P01JR4_A156EmpRuc[0];
				A1EmpCodigo = P01JR4_A1EmpCodigo[0];
				// P01JR4 orders by EmpCodigo descending, but P01JR5 orders again, so the order in
				// which codes are added has no effect on which key wins.
				AV36EmpCodigoCollection.Add(A1EmpCodigo, 0);
				pr_default.readNext(2);
			}
			pr_default.close(2);
			pr_default.dynParam(3, new Object[]{ new Object[]{
				A1EmpCodigo ,
				AV36EmpCodigoCollection ,
				A508EmpChaveParceiro } ,
				new int[]{
				4
				}
			});
			/* Using cursor P01JR5 */
			pr_default.execute(3);
			while ( (pr_default.getStatus(3) != 101) )
			{
				A508EmpChaveParceiro = P01JR5_A508EmpChaveParceiro[0];
				A1EmpCodigo = P01JR5_A1EmpCodigo[0];
				A169ProCodigo = P01JR5_A169ProCodigo[0];
				AV30ChaveParceiro = A508EmpChaveParceiro;
				// Only the first row is used: with codes 7 and 3 in the list, ORDER BY EmpCodigo,
				// ProCodigo DESC returns company 3's row with the highest ProCodigo first.
				break;
			}
			pr_default.close(3);
		}

		/// <summary>
		/// Builds a hash key for the current document, hashes it with pnuc046, and reports one unit
		/// of "documento" usage through registraconsumo.
		/// </summary>
		protected void S201( )
		{
			/* 'CALCULA_EMPR_GAMA' Routine */
			returnInSub = false;
			// The key starts with the RUC when Intempcodigo is 0 and with the product id
			// otherwise; the rest is the same. For example product id "int_env", company 15, type
			// 101, series "A" and number 1234 give "int_env15101A1234".
			if ( 0 == AV25SDTFilaIntercambio.gxTpr_Intempcodigo )
			{
				AV39keyHash = StringUtil.Trim( AV29auxRUC) + StringUtil.Trim( StringUtil.Str( (decimal)(AV25SDTFilaIntercambio.gxTpr_Intempcodigo), 10, 0)) + StringUtil.Trim( StringUtil.Str( (decimal)(AV25SDTFilaIntercambio.gxTpr_Cfetipo), 3, 0)) + StringUtil.Trim( AV25SDTFilaIntercambio.gxTpr_Cfeserie) + StringUtil.Trim( StringUtil.Str( (decimal)(AV25SDTFilaIntercambio.gxTpr_Cfenumero), 7, 0));
			}
			else
			{
				AV39keyHash = StringUtil.Trim( AV37BMSCoreItemProdutoIdExterno) + StringUtil.Trim( StringUtil.Str( (decimal)(AV25SDTFilaIntercambio.gxTpr_Intempcodigo), 10, 0)) + StringUtil.Trim( StringUtil.Str( (decimal)(AV25SDTFilaIntercambio.gxTpr_Cfetipo), 3, 0)) + StringUtil.Trim( AV25SDTFilaIntercambio.gxTpr_Cfeserie) + StringUtil.Trim( StringUtil.Str( (decimal)(AV25SDTFilaIntercambio.gxTpr_Cfenumero), 7, 0));
			}
			new pnuc046(context ).gxep_md5string( StringUtil.Trim( AV39keyHash), out  AV40ConsumoHash) ;
			AV41SDTConsumo = new SdtSDTConsumo(context);
			AV41SDTConsumo.gxTpr_Hash = AV40ConsumoHash;
			AV41SDTConsumo.gxTpr_Itemprodutoidexterno = AV37BMSCoreItemProdutoIdExterno;
			AV41SDTConsumo.gxTpr_Seriedocumento = AV25SDTFilaIntercambio.gxTpr_Cfeserie;
			AV41SDTConsumo.gxTpr_Numerodocumento = AV25SDTFilaIntercambio.gxTpr_Cfenumero;
			AV41SDTConsumo.gxTpr_Unidademedidaidexterno = "documento";
			// The long company code is narrowed to short; under C#'s default unchecked conversion
			// a value outside -32768..32767 wraps.
			AV41SDTConsumo.gxTpr_Clientefinal = (short)(AV25SDTFilaIntercambio.gxTpr_Intempcodigo);
			AV41SDTConsumo.gxTpr_Quantidade = 1;
			AV41SDTConsumo.gxTpr_Cobrarrequisicao = true;
			AV41SDTConsumo.gxTpr_Tiporequisicao = AV38TipoRequisicao;
			AV41SDTConsumo.gxTpr_Chaveparceiro = AV30ChaveParceiro;
			new registraconsumo(context ).execute( ref  AV41SDTConsumo,  AV52Pgmname, out  AV42isGravou) ;
		}

		/// <summary>
		/// Logs the current record with whatever AV23LogErrDescricao and AV29auxRUC hold; callers
		/// set the description before calling.
		/// </summary>
		protected void S141( )
		{
			/* 'LOG' Routine */
			returnInSub = false;
			new plog009(context ).execute(  AV25SDTFilaIntercambio,  AV23LogErrDescricao,  AV29auxRUC) ;
		}

		/// <summary>
		/// Sets AV43isEnvio true only for action letters E, A, C, D and B; any other letter,
		/// including empty, counts as a non-send.
		/// </summary>
		protected void S211( )
		{
			/* 'EH_ENVIO' Routine */
			returnInSub = false;
			AV43isEnvio = false;
			if ( ( StringUtil.StrCmp(AV25SDTFilaIntercambio.gxTpr_Intacaointercambio, "E") == 0 ) || ( ( StringUtil.StrCmp(AV25SDTFilaIntercambio.gxTpr_Intacaointercambio, "A") == 0 ) || ( ( StringUtil.StrCmp(AV25SDTFilaIntercambio.gxTpr_Intacaointercambio, "C") == 0 ) || ( ( StringUtil.StrCmp(AV25SDTFilaIntercambio.gxTpr_Intacaointercambio, "D") == 0 ) || ( StringUtil.StrCmp(AV25SDTFilaIntercambio.gxTpr_Intacaointercambio, "B") == 0 ) ) ) ) )
			{
				AV43isEnvio = true;
			}
		}

		/// <summary>
		/// Runs on every exit from ExecutePrivate; work done through pr_default stays uncommitted
		/// until CommitDataStores here.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("pint009",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Allocates every field before ExecutePrivate, including the one-element buffers the
		/// cursors write each fetched row into.
		/// </summary>
		public override void initialize( )
		{
			AV26SDTFilaIntercambioColl = new GXBaseCollection<SdtSDTFilaIntercambio>( context, "SDTFilaIntercambio", "");
			GxRabbitConexao = new SdtGxRabbitConexao(context);
			GxRabbitMensagensRecebidas = new SdtGxRabbitMensagensRecebidas(context);
			GxRabbitMensagemRecebidaCollection = new GXExternalCollection<SdtGxRabbitMensagemRecebida>( context, "SdtGxRabbitMensagemRecebida", "GeneXus.Programs");
			GxRabbitMensagemRecebida = new SdtGxRabbitMensagemRecebida(context);
			AV25SDTFilaIntercambio = new SdtSDTFilaIntercambio(context);
			AV23LogErrDescricao = "";
			AV8SDTLogRequisicoes = new SdtSDTLogRequisicoes(context);
			AV35AuxSDTFilaIntercambio = new SdtSDTFilaIntercambio(context);
			AV24RespuestaXML = "";
			AV32AcaoIntercambio = "";
			AV33XMLRespuesta = "";
			AV11ErrorDsc = "";
			A2312IntFilaIntercambioEstado = "";
			A2307IntAcaoIntercambio = "";
			A2311IntXML = "";
			P01JR2_A2307IntAcaoIntercambio = new string[] {""} ;
			P01JR2_A2311IntXML = new string[] {""} ;
			P01JR2_A2312IntFilaIntercambioEstado = new string[] {""} ;
			P01JR2_A2306IntFchHoraExec = new DateTime[] {DateTime.MinValue} ;
			P01JR2_n2306IntFchHoraExec = new bool[] {false} ;
			P01JR2_A2310IntIntentos = new short[1] ;
			P01JR2_A2329IntEmpCodigo = new long[1] ;
			P01JR2_n2329IntEmpCodigo = new bool[] {false} ;
			P01JR2_A2302IntCodigo = new long[1] ;
			P01JR2_A28CFENumero = new int[1] ;
			P01JR2_A27CFESerie = new string[] {""} ;
			P01JR2_A26CFEtipo = new short[1] ;
			P01JR2_A2303IntEmiEmpRuc = new string[] {""} ;
			P01JR2_n2303IntEmiEmpRuc = new bool[] {false} ;
			P01JR2_A2305IntFchHoraCad = new DateTime[] {DateTime.MinValue} ;
			P01JR2_A2304IntRcpEmpRuc = new string[] {""} ;
			P01JR2_n2304IntRcpEmpRuc = new bool[] {false} ;
			P01JR2_A2309IntTecnicoEmail = new string[] {""} ;
			P01JR2_n2309IntTecnicoEmail = new bool[] {false} ;
			P01JR2_A2313IntTipo = new string[] {""} ;
			P01JR2_A2308IntWsvURL = new string[] {""} ;
			P01JR2_n2308IntWsvURL = new bool[] {false} ;
			P01JR2_A202LogSequencial = new long[1] ;
			P01JR2_n202LogSequencial = new bool[] {false} ;
			P01JR2_A1461ReqGUID = new Guid[] {Guid.Empty} ;
			P01JR2_n1461ReqGUID = new bool[] {false} ;
			A2306IntFchHoraExec = (DateTime)(DateTime.MinValue);
			A27CFESerie = "";
			A2303IntEmiEmpRuc = "";
			A2305IntFchHoraCad = (DateTime)(DateTime.MinValue);
			A2304IntRcpEmpRuc = "";
			A2309IntTecnicoEmail = "";
			A2313IntTipo = "";
			A2308IntWsvURL = "";
			A1461ReqGUID = Guid.Empty;
			GXt_dtime2 = (DateTime)(DateTime.MinValue);
			AV29auxRUC = "";
			AV37BMSCoreItemProdutoIdExterno = "";
			AV30ChaveParceiro = "";
			AV36EmpCodigoCollection = new GxSimpleCollection<long>();
			P01JR4_A156EmpRuc = new string[] {""} ;
			P01JR4_A1EmpCodigo = new long[1] ;
			A156EmpRuc = "";
			A508EmpChaveParceiro = "";
			P01JR5_A508EmpChaveParceiro = new string[] {""} ;
			P01JR5_A1EmpCodigo = new long[1] ;
			P01JR5_A169ProCodigo = new long[1] ;
			AV39keyHash = "";
			AV40ConsumoHash = "";
			AV41SDTConsumo = new SdtSDTConsumo(context);
			AV52Pgmname = "";
			// The inner arrays are indexed by cursor number, and within each the buffer order must
			// match the buf indices in getResults; cursor 1 is the update and has no buffers.
			pr_default = new DataStoreProvider(context, new pint009__default(),
				new Object[][] {
					new Object[] {
					P01JR2_A2307IntAcaoIntercambio, P01JR2_A2311IntXML, P01JR2_A2312IntFilaIntercambioEstado, P01JR2_A2306IntFchHoraExec, P01JR2_n2306IntFchHoraExec, P01JR2_A2310IntIntentos, P01JR2_A2329IntEmpCodigo, P01JR2_n2329IntEmpCodigo, P01JR2_A2302IntCodigo, P01JR2_A28CFENumero,
					P01JR2_A27CFESerie, P01JR2_A26CFEtipo, P01JR2_A2303IntEmiEmpRuc, P01JR2_n2303IntEmiEmpRuc, P01JR2_A2305IntFchHoraCad, P01JR2_A2304IntRcpEmpRuc, P01JR2_n2304IntRcpEmpRuc, P01JR2_A2309IntTecnicoEmail, P01JR2_n2309IntTecnicoEmail, P01JR2_A2313IntTipo,
					P01JR2_A2308IntWsvURL, P01JR2_n2308IntWsvURL, P01JR2_A202LogSequencial, P01JR2_n202LogSequencial, P01JR2_A1461ReqGUID, P01JR2_n1461ReqGUID
					}
					,
					new Object[] {
					}
					,
					new Object[] {
					P01JR4_A156EmpRuc, P01JR4_A1EmpCodigo
					}
					,
					new Object[] {
					P01JR5_A508EmpChaveParceiro, P01JR5_A1EmpCodigo, P01JR5_A169ProCodigo
					}
				}
			);
			AV52Pgmname = "PINT009";
			/* GeneXus formulas. */
			AV52Pgmname = "PINT009";
		}

		private short AV18IntercambioTarea ;
		private short AV27TipoLog ;
		private short AV22LogErrCodigo ;
		private short AV10ErrorCode ;
		private short A2310IntIntentos ;
		private short A26CFEtipo ;
		private short AV38TipoRequisicao ;
		private short AV31TipoDorravia ;
		private short GXt_int3 ;
		private int AV46GXV1 ;
		private int AV47GXV2 ;
		private int AV48GXV3 ;
		private int GXPagingTo2 ;
		private int A28CFENumero ;
		private long AV9ContMensagem ;
		private long AV17IntCodigo ;
		private long A2329IntEmpCodigo ;
		private long A2302IntCodigo ;
		private long A202LogSequencial ;
		private long A1EmpCodigo ;
		private long A169ProCodigo ;
		private string AV32AcaoIntercambio ;
		private string A2312IntFilaIntercambioEstado ;
		private string A2307IntAcaoIntercambio ;
		private string A2303IntEmiEmpRuc ;
		private string A2304IntRcpEmpRuc ;
		private string A2313IntTipo ;
		private string AV29auxRUC ;
		private string A156EmpRuc ;
		private string AV52Pgmname ;
		private DateTime A2306IntFchHoraExec ;
		private DateTime A2305IntFchHoraCad ;
		private DateTime GXt_dtime2 ;
		private bool AV20isNuvem ;
		private bool AV28isImportar ;
		/// <summary>
		/// Each routine clears this flag on entry, and each caller checks it after the call to
		/// unwind and finish through cleanup.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// Set by S211 and read by ExecutePrivate to choose the import path or the send path.
		/// </summary>
		private bool AV43isEnvio ;
		private bool AV19isErro ;
		private bool AV34isNuvemProd ;
		private bool AV21isReinsereNaFila ;
		private bool GXt_boolean1 ;
		/// <summary>
		/// n-prefixed flags hold the NULL state of the matching nullable column and travel with its
		/// value.
		/// </summary>
		private bool n2306IntFchHoraExec ;
		private bool n2329IntEmpCodigo ;
		private bool n2303IntEmiEmpRuc ;
		private bool n2304IntRcpEmpRuc ;
		private bool n2309IntTecnicoEmail ;
		private bool n2308IntWsvURL ;
		private bool n202LogSequencial ;
		private bool n1461ReqGUID ;
		private bool AV42isGravou ;
		private string AV24RespuestaXML ;
		private string AV33XMLRespuesta ;
		private string A2311IntXML ;
		private string AV23LogErrDescricao ;
		private string AV11ErrorDsc ;
		private string A27CFESerie ;
		private string A2309IntTecnicoEmail ;
		private string A2308IntWsvURL ;
		private string AV37BMSCoreItemProdutoIdExterno ;
		private string AV30ChaveParceiro ;
		private string A508EmpChaveParceiro ;
		private string AV39keyHash ;
		private string AV40ConsumoHash ;
		private Guid A1461ReqGUID ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Batch claimed by S181 on the table branch; S151 and S171 iterate it.
		/// </summary>
		private GXBaseCollection<SdtSDTFilaIntercambio> AV26SDTFilaIntercambioColl ;
		private SdtGxRabbitConexao GxRabbitConexao ;
		private SdtGxRabbitMensagensRecebidas GxRabbitMensagensRecebidas ;
		private GXExternalCollection<SdtGxRabbitMensagemRecebida> GxRabbitMensagemRecebidaCollection ;
		private SdtGxRabbitMensagemRecebida GxRabbitMensagemRecebida ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Single-slot result buffers: each fetch of cursor P01JR2 overwrites element 0.
		/// </summary>
		private string[] P01JR2_A2307IntAcaoIntercambio ;
		private string[] P01JR2_A2311IntXML ;
		private string[] P01JR2_A2312IntFilaIntercambioEstado ;
		private DateTime[] P01JR2_A2306IntFchHoraExec ;
		private bool[] P01JR2_n2306IntFchHoraExec ;
		private short[] P01JR2_A2310IntIntentos ;
		private long[] P01JR2_A2329IntEmpCodigo ;
		private bool[] P01JR2_n2329IntEmpCodigo ;
		private long[] P01JR2_A2302IntCodigo ;
		private int[] P01JR2_A28CFENumero ;
		private string[] P01JR2_A27CFESerie ;
		private short[] P01JR2_A26CFEtipo ;
		private string[] P01JR2_A2303IntEmiEmpRuc ;
		private bool[] P01JR2_n2303IntEmiEmpRuc ;
		private DateTime[] P01JR2_A2305IntFchHoraCad ;
		private string[] P01JR2_A2304IntRcpEmpRuc ;
		private bool[] P01JR2_n2304IntRcpEmpRuc ;
		private string[] P01JR2_A2309IntTecnicoEmail ;
		private bool[] P01JR2_n2309IntTecnicoEmail ;
		private string[] P01JR2_A2313IntTipo ;
		private string[] P01JR2_A2308IntWsvURL ;
		private bool[] P01JR2_n2308IntWsvURL ;
		private long[] P01JR2_A202LogSequencial ;
		private bool[] P01JR2_n202LogSequencial ;
		private Guid[] P01JR2_A1461ReqGUID ;
		private bool[] P01JR2_n1461ReqGUID ;
		private GxSimpleCollection<long> AV36EmpCodigoCollection ;
		private string[] P01JR4_A156EmpRuc ;
		private long[] P01JR4_A1EmpCodigo ;
		private string[] P01JR5_A508EmpChaveParceiro ;
		private long[] P01JR5_A1EmpCodigo ;
		private long[] P01JR5_A169ProCodigo ;
		private SdtSDTConsumo AV41SDTConsumo ;
		private SdtSDTFilaIntercambio AV25SDTFilaIntercambio ;
		private SdtSDTLogRequisicoes AV8SDTLogRequisicoes ;
		private SdtSDTFilaIntercambio AV35AuxSDTFilaIntercambio ;
	}

	/// <summary>
	/// Supplies the SQL, result mapping and parameter binding for the four cursors that pr_default
	/// runs by index.
	/// </summary>
	public class pint009__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Builds the claim query: rows in state "R", empty or NULL, with one of eight action
		/// letters, the given task code and a non-empty IntXML. The task number is formatted into
		/// the SQL text, so task 2 yields "(IntTarCodigo = 2)".
		/// </summary>
		protected Object[] conditional_P01JR2( IGxContext context ,
			string A2312IntFilaIntercambioEstado ,
			string A2307IntAcaoIntercambio ,
			short AV18IntercambioTarea ,
			string A2311IntXML )
		{
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			string scmdbuf;
			// Both flag entries stay zero, which setParameters reads as binding both paging
			// values.
			short[] GXv_int1 = new short[2];
			Object[] GXv_Object2 = new Object[2];
			string sSelectString;
			string sFromString;
			string sOrderString;
			sSelectString = " IntAcaoIntercambio, IntXML, IntFilaIntercambioEstado, IntFchHoraExec, IntIntentos, IntEmpCodigo, IntCodigo, CFENumero, CFESerie, CFEtipo, IntEmiEmpRuc, IntFchHoraCad, IntRcpEmpRuc, IntTecnicoEmail, IntTipo, IntWsvURL, LogSequencial, ReqGUID";
			sFromString = " FROM TNUC050";
			sOrderString = " ORDER BY IntEmpCodigo, IntCodigo";
			AddWhere(sWhereString, "(IntFilaIntercambioEstado = 'R' or IntFilaIntercambioEstado = '' or IntFilaIntercambioEstado IS NULL)");
			AddWhere(sWhereString, "(IntAcaoIntercambio = 'F' or IntAcaoIntercambio = 'A' or IntAcaoIntercambio = 'C' or IntAcaoIntercambio = 'D' or IntAcaoIntercambio = 'B' or IntAcaoIntercambio = 'E' or IntAcaoIntercambio = 'I' or IntAcaoIntercambio = 'G')");
			AddWhere(sWhereString, "(IntTarCodigo = " + StringUtil.Trim( StringUtil.Str( (decimal)(AV18IntercambioTarea), 4, 0)) + ")");
			AddWhere(sWhereString, "(CAST(DATALENGTH(IntXML) AS int) > 0)");
			// TOP takes the paging value when it is positive and 1e9 otherwise; with 1000 at most
			// 1000 rows come back, ordered by IntEmpCodigo then IntCodigo.
			scmdbuf = "SELECT TOP(CAST((SELECT CASE WHEN :GXPagingTo2 > 0 THEN :GXPagingTo2 ELSE 1e9 END) AS INTEGER))" + sSelectString + sFromString + sWhereString + sOrderString;
			GXv_Object2[0] = scmdbuf;
			GXv_Object2[1] = GXv_int1;
			return GXv_Object2 ;
		}

		/// <summary>
		/// Builds the partner-key query from the company codes S191 gathered; the key column must
		/// be neither NULL nor empty.
		/// </summary>
		protected Object[] conditional_P01JR5( IGxContext context ,
			long A1EmpCodigo ,
			GxSimpleCollection<long> AV36EmpCodigoCollection ,
			string A508EmpChaveParceiro )
		{
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			string scmdbuf;
			short[] GXv_int3 = new short[0];
			Object[] GXv_Object4 = new Object[2];
			// An empty or null code list gives the always-false "(1 = 0)" so the query returns no
			// rows instead of producing an empty IN list.
			if ( AV36EmpCodigoCollection != null && AV36EmpCodigoCollection.Count > 0 )
			{
				AddWhere(sWhereString, "("+new GxDbmsUtils( new GxSqlServer()).ValueList(AV36EmpCodigoCollection, "EmpCodigo IN (", ")")+")");
			}
			else
			{
				AddWhere(sWhereString, "(1 = 0)");
			}
			AddWhere(sWhereString, "(Not ( EmpChaveParceiro IS NULL or EmpChaveParceiro = ''))");
			scmdbuf = "SELECT EmpChaveParceiro, EmpCodigo, ProCodigo FROM TNUC003" + sWhereString + " ORDER BY EmpCodigo, ProCodigo DESC";
			GXv_Object4[0] = scmdbuf;
			GXv_Object4[1] = GXv_int3;
			return GXv_Object4 ;
		}

		/// <summary>
		/// Only cursors 0 and 3 build their SQL at run time; the others use the fixed text in their
		/// CursorDef.
		/// </summary>
		public override Object [] getDynamicStatement( int cursor ,
			IGxContext context ,
			Object [] dynConstraints )
		{
			switch ( cursor )
			{
					case 0 :
					return conditional_P01JR2(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (short)dynConstraints[2] , (string)dynConstraints[3] );
					case 3 :
					return conditional_P01JR5(context, (long)dynConstraints[0] , (GxSimpleCollection<long>)dynConstraints[1] , (string)dynConstraints[2] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// The position of each cursor in this array is the number pr_default uses in execute,
		/// close and getStatus.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			,new ForEachCursor(def[2])
			,new ForEachCursor(def[3])
			};
		}

		/// <summary>
		/// Created once and shared by all instances through the static field.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 def = new CursorDef[] {
				new CursorDef("P01JR2", "scmdbuf",true, GxErrorMask.GX_NOMASK, true, this,0,true,false )
				,new CursorDef("P01JR3", "UPDATE TNUC050 SET IntFilaIntercambioEstado=:IntFilaIntercambioEstado, IntFchHoraExec=:IntFchHoraExec, IntIntentos=:IntIntentos  WHERE IntCodigo = :IntCodigo", GxErrorMask.GX_NOMASK,false,this,30000,GxCacheFrequency.OFF ,true )
				,new CursorDef("P01JR4", "SELECT EmpRuc, EmpCodigo FROM TNUC001 WHERE EmpRuc = :AV29auxRUC ORDER BY EmpCodigo DESC ",true, GxErrorMask.GX_NOMASK, true, this,1,true,false )
				,new CursorDef("P01JR5", "scmdbuf",true, GxErrorMask.GX_NOMASK, true, this,1,true,false )
			  };
		}

		/// <summary>
		/// Copies the current row into the buffers registered in initialize; each wasNull entry
		/// follows the column it checks.
		/// </summary>
		public void getResults( int cursor ,
			IFieldGetter rslt ,
			Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((string[]) buf[2])[0] = rslt.getString(3, 1);
					((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((short[]) buf[5])[0] = rslt.getShort(5);
					((long[]) buf[6])[0] = rslt.getLong(6);
					((bool[]) buf[7])[0] = rslt.wasNull(6);
					((long[]) buf[8])[0] = rslt.getLong(7);
					((int[]) buf[9])[0] = rslt.getInt(8);
					((string[]) buf[10])[0] = rslt.getString(9, 3);
					((short[]) buf[11])[0] = rslt.getShort(10);
					((string[]) buf[12])[0] = rslt.getString(11, 14);
					((bool[]) buf[13])[0] = rslt.wasNull(11);
					((DateTime[]) buf[14])[0] = rslt.getGXDateTime(12);
					((string[]) buf[15])[0] = rslt.getString(13, 14);
					((bool[]) buf[16])[0] = rslt.wasNull(13);
					((string[]) buf[17])[0] = rslt.getString(14, 255);
					((bool[]) buf[18])[0] = rslt.wasNull(14);
					((string[]) buf[19])[0] = rslt.getString(15, 2);
					((string[]) buf[20])[0] = rslt.getString(16, 60);
					((bool[]) buf[21])[0] = rslt.wasNull(16);
					((long[]) buf[22])[0] = rslt.getLong(17);
					((bool[]) buf[23])[0] = rslt.wasNull(17);
					((Guid[]) buf[24])[0] = rslt.getGuid(18);
					((bool[]) buf[25])[0] = rslt.wasNull(18);
					return;
					case 1 :
					return;
					case 2 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					return;
					case 3 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					return;
			}
		}

		public void setParameters( int cursor ,
			IFieldSetter stmt ,
			Object[] parms )
		{
			short sIdx;
			switch ( cursor )
			{
					// A paging value is bound only when its flag in parms is zero; the flags come
					// first and the values after them, and sIdx counts only the placeholders
					// actually bound.
					case 0 :
					sIdx = 0;
					if ( (short)parms[0] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (int)parms[2]);
					}
					if ( (short)parms[1] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (int)parms[3]);
					}
					return;
					case 1 :
					stmt.SetParameter(1, (string)parms[0]);
					// A true null flag binds SQL NULL for IntFchHoraExec; S181 clears that flag
					// first, so on that path the time is always written.
					if ( (bool)parms[1] )
					{
						stmt.setNull( 2 , SqlDbType.DateTime );
					}
					else
					{
						stmt.SetParameterDatetime(2, (DateTime)parms[2]);
					}
					stmt.SetParameter(3, (short)parms[3]);
					stmt.SetParameter(4, (long)parms[4]);
					return;
					case 2 :
					stmt.SetParameter(1, (string)parms[0]);
					return;
					// P01JR5 carries its filter values inside the generated SQL text, so there is
					// nothing to bind.
					case 3 :
					return;
			}
		}

	}

}
