using System;
using System.Data;
using System.Security;
using System.Threading;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class rcfe001_a5 : GXProcedure
	{
		public rcfe001_a5( )
		{
			context = new GxContext( );
			#if !NETCORE
			DataStoreUtil.LoadDataStores( context);
			#endif
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public rcfe001_a5( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
							 String aP1_Filename ,
							 out short aP2_ErrorCode ,
							 out string aP3_ErrorDsc )
		{
			this.AV295SDTRepImpresa = aP0_SDTRepImpresa;
			this.AV120Filename = aP1_Filename;
			this.AV111ErrorCode = 0 ;
			this.AV112ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP0_SDTRepImpresa=this.AV295SDTRepImpresa;
			aP2_ErrorCode=this.AV111ErrorCode;
			aP3_ErrorDsc=this.AV112ErrorDsc;
		}

		public string executeUdp( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
								  String aP1_Filename ,
								  out short aP2_ErrorCode )
		{
			this.AV295SDTRepImpresa = aP0_SDTRepImpresa;
			this.AV120Filename = aP1_Filename;
			this.AV111ErrorCode = 0 ;
			this.AV112ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP0_SDTRepImpresa=this.AV295SDTRepImpresa;
			aP2_ErrorCode=this.AV111ErrorCode;
			aP3_ErrorDsc=this.AV112ErrorDsc;
			return AV112ErrorDsc ;
		}

		public void executeSubmit( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
								   String aP1_Filename ,
								   out short aP2_ErrorCode ,
								   out string aP3_ErrorDsc )
		{
			rcfe001_a5 objrcfe001_a5 = new rcfe001_a5();
			objrcfe001_a5.AV295SDTRepImpresa = aP0_SDTRepImpresa;
			objrcfe001_a5.AV120Filename = aP1_Filename;
			objrcfe001_a5.AV111ErrorCode = 0 ;
			objrcfe001_a5.AV112ErrorDsc = "" ;
			objrcfe001_a5.context.SetSubmitInitialConfig(context);
			objrcfe001_a5.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objrcfe001_a5);
			aP0_SDTRepImpresa=this.AV295SDTRepImpresa;
			aP2_ErrorCode=this.AV111ErrorCode;
			aP3_ErrorDsc=this.AV112ErrorDsc;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((rcfe001_a5)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			/* Output device settings */
			M_top = 0 ;
			M_bot = 0 ;
			P_lines = (int)(66-(M_bot)) ;
			getPrinter().GxClearAttris() ;
			add_metrics( ) ;
			lineHeight = 15 ;
			PrtOffset = 0 ;
			gxXPage = 100 ;
			gxYPage = 100 ;
			getPrinter().GxSetDocName( AV120Filename) ;
			getPrinter().GxSetDocFormat( "PDF") ;
			try
			{
				Gx_out = "FIL" ;
				if (!initPrinter (Gx_out, gxXPage, gxYPage, "GXPRN.INI", "", "", 2, 1, 256, 11923, 8064, 0, 1, 1, 0, 1, 1) )
				{
					cleanup();
					return;
				}
				getPrinter().setModal(false) ;
				P_lines = (int)(gxYPage-(lineHeight*0)) ;
				Gx_line = (int)(P_lines+1) ;
				getPrinter().setPageLines(P_lines);
				getPrinter().setLineHeight(lineHeight);
				getPrinter().setM_top(M_top);
				getPrinter().setM_bot(M_bot);
				try
				{
					HUW0( false, 0) ;
					AV285SDTCFE001 = AV295SDTRepImpresa.gxTpr_Sdtcfe001 ;
					AV300TabelnorteRia = AV295SDTRepImpresa.gxTpr_Tabela ;
					AV447TamanhoFonte = AV295SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpfonte ;
					if ( StringUtil.StrCmp(AV300TabelnorteRia, "ent1") == 0 )
					{
						AV132isCFEEntrada = true ;
					}
					else
					{
						AV132isCFEEntrada = false ;
					}
					if ( StringUtil.StrCmp(AV300TabelnorteRia, "cfe4") == 0 )
					{
						AV145isPreVisualizacao = true ;
					}
					else
					{
						AV145isPreVisualizacao = false ;
					}
					if ( AV285SDTCFE001.gxTpr_Pdfvalidacao )
					{
						AV145isPreVisualizacao = true ;
					}
					HUW0( false, 0) ;
					new rcfe006_a5(context ).execute( ref  AV295SDTRepImpresa,  AV132isCFEEntrada,  AV145isPreVisualizacao,  AV447TamanhoFonte,  AV144isNegrito, ref  AV446IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
					HUW0( false, 0) ;
					new rcfe007_a5(context ).execute( ref  AV295SDTRepImpresa,  AV132isCFEEntrada,  AV145isPreVisualizacao,  AV447TamanhoFonte,  AV144isNegrito, ref  AV446IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
					HUW0( false, 0) ;
					new rcfe008_a5(context ).execute( ref  AV295SDTRepImpresa,  AV132isCFEEntrada,  AV145isPreVisualizacao,  AV447TamanhoFonte,  AV144isNegrito, ref  AV446IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
					HUW0( false, 0) ;
					new rcfe009_a5(context ).execute( ref  AV295SDTRepImpresa,  AV132isCFEEntrada,  AV145isPreVisualizacao,  AV447TamanhoFonte,  AV144isNegrito, ref  AV446IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
					HUW0( false, 0) ;
					new rcfe022_a5(context ).execute( ref  AV295SDTRepImpresa,  AV132isCFEEntrada,  AV145isPreVisualizacao,  AV447TamanhoFonte,  AV144isNegrito, ref  AV446IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
					HUW0( false, 0) ;
					new rcfe010_a5(context ).execute( ref  AV295SDTRepImpresa,  AV132isCFEEntrada,  AV145isPreVisualizacao,  AV447TamanhoFonte,  AV144isNegrito, ref  AV446IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
					HUW0( false, 0) ;
					GXt_decimal1 = 0 ;
					GXt_decimal2 = 0 ;
					new rcfe016_a5(context ).execute( ref  AV295SDTRepImpresa,  AV132isCFEEntrada,  AV145isPreVisualizacao,  AV447TamanhoFonte,  AV144isNegrito, ref  AV446IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out,  true, out  GXt_decimal1, out  GXt_decimal2) ;
					HUW0( false, 0) ;
					new rcfe013_a5(context ).execute( ref  AV295SDTRepImpresa,  AV132isCFEEntrada,  AV145isPreVisualizacao,  AV447TamanhoFonte,  AV144isNegrito, ref  AV446IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out,  true,  false, out  AV449IsImpAdenda) ;
					if ( ! AV449IsImpAdenda )
					{
						HUW0( false, 0) ;
						GXt_decimal2 = 0 ;
						new rcfe020_a5(context ).execute( ref  AV295SDTRepImpresa,  AV132isCFEEntrada,  AV145isPreVisualizacao,  AV447TamanhoFonte,  AV144isNegrito, ref  AV446IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV449IsImpAdenda,  true, out  GXt_decimal2) ;
						HUW0( false, 0) ;
						new rcfe013_a5(context ).execute( ref  AV295SDTRepImpresa,  AV132isCFEEntrada,  AV145isPreVisualizacao,  AV447TamanhoFonte,  AV144isNegrito, ref  AV446IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out,  false,  false, out  AV449IsImpAdenda) ;
					}
					HUW0( false, 0) ;
					new rcfe017_a5(context ).execute( ref  AV295SDTRepImpresa,  AV132isCFEEntrada,  AV145isPreVisualizacao,  AV447TamanhoFonte,  AV144isNegrito, ref  AV446IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
					AV111ErrorCode = 100 ;
				}
				catch ( Exception e )
				{
					AV111ErrorCode = 101 ;
					AV112ErrorDsc = e.ToString() ;
				}
				ToSkip = (int)(P_lines+1) ;
				HUW0( true, 0) ;
			}
			catch ( ProcessInterruptedException )
			{
			}
			finally
			{
				try
				{
					getPrinter().GxEndPage() ;
					getPrinter().GxEndDocument() ;
				}
				catch ( ProcessInterruptedException )
				{
				}
				endPrinter();
			}
			this.cleanup();
		}

		protected void HUW0( bool bFoot ,
							 int Inc )
		{
			while ( ( ToSkip > 0 ) || ( Gx_line + Inc > P_lines ) )
			{
				if ( Gx_line + Inc < P_lines )
				{
					PrtOffset = 0 ;
					Gx_line = (int)(Gx_line+1) ;
					ToSkip = (int)(ToSkip-1) ;
					continue;
				}
				if ( Gx_page > 0 )
				{
					Gx_line = P_lines ;
					getPrinter().GxEndPage() ;
					if ( bFoot )
					{
						return;
					}
				}
				ToSkip = 0 ;
				Gx_line = 0 ;
				Gx_page = (int)(Gx_page+1) ;
				Gx_line = (int)(Gx_line+M_top*lineHeight) ;
				getPrinter().GxStartPage() ;
				if ( true )
				{
					break;
				}
			}
			getPrinter().setPage(Gx_page) ;
		}

		protected void add_metrics( )
		{
		}

		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_PDF;
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
            if (IsMain)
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
			Gx_line = 0 ;
			context.Gx_err = (short)(0) ;
			AV285SDTCFE001 = new SdtSDTCFE001(context) ;
			AV300TabelnorteRia = "" ;
			AV447TamanhoFonte = "" ;
		}

		private short AV111ErrorCode ;
		private int M_top ;
		private int M_bot ;
		private int Line ;
		private int ToSkip ;
		private int PrtOffset ;
		private decimal AV230linhas ;
		private decimal GXt_decimal1 ;
		private decimal GXt_decimal2 ;
		private bool AV132isCFEEntrada ;
		private bool AV145isPreVisualizacao ;
		private bool AV144isNegrito ;
		private bool AV446IsNovaPagina ;
		private bool AV449IsImpAdenda ;
		private String AV120Filename ;
		private String AV112ErrorDsc ;
		private String AV300TabelnorteRia ;
		private String AV447TamanhoFonte ;
		private SdtSDTRepImpresa aP0_SDTRepImpresa ;
		private short aP2_ErrorCode ;
		private string aP3_ErrorDsc ;
		private SdtSDTCFE001 AV285SDTCFE001 ;
		private SdtSDTRepImpresa AV295SDTRepImpresa ;
	}

	public class dp_buscacfependentes : GXProcedure
	{
		public dp_buscacfependentes( )
		{
			context = new GxContext( );
			#if !NETCORE
			DataStoreUtil.LoadDataStores( context);
			#endif
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public dp_buscacfependentes( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = this.context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( long aP0_EmpCodigo ,
							 GxSimpleCollection<short> aP1_CollectionCFEStatus ,
							 DateTime aP2_DataAtual ,
							 long aP3_MaxCFEProcessar ,
							 out GXBaseCollection<SdtSDTListaCFEs_CFE> aP4_Gxm2rootcol )
		{
			this.AV6EmpCodigo = aP0_EmpCodigo;
			this.AV17CollectionCFEStatus = aP1_CollectionCFEStatus;
			this.AV13DataAtual = aP2_DataAtual;
			this.AV19MaxCFEProcessar = aP3_MaxCFEProcessar;
			this.Gxm2rootcol = new GXBaseCollection<SdtSDTListaCFEs_CFE>( context, "CFE", "") ;
			initialize();
			executePrivate();
			aP4_Gxm2rootcol=this.Gxm2rootcol;
		}

		public GXBaseCollection<SdtSDTListaCFEs_CFE> executeUdp( long aP0_EmpCodigo ,
																 GxSimpleCollection<short> aP1_CollectionCFEStatus ,
																 DateTime aP2_DataAtual ,
																 long aP3_MaxCFEProcessar )
		{
			this.AV6EmpCodigo = aP0_EmpCodigo;
			this.AV17CollectionCFEStatus = aP1_CollectionCFEStatus;
			this.AV13DataAtual = aP2_DataAtual;
			this.AV19MaxCFEProcessar = aP3_MaxCFEProcessar;
			this.Gxm2rootcol = new GXBaseCollection<SdtSDTListaCFEs_CFE>( context, "CFE", "") ;
			initialize();
			executePrivate();
			aP4_Gxm2rootcol=this.Gxm2rootcol;
			return Gxm2rootcol ;
		}

		public void executeSubmit( long aP0_EmpCodigo ,
								   GxSimpleCollection<short> aP1_CollectionCFEStatus ,
								   DateTime aP2_DataAtual ,
								   long aP3_MaxCFEProcessar ,
								   out GXBaseCollection<SdtSDTListaCFEs_CFE> aP4_Gxm2rootcol )
		{
			dp_buscacfependentes objdp_buscacfependentes = new dp_buscacfependentes();
			objdp_buscacfependentes.AV6EmpCodigo = aP0_EmpCodigo;
			objdp_buscacfependentes.AV17CollectionCFEStatus = aP1_CollectionCFEStatus;
			objdp_buscacfependentes.AV13DataAtual = aP2_DataAtual;
			objdp_buscacfependentes.AV19MaxCFEProcessar = aP3_MaxCFEProcessar;
			objdp_buscacfependentes.Gxm2rootcol = new GXBaseCollection<SdtSDTListaCFEs_CFE>( context, "CFE", "") ;
			objdp_buscacfependentes.context.SetSubmitInitialConfig(context);
			objdp_buscacfependentes.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objdp_buscacfependentes);
			aP4_Gxm2rootcol=this.Gxm2rootcol;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((dp_buscacfependentes)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			GXPagingTo2 = (int)(AV19MaxCFEProcessar) ;
			pr_default.dynParam(0, new Object[]{ new Object[]{
												 A29CFEStatus ,
												 AV17CollectionCFEStatus ,
												 A1327CFEEnvIntentos ,
												 A448CFEDatAssinatura ,
												 AV13DataAtual ,
												 AV6EmpCodigo ,
												 A1EmpCodigo } ,
												 new int[]{
												 2, 4, 10, 8, 8, 4, 4
												 }
			});
			/* Using cursor P000K2 */
			pr_default.execute(0, new Object[] {AV6EmpCodigo, AV13DataAtual, AV13DataAtual, GXPagingTo2, GXPagingTo2});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1EmpCodigo = P000K2_A1EmpCodigo[0] ;
				A29CFEStatus = P000K2_A29CFEStatus[0] ;
				A448CFEDatAssinatura = P000K2_A448CFEDatAssinatura[0] ;
				A1327CFEEnvIntentos = P000K2_A1327CFEEnvIntentos[0] ;
				n1327CFEEnvIntentos = P000K2_n1327CFEEnvIntentos[0] ;
				A26CFEtipo = P000K2_A26CFEtipo[0] ;
				A27CFESerie = P000K2_A27CFESerie[0] ;
				A28CFENumero = P000K2_A28CFENumero[0] ;
				A1146CFEDatProcesamiento = P000K2_A1146CFEDatProcesamiento[0] ;
				n1146CFEDatProcesamiento = P000K2_n1146CFEDatProcesamiento[0] ;
				Gxm1sdtlistacfes = new SdtSDTListaCFEs_CFE(context);
				Gxm2rootcol.Add(Gxm1sdtlistacfes, 0);
				Gxm1sdtlistacfes.gxTpr_Cfetipo = A26CFEtipo;
				Gxm1sdtlistacfes.gxTpr_Cfeserie = A27CFESerie;
				Gxm1sdtlistacfes.gxTpr_Cfenumero = A28CFENumero;
				Gxm1sdtlistacfes.gxTpr_Cfestatus = A29CFEStatus;
				Gxm1sdtlistacfes.gxTpr_Cfedatprocesamiento = A1146CFEDatProcesamiento;
				pr_default.readNext(0);
			}
			pr_default.close(0);
			this.cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
            if (IsMain)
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
			scmdbuf = "" ;
			A448CFEDatAssinatura = (DateTime)(DateTime.MinValue) ;
			P000K2_A1EmpCodigo = new long[1] ;
			P000K2_A29CFEStatus = new short[1] ;
			P000K2_A448CFEDatAssinatura = new DateTime[] {DateTime.MinValue} ;
			P000K2_A1327CFEEnvIntentos = new long[1] ;
			P000K2_n1327CFEEnvIntentos = new bool[] {false} ;
			P000K2_A26CFEtipo = new short[1] ;
			P000K2_A27CFESerie = new String[] {""} ;
			P000K2_A28CFENumero = new int[1] ;
			P000K2_A1146CFEDatProcesamiento = new DateTime[] {DateTime.MinValue} ;
			P000K2_n1146CFEDatProcesamiento = new bool[] {false} ;
			A27CFESerie = "" ;
			A1146CFEDatProcesamiento = (DateTime)(DateTime.MinValue) ;
			Gxm1sdtlistacfes = new SdtSDTListaCFEs_CFE(context);
			pr_default = new DataStoreProvider(context, new dp_buscacfependentes__default(),
				new Object[][] {
					new Object[] {
					P000K2_A1EmpCodigo, P000K2_A29CFEStatus, P000K2_A448CFEDatAssinatura, P000K2_A1327CFEEnvIntentos, P000K2_n1327CFEEnvIntentos, P000K2_A26CFEtipo, P000K2_A27CFESerie, P000K2_A28CFENumero, P000K2_A1146CFEDatProcesamiento, P000K2_n1146CFEDatProcesamiento
					}
				}
			);
			context.Gx_err = 0 ;
		}

		private short A29CFEStatus ;
		private short A26CFEtipo ;
		private int GXPagingTo2 ;
		private int A28CFENumero ;
		private long AV6EmpCodigo ;
		private long AV19MaxCFEProcessar ;
		private long A1327CFEEnvIntentos ;
		private long A1EmpCodigo ;
		private String scmdbuf ;
		private DateTime A1146CFEDatProcesamiento ;
		private DateTime AV13DataAtual ;
		private DateTime A448CFEDatAssinatura ;
		private bool n1327CFEEnvIntentos ;
		private bool n1146CFEDatProcesamiento ;
		private String A27CFESerie ;
		private GxSimpleCollection<short> AV17CollectionCFEStatus ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P000K2_A1EmpCodigo ;
		private short[] P000K2_A29CFEStatus ;
		private DateTime[] P000K2_A448CFEDatAssinatura ;
		private long[] P000K2_A1327CFEEnvIntentos ;
		private bool[] P000K2_n1327CFEEnvIntentos ;
		private short[] P000K2_A26CFEtipo ;
		private String[] P000K2_A27CFESerie ;
		private int[] P000K2_A28CFENumero ;
		private DateTime[] P000K2_A1146CFEDatProcesamiento ;
		private bool[] P000K2_n1146CFEDatProcesamiento ;
		private GXBaseCollection<SdtSDTListaCFEs_CFE> aP4_Gxm2rootcol ;
		private GXBaseCollection<SdtSDTListaCFEs_CFE> Gxm2rootcol ;
		private SdtSDTListaCFEs_CFE Gxm1sdtlistacfes ;
	}

	public class dp_buscacfependentes__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP000K2 ;
				prmP000K2 = new Object[] {
				new Object[] {"@AV6EmpCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@AV13DataAtual",SqlDbType.DateTime,8,0} ,
				new Object[] {"@AV13DataAtual",SqlDbType.DateTime,8,0} ,
				new Object[] {"@GXPagingTo2",SqlDbType.Int,9,0} ,
				new Object[] {"@GXPagingTo2",SqlDbType.Int,9,0}
				} ;
				 def = new CursorDef[] {
					new CursorDef("P000K2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000K2,100,0,false,false )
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
						((long[]) buf[0])[0] = rslt.getLong(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
						((long[]) buf[3])[0] = rslt.getLong(4);
						((bool[]) buf[4])[0] = rslt.wasNull(4);
						((short[]) buf[5])[0] = rslt.getShort(5);
						((String[]) buf[6])[0] = rslt.getVarchar(6);
						((int[]) buf[7])[0] = rslt.getInt(7);
						((DateTime[]) buf[8])[0] = rslt.getGXDateTime(8);
						((bool[]) buf[9])[0] = rslt.wasNull(8);
						break;
			}
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			short sIdx;
			switch ( cursor )
			{
					case 0 :
						sIdx = 0;
						if ( (short)parms[0] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (long)parms[5]);
						}
						if ( (short)parms[1] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (DateTime)parms[6]);
						}
						if ( (short)parms[2] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (DateTime)parms[7]);
						}
						if ( (short)parms[3] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (int)parms[8]);
						}
						if ( (short)parms[4] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (int)parms[9]);
						}
						break;
			}
		}

		protected Object[] conditional_P000K2( IGxContext context ,
											   short A29CFEStatus ,
											   GxSimpleCollection<short> AV17CollectionCFEStatus ,
											   long A1327CFEEnvIntentos ,
											   DateTime A448CFEDatAssinatura ,
											   DateTime AV13DataAtual ,
											   long AV6EmpCodigo ,
											   long A1EmpCodigo )
		{
			String sWhereString = "";
			String scmdbuf;
			short[] GXv_int1 = new short[5];
			GxDbmsUtils _GxDbmsUtils = new GxDbmsUtils( new GxSqlServer());
			scmdbuf = "SELECT * FROM (SELECT " + " [EmpCodigo], [CFEStatus], [CFEDatAssinatura], [CFEEnvIntentos], [CFEtipo], [CFESerie], [CFENumero], [CFEDatProcesamiento]" + ", ROW_NUMBER() OVER ( " + "ORDER BY [EmpCodigo]" + " ) AS GX_ROW_NUMBER" + " FROM [TCFE001] WITH (NOLOCK)";
			sWhereString = sWhereString + " WHERE ([EmpCodigo] = @AV6EmpCodigo)";
			sWhereString = sWhereString + " and (( ( ( [CFEEnvIntentos] < 20 or [CFEEnvIntentos] IS NULL) and [CFEDatAssinatura] = @AV13DataAtual) or ( ( [CFEEnvIntentos] < 25 or [CFEEnvIntentos] IS NULL) and [CFEDatAssinatura] < @AV13DataAtual)))";
			sWhereString = sWhereString + " and (" + _GxDbmsUtils.ValueList(AV17CollectionCFEStatus, "[CFEStatus] IN (", ")") + ")";
			scmdbuf = scmdbuf + sWhereString;
			scmdbuf = scmdbuf + ") AS GX_CTE WHERE GX_ROW_NUMBER <=  (CASE WHEN (@GXPagingTo2 = 0) THEN CAST(0x7FFFFFFFFFFFFFFF AS bigint) ELSE @GXPagingTo2 END)";
			return new Object[] {scmdbuf, GXv_int1} ;
		}

		public override Object [] getDynamicStatement( int cursor ,
													   IGxContext context ,
													   Object [] dynConstraints )
		{
			switch ( cursor )
			{
					case 0 :
						return conditional_P000K2(context, (short)dynConstraints[0] , (GxSimpleCollection<short>)dynConstraints[1] , (long)dynConstraints[2] , (DateTime)dynConstraints[3] , (DateTime)dynConstraints[4] , (long)dynConstraints[5] , (long)dynConstraints[6] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}
	}

}
