/*
 * Goes through every CFE item in an SDTEnvioCFE envelope and asks pcfe116 for a new status for
 * some of them. An item is sent when its status and send-attempt count match a rule, or when its
 * status is 6 and TCFE001RetornosDGI holds a return with reason 'E06'. A non-zero answer from
 * pcfe116 is written back into the item. pcfe117__default defines the single read-only cursor for
 * the return check, and pcfe117 binds its result buffers in initialize before ExecutePrivate
 * drives it. Items are changed in place, so the caller sees the new statuses in the object it
 * passed.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs
{
	public class pcfe117__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so the cursor definitions are built once and shared by every instance.
		/// </summary>
		private static CursorDef[] def;

		public ICursor[] getCursors()
		{
			cursorDefinitions();
			Cursor[] cursors = new Cursor[1];
			cursors[0] = new ForEachCursor(def[0]);
			return cursors;
		}

		private void cursorDefinitions()
		{
			// Definitions are built on the first call only; later calls reuse the same array.
			if (def == null) {
				Object[] prmP00IF2;
				 // Parameter order must match both the @ placeholders and the object array passed
				 // to pr_default.execute(0, ...): company code, CFE type, series, number.
				 prmP00IF2 = new Object[] {
				new ParDef("@AV14EmpCodigo",GXType.Decimal,10,0) ,
				new ParDef("@AV9SDTEn_3Iddoc_3Cfetipocfe",GXType.Int16,3,0) ,
				new ParDef("@AV9SDTEn_2Iddoc_2Cfeserie",GXType.VarChar,2,0) ,
				new ParDef("@AV9SDTEn_1Iddoc_1Cfenro",GXType.Int32,7,0)
				};
				 // TOP 1 is enough because the caller only needs to know whether any row exists.
				 // The reason is trimmed and upper-cased, so a stored ' e06 ' also matches.
				 def = new CursorDef[] {
					new CursorDef("P00IF2", "SELECT TOP 1 [CFERetRchMotivo], [CFENumero], [CFESerie], [CFEtipo], [EmpCodigo], [CFERetSecuencial] FROM [TCFE001RetornosDGI] WITH (NOLOCK) WHERE ([EmpCodigo] = @AV14EmpCodigo and [CFEtipo] = @AV9SDTEn_3Iddoc_3Cfetipocfe and [CFESerie] = @AV9SDTEn_2Iddoc_2Cfeserie and [CFENumero] = @AV9SDTEn_1Iddoc_1Cfenro) AND (UPPER(RTRIM(LTRIM([CFERetRchMotivo]))) = 'E06') ORDER BY [EmpCodigo] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00IF2,1, GxCacheFrequency.OFF,false,true)
				 };
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// Slot order must match the buffer array given to DataStoreProvider in initialize.
				// Column 1 fills two slots (value and null flag), so from there on each buffer
				// index is one ahead of its column number.
				case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((int[]) buf[2])[0] = rslt.getInt(2);
					((string[]) buf[3])[0] = rslt.getVarchar(3);
					((short[]) buf[4])[0] = rslt.getShort(4);
					((long[]) buf[5])[0] = rslt.getLong(5);
					((long[]) buf[6])[0] = rslt.getLong(6);
					break;
			}
		}

	}

	public class pcfe117 : GXProcedure
	{
		/// <summary>
		/// Standalone entry point: it builds its own context and marks itself main, so cleanup also
		/// closes the connections.
		/// </summary>
		public pcfe117( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested use shares the caller's context and leaves its connections open.
		/// </summary>
		public pcfe117( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( SdtSDTEnvioCFE aP0_SDTEnvioCFE )
		{
			this.AV8SDTEnvioCFE = aP0_SDTEnvioCFE;
			// initialize must run first, because it creates pr_default and the buffers that
			// ExecutePrivate reads.
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( SdtSDTEnvioCFE aP0_SDTEnvioCFE )
		{
			this.AV8SDTEnvioCFE = aP0_SDTEnvioCFE;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			AV13EmpRuc = AV8SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Empruc;
			AV14EmpCodigo = AV8SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Empcodigo;
			// Items are addressed 1-based, from 1 up to Count.
			AV23GXV1 = 1;
			while ( AV23GXV1 <= AV8SDTEnvioCFE.gxTpr_Cfe.Count )
			{
				AV9SDTEnvioCFE_CFEItem = ((SdtSDTEnvioCFE_CFEItem)AV8SDTEnvioCFE.gxTpr_Cfe.Item(AV23GXV1));
				AV10CFEEnvIntentos = AV9SDTEnvioCFE_CFEItem.gxTpr_Cfeenvintentos;
				AV11CFEStatus = AV9SDTEnvioCFE_CFEItem.gxTpr_Iddoc.gxTpr_Cfestatus;
				// Reset for each item, so the result for one item never carries over to the next.
				AV21CFEStatusAux = 0;
				AV22isAnuladoE06 = false;
				// Only items with status 6 need the database check for an E06 return.
				if ( AV9SDTEnvioCFE_CFEItem.gxTpr_Iddoc.gxTpr_Cfestatus == 6 )
				{
					/* Using cursor P00IF2 */
					pr_default.execute(0, new Object[] {AV14EmpCodigo, AV9SDTEnvioCFE_CFEItem.gxTpr_Iddoc.gxTpr_Cfetipocfe, AV9SDTEnvioCFE_CFEItem.gxTpr_Iddoc.gxTpr_Cfeserie, AV9SDTEnvioCFE_CFEItem.gxTpr_Iddoc.gxTpr_Cfenro});
					// The body runs only while a row is available, and it breaks after the first
					// one; finding a row is all that sets the flag.
					while ( (pr_default.getStatus(0) != 101) )
					{
						A1158CFERetRchMotivo = P00IF2_A1158CFERetRchMotivo[0];
						n1158CFERetRchMotivo = P00IF2_n1158CFERetRchMotivo[0];
						A28CFENumero = P00IF2_A28CFENumero[0];
						A27CFESerie = P00IF2_A27CFESerie[0];
						A26CFEtipo = P00IF2_A26CFEtipo[0];
						A1EmpCodigo = P00IF2_A1EmpCodigo[0];
						A1150CFERetSecuencial = P00IF2_A1150CFERetSecuencial[0];
						AV22isAnuladoE06 = true;
						break;
					}
					pr_default.close(0);
				}
				// && binds tighter than ||, so there are three cases. Status 2 qualifies with up
				// to 7 attempts (7 yes, 8 no). Status 4 qualifies only above 15 attempts (16 yes,
				// 15 no). Any item with an E06 return also qualifies.
				if ( ( AV11CFEStatus == 2 ) && ( AV10CFEEnvIntentos <= 7 ) || ( AV11CFEStatus == 4 ) && ( AV10CFEEnvIntentos > 15 ) || AV22isAnuladoE06 )
				{
					AV15CFETipo = AV9SDTEnvioCFE_CFEItem.gxTpr_Iddoc.gxTpr_Cfetipocfe;
					AV16CFESerie = AV9SDTEnvioCFE_CFEItem.gxTpr_Iddoc.gxTpr_Cfeserie;
					AV17CFENumero = AV9SDTEnvioCFE_CFEItem.gxTpr_Iddoc.gxTpr_Cfenro;
					// GXt_int1 is a temporary that carries pcfe116's out value back into
					// AV21CFEStatusAux.
					GXt_int1 = AV21CFEStatusAux;
					new GeneXus.Programs.pcfe116(context ).execute(  AV13EmpRuc, AV14EmpCodigo, AV15CFETipo, AV16CFESerie, AV17CFENumero, out  GXt_int1) ;
					AV21CFEStatusAux = GXt_int1;
					// Zero means pcfe116 gave no new status, so the item keeps its current one.
					if ( 0 != AV21CFEStatusAux )
					{
						AV9SDTEnvioCFE_CFEItem.gxTpr_Iddoc.gxTpr_Cfestatus = AV21CFEStatusAux;
					}
				}
				AV23GXV1 = (int)(AV23GXV1+1);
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
			AV13EmpRuc = "";
			AV9SDTEnvioCFE_CFEItem = new SdtSDTEnvioCFE_CFEItem(context);
			AV10CFEEnvIntentos = 0;
			P00IF2_A1158CFERetRchMotivo = new string[] {""} ;
			P00IF2_n1158CFERetRchMotivo = new bool[] {false} ;
			P00IF2_A28CFENumero = new int[1] ;
			P00IF2_A27CFESerie = new string[] {""} ;
			P00IF2_A26CFEtipo = new short[1] ;
			P00IF2_A1EmpCodigo = new long[1] ;
			P00IF2_A1150CFERetSecuencial = new long[1] ;
			A1158CFERetRchMotivo = "";
			A27CFESerie = "";
			AV16CFESerie = "";
			// The provider fills these same arrays on each fetch, and ExecutePrivate reads their
			// first element after pr_default.execute.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pcfe117__default(),
				new Object[][] {
					new Object[] {
					P00IF2_A1158CFERetRchMotivo, P00IF2_n1158CFERetRchMotivo, P00IF2_A28CFENumero, P00IF2_A27CFESerie, P00IF2_A26CFEtipo, P00IF2_A1EmpCodigo, P00IF2_A1150CFERetSecuencial
					}
				}
			);
		}

		private short AV11CFEStatus ;
		private short AV21CFEStatusAux ;
		private short A26CFEtipo ;
		private short AV15CFETipo ;
		private short GXt_int1 ;
		private int AV23GXV1 ;
		private int A28CFENumero ;
		private int AV17CFENumero ;
		private long AV14EmpCodigo ;
		private long AV10CFEEnvIntentos ;
		private long A1EmpCodigo ;
		private long A1150CFERetSecuencial ;
		private string AV13EmpRuc ;
		private bool AV22isAnuladoE06 ;
		private bool n1158CFERetRchMotivo ;
		private string A1158CFERetRchMotivo ;
		private string A27CFESerie ;
		private string AV16CFESerie ;
		private IGxDataStore dsDefault ;
		private SdtSDTEnvioCFE AV8SDTEnvioCFE ;
		private SdtSDTEnvioCFE_CFEItem AV9SDTEnvioCFE_CFEItem ;
		private IDataStoreProvider pr_default ;
		private string[] P00IF2_A1158CFERetRchMotivo ;
		private bool[] P00IF2_n1158CFERetRchMotivo ;
		private int[] P00IF2_A28CFENumero ;
		private string[] P00IF2_A27CFESerie ;
		private short[] P00IF2_A26CFEtipo ;
		private long[] P00IF2_A1EmpCodigo ;
		private long[] P00IF2_A1150CFERetSecuencial ;
	}

}
