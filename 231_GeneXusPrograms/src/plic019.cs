/*
 * Decrypts a licence token built by plic018, splits it into its fields, and checks it against the
 * company data. After initialize, executePrivate gets the shared key from pnuc005 and runs three
 * steps in order. S111 decrypts the token, S121 splits it on '#', and S131 validates it, and any
 * step can stop the run through returnInSub. Validation requires the decrypted company code to
 * match the caller's code, a matching code and RUC row in TNUC007, and a matching code and
 * environment row in TNUC007Produtos. The status and last-check date are returned alongside the
 * validity flag.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Data;
namespace GeneXus.Programs {
	public class plic019 : GXProcedure {
		/// <summary>
		/// Standalone use: owns its context, and cleanup closes its connections.
		/// </summary>
		public plic019( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested use: shares the caller's context and connections.
		/// </summary>
		public plic019( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Outputs start as status 0, invalid, and the minimum date, and they keep these values if
		/// executePrivate exits early.
		/// </summary>
		public void execute( long aP0_pEmpCodigo ,
							 string aP1_StatusLicencaCrypt ,
							 out short aP2_StatusLicenca ,
							 out bool aP3_isLicencaValida ,
							 out DateTime aP4_ultimaConsultaLicenca )
		{
			this.AV14pEmpCodigo = aP0_pEmpCodigo;
			this.AV18StatusLicencaCrypt = aP1_StatusLicencaCrypt;
			this.AV17StatusLicenca = 0 ;
			this.AV12isLicencaValida = false ;
			this.AV22ultimaConsultaLicenca = (DateTime)(DateTime.MinValue) ;
			initialize();
			executePrivate();
			aP2_StatusLicenca=this.AV17StatusLicenca;
			aP3_isLicencaValida=this.AV12isLicencaValida;
			aP4_ultimaConsultaLicenca=this.AV22ultimaConsultaLicenca;
		}

		/// <summary>
		/// Same as execute, but the last-check date is the return value.
		/// </summary>
		public DateTime executeUdp( long aP0_pEmpCodigo ,
									string aP1_StatusLicencaCrypt ,
									out short aP2_StatusLicenca ,
									out bool aP3_isLicencaValida )
		{
			this.AV14pEmpCodigo = aP0_pEmpCodigo;
			this.AV18StatusLicencaCrypt = aP1_StatusLicencaCrypt;
			this.AV17StatusLicenca = 0 ;
			this.AV12isLicencaValida = false ;
			this.AV22ultimaConsultaLicenca = (DateTime)(DateTime.MinValue) ;
			initialize();
			executePrivate();
			aP2_StatusLicenca=this.AV17StatusLicenca;
			aP3_isLicencaValida=this.AV12isLicencaValida;
			aP4_ultimaConsultaLicenca=this.AV22ultimaConsultaLicenca;
			return AV22ultimaConsultaLicenca ;
		}

		/// <summary>
		/// Runs a new initialized instance on a pool thread through executePrivateCatch.
		/// </summary>
		public void executeSubmit( long aP0_pEmpCodigo ,
								   string aP1_StatusLicencaCrypt ,
								   out short aP2_StatusLicenca ,
								   out bool aP3_isLicencaValida ,
								   out DateTime aP4_ultimaConsultaLicenca )
		{
			plic019 objplic019;
			objplic019 = new plic019();
			objplic019.AV14pEmpCodigo = aP0_pEmpCodigo;
			objplic019.AV18StatusLicencaCrypt = aP1_StatusLicencaCrypt;
			objplic019.AV17StatusLicenca = 0 ;
			objplic019.AV12isLicencaValida = false ;
			objplic019.AV22ultimaConsultaLicenca = (DateTime)(DateTime.MinValue) ;
			objplic019.context.SetSubmitInitialConfig(context);
			objplic019.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objplic019);
			aP2_StatusLicenca=this.AV17StatusLicenca;
			aP3_isLicencaValida=this.AV12isLicencaValida;
			aP4_ultimaConsultaLicenca=this.AV22ultimaConsultaLicenca;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((plic019)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Upgrades for Versão "+"1.70.0.0"+" -", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			AV17StatusLicenca = 0;
			// A zero code or a blank token ends the run as invalid without decrypting anything.
			if ( (0==AV14pEmpCodigo) || String.IsNullOrEmpty(StringUtil.RTrim( AV18StatusLicencaCrypt)) )
			{
				AV12isLicencaValida = false ;
				cleanup();
				return  ;
			}
			// Must be the same key plic018 used to encrypt, or decryption will not produce the
			// expected fields.
			GXt_char1 = AV20systemCryptKey;
			new GeneXus.Programs.pnuc005(context ).execute( out  GXt_char1) ;
			AV20systemCryptKey = GXt_char1;
			/* Execute user subroutine: 'DECRIPTA' */
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			/* Execute user subroutine: 'SEPARA' */
			S121 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			/* Execute user subroutine: 'VALIDA_LCENCA' */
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
			/* 'DECRIPTA' Routine */
			AV19string = Decrypt64( AV18StatusLicencaCrypt, AV20systemCryptKey);
		}

		/// <summary>
		/// Example: "42#123#D#2#1#". From position 1 the first '#' is at 3, so the length is 2 and
		/// slot 0 is "42", and the search resumes at 4. The next '#' is at 7, giving slot 1 "123",
		/// and so on. Text after the last '#' is never stored, and an unused slot keeps its initial
		/// empty string.
		/// </summary>
		protected void S121( )
		{
			/* 'SEPARA' Routine */
			AV16PosIni = 1;
			AV11I = 1;
			while ( true )
			{
				// Positions are 1-based; a result of 0 means no further '#' and ends the split.
				AV15Pos = (short)(StringUtil.StringSearch( AV19string, "#", AV16PosIni));
				if ( ( AV15Pos == 0 ) )
				{
					break;
				}
				AV21Tam = (int)(AV15Pos-AV16PosIni);
				AV8ArrayValores[AV11I-1] = StringUtil.Substring( AV19string, AV16PosIni, AV21Tam);
				AV16PosIni = (short)(AV15Pos+1);
				AV11I = (short)(AV11I+1);
			}
			// Field order follows plic018's joined line: code, RUC, date, environment, status.
			AV10EmpCodigo = (long)(NumberUtil.Val( AV8ArrayValores[0], "."));
			AV25auxEmpRUC = AV8ArrayValores[1];
			AV23EmpRUC = AV25auxEmpRUC;
			AV26auxultimaConsultaLicenca = AV8ArrayValores[2];
			// The status and date are set here, before validation, so they are returned even when
			// the licence is judged invalid.
			AV22ultimaConsultaLicenca = context.localUtil.CToT( AV26auxultimaConsultaLicenca, 2);
			AV24ambienteLicenca = (short)(NumberUtil.Val( AV8ArrayValores[3], "."));
			AV17StatusLicenca = (short)(NumberUtil.Val( AV8ArrayValores[4], "."));
		}

		/// <summary>
		/// Both flags must be true for a valid result; each query returns at most one row and the
		/// loop stops after the first.
		/// </summary>
		protected void S131( )
		{
			/* 'VALIDA_LCENCA' Routine */
			if ( AV14pEmpCodigo != AV10EmpCodigo )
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
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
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
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(1);
			if ( ! AV28isRUCvalido || ! AV27isAmbienteValido )
			{
				AV12isLicencaValida = false ;
			}
			else
			{
				AV12isLicencaValida = true ;
			}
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

		/// <summary>
		/// Sets up 30 empty slots for the split fields, plus the cursor buffers, before
		/// executePrivate runs.
		/// </summary>
		public override void initialize( )
		{
			AV20systemCryptKey = "";
			GXt_char1 = "";
			AV19string = "";
			AV8ArrayValores = new string [30] ;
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
			// Each inner array lists buffers in the order getResults fills them for cursor 0 and
			// cursor 1.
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
			context.Gx_err = 0;
		}

		private int GX_I ;
		private long AV14pEmpCodigo ;
		private long AV10EmpCodigo ;
		private long A1EmpCodigo ;
		private long A169ProCodigo ;
		private short AV17StatusLicenca ;
		private short AV16PosIni ;
		private short AV11I ;
		private short AV15Pos ;
		private short AV24ambienteLicenca ;
		private short A451EmpAmbiente ;
		private int AV21Tam ;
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
		private IDataStoreProvider pr_default ;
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
	/// Holds the two validation queries, built once into the static def array and bound by cursor
	/// index.
	/// </summary>
	public class plic019__default : DataStoreHelperBase, IDataStoreHelper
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
			if ( def == null )
			{
				Object[] prmP010A2 ;
				prmP010A2 = new Object[] {
				new Object[] {"@AV10EmpCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@AV23EmpRUC",SqlDbType.Char,12,0}
				} ;
				Object[] prmP010A3 ;
				prmP010A3 = new Object[] {
				new Object[] {"@AV10EmpCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@AV24ambienteLicenca",SqlDbType.SmallInt,1,0}
				} ;
				def= new CursorDef[] {
					new CursorDef("P010A2", "SELECT TOP 1 [EmpRuc], [EmpCodigo] FROM [TNUC007] WITH (NOLOCK) WHERE ([EmpCodigo] = @AV10EmpCodigo) AND ([EmpRuc] = @AV23EmpRUC) ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK + GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP010A2,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P010A3", "SELECT TOP 1 [EmpAmbiente], [EmpCodigo], [ProCodigo] FROM [TNUC007Produtos] WITH (NOLOCK) WHERE ([EmpCodigo] = @AV10EmpCodigo) AND ([EmpAmbiente] = @AV24ambienteLicenca) ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK + GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP010A3,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Cursor 0 reads RUC (up to 12 characters) and then code, the reverse of the
				// plic018 column order.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 12);
					((long[]) buf[1])[0] = rslt.getLong(2);
					break;
				// Cursor 1 reads the environment, the code and ProCodigo into their three buffers.
				case 1 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					break;
			}
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
				// Binds the code and the RUC in the order they were passed to pr_default.execute.
				case 0 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					break;
				// Binds the code and the environment for the TNUC007Produtos lookup.
				case 1 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					break;
			}
		}

	}

}
