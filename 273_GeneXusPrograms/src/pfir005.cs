/*
 * Runs one of five signing or device operations, chosen by a method number, on an XML payload for
 * a given RUC. The operation's text result goes back to the caller. ExecutePrivate first reads
 * whether logging is enabled. It then branches on AV8MetodoFirma: methods 1–4 turn the XML into a
 * typed SDT and pass its fields to another procedure, method 5 passes the raw XML, and any other
 * value returns an error text. Finally it builds a description holding the RUC, the method
 * description and the result, and writes it through plog001 only when logging is enabled. Values
 * flow between the subroutines through shared AV fields.
 */
using System;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Procedure.Management;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Single procedure whose state is filled by execute or executeSubmit. The state must be
	/// prepared by initialize before ExecutePrivate runs.
	/// </summary>
	public class pfir005 : GXProcedure
	{
		/// <summary>
		/// Standalone entry with its own context. IsMain makes cleanup also close the connections.
		/// </summary>
		public pfir005( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsLogs = this.context.GetDataStore("Logs");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested entry sharing the caller's context. Connections stay open for the caller.
		/// </summary>
		public pfir005( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// The out parameter receives AV16Retorno after ExecutePrivate. It is "" unless a branch
		/// assigned it.
		/// </summary>
		public void execute( string aP0_EmpRuc ,
							 short aP1_MetodoFirma ,
							 string aP2_XML ,
							 out string aP3_Retorno )
		{
			this.AV11EmpRuc = aP0_EmpRuc;
			this.AV8MetodoFirma = aP1_MetodoFirma;
			this.AV12XML = aP2_XML;
			this.AV16Retorno = "" ;
			initialize();
			ExecutePrivate();
			aP3_Retorno=this.AV16Retorno;
		}

		/// <summary>
		/// Same call as execute, with the result returned rather than passed through an out
		/// parameter.
		/// </summary>
		public string executeUdp( string aP0_EmpRuc ,
								  short aP1_MetodoFirma ,
								  string aP2_XML )
		{
			execute(aP0_EmpRuc, aP1_MetodoFirma, aP2_XML, out aP3_Retorno);
			return AV16Retorno ;
		}

		/// <summary>
		/// Passes the inputs through SubmitImpl. The out value is read from AV16Retorno right after
		/// SubmitImpl returns.
		/// </summary>
		public void executeSubmit( string aP0_EmpRuc ,
								   short aP1_MetodoFirma ,
								   string aP2_XML ,
								   out string aP3_Retorno )
		{
			this.AV11EmpRuc = aP0_EmpRuc;
			this.AV8MetodoFirma = aP1_MetodoFirma;
			this.AV12XML = aP2_XML;
			this.AV16Retorno = "" ;
			SubmitImpl();
			aP3_Retorno=this.AV16Retorno;
		}

		protected override void ExecutePrivate( )
		{
			/* Execute user subroutine: 'GET PARAMETRO LOG' */
			S171 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			// Each branch replaces AV16Retorno with the output of the procedure it calls. Methods
			// 1 to 4 each parse AV12XML into a different SDT type first.
			if ( AV8MetodoFirma == 1 )
			{
				/* Execute user subroutine: 'RETORNA SDTSDTWSFIRMAPCFE021' */
				S121 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			else if ( AV8MetodoFirma == 2 )
			{
				/* Execute user subroutine: 'ENVIA LOTE PCFE022' */
				S131 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			else if ( AV8MetodoFirma == 3 )
			{
				/* Execute user subroutine: 'PDEL001' */
				S141 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			else if ( AV8MetodoFirma == 4 )
			{
				/* Execute user subroutine: 'PDEL002' */
				S151 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			else if ( AV8MetodoFirma == 5 )
			{
				/* Execute user subroutine: 'PDEL009' */
				S161 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			else
			{
				// Unknown method number: the error is logged through SAIDALOG, and the same text
				// is returned to the caller.
				AV13ErrorCode = 101;
				AV9ErrorDsc = "Método no encontrado.";
				/* Execute user subroutine: 'SAIDALOG' */
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				AV16Retorno = AV9ErrorDsc;
			}
			// For methods 1 to 5, AV13ErrorCode is not assigned in this class, so it keeps its
			// field value (0 on a fresh instance).
			AV26Errocode = (short)(AV13ErrorCode);
			// For example, RUC "R1", method 3 and result "OK" give " ;RUC- R1 ;- " plus the domain
			// description of 3 plus "; Retorno - OK".
			AV27ErrorDesc = " ;RUC- "+AV11EmpRuc+" ;- "+gxdomainmetodofirma.getDescription(context,AV8MetodoFirma)+"; Retorno - "+AV16Retorno;
			/* Execute user subroutine: 'LOGGING' */
			S181 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			cleanup();
		}

		protected void S111( )
		{
			/* 'SAIDALOG' Routine */
			returnInSub = false;
			// Writes the RUC, the error code and the error text along with the program name. The
			// two 1 arguments are fixed values.
			new GeneXus.Programs.plog002(context ).execute(  AV11EmpRuc,  1,  AV13ErrorCode,  AV9ErrorDsc,  AV32Pgmname,  1) ;
		}

		protected void S121( )
		{
			/* 'RETORNA SDTSDTWSFIRMAPCFE021' Routine */
			returnInSub = false;
			// Deserializes the request; the fields pcfe021 reads are taken from the SDT. The
			// output SDT is serialized back to XML to form the result.
			AV14SDTWsFirmaPCFE021.FromXml(AV12XML, null, "", "");
			new GeneXus.Programs.pcfe021(context ).execute(  AV11EmpRuc,  AV14SDTWsFirmaPCFE021.gxTpr_Xmlentrada,  AV14SDTWsFirmaPCFE021.gxTpr_Tpdocumentoassinar,  AV14SDTWsFirmaPCFE021.gxTpr_Auxreportediario, out  AV15SDTWsFirmaPCFE021Saida) ;
			AV16Retorno = AV15SDTWsFirmaPCFE021Saida.ToXml(false, true, "", "");
		}

		protected void S131( )
		{
			/* 'ENVIA LOTE PCFE022' Routine */
			returnInSub = false;
			AV20SDTWsFirmaPCFE022.FromXml(AV12XML, null, "", "");
			AV17LotCodigo = AV20SDTWsFirmaPCFE022.gxTpr_Lotcodigo;
			AV18XMLEnvio = AV20SDTWsFirmaPCFE022.gxTpr_Xmlenvio;
			AV19Tp_WS_eFactura = AV20SDTWsFirmaPCFE022.gxTpr_Tp_ws_efactura;
			AV23CerSequencial = AV20SDTWsFirmaPCFE022.gxTpr_Cersequencial;
			// GXt_char1 collects the callee's out value. It is then copied into AV16Retorno, and
			// the same pattern repeats in the next three subroutines.
			GXt_char1 = AV16Retorno;
			new GeneXus.Programs.pcfe022(context ).execute(  AV11EmpRuc,  AV17LotCodigo,  AV18XMLEnvio,  AV19Tp_WS_eFactura,  AV23CerSequencial, out  GXt_char1) ;
			AV16Retorno = GXt_char1;
		}

		protected void S141( )
		{
			/* 'PDEL001' Routine */
			returnInSub = false;
			AV21SDTWsFirmaPDEL001.FromXml(AV12XML, null, "", "");
			GXt_char1 = AV16Retorno;
			new GeneXus.Programs.pdel001(context ).execute(  AV11EmpRuc,  AV21SDTWsFirmaPDEL001.gxTpr_Acaowsdispositivos,  AV21SDTWsFirmaPDEL001.gxTpr_Xmlentrada,  AV21SDTWsFirmaPDEL001.gxTpr_Xmldispositivo, out  GXt_char1) ;
			AV16Retorno = GXt_char1;
		}

		protected void S151( )
		{
			/* 'PDEL002' Routine */
			returnInSub = false;
			AV22SDTWsFirmaPDEL002.FromXml(AV12XML, null, "", "");
			GXt_char1 = AV16Retorno;
			new GeneXus.Programs.pdel002(context ).execute(  AV11EmpRuc,  AV22SDTWsFirmaPDEL002.gxTpr_Wsvservidor,  AV22SDTWsFirmaPDEL002.gxTpr_Wsvurlbase,  AV22SDTWsFirmaPDEL002.gxTpr_Wsvporta,  AV22SDTWsFirmaPDEL002.gxTpr_Acaowschaves,  AV22SDTWsFirmaPDEL002.gxTpr_Xmlentrada,  AV22SDTWsFirmaPDEL002.gxTpr_Xmlchave, out  GXt_char1) ;
			AV16Retorno = GXt_char1;
		}

		protected void S161( )
		{
			/* 'PDEL009' Routine */
			returnInSub = false;
			GXt_char1 = AV16Retorno;
			// Method 5 does no parsing here and hands the raw XML straight to pdel009.
			new GeneXus.Programs.pdel009(context ).execute(  AV11EmpRuc,  AV12XML, out  GXt_char1) ;
			AV16Retorno = GXt_char1;
		}

		protected void S171( )
		{
			/* 'GET PARAMETRO LOG' Routine */
			returnInSub = false;
			/* Using cursor P00JF2 */
			pr_default.execute(0);
			while ( (pr_default.getStatus(0) != 101) )
			{
				A2268ParLogHabilitado = P00JF2_A2268ParLogHabilitado[0];
				n2268ParLogHabilitado = P00JF2_n2268ParLogHabilitado[0];
				A224ParCodigo = P00JF2_A224ParCodigo[0];
				AV31ParLOgHabilitado = A2268ParLogHabilitado;
				if (true) break;
			}
			pr_default.close(0);
		}

		protected void S181( )
		{
			/* 'LOGGING' Routine */
			returnInSub = false;
			// The call to plog001 happens only when the flag read by GET PARAMETRO LOG equals 1.
			// It passes the code and description built in ExecutePrivate along with fixed values
			// for the other arguments.
			if ( AV31ParLOgHabilitado == 1 )
			{
				AV24TipoLog = 1;
				AV25LogOrigem = 29;
				AV29LogCAECodigo = 999999;
				new GeneXus.Programs.plog001(context ).execute(  AV28EmpCodigo,  "",  0,  0,  "",  0,  AV29LogCAECodigo,  AV25LogOrigem,  AV26Errocode,  AV27ErrorDesc,  AV32Pgmname,  AV30LogTipo) ;
			}
			AV24TipoLog = 0;
		}

		public override void cleanup( )
		{
			CloseCursors();
			// Only the standalone constructor sets IsMain, so a nested call does not close the
			// caller's connections.
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV16Retorno = "";
			AV9ErrorDsc = "";
			AV27ErrorDesc = "";
			AV32Pgmname = "";
			AV14SDTWsFirmaPCFE021 = new SdtSDTWsFirmaPCFE021(context);
			AV15SDTWsFirmaPCFE021Saida = new SdtSDTWsFirmaPCFE021Saida(context);
			AV20SDTWsFirmaPCFE022 = new SdtSDTWsFirmaPCFE022(context);
			AV18XMLEnvio = "";
			AV19Tp_WS_eFactura = "";
			AV21SDTWsFirmaPDEL001 = new SdtSDTWsFirmaPDEL001(context);
			AV22SDTWsFirmaPDEL002 = new SdtSDTWsFirmaPDEL002(context);
			GXt_char1 = "";
			P00JF2_A2268ParLogHabilitado = new short[1] ;
			P00JF2_n2268ParLogHabilitado = new bool[] {false} ;
			P00JF2_A224ParCodigo = new long[1] ;
			// The single buffer group must follow the buf index order used by
			// pfir005__default.getResults for cursor 0.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pfir005__default(),
				new Object[][] {
					new Object[] {
					P00JF2_A2268ParLogHabilitado, P00JF2_n2268ParLogHabilitado, P00JF2_A224ParCodigo
					}
				}
			);
			/* GeneXus formulas. */
			AV32Pgmname = "PFIR005";
			/* GeneXus formulas. */
			AV32Pgmname = "PFIR005";
		}

		private short AV8MetodoFirma ;
		private short AV13ErrorCode ;
		private short AV26Errocode ;
		private short A2268ParLogHabilitado ;
		private short AV31ParLOgHabilitado ;
		private short AV24TipoLog ;
		private short AV25LogOrigem ;
		private short AV30LogTipo ;
		private long AV17LotCodigo ;
		private long AV23CerSequencial ;
		private long A224ParCodigo ;
		private long AV29LogCAECodigo ;
		private long AV28EmpCodigo ;
		private string AV11EmpRuc ;
		private string AV32Pgmname ;
		private string GXt_char1 ;
		private bool returnInSub ;
		private bool n2268ParLogHabilitado ;
		private string AV12XML ;
		private string AV16Retorno ;
		private string AV27ErrorDesc ;
		private string AV18XMLEnvio ;
		private string AV9ErrorDsc ;
		private string AV19Tp_WS_eFactura ;
		private IGxDataStore dsLogs, dsDefault ;
		private SdtSDTWsFirmaPCFE021 AV14SDTWsFirmaPCFE021 ;
		private SdtSDTWsFirmaPCFE021Saida AV15SDTWsFirmaPCFE021Saida ;
		private SdtSDTWsFirmaPCFE022 AV20SDTWsFirmaPCFE022 ;
		private SdtSDTWsFirmaPDEL001 AV21SDTWsFirmaPDEL001 ;
		private SdtSDTWsFirmaPDEL002 AV22SDTWsFirmaPDEL002 ;
		private IDataStoreProvider pr_default ;
		private short[] P00JF2_A2268ParLogHabilitado ;
		private bool[] P00JF2_n2268ParLogHabilitado ;
		private long[] P00JF2_A224ParCodigo ;
		private string aP3_Retorno ;
	}

	/// <summary>
	/// Supplies the one cursor pfir005 uses, at index 0.
	/// </summary>
	public class pfir005__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so it is built once and shared across instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00JF2;
				prmP00JF2 = new Object[] {
				};
				def= new CursorDef[] {
					new CursorDef("P00JF2", "SELECT TOP 1 [ParLogHabilitado], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) WHERE [ParLogHabilitado] = 1 ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00JF2,1, GxCacheFrequency.OFF,false,true )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1) ;
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((long[]) buf[2])[0] = rslt.getLong(2) ;
					return;
			}
		}

	}

}
