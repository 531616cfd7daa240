/*
 * Turns a license request into one row of the TINH003Hist table, copying header data, general
 * dates and the branch's new and old values into column fields. The row is written by the single
 * INSERT cursor in pnuc677__default, whose parameter order must match the object array that
 * executePrivate passes. pnuc019 supplies the LisHistSecuencial value, which is also returned to
 * the caller. The persistence timestamp comes from pnuc140 or is left at DateTime.MinValue,
 * depending on a flag. Any exception is caught and turned into error code 101, with a description
 * from pcfe025 plus the exception text. cleanup then commits the data stores, whether or not the
 * insert succeeded.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System;
using System.Data;
using System.Threading;
namespace GeneXus.Programs
{
	public class pnuc677 : GXProcedure
	{
		/// <summary>
		/// Creates its own context and sets IsMain; both constructors bind dsDefault, which
		/// executePrivate uses to mark the table as updated.
		/// </summary>
		public pnuc677( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Uses the caller's context, so cleanup commits on it but leaves its connections open.
		/// </summary>
		public pnuc677( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// The outputs are reset to zero and empty before initialize, so a successful run returns
		/// code 0 and an empty description.
		/// </summary>
		public void execute( SdtSDTSolicitacionLicencia aP0_SDTSolicitacionLicencia ,
							 bool aP1_OrigemPersistencia ,
							 out long aP2_LisHistSecuencial ,
							 out short aP3_ErrorCode ,
							 out string aP4_ErrorDsc )
		{
			this.AV9SDTSolicitacionLicencia = aP0_SDTSolicitacionLicencia;
			this.AV10OrigemPersistencia = aP1_OrigemPersistencia;
			this.AV8LisHistSecuencial = 0 ;
			this.AV12ErrorCode = 0 ;
			this.AV11ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP2_LisHistSecuencial=this.AV8LisHistSecuencial;
			aP3_ErrorCode=this.AV12ErrorCode;
			aP4_ErrorDsc=this.AV11ErrorDsc;
		}

		/// <summary>
		/// Same as execute, but the error description becomes the return value; the field
		/// aP4_ErrorDsc only serves as the out target.
		/// </summary>
		public string executeUdp( SdtSDTSolicitacionLicencia aP0_SDTSolicitacionLicencia ,
								  bool aP1_OrigemPersistencia ,
								  out long aP2_LisHistSecuencial ,
								  out short aP3_ErrorCode )
		{
			execute(aP0_SDTSolicitacionLicencia, aP1_OrigemPersistencia, out aP2_LisHistSecuencial, out aP3_ErrorCode, out aP4_ErrorDsc);
			return AV11ErrorDsc ;
		}

		/// <summary>
		/// Queues a separate instance on the thread pool and returns without waiting for it.
		/// </summary>
		public void executeSubmit( SdtSDTSolicitacionLicencia aP0_SDTSolicitacionLicencia ,
								   bool aP1_OrigemPersistencia ,
								   out long aP2_LisHistSecuencial ,
								   out short aP3_ErrorCode ,
								   out string aP4_ErrorDsc )
		{
			pnuc677 objpnuc677;
			objpnuc677 = new pnuc677();
			objpnuc677.AV9SDTSolicitacionLicencia = aP0_SDTSolicitacionLicencia;
			objpnuc677.AV10OrigemPersistencia = aP1_OrigemPersistencia;
			objpnuc677.AV8LisHistSecuencial = 0 ;
			objpnuc677.AV12ErrorCode = 0 ;
			objpnuc677.AV11ErrorDsc = "" ;
			objpnuc677.context.SetSubmitInitialConfig(context);
			objpnuc677.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpnuc677);
			aP2_LisHistSecuencial=this.AV8LisHistSecuencial;
			aP3_ErrorCode=this.AV12ErrorCode;
			aP4_ErrorDsc=this.AV11ErrorDsc;
		}

		/// <summary>
		/// Thread-pool entry point: writes the exception to the event log before throwing it again.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pnuc677)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// Everything up to the insert status check is inside the try, so a failure in pnuc019,
			// pnuc140, the request getters or the insert ends in the catch below.
			try
			{
				GXt_int1 = AV8LisHistSecuencial;
				// The table name is passed to pnuc019, and the value it returns is both the row
				// key and the aP2 output.
				new pnuc019(context ).execute( "TINH003Hist", out  GXt_int1) ;
				AV8LisHistSecuencial = GXt_int1;
				A1814LisHistSecuencial = (long)(AV8LisHistSecuencial);
				A1815LicHistFechaHoraAccion = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datosgenerales.gxTpr_Fechahoraaccion;
				A1816LicHistFechaHoraRecepcion = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datosgenerales.gxTpr_Fechahorarecepcion;
				// When the flag is false the persistence column gets DateTime.MinValue, not a
				// null.
				if ( AV10OrigemPersistencia )
				{
					GXt_dtime2 = A1817LicHistFechaHoraPersistencia;
					new pnuc140(context ).execute( out  GXt_dtime2) ;
					A1817LicHistFechaHoraPersistencia = GXt_dtime2;
				}
				else
				{
					A1817LicHistFechaHoraPersistencia = (DateTime)(DateTime.MinValue);
				}
				A1825LicHistTipoDorraVia = AV9SDTSolicitacionLicencia.gxTpr_Encabezado.gxTpr_Origem;
				A1818LicHistAccion = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Accion;
				A1819LicHistInsId = AV9SDTSolicitacionLicencia.gxTpr_Encabezado.gxTpr_Insid;
				A1820LicHistRUC = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Empruc;
				A1821LicHistEmpCodigo = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Empcodigo;
				A1822LicHistNombreSucursal = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Nombresucursal;
				A1830LicHistCodDGISuc = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Codigodgisucursal;
				A1826LicHistAmbienteNuevo = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Nuevos.gxTpr_Ambiente;
				A1823LicHistEstadoLicenciaNuevo = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Nuevos.gxTpr_Estadolicencia;
				A1824LicHistModComNuevo = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Nuevos.gxTpr_Siglamodcom;
				// Setting the null flags to false means setParameters always sends the two ModCom
				// columns as values and never calls setNull.
				n1824LicHistModComNuevo = false;
				A1827LicHistEstadoSucursalNuevo = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Nuevos.gxTpr_Estadosucursal;
				A1828LicHistClaveSocioNuevo = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Nuevos.gxTpr_Clavesocio;
				A1835LicHistAmbienteAntiguo = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Antiguos.gxTpr_Ambiente;
				A1831LicHistEstadoLicenciaAntiguo = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Antiguos.gxTpr_Estadolicencia;
				A1832LicHistModComAntiguo = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Antiguos.gxTpr_Siglamodcom;
				n1832LicHistModComAntiguo = false;
				A1833LicHistEstadoSucursalAntiguo = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Antiguos.gxTpr_Estadosucursal;
				A1834LicHistClaveSocioAntiguo = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Antiguos.gxTpr_Clavesocio;
				/* Using cursor P01F42 */
				pr_default.execute(0, new Object[] {A1814LisHistSecuencial, A1815LicHistFechaHoraAccion, A1816LicHistFechaHoraRecepcion, A1817LicHistFechaHoraPersistencia, A1825LicHistTipoDorraVia, A1818LicHistAccion, A1819LicHistInsId, A1820LicHistRUC, A1821LicHistEmpCodigo, A1822LicHistNombreSucursal, A1826LicHistAmbienteNuevo, A1823LicHistEstadoLicenciaNuevo, n1824LicHistModComNuevo, A1824LicHistModComNuevo, A1827LicHistEstadoSucursalNuevo, A1828LicHistClaveSocioNuevo, A1830LicHistCodDGISuc, A1831LicHistEstadoLicenciaAntiguo, n1832LicHistModComAntiguo, A1832LicHistModComAntiguo, A1833LicHistEstadoSucursalAntiguo, A1834LicHistClaveSocioAntiguo, A1835LicHistAmbienteAntiguo});
				// The cursor is closed before its status is read; the status check below depends
				// on getStatus still working after close.
				pr_default.close(0);
				// Marks the table as changed in the smart cache, which happens even if the status
				// below shows the insert failed.
				dsDefault.SmartCacheProvider.SetUpdated("TINH003Hist") ;
				// A status of 1 only sets context.Gx_err and the message; AV12ErrorCode stays 0,
				// so callers of execute do not see this case in the outputs.
				if ( (pr_default.getStatus(0) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
			catch ( Exception e )
			{
				// Only this catch sets a nonzero error code, and the value is always 101.
				AV12ErrorCode = 101;
				GXt_char3 = AV11ErrorDsc;
				new pcfe025(context ).execute(  AV12ErrorCode,  0, out  GXt_char3) ;
				AV11ErrorDsc = GXt_char3;
				AV13AuxErrorDsc = e.ToString();
				// The description reads as the pcfe025 text followed by the full exception text in
				// square brackets.
				AV11ErrorDsc = AV11ErrorDsc + " [" + AV13AuxErrorDsc + "]";
			}
			// Runs after the catch as well, so the commit in cleanup runs even after an exception.
			cleanup();
		}

		public override void cleanup( )
		{
			// Commits the data stores before the connections are closed.
			context.CommitDataStores("pnuc677",pr_default);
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

		public override void initialize( )
		{
			A1815LicHistFechaHoraAccion = (DateTime)(DateTime.MinValue);
			A1816LicHistFechaHoraRecepcion = (DateTime)(DateTime.MinValue);
			A1817LicHistFechaHoraPersistencia = (DateTime)(DateTime.MinValue);
			GXt_dtime2 = (DateTime)(DateTime.MinValue);
			A1819LicHistInsId = Guid.Empty;
			A1820LicHistRUC = "";
			A1822LicHistNombreSucursal = "";
			A1824LicHistModComNuevo = "";
			A1828LicHistClaveSocioNuevo = "";
			A1832LicHistModComAntiguo = "";
			A1834LicHistClaveSocioAntiguo = "";
			Gx_emsg = "";
			GXt_char3 = "";
			AV13AuxErrorDsc = "";
			// The provider is built from pnuc677__default, so cursor index 0 in executePrivate
			// refers to the INSERT defined there. It is created here, so initialize must run
			// before executePrivate.
			pr_default = new DataStoreProvider(context, new pnuc677__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private short A1825LicHistTipoDorraVia ;
		private short A1818LicHistAccion ;
		private short A1830LicHistCodDGISuc ;
		private short A1826LicHistAmbienteNuevo ;
		private short A1823LicHistEstadoLicenciaNuevo ;
		private short A1827LicHistEstadoSucursalNuevo ;
		private short A1835LicHistAmbienteAntiguo ;
		private short A1831LicHistEstadoLicenciaAntiguo ;
		private short A1833LicHistEstadoSucursalAntiguo ;
		private short AV12ErrorCode ;
		private int GX_INS225 ;
		private long AV8LisHistSecuencial ;
		private long GXt_int1 ;
		private long A1814LisHistSecuencial ;
		private long A1821LicHistEmpCodigo ;
		private string A1820LicHistRUC ;
		private string A1824LicHistModComNuevo ;
		private string A1832LicHistModComAntiguo ;
		private string Gx_emsg ;
		private string GXt_char3 ;
		private DateTime A1815LicHistFechaHoraAccion ;
		private DateTime A1816LicHistFechaHoraRecepcion ;
		private DateTime A1817LicHistFechaHoraPersistencia ;
		private DateTime GXt_dtime2 ;
		private bool AV10OrigemPersistencia ;
		private bool n1824LicHistModComNuevo ;
		private bool n1832LicHistModComAntiguo ;
		private string AV11ErrorDsc ;
		private string A1822LicHistNombreSucursal ;
		private string A1828LicHistClaveSocioNuevo ;
		private string A1834LicHistClaveSocioAntiguo ;
		private string AV13AuxErrorDsc ;
		private Guid A1819LicHistInsId ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long aP2_LisHistSecuencial ;
		private short aP3_ErrorCode ;
		private string aP4_ErrorDsc ;
		private SdtSDTSolicitacionLicencia AV9SDTSolicitacionLicencia ;
	}

	/// <summary>
	/// Holds the cursor definition and the parameter binding for the single INSERT into
	/// TINH003Hist.
	/// </summary>
	public class pnuc677__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Builds the definitions, then wraps index 0 in an UpdateCursor; the INSERT returns no
		/// rows.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new UpdateCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so the definition array is built once and shared by all instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Builds the array only on the first call; later calls reuse the existing array.
			if ( def == null )
			{
				Object[] prmP01F42;
				// Each entry gives a name, a SQL type, a size and a scale, in the same order as
				// the VALUES list of the INSERT below.
				prmP01F42 = new Object[] {
				new Object[] {"@LisHistSecuencial",SqlDbType.Decimal,18,0} ,
				new Object[] {"@LicHistFechaHoraAccion",SqlDbType.DateTime,8,5} ,
				new Object[] {"@LicHistFechaHoraRecepcion",SqlDbType.DateTime,8,5} ,
				new Object[] {"@LicHistFechaHoraPersistencia",SqlDbType.DateTime,8,5} ,
				new Object[] {"@LicHistTipoDorraVia",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@LicHistAccion",SqlDbType.SmallInt,2,0} ,
				new Object[] {"@LicHistInsId",SqlDbType.UniqueIdentifier,4,0} ,
				new Object[] {"@LicHistRUC",SqlDbType.Char,12,0} ,
				new Object[] {"@LicHistEmpCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@LicHistNombreSucursal",SqlDbType.VarChar,34,0} ,
				new Object[] {"@LicHistAmbienteNuevo",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@LicHistEstadoLicenciaNuevo",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@LicHistModComNuevo",SqlDbType.Char,3,0} ,
				new Object[] {"@LicHistEstadoSucursalNuevo",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@LicHistClaveSocioNuevo",SqlDbType.VarChar,40,0} ,
				new Object[] {"@LicHistCodDGISuc",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@LicHistEstadoLicenciaAntiguo",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@LicHistModComAntiguo",SqlDbType.Char,3,0} ,
				new Object[] {"@LicHistEstadoSucursalAntiguo",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@LicHistClaveSocioAntiguo",SqlDbType.VarChar,40,0} ,
				new Object[] {"@LicHistAmbienteAntiguo",SqlDbType.SmallInt,1,0}
				} ;
				def= new CursorDef[] {
					new CursorDef("P01F42", "INSERT INTO [TINH003Hist]([LisHistSecuencial], [LicHistFechaHoraAccion], [LicHistFechaHoraRecepcion], [LicHistFechaHoraPersistencia], [LicHistTipoDorraVia], [LicHistAccion], [LicHistInsId], [LicHistRUC], [LicHistEmpCodigo], [LicHistNombreSucursal], [LicHistAmbienteNuevo], [LicHistEstadoLicenciaNuevo], [LicHistModComNuevo], [LicHistEstadoSucursalNuevo], [LicHistClaveSocioNuevo], [LicHistCodDGISuc], [LicHistEstadoLicenciaAntiguo], [LicHistModComAntiguo], [LicHistEstadoSucursalAntiguo], [LicHistClaveSocioAntiguo], [LicHistAmbienteAntiguo]) VALUES(@LisHistSecuencial, @LicHistFechaHoraAccion, @LicHistFechaHoraRecepcion, @LicHistFechaHoraPersistencia, @LicHistTipoDorraVia, @LicHistAccion, @LicHistInsId, @LicHistRUC, @LicHistEmpCodigo, @LicHistNombreSucursal, @LicHistAmbienteNuevo, @LicHistEstadoLicenciaNuevo, @LicHistModComNuevo, @LicHistEstadoSucursalNuevo, @LicHistClaveSocioNuevo, @LicHistCodDGISuc, @LicHistEstadoLicenciaAntiguo, @LicHistModComAntiguo, @LicHistEstadoSucursalAntiguo, @LicHistClaveSocioAntiguo, @LicHistAmbienteAntiguo)", GxErrorMask.GX_NOMASK, prmP01F42)
				 };
			}
		}

		/// <summary>
		/// Empty, because the only cursor is an INSERT and returns no result rows.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		/// <summary>
		/// The parms array is the object array from executePrivate. Its two extra null flags shift
		/// the later indexes, so parameter n does not always read parms[n - 1].
		/// </summary>
		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameterDatetime(2, (DateTime)parms[1]);
					stmt.SetParameterDatetime(3, (DateTime)parms[2]);
					stmt.SetParameterDatetime(4, (DateTime)parms[3]);
					stmt.SetParameter(5, (short)parms[4]);
					stmt.SetParameter(6, (short)parms[5]);
					stmt.SetParameter(7, (Guid)parms[6]);
					stmt.SetParameter(8, (string)parms[7]);
					stmt.SetParameter(9, (long)parms[8]);
					stmt.SetParameter(10, (string)parms[9]);
					stmt.SetParameter(11, (short)parms[10]);
					stmt.SetParameter(12, (short)parms[11]);
					// parms[12] is the null flag for parameter 13 and parms[13] is its value.
					// Parameters 14 to 17 then read parms[n], one place later than parameters 1 to
					// 12.
					if ( (bool)parms[12] )
					{
						stmt.setNull( 13 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameter(13, (string)parms[13]);
					}
					stmt.SetParameter(14, (short)parms[14]);
					stmt.SetParameter(15, (string)parms[15]);
					stmt.SetParameter(16, (short)parms[16]);
					stmt.SetParameter(17, (short)parms[17]);
					// parms[18] is the flag for parameter 18, which reads its value from
					// parms[19]. From there parameter n reads parms[n + 1], so parameter 21 reads
					// parms[22].
					if ( (bool)parms[18] )
					{
						stmt.setNull( 18 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameter(18, (string)parms[19]);
					}
					stmt.SetParameter(19, (short)parms[20]);
					stmt.SetParameter(20, (string)parms[21]);
					stmt.SetParameter(21, (short)parms[22]);
					return;
			}
		}

	}

}
