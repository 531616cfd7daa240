/*
 * Runs one stored-procedure call and returns three text outputs from it: an XML result, the final
 * SQL text and an exception text. The inputs are copied into p-prefixed fields, the two datetimes
 * are cut to whole seconds, and everything is passed to cursor 0. The pnuc363__default helper maps
 * that cursor to SP_BUSCA_LLAMADAS with 17 parameters. Parameters 13 to 15 are registered as
 * in/out, and their values are read back through the one-element buffer arrays that initialize
 * hands to the DataStoreProvider. The error description is the exception text returned by the
 * procedure or, if the call throws, the .NET exception message.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pnuc363 : GXProcedure {
		/// <summary>
		/// Standalone use: builds its own context and takes its "Default" data store. IsMain makes
		/// cleanup close the connections afterwards.
		/// </summary>
		public pnuc363( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			dsDefault = context.GetDataStore("Default");
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested use: the caller's context and "Default" data store are shared, and cleanup leaves
		/// the connections open.
		/// </summary>
		public pnuc363( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( short aP0_ReqTipo ,
                             long aP1_EmpCodigo ,
                             string aP2_ReqRuc ,
                             long aP3_PdeCodigo ,
                             string aP4_ReqServidor ,
                             DateTime aP5_ReqDtaHraEntradaIni ,
                             DateTime aP6_ReqDtaHraEntradaFin ,
                             decimal aP7_ReqKB ,
                             long aP8_ReqTmpProcessamento ,
                             long aP9_ReqQtdDocumentos ,
                             long aP10_NumeroDaPagina ,
                             long aP11_QtdRegistrosPorPagina ,
                             Guid aP12_ReqIdInHouse ,
                             short aP13_ReqMetodoAPI ,
                             out string aP14_XML ,
                             out string aP15_SQLFinal ,
                             out string aP16_Excepcion ,
                             out string aP17_ErrorDsc )
		{
			this.AV83ReqTipo = aP0_ReqTipo;
			this.AV35EmpCodigo = aP1_EmpCodigo;
			this.AV81ReqRuc = aP2_ReqRuc;
			this.AV63PdeCodigo = aP3_PdeCodigo;
			this.AV82ReqServidor = aP4_ReqServidor;
			this.AV79ReqDtaHraEntradaIni = aP5_ReqDtaHraEntradaIni;
			this.AV78ReqDtaHraEntradaFin = aP6_ReqDtaHraEntradaFin;
			this.AV80ReqKB = aP7_ReqKB;
			this.AV84ReqTmpProcessamento = aP8_ReqTmpProcessamento;
			this.AV9ReqQtdDocumentos = aP9_ReqQtdDocumentos;
			this.AV41NumeroDaPagina = aP10_NumeroDaPagina;
			this.AV77QtdRegistrosPorPagina = aP11_QtdRegistrosPorPagina;
			this.AV91ReqIdInHouse = aP12_ReqIdInHouse;
			this.AV93ReqMetodoAPI = aP13_ReqMetodoAPI;
			this.AV90XML = "" ;
			this.AV87SQLFinal = "" ;
			this.AV37Excepcion = "" ;
			this.AV36ErrorDsc = "" ;
			// initialize must run before executePrivate, because it creates pr_default and the
			// result buffers that the cursor writes into.
			initialize();
			executePrivate();
			aP14_XML=this.AV90XML;
			aP15_SQLFinal=this.AV87SQLFinal;
			aP16_Excepcion=this.AV37Excepcion;
			aP17_ErrorDsc=this.AV36ErrorDsc;
		}

		/// <summary>
		/// Same call as execute, but the error description is the return value, so a blank return
		/// means that neither the procedure nor the .NET call reported a failure.
		/// </summary>
		public string executeUdp( short aP0_ReqTipo ,
                                  long aP1_EmpCodigo ,
                                  string aP2_ReqRuc ,
                                  long aP3_PdeCodigo ,
                                  string aP4_ReqServidor ,
                                  DateTime aP5_ReqDtaHraEntradaIni ,
                                  DateTime aP6_ReqDtaHraEntradaFin ,
                                  decimal aP7_ReqKB ,
                                  long aP8_ReqTmpProcessamento ,
                                  long aP9_ReqQtdDocumentos ,
                                  long aP10_NumeroDaPagina ,
                                  long aP11_QtdRegistrosPorPagina ,
                                  Guid aP12_ReqIdInHouse ,
                                  short aP13_ReqMetodoAPI ,
                                  out string aP14_XML ,
                                  out string aP15_SQLFinal ,
                                  out string aP16_Excepcion )
		{
			execute(aP0_ReqTipo, aP1_EmpCodigo, aP2_ReqRuc, aP3_PdeCodigo, aP4_ReqServidor, aP5_ReqDtaHraEntradaIni, aP6_ReqDtaHraEntradaFin, aP7_ReqKB, aP8_ReqTmpProcessamento, aP9_ReqQtdDocumentos, aP10_NumeroDaPagina, aP11_QtdRegistrosPorPagina, aP12_ReqIdInHouse, aP13_ReqMetodoAPI, out aP14_XML, out aP15_SQLFinal, out aP16_Excepcion, out aP17_ErrorDsc);
			return AV36ErrorDsc ;
		}

		/// <summary>
		/// Runs the procedure on the thread pool through a separately configured instance, so this
		/// call does not wait for the database round trip.
		/// </summary>
		public void executeSubmit( short aP0_ReqTipo ,
                                   long aP1_EmpCodigo ,
                                   string aP2_ReqRuc ,
                                   long aP3_PdeCodigo ,
                                   string aP4_ReqServidor ,
                                   DateTime aP5_ReqDtaHraEntradaIni ,
                                   DateTime aP6_ReqDtaHraEntradaFin ,
                                   decimal aP7_ReqKB ,
                                   long aP8_ReqTmpProcessamento ,
                                   long aP9_ReqQtdDocumentos ,
                                   long aP10_NumeroDaPagina ,
                                   long aP11_QtdRegistrosPorPagina ,
                                   Guid aP12_ReqIdInHouse ,
                                   short aP13_ReqMetodoAPI ,
                                   out string aP14_XML ,
                                   out string aP15_SQLFinal ,
                                   out string aP16_Excepcion ,
                                   out string aP17_ErrorDsc )
		{
			pnuc363 objpnuc363;
			objpnuc363 = new pnuc363();
			objpnuc363.AV83ReqTipo = aP0_ReqTipo;
			objpnuc363.AV35EmpCodigo = aP1_EmpCodigo;
			objpnuc363.AV81ReqRuc = aP2_ReqRuc;
			objpnuc363.AV63PdeCodigo = aP3_PdeCodigo;
			objpnuc363.AV82ReqServidor = aP4_ReqServidor;
			objpnuc363.AV79ReqDtaHraEntradaIni = aP5_ReqDtaHraEntradaIni;
			objpnuc363.AV78ReqDtaHraEntradaFin = aP6_ReqDtaHraEntradaFin;
			objpnuc363.AV80ReqKB = aP7_ReqKB;
			objpnuc363.AV84ReqTmpProcessamento = aP8_ReqTmpProcessamento;
			objpnuc363.AV9ReqQtdDocumentos = aP9_ReqQtdDocumentos;
			objpnuc363.AV41NumeroDaPagina = aP10_NumeroDaPagina;
			objpnuc363.AV77QtdRegistrosPorPagina = aP11_QtdRegistrosPorPagina;
			objpnuc363.AV91ReqIdInHouse = aP12_ReqIdInHouse;
			objpnuc363.AV93ReqMetodoAPI = aP13_ReqMetodoAPI;
			objpnuc363.AV90XML = "" ;
			objpnuc363.AV87SQLFinal = "" ;
			objpnuc363.AV37Excepcion = "" ;
			objpnuc363.AV36ErrorDsc = "" ;
			objpnuc363.context.SetSubmitInitialConfig(context);
			objpnuc363.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc363);
			aP14_XML=this.AV90XML;
			aP15_SQLFinal=this.AV87SQLFinal;
			aP16_Excepcion=this.AV37Excepcion;
			aP17_ErrorDsc=this.AV36ErrorDsc;
		}

		/// <summary>
		/// Runs the queued instance and writes anything that escapes executePrivate to the event
		/// log, then rethrows it on the worker thread.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc363)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.68.0.0 -", e);
				throw ;
			}
		}

		private void executePrivate( )
		{
			try
			{
				// All four outputs are cleared at the start, so a failed run leaves no partial
				// result from an earlier one.
				AV36ErrorDsc = "";
				AV90XML = "";
				AV87SQLFinal = "";
				AV37Excepcion = "";
				AV75pReqTipo = AV83ReqTipo;
				AV64pEmpCodigo = AV35EmpCodigo;
				AV73pReqRuc = AV81ReqRuc;
				AV68pPdeCodigo = AV63PdeCodigo;
				AV74pReqServidor = AV82ReqServidor;
				AV71pReqDtaHraEntradaIni = AV79ReqDtaHraEntradaIni;
				AV70pReqDtaHraEntradaFin = AV78ReqDtaHraEntradaFin;
				AV72pReqKB = AV80ReqKB;
				AV76pReqTmpProcessamento = AV84ReqTmpProcessamento;
				AV8pReqQtdDocumentos = AV9ReqQtdDocumentos;
				AV66pNumeroDaPagina = AV41NumeroDaPagina;
				AV69pQtdRegistrosPorPagina = AV77QtdRegistrosPorPagina;
				AV92pReqIdInHouse = AV91ReqIdInHouse;
				AV94pReqMetodoAPI = AV93ReqMetodoAPI;
				// Adding zero time keeps each datetime as it was. The next step then drops
				// milliseconds, so 10:15:30.750 is sent as 10:15:30.000.
				AV71pReqDtaHraEntradaIni = DateTimeUtil.TAdd( AV71pReqDtaHraEntradaIni, 0);
				AV70pReqDtaHraEntradaFin = DateTimeUtil.TAdd( AV70pReqDtaHraEntradaFin, 0);
				Preqdtahraentradaini_dtime8_5 = DateTimeUtil.ResetMilliseconds( AV71pReqDtaHraEntradaIni);
				Preqdtahraentradafin_dtime8_5 = DateTimeUtil.ResetMilliseconds( AV70pReqDtaHraEntradaFin);
				// The decimal and Guid values are moved into the fields that line up with the
				// @ReqKB and @ReqIdInHouse definitions in the helper.
				Preqkb_int17_2 = AV72pReqKB;
				Preqidinhouse_guid50_0 = AV92pReqIdInHouse;
				/* Using cursor P00WV2 */
				pr_default.execute(0, new Object[] {AV75pReqTipo, AV64pEmpCodigo, AV68pPdeCodigo, AV73pReqRuc, AV74pReqServidor, Preqdtahraentradaini_dtime8_5, Preqdtahraentradafin_dtime8_5, Preqkb_int17_2, AV76pReqTmpProcessamento, AV8pReqQtdDocumentos, AV66pNumeroDaPagina, AV69pQtdRegistrosPorPagina, AV90XML, AV87SQLFinal, AV37Excepcion, Preqidinhouse_guid50_0, AV94pReqMetodoAPI});
				// getResults has placed the procedure's in/out values in the first slot of each
				// buffer array, and that slot is read here.
				AV90XML = (string)(P00WV2_AV90XML[0]);
				AV87SQLFinal = (string)(P00WV2_AV87SQLFinal[0]);
				AV37Excepcion = (string)(P00WV2_AV37Excepcion[0]);
				AV90XML = (string)(P00WV2_AV90XML[0]);
				AV87SQLFinal = (string)(P00WV2_AV87SQLFinal[0]);
				AV37Excepcion = (string)(P00WV2_AV37Excepcion[0]);
				// Closes cursor 0 before the outputs are interpreted, so no cursor stays open once
				// a result has been read.
				pr_default.close(0);
				// An exception text that is blank after trimming trailing spaces counts as
				// success, and AV36ErrorDsc stays "".
				if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV37Excepcion)) )
				{
					AV36ErrorDsc = AV37Excepcion;
				}
			}
			catch ( Exception e )
			{
				// Any exception from the call or from reading the results becomes the error
				// description. The remaining outputs keep whatever they held when the exception
				// was raised.
				AV36ErrorDsc = e.Message;
			}
			// cleanup runs after both the success path and the caught-exception path.
			cleanup();
		}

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

		public override void initialize( )
		{
			AV73pReqRuc = "";
			AV74pReqServidor = "";
			AV71pReqDtaHraEntradaIni = (DateTime)(DateTime.MinValue);
			AV70pReqDtaHraEntradaFin = (DateTime)(DateTime.MinValue);
			AV92pReqIdInHouse = Guid.Empty;
			// This default of 2 is overwritten in executePrivate by the caller's method value
			// before the cursor runs.
			AV94pReqMetodoAPI = 2;
			Preqdtahraentradaini_dtime8_5 = (DateTime)(DateTime.MinValue);
			Preqdtahraentradafin_dtime8_5 = (DateTime)(DateTime.MinValue);
			Preqidinhouse_guid50_0 = Guid.Empty;
			// One-element arrays act as output slots for the cursor. Their order in the array
			// passed to DataStoreProvider must match the buf indexes used in getResults.
			P00WV2_AV75pReqTipo = new short[1] ;
			P00WV2_AV64pEmpCodigo = new long[1] ;
			P00WV2_AV68pPdeCodigo = new long[1] ;
			P00WV2_AV73pReqRuc = new string[] {""} ;
			P00WV2_AV74pReqServidor = new string[] {""} ;
			P00WV2_APreqdtahraentradaini_dtime8_5 = new DateTime[] {DateTime.MinValue} ;
			P00WV2_APreqdtahraentradafin_dtime8_5 = new DateTime[] {DateTime.MinValue} ;
			P00WV2_APreqkb_int17_2 = new decimal[1] ;
			P00WV2_AV76pReqTmpProcessamento = new long[1] ;
			P00WV2_AV8pReqQtdDocumentos = new long[1] ;
			P00WV2_AV66pNumeroDaPagina = new long[1] ;
			P00WV2_AV69pQtdRegistrosPorPagina = new long[1] ;
			P00WV2_AV90XML = new string[] {""} ;
			P00WV2_AV87SQLFinal = new string[] {""} ;
			P00WV2_AV37Excepcion = new string[] {""} ;
			P00WV2_APreqidinhouse_guid50_0 = new Guid[] {Guid.Empty} ;
			P00WV2_AV94pReqMetodoAPI = new short[1] ;
			// Cursor 0 of this provider is the CallCursor that the helper builds. Its buffer set
			// is the first inner array here.
			pr_default = new DataStoreProvider(context, new pnuc363__default(),
				new Object[][] {
					new Object[] {
					P00WV2_AV75pReqTipo, P00WV2_AV64pEmpCodigo, P00WV2_AV68pPdeCodigo, P00WV2_AV73pReqRuc, P00WV2_AV74pReqServidor, P00WV2_APreqdtahraentradaini_dtime8_5, P00WV2_APreqdtahraentradafin_dtime8_5, P00WV2_APreqkb_int17_2, P00WV2_AV76pReqTmpProcessamento, P00WV2_AV8pReqQtdDocumentos,
					P00WV2_AV66pNumeroDaPagina, P00WV2_AV69pQtdRegistrosPorPagina, P00WV2_AV90XML, P00WV2_AV87SQLFinal, P00WV2_AV37Excepcion, P00WV2_APreqidinhouse_guid50_0, P00WV2_AV94pReqMetodoAPI
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV83ReqTipo ;
		private short AV93ReqMetodoAPI ;
		/// <summary>
		/// The p-prefixed fields are working copies of the inputs. They are the values actually
		/// sent to the procedure.
		/// </summary>
		private short AV75pReqTipo ;
		private short AV94pReqMetodoAPI ;
		private long AV35EmpCodigo ;
		private long AV63PdeCodigo ;
		private long AV84ReqTmpProcessamento ;
		private long AV9ReqQtdDocumentos ;
		private long AV41NumeroDaPagina ;
		private long AV77QtdRegistrosPorPagina ;
		private long AV64pEmpCodigo ;
		private long AV68pPdeCodigo ;
		private long AV76pReqTmpProcessamento ;
		private long AV8pReqQtdDocumentos ;
		private long AV66pNumeroDaPagina ;
		private long AV69pQtdRegistrosPorPagina ;
		private decimal AV80ReqKB ;
		private decimal AV72pReqKB ;
		private decimal Preqkb_int17_2 ;
		private string AV81ReqRuc ;
		private string AV73pReqRuc ;
		private DateTime AV79ReqDtaHraEntradaIni ;
		private DateTime AV78ReqDtaHraEntradaFin ;
		private DateTime AV71pReqDtaHraEntradaIni ;
		private DateTime AV70pReqDtaHraEntradaFin ;
		/// <summary>
		/// Feed the two datetime parameters after milliseconds have been removed.
		/// </summary>
		private DateTime Preqdtahraentradaini_dtime8_5 ;
		private DateTime Preqdtahraentradafin_dtime8_5 ;
		private string AV90XML ;
		private string AV87SQLFinal ;
		private string AV37Excepcion ;
		private string AV82ReqServidor ;
		private string AV36ErrorDsc ;
		private string AV74pReqServidor ;
		private Guid AV91ReqIdInHouse ;
		private Guid AV92pReqIdInHouse ;
		private Guid Preqidinhouse_guid50_0 ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P00WV2_AV75pReqTipo ;
		private long[] P00WV2_AV64pEmpCodigo ;
		private long[] P00WV2_AV68pPdeCodigo ;
		private string[] P00WV2_AV73pReqRuc ;
		private string[] P00WV2_AV74pReqServidor ;
		private DateTime[] P00WV2_APreqdtahraentradaini_dtime8_5 ;
		private DateTime[] P00WV2_APreqdtahraentradafin_dtime8_5 ;
		private decimal[] P00WV2_APreqkb_int17_2 ;
		private long[] P00WV2_AV76pReqTmpProcessamento ;
		private long[] P00WV2_AV8pReqQtdDocumentos ;
		private long[] P00WV2_AV66pNumeroDaPagina ;
		private long[] P00WV2_AV69pQtdRegistrosPorPagina ;
		private string[] P00WV2_AV90XML ;
		private string[] P00WV2_AV87SQLFinal ;
		private string[] P00WV2_AV37Excepcion ;
		private Guid[] P00WV2_APreqidinhouse_guid50_0 ;
		private short[] P00WV2_AV94pReqMetodoAPI ;
		private string aP14_XML ;
		private string aP15_SQLFinal ;
		private string aP16_Excepcion ;
		private string aP17_ErrorDsc ;
	}

	/// <summary>
	/// Describes the single stored-procedure call used by pnuc363: its parameter list, how inputs
	/// are bound and how in/out values are read back into the caller's buffers.
	/// </summary>
	public class pnuc363__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Returns one CallCursor, so index 0 in pnuc363's execute and close calls refers to it.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new CallCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so the definitions are built once and shared by every instance of the helper.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Definitions are built only on the first call. Later calls reuse the same CursorDef
			// array.
			if ( def == null )
			 {
				 Object[] prmP00WV2 ;
				 // Each entry gives the name, SQL type, size and scale of one parameter, listed in
				 // call order. The three VarChar entries @XML, @SQLFinal and @Excepcion are the
				 // ones setParameters registers as in/out.
				 prmP00WV2 = new Object[] {
				 new Object[] {"@ReqTipo",SqlDbType.SmallInt,3,0} ,
				 new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0} ,
				 new Object[] {"@PdeCodigo",SqlDbType.Decimal,10,0} ,
				 new Object[] {"@ReqRuc",SqlDbType.Char,12,0} ,
				 new Object[] {"@ReqServidor",SqlDbType.VarChar,100,0} ,
				 new Object[] {"@ReqDtaHraEntradaIni",SqlDbType.DateTime,8,5} ,
				 new Object[] {"@ReqDtaHraEntradaFin",SqlDbType.DateTime,8,5} ,
				 new Object[] {"@ReqKB",SqlDbType.Decimal,17,2} ,
				 new Object[] {"@ReqTmpProcessamento",SqlDbType.Decimal,18,0} ,
				 new Object[] {"@ReqQtdDocumentos",SqlDbType.Decimal,18,0} ,
				 new Object[] {"@NumeroDaPagina",SqlDbType.Decimal,18,0} ,
				 new Object[] {"@QtdRegistrosPorPagina",SqlDbType.Decimal,18,0} ,
				 new Object[] {"@XML",SqlDbType.VarChar,2097152,0} ,
				 new Object[] {"@SQLFinal",SqlDbType.VarChar,2097152,0} ,
				 new Object[] {"@Excepcion",SqlDbType.VarChar,2097152,0} ,
				 new Object[] {"@ReqIdInHouse",SqlDbType.UniqueIdentifier,50,0} ,
				 new Object[] {"@ReqMetodoAPI",SqlDbType.SmallInt,2,0}
				 } ;
				 def = new CursorDef[] {
					 new CursorDef("P00WV2", "SP_BUSCA_LLAMADAS", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00WV2,0)
				 };
			 }
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// Positions 13 to 15 are the in/out parameters. They are copied into buf[12] to
				// buf[14], which are the XML, SQLFinal and Excepcion buffer arrays passed in by
				// pnuc363's initialize.
				case 0 :
					((string[]) buf[12])[0] = rslt.getLongVarchar(13);
					((string[]) buf[13])[0] = rslt.getLongVarchar(14);
					((string[]) buf[14])[0] = rslt.getLongVarchar(15);
					break;
			}
		}

		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					// The three in/out parameters are registered before any values are set. The
					// initial values bound to them are the empty strings that executePrivate
					// passes in.
					stmt.RegisterInOutParameter(13, SqlDbType.VarChar);
					stmt.RegisterInOutParameter(14, SqlDbType.VarChar);
					stmt.RegisterInOutParameter(15, SqlDbType.VarChar);
					// parms[i] is bound to position i+1, following the order of prmP00WV2. For
					// example, parms[15], the Guid, goes to position 16, @ReqIdInHouse.
					stmt.SetParameter(1, (short)parms[0]);
					stmt.SetParameter(2, (long)parms[1]);
					stmt.SetParameter(3, (long)parms[2]);
					stmt.SetParameter(4, (string)parms[3]);
					stmt.SetParameter(5, (String)parms[4]);
					stmt.SetParameterDatetime(6, (DateTime)parms[5]);
					stmt.SetParameterDatetime(7, (DateTime)parms[6]);
					stmt.SetParameter(8, (decimal)parms[7]);
					stmt.SetParameter(9, (long)parms[8]);
					stmt.SetParameter(10, (long)parms[9]);
					stmt.SetParameter(11, (long)parms[10]);
					stmt.SetParameter(12, (long)parms[11]);
					stmt.SetParameter(13, (String)parms[12]);
					stmt.SetParameter(14, (String)parms[13]);
					stmt.SetParameter(15, (String)parms[14]);
					stmt.SetParameter(16, (Guid)parms[15]);
					stmt.SetParameter(17, (short)parms[16]);
					break;
			}
		}

	}

}
