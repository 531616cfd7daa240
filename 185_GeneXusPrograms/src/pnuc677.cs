/*
 * Writes one history row into TINH003Hist from an SdtSDTSolicitacionLicencia. ExecutePrivate first
 * obtains a sequence number from pnuc019 for "TINH003Hist". It then copies header, branch, and
 * "new" and "old" state fields from the request into A-prefixed fields. Finally it binds them in
 * the fixed order of the INSERT cursor P01F42, which pnuc677__default defines. cleanup commits
 * through pr_default on every path. Any exception is turned into error code 101 and a description,
 * and the caller receives that with the sequence number.
 */
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	public class pnuc677 : GXProcedure
	{
		public pnuc677( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			// Stores handles for the "Dashboards", "Logs" and "Default" stores. The insert itself
			// goes through pr_default, which initialize builds.
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pnuc677( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( SdtSDTSolicitacionLicencia aP0_SDTSolicitacionLicencia ,
							 bool aP1_OrigemPersistencia ,
							 out long aP2_LisHistSecuencial ,
							 out short aP3_ErrorCode ,
							 out string aP4_ErrorDsc )
		{
			this.AV9SDTSolicitacionLicencia = aP0_SDTSolicitacionLicencia;
			this.AV10OrigemPersistencia = aP1_OrigemPersistencia;
			// The outputs are reset on every call, so a caller sees 0 and an empty string unless
			// ExecutePrivate sets them.
			this.AV8LisHistSecuencial = 0 ;
			this.AV12ErrorCode = 0 ;
			this.AV11ErrorDsc = "" ;
			// initialize must run before ExecutePrivate because it creates pr_default, which the
			// insert and the commit use.
			initialize();
			ExecutePrivate();
			aP2_LisHistSecuencial=this.AV8LisHistSecuencial;
			aP3_ErrorCode=this.AV12ErrorCode;
			aP4_ErrorDsc=this.AV11ErrorDsc;
		}

		public string executeUdp( SdtSDTSolicitacionLicencia aP0_SDTSolicitacionLicencia ,
								  bool aP1_OrigemPersistencia ,
								  out long aP2_LisHistSecuencial ,
								  out short aP3_ErrorCode )
		{
			// Passes the field aP4_ErrorDsc as a target for the out parameter. The description
			// reaches the caller only as the return value.
			execute(aP0_SDTSolicitacionLicencia, aP1_OrigemPersistencia, out aP2_LisHistSecuencial, out aP3_ErrorCode, out aP4_ErrorDsc);
			return AV11ErrorDsc ;
		}

		public void executeSubmit( SdtSDTSolicitacionLicencia aP0_SDTSolicitacionLicencia ,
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
			SubmitImpl();
			aP2_LisHistSecuencial=this.AV8LisHistSecuencial;
			aP3_ErrorCode=this.AV12ErrorCode;
			aP4_ErrorDsc=this.AV11ErrorDsc;
		}

		protected override void ExecutePrivate( )
		{
			try {
				GXt_int1 = AV8LisHistSecuencial ;
				// The same number is returned to the caller and stored in the new row's
				// LisHistSecuencial column. If pnuc019 throws, no row is inserted and the catch
				// reports 101.
				new pnuc019(context ).execute(  "TINH003Hist", out  GXt_int1) ;
				AV8LisHistSecuencial = GXt_int1 ;
				A1814LisHistSecuencial = AV8LisHistSecuencial ;
				A1815LicHistFechaHoraAccion = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datosgenerales.gxTpr_Fechahoraaccion ;
				A1816LicHistFechaHoraRecepcion = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datosgenerales.gxTpr_Fechahorarecepcion ;
				// The persistence time is filled in only when the caller sets
				// AV10OrigemPersistencia. Otherwise the column receives DateTime.MinValue.
				if ( AV10OrigemPersistencia )
				{
					GXt_dtime2 = A1817LicHistFechaHoraPersistencia ;
					new pnuc140(context ).execute( out  GXt_dtime2) ;
					A1817LicHistFechaHoraPersistencia = GXt_dtime2 ;
				}
				else
				{
					A1817LicHistFechaHoraPersistencia = DateTime.MinValue;
				}
				// TipoDorraVia and InsId come from the request header; the other row values come
				// from Datos.
				A1825LicHistTipoDorraVia = AV9SDTSolicitacionLicencia.gxTpr_Encabezado.gxTpr_Origem ;
				A1818LicHistAccion = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Accion ;
				A1819LicHistInsId = AV9SDTSolicitacionLicencia.gxTpr_Encabezado.gxTpr_Insid ;
				A1820LicHistRUC = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Empruc ;
				A1821LicHistEmpCodigo = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Empcodigo ;
				A1822LicHistNombreSucursal = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Nombresucursal ;
				A1830LicHistCodDGISuc = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Codigodgisucursal ;
				A1826LicHistAmbienteNuevo = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Nuevos.gxTpr_Ambiente ;
				A1823LicHistEstadoLicenciaNuevo = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Nuevos.gxTpr_Estadolicencia ;
				A1824LicHistModComNuevo = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Nuevos.gxTpr_Siglamodcom ;
				n1824LicHistModComNuevo = false ;
				A1827LicHistEstadoSucursalNuevo = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Nuevos.gxTpr_Estadosucursal ;
				A1828LicHistClaveSocioNuevo = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Nuevos.gxTpr_Clavesocio ;
				A1835LicHistAmbienteAntiguo = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Antiguos.gxTpr_Ambiente ;
				A1831LicHistEstadoLicenciaAntiguo = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Antiguos.gxTpr_Estadolicencia ;
				A1832LicHistModComAntiguo = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Antiguos.gxTpr_Siglamodcom ;
				n1832LicHistModComAntiguo = false ;
				A1833LicHistEstadoSucursalAntiguo = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Antiguos.gxTpr_Estadosucursal ;
				A1834LicHistClaveSocioAntiguo = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Antiguos.gxTpr_Clavesocio ;
				/* Using cursor P01F42 */
				pr_default.execute(0, new Object[] {A1814LisHistSecuencial, A1815LicHistFechaHoraAccion, A1816LicHistFechaHoraRecepcion, A1817LicHistFechaHoraPersistencia, A1825LicHistTipoDorraVia, A1818LicHistAccion, A1819LicHistInsId, A1820LicHistRUC, A1821LicHistEmpCodigo, A1822LicHistNombreSucursal, A1826LicHistAmbienteNuevo, A1823LicHistEstadoLicenciaNuevo, n1824LicHistModComNuevo, A1824LicHistModComNuevo, A1827LicHistEstadoSucursalNuevo, A1828LicHistClaveSocioNuevo, A1830LicHistCodDGISuc, A1831LicHistEstadoLicenciaAntiguo, n1832LicHistModComAntiguo, A1832LicHistModComAntiguo, A1833LicHistEstadoSucursalAntiguo, A1834LicHistClaveSocioAntiguo, A1835LicHistAmbienteAntiguo});
				// The execute above binds its object array by position. The array follows the
				// column order of the INSERT, not the assignment order here; for example,
				// CodDGISuc comes after ClaveSocioNuevo. Each null indicator goes just before its
				// value. Adding a column means changing the array, the ParDef list and the SQL
				// together.
				pr_default.close(0);
				// Marks TINH003Hist as changed to the smart cache after the insert.
				pr_default.SmartCacheProvider.SetUpdated("TINH003Hist") ;
				// A status of 1 is reported only through context.Gx_err and the GXM_noupdate
				// message. AV12ErrorCode stays 0 on this path, so the caller sees an error only
				// when an exception is thrown.
				if ( (pr_default.getStatus(0) == 1) )
				{
					context.Gx_err = 1 ;
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = 0 ;
					Gx_emsg = "" ;
				}
				/* End Insert */
			}
			catch ( Exception e )
			{
				// Every exception in the block, from the sequence call through the insert, maps to
				// code 101. The description is pcfe025's text for 101 followed by e.ToString() in
				// brackets, for example "TEXT [System.Exception: ...]".
				AV12ErrorCode = 101 ;
				GXt_char3 = AV11ErrorDsc ;
				new pcfe025(context ).execute(  AV12ErrorCode,  0L, out  GXt_char3) ;
				AV11ErrorDsc = GXt_char3 ;
				AV13AuxErrorDsc = e.ToString() ;
				AV11ErrorDsc = AV11ErrorDsc + " [" + AV13AuxErrorDsc + "]" ;
			}
			this.cleanup();
		}

		public override void cleanup( )
		{
			// The commit runs before cursors and connections close. Because ExecutePrivate ends
			// with cleanup on both the success and the catch path, the commit is attempted in
			// either case.
			context.CommitDataStores( "pnuc677",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV11ErrorDsc = "" ;
			A1815LicHistFechaHoraAccion = (DateTime)(DateTime.MinValue) ;
			A1816LicHistFechaHoraRecepcion = (DateTime)(DateTime.MinValue) ;
			A1817LicHistFechaHoraPersistencia = (DateTime)(DateTime.MinValue) ;
			GXt_dtime2 = (DateTime)(DateTime.MinValue) ;
			A1819LicHistInsId = (Guid)(Guid.Empty) ;
			A1820LicHistRUC = "" ;
			A1822LicHistNombreSucursal = "" ;
			A1824LicHistModComNuevo = "" ;
			A1828LicHistClaveSocioNuevo = "" ;
			A1832LicHistModComAntiguo = "" ;
			A1834LicHistClaveSocioAntiguo = "" ;
			Gx_emsg = "" ;
			GXt_char3 = "" ;
			AV13AuxErrorDsc = "" ;
			// Builds the provider around pnuc677__default. Its single cursor, index 0, is the
			// P01F42 insert used above.
			pr_default = new DataStoreProvider(context, new pnuc677__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
		}

		private short AV12ErrorCode ;
		private short A1825LicHistTipoDorraVia ;
		private short A1818LicHistAccion ;
		private short A1830LicHistCodDGISuc ;
		private short A1826LicHistAmbienteNuevo ;
		private short A1823LicHistEstadoLicenciaNuevo ;
		private short A1827LicHistEstadoSucursalNuevo ;
		private short A1835LicHistAmbienteAntiguo ;
		private short A1831LicHistEstadoLicenciaAntiguo ;
		private short A1833LicHistEstadoSucursalAntiguo ;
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
		private IDataStoreProvider pr_default ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private long aP2_LisHistSecuencial ;
		private short aP3_ErrorCode ;
		private string aP4_ErrorDsc ;
		private SdtSDTSolicitacionLicencia AV9SDTSolicitacionLicencia ;
	}

	/// <summary>
	/// Supplies the statement and parameter definitions for pnuc677's provider. getCursors returns
	/// one UpdateCursor, at index 0, which matches pr_default.execute(0, ...).
	/// </summary>
	public class pnuc677__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new UpdateCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so the definitions are built on the first getCursors call and reused by every
		/// later instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP01F42;
				// The ParDef list gives the bound types and sizes, such as NChar 12 for RUC,
				// NVarChar 34 for the branch name and NVarChar 40 for the partner keys. Only the
				// two ModCom parameters allow NULL.
				prmP01F42 = new Object[] {
					new ParDef("@LisHistSecuencial",GXType.Decimal,18,0) ,
					new ParDef("@LicHistFechaHoraAccion",GXType.DateTime,8,5) ,
					new ParDef("@LicHistFechaHoraRecepcion",GXType.DateTime,8,5) ,
					new ParDef("@LicHistFechaHoraPersistencia",GXType.DateTime,8,5) ,
					new ParDef("@LicHistTipoDorraVia",GXType.Int16,1,0) ,
					new ParDef("@LicHistAccion",GXType.Int16,2,0) ,
					new ParDef("@LicHistInsId",GXType.UniqueIdentifier,4,0) ,
					new ParDef("@LicHistRUC",GXType.NChar,12,0) ,
					new ParDef("@LicHistEmpCodigo",GXType.Decimal,10,0) ,
					new ParDef("@LicHistNombreSucursal",GXType.NVarChar,34,0) ,
					new ParDef("@LicHistAmbienteNuevo",GXType.Int16,1,0) ,
					new ParDef("@LicHistEstadoLicenciaNuevo",GXType.Int16,1,0) ,
					new ParDef("@LicHistModComNuevo",GXType.NChar,3,0){Nullable=true} ,
					new ParDef("@LicHistEstadoSucursalNuevo",GXType.Int16,1,0) ,
					new ParDef("@LicHistClaveSocioNuevo",GXType.NVarChar,40,0) ,
					new ParDef("@LicHistCodDGISuc",GXType.Int16,4,0) ,
					new ParDef("@LicHistEstadoLicenciaAntiguo",GXType.Int16,1,0) ,
					new ParDef("@LicHistModComAntiguo",GXType.NChar,3,0){Nullable=true} ,
					new ParDef("@LicHistEstadoSucursalAntiguo",GXType.Int16,1,0) ,
					new ParDef("@LicHistClaveSocioAntiguo",GXType.NVarChar,40,0) ,
					new ParDef("@LicHistAmbienteAntiguo",GXType.Int16,1,0)
				};
				def = new CursorDef[] {
					new CursorDef("P01F42", "INSERT INTO [TINH003Hist]([LisHistSecuencial], [LicHistFechaHoraAccion], [LicHistFechaHoraRecepcion], [LicHistFechaHoraPersistencia], [LicHistTipoDorraVia], [LicHistAccion], [LicHistInsId], [LicHistRUC], [LicHistEmpCodigo], [LicHistNombreSucursal], [LicHistAmbienteNuevo], [LicHistEstadoLicenciaNuevo], [LicHistModComNuevo], [LicHistEstadoSucursalNuevo], [LicHistClaveSocioNuevo], [LicHistCodDGISuc], [LicHistEstadoLicenciaAntiguo], [LicHistModComAntiguo], [LicHistEstadoSucursalAntiguo], [LicHistClaveSocioAntiguo], [LicHistAmbienteAntiguo]) VALUES(@LisHistSecuencial, @LicHistFechaHoraAccion, @LicHistFechaHoraRecepcion, @LicHistFechaHoraPersistencia, @LicHistTipoDorraVia, @LicHistAccion, @LicHistInsId, @LicHistRUC, @LicHistEmpCodigo, @LicHistNombreSucursal, @LicHistAmbienteNuevo, @LicHistEstadoLicenciaNuevo, @LicHistModComNuevo, @LicHistEstadoSucursalNuevo, @LicHistClaveSocioNuevo, @LicHistCodDGISuc, @LicHistEstadoLicenciaAntiguo, @LicHistModComAntiguo, @LicHistEstadoSucursalAntiguo, @LicHistClaveSocioAntiguo, @LicHistAmbienteAntiguo)", GxErrorMask.GX_NOMASK, prmP01F42)
				};
			}
		}

		/// <summary>
		/// Left empty because the cursor only inserts and returns no rows to read.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			// Binds values by position through the base class, so the order of parms must match
			// prmP01F42.
			base.setParameters(cursor, stmt, parms);
		}

	}

}
