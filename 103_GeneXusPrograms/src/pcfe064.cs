/*
 * Builds the list of CFE documents to process for one company. It handles either a single document
 * given by its full key or a batch of pending documents fetched by status and current date.
 * ExecutePrivate picks the mode and runs each candidate through S111, which asks pcfe081 for an
 * error code and checks linked lot rows for a later consult time; any candidate with a nonzero
 * code is dropped. The result is handed back through execute's out parameter or returned by
 * executeUdp. pcfe064__default supplies the two SQL cursors and copies their row values into
 * one-element buffer arrays that initialize registers with the data store provider. Any exception
 * empties the list and logs the error through plog004.
 */
using System;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Data.Types;
using GeneXus.Data.NTier;
using GeneXus;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Web;
using System.Web.Security;
using GeneXus.Utils;
using GeneXus.Storage;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using System.Security.Cryptography;

namespace GeneXus.Programs {
	public class pcfe064 : GXProcedure {
		/// <summary>
		/// Standalone constructor: creates its own context and loads data stores, so IsMain is true
		/// and cleanup will close the connections it opened.
		/// </summary>
		public pcfe064()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested constructor: reuses the caller's context, so IsMain stays false and cleanup
		/// leaves the shared connections open.
		/// </summary>
		public pcfe064( IGxContext context )
		{
			this.context = context ;
			IsMain = false ;
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Copies the arguments into fields, then initialize resets all working state (including a
		/// fresh empty result list) before ExecutePrivate fills it; the out parameter receives
		/// whatever list remains, which is empty on early return or error.
		/// </summary>
		public void execute( long aP0_EmpCodigo ,
								 short aP1_pCFEtipo ,
								 string aP2_pCFESerie ,
								 int aP3_pCFENumero ,
								 short aP4_EnvioFuncao ,
								 long aP5_MaxCFEProcessar ,
								 out GXBaseCollection<SdtSDTListaCFEs_CFE> aP6_SDTListaCFEs )
		{
			this.AV8EmpCodigo = aP0_EmpCodigo;
			this.AV41pCFEtipo = aP1_pCFEtipo;
			this.AV42pCFESerie = aP2_pCFESerie;
			this.AV43pCFENumero = aP3_pCFENumero;
			this.AV49EnvioFuncao = aP4_EnvioFuncao;
			this.AV59MaxCFEProcessar = aP5_MaxCFEProcessar;
			this.AV61SDTListaCFEs = new GXBaseCollection<SdtSDTListaCFEs_CFE>( context, "CFE", "") ;
			initialize();
			ExecutePrivate();
			aP6_SDTListaCFEs=this.AV61SDTListaCFEs;
		}

		public GXBaseCollection<SdtSDTListaCFEs_CFE> executeUdp( long aP0_EmpCodigo ,
															  short aP1_pCFEtipo ,
															  string aP2_pCFESerie ,
															  int aP3_pCFENumero ,
															  short aP4_EnvioFuncao ,
															  long aP5_MaxCFEProcessar )
		{
			// The out argument lands in the aP6_SDTListaCFEs field; the return value reads
			// AV61SDTListaCFEs, which execute assigns to that same field.
			execute(aP0_EmpCodigo, aP1_pCFEtipo, aP2_pCFESerie, aP3_pCFENumero, aP4_EnvioFuncao, aP5_MaxCFEProcessar, out aP6_SDTListaCFEs);
			return AV61SDTListaCFEs ;
		}

		/// <summary>
		/// Same argument copy as execute, but runs through SubmitImpl and does not call initialize
		/// directly here.
		/// </summary>
		public void executeSubmit( long aP0_EmpCodigo ,
									  short aP1_pCFEtipo ,
									  string aP2_pCFESerie ,
									  int aP3_pCFENumero ,
									  short aP4_EnvioFuncao ,
									  long aP5_MaxCFEProcessar ,
									  out GXBaseCollection<SdtSDTListaCFEs_CFE> aP6_SDTListaCFEs )
		{
			this.AV8EmpCodigo = aP0_EmpCodigo;
			this.AV41pCFEtipo = aP1_pCFEtipo;
			this.AV42pCFESerie = aP2_pCFESerie;
			this.AV43pCFENumero = aP3_pCFENumero;
			this.AV49EnvioFuncao = aP4_EnvioFuncao;
			this.AV59MaxCFEProcessar = aP5_MaxCFEProcessar;
			this.AV61SDTListaCFEs = new GXBaseCollection<SdtSDTListaCFEs_CFE>( context, "CFE", "") ;
			SubmitImpl();
			aP6_SDTListaCFEs=this.AV61SDTListaCFEs;
		}

		protected override void ExecutePrivate()
		{
			// A company code of zero ends the run with the empty list created by initialize.
			if ( (0==AV8EmpCodigo) )
			{
				cleanup();
				return;
			}
			AV9CFEtipo = AV41pCFEtipo;
			AV10CFESerie = AV42pCFESerie;
			AV11CFENumero = AV43pCFENumero;
			// Takes the current timestamp from pnuc140 through a temporary; S111 and the date
			// filter both compare against this one value.
			GXt_dtime1 = AV46Now;
			new pnuc140(context ).execute( out  GXt_dtime1) ;
			AV46Now = GXt_dtime1;
			try
			{
				// Single-document mode needs a nonzero type, a series that is non-blank after
				// trimming, and a nonzero number; if any is missing the batch path runs instead.
				if ( ( AV9CFEtipo != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV10CFESerie)) && ! (0==AV11CFENumero) )
				{
					AV48isCFE_Especifico = true;
				}
				else
				{
					AV48isCFE_Especifico = false;
				}
				AV51CollectionCFEStatus.Clear();
				// Maps the send mode to the statuses passed to the pending-document query: 0 gives
				// 1, 2 and 4; 1 gives 1 and 2; 2 gives 4; any other value leaves the status list
				// empty.
				if ( ( AV49EnvioFuncao == 0 ) )
				{
					AV51CollectionCFEStatus.Add(1, 0);
					AV51CollectionCFEStatus.Add(2, 0);
					AV51CollectionCFEStatus.Add(4, 0);
				}
				else if ( ( AV49EnvioFuncao == 1 ) )
				{
					AV51CollectionCFEStatus.Add(1, 0);
					AV51CollectionCFEStatus.Add(2, 0);
				}
				else if ( ( AV49EnvioFuncao == 2 ) )
				{
					AV51CollectionCFEStatus.Add(4, 0);
				}
				if ( AV48isCFE_Especifico )
				{
					/* Using cursor P005P2 */
					pr_default.execute(0, new Object[] {AV8EmpCodigo, AV9CFEtipo, AV10CFESerie, AV11CFENumero});
					// For-first loop: the cursor matches the full key, so at most one row is read
					// and the break exits after it. No row means nothing is added.
					while ( (pr_default.getStatus(0) != 101) )
					{
						A28CFENumero = P005P2_A28CFENumero[0];
						A27CFESerie = P005P2_A27CFESerie[0];
						A26CFEtipo = P005P2_A26CFEtipo[0];
						A1EmpCodigo = P005P2_A1EmpCodigo[0];
						A29CFEStatus = P005P2_A29CFEStatus[0];
						A1146CFEDatProcesamiento = P005P2_A1146CFEDatProcesamiento[0];
						n1146CFEDatProcesamiento = P005P2_n1146CFEDatProcesamiento[0];
						AV54CFEStatus = A29CFEStatus;
						AV53CFEDatProcesamiento = A1146CFEDatProcesamiento;
						// S111 reads AV54CFEStatus and AV53CFEDatProcesamiento set just above, and
						// leaves its verdict in AV35ErrorCode.
						S111 ();
						if ( returnInSub )
						{
							pr_default.close(0);
							cleanup();
							return  ;
						}
						if ( (0==AV35ErrorCode) )
						{
							AV60SDTCFE = new SdtSDTListaCFEs_CFE(context);
							AV60SDTCFE.gxTpr_Cfetipo = AV9CFEtipo;
							AV60SDTCFE.gxTpr_Cfeserie = AV10CFESerie;
							AV60SDTCFE.gxTpr_Cfenumero = AV11CFENumero;
							AV61SDTListaCFEs.Add(AV60SDTCFE, 0);
						}
						/* Exiting from a For First loop. */
						break;
					}
					pr_default.close(0);
				}
				else
				{
					// Strips the time so the pending query receives a date-only value.
					AV52DataAtual = DateTimeUtil.ResetTime( AV46Now ) ;
					new pnuc343(context ).execute( out  AV67Versoes_SQLServer, out  AV68BuildNumber, out  AV69Excepcion) ;
					// Parses the version string returned by pnuc343, using "." as the decimal
					// separator.
					AV70AuxVersaoDB = NumberUtil.Val( AV67Versoes_SQLServer, ".");
					AV71isUsarDP = false;
					if ( ( AV70AuxVersaoDB < Convert.ToDecimal( 11 )) )
					{
						AV71isUsarDP = true;
					}
					AV71isUsarDP = true;
					if ( AV71isUsarDP )
					{
						GXt_objcol_SdtSDTListaCFEs_CFE2 = AV62auxSDTListaCFEs;
						new dp_buscacfependentes2(context ).execute(  AV8EmpCodigo,  AV51CollectionCFEStatus,  AV52DataAtual,  AV59MaxCFEProcessar, out  GXt_objcol_SdtSDTListaCFEs_CFE2) ;
						AV62auxSDTListaCFEs = GXt_objcol_SdtSDTListaCFEs_CFE2;
					}
					else
					{
						AV74Parametros = 25;
						S121 ();
						if ( returnInSub )
						{
							cleanup();
							return  ;
						}
					}
					AV61SDTListaCFEs.Clear();
					// Rebuilds the result from a JSON round trip of the fetched list, so the
					// result holds its own parsed items rather than those of AV62auxSDTListaCFEs.
					AV61SDTListaCFEs.FromJSonString(AV62auxSDTListaCFEs.ToJSonString(false), null);
					AV58ListaRemover.Clear();
					AV78GXV1 = 1;
					// First pass only marks rejects; the list is not shrunk while being walked, so
					// positions stay valid for IndexOf.
					while ( AV78GXV1 <= AV61SDTListaCFEs.Count )
					{
						AV60SDTCFE = ((SdtSDTListaCFEs_CFE)AV61SDTListaCFEs.Item(AV78GXV1));
						AV9CFEtipo = AV60SDTCFE.gxTpr_Cfetipo;
						AV10CFESerie = AV60SDTCFE.gxTpr_Cfeserie;
						AV11CFENumero = AV60SDTCFE.gxTpr_Cfenumero;
						AV54CFEStatus = AV60SDTCFE.gxTpr_Cfestatus;
						AV53CFEDatProcesamiento = AV60SDTCFE.gxTpr_Cfedatprocesamiento;
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							return  ;
						}
						if ( ! (0==AV35ErrorCode) )
						{
							// Records the position of the rejected item. Positions are collected
							// in increasing order because the loop walks forward.
							AV58ListaRemover.Add(AV61SDTListaCFEs.IndexOf(AV60SDTCFE), 0);
						}
						AV78GXV1 = (int)(AV78GXV1+1);
					}
					// Removes the marked items, shifting each later position down by the number
					// already removed. Example: marks 2, 5, 7 remove positions 2, then 5-1=4, then
					// 7-2=5.
					AV56Index = 0;
					AV55I = 0;
					AV79GXV2 = 1;
					while ( AV79GXV2 <= AV58ListaRemover.Count )
					{
						AV57IndexOfCFE = AV58ListaRemover.GetNumeric(AV79GXV2);
						if ( (0==AV56Index) )
						{
							AV56Index = AV57IndexOfCFE;
						}
						else
						{
							AV55I = (long)(AV55I+1);
							AV56Index = (long)(AV57IndexOfCFE-AV55I);
						}
						AV61SDTListaCFEs.RemoveItem((int)(AV56Index));
						AV79GXV2 = (int)(AV79GXV2+1);
					}
				}
			}
			catch ( Exception e )
			{
				// On any exception the caller gets an empty list, never a partial one.
				AV61SDTListaCFEs.Clear();
				AV37ErrorDsc = e.ToString();
				AV35ErrorCode = 101;
				GXt_char3 = AV37ErrorDsc;
				new pcfe025(context ).execute(  AV35ErrorCode, 0L, out  GXt_char3) ;
				// The message from pcfe025 for code 101 is followed by the full exception text in
				// brackets, and the pair is logged with this program's name.
				AV37ErrorDsc = GXt_char3 + " [" + AV37ErrorDsc + "]";
				new plog004(context ).execute(  AV8EmpCodigo, 2, AV35ErrorCode, AV37ErrorDsc, AV80Pgmname, 1) ;
				cleanup();
				return  ;
			}
			cleanup();
		}

		/// <summary>
		/// Sets AV35ErrorCode for the current document fields (company, type, series, number,
		/// status, processing date). Zero means keep it. Status 3 skips the pcfe081 check, leaving
		/// the code at zero unless the lot check applies.
		/// </summary>
		protected void S111( )
		{
			returnInSub = false;
			AV35ErrorCode = 0;
			if ( ( AV54CFEStatus != 3 ) )
			{
				new pcfe081(context ).execute(  AV8EmpCodigo,  AV9CFEtipo,  AV10CFESerie,  AV11CFENumero,  AV46Now,  AV53CFEDatProcesamiento, out  AV35ErrorCode, ref  AV37ErrorDsc) ;
			}
			// Only status 4 documents that passed pcfe081 are checked against their lots. Every
			// joined row is read, and any lot whose consult time is later than AV46Now sets code
			// 323.
			if ( ( AV54CFEStatus == 4 ) && ( 0 == AV35ErrorCode ) )
			{
				/* Using cursor P005P3 */
				pr_default.execute(1, new Object[] {AV8EmpCodigo, AV9CFEtipo, AV10CFESerie, AV11CFENumero});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A133LotCodigo = P005P3_A133LotCodigo[0];
					A141LotCFENumero = P005P3_A141LotCFENumero[0];
					A142LotCFESerie = P005P3_A142LotCFESerie[0];
					A143LotCFETipo = P005P3_A143LotCFETipo[0];
					A1EmpCodigo = P005P3_A1EmpCodigo[0];
					A138LotDtaHoraConsulta = P005P3_A138LotDtaHoraConsulta[0];
					A138LotDtaHoraConsulta = P005P3_A138LotDtaHoraConsulta[0];
					if ( ( A138LotDtaHoraConsulta > AV46Now ) )
					{
						AV35ErrorCode = 323;
					}
					pr_default.readNext(1);
				}
				pr_default.close(1);
			}
		}

		/// <summary>
		/// Runs pnuc424 with the selector in AV74Parametros. On an empty error text it wraps the
		/// returned XML in a root element and parses it into one of two auxiliary lists. Otherwise
		/// it falls back to one of the two data providers: a selector of 25 targets
		/// AV62auxSDTListaCFEs and dp_buscacfependentes2, any other value AV63aux2SDTListaCFEs and
		/// dp_buscacfependentes.
		/// </summary>
		protected void S121( )
		{
			/* 'BUSCAXML' Routine */
			returnInSub = false;
			new pnuc424(context ).execute(  AV8EmpCodigo,  AV52DataAtual,  AV51CollectionCFEStatus,  AV74Parametros,  AV59MaxCFEProcessar, out  AV72XML, out  AV73SQLFinal, out  AV37ErrorDsc) ;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV37ErrorDsc)) )
			{
				if ( ( AV74Parametros == 25 ) )
				{
					GXt_objcol_SdtSDTListaCFEs_CFE2 = AV62auxSDTListaCFEs;
					new dp_buscacfependentes2(context ).execute(  AV8EmpCodigo,  AV51CollectionCFEStatus,  AV52DataAtual,  AV59MaxCFEProcessar, out  GXt_objcol_SdtSDTListaCFEs_CFE2) ;
					AV62auxSDTListaCFEs = GXt_objcol_SdtSDTListaCFEs_CFE2;
				}
				else
				{
					GXt_objcol_SdtSDTListaCFEs_CFE2 = AV63aux2SDTListaCFEs;
					new dp_buscacfependentes(context ).execute(  AV8EmpCodigo,  AV51CollectionCFEStatus,  AV52DataAtual,  AV59MaxCFEProcessar, out  GXt_objcol_SdtSDTListaCFEs_CFE2) ;
					AV63aux2SDTListaCFEs = GXt_objcol_SdtSDTListaCFEs_CFE2;
				}
			}
			else
			{
				// The returned fragment has no root element, so it is wrapped in SDTListaCFEs
				// before FromXml parses it.
				AV75AuxXML = "<SDTListaCFEs>" + AV72XML + "</SDTListaCFEs>";
				if ( ( AV74Parametros == 25 ) )
				{
					AV62auxSDTListaCFEs.FromXml(AV75AuxXML, null, "SDTListaCFEs", "");
				}
				else
				{
					AV63aux2SDTListaCFEs.FromXml(AV75AuxXML, null, "SDTListaCFEs", "");
				}
			}
		}

		/// <summary>
		/// Closes this procedure's cursors on every exit path. Connections are closed only when
		/// this instance created the context.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// True only for the parameterless constructor; decides whether cleanup closes connections.
		/// </summary>
		protected bool IsMain ;
		public override void initialize( )
		{
			AV61SDTListaCFEs = new GXBaseCollection<SdtSDTListaCFEs_CFE>( context, "CFE", "");
			AV10CFESerie = "";
			AV46Now = (DateTime)(DateTime.MinValue);
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			AV51CollectionCFEStatus = new GxSimpleCollection<short>();
			P005P2_A28CFENumero = new int[1] ;
			P005P2_A27CFESerie = new string[] {""} ;
			P005P2_A26CFEtipo = new short[1] ;
			P005P2_A1EmpCodigo = new long[1] ;
			P005P2_A29CFEStatus = new short[1] ;
			P005P2_A1146CFEDatProcesamiento = new DateTime[] {DateTime.MinValue} ;
			P005P2_n1146CFEDatProcesamiento = new bool[] {false} ;
			A27CFESerie = "";
			A1146CFEDatProcesamiento = (DateTime)(DateTime.MinValue);
			AV53CFEDatProcesamiento = (DateTime)(DateTime.MinValue);
			AV60SDTCFE = new SdtSDTListaCFEs_CFE(context);
			AV52DataAtual = (DateTime)(DateTime.MinValue);
			AV67Versoes_SQLServer = "";
			AV68BuildNumber = "";
			AV69Excepcion = "";
			AV62auxSDTListaCFEs = new GXBaseCollection<SdtSDTListaCFEs_CFE>( context, "CFE", "");
			AV58ListaRemover = new GxSimpleCollection<long>();
			AV37ErrorDsc = "";
			GXt_char3 = "";
			AV80Pgmname = "";
			P005P3_A133LotCodigo = new long[1] ;
			P005P3_A141LotCFENumero = new int[1] ;
			P005P3_A142LotCFESerie = new string[] {""} ;
			P005P3_A143LotCFETipo = new short[1] ;
			P005P3_A1EmpCodigo = new long[1] ;
			P005P3_A138LotDtaHoraConsulta = new DateTime[] {DateTime.MinValue} ;
			A142LotCFESerie = "";
			A138LotDtaHoraConsulta = (DateTime)(DateTime.MinValue);
			AV72XML = "";
			AV73SQLFinal = "";
			AV63aux2SDTListaCFEs = new GXBaseCollection<SdtSDTListaCFEs_CFE>( context, "CFE", "");
			GXt_objcol_SdtSDTListaCFEs_CFE2 = new GXBaseCollection<SdtSDTListaCFEs_CFE>( context, "CFE", "");
			AV75AuxXML = "";
			// Each inner array binds a cursor's one-element buffers. Their order must match the
			// positions getResults writes for cursor 0 and cursor 1.
			pr_default = new DataStoreProvider(context, new pcfe064__default(),
				new Object[][] {
					new Object[] {
					P005P2_A28CFENumero, P005P2_A27CFESerie, P005P2_A26CFEtipo, P005P2_A1EmpCodigo, P005P2_A29CFEStatus, P005P2_A1146CFEDatProcesamiento, P005P2_n1146CFEDatProcesamiento
					}
					, new Object[] {
					P005P3_A133LotCodigo, P005P3_A141LotCFENumero, P005P3_A142LotCFESerie, P005P3_A143LotCFETipo, P005P3_A1EmpCodigo, P005P3_A138LotDtaHoraConsulta
					}
				}
			);
			AV80Pgmname = "PCFE064";
			AV80Pgmname = "PCFE064";
		}

		private long AV8EmpCodigo ;
		private short AV41pCFEtipo ;
		private short AV49EnvioFuncao ;
		private short AV9CFEtipo ;
		private short A26CFEtipo ;
		private short A29CFEStatus ;
		private short AV54CFEStatus ;
		private short AV35ErrorCode ;
		private short A143LotCFETipo ;
		private int AV43pCFENumero ;
		private int AV11CFENumero ;
		private int A28CFENumero ;
		private int AV78GXV1 ;
		private int AV79GXV2 ;
		private int A141LotCFENumero ;
		private long AV59MaxCFEProcessar ;
		private long A1EmpCodigo ;
		private long AV74Parametros ;
		private long AV56Index ;
		private long AV55I ;
		private long AV57IndexOfCFE ;
		private long A133LotCodigo ;
		private decimal AV70AuxVersaoDB ;
		private string AV10CFESerie ;
		private string GXt_char3 ;
		private string AV80Pgmname ;
		private DateTime AV46Now ;
		private DateTime GXt_dtime1 ;
		private DateTime A1146CFEDatProcesamiento ;
		private DateTime AV53CFEDatProcesamiento ;
		private DateTime A138LotDtaHoraConsulta ;
		private DateTime AV52DataAtual ;
		private bool AV48isCFE_Especifico ;
		private bool n1146CFEDatProcesamiento ;
		/// <summary>
		/// Set false at the start of S111 and S121; the callers check it after each call and end
		/// the run when it is true.
		/// </summary>
		private bool returnInSub ;
		private bool AV71isUsarDP ;
		private string AV69Excepcion ;
		private string AV72XML ;
		private string AV73SQLFinal ;
		private string AV75AuxXML ;
		private string AV42pCFESerie ;
		private string A27CFESerie ;
		private string AV67Versoes_SQLServer ;
		private string AV68BuildNumber ;
		private string AV37ErrorDsc ;
		private string A142LotCFESerie ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Holds the out value for executeUdp's call to execute; executeUdp itself returns
		/// AV61SDTListaCFEs.
		/// </summary>
		private GXBaseCollection<SdtSDTListaCFEs_CFE> aP6_SDTListaCFEs ;
		private GXBaseCollection<SdtSDTListaCFEs_CFE> AV61SDTListaCFEs ;
		private GxSimpleCollection<short> AV51CollectionCFEStatus ;
		private IDataStoreProvider pr_default ;
		private int[] P005P2_A28CFENumero ;
		private string[] P005P2_A27CFESerie ;
		private short[] P005P2_A26CFEtipo ;
		private long[] P005P2_A1EmpCodigo ;
		private short[] P005P2_A29CFEStatus ;
		private DateTime[] P005P2_A1146CFEDatProcesamiento ;
		private bool[] P005P2_n1146CFEDatProcesamiento ;
		private SdtSDTListaCFEs_CFE AV60SDTCFE ;
		private GXBaseCollection<SdtSDTListaCFEs_CFE> AV62auxSDTListaCFEs ;
		private GxSimpleCollection<long> AV58ListaRemover ;
		private long[] P005P3_A133LotCodigo ;
		private int[] P005P3_A141LotCFENumero ;
		private string[] P005P3_A142LotCFESerie ;
		private short[] P005P3_A143LotCFETipo ;
		private long[] P005P3_A1EmpCodigo ;
		private DateTime[] P005P3_A138LotDtaHoraConsulta ;
		private GXBaseCollection<SdtSDTListaCFEs_CFE> AV63aux2SDTListaCFEs ;
		private GXBaseCollection<SdtSDTListaCFEs_CFE> GXt_objcol_SdtSDTListaCFEs_CFE2 ;
	}

	public class pcfe064__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Returns cursors in the order the procedure addresses them: index 0 is P005P2 and index 1
		/// is P005P3.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
,new ForEachCursor(def[1])
			};
		}

		/// <summary>
		/// Static, so the definitions are built on the first getCursors call and then shared by
		/// every instance.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // Both queries read with NOLOCK and take the same four key parameters. P005P2
				 // reads the document row itself, while P005P3 joins each lot item to its lot
				 // header to get the consult time.
				 def = new CursorDef[] {
					new CursorDef("P005P2", "SELECT [CFENumero], [CFESerie], [CFEtipo], [EmpCodigo], [CFEStatus], [CFEDatProcesamiento] FROM [TCFE001] WITH (NOLOCK) WHERE [EmpCodigo] = @AV8EmpCodigo and [CFEtipo] = @AV9CFEtipo and [CFESerie] = @AV10CFESerie and [CFENumero] = @AV11CFENumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV8EmpCodigo",GXType.Decimal,10,0) ,new ParDef("@AV9CFEtipo",GXType.Int16,3,0) ,new ParDef("@AV10CFESerie",GXType.NChar,2,0) ,new ParDef("@AV11CFENumero",GXType.Int32,7,0)}, 1, GxCacheFrequency.OFF, true, true )
					,new CursorDef("P005P3", "SELECT T1.[LotCodigo], T1.[LotCFENumero], T1.[LotCFESerie], T1.[LotCFETipo], T1.[EmpCodigo], T2.[LotDtaHoraConsulta] FROM ([TCFE002CFEs] T1 WITH (NOLOCK) INNER JOIN [TCFE002] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo] AND T2.[LotCodigo] = T1.[LotCodigo]) WHERE T1.[EmpCodigo] = @AV8EmpCodigo and T1.[LotCFETipo] = @AV9CFEtipo and T1.[LotCFESerie] = @AV10CFESerie and T1.[LotCFENumero] = @AV11CFENumero ORDER BY T1.[EmpCodigo], T1.[LotCFETipo], T1.[LotCFESerie], T1.[LotCFENumero] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV8EmpCodigo",GXType.Decimal,10,0) ,new ParDef("@AV9CFEtipo",GXType.Int16,3,0) ,new ParDef("@AV10CFESerie",GXType.NChar,2,0) ,new ParDef("@AV11CFENumero",GXType.Int32,7,0)}, 100, GxCacheFrequency.OFF, false, false )
				};
			}
		}

		/// <summary>
		/// Copies the current row into the buffers registered in initialize, one column per buffer
		/// position.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// The sixth column is read twice: once as a date, and once through wasNull to
					// set the null flag kept in n1146CFEDatProcesamiento.
					case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((long[]) buf[3])[0] = rslt.getLong(4);
					((short[]) buf[4])[0] = rslt.getShort(5);
					((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6);
					((bool[]) buf[6])[0] = rslt.wasNull(6);
					break;
					// No null flag is kept for the consult time, so a null comes back as whatever
					// getGXDateTime yields for it.
					case 1 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((long[]) buf[4])[0] = rslt.getLong(5);
					((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6);
					break;
			}
		}
	}

}
