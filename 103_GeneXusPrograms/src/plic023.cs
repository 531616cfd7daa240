using System;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;

using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;


namespace GeneXus.Programs {
	public class plic023 : GXProcedure {
		public plic023( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// When a context is passed in, the caller owns it; IsMain stays false, so cleanup leaves
		/// its connections open.
		/// </summary>
		public plic023( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}
		public void execute( long aP0_EmpCodigo ,
							out string aP1_Autorizado ,
							out short aP2_ErrorCode ,
							out string aP3_ErrorDsc )
		{
			this.AV18EmpCodigo = aP0_EmpCodigo;
			this.AV26Autorizado = "" ;
			this.AV19ErrorCode = 0 ;
			this.AV22ErrorDsc = "" ;
			initialize();
			ExecutePrivate();
			aP1_Autorizado=this.AV26Autorizado;
			aP2_ErrorCode=this.AV19ErrorCode;
			aP3_ErrorDsc=this.AV22ErrorDsc;
		}

		/// <summary>
		/// Same as execute, but the error description comes back as the return value instead of an
		/// out parameter.
		/// </summary>
		public string executeUdp(  long aP0_EmpCodigo ,
								out string aP1_Autorizado ,
								out short aP2_ErrorCode )
		{
			execute(aP0_EmpCodigo, out aP1_Autorizado, out aP2_ErrorCode, out aP3_ErrorDsc );
			return AV22ErrorDsc ;
		}

		public void executeSubmit( long aP0_EmpCodigo ,
									out string aP1_Autorizado ,
									out short aP2_ErrorCode ,
									out string aP3_ErrorDsc )
		{
			this.AV18EmpCodigo = aP0_EmpCodigo;
			this.AV26Autorizado = "" ;
			this.AV19ErrorCode = 0 ;
			this.AV22ErrorDsc = "" ;
			SubmitImpl();
			aP1_Autorizado=this.AV26Autorizado;
			aP2_ErrorCode=this.AV19ErrorCode;
			aP3_ErrorDsc=this.AV22ErrorDsc;
		}

		protected override void ExecutePrivate( )
		{
			/* Using cursor P010F2 */
			pr_default.execute(0, new Object[] {AV18EmpCodigo});
			// The loop reads at most one row: the break below exits after the first match for this
			// branch and the 'IAI' product.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1EmpCodigo = P010F2_A1EmpCodigo[0];
				A1435EmpStatusLicenca = P010F2_A1435EmpStatusLicenca[0];
				A508EmpChaveParceiro = P010F2_A508EmpChaveParceiro[0];
				A451EmpAmbiente = P010F2_A451EmpAmbiente[0];
				A169ProCodigo = P010F2_A169ProCodigo[0];
				// plic019 decides licence validity and returns the status and the last check time
				// used below; if the branch has no 'IAI' product row this call never runs, so
				// isLicencaValida stays false and the caller gets the "licence does not belong to
				// this branch" answer.
				new plic019(context ).execute(  AV18EmpCodigo,  A1435EmpStatusLicenca, out  AV34statusLicenca, out  AV29isLicencaValida, out  AV36ultimaConsultaLicenca) ;
				AV9auxEmpChaveParceiro = A508EmpChaveParceiro;
				AV8auxEmpAmbiente = A451EmpAmbiente;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(0);
			new pnuc308(context ).execute( out  AV30isNuvem) ;
			if ( ! AV29isLicencaValida )
			{
				AV26Autorizado = "N";
				AV22ErrorDsc = "¡La licencia no corresponde a esta sucursal! Solicite licencia y intente nuevamente.";
			}
			else
			{
				// Statuses 0 and 2 mean no licence; they are rejected before any interval check or
				// partner lookup, so these branches never touch the parameter table.
				if ( ( AV34statusLicenca == 2 ) || ( AV34statusLicenca == 0 ) )
				{
					AV26Autorizado = "N";
					AV22ErrorDsc = "¡La sucursal no tiene licencia. Solicite licencia y intente nuevamente.";
				}
				else
				{
					/* Using cursor P010F3 */
					pr_default.execute(1);
					while ( (pr_default.getStatus(1) != 101) )
					{
						A1780ParIntervaloConsultaLicencia = P010F3_A1780ParIntervaloConsultaLicencia[0];
						A1779ParFchHorUltimaConsultaLicenci = P010F3_A1779ParFchHorUltimaConsultaLicenci[0];
						n1779ParFchHorUltimaConsultaLicenci = P010F3_n1779ParFchHorUltimaConsultaLicenci[0];
						A1778ParFchHorErroConsultaLicencia = P010F3_A1778ParFchHorErroConsultaLicencia[0];
						n1778ParFchHorErroConsultaLicencia = P010F3_n1778ParFchHorErroConsultaLicencia[0];
						A224ParCodigo = P010F3_A224ParCodigo[0];
						// Only the first row of GALRORIO with the highest ParCodigo is read; if the
						// table is empty the interval keeps its default of 30 set in initialize
						// and both dates stay DateTime.MinValue.
						OV13auxParIntervaloConsultaLicencia = AV13auxParIntervaloConsultaLicencia;
						AV13auxParIntervaloConsultaLicencia = A1780ParIntervaloConsultaLicencia;
						AV12auxParFchHorUltimaConsultaLicencia = A1779ParFchHorUltimaConsultaLicenci;
						AV11auxParFchHorErroConsultaLicencia = A1778ParFchHorErroConsultaLicencia;
						/* Exit For each command. Update data (if necessary), close cursors & exit. */
						if (true) break;
					}
					pr_default.close(1);
					GXt_int1 = AV17diferencaDias;
					GXt_dtime2 = DateTime.MinValue;
					new pnuc140(context ).execute( out  GXt_dtime2) ;
					// Days elapsed between the current time from pnuc140 and the last licence
					// check; for example, a last check 31 days ago with the default interval of 30
					// gives 31 > 30 and forces a new check.
					new pnuc107(context ).execute(  GXt_dtime2,  AV36ultimaConsultaLicenca, out  GXt_int1) ;
					AV17diferencaDias = GXt_int1;
					// Within the interval no remote check is made: status 3 authorizes and any
					// other status is reported as blocked.
					if ( AV17diferencaDias > AV13auxParIntervaloConsultaLicencia )
					{
						// In the cloud case only the local partner table decides; no remote lookup
						// is made and no check times are written.
						if ( AV30isNuvem )
						{
							S121( ) ;
							// returnInSub is set by the subroutines to end the whole procedure
							// early; cleanup commits and exits, so none of the later updates run.
							if (returnInSub) { cleanup(); return; }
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
							// Status 6 goes through S111, which may answer from the hour-based
							// throttle without a remote lookup and end the procedure early.
							if ( AV34statusLicenca == 6 )
							{
								S111( ) ;
								if (returnInSub) { cleanup(); return; }
							}
							else
							{
								// DateTime.MinValue in the error time means no earlier failed
								// check is recorded, so the partner key is always queried remotely
								// in that case.
								if ( DateTime.MinValue == AV11auxParFchHorErroConsultaLicencia )
								{
									new pnuc421(context ).execute(  AV9auxEmpChaveParceiro,  false, out  AV20ErrorCodeConsultaSocio, out  AV23ErrorDscConsultaSocio, out  AV27isChaveExistente) ;
								}
								else
								{
									S111( ) ;
									if (returnInSub) { cleanup(); return; }
								}
							}
							/* Using cursor P010F4 */
							pr_default.execute(2);
							while ( (pr_default.getStatus(2) != 101) )
							{
								A1779ParFchHorUltimaConsultaLicenci = P010F4_A1779ParFchHorUltimaConsultaLicenci[0];
								n1779ParFchHorUltimaConsultaLicenci = P010F4_n1779ParFchHorUltimaConsultaLicenci[0];
								A224ParCodigo = P010F4_A224ParCodigo[0];
								GXt_dtime2 = A1779ParFchHorUltimaConsultaLicenci;
								// The last check time is replaced with the value from pnuc257
								// whatever the lookup result, so the next call measures the
								// interval from this run.
								new pnuc257(context ).execute( out  GXt_dtime2) ;
								A1779ParFchHorUltimaConsultaLicenci = GXt_dtime2;
								n1779ParFchHorUltimaConsultaLicenci = false;
								/* Using cursor P010F5 */
								pr_default.execute(3, new Object[] {n1779ParFchHorUltimaConsultaLicenci, A1779ParFchHorUltimaConsultaLicenci, A224ParCodigo});
								pr_default.close(3);
								pr_default.SmartCacheProvider.SetUpdated("GALRORIO");
								/* Exit For each command. Update data (if necessary), close cursors & exit. */
								if (true) break;
							}
							pr_default.close(2);
							// Error code 0 and 801 are treated as a successful lookup; any other
							// code means the remote check failed and the local partner table
							// decides instead.
							if ( ( AV20ErrorCodeConsultaSocio != 0 ) && ( AV20ErrorCodeConsultaSocio != 801 ) )
							{
								S121( ) ;
								if (returnInSub) { cleanup(); return; }
								if ( AV31isParceiroAtivo )
								{
									// With no earlier failure there is nothing to clear, so the
									// branch is authorized straight away.
									if ( DateTime.MinValue == AV11auxParFchHorErroConsultaLicencia )
									{
										AV26Autorizado = "S";
									}
									else
									{
										// A failure had been recorded before; S131 sends
										// notification 301 before the stored error time is reset
										// to DateTime.MinValue.
										S131( ) ;
										if (returnInSub) { cleanup(); return; }
										/* Using cursor P010F7 */
										pr_default.execute(5);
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
											pr_default.SmartCacheProvider.SetUpdated("GALRORIO");
											/* Exit For each command. Update data (if necessary), close cursors & exit. */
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
									while ( (pr_default.getStatus(8) != 101) )
									{
										A1EmpCodigo = P010F10_A1EmpCodigo[0];
										A1435EmpStatusLicenca = P010F10_A1435EmpStatusLicenca[0];
										A169ProCodigo = P010F10_A169ProCodigo[0];
										// The partner is not active, so status 6 is written to the
										// product row, using the last check time returned by
										// plic019.
										new plic018(context ).execute(  AV18EmpCodigo,  6,  AV36ultimaConsultaLicenca,  AV8auxEmpAmbiente, out  AV10auxEmpStatusLicenca) ;
										A1435EmpStatusLicenca = AV10auxEmpStatusLicenca;
										/* Using cursor P010F11 */
										pr_default.execute(9, new Object[] {A1435EmpStatusLicenca, A1EmpCodigo, A169ProCodigo});
										pr_default.close(9);
										pr_default.SmartCacheProvider.SetUpdated("TNUC007Produtos");
										/* Exit For each command. Update data (if necessary), close cursors & exit. */
										if (true) break;
									}
									pr_default.close(8);
									// Without an earlier failure the answer is the generic blocked
									// message; otherwise the stored error time is cleared and the
									// message says the partner key is missing or inactive.
									if ( DateTime.MinValue == AV11auxParFchHorErroConsultaLicencia )
									{
										AV26Autorizado = "N";
										AV22ErrorDsc = "¡La licencia está BLOQUEADA! Contacte nuestro equipo de soporte para más detalles.";
									}
									else
									{
										S131( ) ;
										if (returnInSub) { cleanup(); return; }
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
											pr_default.SmartCacheProvider.SetUpdated("GALRORIO");
											/* Exit For each command. Update data (if necessary), close cursors & exit. */
											if (true) break;
										}
										pr_default.close(11);
										AV26Autorizado = "N";
										AV22ErrorDsc = "¡Clave de socio no existe o está inactiva!";
									}
								}
							}
							else
							{
								// This branch is reached after a successful lookup (code 0 or
								// 801). With no earlier failure recorded, S141 sends notification
								// 250 and the current time is stored as the first error time, and
								// the caller is still authorized.
								if ( DateTime.MinValue == AV11auxParFchHorErroConsultaLicencia )
								{
									S141( ) ;
									if (returnInSub) { cleanup(); return; }
									/* Using cursor P010F16 */
									pr_default.execute(14);
									while ( (pr_default.getStatus(14) != 101) )
									{
										A1778ParFchHorErroConsultaLicencia = P010F16_A1778ParFchHorErroConsultaLicencia[0];
										n1778ParFchHorErroConsultaLicencia = P010F16_n1778ParFchHorErroConsultaLicencia[0];
										A224ParCodigo = P010F16_A224ParCodigo[0];
										GXt_dtime2 = A1778ParFchHorErroConsultaLicencia;
										new pnuc140(context ).execute( out  GXt_dtime2) ;
										A1778ParFchHorErroConsultaLicencia = GXt_dtime2;
										n1778ParFchHorErroConsultaLicencia = false;
										/* Using cursor P010F17 */
										pr_default.execute(15, new Object[] {n1778ParFchHorErroConsultaLicencia, A1778ParFchHorErroConsultaLicencia, A224ParCodigo});
										pr_default.close(15);
										pr_default.SmartCacheProvider.SetUpdated("GALRORIO");
										// Unlike the other update loops, this one and the one at
										// cursor 16 walk every row the cursor returns instead of
										// stopping after the first.
										pr_default.readNext(14);
									}
									pr_default.close(14);
									AV26Autorizado = "S";
								}
								else
								{
									GXt_int1 = AV17diferencaDias;
									GXt_dtime2 = DateTime.MinValue;
									new pnuc140(context ).execute( out  GXt_dtime2) ;
									// Days since the first recorded failure, used as a grace
									// period: 0, 1 or 2 days still authorize, and 3 or more write
									// status 6 to every matching 'IAI' product row and block.
									new pnuc107(context ).execute(  GXt_dtime2,  AV11auxParFchHorErroConsultaLicencia, out  GXt_int1) ;
									AV17diferencaDias = GXt_int1;
									// The 3 here is the same grace count that S141 places in the
									// notification text.
									if ( ! ( AV17diferencaDias < 3 ) )
									{
										/* Using cursor P010F18 */
										pr_default.execute(16, new Object[] {AV18EmpCodigo});
										while ( (pr_default.getStatus(16) != 101) )
										{
											A1EmpCodigo = P010F18_A1EmpCodigo[0];
											A1435EmpStatusLicenca = P010F18_A1435EmpStatusLicenca[0];
											A169ProCodigo = P010F18_A169ProCodigo[0];
											new plic018(context ).execute(  AV18EmpCodigo,  6,  AV36ultimaConsultaLicenca,  AV8auxEmpAmbiente, out  AV10auxEmpStatusLicenca) ;
											A1435EmpStatusLicenca = AV10auxEmpStatusLicenca;
											/* Using cursor P010F19 */
											pr_default.execute(17, new Object[] {A1435EmpStatusLicenca, A1EmpCodigo, A169ProCodigo});
											pr_default.close(17);
											pr_default.SmartCacheProvider.SetUpdated("TNUC007Produtos");
											pr_default.readNext(16);
										}
										pr_default.close(16);
										AV26Autorizado = "N";
										AV22ErrorDsc = "¡La licencia está BLOQUEADA! Contacte nuestro equipo de soporte para más detalles.";
									}
									else
									{
										AV26Autorizado = "S";
									}
								}
							}
						}
					}
					else
					{
						if ( AV34statusLicenca == 3 )
						{
							AV26Autorizado = "S";
						}
						else
						{
							AV26Autorizado = "N";
							AV22ErrorDsc = "¡La licencia está BLOQUEADA! Contacte nuestro equipo de soporte para más detalles.";
						}
					}
				}
			}
			// Every path ends in cleanup, which commits all updates made in this call.
			cleanup();
		}

		/// <summary>
		/// Called only when a remote check is due. When no last check time is stored, or the hour
		/// changed by more than one, it queries the partner key. Otherwise it answers from the
		/// stored status and stops the procedure.
		/// </summary>
		protected void S111( )
		{
			/* 'SUBRUTINA1' Routine */
			returnInSub = false;
			if ( DateTime.MinValue == AV12auxParFchHorUltimaConsultaLicencia )
			{
				new pnuc421(context ).execute(  AV9auxEmpChaveParceiro,  false, out  AV20ErrorCodeConsultaSocio, out  AV23ErrorDscConsultaSocio, out  AV27isChaveExistente) ;
			}
			else
			{
				GXt_dtime2 = AV25horaAtual;
				new pnuc257(context ).execute( out  GXt_dtime2) ;
				AV25horaAtual = GXt_dtime2;
				// Only the hour fields are compared, not the full times. For 14:50 against 12:10
				// the gap is 2 and a query is made; for 13:59 against 12:00 the gap is 1 and no
				// query is made. Across midnight the difference is negative, so no query is made.
				if ( DateTimeUtil.Hour( AV25horaAtual) - DateTimeUtil.Hour( AV12auxParFchHorUltimaConsultaLicencia) > 1 )
				{
					new pnuc421(context ).execute(  AV9auxEmpChaveParceiro,  false, out  AV20ErrorCodeConsultaSocio, out  AV23ErrorDscConsultaSocio, out  AV27isChaveExistente) ;
				}
				else
				{
					if ( AV34statusLicenca == 3 )
					{
						AV26Autorizado = "S";
						returnInSub = true;
						if (true) return;
					}
					AV26Autorizado = "N";
					AV22ErrorDsc = "¡La licencia está BLOQUEADA! Contacte nuestro equipo de soporte para más detalles.";
					returnInSub = true;
					if (true) return;
				}
			}
		}

		/// <summary>
		/// Sets isParceiroAtivo from the SocAtivo flag of the first partner row matching the branch
		/// key and writes status 3 (active) or 6 (inactive) to every 'IAI' product row of the
		/// branch. If no partner row matches, nothing is written and isParceiroAtivo keeps its
		/// previous value, false on the first call.
		/// </summary>
		protected void S121( )
		{
			/* 'VALIDAR_CHAVE_PARCEIRO' Routine */
			returnInSub = false;
			/* Using cursor P010F20 */
			pr_default.execute(18, new Object[] {AV9auxEmpChaveParceiro});
			while ( (pr_default.getStatus(18) != 101) )
			{
				A1575SocClaveSocio = P010F20_A1575SocClaveSocio[0];
				A1579SocAtivo = P010F20_A1579SocAtivo[0];
				A1574SocSequencial = P010F20_A1574SocSequencial[0];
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
						// When active, the check time passed to plic018 is the current time from
						// pnuc140, not the stored last check time.
						GXt_dtime2 = new pnuc140(context ).executeUdp( );
						new plic018(context ).execute(  AV18EmpCodigo,  3,  GXt_dtime2,  AV8auxEmpAmbiente, out  AV10auxEmpStatusLicenca) ;
						A1435EmpStatusLicenca = AV10auxEmpStatusLicenca;
						/* Using cursor P010F22 */
						pr_default.execute(20, new Object[] {A1435EmpStatusLicenca, A1EmpCodigo, A169ProCodigo});
						pr_default.close(20);
						pr_default.SmartCacheProvider.SetUpdated("TNUC007Produtos");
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
						new plic018(context ).execute(  AV18EmpCodigo,  6,  AV36ultimaConsultaLicenca,  AV8auxEmpAmbiente, out  AV10auxEmpStatusLicenca) ;
						A1435EmpStatusLicenca = AV10auxEmpStatusLicenca;
						/* Using cursor P010F24 */
						pr_default.execute(22, new Object[] {A1435EmpStatusLicenca, A1EmpCodigo, A169ProCodigo});
						pr_default.close(22);
						pr_default.SmartCacheProvider.SetUpdated("TNUC007Produtos");
						pr_default.readNext(21);
					}
					pr_default.close(21);
				}
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(18);
		}

		/// <summary>
		/// Sends notification 301 with action 5. The collection is cleared first so that earlier
		/// notifications built in this call are not sent again.
		/// </summary>
		protected void S131( )
		{
			/* 'SUBRUTINA3' Routine */
			returnInSub = false;
			AV21ErrorCodeNotificacao = 301;
			GXt_char3 = AV24ErrorDscNotificacao;
			new pcfe025(context ).execute(  AV21ErrorCodeNotificacao,  0, out  GXt_char3) ;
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
		/// Builds notification 250 from the first web service row, filling in its server, its port
		/// and the grace count of 3 days. If the table is empty the description stays at its
		/// previous value and the notification is still sent.
		/// </summary>
		protected void S141( )
		{
			/* 'SUBRUTINA2' Routine */
			returnInSub = false;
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
				new pcfe025(context ).execute(  AV21ErrorCodeNotificacao,  0, out  GXt_char3) ;
				AV24ErrorDscNotificacao = GXt_char3;
				AV24ErrorDscNotificacao = StringUtil.Format( AV24ErrorDscNotificacao, A217WsvServidor, StringUtil.LTrimStr( (decimal)(A219WsvPorta), 5, 0), StringUtil.Str( (decimal)(3), 1, 0), "", "", "", "", "", "");
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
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
		/// Commits before closing cursors, and closes connections only when this instance created
		/// its own context.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("plic023",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV26Autorizado = "";
			AV22ErrorDsc = "";
			P010F2_A1EmpCodigo = new long[1] ;
			P010F2_A1435EmpStatusLicenca = new string[] {""} ;
			P010F2_A508EmpChaveParceiro = new string[] {""} ;
			P010F2_A451EmpAmbiente = new short[1] ;
			P010F2_A169ProCodigo = new long[1] ;
			A1435EmpStatusLicenca = "";
			A508EmpChaveParceiro = "";
			AV36ultimaConsultaLicenca = (DateTime)(DateTime.MinValue);
			AV9auxEmpChaveParceiro = "";
			P010F3_A1780ParIntervaloConsultaLicencia = new short[1] ;
			P010F3_A1779ParFchHorUltimaConsultaLicenci = new DateTime[] {DateTime.MinValue} ;
			P010F3_n1779ParFchHorUltimaConsultaLicenci = new bool[] {false} ;
			P010F3_A1778ParFchHorErroConsultaLicencia = new DateTime[] {DateTime.MinValue} ;
			P010F3_n1778ParFchHorErroConsultaLicencia = new bool[] {false} ;
			P010F3_A224ParCodigo = new long[1] ;
			A1779ParFchHorUltimaConsultaLicenci = (DateTime)(DateTime.MinValue);
			A1778ParFchHorErroConsultaLicencia = (DateTime)(DateTime.MinValue);
			// 30 is the fallback interval in days, used when GALRORIO has no rows.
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
			P010F20_A1575SocClaveSocio = new string[] {""} ;
			P010F20_A1579SocAtivo = new string[] {""} ;
			P010F20_A1574SocSequencial = new long[1] ;
			A1575SocClaveSocio = "";
			A1579SocAtivo = "";
			P010F21_A1EmpCodigo = new long[1] ;
			P010F21_A1435EmpStatusLicenca = new string[] {""} ;
			P010F21_A169ProCodigo = new long[1] ;
			GXt_dtime2 = (DateTime)(DateTime.MinValue);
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
			pr_default = new DataStoreProvider(context, new plic023__default(),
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
		}

		private short AV19ErrorCode ;
		private short A451EmpAmbiente ;
		private short AV34statusLicenca ;
		private short AV8auxEmpAmbiente ;
		private short A1780ParIntervaloConsultaLicencia ;
		private short OV13auxParIntervaloConsultaLicencia ;
		private short AV13auxParIntervaloConsultaLicencia ;
		private short AV20ErrorCodeConsultaSocio ;
		private short AV21ErrorCodeNotificacao ;
		private int A219WsvPorta ;
		private long AV18EmpCodigo ;
		private long A1EmpCodigo ;
		private long A169ProCodigo ;
		private long A224ParCodigo ;
		private long AV17diferencaDias ;
		private long GXt_int1 ;
		private long A1574SocSequencial ;
		private long A214WsvCodigo ;
		private string GXt_char3 ;
		private DateTime AV36ultimaConsultaLicenca ;
		private DateTime A1779ParFchHorUltimaConsultaLicenci ;
		private DateTime A1778ParFchHorErroConsultaLicencia ;
		private DateTime AV12auxParFchHorUltimaConsultaLicencia ;
		private DateTime AV11auxParFchHorErroConsultaLicencia ;
		private DateTime AV25horaAtual ;
		private DateTime GXt_dtime2 ;
		private bool AV29isLicencaValida ;
		private bool AV30isNuvem ;
		private bool n1779ParFchHorUltimaConsultaLicenci ;
		private bool n1778ParFchHorErroConsultaLicencia ;
		private bool returnInSub ;
		private bool AV31isParceiroAtivo ;
		private bool AV27isChaveExistente ;
		private bool n219WsvPorta ;
		private string AV26Autorizado ;
		private string AV22ErrorDsc ;
		private string A1435EmpStatusLicenca ;
		private string A508EmpChaveParceiro ;
		private string AV9auxEmpChaveParceiro ;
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
		private SdtSDTCreaNotificacion AV32SDTCreaNotificacion ;
		private SdtSDTCreaNotificacion_Notificacion AV33SDTCreaNotificacion_Notificacion ;
		private long[] P010F25_A214WsvCodigo ;
		private int[] P010F25_A219WsvPorta ;
		private bool[] P010F25_n219WsvPorta ;
		private string[] P010F25_A217WsvServidor ;
		private string aP1_Autorizado ;
		private short aP2_ErrorCode ;
		private string aP3_ErrorDsc ;
	}

	public class plic023__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			if ( def == null )
			{
				InitializeDef( );
			}
			return new ICursor[] {
			new ForEachCursor(def[0])
			, new ForEachCursor(def[1])
			, new ForEachCursor(def[2])
			, new UpdateCursor(def[3])
			, new UpdateCursor(def[4])
			, new ForEachCursor(def[5])
			, new UpdateCursor(def[6])
			, new UpdateCursor(def[7])
			, new ForEachCursor(def[8])
			, new UpdateCursor(def[9])
			, new UpdateCursor(def[10])
			, new ForEachCursor(def[11])
			, new UpdateCursor(def[12])
			, new UpdateCursor(def[13])
			, new ForEachCursor(def[14])
			, new UpdateCursor(def[15])
			, new ForEachCursor(def[16])
			, new UpdateCursor(def[17])
			, new ForEachCursor(def[18])
			, new ForEachCursor(def[19])
			, new UpdateCursor(def[20])
			, new ForEachCursor(def[21])
			, new UpdateCursor(def[22])
			, new ForEachCursor(def[23])
			};
		}

		private static CursorDef[] def;
		private void InitializeDef( )
		{
			Object[] prmP010F2;
			prmP010F2 = new Object[] {
			new ParDef("AV18EmpCodigo",GXType.Int64,4,0)
			};
			Object[] prmP010F3;
			prmP010F3 = new Object[] {
			};
			Object[] prmP010F4;
			prmP010F4 = new Object[] {
			};
			Object[] prmP010F5;
			prmP010F5 = new Object[] {
			new ParDef("A1779ParFchHorUltimaConsultaLicenci",GXType.DateTime,8,5){Nullable=true} ,
			new ParDef("A224ParCodigo",GXType.Int64,4,0)
			};
			Object[] prmP010F6;
			prmP010F6 = new Object[] {
			new ParDef("A1779ParFchHorUltimaConsultaLicenci",GXType.DateTime,8,5){Nullable=true} ,
			new ParDef("A224ParCodigo",GXType.Int64,4,0)
			};
			Object[] prmP010F7;
			prmP010F7 = new Object[] {
			};
			Object[] prmP010F8;
			prmP010F8 = new Object[] {
			new ParDef("A1778ParFchHorErroConsultaLicencia",GXType.DateTime,8,5){Nullable=true} ,
			new ParDef("A224ParCodigo",GXType.Int64,4,0)
			};
			Object[] prmP010F9;
			prmP010F9 = new Object[] {
			new ParDef("A1778ParFchHorErroConsultaLicencia",GXType.DateTime,8,5){Nullable=true} ,
			new ParDef("A224ParCodigo",GXType.Int64,4,0)
			};
			Object[] prmP010F10;
			prmP010F10 = new Object[] {
			new ParDef("AV18EmpCodigo",GXType.Int64,4,0)
			};
			Object[] prmP010F11;
			prmP010F11 = new Object[] {
			new ParDef("A1435EmpStatusLicenca",GXType.Char,1,0) ,
			new ParDef("A1EmpCodigo",GXType.Int64,4,0) ,
			new ParDef("A169ProCodigo",GXType.Int64,4,0)
			};
			Object[] prmP010F12;
			prmP010F12 = new Object[] {
			new ParDef("A1435EmpStatusLicenca",GXType.Char,1,0) ,
			new ParDef("A1EmpCodigo",GXType.Int64,4,0) ,
			new ParDef("A169ProCodigo",GXType.Int64,4,0)
			};
			Object[] prmP010F13;
			prmP010F13 = new Object[] {
			};
			Object[] prmP010F14;
			prmP010F14 = new Object[] {
			new ParDef("A1778ParFchHorErroConsultaLicencia",GXType.DateTime,8,5){Nullable=true} ,
			new ParDef("A224ParCodigo",GXType.Int64,4,0)
			};
			Object[] prmP010F15;
			prmP010F15 = new Object[] {
			new ParDef("A1778ParFchHorErroConsultaLicencia",GXType.DateTime,8,5){Nullable=true} ,
			new ParDef("A224ParCodigo",GXType.Int64,4,0)
			};
			Object[] prmP010F16;
			prmP010F16 = new Object[] {
			};
			Object[] prmP010F17;
			prmP010F17 = new Object[] {
			new ParDef("A1778ParFchHorErroConsultaLicencia",GXType.DateTime,8,5){Nullable=true} ,
			new ParDef("A224ParCodigo",GXType.Int64,4,0)
			};
			Object[] prmP010F18;
			prmP010F18 = new Object[] {
			new ParDef("AV18EmpCodigo",GXType.Int64,4,0)
			};
			Object[] prmP010F19;
			prmP010F19 = new Object[] {
			new ParDef("A1435EmpStatusLicenca",GXType.Char,1,0) ,
			new ParDef("A1EmpCodigo",GXType.Int64,4,0) ,
			new ParDef("A169ProCodigo",GXType.Int64,4,0)
			};
			Object[] prmP010F20;
			prmP010F20 = new Object[] {
			new ParDef("AV9auxEmpChaveParceiro",GXType.Char,20,0)
			};
			Object[] prmP010F21;
			prmP010F21 = new Object[] {
			new ParDef("AV18EmpCodigo",GXType.Int64,4,0)
			};
			Object[] prmP010F22;
			prmP010F22 = new Object[] {
			new ParDef("A1435EmpStatusLicenca",GXType.Char,1,0) ,
			new ParDef("A1EmpCodigo",GXType.Int64,4,0) ,
			new ParDef("A169ProCodigo",GXType.Int64,4,0)
			};
			Object[] prmP010F23;
			prmP010F23 = new Object[] {
			new ParDef("AV18EmpCodigo",GXType.Int64,4,0)
			};
			Object[] prmP010F24;
			prmP010F24 = new Object[] {
			new ParDef("A1435EmpStatusLicenca",GXType.Char,1,0) ,
			new ParDef("A1EmpCodigo",GXType.Int64,4,0) ,
			new ParDef("A169ProCodigo",GXType.Int64,4,0)
			};
			Object[] prmP010F25;
			prmP010F25 = new Object[] {
			};
			def = new CursorDef[] {
			new CursorDef("P010F2", "SELECT TNUC005.EmpCodigo, TNUC005.EmpStatusLicenca, TNUC005.EmpChaveParceiro, TNUC005.EmpAmbiente, TNUC007Produtos.ProCodigo FROM (TNUC005 INNER JOIN TNUC007Produtos ON TNUC007Produtos.EmpCodigo = TNUC005.EmpCodigo) WHERE (TNUC007Produtos.ProCod = 'IAI') AND (TNUC005.EmpCodigo = :AV18EmpCodigo) ORDER BY TNUC007Produtos.ProCod ,1  FOR UPDATE OF TNUC007Produtos",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_NOMASK | GxErrorMask.GX_NOMASK, false, this,prmP010F2,100,0,false,false )
			,new CursorDef("P010F3", "SELECT ParIntervaloConsultaLicencia, ParFchHorUltimaConsultaLicenci, ParFchHorErroConsultaLicencia, ParCodigo FROM GALRORIO ORDER BY ParCodigo DESC  LIMIT 1",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_NOMASK | GxErrorMask.GX_NOMASK, false, this,prmP010F3,1,0,false,true )
			,new CursorDef("P010F4", "SELECT ParFchHorUltimaConsultaLicenci, ParCodigo FROM GALRORIO ORDER BY ParCodigo ,1  FOR UPDATE OF GALRORIO",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_NOMASK | GxErrorMask.GX_NOMASK, false, this,prmP010F4,1,0,true,false )
			,new CursorDef("P010F5", "UPDATE GALRORIO SET ParFchHorUltimaConsultaLicenci=:A1779ParFchHorUltimaConsultaLicenci  WHERE ParCodigo = :A224ParCodigo", GxErrorMask.GX_NOMASK,prmP010F5)
			,new CursorDef("P010F6", "UPDATE GALRORIO SET ParFchHorUltimaConsultaLicenci=:A1779ParFchHorUltimaConsultaLicenci  WHERE ParCodigo = :A224ParCodigo", GxErrorMask.GX_NOMASK,prmP010F6)
			,new CursorDef("P010F7", "SELECT ParFchHorErroConsultaLicencia, ParCodigo FROM GALRORIO ORDER BY ParCodigo ,1  FOR UPDATE OF GALRORIO",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_NOMASK | GxErrorMask.GX_NOMASK, false, this,prmP010F7,1,0,true,false )
			,new CursorDef("P010F8", "UPDATE GALRORIO SET ParFchHorErroConsultaLicencia=:A1778ParFchHorErroConsultaLicencia  WHERE ParCodigo = :A224ParCodigo", GxErrorMask.GX_NOMASK,prmP010F8)
			,new CursorDef("P010F9", "UPDATE GALRORIO SET ParFchHorErroConsultaLicencia=:A1778ParFchHorErroConsultaLicencia  WHERE ParCodigo = :A224ParCodigo", GxErrorMask.GX_NOMASK,prmP010F9)
			,new CursorDef("P010F10", "SELECT TNUC005.EmpCodigo, TNUC005.EmpStatusLicenca, TNUC007Produtos.ProCodigo FROM (TNUC005 INNER JOIN TNUC007Produtos ON TNUC007Produtos.EmpCodigo = TNUC005.EmpCodigo) WHERE (TNUC007Produtos.ProCod = 'IAI') AND (TNUC005.EmpCodigo = :AV18EmpCodigo) ORDER BY TNUC007Produtos.ProCod ,1  FOR UPDATE OF TNUC007Produtos",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_NOMASK | GxErrorMask.GX_NOMASK, false, this,prmP010F10,100,0,false,false )
			,new CursorDef("P010F11", "UPDATE TNUC007Produtos SET ProLicencaIntegradorStatus=:A1435EmpStatusLicenca  WHERE EmpCodigo = :A1EmpCodigo and ProCodigo = :A169ProCodigo", GxErrorMask.GX_NOMASK,prmP010F11)
			,new CursorDef("P010F12", "UPDATE TNUC007Produtos SET ProLicencaIntegradorStatus=:A1435EmpStatusLicenca  WHERE EmpCodigo = :A1EmpCodigo and ProCodigo = :A169ProCodigo", GxErrorMask.GX_NOMASK,prmP010F12)
			,new CursorDef("P010F13", "SELECT ParFchHorErroConsultaLicencia, ParCodigo FROM GALRORIO ORDER BY ParCodigo ,1  FOR UPDATE OF GALRORIO",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_NOMASK | GxErrorMask.GX_NOMASK, false, this,prmP010F13,1,0,true,false )
			,new CursorDef("P010F14", "UPDATE GALRORIO SET ParFchHorErroConsultaLicencia=:A1778ParFchHorErroConsultaLicencia  WHERE ParCodigo = :A224ParCodigo", GxErrorMask.GX_NOMASK,prmP010F14)
			,new CursorDef("P010F15", "UPDATE GALRORIO SET ParFchHorErroConsultaLicencia=:A1778ParFchHorErroConsultaLicencia  WHERE ParCodigo = :A224ParCodigo", GxErrorMask.GX_NOMASK,prmP010F15)
			,new CursorDef("P010F16", "SELECT ParFchHorErroConsultaLicencia, ParCodigo FROM GALRORIO ORDER BY ParCodigo ,1  FOR UPDATE OF GALRORIO",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_NOMASK | GxErrorMask.GX_NOMASK, false, this,prmP010F16,1,0,true,false )
			,new CursorDef("P010F17", "UPDATE GALRORIO SET ParFchHorErroConsultaLicencia=:A1778ParFchHorErroConsultaLicencia  WHERE ParCodigo = :A224ParCodigo", GxErrorMask.GX_NOMASK,prmP010F17)
			,new CursorDef("P010F18", "SELECT TNUC005.EmpCodigo, TNUC005.EmpStatusLicenca, TNUC007Produtos.ProCodigo FROM (TNUC005 INNER JOIN TNUC007Produtos ON TNUC007Produtos.EmpCodigo = TNUC005.EmpCodigo) WHERE (TNUC007Produtos.ProCod = 'IAI') AND (TNUC005.EmpCodigo = :AV18EmpCodigo) ORDER BY TNUC007Produtos.ProCod ,1  FOR UPDATE OF TNUC007Produtos",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_NOMASK | GxErrorMask.GX_NOMASK, false, this,prmP010F18,100,0,false,false )
			,new CursorDef("P010F19", "UPDATE TNUC007Produtos SET ProLicencaIntegradorStatus=:A1435EmpStatusLicenca  WHERE EmpCodigo = :A1EmpCodigo and ProCodigo = :A169ProCodigo", GxErrorMask.GX_NOMASK,prmP010F19)
			,new CursorDef("P010F20", "SELECT SocClaveSocio, SocAtivo, SocSequencial FROM TNUC004Socios WHERE SocClaveSocio = :AV9auxEmpChaveParceiro ORDER BY SocClaveSocio ,1  FOR UPDATE OF TNUC004Socios",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_NOMASK | GxErrorMask.GX_NOMASK, false, this,prmP010F20,100,20,false,false )
			,new CursorDef("P010F21", "SELECT TNUC005.EmpCodigo, TNUC005.EmpStatusLicenca, TNUC007Produtos.ProCodigo FROM (TNUC005 INNER JOIN TNUC007Produtos ON TNUC007Produtos.EmpCodigo = TNUC005.EmpCodigo) WHERE (TNUC007Produtos.ProCod = 'IAI') AND (TNUC005.EmpCodigo = :AV18EmpCodigo) ORDER BY TNUC007Produtos.ProCod ,1  FOR UPDATE OF TNUC007Produtos",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_NOMASK | GxErrorMask.GX_NOMASK, false, this,prmP010F21,100,0,false,false )
			,new CursorDef("P010F22", "UPDATE TNUC007Produtos SET ProLicencaIntegradorStatus=:A1435EmpStatusLicenca  WHERE EmpCodigo = :A1EmpCodigo and ProCodigo = :A169ProCodigo", GxErrorMask.GX_NOMASK,prmP010F22)
			,new CursorDef("P010F23", "SELECT TNUC005.EmpCodigo, TNUC005.EmpStatusLicenca, TNUC007Produtos.ProCodigo FROM (TNUC005 INNER JOIN TNUC007Produtos ON TNUC007Produtos.EmpCodigo = TNUC005.EmpCodigo) WHERE (TNUC007Produtos.ProCod = 'IAI') AND (TNUC005.EmpCodigo = :AV18EmpCodigo) ORDER BY TNUC007Produtos.ProCod ,1  FOR UPDATE OF TNUC007Produtos",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_NOMASK | GxErrorMask.GX_NOMASK, false, this,prmP010F23,100,0,false,false )
			,new CursorDef("P010F24", "UPDATE TNUC007Produtos SET ProLicencaIntegradorStatus=:A1435EmpStatusLicenca  WHERE EmpCodigo = :A1EmpCodigo and ProCodigo = :A169ProCodigo", GxErrorMask.GX_NOMASK,prmP010F24)
			,new CursorDef("P010F25", "SELECT WsvCodigo, WsvPorta, WsvServidor FROM TNUC011Webservice ORDER BY WsvCodigo ,1  FOR UPDATE OF TNUC011Webservice",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_NOMASK | GxErrorMask.GX_NOMASK, false, this,prmP010F25,100,0,false,false )
			};
		}

		public void getResults( int cursor ,
                                        IFieldGetter rslt ,
                                        Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getString(2, 1);
					((string[]) buf[2])[0] = rslt.getString(3, 20);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((long[]) buf[4])[0] = rslt.getLong(5);
					return;
				case 1 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((DateTime[]) buf[3])[0] = rslt.getGXDateTime(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((long[]) buf[5])[0] = rslt.getLong(4);
					return;
				case 2 :
					((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((long[]) buf[2])[0] = rslt.getLong(2);
					return;
				case 5 :
					((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((long[]) buf[2])[0] = rslt.getLong(2);
					return;
				case 8 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getString(2, 1);
					((long[]) buf[2])[0] = rslt.getLong(3);
					return;
				case 11 :
					((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((long[]) buf[2])[0] = rslt.getLong(2);
					return;
				case 14 :
					((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((long[]) buf[2])[0] = rslt.getLong(2);
					return;
				case 16 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getString(2, 1);
					((long[]) buf[2])[0] = rslt.getLong(3);
					return;
				case 18 :
					((string[]) buf[0])[0] = rslt.getString(1, 20);
					((string[]) buf[1])[0] = rslt.getString(2, 1);
					((long[]) buf[2])[0] = rslt.getLong(3);
					return;
				case 19 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getString(2, 1);
					((long[]) buf[2])[0] = rslt.getLong(3);
					return;
				case 21 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getString(2, 1);
					((long[]) buf[2])[0] = rslt.getLong(3);
					return;
				case 23 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getString(3, 30);
					return;
			}
		}

	}

}
