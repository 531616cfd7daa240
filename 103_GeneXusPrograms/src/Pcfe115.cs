using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pcfe115 : GXProcedure
	{
		public pcfe115( )
		{
			context = new GxContext( ) ;
			#if !NETCORE
			DataStoreUtil.LoadDataStores( context);
			#endif
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank"  , false);
		}

		public pcfe115( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( DateTime aP0_Now ,
							 GXBaseCollection<SdtSDTCFEErroDGICollection_SDTCFEErroDGICollectionItem> aP1_SDTCFEErroDGICollection ,
							 ref SdtSDTEnvioCFE aP2_SDTEnvioCFE )
		{
			this.AV10Now = aP0_Now;
			this.AV22SDTCFEErroDGICollection = aP1_SDTCFEErroDGICollection;
			this.AV8SDTEnvioCFE = aP2_SDTEnvioCFE;
			initialize();
			ExecutePrivate();
			aP2_SDTEnvioCFE=this.AV8SDTEnvioCFE;
		}

		public SdtSDTEnvioCFE executeUdp( DateTime aP0_Now ,
										  GXBaseCollection<SdtSDTCFEErroDGICollection_SDTCFEErroDGICollectionItem> aP1_SDTCFEErroDGICollection )
		{
			execute(aP0_Now, aP1_SDTCFEErroDGICollection, ref aP2_SDTEnvioCFE);
			return AV8SDTEnvioCFE ;
		}

		public void executeSubmit( DateTime aP0_Now ,
								   GXBaseCollection<SdtSDTCFEErroDGICollection_SDTCFEErroDGICollectionItem> aP1_SDTCFEErroDGICollection ,
								   ref SdtSDTEnvioCFE aP2_SDTEnvioCFE )
		{
			this.AV10Now = aP0_Now;
			this.AV22SDTCFEErroDGICollection = aP1_SDTCFEErroDGICollection;
			this.AV8SDTEnvioCFE = aP2_SDTEnvioCFE;
			SubmitImpl();
			aP2_SDTEnvioCFE=this.AV8SDTEnvioCFE;
		}

		protected override void ExecutePrivate( )
		{
			AV11EmpCodigo = AV8SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Empcodigo;
			AV25GXV1 = 1;
			while ( AV25GXV1 <= AV8SDTEnvioCFE.gxTpr_Cfe.Count )
			{
				AV9SDTEnvioCFE_CFE = ((SdtSDTEnvioCFE_CFEItem)AV8SDTEnvioCFE.gxTpr_Cfe.Item(AV25GXV1));
				AV24isExiste = false;
				AV18CFEtipo = AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipocfe;
				AV19CFESerie = AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeserie;
				AV21CFENumero = AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenro;
				AV20isLimiteTentativas = false;
				AV26GXV2 = 1;
				while ( AV26GXV2 <= AV22SDTCFEErroDGICollection.Count )
				{
					AV23SDTCFEErroDGIItem = ((SdtSDTCFEErroDGICollection_SDTCFEErroDGICollectionItem)AV22SDTCFEErroDGICollection.Item(AV26GXV2));
					if ( ( AV23SDTCFEErroDGIItem.gxTpr_Empcodigo == AV11EmpCodigo ) && ( AV23SDTCFEErroDGIItem.gxTpr_Cfenumero == AV21CFENumero ) && ( StringUtil.StrCmp(AV23SDTCFEErroDGIItem.gxTpr_Cfeserie, AV19CFESerie) == 0 ) && ( AV23SDTCFEErroDGIItem.gxTpr_Cfetipo == AV18CFEtipo ) )
					{
						AV24isExiste = true;
						if (true) break;
					}
					AV26GXV2 = (int)(AV26GXV2+1);
				}
				if ( ! AV24isExiste )
				{
					/* Using cursor P00IC2 */
					pr_default.execute(0, new Object[] {AV11EmpCodigo, AV18CFEtipo, AV19CFESerie, AV21CFENumero});
					while ( (pr_default.getStatus(0) != 101) )
					{
						A28CFENumero = P00IC2_A28CFENumero[0];
						A27CFESerie = P00IC2_A27CFESerie[0];
						A26CFEtipo = P00IC2_A26CFEtipo[0];
						A1EmpCodigo = P00IC2_A1EmpCodigo[0];
						A1327CFEEnvIntentos = P00IC2_A1327CFEEnvIntentos[0];
						n1327CFEEnvIntentos = P00IC2_n1327CFEEnvIntentos[0];
						A1146CFEDatProcesamiento = P00IC2_A1146CFEDatProcesamiento[0];
						n1146CFEDatProcesamiento = P00IC2_n1146CFEDatProcesamiento[0];
						A29CFEStatus = P00IC2_A29CFEStatus[0];
						if ( A1327CFEEnvIntentos < 25 )
						{
							A1146CFEDatProcesamiento = AV10Now;
							n1146CFEDatProcesamiento = false;
							if ( ( A29CFEStatus != 1 ) && ( A29CFEStatus != 3 ) && ( A29CFEStatus != 9 ) )
							{
								A1327CFEEnvIntentos = (long)(A1327CFEEnvIntentos+1);
								n1327CFEEnvIntentos = false;
							}
							else if ( ( A29CFEStatus == 1 ) || ( A29CFEStatus == 9 ) )
							{
								A1327CFEEnvIntentos = 1;
								n1327CFEEnvIntentos = false;
							}
							if ( A1327CFEEnvIntentos == 25 )
							{
								AV20isLimiteTentativas = true;
							}
						}
						else if ( ( A29CFEStatus != 1 ) && ( A29CFEStatus != 3 ) && ( A29CFEStatus != 9 ) )
						{
							A1327CFEEnvIntentos = (long)(A1327CFEEnvIntentos+1);
							n1327CFEEnvIntentos = false;
						}
						AV9SDTEnvioCFE_CFE.gxTpr_Cfeenvintentos = A1327CFEEnvIntentos;
						/* Using cursor P00IC3 */
						pr_default.execute(1, new Object[] {n1327CFEEnvIntentos, A1327CFEEnvIntentos, n1146CFEDatProcesamiento, A1146CFEDatProcesamiento, A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
						pr_default.close(1);
						pr_default.SmartCacheProvider.SetUpdated("TCFE001") ;
						if (true) break;
					}
					pr_default.close(0);
					if ( AV20isLimiteTentativas )
					{
						AV14ErrorCode = 350;
						GXt_char1 = AV15ErrorDsc;
						new pcfe025(context ).execute(  AV14ErrorCode,  0L, out  GXt_char1) ;
						AV15ErrorDsc = GXt_char1;
						new pcfe005(context ).execute(  AV11EmpCodigo,  AV18CFEtipo,  AV19CFESerie,  AV21CFENumero,  "",  "",  "",  AV28Pgmname,  13,  1,  AV14ErrorCode,  AV15ErrorDsc,  1) ;
						AV16SDTCreaNotificacion.gxTpr_Notificaciones.Clear();
						AV17SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
						AV17SDTCreaNotificacion_Notificacion.gxTpr_Notempcodigo = AV11EmpCodigo;
						AV17SDTCreaNotificacion_Notificacion.gxTpr_Notaccion = 2;
						AV17SDTCreaNotificacion_Notificacion.gxTpr_Notcodigo = 892;
						GXt_char1 = "";
						new pcfe025(context ).execute(  892L,  0L, out  GXt_char1) ;
						AV17SDTCreaNotificacion_Notificacion.gxTpr_Notdescripcion = GXt_char1;
						AV16SDTCreaNotificacion.gxTpr_Notificaciones.Add(AV17SDTCreaNotificacion_Notificacion, 0);
						new pnuc025(context ).execute(  AV16SDTCreaNotificacion) ;
					}
				}
				AV25GXV1 = (int)(AV25GXV1+1);
			}
			cleanup();
		}

		public override void cleanup( )
		{
			context.CommitDataStores("pcfe115",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV9SDTEnvioCFE_CFE = new SdtSDTEnvioCFE_CFEItem(context);
			AV19CFESerie = "";
			AV23SDTCFEErroDGIItem = new SdtSDTCFEErroDGICollection_SDTCFEErroDGICollectionItem(context);
			P00IC2_A28CFENumero = new int[1] ;
			P00IC2_A27CFESerie = new string[] {""} ;
			P00IC2_A26CFEtipo = new short[1] ;
			P00IC2_A1EmpCodigo = new long[1] ;
			P00IC2_A1327CFEEnvIntentos = new long[1] ;
			P00IC2_n1327CFEEnvIntentos = new bool[] {false} ;
			P00IC2_A1146CFEDatProcesamiento = new DateTime[] {DateTime.MinValue} ;
			P00IC2_n1146CFEDatProcesamiento = new bool[] {false} ;
			P00IC2_A29CFEStatus = new short[1] ;
			A27CFESerie = "";
			A1146CFEDatProcesamiento = DateTime.MinValue;
			AV15ErrorDsc = "";
			AV28Pgmname = "";
			AV16SDTCreaNotificacion = new SdtSDTCreaNotificacion(context);
			AV17SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
			GXt_char1 = "";
			pr_default = new DataStoreProvider(context, new pcfe115__default(),
				new Object[][] {
					new Object[] {
					P00IC2_A28CFENumero, P00IC2_A27CFESerie, P00IC2_A26CFEtipo, P00IC2_A1EmpCodigo, P00IC2_A1327CFEEnvIntentos, P00IC2_n1327CFEEnvIntentos, P00IC2_A1146CFEDatProcesamiento, P00IC2_n1146CFEDatProcesamiento, P00IC2_A29CFEStatus
					}
					, new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
			AV28Pgmname = "PCFE115";
			/* GeneXus formulas. */
			AV28Pgmname = "PCFE115";
		}

		private short AV18CFEtipo ;
		private short A26CFEtipo ;
		private short A29CFEStatus ;
		private short AV14ErrorCode ;
		private int AV25GXV1 ;
		private int AV21CFENumero ;
		private int AV26GXV2 ;
		private int A28CFENumero ;
		private long AV11EmpCodigo ;
		private long A1EmpCodigo ;
		private long A1327CFEEnvIntentos ;
		private string AV28Pgmname ;
		private string GXt_char1 ;
		private DateTime AV10Now ;
		private DateTime A1146CFEDatProcesamiento ;
		private bool AV24isExiste ;
		private bool AV20isLimiteTentativas ;
		private bool n1327CFEEnvIntentos ;
		private bool n1146CFEDatProcesamiento ;
		private string AV19CFESerie ;
		private string A27CFESerie ;
		private string AV15ErrorDsc ;
		private IGxDataStore dsDefault ;
		private GXBaseCollection<SdtSDTCFEErroDGICollection_SDTCFEErroDGICollectionItem> AV22SDTCFEErroDGICollection ;
		private SdtSDTEnvioCFE AV8SDTEnvioCFE ;
		private SdtSDTEnvioCFE aP2_SDTEnvioCFE ;
		private SdtSDTEnvioCFE_CFEItem AV9SDTEnvioCFE_CFE ;
		private SdtSDTCFEErroDGICollection_SDTCFEErroDGICollectionItem AV23SDTCFEErroDGIItem ;
		private IDataStoreProvider pr_default ;
		private int[] P00IC2_A28CFENumero ;
		private string[] P00IC2_A27CFESerie ;
		private short[] P00IC2_A26CFEtipo ;
		private long[] P00IC2_A1EmpCodigo ;
		private long[] P00IC2_A1327CFEEnvIntentos ;
		private bool[] P00IC2_n1327CFEEnvIntentos ;
		private DateTime[] P00IC2_A1146CFEDatProcesamiento ;
		private bool[] P00IC2_n1146CFEDatProcesamiento ;
		private short[] P00IC2_A29CFEStatus ;
		private SdtSDTCreaNotificacion AV16SDTCreaNotificacion ;
		private SdtSDTCreaNotificacion_Notificacion AV17SDTCreaNotificacion_Notificacion ;
	}

	public class pcfe115__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00IC2;
				prmP00IC2 = new Object[] {
				new ParDef("@AV11EmpCodigo",GXType.Decimal,10,0) ,
				new ParDef("@AV18CFEtipo",GXType.Int16,3,0) ,
				new ParDef("@AV19CFESerie",GXType.VarChar,2,0) ,
				new ParDef("@AV21CFENumero",GXType.Int32,7,0)
				};
				Object[] prmP00IC3;
				prmP00IC3 = new Object[] {
				new ParDef("@CFEEnvIntentos",GXType.Decimal,10,0){Nullable=true} ,
				new ParDef("@CFEDatProcesamiento",GXType.DateTime,8,8){Nullable=true} ,
				new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
				new ParDef("@CFEtipo",GXType.Int16,3,0) ,
				new ParDef("@CFESerie",GXType.VarChar,2,0) ,
				new ParDef("@CFENumero",GXType.Int32,7,0)
				};
				 def = new CursorDef[] {
					 new CursorDef("P00IC2", "SELECT [CFENumero], [CFESerie], [CFEtipo], [EmpCodigo], [CFEEnvIntentos], [CFEDatProcesamiento], [CFEStatus] FROM [TCFE001] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV11EmpCodigo and [CFEtipo] = @AV18CFEtipo and [CFESerie] = @AV19CFESerie and [CFENumero] = @AV21CFENumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00IC2,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00IC3", "UPDATE [TCFE001] SET [CFEEnvIntentos]=@CFEEnvIntentos, [CFEDatProcesamiento]=@CFEDatProcesamiento  WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00IC3)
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
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((long[]) buf[3])[0] = rslt.getLong(4);
					((long[]) buf[4])[0] = rslt.getLong(5);
					((bool[]) buf[5])[0] = rslt.wasNull(5);
					((DateTime[]) buf[6])[0] = rslt.getGXDateTime(6);
					((bool[]) buf[7])[0] = rslt.wasNull(6);
					((short[]) buf[8])[0] = rslt.getShort(7);
					 break;
			}
		}

	}

}
