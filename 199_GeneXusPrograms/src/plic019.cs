/*
 * Checks an encrypted license string against a company's stored records. execute copies the inputs
 * into fields, and initialize resets the work buffers and builds the data provider. executePrivate
 * then runs three steps in order: decrypt the string with a key from pnuc005, split the plain text
 * on '#' into fields, and verify the embedded company code, RUC and environment through two
 * cursors defined in plic019__default. The caller gets back the status code and timestamp read
 * from the string, plus a validity flag that is true only when every check passes. Each exit path
 * runs cleanup.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public class plic019 : GeneXus.Procedure.GXProcedure {
		public plic019( )
		{
			// The parameterless constructor creates and owns its own context, so IsMain is true
			// and cleanup will close that context's connections.
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsDefault = @context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Reuses the caller's context; IsMain is false so cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public plic019( GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false ;
			dsDefault = @context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( long aP0_pEmpCodigo ,
							 string aP1_StatusLicencaCrypt ,
							 out short aP2_StatusLicenca ,
							 out bool aP3_isLicencaValida ,
							 out DateTime aP4_ultimaConsultaLicenca )
		{
			this.AV14pEmpCodigo = aP0_pEmpCodigo;
			this.AV18StatusLicencaCrypt = aP1_StatusLicencaCrypt;
			// Outputs start at 0, false and DateTime.MinValue, which is what the caller receives
			// on an early exit.
			this.AV17StatusLicenca = 0 ;
			this.AV12isLicencaValida = false ;
			this.AV22ultimaConsultaLicenca = DateTime.MinValue;
			// initialize must run before executePrivate: it allocates the 30-slot array used by
			// S121 and creates pr_default, which S131 queries.
			initialize();
			executePrivate();
			aP2_StatusLicenca=this.AV17StatusLicenca;
			aP3_isLicencaValida=this.AV12isLicencaValida;
			aP4_ultimaConsultaLicenca=this.AV22ultimaConsultaLicenca;
		}

		public DateTime executeUdp( long aP0_pEmpCodigo ,
									string aP1_StatusLicencaCrypt ,
									out short aP2_StatusLicenca ,
									out bool aP3_isLicencaValida )
		{
			// Returns the timestamp from AV22ultimaConsultaLicenca, the same value written to the
			// out field.
			execute(aP0_pEmpCodigo, aP1_StatusLicencaCrypt, out aP2_StatusLicenca, out aP3_isLicencaValida, out aP4_ultimaConsultaLicenca);
			return AV22ultimaConsultaLicenca ;
		}

		public void executeSubmit( long aP0_pEmpCodigo ,
								   string aP1_StatusLicencaCrypt ,
								   out short aP2_StatusLicenca ,
								   out bool aP3_isLicencaValida ,
								   out DateTime aP4_ultimaConsultaLicenca )
		{
			plic019 objplic019;
			// The queued work runs on a separate instance with its own context, which takes its
			// configuration from this instance's context. The call returns as soon as the work
			// item is queued.
			objplic019 = new plic019();
			objplic019.AV14pEmpCodigo = aP0_pEmpCodigo;
			objplic019.AV18StatusLicencaCrypt = aP1_StatusLicencaCrypt;
			objplic019.AV17StatusLicenca = 0 ;
			objplic019.AV12isLicencaValida = false ;
			objplic019.AV22ultimaConsultaLicenca = DateTime.MinValue;
			objplic019.context.SetSubmitInitialConfig(context);
			objplic019.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objplic019);
			aP2_StatusLicenca=this.AV17StatusLicenca;
			aP3_isLicencaValida=this.AV12isLicencaValida;
			aP4_ultimaConsultaLicenca=this.AV22ultimaConsultaLicenca;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((plic019)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The failure is written to the event log and then rethrown on the worker thread.
				GeneXus.Utils.GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw e ;
			}
		}

		void executePrivate( )
		{
			AV17StatusLicenca = 0 ;
			// A zero company code, or an empty or all-whitespace string, returns at once as
			// invalid. No key lookup, decryption or query runs in that case.
			if ( ( 0 == AV14pEmpCodigo ) || ( String.IsNullOrEmpty(StringUtil.RTrim( AV18StatusLicencaCrypt)) ) )
			{
				AV12isLicencaValida = false ;
				cleanup();
				return  ;
			}
			// The key is fetched through the GXt_char1 temporary because execute writes it to an
			// out parameter.
			GXt_char1 = AV20systemCryptKey;
			new pnuc005(context ).execute( out  GXt_char1) ;
			AV20systemCryptKey = GXt_char1;
			/* Execute user subroutine: 'DESCRIPTCONFIG' */
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			/* Execute user subroutine: 'SEPARASTRING' */
			S121 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			/* Execute user subroutine: 'VERIFICALICENCA' */
			S131 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			cleanup();
		}

		protected void S111( )
		{
			/* 'DESCRIPTCONFIG' Routine */
			AV19string = (string)(Decrypt64( AV18StatusLicencaCrypt, AV20systemCryptKey));
		}

		protected void S121( )
		{
			/* 'SEPARASTRING' Routine */
			AV16PosIni = 1;
			AV11I = 1;
			while ( true )
			{
				// StringSearch returns a 1-based position, or 0 when no '#' remains. Example
				// "7#R1#X#2#3#": the loop fills the slots with "7", "R1", "X", "2" and "3". Text
				// after the last '#' is never stored, so each field must end with '#'.
				AV15Pos = (short)(StringUtil.StringSearch( AV19string, "#", (int)(AV16PosIni)));
				if ( 0 == AV15Pos )
				{
					break;
				}
				AV21Tam = (int)(AV15Pos-AV16PosIni);
				AV8ArrayValores[AV11I-1] = StringUtil.Substring( AV19string, AV16PosIni, AV21Tam);
				AV16PosIni = (short)(AV15Pos+1);
				AV11I = (short)(AV11I+1);
			}
			// Slot order is fixed: company code, RUC, timestamp text, environment, status. Slots
			// that the split did not fill keep the empty string set by initialize.
			AV10EmpCodigo = (long)(NumberUtil.Val( AV8ArrayValores[0], "."));
			AV25auxEmpRUC = AV8ArrayValores[1];
			AV23EmpRUC = AV25auxEmpRUC;
			AV26auxultimaConsultaLicenca = AV8ArrayValores[2];
			// The timestamp text is converted by CToT with date format 2 and is returned to the
			// caller even if validation later fails.
			AV22ultimaConsultaLicenca = context.localUtil.CToT( AV26auxultimaConsultaLicenca, 2);
			AV24ambienteLicenca = (short)(NumberUtil.Val( AV8ArrayValores[3], "."));
			// The status is set here, before verification, so a caller still receives it when the
			// license is judged invalid.
			AV17StatusLicenca = (short)(NumberUtil.Val( AV8ArrayValores[4], "."));
		}

		protected void S131( )
		{
			/* 'VERIFICALICENCA' Routine */
			if ( ! ( AV14pEmpCodigo == AV10EmpCodigo ) )
			{
				AV12isLicencaValida = false ;
				returnInSub = true;
				if (true) return;
			}
			/* Using cursor P010A2 */
			pr_default.execute(0, new Object[] {AV10EmpCodigo, AV23EmpRUC});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A156EmpRuc = P010A2_A156EmpRuc[0];
				A1EmpCodigo = P010A2_A1EmpCodigo[0];
				AV28isRUCvalido = true ;
				break;
			}
			pr_default.close(0);
			/* Using cursor P010A3 */
			pr_default.execute(1, new Object[] {AV10EmpCodigo, AV24ambienteLicenca});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A451EmpAmbiente = P010A3_A451EmpAmbiente[0];
				A1EmpCodigo = P010A3_A1EmpCodigo[0];
				A169ProCodigo = P010A3_A169ProCodigo[0];
				AV27isAmbienteValido = true ;
				break;
			}
			pr_default.close(1);
			// The license is valid only when both lookups found a row.
			if ( ! ( AV28isRUCvalido && AV27isAmbienteValido ) )
			{
				AV12isLicencaValida = false ;
			}
			else
			{
				AV12isLicencaValida = true ;
			}
		}

		/// <summary>
		/// Connections are closed only when this instance owns its context (IsMain).
		/// exitApplication is then called on every path.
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

		public override void initialize( )
		{
			AV20systemCryptKey = "";
			GXt_char1 = "";
			AV19string = "";
			// Thirty empty slots, so fields missing from the split read as empty strings instead
			// of null.
			AV8ArrayValores = new string[30] ;
			GX_I = 1;
			while ( GX_I <= 30 )
			{
				AV8ArrayValores[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV25auxEmpRUC = "";
			AV23EmpRUC = "";
			AV26auxultimaConsultaLicenca = "";
			scmdbuf = "";
			P010A2_A156EmpRuc = new string[] {""} ;
			P010A2_A1EmpCodigo = new long[1] ;
			A156EmpRuc = "";
			P010A3_A451EmpAmbiente = new short[1] ;
			P010A3_A1EmpCodigo = new long[1] ;
			P010A3_A169ProCodigo = new long[1] ;
			// The provider binds these buffer arrays by cursor index. getResults writes each
			// fetched row into them by position, so their order here must match the order used
			// there.
			pr_default = new DataStoreProvider(context, new plic019__default(),
				new Object[][] {
					new Object[] {
						P010A2_A156EmpRuc, P010A2_A1EmpCodigo
					}
					, new Object[] {
						P010A3_A451EmpAmbiente, P010A3_A1EmpCodigo, P010A3_A169ProCodigo
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV17StatusLicenca ;
		private short AV16PosIni ;
		private short AV11I ;
		private short AV15Pos ;
		private short AV24ambienteLicenca ;
		private short A451EmpAmbiente ;
		private int AV21Tam ;
		private int GX_I ;
		private long AV14pEmpCodigo ;
		private long AV10EmpCodigo ;
		private long A1EmpCodigo ;
		private long A169ProCodigo ;
		private string GXt_char1 ;
		private string AV23EmpRUC ;
		private string scmdbuf ;
		private string A156EmpRuc ;
		private DateTime AV22ultimaConsultaLicenca ;
		private bool AV12isLicencaValida ;
		private bool returnInSub ;
		private bool AV28isRUCvalido ;
		private bool AV27isAmbienteValido ;
		private string AV18StatusLicencaCrypt ;
		private string AV20systemCryptKey ;
		private string AV19string ;
		private string[] AV8ArrayValores ;
		private string AV25auxEmpRUC ;
		private string AV26auxultimaConsultaLicenca ;
		private IGxDataStore dsDefault ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		private string[] P010A2_A156EmpRuc ;
		private long[] P010A2_A1EmpCodigo ;
		private short[] P010A3_A451EmpAmbiente ;
		private long[] P010A3_A1EmpCodigo ;
		private long[] P010A3_A169ProCodigo ;
		private short aP2_StatusLicenca ;
		private bool aP3_isLicencaValida ;
		private DateTime aP4_ultimaConsultaLicenca ;
	}

	/// <summary>
	/// Supplies the SQL text, parameter metadata and row-to-buffer mapping for the two cursors that
	/// plic019 runs.
	/// </summary>
	public class plic019__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		public ICursor [] getCursors( )
		{
			cursorDefinitions();
			return new Cursor [] {
				new ForEachCursor(def[0]),
				new ForEachCursor(def[1])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// def is static, so the cursor definitions are built once and shared by all instances.
			if ( def == null )
			{
				Object[] prmP010A2;
				 // Parameter order and types (decimal company code, 12-character RUC) must match
				 // the values passed to execute in S131 and setParameters.
				 prmP010A2 = new Object[] {
				new Object[] {"@AV10EmpCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@AV23EmpRUC",SqlDbType.Char,12,0}
				} ;
				Object[] prmP010A3;
				 prmP010A3 = new Object[] {
				new Object[] {"@AV10EmpCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@AV24ambienteLicenca",SqlDbType.SmallInt,1,0}
				} ;
				def= new CursorDef[] {
					new CursorDef("P010A2", "SELECT TOP 1 [EmpRuc], [EmpCodigo] FROM [TNUC007] WITH (NOLOCK) WHERE ([EmpCodigo] = @AV10EmpCodigo) AND ([EmpRuc] = @AV23EmpRUC) ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP010A2,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P010A3", "SELECT TOP 1 [EmpAmbiente], [EmpCodigo], [ProCodigo] FROM [TNUC007Produtos] WITH (NOLOCK) WHERE ([EmpCodigo] = @AV10EmpCodigo) AND ([EmpAmbiente] = @AV24ambienteLicenca) ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP010A3,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
						// Columns are read 1-based in SELECT order into the first element of each
						// buffer array. The RUC is read with length 12.
						case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 12);
						((long[]) buf[1])[0] = rslt.getLong(2);
						return;
						case 1 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((long[]) buf[2])[0] = rslt.getLong(3);
						return;
			}
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
						case 0 :
						// parms holds the Object[] given to pr_default.execute, in the same order
						// as the parameter definitions.
						stmt.SetParameter(1, (long)parms[0]);
						stmt.SetParameter(2, (string)parms[1]);
						return;
						case 1 :
						stmt.SetParameter(1, (long)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						return;
			}
		}

	}

}
