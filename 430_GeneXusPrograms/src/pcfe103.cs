/*
 * Updates the bar-code columns of one CFE row in TCFE001, found by company, type, series and
 * number, from the values in an SdtSDTDadosCodigoBarra, and writes the last-used bar-code values
 * onto the company's row in TNUC007. A caller runs execute, executeUdp or executeSubmit; each
 * copies the inputs into fields, calls initialize to build the result buffers and the
 * DataStoreProvider, then runs executePrivate. executePrivate reads the joined row through cursor
 * 0, works out the new column values, and runs update cursors 1 and 2. cleanup then commits both
 * updates together. pcfe103__default supplies the SQL for the three cursors, binds their
 * parameters and copies result columns into the buffers.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Messaging;
using GeneXus.Metadata;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.WebPanels;
using GeneXus.XML;
using System;
using System.Data;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Threading;
using System.Web.UI;
using System.Xml.Serialization;
using GeneXus.XML.Serialization;
using System.Web;
namespace GeneXus.Programs
{
	/// <summary>
	/// Each instance keeps one run's inputs, the row it read, the values it will write and the
	/// error text in fields. execute and executePrivate pass data to each other only through this
	/// state.
	/// </summary>
	public class pcfe103 : GXProcedure
	{
		/// <summary>
		/// Used by executeSubmit. It builds its own context and loads the data stores. IsMain is
		/// true, so cleanup also closes the connections this context opened.
		/// </summary>
		public pcfe103( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Shares the caller's context and its "Default" data store. IsMain is false, so cleanup
		/// commits but leaves the connections open for the caller.
		/// </summary>
		public pcfe103( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Runs the update on the calling thread. The error text is reset to empty first, so an
		/// empty aP5_ErroDsc means a CFE row was found and updated. initialize must run before
		/// executePrivate, because it creates pr_default and the buffers that executePrivate reads.
		/// </summary>
		public void execute( long aP0_EmpCodigo ,
                           short aP1_CFEtipo ,
                           string aP2_CFESerie ,
                           int aP3_CFENumero ,
                           SdtSDTDadosCodigoBarra aP4_SDTDadosCodigoBarra ,
                           out string aP5_ErroDsc )
		{
			this.A1EmpCodigo = aP0_EmpCodigo;
			this.A26CFEtipo = aP1_CFEtipo;
			this.A27CFESerie = aP2_CFESerie;
			this.A28CFENumero = aP3_CFENumero;
			this.AV8SDTDadosCodigoBarra = aP4_SDTDadosCodigoBarra;
			this.AV9ErroDsc = "" ;
			initialize();
			executePrivate();
			aP5_ErroDsc=this.AV9ErroDsc;
		}

		/// <summary>
		/// Same work as execute, but the error text is the return value instead of an out
		/// parameter. An empty string means the row was found.
		/// </summary>
		public string executeUdp( long aP0_EmpCodigo ,
                                short aP1_CFEtipo ,
                                string aP2_CFESerie ,
                                int aP3_CFENumero ,
                                SdtSDTDadosCodigoBarra aP4_SDTDadosCodigoBarra )
		{
			execute(aP0_EmpCodigo, aP1_CFEtipo, aP2_CFESerie, aP3_CFENumero, aP4_SDTDadosCodigoBarra, out aP5_ErroDsc);
			return AV9ErroDsc ;
		}

		/// <summary>
		/// Runs the update in the background. It builds a separate instance with its own context
		/// and copies the inputs and the caller's submit settings into it. After initializing that
		/// instance, it queues its executePrivate on the thread pool with the current culture
		/// carried over, and returns without waiting for the work to finish.
		/// </summary>
		public void executeSubmit( long aP0_EmpCodigo ,
                                 short aP1_CFEtipo ,
                                 string aP2_CFESerie ,
                                 int aP3_CFENumero ,
                                 SdtSDTDadosCodigoBarra aP4_SDTDadosCodigoBarra ,
                                 out string aP5_ErroDsc )
		{
			pcfe103 objpcfe103;
			objpcfe103 = new pcfe103();
			objpcfe103.A1EmpCodigo = aP0_EmpCodigo;
			objpcfe103.A26CFEtipo = aP1_CFEtipo;
			objpcfe103.A27CFESerie = aP2_CFESerie;
			objpcfe103.A28CFENumero = aP3_CFENumero;
			objpcfe103.AV8SDTDadosCodigoBarra = aP4_SDTDadosCodigoBarra;
			objpcfe103.AV9ErroDsc = "" ;
			objpcfe103.context.SetSubmitInitialConfig(context);
			objpcfe103.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpcfe103);
			aP5_ErroDsc=this.AV9ErroDsc;
		}

		/// <summary>
		/// Thread-pool entry point for executeSubmit. It writes any exception to the event log and
		/// then rethrows it, so the failure also reaches the thread-pool thread.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pcfe103)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Upgrades for Versão 1.70.0.0 -", e);
				throw;
			}
		}

		/// <summary>
		/// Reads at most one CFE row together with its company row and sets every bar-code column
		/// from the SDT or to NULL. It updates the company row, then the CFE row, and sets the
		/// error text only when no row matched. It ends with cleanup, which commits both updates.
		/// </summary>
		void executePrivate( )
		{
			// Found flag: it stays 0 unless the loop body runs for a row, and it is checked after
			// the loop to build the error text.
			AV12GXLvl2 = 0;
			/* Using cursor P00HC2 */
			pr_default.execute(0, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
			// The loop runs while cursor 0's status is not 101. Because the body ends with break,
			// at most one row is handled even though the select orders by the full key.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Copy the buffered row into the working fields, value and null flag side by side.
				// The EmpUlt* values come from the joined TNUC007 row and are written back by
				// cursor 1, unchanged unless a branch below replaces them.
				A1209CFECodBarCasa = P00HC2_A1209CFECodBarCasa[0];
				n1209CFECodBarCasa = P00HC2_n1209CFECodBarCasa[0];
				A1212CFECodBarCodEmpresa = P00HC2_A1212CFECodBarCodEmpresa[0];
				n1212CFECodBarCodEmpresa = P00HC2_n1212CFECodBarCodEmpresa[0];
				A1213CFECodBarNroCliente = P00HC2_A1213CFECodBarNroCliente[0];
				n1213CFECodBarNroCliente = P00HC2_n1213CFECodBarNroCliente[0];
				A1214CFECodBarFchVencimiento = P00HC2_A1214CFECodBarFchVencimiento[0];
				n1214CFECodBarFchVencimiento = P00HC2_n1214CFECodBarFchVencimiento[0];
				A1215CFECodBarMoneda = P00HC2_A1215CFECodBarMoneda[0];
				n1215CFECodBarMoneda = P00HC2_n1215CFECodBarMoneda[0];
				A1217CFECodBarImpTotal = P00HC2_A1217CFECodBarImpTotal[0];
				n1217CFECodBarImpTotal = P00HC2_n1217CFECodBarImpTotal[0];
				A1210CFECodBarTipDocumento = P00HC2_A1210CFECodBarTipDocumento[0];
				n1210CFECodBarTipDocumento = P00HC2_n1210CFECodBarTipDocumento[0];
				A1211CFECodBarNroDocumento = P00HC2_A1211CFECodBarNroDocumento[0];
				n1211CFECodBarNroDocumento = P00HC2_n1211CFECodBarNroDocumento[0];
				A1250EmpUltCodBarCasa = P00HC2_A1250EmpUltCodBarCasa[0];
				n1250EmpUltCodBarCasa = P00HC2_n1250EmpUltCodBarCasa[0];
				A1251EmpUltCodBarCodEmpresa = P00HC2_A1251EmpUltCodBarCodEmpresa[0];
				n1251EmpUltCodBarCodEmpresa = P00HC2_n1251EmpUltCodBarCodEmpresa[0];
				A1216CFECodBarImpMinimo = P00HC2_A1216CFECodBarImpMinimo[0];
				n1216CFECodBarImpMinimo = P00HC2_n1216CFECodBarImpMinimo[0];
				A1218CFECodBarCuenta = P00HC2_A1218CFECodBarCuenta[0];
				n1218CFECodBarCuenta = P00HC2_n1218CFECodBarCuenta[0];
				A1219CFECodBarMora = P00HC2_A1219CFECodBarMora[0];
				n1219CFECodBarMora = P00HC2_n1219CFECodBarMora[0];
				A1220CFECodBarCuota = P00HC2_A1220CFECodBarCuota[0];
				n1220CFECodBarCuota = P00HC2_n1220CFECodBarCuota[0];
				A1252EmpUltCodBarCuenta = P00HC2_A1252EmpUltCodBarCuenta[0];
				n1252EmpUltCodBarCuenta = P00HC2_n1252EmpUltCodBarCuenta[0];
				A1253EmpUltCodBarMora = P00HC2_A1253EmpUltCodBarMora[0];
				n1253EmpUltCodBarMora = P00HC2_n1253EmpUltCodBarMora[0];
				A1250EmpUltCodBarCasa = P00HC2_A1250EmpUltCodBarCasa[0];
				n1250EmpUltCodBarCasa = P00HC2_n1250EmpUltCodBarCasa[0];
				A1251EmpUltCodBarCodEmpresa = P00HC2_A1251EmpUltCodBarCodEmpresa[0];
				n1251EmpUltCodBarCodEmpresa = P00HC2_n1251EmpUltCodBarCodEmpresa[0];
				A1252EmpUltCodBarCuenta = P00HC2_A1252EmpUltCodBarCuenta[0];
				n1252EmpUltCodBarCuenta = P00HC2_n1252EmpUltCodBarCuenta[0];
				A1253EmpUltCodBarMora = P00HC2_A1253EmpUltCodBarMora[0];
				n1253EmpUltCodBarMora = P00HC2_n1253EmpUltCodBarMora[0];
				// Marks the CFE as found, so the "not found" text after the loop is skipped.
				AV12GXLvl2 = 1;
				// Trailing spaces are trimmed before the test. A casa of " " counts as blank and
				// takes the else branch, which sets every CFE bar-code column to NULL.
				if ( StringUtil.RTrim( AV8SDTDadosCodigoBarra.gxTpr_Cfecodbarcasa) != "" )
				{
					A1209CFECodBarCasa = AV8SDTDadosCodigoBarra.gxTpr_Cfecodbarcasa;
					n1209CFECodBarCasa = false;
					A1212CFECodBarCodEmpresa = AV8SDTDadosCodigoBarra.gxTpr_Cfecodbarcodempresa;
					n1212CFECodBarCodEmpresa = false;
					A1213CFECodBarNroCliente = AV8SDTDadosCodigoBarra.gxTpr_Cfecodbarnrocliente;
					n1213CFECodBarNroCliente = false;
					A1214CFECodBarFchVencimiento = AV8SDTDadosCodigoBarra.gxTpr_Cfecodbarfchvencimiento;
					n1214CFECodBarFchVencimiento = false;
					A1215CFECodBarMoneda = AV8SDTDadosCodigoBarra.gxTpr_Cfecodbarmoneda;
					n1215CFECodBarMoneda = false;
					A1217CFECodBarImpTotal = AV8SDTDadosCodigoBarra.gxTpr_Cfecodbarimptotal;
					n1217CFECodBarImpTotal = false;
					A1210CFECodBarTipDocumento = AV8SDTDadosCodigoBarra.gxTpr_Cfecodbartipdocumento;
					n1210CFECodBarTipDocumento = false;
					A1211CFECodBarNroDocumento = AV8SDTDadosCodigoBarra.gxTpr_Cfecodbarnrodocumento;
					n1211CFECodBarNroDocumento = false;
					// The company's last-used casa and company code follow the new CFE values only
					// when casa is not blank.
					A1250EmpUltCodBarCasa = A1209CFECodBarCasa;
					n1250EmpUltCodBarCasa = false;
					A1251EmpUltCodBarCodEmpresa = A1212CFECodBarCodEmpresa;
					n1251EmpUltCodBarCodEmpresa = false;
					// StrCmp needs an exact match with "R". In that case the minimum amount comes
					// from the SDT, and cuenta, mora and cuota become NULL. The company's
					// last-used cuenta and mora keep the values read from TNUC007.
					if ( StringUtil.StrCmp(AV8SDTDadosCodigoBarra.gxTpr_Cfecodbarcasa, "R") == 0 )
					{
						A1216CFECodBarImpMinimo = AV8SDTDadosCodigoBarra.gxTpr_Cfecodbarimpminimo;
						n1216CFECodBarImpMinimo = false;
						// Writing 0, then the flag false, then the flag true leaves the column
						// NULL. The 0 only fills the field, because setParameters binds NULL
						// whenever the flag is true.
						A1218CFECodBarCuenta = 0;
						n1218CFECodBarCuenta = false;
						n1218CFECodBarCuenta = true;
						A1219CFECodBarMora = 0;
						n1219CFECodBarMora = false;
						n1219CFECodBarMora = true;
						A1220CFECodBarCuota = 0;
						n1220CFECodBarCuota = false;
						n1220CFECodBarCuota = true;
					}
					else
					{
						// Non-"R" case: cuenta, mora and cuota come from the SDT, and the minimum
						// amount becomes NULL.
						A1218CFECodBarCuenta = AV8SDTDadosCodigoBarra.gxTpr_Cfecodbarcuenta;
						n1218CFECodBarCuenta = false;
						A1219CFECodBarMora = AV8SDTDadosCodigoBarra.gxTpr_Cfecodbarmora;
						n1219CFECodBarMora = false;
						A1220CFECodBarCuota = AV8SDTDadosCodigoBarra.gxTpr_Cfecodbarcuota;
						n1220CFECodBarCuota = false;
						// Only this branch changes the company's last-used cuenta and mora. They
						// take the values just copied from the SDT.
						A1252EmpUltCodBarCuenta = A1218CFECodBarCuenta;
						n1252EmpUltCodBarCuenta = false;
						A1253EmpUltCodBarMora = A1219CFECodBarMora;
						n1253EmpUltCodBarMora = false;
						A1216CFECodBarImpMinimo = 0;
						n1216CFECodBarImpMinimo = false;
						n1216CFECodBarImpMinimo = true;
					}
				}
				else
				{
					// Blank casa clears all twelve CFE bar-code columns to NULL. The EmpUlt*
					// fields are not touched here, so cursor 1 writes back the same company values
					// it read.
					A1209CFECodBarCasa = "";
					n1209CFECodBarCasa = false;
					n1209CFECodBarCasa = true;
					A1212CFECodBarCodEmpresa = "";
					n1212CFECodBarCodEmpresa = false;
					n1212CFECodBarCodEmpresa = true;
					A1213CFECodBarNroCliente = 0;
					n1213CFECodBarNroCliente = false;
					n1213CFECodBarNroCliente = true;
					A1214CFECodBarFchVencimiento = DateTime.MinValue;
					n1214CFECodBarFchVencimiento = false;
					n1214CFECodBarFchVencimiento = true;
					A1215CFECodBarMoneda = 0;
					n1215CFECodBarMoneda = false;
					n1215CFECodBarMoneda = true;
					A1217CFECodBarImpTotal = 0;
					n1217CFECodBarImpTotal = false;
					n1217CFECodBarImpTotal = true;
					A1210CFECodBarTipDocumento = 0;
					n1210CFECodBarTipDocumento = false;
					n1210CFECodBarTipDocumento = true;
					A1211CFECodBarNroDocumento = 0;
					n1211CFECodBarNroDocumento = false;
					n1211CFECodBarNroDocumento = true;
					A1218CFECodBarCuenta = 0;
					n1218CFECodBarCuenta = false;
					n1218CFECodBarCuenta = true;
					A1219CFECodBarMora = 0;
					n1219CFECodBarMora = false;
					n1219CFECodBarMora = true;
					A1220CFECodBarCuota = 0;
					n1220CFECodBarCuota = false;
					n1220CFECodBarCuota = true;
					A1216CFECodBarImpMinimo = 0;
					n1216CFECodBarImpMinimo = false;
					n1216CFECodBarImpMinimo = true;
				}
				/* Using cursor P00HC3 */
				pr_default.execute(1, new Object[] {n1250EmpUltCodBarCasa, A1250EmpUltCodBarCasa, n1251EmpUltCodBarCodEmpresa, A1251EmpUltCodBarCodEmpresa, n1252EmpUltCodBarCuenta, A1252EmpUltCodBarCuenta, n1253EmpUltCodBarMora, A1253EmpUltCodBarMora, A1EmpCodigo});
				// The update cursor is closed right after it runs, because it returns no rows. The
				// change stays uncommitted until cleanup.
				pr_default.close(1);
				// Tells the data store's smart cache that TNUC007 was changed.
				dsDefault.SmartCacheProvider.SetUpdated("TNUC007") ;
				/* Using cursor P00HC4 */
				pr_default.execute(2, new Object[] {n1209CFECodBarCasa, A1209CFECodBarCasa, n1212CFECodBarCodEmpresa, A1212CFECodBarCodEmpresa, n1213CFECodBarNroCliente, A1213CFECodBarNroCliente, n1214CFECodBarFchVencimiento, A1214CFECodBarFchVencimiento, n1215CFECodBarMoneda, A1215CFECodBarMoneda, n1217CFECodBarImpTotal, A1217CFECodBarImpTotal, n1210CFECodBarTipDocumento, A1210CFECodBarTipDocumento, n1211CFECodBarNroDocumento, A1211CFECodBarNroDocumento, n1216CFECodBarImpMinimo, A1216CFECodBarImpMinimo, n1218CFECodBarCuenta, A1218CFECodBarCuenta, n1219CFECodBarMora, A1219CFECodBarMora, n1220CFECodBarCuota, A1220CFECodBarCuota, A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
				pr_default.close(2);
				dsDefault.SmartCacheProvider.SetUpdated("TCFE001") ;
				// Leave after the first row. The select cursor is then closed below.
				break;
			}
			// Closes the select cursor on both paths, after one row or after no row.
			pr_default.close(0);
			// No row also means neither update ran, so only the error text comes back. The inner
			// join in the select gives no row when the company has no TNUC007 row, even if the CFE
			// row exists.
			if ( AV12GXLvl2 == 0 )
			{
				AV9ErroDsc = "Error al actualizar datos del código de barra." + "¡CFE no encontrado!";
			}
			// cleanup commits, so executePrivate must run to its end for the updates to be kept.
			cleanup();
		}

		/// <summary>
		/// Commits the pending updates on pr_default, then closes cursors. Connections are closed
		/// only when this instance built its own context.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "pcfe103",pr_default);
			CloseOpenCursors();
			if (IsMain)
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Builds one-element buffers that getResults fills at index 0, gives the working fields
		/// non-null starting values, and creates pr_default with pcfe103__default as its SQL
		/// helper. This must run before any cursor is executed.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P00HC2_A1EmpCodigo = new long[1] ;
			P00HC2_A26CFEtipo = new short[1] ;
			P00HC2_A27CFESerie = new string[] {""} ;
			P00HC2_A28CFENumero = new int[1] ;
			P00HC2_A1209CFECodBarCasa = new string[] {""} ;
			P00HC2_n1209CFECodBarCasa = new bool[] {false} ;
			P00HC2_A1212CFECodBarCodEmpresa = new string[] {""} ;
			P00HC2_n1212CFECodBarCodEmpresa = new bool[] {false} ;
			P00HC2_A1213CFECodBarNroCliente = new int[1] ;
			P00HC2_n1213CFECodBarNroCliente = new bool[] {false} ;
			P00HC2_A1214CFECodBarFchVencimiento = new DateTime[] {DateTime.MinValue} ;
			P00HC2_n1214CFECodBarFchVencimiento = new bool[] {false} ;
			P00HC2_A1215CFECodBarMoneda = new short[1] ;
			P00HC2_n1215CFECodBarMoneda = new bool[] {false} ;
			P00HC2_A1217CFECodBarImpTotal = new decimal[1] ;
			P00HC2_n1217CFECodBarImpTotal = new bool[] {false} ;
			P00HC2_A1210CFECodBarTipDocumento = new short[1] ;
			P00HC2_n1210CFECodBarTipDocumento = new bool[] {false} ;
			P00HC2_A1211CFECodBarNroDocumento = new int[1] ;
			P00HC2_n1211CFECodBarNroDocumento = new bool[] {false} ;
			P00HC2_A1250EmpUltCodBarCasa = new string[] {""} ;
			P00HC2_n1250EmpUltCodBarCasa = new bool[] {false} ;
			P00HC2_A1251EmpUltCodBarCodEmpresa = new string[] {""} ;
			P00HC2_n1251EmpUltCodBarCodEmpresa = new bool[] {false} ;
			P00HC2_A1216CFECodBarImpMinimo = new decimal[1] ;
			P00HC2_n1216CFECodBarImpMinimo = new bool[] {false} ;
			P00HC2_A1218CFECodBarCuenta = new int[1] ;
			P00HC2_n1218CFECodBarCuenta = new bool[] {false} ;
			P00HC2_A1219CFECodBarMora = new short[1] ;
			P00HC2_n1219CFECodBarMora = new bool[] {false} ;
			P00HC2_A1220CFECodBarCuota = new short[1] ;
			P00HC2_n1220CFECodBarCuota = new bool[] {false} ;
			P00HC2_A1252EmpUltCodBarCuenta = new int[1] ;
			P00HC2_n1252EmpUltCodBarCuenta = new bool[] {false} ;
			P00HC2_A1253EmpUltCodBarMora = new short[1] ;
			P00HC2_n1253EmpUltCodBarMora = new bool[] {false} ;
			A1209CFECodBarCasa = "";
			A1212CFECodBarCodEmpresa = "";
			A1214CFECodBarFchVencimiento = DateTime.MinValue;
			A1250EmpUltCodBarCasa = "";
			A1251EmpUltCodBarCodEmpresa = "";
			// The first inner array lists cursor 0's buffers in the exact order getResults indexes
			// buf: buf[0] to buf[3] hold the key, and then each nullable column is followed by its
			// null flag. The two empty arrays belong to the update cursors, which return no rows.
			pr_default = new DataStoreProvider(context, new pcfe103__default(),
				new Object[][] {
					new Object[] {
					P00HC2_A1EmpCodigo, P00HC2_A26CFEtipo, P00HC2_A27CFESerie, P00HC2_A28CFENumero, P00HC2_A1209CFECodBarCasa, P00HC2_n1209CFECodBarCasa, P00HC2_A1212CFECodBarCodEmpresa, P00HC2_n1212CFECodBarCodEmpresa, P00HC2_A1213CFECodBarNroCliente, P00HC2_n1213CFECodBarNroCliente,
					P00HC2_A1214CFECodBarFchVencimiento, P00HC2_n1214CFECodBarFchVencimiento, P00HC2_A1215CFECodBarMoneda, P00HC2_n1215CFECodBarMoneda, P00HC2_A1217CFECodBarImpTotal, P00HC2_n1217CFECodBarImpTotal, P00HC2_A1210CFECodBarTipDocumento, P00HC2_n1210CFECodBarTipDocumento, P00HC2_A1211CFECodBarNroDocumento, P00HC2_n1211CFECodBarNroDocumento,
					P00HC2_A1250EmpUltCodBarCasa, P00HC2_n1250EmpUltCodBarCasa, P00HC2_A1251EmpUltCodBarCodEmpresa, P00HC2_n1251EmpUltCodBarCodEmpresa, P00HC2_A1216CFECodBarImpMinimo, P00HC2_n1216CFECodBarImpMinimo, P00HC2_A1218CFECodBarCuenta, P00HC2_n1218CFECodBarCuenta, P00HC2_A1219CFECodBarMora, P00HC2_n1219CFECodBarMora,
					P00HC2_A1220CFECodBarCuota, P00HC2_n1220CFECodBarCuota, P00HC2_A1252EmpUltCodBarCuenta, P00HC2_n1252EmpUltCodBarCuenta, P00HC2_A1253EmpUltCodBarMora, P00HC2_n1253EmpUltCodBarMora
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			/* Execute Start event if defined. */
			context.Gx_err = 0;
		}

		private short A26CFEtipo ;
		/// <summary>
		/// Found flag: 0 before the select, 1 once a row has been read.
		/// </summary>
		private short AV12GXLvl2 ;
		private short A1215CFECodBarMoneda ;
		private short A1210CFECodBarTipDocumento ;
		private short A1219CFECodBarMora ;
		private short A1220CFECodBarCuota ;
		private short A1253EmpUltCodBarMora ;
		private int A28CFENumero ;
		private int A1213CFECodBarNroCliente ;
		private int A1211CFECodBarNroDocumento ;
		private int A1218CFECodBarCuenta ;
		private int A1252EmpUltCodBarCuenta ;
		private long A1EmpCodigo ;
		private decimal A1217CFECodBarImpTotal ;
		private decimal A1216CFECodBarImpMinimo ;
		private string scmdbuf ;
		private DateTime A1214CFECodBarFchVencimiento ;
		/// <summary>
		/// Null flags, one for each nullable column. true makes setParameters bind SQL NULL instead
		/// of the value in the matching field.
		/// </summary>
		private bool n1209CFECodBarCasa ;
		private bool n1212CFECodBarCodEmpresa ;
		private bool n1213CFECodBarNroCliente ;
		private bool n1214CFECodBarFchVencimiento ;
		private bool n1215CFECodBarMoneda ;
		private bool n1217CFECodBarImpTotal ;
		private bool n1210CFECodBarTipDocumento ;
		private bool n1211CFECodBarNroDocumento ;
		private bool n1250EmpUltCodBarCasa ;
		private bool n1251EmpUltCodBarCodEmpresa ;
		private bool n1216CFECodBarImpMinimo ;
		private bool n1218CFECodBarCuenta ;
		private bool n1219CFECodBarMora ;
		private bool n1220CFECodBarCuota ;
		private bool n1252EmpUltCodBarCuenta ;
		private bool n1253EmpUltCodBarMora ;
		private string A27CFESerie ;
		/// <summary>
		/// Output text: empty on success, and the "not found" message when the select returns no
		/// row.
		/// </summary>
		private string AV9ErroDsc ;
		private string A1209CFECodBarCasa ;
		private string A1212CFECodBarCodEmpresa ;
		private string A1250EmpUltCodBarCasa ;
		private string A1251EmpUltCodBarCodEmpresa ;
		/// <summary>
		/// Data store whose smart cache is told which tables were updated.
		/// </summary>
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Runs the three cursors by index (0 select, 1 and 2 updates) and commits them in cleanup.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Buffers filled by getResults for the current row of cursor 0. They are read at index 0
		/// only.
		/// </summary>
		private long[] P00HC2_A1EmpCodigo ;
		private short[] P00HC2_A26CFEtipo ;
		private string[] P00HC2_A27CFESerie ;
		private int[] P00HC2_A28CFENumero ;
		private string[] P00HC2_A1209CFECodBarCasa ;
		private bool[] P00HC2_n1209CFECodBarCasa ;
		private string[] P00HC2_A1212CFECodBarCodEmpresa ;
		private bool[] P00HC2_n1212CFECodBarCodEmpresa ;
		private int[] P00HC2_A1213CFECodBarNroCliente ;
		private bool[] P00HC2_n1213CFECodBarNroCliente ;
		private DateTime[] P00HC2_A1214CFECodBarFchVencimiento ;
		private bool[] P00HC2_n1214CFECodBarFchVencimiento ;
		private short[] P00HC2_A1215CFECodBarMoneda ;
		private bool[] P00HC2_n1215CFECodBarMoneda ;
		private decimal[] P00HC2_A1217CFECodBarImpTotal ;
		private bool[] P00HC2_n1217CFECodBarImpTotal ;
		private short[] P00HC2_A1210CFECodBarTipDocumento ;
		private bool[] P00HC2_n1210CFECodBarTipDocumento ;
		private int[] P00HC2_A1211CFECodBarNroDocumento ;
		private bool[] P00HC2_n1211CFECodBarNroDocumento ;
		private string[] P00HC2_A1250EmpUltCodBarCasa ;
		private bool[] P00HC2_n1250EmpUltCodBarCasa ;
		private string[] P00HC2_A1251EmpUltCodBarCodEmpresa ;
		private bool[] P00HC2_n1251EmpUltCodBarCodEmpresa ;
		private decimal[] P00HC2_A1216CFECodBarImpMinimo ;
		private bool[] P00HC2_n1216CFECodBarImpMinimo ;
		private int[] P00HC2_A1218CFECodBarCuenta ;
		private bool[] P00HC2_n1218CFECodBarCuenta ;
		private short[] P00HC2_A1219CFECodBarMora ;
		private bool[] P00HC2_n1219CFECodBarMora ;
		private short[] P00HC2_A1220CFECodBarCuota ;
		private bool[] P00HC2_n1220CFECodBarCuota ;
		private int[] P00HC2_A1252EmpUltCodBarCuenta ;
		private bool[] P00HC2_n1252EmpUltCodBarCuenta ;
		private short[] P00HC2_A1253EmpUltCodBarMora ;
		private bool[] P00HC2_n1253EmpUltCodBarMora ;
		/// <summary>
		/// Out target that executeUdp needs to call execute. Its value is not used afterwards.
		/// </summary>
		private string aP5_ErroDsc ;
		/// <summary>
		/// Input values for the bar code. A blank casa clears the columns, and "R" selects the
		/// minimum-amount layout.
		/// </summary>
		private SdtSDTDadosCodigoBarra AV8SDTDadosCodigoBarra ;
	}

	/// <summary>
	/// Holds the SQL for the three cursors and converts between statement parameters or result
	/// columns and the object arrays that pcfe103 passes in.
	/// </summary>
	public class pcfe103__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// The order of this array sets the cursor indexes: 0 is the select and 1 and 2 are the
		/// updates. The indexes used in executePrivate, getResults and setParameters depend on it.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			 ,new UpdateCursor(def[1])
			 ,new UpdateCursor(def[2])
			};
		}

		/// <summary>
		/// Static, so the definitions are built once and then shared by every instance in the
		/// process.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Builds the definitions only on the first call. Later calls reuse def.
			if ( def == null )
			{
				Object[] prmP00HC2 ;
				// The parameter entries are in the same order as the SetParameter positions in
				// setParameters case 0, starting with @EmpCodigo at position 1.
				prmP00HC2 = new Object[] {
				new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@CFEtipo",SqlDbType.SmallInt,3,0} ,
				new Object[] {"@CFESerie",SqlDbType.NChar,1,0} ,
				new Object[] {"@CFENumero",SqlDbType.Int,8,0}
				} ;
				Object[] prmP00HC3 ;
				// Four nullable column values, then the company key as parameter 5.
				prmP00HC3 = new Object[] {
				new Object[] {"@EmpUltCodBarCasa",SqlDbType.NChar,1,0} ,
				new Object[] {"@EmpUltCodBarCodEmpresa",SqlDbType.NChar,1,0} ,
				new Object[] {"@EmpUltCodBarCuenta",SqlDbType.Int,9,0} ,
				new Object[] {"@EmpUltCodBarMora",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0}
				} ;
				Object[] prmP00HC4 ;
				// Twelve nullable bar-code columns as parameters 1 to 12, then the four key
				// columns as 13 to 16.
				prmP00HC4 = new Object[] {
				new Object[] {"@CFECodBarCasa",SqlDbType.NChar,1,0} ,
				new Object[] {"@CFECodBarCodEmpresa",SqlDbType.NChar,1,0} ,
				new Object[] {"@CFECodBarNroCliente",SqlDbType.Int,9,0} ,
				new Object[] {"@CFECodBarFchVencimiento",SqlDbType.DateTime,8,0} ,
				new Object[] {"@CFECodBarMoneda",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@CFECodBarImpTotal",SqlDbType.Decimal,17,2} ,
				new Object[] {"@CFECodBarTipDocumento",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@CFECodBarNroDocumento",SqlDbType.Int,9,0} ,
				new Object[] {"@CFECodBarImpMinimo",SqlDbType.Decimal,17,2} ,
				new Object[] {"@CFECodBarCuenta",SqlDbType.Int,9,0} ,
				new Object[] {"@CFECodBarMora",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@CFECodBarCuota",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@CFEtipo",SqlDbType.SmallInt,3,0} ,
				new Object[] {"@CFESerie",SqlDbType.NChar,1,0} ,
				new Object[] {"@CFENumero",SqlDbType.Int,8,0}
				} ;
				 // P00HC2 takes an update lock on the TCFE001 row and joins TNUC007 on EmpCodigo.
				 // Its twenty columns come in the order getResults reads them. P00HC3 and P00HC4
				 // are plain UPDATEs keyed by the company and by the full CFE key.
				 def = new CursorDef[] {
					 new CursorDef("P00HC2", "SELECT T1.[EmpCodigo], T1.[CFEtipo], T1.[CFESerie], T1.[CFENumero], T1.[CFECodBarCasa], T1.[CFECodBarCodEmpresa], T1.[CFECodBarNroCliente], T1.[CFECodBarFchVencimiento], T1.[CFECodBarMoneda], T1.[CFECodBarImpTotal], T1.[CFECodBarTipDocumento], T1.[CFECodBarNroDocumento], T2.[EmpUltCodBarCasa], T2.[EmpUltCodBarCodEmpresa], T1.[CFECodBarImpMinimo], T1.[CFECodBarCuenta], T1.[CFECodBarMora], T1.[CFECodBarCuota], T2.[EmpUltCodBarCuenta], T2.[EmpUltCodBarMora] FROM ([TCFE001] T1 WITH (UPDLOCK) INNER JOIN [TNUC007] T2 ON T2.[EmpCodigo] = T1.[EmpCodigo]) WHERE T1.[EmpCodigo] = @EmpCodigo AND T1.[CFEtipo] = @CFEtipo AND T1.[CFESerie] = @CFESerie AND T1.[CFENumero] = @CFENumero ORDER BY T1.[EmpCodigo], T1.[CFEtipo], T1.[CFESerie], T1.[CFENumero]", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00HC2,1, GxCacheFrequency.OFF ,true, false )
					,new CursorDef("P00HC3", "UPDATE [TNUC007] SET [EmpUltCodBarCasa]=@EmpUltCodBarCasa, [EmpUltCodBarCodEmpresa]=@EmpUltCodBarCodEmpresa, [EmpUltCodBarCuenta]=@EmpUltCodBarCuenta, [EmpUltCodBarMora]=@EmpUltCodBarMora  WHERE [EmpCodigo] = @EmpCodigo", GxErrorMask.GX_NOMASK,prmP00HC3)
					,new CursorDef("P00HC4", "UPDATE [TCFE001] SET [CFECodBarCasa]=@CFECodBarCasa, [CFECodBarCodEmpresa]=@CFECodBarCodEmpresa, [CFECodBarNroCliente]=@CFECodBarNroCliente, [CFECodBarFchVencimiento]=@CFECodBarFchVencimiento, [CFECodBarMoneda]=@CFECodBarMoneda, [CFECodBarImpTotal]=@CFECodBarImpTotal, [CFECodBarTipDocumento]=@CFECodBarTipDocumento, [CFECodBarNroDocumento]=@CFECodBarNroDocumento, [CFECodBarImpMinimo]=@CFECodBarImpMinimo, [CFECodBarCuenta]=@CFECodBarCuenta, [CFECodBarMora]=@CFECodBarMora, [CFECodBarCuota]=@CFECodBarCuota  WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK,prmP00HC4)
				 };
			}
		}

		/// <summary>
		/// Copies the current row of a cursor into the buffer array that initialize registered.
		/// Result columns are numbered from 1 and buf slots from 0.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
					// The four key columns go to buf[0] to buf[3]. After that, each column fills
					// two slots, value then wasNull. For example, column 5 goes to buf[4] and its
					// null flag to buf[5], and column 20 goes to buf[34] and buf[35]. String
					// columns are read with length 1.
					case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((string[]) buf[2])[0] = rslt.getString(3, 1);
					((int[]) buf[3])[0] = rslt.getInt(4);
					((string[]) buf[4])[0] = rslt.getString(5, 1);
					((bool[]) buf[5])[0] = rslt.wasNull(5);
					((string[]) buf[6])[0] = rslt.getString(6, 1);
					((bool[]) buf[7])[0] = rslt.wasNull(6);
					((int[]) buf[8])[0] = rslt.getInt(7);
					((bool[]) buf[9])[0] = rslt.wasNull(7);
					((DateTime[]) buf[10])[0] = rslt.getDateTime(8);
					((bool[]) buf[11])[0] = rslt.wasNull(8);
					((short[]) buf[12])[0] = rslt.getShort(9);
					((bool[]) buf[13])[0] = rslt.wasNull(9);
					((decimal[]) buf[14])[0] = rslt.getDecimal(10);
					((bool[]) buf[15])[0] = rslt.wasNull(10);
					((short[]) buf[16])[0] = rslt.getShort(11);
					((bool[]) buf[17])[0] = rslt.wasNull(11);
					((int[]) buf[18])[0] = rslt.getInt(12);
					((bool[]) buf[19])[0] = rslt.wasNull(12);
					((string[]) buf[20])[0] = rslt.getString(13, 1);
					((bool[]) buf[21])[0] = rslt.wasNull(13);
					((string[]) buf[22])[0] = rslt.getString(14, 1);
					((bool[]) buf[23])[0] = rslt.wasNull(14);
					((decimal[]) buf[24])[0] = rslt.getDecimal(15);
					((bool[]) buf[25])[0] = rslt.wasNull(15);
					((int[]) buf[26])[0] = rslt.getInt(16);
					((bool[]) buf[27])[0] = rslt.wasNull(16);
					((short[]) buf[28])[0] = rslt.getShort(17);
					((bool[]) buf[29])[0] = rslt.wasNull(17);
					((short[]) buf[30])[0] = rslt.getShort(18);
					((bool[]) buf[31])[0] = rslt.wasNull(18);
					((int[]) buf[32])[0] = rslt.getInt(19);
					((bool[]) buf[33])[0] = rslt.wasNull(19);
					((short[]) buf[34])[0] = rslt.getShort(20);
					((bool[]) buf[35])[0] = rslt.wasNull(20);
					return;
			}
		}

		/// <summary>
		/// Binds parameters by position from the array that executePrivate passes for each cursor.
		/// The positions follow the parameter lists in cursorDefinitions.
		/// </summary>
		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
			switch ( cursor )
			{
					// Select keys. The casts must match the field types: long company, short type,
					// string series, int number.
					case 0 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					stmt.SetParameter(4, (int)parms[3]);
					return;
					// parms holds pairs: statement position k reads its flag at parms[2k-2] and
					// its value at parms[2k-1]. For example, position 3 (cuenta) checks parms[4]
					// and binds parms[5], or binds an Int NULL when the flag is true.
					case 1 :
					if ( (bool)parms[0] )
					{
						stmt.setNull( 1 , SqlDbType.NChar );
					}
					else
					{
						stmt.SetParameter(1, (string)parms[1]);
					}
					if ( (bool)parms[2] )
					{
						stmt.setNull( 2 , SqlDbType.NChar );
					}
					else
					{
						stmt.SetParameter(2, (string)parms[3]);
					}
					if ( (bool)parms[4] )
					{
						stmt.setNull( 3 , SqlDbType.Int );
					}
					else
					{
						stmt.SetParameter(3, (int)parms[5]);
					}
					if ( (bool)parms[6] )
					{
						stmt.setNull( 4 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(4, (short)parms[7]);
					}
					// The company key has no null flag and is bound as the last parameter.
					stmt.SetParameter(5, (long)parms[8]);
					return;
					// Same pair layout for twelve columns. For example, position 4 (due date)
					// checks parms[6] and binds the DateTime in parms[7], or binds a DateTime NULL
					// when the flag is true.
					case 2 :
					if ( (bool)parms[0] )
					{
						stmt.setNull( 1 , SqlDbType.NChar );
					}
					else
					{
						stmt.SetParameter(1, (string)parms[1]);
					}
					if ( (bool)parms[2] )
					{
						stmt.setNull( 2 , SqlDbType.NChar );
					}
					else
					{
						stmt.SetParameter(2, (string)parms[3]);
					}
					if ( (bool)parms[4] )
					{
						stmt.setNull( 3 , SqlDbType.Int );
					}
					else
					{
						stmt.SetParameter(3, (int)parms[5]);
					}
					if ( (bool)parms[6] )
					{
						stmt.setNull( 4 , SqlDbType.DateTime );
					}
					else
					{
						stmt.SetParameter(4, (DateTime)parms[7]);
					}
					if ( (bool)parms[8] )
					{
						stmt.setNull( 5 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(5, (short)parms[9]);
					}
					if ( (bool)parms[10] )
					{
						stmt.setNull( 6 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(6, (decimal)parms[11]);
					}
					if ( (bool)parms[12] )
					{
						stmt.setNull( 7 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(7, (short)parms[13]);
					}
					if ( (bool)parms[14] )
					{
						stmt.setNull( 8 , SqlDbType.Int );
					}
					else
					{
						stmt.SetParameter(8, (int)parms[15]);
					}
					if ( (bool)parms[16] )
					{
						stmt.setNull( 9 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(9, (decimal)parms[17]);
					}
					if ( (bool)parms[18] )
					{
						stmt.setNull( 10 , SqlDbType.Int );
					}
					else
					{
						stmt.SetParameter(10, (int)parms[19]);
					}
					if ( (bool)parms[20] )
					{
						stmt.setNull( 11 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(11, (short)parms[21]);
					}
					if ( (bool)parms[22] )
					{
						stmt.setNull( 12 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(12, (short)parms[23]);
					}
					// The four key values in parms[24] to parms[27] are never null and fill
					// positions 13 to 16 in the WHERE clause.
					stmt.SetParameter(13, (long)parms[24]);
					stmt.SetParameter(14, (short)parms[25]);
					stmt.SetParameter(15, (string)parms[26]);
					stmt.SetParameter(16, (int)parms[27]);
					return;
			}
		}

	}

}
