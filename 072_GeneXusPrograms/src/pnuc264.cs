/*
 * Builds a Consultarucemisores XML request from a tax id, a company name and a query date, sends
 * it through pcfe018, and returns the reply XML with an error code and text. executePrivate runs
 * four steps in order. S111 turns blank inputs into defaults and, when no base id is given, picks
 * an EmpCodigo from cursor P00PV2. S121 reads a time-zone value from GALRORIO and formats it
 * through pnuc042. S131 assembles the request from these values, and S141 sends it and logs
 * failures through S151. Cursor rows land in the P00PV2_ and P00PV3_ arrays that initialize binds
 * and pnuc264__default.getResults fills.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pnuc264 : GXProcedure
	{
		public pnuc264( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank" );
		}

		public pnuc264( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public new void release( )
		{
		}

		/// <summary>
		/// The outputs are cleared before initialize and executePrivate run, so any output S141
		/// does not assign comes back as empty text or 0.
		/// </summary>
		public void execute( string aP0_pEmpRucBase ,
							 string aP1_pEmpRuc ,
							 string aP2_pEmpRazSocial ,
							 DateTime aP3_pDataConsultaDGI ,
							 out string aP4_XMLRetorno ,
							 out short aP5_ErrorCode ,
							 out string aP6_ErrorDsc )
		{
			this.AV37pEmpRucBase = aP0_pEmpRucBase;
			this.AV34pEmpRuc = aP1_pEmpRuc;
			this.AV35pEmpRazSocial = aP2_pEmpRazSocial;
			this.AV36pDataConsultaDGI = aP3_pDataConsultaDGI;
			this.AV10XMLRetorno = "" ;
			this.AV12ErrorCode = 0 ;
			this.AV11ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP4_XMLRetorno=this.AV10XMLRetorno;
			aP5_ErrorCode=this.AV12ErrorCode;
			aP6_ErrorDsc=this.AV11ErrorDsc;
		}

		/// <summary>
		/// Runs the same flow as execute, but returns the error text instead of giving it as an out
		/// parameter.
		/// </summary>
		public string executeUdp( string aP0_pEmpRucBase ,
								  string aP1_pEmpRuc ,
								  string aP2_pEmpRazSocial ,
								  DateTime aP3_pDataConsultaDGI ,
								  out string aP4_XMLRetorno ,
								  out short aP5_ErrorCode )
		{
			this.AV37pEmpRucBase = aP0_pEmpRucBase;
			this.AV34pEmpRuc = aP1_pEmpRuc;
			this.AV35pEmpRazSocial = aP2_pEmpRazSocial;
			this.AV36pDataConsultaDGI = aP3_pDataConsultaDGI;
			this.AV10XMLRetorno = "" ;
			this.AV12ErrorCode = 0 ;
			this.AV11ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP4_XMLRetorno=this.AV10XMLRetorno;
			aP5_ErrorCode=this.AV12ErrorCode;
			aP6_ErrorDsc=this.AV11ErrorDsc;
			return AV11ErrorDsc ;
		}

		public void executeSubmit( string aP0_pEmpRucBase ,
								   string aP1_pEmpRuc ,
								   string aP2_pEmpRazSocial ,
								   DateTime aP3_pDataConsultaDGI ,
								   out string aP4_XMLRetorno ,
								   out short aP5_ErrorCode ,
								   out string aP6_ErrorDsc )
		{
			pnuc264 objpnuc264;
			objpnuc264 = new pnuc264();
			objpnuc264.AV37pEmpRucBase = aP0_pEmpRucBase;
			objpnuc264.AV34pEmpRuc = aP1_pEmpRuc;
			objpnuc264.AV35pEmpRazSocial = aP2_pEmpRazSocial;
			objpnuc264.AV36pDataConsultaDGI = aP3_pDataConsultaDGI;
			objpnuc264.AV10XMLRetorno = "" ;
			objpnuc264.AV12ErrorCode = 0 ;
			objpnuc264.AV11ErrorDsc = "" ;
			objpnuc264.context.SetSubmitInitialConfig(context);
			objpnuc264.initialize();
			// The worker instance gets its own copies of the inputs and runs on a thread-pool
			// thread. The out values are copied from this instance when the work is queued, not
			// from the worker.
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),objpnuc264);
			aP4_XMLRetorno=this.AV10XMLRetorno;
			aP5_ErrorCode=this.AV12ErrorCode;
			aP6_ErrorDsc=this.AV11ErrorDsc;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc264)stateInfo).executePrivate();
			}
			catch(System.Exception e)
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.42.0.0 -", e);
				throw;
			}
		}

		/// <summary>
		/// This original routine corresponds to the GeneXus event Start
		/// </summary>
		void executePrivate( )
		{
			/* GeneXus formulas. */
			S111( ) ;
			// Each step can end the run early through returnInSub, and cleanup is called on every
			// exit path.
			if (returnInSub)
			{
				cleanup();
				return;
			}
			S121( ) ;
			if (returnInSub)
			{
				cleanup();
				return;
			}
			S131( ) ;
			if (returnInSub)
			{
				cleanup();
				return;
			}
			S141( ) ;
			if (returnInSub)
			{
				cleanup();
				return;
			}
			cleanup();
		}

		/// <summary>
		/// This original routine corresponds to subroutine: Start
		/// </summary>
		protected void S111( )
		{
			/* 'START' Routine */
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV37pEmpRucBase), "") == 0 )
			{
				/* Using cursor P00PV2 */
				pr_default.execute(0);
				// Scans TNUC007Produtos rows with EmpAmbiente 3, joined to TNUC007 and ordered by
				// EmpCodigo and ProCodigo. It stops at the first row that passes all three checks
				// below. If no row passes, AV29EmpCodigo stays as it was.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A451EmpAmbiente = P00PV2_A451EmpAmbiente[0];
					A156EmpRuc = P00PV2_A156EmpRuc[0];
					A1285EmpSucStatus = P00PV2_A1285EmpSucStatus[0];
					A1EmpCodigo = P00PV2_A1EmpCodigo[0];
					A169ProCodigo = P00PV2_A169ProCodigo[0];
					A156EmpRuc = P00PV2_A156EmpRuc[0];
					A1285EmpSucStatus = P00PV2_A1285EmpSucStatus[0];
					AV38EmpRucBase = A156EmpRuc;
					// A row is chosen only when pnuc172 with the RUC and 9 returns "A", pnuc259
					// returns true for the RUC, and EmpSucStatus is not 3. pnuc259 is not called
					// when the first check fails.
					if ( StringUtil.StrCmp(new pnuc172(context).executeUdp( AV38EmpRucBase, 9), "A") == 0 )
					{
						if ( new pnuc259(context).executeUdp( A156EmpRuc) )
						{
							if ( A1285EmpSucStatus != 3 )
							{
								AV29EmpCodigo = A1EmpCodigo;
								break;
							}
						}
					}
					pr_default.readNext(0);
				}
				pr_default.close(0);
				// AV38EmpRucBase serves only as the argument in the scan and is cleared
				// afterwards. S141 therefore passes the chosen EmpCodigo with an empty base id.
				AV38EmpRucBase = "";
			}
			else
			{
				AV38EmpRucBase = AV37pEmpRucBase;
			}
			// Values are right-trimmed before they are compared with the empty string, so an
			// all-space value counts as blank. For example, "   " becomes "".
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV34pEmpRuc), "") == 0 )
			{
				AV8EmpRuc = "";
			}
			else
			{
				AV8EmpRuc = AV34pEmpRuc;
			}
			// An unset date (DateTime.MinValue) is replaced by the fixed timestamp built from the
			// literal year, month and day, through the context's local utilities.
			if ( DateTime.MinValue == AV36pDataConsultaDGI )
			{
				AV9DataConsultaDGI = context.localUtil.YMDHMSToT( (short)(2011), (short)(10), (short)(1), 0, 0, 0);
			}
			else
			{
				AV9DataConsultaDGI = AV36pDataConsultaDGI;
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV35pEmpRazSocial), "") == 0 )
			{
				AV14EmpRazSocial = "";
			}
			else
			{
				AV14EmpRazSocial = AV35pEmpRazSocial;
			}
		}

		/// <summary>
		/// This original routine corresponds to subroutine: S121
		/// </summary>
		protected void S121( )
		{
			/* Using cursor P00PV3 */
			pr_default.execute(1);
			// Takes ParFusoHorario from the lowest-ParCodigo row of GALRORIO. With no row,
			// AV15FusoHorario stays at the empty string set in initialize.
			while ( (pr_default.getStatus(1) != 101) )
			{
				A552ParFusoHorario = P00PV3_A552ParFusoHorario[0];
				n552ParFusoHorario = P00PV3_n552ParFusoHorario[0];
				A224ParCodigo = P00PV3_A224ParCodigo[0];
				AV15FusoHorario = A552ParFusoHorario;
				break;
			}
			pr_default.close(1);
			// pnuc042 receives AV16Now and may rewrite AV15FusoHorario by ref. Its
			// AV17FusoHorarioStr output is appended after the date in S131.
			new pnuc042(context ).execute(  AV16Now, ref  AV15FusoHorario, out  AV17FusoHorarioStr) ;
		}

		/// <summary>
		/// This original routine corresponds to subroutine: S131
		/// </summary>
		protected void S131( )
		{
			/* 'S131' Routine */
			AV13XMLEnvio = "<dgi:Consultarucemisores>";
			// A blank filter becomes a self-closing element and a filled one carries its trimmed
			// value, so both filter elements always appear in the same order. For example, a blank
			// tax id and the name " Ab " produce <dgi:Filtro_eFacDocNro /> followed by
			// <dgi:Filtro_eFacDenominacion>Ab</dgi:Filtro_eFacDenominacion>.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV8EmpRuc), "") == 0 )
			{
				AV13XMLEnvio += "<dgi:Filtro_eFacDocNro />";
			}
			else
			{
				// Values are trimmed and XML-escaped before they are inserted, so markup characters
				// in a tax id or company name stay part of the value.
				AV13XMLEnvio += "<dgi:Filtro_eFacDocNro>" + System.Security.SecurityElement.Escape( StringUtil.Trim( AV8EmpRuc)) + "</dgi:Filtro_eFacDocNro>";
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV14EmpRazSocial), "") == 0 )
			{
				AV13XMLEnvio += "<dgi:Filtro_eFacDenominacion />";
			}
			else
			{
				AV13XMLEnvio += "<dgi:Filtro_eFacDenominacion>" + System.Security.SecurityElement.Escape( StringUtil.Trim( AV14EmpRazSocial)) + "</dgi:Filtro_eFacDenominacion>";
			}
			AV13XMLEnvio += "<dgi:Filtro_eFacRUCEmisorAudFchHora>";
			// pcfe010's out parameter overwrites GXt_char1. Only the formatted AV9DataConsultaDGI
			// (format argument 2) is appended, and the time-zone string follows it inside the same
			// element.
			GXt_char1 = AV13XMLEnvio;
			new pcfe010(context ).execute(  AV9DataConsultaDGI,  2, out  GXt_char1) ;
			AV13XMLEnvio += GXt_char1;
			AV13XMLEnvio += AV17FusoHorarioStr;
			AV13XMLEnvio += "</dgi:Filtro_eFacRUCEmisorAudFchHora>";
			AV13XMLEnvio += "</dgi:Consultarucemisores>";
		}

		/// <summary>
		/// This original routine corresponds to subroutine: S141
		/// </summary>
		protected void S141( )
		{
			// The Empty* variables are reset to zero, empty or MinValue before each call and
			// passed in pcfe018's per-document argument positions.
			AV18EmptyCFETipo = 0;
			AV19EmptyCFESerie = "";
			AV20EmptyCFENumero = 0;
			AV21EmptyLotCodigo = 0;
			AV22EmptyCerSequencial = 0;
			AV24emptyDate = DateTime.MinValue;
			new pcfe018(context ).execute(  AV29EmpCodigo,  AV18EmptyCFETipo,  AV19EmptyCFESerie,  AV20EmptyCFENumero,  AV38EmpRucBase,  AV21EmptyLotCodigo,  AV22EmptyCerSequencial,  AV24emptyDate,  "WS_eFactura_Consultas.EFACCONSULTARRUCEMISORES",  AV13XMLEnvio,  13, out  AV32AuxXMLRetorno, out  AV25SDTCFEErroRetornoCollection, out  AV26AuxErrorCode, out  AV27AuxErrorDsc) ;
			// Success needs error code 0 or 101 and a non-blank reply. For example, code 101 with
			// reply XML gives the reply, code 0 and empty text. Code 0 with a blank reply takes
			// the else branch, which returns pcfe018's reply, code and text.
			if ( ((AV26AuxErrorCode==0) || (AV26AuxErrorCode==101)) && ! (StringUtil.StrCmp(StringUtil.RTrim( AV32AuxXMLRetorno), "")==0) )
			{
				AV10XMLRetorno = AV32AuxXMLRetorno;
				AV12ErrorCode = 0;
				AV11ErrorDsc = "";
			}
			else
			{
				// The call's own error text is logged first, as type 1, and only when it is
				// non-blank.
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV27AuxErrorDsc), "") != 0 )
				{
					/* 'LOG' Routine */
					AV30TipoLog = 1;
					S151 ();
					if ( returnInSub ) return;
				}
				// The outputs are copied before the loop because the loop overwrites
				// AV26AuxErrorCode and AV27AuxErrorDsc for logging. The caller therefore sees
				// pcfe018's code and text, not the last entry's.
				AV10XMLRetorno = AV32AuxXMLRetorno;
				AV12ErrorCode = AV26AuxErrorCode;
				AV11ErrorDsc = AV27AuxErrorDsc;
				if ( ((System.Collections.Generic.List<SdtSDTCFEErroRetorno>)(AV25SDTCFEErroRetornoCollection)).Count > 0 )
				{
					AV43GXV1 = 1;
					// The collection is walked by 1-based index from 1 to Count. Each entry is
					// logged as type 1 with its own code and a message that holds the trimmed
					// AV8EmpRuc and the entry's text in brackets.
					while ( AV43GXV1 <= ((System.Collections.Generic.List<SdtSDTCFEErroRetorno>)(AV25SDTCFEErroRetornoCollection)).Count )
					{
						AV33SDTCFEErroRetorno = ((SdtSDTCFEErroRetorno)AV25SDTCFEErroRetornoCollection.Item(AV43GXV1));
						AV26AuxErrorCode = AV33SDTCFEErroRetorno.gxTpr_Errorcode;
						/* 'LOG' Routine */
						AV27AuxErrorDsc = "Falla en la consulta del RUT " + StringUtil.Trim( AV8EmpRuc) + " [" + AV33SDTCFEErroRetorno.gxTpr_Errordsc + "]";
						AV30TipoLog = 1;
						S151 ();
						if ( returnInSub ) return;
						AV43GXV1 = (int)(AV43GXV1+1);
					}
				}
			}
		}

		/// <summary>
		/// This original routine corresponds to subroutine: S151
		/// </summary>
		protected void S151( )
		{
			/* 'LOG' Routine */
			if ( 0 == AV30TipoLog )
			{
				// A log type of 0 means none was chosen, so it is logged as 3. The type is reset
				// to 0 afterwards so the next log starts unset.
				AV30TipoLog = 3;
			}
			// Logs AV23EmptyEmpCodigo, 13, the current AuxErrorCode and AuxErrorDsc, and the
			// program name set in initialize.
			new plog004(context ).execute(  AV23EmptyEmpCodigo,  13,  AV26AuxErrorCode,  AV27AuxErrorDsc,  AV44Pgmname,  AV30TipoLog) ;
			AV30TipoLog = 0;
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			scmdbuf = "";
			P00PV2_A451EmpAmbiente = new short[1] ;
			P00PV2_A156EmpRuc = new string[] {""} ;
			P00PV2_A1285EmpSucStatus = new short[1] ;
			P00PV2_A1EmpCodigo = new long[1] ;
			P00PV2_A169ProCodigo = new long[1] ;
			A156EmpRuc = "";
			AV38EmpRucBase = "";
			AV8EmpRuc = "";
			AV9DataConsultaDGI = (DateTime)(DateTime.MinValue);
			AV14EmpRazSocial = "";
			P00PV3_A552ParFusoHorario = new string[] {""} ;
			P00PV3_n552ParFusoHorario = new bool[] {false} ;
			P00PV3_A224ParCodigo = new long[1] ;
			A552ParFusoHorario = "";
			AV15FusoHorario = "";
			AV16Now = (DateTime)(DateTime.MinValue);
			AV17FusoHorarioStr = "";
			AV13XMLEnvio = "";
			GXt_char1 = "";
			AV19EmptyCFESerie = "";
			AV24emptyDate = (DateTime)(DateTime.MinValue);
			AV32AuxXMLRetorno = "";
			AV25SDTCFEErroRetornoCollection = new GXBaseCollection<SdtSDTCFEErroRetorno>( context, "SDTCFEErroRetorno", "");
			AV27AuxErrorDsc = "";
			AV33SDTCFEErroRetorno = new SdtSDTCFEErroRetorno(context);
			AV44Pgmname = "";
			// Cursor 0 fills the five P00PV2_ arrays and cursor 1 fills the three P00PV3_ arrays.
			// Each list must match the column order that getResults writes.
			pr_default = new DataStoreProvider(context, new pnuc264__default(),
				new Object[][] {
					new Object[] {
					P00PV2_A451EmpAmbiente, P00PV2_A156EmpRuc, P00PV2_A1285EmpSucStatus, P00PV2_A1EmpCodigo, P00PV2_A169ProCodigo
					}
					, new Object[] {
					P00PV3_A552ParFusoHorario, P00PV3_n552ParFusoHorario, P00PV3_A224ParCodigo
					}
				}
			);
			// AV44Pgmname is the program name that S151 passes to plog004.
			AV44Pgmname = "PNUC264";
			/* GeneXus formulas. */
			AV44Pgmname = "PNUC264";
			context.Gx_err = 0;
		}

		private short A451EmpAmbiente ;
		private short A1285EmpSucStatus ;
		private short AV18EmptyCFETipo ;
		private short AV26AuxErrorCode ;
		private short AV12ErrorCode ;
		private short AV30TipoLog ;
		private int AV20EmptyCFENumero ;
		private int AV43GXV1 ;
		private long A1EmpCodigo ;
		private long A169ProCodigo ;
		private long AV29EmpCodigo ;
		private long A224ParCodigo ;
		private long AV21EmptyLotCodigo ;
		private long AV22EmptyCerSequencial ;
		private long AV23EmptyEmpCodigo ;
		private string AV37pEmpRucBase ;
		private string AV34pEmpRuc ;
		private string scmdbuf ;
		private string A156EmpRuc ;
		private string AV38EmpRucBase ;
		private string AV8EmpRuc ;
		private string GXt_char1 ;
		private string AV44Pgmname ;
		private DateTime AV36pDataConsultaDGI ;
		private DateTime AV9DataConsultaDGI ;
		private DateTime AV16Now ;
		private DateTime AV24emptyDate ;
		private bool returnInSub ;
		private bool n552ParFusoHorario ;
		private string AV13XMLEnvio ;
		private string AV32AuxXMLRetorno ;
		private string AV10XMLRetorno ;
		private string AV35pEmpRazSocial ;
		private string AV11ErrorDsc ;
		private string AV14EmpRazSocial ;
		private string A552ParFusoHorario ;
		private string AV15FusoHorario ;
		private string AV17FusoHorarioStr ;
		private string AV19EmptyCFESerie ;
		private string AV27AuxErrorDsc ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P00PV2_A451EmpAmbiente ;
		private string[] P00PV2_A156EmpRuc ;
		private short[] P00PV2_A1285EmpSucStatus ;
		private long[] P00PV2_A1EmpCodigo ;
		private long[] P00PV2_A169ProCodigo ;
		private string[] P00PV3_A552ParFusoHorario ;
		private bool[] P00PV3_n552ParFusoHorario ;
		private long[] P00PV3_A224ParCodigo ;
		private string aP4_XMLRetorno ;
		private short aP5_ErrorCode ;
		private string aP6_ErrorDsc ;
		private GXBaseCollection<SdtSDTCFEErroRetorno> AV25SDTCFEErroRetornoCollection ;
		private SdtSDTCFEErroRetorno AV33SDTCFEErroRetorno ;
	}

	public class pnuc264__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// def is static, so both cursor definitions are built on the first getCursors call and
			// shared by every instance. The cursor indexes 0 and 1 used in pnuc264 follow this
			// array order.
			if ( def == null )
			{
				 def = new CursorDef[] {
					new CursorDef("P00PV2", "SELECT T1.[EmpAmbiente], T2.[EmpRuc], T2.[EmpSucStatus], T1.[EmpCodigo], T1.[ProCodigo] FROM ([TNUC007Produtos] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) WHERE T1.[EmpAmbiente] = 3 ORDER BY T1.[EmpCodigo], T1.[ProCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {},100, 0,true,false )
					,new CursorDef("P00PV3", "SELECT TOP 1 [ParFusoHorario], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {},1, 0,false,true )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Columns are read by 1-based ordinal into buf slots in the query's select
					// order. EmpRuc is read as a string of length 12.
					case 0 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((string[]) buf[1])[0] = rslt.getString(2, 12);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((long[]) buf[3])[0] = rslt.getLong(4);
						((long[]) buf[4])[0] = rslt.getLong(5);
						return;
					// ParFusoHorario is read as varchar together with its null flag. S121 copies
					// the value without checking the flag.
					case 1 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((long[]) buf[2])[0] = rslt.getLong(2);
						return;
			}
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
		}

	}

}
