/*
 * Decides whether the company given by EmpCodigo may proceed, returning "S" or "N" in Autorizado
 * and a Spanish message in ErrorDsc. The decision combines the company's stored license status,
 * the days since its last license query, and, once the interval is exceeded, a partner-key check.
 * execute copies inputs into fields, initialize allocates the cursor buffers and the data-store
 * provider, and executePrivate then walks the decision tree through numbered cursors of
 * pr_default. Along some branches it rewrites product license status through plic018, stamps or
 * clears timestamps on the parameter row, and sends notifications through pnuc025. The subroutines
 * S111 to S141 share all state with executePrivate through fields, and S111 can end the run early
 * through returnInSub.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Graphics;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Service;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// One instance carries the whole decision in fields, so the steps must run in order: set
	/// inputs, then initialize, then executePrivate; S111, S121, S131 and S141 read and write those
	/// same fields.
	/// </summary>
	public class plic023 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and loads the data stores; IsMain = true makes
		/// cleanup close the connections this instance opened.
		/// </summary>
		public plic023( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore( "Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested entry: shares the caller's context and transaction; IsMain = false keeps cleanup
		/// from closing connections the caller still needs.
		/// </summary>
		public plic023( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore( "Default");
		}

		public void release( )
		{
		}

		public void execute( long aP0_EmpCodigo ,
							out string aP1_Autorizado ,
							out short aP2_ErrorCode ,
							out string aP3_ErrorDsc )
		{
			// Outputs are reset before initialize so that early returns from executePrivate report
			// "" and 0 rather than values left from an earlier call.
			this.AV18EmpCodigo = aP0_EmpCodigo;
			this.AV26Autorizado = "";
			this.AV19ErrorCode = 0;
			this.AV22ErrorDsc = "";
			initialize();
			executePrivate();
			aP1_Autorizado=this.AV26Autorizado;
			aP2_ErrorCode=this.AV19ErrorCode;
			aP3_ErrorDsc=this.AV22ErrorDsc;
		}

		/// <summary>
		/// Same run as execute, but the description is the return value; the fourth out argument is
		/// the aP3_ErrorDsc field, which only serves as a target here.
		/// </summary>
		public string executeUdp( long aP0_EmpCodigo ,
								 out string aP1_Autorizado ,
								 out short aP2_ErrorCode )
		{
			execute(aP0_EmpCodigo, out aP1_Autorizado, out aP2_ErrorCode, out aP3_ErrorDsc);
			return AV22ErrorDsc ;
		}

		/// <summary>
		/// Runs the decision on a fresh plic023 on a thread-pool thread, so the caller does not
		/// wait for it.
		/// </summary>
		public void executeSubmit( long aP0_EmpCodigo ,
								  out string aP1_Autorizado ,
								  out short aP2_ErrorCode ,
								  out string aP3_ErrorDsc )
		{
			plic023 objplic023;
			objplic023 = new plic023();
			// Inputs are set on the new instance, not on this one, because the background thread
			// only sees objplic023.
			objplic023.AV18EmpCodigo = aP0_EmpCodigo;
			objplic023.AV26Autorizado = "";
			objplic023.AV19ErrorCode = 0;
			objplic023.AV22ErrorDsc = "";
			objplic023.context.SetSubmitInitialConfig(context);
			objplic023.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objplic023);
			// These outputs are copied from this instance, so they carry this instance's fields,
			// not the result of the queued run, which may not have finished yet.
			aP1_Autorizado=this.AV26Autorizado;
			aP2_ErrorCode=this.AV19ErrorCode;
			aP3_ErrorDsc=this.AV22ErrorDsc;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			// The worker thread has no caller to report to, so the exception is written to the
			// event log before being rethrown on the pool thread.
			try
			{
				((plic023)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw;
			}
		}

		void executePrivate( )
		{
			/* Using cursor P010F2 */
			pr_default.execute(0, new Object[] {AV18EmpCodigo});
			// Cursor 0 reads the company row for AV18EmpCodigo; status 101 means no more rows.
			// With no row, plic019 is never called, AV29isLicencaValida keeps its default false,
			// and the run ends with "N" and the first message.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1EmpCodigo = P010F2_A1EmpCodigo[0];
				A1435EmpStatusLicenca = P010F2_A1435EmpStatusLicenca[0];
				A508EmpChaveParceiro = P010F2_A508EmpChaveParceiro[0];
				A451EmpAmbiente = P010F2_A451EmpAmbiente[0];
				A169ProCodigo = P010F2_A169ProCodigo[0];
				// plic019 turns the stored status into the short AV34statusLicenca, a validity
				// flag and the date of the last license query; all later branches test these three
				// outputs.
				new GeneXus.Programs.plic019(context ).execute(  AV18EmpCodigo,  A1435EmpStatusLicenca, out  AV34statusLicenca, out  AV29isLicencaValida, out  AV36ultimaConsultaLicenca) ;
				AV9auxEmpChaveParceiro = A508EmpChaveParceiro;
				AV8auxEmpAmbiente = A451EmpAmbiente;
				// The break keeps only the first matching row; the partner key and environment
				// saved just above are reused by S111, S121 and the plic018 calls.
				if (true) break;
			}
			pr_default.close(0);
			// AV30isNuvem decides, once the query interval is exceeded, whether only the partner
			// table is consulted (true) or the partner query through pnuc421 runs first (false).
			new GeneXus.Programs.pnuc308(context ).execute( out  AV30isNuvem) ;
			if ( ! AV29isLicencaValida )
			{
				AV26Autorizado = "N";
				AV22ErrorDsc = "¡La licencia no corresponde a esta sucursal! Solicite licencia y intente nuevamente.";
			}
			else if ( ( AV34statusLicenca == 2 ) || ( AV34statusLicenca == 0 ) )
			{
				AV26Autorizado = "N";
				AV22ErrorDsc = "¡La sucursal no tiene licencia. Solicite licencia y intente nuevamente.";
			}
			else
			{
				/* Using cursor P010F3 */
				pr_default.execute(1);
				// Only the first parameter row is read. If there is none, the interval keeps the
				// 30 set in initialize and both timestamps stay DateTime.MinValue, which later
				// tests treat as not set.
				while ( (pr_default.getStatus(1) != 101) )
				{
					A1780ParIntervaloConsultaLicencia = P010F3_A1780ParIntervaloConsultaLicencia[0];
					A1779ParFchHorUltimaConsultaLicenci = P010F3_A1779ParFchHorUltimaConsultaLicenci[0];
					n1779ParFchHorUltimaConsultaLicenci = P010F3_n1779ParFchHorUltimaConsultaLicenci[0];
					A1778ParFchHorErroConsultaLicencia = P010F3_A1778ParFchHorErroConsultaLicencia[0];
					n1778ParFchHorErroConsultaLicencia = P010F3_n1778ParFchHorErroConsultaLicencia[0];
					A224ParCodigo = P010F3_A224ParCodigo[0];
					OV13auxParIntervaloConsultaLicencia = AV13auxParIntervaloConsultaLicencia;
					AV13auxParIntervaloConsultaLicencia = A1780ParIntervaloConsultaLicencia;
					AV12auxParFchHorUltimaConsultaLicencia = A1779ParFchHorUltimaConsultaLicenci;
					AV11auxParFchHorErroConsultaLicencia = A1778ParFchHorErroConsultaLicencia;
					if (true) break;
				}
				pr_default.close(1);
				GXt_int1 = AV17diferencaDias;
				GXt_dtime2 = (DateTime)(DateTime.MinValue);
				new GeneXus.Programs.pnuc140(context ).execute( out  GXt_dtime2) ;
				// pnuc107 gets the DateTime from pnuc140 and the last query date, and its long
				// result becomes AV17diferencaDias. With the default interval of 30, a result of
				// 31 takes the re-check path, while 30 falls through to the status 3 test.
				new GeneXus.Programs.pnuc107(context ).execute(  GXt_dtime2,  AV36ultimaConsultaLicenca, out  GXt_int1) ;
				AV17diferencaDias = GXt_int1;
				if ( AV17diferencaDias > AV13auxParIntervaloConsultaLicencia )
				{
					if ( AV30isNuvem )
					{
						// S121 does not set returnInSub, so the following check only returns if
						// the flag was already true.
						S121( ) ;
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
						if ( AV31isParceiroAtivo )
						{
							AV26Autorizado = "S";
						}
						else
						{
							AV26Autorizado = "N";
							AV22ErrorDsc = "¡La licencia está BLOQUEADA! Contacte nuestro equipo de soporte para más detalles.";
						}
					}
					else
					{
						// With status 6, S111 may call pnuc421 or end the run at once. With any
						// other status, pnuc421 is called directly when no error time is stored,
						// and through S111's hour limit when one is stored.
						if ( AV34statusLicenca == 6 )
						{
							S111( ) ;
							if ( returnInSub )
							{
								cleanup();
								if (true) return;
							}
						}
						else
						{
							if ( (DateTime.MinValue==AV11auxParFchHorErroConsultaLicencia) )
							{
								new GeneXus.Programs.pnuc421(context ).execute(  AV9auxEmpChaveParceiro,  false, out  AV20ErrorCodeConsultaSocio, out  AV23ErrorDscConsultaSocio, out  AV27isChaveExistente) ;
							}
							else
							{
								S111( ) ;
								if ( returnInSub )
								{
									cleanup();
									if (true) return;
								}
							}
						}
						/* Using cursor P010F4 */
						pr_default.execute(2);
						// Stamps the last query time with the output of pnuc257 on the first
						// parameter row. The null flag is cleared so the update writes a value,
						// and the cache entry is marked changed so later reads do not use stale
						// data. This runs whatever pnuc421 returned.
						while ( (pr_default.getStatus(2) != 101) )
						{
							A1779ParFchHorUltimaConsultaLicenci = P010F4_A1779ParFchHorUltimaConsultaLicenci[0];
							n1779ParFchHorUltimaConsultaLicenci = P010F4_n1779ParFchHorUltimaConsultaLicenci[0];
							A224ParCodigo = P010F4_A224ParCodigo[0];
							GXt_dtime2 = A1779ParFchHorUltimaConsultaLicenci;
							new GeneXus.Programs.pnuc257(context ).execute( out  GXt_dtime2) ;
							A1779ParFchHorUltimaConsultaLicenci = GXt_dtime2;
							n1779ParFchHorUltimaConsultaLicenci = false;
							/* Using cursor P010F5 */
							pr_default.execute(3, new Object[] {n1779ParFchHorUltimaConsultaLicenci, A1779ParFchHorUltimaConsultaLicenci, A224ParCodigo});
							pr_default.close(3);
							dsDefault.SmartCacheProvider.SetUpdated("GALRORIO") ;
							if (true) break;
						}
						pr_default.close(2);
						// By this point pnuc421 has always run, because S111 either calls it or
						// ends the run. Any code other than 0 and 801 leads to the partner table
						// check; 0 and 801 go to the two branches below.
						if ( ( AV20ErrorCodeConsultaSocio != 0 ) && ( AV20ErrorCodeConsultaSocio != 801 ) )
						{
							S121( ) ;
							if ( returnInSub )
							{
								cleanup();
								if (true) return;
							}
							if ( AV31isParceiroAtivo )
							{
								// An active partner with no stored error time is authorized right
								// away. If an error time is stored, a notification is sent first
								// and the error time is reset to MinValue so the next run takes
								// the first branch.
								if ( (DateTime.MinValue==AV11auxParFchHorErroConsultaLicencia) )
								{
									AV26Autorizado = "S";
								}
								else
								{
									S131( ) ;
									if ( returnInSub )
									{
										cleanup();
										if (true) return;
									}
									/* Using cursor P010F7 */
									pr_default.execute(5);
									// Only the first parameter row is updated; MinValue with the
									// null flag false writes that value rather than NULL.
									while ( (pr_default.getStatus(5) != 101) )
									{
										A1778ParFchHorErroConsultaLicencia = P010F7_A1778ParFchHorErroConsultaLicencia[0];
										n1778ParFchHorErroConsultaLicencia = P010F7_n1778ParFchHorErroConsultaLicencia[0];
										A224ParCodigo = P010F7_A224ParCodigo[0];
										A1778ParFchHorErroConsultaLicencia = DateTime.MinValue;
										n1778ParFchHorErroConsultaLicencia = false;
										/* Using cursor P010F8 */
										pr_default.execute(6, new Object[] {n1778ParFchHorErroConsultaLicencia, A1778ParFchHorErroConsultaLicencia, A224ParCodigo});
										pr_default.close(6);
										dsDefault.SmartCacheProvider.SetUpdated("GALRORIO") ;
										if (true) break;
									}
									pr_default.close(5);
									AV26Autorizado = "S";
								}
							}
							else
							{
								/* Using cursor P010F10 */
								pr_default.execute(8, new Object[] {AV18EmpCodigo});
								// Inactive partner: the first product row of the company gets the
								// status that plic018 computes from the value 6, and the product
								// cache is marked changed. Unlike cursor 16 below, this loop stops
								// after one row.
								while ( (pr_default.getStatus(8) != 101) )
								{
									A1EmpCodigo = P010F10_A1EmpCodigo[0];
									A1435EmpStatusLicenca = P010F10_A1435EmpStatusLicenca[0];
									A169ProCodigo = P010F10_A169ProCodigo[0];
									new GeneXus.Programs.plic018(context ).execute(  AV18EmpCodigo,  6,  AV36ultimaConsultaLicenca,  AV8auxEmpAmbiente, out  AV10auxEmpStatusLicenca) ;
									A1435EmpStatusLicenca = AV10auxEmpStatusLicenca;
									/* Using cursor P010F11 */
									pr_default.execute(9, new Object[] {A1435EmpStatusLicenca, A1EmpCodigo, A169ProCodigo});
									pr_default.close(9);
									dsDefault.SmartCacheProvider.SetUpdated("TNUC007Produtos") ;
									if (true) break;
								}
								pr_default.close(8);
								if ( (DateTime.MinValue==AV11auxParFchHorErroConsultaLicencia) )
								{
									AV26Autorizado = "N";
									AV22ErrorDsc = "¡La licencia está BLOQUEADA! Contacte nuestro equipo de soporte para más detalles.";
								}
								else
								{
									// When an error time was stored, the notification is sent and
									// the error time is cleared before the partner-key message is
									// returned; with no error time, the blocked message is
									// returned and nothing is cleared.
									S131( ) ;
									if ( returnInSub )
									{
										cleanup();
										if (true) return;
									}
									/* Using cursor P010F13 */
									pr_default.execute(11);
									while ( (pr_default.getStatus(11) != 101) )
									{
										A1778ParFchHorErroConsultaLicencia = P010F13_A1778ParFchHorErroConsultaLicencia[0];
										n1778ParFchHorErroConsultaLicencia = P010F13_n1778ParFchHorErroConsultaLicencia[0];
										A224ParCodigo = P010F13_A224ParCodigo[0];
										A1778ParFchHorErroConsultaLicencia = DateTime.MinValue;
										n1778ParFchHorErroConsultaLicencia = false;
										/* Using cursor P010F14 */
										pr_default.execute(12, new Object[] {n1778ParFchHorErroConsultaLicencia, A1778ParFchHorErroConsultaLicencia, A224ParCodigo});
										pr_default.close(12);
										dsDefault.SmartCacheProvider.SetUpdated("GALRORIO") ;
										if (true) break;
									}
									pr_default.close(11);
									AV26Autorizado = "N";
									AV22ErrorDsc = "¡Clave de socio no existe o está inactiva!";
								}
							}
						}
						else if ( (DateTime.MinValue==AV11auxParFchHorErroConsultaLicencia) )
						{
							// Code 0 or 801 with no stored error time: S141 sends a notification,
							// then the output of pnuc140 is written as the error time. This loop
							// uses readNext, so every parameter row is stamped, not only the
							// first.
							S141( ) ;
							if ( returnInSub )
							{
								cleanup();
								if (true) return;
							}
							/* Using cursor P010F16 */
							pr_default.execute(14);
							while ( (pr_default.getStatus(14) != 101) )
							{
								A1778ParFchHorErroConsultaLicencia = P010F16_A1778ParFchHorErroConsultaLicencia[0];
								n1778ParFchHorErroConsultaLicencia = P010F16_n1778ParFchHorErroConsultaLicencia[0];
								A224ParCodigo = P010F16_A224ParCodigo[0];
								GXt_dtime2 = A1778ParFchHorErroConsultaLicencia;
								new GeneXus.Programs.pnuc140(context ).execute( out  GXt_dtime2) ;
								A1778ParFchHorErroConsultaLicencia = GXt_dtime2;
								n1778ParFchHorErroConsultaLicencia = false;
								/* Using cursor P010F17 */
								pr_default.execute(15, new Object[] {n1778ParFchHorErroConsultaLicencia, A1778ParFchHorErroConsultaLicencia, A224ParCodigo});
								pr_default.close(15);
								dsDefault.SmartCacheProvider.SetUpdated("GALRORIO") ;
								pr_default.readNext(14);
							}
							pr_default.close(14);
							AV26Autorizado = "S";
						}
						else
						{
							GXt_int1 = AV17diferencaDias;
							GXt_dtime2 = (DateTime)(DateTime.MinValue);
							new GeneXus.Programs.pnuc140(context ).execute( out  GXt_dtime2) ;
							// Same day calculation as before, now measured from the stored error
							// time. A result of 0, 1 or 2 still authorizes; from 3 days on, every
							// product row of the company is updated through plic018 with 6 and the
							// answer is "N".
							new GeneXus.Programs.pnuc107(context ).execute(  GXt_dtime2,  AV11auxParFchHorErroConsultaLicencia, out  GXt_int1) ;
							AV17diferencaDias = GXt_int1;
							if ( AV17diferencaDias < 3 )
							{
								AV26Autorizado = "S";
							}
							else
							{
								/* Using cursor P010F18 */
								pr_default.execute(16, new Object[] {AV18EmpCodigo});
								while ( (pr_default.getStatus(16) != 101) )
								{
									A1EmpCodigo = P010F18_A1EmpCodigo[0];
									A1435EmpStatusLicenca = P010F18_A1435EmpStatusLicenca[0];
									A169ProCodigo = P010F18_A169ProCodigo[0];
									new GeneXus.Programs.plic018(context ).execute(  AV18EmpCodigo,  6,  AV36ultimaConsultaLicenca,  AV8auxEmpAmbiente, out  AV10auxEmpStatusLicenca) ;
									A1435EmpStatusLicenca = AV10auxEmpStatusLicenca;
									/* Using cursor P010F19 */
									pr_default.execute(17, new Object[] {A1435EmpStatusLicenca, A1EmpCodigo, A169ProCodigo});
									pr_default.close(17);
									dsDefault.SmartCacheProvider.SetUpdated("TNUC007Produtos") ;
									pr_default.readNext(16);
								}
								pr_default.close(16);
								AV26Autorizado = "N";
								AV22ErrorDsc = "¡La licencia está BLOQUEADA! Contacte nuestro equipo de soporte para más detalles.";
							}
						}
					}
				}
				else if ( AV34statusLicenca == 3 )
				{
					AV26Autorizado = "S";
				}
				else
				{
					AV26Autorizado = "N";
					AV22ErrorDsc = "¡La licencia está BLOQUEADA! Contacte nuestro equipo de soporte para más detalles.";
				}
			}
			// Single commit and close point for the normal path; each early return above calls
			// cleanup itself before leaving.
			cleanup();
		}

		/// <summary>
		/// Limits how often pnuc421 is called. When no last query time is stored, it always calls
		/// it. Otherwise it calls it only when the hour of pnuc257's output minus the stored hour
		/// is more than 1. Otherwise it ends the run through returnInSub with "S" for status 3 and
		/// the blocked message for any other status.
		/// </summary>
		protected void S111( )
		{
			/* 'CONSULTAR CLAVE PARCEIRO NO SOCIOS' Routine */
			if ( (DateTime.MinValue==AV12auxParFchHorUltimaConsultaLicencia) )
			{
				new GeneXus.Programs.pnuc421(context ).execute(  AV9auxEmpChaveParceiro,  false, out  AV20ErrorCodeConsultaSocio, out  AV23ErrorDscConsultaSocio, out  AV27isChaveExistente) ;
			}
			else
			{
				GXt_dtime2 = AV25horaAtual;
				new GeneXus.Programs.pnuc257(context ).execute( out  GXt_dtime2) ;
				AV25horaAtual = GXt_dtime2;
				// Only the hour fields are subtracted, not full timestamps. Stored 12:50 and now
				// 14:05 give 14 - 12 = 2, so pnuc421 is called. Stored 12:00 and now 13:59 give 1,
				// so it is not. Stored 23:00 and now 01:00 give -22, so it is not called either.
				if ( DateTimeUtil.Hour( AV25horaAtual) - DateTimeUtil.Hour( AV12auxParFchHorUltimaConsultaLicencia) > 1 )
				{
					new GeneXus.Programs.pnuc421(context ).execute(  AV9auxEmpChaveParceiro,  false, out  AV20ErrorCodeConsultaSocio, out  AV23ErrorDscConsultaSocio, out  AV27isChaveExistente) ;
				}
				else if ( AV34statusLicenca == 3 )
				{
					AV26Autorizado = "S";
					// returnInSub is the only way a subroutine ends the caller early:
					// executePrivate checks it after each call, runs cleanup and returns. Only
					// S111 sets it.
					returnInSub = true;
					if (true) return;
				}
				else
				{
					AV26Autorizado = "N";
					AV22ErrorDsc = "¡La licencia está BLOQUEADA! Contacte nuestro equipo de soporte para más detalles.";
					returnInSub = true;
					if (true) return;
				}
			}
		}

		/// <summary>
		/// Looks up the partner key in the partner table and reads only the first row. If no row
		/// exists, AV31isParceiroAtivo keeps its earlier value, which is false on a fresh instance,
		/// and no product status is touched.
		/// </summary>
		protected void S121( )
		{
			/* 'VERIFICAR PARCEIRO NA TABELA SOCIOS' Routine */
			/* Using cursor P010F20 */
			pr_default.execute(18, new Object[] {AV9auxEmpChaveParceiro});
			while ( (pr_default.getStatus(18) != 101) )
			{
				A1575SocClaveSocio = P010F20_A1575SocClaveSocio[0];
				A1579SocAtivo = P010F20_A1579SocAtivo[0];
				A1574SocSequencial = P010F20_A1574SocSequencial[0];
				// An active partner ("A") gets every product row of the company set to the status
				// that plic018 computes from 3 and the current output of pnuc140. Any other value
				// gets the status computed from 6 and the last query date.
				if ( StringUtil.StrCmp(A1579SocAtivo, "A") == 0 )
				{
					AV31isParceiroAtivo = true;
					/* Using cursor P010F21 */
					pr_default.execute(19, new Object[] {AV18EmpCodigo});
					while ( (pr_default.getStatus(19) != 101) )
					{
						A1EmpCodigo = P010F21_A1EmpCodigo[0];
						A1435EmpStatusLicenca = P010F21_A1435EmpStatusLicenca[0];
						A169ProCodigo = P010F21_A169ProCodigo[0];
						new GeneXus.Programs.plic018(context ).execute(  AV18EmpCodigo,  3,  new GeneXus.Programs.pnuc140(context).executeUdp( ),  AV8auxEmpAmbiente, out  AV10auxEmpStatusLicenca) ;
						A1435EmpStatusLicenca = AV10auxEmpStatusLicenca;
						/* Using cursor P010F22 */
						pr_default.execute(20, new Object[] {A1435EmpStatusLicenca, A1EmpCodigo, A169ProCodigo});
						pr_default.close(20);
						dsDefault.SmartCacheProvider.SetUpdated("TNUC007Produtos") ;
						pr_default.readNext(19);
					}
					pr_default.close(19);
				}
				else
				{
					AV31isParceiroAtivo = false;
					/* Using cursor P010F23 */
					pr_default.execute(21, new Object[] {AV18EmpCodigo});
					while ( (pr_default.getStatus(21) != 101) )
					{
						A1EmpCodigo = P010F23_A1EmpCodigo[0];
						A1435EmpStatusLicenca = P010F23_A1435EmpStatusLicenca[0];
						A169ProCodigo = P010F23_A169ProCodigo[0];
						new GeneXus.Programs.plic018(context ).execute(  AV18EmpCodigo,  6,  AV36ultimaConsultaLicenca,  AV8auxEmpAmbiente, out  AV10auxEmpStatusLicenca) ;
						A1435EmpStatusLicenca = AV10auxEmpStatusLicenca;
						/* Using cursor P010F24 */
						pr_default.execute(22, new Object[] {A1435EmpStatusLicenca, A1EmpCodigo, A169ProCodigo});
						pr_default.close(22);
						dsDefault.SmartCacheProvider.SetUpdated("TNUC007Produtos") ;
						pr_default.readNext(21);
					}
					pr_default.close(21);
				}
				if (true) break;
			}
			pr_default.close(18);
		}

		/// <summary>
		/// Builds a single notification with code 301 and action 5, using the description that
		/// pcfe025 returns for that code. The collection is cleared first, so each call sends
		/// exactly one entry through pnuc025.
		/// </summary>
		protected void S131( )
		{
			/* 'CREAR NOTIFICACION' Routine */
			AV21ErrorCodeNotificacao = 301;
			GXt_char3 = AV24ErrorDscNotificacao;
			new GeneXus.Programs.pcfe025(context ).execute(  AV21ErrorCodeNotificacao,  0L, out  GXt_char3) ;
			AV24ErrorDscNotificacao = GXt_char3;
			AV32SDTCreaNotificacion.gxTpr_Notificaciones.Clear();
			AV33SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
			AV33SDTCreaNotificacion_Notificacion.gxTpr_Notaccion = 5;
			AV33SDTCreaNotificacion_Notificacion.gxTpr_Notcodigo = AV21ErrorCodeNotificacao;
			AV33SDTCreaNotificacion_Notificacion.gxTpr_Notdescripcion = AV24ErrorDscNotificacao;
			AV32SDTCreaNotificacion.gxTpr_Notificaciones.Add(AV33SDTCreaNotificacion_Notificacion, 0);
			new pnuc025(context ).execute(  AV32SDTCreaNotificacion) ;
		}

		/// <summary>
		/// Like S131, but with code 250. The description template from pcfe025 is filled with the
		/// first server row's host, its port trimmed to at most 5 digits, and the number 3 as text.
		/// If no server row exists, the code and description left from earlier are sent as they
		/// are.
		/// </summary>
		protected void S141( )
		{
			/* 'CONSULTAR IP SERVIDOR ARCHIVO' Routine */
			/* Using cursor P010F25 */
			pr_default.execute(23);
			while ( (pr_default.getStatus(23) != 101) )
			{
				A214WsvCodigo = P010F25_A214WsvCodigo[0];
				A219WsvPorta = P010F25_A219WsvPorta[0];
				n219WsvPorta = P010F25_n219WsvPorta[0];
				A217WsvServidor = P010F25_A217WsvServidor[0];
				AV21ErrorCodeNotificacao = 250;
				GXt_char3 = AV24ErrorDscNotificacao;
				new GeneXus.Programs.pcfe025(context ).execute(  AV21ErrorCodeNotificacao,  0L, out  GXt_char3) ;
				AV24ErrorDscNotificacao = GXt_char3;
				AV24ErrorDscNotificacao = StringUtil.Format( AV24ErrorDscNotificacao, A217WsvServidor, StringUtil.LTrimStr( (decimal)(A219WsvPorta), 5, 0), StringUtil.Str( 3, 1, 0), "", "", "", "", "", "");
				if (true) break;
			}
			pr_default.close(23);
			AV32SDTCreaNotificacion.gxTpr_Notificaciones.Clear();
			AV33SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
			AV33SDTCreaNotificacion_Notificacion.gxTpr_Notaccion = 5;
			AV33SDTCreaNotificacion_Notificacion.gxTpr_Notcodigo = AV21ErrorCodeNotificacao;
			AV33SDTCreaNotificacion_Notificacion.gxTpr_Notdescripcion = AV24ErrorDscNotificacao;
			AV32SDTCreaNotificacion.gxTpr_Notificaciones.Add(AV33SDTCreaNotificacion_Notificacion, 0);
			new pnuc025(context ).execute(  AV32SDTCreaNotificacion) ;
		}

		/// <summary>
		/// Commits the work of this run, including the status and timestamp updates above, before
		/// closing. Connections are closed only for the standalone instance.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("plic023",pr_default);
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
		/// Every buffer is a one-element array, because each cursor fetch overwrites element 0 with
		/// the current row. The buffers must exist before pr_default is built, since the provider
		/// binds to these exact arrays.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P010F2_A1EmpCodigo = new long[1] ;
			P010F2_A1435EmpStatusLicenca = new string[] {""} ;
			P010F2_A508EmpChaveParceiro = new string[] {""} ;
			P010F2_A451EmpAmbiente = new short[1] ;
			P010F2_A169ProCodigo = new long[1] ;
			A1435EmpStatusLicenca = "";
			A508EmpChaveParceiro = "";
			AV36ultimaConsultaLicenca = DateTime.MinValue;
			AV9auxEmpChaveParceiro = "";
			P010F3_A1780ParIntervaloConsultaLicencia = new short[1] ;
			P010F3_A1779ParFchHorUltimaConsultaLicenci = new DateTime[] {DateTime.MinValue} ;
			P010F3_n1779ParFchHorUltimaConsultaLicenci = new bool[] {false} ;
			P010F3_A1778ParFchHorErroConsultaLicencia = new DateTime[] {DateTime.MinValue} ;
			P010F3_n1778ParFchHorErroConsultaLicencia = new bool[] {false} ;
			P010F3_A224ParCodigo = new long[1] ;
			A1779ParFchHorUltimaConsultaLicenci = (DateTime)(DateTime.MinValue);
			A1778ParFchHorErroConsultaLicencia = (DateTime)(DateTime.MinValue);
			// Query interval used when no parameter row exists; a row read by cursor 1 replaces
			// it.
			AV13auxParIntervaloConsultaLicencia = 30;
			AV12auxParFchHorUltimaConsultaLicencia = (DateTime)(DateTime.MinValue);
			AV11auxParFchHorErroConsultaLicencia = (DateTime)(DateTime.MinValue);
			AV23ErrorDscConsultaSocio = "";
			P010F4_A1779ParFchHorUltimaConsultaLicenci = new DateTime[] {DateTime.MinValue} ;
			P010F4_n1779ParFchHorUltimaConsultaLicenci = new bool[] {false} ;
			P010F4_A224ParCodigo = new long[1] ;
			P010F7_A1778ParFchHorErroConsultaLicencia = new DateTime[] {DateTime.MinValue} ;
			P010F7_n1778ParFchHorErroConsultaLicencia = new bool[] {false} ;
			P010F7_A224ParCodigo = new long[1] ;
			P010F10_A1EmpCodigo = new long[1] ;
			P010F10_A1435EmpStatusLicenca = new string[] {""} ;
			P010F10_A169ProCodigo = new long[1] ;
			AV10auxEmpStatusLicenca = "";
			P010F13_A1778ParFchHorErroConsultaLicencia = new DateTime[] {DateTime.MinValue} ;
			P010F13_n1778ParFchHorErroConsultaLicencia = new bool[] {false} ;
			P010F13_A224ParCodigo = new long[1] ;
			P010F16_A1778ParFchHorErroConsultaLicencia = new DateTime[] {DateTime.MinValue} ;
			P010F16_n1778ParFchHorErroConsultaLicencia = new bool[] {false} ;
			P010F16_A224ParCodigo = new long[1] ;
			P010F18_A1EmpCodigo = new long[1] ;
			P010F18_A1435EmpStatusLicenca = new string[] {""} ;
			P010F18_A169ProCodigo = new long[1] ;
			AV25horaAtual = (DateTime)(DateTime.MinValue);
			GXt_dtime2 = (DateTime)(DateTime.MinValue);
			P010F20_A1575SocClaveSocio = new string[] {""} ;
			P010F20_A1579SocAtivo = new string[] {""} ;
			P010F20_A1574SocSequencial = new long[1] ;
			A1575SocClaveSocio = "";
			A1579SocAtivo = "";
			P010F21_A1EmpCodigo = new long[1] ;
			P010F21_A1435EmpStatusLicenca = new string[] {""} ;
			P010F21_A169ProCodigo = new long[1] ;
			P010F23_A1EmpCodigo = new long[1] ;
			P010F23_A1435EmpStatusLicenca = new string[] {""} ;
			P010F23_A169ProCodigo = new long[1] ;
			AV24ErrorDscNotificacao = "";
			AV32SDTCreaNotificacion = new SdtSDTCreaNotificacion(context);
			AV33SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
			P010F25_A214WsvCodigo = new long[1] ;
			P010F25_A219WsvPorta = new int[1] ;
			P010F25_n219WsvPorta = new bool[] {false} ;
			P010F25_A217WsvServidor = new string[] {""} ;
			A217WsvServidor = "";
			GXt_char3 = "";
			// The position of each inner array is the cursor number used in pr_default.execute, so
			// the list must stay in step with plic023__default. Entries with empty arrays belong
			// to statements that return no columns, such as the updates.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.plic023__default(),
				new Object[][] {
					new Object[] {
					P010F2_A1EmpCodigo, P010F2_A1435EmpStatusLicenca, P010F2_A508EmpChaveParceiro, P010F2_A451EmpAmbiente, P010F2_A169ProCodigo
					}
					, new Object[] {
					P010F3_A1780ParIntervaloConsultaLicencia, P010F3_A1779ParFchHorUltimaConsultaLicenci, P010F3_n1779ParFchHorUltimaConsultaLicenci, P010F3_A1778ParFchHorErroConsultaLicencia, P010F3_n1778ParFchHorErroConsultaLicencia, P010F3_A224ParCodigo
					}
					, new Object[] {
					P010F4_A1779ParFchHorUltimaConsultaLicenci, P010F4_n1779ParFchHorUltimaConsultaLicenci, P010F4_A224ParCodigo
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P010F7_A1778ParFchHorErroConsultaLicencia, P010F7_n1778ParFchHorErroConsultaLicencia, P010F7_A224ParCodigo
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P010F10_A1EmpCodigo, P010F10_A1435EmpStatusLicenca, P010F10_A169ProCodigo
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P010F13_A1778ParFchHorErroConsultaLicencia, P010F13_n1778ParFchHorErroConsultaLicencia, P010F13_A224ParCodigo
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P010F16_A1778ParFchHorErroConsultaLicencia, P010F16_n1778ParFchHorErroConsultaLicencia, P010F16_A224ParCodigo
					}
					, new Object[] {
					}
					, new Object[] {
					P010F18_A1EmpCodigo, P010F18_A1435EmpStatusLicenca, P010F18_A169ProCodigo
					}
					, new Object[] {
					}
					, new Object[] {
					P010F20_A1575SocClaveSocio, P010F20_A1579SocAtivo, P010F20_A1574SocSequencial
					}
					, new Object[] {
					P010F21_A1EmpCodigo, P010F21_A1435EmpStatusLicenca, P010F21_A169ProCodigo
					}
					, new Object[] {
					}
					, new Object[] {
					P010F23_A1EmpCodigo, P010F23_A1435EmpStatusLicenca, P010F23_A169ProCodigo
					}
					, new Object[] {
					}
					, new Object[] {
					P010F25_A214WsvCodigo, P010F25_A219WsvPorta, P010F25_n219WsvPorta, P010F25_A217WsvServidor
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short A451EmpAmbiente ;
		/// <summary>
		/// Short status returned by plic019; the values 0, 2, 3 and 6 select branches in
		/// executePrivate and S111.
		/// </summary>
		private short AV34statusLicenca ;
		private short AV8auxEmpAmbiente ;
		private short A1780ParIntervaloConsultaLicencia ;
		private short OV13auxParIntervaloConsultaLicencia ;
		/// <summary>
		/// Allowed number of days between license queries, compared with AV17diferencaDias; 30
		/// unless the parameter row supplies one.
		/// </summary>
		private short AV13auxParIntervaloConsultaLicencia ;
		private short AV20ErrorCodeConsultaSocio ;
		private short AV21ErrorCodeNotificacao ;
		private short AV19ErrorCode ;
		private int A219WsvPorta ;
		private long AV18EmpCodigo ;
		private long A1EmpCodigo ;
		private long A169ProCodigo ;
		private long A224ParCodigo ;
		/// <summary>
		/// Day count reused for two different spans: since the last license query, and later since
		/// the stored error time.
		/// </summary>
		private long AV17diferencaDias ;
		private long GXt_int1 ;
		private long A1574SocSequencial ;
		private long A214WsvCodigo ;
		private string scmdbuf ;
		private string GXt_char3 ;
		private DateTime AV36ultimaConsultaLicenca ;
		private DateTime A1779ParFchHorUltimaConsultaLicenci ;
		private DateTime A1778ParFchHorErroConsultaLicencia ;
		private DateTime AV12auxParFchHorUltimaConsultaLicencia ;
		/// <summary>
		/// Stored error time; DateTime.MinValue is treated as no error recorded and picks the
		/// immediate branches throughout executePrivate.
		/// </summary>
		private DateTime AV11auxParFchHorErroConsultaLicencia ;
		private DateTime AV25horaAtual ;
		private DateTime GXt_dtime2 ;
		private bool AV29isLicencaValida ;
		private bool AV30isNuvem ;
		/// <summary>
		/// Null indicators passed to the updates; false means the paired DateTime is written as a
		/// value.
		/// </summary>
		private bool n1779ParFchHorUltimaConsultaLicenci ;
		private bool n1778ParFchHorErroConsultaLicencia ;
		/// <summary>
		/// Set only by S111 to tell executePrivate to clean up and return without further steps.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// Result of S121's partner lookup; not set in initialize, so it keeps its previous value
		/// when the lookup finds no row.
		/// </summary>
		private bool AV31isParceiroAtivo ;
		private bool AV27isChaveExistente ;
		private bool n219WsvPorta ;
		private string AV22ErrorDsc ;
		private string A1435EmpStatusLicenca ;
		private string A508EmpChaveParceiro ;
		private string AV9auxEmpChaveParceiro ;
		private string AV26Autorizado ;
		private string AV23ErrorDscConsultaSocio ;
		private string AV10auxEmpStatusLicenca ;
		private string A1575SocClaveSocio ;
		private string A1579SocAtivo ;
		private string AV24ErrorDscNotificacao ;
		private string A217WsvServidor ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P010F2_A1EmpCodigo ;
		private string[] P010F2_A1435EmpStatusLicenca ;
		private string[] P010F2_A508EmpChaveParceiro ;
		private short[] P010F2_A451EmpAmbiente ;
		private long[] P010F2_A169ProCodigo ;
		private short[] P010F3_A1780ParIntervaloConsultaLicencia ;
		private DateTime[] P010F3_A1779ParFchHorUltimaConsultaLicenci ;
		private bool[] P010F3_n1779ParFchHorUltimaConsultaLicenci ;
		private DateTime[] P010F3_A1778ParFchHorErroConsultaLicencia ;
		private bool[] P010F3_n1778ParFchHorErroConsultaLicencia ;
		private long[] P010F3_A224ParCodigo ;
		private DateTime[] P010F4_A1779ParFchHorUltimaConsultaLicenci ;
		private bool[] P010F4_n1779ParFchHorUltimaConsultaLicenci ;
		private long[] P010F4_A224ParCodigo ;
		private DateTime[] P010F7_A1778ParFchHorErroConsultaLicencia ;
		private bool[] P010F7_n1778ParFchHorErroConsultaLicencia ;
		private long[] P010F7_A224ParCodigo ;
		private long[] P010F10_A1EmpCodigo ;
		private string[] P010F10_A1435EmpStatusLicenca ;
		private long[] P010F10_A169ProCodigo ;
		private DateTime[] P010F13_A1778ParFchHorErroConsultaLicencia ;
		private bool[] P010F13_n1778ParFchHorErroConsultaLicencia ;
		private long[] P010F13_A224ParCodigo ;
		private DateTime[] P010F16_A1778ParFchHorErroConsultaLicencia ;
		private bool[] P010F16_n1778ParFchHorErroConsultaLicencia ;
		private long[] P010F16_A224ParCodigo ;
		private long[] P010F18_A1EmpCodigo ;
		private string[] P010F18_A1435EmpStatusLicenca ;
		private long[] P010F18_A169ProCodigo ;
		private string[] P010F20_A1575SocClaveSocio ;
		private string[] P010F20_A1579SocAtivo ;
		private long[] P010F20_A1574SocSequencial ;
		private long[] P010F21_A1EmpCodigo ;
		private string[] P010F21_A1435EmpStatusLicenca ;
		private long[] P010F21_A169ProCodigo ;
		private long[] P010F23_A1EmpCodigo ;
		private string[] P010F23_A1435EmpStatusLicenca ;
		private long[] P010F23_A169ProCodigo ;
		private long[] P010F25_A214WsvCodigo ;
		private int[] P010F25_A219WsvPorta ;
		private bool[] P010F25_n219WsvPorta ;
		private string[] P010F25_A217WsvServidor ;
		private string aP1_Autorizado ;
		private short aP2_ErrorCode ;
		private string aP3_ErrorDsc ;
		/// <summary>
		/// Reused notification container; S131 and S141 clear it before adding their single entry.
		/// </summary>
		private SdtSDTCreaNotificacion AV32SDTCreaNotificacion ;
		private SdtSDTCreaNotificacion_Notificacion AV33SDTCreaNotificacion_Notificacion ;
	}

}
