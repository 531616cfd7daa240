/*
 * Answers a notification query for one company: it checks the request's date range and optional
 * category and status filters, then gathers the matching notification rows into a return object. A
 * prior check on the company code runs first, and any error code from it or from the validations
 * is written into the return header. Before querying, S111 loads the company's RUC, a host address
 * and every company code that shares that RUC. Two cursors then read notifications, one by RUC and
 * one by company code, and both add to the same list. Each item gets an encrypted link, and an
 * error is reported only when both cursors find nothing.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Web.Security;
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
namespace GeneXus.Programs {
	public class pnuc209 : GXProcedure {
		/// <summary>
		/// Standalone entry: creates its own context and loads the data stores, and IsMain makes
		/// cleanup close the connections at the end.
		/// </summary>
		public pnuc209( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested entry: shares the caller's context, and IsMain is false, so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public pnuc209( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous call: the request is stored, the buffers are set up by initialize, and after
		/// executePrivate the result object it built is handed back through the out parameter.
		/// </summary>
		public void execute( SdtSDTConsultaNotificaciones aP0_SDTConsultaNotificaciones ,
							 out SdtSDTConsultaNotificacionesRetorno aP1_SDTConsultaNotificacionesRetorno )
		{
			this.AV24SDTConsultaNotificaciones = aP0_SDTConsultaNotificaciones;
			this.AV25SDTConsultaNotificacionesRetorno = new SdtSDTConsultaNotificacionesRetorno(context) ;
			initialize();
			executePrivate();
			aP1_SDTConsultaNotificacionesRetorno=this.AV25SDTConsultaNotificacionesRetorno;
		}

		/// <summary>
		/// Same flow as execute, except the result object is returned instead of being passed
		/// through an out parameter.
		/// </summary>
		public SdtSDTConsultaNotificacionesRetorno executeUdp( SdtSDTConsultaNotificaciones aP0_SDTConsultaNotificaciones )
		{
			this.AV24SDTConsultaNotificaciones = aP0_SDTConsultaNotificaciones;
			this.AV25SDTConsultaNotificacionesRetorno = new SdtSDTConsultaNotificacionesRetorno(context) ;
			initialize();
			executePrivate();
			aP1_SDTConsultaNotificacionesRetorno=this.AV25SDTConsultaNotificacionesRetorno;
			return AV25SDTConsultaNotificacionesRetorno ;
		}

		/// <summary>
		/// Runs the query in the background on a new instance that has its own context.
		/// </summary>
		public void executeSubmit( SdtSDTConsultaNotificaciones aP0_SDTConsultaNotificaciones ,
								   out SdtSDTConsultaNotificacionesRetorno aP1_SDTConsultaNotificacionesRetorno )
		{
			pnuc209 objpnuc209;
			objpnuc209 = new pnuc209();
			objpnuc209.AV24SDTConsultaNotificaciones = aP0_SDTConsultaNotificaciones;
			objpnuc209.AV25SDTConsultaNotificacionesRetorno = new SdtSDTConsultaNotificacionesRetorno(context) ;
			// The new context takes its starting settings from the caller's context before
			// initialize builds the cursor buffers against it.
			objpnuc209.context.SetSubmitInitialConfig(context);
			objpnuc209.initialize();
			// PropagateCulture wraps the callback so the worker thread runs with the caller's
			// culture, and the new instance is passed as the work item state.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc209);
			aP1_SDTConsultaNotificacionesRetorno=this.AV25SDTConsultaNotificacionesRetorno;
		}

		/// <summary>
		/// Thread-pool callback: stateInfo must be a pnuc209 instance, because it is cast without a
		/// check.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc209)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log and then rethrown, so it still escapes
				// the worker thread.
				GXUtil.SaveToEventLog( "Upgrades for Versão 1.42.0.0 -", e);
				throw;
			}
		}

		/// <summary>
		/// Core logic: the company check comes first, then the date-range checks, then the domain
		/// checks on category and status, then S111, then the two cursors. cleanup runs on every
		/// exit path.
		/// </summary>
		void executePrivate( )
		{
			AV10ErrorCode = 0;
			AV11ErrorDsc = "";
			AV20EmptyEmpSucSatus = 0;
			// The company code goes to pnuc152 with mode 2, and the error code and text it sets
			// decide whether anything further runs.
			new pnuc152(context ).execute(  AV24SDTConsultaNotificaciones.gxTpr_Encabezado.gxTpr_Empcodigo, ref  AV20EmptyEmpSucSatus, 2, out  AV10ErrorCode, out  AV11ErrorDsc) ;
			// The result object made by the caller is replaced here, so the header and list hold
			// only this run's data. The company code is echoed back even when an error follows.
			AV25SDTConsultaNotificacionesRetorno = new SdtSDTConsultaNotificacionesRetorno(context);
			AV25SDTConsultaNotificacionesRetorno.gxTpr_Encabezado.gxTpr_Empcodigo = AV24SDTConsultaNotificaciones.gxTpr_Encabezado.gxTpr_Empcodigo;
			// Error code 0 means every check so far passed. Any other code skips straight to the
			// else branch at the end, which copies the code and text into the header.
			if ( (0==AV10ErrorCode) )
			{
				// An unset start or end value (DateTime.MinValue) gives error 216. The message
				// text for each code comes from pcfe025.
				if ( (DateTime.MinValue==AV24SDTConsultaNotificaciones.gxTpr_Filtros.gxTpr_Notfechahorainicio) || (DateTime.MinValue==AV24SDTConsultaNotificaciones.gxTpr_Filtros.gxTpr_Notfechahorafinal) )
				{
					AV10ErrorCode = 216;
					GXt_char1 = AV11ErrorDsc;
					new pcfe025(context ).execute(  AV10ErrorCode,  0L, out  GXt_char1) ;
					AV11ErrorDsc = GXt_char1;
				}
				else if ( AV24SDTConsultaNotificaciones.gxTpr_Filtros.gxTpr_Notfechahorainicio > AV24SDTConsultaNotificaciones.gxTpr_Filtros.gxTpr_Notfechahorafinal )
				{
					// A start value later than the end value gives error 708.
					AV10ErrorCode = 708;
					GXt_char1 = AV11ErrorDsc;
					new pcfe025(context ).execute(  AV10ErrorCode,  0L, out  GXt_char1) ;
					AV11ErrorDsc = GXt_char1;
				}
				else if ( new pnuc107(context).executeUdp( AV24SDTConsultaNotificaciones.gxTpr_Filtros.gxTpr_Notfechahorafinal,  AV24SDTConsultaNotificaciones.gxTpr_Filtros.gxTpr_Notfechahorainicio) > 60 )
				{
					// Error 218 applies when pnuc107, given the end and then the start, returns
					// more than 60. These three checks are exclusive, so only the first failing
					// one sets the code.
					AV10ErrorCode = 218;
					GXt_char1 = AV11ErrorDsc;
					new pcfe025(context ).execute(  AV10ErrorCode,  0L, out  GXt_char1) ;
					AV11ErrorDsc = GXt_char1;
				}
				// Any of the three date errors skips this block, and the header is filled in the
				// else branch further down.
				if ( (0==AV10ErrorCode) )
				{
					// A category of 0 means no filter. Any other value must equal one of the
					// values in the notification-action domain.
					if ( ! (0==AV24SDTConsultaNotificaciones.gxTpr_Filtros.gxTpr_Notcategoria) )
					{
						AV35isInvalido = true;
						// Domain values are read by index from 1 to Count, and the loop stops at
						// the first match, which clears the invalid flag.
						AV42GXV2 = 1;
						AV41GXV1 = gxdomainacaonotificacao.getValues();
						while ( AV42GXV2 <= AV41GXV1.Count )
						{
							AV34NotAcao = (short)(AV41GXV1.GetNumeric(AV42GXV2));
							if ( AV24SDTConsultaNotificaciones.gxTpr_Filtros.gxTpr_Notcategoria == AV34NotAcao )
							{
								AV35isInvalido = false;
								if (true) break;
							}
							AV42GXV2 = (int)(AV42GXV2+1);
						}
						if ( AV35isInvalido )
						{
							AV10ErrorCode = 247;
							GXt_char1 = AV11ErrorDsc;
							new pcfe025(context ).execute(  AV10ErrorCode,  0L, out  GXt_char1) ;
							AV11ErrorDsc = GXt_char1;
							// The message for 247 is a format string, and the field name
							// "NotCategoria" fills its first placeholder.
							AV11ErrorDsc = StringUtil.Format( AV11ErrorDsc,  "NotCategoria",  "",  "",  "",  "",  "",  "",  "",  "");
							AV25SDTConsultaNotificacionesRetorno.gxTpr_Encabezado.gxTpr_Msgcod = AV10ErrorCode;
							AV25SDTConsultaNotificacionesRetorno.gxTpr_Encabezado.gxTpr_Msgdsc = AV11ErrorDsc;
							// An invalid filter sets the header here and returns early, skipping
							// the date checks' else branch and both queries.
							cleanup();
							return  ;
						}
					}
					// The status filter follows the same rule against the status domain: 0 means
					// no filter, and a value that isn't found gives 247 with "NotEstado" in the
					// message.
					if ( ! (0==AV24SDTConsultaNotificaciones.gxTpr_Filtros.gxTpr_Notestado) )
					{
						AV35isInvalido = true;
						AV44GXV4 = 1;
						AV43GXV3 = gxdomainstatusnotificacao.getValues();
						while ( AV44GXV4 <= AV43GXV3.Count )
						{
							AV36NotStatus = (short)(AV43GXV3.GetNumeric(AV44GXV4));
							if ( AV24SDTConsultaNotificaciones.gxTpr_Filtros.gxTpr_Notestado == AV36NotStatus )
							{
								AV35isInvalido = false;
								if (true) break;
							}
							AV44GXV4 = (int)(AV44GXV4+1);
						}
						if ( AV35isInvalido )
						{
							AV10ErrorCode = 247;
							GXt_char1 = AV11ErrorDsc;
							new pcfe025(context ).execute(  AV10ErrorCode,  0L, out  GXt_char1) ;
							AV11ErrorDsc = GXt_char1;
							AV11ErrorDsc = StringUtil.Format( AV11ErrorDsc,  "NotEstado",  "",  "",  "",  "",  "",  "",  "",  "");
							AV25SDTConsultaNotificacionesRetorno.gxTpr_Encabezado.gxTpr_Msgcod = AV10ErrorCode;
							AV25SDTConsultaNotificacionesRetorno.gxTpr_Encabezado.gxTpr_Msgdsc = AV11ErrorDsc;
							cleanup();
							return  ;
						}
					}
					// S111 has to run before both cursors, because it sets AV8EmpRUC for cursor 0,
					// the company-code collection for cursor 1 and AV33Host for the links.
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					AV30isNaoEncontrouNotif1 = false;
					AV31isNaoEncontrouNotif2 = false;
					// An end value whose hour and minute are both 0 is stretched to cover the
					// whole day. 82800 + 3540 = 86340 seconds, so 00:00 becomes 23:59 of the same
					// day. Seconds are not checked, so 00:00:30 becomes 23:59:30.
					if ( (DateTimeUtil.Hour( AV24SDTConsultaNotificaciones.gxTpr_Filtros.gxTpr_Notfechahorafinal)==0) && (DateTimeUtil.Minute( AV24SDTConsultaNotificaciones.gxTpr_Filtros.gxTpr_Notfechahorafinal)==0) )
					{
						AV38NotFechaHoraFinal = AV24SDTConsultaNotificaciones.gxTpr_Filtros.gxTpr_Notfechahorafinal;
						AV38NotFechaHoraFinal = DateTimeUtil.TAdd( AV38NotFechaHoraFinal, 82800);
						AV38NotFechaHoraFinal = DateTimeUtil.TAdd( AV38NotFechaHoraFinal, 3540);
					}
					else
					{
						AV38NotFechaHoraFinal = AV24SDTConsultaNotificaciones.gxTpr_Filtros.gxTpr_Notfechahorafinal;
					}
					// The flag stays 0 unless cursor 0 returns at least one row.
					AV45GXLvl119 = 0;
					// Cursor 0 receives the filter values and column buffers before it runs. It
					// then runs with the start value, the adjusted end value, the RUC, the
					// category and the status.
					pr_default.dynParam(0, new Object[]{ new Object[]{
														 AV24SDTConsultaNotificaciones.gxTpr_Filtros.gxTpr_Notcategoria ,
														 AV24SDTConsultaNotificaciones.gxTpr_Filtros.gxTpr_Notestado ,
														 A427NotAcao ,
														 A428NotStatus ,
														 A457NotDataHora ,
														 AV24SDTConsultaNotificaciones.gxTpr_Filtros.gxTpr_Notfechahorainicio ,
														 AV38NotFechaHoraFinal ,
														 A444NotEmpRuc ,
														 AV8EmpRUC } ,
														 new int[]{
														 2, 2, 2, 2, 8, 10, 8, 8, 7, 10, 7
														 }
					});
					/* Using cursor P00M72 */
					pr_default.execute(0, new Object[] {AV24SDTConsultaNotificaciones.gxTpr_Filtros.gxTpr_Notfechahorainicio, AV38NotFechaHoraFinal, AV8EmpRUC, AV24SDTConsultaNotificaciones.gxTpr_Filtros.gxTpr_Notcategoria, AV24SDTConsultaNotificaciones.gxTpr_Filtros.gxTpr_Notestado});
					// Status 101 marks the end of the cursor's rows. Each pass copies the current
					// row out of the single-element buffers.
					while ( (pr_default.getStatus(0) != 101) )
					{
						A428NotStatus = P00M72_A428NotStatus[0];
						A427NotAcao = P00M72_A427NotAcao[0];
						A457NotDataHora = P00M72_A457NotDataHora[0];
						n457NotDataHora = P00M72_n457NotDataHora[0];
						A444NotEmpRuc = P00M72_A444NotEmpRuc[0];
						n444NotEmpRuc = P00M72_n444NotEmpRuc[0];
						A1089NotSequencial = P00M72_A1089NotSequencial[0];
						A429NotDescricao = P00M72_A429NotDescricao[0];
						n429NotDescricao = P00M72_n429NotDescricao[0];
						// The flag records that cursor 0 found at least one row.
						AV45GXLvl119 = 1;
						AV28Notificacion = new SdtSDTConsultaNotificacionesRetorno_Notificacion(context);
						AV28Notificacion.gxTpr_Notsecuencial = A1089NotSequencial;
						AV28Notificacion.gxTpr_Notcategoria = A427NotAcao;
						AV28Notificacion.gxTpr_Notestado = A428NotStatus;
						AV28Notificacion.gxTpr_Notdescripcion = A429NotDescricao;
						// The link is built from the page name plus the URL-encoded sequence
						// number. A 6-character checksum of that text is appended, the result is
						// encrypted with the site key, and the host and page are prefixed. For
						// example, sequence 42 encrypts the page name followed by "42" plus its
						// checksum.
						GXKey = Crypto.GetSiteKey( );
						GXEncryptionTmp = "pelnora031.aspx"+GXUtil.UrlEncode(""+A1089NotSequencial);
						AV28Notificacion.gxTpr_Notlink = AV33Host + "pelnora031.aspx" + "?" + Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
						AV28Notificacion.gxTpr_Notfechahora = A457NotDataHora;
						// Rows from both cursors go into the same list, with cursor 0's rows
						// first.
						AV25SDTConsultaNotificacionesRetorno.gxTpr_Listanotificaciones.Add(AV28Notificacion, 0);
						pr_default.readNext(0);
					}
					pr_default.close(0);
					if ( AV45GXLvl119 == 0 )
					{
						AV30isNaoEncontrouNotif1 = true;
					}
					// Same found flag as before, this time for cursor 1.
					AV46GXLvl144 = 0;
					// Cursor 1 matches on the company-code collection filled by S111 instead of on
					// the RUC, along with the same date range and filters.
					pr_default.dynParam(1, new Object[]{ new Object[]{
														 A449NotEmpCodigo ,
														 AV27CollectionEmpCodigo ,
														 AV24SDTConsultaNotificaciones.gxTpr_Filtros.gxTpr_Notcategoria ,
														 AV24SDTConsultaNotificaciones.gxTpr_Filtros.gxTpr_Notestado ,
														 A427NotAcao ,
														 A428NotStatus ,
														 A457NotDataHora ,
														 AV24SDTConsultaNotificaciones.gxTpr_Filtros.gxTpr_Notfechahorainicio ,
														 AV38NotFechaHoraFinal } ,
														 new int[]{
														 4, 10, 2, 2, 2, 2, 8, 10, 8, 8
														 }
					});
					/* Using cursor P00M73 */
					pr_default.execute(1, new Object[] {AV24SDTConsultaNotificaciones.gxTpr_Filtros.gxTpr_Notfechahorainicio, AV38NotFechaHoraFinal, AV24SDTConsultaNotificaciones.gxTpr_Filtros.gxTpr_Notcategoria, AV24SDTConsultaNotificaciones.gxTpr_Filtros.gxTpr_Notestado});
					while ( (pr_default.getStatus(1) != 101) )
					{
						A428NotStatus = P00M73_A428NotStatus[0];
						A427NotAcao = P00M73_A427NotAcao[0];
						A457NotDataHora = P00M73_A457NotDataHora[0];
						n457NotDataHora = P00M73_n457NotDataHora[0];
						A449NotEmpCodigo = P00M73_A449NotEmpCodigo[0];
						n449NotEmpCodigo = P00M73_n449NotEmpCodigo[0];
						A1089NotSequencial = P00M73_A1089NotSequencial[0];
						A429NotDescricao = P00M73_A429NotDescricao[0];
						n429NotDescricao = P00M73_n429NotDescricao[0];
						AV46GXLvl144 = 1;
						AV28Notificacion = new SdtSDTConsultaNotificacionesRetorno_Notificacion(context);
						AV28Notificacion.gxTpr_Notsecuencial = A1089NotSequencial;
						AV28Notificacion.gxTpr_Notcategoria = A427NotAcao;
						AV28Notificacion.gxTpr_Notestado = A428NotStatus;
						AV28Notificacion.gxTpr_Notdescripcion = A429NotDescricao;
						GXKey = Crypto.GetSiteKey( );
						GXEncryptionTmp = "pelnora031.aspx"+GXUtil.UrlEncode(""+A1089NotSequencial);
						AV28Notificacion.gxTpr_Notlink = AV33Host + "pelnora031.aspx" + "?" + Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
						AV28Notificacion.gxTpr_Notfechahora = A457NotDataHora;
						AV25SDTConsultaNotificacionesRetorno.gxTpr_Listanotificaciones.Add(AV28Notificacion, 0);
						pr_default.readNext(1);
					}
					pr_default.close(1);
					// The not-found flags are checked together below.
					if ( AV46GXLvl144 == 0 )
					{
						AV31isNaoEncontrouNotif2 = true;
					}
					// Error 215 is set only when neither cursor returned a row. Its header is set
					// here because the else branch below does not cover this path.
					if ( AV30isNaoEncontrouNotif1 && AV31isNaoEncontrouNotif2 )
					{
						AV10ErrorCode = 215;
						GXt_char1 = AV11ErrorDsc;
						new pcfe025(context ).execute(  AV10ErrorCode,  0L, out  GXt_char1) ;
						AV11ErrorDsc = GXt_char1;
						AV25SDTConsultaNotificacionesRetorno.gxTpr_Encabezado.gxTpr_Msgcod = AV10ErrorCode;
						AV25SDTConsultaNotificacionesRetorno.gxTpr_Encabezado.gxTpr_Msgdsc = AV11ErrorDsc;
					}
				}
				else
				{
					// Date-check failures (216, 708, 218) reach the header through this branch.
					AV25SDTConsultaNotificacionesRetorno.gxTpr_Encabezado.gxTpr_Msgcod = AV10ErrorCode;
					AV25SDTConsultaNotificacionesRetorno.gxTpr_Encabezado.gxTpr_Msgdsc = AV11ErrorDsc;
				}
			}
			else
			{
				// A nonzero code from pnuc152 skips every other check and is reported as it
				// stands.
				AV25SDTConsultaNotificacionesRetorno.gxTpr_Encabezado.gxTpr_Msgcod = AV10ErrorCode;
				AV25SDTConsultaNotificacionesRetorno.gxTpr_Encabezado.gxTpr_Msgdsc = AV11ErrorDsc;
			}
			// The final cleanup for the main path; every early return above calls cleanup itself.
			cleanup();
		}

		/// <summary>
		/// Loads the company data used by both queries and by the links. It reads no request field
		/// except the company code.
		/// </summary>
		protected void S111( )
		{
			/* 'CARREGARHOST' Routine */
			/* Using cursor P00M74 */
			pr_default.execute(2, new Object[] {AV24SDTConsultaNotificaciones.gxTpr_Encabezado.gxTpr_Empcodigo});
			// Only the first row is read, taking the RUC and the host for links. If no row
			// matches, AV8EmpRUC and AV33Host keep their earlier values.
			while ( (pr_default.getStatus(2) != 101) )
			{
				A1EmpCodigo = P00M74_A1EmpCodigo[0];
				A156EmpRuc = P00M74_A156EmpRuc[0];
				A1272EmpHstRetLinks = P00M74_A1272EmpHstRetLinks[0];
				n1272EmpHstRetLinks = P00M74_n1272EmpHstRetLinks[0];
				AV8EmpRUC = A156EmpRuc;
				AV33Host = A1272EmpHstRetLinks;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(2);
			// The collection is cleared before refilling, so it holds only the codes for the
			// current RUC.
			AV27CollectionEmpCodigo.Clear();
			/* Using cursor P00M75 */
			pr_default.execute(3, new Object[] {AV8EmpRUC});
			// Every company code that shares the RUC is added, including the requesting company's
			// own code if it matches.
			while ( (pr_default.getStatus(3) != 101) )
			{
				A156EmpRuc = P00M75_A156EmpRuc[0];
				A1EmpCodigo = P00M75_A1EmpCodigo[0];
				AV27CollectionEmpCodigo.Add(A1EmpCodigo, 0);
				pr_default.readNext(3);
			}
			pr_default.close(3);
			// When the company has no link host (empty after trimming trailing blanks), the
			// address from the first row of cursor 4 is used instead.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV33Host)) )
			{
				/* Using cursor P00M76 */
				pr_default.execute(4);
				while ( (pr_default.getStatus(4) != 101) )
				{
					A214WsvCodigo = P00M76_A214WsvCodigo[0];
					A1000WsvDireccion = P00M76_A1000WsvDireccion[0];
					n1000WsvDireccion = P00M76_n1000WsvDireccion[0];
					AV33Host = A1000WsvDireccion;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(4);
			}
		}

		/// <summary>
		/// Closes the connections only for a standalone instance, and exitApplication runs either
		/// way.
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
		/// Sets every variable and row buffer back to its starting value and builds the data-store
		/// provider. It has to run before executePrivate, because the cursors fill these buffers.
		/// </summary>
		public override void initialize( )
		{
			AV11ErrorDsc = "";
			// This starting value is reset to 0 in executePrivate before it is passed by ref.
			AV20EmptyEmpSucSatus = 1;
			AV41GXV1 = new GxSimpleCollection<short>();
			AV43GXV3 = new GxSimpleCollection<short>();
			AV38NotFechaHoraFinal = (DateTime)(DateTime.MinValue);
			scmdbuf = "";
			A457NotDataHora = (DateTime)(DateTime.MinValue);
			A444NotEmpRuc = "";
			AV8EmpRUC = "";
			// Each buffer holds one element that the provider overwrites for each row read. Their
			// order in the array below has to match the column order of the cursor.
			P00M72_A428NotStatus = new short[1] ;
			P00M72_A427NotAcao = new short[1] ;
			P00M72_A457NotDataHora = new DateTime[] {DateTime.MinValue} ;
			P00M72_n457NotDataHora = new bool[] {false} ;
			P00M72_A444NotEmpRuc = new string[] {""} ;
			P00M72_n444NotEmpRuc = new bool[] {false} ;
			P00M72_A1089NotSequencial = new long[1] ;
			P00M72_A429NotDescricao = new string[] {""} ;
			P00M72_n429NotDescricao = new bool[] {false} ;
			A429NotDescricao = "";
			AV28Notificacion = new SdtSDTConsultaNotificacionesRetorno_Notificacion(context);
			AV33Host = "";
			GXKey = "";
			GXEncryptionTmp = "";
			AV27CollectionEmpCodigo = new GxSimpleCollection<long>();
			P00M73_A428NotStatus = new short[1] ;
			P00M73_A427NotAcao = new short[1] ;
			P00M73_A457NotDataHora = new DateTime[] {DateTime.MinValue} ;
			P00M73_n457NotDataHora = new bool[] {false} ;
			P00M73_A449NotEmpCodigo = new long[1] ;
			P00M73_n449NotEmpCodigo = new bool[] {false} ;
			P00M73_A1089NotSequencial = new long[1] ;
			P00M73_A429NotDescricao = new string[] {""} ;
			P00M73_n429NotDescricao = new bool[] {false} ;
			GXt_char1 = "";
			P00M74_A1EmpCodigo = new long[1] ;
			P00M74_A156EmpRuc = new string[] {""} ;
			P00M74_A1272EmpHstRetLinks = new string[] {""} ;
			P00M74_n1272EmpHstRetLinks = new bool[] {false} ;
			A156EmpRuc = "";
			A1272EmpHstRetLinks = "";
			P00M75_A156EmpRuc = new string[] {""} ;
			P00M75_A1EmpCodigo = new long[1] ;
			P00M76_A214WsvCodigo = new long[1] ;
			P00M76_A1000WsvDireccion = new string[] {""} ;
			P00M76_n1000WsvDireccion = new bool[] {false} ;
			A1000WsvDireccion = "";
			// The five groups belong to cursor numbers 0 to 4, in the same order as the execute
			// calls: cursor 0 is P00M72 through cursor 4, which is P00M76.
			pr_default = new DataStoreProvider(context, new pnuc209__default(),
				new Object[][] {
					new Object[] {
					P00M72_A428NotStatus, P00M72_A427NotAcao, P00M72_A457NotDataHora, P00M72_n457NotDataHora, P00M72_A444NotEmpRuc, P00M72_n444NotEmpRuc, P00M72_A1089NotSequencial, P00M72_A429NotDescricao, P00M72_n429NotDescricao
					}
					, new Object[] {
					P00M73_A428NotStatus, P00M73_A427NotAcao, P00M73_A457NotDataHora, P00M73_n457NotDataHora, P00M73_A449NotEmpCodigo, P00M73_n449NotEmpCodigo, P00M73_A1089NotSequencial, P00M73_A429NotDescricao, P00M73_n429NotDescricao
					}
					, new Object[] {
					P00M74_A1EmpCodigo, P00M74_A156EmpRuc, P00M74_A1272EmpHstRetLinks, P00M74_n1272EmpHstRetLinks
					}
					, new Object[] {
					P00M75_A156EmpRuc, P00M75_A1EmpCodigo
					}
					, new Object[] {
					P00M76_A214WsvCodigo, P00M76_A1000WsvDireccion, P00M76_n1000WsvDireccion
					}
				}
			);
			// The context's error indicator is reset so that an earlier error does not carry into
			// this run.
			context.Gx_err = 0;
		}

		/// <summary>
		/// Holds the current error code. 0 means no error so far, and any other value stops the
		/// later steps.
		/// </summary>
		private short AV10ErrorCode ;
		private short AV20EmptyEmpSucSatus ;
		private short AV34NotAcao ;
		private short AV36NotStatus ;
		private short AV45GXLvl119 ;
		private short AV24SDTConsultaNotificaciones_gxTpr_Filtros_gxTpr_Notcategoria ;
		private short AV24SDTConsultaNotificaciones_gxTpr_Filtros_gxTpr_Notestado ;
		private short A427NotAcao ;
		private short A428NotStatus ;
		private short AV46GXLvl144 ;
		private int AV42GXV2 ;
		private int AV44GXV4 ;
		private long A1089NotSequencial ;
		private long A449NotEmpCodigo ;
		private long A1EmpCodigo ;
		private long A214WsvCodigo ;
		private string scmdbuf ;
		private string A444NotEmpRuc ;
		private string AV8EmpRUC ;
		private string GXKey ;
		private string GXEncryptionTmp ;
		private string GXt_char1 ;
		private string A156EmpRuc ;
		private DateTime AV38NotFechaHoraFinal ;
		private DateTime AV24SDTConsultaNotificaciones_gxTpr_Filtros_gxTpr_Notfechahorainicio ;
		private DateTime A457NotDataHora ;
		private bool AV35isInvalido ;
		private bool returnInSub ;
		private bool AV30isNaoEncontrouNotif1 ;
		private bool AV31isNaoEncontrouNotif2 ;
		/// <summary>
		/// Flags read alongside the nullable columns. They are copied for each row but not
		/// consulted in this class.
		/// </summary>
		private bool n457NotDataHora ;
		private bool n444NotEmpRuc ;
		private bool n429NotDescricao ;
		private bool n449NotEmpCodigo ;
		private bool n1272EmpHstRetLinks ;
		private bool n1000WsvDireccion ;
		private string AV11ErrorDsc ;
		private string A429NotDescricao ;
		private string AV33Host ;
		private string A1272EmpHstRetLinks ;
		private string A1000WsvDireccion ;
		/// <summary>
		/// Values of the action and status domains that the category and status filters are checked
		/// against.
		/// </summary>
		private GxSimpleCollection<short> AV41GXV1 ;
		private GxSimpleCollection<short> AV43GXV3 ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Row buffers for cursors 0 to 4, filled by the provider for each row read.
		/// </summary>
		private short[] P00M72_A428NotStatus ;
		private short[] P00M72_A427NotAcao ;
		private DateTime[] P00M72_A457NotDataHora ;
		private bool[] P00M72_n457NotDataHora ;
		private string[] P00M72_A444NotEmpRuc ;
		private bool[] P00M72_n444NotEmpRuc ;
		private long[] P00M72_A1089NotSequencial ;
		private string[] P00M72_A429NotDescricao ;
		private bool[] P00M72_n429NotDescricao ;
		private short[] P00M73_A428NotStatus ;
		private short[] P00M73_A427NotAcao ;
		private DateTime[] P00M73_A457NotDataHora ;
		private bool[] P00M73_n457NotDataHora ;
		private long[] P00M73_A449NotEmpCodigo ;
		private bool[] P00M73_n449NotEmpCodigo ;
		private long[] P00M73_A1089NotSequencial ;
		private string[] P00M73_A429NotDescricao ;
		private bool[] P00M73_n429NotDescricao ;
		private long[] P00M74_A1EmpCodigo ;
		private string[] P00M74_A156EmpRuc ;
		private string[] P00M74_A1272EmpHstRetLinks ;
		private bool[] P00M74_n1272EmpHstRetLinks ;
		private string[] P00M75_A156EmpRuc ;
		private long[] P00M75_A1EmpCodigo ;
		private long[] P00M76_A214WsvCodigo ;
		private string[] P00M76_A1000WsvDireccion ;
		private bool[] P00M76_n1000WsvDireccion ;
		private SdtSDTConsultaNotificacionesRetorno aP1_SDTConsultaNotificacionesRetorno ;
		private SdtSDTConsultaNotificacionesRetorno AV25SDTConsultaNotificacionesRetorno ;
		private SdtSDTConsultaNotificacionesRetorno_Notificacion AV28Notificacion ;
		private SdtSDTConsultaNotificaciones AV24SDTConsultaNotificaciones ;
		/// <summary>
		/// Company codes that share the RUC found in S111, used as the filter for cursor 1.
		/// </summary>
		private GxSimpleCollection<long> AV27CollectionEmpCodigo ;
	}

}
