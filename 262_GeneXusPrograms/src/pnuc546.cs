/*
 * Runs one filtered query over CFE rows for a single company code and returns up to a caller-given
 * number of them as a collection of SDTConsultaCFEDPItem. The execute, executeUdp and
 * executeSubmit entry points copy the fifteen inputs into AV fields before any query work starts.
 * ExecutePrivate then binds those filters to cursor P017K2 and reads each row into the one-element
 * P017K2 buffer arrays that initialize registered with the data provider. Each row is copied into
 * A fields, then into Aux fields, and S111 turns the Aux fields into one item appended to the
 * result. The loop ends at the limit or when rows run out, and cleanup closes cursors and, for a
 * standalone run, connections.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public class pnuc546 : GXProcedure
	{
		/// <summary>
		/// Maximum number of items to return; checked against AV20AuxQuantidade before each fetched
		/// row is used, so zero or a negative value yields an empty collection.
		/// </summary>
		private short AV17limiteCFEConsulta;
		private short AV8CFEtipo;
		private short AV13CFEStatus;
		private short AV14CFEStatusAcuse;
		private short AV38CFECobranzaPropia;
		private short AV39CFEPagoCuentaTerceros;
		private short AV42CFEOrigem;
		private short A26CFEtipo;
		private short A29CFEStatus;
		private short A453CFEStatusAcuse;
		private short A1628CFECobranzaPropia;
		private short A1632CFEPagoCuentaTerceros;
		private short A812CFEOrigem;
		private short AV41AuxCFECobranzaPropia;
		private short AV40AuxCFEPagoCuentaTerceros;
		private short AV43AuxCFEOrigem;
		private short AV28AuxCFETipo;
		private short AV23AuxCFEStatus;
		private short AV24AuxCFEStatusAcuse;
		private int AV10ICFENumero;
		private int AV11FCFENumero;
		private int AV16CFENumero;
		private int A28CFENumero;
		private int AV26AuxCFENumero;
		private long AV18EmpCodigo;
		private long AV15CFENumReferencia;
		private long A499CFENumReferencia;
		private long A1EmpCodigo;
		private long A30CAESeq;
		private long AV29AuxCAESeq;
		private long AV31AuxCFENumReferencia;
		/// <summary>
		/// Count of items added so far in the current run, kept as decimal and compared with the
		/// converted limit; reset to zero at the start of ExecutePrivate.
		/// </summary>
		private decimal AV20AuxQuantidade;
		private decimal A74CFETotMntPagar;
		private decimal AV32AuxCFETotMntPagar;
		private string A446CFEEmpRuc;
		private string AV22AuxCFEEmpRuc;
		private DateTime A31CFEDatHorAssinatura;
		private DateTime AV30AuxCFEDatHorAssinatura;
		private DateTime AV12ICFEDatEmiss;
		private DateTime AV19FCFEDatEmiss;
		private DateTime A32CFEDatEmiss;
		private DateTime A448CFEDatAssinatura;
		private DateTime AV33AuxCFEDatAssinatura;
		private bool n1632CFEPagoCuentaTerceros;
		private bool n1628CFECobranzaPropia;
		private bool n31CFEDatHorAssinatura;
		private bool n273CFEHASH;
		private bool n1209CFECodBarCasa;
		private bool n1222CFECodBarPrimera;
		private bool n1223CFECodBarSegunda;
		/// <summary>
		/// Early-exit flag for S111; cleared at the start of every S111 call and tested by
		/// ExecutePrivate right after each call.
		/// </summary>
		private bool returnInSub;
		private string AV9CFESerie;
		private string A27CFESerie;
		private string A273CFEHASH;
		private string A1209CFECodBarCasa;
		private string A1222CFECodBarPrimera;
		private string A1223CFECodBarSegunda;
		private string AV27AuxCFESerie;
		private string AV25AuxCFEHASH;
		private string AV34AuxCFECodBarCasa;
		private string AV35AuxCFECodBarPrimera;
		private string AV36AuxCFECodBarSegunda;
		private IGxDataStore dsDashboards;
		private IGxDataStore dsLogs;
		private IGxDataStore dsDefault;
		/// <summary>
		/// Result collection that the out parameter and executeUdp hand back; it is replaced by a
		/// new empty instance at the start of every run.
		/// </summary>
		private GXBaseCollection<SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem> AV21SDTConsultaCFEDP;
		private IDataStoreProvider pr_default;
		/// <summary>
		/// One-element buffers registered with pr_default in initialize; each fetch overwrites
		/// index 0, so values must be copied out before the next readNext. The n-prefixed bool
		/// arrays carry each nullable column's null indicator.
		/// </summary>
		private short[] P017K2_A812CFEOrigem;
		private short[] P017K2_A1632CFEPagoCuentaTerceros;
		private bool[] P017K2_n1632CFEPagoCuentaTerceros;
		private short[] P017K2_A1628CFECobranzaPropia;
		private bool[] P017K2_n1628CFECobranzaPropia;
		private long[] P017K2_A499CFENumReferencia;
		private short[] P017K2_A453CFEStatusAcuse;
		private short[] P017K2_A29CFEStatus;
		private DateTime[] P017K2_A32CFEDatEmiss;
		private int[] P017K2_A28CFENumero;
		private string[] P017K2_A27CFESerie;
		private short[] P017K2_A26CFEtipo;
		private long[] P017K2_A1EmpCodigo;
		private string[] P017K2_A446CFEEmpRuc;
		private long[] P017K2_A30CAESeq;
		private DateTime[] P017K2_A31CFEDatHorAssinatura;
		private bool[] P017K2_n31CFEDatHorAssinatura;
		private string[] P017K2_A273CFEHASH;
		private bool[] P017K2_n273CFEHASH;
		private decimal[] P017K2_A74CFETotMntPagar;
		private DateTime[] P017K2_A448CFEDatAssinatura;
		private string[] P017K2_A1209CFECodBarCasa;
		private bool[] P017K2_n1209CFECodBarCasa;
		private string[] P017K2_A1222CFECodBarPrimera;
		private bool[] P017K2_n1222CFECodBarPrimera;
		private string[] P017K2_A1223CFECodBarSegunda;
		private bool[] P017K2_n1223CFECodBarSegunda;
		/// <summary>
		/// Item being filled by S111; a new instance is created for every row rather than reused.
		/// </summary>
		private SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem AV37SDTConsultaCFEDPItem;
		/// <summary>
		/// Out target used only by executeUdp, which passes this field to execute and then returns
		/// AV21SDTConsultaCFEDP, the same reference it receives.
		/// </summary>
		private GXBaseCollection<SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem> aP15_SDTConsultaCFEDP;
		/// <summary>
		/// Standalone construction: builds its own context and loads the data stores, and IsMain =
		/// true makes cleanup close that context's connections.
		/// </summary>
		public pnuc546( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");

			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested construction: shares the caller's context, and IsMain = false leaves the
		/// connections open for the caller when cleanup runs.
		/// </summary>
		public pnuc546( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Synchronous entry point. The collection is created here, again in initialize, and once
		/// more in ExecutePrivate; the one filled by ExecutePrivate is what the out parameter
		/// finally receives.
		/// </summary>
		public void execute( short aP0_limiteCFEConsulta ,
		                     long aP1_EmpCodigo ,
		                     short aP2_CFEtipo ,
		                     string aP3_CFESerie ,
		                     int aP4_ICFENumero ,
		                     int aP5_FCFENumero ,
		                     DateTime aP6_ICFEDatEmiss ,
		                     DateTime aP7_FCFEDatEmiss ,
		                     short aP8_CFEStatus ,
		                     short aP9_CFEStatusAcuse ,
		                     long aP10_CFENumReferencia ,
		                     int aP11_CFENumero ,
		                     short aP12_CFECobranzaPropia ,
		                     short aP13_CFEPagoCuentaTerceros ,
		                     short aP14_CFEOrigem ,
		                     out GXBaseCollection<SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem> aP15_SDTConsultaCFEDP )
		{
			this.AV17limiteCFEConsulta = aP0_limiteCFEConsulta;
			this.AV18EmpCodigo = aP1_EmpCodigo;
			this.AV8CFEtipo = aP2_CFEtipo;
			this.AV9CFESerie = aP3_CFESerie;
			this.AV10ICFENumero = aP4_ICFENumero;
			this.AV11FCFENumero = aP5_FCFENumero;
			this.AV12ICFEDatEmiss = aP6_ICFEDatEmiss;
			this.AV19FCFEDatEmiss = aP7_FCFEDatEmiss;
			this.AV13CFEStatus = aP8_CFEStatus;
			this.AV14CFEStatusAcuse = aP9_CFEStatusAcuse;
			this.AV15CFENumReferencia = aP10_CFENumReferencia;
			this.AV16CFENumero = aP11_CFENumero;
			this.AV38CFECobranzaPropia = aP12_CFECobranzaPropia;
			this.AV39CFEPagoCuentaTerceros = aP13_CFEPagoCuentaTerceros;
			this.AV42CFEOrigem = aP14_CFEOrigem;
			this.AV21SDTConsultaCFEDP = new GXBaseCollection<SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem>( context, "SDTConsultaCFEDPItem", "") ;
			// initialize must run before ExecutePrivate because it creates pr_default and the
			// buffer arrays the loop reads.
			initialize();
			ExecutePrivate();
			aP15_SDTConsultaCFEDP=this.AV21SDTConsultaCFEDP;
		}

		/// <summary>
		/// Function-style wrapper around execute for callers that want the collection as a return
		/// value instead of an out parameter.
		/// </summary>
		public GXBaseCollection<SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem> executeUdp( short aP0_limiteCFEConsulta ,
		                                                                              long aP1_EmpCodigo ,
		                                                                              short aP2_CFEtipo ,
		                                                                              string aP3_CFESerie ,
		                                                                              int aP4_ICFENumero ,
		                                                                              int aP5_FCFENumero ,
		                                                                              DateTime aP6_ICFEDatEmiss ,
		                                                                              DateTime aP7_FCFEDatEmiss ,
		                                                                              short aP8_CFEStatus ,
		                                                                              short aP9_CFEStatusAcuse ,
		                                                                              long aP10_CFENumReferencia ,
		                                                                              int aP11_CFENumero ,
		                                                                              short aP12_CFECobranzaPropia ,
		                                                                              short aP13_CFEPagoCuentaTerceros ,
		                                                                              short aP14_CFEOrigem )
		{
			execute(aP0_limiteCFEConsulta, aP1_EmpCodigo, aP2_CFEtipo, aP3_CFESerie, aP4_ICFENumero, aP5_FCFENumero, aP6_ICFEDatEmiss, aP7_FCFEDatEmiss, aP8_CFEStatus, aP9_CFEStatusAcuse, aP10_CFENumReferencia, aP11_CFENumero, aP12_CFECobranzaPropia, aP13_CFEPagoCuentaTerceros, aP14_CFEOrigem, out aP15_SDTConsultaCFEDP);
			return AV21SDTConsultaCFEDP ;
		}

		/// <summary>
		/// Copies the same inputs as execute but hands the run to SubmitImpl from the GXProcedure
		/// base, and does not call initialize itself; the out parameter gets whatever
		/// AV21SDTConsultaCFEDP holds when SubmitImpl returns.
		/// </summary>
		public void executeSubmit( short aP0_limiteCFEConsulta ,
		                           long aP1_EmpCodigo ,
		                           short aP2_CFEtipo ,
		                           string aP3_CFESerie ,
		                           int aP4_ICFENumero ,
		                           int aP5_FCFENumero ,
		                           DateTime aP6_ICFEDatEmiss ,
		                           DateTime aP7_FCFEDatEmiss ,
		                           short aP8_CFEStatus ,
		                           short aP9_CFEStatusAcuse ,
		                           long aP10_CFENumReferencia ,
		                           int aP11_CFENumero ,
		                           short aP12_CFECobranzaPropia ,
		                           short aP13_CFEPagoCuentaTerceros ,
		                           short aP14_CFEOrigem ,
		                           out GXBaseCollection<SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem> aP15_SDTConsultaCFEDP )
		{
			this.AV17limiteCFEConsulta = aP0_limiteCFEConsulta;
			this.AV18EmpCodigo = aP1_EmpCodigo;
			this.AV8CFEtipo = aP2_CFEtipo;
			this.AV9CFESerie = aP3_CFESerie;
			this.AV10ICFENumero = aP4_ICFENumero;
			this.AV11FCFENumero = aP5_FCFENumero;
			this.AV12ICFEDatEmiss = aP6_ICFEDatEmiss;
			this.AV19FCFEDatEmiss = aP7_FCFEDatEmiss;
			this.AV13CFEStatus = aP8_CFEStatus;
			this.AV14CFEStatusAcuse = aP9_CFEStatusAcuse;
			this.AV15CFENumReferencia = aP10_CFENumReferencia;
			this.AV16CFENumero = aP11_CFENumero;
			this.AV38CFECobranzaPropia = aP12_CFECobranzaPropia;
			this.AV39CFEPagoCuentaTerceros = aP13_CFEPagoCuentaTerceros;
			this.AV42CFEOrigem = aP14_CFEOrigem;
			this.AV21SDTConsultaCFEDP = new GXBaseCollection<SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem>( context, "SDTConsultaCFEDPItem", "") ;
			SubmitImpl();
			aP15_SDTConsultaCFEDP=this.AV21SDTConsultaCFEDP;
		}

		/// <summary>
		/// Reads matching rows in cursor order until the limit is hit or the data runs out, adding
		/// one item per row through S111.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			// Starting from a fresh collection and a zero counter keeps a second run on the same
			// instance from carrying over earlier items.
			AV21SDTConsultaCFEDP = new GXBaseCollection<SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem>( context, "SDTConsultaCFEDPItem", "");
			AV20AuxQuantidade = 0;
			// Given to the provider for cursor 0 before execute(0): the filter values, the A
			// column fields and the company codes, together with an int array. Both lists hold 25
			// entries, so any filter added or removed must keep them the same length and order.
			pr_default.dynParam(0, new Object[]{ new Object[]{
			                                     AV8CFEtipo ,
			                                     AV9CFESerie ,
			                                     AV10ICFENumero ,
			                                     AV11FCFENumero ,
			                                     AV12ICFEDatEmiss ,
			                                     AV19FCFEDatEmiss ,
			                                     AV13CFEStatus ,
			                                     AV14CFEStatusAcuse ,
			                                     AV15CFENumReferencia ,
			                                     AV16CFENumero ,
			                                     AV38CFECobranzaPropia ,
			                                     AV39CFEPagoCuentaTerceros ,
			                                     AV42CFEOrigem ,
			                                     A26CFEtipo ,
			                                     A27CFESerie ,
			                                     A28CFENumero ,
			                                     A32CFEDatEmiss ,
			                                     A29CFEStatus ,
			                                     A453CFEStatusAcuse ,
			                                     A499CFENumReferencia ,
			                                     A1628CFECobranzaPropia ,
			                                     A1632CFEPagoCuentaTerceros ,
			                                     A812CFEOrigem ,
			                                     AV18EmpCodigo ,
			                                     A1EmpCodigo } ,
			                                     new int[]{
			                                     2, 3, 3, 8, 8, 2, 2, 4, 3, 2, 2, 2, 2, 3, 8, 2, 2, 4, 2, 10, 2, 10, 2, 4, 4
			                                     }
			});
			/* Using cursor P017K2 */
			pr_default.execute(0, new Object[] {AV18EmpCodigo, AV8CFEtipo, AV9CFESerie, AV10ICFENumero, AV11FCFENumero, AV12ICFEDatEmiss, AV19FCFEDatEmiss, AV13CFEStatus, AV14CFEStatusAcuse, AV15CFENumReferencia, AV16CFENumero, AV38CFECobranzaPropia, AV39CFEPagoCuentaTerceros, AV42CFEOrigem});
			// Loops until cursor 0 reports status 101, the end-of-data status checked here;
			// readNext at the bottom of the body advances to the next row.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Copies the current row out of the provider's buffers into the A fields, because
				// the next readNext overwrites index 0 of every buffer.
				A812CFEOrigem = P017K2_A812CFEOrigem[0];
				A1632CFEPagoCuentaTerceros = P017K2_A1632CFEPagoCuentaTerceros[0];
				n1632CFEPagoCuentaTerceros = P017K2_n1632CFEPagoCuentaTerceros[0];
				A1628CFECobranzaPropia = P017K2_A1628CFECobranzaPropia[0];
				n1628CFECobranzaPropia = P017K2_n1628CFECobranzaPropia[0];
				A499CFENumReferencia = P017K2_A499CFENumReferencia[0];
				A453CFEStatusAcuse = P017K2_A453CFEStatusAcuse[0];
				A29CFEStatus = P017K2_A29CFEStatus[0];
				A32CFEDatEmiss = P017K2_A32CFEDatEmiss[0];
				A28CFENumero = P017K2_A28CFENumero[0];
				A27CFESerie = P017K2_A27CFESerie[0];
				A26CFEtipo = P017K2_A26CFEtipo[0];
				A1EmpCodigo = P017K2_A1EmpCodigo[0];
				A446CFEEmpRuc = P017K2_A446CFEEmpRuc[0];
				A30CAESeq = P017K2_A30CAESeq[0];
				A31CFEDatHorAssinatura = P017K2_A31CFEDatHorAssinatura[0];
				n31CFEDatHorAssinatura = P017K2_n31CFEDatHorAssinatura[0];
				A273CFEHASH = P017K2_A273CFEHASH[0];
				n273CFEHASH = P017K2_n273CFEHASH[0];
				A74CFETotMntPagar = P017K2_A74CFETotMntPagar[0];
				A448CFEDatAssinatura = P017K2_A448CFEDatAssinatura[0];
				A1209CFECodBarCasa = P017K2_A1209CFECodBarCasa[0];
				n1209CFECodBarCasa = P017K2_n1209CFECodBarCasa[0];
				A1222CFECodBarPrimera = P017K2_A1222CFECodBarPrimera[0];
				n1222CFECodBarPrimera = P017K2_n1222CFECodBarPrimera[0];
				A1223CFECodBarSegunda = P017K2_A1223CFECodBarSegunda[0];
				n1223CFECodBarSegunda = P017K2_n1223CFECodBarSegunda[0];
				// The limit is checked after the row has been fetched. With a limit of 3, rows one
				// to three are added at counts 0, 1 and 2, and the fourth fetched row breaks out
				// at count 3 without being added.
				if ( ( AV20AuxQuantidade >= Convert.ToDecimal( AV17limiteCFEConsulta )) )
				{
					// Leaving the loop falls through to the close and cleanup after it, the same
					// path as running out of rows.
					if (true) break;
				}
				// S111 takes no parameters and reads only the Aux fields, so every value the item
				// needs must be copied here first.
				AV26AuxCFENumero = A28CFENumero;
				AV27AuxCFESerie = A27CFESerie;
				AV41AuxCFECobranzaPropia = A1628CFECobranzaPropia;
				AV40AuxCFEPagoCuentaTerceros = A1632CFEPagoCuentaTerceros;
				AV43AuxCFEOrigem = A812CFEOrigem;
				AV28AuxCFETipo = A26CFEtipo;
				AV22AuxCFEEmpRuc = A446CFEEmpRuc;
				AV23AuxCFEStatus = A29CFEStatus;
				AV24AuxCFEStatusAcuse = A453CFEStatusAcuse;
				AV29AuxCAESeq = A30CAESeq;
				AV30AuxCFEDatHorAssinatura = A31CFEDatHorAssinatura;
				AV25AuxCFEHASH = A273CFEHASH;
				AV31AuxCFENumReferencia = A499CFENumReferencia;
				AV32AuxCFETotMntPagar = A74CFETotMntPagar;
				AV33AuxCFEDatAssinatura = A448CFEDatAssinatura;
				AV34AuxCFECodBarCasa = A1209CFECodBarCasa;
				AV35AuxCFECodBarPrimera = A1222CFECodBarPrimera;
				AV36AuxCFECodBarSegunda = A1223CFECodBarSegunda;
				S111 ();
				// If S111 raised the flag, the cursor is closed and cleanup runs before returning,
				// so this exit leaves things the same way as the normal end.
				if (returnInSub)
				{
					pr_default.close(0);
					cleanup();
					if (true) return;
				}
				// Incremented only after S111 has added an item, so the counter always equals the
				// number of items in the collection.
				AV20AuxQuantidade = (decimal)(AV20AuxQuantidade+1);
				pr_default.readNext(0);
			}
			// Normal end of the run: close cursor 0, then release resources through cleanup.
			pr_default.close(0);
			cleanup();
		}

		/// <summary>
		/// Builds one SDTConsultaCFEDPItem from the Aux fields set by the loop and appends it to
		/// the result collection. Only the values are transferred, not the n-prefixed null flags,
		/// so a null column arrives with whatever value the buffer held.
		/// </summary>
		protected void S111( )
		{
			/* 'ADDFIELDS' Routine */
			returnInSub = false;
			AV37SDTConsultaCFEDPItem = new SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem(context);
			AV37SDTConsultaCFEDPItem.gxTpr_Cfenumero = AV26AuxCFENumero;
			AV37SDTConsultaCFEDPItem.gxTpr_Cfeserie = AV27AuxCFESerie;
			AV37SDTConsultaCFEDPItem.gxTpr_Cfecobranzapropia = AV41AuxCFECobranzaPropia;
			AV37SDTConsultaCFEDPItem.gxTpr_Cfepagocuentaterceros = AV40AuxCFEPagoCuentaTerceros;
			AV37SDTConsultaCFEDPItem.gxTpr_Cfeorigem = AV43AuxCFEOrigem;
			AV37SDTConsultaCFEDPItem.gxTpr_Cfetipo = AV28AuxCFETipo;
			AV37SDTConsultaCFEDPItem.gxTpr_Cfeempruc = AV22AuxCFEEmpRuc;
			AV37SDTConsultaCFEDPItem.gxTpr_Cfestatus = AV23AuxCFEStatus;
			AV37SDTConsultaCFEDPItem.gxTpr_Cfestatusacuse = AV24AuxCFEStatusAcuse;
			AV37SDTConsultaCFEDPItem.gxTpr_Caeseq = AV29AuxCAESeq;
			AV37SDTConsultaCFEDPItem.gxTpr_Cfedathorassinatura = AV30AuxCFEDatHorAssinatura;
			AV37SDTConsultaCFEDPItem.gxTpr_Cfehash = AV25AuxCFEHASH;
			AV37SDTConsultaCFEDPItem.gxTpr_Cfenumreferencia = AV31AuxCFENumReferencia;
			AV37SDTConsultaCFEDPItem.gxTpr_Cfetotmntpagar = AV32AuxCFETotMntPagar;
			AV37SDTConsultaCFEDPItem.gxTpr_Cfedatassinatura = AV33AuxCFEDatAssinatura;
			AV37SDTConsultaCFEDPItem.gxTpr_Cfecodbarcasa = AV34AuxCFECodBarCasa;
			AV37SDTConsultaCFEDPItem.gxTpr_Cfecodbarprimera = AV35AuxCFECodBarPrimera;
			AV37SDTConsultaCFEDPItem.gxTpr_Cfecodbarsegunda = AV36AuxCFECodBarSegunda;
			// Adding inside the loop means items follow the cursor's row order.
			AV21SDTConsultaCFEDP.Add(AV37SDTConsultaCFEDPItem, 0);
		}

		/// <summary>
		/// Closes every cursor, closes connections only when this instance owns its context, then
		/// calls ExitApp.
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
		/// Sets empty defaults for strings and dates, creates the one-element buffers, and builds
		/// pr_default over pnuc546__default with those buffers for cursor 0.
		/// </summary>
		public override void initialize( )
		{
			AV21SDTConsultaCFEDP = new GXBaseCollection<SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem>( context, "SDTConsultaCFEDPItem", "");
			A27CFESerie = "";
			A32CFEDatEmiss = DateTime.MinValue;
			P017K2_A812CFEOrigem = new short[1] ;
			P017K2_A1632CFEPagoCuentaTerceros = new short[1] ;
			P017K2_n1632CFEPagoCuentaTerceros = new bool[] {false} ;
			P017K2_A1628CFECobranzaPropia = new short[1] ;
			P017K2_n1628CFECobranzaPropia = new bool[] {false} ;
			P017K2_A499CFENumReferencia = new long[1] ;
			P017K2_A453CFEStatusAcuse = new short[1] ;
			P017K2_A29CFEStatus = new short[1] ;
			// Date and string buffers start as DateTime.MinValue and "" so that reading them
			// before any fetch gives defined values.
			P017K2_A32CFEDatEmiss = new DateTime[] {DateTime.MinValue} ;
			P017K2_A28CFENumero = new int[1] ;
			P017K2_A27CFESerie = new string[] {""} ;
			P017K2_A26CFEtipo = new short[1] ;
			P017K2_A1EmpCodigo = new long[1] ;
			P017K2_A446CFEEmpRuc = new string[] {""} ;
			P017K2_A30CAESeq = new long[1] ;
			P017K2_A31CFEDatHorAssinatura = new DateTime[] {DateTime.MinValue} ;
			P017K2_n31CFEDatHorAssinatura = new bool[] {false} ;
			P017K2_A273CFEHASH = new string[] {""} ;
			P017K2_n273CFEHASH = new bool[] {false} ;
			P017K2_A74CFETotMntPagar = new decimal[1] ;
			P017K2_A448CFEDatAssinatura = new DateTime[] {DateTime.MinValue} ;
			P017K2_A1209CFECodBarCasa = new string[] {""} ;
			P017K2_n1209CFECodBarCasa = new bool[] {false} ;
			P017K2_A1222CFECodBarPrimera = new string[] {""} ;
			P017K2_n1222CFECodBarPrimera = new bool[] {false} ;
			P017K2_A1223CFECodBarSegunda = new string[] {""} ;
			P017K2_n1223CFECodBarSegunda = new bool[] {false} ;
			A446CFEEmpRuc = "";
			A31CFEDatHorAssinatura = (DateTime)(DateTime.MinValue);
			A273CFEHASH = "";
			A448CFEDatAssinatura = DateTime.MinValue;
			A1209CFECodBarCasa = "";
			A1222CFECodBarPrimera = "";
			A1223CFECodBarSegunda = "";
			AV27AuxCFESerie = "";
			AV22AuxCFEEmpRuc = "";
			AV30AuxCFEDatHorAssinatura = (DateTime)(DateTime.MinValue);
			AV25AuxCFEHASH = "";
			AV33AuxCFEDatAssinatura = DateTime.MinValue;
			AV34AuxCFECodBarCasa = "";
			AV35AuxCFECodBarPrimera = "";
			AV36AuxCFECodBarSegunda = "";
			AV37SDTConsultaCFEDPItem = new SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem(context);
			// The buffers are passed by position, and the provider fills them in that order.
			// Reordering this list would put column values into the wrong fields in
			// ExecutePrivate.
			pr_default = new DataStoreProvider(context, new pnuc546__default(),
				new Object[][] {
					new Object[] {
					P017K2_A812CFEOrigem, P017K2_A1632CFEPagoCuentaTerceros, P017K2_n1632CFEPagoCuentaTerceros, P017K2_A1628CFECobranzaPropia, P017K2_n1628CFECobranzaPropia, P017K2_A499CFENumReferencia, P017K2_A453CFEStatusAcuse, P017K2_A29CFEStatus, P017K2_A32CFEDatEmiss, P017K2_A28CFENumero,
					P017K2_A27CFESerie, P017K2_A26CFEtipo, P017K2_A1EmpCodigo, P017K2_A446CFEEmpRuc, P017K2_A30CAESeq, P017K2_A31CFEDatHorAssinatura, P017K2_n31CFEDatHorAssinatura, P017K2_A273CFEHASH, P017K2_n273CFEHASH, P017K2_A74CFETotMntPagar,
					P017K2_A448CFEDatAssinatura, P017K2_A1209CFECodBarCasa, P017K2_n1209CFECodBarCasa, P017K2_A1222CFECodBarPrimera, P017K2_n1222CFECodBarPrimera, P017K2_A1223CFECodBarSegunda, P017K2_n1223CFECodBarSegunda
					}
				}
			);
		}

	}

}
