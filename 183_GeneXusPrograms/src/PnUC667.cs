/*
 * Builds a list of license activation items for a SocSequencial value, a year and a month, and
 * returns it sorted. Report type 1 yields one item per summary row; any other type yields one item
 * per detail row, which carries company code, names, RUT, DGI code and head-office flag. When
 * isUseDateParams is set, S111 decides for each branch whether it counts as inactivated in the
 * month. It uses day limits loaded by S121 and next-month history gathered by S131, and for type
 * 1, S141 recounts the totals from those decisions. All routines share state through instance
 * fields and the single pr_default provider, whose cursor numbers 0 to 10 match the buffer groups
 * registered in initialize.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.DataAccess;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Searchable;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.XML;
using System;
using System.Drawing.Printing;
using System.Xml.Serialization;
using System.Web;
using System.Web.SessionState;
using log4net;
namespace GeneXus.Programs
{
	/// <summary>
	/// GXProcedure subclass whose public entry points copy their arguments into AV fields that
	/// ExecutePrivate and the subroutines then read.
	/// </summary>
	public class pnuc667 : GXProcedure
	{
		/// <summary>
		/// Standalone construction: creates its own context and data stores and sets IsMain, so
		/// cleanup also closes this context's connections.
		/// </summary>
		public pnuc667( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Construction inside a caller's context: IsMain is false, so cleanup leaves the shared
		/// connections open for the caller.
		/// </summary>
		public pnuc667( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Copies the arguments into fields, runs initialize, then ExecutePrivate, and hands back
		/// the collection built. initialize must come first because pr_default and all cursor
		/// buffers are created there.
		/// </summary>
		public void execute( long aP0_SocSequencial ,
						 short aP1_LicAno ,
						 short aP2_LicMes ,
						 short aP3_TipoInforme ,
						 bool aP4_isUseDateParams ,
						 out GXBaseCollection<SdtSDTDadosActivacionesLicencias_Item> aP5_SDTDadosActivacionesLicencias )
		{
			this.AV8SocSequencial = aP0_SocSequencial;
			this.AV17LicAno = aP1_LicAno;
			this.AV18LicMes = aP2_LicMes;
			this.AV15TipoInforme = aP3_TipoInforme;
			this.AV35isUseDateParams = aP4_isUseDateParams;
			this.AV16SDTDadosActivacionesLicencias = new GXBaseCollection<SdtSDTDadosActivacionesLicencias_Item>( context, "Item", "") ;
			initialize();
			ExecutePrivate();
			// ExecutePrivate replaces the collection with a new instance, so the out value is read
			// only after it returns.
			aP5_SDTDadosActivacionesLicencias=this.AV16SDTDadosActivacionesLicencias;
		}

		/// <summary>
		/// Function-style wrapper that runs execute and returns the same collection; the out value
		/// lands in the aP5 field.
		/// </summary>
		public GXBaseCollection<SdtSDTDadosActivacionesLicencias_Item> executeUdp( long aP0_SocSequencial ,
															 short aP1_LicAno ,
															 short aP2_LicMes ,
															 short aP3_TipoInforme ,
															 bool aP4_isUseDateParams )
		{
			execute(aP0_SocSequencial, aP1_LicAno, aP2_LicMes, aP3_TipoInforme, aP4_isUseDateParams, out aP5_SDTDadosActivacionesLicencias);
			return AV16SDTDadosActivacionesLicencias ;
		}

		/// <summary>
		/// Copies the arguments as execute does, but runs through the base class SubmitImpl instead
		/// of calling initialize and ExecutePrivate itself.
		/// </summary>
		public void executeSubmit( long aP0_SocSequencial ,
								 short aP1_LicAno ,
								 short aP2_LicMes ,
								 short aP3_TipoInforme ,
								 bool aP4_isUseDateParams ,
								 out GXBaseCollection<SdtSDTDadosActivacionesLicencias_Item> aP5_SDTDadosActivacionesLicencias )
		{
			this.AV8SocSequencial = aP0_SocSequencial;
			this.AV17LicAno = aP1_LicAno;
			this.AV18LicMes = aP2_LicMes;
			this.AV15TipoInforme = aP3_TipoInforme;
			this.AV35isUseDateParams = aP4_isUseDateParams;
			this.AV16SDTDadosActivacionesLicencias = new GXBaseCollection<SdtSDTDadosActivacionesLicencias_Item>( context, "Item", "") ;
			SubmitImpl();
			aP5_SDTDadosActivacionesLicencias=this.AV16SDTDadosActivacionesLicencias;
		}

		/// <summary>
		/// Chooses the query by report type: 1 reads summary rows per company, and any other value
		/// reads detail rows per branch. Each path fills AV16 and sorts it before cleanup.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			this.AV16SDTDadosActivacionesLicencias = new GXBaseCollection<SdtSDTDadosActivacionesLicencias_Item>( context, "Item", "") ;
			if ( AV15TipoInforme == 1 )
			{
				// Gives the provider the current values and a type code for each, which cursor 0's
				// dynamic filters depend on, before the cursor is executed.
				pr_default.dynParam(0, new Object[]{ new Object[]{
													AV8SocSequencial ,
													A1574SocSequencial ,
													A2146LicInhAno ,
													AV17LicAno ,
													A2147LicInhMes ,
													AV18LicMes } ,
													new int[]{
													4, 4, 2, 2, 2, 2
													}
				});
				/* Using cursor P01EQ2 */
				pr_default.execute(0, new Object[] {AV17LicAno, AV18LicMes, AV8SocSequencial});
				// Loops until the cursor's status is 101; readNext at the bottom of the body moves
				// to the next row.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A2147LicInhMes = P01EQ2_A2147LicInhMes[0];
					A2146LicInhAno = P01EQ2_A2146LicInhAno[0];
					A1574SocSequencial = P01EQ2_A1574SocSequencial[0];
					A2148LicInhCantidad = P01EQ2_A2148LicInhCantidad[0];
					A2159LicInhCasPriCantidad = P01EQ2_A2159LicInhCasPriCantidad[0];
					n2159LicInhCasPriCantidad = P01EQ2_n2159LicInhCasPriCantidad[0];
					A2160LicInhSucCantidad = P01EQ2_A2160LicInhSucCantidad[0];
					n2160LicInhSucCantidad = P01EQ2_n2160LicInhSucCantidad[0];
					A1577SocRazaoSocial = P01EQ2_A1577SocRazaoSocial[0];
					A1577SocRazaoSocial = P01EQ2_A1577SocRazaoSocial[0];
					// S141 reads the company key from AV22auxSocSequencial rather than from the
					// row buffer.
					AV22auxSocSequencial = A1574SocSequencial;
					AV12Item = new SdtSDTDadosActivacionesLicencias_Item(context);
					// Socsequencial is set before S141 runs, because S141 reloads
					// A1574SocSequencial from its own cursor.
					AV12Item.gxTpr_Socsequencial = A1574SocSequencial;
					// With date params, the stored counts are replaced by counts recomputed from
					// branch rows not inactivated in the month; otherwise the summary row's counts
					// are used as read.
					if ( AV35isUseDateParams )
					{
						S141 ();
						// A set returnInSub means a subroutine asked to stop: the open cursor is
						// closed and cleanup runs before returning.
						if ( returnInSub )
						{
							pr_default.close(0);
							this.cleanup();
							if (true) return;
						}
						AV12Item.gxTpr_Liccantidad = AV32LicInhCantidad;
						AV12Item.gxTpr_Liccantidadcas = AV33LicInhCasPriCantidad;
						AV12Item.gxTpr_Liccantidadsuc = AV34LicInhSucCantidad;
					}
					else
					{
						AV12Item.gxTpr_Liccantidad = A2148LicInhCantidad;
						AV12Item.gxTpr_Liccantidadcas = A2159LicInhCasPriCantidad;
						AV12Item.gxTpr_Liccantidadsuc = A2160LicInhSucCantidad;
					}
					AV12Item.gxTpr_Socrazaosocial = A1577SocRazaoSocial;
					AV16SDTDadosActivacionesLicencias.Add(AV12Item, 0);
					pr_default.readNext(0);
				}
				pr_default.close(0);
				// Orders the items by their SocRazaoSocial property.
				AV16SDTDadosActivacionesLicencias.Sort("SocRazaoSocial");
			}
			else
			{
				// Same filter values as cursor 0, given to cursor 1, the detail query.
				pr_default.dynParam(1, new Object[]{ new Object[]{
													AV8SocSequencial ,
													A1574SocSequencial ,
													A2146LicInhAno ,
													AV17LicAno ,
													A2147LicInhMes ,
													AV18LicMes } ,
													new int[]{
													4, 4, 2, 2, 2, 2
													}
				});
				/* Using cursor P01EQ3 */
				pr_default.execute(1, new Object[] {AV17LicAno, AV18LicMes, AV8SocSequencial});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A2147LicInhMes = P01EQ3_A2147LicInhMes[0];
					A2146LicInhAno = P01EQ3_A2146LicInhAno[0];
					A1574SocSequencial = P01EQ3_A1574SocSequencial[0];
					A2150LicInhDetCodDGI = P01EQ3_A2150LicInhDetCodDGI[0];
					A2148LicInhCantidad = P01EQ3_A2148LicInhCantidad[0];
					A2159LicInhCasPriCantidad = P01EQ3_A2159LicInhCasPriCantidad[0];
					n2159LicInhCasPriCantidad = P01EQ3_n2159LicInhCasPriCantidad[0];
					A2160LicInhSucCantidad = P01EQ3_A2160LicInhSucCantidad[0];
					n2160LicInhSucCantidad = P01EQ3_n2160LicInhSucCantidad[0];
					A1577SocRazaoSocial = P01EQ3_A1577SocRazaoSocial[0];
					A2151LicInhDetEmpCodigo = P01EQ3_A2151LicInhDetEmpCodigo[0];
					A2152LicInhDetNombreSucursal = P01EQ3_A2152LicInhDetNombreSucursal[0];
					A2149LicInhDetRUT = P01EQ3_A2149LicInhDetRUT[0];
					A2153LicInhDetCasaPrincipal = P01EQ3_A2153LicInhDetCasaPrincipal[0];
					A1577SocRazaoSocial = P01EQ3_A1577SocRazaoSocial[0];
					A2148LicInhCantidad = P01EQ3_A2148LicInhCantidad[0];
					A2159LicInhCasPriCantidad = P01EQ3_A2159LicInhCasPriCantidad[0];
					n2159LicInhCasPriCantidad = P01EQ3_n2159LicInhCasPriCantidad[0];
					A2160LicInhSucCantidad = P01EQ3_A2160LicInhSucCantidad[0];
					n2160LicInhSucCantidad = P01EQ3_n2160LicInhSucCantidad[0];
					// AV22 and AV39 give S111 this row's company key and DGI branch code.
					AV22auxSocSequencial = A1574SocSequencial;
					AV39auxLicHistCodDGISuc = A2150LicInhDetCodDGI;
					// Without date params no row is treated as inactivated, so every detail row
					// becomes an item.
					if ( AV35isUseDateParams )
					{
						S111 ();
						if ( returnInSub )
						{
							pr_default.close(1);
							this.cleanup();
							if (true) return;
						}
					}
					else
					{
						AV21isInativada = false;
					}
					// Only rows that S111 did not flag as inactivated reach the result.
					if ( ! AV21isInativada )
					{
						AV12Item = new SdtSDTDadosActivacionesLicencias_Item(context);
						AV12Item.gxTpr_Socsequencial = A1574SocSequencial;
						AV12Item.gxTpr_Liccantidad = A2148LicInhCantidad;
						AV12Item.gxTpr_Liccantidadcas = A2159LicInhCasPriCantidad;
						AV12Item.gxTpr_Liccantidadsuc = A2160LicInhSucCantidad;
						AV12Item.gxTpr_Socrazaosocial = A1577SocRazaoSocial;
						AV12Item.gxTpr_Empcodigo = A2151LicInhDetEmpCodigo;
						AV12Item.gxTpr_Emprazsocial = A2152LicInhDetNombreSucursal;
						AV12Item.gxTpr_Empruc = A2149LicInhDetRUT;
						AV12Item.gxTpr_Empnomsucursal = A2152LicInhDetNombreSucursal;
						AV12Item.gxTpr_Codigodgi = A2150LicInhDetCodDGI;
						AV12Item.gxTpr_Casaprincipal = A2153LicInhDetCasaPrincipal;
						AV16SDTDadosActivacionesLicencias.Add(AV12Item, 0);
					}
					pr_default.readNext(1);
				}
				pr_default.close(1);
				// Sort key list: SocRazaoSocial first, then EmpRazSocial.
				AV16SDTDadosActivacionesLicencias.Sort("SocRazaoSocial,EmpRazSocial");
			}
			// cleanup closes cursors, and also connections when IsMain is set.
			cleanup();
		}

		/// <summary>
		/// Decides AV21isInativada for company AV22 and branch AV39 in year AV17 and month AV18. It
		/// takes the month's license sequence, collects its history sequences, loads the limit
		/// days, then runs cursor 4 over the window from day 1 to the inactivation limit day. A hit
		/// there can be cancelled by a cursor 5 row before month end; without a hit, any cursor 6
		/// row sets the flag.
		/// </summary>
		protected void S111( )
		{
			/* 'ISINATIVADA' Routine */
			returnInSub = false;
			// Starts as not inactivated; only a row from cursor 4 or cursor 6 sets it to true.
			AV21isInativada = false;
			/* Using cursor P01EQ4 */
			pr_default.execute(2, new Object[] {AV22auxSocSequencial, AV17LicAno, AV18LicMes});
			while ( (pr_default.getStatus(2) != 101) )
			{
				A1807SocLicTipoDorraVia = P01EQ4_A1807SocLicTipoDorraVia[0];
				A1810SolLicMes = P01EQ4_A1810SolLicMes[0];
				A1809SocLicAno = P01EQ4_A1809SocLicAno[0];
				A1574SocSequencial = P01EQ4_A1574SocSequencial[0];
				A1829SocLicSequencial = P01EQ4_A1829SocLicSequencial[0];
				AV23SocLicSequencial = A1829SocLicSequencial;
				if (true) break;
			}
			pr_default.close(2);
			// Cleared before refilling so history sequences from a previous company or branch do
			// not carry into this call's filter.
			AV24collectionLisHistSecuencial.Clear();
			/* Using cursor P01EQ5 */
			pr_default.execute(3, new Object[] {AV23SocLicSequencial});
			while ( (pr_default.getStatus(3) != 101) )
			{
				A1829SocLicSequencial = P01EQ5_A1829SocLicSequencial[0];
				A1814LisHistSecuencial = P01EQ5_A1814LisHistSecuencial[0];
				AV24collectionLisHistSecuencial.Add(A1814LisHistSecuencial, 0);
				pr_default.readNext(3);
			}
			pr_default.close(3);
			// Parameters are reloaded on every call, so AV27 and AV31 are current before the dates
			// below are built.
			S121 ();
			if (returnInSub) return;
			// Example: month 3 with inactivation limit 5 gives a window from day 1 to day 5 of
			// month 3; with initialize's defaults the activation bound below is day 20.
			AV25auxIniDate = context.localUtil.YMDToD( (int)(AV17LicAno), (int)(AV18LicMes), 1);
			AV26auxFinDate = context.localUtil.YMDToD( (int)(AV17LicAno), (int)(AV18LicMes), (int)(AV27ParDiaLimiteInactivaciones));
			// The history collection, branch code and window bounds go in as dynamic filter
			// values, with a type code for each in the int array.
			pr_default.dynParam(4, new Object[]{ new Object[]{
												A1814LisHistSecuencial ,
												AV24collectionLisHistSecuencial ,
												A1830LicHistCodDGISuc ,
												AV39auxLicHistCodDGISuc ,
												A1818LicHistAccion ,
												AV26auxFinDate ,
												A1815LicHistFechaHoraAccion ,
												AV25auxIniDate } ,
												new int[]{
												4, 2, 2, 2, 8, 8, 8
												}
			});
			/* Using cursor P01EQ6 */
			pr_default.execute(4, new Object[] {AV26auxFinDate, AV39auxLicHistCodDGISuc, AV25auxIniDate});
			while ( (pr_default.getStatus(4) != 101) )
			{
				A1815LicHistFechaHoraAccion = P01EQ6_A1815LicHistFechaHoraAccion[0];
				A1818LicHistAccion = P01EQ6_A1818LicHistAccion[0];
				A1830LicHistCodDGISuc = P01EQ6_A1830LicHistCodDGISuc[0];
				A1814LisHistSecuencial = P01EQ6_A1814LisHistSecuencial[0];
				// The action time of the first match is kept as the lower bound passed to cursor
				// 5.
				AV29LicHistFechaHoraAccion = A1815LicHistFechaHoraAccion;
				AV21isInativada = true;
				if (true) break;
			}
			pr_default.close(4);
			// An inactivation found in the window is undone when cursor 5 returns a row, given the
			// action time, the month's last day and the same branch code.
			if ( AV21isInativada )
			{
				AV30endOfMonth = DateTimeUtil.DateEndOfMonth( AV25auxIniDate);
				pr_default.dynParam(5, new Object[]{ new Object[]{
													A1814LisHistSecuencial ,
													AV24collectionLisHistSecuencial ,
													A1815LicHistFechaHoraAccion ,
													AV29LicHistFechaHoraAccion ,
													AV30endOfMonth ,
													A1830LicHistCodDGISuc ,
													AV39auxLicHistCodDGISuc ,
													A1818LicHistAccion ,
													A1824LicHistModComNuevo } ,
													new int[]{
													4, 8, 8, 8, 2, 2, 2, 10
													}
				});
				/* Using cursor P01EQ7 */
				pr_default.execute(5, new Object[] {AV29LicHistFechaHoraAccion, AV30endOfMonth, AV39auxLicHistCodDGISuc});
				while ( (pr_default.getStatus(5) != 101) )
				{
					A1824LicHistModComNuevo = P01EQ7_A1824LicHistModComNuevo[0];
					n1824LicHistModComNuevo = P01EQ7_n1824LicHistModComNuevo[0];
					A1815LicHistFechaHoraAccion = P01EQ7_A1815LicHistFechaHoraAccion[0];
					A1818LicHistAccion = P01EQ7_A1818LicHistAccion[0];
					A1830LicHistCodDGISuc = P01EQ7_A1830LicHistCodDGISuc[0];
					A1814LisHistSecuencial = P01EQ7_A1814LisHistSecuencial[0];
					AV21isInativada = false;
					if (true) break;
				}
				pr_default.close(5);
			}
			else
			{
				// S131 fills AV41 with next month's history sequences, which cursor 6 receives
				// among its filter values.
				S131 ();
				if (returnInSub) return;
				AV30endOfMonth = DateTimeUtil.DateEndOfMonth( AV25auxIniDate);
				// Activation limit day of the same month, for example day 20 with the default
				// limit.
				AV40auxLastDate = context.localUtil.YMDToD( (int)(AV17LicAno), (int)(AV18LicMes), (int)(AV31ParDiaLimiteActivaciones));
				pr_default.dynParam(6, new Object[]{ new Object[]{
													A1814LisHistSecuencial ,
													AV24collectionLisHistSecuencial ,
													AV41collectionProxMesLisHistSecuencial ,
													AV28auxEmpCodigo ,
													A1821LicHistEmpCodigo ,
													A1818LicHistAccion ,
													A1824LicHistModComNuevo ,
													AV30endOfMonth ,
													A1815LicHistFechaHoraAccion ,
													AV40auxLastDate } ,
													new int[]{
													4, 4, 4, 2, 10, 8, 8, 8
													}
				});
				/* Using cursor P01EQ8 */
				pr_default.execute(6, new Object[] {AV30endOfMonth, AV40auxLastDate, AV28auxEmpCodigo});
				// Any row from cursor 6 marks the branch as inactivated; the first one ends the
				// loop.
				while ( (pr_default.getStatus(6) != 101) )
				{
					A1824LicHistModComNuevo = P01EQ8_A1824LicHistModComNuevo[0];
					n1824LicHistModComNuevo = P01EQ8_n1824LicHistModComNuevo[0];
					A1815LicHistFechaHoraAccion = P01EQ8_A1815LicHistFechaHoraAccion[0];
					A1818LicHistAccion = P01EQ8_A1818LicHistAccion[0];
					A1821LicHistEmpCodigo = P01EQ8_A1821LicHistEmpCodigo[0];
					A1814LisHistSecuencial = P01EQ8_A1814LisHistSecuencial[0];
					AV21isInativada = true;
					if (true) break;
				}
				pr_default.close(6);
			}
		}

		/// <summary>
		/// Reads the parameter rows from cursor 7. Every row overwrites both limit days, so the
		/// last row read wins. With no rows, the fields keep their values, which on the first call
		/// are 5 and 20 from initialize.
		/// </summary>
		protected void S121( )
		{
			/* 'OBTERPARAMETROS' Routine */
			returnInSub = false;
			/* Using cursor P01EQ9 */
			pr_default.execute(7);
			while ( (pr_default.getStatus(7) != 101) )
			{
				A1837ParDiaLimiteActivaciones = P01EQ9_A1837ParDiaLimiteActivaciones[0];
				A1836ParDiaLimiteInactivaciones = P01EQ9_A1836ParDiaLimiteInactivaciones[0];
				A224ParCodigo = P01EQ9_A224ParCodigo[0];
				// The OV fields keep the limits as they were before this row overwrote them.
				OV27ParDiaLimiteInactivaciones = AV27ParDiaLimiteInactivaciones;
				OV31ParDiaLimiteActivaciones = AV31ParDiaLimiteActivaciones;
				AV31ParDiaLimiteActivaciones = A1837ParDiaLimiteActivaciones;
				AV27ParDiaLimiteInactivaciones = A1836ParDiaLimiteInactivaciones;
				pr_default.readNext(7);
			}
			pr_default.close(7);
		}

		/// <summary>
		/// Recounts licenses for company AV22 in the month. Each branch row from cursor 8 goes
		/// through S111, and each one not inactivated adds a placeholder item holding only its
		/// head-office flag. The totals are derived from those items, and the scratch collection is
		/// emptied again afterward.
		/// </summary>
		protected void S141( )
		{
			/* 'OBTERLICENCIASPORSUCURSAL' Routine */
			returnInSub = false;
			// A fresh collection, so items from an earlier company are not counted again.
			AV36auxSDTDadosActivacionesLicencias.Clear();
			AV36auxSDTDadosActivacionesLicencias = new GXBaseCollection<SdtSDTDadosActivacionesLicencias_Item>( context, "Item", "") ;
			/* Using cursor P01EQ10 */
			pr_default.execute(8, new Object[] {AV22auxSocSequencial, AV17LicAno, AV18LicMes});
			while ( (pr_default.getStatus(8) != 101) )
			{
				A2147LicInhMes = P01EQ10_A2147LicInhMes[0];
				A2146LicInhAno = P01EQ10_A2146LicInhAno[0];
				A1574SocSequencial = P01EQ10_A1574SocSequencial[0];
				A2150LicInhDetCodDGI = P01EQ10_A2150LicInhDetCodDGI[0];
				A2153LicInhDetCasaPrincipal = P01EQ10_A2153LicInhDetCasaPrincipal[0];
				A2149LicInhDetRUT = P01EQ10_A2149LicInhDetRUT[0];
				AV22auxSocSequencial = A1574SocSequencial;
				// S111 reads the branch code and company key from these fields, not from the row
				// buffers.
				AV39auxLicHistCodDGISuc = A2150LicInhDetCodDGI;
				S111 ();
				// Passes the early exit up: the cursor is closed and returnInSub stays true for
				// ExecutePrivate to act on.
				if ( returnInSub )
				{
					pr_default.close(8);
					returnInSub = true;
					if (true) return;
				}
				if ( ! AV21isInativada )
				{
					AV12Item = new SdtSDTDadosActivacionesLicencias_Item(context);
					AV12Item.gxTpr_Casaprincipal = A2153LicInhDetCasaPrincipal;
					AV36auxSDTDadosActivacionesLicencias.Add(AV12Item, 0);
				}
				pr_default.readNext(8);
			}
			pr_default.close(8);
			// Example: four items kept, one with CasaPrincipal "S", gives LicInhCantidad 4,
			// LicInhCasPriCantidad 1 and LicInhSucCantidad 4 - 1 = 3.
			AV32LicInhCantidad = 0;
			AV33LicInhCasPriCantidad = 0;
			AV34LicInhSucCantidad = 0;
			// The index runs from 1 to Count inclusive; an empty collection leaves all three
			// totals at 0.
			AV52GXV1 = 1;
			while ( AV52GXV1 <= AV36auxSDTDadosActivacionesLicencias.Count )
			{
				AV12Item = ((SdtSDTDadosActivacionesLicencias_Item)AV36auxSDTDadosActivacionesLicencias.Item(AV52GXV1));
				AV32LicInhCantidad = (long)(AV32LicInhCantidad+1);
				// Only an exact "S" counts as head office; any other value ends up in the branch
				// count through the subtraction below.
				AV33LicInhCasPriCantidad = (long)(AV33LicInhCasPriCantidad+(StringUtil.StrCmp(AV12Item.gxTpr_Casaprincipal, "S")==0 ? 1 : 0));
				AV52GXV1 = (int)(AV52GXV1+1);
			}
			AV34LicInhSucCantidad = (long)(AV32LicInhCantidad-AV33LicInhCasPriCantidad);
			// The results live only in AV32 to AV34; the item list itself is discarded.
			AV36auxSDTDadosActivacionesLicencias.Clear();
			AV36auxSDTDadosActivacionesLicencias = new GXBaseCollection<SdtSDTDadosActivacionesLicencias_Item>( context, "Item", "") ;
		}

		/// <summary>
		/// Collects into AV41 the history sequences of the license that cursor 9 returns first for
		/// the company and the first day of the next month.
		/// </summary>
		protected void S131( )
		{
			/* 'VERIFICARNOVAATIVACAO' Routine */
			returnInSub = false;
			// Day 1 of the report month, moved forward one month by AddMth.
			AV42date = context.localUtil.YMDToD( (int)(AV17LicAno), (int)(AV18LicMes), 1);
			AV42date = DateTimeUtil.AddMth( AV42date, 1);
			/* Using cursor P01EQ11 */
			pr_default.execute(9, new Object[] {AV22auxSocSequencial, AV42date});
			while ( (pr_default.getStatus(9) != 101) )
			{
				A1807SocLicTipoDorraVia = P01EQ11_A1807SocLicTipoDorraVia[0];
				A1810SolLicMes = P01EQ11_A1810SolLicMes[0];
				A1809SocLicAno = P01EQ11_A1809SocLicAno[0];
				A1574SocSequencial = P01EQ11_A1574SocSequencial[0];
				A1829SocLicSequencial = P01EQ11_A1829SocLicSequencial[0];
				// As in S111, only the first row is used, and AV23 keeps an older value when no
				// row comes back.
				AV23SocLicSequencial = A1829SocLicSequencial;
				if (true) break;
			}
			pr_default.close(9);
			AV41collectionProxMesLisHistSecuencial.Clear();
			/* Using cursor P01EQ12 */
			pr_default.execute(10, new Object[] {AV23SocLicSequencial});
			while ( (pr_default.getStatus(10) != 101) )
			{
				A1829SocLicSequencial = P01EQ12_A1829SocLicSequencial[0];
				A1814LisHistSecuencial = P01EQ12_A1814LisHistSecuencial[0];
				AV41collectionProxMesLisHistSecuencial.Add(A1814LisHistSecuencial, 0);
				pr_default.readNext(10);
			}
			pr_default.close(10);
		}

		/// <summary>
		/// Closes all cursors, closes connections only for a standalone instance, then finishes
		/// through ExitApp.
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
		/// Creates a one-element buffer for each cursor column and registers them with the
		/// provider. Buffer group N belongs to cursor N, and the order inside a group must match
		/// the columns the cursor returns.
		/// </summary>
		public override void initialize( )
		{
			AV16SDTDadosActivacionesLicencias = new GXBaseCollection<SdtSDTDadosActivacionesLicencias_Item>( context, "Item", "");
			P01EQ2_A2147LicInhMes = new short[1] ;
			P01EQ2_A2146LicInhAno = new short[1] ;
			P01EQ2_A1574SocSequencial = new long[1] ;
			P01EQ2_A2148LicInhCantidad = new long[1] ;
			P01EQ2_A2159LicInhCasPriCantidad = new long[1] ;
			P01EQ2_n2159LicInhCasPriCantidad = new bool[] {false} ;
			P01EQ2_A2160LicInhSucCantidad = new long[1] ;
			P01EQ2_n2160LicInhSucCantidad = new bool[] {false} ;
			P01EQ2_A1577SocRazaoSocial = new string[] {""} ;
			A1577SocRazaoSocial = "";
			AV12Item = new SdtSDTDadosActivacionesLicencias_Item(context);
			P01EQ3_A2147LicInhMes = new short[1] ;
			P01EQ3_A2146LicInhAno = new short[1] ;
			P01EQ3_A1574SocSequencial = new long[1] ;
			P01EQ3_A2150LicInhDetCodDGI = new short[1] ;
			P01EQ3_A2148LicInhCantidad = new long[1] ;
			P01EQ3_A2159LicInhCasPriCantidad = new long[1] ;
			P01EQ3_n2159LicInhCasPriCantidad = new bool[] {false} ;
			P01EQ3_A2160LicInhSucCantidad = new long[1] ;
			P01EQ3_n2160LicInhSucCantidad = new bool[] {false} ;
			P01EQ3_A1577SocRazaoSocial = new string[] {""} ;
			P01EQ3_A2151LicInhDetEmpCodigo = new long[1] ;
			P01EQ3_A2152LicInhDetNombreSucursal = new string[] {""} ;
			P01EQ3_A2149LicInhDetRUT = new string[] {""} ;
			P01EQ3_A2153LicInhDetCasaPrincipal = new string[] {""} ;
			A2152LicInhDetNombreSucursal = "";
			A2149LicInhDetRUT = "";
			A2153LicInhDetCasaPrincipal = "";
			P01EQ4_A1807SocLicTipoDorraVia = new short[1] ;
			P01EQ4_A1810SolLicMes = new short[1] ;
			P01EQ4_A1809SocLicAno = new short[1] ;
			P01EQ4_A1574SocSequencial = new long[1] ;
			P01EQ4_A1829SocLicSequencial = new long[1] ;
			AV24collectionLisHistSecuencial = new GxSimpleCollection<long>();
			P01EQ5_A1829SocLicSequencial = new long[1] ;
			P01EQ5_A1814LisHistSecuencial = new long[1] ;
			AV25auxIniDate = DateTime.MinValue;
			AV26auxFinDate = DateTime.MinValue;
			// Default inactivation limit day, kept unless S121 reads a parameter row.
			AV27ParDiaLimiteInactivaciones = 5;
			A1815LicHistFechaHoraAccion = (DateTime)(DateTime.MinValue);
			P01EQ6_A1815LicHistFechaHoraAccion = new DateTime[] {DateTime.MinValue} ;
			P01EQ6_A1818LicHistAccion = new short[1] ;
			P01EQ6_A1830LicHistCodDGISuc = new short[1] ;
			P01EQ6_A1814LisHistSecuencial = new long[1] ;
			AV29LicHistFechaHoraAccion = (DateTime)(DateTime.MinValue);
			AV30endOfMonth = DateTime.MinValue;
			A1824LicHistModComNuevo = "";
			P01EQ7_A1824LicHistModComNuevo = new string[] {""} ;
			P01EQ7_n1824LicHistModComNuevo = new bool[] {false} ;
			P01EQ7_A1815LicHistFechaHoraAccion = new DateTime[] {DateTime.MinValue} ;
			P01EQ7_A1818LicHistAccion = new short[1] ;
			P01EQ7_A1830LicHistCodDGISuc = new short[1] ;
			P01EQ7_A1814LisHistSecuencial = new long[1] ;
			AV40auxLastDate = DateTime.MinValue;
			// Default activation limit day, kept unless S121 reads a parameter row.
			AV31ParDiaLimiteActivaciones = 20;
			AV41collectionProxMesLisHistSecuencial = new GxSimpleCollection<long>();
			P01EQ8_A1824LicHistModComNuevo = new string[] {""} ;
			P01EQ8_n1824LicHistModComNuevo = new bool[] {false} ;
			P01EQ8_A1815LicHistFechaHoraAccion = new DateTime[] {DateTime.MinValue} ;
			P01EQ8_A1818LicHistAccion = new short[1] ;
			P01EQ8_A1821LicHistEmpCodigo = new long[1] ;
			P01EQ8_A1814LisHistSecuencial = new long[1] ;
			P01EQ9_A1837ParDiaLimiteActivaciones = new short[1] ;
			P01EQ9_A1836ParDiaLimiteInactivaciones = new short[1] ;
			P01EQ9_A224ParCodigo = new long[1] ;
			AV36auxSDTDadosActivacionesLicencias = new GXBaseCollection<SdtSDTDadosActivacionesLicencias_Item>( context, "Item", "");
			P01EQ10_A2147LicInhMes = new short[1] ;
			P01EQ10_A2146LicInhAno = new short[1] ;
			P01EQ10_A1574SocSequencial = new long[1] ;
			P01EQ10_A2150LicInhDetCodDGI = new short[1] ;
			P01EQ10_A2153LicInhDetCasaPrincipal = new string[] {""} ;
			P01EQ10_A2149LicInhDetRUT = new string[] {""} ;
			AV42date = DateTime.MinValue;
			P01EQ11_A1807SocLicTipoDorraVia = new short[1] ;
			P01EQ11_A1810SolLicMes = new short[1] ;
			P01EQ11_A1809SocLicAno = new short[1] ;
			P01EQ11_A1574SocSequencial = new long[1] ;
			P01EQ11_A1829SocLicSequencial = new long[1] ;
			P01EQ12_A1829SocLicSequencial = new long[1] ;
			P01EQ12_A1814LisHistSecuencial = new long[1] ;
			// pnuc667__default supplies the cursor definitions; group positions 0 to 10 are the
			// cursor numbers used by execute, getStatus, readNext and close.
			pr_default = new DataStoreProvider(context, new pnuc667__default(),
				new Object[][] {
					new Object[] {
					P01EQ2_A2147LicInhMes, P01EQ2_A2146LicInhAno, P01EQ2_A1574SocSequencial, P01EQ2_A2148LicInhCantidad, P01EQ2_A2159LicInhCasPriCantidad, P01EQ2_n2159LicInhCasPriCantidad, P01EQ2_A2160LicInhSucCantidad, P01EQ2_n2160LicInhSucCantidad, P01EQ2_A1577SocRazaoSocial
					}
					, new Object[] {
					P01EQ3_A2147LicInhMes, P01EQ3_A2146LicInhAno, P01EQ3_A1574SocSequencial, P01EQ3_A2150LicInhDetCodDGI, P01EQ3_A2148LicInhCantidad, P01EQ3_A2159LicInhCasPriCantidad, P01EQ3_n2159LicInhCasPriCantidad, P01EQ3_A2160LicInhSucCantidad, P01EQ3_n2160LicInhSucCantidad, P01EQ3_A1577SocRazaoSocial,
					P01EQ3_A2151LicInhDetEmpCodigo, P01EQ3_A2152LicInhDetNombreSucursal, P01EQ3_A2149LicInhDetRUT, P01EQ3_A2153LicInhDetCasaPrincipal
					}
					, new Object[] {
					P01EQ4_A1807SocLicTipoDorraVia, P01EQ4_A1810SolLicMes, P01EQ4_A1809SocLicAno, P01EQ4_A1574SocSequencial, P01EQ4_A1829SocLicSequencial
					}
					, new Object[] {
					P01EQ5_A1829SocLicSequencial, P01EQ5_A1814LisHistSecuencial
					}
					, new Object[] {
					P01EQ6_A1815LicHistFechaHoraAccion, P01EQ6_A1818LicHistAccion, P01EQ6_A1830LicHistCodDGISuc, P01EQ6_A1814LisHistSecuencial
					}
					, new Object[] {
					P01EQ7_A1824LicHistModComNuevo, P01EQ7_n1824LicHistModComNuevo, P01EQ7_A1815LicHistFechaHoraAccion, P01EQ7_A1818LicHistAccion, P01EQ7_A1830LicHistCodDGISuc, P01EQ7_A1814LisHistSecuencial
					}
					, new Object[] {
					P01EQ8_A1824LicHistModComNuevo, P01EQ8_n1824LicHistModComNuevo, P01EQ8_A1815LicHistFechaHoraAccion, P01EQ8_A1818LicHistAccion, P01EQ8_A1821LicHistEmpCodigo, P01EQ8_A1814LisHistSecuencial
					}
					, new Object[] {
					P01EQ9_A1837ParDiaLimiteActivaciones, P01EQ9_A1836ParDiaLimiteInactivaciones, P01EQ9_A224ParCodigo
					}
					, new Object[] {
					P01EQ10_A2147LicInhMes, P01EQ10_A2146LicInhAno, P01EQ10_A1574SocSequencial, P01EQ10_A2150LicInhDetCodDGI, P01EQ10_A2153LicInhDetCasaPrincipal, P01EQ10_A2149LicInhDetRUT
					}
					, new Object[] {
					P01EQ11_A1807SocLicTipoDorraVia, P01EQ11_A1810SolLicMes, P01EQ11_A1809SocLicAno, P01EQ11_A1574SocSequencial, P01EQ11_A1829SocLicSequencial
					}
					, new Object[] {
					P01EQ12_A1829SocLicSequencial, P01EQ12_A1814LisHistSecuencial
					}
				}
			);
		}

		private short AV17LicAno ;
		private short AV18LicMes ;
		private short AV15TipoInforme ;
		private short A2146LicInhAno ;
		private short A2147LicInhMes ;
		private short A2150LicInhDetCodDGI ;
		/// <summary>
		/// Branch code that S111 passes to its history cursors, set by the calling loop before each
		/// call.
		/// </summary>
		private short AV39auxLicHistCodDGISuc ;
		private short A1807SocLicTipoDorraVia ;
		private short A1810SolLicMes ;
		private short A1809SocLicAno ;
		private short AV27ParDiaLimiteInactivaciones ;
		private short A1830LicHistCodDGISuc ;
		private short A1818LicHistAccion ;
		private short AV31ParDiaLimiteActivaciones ;
		private short A1837ParDiaLimiteActivaciones ;
		private short A1836ParDiaLimiteInactivaciones ;
		/// <summary>
		/// Limit values as they stood before the latest overwrite in S121.
		/// </summary>
		private short OV27ParDiaLimiteInactivaciones ;
		private short OV31ParDiaLimiteActivaciones ;
		/// <summary>
		/// Index into the scratch collection used while S141 counts.
		/// </summary>
		private int AV52GXV1 ;
		private long AV8SocSequencial ;
		private long A1574SocSequencial ;
		private long A2148LicInhCantidad ;
		private long A2159LicInhCasPriCantidad ;
		private long A2160LicInhSucCantidad ;
		/// <summary>
		/// Company key that S111, S131 and S141 pass to their cursors.
		/// </summary>
		private long AV22auxSocSequencial ;
		private long AV32LicInhCantidad ;
		private long AV33LicInhCasPriCantidad ;
		private long AV34LicInhSucCantidad ;
		private long A2151LicInhDetEmpCodigo ;
		private long A1829SocLicSequencial ;
		private long AV23SocLicSequencial ;
		private long A1814LisHistSecuencial ;
		private long AV28auxEmpCodigo ;
		private long A1821LicHistEmpCodigo ;
		private long A224ParCodigo ;
		private string A2149LicInhDetRUT ;
		private string A1824LicHistModComNuevo ;
		private DateTime A1815LicHistFechaHoraAccion ;
		private DateTime AV29LicHistFechaHoraAccion ;
		private DateTime AV25auxIniDate ;
		private DateTime AV26auxFinDate ;
		private DateTime AV30endOfMonth ;
		private DateTime AV40auxLastDate ;
		private DateTime AV42date ;
		private bool AV35isUseDateParams ;
		private bool n2159LicInhCasPriCantidad ;
		private bool n2160LicInhSucCantidad ;
		/// <summary>
		/// Early-exit flag; each subroutine resets it to false on entry, and callers check it after
		/// each call.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// Result of S111: true when the branch counts as inactivated in the report month.
		/// </summary>
		private bool AV21isInativada ;
		private bool n1824LicHistModComNuevo ;
		private string A1577SocRazaoSocial ;
		private string A2152LicInhDetNombreSucursal ;
		private string A2153LicInhDetCasaPrincipal ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private GXBaseCollection<SdtSDTDadosActivacionesLicencias_Item> AV16SDTDadosActivacionesLicencias ;
		/// <summary>
		/// One provider serves all eleven cursors, each addressed by its number, so cursor 8 stays
		/// open while S111 runs cursors 2 to 7.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private short[] P01EQ2_A2147LicInhMes ;
		private short[] P01EQ2_A2146LicInhAno ;
		private long[] P01EQ2_A1574SocSequencial ;
		private long[] P01EQ2_A2148LicInhCantidad ;
		private long[] P01EQ2_A2159LicInhCasPriCantidad ;
		private bool[] P01EQ2_n2159LicInhCasPriCantidad ;
		private long[] P01EQ2_A2160LicInhSucCantidad ;
		private bool[] P01EQ2_n2160LicInhSucCantidad ;
		private string[] P01EQ2_A1577SocRazaoSocial ;
		private SdtSDTDadosActivacionesLicencias_Item AV12Item ;
		private short[] P01EQ3_A2147LicInhMes ;
		private short[] P01EQ3_A2146LicInhAno ;
		private long[] P01EQ3_A1574SocSequencial ;
		private short[] P01EQ3_A2150LicInhDetCodDGI ;
		private long[] P01EQ3_A2148LicInhCantidad ;
		private long[] P01EQ3_A2159LicInhCasPriCantidad ;
		private bool[] P01EQ3_n2159LicInhCasPriCantidad ;
		private long[] P01EQ3_A2160LicInhSucCantidad ;
		private bool[] P01EQ3_n2160LicInhSucCantidad ;
		private string[] P01EQ3_A1577SocRazaoSocial ;
		private long[] P01EQ3_A2151LicInhDetEmpCodigo ;
		private string[] P01EQ3_A2152LicInhDetNombreSucursal ;
		private string[] P01EQ3_A2149LicInhDetRUT ;
		private string[] P01EQ3_A2153LicInhDetCasaPrincipal ;
		private short[] P01EQ4_A1807SocLicTipoDorraVia ;
		private short[] P01EQ4_A1810SolLicMes ;
		private short[] P01EQ4_A1809SocLicAno ;
		private long[] P01EQ4_A1574SocSequencial ;
		private long[] P01EQ4_A1829SocLicSequencial ;
		/// <summary>
		/// History sequences of the month's license, rebuilt on every S111 call.
		/// </summary>
		private GxSimpleCollection<long> AV24collectionLisHistSecuencial ;
		private long[] P01EQ5_A1829SocLicSequencial ;
		private long[] P01EQ5_A1814LisHistSecuencial ;
		private DateTime[] P01EQ6_A1815LicHistFechaHoraAccion ;
		private short[] P01EQ6_A1818LicHistAccion ;
		private short[] P01EQ6_A1830LicHistCodDGISuc ;
		private long[] P01EQ6_A1814LisHistSecuencial ;
		private string[] P01EQ7_A1824LicHistModComNuevo ;
		private bool[] P01EQ7_n1824LicHistModComNuevo ;
		private DateTime[] P01EQ7_A1815LicHistFechaHoraAccion ;
		private short[] P01EQ7_A1818LicHistAccion ;
		private short[] P01EQ7_A1830LicHistCodDGISuc ;
		private long[] P01EQ7_A1814LisHistSecuencial ;
		/// <summary>
		/// History sequences of the next month's license, rebuilt by S131.
		/// </summary>
		private GxSimpleCollection<long> AV41collectionProxMesLisHistSecuencial ;
		private string[] P01EQ8_A1824LicHistModComNuevo ;
		private bool[] P01EQ8_n1824LicHistModComNuevo ;
		private DateTime[] P01EQ8_A1815LicHistFechaHoraAccion ;
		private short[] P01EQ8_A1818LicHistAccion ;
		private long[] P01EQ8_A1821LicHistEmpCodigo ;
		private long[] P01EQ8_A1814LisHistSecuencial ;
		private short[] P01EQ9_A1837ParDiaLimiteActivaciones ;
		private short[] P01EQ9_A1836ParDiaLimiteInactivaciones ;
		private long[] P01EQ9_A224ParCodigo ;
		/// <summary>
		/// Scratch list for S141's counting, emptied after each count.
		/// </summary>
		private GXBaseCollection<SdtSDTDadosActivacionesLicencias_Item> AV36auxSDTDadosActivacionesLicencias ;
		private short[] P01EQ10_A2147LicInhMes ;
		private short[] P01EQ10_A2146LicInhAno ;
		private long[] P01EQ10_A1574SocSequencial ;
		private short[] P01EQ10_A2150LicInhDetCodDGI ;
		private string[] P01EQ10_A2153LicInhDetCasaPrincipal ;
		private string[] P01EQ10_A2149LicInhDetRUT ;
		private short[] P01EQ11_A1807SocLicTipoDorraVia ;
		private short[] P01EQ11_A1810SolLicMes ;
		private short[] P01EQ11_A1809SocLicAno ;
		private long[] P01EQ11_A1574SocSequencial ;
		private long[] P01EQ11_A1829SocLicSequencial ;
		private long[] P01EQ12_A1829SocLicSequencial ;
		private long[] P01EQ12_A1814LisHistSecuencial ;
		private GXBaseCollection<SdtSDTDadosActivacionesLicencias_Item> aP5_SDTDadosActivacionesLicencias ;
	}

}
