/*
 * Loads one CFE model row from table TNUC044 by company RUC and model code, and returns it as an
 * SdtSDT_Modelo_CFE together with an error text. execute or executeSubmit copies the arguments
 * into fields. ExecutePrivate checks them, runs cursor P01602 (defined in pnuc502__default) and
 * fills the header from the arguments and the data section from the first row, adding a
 * descriptive type text from pnuc105. Failures do not reach the caller as exceptions; they come
 * back as a non-empty error string. cleanup closes cursors, and closes connections only for the
 * instance that built its own context.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Resources;

namespace GeneXus.Programs
{
	public class pnuc502 : GXProcedure
	{
		/// <summary>
		/// Standalone use: creates and owns its own context and data stores, so IsMain makes
		/// cleanup close the connections.
		/// </summary>
		public pnuc502( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested use: shares the caller's context, so cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public pnuc502( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// initialize must run before ExecutePrivate because it creates pr_default and the
		/// single-slot buffers the cursor writes into.
		/// </summary>
		public void execute( string aP0_EmpRuc ,
							 long aP1_ModCFECod ,
							 out SdtSDT_Modelo_CFE aP2_SDT_Modelo_CFE ,
							 out string aP3_ErrorDsc )
		{
			this.AV11EmpRuc = aP0_EmpRuc;
			this.AV13ModCFECod = aP1_ModCFECod;
			this.AV14SDT_Modelo_CFE = new SdtSDT_Modelo_CFE(context) ;
			this.AV12ErrorDsc = "" ;
			initialize();
			ExecutePrivate();
			aP2_SDT_Modelo_CFE=this.AV14SDT_Modelo_CFE;
			aP3_ErrorDsc=this.AV12ErrorDsc;
		}

		public string executeUdp( string aP0_EmpRuc ,
								  long aP1_ModCFECod ,
								  out SdtSDT_Modelo_CFE aP2_SDT_Modelo_CFE )
		{
			// Returns the error text; it is empty unless validation failed or an exception was
			// caught.
			execute(aP0_EmpRuc, aP1_ModCFECod, out aP2_SDT_Modelo_CFE, out aP3_ErrorDsc);
			return AV12ErrorDsc ;
		}

		public void executeSubmit( string aP0_EmpRuc ,
								   long aP1_ModCFECod ,
								   out SdtSDT_Modelo_CFE aP2_SDT_Modelo_CFE ,
								   out string aP3_ErrorDsc )
		{
			this.AV11EmpRuc = aP0_EmpRuc;
			this.AV13ModCFECod = aP1_ModCFECod;
			this.AV14SDT_Modelo_CFE = new SdtSDT_Modelo_CFE(context) ;
			this.AV12ErrorDsc = "" ;
			SubmitImpl();
			aP2_SDT_Modelo_CFE=this.AV14SDT_Modelo_CFE;
			aP3_ErrorDsc=this.AV12ErrorDsc;
		}

		protected override void ExecutePrivate( )
		{
			try
			{
				// RTrim makes a blank RUC such as "   " count as missing, and a model code of 0
				// also fails; both return early, leaving the freshly created empty model as
				// output.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11EmpRuc )) || (0==AV13ModCFECod) )
				{
					AV12ErrorDsc = "¡Faltan datos obligatorios!" ;
					cleanup();
					if (true) return;
				}
				AV14SDT_Modelo_CFE = new SdtSDT_Modelo_CFE(context);
				AV14SDT_Modelo_CFE.gxTpr_Encabezado.gxTpr_Empruc = AV11EmpRuc;
				AV14SDT_Modelo_CFE.gxTpr_Encabezado.gxTpr_Modcfecod = AV13ModCFECod;
				/* Using cursor P01602 */
				pr_default.execute(0, new Object[] {AV11EmpRuc, AV13ModCFECod});
				// Status 101 means no more rows. The query already uses TOP 1 and the loop breaks
				// after the first row. If nothing matches, the Aux values keep their prior values
				// (empty strings, and type 0 on a fresh instance), and the model is still filled
				// with them with no error text.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A1922ModCFECod = P01602_A1922ModCFECod[0];
					A156EmpRuc = P01602_A156EmpRuc[0];
					A1923ModCFETipo = P01602_A1923ModCFETipo[0];
					A1924ModCFEApodo = P01602_A1924ModCFEApodo[0];
					A1925ModCFEDatos = P01602_A1925ModCFEDatos[0];
					AV10AuxModCFETipo = A1923ModCFETipo;
					AV8AuxModCFEApodo = A1924ModCFEApodo;
					AV9AuxModCFEDatos = A1925ModCFEDatos;
					/* Only the first record is needed. */
					if (true) break;
				}
				pr_default.close(0);
				AV14SDT_Modelo_CFE.gxTpr_Datos.gxTpr_Modcfetipo = AV10AuxModCFETipo;
				GXt_char1 = "";
				// pnuc105 receives the numeric type and the constant 21, and returns through the
				// GXt_char1 temporary the text stored as the descriptive type.
				new GeneXus.Programs.pnuc105(context ).execute(  AV10AuxModCFETipo,  21, out GXt_char1) ;
				AV14SDT_Modelo_CFE.gxTpr_Datos.gxTpr_Modcfetipodescritivo = GXt_char1;
				AV14SDT_Modelo_CFE.gxTpr_Datos.gxTpr_Modcfeapodo = AV8AuxModCFEApodo;
				AV14SDT_Modelo_CFE.gxTpr_Datos.gxTpr_Modcfedatos = AV9AuxModCFEDatos;
			}
			catch (Exception ex)
			{
				// The whole exception text, stack trace included, becomes the error description
				// instead of propagating.
				AV12ErrorDsc = ex.ToString();
				cleanup();
				return  ;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV14SDT_Modelo_CFE = new SdtSDT_Modelo_CFE(context);
			AV12ErrorDsc = "";
			P01602_A1922ModCFECod = new long[1] ;
			P01602_A156EmpRuc = new string[] {""} ;
			P01602_A1923ModCFETipo = new short[1] ;
			P01602_A1924ModCFEApodo = new string[] {""} ;
			P01602_A1925ModCFEDatos = new string[] {""} ;
			A156EmpRuc = "";
			A1924ModCFEApodo = "";
			A1925ModCFEDatos = "";
			AV8AuxModCFEApodo = "";
			AV9AuxModCFEDatos = "";
			GXt_char1 = "";
			// Each inner array is the buffer set for one cursor, in cursor order;
			// pnuc502__default.getResults writes each row's values into these single-slot arrays
			// by position.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pnuc502__default(),
				new Object[][] {
					new Object[] {
					P01602_A1922ModCFECod, P01602_A156EmpRuc, P01602_A1923ModCFETipo, P01602_A1924ModCFEApodo, P01602_A1925ModCFEDatos
					}
				}
			);
		}

		private short A1923ModCFETipo ;
		private short AV10AuxModCFETipo ;
		private long AV13ModCFECod ;
		private long A1922ModCFECod ;
		private string AV11EmpRuc ;
		private string A156EmpRuc ;
		private string GXt_char1 ;
		private string A1925ModCFEDatos ;
		private string AV9AuxModCFEDatos ;
		private GeneXus.Data.IGxDataStore dsLogs ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private string AV12ErrorDsc ;
		private string A1924ModCFEApodo ;
		private string AV8AuxModCFEApodo ;
		private IDataStoreProvider pr_default ;
		private long[] P01602_A1922ModCFECod ;
		private string[] P01602_A156EmpRuc ;
		private short[] P01602_A1923ModCFETipo ;
		private string[] P01602_A1924ModCFEApodo ;
		private string[] P01602_A1925ModCFEDatos ;
		private SdtSDT_Modelo_CFE aP2_SDT_Modelo_CFE ;
		private string aP3_ErrorDsc ;
		private SdtSDT_Modelo_CFE AV14SDT_Modelo_CFE ;
	}

	public class pnuc502__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so the cursor definition is built once and shared by all instances of this
		/// helper.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // NOLOCK reads without taking shared locks. The parameters are the 12-character
				 // RUC and the 64-bit model code, in the order ExecutePrivate passes them.
				 def = new CursorDef[] {
					  new CursorDef("P01602", "SELECT TOP 1 [ModCFECod], [EmpRuc], [ModCFETipo], [ModCFEApodo], [ModCFEDatos] FROM [TNUC044] WITH (NOLOCK) WHERE [EmpRuc] = @AV11EmpRuc and [ModCFECod] = @AV13ModCFECod ORDER BY [EmpRuc], [ModCFECod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV11EmpRuc",GXType.NChar,12,0) ,new ParDef("@AV13ModCFECod",GXType.Int64,10,0)}, 1, GxCacheFrequency.OFF, false, true)
				 };
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Column indexes are 1-based and follow the SELECT order. The buf positions
					// follow the arrays given in initialize, so changing one requires changing the
					// other.
					case 0 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((string[]) buf[1])[0] = rslt.getString(2, 12);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((string[]) buf[3])[0] = rslt.getVarchar(4);
						((string[]) buf[4])[0] = rslt.getLongVarchar(5);
						return;
			}
		}
	}

}
